using System;
using System.Collections.Generic;
using Ketnoi_database;
using Doituong_dulieu;

namespace Xuly_dulieu
{
    /// <summary>
    /// Each method passes straight to KNLuanChuyen with no checks here.
    /// </summary>
    public class XLLuanChuyen
    {
        // Ham them thong tin cho bang luan chuyen
        public static bool ThemLuanChuyen(DTLuanChuyen luanChuyen)
        {
            return KNLuanChuyen.ThemLuanChuyen(luanChuyen);
        }

        // Ham lay danh sach luan chuyen trong ngay
        public static List<DTLuanChuyen> LayDSLuanChuyenNgayHienTai(DateTime tg)
        {
            // Which day tg selects is decided by KNLuanChuyen.
            return KNLuanChuyen.LayDSLuanChuyenNgayHienTai(tg);
        }
    }
}
