namespace BRISANEX
{
    public partial class frmQL_BIENHT : IFS2008_Controls.frmParent
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ifS2008_Label44 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label45 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label46 = new IFS2008_Controls.IFS2008_Label();
            btnSave = new IFS2008_Controls.IFS2008_Button();
            btnClose = new IFS2008_Controls.IFS2008_Button();
            folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            tabLCKhac = new System.Windows.Forms.TabPage();
            gbUpdateHidden = new IFS2008_Controls.IFS2008_GroupBox();
            cbb_BIEN_HT__KIEU_NHAP_CTU = new IFS2008_Controls.IFS2008_ComboBox();
            ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE = new IFS2008_Controls.IFS2008_CheckBox();
            cbbDM_LHDV__MA_LHDV = new IFS2008_Controls.IFS2008_cbbListview();
            txtVersion = new IFS2008_Controls.IFS2008_TextBox();
            ifS2008_Label19 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label11 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label10 = new IFS2008_Controls.IFS2008_Label();
            ck_BIENHT__IS_UPDATE_DB = new IFS2008_Controls.IFS2008_CheckBox();
            ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN = new IFS2008_Controls.IFS2008_CheckBox();
            ck_BIENHT__SUDUNG_MAUCT_CONTE = new IFS2008_Controls.IFS2008_CheckBox();
            ifS2008_TextBox27 = new IFS2008_Controls.IFS2008_TextBox();
            ifS2008_CheckBox5 = new IFS2008_Controls.IFS2008_CheckBox();
            ifS2008_TextBox26 = new IFS2008_Controls.IFS2008_TextBox();
            ifS2008_Label42 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label43 = new IFS2008_Controls.IFS2008_Label();
            gbChucdanh = new IFS2008_Controls.IFS2008_GroupBox();
            txtDONVI__CHUCDANH_NLB = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__CHUCDANH_KTT = new IFS2008_Controls.IFS2008_TextBox();
            ifS2008_Label3 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label8 = new IFS2008_Controls.IFS2008_Label();
            txtDONVI__CHUCDANH_GD = new IFS2008_Controls.IFS2008_TextBox();
            lblDONVI__CHUCDANH_GD = new IFS2008_Controls.IFS2008_Label();
            txtDONVI__THUKHO = new IFS2008_Controls.IFS2008_TextBox();
            ifS2008_Label20 = new IFS2008_Controls.IFS2008_Label();
            txtDONVI__THU_QUY = new IFS2008_Controls.IFS2008_TextBox();
            ifS2008_Label5 = new IFS2008_Controls.IFS2008_Label();
            txtDONVI__TEN_NLB = new IFS2008_Controls.IFS2008_TextBox();
            ifS2008_Label2 = new IFS2008_Controls.IFS2008_Label();
            txtDONVI__KETOAN_TRUONG = new IFS2008_Controls.IFS2008_TextBox();
            lblDONVI__KETOAN_TRUONG = new IFS2008_Controls.IFS2008_Label();
            txtDONVI__TEN_GIAMDOC_TTDV = new IFS2008_Controls.IFS2008_TextBox();
            lblDONVI__TEN_GIAMDOC_TTDV = new IFS2008_Controls.IFS2008_Label();
            tabCTQL = new System.Windows.Forms.TabPage();
            tabTSCD = new System.Windows.Forms.TabPage();
            cbbDEFAULT_HAOMON = new IFS2008_Controls.IFS2008_ComboBox();
            lblDEFAULT_HAOMON = new IFS2008_Controls.IFS2008_Label();
            ifS2008_GroupBox1 = new IFS2008_Controls.IFS2008_GroupBox();
            cbb_BIEN_HT__DEFAULT_MONTH_HM = new IFS2008_Controls.IFS2008_ComboBox();
            ifS2008_Label18 = new IFS2008_Controls.IFS2008_Label();
            rd_TINH_KH_TRON_THANG_0 = new IFS2008_Controls.IFS2008_RadioButton();
            rd_TINH_KH_TRON_THANG_1 = new IFS2008_Controls.IFS2008_RadioButton();
            tabVTHH = new System.Windows.Forms.TabPage();
            GB_APGIAPXTD = new IFS2008_Controls.IFS2008_GroupBox();
            rd_APGIAPXTD_False = new IFS2008_Controls.IFS2008_RadioButton();
            rd_APGIAPXTD_True = new IFS2008_Controls.IFS2008_RadioButton();
            GB_CachTinhgia = new IFS2008_Controls.IFS2008_GroupBox();
            pn_TinhTrungBinh = new IFS2008_Controls.IFS2008_Panel();
            rd_GiaChoTungkho = new IFS2008_Controls.IFS2008_RadioButton();
            rd_GiaChung = new IFS2008_Controls.IFS2008_RadioButton();
            pn_TinhTheoThang = new IFS2008_Controls.IFS2008_Panel();
            rd_tinhtheongay = new IFS2008_Controls.IFS2008_RadioButton();
            rd_Tinhtheothang = new IFS2008_Controls.IFS2008_RadioButton();
            ifS2008_GroupBox4 = new IFS2008_Controls.IFS2008_GroupBox();
            rbnoGroup = new IFS2008_Controls.IFS2008_RadioButton();
            cbbBIEN_HT__DEFA_HHOA_SP = new IFS2008_Controls.IFS2008_ComboBox();
            ifS2008_Label33 = new IFS2008_Controls.IFS2008_Label();
            rbGroup = new IFS2008_Controls.IFS2008_RadioButton();
            cbbBIEN_HT__DEFA_PPTINHGV_VTHH = new IFS2008_Controls.IFS2008_ComboBox();
            ifS2008_Label32 = new IFS2008_Controls.IFS2008_Label();
            tabGTND = new System.Windows.Forms.TabPage();
            ck_BIEN_HT__DEFAULT_MAU_TUHCM = new IFS2008_Controls.IFS2008_CheckBox();
            cbbTK_CCDC = new IFS2008_Controls.IFS2008_ComboBox();
            ifS2008_Label51 = new IFS2008_Controls.IFS2008_Label();
            ck_BIEN_HT__SUDUNG_PHONGBAN = new IFS2008_Controls.IFS2008_CheckBox();
            ckBIEN_HT__SUDUNG_CTMT = new IFS2008_Controls.IFS2008_CheckBox();
            ckBIEN_HT__SUDUNG_CLK = new IFS2008_Controls.IFS2008_CheckBox();
            ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI = new IFS2008_Controls.IFS2008_CheckBox();
            txtBIEN_HT__DEFA_NAM_LUYKE = new System.Windows.Forms.MaskedTextBox();
            txtBIEN_HT__DEFA_NAM_HT = new System.Windows.Forms.MaskedTextBox();
            cbbBIEN_HT__DEFA_NGUONVON = new IFS2008_Controls.IFS2008_cbbListview();
            btnSearch1_DM_NVU = new IFS2008_Controls.IFS2008_Button();
            btnSearch2_DM_NVU = new IFS2008_Controls.IFS2008_Button();
            txtNVU2__TEN_NVU = new IFS2008_Controls.IFS2008_TextBox();
            txtNVU1__TEN_NVU = new IFS2008_Controls.IFS2008_TextBox();
            lblBIEN_HT__DEFA_THUCCHI = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DEFA_TAMUNG = new IFS2008_Controls.IFS2008_Label();
            rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE = new IFS2008_Controls.IFS2008_RadioButton();
            rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE = new IFS2008_Controls.IFS2008_RadioButton();
            lblBIEN_HT__SUDUNG_NNMIENBAC = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DINHDANG_SOAM = new IFS2008_Controls.IFS2008_Label();
            cbbBIEN_HT__DINHDANG_SOAM = new IFS2008_Controls.IFS2008_ComboBox();
            ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            cbbBIEN_HT__DEFA_MADUAN = new IFS2008_Controls.IFS2008_ComboBox();
            cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA = new IFS2008_Controls.IFS2008_ComboBox();
            cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO = new IFS2008_Controls.IFS2008_ComboBox();
            ckBIEN_HT__SUDUNG_MAUCT_MOI = new IFS2008_Controls.IFS2008_CheckBox();
            ifS2008_Label9 = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DEFA_THANG_HT = new IFS2008_Controls.IFS2008_Label();
            cbbBIEN_HT__DEFA_THANG_HT = new IFS2008_Controls.IFS2008_ComboBox();
            lbl_BIEN_HT__NUMBER_SEPARATOR = new IFS2008_Controls.IFS2008_Label();
            ckBIEN_HT__SUDUNG_DUYET_CTU = new IFS2008_Controls.IFS2008_CheckBox();
            ifS2008_Label4 = new IFS2008_Controls.IFS2008_Label();
            cbb_BIEN_HT__NUMBER_SEPARATOR = new IFS2008_Controls.IFS2008_ComboBox();
            cbbBIEB_HT__DECIMAL_SYMBOL = new IFS2008_Controls.IFS2008_ComboBox();
            lblBIEN_HT__DEFA_MACHUONG = new IFS2008_Controls.IFS2008_Label();
            ifS2008_GroupBox3 = new IFS2008_Controls.IFS2008_GroupBox();
            txtBIEN_HT__DEFA_TP_TIEN_NTE = new IFS2008_Controls.IFS2008_TextBoxNumber();
            nudBIEN_HT__DEFA_TP_TIEN_VND = new IFS2008_Controls.IFS2008_NumericUpDown();
            txtBIEN_HT__DEFA_TP_TIEN_VND = new IFS2008_Controls.IFS2008_TextBoxNumber();
            nudBIEN_HT__DEFA_TP_TIEN_NTE = new IFS2008_Controls.IFS2008_NumericUpDown();
            txtBIEN_HT__DEFA_TP_DGVND = new IFS2008_Controls.IFS2008_TextBoxNumber();
            nudBIEN_HT__DEFA_TP_DGVND = new IFS2008_Controls.IFS2008_NumericUpDown();
            txtBIEN_HT__DEFA_TP_DGNTE = new IFS2008_Controls.IFS2008_TextBoxNumber();
            nudBIEN_HT__DEFA_TP_DGNTE = new IFS2008_Controls.IFS2008_NumericUpDown();
            txtBIEN_HT__DEFA_TP_SOLUONG = new IFS2008_Controls.IFS2008_TextBoxNumber();
            nudBIEN_HT__DEFA_TP_SOLUONG = new IFS2008_Controls.IFS2008_NumericUpDown();
            lblBIEN_HT__DEFA_TP_TIEN_VND = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DEFA_TP_TIEN_NTE = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DEFA_TP_DGVND = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DEFA_TP_DGNTE = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DEFA_TP_SOLUONG = new IFS2008_Controls.IFS2008_Label();
            ifS2008_GroupBox2 = new IFS2008_Controls.IFS2008_GroupBox();
            ckBIEN_HT__DEFA_PH_TSCD = new IFS2008_Controls.IFS2008_CheckBox();
            ckBIEN_HT__DEFA_PH_LUONG = new IFS2008_Controls.IFS2008_CheckBox();
            ckBIEN_HT__DEFA_PH_VTHH = new IFS2008_Controls.IFS2008_CheckBox();
            ckBIEN_HT__DEFA_PH_KTCB = new IFS2008_Controls.IFS2008_CheckBox();
            txtBIEN_HT__DEFA_TK_PHATSINH_NTHT = new IFS2008_Controls.IFS2008_TextBox();
            txtBIEN_HT__DEFA_MACHUONG = new IFS2008_Controls.IFS2008_TextBox();
            lblBIEN_HT__DEFA_TK_PHATSINH_NTHT = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DEFA_NAM_LUYKE = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DEFA_MADUAN = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DEFA_NGUONVON = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DEFA_TKTHUE_GTGT_RA = new IFS2008_Controls.IFS2008_Label();
            cbbBIEN_HT__DEFA_THUE_GTGT = new IFS2008_Controls.IFS2008_ComboBox();
            lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO = new IFS2008_Controls.IFS2008_Label();
            lblBIEN_HT__DEFA_THUE_GTGT = new IFS2008_Controls.IFS2008_Label();
            cbbBIEN_HT__DEFA_HINHTHUC_SOKT = new IFS2008_Controls.IFS2008_ComboBox();
            lblBIEN_HT__DEFA_HINHTHUC_SOKT = new IFS2008_Controls.IFS2008_Label();
            cbbDM_TTE = new IFS2008_Controls.IFS2008_ComboBox();
            lblDM_TTE = new IFS2008_Controls.IFS2008_Label();
            cbbDM_LHDV = new IFS2008_Controls.IFS2008_ComboBox();
            lblDM_LHDV = new IFS2008_Controls.IFS2008_Label();
            tabTTChung = new System.Windows.Forms.TabPage();
            lblDONVI__MA_DIABAN_HC = new IFS2008_Controls.IFS2008_Label();
            txtDONVI__MA_DIABAN_HC = new IFS2008_Controls.IFS2008_TextBox();
            cbbDM_HLDV__TEN_LHDV = new IFS2008_Controls.IFS2008_ComboBox();
            txtDONVI__MASO_DV_SDNS = new IFS2008_Controls.IFS2008_TextBox();
            lblDONVI__MASO_DV_SDNS = new IFS2008_Controls.IFS2008_Label();
            lblDONVI__TK_NGANSACH_KB = new IFS2008_Controls.IFS2008_Label();
            lblDM_HLDV__TEN_LHDV = new IFS2008_Controls.IFS2008_Label();
            lblDONVI__TEN_KHOBAC = new IFS2008_Controls.IFS2008_Label();
            txtDONVI__TK_NGANSACH_KB = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__TEN_KHOBAC = new IFS2008_Controls.IFS2008_TextBox();
            btnFolder = new IFS2008_Controls.IFS2008_ButtonText();
            pbDONVI__LOGO_PATH = new IFS2008_Controls.IFS2008_PictureBox();
            ClearImage = new System.Windows.Forms.ContextMenuStrip(components);
            ClearImage_ = new System.Windows.Forms.ToolStripMenuItem();
            txtDONVI__MASOTHUE_VAT = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__MA_DONVI = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__EMAIL = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__FAX = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__SO_DT = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__TINH_TP = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__QUAN_HUYEN = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__THUMUC = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__DIACHI = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__TEN_DONVI_CQ = new IFS2008_Controls.IFS2008_TextBox();
            txtDONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_TextBox();
            lblDONVI__MASOTHUE_VAT = new IFS2008_Controls.IFS2008_Label();
            lblDONVI__FAX = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label12 = new IFS2008_Controls.IFS2008_Label();
            lblDONVI__LOGO_PATH = new IFS2008_Controls.IFS2008_Label();
            lblDONVI__THUMUC = new IFS2008_Controls.IFS2008_Label();
            lblDONVI__MA_DONVI = new IFS2008_Controls.IFS2008_Label();
            lblDONVI__EMAIL = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label7 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label6 = new IFS2008_Controls.IFS2008_Label();
            lblDONVI__TEN_DONVI_CQ = new IFS2008_Controls.IFS2008_Label();
            lblDONVI__DIACHI = new IFS2008_Controls.IFS2008_Label();
            lblDONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_Label();
            tcQLBHT = new IFS2008_Controls.IFS2008_TabControl();
            tabTienich = new System.Windows.Forms.TabPage();
            ck_BIEN_HT__SUDUNG_LOG = new IFS2008_Controls.IFS2008_CheckBox();
            GB_BACKUP = new IFS2008_Controls.IFS2008_GroupBox();
            pn_PathFileBackup = new IFS2008_Controls.IFS2008_Panel();
            btnFolderFileBackup = new IFS2008_Controls.IFS2008_ButtonText();
            ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER = new IFS2008_Controls.IFS2008_CheckBox();
            txtPathFileBackup = new IFS2008_Controls.IFS2008_TextBox();
            ifS2008_Label17 = new IFS2008_Controls.IFS2008_Label();
            pn_NguoiSuDungBackUp = new IFS2008_Controls.IFS2008_Panel();
            cbb__AUTO_BACKUP_USER = new IFS2008_Controls.IFS2008_ComboBox();
            ifS2008_Label16 = new IFS2008_Controls.IFS2008_Label();
            pn_BackUp_theoNgay = new IFS2008_Controls.IFS2008_Panel();
            cbb__AUTO_BACKUP_TIME = new IFS2008_Controls.IFS2008_ComboBox();
            ifS2008_Label14 = new IFS2008_Controls.IFS2008_Label();
            pn_BackUptheoTuan = new IFS2008_Controls.IFS2008_Panel();
            cbb__AUTO_BACKUP_DATE = new IFS2008_Controls.IFS2008_ComboBox();
            ifS2008_Label15 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label13 = new IFS2008_Controls.IFS2008_Label();
            cbb__AUTO_BACKUP_TYPE = new IFS2008_Controls.IFS2008_ComboBox();
            tabLUONG = new System.Windows.Forms.TabPage();
            ifS2008_Label50 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label49 = new IFS2008_Controls.IFS2008_Label();
            cbtktg = new IFS2008_Controls.IFS2008_cbbListview();
            txtBIEN_HT__BHXH_CQ_TKTG = new IFS2008_Controls.IFS2008_TextBoxNumber();
            ifS2008_Label48 = new IFS2008_Controls.IFS2008_Label();
            txtBIEN_HT__BHXH_CQ_BH = new IFS2008_Controls.IFS2008_TextBoxNumber();
            ifS2008_Label47 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_GroupBox5 = new IFS2008_Controls.IFS2008_GroupBox();
            dgvKHAIBAOHSL = new IFS2008_Controls.IFS2008_DataGridView();
            chkKMCP6099 = new IFS2008_Controls.IFS2008_CheckBox();
            txtBIEN_HT__BHXH_CQ = new IFS2008_Controls.IFS2008_TextBoxNumber();
            chkKMCP6051 = new IFS2008_Controls.IFS2008_CheckBox();
            txtBIEN_HT__HS_BHXH = new IFS2008_Controls.IFS2008_TextBoxNumber();
            chkKMCP6049 = new IFS2008_Controls.IFS2008_CheckBox();
            txtBIEN_HT__HS_KPCD = new IFS2008_Controls.IFS2008_TextBoxNumber();
            chkKMCP6004 = new IFS2008_Controls.IFS2008_CheckBox();
            txtBIEN_HT__KPCD_CQ = new IFS2008_Controls.IFS2008_TextBoxNumber();
            chkKMCP6003 = new IFS2008_Controls.IFS2008_CheckBox();
            txtBIEN_HT__HS_BHTN = new IFS2008_Controls.IFS2008_TextBoxNumber();
            chkKMCP6002 = new IFS2008_Controls.IFS2008_CheckBox();
            txtBIEN_HT__BHTN_CQ = new IFS2008_Controls.IFS2008_TextBoxNumber();
            chkKMCP6001 = new IFS2008_Controls.IFS2008_CheckBox();
            txtBIEN_HT__HS_BHYT = new IFS2008_Controls.IFS2008_TextBoxNumber();
            txtBIEN_HT__BHYT_CQ = new IFS2008_Controls.IFS2008_TextBoxNumber();
            ifS2008_Label41 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label40 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label39 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label38 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label37 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label36 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label35 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label34 = new IFS2008_Controls.IFS2008_Label();
            txtBIEN_HT__GTGC = new IFS2008_Controls.IFS2008_TextBoxNumber();
            txtBIEN_HT__SNLVT1T = new IFS2008_Controls.IFS2008_TextBoxNumber();
            txtBIEN_HT__MLTT = new IFS2008_Controls.IFS2008_TextBoxNumber();
            ifS2008_Label31 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label30 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label29 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label28 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label27 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label26 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label25 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label24 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label23 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label22 = new IFS2008_Controls.IFS2008_Label();
            ifS2008_Label21 = new IFS2008_Controls.IFS2008_Label();
            imageListTreeView = new System.Windows.Forms.ImageList(components);
            lviewHT = new IFS2008_Controls.IFS2008_ListView();
            ifS2008_CheckBox1 = new IFS2008_Controls.IFS2008_CheckBox();
            ifS2008_CheckBox2 = new IFS2008_Controls.IFS2008_CheckBox();
            ifS2008_CheckBox3 = new IFS2008_Controls.IFS2008_CheckBox();
            ifS2008_CheckBox4 = new IFS2008_Controls.IFS2008_CheckBox();
            folderDialogbackup = new System.Windows.Forms.FolderBrowserDialog();
            ifS2008_Label52 = new IFS2008_Controls.IFS2008_Label();
            txtBIEN_HT__TCTG = new IFS2008_Controls.IFS2008_TextBoxNumber();
            tabLCKhac.SuspendLayout();
            gbUpdateHidden.SuspendLayout();
            gbChucdanh.SuspendLayout();
            tabTSCD.SuspendLayout();
            ifS2008_GroupBox1.SuspendLayout();
            tabVTHH.SuspendLayout();
            GB_APGIAPXTD.SuspendLayout();
            GB_CachTinhgia.SuspendLayout();
            pn_TinhTrungBinh.SuspendLayout();
            pn_TinhTheoThang.SuspendLayout();
            ifS2008_GroupBox4.SuspendLayout();
            tabGTND.SuspendLayout();
            ifS2008_GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudBIEN_HT__DEFA_TP_TIEN_VND).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudBIEN_HT__DEFA_TP_TIEN_NTE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudBIEN_HT__DEFA_TP_DGVND).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudBIEN_HT__DEFA_TP_DGNTE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudBIEN_HT__DEFA_TP_SOLUONG).BeginInit();
            ifS2008_GroupBox2.SuspendLayout();
            tabTTChung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbDONVI__LOGO_PATH).BeginInit();
            ClearImage.SuspendLayout();
            tcQLBHT.SuspendLayout();
            tabTienich.SuspendLayout();
            GB_BACKUP.SuspendLayout();
            pn_PathFileBackup.SuspendLayout();
            pn_NguoiSuDungBackUp.SuspendLayout();
            pn_BackUp_theoNgay.SuspendLayout();
            pn_BackUptheoTuan.SuspendLayout();
            tabLUONG.SuspendLayout();
            ifS2008_GroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvKHAIBAOHSL).BeginInit();
            base.SuspendLayout();
            // 
            // ifS2008_Label44
            // 
            ifS2008_Label44.app1 = null;
            ifS2008_Label44.currHeight = 0;
            ifS2008_Label44.currWidth = 0;
            ifS2008_Label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ifS2008_Label44.Location = new System.Drawing.Point(68, 49);
            ifS2008_Label44.Name = "ifS2008_Label44";
            ifS2008_Label44.NewFont = null;
            ifS2008_Label44.NewSize = 0f;
            ifS2008_Label44.Size = new System.Drawing.Size(467, 31);
            ifS2008_Label44.TabIndex = 2;
            ifS2008_Label44.Text = "+ Kỳ tính hao mòn, khấu hao theo năm thường áp dụng cho đơn vị hành chính sự nghiệp một năm tính 1 lần. Tài sản tăng - giảm trong năm thì sang năm tiếp theo mới tính khấu hao, hao mòn";
            // 
            // ifS2008_Label45
            // 
            ifS2008_Label45.app1 = null;
            ifS2008_Label45.currHeight = 0;
            ifS2008_Label45.currWidth = 0;
            ifS2008_Label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ifS2008_Label45.Location = new System.Drawing.Point(68, 16);
            ifS2008_Label45.Name = "ifS2008_Label45";
            ifS2008_Label45.NewFont = null;
            ifS2008_Label45.NewSize = 0f;
            ifS2008_Label45.Size = new System.Drawing.Size(478, 31);
            ifS2008_Label45.TabIndex = 1;
            ifS2008_Label45.Text = "Các thông tin dưới đây phải được lựa chọn ngay từ đầu. Sau khi đã xác nhận thì không thể thay đổi được";
            // 
            // ifS2008_Label46
            // 
            ifS2008_Label46.app1 = null;
            ifS2008_Label46.AutoSize = true;
            ifS2008_Label46.currHeight = 0;
            ifS2008_Label46.currWidth = 0;
            ifS2008_Label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ifS2008_Label46.Location = new System.Drawing.Point(6, 16);
            ifS2008_Label46.Name = "ifS2008_Label46";
            ifS2008_Label46.NewFont = null;
            ifS2008_Label46.NewSize = 0f;
            ifS2008_Label46.Size = new System.Drawing.Size(56, 13);
            ifS2008_Label46.TabIndex = 0;
            ifS2008_Label46.Text = "Giải thích:";
            // 
            // btnSave
            // 
            btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btnSave.app1 = null;
            btnSave.currHeight = 0;
            btnSave.currWidth = 0;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSave.Image = Properties.Resources.save;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(858, 462);
            btnSave.Name = "btnSave";
            btnSave.NewFont = null;
            btnSave.NewSize = 0f;
            btnSave.Size = new System.Drawing.Size(75, 24);
            btnSave.TabIndex = 0;
            btnSave.Text = "&Lưu lại";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnClose
            // 
            btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btnClose.app1 = null;
            btnClose.currHeight = 0;
            btnClose.currWidth = 0;
            btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnClose.Image = Properties.Resources.Exit;
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Location = new System.Drawing.Point(941, 462);
            btnClose.Name = "btnClose";
            btnClose.NewFont = null;
            btnClose.NewSize = 0f;
            btnClose.Size = new System.Drawing.Size(75, 24);
            btnClose.TabIndex = 1;
            btnClose.Text = "&Thoát";
            btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(openFileDialog1_FileOk);
            // 
            // tabLCKhac
            // 
            tabLCKhac.Controls.Add(gbUpdateHidden);
            tabLCKhac.Controls.Add(gbChucdanh);
            tabLCKhac.Location = new System.Drawing.Point(4, 24);
            tabLCKhac.Name = "tabLCKhac";
            tabLCKhac.Size = new System.Drawing.Size(940, 490);
            tabLCKhac.TabIndex = 5;
            tabLCKhac.Text = "Lựa chọn khác";
            tabLCKhac.UseVisualStyleBackColor = true;
            // 
            // gbUpdateHidden
            // 
            gbUpdateHidden.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            gbUpdateHidden.Controls.Add(cbb_BIEN_HT__KIEU_NHAP_CTU);
            gbUpdateHidden.Controls.Add(ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE);
            gbUpdateHidden.Controls.Add(cbbDM_LHDV__MA_LHDV);
            gbUpdateHidden.Controls.Add(txtVersion);
            gbUpdateHidden.Controls.Add(ifS2008_Label19);
            gbUpdateHidden.Controls.Add(ifS2008_Label11);
            gbUpdateHidden.Controls.Add(ifS2008_Label10);
            gbUpdateHidden.Controls.Add(ck_BIENHT__IS_UPDATE_DB);
            gbUpdateHidden.Controls.Add(ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN);
            gbUpdateHidden.Controls.Add(ck_BIENHT__SUDUNG_MAUCT_CONTE);
            gbUpdateHidden.Controls.Add(ifS2008_TextBox27);
            gbUpdateHidden.Controls.Add(ifS2008_CheckBox5);
            gbUpdateHidden.Controls.Add(ifS2008_TextBox26);
            gbUpdateHidden.Controls.Add(ifS2008_Label42);
            gbUpdateHidden.Controls.Add(ifS2008_Label43);
            gbUpdateHidden.Location = new System.Drawing.Point(6, 182);
            gbUpdateHidden.Name = "gbUpdateHidden";
            gbUpdateHidden.Size = new System.Drawing.Size(752, 261);
            gbUpdateHidden.TabIndex = 11;
            gbUpdateHidden.TabStop = false;
            gbUpdateHidden.Enabled = false;
            gbUpdateHidden.Visible = false;
            // 
            // cbb_BIEN_HT__KIEU_NHAP_CTU
            // 
            cbb_BIEN_HT__KIEU_NHAP_CTU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbb_BIEN_HT__KIEU_NHAP_CTU.FormattingEnabled = true;
            cbb_BIEN_HT__KIEU_NHAP_CTU.keyPressActive = true;
            cbb_BIEN_HT__KIEU_NHAP_CTU.Location = new System.Drawing.Point(163, 135);
            cbb_BIEN_HT__KIEU_NHAP_CTU.Name = "cbb_BIEN_HT__KIEU_NHAP_CTU";
            cbb_BIEN_HT__KIEU_NHAP_CTU.Size = new System.Drawing.Size(121, 23);
            cbb_BIEN_HT__KIEU_NHAP_CTU.Sorted = true;
            cbb_BIEN_HT__KIEU_NHAP_CTU.TabIndex = 15;
            // 
            // ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE
            // 
            ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.AutoSize = true;
            ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.HandledOnCheckChanged = false;
            ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.keyPressActive = true;
            ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.Location = new System.Drawing.Point(163, 67);
            ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.Name = "ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE";
            ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.Size = new System.Drawing.Size(267, 17);
            ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.TabIndex = 14;
            ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.Text = "Sử dụng số HĐ, ngày HĐ để lên bảng kê chứng từ";
            ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.UseVisualStyleBackColor = true;
            // 
            // cbbDM_LHDV__MA_LHDV
            // 
            cbbDM_LHDV__MA_LHDV.AcceptNull = true;
            cbbDM_LHDV__MA_LHDV.AlowParentFormBackcolor = true;
            cbbDM_LHDV__MA_LHDV.autoSetDataTable = true;
            cbbDM_LHDV__MA_LHDV.BackColor = System.Drawing.Color.Transparent;
            cbbDM_LHDV__MA_LHDV.charHot = "xx";
            cbbDM_LHDV__MA_LHDV.ChildControl = null;
            cbbDM_LHDV__MA_LHDV.col2ListviewValue = null;
            cbbDM_LHDV__MA_LHDV.ColorListviewChild = System.Drawing.Color.Blue;
            cbbDM_LHDV__MA_LHDV.ColorListviewParent = System.Drawing.Color.Blue;
            cbbDM_LHDV__MA_LHDV.colorOfText = System.Drawing.Color.FromArgb(0, 0, 0);
            cbbDM_LHDV__MA_LHDV.CurrHeight = 22;
            cbbDM_LHDV__MA_LHDV.CurrWidth = 120;
            cbbDM_LHDV__MA_LHDV.dataTable = null;
            cbbDM_LHDV__MA_LHDV.DRG = false;
            cbbDM_LHDV__MA_LHDV.EnterTab = false;
            cbbDM_LHDV__MA_LHDV.FontListviewChild = null;
            cbbDM_LHDV__MA_LHDV.FontListviewParent = null;
            cbbDM_LHDV__MA_LHDV.FormName = null;
            cbbDM_LHDV__MA_LHDV.Index = -1;
            cbbDM_LHDV__MA_LHDV.InvisibleLine = false;
            cbbDM_LHDV__MA_LHDV.isOpenForm = true;
            cbbDM_LHDV__MA_LHDV.isStandard = true;
            cbbDM_LHDV__MA_LHDV.IsValidate = true;
            cbbDM_LHDV__MA_LHDV.keyHotLsv = "F9";
            cbbDM_LHDV__MA_LHDV.keyName = "F3";
            cbbDM_LHDV__MA_LHDV.listviewColWidth1 = 70;
            cbbDM_LHDV__MA_LHDV.listviewHeigh = 140;
            cbbDM_LHDV__MA_LHDV.listviewWidth = 267;
            cbbDM_LHDV__MA_LHDV.Location = new System.Drawing.Point(532, 21);
            cbbDM_LHDV__MA_LHDV.lsvWidthMax = 400;
            cbbDM_LHDV__MA_LHDV.Msg = "Yêu cầu nhập giá trị";
            cbbDM_LHDV__MA_LHDV.msgOpenForm = "Không có form này";
            cbbDM_LHDV__MA_LHDV.Name = "cbbDM_LHDV__MA_LHDV";
            cbbDM_LHDV__MA_LHDV.ParentControl = null;
            cbbDM_LHDV__MA_LHDV.ParentIsForm = false;
            cbbDM_LHDV__MA_LHDV.ParentName = "SPLITS";
            cbbDM_LHDV__MA_LHDV.ParentValue = null;
            cbbDM_LHDV__MA_LHDV.RowDisplayNumber = 8;
            cbbDM_LHDV__MA_LHDV.SelectedIndex = -1;
            cbbDM_LHDV__MA_LHDV.SelectedItem = null;
            cbbDM_LHDV__MA_LHDV.SelectedText = "";
            cbbDM_LHDV__MA_LHDV.Size = new System.Drawing.Size(120, 22);
            cbbDM_LHDV__MA_LHDV.Sql = null;
            cbbDM_LHDV__MA_LHDV.strToolTip = null;
            cbbDM_LHDV__MA_LHDV.TabIndex = 13;
            cbbDM_LHDV__MA_LHDV.TextForDgr = "";
            // 
            // txtVersion
            // 
            txtVersion.app1 = null;
            txtVersion.booAlowSendTabByKeyArrow = true;
            txtVersion.currHeight = 0;
            txtVersion.currWidth = 0;
            txtVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtVersion.FormName = "";
            txtVersion.isUpper = false;
            txtVersion.keyName = "F3";
            txtVersion.keyNameOpenForm = "F9";
            txtVersion.keyPressActive = true;
            txtVersion.Location = new System.Drawing.Point(163, 100);
            txtVersion.Name = "txtVersion";
            txtVersion.NewFont = null;
            txtVersion.NewSize = 0f;
            txtVersion.onlyInputNumber = false;
            txtVersion.RegExNot = "";
            txtVersion.Size = new System.Drawing.Size(126, 20);
            txtVersion.strToolTip = null;
            txtVersion.TabIndex = 11;
            // 
            // ifS2008_Label19
            // 
            ifS2008_Label19.app1 = null;
            ifS2008_Label19.AutoSize = true;
            ifS2008_Label19.currHeight = 0;
            ifS2008_Label19.currWidth = 0;
            ifS2008_Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ifS2008_Label19.Location = new System.Drawing.Point(52, 140);
            ifS2008_Label19.Name = "ifS2008_Label19";
            ifS2008_Label19.NewFont = null;
            ifS2008_Label19.NewSize = 0f;
            ifS2008_Label19.Size = new System.Drawing.Size(100, 13);
            ifS2008_Label19.TabIndex = 10;
            ifS2008_Label19.Text = "Kiểu nhập chứng từ";
            // 
            // ifS2008_Label11
            // 
            ifS2008_Label11.app1 = null;
            ifS2008_Label11.AutoSize = true;
            ifS2008_Label11.currHeight = 0;
            ifS2008_Label11.currWidth = 0;
            ifS2008_Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ifS2008_Label11.Location = new System.Drawing.Point(437, 25);
            ifS2008_Label11.Name = "ifS2008_Label11";
            ifS2008_Label11.NewFont = null;
            ifS2008_Label11.NewSize = 0f;
            ifS2008_Label11.Size = new System.Drawing.Size(89, 13);
            ifS2008_Label11.TabIndex = 10;
            ifS2008_Label11.Text = "Loại hình đơn vị :";
            // 
            // ifS2008_Label10
            // 
            ifS2008_Label10.app1 = null;
            ifS2008_Label10.AutoSize = true;
            ifS2008_Label10.currHeight = 0;
            ifS2008_Label10.currWidth = 0;
            ifS2008_Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ifS2008_Label10.Location = new System.Drawing.Point(97, 103);
            ifS2008_Label10.Name = "ifS2008_Label10";
            ifS2008_Label10.NewFont = null;
            ifS2008_Label10.NewSize = 0f;
            ifS2008_Label10.Size = new System.Drawing.Size(61, 13);
            ifS2008_Label10.TabIndex = 10;
            ifS2008_Label10.Text = "Phiên bản :";
            // 
            // ck_BIENHT__IS_UPDATE_DB
            // 
            ck_BIENHT__IS_UPDATE_DB.AutoSize = true;
            ck_BIENHT__IS_UPDATE_DB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ck_BIENHT__IS_UPDATE_DB.HandledOnCheckChanged = false;
            ck_BIENHT__IS_UPDATE_DB.keyPressActive = true;
            ck_BIENHT__IS_UPDATE_DB.Location = new System.Drawing.Point(163, 44);
            ck_BIENHT__IS_UPDATE_DB.Name = "ck_BIENHT__IS_UPDATE_DB";
            ck_BIENHT__IS_UPDATE_DB.Size = new System.Drawing.Size(156, 17);
            ck_BIENHT__IS_UPDATE_DB.TabIndex = 7;
            ck_BIENHT__IS_UPDATE_DB.Text = "Đang cập nhật thay đổi DB";
            ck_BIENHT__IS_UPDATE_DB.UseVisualStyleBackColor = true;
            // 
            // ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN
            // 
            ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.AutoSize = true;
            ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.HandledOnCheckChanged = false;
            ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.keyPressActive = true;
            ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.Location = new System.Drawing.Point(532, 67);
            ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.Name = "ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN";
            ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.Size = new System.Drawing.Size(152, 17);
            ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.TabIndex = 7;
            ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.Text = "Sử dụng đơn vị thành viên";
            ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.UseVisualStyleBackColor = true;
            // 
            // ck_BIENHT__SUDUNG_MAUCT_CONTE
            // 
            ck_BIENHT__SUDUNG_MAUCT_CONTE.AutoSize = true;
            ck_BIENHT__SUDUNG_MAUCT_CONTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ck_BIENHT__SUDUNG_MAUCT_CONTE.HandledOnCheckChanged = false;
            ck_BIENHT__SUDUNG_MAUCT_CONTE.keyPressActive = true;
            ck_BIENHT__SUDUNG_MAUCT_CONTE.Location = new System.Drawing.Point(163, 21);
            ck_BIENHT__SUDUNG_MAUCT_CONTE.Name = "ck_BIENHT__SUDUNG_MAUCT_CONTE";
            ck_BIENHT__SUDUNG_MAUCT_CONTE.Size = new System.Drawing.Size(190, 17);
            ck_BIENHT__SUDUNG_MAUCT_CONTE.TabIndex = 7;
            ck_BIENHT__SUDUNG_MAUCT_CONTE.Text = "Sử dụng mẫu chứng từ có ngoại tệ";
            ck_BIENHT__SUDUNG_MAUCT_CONTE.UseVisualStyleBackColor = true;
            // 
            // ifS2008_TextBox27
            // 
            ifS2008_TextBox27.app1 = null;
            ifS2008_TextBox27.booAlowSendTabByKeyArrow = true;
            ifS2008_TextBox27.currHeight = 0;
            ifS2008_TextBox27.currWidth = 0;
            ifS2008_TextBox27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ifS2008_TextBox27.FormName = "";
            ifS2008_TextBox27.isUpper = false;
            ifS2008_TextBox27.keyName = "F3";
            ifS2008_TextBox27.keyNameOpenForm = "F10";
            ifS2008_TextBox27.keyPressActive = true;
            ifS2008_TextBox27.Location = new System.Drawing.Point(264, 254);
            ifS2008_TextBox27.Name = "ifS2008_TextBox27";
            ifS2008_TextBox27.NewFont = null;
            ifS2008_TextBox27.NewSize = 0f;
            ifS2008_TextBox27.onlyInputNumber = false;
            ifS2008_TextBox27.RegExNot = "";
            ifS2008_TextBox27.Size = new System.Drawing.Size(327, 20);
            ifS2008_TextBox27.strToolTip = null;
            ifS2008_TextBox27.TabIndex = 9;
            ifS2008_TextBox27.Visible = false;
            // 
            // ifS2008_CheckBox5
            // 
            ifS2008_CheckBox5.AutoSize = true;
            ifS2008_CheckBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ifS2008_CheckBox5.HandledOnCheckChanged = false;
            ifS2008_CheckBox5.keyPressActive = true;
            ifS2008_CheckBox5.Location = new System.Drawing.Point(163, 203);
            ifS2008_CheckBox5.Name = "ifS2008_CheckBox5";
            ifS2008_CheckBox5.Size = new System.Drawing.Size(177, 17);
            ifS2008_CheckBox5.TabIndex = 7;
            ifS2008_CheckBox5.Text = "Dùng tiếng anh khi nhập dữ liệu";
            ifS2008_CheckBox5.UseVisualStyleBackColor = true;
            ifS2008_CheckBox5.Visible = false;
            // 
            // ifS2008_TextBox26
            // 
            ifS2008_TextBox26.app1 = null;
            ifS2008_TextBox26.booAlowSendTabByKeyArrow = true;
            ifS2008_TextBox26.currHeight = 0;
            ifS2008_TextBox26.currWidth = 0;
            ifS2008_TextBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ifS2008_TextBox26.FormName = "";
            ifS2008_TextBox26.isUpper = false;
            ifS2008_TextBox26.keyName = "F3";
            ifS2008_TextBox26.keyNameOpenForm = "F10";
            ifS2008_TextBox26.keyPressActive = true;
            ifS2008_TextBox26.Location = new System.Drawing.Point(264, 231);
            ifS2008_TextBox26.Name = "ifS2008_TextBox26";
            ifS2008_TextBox26.NewFont = null;
            ifS2008_TextBox26.NewSize = 0f;
            ifS2008_TextBox26.onlyInputNumber = false;
            ifS2008_TextBox26.RegExNot = "";
            ifS2008_TextBox26.Size = new System.Drawing.Size(161, 20);
            ifS2008_TextBox26.strToolTip = null;
            ifS2008_TextBox26.TabIndex = 8;
            ifS2008_TextBox26.Visible = false;
            // 
            // ifS2008_Label42
            // 
            ifS2008_Label42.app1 = null;
            ifS2008_Label42.AutoSize = true;
            ifS2008_Label42.currHeight = 0;
            ifS2008_Label42.currWidth = 0;
            ifS2008_Label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ifS2008_Label42.Location = new System.Drawing.Point(165, 233);
            ifS2008_Label42.Name = "ifS2008_Label42";
            ifS2008_Label42.NewFont = null;
            ifS2008_Label42.NewSize = 0f;
            ifS2008_Label42.Size = new System.Drawing.Size(91, 13);
            ifS2008_Label42.TabIndex = 2;
            ifS2008_Label42.Text = "Số TK ngân hàng";
            ifS2008_Label42.Visible = false;
            // 
            // ifS2008_Label43
            // 
            ifS2008_Label43.app1 = null;
            ifS2008_Label43.AutoSize = true;
            ifS2008_Label43.currHeight = 0;
            ifS2008_Label43.currWidth = 0;
            ifS2008_Label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ifS2008_Label43.Location = new System.Drawing.Point(165, 257);
            ifS2008_Label43.Name = "ifS2008_Label43";
            ifS2008_Label43.NewFont = null;
            ifS2008_Label43.NewSize = 0f;
            ifS2008_Label43.Size = new System.Drawing.Size(90, 13);
            ifS2008_Label43.TabIndex = 2;
            ifS2008_Label43.Text = "Tên NH, kho bạc";
            ifS2008_Label43.Visible = false;
            // 
            // gbChucdanh
            // 
            gbChucdanh.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            gbChucdanh.Controls.Add(txtDONVI__CHUCDANH_NLB);
            gbChucdanh.Controls.Add(txtDONVI__CHUCDANH_KTT);
            gbChucdanh.Controls.Add(ifS2008_Label3);
            gbChucdanh.Controls.Add(ifS2008_Label8);
            gbChucdanh.Controls.Add(txtDONVI__CHUCDANH_GD);
            gbChucdanh.Controls.Add(lblDONVI__CHUCDANH_GD);
            gbChucdanh.Controls.Add(txtDONVI__THUKHO);
            gbChucdanh.Controls.Add(ifS2008_Label20);
            gbChucdanh.Controls.Add(txtDONVI__THU_QUY);
            gbChucdanh.Controls.Add(ifS2008_Label5);
            gbChucdanh.Controls.Add(txtDONVI__TEN_NLB);
            gbChucdanh.Controls.Add(ifS2008_Label2);
            gbChucdanh.Controls.Add(txtDONVI__KETOAN_TRUONG);
            gbChucdanh.Controls.Add(lblDONVI__KETOAN_TRUONG);
            gbChucdanh.Controls.Add(txtDONVI__TEN_GIAMDOC_TTDV);
            gbChucdanh.Controls.Add(lblDONVI__TEN_GIAMDOC_TTDV);
            gbChucdanh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbChucdanh.Location = new System.Drawing.Point(6, 5);
            gbChucdanh.Name = "gbChucdanh";
            gbChucdanh.Size = new System.Drawing.Size(752, 171);
            gbChucdanh.TabIndex = 0;
            gbChucdanh.TabStop = false;
            gbChucdanh.Text = "Chức danh người ký biểu";
            // 
            // txtDONVI__CHUCDANH_NLB
            // 
            txtDONVI__CHUCDANH_NLB.app1 = null;
            txtDONVI__CHUCDANH_NLB.booAlowSendTabByKeyArrow = true;
            txtDONVI__CHUCDANH_NLB.currHeight = 0;
            txtDONVI__CHUCDANH_NLB.currWidth = 0;
            txtDONVI__CHUCDANH_NLB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDONVI__CHUCDANH_NLB.FormName = "";
            txtDONVI__CHUCDANH_NLB.isUpper = false;
            txtDONVI__CHUCDANH_NLB.keyName = "F3";
            txtDONVI__CHUCDANH_NLB.keyNameOpenForm = "F10";
            txtDONVI__CHUCDANH_NLB.keyPressActive = true;
            txtDONVI__CHUCDANH_NLB.Location = new System.Drawing.Point(163, 86);
            txtDONVI__CHUCDANH_NLB.MaxLength = 100;
            txtDONVI__CHUCDANH_NLB.Name = "txtDONVI__CHUCDANH_NLB";
            txtDONVI__CHUCDANH_NLB.NewFont = null;
            txtDONVI__CHUCDANH_NLB.NewSize = 0f;
            txtDONVI__CHUCDANH_NLB.onlyInputNumber = false;
            txtDONVI__CHUCDANH_NLB.RegExNot = "";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
