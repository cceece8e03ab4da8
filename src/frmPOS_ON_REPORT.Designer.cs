namespace BRISANEX
{
    partial class frmPOS_ON_REPORT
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Node0");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("Node1");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("Node2");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOS_ON_REPORT));
            this.toolbar = new IFS2008_Controls.IFS2008_ToolStrip();
            this.tbbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnKhoiphuc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnCheckAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnUnCheckAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnExit = new System.Windows.Forms.ToolStripButton();
            this.ifS2008_SplitContainer1 = new IFS2008_Controls.IFS2008_SplitContainer();
            this.tviewMain = new IFS2008_Controls.IFS2008_TreeView();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.tviewChild = new IFS2008_Controls.IFS2008_TreeView();
            this.ifS2008_Panel2 = new IFS2008_Controls.IFS2008_Panel();
            this.lblPosName = new IFS2008_Controls.IFS2008_Label();
            this.toolbar.SuspendLayout();
            this.ifS2008_SplitContainer1.Panel1.SuspendLayout();
            this.ifS2008_SplitContainer1.Panel2.SuspendLayout();
            this.ifS2008_SplitContainer1.SuspendLayout();
            this.ifS2008_Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbtnEdit,
            this.toolStripSeparator5,
            this.tbbtnSave,
            this.toolStripSeparator1,
            this.tbbtnKhoiphuc,
            this.toolStripSeparator2,
            this.tbbtnCheckAll,
            this.toolStripSeparator3,
            this.tbbtnUnCheckAll,
            this.toolStripSeparator4,
            this.tbbtnExit});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(787, 36);
            this.toolbar.TabIndex = 4;
            this.toolbar.Text = "ifS2008_ToolStrip1";
            // 
            // tbbtnEdit
            // 
            this.tbbtnEdit.AutoSize = false;
            this.tbbtnEdit.Image = global::BRISANEX.Properties.Resources.edit2;
            this.tbbtnEdit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnEdit.Name = "tbbtnEdit";
            this.tbbtnEdit.Size = new System.Drawing.Size(65, 33);
            this.tbbtnEdit.Text = "Sửa";
            this.tbbtnEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnEdit.Click += new System.EventHandler(this.tbbtnEdit_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 36);
            // 
            // tbbtnSave
            // 
            this.tbbtnSave.AutoSize = false;
            this.tbbtnSave.Image = global::BRISANEX.Properties.Resources.save;
            this.tbbtnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnSave.Name = "tbbtnSave";
            this.tbbtnSave.Size = new System.Drawing.Size(65, 33);
            this.tbbtnSave.Text = "Lưu";
            this.tbbtnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnSave.Click += new System.EventHandler(this.tbbtnSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 36);
            // 
            // tbbtnKhoiphuc
            // 
            this.tbbtnKhoiphuc.AutoSize = false;
            this.tbbtnKhoiphuc.Image = global::BRISANEX.Properties.Resources.cancel;
            this.tbbtnKhoiphuc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnKhoiphuc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnKhoiphuc.Name = "tbbtnKhoiphuc";
            this.tbbtnKhoiphuc.Size = new System.Drawing.Size(65, 33);
            this.tbbtnKhoiphuc.Text = "Khôi phục";
            this.tbbtnKhoiphuc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnKhoiphuc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnKhoiphuc.Click += new System.EventHandler(this.tbbtnKhoiphuc_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 36);
            // 
            // tbbtnCheckAll
            // 
            this.tbbtnCheckAll.AutoSize = false;
            this.tbbtnCheckAll.Image = global::BRISANEX.Properties.Resources.a37;
            this.tbbtnCheckAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnCheckAll.Name = "tbbtnCheckAll";
            this.tbbtnCheckAll.Size = new System.Drawing.Size(65, 33);
            this.tbbtnCheckAll.Text = "Chọn tất";
            this.tbbtnCheckAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnCheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnCheckAll.Click += new System.EventHandler(this.tbbtnCheckAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 36);
            // 
            // tbbtnUnCheckAll
            // 
            this.tbbtnUnCheckAll.AutoSize = false;
            this.tbbtnUnCheckAll.Image = global::BRISANEX.Properties.Resources.cancel1;
            this.tbbtnUnCheckAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnUnCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnUnCheckAll.Name = "tbbtnUnCheckAll";
            this.tbbtnUnCheckAll.Size = new System.Drawing.Size(65, 33);
            this.tbbtnUnCheckAll.Text = "Bỏ tất";
            this.tbbtnUnCheckAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnUnCheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnUnCheckAll.Click += new System.EventHandler(this.tbbtnUnCheckAll_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 36);
            // 
            // tbbtnExit
            // 
            this.tbbtnExit.AutoSize = false;
            this.tbbtnExit.Image = global::BRISANEX.Properties.Resources.Exit;
            this.tbbtnExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnExit.Name = "tbbtnExit";
            this.tbbtnExit.Size = new System.Drawing.Size(65, 33);
            this.tbbtnExit.Text = "Thoát";
            this.tbbtnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnExit.Click += new System.EventHandler(this.tbbtnExit_Click);
            // 
            // ifS2008_SplitContainer1
            // 
            this.ifS2008_SplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_SplitContainer1.Location = new System.Drawing.Point(0, 62);
            this.ifS2008_SplitContainer1.Name = "ifS2008_SplitContainer1";
            // 
            // ifS2008_SplitContainer1.Panel1
            // 
            this.ifS2008_SplitContainer1.Panel1.Controls.Add(this.tviewMain);
            // 
            // ifS2008_SplitContainer1.Panel2
            // 
            this.ifS2008_SplitContainer1.Panel2.Controls.Add(this.tviewChild);
            this.ifS2008_SplitContainer1.Size = new System.Drawing.Size(787, 378);
            this.ifS2008_SplitContainer1.SplitterDistance = 179;
            this.ifS2008_SplitContainer1.SplitterWidth = 2;
            this.ifS2008_SplitContainer1.TabIndex = 5;
            // 
            // tviewMain
            // 
            this.tviewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tviewMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tviewMain.ForeColor = System.Drawing.Color.DarkBlue;
            this.tviewMain.HideSelection = false;
            this.tviewMain.ImageIndex = 0;
            this.tviewMain.ImageList = this.imageListTreeView;
            this.tviewMain.Location = new System.Drawing.Point(0, 0);
            this.tviewMain.Name = "tviewMain";
            treeNode42.Name = "Node0";
            treeNode42.Text = "Node0";
            treeNode43.Name = "Node1";
            treeNode43.Text = "Node1";
            treeNode44.Name = "Node2";
            treeNode44.Text = "Node2";
            this.tviewMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode42,
            treeNode43,
            treeNode44});
            this.tviewMain.SelectedImageIndex = 1;
            this.tviewMain.ShowLines = false;
            this.tviewMain.ShowRootLines = false;
            this.tviewMain.Size = new System.Drawing.Size(179, 378);
            this.tviewMain.TabIndex = 49;
            this.tviewMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tviewMain_AfterSelect);
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "Folder2.ico");
            this.imageListTreeView.Images.SetKeyName(1, "checked.ico");
            this.imageListTreeView.Images.SetKeyName(2, "hoso.gif");
            this.imageListTreeView.Images.SetKeyName(3, "header.ico");
            this.imageListTreeView.Images.SetKeyName(4, "Security.ico");
            this.imageListTreeView.Images.SetKeyName(5, "HoadonNhap.ico");
            this.imageListTreeView.Images.SetKeyName(6, "Danhmuc.ico");
            // 
            // tviewChild
            // 
            this.tviewChild.CheckBoxes = true;
            this.tviewChild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tviewChild.HideSelection = false;
            this.tviewChild.ImageIndex = 0;
            this.tviewChild.ImageList = this.imageListTreeView;
            this.tviewChild.Location = new System.Drawing.Point(0, 0);
            this.tviewChild.Name = "tviewChild";
            this.tviewChild.SelectedImageIndex = 1;
            this.tviewChild.ShowLines = false;
            this.tviewChild.Size = new System.Drawing.Size(606, 378);
            this.tviewChild.TabIndex = 50;
            this.tviewChild.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tviewChild_AfterCheck);
            // 
            // ifS2008_Panel2
            // 
            this.ifS2008_Panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_Panel2.BackColor = System.Drawing.Color.SkyBlue;
            this.ifS2008_Panel2.Controls.Add(this.lblPosName);
            this.ifS2008_Panel2.Location = new System.Drawing.Point(0, 37);
            this.ifS2008_Panel2.Name = "ifS2008_Panel2";
            this.ifS2008_Panel2.Size = new System.Drawing.Size(787, 24);
            this.ifS2008_Panel2.TabIndex = 13;
            // 
            // lblPosName
            // 
            this.lblPosName.app1 = null;
            this.lblPosName.AutoSize = true;
            this.lblPosName.currHeight = 0;
            this.lblPosName.currWidth = 0;
            this.lblPosName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosName.Location = new System.Drawing.Point(7, 6);
            this.lblPosName.Name = "lblPosName";
            this.lblPosName.NewFont = null;
            this.lblPosName.NewSize = 0F;
            this.lblPosName.Size = new System.Drawing.Size(73, 13);
            this.lblPosName.TabIndex = 5;
            this.lblPosName.Text = "Nhóm quyền :";
            // 
            // frmPOS_ON_REPORT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(787, 439);
            this.Controls.Add(this.ifS2008_Panel2);
            this.Controls.Add(this.ifS2008_SplitContainer1);
            this.Controls.Add(this.toolbar);
            this.Name = "frmPOS_ON_REPORT";
            this.Text = "Phan quyen xem bao cao";
            this.Load += new System.EventHandler(this.frmPOS_ON_REPORT_Load);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.ifS2008_SplitContainer1.Panel1.ResumeLayout(false);
            this.ifS2008_SplitContainer1.Panel2.ResumeLayout(false);
            this.ifS2008_SplitContainer1.ResumeLayout(false);
            this.ifS2008_Panel2.ResumeLayout(false);
            this.ifS2008_Panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IFS2008_Controls.IFS2008_ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton tbbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbbtnKhoiphuc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbbtnCheckAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbbtnUnCheckAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tbbtnExit;
        private IFS2008_Controls.IFS2008_SplitContainer ifS2008_SplitContainer1;
        public IFS2008_Controls.IFS2008_TreeView tviewMain;
        public IFS2008_Controls.IFS2008_TreeView tviewChild;
        private System.Windows.Forms.ToolStripButton tbbtnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private IFS2008_Controls.IFS2008_Label lblPosName;
        private System.Windows.Forms.ImageList imageListTreeView;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel2;


    }
}
