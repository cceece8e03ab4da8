namespace BRISANEX
{
    partial class frmUpdateBCCTTUHCM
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
            this.ifS2008_GroupBox1 = new IFS2008_Controls.IFS2008_GroupBox();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label2 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label3 = new IFS2008_Controls.IFS2008_Label();
            this.bttThuchien = new IFS2008_Controls.IFS2008_Button();
            this.bttHuybo = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_GroupBox1.Controls.Add(this.bttHuybo);
            this.ifS2008_GroupBox1.Controls.Add(this.bttThuchien);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label3);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label2);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label1);
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(4, 12);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(573, 167);
            this.ifS2008_GroupBox1.TabIndex = 0;
            this.ifS2008_GroupBox1.TabStop = false;
            this.ifS2008_GroupBox1.Text = "Nội dung update MELREFEN";
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(40, 26);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(135, 13);
            this.ifS2008_Label1.TabIndex = 0;
            this.ifS2008_Label1.Text = "1. Màn hình nhập chứng từ";
            // 
            // ifS2008_Label2
            // 
            this.ifS2008_Label2.app1 = null;
            this.ifS2008_Label2.AutoSize = true;
            this.ifS2008_Label2.currHeight = 0;
            this.ifS2008_Label2.currWidth = 0;
            this.ifS2008_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label2.Location = new System.Drawing.Point(40, 51);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.NewFont = null;
            this.ifS2008_Label2.NewSize = 0F;
            this.ifS2008_Label2.Size = new System.Drawing.Size(136, 13);
            this.ifS2008_Label2.TabIndex = 1;
            this.ifS2008_Label2.Text = "2. Mẫu phiếu thu, phiếu chi";
            // 
            // ifS2008_Label3
            // 
            this.ifS2008_Label3.app1 = null;
            this.ifS2008_Label3.AutoSize = true;
            this.ifS2008_Label3.currHeight = 0;
            this.ifS2008_Label3.currWidth = 0;
            this.ifS2008_Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label3.Location = new System.Drawing.Point(40, 78);
            this.ifS2008_Label3.Name = "ifS2008_Label3";
            this.ifS2008_Label3.NewFont = null;
            this.ifS2008_Label3.NewSize = 0F;
            this.ifS2008_Label3.Size = new System.Drawing.Size(122, 13);
            this.ifS2008_Label3.TabIndex = 2;
            this.ifS2008_Label3.Text = "3. Mẫu báo cáo đặc thù";
            // 
            // bttThuchien
            // 
            this.bttThuchien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bttThuchien.app1 = null;
            this.bttThuchien.currHeight = 0;
            this.bttThuchien.currWidth = 0;
            this.bttThuchien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttThuchien.Image = global::BRISANEX.Properties.Resources._checked;
            this.bttThuchien.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bttThuchien.Location = new System.Drawing.Point(75, 119);
            this.bttThuchien.Name = "bttThuchien";
            this.bttThuchien.NewFont = null;
            this.bttThuchien.NewSize = 0F;
            this.bttThuchien.Size = new System.Drawing.Size(84, 34);
            this.bttThuchien.TabIndex = 3;
            this.bttThuchien.Text = "Thực hiện";
            this.bttThuchien.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bttThuchien.UseVisualStyleBackColor = true;
            this.bttThuchien.Click += new System.EventHandler(this.bttThuchien_Click);
            // 
            // bttHuybo
            // 
            this.bttHuybo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bttHuybo.app1 = null;
            this.bttHuybo.currHeight = 0;
            this.bttHuybo.currWidth = 0;
            this.bttHuybo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttHuybo.Image = global::BRISANEX.Properties.Resources.cancel;
            this.bttHuybo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bttHuybo.Location = new System.Drawing.Point(165, 119);
            this.bttHuybo.Name = "bttHuybo";
            this.bttHuybo.NewFont = null;
            this.bttHuybo.NewSize = 0F;
            this.bttHuybo.Size = new System.Drawing.Size(79, 34);
            this.bttHuybo.TabIndex = 4;
            this.bttHuybo.Text = "&Hủy bỏ";
            this.bttHuybo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bttHuybo.UseVisualStyleBackColor = true;
            this.bttHuybo.Click += new System.EventHandler(this.bttHuybo_Click);
            // 
            // frmUpdateBCCTTUHCM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(586, 191);
            this.Controls.Add(this.ifS2008_GroupBox1);
            this.Name = "frmUpdateBCCTTUHCM";
            this.Text = "Update Đơn vị đặc thù MELREFEN";
            this.Load += new System.EventHandler(this.frmUpdateBCCTTUHCM_Load);
            this.ifS2008_GroupBox1.ResumeLayout(false);
            this.ifS2008_GroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox1;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label3;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label2;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
        private IFS2008_Controls.IFS2008_Button bttHuybo;
        private IFS2008_Controls.IFS2008_Button bttThuchien;
    }
}
