/*
 * Collects the header fields for a printed payment or advance request (project, CTMT, TCNKP,
 * account, dates, total text) and prints it as a Crystal-style report, optionally followed by a
 * separate document list report. On load it reads the DM_CTMT and DM_DUAN catalogues into
 * DataTables plus SortedLists of upper-cased codes, and restores the fields from tbDuLieuCu. Code
 * boxes share one set of key, focus and lookup handlers, which branch on the text box's Name and
 * record the active box in m_txtMAcurrent so lookup results can be written back. Pressing Xem
 * groups and subtotals tbCO (and a copy of tbNO) by inserting total rows marked with PR_KEY -1 or
 * -2, saves the header to CTKT_BX, shows the reports and then closes the parent form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IFS;
using IFS2008_Controls;
using IFS2008_DataAccess;
using KETOAN;
using IFS2008_Util;

namespace BRISANEX
{
	/// <summary>
	/// The host must assign _getData, _updateData, tbNO, tbCO, maCTKT and m_soBangKe before the
	/// control loads, and must place the control on a frmBX, because btnXem_Click casts FindForm()
	/// to that type.
	/// </summary>
	public class UC_GiayDeNghiThanhToanTamUngC302 : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Rebuilt on every Xem click and handed to the print preview as the request report's
		/// parameter object.
		/// </summary>
		public	PhieuCNCTKT	objGiayDeNghiThanhToan;
		
		/// <summary>
		/// tbCO becomes the request report's data source and is replaced in place by the grouping
		/// and padding in btnXem_Click; tbNO is copied first and only feeds the document list and
		/// the MACAPNS lookup on load.
		/// </summary>
		public	DataTable	tbNO,tbCO;
		public	IFS2008_DataAccess.CUpdateData _updateData;
		
		public  DataTable      tbHeThong;
		/// <summary>
		/// Previously saved header row; when it has a row, Load fills the boxes from row 0 and
		/// SaveData updates instead of inserting.
		/// </summary>
		public	DataTable		tbDuLieuCu;
    	/// <summary>
    	/// Together with maCTKT this forms the CTKT_BX key (MA_LOAI_CTU and MA_CTU) used by
    	/// SaveData, and it is printed as the document number.
    	/// </summary>
    	public	string m_soBangKe="";
		public  string maCTKT="";
		public IFS2008_DataAccess.CGetData _getData;
		public IFS2008_Controls.IFS2008_DateTextBox dtNGAYCANCUTAMUNG;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label8;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label12;
		public IFS2008_Controls.IFS2008_TextBox txtTongTien;
		private IFS2008_Controls.IFS2008_Label lblCustomer;
		public IFS2008_Controls.IFS2008_TextBox txtMASO_DV_SDNS;
		private IFS2008_Controls.IFS2008_Label lblAddress;
		public IFS2008_Controls.IFS2008_TextBox txtMACAPNS;
		public IFS2008_Controls.IFS2008_TextBox txtMA_CTMT_K;
		public IFS2008_Controls.IFS2008_TextBox txtSO_TAIKHOAN_K;
		public IFS2008_Controls.IFS2008_TextBox txtTEN_CTMT_K;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label7;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label2;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label6;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label5;
		public IFS2008_Controls.IFS2008_TextBox txtTENDUAN;
		public IFS2008_Controls.IFS2008_TextBox txtMA_DIABAN_HC_K;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label3;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label4;
		public IFS2008_Controls.IFS2008_TextBox txtCHUDAUTU;
		public IFS2008_Controls.IFS2008_TextBox txtMADUAN;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label9;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label13;
		public IFS2008_Controls.IFS2008_TextBox txtTAIVANBANSO;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label15;
		public IFS2008_Controls.IFS2008_DateTextBox txtDENNGAY;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label14;
		public IFS2008_Controls.IFS2008_TextBox txtKEHOACHNAM;
		public IFS2008_Controls.IFS2008_CheckBox cbTINHTONGDENNGUONVON;
		public IFS2008_Controls.IFS2008_CheckBox cbTINHTONGDENTIEUMUC;
		public IFS2008_Controls.IFS2008_CheckBox cbBONHOM;
		public IFS2008_Controls.IFS2008_CheckBox cbCHIHIENNOIDUNGTIEUMUC;
		public IFS2008_Controls.IFS2008_DateTextBox dtNGAYKY;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label10;
		public IFS2008_Controls.IFS2008_TextBox txtTEN_KHOBAC_K;
		public Form frmParentDM;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label18;
		public IFS2008_Controls.IFS2008_TextBox txtTEN_TCNKP;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label17;
		private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox1;
		public IFS2008_Controls.IFS2008_TextBox txtMA_TCNKP;
		public IFS2008_Controls.IFS2008_CheckBox cbBangke;
		public IFS2008_Controls.IFS2008_CheckBox cbTinhTongDenTMBK;
		public IFS2008_Controls.IFS2008_TextBox txtTENCTMT_BK;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label19;
		public IFS2008_Controls.IFS2008_TextBox txtMACTMT_BK;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label16;
		public IFS2008_Controls.IFS2008_TextBox txtMANVON_BK;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label11;
		public IFS2008_Controls.IFS2008_TextBox txtTENNVON_BK;
		private IFS2008_Controls.IFS2008_Label ifS2008_Label20;
		public IFS2008_Controls.IFS2008_CheckBox cbVitriDongTongDNghi;
		/// <summary>
		/// Filled by GetCTMT; m_stListCTMT holds the same codes trimmed and upper-cased as keys, so
		/// Enter validation can test membership without scanning the table.
		/// </summary>
		private DataTable m_tbCTMT;
		public IFS2008_Controls.IFS2008_CheckBox cbTinhTongDenMucVaTieuMuc;
		public IFS2008_Controls.IFS2008_CheckBox cbVitriDongTongBangKE;
		private SortedList m_stListCTMT = new SortedList();
		/// <summary>
		/// Stays null until GetTCNKP runs, which only happens from setTextForTextOpent.
		/// </summary>
		private DataTable m_tbTCNKP;
		public IFS2008_Controls.IFS2008_CheckBox cbFixd8BanGhi;
		private SortedList m_stListDUAN = new SortedList();
		private DataTable m_tbDUAN;
		internal IFS2008_Controls.IFS2008_GroupBox grbDonvi_nhantien;
		internal IFS2008_Controls.IFS2008_Button btnClose;
		internal IFS2008_Controls.IFS2008_Button btnXem;
		internal IFS2008_Controls.IFS2008_Label lbhepl;
		private SortedList m_stListTCNKP = new SortedList();
		internal IFS2008_GroupBox ifS2008_GroupBox2;
		/// <summary>
		/// Defaults to the moment the control is constructed; Load copies it into
		/// dtNGAYCANCUTAMUNG, so the host must set it before Load to show another date.
		/// </summary>
		public DateTime dtNgayCCSDTU= DateTime.Now;
		public IFS2008_CheckBox chbphantrang;
		/// <summary>
		/// Set after the first successful Insert so that a later print in the same session updates
		/// the same CTKT_BX row rather than inserting it again.
		/// </summary>
		private bool isSave;
		private IFS2008_CheckBox cbCapNhatChucDanh;
		public IFS2008_TextBox txtNOIKY;
		private IFS2008_Label ifS2008_Label21;
		public IFS2008_CheckBox chkBangke14;
		public IFS2008_CheckBox chkDisplay_hdon;
		public IFS2008_CheckBox chkDisplay_ctu;
		/// <summary>
		/// Copied into txtTongTien on load, and printed directly as SOTIENCHU on the document list
		/// when frmBX.m_ChiInBangke is true.
		/// </summary>
		public string TONGTIENCHU = "";
		/// <summary>
		/// Created in Load and null before it; the nguồn vốn, chương, loại-khoản and mục lookup
		/// tables used by the Enter handler, AddDienGiai and RunToTalbk all come from here.
		/// </summary>
		private KETOAN.GetChuongLoaiKhoanMuc getclk;
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Event wiring that needs the designer-created controls happens after InitializeComponent;
        /// the catalogue-based handlers are added later in Load because they need _getData.
        /// </summary>
        public UC_GiayDeNghiThanhToanTamUngC302()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// When the signing date loses focus the caret is moved to cbBangke.
			this.dtNGAYKY.LostFocus+=new EventHandler(dtNGAYKY_LostFocus);
			this.txtMADUAN.CharacterCasing=CharacterCasing.Upper;
		}
		/// <summary>
		/// Moves focus to cbBangke each time dtNGAYKY loses focus, whatever control the user was
		/// heading for.
		/// </summary>
		private void dtNGAYKY_LostFocus(object sender,EventArgs e)
		{
			this.cbBangke.Focus();
		}

		private	System.Collections.Hashtable _hstChucDanh;
		/// <summary>
		/// Title and signer names passed to every print preview; SetChucDanh rebuilds it from the
		/// DONVI table.
		/// </summary>
		public	System.Collections.Hashtable hstChucDanh
		{
			set{
				_hstChucDanh=value;
			}
			get{
				return _hstChucDanh;
			}
		}

		/// <summary>
		/// Clears the CTMT name as soon as the code box is emptied, so a stale name is not printed.
		/// </summary>
		private void txtMA_CTMT_K_TextChanged(object sender, System.EventArgs e)
		{
			if(txtMA_CTMT_K.Text.Trim()=="")
			{
				txtTEN_CTMT_K.Text="";
			}
		}

		private void grbDonvi_nhantien_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Runs once when the control is shown: loads the catalogues, wires the shared code-box
		/// handlers, copies the host-supplied values in, restores saved fields and sets the
		/// grouping checkbox states.
		/// </summary>
		private void UC_GiayDeNghiThanhToanTamUngC302_Load(object sender, System.EventArgs e)
		{
			this.lbhepl.Text="";
			// Both catalogue reads swallow their exceptions, so if _getData is missing or the
			// query fails the tables keep their previous value and the code lists stay empty.
			GetCTMT();
			GetDUAN();
			// Must exist before any Enter on txtMANVON_BK or any grouping, since those read its
			// lookup tables.
			getclk=new KETOAN.GetChuongLoaiKhoanMuc();
			// dinh nghia cong nghe mo nhanh
			txtMA_CTMT_K.CheckOnkeyTabSender+=new CheckOnkeyTabSender(this.txtMA_CTMT_CheckOnkeyTabSender);
			txtMA_CTMT_K.LostFocus+=new EventHandler(txtMA_CTMT_K_LostFocus);
			txtMA_CTMT_K.GotFocus+=new EventHandler(txtMA_CTMT_K_GotFocus);

			txtMADUAN.CheckOnkeyTabSender+=new CheckOnkeyTabSender(this.txtMA_CTMT_CheckOnkeyTabSender);
			txtMADUAN.LostFocus+=new EventHandler(txtMA_CTMT_K_LostFocus);
		
			txtMADUAN.GotFocus+=new EventHandler(txtMA_CTMT_K_GotFocus);
		
			txtMADUAN.DoubleClick+=new EventHandler(txtMADUAN_DoubleClick);

			txtTongTien.GotFocus+=new EventHandler(txtTongTien_GotFocus);

			// TONGTIENCHU and dtNgayCCSDTU are copied here, so setting them after Load has no
			// effect on the boxes.
			this.txtTongTien.Text=this.TONGTIENCHU;
			// Fills the budget level code from the CHUONG_NO column of the debit lines through
			// frmBX.GetTKchiNS.
			this.txtMACAPNS.Text=frmBX.GetTKchiNS(tbNO,"CHUONG_NO");
			this.dtNGAYCANCUTAMUNG.Date_DatabaseType=dtNgayCCSDTU;
			this.txtKEHOACHNAM.Text=IFS2008_Controls.frmParent.m_strNamBC;

			this.txtMA_TCNKP.CheckOnkeyTabSender+=new CheckOnkeyTabSender(this.txtMA_CTMT_CheckOnkeyTabSender);
			this.txtMA_TCNKP.LostFocus+=new EventHandler(txtMA_CTMT_K_LostFocus);
			this.txtMA_TCNKP.GotFocus+=new EventHandler(txtMA_CTMT_K_GotFocus);

			// FormName is the catalogue form opened for the box and keyNameOpenForm the key that
			// opens it; kpFunc is what the box calls for a search key press.
			this.txtMACTMT_BK.FormName=this.txtMA_CTMT_K.FormName="frmDM_CTMT";
			this.txtMACTMT_BK.keyNameOpenForm=this.txtMA_CTMT_K.keyNameOpenForm="F9";
			this.txtMA_CTMT_K.kpFunc=new IFS2008_Controls.IFS2008_TextBox.keyPressFunc(this.OpenFrmSearchForTextOpent);
			this.txtMACTMT_BK.LostFocus+=new EventHandler(txtMA_CTMT_K_LostFocus);
		
			this.txtMACTMT_BK.GotFocus+=new EventHandler(txtMA_CTMT_K_GotFocus);


			this.txtMANVON_BK.LostFocus+=new EventHandler(txtMA_CTMT_K_LostFocus);
		
			this.txtMANVON_BK.GotFocus+=new EventHandler(txtMA_CTMT_K_GotFocus);

			this.txtMACTMT_BK.kpFunc=new IFS2008_Controls.IFS2008_TextBox.keyPressFunc(this.OpenFrmSearchForTextOpent);
			this.txtMANVON_BK.kpFunc=new IFS2008_Controls.IFS2008_TextBox.keyPressFunc(this.OpenFrmSearchForTextOpent);

			this.txtMADUAN.FormName="frmDM_DUAN";
			this.txtMADUAN.keyNameOpenForm="F9";
			this.txtMADUAN.kpFunc=new IFS2008_Controls.IFS2008_TextBox.keyPressFunc(this.OpenFrmSearchForTextOpent);
			// Only the project box gets an openForm handler, and the double-click handler opens
			// the catalogue form for it too.
			this.txtMADUAN.openForm=new IFS2008_Controls.IFS2008_TextBox.openFormHandle(this.OpenFrmDMByTextOpent);

		
			this.txtMA_TCNKP.FormName="frmDM_TCNKP";
			this.txtMA_TCNKP.keyNameOpenForm="F9";
			this.txtMA_TCNKP.kpFunc=new IFS2008_Controls.IFS2008_TextBox.keyPressFunc(this.OpenFrmSearchForTextOpent);
			// Restores the last saved header for this document; any missing column throws inside
			// the try and the remaining boxes keep their values.
			if (this.tbDuLieuCu!=null && this.tbDuLieuCu.Rows.Count>0)
			{
				try
				{
					this.txtTAIVANBANSO.Text = this.tbDuLieuCu.Rows[0]["TAIVANBANSO"].ToString();
					
					txtMA_DIABAN_HC_K.Text=tbDuLieuCu.Rows[0]["MA_DIABAN_HC_K"].ToString().Trim();
					txtSO_TAIKHOAN_K.Text=tbDuLieuCu.Rows[0]["SO_TAIKHOAN_K"].ToString().Trim();
					txtTEN_KHOBAC_K.Text= tbDuLieuCu.Rows[0]["TEN_KHOBAC_K"].ToString().Trim();					

					txtCHUDAUTU.Text=tbDuLieuCu.Rows[0]["CHUDAUTU"].ToString().Trim();
					txtMADUAN.Text=tbDuLieuCu.Rows[0]["MA_DAN"].ToString().Trim();
					txtMA_DIABAN_HC_K.Text=tbDuLieuCu.Rows[0]["MA_DIABAN_HC_K"].ToString().Trim();
					txtMASO_DV_SDNS.Text=tbDuLieuCu.Rows[0]["MASO_DV_SDNS"].ToString().Trim();				
					txtMA_CTMT_K.Text=tbDuLieuCu.Rows[0]["MA_CTMT_K"].ToString().Trim();
					txtTEN_CTMT_K.Text=tbDuLieuCu.Rows[0]["TEN_CTMT_K"].ToString().Trim();
					txtSO_TAIKHOAN_K.Text=tbDuLieuCu.Rows[0]["SO_TAIKHOAN_K"].ToString().Trim();
					txtTENDUAN.Text=tbDuLieuCu.Rows[0]["TENDUAN"].ToString().Trim();
					txtMA_TCNKP.Text=tbDuLieuCu.Rows[0]["MA_TCNKP"].ToString();
					txtTEN_TCNKP.Text=tbDuLieuCu.Rows[0]["TEN_TCNKP"].ToString();
				}
				catch{}
			}
			// Mirrors cbBONHOM_CheckedChanged for the initial state: with grouping turned off,
			// both subtotal options are unchecked and disabled, as is the total-row position
			// option.
			if(this.cbBONHOM.Checked)
			{
				this.cbTINHTONGDENNGUONVON.Enabled=false;
				this.cbTINHTONGDENTIEUMUC.Enabled=false;
				cbTINHTONGDENNGUONVON.Checked=false;
				cbTINHTONGDENTIEUMUC.Checked=false;
				this.cbVitriDongTongDNghi.Enabled=false;
			}
			else
			{
				this.cbTINHTONGDENNGUONVON.Enabled=true;
				this.cbTINHTONGDENTIEUMUC.Enabled=true;
			}
			// These are static flags, shared by every document list print in the process, so they
			// are reset to true on each load whatever the checkboxes show.
			Bangkechungtuthanhtoan.Display_ctu = true;
			Bangkechungtuthanhtoan.Display_hdon = true;
		}
		/// <summary>
		/// Opens the catalogue form named by the box's FormName, jumps it to the code already
		/// typed, and registers setTextForTextOpent as the grid's static callback so a choice there
		/// is written back into the box.
		/// </summary>
		private void OpenFrmDMByTextOpent(object sender,string strFormName)
		{
			try
			{
                string len = "";
                string strMa = "";
                if (sender.GetType() == typeof(IFS2008_Controls.IFS2008_TextBox))
                {
                    IFS2008_Controls.IFS2008_TextBox txt = (IFS2008_Controls.IFS2008_TextBox)sender;
                    len = txt.FormName;
                    strMa = txt.Text.Trim();
                }
                // A request for frmDM_NTE is redirected to frmDM_TTE.
                if (len == "frmDM_NTE")
                {
                    len = "frmDM_TTE";
                }
                DANHMUC.frmDANHMUC_Parent.OpenFormByName(len, this.frmParentDM, sender);
                if (DANHMUC.frmDANHMUC_Parent.DM_DelegateJump != null)
                {
                    DANHMUC.frmDANHMUC_Parent.DM_DelegateJump(sender, strMa);
                }
                // IFS2008_DataGridView.Setvalue is static, so whichever catalogue was opened last
                // decides which callback receives the selection.
                IFS2008_Controls.IFS2008_DataGridView.Setvalue = new IFS2008_Controls.IFS2008_DataGridView.DlgSetValue(this.setTextForTextOpent);
			}
			catch(Exception ex)
			{
				IFS.ExceptionHandler.Process(ex);
			}
		
		}
		/// <summary>
		/// Receives a code chosen in a catalogue form, puts it in the box, reloads the matching
		/// catalogue (it may have just been edited) and fills the name fields from it.
		/// </summary>
		private void  setTextForTextOpent(object sender,string strMa)
		{
			if(sender.GetType()==typeof(IFS2008_Controls.IFS2008_TextBox))
			{
				IFS2008_Controls.IFS2008_TextBox txt =(IFS2008_Controls.IFS2008_TextBox)sender;
				txt.keyPressActive=true;
				string name= txt.Name;
				string searchvalue=name;
				txt.Text=strMa;
				// Branches on Name by substring, so both txtMA_CTMT_K and txtMACTMT_BK match
				// "CTMT" and take this branch.
				if(searchvalue.Contains("CTMT"))
				{
					GetCTMT();
					m_txtMAcurrent=txt;
					FillCTMT(txt.Text);
				}
				else if(searchvalue.Contains("TCNKP"))
				{
					GetTCNKP();
					m_txtMAcurrent=txt;
					FillTCNKP(txt.Text);
				}
				else if(searchvalue.Contains("MA_DAN") || searchvalue.Contains("MADUAN"))
				{
					GetDUAN();
					m_txtMAcurrent=txt;
					FillDUAN(txt.Text);
				}
				txt.Focus();
				
			}
		}

		/// <summary>
		/// Search key handler for code boxes: remembers the box so the selection from frmSearch2
		/// can be written back to it.
		/// </summary>
		private void OpenFrmSearchForTextOpent(object sender)
		{
			m_txtMAcurrent=sender as IFS2008_Controls.IFS2008_TextBox;
			OpenFormSearchDM(sender);
		}

		/// <summary>
		/// Places the caret after the existing text instead of selecting it, so typing extends the
		/// total text.
		/// </summary>
		private void txtTongTien_GotFocus(object sender, System.EventArgs e)
		{
			this.txtTongTien.SelectionStart=this.txtTongTien.Text.Length;
		}

		/// <summary>
		/// Opens the catalogue only when the box has a FormName that contains "frm"; Load gives
		/// txtMADUAN "frmDM_DUAN".
		/// </summary>
		private void txtMADUAN_DoubleClick(object sender, System.EventArgs e)
		{
			m_txtMAcurrent=(IFS2008_TextBox) sender;			
			if(m_txtMAcurrent.FormName.Contains("frm"))
			{
				this.OpenFrmDMByTextOpent(sender,m_txtMAcurrent.FormName);
			}
		}

		/// <summary>
		/// Shows a key hint in lbhepl; boxes whose Name contains DTPN or DUAN (txtMADUAN here) get
		/// the longer hint that mentions F9 and double-click.
		/// </summary>
		private void txtMA_CTMT_K_GotFocus(object sender, System.EventArgs e)
		{
			IFS2008_TextBox txt= (IFS2008_TextBox)sender;
			string searchvalue=txt.Name;
			if(searchvalue.Contains("DTPN")||searchvalue.Contains("DUAN"))
					this.lbhepl.Text="F3 để mở tìm kiếm , F9 hoặc click đúp mở danh mục";
			else
				this.lbhepl.Text="F3 để mở tìm kiếm ";
		}

		private void txtMA_CTMT_K_LostFocus(object sender, System.EventArgs e)
		{
			this.lbhepl.Text="";	
		}

		/// <summary>
		/// The code box most recently used for a lookup; frm_SelectChangerEventArgs writes the
		/// chosen code into it, so it must be set before any search dialog opens.
		/// </summary>
		private IFS2008_Controls.IFS2008_TextBox m_txtMAcurrent;

		/// <summary>
		/// Validates a code when Enter is pressed in one of the code boxes: an unknown code clears
		/// the box and opens the search list, a known one fills the matching name fields.
		/// </summary>
		private void txtMA_CTMT_CheckOnkeyTabSender(object Sender, Keys keyData)
		{
			#region txtMA_CTMT_K
			m_txtMAcurrent=(IFS2008_Controls.IFS2008_TextBox) Sender;
			if(keyData == Keys.Return)
			{
				IFS2008_Controls.IFS2008_TextBox txt=(IFS2008_Controls.IFS2008_TextBox)Sender;
				// The text is upper-cased before the lookup, so "ab1" typed by the user is tested
				// as "AB1" against keys stored upper-cased by GetCTMT.
				txt.Text=txt.Text.ToUpper();
				string name=txt.Name;						
				// An empty box is accepted silently, leaving the name fields as they are.
				if(txt.Text.Trim()=="")
				{
					return;
				}
				// Substring match on Name: "txtMA_CTMT_K" contains "MA_CTMT", while "txtMACTMT_BK"
				// does not and falls through to its own branch further down.
				if(name.Contains("MA_CTMT"))
				{
					if(m_stListCTMT!=null)
						if(!m_stListCTMT.Contains(txt.Text.ToUpper().Trim()))
					
						{
							txt.Text="";
							this.OpenFormSearchDM(Sender);
							return;
						}
					FillCTMT(txt.Text);
					return;
				}
				if(name.Contains("MADUAN"))
				{
					if(m_stListDUAN!=null)
						if(!m_stListDUAN.Contains(txt.Text.ToUpper().Trim()))
					
						{
							txt.Text="";
							this.OpenFormSearchDM(Sender);
							return;
						}
					FillDUAN(txt.Text);
					return;
				}
				if(name.Contains("TCNKP"))
				{
					if(m_stListTCNKP!=null)
						if(!m_stListTCNKP.Contains(txt.Text.ToUpper().Trim()))
					
						{
							txt.Text="";
							this.OpenFormSearchDM(Sender);
							return;
						}
					FillTCNKP(txt.Text);
					return;
				}
				if (name.Contains("txtMANVON_BK"))
				{
                    // The nguồn vốn code is checked against getclk.htbNguonVon rather than a local
                    // list, and both steps are skipped while getclk is null.
                    if (this.getclk != null && !this.getclk.htbNguonVon.Contains(txt.Text.ToUpper().Trim()))
						
					{
						txt.Text="";
                        this.OpenFormSearchDM(Sender);
						return;
					}
					if (this.getclk != null)
						this.txtTENNVON_BK.Text=this.getclk.htbNguonVon[txt.Text.ToUpper()].ToString();
					return;
				}
				// The document-list CTMT box is checked against the same CTMT list but writes its
				// name into txtTENCTMT_BK.
				if(name.Contains("txtMACTMT_BK"))
				{
                    if (m_stListCTMT != null)
                        if (!m_stListCTMT.Contains(txt.Text.ToUpper().Trim()))

                        {
                            txt.Text = "";
                            this.OpenFormSearchDM(Sender);
                            return;
                        }
                    FillCTMT_BK(txt.Text);
				}

			}
			#endregion
		}
		/// <summary>
		/// Asks whether to open the catalogue because it has no rows; true only for a Yes answer.
		/// </summary>
		private bool ShowMessageOpenDM()
		{
			DialogResult rs=alert.showDialog("Chưa có dữ liệu bạn có muốn mở danh mục không ?",alertStyle.Question);
			if(rs==DialogResult.Yes)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Opens a two-column search dialog (code, name) for the box's catalogue; if the catalogue
		/// is empty it offers to open the catalogue form instead.
		/// </summary>
		private void OpenFormSearchDM(object sender)
		{
			if(sender.GetType()==typeof(IFS2008_Controls.IFS2008_TextBox))
			{
				IFS2008_Controls.IFS2008_TextBox txt =(IFS2008_Controls.IFS2008_TextBox)sender;
				string name= txt.Name;
				string searchvalue=name;
				Hashtable cols=new Hashtable();
				Hashtable widths=new Hashtable();
				
				
				if(searchvalue.Contains("MA_CTMT"))
				{
					// With no catalogue rows there is nothing to search, so keyPressActive is
					// switched off before the catalogue form opens.
					if (m_tbCTMT.Rows.Count==0)
					{
						if (this.ShowMessageOpenDM())
						{
							txt.keyPressActive=false;
							this.OpenFrmDMByTextOpent(sender,txt.FormName);
						}
						return;
					}
					cols.Add("MA_CTMT","Mã CTMT");
					cols.Add("TEN_CTMT","Tên CTMT");

					widths.Add("MA_CTMT",50);
					widths.Add("TEN_CTMT",50);
					// The search works on a copy so the cached catalogue keeps all its columns.
					DataTable tbCTMT_clone=this.m_tbCTMT.Copy();
					if (tbCTMT_clone.Columns.Count>2)
					{
						// i is never advanced, so column 2 is removed repeatedly until only the
						// first two remain; with 5 columns this runs 3 times. It relies on the
						// code and name being the first two columns.
						for (int i=2;i<tbCTMT_clone.Columns.Count;i=i)
						{
							tbCTMT_clone.Columns.RemoveAt(i);
						}
					}
					// frmSearch2 is modal; its selection event fires frm_SelectChangerEventArgs,
					// which writes into m_txtMAcurrent.
					frmSearch2 frm=new frmSearch2(tbCTMT_clone,cols,widths,"MA_CTMT","TEN_CTMT");
					frm.SelectChangerEventArgs+=new SelectChangerEventHandler(frm_SelectChangerEventArgs);
					frm.ShowDialog();
					return;
				}
				if(searchvalue.Contains("MADUAN"))
				{
					if (this.m_tbDUAN.Rows.Count==0)
					{
						if (this.ShowMessageOpenDM())
						{
							txt.keyPressActive=false;
							this.OpenFrmDMByTextOpent(sender,txt.FormName);
						}
						return;
					}
					cols.Add("MA_DUAN","Mã DA");
					cols.Add("TEN_DUAN","Tên DA");

					widths.Add("MA_DUAN",50);
					widths.Add("TEN_DUAN",50);
					DataTable tbDUAN_clone=this.m_tbDUAN.Copy();
					if (tbDUAN_clone.Columns.Count>2)
					{
						for (int i=2;i<tbDUAN_clone.Columns.Count;i=i)
						{
							tbDUAN_clone.Columns.RemoveAt(i);
						}
					}
					frmSearch2 frm=new frmSearch2(tbDUAN_clone,cols,widths,"MA_DUAN","TEN_DUAN");
					frm.SelectChangerEventArgs+=new SelectChangerEventHandler(frm_SelectChangerEventArgs);
					frm.ShowDialog();
					return;
				}
				if(searchvalue.Contains("MA_TCNKP"))
				{
					if (this.m_tbTCNKP.Rows.Count==0)
					{
						if (this.ShowMessageOpenDM())
						{
							txt.keyPressActive=false;
							this.OpenFrmDMByTextOpent(sender,txt.FormName);
						}
						return;
					}
					cols.Add("MA_TCNKP","Mã TCNKP");
					cols.Add("TEN_TCNKP","Tên TCNKP");

					widths.Add("MA_TCNKP",50);
					widths.Add("TEN_TCNKP",50);
					DataTable tbTCNKP_clone=this.m_tbTCNKP.Copy();
					if (tbTCNKP_clone.Columns.Count>2)
					{
						for (int i=2;i<tbTCNKP_clone.Columns.Count;i=i)
						{
							tbTCNKP_clone.Columns.RemoveAt(i);
						}
					}
					frmSearch2 frm=new frmSearch2(tbTCNKP_clone,cols,widths,"MA_TCNKP","TEN_TCNKP");
					frm.SelectChangerEventArgs+=new SelectChangerEventHandler(frm_SelectChangerEventArgs);
					frm.ShowDialog();
					return;
				}
				// The nguồn vốn search reads getclk.m_tbNVON, so it does nothing before Load has
				// created getclk.
				if(searchvalue.Contains("txtMANVON_BK"))
				{
					if (getclk==null) return;
					if (this.getclk.m_tbNVON.Rows.Count==0)
					{
						if (this.ShowMessageOpenDM())
						{
							txt.keyPressActive=false;
							this.OpenFrmDMByTextOpent(sender,txt.FormName);
						}
						return;
					}
					cols.Add("MA_NVON","Mã NVON");
					cols.Add("TEN_NVON","Tên NVON");

					widths.Add("MA_NVON",50);
					widths.Add("TEN_NVON",50);
					DataTable tbNGUONVON_clone=this.getclk.m_tbNVON.Copy();
					if (tbNGUONVON_clone.Columns.Count>2)
					{
						for (int i=2;i<tbNGUONVON_clone.Columns.Count;i=i)
						{
							tbNGUONVON_clone.Columns.RemoveAt(i);
						}
					}
					frmSearch2 frm=new frmSearch2(tbNGUONVON_clone,cols,widths,"MA_NVON","TEN_NVON");
					frm.SelectChangerEventArgs+=new SelectChangerEventHandler(frm_SelectChangerEventArgs);
					frm.ShowDialog();
					return;
				}
                if (searchvalue.Contains("txtMACTMT_BK"))
                {
                    if (this.m_tbCTMT.Rows.Count == 0)
                    {
                        if (this.ShowMessageOpenDM())
                        {
                            txt.keyPressActive = false;
                            this.OpenFrmDMByTextOpent(sender, txt.FormName);
                        }
                        return;
                    }
                    cols.Add("MA_CTMT", "Mã CTMT");
                    cols.Add("TEN_CTMT", "Tên CTMT");

                    widths.Add("MA_CTMT", 50);
                    widths.Add("TEN_CTMT", 50);
                    DataTable tbCTMT_clone = this.m_tbCTMT.Copy();
                    if (tbCTMT_clone.Columns.Count > 2)
                    {
                        for (int i = 2; i < tbCTMT_clone.Columns.Count; i = i)
                        {
                            tbCTMT_clone.Columns.RemoveAt(i);
                        }
                    }
                    frmSearch2 frm = new frmSearch2(tbCTMT_clone, cols, widths, "MA_CTMT", "TEN_CTMT");
                    frm.SelectChangerEventArgs += new SelectChangerEventHandler(frm_SelectChangerEventArgs);
                    frm.ShowDialog();
                    return;
                }
			}
		}
		/// <summary>
		/// Writes the first selected code from frmSearch2 into the remembered box, then fills the
		/// name fields that belong to that box, chosen by its Name.
		/// </summary>
		private void frm_SelectChangerEventArgs(System.Collections.ArrayList SelectedIDs)
		{
			if(this.m_txtMAcurrent!=null)
			{
				// Only element 0 is used, so when several items are selected the rest are ignored.
				this.m_txtMAcurrent.Text = SelectedIDs[0].ToString();
			}
			
			string name=this.m_txtMAcurrent.Name;
			if(name.Contains("MA_CTMT"))
			{
				
				if(SelectedIDs!=null && SelectedIDs.Count>0)
				{
					this.FillCTMT(SelectedIDs[0].ToString());
				}
			}
			else if(name.Contains("MADUAN"))
			{
				if(SelectedIDs!=null && SelectedIDs.Count>0)
				{
					this.FillDUAN(SelectedIDs[0].ToString());
				}
			}
			else if(name.Contains("MA_TCNKP"))
			{
				if(SelectedIDs!=null && SelectedIDs.Count>0)
				{
					this.FillTCNKP(SelectedIDs[0].ToString());
				}
			}
			else if(name.Contains("txtMANVON_BK"))
			{
				if(SelectedIDs!=null && SelectedIDs.Count>0)
				{
					this.txtMANVON_BK.Text=SelectedIDs[0].ToString();
					if (this.getclk.htbNguonVon.Contains(this.txtMANVON_BK.Text))
					{
						this.txtTENNVON_BK.Text=this.getclk.htbNguonVon[this.txtMANVON_BK.Text].ToString();
					}
				}
			}
            // This branch is a separate if rather than part of the else-if chain, but no other
            // branch matches "txtMACTMT_BK", so only one branch runs.
            if (name.Contains("txtMACTMT_BK"))
            {
                if (SelectedIDs != null && SelectedIDs.Count > 0)
                {
                    this.FillCTMT_BK(SelectedIDs[0].ToString());
                }
            }
		}

		/// <summary>
		/// Reloads the whole DM_CTMT table and rebuilds the upper-cased code list used by Enter
		/// validation.
		/// </summary>
		private void GetCTMT()
		{
			string sql="SELECT * FROM \"DM_CTMT\"";
			try
			{
				m_tbCTMT=this._getData.GetDataSetBySql(sql).Tables[0];
				m_stListCTMT.Clear();
				foreach (DataRow rCTMT in m_tbCTMT.Rows)
				{
					// SortedList.Add throws on a duplicate key, so two codes that differ only in
					// case or spacing stop the loop; the empty catch then leaves the list only
					// partly built.
					m_stListCTMT.Add(rCTMT["MA_CTMT"].ToString().Trim().ToUpper()
						,rCTMT["MA_CTMT"].ToString().Trim());
				}
			}
			catch(Exception)
			{

			}
		}
		/// <summary>
		/// Linear search for an exact trimmed match; unlike the membership test this comparison is
		/// case-sensitive, and a code that is not found leaves txtTEN_CTMT_K unchanged.
		/// </summary>
		private void FillCTMT(string maCTMT)
		{
			DataRow drFIND=null;
			foreach (DataRow rCTMT in this.m_tbCTMT.Rows)
			{
				if(rCTMT["MA_CTMT"].ToString().Trim()==maCTMT.Trim())
				{
					drFIND=rCTMT;
					break;
				}
			}
			if (drFIND!=null)
			{
				this.txtTEN_CTMT_K.Text=drFIND["TEN_CTMT"].ToString();
			}
		}
		/// <summary>
		/// Same as GetCTMT for DM_TCNKP; the same duplicate-key rule applies.
		/// </summary>
		private void GetTCNKP()
		{
			string sql="SELECT * FROM \"DM_TCNKP\"";
			try
			{
				this.m_tbTCNKP=this._getData.GetDataSetBySql(sql).Tables[0];
				m_stListTCNKP.Clear();
				foreach (DataRow rTCNKP in this.m_tbTCNKP.Rows)
				{
					m_stListTCNKP.Add(rTCNKP["MA_TCNKP"].ToString().Trim().ToUpper()
						,rTCNKP["MA_TCNKP"].ToString().Trim());
				}
			}
			catch(Exception)
			{

			}
		}		
		/// <summary>
		/// Fills the TCNKP name for an exact trimmed code match; no match leaves the name box
		/// untouched.
		/// </summary>
		private void FillTCNKP(string maTCNKP)
		{
			DataRow drFIND=null;
			foreach (DataRow rTCNKP in this.m_tbTCNKP.Rows)
			{
				if(rTCNKP["MA_TCNKP"].ToString().Trim()==maTCNKP.Trim())
				{
					drFIND=rTCNKP;
					break;
				}
			}
			if (drFIND!=null)
			{
				this.txtTEN_TCNKP.Text=drFIND["TEN_TCNKP"].ToString();
			}
		}		
		/// <summary>
		/// Same as GetCTMT for DM_DUAN; the same duplicate-key rule applies.
		/// </summary>
		private void GetDUAN()
		{
			string sql="SELECT * FROM \"DM_DUAN\"";
			try
			{
				m_tbDUAN=this._getData.GetDataSetBySql(sql).Tables[0];
				m_stListDUAN.Clear();
				foreach (DataRow rDUAN in m_tbDUAN.Rows)
				{
					m_stListDUAN.Add(rDUAN["MA_DUAN"].ToString().Trim().ToUpper()
						,rDUAN["MA_DUAN"].ToString().Trim());
				}
			}
			catch(Exception)
			{

			}
		}
		/// <summary>
		/// A project match fills six header boxes at once (name, owner, unit code, area, account,
		/// bank name), overwriting anything typed in them.
		/// </summary>
		private void FillDUAN(string maDUAN)
		{
			DataRow drFIND=null;
			foreach (DataRow rDUAN in this.m_tbDUAN.Rows)
			{
				if(rDUAN["MA_DUAN"].ToString().Trim()==maDUAN.Trim())
				{
					drFIND=rDUAN;
					break;
				}
			}
			if (drFIND!=null)
			{
				this.txtTENDUAN.Text=drFIND["TEN_DUAN"].ToString().Trim();
				this.txtCHUDAUTU.Text=drFIND["DV_CHUDUAN"].ToString().Trim();
				this.txtMASO_DV_SDNS.Text=drFIND["MASO_DVSDNS"].ToString().Trim();
				this.txtMA_DIABAN_HC_K.Text=drFIND["MA_DIABAN"].ToString().Trim();
				this.txtSO_TAIKHOAN_K.Text=drFIND["TK_KBNN"].ToString().Trim();
				this.txtTEN_KHOBAC_K.Text=drFIND["TEN_KBNN"].ToString().Trim();
				
			}			
		}
		
		/// <summary>
		/// Fill CTMT_BK
		/// </summary>
		/// <param name="txt">Gia tri de tim CTMT</param>
		private void FillCTMT_BK(string txt)
		{
			// Same exact trimmed match as FillCTMT, but the name goes to the document-list box
			// txtTENCTMT_BK.
			DataRow drFIND=null;
			foreach (DataRow rCTMT in this.m_tbCTMT.Rows)
			{
                if (rCTMT["MA_CTMT"].ToString().Trim() == txt.Trim())
				{
					drFIND=rCTMT;
					break;
				}
			}
			if (drFIND!=null)
			{
				this.txtTENCTMT_BK.Text=drFIND["TEN_CTMT"].ToString();
			}
		}

		/// <summary>
		/// Closes the hosting form, if any, which also disposes this control.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			if (this.ParentForm != null)
			{
				this.ParentForm.Close();
			}
		}
		/// <summary>
		/// Prints the request report (unless the host form only wants the list), then the document
		/// list if cbBangke is checked; the finally block closes the parent form whether or not
		/// printing succeeded.
		/// </summary>
		private void btnXem_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				#region Xu ly in bang ke
				// A fresh object on every click, so values from an earlier print never carry over.
				objGiayDeNghiThanhToan = new PhieuCNCTKT();
				if (objGiayDeNghiThanhToan != null)
				{
					#region 
					// Copied before tbCO is grouped, so the document list is built from the
					// untouched debit lines.
					DataTable tbNOcp = this.tbNO.Copy();

					#region "Set input to report parameter"
					// When frmBX.m_ChiInBangke is true this whole block, including SaveData, is
					// skipped and only the document list is printed.
					if (!((frmBX)this.FindForm()).m_ChiInBangke)
					{
                        objGiayDeNghiThanhToan.TENDUAN = this.txtTENDUAN.Text;
                        objGiayDeNghiThanhToan.CANCUTAMUNGCHINGANSACH = this.txtTAIVANBANSO.Text;
                        objGiayDeNghiThanhToan.KEHOACHNAM = this.txtKEHOACHNAM.Text;
                        objGiayDeNghiThanhToan.MADIABAN = this.txtMA_DIABAN_HC_K.Text;
                        objGiayDeNghiThanhToan.SOTAIKHOAN = this.txtSO_TAIKHOAN_K.Text;
                        objGiayDeNghiThanhToan.TENKHOBACNN = this.txtTEN_KHOBAC_K.Text;
                        objGiayDeNghiThanhToan.CHUDAUTU = this.txtCHUDAUTU.Text;
                        objGiayDeNghiThanhToan.MADUAN = this.txtMADUAN.Text;
                        objGiayDeNghiThanhToan.MADIABAN_DOITAC = this.txtMA_DIABAN_HC_K.Text;
                        objGiayDeNghiThanhToan.MASODVSDNS = this.txtMASO_DV_SDNS.Text;
                        objGiayDeNghiThanhToan.MACAPNS = this.txtMACAPNS.Text;
                        objGiayDeNghiThanhToan.MACTMT = this.txtMA_CTMT_K.Text;
                        objGiayDeNghiThanhToan.TENCTMT = this.txtTEN_CTMT_K.Text;
                        objGiayDeNghiThanhToan.SOTAIKHOAN_DOITAC = this.txtSO_TAIKHOAN_K.Text;
                        objGiayDeNghiThanhToan.NIENDO = IFS2008_Controls.frmParent.m_strNamBC;
                        objGiayDeNghiThanhToan.SOCT = m_soBangKe;
                        objGiayDeNghiThanhToan.SOTIENCHU = this.txtTongTien.Text;
						// An empty date box is sent as the fixed date returned by GetdateTimeNull,
						// 1 January 1970.
						objGiayDeNghiThanhToan.NGAYCANCU = this.dtNGAYCANCUTAMUNG.isTextNull?this.GetdateTimeNull():this.dtNGAYCANCUTAMUNG.Date_DatabaseType;
						objGiayDeNghiThanhToan.NGAYDUYET = this.txtDENNGAY.isTextNull? this.GetdateTimeNull():this.txtDENNGAY.Date_DatabaseType;
						frmPrintPreview frm = new frmPrintPreview();
						frm.hstChucDanh = this._hstChucDanh;
						frm.m_tyreport = frmPrintPreview.TypeReport.GiayDNCTVD_C3;
						frm.m_ObjectParameter =  objGiayDeNghiThanhToan;
						// The subtotal levels in order, outermost first: nguồn vốn (optional),
						// chương, loại-khoản, then PARENT (optional); RunToTal inserts one level
						// of total rows per entry.
						ArrayList arrCol = new ArrayList();
						if(cbTINHTONGDENNGUONVON.Checked) arrCol.Add("NVON_NO");						
						arrCol.Add("CHUONG_NO");						
						arrCol.Add("LOAIKHOAN_NO");
						if(cbTINHTONGDENTIEUMUC.Checked)  arrCol.Add("PARENT");
						
                        // Fills DIEN_GIAI on the credit lines from their KMCP_NO codes before
                        // grouping, so the detail rows carry their descriptions.
                        this.getclk.AddDienGiaiKMCP(this.tbCO, "KMCP_NO", "DIEN_GIAI");
						
                        // With cbBONHOM checked, tbCO is printed without any total rows.
                        if (!this.cbBONHOM.Checked)
                            this.RunToTal(ref this.tbCO, "", arrCol);
                        // Pads the request data to at least eight rows with blank rows; with 5
                        // rows n is 3 and 3 empty rows are added.
                        if (!this.cbFixd8BanGhi.Checked)
                        {
                            if (this.tbCO.Rows.Count < 8)
                            {
                                int n = 8 - this.tbCO.Rows.Count;
                                for (int i = 0; i < n; i++)
                                {
                                    DataRow drNew = this.tbCO.NewRow();
                                    this.tbCO.Rows.Add(drNew);
                                }
                            }
                        }
                        frm.m_dataSource = this.tbCO;
                        string rptName = "";
                            // chbphantrang picks between the paged and the non-paged layout of the
                            // same request report.
                            if (this.chbphantrang.Checked == true)
                                rptName = "GiayDeNghiThanhToanVonDauTuC3_02NS.rpt";
                            else
                                rptName = "GiayDeNghiThanhToanVonDauTuC3_02NSKHONGPHANTRANG.rpt";
                        

						frm.loadFile(Application.StartupPath + @"\Rpt\BANGKE\2008\"+rptName);					
						// The header is saved before the preview is shown, so it is stored even if
						// the user cancels printing.
						this.SaveData();	
							frm.ShowDialog();
					}
                    #endregion
					#endregion
					#region Bang  ke Bang ke chung tu
					// The document list is built from tbNOcp, with its own subtotal options,
					// independently of the request report.
					if (cbBangke.Checked)
					{
						#region	"In bảng kê phần tạm ứng tiền mặt"

						// The list needs a SODUTAMUNG column because GetTotal reads it and
						// RunToTal writes it on every total row.
						DataTable tbBKTIENMAT = tbNOcp.Copy();
						// Shortens the KMCP_NO values through BKchungTu.Cut4kiTuDau before
						// grouping.
						new BKchungTu().Cut4kiTuDau(ref tbBKTIENMAT,new string[]{"KMCP_NO"});
						if(!tbBKTIENMAT.Columns.Contains("SODUTAMUNG"))
							tbBKTIENMAT.Columns.Add("SODUTAMUNG",System.Type.GetType("System.String"));
						
						
						// With all three options on, the mục (PARENT) totals are built first and
						// the tiểu mục (KMCP_NO) totals are added around them; the leading row is
						// then dropped if its SO_TIEN is zero.
						if (this.cbTinhTongDenTMBK.Checked && this.cbTinhTongDenMucVaTieuMuc.Checked
                            && this.cbVitriDongTongBangKE.Checked)
						{
							ArrayList arr_cols_row3_sel = new ArrayList();
							arr_cols_row3_sel.Add("PARENT");
							this.RunToTalbk(ref tbBKTIENMAT, "KMCP_NO ASC ", arr_cols_row3_sel);

							arr_cols_row3_sel.Clear();
							arr_cols_row3_sel.Add("KMCP_NO");
							this.RunToTal(ref tbBKTIENMAT, "", arr_cols_row3_sel);
							// A non-numeric SO_TIEN in the first row throws and the catch leaves
							// the row in place.
							if (tbBKTIENMAT.Rows.Count>0)
							{
								try
								{
									object obj =Convert.ToDecimal(tbBKTIENMAT.Rows[0]["SO_TIEN"]);
									if (Decimal.Equals(Convert.ToDecimal(obj),Decimal.Zero))
									{
										tbBKTIENMAT.Rows.RemoveAt(0);
									}
								}
								catch{}
							}
						}						
						else
						{
							// Only tiểu mục totals, on rows sorted by KMCP_NO.
							if (this.cbTinhTongDenTMBK.Checked)
							{
								ArrayList arr_cols_row3_sel = new ArrayList();
								arr_cols_row3_sel.Add("KMCP_NO");
								this.RunToTal(ref tbBKTIENMAT, "KMCP_NO ASC ", arr_cols_row3_sel);
							}
							if (this.cbTinhTongDenMucVaTieuMuc.Checked)
							{
								// When tiểu mục totals were just inserted, the empty sort keeps
								// their order; otherwise rows are sorted by PARENT then KMCP_NO so
								// that equal mục codes are adjacent.
								string _str="";
								if (!this.cbTinhTongDenTMBK.Checked)
								{
									_str="PARENT,KMCP_NO ASC ";
								}
								ArrayList arr_cols_row3_sel = new ArrayList();
								arr_cols_row3_sel.Add("PARENT");
								this.RunToTalbk(ref tbBKTIENMAT,_str, arr_cols_row3_sel);
							}
						}

						// blchk14 is the static flag set by chkBangke14 and selects the alternate
						// list layout file.
						frmPrintPreview frm = new frmPrintPreview();
						frm.hstChucDanh = this._hstChucDanh;
						string rpt = Application.StartupPath + @"\Rpt\BANGKE\Bangkechungtuthanhtoan.rpt";
						frm.m_tyreport = frmPrintPreview.TypeReport.BangkeTieuMuc;
						Bangkechungtuthanhtoan objBK = new Bangkechungtuthanhtoan();
						if (Bangkechungtuthanhtoan.blchk14==true)
							rpt=Application.StartupPath + @"\Rpt\BANGKE\Bangkechungtuthanhtoan14"+".rpt";
						// These values come from the request object, which is assigned only when
						// m_ChiInBangke is false.
						objBK.DONVI=objGiayDeNghiThanhToan.CHUDAUTU;
						objBK.SO=this.m_soBangKe;
						objBK.MACTMTDA=this.txtMACTMT_BK.Text;
						objBK.MASODVQHNS=objGiayDeNghiThanhToan.MASODVSDNS;
						objBK.MANGUONNS=this.txtMANVON_BK.Text;
						objBK.SOTAIKHOAN=objGiayDeNghiThanhToan.SOTAIKHOAN;
						// In list-only mode the total text comes from TONGTIENCHU instead of
						// txtTongTien.
						if (!((frmBX)this.FindForm()).m_ChiInBangke)
						{
							objBK.SOTIENCHU=objGiayDeNghiThanhToan.SOTIENCHU;
						}
						else
						{
							objBK.SOTIENCHU = this.TONGTIENCHU;
						}
						
						// An empty signing date is sent as the same 1 January 1970 value as the
						// other dates.
						objBK.NGAYKY=this.dtNGAYKY.isTextNull? this.GetdateTimeNull():this.dtNGAYKY.Date_DatabaseType;
						objBK.NOIKY=this.txtNOIKY.Text;
						frm.m_dataSource = tbBKTIENMAT;
						frm.m_ObjectParameter = objBK;
						frm.loadFile(rpt);
						frm.ShowDialog();
						// Leaves the try, but the finally block still closes the parent form.
						return;
						#endregion
					}
					#endregion
				}
				#endregion
			}
			catch (Exception)
			{
				alert.showDialog("Lỗi dữ liệu !",alertStyle.Error);
			}
			finally
			{
				// Runs after both previews close or after the error message, so each Xem click
				// ends this screen.
				this.Cursor = Cursors.Default;
                if (this.ParentForm != null)
                {
                    this.ParentForm.Close();
                }

			}

			
		}

        /// <summary>
        /// Always returns null.
        /// </summary>
        private DataTable GetDulieuCu()
        {
            DataTable rs = null;
            return rs;
        }
        /// <summary>
        /// Writes the header fields to CTKT_BX for the row keyed by maCTKT and m_soBangKe: updates
        /// when a saved row is known to exist, otherwise inserts it with the key columns.
        /// </summary>
        private void SaveData()
        {
            Hashtable hsInsert1 = new Hashtable();
            hsInsert1.Add("CHUDAUTU", this.txtCHUDAUTU.Text);
            hsInsert1.Add("TAIVANBANSO", this.txtTAIVANBANSO.Text);
            hsInsert1.Add("KEHOACHNAM", this.txtKEHOACHNAM.Text);
            hsInsert1.Add("MA_CTMT_K", this.txtMA_CTMT_K.Text);
            hsInsert1.Add("MA_DIABAN_HC_K", this.txtMA_DIABAN_HC_K.Text);
            hsInsert1.Add("MACAPNS", this.txtMACAPNS.Text);
            hsInsert1.Add("MA_DAN", this.txtMADUAN.Text);
            hsInsert1.Add("MASO_DV_SDNS", this.txtMASO_DV_SDNS.Text);
            hsInsert1.Add("SO_TAIKHOAN_K", this.txtSO_TAIKHOAN_K.Text);
            hsInsert1.Add("TEN_CTMT_K", this.txtTEN_CTMT_K.Text);
            hsInsert1.Add("TEN_KHOBAC_K", this.txtTEN_KHOBAC_K.Text);
            hsInsert1.Add("TENDUAN", this.txtTENDUAN.Text);
            hsInsert1.Add("MA_TCNKP", this.txtMA_TCNKP.Text);
            hsInsert1.Add("TEN_TCNKP", this.txtTEN_TCNKP.Text);
            if (this.txtDENNGAY.isTextNull)
                hsInsert1.Add("NGAY_CTU", NpgsqlTypes.NpgsqlDbType.Date);
		    else
                hsInsert1.Add("NGAY_CTU", this.txtDENNGAY.Date_DatabaseType);
            string tableName = "CTKT_BX";
            // Single quotes in the key values are doubled before they go into the condition; A'B
            // becomes A''B, and a null key becomes an empty string.
            string strCondition = "\"MA_CTU\"='" + (this.maCTKT ?? "").Replace("'", "''") + "' AND \"MA_LOAI_CTU\"='" + (this.m_soBangKe ?? "").Replace("'", "''") + "'";
            try
            {
                // Either a row was loaded from tbDuLieuCu or this control has already inserted
                // one, so the keyed row exists and is updated.
                if ((this.tbDuLieuCu != null && this.tbDuLieuCu.Rows.Count > 0) || isSave)
                {
                    _updateData.Update(tableName, hsInsert1, strCondition);
                }
                else
                {
                    // The key columns are added only for an insert; the update addresses the row
                    // through strCondition instead.
                    hsInsert1.Add("MA_CTU", this.maCTKT);
                    hsInsert1.Add("MA_LOAI_CTU", this.m_soBangKe);
                    _updateData.Insert(tableName, hsInsert1);
                    this.isSave = true;
                }
            }
            catch (Exception ex)
            {
                // A failed save is written only to the console, so printing goes on without
                // telling the user.
                Console.WriteLine(ex.Message);
            }
        }

		/// <summary>
		/// Compares one column from each row: true when both values are DBNull or when both are set
		/// and their string forms are equal, false when only one is DBNull.
		/// </summary>
		private bool CheckEqual(System.Data.DataRow irNO,System.Data.DataRow irCO,string strColumnNo,string strColumnCo)
		{
			bool blReturn=false;
						
			if (irNO[strColumnNo]!=DBNull.Value && irCO[strColumnCo]!=DBNull.Value)
			{
				if (irNO[strColumnNo].ToString()==irCO[strColumnCo].ToString())
				{
					blReturn=true;
				}
			}
			else
			{
				if (irNO[strColumnNo]==DBNull.Value && irCO[strColumnCo]==DBNull.Value)
				{
					blReturn=true;
				}
				else
					return false;
			}
			return blReturn;
		}
        
        /// <summary>
        /// Fixed date of 1 January 1970, passed wherever a date box on this control is empty.
        /// </summary>
        private DateTime GetdateTimeNull()
        {
            DateTime dtNull = new DateTime(1970, 1, 1);
            return dtNull;
        }
		/// <summary>
		/// Inserts one level of total rows into tbSource for each column in arrColGroup, outermost
		/// level first. Each pass walks the rows, creates a total row for each run of rows whose
		/// group column starts with the same value, sums SO_TIEN and SODUTAMUNG into it, and marks
		/// it with PR_KEY -1.
		/// </summary>
		private void RunToTal(ref DataTable tbSource,string strSort, ArrayList arrColGroup)
		{
			// The DataView builds a sorted copy and tbSource is replaced by it, so the caller's
			// variable ends up pointing at a new table; an empty sort keeps the current order.
			DataView dv = new DataView(tbSource,"",strSort,DataViewRowState.CurrentRows);
			tbSource = dv.ToTable();
			// Pass k starts at row k; after each earlier pass, the row ahead of it is a total row,
			// which GetTotal would skip in any case.
			for(int k=0;k<arrColGroup.Count;k++)
			{
				int i=k;
				string strValues="";
				while(i<tbSource.Rows.Count)
				{
					// The total row starts as a copy of the first row in its group, so it carries
					// that row's higher-level codes.
					object[] arr=tbSource.Rows[i].ItemArray;
					DataRow drNew=tbSource.NewRow();
					drNew.ItemArray = arr;
					
					// Codes below the level being totalled are blanked: a nguồn vốn total keeps
					// only NVON_NO, a chương total drops loại-khoản and KMCP, a loại-khoản total
					// drops KMCP.
					if(arrColGroup[k].ToString()=="NVON_NO")
					{
						drNew["CHUONG_NO"]=DBNull.Value;
						drNew["LOAIKHOAN_NO"]=DBNull.Value;
						drNew["KMCP_NO"]=DBNull.Value;
					}
					if(arrColGroup[k].ToString()=="CHUONG_NO")
					{
						drNew["LOAIKHOAN_NO"]=DBNull.Value;
						drNew["KMCP_NO"]=DBNull.Value;
					}
					if(arrColGroup[k].ToString()=="LOAIKHOAN_NO")
					{
						drNew["KMCP_NO"]=DBNull.Value;
					}
					// A PARENT total shows its PARENT value in the KMCP_NO column.
					strValues=tbSource.Rows[i][arrColGroup[k].ToString()].ToString();
					if (arrColGroup[k].ToString()!="PARENT")
						drNew[arrColGroup[k].ToString()]= strValues;
					else
						drNew["KMCP_NO"]= strValues;

                    // With a single level, cbVitriDongTongBangKE decides whether the total goes
                    // above its group; with several levels every level goes above, except PARENT,
                    // which goes above only when cbVitriDongTongDNghi is checked.
                    if (arrColGroup.Count == 1)
                    {
                        if (this.cbVitriDongTongBangKE.Checked)
                        {
                            tbSource.Rows.InsertAt(drNew, i);
                            i = i + 1;
                        }
                    }
                    else if (arrColGroup[k].ToString() != "PARENT" || this.cbVitriDongTongDNghi.Checked)
                    {
                        tbSource.Rows.InsertAt(drNew, i);
                        i = i + 1;
                    }
					double SumSODUTAMUNG=0;
					// GetTotal moves i past the group through its ref argument, so the loop
					// continues at the next group. Example: KMCP_NO 6001, 6001, 6049 with SO_TIEN
					// 10, 20, 5 and totals on top gives T6001=30, 6001, 6001, T6049=5, 6049.
					double Sum= GetTotal(ref tbSource,arrColGroup[k].ToString(),i,strValues,ref i,ref SumSODUTAMUNG);

					drNew["SO_TIEN"]=Sum;
					drNew["SODUTAMUNG"]=SumSODUTAMUNG==0?DBNull.Value:(object)SumSODUTAMUNG;

                    // Totals placed below are inserted once i points past the group, so they end
                    // up right after it.
                    if (arrColGroup.Count == 1)
                    {
                        if (!this.cbVitriDongTongBangKE.Checked)
                        {
                            tbSource.Rows.InsertAt(drNew, i);
                            i = i + 1;
                        }
                    }
                    else if (arrColGroup[k].ToString() == "PARENT" && !this.cbVitriDongTongDNghi.Checked)
                    {
                        tbSource.Rows.InsertAt(drNew, i);
                        i = i + 1;
                    }
					
					// With cbCHIHIENNOIDUNGTIEUMUC checked, chương, loại-khoản and nguồn vốn
					// totals get an empty description. AddDienGiai returns "" for PARENT, so a
					// PARENT total is blank either way.
					if(this.cbCHIHIENNOIDUNGTIEUMUC.Checked)
					{
						if(arrColGroup[k].ToString()!="LOAIKHOAN_NO" && arrColGroup[k].ToString()!="CHUONG_NO"
							&& arrColGroup[k].ToString()!="NVON_NO")
							drNew["DIEN_GIAI"] = AddDienGiai(arrColGroup[k].ToString(),drNew[arrColGroup[k].ToString()].ToString());
						else
							drNew["DIEN_GIAI"] ="";
					}
					else
						drNew["DIEN_GIAI"] = AddDienGiai(arrColGroup[k].ToString(),drNew[arrColGroup[k].ToString()].ToString());
                    // Marks the row as a total so that GetTotal and GetTotalbk skip it on later
                    // passes.
                    drNew["PR_KEY"] = -1;
				
				}
			}
		}
		/// <summary>
		/// Like RunToTal but for the document list: each total row starts empty, holds only the
		/// group value in KMCP_NO, the summed SO_TIEN and the mục name from getclk.htbMuc, and is
		/// marked with PR_KEY -2.
		/// </summary>
		private void RunToTalbk(ref DataTable tbSource,string strSort, ArrayList arrColGroup)
		{
			DataView dv = new DataView(tbSource,"",strSort,DataViewRowState.CurrentRows);
			tbSource = dv.ToTable();
			for(int k=0;k<arrColGroup.Count;k++)
			{
				int i=k;
				string strValues="";
				while(i<tbSource.Rows.Count)
				{
		
					// A blank row, unlike RunToTal, so no detail columns are copied into the
					// total.
					DataRow drNew=tbSource.NewRow();
					strValues=tbSource.Rows[i][arrColGroup[k].ToString()].ToString();
                    if (this.cbVitriDongTongBangKE.Checked)
                    {
                        tbSource.Rows.InsertAt(drNew, i);
                        i = i + 1;
                    }
                    // Fields are set after the row is inserted; the inserted DataRow is the same
                    // object, so the values still show in the table.
                    drNew["KMCP_NO"] = strValues;
					double Sum= GetTotalbk(ref tbSource,arrColGroup[k].ToString(),i,strValues,ref i);

					drNew["SO_TIEN"]=Sum;
					drNew["DIEN_GIAI"]=this.getclk.htbMuc.Contains(strValues)?this.getclk.htbMuc[strValues].ToString():"";
                    // -2 tells these rows apart from RunToTal totals (-1); both are skipped by the
                    // summing methods.
                    drNew["PR_KEY"] = -2;
                    if (!this.cbVitriDongTongBangKE.Checked)
                    {

                        tbSource.Rows.InsertAt(drNew, i);

                        i = i + 1;
                    }

				}
			}
		}
		/// <summary>
		/// Tinh tong theo tieu muc
		/// </summary>
		/// <param name="tbsource">Bang nguon</param>
		/// <param name="columnName">Ten cot de tinh</param>
		/// <param name="index">Dong bat dau tinh</param>
		/// <param name="values">Ma ung voi cot</param>
		/// <param name="indextiep">dong cuoi cung tinh</param>
		/// <returns></returns>
		private double GetTotalbk(ref DataTable tbsource,string columnName,int index,string values,ref int indextiep)
		{
			double Sum=0;
			bool blTong=false;
			for(int i=index;i<tbsource.Rows.Count;i++)
			{
				// Total rows (PR_KEY null, -1 or -2) are passed over but still move indextiep, so
				// a group can continue past total rows inserted by an earlier pass.
				if (tbsource.Rows[i]["PR_KEY"]==DBNull.Value || (int)tbsource.Rows[i]["PR_KEY"]==-1||(int)tbsource.Rows[i]["PR_KEY"]==-2)
				{
					indextiep=i;
					if (i==tbsource.Rows.Count-1)
					{
						blTong=true;
					}
				}
				else
				{
					// An empty group value ends at the first row that has a value; if that row is
					// the last one indextiep is moved past it.
					if (values=="" && tbsource.Rows[i][columnName].ToString()!="")
					{
						indextiep=i;
						if (i!=tbsource.Rows.Count-1)	break;
						blTong=true;
						break;
					}	
					else if(tbsource.Rows[i][columnName].ToString().StartsWith(values))
					{
						try
						{
							// Thousands separators are removed through
							// CSupportMethod.removeSepaNumber before parsing, and the parsed
							// number is written back so the report receives a numeric SO_TIEN;
							// values that fail to parse are neither summed nor changed.
							double value = (double) double.Parse(CSupportMethod.removeSepaNumber(tbsource.Rows[i]["SO_TIEN"].ToString()));
							Sum+=value;
							tbsource.Rows[i]["SO_TIEN"]=value;
						}
						catch{}
					}
					else
					{
						indextiep=i;
						break;
					}
					indextiep=i;
					if (i==tbsource.Rows.Count-1)
					{
						blTong=true;
					}
				}
			}
			// When the scan reached the last row, indextiep is moved one past the end so the
			// caller's while loop finishes.
			if (blTong)	indextiep=indextiep+1;
			return Sum;
		}
		/// <summary>
		/// Looks up the description for a code in the getclk table that matches the column; an
		/// unknown code, or any other column such as PARENT, gives an empty string.
		/// </summary>
		private string AddDienGiai(string colName,string ma)
		{
            string rs = "";
            if (colName == "NVON_NO")
            {
                if (this.getclk.htbNguonVon.Contains(ma))
                    rs = this.getclk.htbNguonVon[ma].ToString();
            }
            else if (colName == "CHUONG_NO")
            {
                if (this.getclk.htbChuong.Contains(ma))
                    rs = this.getclk.htbChuong[ma].ToString();
            }
            else if (colName == "LOAIKHOAN_NO")
            {
                if (this.getclk.htbKhoan_Loai.Contains(ma))
                    rs = this.getclk.htbKhoan_Loai[ma].ToString();
            }
            else if (colName == "KMCP_NO")
            {
                if (this.getclk.htbMuc.Contains(ma))
                    rs = this.getclk.htbMuc[ma].ToString();
            }
            return rs;
        }

		/// <summary>
		/// Sums SO_TIEN and SODUTAMUNG over the data rows from index on whose columnName value
		/// starts with values, and returns the next index to examine through indextiep. Total rows
		/// are skipped without moving indextiep.
		/// </summary>
		private double GetTotal(ref DataTable tbsource,string columnName,int index,string values,ref int indextiep,ref double SODUTAMUNG)
		{
			double Sum=0;
			bool blTong=false;
			for(int i=index;i<tbsource.Rows.Count;i++)
			{
				// PR_KEY is unboxed as int, so on data rows it must hold an int.
				if(tbsource.Rows[i]["PR_KEY"]!=DBNull.Value && (int)tbsource.Rows[i]["PR_KEY"]!=-1 && (int)tbsource.Rows[i]["PR_KEY"]!=-2)
				{
					// With an empty group value, empty-valued rows are summed (every string starts
					// with "") and the group ends at the first row that has a value.
					if (values=="" && tbsource.Rows[i][columnName].ToString()!="")
					{
						indextiep=i;
						break;
					}	
					else if(tbsource.Rows[i][columnName].ToString().StartsWith(values))
					{
						// Blank or non-numeric amounts are left out of the sum instead of failing
						// the whole print.
						if (tbsource.Rows[i]["SO_TIEN"]!=DBNull.Value && tbsource.Rows[i]["SO_TIEN"].ToString()!="")
						{
							try
							{
								Sum+=Double.Parse(tbsource.Rows[i]["SO_TIEN"].ToString());
							}
							catch{}
						}
						if (tbsource.Rows[i]["SODUTAMUNG"]!=DBNull.Value && tbsource.Rows[i]["SODUTAMUNG"].ToString()!="")
						{
							try
							{
								SODUTAMUNG+=Double.Parse(tbsource.Rows[i]["SODUTAMUNG"].ToString());
							}
							catch{}

						}
					}
					else
					{
						indextiep=i;
						break;
					}
					// The match is by prefix, so the value "60" would also absorb a following row
					// coded "6001" into the same group.
					indextiep=i;
					if (i==tbsource.Rows.Count-1)
					{
						blTong=true;
					}
				}
			}
			// Reaching the last data row moves indextiep past the end, ending the caller's loop.
			if (blTong)	indextiep=indextiep+1;
			return Sum;
		}

		/// <summary>
		/// Also attached to cbCHIHIENNOIDUNGTIEUMUC's change event, but it always reads cbBONHOM,
		/// so toggling that other box simply reapplies the current grouping state.
		/// </summary>
		private void cbBONHOM_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.cbBONHOM.Checked)
			{
				this.cbTINHTONGDENNGUONVON.Enabled=false;
				this.cbTINHTONGDENTIEUMUC.Enabled=false;
				cbTINHTONGDENNGUONVON.Checked=false;
				cbTINHTONGDENTIEUMUC.Checked=false;
				this.cbVitriDongTongDNghi.Enabled=false;
			}
			else
			{
				this.cbTINHTONGDENNGUONVON.Enabled=true;
				this.cbTINHTONGDENTIEUMUC.Enabled=true;
			}
		}

		/// <summary>
		/// The document-list code boxes reuse the shared Enter handler, which tells them apart by
		/// Name.
		/// </summary>
		private void txtMANVON_BK_CheckOnkeyTabSender(object Sender, Keys keyData)
		{
			this.txtMA_CTMT_CheckOnkeyTabSender(Sender,keyData);
		}

		private void txtMACTMT_BK_CheckOnkeyTabSender(object Sender, Keys keyData)
		{
			this.txtMA_CTMT_CheckOnkeyTabSender(Sender,keyData);
		}

		/// <summary>
		/// The document-list options and code boxes are usable only while the list is selected for
		/// printing.
		/// </summary>
		private void cbBangke_CheckedChanged(object sender, System.EventArgs e)
		{
			this.cbTinhTongDenTMBK.Enabled=cbBangke.Checked;
			this.txtMACTMT_BK.Enabled=cbBangke.Checked;
			this.txtMANVON_BK.Enabled=cbBangke.Checked;
            this.cbVitriDongTongBangKE.Enabled = cbBangke.Checked;
			this.cbTinhTongDenMucVaTieuMuc.Enabled=cbBangke.Checked;
		}

		/// <summary>
		/// Every change checks the total-row position option again, so unchecking mục totals leaves
		/// it checked but disabled.
		/// </summary>
		private void cbTINHTONGDENTIEUMUC_CheckedChanged(object sender, System.EventArgs e)
		{
			this.cbVitriDongTongDNghi.Enabled=this.cbTINHTONGDENTIEUMUC.Checked;
			this.cbVitriDongTongDNghi.Checked=true;
		}

		private void txtMANVON_BK_TextChanged(object sender, System.EventArgs e)
		{
			if(this.txtMANVON_BK.Text.Trim()=="")
			{
				this.txtTENNVON_BK.Text="";
			}
		}

		private void txtMACTMT_BK_TextChanged(object sender, System.EventArgs e)
		{
			if(this.txtMACTMT_BK.Text.Trim()=="")
			{
				this.txtTENCTMT_BK.Text="";
			}
		}
        /// <summary>
        /// Checking the box loads titles from the DONVI table and opens the editor; the static
        /// isCapNhatChucDanh flag tells frmPrintPreview whether they were updated.
        /// </summary>
        private void cbCapNhatChucDanh_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCapNhatChucDanh.Checked)
            {
                this.SetChucDanh();
                frmCapNhatChucDanh frm = new frmCapNhatChucDanh();
                frm.hstChucDanh = this.hstChucDanh;
                // Show is not modal, so the next line runs right away, before the user has edited
                // anything in that form.
                frm.Show();
                this._hstChucDanh = frm.hstChucDanh;
                frmPrintPreview.isCapNhatChucDanh = true;
            }
            else
            {
                frmPrintPreview.isCapNhatChucDanh = false;
            }
        }
        /// <summary>
        /// Rebuilds _hstChucDanh from the system database's DONVI row for frmParent.m_strMaDV,
        /// mapping each column name to its value in row 0.
        /// </summary>
        private void SetChucDanh()
        {

            string sqlList = "SELECT  \"TEN_GIAMDOC_TTDV\",\"TEN_THUKHO\",\"KETOAN_TRUONG\", \"THU_QUY\",\"TEN_NLB\" AS \"NGUOILAPPHIEU\"" +
                ",\"CHUCDANH_NLB\",\"CHUCDANH_KTT\",\"CHUCDANH_GD\"" +
                "  FROM \"DONVI\"  where \"MA_DONVI\" = '" + (IFS2008_Controls.frmParent.m_strMaDV ?? "").Replace("'", "''") + "'";
            _hstChucDanh = new Hashtable();
            CGetData mCGetData = new CGetData(frmParent.m_strConDBSYS);
            DataTable tb = mCGetData.GetDataTableBySql(sqlList);
            // Rows[0] is read without a count check, so the unit code must exist in DONVI; the
            // loop stops at the first repeated column name rather than adding it twice.
            for (int i = 0; i < tb.Columns.Count; i++)
            {
                if (this._hstChucDanh.Contains(tb.Columns[i].ColumnName)) { break; }
                this._hstChucDanh.Add(tb.Columns[i].ColumnName, tb.Rows[0][i].ToString());
            }
        }
        //trang thai bang ke tu trang 2 lui vao 1/4
        private void chkBangke14_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is static on Bangkechungtuthanhtoan and is read in btnXem_Click to choose
            // the alternate layout file.
            if (this.chkBangke14.Checked == true)
                Bangkechungtuthanhtoan.blchk14 = true;
            else
                Bangkechungtuthanhtoan.blchk14 = false;
        }
        /// <summary>
        /// Static display flag read by the document list printing; Load resets it to true.
        /// </summary>
        private void chkDisplay_ctu_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDisplay_ctu.Checked == true)
                Bangkechungtuthanhtoan.Display_ctu = true;
            else
                Bangkechungtuthanhtoan.Display_ctu = false;
        }
        private void chkDisplay_hdon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDisplay_hdon.Checked == true)
                Bangkechungtuthanhtoan.Display_hdon = true;
            else
                Bangkechungtuthanhtoan.Display_hdon = false;
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on an explicit Dispose; the base class then
			// releases the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.grbDonvi_nhantien = new IFS2008_Controls.IFS2008_GroupBox();
            this.ifS2008_Label21 = new IFS2008_Controls.IFS2008_Label();
            this.txtNOIKY = new IFS2008_Controls.IFS2008_TextBox();
            this.cbFixd8BanGhi = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbVitriDongTongDNghi = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbBONHOM = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbCHIHIENNOIDUNGTIEUMUC = new IFS2008_Controls.IFS2008_CheckBox();
            this.dtNGAYKY = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.ifS2008_Label10 = new IFS2008_Controls.IFS2008_Label();
            this.cbTINHTONGDENTIEUMUC = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbTINHTONGDENNGUONVON = new IFS2008_Controls.IFS2008_CheckBox();
            this.txtTAIVANBANSO = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label15 = new IFS2008_Controls.IFS2008_Label();
            this.txtDENNGAY = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.ifS2008_Label14 = new IFS2008_Controls.IFS2008_Label();
            this.txtKEHOACHNAM = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label13 = new IFS2008_Controls.IFS2008_Label();
            this.dtNGAYCANCUTAMUNG = new IFS2008_Controls.IFS2008_DateTextBox(this.components);
            this.ifS2008_Label8 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label12 = new IFS2008_Controls.IFS2008_Label();
            this.txtTongTien = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label4 = new IFS2008_Controls.IFS2008_Label();
            this.lblCustomer = new IFS2008_Controls.IFS2008_Label();
            this.txtMADUAN = new IFS2008_Controls.IFS2008_TextBox();
            this.txtMA_DIABAN_HC_K = new IFS2008_Controls.IFS2008_TextBox();
            this.txtMASO_DV_SDNS = new IFS2008_Controls.IFS2008_TextBox();
            this.lblAddress = new IFS2008_Controls.IFS2008_Label();
            this.txtMACAPNS = new IFS2008_Controls.IFS2008_TextBox();
            this.txtMA_CTMT_K = new IFS2008_Controls.IFS2008_TextBox();
            this.txtSO_TAIKHOAN_K = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label9 = new IFS2008_Controls.IFS2008_Label();
            this.txtTEN_CTMT_K = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label3 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label7 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label2 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label6 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label5 = new IFS2008_Controls.IFS2008_Label();
            this.txtTEN_KHOBAC_K = new IFS2008_Controls.IFS2008_TextBox();
            this.txtCHUDAUTU = new IFS2008_Controls.IFS2008_TextBox();
            this.txtTENDUAN = new IFS2008_Controls.IFS2008_TextBox();
            this.cbCapNhatChucDanh = new IFS2008_Controls.IFS2008_CheckBox();
            this.ifS2008_GroupBox2 = new IFS2008_Controls.IFS2008_GroupBox();
            this.chkDisplay_hdon = new IFS2008_Controls.IFS2008_CheckBox();
            this.chkBangke14 = new IFS2008_Controls.IFS2008_CheckBox();
            this.chkDisplay_ctu = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbVitriDongTongBangKE = new IFS2008_Controls.IFS2008_CheckBox();
            this.txtTENNVON_BK = new IFS2008_Controls.IFS2008_TextBox();
            this.txtTENCTMT_BK = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label19 = new IFS2008_Controls.IFS2008_Label();
            this.txtMACTMT_BK = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label16 = new IFS2008_Controls.IFS2008_Label();
            this.txtMANVON_BK = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label20 = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_Label11 = new IFS2008_Controls.IFS2008_Label();
            this.cbTinhTongDenMucVaTieuMuc = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbTinhTongDenTMBK = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbBangke = new IFS2008_Controls.IFS2008_CheckBox();
            this.txtMA_TCNKP = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label18 = new IFS2008_Controls.IFS2008_Label();
            this.txtTEN_TCNKP = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label17 = new IFS2008_Controls.IFS2008_Label();
            this.btnClose = new IFS2008_Controls.IFS2008_Button();
            this.btnXem = new IFS2008_Controls.IFS2008_Button();
            this.lbhepl = new IFS2008_Controls.IFS2008_Label();
            this.ifS2008_GroupBox1 = new IFS2008_Controls.IFS2008_GroupBox();
            this.chbphantrang = new IFS2008_Controls.IFS2008_CheckBox();
            this.grbDonvi_nhantien.SuspendLayout();
            this.ifS2008_GroupBox2.SuspendLayout();
            this.ifS2008_GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbDonvi_nhantien
            // 
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label21);
            this.grbDonvi_nhantien.Controls.Add(this.txtNOIKY);
            this.grbDonvi_nhantien.Controls.Add(this.cbFixd8BanGhi);
            this.grbDonvi_nhantien.Controls.Add(this.cbVitriDongTongDNghi);
            this.grbDonvi_nhantien.Controls.Add(this.cbBONHOM);
            this.grbDonvi_nhantien.Controls.Add(this.cbCHIHIENNOIDUNGTIEUMUC);
            this.grbDonvi_nhantien.Controls.Add(this.dtNGAYKY);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label10);
            this.grbDonvi_nhantien.Controls.Add(this.cbTINHTONGDENTIEUMUC);
            this.grbDonvi_nhantien.Controls.Add(this.cbTINHTONGDENNGUONVON);
            this.grbDonvi_nhantien.Controls.Add(this.txtTAIVANBANSO);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label15);
            this.grbDonvi_nhantien.Controls.Add(this.txtDENNGAY);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label14);
            this.grbDonvi_nhantien.Controls.Add(this.txtKEHOACHNAM);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label13);
            this.grbDonvi_nhantien.Controls.Add(this.dtNGAYCANCUTAMUNG);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label8);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label12);
            this.grbDonvi_nhantien.Controls.Add(this.txtTongTien);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label4);
            this.grbDonvi_nhantien.Controls.Add(this.lblCustomer);
            this.grbDonvi_nhantien.Controls.Add(this.txtMADUAN);
            this.grbDonvi_nhantien.Controls.Add(this.txtMA_DIABAN_HC_K);
            this.grbDonvi_nhantien.Controls.Add(this.txtMASO_DV_SDNS);
            this.grbDonvi_nhantien.Controls.Add(this.lblAddress);
            this.grbDonvi_nhantien.Controls.Add(this.txtMACAPNS);
            this.grbDonvi_nhantien.Controls.Add(this.txtMA_CTMT_K);
            this.grbDonvi_nhantien.Controls.Add(this.txtSO_TAIKHOAN_K);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label9);
            this.grbDonvi_nhantien.Controls.Add(this.txtTEN_CTMT_K);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label3);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label7);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label2);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label6);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label1);
            this.grbDonvi_nhantien.Controls.Add(this.ifS2008_Label5);
            this.grbDonvi_nhantien.Controls.Add(this.txtTEN_KHOBAC_K);
            this.grbDonvi_nhantien.Controls.Add(this.txtCHUDAUTU);
            this.grbDonvi_nhantien.Controls.Add(this.txtTENDUAN);
            this.grbDonvi_nhantien.Location = new System.Drawing.Point(3, 3);
            this.grbDonvi_nhantien.Name = "grbDonvi_nhantien";
            this.grbDonvi_nhantien.Size = new System.Drawing.Size(753, 384);
            this.grbDonvi_nhantien.TabIndex = 0;
            this.grbDonvi_nhantien.TabStop = false;
            this.grbDonvi_nhantien.Enter += new System.EventHandler(this.grbDonvi_nhantien_Enter);
            // 
            // ifS2008_Label21
            // 
            this.ifS2008_Label21.app1 = null;
            this.ifS2008_Label21.AutoSize = true;
            this.ifS2008_Label21.currHeight = 0;
            this.ifS2008_Label21.currWidth = 0;
            this.ifS2008_Label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label21.Location = new System.Drawing.Point(211, 361);
            this.ifS2008_Label21.Name = "ifS2008_Label21";
            this.ifS2008_Label21.NewFont = null;
            this.ifS2008_Label21.NewSize = 0F;
            this.ifS2008_Label21.Size = new System.Drawing.Size(37, 13);
            this.ifS2008_Label21.TabIndex = 39;
            this.ifS2008_Label21.Text = "Nơi ký";
            // 
            // txtNOIKY
            // 
            this.txtNOIKY.app1 = null;
            this.txtNOIKY.booAlowSendTabByKeyArrow = true;
            this.txtNOIKY.currHeight = 0;
            this.txtNOIKY.currWidth = 0;
            this.txtNOIKY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNOIKY.FormName = "";
            this.txtNOIKY.isUpper = false;
            this.txtNOIKY.keyName = "F3";
            this.txtNOIKY.keyNameOpenForm = "F10";
            this.txtNOIKY.keyPressActive = true;
            this.txtNOIKY.Location = new System.Drawing.Point(261, 358);
            this.txtNOIKY.MaxLength = 200;
            this.txtNOIKY.Name = "txtNOIKY";
            this.txtNOIKY.NewFont = null;
            this.txtNOIKY.NewSize = 0F;
            this.txtNOIKY.onlyInputNumber = false;
            this.txtNOIKY.RegExNot = "";
            this.txtNOIKY.Size = new System.Drawing.Size(87, 20);
            this.txtNOIKY.strToolTip = null;
            this.txtNOIKY.TabIndex = 22;
            // 
            // cbFixd8BanGhi
            // 
            this.cbFixd8BanGhi.AutoSize = true;
            this.cbFixd8BanGhi.HandledOnCheckChanged = false;
            this.cbFixd8BanGhi.keyPressActive = true;
            this.cbFixd8BanGhi.Location = new System.Drawing.Point(332, 292);
            this.cbFixd8BanGhi.Name = "cbFixd8BanGhi";
            this.cbFixd8BanGhi.Size = new System.Drawing.Size(171, 17);
            this.cbFixd8BanGhi.TabIndex = 19;
            this.cbFixd8BanGhi.Text = "Chỉ lên các bản ghi thanh toán";
            this.cbFixd8BanGhi.UseVisualStyleBackColor = true;
            // 
            // cbVitriDongTongDNghi
            // 
            this.cbVitriDongTongDNghi.AutoSize = true;
            this.cbVitriDongTongDNghi.Checked = true;
            this.cbVitriDongTongDNghi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVitriDongTongDNghi.Enabled = false;
            this.cbVitriDongTongDNghi.HandledOnCheckChanged = false;
            this.cbVitriDongTongDNghi.keyPressActive = true;
            this.cbVitriDongTongDNghi.Location = new System.Drawing.Point(332, 274);
            this.cbVitriDongTongDNghi.Name = "cbVitriDongTongDNghi";
            this.cbVitriDongTongDNghi.Size = new System.Drawing.Size(179, 17);
            this.cbVitriDongTongDNghi.TabIndex = 18;
            this.cbVitriDongTongDNghi.Text = "Đặt dòng tổng trên dòng  chi tiết";
            this.cbVitriDongTongDNghi.UseVisualStyleBackColor = true;
            // 
            // cbBONHOM
            // 
            this.cbBONHOM.AutoSize = true;
            this.cbBONHOM.Checked = true;
            this.cbBONHOM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBONHOM.HandledOnCheckChanged = false;
            this.cbBONHOM.keyPressActive = true;
            this.cbBONHOM.Location = new System.Drawing.Point(111, 238);
            this.cbBONHOM.Name = "cbBONHOM";
            this.cbBONHOM.Size = new System.Drawing.Size(102, 17);
            this.cbBONHOM.TabIndex = 14;
            this.cbBONHOM.Text = "Bỏ nhóm dữ liệu";
            this.cbBONHOM.UseVisualStyleBackColor = true;
            this.cbBONHOM.CheckedChanged += new System.EventHandler(this.cbBONHOM_CheckedChanged);
            // 
            // cbCHIHIENNOIDUNGTIEUMUC
            // 
            this.cbCHIHIENNOIDUNGTIEUMUC.AutoSize = true;
            this.cbCHIHIENNOIDUNGTIEUMUC.Checked = true;
            this.cbCHIHIENNOIDUNGTIEUMUC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCHIHIENNOIDUNGTIEUMUC.HandledOnCheckChanged = false;
            this.cbCHIHIENNOIDUNGTIEUMUC.keyPressActive = true;
            this.cbCHIHIENNOIDUNGTIEUMUC.Location = new System.Drawing.Point(111, 292);
            this.cbCHIHIENNOIDUNGTIEUMUC.Name = "cbCHIHIENNOIDUNGTIEUMUC";
            this.cbCHIHIENNOIDUNGTIEUMUC.Size = new System.Drawing.Size(172, 17);
            this.cbCHIHIENNOIDUNGTIEUMUC.TabIndex = 17;
            this.cbCHIHIENNOIDUNGTIEUMUC.Text = "Chỉ hiện nội dung của tiểu mục";
            this.cbCHIHIENNOIDUNGTIEUMUC.UseVisualStyleBackColor = true;
            this.cbCHIHIENNOIDUNGTIEUMUC.CheckedChanged += new System.EventHandler(this.cbBONHOM_CheckedChanged);
            // 
            // dtNGAYKY
            // 
            this.dtNGAYKY.AllowNoValidate = true;
            this.dtNGAYKY.AllowNull = true;
            this.dtNGAYKY.Date_DatabaseType = new System.DateTime(2016, 7, 8, 0, 0, 0, 0);
            this.dtNGAYKY.displayDateDefault = true;
            this.dtNGAYKY.isValidate = true;
            this.dtNGAYKY.keyPressActive = true;
            this.dtNGAYKY.Language = "vi";
            this.dtNGAYKY.Location = new System.Drawing.Point(111, 358);
            this.dtNGAYKY.Mask = "00/00/0000";
            this.dtNGAYKY.Name = "dtNGAYKY";
            this.dtNGAYKY.setCheckYearNow = false;
            this.dtNGAYKY.setCheckYearNowEqual = false;
            this.dtNGAYKY.Size = new System.Drawing.Size(72, 20);
            this.dtNGAYKY.TabIndex = 21;
            this.dtNGAYKY.Text = "08072016";
            this.dtNGAYKY.Text_DateDatabaseType = "2016/07/08";
            this.dtNGAYKY.ValidatingType = typeof(System.DateTime);
            this.dtNGAYKY.Year = 2016;
            // 
            // ifS2008_Label10
            // 
            this.ifS2008_Label10.app1 = null;
            this.ifS2008_Label10.AutoSize = true;
            this.ifS2008_Label10.currHeight = 0;
            this.ifS2008_Label10.currWidth = 0;
            this.ifS2008_Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label10.Location = new System.Drawing.Point(12, 359);
            this.ifS2008_Label10.Name = "ifS2008_Label10";
            this.ifS2008_Label10.NewFont = null;
            this.ifS2008_Label10.NewSize = 0F;
            this.ifS2008_Label10.Size = new System.Drawing.Size(46, 13);
            this.ifS2008_Label10.TabIndex = 37;
            this.ifS2008_Label10.Text = "Ngày ký";
            // 
            // cbTINHTONGDENTIEUMUC
            // 
            this.cbTINHTONGDENTIEUMUC.AutoSize = true;
            this.cbTINHTONGDENTIEUMUC.HandledOnCheckChanged = false;
            this.cbTINHTONGDENTIEUMUC.keyPressActive = true;
            this.cbTINHTONGDENTIEUMUC.Location = new System.Drawing.Point(111, 274);
            this.cbTINHTONGDENTIEUMUC.Name = "cbTINHTONGDENTIEUMUC";
            this.cbTINHTONGDENTIEUMUC.Size = new System.Drawing.Size(118, 17);
            this.cbTINHTONGDENTIEUMUC.TabIndex = 16;
            this.cbTINHTONGDENTIEUMUC.Text = "Tính tổng đến mục";
            this.cbTINHTONGDENTIEUMUC.UseVisualStyleBackColor = true;
            this.cbTINHTONGDENTIEUMUC.CheckedChanged += new System.EventHandler(this.cbTINHTONGDENTIEUMUC_CheckedChanged);
            // 
            // cbTINHTONGDENNGUONVON
            // 
            this.cbTINHTONGDENNGUONVON.AutoSize = true;
            this.cbTINHTONGDENNGUONVON.HandledOnCheckChanged = false;
            this.cbTINHTONGDENNGUONVON.keyPressActive = true;
            this.cbTINHTONGDENNGUONVON.Location = new System.Drawing.Point(111, 256);
            this.cbTINHTONGDENNGUONVON.Name = "cbTINHTONGDENNGUONVON";
            this.cbTINHTONGDENNGUONVON.Size = new System.Drawing.Size(128, 17);
            this.cbTINHTONGDENNGUONVON.TabIndex = 15;
            this.cbTINHTONGDENNGUONVON.Text = "Tính tổng đến nguồn";
            this.cbTINHTONGDENNGUONVON.UseVisualStyleBackColor = true;
            // 
            // txtTAIVANBANSO
            // 
            this.txtTAIVANBANSO.app1 = null;
            this.txtTAIVANBANSO.booAlowSendTabByKeyArrow = true;
            this.txtTAIVANBANSO.currHeight = 0;
            this.txtTAIVANBANSO.currWidth = 0;
            this.txtTAIVANBANSO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTAIVANBANSO.FormName = "";
            this.txtTAIVANBANSO.isUpper = false;
            this.txtTAIVANBANSO.keyName = "F3";
            this.txtTAIVANBANSO.keyNameOpenForm = "F10";
            this.txtTAIVANBANSO.keyPressActive = true;
            this.txtTAIVANBANSO.Location = new System.Drawing.Point(112, 191);
            this.txtTAIVANBANSO.MaxLength = 10;
            this.txtTAIVANBANSO.Name = "txtTAIVANBANSO";
            this.txtTAIVANBANSO.NewFont = null;
            this.txtTAIVANBANSO.NewSize = 0F;
            this.txtTAIVANBANSO.onlyInputNumber = true;
            this.txtTAIVANBANSO.RegExNot = "";
            this.txtTAIVANBANSO.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTAIVANBANSO.Size = new System.Drawing.Size(80, 20);
            this.txtTAIVANBANSO.strToolTip = null;
            this.txtTAIVANBANSO.TabIndex = 10;
            // 
            // ifS2008_Label15
            // 
            this.ifS2008_Label15.app1 = null;
            this.ifS2008_Label15.AutoSize = true;
            this.ifS2008_Label15.currHeight = 0;
            this.ifS2008_Label15.currWidth = 0;
            this.ifS2008_Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label15.Location = new System.Drawing.Point(12, 194);
            this.ifS2008_Label15.Name = "ifS2008_Label15";
            this.ifS2008_Label15.NewFont = null;
            this.ifS2008_Label15.NewSize = 0F;
            this.ifS2008_Label15.Size = new System.Drawing.Size(53, 13);
            this.ifS2008_Label15.TabIndex = 30;
            this.ifS2008_Label15.Text = "Đầu tư số";
            // 
            // txtDENNGAY
            // 
            this.txtDENNGAY.AllowNoValidate = true;
            this.txtDENNGAY.AllowNull = true;
            this.txtDENNGAY.Date_DatabaseType = new System.DateTime(2016, 7, 8, 0, 0, 0, 0);
            this.txtDENNGAY.displayDateDefault = true;
            this.txtDENNGAY.isValidate = true;
            this.txtDENNGAY.keyPressActive = true;
            this.txtDENNGAY.Language = "vi";
            this.txtDENNGAY.Location = new System.Drawing.Point(332, 214);
            this.txtDENNGAY.Mask = "00/00/0000";
            this.txtDENNGAY.Name = "txtDENNGAY";
            this.txtDENNGAY.setCheckYearNow = false;
            this.txtDENNGAY.setCheckYearNowEqual = false;
            this.txtDENNGAY.Size = new System.Drawing.Size(72, 20);
            this.txtDENNGAY.TabIndex = 13;
            this.txtDENNGAY.Text = "08072016";
            this.txtDENNGAY.Text_DateDatabaseType = "2016/07/08";
            this.txtDENNGAY.ValidatingType = typeof(System.DateTime);
            this.txtDENNGAY.Year = 2016;
            // 
            // ifS2008_Label14
            // 
            this.ifS2008_Label14.app1 = null;
            this.ifS2008_Label14.AutoSize = true;
            this.ifS2008_Label14.currHeight = 0;
            this.ifS2008_Label14.currWidth = 0;
            this.ifS2008_Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label14.Location = new System.Drawing.Point(244, 194);
            this.ifS2008_Label14.Name = "ifS2008_Label14";
            this.ifS2008_Label14.NewFont = null;
            this.ifS2008_Label14.NewSize = 0F;
            this.ifS2008_Label14.Size = new System.Drawing.Size(32, 13);
            this.ifS2008_Label14.TabIndex = 34;
            this.ifS2008_Label14.Text = "Ngày";
            // 
            // txtKEHOACHNAM
            // 
            this.txtKEHOACHNAM.app1 = null;
            this.txtKEHOACHNAM.booAlowSendTabByKeyArrow = true;
            this.txtKEHOACHNAM.currHeight = 0;
            this.txtKEHOACHNAM.currWidth = 0;
            this.txtKEHOACHNAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKEHOACHNAM.FormName = "";
            this.txtKEHOACHNAM.isUpper = false;
            this.txtKEHOACHNAM.keyName = "F3";
            this.txtKEHOACHNAM.keyNameOpenForm = "F10";
            this.txtKEHOACHNAM.keyPressActive = true;
            this.txtKEHOACHNAM.Location = new System.Drawing.Point(112, 214);
            this.txtKEHOACHNAM.MaxLength = 4;
            this.txtKEHOACHNAM.Name = "txtKEHOACHNAM";
            this.txtKEHOACHNAM.NewFont = null;
            this.txtKEHOACHNAM.NewSize = 0F;
            this.txtKEHOACHNAM.onlyInputNumber = true;
            this.txtKEHOACHNAM.RegExNot = "";
            this.txtKEHOACHNAM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKEHOACHNAM.Size = new System.Drawing.Size(80, 20);
            this.txtKEHOACHNAM.strToolTip = null;
            this.txtKEHOACHNAM.TabIndex = 12;
            // 
            // ifS2008_Label13
            // 
            this.ifS2008_Label13.app1 = null;
            this.ifS2008_Label13.AutoSize = true;
            this.ifS2008_Label13.currHeight = 0;
            this.ifS2008_Label13.currWidth = 0;
            this.ifS2008_Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label13.Location = new System.Drawing.Point(12, 217);
            this.ifS2008_Label13.Name = "ifS2008_Label13";
            this.ifS2008_Label13.NewFont = null;
            this.ifS2008_Label13.NewSize = 0F;
            this.ifS2008_Label13.Size = new System.Drawing.Size(76, 13);
            this.ifS2008_Label13.TabIndex = 31;
            this.ifS2008_Label13.Text = "Kế hoạch năm";
            // 
            // dtNGAYCANCUTAMUNG
            // 
            this.dtNGAYCANCUTAMUNG.AllowNoValidate = true;
            this.dtNGAYCANCUTAMUNG.AllowNull = true;
            this.dtNGAYCANCUTAMUNG.Date_DatabaseType = new System.DateTime(2016, 7, 8, 0, 0, 0, 0);
            this.dtNGAYCANCUTAMUNG.displayDateDefault = true;
            this.dtNGAYCANCUTAMUNG.isValidate = true;
            this.dtNGAYCANCUTAMUNG.keyPressActive = true;
            this.dtNGAYCANCUTAMUNG.Language = "vi";
            this.dtNGAYCANCUTAMUNG.Location = new System.Drawing.Point(332, 191);
            this.dtNGAYCANCUTAMUNG.Mask = "00/00/0000";
            this.dtNGAYCANCUTAMUNG.Name = "dtNGAYCANCUTAMUNG";
            this.dtNGAYCANCUTAMUNG.setCheckYearNow = false;
            this.dtNGAYCANCUTAMUNG.setCheckYearNowEqual = false;
            this.dtNGAYCANCUTAMUNG.Size = new System.Drawing.Size(72, 20);
            this.dtNGAYCANCUTAMUNG.TabIndex = 11;
            this.dtNGAYCANCUTAMUNG.Text = "08072016";
            this.dtNGAYCANCUTAMUNG.Text_DateDatabaseType = "2016/07/08";
            this.dtNGAYCANCUTAMUNG.ValidatingType = typeof(System.DateTime);
            this.dtNGAYCANCUTAMUNG.Year = 2016;
            // 
            // ifS2008_Label8
            // 
            this.ifS2008_Label8.app1 = null;
            this.ifS2008_Label8.AutoSize = true;
            this.ifS2008_Label8.currHeight = 0;
            this.ifS2008_Label8.currWidth = 0;
            this.ifS2008_Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label8.Location = new System.Drawing.Point(12, 317);
            this.ifS2008_Label8.Name = "ifS2008_Label8";
            this.ifS2008_Label8.NewFont = null;
            this.ifS2008_Label8.NewSize = 0F;
            this.ifS2008_Label8.Size = new System.Drawing.Size(55, 13);
            this.ifS2008_Label8.TabIndex = 36;
            this.ifS2008_Label8.Text = "Tổng tiền:";
            // 
            // ifS2008_Label12
            // 
            this.ifS2008_Label12.app1 = null;
            this.ifS2008_Label12.AutoSize = true;
            this.ifS2008_Label12.currHeight = 0;
            this.ifS2008_Label12.currWidth = 0;
            this.ifS2008_Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label12.Location = new System.Drawing.Point(244, 217);
            this.ifS2008_Label12.Name = "ifS2008_Label12";
            this.ifS2008_Label12.NewFont = null;
            this.ifS2008_Label12.NewSize = 0F;
            this.ifS2008_Label12.Size = new System.Drawing.Size(53, 13);
            this.ifS2008_Label12.TabIndex = 35;
            this.ifS2008_Label12.Text = "Đến ngày";
            // 
            // txtTongTien
            // 
            this.txtTongTien.app1 = null;
            this.txtTongTien.booAlowSendTabByKeyArrow = true;
            this.txtTongTien.currHeight = 0;
            this.txtTongTien.currWidth = 0;
            this.txtTongTien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTongTien.FormName = "";
            this.txtTongTien.isUpper = false;
            this.txtTongTien.keyName = "F3";
            this.txtTongTien.keyNameOpenForm = "F10";
            this.txtTongTien.keyPressActive = true;
            this.txtTongTien.Location = new System.Drawing.Point(111, 315);
            this.txtTongTien.MaxLength = 200;
            this.txtTongTien.Multiline = true;
            this.txtTongTien.Name = "txtTongTien";
            this.txtTongTien.NewFont = null;
            this.txtTongTien.NewSize = 0F;
            this.txtTongTien.onlyInputNumber = false;
            this.txtTongTien.RegExNot = "";
            this.txtTongTien.Size = new System.Drawing.Size(636, 40);
            this.txtTongTien.strToolTip = null;
            this.txtTongTien.TabIndex = 20;
            // 
            // ifS2008_Label4
            // 
            this.ifS2008_Label4.app1 = null;
            this.ifS2008_Label4.AutoSize = true;
            this.ifS2008_Label4.currHeight = 0;
            this.ifS2008_Label4.currWidth = 0;
            this.ifS2008_Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label4.Location = new System.Drawing.Point(12, 61);
            this.ifS2008_Label4.Name = "ifS2008_Label4";
            this.ifS2008_Label4.NewFont = null;
            this.ifS2008_Label4.NewSize = 0F;
            this.ifS2008_Label4.Size = new System.Drawing.Size(60, 13);
            this.ifS2008_Label4.TabIndex = 24;
            this.ifS2008_Label4.Text = "Chủ đầu tư";
            // 
            // lblCustomer
            // 
            this.lblCustomer.app1 = null;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.currHeight = 0;
            this.lblCustomer.currWidth = 0;
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.Location = new System.Drawing.Point(12, 39);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.NewFont = null;
            this.lblCustomer.NewSize = 0F;
            this.lblCustomer.Size = new System.Drawing.Size(56, 13);
            this.lblCustomer.TabIndex = 23;
            this.lblCustomer.Text = "Tên dự án";
            // 
            // txtMADUAN
            // 
            this.txtMADUAN.app1 = null;
            this.txtMADUAN.booAlowSendTabByKeyArrow = true;
            this.txtMADUAN.currHeight = 0;
            this.txtMADUAN.currWidth = 0;
            this.txtMADUAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMADUAN.FormName = "";
            this.txtMADUAN.isUpper = false;
            this.txtMADUAN.keyName = "F3";
            this.txtMADUAN.keyNameOpenForm = "F10";
            this.txtMADUAN.keyPressActive = true;
            this.txtMADUAN.Location = new System.Drawing.Point(112, 11);
            this.txtMADUAN.MaxLength = 10;
            this.txtMADUAN.Name = "txtMADUAN";
            this.txtMADUAN.NewFont = null;
            this.txtMADUAN.NewSize = 0F;
            this.txtMADUAN.onlyInputNumber = false;
            this.txtMADUAN.RegExNot = "";
            this.txtMADUAN.Size = new System.Drawing.Size(126, 20);
            this.txtMADUAN.strToolTip = null;
            this.txtMADUAN.TabIndex = 0;
            // 
            // txtMA_DIABAN_HC_K
            // 
            this.txtMA_DIABAN_HC_K.app1 = null;
            this.txtMA_DIABAN_HC_K.booAlowSendTabByKeyArrow = true;
            this.txtMA_DIABAN_HC_K.currHeight = 0;
            this.txtMA_DIABAN_HC_K.currWidth = 0;
            this.txtMA_DIABAN_HC_K.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMA_DIABAN_HC_K.FormName = "";
            this.txtMA_DIABAN_HC_K.isUpper = false;
            this.txtMA_DIABAN_HC_K.keyName = "F3";
            this.txtMA_DIABAN_HC_K.keyNameOpenForm = "F10";
            this.txtMA_DIABAN_HC_K.keyPressActive = true;
            this.txtMA_DIABAN_HC_K.Location = new System.Drawing.Point(112, 78);
            this.txtMA_DIABAN_HC_K.MaxLength = 10;
            this.txtMA_DIABAN_HC_K.Name = "txtMA_DIABAN_HC_K";
            this.txtMA_DIABAN_HC_K.NewFont = null;
            this.txtMA_DIABAN_HC_K.NewSize = 0F;
            this.txtMA_DIABAN_HC_K.onlyInputNumber = false;
            this.txtMA_DIABAN_HC_K.RegExNot = "";
            this.txtMA_DIABAN_HC_K.Size = new System.Drawing.Size(126, 20);
            this.txtMA_DIABAN_HC_K.strToolTip = null;
            this.txtMA_DIABAN_HC_K.TabIndex = 3;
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
            this.txtMASO_DV_SDNS.Location = new System.Drawing.Point(112, 100);
            this.txtMASO_DV_SDNS.MaxLength = 10;
            this.txtMASO_DV_SDNS.Name = "txtMASO_DV_SDNS";
            this.txtMASO_DV_SDNS.NewFont = null;
            this.txtMASO_DV_SDNS.NewSize = 0F;
            this.txtMASO_DV_SDNS.onlyInputNumber = false;
            this.txtMASO_DV_SDNS.RegExNot = "";
            this.txtMASO_DV_SDNS.Size = new System.Drawing.Size(126, 20);
            this.txtMASO_DV_SDNS.strToolTip = null;
            this.txtMASO_DV_SDNS.TabIndex = 4;
            // 
            // lblAddress
            // 
            this.lblAddress.app1 = null;
            this.lblAddress.AutoSize = true;
            this.lblAddress.currHeight = 0;
            this.lblAddress.currWidth = 0;
            this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblAddress.Location = new System.Drawing.Point(12, 126);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.NewFont = null;
            this.lblAddress.NewSize = 0F;
            this.lblAddress.Size = new System.Drawing.Size(55, 13);
            this.lblAddress.TabIndex = 27;
            this.lblAddress.Text = "Tài khoản";
            // 
            // txtMACAPNS
            // 
            this.txtMACAPNS.app1 = null;
            this.txtMACAPNS.booAlowSendTabByKeyArrow = true;
            this.txtMACAPNS.currHeight = 0;
            this.txtMACAPNS.currWidth = 0;
            this.txtMACAPNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMACAPNS.FormName = "";
            this.txtMACAPNS.isUpper = false;
            this.txtMACAPNS.keyName = "F3";
            this.txtMACAPNS.keyNameOpenForm = "F10";
            this.txtMACAPNS.keyPressActive = true;
            this.txtMACAPNS.Location = new System.Drawing.Point(112, 145);
            this.txtMACAPNS.MaxLength = 10;
            this.txtMACAPNS.Name = "txtMACAPNS";
            this.txtMACAPNS.NewFont = null;
            this.txtMACAPNS.NewSize = 0F;
            this.txtMACAPNS.onlyInputNumber = false;
            this.txtMACAPNS.RegExNot = "";
            this.txtMACAPNS.Size = new System.Drawing.Size(126, 20);
            this.txtMACAPNS.strToolTip = null;
            this.txtMACAPNS.TabIndex = 7;
            // 
            // txtMA_CTMT_K
            // 
            this.txtMA_CTMT_K.app1 = null;
            this.txtMA_CTMT_K.booAlowSendTabByKeyArrow = true;
            this.txtMA_CTMT_K.currHeight = 0;
            this.txtMA_CTMT_K.currWidth = 0;
            this.txtMA_CTMT_K.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMA_CTMT_K.FormName = "";
            this.txtMA_CTMT_K.isUpper = false;
            this.txtMA_CTMT_K.keyName = "F3";
            this.txtMA_CTMT_K.keyNameOpenForm = "F10";
            this.txtMA_CTMT_K.keyPressActive = true;
            this.txtMA_CTMT_K.Location = new System.Drawing.Point(112, 168);
            this.txtMA_CTMT_K.MaxLength = 10;
            this.txtMA_CTMT_K.Name = "txtMA_CTMT_K";
            this.txtMA_CTMT_K.NewFont = null;
            this.txtMA_CTMT_K.NewSize = 0F;
            this.txtMA_CTMT_K.onlyInputNumber = false;
            this.txtMA_CTMT_K.RegExNot = "";
            this.txtMA_CTMT_K.Size = new System.Drawing.Size(126, 20);
            this.txtMA_CTMT_K.strToolTip = null;
            this.txtMA_CTMT_K.TabIndex = 8;
            this.txtMA_CTMT_K.TextChanged += new System.EventHandler(this.txtMA_CTMT_K_TextChanged);
            // 
            // txtSO_TAIKHOAN_K
            // 
            this.txtSO_TAIKHOAN_K.app1 = null;
            this.txtSO_TAIKHOAN_K.booAlowSendTabByKeyArrow = true;
            this.txtSO_TAIKHOAN_K.currHeight = 0;
            this.txtSO_TAIKHOAN_K.currWidth = 0;
            this.txtSO_TAIKHOAN_K.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSO_TAIKHOAN_K.FormName = "";
            this.txtSO_TAIKHOAN_K.isUpper = false;
            this.txtSO_TAIKHOAN_K.keyName = "F3";
            this.txtSO_TAIKHOAN_K.keyNameOpenForm = "F10";
            this.txtSO_TAIKHOAN_K.keyPressActive = true;
            this.txtSO_TAIKHOAN_K.Location = new System.Drawing.Point(112, 123);
            this.txtSO_TAIKHOAN_K.MaxLength = 22;
            this.txtSO_TAIKHOAN_K.Name = "txtSO_TAIKHOAN_K";
            this.txtSO_TAIKHOAN_K.NewFont = null;
            this.txtSO_TAIKHOAN_K.NewSize = 0F;
            this.txtSO_TAIKHOAN_K.onlyInputNumber = false;
            this.txtSO_TAIKHOAN_K.RegExNot = "";
            this.txtSO_TAIKHOAN_K.Size = new System.Drawing.Size(126, 20);
            this.txtSO_TAIKHOAN_K.strToolTip = null;
            this.txtSO_TAIKHOAN_K.TabIndex = 5;
            // 
            // ifS2008_Label9
            // 
            this.ifS2008_Label9.app1 = null;
            this.ifS2008_Label9.AutoSize = true;
            this.ifS2008_Label9.currHeight = 0;
            this.ifS2008_Label9.currWidth = 0;
            this.ifS2008_Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label9.Location = new System.Drawing.Point(12, 14);
            this.ifS2008_Label9.Name = "ifS2008_Label9";
            this.ifS2008_Label9.NewFont = null;
            this.ifS2008_Label9.NewSize = 0F;
            this.ifS2008_Label9.Size = new System.Drawing.Size(52, 13);
            this.ifS2008_Label9.TabIndex = 22;
            this.ifS2008_Label9.Text = "Mã dự án";
            // 
            // txtTEN_CTMT_K
            // 
            this.txtTEN_CTMT_K.app1 = null;
            this.txtTEN_CTMT_K.booAlowSendTabByKeyArrow = true;
            this.txtTEN_CTMT_K.currHeight = 0;
            this.txtTEN_CTMT_K.currWidth = 0;
            this.txtTEN_CTMT_K.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTEN_CTMT_K.FormName = "";
            this.txtTEN_CTMT_K.isUpper = false;
            this.txtTEN_CTMT_K.keyName = "F3";
            this.txtTEN_CTMT_K.keyNameOpenForm = "F10";
            this.txtTEN_CTMT_K.keyPressActive = true;
            this.txtTEN_CTMT_K.Location = new System.Drawing.Point(332, 168);
            this.txtTEN_CTMT_K.MaxLength = 200;
            this.txtTEN_CTMT_K.Name = "txtTEN_CTMT_K";
            this.txtTEN_CTMT_K.NewFont = null;
            this.txtTEN_CTMT_K.NewSize = 0F;
            this.txtTEN_CTMT_K.onlyInputNumber = false;
            this.txtTEN_CTMT_K.ReadOnly = true;
            this.txtTEN_CTMT_K.RegExNot = "";
            this.txtTEN_CTMT_K.Size = new System.Drawing.Size(416, 20);
            this.txtTEN_CTMT_K.strToolTip = null;
            this.txtTEN_CTMT_K.TabIndex = 9;
            // 
            // ifS2008_Label3
            // 
            this.ifS2008_Label3.app1 = null;
            this.ifS2008_Label3.AutoSize = true;
            this.ifS2008_Label3.currHeight = 0;
            this.ifS2008_Label3.currWidth = 0;
            this.ifS2008_Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label3.Location = new System.Drawing.Point(12, 81);
            this.ifS2008_Label3.Name = "ifS2008_Label3";
            this.ifS2008_Label3.NewFont = null;
            this.ifS2008_Label3.NewSize = 0F;
            this.ifS2008_Label3.Size = new System.Drawing.Size(55, 13);
            this.ifS2008_Label3.TabIndex = 25;
            this.ifS2008_Label3.Text = "Mã ĐBHC";
            // 
            // ifS2008_Label7
            // 
            this.ifS2008_Label7.app1 = null;
            this.ifS2008_Label7.AutoSize = true;
            this.ifS2008_Label7.currHeight = 0;
            this.ifS2008_Label7.currWidth = 0;
            this.ifS2008_Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label7.Location = new System.Drawing.Point(12, 103);
            this.ifS2008_Label7.Name = "ifS2008_Label7";
            this.ifS2008_Label7.NewFont = null;
            this.ifS2008_Label7.NewSize = 0F;
            this.ifS2008_Label7.Size = new System.Drawing.Size(71, 13);
            this.ifS2008_Label7.TabIndex = 26;
            this.ifS2008_Label7.Text = "Mã ĐVQHNS";
            // 
            // ifS2008_Label2
            // 
            this.ifS2008_Label2.app1 = null;
            this.ifS2008_Label2.AutoSize = true;
            this.ifS2008_Label2.currHeight = 0;
            this.ifS2008_Label2.currWidth = 0;
            this.ifS2008_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label2.Location = new System.Drawing.Point(12, 148);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.NewFont = null;
            this.ifS2008_Label2.NewSize = 0F;
            this.ifS2008_Label2.Size = new System.Drawing.Size(61, 13);
            this.ifS2008_Label2.TabIndex = 28;
            this.ifS2008_Label2.Text = "Mã cấp NS";
            // 
            // ifS2008_Label6
            // 
            this.ifS2008_Label6.app1 = null;
            this.ifS2008_Label6.AutoSize = true;
            this.ifS2008_Label6.currHeight = 0;
            this.ifS2008_Label6.currWidth = 0;
            this.ifS2008_Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label6.Location = new System.Drawing.Point(12, 169);
            this.ifS2008_Label6.Name = "ifS2008_Label6";
            this.ifS2008_Label6.NewFont = null;
            this.ifS2008_Label6.NewSize = 0F;
            this.ifS2008_Label6.Size = new System.Drawing.Size(73, 13);
            this.ifS2008_Label6.TabIndex = 29;
            this.ifS2008_Label6.Text = "Mã CTMT,DA";
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(244, 128);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(55, 13);
            this.ifS2008_Label1.TabIndex = 32;
            this.ifS2008_Label1.Text = "Tại KBNN";
            // 
            // ifS2008_Label5
            // 
            this.ifS2008_Label5.app1 = null;
            this.ifS2008_Label5.AutoSize = true;
            this.ifS2008_Label5.currHeight = 0;
            this.ifS2008_Label5.currWidth = 0;
            this.ifS2008_Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label5.Location = new System.Drawing.Point(244, 171);
            this.ifS2008_Label5.Name = "ifS2008_Label5";
            this.ifS2008_Label5.NewFont = null;
            this.ifS2008_Label5.NewSize = 0F;
            this.ifS2008_Label5.Size = new System.Drawing.Size(77, 13);
            this.ifS2008_Label5.TabIndex = 33;
            this.ifS2008_Label5.Text = "Tên CTMT,DA";
            // 
            // txtTEN_KHOBAC_K
            // 
            this.txtTEN_KHOBAC_K.app1 = null;
            this.txtTEN_KHOBAC_K.booAlowSendTabByKeyArrow = true;
            this.txtTEN_KHOBAC_K.currHeight = 0;
            this.txtTEN_KHOBAC_K.currWidth = 0;
            this.txtTEN_KHOBAC_K.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTEN_KHOBAC_K.FormName = "";
            this.txtTEN_KHOBAC_K.isUpper = false;
            this.txtTEN_KHOBAC_K.keyName = "F3";
            this.txtTEN_KHOBAC_K.keyNameOpenForm = "F10";
            this.txtTEN_KHOBAC_K.keyPressActive = true;
            this.txtTEN_KHOBAC_K.Location = new System.Drawing.Point(332, 126);
            this.txtTEN_KHOBAC_K.MaxLength = 200;
            this.txtTEN_KHOBAC_K.Name = "txtTEN_KHOBAC_K";
            this.txtTEN_KHOBAC_K.NewFont = null;
            this.txtTEN_KHOBAC_K.NewSize = 0F;
            this.txtTEN_KHOBAC_K.onlyInputNumber = false;
            this.txtTEN_KHOBAC_K.RegExNot = "";
            this.txtTEN_KHOBAC_K.Size = new System.Drawing.Size(416, 20);
            this.txtTEN_KHOBAC_K.strToolTip = null;
            this.txtTEN_KHOBAC_K.TabIndex = 6;
            // 
            // txtCHUDAUTU
            // 
            this.txtCHUDAUTU.app1 = null;
            this.txtCHUDAUTU.booAlowSendTabByKeyArrow = true;
            this.txtCHUDAUTU.currHeight = 0;
            this.txtCHUDAUTU.currWidth = 0;
            this.txtCHUDAUTU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCHUDAUTU.FormName = "";
            this.txtCHUDAUTU.isUpper = false;
            this.txtCHUDAUTU.keyName = "F3";
            this.txtCHUDAUTU.keyNameOpenForm = "F10";
            this.txtCHUDAUTU.keyPressActive = true;
            this.txtCHUDAUTU.Location = new System.Drawing.Point(112, 56);
            this.txtCHUDAUTU.MaxLength = 200;
            this.txtCHUDAUTU.Name = "txtCHUDAUTU";
            this.txtCHUDAUTU.NewFont = null;
            this.txtCHUDAUTU.NewSize = 0F;
            this.txtCHUDAUTU.onlyInputNumber = false;
            this.txtCHUDAUTU.RegExNot = "";
            this.txtCHUDAUTU.Size = new System.Drawing.Size(636, 20);
            this.txtCHUDAUTU.strToolTip = null;
            this.txtCHUDAUTU.TabIndex = 2;
            // 
            // txtTENDUAN
            // 
            this.txtTENDUAN.app1 = null;
            this.txtTENDUAN.booAlowSendTabByKeyArrow = true;
            this.txtTENDUAN.currHeight = 0;
            this.txtTENDUAN.currWidth = 0;
            this.txtTENDUAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTENDUAN.FormName = "";
            this.txtTENDUAN.isUpper = false;
            this.txtTENDUAN.keyName = "F3";
            this.txtTENDUAN.keyNameOpenForm = "F10";
            this.txtTENDUAN.keyPressActive = true;
            this.txtTENDUAN.Location = new System.Drawing.Point(112, 34);
            this.txtTENDUAN.MaxLength = 200;
            this.txtTENDUAN.Name = "txtTENDUAN";
            this.txtTENDUAN.NewFont = null;
            this.txtTENDUAN.NewSize = 0F;
            this.txtTENDUAN.onlyInputNumber = false;
            this.txtTENDUAN.RegExNot = "";
            this.txtTENDUAN.Size = new System.Drawing.Size(636, 20);
            this.txtTENDUAN.strToolTip = null;
            this.txtTENDUAN.TabIndex = 1;
            // 
            // cbCapNhatChucDanh
            // 
            this.cbCapNhatChucDanh.AutoSize = true;
            this.cbCapNhatChucDanh.HandledOnCheckChanged = false;
            this.cbCapNhatChucDanh.keyPressActive = true;
            this.cbCapNhatChucDanh.Location = new System.Drawing.Point(116, 517);
            this.cbCapNhatChucDanh.Name = "cbCapNhatChucDanh";
            this.cbCapNhatChucDanh.Size = new System.Drawing.Size(123, 17);
            this.cbCapNhatChucDanh.TabIndex = 58;
            this.cbCapNhatChucDanh.Text = "Cập nhật chức danh";
            this.cbCapNhatChucDanh.UseVisualStyleBackColor = false;
            this.cbCapNhatChucDanh.CheckedChanged += new System.EventHandler(this.cbCapNhatChucDanh_CheckedChanged);
            // 
            // ifS2008_GroupBox2
            // 
            this.ifS2008_GroupBox2.Controls.Add(this.chkDisplay_hdon);
            this.ifS2008_GroupBox2.Controls.Add(this.chkBangke14);
            this.ifS2008_GroupBox2.Controls.Add(this.chkDisplay_ctu);
            this.ifS2008_GroupBox2.Controls.Add(this.cbVitriDongTongBangKE);
            this.ifS2008_GroupBox2.Controls.Add(this.txtTENNVON_BK);
            this.ifS2008_GroupBox2.Controls.Add(this.txtTENCTMT_BK);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label19);
            this.ifS2008_GroupBox2.Controls.Add(this.txtMACTMT_BK);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label16);
            this.ifS2008_GroupBox2.Controls.Add(this.txtMANVON_BK);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label20);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label11);
            this.ifS2008_GroupBox2.Controls.Add(this.cbTinhTongDenMucVaTieuMuc);
            this.ifS2008_GroupBox2.Controls.Add(this.cbTinhTongDenTMBK);
            this.ifS2008_GroupBox2.Controls.Add(this.cbBangke);
            this.ifS2008_GroupBox2.Location = new System.Drawing.Point(7, 391);
            this.ifS2008_GroupBox2.Name = "ifS2008_GroupBox2";
            this.ifS2008_GroupBox2.Size = new System.Drawing.Size(749, 120);
            this.ifS2008_GroupBox2.TabIndex = 1;
            this.ifS2008_GroupBox2.TabStop = false;
            this.ifS2008_GroupBox2.Text = "Sử dụng Bảng kê";
            // 
            // chkDisplay_hdon
            // 
            this.chkDisplay_hdon.AutoSize = true;
            this.chkDisplay_hdon.Checked = true;
            this.chkDisplay_hdon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplay_hdon.HandledOnCheckChanged = false;
            this.chkDisplay_hdon.keyPressActive = true;
            this.chkDisplay_hdon.Location = new System.Drawing.Point(551, 28);
            this.chkDisplay_hdon.Name = "chkDisplay_hdon";
            this.chkDisplay_hdon.Size = new System.Drawing.Size(149, 17);
            this.chkDisplay_hdon.TabIndex = 56;
            this.chkDisplay_hdon.Text = "Hiển thị thông tin hóa đơn";
            this.chkDisplay_hdon.UseVisualStyleBackColor = true;
            this.chkDisplay_hdon.CheckedChanged += new System.EventHandler(this.chkDisplay_hdon_CheckedChanged);
            // 
            // chkBangke14
            // 
            this.chkBangke14.AutoSize = true;
            this.chkBangke14.HandledOnCheckChanged = false;
            this.chkBangke14.keyPressActive = true;
            this.chkBangke14.Location = new System.Drawing.Point(551, 44);
            this.chkBangke14.Name = "chkBangke14";
            this.chkBangke14.Size = new System.Drawing.Size(135, 17);
            this.chkBangke14.TabIndex = 28;
            this.chkBangke14.Text = "Lùi 1/4 trang từ trang 2";
            this.chkBangke14.UseVisualStyleBackColor = true;
            this.chkBangke14.CheckedChanged += new System.EventHandler(this.chkBangke14_CheckedChanged);
            // 
            // chkDisplay_ctu
            // 
            this.chkDisplay_ctu.AutoSize = true;
            this.chkDisplay_ctu.Checked = true;
            this.chkDisplay_ctu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplay_ctu.HandledOnCheckChanged = false;
            this.chkDisplay_ctu.keyPressActive = true;
            this.chkDisplay_ctu.Location = new System.Drawing.Point(330, 29);
            this.chkDisplay_ctu.Name = "chkDisplay_ctu";
            this.chkDisplay_ctu.Size = new System.Drawing.Size(151, 17);
            this.chkDisplay_ctu.TabIndex = 55;
            this.chkDisplay_ctu.Text = "Hiển thị thông tin chứng từ";
            this.chkDisplay_ctu.UseVisualStyleBackColor = true;
            this.chkDisplay_ctu.CheckedChanged += new System.EventHandler(this.chkDisplay_ctu_CheckedChanged);
            // 
            // cbVitriDongTongBangKE
            // 
            this.cbVitriDongTongBangKE.AutoSize = true;
            this.cbVitriDongTongBangKE.Checked = true;
            this.cbVitriDongTongBangKE.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVitriDongTongBangKE.HandledOnCheckChanged = false;
            this.cbVitriDongTongBangKE.keyPressActive = true;
            this.cbVitriDongTongBangKE.Location = new System.Drawing.Point(329, 48);
            this.cbVitriDongTongBangKE.Name = "cbVitriDongTongBangKE";
            this.cbVitriDongTongBangKE.Size = new System.Drawing.Size(179, 17);
            this.cbVitriDongTongBangKE.TabIndex = 3;
            this.cbVitriDongTongBangKE.Text = "Đặt dòng tổng trên dòng  chi tiết";
            this.cbVitriDongTongBangKE.UseVisualStyleBackColor = true;
            // 
            // txtTENNVON_BK
            // 
            this.txtTENNVON_BK.app1 = null;
            this.txtTENNVON_BK.booAlowSendTabByKeyArrow = true;
            this.txtTENNVON_BK.currHeight = 0;
            this.txtTENNVON_BK.currWidth = 0;
            this.txtTENNVON_BK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTENNVON_BK.FormName = "";
            this.txtTENNVON_BK.isUpper = false;
            this.txtTENNVON_BK.keyName = "F3";
            this.txtTENNVON_BK.keyNameOpenForm = "F10";
            this.txtTENNVON_BK.keyPressActive = true;
            this.txtTENNVON_BK.Location = new System.Drawing.Point(329, 67);
            this.txtTENNVON_BK.MaxLength = 10;
            this.txtTENNVON_BK.Name = "txtTENNVON_BK";
            this.txtTENNVON_BK.NewFont = null;
            this.txtTENNVON_BK.NewSize = 0F;
            this.txtTENNVON_BK.onlyInputNumber = false;
            this.txtTENNVON_BK.ReadOnly = true;
            this.txtTENNVON_BK.RegExNot = "";
            this.txtTENNVON_BK.Size = new System.Drawing.Size(414, 20);
            this.txtTENNVON_BK.strToolTip = null;
            this.txtTENNVON_BK.TabIndex = 5;
            // 
            // txtTENCTMT_BK
            // 
            this.txtTENCTMT_BK.app1 = null;
            this.txtTENCTMT_BK.booAlowSendTabByKeyArrow = true;
            this.txtTENCTMT_BK.currHeight = 0;
            this.txtTENCTMT_BK.currWidth = 0;
            this.txtTENCTMT_BK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTENCTMT_BK.FormName = "";
            this.txtTENCTMT_BK.isUpper = false;
            this.txtTENCTMT_BK.keyName = "F3";
            this.txtTENCTMT_BK.keyNameOpenForm = "F10";
            this.txtTENCTMT_BK.keyPressActive = true;
            this.txtTENCTMT_BK.Location = new System.Drawing.Point(329, 91);
            this.txtTENCTMT_BK.MaxLength = 10;
            this.txtTENCTMT_BK.Name = "txtTENCTMT_BK";
            this.txtTENCTMT_BK.NewFont = null;
            this.txtTENCTMT_BK.NewSize = 0F;
            this.txtTENCTMT_BK.onlyInputNumber = false;
            this.txtTENCTMT_BK.ReadOnly = true;
            this.txtTENCTMT_BK.RegExNot = "";
            this.txtTENCTMT_BK.Size = new System.Drawing.Size(414, 20);
            this.txtTENCTMT_BK.strToolTip = null;
            this.txtTENCTMT_BK.TabIndex = 7;
            // 
            // ifS2008_Label19
            // 
            this.ifS2008_Label19.app1 = null;
            this.ifS2008_Label19.AutoSize = true;
            this.ifS2008_Label19.currHeight = 0;
            this.ifS2008_Label19.currWidth = 0;
            this.ifS2008_Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label19.Location = new System.Drawing.Point(241, 94);
            this.ifS2008_Label19.Name = "ifS2008_Label19";
            this.ifS2008_Label19.NewFont = null;
            this.ifS2008_Label19.NewSize = 0F;
            this.ifS2008_Label19.Size = new System.Drawing.Size(59, 13);
            this.ifS2008_Label19.TabIndex = 27;
            this.ifS2008_Label19.Text = "Tên CTMT";
            // 
            // txtMACTMT_BK
            // 
            this.txtMACTMT_BK.app1 = null;
            this.txtMACTMT_BK.booAlowSendTabByKeyArrow = true;
            this.txtMACTMT_BK.currHeight = 0;
            this.txtMACTMT_BK.currWidth = 0;
            this.txtMACTMT_BK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMACTMT_BK.FormName = "";
            this.txtMACTMT_BK.isUpper = false;
            this.txtMACTMT_BK.keyName = "F3";
            this.txtMACTMT_BK.keyNameOpenForm = "F10";
            this.txtMACTMT_BK.keyPressActive = true;
            this.txtMACTMT_BK.Location = new System.Drawing.Point(108, 91);
            this.txtMACTMT_BK.MaxLength = 10;
            this.txtMACTMT_BK.Name = "txtMACTMT_BK";
            this.txtMACTMT_BK.NewFont = null;
            this.txtMACTMT_BK.NewSize = 0F;
            this.txtMACTMT_BK.onlyInputNumber = false;
            this.txtMACTMT_BK.RegExNot = "";
            this.txtMACTMT_BK.Size = new System.Drawing.Size(127, 20);
            this.txtMACTMT_BK.strToolTip = null;
            this.txtMACTMT_BK.TabIndex = 6;
            this.txtMACTMT_BK.CheckOnkeyTabSender += new IFS2008_Controls.CheckOnkeyTabSender(this.txtMACTMT_BK_CheckOnkeyTabSender);
            this.txtMACTMT_BK.TextChanged += new System.EventHandler(this.txtMACTMT_BK_TextChanged);
            // 
            // ifS2008_Label16
            // 
            this.ifS2008_Label16.app1 = null;
            this.ifS2008_Label16.AutoSize = true;
            this.ifS2008_Label16.currHeight = 0;
            this.ifS2008_Label16.currWidth = 0;
            this.ifS2008_Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label16.Location = new System.Drawing.Point(8, 94);
            this.ifS2008_Label16.Name = "ifS2008_Label16";
            this.ifS2008_Label16.NewFont = null;
            this.ifS2008_Label16.NewSize = 0F;
            this.ifS2008_Label16.Size = new System.Drawing.Size(55, 13);
            this.ifS2008_Label16.TabIndex = 27;
            this.ifS2008_Label16.Text = "Mã CTMT";
            // 
            // txtMANVON_BK
            // 
            this.txtMANVON_BK.app1 = null;
            this.txtMANVON_BK.booAlowSendTabByKeyArrow = true;
            this.txtMANVON_BK.currHeight = 0;
            this.txtMANVON_BK.currWidth = 0;
            this.txtMANVON_BK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMANVON_BK.FormName = "";
            this.txtMANVON_BK.isUpper = false;
            this.txtMANVON_BK.keyName = "F3";
            this.txtMANVON_BK.keyNameOpenForm = "F10";
            this.txtMANVON_BK.keyPressActive = true;
            this.txtMANVON_BK.Location = new System.Drawing.Point(108, 68);
            this.txtMANVON_BK.MaxLength = 10;
            this.txtMANVON_BK.Name = "txtMANVON_BK";
            this.txtMANVON_BK.NewFont = null;
            this.txtMANVON_BK.NewSize = 0F;
            this.txtMANVON_BK.onlyInputNumber = false;
            this.txtMANVON_BK.RegExNot = "";
            this.txtMANVON_BK.Size = new System.Drawing.Size(127, 20);
            this.txtMANVON_BK.strToolTip = null;
            this.txtMANVON_BK.TabIndex = 4;
            this.txtMANVON_BK.CheckOnkeyTabSender += new IFS2008_Controls.CheckOnkeyTabSender(this.txtMANVON_BK_CheckOnkeyTabSender);
            this.txtMANVON_BK.TextChanged += new System.EventHandler(this.txtMANVON_BK_TextChanged);
            // 
            // ifS2008_Label20
            // 
            this.ifS2008_Label20.app1 = null;
            this.ifS2008_Label20.AutoSize = true;
            this.ifS2008_Label20.currHeight = 0;
            this.ifS2008_Label20.currWidth = 0;
            this.ifS2008_Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label20.Location = new System.Drawing.Point(240, 70);
            this.ifS2008_Label20.Name = "ifS2008_Label20";
            this.ifS2008_Label20.NewFont = null;
            this.ifS2008_Label20.NewSize = 0F;
            this.ifS2008_Label20.Size = new System.Drawing.Size(79, 13);
            this.ifS2008_Label20.TabIndex = 27;
            this.ifS2008_Label20.Text = "Tên Nguồn NS";
            // 
            // ifS2008_Label11
            // 
            this.ifS2008_Label11.app1 = null;
            this.ifS2008_Label11.AutoSize = true;
            this.ifS2008_Label11.currHeight = 0;
            this.ifS2008_Label11.currWidth = 0;
            this.ifS2008_Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label11.Location = new System.Drawing.Point(8, 71);
            this.ifS2008_Label11.Name = "ifS2008_Label11";
            this.ifS2008_Label11.NewFont = null;
            this.ifS2008_Label11.NewSize = 0F;
            this.ifS2008_Label11.Size = new System.Drawing.Size(75, 13);
            this.ifS2008_Label11.TabIndex = 27;
            this.ifS2008_Label11.Text = "Mã Nguồn NS";
            // 
            // cbTinhTongDenMucVaTieuMuc
            // 
            this.cbTinhTongDenMucVaTieuMuc.AutoSize = true;
            this.cbTinhTongDenMucVaTieuMuc.HandledOnCheckChanged = false;
            this.cbTinhTongDenMucVaTieuMuc.keyPressActive = true;
            this.cbTinhTongDenMucVaTieuMuc.Location = new System.Drawing.Point(108, 29);
            this.cbTinhTongDenMucVaTieuMuc.Name = "cbTinhTongDenMucVaTieuMuc";
            this.cbTinhTongDenMucVaTieuMuc.Size = new System.Drawing.Size(122, 17);
            this.cbTinhTongDenMucVaTieuMuc.TabIndex = 1;
            this.cbTinhTongDenMucVaTieuMuc.Text = "Tính tổng đến Mục ";
            this.cbTinhTongDenMucVaTieuMuc.UseVisualStyleBackColor = true;
            // 
            // cbTinhTongDenTMBK
            // 
            this.cbTinhTongDenTMBK.AutoSize = true;
            this.cbTinhTongDenTMBK.Checked = true;
            this.cbTinhTongDenTMBK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTinhTongDenTMBK.HandledOnCheckChanged = false;
            this.cbTinhTongDenTMBK.keyPressActive = true;
            this.cbTinhTongDenTMBK.Location = new System.Drawing.Point(108, 48);
            this.cbTinhTongDenTMBK.Name = "cbTinhTongDenTMBK";
            this.cbTinhTongDenTMBK.Size = new System.Drawing.Size(138, 17);
            this.cbTinhTongDenTMBK.TabIndex = 2;
            this.cbTinhTongDenTMBK.Text = "Tính tổng đến tiểu mục";
            this.cbTinhTongDenTMBK.UseVisualStyleBackColor = true;
            // 
            // cbBangke
            // 
            this.cbBangke.AutoSize = true;
            this.cbBangke.Checked = true;
            this.cbBangke.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBangke.HandledOnCheckChanged = false;
            this.cbBangke.keyPressActive = true;
            this.cbBangke.Location = new System.Drawing.Point(108, 11);
            this.cbBangke.Name = "cbBangke";
            this.cbBangke.Size = new System.Drawing.Size(81, 17);
            this.cbBangke.TabIndex = 0;
            this.cbBangke.Text = "Có / Không";
            this.cbBangke.UseVisualStyleBackColor = true;
            this.cbBangke.CheckedChanged += new System.EventHandler(this.cbBangke_CheckedChanged);
            // 
            // txtMA_TCNKP
            // 
            this.txtMA_TCNKP.app1 = null;
            this.txtMA_TCNKP.booAlowSendTabByKeyArrow = true;
            this.txtMA_TCNKP.currHeight = 0;
            this.txtMA_TCNKP.currWidth = 0;
            this.txtMA_TCNKP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMA_TCNKP.FormName = "";
            this.txtMA_TCNKP.isUpper = false;
            this.txtMA_TCNKP.keyName = "F3";
            this.txtMA_TCNKP.keyNameOpenForm = "F10";
            this.txtMA_TCNKP.keyPressActive = true;
            this.txtMA_TCNKP.Location = new System.Drawing.Point(131, 19);
            this.txtMA_TCNKP.MaxLength = 10;
            this.txtMA_TCNKP.Name = "txtMA_TCNKP";
            this.txtMA_TCNKP.NewFont = null;
            this.txtMA_TCNKP.NewSize = 0F;
            this.txtMA_TCNKP.onlyInputNumber = false;
            this.txtMA_TCNKP.RegExNot = "";
            this.txtMA_TCNKP.Size = new System.Drawing.Size(122, 20);
            this.txtMA_TCNKP.strToolTip = null;
            this.txtMA_TCNKP.TabIndex = 15;
            // 
            // ifS2008_Label18
            // 
            this.ifS2008_Label18.app1 = null;
            this.ifS2008_Label18.AutoSize = true;
            this.ifS2008_Label18.currHeight = 0;
            this.ifS2008_Label18.currWidth = 0;
            this.ifS2008_Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label18.Location = new System.Drawing.Point(8, 23);
            this.ifS2008_Label18.Name = "ifS2008_Label18";
            this.ifS2008_Label18.NewFont = null;
            this.ifS2008_Label18.NewSize = 0F;
            this.ifS2008_Label18.Size = new System.Drawing.Size(118, 13);
            this.ifS2008_Label18.TabIndex = 55;
            this.ifS2008_Label18.Text = "Mã tính chất nguồn KP";
            // 
            // txtTEN_TCNKP
            // 
            this.txtTEN_TCNKP.app1 = null;
            this.txtTEN_TCNKP.booAlowSendTabByKeyArrow = true;
            this.txtTEN_TCNKP.currHeight = 0;
            this.txtTEN_TCNKP.currWidth = 0;
            this.txtTEN_TCNKP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTEN_TCNKP.FormName = "";
            this.txtTEN_TCNKP.isUpper = false;
            this.txtTEN_TCNKP.keyName = "F3";
            this.txtTEN_TCNKP.keyNameOpenForm = "F10";
            this.txtTEN_TCNKP.keyPressActive = true;
            this.txtTEN_TCNKP.Location = new System.Drawing.Point(131, 42);
            this.txtTEN_TCNKP.MaxLength = 200;
            this.txtTEN_TCNKP.Name = "txtTEN_TCNKP";
            this.txtTEN_TCNKP.NewFont = null;
            this.txtTEN_TCNKP.NewSize = 0F;
            this.txtTEN_TCNKP.onlyInputNumber = false;
            this.txtTEN_TCNKP.ReadOnly = true;
            this.txtTEN_TCNKP.RegExNot = "";
            this.txtTEN_TCNKP.Size = new System.Drawing.Size(407, 20);
            this.txtTEN_TCNKP.strToolTip = null;
            this.txtTEN_TCNKP.TabIndex = 16;
            // 
            // ifS2008_Label17
            // 
            this.ifS2008_Label17.app1 = null;
            this.ifS2008_Label17.AutoSize = true;
            this.ifS2008_Label17.currHeight = 0;
            this.ifS2008_Label17.currWidth = 0;
            this.ifS2008_Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label17.Location = new System.Drawing.Point(8, 45);
            this.ifS2008_Label17.Name = "ifS2008_Label17";
            this.ifS2008_Label17.NewFont = null;
            this.ifS2008_Label17.NewSize = 0F;
            this.ifS2008_Label17.Size = new System.Drawing.Size(122, 13);
            this.ifS2008_Label17.TabIndex = 54;
            this.ifS2008_Label17.Text = "Tên tính chất nguồn KP";
            // 
            // btnClose
            // 
            this.btnClose.app1 = null;
            this.btnClose.currHeight = 0;
            this.btnClose.currWidth = 0;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = global::BRISANEX.Properties.Resources.cancel;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(676, 529);
            this.btnClose.Name = "btnClose";
            this.btnClose.NewFont = null;
            this.btnClose.NewSize = 0F;
            this.btnClose.Size = new System.Drawing.Size(76, 23);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "&Quay lại";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnXem
            // 
            this.btnXem.app1 = null;
            this.btnXem.currHeight = 0;
            this.btnXem.currWidth = 0;
            this.btnXem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXem.Image = global::BRISANEX.Properties.Resources.printpreview;
            this.btnXem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXem.Location = new System.Drawing.Point(600, 529);
            this.btnXem.Name = "btnXem";
            this.btnXem.NewFont = null;
            this.btnXem.NewSize = 0F;
            this.btnXem.Size = new System.Drawing.Size(70, 23);
            this.btnXem.TabIndex = 26;
            this.btnXem.Text = "&Xem";
            this.btnXem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXem.UseVisualStyleBackColor = true;
            this.btnXem.Click += new System.EventHandler(this.btnXem_Click);
            // 
            // lbhepl
            // 
            this.lbhepl.app1 = null;
            this.lbhepl.AutoSize = true;
            this.lbhepl.currHeight = 0;
            this.lbhepl.currWidth = 0;
            this.lbhepl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbhepl.Location = new System.Drawing.Point(12, 539);
            this.lbhepl.Name = "lbhepl";
            this.lbhepl.NewFont = null;
            this.lbhepl.NewSize = 0F;
            this.lbhepl.Size = new System.Drawing.Size(58, 13);
            this.lbhepl.TabIndex = 17;
            this.lbhepl.Text = "Mã CTMT ";
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Controls.Add(this.txtMA_TCNKP);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label17);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label18);
            this.ifS2008_GroupBox1.Controls.Add(this.txtTEN_TCNKP);
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(308, 529);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(68, 34);
            this.ifS2008_GroupBox1.TabIndex = 56;
            this.ifS2008_GroupBox1.TabStop = false;
            this.ifS2008_GroupBox1.Text = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Visible = false;
            // 
            // chbphantrang
            // 
            this.chbphantrang.AutoSize = true;
            this.chbphantrang.Checked = true;
            this.chbphantrang.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbphantrang.HandledOnCheckChanged = false;
            this.chbphantrang.keyPressActive = true;
            this.chbphantrang.Location = new System.Drawing.Point(10, 517);
            this.chbphantrang.Name = "chbphantrang";
            this.chbphantrang.Size = new System.Drawing.Size(78, 17);
            this.chbphantrang.TabIndex = 57;
            this.chbphantrang.Text = "Phân trang";
            this.chbphantrang.UseVisualStyleBackColor = true;
            // 
            // UC_GiayDeNghiThanhToanTamUngC302
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbCapNhatChucDanh);
            this.Controls.Add(this.chbphantrang);
            this.Controls.Add(this.ifS2008_GroupBox2);
            this.Controls.Add(this.ifS2008_GroupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnXem);
            this.Controls.Add(this.lbhepl);
            this.Controls.Add(this.grbDonvi_nhantien);
            this.Name = "UC_GiayDeNghiThanhToanTamUngC302";
            this.Size = new System.Drawing.Size(772, 564);
            this.Load += new System.EventHandler(this.UC_GiayDeNghiThanhToanTamUngC302_Load);
            this.grbDonvi_nhantien.ResumeLayout(false);
            this.grbDonvi_nhantien.PerformLayout();
            this.ifS2008_GroupBox2.ResumeLayout(false);
            this.ifS2008_GroupBox2.PerformLayout();
            this.ifS2008_GroupBox1.ResumeLayout(false);
            this.ifS2008_GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
