/*
 * Runs the actions of a form that builds and edits lists of source-data rows chosen in the grid
 * dgr: saving the checked rows, re-filtering, switching tabs, printing and first-time setup. The
 * save handler writes each grid row back to SLGOC, keyed by PR_KEY, or to the table held in
 * table_name, keyed by UNIQUEID. The field action decides whether a new list number is taken and
 * whether unchecked rows are cleared. It is set to "themmoi" by selecting tab index 1 and to "xem"
 * by the view button. table_name is set by the filter button. m_blSuDungPhieuMoi is read at load
 * and then chooses which print options are shown and which report files are used.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using IFS;
using IFS2008_DataAccess;
using IFS2008_Util;
using IFS2008_Controls;
using KETOAN;
using System.Linq;
using System.Diagnostics;

namespace BRISANEX
{
    public partial class frmSLGOC : frmParent
    {
        #region Function
        /// <summary>
        /// Ghi số liệu gốc của các bản ghi được chọn
        /// </summary>
        private void btnGhilai_Click(object sender, EventArgs e)
        {
            Hashtable ht = null;
            Hashtable htsh = null;
            // Collects the distinct KMCP_NO values of the checked rows; its count becomes
            // NumberRecodeChecked.
            ArrayList arrDSSo = new ArrayList();
            #region Check true false
            // dem counts failed updates and is reported at the end. tam counts checked rows that
            // had no SO_BKKB when a new list is saved, and it later decides whether printing is
            // enabled.
            int dem = 0;
            int rd = dgr.RowCount;
            int tam = 0;
            NumberRecodeChecked = 0;
            bool khongChon = true;
            #endregion
            // A fresh list number is fetched only when a new list is made; an edited list keeps
            // the number shown in the grid.
            if (action.Equals("themmoi")) soBK = getSO_BKKB_TUTANG(); else soBK = getSoBKFromDgr().ToString();

            if (action.Equals("themmoi"))
            {
                // The date box is emptied, so a save through the table_name branch finds
                // isTextNull true and writes the NpgsqlDbType.Date marker for NGAY_TTKB.
                if (rd_List_SLGOC.Checked)
                    dtSLGOC_NGAY_TTKB.Text = "";

                // A selection is required only for a new list. In edit mode nothing needs to be
                // checked, and every unchecked row then has its list fields cleared.
                for (int i = 0; i < rd; i++)
                {
                    if (Convert.ToBoolean(dgr[2, i].Value))
                        khongChon = false;
                }

                if (khongChon)
                {
                    alert.showDialog("Phải chọn ít nhất 1 bản ghi", alertStyle.Warning);
                    return;
                }
            }

            // Chooses the target: rows go to SLGOC matched on PR_KEY, or to table_name matched on
            // UNIQUEID.
            if (rd_SLGOC.Checked)
            {
                for (int i = 0; i < rd; i++)
                {
                    // Column 2 is the check box that marks a row as part of the list.
                    if (Convert.ToBoolean(dgr[2, i].Value))
                    {
                        #region Ghi danh sách số liệu gốc chuẩn bị thanh toán, ghi ngày thanh toán
                        ht = new Hashtable();
                        ht.Add("NVTT_KBAC", dgr[3, i].Value);
                        // Example: checked rows with KMCP_NO 6000, 6000 and 6100 leave two
                        // entries, so NumberRecodeChecked is 2.
                        if (!arrDSSo.Contains(dgr["KMCP_NO", i].Value))
                        {
                            arrDSSo.Add(dgr["KMCP_NO", i].Value);
                            NumberRecodeChecked = arrDSSo.Count;
                        }

                        if (action.Equals("themmoi"))
                        {
                            // In this branch NGAY_BKKB is the current time, while the table_name
                            // branch takes it from the date picker.
                            ht.Add("SO_BKKB", soBK);
                            ht.Add("NGAY_BKKB", DateTime.Now);
                            ht.Add("DIEUKIEN_LOC", SaveDIEUKIEN_LOC());
                            // A checked row that was not yet on any list counts toward tam.
                            if (dgr["SO_BKKB", i].Value == DBNull.Value)
                            {
                                tam++;
                            }

                            // The test is on the cell text, so an empty cell or the text "0" skips
                            // the split. allowAddRow is set to false after a successful save, so
                            // this split runs only while that flag is still true.
                            if (!dgr["CHUA_DUYET", i].Value.ToString().Equals("") && !dgr["CHUA_DUYET", i].Value.ToString().Equals("0") && allowAddRow)
                            {
                                #region Tách phần chưa duyệt thành dòng mới
                                DataTable tbl = (DataTable)dgr.DataSource;
                                DataRow row = tbl.NewRow();
                                // The copy goes to the end of the table. The loop bound rd was
                                // read before the loop, so rows appended here are not visited in
                                // this pass. The source is the table row that grid row i shows.
                                row.ItemArray = ((DataRowView)dgr.Rows[i].DataBoundItem).Row.ItemArray;
                                tbl.Rows.Add(row);

                                htsh = new Hashtable();

                                // The new SLGOC record copies the row's fields but carries the
                                // awaiting amount as SO_TIEN, with CHUA_DUYET 0 and TRUNG_DK true.
                                // It gets no SO_BKKB, NGAY_BKKB or DIEUKIEN_LOC.
                                htsh.Add("PR_KEY", getNextPK("SLGOC"));
                                htsh.Add("NVTT_KBAC", row["NVTT_KBAC"]);
                                htsh.Add("MA_NVU", row["MA_NVU"]);
                                htsh.Add("MA_CTU", row["MA_CTU"]);
                                htsh.Add("SO_CTU", row["SO_CTU"]);
                                htsh.Add("NGAY_CTU", row["NGAY_CTU"]);
                                htsh.Add("DIEN_GIAI", row["DIEN_GIAI"]);
                                htsh.Add("TK_NO", row["TK_NO"]);
                                htsh.Add("TK_CO", row["TK_CO"]);
                                // Each amount passes through CSupportMethod.removeSepaNumber and
                                // then Convert.ToDecimal. This block has no try, so text that
                                // cannot convert ends the handler before the original row is
                                // updated.
                                htsh.Add("SO_TIEN", Convert.ToDecimal(CSupportMethod.removeSepaNumber(row["CHUA_DUYET"].ToString())));
                                htsh.Add("SO_LUONG", Convert.ToDecimal(CSupportMethod.removeSepaNumber(row["SO_LUONG"].ToString())));
                                htsh.Add("DGIA_HANG", Convert.ToDecimal(CSupportMethod.removeSepaNumber(row["DGIA_HANG"].ToString())));
                                htsh.Add("CHUA_DUYET", 0);
                                htsh.Add("CHUONG_NO", row["CHUONG_NO"]);
                                htsh.Add("LOAIKHOAN_NO", row["LOAIKHOAN_NO"]);
                                htsh.Add("NTN_NO", row["NTN_NO"]);
                                htsh.Add("KMCP_NO", row["KMCP_NO"]);
                                htsh.Add("DTTH_NO", row["DTTH_NO"]);
                                htsh.Add("NVON_NO", row["NVON_NO"]);
                                htsh.Add("TRUNG_DK", true);


                                // The insert runs before the original row is updated below. An
                                // exception here is not counted in dem and leaves the handler.
                                m_updateData.Insert("SLGOC", htsh);

                                dgr.Refresh();

                                // The appended copy gets the awaiting amount in SO_TIEN and
                                // Da_Duyet and its CHUA_DUYET is set to 0, so the grid matches
                                // the record just inserted.
                                row["SO_TIEN"] = row["CHUA_DUYET"];
                                row["Da_Duyet"] = row["CHUA_DUYET"];
                                row["CHUA_DUYET"] = 0;
                                #endregion
                            }
                        }

                        // An empty cell sends the NpgsqlDbType.Double marker instead of a number,
                        // the same kind of marker the unchecked branch uses for the fields it
                        // clears.
                        if (dgr["CHUA_DUYET", i].Value.ToString().Equals(""))
                        {
                            ht.Add("CHUA_DUYET", NpgsqlTypes.NpgsqlDbType.Double);
                        }
                        else
                        {
                            ht.Add("CHUA_DUYET", 
                                Convert.ToDecimal(CSupportMethod.removeSepaNumber(dgr["CHUA_DUYET", i].Value.ToString())));
                        }

                        try
                        {
                            // Single quotes in the key are doubled for the SQL literal. A failed
                            // update is counted and the loop goes on with the next row.
                            m_updateData.Update("SLGOC", ht, " \"PR_KEY\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "' ");
                        }
                        catch (Exception eX)
                        {
                            ExceptionHandler.Process(eX);
                            dem++;
                        }

                        #region Ghi ngày TTKB
                        // Only an existing list gets the payment date here, and the update also
                        // requires the row's SO_BKKB to equal the list number from getSoBKFromDgr.
                        if (!action.Equals("themmoi"))
                        {
                            try
                            {
                                Hashtable ta = new Hashtable();
                                if (dtSLGOC_NGAY_TTKB.isTextNull)
                                    ta.Add("NGAY_TTKB", NpgsqlTypes.NpgsqlDbType.Date);
                                else
                                    ta.Add("NGAY_TTKB", dtSLGOC_NGAY_TTKB.Date_DatabaseType);

                                m_updateData.Update("SLGOC", ta, " \"SO_BKKB\" = '" + getSoBKFromDgr() + "' and \"PR_KEY\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "'");
                            }
                            catch (Exception eK)
                            {
                                // Errors here show a dialog but are not added to dem, so the final
                                // count does not include them.
                                alert.showDialog(eK.ToString(), alertStyle.alert);
                            }

                        }
                        #endregion
                        #endregion
                        
                        
                    }
                    else
                    {
                        #region Ghi xóa ngày TTKB, SO_BKKB, ngày BKKB, điều kiện lọc
                        // When an existing list is edited, an unchecked row has SO_BKKB,
                        // NGAY_BKKB, DIEUKIEN_LOC and NGAY_TTKB cleared, which takes it off the
                        // list. In new mode unchecked rows are left as they are.
                        if (!action.Equals("themmoi"))
                        {
                            ht = new Hashtable();

                            ht.Add("SO_BKKB", NpgsqlTypes.NpgsqlDbType.Text);
                            ht.Add("NGAY_BKKB", NpgsqlTypes.NpgsqlDbType.Date);
                            ht.Add("DIEUKIEN_LOC", NpgsqlTypes.NpgsqlDbType.Text);
                            ht.Add("NGAY_TTKB", NpgsqlTypes.NpgsqlDbType.Date);
                            try
                            {
                                m_updateData.Update("SLGOC", ht, " \"PR_KEY\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "' ");
                            }
                            catch (Exception eX)
                            {
                                ExceptionHandler.Process(eX);
                                dem++;
                            }
                        }
                        #endregion
                    }
                    // Runs for every row, checked or not. The bool concatenates as True or False,
                    // which PostgreSQL reads as a boolean. It sits outside any try, so a failure
                    // here ends the handler.
                    m_updateData.UpdateBySql("update \"SLGOC\" set \"DUYET_TTKB\" = "+ Convert.ToBoolean(dgr[2, i].Value) +" where  \"PR_KEY\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "' ");

                }
                // Enabled whether or not any update failed.
                btnContinue_to_tab3.Enabled = true;
            }
            else
            {
                #region Ghi tại bảng so_lieu_tr_nt, set ngay_ttkb, điều kiện lọc
                // This branch does no split and does not fill arrDSSo, so NumberRecodeChecked
                // stays 0 and the over-nine notice cannot appear.
                for (int i = 0; i < rd; i++)
                {
                    if (Convert.ToBoolean(dgr[2, i].Value))
                    {
                        ht = new Hashtable();
                        ht.Add("NVTT_KBAC", dgr[3, i].Value);
                        // Unlike the SLGOC branch, the payment date is written for checked rows in
                        // both new and edit mode.
                        if (dtSLGOC_NGAY_TTKB.isTextNull)
                            ht.Add("NGAY_TTKB", NpgsqlTypes.NpgsqlDbType.Date);
                        else
                            ht.Add("NGAY_TTKB", dtSLGOC_NGAY_TTKB.Date_DatabaseType);

                        if (action.Equals("themmoi"))
                        {
                            ht.Add("SO_BKKB", soBK);
                            // The list date comes from dtSLGOC__NGAY_BKKB, which the load handler
                            // sets to disallow null.
                            ht.Add("NGAY_BKKB", dtSLGOC__NGAY_BKKB.Date_DatabaseType);
                            ht.Add("DIEUKIEN_LOC", SaveDIEUKIEN_LOC());
                            if (dgr["SO_BKKB", i].Value == DBNull.Value)
                            {
                                tam++;
                            }
                        }
                        try
                        {
                            // Checked rows are matched by the grid's PR_KEY column against
                            // UNIQUEID, while the unchecked and DUYET_TTKB updates use column 0.
                            m_updateData.Update(table_name, ht, " \"UNIQUEID\" = '" + dgr["PR_KEY", i].Value.ToString().Replace("'", "''") + "' ");
                        }
                        catch (Exception eX)
                        {
                            ExceptionHandler.Process(eX);
                            dem++;
                        }
                    }
                    else
                    {
                        if (!action.Equals("themmoi"))
                        {
                            ht = new Hashtable();
                            // Only DIEUKIEN_LOC and NGAY_TTKB are cleared here, and SO_BKKB is
                            // kept, unlike the SLGOC branch.
                            ht.Add("DIEUKIEN_LOC", NpgsqlTypes.NpgsqlDbType.Text);
                            ht.Add("NGAY_TTKB", NpgsqlTypes.NpgsqlDbType.Date);

                            try
                            {
                                m_updateData.Update(table_name, ht, " \"UNIQUEID\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "' ");
                            }
                            catch (Exception eX)
                            {
                                ExceptionHandler.Process(eX);
                                dem++;
                            }
                        }
                    }
                    m_updateData.UpdateBySql("update \"" + table_name + "\" set \"DUYET_TTKB\" = " + Convert.ToBoolean(dgr[2, i].Value) + " where  \"UNIQUEID\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "' ");

                }
                btnContinue_to_tab3.Enabled = true;
                #endregion
            }

            #region Kiểm tra có ghi xuống được hay không
            // On any counted failure the grid is not reloaded and allowAddRow keeps its value, so
            // a second save can still split rows.
            if (dem != 0)
            {
                alert.showDialog(" trong khi ghi lại đã có " + dem + " bản ghi không cập nhật được", alertStyle.alert);
            }
            else
            {
                // Blocks further splitting of awaiting amounts.
                allowAddRow = false;
                // The notice about more than nine distinct KMCP_NO values is shown before the
                // success message, and both dialogs appear.
                if (NumberRecodeChecked > 9)
                {
                    alert.showDialog("Bạn đã chọn quá 9 mục", alertStyle.Notice);
                }
                alert.showDialog("Đã ghi lại thành công", alertStyle.Notice);
				// After a successful save the selection is locked and the description and
				// payment-date panels are disabled.
				dgr.Columns["DUYET_TTKB"].ReadOnly = true;
				pn_DIENGIAI.Enabled = false;
				Pn_NGAY_TTKB.Enabled = false;

                // The list view is switched to the kind of data just saved, so the reload below
                // shows the matching table.
                rd_List_SLGOC.Checked = rd_SLGOC.Checked;
                rd_List_SODU.Checked = !rd_List_SLGOC.Checked;
                // A new list reloads by the number taken at the start, which must parse as an
                // integer. An edited list reloads by the number in the grid.
                if (action.Equals("themmoi")) loadDgr_SLGOC__SO_BKKB(Convert.ToInt32(soBK)); else loadDgr_SLGOC__SO_BKKB(getSoBKFromDgr());
                clearRowUncheck();
                binText();
                binGrid("chonbangkeculan1");
                
                // Printing is enabled when at least one newly listed row had no previous list
                // number. If none had one and rdBangkeMoi is checked, printing is disabled. In any
                // other case it keeps its state.
                if (tam != 0)
                { 
                    GroupBoxPrint.Enabled = true;
                }
                else
                {
                    if (tam == 0 && rdBangkeMoi.Checked)
                    {
                        GroupBoxPrint.Enabled = false;
                    }
                }
            }
            #endregion
        }
        
      
        /// <summary>
        /// Lọc
        /// </summary>
        private void ifS2008_ButtonText1_Click(object sender, EventArgs e)
        {
            ifS2008_TabControl1.SelectedTab = tabPage0;
            // table_name set here is the table that the save handler's second branch writes to.
            if (rd_List_SLGOC.Checked)
                table_name = "SLGOC";
            else
                table_name = "SODU_DKY";
            loadDgr_SLGOC__SO_BKKB(getSoBKFromDgr());
        }

        /// <summary>
        /// Bảng kê cũ hiện số liệu gốc
        /// </summary>
        private void btnXem_Click(object sender, EventArgs e)
        {
            // Puts the form in view mode before showing the list tab.
            action = "xem";
            ifS2008_TabControl1.SelectedTab = tabPage1;
        }

        private void rdBangkecu_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdBangkeMoi_CheckedChanged(object sender, EventArgs e)
        {
          
        }

        private void ifS2008_TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the existing-list view. Index 1 starts a new list by setting action to
            // "themmoi", which the save handler reads.
            if (ifS2008_TabControl1.SelectedIndex == 0)
            {
                rdBangkecu.Checked = true;
                btn_ListBK.BackColor = System.Drawing.Color.AntiqueWhite;
                btn_TTTU.BackColor = System.Drawing.Color.White;
            }
            else
                if (ifS2008_TabControl1.SelectedIndex == 1)
                {
                    btn_ListBK.BackColor = System.Drawing.Color.White;
                    btn_TTTU.BackColor = System.Drawing.Color.AntiqueWhite;
                    rdBangkeMoi.Checked = true;
                    ifS2008_TabControl1.SelectedTab = tabPage1;
                    action = "themmoi";

                    //lam moi
                    dtSLGOC__NGAY_BKKB.Enabled = true;
                    // Handle_DisplayDate makes the date range reset only once. The range runs from
                    // 1 January of the report year m_strNamBC to today's month and day in that
                    // year. If today is 29 February and the report year is not a leap year, the
                    // DateTime constructor throws.
                    if (Handle_DisplayDate)
                    {
                        dtTungay.Date_DatabaseType = new DateTime(Convert.ToInt32(m_strNamBC), 1, 1);
                        dtDenngay.Date_DatabaseType = new DateTime(Convert.ToInt32(m_strNamBC), DateTime.Now.Month, DateTime.Now.Day);
                        Handle_DisplayDate = false;
                    }
                }
        }

        


        /// <summary>
        /// In bảng kê các loại
        /// </summary>
        private void tbnXem_Click(object sender, EventArgs e)
        {
            try
            {
                // Ends any pending edit in dgr_Rut before the report data is collected.
                this.dgr_Rut.endEdit();
                KETOAN.frmPrintPreview pv = new KETOAN.frmPrintPreview();
                frmBoXungSoLieuGoc frm = null;
                frmBX frmBk = new frmBX();
               
                // Exactly one print option is handled per click. Any exception from the branches
                // ends up in the message dialog at the end.
                if (rd_Giay_DNTTTU.Checked)//Giay de nghi thanh toan
                {
                    pv.m_tyreport = frmPrintPreview.TypeReport.BangKe;
                    // m_blSuDungPhieuMoi, read at form load, chooses between the two payment
                    // request report files.
                    string path = m_blSuDungPhieuMoi == false ?
                        Application.StartupPath + "\\Rpt\\BANGKE\\GIAYDENGHITHANHTOAN1.rpt" :
                        Application.StartupPath + "\\Rpt\\BANGKE\\GIAYDENGHITHANHTOAN2.rpt";

                    GiayDeNghiThanhToan obj = new GiayDeNghiThanhToan();
                    obj.SO = getSoBKFromDgr().ToString();

                    frm = new frmBoXungSoLieuGoc();

                    frm.m_tbCO = this.tblFilter_Co;
                    frm.m_tbPrint = dgr.DataSource as DataTable;
                    frm.frmPreview = pv;
                    frm.m_sobangke = getSoBKFromDgr().ToString();
                    frm.m_blSuDungPhieuMoi = m_blSuDungPhieuMoi;
                    frm.m_ObjReport = obj;
                    frm.SetTypeReport = pv.m_tyreport;
                    frm.frm = this;

                    frm.ShowDialog();

                    // m_blCancel is read after the modal dialog closes, and the dialog holds a
                    // reference to this form through frm. The preview is loaded and shown only
                    // when the dialog was not cancelled.
                    if (!m_blCancel)
                    {
                        pv.m_ObjectParameter = obj;
                        pv.loadFile(path);
                        pv.Show();
                    }
                    else
                        pv = null;
                }                
                else
                    if (rd_GIAY_DNTTTUVDT.Checked)//Bang ke chi tra bang lenh chi Vu dot truc tiep
                    {
                        // This option passes the grid's own table, not a copy, with the filter
                        // table as tbCO.
                        frmBk.m_tyreport = frmPrintPreview.TypeReport.BangKe;

                        frmBk.tbNO = dgr.DataSource as DataTable;
                        frmBk.tbCO = this.tblFilter_Co;
                        frmBk.m_soBangKe = getSoBKFromDgr().ToString();

                        frmBk.ShowDialog();
                    }
                    else if (rd_BKCTTTTU.Checked)//Bang ke chung tu thanh toan voi VDD
                    {
                        string path = Application.StartupPath + "\\Rpt\\BANGKE\\Bangkechungtuthanhtoan1.rpt";

                        pv.m_tyreport = frmPrintPreview.TypeReport.BangKeCTTT;
                        Bangkechungtuthanhtoan BKObj = new Bangkechungtuthanhtoan();
                        // The static flag Bangkechungtuthanhtoan.blchk14 switches to the
                        // alternative report file.
                        if (Bangkechungtuthanhtoan.blchk14)
                        {
                            path = Application.StartupPath + "\\Rpt\\BANGKE\\Bangkechungtuthanhtoan114.rpt";
                        }

                        pv.m_ObjectParameter = BKObj;

                        frm = new frmBoXungSoLieuGoc();
                        // The dialog gets a copy of the grid table, so changes it makes to
                        // m_tbPrint do not reach dgr.
                        frm.m_tbPrint = (dgr.DataSource as DataTable).Copy();
                        frm.m_blSuDungPhieuMoi = m_blSuDungPhieuMoi;
                        frm.SetTypeReport = pv.m_tyreport;
                        frm.frmPreview = pv;
                        frm.frm = this;
                        frm.m_ObjReport = BKObj;
                        frm.ShowDialog();

                        if (!m_blCancel)
                        {
                            pv.m_ObjectParameter = BKObj;
                            pv.loadFile(path);
                            pv.Show();
                        }
                        else
                            pv = null;
                    }

                    else if (rd_Giay_DNTTTU_C203.Checked)             //BK chung tu+ giay lanh lay tien mat
                    {
                        frmBk.m_tyreport = frmPrintPreview.TypeReport.BKChungTu;
                        BKchungTu lenhchi = new BKchungTu();
                        frmBk.tbNO = (dgr.DataSource as DataTable).Copy();
                        // A non-null sender, such as a click, also attaches the request table from
                        // GetTableGIAYDENGHI. A null sender, from a direct call, sets
                        // m_ChiInBangke so only the list is printed.
                        if (sender != null)
                        {
                            //hien thi giay luon
                            frmBk.tbCO = GetTableGIAYDENGHI();
                        }


                        frmBk.dtNgayCCSDTU = dtDenngay.GetValueDefaul();
                        frmBk.m_soBangKe = getSoBKFromDgr().ToString();
                        frmBk.frmParentDM = this.ParentForm;

                        if (sender == null)
                            frmBk.m_ChiInBangke = true;

                        CheckAndShowForm(frmBk);
                    }
                    else if (rd_Giay_DNTTTU_C302.Checked)
                    {
                        // Same steps as the option above, differing only in the report type.
                        frmBk.m_tyreport = frmPrintPreview.TypeReport.Bangkephanbothanhtoantheoloaitien;
                        BKchungTu lenhchi = new BKchungTu();
                        frmBk.tbNO = (dgr.DataSource as DataTable).Copy();
                        if (sender != null)
                        {
                            //hien thi giay luon
                            frmBk.tbCO = GetTableGIAYDENGHI();
                        }


                        frmBk.dtNgayCCSDTU = dtDenngay.GetValueDefaul();
                        frmBk.m_soBangKe = getSoBKFromDgr().ToString();
                        frmBk.frmParentDM = this.ParentForm;

                        if (sender == null)
                            frmBk.m_ChiInBangke = true;

                        CheckAndShowForm(frmBk);
                    }
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.alert);
            }
        }

        

        /// <summary>
        /// Thiết lập giá trị số liệu gốc, ghi vào bảng số liệu gốc thực tế
        /// </summary>
        private void rd_SLGOC_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on both check and uncheck, so _checkChange_rd runs for each change of the
            // radio pair.
            _checkChange_rd("checkcondition");
        }

        private void rd_List_SLGOC_CheckedChanged(object sender, EventArgs e)
        {
            _checkChange_rd("checklist");
        }

        private void frmSLGOC_Load(object sender, EventArgs e)
        {
            tabPage0.BackColor = this.BackColor;
            tabPage1.BackColor = this.BackColor;
            ifS2008_Panel3.Top = 0;
            ifS2008_Panel3.BackColor = this.BackColor;
            btn_ListBK.BackColor = System.Drawing.Color.AntiqueWhite;
            // The system variable SUDUNG_MAUCT_MOI in BIEN_HT chooses between the old and new
            // report forms.
            string str = m_getData.GetDataAsString("SELECT \"GIA_TRI\" FROM \"BIEN_HT\" WHERE \"TEN_BIEN\" = 'SUDUNG_MAUCT_MOI'");
            if (str != "")
            {
                try
                {
                    // Convert.ToBoolean accepts text such as "True" or "false". Text like "1"
                    // throws, which shows the error and leaves m_blSuDungPhieuMoi unchanged.
                    m_blSuDungPhieuMoi = Convert.ToBoolean(str);
                }
                catch
                {
                    alert.showDialog("Lỗi biến hệ thống", alertStyle.alert);
                }
            }

            // Old forms hide the two newer print options. New forms preselect C302, hide the VDT
            // option and move the BKCTTTTU option into the freed position.
            if (!m_blSuDungPhieuMoi)
            {
                rd_Giay_DNTTTU_C203.Visible = false;
                rd_Giay_DNTTTU_C302.Visible = false;
            }
            else
            {
                rd_Giay_DNTTTU_C302.Checked = true;

                rd_GIAY_DNTTTUVDT.Visible = false;
                rd_BKCTTTTU.Location = new Point(rd_GIAY_DNTTTUVDT.Location.X, rd_Giay_DNTTTU_C302.Location.Y);
            }
            ckTTCHUA_DUYET.Text = "3 ký trước đã xin thanh tóan nhưng chưa được duyệt";
            // The first grid load uses -1 as the list number.
            loadDgr_SLGOC__SO_BKKB(-1);

            txtSoDaDuyet._IsDecimal = false;
            txtDeNghiTT._IsDecimal = false;

            //add an btn search_ma to array to hien thi cai ho tro
            arrTxtMa.Add(txtDM_CHUONG__MA_CHUONG);
            arrTxtMa.Add(txtDM_KMCP__MA_KMCP);
            arrTxtMa.Add(txtDM_LOAIKHOAN__MA_LOAIKHOAN);
            arrTxtMa.Add(txtDM_DUAN__MA_DUAN);
            arrTxtMa.Add(txtDM_NVON__MA_NVON);
            arrTxtMa.Add(txtNVU__TEN_NVU);
            arrTxtMa.Add(txtMA_NVU_NOPTRA);
            arrTxtMa.Add(txtSLGOC__TK_NO);
            arrTxtMa.Add(txtDM_TK__MA_TK);

            // Both lists get nine entries, added in the same order as the text boxes above.
            arrBtnSearch.Add(btnSearch_DM_CHUONG);
            arrBtnSearch.Add(btnSearch_DM_KMCP);
            arrBtnSearch.Add(btnSearch_DM_LOAIKHOAN);
            arrBtnSearch.Add(btnSearch_DM_DUAN);
            arrBtnSearch.Add(btnSearch_DM_NVON);                        
            arrBtnSearch.Add(btnSearch_DM_NVU);           
            arrBtnSearch.Add(btnSearch_DM_NVU_KB4);
            arrBtnSearch.Add(btnSearch1_DM_TK);
            arrBtnSearch.Add(btnSearch_DM_TK);

            // Grid editing is turned on and the grid events are wired here, at load, so each
            // handler is attached once.
            dgr.isBeginEdit = true;
            dgr.CellEndEdit += dgr_CellEndEdit;
            dgr.CellValidating += dgr_CellValidating;
            dgr.CellMouseClick += dgr_CellMouseClick;

            dgrSoBangKe.CellContentClick += dgrSoBangKe_CellContentClick;
            dgrSoBangKe.CurrentCellDirtyStateChanged += dgrSoBangKe_CurrentCellDirtyStateChanged;
            
            dgr_Rut.CellContentClick += dgr_Rut_CellContentClick;            
            txtNVU__TEN_NVU.KeyDown += new KeyEventHandler(txtMa_KeyDown);
            txtDM_CHUONG__MA_CHUONG.KeyDown += new KeyEventHandler(txtMa_KeyDown);
            txtDM_DUAN__MA_DUAN.KeyDown += new KeyEventHandler(txtMa_KeyDown);
            txtDM_KMCP__MA_KMCP.KeyDown += new KeyEventHandler(txtMa_KeyDown);
            txtDM_LOAIKHOAN__MA_LOAIKHOAN.KeyDown += new KeyEventHandler(txtMa_KeyDown);
            txtDM_NVON__MA_NVON.KeyDown += new KeyEventHandler(txtMa_KeyDown);
            txtSLGOC__TK_NO.KeyDown += new KeyEventHandler(txtMa_KeyDown);
            txtDM_TK__MA_TK.KeyDown += new KeyEventHandler(txtMa_KeyDown);

            //create ma_search and extract DB            
            tviewMa.Nodes.Add("MA_CHUONG", "DM_CHUONG");
            tviewMa.Nodes.Add("MA_KMCP", "DM_KMCP");            
            tviewMa.Nodes.Add("MA_LOAIKHOAN", "DM_LOAIKHOAN");
            tviewMa.Nodes.Add("MA_DUAN", "DM_DUAN");
            tviewMa.Nodes.Add("MA_NVON", "DM_NVON");
            tviewMa.Nodes.Add("TEN_NVU", "DM_NVU");            
            tviewMa.Nodes.Add("MA_TK", "DM_TK");
            // DM_TK is added twice, so its codes are queried and loaded into two nodes.
            tviewMa.Nodes.Add("MA_TK", "DM_TK");

            string strColumn = "";
            try
            {
                for (int i = 0; i < tviewMa.Nodes.Count; i++)
                {
                    // The query is built from the node text. For example, "DM_CHUONG" gives
                    // Substring(3) "CHUONG" and selects "MA_CHUONG" from "DM_CHUONG". Each
                    // returned code becomes a child node keyed and labelled by the code.
                    strColumn = "select \"MA_" + tviewMa.Nodes[i].Text.Substring(3) + "\" from \"" + tviewMa.Nodes[i].Text + "\"";
                    ArrayList arr = m_getData.GetColAsArrayList(strColumn);
                    for (int j = 0; j < arr.Count; j++)
                    {
                        tviewMa.Nodes[i].Nodes.Add(arr[j].ToString(), arr[j].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // A failing query stops the loop, so nodes before it keep their children and later
                // nodes get none.
                alert.showDialog(ex.Message, alertStyle.alert);
            }

            dgr.Sorted += new EventHandler(dgr_Sorted);

            dtSLGOC__NGAY_BKKB.AllowNull = false;
            // Runs the list-mode setup once, after everything above is wired.
            _checkChange_rd("checklist");
        }

        void dgrSoBangKe_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a check-box change at once, without waiting for the cell to lose focus.
            if (dgrSoBangKe.CurrentCell.OwningColumn is DataGridViewCheckBoxColumn && dgrSoBangKe.IsCurrentCellDirty)
            {
                dgrSoBangKe.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
                // The value is then forced to Checked, so a click in this grid's check-box column
                // always leaves the box checked.
                dgrSoBangKe.CurrentCell.Value = System.Windows.Forms.CheckState.Checked;
                dgrSoBangKe.EndEdit();
            }
        }

        #endregion
    }
}
