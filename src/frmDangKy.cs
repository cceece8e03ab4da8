/*
 * Registration dialog that reads the unit's license data from files under frmMain.m_strXMLPath,
 * checks its state and expiry, and records the unit's serial and name in the DONVI table of the
 * frmMain.m_strConDBSYS database. Init wires the events. Load then builds a connection string for
 * the unit's own database, found through DM_DB, and points every UnitReaderInstance at the
 * per-unit license file when one exists. After that it fills the unit list. OK runs CheckRegister
 * and then checkTimeOutregistered before updating DONVI and setting frmParent.eRegState. Browse
 * copies a chosen file over the license files. The state shared across calls is m_strTEN_DB, which
 * is cleared whenever m_strMaDV is set, and m_getData, which is created lazily.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using IFS2008_Controls;
using System.IO;

namespace BRISANEX
{
    public partial class frmDangKy : Form
    {
        /// <summary>
        /// Result of both CheckRegister overloads: None when an exception is caught, Demo when the
        /// unit number read is empty, Registed for any other number.
        /// </summary>
        public enum enumState
        {
            None,
            Demo,
            Registed
        }
        protected const string strErrDBNotExits = "Database không tồn tại.";
        protected const string strErrFormatException = "Định dạng không đúng!";
        protected const string strErrSerial = "Mã đăng ký không đúng.";
        /// <summary>
        /// Created once, on first need, by createCGetDataDBSYS on frmMain.m_strConDBSYS, then
        /// reused for the DM_DB and DONVI queries.
        /// </summary>
        protected IFS2008_DataAccess.CGetData m_getData;
        /// <summary>
        /// Rebuilt on every checkTimeOutregistered call on frmMain.m_strCon; it is only used to
        /// count the SLGOC rows.
        /// </summary>
        protected IFS2008_DataAccess.CGetData m_getData1;
        public string m_strTEN_DONVI
        {
            get { return _m_strTEN_DONVI; }
            set { _m_strTEN_DONVI = value; }
        }
        public string strMASO_DV_SDNS
        {
            get { return _m_strMASO_DV_SDNS; }
            set { _m_strMASO_DV_SDNS = value; }
        }
        public string m_strMaDV
        {
            get { return _m_strMaDV; }
            // Setting the unit code clears the cached database name. The next connection build
            // then looks it up again in DM_DB instead of reusing the previous unit's database.
            set
            {
                _m_strMaDV = value;
                m_strTEN_DB = "";
            }
        }
        private string _m_strTEN_DONVI = "";
        private string _m_strMASO_DV_SDNS = "";
        /// <summary>
        /// Filled by createStrCon; only checkTimeOut opens a CGetData on it.
        /// </summary>
        private string m_strCon = "";
        private string _m_strMaDV = "";
        /// <summary>
        /// Empty means the database name has not been looked up yet for the current unit; getTEN_DB
        /// fills it only when DM_DB has a row.
        /// </summary>
        private string m_strTEN_DB = "";
        private string strFilePath = "";
        private string strFolderPath = "";

        public frmDangKy()
        {
            Init(false);
        }

        public frmDangKy(bool booIsFirstTime)
        {
            Init(booIsFirstTime);
        }

        /// <summary>
        /// Spaces are swallowed. The length test runs before the typed character is added, so a box
        /// holding 4 characters is receiving its fifth. Boxes 1 to 4 then queue a Tab, and the
        /// fifth character lands before focus moves on. In box 5, with boxes 1 to 4 at 5 characters
        /// and box 5 at "ABCD", typing "E" enables OK.
        /// </summary>
        private void txtSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != ' ')
            {
                TextBox txt = (TextBox)sender;
                if ((txt.Text.Length == 4 && txt.SelectedText.Length == 0))
                {
                    if (!txt.Name.Equals(txtSerial5.Name))
                    {
                        SendKeys.Send("{tab}");
                    }
                    else
                    {
                        if (txtSerial1.Text.Length == 5
                            && txtSerial2.Text.Length == 5
                            && txtSerial3.Text.Length == 5
                            && txtSerial4.Text.Length == 5
                            && txtSerial5.Text.Length == 4)
                        {
                            btnOk.Enabled = true;
                            btnOk.Focus();
                        }
                        else
                            btnOk.Enabled = false;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// OK is enabled only when all five boxes hold exactly 5 characters. The designer sets
        /// MaxLength 5 on each, so that is the full 25-character serial.
        /// </summary>
        private void txtSerial_TextChanged(object sender, EventArgs e)
        {
            if (txtSerial1.Text.Length == 5
                            && txtSerial2.Text.Length == 5
                            && txtSerial3.Text.Length == 5
                            && txtSerial4.Text.Length == 5
                            && txtSerial5.Text.Length == 5)
            {
                btnOk.Enabled = true;
            }
            else
                btnOk.Enabled = false;
        }

        protected void cbbTenDonVi_selectedIndexChange(object sender, EventArgs e)
        {
            // Keeps the public unit name in step with the trimmed combo text on every selection
            // change.
            m_strTEN_DONVI = cbbTenDonVi.Text.Trim();
        }

        private void Init(bool booIsFirstTime)
        {
            // Must run first, because the event wiring and layout below use controls that
            // InitializeComponent creates.
            InitializeComponent();

            // Events
            this.Load += new EventHandler(frmDangKy_Load);
            cbbTenDonVi.selectedIndexChange += new IFS2008_Controls.Delegates.changeIndexHandle(cbbTenDonVi_selectedIndexChange);
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            if (!booIsFirstTime)
            {
                // In compact mode the rows shift up one slot: buttons take the serial row's place
                // and the serial row takes the unit-name row's place. pnlTEN_DONVI stays hidden.
                pnlBtn.Top = pnlSerial.Top;
                pnlSerial.Top = pnlTEN_DONVI.Top;
                // txtSerial5's position is relative to its panel. With the designer values the
                // width is 382 + 66 + 20 = 468, and the height is 79 + 35 + 30 = 144 once pnlBtn
                // sits at the serial row's top.
                this.Width = txtSerial5.Left + txtSerial5.Width + 20;
                this.Height = pnlBtn.Top + pnlBtn.Height + 30;
            }
            else
            {
                pnlTEN_DONVI.Visible = true;
            }

            // Goes through the property setter, so m_strTEN_DB is also reset here.
            m_strMaDV = frmParent.m_strMaDV;
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubles single quotes so the value stays inside the quoted literal; null passes
            // through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        private void createStrCon(string strTEN_DB)
        {
            // Takes slots 0, 2, 3 and 4 of frmMain.m_arrstrCon as they are and puts the given
            // database name in slot 1.
            string[] arrstrCon = {
									 frmMain.m_arrstrCon[0],
									 strTEN_DB, 
									 frmMain.m_arrstrCon[2], 
									 frmMain.m_arrstrCon[3], 
									 frmMain.m_arrstrCon[4]
								 };
            m_strCon = IFS2008_Util.CSupportMethod.createConnectionString(arrstrCon);
        }

        public bool checkTimeOut()
        {
            // Returns true once the current time passes the NGAY_SETUP value plus 60 days. It
            // returns false when the value has fewer than three '/' parts. A FormatException is
            // shown and yields false; other exceptions, including those from getTEN_DB, reach the
            // caller.
            bool bIsTimeOut = false;
            try
            {
                if (string.Compare(m_strTEN_DB, "") == 0)
                {
                    createStrCon(getTEN_DB());
                }
                else
                {
                    createStrCon(m_strTEN_DB);
                }

                IFS2008_DataAccess.CGetData objGetData = new IFS2008_DataAccess.CGetData(m_strCon);

                // The ~ operator with ^ and $ anchors matches the whole TEN_BIEN value as a
                // regular expression.
                string strSetupDate = objGetData.GetDataAsString(string.Format("SELECT \"GIA_TRI\" FROM \"BIEN_HT\" WHERE \"TEN_BIEN\" ~'^{0}$'", "NGAY_SETUP"));
                string[] arrDateFormat = strSetupDate.Split('/');
                if (arrDateFormat.Length > 2)
                {
                    // The parts are read as day, month and year, in positions 0, 1 and 2.
                    DateTime dateSetUp = new DateTime(int.Parse(arrDateFormat[2]), int.Parse(arrDateFormat[1]), int.Parse(arrDateFormat[0]));
                    DateTime dateTimeAdd = dateSetUp.AddDays(60);
                    if (DateTime.Now > dateTimeAdd)
                    {
                        bIsTimeOut = true;
                    }
                }
            }
            catch (FormatException ex)
            {
                alert.showDialog(strErrFormatException + "\n" + ex.ToString(), alertStyle.Warning);
            }
            return bIsTimeOut;
        }


        public bool checkTimeOutregistered()
        {
            // Each of three independent tests can set the result to true: a row cap for short
            // licenses, the setup date after the license end, and today after the license end. A
            // FormatException from parsing the version date is shown and yields false.
            bool bIsTimeOut = false;
            try
            {
                createCGetDataDBSYS();

                m_getData1 = new IFS2008_DataAccess.CGetData(frmMain.m_strCon);
                // Takes the text after the first '@'. If there is no '@', IndexOf gives -1, the
                // start becomes 0, and the whole version string is parsed.
                string strSetupDate = frmMain.m_strVersion.Substring(frmMain.m_strVersion.IndexOf('@') + 1);
                string[] arrDateFormat = strSetupDate.Split('/');
                if (arrDateFormat.Length > 2)
                {
                    DateTime dateSetUp = new DateTime(int.Parse(arrDateFormat[2]), int.Parse(arrDateFormat[1]), int.Parse(arrDateFormat[0]));

                    string dateStart = IFS2008_Util.UnitReaderInstance.GetUnitIdDateStart(frmMain.m_strXMLPath);
                    string date = IFS2008_Util.UnitReaderInstance.GetUnitIdDate(frmMain.m_strXMLPath);
                    string[] arrDate = date.Split('/');
                    // Stays at the DateTime default (1 January of year 1) when the license date
                    // has fewer than three parts or fails to parse. The inner catch stops those
                    // errors from reaching the outer FormatException handler.
                    DateTime dateLicense = new DateTime();
                    DateTime dateStartRoom = new DateTime();
                    //Test xem có lỗi date
                    if (arrDate.Length > 2)
                    {
                        try
                        {
                            dateLicense = new DateTime(int.Parse(arrDate[2]), int.Parse(arrDate[1]), int.Parse(arrDate[0]));
                        }
                        catch (Exception){}
                    }
                    // The bool result is ignored. On failure dateStartRoom holds
                    // DateTime.MinValue, which makes the span below very large.
                    CheckStrInDateTimeFormat(dateStart,out dateStartRoom);

                    /*
                     * Hạn Chế Phòng
                     */
                    TimeSpan newtime = dateLicense.Subtract(dateStartRoom);
                    // A license window of 60 days or less allows at most 200 SLGOC rows. For
                    // example, a 45-day window with 201 rows times out, while 200 rows do not.
                    if (newtime.TotalDays <= 60)
                    {
                        int rowCount;
                        rowCount = m_getData1.GetDataAsInt("select count('*') as \"COUNT_ITEM\" from \"SLGOC\"");
                        if (rowCount > 200)
                        {
                            bIsTimeOut = true;
                        }
                    }

                    /*
                     * Ngày hết Bản quyền
                     */
                    if (dateSetUp > dateLicense)
                    {
                        // The setup date comes from the version string and the end date from the
                        // license file.
                        bIsTimeOut = true;
                    }

                    //Kiểm tra thời gian thực
                    DateTime DateConNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    // Today is taken without a time of day, so on the license end date itself the
                    // two are equal and the check still passes.
                    if (DateConNow > dateLicense)
                    {
                        bIsTimeOut = true;
                    }
                }
            }
            catch (FormatException ex)
            {
                alert.showDialog(strErrFormatException + "\n" + ex.ToString(), alertStyle.Warning);
            }
            return bIsTimeOut;
        }



        private bool CheckStrInDateTimeFormat(string str, out DateTime datetime)
        {
            // Patterns are tried day-first, then month-first, then year-first, each with '/' or
            // '-'. The first match wins, so 03/04 with a year is read as 3 April. Day and month
            // need two digits: "3/4/yyyy" matches none and returns false with MinValue.
            datetime = DateTime.MinValue;

            if (DateTime.TryParseExact(str, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out datetime) ||
                DateTime.TryParseExact(str, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out datetime))
            {
                return true;
            }

            if (DateTime.TryParseExact(str, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out datetime) ||
                DateTime.TryParseExact(str, "MM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out datetime))
            {
                return true;
            }

            if (DateTime.TryParseExact(str, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out datetime) ||
                DateTime.TryParseExact(str, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out datetime))
            {
                return true;
            }

            return false;
        }


        private string getTEN_DB()
        {
            // Returns an empty string, leaving m_strTEN_DB empty, when DM_DB has no row for the
            // unit code. An empty name then goes into slot 1 of the connection string.
            string strTEN_DB = "";
            try
            {
                createCGetDataDBSYS();

                DataTable dt = m_getData.GetDataTableBySql(string.Format("SELECT \"TEN_DB\" FROM \"DM_DB\" WHERE \"MA_DONVI\" ~'^{0}$'", EscapeSqlValue(m_strMaDV)));
                if (dt.Rows.Count != 0)
                {
                    strTEN_DB = dt.Rows[0][0].ToString();
                    m_strTEN_DB = strTEN_DB;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strTEN_DB;
        }

        private void createCGetDataDBSYS()
        {
            // The connection is fixed at first use; later changes to frmMain.m_strConDBSYS do not
            // affect this form's m_getData.
            if (m_getData == null)
            {
                m_getData = new IFS2008_DataAccess.CGetData(frmMain.m_strConDBSYS);
            }
        }

        public enumState CheckRegister(string strSerial)
        {
            // The unit number is read through IFS2008_Util.UnitReaderInstance from the XML path,
            // not from the argument. It also sets the public strMASO_DV_SDNS.
            enumState eRegState = enumState.None;
            try
            {
                strMASO_DV_SDNS = IFS2008_Util.UnitReaderInstance.GetUnitIdNumber(frmMain.m_strXMLPath + "");
                // A number of seven zeros shows the trial-license notice and copies the unit name
                // from the license file into DONVI.TEN_DONVI for this unit.
                if (string.Compare(strMASO_DV_SDNS, "0000000") == 0)
                {
                    alert.showDialog("Bạn đang sử dụng bản quyền dùng thử của Cơ quan Phát hành Mẫu.\n Đơn vị liên hệ về số: 01 234 56 789\n để nhận được sự hỗ trợ. Xin cảm ơn!", alertStyle.Window);
                    IFS2008_DataAccess.CUpdateData objUpdateData = new IFS2008_DataAccess.CUpdateData(frmMain.m_strConDBSYS);
                    Hashtable htbData = new Hashtable();
                    string strUnitName = IFS2008_Util.UnitReaderInstance.GetUnitIdName(frmMain.m_strXMLPath);
                    htbData.Add("TEN_DONVI", strUnitName);
                    try
                    {
                        // A failure of this update is ignored, so the state decision below still
                        // runs.
                        objUpdateData.Update("DONVI", htbData, string.Format("\"MA_DONVI\" ~'^{0}$'", EscapeSqlValue(m_strMaDV)));
                    }
                    catch (Exception ex)
                    {

                    }
                }

                // The seven-zero number also counts as Registed here, since only an empty number
                // gives Demo.
                if (strMASO_DV_SDNS == "")
                {
                    eRegState = enumState.Demo;
                }
                else
                {
                    eRegState = enumState.Registed;
                }

                // An empty number, or one whose MD5 equals either of two fixed hashes, clears
                // frmParent.isValidBackup; any other number leaves it as it was.
                if (strMASO_DV_SDNS == "" ||
                    IFS2008_Util.Md5Utils.MD5Str(strMASO_DV_SDNS) == "446937f47f50a7483f18a02e46d1577b" ||
                    IFS2008_Util.Md5Utils.MD5Str(strMASO_DV_SDNS) == "d61a03969f8b55c06c0caadbd2c9c228")
                {
                    frmParent.isValidBackup = false;
                }
            }
            catch (NullReferenceException ex)
            {
                // A null reference anywhere above is reported as a missing database.
                eRegState = enumState.None;

                alert.showDialog(strErrDBNotExits, alertStyle.Warning);
            }
            catch (FormatException ex)
            {
                eRegState = enumState.None;

                alert.showDialog("Phần mền chưa được đăng ký!", alertStyle.Warning);
            }
            catch (Exception ex)
            {
                eRegState = enumState.None;

                alert.showDialog("Lỗi:\n" + ex.ToString(), alertStyle.Warning);
            }

            return eRegState;
        }

        public enumState CheckRegister()
        {
            enumState eRegState = enumState.None;
            try
            {
                // Makes sure m_getData exists, then delegates; the local string shadows the
                // strMASO_DV_SDNS property and is just the XML path.
                createCGetDataDBSYS();

                string strMASO_DV_SDNS = frmMain.m_strXMLPath;

                eRegState = CheckRegister(strMASO_DV_SDNS);
            }
            catch (NullReferenceException ex)
            {
                eRegState = enumState.None;

                alert.showDialog(strErrDBNotExits, alertStyle.Warning);
            }
            catch (FormatException ex)
            {
                eRegState = enumState.None;

                alert.showDialog("Phần mền chưa được đăng ký!", alertStyle.Warning);
            }
            catch (Exception ex)
            {
                eRegState = enumState.None;

                alert.showDialog("Lỗi:\n" + ex.ToString(), alertStyle.Warning);
            }
            return eRegState;
        }

        protected void loadData()
        {
            // The DONVI query below needs m_getData; errors from it are not caught and reach
            // frmDangKy_Load.
            createCGetDataDBSYS();
            if (string.Compare(m_strMaDV, "") == 0)
            {
                // The property setter also clears m_strTEN_DB.
                m_strMaDV = frmParent.m_strMaDV;
            }
            DataTable dtbList = m_getData.GetDataTableBySql("SELECT \"MA_DONVI\", \"TEN_DONVI\" FROM \"DONVI\" ORDER BY \"MA_DONVI\"");
            cbbTenDonVi.dataTable = dtbList;
            cbbTenDonVi.Text = m_strTEN_DONVI;



            try
            {
                enumState eRegState = enumState.None;

                // This read goes through IFS2008_DataAccess.UnitReaderInstance, whose file name
                // frmDangKy_Load may already have switched to the per-unit file.
                strMASO_DV_SDNS = IFS2008_DataAccess.UnitReaderInstance.GetUnitIdNumber(frmMain.m_strXMLPath);
                if (string.Compare(strMASO_DV_SDNS, "") == 0)
                {
                    eRegState = enumState.Demo;
                }
                else
                {
                    eRegState = enumState.Registed;
                }

                if (eRegState == enumState.Registed)
                {
                    // With m_strXMLPath P\ and unit code 01 the file checked is
                    // P\Licenseimas01.dat. The path is concatenated directly, so m_strXMLPath must
                    // end in a separator. Without that file the shared Licenseimas.dat path is
                    // shown.
                    if (
                        System.IO.File.Exists(
                            frmMain.m_strXMLPath + "Licenseimas" + m_strMaDV + ".dat"))
                    {
                        txtFileName.Text = frmMain.m_strXMLPath + "Licenseimas" + m_strMaDV + ".dat";
                    }
                    else
                        txtFileName.Text = frmMain.m_strXMLPath + "Licenseimas.dat";
                }
            }
            catch
            {

            }



        }

        protected void frmDangKy_Load(object sender, EventArgs e)
        {
            // The connection string must exist before loadData runs; a missing DM_DB row still
            // yields one, built with an empty database name.
            if (string.Compare(m_strTEN_DB, "") == 0)
            {
                createStrCon(getTEN_DB());
            }
            else
            {
                createStrCon(m_strTEN_DB);
            }

            // The file name is switched in all five reader classes before loadData. That makes
            // every later unit read in this process use the per-unit file. When the file is absent
            // their previous names are kept.
            if (System.IO.File.Exists(frmMain.m_strXMLPath + "Licenseimas" + m_strMaDV + ".dat"))
            {
                string strfilename = "Licenseimas" + m_strMaDV + ".dat";
                DynamicReport.UnitReaderInstance.strFileName = strfilename;
                KETOAN.UnitReaderInstance.strFileName = strfilename;
                IFS2008_Controls.UnitReaderInstance.strFileName = strfilename;
                IFS2008_DataAccess.UnitReaderInstance.strFileName = strfilename;
                IFS2008_Util.UnitReaderInstance.strFileName = strfilename;
            }
            loadData();
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel, so callers of ShowDialog
            // see Cancel.
            Close();
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            // The serial and unit name come from the license file, not from the serial boxes. Only
            // a Registed state that is not timed out reaches the DONVI update. Every exception
            // ends in an alert and leaves the form open.
            try
            {
                if (string.Compare(m_strTEN_DB, "") == 0)
                {
                    createStrCon(getTEN_DB());
                }
                else
                {
                    createStrCon(m_strTEN_DB);
                }

                string strSerial = IFS2008_Controls.UnitReaderInstance.GetUnitIdNumber(frmMain.m_strXMLPath);
                string strUnitName = IFS2008_Util.UnitReaderInstance.GetUnitIdName(frmMain.m_strXMLPath);

                string strDATAPath = frmMain.m_strXMLPath;

                enumState eRegState = CheckRegister(strDATAPath);

                // CheckRegister catches its own exceptions and returns None, so only errors from
                // the steps around it reach the handlers below.
                if (eRegState == enumState.Registed)
                {
                        bool booCheck = true;
                        
                    //Check Time
                     booCheck = !checkTimeOutregistered();
                    //End
                    
                    if (!booCheck)
                    {
                        string msg = "Bản quyền của đơn vị đã hết thời hạn sử dụng.\n Bạn có muốn đăng ký không?";
                        DialogResult d = alert.showDialog(msg, alertStyle.Question);

                        // Yes returns with the form open, so another license file can be chosen
                        // through Browse. Any other answer closes the form.
                        if (d == System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }
                        else
                        {
                            Close();
                            return;
                        }
                    }

                        IFS2008_DataAccess.CUpdateData objUpdateData = new IFS2008_DataAccess.CUpdateData(frmMain.m_strConDBSYS);
                        Hashtable htbData = new Hashtable();
                        htbData.Add("MASO_DV_SDNS", strSerial);
                        htbData.Add("TEN_DONVI", strUnitName);
                        // The unit's DONVI row gets both the serial and the name. A false return
                        // shows nothing and keeps the form open.
                        bool booReturn = objUpdateData.Update("DONVI", htbData, string.Format("\"MA_DONVI\" ~'^{0}$'", EscapeSqlValue(m_strMaDV)));

                        htbData = new Hashtable();
                        if (booReturn)
                        {
                            frmParent.eRegState = eunmRegState.IsValidSerial;
                            alert.showDialog("Bạn đã đăng ký thành công.", alertStyle.Information);

                            Close();
                        }

                    
                }
                else
                {
                    // Only None and Demo can arrive here; the parent's state is set before the
                    // serial error is shown.
                    switch (eRegState)
                    {
                        case enumState.None:
                            frmParent.eRegState = eunmRegState.None;
                            break;
                        case enumState.Demo:
                            frmParent.eRegState = eunmRegState.Demo;
                            break;
                    }

                    alert.showDialog(strErrSerial, alertStyle.Warning);
                }
            }
            catch (NullReferenceException ex)
            {
                alert.showDialog(strErrDBNotExits, alertStyle.Warning);
            }
            catch (FormatException ex)
            {
                alert.showDialog(strErrFormatException, alertStyle.Warning);
            }
            catch (Exception ex)
            {
                alert.showDialog("Lỗi:\n" + ex.ToString(), alertStyle.Warning);
            }

        }

        /// <summary>
        /// The copying is done by the open dialog's FileOk handler, saveFileDialog_FileOk, which
        /// the designer wires to openFileDialog.
        /// </summary>
        private void bttBrowse_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "File type|*.*";
            openFileDialog.ShowDialog();

        }

        private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The chosen file overwrites both Licenseimas{unit}.dat and the shared
            // Licenseimas.dat. Copy errors are not caught here.
            strFilePath = openFileDialog.FileName;

            System.IO.FileInfo pdfFile = new System.IO.FileInfo(openFileDialog.FileName);
            string fileName = pdfFile.Name;
            // For a path ending in lic.dat the folder is the path with "lic.dat" removed, keeping
            // the trailing separator.
            strFolderPath = strFilePath.Replace(fileName, "");

            txtFileName.Text = strFilePath;
            System.IO.File.Copy(strFilePath, frmMain.m_strXMLPath + "Licenseimas" + m_strMaDV + ".dat", true);
            System.IO.File.Copy(strFilePath, frmMain.m_strXMLPath + "Licenseimas.dat", true);
        }
    }
}
