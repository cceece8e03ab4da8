namespace BRISANEX
{
    partial class frmSLGOC
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The controls of the four tabs: 0 the existing listings, 1 the filter of a new listing, 2 the
        /// vouchers grid, 3 the remaining advance balance and the printed forms. Events are wired last,
        /// once the radios hold their starting values; the form wires the grids' cell events and the
        /// code boxes' KeyDown itself in frmSLGOC_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ifS2008_Panel3 = new IFS2008_Controls.IFS2008_Panel();
            this.btn_ListBK = new IFS2008_Controls.IFS2008_ButtonText();
            this.btn_TTTU = new IFS2008_Controls.IFS2008_ButtonText();
            this.rdBangkecu = new IFS2008_Controls.IFS2008_RadioButton();
            this.rdBangkeMoi = new IFS2008_Controls.IFS2008_RadioButton();
            this.ifS2008_TabControl1 = new IFS2008_Controls.IFS2008_TabControl();
            this.tabPage0 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblSLGOC_title0 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Panel4 = new IFS2008_Controls.IFS2008_Panel();
            this.rd_List_SLGOC = new IFS2008_Controls.IFS2008_RadioButton();
            this.rd_List_SODU = new IFS2008_Controls.IFS2008_RadioButton();
            this.ifS2008_ButtonText3 = new IFS2008_Controls.IFS2008_ButtonText();
            this.dgrSoBangKe = new IFS2008_Controls.IFS2008_DataGridView();
            this.btnUpdate = new IFS2008_Controls.IFS2008_Button();
            this.btnUpdateNull = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Button5 = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Button1 = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_GroupBox2 = new IFS2008_Controls.IFS2008_GroupBox();
            this.rd_SLGOC = new IFS2008_Controls.IFS2008_RadioButton();
            this.rd_SODU_DKY = new IFS2008_Controls.IFS2008_RadioButton();
            this.ifS2008_GroupBox4 = new IFS2008_Controls.IFS2008_GroupBox();
            this.ifS2008_Label4 = new IFS2008_Controls.IFS2008_Label();
            this.dtSLGOC__NGAY_BKKB = new IFS2008_Controls.IFS2008_DateTextBox();
            this.ifS2008_Label5 = new IFS2008_Controls.IFS2008_Label();
            this.dtTungay = new IFS2008_Controls.IFS2008_DateTextBox();
            this.ifS2008_Label6 = new IFS2008_Controls.IFS2008_Label();
            this.dtDenngay = new IFS2008_Controls.IFS2008_DateTextBox();
            this.ifS2008_Label8 = new IFS2008_Controls.IFS2008_Label();
            this.txtNVU__TEN_NVU = new IFS2008_Controls.IFS2008_TextBox();
            this.btnSearch_DM_NVU = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label24 = new IFS2008_Controls.IFS2008_Label();
            this.txtMA_NVU_NOPTRA = new IFS2008_Controls.IFS2008_TextBox();
            this.btnSearch_DM_NVU_KB4 = new IFS2008_Controls.IFS2008_Button();
            this.pn_TK_TU = new IFS2008_Controls.IFS2008_Panel();
            this.ifS2008_Label15 = new IFS2008_Controls.IFS2008_Label();
            this.txtDM_TK__MA_TK = new IFS2008_Controls.IFS2008_TextBox();
            this.btnSearch_DM_TK = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label22 = new IFS2008_Controls.IFS2008_Label();
            this.pn_TK_CHI_TU = new IFS2008_Controls.IFS2008_Panel();
            this.ifS2008_Label16 = new IFS2008_Controls.IFS2008_Label();
            this.txtSLGOC__TK_NO = new IFS2008_Controls.IFS2008_TextBox();
            this.btnSearch1_DM_TK = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label23 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label10 = new IFS2008_Controls.IFS2008_Label();
            this.txtDM_NVON__MA_NVON = new IFS2008_Controls.IFS2008_TextBox();
            this.btnSearch_DM_NVON = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label17 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label11 = new IFS2008_Controls.IFS2008_Label();
            this.txtDM_CHUONG__MA_CHUONG = new IFS2008_Controls.IFS2008_TextBox();
            this.btnSearch_DM_CHUONG = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label18 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label12 = new IFS2008_Controls.IFS2008_Label();
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN = new IFS2008_Controls.IFS2008_TextBox();
            this.btnSearch_DM_LOAIKHOAN = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label19 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label13 = new IFS2008_Controls.IFS2008_Label();
            this.txtDM_DUAN__MA_DUAN = new IFS2008_Controls.IFS2008_TextBox();
            this.btnSearch_DM_DUAN = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label20 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label14 = new IFS2008_Controls.IFS2008_Label();
            this.txtDM_KMCP__MA_KMCP = new IFS2008_Controls.IFS2008_TextBox();
            this.btnSearch_DM_KMCP = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label21 = new IFS2008_Controls.IFS2008_Label();
            this.ckTTCHUA_DUYET = new IFS2008_Controls.IFS2008_CheckBox();
            this.btnContinue = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Button2 = new IFS2008_Controls.IFS2008_Button();
            this.dgr = new IFS2008_Controls.IFS2008_DataGridView();
            this.ifS2008_Panel1 = new IFS2008_Controls.IFS2008_Panel();
            this.ifS2008_Label2 = new IFS2008_Controls.IFS2008_Label();
            this.txtDeNghiTT = new IFS2008_Controls.IFS2008_TextBoxNumber();
            this.ifS2008_Label3 = new IFS2008_Controls.IFS2008_Label();
            this.txtSoDaDuyet = new IFS2008_Controls.IFS2008_TextBoxNumber();
            this.ifS2008_Label7 = new IFS2008_Controls.IFS2008_Label();
            this.txtSOChuaDuyet = new IFS2008_Controls.IFS2008_TextBoxNumber();
            this.pn_DIENGIAI = new IFS2008_Controls.IFS2008_Panel();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.txtDiengiai = new IFS2008_Controls.IFS2008_TextBox();
            this.Pn_NGAY_TTKB = new IFS2008_Controls.IFS2008_Panel();
            this.lblSLGOC__NGAY_TTKB = new IFS2008_Controls.IFS2008_Label();
            this.dtSLGOC_NGAY_TTKB = new IFS2008_Controls.IFS2008_DateTextBox();
            this.ifS2008_Panel2 = new IFS2008_Controls.IFS2008_Panel();
            this.btnCheckAll = new IFS2008_Controls.IFS2008_Button();
            this.btnUnCheckAll = new IFS2008_Controls.IFS2008_Button();
            this.btnPrevious = new IFS2008_Controls.IFS2008_Button();
            this.btnGhilai = new IFS2008_Controls.IFS2008_Button();
            this.btnContinue_to_tab3 = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Button3 = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label9 = new IFS2008_Controls.IFS2008_Label();
            this.dgr_Rut = new IFS2008_Controls.IFS2008_DataGridView();
            this.btnCheckAll_dgrRut = new IFS2008_Controls.IFS2008_Button();
            this.btnUnCheckAll_dgrRut = new IFS2008_Controls.IFS2008_Button();
            this.GroupBoxPrint = new IFS2008_Controls.IFS2008_GroupBox();
            this.rd_Giay_DNTTTU_C203 = new IFS2008_Controls.IFS2008_RadioButton();
            this.rd_Giay_DNTTTU_C302 = new IFS2008_Controls.IFS2008_RadioButton();
            this.rd_Giay_DNTTTU = new IFS2008_Controls.IFS2008_RadioButton();
            this.rd_BKCTTTTU = new IFS2008_Controls.IFS2008_RadioButton();
            this.rd_GIAY_DNTTTUVDT = new IFS2008_Controls.IFS2008_RadioButton();
            this.tbnXem = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Button6 = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Button4 = new IFS2008_Controls.IFS2008_Button();
            this.SuspendLayout();
            // ifS2008_Panel3
            this.ifS2008_Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ifS2008_Panel3.Name = "ifS2008_Panel3";
            this.ifS2008_Panel3.Size = new System.Drawing.Size(800, 32);
            // btn_ListBK
            this.btn_ListBK.Location = new System.Drawing.Point(4, 4);
            this.btn_ListBK.Name = "btn_ListBK";
            this.btn_ListBK.Size = new System.Drawing.Size(160, 24);
            this.btn_ListBK.Text = "Danh sách bảng kê";
            // btn_TTTU
            this.btn_TTTU.Location = new System.Drawing.Point(168, 4);
            this.btn_TTTU.Name = "btn_TTTU";
            this.btn_TTTU.Size = new System.Drawing.Size(160, 24);
            this.btn_TTTU.Text = "Lập bảng kê mới";
            // rdBangkecu
            this.rdBangkecu.Checked = true;
            this.rdBangkecu.Location = new System.Drawing.Point(340, 6);
            this.rdBangkecu.Name = "rdBangkecu";
            this.rdBangkecu.Size = new System.Drawing.Size(100, 20);
            this.rdBangkecu.Text = "Bảng kê cũ";
            this.rdBangkecu.Visible = false;
            // rdBangkeMoi
            this.rdBangkeMoi.Location = new System.Drawing.Point(450, 6);
            this.rdBangkeMoi.Name = "rdBangkeMoi";
            this.rdBangkeMoi.Size = new System.Drawing.Size(100, 20);
            this.rdBangkeMoi.Text = "Bảng kê mới";
            this.rdBangkeMoi.Visible = false;
            // ifS2008_TabControl1
            this.ifS2008_TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ifS2008_TabControl1.Name = "ifS2008_TabControl1";
            // tabPage0
            this.tabPage0.Name = "tabPage0";
            this.tabPage0.Text = "Danh sách bảng kê";
            // tabPage1
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Điều kiện lọc";
            // tabPage2
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Chứng từ";
            // tabPage3
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Số dư tạm ứng";
            // lblSLGOC_title0
            this.lblSLGOC_title0.AutoSize = true;
            this.lblSLGOC_title0.Location = new System.Drawing.Point(8, 8);
            this.lblSLGOC_title0.Name = "lblSLGOC_title0";
            this.lblSLGOC_title0.Text = "DANH SÁCH BẢNG KÊ THANH TOÁN TẠM ỨNG";
            // ifS2008_Panel4
            this.ifS2008_Panel4.Location = new System.Drawing.Point(8, 30);
            this.ifS2008_Panel4.Name = "ifS2008_Panel4";
            this.ifS2008_Panel4.Size = new System.Drawing.Size(770, 30);
            // rd_List_SLGOC
            this.rd_List_SLGOC.Checked = true;
            this.rd_List_SLGOC.Location = new System.Drawing.Point(5, 5);
            this.rd_List_SLGOC.Name = "rd_List_SLGOC";
            this.rd_List_SLGOC.Size = new System.Drawing.Size(120, 20);
            this.rd_List_SLGOC.Text = "Số liệu gốc";
            // rd_List_SODU
            this.rd_List_SODU.Location = new System.Drawing.Point(130, 5);
            this.rd_List_SODU.Name = "rd_List_SODU";
            this.rd_List_SODU.Size = new System.Drawing.Size(120, 20);
            this.rd_List_SODU.Text = "Số dư đầu kỳ";
            // ifS2008_ButtonText3
            this.ifS2008_ButtonText3.Location = new System.Drawing.Point(260, 3);
            this.ifS2008_ButtonText3.Name = "ifS2008_ButtonText3";
            this.ifS2008_ButtonText3.Size = new System.Drawing.Size(75, 24);
            this.ifS2008_ButtonText3.Text = "Lọc";
            // dgrSoBangKe
            this.dgrSoBangKe.Location = new System.Drawing.Point(8, 66);
            this.dgrSoBangKe.Name = "dgrSoBangKe";
            this.dgrSoBangKe.Size = new System.Drawing.Size(770, 360);
            // btnUpdate
            this.btnUpdate.Location = new System.Drawing.Point(8, 436);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 26);
            this.btnUpdate.Text = "Cập nhật";
            // btnUpdateNull
            this.btnUpdateNull.Location = new System.Drawing.Point(112, 436);
            this.btnUpdateNull.Name = "btnUpdateNull";
            this.btnUpdateNull.Size = new System.Drawing.Size(100, 26);
            this.btnUpdateNull.Text = "Xóa bảng kê";
            // ifS2008_Button5
            this.ifS2008_Button5.Location = new System.Drawing.Point(216, 436);
            this.ifS2008_Button5.Name = "ifS2008_Button5";
            this.ifS2008_Button5.Size = new System.Drawing.Size(120, 26);
            this.ifS2008_Button5.Text = "Xem số liệu gốc";
            // ifS2008_Button1
            this.ifS2008_Button1.Location = new System.Drawing.Point(678, 436);
            this.ifS2008_Button1.Name = "ifS2008_Button1";
            this.ifS2008_Button1.Size = new System.Drawing.Size(100, 26);
            this.ifS2008_Button1.Text = "Thoát";
            // ifS2008_GroupBox2
            this.ifS2008_GroupBox2.Location = new System.Drawing.Point(8, 4);
            this.ifS2008_GroupBox2.Name = "ifS2008_GroupBox2";
            this.ifS2008_GroupBox2.Size = new System.Drawing.Size(770, 46);
            this.ifS2008_GroupBox2.Text = "Nguồn số liệu";
            // rd_SLGOC
            this.rd_SLGOC.Checked = true;
            this.rd_SLGOC.Location = new System.Drawing.Point(10, 18);
            this.rd_SLGOC.Name = "rd_SLGOC";
            this.rd_SLGOC.Size = new System.Drawing.Size(130, 20);
            this.rd_SLGOC.Text = "Số liệu gốc";
            // rd_SODU_DKY
            this.rd_SODU_DKY.Location = new System.Drawing.Point(150, 18);
            this.rd_SODU_DKY.Name = "rd_SODU_DKY";
            this.rd_SODU_DKY.Size = new System.Drawing.Size(130, 20);
            this.rd_SODU_DKY.Text = "Số dư đầu kỳ";
            // ifS2008_GroupBox4
            this.ifS2008_GroupBox4.Location = new System.Drawing.Point(8, 54);
            this.ifS2008_GroupBox4.Name = "ifS2008_GroupBox4";
            this.ifS2008_GroupBox4.Size = new System.Drawing.Size(770, 374);
            this.ifS2008_GroupBox4.Text = "Điều kiện lọc";
            // ifS2008_Label4
            this.ifS2008_Label4.AutoSize = true;
            this.ifS2008_Label4.Location = new System.Drawing.Point(5, 23);
            this.ifS2008_Label4.Name = "ifS2008_Label4";
            this.ifS2008_Label4.Text = "Ngày bảng kê";
            // dtSLGOC__NGAY_BKKB
            this.dtSLGOC__NGAY_BKKB.Location = new System.Drawing.Point(160, 20);
            this.dtSLGOC__NGAY_BKKB.Name = "dtSLGOC__NGAY_BKKB";
            this.dtSLGOC__NGAY_BKKB.Size = new System.Drawing.Size(100, 20);
            // ifS2008_Label5
            this.ifS2008_Label5.AutoSize = true;
            this.ifS2008_Label5.Location = new System.Drawing.Point(5, 51);
            this.ifS2008_Label5.Name = "ifS2008_Label5";
            this.ifS2008_Label5.Text = "Từ ngày";
            // dtTungay
            this.dtTungay.Location = new System.Drawing.Point(160, 48);
            this.dtTungay.Name = "dtTungay";
            this.dtTungay.Size = new System.Drawing.Size(100, 20);
            // ifS2008_Label6
            this.ifS2008_Label6.AutoSize = true;
            this.ifS2008_Label6.Location = new System.Drawing.Point(280, 51);
            this.ifS2008_Label6.Name = "ifS2008_Label6";
            this.ifS2008_Label6.Text = "Đến ngày";
            // dtDenngay
            this.dtDenngay.Location = new System.Drawing.Point(360, 48);
            this.dtDenngay.Name = "dtDenngay";
            this.dtDenngay.Size = new System.Drawing.Size(100, 20);
            // ifS2008_Label8
            this.ifS2008_Label8.AutoSize = true;
            this.ifS2008_Label8.Location = new System.Drawing.Point(5, 79);
            this.ifS2008_Label8.Name = "ifS2008_Label8";
            this.ifS2008_Label8.Text = "Nghiệp vụ tạm ứng";
            // txtNVU__TEN_NVU
            this.txtNVU__TEN_NVU.Location = new System.Drawing.Point(160, 76);
            this.txtNVU__TEN_NVU.Name = "txtNVU__TEN_NVU";
            this.txtNVU__TEN_NVU.Size = new System.Drawing.Size(300, 20);
            // btnSearch_DM_NVU
            this.btnSearch_DM_NVU.Location = new System.Drawing.Point(465, 75);
            this.btnSearch_DM_NVU.Name = "btnSearch_DM_NVU";
            this.btnSearch_DM_NVU.Size = new System.Drawing.Size(26, 22);
            this.btnSearch_DM_NVU.Text = "...";
            // ifS2008_Label24
            this.ifS2008_Label24.AutoSize = true;
            this.ifS2008_Label24.Location = new System.Drawing.Point(5, 107);
            this.ifS2008_Label24.Name = "ifS2008_Label24";
            this.ifS2008_Label24.Text = "Nghiệp vụ nộp trả";
            // txtMA_NVU_NOPTRA
            this.txtMA_NVU_NOPTRA.Location = new System.Drawing.Point(160, 104);
            this.txtMA_NVU_NOPTRA.Name = "txtMA_NVU_NOPTRA";
            this.txtMA_NVU_NOPTRA.Size = new System.Drawing.Size(300, 20);
            // btnSearch_DM_NVU_KB4
            this.btnSearch_DM_NVU_KB4.Location = new System.Drawing.Point(465, 103);
            this.btnSearch_DM_NVU_KB4.Name = "btnSearch_DM_NVU_KB4";
            this.btnSearch_DM_NVU_KB4.Size = new System.Drawing.Size(26, 22);
            this.btnSearch_DM_NVU_KB4.Text = "...";
            // pn_TK_TU
            this.pn_TK_TU.Location = new System.Drawing.Point(5, 128);
            this.pn_TK_TU.Name = "pn_TK_TU";
            this.pn_TK_TU.Size = new System.Drawing.Size(720, 28);
            // ifS2008_Label15
            this.ifS2008_Label15.AutoSize = true;
            this.ifS2008_Label15.Location = new System.Drawing.Point(0, 6);
            this.ifS2008_Label15.Name = "ifS2008_Label15";
            this.ifS2008_Label15.Text = "Tài khoản tạm ứng";
            // txtDM_TK__MA_TK
            this.txtDM_TK__MA_TK.Location = new System.Drawing.Point(155, 3);
            this.txtDM_TK__MA_TK.Name = "txtDM_TK__MA_TK";
            this.txtDM_TK__MA_TK.Size = new System.Drawing.Size(300, 20);
            // btnSearch_DM_TK
            this.btnSearch_DM_TK.Location = new System.Drawing.Point(460, 2);
            this.btnSearch_DM_TK.Name = "btnSearch_DM_TK";
            this.btnSearch_DM_TK.Size = new System.Drawing.Size(26, 22);
            this.btnSearch_DM_TK.Text = "...";
            // ifS2008_Label22
            this.ifS2008_Label22.AutoSize = true;
            this.ifS2008_Label22.Location = new System.Drawing.Point(495, 6);
            this.ifS2008_Label22.Name = "ifS2008_Label22";
            this.ifS2008_Label22.Text = "(vd : 461,3361)";
            // pn_TK_CHI_TU
            this.pn_TK_CHI_TU.Location = new System.Drawing.Point(5, 156);
            this.pn_TK_CHI_TU.Name = "pn_TK_CHI_TU";
            this.pn_TK_CHI_TU.Size = new System.Drawing.Size(720, 28);
            // ifS2008_Label16
            this.ifS2008_Label16.AutoSize = true;
            this.ifS2008_Label16.Location = new System.Drawing.Point(0, 6);
            this.ifS2008_Label16.Name = "ifS2008_Label16";
            this.ifS2008_Label16.Text = "Tài khoản chi tạm ứng";
            // txtSLGOC__TK_NO
            this.txtSLGOC__TK_NO.Location = new System.Drawing.Point(155, 3);
            this.txtSLGOC__TK_NO.Name = "txtSLGOC__TK_NO";
            this.txtSLGOC__TK_NO.Size = new System.Drawing.Size(300, 20);
            // btnSearch1_DM_TK
            this.btnSearch1_DM_TK.Location = new System.Drawing.Point(460, 2);
            this.btnSearch1_DM_TK.Name = "btnSearch1_DM_TK";
            this.btnSearch1_DM_TK.Size = new System.Drawing.Size(26, 22);
            this.btnSearch1_DM_TK.Text = "...";
            // ifS2008_Label23
            this.ifS2008_Label23.AutoSize = true;
            this.ifS2008_Label23.Location = new System.Drawing.Point(495, 6);
            this.ifS2008_Label23.Name = "ifS2008_Label23";
            this.ifS2008_Label23.Text = "(vd : 661,241)";
            // ifS2008_Label10
            this.ifS2008_Label10.AutoSize = true;
            this.ifS2008_Label10.Location = new System.Drawing.Point(5, 193);
            this.ifS2008_Label10.Name = "ifS2008_Label10";
            this.ifS2008_Label10.Text = "Nguồn vốn";
            // txtDM_NVON__MA_NVON
            this.txtDM_NVON__MA_NVON.Location = new System.Drawing.Point(160, 190);
            this.txtDM_NVON__MA_NVON.Name = "txtDM_NVON__MA_NVON";
            this.txtDM_NVON__MA_NVON.Size = new System.Drawing.Size(300, 20);
            // btnSearch_DM_NVON
            this.btnSearch_DM_NVON.Location = new System.Drawing.Point(465, 189);
            this.btnSearch_DM_NVON.Name = "btnSearch_DM_NVON";
            this.btnSearch_DM_NVON.Size = new System.Drawing.Size(26, 22);
            this.btnSearch_DM_NVON.Text = "...";
            // ifS2008_Label17
            this.ifS2008_Label17.AutoSize = true;
            this.ifS2008_Label17.Location = new System.Drawing.Point(500, 193);
            this.ifS2008_Label17.Name = "ifS2008_Label17";
            this.ifS2008_Label17.Text = "(vd : 111,222,333)";
            // ifS2008_Label11
            this.ifS2008_Label11.AutoSize = true;
            this.ifS2008_Label11.Location = new System.Drawing.Point(5, 221);
            this.ifS2008_Label11.Name = "ifS2008_Label11";
            this.ifS2008_Label11.Text = "Chương";
            // txtDM_CHUONG__MA_CHUONG
            this.txtDM_CHUONG__MA_CHUONG.Location = new System.Drawing.Point(160, 218);
            this.txtDM_CHUONG__MA_CHUONG.Name = "txtDM_CHUONG__MA_CHUONG";
            this.txtDM_CHUONG__MA_CHUONG.Size = new System.Drawing.Size(300, 20);
            // btnSearch_DM_CHUONG
            this.btnSearch_DM_CHUONG.Location = new System.Drawing.Point(465, 217);
            this.btnSearch_DM_CHUONG.Name = "btnSearch_DM_CHUONG";
            this.btnSearch_DM_CHUONG.Size = new System.Drawing.Size(26, 22);
            this.btnSearch_DM_CHUONG.Text = "...";
            // ifS2008_Label18
            this.ifS2008_Label18.AutoSize = true;
            this.ifS2008_Label18.Location = new System.Drawing.Point(500, 221);
            this.ifS2008_Label18.Name = "ifS2008_Label18";
            this.ifS2008_Label18.Text = "(vd : 111,222,333)";
            // ifS2008_Label12
            this.ifS2008_Label12.AutoSize = true;
            this.ifS2008_Label12.Location = new System.Drawing.Point(5, 249);
            this.ifS2008_Label12.Name = "ifS2008_Label12";
            this.ifS2008_Label12.Text = "Loại khoản";
            // txtDM_LOAIKHOAN__MA_LOAIKHOAN
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.Location = new System.Drawing.Point(160, 246);
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.Name = "txtDM_LOAIKHOAN__MA_LOAIKHOAN";
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.Size = new System.Drawing.Size(300, 20);
            // btnSearch_DM_LOAIKHOAN
            this.btnSearch_DM_LOAIKHOAN.Location = new System.Drawing.Point(465, 245);
            this.btnSearch_DM_LOAIKHOAN.Name = "btnSearch_DM_LOAIKHOAN";
            this.btnSearch_DM_LOAIKHOAN.Size = new System.Drawing.Size(26, 22);
            this.btnSearch_DM_LOAIKHOAN.Text = "...";
            // ifS2008_Label19
            this.ifS2008_Label19.AutoSize = true;
            this.ifS2008_Label19.Location = new System.Drawing.Point(500, 249);
            this.ifS2008_Label19.Name = "ifS2008_Label19";
            this.ifS2008_Label19.Text = "(vd : 11.12,22.2,3.33)";
            // ifS2008_Label13
            this.ifS2008_Label13.AutoSize = true;
            this.ifS2008_Label13.Location = new System.Drawing.Point(5, 277);
            this.ifS2008_Label13.Name = "ifS2008_Label13";
            this.ifS2008_Label13.Text = "Dự án";
            // txtDM_DUAN__MA_DUAN
            this.txtDM_DUAN__MA_DUAN.Location = new System.Drawing.Point(160, 274);
            this.txtDM_DUAN__MA_DUAN.Name = "txtDM_DUAN__MA_DUAN";
            this.txtDM_DUAN__MA_DUAN.Size = new System.Drawing.Size(300, 20);
            // btnSearch_DM_DUAN
            this.btnSearch_DM_DUAN.Location = new System.Drawing.Point(465, 273);
            this.btnSearch_DM_DUAN.Name = "btnSearch_DM_DUAN";
            this.btnSearch_DM_DUAN.Size = new System.Drawing.Size(26, 22);
            this.btnSearch_DM_DUAN.Text = "...";
            // ifS2008_Label20
            this.ifS2008_Label20.AutoSize = true;
            this.ifS2008_Label20.Location = new System.Drawing.Point(500, 277);
            this.ifS2008_Label20.Name = "ifS2008_Label20";
            this.ifS2008_Label20.Text = "(vd : 111,222,333)";
            // ifS2008_Label14
            this.ifS2008_Label14.AutoSize = true;
            this.ifS2008_Label14.Location = new System.Drawing.Point(5, 305);
            this.ifS2008_Label14.Name = "ifS2008_Label14";
            this.ifS2008_Label14.Text = "Mục chi";
            // txtDM_KMCP__MA_KMCP
            this.txtDM_KMCP__MA_KMCP.Location = new System.Drawing.Point(160, 302);
            this.txtDM_KMCP__MA_KMCP.Name = "txtDM_KMCP__MA_KMCP";
            this.txtDM_KMCP__MA_KMCP.Size = new System.Drawing.Size(300, 20);
            // btnSearch_DM_KMCP
            this.btnSearch_DM_KMCP.Location = new System.Drawing.Point(465, 301);
            this.btnSearch_DM_KMCP.Name = "btnSearch_DM_KMCP";
            this.btnSearch_DM_KMCP.Size = new System.Drawing.Size(26, 22);
            this.btnSearch_DM_KMCP.Text = "...";
            // ifS2008_Label21
            this.ifS2008_Label21.AutoSize = true;
            this.ifS2008_Label21.Location = new System.Drawing.Point(500, 305);
            this.ifS2008_Label21.Name = "ifS2008_Label21";
            this.ifS2008_Label21.Text = "(vd : 111,222,333)";
            // ckTTCHUA_DUYET
            this.ckTTCHUA_DUYET.Location = new System.Drawing.Point(160, 334);
            this.ckTTCHUA_DUYET.Name = "ckTTCHUA_DUYET";
            this.ckTTCHUA_DUYET.Size = new System.Drawing.Size(450, 20);
            // btnContinue
            this.btnContinue.Location = new System.Drawing.Point(574, 436);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(100, 26);
            this.btnContinue.Text = "Tiếp tục";
            // ifS2008_Button2
            this.ifS2008_Button2.Location = new System.Drawing.Point(678, 436);
            this.ifS2008_Button2.Name = "ifS2008_Button2";
            this.ifS2008_Button2.Size = new System.Drawing.Size(100, 26);
            this.ifS2008_Button2.Text = "Thoát";
            // dgr
            this.dgr.AllowUserToAddRows = false;
            this.dgr.Location = new System.Drawing.Point(8, 8);
            this.dgr.Name = "dgr";
            this.dgr.Size = new System.Drawing.Size(770, 300);
            // ifS2008_Panel1
            this.ifS2008_Panel1.Location = new System.Drawing.Point(8, 312);
            this.ifS2008_Panel1.Name = "ifS2008_Panel1";
            this.ifS2008_Panel1.Size = new System.Drawing.Size(770, 90);
            // ifS2008_Label2
            this.ifS2008_Label2.AutoSize = true;
            this.ifS2008_Label2.Location = new System.Drawing.Point(5, 8);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.Text = "Số đề nghị thanh toán";
            // txtDeNghiTT
            this.txtDeNghiTT.Location = new System.Drawing.Point(160, 5);
            this.txtDeNghiTT.Name = "txtDeNghiTT";
            this.txtDeNghiTT.Size = new System.Drawing.Size(150, 20);
            // ifS2008_Label3
            this.ifS2008_Label3.AutoSize = true;
            this.ifS2008_Label3.Location = new System.Drawing.Point(330, 8);
            this.ifS2008_Label3.Name = "ifS2008_Label3";
            this.ifS2008_Label3.Text = "Số đã duyệt";
            // txtSoDaDuyet
            this.txtSoDaDuyet.Location = new System.Drawing.Point(440, 5);
            this.txtSoDaDuyet.Name = "txtSoDaDuyet";
            this.txtSoDaDuyet.Size = new System.Drawing.Size(150, 20);
            // ifS2008_Label7
            this.ifS2008_Label7.AutoSize = true;
            this.ifS2008_Label7.Location = new System.Drawing.Point(330, 33);
            this.ifS2008_Label7.Name = "ifS2008_Label7";
            this.ifS2008_Label7.Text = "Số chưa duyệt";
            // txtSOChuaDuyet
            this.txtSOChuaDuyet.Location = new System.Drawing.Point(440, 30);
            this.txtSOChuaDuyet.Name = "txtSOChuaDuyet";
            this.txtSOChuaDuyet.Size = new System.Drawing.Size(150, 20);
            // pn_DIENGIAI
            this.pn_DIENGIAI.Location = new System.Drawing.Point(0, 58);
            this.pn_DIENGIAI.Name = "pn_DIENGIAI";
            this.pn_DIENGIAI.Size = new System.Drawing.Size(380, 28);
            // ifS2008_Label1
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.Location = new System.Drawing.Point(5, 6);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.Text = "Diễn giải";
            // txtDiengiai
            this.txtDiengiai.Location = new System.Drawing.Point(160, 3);
            this.txtDiengiai.Name = "txtDiengiai";
            this.txtDiengiai.Size = new System.Drawing.Size(210, 20);
            // Pn_NGAY_TTKB
            this.Pn_NGAY_TTKB.Location = new System.Drawing.Point(385, 58);
            this.Pn_NGAY_TTKB.Name = "Pn_NGAY_TTKB";
            this.Pn_NGAY_TTKB.Size = new System.Drawing.Size(380, 28);
            // lblSLGOC__NGAY_TTKB
            this.lblSLGOC__NGAY_TTKB.AutoSize = true;
            this.lblSLGOC__NGAY_TTKB.Location = new System.Drawing.Point(5, 6);
            this.lblSLGOC__NGAY_TTKB.Name = "lblSLGOC__NGAY_TTKB";
            this.lblSLGOC__NGAY_TTKB.Text = "Ngày thanh toán KB";
            // dtSLGOC_NGAY_TTKB
            this.dtSLGOC_NGAY_TTKB.Location = new System.Drawing.Point(160, 3);
            this.dtSLGOC_NGAY_TTKB.Name = "dtSLGOC_NGAY_TTKB";
            this.dtSLGOC_NGAY_TTKB.Size = new System.Drawing.Size(100, 20);
            // ifS2008_Panel2
            this.ifS2008_Panel2.Location = new System.Drawing.Point(8, 406);
            this.ifS2008_Panel2.Name = "ifS2008_Panel2";
            this.ifS2008_Panel2.Size = new System.Drawing.Size(770, 56);
            // btnCheckAll
            this.btnCheckAll.Location = new System.Drawing.Point(0, 26);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(100, 26);
            this.btnCheckAll.Text = "Chọn tất cả";
            // btnUnCheckAll
            this.btnUnCheckAll.Location = new System.Drawing.Point(104, 26);
            this.btnUnCheckAll.Name = "btnUnCheckAll";
            this.btnUnCheckAll.Size = new System.Drawing.Size(100, 26);
            this.btnUnCheckAll.Text = "Bỏ chọn tất cả";
            // btnPrevious
            this.btnPrevious.Location = new System.Drawing.Point(258, 26);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(100, 26);
            this.btnPrevious.Text = "Quay lại";
            // btnGhilai
            this.btnGhilai.Location = new System.Drawing.Point(362, 26);
            this.btnGhilai.Name = "btnGhilai";
            this.btnGhilai.Size = new System.Drawing.Size(100, 26);
            this.btnGhilai.Text = "Ghi lại";
            // btnContinue_to_tab3
            this.btnContinue_to_tab3.Location = new System.Drawing.Point(466, 26);
            this.btnContinue_to_tab3.Name = "btnContinue_to_tab3";
            this.btnContinue_to_tab3.Size = new System.Drawing.Size(100, 26);
            this.btnContinue_to_tab3.Text = "Tiếp tục";
            // ifS2008_Button3
            this.ifS2008_Button3.Location = new System.Drawing.Point(670, 26);
            this.ifS2008_Button3.Name = "ifS2008_Button3";
            this.ifS2008_Button3.Size = new System.Drawing.Size(100, 26);
            this.ifS2008_Button3.Text = "Thoát";
            // ifS2008_Label9
            this.ifS2008_Label9.AutoSize = true;
            this.ifS2008_Label9.Location = new System.Drawing.Point(8, 8);
            this.ifS2008_Label9.Name = "ifS2008_Label9";
            this.ifS2008_Label9.Text = "SỐ DƯ TẠM ỨNG CÒN LẠI";
            // dgr_Rut
            this.dgr_Rut.AllowUserToAddRows = false;
            this.dgr_Rut.Location = new System.Drawing.Point(8, 30);
            this.dgr_Rut.Name = "dgr_Rut";
            this.dgr_Rut.Size = new System.Drawing.Size(770, 256);
            // btnCheckAll_dgrRut
            this.btnCheckAll_dgrRut.Location = new System.Drawing.Point(8, 292);
            this.btnCheckAll_dgrRut.Name = "btnCheckAll_dgrRut";
            this.btnCheckAll_dgrRut.Size = new System.Drawing.Size(100, 26);
            this.btnCheckAll_dgrRut.Text = "Chọn tất cả";
            // btnUnCheckAll_dgrRut
            this.btnUnCheckAll_dgrRut.Location = new System.Drawing.Point(112, 292);
            this.btnUnCheckAll_dgrRut.Name = "btnUnCheckAll_dgrRut";
            this.btnUnCheckAll_dgrRut.Size = new System.Drawing.Size(100, 26);
            this.btnUnCheckAll_dgrRut.Text = "Bỏ chọn tất cả";
            // GroupBoxPrint
            this.GroupBoxPrint.Location = new System.Drawing.Point(8, 324);
            this.GroupBoxPrint.Name = "GroupBoxPrint";
            this.GroupBoxPrint.Size = new System.Drawing.Size(770, 80);
            this.GroupBoxPrint.Text = "Mẫu in";
            // rd_Giay_DNTTTU_C203
            this.rd_Giay_DNTTTU_C203.Location = new System.Drawing.Point(10, 20);
            this.rd_Giay_DNTTTU_C203.Name = "rd_Giay_DNTTTU_C203";
            this.rd_Giay_DNTTTU_C203.Size = new System.Drawing.Size(240, 24);
            this.rd_Giay_DNTTTU_C203.Text = "Giấy đề nghị TTTU (C2-03)";
            // rd_Giay_DNTTTU_C302
            this.rd_Giay_DNTTTU_C302.Location = new System.Drawing.Point(260, 20);
            this.rd_Giay_DNTTTU_C302.Name = "rd_Giay_DNTTTU_C302";
            this.rd_Giay_DNTTTU_C302.Size = new System.Drawing.Size(240, 24);
            this.rd_Giay_DNTTTU_C302.Text = "Giấy đề nghị TTTU (C3-02)";
            // rd_Giay_DNTTTU
            this.rd_Giay_DNTTTU.Checked = true;
            this.rd_Giay_DNTTTU.Location = new System.Drawing.Point(10, 48);
            this.rd_Giay_DNTTTU.Name = "rd_Giay_DNTTTU";
            this.rd_Giay_DNTTTU.Size = new System.Drawing.Size(240, 24);
            this.rd_Giay_DNTTTU.Text = "Giấy đề nghị thanh toán tạm ứng";
            // rd_BKCTTTTU
            this.rd_BKCTTTTU.Location = new System.Drawing.Point(260, 48);
            this.rd_BKCTTTTU.Name = "rd_BKCTTTTU";
            this.rd_BKCTTTTU.Size = new System.Drawing.Size(240, 24);
            this.rd_BKCTTTTU.Text = "Bảng kê chứng từ thanh toán";
            // rd_GIAY_DNTTTUVDT
            this.rd_GIAY_DNTTTUVDT.Location = new System.Drawing.Point(510, 48);
            this.rd_GIAY_DNTTTUVDT.Name = "rd_GIAY_DNTTTUVDT";
            this.rd_GIAY_DNTTTUVDT.Size = new System.Drawing.Size(170, 24);
            this.rd_GIAY_DNTTTUVDT.Text = "Giấy ĐN TTTU vốn đầu tư";
            // tbnXem
            this.tbnXem.Location = new System.Drawing.Point(685, 46);
            this.tbnXem.Name = "tbnXem";
            this.tbnXem.Size = new System.Drawing.Size(75, 26);
            this.tbnXem.Text = "In";
            // ifS2008_Button6
            this.ifS2008_Button6.Location = new System.Drawing.Point(574, 436);
            this.ifS2008_Button6.Name = "ifS2008_Button6";
            this.ifS2008_Button6.Size = new System.Drawing.Size(100, 26);
            this.ifS2008_Button6.Text = "Quay lại";
            // ifS2008_Button4
            this.ifS2008_Button4.Location = new System.Drawing.Point(678, 436);
            this.ifS2008_Button4.Name = "ifS2008_Button4";
            this.ifS2008_Button4.Size = new System.Drawing.Size(100, 26);
            this.ifS2008_Button4.Text = "Thoát";
            // ifS2008_Panel3's controls
            this.ifS2008_Panel3.Controls.Add(this.btn_ListBK);
            this.ifS2008_Panel3.Controls.Add(this.btn_TTTU);
            this.ifS2008_Panel3.Controls.Add(this.rdBangkecu);
            this.ifS2008_Panel3.Controls.Add(this.rdBangkeMoi);
            // ifS2008_TabControl1's controls
            this.ifS2008_TabControl1.Controls.Add(this.tabPage0);
            this.ifS2008_TabControl1.Controls.Add(this.tabPage1);
            this.ifS2008_TabControl1.Controls.Add(this.tabPage2);
            this.ifS2008_TabControl1.Controls.Add(this.tabPage3);
            // tabPage0's controls
            this.tabPage0.Controls.Add(this.lblSLGOC_title0);
            this.tabPage0.Controls.Add(this.ifS2008_Panel4);
            this.tabPage0.Controls.Add(this.dgrSoBangKe);
            this.tabPage0.Controls.Add(this.btnUpdate);
            this.tabPage0.Controls.Add(this.btnUpdateNull);
            this.tabPage0.Controls.Add(this.ifS2008_Button5);
            this.tabPage0.Controls.Add(this.ifS2008_Button1);
            // ifS2008_Panel4's controls
            this.ifS2008_Panel4.Controls.Add(this.rd_List_SLGOC);
            this.ifS2008_Panel4.Controls.Add(this.rd_List_SODU);
            this.ifS2008_Panel4.Controls.Add(this.ifS2008_ButtonText3);
            // tabPage1's controls
            this.tabPage1.Controls.Add(this.ifS2008_GroupBox2);
            this.tabPage1.Controls.Add(this.ifS2008_GroupBox4);
            this.tabPage1.Controls.Add(this.btnContinue);
            this.tabPage1.Controls.Add(this.ifS2008_Button2);
            // ifS2008_GroupBox2's controls
            this.ifS2008_GroupBox2.Controls.Add(this.rd_SLGOC);
            this.ifS2008_GroupBox2.Controls.Add(this.rd_SODU_DKY);
            // ifS2008_GroupBox4's controls
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label4);
            this.ifS2008_GroupBox4.Controls.Add(this.dtSLGOC__NGAY_BKKB);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label5);
            this.ifS2008_GroupBox4.Controls.Add(this.dtTungay);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label6);
            this.ifS2008_GroupBox4.Controls.Add(this.dtDenngay);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label8);
            this.ifS2008_GroupBox4.Controls.Add(this.txtNVU__TEN_NVU);
            this.ifS2008_GroupBox4.Controls.Add(this.btnSearch_DM_NVU);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label24);
            this.ifS2008_GroupBox4.Controls.Add(this.txtMA_NVU_NOPTRA);
            this.ifS2008_GroupBox4.Controls.Add(this.btnSearch_DM_NVU_KB4);
            this.ifS2008_GroupBox4.Controls.Add(this.pn_TK_TU);
            this.ifS2008_GroupBox4.Controls.Add(this.pn_TK_CHI_TU);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label10);
            this.ifS2008_GroupBox4.Controls.Add(this.txtDM_NVON__MA_NVON);
            this.ifS2008_GroupBox4.Controls.Add(this.btnSearch_DM_NVON);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label17);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label11);
            this.ifS2008_GroupBox4.Controls.Add(this.txtDM_CHUONG__MA_CHUONG);
            this.ifS2008_GroupBox4.Controls.Add(this.btnSearch_DM_CHUONG);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label18);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label12);
            this.ifS2008_GroupBox4.Controls.Add(this.txtDM_LOAIKHOAN__MA_LOAIKHOAN);
            this.ifS2008_GroupBox4.Controls.Add(this.btnSearch_DM_LOAIKHOAN);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label19);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label13);
            this.ifS2008_GroupBox4.Controls.Add(this.txtDM_DUAN__MA_DUAN);
            this.ifS2008_GroupBox4.Controls.Add(this.btnSearch_DM_DUAN);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label20);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label14);
            this.ifS2008_GroupBox4.Controls.Add(this.txtDM_KMCP__MA_KMCP);
            this.ifS2008_GroupBox4.Controls.Add(this.btnSearch_DM_KMCP);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label21);
            this.ifS2008_GroupBox4.Controls.Add(this.ckTTCHUA_DUYET);
            // pn_TK_TU's controls
            this.pn_TK_TU.Controls.Add(this.ifS2008_Label15);
            this.pn_TK_TU.Controls.Add(this.txtDM_TK__MA_TK);
            this.pn_TK_TU.Controls.Add(this.btnSearch_DM_TK);
            this.pn_TK_TU.Controls.Add(this.ifS2008_Label22);
            // pn_TK_CHI_TU's controls
            this.pn_TK_CHI_TU.Controls.Add(this.ifS2008_Label16);
            this.pn_TK_CHI_TU.Controls.Add(this.txtSLGOC__TK_NO);
            this.pn_TK_CHI_TU.Controls.Add(this.btnSearch1_DM_TK);
            this.pn_TK_CHI_TU.Controls.Add(this.ifS2008_Label23);
            // tabPage2's controls
            this.tabPage2.Controls.Add(this.dgr);
            this.tabPage2.Controls.Add(this.ifS2008_Panel1);
            this.tabPage2.Controls.Add(this.ifS2008_Panel2);
            // ifS2008_Panel1's controls
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Label2);
            this.ifS2008_Panel1.Controls.Add(this.txtDeNghiTT);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Label3);
            this.ifS2008_Panel1.Controls.Add(this.txtSoDaDuyet);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Label7);
            this.ifS2008_Panel1.Controls.Add(this.txtSOChuaDuyet);
            this.ifS2008_Panel1.Controls.Add(this.pn_DIENGIAI);
            this.ifS2008_Panel1.Controls.Add(this.Pn_NGAY_TTKB);
            // pn_DIENGIAI's controls
            this.pn_DIENGIAI.Controls.Add(this.ifS2008_Label1);
            this.pn_DIENGIAI.Controls.Add(this.txtDiengiai);
            // Pn_NGAY_TTKB's controls
            this.Pn_NGAY_TTKB.Controls.Add(this.lblSLGOC__NGAY_TTKB);
            this.Pn_NGAY_TTKB.Controls.Add(this.dtSLGOC_NGAY_TTKB);
            // ifS2008_Panel2's controls
            this.ifS2008_Panel2.Controls.Add(this.btnCheckAll);
            this.ifS2008_Panel2.Controls.Add(this.btnUnCheckAll);
            this.ifS2008_Panel2.Controls.Add(this.btnPrevious);
            this.ifS2008_Panel2.Controls.Add(this.btnGhilai);
            this.ifS2008_Panel2.Controls.Add(this.btnContinue_to_tab3);
            this.ifS2008_Panel2.Controls.Add(this.ifS2008_Button3);
            // tabPage3's controls
            this.tabPage3.Controls.Add(this.ifS2008_Label9);
            this.tabPage3.Controls.Add(this.dgr_Rut);
            this.tabPage3.Controls.Add(this.btnCheckAll_dgrRut);
            this.tabPage3.Controls.Add(this.btnUnCheckAll_dgrRut);
            this.tabPage3.Controls.Add(this.GroupBoxPrint);
            this.tabPage3.Controls.Add(this.ifS2008_Button6);
            this.tabPage3.Controls.Add(this.ifS2008_Button4);
            // GroupBoxPrint's controls
            this.GroupBoxPrint.Controls.Add(this.rd_Giay_DNTTTU_C203);
            this.GroupBoxPrint.Controls.Add(this.rd_Giay_DNTTTU_C302);
            this.GroupBoxPrint.Controls.Add(this.rd_Giay_DNTTTU);
            this.GroupBoxPrint.Controls.Add(this.rd_BKCTTTTU);
            this.GroupBoxPrint.Controls.Add(this.rd_GIAY_DNTTTUVDT);
            this.GroupBoxPrint.Controls.Add(this.tbnXem);
            // frmSLGOC
            this.ClientSize = new System.Drawing.Size(800, 540);
            this.Controls.Add(this.ifS2008_TabControl1);
            this.Controls.Add(this.ifS2008_Panel3);
            this.Name = "frmSLGOC";
            this.Text = "Bảng kê thanh toán tạm ứng";
            // events
            this.Load += new System.EventHandler(this.frmSLGOC_Load);
            this.ifS2008_TabControl1.SelectedIndexChanged += new System.EventHandler(this.ifS2008_TabControl1_SelectedIndexChanged);
            this.btn_ListBK.Click += new System.EventHandler(this.btn_ListBK_Click);
            this.btn_TTTU.Click += new System.EventHandler(this.btn_TTTU_Click);
            this.rdBangkecu.CheckedChanged += new System.EventHandler(this.rdBangkecu_CheckedChanged);
            this.rdBangkeMoi.CheckedChanged += new System.EventHandler(this.rdBangkeMoi_CheckedChanged);
            this.rd_List_SLGOC.CheckedChanged += new System.EventHandler(this.rd_List_SLGOC_CheckedChanged);
            this.ifS2008_ButtonText3.Click += new System.EventHandler(this.ifS2008_ButtonText1_Click);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnUpdateNull.Click += new System.EventHandler(this.btnUpdateNull_Click);
            this.ifS2008_Button5.Click += new System.EventHandler(this.btnXem_Click);
            this.ifS2008_Button1.Click += new System.EventHandler(this.btnExit_Click);
            this.rd_SLGOC.CheckedChanged += new System.EventHandler(this.rd_SLGOC_CheckedChanged);
            this.btnSearch_DM_NVU.Click += new System.EventHandler(this.btnSearch_MA_Click);
            this.btnSearch_DM_NVU_KB4.Click += new System.EventHandler(this.btnSearch_MA_Click);
            this.btnSearch_DM_TK.Click += new System.EventHandler(this.btnSearch_MA_Click);
            this.btnSearch1_DM_TK.Click += new System.EventHandler(this.btnSearch_MA_Click);
            this.btnSearch_DM_NVON.Click += new System.EventHandler(this.btnSearch_MA_Click);
            this.btnSearch_DM_CHUONG.Click += new System.EventHandler(this.btnSearch_MA_Click);
            this.btnSearch_DM_LOAIKHOAN.Click += new System.EventHandler(this.btnSearch_MA_Click);
            this.btnSearch_DM_DUAN.Click += new System.EventHandler(this.btnSearch_MA_Click);
            this.btnSearch_DM_KMCP.Click += new System.EventHandler(this.btnSearch_MA_Click);
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            this.ifS2008_Button2.Click += new System.EventHandler(this.btnThoat_Click);
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            this.btnUnCheckAll.Click += new System.EventHandler(this.btnUnCheckAll_Click);
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnGhilai.Click += new System.EventHandler(this.btnGhilai_Click);
            this.btnContinue_to_tab3.Click += new System.EventHandler(this.btnContinue_to_tab3_Click);
            this.ifS2008_Button3.Click += new System.EventHandler(this.btnExit_Click_1);
            this.dgr_Rut.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgr_Rut_CellClick);
            this.btnCheckAll_dgrRut.Click += new System.EventHandler(this.btnCheckAll_dgrRut_Click);
            this.btnUnCheckAll_dgrRut.Click += new System.EventHandler(this.btnUnCheckAll_dgrRut_Click);
            this.tbnXem.Click += new System.EventHandler(this.tbnXem_Click);
            this.ifS2008_Button6.Click += new System.EventHandler(this.ifS2008_Button6_Click);
            this.ifS2008_Button4.Click += new System.EventHandler(this.btnExit_Click);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
