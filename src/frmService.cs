/*
 * Reports whether a local PostgreSQL server accepts a connection. It checks once when the dialog
 * loads and again on each click of the check button. checkStatusService builds the test connection
 * from frmMain's saved connection settings and the port read from postgresql.conf. showStatus sets
 * the label text and icon and forwards both to loadStatusService_ when a handler is attached. The
 * static isformShow flag is true from load until closing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Npgsql;
using IFS2008_Util;

namespace BRISANEX
{
    /// <summary>
    /// Cửa sổ trạng thái Service của Database (mở từ khay hệ thống trước khi đăng nhập).
    /// The status is found as frmMain.initStatusService finds it: the local server answers or not.
    /// It is shown here and handed back to frmMain through loadStatusService_.
    /// </summary>
    public class frmService : Form
    {
        public static bool isformShow = false;
        public delegate void loadStatusService(string status, string type);
        /// <summary>
        /// Optional callback that showStatus invokes after every status change, passing the label
        /// text and one of the types UnKnow, Running or Stopped.
        /// </summary>
        public loadStatusService loadStatusService_;

        private Label lblStatus;
        private Button btnCheck;
        private Button btnExit;

        public frmService()
        {
            InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(frmService_FormClosing);
        }

        private void InitializeComponent()
        {
            this.lblStatus = new Label();
            this.btnCheck = new Button();
            this.btnExit = new Button();
            this.SuspendLayout();
            this.lblStatus.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.lblStatus.Location = new Point(12, 12);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(296, 40);
            this.btnCheck.Location = new Point(72, 64);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new Size(85, 25);
            this.btnCheck.Text = "Kiểm tra";
            this.btnCheck.Click += new EventHandler(btnCheck_Click);
            this.btnExit.Location = new Point(163, 64);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(85, 25);
            this.btnExit.Text = "Đóng";
            this.btnExit.Click += new EventHandler(btnExit_Click);
            this.ClientSize = new Size(320, 100);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmService";
            this.ShowInTaskbar = false;
            this.Text = "Service Database";
            this.Load += new EventHandler(frmService_Load);
            this.ResumeLayout(false);
        }

        private void frmService_Load(object sender, EventArgs e)
        {
            isformShow = true;
            this.BackColor = Color.FromArgb(255, 216, 228, 248);
            checkStatusService();
        }

        private void frmService_FormClosing(object sender, FormClosingEventArgs e)
        {
            isformShow = false;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            checkStatusService();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The rule of frmMain.initStatusService: without a saved connection or the local data
        /// folder's postgresql.conf there is no service to ask; otherwise an open of the saved
        /// connection on localhost, at the port of postgresql.conf, is the test for "running".
        /// </summary>
        private void checkStatusService()
        {
            string strConf = CSupportMethod.ReadRegistryKey("LM", "SOFTWARE\\IMAS2009", "Parth") + @"\DB_IMAS2009\data\postgresql.conf";
            // If either check fails, the status is UnKnow and the method returns before any
            // connection is attempted.
            if (frmMain.m_strCon.Trim().Equals("") || !File.Exists(strConf))
            {
                showStatus("Service không tồn tại", "UnKnow");
                return;
            }
            // Cloned so that overwriting the host (index 0) and port (index 4) leaves frmMain's
            // shared array unchanged.
            string[] arrCon = (string[])frmMain.m_arrstrCon.Clone();
            arrCon[0] = "localhost";
            // Takes the digits from a line starting exactly with "port = "; for example, "port =
            // 5433" yields "5433", while "#port = 5432" does not match.
            arrCon[4] = Regex.Match(File.ReadAllText(strConf), @"^port = (\d+)", RegexOptions.Multiline).Groups[1].Value;
            NpgsqlConnection conn = new NpgsqlConnection(CSupportMethod.createConnectionString(arrCon));
            try
            {
                conn.Open();
                showStatus("Service đang chạy", "Running");
            }
            catch
            {
                // Any failure to open, whatever its cause, is reported as Stopped.
                showStatus("Service đang dừng", "Stopped");
            }
            finally
            {
                conn.Close();
            }
        }

        private void showStatus(string strStatus, string type)
        {
            this.lblStatus.Text = strStatus;
            // Uses Contains rather than equality to pick the icon, so UnKnow and any other type
            // gets the question icon.
            if (type.Contains("Stopped"))
            {
                this.lblStatus.Image = Properties.Resources.stop;
            }
            else if (type.Contains("Running"))
            {
                this.lblStatus.Image = Properties.Resources.showteam;
            }
            else
            {
                this.lblStatus.Image = Properties.Resources.Question;
            }
            if (loadStatusService_ != null)
            {
                loadStatusService_(strStatus, type);
            }
        }
    }
}
