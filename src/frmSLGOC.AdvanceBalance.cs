/*
 * Computes the per-key remaining amounts shown on the third tab of frmSLGOC, and handles the
 * buttons and grid events around that grid. btnUpdate_Click prepares the form and sets the caption
 * of btnContinue_to_tab3; the continue handler later reads that caption to decide whether to print
 * or to calculate. The calculation takes the approved rows, the summed credit amounts and the
 * statements read from SLGOC or SODU_DKY. Statement by statement, it subtracts debits, adjustments
 * and refund rows through one BKchungTu object, whose tbThieuTMKChung table carries the unmatched
 * remainder of each subtraction into the next step. The result is grouped by TinhSoDuTamUng and
 * bound to dgr_Rut, where rows whose PR_KEY is in arrKey_Rut are kept checked and locked.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS.Util;
using KETOAN;
using System.Collections;
using System.Collections.Generic;

namespace BRISANEX
{
    public partial class frmSLGOC : IFS2008_Controls.frmParent
    {
        /// <summary>
        /// The same sldauky instance must be used for every step, because each subtraction call
        /// leaves its unmatched rows in sldauky.tbThieuTMKChung and the following steps read that
        /// table.
        /// </summary>
        private void btnContinue_to_tab3_Click(object sender, EventArgs e)
        {

            // This is a working copy of the refund rows. Rows are removed as statements use them,
            // and uncovered remainders are appended back, so the table carries state from one
            // statement to the next.
            DataTable tblNopTraDu = GetTableNopTraKinhPhi();
            bool Lamtron = false;
            BKchungTu sldauky = new BKchungTu();
            ((DataTable)dgr.DataSource).AcceptChanges();
            DataTable tblFilter;
            // The clone keeps the column layout, so tblFilter is an empty table with the same
            // schema, not null, if the DUYET_TTKB filter throws and the exception is swallowed.
            tblFilter = ((DataTable)dgr.DataSource).Clone();
            DataView dv;
            try
            {
                dv = new DataView((DataTable)dgr.DataSource, "  DUYET_TTKB = true", "", DataViewRowState.CurrentRows);
                tblFilter = dv.ToTable();
            }
            catch { }

            // The print path returns before the tab switch and the calculation. Rows have still
            // been filtered and committed at this point.
            if (btnContinue_to_tab3.Text.Contains("In bảng kê"))
            {
                tbnXem_Click(null, null);
                return;
            }
            ifS2008_TabControl1.SelectedTab = tabPage3;
            checkHienThiRadioGiayDeNghiKhiTaoMoi();
            // Works on a copy so that the trimming and summing below leave tblFilter_Co unchanged.
            DataTable tblCoKhacThangcp = tblFilter_Co.Copy();
            // bo 4 ki tu dau
            // cong thuong cua nhieu dong
            if (rd_Giay_DNTTTU_C203.Checked)
            {
                // When rd_Giay_DNTTTU_C203 is checked, NVON_NO and NVON_CO are trimmed. Every
                // table that takes part in a comparison below gets the same trim, so their keys
                // still match.
                sldauky.Cut4kiTuDau(ref tblCoKhacThangcp, new string[] { "NVON_NO", "NVON_CO" });
            }
            // CongDon sums SO_TIEN over rows that share the six key columns, which leaves one row
            // per key combination.
            DataTable tblCoCP = sldauky.CongDon(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "LOAI", "KMCP_CO", "PARENT" }, "SO_TIEN", tblCoKhacThangcp);


            // Statements are read from SLGOC, filtered on the year of NGAY_CTU, or from SODU_DKY,
            // filtered on NAM, when rd_SLGOC is unchecked. Both use the report year in
            // frmParent.m_strNamBC.
            string strTenbangsolieudauky = "SLGOC";
            string strDkLoc = "date_part('year', \"NGAY_CTU\") = " + frmParent.m_strNamBC;
            if (!rd_SLGOC.Checked)
            {
                strTenbangsolieudauky = "SODU_DKY";
                strDkLoc = "\"NAM\" = " + frmParent.m_strNamBC;
            }

            // to_number makes DISTINCT and ORDER BY treat SO_BKKB numerically, so 10 sorts after
            // 9. Rows with an empty number or an empty DIEUKIEN_LOC are excluded.
            string strSql = "SELECT DISTINCT to_number(\"SO_BKKB\",'999999') AS \"SO_BKKB\",to_char(\"NGAY_BKKB\",'dd/MM/yyyy') as \"NGAY_BKKB\", \"DIEUKIEN_LOC\" " +
                            "FROM \"" + strTenbangsolieudauky + "\"  WHERE LENGTH(\"SO_BKKB\")>0 and " + strDkLoc +
                            " and LENGTH(\"DIEUKIEN_LOC\")>0 ORDER BY  \"SO_BKKB\";";
            DataTable tblSoBKKBDN = m_getData.GetDataTableBySql(strSql);

            DataTable tblNoDuong = new DataTable();

            if (tblFilter_No1 != null)
            {
                tblNoDuong = tblFilter_No1.Copy();
            }

            if (rd_Giay_DNTTTU_C203.Checked)
            {
                sldauky.Cut4kiTuDau(ref tblNoDuong, new string[] { "NVON_NO", "NVON_CO" });
            }
            // Orders the summed credit rows by KMCP_CO before any subtraction starts.
            DataView dvhh = new DataView(tblCoCP, "", "KMCP_CO", DataViewRowState.CurrentRows);
            tblCoCP = dvhh.ToTable();


            // arrSoBk stops a statement number from being processed twice. dateMaxSoDuDauKy tracks
            // the latest statement date processed and starts at DateTime.MinValue.
            DataTable tblNotontaiTheoBangKe = null;
            ArrayList arrSoBk = new ArrayList();
            DateTime dateMaxSoDuDauKy = new DateTime();
            foreach (DataRow drBK in tblSoBKKBDN.Rows)
            {
                // Only statements numbered up to the value from getSoBKFromDgr are handled. For
                // example, if that value is 5 and the rows are 3, 4, 5 and 6, statements 3 to 5
                // are processed. Convert.ToInt16 requires each number to fit in a 16-bit integer.
                if (!arrSoBk.Contains(drBK["SO_BKKB"]) && Convert.ToInt16(drBK["SO_BKKB"]) <= getSoBKFromDgr())
                {
                    IFS2008_DateTextBox dtpNgayBK = new IFS2008_DateTextBox() { Text = drBK["NGAY_BKKB"].ToString() };
                    // The NGAY_BKKB text, in dd/MM/yyyy form, becomes the statement date, which is
                    // used only to advance dateMaxSoDuDauKy.
                    DateTime date_ngay_bk = dtpNgayBK.Date_DatabaseType;
                    // The cutoff date for this statement is taken from its DIEUKIEN_LOC text by
                    // getDateNgayBangKe.
                    DateTime date_end1 = getDateNgayBangKe(drBK["DIEUKIEN_LOC"].ToString(), "@", 2);
                    //** Ngay kem gio phut giay
                    date_end1 = date_end1.AddHours((double)23);
                    date_end1 = date_end1.AddMinutes((double)59);

                    arrSoBk.Add(drBK["SO_BKKB"]);
                     // Takes this statement's debit rows and subtracts them from the summed
                     // credits, matching on five key columns.
                     dv = new DataView(tblNoDuong, "SO_BKKB ='" + drBK["SO_BKKB"].ToString() + "'", null, DataViewRowState.CurrentRows);
                     tblNotontaiTheoBangKe = dv.ToTable();
                    // tru so du ngay truoc
                    tblCoCP = sldauky.CoTruNo(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "LOAI", "KMCP_CO" }, tblCoCP, new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "LOAI", "KMCP_NO" }, tblNotontaiTheoBangKe, "SO_TIEN");
                  
                    // tru cac chung tu dieu chinh giam tu tieu muc khac  

                     DataTable tbl5 = sldauky.tbThieuTMKChung.Copy();

                    // tbl5 starts as a copy of what the CoTruNo call above left in
                    // tbThieuTMKChung. Debit adjustments dated up to the cutoff are subtracted
                    // from tblCoCP with PARENT added to the key.
                    if (tblFilter_No_TTKB_DCHINH != null)
                    {
                         dv = new DataView(tblFilter_No_TTKB_DCHINH, "NGAY_CTU <='" + date_end1 + "'", "", DataViewRowState.CurrentRows);
                        DataTable tbxNoChungTu_DCHINH = dv.ToTable();
                        //** loai bot PR_KEY khoi tatblFilter_No_TTKB_DCHINH
                        if (tbxNoChungTu_DCHINH.Rows.Count > 0)
                        {
                            // Removing the used rows from the shared table stops a later statement
                            // from subtracting the same adjustment again.
                            removeDongDieuChinh(ref tblFilter_No_TTKB_DCHINH, tbxNoChungTu_DCHINH, "PR_KEY");

                            if (rd_Giay_DNTTTU_C203.Checked)
                            {
                                sldauky.Cut4kiTuDau(ref tbxNoChungTu_DCHINH, new string[] { "NVON_NO", "NVON_CO" });
                            }
                            tblCoCP = sldauky.CoTruNo(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "LOAI", "KMCP_CO", "PARENT" }, tblCoCP, new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "LOAI", "KMCP_NO", "PARENT" }, tbxNoChungTu_DCHINH, "SO_TIEN");
                        }
                    }
                    if (tblFilter_Co_TTKB_DCHINH != null)
                    {
                         dv = new DataView(tblFilter_Co_TTKB_DCHINH, "NGAY_CTU <='" + date_end1 + "'", "", DataViewRowState.CurrentRows);
                        DataTable tbxCoChungTu_DCHINH = dv.ToTable();
                        //** loai bot PR_KEY khoi tatblFilter_Co_TTKB_DCHINH
                        if (tbxCoChungTu_DCHINH.Rows.Count > 0)
                        {
                            // Handled the same way as the debit adjustments above: the used rows
                            // are removed so they are applied only once.
                            removeDongDieuChinh(ref tblFilter_Co_TTKB_DCHINH, tbxCoChungTu_DCHINH, "PR_KEY");
                            if (rd_Giay_DNTTTU_C203.Checked)
                            {
                                sldauky.Cut4kiTuDau(ref tbxCoChungTu_DCHINH, new string[] { "NVON_NO", "NVON_CO" });
                            }
                            // Credit adjustments are applied to tbl5 rather than to tblCoCP, with
                            // the debit-side keys on the left.
                            tbl5 = sldauky.CoDCtruNo(new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "KMCP_NO", "LOAI" }, tbl5, new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "KMCP_CO", "LOAI" }, tbxCoChungTu_DCHINH, "SO_TIEN");
                            // Rows that CoDCtruNo leaves in tbThieuTMKChung are copied into
                            // tblCoCP when their PR_KEY is not there yet. The table is then
                            // cleared, and tblCoCP is summed again on five keys so the added rows
                            // merge with the existing ones.
                            if (sldauky.tbThieuTMKChung.Rows.Count > 0)
                            {
                                //cộng thêm 
                                Dictionary<string, ArrayList> tblDistict;
                                tblDistict = UtilVTHH.getDistinctItemInDataTable(tblCoCP, new string[] { "PR_KEY" });
                                ArrayList arrKeypr = tblDistict["PR_KEY"];
                                foreach (DataRow drt in sldauky.tbThieuTMKChung.Rows)
                                {
                                    if (!arrKeypr.Contains(drt["PR_KEY"].ToString()))
                                    {
                                        DataRow dr = tblCoCP.NewRow();
                                        dr.ItemArray = drt.ItemArray;
                                        tblCoCP.Rows.Add(dr);
                                    }
                                }
                                sldauky.tbThieuTMKChung.Rows.Clear();
                                tblCoCP = sldauky.CongDon(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "LOAI", "KMCP_CO" }, "SO_TIEN", tblCoCP);
                            }
                        }
                    }

                    //End** tru cac chung tu dieu chinh giam tu tieu muc khac  và tieu muc khac chung


                    if (rd_Giay_DNTTTU_C203.Checked)
                    {
                        sldauky.Cut4kiTuDau(ref tbl5, new string[] { "NVON_NO", "NVON_CO" });
                    }
                    // This first pass matches the remaining tbl5 rows against tblCoCP on NVON,
                    // CHUONG, LOAIKHOAN and PARENT, in TMUC_KHAC mode. Each pass replaces tbl5
                    // with what is still unmatched. The loop ends when either table is empty, or
                    // after as many passes as tblCoCP had rows at the start; with 4 rows, at most
                    // 4 passes run.
                    int count = tblCoCP.Rows.Count;
                    bool conti = true;
                    int count1 = 0;
                    while (conti)
                    {
                        if (count == 0 || tbl5.Rows.Count == 0)
                        {
                            break;
                        }
                        count = count - 1;
                        if (count < 0)
                        {
                            conti = false;
                        }
                        tblCoCP = sldauky.CoTruNoUuTienTieuMucKhac(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "PARENT" }, tblCoCP, new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "PARENT" }, tbl5, "SO_TIEN", "TMUC_KHAC", Lamtron);
                        tbl5 = sldauky.tbThieuTMKChung.Copy();
                        // bo khong can tru cac dong = 0
                        for (int i = 0; i < tblCoCP.Rows.Count; i++)
                        {
                            if (Convert.ToDouble(tblCoCP.Rows[i]["SO_TIEN"].ToString()) == 0)
                            {
                                tblCoCP.Rows.RemoveAt(i);
                                i--;
                                continue;
                            }
                        }
                    }
                    // The second pass drops PARENT and matches on three key columns in
                    // TMUC_KHACCHUNG mode. It is bounded in the same way by the current row count.
                    Lamtron = false;
                    conti = true;
                    count1 = tblCoCP.Rows.Count;
                    while (conti)
                    {
                        if (count1 == 0 || tbl5.Rows.Count == 0)
                        {
                            break;
                        }
                        count1 = count1 - 1;
                        if (count1 < 0)
                        {
                            conti = false;
                        }
                        tblCoCP = sldauky.CoTruNoUuTienTieuMucKhac(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO" }, tblCoCP, new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO" }, tbl5, "SO_TIEN", "TMUC_KHACCHUNG", Lamtron);
                        tbl5 = sldauky.tbThieuTMKChung.Copy();
                        // bo khong can tru cac dong = 0
                        for (int i = 0; i < tblCoCP.Rows.Count; i++)
                        {
                            if (Convert.ToDouble(tblCoCP.Rows[i]["SO_TIEN"].ToString()) == 0)
                            {
                                tblCoCP.Rows.RemoveAt(i);
                                i--;
                                continue;
                            }
                        }
                    }

                    // Whatever is still unmatched is added to tblCoCP as a negative amount, unless
                    // its SO_TIEN is empty or its SO_BKKB equals the number from dgr. For example,
                    // a leftover of 500 from statement 3, while dgr holds 5, becomes -500.
                    if (sldauky.tbThieuTMKChung.Rows.Count > 0)
                    {
                        int nSobkngday = getSoBKFromDgr();
                        foreach (DataRow dr in sldauky.tbThieuTMKChung.Rows)
                        {
                            if (dr["SO_TIEN"] != DBNull.Value && dr["SO_TIEN"] != null && !dr["SO_TIEN"].ToString().Trim().Equals("") && !nSobkngday.ToString().Equals(dr["SO_BKKB"].ToString()))
                            {
                                DataRow dr1 = tblCoCP.NewRow();
                                dr1.ItemArray = dr.ItemArray;
                                dr1["SO_TIEN"] = -Convert.ToDecimal(dr["SO_TIEN"].ToString());
                                tblCoCP.Rows.Add(dr1);
                            }
                        }
                    }

                    // Selects the refund rows dated up to this statement's cutoff.
                    DataView dv99 = new DataView(tblNopTraDu, "NGAY_CTU<='" + date_end1 + "'", "", DataViewRowState.CurrentRows);
                    try
                    {
                        if (dateMaxSoDuDauKy < date_ngay_bk)
                        {
                            dateMaxSoDuDauKy = date_ngay_bk;
                        }
                        // Matching refund rows are removed from tblNopTraDu, summed, and
                        // subtracted from tblCoCP using credit-side keys on both sides. The part
                        // they cannot cover goes back into tblNopTraDu for later statements.
                        if (dv99.Count > 0)
                        {
                            DataTable tablfilterDC267rc = dv99.ToTable();
                            //** loai bot PR_KEY khoi tablfilterDC267rc
                            removeDongDieuChinh(ref tblNopTraDu, tablfilterDC267rc, "PR_KEY");
                            //End** loai bot PR_KEY khoi tablfilterDC267rc
                            tablfilterDC267rc = sldauky.CongDon(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "LOAI", "KMCP_CO", "PARENT" }, "SO_TIEN", tablfilterDC267rc);
                            tblCoCP = sldauky.CoTruNo(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "KMCP_CO" }, tblCoCP, new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "KMCP_CO" }, tablfilterDC267rc, "SO_TIEN");
                            if (sldauky.tbThieuTMKChung.Rows.Count > 0)
                            {
                                foreach (DataRow drt in sldauky.tbThieuTMKChung.Rows)
                                {
                                    DataRow dr = tblNopTraDu.NewRow();
                                    dr.ItemArray = drt.ItemArray;
                                    tblNopTraDu.Rows.Add(dr);
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (dv99 != null) dv99.Dispose();
                    }
                }
            }
            // After the loop, refund rows still in tblNopTraDu and dated on or before the latest
            // statement date are added as negative amounts. If no statement was processed, that
            // date is DateTime.MinValue, so only rows at that exact value would qualify.
            if (tblNopTraDu.Rows.Count > 0)
            {
                foreach (DataRow drbkdk in tblNopTraDu.Rows)
                {
                    if (Convert.ToDateTime(drbkdk["NGAY_CTU"]) <= dateMaxSoDuDauKy)
                    {
                        DataRow drd = tblCoCP.NewRow();
                        drd.ItemArray = drbkdk.ItemArray;
                        drd["SO_TIEN"] = -Convert.ToDecimal(drd["SO_TIEN"]);
                        tblCoCP.Rows.Add(drd);
                    }
                }
            }
            {
                // Drops rows whose SO_TIEN is null or empty, or whose text is exactly "0", using
                // the same index step-back as above.
                for (int i = 0; i < tblCoCP.Rows.Count; i++)
                {
                    if (tblCoCP.Rows[i]["SO_TIEN"] == DBNull.Value || tblCoCP.Rows[i]["SO_TIEN"] == null
                    || tblCoCP.Rows[i]["SO_TIEN"].ToString().Trim().Equals("0") || tblCoCP.Rows[i]["SO_TIEN"].ToString().Trim().Equals(""))
                    {
                        tblCoCP.Rows.Remove(tblCoCP.Rows[i]);
                        i--;
                        continue;
                    }
                }
                TinhSoDuTamUng bb = new TinhSoDuTamUng();
                {
                    DataTable tblSource = tblFilter.Copy();
                    // bo 4 ki tu dau
                    if (rd_Giay_DNTTTU_C203.Checked)
                    {
                        sldauky.Cut4kiTuDau(ref tblSource, new string[] { "NVON_NO", "NVON_CO" });
                    }
                    // nhom combines the approved rows, trimmed like the rest, with the computed
                    // amounts. Its arrkey list becomes arrKey_Rut, the PR_KEY values that
                    // dgr_Rut_CellReadonly keeps checked and locked.
                    tblCoCP = bb.nhom(tblSource, tblCoCP);
                    arrKey_Rut = bb.arrkey;
                    // The boolean chon column is added after grouping, and it is then shown first
                    // in the grid.
                    DataColumn dt_column = new DataColumn("chon", typeof(bool));
                    tblCoCP.Columns.Add(dt_column);
                    dgr_Rut_CellReadonly();
                    ArrayList findcolumn = new ArrayList();
                    findcolumn.Add("SODUTAMUNG");
                    dgr_Rut.dataBinding(tblCoCP, findcolumn);
                    dgr_Rut.Columns["chon"].DisplayIndex = 0;
                    // Only the four debit-side key columns, SODUTAMUNG and chon stay visible, all
                    // marked read-only. Every other column is hidden. The per-cell state of chon
                    // is then set by dgr_Rut_CellReadonly.
                    for (int var = 0; var < dgr_Rut.Columns.Count; var++)
                    {
                        if (dgr_Rut.Columns[var].Name.Equals("NVON_NO")
                            || dgr_Rut.Columns[var].Name.Equals("CHUONG_NO")
                            || dgr_Rut.Columns[var].Name.Equals("LOAIKHOAN_NO")
                            || dgr_Rut.Columns[var].Name.Equals("KMCP_NO")
                            || dgr_Rut.Columns[var].Name.Equals("SODUTAMUNG")
                            || dgr_Rut.Columns[var].Name.Equals("chon"))
                        {
                            dgr_Rut.Columns[var].ReadOnly = true;
                        }
                        else
                        {
                            dgr_Rut.Columns[var].Visible = false;
                        }
                    }

                    dgr_Rut_CellReadonly();
                }
            }
        }

        /// <summary>
        /// For each row, a PR_KEY found in arrKey_Rut forces chon to true and locks that cell,
        /// while other rows stay editable. ArrayList.Contains compares with Equals, so the key's
        /// value type must match what nhom stored.
        /// </summary>
        private void dgr_Rut_CellReadonly()
        {
            for (int i = 0; i < dgr_Rut.RowCount; i++)
            {

                if (arrKey_Rut.Contains(dgr_Rut["PR_KEY", i].Value))
                {
                    dgr_Rut["chon", i].Value = true;
                    dgr_Rut["chon", i].ReadOnly = true;
                }
                else
                {
                    dgr_Rut["chon", i].ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Re-applying the locks after a click puts a locked row that was just toggled back to
        /// checked.
        /// </summary>
        private void dgr_Rut_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dgr_Rut_CellReadonly();
        }
        /// <summary>
        /// Checks every row, locked ones included. RefreshEdit shows the new value in a cell that
        /// is currently being edited.
        /// </summary>
        private void btnCheckAll_dgrRut_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgr_Rut.Rows.Count; i++)
            {
                dgr_Rut["chon", i].Value = true;
            }
            dgr_Rut.RefreshEdit();
        }

        /// <summary>
        /// Clears only rows that are editable and not listed in arrKey_Rut, so locked rows stay
        /// checked.
        /// </summary>
        private void btnUnCheckAll_dgrRut_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgr_Rut.Rows.Count; i++)
            {
                if (!dgr_Rut["chon", i].ReadOnly && !arrKey_Rut.Contains(dgr_Rut["PR_KEY", i].Value))
                {
                    dgr_Rut["chon", i].Value = false;
                }
            }
            dgr_Rut.RefreshEdit();
        }

        private void btn_ListBK_Click(object sender, EventArgs e)
        {
            ifS2008_TabControl1.SelectTab(0);
        }

        private void btn_TTTU_Click(object sender, EventArgs e)
        {
            ifS2008_TabControl1.SelectTab(1);
        }

        private void dgr_Rut_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgr_Rut_CellReadonly();
        }

        private void dgr_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// With rdBangkecu checked, a statement number is required. A result of -1 from
        /// getSoBKFromDgr shows a message and returns before anything is enabled; otherwise
        /// tabPage2 is bound for "chonbangkeculan1".
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (rdBangkecu.Checked)
            {
                if (getSoBKFromDgr() == -1)
                {
                    alert.showDialog("Chưa có số bảng kê", alertStyle.Information);
                    return;
                }
                ifS2008_TabControl1.SelectedTab = tabPage2;
                action = "chonbangkeculan1";
                binGrid(action);
            }


            setDate();
            btnGhilai.Enabled = true;
            // Lets the user tick DUYET_TTKB, which the continue handler filters on.
            dgr.Columns["DUYET_TTKB"].ReadOnly = false;
            this.pn_DIENGIAI.Enabled = false;
            pn_DIENGIAI.Visible = false;
            Pn_NGAY_TTKB.Enabled = true;
            btnContinue_to_tab3.Enabled = true;
            // For "KB1" the continue button becomes a print button. btnContinue_to_tab3_Click
            // looks for this caption text to choose printing.
            if (txtNVU__TEN_NVU.Text.Trim().Equals("KB1"))
            {
                btnContinue_to_tab3.Image = BRISANEX.Properties.Resources.print;
                btnContinue_to_tab3.Text = "In bảng kê";
            }
            else
            {
                btnContinue_to_tab3.Image = BRISANEX.Properties.Resources.arrow_right;
                btnContinue_to_tab3.Text = "Tiếp tục";
            }

        }

    }
}
