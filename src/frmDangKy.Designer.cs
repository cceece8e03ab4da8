namespace BRISANEX
{
    partial class frmDangKy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDangKy));
            this.bttBrowse = new IFS2008_Controls.IFS2008_ButtonText();
            this.txtFileName = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label16 = new IFS2008_Controls.IFS2008_Label();
            this.pnlBtn = new IFS2008_Controls.IFS2008_Panel();
            this.btnCancel = new IFS2008_Controls.IFS2008_Button();
            this.btnOk = new IFS2008_Controls.IFS2008_Button();
            this.pnlSerial = new IFS2008_Controls.IFS2008_Panel();
            this.txtSerial5 = new IFS2008_Controls.IFS2008_TextBox();
            this.txtSerial4 = new IFS2008_Controls.IFS2008_TextBox();
            this.txtSerial3 = new IFS2008_Controls.IFS2008_TextBox();
            this.txtSerial1 = new IFS2008_Controls.IFS2008_TextBox();
            this.txtSerial2 = new IFS2008_Controls.IFS2008_TextBox();
            this.lblSerial = new IFS2008_Controls.IFS2008_Label();
            this.pnlTEN_DONVI = new IFS2008_Controls.IFS2008_Panel();
            this.cbbTenDonVi = new IFS2008_Controls.IFS2008_cbbListview_Label();
            this.lblTenDonVi = new IFS2008_Controls.IFS2008_Label();
            this.lblMASO_DV_SDNS = new IFS2008_Controls.IFS2008_Label();
            this.txtMASO_DV_SDNS = new IFS2008_Controls.IFS2008_TextBox();
            this.btn_OpenFile = new IFS2008_Controls.IFS2008_ButtonText();
            this.btn_LuuCapDuoi = new IFS2008_Controls.IFS2008_Button();
            this.pn_LinkDowload = new IFS2008_Controls.IFS2008_Panel();
            this.lblPortDowload = new IFS2008_Controls.IFS2008_Label();
            this.txtPortDowload = new IFS2008_Controls.IFS2008_TextBox();
            this.btnConnectServer = new IFS2008_Controls.IFS2008_Button();
            this.listView_Files = new System.Windows.Forms.ListView();
            this.lblRecive = new IFS2008_Controls.IFS2008_Label();
            this.pb_wait_nhan = new IFS2008_Controls.IFS2008_PictureBox();
            this.ifS2008_Label9 = new IFS2008_Controls.IFS2008_Label();
            this.txtPass_Dow = new IFS2008_Controls.IFS2008_TextBox();
            this.cbb_GIAOTHUC = new IFS2008_Controls.IFS2008_ComboBox();
            this.txtUse_Dow = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label4 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label5 = new IFS2008_Controls.IFS2008_Label();
            this.txt_linkDowloadFiles = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label3 = new IFS2008_Controls.IFS2008_Label();
            this.lblGiaoThuc = new IFS2008_Controls.IFS2008_Label();
            this.pn_SendFile_CapDuoi = new IFS2008_Controls.IFS2008_Panel();
            this.txt_PathSendFile_CapDuoi = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label6 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label7 = new IFS2008_Controls.IFS2008_Label();
            this.cbb_SendType_data_CapDuoi = new IFS2008_Controls.IFS2008_ComboBox();
            this.ifS2008_ButtonText1 = new IFS2008_Controls.IFS2008_ButtonText();
            this.ifS2008_Button1 = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Panel1 = new IFS2008_Controls.IFS2008_Panel();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_TextBox1 = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Button2 = new IFS2008_Controls.IFS2008_Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.ifS2008_Label2 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_PictureBox1 = new IFS2008_Controls.IFS2008_PictureBox();
            this.ifS2008_Label8 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_TextBox2 = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_ComboBox1 = new IFS2008_Controls.IFS2008_ComboBox();
            this.ifS2008_TextBox3 = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label10 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label11 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_TextBox4 = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label12 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label13 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Panel2 = new IFS2008_Controls.IFS2008_Panel();
            this.ifS2008_TextBox5 = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label14 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label15 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_ComboBox2 = new IFS2008_Controls.IFS2008_ComboBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.pnlBtn.SuspendLayout();
            this.pnlSerial.SuspendLayout();
            this.pnlTEN_DONVI.SuspendLayout();
            this.pn_LinkDowload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_wait_nhan)).BeginInit();
            this.pn_SendFile_CapDuoi.SuspendLayout();
            this.ifS2008_Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ifS2008_PictureBox1)).BeginInit();
            this.ifS2008_Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bttBrowse
            // 
            this.bttBrowse.app1 = null;
            this.bttBrowse.currHeight = 0;
            this.bttBrowse.currWidth = 0;
            this.bttBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttBrowse.Location = new System.Drawing.Point(374, 5);
            this.bttBrowse.Name = "bttBrowse";
            this.bttBrowse.NewFont = null;
            this.bttBrowse.NewSize = 0F;
            this.bttBrowse.Size = new System.Drawing.Size(71, 23);
            this.bttBrowse.TabIndex = 14;
            this.bttBrowse.Text = "&Browse";
            this.bttBrowse.UseVisualStyleBackColor = true;
            this.bttBrowse.Click += new System.EventHandler(this.bttBrowse_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.app1 = null;
            this.txtFileName.booAlowSendTabByKeyArrow = true;
            this.txtFileName.currHeight = 0;
            this.txtFileName.currWidth = 0;
            this.txtFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileName.FormName = "";
            this.txtFileName.isUpper = false;
            this.txtFileName.keyName = "F3";
            this.txtFileName.keyNameOpenForm = "F9";
            this.txtFileName.keyPressActive = true;
            this.txtFileName.Location = new System.Drawing.Point(122, 7);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.NewFont = null;
            this.txtFileName.NewSize = 0F;
            this.txtFileName.onlyInputNumber = false;
            this.txtFileName.ReadOnly = true;
            this.txtFileName.RegExNot = "";
            this.txtFileName.Size = new System.Drawing.Size(243, 20);
            this.txtFileName.strToolTip = null;
            this.txtFileName.TabIndex = 12;
            // 
            // ifS2008_Label16
            // 
            this.ifS2008_Label16.app1 = null;
            this.ifS2008_Label16.AutoSize = true;
            this.ifS2008_Label16.currHeight = 0;
            this.ifS2008_Label16.currWidth = 0;
            this.ifS2008_Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label16.Location = new System.Drawing.Point(23, 10);
            this.ifS2008_Label16.Name = "ifS2008_Label16";
            this.ifS2008_Label16.NewFont = null;
            this.ifS2008_Label16.NewSize = 0F;
            this.ifS2008_Label16.Size = new System.Drawing.Size(99, 13);
            this.ifS2008_Label16.TabIndex = 13;
            this.ifS2008_Label16.Text = "Đường dẫn lưu file :";
            // 
            // pnlBtn
            // 
            this.pnlBtn.AutoSize = true;
            this.pnlBtn.Controls.Add(this.btnCancel);
            this.pnlBtn.Controls.Add(this.btnOk);
            this.pnlBtn.Location = new System.Drawing.Point(132, 36);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(140, 35);
            this.pnlBtn.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.app1 = null;
            this.btnCancel.currHeight = 0;
            this.btnCancel.currWidth = 0;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::BRISANEX.Properties.Resources.cancel1;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(71, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NewFont = null;
            this.btnCancel.NewSize = 0F;
            this.btnCancel.Size = new System.Drawing.Size(66, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Thoát";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.app1 = null;
            this.btnOk.currHeight = 0;
            this.btnOk.currWidth = 0;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Image = global::BRISANEX.Properties.Resources._checked;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(3, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.NewFont = null;
            this.btnOk.NewSize = 0F;
            this.btnOk.Size = new System.Drawing.Size(66, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Đă&ng ký";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // pnlSerial
            // 
            this.pnlSerial.AutoSize = true;
            this.pnlSerial.Controls.Add(this.txtSerial5);
            this.pnlSerial.Controls.Add(this.txtSerial4);
            this.pnlSerial.Controls.Add(this.txtSerial3);
            this.pnlSerial.Controls.Add(this.txtSerial1);
            this.pnlSerial.Controls.Add(this.txtSerial2);
            this.pnlSerial.Controls.Add(this.lblSerial);
            this.pnlSerial.Location = new System.Drawing.Point(3, 79);
            this.pnlSerial.Name = "pnlSerial";
            this.pnlSerial.Size = new System.Drawing.Size(460, 29);
            this.pnlSerial.TabIndex = 1;
            this.pnlSerial.Visible = false;
            // 
            // txtSerial5
            // 
            this.txtSerial5.app1 = null;
            this.txtSerial5.booAlowSendTabByKeyArrow = true;
            this.txtSerial5.currHeight = 0;
            this.txtSerial5.currWidth = 0;
            this.txtSerial5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerial5.FormName = "";
            this.txtSerial5.isUpper = false;
            this.txtSerial5.keyName = "F3";
            this.txtSerial5.keyNameOpenForm = "F10";
            this.txtSerial5.keyPressActive = true;
            this.txtSerial5.Location = new System.Drawing.Point(382, 3);
            this.txtSerial5.MaxLength = 5;
            this.txtSerial5.Name = "txtSerial5";
            this.txtSerial5.NewFont = null;
            this.txtSerial5.NewSize = 0F;
            this.txtSerial5.onlyInputNumber = false;
            this.txtSerial5.RegExNot = "";
            this.txtSerial5.Size = new System.Drawing.Size(66, 20);
            this.txtSerial5.strToolTip = null;
            this.txtSerial5.TabIndex = 6;
            // 
            // txtSerial4
            // 
            this.txtSerial4.app1 = null;
            this.txtSerial4.booAlowSendTabByKeyArrow = true;
            this.txtSerial4.currHeight = 0;
            this.txtSerial4.currWidth = 0;
            this.txtSerial4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerial4.FormName = "";
            this.txtSerial4.isUpper = false;
            this.txtSerial4.keyName = "F3";
            this.txtSerial4.keyNameOpenForm = "F10";
            this.txtSerial4.keyPressActive = true;
            this.txtSerial4.Location = new System.Drawing.Point(310, 3);
            this.txtSerial4.MaxLength = 5;
            this.txtSerial4.Name = "txtSerial4";
            this.txtSerial4.NewFont = null;
            this.txtSerial4.NewSize = 0F;
            this.txtSerial4.onlyInputNumber = false;
            this.txtSerial4.RegExNot = "";
            this.txtSerial4.Size = new System.Drawing.Size(66, 20);
            this.txtSerial4.strToolTip = null;
            this.txtSerial4.TabIndex = 5;
            // 
            // txtSerial3
            // 
            this.txtSerial3.app1 = null;
            this.txtSerial3.booAlowSendTabByKeyArrow = true;
            this.txtSerial3.currHeight = 0;
            this.txtSerial3.currWidth = 0;
            this.txtSerial3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerial3.FormName = "";
            this.txtSerial3.isUpper = false;
            this.txtSerial3.keyName = "F3";
            this.txtSerial3.keyNameOpenForm = "F10";
            this.txtSerial3.keyPressActive = true;
            this.txtSerial3.Location = new System.Drawing.Point(238, 3);
            this.txtSerial3.MaxLength = 5;
            this.txtSerial3.Name = "txtSerial3";
            this.txtSerial3.NewFont = null;
            this.txtSerial3.NewSize = 0F;
            this.txtSerial3.onlyInputNumber = false;
            this.txtSerial3.RegExNot = "";
            this.txtSerial3.Size = new System.Drawing.Size(66, 20);
            this.txtSerial3.strToolTip = null;
            this.txtSerial3.TabIndex = 4;
            // 
            // txtSerial1
            // 
            this.txtSerial1.app1 = null;
            this.txtSerial1.booAlowSendTabByKeyArrow = true;
            this.txtSerial1.currHeight = 0;
            this.txtSerial1.currWidth = 0;
            this.txtSerial1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerial1.FormName = "";
            this.txtSerial1.isUpper = false;
            this.txtSerial1.keyName = "F3";
            this.txtSerial1.keyNameOpenForm = "F10";
            this.txtSerial1.keyPressActive = true;
            this.txtSerial1.Location = new System.Drawing.Point(94, 3);
            this.txtSerial1.MaxLength = 5;
            this.txtSerial1.Name = "txtSerial1";
            this.txtSerial1.NewFont = null;
            this.txtSerial1.NewSize = 0F;
            this.txtSerial1.onlyInputNumber = false;
            this.txtSerial1.RegExNot = "";
            this.txtSerial1.Size = new System.Drawing.Size(66, 20);
            this.txtSerial1.strToolTip = null;
            this.txtSerial1.TabIndex = 2;
            // 
            // txtSerial2
            // 
            this.txtSerial2.app1 = null;
            this.txtSerial2.booAlowSendTabByKeyArrow = true;
            this.txtSerial2.currHeight = 0;
            this.txtSerial2.currWidth = 0;
            this.txtSerial2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerial2.FormName = "";
            this.txtSerial2.isUpper = false;
            this.txtSerial2.keyName = "F3";
            this.txtSerial2.keyNameOpenForm = "F10";
            this.txtSerial2.keyPressActive = true;
            this.txtSerial2.Location = new System.Drawing.Point(165, 3);
            this.txtSerial2.MaxLength = 5;
            this.txtSerial2.Name = "txtSerial2";
            this.txtSerial2.NewFont = null;
            this.txtSerial2.NewSize = 0F;
            this.txtSerial2.onlyInputNumber = false;
            this.txtSerial2.RegExNot = "";
            this.txtSerial2.Size = new System.Drawing.Size(66, 20);
            this.txtSerial2.strToolTip = null;
            this.txtSerial2.TabIndex = 3;
            // 
            // lblSerial
            // 
            this.lblSerial.app1 = null;
            this.lblSerial.AutoSize = true;
            this.lblSerial.currHeight = 0;
            this.lblSerial.currWidth = 0;
            this.lblSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.Location = new System.Drawing.Point(7, 6);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.NewFont = null;
            this.lblSerial.NewSize = 0F;
            this.lblSerial.Size = new System.Drawing.Size(33, 13);
            this.lblSerial.TabIndex = 12;
            this.lblSerial.Text = "Serial";
            // 
            // pnlTEN_DONVI
            // 
            this.pnlTEN_DONVI.AutoSize = true;
            this.pnlTEN_DONVI.Controls.Add(this.cbbTenDonVi);
            this.pnlTEN_DONVI.Controls.Add(this.lblTenDonVi);
            this.pnlTEN_DONVI.Location = new System.Drawing.Point(3, 109);
            this.pnlTEN_DONVI.Name = "pnlTEN_DONVI";
            this.pnlTEN_DONVI.Size = new System.Drawing.Size(460, 28);
            this.pnlTEN_DONVI.TabIndex = 0;
            this.pnlTEN_DONVI.Visible = false;
            // 
            // cbbTenDonVi
            // 
            this.cbbTenDonVi.AcceptNull = true;
            this.cbbTenDonVi.AlowValidate = false;
            this.cbbTenDonVi.AutoSendTap = true;
            this.cbbTenDonVi.autoSetDataTable = true;
            this.cbbTenDonVi.BackColor = System.Drawing.Color.Transparent;
            this.cbbTenDonVi.ChangeSizeOfTextbox = false;
            this.cbbTenDonVi.charHot = "xx";
            this.cbbTenDonVi.ChildControl = null;
            this.cbbTenDonVi.col2ListviewValue = "";
            this.cbbTenDonVi.ColorListviewChild = System.Drawing.Color.Blue;
            this.cbbTenDonVi.ColorListviewParent = System.Drawing.Color.Blue;
            this.cbbTenDonVi.colorOfLabel = System.Drawing.SystemColors.ActiveCaption;
            this.cbbTenDonVi.dataTable = null;
            this.cbbTenDonVi.EnterTab = false;
            this.cbbTenDonVi.FontListviewChild = null;
            this.cbbTenDonVi.FontListviewParent = null;
            this.cbbTenDonVi.fontOfLabel = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbbTenDonVi.FormName = null;
            this.cbbTenDonVi.Index = -1;
            this.cbbTenDonVi.InvisibleLine = true;
            this.cbbTenDonVi.isLine = true;
            this.cbbTenDonVi.isOpenForm = true;
            this.cbbTenDonVi.IsValidate = true;
            this.cbbTenDonVi.keyHotLsv = "F10";
            this.cbbTenDonVi.keyName = "F3";
            this.cbbTenDonVi.KillHandle = false;
            this.cbbTenDonVi.listviewColWidth1 = 70;
            this.cbbTenDonVi.listviewHeigh = 140;
            this.cbbTenDonVi.listviewWidth = 267;
            this.cbbTenDonVi.Location = new System.Drawing.Point(94, 3);
            this.cbbTenDonVi.lsvWidthMax = 540;
            this.cbbTenDonVi.Msg = "Yeu cau nhap gia tri";
            this.cbbTenDonVi.msgOpenForm = "Không có form này";
            this.cbbTenDonVi.Name = "cbbTenDonVi";
            this.cbbTenDonVi.ParentControl = null;
            this.cbbTenDonVi.ParentName = "SPLITS";
            this.cbbTenDonVi.SelectedContent = "";
            this.cbbTenDonVi.SelectedIndex = -1;
            this.cbbTenDonVi.SelectedItem = null;
            this.cbbTenDonVi.SelectedText = "";
            this.cbbTenDonVi.SelectionStart = 0;
            this.cbbTenDonVi.Size = new System.Drawing.Size(312, 22);
            this.cbbTenDonVi.SizeOfLabel = 8.25F;
            this.cbbTenDonVi.Sorted = false;
            this.cbbTenDonVi.Sql = null;
            this.cbbTenDonVi.strToolTip = null;
            this.cbbTenDonVi.TabIndex = 0;
            this.cbbTenDonVi.widthTextbox = 100;
            // 
            // lblTenDonVi
            // 
            this.lblTenDonVi.app1 = null;
            this.lblTenDonVi.AutoSize = true;
            this.lblTenDonVi.currHeight = 0;
            this.lblTenDonVi.currWidth = 0;
            this.lblTenDonVi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenDonVi.Location = new System.Drawing.Point(3, 7);
            this.lblTenDonVi.Name = "lblTenDonVi";
            this.lblTenDonVi.NewFont = null;
            this.lblTenDonVi.NewSize = 0F;
            this.lblTenDonVi.Size = new System.Drawing.Size(59, 13);
            this.lblTenDonVi.TabIndex = 13;
            this.lblTenDonVi.Text = "Tên đơn vị";
            // 
            // lblMASO_DV_SDNS
            // 
            this.lblMASO_DV_SDNS.app1 = null;
            this.lblMASO_DV_SDNS.AutoSize = true;
            this.lblMASO_DV_SDNS.currHeight = 0;
            this.lblMASO_DV_SDNS.currWidth = 0;
            this.lblMASO_DV_SDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMASO_DV_SDNS.Location = new System.Drawing.Point(0, 146);
            this.lblMASO_DV_SDNS.Name = "lblMASO_DV_SDNS";
            this.lblMASO_DV_SDNS.NewFont = null;
            this.lblMASO_DV_SDNS.NewSize = 0F;
            this.lblMASO_DV_SDNS.Size = new System.Drawing.Size(87, 13);
            this.lblMASO_DV_SDNS.TabIndex = 11;
            this.lblMASO_DV_SDNS.Text = "Mã số ĐV SDNS";
            this.lblMASO_DV_SDNS.Visible = false;
            // 
            // txtMASO_DV_SDNS
            // 
            this.txtMASO_DV_SDNS.app1 = null;
            this.txtMASO_DV_SDNS.booAlowSendTabByKeyArrow = true;
            this.txtMASO_DV_SDNS.currHeight = 0;
            this.txtMASO_DV_SDNS.currWidth = 0;
            this.txtMASO_DV_SDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMASO_DV_SDNS.FormName = "";
            this.txtMASO_DV_SDNS.isUpper = false;
            this.txtMASO_DV_SDNS.keyName = "F3";
            this.txtMASO_DV_SDNS.keyNameOpenForm = "F10";
            this.txtMASO_DV_SDNS.keyPressActive = true;
            this.txtMASO_DV_SDNS.Location = new System.Drawing.Point(104, 143);
            this.txtMASO_DV_SDNS.Name = "txtMASO_DV_SDNS";
            this.txtMASO_DV_SDNS.NewFont = null;
            this.txtMASO_DV_SDNS.NewSize = 0F;
            this.txtMASO_DV_SDNS.onlyInputNumber = false;
            this.txtMASO_DV_SDNS.RegExNot = "";
            this.txtMASO_DV_SDNS.Size = new System.Drawing.Size(206, 20);
            this.txtMASO_DV_SDNS.strToolTip = null;
            this.txtMASO_DV_SDNS.TabIndex = 1;
            this.txtMASO_DV_SDNS.Visible = false;
            // 
            // btn_OpenFile
            // 
            this.btn_OpenFile.app1 = null;
            this.btn_OpenFile.currHeight = 0;
            this.btn_OpenFile.currWidth = 0;
            this.btn_OpenFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OpenFile.Location = new System.Drawing.Point(356, 7);
            this.btn_OpenFile.Name = "btn_OpenFile";
            this.btn_OpenFile.NewFont = null;
            this.btn_OpenFile.NewSize = 0F;
            this.btn_OpenFile.Size = new System.Drawing.Size(71, 23);
            this.btn_OpenFile.TabIndex = 1;
            this.btn_OpenFile.Text = "&Browse";
            this.btn_OpenFile.UseVisualStyleBackColor = true;
            // 
            // btn_LuuCapDuoi
            // 
            this.btn_LuuCapDuoi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_LuuCapDuoi.app1 = null;
            this.btn_LuuCapDuoi.currHeight = 0;
            this.btn_LuuCapDuoi.currWidth = 0;
            this.btn_LuuCapDuoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_LuuCapDuoi.Image = ((System.Drawing.Image)(resources.GetObject("btn_LuuCapDuoi.Image")));
            this.btn_LuuCapDuoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_LuuCapDuoi.Location = new System.Drawing.Point(362, 298);
            this.btn_LuuCapDuoi.Name = "btn_LuuCapDuoi";
            this.btn_LuuCapDuoi.NewFont = null;
            this.btn_LuuCapDuoi.NewSize = 0F;
            this.btn_LuuCapDuoi.Size = new System.Drawing.Size(82, 23);
            this.btn_LuuCapDuoi.TabIndex = 3;
            this.btn_LuuCapDuoi.Text = "&Thực hiện";
            this.btn_LuuCapDuoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_LuuCapDuoi.UseVisualStyleBackColor = true;
            // 
            // pn_LinkDowload
            // 
            this.pn_LinkDowload.Controls.Add(this.lblPortDowload);
            this.pn_LinkDowload.Controls.Add(this.txtPortDowload);
            this.pn_LinkDowload.Controls.Add(this.btnConnectServer);
            this.pn_LinkDowload.Controls.Add(this.listView_Files);
            this.pn_LinkDowload.Controls.Add(this.lblRecive);
            this.pn_LinkDowload.Controls.Add(this.pb_wait_nhan);
            this.pn_LinkDowload.Controls.Add(this.ifS2008_Label9);
            this.pn_LinkDowload.Controls.Add(this.txtPass_Dow);
            this.pn_LinkDowload.Controls.Add(this.cbb_GIAOTHUC);
            this.pn_LinkDowload.Controls.Add(this.txtUse_Dow);
            this.pn_LinkDowload.Controls.Add(this.ifS2008_Label4);
            this.pn_LinkDowload.Controls.Add(this.ifS2008_Label5);
            this.pn_LinkDowload.Controls.Add(this.txt_linkDowloadFiles);
            this.pn_LinkDowload.Controls.Add(this.ifS2008_Label3);
            this.pn_LinkDowload.Controls.Add(this.lblGiaoThuc);
            this.pn_LinkDowload.Location = new System.Drawing.Point(8, 72);
            this.pn_LinkDowload.Name = "pn_LinkDowload";
            this.pn_LinkDowload.Size = new System.Drawing.Size(434, 220);
            this.pn_LinkDowload.TabIndex = 2;
            // 
            // lblPortDowload
            // 
            this.lblPortDowload.app1 = null;
            this.lblPortDowload.AutoSize = true;
            this.lblPortDowload.currHeight = 0;
            this.lblPortDowload.currWidth = 0;
            this.lblPortDowload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortDowload.Location = new System.Drawing.Point(5, 197);
            this.lblPortDowload.Name = "lblPortDowload";
            this.lblPortDowload.NewFont = null;
            this.lblPortDowload.NewSize = 0F;
            this.lblPortDowload.Size = new System.Drawing.Size(43, 13);
            this.lblPortDowload.TabIndex = 9;
            this.lblPortDowload.Text = "PORT :";
            // 
            // txtPortDowload
            // 
            this.txtPortDowload.app1 = null;
            this.txtPortDowload.booAlowSendTabByKeyArrow = true;
            this.txtPortDowload.currHeight = 0;
            this.txtPortDowload.currWidth = 0;
            this.txtPortDowload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPortDowload.FormName = "";
            this.txtPortDowload.isUpper = false;
            this.txtPortDowload.keyName = "F3";
            this.txtPortDowload.keyNameOpenForm = "F9";
            this.txtPortDowload.keyPressActive = true;
            this.txtPortDowload.Location = new System.Drawing.Point(104, 194);
            this.txtPortDowload.Name = "txtPortDowload";
            this.txtPortDowload.NewFont = null;
            this.txtPortDowload.NewSize = 0F;
            this.txtPortDowload.onlyInputNumber = true;
            this.txtPortDowload.RegExNot = "";
            this.txtPortDowload.Size = new System.Drawing.Size(243, 20);
            this.txtPortDowload.strToolTip = null;
            this.txtPortDowload.TabIndex = 3;
            // 
            // btnConnectServer
            // 
            this.btnConnectServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnectServer.app1 = null;
            this.btnConnectServer.currHeight = 0;
            this.btnConnectServer.currWidth = 0;
            this.btnConnectServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnectServer.Image = ((System.Drawing.Image)(resources.GetObject("btnConnectServer.Image")));
            this.btnConnectServer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConnectServer.Location = new System.Drawing.Point(356, 30);
            this.btnConnectServer.Name = "btnConnectServer";
            this.btnConnectServer.NewFont = null;
            this.btnConnectServer.NewSize = 0F;
            this.btnConnectServer.Size = new System.Drawing.Size(71, 23);
            this.btnConnectServer.TabIndex = 5;
            this.btnConnectServer.Text = "&Kết nối";
            this.btnConnectServer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConnectServer.UseVisualStyleBackColor = true;
            // 
            // listView_Files
            // 
            this.listView_Files.Location = new System.Drawing.Point(104, 114);
            this.listView_Files.Name = "listView_Files";
            this.listView_Files.Size = new System.Drawing.Size(243, 74);
            this.listView_Files.TabIndex = 4;
            this.listView_Files.UseCompatibleStateImageBehavior = false;
            this.listView_Files.View = System.Windows.Forms.View.Tile;
            // 
            // lblRecive
            // 
            this.lblRecive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecive.app1 = null;
            this.lblRecive.AutoSize = true;
            this.lblRecive.currHeight = 0;
            this.lblRecive.currWidth = 0;
            this.lblRecive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecive.Location = new System.Drawing.Point(353, 166);
            this.lblRecive.Name = "lblRecive";
            this.lblRecive.NewFont = null;
            this.lblRecive.NewSize = 0F;
            this.lblRecive.Size = new System.Drawing.Size(72, 13);
            this.lblRecive.TabIndex = 8;
            this.lblRecive.Text = "Đang nhận ...";
            this.lblRecive.Visible = false;
            // 
            // pb_wait_nhan
            // 
            this.pb_wait_nhan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_wait_nhan.Location = new System.Drawing.Point(356, 182);
            this.pb_wait_nhan.Name = "pb_wait_nhan";
            this.pb_wait_nhan.Size = new System.Drawing.Size(32, 32);
            this.pb_wait_nhan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pb_wait_nhan.TabIndex = 7;
            this.pb_wait_nhan.TabStop = false;
            this.pb_wait_nhan.Visible = false;
            // 
            // ifS2008_Label9
            // 
            this.ifS2008_Label9.app1 = null;
            this.ifS2008_Label9.AutoSize = true;
            this.ifS2008_Label9.currHeight = 0;
            this.ifS2008_Label9.currWidth = 0;
            this.ifS2008_Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label9.Location = new System.Drawing.Point(4, 10);
            this.ifS2008_Label9.Name = "ifS2008_Label9";
            this.ifS2008_Label9.NewFont = null;
            this.ifS2008_Label9.NewSize = 0F;
            this.ifS2008_Label9.Size = new System.Drawing.Size(59, 13);
            this.ifS2008_Label9.TabIndex = 4;
            this.ifS2008_Label9.Text = "Giao thức :";
            // 
            // txtPass_Dow
            // 
            this.txtPass_Dow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPass_Dow.app1 = null;
            this.txtPass_Dow.booAlowSendTabByKeyArrow = true;
            this.txtPass_Dow.currHeight = 0;
            this.txtPass_Dow.currWidth = 0;
            this.txtPass_Dow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPass_Dow.FormName = "";
            this.txtPass_Dow.isUpper = false;
            this.txtPass_Dow.keyName = "F3";
            this.txtPass_Dow.keyNameOpenForm = "F9";
            this.txtPass_Dow.keyPressActive = true;
            this.txtPass_Dow.Location = new System.Drawing.Point(104, 88);
            this.txtPass_Dow.Name = "txtPass_Dow";
            this.txtPass_Dow.NewFont = null;
            this.txtPass_Dow.NewSize = 0F;
            this.txtPass_Dow.onlyInputNumber = false;
            this.txtPass_Dow.PasswordChar = '*';
            this.txtPass_Dow.RegExNot = "";
            this.txtPass_Dow.Size = new System.Drawing.Size(243, 20);
            this.txtPass_Dow.strToolTip = null;
            this.txtPass_Dow.TabIndex = 3;
            // 
            // cbb_GIAOTHUC
            // 
            this.cbb_GIAOTHUC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbb_GIAOTHUC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_GIAOTHUC.FormattingEnabled = true;
            this.cbb_GIAOTHUC.keyPressActive = true;
            this.cbb_GIAOTHUC.Location = new System.Drawing.Point(104, 5);
            this.cbb_GIAOTHUC.Name = "cbb_GIAOTHUC";
            this.cbb_GIAOTHUC.Size = new System.Drawing.Size(74, 21);
            this.cbb_GIAOTHUC.Sorted = true;
            this.cbb_GIAOTHUC.TabIndex = 0;
            // 
            // txtUse_Dow
            // 
            this.txtUse_Dow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUse_Dow.app1 = null;
            this.txtUse_Dow.booAlowSendTabByKeyArrow = true;
            this.txtUse_Dow.currHeight = 0;
            this.txtUse_Dow.currWidth = 0;
            this.txtUse_Dow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUse_Dow.FormName = "";
            this.txtUse_Dow.isUpper = false;
            this.txtUse_Dow.keyName = "F3";
            this.txtUse_Dow.keyNameOpenForm = "F9";
            this.txtUse_Dow.keyPressActive = true;
            this.txtUse_Dow.Location = new System.Drawing.Point(104, 62);
            this.txtUse_Dow.Name = "txtUse_Dow";
            this.txtUse_Dow.NewFont = null;
            this.txtUse_Dow.NewSize = 0F;
            this.txtUse_Dow.onlyInputNumber = false;
            this.txtUse_Dow.RegExNot = "";
            this.txtUse_Dow.Size = new System.Drawing.Size(243, 20);
            this.txtUse_Dow.strToolTip = null;
            this.txtUse_Dow.TabIndex = 2;
            // 
            // ifS2008_Label4
            // 
            this.ifS2008_Label4.app1 = null;
            this.ifS2008_Label4.currHeight = 0;
            this.ifS2008_Label4.currWidth = 0;
            this.ifS2008_Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label4.Location = new System.Drawing.Point(5, 114);
            this.ifS2008_Label4.Name = "ifS2008_Label4";
            this.ifS2008_Label4.NewFont = null;
            this.ifS2008_Label4.NewSize = 0F;
            this.ifS2008_Label4.Size = new System.Drawing.Size(93, 35);
            this.ifS2008_Label4.TabIndex = 1;
            this.ifS2008_Label4.Text = "File .zip/Folder trên server :";
            // 
            // ifS2008_Label5
            // 
            this.ifS2008_Label5.app1 = null;
            this.ifS2008_Label5.AutoSize = true;
            this.ifS2008_Label5.currHeight = 0;
            this.ifS2008_Label5.currWidth = 0;
            this.ifS2008_Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label5.Location = new System.Drawing.Point(5, 95);
            this.ifS2008_Label5.Name = "ifS2008_Label5";
            this.ifS2008_Label5.NewFont = null;
            this.ifS2008_Label5.NewSize = 0F;
            this.ifS2008_Label5.Size = new System.Drawing.Size(41, 13);
            this.ifS2008_Label5.TabIndex = 1;
            this.ifS2008_Label5.Text = "PASS :";
            // 
            // txt_linkDowloadFiles
            // 
            this.txt_linkDowloadFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_linkDowloadFiles.app1 = null;
            this.txt_linkDowloadFiles.booAlowSendTabByKeyArrow = true;
            this.txt_linkDowloadFiles.currHeight = 0;
            this.txt_linkDowloadFiles.currWidth = 0;
            this.txt_linkDowloadFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linkDowloadFiles.FormName = "";
            this.txt_linkDowloadFiles.isUpper = false;
            this.txt_linkDowloadFiles.keyName = "F3";
            this.txt_linkDowloadFiles.keyNameOpenForm = "F9";
            this.txt_linkDowloadFiles.keyPressActive = true;
            this.txt_linkDowloadFiles.Location = new System.Drawing.Point(104, 32);
            this.txt_linkDowloadFiles.Name = "txt_linkDowloadFiles";
            this.txt_linkDowloadFiles.NewFont = null;
            this.txt_linkDowloadFiles.NewSize = 0F;
            this.txt_linkDowloadFiles.onlyInputNumber = false;
            this.txt_linkDowloadFiles.RegExNot = "";
            this.txt_linkDowloadFiles.Size = new System.Drawing.Size(243, 20);
            this.txt_linkDowloadFiles.strToolTip = null;
            this.txt_linkDowloadFiles.TabIndex = 1;
            // 
            // ifS2008_Label3
            // 
            this.ifS2008_Label3.app1 = null;
            this.ifS2008_Label3.AutoSize = true;
            this.ifS2008_Label3.currHeight = 0;
            this.ifS2008_Label3.currWidth = 0;
            this.ifS2008_Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label3.Location = new System.Drawing.Point(5, 67);
            this.ifS2008_Label3.Name = "ifS2008_Label3";
            this.ifS2008_Label3.NewFont = null;
            this.ifS2008_Label3.NewSize = 0F;
            this.ifS2008_Label3.Size = new System.Drawing.Size(43, 13);
            this.ifS2008_Label3.TabIndex = 1;
            this.ifS2008_Label3.Text = "USER :";
            // 
            // lblGiaoThuc
            // 
            this.lblGiaoThuc.app1 = null;
            this.lblGiaoThuc.AutoSize = true;
            this.lblGiaoThuc.currHeight = 0;
            this.lblGiaoThuc.currWidth = 0;
            this.lblGiaoThuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGiaoThuc.Location = new System.Drawing.Point(5, 35);
            this.lblGiaoThuc.Name = "lblGiaoThuc";
            this.lblGiaoThuc.NewFont = null;
            this.lblGiaoThuc.NewSize = 0F;
            this.lblGiaoThuc.Size = new System.Drawing.Size(35, 13);
            this.lblGiaoThuc.TabIndex = 1;
            this.lblGiaoThuc.Text = "URL :";
            // 
            // pn_SendFile_CapDuoi
            // 
            this.pn_SendFile_CapDuoi.Controls.Add(this.btn_OpenFile);
            this.pn_SendFile_CapDuoi.Controls.Add(this.txt_PathSendFile_CapDuoi);
            this.pn_SendFile_CapDuoi.Controls.Add(this.ifS2008_Label6);
            this.pn_SendFile_CapDuoi.Location = new System.Drawing.Point(8, 33);
            this.pn_SendFile_CapDuoi.Name = "pn_SendFile_CapDuoi";
            this.pn_SendFile_CapDuoi.Size = new System.Drawing.Size(434, 33);
            this.pn_SendFile_CapDuoi.TabIndex = 1;
            // 
            // txt_PathSendFile_CapDuoi
            // 
            this.txt_PathSendFile_CapDuoi.app1 = null;
            this.txt_PathSendFile_CapDuoi.booAlowSendTabByKeyArrow = true;
            this.txt_PathSendFile_CapDuoi.currHeight = 0;
            this.txt_PathSendFile_CapDuoi.currWidth = 0;
            this.txt_PathSendFile_CapDuoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_PathSendFile_CapDuoi.FormName = "";
            this.txt_PathSendFile_CapDuoi.isUpper = false;
            this.txt_PathSendFile_CapDuoi.keyName = "F3";
            this.txt_PathSendFile_CapDuoi.keyNameOpenForm = "F9";
            this.txt_PathSendFile_CapDuoi.keyPressActive = true;
            this.txt_PathSendFile_CapDuoi.Location = new System.Drawing.Point(104, 9);
            this.txt_PathSendFile_CapDuoi.Name = "txt_PathSendFile_CapDuoi";
            this.txt_PathSendFile_CapDuoi.NewFont = null;
            this.txt_PathSendFile_CapDuoi.NewSize = 0F;
            this.txt_PathSendFile_CapDuoi.onlyInputNumber = false;
            this.txt_PathSendFile_CapDuoi.ReadOnly = true;
            this.txt_PathSendFile_CapDuoi.RegExNot = "";
            this.txt_PathSendFile_CapDuoi.Size = new System.Drawing.Size(243, 20);
            this.txt_PathSendFile_CapDuoi.strToolTip = null;
            this.txt_PathSendFile_CapDuoi.TabIndex = 0;
            // 
            // ifS2008_Label6
            // 
            this.ifS2008_Label6.app1 = null;
            this.ifS2008_Label6.AutoSize = true;
            this.ifS2008_Label6.currHeight = 0;
            this.ifS2008_Label6.currWidth = 0;
            this.ifS2008_Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label6.Location = new System.Drawing.Point(5, 12);
            this.ifS2008_Label6.Name = "ifS2008_Label6";
            this.ifS2008_Label6.NewFont = null;
            this.ifS2008_Label6.NewSize = 0F;
            this.ifS2008_Label6.Size = new System.Drawing.Size(99, 13);
            this.ifS2008_Label6.TabIndex = 1;
            this.ifS2008_Label6.Text = "Đường dẫn lưu file :";
            // 
            // ifS2008_Label7
            // 
            this.ifS2008_Label7.app1 = null;
            this.ifS2008_Label7.AutoSize = true;
            this.ifS2008_Label7.currHeight = 0;
            this.ifS2008_Label7.currWidth = 0;
            this.ifS2008_Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label7.Location = new System.Drawing.Point(13, 9);
            this.ifS2008_Label7.Name = "ifS2008_Label7";
            this.ifS2008_Label7.NewFont = null;
            this.ifS2008_Label7.NewSize = 0F;
            this.ifS2008_Label7.Size = new System.Drawing.Size(94, 13);
            this.ifS2008_Label7.TabIndex = 4;
            this.ifS2008_Label7.Text = "Kiểu nhận số liệu :";
            // 
            // cbb_SendType_data_CapDuoi
            // 
            this.cbb_SendType_data_CapDuoi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_SendType_data_CapDuoi.FormattingEnabled = true;
            this.cbb_SendType_data_CapDuoi.keyPressActive = true;
            this.cbb_SendType_data_CapDuoi.Location = new System.Drawing.Point(112, 6);
            this.cbb_SendType_data_CapDuoi.Name = "cbb_SendType_data_CapDuoi";
            this.cbb_SendType_data_CapDuoi.Size = new System.Drawing.Size(143, 21);
            this.cbb_SendType_data_CapDuoi.Sorted = true;
            this.cbb_SendType_data_CapDuoi.TabIndex = 0;
            // 
            // ifS2008_ButtonText1
            // 
            this.ifS2008_ButtonText1.app1 = null;
            this.ifS2008_ButtonText1.currHeight = 0;
            this.ifS2008_ButtonText1.currWidth = 0;
            this.ifS2008_ButtonText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_ButtonText1.Location = new System.Drawing.Point(356, 7);
            this.ifS2008_ButtonText1.Name = "ifS2008_ButtonText1";
            this.ifS2008_ButtonText1.NewFont = null;
            this.ifS2008_ButtonText1.NewSize = 0F;
            this.ifS2008_ButtonText1.Size = new System.Drawing.Size(71, 23);
            this.ifS2008_ButtonText1.TabIndex = 1;
            this.ifS2008_ButtonText1.Text = "&Browse";
            this.ifS2008_ButtonText1.UseVisualStyleBackColor = true;
            // 
            // ifS2008_Button1
            // 
            this.ifS2008_Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_Button1.app1 = null;
            this.ifS2008_Button1.currHeight = 0;
            this.ifS2008_Button1.currWidth = 0;
            this.ifS2008_Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Button1.Image = ((System.Drawing.Image)(resources.GetObject("ifS2008_Button1.Image")));
            this.ifS2008_Button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ifS2008_Button1.Location = new System.Drawing.Point(362, 298);
            this.ifS2008_Button1.Name = "ifS2008_Button1";
            this.ifS2008_Button1.NewFont = null;
            this.ifS2008_Button1.NewSize = 0F;
            this.ifS2008_Button1.Size = new System.Drawing.Size(82, 23);
            this.ifS2008_Button1.TabIndex = 3;
            this.ifS2008_Button1.Text = "&Thực hiện";
            this.ifS2008_Button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ifS2008_Button1.UseVisualStyleBackColor = true;
            // 
            // ifS2008_Panel1
            // 
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Label1);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_TextBox1);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Button2);
            this.ifS2008_Panel1.Controls.Add(this.listView1);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Label2);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_PictureBox1);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Label8);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_TextBox2);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_ComboBox1);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_TextBox3);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Label10);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Label11);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_TextBox4);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Label12);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Label13);
            this.ifS2008_Panel1.Location = new System.Drawing.Point(8, 72);
            this.ifS2008_Panel1.Name = "ifS2008_Panel1";
            this.ifS2008_Panel1.Size = new System.Drawing.Size(434, 220);
            this.ifS2008_Panel1.TabIndex = 2;
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(5, 197);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(43, 13);
            this.ifS2008_Label1.TabIndex = 9;
            this.ifS2008_Label1.Text = "PORT :";
            // 
            // ifS2008_TextBox1
            // 
            this.ifS2008_TextBox1.app1 = null;
            this.ifS2008_TextBox1.booAlowSendTabByKeyArrow = true;
            this.ifS2008_TextBox1.currHeight = 0;
            this.ifS2008_TextBox1.currWidth = 0;
            this.ifS2008_TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_TextBox1.FormName = "";
            this.ifS2008_TextBox1.isUpper = false;
            this.ifS2008_TextBox1.keyName = "F3";
            this.ifS2008_TextBox1.keyNameOpenForm = "F9";
            this.ifS2008_TextBox1.keyPressActive = true;
            this.ifS2008_TextBox1.Location = new System.Drawing.Point(104, 194);
            this.ifS2008_TextBox1.Name = "ifS2008_TextBox1";
            this.ifS2008_TextBox1.NewFont = null;
            this.ifS2008_TextBox1.NewSize = 0F;
            this.ifS2008_TextBox1.onlyInputNumber = true;
            this.ifS2008_TextBox1.RegExNot = "";
            this.ifS2008_TextBox1.Size = new System.Drawing.Size(243, 20);
            this.ifS2008_TextBox1.strToolTip = null;
            this.ifS2008_TextBox1.TabIndex = 3;
            // 
            // ifS2008_Button2
            // 
            this.ifS2008_Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_Button2.app1 = null;
            this.ifS2008_Button2.currHeight = 0;
            this.ifS2008_Button2.currWidth = 0;
            this.ifS2008_Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Button2.Image = ((System.Drawing.Image)(resources.GetObject("ifS2008_Button2.Image")));
            this.ifS2008_Button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ifS2008_Button2.Location = new System.Drawing.Point(356, 30);
            this.ifS2008_Button2.Name = "ifS2008_Button2";
            this.ifS2008_Button2.NewFont = null;
            this.ifS2008_Button2.NewSize = 0F;
            this.ifS2008_Button2.Size = new System.Drawing.Size(71, 23);
            this.ifS2008_Button2.TabIndex = 5;
            this.ifS2008_Button2.Text = "&Kết nối";
            this.ifS2008_Button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ifS2008_Button2.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(104, 114);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(243, 74);
            this.listView1.TabIndex = 4;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Tile;
            // 
            // ifS2008_Label2
            // 
            this.ifS2008_Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_Label2.app1 = null;
            this.ifS2008_Label2.AutoSize = true;
            this.ifS2008_Label2.currHeight = 0;
            this.ifS2008_Label2.currWidth = 0;
            this.ifS2008_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label2.Location = new System.Drawing.Point(353, 166);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.NewFont = null;
            this.ifS2008_Label2.NewSize = 0F;
            this.ifS2008_Label2.Size = new System.Drawing.Size(72, 13);
            this.ifS2008_Label2.TabIndex = 8;
            this.ifS2008_Label2.Text = "Đang nhận ...";
            this.ifS2008_Label2.Visible = false;
            // 
            // ifS2008_PictureBox1
            // 
            this.ifS2008_PictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_PictureBox1.Location = new System.Drawing.Point(356, 182);
            this.ifS2008_PictureBox1.Name = "ifS2008_PictureBox1";
            this.ifS2008_PictureBox1.Size = new System.Drawing.Size(32, 32);
            this.ifS2008_PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ifS2008_PictureBox1.TabIndex = 7;
            this.ifS2008_PictureBox1.TabStop = false;
            this.ifS2008_PictureBox1.Visible = false;
            // 
            // ifS2008_Label8
            // 
            this.ifS2008_Label8.app1 = null;
            this.ifS2008_Label8.AutoSize = true;
            this.ifS2008_Label8.currHeight = 0;
            this.ifS2008_Label8.currWidth = 0;
            this.ifS2008_Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label8.Location = new System.Drawing.Point(4, 10);
            this.ifS2008_Label8.Name = "ifS2008_Label8";
            this.ifS2008_Label8.NewFont = null;
            this.ifS2008_Label8.NewSize = 0F;
            this.ifS2008_Label8.Size = new System.Drawing.Size(59, 13);
            this.ifS2008_Label8.TabIndex = 4;
            this.ifS2008_Label8.Text = "Giao thức :";
            // 
            // ifS2008_TextBox2
            // 
            this.ifS2008_TextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_TextBox2.app1 = null;
            this.ifS2008_TextBox2.booAlowSendTabByKeyArrow = true;
            this.ifS2008_TextBox2.currHeight = 0;
            this.ifS2008_TextBox2.currWidth = 0;
            this.ifS2008_TextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_TextBox2.FormName = "";
            this.ifS2008_TextBox2.isUpper = false;
            this.ifS2008_TextBox2.keyName = "F3";
            this.ifS2008_TextBox2.keyNameOpenForm = "F9";
            this.ifS2008_TextBox2.keyPressActive = true;
            this.ifS2008_TextBox2.Location = new System.Drawing.Point(104, 88);
            this.ifS2008_TextBox2.Name = "ifS2008_TextBox2";
            this.ifS2008_TextBox2.NewFont = null;
            this.ifS2008_TextBox2.NewSize = 0F;
            this.ifS2008_TextBox2.onlyInputNumber = false;
            this.ifS2008_TextBox2.PasswordChar = '*';
            this.ifS2008_TextBox2.RegExNot = "";
            this.ifS2008_TextBox2.Size = new System.Drawing.Size(243, 20);
            this.ifS2008_TextBox2.strToolTip = null;
            this.ifS2008_TextBox2.TabIndex = 3;
            // 
            // ifS2008_ComboBox1
            // 
            this.ifS2008_ComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ifS2008_ComboBox1.FormattingEnabled = true;
            this.ifS2008_ComboBox1.keyPressActive = true;
            this.ifS2008_ComboBox1.Location = new System.Drawing.Point(104, 5);
            this.ifS2008_ComboBox1.Name = "ifS2008_ComboBox1";
            this.ifS2008_ComboBox1.Size = new System.Drawing.Size(74, 21);
            this.ifS2008_ComboBox1.Sorted = true;
            this.ifS2008_ComboBox1.TabIndex = 0;
            // 
            // ifS2008_TextBox3
            // 
            this.ifS2008_TextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_TextBox3.app1 = null;
            this.ifS2008_TextBox3.booAlowSendTabByKeyArrow = true;
            this.ifS2008_TextBox3.currHeight = 0;
            this.ifS2008_TextBox3.currWidth = 0;
            this.ifS2008_TextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_TextBox3.FormName = "";
            this.ifS2008_TextBox3.isUpper = false;
            this.ifS2008_TextBox3.keyName = "F3";
            this.ifS2008_TextBox3.keyNameOpenForm = "F9";
            this.ifS2008_TextBox3.keyPressActive = true;
            this.ifS2008_TextBox3.Location = new System.Drawing.Point(104, 62);
            this.ifS2008_TextBox3.Name = "ifS2008_TextBox3";
            this.ifS2008_TextBox3.NewFont = null;
            this.ifS2008_TextBox3.NewSize = 0F;
            this.ifS2008_TextBox3.onlyInputNumber = false;
            this.ifS2008_TextBox3.RegExNot = "";
            this.ifS2008_TextBox3.Size = new System.Drawing.Size(243, 20);
            this.ifS2008_TextBox3.strToolTip = null;
            this.ifS2008_TextBox3.TabIndex = 2;
            // 
            // ifS2008_Label10
            // 
            this.ifS2008_Label10.app1 = null;
            this.ifS2008_Label10.currHeight = 0;
            this.ifS2008_Label10.currWidth = 0;
            this.ifS2008_Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label10.Location = new System.Drawing.Point(5, 114);
            this.ifS2008_Label10.Name = "ifS2008_Label10";
            this.ifS2008_Label10.NewFont = null;
            this.ifS2008_Label10.NewSize = 0F;
            this.ifS2008_Label10.Size = new System.Drawing.Size(93, 35);
            this.ifS2008_Label10.TabIndex = 1;
            this.ifS2008_Label10.Text = "File .zip/Folder trên server :";
            // 
            // ifS2008_Label11
            // 
            this.ifS2008_Label11.app1 = null;
            this.ifS2008_Label11.AutoSize = true;
            this.ifS2008_Label11.currHeight = 0;
            this.ifS2008_Label11.currWidth = 0;
            this.ifS2008_Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label11.Location = new System.Drawing.Point(5, 95);
            this.ifS2008_Label11.Name = "ifS2008_Label11";
            this.ifS2008_Label11.NewFont = null;
            this.ifS2008_Label11.NewSize = 0F;
            this.ifS2008_Label11.Size = new System.Drawing.Size(41, 13);
            this.ifS2008_Label11.TabIndex = 1;
            this.ifS2008_Label11.Text = "PASS :";
            // 
            // ifS2008_TextBox4
            // 
            this.ifS2008_TextBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_TextBox4.app1 = null;
            this.ifS2008_TextBox4.booAlowSendTabByKeyArrow = true;
            this.ifS2008_TextBox4.currHeight = 0;
            this.ifS2008_TextBox4.currWidth = 0;
            this.ifS2008_TextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_TextBox4.FormName = "";
            this.ifS2008_TextBox4.isUpper = false;
            this.ifS2008_TextBox4.keyName = "F3";
            this.ifS2008_TextBox4.keyNameOpenForm = "F9";
            this.ifS2008_TextBox4.keyPressActive = true;
            this.ifS2008_TextBox4.Location = new System.Drawing.Point(104, 32);
            this.ifS2008_TextBox4.Name = "ifS2008_TextBox4";
            this.ifS2008_TextBox4.NewFont = null;
            this.ifS2008_TextBox4.NewSize = 0F;
            this.ifS2008_TextBox4.onlyInputNumber = false;
            this.ifS2008_TextBox4.RegExNot = "";
            this.ifS2008_TextBox4.Size = new System.Drawing.Size(243, 20);
            this.ifS2008_TextBox4.strToolTip = null;
            this.ifS2008_TextBox4.TabIndex = 1;
            // 
            // ifS2008_Label12
            // 
            this.ifS2008_Label12.app1 = null;
            this.ifS2008_Label12.AutoSize = true;
            this.ifS2008_Label12.currHeight = 0;
            this.ifS2008_Label12.currWidth = 0;
            this.ifS2008_Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label12.Location = new System.Drawing.Point(5, 67);
            this.ifS2008_Label12.Name = "ifS2008_Label12";
            this.ifS2008_Label12.NewFont = null;
            this.ifS2008_Label12.NewSize = 0F;
            this.ifS2008_Label12.Size = new System.Drawing.Size(43, 13);
            this.ifS2008_Label12.TabIndex = 1;
            this.ifS2008_Label12.Text = "USER :";
            // 
            // ifS2008_Label13
            // 
            this.ifS2008_Label13.app1 = null;
            this.ifS2008_Label13.AutoSize = true;
            this.ifS2008_Label13.currHeight = 0;
            this.ifS2008_Label13.currWidth = 0;
            this.ifS2008_Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label13.Location = new System.Drawing.Point(5, 35);
            this.ifS2008_Label13.Name = "ifS2008_Label13";
            this.ifS2008_Label13.NewFont = null;
            this.ifS2008_Label13.NewSize = 0F;
            this.ifS2008_Label13.Size = new System.Drawing.Size(35, 13);
            this.ifS2008_Label13.TabIndex = 1;
            this.ifS2008_Label13.Text = "URL :";
            // 
            // ifS2008_Panel2
            // 
            this.ifS2008_Panel2.Controls.Add(this.ifS2008_ButtonText1);
            this.ifS2008_Panel2.Controls.Add(this.ifS2008_TextBox5);
            this.ifS2008_Panel2.Controls.Add(this.ifS2008_Label14);
            this.ifS2008_Panel2.Location = new System.Drawing.Point(8, 33);
            this.ifS2008_Panel2.Name = "ifS2008_Panel2";
            this.ifS2008_Panel2.Size = new System.Drawing.Size(434, 33);
            this.ifS2008_Panel2.TabIndex = 1;
            // 
            // ifS2008_TextBox5
            // 
            this.ifS2008_TextBox5.app1 = null;
            this.ifS2008_TextBox5.booAlowSendTabByKeyArrow = true;
            this.ifS2008_TextBox5.currHeight = 0;
            this.ifS2008_TextBox5.currWidth = 0;
            this.ifS2008_TextBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_TextBox5.FormName = "";
            this.ifS2008_TextBox5.isUpper = false;
            this.ifS2008_TextBox5.keyName = "F3";
            this.ifS2008_TextBox5.keyNameOpenForm = "F9";
            this.ifS2008_TextBox5.keyPressActive = true;
            this.ifS2008_TextBox5.Location = new System.Drawing.Point(104, 9);
            this.ifS2008_TextBox5.Name = "ifS2008_TextBox5";
            this.ifS2008_TextBox5.NewFont = null;
            this.ifS2008_TextBox5.NewSize = 0F;
            this.ifS2008_TextBox5.onlyInputNumber = false;
            this.ifS2008_TextBox5.ReadOnly = true;
            this.ifS2008_TextBox5.RegExNot = "";
            this.ifS2008_TextBox5.Size = new System.Drawing.Size(243, 20);
            this.ifS2008_TextBox5.strToolTip = null;
            this.ifS2008_TextBox5.TabIndex = 0;
            // 
            // ifS2008_Label14
            // 
            this.ifS2008_Label14.app1 = null;
            this.ifS2008_Label14.AutoSize = true;
            this.ifS2008_Label14.currHeight = 0;
            this.ifS2008_Label14.currWidth = 0;
            this.ifS2008_Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label14.Location = new System.Drawing.Point(5, 12);
            this.ifS2008_Label14.Name = "ifS2008_Label14";
            this.ifS2008_Label14.NewFont = null;
            this.ifS2008_Label14.NewSize = 0F;
            this.ifS2008_Label14.Size = new System.Drawing.Size(99, 13);
            this.ifS2008_Label14.TabIndex = 1;
            this.ifS2008_Label14.Text = "Đường dẫn lưu file :";
            // 
            // ifS2008_Label15
            // 
            this.ifS2008_Label15.app1 = null;
            this.ifS2008_Label15.AutoSize = true;
            this.ifS2008_Label15.currHeight = 0;
            this.ifS2008_Label15.currWidth = 0;
            this.ifS2008_Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label15.Location = new System.Drawing.Point(13, 9);
            this.ifS2008_Label15.Name = "ifS2008_Label15";
            this.ifS2008_Label15.NewFont = null;
            this.ifS2008_Label15.NewSize = 0F;
            this.ifS2008_Label15.Size = new System.Drawing.Size(94, 13);
            this.ifS2008_Label15.TabIndex = 4;
            this.ifS2008_Label15.Text = "Kiểu nhận số liệu :";
            // 
            // ifS2008_ComboBox2
            // 
            this.ifS2008_ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ifS2008_ComboBox2.FormattingEnabled = true;
            this.ifS2008_ComboBox2.keyPressActive = true;
            this.ifS2008_ComboBox2.Location = new System.Drawing.Point(112, 6);
            this.ifS2008_ComboBox2.Name = "ifS2008_ComboBox2";
            this.ifS2008_ComboBox2.Size = new System.Drawing.Size(143, 21);
            this.ifS2008_ComboBox2.Sorted = true;
            this.ifS2008_ComboBox2.TabIndex = 0;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // frmDangKy
            // 
            this.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.ClientSize = new System.Drawing.Size(468, 143);
            this.Controls.Add(this.bttBrowse);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.ifS2008_Label16);
            this.Controls.Add(this.pnlBtn);
            this.Controls.Add(this.pnlSerial);
            this.Controls.Add(this.pnlTEN_DONVI);
            this.Controls.Add(this.lblMASO_DV_SDNS);
            this.Controls.Add(this.txtMASO_DV_SDNS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDangKy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Đăng ký";
            this.pnlBtn.ResumeLayout(false);
            this.pnlSerial.ResumeLayout(false);
            this.pnlSerial.PerformLayout();
            this.pnlTEN_DONVI.ResumeLayout(false);
            this.pnlTEN_DONVI.PerformLayout();
            this.pn_LinkDowload.ResumeLayout(false);
            this.pn_LinkDowload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_wait_nhan)).EndInit();
            this.pn_SendFile_CapDuoi.ResumeLayout(false);
            this.pn_SendFile_CapDuoi.PerformLayout();
            this.ifS2008_Panel1.ResumeLayout(false);
            this.ifS2008_Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ifS2008_PictureBox1)).EndInit();
            this.ifS2008_Panel2.ResumeLayout(false);
            this.ifS2008_Panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IFS2008_Controls.IFS2008_Label lblMASO_DV_SDNS;
        private IFS2008_Controls.IFS2008_Label lblSerial;
        private IFS2008_Controls.IFS2008_Label lblTenDonVi;
        private IFS2008_Controls.IFS2008_TextBox txtSerial3;
        private IFS2008_Controls.IFS2008_TextBox txtSerial2;
        private IFS2008_Controls.IFS2008_TextBox txtSerial1;
        private IFS2008_Controls.IFS2008_TextBox txtMASO_DV_SDNS;
        private IFS2008_Controls.IFS2008_cbbListview_Label cbbTenDonVi;
        private IFS2008_Controls.IFS2008_Button btnCancel;
        private IFS2008_Controls.IFS2008_Button btnOk;
        private IFS2008_Controls.IFS2008_Panel pnlTEN_DONVI;
        private IFS2008_Controls.IFS2008_Panel pnlSerial;
        private IFS2008_Controls.IFS2008_Panel pnlBtn;
        private IFS2008_Controls.IFS2008_TextBox txtSerial5;
        private IFS2008_Controls.IFS2008_TextBox txtSerial4;
        private IFS2008_Controls.IFS2008_ButtonText btn_OpenFile;
        private IFS2008_Controls.IFS2008_Button btn_LuuCapDuoi;
        private IFS2008_Controls.IFS2008_Panel pn_LinkDowload;
        private IFS2008_Controls.IFS2008_Label lblPortDowload;
        private IFS2008_Controls.IFS2008_TextBox txtPortDowload;
        private IFS2008_Controls.IFS2008_Button btnConnectServer;
        private System.Windows.Forms.ListView listView_Files;
        private IFS2008_Controls.IFS2008_Label lblRecive;
        private IFS2008_Controls.IFS2008_PictureBox pb_wait_nhan;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label9;
        private IFS2008_Controls.IFS2008_TextBox txtPass_Dow;
        private IFS2008_Controls.IFS2008_ComboBox cbb_GIAOTHUC;
        private IFS2008_Controls.IFS2008_TextBox txtUse_Dow;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label4;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label5;
        private IFS2008_Controls.IFS2008_TextBox txt_linkDowloadFiles;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label3;
        private IFS2008_Controls.IFS2008_Label lblGiaoThuc;
        private IFS2008_Controls.IFS2008_Panel pn_SendFile_CapDuoi;
        private IFS2008_Controls.IFS2008_TextBox txt_PathSendFile_CapDuoi;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label6;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label7;
        private IFS2008_Controls.IFS2008_ComboBox cbb_SendType_data_CapDuoi;
        private IFS2008_Controls.IFS2008_ButtonText ifS2008_ButtonText1;
        private IFS2008_Controls.IFS2008_Button ifS2008_Button1;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel1;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
        private IFS2008_Controls.IFS2008_TextBox ifS2008_TextBox1;
        private IFS2008_Controls.IFS2008_Button ifS2008_Button2;
        private System.Windows.Forms.ListView listView1;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label2;
        private IFS2008_Controls.IFS2008_PictureBox ifS2008_PictureBox1;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label8;
        private IFS2008_Controls.IFS2008_TextBox ifS2008_TextBox2;
        private IFS2008_Controls.IFS2008_ComboBox ifS2008_ComboBox1;
        private IFS2008_Controls.IFS2008_TextBox ifS2008_TextBox3;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label10;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label11;
        private IFS2008_Controls.IFS2008_TextBox ifS2008_TextBox4;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label12;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label13;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel2;
        private IFS2008_Controls.IFS2008_TextBox ifS2008_TextBox5;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label14;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label15;
        private IFS2008_Controls.IFS2008_ComboBox ifS2008_ComboBox2;
        private IFS2008_Controls.IFS2008_ButtonText bttBrowse;
        private IFS2008_Controls.IFS2008_TextBox txtFileName;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label16;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
