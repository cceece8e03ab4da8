using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IFS2008_Controls;
using KETOAN;
using Npgsql;

namespace BRISANEX
{
    /// <summary>
    /// Bổ xung thông tin in: hosts the payment-form user control of m_tyreport (C2-03, C3-02, C2-06 or
    /// the voucher list) and hands it the listing: its rows (tbNO, tbCO), its number, the total of its
    /// payments in words (C2-03 and C3-02, in the reading of Dichso.isNgonNguMB), the header saved
    /// for it in CTKT_BX (MA_CTU = the form's Mabangke code, MA_LOAI_CTU = the listing number) and the
    /// unit's row of DONVI. The control saves the header, opens the preview and closes this form.
    /// </summary>
    public class frmBX : frmParent
    {
        public frmPrintPreview.TypeReport m_tyreport;
        public DataTable tbNO;
        public DataTable tbCO;
        public string m_soBangKe = "";
        /// <summary>Ngày căn cứ số dư tạm ứng.</summary>
        public DateTime dtNgayCCSDTU = DateTime.Now;
        /// <summary>The main window, where the controls open their catalogues (F9).</summary>
        public Form frmParentDM;
        /// <summary>Only the voucher list is printed, the payment request is skipped.</summary>
        public bool m_ChiInBangke = false;

        public frmBX()
        {
            this.Name = "frmBX";
            this.Text = "Bổ xung thông tin in";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmBX_Load);
        }

        private void frmBX_Load(object sender, EventArgs e)
        {
            Mabangke mabangke = new Mabangke();
            DataTable tbHeThong = GetTable(m_strConDBSYS, "SELECT * FROM \"DONVI\" WHERE \"MA_DONVI\" = @p0", m_strMaDV);
            UserControl uc = null;
            switch (m_tyreport)
            {
                case frmPrintPreview.TypeReport.BKChungTu:
                    UC_GiayDeNghiThanhToanTamUngC203 c203 = new UC_GiayDeNghiThanhToanTamUngC203();
                    c203.maCTKT = mabangke.giaydenghithanhtoanTU_C203;
                    c203.m_soBangKe = m_soBangKe;
                    c203.TONGTIENCHU = GetTongTienChu();
                    c203.tbNO = tbNO;
                    c203.tbCO = tbCO;
                    c203.dtNgayCCSDTU = dtNgayCCSDTU;
                    c203.frmParentDM = frmParentDM;
                    c203._getData = m_getData;
                    c203._updateData = m_updateData;
                    c203.tbHeThong = tbHeThong;
                    c203.tbDuLieuCu = GetDuLieuCu(c203.maCTKT);
                    uc = c203;
                    break;
                case frmPrintPreview.TypeReport.Bangkephanbothanhtoantheoloaitien:
                    UC_GiayDeNghiThanhToanTamUngC302 c302 = new UC_GiayDeNghiThanhToanTamUngC302();
                    c302.maCTKT = mabangke.giaydenghithanhtoanTU_C302;
                    c302.m_soBangKe = m_soBangKe;
                    c302.TONGTIENCHU = GetTongTienChu();
                    c302.tbNO = tbNO;
                    c302.tbCO = tbCO;
                    c302.dtNgayCCSDTU = dtNgayCCSDTU;
                    c302.frmParentDM = frmParentDM;
                    c302._getData = m_getData;
                    c302._updateData = m_updateData;
                    c302.tbHeThong = tbHeThong;
                    c302.tbDuLieuCu = GetDuLieuCu(c302.maCTKT);
                    uc = c302;
                    break;
                case frmPrintPreview.TypeReport.BangKe:
                    UCGiayDeNghiThanhToanTU c206 = new UCGiayDeNghiThanhToanTU();
                    c206.maCTKT = mabangke.giaydenghithanhtoanTU_C206;
                    c206.m_soBangKe = m_soBangKe;
                    c206.tbNO = tbNO;
                    c206.tbCO = tbCO;
                    c206._getData = m_getData;
                    c206._updateData = m_updateData;
                    c206.tbHeThong = tbHeThong;
                    c206.tbDuLieuCu = GetDuLieuCu(c206.maCTKT);
                    uc = c206;
                    break;
                case frmPrintPreview.TypeReport.BangKeCTTT:
                    UCBangKeCTThanhToan bk = new UCBangKeCTThanhToan();
                    bk.m_loaict = mabangke.bangkechungtuthanhtoan;
                    bk.m_sobangke = m_soBangKe;
                    bk.tbNO = tbNO;
                    bk.tbCO = tbCO;
                    bk._updateData = m_updateData;
                    bk.tbHeThong = tbHeThong;
                    bk.tbDuLieuCu = GetDuLieuCu(bk.m_loaict);
                    uc = bk;
                    break;
            }
            if (uc != null)
            {
                this.ClientSize = uc.Size;
                uc.Dock = DockStyle.Fill;
                this.Controls.Add(uc);
            }
        }

        /// <summary>The listing's payments (SO_TIEN of tbNO) in words, as the C2-03 and C3-02 requests print them.</summary>
        private string GetTongTienChu()
        {
            object tong = tbNO.Compute("Sum(SO_TIEN)", "");
            return tong == DBNull.Value ? "" : Dichso.DocSo(Convert.ToDecimal(tong));
        }

        /// <summary>The header saved earlier for this form (maCTKT) and this listing.</summary>
        private DataTable GetDuLieuCu(string maCTKT)
        {
            return GetTable(m_strCon, "SELECT * FROM \"CTKT_BX\" WHERE \"MA_CTU\" = @p0 AND \"MA_LOAI_CTU\" = @p1", maCTKT, m_soBangKe);
        }

        private static DataTable GetTable(string strCon, string sql, params string[] values)
        {
            DataTable tb = new DataTable();
            using (NpgsqlConnection conn = new NpgsqlConnection(strCon))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    da.SelectCommand.Parameters.AddWithValue("p" + i, values[i] ?? "");
                }
                da.Fill(tb);
            }
            return tb;
        }

        /// <summary>The budget printed on the request: the text of the checked level.</summary>
        public static string GetNganSach(RadioButton rdoTrungUong, RadioButton rdoTinhThanhPho, RadioButton rdoQuanHuyen)
        {
            if (rdoQuanHuyen.Checked)
                return rdoQuanHuyen.Text;
            if (rdoTinhThanhPho.Checked)
                return rdoTinhThanhPho.Text;
            return rdoTrungUong.Text;
        }

        /// <summary>
        /// The budget code saved in CTKT_BX.NGANSACH: 1 Trung ương, 2 Tỉnh/Thành phố, 3 Quận/Huyện,
        /// the codes UCGiayDeNghiThanhToanTU reads back.
        /// </summary>
        public static int GetMaNganSach(RadioButton rdoTrungUong, RadioButton rdoTinhThanhPho, RadioButton rdoQuanHuyen)
        {
            if (rdoQuanHuyen.Checked)
                return 3;
            if (rdoTinhThanhPho.Checked)
                return 2;
            return 1;
        }

        /// <summary>
        /// Mã cấp ngân sách of the listing's rows, from their chapter codes (strColumn): chapters
        /// 001-399 are central (1), 400-599 province (2), 600-799 district (3), from 800 commune (4).
        /// Several levels are joined by commas.
        /// </summary>
        public static string GetTKchiNS(DataTable tb, string strColumn)
        {
            ArrayList arrCap = new ArrayList();
            foreach (DataRow dr in tb.Rows)
            {
                int chuong;
                if (!int.TryParse(dr[strColumn].ToString().Trim(), out chuong))
                    continue;
                string cap = chuong < 400 ? "1" : chuong < 600 ? "2" : chuong < 800 ? "3" : "4";
                if (!arrCap.Contains(cap))
                    arrCap.Add(cap);
            }
            return String.Join(",", (string[])arrCap.ToArray(typeof(string)));
        }
    }
}
