/*
 * Edits the system variables (BIEN_HT) and unit (DONVI) settings of the MDI application, spread
 * over several tabs. A tab is bound by bindDataToTab the first time it is opened, and only if
 * dictTabLoaded flags it as not yet loaded. Choosing entries in lviewHT switches tabs and records
 * each section key in arItemTreeView. btnSave_Click checks the inputs, then writes only the
 * recorded sections through updateTblBien_HT and updateTblDonVi, and reloads the cached variables
 * with frmMain.getBIEN_HT. Code text boxes, paired by index with search buttons, open a
 * multi-select search dialog over the table named in the control's name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_DataAccess;
using IFS2008_Util;

namespace BRISANEX
{
	public partial class frmQL_BIENHT : frmParent
	{
		public frmQL_BIENHT()
		{
			InitializeComponent();
			// Weekly backup days (Monday "Thứ 2" ... Sunday "Chủ nhật") and whole hours for the
			// backup time combos; AUTO_BACKUP_TIME stores "dayKey@time".
			for (int i = 0; i < 7; i++)
			{
				// Index i maps to the day after it, wrapping at 7: i=0 gives 1 (Monday, shown as
				// "Thứ 2"), i=5 gives 6 (Saturday, "Thứ 7") and i=6 gives 0 (Sunday, "Chủ nhật").
				// The combo therefore lists Monday first.
				string day = ((DayOfWeek)((i + 1) % 7)).ToString();
				dictNgay_Tuan.Add(day, i < 6 ? "Thứ " + (i + 2) : "Chủ nhật");
				cbb__AUTO_BACKUP_DATE.Items.Add(dictNgay_Tuan[day]);
			}
			for (int h = 0; h < 24; h++)
			{
				// Adds the 24 entries "00:00" through "23:00", one per whole hour.
				cbb__AUTO_BACKUP_TIME.Items.Add(h.ToString("00") + ":00");
			}
			// KIEU_NHAP_CTU: "0" enters vouchers in frmCNCT_KT, "1" in frmCNCT_KT_NN (the save moves the rights there).
			cbb_BIEN_HT__KIEU_NHAP_CTU.ValueMember = "Key";
			cbb_BIEN_HT__KIEU_NHAP_CTU.DisplayMember = "Value";
			cbb_BIEN_HT__KIEU_NHAP_CTU.DataSource = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("0", "frmCNCT_KT"), new KeyValuePair<string, string>("1", "frmCNCT_KT_NN") };
		}

		/// <summary>
		/// Each ValueChanged handler in this group copies the spinner's value as text into its
		/// paired text box, so the box matches the spinner after every change.
		/// </summary>
		private void nudBIEN_HT__DEFA_TP_DGNTE_ValueChanged(object sender, EventArgs e)
		{
			txtBIEN_HT__DEFA_TP_DGNTE.Text = (nudBIEN_HT__DEFA_TP_DGNTE.Value).ToString();
		}

		private void nudBIEN_HT__DEFA_TP_DGVND_ValueChanged(object sender, EventArgs e)
		{
			txtBIEN_HT__DEFA_TP_DGVND.Text = (nudBIEN_HT__DEFA_TP_DGVND.Value).ToString();
		}

		private void nudBIEN_HT__DEFA_TP_TIEN_NTE_ValueChanged(object sender, EventArgs e)
		{
			txtBIEN_HT__DEFA_TP_TIEN_NTE.Text = (nudBIEN_HT__DEFA_TP_TIEN_NTE.Value).ToString();
		}

		private void nudBIEN_HT__DEFA_TP_TIEN_VND_ValueChanged(object sender, EventArgs e)
		{
			txtBIEN_HT__DEFA_TP_TIEN_VND.Text = (nudBIEN_HT__DEFA_TP_TIEN_VND.Value).ToString();
		}

		private void nudBIEN_HT__DEFA_TP_SOLUONG_ValueChanged(object sender, EventArgs e)
		{
			txtBIEN_HT__DEFA_TP_SOLUONG.Text = (nudBIEN_HT__DEFA_TP_SOLUONG.Value).ToString();
		}

		

		private void cbbBIEB_HT__DECIMAL_SYMBOL_SelectedIndexChanged(object sender, EventArgs e)
		{
			addItem_cbb_BIEN_HT__NUMBER_SEPARATOR();
		}
		/// <summary>
		/// Rebuilds the thousands-separator choices so they never match the decimal symbol. "(  )"
		/// always comes first; "," as decimal offers ".", "." offers ",", and any other symbol
		/// offers both.
		/// </summary>
		private void addItem_cbb_BIEN_HT__NUMBER_SEPARATOR()
		{
			// Clearing first keeps repeated calls from piling up duplicate entries.
			cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Clear();
			cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Add("(  )");
			if (cbbBIEB_HT__DECIMAL_SYMBOL.Text.Equals(","))
			{
				cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Add(".");
			}
			else if (cbbBIEB_HT__DECIMAL_SYMBOL.Text.Equals("."))
			{
				cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Add(",");
			}
			else
			{
				cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Add(".");
				cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Add(",");
			}
			// Once the form is loaded, a change of decimal symbol resets the choice to "(  )".
			// During loading, the stored NUMBER_SEPARATOR is restored instead, unless it is blank.
			if (formLoaded)
			{
				cbb_BIEN_HT__NUMBER_SEPARATOR.SelectedIndex = 0;
			}
			else if ("".Equals(NUMBER_SEPARATOR.Trim()))
			{
				cbb_BIEN_HT__NUMBER_SEPARATOR.SelectedIndex = 0;
			}
			else
			{
				cbb_BIEN_HT__NUMBER_SEPARATOR.Text = NUMBER_SEPARATOR;
			}
		}


		/// <summary>
		/// Shows a preview of the negative-number format: index 0 is a leading minus, 1 is
		/// parentheses, and any other index is both.
		/// </summary>
		private void cbbBIEN_HT__DINHDANG_SOAM_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbbBIEN_HT__DINHDANG_SOAM.SelectedIndex == 0)
			{
				lblBIEN_HT__DINHDANG_SOAM.Text = "- 000 000";
			}
			else if (cbbBIEN_HT__DINHDANG_SOAM.SelectedIndex == 1)
			{
				lblBIEN_HT__DINHDANG_SOAM.Text = "(000 000)";
			}
			else
			{
				lblBIEN_HT__DINHDANG_SOAM.Text = "(- 000 000)";
			}
		}
		/// <summary>
		/// Clears the logo and its file name; FileParth keeps the last chosen path.
		/// </summary>
		private void ClearImage__Click(object sender, EventArgs e)
		{
			pbDONVI__LOGO_PATH.Image = null;
			FileName = "";
		}

		private void cbbDEFAULT_HAOMON_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The extra group box is shown only for the second entry (index 1).
			if (cbbDEFAULT_HAOMON.SelectedIndex == 1)
			{
				ifS2008_GroupBox1.Visible = true;
			}
			else
			{
				ifS2008_GroupBox1.Visible = false;
			}
		}

		private void tcQLBHT_SelectedIndexChanged(object sender, EventArgs e)
		{

			// Binds a tab only when its name is registered in dictTabLoaded and still flagged
			// false. Tabs that are not in the dictionary are never bound here.
			if (tcQLBHT.SelectedIndex != -1 && (dictTabLoaded.ContainsKey(tcQLBHT.SelectedTab.Name) && dictTabLoaded[tcQLBHT.SelectedTab.Name] == false))
			{
				bindDataToTab(tcQLBHT.SelectedIndex);
				if (!dictTabLoaded.ContainsKey(tcQLBHT.SelectedTab.Name))
				{
					dictTabLoaded.Add(tcQLBHT.SelectedTab.Name, true);
				}
				else
				{
					// Flagging the tab as loaded stops later visits from rebinding it, so edits
					// made on the tab are kept.
					dictTabLoaded[tcQLBHT.SelectedTab.Name] = true;
				}
			}
		}

		private void cbb__AUTO_BACKUP_TYPE_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 hides every panel. Index 1 shows the user and path panels in the places of
			// the daily and weekly panels. Index 2 adds the daily panel and moves the user panel
			// to the weekly spot. Index 3 shows all four, with user and path at fixed points
			// below. Moving the panels leaves no gap where a hidden panel would sit.
			switch (cbb__AUTO_BACKUP_TYPE.SelectedIndex)
			{
				case 0:
					pn_BackUp_theoNgay.Visible = false;
					pn_BackUptheoTuan.Visible = false;
					pn_NguoiSuDungBackUp.Visible = false;
					pn_PathFileBackup.Visible = false;
					break;
				case 1:
					pn_BackUp_theoNgay.Visible = false;
					pn_BackUptheoTuan.Visible = false;
					pn_NguoiSuDungBackUp.Visible = true;
					pn_PathFileBackup.Visible = true;
					pn_NguoiSuDungBackUp.Location = pn_BackUp_theoNgay.Location;
					pn_PathFileBackup.Location = pn_BackUptheoTuan.Location;
					break;
				case 2:
					pn_BackUp_theoNgay.Visible = true;
					pn_BackUptheoTuan.Visible = false;
					pn_NguoiSuDungBackUp.Visible = true;
					pn_PathFileBackup.Visible = true;
					pn_NguoiSuDungBackUp.Location = pn_BackUptheoTuan.Location;
					pn_PathFileBackup.Location = new Point(189, 140);
					break;
				case 3:
					pn_BackUp_theoNgay.Visible = true;
					pn_BackUptheoTuan.Visible = true;
					pn_NguoiSuDungBackUp.Visible = true;
					pn_PathFileBackup.Visible = true;
					pn_NguoiSuDungBackUp.Location = new Point(189, 140);
					pn_PathFileBackup.Location = new Point(189, 175);
					break;
			}

		}
        /// <summary>
        /// Opens the search dialog on Enter or Tab when the typed code is unknown. Known codes are
        /// the child nodes of the tviewMa node named after the text box. Blank input is ignored,
        /// and any exception, such as a missing table node, is shown in an alert.
        /// </summary>
        private void txtMa_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                IFS2008_TextBox tbx = (IFS2008_TextBox)sender;
                string strInput = tbx.Text.Trim();
                if ("".Equals(strInput)) return;
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                {
                    if (strInput.Contains(","))
                    {
                        // With a comma list, the dialog opens only if none of the codes is known;
                        // one known code is enough to skip it.
                        string[] strKeys = strInput.Split(',');
                        bool blOk = false;
                        for (int i = 0; i < strKeys.Length; i++)
                        {
                            // The table name is everything after the first "__" in the text box
                            // name; it is the same on every pass of the loop.
                            string strTable = tbx.Name.Substring(tbx.Name.IndexOf("__") + 2);
                            if (tviewMa.Nodes[strTable].Nodes.ContainsKey(strKeys[i]))
                            {
                                blOk = true;
                                break;
                            }
                        }
                        if (!blOk)
                        {
                            // lstTxtMa and lstBtnSearch are parallel lists, so the text box's
                            // index finds its search button.
                            int i = lstTxtMa.IndexOf(tbx);
                            btnSearch_MA_Click(lstBtnSearch[i], null);
                        }
                    }
                    else
                    {
                        string strTable = tbx.Name.Substring(tbx.Name.IndexOf("__") + 2);
                        if (!tviewMa.Nodes[strTable].Nodes.ContainsKey(strInput))
                        {
                            int i = lstTxtMa.IndexOf(tbx);
                            btnSearch_MA_Click(lstBtnSearch[i], null);

                        }
                    }
                }
            }
            catch (Exception E)
            {
                alert.showDialog(E.Message, alertStyle.Error);
            }
        }

        /// <summary>
        /// The table name is the button name after its first '_'. The column names replace the
        /// table's first two characters, so a table "DM_KHO" gives "MA_KHO" and "TEN_KHO".
        /// </summary>
        private void btnSearch_MA_Click(object sender, EventArgs e)
        {
            Control ctrl = (Control)sender;
            string strTableName = ctrl.Name.Substring(ctrl.Name.IndexOf('_') + 1);
            for (int i = 0; i < lstBtnSearch.Count; i++)
            {
                // Remembers which button opened the search; the same index then picks the text box
                // whose codes are pre-checked. If no name matches, the previous index is kept.
                if (ctrl.Name == lstBtnSearch[i].Name)
                {
                    indexCurBtnSearch = i;
                    break;
                }
            }
            string strMA = "MA" + strTableName.Substring(2);
            string strTEN = "TEN" + strTableName.Substring(2);
            string strSql = "";
            // Identifiers are double-quoted, and every row of the table is loaded.
            strSql = "select \"" + strMA + "\", \"" + strTEN + "\" from \"" + strTableName + "\"";

            DataTable dt = m_getData.GetDataTableBySql(strSql);

            Hashtable htHeader = new Hashtable();
            // Column headers come from m_htHeaderDgr_vi, falling back to the raw column name when
            // the entry is blank.
            if (m_htHeaderDgr_vi[strMA].ToString() != "")
                htHeader.Add(strMA, m_htHeaderDgr_vi[strMA].ToString());
            else
                htHeader.Add(strMA, strMA);

            if (!"".Equals(m_htHeaderDgr_vi[strTEN].ToString()))
                htHeader.Add(strTEN, m_htHeaderDgr_vi[strTEN].ToString());
            else
                htHeader.Add(strTEN, strTEN);

            Hashtable htWidth = new Hashtable();
            htWidth.Add(strMA, 100);
            htWidth.Add(strTEN, 250);
            frmSearch2 frm = new frmSearch2(dt, htHeader, htWidth, strMA, strTEN);
            string strMA_hang_hienco = lstTxtMa[indexCurBtnSearch].Text.Trim();
            // Codes already in the text box, split on commas, start out checked in the dialog.
            if (!"".Equals(strMA_hang_hienco))
            {
                ArrayList arlst = new ArrayList();

                if (strMA_hang_hienco.Contains(","))
                {
                    arlst.AddRange(strMA_hang_hienco.Split(','));
                }
                else
                    arlst.Add(strMA_hang_hienco);
                frm.SetCheckedValue(arlst);

            }
            // The selection handler is attached before ShowDialog because the dialog is modal and
            // raises its event before ShowDialog returns.
            frm.SelectChangerEventArgs += new SelectChangerEventHandler(frm_SelectedIDs);
            frm.m_blShowCheckbox = true;
            frm.ShowDialog();
        }
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
                // Each check in turn switches to the tab holding the bad control, warns, focuses
                // it and stops the save. Nothing is written until all these checks and the
                // open-window check have passed.
                if (txtDONVI__MA_DONVI.Text.Trim().Length == 0)
                {
                    tcQLBHT.SelectedTab = tabTTChung;
                    alert.showDialog("Mã không được để trống", alertStyle.Warning);
                    txtDONVI__MA_DONVI.Focus();
                    txtDONVI__MA_DONVI.Select();
                    return;
                }
                if (txtDONVI__TEN_DONVI.Text.Trim().Length == 0)
                {
                    tcQLBHT.SelectedTab = tabTTChung;
                    alert.showDialog("Tên đơn vị không được để trống", alertStyle.Warning);
                    txtDONVI__TEN_DONVI.Focus();
                    txtDONVI__TEN_DONVI.Select();
                    return;
                }				

                //Check trùng Mã đơn vị 
                if (CheckPrimaryKey(txtDONVI__MA_DONVI.Text.Trim()))
                {
                    tcQLBHT.SelectedTab = tabTTChung;
                    alert.showDialog("Mã đơn vị đã tồn tại", alertStyle.Warning);
                    txtDONVI__MA_DONVI.Focus();
                    txtDONVI__MA_DONVI.Select();
                    return;
                    
                }
                
				// The LHDV code is required only while gbUpdateHidden is enabled, which happens
				// only through Ctrl+Shift+F10 in ProcessDialogKey.
				if (gbUpdateHidden.Enabled && cbbDM_LHDV__MA_LHDV.Text.Trim().Equals(""))
				{
					tcQLBHT.SelectedTab = tabLCKhac;
					alert.showDialog("Mã LHDV không được rỗng", alertStyle.Warning);
					cbbDM_LHDV__MA_LHDV.Focus();
					cbbDM_LHDV__MA_LHDV.Select();
					return;
				}

				if (cbb__AUTO_BACKUP_TYPE.SelectedIndex > 0 && cbb__AUTO_BACKUP_USER.Text.Equals(""))
				{
					tcQLBHT.SelectedTab = tabTienich;
					alert.showDialog("Chưa chọn user name", alertStyle.Warning);
					cbb__AUTO_BACKUP_USER.Focus();
					cbb__AUTO_BACKUP_USER.Select();
					return;
				}
				// A backup path is required only while the folder button is enabled.
				if (cbb__AUTO_BACKUP_TYPE.SelectedIndex > 0 && txtPathFileBackup.Text.Trim().Equals("") && btnFolderFileBackup.Enabled == true)
				{
					tcQLBHT.SelectedTab = tabTienich;
					alert.showDialog("Chưa chọn đường dẫn lưu file", alertStyle.Warning);
					txtPathFileBackup.Focus();
					txtPathFileBackup.Select();
					return;
				}
                //Biến MASO_DV_SDNS không dược update
                if (isEsixtFormActive())
                {
                    return;
                }

                allowUpdateMASO_DV_SDNS = false;

				// Sections are written only if their key was selected in lviewHT during this
				// session.
				if (arItemTreeView.Contains("TI"))
				{
					// The backup time is checked against existing ones only when automatic backup
					// is on (index other than 0).
					if (cbb__AUTO_BACKUP_TYPE.SelectedIndex != 0 && checkTimeBackup() == false)
					{
						alert.showDialog("Mốc thời gian này đã tồn tại xin vui lòng chọn giờ backup khác", alertStyle.Warning);
						cbb__AUTO_BACKUP_TIME.Focus();
						cbb__AUTO_BACKUP_TIME.Select();
						return;
					}
					updateTblBien_HT("tab_saoluutudong");
				}
				if (arItemTreeView.Contains("LCK"))
					updateTblBien_HT("tab_luachonkhac");
				
				if (arItemTreeView.Contains("LUONG"))
					updateTblBien_HT("tab_luong");
				
				if (arItemTreeView.Contains("TTDV") || arItemTreeView.Contains("GTND"))
					updateTblDonVi();

                // This check runs after the sections above are written. A failure here returns
                // with those sections already saved and only the later sections skipped.
                if (checkValueNull() && checItemInCombo())
                    updateTblBien_HT("KTCB");
                else
                    return;
                
				// Goods costing settings are saved only in whole-group mode (rbGroup).
				if (rbGroup.Checked && arItemTreeView.Contains("VTHH"))
					updateTblBien_HT("VTHH");
				if (arItemTreeView.Contains("TSCD"))
					updateTblBien_HT("TSCD");

				
				// Reloads the variable table into m_htBienht from the database both before and
				// after the MDI client reloads its info.
				BRISANEX.frmMain.getBIEN_HT(m_getData, m_htBienht);
				((frmMain)MdiParent).frmClient.reloadInfo();
				BRISANEX.frmMain.getBIEN_HT(m_getData, m_htBienht);
                alert.showDialog("Cập nhật hoàn thành", alertStyle.Information);
			}
			catch (Exception ex)
			{
				// Any exception during validation or saving goes to IFS.ExceptionHandler.Process
				// instead of escaping the click handler.
				IFS.ExceptionHandler.Process(ex);
			}
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void btnFolder_Click(object sender, EventArgs e)
		{
			folderBrowserDialog1.ShowDialog();
			// The chosen folder is shown in the THUMUC text box.
			txtDONVI__THUMUC.Text = folderBrowserDialog1.SelectedPath;
		}

		private void pbDONVI__LOGO_PATH_DoubleClick(object sender, EventArgs e)
		{
			// Offers jpg, gif, png and bmp; the chosen file is handled in openFileDialog1_FileOk.
			openFileDialog1.Filter = "*.jpg|*.jpg|*.gif|*.gif|*.png|*.png|*.bmp|*.bmp";
			openFileDialog1.ShowDialog();
		}


		private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
		{
			if (e.Cancel == false)
			{
				FileParth = openFileDialog1.FileName;
				// Keeps only the part after the last backslash; for example "C:\img\logo.png"
				// gives "logo.png".
				FileName = FileParth.Substring(FileParth.LastIndexOf("\\") + 1, FileParth.Length - FileParth.LastIndexOf("\\") - 1);
				// Image.FromFile keeps the file open for as long as the image is alive.
				pbDONVI__LOGO_PATH.Image = Image.FromFile(FileParth);
			}
			else
				openFileDialog1.Dispose();
		}

		private void lviewHT_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Every selected entry switches to its tab and adds its key to arItemTreeView once.
			// Nothing here removes keys, so any section visited stays marked for saving.
			for (int i = 0; i < lviewHT.SelectedIndices.Count; i++)
			{
				switch (lviewHT.SelectedItems[i].Name)
				{
					case "TSCD":
						tcQLBHT.SelectTab(tabTSCD);
						break;
					case "VTHH":
						tcQLBHT.SelectTab(tabVTHH);
						break;
					case "TI":
						tcQLBHT.SelectTab(tabTienich);
						break;
					case "LCK":
						tcQLBHT.SelectTab(tabLCKhac);
						break;
					case "LUONG":
						tcQLBHT.SelectTab(tabLUONG);
						break;
					case "GTND":
						tcQLBHT.SelectTab(tabGTND);
						break;
					case "TTDV":
						tcQLBHT.SelectTab(tabTTChung);
						break;
				}
				if (arItemTreeView.Contains(lviewHT.SelectedItems[i].Name) == false)
					arItemTreeView.Add(lviewHT.SelectedItems[i].Name);
			}
			// Each selection change resets the default funding-source combo to the stored
			// NGUONVON.
			cbbBIEN_HT__DEFA_NGUONVON.Text = NGUONVON;
		}
		private void cbbBIEN_HT__DEFA_PPTINHGV_VTHH_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The costing-method group is rebuilt from the chosen method's index.
			loadGB_CachTinhgia(cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex);
		}

		/// <summary>
		/// One costing method for the whole group (rbGroup) uses the goods/product choice beside
		/// it, and only then is the goods section saved; per-item costing (rbnoGroup) leaves it off.
		/// </summary>
		private void rbGroup_CheckedChanged(object sender, EventArgs e)
		{
			cbbBIEN_HT__DEFA_HHOA_SP.Enabled = rbGroup.Checked;
			ifS2008_Label33.Enabled = rbGroup.Checked;
		}

		private void rbnoGroup_CheckedChanged(object sender, EventArgs e)
		{
			// Mirrors rbGroup_CheckedChanged, so the goods/product choice is enabled only in group
			// mode.
			cbbBIEN_HT__DEFA_HHOA_SP.Enabled = !rbnoGroup.Checked;
			ifS2008_Label33.Enabled = !rbnoGroup.Checked;
		}

		/// <summary>
		/// Ctrl+Shift+F10 reveals the hidden LHDV group and fills it with the stored code. Every
		/// key, including this one, still goes to the base handler. An exception returns false,
		/// meaning the key is treated as not handled.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			KeysConverter kc = new KeysConverter();

			try
			{
				if (keyData == (Keys)kc.ConvertFromString("Ctrl+Shift+F10"))
				{
					gbUpdateHidden.Enabled = true;
					gbUpdateHidden.Visible = true;
					cbbDM_LHDV__MA_LHDV.Text = strDM_LHDV__MA_LHDV;
				}
				return base.ProcessDialogKey(keyData);
			}
			catch (Exception)
			{
				return false;
			}

		}

        /// <summary>
        /// Checks that the text of each default combo matches one of its items, ignoring case, or
        /// is blank. For each match the combo's message is cleared. The funding source is compared
        /// against the MA_NVON column of its data table instead of its items.
        /// </summary>
        private bool checItemInCombo()
        {
            string strMessAge_Tab_ThueGTGTVao = "Dữ liệu không đúng với Giá trị gia tăng vào";
            string strMessAge_Tab_ThueGTGTRa = "Dữ liệu không đúng với Giá trị gia tăng ra";
            string strMessAge_Tab_NguonVon = "Dữ liệu không đúng với nguồn vốn ngầm định";
            string strMessAge_Tab_Duan = "Dữ liệu không đúng với dự án ngầm định";
            string strMessAge_Tab_TKCCDC = "Dữ liệu không đúng với công cụ dụng cụ lâu bên";
            for (int i = 0; i < cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Items.Count; i++)
            {

                if (cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Text.Trim().ToLower().Equals(cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Items[i].ToString().ToLower()) || "".Equals(cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Text.Trim()))
                {
                    strMessAge_Tab_ThueGTGTVao = "";
                    break;
                }
            }

            for (int i = 0; i < cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Items.Count; i++)
            {

                if (cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Text.Trim().ToLower().Equals(cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Items[i].ToString().ToLower()) || "".Equals(cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Text.Trim()))
                {
                    strMessAge_Tab_ThueGTGTRa = "";
                    break;
                }
            }

            for (int i = 0; i < cbbTK_CCDC.Items.Count; i++)
            {

                if (cbbTK_CCDC.Text.Trim().ToLower().Equals(cbbTK_CCDC.Items[i].ToString().ToLower()) || "".Equals(cbbTK_CCDC.Text.Trim()))
                {
                    strMessAge_Tab_TKCCDC = "";
                    break;
                }
            }

            foreach (DataRow dataRow in cbbBIEN_HT__DEFA_NGUONVON.dataTable.Rows)
            {

                if (cbbBIEN_HT__DEFA_NGUONVON.Text.Trim().ToLower().Equals(dataRow["MA_NVON"].ToString().ToLower()) || "".Equals(cbbBIEN_HT__DEFA_NGUONVON.Text.Trim()))
                {
                    strMessAge_Tab_NguonVon = "";
                    break;
                }
            }

            for (int i = 0; i < cbbBIEN_HT__DEFA_MADUAN.Items.Count; i++)
            {

                if (cbbBIEN_HT__DEFA_MADUAN.Text.Trim().ToLower().Equals(cbbBIEN_HT__DEFA_MADUAN.Items[i].ToString().ToLower()) || "".Equals(cbbBIEN_HT__DEFA_MADUAN.Text.Trim()))
                {
                    strMessAge_Tab_Duan = "";
                    break;
                }
            }
            // Only the first mismatch is reported, in this order, all on tabGTND. A combo with no
            // items or rows is never reported, because its list gives nothing to match against.
            if (!"".Equals(strMessAge_Tab_ThueGTGTVao) && cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Items.Count > 0)
            {
                tcQLBHT.SelectedTab = tabGTND;
                alert.showDialog(strMessAge_Tab_ThueGTGTVao, alertStyle.Warning);
                cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Focus();
                cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Select();
                return false;
            }
            if (!"".Equals(strMessAge_Tab_ThueGTGTRa) && cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Items.Count>0)
            {
                tcQLBHT.SelectedTab = tabGTND;
                alert.showDialog(strMessAge_Tab_ThueGTGTRa, alertStyle.Warning);
                cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Focus();
                cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Select();
                return false;
            }
            if (!"".Equals(strMessAge_Tab_TKCCDC) && cbbTK_CCDC.Items.Count > 0)
            {
                tcQLBHT.SelectedTab = tabGTND;
                alert.showDialog(strMessAge_Tab_TKCCDC, alertStyle.Warning);
                cbbTK_CCDC.Focus();
                cbbTK_CCDC.Select();
                return false;
            }
            if (!"".Equals(strMessAge_Tab_NguonVon) && cbbBIEN_HT__DEFA_NGUONVON.dataTable.Rows.Count > 0)
            {
                tcQLBHT.SelectedTab = tabGTND;
                alert.showDialog(strMessAge_Tab_NguonVon, alertStyle.Warning);
                cbbBIEN_HT__DEFA_NGUONVON.Focus();
                cbbBIEN_HT__DEFA_NGUONVON.Select();
                return false;
            }
            if (!"".Equals(strMessAge_Tab_Duan) && cbbBIEN_HT__DEFA_MADUAN.Items.Count > 0)
            {
                tcQLBHT.SelectedTab = tabGTND;
                alert.showDialog(strMessAge_Tab_Duan, alertStyle.Warning);
                cbbBIEN_HT__DEFA_MADUAN.Focus();
                cbbBIEN_HT__DEFA_MADUAN.Select();
                return false;
            }
            return true;
        }

	    /// <summary>
	    /// Returns true and warns if any other visible MDI child is open. Children are told apart
	    /// by Name, so a second window named frmQL_BIENHT is not counted.
	    /// </summary>
	    private bool isEsixtFormActive()
        {
            bool check = false;
            foreach (Form frmChilden in MdiParent.MdiChildren)
            {
                if (frmChilden.Visible && "frmQL_BIENHT".Equals(frmChilden.Name) == false)
                {
                    check = true;
                }
            }
            if (check)
            {
                alert.showDialog("Xin vui lòng đóng các cửa sổ trước khi lưu thông tin", alertStyle.Warning);
            }
            return check;
        }
		
	}
}
