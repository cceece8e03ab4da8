// Stand-in for KETOAN's signer-title editor: edits the title/name table the payment forms print.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace KETOAN
{
    /// <summary>Lists hstChucDanh (column of DONVI -> value); an edited value is written back into the same table.</summary>
    public class frmCapNhatChucDanh : Form
    {
        public Hashtable hstChucDanh = new Hashtable();
        private DataGridView dgrChucDanh = new DataGridView();
        private DataTable tbChucDanh = new DataTable();

        public frmCapNhatChucDanh()
        {
            this.Name = "frmCapNhatChucDanh";
            this.Text = "Cập nhật chức danh";
            this.Size = new Size(500, 320);
            this.StartPosition = FormStartPosition.CenterScreen;
            tbChucDanh.Columns.Add("MUC", typeof(string)).ReadOnly = true;
            tbChucDanh.Columns.Add("GIA_TRI", typeof(string));
            dgrChucDanh.Dock = DockStyle.Fill;
            dgrChucDanh.AllowUserToAddRows = false;
            dgrChucDanh.AllowUserToDeleteRows = false;
            dgrChucDanh.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(dgrChucDanh);
            tbChucDanh.ColumnChanged += new DataColumnChangeEventHandler(tbChucDanh_ColumnChanged);
        }

        protected override void OnLoad(EventArgs e)
        {
            tbChucDanh.Rows.Clear();
            foreach (object key in new ArrayList(hstChucDanh.Keys))
                tbChucDanh.Rows.Add(key.ToString(), hstChucDanh[key] == null ? "" : hstChucDanh[key].ToString());
            dgrChucDanh.DataSource = tbChucDanh;
            base.OnLoad(e);
        }

        private void tbChucDanh_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "GIA_TRI")
                hstChucDanh[e.Row["MUC"].ToString()] = e.ProposedValue == null ? "" : e.ProposedValue.ToString();
        }
    }
}
