/*
 * Runs the program's start-up and login forms end to end against the test database: connection
 * setup, the encrypted Config.ifs, the login checks, remembered users, licence registration and
 * the tray's service window. Each test fills controls found by name or private fields read by
 * reflection, and presses buttons inside Ui.Run. It then pumps with Ui.Pump so that what the click
 * started can run. Finally it checks Ui.Messages, the main window's MDI children, static fields of
 * frmMain and rows read back with TestDb.Scalar. Ui.Reset comes before each action whose messages
 * are compared, so only that action's text is checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_Util;
using Xunit;

namespace BRISANEX.Tests
{
    /// <summary>Connection, login, licence registration and the tray's service window.</summary>
    public class LoginTests
    {
        /// <summary>
        /// This is the text shown once a login passes every account check. The tests treat reaching
        /// it as proof that the account was accepted.
        /// </summary>
        const string Trial = "Phiên bản phầm mềm đã hết thời gian dùng thử.\n Bạn có muốn đăng ký không?";

        /// <summary>
        /// Reads a private instance field of owner's runtime type through reflection. GetField
        /// returns null for a name the type does not declare, so a wrong name ends in a
        /// NullReferenceException rather than a clear failure.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Returns the first open MDI child of type T, or null when none is open. The tests use
        /// null to prove that a form was closed or never opened.
        /// </summary>
        static T Child<T>() where T : Form
        {
            return Ui.Run(() => Session.Main.MdiChildren.OfType<T>().FirstOrDefault());
        }

        /// <summary>A new main window, as the program starts, on the Config.ifs there is.</summary>
        static void StartMain()
        {
            // The previous session is closed and the messages are cleared before the new window is
            // built. After the pump, Ui.Messages and Child<T> then reflect only this start.
            Session.Close();
            Ui.Reset();
            Ui.Run(() => { Session.Main = new frmMain(); Session.Main.Show(); });
            // The pump lets what Show started run, such as opening frmConfig or frmLogin, before
            // the caller looks for those forms.
            Ui.Pump();
        }

        /// <summary>Types user and password into the login form and presses its button when it is enabled.</summary>
        static bool Login(string user, string pass, params string[] answers)
        {
            // The login form is taken from the current main window before the reset, so it must
            // already be open.
            frmLogin login = Child<frmLogin>();
            Ui.Reset();
            // The answers are given to the questions the click raises; for example, "Yes" accepts
            // the offer to create the admin account when the USERS table is empty.
            Ui.Answer(answers);
            // Enabled is read right after PerformClick and before the pump. In the first login
            // test it is false for "12345" and for six blanks, and true for "123456".
            bool enabled = Ui.Run(() =>
            {
                Ui.Find<Control>(login, "cbbUSERS__USER_NAME").Text = user;
                Ui.Find<Control>(login, "txtUSERS__USER_PASS").Text = pass;
                Button btn = Ui.Find<Button>(login, "btnLogin");
                btn.PerformClick();
                return btn.Enabled;
            });
            Ui.Pump();
            return enabled;
        }

        /// <summary>
        /// Inserts a user with member unit '1' and the hash of "123456", plus one USER_POSGROUP
        /// row. The group is written as a number and the ids as quoted text. The extra SQL in more
        /// is appended to the same Exec, so it can change the rows just inserted.
        /// </summary>
        static void AddUser(string id, string name, int group, string more = "")
        {
            TestDb.Exec(TestDb.Unit, "insert into \"USERS\"(\"USER_ID\",\"USER_NAME\",\"USER_PASS\",\"MA_DONVI\") values('" + id + "','" + name + "','"
                + Md5Utils.MD5Str("123456") + "','1'); insert into \"USER_POSGROUP\"(\"USER_ID\",\"POSGROUP_ID\") values('" + id + "'," + group + ");" + more);
        }

        [Fact]
        public void FirstStartAsksForTheConnectionSavesItEncryptedAndOpensLogin()
        {
            // Without Config.ifs, the start must ask for the connection instead of opening the
            // login.
            File.Delete(frmMain.m_strXMLPath + "Config.ifs");
            StartMain();
            Assert.Equal("Bạn hãy thiết lập kết nối tới Database", Ui.Messages);
            frmConfig config = Child<frmConfig>();
            Ui.Run(() =>
            {
                Ui.Find<Control>(config, "txtServer").Text = TestDb.Server;
                Ui.Find<Control>(config, "txtPort").Text = TestDb.Port;
                Ui.Find<Button>(config, "btnSave").PerformClick();
            });
            Ui.Pump();

            // Server, Database, Uid, Pwd, Port in that order, ending in ';' (frmLogin appends to it).
            Assert.Equal("Server=127.0.0.1;Database=IFSSYS;Uid=sa;Pwd=" + frmMain.m_strPasssa + ";Port=" + TestDb.Port + ";", frmMain.m_strConDBSYS);
            string file = frmMain.m_strXMLPath + "Config.ifs", plain = Path.GetTempFileName();
            // The saved file never contains the word "Config" as readable text, and decrypting it
            // needs m_strPassToEncrypt.
            Assert.DoesNotContain("Config", File.ReadAllText(file));
            Assert.False(File.Exists(frmMain.m_strConfigFile));
            CSupportMethod.DecryptFile(file, plain, frmMain.m_strPassToEncrypt);
            Assert.Contains("<Server>127.0.0.1</Server>", File.ReadAllText(plain));
            Assert.Contains("<Port>" + TestDb.Port + "</Port>", File.ReadAllText(plain));
            // A different key makes decryption throw, so the settings can only be read back with
            // the program's own key.
            Assert.ThrowsAny<CryptographicException>(() => CSupportMethod.DecryptFile(file, plain, "other key"));
            File.Delete(plain);
            frmLogin login = Child<frmLogin>();
            Assert.NotNull(login);
            Assert.Null(Child<frmConfig>());
            // The unit name comes from the database the new connection reaches, which shows that
            // the saved connection works.
            Assert.Equal("Đơn vị 01", Ui.Run(() => Ui.Find<Control>(login, "cbbDONVI__TEN_DONVI").Text));

            // The toolbar's "config" shows the saved connection; "Config Full" also shows user and password.
            Ui.Run(() => Field<ToolStripButton>(Session.Main, "tbbtnConfig").PerformClick());
            Ui.Pump();
            Assert.Equal(TestDb.Port, Ui.Run(() => Ui.Find<Control>(Child<frmConfig>(), "txtPort").Text));
            // frmConfig is closed before the command form opens, so the later Child<frmConfig>
            // finds the window that the command opened.
            Ui.Run(() => { Child<frmConfig>().Close(); Session.Main.OpenFormByName("frmPrivateCommand", Session.Main); });
            Ui.Run(() =>
            {
                Form command = Child<frmPrivateCommand>();
                Ui.Find<Control>(command, "txtCmd").Text = "Config Full";
                Ui.Find<Button>(command, "btnOK").PerformClick();
            });
            Ui.Pump();
            // The Tag "configFull" marks the full mode, which shows the password box and widens
            // the form past 400 pixels.
            Assert.Equal("configFull", Ui.Run(() => Child<frmConfig>().Tag));
            Assert.True(Ui.Run(() => Ui.Find<Control>(Child<frmConfig>(), "txtPass").Visible && Child<frmConfig>().Width > 400));
        }

        [Fact]
        public void SavedConnectionIsReadBackAndAnUnreachableServerLeadsToConfig()
        {
            Session.Open();
            // Session.Open reads the saved connection back into m_arrstrCon in this order: server,
            // database, user, password, port.
            Assert.Equal(new[] { TestDb.Server, TestDb.Sys, "sa", frmMain.m_strPasssa, TestDb.Port }, frmMain.m_arrstrCon);
            Assert.NotNull(Child<frmLogin>());
            Assert.Equal("", Ui.Messages);

            // Nothing listens on port 1: the Windows service lookup fails quietly on Linux.
            StartOnPortOne();
            Assert.Equal("Bạn hãy thiết lập kết nối tới Database", Ui.Messages);
            Assert.Null(Child<frmLogin>());
            // The config form opens filled with the port from the file, so the user sees the value
            // that failed.
            Assert.Equal("1", Ui.Run(() => Ui.Find<Control>(Child<frmConfig>(), "txtPort").Text));
        }

        /// <summary>The program's start again, with the saved connection moved to port 1, where nothing listens.</summary>
        static void StartOnPortOne()
        {
            // The file is decrypted to a temporary copy and only the Port element is replaced. It
            // is then encrypted again with the same key, so the start reads it as usual.
            string file = frmMain.m_strXMLPath + "Config.ifs", plain = Path.GetTempFileName();
            CSupportMethod.DecryptFile(file, plain, frmMain.m_strPassToEncrypt);
            File.WriteAllText(plain, File.ReadAllText(plain).Replace("<Port>" + TestDb.Port + "</Port>", "<Port>1</Port>"));
            CSupportMethod.EncryptFile(plain, file, frmMain.m_strPassToEncrypt);
            File.Delete(plain);
            StartMain();
            // Config.ifs is deleted once the start has read it, so a later start does not inherit
            // the port-1 setting.
            File.Delete(file);
        }

        [Fact]
        public void LoginOffersAdminChecksThePasswordAndEndsAtTheTrialMessage()
        {
            Session.Open();
            Assert.False(Login("admin", "12345"));
            Assert.False(Login("admin", "      "));
            // On an empty USERS table the login offers to create admin. Answering "Yes" creates it
            // as user id 2 in group 1, with the password hash checked below.
            Assert.True(Login("admin", "123456", "Yes"));
            Assert.StartsWith("Không tồn tại user nào trong cơ sở dữ liệu", Ui.Messages);
            Assert.Equal("e10adc3949ba59abbe56e057f20f883e", TestDb.Scalar(TestDb.Unit, "select \"USER_PASS\" from \"USERS\" where \"USER_NAME\" = 'admin'"));
            Assert.Equal("1", TestDb.Scalar(TestDb.Unit, "select \"POSGROUP_ID\" from \"USER_POSGROUP\" where \"USER_ID\" = '2'"));

            Login("admin", "654321");
            Assert.Equal("Tài khoản không hợp lệ.", Ui.Messages);
            // The upper-case name still reaches the trial message, so the user name is matched
            // without regard to case.
            Login("ADMIN", "123456", "Yes");
            Assert.Equal(Trial, Ui.Messages);
            Assert.NotNull(Child<frmDangKy>());
            // Stopping at the trial message leaves no user logged in: m_strUserID is empty and
            // IS_WORKING is still false.
            Assert.Equal("", frmMain.m_strUserID);
            Assert.Equal("false", TestDb.Scalar(TestDb.Unit, "select \"IS_WORKING\"::text from \"USERS\" where \"USER_ID\" = '2'"));
        }

        [Fact]
        public void LoginListsTheUsersItRemembersButNotTheHiddenOnes()
        {
            Session.Open();
            string file = frmMain.m_strXMLPath + "defaultUser.xml";
            File.Delete(file);
            Ui.Run(() =>
            {
                // as frmLogin remembers each user that logs in
                foreach (string user in new[] { "ketoan", "dev", "admin" })
                {
                    // WriteXML is called as a successful login would call it, once per user, which
                    // fills defaultUser.xml.
                    typeof(frmLogin).GetMethod("WriteXML", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Child<frmLogin>(), new object[] { user });
                }
                Child<frmLogin>().Close();
                // The login form is opened again so that it reads the file that was just written.
                Session.Main.OpenFormByName("frmLogin");
            });
            Ui.Pump();
            ComboBox users = Ui.Run(() => Ui.Find<ComboBox>(Child<frmLogin>(), "cbbUSERS__USER_NAME"));
            // Of the three names written, "dev" is not listed. admin, the last one written,
            // becomes the text shown.
            Assert.Equal(new[] { "admin", "ketoan" }, Ui.Run(() => users.Items.Cast<string>().ToArray()));
            Assert.Equal("admin", Ui.Run(() => users.Text));
            File.Delete(file);
        }

        [Fact]
        public void LoginRefusesLockedAndAlreadyWorkingUsersButNotAWorkingAdmin()
        {
            Session.Open();
            AddUser("2", "admin", 1);
            AddUser("3", "khoa", 1, "update \"USERS\" set \"USER_ENABLED\" = false where \"USER_ID\" = '3';");
            // The update has no WHERE, so admin is marked as working too. It still passes, while
            // ketoan is refused.
            AddUser("4", "ketoan", 1, "update \"USERS\" set \"IS_WORKING\" = true;");
            Login("khoa", "123456");
            Assert.Equal("Tài khoản của bạn đang bị khóa.", Ui.Messages);
            Login("ketoan", "123456");
            Assert.StartsWith("Tài khoản này đã được sử dụng để đăng nhập vào hệ thống.", Ui.Messages);
            Login("admin", "123456", "No");
            Assert.Equal(Trial, Ui.Messages);
        }

        [Fact]
        public void LoginChecksTheRightToTheChosenMemberUnit()
        {
            Session.Open();
            // Setting this system variable makes the login show the member-unit combo. The form is
            // therefore reopened below so that it reads the new value.
            TestDb.Exec(TestDb.Unit, "update \"BIEN_HT\" set \"GIA_TRI\" = 'True' where \"TEN_BIEN\" = 'SUDUNG_DONVI_THANHVIEN'");
            AddUser("2", "admin", 1);
            AddUser("3", "ketoan", 2);
            Ui.Run(() => { Child<frmLogin>().Close(); Session.Main.OpenFormByName("frmLogin"); });
            Ui.Pump();
            ComboBox member = Ui.Run(() => Ui.Find<ComboBox>(Child<frmLogin>(), "cbbDM_DONVI__TEN_DONVI"));
            Assert.True(Ui.Run(() => member.Visible && member.Items.Count == 2));
            Ui.Run(() => member.SelectedIndex = 1);
            // ketoan is in group 2 only, which has no right to the second member unit, while admin
            // in group 1 passes.
            Login("ketoan", "123456");
            Assert.Equal("Tài khoản này không có quyền truy cập vào đơn vị thành viên \"Đơn vị thành viên 02\".", Ui.Messages);
            Login("admin", "123456", "No");
            Assert.Equal(Trial, Ui.Messages);
        }

        [Fact]
        public void RegisteringCopiesTheChosenLicenceFileAndRefusesIt()
        {
            Session.Open();
            File.Delete(frmMain.m_strXMLPath + "Licenseimas01.dat");
            string licence = Path.GetTempFileName();
            File.WriteAllText(licence, "licence");
            Ui.Reset();
            Ui.Run(() =>
            {
                // as frmLogin opens it after the trial message
                frmDangKy dangky = new frmDangKy(false);
                dangky.m_strMaDV = "01";
                dangky.MdiParent = Session.Main;
                dangky.Show();
                // The handler is invoked directly with the form's own dialog as the sender, so no
                // file dialog has to be shown.
                OpenFileDialog dialog = Field<OpenFileDialog>(dangky, "openFileDialog");
                dialog.FileName = licence;
                typeof(frmDangKy).GetMethod("saveFileDialog_FileOk", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(dangky, new object[] { dialog, new System.ComponentModel.CancelEventArgs() });
                Ui.Find<Button>(dangky, "btnOk").PerformClick();
            });
            Ui.Pump();
            // The chosen file is copied as it is, even though the OK press that follows refuses
            // it.
            Assert.Equal("licence", File.ReadAllText(frmMain.m_strXMLPath + "Licenseimas01.dat"));
            Assert.Equal("Mã đăng ký không đúng.", Ui.Messages);
            // After the refusal, the registration state stays Demo and the form stays open for
            // another try.
            Assert.Equal(eunmRegState.Demo, frmParent.eRegState);
            Assert.NotNull(Child<frmDangKy>());
            File.Delete(frmMain.m_strXMLPath + "Licenseimas01.dat");
            // Licenseimas.dat is removed as well, so a later test does not start from a registered
            // state.
            File.Delete(frmMain.m_strXMLPath + "Licenseimas.dat");
            File.Delete(licence);
        }

        [Fact]
        public void TrayServiceWindowShowsTheLocalServerStatus()
        {
            // The service is the local server at postgresql.conf's port, whatever the saved connection.
            Session.Open();
            StartOnPortOne();
            ToolStripMenuItem item = Ui.Run(() => Field<ToolStripMenuItem>(Session.Main, "trayStatusService"));
            // The item's text is blanked first, so the final check proves that the click wrote the
            // status again.
            Ui.Run(() => item.Text = "");
            Ui.Run(() => item.PerformClick());
            Ui.Pump();
            Form service = Ui.Run(() => Application.OpenForms.OfType<frmService>().First());
            Assert.Equal("Service đang chạy", Ui.Run(() => Ui.Find<Label>(service, "lblStatus").Text));
            Assert.Equal("Service đang chạy", Ui.Run(() => item.Text));
            Ui.Run(() => service.Close());
            // Closing the service form clears its static isformShow flag, so the tray can open the
            // form again.
            Assert.False(frmService.isformShow);
        }
    }
}
