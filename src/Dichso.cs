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
    }
}
