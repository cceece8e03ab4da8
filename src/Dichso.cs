using System;
using IFS2008_Controls;
using IFS2008_DataAccess;

namespace BRISANEX
{
    /// <summary>
    /// Dịch số thành chữ: cách đọc số theo ngôn ngữ miền Bắc hay miền Nam
    /// (BIEN_HT.SUDUNG_NNMIENBAC, set in frmQL_BIENHT).
    /// </summary>
    public class Dichso
    {
        public static bool isNgonNguMB = true;

        /// <summary>
        /// Đọc lại thiết lập ngôn ngữ miền Bắc từ BIEN_HT; with no row the northern reading stays.
        /// </summary>
        public static void GetNgonNguMB()
        {
            CGetData getData = new CGetData(frmParent.m_strCon);
            string value = getData.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'SUDUNG_NNMIENBAC'");
            isNgonNguMB = value.Trim().Equals("") || Convert.ToBoolean(value);
        }

        private static readonly string[] ChuSo = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };

        /// <summary>
        /// Đọc số tiền thành chữ, rounded to whole đồng: 4 105 000 reads "Bốn triệu một trăm linh năm
        /// nghìn đồng" in the northern reading, "Bốn triệu một trăm lẻ năm ngàn đồng" in the southern.
        /// </summary>
        public static string DocSo(decimal soTien)
        {
            long so = (long)Math.Round(soTien);
            string chu = (so == 0 ? "không" : Doc(so, false).Trim()) + " đồng";
            return Char.ToUpper(chu[0]) + chu.Substring(1);
        }

        /// <summary>
        /// Reads so group by group; du tells that higher digits come before it, so a group such as
        /// 5 reads "không trăm linh năm".
        /// </summary>
        private static string Doc(long so, bool du)
        {
            if (so >= 1000000000)
                return Doc(so / 1000000000, du) + " tỷ" + Doc(so % 1000000000, true);
            if (so >= 1000000)
                return Doc(so / 1000000, du) + " triệu" + Doc(so % 1000000, true);
            if (so >= 1000)
                return Doc(so / 1000, du) + (isNgonNguMB ? " nghìn" : " ngàn") + Doc(so % 1000, true);
            if (so == 0)
                return "";
            long tram = so / 100, chuc = so / 10 % 10, donvi = so % 10;
            string chu = du || tram > 0 ? " " + ChuSo[tram] + " trăm" : "";
            if (chuc == 0 && donvi > 0 && chu != "")
                chu += isNgonNguMB ? " linh" : " lẻ";
            else if (chuc == 1)
                chu += " mười";
            else if (chuc > 1)
                chu += " " + ChuSo[chuc] + " mươi";
            if (donvi == 1 && chuc > 1)
                return chu + " mốt";
            if (donvi == 5 && chuc > 0)
                return chu + " lăm";
            return donvi > 0 ? chu + " " + ChuSo[donvi] : chu;
        }
    }
}
