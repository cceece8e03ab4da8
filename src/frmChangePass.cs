/*
 * Lets the signed-in user change their password. The Save click runs checkPass first, which
 * compares the MD5 of the old-password box with the hash cached in frmMain.m_strUserPass. On
 * success it writes the new hash to the USERS row for frmMain.m_strUserID, refreshes the cache,
 * logs the change and closes the form; any exception is shown as an error dialog instead.
 */
using System;
using System.Windows.Forms;
using IFS2008_Util;

namespace BRISANEX
{
    public partial class frmChangePass : IFS2008_Controls.frmParent
    {
        public frmChangePass()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets a FixedToolWindow border that this
            // replaces.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.checkPass())
                {

                    // Single quotes in the user id are doubled so it stays inside the SQL literal;
                    // only the MD5 string of the new text is stored.
                    string strlUSER = "update \"USERS\" set \"USER_PASS\" = '" + Md5Utils.MD5Str(txtUSERS__USER_PASSNew.Text) + "' where \"USER_ID\" ='" + (frmMain.m_strUserID ?? "").Replace("'", "''") + "' ";
                    m_updateData.UpdateBySql(strlUSER);

                    // Keeps the cached hash in step with the database, so a second change this
                    // session checks against the new password.
                    frmMain.m_strUserPass = Md5Utils.MD5Str(txtUSERS__USER_PASSNew.Text);
                    CSupportMethod.insertToLOG(this.Text, frmMain.m_strUser, EventsForLog.OTHER);

                    IFS2008_Controls.alert.showDialog("Cập nhật mật khẩu mới thành công", IFS2008_Controls.alertStyle.Information);

                    this.Close();
                }
            }
            catch (Exception exp)
            {
                IFS2008_Controls.alert.showDialog(exp.ToString(), IFS2008_Controls.alertStyle.Error);
            }
        }

        /// <summary>
        /// Checks stop at the first failure and focus the box at fault.
        /// </summary>
        private Boolean checkPass()
        {
            if (!Md5Utils.MD5Str(txtUSERS__USER_PASSOld.Text).Equals(frmMain.m_strUserPass))
            {
                IFS2008_Controls.alert.showDialog("Mật khẩu cũ không đúng", IFS2008_Controls.alertStyle.Warning);
                txtUSERS__USER_PASSOld.Focus();
                return false;
            }

            // A length of 6 passes and 5 fails, so "abcde" is rejected.
            if (txtUSERS__USER_PASSNew.Text.Length < 6)
            {
                IFS2008_Controls.alert.showDialog("Mật khẩu mới phải hơn 5 kí tự", IFS2008_Controls.alertStyle.Warning);
                txtUSERS__USER_PASSNew.Focus();
                return false;
            }

            if (!txtUSERS__USER_PASSNew.Text.Equals(txtUSERS__USER_PASSConfirm.Text))
            {
                IFS2008_Controls.alert.showDialog("Xác nhận mật khẩu mới không đúng", IFS2008_Controls.alertStyle.Warning);
                txtUSERS__USER_PASSConfirm.Focus();
                return false;
            }

            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
