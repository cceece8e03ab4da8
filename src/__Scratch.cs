// TEMPORARY scratch skeletons (lead): each helper that owns one of these moves it into its own file.
using System.Windows.Forms;
namespace BRISANEX
{
    public class frmRegister : Form { }
    public class BackupRestoreDB { }
    public class frmService : Form { public static bool isformShow; public delegate void loadStatusService(string s, string t); public loadStatusService loadStatusService_; }
    public class frmBX : Form { }
}
