// Stand-in for the DANHMUC module of the larger program (see README): skeleton.
using System.Windows.Forms;
namespace DANHMUC
{
    public class frmDANHMUC_Parent : Form { }
}
