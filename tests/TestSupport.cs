using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRISANEX;
using IFS2008_Controls;
using IFS2008_DataAccess;
using IFS2008_Util;

namespace BRISANEX.Tests
{
    /// <summary>The checkout, found from the test folder upwards.</summary>
    public static class Repo
    {
        public static readonly string Root = Find();

        // A build root outside the checkout (BUILD_ROOT): the folder this file was compiled from instead.
        static string Find([System.Runtime.CompilerServices.CallerFilePath] string source = "")
        {
            foreach (string start in new[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(source) })
            {
                DirectoryInfo dir = new DirectoryInfo(start);
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "db", "setup.sh")))
                {
                    dir = dir.Parent;
                }
                if (dir != null) return dir.FullName;
            }
            return null;
        }
    }

    /// <summary>Test databases, made from the program's own SQL files by db/setup.sh.</summary>
    public static class TestDb
    {
        // IMAS_TEST_DB lets two test runs share one server.
        static readonly string Tag = Environment.GetEnvironmentVariable("IMAS_TEST_DB") ?? "T";
        public static readonly string Sys = Tag + "_IFSSYS";
        public static readonly string Unit = Tag + "_UNIT";
        public const string Server = "127.0.0.1";
        public static readonly string Port = Environment.GetEnvironmentVariable("IMAS_PORT") ?? "5432";

        public static void Create(string name, string kind)
        {
            ProcessStartInfo psi = new ProcessStartInfo("bash", "\"" + Path.Combine(Repo.Root, "db", "setup.sh") + "\" --create-db " + name + " " + kind);
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new Exception("setup.sh --create-db " + name + ": " + err);
                }
            }
        }

        /// <summary>Fresh system and unit databases; the unit '01' of the system database names the test unit database.</summary>
        public static void Fresh()
        {
            // The drop ends the pooled connections of the last test.
            Npgsql.NpgsqlConnection.ClearAllPools();
            Create(Sys, "system");
            Create(Unit, "unit");
            new CUpdateData(ConSys).UpdateBySql("update \"DM_DB\" set \"TEN_DB\" = '" + Unit + "'");
        }

        public static string Con(string db)
        {
            return CSupportMethod.createConnectionString(new string[] { Server, db, "sa", frmMain.m_strPasssa, Port });
        }

        public static string ConSys { get { return Con(Sys); } }
        public static string ConUnit { get { return Con(Unit); } }

        public static string Scalar(string db, string sql)
        {
            return new CGetData(Con(db)).GetDataAsString(sql);
        }

        public static void Exec(string db, string sql)
        {
            new CUpdateData(Con(db)).UpdateBySql(sql);
        }

        /// <summary>Writes XML/Config.ifs the way frmConfig saves it, pointing at the test system database.</summary>
        public static void WriteConfig()
        {
            Directory.CreateDirectory(frmMain.m_strXMLPath);
            string xml = "<?xml version=\"1.0\"?><Config><Server>" + Server + "</Server><Database>" + Sys + "</Database><Uid>sa</Uid><Pwd>"
                + System.Security.SecurityElement.Escape(frmMain.m_strPasssa) + "</Pwd><Port>" + Port + "</Port></Config>";
            string plain = frmMain.m_strXMLPath + "Config.xml";
            File.WriteAllText(plain, xml);
            CSupportMethod.EncryptFile(plain, frmMain.m_strXMLPath + "Config.ifs", frmMain.m_strPassToEncrypt);
            File.Delete(plain);
        }
    }

    /// <summary>
    /// One thread runs the forms with its own message loop; tests hand their steps to it. Message
    /// boxes (alert, MessageBox) that open while a step runs are answered from a queue and recorded.
    /// </summary>
    public static class Ui
    {
        static Thread thread;
        static Control host;
        static readonly object gate = new object();
        static readonly Queue<string> answers = new Queue<string>();
        public static readonly List<string> Seen = new List<string>();

        static void Ensure()
        {
            lock (gate)
            {
                if (thread != null)
                {
                    return;
                }
                ManualResetEvent ready = new ManualResetEvent(false);
                thread = new Thread(() =>
                {
                    // A plain control, not a form: the program's exit (Application.ExitThread) disposes the thread's forms.
                    host = new Control();
                    IntPtr h = host.Handle;
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 50;
                    timer.Tick += delegate { AnswerOpenBoxes(); };
                    timer.Start();
                    ready.Set();
                    // The exit ends a loop and the next one runs on this same thread: Mono's
                    // WindowsFormsSynchronizationContext posts through a control of the first thread that used it.
                    // A loop that ends leaves a plain SynchronizationContext on the thread: each loop gets Mono's
                    // again, so the program's awaits come back to this thread as they do in its one loop.
                    while (true)
                    {
                        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                        Application.Run();
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
        }

        /// <summary>Runs a step on the form thread and waits for it.</summary>
        public static void Run(Action step)
        {
            Exception error = null;
            if (Thread.CurrentThread == thread)
            {
                step();
            }
            else
            {
                Ensure();
                ManualResetEvent ran = new ManualResetEvent(false);
                host.BeginInvoke((MethodInvoker)delegate
                {
                    try { step(); }
                    catch (Exception ex) { error = ex; }
                    ran.Set();
                });
                ran.WaitOne();
            }
            if (error != null)
            {
                throw new Exception("step failed: " + error.Message, error);
            }
        }

        public static T Run<T>(Func<T> step)
        {
            T result = default(T);
            Run(() => { result = step(); });
            return result;
        }

        /// <summary>Lets the form thread handle its queued events for a while.</summary>
        public static void Pump(int ms = 300)
        {
            Run(() =>
            {
                DateTime end = DateTime.Now.AddMilliseconds(ms);
                while (DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            });
        }

        /// <summary>The next message boxes are answered with these buttons, in order ("Yes", "No", "OK" ...).
        /// A box with no queued answer gets OK, or No where it has no OK.</summary>
        public static void Answer(params string[] buttons)
        {
            lock (answers)
            {
                foreach (string b in buttons) answers.Enqueue(b);
            }
        }

        public static void Reset()
        {
            lock (answers) { answers.Clear(); }
            lock (Seen) { Seen.Clear(); }
        }

        /// <summary>The messages shown since the last Reset, one string each.</summary>
        public static string Messages
        {
            get { lock (Seen) { return string.Join("\n|", Seen); } }
        }

        static void AnswerOpenBoxes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                bool isAlert = f.Name == "alert";
                bool isMessageBox = f.GetType().Name.Contains("MessageBox");
                if (!f.Visible || (!isAlert && !isMessageBox) || f.Tag as string == "answered")
                {
                    continue;
                }
                f.Tag = "answered";
                string text = isAlert ? string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)) : MessageBoxText(f);
                lock (Seen) { Seen.Add(text); }
                List<Button> buttons = AllControls(f).OfType<Button>().ToList();
                string wanted = null;
                lock (answers) { if (answers.Count > 0) wanted = answers.Dequeue(); }
                Button pick = buttons.FirstOrDefault(b => wanted != null && b.Text.Replace("&", "") == wanted)
                    ?? buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "OK")
                    ?? buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "No")
                    ?? buttons.FirstOrDefault();
                if (pick != null)
                {
                    pick.PerformClick();
                }
                else
                {
                    f.Close();
                }
            }
        }

        static string MessageBoxText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fi != null ? Convert.ToString(fi.GetValue(f)) : f.Text;
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        /// <summary>A picture of the screen, for looking at a try.</summary>
        public static void Shot(string path)
        {
            Pump(200);
            Run(() =>
            {
                System.Drawing.Rectangle b = Screen.PrimaryScreen.Bounds;
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(b.Width, b.Height))
                {
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp)) g.CopyFromScreen(0, 0, 0, 0, b.Size);
                    bmp.Save(path);
                }
            });
        }

        /// <summary>A control of a form by its Name, at any depth.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return AllControls(parent).OfType<T>().First(c => c.Name == name);
        }
    }

    /// <summary>
    /// The main window with a user logged in. The licence check stays in force in frmLogin, so the
    /// session is set up here the way frmLogin goes on after it (its code from "if (isTimeOut)" on),
    /// through the program's own methods.
    /// </summary>
    public static class Session
    {
        public static frmMain Main;

        /// <summary>The program's start up to the login form, on fresh test databases.</summary>
        public static frmMain Open()
        {
            Close();
            TestDb.Fresh();
            TestDb.WriteConfig();
            // A fresh install: no remembered user, year or month yet.
            File.Delete(frmMain.m_strXMLPath + "defaultUser.xml");
            Ui.Reset();
            Ui.Run(() =>
            {
                Main = new frmMain();
                Main.Show();
            });
            Ui.Pump();
            return Main;
        }

        /// <summary>The program's start and a logged-in admin (the user frmLogin offers on an empty USERS table).</summary>
        public static frmMain Start()
        {
            Open();
            TestDb.Exec(TestDb.Unit, "insert into \"USERS\"(\"USER_ID\",\"USER_NAME\",\"USER_PASS\",\"MA_DONVI\") values('2','admin','"
                + Md5Utils.MD5Str("123456") + "','1'); insert into \"USER_POSGROUP\"(\"USER_ID\",\"POSGROUP_ID\") values('2',1);");
            Ui.Run(() =>
            {
                frmLogin login = Main.MdiChildren.OfType<frmLogin>().FirstOrDefault();
                if (login == null) throw new Exception("no login form: " + Ui.Messages);
                frmMain.m_arrstrCon[1] = TestDb.Unit;
                frmMain.m_strCon = CSupportMethod.createConnectionString(frmMain.m_arrstrCon) + "timeout=1024; CommandTimeout = 3000;";
                CGetData getData = new CGetData(frmMain.m_strCon);
                // from frmLogin.btnLogin_Click, "if (isTimeOut)" on
                frmParent.m_strCon = frmMain.m_strCon;
                frmParent.m_strConDBSYS = frmMain.m_strConDBSYS;
                frmMain.getBIEN_HT(getData, frmParent.m_htBienht);
                Main.setStrLHDV("01");
                frmMain.m_strUserID = "2";
                frmMain.m_strUserPass = Md5Utils.MD5Str("123456");
                frmMain.m_strUser = "admin";
                frmMain.m_strMaDV = frmParent.m_strMaDV = "01";
                Main.LoadMenu();
                Main.createDtFormName();
                Main.createDtHeaderDgr();
                Main.getArrNhomquyen("2");
                typeof(frmLogin).GetMethod("setMemVar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, null);
                Dichso.GetNgonNguMB();
                new CUpdateData(frmMain.m_strCon).UpdateBySql("update \"USERS\" set \"IS_WORKING\" = true, \"CLIENT_IP\" = '" + frmMain.ipLocalhost + "' where \"USER_ID\" = '2'");
                Main.tuanDelegate(frmParent.m_strUser);
                Main.setStatusLabel(frmMain.m_strUser, "Don vi 01", TestDb.Unit, "");
                CSupportMethod.insertToLOG("", "", EventsForLog.Login);
                typeof(frmLogin).GetMethod("WriteXML", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { "admin" });
                Main.startRemoteClient(TestDb.Unit);
                login.Close();
            });
            Ui.Pump();
            return Main;
        }

        /// <summary>Opens a form of the program the way a menu item does.</summary>
        public static T OpenForm<T>(string name = null) where T : Form
        {
            string formName = name ?? typeof(T).Name;
            Ui.Run(() => Main.OpenFormByName(formName));
            Ui.Pump();
            return Ui.Run(() => Main.MdiChildren.OfType<T>().First());
        }

        public static void Close()
        {
            if (Main == null)
            {
                return;
            }
            Ui.Run(() =>
            {
                foreach (Form child in Main.MdiChildren) child.Dispose();
                if (Main.frmClient != null) Main.frmClient.Dispose();
                frmMain.isExit = true;
                Main.Dispose();
                frmMain.isExit = false;
                frmMain.m_strUserID = frmMain.m_strUserPass = frmMain.m_strUser = "";
            });
            Main = null;
        }
    }
}
