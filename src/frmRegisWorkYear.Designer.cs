namespace BRISANEX
{
    partial class frmRegisWorkYear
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ifS2008_GroupBox1 = new IFS2008_Controls.IFS2008_GroupBox();
            this.btnClose = new IFS2008_Controls.IFS2008_Button();
            this.btnSave = new IFS2008_Controls.IFS2008_Button();
            this.cbbLASTYEAR = new IFS2008_Controls.IFS2008_ComboBox();
            this.cbbMonth = new IFS2008_Controls.IFS2008_ComboBox();
            this.lblYear = new IFS2008_Controls.IFS2008_Label();
            this.lblMonth = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Controls.Add(this.btnClose);
            this.ifS2008_GroupBox1.Controls.Add(this.btnSave);
            this.ifS2008_GroupBox1.Controls.Add(this.cbbLASTYEAR);
            this.ifS2008_GroupBox1.Controls.Add(this.lblYear);
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(6, 3);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(211, 95);
            this.ifS2008_GroupBox1.TabIndex = 1;
            this.ifS2008_GroupBox1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.app1 = null;
            this.btnClose.currHeight = 0;
            this.btnClose.currWidth = 0;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = global::BRISANEX.Properties.Resources.Exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(119, 55);
            this.btnClose.Name = "btnClose";
            this.btnClose.NewFont = null;
            this.btnClose.NewSize = 0F;
            this.btnClose.Size = new System.Drawing.Size(65, 26);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "&Hủy bỏ";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.app1 = null;
            this.btnSave.currHeight = 0;
            this.btnSave.currWidth = 0;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::BRISANEX.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(49, 55);
            this.btnSave.Name = "btnSave";
            this.btnSave.NewFont = null;
            this.btnSave.NewSize = 0F;
            this.btnSave.Size = new System.Drawing.Size(65, 26);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Đồ&ng ý";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbbLASTYEAR
            // 
            this.cbbLASTYEAR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbLASTYEAR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbLASTYEAR.FormattingEnabled = true;
            this.cbbLASTYEAR.keyPressActive = true;
            this.cbbLASTYEAR.Location = new System.Drawing.Point(107, 28);
            this.cbbLASTYEAR.Name = "cbbLASTYEAR";
            this.cbbLASTYEAR.Size = new System.Drawing.Size(77, 21);
            this.cbbLASTYEAR.Sorted = true;
            this.cbbLASTYEAR.TabIndex = 1;
            // 
            // cbbMonth
            // 
            this.cbbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMonth.FormattingEnabled = true;
            this.cbbMonth.keyPressActive = true;
            this.cbbMonth.Location = new System.Drawing.Point(113, 13);
            this.cbbMonth.Name = "cbbMonth";
            this.cbbMonth.Size = new System.Drawing.Size(77, 21);
            this.cbbMonth.Sorted = true;
            this.cbbMonth.TabIndex = 1;
            this.cbbMonth.Visible = false;
            // 
            // lblYear
            // 
            this.lblYear.app1 = null;
            this.lblYear.AutoSize = true;
            this.lblYear.currHeight = 0;
            this.lblYear.currWidth = 0;
            this.lblYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(7, 31);
            this.lblYear.Name = "lblYear";
            this.lblYear.NewFont = null;
            this.lblYear.NewSize = 0F;
            this.lblYear.Size = new System.Drawing.Size(66, 13);
            this.lblYear.TabIndex = 0;
            this.lblYear.Text = "Năm hiện tại";
            // 
            // lblMonth
            // 
            this.lblMonth.app1 = null;
            this.lblMonth.AutoSize = true;
            this.lblMonth.currHeight = 0;
            this.lblMonth.currWidth = 0;
            this.lblMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonth.Location = new System.Drawing.Point(12, 16);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.NewFont = null;
            this.lblMonth.NewSize = 0F;
            this.lblMonth.Size = new System.Drawing.Size(75, 13);
            this.lblMonth.TabIndex = 0;
            this.lblMonth.Text = "Tháng hiện tại";
            this.lblMonth.Visible = false;
            // 
            // frmRegisWorkYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(229, 102);
            this.Controls.Add(this.ifS2008_GroupBox1);
            this.Controls.Add(this.cbbMonth);
            this.Controls.Add(this.lblMonth);
            this.Name = "frmRegisWorkYear";
            this.Text = "Khai báo năm làm việc";
            this.Load += new System.EventHandler(this.frmRegisWorkYear_Load);
            this.ifS2008_GroupBox1.ResumeLayout(false);
            this.ifS2008_GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        // la nhung bien dung de vat
        // duoc goi tu ten cua control
        private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox1;
        /// <summary>
        /// Editable, so a typed year that is not in the list reaches the four-digit check in
        /// btnSave_Click.
        /// </summary>
        private IFS2008_Controls.IFS2008_ComboBox cbbLASTYEAR;
        /// <summary>
        /// Hidden, but the selection made in LoadDataToControl still supplies the month saved to
        /// the XML file. As a drop-down list, its text is always one of the "Tháng n" items.
        /// </summary>
        private IFS2008_Controls.IFS2008_ComboBox cbbMonth;
        private IFS2008_Controls.IFS2008_Label lblYear;
        private IFS2008_Controls.IFS2008_Label lblMonth;
        private IFS2008_Controls.IFS2008_Button btnClose;
        private IFS2008_Controls.IFS2008_Button btnSave;
    }
}
