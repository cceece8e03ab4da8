namespace BRISANEX
{
    partial class frmMenuManage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuManage));
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnNoIcon = new IFS2008_Controls.IFS2008_Button();
            this.tviewMenu = new IFS2008_Controls.IFS2008_TreeView();
            this.ctMenuTview = new IFS2008_Controls.IFS2008_ContextMenuStrip();
            this.ctMenuTview_miAddChild = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuTview_miDel = new System.Windows.Forms.ToolStripMenuItem();
            this.picboxIcon = new IFS2008_Controls.IFS2008_PictureBox();
            this.lblModulePath = new IFS2008_Controls.IFS2008_Label();
            this.lblParentModule = new IFS2008_Controls.IFS2008_Label();
            this.txtMaMenu = new IFS2008_Controls.IFS2008_TextBox();
            this.txtIcon = new IFS2008_Controls.IFS2008_TextBox();
            this.txtSkipfor = new IFS2008_Controls.IFS2008_TextBox();
            this.txtOrder = new IFS2008_Controls.IFS2008_TextBox();
            this.lblMaMenu = new IFS2008_Controls.IFS2008_Label();
            this.lblShortcutKeys = new IFS2008_Controls.IFS2008_Label();
            this.lblIcon = new IFS2008_Controls.IFS2008_Label();
            this.lblSkipfor = new IFS2008_Controls.IFS2008_Label();
            this.lblOrder = new IFS2008_Controls.IFS2008_Label();
            this.lblMaph = new IFS2008_Controls.IFS2008_Label();
            this.lblEnabled = new IFS2008_Controls.IFS2008_Label();
            this.txtName_en = new IFS2008_Controls.IFS2008_TextBox();
            this.lblModuleName_en = new IFS2008_Controls.IFS2008_Label();
            this.txtName_vi = new IFS2008_Controls.IFS2008_TextBox();
            this.lblModuleName_vi = new IFS2008_Controls.IFS2008_Label();
            this.cbbShortcutKeys = new IFS2008_Controls.IFS2008_ComboBox();
            this.cbbPath = new IFS2008_Controls.IFS2008_ComboBox();
            this.cbbParent = new IFS2008_Controls.IFS2008_ComboBox();
            this.cbEnabled = new IFS2008_Controls.IFS2008_CheckBox();
            this.btnBrowse = new IFS2008_Controls.IFS2008_Button();
            this.btnCancel = new IFS2008_Controls.IFS2008_Button();
            this.btnSave = new IFS2008_Controls.IFS2008_Button();
            this.btnEdit = new IFS2008_Controls.IFS2008_Button();
            this.btnAdd = new IFS2008_Controls.IFS2008_Button();
            this.btnRefreshMenu = new IFS2008_Controls.IFS2008_Button();
            this.btnExit = new IFS2008_Controls.IFS2008_Button();
            this.cbbMaPH = new IFS2008_Controls.IFS2008_ComboBox();
            this.lblLHDV = new IFS2008_Controls.IFS2008_Label();
            this.txtLHDV = new IFS2008_Controls.IFS2008_TextBox();
            this.lblThamso = new IFS2008_Controls.IFS2008_Label();
            this.txtThamso = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.ctMenuTview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "Folder2.ico");
            this.imageListTreeView.Images.SetKeyName(1, "checked.ico");
            // 
            // openFileDlg
            // 
            this.openFileDlg.FileName = "openFileDialog1";
            // 
            // btnNoIcon
            // 
            this.btnNoIcon.app1 = null;
            this.btnNoIcon.BackColor = System.Drawing.Color.Transparent;
            this.btnNoIcon.currHeight = 0;
            this.btnNoIcon.currWidth = 0;
            this.btnNoIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNoIcon.Image = global::BRISANEX.Properties.Resources.xoa1;
            this.btnNoIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNoIcon.Location = new System.Drawing.Point(431, 307);
            this.btnNoIcon.Name = "btnNoIcon";
            this.btnNoIcon.NewFont = null;
            this.btnNoIcon.NewSize = 0F;
            this.btnNoIcon.Size = new System.Drawing.Size(22, 22);
            this.btnNoIcon.TabIndex = 11;
            this.btnNoIcon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnNoIcon, "Remove Icon");
            this.btnNoIcon.UseVisualStyleBackColor = false;
            this.btnNoIcon.Click += new System.EventHandler(this.btnNoIcon_Click);
            // 
            // tviewMenu
            // 
            this.tviewMenu.ContextMenuStrip = this.ctMenuTview;
            this.tviewMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.tviewMenu.ImageIndex = 0;
            this.tviewMenu.ImageList = this.imageListTreeView;
            this.tviewMenu.Location = new System.Drawing.Point(0, 0);
            this.tviewMenu.Name = "tviewMenu";
            this.tviewMenu.SelectedImageIndex = 1;
            this.tviewMenu.Size = new System.Drawing.Size(340, 459);
            this.tviewMenu.TabIndex = 48;
            this.tviewMenu.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tviewMenu_AfterCollapse);
            this.tviewMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tviewMenu_AfterSelect);
            this.tviewMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tviewMenu_MouseDown);
            this.tviewMenu.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tviewMenu_AfterExpand);
            // 
            // ctMenuTview
            // 
            this.ctMenuTview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctMenuTview_miAddChild,
            this.ctMenuTview_miDel});
            this.ctMenuTview.Name = "ctMenuTview";
            this.ctMenuTview.Size = new System.Drawing.Size(169, 48);
            // 
            // ctMenuTview_miAddChild
            // 
            this.ctMenuTview_miAddChild.Image = global::BRISANEX.Properties.Resources.Add;
            this.ctMenuTview_miAddChild.Name = "ctMenuTview_miAddChild";
            this.ctMenuTview_miAddChild.Size = new System.Drawing.Size(168, 22);
            this.ctMenuTview_miAddChild.Text = "Thêm Module con";
            this.ctMenuTview_miAddChild.Click += new System.EventHandler(this.ctMenuTview_miAddChild_Click);
            // 
            // ctMenuTview_miDel
            // 
            this.ctMenuTview_miDel.Image = global::BRISANEX.Properties.Resources.xoa1;
            this.ctMenuTview_miDel.Name = "ctMenuTview_miDel";
            this.ctMenuTview_miDel.Size = new System.Drawing.Size(168, 22);
            this.ctMenuTview_miDel.Text = "Xóa Module";
            this.ctMenuTview_miDel.Click += new System.EventHandler(this.ctMenuTview_miDel_Click);
            // 
            // picboxIcon
            // 
            this.picboxIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picboxIcon.Location = new System.Drawing.Point(660, 308);
            this.picboxIcon.Name = "picboxIcon";
            this.picboxIcon.Size = new System.Drawing.Size(20, 20);
            this.picboxIcon.TabIndex = 47;
            this.picboxIcon.TabStop = false;
            // 
            // lblModulePath
            // 
            this.lblModulePath.app1 = null;
            this.lblModulePath.AutoSize = true;
            this.lblModulePath.currHeight = 0;
            this.lblModulePath.currWidth = 0;
            this.lblModulePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModulePath.Location = new System.Drawing.Point(344, 215);
            this.lblModulePath.Name = "lblModulePath";
            this.lblModulePath.NewFont = null;
            this.lblModulePath.NewSize = 0F;
            this.lblModulePath.Size = new System.Drawing.Size(67, 13);
            this.lblModulePath.TabIndex = 44;
            this.lblModulePath.Text = "Module Path";
            // 
            // lblParentModule
            // 
            this.lblParentModule.app1 = null;
            this.lblParentModule.AutoSize = true;
            this.lblParentModule.currHeight = 0;
            this.lblParentModule.currWidth = 0;
            this.lblParentModule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParentModule.Location = new System.Drawing.Point(344, 87);
            this.lblParentModule.Name = "lblParentModule";
            this.lblParentModule.NewFont = null;
            this.lblParentModule.NewSize = 0F;
            this.lblParentModule.Size = new System.Drawing.Size(63, 13);
            this.lblParentModule.TabIndex = 44;
            this.lblParentModule.Text = "Module cha";
            // 
            // txtMaMenu
            // 
            this.txtMaMenu.app1 = null;
            this.txtMaMenu.booAlowSendTabByKeyArrow = true;
            this.txtMaMenu.currHeight = 0;
            this.txtMaMenu.currWidth = 0;
            this.txtMaMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaMenu.FormName = "";
            this.txtMaMenu.isUpper = false;
            this.txtMaMenu.keyName = "F3";
            this.txtMaMenu.keyNameOpenForm = "F10";
            this.txtMaMenu.keyPressActive = true;
            this.txtMaMenu.Location = new System.Drawing.Point(431, 7);
            this.txtMaMenu.Name = "txtMaMenu";
            this.txtMaMenu.NewFont = null;
            this.txtMaMenu.NewSize = 0F;
            this.txtMaMenu.onlyInputNumber = false;
            this.txtMaMenu.ReadOnly = true;
            this.txtMaMenu.Size = new System.Drawing.Size(137, 20);
            this.txtMaMenu.strToolTip = null;
            this.txtMaMenu.TabIndex = 0;
            // 
            // txtIcon
            // 
            this.txtIcon.app1 = null;
            this.txtIcon.booAlowSendTabByKeyArrow = true;
            this.txtIcon.currHeight = 0;
            this.txtIcon.currWidth = 0;
            this.txtIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIcon.FormName = "";
            this.txtIcon.isUpper = false;
            this.txtIcon.keyName = "F3";
            this.txtIcon.keyNameOpenForm = "F10";
            this.txtIcon.keyPressActive = true;
            this.txtIcon.Location = new System.Drawing.Point(459, 308);
            this.txtIcon.Name = "txtIcon";
            this.txtIcon.NewFont = null;
            this.txtIcon.NewSize = 0F;
            this.txtIcon.onlyInputNumber = false;
            this.txtIcon.ReadOnly = true;
            this.txtIcon.Size = new System.Drawing.Size(197, 20);
            this.txtIcon.strToolTip = null;
            this.txtIcon.TabIndex = 9;
            // 
            // txtSkipfor
            // 
            this.txtSkipfor.app1 = null;
            this.txtSkipfor.booAlowSendTabByKeyArrow = true;
            this.txtSkipfor.currHeight = 0;
            this.txtSkipfor.currWidth = 0;
            this.txtSkipfor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSkipfor.FormName = "";
            this.txtSkipfor.isUpper = false;
            this.txtSkipfor.keyName = "F3";
            this.txtSkipfor.keyNameOpenForm = "F10";
            this.txtSkipfor.keyPressActive = true;
            this.txtSkipfor.Location = new System.Drawing.Point(431, 186);
            this.txtSkipfor.Name = "txtSkipfor";
            this.txtSkipfor.NewFont = null;
            this.txtSkipfor.NewSize = 0F;
            this.txtSkipfor.onlyInputNumber = false;
            this.txtSkipfor.ReadOnly = true;
            this.txtSkipfor.Size = new System.Drawing.Size(322, 20);
            this.txtSkipfor.strToolTip = null;
            this.txtSkipfor.TabIndex = 6;
            // 
            // txtOrder
            // 
            this.txtOrder.app1 = null;
            this.txtOrder.booAlowSendTabByKeyArrow = true;
            this.txtOrder.currHeight = 0;
            this.txtOrder.currWidth = 0;
            this.txtOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrder.FormName = "";
            this.txtOrder.isUpper = false;
            this.txtOrder.keyName = "F3";
            this.txtOrder.keyNameOpenForm = "F10";
            this.txtOrder.keyPressActive = true;
            this.txtOrder.Location = new System.Drawing.Point(431, 111);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.NewFont = null;
            this.txtOrder.NewSize = 0F;
            this.txtOrder.onlyInputNumber = false;
            this.txtOrder.ReadOnly = true;
            this.txtOrder.Size = new System.Drawing.Size(59, 20);
            this.txtOrder.strToolTip = null;
            this.txtOrder.TabIndex = 4;
            this.txtOrder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrder_KeyPress);
            // 
            // lblMaMenu
            // 
            this.lblMaMenu.app1 = null;
            this.lblMaMenu.AutoSize = true;
            this.lblMaMenu.currHeight = 0;
            this.lblMaMenu.currWidth = 0;
            this.lblMaMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaMenu.Location = new System.Drawing.Point(344, 10);
            this.lblMaMenu.Name = "lblMaMenu";
            this.lblMaMenu.NewFont = null;
            this.lblMaMenu.NewSize = 0F;
            this.lblMaMenu.Size = new System.Drawing.Size(36, 13);
            this.lblMaMenu.TabIndex = 44;
            this.lblMaMenu.Text = "Mã số";
            // 
            // lblShortcutKeys
            // 
            this.lblShortcutKeys.app1 = null;
            this.lblShortcutKeys.AutoSize = true;
            this.lblShortcutKeys.currHeight = 0;
            this.lblShortcutKeys.currWidth = 0;
            this.lblShortcutKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShortcutKeys.Location = new System.Drawing.Point(344, 338);
            this.lblShortcutKeys.Name = "lblShortcutKeys";
            this.lblShortcutKeys.NewFont = null;
            this.lblShortcutKeys.NewSize = 0F;
            this.lblShortcutKeys.Size = new System.Drawing.Size(70, 13);
            this.lblShortcutKeys.TabIndex = 44;
            this.lblShortcutKeys.Text = "ShortcutKeys";
            // 
            // lblIcon
            // 
            this.lblIcon.app1 = null;
            this.lblIcon.AutoSize = true;
            this.lblIcon.currHeight = 0;
            this.lblIcon.currWidth = 0;
            this.lblIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIcon.Location = new System.Drawing.Point(344, 311);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.NewFont = null;
            this.lblIcon.NewSize = 0F;
            this.lblIcon.Size = new System.Drawing.Size(28, 13);
            this.lblIcon.TabIndex = 44;
            this.lblIcon.Text = "Icon";
            // 
            // lblSkipfor
            // 
            this.lblSkipfor.app1 = null;
            this.lblSkipfor.AutoSize = true;
            this.lblSkipfor.currHeight = 0;
            this.lblSkipfor.currWidth = 0;
            this.lblSkipfor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkipfor.Location = new System.Drawing.Point(344, 189);
            this.lblSkipfor.Name = "lblSkipfor";
            this.lblSkipfor.NewFont = null;
            this.lblSkipfor.NewSize = 0F;
            this.lblSkipfor.Size = new System.Drawing.Size(46, 13);
            this.lblSkipfor.TabIndex = 44;
            this.lblSkipfor.Text = "Skip For";
            // 
            // lblOrder
            // 
            this.lblOrder.app1 = null;
            this.lblOrder.AutoSize = true;
            this.lblOrder.currHeight = 0;
            this.lblOrder.currWidth = 0;
            this.lblOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrder.Location = new System.Drawing.Point(344, 114);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.NewFont = null;
            this.lblOrder.NewSize = 0F;
            this.lblOrder.Size = new System.Drawing.Size(38, 13);
            this.lblOrder.TabIndex = 44;
            this.lblOrder.Text = "Thứ tự";
            // 
            // lblMaph
            // 
            this.lblMaph.app1 = null;
            this.lblMaph.AutoSize = true;
            this.lblMaph.currHeight = 0;
            this.lblMaph.currWidth = 0;
            this.lblMaph.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaph.Location = new System.Drawing.Point(344, 163);
            this.lblMaph.Name = "lblMaph";
            this.lblMaph.NewFont = null;
            this.lblMaph.NewSize = 0F;
            this.lblMaph.Size = new System.Drawing.Size(40, 13);
            this.lblMaph.TabIndex = 44;
            this.lblMaph.Text = "Mã PH";
            // 
            // lblEnabled
            // 
            this.lblEnabled.app1 = null;
            this.lblEnabled.AutoSize = true;
            this.lblEnabled.currHeight = 0;
            this.lblEnabled.currWidth = 0;
            this.lblEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnabled.Location = new System.Drawing.Point(344, 284);
            this.lblEnabled.Name = "lblEnabled";
            this.lblEnabled.NewFont = null;
            this.lblEnabled.NewSize = 0F;
            this.lblEnabled.Size = new System.Drawing.Size(74, 13);
            this.lblEnabled.TabIndex = 44;
            this.lblEnabled.Text = "Đang sử dụng";
            // 
            // txtName_en
            // 
            this.txtName_en.app1 = null;
            this.txtName_en.booAlowSendTabByKeyArrow = true;
            this.txtName_en.currHeight = 0;
            this.txtName_en.currWidth = 0;
            this.txtName_en.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName_en.FormName = "";
            this.txtName_en.isUpper = false;
            this.txtName_en.keyName = "F3";
            this.txtName_en.keyNameOpenForm = "F10";
            this.txtName_en.keyPressActive = true;
            this.txtName_en.Location = new System.Drawing.Point(431, 58);
            this.txtName_en.Name = "txtName_en";
            this.txtName_en.NewFont = null;
            this.txtName_en.NewSize = 0F;
            this.txtName_en.onlyInputNumber = false;
            this.txtName_en.ReadOnly = true;
            this.txtName_en.Size = new System.Drawing.Size(322, 20);
            this.txtName_en.strToolTip = null;
            this.txtName_en.TabIndex = 2;
            // 
            // lblModuleName_en
            // 
            this.lblModuleName_en.app1 = null;
            this.lblModuleName_en.AutoSize = true;
            this.lblModuleName_en.currHeight = 0;
            this.lblModuleName_en.currWidth = 0;
            this.lblModuleName_en.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModuleName_en.Location = new System.Drawing.Point(344, 61);
            this.lblModuleName_en.Name = "lblModuleName_en";
            this.lblModuleName_en.NewFont = null;
            this.lblModuleName_en.NewSize = 0F;
            this.lblModuleName_en.Size = new System.Drawing.Size(47, 13);
            this.lblModuleName_en.TabIndex = 44;
            this.lblModuleName_en.Text = "(English)";
            // 
            // txtName_vi
            // 
            this.txtName_vi.app1 = null;
            this.txtName_vi.booAlowSendTabByKeyArrow = true;
            this.txtName_vi.currHeight = 0;
            this.txtName_vi.currWidth = 0;
            this.txtName_vi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName_vi.FormName = "";
            this.txtName_vi.isUpper = false;
            this.txtName_vi.keyName = "F3";
            this.txtName_vi.keyNameOpenForm = "F10";
            this.txtName_vi.keyPressActive = true;
            this.txtName_vi.Location = new System.Drawing.Point(431, 32);
            this.txtName_vi.Name = "txtName_vi";
            this.txtName_vi.NewFont = null;
            this.txtName_vi.NewSize = 0F;
            this.txtName_vi.onlyInputNumber = false;
            this.txtName_vi.ReadOnly = true;
            this.txtName_vi.Size = new System.Drawing.Size(322, 20);
            this.txtName_vi.strToolTip = null;
            this.txtName_vi.TabIndex = 1;
            // 
            // lblModuleName_vi
            // 
            this.lblModuleName_vi.app1 = null;
            this.lblModuleName_vi.AutoSize = true;
            this.lblModuleName_vi.currHeight = 0;
            this.lblModuleName_vi.currWidth = 0;
            this.lblModuleName_vi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModuleName_vi.Location = new System.Drawing.Point(344, 35);
            this.lblModuleName_vi.Name = "lblModuleName_vi";
            this.lblModuleName_vi.NewFont = null;
            this.lblModuleName_vi.NewSize = 0F;
            this.lblModuleName_vi.Size = new System.Drawing.Size(64, 13);
            this.lblModuleName_vi.TabIndex = 44;
            this.lblModuleName_vi.Text = "Tên Module";
            // 
            // cbbShortcutKeys
            // 
            this.cbbShortcutKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbShortcutKeys.Enabled = false;
            this.cbbShortcutKeys.FormattingEnabled = true;
            this.cbbShortcutKeys.keyPressActive = true;
            this.cbbShortcutKeys.Location = new System.Drawing.Point(431, 335);
            this.cbbShortcutKeys.Name = "cbbShortcutKeys";
            this.cbbShortcutKeys.Size = new System.Drawing.Size(162, 21);
            this.cbbShortcutKeys.Sorted = true;
            this.cbbShortcutKeys.TabIndex = 12;
            // 
            // cbbPath
            // 
            this.cbbPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbPath.DropDownHeight = 200;
            this.cbbPath.Enabled = false;
            this.cbbPath.FormattingEnabled = true;
            this.cbbPath.IntegralHeight = false;
            this.cbbPath.keyPressActive = true;
            this.cbbPath.Location = new System.Drawing.Point(431, 212);
            this.cbbPath.Name = "cbbPath";
            this.cbbPath.Size = new System.Drawing.Size(322, 21);
            this.cbbPath.Sorted = true;
            this.cbbPath.TabIndex = 7;
            // 
            // cbbParent
            // 
            this.cbbParent.DropDownHeight = 200;
            this.cbbParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbParent.Enabled = false;
            this.cbbParent.FormattingEnabled = true;
            this.cbbParent.IntegralHeight = false;
            this.cbbParent.keyPressActive = true;
            this.cbbParent.Location = new System.Drawing.Point(431, 84);
            this.cbbParent.Name = "cbbParent";
            this.cbbParent.Size = new System.Drawing.Size(322, 21);
            this.cbbParent.Sorted = true;
            this.cbbParent.TabIndex = 3;
            // 
            // cbEnabled
            // 
            this.cbEnabled.AutoSize = true;
            this.cbEnabled.Enabled = false;
            this.cbEnabled.keyPressActive = true;
            this.cbEnabled.Location = new System.Drawing.Point(432, 285);
            this.cbEnabled.Name = "cbEnabled";
            this.cbEnabled.Size = new System.Drawing.Size(15, 14);
            this.cbEnabled.TabIndex = 8;
            this.cbEnabled.UseVisualStyleBackColor = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.app1 = null;
            this.btnBrowse.currHeight = 0;
            this.btnBrowse.currWidth = 0;
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Image = global::BRISANEX.Properties.Resources.view;
            this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new System.Drawing.Point(683, 306);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.NewFont = null;
            this.btnBrowse.NewSize = 0F;
            this.btnBrowse.Size = new System.Drawing.Size(70, 23);
            this.btnBrowse.TabIndex = 10;
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.app1 = null;
            this.btnCancel.currHeight = 0;
            this.btnCancel.currWidth = 0;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::BRISANEX.Properties.Resources.cancel1;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(674, 362);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NewFont = null;
            this.btnCancel.NewSize = 0F;
            this.btnCancel.Size = new System.Drawing.Size(71, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.app1 = null;
            this.btnSave.currHeight = 0;
            this.btnSave.currWidth = 0;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::BRISANEX.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(598, 362);
            this.btnSave.Name = "btnSave";
            this.btnSave.NewFont = null;
            this.btnSave.NewSize = 0F;
            this.btnSave.Size = new System.Drawing.Size(71, 24);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "&Lưu lại";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.app1 = null;
            this.btnEdit.currHeight = 0;
            this.btnEdit.currWidth = 0;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Image = global::BRISANEX.Properties.Resources.button_edit;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(514, 362);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.NewFont = null;
            this.btnEdit.NewSize = 0F;
            this.btnEdit.Size = new System.Drawing.Size(80, 24);
            this.btnEdit.TabIndex = 15;
            this.btnEdit.Text = "&Chỉnh sửa";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.app1 = null;
            this.btnAdd.currHeight = 0;
            this.btnAdd.currWidth = 0;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = global::BRISANEX.Properties.Resources.Add;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(431, 362);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.NewFont = null;
            this.btnAdd.NewSize = 0F;
            this.btnAdd.Size = new System.Drawing.Size(79, 24);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "&Thêm mới";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRefreshMenu
            // 
            this.btnRefreshMenu.app1 = null;
            this.btnRefreshMenu.currHeight = 0;
            this.btnRefreshMenu.currWidth = 0;
            this.btnRefreshMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshMenu.Image = global::BRISANEX.Properties.Resources.refresh;
            this.btnRefreshMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshMenu.Location = new System.Drawing.Point(475, 424);
            this.btnRefreshMenu.Name = "btnRefreshMenu";
            this.btnRefreshMenu.NewFont = null;
            this.btnRefreshMenu.NewSize = 0F;
            this.btnRefreshMenu.Size = new System.Drawing.Size(107, 25);
            this.btnRefreshMenu.TabIndex = 19;
            this.btnRefreshMenu.Text = "&Refresh Menu";
            this.btnRefreshMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshMenu.UseVisualStyleBackColor = true;
            this.btnRefreshMenu.Click += new System.EventHandler(this.btnRefreshMenu_Click);
            // 
            // btnExit
            // 
            this.btnExit.app1 = null;
            this.btnExit.currHeight = 0;
            this.btnExit.currWidth = 0;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Image = global::BRISANEX.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(588, 424);
            this.btnExit.Name = "btnExit";
            this.btnExit.NewFont = null;
            this.btnExit.NewSize = 0F;
            this.btnExit.Size = new System.Drawing.Size(107, 25);
            this.btnExit.TabIndex = 20;
            this.btnExit.Text = "&Exit";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cbbMaPH
            // 
            this.cbbMaPH.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbMaPH.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbMaPH.Enabled = false;
            this.cbbMaPH.FormattingEnabled = true;
            this.cbbMaPH.keyPressActive = true;
            this.cbbMaPH.Location = new System.Drawing.Point(431, 159);
            this.cbbMaPH.Name = "cbbMaPH";
            this.cbbMaPH.Size = new System.Drawing.Size(137, 21);
            this.cbbMaPH.Sorted = true;
            this.cbbMaPH.TabIndex = 5;
            // 
            // lblLHDV
            // 
            this.lblLHDV.app1 = null;
            this.lblLHDV.AutoSize = true;
            this.lblLHDV.currHeight = 0;
            this.lblLHDV.currWidth = 0;
            this.lblLHDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLHDV.Location = new System.Drawing.Point(344, 138);
            this.lblLHDV.Name = "lblLHDV";
            this.lblLHDV.NewFont = null;
            this.lblLHDV.NewSize = 0F;
            this.lblLHDV.Size = new System.Drawing.Size(68, 13);
            this.lblLHDV.TabIndex = 44;
            this.lblLHDV.Text = "Loại hình ĐV";
            // 
            // txtLHDV
            // 
            this.txtLHDV.app1 = null;
            this.txtLHDV.booAlowSendTabByKeyArrow = true;
            this.txtLHDV.currHeight = 0;
            this.txtLHDV.currWidth = 0;
            this.txtLHDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLHDV.FormName = "";
            this.txtLHDV.isUpper = false;
            this.txtLHDV.keyName = "F3";
            this.txtLHDV.keyNameOpenForm = "F10";
            this.txtLHDV.keyPressActive = true;
            this.txtLHDV.Location = new System.Drawing.Point(431, 135);
            this.txtLHDV.Name = "txtLHDV";
            this.txtLHDV.NewFont = null;
            this.txtLHDV.NewSize = 0F;
            this.txtLHDV.onlyInputNumber = false;
            this.txtLHDV.ReadOnly = true;
            this.txtLHDV.Size = new System.Drawing.Size(79, 20);
            this.txtLHDV.strToolTip = null;
            this.txtLHDV.TabIndex = 4;
            // 
            // lblThamso
            // 
            this.lblThamso.app1 = null;
            this.lblThamso.AutoSize = true;
            this.lblThamso.currHeight = 0;
            this.lblThamso.currWidth = 0;
            this.lblThamso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThamso.Location = new System.Drawing.Point(344, 242);
            this.lblThamso.Name = "lblThamso";
            this.lblThamso.NewFont = null;
            this.lblThamso.NewSize = 0F;
            this.lblThamso.Size = new System.Drawing.Size(48, 13);
            this.lblThamso.TabIndex = 44;
            this.lblThamso.Text = "Tham số";
            // 
            // txtThamso
            // 
            this.txtThamso.app1 = null;
            this.txtThamso.booAlowSendTabByKeyArrow = true;
            this.txtThamso.currHeight = 0;
            this.txtThamso.currWidth = 0;
            this.txtThamso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThamso.FormName = "";
            this.txtThamso.isUpper = false;
            this.txtThamso.keyName = "F3";
            this.txtThamso.keyNameOpenForm = "F10";
            this.txtThamso.keyPressActive = true;
            this.txtThamso.Location = new System.Drawing.Point(431, 239);
            this.txtThamso.Name = "txtThamso";
            this.txtThamso.NewFont = null;
            this.txtThamso.NewSize = 0F;
            this.txtThamso.onlyInputNumber = false;
            this.txtThamso.ReadOnly = true;
            this.txtThamso.Size = new System.Drawing.Size(225, 20);
            this.txtThamso.strToolTip = null;
            this.txtThamso.TabIndex = 8;
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(430, 263);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(246, 13);
            this.ifS2008_Label1.TabIndex = 44;
            this.ifS2008_Label1.Text = "( Chú ý: Tạo tham số phải bắt đầu bằng \"param:\" )";
            // 
            // frmMenuManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(787, 459);
            this.Controls.Add(this.cbbMaPH);
            this.Controls.Add(this.tviewMenu);
            this.Controls.Add(this.picboxIcon);
            this.Controls.Add(this.lblModulePath);
            this.Controls.Add(this.lblParentModule);
            this.Controls.Add(this.txtMaMenu);
            this.Controls.Add(this.txtIcon);
            this.Controls.Add(this.txtSkipfor);
            this.Controls.Add(this.txtOrder);
            this.Controls.Add(this.txtThamso);
            this.Controls.Add(this.lblMaMenu);
            this.Controls.Add(this.txtLHDV);
            this.Controls.Add(this.lblShortcutKeys);
            this.Controls.Add(this.lblIcon);
            this.Controls.Add(this.lblSkipfor);
            this.Controls.Add(this.lblThamso);
            this.Controls.Add(this.ifS2008_Label1);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.lblLHDV);
            this.Controls.Add(this.lblMaph);
            this.Controls.Add(this.lblEnabled);
            this.Controls.Add(this.txtName_en);
            this.Controls.Add(this.lblModuleName_en);
            this.Controls.Add(this.txtName_vi);
            this.Controls.Add(this.lblModuleName_vi);
            this.Controls.Add(this.cbbShortcutKeys);
            this.Controls.Add(this.cbbPath);
            this.Controls.Add(this.cbbParent);
            this.Controls.Add(this.cbEnabled);
            this.Controls.Add(this.btnNoIcon);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRefreshMenu);
            this.Controls.Add(this.btnExit);
            this.Name = "frmMenuManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Menu Manage";
            this.Load += new System.EventHandler(this.frmMenuManage_Load);
            this.ctMenuTview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IFS2008_Controls.IFS2008_CheckBox cbEnabled;
        private IFS2008_Controls.IFS2008_ComboBox cbbParent;
        private IFS2008_Controls.IFS2008_Label lblModuleName_vi;
        private IFS2008_Controls.IFS2008_TextBox txtName_vi;
        private IFS2008_Controls.IFS2008_Label lblModuleName_en;
        private IFS2008_Controls.IFS2008_TextBox txtName_en;
        private IFS2008_Controls.IFS2008_Label lblParentModule;
        private IFS2008_Controls.IFS2008_ComboBox cbbPath;
        private IFS2008_Controls.IFS2008_Label lblModulePath;
        private IFS2008_Controls.IFS2008_Label lblEnabled;
        private IFS2008_Controls.IFS2008_Label lblOrder;
        private IFS2008_Controls.IFS2008_Button btnNoIcon;
        private IFS2008_Controls.IFS2008_Label lblIcon;
        private IFS2008_Controls.IFS2008_Label lblShortcutKeys;
        private IFS2008_Controls.IFS2008_Label lblMaMenu;
        private IFS2008_Controls.IFS2008_TextBox txtIcon;
        private IFS2008_Controls.IFS2008_PictureBox picboxIcon;
        private IFS2008_Controls.IFS2008_Button btnBrowse;
        private IFS2008_Controls.IFS2008_ComboBox cbbShortcutKeys;
        private IFS2008_Controls.IFS2008_Button btnAdd;
        private IFS2008_Controls.IFS2008_Button btnEdit;
        private IFS2008_Controls.IFS2008_Button btnSave;
        private IFS2008_Controls.IFS2008_Button btnCancel;
        private IFS2008_Controls.IFS2008_TextBox txtMaMenu;
        private IFS2008_Controls.IFS2008_Button btnRefreshMenu;
        private IFS2008_Controls.IFS2008_Button btnExit;
        private IFS2008_Controls.IFS2008_TreeView tviewMenu;
        private IFS2008_Controls.IFS2008_Label lblMaph;
        private IFS2008_Controls.IFS2008_Label lblSkipfor;
        private IFS2008_Controls.IFS2008_TextBox txtSkipfor;
        private IFS2008_Controls.IFS2008_TextBox txtOrder;
        private IFS2008_Controls.IFS2008_ContextMenuStrip ctMenuTview;
        private System.Windows.Forms.ToolStripMenuItem ctMenuTview_miAddChild;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem ctMenuTview_miDel;
        private System.Windows.Forms.ImageList imageListTreeView;
        private IFS2008_Controls.IFS2008_ComboBox cbbMaPH;
        private IFS2008_Controls.IFS2008_Label lblLHDV;
        private IFS2008_Controls.IFS2008_TextBox txtLHDV;
        private IFS2008_Controls.IFS2008_Label lblThamso;
        private IFS2008_Controls.IFS2008_TextBox txtThamso;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
    }
}
