/*
 * Lists permission groups from POS_GROUP in a tree and, for the selected group, builds a grid of
 * application functions with nine three-state permission columns filled from that group's
 * POSONFORM rows. Load fills the tree and selects the first node, whose AfterSelect handler runs
 * createDgrPosDetail, which then calls LoadPosDetail once the columns exist. Deleting removes the
 * group's rows from USER_POSGROUP, POSONFORM and POS_GROUP, in that order. Add and Edit only
 * record the static action and the selected node's id and name. The static module-path list is
 * shared by every instance and is reset by each constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IFS2008_DataAccess;
using IFS2008_Util;
using IFS2008_Controls;
using KETOAN;
namespace BRISANEX
{
    public partial class frmGroupPos_CTKT : frmParent
    {
        /// <summary>
        /// Module paths whose rows createDgrPosDetail hides from the grid; static, so all instances
        /// share one list.
        /// </summary>
        static public ArrayList arrMPforAllUsers = new ArrayList();
        private frmMain fmain;
        /// <summary>
        /// Set to "add" or "edit" by the toolbar buttons; it is static, so the value outlives this
        /// form instance.
        /// </summary>
        public static string action = "";
        /// <summary>
        /// Working copy of frmMain.m_dtFormName that is bound to the grid and rebuilt on every
        /// selection.
        /// </summary>
        private DataTable dtable = new DataTable();
        /// <summary>
        /// Holds the selected node's Name, which LoadTviewQuyen sets to the group's id column.
        /// </summary>
        public string curGPosId = "";
        public string curGPosName = "";
        public frmGroupPos_CTKT()
        {
            InitializeComponent();
            // Clearing first keeps the shared list from gaining duplicate entries each time
            // another instance is constructed.
            frmGroupPos_CTKT.arrMPforAllUsers.Clear();
            frmGroupPos_CTKT.arrMPforAllUsers.Add("frmLogin");
            frmGroupPos_CTKT.arrMPforAllUsers.Add("LOGOUT");
            frmGroupPos_CTKT.arrMPforAllUsers.Add("CLOSEALL");
            frmGroupPos_CTKT.arrMPforAllUsers.Add("EXIT");
        }

        private void tbbtnAdd_Click(object sender, EventArgs e)
        {
            frmGroupPos_CTKT.action = "add";
        }

        private void tbbtnEdit_Click(object sender, EventArgs e)
        {
            if (this.tviewQuyen.Nodes.Count > 0 && this.tviewQuyen.SelectedNode != null)
            {
                frmGroupPos_CTKT.action = "edit";
                this.curGPosId = this.tviewQuyen.SelectedNode.Name;
                this.curGPosName = this.tviewQuyen.SelectedNode.Text;
            }
        }

        private void tbbtnDel_Click(object sender, EventArgs e)
        {
            if (this.tviewQuyen.Nodes.Count > 0 && this.tviewQuyen.SelectedNode != null && CSupportMethod.msgQuestion("Bạn có chắc chắn muốn xóa nhóm quyền \"" + this.tviewQuyen.SelectedNode.Text + "\"", "Confirm"))
            {
                // Doubling single quotes keeps the id valid inside the quoted SQL literals below,
                // so O'Neil becomes O''Neil.
                string text = this.tviewQuyen.SelectedNode.Name.Replace("'", "''");
                // Child rows go first, then the group itself; flag is overwritten each time, so
                // only the POS_GROUP delete decides whether the node is removed.
                bool flag = this.m_updateData.Delete("USER_POSGROUP", "\"POSGROUP_ID\" = '" + text + "'");
                flag = this.m_updateData.Delete("POSONFORM", "\"POSGROUP_ID\" = '" + text + "'");
                flag = this.m_updateData.Delete("POS_GROUP", "\"POSGROUP_ID\" = '" + text + "'");
                if (flag)
                {
                    this.tviewQuyen.SelectedNode.Remove();
                }
            }
        }      
        private void tbbtnUserPos_Click(object sender, EventArgs e)
        {
            frmUserPosGroup frmUserPosGroup = new frmUserPosGroup();
            // fmain is assigned in the Load handler, so it is null until the form has loaded.
            frmUserPosGroup.MdiParent = this.fmain;
            frmUserPosGroup.Show();
        }

        private void tbbtnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void frmGroupPos_CTKT_Load(object sender, EventArgs e)
        {
            // The cast throws if the MDI parent is not a frmMain; with no MDI parent, fmain stays
            // null.
            this.fmain = (frmMain)base.MdiParent;
            // An empty key selects the first node, which raises AfterSelect and builds the grid
            // before the selection is cleared.
            this.LoadTviewQuyen("");
            this.tviewQuyen.SelectedNode = null;
        }

        public void LoadTviewQuyen(string keynode)
        {
            this.tviewQuyen.Nodes.Clear();
            DataTable dataTable = new DataTable();
            // Column 0 becomes each node's key (the group id) and column 1 its displayed text.
            dataTable = this.m_getData.GetDataTableBySql("select * from \"POS_GROUP\" order by \"POSGROUP_NAME\"");
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                this.tviewQuyen.Nodes.Add(dataTable.Rows[i][0].ToString(), dataTable.Rows[i][1].ToString());
            }
            if (keynode != "")
            {
                // Nodes[key] returns null for an unknown key, which leaves no node selected.
                this.tviewQuyen.SelectedNode = this.tviewQuyen.Nodes[keynode];
            }
            if (keynode == "" && this.tviewQuyen.Nodes.Count > 0)
            {
                // Selecting a node raises AfterSelect, which rebuilds the detail grid for that
                // group.
                this.tviewQuyen.SelectedNode = this.tviewQuyen.Nodes[0];
            }
        }
        public void createDgrPosDetail()
        {
            this.dgrPosDetail.Columns.Clear();
            this.dgrPosDetail.DataSource = null;
            // Working on a copy lets the renaming and column removal below leave the shared
            // frmMain table untouched.
            this.dtable = frmMain.m_dtFormName.Copy();
            this.dtable.Columns[1].ColumnName = "Chức năng";
            this.dtable.Columns[2].ColumnName = "Function";
            for (int i = 0; i < this.dtable.Rows.Count; i++)
            {
                // Removes every ampersand from the displayed names, so "&File" shows as "File".
                if (this.dtable.Rows[i][1].ToString().Contains("&"))
                {
                    this.dtable.Rows[i][1] = this.dtable.Rows[i][1].ToString().Replace("&", "");
                }
                if (this.dtable.Rows[i][2].ToString().Contains("&"))
                {
                    this.dtable.Rows[i][2] = this.dtable.Rows[i][2].ToString().Replace("&", "");
                }
            }
            // Only the text column for the current language is kept; for any other language value,
            // both columns remain.
            if (frmMain.m_strLanguage == "vi")
            {
                this.dtable.Columns.RemoveAt(2);
            }
            else if (frmMain.m_strLanguage == "en")
            {
                this.dtable.Columns.RemoveAt(1);
            }
            this.dgrPosDetail.DataSource = this.dtable;
            DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            dataGridViewCheckBoxColumn.HeaderText = "Quyền xem";
            this.dgrPosDetail.Columns.Add(dataGridViewCheckBoxColumn);
            DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2 = new DataGridViewCheckBoxColumn();
            dataGridViewCheckBoxColumn2.HeaderText = "Quyền thêm";
            this.dgrPosDetail.Columns.Add(dataGridViewCheckBoxColumn2);
            DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3 = new DataGridViewCheckBoxColumn();
            dataGridViewCheckBoxColumn3.HeaderText = "Quyền sửa";
            this.dgrPosDetail.Columns.Add(dataGridViewCheckBoxColumn3);
            DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4 = new DataGridViewCheckBoxColumn();
            dataGridViewCheckBoxColumn4.HeaderText = "Quyền xóa";
            this.dgrPosDetail.Columns.Add(dataGridViewCheckBoxColumn4);
            // Adds five more columns, headed "Quyền P1" through "Quyền P5".
            DataGridViewCheckBoxColumn[] array = new DataGridViewCheckBoxColumn[5];
            for (int j = 0; j < array.Length; j++)
            {
                array[j] = new DataGridViewCheckBoxColumn();
                array[j].HeaderText = "Quyền P" + Convert.ToString(j + 1);
                this.dgrPosDetail.Columns.Add(array[j]);
            }
            // Grid columns 2 to 10 (nine columns) get three states mapped to LightStatus: checked
            // TurnedOn, unchecked TurnedOff, indeterminate Unknown.
            for (int k = 2; k <= 10; k++)
            {
                ((DataGridViewCheckBoxColumn)this.dgrPosDetail.Columns[k]).ThreeState = true;
                ((DataGridViewCheckBoxColumn)this.dgrPosDetail.Columns[k]).ValueType = typeof(LightStatus);
                ((DataGridViewCheckBoxColumn)this.dgrPosDetail.Columns[k]).TrueValue = LightStatus.TurnedOn;
                ((DataGridViewCheckBoxColumn)this.dgrPosDetail.Columns[k]).FalseValue = LightStatus.TurnedOff;
                ((DataGridViewCheckBoxColumn)this.dgrPosDetail.Columns[k]).IndeterminateValue = LightStatus.Unknown;
            }
            this.dgrPosDetail.Columns[0].Visible = false;
            this.dgrPosDetail.Columns[1].Width = 200;
            for (int l = 2; l <= 10; l++)
            {
                this.dgrPosDetail.Columns[l].Width = 75;
            }
            // Must run after the columns exist, because it writes LightStatus values into columns
            // 2 to 10.
            this.LoadPosDetail();
            for (int m = 0; m < this.dgrPosDetail.Rows.Count; m++)
            {
                // Rows for modules every user may open, such as LOGOUT, are hidden rather than
                // deleted.
                if (frmGroupPos_CTKT.arrMPforAllUsers.Contains(this.dgrPosDetail["MODULE_PATH", m].Value.ToString()))
                {
                    this.dgrPosDetail.Rows[m].Visible = false;
                }
            }
            foreach (DataGridViewColumn dataGridViewColumn in this.dgrPosDetail.Columns)
            {
                // Turning off sorting keeps the display order fixed.
                dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        public void LoadPosDetail()
        {
            try
            {
                // With no selected node this throws; the empty catch swallows it and the grid
                // keeps its empty permission cells.
                DataTable dataTable = this.m_getData.GetDataTableBySql("select * from \"POSONFORM\" where \"POSGROUP_ID\" = '" + this.tviewQuyen.SelectedNode.Name.Replace("'", "''") + "'");
                for (int i = 0; i < this.dgrPosDetail.Rows.Count; i++)
                {
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        // Rows are matched on the id in column 0; a grid row without a matching
                        // POSONFORM row keeps empty cells.
                        if (this.dgrPosDetail[0, i].Value.ToString() == dataTable.Rows[j][0].ToString())
                        {
                            for (int k = 2; k <= 10; k++)
                            {
                                // Stored "1" becomes TurnedOn, "0" Unknown and "-1" TurnedOff; any
                                // other value, including null, leaves the cell unchanged.
                                if (dataTable.Rows[j][k].ToString() == "1")
                                {
                                    this.dgrPosDetail[k, i].Value = LightStatus.TurnedOn;
                                }
                                else if (dataTable.Rows[j][k].ToString() == "0")
                                {
                                    this.dgrPosDetail[k, i].Value = LightStatus.Unknown;
                                }
                                else if (dataTable.Rows[j][k].ToString() == "-1")
                                {
                                    this.dgrPosDetail[k, i].Value = LightStatus.TurnedOff;
                                }
                            }
                            // Only the first matching POSONFORM row is applied to each grid row.
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void tviewQuyen_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The group whose text is exactly "Admin" cannot be deleted from the toolbar; the
            // comparison is case-sensitive.
            if (this.tviewQuyen.SelectedNode.Text == "Admin")
            {
                this.tbbtnDel.Enabled = false;
            }
            else
            {
                this.tbbtnDel.Enabled = true;
            }
            this.createDgrPosDetail();
        }
    }
}
