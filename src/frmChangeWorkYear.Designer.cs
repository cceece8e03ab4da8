namespace BRISANEX
{
    partial class frmChangeWorkYear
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
            this.btnSave = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_GroupBox1 = new IFS2008_Controls.IFS2008_GroupBox();
            this.ifS2008_ComboBox1 = new IFS2008_Controls.IFS2008_ComboBox();
            this.btnExit = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label2 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_ComboBox2 = new IFS2008_Controls.IFS2008_ComboBox();
            this.ifS2008_GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.app1 = null;
            this.btnSave.currHeight = 0;
            this.btnSave.currWidth = 0;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::BRISANEX.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(91, 74);
            this.btnSave.Name = "btnSave";
            this.btnSave.NewFont = null;
            this.btnSave.NewSize = 0F;
            this.btnSave.Size = new System.Drawing.Size(66, 24);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Đồng ý";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(12, 18);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(75, 13);
            this.ifS2008_Label1.TabIndex = 2;
            this.ifS2008_Label1.Text = "Tháng hiện tại";
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_ComboBox2);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_ComboBox1);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label2);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label1);
            this.ifS2008_GroupBox1.Controls.Add(this.btnExit);
            this.ifS2008_GroupBox1.Controls.Add(this.btnSave);
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(6, 2);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(246, 107);
            this.ifS2008_GroupBox1.TabIndex = 3;
            this.ifS2008_GroupBox1.TabStop = false;
            // 
            // ifS2008_ComboBox1
            // 
            this.ifS2008_ComboBox1.FormattingEnabled = true;
            this.ifS2008_ComboBox1.keyPressActive = true;
            this.ifS2008_ComboBox1.Location = new System.Drawing.Point(108, 15);
            this.ifS2008_ComboBox1.Name = "ifS2008_ComboBox1";
            this.ifS2008_ComboBox1.Size = new System.Drawing.Size(121, 21);
            this.ifS2008_ComboBox1.Sorted = true;
            this.ifS2008_ComboBox1.TabIndex = 4;
            // 
            // btnExit
            // 
            this.btnExit.app1 = null;
            this.btnExit.currHeight = 0;
            this.btnExit.currWidth = 0;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Image = global::BRISANEX.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(163, 74);
            this.btnExit.Name = "btnExit";
            this.btnExit.NewFont = null;
            this.btnExit.NewSize = 0F;
            this.btnExit.Size = new System.Drawing.Size(66, 24);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Hủy bỏ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // ifS2008_Label2
            // 
            this.ifS2008_Label2.app1 = null;
            this.ifS2008_Label2.AutoSize = true;
            this.ifS2008_Label2.currHeight = 0;
            this.ifS2008_Label2.currWidth = 0;
            this.ifS2008_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label2.Location = new System.Drawing.Point(12, 45);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.NewFont = null;
            this.ifS2008_Label2.NewSize = 0F;
            this.ifS2008_Label2.Size = new System.Drawing.Size(66, 13);
            this.ifS2008_Label2.TabIndex = 2;
            this.ifS2008_Label2.Text = "Năm hiện tại";
            // 
            // ifS2008_ComboBox2
            // 
            this.ifS2008_ComboBox2.FormattingEnabled = true;
            this.ifS2008_ComboBox2.keyPressActive = true;
            this.ifS2008_ComboBox2.Location = new System.Drawing.Point(108, 42);
            this.ifS2008_ComboBox2.Name = "ifS2008_ComboBox2";
            this.ifS2008_ComboBox2.Size = new System.Drawing.Size(121, 21);
            this.ifS2008_ComboBox2.Sorted = true;
            this.ifS2008_ComboBox2.TabIndex = 4;
            // 
            // frmChangeWorkYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 117);
            this.Controls.Add(this.ifS2008_GroupBox1);
            this.Name = "frmChangeWorkYear";
            this.Text = "Thay đổi năm làm việc";
            this.ifS2008_GroupBox1.ResumeLayout(false);
            this.ifS2008_GroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private IFS2008_Controls.IFS2008_Button btnSave;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
        private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox1;
        private IFS2008_Controls.IFS2008_ComboBox ifS2008_ComboBox2;
        private IFS2008_Controls.IFS2008_ComboBox ifS2008_ComboBox1;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label2;
        private IFS2008_Controls.IFS2008_Button btnExit;
    }
}
