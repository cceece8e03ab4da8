// Stand-in for the maker's IFS2008_DataAccess library: CGetData, the read side of the PostgreSQL access (Npgsql).
using System;
using System.Collections;
using System.Data;
using Npgsql;

namespace IFS2008_DataAccess
{
    /// <summary>
    /// Runs queries against the database named by the connection string. Every method opens its
    /// own connection and throws the database's exception on error.
    /// </summary>
    public class CGetData
    {
        private readonly string m_strCon;

        public CGetData(string strCon)
        {
            m_strCon = strCon;
        }

        public DataSet GetDataSetBySql(string sql)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql, conn))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        /// <summary>The rows of the (first) result; an empty table when the statement returns none.</summary>
        public DataTable GetDataTableBySql(string sql)
        {
            DataSet ds = GetDataSetBySql(sql);
            if (ds.Tables.Count == 0)
                return new DataTable();
            // A table of its own, which the caller may put into another DataSet.
            DataTable dt = ds.Tables[0];
            ds.Tables.Remove(dt);
            return dt;
        }

        /// <summary>The first column of every row.</summary>
        public ArrayList GetColAsArrayList(string sql)
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in GetDataTableBySql(sql).Rows)
            {
                list.Add(row[0]);
            }
            return list;
        }

        /// <summary>The values of the first row; empty when there is no row.</summary>
        public ArrayList GetRowAsArrayList(string sql)
        {
            DataTable dt = GetDataTableBySql(sql);
            return dt.Rows.Count > 0 ? new ArrayList(dt.Rows[0].ItemArray) : new ArrayList();
        }

        /// <summary>The first value of the first row as text; "" when there is none or it is null.</summary>
        public string GetDataAsString(string sql)
        {
            object value = GetScalar(sql, null);
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>The first value of the first row as a number; 0 when there is none or it is null.</summary>
        public int GetDataAsInt(string sql)
        {
            object value = GetScalar(sql, null);
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        /// <summary>
        /// Calls the database function with the arguments keyed "$1", "$2" ... and returns its
        /// value as a number, e.g. getprkey($1 = key column, $2 = table) for the next key.
        /// </summary>
        public int GetDataAsIntBySP(string functionName, Hashtable parameters)
        {
            ArrayList keys = new ArrayList(parameters.Keys);
            keys.Sort(new ParameterOrder());
            NpgsqlParameter[] args = new NpgsqlParameter[keys.Count];
            string[] names = new string[keys.Count];
            for (int i = 0; i < keys.Count; i++)
            {
                names[i] = "@p" + i;
                args[i] = new NpgsqlParameter("p" + i, parameters[keys[i]] ?? DBNull.Value);
            }
            object value = GetScalar("select " + functionName + "(" + string.Join(", ", names) + ")", args);
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        private object GetScalar(string sql, NpgsqlParameter[] args)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                if (args != null)
                {
                    cmd.Parameters.AddRange(args);
                }
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Orders "$1", "$2", ..., "$10" by their number.</summary>
        private class ParameterOrder : IComparer
        {
            public int Compare(object x, object y)
            {
                return Number(x).CompareTo(Number(y));
            }

            private static int Number(object key)
            {
                int n;
                return int.TryParse(key.ToString().TrimStart('$', '@', ':'), out n) ? n : int.MaxValue;
            }
        }
    }
}
