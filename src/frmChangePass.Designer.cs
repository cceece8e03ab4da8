namespace BRISANEX
{
    partial class frmChangePass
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
            this.btnExit = new IFS2008_Controls.IFS2008_Button();
            this.btnLogin = new IFS2008_Controls.IFS2008_Button();
            this.lblUSERS__USER_PASSConfirm = new IFS2008_Controls.IFS2008_Label();
            this.lblUSERS__USER_PASSNew = new IFS2008_Controls.IFS2008_Label();
            this.lblUSERS__USER_PASSOld = new IFS2008_Controls.IFS2008_Label();
            this.txtUSERS__USER_PASSConfirm = new IFS2008_Controls.IFS2008_TextBox();
            this.txtUSERS__USER_PASSNew = new IFS2008_Controls.IFS2008_TextBox();
            this.txtUSERS__USER_PASSOld = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Controls.Add(this.btnExit);
            this.ifS2008_GroupBox1.Controls.Add(this.btnLogin);
            this.ifS2008_GroupBox1.Controls.Add(this.lblUSERS__USER_PASSConfirm);
            this.ifS2008_GroupBox1.Controls.Add(this.lblUSERS__USER_PASSNew);
            this.ifS2008_GroupBox1.Controls.Add(this.lblUSERS__USER_PASSOld);
            this.ifS2008_GroupBox1.Controls.Add(this.txtUSERS__USER_PASSConfirm);
            this.ifS2008_GroupBox1.Controls.Add(this.txtUSERS__USER_PASSNew);
            this.ifS2008_GroupBox1.Controls.Add(this.txtUSERS__USER_PASSOld);
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(9, 2);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(343, 131);
            this.ifS2008_GroupBox1.TabIndex = 1;
            this.ifS2008_GroupBox1.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.app1 = null;
            this.btnExit.currHeight = 0;
            this.btnExit.currWidth = 0;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Image = global::BRISANEX.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(263, 98);
            this.btnExit.Name = "btnExit";
            this.btnExit.NewFont = null;
            this.btnExit.NewSize = 0F;
            this.btnExit.Size = new System.Drawing.Size(66, 25);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "&Thoát";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.app1 = null;
            this.btnLogin.currHeight = 0;
            this.btnLogin.currWidth = 0;
            this.btnLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.Image = global::BRISANEX.Properties.Resources.save;
            this.btnLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogin.Location = new System.Drawing.Point(191, 98);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NewFont = null;
            this.btnLogin.NewSize = 0F;
            this.btnLogin.Size = new System.Drawing.Size(66, 25);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "&Lưu";
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lblUSERS__USER_PASSConfirm
            // 
            this.lblUSERS__USER_PASSConfirm.app1 = null;
            this.lblUSERS__USER_PASSConfirm.AutoSize = true;
            this.lblUSERS__USER_PASSConfirm.currHeight = 0;
            this.lblUSERS__USER_PASSConfirm.currWidth = 0;
            this.lblUSERS__USER_PASSConfirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__USER_PASSConfirm.Location = new System.Drawing.Point(6, 76);
            this.lblUSERS__USER_PASSConfirm.Name = "lblUSERS__USER_PASSConfirm";
            this.lblUSERS__USER_PASSConfirm.NewFont = null;
            this.lblUSERS__USER_PASSConfirm.NewSize = 0F;
            this.lblUSERS__USER_PASSConfirm.Size = new System.Drawing.Size(119, 13);
            this.lblUSERS__USER_PASSConfirm.TabIndex = 2;
            this.lblUSERS__USER_PASSConfirm.Text = "Xác nhận mật khẩu mới";
            // 
            // lblUSERS__USER_PASSNew
            // 
            this.lblUSERS__USER_PASSNew.app1 = null;
            this.lblUSERS__USER_PASSNew.AutoSize = true;
            this.lblUSERS__USER_PASSNew.currHeight = 0;
            this.lblUSERS__USER_PASSNew.currWidth = 0;
            this.lblUSERS__USER_PASSNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__USER_PASSNew.Location = new System.Drawing.Point(6, 50);
            this.lblUSERS__USER_PASSNew.Name = "lblUSERS__USER_PASSNew";
            this.lblUSERS__USER_PASSNew.NewFont = null;
            this.lblUSERS__USER_PASSNew.NewSize = 0F;
            this.lblUSERS__USER_PASSNew.Size = new System.Drawing.Size(71, 13);
            this.lblUSERS__USER_PASSNew.TabIndex = 2;
            this.lblUSERS__USER_PASSNew.Text = "Mật khẩu mới";
            // 
            // lblUSERS__USER_PASSOld
            // 
            this.lblUSERS__USER_PASSOld.app1 = null;
            this.lblUSERS__USER_PASSOld.AutoSize = true;
            this.lblUSERS__USER_PASSOld.currHeight = 0;
            this.lblUSERS__USER_PASSOld.currWidth = 0;
            this.lblUSERS__USER_PASSOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__USER_PASSOld.Location = new System.Drawing.Point(6, 24);
            this.lblUSERS__USER_PASSOld.Name = "lblUSERS__USER_PASSOld";
            this.lblUSERS__USER_PASSOld.NewFont = null;
            this.lblUSERS__USER_PASSOld.NewSize = 0F;
            this.lblUSERS__USER_PASSOld.Size = new System.Drawing.Size(67, 13);
            this.lblUSERS__USER_PASSOld.TabIndex = 2;
            this.lblUSERS__USER_PASSOld.Text = "Mật khẩu cũ";
            // 
            // txtUSERS__USER_PASSConfirm
            // 
            this.txtUSERS__USER_PASSConfirm.app1 = null;
            this.txtUSERS__USER_PASSConfirm.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__USER_PASSConfirm.currHeight = 0;
            this.txtUSERS__USER_PASSConfirm.currWidth = 0;
            this.txtUSERS__USER_PASSConfirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__USER_PASSConfirm.FormName = "";
            this.txtUSERS__USER_PASSConfirm.isUpper = false;
            this.txtUSERS__USER_PASSConfirm.keyName = "F3";
            this.txtUSERS__USER_PASSConfirm.keyNameOpenForm = "F9";
            this.txtUSERS__USER_PASSConfirm.keyPressActive = true;
            this.txtUSERS__USER_PASSConfirm.Location = new System.Drawing.Point(138, 71);
            this.txtUSERS__USER_PASSConfirm.MaxLength = 30;
            this.txtUSERS__USER_PASSConfirm.Name = "txtUSERS__USER_PASSConfirm";
            this.txtUSERS__USER_PASSConfirm.NewFont = null;
            this.txtUSERS__USER_PASSConfirm.NewSize = 0F;
            this.txtUSERS__USER_PASSConfirm.onlyInputNumber = false;
            this.txtUSERS__USER_PASSConfirm.PasswordChar = '*';
            this.txtUSERS__USER_PASSConfirm.Size = new System.Drawing.Size(193, 20);
            this.txtUSERS__USER_PASSConfirm.strToolTip = null;
            this.txtUSERS__USER_PASSConfirm.TabIndex = 2;
            // 
            // txtUSERS__USER_PASSNew
            // 
            this.txtUSERS__USER_PASSNew.app1 = null;
            this.txtUSERS__USER_PASSNew.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__USER_PASSNew.currHeight = 0;
            this.txtUSERS__USER_PASSNew.currWidth = 0;
            this.txtUSERS__USER_PASSNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__USER_PASSNew.FormName = "";
            this.txtUSERS__USER_PASSNew.isUpper = false;
            this.txtUSERS__USER_PASSNew.keyName = "F3";
            this.txtUSERS__USER_PASSNew.keyNameOpenForm = "F9";
            this.txtUSERS__USER_PASSNew.keyPressActive = true;
            this.txtUSERS__USER_PASSNew.Location = new System.Drawing.Point(138, 45);
            this.txtUSERS__USER_PASSNew.MaxLength = 30;
            this.txtUSERS__USER_PASSNew.Name = "txtUSERS__USER_PASSNew";
            this.txtUSERS__USER_PASSNew.NewFont = null;
            this.txtUSERS__USER_PASSNew.NewSize = 0F;
            this.txtUSERS__USER_PASSNew.onlyInputNumber = false;
            this.txtUSERS__USER_PASSNew.PasswordChar = '*';
            this.txtUSERS__USER_PASSNew.Size = new System.Drawing.Size(193, 20);
            this.txtUSERS__USER_PASSNew.strToolTip = null;
            this.txtUSERS__USER_PASSNew.TabIndex = 1;
            // 
            // txtUSERS__USER_PASSOld
            // 
            this.txtUSERS__USER_PASSOld.app1 = null;
            this.txtUSERS__USER_PASSOld.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__USER_PASSOld.currHeight = 0;
            this.txtUSERS__USER_PASSOld.currWidth = 0;
            this.txtUSERS__USER_PASSOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__USER_PASSOld.FormName = "";
            this.txtUSERS__USER_PASSOld.isUpper = false;
            this.txtUSERS__USER_PASSOld.keyName = "F3";
            this.txtUSERS__USER_PASSOld.keyNameOpenForm = "F9";
            this.txtUSERS__USER_PASSOld.keyPressActive = true;
            this.txtUSERS__USER_PASSOld.Location = new System.Drawing.Point(138, 19);
            this.txtUSERS__USER_PASSOld.MaxLength = 30;
            this.txtUSERS__USER_PASSOld.Name = "txtUSERS__USER_PASSOld";
            this.txtUSERS__USER_PASSOld.NewFont = null;
            this.txtUSERS__USER_PASSOld.NewSize = 0F;
            this.txtUSERS__USER_PASSOld.onlyInputNumber = false;
            this.txtUSERS__USER_PASSOld.PasswordChar = '*';
            this.txtUSERS__USER_PASSOld.Size = new System.Drawing.Size(193, 20);
            this.txtUSERS__USER_PASSOld.strToolTip = null;
            this.txtUSERS__USER_PASSOld.TabIndex = 0;
            // 
            // frmChangePass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 139);
            this.Controls.Add(this.ifS2008_GroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmChangePass";
            this.Text = "Thay đổi mật khẩu";
            this.ifS2008_GroupBox1.ResumeLayout(false);
            this.ifS2008_GroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox1;
        private IFS2008_Controls.IFS2008_Label lblUSERS__USER_PASSOld;
        private IFS2008_Controls.IFS2008_TextBox txtUSERS__USER_PASSOld;
        private IFS2008_Controls.IFS2008_Button btnExit;
        private IFS2008_Controls.IFS2008_Button btnLogin;
        private IFS2008_Controls.IFS2008_Label lblUSERS__USER_PASSConfirm;
        private IFS2008_Controls.IFS2008_Label lblUSERS__USER_PASSNew;
        private IFS2008_Controls.IFS2008_TextBox txtUSERS__USER_PASSConfirm;
        private IFS2008_Controls.IFS2008_TextBox txtUSERS__USER_PASSNew;
    }
}
