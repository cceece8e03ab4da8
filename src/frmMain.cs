/*
 * Runs the main MDI window of the accounting program and holds, in static fields, the session
 * state that other forms read: connection strings, the signed-in user, permission tables and title
 * lookups. The constructor builds an accent-stripping table and a map from every public Form class
 * name to the assembly that declares it. On Load, showConfig decrypts the connection settings,
 * tests the database, and may start a local database service before it opens the login window.
 * Public methods such as setStrLHDV, setStatusLabel, LoadMenu and createDtFormName fill the
 * session after sign-in, and menu clicks go through MenuItem_Click to OpenFormByName, which
 * creates forms by reflection. Closing asks for confirmation, may run a backup, logs out and ends
 * the message loop.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using System.IO;
using System.Collections;
using System.Globalization;
using System.Text;
using Microsoft.Win32;

using IFS;
using IFS2008_DataAccess;
using IFS2008_Util;
using IFS2008_Controls;
using System.Data;
using Npgsql;
using System.ServiceProcess;
using System.Threading;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
namespace BRISANEX
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// True only while the pointer is over StatusLabel2. ProcessDialogKey reads it so that
        /// Pause shows the database name only when the user is hovering that label.
        /// </summary>
        private bool _isStatusLabel2_MouseEnter = false;
        /// <summary>
        /// The unit name last passed to setStatusLabel. StatusLabel2_MouseLeave puts it back after
        /// Pause has replaced the label text with the database name, and Logout clears it.
        /// </summary>
        private string _tenDonvi = "";

        /// <summary>
        /// The designer's Dispose override returns early unless this is true, so the window is not
        /// disposed until FormClosing or FormClosed sets it. It is static and so is shared with any
        /// other instance.
        /// </summary>
        public static bool isExit = false;
        
        // Đường dẫn chứa icon
        public static string pathIcon = Path.Combine(Application.StartupPath, "Icons") + Path.DirectorySeparatorChar;

        // Đường dẫn chứa file XML
        public static string m_strXMLPath = Application.StartupPath + @"\XML\";

        // Đường dẫn chứa file báo biểu
        public static string m_strBaobieuPath = Application.StartupPath + @"\Baobieu\";
        public static string m_strBackupPath = Application.StartupPath + @"\Backup\";
        
        // Đường dẫn chứa file Config.xml - dùng để mã hóa Config.ifs
        public static string m_strConfigFile = "";

        // Đường dẫn chứa file Config.ifs - có chứa thông số kết nối đến DB
        public static string m_strIFSConfigFile = "";

        // Chuỗi kết nối
        public static string m_strCon = "";

        // Chuỗi kết nối Database LevelDatabase - dùng cho Phần kiểm soát quyền sử dụng phần mềm
        public static string m_strConDBSYS = "";

        // Mã đơn vị
        public static string m_strMaDV = "";

        // mã lhdv
        public static string m_strLHDV = "";

        // Datatable chứa danh sách quyền các Menu 
        public static DataTable m_dtQuyen = new DataTable();

        // Datatable chứa danh sách tất cả các Menu form name
        public static DataTable m_dtFormName = new DataTable();

        // mã User đang đăng nhập vào phần mềm
        public static string m_strUserID = "";

        // password của User đang đăng nhập
        public static string m_strUserPass = "";

        // User name người đăng nhập
        public static string m_strUser = "";

        // DB hệ thống
        public static string m_strSysDb = @"IFSSYS";

        // Ngôn ngữ or kiểu chữ
        public static string m_strLanguage = "vi"; // "en"

        // Mảng lưu thông số server, pass, uid, database, port
        public static string[] m_arrstrCon = new string[5];

        // Đường dẫn chứa file HeaderDgr - tiêu đề cột
        public static string m_strHeaderDgrFile = "";
        /// <summary>
        /// Set in the constructor to FormTitle.xml inside the XML folder, in the same way as the
        /// other file paths.
        /// </summary>
        public static string m_strFormTitleFile = "";

        // DataTable chứa tiêu đề cột của cửa sổ nhập liệu
        public static DataTable m_dtHeaderDgr = new DataTable();

        // Hastable chứa tiêu đề cột tiếng việt
        public static Hashtable m_htHeaderDgr_vi = new Hashtable();

        // Hastable chứa tiêu đề cột tiếng anh
        public static Hashtable m_htHeaderDgr_en = new Hashtable();

        // Dictionary chứa tên form tiếng việt
        public static Dictionary<string, string> m_dictFormTitle_vi = new Dictionary<string, string>();

        // Dictionary chứa tên form tiếng anh
        public static Dictionary<string, string> m_dictFormTitle_en = new Dictionary<string, string>();

        // Chuỗi Pass để mã hóa file Config.xml
        public static string m_strPassToEncrypt = "<ENCRYPTION_PASSWORD>";

        // ArrayList lưu trữ tên nhóm quyền của người đăng nhập
        public static ArrayList m_arrNhomquyen = new ArrayList();

        // Hastable chứa tất cả các form có trong cả Menu lẫn trong File
        public static Hashtable m_htAllForms = new Hashtable();

        // ArrayList chứa index các row mà sẽ ẩn khi hiển thị cột Tiêu đề form
        public static ArrayList m_arrHideRowIndex = new ArrayList();

        // Hastable chứa các ký tự Tiếng Việt và chuyển thành ký tự Tiếng Việt không dấu
        public static Hashtable m_htConvertTiengViet = new Hashtable();

        // Chuỗi chứa địa chỉ IP của máy
        public static string ipLocalhost = "";

        public static string m_strPasssa = "<SA_PASSWORD>";
        // Chuỗi chứa phiên bản phần mềm
        public static string m_strVersion = "";
        /// <summary>
        /// Assigned in frmMain_Load. MenuItem_Click uses it in place of m_strVersion only when the
        /// unit type is "2". The text before '@' is the version number itself.
        /// </summary>
        public static string m_strVersionIMASTC = "";

        // Chuỗi chứa phiên bản Database
        private static string m_strDbVersion = "9.0.0.0";

        // Mã sản phẩm
        public static string m_strMaSP = "IFIS.01";

        // Mã đơn vị thành viên
        public static string m_strMaDVthanhvien = "";
        /// <summary>
        /// The first part of the window title. setStatusLabel adds a fixed year, the
        /// accent-stripped unit type name and the report year to it.
        /// </summary>
        public string mainTitle1 = "IMAS ";
        /// <summary>
        /// Set by setStatusLabel to the accent-stripped form of m_strTenLHDV before the title is
        /// rebuilt.
        /// </summary>
        public string mainTitle2 = "";
        /// <summary>
        /// Set in showConfig from whether the configured server address belongs to this machine.
        /// Only when it is true does a failed connection lead to an attempt to start the local
        /// database service.
        /// </summary>
        public static bool m_isDbLocal = true;
        /// <summary>
        /// The unit type name that setStrLHDV reads from DM_LHDV. It feeds mainTitle2.
        /// </summary>
        private string m_strTenLHDV = "";

        /// <summary>
        /// A new instance is created on every BackupDatabase call, so no configuration carries over
        /// from one backup to the next.
        /// </summary>
        private BackupRestoreDB backupDB;
        #region Variables
        // Chieu cao form con , child form
        public static int m_heightChildForm;

        /// <summary>
        /// Replaced by a new instance on every toolbar click. The new instance is shown only if no
        /// child with the same Name is already open.
        /// </summary>
        frmVerticalMenu fChildLeft;

        // Variable of DialogWaiting

        IFS2008_Controls.frmWaiting dialogWating;

        // Bien nam , thang
        string strMonth, strYear;

        // Bien danh dau menu
        int indexMenu;

        // Khai bao bien tuanDelegate
        public tuanDelegateHandle tuanDelegate;
        /// <summary>
        /// Load subscribes loadDataForCbbUser to tuanDelegate. The user name passed in is not used
        /// by that handler.
        /// </summary>
        public delegate void tuanDelegateHandle(string userName);
        #endregion

        /// <summary>
        /// Assigned only in loadDataForCbbUser. bw_DoWork, SetPermissionBackupFolder, FormClosing,
        /// Autoexambackup and reloadBIEN_HT all query through it, so until that method has run
        /// those calls throw a NullReferenceException.
        /// </summary>
        IFS2008_DataAccess.CGetData m_getdata;

        /// <summary>
        /// Set by WriteXML to the last User element in defaultUser.xml. That element is then
        /// swapped for a fresh one.
        /// </summary>
        XmlNode currentNode;
        /// <summary>
        /// ShowForm reads xmain. frmMain_Load sets IRectangWith and IRectangHeight from the window
        /// bounds, with 120 pixels taken off the height.
        /// </summary>
        public static int xmain = 0, IRectangWith = 0, IRectangHeight = 0;

        /// <summary>
        /// Filled by getHtableAllForms in a fixed order. OpenFormByName looks up the assembly by
        /// name in this list, so a form whose assembly is not here cannot be opened.
        /// </summary>
        private List<Assembly> _listAssembly = new List<Assembly>();
        /// <summary>
        /// FormClosed does its exit and cleanup work only while this is true, and then sets it back
        /// to true. The backup branches in FormClosing and Autoexambackup set it to false, so one
        /// FormClosed pass skips that work.
        /// </summary>
        private bool HandledClose = true;

        /// <summary>
        /// Created by startRemoteClient. FormClosing and Autoexambackup call backup on it, and
        /// Logout detaches its events and closes it. Before startRemoteClient runs it is null.
        /// </summary>
        public Client.ClientForm frmClient;
        /// <summary>
        /// This tray window and the two fields below it are recreated only when the static
        /// isformShow flag of their class is false. Otherwise the existing instance is activated.
        /// </summary>
        private frmService frmSV;
        private frmMaintain frmMaintain;
        private frmGetFolderDataRoot frmGetFolderDataRoot_;

        /// <summary>
        /// Set to false when BackupDatabase throws while it prepares or starts the dump.
        /// </summary>
        private bool booIsOk = true;  
        
        // biến khi finish backup 10 day -> biến == true -> không
        // cho phép lặp lại việc backup
        private bool boolIsFinish = true; 

        #region Constructors

        /// <summary>
        /// The constructor only wires handlers and builds static lookups. The database connection
        /// and the login window come later, in frmMain_Load.
        /// </summary>
        public frmMain()
        {
            // Any exception in the constructor, for example a module assembly that fails to load,
            // is shown as a dialog and the window is still built.
            try
            {

                // InitializeComponent must run first, because every control referenced below is
                // created there.
                InitializeComponent();

                // These two handlers keep _isStatusLabel2_MouseEnter in step with the pointer,
                // which is what lets Pause show the database name.
                this.StatusLabel2.MouseEnter += new EventHandler(StatusLabel2_MouseEnter);
                this.StatusLabel2.MouseLeave += new EventHandler(StatusLabel2_MouseLeave);
                // ExceptionHandler raises this static event. It can be raised from worker threads,
                // so the handler below marshals it onto the UI thread.
                ExceptionHandler.OnThrowException += new ThrowException(ExceptionHandler_OnThrowException);
                // A placeholder title. setStatusLabel replaces it after sign-in and Logout
                // restores it.
                this.Text = "Ke toan hanh chinh su nghiep";
                this.FormClosed += new FormClosedEventHandler(frmMain_FormClosed);
                this.MdiChildActivate += new EventHandler(frmMain_MdiChildActivate);
                this.SizeChanged += new EventHandler(frmMain_SizeChanged);

                // The combo handlers are attached after InitializeComponent, so they fire for
                // later selections, including those that loadDataForCbbUser makes, and each of
                // those selections writes defaultUser.xml.
                this.tscbbMonth.SelectedIndexChanged += new EventHandler(tscbbMonth_SelectedIndexChanged);
                this.tscbbYear.SelectedIndexChanged += new EventHandler(tscbbYear_SelectedIndexChanged);

                // All four paths sit in the XML folder under the startup directory. getConnect
                // decrypts Config.ifs into Config.xml.
                m_strConfigFile = m_strXMLPath + "Config.xml";
                m_strIFSConfigFile = m_strXMLPath + "Config.ifs";
                m_strHeaderDgrFile = m_strXMLPath + "HeaderDgr.xml";
                m_strFormTitleFile = m_strXMLPath + "FormTitle.xml";

                // Hiển thị/ ẩn các nút trên toolbar
                tbbtnOpenMenuForm.Visible = false;
                tsbSepa1.Visible = false;
                tbbtnDMBC.Visible = false;
                tsbSepa2.Visible = false;
                tbbtnColHeader.Visible = false;
                sepaColHeader.Visible = false;
                tbbtnMenuManage.Visible = false;
                sepaMenuManage.Visible = false;
                // Logout stays disabled until setStatusLabel enables it after a successful login.
                tbbtnLogout.Enabled = false;

                // The table is static and filled only once. Building a second frmMain would
                // otherwise call Add on keys that already exist, and Add throws on a duplicate
                // key.
                if (m_htConvertTiengViet.Keys.Count == 0)
                {
                    // Tạo một hash table chứa các ký tự Tiếng Việt và chuyển thành ký tự Tiếng Việt không dấu
                    // Với "đ" và "Đ" là 2 ký tự lạ khi chuyển sang ký tự không dấu
                    string[] arrRoot = { "áàảãạăắằẳẵặâấầẩẫậ", "éèẻẽẹêếềểễệ", "íìỉĩị", "óòỏõọôốồổỗộơớờởỡợ", "ưứừửữựúùủũụ", "ýỳỷỹỵ", 
                                     "ÁÀẢÃẠĂẮẰẲẴẶÂẤẦẨẪẬ", "ÉÈẺẼẸÊẾỀỂỄỆ", "ÍÌỈĨỊ", "ÓÒỎÕỌÔỐỒỔỖỘƠỚỜỞỠỢ", "ƯỨỪỬỮỰÚÙỦŨỤ", "ÝỲỶỸỴ", "đ", "Đ" };
                    // This array is parallel to arrRoot: every character in arrRoot[i] maps to
                    // arrConvert[i]. For example, "ắ" is in group 0 and so maps to "a", and "Ự" is
                    // in group 10 and maps to "U".
                    string[] arrConvert = { "a", "e", "i", "o", "u", "y", "A", "E", "I", "O", "U", "Y", "d", "D" };

                    for (int i = 0; i < arrRoot.Length; i++)
                    {
                        for (int j = 0; j < arrRoot[i].Length; j++)
                        {
                            // Each key is a single-character string, which matches the
                            // StringBuilder character lookups in createDtFormName. A character
                            // that appeared in two groups would make Add throw.
                            m_htConvertTiengViet.Add(arrRoot[i][j].ToString(), arrConvert[i]);
                        }
                    }
                }

                // Loads the module assemblies and records which one declares each Form class. The
                // same table is handed to frmParent so other forms can resolve names too.
                m_htAllForms = getHtableAllForms();
                frmParent.m_htAllForms = m_htAllForms;

                // The background image used while no one is signed in. setStatusLabel swaps it
                // after login and Logout restores it.
                this.BackgroundImage = Properties.Resources.Nen2505_chuaLogin;
            }
            catch (Exception ex)
            {
                // Construction errors are only reported. The window still opens, with whatever
                // state was built before the failure.
                alert.showDialog(ex.Message + "\n" + ex.StackTrace, alertStyle.Information);
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Restores StatusLabel2 after Pause has replaced it with the database name: empty when no
        /// one is signed in, otherwise the unit name.
        /// </summary>
        private void StatusLabel2_MouseLeave(object sender, EventArgs e)
        {
            this._isStatusLabel2_MouseEnter = false;
            if (m_strUser == "")
            {
                this.StatusLabel2.Text = "";
            }
            else
            {
                this.StatusLabel2.Text = this._tenDonvi;
            }
        }

        private void StatusLabel2_MouseEnter(object sender, EventArgs e)
        {
            this._isStatusLabel2_MouseEnter = true;
        }

        /// <summary>
        /// Before sign-in a name is shown only if the login window is the active child, using that
        /// window's defaultDb. After sign-in the name is cut out of m_strCon, which must contain
        /// "Database=" followed later by ";Uid=".
        /// </summary>
        private void getDBName()
        {
            if (m_strUser == "")
            {
                if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name == "frmLogin")
                {
                    this.StatusLabel2.Text = "DB Name : " + ((frmLogin)this.ActiveMdiChild).defaultDb;
                }
            }
            else
            {
                // For "Server=h;Database=acc;Uid=u", the start is the index of "Database=" plus 9
                // (the key's length) and the length runs up to ";Uid=", which gives "acc". If
                // ";Uid=" is missing or comes first, Substring throws and ProcessDialogKey returns
                // false.
                string dbName = m_strCon.Substring(m_strCon.IndexOf("Database=") + 9, (m_strCon.IndexOf(";Uid=") - (m_strCon.IndexOf("Database=") + 9)));
                this.StatusLabel2.Text = ("DB Name : " + dbName);
            }
        }

        /// <summary>
        /// When called off the UI thread, BeginInvoke queues crossExceptionHandler on the UI thread
        /// and returns without waiting, so the worker thread is not blocked by the dialog.
        /// </summary>
        private void ExceptionHandler_OnThrowException(Exception ex)
        {
            // nếu sử dụng delegate OnThrowException trên thread mới (run multithread)
            // (cùng sử dụng delegate) thì cái delegate cũ k còn tác dụng nữa

            if (this.InvokeRequired == false)
            {
                crossExceptionHandler(ex);
            }
            else
            {
                ThrowException d = new ThrowException(crossExceptionHandler);
                this.BeginInvoke(d, new object[] { ex });
            }
        }

        private void crossExceptionHandler(Exception ex)
        {
            // Only this exact provider message is suppressed. Any other wording of the overflow
            // error is still shown.
            if (ex.Message == "ERROR: 22003: numeric field overflow")
            {
                return;
            }

            alert.showDialog(ex.Message + "\n" + ex.StackTrace, alertStyle.Information);
        }


        /// <summary>
        /// Rebuilds the year list from REGIS_YEAR, newest first, and the month list as "01" to
        /// "12", replacing the designer's unpadded items. It then restores the last saved month and
        /// year from defaultUser.xml, or falls back to defaults, and copies the result into
        /// frmParent.
        /// </summary>
        private void loadDataForCbbUser(string userName)
        {
            // Nạp combo Nam - Thang
            m_getdata = new IFS2008_DataAccess.CGetData(frmParent.m_strCon);
            string sql = "select \"ID\", \"LASTYEAR\" from \"REGIS_YEAR\" order by \"LASTYEAR\" DESC";
            DataTable dtTemp = m_getdata.GetDataTableBySql(sql);
            tscbbYear.Sorted = false;
            tscbbMonth.Sorted = false;
            tscbbYear.Items.Clear();
            tscbbMonth.Items.Clear();

            // If REGIS_YEAR is empty, both lists fall back to just the current year and month (the
            // else branch below).
            if (dtTemp.Rows.Count > 0)
            {
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    // A year can appear in several REGIS_YEAR rows. Only its first appearance is
                    // added, so the descending order is kept.
                    if (!tscbbYear.Items.Contains(dtTemp.Rows[i]["LASTYEAR"].ToString()))
                    {
                        tscbbYear.Items.Add(dtTemp.Rows[i]["LASTYEAR"].ToString());
                    }
                }

                // The padding gives, for example, i = 3 → "03" and i = 10 → "10". WriteXML saves
                // this padded text, so restoring from the file matches these items.
                for (int i = 1; i < 13; i++)
                {
                    if (i <= 9)
                    {
                        if (!tscbbMonth.Items.Contains("0" + i.ToString()))
                        {
                            tscbbMonth.Items.Add("0" + i.ToString());
                        }
                    }
                    else
                    {
                        if (!tscbbMonth.Items.Contains(i.ToString()))
                        {
                            tscbbMonth.Items.Add(i.ToString());
                        }
                    }
                }

                #region Load thang,nam tu file XML

                // The User rows come from the Thang and Nam attributes that WriteXML writes,
                // because DataSet.ReadXml turns attributes into columns. If there are several
                // rows, the last one wins.
                DataSet ds1 = new DataSet();
                try
                {
                    if (File.Exists(m_strXMLPath + "defaultUser.xml"))
                    {
                        ds1.ReadXml(m_strXMLPath + "defaultUser.xml");
                        DataTable dt1 = ds1.Tables["User"];
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                if (dt1.Rows[i]["Nam"].ToString() != "")
                                {
                                    try
                                    {
                                        // If the saved year is no longer registered, the first
                                        // item, which is the newest year, is selected instead.
                                        if (tscbbYear.Items.Contains(dt1.Rows[i]["Nam"].ToString()))
                                        {
                                            tscbbYear.Text = dt1.Rows[i]["Nam"].ToString();
                                        }
                                        else
                                        {
                                            if (tscbbYear.Items.Count > 0)
                                            {
                                                tscbbYear.SelectedIndex = 0;
                                            }
                                        }
                                        
                                    }
                                    catch (Exception ex)
                                    {
                                        tscbbYear.Text = dt1.Rows[i]["Nam"].ToString();
                                    }

                                }
                                else
                                {
                                    // A User row with an empty Nam attribute selects the newest
                                    // year.
                                    tscbbYear.SelectedIndex = 0;
                                }

                            }
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                if (dt1.Rows[i]["Thang"].ToString() != "")
                                {
                                    // The month is restored by Text rather than by index. The
                                    // saved text has the same "01" to "12" form as the items.
                                    tscbbMonth.Text = dt1.Rows[i]["Thang"].ToString();

                                }
                                else
                                {
                                    tscbbMonth.SelectedIndex = 0;
                                }
                            }
                        }
                        else
                        {
                            // The file exists but has no User rows. Returning here skips the
                            // frmParent update at the end of the method.
                            return;
                        }
                    }

                    else
                    {
                        // No file: only the year is selected and the month is left empty, and the
                        // early return skips the frmParent update.
                        tscbbYear.SelectedIndex = 0;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while reading the file falls back to the first year and the
                    // first month.
                    if (tscbbYear.Items.Count > 0)
                    {
                        tscbbYear.SelectedIndex = 0;
                    }
                    tscbbMonth.SelectedIndex = 0;
                }
                #endregion


            }
            else
            {
                // The fallback month is unpadded, so in July the only month item is "7", not "07".
                this.tscbbYear.Items.Add(DateTime.Now.Year.ToString());
                this.tscbbMonth.Items.Add(DateTime.Now.Month.ToString());
                try
                {
                    tscbbMonth.SelectedIndex = 0;
                    tscbbYear.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    if (tscbbYear.Items.Count > 0)
                    {
                        tscbbYear.SelectedIndex = 0;
                    }
                }

            }
            // The title is rewritten only when the year changed. Its last four characters are
            // assumed to be the year that setStatusLabel appended, so "... - YYYY" becomes "... -
            // " plus the new year.
            string strTitleTemp = frmParent.m_strNamBC;
            frmParent.m_strNamBC = tscbbYear.Text;
            frmParent.m_strThangBC = tscbbMonth.Text;
            if (strTitleTemp != frmParent.m_strNamBC)
            {
                this.Text = this.Text.Substring(0, this.Text.Length - 4) + frmParent.m_strNamBC;
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {

            try
            {
                // Both version strings use the form "version@suffix". setStatusLabel and the
                // version check in MenuItem_Click use the part before '@'.
                m_strVersion = "10.0.1.7@15/12/2016";
                m_strVersionIMASTC = "3.0.1.7@15/12/2016";
                // The year stays locked until setStatusLabel enables it after sign-in.
                tscbbYear.Enabled = false;

                #region private ip address
                // IP
                ipLocalhost = "127.0.0.1";
                IPAddress[] addressList = Dns.GetHostAddresses(Dns.GetHostName());
                for (int i = 0; i < addressList.Length; i++)
                {
                    if (addressList[i].AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipLocalhost = addressList[i].ToString();
                        break;
                    }
                }
                #endregion

                // After this, invoking tuanDelegate fills the month and year combos. Nothing in
                // Load invokes it.
                tuanDelegate += new tuanDelegateHandle(loadDataForCbbUser);

                // showConfig fills m_arrstrCon and m_strCon, so it must run before the status-bar
                // server text below reads them.
                showConfig();

                // The usable height for child windows: the window height minus the menu, toolbar
                // and status bar, minus 40 pixels for borders.
                m_heightChildForm = this.Height - (mainMenu.Height + mainToolbar.Height + statusBar.Height) - 40;
                // The toolbar is not auto-sized (the designer sets AutoSize false), so a fixed
                // wide width keeps all its buttons visible.
                mainToolbar.Width = 1500;

                // StatusBar
                StatusLabel1.Image = Image.FromFile(pathIcon + "nguoixanh.gif");
                StatusLabel2.Image = Image.FromFile(pathIcon + "Icon2.ico");

                StatusLabel3.Image = Image.FromFile(pathIcon + "dinhmuc.ico");

                StatusLabel4.Image = Image.FromFile(pathIcon + "table.ico");
                StatusLabel5.Image = Image.FromFile(pathIcon + "planer1.ico");

                StatusLabel1.Width = 180;
                StatusLabel2.Width = 330;
                StatusLabel3.Width = 220;
                StatusLabel4.Width = 150;
                StatusLabel5.Width = 100;

                StatusLabel1.Text = "";
                StatusLabel2.Text = "";
                // The server is shown as "localhost" when it equals this machine's IPv4 address or
                // 127.0.0.1. The port comes from the fifth config slot.
                string serverIP = m_arrstrCon[0] == ipLocalhost ? "localhost" : m_arrstrCon[0];
                StatusLabel3.Text = (serverIP == "127.0.0.1" ? "localhost" : serverIP) + " (Port: " + m_arrstrCon[4] + ")";
                StatusLabel4.Text = "";
                StatusLabel5.Text = IFS2008_Util.CSupportMethod.convertDate1((DateTime.Now.Day) + "/" + DateTime.Now.Month) + @"/" + DateTime.Now.Year;

                // These bounds are stored in static fields so that other forms can size themselves
                // against the main window.
                IRectangWith = this.Bounds.Width;
                IRectangHeight = this.Bounds.Height - 120;
                // The member unit code is cleared for the new session.
                m_strMaDVthanhvien = "";

                // saveDB_Info does work only when the database is on this machine.
                saveDB_Info();
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message + "\n" + ex.StackTrace, alertStyle.Information);
            }
        }

        /// <summary>
        /// Marks the active child in the WINDOW menu. Every menu entry there first gets the default
        /// icon, then the entry whose name equals the active form's Name gets the checked icon.
        /// Every call reloads the icons from disk.
        /// </summary>
        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                if (mainMenu.Items.ContainsKey("WINDOW"))
                {
                    ToolStripMenuItem windowItem = (ToolStripMenuItem)mainMenu.Items["WINDOW"];

                    foreach (ToolStripItem item in windowItem.DropDownItems)
                    {
                        if (item.GetType() == typeof(ToolStripMenuItem))
                        {
                            item.Image = Image.FromFile(pathIcon + "mdiChild.ico");
                        }
                    }

                    if (windowItem.DropDownItems.ContainsKey(this.ActiveMdiChild.Name))
                    {
                        ToolStripMenuItem activeChildMenu = (ToolStripMenuItem)windowItem.DropDownItems[this.ActiveMdiChild.Name];
                        activeChildMenu.Image = Image.FromFile(pathIcon + "checked.ico");
                    }
                }
            }
        }

        /// <summary>
        /// Clears the caller's table and fills it with BIEN_HT name-value pairs, keeping the first
        /// value when a name repeats. It then copies the number and decimal separators into
        /// frmParent. The indexer returns null for a missing key, so ToString throws if either
        /// separator row is absent.
        /// </summary>
        public static void getBIEN_HT(IFS2008_DataAccess.CGetData getData, Hashtable htBienht)
        {
            htBienht.Clear();
            string sqlGetAllBIEN_HT = "select \"TEN_BIEN\", \"GIA_TRI\" from \"BIEN_HT\"";
            DataTable dtBIEN_HT = getData.GetDataTableBySql(sqlGetAllBIEN_HT);
            for (int i = 0; i < dtBIEN_HT.Rows.Count; i++)
            {
                if (!htBienht.Contains(dtBIEN_HT.Rows[i][0].ToString()))
                {
                    htBienht.Add(dtBIEN_HT.Rows[i][0].ToString(), dtBIEN_HT.Rows[i][1].ToString());
                }
            }

            frmParent.m_strSepaNumber = htBienht["NUMBER_SEPARATOR"].ToString();
            frmParent.m_strDecimal = htBienht["DECIMAL_SYMBOL"].ToString();
        }

        /// <summary>
        /// Kiểm tra và hiển thị cửa sổ Config
        /// </summary>
        private void showConfig()
        {
            // There are three outcomes. With no encrypted config, the configuration window opens.
            // With a working connection, the login window opens. After a failed connection, a
            // local server gets one attempt to start its service before falling back to the
            // configuration window.
            string strMessage = "Bạn hãy thiết lập kết nối tới Database";

            // Config.ifs does not exist yet, so the user is asked to set up the connection first.
            // checkForm stops a second configuration window from opening.
            if (!File.Exists(m_strIFSConfigFile))
            {
                alert.showDialog(strMessage, alertStyle.OK);
                frmConfig fm = new frmConfig();

                if (this.checkForm(fm) == false)
                {
                    fm.MdiParent = this;
                    fm.Show();
                }
            }
            else
            {
                // getConnect must run before initStatusService, which splits m_strCon into parts
                // and would throw on an empty string.
                getConnect();
                // cap nhat status service
                initStatusService();
                // Biến kiểm tra xem Database có phải Database Localhost của máy
                // hay không.
                if (CSupportMethod.IsLocalIpAddress(m_arrstrCon[0]))
                {
                    m_isDbLocal = true;
                }
                else
                {
                    m_isDbLocal = false;
                }
                // This connection only tests that the database is reachable. The finally block
                // closes it whatever happens.
                NpgsqlConnection conn = new NpgsqlConnection(m_strCon);
                try
                {

                    conn.Open();
                    // Mở form login
                    frmLogin fm = new frmLogin();
                    fm.MdiParent = this;
                    fm.Show();
                }
                catch (NpgsqlException ex)
                {
                    // Nếu DB là ở Localhost, thì thử khởi động Service của Database,
                    // nếu Database vẫn không kết nối được, thì mở form Config
                    if (m_isDbLocal)
                    {
                        // isStarted becomes true only when the second connection attempt succeeds.
                        // Every other path, including an exception swallowed below, ends at the
                        // configuration window.
                        bool isStarted = false;

                        try
                        {
                            bool isServRunning = true;
                            ServiceController[] services = ServiceController.GetServices();
                            int nService = -1;

                            // Looks only for the service named ServiceDataIFS. A service that is
                            // stopped or paused is started, with up to 60 seconds to reach
                            // Running. Any other state is left alone.
                            for (int i = 0; i < services.Length; i++)
                            {
                                if (services[i].ServiceName == "ServiceDataIFS")
                                {
                                    nService = i;

                                    if (services[i].Status != ServiceControllerStatus.Stopped
                                        && services[i].Status != ServiceControllerStatus.Paused)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        try
                                        {
                                            services[i].Start();
                                            services[i].WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(60));
                                        }
                                        catch (Exception ex1)
                                        {
                                            isServRunning = false;
                                        }

                                        break;
                                    }
                                }
                            }

                            // nService still -1 means no service of that name exists on this
                            // machine.
                            if (nService == -1)
                            {
                                this.loadStausService("Service không tồn tại", "UnKnow");
                                alert.showDialog("Không tồn tại Service cho Database trên máy tính này hoặc thông số kết nối (IP, Port) bị sai.", alertStyle.Error);
                            }
                            else if (!isServRunning)
                            {
                                this.loadStausService("Service đang dừng", "Stopped");
                                alert.showDialog("Service cho Database trên máy tính này chưa chạy được, bạn hãy khởi động lại máy tính hoặc kết nối đến Database trên máy tính khác.", alertStyle.Error);
                            }
                            else
                            {                                
                                // The service is now believed to be running, so the connection is
                                // retried. If it fails again, the empty catch leaves isStarted
                                // false and the configuration window opens.
                                conn.Open();
                                isStarted = true;

                                // Mở form login
                                frmLogin fm = new frmLogin();
                                fm.MdiParent = this;
                                fm.Show();
                            }
                        }
                        catch (Exception exis)
                        {
                        }
                        if (!isStarted)
                        {
                            alert.showDialog(strMessage, alertStyle.OK);
                            frmConfig fm = new frmConfig();

                            if (this.checkForm(fm) == false)
                            {
                                fm.MdiParent = this;
                                fm.Show();
                            }
                        }
                    }
                    else
                    {
                        alert.showDialog(strMessage, alertStyle.OK);
                        frmConfig fm = new frmConfig();

                        if (this.checkForm(fm) == false)
                        {
                            fm.MdiParent = this;
                            fm.Show();
                        }
                    }
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Lấy thông số kết nối đến DB
        /// </summary>
        private void getConnect()
        {
            // Decrypts Config.ifs into a plain Config.xml, reads Server, Database, Uid, Pwd and
            // Port into slots 0 to 4 of m_arrstrCon, builds both connection strings, then deletes
            // the plain file. All errors are swallowed, so m_strCon can stay empty.
            try
            {
                if (File.Exists(m_strIFSConfigFile))
                {
                    // Giải mã file Config.ifs vào file Config.xml
                    CSupportMethod.DecryptFile(m_strIFSConfigFile, m_strConfigFile, m_strPassToEncrypt);

                    XmlTextReader reader = new XmlTextReader(m_strConfigFile);
                    reader.XmlResolver = null;

                    while (!reader.EOF)
                    {
                        // Each branch calls MoveToContent and checks the element name.
                        // ReadElementString moves past the element it reads, and the else branch
                        // calls Read, so the loop always advances toward EOF.
                        if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Server")
                        {
                            m_arrstrCon[0] = reader.ReadElementString();
                        }
                        else if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Database")
                        {
                            m_arrstrCon[1] = reader.ReadElementString();
                        }
                        else if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Uid")
                        {
                            m_arrstrCon[2] = reader.ReadElementString();
                        }
                        else if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Pwd")
                        {
                            m_arrstrCon[3] = reader.ReadElementString();
                        }
                        else if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Port")
                        {
                            m_arrstrCon[4] = reader.ReadElementString() ?? "";
                        }
                        else
                        {
                            reader.Read();
                        }
                    }

                    // The main and system connection strings are the same here, so queries through
                    // m_strConDBSYS hit the same database as m_strCon.
                    m_strCon = m_strConDBSYS = CSupportMethod.createConnectionString(m_arrstrCon);

                    // The reader must be closed before File.Delete, or the open handle could stop
                    // the plain Config.xml from being deleted.
                    reader.Close();

                    // Xóa file Config.xml
                    if (File.Exists(m_strConfigFile))
                    {
                        File.Delete(m_strConfigFile);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Mở cửa sổ có tên strFormName
        /// </summary>
        /// <param name="strFormName">Tên cửa sổ muốn mở</param>
        public void OpenFormByName(string strFormName)
        {
            // Opens the form as an ordinary MDI child with no extra parameter.
            OpenFormByName(strFormName, null);
        }

        /// <summary>
        /// Mở cửa sổ có tên strFormName
        /// </summary>
        /// <param name="strFormName">Tên cửa sổ muốn mở</param>
        /// <param name="objParam">Tham số truyền thêm nếu có</param>
        public void OpenFormByName(string strFormName, object objParam)
        {
            try
            {
                // Looks up the declaring assembly by class name. A name missing from m_htAllForms
                // gives null, and ToString then throws; the catch reports that as a failure to
                // open the form.
                string sourseStr = m_htAllForms[strFormName].ToString();
                Assembly sourseAssembly = null;

                // Picks the already-loaded module assembly whose simple name matches.
                foreach (Assembly assembly in _listAssembly)
                {
                    if (assembly.GetName().Name == sourseStr)
                    {
                        sourseAssembly = assembly;
                        break;
                    }
                }
                // The main program's assembly is IMAS2009, but its forms live in the BRISANEX
                // namespace. The other modules use their assembly name as their namespace.
                if (sourseStr == "IMAS2009")
                {
                    sourseStr = "BRISANEX";
                }
                // CreateInstance returns null when no such type exists, and the next use of
                // newForm then throws into the catch. The constructor runs even when an open copy
                // is only activated instead of shown.
                Form newForm = (Form)sourseAssembly.CreateInstance(sourseStr + "." + strFormName);

                // With no parameter, the form becomes an MDI child unless a child with the same
                // Name is open. With "showType:Dialog", it opens as a modal, non-MDI window whose
                // Tag holds the parameter. Any other parameter is stored in Tag of a new MDI
                // child. When a copy is already open, that copy is activated and is not given the
                // parameter.
                if (objParam == null)
                {
                    if (this.checkForm(newForm) == false)
                    {
                        newForm.MdiParent = this;
                        newForm.Show();
                    }
                }
                else if (objParam.ToString().Trim() == "showType:Dialog")
                {
                    newForm.Tag = objParam;
                    newForm.ShowInTaskbar = false;
                    newForm.ShowDialog();
                }
                else
                {
                    if (this.checkForm(newForm) == false)
                    {
                        newForm.MdiParent = this;
                        newForm.Tag = objParam;
                        newForm.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                alert.showDialog("Có lỗi xảy ra, không thể mở form này. \n" + ex.Message, alertStyle.Error);
            }
        }

        /// <summary>
        /// Kiểm tra xem có Form đã mở chưa.
        /// </summary>
        /// <param name="frmCheck">Form cần kiểm tra</param>
        /// <returns></returns>
        private bool checkForm(Form frmCheck)
        {
            // Matches on Name alone, so two different instances of the same class count as the
            // same window. The first match is brought to the front.
            bool flag = false;
            foreach (Form child in this.MdiChildren)
            {
                if (child.Name == frmCheck.Name)
                {
                    flag = true;
                    child.Activate();
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Tạo Hashtable chứa tên cửa sổ và tên Project.
        /// Chức năng dùng để gọi cửa sổ.
        /// </summary>
        /// <returns></returns>
        private Hashtable getHtableAllForms()
        {
            // Loads each module assembly by name and records every public class that derives from
            // Form through one to four levels. The key is the class's simple name and the value is
            // the assembly name.
            Hashtable htable = new Hashtable();

            // The list is refilled from scratch, so its order follows the names below.
            _listAssembly.Clear();

            List<string> list = new List<string>();
            list.Add("IMAS2009");
            list.Add("KETOAN");
            list.Add("TSCD");
            list.Add("VTHH");
            list.Add("CCDC");
            list.Add("DANHMUC");
            list.Add("DynamicReport");
            list.Add("TONGHOP_SOLIEU");
            list.Add("CONGNO");
            list.Add("LUONG");

            for (int i = 0; i < list.Count; i++)
            {
                // Assembly.Load throws if any module cannot be found. The constructor's catch then
                // reports it and the table stays empty.
                _listAssembly.Add(Assembly.Load(list[i]));
            }

            foreach (Assembly assembly in _listAssembly)
            {
                Type[] theTypesArray = assembly.GetTypes();
                foreach (Type theType in theTypesArray)
                {
                    if (theType.IsPublic)
                    {
                        if (theType.BaseType != typeof(object))
                        {
                            // Checks whether Form is the direct base or sits up to three levels
                            // higher. For example, class A : B with B : Form matches on
                            // BaseType.BaseType.
                            if (theType.BaseType.BaseType.BaseType.BaseType == typeof(Form)
                                || theType.BaseType.BaseType.BaseType == typeof(Form)
                                || theType.BaseType.BaseType == typeof(Form)
                                || theType.BaseType == typeof(Form))
                            {
                                // Hashtable.Add throws on a duplicate key, so Form class names
                                // must be unique across all the modules.
                                htable.Add(theType.Name, assembly.GetName().Name);
                            }
                        }
                    }
                }
            }
            return htable;
        }

        /// <summary>
        /// Nhân đôi dấu nháy đơn để giá trị nằm trọn trong chuỗi SQL
        /// </summary>
        private static string escapeSql(string value)
        {
            // Doubles every single quote so the value stays inside a quoted SQL literal: O'Neil
            // becomes O''Neil. Null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Lấy danh sách nhóm quyền của user , vào Arraylist
        /// </summary>
        /// <param name="uid"></param>
        public void getArrNhomquyen(string uid)
        {
            // Replaces the static list with the names of every permission group the user belongs
            // to. setStatusLabel checks it for the DEV and Admin groups.
            m_arrNhomquyen.Clear();
            string sqlGetNhomquyen = "select \"POSGROUP_NAME\" from \"USER_POSGROUP\" upg, \"POS_GROUP\" pg WHERE upg.\"POSGROUP_ID\" = pg.\"POSGROUP_ID\" AND \"USER_ID\" = '" + escapeSql(uid) + "'";

            IFS2008_DataAccess.CGetData getData = new IFS2008_DataAccess.CGetData(m_strCon);
            m_arrNhomquyen = getData.GetColAsArrayList(sqlGetNhomquyen);
        }

        /// <summary>
        /// Tạo DataTable chứa tiêu đề cột của cửa sổ nhập dữ liệu.
        /// </summary>
        public void createDtHeaderDgr()
        {
            // Column 1 of the saved table is the column key, column 2 the Vietnamese header and
            // column 3 the English one. The first row for a key sets both headers. Later rows
            // overwrite only the headers that are not blank, so rows ("x","A","") then
            // ("x","","B") give Vietnamese "A" and English "B".
            if (File.Exists(m_strHeaderDgrFile))
            {
                DataTable dtTemp = (DataTable)CSupportMethod.ReadObjectFromXmlFile(m_strHeaderDgrFile, typeof(DataTable));
                if (dtTemp != null)
                {
                    m_dtHeaderDgr.Clear();
                    m_htHeaderDgr_vi.Clear();
                    m_htHeaderDgr_en.Clear();
                    // The static field now points to a new copy. Code that held the old table sees
                    // it only as the emptied table from the Clear above.
                    m_dtHeaderDgr = dtTemp.Copy();
                    for (int i = 0; i < m_dtHeaderDgr.Rows.Count; i++)
                    {
                        string nameCol = m_dtHeaderDgr.Rows[i][1].ToString();
                        if (!m_htHeaderDgr_vi.ContainsKey(nameCol))
                        {
                            m_htHeaderDgr_vi.Add(nameCol, m_dtHeaderDgr.Rows[i][2].ToString());
                            m_htHeaderDgr_en.Add(nameCol, m_dtHeaderDgr.Rows[i][3].ToString());
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(m_dtHeaderDgr.Rows[i][2].ToString().Trim()))
                            {
                                m_htHeaderDgr_vi[nameCol] = m_dtHeaderDgr.Rows[i][2].ToString();
                            }
                            if (!string.IsNullOrEmpty(m_dtHeaderDgr.Rows[i][3].ToString().Trim()))
                            {
                                m_htHeaderDgr_en[nameCol] = m_dtHeaderDgr.Rows[i][3].ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tạo DataTable chứa tên của tất cả các cửa sổ.
        /// Gồm có Tên Menu và Tên form.
        /// </summary>
        public void createDtFormName()
        {
            // Builds m_dtFormName as a flat list of the enabled menus. Each root row is followed
            // by its descendants, with a blank separator row between root groups. It also fills
            // the form-title dictionaries in both languages.
            indexMenu = 0;
            try
            {
                IFS2008_DataAccess.CGetData getData = new IFS2008_DataAccess.CGetData(m_strCon);
                m_dtFormName.Rows.Clear();

                // Only enabled menus with a module path are read. The second query, which keeps
                // only paths starting with "frm", is copied before the ORDER BY is appended, so it
                // stays unordered.
                string strSQL_CMD = "select \"MODULE_PATH\", \"TEN_MENU\", \"TEN_MENU_EN\", \"MA_MENU\", \"PARENT\", \"DISABLED\" from \"MENUS\" where \"MODULE_PATH\" is not null and \"MODULE_PATH\" <> '' and \"DISABLED\" = 0 ";
                string strSQL_Temp_ForCmd = strSQL_CMD + " and \"MODULE_PATH\" like 'frm%'";
                strSQL_CMD += " order by \"PARENT\", \"SO_TT\"";

                m_dtFormName = getData.GetDataTableBySql(strSQL_CMD).Copy();

                ArrayList arrRowName = new ArrayList();
                ArrayList arrRowNull = new ArrayList();
                // Keeps the first row for each MODULE_PATH and records the indexes of later
                // duplicates.
                for (int i = 0; i < m_dtFormName.Rows.Count; i++)
                {
                    if (!arrRowName.Contains(m_dtFormName.Rows[i]["MODULE_PATH"].ToString()))
                    {
                        arrRowName.Add(m_dtFormName.Rows[i]["MODULE_PATH"].ToString());
                    }
                    else
                    {
                        arrRowNull.Add(i);
                    }
                }
                try
                {
                    // Rows are removed from the highest index down, so earlier indexes stay valid.
                    // For duplicates at 3 and 7, row 7 is removed first, then row 3.
                    for (int i = arrRowNull.Count - 1; i >= 0; i--)
                    {
                        m_dtFormName.Rows.RemoveAt(Convert.ToInt32(arrRowNull[i].ToString()));
                    }
                }
                catch (Exception ex)
                {
                }

                DataSet dsFormName = new DataSet();

                //Add parent nodes from Datatable m_dtFormName to Dataset dsFormName
                DataTable dtRoot = CSupportMethod.SelectDataTable(m_dtFormName, "[PARENT] is null or [PARENT] = ''", "");
                for (int i = 0; i < dtRoot.Rows.Count; i++)
                {
                    string parentName = dtRoot.Rows[i]["MA_MENU"].ToString();
                    DataTable dt = CSupportMethod.SelectDataTable(m_dtFormName, "[PARENT] = '" + parentName + "'", "");
                    dt.TableName = parentName;
                    if (!dsFormName.Tables.Contains(parentName))
                    {
                        dsFormName.Tables.Add(dt);
                        // indexMenu is a field shared with the recursive helpers, so it must start
                        // at 0 for every root.
                        indexMenu = 0;
                        addChildMenu_toDtFormName(m_dtFormName, dsFormName, parentName);
                    }
                }

                // dtFormNameTemp starts as the list of roots, and each root's rows are inserted
                // right after it. With roots R1 and R2 and children a and b under R1, a goes to 1
                // and b to 2. A separator goes to 3 and index becomes 5, because R2 has been
                // pushed to 4. R2's children then start at 5.
                int index = 1;
                DataTable dtFormNameTemp = dtRoot.Copy();
                for (int i = 0; i < dtRoot.Rows.Count; i++)
                {
                    DataRow[] rowTemps = new DataRow[dsFormName.Tables[dtRoot.Rows[i]["MA_MENU"].ToString()].Rows.Count];
                    dsFormName.Tables[dtRoot.Rows[i]["MA_MENU"].ToString()].Rows.CopyTo(rowTemps, 0);

                    for (int j = 0; j < rowTemps.Length; j++)
                    {
                        // Add row to dtFormName
                        DataRow row = dtFormNameTemp.NewRow();
                        row.ItemArray = rowTemps[j].ItemArray;
                        dtFormNameTemp.Rows.InsertAt(row, index);
                        index++;
                    }

                    // Add separator row to DataTable
                    if (i == dtRoot.Rows.Count - 1)
                    {
                        break;
                    }
                    else
                    {
                        DataRow separatorRow = dtFormNameTemp.NewRow();
                        dtFormNameTemp.Rows.InsertAt(separatorRow, index);
                        index++;
                        index++;
                    }
                }

                m_dtFormName = dtFormNameTemp.Copy();
                m_arrHideRowIndex.Clear();
                // The hidden-row indexes are taken after flattening, so they match the final row
                // positions. Separator rows have an empty DISABLED value and are never hidden.
                for (int i = 0; i < m_dtFormName.Rows.Count; i++)
                {
                    if (m_dtFormName.Rows[i]["DISABLED"].ToString() == "1")
                    {
                        m_arrHideRowIndex.Add(i);
                    }
                }


                // Only MODULE_PATH, TEN_MENU and TEN_MENU_EN are left for display.
                if (m_dtFormName.Columns.Contains("MA_MENU"))
                {
                    m_dtFormName.Columns.Remove("MA_MENU");
                }
                if (m_dtFormName.Columns.Contains("PARENT"))
                {
                    m_dtFormName.Columns.Remove("PARENT");
                }
                if (m_dtFormName.Columns.Contains("DISABLED"))
                {
                    m_dtFormName.Columns.Remove("DISABLED");
                }

                DataTable dtForm = getData.GetDataTableBySql(strSQL_Temp_ForCmd).Copy();
                //Xu lý chuyển tiêu đề form trong Menu từ tiếng Việt CÓ DẤU sang TIẾNG Việt KHÔNG DẤU
                for (int i = 0; i < dtForm.Rows.Count; i++)
                {
                    // Column 0 is MODULE_PATH, column 1 the Vietnamese title and column 2 the
                    // English one. StringBuilder.Replace swaps every copy of a character at once,
                    // so "Danh mục báo cáo" becomes "Danh muc bao cao".
                    StringBuilder sb = new StringBuilder(dtForm.Rows[i][1].ToString());
                    for (int j = 0; j < sb.Length; j++)
                    {
                        if (m_htConvertTiengViet.ContainsKey(sb[j].ToString()))
                        {
                            sb = sb.Replace(sb[j].ToString(), m_htConvertTiengViet[sb[j].ToString()].ToString());
                        }
                    }

                    // The indexer adds or overwrites, so a repeated form name keeps the title of
                    // its last row.
                    m_dictFormTitle_vi[dtForm.Rows[i][0].ToString()] = sb.ToString();
                    m_dictFormTitle_en[dtForm.Rows[i][0].ToString()] = dtForm.Rows[i][2].ToString();
                }
                // The report-list title is pinned to this accent-free text, whatever the MENUS row
                // says.
                if (m_dictFormTitle_vi.ContainsKey("frmDM_BAOCAO"))
                {
                    if (!"Danh muc bao cao".Equals(m_dictFormTitle_vi["frmDM_BAOCAO"]))
                    {
                        m_dictFormTitle_vi["frmDM_BAOCAO"] = "Danh muc bao cao";
                    }
                }
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.ToString(), alertStyle.Error);
            }
        }

        /// <summary>
        /// Bổ sung node con vào Datatable
        /// </summary>
        /// <param name="m_dtFormName"></param>
        /// <param name="dsFormName"></param>
        /// <param name="parentName"></param>
        private void addChildMenu_toDtFormName(DataTable m_dtFormName, DataSet dsFormName, string parentName)
        {
            // Works inside the table of one root. For each direct child that has children of its
            // own, it inserts those children after it, using the shared indexMenu field as the
            // insert position. addChildMenu_toDtFormName2 then places deeper descendants after
            // each inserted row.
            if (dsFormName.Tables.Contains(parentName))
            {
                if (dsFormName.Tables[parentName].Rows.Count > 0)
                {
                    for (int i = 0; i < dsFormName.Tables[parentName].Rows.Count; i++)
                    {
                        if (dsFormName.Tables[parentName].Rows.Count > (indexMenu + i))
                        {
                            string name = dsFormName.Tables[parentName].Rows[indexMenu + i]["MA_MENU"].ToString();
                            DataTable dt = CSupportMethod.SelectDataTable(m_dtFormName, "[PARENT] = '" + name + "'", "");
                            dt.TableName = name;
                            if (!dsFormName.Tables.Contains(name))
                            {
                                addChildMenu_toDtFormName(m_dtFormName, dsFormName, name);

                                if (dt.Rows.Count > 0)
                                {
                                    // Moves indexMenu forward by the loop offset so the insertions
                                    // below land after the current child row.
                                    indexMenu += i;

                                    for (int j = 0; j < dt.Rows.Count; j++)
                                    {
                                        indexMenu++;
                                        DataRow row = dsFormName.Tables[parentName].NewRow();
                                        row.ItemArray = dt.Rows[j].ItemArray;
                                        dsFormName.Tables[parentName].Rows.InsertAt(row, indexMenu);
                                        addChildMenu_toDtFormName2(m_dtFormName, dsFormName, dsFormName.Tables[parentName], parentName, indexMenu);
                                    }

                                    if (i == 1)
                                    {
                                        indexMenu--;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts the children of the row at index directly after it, depth first, advancing the
        /// shared indexMenu so each descendant follows its parent. For A at 4 with children A1 and
        /// A2, where A1 has child A1a: A1 goes to 5, A1a to 6, A2 to 7.
        /// </summary>
        private void addChildMenu_toDtFormName2(DataTable m_dtFormName, DataSet dsFormName, DataTable dtFormName, string parentNameRoot, int index)
        {
            string nameMenu = dtFormName.Rows[index]["MA_MENU"].ToString();
            DataTable dt = CSupportMethod.SelectDataTable(m_dtFormName, "[PARENT] = '" + nameMenu + "'", "");
            dt.TableName = nameMenu;

            if (dt.Rows.Count > 0)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    indexMenu++;
                    DataRow row = dsFormName.Tables[parentNameRoot].NewRow();
                    row.ItemArray = dt.Rows[j].ItemArray;
                    dsFormName.Tables[parentNameRoot].Rows.InsertAt(row, indexMenu);
                    addChildMenu_toDtFormName2(m_dtFormName, dsFormName, dsFormName.Tables[parentNameRoot], parentNameRoot, indexMenu);
                }
            }
        }

        /// <summary>
        /// Lấy quyền
        /// </summary>
        /// <param name="dtQuyen"></param>
        /// <param name="strMaMenu"></param>
        /// <returns></returns>
        public static string getQuyenMenu(DataTable dtQuyen, string strMaMenu)
        {
            // Returns the VIEW flag text of the first permission row for that menu code. It
            // returns "-1" when the user has no row for it or the lookup fails. Callers compare
            // the result with "-1" and "0".
            string _value = "-1";
            try
            {
                DataRow[] rows = dtQuyen.Select("MA_MENU = '" + strMaMenu + "'");
                if (rows.Length > 0)
                {
                    DataRow row = (DataRow)rows.GetValue(0);
                    if (row.ItemArray.Length > 0)
                    {
                        _value = row["VIEW"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.Error);
            }

            return _value;
        }

        /// <summary>
        /// Tạo các Menu Items của Menu
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="parentItem"></param>
        public void FillmenuItems(TreeNode parentNode, ToolStripMenuItem parentItem)
        {
            try
            {
                // The negative sign comes from the current culture, so "-1" is matched the way it
                // is written under that culture.
                string signNegative = NumberFormatInfo.CurrentInfo.NegativeSign;
                // For each subnode
                for (int i = 0; i < parentNode.Nodes.Count; i++)
                {
                    TreeNode node = parentNode.Nodes[i];
                    // A node whose text is "-" becomes a separator. Each node therefore adds
                    // exactly one entry, so index i in DropDownItems is also node i.
                    if (node.Text == "-")
                    {
                        // Create separator
                        parentItem.DropDownItems.Add(new ToolStripSeparator());
                    }
                    else
                    {
                        // The node's Tag holds the target name at 0, the shortcut text at 1, the
                        // icon file name at 2 and the opening mode at 3. Only the name and the
                        // opening mode are kept on the menu item.
                        ArrayList arrTemp = (ArrayList)node.Tag;

                        KeysConverter kc = new KeysConverter();

                        Image img;
                        // A missing icon file leaves the item without an image rather than
                        // throwing.
                        string strIconPath = pathIcon + arrTemp[2].ToString();
                        if (File.Exists(strIconPath))
                        {
                            img = Image.FromFile(strIconPath);
                        }
                        else
                        {
                            img = null;
                        }

                        // Create menu item

                        ToolStripMenuItem item = new ToolStripMenuItem(node.Text, img, new EventHandler(MenuItem_Click), node.Name);

                        // Tạo tổ hợp phím tắt
                        if (arrTemp[1].ToString() != "")
                        {
                            // Shortcut text such as "Ctrl+S" is parsed by KeysConverter. Text that
                            // cannot be parsed throws, and the catch ends filling of the remaining
                            // items at this level.
                            item.ShortcutKeys = (Keys)kc.ConvertFromString(arrTemp[1].ToString());
                        }

                        // Lưu kiểu mở cửa sổ
                        ArrayList arrTag = new ArrayList();
                        arrTag.Add(arrTemp[0].ToString());
                        arrTag.Add(arrTemp[3].ToString());
                        item.Tag = arrTag;

                        // The submenu is filled before the item is attached, so each item arrives
                        // with its whole subtree.
                        FillmenuItems(node, item);
                        parentItem.DropDownItems.Add(item);
                        // A "-1" permission hides and disables the item, and "0" only disables it.
                        // The menu name is the permission key.
                        string value = getQuyenMenu(m_dtQuyen, item.Name);
                        if (value == signNegative + "1")
                        {
                            // Disable - Hide Menu
                            parentItem.DropDownItems[item.Name].Enabled = false;
                            parentItem.DropDownItems[item.Name].Visible = false;
                            // Because node i is entry i, entry i - 1 is the entry just before a
                            // hidden item. If that entry is a separator it is hidden too.
                            if (i > 0 && parentItem.DropDownItems[i - 1].GetType() == typeof(ToolStripSeparator))
                            {
                                // Hide apprpiate sparator
                                parentItem.DropDownItems[i - 1].Visible = false;
                            }
                        }
                        else if (value == "0")
                        {
                            // Dis able Menu
                            parentItem.DropDownItems[item.Name].Enabled = false;
                        }

                        if (item.Tag != null)
                        {
                            // The approval forms appear only when BIEN_HT SUDUNG_DUYET_CTU reads
                            // "true" in any letter case. The value is queried again for each
                            // matching item.
                            if (((ArrayList)item.Tag)[0].ToString() == "frmDUYET_CTU" || ((ArrayList)item.Tag)[0].ToString() == "frmDuyetCTU_CCDC" || ((ArrayList)item.Tag)[0].ToString() == "frmDuyetCTU_HHOA")
                            {
                                IFS2008_DataAccess.CGetData getData = new IFS2008_DataAccess.CGetData(m_strCon);
                                string sql = "select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'SUDUNG_DUYET_CTU'";
                                string ktr = getData.GetDataAsString(sql);
                                if (ktr.ToLower() != "true")
                                {
                                    parentItem.DropDownItems[item.Name].Enabled = false;
                                    parentItem.DropDownItems[item.Name].Visible = false;
                                }
                            }
                        }

                        if (item.Tag != null)
                        {
                            // The member-unit form needs SUDUNG_DONVI_THANHVIEN to be true.
                            if (((ArrayList)item.Tag)[0].ToString() == "frmDM_DONVI")
                            {
                                IFS2008_DataAccess.CGetData getData = new IFS2008_DataAccess.CGetData(m_strCon);
                                string sql = "select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'SUDUNG_DONVI_THANHVIEN'";
                                string ktr = getData.GetDataAsString(sql);
                                if (ktr.ToLower() != "true")
                                {
                                    parentItem.DropDownItems[item.Name].Enabled = false;
                                    parentItem.DropDownItems[item.Name].Visible = false;
                                }
                            }
                        }

                        if (item.Tag != null)
                        {
                            // The log form needs SUDUNG_LOG to be true.
                            if (((ArrayList)item.Tag)[0].ToString() == "frmLog")
                            {
                                IFS2008_DataAccess.CGetData getData = new IFS2008_DataAccess.CGetData(m_strCon);
                                string sql = "select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'SUDUNG_LOG'";
                                string ktr = getData.GetDataAsString(sql);
                                if (ktr.ToLower() != "true")
                                {
                                    parentItem.DropDownItems[item.Name].Enabled = false;
                                    parentItem.DropDownItems[item.Name].Visible = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.Error);
            }
        }

        /// <summary>
        /// Tạo Menu gốc
        /// </summary>
        public void LoadMenu()
        {
            try
            {
                // Permissions are the MAX of each flag across all the user's groups, so any group
                // that grants a right wins. A VIEW of 0 in one group and 1 in another gives 1.
                IFS2008_DataAccess.CGetData getData = new IFS2008_DataAccess.CGetData(m_strCon);
                string signNegative = NumberFormatInfo.CurrentInfo.NegativeSign;
                string strSQL = "select \"MA_MENU\", \"FORMNAME\", max(\"POS_VIEW\") as \"VIEW\", max(\"POS_ADD\") as \"ADD\", max(\"POS_EDIT\") as \"EDIT\", max(\"POS_DEL\") as \"DEL\", max(\"POS_P1\") as \"P1\", max(\"POS_P2\") as \"P2\", max(\"POS_P3\") as \"P3\", max(\"POS_P4\") as \"P4\", max(\"POS_P5\") as \"P5\" from \"POSONFORM\" pof, \"USER_POSGROUP\" upg, \"MENUS\" menu where pof.\"POSGROUP_ID\" = upg.\"POSGROUP_ID\" and pof.\"FORMNAME\" = menu.\"MODULE_PATH\" and \"USER_ID\" = '" + escapeSql(m_strUserID) + "'  group by \"FORMNAME\", \"MA_MENU\", \"TEN_MENU\", \"TEN_MENU_EN\"";
                DataTable dt = getData.GetDataTableBySql(strSQL);
                // FillmenuItems and getQuyenMenu read this copy for the rest of the session.
                m_dtQuyen = dt.Copy(); // lưu trữ quyền các Menu vào DataTable m_dtQuyen

                // Delete Menu old
                for (int i = mainMenu.Items.Count - 1; i >= 0; i--)
                {
                    // Only items whose direct base type is ToolStripDropDownItem, such as menu
                    // items, are removed. Going from the end keeps the remaining indexes valid.
                    if (mainMenu.Items[i].GetType().BaseType == typeof(ToolStripDropDownItem))
                    {
                        mainMenu.Items.RemoveAt(i);
                    }
                }

                TreeView treeView = new TreeView();
                // Tạo các root node
                CSupportMethod.createTreeviewMenu(m_strLanguage, m_strCon, treeView, false, true, true, m_strLHDV);
                for (int i = 0; i < treeView.Nodes.Count; i++)
                {
                    TreeNode node = treeView.Nodes[i];
                    ToolStripMenuItem item = new ToolStripMenuItem(node.Text, null, new EventHandler(Menu_Click), node.Name);

                    // Add the new entry in the menu strip items
                    mainMenu.Items.Add(item);

                    string _value = getQuyenMenu(m_dtQuyen, item.Name);
                    if (_value == signNegative + "1") // Neu ko co quyen view
                    {
                        // Disable - Hide Menu
                        mainMenu.Items[item.Name].Enabled = false;
                        mainMenu.Items[item.Name].Visible = false;
                    }
                    else if (_value == "0") // Co quyen view nhung khong co quyen xem
                    {
                        // Dis able Menu
                        mainMenu.Items[item.Name].Enabled = false;
                    }

                    this.FillmenuItems(node, item);
                }

                // After sign-in the LOGIN command is disabled wherever it sits in the tree.
                ToolStripMenuItem item1 = FindMenuItem(this.mainMenu.Items, "LOGIN");
                if (item1 != null)
                {
                    item1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.Error);
            }
        }

        /// <summary>
        /// The menu item named name (a MENUS row's MA_MENU) at any depth of items, or null. Mono's
        /// Items.Find does not search the drop-downs, so they are walked.
        /// </summary>
        internal static ToolStripMenuItem FindMenuItem(ToolStripItemCollection items, string name)
        {
            // Searches depth first in item order and returns the first match.
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null)
                {
                    continue;
                }
                if (menuItem.Name == name)
                {
                    return menuItem;
                }
                ToolStripMenuItem found = FindMenuItem(menuItem.DropDownItems, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Xử lý sự kiện root
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Xử lý sự kiện childs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            // The Tag is the two-item list built by FillmenuItems: the target name, then the
            // opening mode. Items without a Tag do nothing.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag == null)
            {
                return;
            }

            string _tag0 = ((ArrayList)item.Tag)[0].ToString();
            string _tag1 = ((ArrayList)item.Tag)[1].ToString();

            // An opening mode starting with "*runFile:" launches the named file from the startup
            // folder: "*runFile:abc.exe" runs StartupPath\abc.exe. One setup file is taken from a
            // SupportApps folder next to the XML folder instead.
            if (_tag1.StartsWith("*runFile:"))
            {
                string fileName = Application.StartupPath + @"\" + _tag1.Substring(_tag1.IndexOf(":") + 1);
                if (_tag1.Contains("*runFile:TeamViewer_Setup.exe"))
                {
                    fileName = m_strXMLPath.Replace("XML", @"SupportApps") + _tag1.Substring(_tag1.IndexOf(":") + 1);
                }
                try
                {
                    Process pr = new Process();
                    pr.StartInfo.FileName = fileName;
                    pr.Start();
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Process(ex);
                }

                return;
            }

            // A target starting with "frm" opens that form, passing the opening mode as the
            // parameter, so "showType:Dialog" opens it modally.
            if (_tag0.StartsWith("frm"))
            {
                this.OpenFormByName(_tag0, ((ArrayList)item.Tag)[1].ToString());
            }
            else if (_tag0 == "EXIT")
            {
                this.Close();
            }
            else if (_tag0 == "LOGOUT")
            {
                this.LogoutProcess();
            }
            else if (_tag0 == "English")
            {
                m_strLanguage = "en";
            }
            else if (_tag0 == "Vietnamese")
            {
                m_strLanguage = "vi";
            }
            else if (_tag0 == "CLOSEALL")
            {
                // Closes every MDI child and every owned window.
                foreach (Form child in this.MdiChildren)
                {
                    child.Close();
                }
                foreach (Form ownchild in this.OwnedForms)
                {
                    ownchild.Close();
                }
            }
            else if (_tag0 == "RunFileSql")
            {
                IFS2008_DataAccess.CGetData getData = new IFS2008_DataAccess.CGetData(m_strCon);
                // IS_UPDATE_DB in BIEN_HT tells sessions whether a database update is running, as
                // "true" or "false" in lower case after ToLower.
                string isStatusRunFileUpdateDB = getData.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'IS_UPDATE_DB';").ToLower();
                string verProgram = "";
                // Only unit type "2" checks against the second version string. Every other type
                // uses m_strVersion.
                if (frmParent.m_strLHDV == "1")
                {
                    verProgram = m_strVersion;
                }
                else if (frmParent.m_strLHDV == "2")
                {
                    verProgram = m_strVersionIMASTC;
                }
                else if (frmParent.m_strLHDV == "3")
                {
                    verProgram = m_strVersion;
                }
                else if (frmParent.m_strLHDV == "4")
                {
                    verProgram = m_strVersion;
                }
                else if (frmParent.m_strLHDV == "5")
                {
                    verProgram = m_strVersion;
                }
                else 
                {
                    verProgram = m_strVersion;
                }

                int status = BRISANEX.frmLogin.isOldVersion(verProgram);
                // The update runs only when isOldVersion returns 0 or 1. With the flag "false",
                // this session sets it and runs the update. With "true" and exactly one connection
                // counted, the update runs without setting the flag again. With two or more
                // connections, the user is told to wait and the main window closes.
                if (status == 0 || status == 1)
                {
                    if (isStatusRunFileUpdateDB == "false") // chay mot may
                    {
                        updateDB_Temp(false);
                        return;
                    }
                    else if (isStatusRunFileUpdateDB == "true")
                    {
                        int count = frmLogin.countCurrentConnections();

                        if (count == 1)
                        {
                            updateDB_Temp(true);
                            return;
                        }
                        else if (count >= 2)
                        {
                            alert.showDialog("Có một máy tính khác đang chạy Cập nhật cơ sở dữ liệu, bạn hãy thoát khỏi chương trình, chờ một thời gian rồi chạy lại chương trình.", alertStyle.Information);
                            Close();
                            return;
                        }
                    }
                }
            }
            else if (_tag0 == "NhatkyUpdate")
            {
                try
                {
                    string strPath = Application.StartupPath + @"\NhatkyUpdate.doc";
                    if (!File.Exists(strPath))
                    {
                        strPath = Application.StartupPath + @"\NhatkyUpdate.xls";
                    }
                    Process pr = new Process();
                    pr.StartInfo.FileName = strPath;
                    pr.Start();
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Process(ex);
                }
            }
            else if (_tag0 == "OpenHelp")
            {
                try
                {
                    Process pr = new Process();
                    pr.StartInfo.FileName = Application.StartupPath + @"\Help IMAS 8.chm";
                    pr.Start();
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Process(ex);
                }
            }
            else if (_tag0 == "LietkeCtu_VTHH")
            {
                // The work runs on its own thread while the UI thread blocks in the modal wait
                // dialog. The worker closes the dialog through Invoke when it finishes.
                Thread t1 = new Thread(new ThreadStart(LietkeCtu_VTHH));
                t1.Start();
                dialogWating = new IFS2008_Controls.frmWaiting();
                dialogWating.Message = "Đang liệt kê CTừ kế toán-VTHH...";
                dialogWating.ShowDialog();
            }
            else if (_tag0 == "LietkeCtu_KTCB")
            {
                Thread t1 = new Thread(new ThreadStart(LietkeCtu_KTCB));
                t1.Start();
                dialogWating = new IFS2008_Controls.frmWaiting();
                dialogWating.Message = "Đang liệt kê CTừ kế toán-KTCB...";
                dialogWating.ShowDialog();
            }
            else if (_tag0 == "OpenREP_MA")
            {
                try
                {
                    Process pr = new Process();
                    pr.StartInfo.FileName = Application.StartupPath + @"\ToolUpdateApp.exe";
                    pr.Start();
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Process(ex);
                }
            }
        }

        /// <summary>
        /// Liệt kê chứng từ
        /// </summary>
        private void LietkeCtu_VTHH()
        {
            // Runs on a worker thread. The wait dialog is closed on the UI thread through Invoke
            // before the result message is shown, so the message is not hidden behind it.
            try
            {
                BackupSLGocVTHH d = new BackupSLGocVTHH();
                bool result = d.BackupSLGoc();

                MethodInvoker method = new MethodInvoker(onDone);
                this.Invoke(method);
                if (result)
                {
                    alert.showDialog("Đã hoàn thành quá trình liệt kê CTừ kế toán - VTHH", alertStyle.OK);
                }
                else
                {
                    alert.showDialog("Có lỗi xảy ra trong quá trình liệt kê CTừ kế toán - VTHH", alertStyle.Error);
                }
            }
            catch (Exception ex)
            {
                this.Invoke(new MethodInvoker(onDone));
                ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// Calls the database function chuanHoaDuLieuKTCB and reports success or failure. It
        /// follows the same thread and dialog pattern as LietkeCtu_VTHH.
        /// </summary>
        private void LietkeCtu_KTCB()
        {
            try
            {
                IFS2008_DataAccess.CUpdateData updateData = new IFS2008_DataAccess.CUpdateData(m_strCon);
                bool result = updateData.UpdateBySql("SELECT chuanHoaDuLieuKTCB();");

                MethodInvoker method = new MethodInvoker(onDone);
                this.Invoke(method);
                if (result)
                {
                    alert.showDialog("Đã hoàn thành quá trình liệt kê CTừ kế toán - KTCB", alertStyle.OK);
                }
                else
                {
                    alert.showDialog("Có lỗi xảy ra trong quá trình liệt kê CTừ kế toán - KTCB", alertStyle.Error);
                }
            }
            catch (Exception ex)
            {
                this.Invoke(new MethodInvoker(onDone));
                ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// Update cơ sở dữ liệu tạm
        /// </summary>
        /// <param name="isUpdateTrue"></param>
        private void updateDB_Temp(bool isUpdateTrue)
        {
            // isUpdateTrue means the flag already reads true, so it is set only when it was false.
            // If starting the work fails, the flag is reset to False so later sessions are not
            // blocked.
            IFS2008_DataAccess.CUpdateData updateData = new IFS2008_DataAccess.CUpdateData(m_strCon);
            try
            {
                if (!isUpdateTrue)
                {
                    updateData.UpdateBySql("update \"BIEN_HT\" set \"GIA_TRI\" = 'True' where \"TEN_BIEN\" = 'IS_UPDATE_DB';");
                }
                // updateDB resets IS_UPDATE_DB to False when it ends.
                Thread t1 = new Thread(new ThreadStart(updateDB));
                t1.Start();
                dialogWating = new IFS2008_Controls.frmWaiting();
                dialogWating.Message = "Đang cập nhật cơ sở dữ liệu ...";
                dialogWating.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
                updateData.UpdateBySql("update \"BIEN_HT\" set \"GIA_TRI\" = 'False' where \"TEN_BIEN\" = 'IS_UPDATE_DB';");
            }
        }

        /// <summary>
        /// Disposing the modal wait dialog ends its ShowDialog call on the UI thread, which lets
        /// the code that started the thread continue.
        /// </summary>
        private void onDone()
        {
            if (dialogWating != null)
            {
                dialogWating.Dispose();
            }
        }

        /// <summary>
        /// Hàm gọi thực hiện update
        /// </summary>
        private void updateDB()
        {
            // Each update step runs only if every earlier step returned true, so the first failure
            // skips the rest. The document-fix step and the flag reset below run either way.
            bool result = frmLogin.updateCSDL(">=");
            if (result)
            {
                result = frmLogin.updateQuyenBCAdmin(false);
            }
            if (result)
            {
                result = frmLogin.updateVTHH(">=");
            }
            if (result)
            {
                result = frmLogin.updateCCDC(">=");
            }
            if (result)
            {
                result = frmLogin.updateTSCD(">=");
            }
            if (result)
            {
                result = frmLogin.updateByExcel(">=");
            }

            if (result)
            {
                result = frmLogin.updateCTBC(">=");
            }

            #region Fix du lieu chung tu
            CUpdateData up = new CUpdateData(frmParent.m_strCon);
            try
            {
                // Errors from this repair function are ignored, so they do not affect the reported
                // result.
                up.UpdateBySql("select * from autoUpdateCTU_DT02();");
            }
            catch (Exception ex)
            {
            }
            #endregion

            // Đóng cửa sổ chờ
            MethodInvoker method = new MethodInvoker(onDone);
            // The wait dialog must be gone before the result message appears.
            this.Invoke(method);

            // Hiển thị Messagebox
            if (result)
            {
                alert.showDialog("Cơ sở dữ liệu đã được cập nhật thành công.\nBạn hãy đăng xuất ra và đăng nhập lại để chương trình nhận thay đổi.", alertStyle.OK);
            }
            else
            {
                alert.showDialog("Có lỗi xảy ra, cơ sở dữ liệu chưa được cập nhật.", alertStyle.Error);
            }
            up.UpdateBySql("update \"BIEN_HT\" set \"GIA_TRI\" = 'False' where \"TEN_BIEN\" = 'IS_UPDATE_DB';");
        }

        /// <summary>
        /// Thực hiện đăng xuất
        /// </summary>
        private void LogoutProcess()
        {
            // The warning about closing windows is added only when MDI children are open.
            string message = "";
            if (this.MdiChildren.Length > 0)
            {
                message = "Tất cả các cửa sổ sẽ được tự động đóng lại sau khi đăng xuất." + "\n";
            }
            if (alert.showDialog(message + "Có phải bạn muốn đăng xuất?", alertStyle.Question) == DialogResult.Yes)
            {
                this.Logout();
            }
        }

        /// <summary>
        /// Reset lại tất cả các giá trị khi đăng xuất
        /// </summary>
        public void Logout()
        {
            // Logout
            this.BackgroundImage = Properties.Resources.Nen2505_chuaLogin;
            try
            {
                // Marks the user as no longer working and clears the client IP, machine name and
                // unit, then writes a logout log entry. A failure here is shown, but the local
                // logout below still happens.
                IFS2008_DataAccess.CUpdateData updateData = new IFS2008_DataAccess.CUpdateData(m_strCon);
                string sql = "update \"USERS\" set \"IS_WORKING\" = false ";

                sql += ",\"CLIENT_IP\" = '', \"CLIENT_TENMAY\" = '', \"MA_DONVI\" = null";
                sql += " where \"USER_ID\" = '" + escapeSql(m_strUserID) + "'";
                updateData.UpdateBySql(sql);

                CSupportMethod.insertToLOG("", "", EventsForLog.Logout);
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.Error);
            }

            #region Close all mdichild and reset value
            // MdiChildren returns an array copy, so closing children inside the loop does not
            // disturb it.
            if (this.MdiChildren.Length > 0)
            {
                foreach (Form child in this.MdiChildren)
                {
                    child.Close();
                }
            }

            // Delete Menu in menustrip
            delMenuOnLogout();

            this.Text = "Ke toan hanh chinh su nghiep";
            // Clears the static session identity that the rest of the program reads.
            m_strUserID = m_strUserPass = m_strUser = "";
            StatusLabel1.Text = "";
            StatusLabel2.Text = _tenDonvi = "";
            StatusLabel4.Text = "";
            tbbtnLogout.Enabled = false;
            tbbtnLogin.Enabled = true;
            tbbtnConfig.Enabled = true;
            tbbtnDMBC.Visible = false;
            tsbSepa2.Visible = false;
            tbbtnColHeader.Visible = false;
            sepaColHeader.Visible = false;
            tbbtnMenuManage.Visible = false;
            sepaMenuManage.Visible = false;
            tscbbYear.Enabled = false;
            // Events are removed before closing, so callbacks from the backup client do not fire
            // into the logged-out session.
            if (frmClient != null)
            {
                if (!frmClient.IsDisposed)
                {
                    frmClient.removeEvents();
                    frmClient.Close();
                }

            }
            #endregion
        }

        /// <summary>
        /// Thiết lập chữ hiển thị trên các Label trạng thái
        /// </summary>
        /// <param name="strUser">Tên người sử dụng</param>
        /// <param name="donvi">Tên đơn vị</param>
        /// <param name="dbname">Têb Database</param>
        /// <param name="strSolieuDB">Số liệu "Nam - Dot"</param>
        public void setStatusLabel(string strUser, string donvi, string dbname, string strSolieuDB)
        {
            // The background and title depend on the unit type. Type "2" swaps the product word in
            // the title, and the report year is put at the end, where the year handlers later
            // replace the last four characters.
            this.mainTitle2 = IFS2008_Util.CSupportMethod.convertTiengViet(m_strTenLHDV);
            if (m_strLHDV == "1")
            {
                this.BackgroundImage = Properties.Resources.Nen0704;
                string versionMessage = m_strVersion.Substring(0, m_strVersion.IndexOf("@"));
                this.Text = mainTitle1 + "2016" + mainTitle2 + " - " + frmParent.m_strNamBC;
              
            }
            else if (m_strLHDV == "2")
            {
                this.BackgroundImage = Properties.Resources.Nen2505_IMASTC;
                string versionMessage = m_strVersionIMASTC.Substring(0, m_strVersion.IndexOf("@"));
                this.Text = mainTitle1.Replace("IMAS","IMASTC") + "2016" + mainTitle2 + " - " + frmParent.m_strNamBC;
            }
            else if (m_strLHDV == "3")
            {
                this.BackgroundImage = Properties.Resources.Nen0704;
                string versionMessage = m_strVersion.Substring(0, m_strVersion.IndexOf("@"));
                this.Text = mainTitle1 + "2016" + mainTitle2 + " - " + frmParent.m_strNamBC;
            }
            else
            {
                this.BackgroundImage = Properties.Resources.Nen0704;
                string versionMessage = m_strVersion.Substring(0, m_strVersion.IndexOf("@"));
                this.Text = mainTitle1 + "2016" + mainTitle2 + " - " + frmParent.m_strNamBC;
            }
            // _tenDonvi keeps the unit name so StatusLabel2_MouseLeave can restore it.
            StatusLabel1.Text = "Người sử dụng : " + strUser;
            StatusLabel2.Text = _tenDonvi = donvi ?? "";
            StatusLabel4.Text = strSolieuDB;
            tbbtnLogout.Enabled = true;
            tbbtnLogin.Enabled = false;
            tbbtnConfig.Enabled = false;
            tscbbYear.Enabled = true;
            // m_arrNhomquyen must already hold the user's groups, filled by getArrNhomquyen. DEV
            // reveals the column-header and menu-manage buttons. DEV or Admin reveals the
            // report-list button.
            if (m_arrNhomquyen.Contains("DEV"))
            {
                tbbtnColHeader.Visible = true;
                sepaColHeader.Visible = true;
                tbbtnMenuManage.Visible = true;
                sepaMenuManage.Visible = true;
            }
            else
            {
                tbbtnColHeader.Visible = false;
                sepaColHeader.Visible = false;
                tbbtnMenuManage.Visible = false;
                sepaMenuManage.Visible = false;
            }
            if (m_arrNhomquyen.Contains("DEV") || m_arrNhomquyen.Contains("Admin"))
            {
                tbbtnDMBC.Visible = true;
                tsbSepa2.Visible = true;
            }
            else
            {
                tbbtnDMBC.Visible = false;
                tsbSepa2.Visible = false;
            }
        }

        public void setStrLHDV(string strMaDV)
        {
            // Reads the unit type code from DONVI through the system connection and stores it in
            // both frmMain and frmParent.
            IFS2008_DataAccess.CGetData getData = new IFS2008_DataAccess.CGetData(m_strConDBSYS);
            m_strLHDV = IFS2008_Controls.frmParent.m_strLHDV = getData.GetDataAsString("select \"MA_LHDV\" from \"DONVI\" where \"MA_DONVI\" = '" + escapeSql(strMaDV) + "'");

            try
            {
                ArrayList arrData = getData.GetRowAsArrayList("select \"GHI_CHU\", \"TEN_LHDV\" from \"DM_LHDV\" where \"MA_LHDV\" = '" + escapeSql(m_strLHDV) + "';");
                // The note and the name are taken only when the row has at least two values. The
                // note goes to frmLogin.
                if (arrData.Count > 1)
                {
                    frmLogin.m_strTenTM_theoLHDV = arrData[0].ToString();
                    m_strTenLHDV = arrData[1].ToString();
                }
            }
            catch (Exception ex)
            {
                IFS2008_DataAccess.CUpdateData updateData = new IFS2008_DataAccess.CUpdateData(m_strConDBSYS);
                // A missing GHI_CHU column upgrades DM_LHDV in place: it adds the column, removes
                // one row and rewrites names and notes for types 1, 2 and 5. The values are not
                // read again, so m_strTenLHDV stays as it was until the next call.
                if (ex.Message.Contains("column \"GHI_CHU\" does not exist"))
                {
                    string aSQLCommand = @"alter table ""DM_LHDV"" add column ""GHI_CHU"" varchar(100);
 delete from ""DM_LHDV"" where ""TEN_LHDV"" = 'Loại hình khác';
 update ""DM_LHDV"" set ""TEN_LHDV"" = 'HCSN - Theo QÐ số 19/2006/QÐ-BTC', ""GHI_CHU"" = 'QD19' where ""MA_LHDV"" = '1';
 update ""DM_LHDV"" set ""TEN_LHDV"" = 'HCSN - Theo QÐ số 2345/2007/QÐ-BTC', ""GHI_CHU"" = 'QD2345' where ""MA_LHDV"" = '2'; update ""DM_LHDV"" set ""TEN_LHDV"" = 'HCSN - Kế toán chủ đầu tư', ""GHI_CHU"" = 'QD214' where ""MA_LHDV"" = '5';";
                    updateData.UpdateBySql(aSQLCommand);
                }
            }
        }
        /// <summary>
        /// Xóa Tất cả các Menu trong Menustrip
        /// </summary>
        private void delMenuOnLogout()
        {
            // Clears every item on the menu strip, not just the drop-down items that LoadMenu
            // removes.
            this.mainMenu.Items.Clear();
        }
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // isExit is set before the exit call so the designer's Dispose override will dispose
            // the window.
            if (HandledClose)
            {
                isExit = true;
                this.trayContextMenu.Dispose();
                Application.Exit();

                try
                {
                    // Saves window positions and asks CUtil to clear report files with the "rpt"
                    // extension in the temp folder, using a cutoff one day back. Errors here are
                    // ignored.
                    CUtil.WriteLocationOfForm();
                    CUtil.EmptyFileInFolder(Path.GetTempPath(), false, null, "rpt", DateTime.Now.AddDays(-1));
                }
                catch { }
            }

            // Sets the flag back so the next close runs the full exit path again.
            HandledClose = true;
        }
        private void BackupDatabase(string strFilePath)
        {
            // Fills the backup helper's settings from m_strCon and starts pg_dump with a
            // custom-format archive (-F c) that includes large objects (-b), verbose output (-v)
            // and the file given by -f.
            try
            {

                backupDB = new BackupRestoreDB();

                backupDB.setConfig(m_strCon);
                backupDB.createFileConfig();
                string newFileName = createFileName(backupDB.strDatabaseName);
                strFilePath = Path.Combine(strFilePath, newFileName);
                string strParam = string.Format("-h {0} -p {1} -U {2} -F c -b -v -f \"{3}\" \"{4}\"", backupDB.strServer, backupDB.strPort, backupDB.strUser, strFilePath, backupDB.strDatabaseName);
                backupDB.createNewProcessCaller(this, backupDB.strPathPg_dump, strParam, true);


            }
            catch
            {
                booIsOk = false;
            }
        }


        #region Backup
        /// <summary>
        /// Left-pads a one-character number to two characters: "7" becomes "07", "12" is unchanged
        /// and "" becomes "0".
        /// </summary>
        private string addZero(string strInput)
        {
            string strResult = "";
            if (strInput.Length < 2)
            {
                strResult = "0" + strInput;
            }
            else
            {
                strResult = strInput;
            }
            return strResult;
        }
        /// <summary>
        /// Builds name__DDMMYYYY__HHMMSS.zip. For "acc" on day 3 of month 4 at 09:05:03, the result
        /// is acc__0304, then the four-digit year, then __090503.zip.
        /// </summary>
        private string createFileName(string DB_Name)
        {
            string strDbName = DB_Name;
            try
            {
                strDbName = strDbName + "__" + addZero(DateTime.Now.Day.ToString());
                strDbName = strDbName + addZero(DateTime.Now.Month.ToString());
                strDbName = strDbName + DateTime.Now.Year.ToString();
                strDbName = strDbName + "__" + addZero(DateTime.Now.Hour.ToString());
                strDbName = strDbName + addZero(DateTime.Now.Minute.ToString());
                strDbName = strDbName + addZero(DateTime.Now.Second.ToString());
                strDbName = strDbName + ".zip";
            }
            catch (Exception ex)
            {
            }
            return strDbName;
        }
        public void RunBackupDatabase()
        {
            // The dump runs on a worker thread while the modal wait dialog blocks the UI.
            // RunWorkerCompleted is raised back on the UI thread, where it closes the dialog.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(bw_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            dialogWating = new IFS2008_Controls.frmWaiting();
            dialogWating.Message = "Đang tạo dữ liệu dự phòng....";
            dialogWating.StartPosition = FormStartPosition.CenterParent;
            try
            {
                worker.RunWorkerAsync();
                dialogWating.ShowDialog();
            }
            catch (Exception ex) { }
        }
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // The dump is written under the application's base directory.
            string strFilePath = m_getdata.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\"='AUTO_BACKUP_FOLDER'");

            strFilePath = System.AppDomain.CurrentDomain.BaseDirectory;
            this.BackupDatabase(strFilePath);
        }
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.dialogWating.Close();
        }
        private void onDone(object sender, EventArgs e)
        {
        }
        private void SetPermissionBackupFolder()
        {
            // The folder query runs first on every platform. On Windows, an existing backup folder
            // gains a full-control rule for Everyone that files and subfolders inherit.
            // NoPropagateInherit limits that rule to the folder's immediate children. A folder
            // that does not exist is left as it is.
            string strFolder = m_getdata.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\"='AUTO_BACKUP_FOLDER'");
            // Mono has no access control lists on Linux: the folder keeps its own permissions.
            if (Environment.OSVersion.Platform == PlatformID.Unix) return;
            if (Directory.Exists(strFolder))
            {
                DirectoryInfo info = new DirectoryInfo(strFolder);
                DirectorySecurity sec = info.GetAccessControl();
                sec.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                info.SetAccessControl(sec);
            }
        }
        #endregion
        #region Sau khi backup 10 ngay se hoi xem co backup hay khong
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // This runs before the exit question, so it happens even if the user then cancels.
                this.SetPermissionBackupFolder();

                string strMsg = string.Empty;
                // An empty user ID means no one is signed in, so the question does not mention
                // logging out.
                if ("".Equals(m_strUserID))
                {
                    strMsg = "Có phải bạn muốn thoát khỏi chương trình ?";
                }
                else
                {
                    strMsg = "Có phải bạn muốn đăng xuất và thoát khỏi chương trình ?";
                }
                
                // Answering No cancels the close and leaves everything as it was.
                if (System.Windows.Forms.DialogResult.No == alert.showDialog(strMsg, alertStyle.Question))
                {
                    e.Cancel = true;
                }
                else
                {
                    //backup tu dong thay cho backupDB()
                    string user = string.Empty;
                    string typeBackup = string.Empty;
                    if (frmParent.m_htBienht.ContainsKey("AUTO_BACKUP_TYPE"))
                    {
                        typeBackup = frmParent.m_htBienht["AUTO_BACKUP_TYPE"].ToString();
                    }
                    if (frmParent.m_htBienht.ContainsKey("AUTO_BACKUP_USER"))
                    {
                        user = frmParent.m_htBienht["AUTO_BACKUP_USER"].ToString();
                    }
                    // The offer to back up happens at every exit only when AUTO_BACKUP_TYPE is "1"
                    // and the signed-in user name equals AUTO_BACKUP_USER. Otherwise the ten-day
                    // check in Autoexambackup decides.
                    if("1".Equals(typeBackup) && user.Equals(m_strUser))
                    {
                        DialogResult r = alert.showDialog("Bạn có muốn sao lưu dữ liệu không ?", alertStyle.Question);
                        if (r == System.Windows.Forms.DialogResult.Yes)
                        {
                            // frmClient is null unless startRemoteClient ran. The null call then
                            // throws into the catch below, which handles the exception without a
                            // message, and the close goes ahead.
                            frmClient.backup();                            
                            string pathServer = m_getdata.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\"='AUTO_BACKUP_FOLDER'");                            
                            if (pathServer.Length > 0)
                            {
                                alert.showDialog("Chương trình đã tự động backup dữ liệu vào thư mục:\n " + pathServer + "\n Bạn cần kiểm tra lại thư mục trên máy chủ,\n để đảm bảo dữ liệu đã được backup.", alertStyle.OK);
                            }
                            // FormClosed will skip its exit and cleanup work once for this close.
                            HandledClose = false;   
                        }
                    }
                    else
                    {
                        // Nếu không bật chế độ backup và backup theo người thì tiến hành backup theo 10 ngày
                        Autoexambackup();
                    }

                    // A signed-in user is logged out before the message loop ends, so the USERS
                    // row is released. ExitThread ends this thread's message loop.
                    if ("".Equals(m_strUserID))
                    {
                        isExit = true;
                        Application.ExitThread();
                        e.Cancel = false;
                    }
                    else
                    {
                        isExit = true;
                        this.Logout();
                        Application.ExitThread();
                        e.Cancel = false;
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessNotShowMessage(ex);
            }
        }
        // backup sau 10 ngay bang tay
        private void Autoexambackup()
        {

            // DATE_BACKUP_MIN holds the date of the last prompted backup as dd/MM/yyyy. A missing
            // value is created with today's date, so the first prompt comes ten days later.
            string strRegis = "";

            IFS2008_DataAccess.CUpdateData updateNgay = new IFS2008_DataAccess.CUpdateData(m_strCon);
            try
            {
                strRegis = m_getdata.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\"='DATE_BACKUP_MIN'");
            }
            catch (Exception)
            {
                strRegis = "";
            }
            if (strRegis.Length > 0)
            {
                // The parts are day, month and year in that order. int.Parse throws on a part that
                // is not a number, and the exception reaches FormClosing's catch.
                string[] arrdate = strRegis.Split('/');
                if (arrdate.Length >= 3)
                {
                    DateTime dtmLuu = new DateTime(int.Parse(arrdate[2]), int.Parse(arrdate[1]), int.Parse(arrdate[0]));
                    DateTime dtmNow = new DateTime(int.Parse(DateTime.Now.Year.ToString()), int.Parse(DateTime.Now.Month.ToString()), int.Parse(DateTime.Now.Day.ToString()));
                    // The prompt appears only when more than ten days have passed. If the saved
                    // date is day 1 of a month, on day 12 today minus 10 is day 2, which is later,
                    // so it prompts; on day 11 it is day 1, which is not later, so it does not.
                    if (dtmNow.AddDays(-10) > dtmLuu)
                    {
                        try
                        {
                            var r = alert.showDialog("Đã 10 ngày chưa backup dữ liệu, bạn có muốn sao lưu dữ liệu không ?", alertStyle.Question);
                            if (r == System.Windows.Forms.DialogResult.Yes)
                            {   
                                frmClient.backup();                                
                                this.boolIsFinish = false;
                                // Today's date is saved only when the user accepts the backup.
                                // Declining keeps the old date, so the question comes back at the
                                // next exit.
                                updateNgay.UpdateBySql("update \"BIEN_HT\" set \"GIA_TRI\"='" + string.Format("{0:dd/MM/yyyy}", dtmNow) + "' where \"TEN_BIEN\"='DATE_BACKUP_MIN'");
                                string pathServer = m_getdata.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\"='AUTO_BACKUP_FOLDER'");                                
                                if (pathServer.Length > 0)
                                {
                                    alert.showDialog("Chương trình đã tự động backup dữ liệu vào thư mục:\n " + pathServer + "\n Bạn cần kiểm tra lại thư mục trên máy chủ,\n để đảm bảo dữ liệu đã được backup.", alertStyle.OK);
                                }
                                HandledClose = false;   
                            }

                        }
                        catch (Exception es)
                        {
                            
                        }
                    }
                }

            }
            else
            {
                DateTime dtmNow = new DateTime(int.Parse(DateTime.Now.Year.ToString()), int.Parse(DateTime.Now.Month.ToString()), int.Parse(DateTime.Now.Day.ToString()));
                // Seeds the date instead of prompting, so a new database does not ask at its first
                // exit.
                updateNgay.InsertBySql("insert into \"BIEN_HT\"(\"TEN_BIEN\",\"GIA_TRI\") values('DATE_BACKUP_MIN','" + string.Format("{0:dd/MM/yyyy}", dtmNow) + "')");
                HandledClose = false;
            }

        }
        #endregion
        #endregion

        private void btnMenuManage_Click(object sender, EventArgs e)
        {
            // Opens the menu-management window unless one with the same Name is already open.
            frmMenuManage fm = new frmMenuManage();

            if (this.checkForm(fm) == false)
            {
                fm.MdiParent = this;
                fm.Show();
            }
        }

        /// <summary>
        /// Màn hình quản lý Heder DataGridview - Tiêu đề cột.
        /// </summary>
        private void ifS2008_Button1_Click(object sender, EventArgs e)
        {
            // Same single-window pattern as the toolbar's column-header button.
            frmHeaderDgrManage fm = new frmHeaderDgrManage();

            if (this.checkForm(fm) == false)
            {
                fm.MdiParent = this;
                fm.Show();
            }
        }

        /// <summary>
        /// Hàm mở màng hình chính - có các nút chức năng (thường dùng khi Logout ra)
        /// </summary>
        public void openVerticalMenu()
        {
            // Sizes the window to the main window's inner area: 15 pixels narrower, and the height
            // less the three bars and 40 pixels. A 520-pixel-high window with bars of 22, 24 and
            // 25 gives 409.
            frmVerticalMenu fm = new frmVerticalMenu();
            if (this.checkForm(fm) == false)
            {
                fm.MdiParent = this;
                fm.Size = new Size(this.Width - 15, (this.Height - this.statusBar.Height
                    - this.mainMenu.Height - this.mainToolbar.Height) - 40);
                fm.Show();
            }
        }

        private void tbbtnOpenMenuForm_Click(object sender, EventArgs e)
        {
            // Builds a new vertical menu each time, but it is shown only if none is open.
            fChildLeft = new frmVerticalMenu();
            if (this.checkForm(fChildLeft) == false)
            {
                fChildLeft.MdiParent = this;
                fChildLeft.Size = new Size(this.Width - 15, (this.Height - this.statusBar.Height
                    - this.mainMenu.Height - this.mainToolbar.Height) - 40);
                fChildLeft.Show();
            }
        }

        private void tbbtnLogin_Click(object sender, EventArgs e)
        {
            // A login window opens only if none is already a child.
            frmLogin fm = new frmLogin();

            if (this.checkForm(fm) == false)
            {
                fm.MdiParent = this;
                fm.Show();
            }
        }

        public void ShowForm()
        {
            // Repositions only children that derive from frmParent and are neither the vertical
            // menu nor the login window.
            Form[] lstChild = this.MdiChildren;

            int heightOwner = this.Bounds.Height;
            for (int i = 0; i < lstChild.Length; i++)
            {
                // Only forms other than the vertical menu and login are moved, and only once xmain
                // exceeds 10. Each is placed 10 pixels to the right of xmain. Plain forms (frmConfig,
                // frmDangKy, frmPrivateCommand ...) have no ShowLocation and stay where they are.
                if (lstChild[i].Name != "frmVerticalMenu" && lstChild[i].Name != "frmLogin" && frmMain.xmain > 10 && lstChild[i] is frmParent)
                {
                    ((frmParent)lstChild[i]).ShowLocation(new Point(frmMain.xmain + 10, lstChild[i].Location.Y));
                }
            }
        }

        private void tbbtnConfig_Click(object sender, EventArgs e)
        {
            // Goes through the reflection table, so frmConfig must be a public Form in a loaded
            // module.
            this.OpenFormByName("frmConfig");
        }

        private void tbbtnDMBC_Click(object sender, EventArgs e)
        {
            // The report-list window is opened through the report module's own opener, with this
            // window as the parameter.
            DynamicReport.frmDReport_Parent.OpenFormByName("frmDM_BAOCAO", this);
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // The maximum child size is the window less 15 pixels in width and 115 in height,
            // capped at the work-area width less 5. A 1400-pixel window on a 1366-pixel-wide
            // screen gives 1385, which is capped to 1361.
            Rectangle rScrean = Screen.PrimaryScreen.WorkingArea;
            frmParent.m_MaximunSized = new Size(this.Width - 15, this.Height - 115);
            if (frmParent.m_MaximunSized.Width >= rScrean.Width)
            {
                frmParent.m_MaximunSized.Width = rScrean.Width - 5;
            }
            // Maximized dialogs are placed 75 pixels below the top of the work area.
            frmParent.m_PointMaximunDialog = new Point(rScrean.X, rScrean.Y + 75);
            foreach (Form child in this.MdiChildren)
            {
                try
                {
                    // A child that is not a frmParent gives null here, and its
                    // NullReferenceException is swallowed, so it is skipped.
                    frmParent frmTemp = child as frmParent;
                    // Only children marked as maximized are resized, and only when they have a
                    // parent control or are not showing a preview.
                    if (frmTemp.Parent != null || frmTemp.IsShowPreview == false)
                    {
                        if (frmTemp.booIsMaximized == true)
                        {
                            frmTemp.Size = frmParent.m_MaximunSized;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void tbbtnLogout_Click(object sender, EventArgs e)
        {
            // Asks for confirmation through LogoutProcess before logging out.
            LogoutProcess();
        }

        private void tbbtnColHeader_Click(object sender, EventArgs e)
        {
            // Single-instance window for editing grid column headers.
            frmHeaderDgrManage fm = new frmHeaderDgrManage();

            if (this.checkForm(fm) == false)
            {
                fm.MdiParent = this;
                fm.Show();
            }
        }

        private void tbbtnMenuManage_Click(object sender, EventArgs e)
        {
            // Opened by reflection, unlike btnMenuManage_Click, which creates the window directly.
            this.OpenFormByName("frmMenuManage");
        }

        private void tscbbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the month and year first, then publishes them to frmParent. The title's
            // trailing year is replaced only when the year changed.
            WriteXML(tscbbMonth.Text, tscbbYear.Text);
            string strTitleTemp = frmParent.m_strNamBC;
            frmParent.m_strNamBC = tscbbYear.Text;
            frmParent.m_strThangBC = tscbbMonth.Text;
            if (strTitleTemp != frmParent.m_strNamBC)
            {
                this.Text = this.Text.Substring(0, this.Text.Length - 4) + frmParent.m_strNamBC;
            }
        }

        private void tscbbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same save and publish steps as the year handler, but without touching the title.
            WriteXML(tscbbMonth.Text, tscbbYear.Text);
            frmParent.m_strNamBC = tscbbYear.Text;
            frmParent.m_strThangBC = tscbbMonth.Text;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Each key name is parsed with KeysConverter and compared with the pressed
            // combination. The base handler still runs afterwards, so these keys keep their normal
            // handling.
            KeysConverter kc = new KeysConverter();

            try
            {
                // Bat cua so Private Command
                if (keyData == (Keys)kc.ConvertFromString("Ctrl+Shift+Alt+F12"))
                {
                    // The hidden command window gets this main window as its parameter, so it
                    // opens as an MDI child whose Tag is this window.
                    this.OpenFormByName("frmPrivateCommand", this);
                }

                // Bat HELP file
                if (keyData == (Keys)kc.ConvertFromString("F1"))
                {
                    // With no active child, help opens at its default topic. Otherwise getHelpPath
                    // maps the child's Name to a topic.
                    if (this.ActiveMdiChild == null)
                    {
                        Help.ShowHelp(this, "Help IMAS 8.CHM", HelpNavigator.Topic);
                    }
                    else
                    {
                        string url = "";
                        url = CSupportMethod.getHelpPath(this.ActiveMdiChild.Name);
                        Help.ShowHelp(this, "Help IMAS 8.CHM", HelpNavigator.Topic, url);
                    }
                }

                // Pause: hiển thị tên Database
                if (keyData == (Keys)kc.ConvertFromString("Pause"))
                {
                    // Pause changes the label only while the pointer is over it. Moving the
                    // pointer away restores the unit name.
                    if (this._isStatusLabel2_MouseEnter)
                    {
                        getDBName();
                    }
                }
                return base.ProcessDialogKey(keyData);
            }
            catch (Exception ex)
            {
                // Any error from the checks above, such as a database name that cannot be parsed,
                // reports the key as unhandled.
                return false;
            }
        }

        private void saveDB_Info()
        {
            // Runs only for a local database. After a test connection, it writes each unit's
            // database oid and unit name to dbInfo.xml, joining DONVI and DM_DB to pg_database by
            // database name. Errors are ignored.
            if (CSupportMethod.IsLocalIpAddress(m_arrstrCon[0]))
            {
                try
                {
                    NpgsqlConnection conn = new NpgsqlConnection(m_strConDBSYS);
                    conn.Open();
                    conn.Close();
                    IFS2008_DataAccess.CGetData getData = new IFS2008_DataAccess.CGetData(m_strConDBSYS);
                    string sql = @"select ""oid"" as ""TEN_DB"",""TEN_DONVI"" from (select ""DM_DB"".""TEN_DB"",""TEN_DONVI"" from ""DONVI"",""DM_DB""where  ""DONVI"".""MA_DB"" = ""DM_DB"".""MA_DB"") as DB,""pg_database""where ""TEN_DB"" = ""datname""";
                    DataTable dt = getData.GetDataTableBySql(sql);
                    DataSet dsnew = new DataSet();
                    dsnew.Tables.Add(dt);
                    dsnew.WriteXml(m_strXMLPath + "dbInfo.xml");
                }
                catch { }
            }
        }

        private void WriteXML(string Month, string Year)
        {
            // Keeps one User element under Root with Thang and Nam attributes. loadDataForCbbUser
            // reads them back as columns. A missing file is created, and errors other than a
            // missing file leave the file unchanged.
            string strPath = m_strXMLPath + "defaultUser.xml";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;

                try
                {
                    bool check = false;
                    doc.Load(strPath);

                    for (int g = 0; g < doc.DocumentElement.ChildNodes.Count; g++)
                    {
                        if (doc.DocumentElement.ChildNodes[g].Name == "User")
                        {
                            check = true;
                        }
                    }

                    // With no User element yet, one is appended and saved, so the replacement step
                    // below always finds one.
                    if (check == false)
                    {
                        doc.Load(strPath);

                        XmlNode root = doc.DocumentElement;

                        XmlElement eleNode = doc.CreateElement("User");
                        root.AppendChild(eleNode);
                        eleNode.SetAttribute("Thang", Month);
                        eleNode.SetAttribute("Nam", Year);

                        doc.Save(strPath);
                    }

                    DataSet ds = new DataSet();
                    ds.ReadXml(strPath);

                    DataRow[] arrUserRow = ds.Tables["User"].Select();
                    try
                    {
                        doc.Load(strPath);

                        XmlNode root = doc.DocumentElement;
                        for (int index = 0; index < doc.DocumentElement.ChildNodes.Count; index++)
                        {
                            if (doc.DocumentElement.ChildNodes[index].Name == "User")
                            {
                                currentNode = doc.DocumentElement.ChildNodes[index];
                            }
                        }

                        // The new element is appended and then passed to ReplaceChild.
                        // ReplaceChild first removes a node that is already in the tree, so the
                        // file ends up with the same number of User elements, the last one now
                        // holding the new values.
                        XmlElement eleNode = doc.CreateElement("User");
                        root.AppendChild(eleNode);
                        eleNode.SetAttribute("Thang", Month);
                        eleNode.SetAttribute("Nam", Year);
                       
                        doc.DocumentElement.ReplaceChild(eleNode, currentNode);
                        doc.Save(strPath);

                    }
                    catch (Exception ex) { }                  
                }
                catch (FileNotFoundException e1)
                {

                    // Only a missing file is handled here. It is created with a declaration and an
                    // empty Root, then given one User element.
                    XmlTextWriter writer = new XmlTextWriter(strPath, System.Text.Encoding.UTF8);
                    writer.Formatting = System.Xml.Formatting.Indented;
                    writer.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                    writer.WriteStartElement("Root");
                    writer.Close();

                    doc.Load(strPath);

                    XmlNode root = doc.DocumentElement;

                    XmlElement eleNode = doc.CreateElement("User");
                    root.AppendChild(eleNode);
                    eleNode.SetAttribute("Thang", Month);
                    eleNode.SetAttribute("Nam", Year);

                    doc.Save(strPath);

                }
            }
            catch (Exception ex)
            {

            }
  
        }
        public void startRemoteClient(string dbName)
        {
            // reloadBIEN_HT is passed to the client as a callback and is also called once before
            // Show, because it sets the client's permission flags.
            this.frmClient = new Client.ClientForm();
            this.frmClient.reloadData_ = new Client.reloadData(reloadBIEN_HT);
            this.frmClient.strBDName = dbName;
            reloadBIEN_HT();
            this.frmClient.WindowState = FormWindowState.Minimized;
            this.frmClient.Show();
            // The client opens minimized, and Activate brings the main window back to the front.
            this.Activate();

        }
        public void reloadBIEN_HT()
        {
            // The flags are read from the current BIEN_HT table before getBIEN_HT reloads it, so
            // they reflect the previous load.
            string userBackup = "";
            if (IFS2008_Controls.frmParent.m_htBienht.ContainsKey("AUTO_BACKUP_USER"))
            {
                userBackup = IFS2008_Controls.frmParent.m_htBienht["AUTO_BACKUP_USER"].ToString();
            }
            if (IFS2008_Controls.frmParent.m_htBienht.ContainsKey("AUTO_BACKUP_SAVEFILE_ONSERVER"))
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case. Any other text
                // throws.
                this.frmClient.booIsAllowDelFile = Convert.ToBoolean(IFS2008_Controls.frmParent.m_htBienht["AUTO_BACKUP_SAVEFILE_ONSERVER"].ToString());
            }
            // Only the configured backup user may fetch backup files and cancel the warning
            // window.
            if (m_strUser.Equals(userBackup))
            {
                this.frmClient.booIsAllowGetFile = true;
                Client.FrmWarning.booIsAllowCancel = true;
            }
            else
            {
                this.frmClient.booIsAllowGetFile = false;
                Client.FrmWarning.booIsAllowCancel = false;
            }
            BRISANEX.frmMain.getBIEN_HT(this.m_getdata, IFS2008_Controls.frmParent.m_htBienht);
        }

        private void trayStatusService_Click(object sender, EventArgs e)
        {
            // The service window is offered only while no one is signed in.
            if (!m_strUser.Trim().Equals(""))
            {
                alert.showDialog(" Phải đăng xuất mới dùng chức năng này ", alertStyle.Information);
                return;
            }
            if (frmService.isformShow == false)
            {
                this.frmSV = new frmService();
                this.frmSV.loadStatusService_ = new frmService.loadStatusService(this.loadStausService);
                this.frmSV.StartPosition = FormStartPosition.CenterScreen;
                this.frmSV.Show();
            }
            else
            {
                this.frmSV.Activate();
            }
        }

        private void trayMaintainDB_Click(object sender, EventArgs e)
        {
            // isformShow is static, so it records whether a copy of the maintenance window is open
            // even though this field holds only the last instance.
            if (frmMaintain.isformShow == false)
            {
                this.frmMaintain = new frmMaintain();
                this.frmMaintain.StartPosition = FormStartPosition.CenterScreen;
                this.frmMaintain.Show();
            }
            else
            {
                this.frmMaintain.Activate();
                this.frmMaintain.Show();
            }
        }

        private void trayExitApp_Click(object sender, EventArgs e)
        {
            // Application.Exit still raises FormClosing on open forms, so the exit question and
            // the backup prompt still run. The tray icon goes first: left to its finalizer, it
            // would touch the display after the message loop is gone.
            this.trayContextMenu.Dispose();
            this.notifyIcon.Dispose();
            Application.Exit();
        }

        private void loadStausService(string strStatus, string type)
        {
            // The type is matched with Contains. "Stopped" and "Running" pick their icons, and
            // anything else, such as "UnKnow", shows the question icon.
            this.trayStatusService.Text = strStatus;            
            if (type.Contains("Stopped")) 
            {
                this.trayStatusService.Image = Properties.Resources.stop;
            }
            else if (type.Contains("Running"))
            {
                this.trayStatusService.Image = Properties.Resources.showteam;
            }
            else
            {
                this.trayStatusService.Image = Properties.Resources.Question;
            }
        }

        private void notifyIcon_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click opens the tray menu.
            if (e.Button == MouseButtons.Right)
                trayContextMenu.Show();
        }

        private void initStatusService()
        {
            // Builds a localhost copy of m_strCon that uses the port from the local database's
            // postgresql.conf, then tries to open it and shows running or stopped. The first
            // segment of the split must be the server and the fifth the port.
            int index = 0;
            string strCon = frmMain.m_strCon;
            string strServer = "";
            string strPort = "";
            string strIp = strCon.Split(new char[] { ';' })[0];

            string strParam = strCon.Split(new char[] { ';' })[4];

            strCon = strCon.Replace(strIp, "Server=localhost");
            // The install folder is read from the registry value "Parth". If postgresql.conf is
            // not under it, the status becomes unknown.
            string parth = CSupportMethod.ReadRegistryKey("LM", "SOFTWARE\\IMAS2009", "Parth");
            if (File.Exists(parth + @"\DB_IMAS2009\data\postgresql.conf"))
            {
                try
                {
                    StreamReader readFile = new StreamReader(parth + @"\DB_IMAS2009\data\postgresql.conf");                   
                    // Read consumes the first character of each line before ReadLine takes the
                    // rest, which is why the search is for "ort = ". The line "port = 5432" is
                    // read as "ort = 5432", and Substring(6, 4) gives "5432". Lines up to the 57th
                    // are skipped.
                    while (readFile.Read() != -1)
                    {                       
                        index++;
                        string lineText = readFile.ReadLine();

                        if (index > 57 && lineText.IndexOf("ort = ") != -1)
                        {
                            strPort = lineText.Substring(6, 4);
                            index = 0;
                            break;                            
                        }
                    }
                    readFile.Close();

                    // If parsing fails, the empty catch keeps the original port in the string.
                    strCon = strCon.Replace(strParam, "Port=" + strPort);
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                loadStausService("Service không tồn tại", "UnKnow");
                return;
            }                     
            NpgsqlConnection conn = new NpgsqlConnection(strCon);
            try
            {
                // A successful open shows the service as running. Any failure shows it as stopped.
                conn.Open();
                loadStausService("Service đang chạy", "Running");
            }

            catch
            {
                loadStausService("Service đang dừng", "Stopped");
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        private void trayGetFolderBase_Click(object sender, EventArgs e)
        {
            // Same single-window pattern as the other tray items.
            if (frmGetFolderDataRoot.isformShow == false)
            {
                this.frmGetFolderDataRoot_ = new frmGetFolderDataRoot();
                this.frmGetFolderDataRoot_.StartPosition = FormStartPosition.CenterScreen;
                this.frmGetFolderDataRoot_.Show();
            }
            else
            {
                this.frmGetFolderDataRoot_.Activate();
                this.frmGetFolderDataRoot_.Show();
            }
        }

        // Hết hạn bảo trì
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Shows the maintenance-expired notice every time the timer fires. The designer sets
            // the interval to 300000 ms, which is five minutes.
            alert.showDialog("Bản quyền của đơn vị đã hết hạn bảo trì.\n Để gia hạn mời đơn vị liên hệ về số 000.0000.0000.\n Xin cảm ơn!", alertStyle.Information);
        }
    }
}
