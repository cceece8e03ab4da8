// Stand-in for the maker's IFS2008_Util library: EventsForLog, the kinds of event CSupportMethod.insertToLOG writes.
namespace IFS2008_Util
{
    public enum EventsForLog
    {
        Login,
        Logout,
        OTHER
    }
}
