// Stand-in for the maker's IFS2008_Util library (see README): skeleton, members are filled per use.
namespace IFS2008_Util
{
    public static class CSupportMethod { }
    public static class Md5Utils { }
    public enum EventsForLog { }
    public static class UnitReaderInstance { }
}
