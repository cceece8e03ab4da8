namespace BRISANEX
{
    partial class frmConfig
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
            this.gb1 = new IFS2008_Controls.IFS2008_GroupBox();
            this.txtPort = new IFS2008_Controls.IFS2008_TextBox();
            this.lblPort = new IFS2008_Controls.IFS2008_Label();
            this.txtPass = new IFS2008_Controls.IFS2008_TextBox();
            this.lblPass = new IFS2008_Controls.IFS2008_Label();
            this.txtUser = new IFS2008_Controls.IFS2008_TextBox();
            this.lblUsername = new IFS2008_Controls.IFS2008_Label();
            this.txtServer = new IFS2008_Controls.IFS2008_TextBox();
            this.lblServer = new IFS2008_Controls.IFS2008_Label();
            this.btnSave = new IFS2008_Controls.IFS2008_Button();
            this.btnExit = new IFS2008_Controls.IFS2008_Button();
            this.gb1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.txtPort);
            this.gb1.Controls.Add(this.lblPort);
            this.gb1.Controls.Add(this.txtPass);
            this.gb1.Controls.Add(this.lblPass);
            this.gb1.Controls.Add(this.txtUser);
            this.gb1.Controls.Add(this.lblUsername);
            this.gb1.Controls.Add(this.txtServer);
            this.gb1.Controls.Add(this.lblServer);
            this.gb1.Controls.Add(this.btnSave);
            this.gb1.Controls.Add(this.btnExit);
            this.gb1.Location = new System.Drawing.Point(7, 0);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(482, 102);
            this.gb1.TabIndex = 0;
            this.gb1.TabStop = false;
            // 
            // txtPort
            // 
            this.txtPort.app1 = null;
            this.txtPort.currHeight = 0;
            this.txtPort.currWidth = 0;
            this.txtPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPort.keyPressActive = true;
            this.txtPort.Location = new System.Drawing.Point(65, 42);
            this.txtPort.Name = "txtPort";
            this.txtPort.NewFont = null;
            this.txtPort.NewSize = 0F;
            this.txtPort.onlyInputNumber = false;
            this.txtPort.Size = new System.Drawing.Size(156, 20);
            this.txtPort.strToolTip = null;
            this.txtPort.TabIndex = 2;
            // 
            // lblPort
            // 
            this.lblPort.app1 = null;
            this.lblPort.AutoSize = true;
            this.lblPort.currHeight = 0;
            this.lblPort.currWidth = 0;
            this.lblPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPort.Location = new System.Drawing.Point(6, 45);
            this.lblPort.Name = "lblPort";
            this.lblPort.NewFont = null;
            this.lblPort.NewSize = 0F;
            this.lblPort.Size = new System.Drawing.Size(32, 13);
            this.lblPort.TabIndex = 1;
            this.lblPort.Text = "Cổng";
            // 
            // txtPass
            // 
            this.txtPass.app1 = null;
            this.txtPass.currHeight = 0;
            this.txtPass.currWidth = 0;
            this.txtPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPass.keyPressActive = true;
            this.txtPass.Location = new System.Drawing.Point(317, 42);
            this.txtPass.Name = "txtPass";
            this.txtPass.NewFont = null;
            this.txtPass.NewSize = 0F;
            this.txtPass.onlyInputNumber = false;
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(156, 20);
            this.txtPass.strToolTip = null;
            this.txtPass.TabIndex = 4;
            this.txtPass.Text = "YOUR_PASSWORD";
            // 
            // lblPass
            // 
            this.lblPass.app1 = null;
            this.lblPass.AutoSize = true;
            this.lblPass.currHeight = 0;
            this.lblPass.currWidth = 0;
            this.lblPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPass.Location = new System.Drawing.Point(230, 45);
            this.lblPass.Name = "lblPass";
            this.lblPass.NewFont = null;
            this.lblPass.NewSize = 0F;
            this.lblPass.Size = new System.Drawing.Size(52, 13);
            this.lblPass.TabIndex = 1;
            this.lblPass.Text = "Mật khẩu";
            // 
            // txtUser
            // 
            this.txtUser.app1 = null;
            this.txtUser.currHeight = 0;
            this.txtUser.currWidth = 0;
            this.txtUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUser.keyPressActive = true;
            this.txtUser.Location = new System.Drawing.Point(317, 16);
            this.txtUser.Name = "txtUser";
            this.txtUser.NewFont = null;
            this.txtUser.NewSize = 0F;
            this.txtUser.onlyInputNumber = false;
            this.txtUser.Size = new System.Drawing.Size(156, 20);
            this.txtUser.strToolTip = null;
            this.txtUser.TabIndex = 3;
            this.txtUser.Text = "sa";
            // 
            // lblUsername
            // 
            this.lblUsername.app1 = null;
            this.lblUsername.AutoSize = true;
            this.lblUsername.currHeight = 0;
            this.lblUsername.currWidth = 0;
            this.lblUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsername.Location = new System.Drawing.Point(230, 19);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.NewFont = null;
            this.lblUsername.NewSize = 0F;
            this.lblUsername.Size = new System.Drawing.Size(81, 13);
            this.lblUsername.TabIndex = 1;
            this.lblUsername.Text = "Tên đăng nhập";
            // 
            // txtServer
            // 
            this.txtServer.app1 = null;
            this.txtServer.currHeight = 0;
            this.txtServer.currWidth = 0;
            this.txtServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServer.keyPressActive = true;
            this.txtServer.Location = new System.Drawing.Point(65, 16);
            this.txtServer.Name = "txtServer";
            this.txtServer.NewFont = null;
            this.txtServer.NewSize = 0F;
            this.txtServer.onlyInputNumber = false;
            this.txtServer.Size = new System.Drawing.Size(156, 20);
            this.txtServer.strToolTip = null;
            this.txtServer.TabIndex = 0;
            // 
            // lblServer
            // 
            this.lblServer.app1 = null;
            this.lblServer.AutoSize = true;
            this.lblServer.currHeight = 0;
            this.lblServer.currWidth = 0;
            this.lblServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServer.Location = new System.Drawing.Point(6, 19);
            this.lblServer.Name = "lblServer";
            this.lblServer.NewFont = null;
            this.lblServer.NewSize = 0F;
            this.lblServer.Size = new System.Drawing.Size(38, 13);
            this.lblServer.TabIndex = 1;
            this.lblServer.Text = "Server";
            // 
            // btnSave
            // 
            this.btnSave.app1 = null;
            this.btnSave.currHeight = 0;
            this.btnSave.currWidth = 0;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::BRISANEX.Properties.Resources.showteam;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(323, 72);
            this.btnSave.Name = "btnSave";
            this.btnSave.NewFont = null;
            this.btnSave.NewSize = 0F;
            this.btnSave.Size = new System.Drawing.Size(73, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "&Kết nối";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.app1 = null;
            this.btnExit.currHeight = 0;
            this.btnExit.currWidth = 0;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Image = global::BRISANEX.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(400, 72);
            this.btnExit.Name = "btnExit";
            this.btnExit.NewFont = null;
            this.btnExit.NewSize = 0F;
            this.btnExit.Size = new System.Drawing.Size(73, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Đó&ng lại";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(494, 107);
            this.Controls.Add(this.gb1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thiết lập kết nối";
            this.Load += new System.EventHandler(this.frmConfig_Load);
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.ResumeLayout(false);
        }

        private IFS2008_Controls.IFS2008_GroupBox gb1;
        private IFS2008_Controls.IFS2008_Button btnExit;
        private IFS2008_Controls.IFS2008_TextBox txtServer;
        private IFS2008_Controls.IFS2008_Label lblServer;
        private IFS2008_Controls.IFS2008_TextBox txtPort;
        private IFS2008_Controls.IFS2008_Label lblPort;
        private IFS2008_Controls.IFS2008_TextBox txtPass;
        private IFS2008_Controls.IFS2008_Label lblPass;
        private IFS2008_Controls.IFS2008_TextBox txtUser;
        private IFS2008_Controls.IFS2008_Label lblUsername;
        private IFS2008_Controls.IFS2008_Button btnSave;
    }
}
