using System;
using IFS2008_Controls;
using IFS2008_DataAccess;

namespace BRISANEX
{
    /// <summary>
    /// Liệt kê lại số liệu gốc (SLGOC) từ chứng từ kế toán CTKT. CTKT holds the KTCB vouchers
    /// (frmDanhSoChungTu), so this is what chuanHoaDuLieuKTCB does.
    /// </summary>
    public class BackupSLGocCTKT
    {
        /// <summary>
        /// True when the rows were listed again.
        /// </summary>
        public bool BackupSLGoc()
        {
            try
            {
                CUpdateData updateData = new CUpdateData(frmParent.m_strCon);
                return updateData.UpdateBySql("SELECT chuanHoaDuLieuKTCB();");
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
        }
    }
}
