/*
 * Collects the header fields of a payment-request report, shows the report in a preview, and saves
 * the header to CTKT_BX. On Load it creates _getData, loads DM_CTMT and DM_NVON, and then fills
 * the boxes from the first row of tbDuLieuCu if that table has rows, otherwise from tbHeThong. The
 * CTMT code box checks a typed code against the loaded list, or opens a search dialog whose choice
 * is written back through m_txtMAcurrent. Xem sorts tbNO and copies a matching credit amount from
 * tbCO onto each row. Unless grouping is turned off, it inserts subtotal rows through RunToTal and
 * GetTotal, then picks one of four report files, saves the header, closes the host form and shows
 * the preview. The host sets tbNO, tbCO, maCTKT, m_soBangKe and _updateData before Xem is pressed.
 */
#region
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IFS;
using IFS2008_Controls;
using IFS2008_DataAccess;
using IFS2008_Util;
using KETOAN;
using NpgsqlTypes;
#endregion

namespace BRISANEX
{
    public partial class UCGiayDeNghiThanhToanTU : UserControl
    {
        #region Private variable
        /// <summary>
        /// Voucher code. It goes to the report as SOCT and is used as MA_CTU in the CTKT_BX row
        /// key, both on insert and in the update condition.
        /// </summary>
        public string maCTKT = "";
        /// <summary>
        /// Rebuilt from the boxes on every Xem and handed to the preview as its parameter object.
        /// </summary>
        public PhieuCNCTKT objGiayDeNghiThanhToan;
        /// <summary>
        /// Debit and credit detail rows, set by the host. Xem copies tbNO before sorting it and
        /// reads tbCO only through a sorted DataView, so neither table passed in is reordered or
        /// gains columns.
        /// </summary>
        public DataTable tbNO, tbCO;
        /// <summary>
        /// The box that last raised CheckOnkeyTabSender. The search dialog's callback writes its
        /// choice into this box.
        /// </summary>
        private IFS2008_TextBox m_txtMAcurrent;
        /// <summary>
        /// Second key column (MA_LOAI_CTU) of the CTKT_BX row that SaveData updates or inserts.
        /// </summary>
        public string m_soBangKe = "";
        /// <summary>
        /// Set by the host. SaveData calls Update or Insert on it.
        /// </summary>
        public CUpdateData _updateData;
        /// <summary>
        /// All DM_CTMT rows loaded by GetCTMT. FillCTMT reads names from it, and the search dialog
        /// shows a two-column copy of it.
        /// </summary>
        private DataTable m_tbCTMT;
        /// <summary>
        /// Trimmed MA_CTMT codes, stored as both key and value. They are used only for the
        /// membership test when Enter is pressed.
        /// </summary>
        private SortedList m_stListCTMT = new SortedList();
        /// <summary>
        /// Default header values, used by Load only when no saved row exists.
        /// </summary>
        public DataTable tbHeThong;
        private Mabangke mabangke = new Mabangke();
        #endregion

        public UCGiayDeNghiThanhToanTU()
        {
            InitializeComponent();
        }

        private void txtMA_CTMT_LostFocus(object sender, EventArgs e)
        {
            lbHelp.Text = "";
        }

        private void txtMA_CTMT_GotFocus(object sender, EventArgs e)
        {
            var tmpText = (IFS2008_TextBox)sender;
            // The F10 hint appears only for boxes whose name contains DTPN. txtMA_CTMT, the only
            // box wired to this handler here, gets the F3 hint.
            if (tmpText.Name.Contains("DTPN"))
            {
                lbHelp.Text = "F3 để mở tìm kiếm , F10 mở danh mục";
            }
            else
            {
                lbHelp.Text = "F3 để mở tìm kiếm ";
            }
        }

        private void UCGiayDeNghiThanhToanTU_Load(object sender, EventArgs e)
        {
            grb.Text = "";
            // _getData must exist before GetCTMT and GetInforNganSach_NguonKinhPhi run, because
            // both query through it. It is replaced on every Load.
            _getData = new CGetData(frmParent.m_strCon);
            //Load TEN_CTMT
            GetCTMT();

            // Enter and F3 handling and the help-label text come from these three handlers on the
            // code box.
            txtMA_CTMT.CheckOnkeyTabSender += txtMA_CTMT_CheckOnkeyTabSender;
            txtMA_CTMT.LostFocus += txtMA_CTMT_LostFocus;
            txtMA_CTMT.GotFocus += txtMA_CTMT_GotFocus;

            // The list's rows are MA_NVON and TEN_NVON from DM_NVON. If the query fails, the list
            // gets null.
            cbbTCNKP.dataTable = GetInforNganSach_NguonKinhPhi();
            // A saved header row takes priority over the system defaults, and only its first row
            // is read.
            if (tbDuLieuCu != null && tbDuLieuCu.Rows.Count > 0)
            {
                txtCanCuHDKTso.Text = tbDuLieuCu.Rows[0]["MA_HDKT"].ToString();
                txtMA_CTMT.Text = tbDuLieuCu.Rows[0]["MA_CTMT"].ToString();
                txtMA_DIABAN_HC.Text = tbDuLieuCu.Rows[0]["MA_DIABAN_HC"].ToString();
                txtMASO_DV_SDNS.Text = tbDuLieuCu.Rows[0]["MASO_DV_SDNS"].ToString();
                txtSO_TAIKHOAN.Text = tbDuLieuCu.Rows[0]["SO_TAIKHOAN"].ToString();
                txtTEN_CTMT.Text = tbDuLieuCu.Rows[0]["TEN_CTMT"].ToString();
                txtTEN_DONVI.Text = tbDuLieuCu.Rows[0]["TEN_DONVI"].ToString();
                txtTEN_KHOBAC.Text = tbDuLieuCu.Rows[0]["TEN_KHOBAC"].ToString();
                cbbTCNKP.Text = tbDuLieuCu.Rows[0]["MA_TCNKP"].ToString();
                // Saved codes 1, 2 and 3 select the three budget-level radios. Any other value
                // leaves the designer default, rdoNGANSACH_TrungUong, checked.
                switch(tbDuLieuCu.Rows[0]["NGANSACH"].ToString())
                {
                    case "1":
                        rdoNGANSACH_TrungUong.Checked = true;
                        break;
                    case "2":
                        rdoNGANSACH_TinhThanhPho.Checked = true;
                        break;
                    case "3":
                        rdoNGANSACH_QuanHuyen.Checked = true;
                        break;
                }
                // A null NGAY_CTU blanks the date box instead of keeping the designer's default
                // date.
                if(tbDuLieuCu.Rows[0]["NGAY_CTU"]!=DBNull.Value)
                {
                    dtNgayCanCu.Date_DatabaseType = (DateTime)tbDuLieuCu.Rows[0]["NGAY_CTU"];
                }
                else
                {
                    dtNgayCanCu.Text = "";
                }
            }
            else
            {
                // Without a saved row, defaults come from the first system row. The budget level
                // and cbbTCNKP keep their designer values.
                if(tbHeThong!=null&&tbHeThong.Rows.Count>0)
                {
                    string maso = tbHeThong.Rows[0]["MASO_DV_SDNS"].ToString();
                    string ten = tbHeThong.Rows[0]["TEN_DONVI"].ToString();
                    // Code and name are passed by ref, and the boxes show whatever values come
                    // back.
                    Common.GetDonViMaSo(ref maso,ref ten);
                    txtTEN_DONVI.Text = ten;
                    txtMASO_DV_SDNS.Text = maso;
                    txtMA_DIABAN_HC.Text = tbHeThong.Rows[0]["MA_DIABAN_HC"].ToString();
                    txtMA_CTMT.Text = tbHeThong.Rows[0]["MA_CTMT"].ToString();
                    // The account box is filled from TK_NGANSACH_KB.
                    txtSO_TAIKHOAN.Text = tbHeThong.Rows[0]["TK_NGANSACH_KB"].ToString();
                    txtTEN_CTMT.Text = tbHeThong.Rows[0]["TEN_CTMT"].ToString();
                    txtTEN_KHOBAC.Text = tbHeThong.Rows[0]["TEN_KHOBAC"].ToString();
                    
                }
            }
        }

        private void txtMA_CTMT_CheckOnkeyTabSender(object Sender, Keys keyData)
        {
            // Recorded for every key, before any check, so the search callback knows which box to
            // fill.
            m_txtMAcurrent = (IFS2008_TextBox)Sender;
            if (keyData == Keys.Return)
            {
                var txt = (IFS2008_TextBox)Sender;
                string txtName = txt.Name;
                // Enter on an empty box does nothing.
                if (txt.Text.Trim() == "")
                {
                    return;
                }

                if (txtName.Contains("MA_CTMT"))
                {
                    if (m_stListCTMT != null)
                    {
                        // This is an exact key match. The list holds trimmed codes but the typed
                        // text is not trimmed, so a code typed with a leading space is not found
                        // and opens the search instead.
                        if (!m_stListCTMT.Contains(txt.Text))
                        {
                            OpenFormSearchDM(Sender);
                            return;
                        }
                    }
                    // A known code fills TEN_CTMT at once, without the dialog.
                    FillCTMT(txt.Text);
                }
            }
            else
                if (keyData == Keys.F3)
                {
                    // F3 always opens the search, whatever the box holds.
                    OpenFormSearchDM(Sender);
                }
        }

        /// <summary>
        /// // Mo form tìm kiếm
        /// </summary>
        private void OpenFormSearchDM(object sender)
        {
            // This is an exact type test, so a subclass of IFS2008_TextBox opens nothing.
            if (sender.GetType() == typeof(IFS2008_TextBox))
            {
                var txt = (IFS2008_TextBox)sender;
                string txtName = txt.Name;
                var lstHeader = new Hashtable();
                var lstWidth = new Hashtable();

                if (txtName.Contains("MA_CTMT"))
                {
                    lstHeader.Add("MA_CTMT", "Mã CTMT");
                    lstHeader.Add("TEN_CTMT", "Tên CTMT");
                    lstWidth.Add("MA_CTMT", 50);
                    lstWidth.Add("TEN_CTMT", 50);
                    // Works on a copy, so dropping columns for the dialog leaves m_tbCTMT intact.
                    DataTable tbDMCTMT = m_tbCTMT.Copy();
                    if (tbDMCTMT.Columns.Count > 2)
                    {
                        // i never moves: each pass removes column 2 until two columns remain. With
                        // five columns there are three removals, leaving the first two columns of
                        // DM_CTMT for the dialog.
                        for (int i = 2; i < tbDMCTMT.Columns.Count; i--, i++)
                        {
                            tbDMCTMT.Columns.RemoveAt(i);
                        }
                    }
                    var frm = new frmSearch2(tbDMCTMT, lstHeader, lstWidth, "MA_CTMT", "TEN_CTMT");
                    // The dialog reports its choice through this event. ShowDialog blocks until
                    // the dialog closes.
                    frm.SelectChangerEventArgs += frm_SelectChangerEventArgs;

                    frm.ShowDialog();
                }
            }
        }

        private void frm_SelectChangerEventArgs(ArrayList SelectedIDs)
        {
            if (m_txtMAcurrent != null)
            {
                // Only the first selected ID is used.
                m_txtMAcurrent.Text = SelectedIDs[0].ToString();
            }

            string txtName = m_txtMAcurrent.Name;
            // FillCTMT runs only when the target is the CTMT box.
            if (txtName.Contains("MA_CTMT") && SelectedIDs != null && SelectedIDs.Count > 0)
            {
                FillCTMT(SelectedIDs[0].ToString());
            }
        }

        private void GetCTMT()
        {
            // Every column is fetched, and the search dialog later keeps only the first two.
            string sql = "SELECT * FROM \"DM_CTMT\"";
            
            try
            {
                m_tbCTMT = _getData.GetDataSetBySql(sql).Tables[0];

                foreach (DataRow dr in m_tbCTMT.Rows)
                {
                    // SortedList.Add throws on a duplicate code. The empty catch then ends
                    // loading, so codes after the duplicate are missing from the list, though they
                    // are still in m_tbCTMT.
                    m_stListCTMT.Add(dr["MA_CTMT"].ToString().Trim(), dr["MA_CTMT"].ToString().Trim());
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void FillCTMT(string maCTMT)
        {
            DataRow dr = null;

            // Linear search on trimmed codes, and the first match wins.
            foreach (DataRow r in m_tbCTMT.Rows)
            {
                if (r["MA_CTMT"].ToString().Trim() == maCTMT.Trim())
                {
                    dr = r;
                    break;
                }
            }
            // An unknown code leaves TEN_CTMT as it was.
            if (dr != null)
            {
                txtTEN_CTMT.Text = dr["TEN_CTMT"].ToString();
            }
        }

        private void btnXem_Click(object sender, EventArgs e)
        {
            // A new object on each click, so no value carries over from an earlier preview.
            objGiayDeNghiThanhToan = new PhieuCNCTKT();
            if (objGiayDeNghiThanhToan != null)
            {
                objGiayDeNghiThanhToan.TENDONVI = txtTEN_DONVI.Text;
                objGiayDeNghiThanhToan.MASODVSDNS = txtMASO_DV_SDNS.Text;
                objGiayDeNghiThanhToan.MADIABAN = txtMA_DIABAN_HC.Text;
                objGiayDeNghiThanhToan.MACTMT = txtMA_CTMT.Text;
                objGiayDeNghiThanhToan.SOTAIKHOAN = txtSO_TAIKHOAN.Text;
                objGiayDeNghiThanhToan.TENCTMT = txtTEN_CTMT.Text;
                objGiayDeNghiThanhToan.TENKHOBACNN = txtTEN_KHOBAC.Text;
                objGiayDeNghiThanhToan.NIENDO = frmParent.m_strNamBC;
                objGiayDeNghiThanhToan.SOCT = maCTKT;
                // An empty date box sends the fixed value from GetdateTimeNull to the report in
                // place of a date.
                objGiayDeNghiThanhToan.NGAYCANCU = dtNgayCanCu.isTextNull ? GetdateTimeNull() : dtNgayCanCu.Date_DatabaseType;
                objGiayDeNghiThanhToan.NGAYKY = dtNGAYKY.isTextNull ? GetdateTimeNull() : dtNGAYKY.Date_DatabaseType;
                objGiayDeNghiThanhToan.NGANSACH = frmBX.GetNganSach(rdoNGANSACH_TrungUong, rdoNGANSACH_TinhThanhPho,
                                                                   rdoNGANSACH_QuanHuyen);
                // The report gets the list's second-column value, while SaveData stores the list's
                // text. A null value becomes an empty string.
                objGiayDeNghiThanhToan.TINHCHATNGUONKINHPHI = cbbTCNKP.col2ListviewValue == null ? "" : cbbTCNKP.col2ListviewValue;
                objGiayDeNghiThanhToan.CANCUTAMUNGCHINGANSACH = txtCanCuHDKTso.Text;

                // Works on a copy so that sorting and the added column leave the host's table
                // untouched.
                DataTable tbNGCopy = tbNO.Copy();

                // Sorts from the coarsest key to the finest. RunToTal relies on the rows of one
                // group sitting next to each other in this order.
                DataView dvNO = new DataView(tbNGCopy
                                             , ""
                                             , "NVON_NO,CHUONG_NO,LOAI,LOAIKHOAN_NO,PARENT,KMCP_NO ASC "
                                             , DataViewRowState.CurrentRows);

                DataView dvCO = new DataView(tbCO
                                              , ""
                                              , "NVON_CO ASC"
                                              , DataViewRowState.CurrentRows);

                DataTable dtNO = dvNO.ToTable();
                DataTable dtCO = dvCO.ToTable();

                // Filled below from the matching credit row, and stays DBNull where no credit row
                // matches.
                dtNO.Columns.Add("SODUTAMUNG", typeof(string));

                // Each debit row is compared with each credit row on six column pairs. When
                // several credit rows match, the SO_TIEN of the last one is kept.
                foreach (DataRow ru in dtNO.Rows)
                {
                    foreach (DataRow row in dtCO.Rows)
                    {
                        if (CheckEqual(ru, row, "NVON_NO", "NVON_CO") != false &&
                            CheckEqual(ru, row, "CHUONG_NO", "CHUONG_CO") != false &&
                            CheckEqual(ru, row, "LOAI", "LOAI") != false &&
                            CheckEqual(ru, row, "LOAIKHOAN_NO", "LOAIKHOAN_CO") != false &&
                            CheckEqual(ru, row, "PARENT", "PARENT") != false &&
                            CheckEqual(ru, row, "KMCP_NO", "KMCP_CO") != false)
                        {
                            ru["SODUTAMUNG"] = row["SO_TIEN"].ToString();

                        }
                    }
                }
                var frm = new frmPrintPreview();
                frm.m_tyreport = frmPrintPreview.TypeReport.Other;
                frm.m_ObjectParameter = objGiayDeNghiThanhToan;
                // Group levels, coarsest first, and each level becomes one pass in RunToTal. With
                // both options checked the levels are NVON_NO, CHUONG_NO, LOAIKHOAN_NO, PARENT and
                // KMCP_NO.
                var arrColGroup = new ArrayList();

                if (cbTINHTONGDENNGUONVON.Checked)
                {
                    arrColGroup.Add("NVON_NO");
                }

                arrColGroup.Add("CHUONG_NO");
                arrColGroup.Add("LOAIKHOAN_NO");
                arrColGroup.Add("PARENT");

                if (cbTINHTONGDENTIEUMUC.Checked)
                {
                    arrColGroup.Add("KMCP_NO");
                }

                // getclk must be set before RunToTal, because AddDienGiai reads its lookup tables.
                getclk = new GetChuongLoaiKhoanMuc();
                getclk.AddDienGiaiKMCP(dtNO, "KMCP_NO", "DIEN_GIAI");



                // With grouping off, the report gets only the sorted detail rows and no subtotals.
                if (cbBONHOM.Checked == false)
                {
                    RunToTal(ref dtNO, "", arrColGroup);
                }

                frm.m_dataSource = dtNO;
                string rptName = "";
                // Paging and whether a CTMT code is set together pick one of four report files
                // under Rpt\BANGKE.
                if(chbphantrang.Checked)
                {
                    rptName = txtMA_CTMT.Text.Trim() == "" ? "GiayDeNghiThanhToanTamUngC2_06NS.rpt" : "GiayDeNghiThanhToanTamUngC2_06NS_CTMT.rpt";
                }
                else
                {
                    rptName = txtMA_CTMT.Text.Trim() == "" ? "GiayDeNghiThanhToanTamUngC2_06NSKHONGPHANTRANG.rpt" : "GiayDeNghiThanhToanTamUngC2_06NS_CTMTKHONGPHANTRANG.rpt";
                }
                frm.loadFile(Application.StartupPath + "\\Rpt\\BANGKE\\" + rptName);
                // SaveData reads the boxes, so it runs before the host form is closed. The preview
                // is shown afterwards.
                SaveData();
                if(ParentForm!=null)
                {
                    ParentForm.Close();
                }
                frm.ShowDialog();
            }

        }
        /// <summary>
        /// tính tổng tất cả cac trường tìm theo nhóm 1
        /// </summary>
        /// <param name="tbSource"></param>
        /// <param name="strSort"></param>
        /// <param name="arrColGroup"></param>
        private void RunToTal(ref DataTable tbSource, string strSort, ArrayList arrColGroup)
        {
            // An empty sort keeps the order built in btnXem. ToTable gives a new table, which
            // replaces the caller's table through ref.
            var dv = new DataView(tbSource
                                  , ""
                                  , strSort
                                  , DataViewRowState.CurrentRows);

            tbSource = dv.ToTable();
            // One pass per group level. Each pass walks the rows, inserts a total row above each
            // run of detail rows that share the level's key, and marks it -1 so later passes step
            // over it.
            for (int clsindex = 0; clsindex < arrColGroup.Count; clsindex++)
            {
                // Each earlier pass put its first total row directly above the first detail row.
                // So when the table starts with a detail row, the first clsindex rows are totals
                // and this pass can start past them.
                int index = clsindex;
                string values = "";
                while (index < tbSource.Rows.Count)
                {
                    // Total rows from earlier passes or from this pass are stepped over.
                    if (tbSource.Rows[index]["PR_KEY"] != DBNull.Value && (int)tbSource.Rows[index]["PR_KEY"] == (-1))
                    {
                        index++;
                        continue;
                    }
                    // The total row starts as a copy of the group's first detail row, so it keeps
                    // that row's keys at coarser levels.
                    object[] tempObj = tbSource.Rows[index].ItemArray;
                    DataRow dr = tbSource.NewRow();
                    dr.ItemArray = tempObj;
                    //Xét loại trừ
                    if (arrColGroup[clsindex].ToString() == "NVON_NO")
                    {
                        // Keys finer than the level being totalled are cleared. A NVON_NO total
                        // keeps only the fund, a PARENT total keeps everything except KMCP_NO, and
                        // a KMCP_NO total keeps every key.
                        dr["CHUONG_NO"] = DBNull.Value;
                        dr["LOAIKHOAN_NO"] = DBNull.Value;
                        dr["KMCP_NO"] = DBNull.Value;
                        dr["PARENT"] = DBNull.Value;
                        dr["LOAI"] = DBNull.Value;
                    }
                    else
                        if (arrColGroup[clsindex].ToString() == "CHUONG_NO")
                        {
                            dr["LOAI"] = DBNull.Value;
                            dr["LOAIKHOAN_NO"] = DBNull.Value;
                            dr["PARENT"] = DBNull.Value;
                            dr["KMCP_NO"] = DBNull.Value;
                        }
                        else
                            if (arrColGroup[clsindex].ToString() == "LOAIKHOAN_NO")
                            {
                                dr["PARENT"] = DBNull.Value;
                                dr["KMCP_NO"] = DBNull.Value;
                            }
                            else
                                if (arrColGroup[clsindex].ToString() == "LOAI")
                                {
                                    dr["LOAIKHOAN_NO"] = DBNull.Value;
                                    dr["PARENT"] = DBNull.Value;
                                    dr["KMCP_NO"] = DBNull.Value;
                                }
                                else if (arrColGroup[clsindex].ToString() == "PARENT")
                                {
                                    dr["KMCP_NO"] = DBNull.Value;
                                }

                    // The key to group by is read from the detail row before the insert shifts
                    // that row down one place.
                    values = tbSource.Rows[index][arrColGroup[clsindex].ToString()].ToString();
                    tbSource.Rows.InsertAt(dr, index);
                    dr[arrColGroup[clsindex].ToString()] = values;
                    // index now points back at that detail row, where GetTotal starts. GetTotal
                    // then moves index to the first row past the group.
                    index++;
                    //so duu tam ung
                    double sodutamung=0;
                    // Worked case for CHUONG_NO with detail keys 01, 01, 02. The total for 01 sums
                    // the first two rows and leaves index on the 02 row, which the next turn of
                    // the loop totals.
                    double tong = GetTotal(ref tbSource, arrColGroup[clsindex].ToString(), index, values, ref index,ref sodutamung);
                    dr["SO_TIEN"] = tong;
                    dr["SODUTAMUNG"] = sodutamung.ToString();
                    // With cbCHIHIENNOIDUNGTIEUMUC unchecked, the description comes from
                    // AddDienGiai for the level. With it checked, only KMCP_NO totals keep the
                    // description copied from the detail row, and all other levels are blanked.
                    if(cbCHIHIENNOIDUNGTIEUMUC.Checked==false)
                    {
                        dr["DIEN_GIAI"] = AddDienGiai(arrColGroup[clsindex].ToString(), dr[arrColGroup[clsindex].ToString()].ToString());
                    }else
                        if(arrColGroup[clsindex].ToString() != "KMCP_NO")
                        {
                            dr["DIEN_GIAI"] ="";
                        }
                    // -1 marks the row as a total, so at the following levels it ends a group in
                    // GetTotal and it is never added into a larger total.
                    dr["PR_KEY"] = "-1";
                    
                }
            }
        }
        private string AddDienGiai(string colName, string ma)
        {
            // Description for a total row: the fixed text nv for funds, and a key lookup in
            // getclk's tables for chương, loại-khoản and mục. PARENT, or a key that is not found,
            // gives an empty string.
            string dienGiai = "";
            if (colName == "NVON_NO")
            {
                dienGiai = "nv";
            }
            else
                if (colName == "CHUONG_NO")
                {
                    if (getclk.htbChuong.Contains(ma)) dienGiai = getclk.htbChuong[ma].ToString();
                }
                else
                    if (colName == "LOAIKHOAN_NO")
                    {
                        if (getclk.htbKhoan_Loai.Contains(ma)) dienGiai = getclk.htbKhoan_Loai[ma].ToString();
                    }
                    else if (colName == "KMCP_NO")
                    {
                        if (getclk.htbMuc.Contains(ma)) dienGiai = getclk.htbMuc[ma].ToString();
                    }

            return dienGiai;
        }
        /// <summary>
        /// Tra ve tong so tien cua nhom
        /// </summary>
        /// <param name="tbsource"></param>
        /// <param name="columnName"></param>
        /// <param name="index"></param>
        /// <param name="values"></param>
        /// <param name="indextiep"></param>
        /// <param name="SODUTAMUNG"></param>
        /// <returns></returns>
        private double GetTotal(ref DataTable tbsource, string columnName, int index, string values, ref int indextiep,ref double SODUTAMUNG)
        {
            // Sums SO_TIEN, and adds SODUTAMUNG into the caller's running value, for the rows from
            // index onward whose columnName value starts with values. It stops at the first row
            // with another key, or at a -1 row, and leaves indextiep on the row where it stopped.
            double tong = 0;
            bool isTotalRow = false;
            for (int i = index; i < tbsource.Rows.Count; i++)
            {
                // Rows with no PR_KEY, or with -1 or -2, are total rows. They are not summed, and
                // only a -1 row ends the group. PR_KEY must hold an int, or the cast throws.
                if (tbsource.Rows[i]["PR_KEY"] != DBNull.Value && (int)tbsource.Rows[i]["PR_KEY"] != (-1) && (int)tbsource.Rows[i]["PR_KEY"] != (-2))
                {
                    // Every string starts with the empty string, so an empty key would match every
                    // row. Here an empty key's group ends at the first row whose key is not empty.
                    if (values == "" && tbsource.Rows[i][columnName].ToString() != "")
                    {
                        indextiep = i;
                        break;
                    }
                    

                    // This is a prefix match, so key 1 also takes following rows keyed 10 or 12.
                    if (tbsource.Rows[i][columnName].ToString().StartsWith(values))
                    {
                        // Amounts are parsed after CSupportMethod.removeSepaNumber strips the
                        // separators. Null or empty amounts are skipped, and text that
                        // double.Parse rejects throws.
                        if (tbsource.Rows[i]["SO_TIEN"] != DBNull.Value && tbsource.Rows[i]["SO_TIEN"].ToString() != "")
                        {
                            tong +=
                                double.Parse(CSupportMethod.removeSepaNumber(tbsource.Rows[i]["SO_TIEN"].ToString()));
                        }
                        if (tbsource.Rows[i]["SODUTAMUNG"] != DBNull.Value && tbsource.Rows[i]["SODUTAMUNG"].ToString() != "")
                        {
                            SODUTAMUNG = SODUTAMUNG + double.Parse(CSupportMethod.removeSepaNumber(tbsource.Rows[i]["SODUTAMUNG"].ToString()));
                        }
                    }
                    else
                    {
                        indextiep = i;
                        break;
                    }
                    // Keeps indextiep on the last row taken so far.
                    indextiep = i;
                    if (i == tbsource.Rows.Count - 1)
                    {
                        isTotalRow = true;
                    }
                }
                else if (tbsource.Rows[i]["PR_KEY"] != DBNull.Value && (int)tbsource.Rows[i]["PR_KEY"] == (-1))
                {
                    indextiep = i;
                    break;
                }
            }

            // Only when the group reached the last row is indextiep pushed one past the end, which
            // ends RunToTal's while loop for this pass.
            if (isTotalRow)
            {
                indextiep = indextiep + 1;
            }
            return tong;
        }

        /// <summary>
        /// Xet columns name NO va columns name CO, neu equal return true
        /// </summary>
        /// <param name="irNO">Dong trong datatable NO</param>
        /// <param name="irCO">Dong trogn datetable CO</param>
        /// <param name="strColumnNo">Name column NO</param>
        /// <param name="strColumnCo">Name column CO</param>
        /// <returns></returns>
        private bool CheckEqual(DataRow irNO, DataRow irCO, string strColumnNo, string strColumnCo)
        {
            bool isEqual = false;
            // Two DBNulls count as equal and one DBNull as unequal. Otherwise the values are
            // compared as strings, so an int 5 matches a string 5.
            if (irNO[strColumnNo] != DBNull.Value && irCO[strColumnCo] != DBNull.Value)
            {
                if (irNO[strColumnNo].ToString() == irCO[strColumnCo].ToString()) isEqual = true;
            }
            else
                if (irNO[strColumnNo] == DBNull.Value && irCO[strColumnCo] == DBNull.Value)
                {
                    isEqual = true;
                }
                else
                {
                    return false;
                }

            return isEqual;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the hosting form when the control sits inside one.
            if (ParentForm != null) 
                ParentForm.Close();
        }

        private DataTable GetInforNganSach_NguonKinhPhi()
        {
            DataTable tb = null;
            try
            {
                string sql = "SELECT \"MA_NVON\",\"TEN_NVON\" FROM \"DM_NVON\"";
                // On failure the error goes to ExceptionHandler.Process and null is returned.
                tb = _getData.GetDataTableBySql(sql);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
            return tb;
        }

        /// <summary>
        /// Kiểm tra xem bảng kê có tồn tại không
        /// </summary>
        /// <param name="soBangKe"></param>
        /// <param name="loaiCT"></param>
        /// <returns></returns>
        private DataTable GetBienHT(string soBangKe, string loaiCT)
        {
            // Reads the TTBX_SLGOC rows for one SO_BANGKE and one LOAICT. Both values go into the
            // SQL text with their quotes doubled by EscapeSql.
            string sql = @"SELECT ""PR_KEY"", ""SO_BANGKE"", ""MA_QUY"", ""MA_CAPNS"", ""SO_CCGDNTUVDT"", ""NGAY_CCGDNTUVDT"", ""SO_TUKPDTTKH"", ""NGAY_TUKPDTTKH"", ""SO_CCSDTUCNS"", ""NGAY_CCSDTUCNS"", ""LOAICT"", ""NGANSACH"", ""TCNKP"", ""SO_HDKT"", ""NGAY_HDKT"",""NGAY_CCDTOAN"",""NGAY_CCSD_HMKP"" FROM ""TTBX_SLGOC"" WHERE ""SO_BANGKE"" = '" + EscapeSql(soBangKe) + "' AND \"LOAICT\" ='" + EscapeSql(loaiCT) + "';";
            DataTable dt = _getData.GetDataTableBySql(sql);
            return dt;
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal: a'b
            // becomes a''b. A null value gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private DateTime GetdateTimeNull()
        {
            // Fixed date that btnXem sends to the report when a date box is empty.
            var dt = new DateTime(1970,1,1);
            return dt;
        }

        private void SaveData()
        {
            // Map from column name to value for one CTKT_BX row, taken from the boxes as they are
            // now.
            var toKhaiMau01BSDHT = new Hashtable();
            toKhaiMau01BSDHT.Add("MA_HDKT", txtCanCuHDKTso.Text);
            toKhaiMau01BSDHT.Add("MA_CTMT", txtMA_CTMT.Text);
            toKhaiMau01BSDHT.Add("MA_DIABAN_HC", txtMA_DIABAN_HC.Text);
            toKhaiMau01BSDHT.Add("MASO_DV_SDNS", txtMASO_DV_SDNS.Text);
            toKhaiMau01BSDHT.Add("SO_TAIKHOAN", txtSO_TAIKHOAN.Text);
            toKhaiMau01BSDHT.Add("TEN_CTMT", txtTEN_CTMT.Text);
            toKhaiMau01BSDHT.Add("TEN_DONVI", txtTEN_DONVI.Text);
            toKhaiMau01BSDHT.Add("TEN_KHOBAC", txtTEN_KHOBAC.Text);
            // Stores the list's text, which Load writes back into the list the next time the
            // control opens.
            toKhaiMau01BSDHT.Add("MA_TCNKP", cbbTCNKP.Text);
            toKhaiMau01BSDHT.Add("NGANSACH", frmBX.GetMaNganSach(rdoNGANSACH_TrungUong, rdoNGANSACH_TinhThanhPho, rdoNGANSACH_QuanHuyen));
            // An empty date stores the NpgsqlDbType.Date enum value instead of a DateTime, and
            // what is then written is up to CUpdateData.
            if(dtNgayCanCu.isTextNull)
            {
                toKhaiMau01BSDHT.Add("NGAY_CTU", NpgsqlDbType.Date);
            }
            else
            {
                toKhaiMau01BSDHT.Add("NGAY_CTU", dtNgayCanCu.Date_DatabaseType);
            }
            string tableName = "CTKT_BX";
            // Row key is MA_CTU plus MA_LOAI_CTU, with quotes doubled.
            string condition = "\"MA_CTU\"='" + EscapeSql(maCTKT) + "' AND \"MA_LOAI_CTU\"='" + EscapeSql(m_soBangKe) + "'";
            // Update if a saved header was loaded or this control already inserted one, so a
            // second preview does not insert a duplicate. tbDuLieuCu may be null for a new voucher.
            if ((tbDuLieuCu != null && tbDuLieuCu.Rows.Count>0) || isSave)
            {

                //Update du lieu CTKT
                _updateData.Update(tableName, toKhaiMau01BSDHT, condition);
            }
            //Insert du lieu CTKT
            else
            {
                // Key columns are added only on insert. An update finds the row through the
                // condition instead.
                toKhaiMau01BSDHT.Add("MA_CTU", maCTKT);
                toKhaiMau01BSDHT.Add("MA_LOAI_CTU", m_soBangKe);
                _updateData.Insert(tableName, toKhaiMau01BSDHT);
                isSave = true;
            }

        }
        /// <summary>
        /// Saved header row set by the host. Load fills the boxes from its first row, and SaveData
        /// updates rather than inserts when it has rows.
        /// </summary>
        public DataTable tbDuLieuCu;
        /// <summary>
        /// Created on Load from frmParent.m_strCon, replacing any value set before.
        /// </summary>
        public CGetData _getData;
        /// <summary>
        /// Built on each Xem. AddDienGiai reads its chương, loại-khoản and mục tables.
        /// </summary>
        private GetChuongLoaiKhoanMuc getclk;
        /// <summary>
        /// Set once SaveData has inserted, so later saves from this control update the row.
        /// </summary>
        private bool isSave;

        private void dtNgayCanCu_DateTimeChangerEventArgs(object obj)
        {
            if (obj != null)
            {
                // The event object is cast to DateTime. A date later than now gets a warning and
                // focus goes back to the box, but the date itself is kept.
                var dt = (DateTime)obj;
                if (dt > DateTime.Now)
                {
                    alert.showDialog(lbNgaycancutamung.Text + " không thể lớn hơn ngày hiện tại .", alertStyle.Warning);
                    dtNgayCanCu.Focus();
                }
            }
        }

        private void txtMA_CTMT_TextChanged(object sender, EventArgs e)
        {
            // Clearing the code clears the name and enables cbCHIHIENNOIDUNGTIEUMUC. Any code
            // disables it without changing its checked state, which RunToTal still reads.
            if (txtMA_CTMT.Text.Trim() == "")
            {
                txtTEN_CTMT.Text = "";
                cbCHIHIENNOIDUNGTIEUMUC.Enabled = true;
            }
            else
            {
                cbCHIHIENNOIDUNGTIEUMUC.Enabled = false;
            }
        }

        private void cbBONHOM_CheckedChanged(object sender, EventArgs e)
        {
            // Grouping off disables the two level options. Their checked states have no effect
            // then, because RunToTal is skipped.
            if (cbBONHOM.Checked)
            {
                cbTINHTONGDENNGUONVON.Enabled = false;
                cbTINHTONGDENTIEUMUC.Enabled = false;
            }
            else
            {
                cbTINHTONGDENNGUONVON.Enabled = true;
                cbTINHTONGDENTIEUMUC.Enabled = true;
            }
        }
    }
}
