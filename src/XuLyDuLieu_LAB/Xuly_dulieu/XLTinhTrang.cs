using Ketnoi_database;
using System.Data;
using Doituong_dulieu;

namespace Xuly_dulieu
{
    /// <summary>
    /// LayBangTT returns an untyped DataTable, unlike the list-returning layers.
    /// </summary>
    public class XLTinhTrang
    {
        // Ham lay bang tinh trang
        public static DataTable LayBangTT()
        {
            return KNTinhTrang.LayBangTT();
        }

        // Ham them thong tin bang tinh trang
        public static bool ThemCT_TinhTrang(DTCT_TinhTrang ctTinhTrang)
        {
            return KNTinhTrang.ThemCT_TinhTrang(ctTinhTrang);
        }
    }
}
