/*
 * Helper routines for the frmSLGOC form that move data between filter strings, the grids dgr and
 * dgr_Rut, and SQL queries run through m_getData. They read and write the form's shared state
 * directly, including dgr, action, rd_SLGOC, m_strNamBC, table_name and seperator, so they depend
 * on the form being built and its grid bound before they run. A filter string restored by
 * binDIEUKIEN_LOC fills the text boxes that GetStringDK_TinhNoptraTheoKB later reads, so the
 * repayment query in GetTableNopTraKinhPhi follows whatever those boxes hold at call time. Results
 * come back as copied or cloned DataTables, and the source grids' tables are left unchanged apart
 * from AcceptChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_Util;
using IFS2008_DataAccess;
using IFS;
namespace BRISANEX
{
    public partial class frmSLGOC : frmParent
    {
        /// <summary>
        /// Splits the filter string on '@' and copies parts 1 to 10 into the filter controls, with
        /// "-" meaning empty. Parts 0 and 11 are not read. The string needs at least 11 parts, or
        /// indexing part 10 throws IndexOutOfRangeException.
        /// </summary>
        private void binDIEUKIEN_LOC(string dkloc)
        {
            string[] dkarr = dkloc.Split('@');
            // For the two date boxes "-" turns off default date display rather than clearing Text,
            // so the boxes show no date.
            if (dkarr[1].Equals("-"))
                dtTungay.displayDateDefault = false;
            else this.dtTungay.Text = dkarr[1];
            if (dkarr[2].Equals("-"))
                dtDenngay.displayDateDefault = false;
            else this.dtDenngay.Text = dkarr[2];
            if (dkarr[3].Equals("-"))
                txtNVU__TEN_NVU.Text = "";
            else
                txtNVU__TEN_NVU.Text = dkarr[3];
            if (dkarr[4].Equals("-"))
                txtDM_TK__MA_TK.Text = "";
            else
                txtDM_TK__MA_TK.Text = dkarr[4];
            if (dkarr[5].Equals("-"))
                txtSLGOC__TK_NO.Text = "";
            else
                txtSLGOC__TK_NO.Text = dkarr[5];
            if (dkarr[6].Equals("-"))
                txtDM_NVON__MA_NVON.Text = "";
            else
                txtDM_NVON__MA_NVON.Text = dkarr[6];
            if (dkarr[7].Equals("-"))
                txtDM_CHUONG__MA_CHUONG.Text = "";
            else
                txtDM_CHUONG__MA_CHUONG.Text = dkarr[7];
            if (dkarr[8].Equals("-"))
                txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text = "";
            else
                txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text = dkarr[8];
            if (dkarr[9].Equals("-"))
                txtDM_DUAN__MA_DUAN.Text = "";
            else
                txtDM_DUAN__MA_DUAN.Text = dkarr[9];
            if (dkarr[10].Equals("-"))
                txtDM_KMCP__MA_KMCP.Text = "";
            else
                txtDM_KMCP__MA_KMCP.Text = dkarr[10];
            // Only strings with at least 13 parts carry the repayment code in part 12. Shorter
            // strings leave txtMA_NVU_NOPTRA as it was.
            if (dkarr.Length > 12)
            {
                if (dkarr[12].Equals("-"))
                    txtMA_NVU_NOPTRA.Text = "";
                else
                    txtMA_NVU_NOPTRA.Text = dkarr[12];
            }
        }
        private void clearRowUncheck()
            {
                // Walks backwards so that RemoveAt does not shift rows that are still to be
                // checked. A row whose column 2 value is null converts to false and is removed.
                for (int i = dgr.Rows.Count - 1; i >= 0; i--)
                {
                    if(!Convert.ToBoolean(dgr[2,i].Value))
                        dgr.Rows.RemoveAt(i);
                }
                // Saving is switched off after pruning, so the user must act again to re-enable
                // it.
                btnGhilai.Enabled = false;
            }
        private int getNextPK(string strTableName)
        {
            int intPR_KEY = 0;
            try
            {
                // The stored procedure getprkey receives the key column name as $1 and the table
                // name as $2. If the call throws, the error goes to ExceptionHandler and the
                // method returns 0, so callers must treat 0 as a failed lookup.
                System.Collections.Hashtable hashtPr_key = new System.Collections.Hashtable();
                hashtPr_key.Add("$2", strTableName);
                hashtPr_key.Add("$1", CSupportMethod.getPKColName(strTableName));
                intPR_KEY = m_getData.GetDataAsIntBySP("getprkey", hashtPr_key);
                return intPR_KEY;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
                return intPR_KEY;
            }
        }
        private string getSO_BKKB_TUTANG()
        {
            // Finds the largest SO_BKKB in the report year, read as a number of up to six digits,
            // and adds 1. It returns 1 when there is none. For example, stored values "5" and "12"
            // give 12 and the result "13".
            string sql = "select case when max(\"SO_BKKB\") is null then 1 else max(\"SO_BKKB\") + 1 end from" ;
            sql += "(select distinct to_number(\"SO_BKKB\",'999999')  as \"SO_BKKB\" from \"" + table_name + "\"   where";
            sql += "\"SO_BKKB\" is not null and \"SO_BKKB\" <> ''";
            // In SLGOC mode the year comes from NGAY_CTU. Otherwise it comes from the NAM column.
            if (rd_SLGOC.Checked)
            {
                sql += " and date_part('year', \"NGAY_CTU\") = " + m_strNamBC + " ) as foo ";
               
            }
            else
            {
                sql += " and \"NAM\" = " + m_strNamBC + " ) as foo ";             
            }
            System.Collections.ArrayList arr = m_getData.GetColAsArrayList(sql);
            return Convert.ToInt32(arr[0]).ToString();
        }
        private void setDgrPropeties()
        {
            // Every column except NVTT_KBAC and DUYET_TTKB becomes read-only with a gray
            // background, so only those two columns can be edited.
            DataGridViewCellStyle DisableStyle = new DataGridViewCellStyle();
            DisableStyle.BackColor = Color.LightGray;
            for (int i = 0; i < dgr.Columns.Count; i++)
            {
                if (!dgr.Columns[i].Name.Equals("NVTT_KBAC") && !dgr.Columns[i].Name.Equals("DUYET_TTKB"))
                {
                    dgr.Columns[i].ReadOnly = true;
                    dgr.Columns[i].DefaultCellStyle = DisableStyle;
                }
            }
            CSupportMethod.setDgrHeader(ref this.dgr, frmMain.m_htHeaderDgr_vi, frmMain.m_htHeaderDgr_en, frmMain.m_strLanguage);

            // The DUYET_TTKB header is cleared after the localized headers are applied, so
            // setDgrHeader cannot overwrite it.
            dgr.Columns["DUYET_TTKB"].HeaderText = "";

            IFS2008_cbbListview cbbNVU_CAP_NGUON = new IFS2008_cbbListview();
            // The NVTT_KBAC dropdown lists only MA_NVU codes beginning with KB03.
            cbbNVU_CAP_NGUON.dataTable = m_getData.GetDataTableBySql("select \"MA_NVU\",\"TEN_NVU\"  from \"DM_NVU\" where \"MA_NVU\" like 'KB03%'  order by \"MA_NVU\"");
            dgr.addComboboxListview(dgr.Columns["NVTT_KBAC"].Index, cbbNVU_CAP_NGUON);

            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
 
            checkCountRecod = dgr.RowCount;
            if (rd_SLGOC.Checked)
            {
                for (int i = 0; i < dgr.RowCount; i++)
                {
                    // Da_Duyet is SO_TIEN minus CHUA_DUYET after removing the separator. For
                    // example, with seperator "," SO_TIEN "1,500" and CHUA_DUYET "500" give
                    // "1000". An empty or DBNull CHUA_DUYET, which ToString turns into "", copies
                    // SO_TIEN unchanged.
                    if(dgr["CHUA_DUYET", i].Value.ToString().Equals(""))
                        dgr["Da_Duyet", i].Value = dgr["SO_TIEN", i].Value;
                    else
                        dgr["Da_Duyet", i].Value = Convert.ToString(Convert.ToDecimal(dgr["SO_TIEN", i].Value.ToString().Replace(seperator, "")) - Convert.ToDecimal(dgr["CHUA_DUYET", i].Value.ToString().Replace(seperator, "")));
                    // In "themmoi" mode a row with DUYET_TTKB explicitly false turns red when it
                    // has no SO_BKKB and no NGAY_BKKB, and blue when it has an NGAY_BKKB. A DBNull
                    // DUYET_TTKB short-circuits before Convert.ToBoolean and leaves the row
                    // uncolored.
                    if (action.Equals("themmoi") && ((dgr["SO_BKKB", i].Value.ToString().Equals("") || dgr["SO_BKKB", i].Value == DBNull.Value) && dgr["NGAY_BKKB", i].Value.ToString().Equals("")))
                    {
                        if (!(dgr["DUYET_TTKB", i].Value == DBNull.Value || Convert.ToBoolean(dgr["DUYET_TTKB", i].Value)))
                            dgr.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    else if (action.Equals("themmoi") && (dgr["SO_BKKB", i].Value.ToString().Equals("") || dgr["SO_BKKB", i].Value != DBNull.Value) && !dgr["NGAY_BKKB", i].Value.ToString().Equals("") && !(dgr["DUYET_TTKB", i].Value == DBNull.Value || Convert.ToBoolean(dgr["DUYET_TTKB", i].Value)))
                        dgr.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                    if(action.Equals("themmoi"))
                        dgr["DUYET_TTKB",i].Style = style;
                }
                // The dd/MM/yyyy format is applied only in SLGOC mode.
                dgr.Columns["NGAY_CTU"].DefaultCellStyle.Format = "dd/MM/yyyy";
            }
            // With a single row the grid would show it as selected by default, so that selection
            // is removed. This reads CurrentCell, which must be set.
            if (dgr.Rows.Count == 1)
                dgr.Rows[dgr.CurrentCell.RowIndex].Selected = false;
        }
        /// <summary>
        /// Kiểm tra học Nguồn vốn có chứa mã KB1 hay không
        /// </summary>
        /// <returns></returns>
        private bool check_KB1()
        {
            // Returns true only when the text holds exactly one comma-separated item and that item
            // starts with "KB1". For example, "KB1.2" gives true, while "KB1.2,KB3" gives false
            // because of the length check.
            string[] arrNguon_Von = this.txtNVU__TEN_NVU.Text.Split(',');
            for (int i = 0; i <= arrNguon_Von.Length - 1; i++)
            {
                if (arrNguon_Von[i].StartsWith("KB1") && arrNguon_Von.Length == 1)
                    return true;
            }
            return false;
        }
        private object ConvertToStringNumber(object str)
        {
            // Null, DBNull and whitespace-only values all become DBNull. Any other value is
            // trimmed and passed to ReplaceSotheoHeThong.
            if (str == null || str == DBNull.Value || str.ToString().Trim() == "")
                return DBNull.Value;
            return IFS2008_TextBoxNumber.ReplaceSotheoHeThong(str.ToString().Trim());
        }
        private System.Data.DataTable GetTableGIAYDENGHI()
        {
            // EndEdit commits a cell still being edited, so that the check just ticked reaches the
            // bound DataTable before it is copied.
            dgr_Rut.EndEdit();
            //binding in datatable
            ((System.Data.DataTable)dgr_Rut.DataSource).AcceptChanges();
            System.Data.DataTable dt_rut = ((System.Data.DataTable)dgr_Rut.DataSource).Copy();
            System.Data.DataTable dt_datinhan = dt_rut.Clone();
            System.Collections.ArrayList arr_chon = new System.Collections.ArrayList();
            //lưu trữ các pr_key có trong số lệnh ghi
            foreach (DataGridViewRow r in dgr.Rows)
            {
                if (!arr_chon.Contains(r.Cells["PR_KEY"].Value))
                    arr_chon.Add(r.Cells["PR_KEY"].Value);
            }
            // Rows on the list that are unticked are kept with SODUTAMUNG "0". Rows on the list
            // that are ticked are kept with SODUTAMUNG normalized. Ticked rows not on the list are
            // kept with SO_TIEN "0". Unticked rows not on the list are dropped.
            foreach (DataRow r in dt_rut.Rows)
            {
                if (arr_chon.Contains(r["PR_KEY"]))//pr_key nằm trong bảng kê
                {
                    if (!(r["chon"] != DBNull.Value && Convert.ToBoolean(r["chon"])))//khong duoc chon
                    {
                        //bị bỏ chọn
                        DataRow o = dt_datinhan.NewRow();
                        o.ItemArray = r.ItemArray;
                        o["SODUTAMUNG"] = "0";
                        dt_datinhan.Rows.Add(o);
                        continue;
                    }
                    //bị chọn
                    DataRow o1 = dt_datinhan.NewRow();
                    o1.ItemArray = r.ItemArray;
                    o1["SODUTAMUNG"] = ConvertToStringNumber(o1["SODUTAMUNG"]);
                    dt_datinhan.Rows.Add(o1);

                }
                else if (r["chon"] != DBNull.Value && Convert.ToBoolean(r["chon"]))//duoc chon
                {
                    //o k nằm trong bảng kê
                    DataRow o = dt_datinhan.NewRow();
                    o.ItemArray = r.ItemArray;
                    o["SO_TIEN"] = "0";
                    o["SODUTAMUNG"] = ConvertToStringNumber(o["SODUTAMUNG"]);
                    dt_datinhan.Rows.Add(o);
                }
            }
            return dt_datinhan;
        }
        /// <summary>
        /// tương đương với dòng
        /// select a.* from A a left join B b
        /// </summary>
        /// <param name="dtCoAll"></param>
        /// <param name="dtNo"></param>
        /// <param name="tencotNO"></param>
        /// <param name="tencotCO"></param>
        /// <returns></returns>
        private System.Data.DataTable GetTBCO(System.Data.DataTable dtCoAll, System.Data.DataTable dtNo, string tencotNO, string tencotCO)
        {
            // Keeps the rows of dtCoAll whose tencotCO value, as a string, appears among the
            // non-null tencotNO values of dtNo. Row order and duplicates from dtCoAll are kept.
            // For example, NO values {"111"} and CO rows "111", "112", "111" return the two "111"
            // rows.
            System.Data.DataTable dttest = dtCoAll.Clone();
            System.Collections.ArrayList arrTKbooleanNO = new System.Collections.ArrayList();
            foreach (DataRow r in dtNo.Rows)
                if (r[tencotNO] != DBNull.Value && !arrTKbooleanNO.Contains(r[tencotNO].ToString()))
                    arrTKbooleanNO.Add(r[tencotNO].ToString());
            foreach (DataRow r in dtCoAll.Rows)
            {
                if (r[tencotCO] != DBNull.Value && arrTKbooleanNO.Contains(r[tencotCO].ToString()))
                {
                    object[] rowarr = r.ItemArray;
                    dttest.Rows.Add(rowarr);
                }
            }
            return dttest;
        }
        private void CheckAndShowForm(frmBX frmCheck)
        {
            // Closes the first open MDI child with the same Name, then opens the new instance.
            // This needs ParentForm to be an MDI parent.
            foreach (Form frm in this.ParentForm.MdiChildren)
            {
                if (frm.Name == frmCheck.Name)
                {
                    frm.Close();
                    break;
                }
            }
            frmCheck.frmParentDM = this.ParentForm;
            frmCheck.MdiParent = this.ParentForm;
            frmCheck.Show();
        }
        private DateTime getDateNgayBangKe(string strDieuKienLoc, string spr, int chiSo)
        {
            // The chosen part is parsed through an IFS2008_DateTextBox, so it must use the same
            // text format as the form's date boxes.
            string[] arrs = strDieuKienLoc.Split(new string[] { spr }, StringSplitOptions.None);
            if (arrs.Length < chiSo)
                throw new Exception("Dieu kien loc loi");
            string strNgayBK = arrs[chiSo];
            IFS2008_DateTextBox txtngaybk = new IFS2008_DateTextBox();
            txtngaybk.Text = strNgayBK;
            return txtngaybk.Date_DatabaseType;
        }
        /// <summary>
        /// Xú lý, bỏ các dong điều chỉnh: PR_KEY  strHeThongTable_HienTai
        /// Phương pháp: Chọn các row của bảng điều chỉnh không có trong hàng KEY dungchung 
        /// </summary>
        /// <param name="dtDChinh"></param>
        /// <param name="dtss"></param>
        private void removeDongDieuChinh(ref DataTable dtDChinh, DataTable dtss, string columnKey)
        {
            int i;
            // For each row of dtss, removes only the first row of dtDChinh whose columnKey value
            // is Equal to it. For example, dtDChinh keys 1, 1, 2 and dtss keys 1 leave 1, 2.
            // Values of different boxed types never match.
            foreach (DataRow rSLGOC in dtss.Rows)
            {
                for (i = 0; i < dtDChinh.Rows.Count; i++)
                {
                    if (dtDChinh.Rows[i][columnKey].Equals(rSLGOC[columnKey]))
                    {
                        dtDChinh.Rows.Remove(dtDChinh.Rows[i]);
                        break;
                    }
                }
            }
        }
        private DataTable GetTableNopTraKinhPhi()
        {
            
            DataTable dtReturn = null;
            string strDK_ngay = string.Empty;

            DateTime tungay_db;
            // The day is added before the empty check, so the cutoff is the day after the chosen
            // end date. For example, an end date of 31/12 gives NGAY_CTU < 1/1 of the next year.
            // An empty end date uses today with no day added.
            tungay_db = dtDenngay.Date_DatabaseType.AddDays(1);
            if (!dtDenngay.isTextNull)
                strDK_ngay += " \"NGAY_CTU\" < '" + tungay_db.Year + "/" + tungay_db.Month + "/" + tungay_db.Day + "'";
            else
                strDK_ngay += " \"NGAY_CTU\" <= '" + DateTime.Now.Year + "/" + DateTime.Now.Month + "/" + DateTime.Now.Day + "'";

            // The MA_NVU condition belongs to the ON clause of the DM_LOAIKHOAN left join. It
            // therefore controls only whether LOAI is filled and does not filter rows. DM_KMCP
            // supplies PARENT.
            string strselect = "select \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\", "
                + "\"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\",\"DIEN_GIAI\" ,\"TK_NO\",\"TK_CO\",\"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\", "
                        + "\"CHUA_DUYET\",'' as \"Da_Duyet\",\"NVON_NO\", \"CHUONG_NO\",\"LOAIKHOAN_NO\",\"NTN_NO\",\"KMCP_NO\",\"CHUONG_CO\","
                        + "\"LOAIKHOAN_CO\",\"NTN_CO\", \"KMCP_CO\",\"DTTH_CO\",\"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",\"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\", \"SO_HDON\",\"NGAY_HDON\" "
                        + "from \"VW_SLGOC\" "
                        + " left join \"DM_KMCP\" on \"VW_SLGOC\".\"KMCP_NO\" = \"DM_KMCP\".\"MA_KMCP\" "
                        + " left join \"DM_LOAIKHOAN\"  on \"VW_SLGOC\".\"LOAIKHOAN_NO\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" "
                        + " and (\"MA_NVU\" ~ '^KB4.2*')" + System.Environment.NewLine;

            // Rows run from 1 January of the report year up to the end-date cutoff set above, and
            // then the account-code condition is appended.
            strselect += " where 1=1 and \"NGAY_CTU\" >= '1/1/" + m_strNamBC + "' and " + strDK_ngay;
           
            string strDK_toan_bo_noptratamung = GetStringDK_TinhNoptraTheoKB();
            strselect += strDK_toan_bo_noptratamung + System.Environment.NewLine;
            strselect += " and -- NOP TRA KINH PHI = TIEN MAT" + System.Environment.NewLine;
            // Each of LOAIPHIEU_NN types 9, 10, 12 and 13 stores comma-separated lists that are
            // used as regular expressions. A row qualifies when both TK_NO and TK_CO match the
            // lists of the same type. All four groups are ORed inside one pair of parentheses,
            // which closes the statement.
            strselect += " ((\"TK_NO\" ~      any(string_to_array((SELECT \"TK_NO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=9),',')) "
                + " AND \"TK_CO\" ~     any(string_to_array((SELECT \"TK_CO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=9),',')))" + System.Environment.NewLine;
            strselect += " OR -- NOP TRA KINH PHI = CHUYEN KHOAN " + System.Environment.NewLine;
            strselect += " (\"TK_NO\" ~      any(string_to_array((SELECT \"TK_NO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=10),',')) "
                + " AND \"TK_CO\" ~      any(string_to_array((SELECT \"TK_CO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=10),',')))" + System.Environment.NewLine;
            strselect += " OR -- NOP TRA VON DAU TU = TIEN MAT " + System.Environment.NewLine;
            strselect += " (\"TK_NO\" ~      any(string_to_array((SELECT \"TK_NO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=12),',')) "
                + " AND \"TK_CO\" ~      any(string_to_array((SELECT \"TK_CO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=12),',')))" + System.Environment.NewLine;
            strselect += " OR -- NOP TRA VON DAU TU = CHUYEN KHOAN " + System.Environment.NewLine;
            strselect += " (\"TK_NO\" ~      any(string_to_array((SELECT \"TK_NO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=13),',')) "
                + " AND \"TK_CO\" ~      any(string_to_array((SELECT \"TK_CO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=13),','))));";
            dtReturn = m_getData.GetDataTableBySql(strselect);
            return dtReturn;
        }

        private string GetStringDK_TinhNoptraTheoKB()
        {
            // The text of txtNVU__TEN_NVU counts only by whether it contains "KB2". If it does,
            // codes starting with KB2 are included.
            string torank = txtNVU__TEN_NVU.Text.Trim();
            string strNoptrarieng = txtMA_NVU_NOPTRA.Text.Trim();
            string strReturn = string.Empty;
            // An empty repayment box is replaced by the pattern "abcxyz". Non-empty text is split
            // on commas, and each item is used as a regex against MA_NVU.
            if (strNoptrarieng == string.Empty)
                strNoptrarieng = "abcxyz";
            if (!torank.Contains("KB2"))
                torank = "abcxyz";
            else
                torank = "KB2";
            // Builds " and (MA_NVU matches any listed pattern or starts with torank)". For
            // example, "KB3.1" in the repayment box with "KB2.1,KB3" in the other box gives
            // patterns {KB3.1} or '^KB2.*'. Single quotes are doubled, and torank can only be
            // "KB2" or "abcxyz".
            strReturn += " and (\"MA_NVU\" ~  any(string_to_array('" + strNoptrarieng.Replace("'", "''") + "',',')) or \"MA_NVU\" ~ '^" + torank + ".*')" + System.Environment.NewLine;
            return strReturn;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when disposing is true, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
