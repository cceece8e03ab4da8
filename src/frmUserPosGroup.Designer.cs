namespace BRISANEX
{
    partial class frmUserPosGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserPosGroup));
            this.toolbar = new IFS2008_Controls.IFS2008_ToolStrip();
            this.tbbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnSave_Continue = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnPosDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnPQDONVI = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnExit = new System.Windows.Forms.ToolStripButton();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.imageListDrag = new System.Windows.Forms.ImageList(this.components);
            this.ifS2008_Panel2 = new IFS2008_Controls.IFS2008_Panel();
            this.lblPosDetail = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Panel1 = new IFS2008_Controls.IFS2008_Panel();
            this.lblPOS_GROUP__POSGROUP_NAME = new IFS2008_Controls.IFS2008_Label();
            this.tviewUser = new IFS2008_Controls.IFS2008_TreeView();
            this.tviewUserPg = new IFS2008_Controls.IFS2008_TreeView();
            this.ctMenuTviewPg = new IFS2008_Controls.IFS2008_ContextMenuStrip();
            this.ctMenuTviewPg_miEditPg = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSelect = new IFS2008_Controls.IFS2008_ButtonText();
            this.btnDel = new IFS2008_Controls.IFS2008_ButtonText();
            this.toolbar.SuspendLayout();
            this.ifS2008_Panel2.SuspendLayout();
            this.ifS2008_Panel1.SuspendLayout();
            this.ctMenuTviewPg.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbtnSave,
            this.toolStripSeparator1,
            this.tbbtnSave_Continue,
            this.toolStripSeparator5,
            this.tbbtnPosDetail,
            this.toolStripSeparator3,
            this.tbbtnPQDONVI,
            this.toolStripSeparator2,
            this.tbbtnRefresh,
            this.toolStripSeparator4,
            this.tbbtnExit});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(787, 36);
            this.toolbar.TabIndex = 3;
            this.toolbar.Text = "ifS2008_ToolStrip1";
            // 
            // tbbtnSave
            // 
            this.tbbtnSave.Image = global::BRISANEX.Properties.Resources.save;
            this.tbbtnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnSave.Name = "tbbtnSave";
            this.tbbtnSave.Size = new System.Drawing.Size(29, 33);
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
            // tbbtnSave_Continue
            // 
            this.tbbtnSave_Continue.Image = global::BRISANEX.Properties.Resources.saveas;
            this.tbbtnSave_Continue.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnSave_Continue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnSave_Continue.Name = "tbbtnSave_Continue";
            this.tbbtnSave_Continue.Size = new System.Drawing.Size(83, 33);
            this.tbbtnSave_Continue.Text = "Lưu và tiếp tục";
            this.tbbtnSave_Continue.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnSave_Continue.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnSave_Continue.Click += new System.EventHandler(this.tbbtnSave_Continue_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 36);
            // 
            // tbbtnPosDetail
            // 
            this.tbbtnPosDetail.Image = global::BRISANEX.Properties.Resources.khachhang;
            this.tbbtnPosDetail.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnPosDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnPosDetail.Name = "tbbtnPosDetail";
            this.tbbtnPosDetail.Size = new System.Drawing.Size(110, 33);
            this.tbbtnPosDetail.Text = "Quản lý nhóm quyền";
            this.tbbtnPosDetail.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnPosDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnPosDetail.Click += new System.EventHandler(this.tbbtnPosDetail_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 36);
            // 
            // tbbtnPQDONVI
            // 
            this.tbbtnPQDONVI.Image = global::BRISANEX.Properties.Resources.config;
            this.tbbtnPQDONVI.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnPQDONVI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnPQDONVI.Name = "tbbtnPQDONVI";
            this.tbbtnPQDONVI.Size = new System.Drawing.Size(100, 33);
            this.tbbtnPQDONVI.Text = "Phân quyền đơn vị";
            this.tbbtnPQDONVI.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnPQDONVI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnPQDONVI.Click += new System.EventHandler(this.tbbtnPQDONVI_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 36);
            // 
            // tbbtnRefresh
            // 
            this.tbbtnRefresh.Image = global::BRISANEX.Properties.Resources.refresh;
            this.tbbtnRefresh.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnRefresh.Name = "tbbtnRefresh";
            this.tbbtnRefresh.Size = new System.Drawing.Size(49, 33);
            this.tbbtnRefresh.Text = "Làm mới";
            this.tbbtnRefresh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnRefresh.Click += new System.EventHandler(this.tbbtnRefresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 36);
            // 
            // tbbtnExit
            // 
            this.tbbtnExit.Image = global::BRISANEX.Properties.Resources.Exit;
            this.tbbtnExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnExit.Name = "tbbtnExit";
            this.tbbtnExit.Size = new System.Drawing.Size(39, 33);
            this.tbbtnExit.Text = "Thoát";
            this.tbbtnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnExit.Click += new System.EventHandler(this.tbbtnExit_Click);
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "Quanlynguoidung.ico");
            this.imageListTreeView.Images.SetKeyName(1, "checked.ico");
            this.imageListTreeView.Images.SetKeyName(2, "nguoixanh.gif");
            this.imageListTreeView.Images.SetKeyName(3, "nguoido.gif");
            // 
            // imageListDrag
            // 
            this.imageListDrag.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListDrag.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListDrag.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ifS2008_Panel2
            // 
            this.ifS2008_Panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_Panel2.BackColor = System.Drawing.Color.SkyBlue;
            this.ifS2008_Panel2.Controls.Add(this.lblPosDetail);
            this.ifS2008_Panel2.Location = new System.Drawing.Point(314, 36);
            this.ifS2008_Panel2.Name = "ifS2008_Panel2";
            this.ifS2008_Panel2.Size = new System.Drawing.Size(473, 24);
            this.ifS2008_Panel2.TabIndex = 15;
            // 
            // lblPosDetail
            // 
            this.lblPosDetail.app1 = null;
            this.lblPosDetail.AutoSize = true;
            this.lblPosDetail.currHeight = 0;
            this.lblPosDetail.currWidth = 0;
            this.lblPosDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosDetail.Location = new System.Drawing.Point(7, 6);
            this.lblPosDetail.Name = "lblPosDetail";
            this.lblPosDetail.NewFont = null;
            this.lblPosDetail.NewSize = 0F;
            this.lblPosDetail.Size = new System.Drawing.Size(114, 13);
            this.lblPosDetail.TabIndex = 5;
            this.lblPosDetail.Text = "Phân vào nhóm quyền";
            // 
            // ifS2008_Panel1
            // 
            this.ifS2008_Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.ifS2008_Panel1.Controls.Add(this.lblPOS_GROUP__POSGROUP_NAME);
            this.ifS2008_Panel1.Location = new System.Drawing.Point(0, 36);
            this.ifS2008_Panel1.Name = "ifS2008_Panel1";
            this.ifS2008_Panel1.Size = new System.Drawing.Size(259, 24);
            this.ifS2008_Panel1.TabIndex = 14;
            // 
            // lblPOS_GROUP__POSGROUP_NAME
            // 
            this.lblPOS_GROUP__POSGROUP_NAME.app1 = null;
            this.lblPOS_GROUP__POSGROUP_NAME.AutoSize = true;
            this.lblPOS_GROUP__POSGROUP_NAME.currHeight = 0;
            this.lblPOS_GROUP__POSGROUP_NAME.currWidth = 0;
            this.lblPOS_GROUP__POSGROUP_NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOS_GROUP__POSGROUP_NAME.Location = new System.Drawing.Point(4, 6);
            this.lblPOS_GROUP__POSGROUP_NAME.Name = "lblPOS_GROUP__POSGROUP_NAME";
            this.lblPOS_GROUP__POSGROUP_NAME.NewFont = null;
            this.lblPOS_GROUP__POSGROUP_NAME.NewSize = 0F;
            this.lblPOS_GROUP__POSGROUP_NAME.Size = new System.Drawing.Size(62, 13);
            this.lblPOS_GROUP__POSGROUP_NAME.TabIndex = 5;
            this.lblPOS_GROUP__POSGROUP_NAME.Text = "Người dùng";
            // 
            // tviewUser
            // 
            this.tviewUser.AllowDrop = true;
            this.tviewUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tviewUser.ImageIndex = 2;
            this.tviewUser.ImageList = this.imageListTreeView;
            this.tviewUser.Location = new System.Drawing.Point(-1, 59);
            this.tviewUser.Name = "tviewUser";
            this.tviewUser.SelectedImageIndex = 1;
            this.tviewUser.Size = new System.Drawing.Size(260, 405);
            this.tviewUser.TabIndex = 1;
            this.tviewUser.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.tviewUser_GiveFeedback);
            this.tviewUser.DragLeave += new System.EventHandler(this.tviewUser_DragLeave);
            this.tviewUser.DragDrop += new System.Windows.Forms.DragEventHandler(this.tviewUser_DragDrop);
            this.tviewUser.DragEnter += new System.Windows.Forms.DragEventHandler(this.tviewUser_DragEnter);
            this.tviewUser.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tviewUser_ItemDrag);
            this.tviewUser.DragOver += new System.Windows.Forms.DragEventHandler(this.tviewUser_DragOver);
            // 
            // tviewUserPg
            // 
            this.tviewUserPg.AllowDrop = true;
            this.tviewUserPg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tviewUserPg.ContextMenuStrip = this.ctMenuTviewPg;
            this.tviewUserPg.ImageIndex = 0;
            this.tviewUserPg.ImageList = this.imageListTreeView;
            this.tviewUserPg.Location = new System.Drawing.Point(314, 59);
            this.tviewUserPg.Name = "tviewUserPg";
            this.tviewUserPg.SelectedImageIndex = 1;
            this.tviewUserPg.Size = new System.Drawing.Size(473, 405);
            this.tviewUserPg.TabIndex = 2;
            this.tviewUserPg.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tviewUserPg_NodeMouseDoubleClick);
            this.tviewUserPg.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.tviewUser_GiveFeedback);
            this.tviewUserPg.DragLeave += new System.EventHandler(this.tviewUser_DragLeave);
            this.tviewUserPg.DragDrop += new System.Windows.Forms.DragEventHandler(this.tviewUser_DragDrop);
            this.tviewUserPg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tviewUserPg_MouseDown);
            this.tviewUserPg.DragEnter += new System.Windows.Forms.DragEventHandler(this.tviewUser_DragEnter);
            this.tviewUserPg.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tviewUser_ItemDrag);
            this.tviewUserPg.DragOver += new System.Windows.Forms.DragEventHandler(this.tviewUser_DragOver);
            // 
            // ctMenuTviewPg
            // 
            this.ctMenuTviewPg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctMenuTviewPg_miEditPg});
            this.ctMenuTviewPg.Name = "ctMenuTview";
            this.ctMenuTviewPg.Size = new System.Drawing.Size(162, 26);
            // 
            // ctMenuTviewPg_miEditPg
            // 
            this.ctMenuTviewPg_miEditPg.Image = global::BRISANEX.Properties.Resources.edit2;
            this.ctMenuTviewPg_miEditPg.Name = "ctMenuTviewPg_miEditPg";
            this.ctMenuTviewPg_miEditPg.Size = new System.Drawing.Size(161, 22);
            this.ctMenuTviewPg_miEditPg.Text = "Sửa chi tiết quyền";
            this.ctMenuTviewPg_miEditPg.Click += new System.EventHandler(this.ctMenuTviewPg_miEditPg_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.app1 = null;
            this.btnSelect.currHeight = 0;
            this.btnSelect.currWidth = 0;
            this.btnSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Image = global::BRISANEX.Properties.Resources.arrow_right;
            this.btnSelect.Location = new System.Drawing.Point(268, 183);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.NewFont = null;
            this.btnSelect.NewSize = 0F;
            this.btnSelect.Size = new System.Drawing.Size(38, 38);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDel
            // 
            this.btnDel.app1 = null;
            this.btnDel.currHeight = 0;
            this.btnDel.currWidth = 0;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDel.Image = global::BRISANEX.Properties.Resources.arrow_left;
            this.btnDel.Location = new System.Drawing.Point(268, 249);
            this.btnDel.Name = "btnDel";
            this.btnDel.NewFont = null;
            this.btnDel.NewSize = 0F;
            this.btnDel.Size = new System.Drawing.Size(38, 38);
            this.btnDel.TabIndex = 4;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // frmUserPosGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(787, 464);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.ifS2008_Panel2);
            this.Controls.Add(this.ifS2008_Panel1);
            this.Controls.Add(this.tviewUser);
            this.Controls.Add(this.tviewUserPg);
            this.Controls.Add(this.toolbar);
            this.Name = "frmUserPosGroup";
            this.Text = "Phân quyền người dùng";
            this.Load += new System.EventHandler(this.frmUserPosGroup_Load);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.ifS2008_Panel2.ResumeLayout(false);
            this.ifS2008_Panel2.PerformLayout();
            this.ifS2008_Panel1.ResumeLayout(false);
            this.ifS2008_Panel1.PerformLayout();
            this.ctMenuTviewPg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IFS2008_Controls.IFS2008_ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton tbbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbbtnSave_Continue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbbtnExit;
        private System.Windows.Forms.ImageList imageListTreeView;
        private System.Windows.Forms.ImageList imageListDrag;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel2;
        private IFS2008_Controls.IFS2008_Label lblPosDetail;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel1;
        private IFS2008_Controls.IFS2008_Label lblPOS_GROUP__POSGROUP_NAME;
        private IFS2008_Controls.IFS2008_TreeView tviewUser;
        private IFS2008_Controls.IFS2008_TreeView tviewUserPg;
        private IFS2008_Controls.IFS2008_ButtonText btnSelect;
        private IFS2008_Controls.IFS2008_ButtonText btnDel;
        private System.Windows.Forms.ToolStripButton tbbtnPosDetail;
        private IFS2008_Controls.IFS2008_ContextMenuStrip ctMenuTviewPg;
        private System.Windows.Forms.ToolStripMenuItem ctMenuTviewPg_miEditPg;
        private System.Windows.Forms.ToolStripButton tbbtnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbbtnPQDONVI;
    }
}
