/*
 * Edits one permission group and its rights per form. On load it builds dtPos, with one row per
 * named menu form and one three-state value per right, fills it from POSONFORM when editing, and
 * binds the grid to a view that hides the forms all users get. On save it checks that the name is
 * unique, writes POS_GROUP and replaces all of the group's POSONFORM rows in one transaction, then
 * refreshes fgpos and closes with OK. frmGroupPos.action and fgpos must be set before the form
 * loads.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IFS2008_Controls;
using Npgsql;
using NpgsqlTypes;

namespace BRISANEX
{
    /// <summary>
    /// Thêm / sửa nhóm quyền (POS_GROUP) và quyền của nhóm trên từng chức năng (POSONFORM).
    /// frmGroupPos.action says which ("add" / "edit"); fgpos gives the group being edited and is
    /// refreshed after saving. A right is 1 (allowed), 0 (shown disabled) or -1 (hidden): its check
    /// box is checked, indeterminate or unchecked.
    /// </summary>
    public class frmGroupPos_update : frmParent
    {
        public frmGroupPos fgpos;

        /// <summary>
        /// arrRight and arrRightText are matched by index. arrRight also names the dtPos columns,
        /// the grid columns, the POSONFORM columns and the SQL parameters, so adding a right means
        /// adding an entry to both arrays.
        /// </summary>
        private static readonly string[] arrRight = { "POS_VIEW", "POS_ADD", "POS_EDIT", "POS_DEL", "POS_P1", "POS_P2", "POS_P3", "POS_P4", "POS_P5" };
        private static readonly string[] arrRightText = { "Quyền xem", "Quyền thêm", "Quyền sửa", "Quyền xóa", "Quyền P1", "Quyền P2", "Quyền P3", "Quyền P4", "Quyền P5" };
        /// <summary>
        /// Holds every form, including the ones the grid view hides; saving writes each of its
        /// rows, not only the visible ones.
        /// </summary>
        private DataTable dtPos;

        private Label lblPOS_GROUP__POSGROUP_NAME;
        private TextBox txtPOS_GROUP__POSGROUP_NAME;
        private DataGridView dgrPos;
        private Panel panTop;
        private Panel panButton;
        private Button btnSave;
        private Button btnCancel;

        public frmGroupPos_update()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panTop = new Panel();
            this.lblPOS_GROUP__POSGROUP_NAME = new Label();
            this.txtPOS_GROUP__POSGROUP_NAME = new TextBox();
            this.dgrPos = new DataGridView();
            this.panButton = new Panel();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.panTop.SuspendLayout();
            this.panButton.SuspendLayout();
            this.SuspendLayout();
            this.lblPOS_GROUP__POSGROUP_NAME.AutoSize = true;
            this.lblPOS_GROUP__POSGROUP_NAME.Location = new Point(8, 12);
            this.lblPOS_GROUP__POSGROUP_NAME.Name = "lblPOS_GROUP__POSGROUP_NAME";
            this.lblPOS_GROUP__POSGROUP_NAME.Text = "Nhóm quyền";
            this.txtPOS_GROUP__POSGROUP_NAME.Location = new Point(100, 9);
            this.txtPOS_GROUP__POSGROUP_NAME.Name = "txtPOS_GROUP__POSGROUP_NAME";
            this.txtPOS_GROUP__POSGROUP_NAME.Size = new Size(300, 20);
            this.panTop.Controls.Add(this.lblPOS_GROUP__POSGROUP_NAME);
            this.panTop.Controls.Add(this.txtPOS_GROUP__POSGROUP_NAME);
            this.panTop.Dock = DockStyle.Top;
            this.panTop.Size = new Size(900, 38);
            this.dgrPos.AllowUserToAddRows = false;
            this.dgrPos.AllowUserToDeleteRows = false;
            this.dgrPos.AutoGenerateColumns = false;
            this.dgrPos.Dock = DockStyle.Fill;
            this.dgrPos.Name = "dgrPos";
            this.dgrPos.RowHeadersVisible = false;
            this.btnSave.Location = new Point(720, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.Text = "&Ghi lại";
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(808, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.Text = "&Hủy";
            this.panButton.Controls.Add(this.btnSave);
            this.panButton.Controls.Add(this.btnCancel);
            this.panButton.Dock = DockStyle.Bottom;
            this.panButton.Size = new Size(900, 40);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.dgrPos);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.panButton);
            this.Name = "frmGroupPos_update";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cập nhật nhóm quyền";
            this.Load += new EventHandler(frmGroupPos_update_Load);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.panButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void frmGroupPos_update_Load(object sender, EventArgs e)
        {
            // One row per form of the menus (frmMain.m_dtFormName); every right hidden until set.
            dtPos = new DataTable();
            dtPos.Columns.Add("FORMNAME", typeof(string));
            dtPos.Columns.Add("TEN", typeof(string));
            foreach (string right in arrRight)
            {
                // The column is typed object so that it can hold CheckState values, which the
                // three-state check-box columns read and write and which saving casts back.
                dtPos.Columns.Add(right, typeof(object));
            }
            string colName = frmMain.m_strLanguage == "en" ? "TEN_MENU_EN" : "TEN_MENU";
            foreach (DataRow row in frmMain.m_dtFormName.Rows)
            {
                // A form with no menu name in the chosen language gets no row here, so after a
                // save it has no POSONFORM row for this group.
                if (row[colName].ToString().Trim() == "")
                {
                    continue;
                }
                DataRow newRow = dtPos.NewRow();
                newRow["FORMNAME"] = row["MODULE_PATH"].ToString();
                // Drops the access-key marker, so "&Ghi lại" is shown as "Ghi lại".
                newRow["TEN"] = row[colName].ToString().Replace("&", "");
                foreach (string right in arrRight)
                {
                    newRow[right] = CheckState.Unchecked;
                }
                dtPos.Rows.Add(newRow);
            }

            if (frmGroupPos.action == "edit")
            {
                txtPOS_GROUP__POSGROUP_NAME.Text = fgpos.curGPosName;
                DataTable dt = new DataTable();
                using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
                using (NpgsqlCommand cmd = new NpgsqlCommand("select * from \"POSONFORM\" where \"POSGROUP_ID\" = @id", conn))
                {
                    cmd.Parameters.AddWithValue("id", Convert.ToInt32(fgpos.curGPosId));
                    new NpgsqlDataAdapter(cmd).Fill(dt);
                }
                foreach (DataRow row in dt.Rows)
                {
                    // Quotes are doubled so that a name containing ' still matches. Saved rows for
                    // forms that are not in the menu table match nothing and are dropped on the
                    // next save.
                    foreach (DataRow posRow in dtPos.Select("FORMNAME = '" + row["FORMNAME"].ToString().Replace("'", "''") + "'"))
                    {
                        foreach (string right in arrRight)
                        {
                            // A null value counts as -1, so a missing right reads as Unchecked;
                            // for example, 0 becomes Indeterminate.
                            int value = row[right] == DBNull.Value ? -1 : Convert.ToInt32(row[right]);
                            posRow[right] = value == 1 ? CheckState.Checked : (value == 0 ? CheckState.Indeterminate : CheckState.Unchecked);
                        }
                    }
                }
            }
            // The forms every user has (frmGroupPos.arrMPforAllUsers) keep every right and are not shown.
            string strFilter = "";
            foreach (DataRow posRow in dtPos.Rows)
            {
                // These forms are forced to Checked even when editing, so saving stores 1 for
                // every right on them.
                if (frmGroupPos.arrMPforAllUsers.Contains(posRow["FORMNAME"].ToString()))
                {
                    foreach (string right in arrRight)
                    {
                        posRow[right] = CheckState.Checked;
                    }
                    // Builds a quoted list such as 'a', 'b' for the view's "not in" filter.
                    strFilter += (strFilter == "" ? "" : ", ") + "'" + posRow["FORMNAME"].ToString().Replace("'", "''") + "'";
                }
            }

            DataGridViewTextBoxColumn colTen = new DataGridViewTextBoxColumn();
            colTen.DataPropertyName = "TEN";
            colTen.HeaderText = "Chức năng";
            colTen.ReadOnly = true;
            colTen.Width = 280;
            dgrPos.Columns.Add(colTen);
            for (int i = 0; i < arrRight.Length; i++)
            {
                DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
                col.DataPropertyName = arrRight[i];
                col.Name = arrRight[i];
                col.HeaderText = arrRightText[i];
                col.ThreeState = true;
                col.Width = 65;
                dgrPos.Columns.Add(col);
            }
            // The filter only hides rows; they stay in dtPos with all of their rights Checked.
            dgrPos.DataSource = new DataView(dtPos, strFilter == "" ? "" : "FORMNAME not in (" + strFilter + ")", "", DataViewRowState.CurrentRows);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strName = txtPOS_GROUP__POSGROUP_NAME.Text.Trim();
            if (strName == "")
            {
                alert.showDialog("Tên nhóm quyền không được để trống", alertStyle.Warning);
                txtPOS_GROUP__POSGROUP_NAME.Focus();
                return;
            }
            // Commits the cell being edited, so that a last click reaches dtPos before the rows
            // are read.
            dgrPos.EndEdit();
            try
            {
                int id;
                if (frmGroupPos.action == "edit")
                {
                    id = Convert.ToInt32(fgpos.curGPosId);
                }
                else
                {
                    Hashtable htbPr = new Hashtable();
                    htbPr.Add("$2", "POS_GROUP");
                    htbPr.Add("$1", "POSGROUP_ID");
                    id = m_getData.GetDataAsIntBySP("getprkey", htbPr);
                }
                using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
                {
                    conn.Open();
                    NpgsqlTransaction transaction = conn.BeginTransaction();
                    // Excluding the group's own id lets an edit keep its current name; when
                    // adding, the new id matches no row, so any equal name counts as a duplicate.
                    NpgsqlCommand cmd = new NpgsqlCommand("select count(*) from \"POS_GROUP\" where \"POSGROUP_NAME\" = @name and \"POSGROUP_ID\" <> @id", conn, transaction);
                    cmd.Parameters.AddWithValue("id", id);
                    cmd.Parameters.AddWithValue("name", strName);
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                    {
                        // The return leaves the using block, so the connection is disposed with
                        // nothing written.
                        transaction.Rollback();
                        alert.showDialog("Nhóm quyền \"" + strName + "\" đã tồn tại", alertStyle.Warning);
                        return;
                    }
                    cmd.CommandText = frmGroupPos.action == "edit"
                        ? "update \"POS_GROUP\" set \"POSGROUP_NAME\" = @name where \"POSGROUP_ID\" = @id"
                        : "insert into \"POS_GROUP\" (\"POSGROUP_ID\", \"POSGROUP_NAME\") values (@id, @name)";
                    cmd.ExecuteNonQuery();
                    // The old rights are deleted and every row is inserted again, so the saved set
                    // always equals dtPos.
                    cmd.CommandText = "delete from \"POSONFORM\" where \"POSGROUP_ID\" = @id";
                    cmd.ExecuteNonQuery();

                    // Produces insert into "POSONFORM" ("FORMNAME", "POSGROUP_ID", "POS_VIEW", …)
                    // values (@form, @id, @POS_VIEW, …). The @id and @name parameters added
                    // earlier stay on cmd and are reused.
                    cmd.CommandText = "insert into \"POSONFORM\" (\"FORMNAME\", \"POSGROUP_ID\", \"" + string.Join("\", \"", arrRight)
                        + "\") values (@form, @id, @" + string.Join(", @", arrRight) + ")";
                    cmd.Parameters.Add("form", NpgsqlDbType.Text);
                    foreach (string right in arrRight)
                    {
                        cmd.Parameters.Add(right, NpgsqlDbType.Integer);
                    }
                    foreach (DataRow row in dtPos.Rows)
                    {
                        cmd.Parameters["form"].Value = row["FORMNAME"];
                        foreach (string right in arrRight)
                        {
                            CheckState state = (CheckState)row[right];
                            // The reverse of the load mapping: Checked is 1, Indeterminate is 0
                            // and Unchecked is -1.
                            cmd.Parameters[right].Value = state == CheckState.Checked ? 1 : (state == CheckState.Indeterminate ? 0 : -1);
                        }
                        cmd.ExecuteNonQuery();
                    }
                    // If any statement throws before this line, the transaction is never
                    // committed, and the catch reports the error while the form stays open.
                    transaction.Commit();
                }
                // fgpos is updated only after the commit, so the group it shows and reloads is the
                // saved one.
                fgpos.curGPosId = id.ToString();
                fgpos.curGPosName = strName;
                fgpos.LoadTviewQuyen(id.ToString());
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }
    }
}
