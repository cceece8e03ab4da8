/*
 * Prepares and starts the Windows Forms application. Main sets the current user's regional number,
 * list, date and time formats in the registry, then AppStart either starts an elevated copy of the
 * program and returns, or runs the main window. The other helpers check a trial cutoff date and
 * compare a stored serial with one derived from a stored ID. They reshow a registration dialog,
 * held in a static field, until the serial matches or the user cancels, which makes the
 * application exit.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Security.Principal;

using BRISANEX;
using IFS;
using IFS2008_Controls;
using IFS2008_Util;
using Microsoft.Win32;

namespace BRISANEX
{
    static class Program
    {
        /// <summary>
        /// Kept across the recursive checkSerial calls, so the registration dialog is created once
        /// and reused on each retry.
        /// </summary>
        private static frmRegister frmReg;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any form or control is created;
            // SetCompatibleTextRenderingDefault throws if a window already exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //xac lap lai kieu du lieu
            CSupportMethod.WriteRegistryKey("CU",
                @"Control Panel\International", "sNegativeSign",
                "-", RegistryValueKind.ExpandString);
            CSupportMethod.WriteRegistryKey("CU",
                @"Control Panel\International", "sList",
                ",", RegistryValueKind.ExpandString);
            CSupportMethod.WriteRegistryKey("CU",
                @"Control Panel\International", "sDate",
                "/", RegistryValueKind.ExpandString);
            // Together with the "/" separator written just above, short dates read day, then
            // month, then a four-digit year.
            CSupportMethod.WriteRegistryKey("CU",
                @"Control Panel\International", "sShortDate",
                "dd/MM/yyyy", RegistryValueKind.ExpandString);
            CSupportMethod.WriteRegistryKey("CU",
                @"Control Panel\International", "sTime",
                ":", RegistryValueKind.ExpandString);
            // A 12-hour clock with no leading zero on the hour and an AM/PM designator, for
            // example 9:05:07 PM.
            CSupportMethod.WriteRegistryKey("CU",
                @"Control Panel\International", "sTimeFormat",
                "h:mm:ss tt", RegistryValueKind.ExpandString);

            CSupportMethod.ReadRegistryKey("CU",
                @"Control Panel\International", "sDecimal");
            CSupportMethod.ReadRegistryKey("CU",
                @"Control Panel\International", "sThousand");

            // A decimal comma and a thousands dot, so one thousand two hundred thirty-four and a
            // half reads as 1.234,5.
            CSupportMethod.WriteRegistryKey("CU",
                @"Control Panel\International", "sDecimal",
                ",", RegistryValueKind.ExpandString);
            CSupportMethod.WriteRegistryKey("CU",
                @"Control Panel\International", "sThousand",
                ".", RegistryValueKind.ExpandString);

            AppStart();            
        }

        static void AppStart()
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.UseShellExecute = true;
            startInfo.WorkingDirectory = Environment.CurrentDirectory;
            startInfo.FileName = Application.ExecutablePath;
            // With UseShellExecute on, "runas" asks for elevation, and a refusal throws. When not
            // yet elevated, the elevated copy is started and this instance returns; an elevated
            // instance, or one whose elevation was refused, goes on to the main window. The copy
            // gets "runas" as its argument and goes on too, elevated or not, so it starts no copy
            // of its own. Mono on Linux has no elevation: the program goes on there as it is.
            startInfo.Verb = "runas";
            startInfo.Arguments = "runas";
            bool isAdmin = new WindowsPrincipal(WindowsIdentity.GetCurrent())
                .IsInRole(WindowsBuiltInRole.Administrator);
            // Element 0 of GetCommandLineArgs is the program path, so only an exact "runas"
            // argument counts as the marker of a started copy.
            if (!isAdmin && Environment.OSVersion.Platform != PlatformID.Unix
                && Array.IndexOf(Environment.GetCommandLineArgs(), "runas") < 0)
            {
                try
                {
                    Process.Start(startInfo);
                    return;
                }
                catch
                {
                    // The user refused the elevation.
                    // Do nothing and return directly ...
                }
            }

            // Blocks in the message loop until the main form closes.
            Application.Run(new frmMain());
        }

        private static void Application_ThreadException(
            object sender, ThreadExceptionEventArgs e)
        {
            ExceptionHandler.Process(e.Exception);
        }

        private static void AppExit()
        {
            try
            {

                Application.ExitThread();
                Application.Exit();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }

        }
        private static bool checkDate()
        {
            bool result = false;
            // Returns true once the fixed cutoff has passed, so true here means the trial is over,
            // and the warning is shown before returning.
            DateTime date = new DateTime(2008, 11, 30);
            if (DateTime.Now > date)
            {
                result = true;
                string content = "Phiên bản phầm mềm đã hết thời gian dùng thử.";
                alert.showDialog(content, alertStyle.MSG_WARNING);
            }
            return result;
        }
        private static bool checkSerial()
        {
            bool result = false;
            try
            {
                string id = clsSerial.getID();
                string serial = clsSerial.getSerial();
                // A null ID or serial makes Trim throw, and the catch below turns that into a
                // false result.
                if (!id.Trim().Equals("") && !serial.Trim().Equals(""))
                {
                    string serialTemp = clsSerial.createSerial(id);
                    // The stored serial must equal the MD5 text of the serial generated from the
                    // ID, compared with exact, case-sensitive equality.
                    serialTemp = Md5Utils.MD5Str(serialTemp);
                    result = serial.Equals(serialTemp);
                }
                else if (id.Trim().Equals("") || serial.Trim().Equals(""))
                {
                    if (id.Trim().Equals(""))
                    {
                        // A missing ID is generated and saved, and any stored serial is cleared,
                        // so the dialog below always has an ID to show.
                        id = clsSerial.createID();
                        clsSerial.setID(id);
                        clsSerial.setSerial("");
                    }
                    result = false;
                }

                if (!result)
                {
                    if (frmReg == null)
                    {
                        frmReg = new frmRegister();
                    }
                    frmReg.setContent(id);
                    frmReg.ShowDialog();
                    if (frmReg.DialogResult == DialogResult.OK)
                    {
                        // Re-reads the stored values, so a wrong serial entered with OK brings the
                        // dialog back again.
                        result = checkSerial();
                    }
                    else
                    {
                       // Closing or cancelling the dialog shuts the application down, and the
                       // method still returns false.
                       AppExit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading, generating or comparing counts as unregistered.
                result = false;
                ExceptionHandler.Process(ex);
            }
            return result;
        }
    }
}
