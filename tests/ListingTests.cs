/*
 * xUnit tests that drive frmSLGOC through its controls, found by reflection, and also call the
 * totalling helpers directly. Each test starts Session, seeds or reshapes listings with SQL, and
 * opens the form from the main menu. It then clicks through tabs and dialogs and asserts on grid
 * copies, shown messages, report previews and rows in the database. The seeded vouchers in the
 * comment below are what the amounts are traced from.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IFS2008_Controls;
using KETOAN;
using Xunit;

namespace BRISANEX.Tests
{
    /// <summary>Advance-payment listings (frmSLGOC) and their printed forms.</summary>
    public class ListingTests
    {
        // The seeded vouchers of 2026: advances PT01 10 000 000 and PT03 4 000 000 on sub-item 6501,
        // PT02 5 000 000 on 6502; payments PC01 (key 4) 3 000 000 and PC03 (key 6) 2 500 000 on 6501,
        // PC02 (key 5) 1 500 000 on 6502.
        const string Filter = "@01/01/2026@{0}@KB1.3@336@6612@-@-@-@-@-@Bảng kê {1}@-@";

        /// <summary>
        /// xUnit builds a new instance for each test, so Session.Start runs before each one.
        /// </summary>
        public ListingTests()
        {
            Session.Start();
        }

        /// <summary>
        /// Walks up from the runtime type until one declares the named instance field, whatever its
        /// visibility, so controls declared on frmParent are reached too. If no type in the chain
        /// declares it, the walk ends on a null type and throws.
        /// </summary>
        static object Field(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) type = type.BaseType;
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static void Click(object owner, string name)
        {
            // The click runs through Ui.Run, and Ui.Pump follows before the next step reads the
            // form.
            Ui.Run(() => ((Button)Field(owner, name)).PerformClick());
            Ui.Pump();
        }

        /// <summary>Clicks a button whose handler opens a modal window: the click runs after this step returns.</summary>
        static void ClickModal(object owner, string name)
        {
            // The click is queued with BeginInvoke on the main form, so the modal dialog it opens
            // does not block this call; WaitFor then finds the dialog.
            Ui.Run(() => Session.Main.BeginInvoke((MethodInvoker)(() => ((Button)Field(owner, name)).PerformClick())));
            Ui.Pump();
        }

        static void Set(object owner, string name, string text)
        {
            // Date boxes take digits only, as in "01032026".
            Ui.Run(() => { ((Control)Field(owner, name)).Text = text; });
        }

        static void Check(object owner, string name)
        {
            Ui.Run(() => { ((RadioButton)Field(owner, name)).Checked = true; });
        }

        static DataTable Rows(object owner, string grid)
        {
            // Copy returns a snapshot, so later clicks do not change what a test asserts on.
            return Ui.Run(() => ((DataTable)((DataGridView)Field(owner, grid)).DataSource).Copy());
        }

        static string Sql(string sql)
        {
            return TestDb.Scalar(TestDb.Unit, sql);
        }

        /// <summary>Puts payments into a saved, approved listing of SLGOC, as frmSLGOC saves one.</summary>
        static void Listing(string so, string denNgay, params int[] keys)
        {
            // Marks the given voucher keys as approved listing so dated 2026-03-01. The saved
            // filter is "01/03/2026" plus Filter, which puts denNgay in field 2 and "Bảng kê so"
            // in field 11.
            TestDb.Exec(TestDb.Unit, "update \"SLGOC\" set \"SO_BKKB\" = '" + so + "', \"NGAY_BKKB\" = '2026-03-01', \"DUYET_TTKB\" = true, \"DIEUKIEN_LOC\" = '"
                + "01/03/2026" + string.Format(Filter, denNgay, so) + "' where \"PR_KEY\" in (" + string.Join(",", keys) + ")");
        }

        /// <summary>frmSLGOC from its item of the main menu.</summary>
        static frmSLGOC FromMenu()
        {
            Ui.Reset();
            MenuStrip menu = (MenuStrip)Field(Session.Main, "mainMenu");
            // Clicks the first drop-down item named frmSLGOC, and Single then insists that exactly
            // one such MDI child is open.
            Ui.Run(() => menu.Items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripItem>()).First(i => i.Name == "frmSLGOC").PerformClick());
            Ui.Pump();
            return Ui.Run(() => Session.Main.MdiChildren.OfType<frmSLGOC>().Single());
        }

        /// <summary>Ticks a listing on tab 0 the way a click on its check box does.</summary>
        static void PickListing(frmSLGOC f, int row)
        {
            Ui.Run(() =>
            {
                DataGridView g = (DataGridView)Field(f, "dgrSoBangKe");
                g.CurrentCell = g[0, row];
                g[0, row].Value = true;
                // Invokes the protected OnCellContentClick so the form's own handler runs, just as
                // it does for a real click.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { new DataGridViewCellEventArgs(0, row) });
            });
        }

        /// <summary>Tab 0 -> "Cập nhật" -> tab 2 -> "Tiếp tục": the balance of the chosen listing on tab 3.</summary>
        static DataTable ToTab3(frmSLGOC f)
        {
            Click(f, "btnUpdate");
            Click(f, "btnContinue_to_tab3");
            return Rows(f, "dgr_Rut");
        }

        /// <summary>Tab 3: the payment form chosen by its radio button, printed with "In": the control frmBX hosts.</summary>
        static T PrintForm<T>(frmSLGOC f, string radio) where T : Control
        {
            Check(f, radio);
            Click(f, "tbnXem");
            // frmBX must host exactly one control of type T.
            return Ui.Run(() => WaitFor<frmBX>().Controls.OfType<T>().Single());
        }

        static T WaitFor<T>() where T : Form
        {
            // Polls up to 50 times for the most recent visible, undisposed form of type T and
            // fails with the shown messages if none opens.
            for (int t = 0; t < 50; t++)
            {
                T frm = Ui.Run(() => Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible && !x.IsDisposed));
                if (frm != null) return frm;
                Ui.Pump(100);
            }
            throw new Exception(typeof(T).Name + " did not open: " + Ui.Messages);
        }

        /// <summary>The open report preview: its parameter text and data rows; then it is closed.</summary>
        static Tuple<string, DataTable> Preview()
        {
            // Closing the preview lets the next Preview call wait for the following one, since
            // "Xem" opens two in turn.
            frmPrintPreview pv = WaitFor<frmPrintPreview>();
            Tuple<string, DataTable> r = Ui.Run(() => Tuple.Create(((TextBox)Field(pv, "txtThamSo")).Text, (DataTable)pv.m_dataSource));
            Ui.Run(() => pv.Close());
            Ui.Pump();
            return r;
        }

        static decimal Sum(DataTable t, string where)
        {
            // where is a DataTable.Select filter, for example "PR_KEY > 0" for voucher rows and
            // "PR_KEY = -1" for total rows.
            return t.Select(where).Sum(r => Convert.ToDecimal(r["SO_TIEN"]));
        }

        [Fact]
        public void ListingsTabShowsTheSavedListingsAndFillsBackTheirConditions()
        {
            // Listing 1 holds PC01 and PC02, and listing 2 holds PC03.
            Listing("1", "31/01/2026", 4, 5);
            Listing("2", "28/02/2026", 6);
            // Listing 1 names accounts of the C3-02 request alone.
            TestDb.Exec(TestDb.Unit, "update \"SLGOC\" set \"DIEUKIEN_LOC\" = replace(\"DIEUKIEN_LOC\", '@336@6612@', '@441@241@') where \"SO_BKKB\" = '1'");
            frmSLGOC f = FromMenu();
            ToTab3(f);

            DataTable listings = Rows(f, "dgrSoBangKe");
            // Listings come out in numeric order, and DIEN_GIAI is field 11 of the saved filter.
            Assert.Equal(new object[] { 1, 2 }, listings.Rows.Cast<DataRow>().Select(r => r["SO_BKKB"]).ToArray());
            Assert.Equal("Bảng kê 2", listings.Rows[1]["DIEN_GIAI"]);
            // The first listing is ticked on load, so its "to" date (field 2) fills dtDenngay.
            Assert.Equal("31/01/2026", Ui.Run(() => ((Control)Field(f, "dtDenngay")).Text));

            // The box is cleared so that refilling it from listing 2 can be seen.
            Set(f, "txtSLGOC__TK_NO", "");
            PickListing(f, 1);
            Assert.Equal("28/02/2026", Ui.Run(() => ((Control)Field(f, "dtDenngay")).Text));
            Assert.Equal("KB1.3 336 6612", Ui.Run(() => string.Join(" ", new[] { "txtNVU__TEN_NVU", "txtDM_TK__MA_TK", "txtSLGOC__TK_NO" }.Select(n => ((Control)Field(f, n)).Text))));
            // Ticking listing 2 unticks listing 1.
            Assert.False(Ui.Run(() => (bool)((DataGridView)Field(f, "dgrSoBangKe"))[0, 0].Value));
            // Listing 2 offers both requests: each radio button is in its own place again.
            ToTab3(f);
            Assert.True(Ui.Run(() => ((Control)Field(f, "rd_Giay_DNTTTU_C302")).Left > ((Control)Field(f, "rd_Giay_DNTTTU_C203")).Right));

            // No SODU_DKY listings are seeded, so the list is empty and no message appears.
            Check(f, "rd_List_SODU");
            Click(f, "ifS2008_ButtonText3");
            Assert.Equal(0, Rows(f, "dgrSoBangKe").Rows.Count);
            Assert.Equal("", Ui.Messages);
        }

        [Fact]
        public void DeletingAListingReleasesItsRowsAndItsSavedFormHeaders()
        {
            Listing("1", "28/02/2026", 4, 5, 6);
            // Three saved form headers: BK1 and BK2 for listing 1, and BK1 for listing 2.
            TestDb.Exec(TestDb.Unit, "insert into \"CTKT_BX\" (\"MA_CTU\", \"MA_LOAI_CTU\") values ('BK1', '1'), ('BK2', '1'), ('BK1', '2')");
            frmSLGOC f = FromMenu();

            Ui.Answer("No");
            // Answering "No" leaves all three vouchers in listing 1.
            Click(f, "btnUpdateNull");
            Assert.Equal("Bạn có chắc muốn xóa bảng kê này?", Ui.Messages);
            Assert.Equal("3", Sql("select count(*) from \"SLGOC\" where \"SO_BKKB\" = '1'"));

            Ui.Reset();
            Ui.Answer("Yes");
            Click(f, "btnUpdateNull");
            Assert.Equal("Bạn có chắc muốn xóa bảng kê này?\n|Bảng kê đã được xóa", Ui.Messages);
            // Answering "Yes" clears the number, the date and the approval on every voucher, and
            // removes listing 1's headers while BK1 of listing 2 stays.
            Assert.Equal("0|0|0", Sql("select count(\"SO_BKKB\") || '|' || count(\"NGAY_BKKB\") || '|' || count(*) filter (where \"DUYET_TTKB\") from \"SLGOC\""));
            Assert.Equal("BK1 2", Sql("select string_agg(\"MA_CTU\" || ' ' || \"MA_LOAI_CTU\", ',') from \"CTKT_BX\""));
            Assert.Equal(0, Rows(f, "dgrSoBangKe").Rows.Count);
        }

        [Fact]
        public void NewListingChecksItsFilterThenSavesTheTickedVouchersAndSplitsOffTheUnapprovedPart()
        {
            // Two older listings numbered 9 and 10 (on the advances): the next number is 11, not "10"+1 by text.
            TestDb.Exec(TestDb.Unit, "update \"SLGOC\" set \"SO_BKKB\" = case \"PR_KEY\" when 1 then '9' else '10' end, \"DUYET_TTKB\" = true, \"DIEUKIEN_LOC\" = '01/01/2026"
                + string.Format(Filter, "31/01/2026", "cũ") + "' where \"PR_KEY\" in (1, 2)");
            // 500 000 of PC03 is marked as not yet approved.
            TestDb.Exec(TestDb.Unit, "update \"SLGOC\" set \"CHUA_DUYET\" = 500000 where \"PR_KEY\" = 6");
            frmSLGOC f = FromMenu();
            Click(f, "btn_TTTU");
            Set(f, "txtNVU__TEN_NVU", "KB1.3");
            Set(f, "txtDM_TK__MA_TK", "336");
            Set(f, "txtSLGOC__TK_NO", "6699");
            Ui.Reset();
            Click(f, "btnContinue");
            // 6699 is not in DM_TK, so the spending-account check fails.
            Assert.Equal("Có mã tài khoản chi tạm ứng  không tồn tại", Ui.Messages);
            Set(f, "txtSLGOC__TK_NO", "6612");
            Set(f, "dtSLGOC__NGAY_BKKB", "");
            Ui.Reset();
            Click(f, "btnContinue");
            // With the date emptied, the first check in checkValidateInput fails.
            Assert.Equal("Chưa có ngày bảng kê", Ui.Messages);
            Set(f, "dtSLGOC__NGAY_BKKB", "01032026");
            Set(f, "dtDenngay", "28022026");

            Ui.Reset();
            Click(f, "btnContinue");
            // The filter selects PC01 to PC03, the three payments on 6612.
            DataTable vouchers = Rows(f, "dgr");
            Assert.Equal(new[] { "PC01", "PC02", "PC03" }, vouchers.Rows.Cast<DataRow>().Select(r => r["SO_CTU"].ToString()).ToArray());
            Click(f, "btnGhilai");
            Assert.Equal("Phải chọn ít nhất 1 bản ghi", Ui.Messages);

            Ui.Reset();
            Click(f, "btnCheckAll");
            Click(f, "btnGhilai");
            Assert.Equal("Đã ghi lại thành công", Ui.Messages);
            // All three are saved as listing 11 with today's date. The saved filter has "-" in
            // field 11 because no description was typed.
            Assert.Equal("4 5 6", Sql("select string_agg(\"PR_KEY\"::text, ' ' order by 1) from \"SLGOC\" where \"SO_BKKB\" = '11' and \"DUYET_TTKB\" and \"NGAY_BKKB\" = current_date"
                + " and \"DIEUKIEN_LOC\" = '01/03/2026@01/01/2026@28/02/2026@KB1.3@336@6612@-@-@-@-@-@-@-@'"));
            // PC03's unapproved 500 000 becomes a row of its own, in no listing.
            Assert.Equal("7 PC03 500000 0 True", Sql("select \"PR_KEY\" || ' ' || \"SO_CTU\" || ' ' || \"SO_TIEN\" || ' ' || \"CHUA_DUYET\" || ' ' || \"TRUNG_DK\" from \"SLGOC\" where \"SO_BKKB\" is null and \"TK_NO\" = '6612'").Replace("true", "True"));
            // After saving, the new listing is the one ticked on the listings tab.
            Assert.Equal(11, Rows(f, "dgrSoBangKe").Select("CHON = true")[0]["SO_BKKB"]);
        }

        [Fact]
        public void RemainingAdvanceBalanceIsTheAdvancesLessTheEarlierListingsPayments()
        {
            Listing("1", "31/01/2026", 4, 5);
            Listing("2", "28/02/2026", 6);
            frmSLGOC f = FromMenu();
            // Row 1 is listing 2, which holds PC03 alone.
            PickListing(f, 1);
            DataTable rut = ToTab3(f);
            DataGridView grid = (DataGridView)Field(f, "dgr_Rut");

            // 6501: 10 000 000 + 4 000 000 advanced, 3 000 000 paid in listing 1; this listing pays 2 500 000.
            DataRow r6501 = rut.Select("KMCP_NO = '6501'").Single();
            // 14 000 000 advanced on 6501 minus listing 1's 3 000 000 leaves 11 000 000.
            Assert.Equal(14000000m - 3000000m, Convert.ToDecimal(r6501["SODUTAMUNG"]));
            Assert.Equal(2500000m, Convert.ToDecimal(r6501["SO_TIEN"]));
            // A sub-item paid in this listing is ticked and locked.
            Assert.True(Ui.Run(() => (bool)grid["chon", rut.Rows.IndexOf(r6501)].Value && grid["chon", rut.Rows.IndexOf(r6501)].ReadOnly));
            // 6502 is advanced but not paid in this listing: its balance is offered, unticked.
            DataRow r6502 = rut.Select("KMCP_NO = '6502'").Single();
            // 6502: 5 000 000 minus listing 1's 1 500 000 leaves 3 500 000.
            Assert.Equal(5000000m - 1500000m, Convert.ToDecimal(r6502["SODUTAMUNG"]));
            Assert.True(Ui.Run(() => grid["chon", rut.Rows.IndexOf(r6502)].Value == DBNull.Value && !grid["chon", rut.Rows.IndexOf(r6502)].ReadOnly));
            // Ticked rows whose balance comes from this listing stay ticked.
            Click(f, "btnUnCheckAll_dgrRut");
            Assert.True(Ui.Run(() => (bool)grid["chon", rut.Rows.IndexOf(r6501)].Value));
        }

        [Fact]
        public void SupplementaryFiguresDialogHandsTheTypedNumbersAndTheListingToThePreview()
        {
            Listing("1", "28/02/2026", 4, 5, 6);
            frmSLGOC f = FromMenu();
            ToTab3(f);

            Check(f, "rd_Giay_DNTTTU");
            ClickModal(f, "tbnXem");
            frmBoXungSoLieuGoc bx = WaitFor<frmBoXungSoLieuGoc>();
            Set(bx, "txtCancugiaydenghitamungduyetso", "DN-15");
            Set(bx, "dtNgayCanCu", "27022026");
            Click(bx, "btnok3");
            Tuple<string, DataTable> giay = Preview();
            // Each parameter sits on its own line in the preview's parameter text.
            Assert.Contains("  SO = 1" + Environment.NewLine, giay.Item1);
            Assert.Contains("SODUYET = DN-15", giay.Item1);
            Assert.Contains("NGAYCANCU = 27/02/2026", giay.Item1);
            // The advances of the year with their totals (PR_KEY -1): 19 000 000 in all, 14 000 000 on 6501.
            Assert.Equal(19000000m, Sum(giay.Item2, "PR_KEY > 0"));
            Assert.Equal(14000000m, Sum(giay.Item2, "PR_KEY = -1 and KMCP_CO = '6501'"));

            Check(f, "rd_BKCTTTTU");
            ClickModal(f, "tbnXem");
            bx = WaitFor<frmBoXungSoLieuGoc>();
            Set(bx, "dtngayky", "02032026");
            Click(bx, "btnXem");
            Tuple<string, DataTable> bangKe = Preview();
            Assert.Contains("NGAYKY = 02/03/2026", bangKe.Item1);
            // Payments PC01 to PC03 come to 3 000 000 + 1 500 000 + 2 500 000 = 7 000 000, all
            // under the total row keyed 6500.
            Assert.Equal(7000000m, Sum(bangKe.Item2, "PR_KEY > 0"));
            Assert.Equal(7000000m, Sum(bangKe.Item2, "PR_KEY = -1 and KMCP_NO = '6500'"));

            // An advance of another source with the same chapter: each source totals its own chapter.
            TestDb.Exec(TestDb.Unit, "insert into \"SLGOC\"(\"PR_KEY\",\"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\",\"MA_NVU\",\"TK_NO\",\"TK_CO\",\"SO_TIEN\",\"NO_CO\",\"NVON_CO\",\"CHUONG_CO\",\"LOAIKHOAN_CO\",\"KMCP_CO\",\"CHUA_DUYET\") "
                + "values(7,'PT','PT04','2026-02-04','KB1.3','111','336',1000000,'C','14','018','463','6501',0)");
            Ui.Run(() => f.Close());
            f = FromMenu();
            ToTab3(f);
            Check(f, "rd_Giay_DNTTTU");
            ClickModal(f, "tbnXem");
            Click(WaitFor<frmBoXungSoLieuGoc>(), "btnok3");
            // PT04 is on source 14, so chapter 018 gets two total rows: 19 000 000 and 1 000 000.
            Assert.Equal(new[] { 19000000m, 1000000m }, Preview().Item2.Select("PR_KEY = -1 and CHUONG_CO = '018'").Select(r => Convert.ToDecimal(r["SO_TIEN"])).ToArray());
        }

        [Fact]
        public void PaymentFormsSaveTheirHeaderAndPreviewTheListing()
        {
            Listing("1", "28/02/2026", 4, 5, 6);
            frmSLGOC f = FromMenu();
            ToTab3(f);

            UC_GiayDeNghiThanhToanTamUngC203 c203 = PrintForm<UC_GiayDeNghiThanhToanTamUngC203>(f, "rd_Giay_DNTTTU_C203");
            // The C2-03 control opens with the listing's "to" date and the text "1".
            Assert.Equal("28/02/2026 1", Ui.Run(() => c203.dtNGAYCANCUTAMUNG.Text + " " + c203.txtMACAPNS.Text));
            Ui.Run(() => { c203.txtMAKHOBAC.Text = "0011"; c203.txtNOIKY.Text = "Hà Nội"; });
            ClickModal(c203, "btnXem");
            Tuple<string, DataTable> giay = Preview();
            Assert.Contains("NGAYCANCU = 28/02/2026", giay.Item1);
            // 6501 pays 3 000 000 + 2 500 000 against 14 000 000 advanced; 6502 pays 1 500 000
            // against 5 000 000.
            Assert.Equal(new[] { "6501 5500000 14000000", "6502 1500000 5000000" },
                giay.Item2.Select("PR_KEY > 0", "KMCP_NO").Select(r => r["KMCP_NO"] + " " + r["SO_TIEN"] + " " + r["SODUTAMUNG"]).ToArray());
            Tuple<string, DataTable> bangKe = Preview();
            Assert.Contains("NOIKY = Hà Nội", bangKe.Item1);
            Assert.Equal(7000000m, Sum(bangKe.Item2, "PR_KEY > 0"));
            // Previewing saves the header as BK1 for listing 1, with the typed MA_KHOBAC.
            Assert.Equal("0011", Sql("select \"MA_KHOBAC\" from \"CTKT_BX\" where \"MA_CTU\" = 'BK1' and \"MA_LOAI_CTU\" = '1'"));

            UC_GiayDeNghiThanhToanTamUngC302 c302 = PrintForm<UC_GiayDeNghiThanhToanTamUngC302>(f, "rd_Giay_DNTTTU_C302");
            Ui.Run(() => c302.txtTAIVANBANSO.Text = "VB-7");
            ClickModal(c302, "btnXem");
            Assert.Contains("CANCUTAMUNGCHINGANSACH = VB-7", Preview().Item1);
            Assert.Equal(7000000m, Sum(Preview().Item2, "PR_KEY > 0"));
            // The C3-02 header is saved as BK2.
            Assert.Equal("VB-7", Sql("select \"TAIVANBANSO\" from \"CTKT_BX\" where \"MA_CTU\" = 'BK2' and \"MA_LOAI_CTU\" = '1'"));

            // With the old forms the investment-advance radio shows, hosting the C2-06 request.
            TestDb.Exec(TestDb.Unit, "update \"BIEN_HT\" set \"GIA_TRI\" = 'False' where \"TEN_BIEN\" = 'SUDUNG_MAUCT_MOI'");
            Ui.Run(() => f.Close());
            f = FromMenu();
            ToTab3(f);
            Check(f, "rd_GIAY_DNTTTUVDT");
            ClickModal(f, "tbnXem");
            UCGiayDeNghiThanhToanTU c206 = Ui.Run(() => WaitFor<frmBX>().Controls.OfType<UCGiayDeNghiThanhToanTU>().Single());
            Set(c206, "txtCanCuHDKTso", "HD-3");
            Ui.Run(() => ((RadioButton)Field(c206, "rdoNGANSACH_TinhThanhPho")).Checked = true);
            ClickModal(c206, "btnXem");
            Tuple<string, DataTable> c206Preview = Preview();
            Assert.Contains("NGANSACH = Tỉnh,Thành phố", c206Preview.Item1);
            Assert.Equal(7000000m, Sum(c206Preview.Item2, "PR_KEY > 0"));
            // The Tỉnh/Thành phố radio is stored as NGANSACH 2.
            Assert.Equal("HD-3 2", Sql("select \"MA_HDKT\" || ' ' || \"NGANSACH\" from \"CTKT_BX\" where \"MA_CTU\" = 'BK3' and \"MA_LOAI_CTU\" = '1'"));
        }

        [Fact]
        public void PaymentRequestsReadTheTotalInWordsInTheChosenReading()
        {
            // PC01 3 000 000 and PC02 made 1 105 000: 4 105 000 in all.
            TestDb.Exec(TestDb.Unit, "update \"SLGOC\" set \"SO_TIEN\" = 1105000 where \"PR_KEY\" = 5");
            Listing("1", "28/02/2026", 4, 5);
            frmSLGOC f = FromMenu();
            ToTab3(f);

            UC_GiayDeNghiThanhToanTamUngC203 c203 = PrintForm<UC_GiayDeNghiThanhToanTamUngC203>(f, "rd_Giay_DNTTTU_C203");
            string words = "Bốn triệu một trăm linh năm nghìn đồng";
            Assert.Equal(words, Ui.Run(() => c203.txtTongTien.Text));
            // "Xem" opens two previews in turn, the request and its voucher list: each prints the words.
            ClickModal(c203, "btnXem");
            Assert.Contains("SOTIENCHU = " + words + Environment.NewLine, Preview().Item1);
            Assert.Contains("SOTIENCHU = " + words + Environment.NewLine, Preview().Item1);

            // The southern reading, chosen in Tham số hệ thống and read again as after its save.
            TestDb.Exec(TestDb.Unit, "update \"BIEN_HT\" set \"GIA_TRI\" = 'False' where \"TEN_BIEN\" = 'SUDUNG_NNMIENBAC'");
            // The reading setting is reloaded after it is changed, so the next form uses "lẻ" and
            // "ngàn".
            Dichso.GetNgonNguMB();
            UC_GiayDeNghiThanhToanTamUngC302 c302 = PrintForm<UC_GiayDeNghiThanhToanTamUngC302>(f, "rd_Giay_DNTTTU_C302");
            words = "Bốn triệu một trăm lẻ năm ngàn đồng";
            Assert.Equal(words, Ui.Run(() => c302.txtTongTien.Text));
            ClickModal(c302, "btnXem");
            Assert.Contains("SOTIENCHU = " + words + Environment.NewLine, Preview().Item1);
            Assert.Contains("SOTIENCHU = " + words + Environment.NewLine, Preview().Item1);
        }

        [Fact]
        public void OpeningBalanceListingFiltersBySubItemAndIsListedFromSODU_DKY()
        {
            TestDb.Exec(TestDb.Unit, "insert into \"SODU_DKY\" (\"UNIQUEID\", \"NAM\", \"MA_TK\", \"NO_DKY\", \"MA_NVU\", \"MA_NVON\", \"MA_CHUONG\", \"MA_LOAIKHOAN\", \"MA_KMCP\") values "
                + "(2, 2026, '6612', 1200000, 'KB1.3', '13', '018', '463', '6501'), (3, 2026, '6612', 800000, 'KB1.3', '13', '018', '463', '6502')");
            frmSLGOC f = FromMenu();
            Click(f, "btn_TTTU");
            Check(f, "rd_SODU_DKY");
            Set(f, "txtNVU__TEN_NVU", "KB1.3");
            Set(f, "txtSLGOC__TK_NO", "6612");
            Set(f, "txtDM_KMCP__MA_KMCP", "6501");
            // Only 463 is compared, and together with sub-item 6501 this selects opening balance
            // row 2 alone.
            Set(f, "txtDM_LOAIKHOAN__MA_LOAIKHOAN", "460.463");
            Click(f, "btnContinue");
            Assert.Equal("2", string.Join(",", Rows(f, "dgr").Rows.Cast<DataRow>().Select(r => r["PR_KEY"])));
            Click(f, "btnCheckAll");
            Click(f, "btnGhilai");
            Assert.Equal("Đã ghi lại thành công", Ui.Messages);
            // Saving numbers row 2 as listing 1 and approves it.
            Assert.Equal("2 1", Sql("select \"UNIQUEID\" || ' ' || \"SO_BKKB\" from \"SODU_DKY\" where \"DUYET_TTKB\""));

            Check(f, "rd_List_SLGOC");
            Click(f, "ifS2008_ButtonText3");
            // The SLGOC list shows no listings, while the opening-balance list shows listing 1.
            Assert.Equal(0, Rows(f, "dgrSoBangKe").Rows.Count);
            Check(f, "rd_List_SODU");
            Click(f, "ifS2008_ButtonText3");
            Assert.Equal(1, Rows(f, "dgrSoBangKe").Rows[0]["SO_BKKB"]);
        }

        [Fact]
        public void FilterValidationStopsAtTheFirstFaultyBox()
        {
            frmSLGOC f = FromMenu();
            Click(f, "btn_TTTU");
            // Each case holds the business code, advance account, spending account, sub-item and
            // expected message. The boxes are checked in that order, so each case fails at its own
            // box.
            string[][] cases =
            {
                new[] { "", "336", "6612", "", "Nghiệp vụ tạm ứng chưa nhập" },
                new[] { "KB9", "336", "6612", "", "Mã nghiệp vụ tạm ứng không tồn tại" },
                new[] { "KB2.1", "", "6612", "", "Tài khoản tạm ứng chưa nhập" },
                new[] { "KB2.1", "111", "6612", "", "Có mã tài khoản tạm ứng  không tồn tại" },
                new[] { "KB1.3", "336", "6612", "65 01", "Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 )." },
            };
            foreach (string[] c in cases)
            {
                Set(f, "txtNVU__TEN_NVU", c[0]);
                Set(f, "txtDM_TK__MA_TK", c[1]);
                Set(f, "txtSLGOC__TK_NO", c[2]);
                Set(f, "txtDM_KMCP__MA_KMCP", c[3]);
                Ui.Reset();
                Click(f, "btnContinue");
                Assert.Equal(c[4], Ui.Messages);
            }
            Ui.Run(() => ((IFS2008_DateTextBox)Field(f, "dtTungay")).Text = "01062026");
            Ui.Run(() => ((IFS2008_DateTextBox)Field(f, "dtDenngay")).Text = "01052026");
            Ui.Reset();
            Click(f, "btnContinue");
            Assert.Equal("Từ ngày phải nhỏ hơn < đến ngày", Ui.Messages);
            // A failed check keeps tab 1 selected.
            Assert.Equal(1, Ui.Run(() => ((TabControl)Field(f, "ifS2008_TabControl1")).SelectedIndex));
        }

        static DataTable Entries(string cols, params object[][] rows)
        {
            DataTable t = new DataTable();
            // SO_TIEN is decimal, PR_KEY is int, and every other column is text.
            foreach (string c in cols.Split(',')) t.Columns.Add(c, c == "SO_TIEN" ? typeof(decimal) : c == "PR_KEY" ? typeof(int) : typeof(string));
            foreach (object[] r in rows) t.Rows.Add(r);
            return t;
        }

        [Fact]
        public void AdvancesAreSummedByKeyAndPaymentsTakenOffTheSameKey()
        {
            BKchungTu bk = new BKchungTu();
            DataTable co = bk.CongDon(new[] { "NVON_CO", "KMCP_CO" }, "SO_TIEN", Entries("PR_KEY,NVON_CO,KMCP_CO,SO_TIEN",
                new object[] { 1, "13", "6501", 10m }, new object[] { 2, "13", "6502", 5m }, new object[] { 3, "13", "6501", 4m }, new object[] { 4, "12", "6501", 7m }));
            // Rows with the same source and sub-item are summed in first-seen order: 13/6501 is 10
            // + 4 = 14.
            Assert.Equal(new[] { "13 6501 14", "13 6502 5", "12 6501 7" }, co.Rows.Cast<DataRow>().Select(r => r["NVON_CO"] + " " + r["KMCP_CO"] + " " + r["SO_TIEN"]).ToArray());

            DataTable no = Entries("PR_KEY,NVON_NO,KMCP_NO,SO_TIEN", new object[] { 5, "13", "6501", 3m }, new object[] { 6, "13", "6502", 6m }, new object[] { 7, "14", "6501", 2m });
            DataTable left = bk.CoTruNo(new[] { "NVON_CO", "KMCP_CO" }, co, new[] { "NVON_NO", "KMCP_NO" }, no, "SO_TIEN");
            // 13/6501: 14 − 3 = 11. 13/6502: 5 − 6 stops at 0. 12/6501 has no payment and keeps 7.
            Assert.Equal(new[] { 11m, 0m, 7m }, left.Rows.Cast<DataRow>().Select(r => (decimal)r["SO_TIEN"]).ToArray());
            // What no advance could take: 1 over on 13/6502, all of 14/6501.
            Assert.Equal(new[] { "6 1", "7 2" }, bk.tbThieuTMKChung.Rows.Cast<DataRow>().Select(r => r["PR_KEY"] + " " + r["SO_TIEN"]).ToArray());
            // The input table keeps its 14, so CoTruNo works on its own rows.
            Assert.Equal(14m, (decimal)co.Rows[0]["SO_TIEN"]);

            // Payments of a sub-item with no advance of its own go only to an "other" sub-item of the key.
            DataTable khac = Entries("PR_KEY,NVON_CO,KMCP_CO,SO_TIEN,TMUC_KHAC", new object[] { 1, "13", "6501", 5m, "False" }, new object[] { 2, "13", "6549", 4m, "True" });
            left = bk.CoTruNoUuTienTieuMucKhac(new[] { "NVON_CO" }, khac, new[] { "NVON_NO" }, Entries("PR_KEY,NVON_NO,KMCP_NO,SO_TIEN", new object[] { 8, "13", "6503", 3m }), "SO_TIEN", "TMUC_KHAC", false);
            // 6503 has no advance, so its 3 comes off the 6549 row marked TMUC_KHAC: 4 − 3 = 1,
            // while 6501 keeps 5.
            Assert.Equal(new[] { 5m, 1m }, left.Rows.Cast<DataRow>().Select(r => (decimal)r["SO_TIEN"]).ToArray());
        }

        [Fact]
        public void BalanceRowsGroupTheListingByDebitKeyAndTotalRowsSumTheirRun()
        {
            DataTable listing = Entries("PR_KEY,NVON_NO,CHUONG_NO,LOAIKHOAN_NO,KMCP_NO,SO_TIEN,DIEN_GIAI",
                new object[] { 4, "13", "018", "463", "6501", 3m, "" }, new object[] { 6, "13", "018", "463", "6501", 2m, "" });
            DataTable balances = Entries("PR_KEY,NVON_CO,CHUONG_CO,LOAIKHOAN_CO,KMCP_CO,SO_TIEN",
                new object[] { 1, "13", "018", "463", "6501", 11m }, new object[] { 2, "13", "018", "463", "6502", 3m });
            TinhSoDuTamUng tinh = new TinhSoDuTamUng();
            DataTable rut = tinh.nhom(listing, balances);
            // Payments 4 and 6 on 6501 group to 5 against a balance of 11, and 6502, with no
            // payment, shows 3 and 3.
            Assert.Equal(new[] { "6501 5 11", "6502 3 3" }, rut.Rows.Cast<DataRow>().Select(r => r["KMCP_NO"] + " " + r["SO_TIEN"] + " " + r["SODUTAMUNG"]).ToArray());
            Assert.Equal(new ArrayList { 4 }, tinh.arrkey);

            DataTable tb = rut.Copy();
            new BKchungTu().RunToTal(ref tb, "KMCP_NO", new ArrayList { "CHUONG_NO", "KMCP_NO" }, true, true, false);
            // A chapter total of 8 with an empty sub-item comes first, then each sub-item's total
            // row (PR_KEY -1) comes before its own rows.
            Assert.Equal(new[] { "-1 018  8", "-1 018 6501 5", "4 018 6501 5", "-1 018 6502 3", "2 018 6502 3" },
                tb.Rows.Cast<DataRow>().Take(5).Select(r => r["PR_KEY"] + " " + r["CHUONG_NO"] + " " + r["KMCP_NO"] + " " + r["SO_TIEN"]).ToArray());
        }

        [Fact]
        public void BudgetLevelFollowsTheChapterCodes()
        {
            DataTable t = Entries("PR_KEY,CHUONG_NO", new object[] { 1, "018" }, new object[] { 2, "422" }, new object[] { 3, "018" }, new object[] { 4, "" }, new object[] { 5, "622" }, new object[] { 6, "805" });
            // Keys 5 and 6 (chapters 622 and 805) are left out of the returned list, while the
            // empty chapter of key 4 is kept.
            Assert.Equal("1,2,3,4", frmBX.GetTKchiNS(t, "CHUONG_NO"));
        }
    }
}
