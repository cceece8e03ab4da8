// Stand-in for the remote backup client: a small window whose backup() hands the current database on to pg_dump.
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_DataAccess;
using Npgsql;

namespace Client
{
    public delegate void reloadData();

    /// <summary>
    /// Runs beside the main window (minimized). backup() dumps the session's database (frmParent.m_strCon)
    /// with pg_dump into the folder of the setting AUTO_BACKUP_FOLDER (BIEN_HT).
    /// Closing it by hand only minimizes it, until removeEvents().
    /// </summary>
    public class ClientForm : Form
    {
        /// <summary>Reloads the program's settings (the main window's reloadBIEN_HT).</summary>
        public reloadData reloadData_;
        public string strBDName = "";
        public bool booIsAllowDelFile = false;
        public bool booIsAllowGetFile = false;

        private Label lblInfo = new Label();
        private Button btnBackup = new Button();

        public ClientForm()
        {
            this.Name = "ClientForm";
            this.Text = "Sao lưu dữ liệu";
            this.Size = new Size(460, 200);
            // Where no window manager minimizes it, it stays in the screen's corner, off the main window's bars.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - this.Width, Screen.PrimaryScreen.WorkingArea.Bottom - this.Height);
            lblInfo.Dock = DockStyle.Fill;
            btnBackup.Text = "Sao lưu ngay";
            btnBackup.Dock = DockStyle.Bottom;
            btnBackup.Click += new EventHandler(btnBackup_Click);
            this.Controls.Add(lblInfo);
            this.Controls.Add(btnBackup);
            this.FormClosing += new FormClosingEventHandler(ClientForm_FormClosing);
            this.Load += delegate { HienThi(); };
        }

        private void ClientForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            backup();
        }

        /// <summary>Drops the handlers, so that Close closes the window.</summary>
        public void removeEvents()
        {
            this.FormClosing -= new FormClosingEventHandler(ClientForm_FormClosing);
            btnBackup.Click -= new EventHandler(btnBackup_Click);
            reloadData_ = null;
        }

        /// <summary>Has the program reload its settings, then shows the backup settings again.</summary>
        public void reloadInfo()
        {
            if (reloadData_ != null) reloadData_();
            HienThi();
        }

        private void HienThi()
        {
            lblInfo.Text = "Cơ sở dữ liệu: " + TenCSDL() + "\nThư mục sao lưu: " + ThuMucSaoLuu()
                + "\nĐược lấy tệp: " + (booIsAllowGetFile ? "có" : "không") + "\nĐược xóa tệp: " + (booIsAllowDelFile ? "có" : "không");
        }

        /// <summary>Dumps the database into AUTO_BACKUP_FOLDER as "<database>_<date time>.backup" (pg_dump, custom format).</summary>
        public void backup()
        {
            string thuMuc = ThuMucSaoLuu();
            if (thuMuc == "") return;
            try
            {
                NpgsqlConnectionStringBuilder con = new NpgsqlConnectionStringBuilder(frmParent.m_strCon);
                if (Path.DirectorySeparatorChar == '/') thuMuc = thuMuc.Replace('\\', '/');
                Directory.CreateDirectory(thuMuc);
                string tep = Path.Combine(thuMuc, TenCSDL() + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".backup");
                ProcessStartInfo info = new ProcessStartInfo("pg_dump", "--host=\"" + con.Host + "\" --port=" + con.Port
                    + " --username=\"" + con.Username + "\" --no-password --format=custom --file=\"" + tep + "\" \"" + TenCSDL() + "\"");
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                info.RedirectStandardError = true;
                info.EnvironmentVariables["PGPASSWORD"] = con.Password ?? "";
                using (Process p = Process.Start(info))
                {
                    string loi = p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    if (p.ExitCode != 0) new FrmWarning("Sao lưu không thành công:\n" + loi).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                new FrmWarning("Sao lưu không thành công:\n" + ex.Message).ShowDialog();
            }
        }

        private string TenCSDL()
        {
            if (strBDName != null && strBDName.Trim() != "") return strBDName.Trim();
            return new NpgsqlConnectionStringBuilder(frmParent.m_strCon).Database;
        }

        /// <summary>The setting AUTO_BACKUP_FOLDER of BIEN_HT; "" when it is not set or cannot be read.</summary>
        private static string ThuMucSaoLuu()
        {
            try
            {
                DataTable tb = new CGetData(frmParent.m_strCon).GetDataTableBySql("SELECT \"TEN_BIEN\", \"GIA_TRI\" FROM \"BIEN_HT\"");
                foreach (DataRow r in tb.Rows)
                    if (r["TEN_BIEN"].ToString() == "AUTO_BACKUP_FOLDER") return r["GIA_TRI"].ToString().Trim();
            }
            catch (Exception)
            {
            }
            return "";
        }
    }

    /// <summary>The client's warning window; it may be cancelled only when booIsAllowCancel (the backup user).</summary>
    public class FrmWarning : Form
    {
        public static bool booIsAllowCancel = false;

        public FrmWarning(string strMessage)
        {
            this.Text = "Cảnh báo";
            this.Size = new Size(420, 200);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = booIsAllowCancel;
            Label lbl = new Label();
            lbl.Text = strMessage;
            lbl.Dock = DockStyle.Fill;
            Button btnOK = new Button();
            btnOK.Text = "Đồng ý";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.DialogResult = DialogResult.OK;
            this.Controls.Add(lbl);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
            if (booIsAllowCancel)
            {
                Button btnCancel = new Button();
                btnCancel.Text = "Bỏ qua";
                btnCancel.Dock = DockStyle.Bottom;
                btnCancel.DialogResult = DialogResult.Cancel;
                this.Controls.Add(btnCancel);
                this.CancelButton = btnCancel;
            }
        }
    }
}
