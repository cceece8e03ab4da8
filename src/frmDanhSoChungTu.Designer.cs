namespace BRISANEX
{
    partial class frmDanhSoChungTu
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDanhSoChungTu));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ifS2008_Panel1 = new IFS2008_Controls.IFS2008_Panel();
            this.ifS2008_Panel5 = new IFS2008_Controls.IFS2008_Panel();
            this.dgrvChungTu = new IFS2008_Controls.IFS2008_DataGridView();
            this.ifS2008_Panel4 = new IFS2008_Controls.IFS2008_Panel();
            this.btDanhlaisochungtu = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Panel3 = new IFS2008_Controls.IFS2008_Panel();
            this.btHuybo = new IFS2008_Controls.IFS2008_Button();
            this.btThuchien = new IFS2008_Controls.IFS2008_Button();
            this.ifS2008_Panel2 = new IFS2008_Controls.IFS2008_Panel();
            this.ifS2008_GroupBox2 = new IFS2008_Controls.IFS2008_GroupBox();
            this.numDodaiphanso = new IFS2008_Controls.IFS2008_NumericUpDown();
            this.numGiatribatdau = new IFS2008_Controls.IFS2008_NumericUpDown();
            this.ifS2008_Label8 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label7 = new IFS2008_Controls.IFS2008_Label();
            this.txtHauTo = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label6 = new IFS2008_Controls.IFS2008_Label();
            this.txtTienTo = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label5 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_GroupBox1 = new IFS2008_Controls.IFS2008_GroupBox();
            this.btSearch = new IFS2008_Controls.IFS2008_Button();
            this.dtbToDate = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.dtbFromDate = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.ifS2008_Label4 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label3 = new IFS2008_Controls.IFS2008_Label();
            this.cbLoaiChungTu = new IFS2008_Controls.IFS2008_ComboBox();
            this.ifS2008_Label2 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Panel1.SuspendLayout();
            this.ifS2008_Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrvChungTu)).BeginInit();
            this.ifS2008_Panel4.SuspendLayout();
            this.ifS2008_Panel3.SuspendLayout();
            this.ifS2008_Panel2.SuspendLayout();
            this.ifS2008_GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDodaiphanso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGiatribatdau)).BeginInit();
            this.ifS2008_GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ifS2008_Panel1
            // 
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Panel5);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Panel4);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Panel3);
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Panel2);
            this.ifS2008_Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ifS2008_Panel1.Location = new System.Drawing.Point(0, 0);
            this.ifS2008_Panel1.Name = "ifS2008_Panel1";
            this.ifS2008_Panel1.Size = new System.Drawing.Size(1161, 612);
            this.ifS2008_Panel1.TabIndex = 0;
            // 
            // ifS2008_Panel5
            // 
            this.ifS2008_Panel5.Controls.Add(this.dgrvChungTu);
            this.ifS2008_Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ifS2008_Panel5.Location = new System.Drawing.Point(0, 155);
            this.ifS2008_Panel5.Name = "ifS2008_Panel5";
            this.ifS2008_Panel5.Size = new System.Drawing.Size(1161, 386);
            this.ifS2008_Panel5.TabIndex = 3;
            // 
            // dgrvChungTu
            // 
            this.dgrvChungTu.AcceptLostfocus = true;
            this.dgrvChungTu.AllHeader = ((System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>>)(resources.GetObject("dgrvChungTu.AllHeader")));
            this.dgrvChungTu.AllowUserToAddRows = false;
            this.dgrvChungTu.AllowUserToDeleteRows = false;
            this.dgrvChungTu.AllowUserToResizeRows = false;
            this.dgrvChungTu.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgrvChungTu.booAllowAddRowByHotKey = true;
            this.dgrvChungTu.booAllowAddRows = false;
            this.dgrvChungTu.booAllowAutoAddRows = true;
            this.dgrvChungTu.booAllowDeleteValueOnCell = true;
            this.dgrvChungTu.booAllowSelectNextCellWhenReadonly = true;
            this.dgrvChungTu.booEnableSaveWidthColumn = true;
            this.dgrvChungTu.booHandeUpdate = false;
            this.dgrvChungTu.booKeepFootRow = false;
            this.dgrvChungTu.ClearNumberFormatCols = false;
            this.dgrvChungTu.ColReadonlyName = "READONLY";
            this.dgrvChungTu.ColSplitsName = "SPLITS";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrvChungTu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrvChungTu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrvChungTu.ColumnStatus = ((System.Collections.Generic.Dictionary<string, bool>)(resources.GetObject("dgrvChungTu.ColumnStatus")));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrvChungTu.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrvChungTu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrvChungTu.GridColor = System.Drawing.Color.FromArgb(61, 149, 255);
            this.dgrvChungTu.isBeginEdit = false;
            this.dgrvChungTu.IsChildDGV = false;
            this.dgrvChungTu.Location = new System.Drawing.Point(0, 0);
            this.dgrvChungTu.Name = "dgrvChungTu";
            this.dgrvChungTu.NumberColumnsName = ((System.Collections.ArrayList)(resources.GetObject("dgrvChungTu.NumberColumnsName")));
            this.dgrvChungTu.RowHeadersVisible = false;
            this.dgrvChungTu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrvChungTu.SetViSiBleColumnOnResource = false;
            this.dgrvChungTu.Size = new System.Drawing.Size(1161, 386);
            this.dgrvChungTu.TabIndex = 0;
            // 
            // ifS2008_Panel4
            // 
            this.ifS2008_Panel4.Controls.Add(this.btDanhlaisochungtu);
            this.ifS2008_Panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ifS2008_Panel4.Location = new System.Drawing.Point(0, 111);
            this.ifS2008_Panel4.Name = "ifS2008_Panel4";
            this.ifS2008_Panel4.Size = new System.Drawing.Size(1161, 44);
            this.ifS2008_Panel4.TabIndex = 2;
            // 
            // btDanhlaisochungtu
            // 
            this.btDanhlaisochungtu.app1 = null;
            this.btDanhlaisochungtu.currHeight = 0;
            this.btDanhlaisochungtu.currWidth = 0;
            this.btDanhlaisochungtu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDanhlaisochungtu.Image = global::BRISANEX.Properties.Resources.button_edit;
            this.btDanhlaisochungtu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDanhlaisochungtu.Location = new System.Drawing.Point(1027, 3);
            this.btDanhlaisochungtu.Name = "btDanhlaisochungtu";
            this.btDanhlaisochungtu.NewFont = null;
            this.btDanhlaisochungtu.NewSize = 0F;
            this.btDanhlaisochungtu.Size = new System.Drawing.Size(131, 38);
            this.btDanhlaisochungtu.TabIndex = 2;
            this.btDanhlaisochungtu.Text = "Đá&nh lại số chứng từ";
            this.btDanhlaisochungtu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDanhlaisochungtu.UseVisualStyleBackColor = true;
            this.btDanhlaisochungtu.Click += new System.EventHandler(this.btDanhlaisochungtu_Click);
            // 
            // ifS2008_Panel3
            // 
            this.ifS2008_Panel3.Controls.Add(this.btHuybo);
            this.ifS2008_Panel3.Controls.Add(this.btThuchien);
            this.ifS2008_Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ifS2008_Panel3.Location = new System.Drawing.Point(0, 541);
            this.ifS2008_Panel3.Name = "ifS2008_Panel3";
            this.ifS2008_Panel3.Size = new System.Drawing.Size(1161, 71);
            this.ifS2008_Panel3.TabIndex = 1;
            // 
            // btHuybo
            // 
            this.btHuybo.app1 = null;
            this.btHuybo.currHeight = 0;
            this.btHuybo.currWidth = 0;
            this.btHuybo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btHuybo.Image = global::BRISANEX.Properties.Resources.cancel1;
            this.btHuybo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHuybo.Location = new System.Drawing.Point(1074, 21);
            this.btHuybo.Name = "btHuybo";
            this.btHuybo.NewFont = null;
            this.btHuybo.NewSize = 0F;
            this.btHuybo.Size = new System.Drawing.Size(75, 38);
            this.btHuybo.TabIndex = 1;
            this.btHuybo.Text = "&Hủy bỏ";
            this.btHuybo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btHuybo.UseVisualStyleBackColor = true;
            // 
            // btThuchien
            // 
            this.btThuchien.app1 = null;
            this.btThuchien.currHeight = 0;
            this.btThuchien.currWidth = 0;
            this.btThuchien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btThuchien.Image = global::BRISANEX.Properties.Resources.save;
            this.btThuchien.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btThuchien.Location = new System.Drawing.Point(975, 21);
            this.btThuchien.Name = "btThuchien";
            this.btThuchien.NewFont = null;
            this.btThuchien.NewSize = 0F;
            this.btThuchien.Size = new System.Drawing.Size(98, 38);
            this.btThuchien.TabIndex = 0;
            this.btThuchien.Text = "&Thực hiện";
            this.btThuchien.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btThuchien.UseVisualStyleBackColor = true;
            this.btThuchien.Click += new System.EventHandler(this.btThuchien_Click);
            // 
            // ifS2008_Panel2
            // 
            this.ifS2008_Panel2.Controls.Add(this.ifS2008_GroupBox2);
            this.ifS2008_Panel2.Controls.Add(this.ifS2008_GroupBox1);
            this.ifS2008_Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ifS2008_Panel2.Location = new System.Drawing.Point(0, 0);
            this.ifS2008_Panel2.Name = "ifS2008_Panel2";
            this.ifS2008_Panel2.Size = new System.Drawing.Size(1161, 111);
            this.ifS2008_Panel2.TabIndex = 0;
            // 
            // ifS2008_GroupBox2
            // 
            this.ifS2008_GroupBox2.Controls.Add(this.numDodaiphanso);
            this.ifS2008_GroupBox2.Controls.Add(this.numGiatribatdau);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label8);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label7);
            this.ifS2008_GroupBox2.Controls.Add(this.txtHauTo);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label6);
            this.ifS2008_GroupBox2.Controls.Add(this.txtTienTo);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label5);
            this.ifS2008_GroupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ifS2008_GroupBox2.Location = new System.Drawing.Point(779, 0);
            this.ifS2008_GroupBox2.Name = "ifS2008_GroupBox2";
            this.ifS2008_GroupBox2.Size = new System.Drawing.Size(382, 111);
            this.ifS2008_GroupBox2.TabIndex = 1;
            this.ifS2008_GroupBox2.TabStop = false;
            this.ifS2008_GroupBox2.Text = "Thiết lập định dạng số chứng từ";
            // 
            // numDodaiphanso
            // 
            this.numDodaiphanso.Location = new System.Drawing.Point(133, 79);
            this.numDodaiphanso.Name = "numDodaiphanso";
            this.numDodaiphanso.Size = new System.Drawing.Size(161, 20);
            this.numDodaiphanso.TabIndex = 15;
            // 
            // numGiatribatdau
            // 
            this.numGiatribatdau.Location = new System.Drawing.Point(133, 53);
            this.numGiatribatdau.Name = "numGiatribatdau";
            this.numGiatribatdau.Size = new System.Drawing.Size(161, 20);
            this.numGiatribatdau.TabIndex = 14;
            // 
            // ifS2008_Label8
            // 
            this.ifS2008_Label8.app1 = null;
            this.ifS2008_Label8.AutoSize = true;
            this.ifS2008_Label8.currHeight = 0;
            this.ifS2008_Label8.currWidth = 0;
            this.ifS2008_Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label8.Location = new System.Drawing.Point(6, 86);
            this.ifS2008_Label8.Name = "ifS2008_Label8";
            this.ifS2008_Label8.NewFont = null;
            this.ifS2008_Label8.NewSize = 0F;
            this.ifS2008_Label8.Size = new System.Drawing.Size(117, 13);
            this.ifS2008_Label8.TabIndex = 13;
            this.ifS2008_Label8.Text = "Độ dài phần số của CT";
            // 
            // ifS2008_Label7
            // 
            this.ifS2008_Label7.app1 = null;
            this.ifS2008_Label7.AutoSize = true;
            this.ifS2008_Label7.currHeight = 0;
            this.ifS2008_Label7.currWidth = 0;
            this.ifS2008_Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label7.Location = new System.Drawing.Point(6, 60);
            this.ifS2008_Label7.Name = "ifS2008_Label7";
            this.ifS2008_Label7.NewFont = null;
            this.ifS2008_Label7.NewSize = 0F;
            this.ifS2008_Label7.Size = new System.Drawing.Size(74, 13);
            this.ifS2008_Label7.TabIndex = 12;
            this.ifS2008_Label7.Text = "Giá trị bắt đầu";
            // 
            // txtHauTo
            // 
            this.txtHauTo.app1 = null;
            this.txtHauTo.booAlowSendTabByKeyArrow = true;
            this.txtHauTo.currHeight = 0;
            this.txtHauTo.currWidth = 0;
            this.txtHauTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHauTo.FormName = "";
            this.txtHauTo.isUpper = false;
            this.txtHauTo.keyName = "F3";
            this.txtHauTo.keyNameOpenForm = "F9";
            this.txtHauTo.keyPressActive = true;
            this.txtHauTo.Location = new System.Drawing.Point(238, 25);
            this.txtHauTo.Name = "txtHauTo";
            this.txtHauTo.NewFont = null;
            this.txtHauTo.NewSize = 0F;
            this.txtHauTo.onlyInputNumber = false;
            this.txtHauTo.RegExNot = "";
            this.txtHauTo.Size = new System.Drawing.Size(132, 20);
            this.txtHauTo.strToolTip = null;
            this.txtHauTo.TabIndex = 11;
            // 
            // ifS2008_Label6
            // 
            this.ifS2008_Label6.app1 = null;
            this.ifS2008_Label6.AutoSize = true;
            this.ifS2008_Label6.currHeight = 0;
            this.ifS2008_Label6.currWidth = 0;
            this.ifS2008_Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label6.Location = new System.Drawing.Point(193, 28);
            this.ifS2008_Label6.Name = "ifS2008_Label6";
            this.ifS2008_Label6.NewFont = null;
            this.ifS2008_Label6.NewSize = 0F;
            this.ifS2008_Label6.Size = new System.Drawing.Size(39, 13);
            this.ifS2008_Label6.TabIndex = 10;
            this.ifS2008_Label6.Text = "Hậu tố";
            // 
            // txtTienTo
            // 
            this.txtTienTo.app1 = null;
            this.txtTienTo.booAlowSendTabByKeyArrow = true;
            this.txtTienTo.currHeight = 0;
            this.txtTienTo.currWidth = 0;
            this.txtTienTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTienTo.FormName = "";
            this.txtTienTo.isUpper = false;
            this.txtTienTo.keyName = "F3";
            this.txtTienTo.keyNameOpenForm = "F9";
            this.txtTienTo.keyPressActive = true;
            this.txtTienTo.Location = new System.Drawing.Point(53, 25);
            this.txtTienTo.Name = "txtTienTo";
            this.txtTienTo.NewFont = null;
            this.txtTienTo.NewSize = 0F;
            this.txtTienTo.onlyInputNumber = false;
            this.txtTienTo.RegExNot = "";
            this.txtTienTo.Size = new System.Drawing.Size(134, 20);
            this.txtTienTo.strToolTip = null;
            this.txtTienTo.TabIndex = 9;
            // 
            // ifS2008_Label5
            // 
            this.ifS2008_Label5.app1 = null;
            this.ifS2008_Label5.AutoSize = true;
            this.ifS2008_Label5.currHeight = 0;
            this.ifS2008_Label5.currWidth = 0;
            this.ifS2008_Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label5.Location = new System.Drawing.Point(6, 28);
            this.ifS2008_Label5.Name = "ifS2008_Label5";
            this.ifS2008_Label5.NewFont = null;
            this.ifS2008_Label5.NewSize = 0F;
            this.ifS2008_Label5.Size = new System.Drawing.Size(40, 13);
            this.ifS2008_Label5.TabIndex = 8;
            this.ifS2008_Label5.Text = "Tiền tố";
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Controls.Add(this.btSearch);
            this.ifS2008_GroupBox1.Controls.Add(this.dtbToDate);
            this.ifS2008_GroupBox1.Controls.Add(this.dtbFromDate);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label4);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label3);
            this.ifS2008_GroupBox1.Controls.Add(this.cbLoaiChungTu);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label2);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label1);
            this.ifS2008_GroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(773, 111);
            this.ifS2008_GroupBox1.TabIndex = 0;
            this.ifS2008_GroupBox1.TabStop = false;
            this.ifS2008_GroupBox1.Text = "Thông tin chứng từ";
            // 
            // btSearch
            // 
            this.btSearch.app1 = null;
            this.btSearch.currHeight = 0;
            this.btSearch.currWidth = 0;
            this.btSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSearch.Image = global::BRISANEX.Properties.Resources.ico_quicksearch;
            this.btSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSearch.Location = new System.Drawing.Point(284, 57);
            this.btSearch.Name = "btSearch";
            this.btSearch.NewFont = null;
            this.btSearch.NewSize = 0F;
            this.btSearch.Size = new System.Drawing.Size(26, 21);
            this.btSearch.TabIndex = 10;
            this.btSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // dtbToDate
            // 
            this.dtbToDate.AllowNoValidate = true;
            this.dtbToDate.AllowNull = true;
            this.dtbToDate.Date_DatabaseType = new System.DateTime(2016, 10, 11, 15, 35, 12, 926);
            this.dtbToDate.displayDateDefault = true;
            this.dtbToDate.isValidate = false;
            this.dtbToDate.keyPressActive = true;
            this.dtbToDate.Language = "vi";
            this.dtbToDate.Location = new System.Drawing.Point(308, 25);
            this.dtbToDate.Mask = "00/00/0000";
            this.dtbToDate.Name = "dtbToDate";
            this.dtbToDate.setCheckYearNow = false;
            this.dtbToDate.setCheckYearNowEqual = false;
            this.dtbToDate.Size = new System.Drawing.Size(100, 20);
            this.dtbToDate.TabIndex = 8;
            this.dtbToDate.Text_DateDatabaseType = "11/10/2016";
            this.dtbToDate.ValidatingType = typeof(System.DateTime);
            this.dtbToDate.Year = 0;
            // 
            // dtbFromDate
            // 
            this.dtbFromDate.AllowNoValidate = true;
            this.dtbFromDate.AllowNull = true;
            this.dtbFromDate.Date_DatabaseType = new System.DateTime(2016, 10, 11, 15, 35, 12, 929);
            this.dtbFromDate.displayDateDefault = true;
            this.dtbFromDate.isValidate = false;
            this.dtbFromDate.keyPressActive = true;
            this.dtbFromDate.Language = "vi";
            this.dtbFromDate.Location = new System.Drawing.Point(156, 25);
            this.dtbFromDate.Mask = "00/00/0000";
            this.dtbFromDate.Name = "dtbFromDate";
            this.dtbFromDate.setCheckYearNow = false;
            this.dtbFromDate.setCheckYearNowEqual = false;
            this.dtbFromDate.Size = new System.Drawing.Size(99, 20);
            this.dtbFromDate.TabIndex = 7;
            this.dtbFromDate.Text_DateDatabaseType = "11/10/2016";
            this.dtbFromDate.ValidatingType = typeof(System.DateTime);
            this.dtbFromDate.Year = 0;
            // 
            // ifS2008_Label4
            // 
            this.ifS2008_Label4.app1 = null;
            this.ifS2008_Label4.AutoSize = true;
            this.ifS2008_Label4.currHeight = 0;
            this.ifS2008_Label4.currWidth = 0;
            this.ifS2008_Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label4.Location = new System.Drawing.Point(275, 28);
            this.ifS2008_Label4.Name = "ifS2008_Label4";
            this.ifS2008_Label4.NewFont = null;
            this.ifS2008_Label4.NewSize = 0F;
            this.ifS2008_Label4.Size = new System.Drawing.Size(27, 13);
            this.ifS2008_Label4.TabIndex = 6;
            this.ifS2008_Label4.Text = "Đến";
            // 
            // ifS2008_Label3
            // 
            this.ifS2008_Label3.app1 = null;
            this.ifS2008_Label3.AutoSize = true;
            this.ifS2008_Label3.currHeight = 0;
            this.ifS2008_Label3.currWidth = 0;
            this.ifS2008_Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label3.Location = new System.Drawing.Point(130, 28);
            this.ifS2008_Label3.Name = "ifS2008_Label3";
            this.ifS2008_Label3.NewFont = null;
            this.ifS2008_Label3.NewSize = 0F;
            this.ifS2008_Label3.Size = new System.Drawing.Size(20, 13);
            this.ifS2008_Label3.TabIndex = 4;
            this.ifS2008_Label3.Text = "Từ";
            // 
            // cbLoaiChungTu
            // 
            this.cbLoaiChungTu.FormattingEnabled = true;
            this.cbLoaiChungTu.keyPressActive = true;
            this.cbLoaiChungTu.Location = new System.Drawing.Point(116, 57);
            this.cbLoaiChungTu.Name = "cbLoaiChungTu";
            this.cbLoaiChungTu.Size = new System.Drawing.Size(162, 21);
            this.cbLoaiChungTu.Sorted = true;
            this.cbLoaiChungTu.TabIndex = 3;
            // 
            // ifS2008_Label2
            // 
            this.ifS2008_Label2.app1 = null;
            this.ifS2008_Label2.AutoSize = true;
            this.ifS2008_Label2.currHeight = 0;
            this.ifS2008_Label2.currWidth = 0;
            this.ifS2008_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label2.Location = new System.Drawing.Point(23, 65);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.NewFont = null;
            this.ifS2008_Label2.NewSize = 0F;
            this.ifS2008_Label2.Size = new System.Drawing.Size(72, 13);
            this.ifS2008_Label2.TabIndex = 1;
            this.ifS2008_Label2.Text = "Loại chứng từ";
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(23, 28);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(87, 13);
            this.ifS2008_Label1.TabIndex = 0;
            this.ifS2008_Label1.Text = "Khoảng thời gian";
            // 
            // frmDanhSoChungTu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 612);
            this.Controls.Add(this.ifS2008_Panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDanhSoChungTu";
            this.Text = "Đánh số chứng từ";
            this.Load += new System.EventHandler(this.frmSoChungTu_Load);
            this.ifS2008_Panel1.ResumeLayout(false);
            this.ifS2008_Panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrvChungTu)).EndInit();
            this.ifS2008_Panel4.ResumeLayout(false);
            this.ifS2008_Panel3.ResumeLayout(false);
            this.ifS2008_Panel2.ResumeLayout(false);
            this.ifS2008_GroupBox2.ResumeLayout(false);
            this.ifS2008_GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDodaiphanso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGiatribatdau)).EndInit();
            this.ifS2008_GroupBox1.ResumeLayout(false);
            this.ifS2008_GroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel1;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel2;
        private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox1;
        private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox2;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label2;
        private IFS2008_Controls.IFS2008_ComboBox cbLoaiChungTu;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label3;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label4;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label5;
        private IFS2008_Controls.IFS2008_TextBox txtTienTo;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label6;
        private IFS2008_Controls.IFS2008_TextBox txtHauTo;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label7;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label8;
        private IFS2008_Controls.IFS2008_NumericUpDown numGiatribatdau;
        private IFS2008_Controls.IFS2008_NumericUpDown numDodaiphanso;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel3;
        private IFS2008_Controls.IFS2008_Button btThuchien;
        private IFS2008_Controls.IFS2008_Button btHuybo;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel4;
        private IFS2008_Controls.IFS2008_Button btDanhlaisochungtu;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel5;
        private IFS2008_Controls.IFS2008_DateTextBox dtbToDate;
        private IFS2008_Controls.IFS2008_DateTextBox dtbFromDate;
        private IFS2008_Controls.IFS2008_Button btSearch;
        private IFS2008_Controls.IFS2008_DataGridView dgrvChungTu;
    }
}
