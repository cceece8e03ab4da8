/*
 * Builds SQL WHERE fragments from the form's filter boxes and appends them to a condition the
 * caller passes in, mostly as regex matches (~) on code columns. strwhere_co filters either the
 * credit-side voucher columns or, when rd_SLGOC is unchecked, the SODU_DKY key columns. The two
 * TTKB_DCHINH variants first add a date window and then filter the debit-side or credit-side
 * columns. Every typed value goes through regexFilter before it is placed inside a quoted literal.
 * Each appended clause starts with "and", so the string passed in must already be a condition that
 * further terms can be joined to.
 */
using System;
using IFS2008_DataAccess;
using System.Windows.Forms;
using BRISANEX;
using IFS2008_Util;
using IFS2008_Controls;
using DynamicReport;
using IFS2008_Util;
using System.Collections;
using DANHMUC;
using System.Windows.Forms;

namespace BRISANEX
{
    public partial class frmSLGOC : frmParent
    {
        /// <summary>
        /// voi rd ghi Co
        /// </summary>
        private string strwhere_co(string strwhere)
        {
            // For the "chonbangkeculan1" action, getDieukienloc runs on the numbers read from the
            // grid before any filter text is appended.
            if (action.Equals("chonbangkeculan1"))
            {

                getDieukienloc(getSoBKFromDgr());
            }
            if (txtNVU__TEN_NVU.Text.Trim().Length != 0)
            {

                // A typed task name that contains "KB1" also lets rows with MA_NVU '0' through,
                // alongside the regex match.
                if (txtNVU__TEN_NVU.Text.Contains("KB1"))
                {

                    strwhere += "and (\"MA_NVU\" ~ '" + regexFilter(txtNVU__TEN_NVU.Text.Trim()) + "' or \"MA_NVU\" = '0' )";
                }
                else
                {
                    strwhere += "and \"MA_NVU\" ~ '" + regexFilter(txtNVU__TEN_NVU.Text.Trim()) + "'";
                }
            }
            else
            {
                // With no task typed, the filter falls back to every DM_NVU code flagged SPLITS,
                // joined with commas, so codes A and B give "A,B" before conversion.
                ArrayList dataCheck = m_getData.GetColAsArrayList(@"select ""MA_NVU"" from ""DM_NVU"" where ""SPLITS"" = true");
                string dsNVU = "";
                for (int i = 0; i < dataCheck.Count; i++)
                {
                    // The comma goes only between items, so the string never ends with one.
                    if (i != dataCheck.Count - 1)
                    {
                        dsNVU += dataCheck[i].ToString() + ",";
                    }
                    else
                    {
                        dsNVU += dataCheck[i].ToString();
                    }

                }
                // If the catalogue returns no flagged codes, no MA_NVU clause is added at all.
                if (!dsNVU.Equals(""))
                {
                    strwhere += "and \"MA_NVU\" ~ '" + regexFilter(dsNVU) + "' ";
                }
            }
            string tenCot = "\"TK_CO\"";
            string nguonvon = "\"NVON_CO\"", chuong = "\"CHUONG_CO\"", loaikhoan = "\"LOAIKHOAN_CO\"", duan = "\"DUAN_CO\"", kmcp = "\"KMCP_CO\"";
            // The column names are chosen once here so the clauses below are the same for both
            // sources: voucher credit columns when rd_SLGOC is checked, SODU_DKY columns
            // otherwise.
            if (!rd_SLGOC.Checked)
            {
                tenCot = "\"MA_TK\"";
                // SODU_DKY names its keys MA_*; MA_LOAIKHOAN and MA_KMCP are also columns of the joined catalogues.
                nguonvon = "\"MA_NVON\"";
                chuong = "\"MA_CHUONG\"";
                loaikhoan = "\"SODU_DKY\".\"MA_LOAIKHOAN\"";
                duan = "\"MA_DUAN\"";
                kmcp = "\"SODU_DKY\".\"MA_KMCP\"";
            }
            // A typed account is matched by regex; with the box empty, the accounts are limited to
            // DM_TK codes that start with 46, 441 or 336.
            if (txtDM_TK__MA_TK.Text.Trim().Length > 0)
            {
                strwhere += " and " + tenCot + "  ~ '" + regexFilter(txtDM_TK__MA_TK.Text.Trim()) + "'";
            }
            else
            {
                strwhere += " and " + tenCot + " in ( select \"MA_TK\" from \"DM_TK\" where \"MA_TK\" ~ '^46.*|^441.*|^336.*') ";
            }
            if (txtDM_NVON__MA_NVON.Text.Trim().Length > 0)
            {
                strwhere += " and " + nguonvon + " ~ '" + regexFilter(txtDM_NVON__MA_NVON.Text.Trim()) + "'";
            }
            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Length > 0)
            {
                strwhere += " and " + chuong + " ~ '" + regexFilter(txtDM_CHUONG__MA_CHUONG.Text.Trim()) + "'";
            }
            // The loaikhoan filter is a membership test against the list from strwhereLK, not a
            // regex.
            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and  " + loaikhoan + " in (" + strwhereLK() + ")";
            }
            if (txtDM_DUAN__MA_DUAN.Text.Trim().Length > 0)
            {
                strwhere += " and " + duan + " ~ '" + regexFilter(txtDM_DUAN__MA_DUAN.Text.Trim()) + "'";
            }
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Length > 0)
            {
                // The KMCP filter is one parenthesised OR group: the code itself, non-split items
                // whose PARENT matches, any non-split item flagged both TMUC_KHAC and
                // TMUC_KHACCHUNG, and the flagged siblings built below.
                strwhere += " and  (" + kmcp + " ~ '" + regexFilter(txtDM_KMCP__MA_KMCP.Text.Trim()) + "'";
                strwhere += " or " + kmcp + " in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"PARENT\"  ~ '" + regexFilter(txtDM_KMCP__MA_KMCP.Text.Trim()) + "') ";

                // This alternative does not depend on the typed code, so every such flagged item
                // passes whenever the KMCP box has text.
                strwhere += " or " + kmcp + " in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"TMUC_KHAC\" = true and \"TMUC_KHACCHUNG\" =true )";
                //tiểu mục cùng cấp
                strwhere += " or " + kmcp + " in   (select \"MA_KMCP\"  from \"DM_KMCP\" where \"PARENT\" in ";
                // Siblings are items whose PARENT equals the parent of a non-split item that
                // matches the typed code.
                strwhere += "  (select \"PARENT\" from \"DM_KMCP\" where \"SPLITS\" = false and \"MA_KMCP\"  ~ '"
                        + regexFilter(txtDM_KMCP__MA_KMCP.Text.Trim()) + "')";
                strwhere += " and  \"TMUC_KHAC\" = true and \"TMUC_KHACCHUNG\" =true) ";
                // Closes the parenthesis opened at the first KMCP clause, so the alternatives are
                // ORed among themselves and then ANDed with the earlier filters.
                strwhere += " )";
            }
            return strwhere;
        }

        /// <summary>
        /// voi rd ghi No
        /// </summary>
        private string strwhere_no_TTKB_DCHINH(string strwhere)
        {
            // The window starts on 1 January of the report year, so an m_strNamBC value Y gives
            // 'Y/1/1'.
            strwhere += " and \"NGAY_CTU\" >= '" + m_strNamBC + @"/1/1' ";
            // An empty end date falls back to today's date, written as year/month/day; otherwise
            // NGAY_CTU is formatted as YYYY/MM/DD text and compared with Text_DateDatabaseType as
            // strings.
            if (dtDenngay.isTextNull)
            {
                strwhere += @"and ""NGAY_CTU"" <= '" + System.DateTime.Now.Year + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Day + "' ";
            }
            else
            {
                strwhere += @"and to_char(""NGAY_CTU"", 'YYYY/MM/DD') <= '" + dtDenngay.Text_DateDatabaseType + "' ";
            }
            if (txtNVU__TEN_NVU.Text.Trim().Length != 0)
            {

                // Any typed task name narrows the rows to MA_NVU 'KB1.3' exactly; the typed text
                // itself is not matched.
                strwhere += @" and ""MA_NVU"" = 'KB1.3' ";

            }

            // Unlike the other filters, the account clause is appended whether or not the account
            // box has text.
            strwhere += " and \"TK_NO\" ~ '" + regexFilter(txtDM_TK__MA_TK.Text.Trim()) + "'";
            if (txtDM_NVON__MA_NVON.Text.Trim().Length > 0)
            {
                strwhere += " and \"NVON_NO\" ~ '" + regexFilter(txtDM_NVON__MA_NVON.Text.Trim()) + "'";
            }
            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Length > 0)
            {
                strwhere += " and \"CHUONG_NO\" ~ '" + regexFilter(txtDM_CHUONG__MA_CHUONG.Text.Trim()) + "'";
            }
            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and  \"LOAIKHOAN_NO\" in (" + strwhereLK() + ")";
            }
            if (txtDM_DUAN__MA_DUAN.Text.Trim().Length > 0)
            {
                strwhere += " and  \"DUAN_NO\" ~ '" + regexFilter(txtDM_DUAN__MA_DUAN.Text.Trim()) + "'";
            }
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Length > 0)
            {
                // Here the KMCP group only admits the code itself and non-split items whose PARENT
                // matches; there are no flagged or sibling alternatives.
                strwhere += " and ( \"KMCP_NO\" ~ '" + regexFilter(txtDM_KMCP__MA_KMCP.Text.Trim()) + "'";
                strwhere += " or \"KMCP_NO\" in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"PARENT\"  ~ '" + regexFilter(txtDM_KMCP__MA_KMCP.Text.Trim()) + "') )";
            }
            return strwhere;
        }

        /// <summary>
        /// voi rd ghi Co
        /// </summary>
        private string strwhere_co_TTKB_DCHINH(string strwhere)
        {
            // The date and task handling is the same as in strwhere_no_TTKB_DCHINH, while the
            // source, chapter, loaikhoan, project and KMCP filters use the *_CO columns.
            strwhere += " and \"NGAY_CTU\" >= '" + m_strNamBC + @"/1/1' ";
            if (dtDenngay.isTextNull)
            {
                strwhere += @"and ""NGAY_CTU"" <= '" + System.DateTime.Now.Year + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Day + "' ";
            }
            else
            {
                strwhere += @"and to_char(""NGAY_CTU"", 'YYYY/MM/DD') <= '" + dtDenngay.Text_DateDatabaseType + "' ";
            }
            if (txtNVU__TEN_NVU.Text.Trim().Length != 0)
            {

                strwhere += @" and ""MA_NVU"" = 'KB1.3' ";

            }

            strwhere += " and \"TK_NO\" ~ '" + regexFilter(txtDM_TK__MA_TK.Text.Trim()) + "'";
            if (txtDM_NVON__MA_NVON.Text.Trim().Length > 0)
            {
                strwhere += " and \"NVON_CO\" ~ '" + regexFilter(txtDM_NVON__MA_NVON.Text.Trim()) + "'";
            }
            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Length > 0)
            {
                strwhere += " and \"CHUONG_CO\" ~ '" + regexFilter(txtDM_CHUONG__MA_CHUONG.Text.Trim()) + "'";
            }
            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and  \"LOAIKHOAN_CO\" in (" + strwhereLK() + ")";
            }
            if (txtDM_DUAN__MA_DUAN.Text.Trim().Length > 0)
            {
                strwhere += " and  \"DUAN_CO\" ~ '" + regexFilter(txtDM_DUAN__MA_DUAN.Text.Trim()) + "'";
            }
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Length > 0)
            {
                strwhere += " and ( \"KMCP_CO\" ~ '" + regexFilter(txtDM_KMCP__MA_KMCP.Text.Trim()) + "'";
                strwhere += " or \"KMCP_CO\" in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"PARENT\"  ~ '"
                    + regexFilter(txtDM_KMCP__MA_KMCP.Text.Trim()) + "') )";
            }
            return strwhere;
        }

        /// <summary>
        /// Quotes are doubled after convertStSearchV2 runs, so a quote left in its output stays
        /// inside the SQL string literal.
        /// </summary>
        private static string regexFilter(string text)
        {
            return CSupportMethod.convertStSearchV2(text).Replace("'", "''");
        }
    }
}
