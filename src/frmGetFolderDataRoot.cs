/*
 * Copies the PostgreSQL data files of one chosen database into a temporary IMAS_backDB folder and
 * packs that folder into a .rar archive with WinRAR. On load, loadDonvi fills the unit list from
 * the server or, if that fails, from XML\dbInfo.xml, and records which source it used in
 * isDisconnected. btnFolder picks the target path; btnXuly stores the selected TEN_DB in strMADB
 * and starts CopyData on a worker thread. CopyData gathers the files and runs WinRAR through
 * runCMD, whose Completed or Cancelled handler checks for the archive, deletes the temporary
 * folder and ends the worker thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Npgsql;
using IFS2008_Controls;
using IFS2008_DataAccess;
using IFS2008_Util;
using Microsoft.Win32;
using System.Threading;

namespace BRISANEX
{
    public partial class frmGetFolderDataRoot : frmParent
    {
        /// <summary>
        /// Set true in Load and false in FormClosing, so other code can tell whether this form is
        /// open.
        /// </summary>
        public static bool isformShow;
        /// <summary>
        /// Kept so the ProcessCaller handlers can abort the copy thread once WinRAR ends.
        /// </summary>
        Thread tExcuteCop;
        /// <summary>
        /// Kept as a field because file_FileOk reads FileName from this same dialog.
        /// </summary>
        SaveFileDialog fileCopy;
        /// <summary>
        /// Stays true when the server query in loadDonvi succeeds; the XML fallback sets it false,
        /// which makes CopyData take the folder name from strMADB instead of querying pg_database.
        /// </summary>
        private bool isDisconnected=true;
        /// <summary>
        /// Written on the UI thread in btnXuly_Click before the worker starts, then read by
        /// CopyData.
        /// </summary>
        private string strMADB = "";
        public frmGetFolderDataRoot()
        {
            InitializeComponent();
            // The path box is read-only, so the save dialog in btnFolder_Click is the only way to
            // fill it.
            txtPathFile.ReadOnly = true;
            this.FormClosing += new FormClosingEventHandler(frmGetFolderDataRoot_FormClosing);
        }

        private void frmGetFolderDataRoot_FormClosing(object sender, FormClosingEventArgs e)
        {
            isformShow = false;
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
                this.Close();
        }

        private void frmGetFolderDataRoot_Load(object sender, EventArgs e)
        {
            isformShow = true;
            this.ShowInTaskbar = false;
            loadDonvi();
        }
        /// <summary>
        /// Binds the combo to rows with TEN_DB and TEN_DONVI columns. The XML fallback table needs
        /// those same column names, because ValueMember and DisplayMember are set after either
        /// branch.
        /// </summary>
        private void loadDonvi()
        {
            try
            {
                // Create the PostgreSQL Connection to the database server.
                NpgsqlConnection pgSvrConn = new NpgsqlConnection(frmMain.m_strConDBSYS);
                // Opening and closing the connection only tests reachability; any failure jumps to
                // the XML fallback.
                pgSvrConn.Open();
                pgSvrConn.Close();
                CGetData clsgetdt = new CGetData(frmMain.m_strConDBSYS);
                DataTable dt = clsgetdt.GetDataTableBySql("select \"DM_DB\".\"TEN_DB\",\"TEN_DONVI\" from \"DONVI\",\"DM_DB\" where  \"DONVI\".\"MA_DB\" = \"DM_DB\".\"MA_DB\"");
                cbbDONVI__TEN_DONVI.DataSource = dt;
            }
            catch (Exception)
            {
                // Without the XML file the method returns before the members are set, leaving the
                // list unbound.
                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\XML\dbInfo.xml"))
                {
                    alert.showDialog("Không tồn tại file cấu hình tên DB", alertStyle.warning);
                    return;
                }
                isDisconnected = false;
                DataSet ds = new DataSet();
                ds.ReadXml(AppDomain.CurrentDomain.BaseDirectory + @"\XML\dbInfo.xml");
                cbbDONVI__TEN_DONVI.DataSource = ds.Tables[0];
            }
            cbbDONVI__TEN_DONVI.ValueMember = "TEN_DB";
            cbbDONVI__TEN_DONVI.DisplayMember = "TEN_DONVI";
            if (cbbDONVI__TEN_DONVI.Items.Count > 0)
            {
                cbbDONVI__TEN_DONVI.SelectedIndex = 0;
            }
        }
        private void btnXuly_Click(object sender, EventArgs e)
        {
            if (txtPathFile.Text.Equals(""))
            {
                alert.showDialog("Nhập lại đường dẫn file", alertStyle.success);
                return;
            }
            // Needs a selected item; SelectedValue is the TEN_DB column of the chosen row.
            strMADB = cbbDONVI__TEN_DONVI.SelectedValue.ToString();
            pgStatus.Visible = true;
            lblStatus.Visible = true;
            tExcuteCop = new Thread(new ThreadStart(CopyData));
            tExcuteCop.Start();
        }
        private void CopyData()
        {
            // Removes a folder left by an earlier run so its files don't end up in the new
            // archive.
            if (Directory.Exists(Path.GetTempPath() + @"\IMAS_backDB"))
            {
                Directory.Delete(Path.GetTempPath() + @"\IMAS_backDB", true);
            }
            DataTable dt = null;
            string strOID = "";
            string strPath = "";
            string strDBfolderInsfall = "";
             // The install root comes from the value named "Parth" in that HKLM key and prefixes
             // every data path below.
             strPath = CSupportMethod.ReadRegistryKey("LM", @"SOFTWARE\IMAS2009", "Parth");
            if (isDisconnected)
            {
                // Cuts the database name out of the main connection string. Example: in
                // "Server=h;Database=abc;Uid=u", "Database" is at 9 and "Uid" at 22, so the name
                // starts at 9+9=18 with length 22-9-10=3, giving "abc". This needs "Database=" to
                // be followed by the name, one separator, then "Uid".
                string strOldCon = frmMain.m_strCon.Substring(frmMain.m_strCon.IndexOf("Database=") + 9, frmMain.m_strCon.IndexOf("Uid") - frmMain.m_strCon.IndexOf("Database") - 10);
                string strNewCon = frmMain.m_strCon;
                strNewCon = strNewCon.Replace(strOldCon, strMADB);
                CGetData clsgetdt = new CGetData(strNewCon);
                // In PostgreSQL each database's files sit under base in a folder named by its oid,
                // so the oid of the row named strMADB gives that folder. A missing row makes
                // Rows[0] throw.
                dt = clsgetdt.GetDataTableBySql(" select \"oid\",\"datname\" from \"pg_database\" where \"datname\" = '" + strMADB.Replace("'", "''") + "'");
                strOID = dt.Rows[0]["oid"].ToString();
            }
            else
            {
                DataSet ds = new DataSet();
                ds.ReadXml(AppDomain.CurrentDomain.BaseDirectory + @"\XML\dbInfo.xml");
                dt = ds.Tables[0];
                // In offline mode the folder name is the TEN_DB value of the row chosen in
                // the list, which strMADB holds.
                strOID = strMADB;
            }
            strDBfolderInsfall = strPath + @"\DB_IMAS2009\data\base\" + strOID;
            if (Directory.Exists(strDBfolderInsfall))
            {
                // Copies only the chosen database's folder from base; a false result from
                // CopyDirectory shows the failure message and stops the whole run.
                if (!CopyDirectory(strDBfolderInsfall,   Path.GetTempPath() + @"\IMAS_backDB\base\" + strOID, true)) { alert.showDialog("Lấy số liệu thất bại", alertStyle.warning); return; }
                SortedList<DateTime, string> sortedFileWlog = new SortedList<DateTime, string>();
                string[] strFileWLog = Directory.GetFiles(strPath + @"\DB_IMAS2009\data\pg_xlog");
                DateTime allDate = DateTime.Now;
                foreach (string fileName in strFileWLog)
                {
                    // Equal write times are pushed forward one tick at a time, because
                    // SortedList.Add throws on a duplicate key.
                    DateTime date = File.GetLastWriteTime(fileName);
                    while (sortedFileWlog.ContainsKey(date)) date = date.AddTicks(1);
                    sortedFileWlog.Add(date, fileName);
                }
                Directory.CreateDirectory(Path.GetTempPath() + @"\IMAS_backDB\pg_xlog\");
                // The last key is the newest write time; this needs at least one file in pg_xlog.
                allDate = sortedFileWlog.Keys[sortedFileWlog.Keys.Count - 1];
                foreach (KeyValuePair<DateTime, string> kvPair in sortedFileWlog)
                {
                    // Keeps only WAL files written on the same calendar day as the newest one,
                    // compared as short date strings.
                    if (kvPair.Key.ToShortDateString().Equals(allDate.ToShortDateString()))
                    {
                        File.Copy(kvPair.Value, Path.GetTempPath() + @"\IMAS_backDB\pg_xlog\" + Path.GetFileName(kvPair.Value), true);
                    }
                }
                int i = 0;
                sortedFileWlog = new SortedList<DateTime, string>();
                string[] strFilelog = Directory.GetFiles(strPath + @"\DB_IMAS2009\data\pg_log");

                foreach (string fileName in strFilelog)
                {
                    DateTime date = File.GetLastWriteTime(fileName);
                    while (sortedFileWlog.ContainsKey(date)) date = date.AddTicks(1);
                    sortedFileWlog.Add(date, fileName);
                }
                foreach (KeyValuePair<DateTime, string> kvPair in sortedFileWlog)
                {
                    // The list is in ascending time order, so i runs from 0 to 10 and the 11
                    // oldest pg_log files are copied before i reaches 11 and the loop breaks.
                    if (i > 10) break;
                    File.Copy(kvPair.Value, Path.GetTempPath() + @"\IMAS_backDB\" + Path.GetFileName(kvPair.Value), true);
                    i++;
                }
                string[] dir = Directory.GetDirectories(strPath + @"\DB_IMAS2009\data\");
                foreach(string dr in dir)
                {
                    string strCopyDir = Path.GetFileName(dr);
                    // With dbInfo.xml present, base is skipped, so only the oid folder copied
                    // above goes in. Without it, all of base is copied; files already copied stay
                    // as they are because CopyDirectory skips existing files.
                    if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\XML\dbInfo.xml"))
                    {
                        if (!strCopyDir.Equals("base") && !strCopyDir.Equals("pg_log") && !strCopyDir.Equals("pg_xlog"))
                        {
                            if (!CopyDirectory(strPath + @"\DB_IMAS2009\data\" + strCopyDir, Path.GetTempPath() + @"\IMAS_backDB\" + strCopyDir, true)) { alert.showDialog("Lấy số liệu thất bại", alertStyle.warning); return; }
                        }
                    }
                    else
                    {
                        if (!strCopyDir.Equals("pg_log") && !strCopyDir.Equals("pg_xlog"))
                        {
                            if (!CopyDirectory(strPath + @"\DB_IMAS2009\data\" + strCopyDir, Path.GetTempPath() + @"\IMAS_backDB\" + strCopyDir, true)) { alert.showDialog("Lấy số liệu thất bại", alertStyle.warning); return; }
                        }
                    }
                }
                // WinRAR's folder is read from its App Paths registry entry, then checked for
                // Winrar.exe.
                string strWinrarPath = CSupportMethod.ReadRegistryKey("LM",
                                @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\WinRAR.exe",
                               "Path");
                if (File.Exists(strWinrarPath + @"\Winrar.exe"))
                {
                    // Switch a adds files, -p sets a password, -m5 is the highest compression, -s
                    // makes a solid archive, -v5000 splits it into volumes, and -ibck runs WinRAR
                    // in the background. Splitting is why checkFileRarExist also looks for a
                    // Part01 file.
                    runCMD(strWinrarPath + @"\Winrar.exe", " a -pARCHIVE_PASSWORD -m5 -s -v5000 -ibck " +@"""" + txtPathFile.Text + @""" """ + Path.GetTempPath() + @"\IMAS_backDB""");
                }
                else
                {
                    alert.showDialog("Ứng dụng nén Winrar không tồn tại", alertStyle.warning);
                    return;
                }
            }
            else
            {
                alert.showDialog("Bộ dữ liệu không tồn tại", alertStyle.warning);
            }
        }
        /// <summary>
        /// The result check and the cleanup happen in PSI_Completed or PSI_Cancelled, not in this
        /// method.
        /// </summary>
        private void runCMD(string fileName, string argument)
        {
            ProcessCaller PSI = new ProcessCaller(this);
            PSI.FileName = fileName;
            PSI.Arguments = argument;
            PSI.Completed += new EventHandler(PSI_Completed);
            PSI.Cancelled += new EventHandler(PSI_Cancelled);
            PSI.Start(); // It won't wait until the process is done !
            PSI.WaitUntilDone();
        }
        /// <summary>
        /// Copies a tree recursively and returns true on success. A missing source copies nothing
        /// and still returns true. Files already present in the destination are skipped, so
        /// overwriteexisting only reaches CopyTo for new names. Any exception, including one from a
        /// nested call, gives false.
        /// </summary>
        private bool CopyDirectory(string SourcePath, string DestinationPath, bool overwriteexisting)
        {
            bool ret = false;
            try
            {
                // Adds a trailing backslash so that plain concatenation with file and folder names
                // below forms valid paths.
                SourcePath = SourcePath.EndsWith(@"\") ? SourcePath : SourcePath + @"\";
                DestinationPath = DestinationPath.EndsWith(@"\") ? DestinationPath : DestinationPath + @"\";

                if (Directory.Exists(SourcePath))
                {
                    if (!Directory.Exists(DestinationPath))
                    {
                        //if destination SubDir's not exist then create it
                        Directory.CreateDirectory(DestinationPath);
                    }


                    foreach (string fileName in Directory.GetFiles(SourcePath))
                    {
                        FileInfo fileInfo = new FileInfo(fileName);
                        if (!File.Exists(DestinationPath + fileInfo.Name))
                        {
                            fileInfo.CopyTo(DestinationPath + fileInfo.Name, overwriteexisting);
                        }
                    }

                    foreach (string drName in Directory.GetDirectories(SourcePath))
                    {
                        DirectoryInfo drInfo = new DirectoryInfo(drName);
                        // A false result from any subfolder stops the loop and travels up to the
                        // first caller.
                        if (!CopyDirectory(drName, DestinationPath + drInfo.Name, overwriteexisting))
                        {
                            return false;
                        }
                    }
                }
                ret = true;
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Has the same steps as PSI_Completed, so a cancelled run still counts as success if the
        /// archive file exists.
        /// </summary>
        private void PSI_Cancelled(object sender, EventArgs e)
        {
            pgStatus.Visible = false;
            lblStatus.Visible = false;
            if (checkFileRarExist())
            {
                alert.showDialog("Lấy số liệu thành công", alertStyle.success);
            }
            else
            {
                alert.showDialog("Lấy số liệu thất bại", alertStyle.warning);
            }
            if (Directory.Exists(Path.GetTempPath() + @"\IMAS_backDB"))
            {
                Directory.Delete(Path.GetTempPath() + @"\IMAS_backDB", true);
            }
            // Ends the CopyData thread that is waiting in runCMD.
            tExcuteCop.Abort();
        }

        private void PSI_Completed(object sender, EventArgs e)
        {
            pgStatus.Visible = false;
            lblStatus.Visible = false;
            if (checkFileRarExist())
            {
                alert.showDialog("Lấy số liệu thành công", alertStyle.success);
            }
            else
            {
                alert.showDialog("Lấy số liệu thất bại", alertStyle.warning);
            }
            if (Directory.Exists(Path.GetTempPath() + @"\IMAS_backDB"))
            {
                Directory.Delete(Path.GetTempPath() + @"\IMAS_backDB", true);
            }
            tExcuteCop.Abort();
        }

        /// <summary>
        /// Copies the chosen path into the read-only box; the later steps read only
        /// txtPathFile.Text.
        /// </summary>
        void file_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtPathFile.Text = fileCopy.FileName;
            
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            fileCopy = new SaveFileDialog();
            fileCopy.Filter = "Winrar file |*.rar";
            fileCopy.FileOk += new System.ComponentModel.CancelEventHandler(file_FileOk);
            fileCopy.ShowDialog();
        }
        /// <summary>
        /// Counts the run as a success if the chosen file exists, or else the first volume of a
        /// split archive. Example: "backup.rar" loses its trailing r, a and r characters to become
        /// "backup.", and the first volume is checked as "backup.Part01.rar".
        /// </summary>
        private bool checkFileRarExist()
        {
            if (!File.Exists(txtPathFile.Text))
            {
                string strNewFileName = txtPathFile.Text;
                strNewFileName = strNewFileName.TrimEnd(new char[] { 'r', 'a', 'r' }) + "Part01.rar";
                if (File.Exists(strNewFileName))
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }
    }
}
