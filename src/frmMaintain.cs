/*
 * Scans one unit's database for relations that fail to read with an "invalid page" error and can
 * then force PostgreSQL to read them with damaged pages zeroed. On Load the combo is filled with
 * units and their database names from the system connection. Scan runs xulyLoi, which points the
 * main connection string at the chosen database and counts rows in each base table and TOAST
 * relation. Failing names are collected, and after the user confirms, a plpgsql function is
 * created and called to re-read them. The static isformShow flag is true from Load until
 * FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace BRISANEX
{
    public partial class frmMaintain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so it is shared by every instance of this form. Load sets it and FormClosing
        /// clears it.
        /// </summary>
        public static bool isformShow = false;
        public frmMaintain()
        {
            InitializeComponent();
            // The FormClosing handler is attached here rather than in InitializeComponent, and it
            // is what resets isformShow.
            this.FormClosing += new FormClosingEventHandler(frmMaintain_FormClosing);
        }
        private void frmMaintain_Load(object sender, EventArgs e)
        {
            isformShow = true;
            this.ShowInTaskbar = false;
            this.BackColor = Color.FromArgb(255, 216, 228, 248);
            loadDonvi();
        }
        private void loadDonvi()
        {
            this.cbbDONVI__TEN_DONVI.Items.Clear();
            try
            {
                IFS2008_DataAccess.CGetData GD = new IFS2008_DataAccess.CGetData(frmMain.m_strConDBSYS);

                System.Data.DataTable dt = GD.GetDataTableBySql("select \"DM_DB\".\"TEN_DB\",\"TEN_DONVI\" from \"DONVI\",\"DM_DB\" where  \"DONVI\".\"MA_DB\" = \"DM_DB\".\"MA_DB\"");

                // The designer turns Sorted on. It is switched off before binding, so the items
                // keep the order the query returned.
                this.cbbDONVI__TEN_DONVI.Sorted = false;
                this.cbbDONVI__TEN_DONVI.DataSource = dt;


                // SelectedValue is then the TEN_DB database name, which xulyLoi uses both as
                // table_catalog and as the database in its connection string.
                this.cbbDONVI__TEN_DONVI.ValueMember = "TEN_DB";
                this.cbbDONVI__TEN_DONVI.DisplayMember = "TEN_DONVI";
                if (this.cbbDONVI__TEN_DONVI.Items.Count > 0)
                {
                    this.cbbDONVI__TEN_DONVI.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // On failure the combo stays empty, so SelectedValue is null and xulyLoi returns
                // at once.
                IFS2008_Controls.alert.showDialog(ex.ToString(), IFS2008_Controls.alertStyle.Error);
            }
        }
        private void xulyLoi()
        {
            if (this.cbbDONVI__TEN_DONVI.SelectedValue == null)
            {
                return;
            }
            String query = "";
            String query2 = "";
            query += "select table_name FROM INFORMATION_SCHEMA.Tables ";
            // Single quotes in the database name are doubled so the value stays one SQL literal.
            query += " WHERE table_type = 'BASE TABLE' and table_catalog = '" + Convert.ToString(this.cbbDONVI__TEN_DONVI.SelectedValue).Replace("'", "''") + "' ";
            // The checkbox starts checked, so by default pg_catalog tables are scanned as well as
            // public ones.
            if (this.ck_ScanTableSystem.Checked == true)
            {
                query += "  and (table_schema = 'public' or table_schema = 'pg_catalog' ) ";
            }
            else
            {
                query += "  and (table_schema = 'public') ";
            }
            query2 += "SELECT relname ";
            // Lists TOAST relations from pg_class, leaving out names ending in "index", largest by
            // relpages first. It does not depend on the checkbox.
            query2 += "FROM pg_class as pg where relname like 'pg_toast_%' and relname not like '%index'   ORDER BY relpages DESC;";
            // Takes the text between "Database=" and "Uid", minus one separator character. For
            // example, "Server=h;Database=abc;Uid=u" gives start 18 and length 22-9-10=3, which is
            // "abc".
            string databaseText = frmMain.m_strCon.Substring(frmMain.m_strCon.IndexOf("Database=") + 9, frmMain.m_strCon.IndexOf("Uid") - frmMain.m_strCon.IndexOf("Database") - 10);
            string constring = frmMain.m_strCon;
            List<String> listtableLoi = new List<string>();
            // Replace swaps every occurrence of the old database name in the connection string,
            // not only the Database value.
            constring = constring.Replace(databaseText, this.cbbDONVI__TEN_DONVI.SelectedValue.ToString());
            IFS2008_DataAccess.CUpdateData UD = new IFS2008_DataAccess.CUpdateData(constring);
            IFS2008_DataAccess.CGetData GDD = new IFS2008_DataAccess.CGetData(constring);
            System.Data.DataTable dt = GDD.GetDataTableBySql(query);
            foreach (System.Data.DataRow rows in dt.Rows)
            {
                try
                {
                    // The count reads every page, so a damaged page fails the query ("invalid page
                    // ..." in every version). Only that error marks the table; others are ignored.
                    UD.UpdateBySql(" select count('') from \"" + rows[0].ToString().Replace("\"", "\"\"") + "\"");
                }
                catch (Exception exx)
                {
                    if (exx.ToString().Contains("invalid page") == true)
                    {
                        listtableLoi.Add(rows[0].ToString());
                    }
                }
            }
            {
                System.Data.DataTable tmp = GDD.GetDataTableBySql(query2);
                foreach (System.Data.DataRow rows in tmp.Rows)
                {
                    try
                    {
                        // TOAST names are qualified with the pg_toast schema and are not quoted.
                        UD.UpdateBySql(" select count('') from pg_toast." + rows[0]);
                    }
                    catch (Exception exx)
                    {
                        if (exx.ToString().Contains("invalid page") == true)
                        {
                            listtableLoi.Add(rows[0].ToString());
                        }
                    }
                }
                if (listtableLoi.Count > 0)
                {
                    IFS2008_Controls.alert.showDialog(" Có " + listtableLoi.Count + " lỗi block ", IFS2008_Controls.alertStyle.Warning);
                    // Any answer other than Yes ends the scan without changes.
                    DialogResult result = IFS2008_Controls.alert.showDialog(" Bạn có muốn xử lý các lỗi này ", IFS2008_Controls.alertStyle.Confirmation);
                    if (result == DialogResult.Yes)
                    {
                        String querytodaytable = "";
                        querytodaytable += "CREATE OR REPLACE FUNCTION FixBlockTable() RETURNS void AS " + "\n";
                        querytodaytable += "$BODY$" + "\n";
                        querytodaytable += "BEGIN" + "\n";
                        // With zero_damaged_pages on, each PERFORM count below reads the whole
                        // relation. PostgreSQL zeroes the damaged pages it meets instead of
                        // failing, so the rows on those pages are lost.
                        querytodaytable += "set zero_damaged_pages to on;" + "\n";
                        for (int k = 0; k < listtableLoi.Count; k++)
                        {
                            // This test must come before the "pg" test, because TOAST names also
                            // start with "pg". Other "pg" names are pg_catalog tables and go
                            // unquoted. Everything else is a public table and is quoted.
                            if (listtableLoi[k].StartsWith("pg_toast_"))
                            {
                                querytodaytable += " PERFORM count('') from pg_toast." + listtableLoi[k] + ";" + "\n";
                            }
                            else if (listtableLoi[k].StartsWith("pg"))
                            {
                                querytodaytable += " PERFORM count('') from " + listtableLoi[k] + ";" + "\n";
                            }
                            else
                            {
                                querytodaytable += " PERFORM count('') from \"" + listtableLoi[k].Replace("\"", "\"\"") + "\";" + "\n";
                            }
                        }
                        querytodaytable += "set zero_damaged_pages to off;" + "\n";
                        querytodaytable += "END;" + "\n";
                        querytodaytable += "$BODY$" + "\n";
                        querytodaytable += "LANGUAGE plpgsql;" + "\n";
                        querytodaytable += "select FixBlockTable();" + "\n";
                        // The script is sent as one call: it defines FixBlockTable, which stays in
                        // the database afterwards, and then runs it.
                        UD.UpdateBySql(querytodaytable);
                        IFS2008_Controls.alert.showDialog(" Đã xử lý xong ", IFS2008_Controls.alertStyle.Information);
                        return;
                    }
                }
                else
                {
                    IFS2008_Controls.alert.showDialog(" Không tìm thấy lỗi block ", IFS2008_Controls.alertStyle.Information);
                }
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnScan_Click(object sender, EventArgs e)
        {
            xulyLoi();
        }
        private void frmMaintain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the flag on every close, including closes from btnExit.
            isformShow = false;
        }
    }
}
