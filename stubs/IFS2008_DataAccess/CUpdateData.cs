// Stand-in for the maker's IFS2008_DataAccess library: CUpdateData, the write side of the PostgreSQL access (Npgsql).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using IFS;
using Npgsql;
using NpgsqlTypes;

namespace IFS2008_DataAccess
{
    /// <summary>
    /// Writes to the database named by the connection string. The SQL-text methods throw the
    /// database's exception; Insert, Update and Delete by table name report it through
    /// ExceptionHandler and return false. The overloads that take a transaction run on
    /// m_dbConn inside it and throw, so that the caller rolls back.
    /// </summary>
    public class CUpdateData
    {
        private readonly string m_strCon;

        /// <summary>The connection the callers open and begin their transactions on.</summary>
        public NpgsqlConnection m_dbConn;

        public CUpdateData(string strCon)
        {
            m_strCon = strCon;
            m_dbConn = new NpgsqlConnection(strCon);
        }

        /// <summary>Runs one or more statements; true once they ran.</summary>
        public bool UpdateBySql(string sql)
        {
            Execute(sql, null, null, null);
            return true;
        }

        public bool InsertBySql(string sql)
        {
            return UpdateBySql(sql);
        }

        public bool Insert(string tableName, Hashtable values)
        {
            try
            {
                Execute(InsertCommand(tableName, values), values, null, null);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
                return false;
            }
        }

        /// <summary>Sets the columns in values on the rows that match the condition (all rows when it is blank).</summary>
        public bool Update(string tableName, Hashtable values, string condition)
        {
            try
            {
                Execute(UpdateCommand(tableName, values, condition), values, null, null);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
                return false;
            }
        }

        public bool Update(string tableName, Hashtable values, string condition, ref NpgsqlConnection conn, ref NpgsqlTransaction transaction)
        {
            Execute(UpdateCommand(tableName, values, condition), values, conn, transaction);
            return true;
        }

        public bool Delete(string tableName, string condition)
        {
            try
            {
                Execute(DeleteCommand(tableName, condition), null, null, null);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
                return false;
            }
        }

        public bool Delete(string tableName, string condition, NpgsqlConnection conn, ref NpgsqlTransaction transaction)
        {
            Execute(DeleteCommand(tableName, condition), null, conn, transaction);
            return true;
        }

        /// <summary>
        /// Runs a function (CommandType.StoredProcedure) or a statement (Text) with the given
        /// parameters and types; returns the rows affected.
        /// </summary>
        public int ExcuteNonQuery2(string commandText, CommandType commandType, string[] names, object[] values, NpgsqlDbType[] types)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            using (NpgsqlCommand cmd = new NpgsqlCommand())
            {
                cmd.Connection = conn;
                List<string> placeholders = new List<string>();
                for (int i = 0; i < names.Length; i++)
                {
                    string name = commandType == CommandType.StoredProcedure ? "p" + i : names[i].TrimStart('@', ':');
                    placeholders.Add("@" + name);
                    NpgsqlParameter p = new NpgsqlParameter(name, types[i]);
                    p.Value = values[i] ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                cmd.CommandText = commandType == CommandType.StoredProcedure
                    ? "select " + commandText + "(" + string.Join(", ", placeholders) + ")"
                    : commandText;
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        private static string InsertCommand(string tableName, Hashtable values)
        {
            List<string> columns = new List<string>();
            List<string> placeholders = new List<string>();
            int i = 0;
            foreach (DictionaryEntry entry in values)
            {
                columns.Add(Quote(entry.Key.ToString()));
                placeholders.Add("@p" + i++);
            }
            return "insert into " + Quote(tableName) + " (" + string.Join(", ", columns) + ") values (" + string.Join(", ", placeholders) + ")";
        }

        private static string UpdateCommand(string tableName, Hashtable values, string condition)
        {
            List<string> sets = new List<string>();
            int i = 0;
            foreach (DictionaryEntry entry in values)
            {
                sets.Add(Quote(entry.Key.ToString()) + " = @p" + i++);
            }
            return "update " + Quote(tableName) + " set " + string.Join(", ", sets) + Where(condition);
        }

        private static string DeleteCommand(string tableName, string condition)
        {
            return "delete from " + Quote(tableName) + Where(condition);
        }

        private static string Where(string condition)
        {
            return string.IsNullOrEmpty(condition) || condition.Trim() == "" ? "" : " where " + condition;
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Runs the command with the hashtable's values as @p0, @p1 ... in its enumeration order,
        /// on its own connection, or on conn inside transaction when one is given.
        /// </summary>
        private void Execute(string sql, Hashtable values, NpgsqlConnection conn, NpgsqlTransaction transaction)
        {
            NpgsqlConnection own = conn == null ? new NpgsqlConnection(m_strCon) : null;
            try
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn ?? own, transaction))
                {
                    if (values != null)
                    {
                        int i = 0;
                        foreach (DictionaryEntry entry in values)
                        {
                            cmd.Parameters.Add(ToParameter("p" + i++, entry.Value));
                        }
                    }
                    if (own != null)
                    {
                        own.Open();
                    }
                    else if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (own != null)
                {
                    own.Dispose();
                }
            }
        }

        /// <summary>
        /// A value goes to the server as untyped text, so that PostgreSQL reads it as the column's
        /// type, as it would read a literal: 5 or "5" fit an integer or a text column alike, true
        /// is stored as "true" in a text column, as PostgreSQL writes a boolean. Bytes go as bytea,
        /// null as NULL, and an NpgsqlDbType in place of a value stands for a NULL of that type.
        /// </summary>
        private static NpgsqlParameter ToParameter(string name, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return new NpgsqlParameter(name, DBNull.Value);
            }
            if (value is NpgsqlDbType)
            {
                NpgsqlParameter typedNull = new NpgsqlParameter(name, (NpgsqlDbType)value);
                typedNull.Value = DBNull.Value;
                return typedNull;
            }
            if (value is byte[])
            {
                NpgsqlParameter bytes = new NpgsqlParameter(name, NpgsqlDbType.Bytea);
                bytes.Value = value;
                return bytes;
            }
            string text;
            if (value is DateTime)
            {
                text = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
            }
            else if (value is IFormattable)
            {
                text = ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            }
            else
            {
                text = value is bool ? value.ToString().ToLower() : value.ToString();
            }
            NpgsqlParameter p = new NpgsqlParameter(name, NpgsqlDbType.Unknown);
            p.Value = text;
            return p;
        }
    }
}
