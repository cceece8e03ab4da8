namespace BRISANEX
{
    partial class UCGiayDeNghiThanhToanTU
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGiayDeNghiThanhToanTU));
            this.btnClose = new IFS2008_Controls.IFS2008_Button();
            this.btnXem = new IFS2008_Controls.IFS2008_Button();
            this.grb = new IFS2008_Controls.IFS2008_GroupBox();
            this.cbBONHOM = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbCHIHIENNOIDUNGTIEUMUC = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbTINHTONGDENTIEUMUC = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbTINHTONGDENNGUONVON = new IFS2008_Controls.IFS2008_CheckBox();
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
            this.ifS2008_Label7 = new IFS2008_Controls.IFS2008_Label();
            this.dtNgayCanCu = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.lblChungtugoc = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label6 = new IFS2008_Controls.IFS2008_Label();
            this.lbNgaycancutamung = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label5 = new IFS2008_Controls.IFS2008_Label();
            this.rdoNGANSACH_QuanHuyen = new IFS2008_Controls.IFS2008_RadioButton();
            this.ifS2008_Label15 = new IFS2008_Controls.IFS2008_Label();
            this.rdoNGANSACH_TinhThanhPho = new IFS2008_Controls.IFS2008_RadioButton();
            this.txtCanCuHDKTso = new IFS2008_Controls.IFS2008_TextBox();
            this.rdoNGANSACH_TrungUong = new IFS2008_Controls.IFS2008_RadioButton();
            this.lbHelp = new IFS2008_Controls.IFS2008_Label();
            this.chbphantrang = new IFS2008_Controls.IFS2008_CheckBox();
            this.grb.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.app1 = null;
            this.btnClose.currHeight = 0;
            this.btnClose.currWidth = 0;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(469, 331);
            this.btnClose.Name = "btnClose";
            this.btnClose.NewFont = null;
            this.btnClose.NewSize = 0F;
            this.btnClose.Size = new System.Drawing.Size(76, 23);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "&Quay lại";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnXem
            // 
            this.btnXem.app1 = null;
            this.btnXem.currHeight = 0;
            this.btnXem.currWidth = 0;
            this.btnXem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXem.Image = ((System.Drawing.Image)(resources.GetObject("btnXem.Image")));
            this.btnXem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXem.Location = new System.Drawing.Point(393, 331);
            this.btnXem.Name = "btnXem";
            this.btnXem.NewFont = null;
            this.btnXem.NewSize = 0F;
            this.btnXem.Size = new System.Drawing.Size(70, 23);
            this.btnXem.TabIndex = 19;
            this.btnXem.Text = "&Xem";
            this.btnXem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXem.UseVisualStyleBackColor = true;
            this.btnXem.Click += new System.EventHandler(this.btnXem_Click);
            // 
            // grb
            // 
            this.grb.Controls.Add(this.cbBONHOM);
            this.grb.Controls.Add(this.cbCHIHIENNOIDUNGTIEUMUC);
            this.grb.Controls.Add(this.cbTINHTONGDENTIEUMUC);
            this.grb.Controls.Add(this.cbTINHTONGDENNGUONVON);
            this.grb.Controls.Add(this.txtMASO_DV_SDNS);
            this.grb.Controls.Add(this.txtMA_DIABAN_HC);
            this.grb.Controls.Add(this.lblCustomer);
            this.grb.Controls.Add(this.lblAddress);
            this.grb.Controls.Add(this.txtTEN_DONVI);
            this.grb.Controls.Add(this.txtMA_CTMT);
            this.grb.Controls.Add(this.cbbTCNKP);
            this.grb.Controls.Add(this.txtSO_TAIKHOAN);
            this.grb.Controls.Add(this.dtNGAYKY);
            this.grb.Controls.Add(this.txtTEN_CTMT);
            this.grb.Controls.Add(this.ifS2008_Label10);
            this.grb.Controls.Add(this.txtTEN_KHOBAC);
            this.grb.Controls.Add(this.ifS2008_Label20);
            this.grb.Controls.Add(this.lblKemtheo);
            this.grb.Controls.Add(this.ifS2008_Label7);
            this.grb.Controls.Add(this.dtNgayCanCu);
            this.grb.Controls.Add(this.lblChungtugoc);
            this.grb.Controls.Add(this.ifS2008_Label6);
            this.grb.Controls.Add(this.lbNgaycancutamung);
            this.grb.Controls.Add(this.ifS2008_Label5);
            this.grb.Controls.Add(this.rdoNGANSACH_QuanHuyen);
            this.grb.Controls.Add(this.ifS2008_Label15);
            this.grb.Controls.Add(this.rdoNGANSACH_TinhThanhPho);
            this.grb.Controls.Add(this.txtCanCuHDKTso);
            this.grb.Controls.Add(this.rdoNGANSACH_TrungUong);
            this.grb.Location = new System.Drawing.Point(5, 7);
            this.grb.Name = "grb";
            this.grb.Size = new System.Drawing.Size(546, 299);
            this.grb.TabIndex = 15;
            this.grb.TabStop = false;
            // 
            // cbBONHOM
            // 
            this.cbBONHOM.AutoSize = true;
            this.cbBONHOM.HandledOnCheckChanged = false;
            this.cbBONHOM.keyPressActive = true;
            this.cbBONHOM.Location = new System.Drawing.Point(145, 252);
            this.cbBONHOM.Name = "cbBONHOM";
            this.cbBONHOM.Size = new System.Drawing.Size(102, 17);
            this.cbBONHOM.TabIndex = 15;
            this.cbBONHOM.Text = "Bỏ nhóm dữ liệu";
            this.cbBONHOM.UseVisualStyleBackColor = true;
            this.cbBONHOM.CheckedChanged += new System.EventHandler(this.cbBONHOM_CheckedChanged);
            // 
            // cbCHIHIENNOIDUNGTIEUMUC
            // 
            this.cbCHIHIENNOIDUNGTIEUMUC.AutoSize = true;
            this.cbCHIHIENNOIDUNGTIEUMUC.Checked = true;
            this.cbCHIHIENNOIDUNGTIEUMUC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCHIHIENNOIDUNGTIEUMUC.HandledOnCheckChanged = false;
            this.cbCHIHIENNOIDUNGTIEUMUC.keyPressActive = true;
            this.cbCHIHIENNOIDUNGTIEUMUC.Location = new System.Drawing.Point(145, 269);
            this.cbCHIHIENNOIDUNGTIEUMUC.Name = "cbCHIHIENNOIDUNGTIEUMUC";
            this.cbCHIHIENNOIDUNGTIEUMUC.Size = new System.Drawing.Size(172, 17);
            this.cbCHIHIENNOIDUNGTIEUMUC.TabIndex = 17;
            this.cbCHIHIENNOIDUNGTIEUMUC.Text = "Chỉ hiện nội dung của tiểu mục";
            this.cbCHIHIENNOIDUNGTIEUMUC.UseVisualStyleBackColor = true;
            // 
            // cbTINHTONGDENTIEUMUC
            // 
            this.cbTINHTONGDENTIEUMUC.AutoSize = true;
            this.cbTINHTONGDENTIEUMUC.HandledOnCheckChanged = false;
            this.cbTINHTONGDENTIEUMUC.keyPressActive = true;
            this.cbTINHTONGDENTIEUMUC.Location = new System.Drawing.Point(400, 269);
            this.cbTINHTONGDENTIEUMUC.Name = "cbTINHTONGDENTIEUMUC";
            this.cbTINHTONGDENTIEUMUC.Size = new System.Drawing.Size(138, 17);
            this.cbTINHTONGDENTIEUMUC.TabIndex = 18;
            this.cbTINHTONGDENTIEUMUC.Text = "Tính tổng đến tiểu mục";
            this.cbTINHTONGDENTIEUMUC.UseVisualStyleBackColor = true;
            // 
            // cbTINHTONGDENNGUONVON
            // 
            this.cbTINHTONGDENNGUONVON.AutoSize = true;
            this.cbTINHTONGDENNGUONVON.HandledOnCheckChanged = false;
            this.cbTINHTONGDENNGUONVON.keyPressActive = true;
            this.cbTINHTONGDENNGUONVON.Location = new System.Drawing.Point(400, 252);
            this.cbTINHTONGDENNGUONVON.Name = "cbTINHTONGDENNGUONVON";
            this.cbTINHTONGDENNGUONVON.Size = new System.Drawing.Size(128, 17);
            this.cbTINHTONGDENNGUONVON.TabIndex = 16;
            this.cbTINHTONGDENNGUONVON.Text = "Tính tổng đến nguồn";
            this.cbTINHTONGDENNGUONVON.UseVisualStyleBackColor = true;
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
            this.txtMASO_DV_SDNS.Location = new System.Drawing.Point(145, 174);
            this.txtMASO_DV_SDNS.MaxLength = 10;
            this.txtMASO_DV_SDNS.Name = "txtMASO_DV_SDNS";
            this.txtMASO_DV_SDNS.NewFont = null;
            this.txtMASO_DV_SDNS.NewSize = 0F;
            this.txtMASO_DV_SDNS.onlyInputNumber = false;
            this.txtMASO_DV_SDNS.ReadOnly = true;
            this.txtMASO_DV_SDNS.RegExNot = "";
            this.txtMASO_DV_SDNS.Size = new System.Drawing.Size(112, 20);
            this.txtMASO_DV_SDNS.strToolTip = null;
            this.txtMASO_DV_SDNS.TabIndex = 9;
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
            this.txtMA_DIABAN_HC.Location = new System.Drawing.Point(338, 174);
            this.txtMA_DIABAN_HC.MaxLength = 10;
            this.txtMA_DIABAN_HC.Name = "txtMA_DIABAN_HC";
            this.txtMA_DIABAN_HC.NewFont = null;
            this.txtMA_DIABAN_HC.NewSize = 0F;
            this.txtMA_DIABAN_HC.onlyInputNumber = false;
            this.txtMA_DIABAN_HC.RegExNot = "";
            this.txtMA_DIABAN_HC.Size = new System.Drawing.Size(202, 20);
            this.txtMA_DIABAN_HC.strToolTip = null;
            this.txtMA_DIABAN_HC.TabIndex = 10;
            // 
            // lblCustomer
            // 
            this.lblCustomer.app1 = null;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.currHeight = 0;
            this.lblCustomer.currWidth = 0;
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.Location = new System.Drawing.Point(6, 151);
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
            this.lblAddress.Location = new System.Drawing.Point(6, 200);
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
            this.txtTEN_DONVI.Location = new System.Drawing.Point(146, 148);
            this.txtTEN_DONVI.MaxLength = 200;
            this.txtTEN_DONVI.Name = "txtTEN_DONVI";
            this.txtTEN_DONVI.NewFont = null;
            this.txtTEN_DONVI.NewSize = 0F;
            this.txtTEN_DONVI.onlyInputNumber = false;
            this.txtTEN_DONVI.ReadOnly = true;
            this.txtTEN_DONVI.RegExNot = "";
            this.txtTEN_DONVI.Size = new System.Drawing.Size(394, 20);
            this.txtTEN_DONVI.strToolTip = null;
            this.txtTEN_DONVI.TabIndex = 8;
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
            this.txtMA_CTMT.Location = new System.Drawing.Point(146, 226);
            this.txtMA_CTMT.MaxLength = 10;
            this.txtMA_CTMT.Name = "txtMA_CTMT";
            this.txtMA_CTMT.NewFont = null;
            this.txtMA_CTMT.NewSize = 0F;
            this.txtMA_CTMT.onlyInputNumber = false;
            this.txtMA_CTMT.RegExNot = "";
            this.txtMA_CTMT.Size = new System.Drawing.Size(112, 20);
            this.txtMA_CTMT.strToolTip = null;
            this.txtMA_CTMT.TabIndex = 13;
            this.txtMA_CTMT.TextChanged += new System.EventHandler(this.txtMA_CTMT_TextChanged);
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
            this.cbbTCNKP.isLine = false;
            this.cbbTCNKP.isOpenForm = true;
            this.cbbTCNKP.IsValidate = true;
            this.cbbTCNKP.keyHotLsv = "F10";
            this.cbbTCNKP.keyName = "F3";
            this.cbbTCNKP.KillHandle = false;
            this.cbbTCNKP.listviewColWidth1 = 70;
            this.cbbTCNKP.listviewHeigh = 140;
            this.cbbTCNKP.listviewWidth = 267;
            this.cbbTCNKP.Location = new System.Drawing.Point(260, 120);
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
            this.cbbTCNKP.TabIndex = 7;
            this.cbbTCNKP.widthTextbox = 65;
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
            this.txtSO_TAIKHOAN.Location = new System.Drawing.Point(146, 200);
            this.txtSO_TAIKHOAN.MaxLength = 14;
            this.txtSO_TAIKHOAN.Name = "txtSO_TAIKHOAN";
            this.txtSO_TAIKHOAN.NewFont = null;
            this.txtSO_TAIKHOAN.NewSize = 0F;
            this.txtSO_TAIKHOAN.onlyInputNumber = false;
            this.txtSO_TAIKHOAN.RegExNot = "";
            this.txtSO_TAIKHOAN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSO_TAIKHOAN.Size = new System.Drawing.Size(112, 20);
            this.txtSO_TAIKHOAN.strToolTip = null;
            this.txtSO_TAIKHOAN.TabIndex = 11;
            // 
            // dtNGAYKY
            // 
            this.dtNGAYKY.AllowNoValidate = true;
            this.dtNGAYKY.AllowNull = true;
            this.dtNGAYKY.Date_DatabaseType = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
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
            this.dtNGAYKY.Text = "01062011";
            this.dtNGAYKY.Text_DateDatabaseType = "2011/06/01";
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
            this.txtTEN_CTMT.Location = new System.Drawing.Point(338, 226);
            this.txtTEN_CTMT.MaxLength = 200;
            this.txtTEN_CTMT.Name = "txtTEN_CTMT";
            this.txtTEN_CTMT.NewFont = null;
            this.txtTEN_CTMT.NewSize = 0F;
            this.txtTEN_CTMT.onlyInputNumber = false;
            this.txtTEN_CTMT.RegExNot = "";
            this.txtTEN_CTMT.Size = new System.Drawing.Size(202, 20);
            this.txtTEN_CTMT.strToolTip = null;
            this.txtTEN_CTMT.TabIndex = 14;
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
            this.txtTEN_KHOBAC.Location = new System.Drawing.Point(338, 200);
            this.txtTEN_KHOBAC.MaxLength = 100;
            this.txtTEN_KHOBAC.Name = "txtTEN_KHOBAC";
            this.txtTEN_KHOBAC.NewFont = null;
            this.txtTEN_KHOBAC.NewSize = 0F;
            this.txtTEN_KHOBAC.onlyInputNumber = false;
            this.txtTEN_KHOBAC.RegExNot = "";
            this.txtTEN_KHOBAC.Size = new System.Drawing.Size(202, 20);
            this.txtTEN_KHOBAC.strToolTip = null;
            this.txtTEN_KHOBAC.TabIndex = 12;
            // 
            // ifS2008_Label20
            // 
            this.ifS2008_Label20.app1 = null;
            this.ifS2008_Label20.AutoSize = true;
            this.ifS2008_Label20.currHeight = 0;
            this.ifS2008_Label20.currWidth = 0;
            this.ifS2008_Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label20.Location = new System.Drawing.Point(6, 129);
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
            this.lblKemtheo.Location = new System.Drawing.Point(264, 203);
            this.lblKemtheo.Name = "lblKemtheo";
            this.lblKemtheo.NewFont = null;
            this.lblKemtheo.NewSize = 0F;
            this.lblKemtheo.Size = new System.Drawing.Size(64, 13);
            this.lblKemtheo.TabIndex = 3;
            this.lblKemtheo.Text = "Tại kho bạc";
            // 
            // ifS2008_Label7
            // 
            this.ifS2008_Label7.app1 = null;
            this.ifS2008_Label7.AutoSize = true;
            this.ifS2008_Label7.currHeight = 0;
            this.ifS2008_Label7.currWidth = 0;
            this.ifS2008_Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label7.Location = new System.Drawing.Point(6, 176);
            this.ifS2008_Label7.Name = "ifS2008_Label7";
            this.ifS2008_Label7.NewFont = null;
            this.ifS2008_Label7.NewSize = 0F;
            this.ifS2008_Label7.Size = new System.Drawing.Size(114, 13);
            this.ifS2008_Label7.TabIndex = 2;
            this.ifS2008_Label7.Text = " Mã đơn vị có QHVNS";
            // 
            // dtNgayCanCu
            // 
            this.dtNgayCanCu.AllowNoValidate = true;
            this.dtNgayCanCu.AllowNull = true;
            this.dtNgayCanCu.Date_DatabaseType = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
            this.dtNgayCanCu.displayDateDefault = true;
            this.dtNgayCanCu.isValidate = true;
            this.dtNgayCanCu.keyPressActive = true;
            this.dtNgayCanCu.Language = "vi";
            this.dtNgayCanCu.Location = new System.Drawing.Point(418, 91);
            this.dtNgayCanCu.Mask = "00/00/0000";
            this.dtNgayCanCu.Name = "dtNgayCanCu";
            this.dtNgayCanCu.setCheckYearNow = false;
            this.dtNgayCanCu.setCheckYearNowEqual = false;
            this.dtNgayCanCu.Size = new System.Drawing.Size(68, 20);
            this.dtNgayCanCu.TabIndex = 6;
            this.dtNgayCanCu.Text = "01062011";
            this.dtNgayCanCu.Text_DateDatabaseType = "2011/06/01";
            this.dtNgayCanCu.ValidatingType = typeof(System.DateTime);
            this.dtNgayCanCu.Year = 2011;
            this.dtNgayCanCu.DateTimeChangerEventArgs += new IFS2008_Controls.IFS2008_DateTextBox.DateTimeChangerEventHandler(this.dtNgayCanCu_DateTimeChangerEventArgs);
            // 
            // lblChungtugoc
            // 
            this.lblChungtugoc.app1 = null;
            this.lblChungtugoc.AutoSize = true;
            this.lblChungtugoc.currHeight = 0;
            this.lblChungtugoc.currWidth = 0;
            this.lblChungtugoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChungtugoc.Location = new System.Drawing.Point(265, 177);
            this.lblChungtugoc.Name = "lblChungtugoc";
            this.lblChungtugoc.NewFont = null;
            this.lblChungtugoc.NewSize = 0F;
            this.lblChungtugoc.Size = new System.Drawing.Size(61, 13);
            this.lblChungtugoc.TabIndex = 2;
            this.lblChungtugoc.Text = "Mã ĐB HC ";
            // 
            // ifS2008_Label6
            // 
            this.ifS2008_Label6.app1 = null;
            this.ifS2008_Label6.AutoSize = true;
            this.ifS2008_Label6.currHeight = 0;
            this.ifS2008_Label6.currWidth = 0;
            this.ifS2008_Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label6.Location = new System.Drawing.Point(6, 229);
            this.ifS2008_Label6.Name = "ifS2008_Label6";
            this.ifS2008_Label6.NewFont = null;
            this.ifS2008_Label6.NewSize = 0F;
            this.ifS2008_Label6.Size = new System.Drawing.Size(58, 13);
            this.ifS2008_Label6.TabIndex = 3;
            this.ifS2008_Label6.Text = "Mã CTMT ";
            // 
            // lbNgaycancutamung
            // 
            this.lbNgaycancutamung.app1 = null;
            this.lbNgaycancutamung.AutoSize = true;
            this.lbNgaycancutamung.currHeight = 0;
            this.lbNgaycancutamung.currWidth = 0;
            this.lbNgaycancutamung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNgaycancutamung.Location = new System.Drawing.Point(6, 95);
            this.lbNgaycancutamung.Name = "lbNgaycancutamung";
            this.lbNgaycancutamung.NewFont = null;
            this.lbNgaycancutamung.NewSize = 0F;
            this.lbNgaycancutamung.Size = new System.Drawing.Size(164, 13);
            this.lbNgaycancutamung.TabIndex = 28;
            this.lbNgaycancutamung.Text = "Căn cứ số dư tạm ứng ngân sách";
            // 
            // ifS2008_Label5
            // 
            this.ifS2008_Label5.app1 = null;
            this.ifS2008_Label5.AutoSize = true;
            this.ifS2008_Label5.currHeight = 0;
            this.ifS2008_Label5.currWidth = 0;
            this.ifS2008_Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label5.Location = new System.Drawing.Point(264, 229);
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
            this.txtCanCuHDKTso.TabIndex = 5;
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
            // lbHelp
            // 
            this.lbHelp.app1 = null;
            this.lbHelp.AutoSize = true;
            this.lbHelp.currHeight = 0;
            this.lbHelp.currWidth = 0;
            this.lbHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHelp.Location = new System.Drawing.Point(11, 331);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.NewFont = null;
            this.lbHelp.NewSize = 0F;
            this.lbHelp.Size = new System.Drawing.Size(19, 13);
            this.lbHelp.TabIndex = 3;
            this.lbHelp.Text = "....";
            // 
            // chbphantrang
            // 
            this.chbphantrang.AutoSize = true;
            this.chbphantrang.Checked = true;
            this.chbphantrang.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbphantrang.HandledOnCheckChanged = false;
            this.chbphantrang.keyPressActive = true;
            this.chbphantrang.Location = new System.Drawing.Point(11, 312);
            this.chbphantrang.Name = "chbphantrang";
            this.chbphantrang.Size = new System.Drawing.Size(78, 17);
            this.chbphantrang.TabIndex = 21;
            this.chbphantrang.Text = "Phân trang";
            this.chbphantrang.UseVisualStyleBackColor = true;
            // 
            // UCGiayDeNghiThanhToanTU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chbphantrang);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnXem);
            this.Controls.Add(this.grb);
            this.Controls.Add(this.lbHelp);
            this.Name = "UCGiayDeNghiThanhToanTU";
            this.Size = new System.Drawing.Size(560, 359);
            this.Load += new System.EventHandler(this.UCGiayDeNghiThanhToanTU_Load);
            this.grb.ResumeLayout(false);
            this.grb.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IFS2008_Controls.IFS2008_Button btnClose;
        private IFS2008_Controls.IFS2008_Button btnXem;
        private IFS2008_Controls.IFS2008_GroupBox grb;
        private IFS2008_Controls.IFS2008_DateTextBox dtNgayCanCu;
        private IFS2008_Controls.IFS2008_Label lbNgaycancutamung;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label15;
        public IFS2008_Controls.IFS2008_TextBox txtCanCuHDKTso;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label20;
        private IFS2008_Controls.IFS2008_cbbListview_Label cbbTCNKP;
        public IFS2008_Controls.IFS2008_DateTextBox dtNGAYKY;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label10;
        protected internal IFS2008_Controls.IFS2008_RadioButton rdoNGANSACH_QuanHuyen;
        protected internal IFS2008_Controls.IFS2008_RadioButton rdoNGANSACH_TinhThanhPho;
        protected internal IFS2008_Controls.IFS2008_RadioButton rdoNGANSACH_TrungUong;
        public IFS2008_Controls.IFS2008_TextBox txtMASO_DV_SDNS;
        public IFS2008_Controls.IFS2008_TextBox txtMA_DIABAN_HC;
        private IFS2008_Controls.IFS2008_Label lblAddress;
        public IFS2008_Controls.IFS2008_TextBox txtMA_CTMT;
        public IFS2008_Controls.IFS2008_TextBox txtSO_TAIKHOAN;
        public IFS2008_Controls.IFS2008_TextBox txtTEN_CTMT;
        public IFS2008_Controls.IFS2008_TextBox txtTEN_KHOBAC;
        private IFS2008_Controls.IFS2008_Label lblKemtheo;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label7;
        private IFS2008_Controls.IFS2008_Label lblChungtugoc;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label6;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label5;
        private IFS2008_Controls.IFS2008_Label lblCustomer;
        public IFS2008_Controls.IFS2008_TextBox txtTEN_DONVI;
        public IFS2008_Controls.IFS2008_CheckBox cbBONHOM;
        public IFS2008_Controls.IFS2008_CheckBox cbCHIHIENNOIDUNGTIEUMUC;
        public IFS2008_Controls.IFS2008_CheckBox cbTINHTONGDENTIEUMUC;
        public IFS2008_Controls.IFS2008_CheckBox cbTINHTONGDENNGUONVON;
        private IFS2008_Controls.IFS2008_Label lbHelp;
        public IFS2008_Controls.IFS2008_CheckBox chbphantrang;
    }
}
