namespace BRISANEX
{
    partial class frmGetFolderDataRoot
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
            this.GroupBox = new IFS2008_Controls.IFS2008_GroupBox();
            this.lblStatus = new IFS2008_Controls.IFS2008_Label();
            this.btnFolder = new IFS2008_Controls.IFS2008_Button();
            this.txtPathFile = new IFS2008_Controls.IFS2008_TextBox();
            this.pgStatus = new IFS2008_Controls.IFS2008_PictureBox();
            this.btnExit = new IFS2008_Controls.IFS2008_Button();
            this.btnXuly = new IFS2008_Controls.IFS2008_Button();
            this.cbbDONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_ComboBox();
            this.lblPath = new IFS2008_Controls.IFS2008_Label();
            this.lblDONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_Label();
            this.GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox
            // 
            this.GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox.Controls.Add(this.lblStatus);
            this.GroupBox.Controls.Add(this.btnFolder);
            this.GroupBox.Controls.Add(this.txtPathFile);
            this.GroupBox.Controls.Add(this.pgStatus);
            this.GroupBox.Controls.Add(this.btnExit);
            this.GroupBox.Controls.Add(this.btnXuly);
            this.GroupBox.Controls.Add(this.cbbDONVI__TEN_DONVI);
            this.GroupBox.Controls.Add(this.lblPath);
            this.GroupBox.Controls.Add(this.lblDONVI__TEN_DONVI);
            this.GroupBox.Location = new System.Drawing.Point(12, 12);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(403, 128);
            this.GroupBox.TabIndex = 7;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "Lấy dữ liệu gốc";
            // 
            // lblStatus
            // 
            this.lblStatus.app1 = null;
            this.lblStatus.AutoSize = true;
            this.lblStatus.currHeight = 0;
            this.lblStatus.currWidth = 0;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(266, 73);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.NewFont = null;
            this.lblStatus.NewSize = 0F;
            this.lblStatus.Size = new System.Drawing.Size(92, 13);
            this.lblStatus.TabIndex = 11;
            this.lblStatus.Text = "Đang thực hiện ...";
            this.lblStatus.Visible = false;
            // 
            // btnFolder
            // 
            this.btnFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFolder.app1 = null;
            this.btnFolder.currHeight = 0;
            this.btnFolder.currWidth = 0;
            this.btnFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFolder.Image = global::BRISANEX.Properties.Resources.OpenedFolder;
            this.btnFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFolder.Location = new System.Drawing.Point(373, 41);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.NewFont = null;
            this.btnFolder.NewSize = 0F;
            this.btnFolder.Size = new System.Drawing.Size(24, 23);
            this.btnFolder.TabIndex = 10;
            this.btnFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFolder.UseVisualStyleBackColor = true;
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // txtPathFile
            // 
            this.txtPathFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPathFile.app1 = null;
            this.txtPathFile.booAlowSendTabByKeyArrow = true;
            this.txtPathFile.currHeight = 0;
            this.txtPathFile.currWidth = 0;
            this.txtPathFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPathFile.FormName = "";
            this.txtPathFile.isUpper = false;
            this.txtPathFile.keyName = "F3";
            this.txtPathFile.keyNameOpenForm = "F9";
            this.txtPathFile.keyPressActive = true;
            this.txtPathFile.Location = new System.Drawing.Point(110, 41);
            this.txtPathFile.Name = "txtPathFile";
            this.txtPathFile.NewFont = null;
            this.txtPathFile.NewSize = 0F;
            this.txtPathFile.onlyInputNumber = false;
            this.txtPathFile.RegExNot = "";
            this.txtPathFile.Size = new System.Drawing.Size(257, 20);
            this.txtPathFile.strToolTip = null;
            this.txtPathFile.TabIndex = 9;
            // 
            // pgStatus
            // 
            this.pgStatus.Image = global::BRISANEX.Properties.Resources.waiting_1;
            this.pgStatus.Location = new System.Drawing.Point(110, 72);
            this.pgStatus.Name = "pgStatus";
            this.pgStatus.Size = new System.Drawing.Size(150, 16);
            this.pgStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pgStatus.TabIndex = 8;
            this.pgStatus.TabStop = false;
            this.pgStatus.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.app1 = null;
            this.btnExit.currHeight = 0;
            this.btnExit.currWidth = 0;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Image = global::BRISANEX.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(327, 99);
            this.btnExit.Name = "btnExit";
            this.btnExit.NewFont = null;
            this.btnExit.NewSize = 0F;
            this.btnExit.Size = new System.Drawing.Size(69, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "&Thoát";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnXuly
            // 
            this.btnXuly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXuly.app1 = null;
            this.btnXuly.currHeight = 0;
            this.btnXuly.currWidth = 0;
            this.btnXuly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXuly.Image = global::BRISANEX.Properties.Resources.table;
            this.btnXuly.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuly.Location = new System.Drawing.Point(245, 99);
            this.btnXuly.Name = "btnXuly";
            this.btnXuly.NewFont = null;
            this.btnXuly.NewSize = 0F;
            this.btnXuly.Size = new System.Drawing.Size(80, 23);
            this.btnXuly.TabIndex = 6;
            this.btnXuly.Text = "&Thực hiện";
            this.btnXuly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuly.UseVisualStyleBackColor = true;
            this.btnXuly.Click += new System.EventHandler(this.btnXuly_Click);
            // 
            // cbbDONVI__TEN_DONVI
            // 
            this.cbbDONVI__TEN_DONVI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbDONVI__TEN_DONVI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbDONVI__TEN_DONVI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbDONVI__TEN_DONVI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDONVI__TEN_DONVI.FormattingEnabled = true;
            this.cbbDONVI__TEN_DONVI.keyPressActive = true;
            this.cbbDONVI__TEN_DONVI.Location = new System.Drawing.Point(110, 14);
            this.cbbDONVI__TEN_DONVI.Name = "cbbDONVI__TEN_DONVI";
            this.cbbDONVI__TEN_DONVI.Size = new System.Drawing.Size(287, 21);
            this.cbbDONVI__TEN_DONVI.Sorted = true;
            this.cbbDONVI__TEN_DONVI.TabIndex = 4;
            // 
            // lblPath
            // 
            this.lblPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPath.app1 = null;
            this.lblPath.AutoSize = true;
            this.lblPath.BackColor = System.Drawing.Color.Transparent;
            this.lblPath.currHeight = 0;
            this.lblPath.currWidth = 0;
            this.lblPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPath.Location = new System.Drawing.Point(7, 44);
            this.lblPath.Name = "lblPath";
            this.lblPath.NewFont = null;
            this.lblPath.NewSize = 0F;
            this.lblPath.Size = new System.Drawing.Size(97, 13);
            this.lblPath.TabIndex = 3;
            this.lblPath.Text = "Đường dẫn file nén";
            // 
            // lblDONVI__TEN_DONVI
            // 
            this.lblDONVI__TEN_DONVI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            // frmGetFolderDataRoot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(427, 149);
            this.Controls.Add(this.GroupBox);
            this.Name = "frmGetFolderDataRoot";
            this.ShowInTaskbar = false;
            this.Text = "Lay du lieu goc";
            this.Load += new System.EventHandler(this.frmGetFolderDataRoot_Load);
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgStatus)).EndInit();
            this.ResumeLayout(false);
        }

        private IFS2008_Controls.IFS2008_GroupBox GroupBox;
        private IFS2008_Controls.IFS2008_Button btnExit;
        private IFS2008_Controls.IFS2008_Button btnXuly;
        private IFS2008_Controls.IFS2008_ComboBox cbbDONVI__TEN_DONVI;
        private IFS2008_Controls.IFS2008_Label lblDONVI__TEN_DONVI;
        private IFS2008_Controls.IFS2008_PictureBox pgStatus;
        private IFS2008_Controls.IFS2008_TextBox txtPathFile;
        private IFS2008_Controls.IFS2008_Label lblPath;
        private IFS2008_Controls.IFS2008_Button btnFolder;
        private IFS2008_Controls.IFS2008_Label lblStatus;
    }
}
