// Stand-in for the maker's IFS2008_Util library: CSupportMethod, the shared helpers (text, numbers, connection, session).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace IFS2008_Util
{
    public static partial class CSupportMethod
    {
        /// <summary>"Server=..;Database=..;Uid=..;Pwd=..;Port=..;" from {server, database, user, password, port}.</summary>
        public static string createConnectionString(string[] arrCon)
        {
            return "Server=" + arrCon[0] + ";Database=" + arrCon[1] + ";Uid=" + arrCon[2] + ";Pwd=" + arrCon[3] + ";Port=" + arrCon[4] + ";";
        }

        /// <summary>True when the host names this machine: a loopback address or one of its own.</summary>
        public static bool IsLocalIpAddress(string host)
        {
            try
            {
                List<IPAddress> local = new List<IPAddress>();
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    foreach (UnicastIPAddressInformation info in ni.GetIPProperties().UnicastAddresses)
                    {
                        local.Add(info.Address);
                    }
                }
                foreach (IPAddress address in Dns.GetHostAddresses(host))
                {
                    if (IPAddress.IsLoopback(address) || local.Contains(address))
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>Doubles the single quotes, so the text stays one SQL literal.</summary>
        public static string replace(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>Drops the digit-group separator of the current culture: "1,234.5" gives "1234.5".</summary>
        public static string removeSepaNumber(string number)
        {
            return number.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "");
        }

        /// <summary>A list "a, b" typed by the user as the SQL list "'a','b'" for an IN (...).</summary>
        public static string convertStSearch(string text)
        {
            List<string> items = new List<string>();
            foreach (string item in text.Split(','))
            {
                if (item.Trim() != "")
                {
                    items.Add("'" + item.Trim() + "'");
                }
            }
            return items.Count == 0 ? "''" : string.Join(",", items.ToArray());
        }

        /// <summary>
        /// A list "111, 33*" typed by the user as the regular expression "^111$|^33.*$" for the
        /// ~ operator: each code matches whole, * stands for any text and ? for one character.
        /// </summary>
        public static string convertStSearchV2(string text)
        {
            List<string> items = new List<string>();
            foreach (string item in text.Split(','))
            {
                if (item.Trim() != "")
                {
                    items.Add("^" + Regex.Escape(item.Trim()).Replace("\\*", ".*").Replace("\\?", ".") + "$");
                }
            }
            return items.Count == 0 ? "^$" : string.Join("|", items.ToArray());
        }

        /// <summary>Two-digit day and month: "5/3" gives "05/03", "5/3/2024" gives "05/03/2024".</summary>
        public static string convertDate1(string date)
        {
            string[] parts = date.Split('/');
            for (int i = 0; i < parts.Length; i++)
            {
                if (parts[i].Length < 2)
                {
                    parts[i] = parts[i].PadLeft(2, '0');
                }
            }
            return string.Join("/", parts);
        }

        /// <summary>Vietnamese text without its marks: "Sổ cái Đơn vị" gives "So cai Don vi".</summary>
        public static string convertTiengViet(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in (text ?? "").Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Normalize(NormalizationForm.FormC).Replace('đ', 'd').Replace('Đ', 'D');
        }

        /// <summary>The help-file topic of a form: its page, named after the form.</summary>
        public static string getHelpPath(string formName)
        {
            return formName + ".htm";
        }

        /// <summary>The rows of dt that pass the filter, in the sort order, as a new table of the same columns.</summary>
        public static DataTable SelectDataTable(DataTable dt, string filter, string sort)
        {
            DataTable result = dt.Clone();
            foreach (DataRow row in dt.Select(filter, sort))
            {
                result.ImportRow(row);
            }
            return result;
        }

        /// <summary>The name of the table's primary-key column in the session's database ("" when it has none).</summary>
        public static string getPKColName(string tableName)
        {
            DataRow key = PrimaryKey(tableName);
            return key == null ? "" : key[0].ToString();
        }

        /// <summary>The position of the table's primary-key column among its columns (0 when it has none).</summary>
        public static int getPKColIndex(string tableName)
        {
            DataRow key = PrimaryKey(tableName);
            return key == null ? 0 : Convert.ToInt32(key[1]) - 1;
        }

        private static DataRow PrimaryKey(string tableName)
        {
            string strCon = SessionValue("m_strCon");
            if (strCon == "")
            {
                return null;
            }
            DataTable dt = new DataTable();
            using (NpgsqlConnection conn = new NpgsqlConnection(strCon))
            using (NpgsqlCommand cmd = new NpgsqlCommand(
                "select kcu.column_name, c.ordinal_position from information_schema.table_constraints tc" +
                " join information_schema.key_column_usage kcu on kcu.constraint_name = tc.constraint_name and kcu.table_schema = tc.table_schema and kcu.table_name = tc.table_name" +
                " join information_schema.columns c on c.table_schema = kcu.table_schema and c.table_name = kcu.table_name and c.column_name = kcu.column_name" +
                " where tc.constraint_type = 'PRIMARY KEY' and tc.table_name = @table and tc.table_schema = current_schema() order by kcu.ordinal_position limit 1", conn))
            {
                cmd.Parameters.AddWithValue("table", tableName);
                using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
                {
                    adapter.Fill(dt);
                }
            }
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// A value of the logged-in session (m_strCon, m_strUser), which the program keeps in
        /// IFS2008_Controls.frmParent. That library is built on this one, so it is read by name;
        /// "" when it is not loaded or not set.
        /// </summary>
        private static string SessionValue(string name)
        {
            Type parent = Type.GetType("IFS2008_Controls.frmParent, IFS2008_Controls");
            if (parent == null)
            {
                return "";
            }
            FieldInfo field = parent.GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (field != null)
            {
                return Convert.ToString(field.GetValue(null));
            }
            PropertyInfo property = parent.GetProperty(name, BindingFlags.Public | BindingFlags.Static);
            return property == null ? "" : Convert.ToString(property.GetValue(null, null));
        }
    }
}
