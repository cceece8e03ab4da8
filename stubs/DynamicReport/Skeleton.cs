// Stand-in for the DynamicReport module of the larger program (see README): skeleton.
using System.Windows.Forms;
namespace DynamicReport
{
    public class frmDReport_Parent : Form { }
    public static class UnitReaderInstance { }
}
