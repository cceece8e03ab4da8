// Stand-in for the maker's IFS library (see README): skeleton, members are filled per use.
using System;
namespace IFS
{
    public delegate void ThrowException(Exception ex);
    public static class ExceptionHandler { }
}
namespace IFS.Util { public class UtilVTHH { } }
