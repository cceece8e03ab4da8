// Stand-in for the KETOAN module of the larger program (see README): skeleton, members are filled per use.
using System.Windows.Forms;
namespace KETOAN
{
    public class frmPrintPreview : Form { public enum TypeReport { } }
    public class PhieuCNCTKT { }
    public class GetChuongLoaiKhoanMuc { }
    public class GetKhobac { }
    public class BKchungTu { }
    public class TinhSoDuTamUng { }
    public static class UnitReaderInstance { }
}
