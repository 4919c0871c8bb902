using System.Collections.Generic;
using Doituong_dulieu;
using Ketnoi_database;

namespace Xuly_dulieu
{
    /// <summary>
    /// Passes straight to KNViTri with no checks or filtering.
    /// </summary>
    public class XLViTRi
    {
        // Ham lay danh sach vi tri
        public static List<DTViTRi> LayDSVT() 
        {
            return KNViTri.LayDSVT();
        }
    }
}
