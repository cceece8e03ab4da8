using System.Windows.Forms;
using IFS2008_DataAccess;
using IFS2008_Util;
using IFS2008_Controls;
using DynamicReport;

namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {
    }
}
