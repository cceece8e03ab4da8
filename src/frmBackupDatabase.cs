using System;
using System.Diagnostics;

namespace BRISANEX
{
    /// <summary>
    /// Sao lưu Database trước khi cập nhật (frmLogin.updateCSDL): runs the backup program's
    /// command line and waits until it has ended.
    /// </summary>
    public class frmBackupDatabase
    {
        /// <summary>
        /// strCommand is the program, in quotes, then its arguments.
        /// Throws when the program can't be started.
        /// </summary>
        public static void runCMD(string strCommand)
        {
            string fileName = strCommand.Trim();
            string arguments = "";
            if (fileName.StartsWith("\""))
            {
                int end = fileName.IndexOf('"', 1);
                arguments = fileName.Substring(end + 1).Trim();
                fileName = fileName.Substring(1, end - 1);
            }
            ProcessStartInfo info = new ProcessStartInfo(fileName, arguments);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
            }
        }
    }
}
