// Stand-in for KETOAN's catalogue lookups (funding, chapter, type-item, sub-item, treasury, unit code) read from the DM_* tables.
using System;
using System.Collections;
using System.Data;
using IFS2008_Controls;
using IFS2008_DataAccess;

namespace KETOAN
{
    /// <summary>Code -> name of the budget catalogues; codes are trimmed and upper-case.</summary>
    public class GetChuongLoaiKhoanMuc
    {
        public Hashtable htbNguonVon = new Hashtable();
        public Hashtable htbChuong = new Hashtable();
        public Hashtable htbKhoan_Loai = new Hashtable();
        public Hashtable htbMuc = new Hashtable();
        public DataTable m_tbNVON;

        public GetChuongLoaiKhoanMuc()
        {
            m_tbNVON = DanhMuc.Doc(frmParent.m_strCon, "SELECT \"MA_NVON\", \"TEN_NVON\" FROM \"DM_NVON\" ORDER BY \"MA_NVON\"");
            DanhMuc.Nap(htbNguonVon, m_tbNVON);
            DanhMuc.Nap(htbChuong, DanhMuc.Doc(frmParent.m_strCon, "SELECT \"MA_CHUONG\", \"TEN_CHUONG\" FROM \"DM_CHUONG\""));
            DanhMuc.Nap(htbKhoan_Loai, DanhMuc.Doc(frmParent.m_strCon, "SELECT \"MA_LOAIKHOAN\", \"TEN_LOAIKHOAN\" FROM \"DM_LOAIKHOAN\""));
            DanhMuc.Nap(htbMuc, DanhMuc.Doc(frmParent.m_strCon, "SELECT \"MA_KMCP\", \"TEN_KMCP\" FROM \"DM_KMCP\""));
        }

        /// <summary>Writes the sub-item name (DM_KMCP) into cotDienGiai of every row whose code in cotMa is known.</summary>
        public void AddDienGiaiKMCP(DataTable tb, string cotMa, string cotDienGiai)
        {
            if (tb == null || !tb.Columns.Contains(cotMa)) return;
            if (!tb.Columns.Contains(cotDienGiai)) tb.Columns.Add(cotDienGiai, typeof(string));
            foreach (DataRow r in tb.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                string ma = r[cotMa].ToString().Trim().ToUpper();
                if (htbMuc.Contains(ma)) r[cotDienGiai] = htbMuc[ma];
            }
        }
    }

    /// <summary>The treasuries a payment can go through (DM_DTPN): code -> "account@~name".</summary>
    public class GetKhobac
    {
        public DataTable tbKHOBAC;
        public SortedList stlKhobac = new SortedList();

        public GetKhobac()
        {
            tbKHOBAC = DanhMuc.Doc(frmParent.m_strCon, "SELECT \"MA_DTPN\", \"TEN_DTPN\" AS \"TEN_KHOBAC\", \"SO_TAIKHOAN\" FROM \"DM_DTPN\" ORDER BY \"MA_DTPN\"");
            foreach (DataRow r in tbKHOBAC.Rows)
            {
                string ma = r["MA_DTPN"].ToString().Trim().ToUpper();
                if (!stlKhobac.Contains(ma))
                    stlKhobac.Add(ma, r["SO_TAIKHOAN"].ToString().Trim() + "@~" + r["TEN_KHOBAC"].ToString().Trim());
            }
        }
    }

    /// <summary>Shared helpers of the module.</summary>
    public static class Common
    {
        /// <summary>
        /// The unit's budget code and name for the printed forms: both trimmed, and a blank one is
        /// taken from the current unit's row of DONVI (system database).
        /// </summary>
        public static void GetDonViMaSo(ref string maSo, ref string tenDonVi)
        {
            maSo = (maSo ?? "").Trim();
            tenDonVi = (tenDonVi ?? "").Trim();
            if (maSo != "" && tenDonVi != "") return;
            DataTable tb = DanhMuc.Doc(frmParent.m_strConDBSYS, "SELECT \"MA_DONVI\", \"MASO_DV_SDNS\", \"TEN_DONVI\" FROM \"DONVI\"");
            foreach (DataRow r in tb.Rows)
            {
                if (r["MA_DONVI"].ToString().Trim() != (frmParent.m_strMaDV ?? "").Trim()) continue;
                if (maSo == "") maSo = r["MASO_DV_SDNS"].ToString().Trim();
                if (tenDonVi == "") tenDonVi = r["TEN_DONVI"].ToString().Trim();
                break;
            }
        }
    }

    /// <summary>The voucher form's static helper, the same as Common's.</summary>
    public static class frmPhieu
    {
        public static void GetDonViMaSo(ref string maSo, ref string tenDonVi)
        {
            Common.GetDonViMaSo(ref maSo, ref tenDonVi);
        }
    }

    /// <summary>Licence-file reader of this module: a stand-in that reads no file and grants nothing.</summary>
    public static class UnitReaderInstance
    {
        public static string strFileName = "";
    }

    internal static class DanhMuc
    {
        internal static DataTable Doc(string strCon, string sql)
        {
            return new CGetData(strCon).GetDataTableBySql(sql);
        }

        internal static void Nap(Hashtable ht, DataTable tb)
        {
            if (tb.Columns.Count < 2) return;
            foreach (DataRow r in tb.Rows)
            {
                string ma = r[0].ToString().Trim().ToUpper();
                if (!ht.Contains(ma)) ht.Add(ma, r[1].ToString());
            }
        }
    }
}
