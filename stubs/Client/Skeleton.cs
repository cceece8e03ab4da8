// Stand-in for the remote backup client (see README): skeleton.
using System.Windows.Forms;
namespace Client
{
    public delegate void reloadData();
    public class ClientForm : Form { }
    public class FrmWarning : Form { }
}
