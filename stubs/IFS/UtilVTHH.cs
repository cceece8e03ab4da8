// Stand-in for the maker's IFS library: IFS.Util.UtilVTHH, the data-table helpers the goods module shares.
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace IFS.Util
{
    public class UtilVTHH
    {
        /// <summary>For each named column, the distinct values of the table as strings, in row order.</summary>
        public static Dictionary<string, ArrayList> getDistinctItemInDataTable(DataTable table, string[] columns)
        {
            Dictionary<string, ArrayList> result = new Dictionary<string, ArrayList>();
            foreach (string column in columns)
            {
                ArrayList values = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    string value = row[column].ToString();
                    if (!values.Contains(value))
                    {
                        values.Add(value);
                    }
                }
                result[column] = values;
            }
            return result;
        }
    }
}
