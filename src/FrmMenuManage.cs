/*
 * Maintains the MENUS table through a tree of menu entries and a detail panel. Load builds the
 * tree and fills the path, parent, MA_PH and shortcut lists, and selecting a node then copies its
 * row into the fields. Add, the context-menu child add and Edit switch the panel into edit mode
 * and set action, which btnSave_Click reads to insert or update the row, copy a browsed icon into
 * frmMain.pathIcon and rebuild the tree. Deleting removes a node's subtree rows, and dragging a
 * node onto another rewrites its PARENT and the CAP_MENU of the moved subtree. dtable is the
 * form's cached copy of MENUS, read by row lookups keyed on node Name and re-read after each
 * successful write; flagExpand silences the selection and expand handlers while the tree is
 * rebuilt.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using IFS2008_Util;

namespace BRISANEX
{
    public partial class frmMenuManage : IFS2008_Controls.frmParent
    {
        /// <summary>
        /// Cached rows of MENUS ordered by SO_TT. getIndexChildNode, btnSave_Click and
        /// tviewMenu_AfterSelect look rows up by MA_MENU and take element [0], so each lookup
        /// expects the node's row to be present in this copy.
        /// </summary>
        private DataTable dtable;
        /// <summary>
        /// Set to "add" by btnAdd and the child-add menu item, and to "edit" by btnEdit, then read
        /// by btnSave_Click. With the initial "" value, Save only validates and copies the icon,
        /// then writes nothing.
        /// </summary>
        private string action = "";
        /// <summary>
        /// True only while the tree is rebuilt after a save, so AfterSelect does not reload the
        /// fields and AfterExpand or AfterCollapse do not change arrnodes for programmatic
        /// expansions.
        /// </summary>
        private bool flagExpand;
        /// <summary>
        /// Form names taken from the keys of frmMain.m_htAllForms in Load; loadCbbModulePath reads
        /// it, so it must be filled before that call.
        /// </summary>
        private ArrayList arrlstForms;
        /// <summary>
        /// Names of nodes the user has expanded: added on expand, removed on collapse.
        /// </summary>
        private ArrayList arrnodes = new ArrayList();
        /// <summary>
        /// Bare file name of an icon picked with Browse, or the current icon text after Edit; Add
        /// resets it to "". btnSave_Click combines it with txtIcon to decide what to store and
        /// copy.
        /// </summary>
        private string m_strNewImage = "";
        /// <summary>
        /// dragNode is the node being dragged, set in ItemDrag and cleared after a drop;
        /// tempDropNode is the last node hovered, so the selection changes only once per node.
        /// </summary>
        TreeNode dragNode, tempDropNode;
        /// <summary>
        /// Ticks while a drag is inside the tree, to scroll it near its top and bottom edges.
        /// </summary>
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Holds the single bitmap of the node being dragged.
        /// </summary>
        ImageList imageListDrag = new ImageList();

        public frmMenuManage()
        {
            InitializeComponent();
        }

        private void frmMenuManage_Load(object sender, EventArgs e)
        {
            // The form names must be loaded before loadCbbModulePath runs below.
            arrlstForms = new ArrayList();
            arrlstForms.AddRange(frmMain.m_htAllForms.Keys);

            // Builds the tree from the database. Node Name carries MA_MENU, which all the later
            // row lookups rely on.
            CSupportMethod.createTreeviewMenu("vi", frmMain.m_strCon, this.tviewMenu, true, true, false, "");

            string strSql = "select * from \"MENUS\" order by \"SO_TT\"";
            // Copy gives the form its own table, detached from the data helper.
            dtable = m_getData.GetDataTableBySql(strSql).Copy();
            loadCbbModulePath(dtable, "");
            loadCbbParentModule(dtable, "");
            loadCbbMaPH();
            loadShortcutKeys();
            // The form opens in browse mode with the detail fields disabled.
            changeStatusWhenEdit(false);

            #region DragDrop
            // Drag-and-drop is wired here rather than in the designer; AllowDrop is needed for the
            // tree to receive drop events.
            tviewMenu.AllowDrop = true;
            tviewMenu.ItemDrag += new ItemDragEventHandler(tviewMenu_ItemDrag);
            tviewMenu.DragDrop += new DragEventHandler(tviewMenu_DragDrop);
            tviewMenu.DragEnter += new DragEventHandler(tviewMenu_DragEnter);
            tviewMenu.DragLeave += new EventHandler(tviewMenu_DragLeave);
            tviewMenu.DragOver += new DragEventHandler(tviewMenu_DragOver);
            tviewMenu.GiveFeedback += new GiveFeedbackEventHandler(tviewMenu_GiveFeedback);
            // Auto-scroll checks run every 200 ms during a drag.
            timer.Interval = 200;
            timer.Tick += new EventHandler(timer_Tick);
            #endregion
        }

        #region  Drag-Drop
        /// <summary>
        /// Draws a bitmap of the folder icon plus the node text, shifted right by Indent, and
        /// starts the drag with it. The hotspot keeps the image where the cursor grabbed it: with
        /// the mouse at x=120, Indent 19 and the node's Left at 100, dx is 39.
        /// </summary>
        private void tviewMenu_ItemDrag(object sender, ItemDragEventArgs e)
        {
            dragNode = (TreeNode)e.Item;
            (sender as TreeView).SelectedNode = dragNode;
            imageListDrag.Images.Clear();
            imageListDrag.ImageSize = new Size(dragNode.Bounds.Size.Width + (sender as TreeView).Indent, dragNode.Bounds.Height);
            Bitmap bmp;
            Graphics gfx;
            Rectangle rect = dragNode.Bounds;
            bmp = new Bitmap(rect.Width + (sender as TreeView).Indent, dragNode.Bounds.Height);
            gfx = Graphics.FromImage(bmp);
            // Image 0 of the tree's list is the one keyed "Folder2.ico" in the designer.
            gfx.DrawImage(imageListTreeView.Images[0], 0, 0);
            gfx.DrawString(dragNode.Text, (sender as TreeView).Font, new SolidBrush((sender as TreeView).ForeColor), (int)(sender as TreeView).Indent, 1.0f);
            imageListDrag.Images.Add(bmp);
            Point p = (sender as TreeView).PointToClient(Control.MousePosition);
            int dx = p.X + (sender as TreeView).Indent - dragNode.Bounds.Left;
            int dy = p.Y - dragNode.Bounds.Top;

            // DoDragDrop runs only if the drag image started; the node cannot be dragged
            // otherwise.
            if (DragHelper.ImageList_BeginDrag(imageListDrag.Handle, 0, dx, dy))
            {
                (sender as TreeView).DoDragDrop(bmp, DragDropEffects.Move);
                // DoDragDrop returns after the drop or cancel, so the image drag is ended here.
                DragHelper.ImageList_EndDrag();
            }
        }
        private void tviewMenu_DragDrop(object sender, DragEventArgs e)
        {
            // Hides the drag image before the tree is changed and repainted.
            DragHelper.ImageList_DragLeave((sender as TreeView).Handle);
            TreeNode dropNode = (sender as TreeView).GetNodeAt((sender as TreeView).PointToClient(new Point(e.X, e.Y)));
            // Dropping a node onto itself does nothing. DragOver already refuses empty space and
            // the node's own descendants, so dropNode is a valid new parent here.
            if (dragNode != dropNode)
            {
                // Root nodes live in the tree's Nodes collection rather than in a parent's.
                if (dragNode.Parent == null)
                {
                    (sender as TreeView).Nodes.Remove(dragNode);

                }
                else
                {
                    dragNode.Parent.Nodes.Remove(dragNode);
                }
                // The index is computed after removal, so dropping onto the current parent does
                // not count the node's own order twice.
                int index = getIndexChildNode(dropNode, dragNode);
                dropNode.Nodes.Insert(index, dragNode);
                // Ensure that the node we just dragged is visible.
                dropNode.ExpandAll();

                #region Update into DB
                // The name and node are kept because dragNode is cleared just below.
                string strMaMenu = dragNode.Name;
                TreeNode nodeMove = dragNode;

                dragNode = null;
                timer.Enabled = false;

                try
                {
                    string strParent = dropNode.Name;
                    // Level is zero-based, so dropping onto a root node (Level 0) gives CAP_MENU
                    // 1, matching Save, where a parentless row gets 0.
                    int intCapMenu = dropNode.Level + 1;

                    Hashtable htable = new Hashtable();
                    htable.Add("PARENT", strParent);
                    htable.Add("CAP_MENU", intCapMenu);
                    // Single quotes in the code are doubled so the key cannot end the SQL string
                    // literal early.
                    bool booOK = m_updateData.Update("MENUS", htable, "\"MA_MENU\" = '" + strMaMenu.Replace("'", "''") + "'");

                    Hashtable htable_ChildNodes = new Hashtable();
                    // The node has already been moved, so its Level is the new one; each entry's
                    // value is added to intCapMenu as that row's new CAP_MENU.
                    CSupportMethod.getAllChildNodes(nodeMove, nodeMove.Level, ref htable_ChildNodes);
                    IDictionaryEnumerator enumerator = htable_ChildNodes.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        m_updateData.UpdateBySql("update \"MENUS\" set \"CAP_MENU\" = " + Convert.ToString(intCapMenu + Convert.ToInt32(enumerator.Value.ToString())) + " where \"MA_MENU\" = '" + enumerator.Key.ToString().Replace("'", "''") + "'");
                    }

                    // booOK reflects only the PARENT and CAP_MENU update of the moved row. The
                    // tree is not rebuilt here because its visual order was already set by the
                    // insert.
                    if (booOK)
                    {
                        dtable = m_getData.GetDataTableBySql("select * from \"MENUS\" order by \"SO_TT\"").Copy();
                    }
                }
                catch (Exception ex)
                {
                    IFS2008_Controls.alert.showDialog(ex.ToString(), IFS2008_Controls.alertStyle.Error);
                    return;
                }
                #endregion
            }
        }

        /// <summary>
        /// Finds where a child should be inserted so the parent's children stay in order of item 8
        /// (the value AfterSelect shows as the order). Example: children with 1, 3 and 7 and a
        /// dragged node with 5 give the sorted list 1, 3, 5, 7, so the index is 2. On a tie the
        /// first match wins, so the dragged node goes before an equal sibling. A parent with no
        /// children gives 0.
        /// </summary>
        private int getIndexChildNode(System.Windows.Forms.TreeNode parentNode, System.Windows.Forms.TreeNode childNode)
        {
            int indexNode = 0;
            if (parentNode.Nodes.Count > 0)
            {
                DataRow[] dr = dtable.Select("MA_MENU = '" + childNode.Name + "'");
                object[] objItems = dr[0].ItemArray;
                int soTTChildNode = Convert.ToInt32(objItems.GetValue(8).ToString());
                ArrayList arrSoTT = new ArrayList();
                arrSoTT.Add(soTTChildNode);
                for (int i = 0; i < parentNode.Nodes.Count; i++)
                {
                    DataRow[] dr1 = dtable.Select("MA_MENU = '" + parentNode.Nodes[i].Name + "'");
                    object[] objItems1 = dr1[0].ItemArray;
                    arrSoTT.Add(Convert.ToInt32(objItems1.GetValue(8).ToString()));
                }
                // All entries are boxed Int32 values, so ArrayList.Sort can compare them.
                arrSoTT.Sort();
                for (int i = 0; i < arrSoTT.Count; i++)
                {
                    if (Convert.ToInt32(arrSoTT[i].ToString()) == soTTChildNode)
                    {
                        indexNode = i;
                        break;
                    }
                }
            }
            return indexNode;
        }
        /// <summary>
        /// Shows the drag image at the cursor position relative to the tree and starts the
        /// auto-scroll timer.
        /// </summary>
        private void tviewMenu_DragEnter(object sender, DragEventArgs e)
        {
            DragHelper.ImageList_DragEnter((sender as TreeView).Handle, e.X - (sender as TreeView).Left, e.Y - (sender as TreeView).Top);
            timer.Enabled = true;
        }
        /// <summary>
        /// Hides the drag image and stops scrolling when the cursor leaves the tree.
        /// </summary>
        private void tviewMenu_DragLeave(object sender, EventArgs e)
        {
            DragHelper.ImageList_DragLeave((sender as TreeView).Handle);
            timer.Enabled = false;
        }
        private void tviewMenu_DragOver(object sender, DragEventArgs e)
        {
            // e.X and e.Y are screen coordinates, so they are converted to form coordinates and
            // then offset by the tree's Left and Top to move the image within the tree.
            Point formP = this.PointToClient(new Point(e.X, e.Y));
            DragHelper.ImageList_DragMove(formP.X - (sender as TreeView).Left, formP.Y - (sender as TreeView).Top);

            TreeNode dropNode = (sender as TreeView).GetNodeAt((sender as TreeView).PointToClient(new Point(e.X, e.Y)));
            // Empty space is not a drop target, so the drop event never runs with a null dropNode.
            if (dropNode == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            e.Effect = DragDropEffects.Move;
            // The hovered node is selected to mark the drop target; this happens only when it
            // changes, and the drag image is hidden around the repaint. AfterSelect also fires and
            // loads that node's fields.
            if (tempDropNode != dropNode)
            {
                DragHelper.ImageList_DragShowNolock(false);
                (sender as TreeView).SelectedNode = dropNode;
                DragHelper.ImageList_DragShowNolock(true);
                tempDropNode = dropNode;
            }
            // Walks up from the hovered node; if any ancestor is the dragged node, the drop is
            // refused, because a node cannot move under its own descendant.
            for (TreeNode tmpNode = dropNode; tmpNode.Parent != null; tmpNode = tmpNode.Parent)
                if (tmpNode.Parent == dragNode) e.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// For a move, the default drag cursors are turned off and the arrow is kept, so the drawn
        /// drag image is the visible feedback.
        /// </summary>
        private void tviewMenu_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (e.Effect == DragDropEffects.Move)
            {
                e.UseDefaultCursors = false;
                (sender as TreeView).Cursor = Cursors.Default;
            }
            else
                e.UseDefaultCursors = true;
        }
        /// <summary>
        /// Scrolls the tree while dragging near its edges. The tree sits at (0,0) docked left, so
        /// form and tree coordinates coincide. Example: with a tree 459 high, a cursor at Y=440 is
        /// past 429, so the next visible node is scrolled into view.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                Point formP = this.PointToClient(Control.MousePosition);
                TreeNode dropNode = tviewMenu.GetNodeAt(formP);
                if (dropNode == null)
                    return;

                // A 30-pixel band at the top scrolls up one node per tick.
                if (formP.Y < 30)
                {
                    if (dropNode.PrevVisibleNode != null)
                    {
                        dropNode = dropNode.PrevVisibleNode;
                        DragHelper.ImageList_DragShowNolock(false);
                        dropNode.EnsureVisible();
                        tviewMenu.Refresh();
                        DragHelper.ImageList_DragShowNolock(true);
                    }
                }
                else if (formP.Y > (tviewMenu.Size.Height - 30))
                {
                    if (dropNode.NextVisibleNode != null)
                    {
                        dropNode = dropNode.NextVisibleNode;
                        DragHelper.ImageList_DragShowNolock(false);
                        dropNode.EnsureVisible();
                        tviewMenu.Refresh();
                        DragHelper.ImageList_DragShowNolock(true);
                    }
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Fills the path list with "" first, then non-empty paths from item 1 of each row that do
        /// not start with "frm", then every form name not containing "parent" in any case;
        /// duplicates are kept. The list is sorted, so "" stays at index 0 and is selected when no
        /// current path is given.
        /// </summary>
        private void loadCbbModulePath(DataTable dtable, string curModulePath)
        {
            cbbPath.Items.Clear();
            cbbPath.Items.Add("");

            // Load tat ca cac module path
            for (int i = 0; i < dtable.Rows.Count; i++)
            {
                string strModulePath = dtable.Rows[i][1].ToString();
                if (strModulePath != "" && !strModulePath.StartsWith("frm"))
                    cbbPath.Items.Add(strModulePath);
            }

            // Load cac module path chi chua tong quat
            for (int i = 0; i < arrlstForms.Count; i++)
            {
                if (!arrlstForms[i].ToString().ToLower().Contains("parent")) cbbPath.Items.Add(arrlstForms[i].ToString());
            }

            // Items.Remove drops only the first "frmMain" entry.
            cbbPath.Items.Remove("frmMain");

            if (cbbPath.Items.Count > 0)
            {
                if (curModulePath == "")
                    cbbPath.SelectedIndex = 0;
                else
                    cbbPath.SelectedItem = curModulePath;
            }
        }
        /// <summary>
        /// Fills the parent list with "" plus "name (code)" entries, for example "Reports (R01)".
        /// btnSave_Click parses the code back from the last parentheses, and AfterSelect and the
        /// child-add menu item build the same text to select a parent, so all three must keep this
        /// format.
        /// </summary>
        private void loadCbbParentModule(DataTable dtable, string curParentModule)
        {
            cbbParent.Items.Clear();
            cbbParent.Items.Add("");

            for (int i = 0; i < dtable.Rows.Count; i++)
            {
                string strMaMenu = dtable.Rows[i][0].ToString();
                string strMenu = dtable.Rows[i][3].ToString();

                // Rows named "-" are separators and are not offered as parents.
                if (strMenu != "-") cbbParent.Items.Add(strMenu + " (" + strMaMenu + ")");
            }

            if (cbbParent.Items.Count > 0)
            {
                if (curParentModule == "")
                    cbbParent.SelectedIndex = 0;
                else
                    cbbParent.SelectedItem = curParentModule;
            }
        }

        /// <summary>
        /// Binds the list to DM_PH; both the shown text and the value are MA_PH, so Save stores
        /// cbbMaPH.Text.
        /// </summary>
        private void loadCbbMaPH()
        {
            DataTable dt = m_getData.GetDataTableBySql("select \"MA_PH\", \"TEN_PH\" from \"DM_PH\" order by \"MA_PH\"").Copy();
            cbbMaPH.DataSource = dt;
            cbbMaPH.ValueMember = "MA_PH";
            cbbMaPH.DisplayMember = "MA_PH";

            if (cbbMaPH.Items.Count > 0)
            {
                cbbMaPH.SelectedIndex = 0;
            }            
        }

        /// <summary>
        /// Adds "" and 88 key names: F1–F12, then Alt+ and Ctrl+ with F1–F12, then Ctrl+ and
        /// Ctrl+Shift+ with the letters A–Z. The combo is sorted, so these appear alphabetically
        /// rather than in the order added.
        /// </summary>
        private void loadShortcutKeys()
        {
            cbbShortcutKeys.Items.Add("");
            // F1 - F12
            for (int i = 1; i <= 12; i++)
            {
                cbbShortcutKeys.Items.Add("F" + i.ToString());
            }
            // Alt+F1 - Alt+F12
            for (int i = 1; i <= 12; i++)
            {
                cbbShortcutKeys.Items.Add("Alt+F" + i.ToString());
            }
            // Ctrl+F1 - Ctrl+F12
            for (int i = 1; i <= 12; i++)
            {
                cbbShortcutKeys.Items.Add("Ctrl+F" + i.ToString());
            }
            // Ctrl+A - Ctrl+Z
            for (int i = 65; i <= 90; i++)
            {
                cbbShortcutKeys.Items.Add("Ctrl+" + Convert.ToChar(i));
            }
            // Ctrl+Shift+A - Ctrl+Shift+Z
            for (int i = 65; i <= 90; i++)
            {
                cbbShortcutKeys.Items.Add("Ctrl+Shift+" + Convert.ToChar(i));
            }
        }

        private void ctMenuTview_miDel_Click(object sender, EventArgs e)
        {
            if (tviewMenu.SelectedNode != null)
            {
                // Asks for confirmation that child modules will also be deleted.
                if (CSupportMethod.msgQuestion("Nếu xóa Module này, tất cả các Module con cũng sẽ bị xóa theo.\nBạn có chắc chắn muốn xóa ?", "Confirm"))
                {
                    bool booResult = false;
                    try
                    {
                        // Rows of all descendants in the tree are deleted first, then the row
                        // itself. booResult reflects only the last statement.
                        Hashtable htable_ChildNodes = new Hashtable();
                        CSupportMethod.getAllChildNodes(tviewMenu.SelectedNode, tviewMenu.SelectedNode.Level, ref htable_ChildNodes);
                        // The selected node's own code is removed from the set so that it is
                        // deleted once, by the separate statement after the loop.
                        htable_ChildNodes.Remove(tviewMenu.SelectedNode.Name);
                        IDictionaryEnumerator enumerator = htable_ChildNodes.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            booResult = m_updateData.Delete("MENUS", "\"MA_MENU\" = '" + enumerator.Key.ToString().Replace("'", "''") + "'");
                        }
                        booResult = m_updateData.Delete("MENUS", "\"MA_MENU\" = '" + tviewMenu.SelectedNode.Name.Replace("'", "''") + "'");
                    }
                    catch (Exception ex)
                    {
                        IFS2008_Controls.alert.showDialog(ex.ToString(), IFS2008_Controls.alertStyle.Error);
                        return;
                    }

                    if (booResult)
                    {
                        // Find searches every level, and the first node with that name is removed
                        // from the tree, so the tree is not rebuilt.
                        TreeNode delNode = tviewMenu.Nodes.Find(tviewMenu.SelectedNode.Name, true)[0];
                        delNode.Remove();
                        dtable = m_getData.GetDataTableBySql("select * from \"MENUS\" order by \"SO_TT\"").Copy();
                        loadCbbModulePath(dtable, "");
                        loadCbbParentModule(dtable, "");
                        // Fields are cleared because the selected row no longer exists.
                        CSupportMethod.ClearControls(this);
                    }
                }
            }
        }

        /// <summary>
        /// Only the text is cleared; on save, the text holds no backslash, so MENU_ICON is written
        /// as "".
        /// </summary>
        private void btnNoIcon_Click(object sender, EventArgs e)
        {
            this.txtIcon.Text = "";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDlg.Title = "Choose Image File";
                openFileDlg.Filter = "ICO files (*.ico)|*.ico|BMP files (*.bmp)|*.bmp|GIF files (*.gif)|*.gif|JPG files (*.jpg)|*.jpg|All files (*.*)|*.*";
                if (openFileDlg.ShowDialog() == DialogResult.OK)
                {
                    // Keeps only the file name. Example: "C:\icons\a.ico" gives "a.ico".
                    m_strNewImage = Path.GetFileName(openFileDlg.FileName);

                    Image img = Image.FromFile(openFileDlg.FileName);
                    // Stretches only when both sides exceed the 20×20 box: a 32×32 image is
                    // stretched, while a 32×16 image is centered and clipped.
                    if (img.Width > this.picboxIcon.Width && img.Height > picboxIcon.Height)
                        picboxIcon.SizeMode = PictureBoxSizeMode.StretchImage;
                    else
                        picboxIcon.SizeMode = PictureBoxSizeMode.CenterImage;

                    // Written with backslashes, which mark a browsed path on save.
                    this.txtIcon.Text = openFileDlg.FileName.Replace(Path.DirectorySeparatorChar, '\\');
                    this.picboxIcon.Image = img;
                }
                openFileDlg.Dispose();
            }
            catch (Exception ex)
            {
                IFS2008_Controls.alert.showDialog(ex.ToString(), IFS2008_Controls.alertStyle.Error);
            }
        }

        /// <summary>
        /// flag true enters edit mode: the tree, Add and Edit are disabled and Save, Cancel, Browse
        /// and Remove Icon are enabled. false restores browse mode. The child fields follow flag
        /// through the helper.
        /// </summary>
        private void changeStatusWhenEdit(bool flag)
        {
            this.tviewMenu.Enabled = !flag;
            this.btnAdd.Enabled = !flag;
            this.btnEdit.Enabled = !flag;
            this.btnNoIcon.Enabled = flag;
            this.btnBrowse.Enabled = flag;
            this.btnSave.Enabled = flag;
            this.btnCancel.Enabled = flag;
            CSupportMethod.EnableChildControls(this, flag);
            this.txtMaMenu.Focus();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clears the fields, defaults Enabled to checked and leaves the parent blank, so the
            // new entry is a root unless a parent is picked.
            CSupportMethod.ClearControls(this);
            this.cbEnabled.Checked = true;
            action = "add";
            changeStatusWhenEdit(true);
            m_strNewImage = "";
            this.picboxIcon.Image = null;
        }

        private void ctMenuTview_miAddChild_Click(object sender, EventArgs e)
        {
            if (tviewMenu.SelectedNode != null)
            {
                CSupportMethod.ClearControls(this);
                this.cbEnabled.Checked = true;
                action = "add";
                changeStatusWhenEdit(true);
                m_strNewImage = "";
                this.picboxIcon.Image = null;
                // Selects the parent in the same "text (code)" form that loadCbbParentModule uses.
                string strParent = tviewMenu.SelectedNode.Text + " (" + tviewMenu.SelectedNode.Name + ")";
                this.cbbParent.SelectedItem = strParent;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (tviewMenu.SelectedNode != null)
            {
                action = "edit";
                changeStatusWhenEdit(true);
                // Keeping the current icon name means Save sees txtIcon without a backslash and
                // stores the existing name unless the user browses.
                m_strNewImage = this.txtIcon.Text;
            }
            else
            {
                IFS2008_Controls.alert.showDialog("Bạn chưa chọn module cần sửa.", IFS2008_Controls.alertStyle.Error);
            }
            return;

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu code is required; it is the row key.
                if (this.txtMaMenu.Text.Trim() == "")
                {
                    IFS2008_Controls.alert.showDialog("Bạn phải nhập Mã menu", IFS2008_Controls.alertStyle.Error);
                    this.txtMaMenu.Focus();
                    return;
                }

                // An order is required because it is converted to an integer for SO_TT.
                if (this.txtOrder.Text.Trim() == "")
                {
                    IFS2008_Controls.alert.showDialog("Bạn phải nhập số thứ tự Module", IFS2008_Controls.alertStyle.Error);
                    this.txtOrder.Focus();
                    return;
                }

                int intDisable = 1;
                // The checkbox is stored inverted: checked gives DISABLED 0, and AfterSelect maps
                // 0 back to checked.
                if (this.cbEnabled.Checked) intDisable = 0;

                #region Change ICON
                string strIcon = "";
                // A backslash in txtIcon marks a freshly browsed path, so only the bare file name
                // is stored. Example: "C:\icons\a.ico" with m_strNewImage "a.ico" stores "a.ico";
                // any other text is stored as shown.
                if (m_strNewImage != "" && this.txtIcon.Text.IndexOf('\\') >= 0)
                    strIcon = m_strNewImage;
                else
                    strIcon = this.txtIcon.Text;

                try
                {
                    // The file is copied only when a path was browsed and it is not already
                    // pathIcon plus the same name.
                    if (this.txtIcon.Text != "" &&
                        (this.txtIcon.Text != (frmMain.pathIcon + m_strNewImage)) &&
                        this.txtIcon.Text.IndexOf('\\') >= 0 //Browse icon
                        )
                    {
                        bool booExist = false;
                        DirectoryInfo di = new DirectoryInfo(frmMain.pathIcon);
                        // Searches the icon folder for a file with the same name, using an exact
                        // string comparison.
                        FileInfo[] fi = di.GetFiles();
                        for (int i = 0; i < fi.Length; i++)
                        {
                            if (fi[i].Name == m_strNewImage)
                            {
                                booExist = true;
                                break;
                            }
                        }
                        if (booExist == true)
                        {
                            // Day, month, year, hour, minute and second are joined without
                            // padding, and the suffix is inserted before the last '.', so "a.ico"
                            // becomes "a_<day><month><year>_<hour><minute><second>.ico".
                            string strSuffix = "_" + DateTime.Now.Day + DateTime.Now.Month + DateTime.Now.Year + "_" + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second;
                            string strNewName = m_strNewImage.Insert(m_strNewImage.LastIndexOf('.'), strSuffix);
                            strIcon = strNewName;
                            // Overwrite is on, and the renamed file becomes the stored icon name.
                            System.IO.File.Copy(this.txtIcon.Text, frmMain.pathIcon + strNewName, true);
                        }
                        else
                        {
                            System.IO.File.Copy(this.txtIcon.Text, frmMain.pathIcon + m_strNewImage, true);
                        }
                    }
                }
                catch (Exception ex)
                {
                    IFS2008_Controls.alert.showDialog(ex.ToString(), IFS2008_Controls.alertStyle.Error);
                    // A failed copy stops the save before any row is written.
                    return;
                }
                #endregion

                if (action == "add")
                {
                    #region Add a module
                    // The trimmed code is checked against every MA_MENU in the database, not the
                    // cached table.
                    ArrayList arrlsMaMenu = m_getData.GetColAsArrayList("select \"MA_MENU\" from \"MENUS\"");
                    if (arrlsMaMenu.Contains(this.txtMaMenu.Text.Trim()))
                    {
                        IFS2008_Controls.alert.showDialog("Mã Module này đã tồn tại, bạn hãy chọn mã khác", IFS2008_Controls.alertStyle.Error);
                        this.txtMaMenu.Focus();
                        return;
                    }

                    #region Cap menu & Parent
                    int capMenu = 0;
                    string strParent = "";
                    string strParentCbb = cbbParent.Text;

                    if (this.cbbParent.Text != "")
                    {
                        // Takes the text between the last '(' and the last ')': "Reports (R01)"
                        // gives "R01".
                        strParent = this.cbbParent.Text.Substring(cbbParent.Text.LastIndexOf('(') + 1, cbbParent.Text.LastIndexOf(')') - cbbParent.Text.LastIndexOf('(') - 1);
                        DataRow[] dr = dtable.Select("MA_MENU = '" + strParent + "'");
                        object[] objItems = dr[0].ItemArray;
                        // The level is the parent's item 7 plus one; with no parent it stays 0.
                        capMenu = Convert.ToInt32(objItems.GetValue(7).ToString()) + 1;
                    }
                    
                    string moduleParh = this.cbbPath.Text.Trim(); 
                    // An empty path defaults to the module code, except for separator rows named
                    // "-".
                    if (moduleParh == "" && txtName_vi.Text.Trim() != "-")
                    {
                        moduleParh = this.txtMaMenu.Text.Trim();
                        if (!cbbPath.Items.Contains(moduleParh))
                        {
                            cbbPath.Items.Add(moduleParh);
                        }
                    }

                    #endregion
                    Hashtable htable = new Hashtable();
                    htable.Add("MA_MENU", this.txtMaMenu.Text.Trim());
                    htable.Add("MODULE_PATH", moduleParh);
                    htable.Add("LHDV", this.txtLHDV.Text.Trim());
                    htable.Add("TEN_MENU", this.txtName_vi.Text.Trim());
                    htable.Add("TEN_MENU_EN", this.txtName_en.Text.Trim());
                    htable.Add("PARENT", strParent);
                    htable.Add("IS_PARENT", 0);
                    htable.Add("CAP_MENU", capMenu);
                    htable.Add("SO_TT", Convert.ToInt32(this.txtOrder.Text));
                    htable.Add("DISABLED", intDisable);
                    htable.Add("MA_PH",cbbMaPH.Text);
                    htable.Add("SHORTCUTKEYS", this.cbbShortcutKeys.Text);
                    htable.Add("MENU_ICON", strIcon);
                    htable.Add("SKIPFOR", this.txtSkipfor.Text);
                    htable.Add("PARAM", txtThamso.Text.Trim());

                    bool booOK = m_updateData.Insert("MENUS", htable);
                    if (booOK)
                    {
                        changeStatusWhenEdit(false);

                        // The expanded nodes are recorded, the tree is rebuilt with flagExpand
                        // set, then each one is re-expanded by name and the new node is selected.
                        // Each Find(...)[0] expects that name to exist in the rebuilt tree.
                        ArrayList arrlstTemp = IFS2008_Util.CSupportMethod.getAllExpandedNode(tviewMenu);
                        flagExpand = true;
                        CSupportMethod.createTreeviewMenu("vi", frmMain.m_strCon, this.tviewMenu, true, true, false, "");
                        for (int i = 0; i < arrlstTemp.Count; i++)
                        {
                            tviewMenu.Nodes.Find(arrlstTemp[i].ToString(), true)[0].Expand();
                        }
                        this.tviewMenu.SelectedNode = tviewMenu.Nodes.Find(this.txtMaMenu.Text.Trim(), true)[0];
                        flagExpand = false;

                        // The cache and lists are reloaded, keeping the path and parent that were
                        // just saved.
                        dtable = m_getData.GetDataTableBySql("select * from \"MENUS\" order by \"SO_TT\"").Copy();
                        loadCbbModulePath(dtable, moduleParh);
                        loadCbbParentModule(dtable, strParentCbb);
                    }
                    #endregion
                }
                else if (action == "edit")
                {
                    #region Edit a module
                    // The old code is kept as the update key, so changing txtMaMenu renames the
                    // row.
                    string strCurMaMenu = this.tviewMenu.SelectedNode.Name;

                    ArrayList arrlsMaMenu = m_getData.GetColAsArrayList("select \"MA_MENU\" from \"MENUS\"");
                    // A code already in use is rejected only when it belongs to a different row
                    // than the one being edited.
                    if (arrlsMaMenu.Contains(this.txtMaMenu.Text.Trim()) && strCurMaMenu != this.txtMaMenu.Text.Trim())
                    {
                        IFS2008_Controls.alert.showDialog("Mã Module này đã tồn tại, bạn hãy chọn mã khác", IFS2008_Controls.alertStyle.Warning);
                        this.txtMaMenu.Focus();
                        return;
                    }

                    #region Cap menu & Parent

                    string strParentCbb = cbbParent.Text;
                    string moduleParh = this.cbbPath.Text;
                    if (moduleParh == "" && txtName_vi.Text.Trim() != "-")
                    {
                        moduleParh = this.txtMaMenu.Text.Trim();
                        if (!cbbPath.Items.Contains(moduleParh))
                        {
                            cbbPath.Items.Add(moduleParh);
                        }
                    }

                    TreeNode curParentNode = this.tviewMenu.SelectedNode.Parent;
                    string strCurParentNode = "";
                    if (curParentNode != null)
                        strCurParentNode = curParentNode.Name;

                    int capMenu = 0;
                    string strNewParent = "";
                    if (this.cbbParent.Text != "")
                    {
                        strNewParent = this.cbbParent.Text.Substring(cbbParent.Text.LastIndexOf('(') + 1, cbbParent.Text.LastIndexOf(')') - cbbParent.Text.LastIndexOf('(') - 1);
                        // The new level comes from the parent's tree level, as in the drag-drop
                        // update.
                        capMenu = this.tviewMenu.Nodes.Find(strNewParent, true)[0].Level + 1;
                    }

                    #region Check movenode can khong
                    // When the parent changes, the new parent must not be in the moved node's
                    // subtree. Example: moving A under its grandchild C finds C among A's entries
                    // and stops with an error.
                    if (strCurParentNode != strNewParent)
                    {
                        Hashtable htable_Childnodes = new Hashtable();
                        TreeNode moveNode = this.tviewMenu.SelectedNode;
                        CSupportMethod.getAllChildNodes(moveNode, moveNode.Level, ref htable_Childnodes);
                        IDictionaryEnumerator enumerator1 = htable_Childnodes.GetEnumerator();
                        bool booFlag = true;
                        while (enumerator1.MoveNext())
                        {
                            if (enumerator1.Key.ToString() == strNewParent)
                            {
                                booFlag = false;
                                break;
                            }
                        }
                        if (booFlag == false)
                        {
                            IFS2008_Controls.alert.showDialog("Không thể chọn module cha là 1 module con của nó", IFS2008_Controls.alertStyle.Error);
                            return;
                        }
                    }
                    #endregion
                    #endregion

                    Hashtable htable = new Hashtable();
                    htable.Add("MA_MENU", this.txtMaMenu.Text.Trim());
                    htable.Add("MODULE_PATH", moduleParh);
                    htable.Add("LHDV", this.txtLHDV.Text.Trim());
                    htable.Add("TEN_MENU", this.txtName_vi.Text.Trim());
                    htable.Add("TEN_MENU_EN", this.txtName_en.Text.Trim());
                    // PARENT and CAP_MENU are written only when the parent changes, so an
                    // unchanged parent keeps its stored values.
                    if (strCurParentNode != strNewParent)
                    {
                        htable.Add("PARENT", strNewParent);
                        htable.Add("CAP_MENU", capMenu);
                    }
                    htable.Add("SO_TT", Convert.ToInt32(txtOrder.Text));
                    htable.Add("DISABLED", intDisable);
                    htable.Add("MA_PH", cbbMaPH.Text);
                    htable.Add("SHORTCUTKEYS", this.cbbShortcutKeys.Text);
                    htable.Add("MENU_ICON", strIcon);
                    htable.Add("SKIPFOR", this.txtSkipfor.Text);
                    htable.Add("PARAM", txtThamso.Text.Trim());
                    bool booOK = m_updateData.Update("MENUS", htable, "\"MA_MENU\" = '" + strCurMaMenu.Replace("'", "''") + "'");
                    // After a rename, children that pointed to the old code are re-pointed to the
                    // new one; booOK then reflects this statement.
                    if (strCurMaMenu != this.txtMaMenu.Text.Trim())
                        booOK = m_updateData.UpdateBySql("Update \"MENUS\" set \"PARENT\" = '" + this.txtMaMenu.Text.Trim().Replace("'", "''") + "' where \"PARENT\" ='" + strCurMaMenu.Replace("'", "''") + "'");

                    // Each subtree row gets the new level plus its entry's value from the helper.
                    if (strCurParentNode != strNewParent)
                    {
                        //cap nhat all cap node
                        Hashtable htable_ChildNodes = new Hashtable();
                        TreeNode moveNode = this.tviewMenu.SelectedNode;
                        CSupportMethod.getAllChildNodes(moveNode, moveNode.Level, ref htable_ChildNodes);
                        IDictionaryEnumerator enumerator = htable_ChildNodes.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            m_updateData.UpdateBySql("update \"MENUS\" set \"CAP_MENU\" = " + Convert.ToString(capMenu + Convert.ToInt32(enumerator.Value.ToString())) + " where \"MA_MENU\" = '" + enumerator.Key.ToString().Replace("'", "''") + "'");
                        }
                    }

                    if (booOK)
                    {
                        changeStatusWhenEdit(false);

                        ArrayList arrlstTemp = IFS2008_Util.CSupportMethod.getAllExpandedNode(tviewMenu);
                        flagExpand = true;
                        CSupportMethod.createTreeviewMenu("vi", frmMain.m_strCon, this.tviewMenu, true, true, false, "");
                        for (int i = 0; i < arrlstTemp.Count; i++)
                        {
                            tviewMenu.Nodes.Find(arrlstTemp[i].ToString(), true)[0].Expand();
                        }
                        this.tviewMenu.SelectedNode = tviewMenu.Nodes.Find(this.txtMaMenu.Text.Trim(), true)[0];
                        flagExpand = false;

                        dtable = m_getData.GetDataTableBySql("select * from \"MENUS\" order by \"SO_TT\"").Copy();
                        loadCbbModulePath(dtable, moduleParh);
                        loadCbbParentModule(dtable, strParentCbb);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                IFS2008_Controls.alert.showDialog(ex.ToString(), IFS2008_Controls.alertStyle.Error);
            }
        }

        private void btnRefreshMenu_Click(object sender, EventArgs e)
        {
            // The cast needs this form to be an MDI child of frmMain; that form then reloads its
            // menu and form-name table.
            frmMain frmmain = (frmMain)this.MdiParent;
            frmmain.LoadMenu();
            frmmain.createDtFormName();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only leaves edit mode; edited text stays in the fields until another node is
            // selected.
            changeStatusWhenEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies the selected node's cached row into the fields by item position. It also fires
        /// when drag-over changes the selection, and it is skipped while flagExpand is set.
        /// </summary>
        private void tviewMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null && !flagExpand)
            {
                if (e.Node.Level == 0) //root
                {
                    // Index 0 is the "" entry, since the sorted list puts it first.
                    cbbParent.SelectedIndex = 0;
                }
                else
                {
                    string strParent = e.Node.Parent.Text + " (" + e.Node.Parent.Name + ")";
                    cbbParent.SelectedItem = strParent;
                }
                DataRow[] result = dtable.Select("MA_MENU = '" + e.Node.Name + "'");
                object[] objItems = result[0].ItemArray;

                this.txtMaMenu.Text = e.Node.Name;
                this.txtLHDV.Text = objItems.GetValue(2).ToString();
                this.txtName_vi.Text = objItems.GetValue(3).ToString();
                this.txtName_en.Text = objItems.GetValue(4).ToString();
                this.txtOrder.Text = objItems.GetValue(8).ToString();
                if (objItems.GetValue(9).ToString() == "0") //disabled
                    this.cbEnabled.Checked = true;
                else
                    this.cbEnabled.Checked = false;
                cbbMaPH.Text = objItems.GetValue(10).ToString();

                this.txtSkipfor.Text = objItems.GetValue(13).ToString();
                this.txtThamso.Text = objItems.GetValue(15).ToString();

                string modulePath = objItems.GetValue(1).ToString();
                // A trailing newline is removed so the text matches a list item.
                if (modulePath != "" && modulePath.EndsWith("\n"))
                {
                    modulePath = modulePath.Substring(0, modulePath.Length - 1);
                }
                this.cbbPath.SelectedItem = modulePath;

                this.txtIcon.Text = objItems.GetValue(12).ToString();
                // The preview is shown only if the stored name exists under frmMain.pathIcon;
                // otherwise it is cleared.
                if (this.txtIcon.Text == "" || !System.IO.File.Exists(frmMain.pathIcon + this.txtIcon.Text))
                {
                    this.picboxIcon.Image = null;
                }
                else
                {
                    if (System.IO.File.Exists(frmMain.pathIcon + this.txtIcon.Text))
                    {
                        Image img = Image.FromFile(frmMain.pathIcon + this.txtIcon.Text);
                        if (img.Width > this.picboxIcon.Width && img.Height > picboxIcon.Height)
                            picboxIcon.SizeMode = PictureBoxSizeMode.StretchImage;
                        else
                            picboxIcon.SizeMode = PictureBoxSizeMode.CenterImage;

                        this.picboxIcon.Image = img;
                    }
                }
                
                string shortcutkey = objItems.GetValue(11).ToString();
                // The trailing newline is removed as for the path, so a stored key matches its
                // list entry.
                if (shortcutkey != "" && shortcutkey.EndsWith("\n"))
                {
                    shortcutkey = shortcutkey.Substring(0, shortcutkey.Length - 1);
                }
                
                cbbShortcutKeys.SelectedItem = shortcutkey;
            }
        }

        private void tviewMenu_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click selects the node under the cursor so the context menu acts on it.
            // Empty space disables both items; a "-" separator allows only delete; any other node
            // enables both.
            if (e.Button == MouseButtons.Right)
            {
                TreeNode n = tviewMenu.GetNodeAt(e.X, e.Y);
                tviewMenu.SelectedNode = n;
                if (tviewMenu.SelectedNode == null || tviewMenu.SelectedNode.Text == "-")
                {
                    foreach (ToolStripItem item in ctMenuTview.Items)
                    {
                        item.Enabled = false;
                    }

                    #region Context menu Seperator
                    if (tviewMenu.SelectedNode != null && tviewMenu.SelectedNode.Text == "-")
                    {
                        ctMenuTview_miDel.Enabled = true;
                    }
                    #endregion
                }
                else
                {
                    foreach (ToolStripItem item in ctMenuTview.Items)
                    {
                        item.Enabled = true;
                    }
                }

            }
        }

        private void tviewMenu_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Tree rebuilds expand nodes programmatically, so they are not recorded while
            // flagExpand is set.
            if (flagExpand == false)
            {
                arrnodes.Remove(e.Node.Name);
            }
        }

        private void tviewMenu_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (flagExpand == false)
            {
                arrnodes.Add(e.Node.Name);
            }
        }

        private void txtOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys typed into the order field are passed to the shared number-only filter.
            CSupportMethod.onlyInputNumber(e);
        }
    }
}
