using System;
using IFS2008_Controls;
using IFS2008_DataAccess;

namespace BRISANEX
{
    /// <summary>
    /// Liệt kê lại số liệu gốc (SLGOC) từ chứng từ tài sản cố định: NGIATSCD, the vouchers that
    /// change an asset's value, one entry each (SLGOC.NGIATSCD_ID).
    /// </summary>
    public class BackupSLGocTSCD
    {
        /// <summary>
        /// The rows not in a listing (SO_BKKB) are made again; the rows in a listing are kept, with
        /// the voucher's header copied onto them. True when the rows were listed again.
        /// </summary>
        public bool BackupSLGocHM()
        {
            string sql = "delete from \"SLGOC\" where \"NGIATSCD_ID\" is not null and coalesce(\"SO_BKKB\", '') = '';\n"
                + "update \"SLGOC\" s set \"MA_CTU\" = c.\"MA_CTU\", \"SO_CTU\" = c.\"SO_CTU\", \"NGAY_CTU\" = c.\"NGAY_CTU\" "
                + "from \"NGIATSCD\" c where s.\"NGIATSCD_ID\" = c.\"PR_KEY\";\n"
                + "insert into \"SLGOC\" (\"PR_KEY\", \"NGIATSCD_ID\", \"MA_CTU\", \"SO_CTU\", \"NGAY_CTU\", \"DIEN_GIAI\", "
                + "\"MA_NVU\", \"TK_NO\", \"TK_CO\", \"SO_TIEN\", \"CHUA_DUYET\", \"NO_CO\", "
                + "\"NVON_NO\", \"CHUONG_NO\", \"LOAIKHOAN_NO\", \"NTN_NO\", \"KMCP_NO\", \"DTTH_NO\", \"DUAN_NO\", "
                + "\"NVON_CO\", \"CHUONG_CO\", \"LOAIKHOAN_CO\", \"NTN_CO\", \"KMCP_CO\", \"DTTH_CO\", \"DUAN_CO\") "
                + "select getprkey('PR_KEY', 'SLGOC'), c.\"PR_KEY\", c.\"MA_CTU\", c.\"SO_CTU\", c.\"NGAY_CTU\", c.\"DIEN_GIAI\", "
                + "c.\"MA_NVU\", c.\"TK_NO\", c.\"TK_CO\", c.\"SO_TIEN\", 0, "
                + "case when c.\"TK_CO\" ~ '^46|^441|^336' then 'C' else 'N' end, "
                + "c.\"NVON_NO\", c.\"CHUONG_NO\", c.\"LOAIKHOAN_NO\", c.\"NTN_NO\", c.\"KMCP_NO\", c.\"DTTH_NO\", c.\"DUAN_NO\", "
                + "c.\"NVON_CO\", c.\"CHUONG_CO\", c.\"LOAIKHOAN_CO\", c.\"NTN_CO\", c.\"KMCP_CO\", c.\"DTTH_CO\", c.\"DUAN_CO\" "
                + "from \"NGIATSCD\" c where not exists (select 1 from \"SLGOC\" s where s.\"NGIATSCD_ID\" = c.\"PR_KEY\");";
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
