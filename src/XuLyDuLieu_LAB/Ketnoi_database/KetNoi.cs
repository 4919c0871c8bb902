/*
 * Wraps each SQL statement the program uses in a static method over one shared SQLite connection,
 * grouped by table into subclasses of KetNoi. Lookups return Dapper-mapped lists, or a DataTable
 * for statuses. Inserts, updates and deletes return whether at least one row was affected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using Doituong_dulieu;
using Microsoft.Data.Sqlite;

namespace Ketnoi_database;

public class KetNoi
{
    /// <summary>
    /// Static and shared by every subclass, so changing its ConnectionString, as the tests do,
    /// redirects every query. Dapper opens it for each call when it is closed and closes it again
    /// afterwards.
    /// </summary>
    public static SqliteConnection CSDL = new SqliteConnection("Data Source=LAB.db");
}

public class KNNhanVien : KetNoi
{
    public static List<DTNhanVien> LayDSNV()
    {
        return CSDL.Query<DTNhanVien>("SELECT * FROM NhanVien").AsList();
    }

    public static bool KiemTraNhanVienTonTai(string maNV)
    {
        // The COUNT(*) result is read as bool: 0 becomes false and any positive count becomes
        // true.
        return CSDL.ExecuteScalar<bool>("SELECT COUNT(*) FROM NhanVien WHERE MaNV = @maNV", new { maNV });
    }

    public static bool ThemNhanVien(DTNhanVien emp)
    {
        // VALUES has no column list, so the table's columns must be in the order MaNV, TenNV,
        // MaPB.
        return CSDL.Execute("INSERT INTO NhanVien VALUES (@MaNV, @TenNV, @MaPB)", emp) > 0;
    }

    public static bool XoaNV(string maNV)
    {
        return CSDL.Execute("DELETE FROM NhanVien WHERE MaNV = @maNV", new { maNV }) > 0;
    }

    public static List<DTNhanVien> LayNVTheoPB(string maPB)
    {
        // Gives an empty list, not null, when no employee is in the department.
        return CSDL.Query<DTNhanVien>("SELECT * FROM NhanVien WHERE MaPB = @maPB", new { maPB }).AsList();
    }

    public static List<DTNhanVien> TraCuuNhanVien(DTNhanVien nv)
    {
        // Matches the exact code or any name containing TenNV; for example, TenNV "Cuong" finds
        // "Le Cuong". A null TenNV makes the LIKE pattern null, leaving only the code match.
        return CSDL.Query<DTNhanVien>("SELECT * FROM NhanVien WHERE MaNV = @MaNV OR TenNV LIKE '%' || @TenNV || '%'", nv).AsList();
    }
}

public class KNPhongBan : KetNoi
{
    public static List<DTPhongBan> LayDSPB()
    {
        return CSDL.Query<DTPhongBan>("SELECT * FROM PhongBan").AsList();
    }

    public static bool KiemTraPhongBanTonTai(string maPB)
    {
        return CSDL.ExecuteScalar<bool>("SELECT COUNT(*) FROM PhongBan WHERE MaPB = @maPB", new { maPB });
    }
}

public class KNViTri : KetNoi
{
    public static List<DTViTRi> LayDSVT()
    {
        return CSDL.Query<DTViTRi>("SELECT * FROM ViTri").AsList();
    }
}

public class KNTinhTrang : KetNoi
{
    public static DataTable LayBangTT()
    {
        DataTable bang = new DataTable();
        bang.Load(CSDL.ExecuteReader("SELECT * FROM TinhTrang"));
        return bang;
    }

    public static bool ThemCT_TinhTrang(DTCT_TinhTrang ctTinhTrang)
    {
        return CSDL.Execute("INSERT INTO CT_TinhTrang VALUES (@MaTS, @MaTT, @ThoiGian)", ctTinhTrang) > 0;
    }
}

public class KNTaiSan : KetNoi
{
    public static bool XoaTaiSan(string maTS)
    {
        return CSDL.Execute("DELETE FROM TaiSan WHERE MaTS = @maTS", new { maTS }) > 0;
    }

    public static bool CapNhatTSSauKhiLC(string maTS, string maNV, string maVT)
    {
        return CSDL.Execute("UPDATE TaiSan SET MaNV = @maNV, MaVT = @maVT WHERE MaTS = @maTS", new { maTS, maNV, maVT }) > 0;
    }

    public static bool CapNhatTSSauKhiCaiDatTinhTrang(string maTS, int maTT)
    {
        return CSDL.Execute("UPDATE TaiSan SET MaTT = @maTT WHERE MaTS = @maTS", new { maTS, maTT }) > 0;
    }

    public static List<DTTaiSan> LayTSTheoNV(string maNV)
    {
        return CSDL.Query<DTTaiSan>("SELECT * FROM TaiSan WHERE MaNV = @maNV", new { maNV }).AsList();
    }
}

public class KNLuanChuyen : KetNoi
{
    public static bool ThemLuanChuyen(DTLuanChuyen luanChuyen)
    {
        return CSDL.Execute("INSERT INTO LuanChuyen VALUES (@MaTS, @MaNV, @MaVT, @ThoiGian)", luanChuyen) > 0;
    }

    public static List<DTLuanChuyen> LayDSLuanChuyenNgayHienTai(DateTime tg)
    {
        // date() drops the time on both sides, so any transfer on the same calendar day as tg
        // matches, such as one at 08:00 for a tg at 17:45.
        return CSDL.Query<DTLuanChuyen>("SELECT * FROM LuanChuyen WHERE date(ThoiGian) = date(@tg)", new { tg }).AsList();
    }
}
