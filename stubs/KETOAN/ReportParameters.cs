// Stand-in for KETOAN's report parameter classes: they hold the header values the callers set for a report.
using System;

namespace KETOAN
{
    /// <summary>Header of the payment / advance request forms (C2-03, C2-06, C3-02) and of the voucher list.</summary>
    public class PhieuCNCTKT
    {
        public string TENDONVI = "";
        public string MASODVSDNS = "";
        public string MACAPNS = "";
        public string MADIABAN = "";
        public string MACTMT = "";
        public string TENCTMT = "";
        public string SOTAIKHOAN = "";
        public string TENKHOBACNN = "";
        public string NIENDO = "";
        public string SOCT = "";
        public string SOTIENCHU = "";
        public string NGANSACH = "";
        public string TINHCHATNGUONKINHPHI = "";
        public string CANCUTAMUNGCHINGANSACH = "";
        public string TENDUAN = "";
        public string MADUAN = "";
        public string KEHOACHNAM = "";
        public string CHUDAUTU = "";
        public string MADIABAN_DOITAC = "";
        public string SOTAIKHOAN_DOITAC = "";
        public DateTime NGAYKY;
        public DateTime NGAYCANCU;
        public DateTime NGAYDUYET;
    }

    /// <summary>Header of the payment request printed from the listing (frmBoXungSoLieuGoc, tab "thường").</summary>
    public class GiayDeNghiThanhToan
    {
        public string SO = "";
        public string SODUYET = "";
        public DateTime NGAYDUYETCANCUTAMUNG;
        public DateTime NGAYDUYET;
        public DateTime NGAYCANCU;
    }

    /// <summary>Header of the investment advance request (frmBoXungSoLieuGoc, new and old forms).</summary>
    public class GiayDeNghiThanhToanTamUngVonDauTu
    {
        public string SOTAMUNGKINHPHIDAUTU = "";
        public string GIAYDENGHITAMUNGDAUTUSO = "";
        public DateTime NGAYGIAYDENGHITAMUNGVONDAUTU;
        public DateTime NGAYHETKEHOACH;
        public string MAQUY = "";
        public string MACAPNGANSACH = "";
        public string SOHOPDONG = "";
        public DateTime NGAYHOPDONG;
        public string NAMKEHOACH = "";
    }

    /// <summary>Header of the payment voucher list; the static switches pick the layout and its columns.</summary>
    public class Bangkechungtuthanhtoan
    {
        public static bool blchk14 = false;
        public static bool Display_ctu = true;
        public static bool Display_hdon = true;

        public string DONVI = "";
        public string SO = "";
        public string MACTMTDA = "";
        public string MASODVQHNS = "";
        public string MANGUONNS = "";
        public string SOTAIKHOAN = "";
        public string SOTIENCHU = "";
        public DateTime NGAYKY;
        public string NOIKY = "";
    }
}
