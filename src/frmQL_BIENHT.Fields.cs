/*
 * Holds the controls and state of a form that shows one unit's details and the settings stored as
 * TEN_BIEN/GIA_TRI name–value rows in BIEN_HT. bindDataToTab takes a tab index and fills only that
 * tab: unit details from DONVI in the system database, general settings, inventory settings, a
 * depreciation option, or payroll and insurance rates. The combo loaders fill each combo with
 * numbered captions, select the first one, and keep an ArrayList in the same order, so a combo
 * index maps back to a caption or code. Decimal settings are read with a dot and shown with the
 * application's decimal symbol.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace BRISANEX {

	public partial class frmQL_BIENHT : IFS2008_Controls.frmParent {
		// khai bao array
		private System.Collections.ArrayList arMA_LHDV;

		/// <summary>
		/// Holds the MA_NTE code of each DM_TTE row in the same order as the cbbDM_TTE items, so
		/// combo index i gives the code at arDM_TTE[i]. loadcbbDM_TTE rebuilds it on each call.
		/// </summary>
		private System.Collections.ArrayList arDM_TTE;

		/// <summary>
		/// This list and the next three hold fixed captions in the same order as their combo items.
		/// Item i in the combo shows the number i + 1 in front of entry i, so the index and the
		/// shown number differ by one.
		/// </summary>
		private System.Collections.ArrayList arDEFA_HINHTHUC_SOKT;

		private System.Collections.ArrayList arDEFA_THUE_GTGT;

		private System.Collections.ArrayList arDEFA_HHOA_SP;

		private System.Collections.ArrayList arDEFA_PPTINHGV_VTHH;

		// control user
		private IFS2008_Controls.IFS2008_ComboBox cbbBIEN_HT__DEFA_PPTINHGV_VTHH;

		/// <summary>
		/// Filled by loadcbbBIEN_HT__DEFA_HHOA_SP with six numbered captions; the first one is
		/// selected by default.
		/// </summary>
		private IFS2008_Controls.IFS2008_ComboBox cbbBIEN_HT__DEFA_HHOA_SP;

		/// <summary>
		/// Case 1 of bindDataToTab appends "." and "," to this combo's items without clearing them
		/// first.
		/// </summary>
		private IFS2008_Controls.IFS2008_ComboBox cbbBIEB_HT__DECIMAL_SYMBOL;

		/// <summary>
		/// Each TP_ text box below has a NumericUpDown partner. After loadData fills the text
		/// boxes, case 1 copies each text box's Value into its partner spinner.
		/// </summary>
		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__DEFA_TP_TIEN_NTE;

		private IFS2008_Controls.IFS2008_NumericUpDown nudBIEN_HT__DEFA_TP_TIEN_VND;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__DEFA_TP_TIEN_VND;

		private IFS2008_Controls.IFS2008_NumericUpDown nudBIEN_HT__DEFA_TP_TIEN_NTE;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__DEFA_TP_DGVND;

		private IFS2008_Controls.IFS2008_NumericUpDown nudBIEN_HT__DEFA_TP_DGVND;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__DEFA_TP_DGNTE;

		private IFS2008_Controls.IFS2008_NumericUpDown nudBIEN_HT__DEFA_TP_DGNTE;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__DEFA_TP_SOLUONG;

		private IFS2008_Controls.IFS2008_NumericUpDown nudBIEN_HT__DEFA_TP_SOLUONG;

		private IFS2008_Controls.IFS2008_ComboBox cbbBIEN_HT__DEFA_THUE_GTGT;

		private IFS2008_Controls.IFS2008_ComboBox cbbBIEN_HT__DEFA_HINHTHUC_SOKT;

		private IFS2008_Controls.IFS2008_ComboBox cbbDM_TTE;

		/// <summary>
		/// Shows the image decoded from the LOGO_PATH byte column in case 0; it is left unchanged
		/// when that column is empty or null.
		/// </summary>
		private IFS2008_Controls.IFS2008_PictureBox pbDONVI__LOGO_PATH;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__MASOTHUE_VAT;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__MA_DONVI;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__EMAIL;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__FAX;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__SO_DT;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__TINH_TP;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__QUAN_HUYEN;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__THUMUC;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__DIACHI;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__TEN_DONVI_CQ;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__TEN_DONVI;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__TK_NGANSACH_KB;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__TEN_KHOBAC;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__MA_DIABAN_HC;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__CHUCDANH_KTT;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__CHUCDANH_GD;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__KETOAN_TRUONG;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__TEN_GIAMDOC_TTDV;

		/// <summary>
		/// Holds the numbers 1 to 12 in numeric order. It is disabled when opening balances exist
		/// for the report year.
		/// </summary>
		private IFS2008_Controls.IFS2008_ComboBox cbbBIEN_HT__DEFA_THANG_HT;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__CHUCDANH_NLB;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__TEN_NLB;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__THU_QUY;

		private IFS2008_Controls.IFS2008_ComboBox cbbDM_LHDV;

		/// <summary>
		/// Case 4 checks this button only when TINH_KH_TRON_THANG is stored as "0". Any other
		/// value, or no row at all, checks the _1 button instead.
		/// </summary>
		private IFS2008_Controls.IFS2008_RadioButton rd_TINH_KH_TRON_THANG_0;

		private IFS2008_Controls.IFS2008_RadioButton rd_TINH_KH_TRON_THANG_1;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__THUKHO;

		/// <summary>
		/// MLTT, GTGC, SNLVT1T and DEFA_TCTG are assigned to Value with GIA_TRI as stored. The
		/// other rate boxes get text in which the dot has been replaced by the decimal symbol.
		/// </summary>
		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__MLTT;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__GTGC;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__SNLVT1T;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__BHYT_CQ;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__BHXH_CQ;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__HS_BHXH;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__HS_KPCD;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__KPCD_CQ;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__HS_BHTN;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__BHTN_CQ;

		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__HS_BHYT;

		/// <summary>
		/// The seven KMCP boxes are set from GIA_TRI text through Convert.ToBoolean, so only "True"
		/// or "False" in any letter case is accepted.
		/// </summary>
		private IFS2008_Controls.IFS2008_CheckBox chkKMCP6099;

		private IFS2008_Controls.IFS2008_CheckBox chkKMCP6051;

		private IFS2008_Controls.IFS2008_CheckBox chkKMCP6049;

		private IFS2008_Controls.IFS2008_CheckBox chkKMCP6004;

		private IFS2008_Controls.IFS2008_CheckBox chkKMCP6003;

		private IFS2008_Controls.IFS2008_CheckBox chkKMCP6002;

		private IFS2008_Controls.IFS2008_CheckBox chkKMCP6001;

		/// <summary>
		/// Bound in case 5 to the DM_HSL rows (ENABLE, MA_KMCP, MA_HSL, TEN_HSL), sorted by MA_HSL.
		/// </summary>
		private IFS2008_Controls.IFS2008_DataGridView dgvKHAIBAOHSL;

		/// <summary>
		/// Lists the DM_TK accounts whose SPLITS is false. Its text is then set to the stored
		/// TKTIENGUI value.
		/// </summary>
		private IFS2008_Controls.IFS2008_cbbListview cbtktg;

		/// <summary>
		/// Shows the TYLECHUYENTKTG setting, with the decimal symbol applied.
		/// </summary>
		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__BHXH_CQ_TKTG;

		/// <summary>
		/// Shows the TYLEBHGIULAI setting, with the decimal symbol applied.
		/// </summary>
		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__BHXH_CQ_BH;

		/// <summary>
		/// Shows the DEFA_TCTG setting, assigned to Value without any separator replacement.
		/// </summary>
		private IFS2008_Controls.IFS2008_TextBoxNumber txtBIEN_HT__TCTG;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label44;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label45;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label46;

		private IFS2008_Controls.IFS2008_Button btnSave;

		private IFS2008_Controls.IFS2008_Button btnClose;

		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

		private System.Windows.Forms.OpenFileDialog openFileDialog1;

		private System.Windows.Forms.TabPage tabLCKhac;

		private IFS2008_Controls.IFS2008_GroupBox gbUpdateHidden;

		private IFS2008_Controls.IFS2008_ComboBox cbb_BIEN_HT__KIEU_NHAP_CTU;

		private IFS2008_Controls.IFS2008_CheckBox ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE;

		private IFS2008_Controls.IFS2008_cbbListview cbbDM_LHDV__MA_LHDV;

		private IFS2008_Controls.IFS2008_TextBox txtVersion;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label19;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label11;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label10;

		private IFS2008_Controls.IFS2008_CheckBox ck_BIENHT__IS_UPDATE_DB;

		private IFS2008_Controls.IFS2008_CheckBox ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN;

		private IFS2008_Controls.IFS2008_CheckBox ck_BIENHT__SUDUNG_MAUCT_CONTE;

		private IFS2008_Controls.IFS2008_TextBox ifS2008_TextBox27;

		private IFS2008_Controls.IFS2008_CheckBox ifS2008_CheckBox5;

		private IFS2008_Controls.IFS2008_TextBox ifS2008_TextBox26;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label42;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label43;

		private IFS2008_Controls.IFS2008_GroupBox gbChucdanh;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label3;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label8;

		private IFS2008_Controls.IFS2008_Label lblDONVI__CHUCDANH_GD;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label20;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label5;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label2;

		private IFS2008_Controls.IFS2008_Label lblDONVI__KETOAN_TRUONG;

		private IFS2008_Controls.IFS2008_Label lblDONVI__TEN_GIAMDOC_TTDV;

		private System.Windows.Forms.TabPage tabCTQL;

		private System.Windows.Forms.TabPage tabTSCD;

		private IFS2008_Controls.IFS2008_ComboBox cbbDEFAULT_HAOMON;

		private IFS2008_Controls.IFS2008_Label lblDEFAULT_HAOMON;

		private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox1;

		private IFS2008_Controls.IFS2008_ComboBox cbb_BIEN_HT__DEFAULT_MONTH_HM;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label18;

		private System.Windows.Forms.TabPage tabVTHH;

		private IFS2008_Controls.IFS2008_GroupBox GB_APGIAPXTD;

		private IFS2008_Controls.IFS2008_RadioButton rd_APGIAPXTD_False;

		private IFS2008_Controls.IFS2008_RadioButton rd_APGIAPXTD_True;

		private IFS2008_Controls.IFS2008_GroupBox GB_CachTinhgia;

		private IFS2008_Controls.IFS2008_Panel pn_TinhTrungBinh;

		private IFS2008_Controls.IFS2008_RadioButton rd_GiaChoTungkho;

		private IFS2008_Controls.IFS2008_RadioButton rd_GiaChung;

		private IFS2008_Controls.IFS2008_Panel pn_TinhTheoThang;

		private IFS2008_Controls.IFS2008_RadioButton rd_tinhtheongay;

		private IFS2008_Controls.IFS2008_RadioButton rd_Tinhtheothang;

		private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox4;

		private IFS2008_Controls.IFS2008_RadioButton rbnoGroup;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label33;

		private IFS2008_Controls.IFS2008_RadioButton rbGroup;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label32;

		private System.Windows.Forms.TabPage tabGTND;

		private IFS2008_Controls.IFS2008_CheckBox ck_BIEN_HT__DEFAULT_MAU_TUHCM;

		private IFS2008_Controls.IFS2008_ComboBox cbbTK_CCDC;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label51;

		private IFS2008_Controls.IFS2008_CheckBox ck_BIEN_HT__SUDUNG_PHONGBAN;

		private IFS2008_Controls.IFS2008_CheckBox ckBIEN_HT__SUDUNG_CTMT;

		private IFS2008_Controls.IFS2008_CheckBox ckBIEN_HT__SUDUNG_CLK;

		private IFS2008_Controls.IFS2008_CheckBox ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI;

		private System.Windows.Forms.MaskedTextBox txtBIEN_HT__DEFA_NAM_LUYKE;

		private System.Windows.Forms.MaskedTextBox txtBIEN_HT__DEFA_NAM_HT;

		private IFS2008_Controls.IFS2008_cbbListview cbbBIEN_HT__DEFA_NGUONVON;

		private IFS2008_Controls.IFS2008_Button btnSearch1_DM_NVU;

		private IFS2008_Controls.IFS2008_Button btnSearch2_DM_NVU;

		private IFS2008_Controls.IFS2008_TextBox txtNVU2__TEN_NVU;

		private IFS2008_Controls.IFS2008_TextBox txtNVU1__TEN_NVU;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_THUCCHI;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_TAMUNG;

		private IFS2008_Controls.IFS2008_RadioButton rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE;

		private IFS2008_Controls.IFS2008_RadioButton rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__SUDUNG_NNMIENBAC;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DINHDANG_SOAM;

		private IFS2008_Controls.IFS2008_ComboBox cbbBIEN_HT__DINHDANG_SOAM;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label1;

		private IFS2008_Controls.IFS2008_ComboBox cbbBIEN_HT__DEFA_MADUAN;

		private IFS2008_Controls.IFS2008_ComboBox cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA;

		private IFS2008_Controls.IFS2008_ComboBox cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO;

		private IFS2008_Controls.IFS2008_CheckBox ckBIEN_HT__SUDUNG_MAUCT_MOI;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label9;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_THANG_HT;

		private IFS2008_Controls.IFS2008_Label lbl_BIEN_HT__NUMBER_SEPARATOR;

		private IFS2008_Controls.IFS2008_CheckBox ckBIEN_HT__SUDUNG_DUYET_CTU;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label4;

		private IFS2008_Controls.IFS2008_ComboBox cbb_BIEN_HT__NUMBER_SEPARATOR;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_MACHUONG;

		private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox3;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_TP_TIEN_VND;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_TP_TIEN_NTE;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_TP_DGVND;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_TP_DGNTE;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_TP_SOLUONG;

		private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox2;

		private IFS2008_Controls.IFS2008_CheckBox ckBIEN_HT__DEFA_PH_TSCD;

		private IFS2008_Controls.IFS2008_CheckBox ckBIEN_HT__DEFA_PH_LUONG;

		private IFS2008_Controls.IFS2008_CheckBox ckBIEN_HT__DEFA_PH_VTHH;

		private IFS2008_Controls.IFS2008_CheckBox ckBIEN_HT__DEFA_PH_KTCB;

		private IFS2008_Controls.IFS2008_TextBox txtBIEN_HT__DEFA_TK_PHATSINH_NTHT;

		private IFS2008_Controls.IFS2008_TextBox txtBIEN_HT__DEFA_MACHUONG;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_TK_PHATSINH_NTHT;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_NAM_LUYKE;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_MADUAN;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_NGUONVON;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_TKTHUE_GTGT_RA;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_THUE_GTGT;

		private IFS2008_Controls.IFS2008_Label lblBIEN_HT__DEFA_HINHTHUC_SOKT;

		private IFS2008_Controls.IFS2008_Label lblDM_TTE;

		private IFS2008_Controls.IFS2008_Label lblDM_LHDV;

		private System.Windows.Forms.TabPage tabTTChung;

		private IFS2008_Controls.IFS2008_Label lblDONVI__MA_DIABAN_HC;

		private IFS2008_Controls.IFS2008_ComboBox cbbDM_HLDV__TEN_LHDV;

		private IFS2008_Controls.IFS2008_TextBox txtDONVI__MASO_DV_SDNS;

		private IFS2008_Controls.IFS2008_Label lblDONVI__MASO_DV_SDNS;

		private IFS2008_Controls.IFS2008_Label lblDONVI__TK_NGANSACH_KB;

		private IFS2008_Controls.IFS2008_Label lblDM_HLDV__TEN_LHDV;

		private IFS2008_Controls.IFS2008_Label lblDONVI__TEN_KHOBAC;

		private IFS2008_Controls.IFS2008_ButtonText btnFolder;

		private System.Windows.Forms.ContextMenuStrip ClearImage;

		private System.Windows.Forms.ToolStripMenuItem ClearImage_;

		private IFS2008_Controls.IFS2008_Label lblDONVI__MASOTHUE_VAT;

		private IFS2008_Controls.IFS2008_Label lblDONVI__FAX;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label12;

		private IFS2008_Controls.IFS2008_Label lblDONVI__LOGO_PATH;

		private IFS2008_Controls.IFS2008_Label lblDONVI__THUMUC;

		private IFS2008_Controls.IFS2008_Label lblDONVI__MA_DONVI;

		private IFS2008_Controls.IFS2008_Label lblDONVI__EMAIL;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label7;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label6;

		private IFS2008_Controls.IFS2008_Label lblDONVI__TEN_DONVI_CQ;

		private IFS2008_Controls.IFS2008_Label lblDONVI__DIACHI;

		private IFS2008_Controls.IFS2008_Label lblDONVI__TEN_DONVI;

		private IFS2008_Controls.IFS2008_TabControl tcQLBHT;

		private System.Windows.Forms.TabPage tabTienich;

		private IFS2008_Controls.IFS2008_CheckBox ck_BIEN_HT__SUDUNG_LOG;

		private IFS2008_Controls.IFS2008_GroupBox GB_BACKUP;

		private IFS2008_Controls.IFS2008_Panel pn_PathFileBackup;

		private IFS2008_Controls.IFS2008_ButtonText btnFolderFileBackup;

		private IFS2008_Controls.IFS2008_CheckBox ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER;

		private IFS2008_Controls.IFS2008_TextBox txtPathFileBackup;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label17;

		private IFS2008_Controls.IFS2008_Panel pn_NguoiSuDungBackUp;

		private IFS2008_Controls.IFS2008_ComboBox cbb__AUTO_BACKUP_USER;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label16;

		private IFS2008_Controls.IFS2008_Panel pn_BackUp_theoNgay;

		private IFS2008_Controls.IFS2008_ComboBox cbb__AUTO_BACKUP_TIME;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label14;

		private IFS2008_Controls.IFS2008_Panel pn_BackUptheoTuan;

		private IFS2008_Controls.IFS2008_ComboBox cbb__AUTO_BACKUP_DATE;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label15;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label13;

		private IFS2008_Controls.IFS2008_ComboBox cbb__AUTO_BACKUP_TYPE;

		private System.Windows.Forms.TabPage tabLUONG;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label50;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label49;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label48;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label47;

		private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox5;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label41;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label40;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label39;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label38;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label37;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label36;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label35;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label34;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label31;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label30;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label29;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label28;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label27;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label26;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label25;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label24;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label23;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label22;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label21;

		private System.Windows.Forms.ImageList imageListTreeView;

		private IFS2008_Controls.IFS2008_ListView lviewHT;

		private IFS2008_Controls.IFS2008_CheckBox ifS2008_CheckBox1;

		private IFS2008_Controls.IFS2008_CheckBox ifS2008_CheckBox2;

		private IFS2008_Controls.IFS2008_CheckBox ifS2008_CheckBox3;

		private IFS2008_Controls.IFS2008_CheckBox ifS2008_CheckBox4;

		private System.Windows.Forms.FolderBrowserDialog folderDialogbackup;

		private IFS2008_Controls.IFS2008_Label ifS2008_Label52;

		// control xong
		private System.ComponentModel.IContainer components = null;

		// the unit table of the system database and its key
		private string strTableName = "DONVI";

		/// <summary>
		/// Names the key column in the WHERE clause that case 0 appends to strSQLCommand.
		/// </summary>
		private string strPKColumnName = "MA_DONVI";

		/// <summary>
		/// Base query for the unit row. Case 0 adds a filter on the current unit code, with each
		/// single quote doubled, so a code O'K is sent as 'O''K'.
		/// </summary>
		private string strSQLCommand = "SELECT * FROM \"DONVI\"";

		/// <summary>
		/// Set in case 0 from the unit id number that UnitReaderInstance reads from the file at
		/// frmMain.m_strXMLPath. It is set only when the DONVI query returns a row.
		/// </summary>
		private string CheckbanQuyenMaDV;

		/// <summary>
		/// Receives the MA_LHDV column of the loaded unit row in case 0; it stays null if no row is
		/// found.
		/// </summary>
		private string strDM_LHDV__MA_LHDV;

		private bool formLoaded = false;

		private bool isBanquyen = false;

		private bool allowUpdateMASO_DV_SDNS;

		private string FileName = "";

		private string FileParth = "";

		private string NUMBER_SEPARATOR = "";

		private string NGUONVON = "";

		private System.Collections.Hashtable hTable;

		private Npgsql.NpgsqlTransaction transaction;

		private System.Collections.ArrayList arItemTreeView = new System.Collections.ArrayList();

		private System.Collections.Generic.Dictionary<string, bool> dictTabLoaded = new System.Collections.Generic.Dictionary<string, bool>();

		// day key -> day name shown in cbb__AUTO_BACKUP_DATE; AUTO_BACKUP_TIME is stored as "key@time"
		private System.Collections.Hashtable dictNgay_Tuan = new System.Collections.Hashtable();

		private System.Windows.Forms.TreeView tviewMa = new System.Windows.Forms.TreeView();

		private System.Collections.Generic.List<IFS2008_Controls.IFS2008_TextBox> lstTxtMa = new System.Collections.Generic.List<IFS2008_Controls.IFS2008_TextBox>();

		private System.Collections.Generic.List<IFS2008_Controls.IFS2008_Button> lstBtnSearch = new System.Collections.Generic.List<IFS2008_Controls.IFS2008_Button>();

		private int indexCurBtnSearch = 0;

		// the database server's address, as configured for the connection
		private string getIP_DB {
			// Read again on every access from the first element of frmMain.m_arrstrCon; no value
			// is kept in the form.
			get { return frmMain.m_arrstrCon[0]; }
		}

		/// <summary>
		/// Loads the controls of one tab, picked by index. Indexes 0, 1, 2, 4 and 5 have a case; 3
		/// and any other value leave the form unchanged. Case 0 reads the system database through a
		/// new CGetData, while the other cases query through m_getData. Each case adds to or
		/// overwrites control contents, so the result depends on how often it is called for the
		/// same index.
		/// </summary>
		private void bindDataToTab(int i) {
			// This local variable hides the field of the same name. Case 0 reads the field's base
			// query through this.strSQLCommand and stores the filtered query in the local.
			string strSQLCommand;
			IFS2008_DataAccess.CGetData objData;
		    System.Data.DataTable dtData;
			System.Data.DataRow[] foundRow;
			string s_sql;
			System.Data.DataTable dt;
			System.Data.DataTable dtTTK;
			DataRow[] dr;
		    switch (i) {
		    case 0:
		        // thông tin đơn vị
		        loadCbbDM_HLDV__TEN_LHDV();
		        // For example, with unit code ABC the query becomes SELECT * FROM "DONVI" WHERE
		        // "MA_DONVI" = 'ABC'. A null unit code is treated as an empty string.
		        strSQLCommand = this.strSQLCommand + " WHERE \"" + strPKColumnName + "\" = '" + (frmMain.m_strMaDV ?? "").Replace("'", "''") + "'";
		        objData = new IFS2008_DataAccess.CGetData(frmMain.m_strConDBSYS);
		        dtData = objData.GetDataTableBySql(strSQLCommand);
		        // Each returned row overwrites the same controls, so the last row wins. With no
		        // rows, the text boxes keep their earlier text, and checkDemo and the unit id
		        // lookup do not run.
		        foreach (System.Data.DataRow dr2 in dtData.Rows) {
		            this.txtDONVI__MA_DONVI.Text = dr2["MA_DONVI"].ToString();
		            this.txtDONVI__TEN_DONVI_CQ.Text = dr2["TEN_DONVI_CQ"].ToString();
		            this.txtDONVI__TEN_DONVI.Text = dr2["TEN_DONVI"].ToString();
		            this.txtDONVI__DIACHI.Text = dr2["DIACHI"].ToString();
		            this.txtDONVI__SO_DT.Text = dr2["SO_DT"].ToString();
		            this.txtDONVI__FAX.Text = dr2["FAX"].ToString();
		            this.txtDONVI__MASOTHUE_VAT.Text = dr2["MASOTHUE_VAT"].ToString();
		            this.txtDONVI__THUMUC.Text = dr2["THUMUC"].ToString();
		            this.txtDONVI__QUAN_HUYEN.Text = dr2["QUAN_HUYEN"].ToString();
		            this.txtDONVI__TINH_TP.Text = dr2["TINH_TP"].ToString();
		            // Runs inside the loop, once for each returned row, after the address fields
		            // and before the treasury and signer fields are filled.
		            this.checkDemo(frmMain.m_strXMLPath);
		            this.CheckbanQuyenMaDV = IFS2008_Util.UnitReaderInstance.GetUnitIdNumber(frmMain.m_strXMLPath);
		            this.txtDONVI__TK_NGANSACH_KB.Text = dr2["TK_NGANSACH_KB"].ToString();
		            this.txtDONVI__TEN_KHOBAC.Text = dr2["TEN_KHOBAC"].ToString();
		            this.txtDONVI__MA_DIABAN_HC.Text = dr2["MA_DIABAN_HC"].ToString();
		            this.txtDONVI__TEN_GIAMDOC_TTDV.Text = dr2["TEN_GIAMDOC_TTDV"].ToString();
		            this.txtDONVI__KETOAN_TRUONG.Text = dr2["KETOAN_TRUONG"].ToString();
		            this.txtDONVI__EMAIL.Text = dr2["EMAIL"].ToString();
		            this.txtDONVI__CHUCDANH_GD.Text = dr2["CHUCDANH_GD"].ToString();
		            this.txtDONVI__CHUCDANH_KTT.Text = dr2["CHUCDANH_KTT"].ToString();
		            this.txtDONVI__CHUCDANH_NLB.Text = dr2["CHUCDANH_NLB"].ToString();
		            this.txtDONVI__TEN_NLB.Text = dr2["TEN_NLB"].ToString();
		            this.txtDONVI__THU_QUY.Text = dr2["THU_QUY"].ToString();
		            this.txtDONVI__THUKHO.Text = dr2["TEN_THUKHO"].ToString();
		            this.strDM_LHDV__MA_LHDV = dr2["MA_LHDV"].ToString();
		            // A DBNull value turns into "" through ToString and is skipped. A byte array
		            // turns into its type name, which is not empty, so it is cast and decoded into
		            // the picture box.
		            if (!"".Equals(dr2["LOGO_PATH"].ToString())) {
		                this.pbDONVI__LOGO_PATH.Image = this.ByteArrayToImage((Byte[])dr2["LOGO_PATH"]);
		            }
		        }
		        break;
		    case 1:
		        //Thông số chung
		        this.cbbBIEB_HT__DECIMAL_SYMBOL.Items.Add(".");
		        this.cbbBIEB_HT__DECIMAL_SYMBOL.Items.Add(",");
		        this.loadcbbDM_TTE();
		        this.loadcbbBIEN_HT__DEFA_HINHTHUC_SOKT();
		        this.loadcbbBIEN_HT__DEFA_THUE_GTGT();
		        this.loadCbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO_RA();
		        this.loadCbbBIEN_HT__DEFA_NGUONVON();
		        this.loadCbbBIEN_HT__DEFA_DUAN();
		        this.loadCbbTHANG_HT();
		        this.loadDINHDANG_SOAM();
		        this.loadCbbDEFAULT_MONTH_HM();
		        // loadData has to run before the spinner copies below, because they read the text
		        // box values it sets.
		        this.loadData();
		        // Convert.ToDecimal turns a null Value into 0. A NumericUpDown throws
		        // ArgumentOutOfRangeException when given a value outside its Minimum–Maximum
		        // range.
		        this.nudBIEN_HT__DEFA_TP_DGNTE.Value = System.Convert.ToDecimal(this.txtBIEN_HT__DEFA_TP_DGNTE.Value);
		        this.nudBIEN_HT__DEFA_TP_DGVND.Value = System.Convert.ToDecimal(this.txtBIEN_HT__DEFA_TP_DGVND.Value);
		        this.nudBIEN_HT__DEFA_TP_SOLUONG.Value = System.Convert.ToDecimal(this.txtBIEN_HT__DEFA_TP_SOLUONG.Value);
		        this.nudBIEN_HT__DEFA_TP_TIEN_NTE.Value = System.Convert.ToDecimal(this.txtBIEN_HT__DEFA_TP_TIEN_NTE.Value);
		        this.nudBIEN_HT__DEFA_TP_TIEN_VND.Value = System.Convert.ToDecimal(this.txtBIEN_HT__DEFA_TP_TIEN_VND.Value);
		        break;
		    case 2:
		        //Vật tư hàng hóa
		        this.loadcbbBIEN_HT__DEFA_PPTINHGV_VTHH();
		        this.loadcbbBIEN_HT__DEFA_HHOA_SP();
		        this.loadDataVatTu();
		        break;
		    case 4:
		        //KH trăm phần trăm
		        strSQLCommand = "SELECT \"TEN_BIEN\", \"GIA_TRI\" FROM \"BIEN_HT\" WHERE \"TEN_BIEN\" ~'DEFAULT_HAOMON|TINH_KH_TRON_THANG'";
		        dtData = this.m_getData.GetDataTableBySql(strSQLCommand);
		        foundRow = dtData.Select("[TEN_BIEN] = 'DEFAULT_HAOMON'");
		        foundRow = dtData.Select("[TEN_BIEN] = 'TINH_KH_TRON_THANG'");
		        // Only the first matching row is checked. For example, GIA_TRI "0" selects the _0
		        // button, while "1", an empty string or no row selects the _1 button.
		        if (foundRow.Length > 0 && "0".Equals(foundRow[0]["GIA_TRI"].ToString())) {
		            this.rd_TINH_KH_TRON_THANG_0.Checked = true;
		        } else {
		            this.rd_TINH_KH_TRON_THANG_1.Checked = true;
		        }
		        break;
		    case 5:
		        // lương và bảo hiểm
		        s_sql = "SELECT \"TEN_BIEN\", \"GIA_TRI\" FROM \"BIEN_HT\" WHERE \"TEN_BIEN\" in('MLTT','SNLVT1T','BHXH_CQ','TYLEBHGIULAI','TYLECHUYENTKTG','TKTIENGUI','HS_BHXH','BHYT_CQ','HS_BHYT','BHTN_CQ','HS_BHTN','KPCD_CQ','HS_KPCD','GTGC','KMCP6001','KMCP6002','KMCP6003','KMCP6004','KMCP6049','KMCP6051','KMCP6099','DEFA_TCTG')";
		        dt = this.m_getData.GetDataTableBySql(s_sql);
		        // The account list is bound to cbtktg before the TKTIENGUI value is written into
		        // its text.
		        dtTTK = this.m_getData.GetDataTableBySql("select \"MA_TK\",\"TEN_TK\" from \"DM_TK\" where \"SPLITS\"=false");
		        cbtktg.dataTable = dtTTK;
		        dr = dt.Select("[TEN_BIEN] = 'BHTN_CQ'");
		        if (dr.Length > 0) {
		            // GIA_TRI keeps a dot as its decimal mark. With m_strDecimal set to ",", the
		            // stored value 8.5 is shown as 8,5; with "." the text is unchanged.
		            this.txtBIEN_HT__BHTN_CQ.Text = dr[0]["GIA_TRI"].ToString().Replace(".", IFS2008_Controls.frmParent.m_strDecimal);
		        }
		        dr = dt.Select("[TEN_BIEN] = 'BHXH_CQ'");
		        if (dr.Length > 0) {
		            this.txtBIEN_HT__BHXH_CQ.Text = dr[0]["GIA_TRI"].ToString().Replace(".", IFS2008_Controls.frmParent.m_strDecimal);
		        }
		        dr = dt.Select("[TEN_BIEN] = 'TYLEBHGIULAI'");
		        if (dr.Length > 0) {
		            this.txtBIEN_HT__BHXH_CQ_BH.Text = dr[0]["GIA_TRI"].ToString().Replace(".", IFS2008_Controls.frmParent.m_strDecimal);
		        }
		        dr = dt.Select("[TEN_BIEN] = 'TYLECHUYENTKTG'");
		        if (dr.Length > 0) {
		            this.txtBIEN_HT__BHXH_CQ_TKTG.Text = dr[0]["GIA_TRI"].ToString().Replace(".", IFS2008_Controls.frmParent.m_strDecimal);
		        }
		        dr = dt.Select("[TEN_BIEN] = 'TKTIENGUI'");
		        if (dr.Length > 0) {
		            // The account code is written as stored, with no separator replacement.
		            this.cbtktg.Text = dr[0]["GIA_TRI"].ToString();
		        }
		        dr = dt.Select("[TEN_BIEN] = 'BHYT_CQ'");
		        if (dr.Length > 0) {
		            this.txtBIEN_HT__BHYT_CQ.Text = dr[0]["GIA_TRI"].ToString().Replace(".", IFS2008_Controls.frmParent.m_strDecimal);
		        }
		        dr = dt.Select("[TEN_BIEN] = 'GTGC'");
		        if (dr.Length > 0) {
		            // Assigned as the raw column object; the number text box handles the
		            // conversion.
		            this.txtBIEN_HT__GTGC.Value = dr[0]["GIA_TRI"];
		        }
		        dr = dt.Select("[TEN_BIEN] = 'DEFA_TCTG'");
		        if (dr.Length > 0) {
		            txtBIEN_HT__TCTG.Value = dr[0]["GIA_TRI"];
		        }
		        dr = dt.Select("[TEN_BIEN] = 'HS_BHTN'");
		        if (dr.Length > 0) {
		            this.txtBIEN_HT__HS_BHTN.Text = dr[0]["GIA_TRI"].ToString().Replace(".", IFS2008_Controls.frmParent.m_strDecimal);
		        }
		        dr = dt.Select("[TEN_BIEN] = 'HS_BHXH'");
		        if (dr.Length > 0) {
		            this.txtBIEN_HT__HS_BHXH.Text = dr[0]["GIA_TRI"].ToString().Replace(".", IFS2008_Controls.frmParent.m_strDecimal);
		        }
		        dr = dt.Select("[TEN_BIEN] = 'HS_BHYT'");
		        if (dr.Length > 0) {
		            this.txtBIEN_HT__HS_BHYT.Text = dr[0]["GIA_TRI"].ToString().Replace(".", IFS2008_Controls.frmParent.m_strDecimal);
		        }
		        dr = dt.Select("[TEN_BIEN] = 'HS_KPCD'");
		        if (dr.Length > 0) {
		            this.txtBIEN_HT__HS_KPCD.Text = dr[0]["GIA_TRI"].ToString().Replace(".", IFS2008_Controls.frmParent.m_strDecimal);
		        }
		        dr = dt.Select("[TEN_BIEN] = 'KPCD_CQ'");
		        if (dr.Length > 0) {
		            this.txtBIEN_HT__KPCD_CQ.Text = dr[0]["GIA_TRI"].ToString().Replace(".", IFS2008_Controls.frmParent.m_strDecimal);
		        }
		        dr = dt.Select("[TEN_BIEN] = 'MLTT'");
		        if (dr.Length > 0) {
		            this.txtBIEN_HT__MLTT.Value = dr[0]["GIA_TRI"];
		        }
		        dr = dt.Select("[TEN_BIEN] = 'SNLVT1T'");
		        if (dr.Length > 0) {
		            this.txtBIEN_HT__SNLVT1T.Value = dr[0]["GIA_TRI"];
		        }
		        dr = dt.Select("[TEN_BIEN] = 'KMCP6001'");
		        if (dr.Length > 0) {
		            // A value such as "true" or "False" converts. Any other text, including an
		            // empty string, throws FormatException and stops the rest of this case.
		            this.chkKMCP6001.Checked = System.Convert.ToBoolean(dr[0]["GIA_TRI"].ToString());
		        }
		        dr = dt.Select("[TEN_BIEN] = 'KMCP6099'");
		        if (dr.Length > 0) {
		            this.chkKMCP6099.Checked = System.Convert.ToBoolean(dr[0]["GIA_TRI"].ToString());
		        }
		        dr = dt.Select("[TEN_BIEN] = 'KMCP6002'");
		        if (dr.Length > 0) {
		            this.chkKMCP6002.Checked = System.Convert.ToBoolean(dr[0]["GIA_TRI"].ToString());
		        }
		        dr = dt.Select("[TEN_BIEN] = 'KMCP6003'");
		        if (dr.Length > 0) {
		            this.chkKMCP6003.Checked = System.Convert.ToBoolean(dr[0]["GIA_TRI"].ToString());
		        }
		        dr = dt.Select("[TEN_BIEN] = 'KMCP6004'");
		        if (dr.Length > 0) {
		            this.chkKMCP6004.Checked = System.Convert.ToBoolean(dr[0]["GIA_TRI"].ToString());
		        }
		        dr = dt.Select("[TEN_BIEN] = 'KMCP6049'");
		        if (dr.Length > 0) {
		            this.chkKMCP6049.Checked = System.Convert.ToBoolean(dr[0]["GIA_TRI"].ToString());
		        }
		        dr = dt.Select("[TEN_BIEN] = 'KMCP6051'");
		        if (dr.Length > 0) {
		            this.chkKMCP6051.Checked = System.Convert.ToBoolean(dr[0]["GIA_TRI"].ToString());
		        }
		        // The rate grid is bound last, after all the name–value settings have been
		        // applied.
		        DataTable tbHSL = this.m_getData.GetDataTableBySql("Select \"ENABLE\",\"MA_KMCP\",\"MA_HSL\",\"TEN_HSL\" from \"DM_HSL\" order by \"MA_HSL\" ");
		        this.dgvKHAIBAOHSL.DataSource = tbHSL;
		        break;
		    }
		}

		/// <summary>
		/// Rebuilds both the caption list and the combo items on each call, so the combo always
		/// ends with six entries and the first one selected.
		/// </summary>
		private void loadcbbBIEN_HT__DEFA_HHOA_SP() {
			this.arDEFA_HHOA_SP = new System.Collections.ArrayList();
			this.arDEFA_HHOA_SP.Add("Giá bình quân cuối tháng");
			this.arDEFA_HHOA_SP.Add("Giá bính quân tức thời");
			this.arDEFA_HHOA_SP.Add("Giá nhập trước xuất trước");
			this.arDEFA_HHOA_SP.Add("Giá nhập trước xuất sau");
			this.arDEFA_HHOA_SP.Add("Giá bình quân kì trước");
			this.arDEFA_HHOA_SP.Add("Giá kế hoạch");
			this.cbbBIEN_HT__DEFA_HHOA_SP.Items.Clear();
			for (int i = 0; i < this.arDEFA_HHOA_SP.Count; i++) {
				// Index 0 shows "1 - " followed by the first caption, index 1 shows "2 - ", and so
				// on.
				this.cbbBIEN_HT__DEFA_HHOA_SP.Items.Add((i + 1) + " - " + this.arDEFA_HHOA_SP[i]);
			}
			this.cbbBIEN_HT__DEFA_HHOA_SP.SelectedIndex = 0;
		}

		/// <summary>
		/// Rebuilds the five valuation-method captions and the combo items together, then selects
		/// the first method.
		/// </summary>
		private void loadcbbBIEN_HT__DEFA_PPTINHGV_VTHH() {
			this.arDEFA_PPTINHGV_VTHH = new System.Collections.ArrayList();
			this.arDEFA_PPTINHGV_VTHH.Add("Bình quân cả kì dự trữ (Theo từng tháng)");
			this.arDEFA_PPTINHGV_VTHH.Add("Bình quân liên hoàn");
			this.arDEFA_PPTINHGV_VTHH.Add("Nhập trước xuất trước");
			this.arDEFA_PPTINHGV_VTHH.Add("Nhập sau xuất trước");
			this.arDEFA_PPTINHGV_VTHH.Add("Giá thực tế đích danh");
			this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Items.Clear();
			for (int i = 0; i < this.arDEFA_PPTINHGV_VTHH.Count; i++) {
				this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Items.Add((i + 1) + " - " + this.arDEFA_PPTINHGV_VTHH[i]);
			}
			this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex = 0;
		}

		/// <summary>
		/// Reads DM_LHDV from the system database, not through m_getData. arMA_LHDV is rebuilt with
		/// one entry per row, in the same order as the combo items.
		/// </summary>
		private void loadcbbDM_LHDV() {
			this.cbbDM_LHDV.Items.Clear();
			IFS2008_DataAccess.CGetData dt = new IFS2008_DataAccess.CGetData(frmMain.m_strConDBSYS);
			System.Data.DataTable tb = dt.GetDataTableBySql("SELECT \"MA_LHDV\",\"TEN_LHDV\" FROM \"DM_LHDV\" ");
			this.arMA_LHDV = new System.Collections.ArrayList();
			int i = 0;
			foreach (System.Data.DataRow dr in tb.Rows) {
				// The number shown is the row position plus one, so the third row appears as "3 -
				// " followed by its TEN_LHDV.
				this.cbbDM_LHDV.Items.Add((i + 1) + " - " + dr["TEN_LHDV"].ToString());
				this.arMA_LHDV.Add(dr["TEN_LHDV"].ToString());
				i++;
			}
			// If DM_LHDV returns no rows, setting SelectedIndex to 0 on the empty combo throws
			// ArgumentOutOfRangeException.
			this.cbbDM_LHDV.SelectedIndex = 0;
		}

		/// <summary>
		/// Reads the currency list through the form's m_getData. The combo shows TEN_NTE names, and
		/// arDM_TTE keeps the matching MA_NTE codes at the same positions.
		/// </summary>
		private void loadcbbDM_TTE() {
			this.cbbDM_TTE.Items.Clear();
			System.Data.DataTable tb = this.m_getData.GetDataTableBySql("SELECT \"MA_NTE\",\"TEN_NTE\" FROM \"DM_TTE\" ");
			this.arDM_TTE = new System.Collections.ArrayList();
			int i = 0;
			foreach (System.Data.DataRow dr in tb.Rows) {
				this.cbbDM_TTE.Items.Add((i + 1) + " - " + dr["TEN_NTE"].ToString());
				this.arDM_TTE.Add(dr["MA_NTE"].ToString());
				i++;
			}
			// As with the other loaders, an empty result makes this assignment throw, because
			// there is no item at index 0.
			this.cbbDM_TTE.SelectedIndex = 0;
		}

		/// <summary>
		/// Rebuilds the four bookkeeping-form captions and their numbered combo items, then selects
		/// the first.
		/// </summary>
		private void loadcbbBIEN_HT__DEFA_HINHTHUC_SOKT() {
			this.arDEFA_HINHTHUC_SOKT = new System.Collections.ArrayList();
			this.arDEFA_HINHTHUC_SOKT.Add("Chứng từ ghi sổ");
			this.arDEFA_HINHTHUC_SOKT.Add("Nhật kí chung");
			this.arDEFA_HINHTHUC_SOKT.Add("Nhật kí chứng từ");
			this.arDEFA_HINHTHUC_SOKT.Add("Nhật kí sổ cái");
			this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Items.Clear();
			for (int i = 0; i < this.arDEFA_HINHTHUC_SOKT.Count; i++) {
				this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Items.Add((i + 1) + " - " + this.arDEFA_HINHTHUC_SOKT[i]);
			}
			this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.SelectedIndex = 0;
		}

		/// <summary>
		/// Rebuilds the two VAT options; index 0 applies VAT and index 1 does not, shown as 1 and
		/// 2.
		/// </summary>
		private void loadcbbBIEN_HT__DEFA_THUE_GTGT() {
			this.arDEFA_THUE_GTGT = new System.Collections.ArrayList();
			this.arDEFA_THUE_GTGT.Add("Áp dụng thuế giá trị gia tăng");
			this.arDEFA_THUE_GTGT.Add("Không áp dụng thuế giá trị gia tăng");
			this.cbbBIEN_HT__DEFA_THUE_GTGT.Items.Clear();
			for (int i = 0; i < this.arDEFA_THUE_GTGT.Count; i++) {
				this.cbbBIEN_HT__DEFA_THUE_GTGT.Items.Add((i + 1) + " - " + this.arDEFA_THUE_GTGT[i]);
			}
			this.cbbBIEN_HT__DEFA_THUE_GTGT.SelectedIndex = 0;
		}

		/// <summary>
		/// Appends the months 1 to 12 and selects month 1, then locks the choice if any
		/// opening-balance row exists for the current report year.
		/// </summary>
		private void loadCbbTHANG_HT() {
			// A sorted ComboBox orders items by their text, which would put 10, 11 and 12 right
			// after 1. Turning sorting off keeps the numeric order.
			this.cbbBIEN_HT__DEFA_THANG_HT.Sorted = false;
			for (int i = 1; i <= 12; i++) {
				this.cbbBIEN_HT__DEFA_THANG_HT.Items.Add(i);
			}
			this.cbbBIEN_HT__DEFA_THANG_HT.SelectedIndex = 0;
			// Only the number of returned rows matters, so each row is an empty literal. The
			// report year has each single quote doubled, and a null year is treated as an empty
			// string.
			System.Collections.ArrayList alNAM = this.m_getData.GetColAsArrayList(" select '' from \"SODU_DKY\" where \"NAM\" = '" + (IFS2008_Controls.frmParent.m_strNamBC ?? "").Replace("'", "''") + "' ");
			// Once a SODU_DKY row exists for that year, the month combo is disabled and the user
			// can no longer change the start month.
			if (alNAM.Count > 0) {
				this.cbbBIEN_HT__DEFA_THANG_HT.Enabled = false;
			}
		}
	}
}
