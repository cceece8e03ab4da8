/*
 * Tests the developer and catalogue tools of the main window: the menu manager writing MENUS and
 * rebuilding the main menu, the column-title editor, the vertical menu, the report catalogue and
 * voucher renumbering. Helpers read fields declared anywhere up the form's class chain, click
 * toolbar items or buttons, and call drag handlers by reflection where a real mouse would be
 * needed. They also answer file dialogs with a timer started before the dialog opens. Work that
 * finishes later is awaited by pumping in a bounded loop until the grid or Ui.Messages changes.
 * The results are then checked both on screen and in the test database.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BRISANEX.Tests
{
    /// <summary>Menu manager, column headers, vertical menu, report catalogue, voucher numbering.</summary>
    public class MenuToolsTests
    {
        /// <summary>
        /// The loop walks up BaseType until a class declares the field, because GetField with these
        /// flags does not return private fields of base classes. If no class has the name, type
        /// becomes null and the next GetField throws a NullReferenceException.
        /// </summary>
        static object Field(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) type = type.BaseType;
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Clicks a button, toolbar button or menu item of a form (by field name) and waits for what it starts.</summary>
        static void Click(object owner, string name)
        {
            Ui.Run(() =>
            {
                object item = Field(owner, name);
                // Toolbar buttons and menu items are ToolStripItems. Any other field is cast to
                // Button, so other kinds of control fail here.
                if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
                else ((Button)item).PerformClick();
            });
            Ui.Pump();
        }

        static void Set(object owner, string name, string text)
        {
            Ui.Run(() => { ((Control)Field(owner, name)).Text = text; });
        }

        /// <summary>
        /// Returns one column of the MENUS row for maMenu as text. The tests join several of these
        /// to compare parent and level together.
        /// </summary>
        static string Menu(string maMenu, string column)
        {
            return TestDb.Scalar(TestDb.Unit, "select \"" + column + "\" from \"MENUS\" where \"MA_MENU\" = '" + maMenu + "'");
        }

        /// <summary>A session whose user is also in the DEV group, which shows the menu and column-title buttons.</summary>
        static frmMain StartAsDev()
        {
            Session.Start();
            // The insert alone does not reach the running window. The groups of user 2 are loaded
            // into it again before any tool button is clicked.
            TestDb.Exec(TestDb.Unit, "insert into \"USER_POSGROUP\"(\"USER_ID\",\"POSGROUP_ID\") values('2',2)");
            Ui.Run(() =>
            {
                Session.Main.getArrNhomquyen("2");
                Session.Main.setStatusLabel(frmMain.m_strUser, "Don vi 01", TestDb.Unit, "");
            });
            return Session.Main;
        }

        /// <summary>An item of the main menu by its MA_MENU, at any depth (Mono's Find looks only one level down).</summary>
        static ToolStripItem MenuItem(string maMenu)
        {
            MenuStrip menu = (MenuStrip)Field(Session.Main, "mainMenu");
            // Only the top level and its direct drop-down items are searched. Every top item is
            // cast to ToolStripMenuItem, SingleOrDefault throws if two items share a name, and the
            // result is null when none matches.
            return menu.Items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(((ToolStripMenuItem)i).DropDownItems.Cast<ToolStripItem>())).SingleOrDefault(i => i.Name == maMenu);
        }

        /// <summary>Opens a form from its row of the main menu.</summary>
        static T FromMenu<T>(string maMenu) where T : Form
        {
            Ui.Reset();
            Ui.Run(() => MenuItem(maMenu).PerformClick());
            Ui.Pump();
            T frm = Ui.Run(() => Session.Main.MdiChildren.OfType<T>().FirstOrDefault());
            // The assertion message is the text the program showed, so a failure to open the form
            // shows the program's reason.
            Assert.True(frm != null, Ui.Messages);
            return frm;
        }

        static frmMenuManage OpenMenuManage()
        {
            Click(StartAsDev(), "tbbtnMenuManage");
            return Ui.Run(() => Session.Main.MdiChildren.OfType<frmMenuManage>().First());
        }

        static TreeNode Node(frmMenuManage frm, string maMenu)
        {
            // Nodes.Find searches all levels, and [0] throws when no node has that name.
            return Ui.Run(() => ((TreeView)Field(frm, "tviewMenu")).Nodes.Find(maMenu, true)[0]);
        }

        static void Select(frmMenuManage frm, string maMenu)
        {
            // EnsureVisible expands the ancestors, and setting SelectedNode raises the same
            // selection events as a click, which load the module into the form's fields.
            Ui.Run(() => { TreeNode n = Node(frm, maMenu); n.EnsureVisible(); n.TreeView.SelectedNode = n; });
        }

        /// <summary>Fills the module fields given (null: as they are) and saves; returns the messages shown.</summary>
        static string Save(frmMenuManage frm, string maMenu = null, string name = null, string order = null, string parent = null)
        {
            Ui.Reset();
            if (maMenu != null) Set(frm, "txtMaMenu", maMenu);
            if (name != null) Set(frm, "txtName_vi", name);
            if (order != null) Set(frm, "txtOrder", order);
            // The parent is chosen by its text in the combo, for example "Quản trị (QUANTRI)", a
            // name followed by the code in parentheses.
            if (parent != null) Ui.Run(() => { ((ComboBox)Field(frm, "cbbParent")).SelectedItem = parent; });
            Click(frm, "btnSave");
            return Ui.Messages;
        }

        /// <summary>Drags one node onto another through the drag events the form handles (DoDragDrop itself needs a real mouse).</summary>
        static DragDropEffects Drag(frmMenuManage frm, string from, string to, bool drop)
        {
            return Ui.Run(() =>
            {
                TreeView tv = (TreeView)Field(frm, "tviewMenu");
                TreeNode target = Node(frm, to);
                target.EnsureVisible();
                // dragNode is set as the drag's start would set it, since DoDragDrop is never
                // called.
                frm.GetType().GetField("dragNode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, Node(frm, from));
                // The point is just inside the target's left edge, at half its height, and
                // converted to screen coordinates because DragEventArgs carry screen positions.
                Point p = tv.PointToScreen(new Point(target.Bounds.Left + 5, target.Bounds.Top + target.Bounds.Height / 2));
                DragEventArgs e = new DragEventArgs(new DataObject(), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.None);
                MethodInfo over = frm.GetType().GetMethod("tviewMenu_DragOver", BindingFlags.Instance | BindingFlags.NonPublic);
                over.Invoke(frm, new object[] { tv, e });
                // DragOver alone decides the Effect. The drop handler runs only when a drop is
                // asked for and the move was allowed, so a refused target gives None and changes
                // nothing.
                if (drop && e.Effect == DragDropEffects.Move)
                    frm.GetType().GetMethod("tviewMenu_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { tv, e });
                return e.Effect;
            });
        }

        /// <summary>Answers the next open-file dialog with this file.</summary>
        static void AnswerFileDialog(FileDialog dlg, string file)
        {
            // The dialog's name box and Open button are private fields of FileDialog, and they are
            // read before the dialog is shown.
            ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
            Button open = (Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
            Ui.Run(() =>
            {
                // The timer is created inside Ui.Run, so its ticks come through the UI message
                // loop while the modal dialog is open. Every 100 ms it checks whether the dialog's
                // form is visible, then types the path once and presses Open.
                Timer timer = new Timer();
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    Form f = name.FindForm();
                    if (f == null || !f.Visible) return;
                    timer.Stop();
                    name.Text = file;
                    open.PerformClick();
                };
                timer.Start();
            });
        }

        [Fact]
        public void MenuManagerAddsEditsMovesDeletesAndRefreshesTheMainMenu()
        {
            frmMenuManage frm = OpenMenuManage();
            // The menu tree starts with 8 top-level nodes from the seeded MENUS.
            Assert.Equal(8, Ui.Run(() => ((TreeView)Field(frm, "tviewMenu")).Nodes.Count));

            Click(frm, "btnAdd");
            // An empty code is refused first, then a code that already exists.
            Assert.Equal("Bạn phải nhập Mã menu", Save(frm, "", "Thử", "9"));
            Assert.Equal("Mã Module này đã tồn tại, bạn hãy chọn mã khác", Save(frm, "HETHONG", "Thử", "9"));
            Assert.Equal("", Save(frm, "THU", "Thử nghiệm", "9"));
            // A module with no parent is saved at level 0 (CAP_MENU).
            Assert.Equal("0", Menu("THU", "CAP_MENU"));

            Select(frm, "THU");
            Click(frm, "ctMenuTview_miAddChild");
            Assert.Equal("", Save(frm, "THU_CON", "Con", "1"));
            Assert.Equal("THU", Menu("THU_CON", "PARENT"));
            Assert.Equal("1", Menu("THU_CON", "CAP_MENU"));
            Select(frm, "THU_CON");
            Click(frm, "ctMenuTview_miAddChild");
            Assert.Equal("", Save(frm, "THU_CHAU", "Cháu", "1"));

            Select(frm, "THU");
            Click(frm, "btnEdit");
            // Moving THU under QUANTRI puts THU at level 1 and carries its child down to level 2,
            // which gives "QUANTRI|1|2".
            Assert.Equal("", Save(frm, "THU", "Thử nghiệm 2", "20", "Quản trị (QUANTRI)"));
            Assert.Equal("QUANTRI|1|2", Menu("THU", "PARENT") + "|" + Menu("THU", "CAP_MENU") + "|" + Menu("THU_CON", "CAP_MENU"));

            Assert.Equal(DragDropEffects.Move, Drag(frm, "THU", "KTCB", true));
            // Dropping on KTCB re-parents THU, and its level stays 1 with the child at 2. The tree
            // node moves under KTCB as well.
            Assert.Equal("KTCB|1|2", Menu("THU", "PARENT") + "|" + Menu("THU", "CAP_MENU") + "|" + Menu("THU_CON", "CAP_MENU"));
            Assert.Equal("KTCB", Ui.Run(() => Node(frm, "THU").Parent.Name));

            // The Admin group may see the new modules (frmGroupPos gives such rights); refresh rebuilds the main menu.
            TestDb.Exec(TestDb.Unit, "insert into \"POSONFORM\"(\"FORMNAME\",\"POSGROUP_ID\",\"POS_VIEW\") values('THU',1,1),('THU_CON',1,1)");
            Click(frm, "btnRefreshMenu");
            Assert.Equal("Thử nghiệm 2", Ui.Run(() => MenuItem("THU").Text));
            Assert.Equal("KTCB", Ui.Run(() => MenuItem("THU").OwnerItem.Name));

            Select(frm, "THU");
            Ui.Reset();
            Ui.Answer("Yes");
            Click(frm, "ctMenuTview_miDel");
            // Deleting THU also removes THU_CON and THU_CHAU: no row starting with THU is left.
            Assert.Equal("0", TestDb.Scalar(TestDb.Unit, "select count(*) from \"MENUS\" where \"MA_MENU\" like 'THU%'"));
            Assert.Empty(Ui.Run(() => ((TreeView)Field(frm, "tviewMenu")).Nodes.Find("THU", true)));
        }

        /// <summary>Edits a module with an icon browsed for; returns the icon saved in MENUS.</summary>
        static string BrowseIcon(frmMenuManage frm, string maMenu, string file)
        {
            Select(frm, maMenu);
            Click(frm, "btnEdit");
            // The answer is armed before the Browse click, because the dialog it opens blocks
            // until a file is chosen.
            AnswerFileDialog((FileDialog)Field(frm, "openFileDlg"), file);
            Click(frm, "btnBrowse");
            // Saving with every argument null keeps the fields as they are, so only the icon
            // changes.
            Assert.Equal("", Save(frm));
            return Menu(maMenu, "MENU_ICON");
        }

        [Fact]
        public void IconIsCopiedIntoIconsRenamedOnAClashAndCleared()
        {
            string icon = Path.Combine(Path.GetTempPath(), "i6_thu.ico");
            File.Copy(Path.Combine(frmMain.pathIcon, "table.ico"), icon, true);
            // The name is removed from the icons folder first, so the first copy keeps its own
            // name.
            File.Delete(frmMain.pathIcon + "i6_thu.ico");
            frmMenuManage frm = OpenMenuManage();
            Assert.Equal("i6_thu.ico", BrowseIcon(frm, "QUANTRI", icon));
            Assert.True(File.Exists(frmMain.pathIcon + "i6_thu.ico"));
            // The same name again: the copy gets a date and time suffix.
            string renamed = BrowseIcon(frm, "QUANTRI", icon);
            Assert.StartsWith("i6_thu_", renamed);
            Assert.True(File.Exists(frmMain.pathIcon + renamed));
            File.Delete(frmMain.pathIcon + renamed);
            Select(frm, "QUANTRI");
            Click(frm, "btnEdit");
            // btnNoIcon clears the icon, which is saved as an empty MENU_ICON.
            Click(frm, "btnNoIcon");
            Assert.Equal("", Save(frm));
            Assert.Equal("", Menu("QUANTRI", "MENU_ICON"));
        }

        [Fact]
        public void AModuleCannotTakeItsOwnDescendantAsParent()
        {
            frmMenuManage frm = OpenMenuManage();
            Select(frm, "QUANTRI");
            Click(frm, "btnEdit");
            // frmUSERS lies under QUANTRI, so choosing it as QUANTRI's parent is refused, and
            // PARENT stays empty.
            Assert.Equal("Không thể chọn module cha là 1 module con của nó", Save(frm, "QUANTRI", "Quản trị", "2", "Người sử dụng (frmUSERS)"));
            Assert.Equal("", Menu("QUANTRI", "PARENT"));
            Click(frm, "btnCancel");
            // Dragging a module onto its own descendant is refused in DragOver, so no drop is
            // attempted.
            Assert.Equal(DragDropEffects.None, Drag(frm, "QUANTRI", "frmUSERS", false));
        }

        [Fact]
        public void ColumnTitleSavedIsReadBackByCreateDtHeaderDgr()
        {
            frmMain main = StartAsDev();
            // The header file is saved here and written back in the finally block, because the
            // save below changes it for later tests.
            string file = frmMain.m_strHeaderDgrFile;
            string saved = File.ReadAllText(file);
            try
            {
                Click(main, "tbbtnColHeader");
                frmHeaderDgrManage frm = Ui.Run(() => Session.Main.MdiChildren.OfType<frmHeaderDgrManage>().First());
                Ui.Reset();
                Ui.Run(() =>
                {
                    DataGridView dgr = Ui.Find<DataGridView>(frm, "dgrHeader");
                    // Cells[1] holds the column name and Cells[2] the title the editor saves.
                    DataGridViewRow row = dgr.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == "MA_TK");
                    row.Cells[2].Value = "Số hiệu tài khoản";
                });
                Click(frm, "btnSave");
                Assert.Equal("Đã ghi lại thành công", Ui.Messages);
                // The table is emptied first, so the title found afterwards can only come from
                // createDtHeaderDgr reading the file again.
                frmMain.m_htHeaderDgr_vi.Clear();
                Ui.Run(() => Session.Main.createDtHeaderDgr());
                Assert.Equal("Số hiệu tài khoản", frmMain.m_htHeaderDgr_vi["MA_TK"]);
            }
            finally
            {
                File.WriteAllText(file, saved);
            }
        }

        [Fact]
        public void VerticalMenuShowsTheRightsFilteredTreeAndANodeDoesWhatItsMenuItemDoes()
        {
            Session.Start();
            // A POS_VIEW of -1 removes TSCD from the rights-filtered menu, which leaves VTHH with
            // its one command as the only group in the tree.
            TestDb.Exec(TestDb.Unit, "update \"POSONFORM\" set \"POS_VIEW\" = -1 where \"FORMNAME\" = 'TSCD'");
            Ui.Run(() => Session.Main.LoadMenu());
            frmVerticalMenu frm = FromMenu<frmVerticalMenu>("frmVerticalMenu");
            Assert.Equal("VTHH:LietkeCtu_VTHH", Ui.Run(() => string.Join(",", frm.tviewNghiepvu.Nodes.Cast<TreeNode>().Select(n => n.Name + ":" + string.Join(" ", n.Nodes.Cast<TreeNode>().Select(c => c.Name))))));
            // A command row runs as its main menu item does: the listing answers when its worker ends.
            MethodInfo onClick = typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Action<Func<TreeNodeCollection, TreeNode>> click = node => Ui.Run(() => onClick.Invoke(frm.tviewNghiepvu, new object[] { new TreeNodeMouseClickEventArgs(node(frm.tviewNghiepvu.Nodes), MouseButtons.Left, 1, 0, 0) }));
            click(n => n["VTHH"].Nodes["LietkeCtu_VTHH"]);
            // The listing finishes later, so the loop pumps 200 ms at a time, at most 100 times,
            // until a message appears.
            for (int i = 0; i < 100 && Ui.Messages == ""; i++) Ui.Pump(200);
            Assert.Equal("Đã hoàn thành quá trình liệt kê CTừ kế toán - VTHH", Ui.Messages);
            Ui.Reset();
            // A form row opens its form; a group node only opens or closes.
            TestDb.Exec(TestDb.Unit, "update \"MENUS\" set \"PARENT\" = 'VTHH' where \"MA_MENU\" = 'frmChangePass'");
            Ui.Run(() => { Session.Main.LoadMenu(); frm.loadTviewNghiepvu(); });
            click(n => n["VTHH"]);
            click(n => n["VTHH"].Nodes["frmChangePass"]);
            Ui.Pump();
            // Clicking the group opens no form; only frmChangePass joins the vertical menu as an
            // MDI child.
            Assert.Equal("frmChangePass", Ui.Run(() => string.Join(",", Session.Main.MdiChildren.Select(f => f.Name).Where(n => n != "frmVerticalMenu"))));
            Assert.Equal("", Ui.Messages);
        }

        [Fact]
        public void ReportCatalogueButtonListsDM_BAOCAO()
        {
            Click(Session.Start(), "tbbtnDMBC");
            Form frm = Ui.Run(() => Session.Main.MdiChildren.First(f => f.Name == "frmDM_BAOCAO"));
            // The catalogue grid shows 7 rows for the seeded DM_BAOCAO.
            Assert.Equal(7, Ui.Run(() => Ui.AllControls(frm).OfType<DataGridView>().Single().Rows.Count));
        }

        /// <summary>Lists the vouchers of a type between two dates (blank: no bound) and numbers them prefix + start (width digits) + suffix.</summary>
        static frmDanhSoChungTu Renumber(string maCtu, string from, string to, string prefix, int start, int width, string suffix, string pickedBeforeApply = null)
        {
            frmDanhSoChungTu frm = FromMenu<frmDanhSoChungTu>("frmDanhSoChungTu");
            ComboBox cb = (ComboBox)Field(frm, "cbLoaiChungTu");
            // Picks the combo row whose MA_CTU matches. A code that is not listed gives index -1,
            // which leaves nothing selected.
            Action<string> pickType = ma => cb.SelectedIndex = cb.Items.Cast<DataRowView>().ToList().FindIndex(r => r["MA_CTU"].ToString() == ma);
            Ui.Run(() =>
            {
                pickType(maCtu);
                ((Control)Field(frm, "dtbFromDate")).Text = from;
                ((Control)Field(frm, "dtbToDate")).Text = to;
                ((Control)Field(frm, "txtTienTo")).Text = prefix;
                ((Control)Field(frm, "txtHauTo")).Text = suffix;
                ((NumericUpDown)Field(frm, "numGiatribatdau")).Value = start;
                ((NumericUpDown)Field(frm, "numDodaiphanso")).Value = width;
            });
            // The search, the renumbering and the update run as tasks: each step waits for what the user sees.
            Func<DataTable> grid = () => (DataTable)((DataGridView)Field(frm, "dgrvChungTu")).DataSource;
            Click(frm, "btSearch");
            // The search waits until the grid has rows, pumping 100 ms at a time up to 300 times.
            for (int i = 0; i < 300 && Ui.Run(() => grid() == null || grid().Rows.Count == 0); i++) Ui.Pump(100);
            Click(frm, "btDanhlaisochungtu");
            // The renumbering waits until every row has a new number in sochungtu_moi.
            for (int i = 0; i < 300 && Ui.Run(() => grid().Rows.Cast<DataRow>().Any(r => r["sochungtu_moi"].ToString() == "")); i++) Ui.Pump(100);
            if (pickedBeforeApply != null)
                Ui.Run(() => pickType(pickedBeforeApply));
            Click(frm, "btThuchien");
            // The apply step is done when the grid's DataSource is again the same object as the
            // form's dtChungTu field, compared by reference.
            for (int i = 0; i < 300 && Ui.Run(() => grid() != Field(frm, "dtChungTu")); i++) Ui.Pump(100);
            Assert.True(Ui.Messages == "", Ui.Messages);
            return frm;
        }

        [Fact]
        public void ThreeReceiptsAreRenumberedInCTKTAndSLGOC()
        {
            Session.Start();
            frmDanhSoChungTu frm = Renumber("PT", "01/01/2026", "31/12/2026", "PT", 1, 3, "");
            // The grid shows the dates day/month/year, as the regional settings the program sets.
            Assert.Equal("05/01/2026 20/01/2026 03/02/2026", Ui.Run(() => string.Join(" ", ((DataTable)Field(frm, "dtChungTu")).Rows.Cast<DataRow>().Select(r => r["ngaychungtu"]))));
            // Prefix "PT", start 1 and width 3 give PT001, PT002 and PT003 in CTKT, and the
            // matching SLGOC rows get the same numbers.
            Assert.Equal("PT001,PT002,PT003", TestDb.Scalar(TestDb.Unit, "select string_agg(\"SO_CTU\", ',' order by \"PR_KEY\") from \"CTKT\" where \"MA_CTU\" = 'PT'"));
            Assert.Equal("PT001,PT002,PT003", TestDb.Scalar(TestDb.Unit, "select string_agg(\"SO_CTU\", ',' order by \"CTKT_ID\") from \"SLGOC\" where \"MA_CTU\" = 'PT'"));
            // PR_KEY 4 is a different voucher type, so it keeps its number.
            Assert.Equal("PC01", TestDb.Scalar(TestDb.Unit, "select \"SO_CTU\" from \"CTKT\" where \"PR_KEY\" = 4"));
        }

        [Fact]
        public void GoodsVouchersAreNumberedPastTheWidthAndOnlyInTheirOwnTables()
        {
            Session.Start();
            TestDb.Exec(TestDb.Unit, "insert into \"CTU_NXHH\"(\"PR_KEY\",\"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\") values(1,'PN','N1','2025-03-01'),(2,'PN','N2','2026-03-01');"
                + "insert into \"SLGOC\"(\"PR_KEY\",\"CTNX_ID\",\"MA_CTU\",\"SO_CTU\") values(901,1,'PN','N1'),(902,2,'PN','N2')");
            // Another type picked after the search: the vouchers listed are the ones renumbered.
            Renumber("PN", "", "", "N", 99, 2, "/A", "PT");
            // Start 99 with width 2 gives N99/A, and the next number, 100, is written in full as
            // N100/A.
            Assert.Equal("N99/A,N100/A", TestDb.Scalar(TestDb.Unit, "select string_agg(\"SO_CTU\", ',' order by \"PR_KEY\") from \"CTU_NXHH\""));
            Assert.Equal("N99/A,N100/A", TestDb.Scalar(TestDb.Unit, "select string_agg(\"SO_CTU\", ',' order by \"PR_KEY\") from \"SLGOC\" where \"CTNX_ID\" is not null"));
            // Although PT was picked before applying, the PT voucher and its SLGOC row keep PT01:
            // only the PN vouchers listed were changed.
            Assert.Equal("PT01", TestDb.Scalar(TestDb.Unit, "select \"SO_CTU\" from \"CTKT\" where \"PR_KEY\" = 1"));
            Assert.Equal("PT01", TestDb.Scalar(TestDb.Unit, "select \"SO_CTU\" from \"SLGOC\" where \"CTKT_ID\" = 1"));
        }
    }
}
