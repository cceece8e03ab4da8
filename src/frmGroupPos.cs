/*
 * Lists permission groups from POS_GROUP in a tree and, when a group is selected, fills a grid
 * with every function from frmMain.m_dtFormName plus nine three-state checkbox columns loaded from
 * that group's POSONFORM rows. Selecting a node, whether by the user or by LoadTviewQuyen setting
 * SelectedNode, raises tviewQuyen_AfterSelect, which sets the toolbar buttons and calls
 * createDgrPosDetail, which in turn calls LoadPosDetail. LoadPosDetail reads the group id from the
 * selected node's Name, so a node must be selected and m_getData must already exist. Add and edit
 * open frmGroupPos_update modally, passing this form and the static action plus curGPosId and
 * curGPosName.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_DataAccess;
using BRISANEX.Properties;
using IFS2008_Util;

namespace BRISANEX
{
    /// <summary>
    /// Description: quản lý nhóm quyền
    /// </summary>
    public partial class frmGroupPos : frmParent
    {

        public frmGroupPos()
        {
            InitializeComponent();
            // The list is static, so it is cleared and refilled each time a form is created rather
            // than growing.
            arrMPforAllUsers.Clear();
            arrMPforAllUsers.Add("frmLogin");
            arrMPforAllUsers.Add("LOGOUT");
            arrMPforAllUsers.Add("CLOSEALL");
            arrMPforAllUsers.Add("EXIT");
        }

        #region DECLARE ARRAY-PARAMS-OBJECTS

        private frmMain fmain;
        /// <summary>
        /// MODULE_PATH values whose rows createDgrPosDetail hides from the grid.
        /// </summary>
        public static ArrayList arrMPforAllUsers = new ArrayList();
        /// <summary>
        /// Set to "add" or "edit" just before frmGroupPos_update is opened.
        /// </summary>
        public static string action = "";
        /// <summary>
        /// Data source of the grid, rebuilt by createDgrPosDetail; LoadTviewQuyen declares a local
        /// of the same name that hides this field.
        /// </summary>
        private DataTable dtable = new DataTable();
        /// <summary>
        /// Set only by the edit handler, from the node's Name, which LoadTviewQuyen fills with
        /// column 0 of POS_GROUP.
        /// </summary>
        public string curGPosId = "";
        public string curGPosName = "";

        #endregion

        #region METHOD

        private void tbbtnAdd_Click(object sender, EventArgs e)
        {
            action = "add";
            var fupdate = new frmGroupPos_update { fgpos = this, ShowInTaskbar = false };
            fupdate.ShowDialog();
        }

        private void tbbtnEdit_Click(object sender, EventArgs e)
        {
            if (tviewQuyen.Nodes.Count > 0 && tviewQuyen.SelectedNode != null)
            {
                action = "edit";
                curGPosId = tviewQuyen.SelectedNode.Name;
                curGPosName = tviewQuyen.SelectedNode.Text;
                var fupdate = new frmGroupPos_update { fgpos = this, ShowInTaskbar = false };
                fupdate.ShowDialog();
            }
        }
        private void tbbtnDel_Click(object sender, EventArgs e)
        {
            if (tviewQuyen.Nodes.Count > 0 && tviewQuyen.SelectedNode != null)
            {
                if (
                    CSupportMethod.msgQuestion("Bạn có chắc chắn muốn xóa nhóm quyền \"" + tviewQuyen.SelectedNode.Text + "\"",
                                               "Confirm"))
                {
                    // Quotes are doubled so the id can sit inside the single-quoted SQL literal.
                    string sgPosId = tviewQuyen.SelectedNode.Name.Replace("'", "''");
                    // Rows linking the group to users and forms are deleted before the group
                    // itself; kq is overwritten, so only the POS_GROUP delete decides whether the
                    // node is removed.
                    bool kq = m_updateData.Delete("USER_POSGROUP", "\"POSGROUP_ID\" = '" + sgPosId + "'");
                    kq = m_updateData.Delete("POSONFORM", "\"POSGROUP_ID\" = '" + sgPosId + "'");
                    kq = m_updateData.Delete("POS_GROUP", "\"POSGROUP_ID\" = '" + sgPosId + "'");
                    if (kq)
                    {
                        tviewQuyen.SelectedNode.Remove();
                    }
                }
            }
        }
        private void tbbtnUserPos_Click(object sender, EventArgs e)
        {
            // fmain is assigned in frmGroupPos_Load.
            var fuserpos = new frmUserPosGroup { MdiParent = fmain };
            fuserpos.Show();
        }

        private void tbbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmGroupPos_Load(object sender, EventArgs e)
        {
            fmain = (frmMain)MdiParent;
            LoadTviewQuyen("");
            // LoadTviewQuyen("") has already selected the first node and built its grid; clearing
            // the selection leaves that grid in place.
            tviewQuyen.SelectedNode = null;
            Text = "Quan ly nhom quyen";
        }

        /// <summary>
        /// keynode is a node key (a POSGROUP_ID); an empty key selects the first node, and a key
        /// not in the tree sets SelectedNode to null.
        /// </summary>
        public void LoadTviewQuyen(string keynode)
        {
            try
            {
                tviewQuyen.Nodes.Clear();

                // Created lazily here; LoadPosDetail uses m_getData without this check, so the
                // tree must be loaded first.
                if (m_getData == null)
                {
                    m_getData = new CGetData(m_strCon);
                }
                DataTable dtable = m_getData.GetDataTableBySql("select * from \"POS_GROUP\" order by \"POSGROUP_NAME\"")
                    .Copy();

                // Row columns are read by position: 0 is the id used as node key, 1 the name used
                // as node text.
                for (int i = 0; i < dtable.Rows.Count; i++)
                {
                    tviewQuyen.Nodes.Add(dtable.Rows[i][0].ToString(), dtable.Rows[i][1].ToString());
                    // Unless the user's groups include "DEV", groups named dev or administrator in
                    // any letter case are added and then removed again, so they never show.
                    if (!m_arrNhomquyen.Contains("DEV"))
                    {
                        if (dtable.Rows[i][1].ToString().ToLower() == "dev" ||
                            dtable.Rows[i][1].ToString().ToLower() == "administrator")
                        {
                            tviewQuyen.Nodes.RemoveByKey(dtable.Rows[i][0].ToString());
                        }
                    }
                }
                if (keynode != "")
                {
                    tviewQuyen.SelectedNode = tviewQuyen.Nodes[keynode];
                }
                if (keynode == "" && tviewQuyen.Nodes.Count > 0)
                {
                    tviewQuyen.SelectedNode = tviewQuyen.Nodes[0];
                }
            }
            catch (Exception ex)
            {
                // On error the message is shown and the tree keeps whatever nodes were added so
                // far.
                alert.showDialog(ex.Message, alertStyle.Information);
            }
        }


        public void createDgrPosDetail()
        {
            dgrPosDetail.Columns.Clear();
            dgrPosDetail.DataSource = null;
            // Working on a copy keeps the renames and column removal below off the shared frmMain
            // table.
            dtable = frmMain.m_dtFormName.Copy();
            dtable.Columns[1].ColumnName = "Chức năng";
            dtable.Columns[2].ColumnName = "Function";
            // Collects grid row indexes that start a section: index 0, plus i + 1 for each table
            // row i whose column 1 is blank, skipping indexes in m_arrHideRowIndex; a blank name
            // at row 4 marks row 5.
            var arrIndexHideVietnamese = new ArrayList();
            if (!frmMain.m_arrHideRowIndex.Contains(0))
            {
                arrIndexHideVietnamese.Add(0);
            }
            for (int i = 0; i < dtable.Rows.Count; i++)
            {
                if (dtable.Rows[i][1].ToString().Trim() == "" && !frmMain.m_arrHideRowIndex.Contains(i + 1))
                {
                    arrIndexHideVietnamese.Add(i + 1);
                }
            }
            for (int i = 0; i < dtable.Rows.Count; i++)
            {
                // Every '&' is removed from both name columns.
                if (dtable.Rows[i][1].ToString().Contains("&")) dtable.Rows[i][1] = dtable.Rows[i][1].ToString().Replace("&", "");
                if (dtable.Rows[i][2].ToString().Contains("&")) dtable.Rows[i][2] = dtable.Rows[i][2].ToString().Replace("&", "");
            }
            // Keeps one name column for the current language, so column 1 is then the displayed
            // name.
            if (frmMain.m_strLanguage == "vi") dtable.Columns.RemoveAt(2);
            else if (frmMain.m_strLanguage == "en") dtable.Columns.RemoveAt(1);
            dgrPosDetail.DataSource = dtable;
            var col1 = new DataGridViewCheckBoxColumn();
            col1.Name = "View";
            col1.HeaderText = "Quyền xem";
            dgrPosDetail.Columns.Add(col1);
            var col2 = new DataGridViewCheckBoxColumn();
            col2.Name = "Add";
            col2.HeaderText = "Quyền thêm";
            dgrPosDetail.Columns.Add(col2);
            var col3 = new DataGridViewCheckBoxColumn();
            col3.Name = "Edit";
            col3.HeaderText = "Quyền sửa";
            dgrPosDetail.Columns.Add(col3);
            var col4 = new DataGridViewCheckBoxColumn();
            col4.Name = "Delete";
            col4.HeaderText = "Quyền xóa";
            dgrPosDetail.Columns.Add(col4);

            var col = new DataGridViewCheckBoxColumn[5];
            for (int i = 0; i < col.Length; i++)
            {
                col[i] = new DataGridViewCheckBoxColumn();
                col[i].Name = "P" + Convert.ToString(i + 1);
                col[i].HeaderText = "Quyền P" + Convert.ToString(i + 1);
                dgrPosDetail.Columns.Add(col[i]);
            }

            // The code relies on grid columns 2 to 10 being the nine checkbox columns, matching
            // POSONFORM columns 2 to 10 in LoadPosDetail.
            for (int i = 2; i <= 10; i++)
            {
                ((DataGridViewCheckBoxColumn)dgrPosDetail.Columns[i]).ThreeState = true;
                ((DataGridViewCheckBoxColumn)dgrPosDetail.Columns[i]).ValueType = typeof(LightStatus);
                ((DataGridViewCheckBoxColumn)dgrPosDetail.Columns[i]).TrueValue = LightStatus.TurnedOn;
                ((DataGridViewCheckBoxColumn)dgrPosDetail.Columns[i]).FalseValue = LightStatus.TurnedOff;
                ((DataGridViewCheckBoxColumn)dgrPosDetail.Columns[i]).IndeterminateValue = LightStatus.Unknown;
            }

            // Column 0 holds the key that LoadPosDetail matches against POSONFORM, so it is hidden
            // but kept.
            dgrPosDetail.Columns[0].Visible = false;
            dgrPosDetail.Columns[1].Width = 300;
            for (int i = 2; i <= 10; i++)
            {
                dgrPosDetail.Columns[i].Width = 75;
            }

            // Must run after the checkbox columns exist, since it writes into columns 2 to 10.
            LoadPosDetail();

            for (int i = 0; i < dgrPosDetail.Rows.Count; i++)
            {
                if (arrMPforAllUsers.Contains(dgrPosDetail["MODULE_PATH", i].Value.ToString()))
                {
                    dgrPosDetail.Rows[i].Visible = false;
                }
            }
            // The back colour flips at each section row and holds until the next, so each section
            // is one band; with sections at 0 and 5, rows 0 to 4 get Info and rows 5 on get
            // ControlLightLight.
            bool currBackColor = true;
            for (int i = 0; i < dgrPosDetail.Rows.Count; i++)
            {
                if (arrIndexHideVietnamese.Contains(i))
                {
                    int rowIndex = i;
                    dgrPosDetail[1, rowIndex].Style.Font = new Font("Arial", 9F, FontStyle.Bold);
                    if (currBackColor)
                    {
                        currBackColor = false;
                    }
                    else
                    {
                        currBackColor = true;
                    }
                }
                if (currBackColor)
                {
                    dgrPosDetail.Rows[i].DefaultCellStyle.BackColor = SystemColors.ControlLightLight;
                }
                else
                {
                    dgrPosDetail.Rows[i].DefaultCellStyle.BackColor = SystemColors.Info;
                }
            }

            for (int i = 0; i < dgrPosDetail.Rows.Count; i++)
            {
                if (frmMain.m_arrHideRowIndex.Contains(i))
                {
                    dgrPosDetail.Rows[i].Visible = false;
                }
            }
            // Walks backwards so removing a row does not shift rows still to be checked; the index
            // lists above were applied before any removal.
            for (int i = dgrPosDetail.Rows.Count - 1; i >= 0; i--)
            {
                if (dgrPosDetail[1, i].Value.ToString().Trim() == "")
                {
                    dgrPosDetail.Rows.RemoveAt(i);
                }
            }

            if (dgrPosDetail.Rows.Count > 0)
            {
                try
                {
                    // The second assignment targets the hidden column 0 and can throw; such errors
                    // are swallowed.
                    dgrPosDetail.CurrentCell = dgrPosDetail[1, 0];
                    dgrPosDetail.CurrentCell = dgrPosDetail[0, 0];
                }
                catch (Exception)
                {
                }
                try
                {
                    dgrPosDetail.Rows[0].Selected = true;
                }
                catch (Exception)
                {
                }
            }
            if (dgrPosDetail.Columns.Count >= 11)
            {
                // Hides the P1 to P5 positions whenever the grid has at least eleven columns.
                for (int i = 6; i <= 10; i++)
                {
                    dgrPosDetail.Columns[i].Visible = false;
                }
            }
            foreach (DataGridViewColumn column in dgrPosDetail.Columns)
            {
                // Sorting is turned off so row order stays as the index-based hiding and banding
                // set it.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Each grid row is matched to the first POSONFORM row whose column 0 equals the grid's
        /// column 0, and columns 2 to 10 are copied; "1" becomes TurnedOn, "0" Unknown, minus sign
        /// plus "1" TurnedOff, and any other value leaves the cell unchanged.
        /// </summary>
        public void LoadPosDetail()
        {

            try
            {
                // The culture's negative sign, e.g. "-" in en-US, so "-1" maps to TurnedOff.
                string meus = NumberFormatInfo.CurrentInfo.NegativeSign;
                DataTable dt =
                    m_getData.GetDataTableBySql("select * from \"POSONFORM\" where \"POSGROUP_ID\" = '" +
                                              tviewQuyen.SelectedNode.Name.Replace("'", "''") + "'");

                for (int i = 0; i < dgrPosDetail.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        if (dgrPosDetail[0, i].Value.ToString() == dt.Rows[j][0].ToString())
                        {
                            for (int k = 2; k <= 10; k++)
                            {
                                if (dt.Rows[j][k].ToString() == "1") dgrPosDetail[k, i].Value = LightStatus.TurnedOn;
                                else if (dt.Rows[j][k].ToString() == "0") dgrPosDetail[k, i].Value = LightStatus.Unknown;
                                else if (dt.Rows[j][k].ToString() == meus + "1") dgrPosDetail[k, i].Value = LightStatus.TurnedOff;
                            }
                            // Only the first matching POSONFORM row is used for each grid row.
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region EVENTS PROCESSING

        private void tviewQuyen_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Delete is blocked only for the exact names Admin, DEV and administrator; the match
            // is case-sensitive.
            if (tviewQuyen.SelectedNode.Text == "Admin" || tviewQuyen.SelectedNode.Text == "DEV" ||
                tviewQuyen.SelectedNode.Text == "administrator")
            {
                tbbtnDel.Enabled = false;

            }
            else
            {
                tbbtnDel.Enabled = true;
            }
            // Edit is enabled for DEV members, and for Admin members on any group but "DEV"; an
            // Admin user selecting "DEV" gets Edit disabled.
            if (m_arrNhomquyen.Contains("DEV"))
            {
                tbbtnEdit.Enabled = true;
            }
            else
            {
                tbbtnEdit.Enabled = false;
            }
            if (tviewQuyen.SelectedNode.Text != "DEV" && m_arrNhomquyen.Contains("Admin"))
            {
                tbbtnEdit.Enabled = true;
            }
            // Rebuilds the whole grid on every selection change.
            createDgrPosDetail();
        }
        #endregion
    }
}
