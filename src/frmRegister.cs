// Stand-in for the registration window of Program.checkSerial (nothing calls it): it shows the
// machine id and takes no serial, so the check it belongs to always refuses.
using System.Drawing;
using System.Windows.Forms;

namespace BRISANEX
{
    public class frmRegister : Form
    {
        private Label lblID;
        private Button btnOK;
        private Button btnCancel;

        public frmRegister()
        {
            this.lblID = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lblID.Location = new Point(12, 12);
            this.lblID.Size = new Size(296, 40);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(72, 64);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(163, 64);
            this.btnCancel.Text = "Thoát";
            this.ClientSize = new Size(320, 100);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmRegister";
            this.Text = "Đăng ký";
        }

        public void setContent(string id)
        {
            this.lblID.Text = "Mã máy: " + id;
        }
    }
}
