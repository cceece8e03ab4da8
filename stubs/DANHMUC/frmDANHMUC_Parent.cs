// Stand-in for the DANHMUC module's catalogue forms: one plain window showing the catalogue table a form name names.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IFS2008_Controls;

namespace DANHMUC
{
    /// <summary>
    /// The base of the module's catalogue windows. OpenFormByName("frmDM_X", ...) shows the table
    /// DM_X in a grid; a double click (or Enter) on a row hands its code back to the text box that
    /// opened the window, through IFS2008_DataGridView.Setvalue.
    /// </summary>
    public class frmDANHMUC_Parent : frmParent
    {
        public delegate void DlgJump(object sender, string strMa);

        /// <summary>Set by the open catalogue window: selects the row of a code.</summary>
        public static DlgJump DM_DelegateJump;

        protected DataGridView dgrDanhMuc = new DataGridView();
        protected string m_strTableName = "";
        private object m_sender;

        public frmDANHMUC_Parent()
        {
            this.Name = GetType().Name;
            this.Size = new Size(800, 500);
            dgrDanhMuc.Dock = DockStyle.Fill;
            dgrDanhMuc.ReadOnly = true;
            dgrDanhMuc.AllowUserToAddRows = false;
            dgrDanhMuc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgrDanhMuc.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) ChonDong(e.RowIndex); };
            dgrDanhMuc.KeyDown += delegate(object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter && dgrDanhMuc.CurrentRow != null) { ChonDong(dgrDanhMuc.CurrentRow.Index); e.Handled = true; }
            };
            this.Controls.Add(dgrDanhMuc);
            this.FormClosed += delegate { if (DM_DelegateJump != null && DM_DelegateJump.Target == this) DM_DelegateJump = null; };
        }

        public static void OpenFormByName(string strFormName, Form frmParentDM)
        {
            OpenFormByName(strFormName, frmParentDM, null);
        }

        /// <summary>
        /// Opens the named form of the module (a catalogue "frmDM_X" shows table DM_X), as a child of
        /// frmParentDM when that is an MDI container; an open window of the same name is brought forward.
        /// sender is the text box that asked, which a picked code goes back to.
        /// </summary>
        public static void OpenFormByName(string strFormName, Form frmParentDM, object sender)
        {
            MoForm(strFormName, frmParentDM, sender, typeof(frmDANHMUC_Parent));
        }

        /// <summary>OpenFormByName for the module of loaiDanhMuc, whose catalogue windows are of that type.</summary>
        protected static void MoForm(string strFormName, Form frmParentDM, object sender, Type loaiDanhMuc)
        {
            Form frm = null;
            if (frmParentDM != null && frmParentDM.IsMdiContainer)
                foreach (Form child in frmParentDM.MdiChildren)
                    if (child.Name == strFormName) frm = child;
            if (frm == null)
            {
                Type type = loaiDanhMuc.Assembly.GetType(loaiDanhMuc.Namespace + "." + strFormName);
                if (type != null && typeof(Form).IsAssignableFrom(type))
                    frm = (Form)Activator.CreateInstance(type);
                else
                {
                    frmDANHMUC_Parent dm = (frmDANHMUC_Parent)Activator.CreateInstance(loaiDanhMuc);
                    dm.m_strTableName = strFormName.StartsWith("frm") ? strFormName.Substring(3) : strFormName;
                    frm = dm;
                }
                frm.Name = strFormName;
                if (frmParentDM != null && frmParentDM.IsMdiContainer) frm.MdiParent = frmParentDM;
                frm.Show();
            }
            else
                frm.Activate();
            frmDANHMUC_Parent frmDM = frm as frmDANHMUC_Parent;
            if (frmDM != null)
            {
                frmDM.m_sender = sender;
                DM_DelegateJump = new DlgJump(frmDM.NhayDenMa);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            NapBang();
        }

        /// <summary>Shows every row of m_strTableName; a table that cannot be read shows its error.</summary>
        protected void NapBang()
        {
            this.Text = "Danh mục: " + m_strTableName;
            if (m_strTableName == "") return;
            try
            {
                dgrDanhMuc.DataSource = m_getData.GetDataTableBySql("SELECT * FROM \"" + m_strTableName.Replace("\"", "\"\"") + "\"");
            }
            catch (Exception ex)
            {
                dgrDanhMuc.DataSource = null;
                alert.showDialog("Không đọc được bảng " + m_strTableName + ":\n" + ex.Message, alertStyle.Warning);
            }
        }

        /// <summary>Selects the first row whose code (first column) is strMa.</summary>
        private void NhayDenMa(object sender, string strMa)
        {
            foreach (DataGridViewRow row in dgrDanhMuc.Rows)
            {
                if (row.Cells.Count > 0 && string.Equals(Convert.ToString(row.Cells[0].Value).Trim(), (strMa ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    dgrDanhMuc.CurrentCell = row.Cells[0];
                    break;
                }
            }
        }

        private void ChonDong(int rowIndex)
        {
            if (m_sender == null || IFS2008_DataGridView.Setvalue == null) return;
            IFS2008_DataGridView.Setvalue(m_sender, Convert.ToString(dgrDanhMuc.Rows[rowIndex].Cells[0].Value).Trim());
            if (IFS2008_DataGridView.booAlowCloseForm) this.Close();
            IFS2008_DataGridView.booAlowCloseForm = true;
        }
    }
}
