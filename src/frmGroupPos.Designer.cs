using IFS2008_Controls;

namespace BRISANEX
{
    partial class frmGroupPos
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGroupPos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.ifS2008_SplitContainer1 = new IFS2008_Controls.IFS2008_SplitContainer();
            this.tviewQuyen = new IFS2008_Controls.IFS2008_TreeView();
            this.ifS2008_Panel1 = new IFS2008_Controls.IFS2008_Panel();
            this.lblPOS_GROUP__POSGROUP_NAME = new IFS2008_Controls.IFS2008_Label();
            this.dgrPosDetail = new IFS2008_Controls.IFS2008_DataGridView();
            this.ifS2008_Panel2 = new IFS2008_Controls.IFS2008_Panel();
            this.lblPosDetail = new IFS2008_Controls.IFS2008_Label();
            this.toolbar = new IFS2008_Controls.IFS2008_ToolStrip();
            this.tbbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnExit = new System.Windows.Forms.ToolStripButton();
            this.ifS2008_SplitContainer1.Panel1.SuspendLayout();
            this.ifS2008_SplitContainer1.Panel2.SuspendLayout();
            this.ifS2008_SplitContainer1.SuspendLayout();
            this.ifS2008_Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrPosDetail)).BeginInit();
            this.ifS2008_Panel2.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "Quanlynguoidung.ico");
            this.imageListTreeView.Images.SetKeyName(1, "checked.ico");
            // 
            // ifS2008_SplitContainer1
            // 
            this.ifS2008_SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ifS2008_SplitContainer1.Location = new System.Drawing.Point(0, 36);
            this.ifS2008_SplitContainer1.Name = "ifS2008_SplitContainer1";
            // 
            // ifS2008_SplitContainer1.Panel1
            // 
            this.ifS2008_SplitContainer1.Panel1.Controls.Add(this.tviewQuyen);
            this.ifS2008_SplitContainer1.Panel1.Controls.Add(this.ifS2008_Panel1);
            // 
            // ifS2008_SplitContainer1.Panel2
            // 
            this.ifS2008_SplitContainer1.Panel2.Controls.Add(this.dgrPosDetail);
            this.ifS2008_SplitContainer1.Panel2.Controls.Add(this.ifS2008_Panel2);
            this.ifS2008_SplitContainer1.Size = new System.Drawing.Size(787, 428);
            this.ifS2008_SplitContainer1.SplitterDistance = 143;
            this.ifS2008_SplitContainer1.SplitterWidth = 3;
            this.ifS2008_SplitContainer1.TabIndex = 2;
            // 
            // tviewQuyen
            // 
            this.tviewQuyen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tviewQuyen.HideSelection = false;
            this.tviewQuyen.ImageIndex = 0;
            this.tviewQuyen.ImageList = this.imageListTreeView;
            this.tviewQuyen.Location = new System.Drawing.Point(0, 22);
            this.tviewQuyen.Name = "tviewQuyen";
            this.tviewQuyen.SelectedImageIndex = 1;
            this.tviewQuyen.Size = new System.Drawing.Size(144, 407);
            this.tviewQuyen.TabIndex = 8;
            this.tviewQuyen.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tviewQuyen_AfterSelect);
            // 
            // ifS2008_Panel1
            // 
            this.ifS2008_Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.ifS2008_Panel1.Controls.Add(this.lblPOS_GROUP__POSGROUP_NAME);
            this.ifS2008_Panel1.Location = new System.Drawing.Point(0, -1);
            this.ifS2008_Panel1.Name = "ifS2008_Panel1";
            this.ifS2008_Panel1.Size = new System.Drawing.Size(144, 24);
            this.ifS2008_Panel1.TabIndex = 9;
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
            this.lblPOS_GROUP__POSGROUP_NAME.Size = new System.Drawing.Size(67, 13);
            this.lblPOS_GROUP__POSGROUP_NAME.TabIndex = 5;
            this.lblPOS_GROUP__POSGROUP_NAME.Text = "Nhóm quyền";
            // 
            // dgrPosDetail
            // 
            this.dgrPosDetail.AcceptLostfocus = true;
            this.dgrPosDetail.AllowUserToAddRows = false;
            this.dgrPosDetail.AllowUserToResizeRows = false;
            this.dgrPosDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrPosDetail.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgrPosDetail.booAllowAutoAddRows = true;
            this.dgrPosDetail.booAllowSelectNextCellWhenReadonly = true;
            this.dgrPosDetail.booEnableSaveWidthColumn = true;
            this.dgrPosDetail.ColReadonlyName = "READONLY";
            this.dgrPosDetail.ColSplitsName = "SPLITS";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrPosDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrPosDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 216, 228, 248);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrPosDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrPosDetail.GridColor = System.Drawing.Color.FromArgb(255, 61, 149, 255);
            this.dgrPosDetail.isBeginEdit = false;
            this.dgrPosDetail.Location = new System.Drawing.Point(-1, 22);
            this.dgrPosDetail.Name = "dgrPosDetail";
            this.dgrPosDetail.ReadOnly = true;
            this.dgrPosDetail.RowHeadersVisible = false;
            this.dgrPosDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrPosDetail.Size = new System.Drawing.Size(643, 407);
            this.dgrPosDetail.TabIndex = 9;
            // 
            // ifS2008_Panel2
            // 
            this.ifS2008_Panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_Panel2.BackColor = System.Drawing.Color.SkyBlue;
            this.ifS2008_Panel2.Controls.Add(this.lblPosDetail);
            this.ifS2008_Panel2.Location = new System.Drawing.Point(0, -1);
            this.ifS2008_Panel2.Name = "ifS2008_Panel2";
            this.ifS2008_Panel2.Size = new System.Drawing.Size(643, 24);
            this.ifS2008_Panel2.TabIndex = 10;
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
            this.lblPosDetail.Size = new System.Drawing.Size(71, 13);
            this.lblPosDetail.TabIndex = 5;
            this.lblPosDetail.Text = "Chi tiết quyền";
            // 
            // toolbar
            // 
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbtnAdd,
            this.toolStripSeparator3,
            this.tbbtnEdit,
            this.toolStripSeparator1,
            this.tbbtnDel,
            this.toolStripSeparator2,
            this.tbbtnExit});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(787, 36);
            this.toolbar.TabIndex = 1;
            this.toolbar.Text = "ifS2008_ToolStrip1";
            // 
            // tbbtnAdd
            // 
            this.tbbtnAdd.Image = global::BRISANEX.Properties.Resources.Add;
            this.tbbtnAdd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnAdd.Name = "tbbtnAdd";
            this.tbbtnAdd.Size = new System.Drawing.Size(48, 33);
            this.tbbtnAdd.Text = "Tạo mới";
            this.tbbtnAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnAdd.Click += new System.EventHandler(this.tbbtnAdd_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 36);
            // 
            // tbbtnEdit
            // 
            this.tbbtnEdit.Image = global::BRISANEX.Properties.Resources.button_edit;
            this.tbbtnEdit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnEdit.Name = "tbbtnEdit";
            this.tbbtnEdit.Size = new System.Drawing.Size(30, 33);
            this.tbbtnEdit.Text = "Sửa";
            this.tbbtnEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnEdit.Click += new System.EventHandler(this.tbbtnEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 36);
            // 
            // tbbtnDel
            // 
            this.tbbtnDel.Image = global::BRISANEX.Properties.Resources.xoa1;
            this.tbbtnDel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnDel.Name = "tbbtnDel";
            this.tbbtnDel.Size = new System.Drawing.Size(29, 33);
            this.tbbtnDel.Text = "Xóa";
            this.tbbtnDel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbtnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbtnDel.Click += new System.EventHandler(this.tbbtnDel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 36);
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
            // frmGroupPos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(787, 464);
            this.Controls.Add(this.ifS2008_SplitContainer1);
            this.Controls.Add(this.toolbar);
            this.Name = "frmGroupPos";
            this.Text = "Quản lý nhóm quyền";
            this.Load += new System.EventHandler(this.frmGroupPos_Load);
            this.ifS2008_SplitContainer1.Panel1.ResumeLayout(false);
            this.ifS2008_SplitContainer1.Panel2.ResumeLayout(false);
            this.ifS2008_SplitContainer1.ResumeLayout(false);
            this.ifS2008_Panel1.ResumeLayout(false);
            this.ifS2008_Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrPosDetail)).EndInit();
            this.ifS2008_Panel2.ResumeLayout(false);
            this.ifS2008_Panel2.PerformLayout();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IFS2008_Controls.IFS2008_ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton tbbtnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbbtnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbbtnDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbbtnExit;
        private IFS2008_Controls.IFS2008_SplitContainer ifS2008_SplitContainer1;
        internal IFS2008_Controls.IFS2008_TreeView tviewQuyen;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel1;
        private IFS2008_Controls.IFS2008_Label lblPOS_GROUP__POSGROUP_NAME;
        private IFS2008_Controls.IFS2008_DataGridView dgrPosDetail;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel2;
        private IFS2008_Controls.IFS2008_Label lblPosDetail;
        private System.Windows.Forms.ImageList imageListTreeView;
    }
}
