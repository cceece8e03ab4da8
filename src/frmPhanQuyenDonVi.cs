/*
 * Lets the user assign units from DM_DONVI to permission groups from POS_GROUP and saves the
 * assignments to DONVI_POSGROUP. On Load, LoadtviewDONVI fills the left tree with a flat list of
 * units, and LoadtviewDONVIPg fills the right tree with groups at level 0 and their member units
 * at level 1. Units are copied into groups by drag and drop or by btnSelect, and removed by btnDel
 * or a double-click. Both trees share the same drag handlers, and the drag state lives in fields.
 * Save deletes every DONVI_POSGROUP row and rebuilds the table from the right tree, so it depends
 * on that tree having loaded completely. DEV and administrator groups that the current user may
 * not see are held aside in fields and restored at save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using IFS2008_Controls;
using IFS2008_Util;

namespace BRISANEX
{
    /// <summary>
    /// Class cho phép đưa đơn vị vào nhóm quyền
    /// </summary>
    /// <since>24/05/2013</since>
    public partial class frmPhanQuyenDonVi : IFS2008_Controls.frmParent
    {
        #region Global Variables (Các biến toàn cục)
        /// <summary>
        /// Node picked up in ItemDrag. DragOver and DragDrop read it because the drag data is only
        /// a bitmap, and DragDrop clears it after a drop.
        /// </summary>
        private TreeNode dragNode;
        /// <summary>
        /// Last node highlighted during a drag, so DragOver reselects only when the cursor moves
        /// onto a different node.
        /// </summary>
        private TreeNode tempDropNode;
        /// <summary>
        /// Clone of the DEV group, removed from the right tree for users without DEV, so that Save
        /// can still write its members back.
        /// </summary>
        private TreeNode nodeDEV = new TreeNode();
        /// <summary>
        /// Clone of the administrator group, removed from view for users without DEV or
        /// administrator, and restored the same way in Save.
        /// </summary>
        private TreeNode nodeAdministrator = new TreeNode();
        /// <summary>
        /// Auto-scroll timer: DragEnter enables it, DragLeave and a completed drop disable it, and
        /// timer_Tick scrolls tviewDONVIPg near its edges.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// Set when LoadtviewDONVIPg throws. Save then refuses to run, because it deletes all rows
        /// first and would rebuild them from a partial tree.
        /// </summary>
        private bool loadPgFailed = false;
        #endregion

        #region Constructors (Các hàm khởi tạo)
        /// <summary>
        /// InitializeComponent must run first because it creates the tree views and wires every
        /// event handler used below.
        /// </summary>
        public frmPhanQuyenDonVi()
        {
            this.InitializeComponent();
            tviewDONVI.ExpandAll();
            tviewDONVIPg.ExpandAll();
        }
        #endregion

        #region Private Functions (Các hàm sử dụng trong lớp)
        //bắt đầu kéo treeNode
        private void tviewDONVI_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Builds a bitmap of the node's icon and text, hands it to DragHelper as the drag
            // image, then starts a Copy drag. The source node stays in place.
            dragNode = (TreeNode)e.Item;
            ((TreeView)sender).SelectedNode = (TreeNode)e.Item;
            this.imageListDrag.Images.Clear();
            // The drag image is the node width plus the tree indent, to make room for the icon.
            // For example, a node 80x16 with an indent of 19 gives a 99x16 image.
            imageListDrag.ImageSize = new Size(dragNode.Bounds.Size.Width + ((TreeView)sender).Indent,
                    dragNode.Bounds.Height);
            Rectangle r = dragNode.Bounds;
            Bitmap treeViewDrag = new Bitmap(r.Width + ((TreeView)sender).Indent, dragNode.Bounds.Height);
            Graphics gfx = Graphics.FromImage(treeViewDrag);
            gfx.DrawImage(this.imageListTreeView.Images[0], 0, 0);
            gfx.DrawString(dragNode.Text, ((TreeView)sender).Font, new SolidBrush(((TreeView)sender).ForeColor), (float)((TreeView)sender).Indent, 1.0f);
            imageListDrag.Images.Add(treeViewDrag);
            Point p = ((TreeView)sender).PointToClient(Control.MousePosition);
            // Hot spot of the drag image. It shifts the cursor offset by the indent so that the
            // cursor keeps its place over the text while the icon sits to its left.
            int dx = p.X + ((TreeView)sender).Indent - dragNode.Bounds.Left;
            int dy = p.Y - dragNode.Bounds.Top;
            // DoDragDrop does not return until the drop or cancel ends, so EndDrag runs only after
            // the whole drag is over.
            if (DragHelper.ImageList_BeginDrag(imageListDrag.Handle, 0, dx, dy))
            {
                ((TreeView)sender).DoDragDrop(treeViewDrag, DragDropEffects.Copy);
                DragHelper.ImageList_EndDrag();
            }
        }

        //kết thúc kéo 1 treeNode
        private void tviewDONVI_DragDrop(object sender, DragEventArgs e)
        {
            // Reaches here only when DragOver last set a non-None effect, which ensures
            // destinationNode is a group node in the other tree.
            DragHelper.ImageList_DragLeave(((TreeView)sender).Handle);

            TreeNode destinationNode = ((TreeView)sender).GetNodeAt(((TreeView)sender).PointToClient(new Point(e.X, e.Y)));
            if (dragNode != destinationNode)
            {
                // A clone is inserted as the group's first child, so the same unit can belong to
                // several groups. Image 2 marks it as a member.
                destinationNode.Nodes.Insert(0, (TreeNode)dragNode.Clone());
                destinationNode.Nodes[0].ImageIndex = 2;
                destinationNode.Expand();
                dragNode = null;
                timer.Enabled = false;
            }
        }

        //đang kéo treeNode
        private void tviewDONVI_DragEnter(object sender, DragEventArgs e)
        {
            // Starts showing the drag image inside this tree and starts auto-scrolling.
            DragHelper.ImageList_DragEnter(((TreeView)sender).Handle, e.X - ((TreeView)sender).Left, e.Y - ((TreeView)sender).Top);
            timer.Enabled = true;
        }

        //kéo treeNode ra khỏi cây
        private void tviewDONVI_DragLeave(object sender, EventArgs e)
        {
            // Hides the drag image and stops auto-scrolling when the cursor leaves the tree.
            DragHelper.ImageList_DragLeave(((TreeView)sender).Handle);
            timer.Enabled = false;
        }

        // di chuyển nhanh con trỏ tới đích để thả treeNode
        private void tviewDONVI_DragOver(object sender, DragEventArgs e)
        {
            // Node đang leo
            TreeNode destNode;
            // Vị trí hiện tại của con trỏ
            Point targetPoint;

            // tọa độ eff Point in terms of the target control
            targetPoint = this.PointToClient(new Point(e.X, e.Y));
            // tọa độ effPoint of the image being dragged over the target control
            DragHelper.ImageList_DragMove(targetPoint.X - ((TreeView)sender).Left, targetPoint.Y - ((TreeView)sender).Top);

            // tọa độ effPoint of the image being dragged over the tree view control
            destNode = ((TreeView)sender).GetNodeAt(((TreeView)sender).PointToClient(new Point(e.X, e.Y)));
            // Kiểm tra xem có tìm được treeNode ko?
            if (destNode == null)
            {
                // The effect is rechecked on every move. Each rejecting branch sets None, which
                // disables the drop and returns early.
                e.Effect = DragDropEffects.None;
                return;
            }

            // Kiểm tra có phải đang kéo treeNode da duoc chon  max len chinh no ko, hay kéo qua KNS
            if (destNode.TreeView == dragNode.TreeView)
            {
                // Blocks drops within the same tree. A unit can only be copied from the left tree
                // into the right tree.
                e.Effect = DragDropEffects.None;
                return;
            }

            // Chặn ko  được kéo hay thả lên đơn vị cha và đơn vị con
            if (destNode.TreeView == this.tviewDONVI || destNode.Level == 1)
            {
                // Only level-0 group nodes of the right tree accept drops. Drops onto the left
                // tree and onto member units are refused.
                e.Effect = DragDropEffects.None;
                return;
            }
            // Kiểm tra đơn vị đã tồn tại trong nhóm chưa, nếu có thì không cho
            if (destNode.Nodes.ContainsKey(dragNode.Name) || dragNode.Name.Equals(destNode.Name))
            {
                // Refuses a duplicate. For example, dragging unit key DV01 onto a group that
                // already has a child keyed DV01 gives None.
                e.Effect = DragDropEffects.None;
                return;
            }

            // Chặn không cho thêm DEV vào các nhóm khác, nếu nhóm quyền  k fai la DEV
            if (!m_arrNhomquyen.Contains("DEV") && "DEV".Equals(destNode.Text))
            {
                // Users whose groups lack DEV cannot add units to the DEV group. The match on the
                // node text is case-sensitive.
                e.Effect = DragDropEffects.None;
                return;
            }
            e.Effect = DragDropEffects.Copy;
            if (tempDropNode != destNode)
            {
                // The drag image is hidden while the selection changes and then shown again, so
                // that the highlight repaint does not draw over it.
                DragHelper.ImageList_DragShowNolock(false);
                // Mặc dù có thể tìm thấy "treeNode" dưới tọa độ của chuột, selects nó làm công việc này also.
                ((TreeView)sender).SelectedNode = destNode;
                DragHelper.ImageList_DragShowNolock(true);
                tempDropNode = destNode;
            }

            // Làm cho treeNode kéo máy ảnh (nơi thả) ko được làm cha mẹ cho nút đến
            for (TreeNode tmpNode = destNode; tmpNode.Parent != null; tmpNode = tmpNode.Parent)
            {
                if (tmpNode.Parent == dragNode)
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        //Hiển thị treeNode vào tạo cảm giác kéo
        private void tviewDONVI_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Show pointer cursor while dragging
            e.UseDefaultCursors = true;
        }

        //4. Hiển thị nhanh các node cha để dễ dàng cho việc kéo thả
        private void timer_Tick(object sender, EventArgs e)
        {
            // Runs every 200 ms during a drag. When the cursor is within 30 px of the top it
            // reveals the previous visible node, and near the bottom it reveals the next one.
            try
            {
                Point pt;
                TreeNode dropNode;
                pt = PointToClient(Control.MousePosition);
                dropNode = tviewDONVIPg.GetNodeAt(pt);

                if (dropNode != null)
                {
                    // For example, with the tree 405 px high, pt.Y 380 is above 375 and scrolls
                    // down, while pt.Y 12 scrolls up.
                    if (pt.Y < 30)
                    {
                        if (dropNode.PrevVisibleNode != null)
                        {
                            dropNode = dropNode.PrevVisibleNode;
                            // Code to hide image before Scroll
                            DragHelper.ImageList_DragShowNolock(false);

                            dropNode.EnsureVisible();
                            // Refresh Treeview control
                            tviewDONVIPg.Refresh();

                            // Code to show image after Scroll
                            DragHelper.ImageList_DragShowNolock(true);
                        }
                    }
                    else if (pt.Y > tviewDONVIPg.Size.Height - 30)
                    {
                        if (dropNode.NextVisibleNode != null)
                        {
                            dropNode = dropNode.NextVisibleNode;
                            // Code to hide image before Scroll
                            DragHelper.ImageList_DragShowNolock(false);

                            dropNode.EnsureVisible();
                            // Refresh Treeview control
                            tviewDONVIPg.Refresh();

                            // Code to show image after Scroll
                            DragHelper.ImageList_DragShowNolock(true);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception during a tick is passed to the shared handler, so the drag
                // continues.
                IFS.ExceptionHandler.Process(ex);
            }
        }

        //2. HÀM SỰ KIỆN LOAD GIAO DIỆN
        private void frmPhanQuyenDonVi_Load(object sender, System.EventArgs e)
        {
            // The Tick handler is attached here, and Load runs once per form. The left tree loads
            // before the right tree.
            timer.Interval = 200;
            timer.Tick += new EventHandler(timer_Tick);
            LoadtviewDONVI();
            LoadtviewDONVIPg();
        }

        //7. Load TreeView Danh sách tất cả các đơn vị
        public void LoadtviewDONVI()
        {
            // Replaces the left tree with every unit, ordered by name. On error the tree may stay
            // partly filled, and the exception is passed to the handler.
            try
            {
                tviewDONVI.Nodes.Clear();
                // The left joins return one row per unit and group, so a unit in two groups
                // appears twice. ContainsKey below keeps a single node per MA_DONVI.
                string strSql = "SELECT dv.\"MA_DONVI\""
                    + ", \"TEN_DONVI\""
                    + ", \"POSGROUP_NAME\""
                    + "  FROM \"DM_DONVI\" dv "
                    + "LEFT JOIN \"DONVI_POSGROUP\" dvp ON dv.\"MA_DONVI\" = dvp.\"MA_DONVI\""
                    + "  LEFT JOIN \"POS_GROUP\" pg "
                    + "ON pg.\"POSGROUP_ID\" = dvp.\"POSGROUP_ID\""
                    + "  ORDER BY \"TEN_DONVI\"";
                DataTable dtResult = m_getData.GetDataTableBySql(strSql);

                foreach (DataRow drDV in dtResult.Rows)
                {
                    //bo sung vao cay_DonVi
                    if (!tviewDONVI.Nodes.ContainsKey(drDV["MA_DONVI"].ToString()))
                    {
                        tviewDONVI.Nodes.Add(drDV["MA_DONVI"].ToString(), drDV["TEN_DONVI"].ToString());
                    }
                    if (!m_arrNhomquyen.Contains("DEV"))
                    {

                        DataTable dtPosGroup = CSupportMethod.SelectDataTable(dtResult, "MA_DONVI = '" + drDV["MA_DONVI"].ToString() + "'", "");
                        ArrayList lstPosGroup = new ArrayList();
                        foreach (DataRow item in dtPosGroup.Rows)
                        {
                            if (!lstPosGroup.Contains(item["POSGROUP_NAME"].ToString()))
                            {
                                lstPosGroup.Add(item["POSGROUP_NAME"].ToString().ToLower());
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {

                IFS.ExceptionHandler.Process(ex);
            }
        }
        //4. HÀM THỰC HIỆN LOAD TreeView đơn vị thuộc nhóm quyền
        public void LoadtviewDONVIPg()
        {
            DataTable dtPosGroup, dtdonviPosGroup;
            string strNonDev;
            try
            {
                // Cleared at the start so that a successful reload re-enables Save after an
                // earlier failure.
                loadPgFailed = false;
                tviewDONVIPg.Nodes.Clear();
                nodeDEV.Nodes.Clear();
                nodeAdministrator.Nodes.Clear();

                strNonDev = "SELECT \"POSGROUP_ID\", "
                + "\"POSGROUP_NAME\""
                + " FROM \"POS_GROUP\""
                + " ORDER BY \"POSGROUP_NAME\"";
                // Every group, including groups with no members, becomes a root node ordered by
                // name.
                dtPosGroup = m_getData.GetDataTableBySql(strNonDev);

                strNonDev = "SELECT dvp.\"POSGROUP_ID\""
                + ", dv.\"MA_DONVI\" as \"MA_DONVI\""
                + ", \"TEN_DONVI\""
                + " FROM \"POS_GROUP\" pg, "
                + "\"DONVI_POSGROUP\" dvp, "
                + "\"DM_DONVI\" dv "
                + "WHERE pg.\"POSGROUP_ID\" = dvp.\"POSGROUP_ID\""
                + " AND dvp.\"MA_DONVI\""
                + " = dv.\"MA_DONVI\""
                + " ORDER BY \"TEN_DONVI\"";
                // The inner joins keep only units that actually belong to a group.
                dtdonviPosGroup = m_getData.GetDataTableBySql(strNonDev);

                string tmpID;
                DataRow[] tmpRowData;
                string queryMaDONVI, queryTenDONVI;

                //Them moi tat ca TreeNode DonVi phan quyen vao TreeView1
                foreach (DataRow drPosGroup in dtPosGroup.Rows)
                {
                    // Group keys get a "G" prefix so they cannot collide with unit keys. Save
                    // strips it with Substring(1). For example, POSGROUP_ID 7 gives the key G7,
                    // and Save writes 7.
                    tmpID = "G" + drPosGroup["POSGROUP_ID"];
                    tviewDONVIPg.Nodes.Add(tmpID, (drPosGroup["POSGROUP_NAME"]).ToString());

                    tmpRowData = dtdonviPosGroup.Select(
                        "POSGROUP_ID = '"
                        + drPosGroup["POSGROUP_ID"] + "'");

                    foreach (DataRow drDONVIPosGroup in tmpRowData)
                    {
                        queryMaDONVI = drDONVIPosGroup["MA_DONVI"].ToString();
                        queryTenDONVI = drDONVIPosGroup["TEN_DONVI"].ToString();

                        tviewDONVIPg.Nodes[tmpID].Nodes.Add(queryMaDONVI, queryTenDONVI);
                        tviewDONVIPg.Nodes[tmpID].Nodes[queryMaDONVI].ImageIndex = 2;
                        // Tag records the group name on each member. xoaPhanQuyenDonVi reads it to
                        // protect members of privileged groups.
                        tviewDONVIPg.Nodes[tmpID].Nodes[queryMaDONVI].Tag = drPosGroup["POSGROUP_NAME"].ToString();
                    }
                    if (!m_arrNhomquyen.Contains("DEV") && "dev".Equals(tviewDONVIPg.Nodes[tmpID].Text.ToLower()))//DEV
                    {
                        // The group is cloned with its children before RemoveByKey, so its members
                        // survive for Save. The name comparison is case-insensitive.
                        nodeDEV = (TreeNode)tviewDONVIPg.Nodes[tmpID].Clone();
                        tviewDONVIPg.Nodes.RemoveByKey(tmpID);
                    }
                    else
                    {
                        // Users with neither DEV nor administrator do not see the administrator
                        // group either.
                        if (!m_arrNhomquyen.Contains("DEV") && !m_arrNhomquyen.Contains("administrator") && "administrator".Equals(tviewDONVIPg.Nodes[tmpID].Text.ToLower()))
                        {
                            nodeAdministrator = (TreeNode)tviewDONVIPg.Nodes[tmpID].Clone();
                            tviewDONVIPg.Nodes.RemoveByKey(tmpID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Marks the load as failed so that Save will not overwrite the table from an
                // incomplete tree.
                loadPgFailed = true;
                IFS.ExceptionHandler.Process(ex);
            }
        }
        //5. HÀM THỰC HIỆN Save
        private bool Save()//Lưu vào DONVI_POSGROUP
        {
            // Returns false without touching the database when the right tree failed to load.
            if (loadPgFailed)
                return false;
            bool result = true;
            string tmpID;
            try
            {
                // Every assignment is deleted and rewritten, so anything missing from the tree at
                // this point is lost from the table.
                result = m_updateData.UpdateBySql("DELETE FROM \"DONVI_POSGROUP\"");

                // Puts hidden groups back into the tree so their members are reinserted. Groups
                // with no members and groups already present are skipped.
                if (!m_arrNhomquyen.Contains("DEV") && nodeDEV.Nodes.Count > 0 && !tviewDONVIPg.Nodes.ContainsKey(nodeDEV.Name))
                {
                    tviewDONVIPg.Nodes.Add(nodeDEV);
                }
                if (!m_arrNhomquyen.Contains("DEV") && nodeAdministrator.Nodes.Count > 0 && !tviewDONVIPg.Nodes.ContainsKey(nodeAdministrator.Name))
                {
                    tviewDONVIPg.Nodes.Add(nodeAdministrator);
                }
                foreach (TreeNode tmpNode in tviewDONVIPg.Nodes)
                {
                    tmpID = tmpNode.Name.Substring(1);
                    foreach (TreeNode item in tmpNode.Nodes)
                    {
                        // With &=, one failed insert makes Save return false while the remaining
                        // inserts still run. Quotes are doubled for the SQL literal, so DV'1
                        // becomes 'DV''1'.
                        result &= m_updateData.InsertBySql(
                            "INSERT INTO \"DONVI_POSGROUP\"("
                            + "\"POSGROUP_ID\", "
                            + "\"MA_DONVI\") VALUES('"
                            + tmpID.Replace("'", "''") + "','" + item.Name.Replace("'", "''") + "')");
                    }
                }
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
                result = false;
            }
            return result;
        }
        //7. SỰ KIỆN CLICK TOOLBAR Save
        private void tbbtnSave_Click(object sender, System.EventArgs e)
        {
            // The form closes only when every delete and insert reported success. On failure it
            // stays open with its edits.
            bool bResult = Save();
            if (bResult)
            {
                this.Close();

            }
        }

        //SỰ KIỆN CLICK TOOLBAR Save_continue
        private void tbbtnSave_Continue_Click(object sender, System.EventArgs e)
        {
            bool bResult = Save();
            if (bResult)
            {
                // Reloading hides the restored DEV and administrator groups again and resets the
                // right tree to what was saved.
                LoadtviewDONVIPg();
                alert.showDialog("Thay đổi đã được lưu lại.", alertStyle.Inform);
            }
        }

        //SỰ KIỆN CLICK TOOLBAR Exit
        private void tbbtnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Event Handler (Các hàm bắt sự kiện)

        //SỰ KIỆN CLICK BUTTON Select
        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            // Needs a selection in both trees. When a member unit is selected on the right, its
            // parent group is used as the target.
            if (tviewDONVI.SelectedNode != null && tviewDONVIPg.SelectedNode != null)
            {
                TreeNode nodePG = tviewDONVIPg.SelectedNode;
                if (tviewDONVIPg.SelectedNode.Level == 1)
                {
                    nodePG = tviewDONVIPg.SelectedNode.Parent;
                }
                if (!m_arrNhomquyen.Contains("DEV") && "DEV".Equals(nodePG.Text))// DEV
                {
                    return;
                }
                // Skips units already in the group. The clone keeps the node's Name, so it can be
                // looked up by key to set the member image.
                if (!nodePG.Nodes.ContainsKey(tviewDONVI.SelectedNode.Name))
                {
                    nodePG.Nodes.Add((TreeNode)tviewDONVI.SelectedNode.Clone());
                    nodePG.Nodes[tviewDONVI.SelectedNode.Name].ImageIndex = 2;
                    nodePG.Expand();
                }
            }
        }

        //BUTTON DEL BỚT ĐƠN VỊ KHỎI NHÓM
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            // Removal is local to the tree and reaches the database only when Save runs.
            if (tviewDONVIPg.SelectedNode != null)
            {
                xoaPhanQuyenDonVi(tviewDONVIPg.SelectedNode);
            }
        }

        //Hàm xóa Phân quyền đơn vi
        private void xoaPhanQuyenDonVi(TreeNode node)
        {
            // Only level-1 member units are removed. Selecting a group node does nothing.
            if (node.Level == 1)
            {
                Boolean temp = true;
                // The unit keyed "1" is never removed from the group keyed "G1".
                if ("1".Equals(node.Name) && node.Parent != null && "G1".Equals(node.Parent.Name))
                {
                    temp = false;
                }
                else
                {
                    // For users without DEV, members of the dev and administrator groups are
                    // protected. Members of the admin group are protected too unless the user has
                    // Admin or administrator.
                    if (!m_arrNhomquyen.Contains("DEV") && node.Tag != null)
                    {
                        String posGroupName = node.Tag.ToString().ToLower();
                        if ("dev".Equals(posGroupName) || "administrator".Equals(posGroupName))
                        {
                            temp = false;
                        }
                        else
                        {
                            if (!m_arrNhomquyen.Contains("Admin") && !m_arrNhomquyen.Contains("administrator") && "admin".Equals(posGroupName))
                            {
                                temp = false;
                            }
                        }
                    }
                }
                if (temp)
                {
                    node.Remove();
                }
                
            }
        }

        //4. XÓA 1 TreeNode khi double click vào nó
        private void tviewDONVIPg_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                xoaPhanQuyenDonVi(e.Node);
            }
        }

        /// <summary>
        /// A right-click selects the node under the cursor, or clears the selection over empty
        /// space, so that btnDel acts on it.
        /// </summary>
        private void tviewDONVIPg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = tviewDONVIPg.GetNodeAt(e.X, e.Y);
                tviewDONVIPg.SelectedNode = node;
            }
        }
        //7. Refresh lại cây
        private void tbbtnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads both trees from the database, discarding unsaved edits, then expands them.
            LoadtviewDONVI();
            LoadtviewDONVIPg();
            tviewDONVI.ExpandAll();
            tviewDONVIPg.ExpandAll();
        }
        #endregion
    }
}
