// Stand-in for the maker's IFS2008_Util library: CSupportMethod's database tasks (SQL files, log, backup, imports).
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ExcelDataReader;
using IFS;
using Npgsql;
using NpgsqlTypes;

namespace IFS2008_Util
{
    public static partial class CSupportMethod
    {
        /// <summary>
        /// Runs the statements of a .sql file on the database. A file named "vX.Y.Z.W__name.sql"
        /// runs only when its version is above (">") or not below (">=") dbVersion; other files,
        /// and every file when typeCompareVersion is "", run whatever the version.
        /// </summary>
        public static void runFileSql(string fileName, string strCon, string dbVersion, string typeCompareVersion)
        {
            Match match = Regex.Match(Path.GetFileName(fileName), @"^v(\d+(\.\d+)+)__");
            if (match.Success && typeCompareVersion != "" && dbVersion != "")
            {
                int compare = CompareVersion(match.Groups[1].Value, dbVersion);
                if ((typeCompareVersion == ">" && compare <= 0) || (typeCompareVersion == ">=" && compare < 0))
                {
                    return;
                }
            }
            using (NpgsqlConnection conn = new NpgsqlConnection(strCon))
            using (NpgsqlCommand cmd = new NpgsqlCommand(File.ReadAllText(fileName), conn))
            {
                cmd.CommandTimeout = 0;
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private static int CompareVersion(string version1, string version2)
        {
            string[] a = version1.Split('.');
            string[] b = version2.Split('.');
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x = i < a.Length ? int.Parse(a[i]) : 0;
                int y = i < b.Length ? int.Parse(b[i]) : 0;
                if (x != y)
                {
                    return x > y ? 1 : -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Writes a row to the session database's LOG table when the BIEN_HT setting SUDUNG_LOG
        /// is on: time, user (the logged-in one when user is ""), form, event and machine name.
        /// A failure is recorded without a message and does not stop the caller.
        /// </summary>
        public static void insertToLOG(string formName, string user, EventsForLog eventLog)
        {
            string strCon = SessionValue("m_strCon");
            if (strCon == "")
            {
                return;
            }
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(strCon))
                {
                    conn.Open();
                    using (NpgsqlCommand check = new NpgsqlCommand("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'SUDUNG_LOG'", conn))
                    {
                        if (Convert.ToString(check.ExecuteScalar()).ToLower() != "true")
                        {
                            return;
                        }
                    }
                    using (NpgsqlCommand insert = new NpgsqlCommand(
                        "insert into \"LOG\" (\"LOG_ID\", \"LOG_TIME\", \"USER_NAME\", \"FORMNAME\", \"EVENT\", \"CLIENT_TENMAY\")" +
                        " values ((select coalesce(max(\"LOG_ID\"), 0) + 1 from \"LOG\"), now(), @user, @form, @event, @machine)", conn))
                    {
                        insert.Parameters.AddWithValue("user", user == "" ? SessionValue("m_strUser") : user);
                        insert.Parameters.AddWithValue("form", formName ?? "");
                        insert.Parameters.AddWithValue("event", eventLog.ToString());
                        insert.Parameters.AddWithValue("machine", Dns.GetHostName());
                        insert.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessNotShowMessage(ex);
            }
        }

        /// <summary>
        /// Backs the database up with pg_dump (custom format), encrypts the dump with the password
        /// and zips it into fileName. True when the file was written.
        /// </summary>
        public static bool backupDatabase(Form owner, string strCon, string fileName, string password)
        {
            string dump = Path.GetTempFileName();
            try
            {
                NpgsqlConnectionStringBuilder con = new NpgsqlConnectionStringBuilder(strCon);
                if (RunPgTool("pg_dump", con, "--format=custom --file=\"" + dump + "\" \"" + con.Database + "\"") != 0)
                {
                    return false;
                }
                string directory = Path.GetDirectoryName(fileName);
                if (directory != "" && !Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                EncryptFile(dump, dump + ".enc", password);
                ZipFile(dump + ".enc", fileName);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
            finally
            {
                File.Delete(dump);
                File.Delete(dump + ".enc");
            }
        }

        /// <summary>
        /// Restores a file written by backupDatabase into the database with pg_restore, its
        /// objects replacing those of the same name. True when pg_restore reported no error.
        /// </summary>
        public static bool restoreDatabase(Form owner, string strCon, string fileName, string password)
        {
            string dump = Path.GetTempFileName();
            try
            {
                NpgsqlConnectionStringBuilder con = new NpgsqlConnectionStringBuilder(strCon);
                Extract(fileName, dump + ".enc");
                DecryptFile(dump + ".enc", dump, password);
                NpgsqlConnection.ClearAllPools();
                return RunPgTool("pg_restore", con, "--clean --if-exists --no-owner --dbname=\"" + con.Database + "\" \"" + dump + "\"") == 0;
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
            finally
            {
                File.Delete(dump);
                File.Delete(dump + ".enc");
            }
        }

        /// <summary>Runs a PostgreSQL client program (on PATH) against the connection's server; its exit code.</summary>
        private static int RunPgTool(string program, NpgsqlConnectionStringBuilder con, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(program,
                "--host=\"" + con.Host + "\" --port=" + con.Port + " --username=\"" + con.Username + "\" --no-password " + arguments);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardError = true;
            info.EnvironmentVariables["PGPASSWORD"] = con.Password ?? "";
            using (Process process = Process.Start(info))
            {
                string errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    Trace.WriteLine(program + ": " + errors);
                }
                return process.ExitCode;
            }
        }

        /// <summary>
        /// Imports the first sheet of an Excel file (.xls or .xlsx) into the session database's
        /// table tableName. With firstRowIsHeader the first row names the columns, otherwise the
        /// cells fill the table's columns in order. deleteOldRows empties the table first;
        /// createTable creates it (text columns) when it is missing. A row replaces the row with
        /// the same value in the first column. Returns a one-row report: the table and the number
        /// of rows written.
        /// </summary>
        public static DataTable importExcelToPostgreSQL(string fileName, string tableName, bool firstRowIsHeader, bool deleteOldRows, bool createTable)
        {
            DataTable sheet = new DataTable(tableName);
            List<int> cellIndexes = new List<int>();
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                bool first = true;
                while (reader.Read())
                {
                    if (first)
                    {
                        // Cells under a blank header are left out.
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string header = firstRowIsHeader ? Convert.ToString(reader.GetValue(i)).Trim() : "C" + i;
                            if (header != "")
                            {
                                sheet.Columns.Add(header, typeof(object));
                                cellIndexes.Add(i);
                            }
                        }
                        first = false;
                        if (firstRowIsHeader)
                        {
                            continue;
                        }
                    }
                    object[] cells = new object[cellIndexes.Count];
                    for (int i = 0; i < cells.Length; i++)
                    {
                        cells[i] = cellIndexes[i] < reader.FieldCount ? reader.GetValue(cellIndexes[i]) : null;
                    }
                    sheet.Rows.Add(cells);
                }
            }
            int written = WriteRows(sheet, !firstRowIsHeader, deleteOldRows, createTable);
            DataTable report = new DataTable("REPORT");
            report.Columns.Add("TABLE_NAME", typeof(string));
            report.Columns.Add("ROW_COUNT", typeof(int));
            report.Rows.Add(tableName, written);
            return report;
        }

        /// <summary>
        /// Imports a report-formula file: a DataSet written as XML (DataSet.WriteXml), each of its
        /// tables naming a table of the session database. A row replaces the row with the same
        /// value in the first column. True when every table was written.
        /// </summary>
        public static bool insertImportReport(string fileName)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(fileName);
            foreach (DataTable table in ds.Tables)
            {
                WriteRows(table, false, false, false);
            }
            return true;
        }

        /// <summary>
        /// Writes the rows of a table into the session database table of the same name in one
        /// transaction; the number of rows written.
        /// </summary>
        private static int WriteRows(DataTable table, bool useTableColumns, bool deleteOldRows, bool createTable)
        {
            string strCon = SessionValue("m_strCon");
            if (strCon == "")
            {
                throw new InvalidOperationException("No database session: log in first.");
            }
            if (table.Columns.Count == 0)
            {
                return 0;
            }
            string quotedTable = QuoteName(table.TableName);
            using (NpgsqlConnection conn = new NpgsqlConnection(strCon))
            {
                conn.Open();
                using (NpgsqlTransaction transaction = conn.BeginTransaction())
                {
                    List<string> columns = new List<string>();
                    foreach (DataColumn column in table.Columns)
                    {
                        columns.Add(QuoteName(column.ColumnName));
                    }
                    if (createTable)
                    {
                        Run(conn, transaction, "create table if not exists " + quotedTable + " (" + string.Join(" text, ", columns.ToArray()) + " text)", null);
                    }
                    if (useTableColumns)
                    {
                        columns.Clear();
                        using (NpgsqlCommand cmd = new NpgsqlCommand("select * from " + quotedTable + " limit 0", conn, transaction))
                        using (NpgsqlDataReader reader = cmd.ExecuteReader())
                        {
                            for (int i = 0; i < reader.FieldCount && i < table.Columns.Count; i++)
                            {
                                columns.Add(QuoteName(reader.GetName(i)));
                            }
                        }
                    }
                    if (deleteOldRows)
                    {
                        Run(conn, transaction, "delete from " + quotedTable, null);
                    }
                    List<string> placeholders = new List<string>();
                    for (int i = 0; i < columns.Count; i++)
                    {
                        placeholders.Add("@p" + i);
                    }
                    string delete = "delete from " + quotedTable + " where " + columns[0] + " = @p0";
                    string insert = "insert into " + quotedTable + " (" + string.Join(", ", columns.ToArray()) + ") values (" + string.Join(", ", placeholders.ToArray()) + ")";
                    int written = 0;
                    foreach (DataRow row in table.Rows)
                    {
                        if (row[0] == DBNull.Value || row[0].ToString().Trim() == "")
                        {
                            continue;
                        }
                        object[] values = new object[columns.Count];
                        Array.Copy(row.ItemArray, values, columns.Count);
                        Run(conn, transaction, delete, new object[] { values[0] });
                        Run(conn, transaction, insert, values);
                        written++;
                    }
                    transaction.Commit();
                    return written;
                }
            }
        }

        /// <summary>Runs a statement whose values (@p0, @p1 ...) go as untyped text, read by PostgreSQL as the columns' types.</summary>
        private static void Run(NpgsqlConnection conn, NpgsqlTransaction transaction, string sql, object[] values)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn, transaction))
            {
                for (int i = 0; values != null && i < values.Length; i++)
                {
                    NpgsqlParameter p = new NpgsqlParameter("p" + i, NpgsqlDbType.Unknown);
                    object value = values[i];
                    if (value == null || value == DBNull.Value)
                    {
                        p.Value = DBNull.Value;
                    }
                    else if (value is DateTime)
                    {
                        p.Value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        p.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                    }
                    cmd.Parameters.Add(p);
                }
                cmd.ExecuteNonQuery();
            }
        }

        private static string QuoteName(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
