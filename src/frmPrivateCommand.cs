/*
 * Runs maintenance commands typed into a single text box. btnOK_Click matches the trimmed text
 * against a fixed set of command names and then either opens another form through the main window,
 * launches a file from the startup folder, toggles a flag file, or starts a database update.
 * Database updates run updateDB on a worker thread while a modal frmWaiting blocks the UI thread;
 * updateDB reads the command key from strUpdate, marshals onDone back to the UI thread to dispose
 * the waiting dialog, and then reports success or failure. Most commands need a logged-in user
 * (frmMain.m_strUser not empty), and several also need the main form reference taken from Tag in
 * Load.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using IFS2008_DataAccess;
using IFS2008_Util;
using System.Threading;
using IFS2008_Controls;

namespace BRISANEX
{
    public partial class frmPrivateCommand : Form
    {
        /// <summary>
        /// Main window taken from Tag in Load; stays null when the caller sets no Tag, and then
        /// every command that checks it does nothing except close this form.
        /// </summary>
        private frmMain fmain = null;
        /// <summary>
        /// Modal wait dialog for the current database update; created on the UI thread in
        /// btnOK_Click and disposed by onDone after updateDB finishes.
        /// </summary>
        private frmWaiting dialogWating;

        /// <summary>
        /// Public static flags set just before a new frmLogin is opened by the matching command;
        /// both are reset to false at the start of every OK click, so at most one is true
        /// afterwards.
        /// </summary>
        public static bool isBackupBeforeLogin = false;
        public static bool isRestoreBeforeLogin = false;
        /// <summary>
        /// Command key handed from btnOK_Click to the worker thread; it must be assigned before the
        /// thread starts because updateDB reads it to pick its branch.
        /// </summary>
        private string strUpdate = "";
          

        public frmPrivateCommand()
        {
            InitializeComponent();
        }

        private void frmPrivateCommand_Load(object sender, EventArgs e)
        {
            // Pressing Enter in the text box triggers btnOK_Click through AcceptButton.
            AcceptButton = btnOK;

            // The direct cast expects Tag to hold a frmMain when it is set at all.
            if (this.Tag != null) fmain = (frmMain)this.Tag;

            // Suggestions come from a custom list whose entries are spelled exactly like the case
            // labels in btnOK_Click, so picking a suggestion gives a command that matches.
            txtCmd.AutoCompleteMode = AutoCompleteMode.Suggest;
            AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
            acsc.AddRange(new string[] {
                "Config Full",
                "View Tables",
                "Run Sqlscript",
                "Manage Menus",
                "DReport Normal",
                "DReport Faster",
                "Export to Excel",
                "Import from Excel",
                "TCP View",
                "Backup before Login",
                "Restore before Login",
                "TeamViewer",
                "TeamViewer - Help",
                "Update KTCB",
                "Update CTBC",
                "Update Override Quyen BC - Admin",
                "Update VTHH",
                "Update CCDC",
                "Update TSCD",
                "Update DB All",
                "Update Excel",
                "Update LAST ID",
                "BackupSLGocCTKT",
                "BackupSLGocTSCD",
                "BackupSLGocVTHH"

            });
            // The custom source takes effect only once AutoCompleteSource is set to CustomSource
            // on the next line.
            txtCmd.AutoCompleteCustomSource = acsc;
            txtCmd.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Clear both login flags first so a flag left from an earlier command cannot leak into
            // a later frmLogin.
            isBackupBeforeLogin = false;
            isRestoreBeforeLogin = false;

            try
            {
                // Matching is exact and case-sensitive after trimming: " View Tables " matches,
                // while "view tables" falls to the default branch and the form stays open.
                string strCmd = txtCmd.Text.Trim();

                #region Strings
                // Warning shown when no user is logged in, since the gated commands need the login
                // to know which database to use.
                string strError = "Cần phải đăng nhập để xác định Database trước khi mở form này.";
                #endregion

                // Every recognised command closes this form when done; only the default branch and
                // the exception handler leave it open for another try.
                switch (strCmd)
                {
                    case "Config Full":
                        // Opens frmConfig in its configFull mode through the main window; this
                        // command needs no login.
                        if (fmain != null) fmain.OpenFormByName("frmConfig", "configFull");
                        Close();
                        break;
                    case "Backup before Login":
                        {
                            if (fmain != null)
                            {
                                // Any frmLogin already open as an MDI child is closed first, so
                                // the new one opens with the flag just set; the loop stops after
                                // the first match.
                                foreach (Form f in fmain.MdiChildren)
                                {
                                    if (f.Name == "frmLogin")
                                    {
                                        f.Close();
                                        break;
                                    }
                                }
                                // The flag is set before OpenFormByName so it is already true when
                                // the new login form is created.
                                isBackupBeforeLogin = true;
                                fmain.OpenFormByName("frmLogin");                                
                            }
                            Close();
                            break;
                        }
                    case "Restore before Login":
                        {
                            if (fmain != null)
                            {
                                // Same close-then-reopen order as the backup command, but it sets
                                // the restore flag instead.
                                foreach (Form f in fmain.MdiChildren)
                                {
                                    if (f.Name == "frmLogin")
                                    {
                                        f.Close();
                                        break;
                                    }
                                }
                                isRestoreBeforeLogin = true;
                                fmain.OpenFormByName("frmLogin");
                            }
                            Close();
                            break;
                        }
                    // Launches a program from the PostgreSQL_Bin subfolder of the startup folder;
                    // a missing file or start error goes to the shared exception handler, and the
                    // form still closes.
                    case "TCP View":
                        {
                            if (fmain != null)
                            {
                                try
                                {
                                    // No arguments or working directory are set, so the process
                                    // starts with its default settings.
                                    Process p = new Process();
                                    p.StartInfo.FileName = Application.StartupPath + "\\PostgreSQL_Bin\\TCPView.exe";
                                    p.Start();
                                }
                                catch (Exception ex)
                                {
                                    IFS.ExceptionHandler.Process(ex);
                                }
                            }
                            Close();
                            break;
                        }
                    // Runs a setup executable kept in the SupportApps subfolder; errors are
                    // handled the same way as in the previous command.
                    case "TeamViewer":
                        {
                            if (fmain != null)
                            {
                                try
                                {
                                    Process p = new Process();
                                    p.StartInfo.FileName = Application.StartupPath + "\\SupportApps\\TeamViewer_Setup.exe";
                                    p.Start();
                                }
                                catch (Exception ex)
                                {
                                    IFS.ExceptionHandler.Process(ex);
                                }
                            }
                            Close();
                            break;
                        }
                    // Starting a .txt file relies on the shell opening it with the associated
                    // program rather than running it.
                    case "TeamViewer - Help":
                        {
                            if (fmain != null)
                            {
                                try
                                {
                                    Process p = new Process();
                                    p.StartInfo.FileName = Application.StartupPath + "\\SupportApps\\TeamViewer_Huongdan.txt";
                                    p.Start();
                                }
                                catch (Exception ex)
                                {
                                    IFS.ExceptionHandler.Process(ex);
                                }
                            }
                            Close();
                            break;
                        }
                    // The gated commands open a form only when both the main window and a
                    // logged-in user exist; if the user is logged in but fmain is null, nothing
                    // opens and no warning appears.
                    case "View Tables":
                        if (fmain != null && frmMain.m_strUser != "")
                            DANHMUC.frmDANHMUC_Parent.OpenFormByName("frmDM_ALL", this.ParentForm);
                        // The warning is keyed only on the user name, so it shows whenever nobody
                        // is logged in, whatever fmain is.
                        if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                        Close();
                        break;
                    case "Run Sqlscript":
                        if (fmain != null && frmMain.m_strUser != "")
                            fmain.OpenFormByName("frmRunSqlCommand");
                        if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                        Close();
                        break;
                    case "Manage Menus":
                        if (fmain != null && frmMain.m_strUser != "")
                            fmain.OpenFormByName("frmMenuManage");
                        if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                        Close();
                        break;
                    // Deletes CheckQAD.xml from the startup folder, the file whose presence the
                    // Faster command sets up; nothing happens if it is already gone.
                    case "DReport Normal":
                        {
                            if (fmain != null && frmMain.m_strUser != "")
                            {
                                string strCheckQADFile = Application.StartupPath + "\\CheckQAD.xml";
                                if (System.IO.File.Exists(strCheckQADFile))
                                {
                                    System.IO.File.Delete(strCheckQADFile);
                                }
                            }

                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }
                    // Makes sure CheckQAD.xml exists in both the XML folder and the startup
                    // folder, with the XML-folder copy treated as the source.
                    case "DReport Faster":
                        {
                            if (fmain != null && frmMain.m_strUser != "")
                            {
                                string strCheckQADFile_Start = Application.StartupPath + "\\CheckQAD.xml";
                                // The file name is appended to m_strXMLPath with no separator
                                // added, so that path must already end with one.
                                string strCheckQADFile_Copy = frmMain.m_strXMLPath + "CheckQAD.xml";

                                // If the XML-folder copy is missing, an empty file is created
                                // there and an empty startup copy is created only if that one is
                                // missing too.
                                if (!System.IO.File.Exists(strCheckQADFile_Copy))
                                {
                                    // File.Create returns an open stream; closing it at once
                                    // releases the file handle so the file can be used afterwards.
                                    System.IO.File.Create(strCheckQADFile_Copy).Close();
                                    if (!System.IO.File.Exists(strCheckQADFile_Start))
                                    {
                                        System.IO.File.Create(strCheckQADFile_Start).Close();
                                    }

                                }
                                else
                                {
                                    // Copy exists but startup file missing: the startup file is
                                    // copied from it. If both exist, neither is touched, so an
                                    // older startup copy is kept.
                                    if (!System.IO.File.Exists(strCheckQADFile_Start))
                                    {
                                        System.IO.File.Copy(strCheckQADFile_Copy, strCheckQADFile_Start);
                                    }
                                }
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }
                    case "Export to Excel":
                        if (fmain != null && frmMain.m_strUser != "")
                            fmain.OpenFormByName("frmExportDataToExcel");
                        if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                        Close();
                        break;
                    case "Import from Excel":
                        if (fmain != null && frmMain.m_strUser != "")
                            fmain.OpenFormByName("frmImportDataFromExcel");
                        if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                        Close();
                        break;
                    // Each update command follows the same order: set strUpdate, start the worker,
                    // then show the wait dialog modally; ShowDialog blocks here until onDone
                    // disposes the dialog, and only then does Close run.
                    case "Update KTCB":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "KTCB";

                                // The worker thread runs updateDB, which reads strUpdate and calls
                                // back into this form with Invoke.
                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }
                    case "Update CTBC":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "CTBC";

                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }
                    // The key "Quyen BC - Admin" must match the case label in updateDB exactly;
                    // the wait message here is built from a fixed text instead of strUpdate.
                    case "Update Override Quyen BC - Admin":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "Quyen BC - Admin";

                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - Quyen BC";
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }
                    case "Update VTHH":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "VTHH";

                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }
                    case "Update CCDC":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "CCDC";

                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }
                    case "Update TSCD":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "TSCD";

                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }
                    // "DB All" runs every update step in turn on the worker, stopping at the first
                    // one that fails.
                    case "Update DB All":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "DB All";

                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }
                    case "Update Excel":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "Excel";

                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }
                    // Only recomputes the LASTID counters from the current table contents; no
                    // schema or data update runs.
                    case "Update LAST ID":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "LAST ID";

                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }

                    // The three BackupSLGoc commands use their command name as the key, and
                    // updateDB hands each to its own backup class.
                    case "BackupSLGocCTKT":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "BackupSLGocCTKT";

                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }

                    case "BackupSLGocTSCD":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "BackupSLGocTSCD";

                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }

                    case "BackupSLGocVTHH":
                        {
                            if (frmMain.m_strUser != "")
                            {
                                strUpdate = "BackupSLGocVTHH";

                                Thread t = new Thread(updateDB);
                                t.Start();
                                dialogWating = new frmWaiting();
                                dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                                dialogWating.ShowDialog();
                            }
                            if (frmMain.m_strUser == "") alert.showDialog(strError, alertStyle.Warning);
                            Close();
                            break;
                        }

                    // Unknown text shows a warning and keeps the form open so the user can correct
                    // it.
                    default:
                        alert.showDialog("Command Invalid.", alertStyle.Warning);
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception from any branch, such as a failed file operation in the report
                // commands, is shown as an error and the form stays open.
                alert.showDialog(ex.Message, alertStyle.Error);
            }

        }

        /// <summary>
        /// Invoked on the UI thread from updateDB; disposing the wait dialog ends the ShowDialog
        /// call that btnOK_Click is blocked on. The null check covers a dialog that was never
        /// assigned.
        /// </summary>
        private void onDone()
        {
            if (dialogWating != null) dialogWating.Dispose();
        }

        /// <summary>
        /// Runs on the worker thread. It performs the update chosen by strUpdate, keeps the outcome
        /// in isSuccess, closes the wait dialog through the UI thread, then shows the result
        /// message. A key with no matching case leaves isSuccess false and reports failure.
        /// </summary>
        private void
            updateDB()
        {
            bool isSuccess = false;
            // Built from frmParent.m_strCon and used for the raw SQL steps; the other branches
            // call static frmLogin helpers or backup classes instead.
            CUpdateData cnn = new CUpdateData(frmParent.m_strCon);
            switch (strUpdate)
            {
                // The single-area branches pass ">=" to the frmLogin helpers, while "DB All"
                // passes "" to the same helpers.
                case "KTCB":
                    isSuccess = frmLogin.updateCSDL(">=");
                    try
                    {                        
                        // Calls the database function autoUpdateCTU_DT02 after the KTCB update;
                        // any error is swallowed, so this step never changes isSuccess.
                        cnn.UpdateBySql("select * from autoUpdateCTU_DT02();");
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case "CTBC":
                    isSuccess = frmLogin.updateCTBC(">=");
                    break;
                case "Quyen BC - Admin":
                    isSuccess = frmLogin.updateQuyenBCAdmin(true);
                    break;
                case "VTHH":
                    isSuccess = frmLogin.updateVTHH(">=");
                    break;
                case "CCDC":
                    isSuccess = frmLogin.updateCCDC(">=");
                    break;
                case "TSCD":
                    isSuccess = frmLogin.updateTSCD(">=");
                    break;
                // Steps run in a fixed order and each runs only if all earlier ones succeeded:
                // schema, report rights, stock, tools, assets, spreadsheet-based update, CTBC, and
                // finally the LASTID recompute. The first false stops the chain and that false is
                // reported.
                case "DB All":
                    isSuccess = frmLogin.updateCSDL("");
                    if (isSuccess) isSuccess = frmLogin.updateQuyenBCAdmin(true);
                    if (isSuccess) isSuccess = frmLogin.updateVTHH("");
                    if (isSuccess) isSuccess = frmLogin.updateCCDC("");
                    if (isSuccess) isSuccess = frmLogin.updateTSCD("");
                    if (isSuccess) isSuccess = frmLogin.updateByExcel("");
                    if (isSuccess) isSuccess = frmLogin.updateCTBC("");
                    if (isSuccess)
                    {
                        // Counters are refreshed last so they reflect rows added by the earlier
                        // steps.
                        string strSQLAll = getStrUpdateLastId();
                        isSuccess = cnn.UpdateBySql(strSQLAll);
                    }
                    break;
                case "Excel":
                    isSuccess = frmLogin.updateByExcel(">=");
                    break;
                case "LAST ID":
                    {
                        // Same SQL as the last step of "DB All", run alone.
                        string strSQL = getStrUpdateLastId();
                        isSuccess = cnn.UpdateBySql(strSQL);
                        break;
                    }
                case "BackupSLGocCTKT":
                    {
                        // Each backup branch creates a new backup object and uses its boolean
                        // result as the outcome; the TSCD class is called through BackupSLGocHM
                        // instead of BackupSLGoc.
                        BackupSLGocCTKT b = new BackupSLGocCTKT();
                        isSuccess = b.BackupSLGoc();
                        break;
                    }
                case "BackupSLGocTSCD":
                    {
                        BackupSLGocTSCD b = new BackupSLGocTSCD();
                        isSuccess = b.BackupSLGocHM();
                        break;
                    }
                case "BackupSLGocVTHH":
                    {
                        BackupSLGocVTHH b = new BackupSLGocVTHH();
                        isSuccess = b.BackupSLGoc();
                        break;
                    }
                default:
                    break;
            }

            // Invoke runs onDone on the thread that owns this form and waits for it, so the wait
            // dialog is gone before the result message appears.
            MethodInvoker m = new MethodInvoker(onDone);
            Invoke(m);

            // On success the message asks the user to log out and back in so the program picks up
            // the changes.
            if (isSuccess)
                alert.showDialog("Cơ sở dữ liệu đã được cập nhật thành công.\nBạn hãy đăng xuất ra và đăng nhập lại để chương trình nhận thay đổi.", alertStyle.Information);
            else alert.showDialog("Có lỗi xảy ra, cơ sở dữ liệu chưa được cập nhật.", alertStyle.Error);
        }

        /// <summary>
        /// Builds one SQL batch of 21 UPDATE statements, separated by ";\n", that set
        /// LIST_ID.LASTID for each listed table to that table's highest key, or 0 when the table is
        /// empty. Example: if CTKT holds PR_KEY values 3, 7 and 12, the LIST_ID row with TABLES =
        /// 'CTKT' gets LASTID 12; an empty CTKT gives 0. A table with no row in LIST_ID is not
        /// changed.
        /// </summary>
        private string getStrUpdateLastId()
        {
            StringBuilder sb = new StringBuilder();
            // FD_FLD and FD_2 take their maximum from UNIQUEID; LOG, NGUON_SL, POS_GROUP and
            // REGIS_YEAR use their own ID columns; every other table uses PR_KEY.
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"FD_FLD\") > 0 THEN (select max(\"UNIQUEID\") from \"FD_FLD\") ELSE 0 END) where \"TABLES\" = 'FD_FLD';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"FD_1\") > 0 THEN (select max(\"PR_KEY\") from \"FD_1\") ELSE 0 END) where \"TABLES\" = 'FD_1';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"FD_2\") > 0 THEN (select max(\"UNIQUEID\") from \"FD_2\") ELSE 0 END) where \"TABLES\" = 'FD_2';\n");

            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTKT\") > 0 THEN (select max(\"PR_KEY\") from \"CTKT\") ELSE 0 END) where \"TABLES\" = 'CTKT';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTKT_CT\") > 0 THEN (select max(\"PR_KEY\") from \"CTKT_CT\") ELSE 0 END) where \"TABLES\" = 'CTKT_CT';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTKT_NN\") > 0 THEN (select max(\"PR_KEY\") from \"CTKT_NN\") ELSE 0 END) where \"TABLES\" = 'CTKT_NN';\n");

            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTU_DT01\") > 0 THEN (select max(\"PR_KEY\") from \"CTU_DT01\") ELSE 0 END) where \"TABLES\" = 'CTU_DT01';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTU_DT02\") > 0 THEN (select max(\"PR_KEY\") from \"CTU_DT02\") ELSE 0 END) where \"TABLES\" = 'CTU_DT02' ;\n");

            // The key column and the TABLES value in each statement must name the same table, or
            // the counter of one table would be set from another.
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"SLGOC\") > 0 THEN (select max(\"PR_KEY\") from \"SLGOC\") ELSE 0 END) where \"TABLES\" = 'SLGOC';\n");

            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"LOG\") > 0 THEN (select max(\"LOG_ID\") from \"LOG\") ELSE 0 END) where \"TABLES\" = 'LOG';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"NGUON_SL\") > 0 THEN (select max(\"NGUONSL_ID\") from \"NGUON_SL\") ELSE 0 END) where \"TABLES\" = 'NGUON_SL';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"POS_GROUP\") > 0 THEN (select max(\"POSGROUP_ID\") from \"POS_GROUP\") ELSE 0 END) where \"TABLES\" = 'POS_GROUP';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"REGIS_YEAR\") > 0 THEN (select max(\"ID\") from \"REGIS_YEAR\") ELSE 0 END) where \"TABLES\" = 'REGIS_YEAR';\n");

            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTU_NXHH\") > 0 THEN (select max(\"PR_KEY\") from \"CTU_NXHH\") ELSE 0 END) where \"TABLES\" = 'CTU_NXHH';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"HDON_NX\") > 0 THEN (select max(\"PR_KEY\") from \"HDON_NX\") ELSE 0 END) where \"TABLES\" = 'HDON_NX';\n");

            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTU_NXCCDC\") > 0 THEN (select max(\"PR_KEY\") from \"CTU_NXCCDC\") ELSE 0 END) where \"TABLES\" = 'CTU_NXCCDC';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"HDON_NXCCDC\") > 0 THEN (select max(\"PR_KEY\") from \"HDON_NXCCDC\") ELSE 0 END) where \"TABLES\" = 'HDON_NXCCDC';\n");

            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"TSCD\") > 0 THEN (select max(\"PR_KEY\") from \"TSCD\") ELSE 0 END) where \"TABLES\" = 'TSCD';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"NGIATSCD\") > 0 THEN (select max(\"PR_KEY\") from \"NGIATSCD\") ELSE 0 END) where \"TABLES\" = 'NGIATSCD';\n");

            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTBL\") > 0 THEN (select max(\"PR_KEY\") from \"CTBL\") ELSE 0 END) where \"TABLES\" = 'CTBL';\n");
            sb.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTBL_NN\") > 0 THEN (select max(\"PR_KEY\") from \"CTBL_NN\") ELSE 0 END) where \"TABLES\" = 'CTBL_NN';\n");

            // The caller sends the whole string in one UpdateBySql call and uses its boolean
            // result as the outcome.
            return sb.ToString();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes the form on Escape while still passing every key, Escape included, to the base
        /// handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            KeysConverter kc = new KeysConverter();
            try
            {
                // KeysConverter turns the text "Escape" into the Escape key value for the
                // comparison.
                if (keyData == (Keys)kc.ConvertFromString("Escape"))
                    Close();
                return base.ProcessDialogKey(keyData);
            }
            catch (Exception)
            {
                // If the conversion or base handling throws, the key is reported as not processed.
                return false;
            }
        }

    }
}
