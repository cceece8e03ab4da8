using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IFS2008_Controls;
using BRISANEX.Properties;

namespace BRISANEX
{
    public partial class UCBangKeCTThanhToan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCBangKeCTThanhToan));
            this.txtMASO_DV_SDNS = new IFS2008_Controls.IFS2008_TextBox();
            this.lblCustomer = new IFS2008_Controls.IFS2008_Label();
            this.txtTEN_DONVI = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label7 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label21 = new IFS2008_Controls.IFS2008_Label();
            this.cbbNguonKinhPhi = new IFS2008_Controls.IFS2008_cbbListview_Label();
            this.cbbTCNKP = new IFS2008_Controls.IFS2008_cbbListview_Label();
            this.ifS2008_Label20 = new IFS2008_Controls.IFS2008_Label();
            this.dtNGAYKY = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.ifS2008_Label10 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Button1 = new IFS2008_Controls.IFS2008_Button();
            this.btnok4 = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_GroupBox3 = new IFS2008_Controls.IFS2008_GroupBox();
            this.cbGroup = new IFS2008_Controls.IFS2008_CheckBox();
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
            this.txtMASO_DV_SDNS.Location = new System.Drawing.Point(158, 19);
            this.txtMASO_DV_SDNS.Name = "txtMASO_DV_SDNS";
            this.txtMASO_DV_SDNS.NewFont = null;
            this.txtMASO_DV_SDNS.NewSize = 0F;
            this.txtMASO_DV_SDNS.onlyInputNumber = false;
            this.txtMASO_DV_SDNS.Size = new System.Drawing.Size(112, 20);
            this.txtMASO_DV_SDNS.strToolTip = null;
            this.txtMASO_DV_SDNS.TabIndex = 38;
            // 
            // lblCustomer
            // 
            this.lblCustomer.app1 = null;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.currHeight = 0;
            this.lblCustomer.currWidth = 0;
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.Location = new System.Drawing.Point(4, 48);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.NewFont = null;
            this.lblCustomer.NewSize = 0F;
            this.lblCustomer.Size = new System.Drawing.Size(59, 13);
            this.lblCustomer.TabIndex = 39;
            this.lblCustomer.Text = "Tên đơn vị";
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
            this.txtTEN_DONVI.Location = new System.Drawing.Point(158, 45);
            this.txtTEN_DONVI.Name = "txtTEN_DONVI";
            this.txtTEN_DONVI.NewFont = null;
            this.txtTEN_DONVI.NewSize = 0F;
            this.txtTEN_DONVI.onlyInputNumber = false;
            this.txtTEN_DONVI.Size = new System.Drawing.Size(394, 20);
            this.txtTEN_DONVI.strToolTip = null;
            this.txtTEN_DONVI.TabIndex = 40;
            this.txtTEN_DONVI.Text = "lay trong bang don vi";
            // 
            // ifS2008_Label7
            // 
            this.ifS2008_Label7.app1 = null;
            this.ifS2008_Label7.AutoSize = true;
            this.ifS2008_Label7.currHeight = 0;
            this.ifS2008_Label7.currWidth = 0;
            this.ifS2008_Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label7.Location = new System.Drawing.Point(4, 21);
            this.ifS2008_Label7.Name = "ifS2008_Label7";
            this.ifS2008_Label7.NewFont = null;
            this.ifS2008_Label7.NewSize = 0F;
            this.ifS2008_Label7.Size = new System.Drawing.Size(114, 13);
            this.ifS2008_Label7.TabIndex = 37;
            this.ifS2008_Label7.Text = " Mã đơn vị có QHVNS";
            // 
            // ifS2008_Label21
            // 
            this.ifS2008_Label21.app1 = null;
            this.ifS2008_Label21.AutoSize = true;
            this.ifS2008_Label21.currHeight = 0;
            this.ifS2008_Label21.currWidth = 0;
            this.ifS2008_Label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label21.Location = new System.Drawing.Point(4, 77);
            this.ifS2008_Label21.Name = "ifS2008_Label21";
            this.ifS2008_Label21.NewFont = null;
            this.ifS2008_Label21.NewSize = 0F;
            this.ifS2008_Label21.Size = new System.Drawing.Size(81, 13);
            this.ifS2008_Label21.TabIndex = 42;
            this.ifS2008_Label21.Text = "Nguồn kinh phí";
            // 
            // cbbNguonKinhPhi
            // 
            this.cbbNguonKinhPhi.AcceptNull = true;
            this.cbbNguonKinhPhi.BackColor = System.Drawing.Color.Transparent;
            this.cbbNguonKinhPhi.ChangeSizeOfTextbox = false;
            this.cbbNguonKinhPhi.charHot = "xx";
            this.cbbNguonKinhPhi.ChildControl = null;
            this.cbbNguonKinhPhi.col2ListviewValue = null;
            this.cbbNguonKinhPhi.ColorListviewChild = System.Drawing.Color.Blue;
            this.cbbNguonKinhPhi.ColorListviewParent = System.Drawing.Color.Blue;
            this.cbbNguonKinhPhi.colorOfLabel = System.Drawing.SystemColors.ActiveCaption;
            this.cbbNguonKinhPhi.dataTable = null;
            this.cbbNguonKinhPhi.EnterTab = false;
            this.cbbNguonKinhPhi.FontListviewChild = null;
            this.cbbNguonKinhPhi.FontListviewParent = null;
            this.cbbNguonKinhPhi.fontOfLabel = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbbNguonKinhPhi.FormName = null;
            this.cbbNguonKinhPhi.InvisibleLine = false;
            this.cbbNguonKinhPhi.isLine = true;
            this.cbbNguonKinhPhi.isOpenForm = true;
            this.cbbNguonKinhPhi.IsValidate = true;
            this.cbbNguonKinhPhi.keyHotLsv = "F10";
            this.cbbNguonKinhPhi.keyName = "F3";
            this.cbbNguonKinhPhi.KillHandle = false;
            this.cbbNguonKinhPhi.listviewColWidth1 = 70;
            this.cbbNguonKinhPhi.listviewHeigh = 140;
            this.cbbNguonKinhPhi.listviewWidth = 267;
            this.cbbNguonKinhPhi.Location = new System.Drawing.Point(158, 71);
            this.cbbNguonKinhPhi.lsvWidthMax = 540;
            this.cbbNguonKinhPhi.Msg = "Yeu cau nhap gia tri";
            this.cbbNguonKinhPhi.msgOpenForm = "Không có form này";
            this.cbbNguonKinhPhi.Name = "cbbNguonKinhPhi";
            this.cbbNguonKinhPhi.ParentControl = null;
            this.cbbNguonKinhPhi.ParentName = "SPLITS";
            this.cbbNguonKinhPhi.SelectedContent = "";
            this.cbbNguonKinhPhi.SelectedIndex = -1;
            this.cbbNguonKinhPhi.SelectedItem = null;
            this.cbbNguonKinhPhi.SelectedText = "";
            this.cbbNguonKinhPhi.Size = new System.Drawing.Size(270, 22);
            this.cbbNguonKinhPhi.SizeOfLabel = 8.25F;
            this.cbbNguonKinhPhi.strToolTip = null;
            this.cbbNguonKinhPhi.TabIndex = 41;
            this.cbbNguonKinhPhi.widthTextbox = 100;
            // 
            // cbbTCNKP
            // 
            this.cbbTCNKP.AcceptNull = true;
            this.cbbTCNKP.BackColor = System.Drawing.Color.Transparent;
            this.cbbTCNKP.ChangeSizeOfTextbox = false;
            this.cbbTCNKP.charHot = "xx";
            this.cbbTCNKP.ChildControl = null;
            this.cbbTCNKP.col2ListviewValue = null;
            this.cbbTCNKP.ColorListviewChild = System.Drawing.Color.Blue;
            this.cbbTCNKP.ColorListviewParent = System.Drawing.Color.Blue;
            this.cbbTCNKP.colorOfLabel = System.Drawing.SystemColors.ActiveCaption;
            this.cbbTCNKP.dataTable = null;
            this.cbbTCNKP.EnterTab = false;
            this.cbbTCNKP.FontListviewChild = null;
            this.cbbTCNKP.FontListviewParent = null;
            this.cbbTCNKP.fontOfLabel = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbbTCNKP.FormName = null;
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
            this.cbbTCNKP.Location = new System.Drawing.Point(158, 99);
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
            this.cbbTCNKP.Size = new System.Drawing.Size(280, 22);
            this.cbbTCNKP.SizeOfLabel = 8.25F;
            this.cbbTCNKP.strToolTip = null;
            this.cbbTCNKP.TabIndex = 44;
            this.cbbTCNKP.widthTextbox = 100;
            // 
            // ifS2008_Label20
            // 
            this.ifS2008_Label20.app1 = null;
            this.ifS2008_Label20.AutoSize = true;
            this.ifS2008_Label20.currHeight = 0;
            this.ifS2008_Label20.currWidth = 0;
            this.ifS2008_Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label20.Location = new System.Drawing.Point(4, 108);
            this.ifS2008_Label20.Name = "ifS2008_Label20";
            this.ifS2008_Label20.NewFont = null;
            this.ifS2008_Label20.NewSize = 0F;
            this.ifS2008_Label20.Size = new System.Drawing.Size(129, 13);
            this.ifS2008_Label20.TabIndex = 43;
            this.ifS2008_Label20.Text = "Tính chất nguồn kinh phí";
            // 
            // dtNGAYKY
            // 
            this.dtNGAYKY.AllowNull = true;
            this.dtNGAYKY.Date_DatabaseType = new System.DateTime(2008, 12, 19, 0, 0, 0, 0);
            this.dtNGAYKY.displayDateDefault = true;
            this.dtNGAYKY.isValidate = true;
            this.dtNGAYKY.keyPressActive = true;
            this.dtNGAYKY.Language = "vi";
            this.dtNGAYKY.Location = new System.Drawing.Point(158, 127);
            this.dtNGAYKY.Mask = "00/00/0000";
            this.dtNGAYKY.Name = "dtNGAYKY";
            this.dtNGAYKY.setCheckYearNow = false;
            this.dtNGAYKY.Size = new System.Drawing.Size(68, 20);
            this.dtNGAYKY.TabIndex = 45;
            this.dtNGAYKY.Text = "19122008";
            this.dtNGAYKY.Text_DateDatabaseType = "2008/12/19";
            this.dtNGAYKY.ValidatingType = typeof(System.DateTime);
            this.dtNGAYKY.Year = 2008;
            // 
            // ifS2008_Label10
            // 
            this.ifS2008_Label10.app1 = null;
            this.ifS2008_Label10.AutoSize = true;
            this.ifS2008_Label10.currHeight = 0;
            this.ifS2008_Label10.currWidth = 0;
            this.ifS2008_Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label10.Location = new System.Drawing.Point(4, 130);
            this.ifS2008_Label10.Name = "ifS2008_Label10";
            this.ifS2008_Label10.NewFont = null;
            this.ifS2008_Label10.NewSize = 0F;
            this.ifS2008_Label10.Size = new System.Drawing.Size(46, 13);
            this.ifS2008_Label10.TabIndex = 46;
            this.ifS2008_Label10.Text = "Ngày ký";
            // 
            // ifS2008_Button1
            // 
            this.ifS2008_Button1.app1 = null;
            this.ifS2008_Button1.currHeight = 0;
            this.ifS2008_Button1.currWidth = 0;
            this.ifS2008_Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Button1.Image = ((System.Drawing.Image)(resources.GetObject("ifS2008_Button1.Image")));
            this.ifS2008_Button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ifS2008_Button1.Location = new System.Drawing.Point(507, 219);
            this.ifS2008_Button1.Name = "ifS2008_Button1";
            this.ifS2008_Button1.NewFont = null;
            this.ifS2008_Button1.NewSize = 0F;
            this.ifS2008_Button1.Size = new System.Drawing.Size(76, 23);
            this.ifS2008_Button1.TabIndex = 48;
            this.ifS2008_Button1.Text = "&Quay lại";
            this.ifS2008_Button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ifS2008_Button1.UseVisualStyleBackColor = true;
            this.ifS2008_Button1.Click += new System.EventHandler(this.ifS2008_Button1_Click);
            // 
            // btnok4
            // 
            this.btnok4.app1 = null;
            this.btnok4.currHeight = 0;
            this.btnok4.currWidth = 0;
            this.btnok4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok4.Image = ((System.Drawing.Image)(resources.GetObject("btnok4.Image")));
            this.btnok4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok4.Location = new System.Drawing.Point(431, 219);
            this.btnok4.Name = "btnok4";
            this.btnok4.NewFont = null;
            this.btnok4.NewSize = 0F;
            this.btnok4.Size = new System.Drawing.Size(70, 23);
            this.btnok4.TabIndex = 47;
            this.btnok4.Text = "&Xem";
            this.btnok4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnok4.UseVisualStyleBackColor = true;
            this.btnok4.Click += new System.EventHandler(this.btnok4_Click);
            // 
            // ifS2008_GroupBox3
            // 
            this.ifS2008_GroupBox3.Controls.Add(this.cbGroup);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label7);
            this.ifS2008_GroupBox3.Controls.Add(this.txtTEN_DONVI);
            this.ifS2008_GroupBox3.Controls.Add(this.lblCustomer);
            this.ifS2008_GroupBox3.Controls.Add(this.dtNGAYKY);
            this.ifS2008_GroupBox3.Controls.Add(this.txtMASO_DV_SDNS);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label10);
            this.ifS2008_GroupBox3.Controls.Add(this.cbbNguonKinhPhi);
            this.ifS2008_GroupBox3.Controls.Add(this.cbbTCNKP);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label21);
            this.ifS2008_GroupBox3.Controls.Add(this.ifS2008_Label20);
            this.ifS2008_GroupBox3.Location = new System.Drawing.Point(3, 3);
            this.ifS2008_GroupBox3.Name = "ifS2008_GroupBox3";
            this.ifS2008_GroupBox3.Size = new System.Drawing.Size(580, 210);
            this.ifS2008_GroupBox3.TabIndex = 49;
            this.ifS2008_GroupBox3.TabStop = false;
            this.ifS2008_GroupBox3.Text = "Ngân Sách ";
            // 
            // cbGroup
            // 
            this.cbGroup.AutoSize = true;
            this.cbGroup.keyPressActive = true;
            this.cbGroup.Location = new System.Drawing.Point(158, 153);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new System.Drawing.Size(119, 17);
            this.cbGroup.TabIndex = 47;
            this.cbGroup.Text = "Nhóm đến tiểu mục";
            this.cbGroup.UseVisualStyleBackColor = true;
            // 
            // UCBangKeCTThanhToan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ifS2008_GroupBox3);
            this.Controls.Add(this.ifS2008_Button1);
            this.Controls.Add(this.btnok4);
            this.Name = "UCBangKeCTThanhToan";
            this.Size = new System.Drawing.Size(586, 248);
            this.Load += new System.EventHandler(this.UCBangKeCTThanhToan_Load);
            this.ifS2008_GroupBox3.ResumeLayout(false);
            this.ifS2008_GroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public IFS2008_TextBox txtMASO_DV_SDNS;
        private IFS2008_Label lblCustomer;
        public IFS2008_TextBox txtTEN_DONVI;
        private IFS2008_Label ifS2008_Label7;
        private IFS2008_Label ifS2008_Label21;
        private IFS2008_cbbListview_Label cbbNguonKinhPhi;
        private IFS2008_cbbListview_Label cbbTCNKP;
        private IFS2008_Label ifS2008_Label20;
        public IFS2008_DateTextBox dtNGAYKY;
        private IFS2008_Label ifS2008_Label10;
        private IFS2008_Button ifS2008_Button1;
        private IFS2008_Button btnok4;
        private IFS2008_GroupBox ifS2008_GroupBox3;
        private IFS2008_CheckBox cbGroup;
    }
}
