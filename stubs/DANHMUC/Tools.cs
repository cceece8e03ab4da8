// Stand-in for the DANHMUC module's database tools opened by name: all tables, run SQL, export to and import from Excel.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_Util;
using MiniExcelLibs;

namespace DANHMUC
{
    /// <summary>Every table of the unit database: pick one to see its rows.</summary>
    public class frmDM_ALL : frmDANHMUC_Parent
    {
        private ComboBox cboTable = new ComboBox();

        public frmDM_ALL()
        {
            cboTable.Dock = DockStyle.Top;
            cboTable.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTable.SelectedIndexChanged += delegate { m_strTableName = cboTable.Text; NapBang(); };
            this.Controls.Add(cboTable);
        }

        protected override void OnLoad(EventArgs e)
        {
            cboTable.Items.AddRange(DsBang.Doc(m_getData));
            base.OnLoad(e);
        }
    }

    /// <summary>Runs the SQL typed in; the rows a query returns are shown below.</summary>
    public class frmRunSqlCommand : frmParent
    {
        private TextBox txtSql = new TextBox();
        private Button btnRun = new Button();
        private Label lblKetQua = new Label();
        private DataGridView dgrKetQua = new DataGridView();

        public frmRunSqlCommand()
        {
            this.Name = "frmRunSqlCommand";
            this.Text = "Thực hiện câu lệnh SQL";
            this.Size = new Size(800, 550);
            txtSql.Multiline = true;
            txtSql.ScrollBars = ScrollBars.Both;
            txtSql.Dock = DockStyle.Top;
            txtSql.Height = 150;
            btnRun.Text = "Thực hiện (F5)";
            btnRun.Dock = DockStyle.Top;
            btnRun.Click += delegate { ThucHien(); };
            lblKetQua.Dock = DockStyle.Top;
            dgrKetQua.Dock = DockStyle.Fill;
            dgrKetQua.ReadOnly = true;
            dgrKetQua.AllowUserToAddRows = false;
            this.Controls.Add(dgrKetQua);
            this.Controls.Add(lblKetQua);
            this.Controls.Add(btnRun);
            this.Controls.Add(txtSql);
            this.KeyPreview = true;
            this.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.F5) ThucHien(); };
        }

        private void ThucHien()
        {
            string sql = txtSql.SelectionLength > 0 ? txtSql.SelectedText : txtSql.Text;
            if (sql.Trim() == "") return;
            try
            {
                DataTable tb = m_getData.GetDataTableBySql(sql);
                dgrKetQua.DataSource = tb;
                lblKetQua.Text = tb.Columns.Count > 0 ? tb.Rows.Count + " dòng" : "Đã thực hiện xong.";
            }
            catch (Exception ex)
            {
                dgrKetQua.DataSource = null;
                lblKetQua.Text = "Lỗi: " + ex.Message;
            }
        }
    }

    /// <summary>Writes the rows of a table into an Excel file (first row: the column names).</summary>
    public class frmExportDataToExcel : frmParent
    {
        private ComboBox cboTable = new ComboBox();
        private Button btnExport = new Button();

        public frmExportDataToExcel()
        {
            this.Name = "frmExportDataToExcel";
            this.Text = "Xuất dữ liệu ra Excel";
            this.Size = new Size(420, 120);
            cboTable.Dock = DockStyle.Top;
            cboTable.DropDownStyle = ComboBoxStyle.DropDownList;
            btnExport.Text = "Xuất ra tệp Excel...";
            btnExport.Dock = DockStyle.Top;
            btnExport.Click += delegate { XuatExcel(); };
            this.Controls.Add(btnExport);
            this.Controls.Add(cboTable);
        }

        protected override void OnLoad(EventArgs e)
        {
            cboTable.Items.AddRange(DsBang.Doc(m_getData));
            base.OnLoad(e);
        }

        private void XuatExcel()
        {
            if (cboTable.Text == "") return;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel (*.xlsx)|*.xlsx";
            dlg.FileName = cboTable.Text + ".xlsx";
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                DataTable tb = m_getData.GetDataTableBySql("SELECT * FROM \"" + cboTable.Text.Replace("\"", "\"\"") + "\"");
                if (File.Exists(dlg.FileName)) File.Delete(dlg.FileName);
                MiniExcel.SaveAs(dlg.FileName, tb);
                alert.showDialog("Đã xuất " + tb.Rows.Count + " dòng vào tệp " + dlg.FileName, alertStyle.Information);
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.Error);
            }
        }
    }

    /// <summary>Reads an Excel file (first row: the column names) into a table, through CSupportMethod.importExcelToPostgreSQL.</summary>
    public class frmImportDataFromExcel : frmParent
    {
        private ComboBox cboTable = new ComboBox();
        private CheckBox chkXoaCu = new CheckBox();
        private CheckBox chkTaoBang = new CheckBox();
        private Button btnImport = new Button();

        public frmImportDataFromExcel()
        {
            this.Name = "frmImportDataFromExcel";
            this.Text = "Nhập dữ liệu từ Excel";
            this.Size = new Size(420, 170);
            cboTable.Dock = DockStyle.Top;
            chkXoaCu.Text = "Xóa dữ liệu cũ của bảng";
            chkXoaCu.Dock = DockStyle.Top;
            chkTaoBang.Text = "Tạo bảng khi chưa có";
            chkTaoBang.Dock = DockStyle.Top;
            btnImport.Text = "Chọn tệp Excel và nhập...";
            btnImport.Dock = DockStyle.Top;
            btnImport.Click += delegate { NhapExcel(); };
            this.Controls.Add(btnImport);
            this.Controls.Add(chkTaoBang);
            this.Controls.Add(chkXoaCu);
            this.Controls.Add(cboTable);
        }

        protected override void OnLoad(EventArgs e)
        {
            cboTable.Items.AddRange(DsBang.Doc(m_getData));
            base.OnLoad(e);
        }

        private void NhapExcel()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel (*.xlsx;*.xls)|*.xlsx;*.xls";
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            string table = cboTable.Text.Trim() != "" ? cboTable.Text.Trim() : Path.GetFileNameWithoutExtension(dlg.FileName);
            try
            {
                DataTable report = CSupportMethod.importExcelToPostgreSQL(dlg.FileName, table, true, chkXoaCu.Checked, chkTaoBang.Checked);
                alert.showDialog("Đã nhập " + report.Rows[0]["ROW_COUNT"] + " dòng vào bảng " + table, alertStyle.Information);
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.Error);
            }
        }
    }

    internal static class DsBang
    {
        /// <summary>The tables of the current schema, by name.</summary>
        internal static object[] Doc(IFS2008_DataAccess.CGetData getData)
        {
            return getData.GetColAsArrayList("SELECT table_name FROM information_schema.tables WHERE table_schema = current_schema() AND table_type = 'BASE TABLE' ORDER BY table_name").ToArray();
        }
    }
}
