/*
 * Builds a borderless side menu for a frmMain parent and keeps the main form's child layout in
 * step with the menu's width. On load it opens data access objects over frmMain's connection
 * string. It then fills a permission-filtered business tree and a fixed grouped list, and asks
 * frmMain to show its forms beside the left panel. A click on a leaf, or Enter, clicks the
 * main-menu item whose name matches the node's Name. Moving the splitter updates shared statics
 * (frmParent.xmain, frmMain.xmain, frmParent.iSizeChanger, frmParent.m_recPanel2OfVM) and calls
 * frmMain.ShowForm again, so ParentForm must be a frmMain.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using IFS2008_DataAccess;
namespace BRISANEX
{
	public class frmVerticalMenu : System.Windows.Forms.Form
	{
		#region KHAI BAO BIEN
		private IFS2008_DataAccess.CGetData m_getData;
		private IFS2008_DataAccess.CUpdateData m_updateData;
		/// <summary>
		/// Width recorded by ResizeFrmVertiaclMenu; SplitterMoved subtracts the current Width from
		/// it to give frmParent the width change.
		/// </summary>
		public static int iSizeChanger;
		#endregion

		private System.Windows.Forms.ImageList imageListTreeView;
		private IFS2008_Controls.IFS2008_Panel ifS2008_Panel1;
		private IFS2008_Controls.IFS2008_Panel ifS2008_Panel2;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
		private IFS2008_Controls.IFS2008_SplitContainer ifS2008_SplitContainer2;
		private IFS2008_Controls.IFS2008_ListView lviewHethong;
		public IFS2008_Controls.IFS2008_SplitContainer SplitContainer1;
		public IFS2008_Controls.IFS2008_TreeView tviewNghiepvu;
		private APanel.APanel aPanel1;
		private System.ComponentModel.IContainer components;

		#region FRM_LOAD
		public frmVerticalMenu()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
				
		//Load Form
		private void frmVerticalMenu_Load(object sender, System.EventArgs e) 
		{
			//Tao ket noi
			m_getData = new IFS2008_DataAccess.CGetData(BRISANEX.frmMain.m_strCon);
			m_updateData = new IFS2008_DataAccess.CUpdateData(BRISANEX.frmMain.m_strCon);
			//Nap cac control
			loadTviewNghiepvu();
			loadLvHethong();
			this.FormClosing+=new FormClosingEventHandler(frmVerticalMenu_FormClosing);
			//Show lai form
			ReShowForm();
			// Set after ReShowForm and before ResizeFrmVertiaclMenu, so the width recorded in
			// iSizeChanger is 300.
			this.Width = 300;
			//Resize phan menu doc
			ResizeFrmVertiaclMenu();
		}
		#endregion

		#region VISIBLE_CHANGED
		//Co dan giua 2 thanh
		public void ResizeFrmVertiaclMenu()
		{
			iSizeChanger = this.Width;
			this.SplitContainer1.Width = (Screen.PrimaryScreen.Bounds.Width - 100) ;
			this.Height = Screen.PrimaryScreen.WorkingArea.Height -101;

			Rectangle tmp = this.SplitContainer1.Panel2.Bounds;
			// The rectangle frmParent uses for the area right of the menu. With a 1280-pixel
			// working area and a 237-pixel Panel1, the width is 1280-237-18 = 1025.
			IFS2008_Controls.frmParent.m_recPanel2OfVM = new Rectangle(tmp.X+10,
				this.SplitContainer1.Panel2.Bounds.Y,
				Screen.PrimaryScreen.WorkingArea.Width-this.SplitContainer1.Panel1.Bounds.Width-18,
				this.Height);
			ifS2008_SplitContainer2.Height = SplitContainer1.Height;
		}
		#endregion
		
		#region MENU NGHIEP VU
		public void loadTviewNghiepvu()
		{
			IFS2008_Util.CSupportMethod.createTreeviewMenu(BRISANEX.frmMain.m_strLanguage,
										BRISANEX.frmMain.m_strCon,
										this.tviewNghiepvu,
										false,
										false,
										true,
										BRISANEX.frmMain.m_strLHDV);
			// Walks backwards because RemoveAt shifts later nodes down. Only top nodes named DL,
			// VTHH, CCDC, TIENLUONG or TSCD survive, and each gets the Danhmuc.ico image.
			for(int i=this.tviewNghiepvu.Nodes.Count-1;i>=0;i--)
			{
				if(this.tviewNghiepvu.Nodes[i].Name != "DL" && this.tviewNghiepvu.Nodes[i].Name != "VTHH" && this.tviewNghiepvu.Nodes[i].Name != "CCDC" && this.tviewNghiepvu.Nodes[i].Name != "TIENLUONG" && this.tviewNghiepvu.Nodes[i].Name != "TSCD")
				{
					this.tviewNghiepvu.Nodes.RemoveAt(i);
				}
				else
				{
					this.tviewNghiepvu.Nodes[i].ImageKey = "Danhmuc.ico"; 						
				}
				
			}
			frmVerticalMenu.setTview(this.tviewNghiepvu);
		}
		/// <summary>
		/// Removes top nodes whose permission string is "-1" or "0" and strips "&amp;" from the
		/// rest. It then recurses into the children of each kept node. An exception shows a message
		/// and leaves the remaining nodes unfiltered.
		/// </summary>
		public static void setTview(TreeView tview)
		{
			try
			{
				for(int i=0;i<tview.Nodes.Count;i++)
				{
					string str = BRISANEX.frmMain.getQuyenMenu(BRISANEX.frmMain.m_dtQuyen,tview.Nodes[i].Name);
					if(str == "-1" || str == "0")
					{
						tview.Nodes[i].Remove();
						// Steps back so the node that moved into slot i is also checked.
						i--;
					}
					else
					{
						if(tview.Nodes[i].Text.Contains("&"))
						{
							tview.Nodes[i].Text = tview.Nodes[i].Text.Replace("&","");
						}
						setChildNodes(tview.Nodes[i]);
					}
				}
			}
			catch(Exception ex)
			{
				IFS2008_Util.CSupportMethod.msgError(ex.ToString(),"Error");
			}
		}
		/// <summary>
		/// Applies the same permission and "&amp;" rules one level down, recursing to every depth.
		/// A non-null Tag must be an ArrayList whose third element is the image key. Otherwise the
		/// cast or the index throws, the error is shown, and later siblings at that level are
		/// skipped.
		/// </summary>
		public static void setChildNodes(TreeNode parentNode)
		{
			try
			{
				for(int i=0;i<parentNode.Nodes.Count;i++)
				{
					string str = BRISANEX.frmMain.getQuyenMenu(BRISANEX.frmMain.m_dtQuyen,parentNode.Nodes[i].Name);
					if(str == "-1" || str == "0")
					{
						parentNode.Nodes[i].Remove();
						i--;
					}
					else
					{
						//Phan chuyen doi ngon ngu
						if(parentNode.Nodes[i].Text.Contains("&"))
						{
							parentNode.Nodes[i].Text = parentNode.Nodes[i].Text.Replace("&","");
						}
						//Phan load lai Hinh cho Node
						if(parentNode.Nodes[i].Tag!=null)
						{
							ArrayList arrTagNode = (ArrayList)parentNode.Nodes[i].Tag;
							parentNode.Nodes[i].ImageKey = arrTagNode[2].ToString();
						}
						setChildNodes(parentNode.Nodes[i]);
					}
				}
			}
			catch(Exception ex)
			{
				IFS2008_Util.CSupportMethod.msgError(ex.ToString(),"Error");
			}
		}
		#endregion
		#region LVIEW
		/// <summary>
		/// Builds a throwaway tree of four groups named G0 to G3, with children named Gi_j; for
		/// example, the item at index 1 under group 3 is named G3_1. Left and arrItem must have
		/// matching counts.
		/// </summary>
		private TreeView createTviewHethong()
		{
			ArrayList Left = new ArrayList(new string[]{"Số dư","Báo cáo","Danh mục","Hệ thống"});
			ArrayList[] arrItem = new ArrayList[Left.Count];
			arrItem[0] = new ArrayList(new string[]{"Số dư các tài khoản","Tồn kho vật tư"});
			arrItem[1] = new ArrayList(new string[]{"Nhóm biểu quỹ","Nhóm biểu TSCK"});
			arrItem[2] = new ArrayList(new string[]{"DM tài khoản","DM KMCP","DM Quỹ"});
			arrItem[3] = new ArrayList(new string[]{"Tạo số liệu dự phòng","Khóa sổ kế toán","Nhập mẫu báo cáo","Xuất mẫu báo cáo","Thoát khỏi hệ thống"});
			TreeView tview = new TreeView();
			for(int i =0;i<Left.Count;i++)
			{
				tview.Nodes.Add("G"+i,Left[i].ToString());
				ArrayList arrItem_i = arrItem[i];
				for(int j =0;j<arrItem_i.Count;j++)
				{
					tview.Nodes[i].Nodes.Add("G"+i+"_"+j,arrItem_i[j].ToString());
				}
			}
			return tview;
		}
		private void loadLvHethong()
		{
			TreeView tview = createTviewHethong();
			// Running image index across all groups, so the 12 items take images 0 to 11 of
			// imageListTreeView in order.
			int n = 0;
			for(int i =0;i<tview.Nodes.Count;i++)
			{
				this.lviewHethong.Groups.Add(tview.Nodes[i].Name,tview.Nodes[i].Text);
				for(int j =0;j<tview.Nodes[i].Nodes.Count;j++)
				{
					this.lviewHethong.Items.Add(tview.Nodes[i].Nodes[j].Name,tview.Nodes[i].Nodes[j].Text,n);
					// Groups[i] matches node i only because groups are added in the same order as
					// the nodes.
					this.lviewHethong.Items[tview.Nodes[i].Nodes[j].Name].Group = this.lviewHethong.Groups[i];
					n++;
				}
			}
		}		
		#endregion		
		#region MO FORM
		// A node does what the main menu's item of the same MENUS row does (frmMain.MenuItem_Click),
		// forms and commands alike: LoadMenu names that item after the row's MA_MENU, the node's Name.
		// A group only opens or closes.
		private void openNodeForm(TreeNode node)
		{
			// Nodes with children only expand or collapse.
			if (node.Nodes.Count > 0)
			{
				return;
			}
			// If no menu item has this name, nothing happens.
			ToolStripMenuItem item = BRISANEX.frmMain.FindMenuItem(((BRISANEX.frmMain)this.ParentForm).mainMenu.Items, node.Name);
			if (item != null)
			{
				item.PerformClick();
			}
		}
		private void tviewNghiepvu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			openNodeForm(e.Node);
		}
		private void tviewNghiepvu_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && this.tviewNghiepvu.SelectedNode != null)
			{
				openNodeForm(this.tviewNghiepvu.SelectedNode);
			}
		}
		#endregion
		#region RESIZE SPLITCONTAINER
		private void SplitContainer1_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			// Runs before Width is reset below, so this compares the width recorded at load with
			// the width left by the previous move. On the first move both are 300, giving 0.
			IFS2008_Controls.frmParent.iSizeChanger = iSizeChanger - this.Width;
			this.Cursor = Cursors.Default;
			// Recomputes m_recPanel2OfVM for the new splitter position; the handler ignores its
			// arguments.
			frmVerticalMenu_VisibleChanged(null,null);

			ReShowForm();
			
			// Shrinks the form to the new left panel plus 5 pixels.
			this.Width = this.SplitContainer1.Panel1.Bounds.Width+5;
			
		}
		private void ReShowForm()
		{
			// The chained assignment gives both statics the same Panel1 width before frmMain
			// relays out its forms.
			IFS2008_Controls.frmParent.xmain = frmMain.xmain = this.SplitContainer1.Panel1.Bounds.Width;
			BRISANEX.frmMain m_frmMain = (BRISANEX.frmMain)this.ParentForm;
			m_frmMain.ShowForm();
		}
		private void frmVerticalMenu_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closing the menu drops the shared left offset back to 10 pixels.
			IFS2008_Controls.frmParent.xmain = frmMain.xmain = 10;
		}
		private void frmVerticalMenu_VisibleChanged(object sender, System.EventArgs e)
		{
			Rectangle tmp = this.SplitContainer1.Panel2.Bounds;
			// Unlike ResizeFrmVertiaclMenu, which adds 10, this adds 8 to the X position.
			IFS2008_Controls.frmParent.m_recPanel2OfVM = new Rectangle(tmp.X+8,
				this.SplitContainer1.Panel2.Bounds.Y,
				Screen.PrimaryScreen.WorkingArea.Width-this.SplitContainer1.Panel1.Bounds.Width-18,
				this.Height);
		}

		private void SplitContainer1_SplitterMoving(object sender, System.Windows.Forms.SplitterCancelEventArgs e)
		{
			// The cursor stays VSplit during the drag until SplitterMoved restores the default.
			this.Cursor = Cursors.VSplit;
		}
		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// components owns imageListTreeView, so disposing it also frees the image
					// list.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerticalMenu));
			this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
			this.SplitContainer1 = new IFS2008_Controls.IFS2008_SplitContainer();
			this.ifS2008_Panel1 = new IFS2008_Controls.IFS2008_Panel();
			this.ifS2008_SplitContainer2 = new IFS2008_Controls.IFS2008_SplitContainer();
			this.aPanel1 = new APanel.APanel();
			this.ifS2008_Panel2 = new IFS2008_Controls.IFS2008_Panel();
			this.tviewNghiepvu = new IFS2008_Controls.IFS2008_TreeView();
			this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
			this.lviewHethong = new IFS2008_Controls.IFS2008_ListView();
			this.SplitContainer1.Panel1.SuspendLayout();
			this.SplitContainer1.SuspendLayout();
			this.ifS2008_Panel1.SuspendLayout();
			this.ifS2008_SplitContainer2.Panel1.SuspendLayout();
			this.ifS2008_SplitContainer2.Panel2.SuspendLayout();
			this.ifS2008_SplitContainer2.SuspendLayout();
			this.ifS2008_Panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageListTreeView
			// 
			this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
			this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListTreeView.Images.SetKeyName(0, "Folder2.ico");
			this.imageListTreeView.Images.SetKeyName(1, "checked.ico");
			this.imageListTreeView.Images.SetKeyName(2, "a27.ico");
			this.imageListTreeView.Images.SetKeyName(3, "a37.ico");
			this.imageListTreeView.Images.SetKeyName(4, "a39.ico");
			this.imageListTreeView.Images.SetKeyName(5, "a53.ico");
			this.imageListTreeView.Images.SetKeyName(6, "a54.ico");
			this.imageListTreeView.Images.SetKeyName(7, "Add.ico");
			this.imageListTreeView.Images.SetKeyName(8, "avi.gif");
			this.imageListTreeView.Images.SetKeyName(9, "backup.ico");
			this.imageListTreeView.Images.SetKeyName(10, "Baocao.ico");
			this.imageListTreeView.Images.SetKeyName(11, "button_arrowright.gif");
			this.imageListTreeView.Images.SetKeyName(12, "button_chat.ico");
			this.imageListTreeView.Images.SetKeyName(13, "button_edit.ico");
			this.imageListTreeView.Images.SetKeyName(14, "button_forward.gif");
			this.imageListTreeView.Images.SetKeyName(15, "button_newtask.ico");
			this.imageListTreeView.Images.SetKeyName(16, "button_newuser.gif");
			this.imageListTreeView.Images.SetKeyName(17, "button_security.gif");
			this.imageListTreeView.Images.SetKeyName(18, "calculator.ico");
			this.imageListTreeView.Images.SetKeyName(19, "calendar16.ico");
			this.imageListTreeView.Images.SetKeyName(20, "cancel.ico");
			this.imageListTreeView.Images.SetKeyName(21, "cancel1.ico");
			this.imageListTreeView.Images.SetKeyName(22, "Cascade.ico");
			this.imageListTreeView.Images.SetKeyName(23, "checked.ico");
			this.imageListTreeView.Images.SetKeyName(24, "clear.ico");
			this.imageListTreeView.Images.SetKeyName(25, "CloseAll.ico");
			this.imageListTreeView.Images.SetKeyName(26, "config.gif");
			this.imageListTreeView.Images.SetKeyName(27, "Dangnhap.ico");
			this.imageListTreeView.Images.SetKeyName(28, "Dangxuat.ico");
			this.imageListTreeView.Images.SetKeyName(29, "Danhmuc.ico");
			this.imageListTreeView.Images.SetKeyName(30, "dinhmuc.ico");
			this.imageListTreeView.Images.SetKeyName(31, "doc.ico");
			this.imageListTreeView.Images.SetKeyName(32, "document.ico");
			this.imageListTreeView.Images.SetKeyName(33, "Doipass.ico");
			this.imageListTreeView.Images.SetKeyName(34, "down.bmp");
			this.imageListTreeView.Images.SetKeyName(35, "Edit.ico");
			this.imageListTreeView.Images.SetKeyName(36, "edit2.ico");
			this.imageListTreeView.Images.SetKeyName(37, "excel.ico");
			this.imageListTreeView.Images.SetKeyName(38, "Exit.ico");
			this.imageListTreeView.Images.SetKeyName(39, "folder.gif");
			this.imageListTreeView.Images.SetKeyName(40, "Folder2.ico");
			this.imageListTreeView.Images.SetKeyName(41, "header.ico");
			this.imageListTreeView.Images.SetKeyName(42, "HoadonNhap.ico");
			this.imageListTreeView.Images.SetKeyName(43, "HoadonXuat.ico");
			this.imageListTreeView.Images.SetKeyName(44, "hoso.gif");
			this.imageListTreeView.Images.SetKeyName(45, "Huongdansd.ico");
			this.imageListTreeView.Images.SetKeyName(46, "Icon2.ico");
			this.imageListTreeView.Images.SetKeyName(47, "IconApp.ico");
			this.imageListTreeView.Images.SetKeyName(48, "khachhang.ico");
			this.imageListTreeView.Images.SetKeyName(49, "Language_En.ico");
			this.imageListTreeView.Images.SetKeyName(50, "Language_Vi.ico");
			this.imageListTreeView.Images.SetKeyName(51, "mdiChild.ico");
			this.imageListTreeView.Images.SetKeyName(52, "moveto.ico");
			this.imageListTreeView.Images.SetKeyName(53, "Network.ico");
			this.imageListTreeView.Images.SetKeyName(54, "nguoido.gif");
			this.imageListTreeView.Images.SetKeyName(55, "nguoixanh.gif");
			this.imageListTreeView.Images.SetKeyName(56, "nhancong.ico");
			this.imageListTreeView.Images.SetKeyName(57, "OpenedFolder.gif");
			this.imageListTreeView.Images.SetKeyName(58, "planer1.ico");
			this.imageListTreeView.Images.SetKeyName(59, "planer2.ico");
			this.imageListTreeView.Images.SetKeyName(60, "polls.gif");
			this.imageListTreeView.Images.SetKeyName(61, "print.ico");
			this.imageListTreeView.Images.SetKeyName(62, "printpreview.ico");
			this.imageListTreeView.Images.SetKeyName(63, "prop.ico");
			this.imageListTreeView.Images.SetKeyName(64, "Quanlyhopdong.ico");
			this.imageListTreeView.Images.SetKeyName(65, "Quanlynguoidung.ico");
			this.imageListTreeView.Images.SetKeyName(66, "refresh.ico");
			this.imageListTreeView.Images.SetKeyName(67, "replace2.ico");
			this.imageListTreeView.Images.SetKeyName(68, "restore.ico");
			this.imageListTreeView.Images.SetKeyName(69, "save.ico");
			this.imageListTreeView.Images.SetKeyName(70, "saveas.ico");
			this.imageListTreeView.Images.SetKeyName(71, "Security.GIF");
			this.imageListTreeView.Images.SetKeyName(72, "Security.ico");
			this.imageListTreeView.Images.SetKeyName(73, "sort_asc.ico");
			this.imageListTreeView.Images.SetKeyName(74, "sort_desc.ico");
			this.imageListTreeView.Images.SetKeyName(75, "sort_down.gif");
			this.imageListTreeView.Images.SetKeyName(76, "sort_up.gif");
			this.imageListTreeView.Images.SetKeyName(77, "stop.ico");
			this.imageListTreeView.Images.SetKeyName(78, "table.ico");
			this.imageListTreeView.Images.SetKeyName(79, "the.ico");
			this.imageListTreeView.Images.SetKeyName(80, "Tienluong.ico");
			this.imageListTreeView.Images.SetKeyName(81, "Timhoadon.ico");
			this.imageListTreeView.Images.SetKeyName(82, "Timkiem.ico");
			this.imageListTreeView.Images.SetKeyName(83, "Timkiem_372008_121552.ico");
			this.imageListTreeView.Images.SetKeyName(84, "Timkiem_372008_141750.ico");
			this.imageListTreeView.Images.SetKeyName(85, "Timkiem_472008_93323.ico");
			this.imageListTreeView.Images.SetKeyName(86, "up.bmp");
			this.imageListTreeView.Images.SetKeyName(87, "view.ico");
			this.imageListTreeView.Images.SetKeyName(88, "wmaximize.ico");
			this.imageListTreeView.Images.SetKeyName(89, "word1.ico");
			this.imageListTreeView.Images.SetKeyName(90, "wrestore.ico");
			this.imageListTreeView.Images.SetKeyName(91, "Xemlog.ico");
			this.imageListTreeView.Images.SetKeyName(92, "xoa1.ico");
			// 
			// SplitContainer1
			// 
			this.SplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.SplitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SplitContainer1.Location = new System.Drawing.Point(0, 0);
			this.SplitContainer1.Name = "SplitContainer1";
			// 
			// SplitContainer1.Panel1
			// 
			this.SplitContainer1.Panel1.Controls.Add(this.ifS2008_Panel1);
			this.SplitContainer1.Size = new System.Drawing.Size(812, 605);
			this.SplitContainer1.SplitterDistance = 237;
			this.SplitContainer1.SplitterWidth = 2;
			this.SplitContainer1.TabIndex = 0;
			this.SplitContainer1.SplitterMoving += new System.Windows.Forms.SplitterCancelEventHandler(this.SplitContainer1_SplitterMoving);
			this.SplitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitContainer1_SplitterMoved);
			// 
			// ifS2008_Panel1
			// 
			this.ifS2008_Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ifS2008_Panel1.Controls.Add(this.ifS2008_SplitContainer2);
			this.ifS2008_Panel1.Location = new System.Drawing.Point(0, 0);
			this.ifS2008_Panel1.Name = "ifS2008_Panel1";
			this.ifS2008_Panel1.Size = new System.Drawing.Size(231, 601);
			this.ifS2008_Panel1.TabIndex = 1;
			// 
			// ifS2008_SplitContainer2
			// 
			this.ifS2008_SplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ifS2008_SplitContainer2.Location = new System.Drawing.Point(0, 0);
			this.ifS2008_SplitContainer2.Name = "ifS2008_SplitContainer2";
			this.ifS2008_SplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// ifS2008_SplitContainer2.Panel1
			// 
			this.ifS2008_SplitContainer2.Panel1.Controls.Add(this.aPanel1);
			this.ifS2008_SplitContainer2.Panel1.Controls.Add(this.ifS2008_Panel2);
			// 
			// ifS2008_SplitContainer2.Panel2
			// 
			this.ifS2008_SplitContainer2.Panel2.Controls.Add(this.lviewHethong);
			this.ifS2008_SplitContainer2.Size = new System.Drawing.Size(231, 601);
			this.ifS2008_SplitContainer2.SplitterDistance = 280;
			this.ifS2008_SplitContainer2.SplitterWidth = 1;
			this.ifS2008_SplitContainer2.TabIndex = 0;
			this.ifS2008_SplitContainer2.VisibleChanged += new System.EventHandler(this.frmVerticalMenu_VisibleChanged);
			// 
			// aPanel1
			// 
			this.aPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.aPanel1.EnableBtn1 = true;
			this.aPanel1.EnableBtn2 = true;
			this.aPanel1.EnableBtn3 = true;
			this.aPanel1.EnableBtn4 = true;
			this.aPanel1.EnableBtnClose = true;
			this.aPanel1.Location = new System.Drawing.Point(0, 0);
			this.aPanel1.Name = "aPanel1";
			this.aPanel1.setBackGroundImage = BRISANEX.Properties.Resources.nen3_big;
			this.aPanel1.setBtn1Image = ((System.Drawing.Image)(resources.GetObject("aPanel1.setBtn1Image")));
			this.aPanel1.setBtn1Text = "Thêm mới";
			this.aPanel1.setBtn1Visible = false;
			this.aPanel1.setBtn1Width = 92;
			this.aPanel1.setBtn1X = 151;
			this.aPanel1.setBtn2Image = ((System.Drawing.Image)(resources.GetObject("aPanel1.setBtn2Image")));
			this.aPanel1.setBtn2Text = "Sửa";
			this.aPanel1.setBtn2Visible = false;
			this.aPanel1.setBtn2Width = 60;
			this.aPanel1.setBtn2X = 249;
			this.aPanel1.setBtn3Image = ((System.Drawing.Image)(resources.GetObject("aPanel1.setBtn3Image")));
			this.aPanel1.setBtn3Text = "Xóa";
			this.aPanel1.setBtn3Visible = false;
			this.aPanel1.setBtn3Width = 60;
			this.aPanel1.setBtn3X = 315;
			this.aPanel1.setBtn4Image = ((System.Drawing.Image)(resources.GetObject("aPanel1.setBtn4Image")));
			this.aPanel1.setBtn4Text = "Tìm kiếm";
			this.aPanel1.setBtn4Visible = false;
			this.aPanel1.setBtn4Width = 87;
			this.aPanel1.setBtn4X = 379;
			this.aPanel1.setBtnCloseText = "X";
			this.aPanel1.setBtnCloseVisible = true;
			this.aPanel1.setFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.aPanel1.setLabelText = "Nghiệp vụ";
			this.aPanel1.Size = new System.Drawing.Size(231, 24);
			this.aPanel1.TabIndex = 0;
			// 
			// ifS2008_Panel2
			// 
			this.ifS2008_Panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ifS2008_Panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(216)), ((System.Byte)(228)), ((System.Byte)(248)));
			this.ifS2008_Panel2.Controls.Add(this.tviewNghiepvu);
			this.ifS2008_Panel2.Controls.Add(this.ifS2008_Label1);
			this.ifS2008_Panel2.Location = new System.Drawing.Point(0, 23);
			this.ifS2008_Panel2.Name = "ifS2008_Panel2";
			this.ifS2008_Panel2.Size = new System.Drawing.Size(231, 255);
			this.ifS2008_Panel2.TabIndex = 1;
			// 
			// tviewNghiepvu
			// 
			this.tviewNghiepvu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tviewNghiepvu.ImageIndex = 14;
			this.tviewNghiepvu.ImageList = this.imageListTreeView;
			this.tviewNghiepvu.Location = new System.Drawing.Point(0, 21);
			this.tviewNghiepvu.Name = "tviewNghiepvu";
			this.tviewNghiepvu.SelectedImageKey = "checked.ico";
			this.tviewNghiepvu.ShowLines = false;
			this.tviewNghiepvu.Size = new System.Drawing.Size(231, 234);
			this.tviewNghiepvu.TabIndex = 49;
			this.tviewNghiepvu.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tviewNghiepvu_NodeMouseClick);
			this.tviewNghiepvu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tviewNghiepvu_KeyDown);
			// 
			// ifS2008_Label1
			// 
			this.ifS2008_Label1.app1 = null;
			this.ifS2008_Label1.AutoSize = true;
			this.ifS2008_Label1.currHeight = 0;
			this.ifS2008_Label1.currWidth = 0;
			this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ifS2008_Label1.Location = new System.Drawing.Point(3, 5);
			this.ifS2008_Label1.Name = "ifS2008_Label1";
			this.ifS2008_Label1.NewFont = null;
			this.ifS2008_Label1.NewSize = 0F;
			this.ifS2008_Label1.Size = new System.Drawing.Size(47, 13);
			this.ifS2008_Label1.TabIndex = 0;
			this.ifS2008_Label1.Text = "Chi tiết";
			// 
			// lviewHethong
			// 
			this.lviewHethong.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lviewHethong.Location = new System.Drawing.Point(0, -1);
			this.lviewHethong.Name = "lviewHethong";
			this.lviewHethong.Size = new System.Drawing.Size(231, 316);
			this.lviewHethong.SmallImageList = this.imageListTreeView;
			this.lviewHethong.TabIndex = 1;
			this.lviewHethong.UseCompatibleStateImageBehavior = false;
			this.lviewHethong.View = System.Windows.Forms.View.SmallIcon;
			// 
			// frmVerticalMenu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(812, 605);
			this.Controls.Add(this.SplitContainer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmVerticalMenu";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "frmVerticalMenu";
			this.Load += new System.EventHandler(this.frmVerticalMenu_Load);
			this.SplitContainer1.Panel1.ResumeLayout(false);
			this.SplitContainer1.ResumeLayout(false);
			this.ifS2008_Panel1.ResumeLayout(false);
			this.ifS2008_SplitContainer2.Panel1.ResumeLayout(false);
			this.ifS2008_SplitContainer2.Panel2.ResumeLayout(false);
			this.ifS2008_SplitContainer2.ResumeLayout(false);
			this.ifS2008_Panel2.ResumeLayout(false);
			this.ifS2008_Panel2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
