/*
 * Drives the program's database tools through their forms in xUnit tests and checks the results in
 * the PostgreSQL databases, on disk and in the shown messages. Each test begins with Start or
 * Open, which also reset the recorded messages. It then works the forms inside Ui.Run and Ui.Pump,
 * finding controls by name. Forms are reached as a user reaches them: private commands typed into
 * frmPrivateCommand, main menu items by name, and tray items read from non-public fields of
 * frmMain. Ui.Messages keeps adding every shown message, so a test resets it before any step whose
 * messages it compares in full.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Globalization;
using System.Threading;
using IFS2008_Util;
using System.Windows.Forms;
using IFS2008_Controls;
using Xunit;

namespace BRISANEX.Tests
{
    /// <summary>The database tools.</summary>
    public class ToolsTests
    {
        /// <summary>A session on fresh databases.</summary>
        static void Start()
        {
            Session.Start();
            // Resetting after the start drops any messages the start itself showed, so assertions
            // see only the test's own.
            Ui.Reset();
        }

        /// <summary>Waits (up to 20 s) until a message containing text has been shown.</summary>
        static void WaitFor(string text)
        {
            // Polls in 200 ms pumps, so 100 tries end the wait after about 20 s even if the text
            // never shows. Callers then assert on Ui.Messages, so a timeout shows up as a failed
            // assertion rather than a hang.
            for (int i = 0; i < 100 && !Ui.Messages.Contains(text); i++) Ui.Pump(200);
        }

        /// <summary>Runs a private command the way Ctrl+Shift+Alt+F12 opens the window.</summary>
        static void Command(string cmd)
        {
            Ui.Run(() => Session.Main.OpenFormByName("frmPrivateCommand", Session.Main));
            // Opening and filling the form are two separate Ui.Run calls, so the new MDI child
            // exists before it is looked up. First takes the earliest frmPrivateCommand child if
            // several are open.
            Ui.Run(() =>
            {
                frmPrivateCommand form = Session.Main.MdiChildren.OfType<frmPrivateCommand>().First();
                Ui.Find<TextBox>(form, "txtCmd").Text = cmd;
                Ui.Find<Button>(form, "btnOK").PerformClick();
            });
            // Gives the command's result a moment to appear; for commands that report later, the
            // caller waits with WaitFor.
            Ui.Pump(100);
        }

        /// <summary>The program's start up to the login form, on fresh databases.</summary>
        static void Open()
        {
            Session.Open();
            Ui.Reset();
        }

        /// <summary>Clicks an item of the tray menu.</summary>
        static T Tray<T>(string item) where T : Form
        {
            // Reads the tray item by reflection from a non-public instance field of frmMain, so
            // item must be that field's exact name. A wrong name makes GetField return null, and
            // the GetValue call then throws.
            Ui.Run(() => ((ToolStripMenuItem)typeof(frmMain).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Session.Main)).PerformClick());
            Ui.Pump(200);
            // Single fails unless exactly one form of type T is open after the click.
            return Ui.Run(() => Application.OpenForms.OfType<T>().Single());
        }

        /// <summary>Logs in as admin on the login form the private command opened; a restore picks file in the file dialog.</summary>
        static void LoginAsAdmin(string file)
        {
            Ui.Run(() =>
            {
                frmLogin login = Session.Main.MdiChildren.OfType<frmLogin>().Single();
                Ui.Find<ComboBox>(login, "cbbUSERS__USER_NAME").Text = "admin";
                Ui.Find<TextBox>(login, "txtUSERS__USER_PASS").Text = "123456";
                Button button = Ui.Find<Button>(login, "btnLogin");
                // The click is posted with BeginInvoke instead of being made directly, so this
                // Ui.Run does not wait for the login to finish. The loop below can then fill a
                // file dialog the login opens.
                login.BeginInvoke((MethodInvoker)delegate { button.PerformClick(); });
            });
            // A null file skips the loop. Otherwise it polls up to 50 times at 200 ms, about 10 s,
            // for the restore dialog and stops once it has filled it.
            for (int i = 0; file != null && i < 50; i++)
            {
                Ui.Pump(200);
                bool picked = Ui.Run(() =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Lua chon file de Restore");
                    if (dialog == null) return false;
                    // The exact-type test skips ComboBox subclasses, so the last plain ComboBox in
                    // the dialog is taken as the file name box.
                    Ui.AllControls(dialog).OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = file;
                    Ui.AllControls(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    return true;
                });
                if (picked) break;
            }
        }

        /// <summary>Clicks an item of the main menu by its MENUS code.</summary>
        static void Menu(string code)
        {
            // Searches the whole menu tree through Items; First throws if no item has the given
            // Name.
            Ui.Run(() => Items(Session.Main.mainMenu.Items).First(i => i.Name == code).PerformClick());
        }

        /// <summary>
        /// Yields each ToolStripMenuItem before its drop-down children, recursing depth-first.
        /// Separators and other non-menu items are skipped, and nothing below them is visited.
        /// </summary>
        static System.Collections.Generic.IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem child in Items(item.DropDownItems)) yield return child;
            }
        }

        static bool IsOpen<T>() where T : Form
        {
            // Reads Application.OpenForms on the UI thread through Ui.Run.
            return Ui.Run(() => Application.OpenForms.OfType<T>().Any());
        }

        static string Rows(string sql)
        {
            // Wraps sql as a subquery whose one column is named x and joins its values with
            // commas, so sql must return a single text column. For example, IDs 1, 2 and 3 give
            // "1,2,3". string_agg gives null when there are no rows, which callers turn into an
            // empty string.
            return TestDb.Scalar(TestDb.Unit, "select string_agg(x, ',') from (" + sql + ") q(x)");
        }

        static string Temp(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), "i9_" + name);
            // Clears a file left by an earlier run; File.Delete does nothing when the file is
            // absent, so the returned path is free.
            File.Delete(path);
            return path;
        }

        static void Pick(ComboBox cbo, string text)
        {
            // FindStringExact returns -1 when no item matches, which clears the selection instead
            // of throwing.
            cbo.SelectedIndex = cbo.FindStringExact(text);
        }

        static void Check(Control form, params string[] names)
        {
            // Only ticks boxes and never unticks, so boxes not named keep the state the form
            // opened with.
            foreach (string name in names) Ui.Find<CheckBox>(form, name).Checked = true;
        }

        /// <summary>Exports XK_THU (three rows, a time of day, bytes, a trigger) to a file through frmExportData, on a Vietnamese desktop.</summary>
        static string Export(bool withScript, bool create = true)
        {
            // With create false, the table left by an earlier call is exported as it stands, for
            // example after its key was dropped. The first row's time of day and bytea value show
            // whether both survive the round trip.
            if (create) TestDb.Exec(TestDb.Unit, "create table \"XK_THU\" (\"ID\" integer primary key, \"TEN\" text, \"NGAY\" timestamp, \"ANH\" bytea);"
                + "insert into \"XK_THU\" values (1, 'một', '2026-01-20 15:30', '\\x00ff'), (2, 'hai', null, null), (3, 'ba', null, null);"
                + "create function xk_thu_ghi() returns trigger as $$ begin return new; end $$ language plpgsql;"
                + "create trigger \"tri_xk_thu\" after update on \"XK_THU\" for each row execute procedure xk_thu_ghi();");
            string file = Temp("export.zip");
            frmExportData form = Session.OpenForm<frmExportData>();
            Ui.Run(() =>
            {
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // The culture is vi-VN only around the export click and is restored before the
                // form closes, so later steps run under the previous culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
                Pick(Ui.Find<ComboBox>(form, "cboTable"), "XK_THU");
                // chkCreatePK is always ticked. chkCreateTable adds the table's script to the
                // file, which the drop-table import relies on.
                Check(form, "chkExport", "chkCreatePK");
                if (withScript) Check(form, "chkCreateTable");
                Ui.Find<TextBox>(form, "txtPath").Text = file;
                Ui.Find<Button>(form, "btnExport").PerformClick();
                Thread.CurrentThread.CurrentCulture = culture;
                form.Close();
            });
            return file;
        }

        static void Import(string file, params string[] checks)
        {
            frmImportData form = Session.OpenForm<frmImportData>();
            Ui.Run(() =>
            {
                // The import form must open on the default table entry, since no table is picked
                // before importing.
                Assert.Equal("< Default >", Ui.Find<ComboBox>(form, "cboTable").Text);
                // Only the named options are ticked; with none, the file's rows go into the table
                // as it exists.
                Check(form, checks);
                Ui.Find<TextBox>(form, "txtPath").Text = file;
                Ui.Find<Button>(form, "btnImport").PerformClick();
                form.Close();
            });
        }

        [Fact]
        public void TableIsExportedEmptiedAndImportedBack()
        {
            Start();
            string file = Export(false);
            Assert.Contains("Export dữ liệu thành công.", Ui.Messages);
            // An export without a script holds a single zip entry.
            using (ZipArchive zip = ZipFile.OpenRead(file)) Assert.Single(zip.Entries);

            // Emptying the table first makes the row check below show only what the import
            // restored.
            TestDb.Exec(TestDb.Unit, "delete from \"XK_THU\"");
            Import(file);
            Assert.True(Ui.Messages.EndsWith("Import dữ liệu thành công"), Ui.Messages);
            // Each row is joined as ID:TEN:NGAY:ANH, with nulls as empty text. One string
            // therefore checks the Vietnamese text, the time of day and the bytes of all three
            // rows.
            Assert.Equal("1:một:2026-01-20 15:30:00:\\x00ff,2:hai::,3:ba::", Rows("select \"ID\" || ':' || \"TEN\" || ':' || coalesce(\"NGAY\"::text, '') || ':' || coalesce(\"ANH\"::text, '') from \"XK_THU\" order by 1"));

            // A table without a key: each row of the file is added, none is looked up.
            TestDb.Exec(TestDb.Unit, "alter table \"XK_THU\" drop constraint \"XK_THU_pkey\"");
            // Cleared so that EndsWith below sees this import's message last.
            Ui.Reset();
            Import(Export(false, false));
            Assert.True(Ui.Messages.EndsWith("Import dữ liệu thành công"), Ui.Messages);
            // With no key, each of the three file rows is added beside the three already there,
            // giving two rows per ID.
            Assert.Equal("1,1,2,2,3,3", Rows("select \"ID\"::text from \"XK_THU\" order by 1"));
        }

        [Fact]
        public void DropTableRecreatesItAndItsTriggerFromTheFileScript()
        {
            Start();
            string file = Export(true);
            // Changing TEN shows the rows really come from the file: after the import each name
            // must again be the exported one.
            TestDb.Exec(TestDb.Unit, "update \"XK_THU\" set \"TEN\" = 'đổi'");
            Ui.Reset();
            Import(file, "chkDeleteTable");
            Assert.Equal("Import dữ liệu thành công", Ui.Messages);
            Assert.Equal("1:một,2:hai,3:ba", Rows("select \"ID\" || ':' || \"TEN\" from \"XK_THU\" order by 1"));
            // After the table is dropped and recreated from the script, its trigger must exist
            // again with the same timing and event.
            Assert.Equal("tri_xk_thu:AFTER:UPDATE", Rows("select trigger_name || ':' || action_timing || ':' || event_manipulation from information_schema.triggers where event_object_table = 'XK_THU'"));
        }

        [Fact]
        public void KeysDroppedTriggersWrittenAndAnUpdateCascades()
        {
            Start();
            string script = Temp("trigger.sql");
            frmCreateTrigger form = Session.OpenForm<frmCreateTrigger>();
            Ui.Run(() =>
            {
                ListView tables = Ui.Find<ListView>(form, "lvTable");
                // Only CTKT is ticked; First throws if the list has no such item.
                tables.Items.Cast<ListViewItem>().First(i => i.Text == "CTKT").Checked = true;
                Check(form, "chkDeleteKey", "chkUpdate", "chkDelete");
                Ui.Find<TextBox>(form, "txtPath").Text = script;
                Ui.Find<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal("Thành công", Ui.Messages);
            // Rows gives null when no foreign key is left, hence the fallback to an empty string.
            Assert.Equal("", Rows("select constraint_name from information_schema.table_constraints where constraint_type = 'FOREIGN KEY'") ?? "");
            string text = File.ReadAllText(script);
            Assert.Contains("CREATE TRIGGER \"tri_ctkt_update\"", text);
            Assert.Contains("CREATE TRIGGER \"tri_ctkt_delete\"", text);

            // With the keys dropped, the written triggers carry the change. Moving CTKT key 1 to
            // 100 must move its detail row's CTKT_ID to 100, and deleting key 100 must remove that
            // detail row.
            TestDb.Exec(TestDb.Unit, "update \"CTKT\" set \"PR_KEY\" = 100 where \"PR_KEY\" = 1");
            Assert.Equal("1:100", Rows("select \"PR_KEY\" || ':' || \"CTKT_ID\" from \"CTKT_CT\" where \"CTKT_ID\" = 100"));
            TestDb.Exec(TestDb.Unit, "delete from \"CTKT\" where \"PR_KEY\" = 100");
            Assert.Equal("0", TestDb.Scalar(TestDb.Unit, "select count(*) from \"CTKT_CT\" where \"CTKT_ID\" = 100"));
        }
        [Fact]
        public void EveryPrivateCommandGivesItsResult()
        {
            Start();
            // Each command runs on fresh messages. The wait matches a fragment of the result
            // message, and the assertion text names the command that failed.
            foreach (string cmd in new[] { "Update KTCB", "Update CTBC", "Update Override Quyen BC - Admin", "Update VTHH", "Update CCDC",
                "Update TSCD", "Update DB All", "Update Excel", "Update LAST ID", "BackupSLGocCTKT", "BackupSLGocTSCD", "BackupSLGocVTHH" })
            {
                Ui.Reset();
                Command(cmd);
                WaitFor("ơ sở dữ liệu");
                Assert.True(Ui.Messages.StartsWith("Cơ sở dữ liệu đã được cập nhật thành công."), cmd + ": " + Ui.Messages);
            }
            Ui.Reset();
            Command("Config Full");
            // These commands only open forms, so each check is that the form of the expected type
            // is open.
            Assert.True(IsOpen<frmConfig>());
            Command("View Tables");
            Assert.True(IsOpen<DANHMUC.frmDM_ALL>());
            Command("Run Sqlscript");
            Assert.True(IsOpen<DANHMUC.frmRunSqlCommand>());
            Command("Manage Menus");
            Assert.True(IsOpen<frmMenuManage>());
            Command("Export to Excel");
            Assert.True(IsOpen<DANHMUC.frmExportDataToExcel>());
            Command("Import from Excel");
            Assert.True(IsOpen<DANHMUC.frmImportDataFromExcel>());
            // DReport Faster must leave the marker file both beside the program and in the XML
            // folder. DReport Normal must remove the one beside the program.
            string marker = Application.StartupPath + "\\CheckQAD.xml";
            Command("DReport Faster");
            Assert.True(File.Exists(marker) && File.Exists(frmMain.m_strXMLPath + "CheckQAD.xml"));
            Command("DReport Normal");
            Assert.False(File.Exists(marker));
            // The programs and the help text start: a failure would show the exception's message.
            Command("TCP View");
            Command("TeamViewer");
            Command("TeamViewer - Help");
            // Messages were reset before this group and none of these commands is expected to show
            // one.
            Assert.Equal("", Ui.Messages);
            Command("Backup before Login");
            // Each before-login command leaves a login form whose button is relabelled for that
            // action.
            Assert.Equal("Backup DB", Ui.Run(() => Ui.Find<Button>(Session.Main.MdiChildren.OfType<frmLogin>().Single(), "btnLogin").Text));
            Command("Restore before Login");
            Assert.Equal("Restore DB", Ui.Run(() => Ui.Find<Button>(Session.Main.MdiChildren.OfType<frmLogin>().Single(), "btnLogin").Text));
            Command("Backup");
            // Backup on its own is not an accepted command and must be refused with this message.
            Assert.Contains("Command Invalid.", Ui.Messages);
        }
        [Fact]
        public void DamagedPageIsFoundAndRepairedThenTheScanFindsNone()
        {
            Open();
            // A file copy of the unit database, its CTKT page 0 overwritten before anything reads it.
            string db = TestDb.Unit + "_BAD";
            // Pooled connections to the unit database are cleared, because PostgreSQL refuses to
            // copy a template that has other open connections.
            Npgsql.NpgsqlConnection.ClearAllPools();
            // strategy file_copy copies the table files, so the file damaged below is the one the
            // new database reads.
            TestDb.Exec("postgres", "create database \"" + db + "\" template \"" + TestDb.Unit + "\" strategy file_copy");
            try
            {
                string file = TestDb.Scalar(db, "select current_setting('data_directory') || '/' || pg_relation_filepath('\"CTKT\"')");
                // File.OpenWrite starts at offset 0, so the twelve bytes overwrite the start of
                // the table's first page.
                using (FileStream data = File.OpenWrite(file)) data.Write(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }, 0, 12);
                // Sets TEN_DB in DM_DB to the copy, so the maintenance form opened next works on
                // the damaged database.
                new IFS2008_DataAccess.CUpdateData(TestDb.ConSys).Update("DM_DB", new System.Collections.Hashtable { { "TEN_DB", db } }, "");
                frmMaintain form = Tray<frmMaintain>("trayMaintainDB");
                // The queued answers are for the scan's message boxes, in the order they appear.
                Ui.Answer("OK", "Yes");
                Ui.Run(() => Ui.Find<Button>(form, "btnScan").PerformClick());
                Assert.Equal(" Có 1 lỗi block \n| Bạn có muốn xử lý các lỗi này \n| Đã xử lý xong ", Ui.Messages);
                // The repair leaves a fixblocktable function that reads the table. Afterwards no
                // rows are left, and a second scan finds no damaged block.
                Assert.Contains("PERFORM count('') from \"CTKT\";", TestDb.Scalar(db, "select prosrc from pg_proc where proname = 'fixblocktable'"));
                Assert.Equal("0", TestDb.Scalar(db, "select count(*) from \"CTKT\""));
                Ui.Reset();
                Ui.Run(() => Ui.Find<Button>(form, "btnScan").PerformClick());
                Assert.Equal(" Không tìm thấy lỗi block ", Ui.Messages);
            }
            finally
            {
                // with (force) ends any remaining connections, so the copy is dropped even after a
                // failed assertion.
                TestDb.Exec("postgres", "drop database \"" + db + "\" with (force)");
            }
        }

        [Fact]
        public void DataFolderIsArchived()
        {
            Open();
            string archive = Temp("data.rar");
            frmGetFolderDataRoot form = Tray<frmGetFolderDataRoot>("trayGetFolderBase");
            Ui.Run(() =>
            {
                Ui.Find<TextBox>(form, "txtPathFile").Text = archive;
                Ui.Find<Button>(form, "btnXuly").PerformClick();
            });
            // The archiving reports later, so the test waits for its message before checking the
            // result.
            WaitFor("Lấy số liệu");
            Assert.Equal("Lấy số liệu thành công", Ui.Messages);
            string oid = TestDb.Scalar(TestDb.Unit, "select oid from pg_database where datname = current_database()");
            // tar -tzf lists a gzip tar, so the archive must be one whatever its name says. The
            // list must hold the unit database's folder, found by its oid, and write-ahead log
            // files.
            System.Diagnostics.ProcessStartInfo list = new System.Diagnostics.ProcessStartInfo("tar", "-tzf \"" + archive + "\"");
            list.UseShellExecute = false;
            list.RedirectStandardOutput = true;
            using (System.Diagnostics.Process tar = System.Diagnostics.Process.Start(list))
            {
                string[] names = tar.StandardOutput.ReadToEnd().Split('\n');
                Assert.Contains("IMAS_backDB/base/" + oid + "/PG_VERSION", names);
                Assert.Contains(names, n => n.StartsWith("IMAS_backDB/pg_xlog/0"));
            }
        }

        [Fact]
        public void BackupBeforeLoginIsRestoredIntoAnEmptiedDatabase()
        {
            Open();
            // Adds a second admin whose stored password is the MD5 of the password LoginAsAdmin
            // types.
            TestDb.Exec(TestDb.Unit, "insert into \"USERS\"(\"USER_ID\",\"USER_NAME\",\"USER_PASS\",\"MA_DONVI\") values('2','admin','" + Md5Utils.MD5Str("123456") + "','1')");
            // What a logged-in admin leaves in PInfo (frmLogin.saveLoginInfoToXml).
            DataTable known = new DataTable("_" + TestDb.Server + "___" + TestDb.Unit);
            known.Columns.Add("userName");
            known.Columns.Add("userPass");
            known.Columns.Add("Status");
            known.Rows.Add("admin", Md5Utils.MD5Str("123456"), "OK");
            DataSet info = new DataSet();
            info.Tables.Add(known);
            info.WriteXml(frmMain.m_strXMLPath + "PInfo.xml");
            // The info is encrypted to PInfo.ifs and the plain XML is deleted, so only the
            // encrypted file remains.
            CSupportMethod.EncryptFile(frmMain.m_strXMLPath + "PInfo.xml", frmMain.m_strXMLPath + "PInfo.ifs", frmMain.m_strPassToEncrypt);
            File.Delete(frmMain.m_strXMLPath + "PInfo.xml");
            // Removing the backup folder lets Single below find the one zip this backup writes.
            if (Directory.Exists(frmMain.m_strBackupPath)) Directory.Delete(frmMain.m_strBackupPath, true);

            Command("Backup before Login");
            // A null file skips the dialog loop, because the backup asks for no file.
            LoginAsAdmin(null);
            WaitFor("Sao lưu dữ liệu thành công");
            string backup = Directory.GetFiles(frmMain.m_strBackupPath, "BackupDacbiet__*.zip").Single();

            // Emptied: every table gone but the users that log in.
            TestDb.Exec(TestDb.Unit, "do $$ declare t text; begin for t in select tablename from pg_tables where schemaname = 'public' and tablename <> 'USERS' "
                + "loop execute format('drop table %I cascade', t); end loop; end $$;");
            Ui.Reset();
            Command("Restore before Login");
            // This time the login opens the restore dialog, and LoginAsAdmin picks the backup in
            // it.
            LoginAsAdmin(backup);
            WaitFor("Khôi phục dữ liệu");
            Assert.EndsWith("Khôi phục dữ liệu thành công.", Ui.Messages);
            // CTKT, dropped above, holds its six rows again after the restore.
            Assert.Equal("6", TestDb.Scalar(TestDb.Unit, "select count(*) from \"CTKT\""));
        }
        [Fact]
        public void UpgradeFromTheMenuRunsTwiceWithoutError()
        {
            Start();
            // Dropping the function and emptying DM_TTE lets the runs show that they recreate
            // both.
            TestDb.Exec(TestDb.Unit, "drop function chuanhoadulieuktcb(); delete from \"DM_TTE\"");
            for (int i = 0; i < 2; i++)
            {
                Ui.Reset();
                Menu("RunFileSql");
                WaitFor("ơ sở dữ liệu");
                Assert.True(Ui.Messages.StartsWith("Cơ sở dữ liệu đã được cập nhật thành công."), Ui.Messages);
                // The worker clears the in-progress flag only after its message is answered.
                for (int w = 0; w < 100 && TestDb.Scalar(TestDb.Unit, "select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'IS_UPDATE_DB'") != "False"; w++) Ui.Pump(100);
            }
            // After two runs the function exists once and DM_TTE holds USD and VND once each, so
            // the second run added no duplicates.
            Assert.Equal("1", TestDb.Scalar(TestDb.Unit, "select count(*) from pg_proc where proname = 'chuanhoadulieuktcb'"));
            Assert.Equal("USD,VND", Rows("select \"MA_NTE\" from \"DM_TTE\" order by 1"));
        }

        [Fact]
        public void ListingCommandsRebuildTheListingRows()
        {
            Start();
            // SLGOC is emptied and one receipt with one line is added, so both listings rebuild
            // from known data.
            TestDb.Exec(TestDb.Unit, "delete from \"SLGOC\";"
                + "insert into \"CTU_NXHH\" (\"PR_KEY\", \"MA_CTU\", \"SO_CTU\", \"NGAY_CTU\") values (1, 'PN', 'PN01', '2026-01-15');"
                + "insert into \"HDON_NX\" (\"PR_KEY\", \"CTNX_ID\", \"MA_NVU\", \"TK_NO\", \"TK_CO\", \"SO_TIEN\") values (1, 1, 'KB1.3', '152', '336', 700000);");
            Menu("LietkeCtu_KTCB");
            WaitFor("KTCB");
            Menu("LietkeCtu_VTHH");
            WaitFor("VTHH");
            Assert.Equal("Đã hoàn thành quá trình liệt kê CTừ kế toán - KTCB\n|Đã hoàn thành quá trình liệt kê CTừ kế toán - VTHH", Ui.Messages);
            // Six listing rows come from CTKT. The receipt line appears with its number, its
            // amount and NO_CO C.
            Assert.Equal("6", TestDb.Scalar(TestDb.Unit, "select count(*) from \"SLGOC\" where \"CTKT_ID\" is not null"));
            Assert.Equal("PN01:700000:C", Rows("select \"SO_CTU\" || ':' || \"SO_TIEN\"::bigint || ':' || \"NO_CO\" from \"SLGOC\" where \"CTNX_ID\" = 1"));
        }

        /// <summary>The special-unit update from its menu item, the two standard files it overwrites marked "standard" first.</summary>
        static frmUpdateBCCTTUHCM OpenSpecialUnitUpdate(out string[] standard)
        {
            Start();
            // Both files are overwritten with the text standard, so a copy changes them and a
            // cancel leaves them as they are.
            standard = new[] { Application.StartupPath + "/Rpt/CT2007/PhieuThu.rpt", Application.StartupPath + "/UpdateData/CongthucBC/QD19_Dang/CongthucBC.xml" };
            foreach (string file in standard) File.WriteAllText(file, "standard");
            return Session.OpenForm<frmUpdateBCCTTUHCM>();
        }

        [Fact]
        public void SpecialUnitReportFilesAreCopiedOverTheStandardOnes()
        {
            string[] standard;
            frmUpdateBCCTTUHCM form = OpenSpecialUnitUpdate(out standard);
            // The command ends the program: the exit question is answered No.
            Ui.Answer("No");
            Ui.Run(() => Ui.Find<Button>(form, "bttThuchien").PerformClick());
            foreach (string file in standard)
            {
                // Each file must now equal its counterpart in the MELREFEN folder beside it.
                Assert.Equal(File.ReadAllText(Path.Combine(Path.GetDirectoryName(file), "MELREFEN", Path.GetFileName(file))), File.ReadAllText(file));
            }
        }

        [Fact]
        public void CancelClosesTheDialogWithoutCopying()
        {
            string[] standard;
            frmUpdateBCCTTUHCM form = OpenSpecialUnitUpdate(out standard);
            Ui.Run(() => Ui.Find<Button>(form, "bttHuybo").PerformClick());
            // Cancel must close the form and leave both files holding standard.
            Assert.False(IsOpen<frmUpdateBCCTTUHCM>());
            foreach (string file in standard) Assert.Equal("standard", File.ReadAllText(file));
        }
    }
}
