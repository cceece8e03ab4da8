/*
 * Lets a user renumber accounting documents of one type within a date range and write the new
 * numbers back to the database. The load handler fills the type combo from DM_CTUKT; the search
 * button queries either CTKT or CTU_NXHH, chosen by the type's GHICHU value, into dtChungTu, which
 * the grid shows. The renumber button fills the sochungtu_moi column with prefix, zero-padded
 * counter and suffix, and the execute button copies those numbers into sochungtu and sends one SQL
 * batch that updates the document table and SLGOC. The intended order is search, renumber, then
 * execute, since each step reads the table the step before it left in dtChungTu.
 */
using IFS2008_Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BRISANEX
{
    public partial class frmDanhSoChungTu : frmParent
    {
        /// <summary>
        /// Rows of the last search as shown in the grid; after renumbering it is replaced by a copy
        /// of the grid's table that holds the new numbers.
        /// </summary>
        private DataTable dtChungTu;
        /// <summary>
        /// Document types from DM_CTUKT (MA_CTU, TEN_CTU, GHICHU); it backs the combo and is
        /// searched again to read a type's GHICHU and name.
        /// </summary>
        private DataTable dtLoaiChungTu;
        /// <summary>
        /// A run of "0" characters whose length is the numeric-part width; it is only rebuilt when
        /// that width changes.
        /// </summary>
        private StringBuilder sbPhanSoChungtu;
        /// <summary>
        /// Counter for the next document number; it is reset from the start-value box on each
        /// renumber click and incremented once per row.
        /// </summary>
        private int idxSochungtu;
        private int dodaiphanso;
        /// <summary>
        /// Combo index used by the last search, so that executing updates the type that was
        /// searched even if the combo has changed since.
        /// </summary>
        private int idxLoaiDaTim;

        public frmDanhSoChungTu()
        {
            InitializeComponent();
        }
        protected void frmSoChungTu_Load(object sender, EventArgs e)
        {
            BindLoaiChungTu();
            
        }

        private void LoadLoaiChungTu()
        {
            
        }
        /// <summary>
        /// Builds one number from the current counter by overwriting the right end of the zero run
        /// with its digits. Example: zero run "00000", counter 42, prefix "PT", suffix "/A" gives
        /// "000" + "42", then "PT00042/A".
        /// </summary>
        private Task<string> DanhLaiSoChungTu()
        {
            // Prefix and suffix are read here on the UI thread; the task only reads the fields.
            string tienTo = txtTienTo.Text;
            string hauTo = txtHauTo.Text;
            return Task<string>.Factory.StartNew(() => {
                string result = sbPhanSoChungtu.ToString();
                if (result.Length > idxSochungtu.ToString().Length)
                {
                    result = result.Remove(result.Length - idxSochungtu.ToString().Length, idxSochungtu.ToString().Length);
                    result = String.Format("{0}{1}", result, idxSochungtu);
                }
                else
                {
                    // When the counter has at least as many digits as the width, it is used whole
                    // and never cut: width 2 and counter 123 give "123".
                    result = idxSochungtu.ToString();
                }

                return String.Format("{0}{1}{2}", tienTo, result, hauTo);
            });
           
        }
        /// <summary>
        /// Renumbers every row of the grid's table, starting from the start-value box each time, so
        /// repeated clicks give the same numbers.
        /// </summary>
        private async void btDanhlaisochungtu_Click(object sender, EventArgs e)
        {
            // After both checks the two fields equal the current up-down values, whatever they
            // held before.
            if (idxSochungtu == 0 || idxSochungtu != (int)numGiatribatdau.Value)
            {
                idxSochungtu = (int)numGiatribatdau.Value;
            }
            if (dodaiphanso == 0 || dodaiphanso != (int)numDodaiphanso.Value)
            {
                dodaiphanso = (int)numDodaiphanso.Value;
            }
            if (sbPhanSoChungtu == null || sbPhanSoChungtu.ToString().Length != dodaiphanso)
            {
                sbPhanSoChungtu = new StringBuilder();
                for (int i = 0; i < dodaiphanso; i++)
                {
                    sbPhanSoChungtu.Append("0");
                }
            }

            DataTable dtSource = this.dgrvChungTu.DataSource as DataTable;
            if (dtSource != null && dtSource.Rows.Count > 0)
            {
                foreach (DataRow row in dtSource.Rows)
                {
                    // Each number is awaited before the counter moves on, so rows get consecutive
                    // values in the table's row order.
                    String result = await DanhLaiSoChungTu();
                    idxSochungtu++;
                    row["sochungtu_moi"] = result;
                    // Accepting each row marks it unchanged, so the new numbers do not count as
                    // pending edits.
                    row.AcceptChanges();
                }
                dtSource.AcceptChanges();
                dtChungTu = null;
                // The execute step works on this copy, not on the table the grid is bound to.
                dtChungTu = dtSource.Copy();
            }
        }
        /// <summary>
        /// Defines the grid table's columns; every column except sochungtu and sochungtu_moi is
        /// read-only, so values are set on detached rows before they are added.
        /// </summary>
        private void AddColumn(DataTable dtSource)
        {
            DataColumn dtColumn;
            dtColumn = new DataColumn("prKey", typeof(System.String));
            dtColumn.AllowDBNull = false;
            dtColumn.ReadOnly = true;
            // PR_KEY values from the query must be unique and non-null, or adding the row throws.
            dtColumn.Unique = true;
            // Add the Column to the DataColumnCollection.
            dtSource.Columns.Add(dtColumn);

            dtColumn = new DataColumn("loaichungtu", typeof(System.String));
            dtColumn.AllowDBNull = true;
            dtColumn.Caption = "Loại chứng từ";
            dtColumn.ReadOnly = true;
            // Add the Column to the DataColumnCollection.
            dtSource.Columns.Add(dtColumn);

            dtColumn = new DataColumn("ngayhoachtoan", typeof(System.String));
            dtColumn.AllowDBNull = true;
            dtColumn.Caption = "Ngày hạch toán";
            dtColumn.ReadOnly = true;
            // Add the Column to the DataColumnCollection.
            dtSource.Columns.Add(dtColumn);

            dtColumn = new DataColumn("ngaychungtu", typeof(System.String));
            dtColumn.AllowDBNull = true;
            dtColumn.Caption = "Ngày chứng từ";
            dtColumn.ReadOnly = true;
            // Add the Column to the DataColumnCollection.
            dtSource.Columns.Add(dtColumn);

            dtColumn = new DataColumn("sochungtu", typeof(System.String));
            dtColumn.AllowDBNull = true;
            dtColumn.Caption = "Số chứng từ";
            // Add the Column to the DataColumnCollection.
            dtSource.Columns.Add(dtColumn);

            dtColumn = new DataColumn("sochungtu_moi", typeof(System.String));
            dtColumn.AllowDBNull = true;
            dtColumn.Caption = "Số CT mới";
            // Add the Column to the DataColumnCollection.
            dtSource.Columns.Add(dtColumn);

            dtColumn = new DataColumn("diengiai", typeof(System.String));
            dtColumn.AllowDBNull = true;
            dtColumn.Caption = "Diễn giải";
            dtColumn.ReadOnly = true;
            // Add the Column to the DataColumnCollection.
            dtSource.Columns.Add(dtColumn);
        }
        /// <summary>
        /// Fills the type combo; on an error the message is shown and dtLoaiChungTu stays null.
        /// </summary>
        private void BindLoaiChungTu()
        {
            try
            {

                string sql = @"select ""MA_CTU"",""TEN_CTU"",""GHICHU"" from ""DM_CTUKT"" where ""GHICHU"" = 'KTCB' or ""GHICHU""='VTHH' and ""ENABLED""='True' order by ""MA_CTU"" ";
                this.dtLoaiChungTu = m_getData.GetDataSetBySql(sql).Tables[0];
                // The designer sets Sorted to true; clearing it before binding keeps the query's
                // MA_CTU order.
                this.cbLoaiChungTu.Sorted = false;
                this.cbLoaiChungTu.DataSource = dtLoaiChungTu;
                this.cbLoaiChungTu.ValueMember = "MA_CTU";
                this.cbLoaiChungTu.DisplayMember = "TEN_CTU";
            }
            catch (Exception ex)
            {

                alert.showDialog(ex.ToString());
            }
        }
        private async void btSearch_Click(object sender, EventArgs e)
        {
          await  GetDlieu();
        }
        private async void btThuchien_Click(object sender, EventArgs e)
        {
            // Does nothing until a search has returned rows.
            if (dtChungTu != null && this.dtChungTu.Rows.Count > 0)
            {
                // The index is the type used by the last search, read here, on the UI thread,
                // before the work moves to a background task.
                int idxSelected = this.idxLoaiDaTim;
                await UpdateChungTu(idxSelected);
                // Rebinding shows the table whose sochungtu column now holds the new numbers.
                this.dgrvChungTu.DataSource = dtChungTu;
                
            }
        }
        private Task UpdateChungTu(int idxSelected)
        {
            return Task.Run(async () => {
               await UpdateCT(idxSelected);
                });
        }
        /// <summary>
        /// Writes the new numbers for every row that has one, as a single batch of statements.
        /// </summary>
        private async Task UpdateCT(int idxSelected)
        {
            string sql = string.Empty;
            // Copying the new numbers into the grid table runs first and is awaited before the
            // SQL is built.
            await UpdateTableChungtu();
            if (dtChungTu != null && dtChungTu.Rows.Count > 0)
            {
                string loaichungtu = ((DataRowView)this.cbLoaiChungTu.Items[idxSelected]).Row.ItemArray[0].ToString();
                DataRow[] rows = dtLoaiChungTu.Select(string.Format("MA_CTU='{0}'", loaichungtu));
                string ghicu = rows[0]["GHICHU"].ToString();
                string _loaict = string.Empty;
                string _loaictID = string.Empty;
                // GHICHU selects the document table and the SLGOC column that points at it: KTCB
                // gives CTKT and CTKT_ID, VTHH gives CTU_NXHH and CTNX_ID.
                if (ghicu == "KTCB")
                {
                    _loaict = "CTKT";
                    _loaictID = "CTKT_ID";
                }
                else if (ghicu == "VTHH")
                {
                    _loaict = "CTU_NXHH";
                    _loaictID = "CTNX_ID";
                }
                foreach (DataRow r in dtChungTu.Rows)
                {
                    // Rows with an empty new number are left out of the batch.
                    if (r["sochungtu_moi"] != null && r["sochungtu_moi"].ToString() != string.Empty)
                    {
                        // Single quotes are doubled so the values fit in SQL string literals;
                        // "PT'1" becomes "PT''1".
                        string soMoi = r["sochungtu_moi"].ToString().Replace("'", "''");
                        string prKey = r["prKey"].ToString().Replace("'", "''");
                        // Two statements per row: one sets SO_CTU on the document by PR_KEY, the
                        // other sets SO_CTU on the SLGOC rows linked to that key.
                        sql += string.Format("update \"{0}\" set \"SO_CTU\" = '{1}' where \"PR_KEY\"= '{2}' ;", _loaict, soMoi, prKey);
                        sql += string.Format("update \"SLGOC\" set \"SO_CTU\"='{0}' where \"{1}\" = '{2}' ;", soMoi, _loaictID, prKey);
                    }
                }
            }
            await Task.Run(() =>
            {
                m_updateData.UpdateBySql(sql);
            });
        }
        /// <summary>
        /// Copies each row's new number into its current-number column and accepts the changes so
        /// the grid shows them once rebound.
        /// </summary>
        private Task UpdateTableChungtu()
        {
            return Task.Run(() => {
                foreach (DataRow rs in this.dtChungTu.Rows)
                {
                    rs["sochungtu"] = rs["sochungtu_moi"];
                }
                this.dtChungTu.AcceptChanges();

            });
        }


        private void btLayDuLieu_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs the search for the selected type and dates; nothing happens when the type's GHICHU
        /// is neither KTCB nor VTHH.
        /// </summary>
        private async Task GetDlieu()
        {
            string dateFrom = this.dtbFromDate.Text;
            string dateTo = this.dtbToDate.Text;
            // Combo values are read before the first await, while the code still runs on the UI
            // thread.
            int idxSelected = this.cbLoaiChungTu.SelectedIndex;
            string loaichungtu = ((DataRowView)this.cbLoaiChungTu.Items[idxSelected]).Row.ItemArray[0].ToString();
            DataRow[] rows = dtLoaiChungTu.Select(string.Format("MA_CTU='{0}'", loaichungtu));
            string ghicu = rows[0]["GHICHU"].ToString();
            string _loaict = string.Empty;
            if (ghicu == "KTCB")
            {
                _loaict = "CTKT";
            }
            else if (ghicu == "VTHH")
            {
                _loaict =  "CTU_NXHH";
            }
            if (_loaict != string.Empty)
            {
                string where = string.Empty;
                if (!string.IsNullOrEmpty(loaichungtu))
                {
                    where += string.Format("\"MA_CTU\"='{0}' and", loaichungtu.Replace("'", "''"));
                }
                // "  /  /" is the masked box's text when no date was typed, so that bound is left
                // out.
                if ((dateFrom) != "  /  /")
                {
                    where += string.Format("\"NGAY_CTU\" >='{0}' and", dtbFromDate.GetValue2());
                }
                if ((dateTo) != "  /  /")
                {
                    where += string.Format("\"NGAY_CTU\" <='{0}' and", dtbToDate.GetValue2());
                }
                // Every clause ends with "and"; cutting from the last one removes the trailing
                // conjunction, e.g. "A and B and" becomes "A and B ".
                if (!string.IsNullOrEmpty(where))
                {
                    where = where.Remove(where.LastIndexOf("and"));
                }
                string strSQL = string.Format("select \"PR_KEY\",\"MA_CTU\", \"NGAY_CTU\",\"NGAY_CTGS\", \"SO_CTU\", \"DIEN_GIAI\" from \"{0}\" where {1}", _loaict, where);
                // The query runs in the background while the empty result table is built.
                Task<DataTable> t2 =  Task.Run(()=> {
                    return m_getData.GetDataSetBySql(strSQL).Tables[0];
                });
                // dtChungTu and idxLoaiDaTim are replaced even when the query returns no rows, so
                // execute then finds an empty table and does nothing.
                this.dtChungTu = new DataTable();
                this.idxLoaiDaTim = idxSelected;
                AddColumn(this.dtChungTu);

                DataTable dt = await t2;
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow[] rowChungtu = this.dtLoaiChungTu.Select(string.Format("MA_CTU= '{0}'", loaichungtu));
                    foreach (DataRow rw in dt.Rows)
                    {
                        DataRow _wr = this.dtChungTu.NewRow();
                        _wr["prKey"] = rw["PR_KEY"];
                        _wr["loaichungtu"] = rowChungtu[0].ItemArray[1];
                        // Dates keep only the first ten characters of their text form; empty
                        // values stay empty.
                        _wr["ngayhoachtoan"] = rw["NGAY_CTGS"].ToString() != string.Empty ? rw["NGAY_CTGS"].ToString().Substring(0, 10) : string.Empty;
                        _wr["ngaychungtu"] = rw["NGAY_CTU"].ToString() != string.Empty ? rw["NGAY_CTU"].ToString().Substring(0, 10) : string.Empty;
                        _wr["sochungtu"] = rw["SO_CTU"].ToString();
                        _wr["diengiai"] = rw["DIEN_GIAI"].ToString();
                        this.dtChungTu.Rows.Add(_wr);
                    }
                    this.dtChungTu.AcceptChanges();
                    this.dgrvChungTu.DataSource = dtChungTu;
                    // The key column stays in the table for the update step but is hidden in the
                    // grid.
                    this.dgrvChungTu.Columns["prKey"].Visible = false;
                    this.dgrvChungTu.Columns["loaichungtu"].HeaderText = "Loại chứng từ";
                    this.dgrvChungTu.Columns["ngayhoachtoan"].HeaderText = "Ngày hạch toán";
                    this.dgrvChungTu.Columns["ngaychungtu"].HeaderText = "Ngày chứng từ";
                    this.dgrvChungTu.Columns["sochungtu"].HeaderText = "Số chứng từ";
                    this.dgrvChungTu.Columns["sochungtu_moi"].HeaderText = "Số CT mới";
                    this.dgrvChungTu.Columns["diengiai"].HeaderText = "Diễn giải";
                }

            }
        }
    }
}
