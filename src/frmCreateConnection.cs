using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_DataAccess;
using IFS2008_Util;
using IFS;

namespace BRISANEX
{
    /// <summary>
    /// Form tạo connection
    /// </summary>
    public partial class frmCreateConnection : frmParent
    {
        /// <summary>
        /// Đối tượng này lấy data
        /// </summary>
        CGetData cgetData;

        /// <summary>
        /// Hàm này dùng để set các value trên màn hình nếu thành công
        /// </summary>
        /// <param name="strDatabase"></param>
        /// <param name="strServer"></param>
        /// <param name="Port"></param>
        public delegate void setValueHandle(string strDatabase, string strServer, string Port);

        /// <summary>
        /// Hàm này dùng để set các value trên màn hình nếu thành công
        /// </summary>
        public setValueHandle setValue;

        /// <summary>
        /// Constructor mặc định
        /// </summary>
        public frmCreateConnection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hàm này dùng để load Data cho cbbDatabase
        /// </summary>
        private void LoadDataForCbbDatabase()
        {
            try
            {
                // Clearing first means a skipped or failed load leaves an empty list, not names
                // from the previous server.
                cbbDatabase.Items.Clear();

                if (!"".Equals(txtServer.Text) && !"".Equals(txtPort.Text))
                {
                    // This connects to the IFSSYS catalog database, not the company database the
                    // user picks.
                    DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
                    csb["server"] = txtServer.Text.Trim();
                    csb["Database"] = "IFSSYS";
                    csb["Uid"] = "sa";
                    csb["Pwd"] = frmMain.m_arrstrCon[3];
                    csb["Port"] = txtPort.Text.Trim();
                    string strConn = csb.ConnectionString;

                    cgetData = new CGetData(strConn);

                    // The quotes keep the upper-case table and column names exact, since
                    // PostgreSQL folds unquoted names to lower case.
                    string strSql = @"select ""TEN_DB"" FROM ""DM_DB""";

                    DataTable dt = cgetData.GetDataTableBySql(strSql);

                    if (dt != null)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // cbbDatabase is Sorted, so the names show alphabetically whatever
                            // order the query returns.
                            cbbDatabase.Items.Add(dr[0].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// Hàm này xử lý sự kiện sau khi txtPort mất focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPort_Validated(object sender, EventArgs e)
        {
            LoadDataForCbbDatabase();
        }

        /// <summary>
        /// Hàm này xử lý sự kiện sau khi txtServer mất focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtServer_Validated(object sender, EventArgs e)
        {
            // Both fields reload the list when left, so the load only runs once the second field
            // is filled.
            LoadDataForCbbDatabase();
        }

        /// <summary>
        /// Hàm này xử lý sự kiện Click trên btnCancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (setValue != null)
            {
                // Null values tell the caller the dialog was cancelled.
                setValue(null, null, null);
            }
            // The form closes even when no handler is attached.
            this.Close();
        }

        /// <summary>
        /// Hàm này xử lý sự kiện Click trên btnOk
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (setValue != null)
                {
                    // If any field is empty or no handler is set, OK does nothing and the form
                    // stays open.
                    if (!"".Equals(txtPort.Text) && !"".Equals(txtServer.Text) && !"".Equals(cbbDatabase.Text))
                    {
                        setValue(cbbDatabase.Text.Trim(), txtServer.Text.Trim(), txtPort.Text.Trim());
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// Sự kiện chỉ cho nhập số vào txtPort
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            CSupportMethod.onlyInputNumber(e);
        }
    }
}
