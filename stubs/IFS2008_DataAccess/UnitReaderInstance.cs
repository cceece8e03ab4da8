// Stand-in for the maker's IFS2008_DataAccess library: UnitReaderInstance, the licence-file reader. It always refuses.
namespace IFS2008_DataAccess
{
    /// <summary>
    /// Reads the unit's licence file. This stand-in knows no licence format: it reads no unit
    /// from any file, so every check that relies on it treats the program as unregistered.
    /// </summary>
    public static class UnitReaderInstance
    {
        /// <summary>The licence file's name under the path the callers pass.</summary>
        public static string strFileName = "Licenseimas.dat";

        /// <summary>The registered unit's number: always none ("").</summary>
        public static string GetUnitIdNumber(string path)
        {
            return "";
        }
    }
}
