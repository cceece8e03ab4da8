// Stand-in for the maker's IFS2008_Controls library (see README): the standard toolbar of the list forms.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IFS2008_Controls
{
    /// <summary>
    /// Toolbar with the add / edit / save / cancel / copy / delete / refresh / search / print / exit
    /// buttons; each click raises the matching tbbtn*_Click event. A button's Tag names the right it
    /// needs (ADD, EDIT, DEL, VIEW ...); htQuyen holds the user's rights on the form (1 allowed,
    /// 0 disabled, -1 hidden, as in POSONFORM), loaded from frmParent.m_dtQuyen when the form opens.
    /// </summary>
    public class IFS2008_ToolStrip_Standard : ToolStrip
    {
        public ToolStripButton tbbtnAdd, tbbtnEdit, tbbtnSave, tbbtnCancel, tbbtnCopy, tbbtnDel, tbbtnRefresh, tbbtnSearch, tbbtnPrint, tbbtnExit;
        private ToolStripSeparator sepaAdd, sepaEdit, sepaSave, sepaCancel, sepaCopy, sepaDel;
        private Hashtable _htQuyen = new Hashtable();
        private static readonly string[] arrQuyen = { "VIEW", "ADD", "EDIT", "DEL", "P1", "P2", "P3", "P4", "P5" };

        public event EventHandler tbbtnAdd_Click, tbbtnEdit_Click, tbbtnSave_Click, tbbtnCancel_Click, tbbtnCopy_Click,
            tbbtnDel_Click, tbbtnRefresh_Click, tbbtnSearch_Click, tbbtnPrint_Click, tbbtnExit_Click;

        public IFS2008_ToolStrip_Standard()
        {
            tbbtnAdd = addButton("&Thêm mới", "ADD", delegate(object s, EventArgs e) { raise(tbbtnAdd_Click, s, e); });
            sepaAdd = addSeparator();
            tbbtnEdit = addButton("&Sửa", "EDIT", delegate(object s, EventArgs e) { raise(tbbtnEdit_Click, s, e); });
            sepaEdit = addSeparator();
            tbbtnSave = addButton("&Lưu", null, delegate(object s, EventArgs e) { raise(tbbtnSave_Click, s, e); });
            sepaSave = addSeparator();
            tbbtnCancel = addButton("&Khôi phục", null, delegate(object s, EventArgs e) { raise(tbbtnCancel_Click, s, e); });
            sepaCancel = addSeparator();
            tbbtnCopy = addButton("S&ao chép", "ADD", delegate(object s, EventArgs e) { raise(tbbtnCopy_Click, s, e); });
            sepaCopy = addSeparator();
            tbbtnDel = addButton("&Xóa", "DEL", delegate(object s, EventArgs e) { raise(tbbtnDel_Click, s, e); });
            sepaDel = addSeparator();
            tbbtnRefresh = addButton("Là&m mới", null, delegate(object s, EventArgs e) { raise(tbbtnRefresh_Click, s, e); });
            tbbtnSearch = addButton("Tìm k&iếm", null, delegate(object s, EventArgs e) { raise(tbbtnSearch_Click, s, e); });
            tbbtnPrint = addButton("I&n", "VIEW", delegate(object s, EventArgs e) { raise(tbbtnPrint_Click, s, e); });
            tbbtnExit = addButton("T&hoát", null, delegate(object s, EventArgs e) { raise(tbbtnExit_Click, s, e); });
        }

        private ToolStripButton addButton(string strText, string strQuyen, EventHandler click)
        {
            ToolStripButton btn = new ToolStripButton(strText);
            btn.Tag = strQuyen;
            btn.TextImageRelation = TextImageRelation.ImageAboveText;
            btn.Click += click;
            // A right set to 0 keeps the button off whatever the form does with Enabled.
            btn.EnabledChanged += delegate
            {
                if (btn.Enabled && quyen(btn) < 1)
                    btn.Enabled = false;
            };
            this.Items.Add(btn);
            return btn;
        }

        private ToolStripSeparator addSeparator()
        {
            ToolStripSeparator sepa = new ToolStripSeparator();
            this.Items.Add(sepa);
            return sepa;
        }

        private static void raise(EventHandler handler, object sender, EventArgs e)
        {
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>The user's right for the button: 1 when its Tag names no right held in htQuyen.</summary>
        private int quyen(ToolStripButton btn)
        {
            if (btn.Tag == null || !_htQuyen.ContainsKey(btn.Tag.ToString()))
                return 1;
            return Convert.ToInt32(_htQuyen[btn.Tag.ToString()]);
        }

        public Hashtable htQuyen
        {
            get { return _htQuyen; }
            set
            {
                _htQuyen = value ?? new Hashtable();
                foreach (ToolStripItem item in Items)
                {
                    ToolStripButton btn = item as ToolStripButton;
                    if (btn == null)
                        continue;
                    if (quyen(btn) < 0)
                        btn.Visible = false;
                    else if (quyen(btn) == 0)
                        btn.Enabled = false;
                }
            }
        }

        /// <summary>Reads the user's rights on the form that holds the toolbar (MENUS.MODULE_PATH = the form's class name).</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Form form = FindForm();
            DataTable dt = frmParent.m_dtQuyen;
            if (form == null || dt == null || !dt.Columns.Contains("FORMNAME"))
                return;
            Hashtable ht = new Hashtable();
            foreach (DataRow row in dt.Rows)
            {
                if (row["FORMNAME"].ToString() != form.GetType().Name)
                    continue;
                foreach (string strQuyen in arrQuyen)
                {
                    if (!dt.Columns.Contains(strQuyen) || row[strQuyen] == DBNull.Value)
                        continue;
                    int intValue = Convert.ToInt32(row[strQuyen]);
                    if (!ht.ContainsKey(strQuyen) || intValue > (int)ht[strQuyen])
                        ht[strQuyen] = intValue;
                }
            }
            if (ht.Count > 0)
                htQuyen = ht;
        }

        private static void setWidth(ToolStripButton btn, int intWidth)
        {
            btn.AutoSize = false;
            btn.Width = intWidth;
        }

        private void setVisible(ToolStripButton btn, bool value)
        {
            btn.Visible = value && quyen(btn) >= 0;
        }

        public bool sepaAddVisible { get { return sepaAdd.Visible; } set { sepaAdd.Visible = value; } }
        public bool sepaEditVisible { get { return sepaEdit.Visible; } set { sepaEdit.Visible = value; } }
        public bool sepaSaveVisible { get { return sepaSave.Visible; } set { sepaSave.Visible = value; } }
        public bool sepaCancelVisible { get { return sepaCancel.Visible; } set { sepaCancel.Visible = value; } }
        public bool sepaCopylVisible { get { return sepaCopy.Visible; } set { sepaCopy.Visible = value; } }
        public bool sepaDelVisible { get { return sepaDel.Visible; } set { sepaDel.Visible = value; } }

        public bool tsbAddEnable { get { return tbbtnAdd.Enabled; } set { tbbtnAdd.Enabled = value; } }
        public Image tsbAddImage { get { return tbbtnAdd.Image; } set { tbbtnAdd.Image = value; } }
        public string tsbAddText { get { return tbbtnAdd.Text; } set { tbbtnAdd.Text = value; } }
        public bool tsbAddVisible { get { return tbbtnAdd.Visible; } set { setVisible(tbbtnAdd, value); } }
        public int tsbAddWidth { get { return tbbtnAdd.Width; } set { setWidth(tbbtnAdd, value); } }

        public bool tsbEditEnable { get { return tbbtnEdit.Enabled; } set { tbbtnEdit.Enabled = value; } }
        public Image tsbEditImage { get { return tbbtnEdit.Image; } set { tbbtnEdit.Image = value; } }
        public string tsbEditText { get { return tbbtnEdit.Text; } set { tbbtnEdit.Text = value; } }
        public bool tsbEditVisible { get { return tbbtnEdit.Visible; } set { setVisible(tbbtnEdit, value); } }
        public int tsbEditWidth { get { return tbbtnEdit.Width; } set { setWidth(tbbtnEdit, value); } }

        public bool tsbSaveEnable { get { return tbbtnSave.Enabled; } set { tbbtnSave.Enabled = value; } }
        public Image tsbSaveImage { get { return tbbtnSave.Image; } set { tbbtnSave.Image = value; } }
        public string tsbSaveText { get { return tbbtnSave.Text; } set { tbbtnSave.Text = value; } }
        public bool tsbSaveVisible { get { return tbbtnSave.Visible; } set { setVisible(tbbtnSave, value); } }
        public int tsbSaveWidth { get { return tbbtnSave.Width; } set { setWidth(tbbtnSave, value); } }

        public bool tsbCancelEnable { get { return tbbtnCancel.Enabled; } set { tbbtnCancel.Enabled = value; } }
        public Image tsbCancelImage { get { return tbbtnCancel.Image; } set { tbbtnCancel.Image = value; } }
        public string tsbCancelText { get { return tbbtnCancel.Text; } set { tbbtnCancel.Text = value; } }
        public bool tsbCancelVisible { get { return tbbtnCancel.Visible; } set { setVisible(tbbtnCancel, value); } }
        public int tsbCancelWidth { get { return tbbtnCancel.Width; } set { setWidth(tbbtnCancel, value); } }

        public bool tsbCopyEnable { get { return tbbtnCopy.Enabled; } set { tbbtnCopy.Enabled = value; } }
        public Image tsbCopyImage { get { return tbbtnCopy.Image; } set { tbbtnCopy.Image = value; } }
        public string tsbCopyText { get { return tbbtnCopy.Text; } set { tbbtnCopy.Text = value; } }
        public bool tsbCopyVisible { get { return tbbtnCopy.Visible; } set { setVisible(tbbtnCopy, value); } }
        public int tsbCopyWidth { get { return tbbtnCopy.Width; } set { setWidth(tbbtnCopy, value); } }

        public bool tsbDelEnable { get { return tbbtnDel.Enabled; } set { tbbtnDel.Enabled = value; } }
        public Image tsbDelImage { get { return tbbtnDel.Image; } set { tbbtnDel.Image = value; } }
        public string tsbDelText { get { return tbbtnDel.Text; } set { tbbtnDel.Text = value; } }
        public bool tsbDelVisible { get { return tbbtnDel.Visible; } set { setVisible(tbbtnDel, value); } }
        public int tsbDelWidth { get { return tbbtnDel.Width; } set { setWidth(tbbtnDel, value); } }

        public bool tsbRefreshEnable { get { return tbbtnRefresh.Enabled; } set { tbbtnRefresh.Enabled = value; } }
        public Image tsbRefreshImage { get { return tbbtnRefresh.Image; } set { tbbtnRefresh.Image = value; } }
        public string tsbRefreshText { get { return tbbtnRefresh.Text; } set { tbbtnRefresh.Text = value; } }
        public int tsbRefreshWidth { get { return tbbtnRefresh.Width; } set { setWidth(tbbtnRefresh, value); } }

        public bool tsbSearchEnable { get { return tbbtnSearch.Enabled; } set { tbbtnSearch.Enabled = value; } }
        public Image tsbSearchImage { get { return tbbtnSearch.Image; } set { tbbtnSearch.Image = value; } }
        public string tsbSearchText { get { return tbbtnSearch.Text; } set { tbbtnSearch.Text = value; } }
        public int tsbSearchWidth { get { return tbbtnSearch.Width; } set { setWidth(tbbtnSearch, value); } }

        public bool tsbPrintEnable { get { return tbbtnPrint.Enabled; } set { tbbtnPrint.Enabled = value; } }
        public Image tsbPrintImage { get { return tbbtnPrint.Image; } set { tbbtnPrint.Image = value; } }
        public string tsbPrintText { get { return tbbtnPrint.Text; } set { tbbtnPrint.Text = value; } }
        public int tsbPrintWidth { get { return tbbtnPrint.Width; } set { setWidth(tbbtnPrint, value); } }

        public bool tsbExitEnable { get { return tbbtnExit.Enabled; } set { tbbtnExit.Enabled = value; } }
        public Image tsbExitImage { get { return tbbtnExit.Image; } set { tbbtnExit.Image = value; } }
        public string tsbExitText { get { return tbbtnExit.Text; } set { tbbtnExit.Text = value; } }
        public int tsbExitWidth { get { return tbbtnExit.Width; } set { setWidth(tbbtnExit, value); } }
    }
}
