/*
 * Checks the filter typed for an advance-payment listing, builds the SQL conditions from it, and
 * fills the form's grids and totals for the chosen listing. checkValidateInput must pass before
 * strwhere_no turns the same text boxes into AND clauses. The mode radios (SLGOC or SODU_DKY)
 * drive the shared table_name field and column names that both the listing queries and the filter
 * use. Picking or loading a listing calls getDieukienloc, which refills the boxes and then decides
 * which printed request forms (C2-03, C3-02) are offered.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using IFS2008_Util;
using IFS2008_DataAccess;
using IFS2008_Controls;

namespace BRISANEX
{
    public partial class frmSLGOC : frmParent
    {
        #region BienSLGOC

        /// <summary>
        /// Index into arrTxtMa of the code box that frm_SelectedIDs fills when a picker returns; it
        /// starts at the first box.
        /// </summary>
        private int indexCurBtnSearch = 0;


        #endregion

        #region Validate Input
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure: it shows one message,
        /// puts focus on the faulty box and returns false. It returns true only when every check
        /// passes. The regex results are computed up front on trimmed text, so each later check
        /// only reads a flag.
        /// </summary>
        private bool checkValidateInput()
        {
            // One or more codes of capital letters or digits, separated by commas with no spaces:
            // "111,222" matches, while "65 01" and "111," do not.
            string _pattern_TINH = "^[A-Z0-9]+(,[A-Z0-9]+)*$";
            bool _MA_TK = Regex.IsMatch(txtDM_TK__MA_TK.Text.Trim(), _pattern_TINH);
            bool _MA_TK_NO = Regex.IsMatch(txtSLGOC__TK_NO.Text.Trim(), _pattern_TINH);
            bool _MA_NGUONVON = Regex.IsMatch(txtDM_NVON__MA_NVON.Text.Trim(), _pattern_TINH);
            bool _MA_CHUONG = Regex.IsMatch(txtDM_CHUONG__MA_CHUONG.Text.Trim(), _pattern_TINH);
            // Budget-type codes must come as pairs joined by a dot, for example "460.463,460.464";
            // strwhereLK relies on this dot being present.
            bool _MA_LOAIKHOAN = Regex.IsMatch(txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim(), "^[A-Z0-9]+\\.[A-Z0-9]+(,[A-Z0-9]+\\.[A-Z0-9]+)*$");
            bool _MA_DUAN = Regex.IsMatch(txtDM_DUAN__MA_DUAN.Text.Trim(), _pattern_TINH);
            bool _MA_KMCP = Regex.IsMatch(txtDM_KMCP__MA_KMCP.Text.Trim(), _pattern_TINH);

            // The bảng kê date is required only while a new listing is being created.
            if ((action.Equals("themmoi") && dtSLGOC__NGAY_BKKB.isTextNull) == true)
            {
                alert.showDialog("Chưa có ngày bảng kê", alertStyle.warning);
                return false;
            }

            // The date range is compared only when both ends are filled, and the check fires only
            // when CompareTo returns 1, so equal dates pass.
            if ((dtTungay.isTextNull == false && dtDenngay.isTextNull == false))
            {
                if (dtTungay.Date_DatabaseType.CompareTo(dtDenngay.Date_DatabaseType) == 1)
                {
                    alert.showDialog("Từ ngày phải nhỏ hơn < đến ngày", alertStyle.warning);
                    return false;
                }
            }

            #region Nghiệp vụ tạm ứng (yêu cầu bắt buộc - nên nhất thiết phải nằm ở trên cùng)
            if (txtNVU__TEN_NVU.Text.Trim().Equals(""))
            {
                alert.showDialog("Nghiệp vụ tạm ứng chưa nhập", alertStyle.error);
                txtNVU__TEN_NVU.Focus();
                txtNVU__TEN_NVU.Select();
                return false;
            }

            // Only the row count matters, hence the empty select list. Quotes are doubled before
            // the text goes into the IN list, and one known code among several listed is enough to
            // pass.
            if (m_getData.GetColAsArrayList(" select '' from \"DM_NVU\" " +
                                      " where \"MA_NVU\" in (" + CSupportMethod.convertStSearch(txtNVU__TEN_NVU.Text.Trim().Replace("'", "''")) + ") ").Count == 0)
            {
                alert.showDialog("Mã nghiệp vụ tạm ứng không tồn tại", alertStyle.error);
                txtNVU__TEN_NVU.Focus();
                txtNVU__TEN_NVU.Select();
                return false;
            }
            #endregion

            #region Kiểm tra Tài khoản tạm ứng
            // The advance account is required only in SLGOC mode; in SODU_DKY mode _typeUse hides
            // its panel.
            if (rd_SLGOC.Checked == true)
            {
                // Tai khoan tam ung la tk 46*,441*,336* 
                if (txtDM_TK__MA_TK.Text.Trim().Equals(""))
                {
                    alert.showDialog("Tài khoản tạm ứng chưa nhập", alertStyle.error);
                    txtDM_TK__MA_TK.Focus();
                    txtDM_TK__MA_TK.Select();
                    return false;
                }
                if (_MA_TK == false)
                {
                    alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.warning);
                    txtDM_TK__MA_TK.Focus();
                    txtDM_TK__MA_TK.Select();
                    return false;
                }

                // The existence check below runs only when check_KB1 returns false.
                if (check_KB1() == false)
                {
                    // Fetches the catalogue accounts that match the typed codes and start with 46,
                    // 441 or 336. Each comma-separated entry must then appear exactly in that
                    // list, so "111" fails even though it exists in DM_TK.
                    string sql = " select \"MA_TK\" from \"DM_TK\" where \"MA_TK\" ~ '" + CSupportMethod.convertStSearchV2(txtDM_TK__MA_TK.Text.Trim()) + "' and \"MA_TK\" ~ '^46.*|^441.*|^336.*' ";
                    string[] arrTK_TU = txtDM_TK__MA_TK.Text.Split(',');
                    ArrayList arr = m_getData.GetColAsArrayList(sql);
                    for (int i = 0; i < arrTK_TU.Length; i++)
                    {
                        if (arr.Contains(arrTK_TU[i]) == false)
                        {
                            alert.showDialog("Có mã tài khoản tạm ứng  không tồn tại", alertStyle.error);
                            txtDM_TK__MA_TK.Focus();
                            txtDM_TK__MA_TK.Select();
                            return false;
                        }
                    }
                }
            }
            #endregion

            #region Kiểm tra Tài khoản chi tạm ứng

            // The spending account is required in both modes.
            if (txtSLGOC__TK_NO.Text.Trim().Equals(""))
            {
                alert.showDialog("Tài khoản chi tạm ứng chưa nhập", alertStyle.error);
                txtSLGOC__TK_NO.Focus();
                txtSLGOC__TK_NO.Select();
                return false;
            }
            if (_MA_TK_NO == false)
            {
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.warning);
                txtSLGOC__TK_NO.Focus();
                txtSLGOC__TK_NO.Select();
                return false;
            }
            // Under SQL precedence the SPLITS = false test binds only to the 24% branch, so this
            // accepts any catalogue account starting with 6 and any account starting with 24 whose
            // SPLITS is false. An entry such as "6699" that is not in DM_TK fails the loop below.
            string sqlTKChi = " select \"MA_TK\" from \"DM_TK\" where  (\"MA_TK\" like '6%' or \"MA_TK\" like '24%' and \"SPLITS\" = false)  and \"MA_TK\" ~ '" + CSupportMethod.convertStSearchV2(txtSLGOC__TK_NO.Text.Trim()) + "' ";
            string[] arrTK_CHI_TU = txtSLGOC__TK_NO.Text.Split(',');
            ArrayList arrTK_CHI = m_getData.GetColAsArrayList(sqlTKChi);
            for (int i = 0; i < arrTK_CHI_TU.Length; i++)
            {
                if (arrTK_CHI.Contains(arrTK_CHI_TU[i]) == false)
                {
                    alert.showDialog("Có mã tài khoản chi tạm ứng  không tồn tại", alertStyle.error);
                    txtSLGOC__TK_NO.Focus();
                    txtSLGOC__TK_NO.Select();
                    return false;
                }
            }

            #endregion

            #region Other
            // Each optional filter below is checked for format only when it is filled, and it is
            // not looked up in the database.
            if (txtDM_NVON__MA_NVON.Text.Trim().Equals("") == false && _MA_NGUONVON == false)
            {
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.warning);
                txtDM_NVON__MA_NVON.Focus();
                txtDM_NVON__MA_NVON.Select();
                return false;
            }

            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Equals("") == false && _MA_CHUONG == false)
            {
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.warning);
                txtDM_CHUONG__MA_CHUONG.Focus();
                txtDM_CHUONG__MA_CHUONG.Select();
                return false;
            }

            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Equals("") == false && _MA_LOAIKHOAN == false)
            {
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 11.12,22.2,3.33 ).", alertStyle.warning);
                txtDM_LOAIKHOAN__MA_LOAIKHOAN.Focus();
                txtDM_LOAIKHOAN__MA_LOAIKHOAN.Select();
                return false;
            }

            if (txtDM_DUAN__MA_DUAN.Text.Trim().Equals("") == false && _MA_DUAN == false)
            {
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.warning);
                txtDM_DUAN__MA_DUAN.Focus();
                txtDM_DUAN__MA_DUAN.Select();
                return false;
            }
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Equals("") == false && _MA_KMCP == false)
            {
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.warning);
                txtDM_KMCP__MA_KMCP.Focus();
                txtDM_KMCP__MA_KMCP.Select();
                return false;
            }
            #endregion valid

            return true;
        }
        #endregion valid

        #region change_rd
        /// <summary>
        /// Keeps the two radio pairs in step: "checkcondition" copies the filter-tab choice onto
        /// the listing-tab radios, and any other value copies the other way. It then applies the
        /// mode and reloads the listing grid with -1, so the first listing gets ticked.
        /// </summary>
        private void _checkChange_rd(string _type)
        {
            if (_type.Equals("checkcondition"))
            {
                rd_List_SODU.Checked = rd_SODU_DKY.Checked;
                rd_List_SLGOC.Checked = rd_SLGOC.Checked;
                if (rd_SLGOC.Checked == true)
                {
                    _typeUse("SLGOC");
                }
                else
                {
                    _typeUse("SODU");
                }
            }
            else
            {
                rd_SODU_DKY.Checked = rd_List_SODU.Checked;
                rd_SLGOC.Checked = rd_List_SLGOC.Checked;
                if (rd_List_SLGOC.Checked == true)
                {
                    _typeUse("SLGOC");
                }
                else
                {
                    _typeUse("SODU");
                }
            }
            loadDgr_SLGOC__SO_BKKB(-1);
        }
        #endregion

        /*
         type = SLGOC or SODU
         */
        #region _typeUse
        private void _typeUse(string _type)
        {
            // Sets table_name, which loadDgr_SLGOC__SO_BKKB and getDieukienloc read later. In
            // SODU_DKY mode the spending-account panel moves into the hidden advance-account
            // panel's place, so no gap is left.
            if ("SLGOC".Equals(_type))
            {
                pn_TK_TU.Visible = true;
                pn_TK_CHI_TU.Location = new Point(5, 156);
                btnContinue_to_tab3.Enabled = true;
                table_name = "SLGOC";
            }
            else
            {
                pn_TK_TU.Visible = false;
                pn_TK_CHI_TU.Location = pn_TK_TU.Location;
                btnContinue_to_tab3.Enabled = true;
                table_name = "SODU_DKY";
            }
        }
        #endregion	

        #region btnContinue_to_tab3_Click
        /// <summary>
        /// Totals the vouchers grid into the request boxes, reading amounts as text with separators
        /// removed; empty cells are skipped.
        /// </summary>
        private void binText()
        {
            decimal sum = 0;
            decimal soChuaDuyet = 0;
            decimal soDaDuyet = 0;

            if (rd_SLGOC.Checked == true)
            {
                for (int i = 0; i < dgr.RowCount; i++)
                {
                    if (!dgr["SO_TIEN", i].Value.ToString().Trim().Equals(""))
                    {
                        sum = sum + Convert.ToDecimal(CSupportMethod.removeSepaNumber(dgr["SO_TIEN", i].Value.ToString()));
                    }
                    if (!dgr["CHUA_DUYET", i].Value.ToString().Trim().Equals(""))
                    {
                        soChuaDuyet += Convert.ToDecimal(CSupportMethod.removeSepaNumber(dgr["CHUA_DUYET", i].Value.ToString()));
                    }
                    // soDaDuyet is reset at each approved row to the running total minus the
                    // running unapproved amount, so the last approved row decides it. Rows A (1
                    // 000, approved) and B (500, 200 unapproved, not approved) give 1 000; if B
                    // were approved it would give 1 500 − 200 = 1 300.
                    if (dgr["DUYET_TTKB", i].Value.ToString().Equals(true.ToString()))
                    {
                        soDaDuyet = sum - soChuaDuyet;
                    }
                }
                txtSOChuaDuyet.Visible = false;
                txtSoDaDuyet.Visible = true;
                txtDeNghiTT._IsDecimal = false;
                txtDeNghiTT.Value = sum;
                txtSOChuaDuyet.Value = soChuaDuyet;
                txtSoDaDuyet.Value = soDaDuyet;
                // The approval-date panel appears only for an existing listing.
                if (!action.Equals("themmoi"))
                {
                    Pn_NGAY_TTKB.Visible = true;
                }
                else Pn_NGAY_TTKB.Visible = false;
                // Moves the sub-item column right after the debit account in the display.
                dgr.Columns["KMCP_NO"].DisplayIndex = dgr.Columns["TK_NO"].DisplayIndex + 1;
            }
            else
            {
                for (int i = 0; i < dgr.RowCount; i++)
                {
                    if (!dgr["SO_TIEN", i].Value.ToString().Trim().Equals(""))
                    {
                        sum = sum + Convert.ToDecimal(CSupportMethod.removeSepaNumber(dgr["SO_TIEN", i].Value.ToString()));
                    }
                }
                txtDeNghiTT._IsDecimal = false;
                txtDeNghiTT.Value = sum;
                txtSOChuaDuyet.Visible = false;
                txtSoDaDuyet.Visible = false;
            }
        }

        /// <summary>
        /// Fills the listings grid with one row per listing number of the report year, built from
        /// DIEUKIEN_LOC. The row whose number equals _sobk is ticked; -1 matches none and instead
        /// ticks the first row below.
        /// </summary>
        private void loadDgr_SLGOC__SO_BKKB(int _sobk)
        {
            #region laySLGOC

            // SO_BKKB is stored as text and converted with to_number, so ordering is numeric ("9"
            // before "10") and is limited to six digits.
            string sql = " select distinct to_number(\"SO_BKKB\",'999999')  as \"SO_BKKB\"," +
                          "to_char(\"NGAY_BKKB\",'dd/MM/yyyy') as \"NGAY_BKKB\",\"DIEUKIEN_LOC\"," +
                          "to_char(\"NGAY_TTKB\",'dd/mm/yyyy') as \"NGAY_TTKB\" from \"" + table_name + "\" "
                          + " where \"SO_BKKB\" is not null and \"SO_BKKB\" <> '' ";
            // SLGOC listings are filtered by the voucher year, while opening balances are filtered
            // by NAM, and for them table_name is forced to SODU_DKY.
            if (rd_List_SLGOC.Checked == true)
            {
                sql += "and date_part('Year',\"NGAY_CTU\") = '" + m_strNamBC + "'";
            }
            else
            {
                table_name = "SODU_DKY";
                sql += "and \"NAM\" = '" + m_strNamBC + "'";
            }
            sql += "  and \"DIEUKIEN_LOC\" is not null order by to_number(\"SO_BKKB\",'999999')  ";
            DataTable _dt = m_getData.GetDataTableBySql(sql);
            DataTable _dt2 = new DataTable();
            _dt2.Columns.Add("CHON", typeof(bool));
            _dt2.Columns.Add("SO_BKKB", typeof(int));
            _dt2.Columns.Add("NGAY_BKKB");
            _dt2.Columns.Add("DIEN_GIAI");
            _dt2.Columns.Add("NGAY_TTKB");
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                System.Data.DataRow drAddRow = _dt2.NewRow();
                if (_sobk.ToString().Equals(_dt.Rows[i]["SO_BKKB"].ToString()))
                {
                    drAddRow[0] = true;
                }
                else
                {
                    drAddRow[0] = false;
                }
                drAddRow[1] = _dt.Rows[i][0];
                drAddRow[2] = _dt.Rows[i][1];
                if (_dt.Rows[i][2].ToString().Split('@')[11].Trim().Equals("-"))
                {
                    drAddRow[3] = "";
                }
                else
                {
                    drAddRow[3] = _dt.Rows[i][2].ToString().Split('@')[11];
                }
                drAddRow[4] = _dt.Rows[i]["NGAY_TTKB"].ToString();
                _dt2.Rows.Add(drAddRow);
            }
            dgrSoBangKe.DataSource = _dt2;
            // Column 2 (NGAY_BKKB) stays hidden.
            dgrSoBangKe.Columns[2].Visible = false;
            // Only the CHON tick column is editable.
            for (int i = 0; i < dgrSoBangKe.Columns.Count; i++)
            {
                if (i != 0)
                {
                    dgrSoBangKe.Columns[i].ReadOnly = true;
                }
            }
            // The update and delete buttons work only when at least one listing exists.
            if (_dt2.Rows.Count > 0)
            {
                btnUpdateNull.Enabled = true;
                btnUpdate.Enabled = true;
            }
            else
            {
                btnUpdateNull.Enabled = false;
                btnUpdate.Enabled = false;
            }
            // MAC DINH CHUA CHON LUA
            if (_sobk == -1 && dgrSoBangKe.Rows.Count > 0)
            {
                // Ticks the first listing in the bound table itself and loads its saved filter
                // into the boxes.
                DataTable dt = (DataTable)dgrSoBangKe.DataSource;
                dt.Rows[0][0] = true;
                dgrSoBangKe.Refresh();
                getDieukienloc(Convert.ToInt32(dgrSoBangKe["SO_BKKB", 0].Value));
            }
            #endregion
        }
        #endregion

        #region getDieukienloc
        /// <summary>
        /// Reads the saved filter of listing soBK for the report year from table_name and hands the
        /// first value found to binDIEUKIEN_LOC. The request-form radios are re-evaluated even when
        /// nothing is found.
        /// </summary>
        private void getDieukienloc(int soBK)
        {
            string sql = " select distinct \"DIEUKIEN_LOC\" from \"" + table_name + "\" where \"SO_BKKB\" = '" + soBK + "' ";
            sql += " and \"DIEUKIEN_LOC\" <>'' and \"DIEUKIEN_LOC\" is not null ";
            if (rd_List_SLGOC.Checked == true)
            {
                sql += "and date_part('year', \"NGAY_CTU\") = " + m_strNamBC;
            }
            else
            {
                sql += "and \"NAM\" = " + m_strNamBC;
            }
            ArrayList _arr = m_getData.GetColAsArrayList(sql);
            if (_arr.Count > 0)
            {
                binDIEUKIEN_LOC(_arr[0].ToString());
            }
            checkHienThiRadioGiayDeNghiKhiTaoMoi();
        }

        #endregion

        #region frm_SelectedIDs
        /// <summary>
        /// phương thức lấy giá trị trả về và đưa vào textbox
        /// </summary>
        /// <param name="SelectedIDs">Giá trị cần lấy</param>
        /// 
        private void frm_SelectedIDs(ArrayList SelectedIDs)
        {
            // Writes what a picker returned into the box at indexCurBtnSearch. Several codes are
            // joined with commas, so [336, 441] becomes "336,441", the form the validator expects;
            // an empty result clears the box.
            if (SelectedIDs.Count == 1)
            {
                ((TextBox)arrTxtMa[indexCurBtnSearch]).Text = SelectedIDs[0].ToString();
            }
            else if (SelectedIDs.Count > 1)
            {
                string strSelectedIDs = "";
                for (int i = 0; i < SelectedIDs.Count; i++)
                {
                    strSelectedIDs += SelectedIDs[i].ToString() + ",";
                }
                if (strSelectedIDs.EndsWith(","))
                {
                    strSelectedIDs = strSelectedIDs.Remove(strSelectedIDs.Length - 1);
                }
                ((TextBox)arrTxtMa[indexCurBtnSearch]).Text = strSelectedIDs;
            }
            else
            {
                ((TextBox)arrTxtMa[indexCurBtnSearch]).Text = "";
            }
        }
        #endregion

        #region checkHienThiRadioGiayDeNghiKhiTaoMoi
        // Tam ung 461,336 ,441,661,24
        private void checkHienThiRadioGiayDeNghiKhiTaoMoi()
        {
            // Both radios start hidden and are shown by the rules below; when both account boxes
            // are empty, both are offered.
            rd_Giay_DNTTTU_C203.Visible = false;
            rd_Giay_DNTTTU_C302.Visible = false;
            if (txtDM_TK__MA_TK.Text.Trim().Length == 0 && txtSLGOC__TK_NO.Text.Trim().Length == 0)
            {
                rd_Giay_DNTTTU_C203.Visible = true;
                rd_Giay_DNTTTU_C302.Visible = true;
            }

            string[] arr_tk_tu = txtDM_TK__MA_TK.Text.Split(',');
            string[] arr_tk_chi = txtSLGOC__TK_NO.Text.Split(',');
            string tk = "";

            // Matching uses Contains, so any code holding "461" (for example 4612) shows C2-03.
            // "462" and "662" show both forms, and the bare account "336" also shows both.
            for (int i = 0; i < arr_tk_tu.Length; i++)
            {
                tk = arr_tk_tu[i].ToString();
                // Giay de nghi TTTU mau C203
                if (tk.Contains("461") || tk.Contains("3364") || tk.Contains("3362") || tk.Contains("3365") || tk.Contains("465") || tk.Contains("462")) { rd_Giay_DNTTTU_C203.Visible = true; }
                // Giay de nghi TTTU mau C302
                if (tk.Contains("462") || tk.Contains("662") || tk.Contains("3363") || tk.Contains("441")) { rd_Giay_DNTTTU_C302.Visible = true; }
                if (tk.Equals("336")) { rd_Giay_DNTTTU_C203.Visible = true; rd_Giay_DNTTTU_C302.Visible = true; }
            }
            // Spending accounts holding 661 or 635 add C2-03, 241 adds C3-02, and 662 adds both;
            // with 441 and 241 alone, only C3-02 is offered.
            for (int i = 0; i < arr_tk_chi.Length; i++)
            {
                tk = arr_tk_chi[i].ToString();
                // Giay de nghi TTTU mau C203
                if (tk.Contains("661") || (tk.Contains("635") || tk.Contains("662"))) { rd_Giay_DNTTTU_C203.Visible = true; }
                // Giay de nghi TTTU mau C302
                if (tk.Contains("662") || tk.Contains("241")) { rd_Giay_DNTTTU_C302.Visible = true; }
            }
            SetCheckGiayDUYET();
        }

        /// <summary>
        /// Ticks one of the visible request radios, preferring C2-03, and lays them out; if neither
        /// is visible, the print group is hidden.
        /// </summary>
        private void SetCheckGiayDUYET()
        {
            GroupBoxPrint.Visible = true;
            GroupBoxPrint.Enabled = true;
            if (rd_Giay_DNTTTU_C302.Visible == true && rd_Giay_DNTTTU_C203.Visible == true)
            {
                rd_Giay_DNTTTU_C203.Checked = true;
                // Back beside C203, where a listing with C3-02 alone may have moved it.
                rd_Giay_DNTTTU_C302.Location = new Point(rd_Giay_DNTTTU_C203.Right + 10, rd_Giay_DNTTTU_C203.Top);
            }
            else
            {
                if (rd_Giay_DNTTTU_C302.Visible == true)
                {
                    // C3-02 alone takes C2-03's position, so no gap is left.
                    rd_Giay_DNTTTU_C302.Checked = true;
                    rd_Giay_DNTTTU_C302.Location = rd_Giay_DNTTTU_C203.Location;
                }
                else
                {
                    if (rd_Giay_DNTTTU_C203.Visible == true)
                    {
                        rd_Giay_DNTTTU_C203.Checked = true;
                    }
                    else
                    {
                        if (rd_Giay_DNTTTU_C302.Visible == false && rd_Giay_DNTTTU_C203.Visible == false)
                        {
                            GroupBoxPrint.Visible = false;
                        }
                    }
                }
            }
        }
        #endregion

        #region getSoBKFromDgr
        /// <summary>
        /// Returns the number of the first ticked listing, or -1 when none is ticked. The grid's
        /// DataSource must already be the table built by loadDgr_SLGOC__SO_BKKB.
        /// </summary>
        private int getSoBKFromDgr()
        {
            int sobk = -1;
            DataTable _dt = (DataTable)dgrSoBangKe.DataSource;
            DataRow[] _dr = _dt.Select(" CHON = True ");
            if (_dr.Length > 0)
            {
                sobk = Convert.ToInt32(_dr[0]["SO_BKKB"]);
            }
            return sobk;
        }
        #endregion

        /// <summary>
        /// Looks the date up in SLGOC only and falls back to the current time when the listing
        /// number is not found.
        /// </summary>
        private DateTime getDateFromSoBK(string soBk)
        {
            ArrayList arr = null;
            arr = m_getData.GetColAsArrayList("select \"NGAY_BKKB\" from \"SLGOC\"  where \"SO_BKKB\" = '" + (soBk == null ? soBk : soBk.Replace("'", "''")) + "' limit 1 ");
            if (arr.Count > 0)
            {
                return Convert.ToDateTime(arr[0]);
            }
            return DateTime.Now;
        }
        #region strwhereLK
        /// <summary>
        /// Keeps only the part after the dot of each budget-type pair and quotes it for an IN list:
        /// "460.463,460.464" gives "'463','464'". An entry without a dot would throw.
        /// </summary>
        private string strwhereLK()
        {
            string[] str_loaikhoan = txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Split(',');
            string lk = "";
            if (str_loaikhoan.Length > 0)
            {
                for (int i = 0; i < str_loaikhoan.Length; i++)
                {
                    lk = lk + "'" + str_loaikhoan[i].Split('.')[1].Replace("'", "''") + "',";
                }
                lk = lk.TrimEnd(',');
            }
            else
            {
                lk = lk + "'" + txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Split('.')[1].Replace("'", "''") + "'";
            }
            return lk;
        }
        #endregion

        /// <summary>
        /// Appends one AND condition to strwhere for each filled box, using the SLGOC or SODU_DKY
        /// column names.
        /// </summary>
        private string strwhere_no(string strwhere)
        {
            #region declare parameter
            string chuong, nguonvon, loaikhoan, kmcp, duan;
            bool check_kb1 = check_KB1();
            #endregion

            #region
            if (txtNVU__TEN_NVU.Text.Trim().Length != 0)
            {
                // A KB1 business code also lets through rows with an empty MA_NVU.
                if (txtNVU__TEN_NVU.Text.Contains("KB1"))
                {
                    strwhere += " and (\"MA_NVU\" ~ '" + CSupportMethod.convertStSearchV2(txtNVU__TEN_NVU.Text.Trim().Replace("'", "''")) + "' or \"MA_NVU\" = '' )";
                }
                else
                {
                    strwhere += " and \"MA_NVU\" ~ '" + CSupportMethod.convertStSearchV2(txtNVU__TEN_NVU.Text.Trim().Replace("'", "''")) + "'";
                }
            }
            else
            {
                // With no business code given, the filter falls back to every DM_NVU code whose
                // SPLITS is true; if there are none, no condition is added.
                ArrayList arr = m_getData.GetColAsArrayList("select \"MA_NVU\" from \"DM_NVU\" where \"SPLITS\" = true");
                string strArr = "";
                for (int i = 0; i < arr.Count; i++)
                {
                    if (i != arr.Count - 1)
                    {
                        strArr += arr[i].ToString() + ",";
                    }
                    else
                    {
                        strArr += arr[i].ToString();
                    }
                }
                if (!strArr.Equals(""))
                {
                    strwhere += " and \"MA_NVU\" ~ '" + CSupportMethod.convertStSearchV2(strArr) + "' ";
                }
            }
            if (rd_SLGOC.Checked == true)
            {
                chuong = "CHUONG_NO";
                nguonvon = "NVON_NO";
                loaikhoan = "LOAIKHOAN_NO";
                kmcp = "KMCP_NO";
                duan = "DUAN_NO";
            }
            else
            {
                chuong = "MA_CHUONG";
                nguonvon = "MA_NVON";
                // The embedded quote qualifies the column once it is wrapped in quotes below,
                // producing "SODU_DKY"."MA_LOAIKHOAN".
                loaikhoan = "SODU_DKY\".\"MA_LOAIKHOAN";
                kmcp = "SODU_DKY\".\"MA_KMCP";
                duan = "MA_DUAN";
            }

            if (txtSLGOC__TK_NO.Text.Trim().Length > 0)
            {
                if (rd_SLGOC.Checked == true)
                {
                    strwhere += " and \"TK_NO\" ~ '" + CSupportMethod.convertStSearchV2(txtSLGOC__TK_NO.Text.Trim().Replace("'", "''")) + "' ";
                }
                else
                {
                    strwhere += " and \"MA_TK\" ~ '" + CSupportMethod.convertStSearchV2(txtSLGOC__TK_NO.Text.Trim().Replace("'", "''")) + "' ";
                }
            }
            else if (txtSLGOC__TK_NO.Text.Trim().Length == 0)
            {
                if (rd_SLGOC.Checked == true)
                {
                    // With an empty spending box, SLGOC accepts accounts starting with 6 or 24
                    // whose SPLITS is false, while SODU_DKY accepts only those starting with 6.
                    strwhere += " and \"TK_NO\" in ( select \"MA_TK\" from \"DM_TK\" where (\"MA_TK\" like '6%' or \"MA_TK\" like '24%') and \"SPLITS\" = false ) ";
                }
                else
                {
                    strwhere += " and \"MA_TK\" in ( select \"MA_TK\" from \"DM_TK\" where \"MA_TK\" like '6%' and \"SPLITS\" = false ) ";
                }
            }
            if (txtDM_NVON__MA_NVON.Text.Trim().Length > 0)
            {
                strwhere += " and \"" + nguonvon + "\" ~ '" + CSupportMethod.convertStSearchV2(txtDM_NVON__MA_NVON.Text.Trim().Replace("'", "''")) + "'";
            }
            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Length > 0)
            {
                strwhere += " and \"" + chuong + "\" ~ '" + CSupportMethod.convertStSearchV2(txtDM_CHUONG__MA_CHUONG.Text.Trim().Replace("'", "''")) + "'";
            }
            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Length > 0)
            {

                // Only the item part of each pair is compared, so "460.463" selects rows whose
                // code is 463.
                strwhere += " and  \"" + loaikhoan + "\" in (" + strwhereLK() + ")";
            }
            if (txtDM_DUAN__MA_DUAN.Text.Trim().Length > 0)
            {
                strwhere += " and  \"" + duan + "\" ~ '" + CSupportMethod.convertStSearchV2(txtDM_DUAN__MA_DUAN.Text.Trim().Replace("'", "''")) + "'";
            }
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Length > 0)
            {
                // A sub-item matches directly, or through any DM_KMCP entry with SPLITS false
                // whose PARENT matches the typed code.
                strwhere += " and ( \"" + kmcp + "\" ~ '" + CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim().Replace("'", "''")) + "'";
                strwhere += " or \"" + kmcp + "\" in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"PARENT\"  ~ '" + CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim().Replace("'", "''")) + "') )";
            }
            return strwhere;
            #endregion
        }
    }
}
