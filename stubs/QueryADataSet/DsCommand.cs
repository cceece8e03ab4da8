// Stand-in for QueryADataSet: SQL over the tables of an in-memory DataSet, for the statement shapes the program writes.
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace QueryADataSet
{
    /// <summary>
    /// Runs "SELECT items FROM table [WHERE column = 'value']", joined by UNION ALL, on the tables of a
    /// DataSet. An item is *, a column (bare or in [brackets]) or a number / 'text' constant, each with an
    /// optional "as alias". The result is a new table named after the first FROM table.
    /// </summary>
    public static class DsCommand
    {
        private static readonly Regex reSelect = new Regex(
            @"^\s*select\s+(?<items>.+?)\s+from\s+(?<table>\[[^\]]+\]|\w+)\s*(where\s+(?<wcol>\[[^\]]+\]|\w+)\s*=\s*'(?<wval>(?:[^']|'')*)')?\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex reItem = new Regex(
            @"^\s*(?<expr>\*|\[[^\]]+\]|'(?:[^']|'')*'|-?\d+(\.\d+)?|\w+)(\s+as\s+(?<alias>\[[^\]]+\]|'[^']*'|""[^""]*""|\w+))?\s*$",
            RegexOptions.IgnoreCase);

        public static DataTable ExecuteToTable(string sql, DataSet ds)
        {
            DataTable result = null;
            foreach (string part in Regex.Split(sql, @"\bunion\s+all\b", RegexOptions.IgnoreCase))
            {
                DataTable one = Select(part, ds);
                if (result == null)
                    result = one;
                else
                    foreach (DataRow r in one.Rows) result.Rows.Add(r.ItemArray);
            }
            return result;
        }

        private static DataTable Select(string sql, DataSet ds)
        {
            Match m = reSelect.Match(sql);
            if (!m.Success) throw new ArgumentException("Câu lệnh không hỗ trợ: " + sql);
            string tableName = Ten(m.Groups["table"].Value);
            if (!ds.Tables.Contains(tableName)) throw new ArgumentException("Không có bảng " + tableName);
            DataTable source = ds.Tables[tableName];
            DataTable result = new DataTable(source.TableName);
            // Per result column: the source column it copies, or the constant it holds.
            System.Collections.ArrayList from = new System.Collections.ArrayList();
            foreach (string item in m.Groups["items"].Value.Split(','))
            {
                Match mi = reItem.Match(item);
                if (!mi.Success) throw new ArgumentException("Cột không hỗ trợ: " + item);
                string expr = mi.Groups["expr"].Value;
                string alias = mi.Groups["alias"].Success ? Ten(mi.Groups["alias"].Value) : null;
                if (expr == "*")
                {
                    foreach (DataColumn c in source.Columns)
                    {
                        result.Columns.Add(c.ColumnName, c.DataType);
                        from.Add(c);
                    }
                }
                else if (expr.StartsWith("'") || char.IsDigit(expr[0]) || expr[0] == '-')
                {
                    object value;
                    int n;
                    if (expr.StartsWith("'")) value = expr.Substring(1, expr.Length - 2).Replace("''", "'");
                    else if (int.TryParse(expr, out n)) value = n;
                    else value = decimal.Parse(expr, System.Globalization.CultureInfo.InvariantCulture);
                    result.Columns.Add(alias ?? expr, value.GetType());
                    from.Add(value);
                }
                else
                {
                    DataColumn c = source.Columns[Ten(expr)];
                    if (c == null) throw new ArgumentException("Không có cột " + expr);
                    result.Columns.Add(alias ?? c.ColumnName, c.DataType);
                    from.Add(c);
                }
            }
            DataColumn wcol = null;
            string wval = null;
            if (m.Groups["wcol"].Success)
            {
                wcol = source.Columns[Ten(m.Groups["wcol"].Value)];
                if (wcol == null) throw new ArgumentException("Không có cột " + m.Groups["wcol"].Value);
                wval = m.Groups["wval"].Value.Replace("''", "'");
            }
            foreach (DataRow r in source.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                if (wcol != null && r[wcol].ToString() != wval) continue;
                object[] values = new object[from.Count];
                for (int i = 0; i < values.Length; i++)
                    values[i] = from[i] is DataColumn ? r[(DataColumn)from[i]] : from[i];
                result.Rows.Add(values);
            }
            return result;
        }

        /// <summary>A name without its [brackets], quotes or surrounding blanks.</summary>
        private static string Ten(string name)
        {
            return name.Trim().Trim('[', ']', '\'', '"');
        }
    }
}
