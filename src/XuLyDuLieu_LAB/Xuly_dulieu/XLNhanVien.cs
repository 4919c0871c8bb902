using System.Collections.Generic;
using Ketnoi_database;
using Doituong_dulieu;

namespace Xuly_dulieu
{
    public class XLNhanVien
    {
        // Ham lay danh sach nhan vien
        public static List<DTNhanVien> LayDSNV()
        {
            return KNNhanVien.LayDSNV();
        }

        // Ham them nhan vien
        public static bool ThemNhanVien(DTNhanVien emp)
        {
            // A duplicate MaNV returns false with no insert, so false means either duplicate or
            // failed insert.
            if (KNNhanVien.KiemTraNhanVienTonTai(emp.MaNV))
            {
                return false;
            }
            return KNNhanVien.ThemNhanVien(emp);
        }

        // Ham xoa nhan vien
        public static bool XoaNV(string maNV)
        {
            // An unknown code returns false without attempting the delete.
            if (KNNhanVien.KiemTraNhanVienTonTai(maNV))
            {
                return KNNhanVien.XoaNV(maNV);
            }
            return false;
        }

        // Ham lay cac nhan vien theo phong ban
        public static List<DTNhanVien> LayNVTheoPB(string MaPB)
        {
            // An unknown department yields null, not an empty list; callers must check for null.
            if (KNPhongBan.KiemTraPhongBanTonTai(MaPB))
            {
                return KNNhanVien.LayNVTheoPB(MaPB);
            }
            return null;
        }
    
        // Ham tim kiem nhan vien
        public static  List<DTNhanVien> TraCuuNhanVien(DTNhanVien nv)
        {
            return KNNhanVien.TraCuuNhanVien(nv);
        }
    }
}
