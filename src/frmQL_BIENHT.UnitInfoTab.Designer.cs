using System;
using System.Drawing;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_DataAccess;
using DynamicReport;
using IFS2008_Util;
using System.ServiceProcess;

namespace BRISANEX
{
    public partial class frmQL_BIENHT: frmParent
	{
        private void InitializeComponentPart4()
        {
            this.nudBIEN_HT__DEFA_TP_DGVND.ValueChanged += new System.EventHandler(this.nudBIEN_HT__DEFA_TP_DGVND_ValueChanged);
            // 
            // txtBIEN_HT__DEFA_TP_DGNTE
            // 
            this.txtBIEN_HT__DEFA_TP_DGNTE._AllowCelling = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE._DecimalSeperate = '.';
            this.txtBIEN_HT__DEFA_TP_DGNTE._GroupSeperate = ' ';
            this.txtBIEN_HT__DEFA_TP_DGNTE._MaxLength = ((IFS2008_Controls.OverDecimal)(17));
            this.txtBIEN_HT__DEFA_TP_DGNTE._NumOfAfterDigitDecimal = ((IFS2008_Controls.ApterDecimal)(0));
            this.txtBIEN_HT__DEFA_TP_DGNTE._NumOfGroup = ((IFS2008_Controls.NumofGroup)(3));
            this.txtBIEN_HT__DEFA_TP_DGNTE._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__DEFA_TP_DGNTE.AllowSoAm = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.app1 = null;
            this.txtBIEN_HT__DEFA_TP_DGNTE.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__DEFA_TP_DGNTE.Calculated = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.currHeight = 0;
            this.txtBIEN_HT__DEFA_TP_DGNTE.currWidth = 0;
            this.txtBIEN_HT__DEFA_TP_DGNTE.DecimalDigits = 0;
            this.txtBIEN_HT__DEFA_TP_DGNTE.DecimalSeparator = ".";
            this.txtBIEN_HT__DEFA_TP_DGNTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__DEFA_TP_DGNTE.FormName = "";
            this.txtBIEN_HT__DEFA_TP_DGNTE.GroupSeparator = " ";
            this.txtBIEN_HT__DEFA_TP_DGNTE.IsShow_Message = true;
            this.txtBIEN_HT__DEFA_TP_DGNTE.isUpper = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.keyName = "F3";
            this.txtBIEN_HT__DEFA_TP_DGNTE.keyNameOpenForm = "F10";
            this.txtBIEN_HT__DEFA_TP_DGNTE.keyPressActive = true;
            this.txtBIEN_HT__DEFA_TP_DGNTE.Location = new System.Drawing.Point(186, 45);
            this.txtBIEN_HT__DEFA_TP_DGNTE.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__DEFA_TP_DGNTE.MaxLengthInteger = 17;
            this.txtBIEN_HT__DEFA_TP_DGNTE.Name = "txtBIEN_HT__DEFA_TP_DGNTE";
            this.txtBIEN_HT__DEFA_TP_DGNTE.NewFont = null;
            this.txtBIEN_HT__DEFA_TP_DGNTE.NewSize = 0;
            this.txtBIEN_HT__DEFA_TP_DGNTE.onlyInputNumber = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.ReadOnly = true;
            this.txtBIEN_HT__DEFA_TP_DGNTE.RegExNot = "";
            this.txtBIEN_HT__DEFA_TP_DGNTE.Required = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.Size = new System.Drawing.Size(124, 21);
            this.txtBIEN_HT__DEFA_TP_DGNTE.strToolTip = null;
            this.txtBIEN_HT__DEFA_TP_DGNTE.TabIndex = 7;
            this.txtBIEN_HT__DEFA_TP_DGNTE.TabStop = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__DEFA_TP_DGNTE.TypeTextBoxNumBer = IFS2008_Controls.TypeTextBox.Decimal;
            this.txtBIEN_HT__DEFA_TP_DGNTE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // nudBIEN_HT__DEFA_TP_DGNTE
            // 
            this.nudBIEN_HT__DEFA_TP_DGNTE.Location = new System.Drawing.Point(114, 48);
            this.nudBIEN_HT__DEFA_TP_DGNTE.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudBIEN_HT__DEFA_TP_DGNTE.Name = "nudBIEN_HT__DEFA_TP_DGNTE";
            this.nudBIEN_HT__DEFA_TP_DGNTE.Size = new System.Drawing.Size(52, 20);
            this.nudBIEN_HT__DEFA_TP_DGNTE.TabIndex = 1;
            this.nudBIEN_HT__DEFA_TP_DGNTE.ValueChanged += new System.EventHandler(this.nudBIEN_HT__DEFA_TP_DGNTE_ValueChanged);
            // 
            // txtBIEN_HT__DEFA_TP_SOLUONG
            // 
            this.txtBIEN_HT__DEFA_TP_SOLUONG._AllowCelling = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG._DecimalSeperate = '.';
            this.txtBIEN_HT__DEFA_TP_SOLUONG._GroupSeperate = ' ';
            this.txtBIEN_HT__DEFA_TP_SOLUONG._MaxLength = ((IFS2008_Controls.OverDecimal)(17));
            this.txtBIEN_HT__DEFA_TP_SOLUONG._NumOfAfterDigitDecimal = ((IFS2008_Controls.ApterDecimal)(0));
            this.txtBIEN_HT__DEFA_TP_SOLUONG._NumOfGroup = ((IFS2008_Controls.NumofGroup)(3));
            this.txtBIEN_HT__DEFA_TP_SOLUONG._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.AllowSoAm = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.app1 = null;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Calculated = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.currHeight = 0;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.currWidth = 0;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.DecimalDigits = 0;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.DecimalSeparator = ".";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__DEFA_TP_SOLUONG.FormName = "";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.GroupSeparator = " ";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.IsShow_Message = true;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.isUpper = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.keyName = "F3";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.keyNameOpenForm = "F10";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.keyPressActive = true;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Location = new System.Drawing.Point(186, 17);
            this.txtBIEN_HT__DEFA_TP_SOLUONG.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.MaxLengthInteger = 17;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Name = "txtBIEN_HT__DEFA_TP_SOLUONG";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.NewFont = null;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.NewSize = 0;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.onlyInputNumber = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.ReadOnly = true;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.RegExNot = "";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Required = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Size = new System.Drawing.Size(124, 21);
            this.txtBIEN_HT__DEFA_TP_SOLUONG.strToolTip = null;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.TabIndex = 5;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.TabStop = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.TypeTextBoxNumBer = IFS2008_Controls.TypeTextBox.Decimal;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // nudBIEN_HT__DEFA_TP_SOLUONG
            // 
            this.nudBIEN_HT__DEFA_TP_SOLUONG.Location = new System.Drawing.Point(114, 20);
            this.nudBIEN_HT__DEFA_TP_SOLUONG.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudBIEN_HT__DEFA_TP_SOLUONG.Name = "nudBIEN_HT__DEFA_TP_SOLUONG";
            this.nudBIEN_HT__DEFA_TP_SOLUONG.Size = new System.Drawing.Size(52, 20);
            this.nudBIEN_HT__DEFA_TP_SOLUONG.TabIndex = 0;
            this.nudBIEN_HT__DEFA_TP_SOLUONG.ValueChanged += new System.EventHandler(this.nudBIEN_HT__DEFA_TP_SOLUONG_ValueChanged);
            // 
            // lblBIEN_HT__DEFA_TP_TIEN_VND
            // 
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.app1 = null;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.AutoSize = true;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.currHeight = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.currWidth = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.Location = new System.Drawing.Point(6, 131);
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.Name = "lblBIEN_HT__DEFA_TP_TIEN_VND";
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.NewFont = null;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.Size = new System.Drawing.Size(54, 13);
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.Text = "Tiền VND";
            // 
            // lblBIEN_HT__DEFA_TP_TIEN_NTE
            // 
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.app1 = null;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.AutoSize = true;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.currHeight = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.currWidth = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.Location = new System.Drawing.Point(6, 105);
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.Name = "lblBIEN_HT__DEFA_TP_TIEN_NTE";
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.NewFont = null;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.Size = new System.Drawing.Size(69, 13);
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.Text = "Tiền ngoại tệ";
            // 
            // lblBIEN_HT__DEFA_TP_DGVND
            // 
            this.lblBIEN_HT__DEFA_TP_DGVND.app1 = null;
            this.lblBIEN_HT__DEFA_TP_DGVND.AutoSize = true;
            this.lblBIEN_HT__DEFA_TP_DGVND.currHeight = 0;
            this.lblBIEN_HT__DEFA_TP_DGVND.currWidth = 0;
            this.lblBIEN_HT__DEFA_TP_DGVND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIEN_HT__DEFA_TP_DGVND.Location = new System.Drawing.Point(6, 78);
            this.lblBIEN_HT__DEFA_TP_DGVND.Name = "lblBIEN_HT__DEFA_TP_DGVND";
            this.lblBIEN_HT__DEFA_TP_DGVND.NewFont = null;
            this.lblBIEN_HT__DEFA_TP_DGVND.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TP_DGVND.Size = new System.Drawing.Size(70, 13);
            this.lblBIEN_HT__DEFA_TP_DGVND.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TP_DGVND.Text = "Đơn giá VND";
            // 
            // lblBIEN_HT__DEFA_TP_DGNTE
            // 
            this.lblBIEN_HT__DEFA_TP_DGNTE.app1 = null;
            this.lblBIEN_HT__DEFA_TP_DGNTE.AutoSize = true;
            this.lblBIEN_HT__DEFA_TP_DGNTE.currHeight = 0;
            this.lblBIEN_HT__DEFA_TP_DGNTE.currWidth = 0;
            this.lblBIEN_HT__DEFA_TP_DGNTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIEN_HT__DEFA_TP_DGNTE.Location = new System.Drawing.Point(6, 51);
            this.lblBIEN_HT__DEFA_TP_DGNTE.Name = "lblBIEN_HT__DEFA_TP_DGNTE";
            this.lblBIEN_HT__DEFA_TP_DGNTE.NewFont = null;
            this.lblBIEN_HT__DEFA_TP_DGNTE.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TP_DGNTE.Size = new System.Drawing.Size(85, 13);
            this.lblBIEN_HT__DEFA_TP_DGNTE.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TP_DGNTE.Text = "Đơn giá ngoại tệ";
            // 
            // lblBIEN_HT__DEFA_TP_SOLUONG
            // 
            this.lblBIEN_HT__DEFA_TP_SOLUONG.app1 = null;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.AutoSize = true;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.currHeight = 0;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.currWidth = 0;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIEN_HT__DEFA_TP_SOLUONG.Location = new System.Drawing.Point(6, 23);
            this.lblBIEN_HT__DEFA_TP_SOLUONG.Name = "lblBIEN_HT__DEFA_TP_SOLUONG";
            this.lblBIEN_HT__DEFA_TP_SOLUONG.NewFont = null;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.Size = new System.Drawing.Size(59, 13);
            this.lblBIEN_HT__DEFA_TP_SOLUONG.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.Text = "Thập phân";
            // 
            // ifS2008_GroupBox2
            // 
            this.ifS2008_GroupBox2.Controls.Add(this.ckBIEN_HT__DEFA_PH_TSCD);
            this.ifS2008_GroupBox2.Controls.Add(this.ckBIEN_HT__DEFA_PH_LUONG);
            this.ifS2008_GroupBox2.Controls.Add(this.ckBIEN_HT__DEFA_PH_VTHH);
            this.ifS2008_GroupBox2.Controls.Add(this.ckBIEN_HT__DEFA_PH_KTCB);
            this.ifS2008_GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ifS2008_GroupBox2.Location = new System.Drawing.Point(462, 1);
            this.ifS2008_GroupBox2.Name = "ifS2008_GroupBox2";
            this.ifS2008_GroupBox2.Size = new System.Drawing.Size(142, 100);
            this.ifS2008_GroupBox2.TabIndex = 14;
            this.ifS2008_GroupBox2.TabStop = false;
            this.ifS2008_GroupBox2.Text = "Các phân hệ sử dụng";
            this.ifS2008_GroupBox2.Visible = false;
            // 
            // ckBIEN_HT__DEFA_PH_TSCD
            // 
            this.ckBIEN_HT__DEFA_PH_TSCD.AutoSize = true;
            this.ckBIEN_HT__DEFA_PH_TSCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBIEN_HT__DEFA_PH_TSCD.HandledOnCheckChanged = false;
            this.ckBIEN_HT__DEFA_PH_TSCD.keyPressActive = true;
            this.ckBIEN_HT__DEFA_PH_TSCD.Location = new System.Drawing.Point(11, 59);
            this.ckBIEN_HT__DEFA_PH_TSCD.Name = "ckBIEN_HT__DEFA_PH_TSCD";
            this.ckBIEN_HT__DEFA_PH_TSCD.Size = new System.Drawing.Size(100, 17);
            this.ckBIEN_HT__DEFA_PH_TSCD.TabIndex = 2;
            this.ckBIEN_HT__DEFA_PH_TSCD.Text = "Tài sản cố định";
            this.ckBIEN_HT__DEFA_PH_TSCD.UseVisualStyleBackColor = true;
            // 
            // ckBIEN_HT__DEFA_PH_LUONG
            // 
            this.ckBIEN_HT__DEFA_PH_LUONG.AutoSize = true;
            this.ckBIEN_HT__DEFA_PH_LUONG.HandledOnCheckChanged = false;
            this.ckBIEN_HT__DEFA_PH_LUONG.keyPressActive = true;
            this.ckBIEN_HT__DEFA_PH_LUONG.Location = new System.Drawing.Point(11, 79);
            this.ckBIEN_HT__DEFA_PH_LUONG.Name = "ckBIEN_HT__DEFA_PH_LUONG";
            this.ckBIEN_HT__DEFA_PH_LUONG.Size = new System.Drawing.Size(56, 17);
            this.ckBIEN_HT__DEFA_PH_LUONG.TabIndex = 3;
            this.ckBIEN_HT__DEFA_PH_LUONG.Text = "Lương";
            this.ckBIEN_HT__DEFA_PH_LUONG.UseVisualStyleBackColor = true;
            // 
            // ckBIEN_HT__DEFA_PH_VTHH
            // 
            this.ckBIEN_HT__DEFA_PH_VTHH.AutoSize = true;
            this.ckBIEN_HT__DEFA_PH_VTHH.HandledOnCheckChanged = false;
            this.ckBIEN_HT__DEFA_PH_VTHH.keyPressActive = true;
            this.ckBIEN_HT__DEFA_PH_VTHH.Location = new System.Drawing.Point(11, 39);
            this.ckBIEN_HT__DEFA_PH_VTHH.Name = "ckBIEN_HT__DEFA_PH_VTHH";
            this.ckBIEN_HT__DEFA_PH_VTHH.Size = new System.Drawing.Size(102, 17);
            this.ckBIEN_HT__DEFA_PH_VTHH.TabIndex = 1;
            this.ckBIEN_HT__DEFA_PH_VTHH.Text = "Vật tư hàng hóa";
            this.ckBIEN_HT__DEFA_PH_VTHH.UseVisualStyleBackColor = true;
            // 
            // ckBIEN_HT__DEFA_PH_KTCB
            // 
            this.ckBIEN_HT__DEFA_PH_KTCB.AutoSize = true;
            this.ckBIEN_HT__DEFA_PH_KTCB.HandledOnCheckChanged = false;
            this.ckBIEN_HT__DEFA_PH_KTCB.keyPressActive = true;
            this.ckBIEN_HT__DEFA_PH_KTCB.Location = new System.Drawing.Point(11, 19);
            this.ckBIEN_HT__DEFA_PH_KTCB.Name = "ckBIEN_HT__DEFA_PH_KTCB";
            this.ckBIEN_HT__DEFA_PH_KTCB.Size = new System.Drawing.Size(99, 17);
            this.ckBIEN_HT__DEFA_PH_KTCB.TabIndex = 0;
            this.ckBIEN_HT__DEFA_PH_KTCB.Text = "Kế toán cơ bản";
            this.ckBIEN_HT__DEFA_PH_KTCB.UseVisualStyleBackColor = true;
            // 
            // txtBIEN_HT__DEFA_TK_PHATSINH_NTHT
            // 
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.app1 = null;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.currHeight = 0;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.currWidth = 0;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.FormName = "";
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.isUpper = false;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.keyName = "F3";
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.keyNameOpenForm = "F10";
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.keyPressActive = true;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Location = new System.Drawing.Point(176, 400);
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.MaxLength = 50;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Name = "txtBIEN_HT__DEFA_TK_PHATSINH_NTHT";
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.NewFont = null;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.NewSize = 0F;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.onlyInputNumber = false;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.RegExNot = "";
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Size = new System.Drawing.Size(100, 20);
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.strToolTip = null;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.TabIndex = 12;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Visible = false;
            // 
            // txtBIEN_HT__DEFA_MACHUONG
            // 
            this.txtBIEN_HT__DEFA_MACHUONG.app1 = null;
            this.txtBIEN_HT__DEFA_MACHUONG.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__DEFA_MACHUONG.currHeight = 0;
            this.txtBIEN_HT__DEFA_MACHUONG.currWidth = 0;
            this.txtBIEN_HT__DEFA_MACHUONG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.txtBIEN_HT__DEFA_MACHUONG.FormName = "";
            this.txtBIEN_HT__DEFA_MACHUONG.isUpper = false;
            this.txtBIEN_HT__DEFA_MACHUONG.keyName = "F3";
            this.txtBIEN_HT__DEFA_MACHUONG.keyNameOpenForm = "F10";
            this.txtBIEN_HT__DEFA_MACHUONG.keyPressActive = true;
            this.txtBIEN_HT__DEFA_MACHUONG.Location = new System.Drawing.Point(483, 422);
            this.txtBIEN_HT__DEFA_MACHUONG.Name = "txtBIEN_HT__DEFA_MACHUONG";
            this.txtBIEN_HT__DEFA_MACHUONG.NewFont = null;
            this.txtBIEN_HT__DEFA_MACHUONG.NewSize = 0F;
            this.txtBIEN_HT__DEFA_MACHUONG.onlyInputNumber = false;
            this.txtBIEN_HT__DEFA_MACHUONG.RegExNot = "";
            this.txtBIEN_HT__DEFA_MACHUONG.Size = new System.Drawing.Size(53, 20);
            this.txtBIEN_HT__DEFA_MACHUONG.strToolTip = null;
            this.txtBIEN_HT__DEFA_MACHUONG.TabIndex = 8;
            this.txtBIEN_HT__DEFA_MACHUONG.Visible = false;
            // 
            // lblBIEN_HT__DEFA_TK_PHATSINH_NTHT
            // 
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.app1 = null;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.currHeight = 0;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.currWidth = 0;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Location = new System.Drawing.Point(10, 382);
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Name = "lblBIEN_HT__DEFA_TK_PHATSINH_NTHT";
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.NewFont = null;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Size = new System.Drawing.Size(149, 43);
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Text = "Các TK khi phát sinh bằng ngoại tệ hạch toán theo tỷ giá hạch toán";
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Visible = false;
            // 
            // lblBIEN_HT__DEFA_NAM_LUYKE
            // 
            this.lblBIEN_HT__DEFA_NAM_LUYKE.app1 = null;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.AutoSize = true;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.currHeight = 0;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.currWidth = 0;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_NAM_LUYKE.Location = new System.Drawing.Point(8, 278);
            this.lblBIEN_HT__DEFA_NAM_LUYKE.Name = "lblBIEN_HT__DEFA_NAM_LUYKE";
            this.lblBIEN_HT__DEFA_NAM_LUYKE.NewFont = null;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.NewSize = 0F;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.Size = new System.Drawing.Size(118, 13);
            this.lblBIEN_HT__DEFA_NAM_LUYKE.TabIndex = 0;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.Text = "B.Cáo lấy lũy kế từ năm";
            // 
            // lblBIEN_HT__DEFA_MADUAN
            // 
            this.lblBIEN_HT__DEFA_MADUAN.app1 = null;
            this.lblBIEN_HT__DEFA_MADUAN.AutoSize = true;
            this.lblBIEN_HT__DEFA_MADUAN.currHeight = 0;
            this.lblBIEN_HT__DEFA_MADUAN.currWidth = 0;
            this.lblBIEN_HT__DEFA_MADUAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_MADUAN.Location = new System.Drawing.Point(8, 252);
            this.lblBIEN_HT__DEFA_MADUAN.Name = "lblBIEN_HT__DEFA_MADUAN";
            this.lblBIEN_HT__DEFA_MADUAN.NewFont = null;
            this.lblBIEN_HT__DEFA_MADUAN.NewSize = 0F;
            this.lblBIEN_HT__DEFA_MADUAN.Size = new System.Drawing.Size(105, 13);
            this.lblBIEN_HT__DEFA_MADUAN.TabIndex = 0;
            this.lblBIEN_HT__DEFA_MADUAN.Text = "Mã dự án ngầm định";
            // 
            // lblBIEN_HT__DEFA_NGUONVON
            // 
            this.lblBIEN_HT__DEFA_NGUONVON.app1 = null;
            this.lblBIEN_HT__DEFA_NGUONVON.AutoSize = true;
            this.lblBIEN_HT__DEFA_NGUONVON.currHeight = 0;
            this.lblBIEN_HT__DEFA_NGUONVON.currWidth = 0;
            this.lblBIEN_HT__DEFA_NGUONVON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_NGUONVON.Location = new System.Drawing.Point(8, 196);
            this.lblBIEN_HT__DEFA_NGUONVON.Name = "lblBIEN_HT__DEFA_NGUONVON";
            this.lblBIEN_HT__DEFA_NGUONVON.NewFont = null;
            this.lblBIEN_HT__DEFA_NGUONVON.NewSize = 0F;
            this.lblBIEN_HT__DEFA_NGUONVON.Size = new System.Drawing.Size(134, 13);
            this.lblBIEN_HT__DEFA_NGUONVON.TabIndex = 0;
            this.lblBIEN_HT__DEFA_NGUONVON.Text = "Nguồn kinh phí ngầm định";
            // 
            // lblBIEN_HT__DEFA_TKTHUE_GTGT_RA
            // 
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.app1 = null;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.AutoSize = true;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.currHeight = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.currWidth = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.Location = new System.Drawing.Point(9, 168);
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.Name = "lblBIEN_HT__DEFA_TKTHUE_GTGT_RA";
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.NewFont = null;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.Size = new System.Drawing.Size(112, 13);
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.Text = "TK thuế GTGT đầu ra";
            // 
            // cbbBIEN_HT__DEFA_THUE_GTGT
            // 
            this.cbbBIEN_HT__DEFA_THUE_GTGT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBIEN_HT__DEFA_THUE_GTGT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbBIEN_HT__DEFA_THUE_GTGT.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_THUE_GTGT.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_THUE_GTGT.Location = new System.Drawing.Point(174, 77);
            this.cbbBIEN_HT__DEFA_THUE_GTGT.Name = "cbbBIEN_HT__DEFA_THUE_GTGT";
            this.cbbBIEN_HT__DEFA_THUE_GTGT.Size = new System.Drawing.Size(279, 21);
            this.cbbBIEN_HT__DEFA_THUE_GTGT.Sorted = true;
            this.cbbBIEN_HT__DEFA_THUE_GTGT.TabIndex = 3;
            // 
            // lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO
            // 
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.app1 = null;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.AutoSize = true;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.currHeight = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.currWidth = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Location = new System.Drawing.Point(8, 139);
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Name = "lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO";
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.NewFont = null;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Size = new System.Drawing.Size(121, 13);
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Text = "TK thuế GTGT đầu vào";
            // 
            // lblBIEN_HT__DEFA_THUE_GTGT
            // 
            this.lblBIEN_HT__DEFA_THUE_GTGT.app1 = null;
            this.lblBIEN_HT__DEFA_THUE_GTGT.AutoSize = true;
            this.lblBIEN_HT__DEFA_THUE_GTGT.currHeight = 0;
            this.lblBIEN_HT__DEFA_THUE_GTGT.currWidth = 0;
            this.lblBIEN_HT__DEFA_THUE_GTGT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_THUE_GTGT.Location = new System.Drawing.Point(8, 80);
            this.lblBIEN_HT__DEFA_THUE_GTGT.Name = "lblBIEN_HT__DEFA_THUE_GTGT";
            this.lblBIEN_HT__DEFA_THUE_GTGT.NewFont = null;
            this.lblBIEN_HT__DEFA_THUE_GTGT.NewSize = 0F;
            this.lblBIEN_HT__DEFA_THUE_GTGT.Size = new System.Drawing.Size(107, 13);
            this.lblBIEN_HT__DEFA_THUE_GTGT.TabIndex = 0;
            this.lblBIEN_HT__DEFA_THUE_GTGT.Text = "Thuế GTGT áp dụng";
            // 
            // cbbBIEN_HT__DEFA_HINHTHUC_SOKT
            // 
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Location = new System.Drawing.Point(174, 51);
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Name = "cbbBIEN_HT__DEFA_HINHTHUC_SOKT";
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Size = new System.Drawing.Size(279, 21);
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Sorted = true;
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.TabIndex = 2;
            // 
            // lblBIEN_HT__DEFA_HINHTHUC_SOKT
            // 
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.app1 = null;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.AutoSize = true;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.currHeight = 0;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.currWidth = 0;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.Location = new System.Drawing.Point(8, 54);
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.Name = "lblBIEN_HT__DEFA_HINHTHUC_SOKT";
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.NewFont = null;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.NewSize = 0F;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.Size = new System.Drawing.Size(106, 13);
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.TabIndex = 0;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.Text = "Hình thức sổ kế toán";
            // 
            // cbbDM_TTE
            // 
            this.cbbDM_TTE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDM_TTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbDM_TTE.FormattingEnabled = true;
            this.cbbDM_TTE.keyPressActive = true;
            this.cbbDM_TTE.Location = new System.Drawing.Point(174, 25);
            this.cbbDM_TTE.Name = "cbbDM_TTE";
            this.cbbDM_TTE.Size = new System.Drawing.Size(279, 21);
            this.cbbDM_TTE.Sorted = true;
            this.cbbDM_TTE.TabIndex = 1;
            // 
            // lblDM_TTE
            // 
            this.lblDM_TTE.app1 = null;
            this.lblDM_TTE.AutoSize = true;
            this.lblDM_TTE.currHeight = 0;
            this.lblDM_TTE.currWidth = 0;
            this.lblDM_TTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblDM_TTE.Location = new System.Drawing.Point(8, 28);
            this.lblDM_TTE.Name = "lblDM_TTE";
            this.lblDM_TTE.NewFont = null;
            this.lblDM_TTE.NewSize = 0F;
            this.lblDM_TTE.Size = new System.Drawing.Size(112, 13);
            this.lblDM_TTE.TabIndex = 0;
            this.lblDM_TTE.Text = "Đơn vị tiền tệ áp dụng";
            // 
            // cbbDM_LHDV
            // 
            this.cbbDM_LHDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDM_LHDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbDM_LHDV.FormattingEnabled = true;
            this.cbbDM_LHDV.keyPressActive = true;
            this.cbbDM_LHDV.Location = new System.Drawing.Point(174, -2);
            this.cbbDM_LHDV.Name = "cbbDM_LHDV";
            this.cbbDM_LHDV.Size = new System.Drawing.Size(279, 21);
            this.cbbDM_LHDV.Sorted = true;
            this.cbbDM_LHDV.TabIndex = 0;
            this.cbbDM_LHDV.Visible = false;
            // 
            // lblDM_LHDV
            // 
            this.lblDM_LHDV.app1 = null;
            this.lblDM_LHDV.AutoSize = true;
            this.lblDM_LHDV.currHeight = 0;
            this.lblDM_LHDV.currWidth = 0;
            this.lblDM_LHDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblDM_LHDV.Location = new System.Drawing.Point(8, 1);
            this.lblDM_LHDV.Name = "lblDM_LHDV";
            this.lblDM_LHDV.NewFont = null;
            this.lblDM_LHDV.NewSize = 0F;
            this.lblDM_LHDV.Size = new System.Drawing.Size(123, 13);
            this.lblDM_LHDV.TabIndex = 0;
            this.lblDM_LHDV.Text = "Chế độ kế toán áp dụng";
            this.lblDM_LHDV.Visible = false;
            // 
            // tabTTChung
            // 
            this.tabTTChung.Controls.Add(this.lblDONVI__MA_DIABAN_HC);
            this.tabTTChung.Controls.Add(this.txtDONVI__MA_DIABAN_HC);
            this.tabTTChung.Controls.Add(this.cbbDM_HLDV__TEN_LHDV);
            this.tabTTChung.Controls.Add(this.txtDONVI__MASO_DV_SDNS);
            this.tabTTChung.Controls.Add(this.lblDONVI__MASO_DV_SDNS);
            this.tabTTChung.Controls.Add(this.lblDONVI__TK_NGANSACH_KB);
            this.tabTTChung.Controls.Add(this.lblDM_HLDV__TEN_LHDV);
            this.tabTTChung.Controls.Add(this.lblDONVI__TEN_KHOBAC);
            this.tabTTChung.Controls.Add(this.txtDONVI__TK_NGANSACH_KB);
            this.tabTTChung.Controls.Add(this.txtDONVI__TEN_KHOBAC);
            this.tabTTChung.Controls.Add(this.btnFolder);
            this.tabTTChung.Controls.Add(this.pbDONVI__LOGO_PATH);
            this.tabTTChung.Controls.Add(this.txtDONVI__MASOTHUE_VAT);
            this.tabTTChung.Controls.Add(this.txtDONVI__MA_DONVI);
            this.tabTTChung.Controls.Add(this.txtDONVI__EMAIL);
            this.tabTTChung.Controls.Add(this.txtDONVI__FAX);
            this.tabTTChung.Controls.Add(this.txtDONVI__SO_DT);
            this.tabTTChung.Controls.Add(this.txtDONVI__TINH_TP);
            this.tabTTChung.Controls.Add(this.txtDONVI__QUAN_HUYEN);
            this.tabTTChung.Controls.Add(this.txtDONVI__THUMUC);
            this.tabTTChung.Controls.Add(this.txtDONVI__DIACHI);
            this.tabTTChung.Controls.Add(this.txtDONVI__TEN_DONVI_CQ);
            this.tabTTChung.Controls.Add(this.txtDONVI__TEN_DONVI);
            this.tabTTChung.Controls.Add(this.lblDONVI__MASOTHUE_VAT);
            this.tabTTChung.Controls.Add(this.lblDONVI__FAX);
            this.tabTTChung.Controls.Add(this.ifS2008_Label12);
            this.tabTTChung.Controls.Add(this.lblDONVI__LOGO_PATH);
            this.tabTTChung.Controls.Add(this.lblDONVI__THUMUC);
            this.tabTTChung.Controls.Add(this.lblDONVI__MA_DONVI);
            this.tabTTChung.Controls.Add(this.lblDONVI__EMAIL);
            this.tabTTChung.Controls.Add(this.ifS2008_Label7);
            this.tabTTChung.Controls.Add(this.ifS2008_Label6);
            this.tabTTChung.Controls.Add(this.lblDONVI__TEN_DONVI_CQ);
            this.tabTTChung.Controls.Add(this.lblDONVI__DIACHI);
            this.tabTTChung.Controls.Add(this.lblDONVI__TEN_DONVI);
            this.tabTTChung.Location = new System.Drawing.Point(4, 24);
            this.tabTTChung.Name = "tabTTChung";
            this.tabTTChung.Padding = new System.Windows.Forms.Padding(3);
            this.tabTTChung.Size = new System.Drawing.Size(940, 490);
            this.tabTTChung.TabIndex = 0;
            this.tabTTChung.Text = "Thông tin đơn vị";
            this.tabTTChung.UseVisualStyleBackColor = true;
            // 
            // lblDONVI__MA_DIABAN_HC
            // 
            this.lblDONVI__MA_DIABAN_HC.app1 = null;
            this.lblDONVI__MA_DIABAN_HC.AutoSize = true;
            this.lblDONVI__MA_DIABAN_HC.currHeight = 0;
            this.lblDONVI__MA_DIABAN_HC.currWidth = 0;
            this.lblDONVI__MA_DIABAN_HC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__MA_DIABAN_HC.Location = new System.Drawing.Point(271, 85);
            this.lblDONVI__MA_DIABAN_HC.Name = "lblDONVI__MA_DIABAN_HC";
            this.lblDONVI__MA_DIABAN_HC.NewFont = null;
            this.lblDONVI__MA_DIABAN_HC.NewSize = 0F;
            this.lblDONVI__MA_DIABAN_HC.Size = new System.Drawing.Size(61, 13);
            this.lblDONVI__MA_DIABAN_HC.TabIndex = 90;
            this.lblDONVI__MA_DIABAN_HC.Text = "Mã địa bàn";
            // 
            // txtDONVI__MA_DIABAN_HC
            // 
            this.txtDONVI__MA_DIABAN_HC.app1 = null;
            this.txtDONVI__MA_DIABAN_HC.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__MA_DIABAN_HC.currHeight = 0;
            this.txtDONVI__MA_DIABAN_HC.currWidth = 0;
            this.txtDONVI__MA_DIABAN_HC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__MA_DIABAN_HC.FormName = "";
            this.txtDONVI__MA_DIABAN_HC.isUpper = false;
            this.txtDONVI__MA_DIABAN_HC.keyName = "F3";
            this.txtDONVI__MA_DIABAN_HC.keyNameOpenForm = "F10";
            this.txtDONVI__MA_DIABAN_HC.keyPressActive = true;
            this.txtDONVI__MA_DIABAN_HC.Location = new System.Drawing.Point(351, 82);
            this.txtDONVI__MA_DIABAN_HC.MaxLength = 20;
            this.txtDONVI__MA_DIABAN_HC.Name = "txtDONVI__MA_DIABAN_HC";
            this.txtDONVI__MA_DIABAN_HC.NewFont = null;
            this.txtDONVI__MA_DIABAN_HC.NewSize = 0F;
            this.txtDONVI__MA_DIABAN_HC.onlyInputNumber = false;
            this.txtDONVI__MA_DIABAN_HC.RegExNot = "";
            this.txtDONVI__MA_DIABAN_HC.Size = new System.Drawing.Size(122, 20);
            this.txtDONVI__MA_DIABAN_HC.strToolTip = null;
            this.txtDONVI__MA_DIABAN_HC.TabIndex = 6;
            // 
            // cbbDM_HLDV__TEN_LHDV
            // 
            this.cbbDM_HLDV__TEN_LHDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDM_HLDV__TEN_LHDV.FormattingEnabled = true;
            this.cbbDM_HLDV__TEN_LHDV.keyPressActive = true;
            this.cbbDM_HLDV__TEN_LHDV.Location = new System.Drawing.Point(129, 317);
            this.cbbDM_HLDV__TEN_LHDV.Name = "cbbDM_HLDV__TEN_LHDV";
            this.cbbDM_HLDV__TEN_LHDV.Size = new System.Drawing.Size(130, 23);
            this.cbbDM_HLDV__TEN_LHDV.Sorted = true;
            this.cbbDM_HLDV__TEN_LHDV.TabIndex = 3;
            this.cbbDM_HLDV__TEN_LHDV.Visible = false;
            // 
            // txtDONVI__MASO_DV_SDNS
            // 
            this.txtDONVI__MASO_DV_SDNS.app1 = null;
            this.txtDONVI__MASO_DV_SDNS.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__MASO_DV_SDNS.currHeight = 0;
            this.txtDONVI__MASO_DV_SDNS.currWidth = 0;
            this.txtDONVI__MASO_DV_SDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__MASO_DV_SDNS.FormName = "";
            this.txtDONVI__MASO_DV_SDNS.isUpper = false;
            this.txtDONVI__MASO_DV_SDNS.keyName = "F3";
            this.txtDONVI__MASO_DV_SDNS.keyNameOpenForm = "F10";
            this.txtDONVI__MASO_DV_SDNS.keyPressActive = true;
            this.txtDONVI__MASO_DV_SDNS.Location = new System.Drawing.Point(129, 82);
            this.txtDONVI__MASO_DV_SDNS.MaxLength = 50;
            this.txtDONVI__MASO_DV_SDNS.Name = "txtDONVI__MASO_DV_SDNS";
            this.txtDONVI__MASO_DV_SDNS.NewFont = null;
            this.txtDONVI__MASO_DV_SDNS.NewSize = 0F;
            this.txtDONVI__MASO_DV_SDNS.onlyInputNumber = false;
            this.txtDONVI__MASO_DV_SDNS.ReadOnly = true;
            this.txtDONVI__MASO_DV_SDNS.RegExNot = "";
            this.txtDONVI__MASO_DV_SDNS.Size = new System.Drawing.Size(130, 20);
            this.txtDONVI__MASO_DV_SDNS.strToolTip = null;
            this.txtDONVI__MASO_DV_SDNS.TabIndex = 5;
            // 
            // lblDONVI__MASO_DV_SDNS
            // 
            this.lblDONVI__MASO_DV_SDNS.app1 = null;
            this.lblDONVI__MASO_DV_SDNS.currHeight = 0;
            this.lblDONVI__MASO_DV_SDNS.currWidth = 0;
            this.lblDONVI__MASO_DV_SDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__MASO_DV_SDNS.Location = new System.Drawing.Point(18, 78);
            this.lblDONVI__MASO_DV_SDNS.Name = "lblDONVI__MASO_DV_SDNS";
            this.lblDONVI__MASO_DV_SDNS.NewFont = null;
            this.lblDONVI__MASO_DV_SDNS.NewSize = 0F;
            this.lblDONVI__MASO_DV_SDNS.Size = new System.Drawing.Size(105, 31);
            this.lblDONVI__MASO_DV_SDNS.TabIndex = 85;
            this.lblDONVI__MASO_DV_SDNS.Text = "Mã đơn vị có quan hệ với NS";
            // 
            // lblDONVI__TK_NGANSACH_KB
            // 
            this.lblDONVI__TK_NGANSACH_KB.app1 = null;
            this.lblDONVI__TK_NGANSACH_KB.AutoSize = true;
            this.lblDONVI__TK_NGANSACH_KB.currHeight = 0;
            this.lblDONVI__TK_NGANSACH_KB.currWidth = 0;
            this.lblDONVI__TK_NGANSACH_KB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__TK_NGANSACH_KB.Location = new System.Drawing.Point(265, 218);
            this.lblDONVI__TK_NGANSACH_KB.Name = "lblDONVI__TK_NGANSACH_KB";
            this.lblDONVI__TK_NGANSACH_KB.NewFont = null;
            this.lblDONVI__TK_NGANSACH_KB.NewSize = 0F;
            this.lblDONVI__TK_NGANSACH_KB.Size = new System.Drawing.Size(67, 13);
            this.lblDONVI__TK_NGANSACH_KB.TabIndex = 83;
            this.lblDONVI__TK_NGANSACH_KB.Text = "Số tài khoản";
            // 
            // lblDM_HLDV__TEN_LHDV
            // 
            this.lblDM_HLDV__TEN_LHDV.app1 = null;
            this.lblDM_HLDV__TEN_LHDV.currHeight = 0;
            this.lblDM_HLDV__TEN_LHDV.currWidth = 0;
            this.lblDM_HLDV__TEN_LHDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_HLDV__TEN_LHDV.Location = new System.Drawing.Point(18, 318);
            this.lblDM_HLDV__TEN_LHDV.Name = "lblDM_HLDV__TEN_LHDV";
            this.lblDM_HLDV__TEN_LHDV.NewFont = null;
            this.lblDM_HLDV__TEN_LHDV.NewSize = 0F;
            this.lblDM_HLDV__TEN_LHDV.Size = new System.Drawing.Size(105, 18);
            this.lblDM_HLDV__TEN_LHDV.TabIndex = 86;
            this.lblDM_HLDV__TEN_LHDV.Text = "Tên loại hình đơn vị";
            this.lblDM_HLDV__TEN_LHDV.Visible = false;
            // 
            // lblDONVI__TEN_KHOBAC
            // 
            this.lblDONVI__TEN_KHOBAC.app1 = null;
            this.lblDONVI__TEN_KHOBAC.AutoSize = true;
            this.lblDONVI__TEN_KHOBAC.currHeight = 0;
            this.lblDONVI__TEN_KHOBAC.currWidth = 0;
            this.lblDONVI__TEN_KHOBAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__TEN_KHOBAC.Location = new System.Drawing.Point(265, 191);
            this.lblDONVI__TEN_KHOBAC.Name = "lblDONVI__TEN_KHOBAC";
            this.lblDONVI__TEN_KHOBAC.NewFont = null;
            this.lblDONVI__TEN_KHOBAC.NewSize = 0F;
            this.lblDONVI__TEN_KHOBAC.Size = new System.Drawing.Size(68, 13);
            this.lblDONVI__TEN_KHOBAC.TabIndex = 84;
            this.lblDONVI__TEN_KHOBAC.Text = "Tên kho bạc";
            // 
            // txtDONVI__TK_NGANSACH_KB
            // 
            this.txtDONVI__TK_NGANSACH_KB.app1 = null;
            this.txtDONVI__TK_NGANSACH_KB.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__TK_NGANSACH_KB.currHeight = 0;
            this.txtDONVI__TK_NGANSACH_KB.currWidth = 0;
            this.txtDONVI__TK_NGANSACH_KB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__TK_NGANSACH_KB.FormName = "";
            this.txtDONVI__TK_NGANSACH_KB.isUpper = false;
            this.txtDONVI__TK_NGANSACH_KB.keyName = "F3";
            this.txtDONVI__TK_NGANSACH_KB.keyNameOpenForm = "F10";
            this.txtDONVI__TK_NGANSACH_KB.keyPressActive = true;
            this.txtDONVI__TK_NGANSACH_KB.Location = new System.Drawing.Point(351, 217);
            this.txtDONVI__TK_NGANSACH_KB.MaxLength = 50;
            this.txtDONVI__TK_NGANSACH_KB.Name = "txtDONVI__TK_NGANSACH_KB";
            this.txtDONVI__TK_NGANSACH_KB.NewFont = null;
            this.txtDONVI__TK_NGANSACH_KB.NewSize = 0F;
            this.txtDONVI__TK_NGANSACH_KB.onlyInputNumber = false;
            this.txtDONVI__TK_NGANSACH_KB.RegExNot = "";
            this.txtDONVI__TK_NGANSACH_KB.Size = new System.Drawing.Size(122, 20);
            this.txtDONVI__TK_NGANSACH_KB.strToolTip = null;
            this.txtDONVI__TK_NGANSACH_KB.TabIndex = 15;
            // 
            // txtDONVI__TEN_KHOBAC
            // 
            this.txtDONVI__TEN_KHOBAC.app1 = null;
            this.txtDONVI__TEN_KHOBAC.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__TEN_KHOBAC.currHeight = 0;
            this.txtDONVI__TEN_KHOBAC.currWidth = 0;
            this.txtDONVI__TEN_KHOBAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__TEN_KHOBAC.FormName = "";
            this.txtDONVI__TEN_KHOBAC.isUpper = false;
            this.txtDONVI__TEN_KHOBAC.keyName = "F3";
            this.txtDONVI__TEN_KHOBAC.keyNameOpenForm = "F10";
            this.txtDONVI__TEN_KHOBAC.keyPressActive = true;
            this.txtDONVI__TEN_KHOBAC.Location = new System.Drawing.Point(351, 191);
        }
    }
}
