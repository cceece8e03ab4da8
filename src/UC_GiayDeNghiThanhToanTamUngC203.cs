/*
 * A WinForms user control that gathers header fields, prints a report from the caller's tbCO table
 * and can also print a bang ke from a copy of tbNO. The host sets tbNO, tbCO, tbHeThong,
 * tbDuLieuCu, TONGTIENCHU, _getData and _updateData before Load. Load then reads the DM_CTMT,
 * DM_DUAN and DM_TCNKP tables, wires the code boxes and restores header values. The code boxes
 * share a few handlers that branch on the box Name, and m_txtMAcurrent records which box a search
 * or category result is written back to. btnXem_Click builds the report parameters, totals and
 * pads tbCO, saves the header through SaveData, shows the previews and finally closes the host
 * form.
 */
#region using
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using IFS2008_DataAccess;
using IFS2008_Controls;
using IFS2008_Util;
using System.Data.OleDb;
using System.Data;
using KETOAN;
#endregion
namespace BRISANEX
{
    public partial class UC_GiayDeNghiThanhToanTamUngC203 : UserControl
    {
        #region khai bao
        /// <summary>
        ///  khai bao bien 
        /// </summary>
        public string maCTKT = "";
        /// <summary>
        /// Used in three places: as SOCT on the main report, as MA_LOAI_CTU in the CTKT_BX save
        /// key, and as SO on the bang ke.
        /// </summary>
        public string m_soBangKe = "";
        /// <summary>
        /// Replaced with a new instance on every Xem click. The bang ke reads TENDONVI, MASODVSDNS,
        /// SOTAIKHOAN and SOTIENCHU back from it, so on the path that prints only the bang ke those
        /// fields are not assigned in that call.
        /// </summary>
        public PhieuCNCTKT objGiayDeNghiThanhToan;
        /// <summary>
        /// Copied into txtTongTien on Load. When the host form's m_ChiInBangke is set, it is also
        /// used unchanged as the bang ke SOTIENCHU.
        /// </summary>
        public string TONGTIENCHU = "";
        /// <summary>
        /// Load reads its CHUONG_NO values for txtMACAPNS. Xem works on a copy of it for the bang
        /// ke, so this table itself is never changed here.
        /// </summary>
        public DataTable tbNO;
        /// <summary>
        /// Xem changes this table in place through the field: Cut4kiTuDau, AddDienGiaiKMCP,
        /// RunToTal and the blank padding rows all act on it before it becomes the main report's
        /// data source.
        /// </summary>
        public DataTable tbCO;
        /// <summary>
        /// Only read once, in Load, where it is pushed into dtNGAYCANCUTAMUNG. Changing it after
        /// Load has no effect on the box.
        /// </summary>
        public DateTime dtNgayCCSDTU = DateTime.Now;
        /// <summary>
        /// The code box that the next search selection or category result is written into.
        /// OpenFormSearchDM, the Tab/Return handler, the double click handler and
        /// setTextForTextOpent all set it. frm_SelectChangerEventArgs and FillKHOBAC read its Name,
        /// so it must be set before either of them runs.
        /// </summary>
        private IFS2008_TextBox m_txtMAcurrent = null;
        /// <summary>
        /// Created in Load. It supplies Cut4kiTuDau, the two total routines and the getclk source
        /// tables. getclk can be null, which is why the NVON branches test it first.
        /// </summary>
        private BKchungTu bangke = null;

        /// <summary>
        /// Used only by SaveData to insert or update the CTKT_BX header row.
        /// </summary>
        public IFS2008_DataAccess.CUpdateData _updateData;
        /// <summary>
        /// Runs the SELECT * queries of the Get methods and the DM_KMCP query. Because Load calls
        /// them, it must be set before Load.
        /// </summary>
        public IFS2008_DataAccess.CGetData _getData;
        /// <summary>
        /// Passed to OpenFormByName as the parent when a category form is opened.
        /// </summary>
        public Form frmParentDM;

        /// <summary>
        /// Maps DONVI column names to their values. SetChucDanh fills it, and both print previews
        /// receive it.
        /// </summary>
        private Hashtable _hstChucDanh;
        public Hashtable hstChucDanh
        {
            get { return _hstChucDanh; }
            set { _hstChucDanh = value; }
        }

        /// <summary>
        /// Built in Load and rebuilt after the kho bac category form returns. Its stlKhobac maps an
        /// upper-cased code to a value holding the account and the name separated by "@~".
        /// </summary>
        private GetKhobac m_getkhobac = null;
        /// <summary>
        /// The whole DM_CTMT table. Both the main CTMT box and the bang ke CTMT box search and look
        /// up names in it.
        /// </summary>
        private DataTable m_tbCTMT = null;
        #endregion

        /// <summary>
        /// Keys are trimmed, upper-cased MA_CTMT codes. The Tab/Return handler uses it only to test
        /// whether a typed code exists.
        /// </summary>
        SortedList m_stListCTMT = new SortedList();
        /// <summary>
        /// Trimmed, upper-cased MA_DUAN codes, used the same way as m_stListCTMT.
        /// </summary>
        SortedList m_stListDUAN = new SortedList();

        /// <summary>
        /// Only builds the designer controls. Loading data waits for the Load event, so public
        /// fields set between construction and Load are honoured.
        /// </summary>
        public UC_GiayDeNghiThanhToanTamUngC203()
        {
            InitializeComponent();
        }

        #region FUNCTIONS

        /// <summary>
        /// Its first row supplies MASO_DV_SDNS, TEN_DONVI, TK_NGANSACH_KB and TEN_KHOBAC. When
        /// tbDuLieuCu has rows, Load reads this table's Rows without a null check, so it must be
        /// non-null then.
        /// </summary>
        public DataTable tbHeThong;
        /// <summary>
        /// If it has rows, row 0 fills the header boxes in Load and SaveData updates the existing
        /// CTKT_BX row instead of inserting one.
        /// </summary>
        public DataTable tbDuLieuCu;

        /// <summary>
        /// Returns true only for a Yes answer. No and any other dialog result give false.
        /// </summary>
        private bool ShowMessageOpenDM()
        {
            DialogResult rs = alert.showDialog("Chưa có dữ liệu bạn có muốn mở danh mục không ?", alertStyle.YesNo);
            if (rs == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Fills the account and name boxes from m_getkhobac for a code. An unknown code clears the
        /// boxes and warns, but only when the current box is a kho bac box; otherwise it just
        /// returns.
        /// </summary>
        private void FillKHOBAC(string ma)
        {
            // Keys in stlKhobac are trimmed and upper-cased, so the code is normalised the same
            // way before the lookup.
            ma = ma.Trim().ToUpper();
            if (!m_getkhobac.stlKhobac.Contains(ma))
            {
                if (m_txtMAcurrent.Name.Contains("KHOBAC"))
                {
                    m_txtMAcurrent.Text = "";
                    txtSO_TAIKHOAN.Text = "";
                    txtTEN_KHOBAC.Text = "";
                    alert.showDialog("Bạn hãy chọn Kho Bạc", alertStyle.Warning);
                    // The flag is set through the type, so it is shared by every
                    // IFS2008_DataGridView.
                    IFS2008_Controls.IFS2008_DataGridView.booAlowCloseForm = false;
                }
                return;
            }
            // The stored value is split at "@~". For example "0123@~ABC" gives pos 4, so the
            // account is "0123" and the name is "ABC". Each value must contain "@~" for the
            // Substring calls to work.
            string sKhobac = m_getkhobac.stlKhobac[ma].ToString();
            int pos = sKhobac.IndexOf("@~");
            string sTenKhobac = sKhobac.Substring(pos + 2);
            string sSotaikhoan = sKhobac.Substring(0, pos);
            txtSO_TAIKHOAN.Text = sSotaikhoan;
            txtTEN_KHOBAC.Text = sTenKhobac;

        }

        /// <summary>
        /// Scans m_tbCTMT for the first row whose trimmed MA_CTMT equals the trimmed text, so
        /// letter case must match. No match leaves txtTENCTMT_BK as it was. m_tbCTMT must already
        /// be loaded.
        /// </summary>
        private void FillCTMT_BK(string txt)
        {
            DataRow drCTMT = null;
            foreach (DataRow row in m_tbCTMT.Rows)
            {
                if (row["MA_CTMT"].ToString().Trim() == txt.Trim())
                {
                    drCTMT = row;
                    break;
                }
            }

            if (drCTMT != null)
            {
                txtTENCTMT_BK.Text = drCTMT["TEN_CTMT"].ToString();
            }
        }

        /// <summary>
        /// Loads the full DM_CTMT table and adds each trimmed, upper-cased code to m_stListCTMT. If
        /// the query throws, the exception is dropped and m_tbCTMT keeps its previous value.
        /// </summary>
        private void GetCTMT()
        {
            string str = "SELECT * FROM \"DM_CTMT\"";
            try
            {

                m_tbCTMT = _getData.GetDataSetBySql(str).Tables[0];
                foreach (DataRow dr in m_tbCTMT.Rows)
                {
                    m_stListCTMT.Add(dr["MA_CTMT"].ToString().Trim().ToUpper(), dr["MA_CTMT"].ToString().Trim());
                }
    
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same scan as FillCTMT_BK, but the name goes to txtTEN_CTMT. It compares the trimmed text
        /// exactly, while m_stListCTMT stores upper-cased keys.
        /// </summary>
        private void FillCTMT(string maCTMT)
        {
            DataRow drCTMT = null;
            foreach (DataRow row in m_tbCTMT.Rows)
            {
                if (row["MA_CTMT"].ToString().Trim() == maCTMT.Trim())
                {
                    drCTMT = row;
                    break;
                }
            }

            if (drCTMT != null)
            {
                txtTEN_CTMT.Text = drCTMT["TEN_CTMT"].ToString();
            }
        }

        /// <summary>
        /// The whole DM_TCNKP table, used by the TCNKP search and by FillTCNKP.
        /// </summary>
        private DataTable m_tbTCNKP = null;
        /// <summary>
        /// Trimmed, upper-cased MA_TCNKP codes, used for existence checks on Tab or Return.
        /// </summary>
        SortedList m_stListTCNKP = new SortedList();
        /// <summary>
        /// Load calls this, and setTextForTextOpent calls it again when a code comes back from the
        /// category form.
        /// </summary>
        private void GetTCNKP()
        {
            // The table name is quoted as an identifier, so the database sees DM_TCNKP with its
            // exact case.
            string str = "SELECT * FROM \"DM_TCNKP\"";
            try
            {

                m_tbTCNKP = _getData.GetDataSetBySql(str).Tables[0];
                foreach (DataRow dr in m_tbTCNKP.Rows)
                {
                    m_stListTCNKP.Add(dr["MA_TCNKP"].ToString().Trim().ToUpper(), dr["MA_TCNKP"].ToString().Trim());
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Finds the first row whose trimmed MA_TCNKP matches and copies TEN_TCNKP into
        /// txtTEN_TCNKP. No match leaves the box unchanged.
        /// </summary>
        private void FillTCNKP(string maTCNKP)
        {
            DataRow drTCNKP = null;
            foreach (DataRow row in m_tbTCNKP.Rows)
            {
                if (row["MA_TCNKP"].ToString().Trim() == maTCNKP.Trim())
                {
                    drTCNKP = row;
                    break;
                }
            }

            if (drTCNKP != null)
            {
                txtTEN_TCNKP.Text = drTCNKP["TEN_TCNKP"].ToString();
            }
        }

        /// <summary>
        /// The whole DM_DUAN table, loaded in Load and reloaded after a MADUAN category form
        /// returns.
        /// </summary>
        private DataTable m_tbDUAN = null;

        private void GetDUAN()
        {
            string str = "SELECT * FROM \"DM_DUAN\"";
            try
            {

                m_tbDUAN = _getData.GetDataSetBySql(str).Tables[0];
                foreach (DataRow dr in m_tbDUAN.Rows)
                {
                    m_stListDUAN.Add(dr["MA_DUAN"].ToString().Trim().ToUpper(), dr["MA_DUAN"].ToString().Trim());
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// A matching MA_DUAN row fills three boxes at once: MASO_DVSDNS, TK_KBNN and TEN_KBNN go
        /// to the unit code, account and kho bac name boxes.
        /// </summary>
        private void FillDUAN(string maDUAN)
        {
            DataRow drDUAN = null;
            foreach (DataRow row in m_tbDUAN.Rows)
            {
                if (row["MA_DUAN"].ToString().Trim() == maDUAN.Trim())
                {
                    drDUAN = row;
                    break;
                }
            }

            if (drDUAN != null)
            {
                txtMASO_DV_SDNS.Text = drDUAN["MASO_DVSDNS"].ToString();
                txtSO_TAIKHOAN.Text = drDUAN["TK_KBNN"].ToString();
                txtTEN_KHOBAC.Text = drDUAN["TEN_KBNN"].ToString();
            }
        }

        /// <summary>
        /// Used wherever a date box is empty. NGAYCANCU and NGAYKY then get 1 January 1970 instead
        /// of a date read from the box.
        /// </summary>
        private DateTime GetdateTimeNull()
        {
            DateTime dt = new DateTime(1970, 1, 1);
            return dt;
        }

        /// <summary>
        /// Rebuilt from scratch on each Xem click by GetKMCP.
        /// </summary>
        SortedList stKMCP;
        private void GetKMCP()
        {
             stKMCP= new SortedList();
             // The '"' chars join in as double quotes, giving SELECT "MA_KMCP","TEN_KMCP" FROM
             // "DM_KMCP".
             string query = "Select " + '"' + "MA_KMCP" + '"' + "," + '"' + "TEN_KMCP" + '"' + " FROM " + '"' + "DM_KMCP" + '"' + " ";
            try
            {
                DataTable tbKMCP = _getData.GetDataTableBySql(query);
                
                foreach (DataRow dr in tbKMCP.Rows)
                {
                    // The inner catch skips a row whose upper-cased code is already a key, since
                    // SortedList.Add throws on duplicates. The first name for a code is kept.
                    try
                    {
                        stKMCP.Add(dr["MA_KMCP"].ToString().ToUpper(), dr["TEN_KMCP"].ToString());

                    }
                    catch
                    {
                        
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed query is passed to the shared exception handler, and stKMCP stays
                // empty.
                IFS.ExceptionHandler.Process(ex);
            }
        }
        /// <summary>
        /// Adds the two named columns of one row to running totals passed by ref. A DBNull or empty
        /// cell is skipped, and text that double.Parse rejects is ignored. For example, SO_TIEN
        /// values "100", "" and "x" on three calls add 100 in total.
        /// </summary>
        private void CONGTIEN(ref double sodenghithanhtoan, ref double sodutamung, DataRow irow, string tencotsodutamung, string tencotsodenghithanhtoan)
        {
            if (irow[tencotsodenghithanhtoan] != DBNull.Value && irow[tencotsodenghithanhtoan].ToString() != "")
            {
                try
                {
                    sodenghithanhtoan = sodenghithanhtoan + double.Parse(irow[tencotsodenghithanhtoan].ToString());
                }
                catch
                {
                }
            }
            if (irow[tencotsodutamung] != DBNull.Value && irow[tencotsodutamung].ToString() != "")
            {
                try
                {
                    sodutamung = sodutamung + double.Parse(irow[tencotsodutamung].ToString());
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// The row that ORDERDULIEU compares the following rows against and writes its working
        /// totals into.
        /// </summary>
        DataRow RowMain;
        private double ORDERDULIEU(ref DataTable tbsource, ArrayList arrColumn, int rowindex)
        {
            // The three working columns are added only when missing, so recursive calls on the
            // same table do not add them twice.
            if (tbsource != null)
            {
                if (!tbsource.Columns.Contains("GROUPCOLUMN_TAM"))
                {
                    tbsource.Columns.Add("GROUPCOLUMN_TAM", Type.GetType("System.String"));
                } 
                if (!tbsource.Columns.Contains("SODENGHITHANHTOAN_TAM"))
                {
                    tbsource.Columns.Add("SODENGHITHANHTOAN_TAM", Type.GetType("System.Double"));
                }
                if (!tbsource.Columns.Contains("SODUTAMUNG_TAM"))
                {
                    tbsource.Columns.Add("SODUTAMUNG_TAM", Type.GetType("System.Double"));
                }

            }

            double iSODENGHITHANHTOAN = 0;
            double iSoDuTamung = 0;
            RowMain = tbsource.Rows[rowindex];
            bool daxort = false;
            int colpos = 0;
            for (int i = rowindex; i < tbsource.Rows.Count; i++)
            {
                for (int j = 0; j < arrColumn.Count - 1; j++)
                {
                    colpos = j;
                    string sCol = arrColumn[j].ToString();
                    if (RowMain[sCol].Equals(tbsource.Rows[i][sCol]))
                    {
                        if (j == arrColumn.Count)
                        {
                            CONGTIEN(ref iSODENGHITHANHTOAN, ref iSoDuTamung, tbsource.Rows[i], "SODUTAMUNG", "SO_TIEN");
                        }
                    }
                    else
                    {

                        daxort = true;
                        CONGTIEN(ref iSODENGHITHANHTOAN, ref iSoDuTamung, tbsource.Rows[i], "SODUTAMUNG", "SO_TIEN");
                        RowMain["SODENGHITHANHTOAN_TAM"] = iSODENGHITHANHTOAN;
                        RowMain["SODUTAMUNG_TAM"] = iSoDuTamung;
                        RowMain["GROUPCOLUMN_TAM"] = sCol;

                        break;
                    }

                }

                if (daxort == true)
                {
                    ArrayList arrcol = (ArrayList)arrColumn.GetRange(0, colpos);
                    ORDERDULIEU(ref tbsource, arrcol, i);
                }
            }

            return 10;
        }
        #endregion
        #region Events
        /// <summary>
        /// Order matters here. The category tables, m_getkhobac and bangke must exist before any
        /// code box handler runs, so they are created first. The handlers are wired next, then
        /// header values are restored, and last the checkbox states are set.
        /// </summary>
        private void UC_GiayDeNghiThanhToanTamUngC203_Load(object sender, EventArgs e)
        {
            lbhelp.Text = "";
            GetCTMT();
            GetDUAN();
            GetTCNKP();
            m_getkhobac = new GetKhobac();
            bangke = new BKchungTu();

            //sinh su kien
            txtMA_CTMT.CheckOnkeyTabSender += new CheckOnkeyTabSender(txtMA_CTMT_CheckOnkeyTabSender);
            // txtMA_CTMT gets its Tab/Return check, help text and help clearing from shared
            // handlers that branch on the box Name.
            txtMA_CTMT.LostFocus += new EventHandler(txtMA_CTMT_K_LostFocus);
            txtMA_CTMT.GotFocus += new EventHandler(txtMA_CTMT_GotFocus);


            // The kho bac box shares the same handlers. Its "MAKHOBAC" name sends it down the kho
            // bac branches.
            txtMAKHOBAC.CheckOnkeyTabSender += new CheckOnkeyTabSender(txtMA_CTMT_CheckOnkeyTabSender);
            txtMAKHOBAC.LostFocus += new EventHandler(txtMA_CTMT_K_LostFocus);
            // Only this box opens its category form on a double click.
            txtMAKHOBAC.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtMA_DTPN_MouseDoubleClick);
            txtMAKHOBAC.GotFocus += new EventHandler(txtMA_CTMT_GotFocus);

            // Puts the caret at the end of the amount text each time the box gets focus.
            txtTongTien.GotFocus += new EventHandler(txtTongTien_GotFocus);


            txtMA_TCNKP.CheckOnkeyTabSender += new CheckOnkeyTabSender(txtMA_CTMT_CheckOnkeyTabSender);
            txtMA_TCNKP.LostFocus += new EventHandler(txtMA_CTMT_K_LostFocus);
            txtMA_TCNKP.GotFocus += new EventHandler(txtMA_CTMT_GotFocus);


            // TONGTIENCHU must be set before Load for the amount text to appear.
            txtTongTien.Text = TONGTIENCHU;

            // The budget level box is derived from the CHUONG_NO column of tbNO by
            // frmBX.GetTKchiNS.
            txtMACAPNS.Text = frmBX.GetTKchiNS(tbNO, "CHUONG_NO");
            dtNGAYCANCUTAMUNG.Date_DatabaseType = dtNgayCCSDTU;

            // Chained assignments give both CTMT boxes the same category form and open key.
            txtMACTMT_BK.FormName = txtMA_CTMT.FormName = "frmDM_CTMT";
            txtMACTMT_BK.keyNameOpenForm = txtMA_CTMT.keyNameOpenForm = "F9";
            // kpFunc points at OpenFrmSearchForTextOpent, which only forwards to OpenFormSearchDM.
            txtMA_CTMT.kpFunc = OpenFrmSearchForTextOpent;


            txtMACTMT_BK.LostFocus += new EventHandler(txtMA_CTMT_K_LostFocus);
            txtMACTMT_BK.GotFocus += new EventHandler(txtMA_CTMT_GotFocus);
            txtMANVON_BK.LostFocus += new EventHandler(txtMA_CTMT_K_LostFocus);
            txtMANVON_BK.GotFocus += new EventHandler(txtMA_CTMT_GotFocus);

            txtMACTMT_BK.kpFunc = OpenFrmSearchForTextOpent;
            txtMANVON_BK.kpFunc = OpenFrmSearchForTextOpent;


            txtMAKHOBAC.FormName = "frmDM_DTPN";
            txtMAKHOBAC.keyNameOpenForm = "F9";
            txtMAKHOBAC.kpFunc = OpenFrmSearchForTextOpent;
            // Only the kho bac box gets openForm wired to OpenFrmDMByTextOpent.
            txtMAKHOBAC.openForm = OpenFrmDMByTextOpent;

            txtMA_TCNKP.FormName = "frmDM_TCNKP";
            txtMA_TCNKP.keyNameOpenForm = "F9";
            txtMA_TCNKP.kpFunc = OpenFrmSearchForTextOpent;



            // A non-empty saved table wins over the system table. Unit code and name still come
            // from tbHeThong, but every other header box comes from the saved row.
            if (tbDuLieuCu != null && tbDuLieuCu.Rows.Count > 0)
            {
                if (tbHeThong.Rows.Count > 0)
                {
                    string ma_dv = tbHeThong.Rows[0]["MASO_DV_SDNS"].ToString().Trim();
                    string ten_dv = tbHeThong.Rows[0]["TEN_DONVI"].ToString().Trim();
                    // GetDonViMaSo takes both values by ref and may rewrite either of them before
                    // they reach the boxes.
                    frmPhieu.GetDonViMaSo(ref ma_dv, ref ten_dv);
                    txtMASO_DV_SDNS.Text = ma_dv;
                    txtTEN_DONVI.Text = ten_dv;
                }
                // txtMA_CTMT is set before txtTEN_CTMT, so its TextChanged handler cannot clear
                // the restored name afterwards.
                txtMA_CTMT.Text = tbDuLieuCu.Rows[0]["MA_CTMT"].ToString();
                txtSO_TAIKHOAN.Text = tbDuLieuCu.Rows[0]["SO_TAIKHOAN"].ToString();
                txtTEN_CTMT.Text = tbDuLieuCu.Rows[0]["TEN_CTMT"].ToString();
                txtTEN_KHOBAC.Text = tbDuLieuCu.Rows[0]["TEN_KHOBAC"].ToString();
                txtMAKHOBAC.Text = tbDuLieuCu.Rows[0]["MA_KHOBAC"].ToString();
                txtMA_TCNKP.Text = tbDuLieuCu.Rows[0]["MA_TCNKP"].ToString();
                txtTEN_TCNKP.Text = tbDuLieuCu.Rows[0]["TEN_TCNKP"].ToString();
            }
            else if (tbHeThong != null && tbHeThong.Rows.Count > 0) //Nếu bảng sửa dữ liệu cũ không có thì lấy dữ liệu trên máy chủ đơn vị   
            {
                #region tbHeThong
                string masodvNS = tbHeThong.Rows[0]["MASO_DV_SDNS"].ToString().Trim();
                string tendvNS = tbHeThong.Rows[0]["TEN_DONVI"].ToString().Trim();
                frmPhieu.GetDonViMaSo(ref masodvNS, ref tendvNS);
                txtMASO_DV_SDNS.Text = masodvNS;
                txtSO_TAIKHOAN.Text = tbHeThong.Rows[0]["TK_NGANSACH_KB"].ToString().Trim();
                txtTEN_DONVI.Text = tendvNS;
                txtTEN_KHOBAC.Text = tbHeThong.Rows[0]["TEN_KHOBAC"].ToString().Trim();
                #endregion
            }

            // The designer sets cbBONHOM.Checked before it attaches CheckedChanged, so the handler
            // never ran for the starting state. This block applies the same rules once, at load.
            if (cbBONHOM.Checked)
            {
                cbTINHTONGDENNGUONVON.Enabled = false;
                cbTINHTONGDENTIEUMUC.Enabled = false;
                cbTINHTONGDENNGUONVON.Checked = false;
                cbTINHTONGDENTIEUMUC.Checked = false;
                cbVitriDongTongDNghi.Enabled = false;
            }
            else
            {
                cbTINHTONGDENNGUONVON.Enabled = true;
                cbTINHTONGDENTIEUMUC.Enabled = true;
                if (cbTINHTONGDENTIEUMUC.Checked)
                {
                    cbVitriDongTongDNghi.Enabled = true;
                }
            }

            //check chứng từ thanh toán
            Bangkechungtuthanhtoan.Display_ctu = true;
            // This and the line above reset the static display flags to true, to match the two
            // checkboxes that start checked. Being static, the flags are shared with every other
            // user of Bangkechungtuthanhtoan.
            Bangkechungtuthanhtoan.Display_hdon = true;
           
        }

        /// <summary>
        /// Opens a modal search over the category that the sender's Name picks. The type test is
        /// exact, so a subclass of IFS2008_TextBox does nothing. An empty category asks first, and
        /// on Yes opens the category form with keyPressActive off; setTextForTextOpent turns it
        /// back on.
        /// </summary>
        private void OpenFormSearchDM(Object sender)
        {
            if (sender.GetType() == typeof(IFS2008_TextBox))
            {
                IFS2008_TextBox txt = (IFS2008_TextBox)sender;
                string name = txt.Name;
                // Set before the dialog opens, so frm_SelectChangerEventArgs knows which box to
                // fill.
                m_txtMAcurrent = txt;
                Hashtable hstColumn = new Hashtable();
                Hashtable hstColumnWidth = new Hashtable();
                if (name.Contains("MA_CTMT"))
                {
                    if (m_tbCTMT.Rows.Count == 0)
                    {
                        if (ShowMessageOpenDM())
                        {
                            txt.keyPressActive = false;
                            OpenFrmDMByTextOpent(sender, txt.FormName);
                        }
                        return;
                    }
                    hstColumn.Add("MA_CTMT", "Mã CTMT");
                    hstColumn.Add("TEN_CTMT", "Tên CTMT");
                    hstColumnWidth.Add("MA_CTMT", 50);
                    hstColumnWidth.Add("TEN_CTMT", 50);
                    // The copy is cut down to its first two columns. RemoveAt keeps index 2
                    // because countCol-- undoes the increment; for example, 5 columns lose index 2
                    // three times. The search form takes those first two columns as code and name.
                    DataTable dtTemp = m_tbCTMT.Copy();
                    for (int countCol = 2; countCol < dtTemp.Columns.Count; countCol++)
                    {
                        dtTemp.Columns.RemoveAt(countCol--);
                    }
                    frmSearch2 f2 = new frmSearch2(dtTemp, hstColumn, hstColumnWidth, "MA_CTMT", "TEN_CTMT");

                    f2.SelectChangerEventArgs += new SelectChangerEventHandler(frm_SelectChangerEventArgs);
                    // Modal. The selection comes back through frm_SelectChangerEventArgs before
                    // ShowDialog returns.
                    f2.ShowDialog();
                }
                else if (name.Contains("MADUAN"))
                {
                    if (m_tbDUAN.Rows.Count == 0)
                    {
                        if (ShowMessageOpenDM())
                        {
                            txt.keyPressActive = false;
                            OpenFrmDMByTextOpent(sender, txt.FormName);
                        }
                        return;
                    }
                    hstColumn.Add("MA_DUAN", "Mã DA");
                    hstColumn.Add("TEN_DUAN", "Tên DA");
                    hstColumnWidth.Add("MA_DUAN", 50);
                    hstColumnWidth.Add("TEN_DUAN", 50);
                    DataTable dtTemp = m_tbDUAN.Copy();
                    for (int countCol = 2; countCol < dtTemp.Columns.Count; countCol++)
                    {
                        dtTemp.Columns.RemoveAt(countCol--);
                    }
                    frmSearch2 f2 = new frmSearch2(dtTemp, hstColumn, hstColumnWidth, "MA_DUAN", "TEN_DUAN");
                    f2.SelectChangerEventArgs += new SelectChangerEventHandler(frm_SelectChangerEventArgs);

                    f2.ShowDialog();
                }
                else if (name.Contains("MAKHOBAC"))
                {
                    if (m_getkhobac.tbKHOBAC.Rows.Count == 0)
                    {
                        if (ShowMessageOpenDM())
                        {
                            txt.keyPressActive = false;
                            OpenFrmDMByTextOpent(sender, txt.FormName);
                        }
                        return;
                    }
                    hstColumn.Add("MA_DTPN", "Mã Kho bạc");
                    hstColumn.Add("TEN_KHOBAC", "Tên Kho bạc");
                    hstColumnWidth.Add("MA_DTPN", 50);
                    hstColumnWidth.Add("TEN_KHOBAC", 50);
                    // The kho bac table goes to the search form as is, with no copy and no column
                    // trimming.
                    frmSearch2 f2 = new frmSearch2(m_getkhobac.tbKHOBAC, hstColumn, hstColumnWidth, "MA_DTPN", "TEN_KHOBAC");
                    f2.SelectChangerEventArgs += new SelectChangerEventHandler(frm_SelectChangerEventArgs);

                    f2.ShowDialog();
                }
                else if (name.Contains("MA_TCNKP"))
                {
                    if (m_tbTCNKP.Rows.Count == 0)
                    {
                        if (ShowMessageOpenDM())
                        {
                            txt.keyPressActive = false;
                            OpenFrmDMByTextOpent(sender, txt.FormName);
                        }
                        return;
                    }
                    hstColumn.Add("MA_TCNKP", "Mã TCNKP");
                    hstColumn.Add("TEN_TCNKP", "Tên TCNKP");
                    hstColumnWidth.Add("MA_TCNKP", 50);
                    hstColumnWidth.Add("TEN_TCNKP", 50);
                    DataTable dtTemp = m_tbTCNKP.Copy();
                    for (int countCol = 2; countCol < dtTemp.Columns.Count; countCol++)
                    {
                        dtTemp.Columns.RemoveAt(countCol--);
                    }
                    frmSearch2 f2 = new frmSearch2(dtTemp, hstColumn, hstColumnWidth, "MA_TCNKP", "TEN_TCNKP");
                    f2.SelectChangerEventArgs += new SelectChangerEventHandler(frm_SelectChangerEventArgs);

                    f2.ShowDialog();
                }
                else if (name.Contains("txtMANVON_BK"))
                {
                    // With no getclk loaded, the NVON search silently does nothing.
                    if (bangke.getclk == null)
                    {
                        return;
                    }
                    if (bangke.getclk.m_tbNVON.Rows.Count == 0)
                    {
                        if (ShowMessageOpenDM())
                        {
                            txt.keyPressActive = false;
                            OpenFrmDMByTextOpent(sender, txt.FormName);
                        }
                        return;
                    }
                    hstColumn.Add("MA_NVON", "Mã NVON");
                    hstColumn.Add("TEN_NVON", "Tên NVON");
                    hstColumnWidth.Add("MA_NVON", 50);
                    hstColumnWidth.Add("TEN_NVON", 50);
                    DataTable dtTemp = bangke.getclk.m_tbNVON.Copy();
                    for (int countCol = 2; countCol < dtTemp.Columns.Count; countCol++)
                    {
                        dtTemp.Columns.RemoveAt(countCol--);
                    }
                    frmSearch2 f2 = new frmSearch2(dtTemp, hstColumn, hstColumnWidth, "MA_NVON", "TEN_NVON");
                    f2.SelectChangerEventArgs += new SelectChangerEventHandler(frm_SelectChangerEventArgs);

                    f2.ShowDialog();
                }
                else if (name.Contains("txtMACTMT_BK"))
                {
                    if (m_tbCTMT.Rows.Count == 0)
                    {
                        if (ShowMessageOpenDM())
                        {
                            txt.keyPressActive = false;
                            OpenFrmDMByTextOpent(sender, txt.FormName);
                        }
                        return;
                    }
                    hstColumn.Add("MA_CTMT", "Mã CTMT");
                    hstColumn.Add("TEN_CTMT", "Tên CTMT");
                    hstColumnWidth.Add("MA_CTMT", 50);
                    hstColumnWidth.Add("TEN_CTMT", 50);
                    DataTable dtTemp = m_tbCTMT.Copy();
                    for (int countCol = 2; countCol < dtTemp.Columns.Count; countCol++)
                    {
                        dtTemp.Columns.RemoveAt(countCol--);
                    }
                    frmSearch2 f2 = new frmSearch2(dtTemp, hstColumn, hstColumnWidth, "MA_CTMT", "TEN_CTMT");
                    f2.SelectChangerEventArgs += new SelectChangerEventHandler(frm_SelectChangerEventArgs);

                    f2.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Receives the search result. An empty selection clears the current box. Otherwise the
        /// first ID becomes the box text, and the box Name chooses which Fill method adds the name.
        /// m_txtMAcurrent must not be null when the list has items, since its Name is read
        /// unguarded.
        /// </summary>
        private void frm_SelectChangerEventArgs(ArrayList SelectedIDs)
        {
            if (SelectedIDs.Count == 0)
            {
                if (m_txtMAcurrent != null)
                {
                    m_txtMAcurrent.Text = "";
                }
                return;
            }


            if (m_txtMAcurrent != null)
            {
                m_txtMAcurrent.Text = SelectedIDs[0].ToString();
            }

            #region setvalue
            string name = m_txtMAcurrent.Name;
            if (name.Contains("MA_CTMT"))
            {
                if (SelectedIDs != null && SelectedIDs.Count > 0)
                {
                    FillCTMT(SelectedIDs[0].ToString());
                }
            }
            else if (name.Contains("MADUAN"))
            {
                if (SelectedIDs != null && SelectedIDs.Count > 0)
                {
                    FillDUAN(SelectedIDs[0].ToString());
                }
            }
            else if (name.Contains("MAKHOBAC"))
            {
                if (SelectedIDs != null && SelectedIDs.Count > 0)
                {
                    FillKHOBAC(SelectedIDs[0].ToString());
                }
            }
            else if (name.Contains("MA_TCNKP"))
            {
                if (SelectedIDs != null && SelectedIDs.Count > 0)
                {
                    FillTCNKP(SelectedIDs[0].ToString());
                }
            }
            else if (name.Contains("txtMANVON_BK"))
            {
                if (SelectedIDs != null && SelectedIDs.Count > 0)
                {
                    txtMANVON_BK.Text = SelectedIDs[0].ToString();
                    // The key is looked up exactly as the ID came back, with no trimming or
                    // upper-casing.
                    if (bangke.getclk.htbNguonVon.Contains(txtMANVON_BK.Text))
                    {
                        txtTENNVON_BK.Text = bangke.getclk.htbNguonVon[txtMANVON_BK.Text].ToString();
                    }
                }
            }
            // This is a separate if, not an else if. No earlier test matches "txtMACTMT_BK",
            // because "MACTMT" lacks the underscore in "MA_CTMT".
            if (name.Contains("txtMACTMT_BK"))
            {
                if (SelectedIDs != null && SelectedIDs.Count > 0)
                {
                    FillCTMT_BK(SelectedIDs[0].ToString());
                }
            }
            #endregion
        }

        /// <summary>
        /// Opens the category form named by the sender's FormName. The strFormName argument is not
        /// read. The current text is passed to DM_DelegateJump when one is set. setTextForTextOpent
        /// is then registered as the static grid Setvalue callback, which hands the chosen code
        /// back.
        /// </summary>
        private void OpenFrmDMByTextOpent(Object sender, string strFormName)
        {
            try
            {
                string formName = "";
                string Validatetext = "";
                if (sender.GetType() == typeof(IFS2008_TextBox))
                {
                    IFS2008_TextBox txt = (IFS2008_TextBox)sender;
                    formName = txt.FormName;
                    Validatetext = txt.Text.Trim();
                }
                // The existing comment explains the frmDM_NTE to frmDM_TTE swap. For any other
                // name, formName stays as the box had it, and a sender that is not a text box
                // passes an empty name.
                if (formName == "frmDM_NTE") //Neu textbox la ngoai te thi chuyen sang ty gia
                {
                    formName = "frmDM_TTE";
                }
                DANHMUC.frmDANHMUC_Parent.OpenFormByName(formName, frmParentDM, sender);
                if (DANHMUC.frmDANHMUC_Parent.DM_DelegateJump != null)
                {
                    DANHMUC.frmDANHMUC_Parent.DM_DelegateJump(sender, Validatetext);
                }
                // Setvalue is static, so the callback registered last handles results for any
                // caller.
                IFS2008_DataGridView.Setvalue = new IFS2008_DataGridView.DlgSetValue(setTextForTextOpent);
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// trả về giá trị trên các textbox
        /// </summary>
        /// <param name="sender">textbox</param>
        /// <param name="strMa">mã trả về</param>
        private void setTextForTextOpent(Object sender, string strMa)
        {
            #region setvalue
            if (sender.GetType() == typeof(IFS2008_TextBox))
            {
                IFS2008_TextBox textbox = (IFS2008_TextBox)sender;
                string stName = textbox.Name;
                // Turns keys back on after OpenFormSearchDM turned them off before opening the
                // category form.
                textbox.keyPressActive = true;
                string name = stName;
                textbox.Text = strMa;
                // The category table is reloaded before the lookup, so a code just created in the
                // category form can be found.
                if (name.Contains("CTMT"))
                {
                    GetCTMT();
                    m_txtMAcurrent = textbox;
                    FillCTMT(textbox.Text);
                }
                else if (name.Contains("TCNKP"))
                {
                    GetTCNKP();
                    m_txtMAcurrent = textbox;
                    FillTCNKP(textbox.Text);
                }
                else if (name.Contains("MA_DAN") || name.Contains("MADUAN"))
                {
                    GetDUAN();
                    m_txtMAcurrent = textbox;
                    FillDUAN(textbox.Text);
                }

                else if (name.Contains("MAKHOBAC"))
                {
                    // A new GetKhobac rebuilds stlKhobac and tbKHOBAC, so a kho bac just added is
                    // known.
                    m_getkhobac = new GetKhobac();
                    m_txtMAcurrent = textbox;
                    FillKHOBAC(textbox.Text);
                }


                // Gives focus back to the box whose code was just set.
                textbox.Focus();
            }
            #endregion
        }

        private void OpenFrmSearchForTextOpent(Object sender)
        {
            OpenFormSearchDM(sender);
        }

        /// <summary>
        /// Only opens a form when FormName contains "frm". The cast assumes the sender is an
        /// IFS2008_TextBox.
        /// </summary>
        private void txtMA_DTPN_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            m_txtMAcurrent = (IFS2008_TextBox)sender;
            if (m_txtMAcurrent.FormName.Contains("frm"))
            {
                OpenFrmDMByTextOpent(sender, m_txtMAcurrent.FormName);
            }
        }

        void txtTongTien_GotFocus(object sender, EventArgs e)
        {
            txtTongTien.SelectionStart = txtTongTien.Text.Length;
        }

        /// <summary>
        /// The kho bac box gets a longer help text than the other code boxes, which reflects its
        /// extra double click and F9 entry points.
        /// </summary>
        private void txtMA_CTMT_GotFocus(object sender, EventArgs e)
        {

            IFS2008_TextBox txt = (IFS2008_TextBox)sender;
            string name = txt.Name;
            if (name.Contains("DTPN") || name.Contains("MAKHOBAC"))
            {
                lbhelp.Text = "F3 để mở tìm kiếm , F9 hoặc click đúp mở danh mục";
            }
            else
            {
                lbhelp.Text = "F3 để mở tìm kiếm ";
            }
        }

        private void txtMA_CTMT_K_TextChanged(object sender, EventArgs e)
        {
            if (txtMA_CTMT.Text.Trim() == "")
            {
                txtTEN_CTMT.Text = "";
            }
        }

        private void grbDonvi_nhantien_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the help label when any wired code box loses focus.
        /// </summary>
        private void txtMA_CTMT_K_LostFocus(object sender, EventArgs e)
        {
            lbhelp.Text = "";
        }

        /// <summary>
        /// Validates a code when Return or Tab is pressed. The text is upper-cased in place and
        /// blank text is left alone. An unknown code clears the box and opens the search; a known
        /// code fills the matching name. For example, typing "ab1 " becomes "AB1 ", and "AB1" is
        /// checked against the list.
        /// </summary>
        private void txtMA_CTMT_CheckOnkeyTabSender(object Sender, Keys keyData)
        {
            // Set on every key, not just Return or Tab, so a later search result goes to this box.
            m_txtMAcurrent = (IFS2008_TextBox)Sender;
            if (keyData == Keys.Return || keyData == Keys.Tab)
            {
                IFS2008_TextBox txt = (IFS2008_TextBox)Sender;
                txt.Text = txt.Text.ToUpper();
                string name = txt.Name;

                if (txt.Text.Trim() == "")
                {
                    return;
                }

                if (name.Contains("MA_CTMT"))
                {
                    if (m_stListCTMT != null && !m_stListCTMT.Contains(txt.Text.ToUpper().Trim()))
                    {
                        txt.Text = "";
                        OpenFormSearchDM(Sender);
                        return;
                    }
                    FillCTMT(txt.Text);
                }
                else if (name.Contains("MADUAN"))
                {
                    if (m_stListDUAN != null && !m_stListDUAN.Contains(txt.Text.ToUpper().Trim()))
                    {
                        txt.Text = "";
                        OpenFormSearchDM(Sender);
                        return;
                    }
                    FillDUAN(txt.Text);
                }

                else if (name.Contains("MAKHOBAC"))
                {
                    if (!m_getkhobac.stlKhobac.Contains(txt.Text.Trim().ToUpper()))
                    {
                        txt.Text = "";
                        OpenFormSearchDM(Sender);
                        return;
                    }
                    FillKHOBAC(txt.Text);
                }
                else if (name.Contains("TCNKP"))
                {
                    if (m_stListTCNKP != null && !m_stListTCNKP.Contains(txt.Text.ToUpper().Trim()))
                    {
                        txt.Text = "";
                        OpenFormSearchDM(Sender);
                        return;
                    }
                    FillTCNKP(txt.Text);
                }
                else if (name.Contains("txtMANVON_BK"))
                {
                    // When getclk is null, both the check and the name fill are skipped and the
                    // typed code stays as entered.
                    if (bangke.getclk != null && !bangke.getclk.htbNguonVon.Contains(txt.Text.ToUpper().Trim()))
                    {
                        txt.Text = "";
                        OpenFormSearchDM(Sender);
                        return;
                    }
                    // The key was proven present just above, so the indexer returns a value here.
                    if (bangke.getclk != null)
                        txtTENNVON_BK.Text = bangke.getclk.htbNguonVon[txt.Text.ToUpper().Trim()].ToString();
                }
                else if (name.Contains("txtMACTMT_BK"))
                {
                    if (m_stListCTMT != null && !m_stListCTMT.Contains(txt.Text.ToUpper().Trim()))
                    {
                        txt.Text = "";
                        OpenFormSearchDM(Sender);
                        return;
                    }
                    FillCTMT_BK(txt.Text);
                }

            }

        }

        /// <summary>
        /// Closes the host form, not just this control. Nothing happens when the control has no
        /// parent form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
            {
                this.ParentForm.Close();
            }
        }
        #region printPreview


        /// <summary>
        /// Prints up to two previews in sequence, then closes the host form in all cases. The host
        /// must be an frmBX, because its m_ChiInBangke flag is read through a cast; any exception
        /// shows one generic error.
        /// </summary>
        private void btnXem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Rebuilds stKMCP from DM_KMCP on each click.
                GetKMCP();
                objGiayDeNghiThanhToan = new PhieuCNCTKT();
                if (objGiayDeNghiThanhToan != null)
                {

                    // The bang ke works on this copy. When the main report runs, this copy first
                    // goes through Cut4kiTuDau on the NVON columns, so the bang ke sees that
                    // change. tbNO itself is not altered.
                    DataTable tbDuTamUngNO = tbNO.Copy();
                    string rpt = "";

                    #region in bao cao
                    // If the host sets m_ChiInBangke, the main report, the tbCO changes and
                    // SaveData are all skipped.
                    if (!((frmBX)this.FindForm()).m_ChiInBangke)
                    {

                        objGiayDeNghiThanhToan.SOTAIKHOAN = txtSO_TAIKHOAN.Text;
                        objGiayDeNghiThanhToan.TENDONVI = txtTEN_DONVI.Text;
                        objGiayDeNghiThanhToan.TENKHOBACNN = txtTEN_KHOBAC.Text;
                        objGiayDeNghiThanhToan.MASODVSDNS = txtMASO_DV_SDNS.Text;
                        objGiayDeNghiThanhToan.MACAPNS = txtMACAPNS.Text;
                        objGiayDeNghiThanhToan.MACTMT = txtMA_CTMT.Text;
                        objGiayDeNghiThanhToan.TENCTMT = txtTEN_CTMT.Text;
                        // The year comes from the static frmParent.m_strNamBC.
                        objGiayDeNghiThanhToan.NIENDO = frmParent.m_strNamBC;

                        objGiayDeNghiThanhToan.SOCT = m_soBangKe;
                        objGiayDeNghiThanhToan.SOTIENCHU = txtTongTien.Text;

                        // An empty date box sends the 1970 date from GetdateTimeNull instead of
                        // Date_DatabaseType.
                        objGiayDeNghiThanhToan.NGAYCANCU = dtNGAYCANCUTAMUNG.isTextNull ? GetdateTimeNull() : (DateTime)dtNGAYCANCUTAMUNG.Date_DatabaseType;

                        objGiayDeNghiThanhToan.NGAYKY = dtNGAYKY.isTextNull ? GetdateTimeNull() : (DateTime)dtNGAYKY.Date_DatabaseType;

                        frmPrintPreview frm = new frmPrintPreview();
                        frm.hstChucDanh = _hstChucDanh;
                        frm.m_tyreport = frmPrintPreview.TypeReport.ChungTuChiNganSach;
                        frm.m_ObjectParameter = objGiayDeNghiThanhToan;
                        // The column list for RunToTal, in order. NVON_NO comes only when
                        // totalling to nguon is checked, then CHUONG_NO and LOAIKHOAN_NO, then
                        // PARENT only when totalling to muc is checked. Both checked gives four
                        // columns; neither gives two.
                        ArrayList arrColumn = new ArrayList();
                        bangke.Cut4kiTuDau(ref tbDuTamUngNO, new string[] { "NVON_NO", "NVON_CO" });
                        bangke.Cut4kiTuDau(ref tbCO, new string[] { "NVON_NO", "NVON_CO" });
                        if (cbTINHTONGDENNGUONVON.Checked)
                            arrColumn.Add("NVON_NO");
                        arrColumn.Add("CHUONG_NO");
                        arrColumn.Add("LOAIKHOAN_NO");

                        if (cbTINHTONGDENTIEUMUC.Checked)
                            arrColumn.Add("PARENT");
                        bangke.getclk.AddDienGiaiKMCP(tbCO, "KMCP_NO", "DIEN_GIAI");
                        // Totals run only when cbBONHOM is unchecked. With cbBONHOM checked, which
                        // is the default, both total checkboxes are also cleared and disabled.
                        if (!cbBONHOM.Checked)
                            bangke.RunToTal(ref tbCO, "", arrColumn, cbVitriDongTongBangKE.Checked, cbVitriDongTongDNghi.Checked, cbCHIHIENNOIDUNGTIEUMUC.Checked);

                        #region fix 8 ban ghi
                        // Unless cbFixd8BanGhi is checked, a table with fewer than 8 rows gets
                        // blank rows up to 8. For example, 5 rows after totalling get 3 blanks.
                        // Total rows count toward the 8.
                        if (!cbFixd8BanGhi.Checked && tbCO.Rows.Count < 8)
                        {
                            int slybanghi = 8 - tbCO.Rows.Count;
                            for (int i =0; i < slybanghi;++i)
                            {
                                DataRow rw = tbCO.NewRow();
                                tbCO.Rows.Add(rw);
                            }
                        }
                        #endregion


                        frm.m_dataSource = tbCO;
                        // The paged and unpaged layouts use different report files in the same
                        // folder.
                        if (chbphantrang.Checked)
                        {
                            rpt = "GiayDeNghiThanhToanNganSachC2_03NS.rpt";
                            
                        }
                        else
                        {
                            rpt = "GiayDeNghiThanhToanNganSachC2_03NSKHONGPHANTRANG.rpt";
                        }
                        // Report files are read from Rpt\BANGKE\2008 under the application startup
                        // folder.
                        frm.loadFile(Application.StartupPath + @"\Rpt\BANGKE\2008\" + rpt);

                        // The header is saved before the preview opens, each time the main report
                        // path runs.
                        SaveData();
                        frm.ShowDialog();
                    }
                    #endregion
                    // Without a bang ke the method returns here, but the finally block still
                    // closes the host form.
                    if (!cbBangke.Checked)
                    {
                        Cursor = System.Windows.Forms.Cursors.Default;
                        return;
                    }
                    // A second copy, so the KMCP_NO cut below applies only to the bang ke rows.
                    DataTable tbNoCTU = tbDuTamUngNO.Copy();
                    BKchungTu bcTU = new BKchungTu();
                    bcTU.Cut4kiTuDau(ref tbNoCTU, new string[] { "KMCP_NO" });
                    {
                        // Makes sure the column exists; rows added this way hold DBNull in it.
                        if (!tbNoCTU.Columns.Contains("SODUTAMUNG"))
                        {
                            tbNoCTU.Columns.Add("SODUTAMUNG", Type.GetType("System.String"));
                        }

                        // This path runs when muc, tieu muc and the top total position are all
                        // checked. It totals by PARENT sorted on KMCP_NO, then by KMCP_NO with no
                        // sort, and then drops the first row when its SO_TIEN is zero.
                        if(cbTinhTongDenMucVaTieuMuc.Checked && cbTinhTongDenTMBK.Checked && cbVitriDongTongBangKE.Checked)
                        {
                            ArrayList arr = new ArrayList();
                            arr.Add("PARENT");
                            bangke.RunToTalbk(ref tbNoCTU, "KMCP_NO ASC ", arr,cbVitriDongTongBangKE.Checked);
                            
                            arr.Clear();
                            arr.Add("KMCP_NO");
                            bangke.RunToTal(ref tbNoCTU, "", arr, cbVitriDongTongBangKE.Checked, cbVitriDongTongDNghi.Checked, cbCHIHIENNOIDUNGTIEUMUC.Checked);
                            // Convert.ToDecimal throws on DBNull or text it cannot parse. The
                            // empty catch then keeps the first row.
                            if(tbNoCTU.Rows.Count > 0)
                                try
                                {
                                    if(Convert.ToDecimal(tbNoCTU.Rows[0]["SO_TIEN"])==0)
                                    {
                                        tbNoCTU.Rows.RemoveAt(0);
                                    }
                                }
                                catch
                                {
                                    
                                }

                        }
                        else
                        {
                       


                        // In the other paths, tieu muc totals run first, sorted on KMCP_NO. Muc
                        // totals follow, and they sort by PARENT then KMCP_NO only when the tieu
                        // muc step did not run. For example, muc alone uses "PARENT,KMCP_NO ASC ",
                        // while both boxes with the bottom total position pass an empty order to
                        // RunToTalbk.
                        if (cbTinhTongDenTMBK.Checked)
                        {
                            ArrayList arr = new ArrayList();
                            arr.Add("KMCP_NO");

                            bangke.RunToTal(ref tbNoCTU, "KMCP_NO ASC ", arr, cbVitriDongTongBangKE.Checked, cbVitriDongTongDNghi.Checked, cbCHIHIENNOIDUNGTIEUMUC.Checked);
                        }
                        if (cbTinhTongDenMucVaTieuMuc.Checked)
                        {
                            string sorders = "";
                            if (!cbTinhTongDenTMBK.Checked)
                            {
                                sorders = "PARENT,KMCP_NO ASC ";
                            }
                            ArrayList arr = new ArrayList();
                            arr.Add("PARENT");
                            bangke.RunToTalbk(ref tbNoCTU, sorders, arr, cbVitriDongTongBangKE.Checked);// và vị trí dòng tổng trên đầu bảng kê

                        }
                        }
                        frmPrintPreview frm1 = new frmPrintPreview();
                        frm1.hstChucDanh = _hstChucDanh;
                        // The default bang ke layout. The static blchk14 flag, set by chkBangke14,
                        // switches it to the 14 variant.
                        rpt = Application.StartupPath + @"\Rpt\BANGKE\Bangkechungtuthanhtoan.rpt";
                        frm1.m_tyreport = frmPrintPreview.TypeReport.BangKeThanhToan;
                        Bangkechungtuthanhtoan objLap = new Bangkechungtuthanhtoan();
                        if (Bangkechungtuthanhtoan.blchk14)
                        {
                            rpt = Application.StartupPath + @"\Rpt\BANGKE\Bangkechungtuthanhtoan14.rpt";
                        }
                        objLap.DONVI = objGiayDeNghiThanhToan.TENDONVI;
                        objLap.SO = m_soBangKe;
                        objLap.MACTMTDA = txtMACTMT_BK.Text;
                        objLap.MASODVQHNS = objGiayDeNghiThanhToan.MASODVSDNS;
                        objLap.MANGUONNS = txtMANVON_BK.Text;
                        objLap.SOTAIKHOAN = objGiayDeNghiThanhToan.SOTAIKHOAN;
                        // Takes the amount text from the main report when that report ran,
                        // otherwise TONGTIENCHU as the host gave it.
                        if (!((frmBX)this.FindForm()).m_ChiInBangke)
                        {
                            objLap.SOTIENCHU = objGiayDeNghiThanhToan.SOTIENCHU;
                        }
                        else
                        {
                            objLap.SOTIENCHU = TONGTIENCHU;
                        }
                        // The bang ke uses the same empty date rule as the main report.
                        objLap.NGAYKY = dtNGAYKY.isTextNull ? GetdateTimeNull() : (DateTime)dtNGAYKY.Date_DatabaseType;
                        objLap.NOIKY = txtNOIKY.Text;

                        frm1.m_dataSource = tbNoCTU;
                        frm1.m_ObjectParameter = objLap;
                        frm1.loadFile(rpt);
                        frm1.ShowDialog();
                        Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure in the whole sequence, including the frmBX cast, ends here with one
                // generic message.
                alert.showDialog("lỗi dữ liệu !", alertStyle.Error);
            }
            finally
            {
                // Runs on success, on the early return and after an error, so each Xem click
                // closes the host form.
                if (this.ParentForm != null)
                {
                    this.ParentForm.Close();
                }
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #endregion

        /// <summary>
        /// Checking cbBONHOM clears and disables both total checkboxes and the position box.
        /// Unchecking enables the two total boxes but leaves them unchecked, and enables the
        /// position box only if tieu muc totals are already checked.
        /// </summary>
        private void cbBONHOM_CheckedChanged(object sender, EventArgs e)
        {
            if (cbBONHOM.Checked)
            {
                cbTINHTONGDENNGUONVON.Enabled = false;
                cbTINHTONGDENTIEUMUC.Enabled = false;
                cbTINHTONGDENNGUONVON.Checked = false;
                cbTINHTONGDENTIEUMUC.Checked = false;
                cbVitriDongTongDNghi.Enabled = false;
            }
            else
            {
                cbTINHTONGDENNGUONVON.Enabled = true;
                cbTINHTONGDENTIEUMUC.Enabled = true;
                if (cbTINHTONGDENTIEUMUC.Checked)
                {
                    cbVitriDongTongDNghi.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Forwards to the shared handler, which picks the NVON branch by the box Name.
        /// </summary>
        private void txtMANVON_BK_CheckOnkeyTabSender(object Sender, Keys keyData)
        {
            txtMA_CTMT_CheckOnkeyTabSender(Sender, keyData);
        }

        /// <summary>
        /// Forwards to the shared handler, which picks the bang ke CTMT branch by the box Name.
        /// </summary>
        private void txtMACTMT_BK_CheckOnkeyTabSender(object Sender, Keys keyData)
        {
            txtMA_CTMT_CheckOnkeyTabSender(Sender, keyData);
        }

        /// <summary>
        /// Enables the bang ke inputs only while a bang ke is wanted. Turning it on checks tieu muc
        /// totals; turning it off clears both total boxes. The position box is then enabled only
        /// while tieu muc totals stay checked.
        /// </summary>
        private void cbBangke_CheckedChanged(object sender, EventArgs e)
        {
            cbTinhTongDenTMBK.Enabled = cbBangke.Checked;
            txtMACTMT_BK.Enabled = cbBangke.Checked;
            txtMANVON_BK.Enabled = cbBangke.Checked;
            cbTinhTongDenMucVaTieuMuc.Enabled = cbBangke.Checked;
            if (cbBangke.Checked)
            {
                cbTinhTongDenTMBK.Checked = true;

            }
            else
            {
                cbTinhTongDenTMBK.Checked = false;
                cbTinhTongDenMucVaTieuMuc.Checked = false;
            }

            if (cbTinhTongDenTMBK.Checked)
            {
                cbVitriDongTongBangKE.Enabled = true;
            }
            else
            {
                cbVitriDongTongBangKE.Enabled = false;
            }
        }

        /// <summary>
        /// The position box is enabled to match, but is set to checked on every change, including
        /// when totals are unchecked.
        /// </summary>
        private void cbTINHTONGDENTIEUMUC_CheckedChanged(object sender, EventArgs e)
        {
            cbVitriDongTongDNghi.Enabled = cbTINHTONGDENTIEUMUC.Checked;
            cbVitriDongTongDNghi.Checked = true;
        }

        /// <summary>
        /// An empty NVON code clears its name box, so a stale name is not printed.
        /// </summary>
        private void txtMANVON_BK_TextChanged(object sender, EventArgs e)
        {
            if (txtMANVON_BK.Text.Trim() == "")
            {
                txtTENNVON_BK.Text = "";
            }
        }

        /// <summary>
        /// An empty bang ke CTMT code clears its name box.
        /// </summary>
        private void txtMACTMT_BK_TextChanged(object sender, EventArgs e)
        {
            if (txtMACTMT_BK.Text.Trim() == "")
            {
                txtTENCTMT_BK.Text = "";
            }
        }

        /// <summary>
        /// An empty main CTMT code clears txtTEN_CTMT.
        /// </summary>
        private void txtMA_CTMT_TextChanged(object sender, EventArgs e)
        {
            if (txtMA_CTMT.Text.Trim() == "")
            {
                txtTEN_CTMT.Text = "";
            }
        }

        /// <summary>
        /// Becomes true only after Insert returns without throwing, so a failed insert is tried
        /// again on the next save.
        /// </summary>
        bool isSave = false;
        /// <summary>
        /// Writes ten header boxes to CTKT_BX as column to value pairs. The row is keyed by maCTKT
        /// and m_soBangKe. A database error is only written to the console.
        /// </summary>
        private void SaveData()
        {
            Hashtable ht = new Hashtable();
            ht.Add("MA_CTMT", txtMA_CTMT.Text);
            ht.Add("MACAPNS", txtMACAPNS.Text);
            ht.Add("MASO_DV_SDNS", txtMASO_DV_SDNS.Text);
            ht.Add("SO_TAIKHOAN", txtSO_TAIKHOAN.Text);
            ht.Add("TEN_CTMT", txtTEN_CTMT.Text);
            ht.Add("TEN_DONVI", txtTEN_DONVI.Text);
            ht.Add("TEN_KHOBAC", txtTEN_KHOBAC.Text);
            ht.Add("MA_KHOBAC", txtMAKHOBAC.Text);
            ht.Add("MA_TCNKP", txtMA_TCNKP.Text);
            ht.Add("TEN_TCNKP", txtTEN_TCNKP.Text);

            string sTable = "CTKT_BX";
            // Null keys become empty strings and single quotes are doubled for the SQL literal.
            // For example, maCTKT "A'1" gives "MA_CTU"='A''1'.
            string sWhere = "\"MA_CTU\"=" + "'" + (maCTKT ?? "").Replace("'", "''") + "'" + " AND \"MA_LOAI_CTU\"=" + "'" + (m_soBangKe ?? "").Replace("'", "''") + "'";
            try
            {
                // Updates when a saved header existed at load or this session already inserted
                // one. Otherwise it inserts with the key columns and sets isSave, so later
                // previews update the same row. A null tbDuLieuCu counts as no saved header.
                if ((tbDuLieuCu != null && tbDuLieuCu.Rows.Count > 0) || isSave)
                {
                    _updateData.Update(sTable, ht, sWhere);
                }
                else
                {
                    ht.Add("MA_CTU", maCTKT);
                    ht.Add("MA_LOAI_CTU", m_soBangKe);
                    _updateData.Insert(sTable, ht);
                    isSave = true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        #region danh mục chức danh
        /// <summary>
        /// Checking loads the titles from DONVI, opens frmCapNhatChucDanh modelessly and sets the
        /// static isCapNhatChucDanh flag. Unchecking only clears that flag.
        /// </summary>
        private void cbCapNhatChucDanh_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCapNhatChucDanh.Checked)
            {
                SetChucDanh();
                frmCapNhatChucDanh frm = new frmCapNhatChucDanh();
                frm.hstChucDanh = hstChucDanh;
                // Show returns at once, so the next line reads frm.hstChucDanh right after the
                // form opens, not after the user closes it.
                frm.Show();
                _hstChucDanh = frm.hstChucDanh;
                frmPrintPreview.isCapNhatChucDanh = true;

            }
            else frmPrintPreview.isCapNhatChucDanh = false;
        }
        /// <summary>
        /// Reads the title and name columns of the DONVI row for frmParent.m_strMaDV into a new
        /// _hstChucDanh. It uses a local CGetData on the system connection, so the _getData field
        /// is not used. The code reads Rows[0], so at least one DONVI row must match.
        /// </summary>
        private void SetChucDanh()
        {
            string query = "SELECT "
                                  + "\"TEN_GIAMDOC_TTDV\","
                                  + "\"TEN_THUKHO\","
                                  + "\"KETOAN_TRUONG\", "
                                  + "\"THU_QUY\"" + ',' 
                                  + @"""TEN_NLB"" AS ""NGUOILAPPHIEU"","
                                  + "\"CHUCDANH_NLB\","
                                  + "\"CHUCDANH_KTT\","
                                  + "\"CHUCDANH_GD\" "
                          + " FROM " + '"' + "DONVI" + '"' + "  where " + '"' + "MA_DONVI" + '"' + @" = '" + (frmParent.m_strMaDV ?? "").Replace("'", "''") + "'";
            // A fresh table replaces the old one, so titles from an earlier call do not linger.
            _hstChucDanh = new Hashtable();
            CGetData _getData = new CGetData(frmParent.m_strConDBSYS);
            DataTable dtChucDanh = _getData.GetDataTableBySql(query);
            for (int col = 0; col < dtChucDanh.Columns.Count; col++)
            {
                // Stops at the first column name already present instead of throwing on a
                // duplicate key.
                if (_hstChucDanh.Contains(dtChucDanh.Columns[col].ColumnName)) break;
                _hstChucDanh.Add(dtChucDanh.Columns[col].ColumnName, dtChucDanh.Rows[0][col].ToString());
            }
        }
        #endregion


        /// <summary>
        /// blchk14 is static, so the choice also affects any other bang ke print in the process
        /// until it is changed.
        /// </summary>
        private void chkBangke14_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBangke14.Checked)
            {
                Bangkechungtuthanhtoan.blchk14 = true;
            }
            else
            {
                Bangkechungtuthanhtoan.blchk14 = false;
            }
        }

        /// <summary>
        /// Mirrors the checkbox into the static Display_ctu flag, which Load resets to true.
        /// </summary>
        private void chkDisplay_ctu_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisplay_ctu.Checked)
                Bangkechungtuthanhtoan.Display_ctu = true;
            else
                Bangkechungtuthanhtoan.Display_ctu = false;
        }

        /// <summary>
        /// Mirrors the checkbox into the static Display_hdon flag, which Load resets to true.
        /// </summary>
        private void chkDisplay_hdon_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisplay_hdon.Checked)
                Bangkechungtuthanhtoan.Display_hdon = true;
            else
                Bangkechungtuthanhtoan.Display_hdon = false;
        }
    }
}
