// Stand-in for QueryADataSet (see README): skeleton.
namespace QueryADataSet
{
    public static class DsCommand { }
}
