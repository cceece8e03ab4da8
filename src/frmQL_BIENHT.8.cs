using System.Windows.Forms;
using EVBELIO_DataAccess;
using EVBELIO_Util;
using EVBELIO_Controls;
using DynamicReport;

namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {
    }
}
