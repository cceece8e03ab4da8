/*
 * Declares eight static string-to-int lookup dictionaries that any code in the assembly can share.
 */
using System.Collections.Generic;
using IFS2008_Controls;

using IFS2008_DataAccess;

class LookupTables
{
    /// <summary>
    /// Each field starts null, so a lookup before a dictionary is assigned throws
    /// NullReferenceException.
    /// </summary>
    internal static Dictionary<string, int> Table1;
    internal static Dictionary<string, int> Table2;
    internal static Dictionary<string, int> Table3;
    internal static Dictionary<string, int> Table4;
    internal static Dictionary<string, int> Table5;
    internal static Dictionary<string, int> Table6;
    internal static Dictionary<string, int> Table7;
    internal static Dictionary<string, int> Table8;
}
