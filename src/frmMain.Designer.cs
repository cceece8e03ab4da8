namespace BRISANEX
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (!isExit)
            {
                return;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mainToolbar = new IFS2008_Controls.IFS2008_ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tscbbMonth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tscbbYear = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnLogin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnLogout = new System.Windows.Forms.ToolStripButton();
            this.tsbSepa1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnOpenMenuForm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnConfig = new System.Windows.Forms.ToolStripButton();
            this.tsbSepa2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnDMBC = new System.Windows.Forms.ToolStripButton();
            this.sepaDMBC = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnColHeader = new System.Windows.Forms.ToolStripButton();
            this.sepaColHeader = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnMenuManage = new System.Windows.Forms.ToolStripButton();
            this.sepaMenuManage = new System.Windows.Forms.ToolStripSeparator();
            this.statusBar = new IFS2008_Controls.IFS2008_StatusStrip();
            this.StatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainMenu = new IFS2008_Controls.IFS2008_MenuStrip();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayStatusService = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMaintainDB = new System.Windows.Forms.ToolStripMenuItem();
            this.trayGetFolderBase = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.trayExitApp = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mainToolbar.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.trayContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainToolbar
            // 
            this.mainToolbar.AutoSize = false;
            this.mainToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tscbbMonth,
            this.toolStripSeparator5,
            this.toolStripLabel2,
            this.tscbbYear,
            this.toolStripSeparator1,
            this.tbbtnLogin,
            this.toolStripSeparator6,
            this.tbbtnLogout,
            this.tsbSepa1,
            this.tbbtnOpenMenuForm,
            this.toolStripSeparator7,
            this.tbbtnConfig,
            this.tsbSepa2,
            this.tbbtnDMBC,
            this.sepaDMBC,
            this.tbbtnColHeader,
            this.sepaColHeader,
            this.tbbtnMenuManage,
            this.sepaMenuManage});
            this.mainToolbar.Location = new System.Drawing.Point(0, 24);
            this.mainToolbar.Name = "mainToolbar";
            this.mainToolbar.Size = new System.Drawing.Size(935, 25);
            this.mainToolbar.TabIndex = 14;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel1.Text = "Tháng";
            this.toolStripLabel1.Visible = false;
            // 
            // tscbbMonth
            // 
            this.tscbbMonth.AutoSize = false;
            this.tscbbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbbMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.tscbbMonth.Name = "tscbbMonth";
            this.tscbbMonth.Size = new System.Drawing.Size(40, 23);
            this.tscbbMonth.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(33, 22);
            this.toolStripLabel2.Text = "Năm";
            // 
            // tscbbYear
            // 
            this.tscbbYear.AutoSize = false;
            this.tscbbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbbYear.Items.AddRange(new object[] {
            "2006",
            "2007",
            "2008",
            "2009",
            "2010"});
            this.tscbbYear.Name = "tscbbYear";
            this.tscbbYear.Size = new System.Drawing.Size(55, 23);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbbtnLogin
            // 
            this.tbbtnLogin.Image = global::BRISANEX.Properties.Resources.Dangnhap;
            this.tbbtnLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnLogin.Name = "tbbtnLogin";
            this.tbbtnLogin.Size = new System.Drawing.Size(85, 22);
            this.tbbtnLogin.Text = "Đăng nhập";
            this.tbbtnLogin.Click += new System.EventHandler(this.tbbtnLogin_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tbbtnLogout
            // 
            this.tbbtnLogout.Image = global::BRISANEX.Properties.Resources.Dangxuat;
            this.tbbtnLogout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbbtnLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnLogout.Name = "tbbtnLogout";
            this.tbbtnLogout.Size = new System.Drawing.Size(80, 22);
            this.tbbtnLogout.Text = "Đăng xuất";
            this.tbbtnLogout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbbtnLogout.Click += new System.EventHandler(this.tbbtnLogout_Click);
            // 
            // tsbSepa1
            // 
            this.tsbSepa1.Name = "tsbSepa1";
            this.tsbSepa1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbbtnOpenMenuForm
            // 
            this.tbbtnOpenMenuForm.Image = global::BRISANEX.Properties.Resources.header;
            this.tbbtnOpenMenuForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbbtnOpenMenuForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnOpenMenuForm.Name = "tbbtnOpenMenuForm";
            this.tbbtnOpenMenuForm.Size = new System.Drawing.Size(115, 22);
            this.tbbtnOpenMenuForm.Text = "Mở cửa sổ chính";
            this.tbbtnOpenMenuForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbbtnOpenMenuForm.Click += new System.EventHandler(this.tbbtnOpenMenuForm_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tbbtnConfig
            // 
            this.tbbtnConfig.Image = global::BRISANEX.Properties.Resources.config;
            this.tbbtnConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnConfig.Name = "tbbtnConfig";
            this.tbbtnConfig.Size = new System.Drawing.Size(112, 22);
            this.tbbtnConfig.Text = "Thiết lập kết nối";
            this.tbbtnConfig.Click += new System.EventHandler(this.tbbtnConfig_Click);
            // 
            // tsbSepa2
            // 
            this.tsbSepa2.Name = "tsbSepa2";
            this.tsbSepa2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbbtnDMBC
            // 
            this.tbbtnDMBC.Image = global::BRISANEX.Properties.Resources.Conference;
            this.tbbtnDMBC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnDMBC.Name = "tbbtnDMBC";
            this.tbbtnDMBC.Size = new System.Drawing.Size(127, 22);
            this.tbbtnDMBC.Text = "Danh mục báo cáo";
            this.tbbtnDMBC.Click += new System.EventHandler(this.tbbtnDMBC_Click);
            // 
            // sepaDMBC
            // 
            this.sepaDMBC.Name = "sepaDMBC";
            this.sepaDMBC.Size = new System.Drawing.Size(6, 25);
            // 
            // tbbtnColHeader
            // 
            this.tbbtnColHeader.Image = global::BRISANEX.Properties.Resources.button_forward;
            this.tbbtnColHeader.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnColHeader.Name = "tbbtnColHeader";
            this.tbbtnColHeader.Size = new System.Drawing.Size(86, 22);
            this.tbbtnColHeader.Text = "Tiêu đề cột";
            this.tbbtnColHeader.Click += new System.EventHandler(this.tbbtnColHeader_Click);
            // 
            // sepaColHeader
            // 
            this.sepaColHeader.Name = "sepaColHeader";
            this.sepaColHeader.Size = new System.Drawing.Size(6, 25);
            // 
            // tbbtnMenuManage
            // 
            this.tbbtnMenuManage.Image = global::BRISANEX.Properties.Resources.header;
            this.tbbtnMenuManage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnMenuManage.Name = "tbbtnMenuManage";
            this.tbbtnMenuManage.Size = new System.Drawing.Size(102, 22);
            this.tbbtnMenuManage.Text = "Quản lý Menu";
            this.tbbtnMenuManage.Click += new System.EventHandler(this.tbbtnMenuManage_Click);
            // 
            // sepaMenuManage
            // 
            this.sepaMenuManage.Name = "sepaMenuManage";
            this.sepaMenuManage.Size = new System.Drawing.Size(6, 25);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel1,
            this.StatusLabel2,
            this.StatusLabel3,
            this.StatusLabel4,
            this.StatusLabel5});
            this.statusBar.Location = new System.Drawing.Point(0, 460);
            this.statusBar.Name = "statusBar";
            this.statusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusBar.Size = new System.Drawing.Size(935, 22);
            this.statusBar.TabIndex = 10;
            this.statusBar.Text = "statusBar";
            // 
            // StatusLabel1
            // 
            this.StatusLabel1.AutoSize = false;
            this.StatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.StatusLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel1.Name = "StatusLabel1";
            this.StatusLabel1.Size = new System.Drawing.Size(160, 17);
            this.StatusLabel1.Text = "toolStripStatusLabel1";
            this.StatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel2
            // 
            this.StatusLabel2.AutoSize = false;
            this.StatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.StatusLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel2.Name = "StatusLabel2";
            this.StatusLabel2.Size = new System.Drawing.Size(170, 17);
            this.StatusLabel2.Text = "toolStripStatusLabel2";
            this.StatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel3
            // 
            this.StatusLabel3.AutoSize = false;
            this.StatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.StatusLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel3.Name = "StatusLabel3";
            this.StatusLabel3.Size = new System.Drawing.Size(130, 17);
            this.StatusLabel3.Text = "toolStripStatusLabel3";
            this.StatusLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel4
            // 
            this.StatusLabel4.AutoSize = false;
            this.StatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.StatusLabel4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel4.Name = "StatusLabel4";
            this.StatusLabel4.Size = new System.Drawing.Size(200, 17);
            this.StatusLabel4.Text = "toolStripStatusLabel4";
            this.StatusLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel5
            // 
            this.StatusLabel5.AutoSize = false;
            this.StatusLabel5.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusLabel5.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.StatusLabel5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel5.Name = "StatusLabel5";
            this.StatusLabel5.Size = new System.Drawing.Size(90, 17);
            this.StatusLabel5.Text = "toolStripStatusLabel1";
            this.StatusLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mainMenu
            // 
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(935, 24);
            this.mainMenu.TabIndex = 11;
            this.mainMenu.Text = "ifS2008_MenuStrip1";
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.trayContextMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDown);
            // 
            // trayContextMenu
            // 
            this.trayContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayStatusService,
            this.trayMaintainDB,
            this.trayGetFolderBase,
            this.toolStripSeparator2,
            this.trayExitApp});
            this.trayContextMenu.Name = "contextMenu";
            this.trayContextMenu.Size = new System.Drawing.Size(170, 98);
            // 
            // trayStatusService
            // 
            this.trayStatusService.Image = global::BRISANEX.Properties.Resources.stop;
            this.trayStatusService.Name = "trayStatusService";
            this.trayStatusService.Size = new System.Drawing.Size(169, 22);
            this.trayStatusService.Text = "Service đang chạy";
            this.trayStatusService.Click += new System.EventHandler(this.trayStatusService_Click);
            // 
            // trayMaintainDB
            // 
            this.trayMaintainDB.Image = global::BRISANEX.Properties.Resources.refresh;
            this.trayMaintainDB.Name = "trayMaintainDB";
            this.trayMaintainDB.Size = new System.Drawing.Size(169, 22);
            this.trayMaintainDB.Text = "Bảo trì IMAS";
            this.trayMaintainDB.Click += new System.EventHandler(this.trayMaintainDB_Click);
            // 
            // trayGetFolderBase
            // 
            this.trayGetFolderBase.Image = global::BRISANEX.Properties.Resources.a27;
            this.trayGetFolderBase.Name = "trayGetFolderBase";
            this.trayGetFolderBase.Size = new System.Drawing.Size(169, 22);
            this.trayGetFolderBase.Text = "Lấy dữ liệu gốc";
            this.trayGetFolderBase.Click += new System.EventHandler(this.trayGetFolderBase_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(166, 6);
            // 
            // trayExitApp
            // 
            this.trayExitApp.Image = global::BRISANEX.Properties.Resources.Exit;
            this.trayExitApp.Name = "trayExitApp";
            this.trayExitApp.Size = new System.Drawing.Size(169, 22);
            this.trayExitApp.Text = "Thoát";
            this.trayExitApp.Click += new System.EventHandler(this.trayExitApp_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::BRISANEX.Properties.Resources.Nen0704_2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(935, 482);
            this.Controls.Add(this.mainToolbar);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.Text = "IFS2008";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mainToolbar.ResumeLayout(false);
            this.mainToolbar.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.trayContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tscbbMonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tscbbYear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator sepaMenuManage;
        private System.Windows.Forms.ToolStripSeparator sepaColHeader;
        private System.Windows.Forms.ToolStripButton tbbtnLogin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tbbtnOpenMenuForm;
        public IFS2008_Controls.IFS2008_StatusStrip statusBar;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tbbtnConfig;
        private System.Windows.Forms.ToolStripSeparator sepaDMBC;
        private System.Windows.Forms.ToolStripButton tbbtnDMBC;
        public IFS2008_Controls.IFS2008_MenuStrip mainMenu;
        public IFS2008_Controls.IFS2008_ToolStrip mainToolbar;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel5;
        private System.Windows.Forms.ToolStripButton tbbtnLogout;
        private System.Windows.Forms.ToolStripButton tbbtnColHeader;
        private System.Windows.Forms.ToolStripButton tbbtnMenuManage;
        private System.Windows.Forms.ToolStripSeparator tsbSepa1;
        private System.Windows.Forms.ToolStripSeparator tsbSepa2;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip trayContextMenu;
        private System.Windows.Forms.ToolStripMenuItem trayStatusService;
        private System.Windows.Forms.ToolStripMenuItem trayMaintainDB;
        private System.Windows.Forms.ToolStripMenuItem trayExitApp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem trayGetFolderBase;
        public System.Windows.Forms.Timer timer1;
    }
}
