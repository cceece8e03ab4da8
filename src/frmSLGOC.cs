/*
 * Runs a Windows Forms screen that builds, reviews and deletes numbered listings over SLGOC or
 * SODU_DKY rows, spread across tabs. tabPage0 lists existing listing numbers in dgrSoBangKe, where
 * only one can be checked at a time and checking one loads its saved filter. tabPage1 holds filter
 * text boxes whose codes are checked against tviewMa and picked through a lookup dialog built from
 * a per-box SQL query. btnContinue_Click binds dgr and moves to tabPage2, and btnUpdateNull_Click
 * deletes a listing. The parallel lists arrTxtMa and arrBtnSearch, together with
 * indexCurBtnSearch, action and soBK, link these handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using DynamicReport;

using IFS2008_Controls;
using IFS2008_DataAccess;
using IFS2008_Util;
using System.Security.Cryptography.X509Certificates;

namespace BRISANEX
{
	public partial class frmSLGOC : frmParent
	{
       
		#region " Declare"
        /// <summary>
        /// Paired by position with arrBtnSearch. txtMa_KeyDown finds a text box's index here and
        /// opens the button at the same index in arrBtnSearch. btnSearch_MA_Click reads the text
        /// box at the clicked button's index. Both lists must therefore be filled in the same
        /// order.
        /// </summary>
        ArrayList arrTxtMa = new ArrayList();
        ArrayList arrBtnSearch = new ArrayList();
		/// <summary>
		/// btnContinue_Click and btnPrevious_Click compare this with "themmoi" and
		/// "chonbangkeculan1" to decide whether to rebind dgr and which tab to return to.
		/// </summary>
		private string action="";
		private bool m_blSuDungPhieuMoi; 
		/// <summary>
		/// Read right after binGrid in btnContinue_Click. A value of 0 keeps the user on the
		/// current tab and shows a "no data" message.
		/// </summary>
		private int checkCountRecod = 0;
        private int NumberRecodeChecked = 9;
		private string seperator=m_strSepaNumber;
		private System.Data.DataTable tblFilter_Co = new System.Data.DataTable();
		private System.Data.DataTable tblFilter_Co1 = null;
		private System.Data.DataTable tblFilter_No1 = null;
        private System.Data.DataTable tblFilter_No_TTKB_DCHINH = null;
        private System.Data.DataTable tblFilter_Co_TTKB_DCHINH = null;
		/// <summary>
		/// Kept as text but converted with Convert.ToInt32 in btnPrevious_Click for "themmoi", so
		/// it must always hold an integer string such as "-1".
		/// </summary>
		private string soBK="-1";
		private int soBK_check=-1;
		/// <summary>
		/// btnContinue_Click and btnPrevious_Click both reset this to true.
		/// </summary>
		private bool allowAddRow = true;
		public bool m_blCancel = false;
        private ArrayList arrKey_Rut = new ArrayList();
		#endregion Declare

        #region " Controls"
        private System.ComponentModel.IContainer components;
        private IFS2008_TabControl ifS2008_TabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private IFS2008_GroupBox ifS2008_GroupBox2;
        private IFS2008_GroupBox ifS2008_GroupBox4;
        private IFS2008_Button btnSearch_DM_KMCP;
        private IFS2008_Button btnSearch_DM_DUAN;
        private IFS2008_Button btnSearch_DM_LOAIKHOAN;
        private IFS2008_Button btnSearch_DM_CHUONG;
        private IFS2008_Button btnSearch_DM_NVON;
        private IFS2008_Label ifS2008_Label14;
        private IFS2008_Label ifS2008_Label13;
        private IFS2008_Label ifS2008_Label12;
        private IFS2008_Label ifS2008_Label11;
        private IFS2008_TextBox txtDM_KMCP__MA_KMCP;
        private IFS2008_TextBox txtDM_DUAN__MA_DUAN;
        private IFS2008_TextBox txtDM_LOAIKHOAN__MA_LOAIKHOAN;
        private IFS2008_TextBox txtDM_CHUONG__MA_CHUONG;
        private IFS2008_Label ifS2008_Label10;
        private IFS2008_TextBox txtDM_NVON__MA_NVON;
        private IFS2008_Button btnSearch1_DM_TK;
        private IFS2008_Label ifS2008_Label16;
        private IFS2008_Label ifS2008_Label15;
        private IFS2008_Label ifS2008_Label8;
        private IFS2008_TextBox txtSLGOC__TK_NO;
        private IFS2008_Label ifS2008_Label6;
        private IFS2008_Label ifS2008_Label5;
        private IFS2008_DateTextBox dtDenngay;
        private IFS2008_DateTextBox dtTungay;
        private IFS2008_DataGridView dgr;
        private IFS2008_Label ifS2008_Label21;
        private IFS2008_Label ifS2008_Label20;
        private IFS2008_Label ifS2008_Label19;
        private IFS2008_Label ifS2008_Label18;
        private IFS2008_Label ifS2008_Label17;
        private IFS2008_ButtonText ifS2008_ButtonText3;
        private System.Windows.Forms.TabPage tabPage0;
        private IFS2008_CheckBox ckTTCHUA_DUYET;
        private IFS2008_Label ifS2008_Label23;
        private IFS2008_Label ifS2008_Label22;
        private IFS2008_Button ifS2008_Button2;
        private IFS2008_Button btnPrevious;
        private IFS2008_Button btnGhilai;
        private IFS2008_Button ifS2008_Button4;
        private IFS2008_Button btnContinue;
        private IFS2008_Button ifS2008_Button3;
        private IFS2008_Button ifS2008_Button1;
        private IFS2008_Button ifS2008_Button5;
        private IFS2008_Button btnUpdateNull;
        private IFS2008_RadioButton rdBangkeMoi;
        private IFS2008_RadioButton rdBangkecu;
        private IFS2008_DateTextBox dtSLGOC__NGAY_BKKB;
        private IFS2008_Label ifS2008_Label4;
        private IFS2008_Button btnUpdate;
        private IFS2008_TextBoxNumber txtDeNghiTT;
        private IFS2008_TextBoxNumber txtSoDaDuyet;
        private IFS2008_TextBoxNumber txtSOChuaDuyet;
        private IFS2008_TextBox txtNVU__TEN_NVU;
        private IFS2008_Button btnSearch_DM_NVU;
        private IFS2008_Button btnSearch_DM_TK;
        private IFS2008_TextBox txtDM_TK__MA_TK;
        private IFS2008_DataGridView dgrSoBangKe;
        private IFS2008_Panel ifS2008_Panel1;
        private IFS2008_Panel ifS2008_Panel2;
        private IFS2008_Button btnUnCheckAll;
        private IFS2008_Button btnCheckAll;
        private IFS2008_Label ifS2008_Label7;
        private IFS2008_Label ifS2008_Label3;
        private IFS2008_Label ifS2008_Label2;
        private IFS2008_Label lblSLGOC_title0;
        private IFS2008_Panel pn_DIENGIAI;
        private IFS2008_Label ifS2008_Label1;
        private IFS2008_TextBox txtDiengiai;
        private IFS2008_Button btnContinue_to_tab3;
        private System.Windows.Forms.TabPage tabPage3;
        private IFS2008_Button ifS2008_Button6;
        private IFS2008_DataGridView dgr_Rut;
        private IFS2008_Label ifS2008_Label9;
        private IFS2008_GroupBox GroupBoxPrint;
        private IFS2008_Button tbnXem;
        private IFS2008_RadioButton rd_BKCTTTTU;
        private IFS2008_RadioButton rd_GIAY_DNTTTUVDT;
        private IFS2008_RadioButton rd_Giay_DNTTTU_C302;
        private IFS2008_RadioButton rd_Giay_DNTTTU_C203;
        private IFS2008_RadioButton rd_Giay_DNTTTU;
        private IFS2008_DateTextBox dtSLGOC_NGAY_TTKB;
        private IFS2008_Label lblSLGOC__NGAY_TTKB;
        private IFS2008_Button btnUnCheckAll_dgrRut;
        private IFS2008_Button btnCheckAll_dgrRut;
        private IFS2008_Panel ifS2008_Panel3;
        private IFS2008_ButtonText btn_TTTU;
        private IFS2008_ButtonText btn_ListBK;
        private IFS2008_RadioButton rd_SODU_DKY;
        private IFS2008_RadioButton rd_SLGOC;
        private IFS2008_Panel pn_TK_CHI_TU;
        private IFS2008_Panel pn_TK_TU;
        private IFS2008_Panel Pn_NGAY_TTKB;
        private IFS2008_RadioButton rd_List_SODU;
        private IFS2008_RadioButton rd_List_SLGOC;
        private IFS2008_Panel ifS2008_Panel4;
        private IFS2008_Button btnSearch_DM_NVU_KB4;
        private IFS2008_TextBox txtMA_NVU_NOPTRA;
        private IFS2008_Label ifS2008_Label24;
        #endregion Controls

		#region "Khởi tao form"
        /// <summary>
        /// Holds one node per field name, such as MA_TK or MA_CHUONG, whose child nodes are keyed
        /// by known codes. txtMa_KeyDown looks typed codes up here, so each filter box needs a
        /// matching top-level node.
        /// </summary>
        System.Windows.Forms.TreeView tviewMa = new System.Windows.Forms.TreeView();
        bool Handle_DisplayDate = true;
        /// <summary>
        /// Chooses the table btnUpdateNull_Click updates: "SLGOC" targets SLGOC, and any other
        /// value targets SODU_DKY.
        /// </summary>
        string table_name = "SLGOC";
        
        /// <summary>
        /// Turns off row adding on dgrSoBangKe because that grid only selects existing listing
        /// numbers. It also switches dgr_Rut to decimal columns.
        /// </summary>
        public frmSLGOC()
		{
			InitializeComponent();
            dgrSoBangKe.booAllowAddRows = false;
            dgrSoBangKe.booAllowAutoAddRows = false;
            dgr_Rut._setDecimalCol = true;
		}
        #endregion

        /// <summary>
        /// When dgr holds exactly one row, clicking it removes the selection highlight from the
        /// current row.
        /// </summary>
        private void dgr_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgr.Rows.Count == 1)
            {
                dgr.Rows[dgr.CurrentCell.RowIndex].Selected = false;
            }
        }


        /// <summary>
        /// Makes the checkbox in column 0 behave like a radio button. The loop clears every other
        /// row and calls getDieukienloc with the clicked row's SO_BKKB. For example, with three
        /// rows and row 1 clicked, rows 2 and 0 are set to false and getDieukienloc receives row
        /// 1's number.
        /// </summary>
        private void dgrSoBangKe_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgrSoBangKe.CurrentCell.ColumnIndex == 0)
            {
                for (int i = dgrSoBangKe.Rows.Count - 1; i >= 0; i--)
                {
                    if (dgrSoBangKe.CurrentCell.RowIndex != i)
                    {
                        dgrSoBangKe[0, i].Value = false;
                    }
                    else
                    {
                        getDieukienloc(Convert.ToInt32(dgrSoBangKe["SO_BKKB", i].Value));
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only to Enter or Tab on a non-blank box. It opens the lookup through the search
        /// button at the same index in arrBtnSearch when the typed code is unknown to tviewMa. Any
        /// exception is shown in an error alert.
        /// </summary>
        private void txtMa_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                IFS2008_TextBox txt = (IFS2008_TextBox)sender;
                string value = txt.Text.Trim();
                if (value != "")
                {
                    if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                    {
                        // For a comma list, a single known code is enough to skip the lookup. With
                        // "A,B" where only B is known, no dialog opens. Parts are not trimmed, so
                        // "A, B" tests " B" with its leading space.
                        if (value.Contains(","))
                        {
                            string[] arrMa = value.Split(',');
                            bool checkKey = false;
                            for (int idx = 0; idx < arrMa.Length; idx++)
                            {
                                // The tree key is the part of the control name after "__"; for
                                // example, txtDM_CHUONG__MA_CHUONG gives "MA_CHUONG". The TK_NO
                                // box reuses the MA_TK node.
                                string nameInTview = txt.Name.Substring(txt.Name.IndexOf("__") + 2);
                                if (nameInTview.Equals("TK_NO"))
                                {
                                    nameInTview = "MA_TK";
                                }
                                if (tviewMa.Nodes[nameInTview].Nodes.ContainsKey(arrMa[idx]))
                                {
                                    checkKey = true;
                                    break;
                                }
                            }
                            if (!checkKey)
                            {
                                int index = arrTxtMa.IndexOf(txt);
                                btnSearch_MA_Click((IFS2008_Button)arrBtnSearch[index], null);
                            }
                        }
                        else
                        {
                            string nameInTview = txt.Name.Substring(txt.Name.IndexOf("__") + 2);
                            if (nameInTview.Equals("TK_NO"))
                            {
                                nameInTview = "MA_TK";
                            }
                            if (!tviewMa.Nodes[nameInTview].Nodes.ContainsKey(value))
                            {
                                int index = arrTxtMa.IndexOf(txt);
                                btnSearch_MA_Click((IFS2008_Button)arrBtnSearch[index], null);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                alert.showDialog(exc.Message, alertStyle.Error);
            }
        }


        /// <summary>
        /// Calls setDgrPropeties again so its grid settings are reapplied after dgr's rows are
        /// reordered.
        /// </summary>
        private void dgr_Sorted(object sender, EventArgs e)
        {
            setDgrPropeties();
        }
        
		private void dgr_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
		
		}

        /// <summary>
        /// Derives table and column names from the button name after its first underscore. For
        /// example, btnSearch_DM_CHUONG gives table DM_CHUONG with columns "MA" + "_CHUONG" and
        /// "TEN" + "_CHUONG". btnSearch_DM_NVU_KB4 is redirected to DM_NVU.
        /// </summary>
        private void btnSearch_MA_Click(object sender, EventArgs e)
        {
            string ma_ten = ((IFS2008_Button)sender).Name.Substring(((IFS2008_Button)sender).Name.IndexOf('_') + 1);
            if (ma_ten.Equals("DM_NVU_KB4"))
            {
                ma_ten = "DM_NVU";
            }
            // Stores the clicked button's position in indexCurBtnSearch. If no name matches, the
            // previous index is kept and the query targets that earlier text box.
            for (int i = 0; i < arrBtnSearch.Count; i++)
            {
                if (((IFS2008_Button)sender).Name == ((IFS2008_Button)arrBtnSearch[i]).Name)
                {
                    indexCurBtnSearch = i;
                    break;
                }
            }
            string ma = "MA" + ma_ten.Substring(2);
            string ten = "TEN" + ma_ten.Substring(2);
            string sql = "";
            // Picks the query from the target text box. TK_NO lists unsplit accounts starting with
            // 6 or 24. LOAIKHOAN returns MA_LOAI and MA_LOAIKHOAN joined by a dot under the alias
            // MA_LOAIKHOAN, so it still matches ma. TEN_NVU lists split codes not starting with
            // KB4. MA_NVU_NOPTRA lists only KB4 codes. DM_TK lists every account when check_KB1 is
            // true, and otherwise only those matching the PostgreSQL regular expression for 46,
            // 441 or 336. Every other box reads both columns from the derived table.
            if (((System.Windows.Forms.TextBox)arrTxtMa[indexCurBtnSearch]).Name.Equals("txtSLGOC__TK_NO"))
            {
                sql = "select \"" + ma + "\", \"" + ten + "\" from \"" + ma_ten + "\" where (\"MA_TK\" like '6%' or \"MA_TK\" like '24%') and \"SPLITS\" = false  ";
            }
            else 
                if (((System.Windows.Forms.TextBox)arrTxtMa[indexCurBtnSearch]).Name.Equals("txtDM_LOAIKHOAN__MA_LOAIKHOAN"))
            {
                sql = "select (\"MA_LOAI\" || '.' || \"MA_LOAIKHOAN\") AS \"MA_LOAIKHOAN\", \"TEN_LOAIKHOAN\" FROM \"" + "DM_LOAIKHOAN" + "\" WHERE \"SPLITS\"='FALSE'";
            }
                else if (((System.Windows.Forms.TextBox)arrTxtMa[indexCurBtnSearch]).Name.Equals("txtNVU__TEN_NVU"))
            {
                sql = "select \"MA_NVU\", \"TEN_NVU\" from \"DM_NVU\" where \"SPLITS\" = true and \"MA_NVU\" not like 'KB4%'  order by \"MA_NVU\"";
            }
            else if (((System.Windows.Forms.TextBox)arrTxtMa[indexCurBtnSearch]).Name.Equals("txtMA_NVU_NOPTRA"))
            {
                sql = "select \"MA_NVU\", \"TEN_NVU\" from \"DM_NVU\" where \"MA_NVU\" like 'KB4%'  order by \"MA_NVU\"";
            }
            else if (((System.Windows.Forms.TextBox)arrTxtMa[indexCurBtnSearch]).Name.Equals("txtDM_TK__MA_TK"))
            {
                if(check_KB1())
                {
                    sql = "select \"MA_TK\",\"TEN_TK\" from \"DM_TK\" order by \"MA_TK\"";
                }
                else
                {
                    sql = "select \"MA_TK\",\"TEN_TK\" from \"DM_TK\" where \"MA_TK\" ~ '^46.*|^441.*|^336.*'  order by \"MA_TK\"";
                }
            }
            else
            {
                sql = "select \"" + ma + "\", \"" + ten + "\" from \"" + ma_ten + "\"";
            }

                
            // Column captions come from m_htHeaderDgr_vi. When a caption is an empty string, the
            // raw column name is shown instead.
            System.Data.DataTable filterTable = m_getData.GetDataTableBySql(sql);
            Hashtable htName = new Hashtable();
            if (m_htHeaderDgr_vi[ma].ToString() != "")
                htName.Add(ma, m_htHeaderDgr_vi[ma].ToString());
            else
                htName.Add(ma, ma);
            if (m_htHeaderDgr_vi[ten].ToString() != "")
                htName.Add(ten, m_htHeaderDgr_vi[ten].ToString());
            else
                htName.Add(ten, ten);
            // Sets fixed widths for the lookup dialog: 100 for the code column and 250 for the
            // name column.
            Hashtable htSize = new Hashtable();
            htSize.Add(ma, 100);
            htSize.Add(ten, 250);
            frmSearch2 frm = new frmSearch2(filterTable, htName, htSize, ma, ten);
            // Codes already in the box are pre-checked in the dialog; a comma list is split into
            // separate entries.
            string txtValue = ((IFS2008_TextBox)arrTxtMa[indexCurBtnSearch]).Text.Trim();
            if (txtValue != "")
            {
                ArrayList arrList = new ArrayList();
                if (txtValue.Contains(","))
                {
                    arrList.AddRange(txtValue.Split(','));
                }
                else
                {
                    arrList.Add(txtValue);
                }
                frm.SetCheckedValue(arrList);
            }
            // The dialog is modal and shows checkboxes. Chosen codes come back through
            // frm_SelectedIDs, which is wired before ShowDialog so no selection event is missed.
            frm.SelectChangerEventArgs += new SelectChangerEventHandler(frm_SelectedIDs);
            frm.m_blShowCheckbox = true;
            frm.ShowDialog();
        }

		/// <summary>
		/// Closes the form; btnThoat_Click and btnExit_Click_1 do the same.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Stops at once if checkValidateInput fails. Otherwise it clears the totals and
		/// description and enables saving and the description and date panels. In "themmoi" mode it
		/// rebinds dgr and moves to tabPage2 only when rows exist. When there are no rows it
		/// returns early, so DUYET_TTKB is not made editable and the tab-3 button is not updated.
		/// </summary>
		private void btnContinue_Click(object sender, EventArgs e)
		{
            if (checkValidateInput() == false)
            {
                return;
            }
            this.txtDeNghiTT.Text = "";
            this.txtSOChuaDuyet.Text = "";
            this.txtSoDaDuyet.Text = "";
            this.txtDiengiai.Text = "";
            allowAddRow = true;
            this.btnGhilai.Enabled = true;
            this.pn_DIENGIAI.Enabled = true;
            this.pn_DIENGIAI.Visible = true;
            this.Pn_NGAY_TTKB.Visible = true;
            this.Pn_NGAY_TTKB.Enabled = true;

            if (action.Equals("themmoi"))
            {
                binGrid(action);
                if (checkCountRecod > 0)
                {

                    this.ifS2008_TabControl1.SelectedTab = this.tabPage2;
                    setDgrPropeties();
                }
                else
                {
                    alert.showDialog("Không có dữ liệu", alertStyle.Information);
                    return;
                }
                // In "themmoi" mode the tab-3 button stays disabled after binding; every other
                // mode enables it below.
                this.btnContinue_to_tab3.Enabled = false;
            }
            else
            {
                this.btnContinue_to_tab3.Enabled = true;
            }
            if (rd_SODU_DKY.Checked == true)
            {
                Pn_NGAY_TTKB.Visible = true;
            }
            // Makes DUYET_TTKB editable so rows can be marked by hand or through the check-all and
            // uncheck-all buttons.
            this.dgr.Columns["DUYET_TTKB"].ReadOnly = false;
            // When the task code is exactly "KB1", the tab-3 button becomes a print button;
            // otherwise it shows a "continue" arrow.
            if (this.txtNVU__TEN_NVU.Text.Trim().Equals("KB1"))
            {
                this.btnContinue_to_tab3.Image = global::BRISANEX.Properties.Resources.print;
                this.btnContinue_to_tab3.Text = "In bảng kê";
            }
            else
            {
                this.btnContinue_to_tab3.Image = global::BRISANEX.Properties.Resources.arrow_right;
                this.btnContinue_to_tab3.Text = "Tiếp tục";
            }
		}

		/// <summary>
		/// "chonbangkeculan1" returns to tabPage0 and reloads the listing grid around the currently
		/// checked number. "themmoi" returns to tabPage1, re-enables the listing date and reloads
		/// around soBK. Any other action changes no tab and only resets allowAddRow.
		/// </summary>
		private void btnPrevious_Click(object sender, EventArgs e)
		{
			if (action.Equals("chonbangkeculan1"))
			{
                this.ifS2008_TabControl1.SelectedTab = this.tabPage0;
                loadDgr_SLGOC__SO_BKKB(getSoBKFromDgr());
			}
            else if (action.Equals("themmoi"))
            {
                dtSLGOC__NGAY_BKKB.Enabled = true;
                this.ifS2008_TabControl1.SelectedTab = this.tabPage1;
                loadDgr_SLGOC__SO_BKKB(Convert.ToInt32(soBK));
            }
            allowAddRow = true;
		}

		private void btnThoat_Click(object sender, EventArgs e)
		{
            this.Close();
		}

        private void btnExit_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

		/// <summary>
		/// getSoBKFromDgr returns -1 when no listing is checked, and deletion is refused in that
		/// case. A Yes/No confirmation is required before anything changes.
		/// </summary>
		private void btnUpdateNull_Click(object sender, EventArgs e)
		{
            if(getSoBKFromDgr()==-1)
            {
                alert.showDialog("Chưa có số bảng kê", alertStyle.Error);
                return;
            }
			DialogResult confirm = alert.showDialog("Bạn có chắc muốn xóa bảng kê này?", alertStyle.YesNo_Question);
            if (confirm == DialogResult.No)
            {
                return;
            }
			// Builds the column-to-value map passed to m_updateData.Update. Most entries carry
			// only a Npgsql type rather than a value, while DUYET_TTKB gets false and DIEUKIEN_LOC
			// an empty string.
			Hashtable updateUnusedFields = new Hashtable();
			updateUnusedFields.Add("NGAY_BKKB", NpgsqlTypes.NpgsqlDbType.Date);
			updateUnusedFields.Add("CHUA_DUYET", NpgsqlTypes.NpgsqlDbType.Numeric);
            updateUnusedFields.Add("NVTT_KBAC", NpgsqlTypes.NpgsqlDbType.Text);
            updateUnusedFields.Add("SO_BKKB", NpgsqlTypes.NpgsqlDbType.Text);
            updateUnusedFields.Add("DUYET_TTKB", false);
            updateUnusedFields.Add("DIEUKIEN_LOC", "");
            updateUnusedFields.Add("NGAY_TTKB", NpgsqlTypes.NpgsqlDbType.Date);
            try
            {
                int sobk = getSoBKFromDgr();
                if (table_name.Equals("SLGOC"))
                {
                    // Only rows with this listing number and DUYET_TTKB = TRUE are updated. Rows
                    // with the same number but not approved are left as they are.
                    m_updateData.Update("SLGOC", updateUnusedFields, "\"SO_BKKB\" = '" + sobk + "' and \"DUYET_TTKB\" = TRUE ");
                }
                else
                {
                    m_updateData.Update("SODU_DKY", updateUnusedFields, "\"SO_BKKB\" = '" + sobk + "' and \"DUYET_TTKB\" = TRUE ");
                }
                // CTKT_BX rows whose MA_LOAI_CTU equals the listing number are deleted in their
                // own try block. A failure there goes to the exception handler, but the grid still
                // reloads and the success message still appears.
                try
                {
                    string s = "\"MA_LOAI_CTU\"='" + sobk + "'";
                    m_updateData.Delete("CTKT_BX", s);
                }
                catch (Exception exc)
                {
                    IFS.ExceptionHandler.Process(exc);
                }
                // Reloads the listing grid with -1 so that no listing stays checked after
                // deletion.
                loadDgr_SLGOC__SO_BKKB(-1);
                alert.showDialog("Bảng kê đã được xóa", alertStyle.Information);
            }
            catch (Exception exc)
            {
                IFS.ExceptionHandler.Process(exc);
            }
           
		}

		/// <summary>
		/// Sets DUYET_TTKB to true on every row of dgr, including a new-row placeholder if the grid
		/// shows one.
		/// </summary>
		private void btnCheckAll_Click(object sender, EventArgs e)
		{
            for (int i = 0; i < dgr.Rows.Count; i++)
            {
                dgr["DUYET_TTKB", i].Value = true;
            }
		}

		/// <summary>
		/// Sets DUYET_TTKB to false on every row of dgr.
		/// </summary>
		private void btnUnCheckAll_Click(object sender, EventArgs e)
		{
            for (int i = 0; i < dgr.Rows.Count; i++)
            {
                dgr["DUYET_TTKB", i].Value = false;
            }
		}

        /// <summary>
        /// Returns to tabPage2 without rebinding, so marks made on dgr are kept.
        /// </summary>
        private void ifS2008_Button6_Click(object sender, EventArgs e)
        {
            this.ifS2008_TabControl1.SelectedTab = this.tabPage2;
        }




	}
}
