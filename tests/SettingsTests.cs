/*
 * Drives the program's system settings window through its real controls and checks what it shows
 * and what it writes to the test databases. Each test calls Open, which rebuilds fresh databases
 * and logs in as admin, so the tests share no data. Every control is reached through Ui.Run on the
 * form thread. Save selects sections in the list, clicks the save button and returns the message
 * boxes recorded during that click. Bien, Logo and Rights read back the unit or system database
 * rows a save should change. Later saves that pick no section rely on the window remembering the
 * sections picked before.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IFS2008_Controls;
using Xunit;

namespace BRISANEX.Tests
{
    /// <summary>System settings (frmQL_BIENHT), opened as its menu item does, behind the licence check.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// Session.Start recreates both databases and logs in, so nothing a previous test wrote
        /// survives. The menu click goes through the same handler as a user's click. The pump lets
        /// the new MDI child load before First takes it; First throws if no settings window opened.
        /// </summary>
        static frmQL_BIENHT Open()
        {
            Session.Start();
            // Hệ thống > Tham số hệ thống
            Ui.Run(() => ((ToolStripMenuItem)Session.Main.mainMenu.Items["HETHONG"]).DropDownItems["frmQL_BIENHT"].PerformClick());
            Ui.Pump();
            return Ui.Run(() => Session.Main.MdiChildren.OfType<frmQL_BIENHT>().First());
        }

        /// <summary>
        /// Looks a control up by Name at any depth, on the form thread. First throws when no
        /// control of that type has the name, so a renamed control fails the test at once.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control
        {
            return Ui.Run(() => Ui.Find<T>(f, name));
        }

        static string Bien(string key)
        {
            // Reads the stored value of one BIEN_HT row in the unit database by its TEN_BIEN, as
            // text.
            return TestDb.Scalar(TestDb.Unit, "select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = '" + key + "'");
        }

        static string Logo()
        {
            // Returns only the length of the unit's LOGO_PATH in the system database, or "0" when
            // it has no value. Tests can then compare the stored logo between saves without
            // reading it.
            return TestDb.Scalar(TestDb.Sys, "select coalesce(length(\"LOGO_PATH\"), 0) from \"DONVI\" where \"MA_DONVI\" = '01'");
        }

        static string Rights()
        {
            // Joins every POSONFORM_CTU row into "form type" pairs sorted by type alone. For
            // example, rows of frmCNCT_KT with PC and PT read "frmCNCT_KT PC,frmCNCT_KT PT".
            return TestDb.Scalar(TestDb.Unit, "select string_agg(\"FORMNAME\" || ' ' || \"LOAI_CTU_CHA\", ',' order by \"LOAI_CTU_CHA\") from \"POSONFORM_CTU\"");
        }

        static void Pick(Form f, params string[] sections)
        {
            ListView list = C<ListView>(f, "lviewHT");
            // Each section is selected on its own, by item Name, after the previous selection is
            // cleared. The list ends with only the last section selected, so the save depends on
            // the window noting each selection as it happens.
            foreach (string s in sections) Ui.Run(() => { list.SelectedItems.Clear(); list.Items[s].Selected = true; });
        }

        /// <summary>Clicks the sections in the list, then "Lưu lại"; returns the messages shown.</summary>
        static string[] Save(Form f, params string[] sections)
        {
            Pick(f, sections);
            // Clears the recorded messages and queued answers, so Messages afterwards holds only
            // the boxes this save showed.
            Ui.Reset();
            Ui.Run(() => C<Button>(f, "btnSave").PerformClick());
            Ui.Pump();
            // Messages joins the boxes with "\n|", so splitting on it gives one entry per box.
            // When no box was shown, the result is a single empty string.
            return Ui.Messages.Split(new[] { "\n|" }, StringSplitOptions.None);
        }

        /// <summary>Double-clicks the logo box and picks the file in the open-file window it shows.</summary>
        static void PickLogo(Form f, string path)
        {
            PictureBox pb = C<PictureBox>(f, "pbDONVI__LOGO_PATH");
            Ui.Run(() =>
            {
                // The double-click shows the open-file dialog modally and blocks this thread
                // inside it, so a timer started beforehand keeps ticking in the dialog's loop.
                // Every 100 ms it looks for a visible form titled "Open". Once it finds one, it
                // stops, types the path into the file-name box and clicks Open.
                Timer t = new Timer { Interval = 100 };
                t.Tick += delegate
                {
                    Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Text == "Open");
                    if (d == null) return;
                    t.Stop();
                    Ui.AllControls(d).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    Ui.AllControls(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                };
                t.Start();
                // OnDoubleClick is protected, so reflection raises the event the way a user's
                // double-click would.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pb, new object[] { EventArgs.Empty });
            });
        }

        [Fact]
        public void OpensWithTheUnitAndTheSeededSettings()
        {
            frmQL_BIENHT f = Open();

            // The six section names and their order are fixed. The values checked below are those
            // the fresh databases start with.
            Assert.Equal("TTDV,GTND,VTHH,TI,LCK,LUONG", Ui.Run(() => string.Join(",", C<ListView>(f, "lviewHT").Items.Cast<ListViewItem>().Select(i => i.Name))));
            Assert.Equal("Số 1, đường A", C<TextBox>(f, "txtDONVI__DIACHI").Text);
            Assert.Equal("Kế toán trưởng", C<TextBox>(f, "txtDONVI__CHUCDANH_KTT").Text);
            // the licence reader refuses: the demo name, read-only
            Assert.StartsWith("Đơn vị dùng thử", C<TextBox>(f, "txtDONVI__TEN_DONVI").Text);
            Assert.True(C<TextBox>(f, "txtDONVI__TEN_DONVI").ReadOnly);
            Pick(f, "GTND");
            Assert.Equal("1 - Việt Nam đồng", C<ComboBox>(f, "cbbDM_TTE").Text);
            Assert.Equal("3113", C<ComboBox>(f, "cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO").Text);
            Assert.Equal("13", C<Control>(f, "cbbBIEN_HT__DEFA_NGUONVON").Text);
            Assert.Contains("DA01", Ui.Run(() => C<ComboBox>(f, "cbbBIEN_HT__DEFA_MADUAN").Items.Cast<object>().Select(o => o.ToString()).ToList()));
            Assert.Equal(2, C<NumericUpDown>(f, "nudBIEN_HT__DEFA_TP_SOLUONG").Value);
            Assert.Equal(",", C<ComboBox>(f, "cbbBIEB_HT__DECIMAL_SYMBOL").Text);
            Assert.Equal(".", C<ComboBox>(f, "cbb_BIEN_HT__NUMBER_SEPARATOR").Text);
            Assert.Contains("admin", Ui.Run(() => C<ComboBox>(f, "cbb__AUTO_BACKUP_USER").Items.Cast<object>().Select(o => o.ToString()).ToList()));
            Assert.Equal(0, C<ComboBox>(f, "cbb__AUTO_BACKUP_TYPE").SelectedIndex);
            Assert.Equal("0", Ui.Run(() => C<ComboBox>(f, "cbb_BIEN_HT__KIEU_NHAP_CTU").SelectedValue));
            Assert.Equal("18", C<TextBox>(f, "txtBIEN_HT__BHXH_CQ").Text);
            Assert.True(C<CheckBox>(f, "chkKMCP6001").Checked);
            Assert.Equal(2, Ui.Run(() => C<DataGridView>(f, "dgvKHAIBAOHSL").Rows.Count));
            Assert.Equal(0, C<ComboBox>(f, "cbbBIEN_HT__DEFA_PPTINHGV_VTHH").SelectedIndex);
            Assert.True(C<RadioButton>(f, "rd_GiaChung").Checked);
        }

        [Fact]
        public void SaveWritesTheSectionsAndSaysDone()
        {
            frmQL_BIENHT f = Open();
            Ui.Run(() =>
            {
                // All values are set on the form thread in one step. As the asserts below show,
                // currency index 1 is stored as "USD" and separator index 0 as a single space.
                C<ComboBox>(f, "cbbDM_TTE").SelectedIndex = 1;
                C<ComboBox>(f, "cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO").Text = "111";
                C<CheckBox>(f, "ckBIEN_HT__SUDUNG_CTMT").Checked = true;
                C<NumericUpDown>(f, "nudBIEN_HT__DEFA_TP_TIEN_VND").Value = 2;
                C<ComboBox>(f, "cbb_BIEN_HT__NUMBER_SEPARATOR").SelectedIndex = 0;
                C<ComboBox>(f, "cbb__AUTO_BACKUP_TYPE").SelectedIndex = 3;
                C<ComboBox>(f, "cbb__AUTO_BACKUP_USER").Text = "admin";
                C<ComboBox>(f, "cbb__AUTO_BACKUP_DATE").Text = "Thứ 3";
                C<ComboBox>(f, "cbb__AUTO_BACKUP_TIME").Text = "03:00";
                C<TextBox>(f, "txtPathFileBackup").Text = "/tmp";
                C<TextBox>(f, "txtBIEN_HT__BHXH_CQ").Text = "17,5";
                C<TextBox>(f, "txtDONVI__SO_DT").Text = "024 1234567";
            });

            // Three sections are picked because the values set above belong to all three, and each
            // one is expected in the database afterwards.
            Assert.Equal("Cập nhật hoàn thành", Save(f, "GTND", "TI", "LUONG").Last());

            Assert.Equal("USD", Bien("DEFA_DONVI_TT"));
            Assert.Equal("111", Bien("DEFA_TKTHUE_GTGT_VAO"));
            Assert.Equal("2", Bien("DEFA_TP_TIEN_VND"));
            Assert.Equal(" ", Bien("NUMBER_SEPARATOR"));
            Assert.Equal("3", Bien("AUTO_BACKUP_TYPE"));
            // The weekday and the time are stored together as day@time, so "Thứ 3" with "03:00"
            // gives "Tuesday@03:00".
            Assert.Equal("Tuesday@03:00", Bien("AUTO_BACKUP_TIME"));
            Assert.Equal("admin", Bien("AUTO_BACKUP_USER"));
            // The "17,5" typed with a comma is stored with a point as "17.5", in line with the
            // comma decimal symbol the unit starts with.
            Assert.Equal("17.5", Bien("BHXH_CQ"));
            Assert.Equal("true", Bien("SUDUNG_CTMT"));
            // f_updataDMTKtheoCTMT: the accounts detailed by expense item are detailed by programme too
            Assert.Equal("3 3", TestDb.Scalar(TestDb.Unit, "select count(*) filter (where \"DM_CTMT\") || ' ' || count(*) filter (where \"DM_CTMT\" and \"DM_KMCP\") from \"DM_TK\""));
            Assert.Equal("024 1234567", TestDb.Scalar(TestDb.Sys, "select \"SO_DT\" from \"DONVI\" where \"MA_DONVI\" = '01'"));
            // The in-memory frmParent.m_htBienht table gets the new value as well, not just the
            // database row.
            Assert.Equal("17.5", frmParent.m_htBienht["BHXH_CQ"].ToString());
        }

        [Fact]
        public void CheckMessagesComeOneAtATimeInOrderAndStopTheSave()
        {
            frmQL_BIENHT f = Open();
            // The name is kept so it can be put back once its check has been seen.
            string name = C<TextBox>(f, "txtDONVI__TEN_DONVI").Text;
            Ui.Run(() =>
            {
                C<TextBox>(f, "txtDONVI__TEN_DONVI").Text = "";
                C<ComboBox>(f, "cbb__AUTO_BACKUP_TYPE").SelectedIndex = 2;
                C<ComboBox>(f, "cbb__AUTO_BACKUP_TIME").Text = "04:00";
                C<ComboBox>(f, "cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO").Text = "999";
                C<TextBox>(f, "txtBIEN_HT__HS_BHXH").Text = "9";
            });
            // An open users window is what makes the open-windows check refuse the save.
            Session.OpenForm<frmUSERS>();

            // Each save shows one message and stops, so the checks appear one per save in a fixed
            // order: unit name, backup user, backup path, then open windows. The empty name also
            // switches the window to the general tab.
            Assert.Equal(new[] { "Tên đơn vị không được để trống" }, Save(f, "TI", "LUONG", "GTND"));
            Assert.Same(C<TabControl>(f, "tcQLBHT").SelectedTab, C<TabPage>(f, "tabTTChung"));
            Ui.Run(() => C<TextBox>(f, "txtDONVI__TEN_DONVI").Text = name);
            Assert.Equal(new[] { "Chưa chọn user name" }, Save(f));
            Ui.Run(() => C<ComboBox>(f, "cbb__AUTO_BACKUP_USER").Text = "admin");
            Assert.Equal(new[] { "Chưa chọn đường dẫn lưu file" }, Save(f));
            Ui.Run(() => C<TextBox>(f, "txtPathFileBackup").Text = "/tmp");
            Assert.Equal(new[] { "Xin vui lòng đóng các cửa sổ trước khi lưu thông tin" }, Save(f));
            // After the open-windows refusal the backup type still reads "0", so these checks all
            // run before anything is written.
            Assert.Equal("0", Bien("AUTO_BACKUP_TYPE"));
            Ui.Run(() => Session.Main.MdiChildren.OfType<frmUSERS>().First().Close());

            // the sections picked are written before the account check; the defaults are not
            string[] shown = Save(f);
            Assert.Equal("Dữ liệu không đúng với Giá trị gia tăng vào", shown.Last());
            Assert.DoesNotContain("Cập nhật hoàn thành", shown);
            Assert.Equal("2", Bien("AUTO_BACKUP_TYPE"));
            Assert.Equal("9", Bien("HS_BHXH"));
            Assert.Equal("3113", Bien("DEFA_TKTHUE_GTGT_VAO"));
        }

        [Fact]
        public void ABackupTimeAnotherDatabaseUsesIsRefused()
        {
            frmQL_BIENHT f = Open();
            // the backup check reads BIEN_HT in every other database of the server
            TestDb.Exec(TestDb.Sys, "create table \"BIEN_HT\" (\"TEN_BIEN\" text, \"GIA_TRI\" text); insert into \"BIEN_HT\" values ('AUTO_BACKUP_TYPE', '2'), ('AUTO_BACKUP_TIME', '@05:00')");
            Ui.Run(() =>
            {
                C<ComboBox>(f, "cbb__AUTO_BACKUP_TYPE").SelectedIndex = 2;
                // With type 2 the time is stored as "@" plus the time, with nothing before the
                // "@". So "05:00" here collides with the '@05:00' row above.
                C<ComboBox>(f, "cbb__AUTO_BACKUP_TIME").Text = "05:00";
                C<ComboBox>(f, "cbb__AUTO_BACKUP_USER").Text = "admin";
                C<TextBox>(f, "txtPathFileBackup").Text = "/tmp";
            });

            Assert.Equal("Mốc thời gian này đã tồn tại xin vui lòng chọn giờ backup khác", Save(f, "TI").Last());
            // The refused save leaves the backup type unwritten, at its starting "0".
            Assert.Equal("0", Bien("AUTO_BACKUP_TYPE"));
            Ui.Run(() => C<ComboBox>(f, "cbb__AUTO_BACKUP_TIME").Text = "06:00");
            // Save(f) picks nothing and relies on TI, picked above. With 06:00 free, the save goes
            // through and stores "@06:00".
            Assert.Equal("Cập nhật hoàn thành", Save(f).Last());
            Assert.Equal("@06:00", Bien("AUTO_BACKUP_TIME"));
        }

        [Fact]
        public void HiddenOptionsNeedTheUnitTypeAndMoveTheVoucherRights()
        {
            frmQL_BIENHT f = Open();
            // Three voucher rights are added: frmCNCT_KT holds PT and PC, and frmCNCT_KT_NN holds
            // PC, which both forms share.
            TestDb.Exec(TestDb.Unit, "insert into \"POSONFORM_CTU\" values ('frmCNCT_KT', 1, 'PT'), ('frmCNCT_KT', 1, 'PC'), ('frmCNCT_KT_NN', 1, 'PC')");
            // entry type "0": the rights of frmCNCT_KT_NN go to frmCNCT_KT, a right held by both once
            Assert.Equal(new[] { "Cập nhật hoàn thành" }, Save(f, "LCK"));
            // After the merge PC appears once, so the three rows have become two.
            Assert.Equal("frmCNCT_KT PC,frmCNCT_KT PT", Rights());

            // ProcessDialogKey is protected, so reflection sends Ctrl+Shift+F10 straight to the
            // window, which then shows the hidden group of options.
            Ui.Run(() => typeof(frmQL_BIENHT).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { Keys.Control | Keys.Shift | Keys.F10 }));
            Assert.True(C<GroupBox>(f, "gbUpdateHidden").Visible);
            Assert.Equal("1", C<Control>(f, "cbbDM_LHDV__MA_LHDV").Text);
            Ui.Run(() => C<Control>(f, "cbbDM_LHDV__MA_LHDV").Text = "");
            // An empty MA_LHDV stops the save with its own message, and no other box appears.
            Assert.Equal(new[] { "Mã LHDV không được rỗng" }, Save(f));

            Ui.Run(() =>
            {
                C<Control>(f, "cbbDM_LHDV__MA_LHDV").Text = "2";
                // Together with LHDV "2", SelectedValue "1" switches the entry type. After the
                // save the rights sit under frmCNCT_KT_NN instead of frmCNCT_KT.
                C<ComboBox>(f, "cbb_BIEN_HT__KIEU_NHAP_CTU").SelectedValue = "1";
            });
            Assert.Equal("Cập nhật hoàn thành", Save(f).Last());
            Assert.Equal("1", Bien("KIEU_NHAP_CTU"));
            Assert.Equal("2", TestDb.Scalar(TestDb.Sys, "select \"MA_LHDV\" from \"DONVI\" where \"MA_DONVI\" = '01'"));
            Assert.Equal("frmCNCT_KT_NN PC,frmCNCT_KT_NN PT", Rights());
        }

        [Fact]
        public void LogoIsSetFromAFileKeptAndCleared()
        {
            frmQL_BIENHT f = Open();
            // The file name carries the unit database name, so runs with different IMAS_TEST_DB
            // tags write different files.
            string png = Path.Combine(Path.GetTempPath(), "imas-logo-" + TestDb.Unit + ".png");
            // A blank 16×16 bitmap is enough for a real PNG that the dialog can open and the box
            // can show.
            using (Bitmap bmp = new Bitmap(16, 16)) bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);

            Assert.True(C<PictureBox>(f, "pbDONVI__LOGO_PATH").Visible);
            PickLogo(f, png);
            Assert.NotNull(Ui.Run(() => C<PictureBox>(f, "pbDONVI__LOGO_PATH").Image));
            Assert.Equal("Cập nhật hoàn thành", Save(f, "TTDV").Last());
            // Only the stored length is kept, to check later that a second save leaves the logo as
            // it was.
            string bytes = Logo();
            Assert.NotEqual("0", bytes);

            // opened again, the logo comes from the unit row and a save keeps it
            Ui.Run(() => f.Close());
            // Session.OpenForm opens the window again without the database rebuild in Open, which
            // would drop the saved logo.
            f = Session.OpenForm<frmQL_BIENHT>();
            Assert.NotNull(Ui.Run(() => C<PictureBox>(f, "pbDONVI__LOGO_PATH").Image));
            Assert.Equal("Cập nhật hoàn thành", Save(f, "TTDV").Last());
            Assert.Equal(bytes, Logo());

            // The first item of the picture box's context menu clears the picture. Saving
            // afterwards leaves no stored logo, so Logo reads "0".
            Ui.Run(() => ((ToolStripMenuItem)C<PictureBox>(f, "pbDONVI__LOGO_PATH").ContextMenuStrip.Items[0]).PerformClick());
            Assert.Null(Ui.Run(() => C<PictureBox>(f, "pbDONVI__LOGO_PATH").Image));
            Assert.Equal("Cập nhật hoàn thành", Save(f, "TTDV").Last());
            Assert.Equal("0", Logo());
            // The temp file is removed only when every assert above has passed.
            File.Delete(png);
        }
    }
}
