/*
 * Manages user accounts in an MDI child form. It loads USERS, joined with their unit name, into a
 * grid and shows the selected row in edit controls. Adds, copies, edits, deletes, password resets
 * and login-state resets are written back through m_updateData. Shared state flows through
 * strAction (empty while browsing; "Add", "Copy" or "Edit" while entering), strPK and
 * strUSERS__USER_NAME (the key and name of the row last shown), and hTable (the column values for
 * the next write). Toolbar clicks set strAction and call readyForAction; save validates, checks
 * for duplicates and calls Insert or Update, which patch the grid's table while booIsHandle is
 * set. changeState, enableBntDel and dgr_RowEnter gate buttons and fields, with separate rules for
 * rows named admin and for members of the DEV group.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IFS;

using IFS2008_Controls;

using IFS2008_Util;
using BRISANEX.Properties;

namespace BRISANEX
{
    /// <summary>
    /// User management form built on frmParent, whose m_getData, m_updateData, m_strUserID,
    /// m_arrNhomquyen and m_strMaDVthanhvien members it reads throughout.
    /// </summary>
    public class frmUSERS : frmParent
    {
        /// <summary>
        /// Form caption captured in the constructor after InitializeComponent has set Text.
        /// </summary>
        private string strTitle;
        /// <summary>
        /// Column-name to value map rebuilt before each database write; Insert and Update also read
        /// the key and hashed password back from it after the write succeeds.
        /// </summary>
        private Hashtable hTable;
        /// <summary>
        /// Primary key of the row last loaded into the controls. Update, the password reset and
        /// editDataOnDataGrid all use it to find the record, so an ID change is written against the
        /// old key.
        /// </summary>
        private string strPK;
        /// <summary>
        /// Set around programmatic grid changes so dgr_CurrentCellChanged skips its save prompt and
        /// row reload while the grid is being patched.
        /// </summary>
        private bool booIsHandle;
        private string strTableName;
        private string strPKColumnName;
        private string strSortBy;
        /// <summary>
        /// User name of the row last loaded. Update compares it case-insensitively with the textbox
        /// to tell whether the name was changed and needs a duplicate check.
        /// </summary>
        private string strUSERS__USER_NAME;
        /// <summary>
        /// Current entry mode: "" while browsing, or "Add", "Copy" or "Edit" between a toolbar
        /// click and a save or cancel; save dispatches on it and changeState reads it.
        /// </summary>
        private string strAction;
        /// <summary>
        /// Grid row that was current when entry mode began, or -1 if none; dgr_CurrentCellChanged
        /// reselects it when a save fails.
        /// </summary>
        private int intRowIndex;

        /// <summary>
        /// Base SELECT shared by loading and by both duplicate checks. The column order is
        /// positional: the grid code reads indexes 0 to 7 and addNewRowToDataGrid supplies values
        /// in the same order. The LEFT JOIN keeps users that have no unit, with a null TEN_DONVI.
        /// </summary>
        private string strSQLCommand
        {
            get
            {
                string strSQLCommand = "SELECT \"USER_ID\", \"USER_NAME\", \"USER_PASS\", \"USER_ENABLED\"";
                strSQLCommand += ", \"USER_FULLNAME\", \"ADDRESS\", \"TEL\", \"MOBILE\", \"IS_WORKING\"";
                strSQLCommand += ", \"CLIENT_IP\", \"CLIENT_TENMAY\", \"DM_DONVI\".\"TEN_DONVI\" ";
                strSQLCommand += "FROM \"USERS\" LEFT JOIN \"DM_DONVI\" ON \"USERS\".\"MA_DONVI\" = \"DM_DONVI\".\"MA_DONVI\"";
                return strSQLCommand;
            }
        }

        /// <summary>
        /// Grid and toolbar wiring must follow InitializeComponent, because the controls it touches
        /// are created there; toolbar handlers are attached later, in frmUSERS_Load.
        /// </summary>
        public frmUSERS()
        {
            //inits the table name
            strTableName = "USERS";
            strPKColumnName = "USER_ID";
            strSortBy = "\"USER_ID\" ASC";
            strUSERS__USER_NAME = "";
            strAction = "";
            intRowIndex = -1;
            InitializeComponent();
            // nut in la nut dac biet voi muc dich khac
            toolbar.tbbtnPrint.Tag = "EDIT";
            // init
            panDgr.dgr.ContextMenuStrip = ctmsDgrRightMenu;
            // Lets the go-to button and the grid panel drive the same grid and detail group box
            // that this form edits.
            btnGoTo.referDgr(ref panDgr.dgr);
            panDgr.referGb(gbCapNhat);
            // init the primary key column index
            panDgr.dgr.intPKColumnIndex = CSupportMethod.getPKColIndex(strTableName);
            // init the sort by
            panDgr.dgr.strSortBy = strSortBy;
            // init the buttons on tool strip
            toolbar.tbbtnEdit.Enabled = false;
            // Only Add starts enabled; normalState re-enables the rest once data is loaded.
            toolbar.tbbtnSave.Enabled = false;
            toolbar.tbbtnCancel.Enabled = false;
            toolbar.tbbtnCopy.Enabled = false;
            toolbar.tbbtnDel.Enabled = false;
            // lay tieu de cho form
            strTitle = this.Text;
            // them cac su kien
            gbCapNhat.Leave += gbCapNhat_Leave;
            // Grid events keep the controls in step with the current row and recompute button
            // states whenever rows are added or removed.
            this.VisibleChanged += frmUSERS_VisibleChanged;
            panDgr.dgr.CellMouseDown += dgr_CellMouseDown;
            panDgr.dgr.CurrentCellChanged += dgr_CurrentCellChanged;
            panDgr.dgr.RowEnter += dgr_RowEnter;
            panDgr.dgr.RowsAdded += dgr_RowsAdded;
            panDgr.dgr.RowsRemoved += dgr_RowsRemoved;
            // These two properties are also set to false in InitializeComponent; setting them
            // here, after that call, leaves number-only input in effect.
            txtUSERS__TEL.onlyInputNumber = true;
            txtUSERS__MOBILE.onlyInputNumber = true;
        }
        #region Method

        /// <summary>
        /// kiem tra du lieu nhap
        /// </summary>
        /// <returns>true neu hop le, nguoc lai false</returns>
        private bool KiemTraDuLieu()
        {
            // Checks run in order and stop at the first failure. Each one shows a message and
            // moves focus to the field at fault.
            if (this.txtUSERS__USER_ID.Text.Trim().Equals(""))
            {
                alert.showDialog("Bạn chưa nhập trường \"Mã người dùng\".");
                txtUSERS__USER_ID.Focus();
                return false;
            }
            if (this.txtUSERS__USER_NAME.Text.Trim().Equals(""))
            {
                alert.showDialog("Bạn chưa nhập trường \"Tên đăng nhập\".");
                txtUSERS__USER_NAME.Focus();
                return false;
            }

            // Compared after Trim and ToUpper, so " dev " is also rejected.
            if (this.txtUSERS__USER_NAME.Text.Trim().ToUpper().Equals("DEV"))
            {
                alert.showDialog("DEV là tài khoản đặc biệt bạn không dược phép tạo mới hay chỉnh sửa.");
                txtUSERS__USER_NAME.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// kiem tra xem tham so truyen vao co ton tai trong co so du lieu khong
        /// </summary>
        /// <param name="strUserName">ten nguoi dung</param>
        /// <returns>true neu khong ton tai, nguoc lai false</returns>
        private bool CheckUserName(string strUserName)
        {
            try
            {
                // Escapes the name through CSupportMethod.replace before it is embedded in the
                // quoted SQL literal; both sides are lowercased for a case-insensitive match.
                strUserName = CSupportMethod.replace(strUserName);
                string strSQL = strSQLCommand + " WHERE lower(\"USER_NAME\") = '" + strUserName.ToLower() + "'";
                DataTable dt = m_getData.GetDataTableBySql(strSQL);
                // Returns true when the name is free. On any exception it returns false, which
                // save treats as "name already taken".
                if (dt.Rows.Count == 0)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                ExceptionHandler.Process(e);
                return false;
            }
        }
        /// <summary>
        /// them du lieu moi vao luoi
        /// </summary>
        private void addNewRowToDataGrid()
        {
            // Values are positional against strSQLCommand's column order; TEN_DONVI gets no value
            // and takes the column default. USER_PASS comes from hTable, which holds the new hash
            // here because Insert runs only for Add and Copy.
            panDgr.dgr.dtGoc.Rows.Add(new object[]
					{
						this.txtUSERS__USER_ID.Text.Trim(),
						this.txtUSERS__USER_NAME.Text.Trim(),
						this.hTable["USER_PASS"],
						this.chbUSERS__USER_ENABLED.Checked,
						this.txtUSERS__USER_FULLNAME.Text.Trim(),
						this.txtUSERS__ADDRESS.Text.Trim(),
						this.txtUSERS__TEL.Text.Trim(),
						this.txtUSERS__MOBILE.Text.Trim(),
						this.chbUSERS__IS_WORKING.Checked,
						this.txtUSERS__CLIENT_IP.Text.Trim(),
						this.txtUSERS__CLIENT_TENMAY.Text.Trim()
					});
        }
        /// <summary>
        /// chinh sua du lieu tren luoi
        /// </summary>
        private void editDataOnDataGrid()
        {
            // Finds the row by the old key in strPK, so it still matches after the ID itself was
            // changed. Password (column 2) and the login-state columns are not touched.
            foreach (DataRow row in panDgr.dgr.dtGoc.Rows)
            {
                if (row[0].ToString().Equals(strPK))
                {
                    row[0] = this.txtUSERS__USER_ID.Text.Trim();
                    row[1] = this.txtUSERS__USER_NAME.Text.Trim();
                    row[3] = this.chbUSERS__USER_ENABLED.Checked;
                    row[4] = this.txtUSERS__USER_FULLNAME.Text.Trim();
                    row[5] = this.txtUSERS__ADDRESS.Text.Trim();
                    row[6] = this.txtUSERS__TEL.Text.Trim();
                    row[7] = this.txtUSERS__MOBILE.Text.Trim();
                    break;
                }
            }
        }
        /// <summary>
        /// chuyen du lieu tu datagrid sang textbox
        /// </summary>
        /// <param name="index">chi so hang cần chuyển dữ liệu</param>
        private void loadDataToControl(int index)
        {
            try
            {
                // Does nothing on an empty table. The index is used for both cell reads and the
                // stored key and name, so the caller must pass a valid grid row.
                if ((panDgr.dgr.DataSource as DataTable).Rows.Count > 0)
                {
                    strPK = panDgr.dgr[0, index].Value.ToString();
                    this.txtUSERS__USER_ID.Text = strPK;

                    this.strUSERS__USER_NAME = panDgr.dgr[1, index].Value.ToString();
                    this.txtUSERS__USER_NAME.Text = this.strUSERS__USER_NAME;
                    // A USER_ENABLED value that does not convert to a boolean leaves the checkbox
                    // as it was instead of aborting the rest of the load.
                    try
                    {
                        this.chbUSERS__USER_ENABLED.Checked = Convert.ToBoolean(panDgr.dgr[3, index].Value.ToString());
                    }
                    catch (Exception) { }
                    this.txtUSERS__USER_FULLNAME.Text = panDgr.dgr[4, index].Value.ToString();
                    this.txtUSERS__ADDRESS.Text = panDgr.dgr[5, index].Value.ToString();
                    this.txtUSERS__TEL.Text = panDgr.dgr[6, index].Value.ToString();
                    this.txtUSERS__MOBILE.Text = panDgr.dgr[7, index].Value.ToString();
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Process(e);
            }
        }
        /// <summary>
        /// xoa du lieu trong textbox
        /// </summary>
        private void clearDataOnControl()
        {
            // strPK and strUSERS__USER_NAME are not reset here, so an Add after browsing still
            // holds the last row's key.
            txtUSERS__USER_ID.Clear();
            txtUSERS__USER_NAME.Clear();
            chbUSERS__USER_ENABLED.Checked = false;
            txtUSERS__USER_FULLNAME.Clear();
            txtUSERS__ADDRESS.Clear();
            txtUSERS__TEL.Clear();
            txtUSERS__MOBILE.Clear();
            txtUSERS__CLIENT_IP.Clear();
            txtUSERS__CLIENT_TENMAY.Clear();
        }

        /// <summary>
        /// chuyen du lieu tu cac text sang hashtable phuc vu cho viec insert hay update cac bang
        /// </summary>
        private void addDataToHashtable()
        {
            // Rebuilt on every call, so keys from a previous save or password reset do not carry
            // over.
            hTable = new Hashtable();
            // primary key
            hTable.Add(strPKColumnName, txtUSERS__USER_ID.Text.Trim());
            // An exact, untrimmed match on "ADMIN" leaves USER_NAME out of the map, so that column
            // is not written for such a row.
            if (!this.txtUSERS__USER_NAME.Text.Equals("ADMIN"))
            {
                hTable.Add("USER_NAME", txtUSERS__USER_NAME.Text.Trim());
            }
            if (strAction.Equals("Add") || strAction.Equals("Copy"))
            {
                // Only new accounts get the hashed default password; an edit never sends
                // USER_PASS, so the stored password is kept.
                hTable.Add("USER_PASS", Md5Utils.MD5Str("123456"));
            }
            hTable.Add("USER_ENABLED", this.chbUSERS__USER_ENABLED.Checked);
            hTable.Add("USER_FULLNAME", this.txtUSERS__USER_FULLNAME.Text.Trim());
            hTable.Add("ADDRESS", this.txtUSERS__ADDRESS.Text.Trim());
            hTable.Add("TEL", this.txtUSERS__TEL.Text.Trim());
            hTable.Add("MOBILE", this.txtUSERS__MOBILE.Text.Trim());
        }

        /// <summary>
        /// doi trang thai tren giao dien
        /// </summary>
        /// <param name="flag">true neu chuyen ve trang thai binh thuong, false neu chuyen sang trang thai nhap</param>
        private void changeState(bool flag)
        {
            // flag true means browsing: Add, Edit, Copy and Refresh are enabled, Save and Cancel
            // disabled, and fields read-only. flag false is the reverse. Edit and Copy stay
            // disabled on an empty grid either way.
            toolbar.tbbtnAdd.Enabled = flag;
            if (((panDgr.dgr.DataSource as DataTable).Rows.Count != 0))
            {
                toolbar.tbbtnEdit.Enabled = flag;
                toolbar.tbbtnCopy.Enabled = flag;
            }
            else
            {
                toolbar.tbbtnEdit.Enabled = false;
                toolbar.tbbtnCopy.Enabled = false;
            }
            toolbar.tbbtnSave.Enabled = !flag;
            // In browsing mode, Delete follows the row rules in enableBntDel; in entry mode it is
            // always off.
            if (flag)
                enableBntDel();
            else
                toolbar.tbbtnDel.Enabled = flag;

            toolbar.tbbtnCancel.Enabled = !flag;
            toolbar.tbbtnRefresh.Enabled = flag;

            string strCM_USER_NAME = "";
            try
            {
                // A failure here is reported and leaves the name empty, so the row is then handled
                // as an ordinary user.
                strCM_USER_NAME = panDgr.dgr["USER_NAME", panDgr.dgr.CurrentRow.Index].Value.ToString().Trim();
            }
            catch (Exception er)
            {
                ExceptionHandler.Process(er);
            }

            // Protected rows are those named admin, or DEV-group rows when the signed-in user is
            // also in DEV. For these, Edit leaves ID and name read-only from browsing mode and
            // locks the enabled box checked. Add and Copy still unlock ID and name.
            if (strCM_USER_NAME.ToLower().Equals("admin") ||
                (checkUSERIsDEV(m_strUserID) &&
                checkUSERIsDEV(panDgr.dgr["USER_ID", panDgr.dgr.CurrentRow.Index].Value.ToString())))
            {
                if (!strAction.Equals("Edit"))
                {
                    txtUSERS__USER_ID.ReadOnly = flag;
                    txtUSERS__USER_NAME.ReadOnly = flag;
                    chbUSERS__USER_ENABLED.Enabled = !flag;
                    chbUSERS__USER_ENABLED.Checked = true;
                }
                else
                {
                    chbUSERS__USER_ENABLED.Enabled = false;
                    chbUSERS__USER_ENABLED.Checked = true;
                }
            }
            else
            {
                txtUSERS__USER_ID.ReadOnly = flag;
                txtUSERS__USER_NAME.ReadOnly = flag;
                // Password reset is offered only while editing an existing ordinary user. Add and
                // Copy start with the enabled box checked.
                if (strAction.Equals("Edit"))
                {
                    bntResetPass.Enabled = !flag;
                }
                else
                {
                    bntResetPass.Enabled = false;
                    if (!strAction.Equals(""))
                    {
                        chbUSERS__USER_ENABLED.Checked = true;
                    }
                }
                chbUSERS__USER_ENABLED.Enabled = !flag;
            }
            txtUSERS__USER_FULLNAME.ReadOnly = flag;
            txtUSERS__ADDRESS.ReadOnly = flag;
            txtUSERS__TEL.ReadOnly = flag;
            txtUSERS__MOBILE.ReadOnly = flag;
        }
        /// <summary>
        /// kiem tra xem user co la user dev hay khong
        /// </summary>
        /// <param name="strUSERID"> user_id can check la dev hay khong </param>
        protected bool checkUSERIsDEV(string strUSERID)
        {
            // Returns true when strUSERID belongs to the POS_GROUP named DEV. The query uses the
            // PostgreSQL regex operator with ^ and $ anchors to get a whole-string match and
            // returns one boolean, whose text form is compared with "TRUE". An empty result gives
            // false.
            bool re = false;
            DataTable dt = m_getData.GetDataTableBySql(
                String.Format(
                @"SELECT ((SELECT COUNT('') FROM ""USER_POSGROUP"" WHERE ""USER_ID"" ~'^{0}$' AND  ""POSGROUP_ID"" = (SELECT ""POSGROUP_ID"" FROM ""POS_GROUP"" WHERE ""POSGROUP_NAME"" ~'^DEV$')) > 0)",
                CSupportMethod.replace(strUSERID)));
            if (dt.Rows.Count > 0)
            {
                re = dt.Rows[0][0].ToString().ToUpper().Equals("TRUE");
            }
            return re;
        }

        /// <summary>
        /// Update keeps the unusual naming: booPrimaryKeyIsExits and booUserNameIsExits are true
        /// when the value is free. A change is rejected only when the ID changed to one in use, or
        /// the name changed (ignoring case) to one in use. Example: renaming "ANNA" to "anna" skips
        /// the name check.
        /// </summary>
        private bool Update(bool booIsFocus, bool booPrimaryKeyIsExits, bool booUserNameIsExits)
        {
            bool flag = true;
            bool flag2 = this.txtUSERS__USER_ID.Text.Trim().Equals(this.strPK);
            bool flag3 = this.txtUSERS__USER_NAME.Text.Trim().ToUpper().Equals(this.strUSERS__USER_NAME.ToUpper());
            if (!booPrimaryKeyIsExits && !flag2)
            {
                alert.showDialog("Trường mã không được trùng");
                this.txtUSERS__USER_ID.Focus();
                this.txtUSERS__USER_ID.SelectAll();
                flag = false;
            }
            else
            {
                if (!flag3 && !booUserNameIsExits)
                {
                    alert.showDialog("Tên đăng nhập đã tồn tại, bạn hãy chọn tên khác");
                    this.txtUSERS__USER_NAME.Focus();
                    this.txtUSERS__USER_NAME.SelectAll();
                    flag = false;
                }
            }
            if (flag)
            {
                this.addDataToHashtable();
                // The WHERE uses the escaped old key in strPK, while hTable carries the new key,
                // so the ID can be renamed in place.
                string where = CSupportMethod.replace(strPK);
                flag = m_updateData.Update(strTableName, hTable, "\"" + strPKColumnName + "\" = '" + where + "'");
                if (flag)
                {
                    this.booIsHandle = true;
                    this.editDataOnDataGrid();
                    this.normalState();
                    this.booIsHandle = false;
                    // booIsFocus false ends entry mode and reselects the saved row by its new key.
                    // True keeps strAction as it is.
                    if (!booIsFocus)
                    {
                        this.strAction = "";
                        this.SelectCurrentRow(this.hTable[this.strPKColumnName].ToString());
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Both checks use the values exactly as typed, so any existing ID or name blocks a new or
        /// copied account.
        /// </summary>
        private bool Insert(bool booIsFocus, bool booPrimaryKeyIsExits, bool booUserNameIsExits)
        {
            bool flag = true;

            if (!booPrimaryKeyIsExits)
            {
                alert.showDialog("Trường mã không được trùng");
                this.txtUSERS__USER_ID.Focus();
                this.txtUSERS__USER_ID.SelectAll();
                flag = false;
            }
            else
            {
                if (!booUserNameIsExits)
                {
                    alert.showDialog("Tên đăng nhập đã tồn tại, bạn hãy chọn tên khác");
                    this.txtUSERS__USER_NAME.Focus();
                    this.txtUSERS__USER_NAME.SelectAll();
                    flag = false;
                }
            }
            if (flag)
            {
                this.addDataToHashtable();
                flag = m_updateData.Insert(strTableName, hTable);
                if (flag)
                {
                    this.booIsHandle = true;
                    // Only the in-memory table gets the new row; the grid is re-sorted and the row
                    // reselected through SelectCurrentRow.
                    this.addNewRowToDataGrid();
                    this.booIsHandle = false;
                    if (!booIsFocus)
                    {
                        this.strAction = "";
                        this.SelectCurrentRow(this.hTable[this.strPKColumnName].ToString());
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// luu du lieu theo thao tac dang thuc hien (them, sua, sao chep)
        /// </summary>
        /// <param name="booIsFocus">true neu giu nguyen trang thai nhap sau khi luu</param>
        /// <returns>true neu luu thanh cong</returns>
        private bool save(bool booIsFocus)
        {
            // Validation runs first; the two duplicate queries run only if it passes, and both go
            // to the database before the branch is chosen.
            bool re = KiemTraDuLieu();
            if (re)
            {
                bool booPrimaryKeyIsExits = CheckPrimaryKey(this.txtUSERS__USER_ID.Text.Trim());
                bool booUserNameIsExits = CheckUserName(this.txtUSERS__USER_NAME.Text.Trim());
                // Any other strAction value performs no write and returns the validation result.
                switch (strAction)
                {
                    case "Edit":
                        re = Update(booIsFocus, booPrimaryKeyIsExits, booUserNameIsExits);
                        break;
                    case "Add":
                    case "Copy":
                        re = Insert(booIsFocus, booPrimaryKeyIsExits, booUserNameIsExits);
                        break;
                }
            }
            if (re)
            {
                // After a successful save, focus moves to the toolbar and one key press is
                // simulated through keybd_event below.
                toolbar.Focus();
                // nhan va nha phim mui ten phai
                keybd_event(39, 0, 0, UIntPtr.Zero);
                keybd_event(39, 0, 2, UIntPtr.Zero);
            }
            return re;
        }

        #endregion

        #region event handler
        /// <summary>
        /// Toolbar click handlers are attached here, not in the constructor. The Print button is
        /// relabelled and given the group-permission image, because it opens the permission form.
        /// </summary>
        private void frmUSERS_Load(object sender, EventArgs e)
        {
            try
            {
                // them cac phuong thuc xu ly giao dien
                toolbar.tbbtnAdd_Click += new System.EventHandler(tbbtnAdd_Click);
                toolbar.tbbtnEdit_Click += new System.EventHandler(tbbtnEdit_Click);
                toolbar.tbbtnSave_Click += new System.EventHandler(tbbtnSave_Click);
                toolbar.tbbtnCancel_Click += new System.EventHandler(tbbtnCancel_Click);
                toolbar.tbbtnCopy_Click += new System.EventHandler(tbbtnCopy_Click);
                toolbar.tbbtnDel_Click += new System.EventHandler(tbbtnDel_Click);
                toolbar.tbbtnRefresh_Click += new System.EventHandler(tbbtnRefresh_Click);
                toolbar.tbbtnSearch_Click += new System.EventHandler(tbbtnSearch_Click);
                toolbar.tbbtnPrint_Click += new System.EventHandler(tbbtnPrint_Click);
                toolbar.tbbtnExit_Click += new System.EventHandler(tbbtnExit_Click);
                toolbar.tbbtnPrint.Text = "Quyền";
                toolbar.tbbtnPrint.Image = Resources.Quanlynguoidung;
                // load du lieu
                loadData();
                txtUSERS__USER_ID.strToolTip = "Mã người dùng";
                txtUSERS__USER_NAME.strToolTip = "Tên đăng nhập";
                txtUSERS__USER_FULLNAME.strToolTip = "Họ tên";
            }
            catch (Exception er)
            {
                ExceptionHandler.Process(er);
            }
        }
        /// <summary>
        /// Discards typed values by reloading the selected row, then returns to browsing.
        /// </summary>
        private void tbbtnCancel_Click(object sender, EventArgs e)
        {
            if (panDgr.dgr.SelectedCells.Count > 0)
                loadDataToControl(panDgr.dgr.SelectedCells[0].RowIndex);
            this.strAction = "";
            this.normalState();
        }
        /// <summary>
        /// Saves the grid's sort column, sort order and typed ID, reloads, then restores them so
        /// the same user stays selected after a refresh.
        /// </summary>
        private void tbbtnRefresh_Click(object sender, EventArgs e)
        {
            strAction = "";
            string strColSort = panDgr.dgr.strColSorted;
            string strSortOrder = panDgr.dgr.strSortOrder;
            string strMa = txtUSERS__USER_ID.Text.Trim();
            loadData();
            panDgr.dgr.strColSorted = strColSort;
            panDgr.dgr.strSortOrder = strSortOrder;
            SelectCurrentRow(strMa);
        }

        /// <summary>
        /// reset lai mat khau cho nguoi dung ve mac dinh 123456
        /// </summary>
        /// <param name="sender">ọt được sử dụng</param>
        /// <param name="e">mô tả sự kiện</param>
        private void bntResetPass_Click(object sender, EventArgs e)
        {
            // Writes only USER_PASS for the record in strPK, the row last loaded. On success it
            // also sets frmMain.m_strUserPass to the same hash.
            if (alert.showDialog("Bạn có muốn khôi phục mật khẩu người dùng này về mặc định \"123456\" không?", alertStyle.alertQues) == DialogResult.Yes)
            {
                hTable = new Hashtable();

                hTable.Add("USER_PASS", Md5Utils.MD5Str("123456"));
                string where = CSupportMethod.replace(strPK);
                bool boo = m_updateData.Update(strTableName, hTable, "\"" + strPKColumnName + "\" = '" + where + "'");
                if (boo)
                {
                    frmMain.m_strUserPass = Md5Utils.MD5Str("123456");
                    alert.showDialog("Khôi phục mật khẩu thành công", alertStyle.alertInfo);
                }
            }
        }

        //tim kiem
        private void tbbtnSearch_Click(object sender, EventArgs e)
        {
            // Column widths for the search dialog, keyed by the two columns it searches on; the
            // dialog works directly on this grid.
            Hashtable htbWidth = new Hashtable();
            htbWidth.Add(this.strPKColumnName, 70);
            htbWidth.Add("USER_NAME", 150);
            frmSearch search = new frmSearch(panDgr.dgr, htbWidth, this.strPKColumnName, "USER_NAME");
            search.ShowDialog();
        }

        /// <summary>
        /// load du lieu tu database len datagridview
        /// </summary>
        private void loadData()
        {
            try
            {
                // Users outside the DEV group get a query that leaves out every DEV-group member;
                // DEV users see all rows.
                bool check = checkUSERIsDEV(m_strUserID);
                if (!check)
                    panDgr.dgr.dtGoc = m_getData.GetDataTableBySql(strSQLCommand + "WHERE \"USER_ID\" NOT IN (SELECT \"USER_ID\" FROM \"USER_POSGROUP\" WHERE \"POSGROUP_ID\" = (SELECT \"POSGROUP_ID\" FROM \"POS_GROUP\" WHERE \"POSGROUP_NAME\" ~'^DEV$')) ORDER BY " + strSortBy);
                else
                    panDgr.dgr.dtGoc = m_getData.GetDataTableBySql(strSQLCommand + " ORDER BY " + strSortBy);
                // Unless the signed-in user's groups include DEV or administrator, the first row
                // whose name is "administrator" (any case) is removed from the loaded table.
                if (!m_arrNhomquyen.Contains("DEV") && !m_arrNhomquyen.Contains("administrator"))
                {
                    for (int i = 0; i < panDgr.dgr.dtGoc.Rows.Count; i++)
                    {
                        if (panDgr.dgr.dtGoc.Rows[i]["USER_NAME"].ToString().ToLower().Equals("administrator"))
                        {
                            panDgr.dgr.dtGoc.Rows.RemoveAt(i);
                            break;
                        }
                    }
                }
                panDgr.dgr.DataSource = panDgr.dgr.dtGoc;
                // The password hash stays in the table for addNewRowToDataGrid but is never shown.
                // The unit column is hidden when m_strMaDVthanhvien is empty.
                panDgr.dgr.Columns["USER_PASS"].Visible = false;
                if ("".Equals(m_strMaDVthanhvien))
                {
                    panDgr.dgr.Columns["TEN_DONVI"].Visible = false;
                }
                normalState();
            }
            catch (Exception e)
            {
                ExceptionHandler.Process(e);
            }
        }

        /// <summary>
        /// kiem tra khoa chinh co bi trung voi nhung cai da co trong csdl chua
        /// </summary>
        /// <param name="strPrimaryKey">khoa chinh can kiem tra</param>
        /// <returns>true neu khoa chinh khong ton tai, nguoc lai la false</returns>
        private bool CheckPrimaryKey(string strPrimaryKey)
        {
            try
            {
                // Same contract as CheckUserName: true when no row has this key, false when one
                // does or when the query fails.
                strPrimaryKey = CSupportMethod.replace(strPrimaryKey);
                string strSQL = strSQLCommand + " WHERE \"" + strPKColumnName + "\" = '" + strPrimaryKey + "'";
                DataTable dt = m_getData.GetDataTableBySql(strSQL);
                if (dt.Rows.Count == 0)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                ExceptionHandler.Process(e);
                return false;
            }
        }
        /// <summary>
        /// chọn 1 dòng trên lưới và chuyển dữ liệu trên dòng đó lên textbox
        /// </summary>
        /// <param name="strMa">mã ten nguoi dung</param>
        private void SelectCurrentRow(string strMa)
        {
            try
            {
                // Sorting first matches the row search to the order the user sees. The search is
                // skipped when the grid has one row or none.
                this.panDgr.dgr.sortDgr();
                DataGridViewRowCollection rows = this.panDgr.dgr.Rows;

                // select dong co ma bang voi ma vua nhap
                if (rows.Count > 1)
                {
                    foreach (DataGridViewRow row in rows)
                    {
                        if (this.panDgr.dgr[0, row.Index].Value.ToString().Equals(strMa))
                        {
                            this.panDgr.dgr.selectNextCell(0, row.Index);
                            break;
                        }
                    }
                }
                this.normalState();
            }
            catch (Exception e)
            {
                ExceptionHandler.Process(e);
            }
        }
        /// <summary>
        /// chuyen ve trang thai binh thuong
        /// </summary>
        private void normalState()
        {
            this.changeState(true);
        }
        /// <summary>
        /// chuyen sang trang thai nhap
        /// </summary>
        private void readyForAction()
        {
            // Focus moves to the ID box before the state change, and the current row index is
            // stored so a failed save can return to it.
            this.txtUSERS__USER_ID.Focus();
            this.changeState(false);
            if (panDgr.dgr.CurrentRow != null)
                intRowIndex = this.panDgr.dgr.CurrentRow.Index;
            panDgr.ShowDetail();
        }
        /// <summary>
        /// enable hoac disable nut del
        /// </summary>
        private void enableBntDel()
        {
            try
            {
                // Users outside DEV cannot delete a row named admin, and an empty grid clears the
                // controls and disables Edit, Copy and Delete. DEV users cannot delete a DEV-group
                // row. Edit and Copy are re-enabled only while browsing.
                if (!checkUSERIsDEV(m_strUserID))
                {
                    int rows_count = (panDgr.dgr.DataSource as DataTable).Rows.Count;
                    if (rows_count == 0)
                    {
                        clearDataOnControl();
                        toolbar.tbbtnEdit.Enabled = toolbar.tbbtnCopy.Enabled = toolbar.tbbtnDel.Enabled = false;
                    }
                    else
                    {
                        if (this.panDgr.dgr.CurrentRow != null)
                        {
                            toolbar.tbbtnDel.Enabled = (rows_count > 0) && !this.panDgr.dgr["USER_NAME", this.panDgr.dgr.CurrentRow.Index].Value.ToString().Trim().ToLower().Equals("admin");
                            if (strAction.Equals(""))
                            {
                                toolbar.tbbtnEdit.Enabled = toolbar.tbbtnCopy.Enabled = true;
                            }
                        }
                    }
                }
                else
                {
                    if (this.panDgr.dgr.CurrentRow != null)
                    {

                        toolbar.tbbtnDel.Enabled = (this.panDgr.dgr.RowCount > 0) && !checkUSERIsDEV(this.panDgr.dgr["USER_ID", this.panDgr.dgr.CurrentRow.Index].Value.ToString());
                        {
                            if (strAction.Equals(""))
                            {
                                toolbar.tbbtnEdit.Enabled = toolbar.tbbtnCopy.Enabled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Process(e);
            }
        }
        /// <summary>
        /// chọn button save trên toolbar
        /// </summary>
        private void selectBtnSave()
        {
            // Only moves focus when Save is visible and enabled, so leaving the detail box while
            // browsing has no effect.
            if (toolbar.tbbtnSave.Visible && toolbar.tbbtnSave.Enabled)
            {
                toolbar.Focus();
                toolbar.tbbtnSave.Select();
            }
        }

        private void dgr_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            this.enableBntDel();
        }

        private void tbbtnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the selected cell count only as a gate; the rows themselves come from
                // getSelectedRowIndex.
                int rows_count = panDgr.dgr.SelectedCells.Count;
                if (rows_count > 0)
                {
                    if (alert.showDialog("Việc xóa các bản ghi này đồng nghĩa với mọi thông tin liên quan cũng bị hủy theo.\nBạn có thực sự muốn xóa không?", alertStyle.alertQues) == DialogResult.Yes)
                    {
                        // Rows named admin or dev (any case, trimmed) are skipped. The other keys
                        // are escaped and joined into a quoted IN list, for example 'U1', 'U2'.
                        string strCon, konoxoa = "\"{0}\" IN ({1})", strPKColumnValues = "";
                        ArrayList arrCheckedRow = panDgr.dgr.getSelectedRowIndex();
                        foreach (int index in arrCheckedRow)
                        {
                            if (!panDgr.dgr["USER_NAME", index].Value.ToString().Trim().ToLower().Equals("admin") &&
                                !panDgr.dgr["USER_NAME", index].Value.ToString().Trim().ToLower().Equals("dev"))
                            {
                                strCon = panDgr.dgr[0, index].Value.ToString();
                                strCon = CSupportMethod.replace(strCon);
                                strPKColumnValues += strPKColumnValues.Equals("") ? "'" + strCon + "'" : ", '" + strCon + "'";
                            }
                        }
                        konoxoa = String.Format(konoxoa, strPKColumnName, strPKColumnValues);
                        // One batch delete is tried first. On success the matching rows leave the
                        // bound table, and their user names are collected once each for the PInfo
                        // cleanup.
                        bool re = m_updateData.Delete(strTableName, konoxoa);
                        ArrayList arrUser_Bixoa = new ArrayList();
                        if (re)
                        {
                            konoxoa = "{0} IN ({1})";
                            DataTable dtTable = (DataTable)panDgr.dgr.DataSource;
                            // DataTable.Select uses expression syntax, so the column name is not
                            // double-quoted here.
                            DataRow[] arrDataRow = dtTable.Select(String.Format(konoxoa, strPKColumnName, strPKColumnValues));
                            foreach (DataRow dr in arrDataRow)
                            {
                                if (!dr["USER_NAME"].ToString().Trim().ToLower().Equals("admin") && !dr["USER_NAME"].ToString().Trim().ToLower().Equals("dev"))
                                {
                                    if (!arrUser_Bixoa.Contains(dr["USER_NAME"].ToString().Trim()))
                                        arrUser_Bixoa.Add(dr["USER_NAME"].ToString().Trim());
                                    dtTable.Rows.Remove(dr);
                                }
                            }
                        }
                        else
                        {
                            string strMa = "";

                            // If the batch fails, rows are deleted one at a time, from the last
                            // index back, so removing a row does not shift the indexes still to be
                            // visited.
                            for (int i = arrCheckedRow.Count - 1; i >= 0; i--)
                            {
                                int rowIndex = Convert.ToInt32(arrCheckedRow[i]);
                                if (panDgr.dgr["USER_NAME", rowIndex].Value.ToString().Trim().ToLower().Equals("admin") ||
                                    panDgr.dgr["USER_NAME", rowIndex].Value.ToString().Trim().ToLower().Equals("dev"))
                                    continue;
                                strCon = panDgr.dgr[0, rowIndex].Value.ToString();
                                strCon = CSupportMethod.replace(strCon);
                                re = m_updateData.Delete(strTableName, "\"" + strPKColumnName + "\" = '" + strCon + "'");
                                if (re)
                                {
                                    DataTable dtTable = (DataTable)panDgr.dgr.DataSource;
                                    DataRow[] arrDataRow = dtTable.Select(strPKColumnName + " = '" + strCon + "'");
                                    foreach (DataRow dr in arrDataRow)
                                    {
                                        if (!panDgr.dgr["USER_NAME", rowIndex].Value.ToString().Trim().ToLower().Equals("admin") && !panDgr.dgr["USER_NAME", rowIndex].Value.ToString().Trim().ToLower().Equals("dev"))
                                        {
                                            if (!arrUser_Bixoa.Contains(dr["USER_NAME"].ToString().Trim()))
                                                arrUser_Bixoa.Add(dr["USER_NAME"].ToString().Trim());
                                            dtTable.Rows.Remove(dr);
                                        }
                                    }
                                }
                                else
                                {
                                    strMa += strCon + ", ";
                                }
                            }
                            if (strMa.Length > 0)
                            {
                                // Cuts the trailing ", " from the failed-key list, for example
                                // "U1, U2, " becomes "U1, U2", before showing it.
                                strMa = strMa.Substring(0, strMa.Length - 2);
                                alert.showDialog("Các bản ghi có mã là: "
                                    + strMa + " không thể xóa do có liên kết dữ liêu tới bảng khác.");
                            }
                        }
                        // xoa thong tin ket noi
                        if (arrUser_Bixoa.Count > 0)
                        {
                            delUser_InPInfoFile(arrUser_Bixoa);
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
        /// xoa thong tin ket noi cua cac nguoi dung da bi xoa trong file PInfo
        /// </summary>
        /// <param name="arrUser_Bixoa">danh sach ten dang nhap da bi xoa</param>
        private void delUser_InPInfoFile(ArrayList arrUser_Bixoa)
        {
            // The file is kept encrypted as PInfo.ifs and decrypted to PInfo.xml for editing;
            // nothing happens if the .ifs file is absent.
            string strFileName = frmMain.m_strXMLPath + "PInfo.xml";
            if (File.Exists(strFileName.Replace(".xml", ".ifs")))
            {
                CSupportMethod.DecryptFile(strFileName.Replace(".xml", ".ifs"), strFileName, frmMain.m_strPassToEncrypt);
                string strConN = frmMain.m_arrstrCon[0];
                string strConL = frmMain.m_arrstrCon[1];
                DataSet ds = new DataSet();

                ds.ReadXml(strFileName);
                // Entries live in a table named from the two frmMain.m_arrstrCon values, "_" +
                // first + "___" + second; other tables in the file are left alone.
                if (ds.Tables.Contains("_" + strConN + "___" + strConL))
                {
                    DataTable dtPCInfo = ds.Tables["_" + strConN + "___" + strConL];
                    int rows_count1 = dtPCInfo.Rows.Count;
                    // Removes from the end backward so RemoveAt does not skip the row that slides
                    // into a removed slot.
                    for (int i = dtPCInfo.Rows.Count - 1; i >= 0; i--)
                    {
                        if (arrUser_Bixoa.Contains(dtPCInfo.Rows[i]["userName"].ToString()))
                        {
                            dtPCInfo.Rows.RemoveAt(i);
                        }
                    }
                    // The file is rewritten and re-encrypted only when at least one entry was
                    // removed.
                    if (rows_count1 > dtPCInfo.Rows.Count)
                    {
                        ds.WriteXml(strFileName);
                        if (File.Exists(strFileName))
                        {
                            CSupportMethod.EncryptFile(strFileName,
                                          strFileName.Replace(".xml", ".ifs"),
                                          frmMain.m_strPassToEncrypt);
                        }
                    }
                }
                // The decrypted copy is deleted whether or not anything changed, as long as the
                // .ifs file existed.
                if (File.Exists(strFileName))
                    File.Delete(strFileName);
            }
        }
        /// <summary>
        /// mo form phan nhom quyen cho nguoi dung
        /// </summary>
        private void tbbtnPrint_Click(object sender, EventArgs e)
        {
            // The repurposed Print button opens the user-group permission form as another MDI
            // child of the main window.
            frmMain frmParent = (frmMain)this.MdiParent;
            frmUserPosGroup frm = new frmUserPosGroup();
            frm.MdiParent = frmParent;
            frm.Show();
        }

        /// <summary>
        /// Clears the login state of the selected users: not working, blank IP and machine name, no
        /// unit. The signed-in user's own row is skipped.
        /// </summary>
        private void tsmiKhoiPhucTrangThai_Click(object sender, EventArgs e)
        {
            //tiến hành cập nhật trạng thái
            hTable = new Hashtable();
            hTable.Add("IS_WORKING", false);
            hTable.Add("CLIENT_IP", "");
            hTable.Add("CLIENT_TENMAY", "");
            hTable.Add("MA_DONVI", DBNull.Value);
            string strKieu = "\"" + strPKColumnName + "\" IN ('";
            panDgr.dgr.getSelectedRowIndex();
            foreach (DataGridViewRow dr in this.panDgr.dgr.SelectedRows)
            {
                string strVl = this.panDgr.dgr[strPKColumnName, dr.Index].Value.ToString();
                strVl = CSupportMethod.replace(strVl);
                if (m_strUserID != strVl)
                {
                    strKieu += strVl + "', '";
                }
            }
            // Drops the trailing ", '" and closes the list. Example: ids A and B give "USER_ID" IN
            // ('A', 'B', ' which becomes "USER_ID" IN ('A', 'B').
            strKieu = strKieu.Substring(0, strKieu.Length - 3) + ")";
            // With no ids, the same cut leaves "USER_ID" IN) and nothing is written.
            if (strKieu.Trim() == "\"USER_ID\" IN)")
            {
                return;
            }
            bool re = false;
            try
            {
                re = m_updateData.Update(strTableName, hTable, strKieu);
                if (re)
                {
                    // After a successful update, the grid cells are cleared to match, including
                    // the unit name for the cleared MA_DONVI.
                    foreach (DataGridViewRow dr in this.panDgr.dgr.SelectedRows)
                    {
                        if (m_strUserID != this.panDgr.dgr[strPKColumnName, dr.Index].Value.ToString())
                        {
                            this.panDgr.dgr["IS_WORKING", dr.Index].Value = false;
                            this.panDgr.dgr["CLIENT_IP", dr.Index].Value = "";
                            this.panDgr.dgr["CLIENT_TENMAY", dr.Index].Value = "";
                            this.panDgr.dgr["TEN_DONVI", dr.Index].Value = "";
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ExceptionHandler.Process(err);
            }
        }

        private void dgr_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a row other than the first replaces a single selection with the
            // clicked row, so the context menu acts on it; a multi-row selection is added to.
            if ((e.Button == MouseButtons.Right) && (e.RowIndex > 0))
            {
                if (panDgr.dgr.SelectedRows.Count == 1)
                    panDgr.dgr.Rows[panDgr.dgr.SelectedRows[0].Index].Selected = false;
                panDgr.dgr.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Passing false ends entry mode after a successful save and reselects the saved row.
        /// </summary>
        private void tbbtnSave_Click(object sender, EventArgs e)
        {
            save(false);
        }

        private void dgr_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Moving off a row during entry asks whether to save. Choosing No returns to
                // browsing and keeps re true, so the new row is loaded.
                if (!strAction.Equals("") && !booIsHandle)
                {
                    bool re = true;
                    if ((alert.showDialog("Bạn có muốn lưu dữ liệu lại không?", alertStyle.alertQues)) == DialogResult.Yes)
                    {
                        re = save(false);
                    }
                    else
                    {
                        normalState();
                    }
                    if (re)
                    {
                        strAction = "";
                        normalState();
                        if (panDgr.dgr.CurrentCell != null)
                            loadDataToControl(btnGoTo.dgr.CurrentCell.RowIndex);
                    }
                    else
                    {
                        // If the save failed, the selection is moved back to the row from
                        // readyForAction. booIsHandle stops this handler from running again for
                        // that change.
                        if (intRowIndex != -1 && this.panDgr.dgr.CurrentCell != null)
                        {
                            booIsHandle = true;
                            this.panDgr.dgr.Rows[btnGoTo.dgr.CurrentCell.RowIndex].Selected = false;
                            this.panDgr.dgr.Rows[intRowIndex].Selected = true;
                            booIsHandle = false;
                        }
                    }
                }
                else
                {
                    // While browsing, the controls follow the first selected cell, or the current
                    // cell if nothing is selected.
                    if (!booIsHandle)
                    {
                        if (this.panDgr.dgr.SelectedCells.Count > 0)
                            loadDataToControl(this.panDgr.dgr.SelectedCells[0].RowIndex);
                        else
                            if (panDgr.dgr.CurrentCell != null)
                                loadDataToControl(this.panDgr.dgr.CurrentCell.RowIndex);
                    }
                }
            }
            catch (Exception er)
            {
                ExceptionHandler.Process(er);
            }
        }
        /// <summary>
        /// Runs per row entered, so Delete and password-reset availability follow the row. Two of
        /// the checks query the database for DEV membership.
        /// </summary>
        private void dgr_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //button del
                if (!checkUSERIsDEV(m_strUserID) && this.panDgr.dgr["USER_NAME", e.RowIndex].Value.ToString().Equals("admin"))
                {
                    toolbar.tbbtnDel.Enabled = false;
                }
                else if (checkUSERIsDEV(this.panDgr.dgr["USER_ID", e.RowIndex].Value.ToString()))
                {
                    toolbar.tbbtnDel.Enabled = false;
                }
                else
                {
                    toolbar.tbbtnDel.Enabled = true;
                }
                // Group names are matched exactly as written: "Admin" members may reset any user
                // not named admin, and DEV or administrator members any user not named dev.
                if (m_arrNhomquyen.Contains("Admin") && !this.panDgr.dgr["USER_NAME", e.RowIndex].Value.ToString().Equals("admin"))
                {
                    bntResetPass.Enabled = true;
                }
                else
                {
                    if ((m_arrNhomquyen.Contains("DEV") || m_arrNhomquyen.Contains("administrator")) && !this.panDgr.dgr["USER_NAME", e.RowIndex].Value.ToString().Equals("dev"))
                    {
                        bntResetPass.Enabled = true;
                    }
                    else
                    {
                        bntResetPass.Enabled = false;
                    }
                }
            }
            catch (Exception er)
            {
                ExceptionHandler.Process(er);
            }
        }

        private void tbbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Add clears the controls first; Copy keeps the current row's values as the template for a
        /// new account.
        /// </summary>
        private void tbbtnAdd_Click(object sender, EventArgs e)
        {
            strAction = "Add";
            clearDataOnControl();
            readyForAction();
        }
        private void tbbtnCopy_Click(object sender, EventArgs e)
        {
            if ((panDgr.dgr.DataSource as DataTable).Rows.Count > 0)
            {
                strAction = "Copy";
                //hien thi
                readyForAction();
            }
        }
        private void tbbtnEdit_Click(object sender, EventArgs e)
        {
            if ((panDgr.dgr.DataSource as DataTable).Rows.Count > 0)
            {
                strAction = "Edit";
                readyForAction();
            }
        }
        /// <summary>
        /// xu ly khi form thay doi trang thai hien thi
        /// </summary>
        /// <param name="sender">nguoi gui</param>
        /// <param name="e">mo ta su kien</param>
        private void frmUSERS_VisibleChanged(object sender, EventArgs e)
        {
            // Assumes the form's parent is frmMain. The panel layout call runs once if any sibling
            // child is maximized; the detail area and width are then reset.
            frmMain form = (frmMain)this.ParentForm;
            foreach (Form child in form.MdiChildren)
            {
                if (child.WindowState == FormWindowState.Maximized)
                {
                    panDgr.visibleChanged();
                    break;
                }
            }
            panDgr.ShowDetail();
            panDgr.Width = panDgr.DefaultWidth;
        }

        /// <summary>
        /// Removing rows, including deletes, can empty the grid or move the current row, so button
        /// states are recomputed.
        /// </summary>
        private void dgr_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            this.enableBntDel();
        }
        /// <summary>
        /// kiem tra neu local button da duoc enable
        /// thi chuyen focus sang button save
        /// </summary>
        /// <param name="sender">ọt được sử dụng</param>
        /// <param name="e">mô tả sự kiện</param>
        private void gbCapNhat_Leave(object sender, EventArgs e)
        {
            // save
            this.selectBtnSave();
        }
        #endregion
        #region move cursor
        // user32's keybd_event is Windows only: the key press goes to the focused control through SendKeys.
        static void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo)
        {
            // Only the press call (dwFlags 0) sends anything, as the Keys name in braces; the
            // release call is ignored, so each press-release pair yields one key.
            if (dwFlags == 0) SendKeys.Send("{" + ((Keys)bVk).ToString().ToUpper() + "}");
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal of the components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The detail group box starts hidden and the ID, name and detail fields
        /// start read-only, so the form opens in browsing mode; the client IP, machine name and
        /// working-flag controls sit in a panel that is never shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUSERS));
            this.ctmsDgrRightMenu = new IFS2008_Controls.IFS2008_ContextMenuStrip();
            this.tsmiKhoiPhucTrangThai = new System.Windows.Forms.ToolStripMenuItem();
            this.gbCapNhat = new IFS2008_Controls.IFS2008_GroupBox();
            this.bntResetPass = new IFS2008_Controls.IFS2008_Button();
            this.chbUSERS__USER_ENABLED = new IFS2008_Controls.IFS2008_CheckBox();
            this.lblUSERS__USER_ID = new IFS2008_Controls.IFS2008_Label();
            this.lblUSERS__USER_NAME = new IFS2008_Controls.IFS2008_Label();
            this.txtUSERS__MOBILE = new IFS2008_Controls.IFS2008_TextBox();
            this.txtUSERS__TEL = new IFS2008_Controls.IFS2008_TextBox();
            this.lblUSERS__MOBILE = new IFS2008_Controls.IFS2008_Label();
            this.lblUSERS__TEL = new IFS2008_Controls.IFS2008_Label();
            this.txtUSERS__ADDRESS = new IFS2008_Controls.IFS2008_TextBox();
            this.txtUSERS__USER_NAME = new IFS2008_Controls.IFS2008_TextBox();
            this.txtUSERS__USER_ID = new IFS2008_Controls.IFS2008_TextBox();
            this.lblUSERS__USER_FULLNAME = new IFS2008_Controls.IFS2008_Label();
            this.lblUSERS__ADDRESS = new IFS2008_Controls.IFS2008_Label();
            this.txtUSERS__USER_FULLNAME = new IFS2008_Controls.IFS2008_TextBox();
            this.chbUSERS__IS_WORKING = new IFS2008_Controls.IFS2008_CheckBox();
            this.txtUSERS__CLIENT_IP = new IFS2008_Controls.IFS2008_TextBox();
            this.txtUSERS__CLIENT_TENMAY = new IFS2008_Controls.IFS2008_TextBox();
            this.lblUSERS__CLIENT_IP = new IFS2008_Controls.IFS2008_Label();
            this.lblUSERS__CLIENT_TENMAY = new IFS2008_Controls.IFS2008_Label();
            this.toolbar = new IFS2008_Controls.IFS2008_ToolStrip_Standard();
            this.btnGoTo = new IFS2008_Controls.IFS2008_btnGoTo();
            this.panDgr = new IFS2008_Controls.IFS2008_panDgr();
            this.ifS2008_Panel1 = new IFS2008_Controls.IFS2008_Panel();
            this.ctmsDgrRightMenu.SuspendLayout();
            this.gbCapNhat.SuspendLayout();
            this.ifS2008_Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctmsDgrRightMenu
            // 
            this.ctmsDgrRightMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiKhoiPhucTrangThai});
            this.ctmsDgrRightMenu.Name = "ctmsDgrRightMenu";
            this.ctmsDgrRightMenu.Size = new System.Drawing.Size(252, 26);
            // 
            // tsmiKhoiPhucTrangThai
            // 
            this.tsmiKhoiPhucTrangThai.Image = global::BRISANEX.Properties.Resources.cancel;
            this.tsmiKhoiPhucTrangThai.Name = "tsmiKhoiPhucTrangThai";
            this.tsmiKhoiPhucTrangThai.Size = new System.Drawing.Size(251, 22);
            this.tsmiKhoiPhucTrangThai.Text = "Khôi phục trạng thái chưa đăng nhập";
            this.tsmiKhoiPhucTrangThai.Click += new System.EventHandler(this.tsmiKhoiPhucTrangThai_Click);
            // 
            // gbCapNhat
            // 
            this.gbCapNhat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCapNhat.Controls.Add(this.bntResetPass);
            this.gbCapNhat.Controls.Add(this.chbUSERS__USER_ENABLED);
            this.gbCapNhat.Controls.Add(this.lblUSERS__USER_ID);
            this.gbCapNhat.Controls.Add(this.lblUSERS__USER_NAME);
            this.gbCapNhat.Controls.Add(this.txtUSERS__MOBILE);
            this.gbCapNhat.Controls.Add(this.txtUSERS__TEL);
            this.gbCapNhat.Controls.Add(this.lblUSERS__MOBILE);
            this.gbCapNhat.Controls.Add(this.lblUSERS__TEL);
            this.gbCapNhat.Controls.Add(this.txtUSERS__ADDRESS);
            this.gbCapNhat.Controls.Add(this.txtUSERS__USER_NAME);
            this.gbCapNhat.Controls.Add(this.txtUSERS__USER_ID);
            this.gbCapNhat.Controls.Add(this.lblUSERS__USER_FULLNAME);
            this.gbCapNhat.Controls.Add(this.lblUSERS__ADDRESS);
            this.gbCapNhat.Controls.Add(this.txtUSERS__USER_FULLNAME);
            this.gbCapNhat.Location = new System.Drawing.Point(8, 56);
            this.gbCapNhat.Name = "gbCapNhat";
            this.gbCapNhat.Size = new System.Drawing.Size(717, 107);
            this.gbCapNhat.TabIndex = 0;
            this.gbCapNhat.TabStop = false;
            this.gbCapNhat.Visible = false;
            // 
            // bntResetPass
            // 
            this.bntResetPass.app1 = null;
            this.bntResetPass.currHeight = 0;
            this.bntResetPass.currWidth = 0;
            this.bntResetPass.Enabled = false;
            this.bntResetPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntResetPass.Image = global::BRISANEX.Properties.Resources.Doipass;
            this.bntResetPass.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntResetPass.Location = new System.Drawing.Point(94, 79);
            this.bntResetPass.Name = "bntResetPass";
            this.bntResetPass.NewFont = null;
            this.bntResetPass.NewSize = 0F;
            this.bntResetPass.Size = new System.Drawing.Size(132, 23);
            this.bntResetPass.TabIndex = 20;
            this.bntResetPass.Text = "&Khôi phục mật khẩu";
            this.bntResetPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bntResetPass.UseVisualStyleBackColor = true;
            this.bntResetPass.Click += new System.EventHandler(this.bntResetPass_Click);
            // 
            // chbUSERS__USER_ENABLED
            // 
            this.chbUSERS__USER_ENABLED.AutoSize = true;
            this.chbUSERS__USER_ENABLED.Enabled = false;
            this.chbUSERS__USER_ENABLED.keyPressActive = true;
            this.chbUSERS__USER_ENABLED.Location = new System.Drawing.Point(387, 81);
            this.chbUSERS__USER_ENABLED.Name = "chbUSERS__USER_ENABLED";
            this.chbUSERS__USER_ENABLED.Size = new System.Drawing.Size(73, 17);
            this.chbUSERS__USER_ENABLED.TabIndex = 7;
            this.chbUSERS__USER_ENABLED.Text = "Kích hoạt";
            this.chbUSERS__USER_ENABLED.UseVisualStyleBackColor = true;
            // 
            // lblUSERS__USER_ID
            // 
            this.lblUSERS__USER_ID.app1 = null;
            this.lblUSERS__USER_ID.AutoSize = true;
            this.lblUSERS__USER_ID.currHeight = 0;
            this.lblUSERS__USER_ID.currWidth = 0;
            this.lblUSERS__USER_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__USER_ID.Location = new System.Drawing.Point(6, 16);
            this.lblUSERS__USER_ID.Name = "lblUSERS__USER_ID";
            this.lblUSERS__USER_ID.NewFont = null;
            this.lblUSERS__USER_ID.NewSize = 0F;
            this.lblUSERS__USER_ID.Size = new System.Drawing.Size(85, 13);
            this.lblUSERS__USER_ID.TabIndex = 71;
            this.lblUSERS__USER_ID.Text = "Mã người dùng *";
            // 
            // lblUSERS__USER_NAME
            // 
            this.lblUSERS__USER_NAME.app1 = null;
            this.lblUSERS__USER_NAME.AutoSize = true;
            this.lblUSERS__USER_NAME.currHeight = 0;
            this.lblUSERS__USER_NAME.currWidth = 0;
            this.lblUSERS__USER_NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__USER_NAME.Location = new System.Drawing.Point(6, 38);
            this.lblUSERS__USER_NAME.Name = "lblUSERS__USER_NAME";
            this.lblUSERS__USER_NAME.NewFont = null;
            this.lblUSERS__USER_NAME.NewSize = 0F;
            this.lblUSERS__USER_NAME.Size = new System.Drawing.Size(88, 13);
            this.lblUSERS__USER_NAME.TabIndex = 68;
            this.lblUSERS__USER_NAME.Text = "Tên đăng nhập *";
            // 
            // txtUSERS__MOBILE
            // 
            this.txtUSERS__MOBILE.app1 = null;
            this.txtUSERS__MOBILE.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__MOBILE.currHeight = 0;
            this.txtUSERS__MOBILE.currWidth = 0;
            this.txtUSERS__MOBILE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__MOBILE.FormName = "";
            this.txtUSERS__MOBILE.isUpper = false;
            this.txtUSERS__MOBILE.keyName = "F3";
            this.txtUSERS__MOBILE.keyNameOpenForm = "F10";
            this.txtUSERS__MOBILE.keyPressActive = true;
            this.txtUSERS__MOBILE.Location = new System.Drawing.Point(387, 35);
            this.txtUSERS__MOBILE.MaxLength = 20;
            this.txtUSERS__MOBILE.Name = "txtUSERS__MOBILE";
            this.txtUSERS__MOBILE.NewFont = null;
            this.txtUSERS__MOBILE.NewSize = 0F;
            this.txtUSERS__MOBILE.onlyInputNumber = false;
            this.txtUSERS__MOBILE.ReadOnly = true;
            this.txtUSERS__MOBILE.Size = new System.Drawing.Size(162, 20);
            this.txtUSERS__MOBILE.strToolTip = null;
            this.txtUSERS__MOBILE.TabIndex = 5;
            // 
            // txtUSERS__TEL
            // 
            this.txtUSERS__TEL.app1 = null;
            this.txtUSERS__TEL.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__TEL.currHeight = 0;
            this.txtUSERS__TEL.currWidth = 0;
            this.txtUSERS__TEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__TEL.FormName = "";
            this.txtUSERS__TEL.isUpper = false;
            this.txtUSERS__TEL.keyName = "F3";
            this.txtUSERS__TEL.keyNameOpenForm = "F10";
            this.txtUSERS__TEL.keyPressActive = true;
            this.txtUSERS__TEL.Location = new System.Drawing.Point(387, 13);
            this.txtUSERS__TEL.MaxLength = 20;
            this.txtUSERS__TEL.Name = "txtUSERS__TEL";
            this.txtUSERS__TEL.NewFont = null;
            this.txtUSERS__TEL.NewSize = 0F;
            this.txtUSERS__TEL.onlyInputNumber = false;
            this.txtUSERS__TEL.ReadOnly = true;
            this.txtUSERS__TEL.Size = new System.Drawing.Size(162, 20);
            this.txtUSERS__TEL.strToolTip = null;
            this.txtUSERS__TEL.TabIndex = 4;
            // 
            // lblUSERS__MOBILE
            // 
            this.lblUSERS__MOBILE.app1 = null;
            this.lblUSERS__MOBILE.AutoSize = true;
            this.lblUSERS__MOBILE.currHeight = 0;
            this.lblUSERS__MOBILE.currWidth = 0;
            this.lblUSERS__MOBILE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__MOBILE.Location = new System.Drawing.Point(277, 38);
            this.lblUSERS__MOBILE.Name = "lblUSERS__MOBILE";
            this.lblUSERS__MOBILE.NewFont = null;
            this.lblUSERS__MOBILE.NewSize = 0F;
            this.lblUSERS__MOBILE.Size = new System.Drawing.Size(94, 13);
            this.lblUSERS__MOBILE.TabIndex = 77;
            this.lblUSERS__MOBILE.Text = "Điện thoại di động";
            // 
            // lblUSERS__TEL
            // 
            this.lblUSERS__TEL.app1 = null;
            this.lblUSERS__TEL.AutoSize = true;
            this.lblUSERS__TEL.currHeight = 0;
            this.lblUSERS__TEL.currWidth = 0;
            this.lblUSERS__TEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__TEL.Location = new System.Drawing.Point(277, 16);
            this.lblUSERS__TEL.Name = "lblUSERS__TEL";
            this.lblUSERS__TEL.NewFont = null;
            this.lblUSERS__TEL.NewSize = 0F;
            this.lblUSERS__TEL.Size = new System.Drawing.Size(70, 13);
            this.lblUSERS__TEL.TabIndex = 77;
            this.lblUSERS__TEL.Text = "Số điện thoại";
            // 
            // txtUSERS__ADDRESS
            // 
            this.txtUSERS__ADDRESS.app1 = null;
            this.txtUSERS__ADDRESS.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__ADDRESS.currHeight = 0;
            this.txtUSERS__ADDRESS.currWidth = 0;
            this.txtUSERS__ADDRESS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__ADDRESS.FormName = "";
            this.txtUSERS__ADDRESS.isUpper = false;
            this.txtUSERS__ADDRESS.keyName = "F3";
            this.txtUSERS__ADDRESS.keyNameOpenForm = "F10";
            this.txtUSERS__ADDRESS.keyPressActive = true;
            this.txtUSERS__ADDRESS.Location = new System.Drawing.Point(387, 57);
            this.txtUSERS__ADDRESS.MaxLength = 200;
            this.txtUSERS__ADDRESS.Name = "txtUSERS__ADDRESS";
            this.txtUSERS__ADDRESS.NewFont = null;
            this.txtUSERS__ADDRESS.NewSize = 0F;
            this.txtUSERS__ADDRESS.onlyInputNumber = false;
            this.txtUSERS__ADDRESS.ReadOnly = true;
            this.txtUSERS__ADDRESS.Size = new System.Drawing.Size(162, 20);
            this.txtUSERS__ADDRESS.strToolTip = null;
            this.txtUSERS__ADDRESS.TabIndex = 6;
            // 
            // txtUSERS__USER_NAME
            // 
            this.txtUSERS__USER_NAME.app1 = null;
            this.txtUSERS__USER_NAME.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__USER_NAME.currHeight = 0;
            this.txtUSERS__USER_NAME.currWidth = 0;
            this.txtUSERS__USER_NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__USER_NAME.FormName = "";
            this.txtUSERS__USER_NAME.isUpper = true;
            this.txtUSERS__USER_NAME.keyName = "F3";
            this.txtUSERS__USER_NAME.keyNameOpenForm = "F10";
            this.txtUSERS__USER_NAME.keyPressActive = true;
            this.txtUSERS__USER_NAME.Location = new System.Drawing.Point(94, 35);
            this.txtUSERS__USER_NAME.MaxLength = 50;
            this.txtUSERS__USER_NAME.Name = "txtUSERS__USER_NAME";
            this.txtUSERS__USER_NAME.NewFont = null;
            this.txtUSERS__USER_NAME.NewSize = 0F;
            this.txtUSERS__USER_NAME.onlyInputNumber = false;
            this.txtUSERS__USER_NAME.ReadOnly = true;
            this.txtUSERS__USER_NAME.Size = new System.Drawing.Size(132, 20);
            this.txtUSERS__USER_NAME.strToolTip = null;
            this.txtUSERS__USER_NAME.TabIndex = 2;
            // 
            // txtUSERS__USER_ID
            // 
            this.txtUSERS__USER_ID.app1 = null;
            this.txtUSERS__USER_ID.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__USER_ID.currHeight = 0;
            this.txtUSERS__USER_ID.currWidth = 0;
            this.txtUSERS__USER_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__USER_ID.FormName = "";
            this.txtUSERS__USER_ID.isUpper = false;
            this.txtUSERS__USER_ID.keyName = "F3";
            this.txtUSERS__USER_ID.keyNameOpenForm = "F10";
            this.txtUSERS__USER_ID.keyPressActive = true;
            this.txtUSERS__USER_ID.Location = new System.Drawing.Point(94, 13);
            this.txtUSERS__USER_ID.MaxLength = 20;
            this.txtUSERS__USER_ID.Name = "txtUSERS__USER_ID";
            this.txtUSERS__USER_ID.NewFont = null;
            this.txtUSERS__USER_ID.NewSize = 0F;
            this.txtUSERS__USER_ID.onlyInputNumber = false;
            this.txtUSERS__USER_ID.ReadOnly = true;
            this.txtUSERS__USER_ID.Size = new System.Drawing.Size(132, 20);
            this.txtUSERS__USER_ID.strToolTip = null;
            this.txtUSERS__USER_ID.TabIndex = 0;
            // 
            // lblUSERS__USER_FULLNAME
            // 
            this.lblUSERS__USER_FULLNAME.app1 = null;
            this.lblUSERS__USER_FULLNAME.AutoSize = true;
            this.lblUSERS__USER_FULLNAME.currHeight = 0;
            this.lblUSERS__USER_FULLNAME.currWidth = 0;
            this.lblUSERS__USER_FULLNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__USER_FULLNAME.Location = new System.Drawing.Point(6, 60);
            this.lblUSERS__USER_FULLNAME.Name = "lblUSERS__USER_FULLNAME";
            this.lblUSERS__USER_FULLNAME.NewFont = null;
            this.lblUSERS__USER_FULLNAME.NewSize = 0F;
            this.lblUSERS__USER_FULLNAME.Size = new System.Drawing.Size(63, 13);
            this.lblUSERS__USER_FULLNAME.TabIndex = 78;
            this.lblUSERS__USER_FULLNAME.Text = "Tên đầy đủ";
            // 
            // lblUSERS__ADDRESS
            // 
            this.lblUSERS__ADDRESS.app1 = null;
            this.lblUSERS__ADDRESS.AutoSize = true;
            this.lblUSERS__ADDRESS.currHeight = 0;
            this.lblUSERS__ADDRESS.currWidth = 0;
            this.lblUSERS__ADDRESS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__ADDRESS.Location = new System.Drawing.Point(277, 60);
            this.lblUSERS__ADDRESS.Name = "lblUSERS__ADDRESS";
            this.lblUSERS__ADDRESS.NewFont = null;
            this.lblUSERS__ADDRESS.NewSize = 0F;
            this.lblUSERS__ADDRESS.Size = new System.Drawing.Size(40, 13);
            this.lblUSERS__ADDRESS.TabIndex = 76;
            this.lblUSERS__ADDRESS.Text = "Địa chỉ";
            // 
            // txtUSERS__USER_FULLNAME
            // 
            this.txtUSERS__USER_FULLNAME.app1 = null;
            this.txtUSERS__USER_FULLNAME.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__USER_FULLNAME.currHeight = 0;
            this.txtUSERS__USER_FULLNAME.currWidth = 0;
            this.txtUSERS__USER_FULLNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__USER_FULLNAME.FormName = "";
            this.txtUSERS__USER_FULLNAME.isUpper = false;
            this.txtUSERS__USER_FULLNAME.keyName = "F3";
            this.txtUSERS__USER_FULLNAME.keyNameOpenForm = "F10";
            this.txtUSERS__USER_FULLNAME.keyPressActive = true;
            this.txtUSERS__USER_FULLNAME.Location = new System.Drawing.Point(94, 57);
            this.txtUSERS__USER_FULLNAME.MaxLength = 50;
            this.txtUSERS__USER_FULLNAME.Name = "txtUSERS__USER_FULLNAME";
            this.txtUSERS__USER_FULLNAME.NewFont = null;
            this.txtUSERS__USER_FULLNAME.NewSize = 0F;
            this.txtUSERS__USER_FULLNAME.onlyInputNumber = false;
            this.txtUSERS__USER_FULLNAME.ReadOnly = true;
            this.txtUSERS__USER_FULLNAME.Size = new System.Drawing.Size(132, 20);
            this.txtUSERS__USER_FULLNAME.strToolTip = null;
            this.txtUSERS__USER_FULLNAME.TabIndex = 3;
            // 
            // chbUSERS__IS_WORKING
            // 
            this.chbUSERS__IS_WORKING.AutoSize = true;
            this.chbUSERS__IS_WORKING.Enabled = false;
            this.chbUSERS__IS_WORKING.keyPressActive = true;
            this.chbUSERS__IS_WORKING.Location = new System.Drawing.Point(65, 51);
            this.chbUSERS__IS_WORKING.Name = "chbUSERS__IS_WORKING";
            this.chbUSERS__IS_WORKING.Size = new System.Drawing.Size(107, 17);
            this.chbUSERS__IS_WORKING.TabIndex = 10;
            this.chbUSERS__IS_WORKING.Text = "Đang đăng nhập";
            this.chbUSERS__IS_WORKING.UseVisualStyleBackColor = true;
            this.chbUSERS__IS_WORKING.Visible = false;
            // 
            // txtUSERS__CLIENT_IP
            // 
            this.txtUSERS__CLIENT_IP.app1 = null;
            this.txtUSERS__CLIENT_IP.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__CLIENT_IP.currHeight = 0;
            this.txtUSERS__CLIENT_IP.currWidth = 0;
            this.txtUSERS__CLIENT_IP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__CLIENT_IP.FormName = "";
            this.txtUSERS__CLIENT_IP.isUpper = false;
            this.txtUSERS__CLIENT_IP.keyName = "F3";
            this.txtUSERS__CLIENT_IP.keyNameOpenForm = "F10";
            this.txtUSERS__CLIENT_IP.keyPressActive = true;
            this.txtUSERS__CLIENT_IP.Location = new System.Drawing.Point(65, 5);
            this.txtUSERS__CLIENT_IP.MaxLength = 20;
            this.txtUSERS__CLIENT_IP.Name = "txtUSERS__CLIENT_IP";
            this.txtUSERS__CLIENT_IP.NewFont = null;
            this.txtUSERS__CLIENT_IP.NewSize = 0F;
            this.txtUSERS__CLIENT_IP.onlyInputNumber = false;
            this.txtUSERS__CLIENT_IP.ReadOnly = true;
            this.txtUSERS__CLIENT_IP.Size = new System.Drawing.Size(132, 20);
            this.txtUSERS__CLIENT_IP.strToolTip = null;
            this.txtUSERS__CLIENT_IP.TabIndex = 8;
            this.txtUSERS__CLIENT_IP.Visible = false;
            // 
            // txtUSERS__CLIENT_TENMAY
            // 
            this.txtUSERS__CLIENT_TENMAY.app1 = null;
            this.txtUSERS__CLIENT_TENMAY.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__CLIENT_TENMAY.currHeight = 0;
            this.txtUSERS__CLIENT_TENMAY.currWidth = 0;
            this.txtUSERS__CLIENT_TENMAY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__CLIENT_TENMAY.FormName = "";
            this.txtUSERS__CLIENT_TENMAY.isUpper = false;
            this.txtUSERS__CLIENT_TENMAY.keyName = "F3";
            this.txtUSERS__CLIENT_TENMAY.keyNameOpenForm = "F10";
            this.txtUSERS__CLIENT_TENMAY.keyPressActive = true;
            this.txtUSERS__CLIENT_TENMAY.Location = new System.Drawing.Point(65, 27);
            this.txtUSERS__CLIENT_TENMAY.MaxLength = 20;
            this.txtUSERS__CLIENT_TENMAY.Name = "txtUSERS__CLIENT_TENMAY";
            this.txtUSERS__CLIENT_TENMAY.NewFont = null;
            this.txtUSERS__CLIENT_TENMAY.NewSize = 0F;
            this.txtUSERS__CLIENT_TENMAY.onlyInputNumber = false;
            this.txtUSERS__CLIENT_TENMAY.ReadOnly = true;
            this.txtUSERS__CLIENT_TENMAY.Size = new System.Drawing.Size(132, 20);
            this.txtUSERS__CLIENT_TENMAY.strToolTip = null;
            this.txtUSERS__CLIENT_TENMAY.TabIndex = 9;
            this.txtUSERS__CLIENT_TENMAY.Visible = false;
            // 
            // lblUSERS__CLIENT_IP
            // 
            this.lblUSERS__CLIENT_IP.app1 = null;
            this.lblUSERS__CLIENT_IP.AutoSize = true;
            this.lblUSERS__CLIENT_IP.currHeight = 0;
            this.lblUSERS__CLIENT_IP.currWidth = 0;
            this.lblUSERS__CLIENT_IP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__CLIENT_IP.Location = new System.Drawing.Point(5, 8);
            this.lblUSERS__CLIENT_IP.Name = "lblUSERS__CLIENT_IP";
            this.lblUSERS__CLIENT_IP.NewFont = null;
            this.lblUSERS__CLIENT_IP.NewSize = 0F;
            this.lblUSERS__CLIENT_IP.Size = new System.Drawing.Size(39, 13);
            this.lblUSERS__CLIENT_IP.TabIndex = 77;
            this.lblUSERS__CLIENT_IP.Text = "IP máy";
            this.lblUSERS__CLIENT_IP.Visible = false;
            // 
            // lblUSERS__CLIENT_TENMAY
            // 
            this.lblUSERS__CLIENT_TENMAY.app1 = null;
            this.lblUSERS__CLIENT_TENMAY.AutoSize = true;
            this.lblUSERS__CLIENT_TENMAY.currHeight = 0;
            this.lblUSERS__CLIENT_TENMAY.currWidth = 0;
            this.lblUSERS__CLIENT_TENMAY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__CLIENT_TENMAY.Location = new System.Drawing.Point(5, 30);
            this.lblUSERS__CLIENT_TENMAY.Name = "lblUSERS__CLIENT_TENMAY";
            this.lblUSERS__CLIENT_TENMAY.NewFont = null;
            this.lblUSERS__CLIENT_TENMAY.NewSize = 0F;
            this.lblUSERS__CLIENT_TENMAY.Size = new System.Drawing.Size(48, 13);
            this.lblUSERS__CLIENT_TENMAY.TabIndex = 77;
            this.lblUSERS__CLIENT_TENMAY.Text = "Tên máy";
            this.lblUSERS__CLIENT_TENMAY.Visible = false;
            // 
            // toolbar
            // 
            this.toolbar.AutoSize = false;
            this.toolbar.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolbar.htQuyen = ((System.Collections.Hashtable)(resources.GetObject("toolbar.htQuyen")));
            this.toolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.sepaAddVisible = true;
            this.toolbar.sepaCancelVisible = true;
            this.toolbar.sepaCopylVisible = true;
            this.toolbar.sepaDelVisible = true;
            this.toolbar.sepaEditVisible = true;
            this.toolbar.sepaSaveVisible = true;
            this.toolbar.Size = new System.Drawing.Size(728, 36);
            this.toolbar.TabIndex = 1;
            this.toolbar.TabStop = true;
            this.toolbar.Text = "ifS2008_ToolStrip_Standard1";
            this.toolbar.tsbAddEnable = true;
            this.toolbar.tsbAddImage = ((System.Drawing.Image)(resources.GetObject("toolbar.tsbAddImage")));
            this.toolbar.tsbAddText = "&Thêm mới";
            this.toolbar.tsbAddVisible = true;
            this.toolbar.tsbAddWidth = 70;
            this.toolbar.tsbCancelEnable = false;
            this.toolbar.tsbCancelImage = ((System.Drawing.Image)(resources.GetObject("toolbar.tsbCancelImage")));
            this.toolbar.tsbCancelText = "&Khôi phục";
            this.toolbar.tsbCancelVisible = true;
            this.toolbar.tsbCancelWidth = 70;
            this.toolbar.tsbCopyEnable = true;
            this.toolbar.tsbCopyImage = ((System.Drawing.Image)(resources.GetObject("toolbar.tsbCopyImage")));
            this.toolbar.tsbCopyText = "S&ao chép";
            this.toolbar.tsbCopyVisible = true;
            this.toolbar.tsbCopyWidth = 70;
            this.toolbar.tsbDelEnable = true;
            this.toolbar.tsbDelImage = ((System.Drawing.Image)(resources.GetObject("toolbar.tsbDelImage")));
            this.toolbar.tsbDelText = "&Xóa";
            this.toolbar.tsbDelVisible = true;
            this.toolbar.tsbDelWidth = 70;
            this.toolbar.tsbEditEnable = true;
            this.toolbar.tsbEditImage = ((System.Drawing.Image)(resources.GetObject("toolbar.tsbEditImage")));
            this.toolbar.tsbEditText = "&Sửa";
            this.toolbar.tsbEditVisible = true;
            this.toolbar.tsbEditWidth = 70;
            this.toolbar.tsbExitEnable = true;
            this.toolbar.tsbExitImage = ((System.Drawing.Image)(resources.GetObject("toolbar.tsbExitImage")));
            this.toolbar.tsbExitText = "T&hoát";
            this.toolbar.tsbExitWidth = 70;
            this.toolbar.tsbPrintEnable = true;
            this.toolbar.tsbPrintImage = ((System.Drawing.Image)(resources.GetObject("toolbar.tsbPrintImage")));
            this.toolbar.tsbPrintText = "I&n";
            this.toolbar.tsbPrintWidth = 70;
            this.toolbar.tsbRefreshEnable = true;
            this.toolbar.tsbRefreshImage = ((System.Drawing.Image)(resources.GetObject("toolbar.tsbRefreshImage")));
            this.toolbar.tsbRefreshText = "Là&m mới";
            this.toolbar.tsbRefreshWidth = 70;
            this.toolbar.tsbSaveEnable = false;
            this.toolbar.tsbSaveImage = ((System.Drawing.Image)(resources.GetObject("toolbar.tsbSaveImage")));
            this.toolbar.tsbSaveText = "&Lưu";
            this.toolbar.tsbSaveVisible = true;
            this.toolbar.tsbSaveWidth = 70;
            this.toolbar.tsbSearchEnable = true;
            this.toolbar.tsbSearchImage = ((System.Drawing.Image)(resources.GetObject("toolbar.tsbSearchImage")));
            this.toolbar.tsbSearchText = "Tìm k&iếm";
            this.toolbar.tsbSearchWidth = 70;
            // 
            // btnGoTo
            // 
            this.btnGoTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoTo.backColor = System.Drawing.SystemColors.Control;
            this.btnGoTo.flatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnGoTo.Location = new System.Drawing.Point(601, 37);
            this.btnGoTo.Name = "btnGoTo";
            this.btnGoTo.Size = new System.Drawing.Size(124, 22);
            this.btnGoTo.TabIndex = 3;
            // 
            // panDgr
            // 
            this.panDgr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panDgr.Location = new System.Drawing.Point(0, 169);
            this.panDgr.Name = "panDgr";
            this.panDgr.Size = new System.Drawing.Size(728, 271);
            this.panDgr.TabIndex = 2;
            // 
            // ifS2008_Panel1
            // 
            this.ifS2008_Panel1.Controls.Add(this.txtUSERS__CLIENT_IP);
            this.ifS2008_Panel1.Controls.Add(this.lblUSERS__CLIENT_TENMAY);
            this.ifS2008_Panel1.Controls.Add(this.chbUSERS__IS_WORKING);
            this.ifS2008_Panel1.Controls.Add(this.lblUSERS__CLIENT_IP);
            this.ifS2008_Panel1.Controls.Add(this.txtUSERS__CLIENT_TENMAY);
            this.ifS2008_Panel1.Location = new System.Drawing.Point(528, 367);
            this.ifS2008_Panel1.Name = "ifS2008_Panel1";
            this.ifS2008_Panel1.Size = new System.Drawing.Size(200, 73);
            this.ifS2008_Panel1.TabIndex = 79;
            this.ifS2008_Panel1.Visible = false;
            // 
            // frmUSERS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(728, 439);
            this.Controls.Add(this.ifS2008_Panel1);
            this.Controls.Add(this.panDgr);
            this.Controls.Add(this.btnGoTo);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.gbCapNhat);
            this.Name = "frmUSERS";
            this.Text = "Quản lý người dùng";
            this.Load += new System.EventHandler(this.frmUSERS_Load);
            this.ctmsDgrRightMenu.ResumeLayout(false);
            this.gbCapNhat.ResumeLayout(false);
            this.gbCapNhat.PerformLayout();
            this.ifS2008_Panel1.ResumeLayout(false);
            this.ifS2008_Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private IFS2008_Controls.IFS2008_TextBox txtUSERS__USER_ID;
        private IFS2008_Controls.IFS2008_TextBox txtUSERS__TEL;
        private IFS2008_Controls.IFS2008_TextBox txtUSERS__ADDRESS;
        private IFS2008_Controls.IFS2008_TextBox txtUSERS__USER_FULLNAME;
        private IFS2008_Controls.IFS2008_Label lblUSERS__USER_ID;
        private IFS2008_Controls.IFS2008_Label lblUSERS__TEL;
        private IFS2008_Controls.IFS2008_Label lblUSERS__USER_FULLNAME;
        private IFS2008_Controls.IFS2008_Label lblUSERS__ADDRESS;
        private IFS2008_Controls.IFS2008_TextBox txtUSERS__USER_NAME;
        private IFS2008_Controls.IFS2008_Label lblUSERS__USER_NAME;
        private IFS2008_Controls.IFS2008_GroupBox gbCapNhat;
        private IFS2008_Controls.IFS2008_TextBox txtUSERS__MOBILE;
        private IFS2008_Controls.IFS2008_Label lblUSERS__MOBILE;
        private IFS2008_Controls.IFS2008_CheckBox chbUSERS__USER_ENABLED;
        private IFS2008_Controls.IFS2008_Button bntResetPass;
        private IFS2008_Controls.IFS2008_ToolStrip_Standard toolbar;
        private IFS2008_Controls.IFS2008_CheckBox chbUSERS__IS_WORKING;
        private IFS2008_Controls.IFS2008_TextBox txtUSERS__CLIENT_IP;
        private IFS2008_Controls.IFS2008_TextBox txtUSERS__CLIENT_TENMAY;
        private IFS2008_Controls.IFS2008_Label lblUSERS__CLIENT_IP;
        private IFS2008_Controls.IFS2008_Label lblUSERS__CLIENT_TENMAY;
        private IFS2008_Controls.IFS2008_ContextMenuStrip ctmsDgrRightMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiKhoiPhucTrangThai;
        private IFS2008_Controls.IFS2008_btnGoTo btnGoTo;
        private IFS2008_Controls.IFS2008_panDgr panDgr;
        private IFS2008_Controls.IFS2008_Panel ifS2008_Panel1;

        #endregion
    }
}
