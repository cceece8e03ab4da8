namespace BRISANEX
{
    partial class UCGiayDeNghiThanhToanTUCTMT
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public IFS2008_Controls.IFS2008_TextBox txtMASO_DV_SDNS;
        public IFS2008_Controls.IFS2008_TextBox txtMA_DIABAN_HC;
        private IFS2008_Controls.IFS2008_Label lblCustomer;
        private IFS2008_Controls.IFS2008_Label lblAddress;
        public IFS2008_Controls.IFS2008_TextBox txtTEN_DONVI;
        public IFS2008_Controls.IFS2008_TextBox txtMA_CTMT;
        private IFS2008_Controls.IFS2008_cbbListview_Label cbbTCNKP;
        public IFS2008_Controls.IFS2008_TextBox txtSO_TAIKHOAN;
        public IFS2008_Controls.IFS2008_DateTextBox dtNGAYKY;
        public IFS2008_Controls.IFS2008_TextBox txtTEN_CTMT;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label10;
        public IFS2008_Controls.IFS2008_TextBox txtTEN_KHOBAC;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label20;
        private IFS2008_Controls.IFS2008_Label lblKemtheo;
        private IFS2008_Controls.IFS2008_DateTextBox dtSoTUKPDTTKH;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label7;
        private IFS2008_Controls.IFS2008_DateTextBox dtCanCuHDKTso;
        private IFS2008_Controls.IFS2008_Label lblChungtugoc;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label13;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label6;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label14;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label5;
        protected internal IFS2008_Controls.IFS2008_RadioButton rdoNGANSACH_QuanHuyen;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label15;
        protected internal IFS2008_Controls.IFS2008_RadioButton rdoNGANSACH_TinhThanhPho;
        private IFS2008_Controls.IFS2008_Button ifS2008_Button1;
        public IFS2008_Controls.IFS2008_TextBox txtCanCuHDKTso;
        protected internal IFS2008_Controls.IFS2008_RadioButton rdoNGANSACH_TrungUong;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label16;
        public IFS2008_Controls.IFS2008_TextBox txtSoTUKPDTTKH;
        private IFS2008_Controls.IFS2008_Button btnok4;
        private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox3;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGiayDeNghiThanhToanTUCTMT));
            this.txtMASO_DV_SDNS = new IFS2008_Controls.IFS2008_TextBox();
            this.txtMA_DIABAN_HC = new IFS2008_Controls.IFS2008_TextBox();
            this.lblCustomer = new IFS2008_Controls.IFS2008_Label();
            this.lblAddress = new IFS2008_Controls.IFS2008_Label();
            this.txtTEN_DONVI = new IFS2008_Controls.IFS2008_TextBox();
            this.txtMA_CTMT = new IFS2008_Controls.IFS2008_TextBox();
            this.cbbTCNKP = new IFS2008_Controls.IFS2008_cbbListview_Label();
            this.txtSO_TAIKHOAN = new IFS2008_Controls.IFS2008_TextBox();
            this.dtNGAYKY = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.txtTEN_CTMT = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label10 = new IFS2008_Controls.IFS2008_Label();
            this.txtTEN_KHOBAC = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label20 = new IFS2008_Controls.IFS2008_Label();
            this.lblKemtheo = new IFS2008_Controls.IFS2008_Label();
            this.dtSoTUKPDTTKH = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.ifS2008_Label7 = new IFS2008_Controls.IFS2008_Label();
            this.dtCanCuHDKTso = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.lblChungtugoc = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label13 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label6 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label14 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label5 = new IFS2008_Controls.IFS2008_Label();
            this.rdoNGANSACH_QuanHuyen = new IFS2008_Controls.IFS2008_RadioButton();
            this.ifS2008_Label15 = new IFS2008_Controls.IFS2008_Label();
            this.rdoNGANSACH_TinhThanhPho = new IFS2008_Controls.IFS2008_RadioButton();
            this.ifS2008_Button1 = new IFS2008_Controls.IFS2008_Button();
            this.txtCanCuHDKTso = new IFS2008_Controls.IFS2008_TextBox();
            this.rdoNGANSACH_TrungUong = new IFS2008_Controls.IFS2008_RadioButton();
            this.ifS2008_Label16 = new IFS2008_Controls.IFS2008_Label();
            this.txtSoTUKPDTTKH = new IFS2008_Controls.IFS2008_TextBox();
            this.btnok4 = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_GroupBox3 = new IFS2008_Controls.IFS2008_GroupBox();
            this.ifS2008_GroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMASO_DV_SDNS
            // 
            this.txtMASO_DV_SDNS.app1 = null;
            this.txtMASO_DV_SDNS.booAlowSendTabByKeyArrow = true;
            this.txtMASO_DV_SDNS.currHeight = 0;
            this.txtMASO_DV_SDNS.currWidth = 0;
            this.txtMASO_DV_SDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMASO_DV_SDNS.FormName = "";
            this.txtMASO_DV_SDNS.isUpper = false;
            this.txtMASO_DV_SDNS.keyName = "F3";
            this.txtMASO_DV_SDNS.keyNameOpenForm = "F10";
            this.txtMASO_DV_SDNS.keyPressActive = true;
            this.txtMASO_DV_SDNS.Location = new System.Drawing.Point(145, 198);
            this.txtMASO_DV_SDNS.Name = "txtMASO_DV_SDNS";
            this.txtMASO_DV_SDNS.NewFont = null;
            this.txtMASO_DV_SDNS.NewSize = 0F;
            this.txtMASO_DV_SDNS.onlyInputNumber = false;
            this.txtMASO_DV_SDNS.RegExNot = "";
            this.txtMASO_DV_SDNS.Size = new System.Drawing.Size(112, 20);
            this.txtMASO_DV_SDNS.strToolTip = null;
            this.txtMASO_DV_SDNS.TabIndex = 12;
            // 
            // txtMA_DIABAN_HC
            // 
            this.txtMA_DIABAN_HC.app1 = null;
            this.txtMA_DIABAN_HC.booAlowSendTabByKeyArrow = true;
            this.txtMA_DIABAN_HC.currHeight = 0;
            this.txtMA_DIABAN_HC.currWidth = 0;
            this.txtMA_DIABAN_HC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMA_DIABAN_HC.FormName = "";
            this.txtMA_DIABAN_HC.isUpper = false;
            this.txtMA_DIABAN_HC.keyName = "F3";
            this.txtMA_DIABAN_HC.keyNameOpenForm = "F10";
            this.txtMA_DIABAN_HC.keyPressActive = true;
            this.txtMA_DIABAN_HC.Location = new System.Drawing.Point(338, 198);
            this.txtMA_DIABAN_HC.Name = "txtMA_DIABAN_HC";
            this.txtMA_DIABAN_HC.NewFont = null;
            this.txtMA_DIABAN_HC.NewSize = 0F;
            this.txtMA_DIABAN_HC.onlyInputNumber = false;
            this.txtMA_DIABAN_HC.RegExNot = "";
            this.txtMA_DIABAN_HC.Size = new System.Drawing.Size(202, 20);
            this.txtMA_DIABAN_HC.strToolTip = null;
            this.txtMA_DIABAN_HC.TabIndex = 13;
            // 
            // lblCustomer
            // 
            this.lblCustomer.app1 = null;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.currHeight = 0;
            this.lblCustomer.currWidth = 0;
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.Location = new System.Drawing.Point(6, 175);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.NewFont = null;
            this.lblCustomer.NewSize = 0F;
            this.lblCustomer.Size = new System.Drawing.Size(59, 13);
            this.lblCustomer.TabIndex = 35;
            this.lblCustomer.Text = "Tên đơn vị";
            // 
            // lblAddress
            // 
            this.lblAddress.app1 = null;
            this.lblAddress.AutoSize = true;
            this.lblAddress.currHeight = 0;
            this.lblAddress.currWidth = 0;
            this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(6, 224);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.NewFont = null;
            this.lblAddress.NewSize = 0F;
            this.lblAddress.Size = new System.Drawing.Size(67, 13);
            this.lblAddress.TabIndex = 4;
            this.lblAddress.Text = "Số tài khoản";
            // 
            // txtTEN_DONVI
            // 
            this.txtTEN_DONVI.app1 = null;
            this.txtTEN_DONVI.booAlowSendTabByKeyArrow = true;
            this.txtTEN_DONVI.currHeight = 0;
            this.txtTEN_DONVI.currWidth = 0;
            this.txtTEN_DONVI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTEN_DONVI.FormName = "";
            this.txtTEN_DONVI.isUpper = false;
            this.txtTEN_DONVI.keyName = "F3";
            this.txtTEN_DONVI.keyNameOpenForm = "F10";
            this.txtTEN_DONVI.keyPressActive = true;
            this.txtTEN_DONVI.Location = new System.Drawing.Point(146, 172);
            this.txtTEN_DONVI.Name = "txtTEN_DONVI";
            this.txtTEN_DONVI.NewFont = null;
            this.txtTEN_DONVI.NewSize = 0F;
            this.txtTEN_DONVI.onlyInputNumber = false;
            this.txtTEN_DONVI.RegExNot = "";
            this.txtTEN_DONVI.Size = new System.Drawing.Size(394, 20);
            this.txtTEN_DONVI.strToolTip = null;
            this.txtTEN_DONVI.TabIndex = 36;
            this.txtTEN_DONVI.Text = "lay trong bang don vi";
            // 
            // txtMA_CTMT
            // 
            this.txtMA_CTMT.app1 = null;
            this.txtMA_CTMT.booAlowSendTabByKeyArrow = true;
            this.txtMA_CTMT.currHeight = 0;
            this.txtMA_CTMT.currWidth = 0;
            this.txtMA_CTMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMA_CTMT.FormName = "";
            this.txtMA_CTMT.isUpper = false;
            this.txtMA_CTMT.keyName = "F3";
            this.txtMA_CTMT.keyNameOpenForm = "F10";
            this.txtMA_CTMT.keyPressActive = true;
            this.txtMA_CTMT.Location = new System.Drawing.Point(146, 250);
            this.txtMA_CTMT.Name = "txtMA_CTMT";
            this.txtMA_CTMT.NewFont = null;
            this.txtMA_CTMT.NewSize = 0F;
            this.txtMA_CTMT.onlyInputNumber = false;
            this.txtMA_CTMT.RegExNot = "";
            this.txtMA_CTMT.Size = new System.Drawing.Size(112, 20);
            this.txtMA_CTMT.strToolTip = null;
            this.txtMA_CTMT.TabIndex = 16;
            // 
            // cbbTCNKP
            // 
            this.cbbTCNKP.AcceptNull = true;
            this.cbbTCNKP.AlowValidate = false;
            this.cbbTCNKP.AutoSendTap = true;
            this.cbbTCNKP.autoSetDataTable = true;
            this.cbbTCNKP.BackColor = System.Drawing.Color.Transparent;
            this.cbbTCNKP.ChangeSizeOfTextbox = false;
            this.cbbTCNKP.charHot = "xx";
            this.cbbTCNKP.ChildControl = null;
            this.cbbTCNKP.col2ListviewValue = "";
            this.cbbTCNKP.ColorListviewChild = System.Drawing.Color.Blue;
            this.cbbTCNKP.ColorListviewParent = System.Drawing.Color.Blue;
            this.cbbTCNKP.colorOfLabel = System.Drawing.SystemColors.ActiveCaption;
            this.cbbTCNKP.dataTable = null;
            this.cbbTCNKP.EnterTab = false;
            this.cbbTCNKP.FontListviewChild = null;
            this.cbbTCNKP.FontListviewParent = null;
            this.cbbTCNKP.fontOfLabel = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbbTCNKP.FormName = null;
            this.cbbTCNKP.Index = -1;
            this.cbbTCNKP.InvisibleLine = true;
            this.cbbTCNKP.isLine = true;
            this.cbbTCNKP.isOpenForm = true;
            this.cbbTCNKP.IsValidate = true;
            this.cbbTCNKP.keyHotLsv = "F10";
            this.cbbTCNKP.keyName = "F3";
            this.cbbTCNKP.KillHandle = false;
            this.cbbTCNKP.listviewColWidth1 = 70;
            this.cbbTCNKP.listviewHeigh = 140;
            this.cbbTCNKP.listviewWidth = 267;
            this.cbbTCNKP.Location = new System.Drawing.Point(260, 144);
            this.cbbTCNKP.lsvWidthMax = 540;
            this.cbbTCNKP.Msg = "Yeu cau nhap gia tri";
            this.cbbTCNKP.msgOpenForm = "Không có form này";
            this.cbbTCNKP.Name = "cbbTCNKP";
            this.cbbTCNKP.ParentControl = null;
            this.cbbTCNKP.ParentName = "SPLITS";
            this.cbbTCNKP.SelectedContent = "";
            this.cbbTCNKP.SelectedIndex = -1;
            this.cbbTCNKP.SelectedItem = null;
            this.cbbTCNKP.SelectedText = "";
            this.cbbTCNKP.SelectionStart = 0;
            this.cbbTCNKP.Size = new System.Drawing.Size(280, 22);
            this.cbbTCNKP.SizeOfLabel = 8.25F;
            this.cbbTCNKP.Sorted = false;
            this.cbbTCNKP.Sql = null;
            this.cbbTCNKP.strToolTip = null;
            this.cbbTCNKP.TabIndex = 34;
            this.cbbTCNKP.widthTextbox = 100;
            // 
            // txtSO_TAIKHOAN
            // 
            this.txtSO_TAIKHOAN.app1 = null;
            this.txtSO_TAIKHOAN.booAlowSendTabByKeyArrow = true;
            this.txtSO_TAIKHOAN.currHeight = 0;
            this.txtSO_TAIKHOAN.currWidth = 0;
            this.txtSO_TAIKHOAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSO_TAIKHOAN.FormName = "";
            this.txtSO_TAIKHOAN.isUpper = false;
            this.txtSO_TAIKHOAN.keyName = "F3";
            this.txtSO_TAIKHOAN.keyNameOpenForm = "F10";
            this.txtSO_TAIKHOAN.keyPressActive = true;
            this.txtSO_TAIKHOAN.Location = new System.Drawing.Point(146, 224);
            this.txtSO_TAIKHOAN.Name = "txtSO_TAIKHOAN";
            this.txtSO_TAIKHOAN.NewFont = null;
            this.txtSO_TAIKHOAN.NewSize = 0F;
            this.txtSO_TAIKHOAN.onlyInputNumber = false;
            this.txtSO_TAIKHOAN.RegExNot = "";
            this.txtSO_TAIKHOAN.Size = new System.Drawing.Size(112, 20);
            this.txtSO_TAIKHOAN.strToolTip = null;
            this.txtSO_TAIKHOAN.TabIndex = 14;
            // 
            // dtNGAYKY
            // 
            this.dtNGAYKY.AllowNoValidate = true;
            this.dtNGAYKY.AllowNull = true;
            this.dtNGAYKY.Date_DatabaseType = new System.DateTime(2011, 6, 2, 0, 0, 0, 0);
            this.dtNGAYKY.displayDateDefault = true;
            this.dtNGAYKY.isValidate = true;
            this.dtNGAYKY.keyPressActive = true;
            this.dtNGAYKY.Language = "vi";
            this.dtNGAYKY.Location = new System.Drawing.Point(418, 62);
            this.dtNGAYKY.Mask = "00/00/0000";
            this.dtNGAYKY.Name = "dtNGAYKY";
            this.dtNGAYKY.setCheckYearNow = false;
            this.dtNGAYKY.setCheckYearNowEqual = false;
            this.dtNGAYKY.Size = new System.Drawing.Size(68, 20);
            this.dtNGAYKY.TabIndex = 4;
            this.dtNGAYKY.Text = "02062011";
            this.dtNGAYKY.Text_DateDatabaseType = "2011/06/02";
            this.dtNGAYKY.ValidatingType = typeof(System.DateTime);
            this.dtNGAYKY.Year = 2011;
            // 
            // txtTEN_CTMT
            // 
            this.txtTEN_CTMT.app1 = null;
            this.txtTEN_CTMT.booAlowSendTabByKeyArrow = true;
            this.txtTEN_CTMT.currHeight = 0;
            this.txtTEN_CTMT.currWidth = 0;
            this.txtTEN_CTMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTEN_CTMT.FormName = "";
            this.txtTEN_CTMT.isUpper = false;
            this.txtTEN_CTMT.keyName = "F3";
            this.txtTEN_CTMT.keyNameOpenForm = "F10";
            this.txtTEN_CTMT.keyPressActive = true;
            this.txtTEN_CTMT.Location = new System.Drawing.Point(338, 250);
            this.txtTEN_CTMT.Name = "txtTEN_CTMT";
            this.txtTEN_CTMT.NewFont = null;
            this.txtTEN_CTMT.NewSize = 0F;
            this.txtTEN_CTMT.onlyInputNumber = false;
            this.txtTEN_CTMT.RegExNot = "";
            this.txtTEN_CTMT.Size = new System.Drawing.Size(202, 20);
            this.txtTEN_CTMT.strToolTip = null;
            this.txtTEN_CTMT.TabIndex = 17;
            // 
            // ifS2008_Label10
            // 
            this.ifS2008_Label10.app1 = null;
            this.ifS2008_Label10.AutoSize = true;
            this.ifS2008_Label10.currHeight = 0;
            this.ifS2008_Label10.currWidth = 0;
            this.ifS2008_Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label10.Location = new System.Drawing.Point(360, 65);
            this.ifS2008_Label10.Name = "ifS2008_Label10";
            this.ifS2008_Label10.NewFont = null;
            this.ifS2008_Label10.NewSize = 0F;
            this.ifS2008_Label10.Size = new System.Drawing.Size(46, 13);
            this.ifS2008_Label10.TabIndex = 33;
            this.ifS2008_Label10.Text = "Ngày ký";
            // 
            // txtTEN_KHOBAC
            // 
            this.txtTEN_KHOBAC.app1 = null;
            this.txtTEN_KHOBAC.booAlowSendTabByKeyArrow = true;
            this.txtTEN_KHOBAC.currHeight = 0;
            this.txtTEN_KHOBAC.currWidth = 0;
            this.txtTEN_KHOBAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTEN_KHOBAC.FormName = "";
            this.txtTEN_KHOBAC.isUpper = false;
            this.txtTEN_KHOBAC.keyName = "F3";
            this.txtTEN_KHOBAC.keyNameOpenForm = "F10";
            this.txtTEN_KHOBAC.keyPressActive = true;
            this.txtTEN_KHOBAC.Location = new System.Drawing.Point(338, 224);
            this.txtTEN_KHOBAC.Name = "txtTEN_KHOBAC";
            this.txtTEN_KHOBAC.NewFont = null;
            this.txtTEN_KHOBAC.NewSize = 0F;
            this.txtTEN_KHOBAC.onlyInputNumber = false;
            this.txtTEN_KHOBAC.RegExNot = "";
            this.txtTEN_KHOBAC.Size = new System.Drawing.Size(202, 20);
            this.txtTEN_KHOBAC.strToolTip = null;
            this.txtTEN_KHOBAC.TabIndex = 15;
            // 
            // ifS2008_Label20
            // 
            this.ifS2008_Label20.app1 = null;
            this.ifS2008_Label20.AutoSize = true;
            this.ifS2008_Label20.currHeight = 0;
            this.ifS2008_Label20.currWidth = 0;
            this.ifS2008_Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label20.Location = new System.Drawing.Point(6, 153);
            this.ifS2008_Label20.Name = "ifS2008_Label20";
            this.ifS2008_Label20.NewFont = null;
            this.ifS2008_Label20.NewSize = 0F;
            this.ifS2008_Label20.Size = new System.Drawing.Size(129, 13);
            this.ifS2008_Label20.TabIndex = 31;
            this.ifS2008_Label20.Text = "Tính chất nguồn kinh phí";
            // 
            // lblKemtheo
            // 
            this.lblKemtheo.app1 = null;
            this.lblKemtheo.AutoSize = true;
            this.lblKemtheo.currHeight = 0;
            this.lblKemtheo.currWidth = 0;
            this.lblKemtheo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKemtheo.Location = new System.Drawing.Point(264, 227);
            this.lblKemtheo.Name = "lblKemtheo";
            this.lblKemtheo.NewFont = null;
            this.lblKemtheo.NewSize = 0F;
            this.lblKemtheo.Size = new System.Drawing.Size(64, 13);
            this.lblKemtheo.TabIndex = 3;
            this.lblKemtheo.Text = "Tại kho bạc";
            // 
            // dtSoTUKPDTTKH
            // 
            this.dtSoTUKPDTTKH.AllowNoValidate = true;
            this.dtSoTUKPDTTKH.AllowNull = true;
            this.dtSoTUKPDTTKH.Date_DatabaseType = new System.DateTime(2011, 6, 2, 0, 0, 0, 0);
            this.dtSoTUKPDTTKH.displayDateDefault = true;
            this.dtSoTUKPDTTKH.isValidate = true;
            this.dtSoTUKPDTTKH.keyPressActive = true;
            this.dtSoTUKPDTTKH.Language = "vi";
            this.dtSoTUKPDTTKH.Location = new System.Drawing.Point(418, 118);
            this.dtSoTUKPDTTKH.Mask = "00/00/0000";
            this.dtSoTUKPDTTKH.Name = "dtSoTUKPDTTKH";
            this.dtSoTUKPDTTKH.setCheckYearNow = false;
            this.dtSoTUKPDTTKH.setCheckYearNowEqual = false;
            this.dtSoTUKPDTTKH.Size = new System.Drawing.Size(68, 20);
            this.dtSoTUKPDTTKH.TabIndex = 4;
            this.dtSoTUKPDTTKH.Text = "02062011";
            this.dtSoTUKPDTTKH.Text_DateDatabaseType = "2011/06/02";
            this.dtSoTUKPDTTKH.ValidatingType = typeof(System.DateTime);
            this.dtSoTUKPDTTKH.Year = 2011;
            // 
            // ifS2008_Label7
            // 
            this.ifS2008_Label7.app1 = null;
            this.ifS2008_Label7.AutoSize = true;
            this.ifS2008_Label7.currHeight = 0;
            this.ifS2008_Label7.currWidth = 0;
            this.ifS2008_Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label7.Location = new System.Drawing.Point(6, 200);
            this.ifS2008_Label7.Name = "ifS2008_Label7";
            this.ifS2008_Label7.NewFont = null;
            this.ifS2008_Label7.NewSize = 0F;
            this.ifS2008_Label7.Size = new System.Drawing.Size(114, 13);
            this.ifS2008_Label7.TabIndex = 2;
            this.ifS2008_Label7.Text = " Mã đơn vị có QHVNS";
            // 
            // dtCanCuHDKTso
            // 
            this.dtCanCuHDKTso.AllowNoValidate = true;
            this.dtCanCuHDKTso.AllowNull = true;
            this.dtCanCuHDKTso.Date_DatabaseType = new System.DateTime(2011, 6, 2, 0, 0, 0, 0);
            this.dtCanCuHDKTso.displayDateDefault = true;
            this.dtCanCuHDKTso.isValidate = true;
            this.dtCanCuHDKTso.keyPressActive = true;
            this.dtCanCuHDKTso.Language = "vi";
            this.dtCanCuHDKTso.Location = new System.Drawing.Point(418, 91);
            this.dtCanCuHDKTso.Mask = "00/00/0000";
            this.dtCanCuHDKTso.Name = "dtCanCuHDKTso";
            this.dtCanCuHDKTso.setCheckYearNow = false;
            this.dtCanCuHDKTso.setCheckYearNowEqual = false;
            this.dtCanCuHDKTso.Size = new System.Drawing.Size(68, 20);
            this.dtCanCuHDKTso.TabIndex = 2;
            this.dtCanCuHDKTso.Text = "02062011";
            this.dtCanCuHDKTso.Text_DateDatabaseType = "2011/06/02";
            this.dtCanCuHDKTso.ValidatingType = typeof(System.DateTime);
            this.dtCanCuHDKTso.Year = 2011;
            // 
            // lblChungtugoc
            // 
            this.lblChungtugoc.app1 = null;
            this.lblChungtugoc.AutoSize = true;
            this.lblChungtugoc.currHeight = 0;
            this.lblChungtugoc.currWidth = 0;
            this.lblChungtugoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChungtugoc.Location = new System.Drawing.Point(265, 201);
            this.lblChungtugoc.Name = "lblChungtugoc";
            this.lblChungtugoc.NewFont = null;
            this.lblChungtugoc.NewSize = 0F;
            this.lblChungtugoc.Size = new System.Drawing.Size(61, 13);
            this.lblChungtugoc.TabIndex = 2;
            this.lblChungtugoc.Text = "Mã ĐB HC ";
            // 
            // ifS2008_Label13
            // 
            this.ifS2008_Label13.app1 = null;
            this.ifS2008_Label13.AutoSize = true;
            this.ifS2008_Label13.currHeight = 0;
            this.ifS2008_Label13.currWidth = 0;
            this.ifS2008_Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label13.Location = new System.Drawing.Point(360, 124);
            this.ifS2008_Label13.Name = "ifS2008_Label13";
            this.ifS2008_Label13.NewFont = null;
            this.ifS2008_Label13.NewSize = 0F;
            this.ifS2008_Label13.Size = new System.Drawing.Size(52, 13);
            this.ifS2008_Label13.TabIndex = 2;
            this.ifS2008_Label13.Text = "đến ngày";
            // 
            // ifS2008_Label6
            // 
            this.ifS2008_Label6.app1 = null;
            this.ifS2008_Label6.AutoSize = true;
            this.ifS2008_Label6.currHeight = 0;
            this.ifS2008_Label6.currWidth = 0;
            this.ifS2008_Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label6.Location = new System.Drawing.Point(6, 253);
            this.ifS2008_Label6.Name = "ifS2008_Label6";
            this.ifS2008_Label6.NewFont = null;
            this.ifS2008_Label6.NewSize = 0F;
            this.ifS2008_Label6.Size = new System.Drawing.Size(58, 13);
            this.ifS2008_Label6.TabIndex = 3;
            this.ifS2008_Label6.Text = "Mã CTMT ";
            // 
            // ifS2008_Label14
            // 
            this.ifS2008_Label14.app1 = null;
            this.ifS2008_Label14.AutoSize = true;
            this.ifS2008_Label14.currHeight = 0;
            this.ifS2008_Label14.currWidth = 0;
            this.ifS2008_Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label14.Location = new System.Drawing.Point(6, 95);
            this.ifS2008_Label14.Name = "ifS2008_Label14";
            this.ifS2008_Label14.NewFont = null;
            this.ifS2008_Label14.NewSize = 0F;
            this.ifS2008_Label14.Size = new System.Drawing.Size(191, 13);
            this.ifS2008_Label14.TabIndex = 28;
            this.ifS2008_Label14.Text = "Căn cứ hợp đồng kinh tế (phiếu giá) số";
            // 
            // ifS2008_Label5
            // 
            this.ifS2008_Label5.app1 = null;
            this.ifS2008_Label5.AutoSize = true;
            this.ifS2008_Label5.currHeight = 0;
            this.ifS2008_Label5.currWidth = 0;
            this.ifS2008_Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label5.Location = new System.Drawing.Point(264, 253);
            this.ifS2008_Label5.Name = "ifS2008_Label5";
            this.ifS2008_Label5.NewFont = null;
            this.ifS2008_Label5.NewSize = 0F;
            this.ifS2008_Label5.Size = new System.Drawing.Size(62, 13);
            this.ifS2008_Label5.TabIndex = 3;
            this.ifS2008_Label5.Text = "Tên CTMT ";
            // 
            // rdoNGANSACH_QuanHuyen
            // 
            this.rdoNGANSACH_QuanHuyen.AutoSize = true;
            this.rdoNGANSACH_QuanHuyen.keyPressActive = true;
            this.rdoNGANSACH_QuanHuyen.Location = new System.Drawing.Point(6, 65);
            this.rdoNGANSACH_QuanHuyen.Name = "rdoNGANSACH_QuanHuyen";
            this.rdoNGANSACH_QuanHuyen.Size = new System.Drawing.Size(117, 17);
            this.rdoNGANSACH_QuanHuyen.TabIndex = 3;
            this.rdoNGANSACH_QuanHuyen.Text = "Quận,Huyện,Thị xã";
            this.rdoNGANSACH_QuanHuyen.UseVisualStyleBackColor = true;
            // 
            // ifS2008_Label15
            // 
            this.ifS2008_Label15.app1 = null;
            this.ifS2008_Label15.AutoSize = true;
            this.ifS2008_Label15.currHeight = 0;
            this.ifS2008_Label15.currWidth = 0;
            this.ifS2008_Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label15.Location = new System.Drawing.Point(360, 94);
            this.ifS2008_Label15.Name = "ifS2008_Label15";
            this.ifS2008_Label15.NewFont = null;
            this.ifS2008_Label15.NewSize = 0F;
            this.ifS2008_Label15.Size = new System.Drawing.Size(30, 13);
            this.ifS2008_Label15.TabIndex = 2;
            this.ifS2008_Label15.Text = "ngày";
            // 
            // rdoNGANSACH_TinhThanhPho
            // 
            this.rdoNGANSACH_TinhThanhPho.AutoSize = true;
            this.rdoNGANSACH_TinhThanhPho.keyPressActive = true;
            this.rdoNGANSACH_TinhThanhPho.Location = new System.Drawing.Point(6, 42);
            this.rdoNGANSACH_TinhThanhPho.Name = "rdoNGANSACH_TinhThanhPho";
            this.rdoNGANSACH_TinhThanhPho.Size = new System.Drawing.Size(101, 17);
            this.rdoNGANSACH_TinhThanhPho.TabIndex = 2;
            this.rdoNGANSACH_TinhThanhPho.Text = "Tỉnh,Thành phố";
            this.rdoNGANSACH_TinhThanhPho.UseVisualStyleBackColor = true;
            // 
            // ifS2008_Button1
            // 
            this.ifS2008_Button1.app1 = null;
            this.ifS2008_Button1.currHeight = 0;
            this.ifS2008_Button1.currWidth = 0;
            this.ifS2008_Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Button1.Image = ((System.Drawing.Image)(resources.GetObject("ifS2008_Button1.Image")));
            this.ifS2008_Button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ifS2008_Button1.Location = new System.Drawing.Point(467, 291);
            this.ifS2008_Button1.Name = "ifS2008_Button1";
            this.ifS2008_Button1.NewFont = null;
            this.ifS2008_Button1.NewSize = 0F;
            this.ifS2008_Button1.Size = new System.Drawing.Size(76, 23);
            this.ifS2008_Button1.TabIndex = 17;
            this.ifS2008_Button1.Text = "&Quay lại";
            this.ifS2008_Button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ifS2008_Button1.UseVisualStyleBackColor = true;
            // 
            // txtCanCuHDKTso
            // 
            this.txtCanCuHDKTso.app1 = null;
            this.txtCanCuHDKTso.booAlowSendTabByKeyArrow = true;
            this.txtCanCuHDKTso.currHeight = 0;
            this.txtCanCuHDKTso.currWidth = 0;
            this.txtCanCuHDKTso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCanCuHDKTso.FormName = "";
            this.txtCanCuHDKTso.isUpper = false;
            this.txtCanCuHDKTso.keyName = "F3";
            this.txtCanCuHDKTso.keyNameOpenForm = "F10";
            this.txtCanCuHDKTso.keyPressActive = true;
            this.txtCanCuHDKTso.Location = new System.Drawing.Point(259, 92);
            this.txtCanCuHDKTso.Name = "txtCanCuHDKTso";
            this.txtCanCuHDKTso.NewFont = null;
            this.txtCanCuHDKTso.NewSize = 0F;
            this.txtCanCuHDKTso.onlyInputNumber = false;
            this.txtCanCuHDKTso.RegExNot = "";
            this.txtCanCuHDKTso.Size = new System.Drawing.Size(86, 20);
            this.txtCanCuHDKTso.strToolTip = null;
            this.txtCanCuHDKTso.TabIndex = 1;
            // 
            // rdoNGANSACH_TrungUong
            // 
            this.rdoNGANSACH_TrungUong.AutoSize = true;
            this.rdoNGANSACH_TrungUong.Checked = true;
            this.rdoNGANSACH_TrungUong.keyPressActive = true;
            this.rdoNGANSACH_TrungUong.Location = new System.Drawing.Point(6, 19);
            this.rdoNGANSACH_TrungUong.Name = "rdoNGANSACH_TrungUong";
            this.rdoNGANSACH_TrungUong.Size = new System.Drawing.Size(80, 17);
            this.rdoNGANSACH_TrungUong.TabIndex = 1;
            this.rdoNGANSACH_TrungUong.TabStop = true;
            this.rdoNGANSACH_TrungUong.Text = "Trung ương";
            this.rdoNGANSACH_TrungUong.UseVisualStyleBackColor = true;
            // 
            // ifS2008_Label16
            // 
            this.ifS2008_Label16.app1 = null;
            this.ifS2008_Label16.AutoSize = true;
            this.ifS2008_Label16.currHeight = 0;
            this.ifS2008_Label16.currWidth = 0;
            this.ifS2008_Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label16.Location = new System.Drawing.Point(6, 127);
            this.ifS2008_Label16.Name = "ifS2008_Label16";
            this.ifS2008_Label16.NewFont = null;
            this.ifS2008_Label16.NewSize = 0F;
            this.ifS2008_Label16.Size = new System.Drawing.Size(251, 13);
            this.ifS2008_Label16.TabIndex = 27;
            this.ifS2008_Label16.Text = "và số tạm ứng kinh phí đầu tư thuộc kế hoạch năm";
            // 
            // txtSoTUKPDTTKH
            // 
            this.txtSoTUKPDTTKH.app1 = null;
            this.txtSoTUKPDTTKH.booAlowSendTabByKeyArrow = true;
            this.txtSoTUKPDTTKH.currHeight = 0;
            this.txtSoTUKPDTTKH.currWidth = 0;
            this.txtSoTUKPDTTKH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoTUKPDTTKH.FormName = "";
            this.txtSoTUKPDTTKH.isUpper = false;
            this.txtSoTUKPDTTKH.keyName = "F3";
            this.txtSoTUKPDTTKH.keyNameOpenForm = "F10";
            this.txtSoTUKPDTTKH.keyPressActive = true;
            this.txtSoTUKPDTTKH.Location = new System.Drawing.Point(260, 118);
            this.txtSoTUKPDTTKH.Name = "txtSoTUKPDTTKH";
            this.txtSoTUKPDTTKH.NewFont = null;
            this.txtSoTUKPDTTKH.NewSize = 0F;
            this.txtSoTUKPDTTKH.onlyInputNumber = false;
            this.txtSoTUKPDTTKH.RegExNot = "";
            this.txtSoTUKPDTTKH.Size = new System.Drawing.Size(85, 20);
            this.txtSoTUKPDTTKH.strToolTip = null;
            this.txtSoTUKPDTTKH.TabIndex = 3;
            // 
            // btnok4
            // 
            this.btnok4.app1 = null;
            this.btnok4.currHeight = 0;
            this.btnok4.currWidth = 0;
            this.btnok4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok4.Image = ((System.Drawing.Image)(resources.GetObject("btnok4.Image")));
            this.btnok4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok4.Location = new System.Drawing.Point(391, 291);
            this.btnok4.Name = "btnok4";
            this.btnok4.NewFont = null;
            this.btnok4.NewSize = 0F;
            this.btnok4.Size = new System.Drawing.Size(70, 23);
            this.btnok4.TabIndex = 16;
            this.btnok4.Text = "&Xem";
            this.btnok4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnok4.UseVisualStyleBackColor = true;
            this.btnok4.Click += new System.EventHandler(this.btnok4_Click);
            // 
            // ifS2008_GroupBox3
            // 
            this.ifS2008_GroupBox3.Controls.Add(this.txtMASO_DV_SDNS);
            this.ifS2008_GroupBox3.Controls.Add(this.txtMA_DIABAN_HC);
            this.ifS2008_GroupBox3.Controls.Add(this.lblCustomer);
            this.ifS2008_GroupBox3.Controls.Add(this.lblAddress);
            this.ifS2008_GroupBox3.Controls.Add(this.txtTEN_DONVI);
            this.ifS2008_GroupBox3.Controls.Add(this.txtMA_CTMT);
            this.ifS2008_GroupBox3.Controls.Add(this.cbbTCNKP);
            this.ifS2008_GroupBox3.Controls.Add(this.txtSO_TAIKHOAN);
            this.ifS2008_GroupBox3.Controls.Add(this.dtNGAYKY);
            this.ifS2008_GroupBox3.Controls.Add(this.txtTEN_CTMT);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label10);
            this.ifS2008_GroupBox3.Controls.Add(this.txtTEN_KHOBAC);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label20);
            this.ifS2008_GroupBox3.Controls.Add(this.lblKemtheo);
            this.ifS2008_GroupBox3.Controls.Add(this.dtSoTUKPDTTKH);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label7);
            this.ifS2008_GroupBox3.Controls.Add(this.dtCanCuHDKTso);
            this.ifS2008_GroupBox3.Controls.Add(this.lblChungtugoc);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label13);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label6);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label14);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label5);
            this.ifS2008_GroupBox3.Controls.Add(this.rdoNGANSACH_QuanHuyen);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label15);
            this.ifS2008_GroupBox3.Controls.Add(this.rdoNGANSACH_TinhThanhPho);
            this.ifS2008_GroupBox3.Controls.Add(this.txtCanCuHDKTso);
            this.ifS2008_GroupBox3.Controls.Add(this.rdoNGANSACH_TrungUong);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label16);
            this.ifS2008_GroupBox3.Controls.Add(this.txtSoTUKPDTTKH);
            this.ifS2008_GroupBox3.Location = new System.Drawing.Point(3, 3);
            this.ifS2008_GroupBox3.Name = "ifS2008_GroupBox3";
            this.ifS2008_GroupBox3.Size = new System.Drawing.Size(546, 285);
            this.ifS2008_GroupBox3.TabIndex = 18;
            this.ifS2008_GroupBox3.TabStop = false;
            this.ifS2008_GroupBox3.Text = "Ngân Sách ";
            // 
            // UCGiayDeNghiThanhToanTUCTMT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ifS2008_Button1);
            this.Controls.Add(this.btnok4);
            this.Controls.Add(this.ifS2008_GroupBox3);
            this.Name = "UCGiayDeNghiThanhToanTUCTMT";
            this.Size = new System.Drawing.Size(549, 314);
            this.ifS2008_GroupBox3.ResumeLayout(false);
            this.ifS2008_GroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
