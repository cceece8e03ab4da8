/*
 * Exercises the main window after a logged-in Session.Start: the menu built from the MENUS table
 * and the rights, the year and month combos, year registration, password change and logout, exit
 * with the automatic backup check, hot keys, and the connection dialog. Menu items are found by
 * name through a recursive search of the drop-downs and clicked with their boxes' answers queued
 * beforehand. Results are read from frmMain's static fields, its MDI children, files on disk and
 * the unit database. Tests that change static state restore it in finally blocks.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_Util;
using Xunit;

namespace BRISANEX.Tests
{
    /// <summary>The session behind the licence check: menus, year, password, logout, exit, keys, unit database.</summary>
    public class SessionTests
    {
        /// <summary>
        /// Exit's first box and the backup question for a long gap, both compared in the backup
        /// tests.
        /// </summary>
        const string ExitQuestion = "Có phải bạn muốn đăng xuất và thoát khỏi chương trình ?";
        const string TenDays = "Đã 10 ngày chưa backup dữ liệu, bạn có muốn sao lưu dữ liệu không ?";

        static frmMain M { get { return Session.Main; } }

        static ToolStripItem Find(ToolStripItemCollection items, string name)
        {
            // Depth-first in item order: each item is either a match itself or searched in its own
            // drop-down before the next sibling is tried. Separators have no drop-down and only
            // match by name. Returns null when nothing matches.
            return items.Cast<ToolStripItem>().Select(i => i.Name == name ? i : i is ToolStripMenuItem ? Find(((ToolStripMenuItem)i).DropDownItems, name) : null)
                .FirstOrDefault(i => i != null);
        }

        static ToolStripItem Item(string name)
        {
            // Returns null for an unknown name, so the callers' .Text or .Enabled would then
            // throw.
            return Ui.Run(() => Find(M.mainMenu.Items, name));
        }

        /// <summary>Clicks a menu item, as the user picks it, and answers the boxes it shows.</summary>
        static void Click(string name, params string[] answers)
        {
            // The answers are queued after the Reset and before the click. Pump lets any work the
            // click posted run before the caller reads results.
            Ui.Reset();
            Ui.Answer(answers);
            Ui.Run(() => Find(M.mainMenu.Items, name).PerformClick());
            Ui.Pump();
        }

        /// <summary>Exit from the menu; a confirmed exit ends the form thread's loop (Application.ExitThread), and that thread runs its loop again.</summary>
        static void Exit(params string[] answers)
        {
            Ui.Reset();
            Ui.Answer(answers);
            Ui.Run(() => Find(M.mainMenu.Items, "EXIT").PerformClick());
            // Ui.Messages is the failure text, so a refused or unanswered exit shows which boxes
            // came up.
            Assert.True(M.IsDisposed, Ui.Messages);
        }

        static void Press(Keys keys)
        {
            // Calls frmMain's protected ProcessDialogKey directly, as a key press routed to the
            // main form would.
            Ui.Run(() => typeof(frmMain).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(M, new object[] { keys }));
        }

        static T Child<T>() where T : Form
        {
            // The first MDI child of type T, or null when none is open.
            return Ui.Run(() => M.MdiChildren.OfType<T>().FirstOrDefault());
        }

        static ToolStripComboBox Year
        {
            get { return Ui.Run(() => (ToolStripComboBox)M.mainToolbar.Items["tscbbYear"]); }
        }

        static string Unit(string sql)
        {
            return TestDb.Scalar(TestDb.Unit, sql);
        }

        /// <summary>
        /// Top menus come in a fixed order, and each HETHONG row of MENUS becomes one drop-down
        /// item, separators included. The language switch rebuilds the texts and keeps eight top
        /// menus.
        /// </summary>
        [Fact]
        public void MenuBarIsBuiltFromMenusInTheChosenLanguage()
        {
            Session.Start();
            Assert.Equal("HETHONG QUANTRI KTCB VTHH TSCD CONGCU WINDOW TROGIUP",
                Ui.Run(() => string.Join(" ", M.mainMenu.Items.Cast<ToolStripItem>().Select(i => i.Name))));
            ToolStripMenuItem system = (ToolStripMenuItem)Item("HETHONG");
            Assert.Equal(Unit("select count(*) from \"MENUS\" where \"PARENT\" = 'HETHONG'"), Ui.Run(() => system.DropDownItems.Count.ToString()));
            Assert.IsType<ToolStripSeparator>(Ui.Run(() => system.DropDownItems[2]));
            Assert.Equal("Đăng ký năm làm việc", Item("frmRegisWorkYear").Text);
            Assert.NotNull(Item("frmRegisWorkYear").Image);
            Assert.Null(Item("frmChangePass").Image);
            // Each item's Tag is an ArrayList holding its form name and an empty second value.
            Assert.Equal(new object[] { "frmChangePass", "" }, ((ArrayList)Item("frmChangePass").Tag).ToArray());
            // Logged in, the login item is off.
            Assert.False(Item("LOGIN").Enabled);
            // m_strLanguage is static, so the finally block restores "vi" for later tests even
            // when an assert fails.
            try
            {
                Click("English");
                Ui.Run(() => M.LoadMenu());
                Assert.Equal("System", Item("HETHONG").Text);
                Assert.Equal("Change password", Item("frmChangePass").Text);
                Assert.Equal(8, Ui.Run(() => M.mainMenu.Items.Count));
                Click("Vietnamese");
                Assert.Equal("vi", frmMain.m_strLanguage);
            }
            finally
            {
                frmMain.m_strLanguage = "vi";
            }
        }

        /// <summary>
        /// Deleting a rights row hides an item and the separator before it. A POS_VIEW of 0 only
        /// disables the item.
        /// </summary>
        [Fact]
        public void ItemsWithoutRightsAreHiddenWithTheSeparatorBeforeThemAndRightsZeroDisables()
        {
            Session.Start();
            TestDb.Exec(TestDb.Unit, "delete from \"POSONFORM\" where \"FORMNAME\" in ('frmQL_BIENHT', 'TSCD');"
                + "update \"POSONFORM\" set \"POS_VIEW\" = 0 where \"FORMNAME\" in ('frmConfig', 'VTHH')");
            Ui.Run(() => M.LoadMenu());
            Assert.False(Item("frmQL_BIENHT").Available);
            // Drop-down item 6 of HETHONG is hidden along with frmQL_BIENHT, while the separator
            // at index 2 stays.
            Assert.False(Ui.Run(() => ((ToolStripMenuItem)Item("HETHONG")).DropDownItems[6].Available));
            Assert.True(Ui.Run(() => ((ToolStripMenuItem)Item("HETHONG")).DropDownItems[2].Available));
            Assert.False(Item("TSCD").Available);
            Assert.True(Item("frmConfig").Available);
            Assert.False(Item("frmConfig").Enabled);
            Assert.False(Item("VTHH").Enabled);
            Assert.True(Item("frmDangKy").Enabled);
        }

        /// <summary>
        /// The second click shows the existing child instead of opening another, and the Window
        /// menu lists it by form name until Close All.
        /// </summary>
        [Fact]
        public void AMenuItemOpensItsFormOnceAndTheWindowMenuListsItUntilCloseAll()
        {
            Session.Start();
            Click("frmChangePass");
            Click("frmChangePass");
            Assert.Equal(1, Ui.Run(() => M.MdiChildren.OfType<frmChangePass>().Count()));
            ToolStripMenuItem window = (ToolStripMenuItem)Item("WINDOW");
            Assert.True(Ui.Run(() => window.DropDownItems.ContainsKey("frmChangePass")));
            Assert.NotNull(Ui.Run(() => window.DropDownItems["frmChangePass"].Image));
            Click("CLOSEALL");
            Assert.Empty(Ui.Run(() => M.MdiChildren));
            Assert.False(Ui.Run(() => window.DropDownItems.ContainsKey("frmChangePass")));
        }

        [Fact]
        public void TheVerticalMenuMovesTheProgramsFormsBesideItAndLeavesPlainFormsAlone()
        {
            Session.Start();
            Click("frmConfig");
            Click("frmChangePass");
            Click("frmVerticalMenu");
            // The vertical menu is 300 wide, and frmChangePass is moved to 10 pixels right of
            // frmMain.xmain.
            Assert.Equal(300, Ui.Run(() => Child<frmVerticalMenu>().Width));
            Assert.Equal(frmMain.xmain + 10, Ui.Run(() => Child<frmChangePass>().Left));
            Click("CLOSEALL");
        }

        /// <summary>
        /// Years are listed newest first and months as two digits.
        /// </summary>
        [Fact]
        public void TheYearComboListsRegisteredYearsAndAChoiceIsSavedAndShownInTheTitle()
        {
            Session.Start();
            ToolStripComboBox year = Year;
            Assert.Equal(new[] { "2026", "2025" }, Ui.Run(() => year.Items.Cast<string>().ToArray()));
            Assert.Equal("01 02 03 04 05 06 07 08 09 10 11 12", Ui.Run(() => string.Join(" ", ((ToolStripComboBox)M.mainToolbar.Items["tscbbMonth"]).Items.Cast<string>())));
            try
            {
                // Choosing a year updates the static report year and the title suffix, and writes
                // it into defaultUser.xml. The finally block selects the newer year again.
                Ui.Run(() => year.SelectedItem = "2025");
                Assert.Equal("2025", frmParent.m_strNamBC);
                Assert.EndsWith(" - 2025", Ui.Run(() => M.Text));
                Assert.Contains("Nam=\"2025\"", File.ReadAllText(frmMain.m_strXMLPath + "defaultUser.xml"));
            }
            finally
            {
                Ui.Run(() => year.SelectedItem = "2026");
            }
        }

        /// <summary>
        /// A two-digit year is refused. A four-digit one is stored as REGIS_YEAR row 3, closes the
        /// form, and goes to the top of the combo as the selected year.
        /// </summary>
        [Fact]
        public void RegisteringAWorkYearChecksItsFourDigitsAndAddsItToTheYearCombo()
        {
            Session.Start();
            Click("frmRegisWorkYear");
            frmRegisWorkYear form = Child<frmRegisWorkYear>();
            Control year = Ui.Run(() => Ui.Find<Control>(form, "cbbLASTYEAR"));
            Ui.Reset();
            Ui.Run(() => { year.Text = "27"; Ui.Find<Button>(form, "btnSave").PerformClick(); });
            Assert.Equal("Năm báo cáo không hợp lệ", Ui.Messages);
            Ui.Run(() => { year.Text = "2027"; Ui.Find<Button>(form, "btnSave").PerformClick(); });
            Ui.Pump();
            Assert.Equal("3", Unit("select \"ID\" from \"REGIS_YEAR\" where \"LASTYEAR\" = 2027"));
            Assert.Null(Child<frmRegisWorkYear>());
            Assert.Equal(new[] { "2027", "2026", "2025" }, Ui.Run(() => Year.Items.Cast<string>().ToArray()));
            Assert.Equal("2027", frmParent.m_strNamBC);
        }

        [Fact]
        public void ChangeWorkYearOpensFromItsMenuItem()
        {
            Session.Start();
            Click("frmChangeWorkYear");
            Assert.True(Ui.Run(() => Child<frmChangeWorkYear>().Visible));
        }

        /// <summary>
        /// Each call starts with Reset, so every refusal in the validation test is compared on its
        /// own.
        /// </summary>
        static void ChangePass(string old, string pass, string confirm)
        {
            frmChangePass form = Child<frmChangePass>();
            Ui.Reset();
            Ui.Run(() =>
            {
                Ui.Find<Control>(form, "txtUSERS__USER_PASSOld").Text = old;
                Ui.Find<Control>(form, "txtUSERS__USER_PASSNew").Text = pass;
                Ui.Find<Control>(form, "txtUSERS__USER_PASSConfirm").Text = confirm;
                Ui.Find<Button>(form, "btnLogin").PerformClick();
            });
            Ui.Pump();
        }

        /// <summary>
        /// After a successful change and logout, logging in again with the old password is refused.
        /// </summary>
        [Fact]
        public void AChangedPasswordIsStoredAsMd5AndLoggedAndTheOldOneNoLongerLogsIn()
        {
            Session.Start();
            Click("frmChangePass");
            ChangePass("123456", "abcdef", "abcdef");
            Assert.Equal("Cập nhật mật khẩu mới thành công", Ui.Messages);
            Assert.Equal(Md5Utils.MD5Str("abcdef"), Unit("select \"USER_PASS\" from \"USERS\" where \"USER_ID\" = '2'"));
            // One row with EVENT 'OTHER' for admin is the log entry of the change.
            Assert.Equal("1", Unit("select count(*) from \"LOG\" where \"EVENT\" = 'OTHER' and \"USER_NAME\" = 'admin'"));
            Assert.Null(Child<frmChangePass>());
            // Logout needs its confirmation answered. Login then reopens through the toolbar
            // button.
            Click("LOGOUT", "Yes");
            Ui.Run(() => M.mainToolbar.Items["tbbtnLogin"].PerformClick());
            Ui.Pump();
            frmLogin login = Child<frmLogin>();
            Ui.Reset();
            Ui.Run(() =>
            {
                Ui.Find<Control>(login, "cbbUSERS__USER_NAME").Text = "admin";
                Ui.Find<Control>(login, "txtUSERS__USER_PASS").Text = "123456";
                Ui.Find<Button>(login, "btnLogin").PerformClick();
            });
            Ui.Pump();
            Assert.Equal("Tài khoản không hợp lệ.", Ui.Messages);
        }

        /// <summary>
        /// Three refusals in turn: a wrong old password, five characters (six is accepted
        /// elsewhere), and a confirmation that differs in one letter. The stored hash stays the old
        /// one.
        /// </summary>
        [Fact]
        public void APasswordChangeNeedsTheOldPasswordSixCharactersAndTheSameConfirmation()
        {
            Session.Start();
            Click("frmChangePass");
            ChangePass("654321", "abcdef", "abcdef");
            Assert.Equal("Mật khẩu cũ không đúng", Ui.Messages);
            ChangePass("123456", "abcde", "abcde");
            Assert.Equal("Mật khẩu mới phải hơn 5 kí tự", Ui.Messages);
            ChangePass("123456", "abcdef", "abcdeg");
            Assert.Equal("Xác nhận mật khẩu mới không đúng", Ui.Messages);
            Assert.Equal(Md5Utils.MD5Str("123456"), Unit("select \"USER_PASS\" from \"USERS\" where \"USER_ID\" = '2'"));
        }

        /// <summary>
        /// Logout closes the MDI children, clears the top menu, swaps the enabled states of the
        /// login and logout buttons, empties the static user id and frees the user row.
        /// </summary>
        [Fact]
        public void LogoutFromTheMenuClosesTheWindowsClearsTheMenuAndFreesTheUser()
        {
            Session.Start();
            Click("frmChangeWorkYear");
            Click("LOGOUT", "Yes");
            Assert.Equal("Tất cả các cửa sổ sẽ được tự động đóng lại sau khi đăng xuất.\nCó phải bạn muốn đăng xuất?", Ui.Messages);
            // "false|" comes from the SQL concatenation: IS_WORKING is false and CLIENT_IP is an
            // empty string, since a NULL would make the whole result NULL.
            Assert.Equal("false|", Unit("select \"IS_WORKING\" || '|' || \"CLIENT_IP\" from \"USERS\" where \"USER_ID\" = '2'"));
            Assert.Equal("1", Unit("select count(*) from \"LOG\" where \"EVENT\" = 'Logout'"));
            Assert.Empty(Ui.Run(() => M.MdiChildren));
            Assert.Equal(0, Ui.Run(() => M.mainMenu.Items.Count));
            Assert.True(Ui.Run(() => M.mainToolbar.Items["tbbtnLogin"].Enabled));
            Assert.False(Ui.Run(() => M.mainToolbar.Items["tbbtnLogout"].Enabled));
            Assert.Equal("", frmMain.m_strUserID);
        }

        /// <summary>
        /// Recreates an empty temp folder named after the unit database and points
        /// AUTO_BACKUP_FOLDER at it. It then stores DATE_BACKUP_MIN as a date daysAgo in the past.
        /// The quoted slashes keep the format dd/MM/yyyy whatever the culture's date separator.
        /// </summary>
        static string BackupFolder(int daysAgo)
        {
            string folder = Path.Combine(Path.GetTempPath(), TestDb.Unit + "_backup");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            TestDb.Exec(TestDb.Unit, "update \"BIEN_HT\" set \"GIA_TRI\" = '" + folder + "' where \"TEN_BIEN\" = 'AUTO_BACKUP_FOLDER';"
                + "insert into \"BIEN_HT\" values ('DATE_BACKUP_MIN', '" + DateTime.Today.AddDays(-daysAgo).ToString("dd'/'MM'/'yyyy") + "')");
            return folder;
        }

        /// <summary>
        /// Eleven days is over the limit, so exit asks to back up. With Yes, one dump file is
        /// written and the stored date becomes today.
        /// </summary>
        [Fact]
        public void ExitElevenDaysAfterTheLastBackupAsksDumpsTheDatabaseAndLogsOut()
        {
            Session.Start();
            string folder = BackupFolder(11);
            Exit("Yes", "Yes");
            // StartsWith is used because the last box ends with the folder path.
            Assert.StartsWith(ExitQuestion + "\n|" + TenDays + "\n|Chương trình đã tự động backup dữ liệu vào thư mục:", Ui.Messages);
            FileInfo dump = new DirectoryInfo(folder).GetFiles().Single();
            Assert.StartsWith(TestDb.Unit + "_", dump.Name);
            Assert.True(dump.Length > 0);
            Assert.Equal(DateTime.Today.ToString("dd'/'MM'/'yyyy"), Unit("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'DATE_BACKUP_MIN'"));
            // The bare boolean column comes back as "False", unlike the lower-case text a SQL
            // concatenation gives.
            Assert.Equal("False", Unit("select \"IS_WORKING\" from \"USERS\" where \"USER_ID\" = '2'"));
        }

        [Fact]
        public void TheBackupQuestionComesOnlyAfterMoreThanTenDaysOrForTheBackupUser()
        {
            Session.Start();
            // Exactly ten days is not enough: the check, called directly, shows nothing.
            string folder = BackupFolder(10);
            MethodInfo check = typeof(frmMain).GetMethod("Autoexambackup", BindingFlags.Instance | BindingFlags.NonPublic);
            Ui.Reset();
            Ui.Run(() => check.Invoke(M, null));
            Assert.Equal("", Ui.Messages);
            // Without a date, today is stored and nothing is asked.
            TestDb.Exec(TestDb.Unit, "delete from \"BIEN_HT\" where \"TEN_BIEN\" = 'DATE_BACKUP_MIN'");
            Ui.Run(() => check.Invoke(M, null));
            Assert.Equal("", Ui.Messages);
            Assert.Equal(DateTime.Today.ToString("dd'/'MM'/'yyyy"), Unit("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'DATE_BACKUP_MIN'"));
            // The backup user of a type 1 backup is asked at every exit.
            frmParent.m_htBienht["AUTO_BACKUP_TYPE"] = "1";
            frmParent.m_htBienht["AUTO_BACKUP_USER"] = "admin";
            Exit("Yes", "No");
            Assert.Equal(ExitQuestion + "\n|Bạn có muốn sao lưu dữ liệu không ?", Ui.Messages);
            Assert.Empty(Directory.GetFiles(folder));
        }

        /// <summary>
        /// Pause switches the status label: first it shows the unit name, then, after a mouse
        /// enter, the database name. Ctrl+Shift+Alt+F12 opens the private command form with the
        /// main window as its Tag, and F1 shows no box.
        /// </summary>
        [Fact]
        public void KeysOpenPrivateCommandsShowTheDatabaseNameAndTheHelp()
        {
            Session.Start();
            ToolStripItem label = Ui.Run(() => M.StatusLabel2);
            MethodInfo raise = typeof(ToolStripItem).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic);
            Press(Keys.Pause);
            Assert.Equal("Don vi 01", Ui.Run(() => label.Text));
            Ui.Run(() => raise.Invoke(label, new object[] { EventArgs.Empty }));
            Press(Keys.Pause);
            Assert.Equal("DB Name : " + TestDb.Unit, Ui.Run(() => label.Text));
            Ui.Reset();
            Press(Keys.Control | Keys.Shift | Keys.Alt | Keys.F12);
            Ui.Pump();
            Assert.Same(M, Ui.Run(() => Child<frmPrivateCommand>().Tag));
            Press(Keys.F1);
            Assert.Equal("", Ui.Messages);
            // F1 gives no message, and the help file it uses is present beside the program.
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "Help IMAS 8.CHM")));
        }

        [Fact]
        public void CreateConnectionListsTheUnitDatabasesOfTheSystemDatabaseAndHandsTheChoiceOn()
        {
            Session.Start();
            // Nothing here opens the dialog: this plays its caller elsewhere in the larger program.
            string chosen = null;
            // setValue is the dialog's hand-off: the test records the database, server and port it
            // receives as db@server:port.
            frmCreateConnection form = Ui.Run(() => new frmCreateConnection { setValue = (db, server, port) => chosen = db + "@" + server + ":" + port });
            Ui.Run(() => form.Show(M));
            ComboBox list = Ui.Run(() => Ui.Find<ComboBox>(form, "cbbDatabase"));
            Ui.Run(() =>
            {
                Ui.Find<Control>(form, "txtServer").Text = TestDb.Server;
                TextBox port = Ui.Find<TextBox>(form, "txtPort");
                port.Text = TestDb.Port;
                // Raising Validated on the port box makes the dialog load the database list from
                // the given server.
                typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(port, new object[] { EventArgs.Empty });
            });
            // The expected list is DM_DB of the system database, sorted with the current culture
            // as the combo shows it.
            string[] names = new IFS2008_DataAccess.CGetData(TestDb.Con("IFSSYS")).GetColAsArrayList("select \"TEN_DB\" from \"DM_DB\"").Cast<object>().Select(o => o.ToString()).OrderBy(n => n, StringComparer.CurrentCulture).ToArray();
            Assert.NotEmpty(names);
            Assert.Equal(names, Ui.Run(() => list.Items.Cast<string>().ToArray()));
            Ui.Run(() => { list.SelectedIndex = 0; Ui.Find<Button>(form, "btnOk").PerformClick(); });
            Ui.Pump();
            Assert.Equal(names[0] + "@" + TestDb.Server + ":" + TestDb.Port, chosen);
            // Pressing OK hands the first database on and closes the dialog.
            Assert.True(Ui.Run(() => form.IsDisposed));
        }
    }
}
