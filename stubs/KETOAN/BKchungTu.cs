// Stand-in for KETOAN's voucher-list arithmetic: sums and differences of amounts by key columns, total rows, advance balances.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using IFS2008_Util;

namespace KETOAN
{
    /// <summary>
    /// Works on voucher rows (VW_SLGOC columns): the credit side (advances, keys *_CO) is matched with
    /// the debit side (payments, keys *_NO) and the amounts of the same key are subtracted.
    /// </summary>
    public class BKchungTu
    {
        /// <summary>What the last subtraction could not take: rows of the subtracted table with the amount left over.</summary>
        public DataTable tbThieuTMKChung = new DataTable();
        private GetChuongLoaiKhoanMuc m_getclk;

        /// <summary>The catalogue names for the total rows, read on first use.</summary>
        public GetChuongLoaiKhoanMuc getclk
        {
            get
            {
                if (m_getclk == null) m_getclk = new GetChuongLoaiKhoanMuc();
                return m_getclk;
            }
        }

        /// <summary>Drops the 4-character prefix of the codes in the given columns ("bỏ 4 kí tự đầu"); codes of 4 characters or fewer stay.</summary>
        public void Cut4kiTuDau(ref DataTable tb, string[] columns)
        {
            foreach (string col in columns)
            {
                if (!tb.Columns.Contains(col)) continue;
                foreach (DataRow r in tb.Rows)
                {
                    if (r.RowState == DataRowState.Deleted) continue;
                    string ma = r[col].ToString().Trim();
                    if (ma.Length > 4) r[col] = ma.Substring(4);
                }
            }
        }

        /// <summary>One row per key (the first row's values), with cotSoTien summed over the rows of that key.</summary>
        public DataTable CongDon(string[] keys, string cotSoTien, DataTable tb)
        {
            DataTable kq = tb.Clone();
            Dictionary<string, DataRow> nhom = new Dictionary<string, DataRow>();
            foreach (DataRow r in tb.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                string k = Khoa(r, keys);
                DataRow g;
                if (!nhom.TryGetValue(k, out g))
                {
                    g = kq.Rows.Add(r.ItemArray);
                    g[cotSoTien] = SoTien(r[cotSoTien]);
                    nhom.Add(k, g);
                }
                else
                    g[cotSoTien] = SoTien(g[cotSoTien]) + SoTien(r[cotSoTien]);
            }
            return kq;
        }

        /// <summary>
        /// Credit minus debit: each row of tbNo takes its amount off the rows of tbCo with the same key
        /// (khoaCo[i] = khoaNo[i]) down to zero; what it cannot place goes to tbThieuTMKChung.
        /// </summary>
        public DataTable CoTruNo(string[] khoaCo, DataTable tbCo, string[] khoaNo, DataTable tbNo, string cotSoTien)
        {
            return Tru(khoaCo, tbCo, khoaNo, tbNo, cotSoTien, null, false);
        }

        /// <summary>Adjustment vouchers taken off the remaining debits, the same way as CoTruNo.</summary>
        public DataTable CoDCtruNo(string[] khoaNo, DataTable tbNo, string[] khoaCo, DataTable tbCoDieuChinh, string cotSoTien)
        {
            return Tru(khoaNo, tbNo, khoaCo, tbCoDieuChinh, cotSoTien, null, false);
        }

        /// <summary>
        /// As CoTruNo, for debits of a sub-item with no advance of its own: only credit rows flagged in
        /// cotTieuMucKhac (an "other" sub-item, TMUC_KHAC / TMUC_KHACCHUNG of DM_KMCP) take them.
        /// Lamtron rounds the amounts left over to whole units.
        /// </summary>
        public DataTable CoTruNoUuTienTieuMucKhac(string[] khoaCo, DataTable tbCo, string[] khoaNo, DataTable tbNo, string cotSoTien, string cotTieuMucKhac, bool Lamtron)
        {
            return Tru(khoaCo, tbCo, khoaNo, tbNo, cotSoTien, cotTieuMucKhac, Lamtron);
        }

        private DataTable Tru(string[] khoaA, DataTable tbA, string[] khoaB, DataTable tbB, string cotSoTien, string cotCo, bool lamTron)
        {
            DataTable kq = tbA.Copy();
            tbThieuTMKChung = tbB.Clone();
            foreach (DataRow b in tbB.Rows)
            {
                if (b.RowState == DataRowState.Deleted) continue;
                decimal conLai = SoTien(b[cotSoTien]);
                string k = Khoa(b, khoaB);
                foreach (DataRow a in kq.Rows)
                {
                    if (conLai <= 0) break;
                    if (a.RowState == DataRowState.Deleted || Khoa(a, khoaA) != k) continue;
                    if (cotCo != null && !(kq.Columns.Contains(cotCo) && LaDung(a[cotCo]))) continue;
                    decimal soA = SoTien(a[cotSoTien]);
                    if (soA <= 0) continue;
                    decimal tru = Math.Min(soA, conLai);
                    a[cotSoTien] = soA - tru;
                    conLai -= tru;
                }
                if (lamTron) conLai = Math.Round(conLai, 0);
                if (conLai != 0)
                {
                    DataRow du = tbThieuTMKChung.Rows.Add(b.ItemArray);
                    du[cotSoTien] = conLai;
                }
            }
            return kq;
        }

        /// <summary>
        /// Inserts a total row (PR_KEY -1) for each run of rows per grouping column, coarsest first:
        /// SO_TIEN and SODUTAMUNG summed, finer codes blanked, the name of the code in DIEN_GIAI.
        /// With one column the total goes above the run when blTongTrenBangKe; with several, PARENT
        /// totals go above when blTongTrenDeNghi and the other levels always above.
        /// blChiHienNoiDungTieuMuc leaves the names of the levels above PARENT blank.
        /// </summary>
        public void RunToTal(ref DataTable tbSource, string strSort, ArrayList arrColGroup, bool blTongTrenBangKe, bool blTongTrenDeNghi, bool blChiHienNoiDungTieuMuc)
        {
            tbSource = new DataView(tbSource, "", strSort, DataViewRowState.CurrentRows).ToTable();
            bool coSoDu = tbSource.Columns.Contains("SODUTAMUNG");
            string[] capMa = { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "PARENT", "KMCP_NO" };
            foreach (object oCot in arrColGroup)
            {
                string cot = oCot.ToString();
                bool tren = arrColGroup.Count == 1 ? blTongTrenBangKe : (cot != "PARENT" || blTongTrenDeNghi);
                int i = 0;
                while (i < tbSource.Rows.Count)
                {
                    if (LaDongTong(tbSource.Rows[i])) { i++; continue; }
                    string ma = tbSource.Rows[i][cot].ToString();
                    DataRow tong = tbSource.NewRow();
                    tong.ItemArray = tbSource.Rows[i].ItemArray;
                    for (int c = Array.IndexOf(capMa, cot) + 1; c > 0 && c < capMa.Length; c++)
                        if (tbSource.Columns.Contains(capMa[c])) tong[capMa[c]] = DBNull.Value;
                    tong[cot == "PARENT" ? "KMCP_NO" : cot] = ma;
                    decimal soTien, soDu;
                    int cuoi = Tong(tbSource, cot, i, ma, out soTien, out soDu);
                    tong["SO_TIEN"] = soTien;
                    if (coSoDu) tong["SODUTAMUNG"] = soDu == 0 ? (object)DBNull.Value : soDu;
                    bool capTren = cot == "NVON_NO" || cot == "CHUONG_NO" || cot == "LOAIKHOAN_NO";
                    tong["DIEN_GIAI"] = blChiHienNoiDungTieuMuc && capTren ? "" : TenMa(cot, ma);
                    tong["PR_KEY"] = -1;
                    tbSource.Rows.InsertAt(tong, tren ? i : cuoi);
                    i = cuoi + 1;
                }
            }
        }

        /// <summary>
        /// Voucher-list totals: an empty row per run of each grouping column, holding the code in
        /// KMCP_NO, the summed SO_TIEN, the sub-item name and PR_KEY -2; above the run when blTongTren.
        /// </summary>
        public void RunToTalbk(ref DataTable tbSource, string strSort, ArrayList arrColGroup, bool blTongTren)
        {
            tbSource = new DataView(tbSource, "", strSort, DataViewRowState.CurrentRows).ToTable();
            foreach (object oCot in arrColGroup)
            {
                string cot = oCot.ToString();
                int i = 0;
                while (i < tbSource.Rows.Count)
                {
                    if (LaDongTong(tbSource.Rows[i])) { i++; continue; }
                    string ma = tbSource.Rows[i][cot].ToString();
                    decimal soTien, soDu;
                    int cuoi = Tong(tbSource, cot, i, ma, out soTien, out soDu);
                    DataRow tong = tbSource.NewRow();
                    tong["KMCP_NO"] = ma;
                    tong["SO_TIEN"] = soTien;
                    tong["DIEN_GIAI"] = TenMa("KMCP_NO", ma);
                    tong["PR_KEY"] = -2;
                    tbSource.Rows.InsertAt(tong, blTongTren ? i : cuoi);
                    i = cuoi + 1;
                }
            }
        }

        /// <summary>
        /// Sums the run of detail rows from index whose code in cot is ma; a total row of a coarser
        /// level ends the run. Returns the index after it.
        /// </summary>
        private static int Tong(DataTable tb, string cot, int index, string ma, out decimal soTien, out decimal soDu)
        {
            soTien = 0;
            soDu = 0;
            int i = index;
            for (; i < tb.Rows.Count; i++)
            {
                DataRow r = tb.Rows[i];
                if (LaDongTong(r)) break;
                if (r[cot].ToString() != ma) break;
                soTien += SoTien(r["SO_TIEN"]);
                if (tb.Columns.Contains("SODUTAMUNG")) soDu += SoTien(r["SODUTAMUNG"]);
            }
            return i;
        }

        private string TenMa(string cot, string ma)
        {
            Hashtable ht = cot == "NVON_NO" ? getclk.htbNguonVon : cot == "CHUONG_NO" ? getclk.htbChuong
                : cot == "LOAIKHOAN_NO" ? getclk.htbKhoan_Loai : getclk.htbMuc;
            string k = ma.Trim().ToUpper();
            return ht.Contains(k) ? ht[k].ToString() : "";
        }

        private static bool LaDongTong(DataRow r)
        {
            string k = r["PR_KEY"].ToString();
            return k == "" || k == "-1" || k == "-2";
        }

        internal static bool LaDung(object v)
        {
            if (v == null || v == DBNull.Value) return false;
            if (v is bool) return (bool)v;
            string s = v.ToString().Trim().ToLower();
            return s == "true" || s == "t" || s == "1";
        }

        internal static string Khoa(DataRow r, string[] cols)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string c in cols)
                sb.Append(r.Table.Columns.Contains(c) ? r[c].ToString().Trim() : "").Append('\u0001');
            return sb.ToString();
        }

        /// <summary>An amount cell as a number: empty is 0, text may carry the system's thousand separators.</summary>
        internal static decimal SoTien(object v)
        {
            if (v == null || v == DBNull.Value) return 0;
            string s = v as string;
            if (s == null) return Convert.ToDecimal(v);
            decimal d;
            return decimal.TryParse(CSupportMethod.removeSepaNumber(s.Trim()), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0;
        }
    }

    /// <summary>The remaining advance balance of the vouchers of a listing (tab 3 of frmSLGOC).</summary>
    public class TinhSoDuTamUng
    {
        /// <summary>PR_KEY of the rows that must stay ticked: the listing's rows that have an advance balance.</summary>
        public ArrayList arrkey = new ArrayList();

        private static readonly string[] khoaNo = { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "KMCP_NO" };
        private static readonly string[] khoaCo = { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "KMCP_CO" };

        /// <summary>
        /// One row per debit key of the listing's vouchers (SO_TIEN summed) with the balance of the
        /// advances on that key in SODUTAMUNG; then one row per advance key no voucher of the listing
        /// uses, its keys copied to the debit columns.
        /// </summary>
        public DataTable nhom(DataTable tbChungTu, DataTable tbSoDu)
        {
            arrkey = new ArrayList();
            DataTable kq = tbChungTu.Clone();
            if (!kq.Columns.Contains("SODUTAMUNG")) kq.Columns.Add("SODUTAMUNG", typeof(string));
            Dictionary<string, decimal> soDu = new Dictionary<string, decimal>();
            Dictionary<string, DataRow> dongSoDu = new Dictionary<string, DataRow>();
            foreach (DataRow r in tbSoDu.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                string k = BKchungTu.Khoa(r, khoaCo);
                if (!soDu.ContainsKey(k)) { soDu.Add(k, 0); dongSoDu.Add(k, r); }
                soDu[k] += BKchungTu.SoTien(r["SO_TIEN"]);
            }
            Dictionary<string, DataRow> dong = new Dictionary<string, DataRow>();
            foreach (DataRow r in tbChungTu.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                string k = BKchungTu.Khoa(r, khoaNo);
                DataRow g;
                if (!dong.TryGetValue(k, out g))
                {
                    g = kq.NewRow();
                    Chep(r, g);
                    g["SO_TIEN"] = 0;
                    if (soDu.ContainsKey(k))
                    {
                        g["SODUTAMUNG"] = soDu[k].ToString();
                        arrkey.Add(g["PR_KEY"]);
                    }
                    kq.Rows.Add(g);
                    dong.Add(k, g);
                }
                g["SO_TIEN"] = BKchungTu.SoTien(g["SO_TIEN"]) + BKchungTu.SoTien(r["SO_TIEN"]);
            }
            foreach (KeyValuePair<string, DataRow> p in dongSoDu)
            {
                if (dong.ContainsKey(p.Key)) continue;
                DataRow g = kq.NewRow();
                Chep(p.Value, g);
                for (int i = 0; i < khoaNo.Length; i++)
                    if (kq.Columns.Contains(khoaNo[i]) && p.Value.Table.Columns.Contains(khoaCo[i])) g[khoaNo[i]] = p.Value[khoaCo[i]];
                g["SODUTAMUNG"] = soDu[p.Key].ToString();
                kq.Rows.Add(g);
            }
            return kq;
        }

        private static void Chep(DataRow tu, DataRow den)
        {
            foreach (DataColumn c in den.Table.Columns)
                if (tu.Table.Columns.Contains(c.ColumnName)) den[c] = tu[c.ColumnName];
        }
    }
}
