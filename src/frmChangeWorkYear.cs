/*
 * Only builds the work-year dialog; no handlers are attached to its combo boxes or buttons.
 */
using System.Windows.Forms;

namespace BRISANEX
{
    public partial class frmChangeWorkYear : IFS2008_Controls.frmParent
    {
        public frmChangeWorkYear()
        {
            InitializeComponent();
        }
    }
}
