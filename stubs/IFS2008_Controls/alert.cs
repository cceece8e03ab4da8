// Stand-in for the maker's IFS2008_Controls message box (see README): alert.showDialog and its styles.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IFS2008_Controls
{
    // Grouped by kind (information, warning, error, question): showDialog compares by these ranges.
    public enum alertStyle
    {
        Information, information, Inform, INFOR, alertInfo, Notice, OK, success, Statusbar, Window, localhost,
        Warning, warning, alertWarning, MSG_WARNING, alert,
        Error, error, errorStyle,
        Question, Confirmation, confirmation, YesNo, YesNo_Question, alertQues
    }

    /// <summary>Modal message box: Yes / No for the question styles, OK for the others.</summary>
    public static class alert
    {
        public static DialogResult showDialog(string strMessage)
        {
            return showDialog(strMessage, alertStyle.Information);
        }

        public static DialogResult showDialog(string strMessage, alertStyle style)
        {
            // A worker thread's message is shown on the UI thread, like every other window.
            Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (main != null && main.InvokeRequired)
            {
                return (DialogResult)main.Invoke(new Func<DialogResult>(() => showDialog(strMessage, style)));
            }
            bool isQuestion = style >= alertStyle.Question;
            using (Form frm = new Form())
            {
                frm.Name = "alert";
                frm.Text = isQuestion ? "Xác nhận" : style >= alertStyle.Error ? "Lỗi" : style >= alertStyle.Warning ? "Cảnh báo" : "Thông báo";
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.MinimizeBox = frm.MaximizeBox = false;
                frm.ShowInTaskbar = false;
                Size size = TextRenderer.MeasureText(strMessage ?? "", frm.Font, new Size(460, 0), TextFormatFlags.WordBreak);
                frm.ClientSize = new Size(Math.Max(size.Width + 30, 260), size.Height + 70);
                Label lbl = new Label();
                lbl.Text = strMessage;
                lbl.Location = new Point(12, 12);
                lbl.Size = new Size(frm.ClientSize.Width - 24, size.Height + 10);
                frm.Controls.Add(lbl);
                if (isQuestion)
                {
                    frm.AcceptButton = addButton(frm, "Yes", DialogResult.Yes, 2);
                    frm.CancelButton = addButton(frm, "No", DialogResult.No, 1);
                }
                else
                {
                    frm.AcceptButton = frm.CancelButton = addButton(frm, "OK", DialogResult.OK, 1);
                }
                DialogResult result = frm.ShowDialog();
                // Closing a question without answering counts as No.
                return isQuestion && result == DialogResult.Cancel ? DialogResult.No : result;
            }
        }

        private static Button addButton(Form frm, string strText, DialogResult result, int iPosFromRight)
        {
            Button btn = new Button();
            btn.Text = strText;
            btn.DialogResult = result;
            btn.Size = new Size(80, 26);
            btn.Location = new Point(frm.ClientSize.Width - iPosFromRight * 90, frm.ClientSize.Height - 36);
            frm.Controls.Add(btn);
            return btn;
        }
    }
}
