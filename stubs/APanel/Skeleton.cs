// Stand-in for the maker's APanel control (see README): skeleton.
using System.Windows.Forms;
namespace APanel
{
    public class APanel : UserControl { }
}
