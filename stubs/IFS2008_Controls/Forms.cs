// Stand-in for the maker's IFS2008_Controls library (see README): the base form, the wait window and shared types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IFS2008_DataAccess;

namespace IFS2008_Controls
{
    /// <summary>
    /// Base form of the program's forms: the session values that frmLogin / frmMain set after login,
    /// and the data access objects on the unit database.
    /// </summary>
    public class frmParent : Form
    {
        public static string m_strCon = "";
        public static string m_strConDBSYS = "";
        public static string pathIcon = "";
        public static string m_strXMLPath = "";
        public static string m_strBaobieuPath = "";
        public static string m_strUser = "";
        public static string m_strUserID = "";
        public static string m_strLanguage = "vi";
        public static string m_strMaDV = "";
        public static string m_strLHDV = "";
        public static string m_strMaDVthanhvien = "";
        public static string m_strNamBC = "";
        public static string m_strThangBC = "";
        public static string m_strSepaNumber = "";
        public static string m_strDecimal = "";
        public static DataTable m_dtQuyen = new DataTable();
        public static DataTable m_dtHeaderDgr = new DataTable();
        public static Hashtable m_htHeaderDgr_vi = new Hashtable();
        public static Hashtable m_htHeaderDgr_en = new Hashtable();
        public static Dictionary<string, string> m_dictFormTitle_vi = new Dictionary<string, string>();
        public static Dictionary<string, string> m_dictFormTitle_en = new Dictionary<string, string>();
        public static Hashtable m_htConvertTiengViet = new Hashtable();
        public static Hashtable m_htBienht = new Hashtable();
        public static Hashtable m_htAllForms = new Hashtable();
        public static ArrayList m_arrNhomquyen = new ArrayList();
        public static MenuStrip mainMenu;
        public static eunmRegState eRegState = eunmRegState.None;
        public static bool isOKMenuBackup = true;
        public static bool isValidBackup = true;
        public static int xmain, IRectangWith, m_heightChildForm, iSizeChanger;
        public static Rectangle m_recPanel2OfVM;
        public static Size m_MaximunSized;
        public static Point m_PointMaximunDialog;

        public CGetData m_getData;
        public CUpdateData m_updateData;
        public bool booIsMaximized;
        public bool IsShowPreview;

        public frmParent()
        {
            m_getData = new CGetData(m_strCon);
            m_updateData = new CUpdateData(m_strCon);
        }

        public void ShowLocation(Point point)
        {
            this.Location = point;
        }

        /// <summary>An MDI child is listed under the main menu's WINDOW item, named as the form, while it is open.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ToolStripMenuItem window = mainMenu != null && MdiParent != null ? mainMenu.Items["WINDOW"] as ToolStripMenuItem : null;
            if (window != null && !window.DropDownItems.ContainsKey(Name))
            {
                window.DropDownItems.Add(new ToolStripMenuItem(Text, null, delegate { Activate(); }, Name));
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            ToolStripMenuItem window = mainMenu != null ? mainMenu.Items["WINDOW"] as ToolStripMenuItem : null;
            if (window != null && MdiParent != null)
            {
                window.DropDownItems.RemoveByKey(Name);
            }
            base.OnFormClosed(e);
        }
    }

    /// <summary>Modal wait window: the caller shows it while a worker runs and disposes it when done.</summary>
    public class frmWaiting : Form
    {
        private Label lblMessage = new Label();

        public frmWaiting()
        {
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(340, 80);
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.lblMessage);
        }

        public string Message
        {
            get { return this.lblMessage.Text; }
            set { this.lblMessage.Text = value; }
        }

        /// <summary>
        /// The callers end the wait by disposing the dialog while it is shown: that closes it, so
        /// that its modal run ends and gives the other windows back (Mono's modal run waits on,
        /// the other windows disabled, when the shown dialog's window is destroyed).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && Visible)
            {
                Close();
                return;
            }
            base.Dispose(disposing);
        }
    }

    public enum eunmRegState { None, noRegister, testedMode, registed, Demo, IsValidSerial }
    public enum TypeTextBox { Decimal, Double, ReadOnly }
    public enum OverDecimal { max_12_4, ApterThirtyTwo }
    public enum NumofGroup { Three, Group3 }
    public enum ApterDecimal { Zero, Apter2 }
    public delegate void CheckOnkeyTabSender(object Sender, Keys keyData);

    public class Delegates
    {
        public delegate void changeIndexHandle(object sender, EventArgs e);
    }

    /// <summary>Licence-file reader: a stand-in that always refuses (no unit is read from any file).</summary>
    public static class UnitReaderInstance
    {
        public static string strFileName = "";

        public static string GetUnitIdNumber(string strPath)
        {
            return "";
        }
    }
}
