/*
 * Assigns users to permission groups. The left tree lists users and the right tree lists groups,
 * with each group's members as child nodes. Members are added by drag-and-drop or the arrow button
 * and removed by double-click or the other arrow, all in memory, until Save writes the whole
 * assignment set back. Load fills both trees through LoadTviewUser and LoadTviewUserPg. Group keys
 * are "G" plus the group id and member keys are user ids, so Save and the edit menu strip the
 * prefix off again. Checks against m_arrNhomquyen hide or lock the DEV, administrator and admin
 * groups for users who lack those groups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_Util;

namespace BRISANEX
{
    public partial class frmUserPosGroup : frmParent
    {
        #region Variable
        /// <summary>
        /// Holds a clone of the DEV group node that LoadTviewUserPg takes out of the right tree for
        /// users without DEV. Save adds it back so that group's members are inserted again after
        /// the table delete.
        /// </summary>
        private System.Windows.Forms.TreeNode nodeDEV = new System.Windows.Forms.TreeNode();
        /// <summary>
        /// Same role as nodeDEV, but for the administrator group, which is hidden only when the
        /// current user has neither DEV nor administrator.
        /// </summary>
        private System.Windows.Forms.TreeNode nodeAdministrator = new System.Windows.Forms.TreeNode();
        /// <summary>
        /// The node last highlighted during DragOver, so the selection is changed only when the
        /// pointer moves onto a different node.
        /// </summary>
        private TreeNode tempDropNode = null;
        /// <summary>
        /// The node picked up in ItemDrag. DragOver and DragDrop read it instead of the drag data,
        /// and DragDrop sets it back to null.
        /// </summary>
        private TreeNode dragNode;
        /// <summary>
        /// Auto-scrolls tviewUserPg during a drag. DragEnter enables it, DragLeave and DragDrop
        /// disable it, and Load attaches the Tick handler.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Set when LoadTviewUserPg throws. Save then returns false before the delete, so a partly
        /// built tree never replaces the stored rows.
        /// </summary>
        private bool loadPgFailed = false;
        #endregion Variable

        public frmUserPosGroup()
        {
            InitializeComponent();
            tviewUser.ExpandAll();
            tviewUserPg.ExpandAll();
        }

        #region frmUserPosGroup_ItemDrag, frmUserPosGroup_DragDrop, frmUserPosGroup_DragEnter, frmUserPosGroup_DragOver.
        /// <summary>
        /// frmUserPosGroup_ItemDrag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tviewUser_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Shared by both trees, with sender being the tree the drag started in. Builds a
            // one-image drag list showing the first tree icon followed by the node text, drawn at
            // the Indent offset. Example: node bounds 80x16 with Indent 19 give a 99x16 bitmap and
            // image size.
            dragNode = (TreeNode)e.Item;
            ((TreeView)sender).SelectedNode = dragNode;

            // The list holds only the current drag image, at index 0, which ImageList_BeginDrag
            // refers to.
            imageListDrag.Images.Clear();
            imageListDrag.ImageSize = new Size(dragNode.Bounds.Size.Width + ((TreeView)sender).Indent, dragNode.Bounds.Height);

            Rectangle r = dragNode.Bounds;
            Bitmap bmp = new Bitmap(r.Width + ((TreeView)sender).Indent, dragNode.Bounds.Height);
            Graphics gfx = Graphics.FromImage(bmp);
            gfx.DrawImage(imageListTreeView.Images[0], 0, 0);
            gfx.DrawString(dragNode.Text, ((TreeView)sender).Font, new SolidBrush(((TreeView)sender).ForeColor), (float)((TreeView)sender).Indent, 1.0f);
            imageListDrag.Images.Add(bmp);

            Point pt = ((TreeView)sender).PointToClient(Control.MousePosition);

            // Hotspot keeps the image at the same place under the cursor. Example: pointer x 50,
            // node left 30, Indent 19 gives dragX 39.
            int dragX = pt.X + ((TreeView)sender).Indent - dragNode.Bounds.Left;
            int dragY = pt.Y - dragNode.Bounds.Top;

            // DoDragDrop returns only when the drag ends, so EndDrag runs after the drop or
            // cancel. The bitmap passed as data is not read by the handlers, which use dragNode
            // instead.
            if (DragHelper.ImageList_BeginDrag(imageListDrag.Handle, 0, dragX, dragY))
            {
                ((TreeView)sender).DoDragDrop(bmp, DragDropEffects.Copy);
                DragHelper.ImageList_EndDrag();
            }
        }

        /// <summary>
        /// frmUserPosGroup_DragDrop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tviewUser_DragDrop(object sender, DragEventArgs e)
        {
            // The target is the node under the drop point, converted from screen to tree
            // coordinates. A drop is delivered only where the last DragOver left an effect other
            // than None, so the checks made there decide what can reach this code.
            DragHelper.ImageList_DragLeave(((TreeView)sender).Handle);

            TreeNode n = ((TreeView)sender).GetNodeAt(((TreeView)sender).PointToClient(new Point(e.X, e.Y)));

            if (dragNode != n)
            {
                // The clone keeps the user id as Name, which Save writes as USER_ID. It is
                // inserted at the top of the group, given the member icon and shown by expanding
                // the group.
                n.Nodes.Insert(0, (TreeNode)dragNode.Clone());
                n.Nodes[0].ImageIndex = 2;
                n.Expand();
                // Clearing dragNode makes DragOver refuse every target until a new drag starts.
                dragNode = null;
                timer.Enabled = false;
            }
        }

        /// <summary>
        /// frmUserPosGroup_DragEnter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tviewUser_DragEnter(object sender, DragEventArgs e)
        {
            // Shows the drag image relative to the tree's Left and Top, and starts the scroll
            // timer.
            DragHelper.ImageList_DragEnter(((TreeView)sender).Handle, e.X - ((TreeView)sender).Left, e.Y - ((TreeView)sender).Top);
            timer.Enabled = true;
        }

        private void tviewUser_DragLeave(object sender, EventArgs e)
        {
            DragHelper.ImageList_DragLeave(((TreeView)sender).Handle);
            timer.Enabled = false;
        }

        /// <summary>
        /// frmUserPosGroup_DragOver
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tviewUser_DragOver(object sender, DragEventArgs e)
        {
            // Moves the drag image, then runs the rules in order; the first one that fails returns
            // with effect None.
            Point formP = this.PointToClient(new Point(e.X, e.Y));
            DragHelper.ImageList_DragMove(formP.X - ((TreeView)sender).Left, formP.Y - ((TreeView)sender).Top);

            TreeNode n = ((TreeView)sender).GetNodeAt(((TreeView)sender).PointToClient(new Point(e.X, e.Y)));

            //// Nếu ko có nút
            if (n == null || dragNode == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            //// Nếu Nhóm nguồn trùng nhóm đích
            if (n.TreeView == dragNode.TreeView)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            //// Không cho parent sang parent
            if (n.TreeView == tviewUser || n.Level == 1)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // Nếu đã add rồi
            if (n.Nodes.ContainsKey(dragNode.Name) || dragNode.Name == n.Name)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // The group titled exactly "DEV" is closed to users without the DEV group.
            if (!m_arrNhomquyen.Contains("DEV") && n.Text == "DEV")
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // The drop is allowed from here on, unless the ancestor check at the end of this
            // method cancels it.
            e.Effect = DragDropEffects.Copy;

            // Hides the drag image while the selection repaints, so no trail is left behind.
            if (tempDropNode != n)
            {
                DragHelper.ImageList_DragShowNolock(false);
                ((TreeView)sender).SelectedNode = n;
                DragHelper.ImageList_DragShowNolock(true);
                tempDropNode = n;
            }

            // Walks up from the target and cancels the drop when the dragged node is one of its
            // ancestors.
            for (TreeNode n2 = n; n2.Parent != null; n2 = n2.Parent)
            {
                if (n2.Parent == dragNode) 
                    e.Effect = DragDropEffects.None; 
            }
        }

        private void tviewUser_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Keeps the standard drag cursors alongside the custom image.
            e.UseDefaultCursors = true;
        }
        #endregion frmUserPosGroup_ItemDrag, frmUserPosGroup_DragDrop, frmUserPosGroup_DragEnter, frmUserPosGroup_DragOver.

        #region timer_Tick
        /// <summary>
        /// Runs every 200 ms during a drag and checks only tviewUserPg. A pointer within 30 px of
        /// the top reveals the previous visible node, and one within 30 px of the bottom reveals
        /// the next. Example: with height 405, the bottom band is y &gt; 375. Nothing happens when
        /// no node is under the pointer. Exceptions are swallowed so a tick never interrupts the
        /// drag.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                Point p = tviewUserPg.PointToClient(Control.MousePosition);
                TreeNode n = tviewUserPg.GetNodeAt(p);
                if (n == null)
                    return;

                if (p.Y < 30)
                {
                    if (n.PrevVisibleNode != null)
                    {
                        n = n.PrevVisibleNode;

                        DragHelper.ImageList_DragShowNolock(false);
                        n.EnsureVisible();
                        tviewUserPg.Refresh();
                        DragHelper.ImageList_DragShowNolock(true);
                    }
                }
                else if (p.Y > tviewUserPg.Size.Height - 30)
                {
                    if (n.NextVisibleNode != null)
                    {
                        n = n.NextVisibleNode;

                        DragHelper.ImageList_DragShowNolock(false);
                        n.EnsureVisible();
                        tviewUserPg.Refresh();
                        DragHelper.ImageList_DragShowNolock(true);
                    }
                }
            }
            catch (Exception ex)
            { }
        }
        #endregion timer_Tick

        #region 12/2/2010 Cac ham khi OnLoad, Public, Save, Cancel, Select, Del, GoNew, GoEdit, DoubleClick
        private void frmUserPosGroup_Load(object sender, EventArgs e)
        {
            // Sets the interval and attaches the Tick handler, then loads users and then groups.
            timer.Interval = 200;
            this.timer.Tick += new EventHandler(timer_Tick);
            LoadTviewUser();
            LoadTviewUserPg();
            this.Text = "Phan quyen nguoi dung";
            // The unit-permission button and its separator are hidden only for an empty
            // m_strMaDVthanhvien; a null value leaves them visible.
            if ("".Equals(m_strMaDVthanhvien))
            {
                tbbtnPQDONVI.Visible = false;
                toolStripSeparator2.Visible = false;
            }
        }

        /// <summary>
        /// The left joins return one row per user-group pair, or a single row with no group name.
        /// Only the first row per USER_ID makes a node, keyed by the id and labelled "fullname
        /// (username)". Example: a user in two groups gives two rows but one node. Any exception is
        /// swallowed, leaving the tree as far as it got.
        /// </summary>
        public void LoadTviewUser()
        {
            try
            {
                tviewUser.Nodes.Clear();
                string query = "select u.\"USER_ID\", \"USER_NAME\", \"USER_FULLNAME\", \"POSGROUP_NAME\" " +
                   " from \"USERS\" u left join \"USER_POSGROUP\" up on u.\"USER_ID\" = up.\"USER_ID\" " +
                   " left join \"POS_GROUP\" pg on pg.\"POSGROUP_ID\" = up.\"POSGROUP_ID\" " +
                   " order by \"USER_NAME\"";
                DataTable dt = m_getData.GetDataTableBySql(query);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!tviewUser.Nodes.ContainsKey(dt.Rows[i][0].ToString()))
                        tviewUser.Nodes.Add(dt.Rows[i][0].ToString(), dt.Rows[i][2].ToString() + " (" + dt.Rows[i][1].ToString() + ")");

                    // For users without DEV, collects the current row's user's group names in
                    // lower case. That user is then removed if in dev, or also if in administrator
                    // when the current user lacks administrator. Later rows for the same user add
                    // and remove the node again, so the result is the same.
                    if (!m_arrNhomquyen.Contains("DEV"))
                    {
                        //nhom quyen
                        DataTable dtClone = CSupportMethod.SelectDataTable(dt, "USER_ID = '" + dt.Rows[i]["USER_ID"].ToString() + "'", "");
                        ArrayList alsPGroup = new ArrayList();
                        for (int j = 0; j < dtClone.Rows.Count; j++)
                        {
                            if (!alsPGroup.Contains(dtClone.Rows[j]["POSGROUP_NAME"].ToString()))
                                alsPGroup.Add(dtClone.Rows[j]["POSGROUP_NAME"].ToString().ToLower());
                        }

                        if (!m_arrNhomquyen.Contains("administrator"))
                        {
                            if (alsPGroup.Contains("dev") || alsPGroup.Contains("administrator"))
                                tviewUser.Nodes.RemoveByKey(dt.Rows[i][0].ToString());
                        }
                        else
                        {
                            if (alsPGroup.Contains("dev"))
                                tviewUser.Nodes.RemoveByKey(dt.Rows[i][0].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds one top node per group, keyed "G" plus the id, and adds the group's members
        /// beneath it. Example: group 5 named "Sales" gets key "G5". Each member is keyed by
        /// USER_ID, uses icon 2 and has Tag set to the group name, which the removal checks read.
        /// </summary>
        public void LoadTviewUserPg()
        {
            try
            {
                // So ban ghi la N
                loadPgFailed = false;
                tviewUserPg.Nodes.Clear();
                // Empties the held-back nodes from an earlier load, so Save does not restore stale
                // members.
                nodeDEV.Nodes.Clear();
                nodeAdministrator.Nodes.Clear();
                DataTable dtPGroup = m_getData.GetDataTableBySql("select \"POSGROUP_ID\", \"POSGROUP_NAME\" " +
                   "FROM \"POS_GROUP\" order by \"POSGROUP_NAME\"");

                // So ban ghi la 2N
                string query = "select up.\"POSGROUP_ID\", u.\"USER_ID\" as \"USER_ID\", "
                             + "\"USER_NAME\", \"USER_FULLNAME\" "
                             + "FROM \"POS_GROUP\" pg, \"USER_POSGROUP\" up, \"USERS\" u "
                             + "WHERE pg.\"POSGROUP_ID\" = up.\"POSGROUP_ID\" "
                             + "AND up.\"USER_ID\" = u.\"USER_ID\" order by \"USER_FULLNAME\"";
                DataTable dtUserPGroup = m_getData.GetDataTableBySql(query);

                // bien 2N
                for (int i = 0; i < dtPGroup.Rows.Count; i++)
                {
                    tviewUserPg.Nodes.Add("G" + dtPGroup.Rows[i][0].ToString(), dtPGroup.Rows[i][1].ToString());
                    DataRow[] drs = dtUserPGroup.Select("POSGROUP_ID = '" + dtPGroup.Rows[i][0].ToString() + "'");
                    for (int j = 0; j < drs.Length; j++)
                    {
                        DataRow row = (DataRow)drs.GetValue(j);
                        string key = row["USER_ID"].ToString();
                        string text = row["USER_FULLNAME"].ToString() + " (" + row["USER_NAME"].ToString() + ")";
                        tviewUserPg.Nodes["G" + dtPGroup.Rows[i][0].ToString()].Nodes.Add(key, text);
                        tviewUserPg.Nodes["G" + dtPGroup.Rows[i][0].ToString()].Nodes[key].ImageIndex = 2;
                        tviewUserPg.Nodes["G" + dtPGroup.Rows[i][0].ToString()].Nodes[key].Tag = dtPGroup.Rows[i][1].ToString();
                    }
                }

                // For users without DEV, the first group whose text is "dev" in lower case is
                // cloned into nodeDEV and removed. Its row is dropped and the loop stops, so the
                // next loop never looks up the missing key.
                for (int i = 0; i < dtPGroup.Rows.Count; i++)
                {
                    if (!m_arrNhomquyen.Contains("DEV") && tviewUserPg.Nodes["G" + dtPGroup.Rows[i][0].ToString()].Text.ToLower() == "dev")
                    {
                        nodeDEV = (TreeNode)tviewUserPg.Nodes["G" + dtPGroup.Rows[i][0].ToString()].Clone();
                        tviewUserPg.Nodes.RemoveByKey("G" + dtPGroup.Rows[i][0].ToString());
                        dtPGroup.Rows.RemoveAt(i);
                        break;
                    }
                }

                // Hides administrator only when the current user has neither DEV nor
                // administrator. The loop does not stop, so nodeAdministrator ends up holding the
                // last match.
                for (int i = 0; i < dtPGroup.Rows.Count; i++)
                {
                    if (!m_arrNhomquyen.Contains("DEV") && !m_arrNhomquyen.Contains("administrator") && tviewUserPg.Nodes["G" + dtPGroup.Rows[i][0].ToString()].Text.ToLower() == "administrator")
                    {
                        nodeAdministrator = (TreeNode)tviewUserPg.Nodes["G" + dtPGroup.Rows[i][0].ToString()].Clone();
                        tviewUserPg.Nodes.RemoveByKey("G" + dtPGroup.Rows[i][0].ToString());
                    }
                }


            }
            catch (Exception ex)
            {
                // The trees may now be partial; the flag makes Save refuse.
                loadPgFailed = true;
                return;
            }
        }

        /// <summary>
        /// Save rewrites the whole assignment table: every USER_POSGROUP row is deleted first and
        /// then each member node under each group node is inserted again, so the tree is the only
        /// source of what remains. The result is false when the delete or any insert fails.
        /// </summary>
        private bool Save()
        {
            // Returns before the delete, leaving the stored rows untouched.
            if (loadPgFailed)
                return false;
            bool kq = m_updateData.UpdateBySql("delete from \"USER_POSGROUP\"");
            string posID = "";
            try
            {
                // Puts the hidden groups back into the tree so their members are reinserted. Only
                // non-empty ones are added back, and those with empty holders produce no inserts
                // anyway. They stay visible until LoadTviewUserPg runs again.
                if (!m_arrNhomquyen.Contains("DEV") && nodeDEV.Nodes.Count > 0 && !tviewUserPg.Nodes.ContainsKey(nodeDEV.Name))
                {
                    tviewUserPg.Nodes.Add(nodeDEV);
                }

                if (!m_arrNhomquyen.Contains("DEV") && nodeAdministrator.Nodes.Count > 0 && !tviewUserPg.Nodes.ContainsKey(nodeAdministrator.Name))
                {
                    tviewUserPg.Nodes.Add(nodeAdministrator);
                }

                for (int i = 0; i < tviewUserPg.Nodes.Count; i++)
                {
                    TreeNode nodeGroup = tviewUserPg.Nodes[i];
                    // Strips the "G" prefix: "G5" becomes group id 5. Single quotes in both values
                    // are doubled for the SQL literal.
                    posID = nodeGroup.Name.Substring(1);

                    for (int j = 0; j < nodeGroup.Nodes.Count; j++)
                    {
                        // Combining with &= keeps running the remaining inserts after a failure,
                        // while the result stays false.
                        kq &= m_updateData.InsertBySql("insert into \"USER_POSGROUP\"(\"POSGROUP_ID\",\"USER_ID\") "
                                + "VALUES('" + posID.Replace("'", "''") + "','" + nodeGroup.Nodes[j].Name.Replace("'", "''") + "')");
                    }
                }
            }
            catch (Exception ex)
            {
                kq = false;
            }
            return kq;
        }

        private void tbbtnSave_Click(object sender, EventArgs e)
        {
            // The form closes only on success; on false it stays open with no message shown here.
            bool pass = Save();
            if (pass)
                this.Close();
        }

        private void tbbtnSave_Continue_Click(object sender, EventArgs e)
        {
            // On success the right tree is reloaded, which hides DEV and administrator again, and
            // a status message appears. The left tree is not reloaded.
            bool pass = Save();
            if (pass)
            {
                LoadTviewUserPg();
                alert.showDialog("Thay đổi đã được lưu lại.", alertStyle.Statusbar);
            }
        }

        private void tbbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies the selected user into the selected group, or into the parent group when a member
        /// is selected. Nothing happens when either tree has no selection, the group is "DEV" for
        /// users without DEV, or the user is already there. Unlike a drop, the user is appended at
        /// the end.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (tviewUser.SelectedNode != null && tviewUserPg.SelectedNode != null)
            {
                TreeNode temp = tviewUserPg.SelectedNode;
                if (tviewUserPg.SelectedNode.Level == 1)
                {
                    temp = tviewUserPg.SelectedNode.Parent;
                }

                 //kiem tra quyen DEV
                if (!m_arrNhomquyen.Contains("DEV") && temp.Text == "DEV")
                {
                    return;
                }


                if (!temp.Nodes.ContainsKey(tviewUser.SelectedNode.Name))
                {
                    temp.Nodes.Add((TreeNode)tviewUser.SelectedNode.Clone());
                    // The clone keeps the user id as Name, so it can be indexed by that key to set
                    // the member icon.
                    temp.Nodes[tviewUser.SelectedNode.Name].ImageIndex = 2;
                    temp.Expand();
                }
            }
        }

        /// <summary>
        /// Removes the selected member from its group in memory only; Save persists the removal.
        /// Members are kept when the text ends with "(DEV)", "(admin)" or "(administrator)" inside
        /// a group of that name. Members of dev or administrator groups are also kept for users
        /// without DEV, and admin-group members for users lacking all three groups. Nodes added by
        /// drag or select have no Tag, so only the name checks apply to them.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (tviewUserPg.SelectedNode != null && tviewUserPg.SelectedNode.Level == 1)
            {
                if (tviewUserPg.SelectedNode.Text.EndsWith("(DEV)") && tviewUserPg.SelectedNode.Parent.Text.ToLower() == "dev")
                {
                    return;
                }

                if (tviewUserPg.SelectedNode.Text.EndsWith("(admin)") && tviewUserPg.SelectedNode.Parent.Text.ToLower() == "admin")
                {
                    return;
                }
                if (tviewUserPg.SelectedNode.Text.EndsWith("(administrator)") && tviewUserPg.SelectedNode.Parent.Text.ToLower() == "administrator")
                {
                    return;
                }

                if (!m_arrNhomquyen.Contains("DEV") && tviewUserPg.SelectedNode.Tag != null)
                {
                    if (tviewUserPg.SelectedNode.Tag.ToString().ToLower() == "dev" || tviewUserPg.SelectedNode.Tag.ToString().ToLower() == "administrator")
                        return;
                }

                if (!m_arrNhomquyen.Contains("DEV") && !m_arrNhomquyen.Contains("Admin") && !m_arrNhomquyen.Contains("administrator") && tviewUserPg.SelectedNode.Tag != null)
                {
                    if (tviewUserPg.SelectedNode.Tag.ToString().ToLower() == "admin")
                        return;
                }

                tviewUserPg.SelectedNode.Remove();
            }
        }

        /// <summary>
        /// Left double-click on a member applies the same protection rules as btnDel, then removes
        /// the node.
        /// </summary>
        private void tviewUserPg_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Node.Level == 1)
                {
                    if (e.Node.Text.EndsWith("(DEV)") && e.Node.Parent.Text.ToLower() == "dev")
                    {
                        return;
                    }

                    if (e.Node.Text.EndsWith("(admin)") && e.Node.Parent.Text.ToLower() == "admin")
                    {
                        return;
                    }
                    if (e.Node.Text.EndsWith("(administrator)") && e.Node.Parent.Text.ToLower() == "administrator")
                    {
                        return;
                    }

                    if (!m_arrNhomquyen.Contains("DEV") && e.Node.Tag != null )
                    {
                        if (e.Node.Tag.ToString().ToLower() == "dev" || e.Node.Tag.ToString().ToLower() == "administrator")
                            return;
                    }

                    if (!m_arrNhomquyen.Contains("DEV") && !m_arrNhomquyen.Contains("Admin") && !m_arrNhomquyen.Contains("administrator") && e.Node.Tag != null)
                    {
                        if (e.Node.Tag.ToString().ToLower() == "admin")
                            return;
                    }

                    e.Node.Remove();
                }
            }
        }

        /// <summary>
        /// Opens the group management form as an MDI child of the main window.
        /// </summary>
        private void tbbtnPosDetail_Click(object sender, EventArgs e)
        {
            frmMain fMain = (frmMain)this.MdiParent;
            frmGroupPos pg = new frmGroupPos();
            pg.MdiParent = fMain;
            pg.Show();
        }
        #endregion 12/1/2010 Cac ham khi OnLoad, Public, Save, Cancel, Select, Del, GoNew, GoEdit, DoubleClick

        #region tviewUserPg_MouseDown
        /// <summary>
        /// Right-click selects the node under the pointer, so the context menu acts on it. Edit is
        /// enabled only for a group node, and never for "DEV" when the user lacks DEV. The click
        /// handler therefore runs only with a group selected.
        /// </summary>
        private void tviewUserPg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = tviewUserPg.GetNodeAt(e.X, e.Y);
                tviewUserPg.SelectedNode = node;
                if (tviewUserPg.SelectedNode == null || tviewUserPg.SelectedNode.Level == 1 ||
                    (!m_arrNhomquyen.Contains("DEV") && tviewUserPg.SelectedNode.Text == "DEV"))
                {
                    ctMenuTviewPg_miEditPg.Enabled = false;
                    return;
                }
                else
                {
                    ctMenuTviewPg_miEditPg.Enabled = true;
                    return;
                }
            }
        }
        #endregion tviewUserPg_MouseDown

        #region ctMenuTviewPg_Click
        /// <summary>
        /// Passes the selected group's id (key without "G") and name through a frmGroupPos
        /// instance, sets the static action to "edit" and opens the update form modally. The tree
        /// is not reloaded afterwards.
        /// </summary>
        private void ctMenuTviewPg_miEditPg_Click(object sender, EventArgs e)
        {
            frmGroupPos fGPos = new frmGroupPos();
            frmGroupPos.action = "edit";
            fGPos.curGPosId = tviewUserPg.SelectedNode.Name.Substring(1);
            fGPos.curGPosName = tviewUserPg.SelectedNode.Text;
            frmGroupPos_update fgpos_up = new frmGroupPos_update();
            fgpos_up.fgpos = fGPos;
            fgpos_up.ShowInTaskbar = false;
            fgpos_up.ShowDialog();
            fGPos = null;
        }
        #endregion ctMenuTviewPg_Click

        #region Refresh
        /// <summary>
        /// Reloads both trees from the database, discarding unsaved in-memory changes, then expands
        /// every node.
        /// </summary>
        private void tbbtnRefresh_Click(object sender, EventArgs e)
        {
            // reload.
            this.LoadTviewUser();
            this.LoadTviewUserPg();
            tviewUser.ExpandAll();
            tviewUserPg.ExpandAll();
        }
        #endregion Refresh

        /// <summary>
        /// Opens the unit-permission form under the same MDI parent; Load hides this button when
        /// m_strMaDVthanhvien is empty.
        /// </summary>
        private void tbbtnPQDONVI_Click(object sender, EventArgs e)
        {
            frmPhanQuyenDonVi pg = new frmPhanQuyenDonVi();
            pg.MdiParent = this.MdiParent;
            pg.Show();
        }
    }
}
