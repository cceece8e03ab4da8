// Stand-in for the maker's IFS2008_Controls library (see README): the code box with a drop-down list of rows.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IFS2008_Controls
{
    /// <summary>
    /// Code box over the rows of dataTable (column 0 the code, column 1 its content). The row whose
    /// code equals the text is the selected one; keyName (F3), Alt+Down or a double-click drops down
    /// the list of rows, and choosing a row puts its code in the box.
    /// </summary>
    public class IFS2008_cbbListview : UserControl
    {
        protected TextBox txtMa = new TextBox();
        private DataTable _dataTable;
        private DataRow[] arrRows = new DataRow[0];
        private int _selectedIndex = -1;
        private bool _sorted;
        private ToolStripDropDown drop;
        private ListView lsv;
        private Action<string> listChosen;

        public event Delegates.changeIndexHandle selectedIndexChange;

        public bool AcceptNull { get; set; }
        public bool AlowParentFormBackcolor { get; set; }
        public Control ChildControl { get; set; }
        public Color ColorListviewChild { get; set; }
        public Color ColorListviewParent { get; set; }
        public int CurrHeight { get; set; }
        public int CurrWidth { get; set; }
        public bool DRG { get; set; }
        public bool EnterTab { get; set; }
        public Font FontListviewChild { get; set; }
        public Font FontListviewParent { get; set; }
        public string FormName { get; set; }
        public int Index { get; set; }
        public bool InvisibleLine { get; set; }
        public bool IsValidate { get; set; }
        public string Msg { get; set; }
        public Control ParentControl { get; set; }
        public bool ParentIsForm { get; set; }
        public string ParentName { get; set; }
        public object ParentValue { get; set; }
        public int RowDisplayNumber { get; set; }
        public string Sql { get; set; }
        public string TextForDgr { get; set; }
        public bool autoSetDataTable { get; set; }
        public string charHot { get; set; }
        public Color colorOfText
        {
            get { return txtMa.ForeColor; }
            set { txtMa.ForeColor = value; }
        }
        /// <summary>Column 1 of the selected row.</summary>
        public string col2ListviewValue { get; set; }
        public bool isOpenForm { get; set; }
        public bool isStandard { get; set; }
        public string keyHotLsv { get; set; }
        public string keyName { get; set; }
        public int listviewColWidth1 { get; set; }
        public int listviewHeigh { get; set; }
        public int listviewWidth { get; set; }
        public int lsvWidthMax { get; set; }
        public string msgOpenForm { get; set; }
        public string strToolTip { get; set; }

        public IFS2008_cbbListview()
        {
            keyName = "F3";
            listviewColWidth1 = 70;
            listviewHeigh = 140;
            listviewWidth = 267;
            txtMa.Dock = DockStyle.Fill;
            txtMa.TextChanged += delegate
            {
                OnTextChanged(EventArgs.Empty);
                selectByText();
            };
            txtMa.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyData.ToString() == keyName || e.KeyData == (Keys.Alt | Keys.Down))
                {
                    showList(txtMa, new Point(0, txtMa.Height), delegate(string strMa) { Text = strMa; });
                    e.Handled = true;
                }
            };
            txtMa.DoubleClick += delegate { showList(txtMa, new Point(0, txtMa.Height), delegate(string strMa) { Text = strMa; }); };
            this.Controls.Add(txtMa);
            this.Height = txtMa.Height;
        }

        public DataTable dataTable
        {
            get { return _dataTable; }
            set
            {
                _dataTable = value;
                loadRows();
            }
        }

        public bool Sorted
        {
            get { return _sorted; }
            set
            {
                _sorted = value;
                loadRows();
            }
        }

        public override string Text
        {
            get { return txtMa.Text; }
            set { txtMa.Text = value; }
        }

        public int SelectionStart
        {
            get { return txtMa.SelectionStart; }
            set { txtMa.SelectionStart = value; }
        }

        /// <summary>Index of the selected row in the list (-1: none).</summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value >= 0 && value < arrRows.Length)
                    Text = arrRows[value][0].ToString();
                else
                    setIndex(-1);
            }
        }

        /// <summary>The selected row (a DataRow of dataTable), or null.</summary>
        public object SelectedItem
        {
            get { return _selectedIndex < 0 ? null : arrRows[_selectedIndex]; }
            set { SelectedIndex = Array.IndexOf(arrRows, value as DataRow); }
        }

        /// <summary>Code of the selected row; the typed text when no row matches.</summary>
        public string SelectedText
        {
            get { return _selectedIndex < 0 ? Text : arrRows[_selectedIndex][0].ToString(); }
            set { Text = value; }
        }

        public void setSelectedItem(int index)
        {
            SelectedIndex = index;
        }

        private void loadRows()
        {
            arrRows = _dataTable == null ? new DataRow[0]
                : _sorted ? _dataTable.Select("", "[" + _dataTable.Columns[0].ColumnName + "] ASC") : _dataTable.Select();
            _selectedIndex = -1;
            selectByText();
        }

        private void selectByText()
        {
            string strMa = Text.Trim();
            int index = -1;
            for (int i = 0; i < arrRows.Length && strMa != ""; i++)
            {
                if (string.Equals(arrRows[i][0].ToString().Trim(), strMa, StringComparison.OrdinalIgnoreCase))
                {
                    index = i;
                    break;
                }
            }
            setIndex(index);
        }

        private void setIndex(int index)
        {
            col2ListviewValue = index >= 0 && arrRows[index].Table.Columns.Count > 1 ? arrRows[index][1].ToString() : "";
            showContent(col2ListviewValue);
            if (index == _selectedIndex)
                return;
            _selectedIndex = index;
            if (selectedIndexChange != null)
                selectedIndexChange(this, EventArgs.Empty);
        }

        /// <summary>Shows the content (column 1) of the selected row; the labelled box overrides it.</summary>
        protected virtual void showContent(string strContent)
        {
        }

        /// <summary>Drops down the list of rows at location in owner; choosing a row hands its code to chosen.</summary>
        internal void showList(Control owner, Point location, Action<string> chosen)
        {
            if (arrRows.Length == 0)
                return;
            if (drop == null)
                createList();
            listChosen = chosen;
            lsv.Size = new Size(Math.Max(listviewWidth, 100), Math.Max(listviewHeigh, 60));
            lsv.Columns[0].Width = listviewColWidth1;
            lsv.Columns[1].Width = lsv.Width - listviewColWidth1 - 24;
            drop.Items[0].Size = lsv.Size;
            lsv.Items.Clear();
            foreach (DataRow row in arrRows)
            {
                ListViewItem item = lsv.Items.Add(row[0].ToString());
                item.SubItems.Add(row.Table.Columns.Count > 1 ? row[1].ToString() : "");
            }
            int index = Math.Max(_selectedIndex, 0);
            lsv.Items[index].Selected = true;
            lsv.Items[index].Focused = true;
            drop.Show(owner, location);
            lsv.Focus();
        }

        private void createList()
        {
            lsv = new ListView();
            lsv.View = View.Details;
            lsv.FullRowSelect = true;
            lsv.HideSelection = false;
            lsv.MultiSelect = false;
            lsv.Columns.Add("Mã");
            lsv.Columns.Add("Nội dung");
            lsv.MouseClick += delegate { chooseFromList(); };
            lsv.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                    chooseFromList();
            };
            ToolStripControlHost host = new ToolStripControlHost(lsv);
            host.AutoSize = false;
            drop = new ToolStripDropDown();
            drop.Padding = Padding.Empty;
            drop.Items.Add(host);
        }

        private void chooseFromList()
        {
            if (lsv.SelectedItems.Count == 0 || !drop.Visible)
                return;
            string strMa = lsv.SelectedItems[0].Text;
            drop.Close();
            if (listChosen != null)
                listChosen(strMa);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && drop != null)
                drop.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The code box with a label beside it showing the selected row's content.</summary>
    public class IFS2008_cbbListview_Label : IFS2008_cbbListview
    {
        private Label lblContent = new Label();

        public bool AlowValidate { get; set; }
        public bool AutoSendTap { get; set; }
        public bool ChangeSizeOfTextbox { get; set; }
        public bool KillHandle { get; set; }
        public bool isLine { get; set; }

        public IFS2008_cbbListview_Label()
        {
            txtMa.Dock = DockStyle.Left;
            txtMa.Width = 100;
            lblContent.Dock = DockStyle.Fill;
            lblContent.TextAlign = ContentAlignment.MiddleLeft;
            lblContent.AutoEllipsis = true;
            this.Controls.Add(lblContent);
            lblContent.BringToFront();
        }

        public int widthTextbox
        {
            get { return txtMa.Width; }
            set { txtMa.Width = value; }
        }

        public string SelectedContent
        {
            get { return lblContent.Text; }
            set { lblContent.Text = value; }
        }

        public Color colorOfLabel
        {
            get { return lblContent.ForeColor; }
            set { lblContent.ForeColor = value; }
        }

        public Font fontOfLabel
        {
            get { return lblContent.Font; }
            set { lblContent.Font = value; }
        }

        public float SizeOfLabel
        {
            get { return lblContent.Font.Size; }
            set { lblContent.Font = new Font(lblContent.Font.FontFamily, value, lblContent.Font.Style); }
        }

        protected override void showContent(string strContent)
        {
            lblContent.Text = strContent;
        }
    }
}
