/*
 * Plain data holders for the LAB tables. Dapper fills them by matching column names to property
 * names, and the insert statements read their properties as named parameters.
 */
using System;

namespace Doituong_dulieu;

public class DTNhanVien
{
    public string MaNV { get; set; }
    public string TenNV { get; set; }
    public string MaPB { get; set; }
}

public class DTPhongBan
{
    public string MaPB { get; set; }
    public string TenPB { get; set; }
}

public class DTViTRi
{
    public string MaVT { get; set; }
    public string TenVT { get; set; }
}

public class DTTaiSan
{
    public string MaTS { get; set; }
    public string TenTS { get; set; }
    public string MaNV { get; set; }
    public string MaVT { get; set; }
    public int MaTT { get; set; }
}

public class DTLuanChuyen
{
    public string MaTS { get; set; }
    public string MaNV { get; set; }
    public string MaVT { get; set; }
    /// <summary>
    /// Only the calendar day of this value matters when transfers are looked up by day.
    /// </summary>
    public DateTime ThoiGian { get; set; }
}

public class DTCT_TinhTrang
{
    public string MaTS { get; set; }
    public int MaTT { get; set; }
    public DateTime ThoiGian { get; set; }
}
