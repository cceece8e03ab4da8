// Stand-in for the DynamicReport module: its catalogue window (the report catalogue DM_BAOCAO) and its licence-file reader.
using System.Windows.Forms;

namespace DynamicReport
{
    /// <summary>The module's catalogue windows: OpenFormByName("frmDM_BAOCAO", owner) shows the table DM_BAOCAO.</summary>
    public class frmDReport_Parent : DANHMUC.frmDANHMUC_Parent
    {
        public new static void OpenFormByName(string strFormName, Form frmParentDM)
        {
            MoForm(strFormName, frmParentDM, null, typeof(frmDReport_Parent));
        }
    }

    /// <summary>Licence-file reader of this module: a stand-in that reads no file and grants nothing.</summary>
    public static class UnitReaderInstance
    {
        public static string strFileName = "";
    }
}
