using System;
using IFS2008_Controls;
using IFS2008_DataAccess;

namespace BRISANEX
{
    /// <summary>
    /// Liệt kê lại số liệu gốc (SLGOC) từ chứng từ nhập xuất hàng hóa: CTU_NXHH and its entries
    /// HDON_NX (CTNX_ID).
    /// </summary>
    public class BackupSLGocVTHH
    {
        /// <summary>
        /// The rows of a voucher none of whose rows is in a listing (SO_BKKB) are made again, one
        /// per entry; the rows of a voucher in a listing are kept, with the voucher's header copied
        /// onto them. True when the rows were listed again.
        /// </summary>
        public bool BackupSLGoc()
        {
            string sql = "delete from \"SLGOC\" s where s.\"CTNX_ID\" is not null and not exists "
                + "(select 1 from \"SLGOC\" l where l.\"CTNX_ID\" = s.\"CTNX_ID\" and coalesce(l.\"SO_BKKB\", '') <> '');\n"
                + "update \"SLGOC\" s set \"MA_CTU\" = c.\"MA_CTU\", \"SO_CTU\" = c.\"SO_CTU\", \"NGAY_CTU\" = c.\"NGAY_CTU\", "
                + "\"SO_HDON\" = c.\"SO_HDON\", \"NGAY_HDON\" = c.\"NGAY_HDON\" from \"CTU_NXHH\" c where s.\"CTNX_ID\" = c.\"PR_KEY\";\n"
                + "insert into \"SLGOC\" (\"PR_KEY\", \"CTNX_ID\", \"MA_CTU\", \"SO_CTU\", \"NGAY_CTU\", \"DIEN_GIAI\", \"SO_HDON\", \"NGAY_HDON\", "
                + "\"MA_NVU\", \"TK_NO\", \"TK_CO\", \"SO_TIEN\", \"SO_LUONG\", \"DGIA_HANG\", \"CHUA_DUYET\", \"NO_CO\", "
                + "\"NVON_NO\", \"CHUONG_NO\", \"LOAIKHOAN_NO\", \"NTN_NO\", \"KMCP_NO\", \"DTTH_NO\", \"DUAN_NO\", "
                + "\"NVON_CO\", \"CHUONG_CO\", \"LOAIKHOAN_CO\", \"NTN_CO\", \"KMCP_CO\", \"DTTH_CO\", \"DUAN_CO\") "
                + "select getprkey('PR_KEY', 'SLGOC'), c.\"PR_KEY\", c.\"MA_CTU\", c.\"SO_CTU\", c.\"NGAY_CTU\", "
                + "coalesce(d.\"DIEN_GIAI\", c.\"DIEN_GIAI\"), c.\"SO_HDON\", c.\"NGAY_HDON\", "
                + "d.\"MA_NVU\", d.\"TK_NO\", d.\"TK_CO\", d.\"SO_TIEN\", d.\"SO_LUONG\", d.\"DGIA_HANG\", 0, "
                + "case when d.\"TK_CO\" ~ '^46|^441|^336' then 'C' else 'N' end, "
                + "d.\"NVON_NO\", d.\"CHUONG_NO\", d.\"LOAIKHOAN_NO\", d.\"NTN_NO\", d.\"KMCP_NO\", d.\"DTTH_NO\", d.\"DUAN_NO\", "
                + "d.\"NVON_CO\", d.\"CHUONG_CO\", d.\"LOAIKHOAN_CO\", d.\"NTN_CO\", d.\"KMCP_CO\", d.\"DTTH_CO\", d.\"DUAN_CO\" "
                + "from \"CTU_NXHH\" c join \"HDON_NX\" d on d.\"CTNX_ID\" = c.\"PR_KEY\" "
                + "where not exists (select 1 from \"SLGOC\" s where s.\"CTNX_ID\" = c.\"PR_KEY\");";
            try
            {
                CUpdateData updateData = new CUpdateData(frmParent.m_strCon);
                return updateData.UpdateBySql(sql);
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
        }
    }
}
