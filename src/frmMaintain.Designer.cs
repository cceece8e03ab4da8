namespace BRISANEX
{
    partial class frmMaintain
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

        private void InitializeComponent()
        {
            this.cbbDONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_ComboBox();
            this.lblDONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_Label();
            this.ck_ScanTableSystem = new IFS2008_Controls.IFS2008_CheckBox();
            this.GroupBox = new IFS2008_Controls.IFS2008_GroupBox();
            this.btnExit = new IFS2008_Controls.IFS2008_Button();
            this.btnScan = new IFS2008_Controls.IFS2008_Button();
            this.GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbbDONVI__TEN_DONVI
            // 
            this.cbbDONVI__TEN_DONVI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbDONVI__TEN_DONVI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbDONVI__TEN_DONVI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbDONVI__TEN_DONVI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDONVI__TEN_DONVI.FormattingEnabled = true;
            this.cbbDONVI__TEN_DONVI.keyPressActive = true;
            this.cbbDONVI__TEN_DONVI.Location = new System.Drawing.Point(89, 14);
            this.cbbDONVI__TEN_DONVI.Name = "cbbDONVI__TEN_DONVI";
            this.cbbDONVI__TEN_DONVI.Size = new System.Drawing.Size(272, 21);
            this.cbbDONVI__TEN_DONVI.Sorted = true;
            this.cbbDONVI__TEN_DONVI.TabIndex = 4;
            // 
            // lblDONVI__TEN_DONVI
            // 
            this.lblDONVI__TEN_DONVI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDONVI__TEN_DONVI.app1 = null;
            this.lblDONVI__TEN_DONVI.AutoSize = true;
            this.lblDONVI__TEN_DONVI.BackColor = System.Drawing.Color.Transparent;
            this.lblDONVI__TEN_DONVI.currHeight = 0;
            this.lblDONVI__TEN_DONVI.currWidth = 0;
            this.lblDONVI__TEN_DONVI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__TEN_DONVI.Location = new System.Drawing.Point(7, 17);
            this.lblDONVI__TEN_DONVI.Name = "lblDONVI__TEN_DONVI";
            this.lblDONVI__TEN_DONVI.NewFont = null;
            this.lblDONVI__TEN_DONVI.NewSize = 0F;
            this.lblDONVI__TEN_DONVI.Size = new System.Drawing.Size(79, 13);
            this.lblDONVI__TEN_DONVI.TabIndex = 3;
            this.lblDONVI__TEN_DONVI.Text = "Đơn vị sử dụng";
            // 
            // ck_ScanTableSystem
            // 
            this.ck_ScanTableSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_ScanTableSystem.AutoSize = true;
            this.ck_ScanTableSystem.Checked = true;
            this.ck_ScanTableSystem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_ScanTableSystem.keyPressActive = true;
            this.ck_ScanTableSystem.Location = new System.Drawing.Point(89, 50);
            this.ck_ScanTableSystem.Name = "ck_ScanTableSystem";
            this.ck_ScanTableSystem.Size = new System.Drawing.Size(104, 17);
            this.ck_ScanTableSystem.TabIndex = 5;
            this.ck_ScanTableSystem.Text = "Dữ liệu hệ thống";
            this.ck_ScanTableSystem.UseVisualStyleBackColor = true;
            // 
            // GroupBox
            // 
            this.GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox.Controls.Add(this.btnExit);
            this.GroupBox.Controls.Add(this.btnScan);
            this.GroupBox.Controls.Add(this.cbbDONVI__TEN_DONVI);
            this.GroupBox.Controls.Add(this.ck_ScanTableSystem);
            this.GroupBox.Controls.Add(this.lblDONVI__TEN_DONVI);
            this.GroupBox.Location = new System.Drawing.Point(5, 9);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(367, 132);
            this.GroupBox.TabIndex = 6;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "Xử lý lỗi vật lý";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.app1 = null;
            this.btnExit.currHeight = 0;
            this.btnExit.currWidth = 0;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Image = global::BRISANEX.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(295, 103);
            this.btnExit.Name = "btnExit";
            this.btnExit.NewFont = null;
            this.btnExit.NewSize = 0F;
            this.btnExit.Size = new System.Drawing.Size(65, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "&Thoát";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnScan
            // 
            this.btnScan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScan.app1 = null;
            this.btnScan.currHeight = 0;
            this.btnScan.currWidth = 0;
            this.btnScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScan.Image = global::BRISANEX.Properties.Resources.Timhoadon;
            this.btnScan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnScan.Location = new System.Drawing.Point(219, 103);
            this.btnScan.Name = "btnScan";
            this.btnScan.NewFont = null;
            this.btnScan.NewSize = 0F;
            this.btnScan.Size = new System.Drawing.Size(70, 23);
            this.btnScan.TabIndex = 6;
            this.btnScan.Text = "&Kiểm tra";
            this.btnScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // frmMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 146);
            this.Controls.Add(this.GroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMaintain";
            this.ShowInTaskbar = false;
            this.Text = "Bao tri";
            this.Load += new System.EventHandler(this.frmMaintain_Load);
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private IFS2008_Controls.IFS2008_ComboBox cbbDONVI__TEN_DONVI;
        private IFS2008_Controls.IFS2008_Label lblDONVI__TEN_DONVI;
        private IFS2008_Controls.IFS2008_CheckBox ck_ScanTableSystem;
        private IFS2008_Controls.IFS2008_GroupBox GroupBox;
        private IFS2008_Controls.IFS2008_Button btnScan;
        private IFS2008_Controls.IFS2008_Button btnExit;
    }
}
