using System.Collections.Generic;
using Doituong_dulieu;
using Ketnoi_database;

namespace Xuly_dulieu
{
    /// <summary>
    /// Passes straight to KNPhongBan with no checks or filtering.
    /// </summary>
    public class XLPhongBan
    {
        // Ham lay danh sach phong ban
        public static List<DTPhongBan> LayDSPB()
        {
            return KNPhongBan.LayDSPB();
        }
    }
}
