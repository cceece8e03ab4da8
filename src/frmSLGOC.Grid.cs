/*
 * Fills the form's grid dgr and several filter tables with PostgreSQL queries, builds a lookup of
 * one date, and packs the filter inputs into one string. binGrid reads either the view VW_SLGOC
 * (when rd_SLGOC is checked) or the table SODU_DKY, with WHERE text built from the date pickers,
 * the report year m_strNamBC and the strwhere_* helpers. It binds the main result to dgr and
 * stores side results in tblFilter_No1, tblFilter_Co and, in VW_SLGOC mode, the two _TTKB_DCHINH
 * tables. setDate and binGrid both use getSoBKFromDgr for the current SO_BKKB. SaveDIEUKIEN_LOC
 * joins the filter controls into an '@'-separated string.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IFS2008_DataAccess;
using IFS2008_Controls;
using IFS2008_Util;
namespace BRISANEX
{
    public partial class frmSLGOC : frmParent
    {
        /// <summary>
        /// Rebuilds dgr and the filter tables. The action string is compared exactly and
        /// case-sensitively: "themmoi" disables GroupBoxPrint and any other value enables it, and
        /// "chonbangkeculan1" also replaces the row filter. getSoBKFromDgr is called several times
        /// here before dgr is rebound, and its result is spliced straight into the SQL text.
        /// </summary>
        private void binGrid(string action)
        {
            if (action.Equals("themmoi"))
                GroupBoxPrint.Enabled = false;
            else
                GroupBoxPrint.Enabled = true;
            // Starts from strwhere_no applied to " 1=1 ", so every later condition can be appended
            // with a leading " and ".
            string whereClause = strwhere_no(" 1=1 ");
            // The second branch's SO_BKKB test holds for any non-null value, so in effect this
            // keeps rows whose SO_BKKB is empty or null, plus rows whose DUYET_TTKB is false.
            whereClause += " and ( (\"SO_BKKB\" ='' or \"SO_BKKB\" is null) or ((\"SO_BKKB\" <> '' or \"SO_BKKB\" is not null) and \"DUYET_TTKB\"=FALSE) ) ";
            // Date bounds apply only in VW_SLGOC mode. SODU_DKY rows are filtered by the NAM
            // column instead.
            if (rd_SLGOC.Checked)
            {
                if (!dtTungay.isTextNull)
                {
                    // to_date(to_char(...)) drops the time of day, so NGAY_CTU is compared by
                    // calendar day only and a value late on the end date still passes.
                    whereClause = whereClause + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') >= '" + dtTungay.Text_DateDatabaseType + "'";
                }
                else
                {
                    // With no start date, the lower bound becomes 1 January of
                    // frmParent.m_strNamBC; for 2024 the literal is '1/1/2024'. The server reads
                    // this literal by its own date-style setting.
                    whereClause = whereClause + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') >= '1/1/" + IFS2008_Controls.frmParent.m_strNamBC + "'";
                }

                if (!dtDenngay.isTextNull)
                {
                    whereClause = whereClause + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '" + dtDenngay.Text_DateDatabaseType + "'";
                }
                else
                {
                    // With no end date, today is used, written without zero padding. On 5 March
                    // 2024 the literal is '2024/3/5'.
                    whereClause = whereClause + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '" + System.DateTime.Now.Year + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Day + "'";
                }
            }
            else
            {
                whereClause = whereClause + " and \"NAM\" = " + m_strNamBC;
            }
            // This branch throws away every condition built above, including the approval test and
            // the dates. It matches only the current SO_BKKB within the report year.
            if (action.Equals("chonbangkeculan1"))
            {
                if (rd_List_SLGOC.Checked)
                {
                    // rd_List_SLGOC takes the year from NGAY_CTU. Otherwise the stored NAM column
                    // is matched, which also fits SODU_DKY, where NGAY_CTU is made up.
                    whereClause = " \"SO_BKKB\" = '" + getSoBKFromDgr() + "' and date_part('year', \"NGAY_CTU\") = " + m_strNamBC;
                }
                else
                {
                    whereClause = " \"SO_BKKB\" = '" + getSoBKFromDgr() + "' and \"NAM\" = " + m_strNamBC;
                }

                // When the NGAY_BKKB picker holds a date, only rows with DUYET_TTKB true are kept.
                if (!dtSLGOC__NGAY_BKKB.isTextNull)
                    whereClause += " and \"DUYET_TTKB\" = TRUE ";
            }
            if (rd_SLGOC.Checked)
            {
                // Main grid source. The left joins on the debit-side codes KMCP_NO and
                // LOAIKHOAN_NO add PARENT and LOAI, and are null when no code matches. Da_Duyet
                // starts as an empty string and is later set up as a decimal column. Rows are
                // sorted by NGAY_CTU.
                DataTable dt = m_getData.GetDataTableBySql("select \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\", \"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\",\"DIEN_GIAI\" ,\"TK_NO\",\"TK_CO\",\"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\",\"NVON_NO\", \"CHUONG_NO\",\"LOAIKHOAN_NO\",\"NTN_NO\",\"KMCP_NO\",\"DTTH_NO\",\"CHUONG_CO\",\"LOAIKHOAN_CO\",\"NTN_CO\",\"KMCP_CO\",\"DTTH_CO\",\"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",\"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",\"SO_HDON\",\"NGAY_HDON\" from \"VW_SLGOC\"  left join \"DM_KMCP\" on \"VW_SLGOC\".\"KMCP_NO\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"VW_SLGOC\".\"LOAIKHOAN_NO\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + whereClause + "  order by \"NGAY_CTU\"");
                // This filter ignores dtTungay and always starts on 1 January of the report year.
                // Only the end date follows the picker or today.
                string whereClause_TTKB = " to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') >= '" + m_strNamBC + "/01/01'";
                if (!dtDenngay.isTextNull)
                {
                    whereClause_TTKB = whereClause_TTKB + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '" + dtDenngay.Text_DateDatabaseType + "'";
                }
                else
                {
                    whereClause_TTKB = whereClause_TTKB + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '" + System.DateTime.Now.Year + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Day + "'";
                }
                // Keeps approved rows whose SO_BKKB, read as a number with the six-digit pattern,
                // is below the current one; with a current value of 12 this keeps approved rows 1
                // to 11.
                whereClause_TTKB += " and ((\"SO_BKKB\" <> '' or \"SO_BKKB\" is not null) and \"DUYET_TTKB\"=TRUE)  ";
                whereClause_TTKB = whereClause_TTKB + " and to_number(\"SO_BKKB\",'999999') < " + getSoBKFromDgr();

                tblFilter_No1 = new DataTable();

                // Same columns as the grid query except DTTH_NO. It joins on the debit-side codes,
                // passes the filter through strwhere_no, and sorts by MA_NVU.
                tblFilter_No1 = m_getData.GetDataTableBySql("select \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\", \"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\",\"DIEN_GIAI\" ,\"TK_NO\",\"TK_CO\",\"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\",\"NVON_NO\", \"CHUONG_NO\",\"LOAIKHOAN_NO\",\"NTN_NO\",\"KMCP_NO\",\"CHUONG_CO\",\"LOAIKHOAN_CO\",\"NTN_CO\",\"KMCP_CO\",\"DTTH_CO\",\"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",\"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",\"SO_HDON\",\"NGAY_HDON\" from \"VW_SLGOC\"  left join \"DM_KMCP\" on \"VW_SLGOC\".\"KMCP_NO\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"VW_SLGOC\".\"LOAIKHOAN_NO\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + strwhere_no(whereClause_TTKB) + "  order by \"MA_NVU\"");
                // Reset for the credit-side table. Only the year-to-end-date range is kept, with
                // no approval test and no SO_BKKB limit.
                whereClause_TTKB = " 1=1 ";
                whereClause_TTKB = whereClause_TTKB + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') >= '" + m_strNamBC + "/1/1' ";
                if (!dtDenngay.isTextNull)
                {
                    whereClause_TTKB = whereClause_TTKB + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '" + dtDenngay.Text_DateDatabaseType + "'";
                }
                else
                {
                    whereClause_TTKB = whereClause_TTKB + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '" + System.DateTime.Now.Year + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Day + "'";
                }
                tblFilter_Co = new DataTable();
                // Credit-side twin: the lookups join on KMCP_CO and LOAIKHOAN_CO, and the filter
                // goes through strwhere_co.
                tblFilter_Co = m_getData.GetDataTableBySql("select \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\", \"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\",\"DIEN_GIAI\" ,\"TK_NO\",\"TK_CO\",\"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\",\"NVON_NO\", \"CHUONG_NO\",\"LOAIKHOAN_NO\",\"NTN_NO\",\"KMCP_NO\",\"CHUONG_CO\",\"LOAIKHOAN_CO\",\"NTN_CO\",\"KMCP_CO\",\"DTTH_CO\",\"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",\"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",\"SO_HDON\",\"NGAY_HDON\" from \"VW_SLGOC\"  left join \"DM_KMCP\" on \"VW_SLGOC\".\"KMCP_CO\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"VW_SLGOC\".\"LOAIKHOAN_CO\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + strwhere_co(whereClause_TTKB) + "  order by \"MA_NVU\"");


                tblFilter_No_TTKB_DCHINH = new DataTable();
                // These two tables take their whole filter from the strwhere_*_TTKB_DCHINH helpers
                // on " 1=1 ", so none of the dates above apply to them.
                tblFilter_No_TTKB_DCHINH = m_getData.GetDataTableBySql("select \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\", \"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\",\"DIEN_GIAI\" ,\"TK_NO\",\"TK_CO\",\"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\",\"NVON_NO\", \"CHUONG_NO\",\"LOAIKHOAN_NO\",\"NTN_NO\",\"KMCP_NO\",\"CHUONG_CO\",\"LOAIKHOAN_CO\",\"NTN_CO\",\"KMCP_CO\",\"DTTH_CO\",\"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",\"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",\"SO_HDON\",\"NGAY_HDON\" from \"VW_SLGOC\"  left join \"DM_KMCP\" on \"VW_SLGOC\".\"KMCP_NO\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"VW_SLGOC\".\"LOAIKHOAN_NO\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + strwhere_no_TTKB_DCHINH("1=1") + "  order by \"MA_NVU\"");

                tblFilter_Co_TTKB_DCHINH = new DataTable();
                tblFilter_Co_TTKB_DCHINH = m_getData.GetDataTableBySql("select \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\", \"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\",\"DIEN_GIAI\" ,\"TK_NO\",\"TK_CO\",\"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\",\"NVON_NO\", \"CHUONG_NO\",\"LOAIKHOAN_NO\",\"NTN_NO\",\"KMCP_NO\",\"CHUONG_CO\",\"LOAIKHOAN_CO\",\"NTN_CO\",\"KMCP_CO\",\"DTTH_CO\",\"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",\"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",\"SO_HDON\",\"NGAY_HDON\" from \"VW_SLGOC\"  left join \"DM_KMCP\" on \"VW_SLGOC\".\"KMCP_CO\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"VW_SLGOC\".\"LOAIKHOAN_CO\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + strwhere_co_TTKB_DCHINH("1=1") + "  order by \"MA_NVU\"");

                // Column names passed to dataBinding as the columns to total.
                ArrayList alColTotal = new ArrayList();
                alColTotal.Add("SO_TIEN");
                alColTotal.Add("SO_LUONG");
                alColTotal.Add("DGIA_HANG");
                alColTotal.Add("CHUA_DUYET");

                dgr.dataBinding(dt, alColTotal, true, true);

                // The key and the two lookup columns stay in the bound data for later code but are
                // hidden from the user.
                dgr.Columns["PR_KEY"].Visible = false;

                dgr.Columns["PARENT"].Visible = false;
                dgr.Columns["LOAI"].Visible = false;


                // Hides every credit-side column, so the grid shows the debit side of each row.
                dgr.Columns["CHUONG_CO"].Visible = false;
                dgr.Columns["LOAIKHOAN_CO"].Visible = false;
                dgr.Columns["NTN_CO"].Visible = false;
                dgr.Columns["KMCP_CO"].Visible = false;
                dgr.Columns["DTTH_CO"].Visible = false;
                dgr.Columns["NVON_CO"].Visible = false;
                dgr.Columns["NO_CO"].Visible = false;
                dgr.Columns["CHUA_DUYET"].Visible = false;
                dgr.Columns["TMUC_KHAC"].Visible = false;
                dgr.Columns["TMUC_KHACCHUNG"].Visible = false;
                dgr.Columns["Da_Duyet"].HeaderText = "Đã duyệt";


                // The type is set before addDecimalCol so both added decimal columns use
                // m_strDecimal.
                dgr.TypeDecimal = m_strDecimal;
                dgr.addDecimalCol(dgr.Columns["CHUA_DUYET"].Index, 50, true);
                dgr.addDecimalCol(dgr.Columns["Da_Duyet"].Index, 50, true);

                // If seperator is a string, Convert.ToChar needs it to be exactly one character or
                // it throws. The same separator is used for all five numeric columns.
                dgr.setNumberFormat(dgr.Columns["SO_TIEN"].Index, true, false, Convert.ToChar(seperator));
                dgr.setNumberFormat(dgr.Columns["SO_LUONG"].Index, true, false, Convert.ToChar(seperator));
                dgr.setNumberFormat(dgr.Columns["DGIA_HANG"].Index, true, false, Convert.ToChar(seperator));
                dgr.setNumberFormat(dgr.Columns["CHUA_DUYET"].Index, true, false, Convert.ToChar(seperator));
                dgr.setNumberFormat(dgr.Columns["Da_Duyet"].Index, true, false, Convert.ToChar(seperator));
                // binText runs only when the grid has rows.
                if (dgr.Rows.Count > 0)
                {
                    binText();
                }
            }
            else
            {
                // Recasts SODU_DKY into the same column set as the view query. UNIQUEID becomes
                // PR_KEY, NGAY_CTU is 1 January of NAM, NO_DKY becomes SO_TIEN, NO_CO is fixed at
                // 'N', and the other voucher fields are NULL. This query has no ORDER BY.
                DataTable dt = m_getData.GetDataTableBySql("select \"UNIQUEID\" AS \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\",NULL AS \"MA_CTU\",NULL AS \"SO_CTU\",('01/01/' || \"NAM\")::timestamp without time zone AS \"NGAY_CTU\",NULL AS \"DIEN_GIAI\" ,\"MA_TK\" AS \"TK_NO\",NULL AS \"TK_CO\",\"NO_DKY\" AS \"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\", \"MA_NVON\" AS \"NVON_NO\",\"MA_CHUONG\" AS \"CHUONG_NO\",\"SODU_DKY\".\"MA_LOAIKHOAN\" AS \"LOAIKHOAN_NO\",\"SODU_DKY\".\"MA_NTN\" AS \"NTN_NO\",\"SODU_DKY\".\"MA_KMCP\" AS \"KMCP_NO\",NULL AS \"CHUONG_CO\",NULL AS \"LOAIKHOAN_CO\", NULL AS \"NTN_CO\", NULL AS \"KMCP_CO\",NULL AS \"DTTH_CO\",NULL AS \"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",'N' AS \"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",NULL AS \"SO_HDON\",NULL AS \"NGAY_HDON\" from \"SODU_DKY\"  left join \"DM_KMCP\" on \"SODU_DKY\".\"MA_KMCP\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"SODU_DKY\".\"MA_LOAIKHOAN\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + whereClause);

                ArrayList alColTotal = new ArrayList();
                alColTotal.Add("NO_DKY");
                dgr.dataBinding(dt, alColTotal, true, true);
                // The text typed for TK_NO is converted by convertStSearch, and the result is
                // placed inside the IN (...) lists below.
                string strSql = IFS2008_Util.CSupportMethod.convertStSearch(txtSLGOC__TK_NO.Text.Trim());
                // One row of five booleans. Each is true when at least one listed account in DM_TK
                // has the matching flag (DM_DUAN, DM_KMCP, DM_NVON, DM_CHUONG or DM_LOAIKHOAN)
                // set.
                string strSql1 = "SELECT (SELECT COUNT('') > 0 FROM \"DM_TK\" WHERE \"MA_TK\" IN (" + strSql + ") AND \"DM_DUAN\" = true) AS \"DUAN_NO\",(SELECT COUNT('') > 0 FROM \"DM_TK\" WHERE \"MA_TK\" IN (" + strSql + ") AND \"DM_KMCP\" = true) AS \"KMCP_NO\",(SELECT COUNT('') > 0 FROM \"DM_TK\" WHERE \"MA_TK\" IN (" + strSql + ") AND \"DM_NVON\" = true) AS \"NVON_NO\",(SELECT COUNT('') > 0 FROM \"DM_TK\" WHERE \"MA_TK\" IN (" + strSql + ") AND \"DM_CHUONG\" = true) AS \"CHUONG_NO\",(SELECT COUNT('') > 0 FROM \"DM_TK\" WHERE \"MA_TK\" IN (" + strSql + ") AND \"DM_LOAIKHOAN\" = true) AS \"LOAIKHOAN_NO\"";
                DataTable dt1 = m_getData.GetDataTableBySql(strSql1);

                // Shows or hides each grid column named like a flag. DUAN_NO has no grid column
                // here, so the Contains check skips it.
                foreach (DataColumn dataColumn in dt1.Columns)
                {
                    foreach (DataRow dr2 in dt1.Rows)
                    {
                        if (dgr.Columns.Contains(dataColumn.ColumnName))
                            dgr.Columns[dataColumn.ColumnName].Visible = Convert.ToBoolean(dr2[dataColumn]);
                    }
                }
                dgr.Columns["PR_KEY"].Visible = false;

                // Same approved, lower-SO_BKKB rule as in VW_SLGOC mode, but with no date range
                // because balance rows carry no real date.
                string whereClause_TTKB = " 1 =1";
                whereClause_TTKB += " and ((\"SO_BKKB\" <> '' or \"SO_BKKB\" is not null) and \"DUYET_TTKB\"=TRUE)  ";
                whereClause_TTKB = whereClause_TTKB + " and to_number(\"SO_BKKB\",'999999') < " + getSoBKFromDgr();

                tblFilter_No1 = new DataTable();
                tblFilter_No1 = m_getData.GetDataTableBySql("select \"UNIQUEID\" AS \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\",NULL AS \"MA_CTU\",NULL AS \"SO_CTU\",('01/01/' || \"NAM\")::timestamp without time zone AS \"NGAY_CTU\",NULL AS \"DIEN_GIAI\" ,\"MA_TK\" AS \"TK_NO\",NULL AS \"TK_CO\",\"NO_DKY\" AS \"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\", \"MA_NVON\" AS \"NVON_NO\",\"MA_CHUONG\" AS \"CHUONG_NO\",\"SODU_DKY\".\"MA_LOAIKHOAN\" AS \"LOAIKHOAN_NO\",\"SODU_DKY\".\"MA_NTN\" AS \"NTN_NO\",\"SODU_DKY\".\"MA_KMCP\" AS \"KMCP_NO\",NULL AS \"CHUONG_CO\",NULL AS \"LOAIKHOAN_CO\", NULL AS \"NTN_CO\", NULL AS \"KMCP_CO\",NULL AS \"DTTH_CO\",NULL AS \"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",'N' AS \"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",NULL AS \"SO_HDON\",NULL AS \"NGAY_HDON\" from \"SODU_DKY\"  left join \"DM_KMCP\" on \"SODU_DKY\".\"MA_KMCP\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"SODU_DKY\".\"MA_LOAIKHOAN\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + strwhere_no(whereClause_TTKB) + "  order by \"MA_NVU\"");

                whereClause_TTKB = " 1=1 ";

                tblFilter_Co = new DataTable();
                // Credit-side twin of the balance query: CO_DKY becomes SO_TIEN, the credit-side
                // codes are filled, the debit-side ones are NULL, and NO_CO is 'C'. The filter
                // comes from strwhere_co on a literal " 1=1 ".
                tblFilter_Co = m_getData.GetDataTableBySql("select \"UNIQUEID\" AS \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\",NULL AS \"MA_CTU\",NULL AS \"SO_CTU\",('01/01/' || \"NAM\")::timestamp without time zone AS \"NGAY_CTU\",NULL AS \"DIEN_GIAI\" ,\"MA_TK\" AS \"TK_CO\",NULL AS \"TK_CO\",\"CO_DKY\" AS \"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\", NULL AS \"NVON_NO\",NULL AS \"CHUONG_NO\",NULL AS \"LOAIKHOAN_NO\",NULL AS \"NTN_NO\",NULL AS \"KMCP_NO\",\"MA_CHUONG\" AS \"CHUONG_CO\",\"SODU_DKY\".\"MA_LOAIKHOAN\" AS \"LOAIKHOAN_CO\", \"SODU_DKY\".\"MA_NTN\" AS \"NTN_CO\", \"SODU_DKY\".\"MA_KMCP\" AS \"KMCP_CO\",\"MA_DTTH\" AS \"DTTH_CO\",\"MA_NVON\" AS \"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",'C' AS \"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",NULL AS \"SO_HDON\",NULL AS \"NGAY_HDON\" from \"SODU_DKY\"  left join \"DM_KMCP\" on \"SODU_DKY\".\"MA_KMCP\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"SODU_DKY\".\"MA_LOAIKHOAN\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + strwhere_co(" 1=1 ") + "  order by \"MA_NVU\"");
            }
            // Hidden in both modes after binding, because both queries return these columns.
            dgr.Columns["SO_BKKB"].Visible = false;
            dgr.Columns["NGAY_BKKB"].Visible = false;
            dgr.Columns["NVTT_KBAC"].Visible = false;

            if (dgr.Rows.Count > 0)
            {
                // Moves the selection to cell (2, 0) only when rows exist.
                dgr.selectNextCell(2, 0);
            }
            // setDgrPropeties runs after all column visibility and formatting changes above.
            setDgrPropeties();
        }


        /// <summary>
        /// Loads NGAY_TTKB for the current SO_BKKB from table_name, limited to one row. The year is
        /// checked against NGAY_CTU, or against NAM when rd_List_SODU is checked.
        /// </summary>
        private void setDate()
        {
            string strSql = " select \"NGAY_TTKB\" from \"" + table_name + "\" where \"SO_BKKB\" = '" + getSoBKFromDgr() + "' and date_part('year', \"NGAY_CTU\") = " + m_strNamBC + "  limit 1 ";
            if (rd_List_SODU.Checked)
            {
                strSql = " select \"NGAY_TTKB\" from \"" + table_name + "\" where \"SO_BKKB\" = '" + getSoBKFromDgr() + "' and \"NAM\" = " + m_strNamBC + "  limit 1 ";
            }
            ArrayList arrDate = m_getData.GetColAsArrayList(strSql);
            // A NULL from the database becomes DBNull, whose ToString is empty. In that case no
            // date is set and the picker's default display is turned off.
            if (!arrDate[0].ToString().Equals(""))
            {
                dtSLGOC_NGAY_TTKB.Date_DatabaseType = Convert.ToDateTime(arrDate[0]);
            }
            else
            {
                dtSLGOC_NGAY_TTKB.displayDateDefault = false;
            }
        }

        /// <summary>
        /// Builds a string of exactly 13 fields, each ending in '@', with '-' for an empty field.
        /// With every input empty the result is "-@" repeated 13 times. The field order is fixed,
        /// so code that splits on '@' depends on it.
        /// </summary>
        private string SaveDIEUKIEN_LOC()
        {
            string strMaktu = "";



            // The dates use the pickers' Text, not Text_DateDatabaseType, so they are saved in
            // display form.
            if (!dtSLGOC__NGAY_BKKB.isTextNull)
            {
                strMaktu = strMaktu + dtSLGOC__NGAY_BKKB.Text + "@";
            }
            else
            {
                strMaktu = strMaktu + "-" + "@";
            }

            if (!dtTungay.isTextNull)
            {
                strMaktu = strMaktu + dtTungay.Text + "@";
            }
            else
            {
                strMaktu = strMaktu + "-" + "@";
            }

            if (!dtDenngay.isTextNull)
            {
                strMaktu = strMaktu + dtDenngay.Text + "@";
            }
            else
            {
                strMaktu = strMaktu + "-" + "@";
            }

            // Emptiness is tested on the trimmed text, but the untrimmed text is appended, so
            // surrounding spaces are kept and text of spaces only is saved as '-'.
            if (txtNVU__TEN_NVU.Text.Trim().Length > 0)
                strMaktu = strMaktu + txtNVU__TEN_NVU.Text + "@";
            else strMaktu = strMaktu + "-" + "@";
            if (txtDM_TK__MA_TK.Text.Trim().Length > 0)
                strMaktu = strMaktu + txtDM_TK__MA_TK.Text + "@";
            else strMaktu = strMaktu + "-" + "@";
            if (txtSLGOC__TK_NO.Text.Trim().Length > 0)
                strMaktu = strMaktu + txtSLGOC__TK_NO.Text + "@";
            else strMaktu = strMaktu + "-" + "@";
            if (txtDM_NVON__MA_NVON.Text.Trim().Length > 0)
                strMaktu = strMaktu + txtDM_NVON__MA_NVON.Text + "@";
            else strMaktu = strMaktu + "-" + "@";
            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Length > 0)
                strMaktu = strMaktu + txtDM_CHUONG__MA_CHUONG.Text + "@";
            else strMaktu = strMaktu + "-" + "@";
            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Length > 0)
                strMaktu = strMaktu + txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text + "@";
            else strMaktu = strMaktu + "-" + "@";
            if (txtDM_DUAN__MA_DUAN.Text.Trim().Length > 0)
                strMaktu = strMaktu + txtDM_DUAN__MA_DUAN.Text + "@";
            else strMaktu = strMaktu + "-" + "@";
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Length > 0)
                strMaktu = strMaktu + txtDM_KMCP__MA_KMCP.Text + "@";
            else strMaktu = strMaktu + "-" + "@";
            // This field is the reverse: emptiness is tested on the raw text but the trimmed text
            // is saved. Text of spaces only therefore gives an empty field, a lone '@', instead of
            // '-'.
            if (txtDiengiai.Text.Length > 0)
                strMaktu = strMaktu + txtDiengiai.Text.Trim() + "@";
            else strMaktu = strMaktu + "-" + "@";
            if (txtMA_NVU_NOPTRA.Text.Trim().Length > 0)
                strMaktu = strMaktu + txtMA_NVU_NOPTRA.Text + "@";
            else strMaktu = strMaktu + "-" + "@";
            return strMaktu;
        }
    }
}
