// Stand-in for the maker's IFS2008_Controls pick-list dialogs (see README): frmSearch2 and frmSearch.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IFS2008_Controls
{
    public delegate void SelectChangerEventHandler(ArrayList SelectedIDs);

    /// <summary>
    /// Pick list over a table: the code and name columns with the given headers and widths, a filter box,
    /// and optional check boxes. OK raises SelectChangerEventArgs with the picked codes.
    /// </summary>
    public class frmSearch2 : Form
    {
        private const string COL_CHON = "CHON";
        public event SelectChangerEventHandler SelectChangerEventArgs;
        public bool m_blShowCheckbox;
        private DataTable m_dtData;
        private Hashtable m_htHeader;
        private Hashtable m_htWidth;
        private string m_strMa;
        private string m_strTen;
        private ArrayList m_arrChecked = new ArrayList();
        private TextBox txtSearch = new TextBox();
        private DataGridView dgv = new DataGridView();

        public frmSearch2(DataTable dtData, Hashtable htHeader, Hashtable htWidth, string strMa, string strTen)
        {
            m_dtData = dtData.Copy();
            m_htHeader = htHeader;
            m_htWidth = htWidth;
            m_strMa = strMa;
            m_strTen = strTen;

            this.Text = "Tìm kiếm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(420, 400);
            txtSearch.Dock = DockStyle.Top;
            txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
            dgv.Dock = DockStyle.Fill;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
            dgv.CurrentCellDirtyStateChanged += new EventHandler(dgv_CurrentCellDirtyStateChanged);
            dgv.CellDoubleClick += new DataGridViewCellEventHandler(dgv_CellDoubleClick);
            Panel pnButtons = new Panel();
            pnButtons.Dock = DockStyle.Bottom;
            pnButtons.Height = 36;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Size = new Size(80, 26);
            btnOK.Location = new Point(this.ClientSize.Width - 180, 5);
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Size = new Size(80, 26);
            btnCancel.Location = new Point(this.ClientSize.Width - 90, 5);
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pnButtons.Controls.Add(btnOK);
            pnButtons.Controls.Add(btnCancel);
            this.Controls.Add(dgv);
            this.Controls.Add(txtSearch);
            this.Controls.Add(pnButtons);
            this.CancelButton = btnCancel;
        }

        /// <summary>Codes to show checked when the list opens.</summary>
        public void SetCheckedValue(ArrayList arrValues)
        {
            m_arrChecked = arrValues;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (m_blShowCheckbox)
            {
                m_dtData.Columns.Add(COL_CHON, typeof(bool)).SetOrdinal(0);
                foreach (DataRow row in m_dtData.Rows)
                {
                    row[COL_CHON] = false;
                    foreach (object value in m_arrChecked)
                    {
                        if (value.ToString().Trim() == row[m_strMa].ToString().Trim())
                        {
                            row[COL_CHON] = true;
                        }
                    }
                }
                m_dtData.AcceptChanges();
            }
            dgv.DataSource = m_dtData.DefaultView;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                col.ReadOnly = col.Name != COL_CHON;
                col.HeaderText = col.Name == COL_CHON ? "Chọn" : m_htHeader[col.Name] != null ? m_htHeader[col.Name].ToString() : col.Name;
                if (m_htWidth[col.Name] != null)
                {
                    col.Width = Convert.ToInt32(m_htWidth[col.Name]);
                }
            }
            base.OnLoad(e);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string strText = txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            m_dtData.DefaultView.RowFilter = string.Format("Convert([{0}], 'System.String') LIKE '%{2}%' OR Convert([{1}], 'System.String') LIKE '%{2}%'", m_strMa, m_strTen, strText);
        }

        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!m_blShowCheckbox && e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ArrayList arrIDs = new ArrayList();
            if (m_blShowCheckbox)
            {
                dgv.EndEdit();
                this.BindingContext[m_dtData.DefaultView].EndCurrentEdit();
                foreach (DataRow row in m_dtData.Rows)
                {
                    if (row[COL_CHON] is bool && (bool)row[COL_CHON])
                    {
                        arrIDs.Add(row[m_strMa].ToString());
                    }
                }
            }
            else if (dgv.CurrentRow != null)
            {
                arrIDs.Add(dgv.CurrentRow.Cells[m_strMa].Value.ToString());
            }
            else
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            if (SelectChangerEventArgs != null)
            {
                SelectChangerEventArgs(arrIDs);
            }
            this.Close();
        }
    }

    /// <summary>Search over a form's grid by its code and name columns: the picked row becomes the grid's current row.</summary>
    public class frmSearch : frmSearch2
    {
        private DataGridView m_dgr;
        private string m_strID;

        public frmSearch(DataGridView dgr, Hashtable htWidth, string strID, string strName)
            : base(getTable(dgr, strID, strName), getHeader(dgr, strID, strName), htWidth, strID, strName)
        {
            m_dgr = dgr;
            m_strID = strID;
            this.SelectChangerEventArgs += new SelectChangerEventHandler(frmSearch_SelectChangerEventArgs);
        }

        private static DataTable getTable(DataGridView dgr, string strID, string strName)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(strID);
            dt.Columns.Add(strName);
            foreach (DataGridViewRow row in dgr.Rows)
            {
                if (!row.IsNewRow)
                {
                    dt.Rows.Add(Convert.ToString(row.Cells[strID].Value), Convert.ToString(row.Cells[strName].Value));
                }
            }
            return dt;
        }

        private static Hashtable getHeader(DataGridView dgr, string strID, string strName)
        {
            Hashtable ht = new Hashtable();
            ht.Add(strID, dgr.Columns[strID].HeaderText);
            ht.Add(strName, dgr.Columns[strName].HeaderText);
            return ht;
        }

        private void frmSearch_SelectChangerEventArgs(ArrayList SelectedIDs)
        {
            foreach (DataGridViewRow row in m_dgr.Rows)
            {
                if (!row.IsNewRow && Convert.ToString(row.Cells[m_strID].Value) == SelectedIDs[0].ToString())
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Visible)
                        {
                            m_dgr.CurrentCell = cell;
                            return;
                        }
                    }
                }
            }
        }
    }
}
