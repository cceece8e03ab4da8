// Stand-in for the maker's IFS2008_DataAccess library (see README): skeleton, members are filled per use.
namespace IFS2008_DataAccess
{
    public class CGetData { public CGetData(string strCon) { } }
    public class CUpdateData { public CUpdateData(string strCon) { } }
    public static class UnitReaderInstance { }
}
