/*
 * Drives the user, rights-group, user-to-group, unit-to-group and report-rights forms through
 * their toolbar buttons and dialogs, then checks the result twice: in the unit database, with SQL
 * that folds the rows into one comparable string, and in the forms' own trees and grids. Private
 * controls are reached by reflection through F. A dialog that a click opens is handled by a timer
 * that WhenOpen arms before the click. Drag replays the event sequence of a tree drag-and-drop.
 * Most tests call Ui.Reset after opening the form, so Ui.Messages holds only the boxes shown since
 * then, separated by a newline and a bar.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_Util;
using Xunit;

namespace BRISANEX.Tests
{
    /// <summary>Users and rights: each form opened from its menu item behind the licence check.</summary>
    public class RightsTests
    {
        /// <summary>
        /// The expected stored password: the tests assert this MD5 value for users saved without
        /// typing a password, and for a password after a reset.
        /// </summary>
        static readonly string Pass123456 = Md5Utils.MD5Str("123456");

        /// <summary>A control or field of a form by its field name.</summary>
        static T F<T>(object form, string name)
        {
            // Looks the field up on the runtime type, public or not. GetField with these flags
            // does not return a private field declared only on a base class, so the name must
            // belong to the form's own class or be public.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Returns one scalar from the unit database, which is why the queries below fold several
        /// rows into a single string with string_agg before comparing.
        /// </summary>
        static string Q(string sql)
        {
            return TestDb.Scalar(TestDb.Unit, sql);
        }

        static void Click(object form, string button)
        {
            // Only ToolStripButton fields fit here. Plain Button fields are clicked through
            // F<Button> in the tests themselves.
            Ui.Run(() => F<ToolStripButton>(form, button).PerformClick());
        }

        /// <summary>The step runs on the next visible form of type T (a dialog that the next click opens).</summary>
        static void WhenOpen<T>(Action<T> step) where T : Form
        {
            Ui.Run(() =>
            {
                // Polls every 100 ms because the click that opens the dialog is issued after this
                // call. If that click shows the dialog with ShowDialog, the dialog's nested
                // message loop still dispatches this timer's ticks.
                Timer t = new Timer { Interval = 100 };
                t.Tick += delegate
                {
                    T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                    // Ticks that come before the dialog is visible do nothing. Only the first
                    // visible form of type T is handled.
                    if (f == null) return;
                    // The timer is stopped before the step, so the step runs once even when it
                    // shows message boxes that pump messages and would let the timer tick again.
                    t.Stop();
                    step(f);
                };
                t.Start();
            });
        }

        static void Raise(Control c, string method, EventArgs e)
        {
            // Picks the protected On... overload whose single parameter matches the runtime type
            // of e, for example DragEventArgs for OnDragOver, and invokes it so the control's
            // handlers run. A mismatched type finds no method.
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>Drags node key of tree from onto node target of tree to, as Mono delivers it: ItemDrag on the source (its
        /// DoDragDrop runs Mono's drag loop), DragEnter and DragOver on the target, DragDrop when DragOver allowed it (else DragLeave, as a refused drop gets), then the
        /// mouse button goes up (WM_LBUTTONUP), which ends the loop.</summary>
        static void Drag(TreeView from, string key, TreeView to, string target)
        {
            Ui.Run(() =>
            {
                // The timer is armed before OnItemDrag because the source's handler enters the
                // drag loop and does not return until the button goes up. The tick therefore runs
                // inside that loop, plays the target side and then ends the loop.
                Timer t = new Timer { Interval = 100 };
                t.Tick += delegate
                {
                    // Stopping the timer at once makes a single tick play the whole drop.
                    t.Stop();
                    TreeNode n = to.Nodes.Find(target, true)[0];
                    // The drop point is 5 pixels in from the node's left edge, at its vertical
                    // middle. For example, Bounds (20, 40, 60, 16) gives the client point (25, 48)
                    // before PointToScreen.
                    System.Drawing.Point p = to.PointToScreen(new System.Drawing.Point(n.Bounds.Left + 5, n.Bounds.Top + n.Bounds.Height / 2));
                    // The data is a 1×1 bitmap, key state 1 is the left button, Copy is the only
                    // allowed effect, and Effect starts at None, so the target's DragOver handler
                    // must set Effect to accept the drop.
                    DragEventArgs e = new DragEventArgs(new DataObject(new System.Drawing.Bitmap(1, 1)), 1, p.X, p.Y, DragDropEffects.Copy, DragDropEffects.None);
                    Raise(to, "OnDragEnter", e);
                    Raise(to, "OnDragOver", e);
                    // The same args object is passed to all three calls, so whatever Effect the
                    // DragOver handler set decides between drop and leave.
                    if (e.Effect != DragDropEffects.None) Raise(to, "OnDragDrop", e);
                    else Raise(to, "OnDragLeave", EventArgs.Empty);
                    // Msg and XplatUI are not public in the System.Windows.Forms assembly, so the
                    // button-up message named in the summary is posted to the source's handle by
                    // reflection.
                    Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                    typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")
                        .GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                        .Invoke(null, new object[] { from.Handle, Enum.ToObject(msg, 0x202), IntPtr.Zero, IntPtr.Zero });
                };
                t.Start();
                from.Focus();
                // Find searches all levels for the key. Indexing with [0] requires the node to
                // exist.
                Raise(from, "OnItemDrag", new ItemDragEventArgs(MouseButtons.Left, from.Nodes.Find(key, true)[0]));
            });
        }

        /// <summary>Group nodes with their members: "G4:Ke toan[5,6]".</summary>
        static string Groups(TreeView tv)
        {
            // Reads only two levels: the top nodes and their direct children, each written as
            // Name:Text[child names].
            return Ui.Run(() => string.Join(" ", tv.Nodes.Cast<TreeNode>().Select(n => n.Name + ":" + n.Text + "[" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => c.Name)) + "]")));
        }

        /// <summary>The view / add / edit / delete check boxes of a form's row, as the grid shows them.</summary>
        static string Rights(DataGridView g, string form)
        {
            // Cell 0 holds the form name. Cells 2 to 5 are the four check columns, read as
            // FormattedValue so that a CheckState prints as Checked, Indeterminate or Unchecked.
            // First throws when no row has the form.
            return Ui.Run(() => string.Join(",", g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == form)
                .Cells.Cast<DataGridViewCell>().Skip(2).Take(4).Select(c => c.FormattedValue)));
        }

        /// <summary>
        /// Fills only the id, login name and full name boxes. No password is typed, yet the first
        /// test finds the default hash stored.
        /// </summary>
        static void FillUser(frmUSERS f, string id, string name, string fullName)
        {
            Ui.Run(() =>
            {
                F<TextBox>(f, "txtUSERS__USER_ID").Text = id;
                F<TextBox>(f, "txtUSERS__USER_NAME").Text = name;
                F<TextBox>(f, "txtUSERS__USER_FULLNAME").Text = fullName;
            });
        }

        static void SelectUser(DataGridView dgr, string id)
        {
            // The row index comes from matching cell 0 against id. The grid's own selectNextCell
            // then makes column 0 of that row current.
            Ui.Run(() => ((IFS2008_DataGridView)dgr).selectNextCell(0, dgr.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == id).Index));
        }

        /// <summary>
        /// Takes one user list through add, copy, edit, password and session reset, search and two
        /// deletes. User 2 is the seeded account that exists from the start.
        /// </summary>
        [Fact]
        public void UsersAreAddedCopiedEditedResetSearchedAndDeleted()
        {
            Session.Start();
            frmUSERS f = Session.OpenForm<frmUSERS>();
            // Reset after opening, so any box shown while loading the form is not counted in
            // Ui.Messages.
            Ui.Reset();
            IFS2008_ToolStrip_Standard tb = F<IFS2008_ToolStrip_Standard>(f, "toolbar");
            IFS2008_DataGridView dgr = F<IFS2008_panDgr>(f, "panDgr").dgr;
            Ui.Run(() => tb.tbbtnAdd.PerformClick());
            FillUser(f, "5", "nam", "Nguyen Nam");
            Ui.Run(() => tb.tbbtnSave.PerformClick());
            // Copy works from the selected row, so user 5 is selected first. The copy is then
            // given its own id and names before saving.
            SelectUser(dgr, "5");
            Ui.Run(() => tb.tbbtnCopy.PerformClick());
            FillUser(f, "6", "binh", "Tran Binh");
            Ui.Run(() => tb.tbbtnSave.PerformClick());
            SelectUser(dgr, "6");
            Ui.Run(() => tb.tbbtnEdit.PerformClick());
            Ui.Run(() => F<TextBox>(f, "txtUSERS__USER_FULLNAME").Text = "Tran Van Binh");
            Ui.Run(() => tb.tbbtnSave.PerformClick());
            // User 2 is excluded, so the string holds just the two new users in id order, each
            // with the default hash.
            Assert.Equal("5:nam:Nguyen Nam:" + Pass123456 + " 6:binh:Tran Van Binh:" + Pass123456,
                Q("select string_agg(\"USER_ID\"||':'||\"USER_NAME\"||':'||\"USER_FULLNAME\"||':'||\"USER_PASS\", ' ' order by \"USER_ID\") from \"USERS\" where \"USER_ID\" <> '2'"));
            // The grid's USER_PASS column shows the same hash for user 6 after the edit.
            Assert.Equal(Pass123456, Ui.Run(() => dgr["USER_PASS", dgr.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "6").Index].Value));

            // user 6 has another password and is logged in somewhere: both are reset
            TestDb.Exec(TestDb.Unit, "update \"USERS\" set \"USER_PASS\" = 'x', \"IS_WORKING\" = true, \"CLIENT_IP\" = '10.0.0.9' where \"USER_ID\" = '6'");
            // Refresh makes the grid reread the row changed behind its back before it is edited.
            Ui.Run(() => tb.tbbtnRefresh.PerformClick());
            SelectUser(dgr, "6");
            Ui.Run(() => tb.tbbtnEdit.PerformClick());
            // The answer is queued before the click, so the reset question gets Yes. The question
            // and its result box are the first two entries asserted further down.
            Ui.Answer("Yes");
            Ui.Run(() => F<Button>(f, "bntResetPass").PerformClick());
            Ui.Run(() => tb.tbbtnCancel.PerformClick());
            Ui.Run(() => F<ToolStripMenuItem>(f, "tsmiKhoiPhucTrangThai").PerformClick());
            // In PostgreSQL, || with a NULL gives NULL. A trailing colon with nothing after it
            // therefore shows CLIENT_IP was set to an empty string, not NULL.
            Assert.Equal(Pass123456 + ":false:", Q("select \"USER_PASS\"||':'||\"IS_WORKING\"||':'||\"CLIENT_IP\" from \"USERS\" where \"USER_ID\" = '6'"));

            // Armed before the search click: the step types the text into the first text box of
            // the search dialog and confirms with OK.
            WhenOpen<frmSearch>(s =>
            {
                Ui.AllControls(s).OfType<TextBox>().First().Text = "binh";
                Ui.AllControls(s).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
            // Starting from user 2 makes the jump to user 6 proof that the search moved the
            // current row.
            SelectUser(dgr, "2");
            Ui.Run(() => tb.tbbtnSearch.PerformClick());
            Assert.Equal("6", Ui.Run(() => dgr.CurrentRow.Cells[0].Value.ToString()));

            SelectUser(dgr, "5");
            Ui.Answer("Yes");
            Ui.Run(() => tb.tbbtnDel.PerformClick());
            Assert.Equal("2 6", Q("select string_agg(\"USER_ID\", ' ' order by \"USER_ID\") from \"USERS\""));
            Assert.Equal(2, Ui.Run(() => dgr.Rows.Count));
            // Messages have built up since the Reset at the start: the two boxes of the password
            // reset, then the delete confirmation.
            Assert.Equal("Bạn có muốn khôi phục mật khẩu người dùng này về mặc định \"123456\" không?\n|Khôi phục mật khẩu thành công\n|"
                + "Việc xóa các bản ghi này đồng nghĩa với mọi thông tin liên quan cũng bị hủy theo.\nBạn có thực sự muốn xóa không?", Ui.Messages);
            // The last row: the row that is then current is shown.
            SelectUser(dgr, "6");
            // Cleared so that only the boxes of this delete are compared.
            Ui.Reset();
            Ui.Answer("Yes");
            Ui.Run(() => tb.tbbtnDel.PerformClick());
            // Pump lets work queued by the delete run before the database and the id box are read.
            Ui.Pump();
            Assert.Equal("2", Q("select string_agg(\"USER_ID\", ' ') from \"USERS\""));
            Assert.Equal("Việc xóa các bản ghi này đồng nghĩa với mọi thông tin liên quan cũng bị hủy theo.\nBạn có thực sự muốn xóa không?", Ui.Messages);
            Assert.Equal("2", Ui.Run(() => F<TextBox>(f, "txtUSERS__USER_ID").Text));
            // admin alone: the batch leaves it out, and so does the one-by-one delete that follows its failure.
            Ui.Answer("Yes");
            Ui.Run(() => tb.tbbtnDel.PerformClick());
            Ui.Pump();
            // User 2 is still the only row, with no message checked for this attempt.
            Assert.Equal("2", Q("select string_agg(\"USER_ID\", ' ') from \"USERS\""));

            // Print opens the user-to-group form as an MDI child of the main window.
            Ui.Run(() => tb.tbbtnPrint.PerformClick());
            Assert.True(Ui.Run(() => Session.Main.MdiChildren.OfType<frmUserPosGroup>().Any()));
        }

        /// <summary>
        /// Five saves, each with a single flaw, give exactly one message each. The flaws, in order,
        /// are: empty id, empty login name, the reserved name dev, the existing id 2, and ADMIN,
        /// which the last message refuses as taken although it differs from the seeded login only
        /// in case.
        /// </summary>
        [Fact]
        public void UserIsRefusedOnceForEachEmptyFieldReservedOrTakenName()
        {
            Session.Start();
            frmUSERS f = Session.OpenForm<frmUSERS>();
            Ui.Reset();
            IFS2008_ToolStrip_Standard tb = F<IFS2008_ToolStrip_Standard>(f, "toolbar");
            Ui.Run(() => tb.tbbtnAdd.PerformClick());
            foreach (string[] user in new[] { new[] { "", "" }, new[] { "5", "" }, new[] { "5", "dev" }, new[] { "2", "nam" }, new[] { "5", "ADMIN" } })
            {
                FillUser(f, user[0], user[1], "");
                Ui.Run(() => tb.tbbtnSave.PerformClick());
            }
            Assert.Equal("Bạn chưa nhập trường \"Mã người dùng\".\n|Bạn chưa nhập trường \"Tên đăng nhập\".\n|"
                + "DEV là tài khoản đặc biệt bạn không dược phép tạo mới hay chỉnh sửa.\n|Trường mã không được trùng\n|"
                + "Tên đăng nhập đã tồn tại, bạn hãy chọn tên khác", Ui.Messages);
            // A count of 1 means none of the five was stored, only the seeded user.
            Assert.Equal("1", Q("select count(*) from \"USERS\""));
        }

        [Fact]
        public void RightsOfTheUsersGroupsTurnToolbarButtonsOffOrHideThem()
        {
            Session.Start();
            // Rights are changed in the database first: POS_ADD 0 turns Add off while leaving it
            // shown, and POS_DEL -1 hides Delete, as the asserts below check.
            TestDb.Exec(TestDb.Unit, "update \"POSONFORM\" set \"POS_ADD\" = 0, \"POS_DEL\" = -1 where \"FORMNAME\" = 'frmUSERS'");
            // LoadMenu rereads the rights, and frmParent's static table is pointed at the one
            // frmMain now holds, so the form opened next reads the new values.
            Ui.Run(() =>
            {
                Session.Main.LoadMenu();
                frmParent.m_dtQuyen = frmMain.m_dtQuyen;
            });
            frmUSERS f = Session.OpenForm<frmUSERS>();
            IFS2008_ToolStrip_Standard tb = F<IFS2008_ToolStrip_Standard>(f, "toolbar");
            Ui.Run(() => tb.tbbtnCancel.PerformClick());
            Assert.False(Ui.Run(() => tb.tbbtnAdd.Enabled));
            Assert.False(Ui.Run(() => tb.tbbtnDel.Available));
            Assert.True(Ui.Run(() => tb.tbbtnEdit.Enabled && tb.tbbtnAdd.Available));
        }

        /// <summary>
        /// A group is added, edited and deleted through the update dialog. The rights it saves on
        /// three forms are compared in both the table and the grid.
        /// </summary>
        [Fact]
        public void GroupIsAddedWithRightsOnTwoFormsViewedEditedAndDeleted()
        {
            Session.Start();
            frmGroupPos f = Session.OpenForm<frmGroupPos>();
            Ui.Reset();
            TreeView tq = F<TreeView>(f, "tviewQuyen");
            DataGridView g = F<DataGridView>(f, "dgrPosDetail");
            // Groups 2 and 3 exist in POS_GROUP (the count in the next test is 3), yet this tree
            // lists only group 1.
            Assert.Equal("1:Admin[]", Groups(tq));
            Ui.Run(() => tq.SelectedNode = tq.Nodes["1"]);
            Assert.Equal("Checked,Checked,Checked,Checked", Rights(g, "frmUSERS"));
            // Delete is off while group 1 is selected.
            Assert.False(Ui.Run(() => F<ToolStripButton>(f, "tbbtnDel").Enabled));

            // Rows of the dialog grid are found by their shown captions in cell 0, not by form
            // name.
            WhenOpen<frmGroupPos_update>(d =>
            {
                DataGridView dg = F<DataGridView>(d, "dgrPos");
                F<TextBox>(d, "txtPOS_GROUP__POSGROUP_NAME").Text = "Ke toan";
                DataGridViewRow users = dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "Người sử dụng");
                DataGridViewRow groups = dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "Nhóm quyền");
                users.Cells["POS_VIEW"].Value = CheckState.Checked;
                users.Cells["POS_ADD"].Value = CheckState.Indeterminate;
                groups.Cells["POS_VIEW"].Value = CheckState.Checked;
                groups.Cells["POS_EDIT"].Value = CheckState.Checked;
                F<Button>(d, "btnSave").PerformClick();
            });
            Click(f, "tbbtnAdd");
            // collate "C" orders the form names byte-wise, whatever the database locale.
            string sqlRights = "select string_agg(\"FORMNAME\"||':'||\"POS_VIEW\"||','||\"POS_ADD\"||','||\"POS_EDIT\"||','||\"POS_DEL\", ' ' order by \"FORMNAME\" collate \"C\") from \"POSONFORM\" where \"POSGROUP_ID\" = 4 and \"FORMNAME\" in ('frmUSERS', 'frmGroupPos', 'frmMenuManage')";
            Assert.Equal("4:Ke toan", Q("select \"POSGROUP_ID\"||':'||\"POSGROUP_NAME\" from \"POS_GROUP\" where \"POSGROUP_ID\" > 3"));
            // Worked mapping: Checked is 1, Indeterminate is 0 and Unchecked is -1. The users row
            // saved as view Checked and add Indeterminate gives 1,0,-1,-1, and frmMenuManage, left
            // untouched, gets -1 in all four columns.
            Assert.Equal("frmGroupPos:1,-1,1,-1 frmMenuManage:-1,-1,-1,-1 frmUSERS:1,0,-1,-1", Q(sqlRights));
            // the new group is shown with its rights, each on its own form's row
            Assert.Equal("Ke toan", Ui.Run(() => tq.SelectedNode.Text));
            Assert.Equal("Checked,Indeterminate,Unchecked,Unchecked", Rights(g, "frmUSERS"));
            Assert.Equal("Checked,Unchecked,Checked,Unchecked", Rights(g, "frmGroupPos"));

            // The edit dialog renames the group and ticks Delete on the users row, so only the
            // last frmUSERS value should go from -1 to 1.
            WhenOpen<frmGroupPos_update>(d =>
            {
                DataGridView dg = F<DataGridView>(d, "dgrPos");
                F<TextBox>(d, "txtPOS_GROUP__POSGROUP_NAME").Text = "Ke toan vien";
                dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "Người sử dụng").Cells["POS_DEL"].Value = CheckState.Checked;
                F<Button>(d, "btnSave").PerformClick();
            });
            Click(f, "tbbtnEdit");
            Assert.Equal("4:Ke toan vien", Q("select \"POSGROUP_ID\"||':'||\"POSGROUP_NAME\" from \"POS_GROUP\" where \"POSGROUP_ID\" > 3"));
            Assert.Equal("frmGroupPos:1,-1,1,-1 frmMenuManage:-1,-1,-1,-1 frmUSERS:1,0,-1,1", Q(sqlRights));
            Assert.Equal("Checked,Indeterminate,Unchecked,Checked", Rights(g, "frmUSERS"));

            // A membership row is added so the delete must also clear USER_POSGROUP.
            TestDb.Exec(TestDb.Unit, "insert into \"USER_POSGROUP\" values ('2', 4)");
            Ui.Answer("Yes");
            Click(f, "tbbtnDel");
            // Three counts joined as text. The ::text cast on the first makes || a string
            // concatenation, and "000" means the group row, its form rights and its memberships
            // are all gone.
            Assert.Equal("000", Q("select (select count(*) from \"POS_GROUP\" where \"POSGROUP_ID\" = 4)::text || (select count(*) from \"POSONFORM\" where \"POSGROUP_ID\" = 4) || (select count(*) from \"USER_POSGROUP\" where \"POSGROUP_ID\" = 4)"));
            Assert.Equal("1:Admin[]", Groups(tq));
            // The delete asks one question, naming the group's current name.
            Assert.Equal("Bạn có chắc chắn muốn xóa nhóm quyền \"Ke toan vien\"", Ui.Messages);
        }

        /// <summary>
        /// An empty name and the name of an existing group are refused in turn, and nothing is
        /// stored.
        /// </summary>
        [Fact]
        public void GroupNeedsANameNoOtherGroupHas()
        {
            Session.Start();
            frmGroupPos f = Session.OpenForm<frmGroupPos>();
            Ui.Reset();
            WhenOpen<frmGroupPos_update>(d =>
            {
                F<Button>(d, "btnSave").PerformClick();
                F<TextBox>(d, "txtPOS_GROUP__POSGROUP_NAME").Text = "Admin";
                F<Button>(d, "btnSave").PerformClick();
                // Neither save succeeds, so the step closes the dialog itself.
                d.Close();
            });
            Click(f, "tbbtnAdd");
            Assert.Equal("Tên nhóm quyền không được để trống\n|Nhóm quyền \"Admin\" đã tồn tại", Ui.Messages);
            // The count stays at the three seeded groups.
            Assert.Equal("3", Q("select count(*) from \"POS_GROUP\""));
        }

        /// <summary>
        /// The older group screen is given a seeded group 4 with one member and rights 1,0,-1,1 on
        /// frmUSERS.
        /// </summary>
        [Fact]
        public void OlderGroupScreenListsViewsAndDeletesAGroup()
        {
            Session.Start();
            TestDb.Exec(TestDb.Unit, "insert into \"POS_GROUP\" values (4, 'Ke toan'); insert into \"USER_POSGROUP\" values ('2', 4);"
                + " insert into \"POSONFORM\"(\"FORMNAME\", \"POSGROUP_ID\", \"POS_VIEW\", \"POS_ADD\", \"POS_EDIT\", \"POS_DEL\") values ('frmUSERS', 4, 1, 0, -1, 1)");
            frmGroupPos_CTKT f = Session.OpenForm<frmGroupPos_CTKT>();
            Ui.Reset();
            TreeView tq = F<TreeView>(f, "tviewQuyen");
            // Unlike frmGroupPos, every group is listed. The order matches the names compared
            // byte-wise, uppercase before lowercase, not the ids.
            Assert.Equal("1:Admin[] 2:DEV[] 4:Ke toan[] 3:administrator[]", Groups(tq));
            Ui.Run(() => tq.SelectedNode = tq.Nodes["4"]);
            // The seeded 1,0,-1,1 reads back as Checked,Indeterminate,Unchecked,Checked.
            Assert.Equal("Checked,Indeterminate,Unchecked,Checked", Rights(F<DataGridView>(f, "dgrPosDetail"), "frmUSERS"));
            Ui.Answer("Yes");
            Click(f, "tbbtnDel");
            Assert.Equal("000", Q("select (select count(*) from \"POS_GROUP\" where \"POSGROUP_ID\" = 4)::text || (select count(*) from \"POSONFORM\" where \"POSGROUP_ID\" = 4) || (select count(*) from \"USER_POSGROUP\" where \"POSGROUP_ID\" = 4)"));
            Assert.Equal("1:Admin[] 2:DEV[] 3:administrator[]", Groups(tq));
        }

        /// <summary>
        /// Users reach group 4 by drag and by the select button. A removal and two saves follow,
        /// and the rows are checked after each save.
        /// </summary>
        [Fact]
        public void UsersArePutIntoAGroupByButtonAndByDragAndSaved()
        {
            Session.Start();
            TestDb.Exec(TestDb.Unit, "insert into \"USERS\"(\"USER_ID\", \"USER_NAME\", \"USER_FULLNAME\") values ('5', 'nam', 'Nguyen Nam'), ('6', 'binh', 'Tran Binh');"
                + " insert into \"POS_GROUP\" values (4, 'Ke toan')");
            frmUserPosGroup f = Session.OpenForm<frmUserPosGroup>();
            Ui.Reset();
            TreeView tu = F<TreeView>(f, "tviewUser"), tg = F<TreeView>(f, "tviewUserPg");
            // The second identical drag must not add user 5 twice; the tree below lists it once.
            Drag(tu, "5", tg, "G4");
            Drag(tu, "5", tg, "G4");
            // This drop stays within the user tree, landing on a user node rather than a group.
            Drag(tu, "6", tu, "5");
            Ui.Run(() => { tu.SelectedNode = tu.Nodes["6"]; tg.SelectedNode = tg.Nodes["G4"]; });
            Ui.Run(() => F<Button>(f, "btnSelect").PerformClick());
            // Group nodes are named with a G prefix and user nodes by user id. G1 already holds
            // the seeded user 2.
            Assert.Equal("G1:Admin[2] G4:Ke toan[5,6]", Groups(tg));
            Ui.Run(() => tg.SelectedNode = tg.Nodes["G4"].Nodes["5"]);
            Ui.Run(() => F<Button>(f, "btnDel").PerformClick());
            // Save and continue keeps the form open and shows one box. Plain save, further down,
            // closes and disposes it.
            Click(f, "tbbtnSave_Continue");
            Assert.Equal("1:2 4:6", Q("select string_agg(\"POSGROUP_ID\"||':'||\"USER_ID\", ' ' order by \"POSGROUP_ID\", \"USER_ID\") from \"USER_POSGROUP\""));
            Assert.Equal("Thay đổi đã được lưu lại.", Ui.Messages);
            Drag(tu, "5", tg, "G4");
            Click(f, "tbbtnSave");
            Assert.Equal("1:2 4:5 4:6", Q("select string_agg(\"POSGROUP_ID\"||':'||\"USER_ID\", ' ' order by \"POSGROUP_ID\", \"USER_ID\") from \"USER_POSGROUP\""));
            Assert.True(Ui.Run(() => f.IsDisposed));
        }

        /// <summary>
        /// Same flow as for users, for units. Group 1 already holds units 1 and 2.
        /// </summary>
        [Fact]
        public void UnitsArePutIntoAGroupByButtonAndByDragAndSaved()
        {
            Session.Start();
            TestDb.Exec(TestDb.Unit, "insert into \"POS_GROUP\" values (4, 'Ke toan')");
            frmPhanQuyenDonVi f = Session.OpenForm<frmPhanQuyenDonVi>();
            Ui.Reset();
            TreeView tu = F<TreeView>(f, "tviewDONVI"), tg = F<TreeView>(f, "tviewDONVIPg");
            Drag(tu, "2", tg, "G4");
            Drag(tu, "2", tg, "G4");
            Ui.Run(() => { tu.SelectedNode = tu.Nodes["1"]; tg.SelectedNode = tg.Nodes["G4"]; });
            Ui.Run(() => F<Button>(f, "btnSelect").PerformClick());
            // Children appear in the order they were added: unit 2 by the drag, then unit 1 by the
            // button. The repeated drag adds nothing.
            Assert.Equal("G1:Admin[1,2] G4:Ke toan[2,1]", Groups(tg));
            Ui.Run(() => tg.SelectedNode = tg.Nodes["G4"].Nodes["2"]);
            Ui.Run(() => F<Button>(f, "btnDel").PerformClick());
            Click(f, "tbbtnSave_Continue");
            Assert.Equal("1:1 1:2 4:1", Q("select string_agg(\"POSGROUP_ID\"||':'||\"MA_DONVI\", ' ' order by \"POSGROUP_ID\", \"MA_DONVI\") from \"DONVI_POSGROUP\""));
            Assert.Equal("Thay đổi đã được lưu lại.", Ui.Messages);
            // Saving again with no change leaves the same rows and closes the form.
            Click(f, "tbbtnSave");
            Assert.Equal("1:1 1:2 4:1", Q("select string_agg(\"POSGROUP_ID\"||':'||\"MA_DONVI\", ' ' order by \"POSGROUP_ID\", \"MA_DONVI\") from \"DONVI_POSGROUP\""));
            Assert.True(Ui.Run(() => f.IsDisposed));
        }

        /// <summary>
        /// Report rights follow the group selected in the group form. Saving writes one POS_VIEW
        /// row per report of the main node being edited.
        /// </summary>
        [Fact]
        public void ReportRightsOfThePickedGroupAreTickedAndSaved()
        {
            Session.Start();
            TestDb.Exec(TestDb.Unit, "insert into \"POS_GROUP\" values (4, 'Ke toan'); insert into \"POS_ON_REPORT\" values ('BCTC_B02', 4, 1)");
            // With no group picked in the group form, opening by name shows a box and opens no
            // form.
            Ui.Run(() => Session.Main.OpenFormByName("frmPOS_ON_REPORT"));
            Ui.Pump();
            Assert.Equal("Hãy chọn một nhóm quyền trong cửa sổ Nhóm quyền.", Ui.Messages);
            Assert.Empty(Ui.Run(() => Session.Main.MdiChildren.OfType<frmPOS_ON_REPORT>().ToList()));
            // Group 4 is selected in the group form first; the report form's label then names it.
            frmGroupPos g = Session.OpenForm<frmGroupPos>();
            TreeView tq = F<TreeView>(g, "tviewQuyen");
            Ui.Run(() => tq.SelectedNode = tq.Nodes["4"]);
            Ui.Reset();
            frmPOS_ON_REPORT f = Session.OpenForm<frmPOS_ON_REPORT>();
            TreeView tm = F<TreeView>(f, "tviewMain"), tc = F<TreeView>(f, "tviewChild");
            // Lists the child tree's top nodes and then their children as Name:Checked. Concat
            // puts all top nodes before any child.
            Func<string> ticked = () => Ui.Run(() => string.Join(" ", tc.Nodes.Cast<TreeNode>().Concat(tc.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>())).Select(n => n.Name + ":" + n.Checked)));
            Assert.Equal("Nhóm quyền : Ke toan", Ui.Run(() => F<Label>(f, "lblPosName").Text));
            Ui.Run(() => tm.SelectedNode = tm.Nodes["BCTC"]);
            Assert.Equal("BCTC_B01:False BCTC_B02:True", ticked());
            // Edit comes before the check-all and uncheck-all buttons and the manual ticks.
            Click(f, "tbbtnEdit");
            Click(f, "tbbtnCheckAll");
            Assert.Equal("BCTC_B01:True BCTC_B02:True", ticked());
            Click(f, "tbbtnUnCheckAll");
            Assert.Equal("BCTC_B01:False BCTC_B02:False", ticked());
            Ui.Run(() => tc.Nodes["BCTC_B01"].Checked = true);
            Click(f, "tbbtnSave");
            Ui.Run(() => tm.SelectedNode = tm.Nodes["SOKT"]);
            Click(f, "tbbtnEdit");
            // Ticking SOKT_S33 also ticks its child SOKT_S33_336, as the next line shows.
            Ui.Run(() => tc.Nodes["SOKT_S33"].Checked = true);
            Assert.Equal("SOKT_S02:False SOKT_S33:True SOKT_S33_336:True", ticked());
            Click(f, "tbbtnSave");
            // Unticked reports keep a row with POS_VIEW 0 instead of losing it. BCTC_B02 goes from
            // the seeded 1 to 0.
            Assert.Equal("BCTC_B01:1 BCTC_B02:0 SOKT_S02:0 SOKT_S33:1 SOKT_S33_336:1",
                Q("select string_agg(\"MA_BIEU\"||':'||\"POS_VIEW\", ' ' order by \"MA_BIEU\") from \"POS_ON_REPORT\" where \"POSGROUP_ID\" = 4"));
            // Group 1's five viewable reports are left as they were.
            Assert.Equal("5", Q("select count(*) from \"POS_ON_REPORT\" where \"POSGROUP_ID\" = 1 and \"POS_VIEW\" = 1"));
            // No box was shown since the Reset taken after selecting the group.
            Assert.Equal("", Ui.Messages);
        }
    }
}
