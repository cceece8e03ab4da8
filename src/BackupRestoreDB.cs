using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Npgsql;

namespace BRISANEX
{
    /// <summary>
    /// Sao lưu Database bằng pg_dump (PostgreSQL's client program, found on PATH): the connection
    /// values, the password file pg_dump reads, and the run through ProcessCaller.
    /// </summary>
    public class BackupRestoreDB
    {
        public string strServer = "";
        public string strPort = "";
        public string strUser = "";
        public string strPassword = "";
        public string strDatabaseName = "";
        public string strPathPg_dump = "pg_dump";
        public string strPathPgpass = "";

        /// <summary>
        /// Takes server, port, user, password and database from a connection string.
        /// </summary>
        public void setConfig(string strCon)
        {
            NpgsqlConnectionStringBuilder con = new NpgsqlConnectionStringBuilder(strCon);
            strServer = con.Host;
            strPort = con.Port.ToString();
            strUser = con.Username;
            strPassword = con.Password;
            strDatabaseName = con.Database;
        }

        /// <summary>
        /// Writes the password file (pgpass format) that pg_dump reads through PGPASSFILE, so
        /// that it does not ask for the password.
        /// </summary>
        public void createFileConfig()
        {
            strPathPgpass = Path.Combine(Path.GetTempPath(), "IMAS2009_pgpass.conf");
            File.WriteAllText(strPathPgpass, strServer + ":" + strPort + ":" + strDatabaseName + ":" + strUser + ":" + strPassword + "\n");
            // libpq reads the file on Unix only when nobody else may read it.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("chmod", "600 \"" + strPathPgpass + "\"").WaitForExit();
            }
            Environment.SetEnvironmentVariable("PGPASSFILE", strPathPgpass);
        }

        /// <summary>
        /// Runs the program; with isWait the calling thread waits until it has ended. The password
        /// file is removed when the program ends.
        /// </summary>
        public void createNewProcessCaller(Form form, string fileName, string arguments, bool isWait)
        {
            ProcessCaller processCaller = new ProcessCaller(form);
            processCaller.FileName = fileName;
            processCaller.Arguments = arguments;
            processCaller.Completed += new EventHandler(processCaller_Done);
            processCaller.Cancelled += new EventHandler(processCaller_Done);
            processCaller.Start();
            if (isWait)
            {
                processCaller.WaitUntilDone();
            }
        }

        private void processCaller_Done(object sender, EventArgs e)
        {
            File.Delete(strPathPgpass);
        }
    }
}
