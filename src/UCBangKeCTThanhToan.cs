/*
 * Collects the unit, funding-source and signing-date details for a payment voucher listing, then
 * opens a print preview of it. On load it builds the data accessor from frmParent.m_strCon, fills
 * both list combos from DM_TCNKP and DM_NVON, and prefills the unit code and name from tbDuLieuCu,
 * falling back to tbHeThong. The caller must set tbNO before the view button is clicked, because
 * its rows become the report's data source.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_DataAccess;
using IFS2008_Util;
using Npgsql;

namespace BRISANEX
{
    public partial class UCBangKeCTThanhToan :UserControl
    {
        public KETOAN.PhieuCNCTKT objGiayDeNghiThanhToan;
        public DataTable tbNO;
        public DataTable tbCO;
        public CUpdateData _updateData=null;
        public DataTable tbHeThong;
        public DataTable tbDuLieuCu;
        public CGetData _getData;
        public  string m_sobangke = "";
        public  string m_loaict = "";
        public UCBangKeCTThanhToan()
        {
            InitializeComponent();
        }
        private void UCBangKeCTThanhToan_Load(object sender, EventArgs e)
        {
            // _getData has to exist before the two lookups below, because both of them query
            // through it.
            _getData = new CGetData(frmParent.m_strCon);
            cbbTCNKP.dataTable = GetTCNKP();
            cbbNguonKinhPhi.dataTable = GetInforNganSach_NguonKinhPhi();
            // Prior data takes precedence over system data, and only the first row of either table
            // is read. If both tables are null or empty, the designer's default texts stay in
            // place.
            if (tbDuLieuCu != null && tbDuLieuCu.Rows.Count > 0)
            {
                txtMASO_DV_SDNS.Text = tbDuLieuCu.Rows[0]["MASO_DV_SDNS"].ToString();
                txtTEN_DONVI.Text = tbDuLieuCu.Rows[0]["TEN_DONVI"].ToString();
            }
            else
            {
                if (tbHeThong != null && tbHeThong.Rows.Count > 0)
                {
                    txtMASO_DV_SDNS.Text = tbHeThong.Rows[0]["MASO_DV_SDNS"].ToString();
                    txtTEN_DONVI.Text = tbHeThong.Rows[0]["TEN_DONVI"].ToString();
                }
            }
        }
        private DataTable GetInforNganSach_NguonKinhPhi()
        {
            DataTable dt = null;
            try
            {
                string s = "SELECT \"MA_NVON\",\"TEN_NVON\" FROM \"DM_NVON\"";
                dt = _getData.GetDataTableBySql(s);
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
            return dt;
        }
        /// <summary>
        /// Returns null when the query throws, because the catch block does nothing.
        /// </summary>
        private DataTable GetTCNKP()
        {
            DataTable dt = null;
            
            string sql = "SELECT * FROM \"DM_TCNKP\"";
            try
            {
                dt = _getData.GetDataSetBySql(sql).Tables[0];
            }
            catch (Exception)
            {
               
            }
            return dt;
        }
       
        private void btnok4_Click(object sender, EventArgs e)
        {
            objGiayDeNghiThanhToan = new KETOAN.PhieuCNCTKT();
            if (objGiayDeNghiThanhToan != null)
            {

                objGiayDeNghiThanhToan.TENDONVI = txtTEN_DONVI.Text;
                objGiayDeNghiThanhToan.MASODVSDNS = txtMASO_DV_SDNS.Text;
                // An empty date field becomes 1 January 1970 from GetdateTimeNull rather than a
                // null value.
                objGiayDeNghiThanhToan.NGAYKY = dtNGAYKY.isTextNull ? GetdateTimeNull() : dtNGAYKY.Date_DatabaseType;
                objGiayDeNghiThanhToan.TINHCHATNGUONKINHPHI = cbbTCNKP.Text;

                // Copying gives the preview its own table, separate from tbNO.
                DataTable tbNo_print = tbNO.Copy();
                // The host form is closed before the modal preview opens, and the same close is
                // repeated just before ShowDialog.
                if (ParentForm != null) ParentForm.Close();
                KETOAN.frmPrintPreview frm = new KETOAN.frmPrintPreview();
                frm.m_tyreport = KETOAN.frmPrintPreview.TypeReport.GiayDeNghiThanhToan;
                frm.m_ObjectParameter = objGiayDeNghiThanhToan;
                frm.m_dataSource = tbNo_print;
                // The report path is built relative to the executable's startup folder.
                frm.loadFile(Application.StartupPath + @"\Rpt\BANGKE\Bangkechungtuthanhtoan1.rpt");
                if (ParentForm != null) ParentForm.Close();
                frm.ShowDialog();
            }
        }

        private void ifS2008_Button1_Click(object sender, EventArgs e)
        {
            if (ParentForm != null) ParentForm.Close();
        }
        /// <summary>
        /// Supplies the fixed date used when the signing date is left blank.
        /// </summary>
        private DateTime GetdateTimeNull()
        {
            DateTime dtime = new DateTime(1970, 1, 1);
            return dtime;
        }
    }
}
