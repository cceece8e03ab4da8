namespace BRISANEX
{
    partial class frmPhanQuyenDonVi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPhanQuyenDonVi));
            this.toolbar = new IFS2008_Controls.IFS2008_ToolStrip();
            this.tbbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnSave_Continue = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnExit = new System.Windows.Forms.ToolStripButton();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.imageListDrag = new System.Windows.Forms.ImageList(this.components);
            this.ifS2008_Panel2 = new IFS2008_Controls.IFS2008_Panel();
            this.lblPosDetail = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Panel1 = new IFS2008_Controls.IFS2008_Panel();
            this.lblPOS_GROUP__POSGROUP_NAME = new IFS2008_Controls.IFS2008_Label();
            this.tviewDONVI = new IFS2008_Controls.IFS2008_TreeView();
            this.tviewDONVIPg = new IFS2008_Controls.IFS2008_TreeView();
            this.btnSelect = new IFS2008_Controls.IFS2008_ButtonText();
            this.btnDel = new IFS2008_Controls.IFS2008_ButtonText();
            this.toolbar.SuspendLayout();
            this.ifS2008_Panel2.SuspendLayout();
            this.ifS2008_Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbtnSave,
            this.toolStripSeparator1,
            this.tbbtnSave_Continue,
            this.toolStripSeparator5,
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
            this.lblPOS_GROUP__POSGROUP_NAME.Size = new System.Drawing.Size(38, 13);
            this.lblPOS_GROUP__POSGROUP_NAME.TabIndex = 5;
            this.lblPOS_GROUP__POSGROUP_NAME.Text = "Đơn vị";
            // 
            // tviewDONVI
            // 
            this.tviewDONVI.AllowDrop = true;
            this.tviewDONVI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tviewDONVI.ImageIndex = 2;
            this.tviewDONVI.ImageList = this.imageListTreeView;
            this.tviewDONVI.Location = new System.Drawing.Point(-1, 59);
            this.tviewDONVI.Name = "tviewDONVI";
            this.tviewDONVI.SelectedImageIndex = 1;
            this.tviewDONVI.Size = new System.Drawing.Size(260, 405);
            this.tviewDONVI.TabIndex = 1;
            this.tviewDONVI.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.tviewDONVI_GiveFeedback);
            this.tviewDONVI.DragLeave += new System.EventHandler(this.tviewDONVI_DragLeave);
            this.tviewDONVI.DragDrop += new System.Windows.Forms.DragEventHandler(this.tviewDONVI_DragDrop);
            this.tviewDONVI.DragEnter += new System.Windows.Forms.DragEventHandler(this.tviewDONVI_DragEnter);
            this.tviewDONVI.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tviewDONVI_ItemDrag);
            this.tviewDONVI.DragOver += new System.Windows.Forms.DragEventHandler(this.tviewDONVI_DragOver);
            // 
            // tviewDONVIPg
            // 
            this.tviewDONVIPg.AllowDrop = true;
            this.tviewDONVIPg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tviewDONVIPg.ImageIndex = 0;
            this.tviewDONVIPg.ImageList = this.imageListTreeView;
            this.tviewDONVIPg.Location = new System.Drawing.Point(314, 59);
            this.tviewDONVIPg.Name = "tviewDONVIPg";
            this.tviewDONVIPg.SelectedImageIndex = 1;
            this.tviewDONVIPg.Size = new System.Drawing.Size(473, 405);
            this.tviewDONVIPg.TabIndex = 2;
            this.tviewDONVIPg.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tviewDONVIPg_NodeMouseDoubleClick);
            this.tviewDONVIPg.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.tviewDONVI_GiveFeedback);
            this.tviewDONVIPg.DragLeave += new System.EventHandler(this.tviewDONVI_DragLeave);
            this.tviewDONVIPg.DragDrop += new System.Windows.Forms.DragEventHandler(this.tviewDONVI_DragDrop);
            this.tviewDONVIPg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tviewDONVIPg_MouseDown);
            this.tviewDONVIPg.DragEnter += new System.Windows.Forms.DragEventHandler(this.tviewDONVI_DragEnter);
            this.tviewDONVIPg.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tviewDONVI_ItemDrag);
            this.tviewDONVIPg.DragOver += new System.Windows.Forms.DragEventHandler(this.tviewDONVI_DragOver);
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
            // frmPhanQuyenDonVi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(787, 464);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.ifS2008_Panel2);
            this.Controls.Add(this.ifS2008_Panel1);
            this.Controls.Add(this.tviewDONVI);
            this.Controls.Add(this.tviewDONVIPg);
            this.Controls.Add(this.toolbar);
            this.Name = "frmPhanQuyenDonVi";
            this.Text = "Phan quyen don vi";
            this.Load += new System.EventHandler(this.frmPhanQuyenDonVi_Load);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.ifS2008_Panel2.ResumeLayout(false);
            this.ifS2008_Panel2.PerformLayout();
            this.ifS2008_Panel1.ResumeLayout(false);
            this.ifS2008_Panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion

        private IFS2008_Controls.IFS2008_ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton tbbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbbtnSave_Continue;
        private System.Windows.Forms.ToolStripButton tbbtnExit;
        private System.Windows.Forms.ImageList imageListTreeView;
        private System.Windows.Forms.ImageList imageListDrag;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel2;
        private IFS2008_Controls.IFS2008_Label lblPosDetail;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel1;
        private IFS2008_Controls.IFS2008_Label lblPOS_GROUP__POSGROUP_NAME;
        private IFS2008_Controls.IFS2008_TreeView tviewDONVI;
        private IFS2008_Controls.IFS2008_TreeView tviewDONVIPg;
        private IFS2008_Controls.IFS2008_ButtonText btnSelect;
        private IFS2008_Controls.IFS2008_ButtonText btnDel;
        private System.Windows.Forms.ToolStripButton tbbtnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    }
}
