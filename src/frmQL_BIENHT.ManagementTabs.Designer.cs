namespace BRISANEX
{
    partial class frmQL_BIENHT
    {

        private void InitializeComponentPart2()
        {

            this.txtDONVI__CHUCDANH_NLB.Size = new System.Drawing.Size(161, 20);
            this.txtDONVI__CHUCDANH_NLB.strToolTip = null;
            this.txtDONVI__CHUCDANH_NLB.TabIndex = 4;
            // 
            // txtDONVI__CHUCDANH_KTT
            // 
            this.txtDONVI__CHUCDANH_KTT.app1 = null;
            this.txtDONVI__CHUCDANH_KTT.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__CHUCDANH_KTT.currHeight = 0;
            this.txtDONVI__CHUCDANH_KTT.currWidth = 0;
            this.txtDONVI__CHUCDANH_KTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__CHUCDANH_KTT.FormName = "";
            this.txtDONVI__CHUCDANH_KTT.isUpper = false;
            this.txtDONVI__CHUCDANH_KTT.keyName = "F3";
            this.txtDONVI__CHUCDANH_KTT.keyNameOpenForm = "F10";
            this.txtDONVI__CHUCDANH_KTT.keyPressActive = true;
            this.txtDONVI__CHUCDANH_KTT.Location = new System.Drawing.Point(163, 45);
            this.txtDONVI__CHUCDANH_KTT.MaxLength = 100;
            this.txtDONVI__CHUCDANH_KTT.Name = "txtDONVI__CHUCDANH_KTT";
            this.txtDONVI__CHUCDANH_KTT.NewFont = null;
            this.txtDONVI__CHUCDANH_KTT.NewSize = 0F;
            this.txtDONVI__CHUCDANH_KTT.onlyInputNumber = false;
            this.txtDONVI__CHUCDANH_KTT.RegExNot = "";
            this.txtDONVI__CHUCDANH_KTT.Size = new System.Drawing.Size(161, 20);
            this.txtDONVI__CHUCDANH_KTT.strToolTip = null;
            this.txtDONVI__CHUCDANH_KTT.TabIndex = 2;
            // 
            // ifS2008_Label3
            // 
            this.ifS2008_Label3.app1 = null;
            this.ifS2008_Label3.currHeight = 0;
            this.ifS2008_Label3.currWidth = 0;
            this.ifS2008_Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label3.Location = new System.Drawing.Point(6, 92);
            this.ifS2008_Label3.Name = "ifS2008_Label3";
            this.ifS2008_Label3.NewFont = null;
            this.ifS2008_Label3.NewSize = 0F;
            this.ifS2008_Label3.Size = new System.Drawing.Size(146, 14);
            this.ifS2008_Label3.TabIndex = 99;
            this.ifS2008_Label3.Text = "Chức danh người lập biểu";
            // 
            // ifS2008_Label8
            // 
            this.ifS2008_Label8.app1 = null;
            this.ifS2008_Label8.currHeight = 0;
            this.ifS2008_Label8.currWidth = 0;
            this.ifS2008_Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label8.Location = new System.Drawing.Point(6, 48);
            this.ifS2008_Label8.Name = "ifS2008_Label8";
            this.ifS2008_Label8.NewFont = null;
            this.ifS2008_Label8.NewSize = 0F;
            this.ifS2008_Label8.Size = new System.Drawing.Size(152, 17);
            this.ifS2008_Label8.TabIndex = 99;
            this.ifS2008_Label8.Text = "Chức danh phụ trách kế toán";
            // 
            // txtDONVI__CHUCDANH_GD
            // 
            this.txtDONVI__CHUCDANH_GD.app1 = null;
            this.txtDONVI__CHUCDANH_GD.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__CHUCDANH_GD.currHeight = 0;
            this.txtDONVI__CHUCDANH_GD.currWidth = 0;
            this.txtDONVI__CHUCDANH_GD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__CHUCDANH_GD.FormName = "";
            this.txtDONVI__CHUCDANH_GD.isUpper = false;
            this.txtDONVI__CHUCDANH_GD.keyName = "F3";
            this.txtDONVI__CHUCDANH_GD.keyNameOpenForm = "F10";
            this.txtDONVI__CHUCDANH_GD.keyPressActive = true;
            this.txtDONVI__CHUCDANH_GD.Location = new System.Drawing.Point(163, 19);
            this.txtDONVI__CHUCDANH_GD.MaxLength = 100;
            this.txtDONVI__CHUCDANH_GD.Name = "txtDONVI__CHUCDANH_GD";
            this.txtDONVI__CHUCDANH_GD.NewFont = null;
            this.txtDONVI__CHUCDANH_GD.NewSize = 0F;
            this.txtDONVI__CHUCDANH_GD.onlyInputNumber = false;
            this.txtDONVI__CHUCDANH_GD.RegExNot = "";
            this.txtDONVI__CHUCDANH_GD.Size = new System.Drawing.Size(161, 20);
            this.txtDONVI__CHUCDANH_GD.strToolTip = null;
            this.txtDONVI__CHUCDANH_GD.TabIndex = 0;
            // 
            // lblDONVI__CHUCDANH_GD
            // 
            this.lblDONVI__CHUCDANH_GD.app1 = null;
            this.lblDONVI__CHUCDANH_GD.currHeight = 0;
            this.lblDONVI__CHUCDANH_GD.currWidth = 0;
            this.lblDONVI__CHUCDANH_GD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__CHUCDANH_GD.Location = new System.Drawing.Point(6, 22);
            this.lblDONVI__CHUCDANH_GD.Name = "lblDONVI__CHUCDANH_GD";
            this.lblDONVI__CHUCDANH_GD.NewFont = null;
            this.lblDONVI__CHUCDANH_GD.NewSize = 0F;
            this.lblDONVI__CHUCDANH_GD.Size = new System.Drawing.Size(146, 27);
            this.lblDONVI__CHUCDANH_GD.TabIndex = 98;
            this.lblDONVI__CHUCDANH_GD.Text = "Chức danh phụ trách đơn vị";
            // 
            // txtDONVI__THUKHO
            // 
            this.txtDONVI__THUKHO.app1 = null;
            this.txtDONVI__THUKHO.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__THUKHO.currHeight = 0;
            this.txtDONVI__THUKHO.currWidth = 0;
            this.txtDONVI__THUKHO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__THUKHO.FormName = "";
            this.txtDONVI__THUKHO.isUpper = false;
            this.txtDONVI__THUKHO.keyName = "F3";
            this.txtDONVI__THUKHO.keyNameOpenForm = "F10";
            this.txtDONVI__THUKHO.keyPressActive = true;
            this.txtDONVI__THUKHO.Location = new System.Drawing.Point(440, 137);
            this.txtDONVI__THUKHO.MaxLength = 30;
            this.txtDONVI__THUKHO.Name = "txtDONVI__THUKHO";
            this.txtDONVI__THUKHO.NewFont = null;
            this.txtDONVI__THUKHO.NewSize = 0F;
            this.txtDONVI__THUKHO.onlyInputNumber = false;
            this.txtDONVI__THUKHO.RegExNot = "";
            this.txtDONVI__THUKHO.Size = new System.Drawing.Size(166, 20);
            this.txtDONVI__THUKHO.strToolTip = null;
            this.txtDONVI__THUKHO.TabIndex = 7;
            // 
            // ifS2008_Label20
            // 
            this.ifS2008_Label20.app1 = null;
            this.ifS2008_Label20.AutoSize = true;
            this.ifS2008_Label20.currHeight = 0;
            this.ifS2008_Label20.currWidth = 0;
            this.ifS2008_Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label20.Location = new System.Drawing.Point(367, 140);
            this.ifS2008_Label20.Name = "ifS2008_Label20";
            this.ifS2008_Label20.NewFont = null;
            this.ifS2008_Label20.NewSize = 0F;
            this.ifS2008_Label20.Size = new System.Drawing.Size(65, 13);
            this.ifS2008_Label20.TabIndex = 100;
            this.ifS2008_Label20.Text = "Tên thủ kho";
            // 
            // txtDONVI__THU_QUY
            // 
            this.txtDONVI__THU_QUY.app1 = null;
            this.txtDONVI__THU_QUY.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__THU_QUY.currHeight = 0;
            this.txtDONVI__THU_QUY.currWidth = 0;
            this.txtDONVI__THU_QUY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__THU_QUY.FormName = "";
            this.txtDONVI__THU_QUY.isUpper = false;
            this.txtDONVI__THU_QUY.keyName = "F3";
            this.txtDONVI__THU_QUY.keyNameOpenForm = "F10";
            this.txtDONVI__THU_QUY.keyPressActive = true;
            this.txtDONVI__THU_QUY.Location = new System.Drawing.Point(440, 111);
            this.txtDONVI__THU_QUY.MaxLength = 30;
            this.txtDONVI__THU_QUY.Name = "txtDONVI__THU_QUY";
            this.txtDONVI__THU_QUY.NewFont = null;
            this.txtDONVI__THU_QUY.NewSize = 0F;
            this.txtDONVI__THU_QUY.onlyInputNumber = false;
            this.txtDONVI__THU_QUY.RegExNot = "";
            this.txtDONVI__THU_QUY.Size = new System.Drawing.Size(166, 20);
            this.txtDONVI__THU_QUY.strToolTip = null;
            this.txtDONVI__THU_QUY.TabIndex = 6;
            // 
            // ifS2008_Label5
            // 
            this.ifS2008_Label5.app1 = null;
            this.ifS2008_Label5.AutoSize = true;
            this.ifS2008_Label5.currHeight = 0;
            this.ifS2008_Label5.currWidth = 0;
            this.ifS2008_Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label5.Location = new System.Drawing.Point(367, 114);
            this.ifS2008_Label5.Name = "ifS2008_Label5";
            this.ifS2008_Label5.NewFont = null;
            this.ifS2008_Label5.NewSize = 0F;
            this.ifS2008_Label5.Size = new System.Drawing.Size(64, 13);
            this.ifS2008_Label5.TabIndex = 100;
            this.ifS2008_Label5.Text = "Tên thủ quỹ";
            // 
            // txtDONVI__TEN_NLB
            // 
            this.txtDONVI__TEN_NLB.app1 = null;
            this.txtDONVI__TEN_NLB.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__TEN_NLB.currHeight = 0;
            this.txtDONVI__TEN_NLB.currWidth = 0;
            this.txtDONVI__TEN_NLB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__TEN_NLB.FormName = "";
            this.txtDONVI__TEN_NLB.isUpper = false;
            this.txtDONVI__TEN_NLB.keyName = "F3";
            this.txtDONVI__TEN_NLB.keyNameOpenForm = "F10";
            this.txtDONVI__TEN_NLB.keyPressActive = true;
            this.txtDONVI__TEN_NLB.Location = new System.Drawing.Point(440, 85);
            this.txtDONVI__TEN_NLB.MaxLength = 30;
            this.txtDONVI__TEN_NLB.Name = "txtDONVI__TEN_NLB";
            this.txtDONVI__TEN_NLB.NewFont = null;
            this.txtDONVI__TEN_NLB.NewSize = 0F;
            this.txtDONVI__TEN_NLB.onlyInputNumber = false;
            this.txtDONVI__TEN_NLB.RegExNot = "";
            this.txtDONVI__TEN_NLB.Size = new System.Drawing.Size(166, 20);
            this.txtDONVI__TEN_NLB.strToolTip = null;
            this.txtDONVI__TEN_NLB.TabIndex = 5;
            // 
            // ifS2008_Label2
            // 
            this.ifS2008_Label2.app1 = null;
            this.ifS2008_Label2.AutoSize = true;
            this.ifS2008_Label2.currHeight = 0;
            this.ifS2008_Label2.currWidth = 0;
            this.ifS2008_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label2.Location = new System.Drawing.Point(367, 89);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.NewFont = null;
            this.ifS2008_Label2.NewSize = 0F;
            this.ifS2008_Label2.Size = new System.Drawing.Size(26, 13);
            this.ifS2008_Label2.TabIndex = 100;
            this.ifS2008_Label2.Text = "Tên";
            // 
            // txtDONVI__KETOAN_TRUONG
            // 
            this.txtDONVI__KETOAN_TRUONG.app1 = null;
            this.txtDONVI__KETOAN_TRUONG.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__KETOAN_TRUONG.currHeight = 0;
            this.txtDONVI__KETOAN_TRUONG.currWidth = 0;
            this.txtDONVI__KETOAN_TRUONG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__KETOAN_TRUONG.FormName = "";
            this.txtDONVI__KETOAN_TRUONG.isUpper = false;
            this.txtDONVI__KETOAN_TRUONG.keyName = "F3";
            this.txtDONVI__KETOAN_TRUONG.keyNameOpenForm = "F10";
            this.txtDONVI__KETOAN_TRUONG.keyPressActive = true;
            this.txtDONVI__KETOAN_TRUONG.Location = new System.Drawing.Point(440, 45);
            this.txtDONVI__KETOAN_TRUONG.MaxLength = 30;
            this.txtDONVI__KETOAN_TRUONG.Name = "txtDONVI__KETOAN_TRUONG";
            this.txtDONVI__KETOAN_TRUONG.NewFont = null;
            this.txtDONVI__KETOAN_TRUONG.NewSize = 0F;
            this.txtDONVI__KETOAN_TRUONG.onlyInputNumber = false;
            this.txtDONVI__KETOAN_TRUONG.RegExNot = "";
            this.txtDONVI__KETOAN_TRUONG.Size = new System.Drawing.Size(166, 20);
            this.txtDONVI__KETOAN_TRUONG.strToolTip = null;
            this.txtDONVI__KETOAN_TRUONG.TabIndex = 3;
            // 
            // lblDONVI__KETOAN_TRUONG
            // 
            this.lblDONVI__KETOAN_TRUONG.app1 = null;
            this.lblDONVI__KETOAN_TRUONG.AutoSize = true;
            this.lblDONVI__KETOAN_TRUONG.currHeight = 0;
            this.lblDONVI__KETOAN_TRUONG.currWidth = 0;
            this.lblDONVI__KETOAN_TRUONG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__KETOAN_TRUONG.Location = new System.Drawing.Point(367, 52);
            this.lblDONVI__KETOAN_TRUONG.Name = "lblDONVI__KETOAN_TRUONG";
            this.lblDONVI__KETOAN_TRUONG.NewFont = null;
            this.lblDONVI__KETOAN_TRUONG.NewSize = 0F;
            this.lblDONVI__KETOAN_TRUONG.Size = new System.Drawing.Size(26, 13);
            this.lblDONVI__KETOAN_TRUONG.TabIndex = 100;
            this.lblDONVI__KETOAN_TRUONG.Text = "Tên";
            // 
            // txtDONVI__TEN_GIAMDOC_TTDV
            // 
            this.txtDONVI__TEN_GIAMDOC_TTDV.app1 = null;
            this.txtDONVI__TEN_GIAMDOC_TTDV.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__TEN_GIAMDOC_TTDV.currHeight = 0;
            this.txtDONVI__TEN_GIAMDOC_TTDV.currWidth = 0;
            this.txtDONVI__TEN_GIAMDOC_TTDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__TEN_GIAMDOC_TTDV.FormName = "";
            this.txtDONVI__TEN_GIAMDOC_TTDV.isUpper = false;
            this.txtDONVI__TEN_GIAMDOC_TTDV.keyName = "F3";
            this.txtDONVI__TEN_GIAMDOC_TTDV.keyNameOpenForm = "F10";
            this.txtDONVI__TEN_GIAMDOC_TTDV.keyPressActive = true;
            this.txtDONVI__TEN_GIAMDOC_TTDV.Location = new System.Drawing.Point(440, 19);
            this.txtDONVI__TEN_GIAMDOC_TTDV.MaxLength = 30;
            this.txtDONVI__TEN_GIAMDOC_TTDV.Name = "txtDONVI__TEN_GIAMDOC_TTDV";
            this.txtDONVI__TEN_GIAMDOC_TTDV.NewFont = null;
            this.txtDONVI__TEN_GIAMDOC_TTDV.NewSize = 0F;
            this.txtDONVI__TEN_GIAMDOC_TTDV.onlyInputNumber = false;
            this.txtDONVI__TEN_GIAMDOC_TTDV.RegExNot = "";
            this.txtDONVI__TEN_GIAMDOC_TTDV.Size = new System.Drawing.Size(166, 20);
            this.txtDONVI__TEN_GIAMDOC_TTDV.strToolTip = null;
            this.txtDONVI__TEN_GIAMDOC_TTDV.TabIndex = 1;
            // 
            // lblDONVI__TEN_GIAMDOC_TTDV
            // 
            this.lblDONVI__TEN_GIAMDOC_TTDV.app1 = null;
            this.lblDONVI__TEN_GIAMDOC_TTDV.AutoSize = true;
            this.lblDONVI__TEN_GIAMDOC_TTDV.currHeight = 0;
            this.lblDONVI__TEN_GIAMDOC_TTDV.currWidth = 0;
            this.lblDONVI__TEN_GIAMDOC_TTDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__TEN_GIAMDOC_TTDV.Location = new System.Drawing.Point(367, 22);
            this.lblDONVI__TEN_GIAMDOC_TTDV.Name = "lblDONVI__TEN_GIAMDOC_TTDV";
            this.lblDONVI__TEN_GIAMDOC_TTDV.NewFont = null;
            this.lblDONVI__TEN_GIAMDOC_TTDV.NewSize = 0F;
            this.lblDONVI__TEN_GIAMDOC_TTDV.Size = new System.Drawing.Size(29, 13);
            this.lblDONVI__TEN_GIAMDOC_TTDV.TabIndex = 97;
            this.lblDONVI__TEN_GIAMDOC_TTDV.Text = "Tên ";
            // 
            // tabCTQL
            // 
            this.tabCTQL.Location = new System.Drawing.Point(4, 24);
            this.tabCTQL.Name = "tabCTQL";
            this.tabCTQL.Size = new System.Drawing.Size(940, 490);
            this.tabCTQL.TabIndex = 4;
            this.tabCTQL.Text = "Chi tiết quản lý";
            this.tabCTQL.UseVisualStyleBackColor = true;
            // 
            // tabTSCD
            // 
            this.tabTSCD.Controls.Add(this.cbbDEFAULT_HAOMON);
            this.tabTSCD.Controls.Add(this.lblDEFAULT_HAOMON);
            this.tabTSCD.Controls.Add(this.ifS2008_GroupBox1);
            this.tabTSCD.Location = new System.Drawing.Point(4, 24);
            this.tabTSCD.Name = "tabTSCD";
            this.tabTSCD.Size = new System.Drawing.Size(940, 490);
            this.tabTSCD.TabIndex = 3;
            this.tabTSCD.Text = "Tài sản cố định";
            this.tabTSCD.UseVisualStyleBackColor = true;
            // 
            // cbbDEFAULT_HAOMON
            // 
            this.cbbDEFAULT_HAOMON.FormattingEnabled = true;
            this.cbbDEFAULT_HAOMON.Items.AddRange(new object[] {
            "0 - Tính theo năm",
            "1 - Tính từng tháng"});
            this.cbbDEFAULT_HAOMON.keyPressActive = true;
            this.cbbDEFAULT_HAOMON.Location = new System.Drawing.Point(215, 169);
            this.cbbDEFAULT_HAOMON.Name = "cbbDEFAULT_HAOMON";
            this.cbbDEFAULT_HAOMON.Size = new System.Drawing.Size(181, 23);
            this.cbbDEFAULT_HAOMON.Sorted = true;
            this.cbbDEFAULT_HAOMON.TabIndex = 9;
            this.cbbDEFAULT_HAOMON.Visible = false;
            this.cbbDEFAULT_HAOMON.SelectedIndexChanged += new System.EventHandler(this.cbbDEFAULT_HAOMON_SelectedIndexChanged);
            // 
            // lblDEFAULT_HAOMON
            // 
            this.lblDEFAULT_HAOMON.app1 = null;
            this.lblDEFAULT_HAOMON.AutoSize = true;
            this.lblDEFAULT_HAOMON.currHeight = 0;
            this.lblDEFAULT_HAOMON.currWidth = 0;
            this.lblDEFAULT_HAOMON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDEFAULT_HAOMON.Location = new System.Drawing.Point(27, 169);
            this.lblDEFAULT_HAOMON.Name = "lblDEFAULT_HAOMON";
            this.lblDEFAULT_HAOMON.NewFont = null;
            this.lblDEFAULT_HAOMON.NewSize = 0F;
            this.lblDEFAULT_HAOMON.Size = new System.Drawing.Size(168, 13);
            this.lblDEFAULT_HAOMON.TabIndex = 8;
            this.lblDEFAULT_HAOMON.Text = "Kỳ tính khấu hao, hao mòn TSCĐ";
            this.lblDEFAULT_HAOMON.Visible = false;
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_GroupBox1.Controls.Add(this.cbb_BIEN_HT__DEFAULT_MONTH_HM);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label18);
            this.ifS2008_GroupBox1.Controls.Add(this.rd_TINH_KH_TRON_THANG_0);
            this.ifS2008_GroupBox1.Controls.Add(this.rd_TINH_KH_TRON_THANG_1);
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(10, 11);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(749, 75);
            this.ifS2008_GroupBox1.TabIndex = 7;
            this.ifS2008_GroupBox1.TabStop = false;
            this.ifS2008_GroupBox1.Text = "Kì tính khấu hao";
            // 
            // cbb_BIEN_HT__DEFAULT_MONTH_HM
            // 
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.FormattingEnabled = true;
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.keyPressActive = true;
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Location = new System.Drawing.Point(205, 79);
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Name = "cbb_BIEN_HT__DEFAULT_MONTH_HM";
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Size = new System.Drawing.Size(56, 23);
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Sorted = true;
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.TabIndex = 2;
            // 
            // ifS2008_Label18
            // 
            this.ifS2008_Label18.app1 = null;
            this.ifS2008_Label18.AutoSize = true;
            this.ifS2008_Label18.currHeight = 0;
            this.ifS2008_Label18.currWidth = 0;
            this.ifS2008_Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label18.Location = new System.Drawing.Point(7, 76);
            this.ifS2008_Label18.Name = "ifS2008_Label18";
            this.ifS2008_Label18.NewFont = null;
            this.ifS2008_Label18.NewSize = 0F;
            this.ifS2008_Label18.Size = new System.Drawing.Size(184, 26);
            this.ifS2008_Label18.TabIndex = 8;
            this.ifS2008_Label18.Text = "Tháng giới hạn bắt đầu tính hao mòn\r\n(Tính tròn năm)";
            // 
            // rd_TINH_KH_TRON_THANG_0
            // 
            this.rd_TINH_KH_TRON_THANG_0.AutoSize = true;
            this.rd_TINH_KH_TRON_THANG_0.keyPressActive = true;
            this.rd_TINH_KH_TRON_THANG_0.Location = new System.Drawing.Point(205, 44);
            this.rd_TINH_KH_TRON_THANG_0.Name = "rd_TINH_KH_TRON_THANG_0";
            this.rd_TINH_KH_TRON_THANG_0.Size = new System.Drawing.Size(172, 20);
            this.rd_TINH_KH_TRON_THANG_0.TabIndex = 1;
            this.rd_TINH_KH_TRON_THANG_0.TabStop = true;
            this.rd_TINH_KH_TRON_THANG_0.Text = "Tính khấu hao theo ngày";
            this.rd_TINH_KH_TRON_THANG_0.UseVisualStyleBackColor = true;
            // 
            // rd_TINH_KH_TRON_THANG_1
            // 
            this.rd_TINH_KH_TRON_THANG_1.AutoSize = true;
            this.rd_TINH_KH_TRON_THANG_1.keyPressActive = true;
            this.rd_TINH_KH_TRON_THANG_1.Location = new System.Drawing.Point(205, 21);
            this.rd_TINH_KH_TRON_THANG_1.Name = "rd_TINH_KH_TRON_THANG_1";
            this.rd_TINH_KH_TRON_THANG_1.Size = new System.Drawing.Size(171, 20);
            this.rd_TINH_KH_TRON_THANG_1.TabIndex = 0;
            this.rd_TINH_KH_TRON_THANG_1.TabStop = true;
            this.rd_TINH_KH_TRON_THANG_1.Text = "Tính khấu hao tròn tháng";
            this.rd_TINH_KH_TRON_THANG_1.UseVisualStyleBackColor = true;
            // 
            // tabVTHH
            // 
            this.tabVTHH.Controls.Add(this.GB_APGIAPXTD);
            this.tabVTHH.Controls.Add(this.GB_CachTinhgia);
            this.tabVTHH.Controls.Add(this.ifS2008_GroupBox4);
            this.tabVTHH.Controls.Add(this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH);
            this.tabVTHH.Controls.Add(this.ifS2008_Label32);
            this.tabVTHH.Location = new System.Drawing.Point(4, 24);
            this.tabVTHH.Name = "tabVTHH";
            this.tabVTHH.Size = new System.Drawing.Size(940, 490);
            this.tabVTHH.TabIndex = 2;
            this.tabVTHH.Text = "Vật tư hàng hóa";
            this.tabVTHH.UseVisualStyleBackColor = true;
            // 
            // GB_APGIAPXTD
            // 
            this.GB_APGIAPXTD.Controls.Add(this.rd_APGIAPXTD_False);
            this.GB_APGIAPXTD.Controls.Add(this.rd_APGIAPXTD_True);
            this.GB_APGIAPXTD.Location = new System.Drawing.Point(223, 151);
            this.GB_APGIAPXTD.Name = "GB_APGIAPXTD";
            this.GB_APGIAPXTD.Size = new System.Drawing.Size(293, 70);
            this.GB_APGIAPXTD.TabIndex = 6;
            this.GB_APGIAPXTD.TabStop = false;
            this.GB_APGIAPXTD.Text = "Tự động áp giá ngay khi xuất hàng";
            // 
            // rd_APGIAPXTD_False
            // 
            this.rd_APGIAPXTD_False.AutoSize = true;
            this.rd_APGIAPXTD_False.keyPressActive = true;
            this.rd_APGIAPXTD_False.Location = new System.Drawing.Point(10, 44);
            this.rd_APGIAPXTD_False.Name = "rd_APGIAPXTD_False";
            this.rd_APGIAPXTD_False.Size = new System.Drawing.Size(105, 20);
            this.rd_APGIAPXTD_False.TabIndex = 0;
            this.rd_APGIAPXTD_False.TabStop = true;
            this.rd_APGIAPXTD_False.Text = "Không áp giá";
            this.rd_APGIAPXTD_False.UseVisualStyleBackColor = true;
            // 
            // rd_APGIAPXTD_True
            // 
            this.rd_APGIAPXTD_True.AutoSize = true;
            this.rd_APGIAPXTD_True.keyPressActive = true;
            this.rd_APGIAPXTD_True.Location = new System.Drawing.Point(10, 21);
            this.rd_APGIAPXTD_True.Name = "rd_APGIAPXTD_True";
            this.rd_APGIAPXTD_True.Size = new System.Drawing.Size(65, 20);
            this.rd_APGIAPXTD_True.TabIndex = 0;
            this.rd_APGIAPXTD_True.TabStop = true;
            this.rd_APGIAPXTD_True.Text = "Áp giá";
            this.rd_APGIAPXTD_True.UseVisualStyleBackColor = true;
            // 
            // GB_CachTinhgia
            // 
            this.GB_CachTinhgia.Controls.Add(this.pn_TinhTrungBinh);
            this.GB_CachTinhgia.Controls.Add(this.pn_TinhTheoThang);
            this.GB_CachTinhgia.Location = new System.Drawing.Point(223, 67);
            this.GB_CachTinhgia.Name = "GB_CachTinhgia";
            this.GB_CachTinhgia.Size = new System.Drawing.Size(289, 78);
            this.GB_CachTinhgia.TabIndex = 4;
            this.GB_CachTinhgia.TabStop = false;
            this.GB_CachTinhgia.Text = "ifS2008_GroupBox1";
            // 
            // pn_TinhTrungBinh
            // 
            this.pn_TinhTrungBinh.Controls.Add(this.rd_GiaChoTungkho);
            this.pn_TinhTrungBinh.Controls.Add(this.rd_GiaChung);
            this.pn_TinhTrungBinh.Location = new System.Drawing.Point(6, 19);
            this.pn_TinhTrungBinh.Name = "pn_TinhTrungBinh";
            this.pn_TinhTrungBinh.Size = new System.Drawing.Size(200, 53);
            this.pn_TinhTrungBinh.TabIndex = 5;
            this.pn_TinhTrungBinh.Visible = false;
            // 
            // rd_GiaChoTungkho
            // 
            this.rd_GiaChoTungkho.AutoSize = true;
            this.rd_GiaChoTungkho.keyPressActive = true;
            this.rd_GiaChoTungkho.Location = new System.Drawing.Point(5, 29);
            this.rd_GiaChoTungkho.Name = "rd_GiaChoTungkho";
            this.rd_GiaChoTungkho.Size = new System.Drawing.Size(125, 20);
            this.rd_GiaChoTungkho.TabIndex = 0;
            this.rd_GiaChoTungkho.TabStop = true;
            this.rd_GiaChoTungkho.Text = "Giá cho từng kho";
            this.rd_GiaChoTungkho.UseVisualStyleBackColor = true;
            // 
            // rd_GiaChung
            // 
            this.rd_GiaChung.AutoSize = true;
            this.rd_GiaChung.keyPressActive = true;
            this.rd_GiaChung.Location = new System.Drawing.Point(5, 3);
            this.rd_GiaChung.Name = "rd_GiaChung";
            this.rd_GiaChung.Size = new System.Drawing.Size(86, 20);
            this.rd_GiaChung.TabIndex = 0;
            this.rd_GiaChung.TabStop = true;
            this.rd_GiaChung.Text = "Giá chung";
            this.rd_GiaChung.UseVisualStyleBackColor = true;
            // 
            // pn_TinhTheoThang
            // 
            this.pn_TinhTheoThang.Controls.Add(this.rd_tinhtheongay);
            this.pn_TinhTheoThang.Controls.Add(this.rd_Tinhtheothang);
            this.pn_TinhTheoThang.Location = new System.Drawing.Point(212, 19);
            this.pn_TinhTheoThang.Name = "pn_TinhTheoThang";
            this.pn_TinhTheoThang.Size = new System.Drawing.Size(200, 53);
            this.pn_TinhTheoThang.TabIndex = 5;
            this.pn_TinhTheoThang.Visible = false;
            // 
            // rd_tinhtheongay
            // 
            this.rd_tinhtheongay.AutoSize = true;
            this.rd_tinhtheongay.keyPressActive = true;
            this.rd_tinhtheongay.Location = new System.Drawing.Point(5, 29);
            this.rd_tinhtheongay.Name = "rd_tinhtheongay";
            this.rd_tinhtheongay.Size = new System.Drawing.Size(114, 20);
            this.rd_tinhtheongay.TabIndex = 0;
            this.rd_tinhtheongay.TabStop = true;
            this.rd_tinhtheongay.Text = "Tính theo ngày";
            this.rd_tinhtheongay.UseVisualStyleBackColor = true;
            // 
            // rd_Tinhtheothang
            // 
            this.rd_Tinhtheothang.AutoSize = true;
            this.rd_Tinhtheothang.keyPressActive = true;
            this.rd_Tinhtheothang.Location = new System.Drawing.Point(5, 3);
            this.rd_Tinhtheothang.Name = "rd_Tinhtheothang";
            this.rd_Tinhtheothang.Size = new System.Drawing.Size(117, 20);
            this.rd_Tinhtheothang.TabIndex = 0;
            this.rd_Tinhtheothang.TabStop = true;
            this.rd_Tinhtheothang.Text = "Tính theo tháng";
            this.rd_Tinhtheothang.UseVisualStyleBackColor = true;
            // 
            // ifS2008_GroupBox4
            // 
            this.ifS2008_GroupBox4.Controls.Add(this.rbnoGroup);
            this.ifS2008_GroupBox4.Controls.Add(this.cbbBIEN_HT__DEFA_HHOA_SP);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label33);
            this.ifS2008_GroupBox4.Controls.Add(this.rbGroup);
            this.ifS2008_GroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_GroupBox4.Location = new System.Drawing.Point(70, 249);
            this.ifS2008_GroupBox4.Name = "ifS2008_GroupBox4";
            this.ifS2008_GroupBox4.Size = new System.Drawing.Size(421, 154);
            this.ifS2008_GroupBox4.TabIndex = 0;
            this.ifS2008_GroupBox4.TabStop = false;
            this.ifS2008_GroupBox4.Text = "Phương pháp tính giá trị hàng tồn kho";
            this.ifS2008_GroupBox4.Visible = false;
            // 
            // rbnoGroup
            // 
            this.rbnoGroup.AutoSize = true;
            this.rbnoGroup.keyPressActive = true;
            this.rbnoGroup.Location = new System.Drawing.Point(16, 113);
            this.rbnoGroup.Name = "rbnoGroup";
            this.rbnoGroup.Size = new System.Drawing.Size(359, 17);
            this.rbnoGroup.TabIndex = 3;
            this.rbnoGroup.TabStop = true;
            this.rbnoGroup.Text = "Tính riêng cho từng mặt hàng (Mỗi mặt hàng có một P.pháp tính riêng)";
            this.rbnoGroup.UseVisualStyleBackColor = true;
            this.rbnoGroup.Visible = false;
            this.rbnoGroup.CheckedChanged += new System.EventHandler(this.rbnoGroup_CheckedChanged);
            // 
            // cbbBIEN_HT__DEFA_HHOA_SP
            // 
            this.cbbBIEN_HT__DEFA_HHOA_SP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBIEN_HT__DEFA_HHOA_SP.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_HHOA_SP.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_HHOA_SP.Location = new System.Drawing.Point(153, 76);
            this.cbbBIEN_HT__DEFA_HHOA_SP.Name = "cbbBIEN_HT__DEFA_HHOA_SP";
            this.cbbBIEN_HT__DEFA_HHOA_SP.Size = new System.Drawing.Size(193, 21);
            this.cbbBIEN_HT__DEFA_HHOA_SP.Sorted = true;
            this.cbbBIEN_HT__DEFA_HHOA_SP.TabIndex = 2;
            this.cbbBIEN_HT__DEFA_HHOA_SP.Visible = false;
            // 
            // ifS2008_Label33
            // 
            this.ifS2008_Label33.app1 = null;
            this.ifS2008_Label33.AutoSize = true;
            this.ifS2008_Label33.currHeight = 0;
            this.ifS2008_Label33.currWidth = 0;
            this.ifS2008_Label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label33.Location = new System.Drawing.Point(52, 79);
            this.ifS2008_Label33.Name = "ifS2008_Label33";
            this.ifS2008_Label33.NewFont = null;
            this.ifS2008_Label33.NewSize = 0F;
            this.ifS2008_Label33.Size = new System.Drawing.Size(95, 13);
            this.ifS2008_Label33.TabIndex = 1;
            this.ifS2008_Label33.Text = "H.Hóa - Sản phẩm";
            this.ifS2008_Label33.Visible = false;
            // 
            // rbGroup
            // 
            this.rbGroup.AutoSize = true;
            this.rbGroup.Checked = true;
            this.rbGroup.keyPressActive = true;
            this.rbGroup.Location = new System.Drawing.Point(16, 26);
            this.rbGroup.Name = "rbGroup";
            this.rbGroup.Size = new System.Drawing.Size(163, 17);
            this.rbGroup.TabIndex = 0;
            this.rbGroup.TabStop = true;
            this.rbGroup.Text = "Áp dụng chung cho cả nhóm";
            this.rbGroup.UseVisualStyleBackColor = true;
            this.rbGroup.Visible = false;
            this.rbGroup.CheckedChanged += new System.EventHandler(this.rbGroup_CheckedChanged);
            // 
            // cbbBIEN_HT__DEFA_PPTINHGV_VTHH
            // 
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Location = new System.Drawing.Point(223, 37);
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Name = "cbbBIEN_HT__DEFA_PPTINHGV_VTHH";
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Size = new System.Drawing.Size(297, 23);
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Sorted = true;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.TabIndex = 2;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndexChanged += new System.EventHandler(this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH_SelectedIndexChanged);
            // 
            // ifS2008_Label32
            // 
            this.ifS2008_Label32.app1 = null;
            this.ifS2008_Label32.AutoSize = true;
            this.ifS2008_Label32.currHeight = 0;
            this.ifS2008_Label32.currWidth = 0;
            this.ifS2008_Label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label32.Location = new System.Drawing.Point(85, 37);
            this.ifS2008_Label32.Name = "ifS2008_Label32";
            this.ifS2008_Label32.NewFont = null;
            this.ifS2008_Label32.NewSize = 0F;
            this.ifS2008_Label32.Size = new System.Drawing.Size(110, 13);
            this.ifS2008_Label32.TabIndex = 1;
            this.ifS2008_Label32.Text = "Phuơng pháp tính giá";
            // 
            // tabGTND
            // 
            this.tabGTND.Controls.Add(this.ck_BIEN_HT__DEFAULT_MAU_TUHCM);
            this.tabGTND.Controls.Add(this.cbbTK_CCDC);
            this.tabGTND.Controls.Add(this.ifS2008_Label51);
            this.tabGTND.Controls.Add(this.ck_BIEN_HT__SUDUNG_PHONGBAN);
            this.tabGTND.Controls.Add(this.ckBIEN_HT__SUDUNG_CTMT);
            this.tabGTND.Controls.Add(this.ckBIEN_HT__SUDUNG_CLK);
            this.tabGTND.Controls.Add(this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI);
            this.tabGTND.Controls.Add(this.txtBIEN_HT__DEFA_NAM_LUYKE);
            this.tabGTND.Controls.Add(this.txtBIEN_HT__DEFA_NAM_HT);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_NGUONVON);
            this.tabGTND.Controls.Add(this.btnSearch1_DM_NVU);
            this.tabGTND.Controls.Add(this.btnSearch2_DM_NVU);
            this.tabGTND.Controls.Add(this.txtNVU2__TEN_NVU);
            this.tabGTND.Controls.Add(this.txtNVU1__TEN_NVU);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_THUCCHI);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_TAMUNG);
            this.tabGTND.Controls.Add(this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE);
            this.tabGTND.Controls.Add(this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__SUDUNG_NNMIENBAC);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DINHDANG_SOAM);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DINHDANG_SOAM);
            this.tabGTND.Controls.Add(this.ifS2008_Label1);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_MADUAN);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO);
            this.tabGTND.Controls.Add(this.ckBIEN_HT__SUDUNG_MAUCT_MOI);
            this.tabGTND.Controls.Add(this.ifS2008_Label9);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_THANG_HT);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_THANG_HT);
            this.tabGTND.Controls.Add(this.lbl_BIEN_HT__NUMBER_SEPARATOR);
            this.tabGTND.Controls.Add(this.ckBIEN_HT__SUDUNG_DUYET_CTU);
            this.tabGTND.Controls.Add(this.ifS2008_Label4);
            this.tabGTND.Controls.Add(this.cbb_BIEN_HT__NUMBER_SEPARATOR);
            this.tabGTND.Controls.Add(this.cbbBIEB_HT__DECIMAL_SYMBOL);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_MACHUONG);
            this.tabGTND.Controls.Add(this.ifS2008_GroupBox3);
            this.tabGTND.Controls.Add(this.ifS2008_GroupBox2);
            this.tabGTND.Controls.Add(this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT);
            this.tabGTND.Controls.Add(this.txtBIEN_HT__DEFA_MACHUONG);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_NAM_LUYKE);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_MADUAN);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_NGUONVON);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_THUE_GTGT);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_THUE_GTGT);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_HINHTHUC_SOKT);
            this.tabGTND.Controls.Add(this.cbbDM_TTE);
            this.tabGTND.Controls.Add(this.lblDM_TTE);
            this.tabGTND.Controls.Add(this.cbbDM_LHDV);
            this.tabGTND.Controls.Add(this.lblDM_LHDV);
            this.tabGTND.Location = new System.Drawing.Point(4, 24);
            this.tabGTND.Name = "tabGTND";
            this.tabGTND.Padding = new System.Windows.Forms.Padding(3);
            this.tabGTND.Size = new System.Drawing.Size(940, 490);
            this.tabGTND.TabIndex = 1;
            this.tabGTND.Text = "Giá trị ngầm định";
            this.tabGTND.UseVisualStyleBackColor = true;
            this.tabGTND.Click += new System.EventHandler(this.tabGTND_Click);
            // 
            // ck_BIEN_HT__DEFAULT_MAU_TUHCM
            // 
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.AutoSize = true;
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.Checked = true;
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.HandledOnCheckChanged = false;
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.keyPressActive = true;
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.Location = new System.Drawing.Point(520, 377);
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.Name = "ck_BIEN_HT__DEFAULT_MAU_TUHCM";
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.Size = new System.Drawing.Size(172, 17);
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.TabIndex = 37;
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.Text = "Sử dụng theo đặc thù MELREFEN";
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.UseVisualStyleBackColor = true;
            // 
            // cbbTK_CCDC
            // 
            this.cbbTK_CCDC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbTK_CCDC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbTK_CCDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbTK_CCDC.FormattingEnabled = true;
            this.cbbTK_CCDC.keyPressActive = true;
            this.cbbTK_CCDC.Location = new System.Drawing.Point(504, 304);
            this.cbbTK_CCDC.Name = "cbbTK_CCDC";
            this.cbbTK_CCDC.Size = new System.Drawing.Size(100, 21);
            this.cbbTK_CCDC.Sorted = true;
            this.cbbTK_CCDC.TabIndex = 36;
            // 
            // ifS2008_Label51
            // 
            this.ifS2008_Label51.app1 = null;
            this.ifS2008_Label51.AutoSize = true;
            this.ifS2008_Label51.currHeight = 0;
            this.ifS2008_Label51.currWidth = 0;
            this.ifS2008_Label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ifS2008_Label51.Location = new System.Drawing.Point(398, 308);
            this.ifS2008_Label51.Name = "ifS2008_Label51";
            this.ifS2008_Label51.NewFont = null;
            this.ifS2008_Label51.NewSize = 0F;
            this.ifS2008_Label51.Size = new System.Drawing.Size(104, 13);
            this.ifS2008_Label51.TabIndex = 35;
            this.ifS2008_Label51.Text = "TK dụng cụ lâu bền ";
            // 
            // ck_BIEN_HT__SUDUNG_PHONGBAN
            // 
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.AutoSize = true;
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.Checked = true;
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.HandledOnCheckChanged = false;
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.keyPressActive = true;
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.Location = new System.Drawing.Point(520, 354);
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.Name = "ck_BIEN_HT__SUDUNG_PHONGBAN";
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.Size = new System.Drawing.Size(120, 17);
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.TabIndex = 34;
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.Text = "Sử dụng phòng ban";
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.UseVisualStyleBackColor = true;
            // 
            // ckBIEN_HT__SUDUNG_CTMT
            // 
            this.ckBIEN_HT__SUDUNG_CTMT.AutoSize = true;
            this.ckBIEN_HT__SUDUNG_CTMT.Checked = true;
            this.ckBIEN_HT__SUDUNG_CTMT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckBIEN_HT__SUDUNG_CTMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ckBIEN_HT__SUDUNG_CTMT.HandledOnCheckChanged = false;
            this.ckBIEN_HT__SUDUNG_CTMT.keyPressActive = true;
            this.ckBIEN_HT__SUDUNG_CTMT.Location = new System.Drawing.Point(520, 331);
            this.ckBIEN_HT__SUDUNG_CTMT.Name = "ckBIEN_HT__SUDUNG_CTMT";
            this.ckBIEN_HT__SUDUNG_CTMT.Size = new System.Drawing.Size(171, 17);
            this.ckBIEN_HT__SUDUNG_CTMT.TabIndex = 33;
            this.ckBIEN_HT__SUDUNG_CTMT.Text = "Sử dụng chương trình mục tiêu";
            this.ckBIEN_HT__SUDUNG_CTMT.UseVisualStyleBackColor = true;
            // 
            // ckBIEN_HT__SUDUNG_CLK
            // 
            this.ckBIEN_HT__SUDUNG_CLK.AutoSize = true;
            this.ckBIEN_HT__SUDUNG_CLK.Checked = true;
            this.ckBIEN_HT__SUDUNG_CLK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckBIEN_HT__SUDUNG_CLK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ckBIEN_HT__SUDUNG_CLK.HandledOnCheckChanged = false;
            this.ckBIEN_HT__SUDUNG_CLK.keyPressActive = true;
            this.ckBIEN_HT__SUDUNG_CLK.Location = new System.Drawing.Point(296, 357);
        }
    }
}
