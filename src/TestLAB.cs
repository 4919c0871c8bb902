/*
 * Exercises the data-processing layer with xUnit. Before each test, the constructor points the
 * shared SQLite connection at a new database and runs the LAB.sql script on it. Each test then
 * calls the processing methods and checks the counts and values it expects from that seeded data.
 */
#:project XuLyDuLieu_LAB
#:package xunit.v3@3.2.2
#:property PublishAot=false
using Dapper;
using Doituong_dulieu;
using Ketnoi_database;
using Xuly_dulieu;
using Xunit;

public class KiemThuLAB
{
    public KiemThuLAB()
    {
        // xUnit builds a new instance per test, so a fresh GUID gives every test its own database,
        // and inserts or deletes in one test cannot shift the counts another test checks.
        KetNoi.CSDL.ConnectionString = "Data Source=" + Guid.NewGuid();
        KetNoi.CSDL.Execute(File.ReadAllText("LAB.sql"));
    }

    [Fact]
    public void NhanVien()
    {
        var nv = new DTNhanVien { MaNV = "NV3", TenNV = "Le Cuong", MaPB = "PB2" };
        Assert.True(XLNhanVien.ThemNhanVien(nv));
        Assert.False(XLNhanVien.ThemNhanVien(nv));
        Assert.Single(XLNhanVien.TraCuuNhanVien(new DTNhanVien { TenNV = "Cuong" }));
        Assert.Equal(2, XLNhanVien.LayNVTheoPB("PB2").Count);
        Assert.Null(XLNhanVien.LayNVTheoPB("PB9"));
        Assert.True(XLNhanVien.XoaNV("NV3"));
        Assert.Equal(2, XLNhanVien.LayDSNV().Count);
    }

    [Fact]
    public void DanhMuc()
    {
        Assert.Equal(2, XLPhongBan.LayDSPB().Count);
        Assert.Equal(2, XLViTRi.LayDSVT().Count);
        Assert.Equal(2, XLTinhTrang.LayBangTT().Rows.Count);
    }

    [Fact]
    public void TaiSan()
    {
        DateTime nay = DateTime.Now;
        XLLuanChuyen.ThemLuanChuyen(new DTLuanChuyen { MaTS = "TS1", ThoiGian = nay });
        XLTaiSan.CapNhatTSSauKhiLC("TS1", "NV2", "VT2");
        Assert.Single(XLLuanChuyen.LayDSLuanChuyenNgayHienTai(nay));
        // default(DateTime) falls on a day with no transfer records, so the list must be empty.
        Assert.Empty(XLLuanChuyen.LayDSLuanChuyenNgayHienTai(default));
        Assert.True(XLTinhTrang.ThemCT_TinhTrang(new DTCT_TinhTrang { MaTS = "TS1", MaTT = 2, ThoiGian = nay }));
        Assert.True(XLTaiSan.CapNhatTSSauKhiCaiDatTinhTrang("TS1", 2));
        Assert.Equal(2, Assert.Single(XLTaiSan.LayTSTheoNV("NV2")).MaTT);
        Assert.Null(XLTaiSan.LayTSTheoNV("NV9"));
        Assert.True(XLTaiSan.XoaTaiSan("TS1"));
    }
}
