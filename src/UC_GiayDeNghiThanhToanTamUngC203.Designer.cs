namespace BRISANEX
{
    partial class UC_GiayDeNghiThanhToanTamUngC203
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grbDonvi_nhantien = new IFS2008_Controls.IFS2008_GroupBox();
            this.ifS2008_Label4 = new IFS2008_Controls.IFS2008_Label();
            this.txtNOIKY = new IFS2008_Controls.IFS2008_TextBox();
            this.txtMAKHOBAC = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label11 = new IFS2008_Controls.IFS2008_Label();
            this.cbBONHOM = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbTINHTONGDENTIEUMUC = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbVitriDongTongDNghi = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbFixd8BanGhi = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbTINHTONGDENNGUONVON = new IFS2008_Controls.IFS2008_CheckBox();
            this.dtNGAYCANCUTAMUNG = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.dtNGAYKY = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.ifS2008_Label10 = new IFS2008_Controls.IFS2008_Label();
            this.txtTEN_KHOBAC = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label8 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label12 = new IFS2008_Controls.IFS2008_Label();
            this.txtTongTien = new IFS2008_Controls.IFS2008_TextBox();
            this.lblCustomer = new IFS2008_Controls.IFS2008_Label();
            this.txtMASO_DV_SDNS = new IFS2008_Controls.IFS2008_TextBox();
            this.lblAddress = new IFS2008_Controls.IFS2008_Label();
            this.txtMACAPNS = new IFS2008_Controls.IFS2008_TextBox();
            this.txtMA_CTMT = new IFS2008_Controls.IFS2008_TextBox();
            this.txtSO_TAIKHOAN = new IFS2008_Controls.IFS2008_TextBox();
            this.txtTEN_CTMT = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label7 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label2 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label6 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label5 = new IFS2008_Controls.IFS2008_Label();
            this.txtTEN_DONVI = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_GroupBox2 = new IFS2008_Controls.IFS2008_GroupBox();
            this.cbVitriDongTongBangKE = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbTinhTongDenMucVaTieuMuc = new IFS2008_Controls.IFS2008_CheckBox();
            this.txtTENNVON_BK = new IFS2008_Controls.IFS2008_TextBox();
            this.txtTENCTMT_BK = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label19 = new IFS2008_Controls.IFS2008_Label();
            this.txtMACTMT_BK = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label16 = new IFS2008_Controls.IFS2008_Label();
            this.txtMANVON_BK = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label20 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label3 = new IFS2008_Controls.IFS2008_Label();
            this.cbBangke = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbTinhTongDenTMBK = new IFS2008_Controls.IFS2008_CheckBox();
            this.txtMA_TCNKP = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label18 = new IFS2008_Controls.IFS2008_Label();
            this.txtTEN_TCNKP = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label17 = new IFS2008_Controls.IFS2008_Label();
            this.cbCHIHIENNOIDUNGTIEUMUC = new IFS2008_Controls.IFS2008_CheckBox();
            this.btnClose = new IFS2008_Controls.IFS2008_Button();
            this.btnXem = new IFS2008_Controls.IFS2008_Button();
            this.lbhelp = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_GroupBox1 = new IFS2008_Controls.IFS2008_GroupBox();
            this.chbphantrang = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbCapNhatChucDanh = new IFS2008_Controls.IFS2008_CheckBox();
            this.chkBangke14 = new IFS2008_Controls.IFS2008_CheckBox();
            this.chkDisplay_hdon = new IFS2008_Controls.IFS2008_CheckBox();
            this.chkDisplay_ctu = new IFS2008_Controls.IFS2008_CheckBox();
            this.grbDonvi_nhantien.SuspendLayout();
            this.ifS2008_GroupBox2.SuspendLayout();
            this.ifS2008_GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbDonvi_nhantien
            // 
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label4);
            this.grbDonvi_nhantien.Controls.Add(this.txtNOIKY);
            this.grbDonvi_nhantien.Controls.Add(this.txtMAKHOBAC);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label11);
            this.grbDonvi_nhantien.Controls.Add(this.cbBONHOM);
            this.grbDonvi_nhantien.Controls.Add(this.cbTINHTONGDENTIEUMUC);
            this.grbDonvi_nhantien.Controls.Add(this.cbVitriDongTongDNghi);
            this.grbDonvi_nhantien.Controls.Add(this.cbFixd8BanGhi);
            this.grbDonvi_nhantien.Controls.Add(this.cbTINHTONGDENNGUONVON);
            this.grbDonvi_nhantien.Controls.Add(this.dtNGAYCANCUTAMUNG);
            this.grbDonvi_nhantien.Controls.Add(this.dtNGAYKY);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label10);
            this.grbDonvi_nhantien.Controls.Add(this.txtTEN_KHOBAC);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label8);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label12);
            this.grbDonvi_nhantien.Controls.Add(this.txtTongTien);
            this.grbDonvi_nhantien.Controls.Add(this.lblCustomer);
            this.grbDonvi_nhantien.Controls.Add(this.txtMASO_DV_SDNS);
            this.grbDonvi_nhantien.Controls.Add(this.lblAddress);
            this.grbDonvi_nhantien.Controls.Add(this.txtMACAPNS);
            this.grbDonvi_nhantien.Controls.Add(this.txtMA_CTMT);
            this.grbDonvi_nhantien.Controls.Add(this.txtSO_TAIKHOAN);
            this.grbDonvi_nhantien.Controls.Add(this.txtTEN_CTMT);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label7);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label2);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label6);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label1);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label5);
            this.grbDonvi_nhantien.Controls.Add(this.txtTEN_DONVI);
            this.grbDonvi_nhantien.Location = new System.Drawing.Point(3, 3);
            this.grbDonvi_nhantien.Name = "grbDonvi_nhantien";
            this.grbDonvi_nhantien.Size = new System.Drawing.Size(757, 308);
            this.grbDonvi_nhantien.TabIndex = 0;
            this.grbDonvi_nhantien.TabStop = false;
            this.grbDonvi_nhantien.Text = "Đơn vị nộp tiền";
            // 
            // ifS2008_Label4
            // 
            this.ifS2008_Label4.app1 = null;
            this.ifS2008_Label4.AutoSize = true;
            this.ifS2008_Label4.currHeight = 0;
            this.ifS2008_Label4.currWidth = 0;
            this.ifS2008_Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label4.Location = new System.Drawing.Point(221, 286);
            this.ifS2008_Label4.Name = "ifS2008_Label4";
            this.ifS2008_Label4.NewFont = null;
            this.ifS2008_Label4.NewSize = 0F;
            this.ifS2008_Label4.Size = new System.Drawing.Size(37, 13);
            this.ifS2008_Label4.TabIndex = 28;
            this.ifS2008_Label4.Text = "Nơi ký";
            // 
            // txtNOIKY
            // 
            this.txtNOIKY.app1 = null;
            this.txtNOIKY.booAlowSendTabByKeyArrow = true;
            this.txtNOIKY.currHeight = 0;
            this.txtNOIKY.currWidth = 0;
            this.txtNOIKY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNOIKY.FormName = "";
            this.txtNOIKY.isUpper = false;
            this.txtNOIKY.keyName = "F3";
            this.txtNOIKY.keyNameOpenForm = "F10";
            this.txtNOIKY.keyPressActive = true;
            this.txtNOIKY.Location = new System.Drawing.Point(273, 282);
            this.txtNOIKY.MaxLength = 100;
            this.txtNOIKY.Name = "txtNOIKY";
            this.txtNOIKY.NewFont = null;
            this.txtNOIKY.NewSize = 0F;
            this.txtNOIKY.onlyInputNumber = false;
            this.txtNOIKY.RegExNot = "";
            this.txtNOIKY.Size = new System.Drawing.Size(111, 20);
            this.txtNOIKY.strToolTip = null;
            this.txtNOIKY.TabIndex = 16;
            // 
            // txtMAKHOBAC
            // 
            this.txtMAKHOBAC.app1 = null;
            this.txtMAKHOBAC.booAlowSendTabByKeyArrow = true;
            this.txtMAKHOBAC.currHeight = 0;
            this.txtMAKHOBAC.currWidth = 0;
            this.txtMAKHOBAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMAKHOBAC.FormName = "";
            this.txtMAKHOBAC.isUpper = false;
            this.txtMAKHOBAC.keyName = "F3";
            this.txtMAKHOBAC.keyNameOpenForm = "F10";
            this.txtMAKHOBAC.keyPressActive = true;
            this.txtMAKHOBAC.Location = new System.Drawing.Point(107, 59);
            this.txtMAKHOBAC.MaxLength = 10;
            this.txtMAKHOBAC.Name = "txtMAKHOBAC";
            this.txtMAKHOBAC.NewFont = null;
            this.txtMAKHOBAC.NewSize = 0F;
            this.txtMAKHOBAC.onlyInputNumber = false;
            this.txtMAKHOBAC.RegExNot = "";
            this.txtMAKHOBAC.Size = new System.Drawing.Size(125, 20);
            this.txtMAKHOBAC.strToolTip = null;
            this.txtMAKHOBAC.TabIndex = 2;
            // 
            // ifS2008_Label11
            // 
            this.ifS2008_Label11.app1 = null;
            this.ifS2008_Label11.AutoSize = true;
            this.ifS2008_Label11.currHeight = 0;
            this.ifS2008_Label11.currWidth = 0;
            this.ifS2008_Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label11.Location = new System.Drawing.Point(3, 64);
            this.ifS2008_Label11.Name = "ifS2008_Label11";
            this.ifS2008_Label11.NewFont = null;
            this.ifS2008_Label11.NewSize = 0F;
            this.ifS2008_Label11.Size = new System.Drawing.Size(69, 13);
            this.ifS2008_Label11.TabIndex = 18;
            this.ifS2008_Label11.Text = "Mã tài khoản";
            // 
            // cbBONHOM
            // 
            this.cbBONHOM.AutoSize = true;
            this.cbBONHOM.Checked = true;
            this.cbBONHOM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBONHOM.HandledOnCheckChanged = false;
            this.cbBONHOM.keyPressActive = true;
            this.cbBONHOM.Location = new System.Drawing.Point(107, 173);
            this.cbBONHOM.Name = "cbBONHOM";
            this.cbBONHOM.Size = new System.Drawing.Size(102, 17);
            this.cbBONHOM.TabIndex = 9;
            this.cbBONHOM.Text = "Bỏ nhóm dữ liệu";
            this.cbBONHOM.UseVisualStyleBackColor = true;
            this.cbBONHOM.CheckedChanged += new System.EventHandler(this.cbBONHOM_CheckedChanged);
            // 
            // cbTINHTONGDENTIEUMUC
            // 
            this.cbTINHTONGDENTIEUMUC.AutoSize = true;
            this.cbTINHTONGDENTIEUMUC.HandledOnCheckChanged = false;
            this.cbTINHTONGDENTIEUMUC.keyPressActive = true;
            this.cbTINHTONGDENTIEUMUC.Location = new System.Drawing.Point(107, 208);
            this.cbTINHTONGDENTIEUMUC.Name = "cbTINHTONGDENTIEUMUC";
            this.cbTINHTONGDENTIEUMUC.Size = new System.Drawing.Size(118, 17);
            this.cbTINHTONGDENTIEUMUC.TabIndex = 11;
            this.cbTINHTONGDENTIEUMUC.Text = "Tính tổng đến mục";
            this.cbTINHTONGDENTIEUMUC.UseVisualStyleBackColor = true;
            this.cbTINHTONGDENTIEUMUC.CheckedChanged += new System.EventHandler(this.cbTINHTONGDENTIEUMUC_CheckedChanged);
            // 
            // cbVitriDongTongDNghi
            // 
            this.cbVitriDongTongDNghi.AutoSize = true;
            this.cbVitriDongTongDNghi.Checked = true;
            this.cbVitriDongTongDNghi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVitriDongTongDNghi.Enabled = false;
            this.cbVitriDongTongDNghi.HandledOnCheckChanged = false;
            this.cbVitriDongTongDNghi.keyPressActive = true;
            this.cbVitriDongTongDNghi.Location = new System.Drawing.Point(327, 208);
            this.cbVitriDongTongDNghi.Name = "cbVitriDongTongDNghi";
            this.cbVitriDongTongDNghi.Size = new System.Drawing.Size(179, 17);
            this.cbVitriDongTongDNghi.TabIndex = 13;
            this.cbVitriDongTongDNghi.Text = "Đặt dòng tổng trên dòng  chi tiết";
            this.cbVitriDongTongDNghi.UseVisualStyleBackColor = true;
            // 
            // cbFixd8BanGhi
            // 
            this.cbFixd8BanGhi.AutoSize = true;
            this.cbFixd8BanGhi.HandledOnCheckChanged = false;
            this.cbFixd8BanGhi.keyPressActive = true;
            this.cbFixd8BanGhi.Location = new System.Drawing.Point(327, 190);
            this.cbFixd8BanGhi.Name = "cbFixd8BanGhi";
            this.cbFixd8BanGhi.Size = new System.Drawing.Size(171, 17);
            this.cbFixd8BanGhi.TabIndex = 12;
            this.cbFixd8BanGhi.Text = "Chỉ lên các bản ghi thanh toán";
            this.cbFixd8BanGhi.UseVisualStyleBackColor = true;
            // 
            // cbTINHTONGDENNGUONVON
            // 
            this.cbTINHTONGDENNGUONVON.AutoSize = true;
            this.cbTINHTONGDENNGUONVON.HandledOnCheckChanged = false;
            this.cbTINHTONGDENNGUONVON.keyPressActive = true;
            this.cbTINHTONGDENNGUONVON.Location = new System.Drawing.Point(107, 190);
            this.cbTINHTONGDENNGUONVON.Name = "cbTINHTONGDENNGUONVON";
            this.cbTINHTONGDENNGUONVON.Size = new System.Drawing.Size(128, 17);
            this.cbTINHTONGDENNGUONVON.TabIndex = 10;
            this.cbTINHTONGDENNGUONVON.Text = "Tính tổng đến nguồn";
            this.cbTINHTONGDENNGUONVON.UseVisualStyleBackColor = true;
            // 
            // dtNGAYCANCUTAMUNG
            // 
            this.dtNGAYCANCUTAMUNG.AllowNoValidate = true;
            this.dtNGAYCANCUTAMUNG.AllowNull = true;
            this.dtNGAYCANCUTAMUNG.Date_DatabaseType = new System.DateTime(2016, 7, 8, 0, 0, 0, 0);
            this.dtNGAYCANCUTAMUNG.displayDateDefault = true;
            this.dtNGAYCANCUTAMUNG.isValidate = true;
            this.dtNGAYCANCUTAMUNG.keyPressActive = true;
            this.dtNGAYCANCUTAMUNG.Language = "vi";
            this.dtNGAYCANCUTAMUNG.Location = new System.Drawing.Point(107, 149);
            this.dtNGAYCANCUTAMUNG.Mask = "00/00/0000";
            this.dtNGAYCANCUTAMUNG.Name = "dtNGAYCANCUTAMUNG";
            this.dtNGAYCANCUTAMUNG.setCheckYearNow = false;
            this.dtNGAYCANCUTAMUNG.setCheckYearNowEqual = false;
            this.dtNGAYCANCUTAMUNG.Size = new System.Drawing.Size(72, 20);
            this.dtNGAYCANCUTAMUNG.TabIndex = 8;
            this.dtNGAYCANCUTAMUNG.Text = "08072016";
            this.dtNGAYCANCUTAMUNG.Text_DateDatabaseType = "2016/07/08";
            this.dtNGAYCANCUTAMUNG.ValidatingType = typeof(System.DateTime);
            this.dtNGAYCANCUTAMUNG.Year = 2016;
            // 
            // dtNGAYKY
            // 
            this.dtNGAYKY.AllowNoValidate = true;
            this.dtNGAYKY.AllowNull = true;
            this.dtNGAYKY.Date_DatabaseType = new System.DateTime(2016, 7, 8, 0, 0, 0, 0);
            this.dtNGAYKY.displayDateDefault = true;
            this.dtNGAYKY.isValidate = true;
            this.dtNGAYKY.keyPressActive = true;
            this.dtNGAYKY.Language = "vi";
            this.dtNGAYKY.Location = new System.Drawing.Point(107, 281);
            this.dtNGAYKY.Mask = "00/00/0000";
            this.dtNGAYKY.Name = "dtNGAYKY";
            this.dtNGAYKY.setCheckYearNow = false;
            this.dtNGAYKY.setCheckYearNowEqual = false;
            this.dtNGAYKY.Size = new System.Drawing.Size(72, 20);
            this.dtNGAYKY.TabIndex = 15;
            this.dtNGAYKY.Text = "08072016";
            this.dtNGAYKY.Text_DateDatabaseType = "2016/07/08";
            this.dtNGAYKY.ValidatingType = typeof(System.DateTime);
            this.dtNGAYKY.Year = 2016;
            // 
            // ifS2008_Label10
            // 
            this.ifS2008_Label10.app1 = null;
            this.ifS2008_Label10.AutoSize = true;
            this.ifS2008_Label10.currHeight = 0;
            this.ifS2008_Label10.currWidth = 0;
            this.ifS2008_Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label10.Location = new System.Drawing.Point(9, 284);
            this.ifS2008_Label10.Name = "ifS2008_Label10";
            this.ifS2008_Label10.NewFont = null;
            this.ifS2008_Label10.NewSize = 0F;
            this.ifS2008_Label10.Size = new System.Drawing.Size(46, 13);
            this.ifS2008_Label10.TabIndex = 26;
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
            this.txtTEN_KHOBAC.Location = new System.Drawing.Point(296, 81);
            this.txtTEN_KHOBAC.MaxLength = 100;
            this.txtTEN_KHOBAC.Name = "txtTEN_KHOBAC";
            this.txtTEN_KHOBAC.NewFont = null;
            this.txtTEN_KHOBAC.NewSize = 0F;
            this.txtTEN_KHOBAC.onlyInputNumber = false;
            this.txtTEN_KHOBAC.RegExNot = "";
            this.txtTEN_KHOBAC.Size = new System.Drawing.Size(455, 20);
            this.txtTEN_KHOBAC.strToolTip = null;
            this.txtTEN_KHOBAC.TabIndex = 4;
            // 
            // ifS2008_Label8
            // 
            this.ifS2008_Label8.app1 = null;
            this.ifS2008_Label8.AutoSize = true;
            this.ifS2008_Label8.currHeight = 0;
            this.ifS2008_Label8.currWidth = 0;
            this.ifS2008_Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label8.Location = new System.Drawing.Point(3, 231);
            this.ifS2008_Label8.Name = "ifS2008_Label8";
            this.ifS2008_Label8.NewFont = null;
            this.ifS2008_Label8.NewSize = 0F;
            this.ifS2008_Label8.Size = new System.Drawing.Size(55, 13);
            this.ifS2008_Label8.TabIndex = 25;
            this.ifS2008_Label8.Text = "Tổng tiền:";
            // 
            // ifS2008_Label12
            // 
            this.ifS2008_Label12.app1 = null;
            this.ifS2008_Label12.AutoSize = true;
            this.ifS2008_Label12.currHeight = 0;
            this.ifS2008_Label12.currWidth = 0;
            this.ifS2008_Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label12.Location = new System.Drawing.Point(3, 152);
            this.ifS2008_Label12.Name = "ifS2008_Label12";
            this.ifS2008_Label12.NewFont = null;
            this.ifS2008_Label12.NewSize = 0F;
            this.ifS2008_Label12.Size = new System.Drawing.Size(99, 13);
            this.ifS2008_Label12.TabIndex = 24;
            this.ifS2008_Label12.Text = "Căn cứ SDTU đến ";
            // 
            // txtTongTien
            // 
            this.txtTongTien.app1 = null;
            this.txtTongTien.booAlowSendTabByKeyArrow = true;
            this.txtTongTien.currHeight = 0;
            this.txtTongTien.currWidth = 0;
            this.txtTongTien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTongTien.FormName = "";
            this.txtTongTien.isUpper = false;
            this.txtTongTien.keyName = "F3";
            this.txtTongTien.keyNameOpenForm = "F10";
            this.txtTongTien.keyPressActive = true;
            this.txtTongTien.Location = new System.Drawing.Point(107, 228);
            this.txtTongTien.MaxLength = 200;
            this.txtTongTien.Multiline = true;
            this.txtTongTien.Name = "txtTongTien";
            this.txtTongTien.NewFont = null;
            this.txtTongTien.NewSize = 0F;
            this.txtTongTien.onlyInputNumber = false;
            this.txtTongTien.RegExNot = "";
            this.txtTongTien.Size = new System.Drawing.Size(644, 48);
            this.txtTongTien.strToolTip = null;
            this.txtTongTien.TabIndex = 14;
            // 
            // lblCustomer
            // 
            this.lblCustomer.app1 = null;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.currHeight = 0;
            this.lblCustomer.currWidth = 0;
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.Location = new System.Drawing.Point(3, 19);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.NewFont = null;
            this.lblCustomer.NewSize = 0F;
            this.lblCustomer.Size = new System.Drawing.Size(59, 13);
            this.lblCustomer.TabIndex = 16;
            this.lblCustomer.Text = "Tên đơn vị";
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
            this.txtMASO_DV_SDNS.Location = new System.Drawing.Point(107, 37);
            this.txtMASO_DV_SDNS.MaxLength = 10;
            this.txtMASO_DV_SDNS.Name = "txtMASO_DV_SDNS";
            this.txtMASO_DV_SDNS.NewFont = null;
            this.txtMASO_DV_SDNS.NewSize = 0F;
            this.txtMASO_DV_SDNS.onlyInputNumber = false;
            this.txtMASO_DV_SDNS.ReadOnly = true;
            this.txtMASO_DV_SDNS.RegExNot = "";
            this.txtMASO_DV_SDNS.Size = new System.Drawing.Size(125, 20);
            this.txtMASO_DV_SDNS.strToolTip = null;
            this.txtMASO_DV_SDNS.TabIndex = 1;
            // 
            // lblAddress
            // 
            this.lblAddress.app1 = null;
            this.lblAddress.AutoSize = true;
            this.lblAddress.currHeight = 0;
            this.lblAddress.currWidth = 0;
            this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblAddress.Location = new System.Drawing.Point(3, 84);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.NewFont = null;
            this.lblAddress.NewSize = 0F;
            this.lblAddress.Size = new System.Drawing.Size(55, 13);
            this.lblAddress.TabIndex = 20;
            this.lblAddress.Text = "Tài khoản";
            // 
            // txtMACAPNS
            // 
            this.txtMACAPNS.app1 = null;
            this.txtMACAPNS.booAlowSendTabByKeyArrow = true;
            this.txtMACAPNS.currHeight = 0;
            this.txtMACAPNS.currWidth = 0;
            this.txtMACAPNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMACAPNS.FormName = "";
            this.txtMACAPNS.isUpper = false;
            this.txtMACAPNS.keyName = "F3";
            this.txtMACAPNS.keyNameOpenForm = "F10";
            this.txtMACAPNS.keyPressActive = true;
            this.txtMACAPNS.Location = new System.Drawing.Point(107, 103);
            this.txtMACAPNS.MaxLength = 10;
            this.txtMACAPNS.Name = "txtMACAPNS";
            this.txtMACAPNS.NewFont = null;
            this.txtMACAPNS.NewSize = 0F;
            this.txtMACAPNS.onlyInputNumber = false;
            this.txtMACAPNS.RegExNot = "";
            this.txtMACAPNS.Size = new System.Drawing.Size(125, 20);
            this.txtMACAPNS.strToolTip = null;
            this.txtMACAPNS.TabIndex = 5;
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
            this.txtMA_CTMT.Location = new System.Drawing.Point(107, 126);
            this.txtMA_CTMT.MaxLength = 10;
            this.txtMA_CTMT.Name = "txtMA_CTMT";
            this.txtMA_CTMT.NewFont = null;
            this.txtMA_CTMT.NewSize = 0F;
            this.txtMA_CTMT.onlyInputNumber = false;
            this.txtMA_CTMT.RegExNot = "";
            this.txtMA_CTMT.Size = new System.Drawing.Size(125, 20);
            this.txtMA_CTMT.strToolTip = null;
            this.txtMA_CTMT.TabIndex = 6;
            this.txtMA_CTMT.TextChanged += new System.EventHandler(this.txtMA_CTMT_TextChanged);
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
            this.txtSO_TAIKHOAN.Location = new System.Drawing.Point(107, 81);
            this.txtSO_TAIKHOAN.MaxLength = 22;
            this.txtSO_TAIKHOAN.Name = "txtSO_TAIKHOAN";
            this.txtSO_TAIKHOAN.NewFont = null;
            this.txtSO_TAIKHOAN.NewSize = 0F;
            this.txtSO_TAIKHOAN.onlyInputNumber = false;
            this.txtSO_TAIKHOAN.RegExNot = "";
            this.txtSO_TAIKHOAN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSO_TAIKHOAN.Size = new System.Drawing.Size(125, 20);
            this.txtSO_TAIKHOAN.strToolTip = null;
            this.txtSO_TAIKHOAN.TabIndex = 3;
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
            this.txtTEN_CTMT.Location = new System.Drawing.Point(296, 125);
            this.txtTEN_CTMT.MaxLength = 200;
            this.txtTEN_CTMT.Name = "txtTEN_CTMT";
            this.txtTEN_CTMT.NewFont = null;
            this.txtTEN_CTMT.NewSize = 0F;
            this.txtTEN_CTMT.onlyInputNumber = false;
            this.txtTEN_CTMT.ReadOnly = true;
            this.txtTEN_CTMT.RegExNot = "";
            this.txtTEN_CTMT.Size = new System.Drawing.Size(455, 20);
            this.txtTEN_CTMT.strToolTip = null;
            this.txtTEN_CTMT.TabIndex = 7;
            // 
            // ifS2008_Label7
            // 
            this.ifS2008_Label7.app1 = null;
            this.ifS2008_Label7.AutoSize = true;
            this.ifS2008_Label7.currHeight = 0;
            this.ifS2008_Label7.currWidth = 0;
            this.ifS2008_Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label7.Location = new System.Drawing.Point(3, 40);
            this.ifS2008_Label7.Name = "ifS2008_Label7";
            this.ifS2008_Label7.NewFont = null;
            this.ifS2008_Label7.NewSize = 0F;
            this.ifS2008_Label7.Size = new System.Drawing.Size(71, 13);
            this.ifS2008_Label7.TabIndex = 17;
            this.ifS2008_Label7.Text = "Mã ĐVQHNS";
            // 
            // ifS2008_Label2
            // 
            this.ifS2008_Label2.app1 = null;
            this.ifS2008_Label2.AutoSize = true;
            this.ifS2008_Label2.currHeight = 0;
            this.ifS2008_Label2.currWidth = 0;
            this.ifS2008_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label2.Location = new System.Drawing.Point(3, 106);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.NewFont = null;
            this.ifS2008_Label2.NewSize = 0F;
            this.ifS2008_Label2.Size = new System.Drawing.Size(61, 13);
            this.ifS2008_Label2.TabIndex = 21;
            this.ifS2008_Label2.Text = "Mã cấp NS";
            // 
            // ifS2008_Label6
            // 
            this.ifS2008_Label6.app1 = null;
            this.ifS2008_Label6.AutoSize = true;
            this.ifS2008_Label6.currHeight = 0;
            this.ifS2008_Label6.currWidth = 0;
            this.ifS2008_Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label6.Location = new System.Drawing.Point(3, 127);
            this.ifS2008_Label6.Name = "ifS2008_Label6";
            this.ifS2008_Label6.NewFont = null;
            this.ifS2008_Label6.NewSize = 0F;
            this.ifS2008_Label6.Size = new System.Drawing.Size(55, 13);
            this.ifS2008_Label6.TabIndex = 22;
            this.ifS2008_Label6.Text = "Mã CTMT";
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(232, 84);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(55, 13);
            this.ifS2008_Label1.TabIndex = 19;
            this.ifS2008_Label1.Text = "Tại KBNN";
            // 
            // ifS2008_Label5
            // 
            this.ifS2008_Label5.app1 = null;
            this.ifS2008_Label5.AutoSize = true;
            this.ifS2008_Label5.currHeight = 0;
            this.ifS2008_Label5.currWidth = 0;
            this.ifS2008_Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label5.Location = new System.Drawing.Point(232, 128);
            this.ifS2008_Label5.Name = "ifS2008_Label5";
            this.ifS2008_Label5.NewFont = null;
            this.ifS2008_Label5.NewSize = 0F;
            this.ifS2008_Label5.Size = new System.Drawing.Size(59, 13);
            this.ifS2008_Label5.TabIndex = 23;
            this.ifS2008_Label5.Text = "Tên CTMT";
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
            this.txtTEN_DONVI.Location = new System.Drawing.Point(107, 14);
            this.txtTEN_DONVI.MaxLength = 200;
            this.txtTEN_DONVI.Name = "txtTEN_DONVI";
            this.txtTEN_DONVI.NewFont = null;
            this.txtTEN_DONVI.NewSize = 0F;
            this.txtTEN_DONVI.onlyInputNumber = false;
            this.txtTEN_DONVI.ReadOnly = true;
            this.txtTEN_DONVI.RegExNot = "";
            this.txtTEN_DONVI.Size = new System.Drawing.Size(644, 20);
            this.txtTEN_DONVI.strToolTip = null;
            this.txtTEN_DONVI.TabIndex = 0;
            this.txtTEN_DONVI.Text = "lay trong bang don vi";
            // 
            // ifS2008_GroupBox2
            // 
            this.ifS2008_GroupBox2.Controls.Add(this.chkDisplay_hdon);
            this.ifS2008_GroupBox2.Controls.Add(this.chkDisplay_ctu);
            this.ifS2008_GroupBox2.Controls.Add(this.chkBangke14);
            this.ifS2008_GroupBox2.Controls.Add(this.cbVitriDongTongBangKE);
            this.ifS2008_GroupBox2.Controls.Add(this.cbTinhTongDenMucVaTieuMuc);
            this.ifS2008_GroupBox2.Controls.Add(this.txtTENNVON_BK);
            this.ifS2008_GroupBox2.Controls.Add(this.txtTENCTMT_BK);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label19);
            this.ifS2008_GroupBox2.Controls.Add(this.txtMACTMT_BK);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label16);
            this.ifS2008_GroupBox2.Controls.Add(this.txtMANVON_BK);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label20);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label3);
            this.ifS2008_GroupBox2.Controls.Add(this.cbBangke);
            this.ifS2008_GroupBox2.Controls.Add(this.cbTinhTongDenTMBK);
            this.ifS2008_GroupBox2.Location = new System.Drawing.Point(3, 318);
            this.ifS2008_GroupBox2.Name = "ifS2008_GroupBox2";
            this.ifS2008_GroupBox2.Size = new System.Drawing.Size(757, 122);
            this.ifS2008_GroupBox2.TabIndex = 1;
            this.ifS2008_GroupBox2.TabStop = false;
            this.ifS2008_GroupBox2.Text = "Sử dụng Bảng kê";
            // 
            // cbVitriDongTongBangKE
            // 
            this.cbVitriDongTongBangKE.AutoSize = true;
            this.cbVitriDongTongBangKE.Checked = true;
            this.cbVitriDongTongBangKE.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVitriDongTongBangKE.HandledOnCheckChanged = false;
            this.cbVitriDongTongBangKE.keyPressActive = true;
            this.cbVitriDongTongBangKE.Location = new System.Drawing.Point(327, 49);
            this.cbVitriDongTongBangKE.Name = "cbVitriDongTongBangKE";
            this.cbVitriDongTongBangKE.Size = new System.Drawing.Size(179, 17);
            this.cbVitriDongTongBangKE.TabIndex = 3;
            this.cbVitriDongTongBangKE.Text = "Đặt dòng tổng trên dòng  chi tiết";
            this.cbVitriDongTongBangKE.UseVisualStyleBackColor = true;
            // 
            // cbTinhTongDenMucVaTieuMuc
            // 
            this.cbTinhTongDenMucVaTieuMuc.AutoSize = true;
            this.cbTinhTongDenMucVaTieuMuc.HandledOnCheckChanged = false;
            this.cbTinhTongDenMucVaTieuMuc.keyPressActive = true;
            this.cbTinhTongDenMucVaTieuMuc.Location = new System.Drawing.Point(106, 30);
            this.cbTinhTongDenMucVaTieuMuc.Name = "cbTinhTongDenMucVaTieuMuc";
            this.cbTinhTongDenMucVaTieuMuc.Size = new System.Drawing.Size(122, 17);
            this.cbTinhTongDenMucVaTieuMuc.TabIndex = 1;
            this.cbTinhTongDenMucVaTieuMuc.Text = "Tính tổng đến Mục ";
            this.cbTinhTongDenMucVaTieuMuc.UseVisualStyleBackColor = true;
            // 
            // txtTENNVON_BK
            // 
            this.txtTENNVON_BK.app1 = null;
            this.txtTENNVON_BK.booAlowSendTabByKeyArrow = true;
            this.txtTENNVON_BK.currHeight = 0;
            this.txtTENNVON_BK.currWidth = 0;
            this.txtTENNVON_BK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTENNVON_BK.FormName = "";
            this.txtTENNVON_BK.isUpper = false;
            this.txtTENNVON_BK.keyName = "F3";
            this.txtTENNVON_BK.keyNameOpenForm = "F10";
            this.txtTENNVON_BK.keyPressActive = true;
            this.txtTENNVON_BK.Location = new System.Drawing.Point(327, 67);
            this.txtTENNVON_BK.MaxLength = 10;
            this.txtTENNVON_BK.Name = "txtTENNVON_BK";
            this.txtTENNVON_BK.NewFont = null;
            this.txtTENNVON_BK.NewSize = 0F;
            this.txtTENNVON_BK.onlyInputNumber = false;
            this.txtTENNVON_BK.ReadOnly = true;
            this.txtTENNVON_BK.RegExNot = "";
            this.txtTENNVON_BK.Size = new System.Drawing.Size(424, 20);
            this.txtTENNVON_BK.strToolTip = null;
            this.txtTENNVON_BK.TabIndex = 5;
            // 
            // txtTENCTMT_BK
            // 
            this.txtTENCTMT_BK.app1 = null;
            this.txtTENCTMT_BK.booAlowSendTabByKeyArrow = true;
            this.txtTENCTMT_BK.currHeight = 0;
            this.txtTENCTMT_BK.currWidth = 0;
            this.txtTENCTMT_BK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTENCTMT_BK.FormName = "";
            this.txtTENCTMT_BK.isUpper = false;
            this.txtTENCTMT_BK.keyName = "F3";
            this.txtTENCTMT_BK.keyNameOpenForm = "F10";
            this.txtTENCTMT_BK.keyPressActive = true;
            this.txtTENCTMT_BK.Location = new System.Drawing.Point(327, 91);
            this.txtTENCTMT_BK.MaxLength = 10;
            this.txtTENCTMT_BK.Name = "txtTENCTMT_BK";
            this.txtTENCTMT_BK.NewFont = null;
            this.txtTENCTMT_BK.NewSize = 0F;
            this.txtTENCTMT_BK.onlyInputNumber = false;
            this.txtTENCTMT_BK.ReadOnly = true;
            this.txtTENCTMT_BK.RegExNot = "";
            this.txtTENCTMT_BK.Size = new System.Drawing.Size(424, 20);
            this.txtTENCTMT_BK.strToolTip = null;
            this.txtTENCTMT_BK.TabIndex = 7;
            // 
            // ifS2008_Label19
            // 
            this.ifS2008_Label19.app1 = null;
            this.ifS2008_Label19.AutoSize = true;
            this.ifS2008_Label19.currHeight = 0;
            this.ifS2008_Label19.currWidth = 0;
            this.ifS2008_Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label19.Location = new System.Drawing.Point(239, 94);
            this.ifS2008_Label19.Name = "ifS2008_Label19";
            this.ifS2008_Label19.NewFont = null;
            this.ifS2008_Label19.NewSize = 0F;
            this.ifS2008_Label19.Size = new System.Drawing.Size(59, 13);
            this.ifS2008_Label19.TabIndex = 11;
            this.ifS2008_Label19.Text = "Tên CTMT";
            // 
            // txtMACTMT_BK
            // 
            this.txtMACTMT_BK.app1 = null;
            this.txtMACTMT_BK.booAlowSendTabByKeyArrow = true;
            this.txtMACTMT_BK.currHeight = 0;
            this.txtMACTMT_BK.currWidth = 0;
            this.txtMACTMT_BK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMACTMT_BK.FormName = "";
            this.txtMACTMT_BK.isUpper = false;
            this.txtMACTMT_BK.keyName = "F3";
            this.txtMACTMT_BK.keyNameOpenForm = "F10";
            this.txtMACTMT_BK.keyPressActive = true;
            this.txtMACTMT_BK.Location = new System.Drawing.Point(106, 91);
            this.txtMACTMT_BK.MaxLength = 10;
            this.txtMACTMT_BK.Name = "txtMACTMT_BK";
            this.txtMACTMT_BK.NewFont = null;
            this.txtMACTMT_BK.NewSize = 0F;
            this.txtMACTMT_BK.onlyInputNumber = false;
            this.txtMACTMT_BK.RegExNot = "";
            this.txtMACTMT_BK.Size = new System.Drawing.Size(127, 20);
            this.txtMACTMT_BK.strToolTip = null;
            this.txtMACTMT_BK.TabIndex = 6;
            this.txtMACTMT_BK.CheckOnkeyTabSender += new IFS2008_Controls.CheckOnkeyTabSender(this.txtMACTMT_BK_CheckOnkeyTabSender);
            this.txtMACTMT_BK.TextChanged += new System.EventHandler(this.txtMACTMT_BK_TextChanged);
            // 
            // ifS2008_Label16
            // 
            this.ifS2008_Label16.app1 = null;
            this.ifS2008_Label16.AutoSize = true;
            this.ifS2008_Label16.currHeight = 0;
            this.ifS2008_Label16.currWidth = 0;
            this.ifS2008_Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label16.Location = new System.Drawing.Point(6, 94);
            this.ifS2008_Label16.Name = "ifS2008_Label16";
            this.ifS2008_Label16.NewFont = null;
            this.ifS2008_Label16.NewSize = 0F;
            this.ifS2008_Label16.Size = new System.Drawing.Size(55, 13);
            this.ifS2008_Label16.TabIndex = 10;
            this.ifS2008_Label16.Text = "Mã CTMT";
            // 
            // txtMANVON_BK
            // 
            this.txtMANVON_BK.app1 = null;
            this.txtMANVON_BK.booAlowSendTabByKeyArrow = true;
            this.txtMANVON_BK.currHeight = 0;
            this.txtMANVON_BK.currWidth = 0;
            this.txtMANVON_BK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMANVON_BK.FormName = "";
            this.txtMANVON_BK.isUpper = false;
            this.txtMANVON_BK.keyName = "F3";
            this.txtMANVON_BK.keyNameOpenForm = "F10";
            this.txtMANVON_BK.keyPressActive = true;
            this.txtMANVON_BK.Location = new System.Drawing.Point(106, 68);
            this.txtMANVON_BK.MaxLength = 10;
            this.txtMANVON_BK.Name = "txtMANVON_BK";
            this.txtMANVON_BK.NewFont = null;
            this.txtMANVON_BK.NewSize = 0F;
            this.txtMANVON_BK.onlyInputNumber = false;
            this.txtMANVON_BK.RegExNot = "";
            this.txtMANVON_BK.Size = new System.Drawing.Size(127, 20);
            this.txtMANVON_BK.strToolTip = null;
            this.txtMANVON_BK.TabIndex = 4;
            this.txtMANVON_BK.CheckOnkeyTabSender += new IFS2008_Controls.CheckOnkeyTabSender(this.txtMANVON_BK_CheckOnkeyTabSender);
            this.txtMANVON_BK.TextChanged += new System.EventHandler(this.txtMANVON_BK_TextChanged);
            // 
            // ifS2008_Label20
            // 
            this.ifS2008_Label20.app1 = null;
            this.ifS2008_Label20.AutoSize = true;
            this.ifS2008_Label20.currHeight = 0;
            this.ifS2008_Label20.currWidth = 0;
            this.ifS2008_Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label20.Location = new System.Drawing.Point(238, 70);
            this.ifS2008_Label20.Name = "ifS2008_Label20";
            this.ifS2008_Label20.NewFont = null;
            this.ifS2008_Label20.NewSize = 0F;
            this.ifS2008_Label20.Size = new System.Drawing.Size(79, 13);
            this.ifS2008_Label20.TabIndex = 9;
            this.ifS2008_Label20.Text = "Tên Nguồn NS";
            // 
            // ifS2008_Label3
            // 
            this.ifS2008_Label3.app1 = null;
            this.ifS2008_Label3.AutoSize = true;
            this.ifS2008_Label3.currHeight = 0;
            this.ifS2008_Label3.currWidth = 0;
            this.ifS2008_Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label3.Location = new System.Drawing.Point(6, 71);
            this.ifS2008_Label3.Name = "ifS2008_Label3";
            this.ifS2008_Label3.NewFont = null;
            this.ifS2008_Label3.NewSize = 0F;
            this.ifS2008_Label3.Size = new System.Drawing.Size(75, 13);
            this.ifS2008_Label3.TabIndex = 8;
            this.ifS2008_Label3.Text = "Mã Nguồn NS";
            // 
            // cbBangke
            // 
            this.cbBangke.AutoSize = true;
            this.cbBangke.Checked = true;
            this.cbBangke.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBangke.HandledOnCheckChanged = false;
            this.cbBangke.keyPressActive = true;
            this.cbBangke.Location = new System.Drawing.Point(106, 12);
            this.cbBangke.Name = "cbBangke";
            this.cbBangke.Size = new System.Drawing.Size(81, 17);
            this.cbBangke.TabIndex = 0;
            this.cbBangke.Text = "Có / Không";
            this.cbBangke.UseVisualStyleBackColor = true;
            this.cbBangke.CheckedChanged += new System.EventHandler(this.cbBangke_CheckedChanged);
            // 
            // cbTinhTongDenTMBK
            // 
            this.cbTinhTongDenTMBK.AutoSize = true;
            this.cbTinhTongDenTMBK.Checked = true;
            this.cbTinhTongDenTMBK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTinhTongDenTMBK.HandledOnCheckChanged = false;
            this.cbTinhTongDenTMBK.keyPressActive = true;
            this.cbTinhTongDenTMBK.Location = new System.Drawing.Point(106, 49);
            this.cbTinhTongDenTMBK.Name = "cbTinhTongDenTMBK";
            this.cbTinhTongDenTMBK.Size = new System.Drawing.Size(138, 17);
            this.cbTinhTongDenTMBK.TabIndex = 2;
            this.cbTinhTongDenTMBK.Text = "Tính tổng đến tiểu mục";
            this.cbTinhTongDenTMBK.UseVisualStyleBackColor = true;
            // 
            // txtMA_TCNKP
            // 
            this.txtMA_TCNKP.app1 = null;
            this.txtMA_TCNKP.booAlowSendTabByKeyArrow = true;
            this.txtMA_TCNKP.currHeight = 0;
            this.txtMA_TCNKP.currWidth = 0;
            this.txtMA_TCNKP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMA_TCNKP.FormName = "";
            this.txtMA_TCNKP.isUpper = false;
            this.txtMA_TCNKP.keyName = "F3";
            this.txtMA_TCNKP.keyNameOpenForm = "F10";
            this.txtMA_TCNKP.keyPressActive = true;
            this.txtMA_TCNKP.Location = new System.Drawing.Point(129, 14);
            this.txtMA_TCNKP.MaxLength = 10;
            this.txtMA_TCNKP.Name = "txtMA_TCNKP";
            this.txtMA_TCNKP.NewFont = null;
            this.txtMA_TCNKP.NewSize = 0F;
            this.txtMA_TCNKP.onlyInputNumber = false;
            this.txtMA_TCNKP.RegExNot = "";
            this.txtMA_TCNKP.Size = new System.Drawing.Size(122, 20);
            this.txtMA_TCNKP.strToolTip = null;
            this.txtMA_TCNKP.TabIndex = 10;
            // 
            // ifS2008_Label18
            // 
            this.ifS2008_Label18.app1 = null;
            this.ifS2008_Label18.AutoSize = true;
            this.ifS2008_Label18.currHeight = 0;
            this.ifS2008_Label18.currWidth = 0;
            this.ifS2008_Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label18.Location = new System.Drawing.Point(6, 18);
            this.ifS2008_Label18.Name = "ifS2008_Label18";
            this.ifS2008_Label18.NewFont = null;
            this.ifS2008_Label18.NewSize = 0F;
            this.ifS2008_Label18.Size = new System.Drawing.Size(118, 13);
            this.ifS2008_Label18.TabIndex = 51;
            this.ifS2008_Label18.Text = "Mã tính chất nguồn KP";
            // 
            // txtTEN_TCNKP
            // 
            this.txtTEN_TCNKP.app1 = null;
            this.txtTEN_TCNKP.booAlowSendTabByKeyArrow = true;
            this.txtTEN_TCNKP.currHeight = 0;
            this.txtTEN_TCNKP.currWidth = 0;
            this.txtTEN_TCNKP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTEN_TCNKP.FormName = "";
            this.txtTEN_TCNKP.isUpper = false;
            this.txtTEN_TCNKP.keyName = "F3";
            this.txtTEN_TCNKP.keyNameOpenForm = "F10";
            this.txtTEN_TCNKP.keyPressActive = true;
            this.txtTEN_TCNKP.Location = new System.Drawing.Point(129, 37);
            this.txtTEN_TCNKP.MaxLength = 200;
            this.txtTEN_TCNKP.Name = "txtTEN_TCNKP";
            this.txtTEN_TCNKP.NewFont = null;
            this.txtTEN_TCNKP.NewSize = 0F;
            this.txtTEN_TCNKP.onlyInputNumber = false;
            this.txtTEN_TCNKP.ReadOnly = true;
            this.txtTEN_TCNKP.RegExNot = "";
            this.txtTEN_TCNKP.Size = new System.Drawing.Size(407, 20);
            this.txtTEN_TCNKP.strToolTip = null;
            this.txtTEN_TCNKP.TabIndex = 11;
            // 
            // ifS2008_Label17
            // 
            this.ifS2008_Label17.app1 = null;
            this.ifS2008_Label17.AutoSize = true;
            this.ifS2008_Label17.currHeight = 0;
            this.ifS2008_Label17.currWidth = 0;
            this.ifS2008_Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label17.Location = new System.Drawing.Point(6, 40);
            this.ifS2008_Label17.Name = "ifS2008_Label17";
            this.ifS2008_Label17.NewFont = null;
            this.ifS2008_Label17.NewSize = 0F;
            this.ifS2008_Label17.Size = new System.Drawing.Size(122, 13);
            this.ifS2008_Label17.TabIndex = 50;
            this.ifS2008_Label17.Text = "Tên tính chất nguồn KP";
            // 
            // cbCHIHIENNOIDUNGTIEUMUC
            // 
            this.cbCHIHIENNOIDUNGTIEUMUC.AutoSize = true;
            this.cbCHIHIENNOIDUNGTIEUMUC.Checked = true;
            this.cbCHIHIENNOIDUNGTIEUMUC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCHIHIENNOIDUNGTIEUMUC.HandledOnCheckChanged = false;
            this.cbCHIHIENNOIDUNGTIEUMUC.keyPressActive = true;
            this.cbCHIHIENNOIDUNGTIEUMUC.Location = new System.Drawing.Point(188, 472);
            this.cbCHIHIENNOIDUNGTIEUMUC.Name = "cbCHIHIENNOIDUNGTIEUMUC";
            this.cbCHIHIENNOIDUNGTIEUMUC.Size = new System.Drawing.Size(172, 17);
            this.cbCHIHIENNOIDUNGTIEUMUC.TabIndex = 13;
            this.cbCHIHIENNOIDUNGTIEUMUC.Text = "Chỉ hiện nội dung của tiểu mục";
            this.cbCHIHIENNOIDUNGTIEUMUC.UseVisualStyleBackColor = true;
            this.cbCHIHIENNOIDUNGTIEUMUC.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.app1 = null;
            this.btnClose.currHeight = 0;
            this.btnClose.currWidth = 0;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = global::BRISANEX.Properties.Resources.cancel;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(684, 469);
            this.btnClose.Name = "btnClose";
            this.btnClose.NewFont = null;
            this.btnClose.NewSize = 0F;
            this.btnClose.Size = new System.Drawing.Size(76, 23);
            this.btnClose.TabIndex = 21;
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
            this.btnXem.Image = global::BRISANEX.Properties.Resources.printpreview;
            this.btnXem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXem.Location = new System.Drawing.Point(608, 469);
            this.btnXem.Name = "btnXem";
            this.btnXem.NewFont = null;
            this.btnXem.NewSize = 0F;
            this.btnXem.Size = new System.Drawing.Size(70, 23);
            this.btnXem.TabIndex = 20;
            this.btnXem.Text = "&Xem";
            this.btnXem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXem.UseVisualStyleBackColor = true;
            this.btnXem.Click += new System.EventHandler(this.btnXem_Click);
            // 
            // lbhelp
            // 
            this.lbhelp.app1 = null;
            this.lbhelp.AutoSize = true;
            this.lbhelp.currHeight = 0;
            this.lbhelp.currWidth = 0;
            this.lbhelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbhelp.Location = new System.Drawing.Point(4, 471);
            this.lbhelp.Name = "lbhelp";
            this.lbhelp.NewFont = null;
            this.lbhelp.NewSize = 0F;
            this.lbhelp.Size = new System.Drawing.Size(55, 13);
            this.lbhelp.TabIndex = 3;
            this.lbhelp.Text = "Mã CTMT";
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Controls.Add(this.txtMA_TCNKP);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label17);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label18);
            this.ifS2008_GroupBox1.Controls.Add(this.txtTEN_TCNKP);
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(117, 472);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(56, 19);
            this.ifS2008_GroupBox1.TabIndex = 52;
            this.ifS2008_GroupBox1.TabStop = false;
            this.ifS2008_GroupBox1.Text = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Visible = false;
            // 
            // chbphantrang
            // 
            this.chbphantrang.AutoSize = true;
            this.chbphantrang.Checked = true;
            this.chbphantrang.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbphantrang.HandledOnCheckChanged = false;
            this.chbphantrang.keyPressActive = true;
            this.chbphantrang.Location = new System.Drawing.Point(3, 448);
            this.chbphantrang.Name = "chbphantrang";
            this.chbphantrang.Size = new System.Drawing.Size(78, 17);
            this.chbphantrang.TabIndex = 53;
            this.chbphantrang.Text = "Phân trang";
            this.chbphantrang.UseVisualStyleBackColor = true;
            // 
            // cbCapNhatChucDanh
            // 
            this.cbCapNhatChucDanh.AutoSize = true;
            this.cbCapNhatChucDanh.HandledOnCheckChanged = false;
            this.cbCapNhatChucDanh.keyPressActive = true;
            this.cbCapNhatChucDanh.Location = new System.Drawing.Point(106, 448);
            this.cbCapNhatChucDanh.Name = "cbCapNhatChucDanh";
            this.cbCapNhatChucDanh.Size = new System.Drawing.Size(123, 17);
            this.cbCapNhatChucDanh.TabIndex = 54;
            this.cbCapNhatChucDanh.Text = "Cập nhật chức danh";
            this.cbCapNhatChucDanh.UseVisualStyleBackColor = false;
            this.cbCapNhatChucDanh.CheckedChanged += new System.EventHandler(this.cbCapNhatChucDanh_CheckedChanged);
            // 
            // chkBangke14
            // 
            this.chkBangke14.AutoSize = true;
            this.chkBangke14.HandledOnCheckChanged = false;
            this.chkBangke14.keyPressActive = true;
            this.chkBangke14.Location = new System.Drawing.Point(548, 49);
            this.chkBangke14.Name = "chkBangke14";
            this.chkBangke14.Size = new System.Drawing.Size(135, 17);
            this.chkBangke14.TabIndex = 12;
            this.chkBangke14.Text = "Lùi 1/4 trang từ trang 2";
            this.chkBangke14.UseVisualStyleBackColor = true;
            this.chkBangke14.CheckedChanged += new System.EventHandler(this.chkBangke14_CheckedChanged);
            // 
            // chkDisplay_hdon
            // 
            this.chkDisplay_hdon.AutoSize = true;
            this.chkDisplay_hdon.Checked = true;
            this.chkDisplay_hdon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplay_hdon.HandledOnCheckChanged = false;
            this.chkDisplay_hdon.keyPressActive = true;
            this.chkDisplay_hdon.Location = new System.Drawing.Point(548, 29);
            this.chkDisplay_hdon.Name = "chkDisplay_hdon";
            this.chkDisplay_hdon.Size = new System.Drawing.Size(149, 17);
            this.chkDisplay_hdon.TabIndex = 54;
            this.chkDisplay_hdon.Text = "Hiển thị thông tin hóa đơn";
            this.chkDisplay_hdon.UseVisualStyleBackColor = true;
            this.chkDisplay_hdon.CheckedChanged += new System.EventHandler(this.chkDisplay_hdon_CheckedChanged);
            // 
            // chkDisplay_ctu
            // 
            this.chkDisplay_ctu.AutoSize = true;
            this.chkDisplay_ctu.Checked = true;
            this.chkDisplay_ctu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplay_ctu.HandledOnCheckChanged = false;
            this.chkDisplay_ctu.keyPressActive = true;
            this.chkDisplay_ctu.Location = new System.Drawing.Point(327, 30);
            this.chkDisplay_ctu.Name = "chkDisplay_ctu";
            this.chkDisplay_ctu.Size = new System.Drawing.Size(151, 17);
            this.chkDisplay_ctu.TabIndex = 53;
            this.chkDisplay_ctu.Text = "Hiển thị thông tin chứng từ";
            this.chkDisplay_ctu.UseVisualStyleBackColor = true;
            this.chkDisplay_ctu.CheckedChanged += new System.EventHandler(this.chkDisplay_ctu_CheckedChanged);
            // 
            // UC_GiayDeNghiThanhToanTamUngC203
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grbDonvi_nhantien);
            this.Controls.Add(this.cbCapNhatChucDanh);
            this.Controls.Add(this.chbphantrang);
            this.Controls.Add(this.ifS2008_GroupBox2);
            this.Controls.Add(this.ifS2008_GroupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnXem);
            this.Controls.Add(this.cbCHIHIENNOIDUNGTIEUMUC);
            this.Controls.Add(this.lbhelp);
            this.Name = "UC_GiayDeNghiThanhToanTamUngC203";
            this.Size = new System.Drawing.Size(772, 503);
            this.Load += new System.EventHandler(this.UC_GiayDeNghiThanhToanTamUngC203_Load);
            this.grbDonvi_nhantien.ResumeLayout(false);
            this.grbDonvi_nhantien.PerformLayout();
            this.ifS2008_GroupBox2.ResumeLayout(false);
            this.ifS2008_GroupBox2.PerformLayout();
            this.ifS2008_GroupBox1.ResumeLayout(false);
            this.ifS2008_GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public IFS2008_Controls.IFS2008_DateTextBox dtNGAYKY;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label10;
        public IFS2008_Controls.IFS2008_TextBox txtTEN_KHOBAC;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label8;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label12;
        public IFS2008_Controls.IFS2008_TextBox txtTongTien;
        private IFS2008_Controls.IFS2008_Label lblCustomer;
        public IFS2008_Controls.IFS2008_TextBox txtMASO_DV_SDNS;
        private IFS2008_Controls.IFS2008_Label lblAddress;
        public IFS2008_Controls.IFS2008_TextBox txtMACAPNS;
        public IFS2008_Controls.IFS2008_TextBox txtMA_CTMT;
        public IFS2008_Controls.IFS2008_TextBox txtSO_TAIKHOAN;
        public IFS2008_Controls.IFS2008_TextBox txtTEN_CTMT;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label7;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label2;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label6;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label5;
        public IFS2008_Controls.IFS2008_TextBox txtTEN_DONVI;
        public IFS2008_Controls.IFS2008_DateTextBox dtNGAYCANCUTAMUNG;
        public IFS2008_Controls.IFS2008_CheckBox cbTINHTONGDENNGUONVON;
        public IFS2008_Controls.IFS2008_CheckBox cbTINHTONGDENTIEUMUC;
        public IFS2008_Controls.IFS2008_CheckBox cbBONHOM;
        public IFS2008_Controls.IFS2008_CheckBox cbCHIHIENNOIDUNGTIEUMUC;
        public IFS2008_Controls.IFS2008_TextBox txtMAKHOBAC;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label11;
        public IFS2008_Controls.IFS2008_TextBox txtMA_TCNKP;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label18;
        public IFS2008_Controls.IFS2008_TextBox txtTEN_TCNKP;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label17;
        private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox1;
        public IFS2008_Controls.IFS2008_CheckBox cbBangke;
        public IFS2008_Controls.IFS2008_CheckBox cbTinhTongDenTMBK;
        public IFS2008_Controls.IFS2008_TextBox txtTENNVON_BK;
        public IFS2008_Controls.IFS2008_TextBox txtTENCTMT_BK;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label19;
        public IFS2008_Controls.IFS2008_TextBox txtMACTMT_BK;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label16;
        public IFS2008_Controls.IFS2008_TextBox txtMANVON_BK;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label20;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label3;
        public IFS2008_Controls.IFS2008_CheckBox cbVitriDongTongDNghi;
        public IFS2008_Controls.IFS2008_CheckBox cbTinhTongDenMucVaTieuMuc;
        public IFS2008_Controls.IFS2008_CheckBox cbVitriDongTongBangKE;
        public IFS2008_Controls.IFS2008_CheckBox cbFixd8BanGhi;
        public IFS2008_Controls.IFS2008_GroupBox grbDonvi_nhantien;
        public IFS2008_Controls.IFS2008_Button btnClose;
        public IFS2008_Controls.IFS2008_Button btnXem;
        public IFS2008_Controls.IFS2008_Label lbhelp;
        public IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox2;
        public IFS2008_Controls.IFS2008_CheckBox chbphantrang;
        private IFS2008_Controls.IFS2008_CheckBox cbCapNhatChucDanh;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label4;
        public IFS2008_Controls.IFS2008_TextBox txtNOIKY;
        public IFS2008_Controls.IFS2008_CheckBox chkBangke14;
        public IFS2008_Controls.IFS2008_CheckBox chkDisplay_hdon;
        public IFS2008_Controls.IFS2008_CheckBox chkDisplay_ctu;
    }
}
