using System.Collections.Generic;
using Ketnoi_database;
using Doituong_dulieu;

namespace Xuly_dulieu
{
    /// <summary>
    /// Only LayTSTheoNV checks existence first; the delete and updates go straight to KNTaiSan.
    /// </summary>
    public class XLTaiSan
    {
        // Ham xoa tai san
        public static bool XoaTaiSan(string mats)
        {
            return KNTaiSan.XoaTaiSan(mats);
        }

        // Ham cap nhat tai san sau khi luan chuyen
        public static bool CapNhatTSSauKhiLC(string maTS, string maNV, string maVT)
        {
            return KNTaiSan.CapNhatTSSauKhiLC(maTS, maNV, maVT);
        }

        // Ham cap nhat tai san sau khi cai dat tinh trang
        public static bool CapNhatTSSauKhiCaiDatTinhTrang(string maTS, int maTT)
        {
            return KNTaiSan.CapNhatTSSauKhiCaiDatTinhTrang(maTS, maTT);
        }

        // Ham lay danh sach tai san cua nhan vien
        public static List<DTTaiSan> LayTSTheoNV(string MaNV)
        {
            // An unknown employee yields null, not an empty list, so callers must check for null
            // before iterating.
            if (KNNhanVien.KiemTraNhanVienTonTai(MaNV))
            {
                return KNTaiSan.LayTSTheoNV(MaNV);
            }
            return null;
        }
    }
}
