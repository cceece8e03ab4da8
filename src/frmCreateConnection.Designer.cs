namespace BRISANEX
{
    partial class frmCreateConnection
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
            this.cbbDatabase = new IFS2008_Controls.IFS2008_ComboBox();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label2 = new IFS2008_Controls.IFS2008_Label();
            this.btnOk = new IFS2008_Controls.IFS2008_Button();
            this.btnCancel = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Label3 = new IFS2008_Controls.IFS2008_Label();
            this.txtServer = new IFS2008_Controls.IFS2008_TextBox();
            this.txtPort = new IFS2008_Controls.IFS2008_TextBox();
            this.SuspendLayout();
            // 
            // cbbDatabase
            // 
            this.cbbDatabase.FormattingEnabled = true;
            this.cbbDatabase.keyPressActive = true;
            this.cbbDatabase.Location = new System.Drawing.Point(112, 63);
            this.cbbDatabase.Name = "cbbDatabase";
            this.cbbDatabase.Size = new System.Drawing.Size(217, 21);
            this.cbbDatabase.Sorted = true;
            this.cbbDatabase.TabIndex = 2;
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(3, 15);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(38, 13);
            this.ifS2008_Label1.TabIndex = 1;
            this.ifS2008_Label1.Text = "Server";
            // 
            // ifS2008_Label2
            // 
            this.ifS2008_Label2.app1 = null;
            this.ifS2008_Label2.AutoSize = true;
            this.ifS2008_Label2.currHeight = 0;
            this.ifS2008_Label2.currWidth = 0;
            this.ifS2008_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label2.Location = new System.Drawing.Point(3, 66);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.NewFont = null;
            this.ifS2008_Label2.NewSize = 0F;
            this.ifS2008_Label2.Size = new System.Drawing.Size(53, 13);
            this.ifS2008_Label2.TabIndex = 1;
            this.ifS2008_Label2.Text = "Database";
            // 
            // btnOk
            // 
            this.btnOk.app1 = null;
            this.btnOk.currHeight = 0;
            this.btnOk.currWidth = 0;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Image = global::BRISANEX.Properties.Resources._checked;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(112, 90);
            this.btnOk.Name = "btnOk";
            this.btnOk.NewFont = null;
            this.btnOk.NewSize = 0F;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Đồ&ng ý";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.app1 = null;
            this.btnCancel.currHeight = 0;
            this.btnCancel.currWidth = 0;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::BRISANEX.Properties.Resources.Dangxuat;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(193, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NewFont = null;
            this.btnCancel.NewSize = 0F;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Thoát";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ifS2008_Label3
            // 
            this.ifS2008_Label3.app1 = null;
            this.ifS2008_Label3.AutoSize = true;
            this.ifS2008_Label3.currHeight = 0;
            this.ifS2008_Label3.currWidth = 0;
            this.ifS2008_Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label3.Location = new System.Drawing.Point(3, 42);
            this.ifS2008_Label3.Name = "ifS2008_Label3";
            this.ifS2008_Label3.NewFont = null;
            this.ifS2008_Label3.NewSize = 0F;
            this.ifS2008_Label3.Size = new System.Drawing.Size(26, 13);
            this.ifS2008_Label3.TabIndex = 1;
            this.ifS2008_Label3.Text = "Port";
            // 
            // txtServer
            // 
            this.txtServer.app1 = null;
            this.txtServer.booAlowSendTabByKeyArrow = true;
            this.txtServer.currHeight = 0;
            this.txtServer.currWidth = 0;
            this.txtServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServer.FormName = "";
            this.txtServer.isUpper = false;
            this.txtServer.keyName = "F3";
            this.txtServer.keyNameOpenForm = "F9";
            this.txtServer.keyPressActive = true;
            this.txtServer.Location = new System.Drawing.Point(112, 12);
            this.txtServer.Name = "txtServer";
            this.txtServer.NewFont = null;
            this.txtServer.NewSize = 0F;
            this.txtServer.onlyInputNumber = false;
            this.txtServer.Size = new System.Drawing.Size(218, 20);
            this.txtServer.strToolTip = null;
            this.txtServer.TabIndex = 0;
            this.txtServer.Validated += new System.EventHandler(this.txtServer_Validated);
            // 
            // txtPort
            // 
            this.txtPort.app1 = null;
            this.txtPort.booAlowSendTabByKeyArrow = true;
            this.txtPort.currHeight = 0;
            this.txtPort.currWidth = 0;
            this.txtPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPort.FormName = "";
            this.txtPort.isUpper = false;
            this.txtPort.keyName = "F3";
            this.txtPort.keyNameOpenForm = "F9";
            this.txtPort.keyPressActive = true;
            this.txtPort.Location = new System.Drawing.Point(112, 37);
            this.txtPort.Name = "txtPort";
            this.txtPort.NewFont = null;
            this.txtPort.NewSize = 0F;
            this.txtPort.onlyInputNumber = false;
            this.txtPort.Size = new System.Drawing.Size(218, 20);
            this.txtPort.strToolTip = null;
            this.txtPort.TabIndex = 1;
            this.txtPort.Validated += new System.EventHandler(this.txtPort_Validated);
            this.txtPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPort_KeyPress);
            // 
            // frmCreateConnection
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(342, 120);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ifS2008_Label2);
            this.Controls.Add(this.ifS2008_Label3);
            this.Controls.Add(this.ifS2008_Label1);
            this.Controls.Add(this.cbbDatabase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCreateConnection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create connection";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IFS2008_Controls.IFS2008_ComboBox cbbDatabase;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label2;
        private IFS2008_Controls.IFS2008_Button btnOk;
        private IFS2008_Controls.IFS2008_Button btnCancel;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label3;
        private IFS2008_Controls.IFS2008_TextBox txtServer;
        private IFS2008_Controls.IFS2008_TextBox txtPort;
    }
}
