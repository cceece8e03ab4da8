// Stand-in for the maker's IFS2008_Controls library (see README): the data grid, its panel and its go-to button.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace IFS2008_Controls
{
    /// <summary>
    /// Data grid bound to dtGoc (the table as loaded). It remembers the column the user sorted on
    /// (strColSorted / strSortOrder) so a reload can sort again (sortDgr).
    /// </summary>
    public class IFS2008_DataGridView : DataGridView
    {
        public delegate void DlgSetValue(object sender, string strMa);
        /// <summary>Set by a screen that opened a category form: the category hands the chosen code back through it.</summary>
        public static DlgSetValue Setvalue;
        /// <summary>False while the category form must stay open (the chosen code was refused).</summary>
        public static bool booAlowCloseForm = true;

        private DataTable _dtGoc;
        private Hashtable htDecimalCol = new Hashtable();
        private Dictionary<int, IFS2008_cbbListview> dictCbbCol = new Dictionary<int, IFS2008_cbbListview>();
        private Dictionary<string, DataGridViewCellStyle> dictNumberFormat = new Dictionary<string, DataGridViewCellStyle>();

        public int intPKColumnIndex = 0;
        public string strSortBy = "";
        public string strColSorted = "";
        public string strSortOrder = "";

        public bool AcceptLostfocus { get; set; }
        public Dictionary<string, Dictionary<string, Dictionary<string, string>>> AllHeader { get; set; }
        public bool ClearNumberFormatCols { get; set; }
        public string ColReadonlyName { get; set; }
        public string ColSplitsName { get; set; }
        public Dictionary<string, bool> ColumnStatus { get; set; }
        public bool IsChildDGV { get; set; }
        public ArrayList NumberColumnsName { get; set; }
        public bool SetViSiBleColumnOnResource { get; set; }
        public bool booAllowAddRowByHotKey { get; set; }
        public bool booAllowAutoAddRows { get; set; }
        public bool booAllowDeleteValueOnCell { get; set; }
        public bool booAllowSelectNextCellWhenReadonly { get; set; }
        public bool booEnableSaveWidthColumn { get; set; }
        public bool booHandeUpdate { get; set; }
        public bool booKeepFootRow { get; set; }
        /// <summary>Decimal symbol of the decimal columns (frmParent.m_strDecimal when empty).</summary>
        public string TypeDecimal { get; set; }
        public bool _setDecimalCol { get; set; }

        /// <summary>The table as loaded; setting it forgets the user's sort.</summary>
        public DataTable dtGoc
        {
            get { return _dtGoc; }
            set
            {
                _dtGoc = value;
                strColSorted = "";
                strSortOrder = "";
            }
        }

        public bool booAllowAddRows
        {
            get { return AllowUserToAddRows; }
            set { AllowUserToAddRows = value; }
        }

        /// <summary>True: a cell goes into edit mode as soon as it is entered.</summary>
        public bool isBeginEdit
        {
            get { return EditMode == DataGridViewEditMode.EditOnEnter; }
            set { EditMode = value ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2; }
        }

        protected override void OnSorted(EventArgs e)
        {
            base.OnSorted(e);
            if (SortedColumn != null)
            {
                strColSorted = SortedColumn.Name;
                strSortOrder = SortOrder == SortOrder.Descending ? "DESC" : "ASC";
            }
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new RowCollection(this);
        }

        /// <summary>Mono drops only the grid's row when a bound row is removed: the row leaves the bound list, which removes it from the grid.</summary>
        private class RowCollection : DataGridViewRowCollection
        {
            public RowCollection(DataGridView dgr) : base(dgr) { }

            public override void Remove(DataGridViewRow row)
            {
                if (DataGridView.DataSource != null && row.DataBoundItem != null)
                    DataGridView.BindingContext[DataGridView.DataSource, DataGridView.DataMember].RemoveAt(row.Index);
                else
                    base.Remove(row);
            }
        }

        /// <summary>Mono enters a row of a bound list while removing it (its index past the list's end): that row is not entered.</summary>
        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            if (IsRemovedRow(e.RowIndex))
                return;
            base.OnRowEnter(e);
        }

        /// <summary>Mono makes another cell current while removing such a row, the row still selected: it is
        /// deselected first, so the form reads the row that is now current.</summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            foreach (DataGridViewCell cell in new ArrayList(SelectedCells))
            {
                if (IsRemovedRow(cell.RowIndex) && !Rows[cell.RowIndex].IsNewRow)
                    cell.Selected = false;
            }
            base.OnCurrentCellChanged(e);
        }

        private bool IsRemovedRow(int rowIndex)
        {
            return DataSource != null && BindingContext != null && rowIndex >= BindingContext[DataSource, DataMember].Count;
        }

        /// <summary>Mono's check box cell shows only bool and CheckState values: a value equal to the column's
        /// TrueValue / FalseValue becomes Checked / Unchecked, any other Indeterminate.</summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxColumn col = e.ColumnIndex < 0 || e.RowIndex < 0 ? null : Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn;
            object value = col == null ? null : this[e.ColumnIndex, e.RowIndex].Value;
            if (value != null && !(value is bool) && !(value is CheckState) && col.DataPropertyName == "")
                this[e.ColumnIndex, e.RowIndex].Value = value.Equals(col.TrueValue) ? CheckState.Checked : value.Equals(col.FalseValue) ? CheckState.Unchecked : CheckState.Indeterminate;
            base.OnCellValueChanged(e);
        }

        /// <summary>Mono makes a bound grid's columns again when its handle is created (a grid bound on a tab page
        /// not shown yet): the new columns keep what the form set on the old ones.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            Dictionary<string, DataGridViewColumn> old = new Dictionary<string, DataGridViewColumn>();
            foreach (DataGridViewColumn col in Columns)
                old[col.Name] = col;
            base.OnHandleCreated(e);
            foreach (DataGridViewColumn col in Columns)
            {
                DataGridViewColumn o;
                if (!old.TryGetValue(col.Name, out o) || o == col)
                    continue;
                col.Visible = o.Visible;
                col.ReadOnly = o.ReadOnly;
                col.HeaderText = o.HeaderText;
                col.DefaultCellStyle = o.DefaultCellStyle;
            }
        }

        /// <summary>A number column keeps its number format (setNumberFormat) whatever cell style the form gives it later.</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewCellStyle style;
            if (e.ColumnIndex >= 0 && dictNumberFormat.TryGetValue(Columns[e.ColumnIndex].Name, out style) && e.Value is IFormattable && !(e.Value is DateTime))
            {
                e.Value = ((IFormattable)e.Value).ToString(style.Format, style.FormatProvider);
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        /// <summary>Sorts again on the column the user had sorted (strColSorted / strSortOrder).</summary>
        public void sortDgr()
        {
            if (string.IsNullOrEmpty(strColSorted) || !Columns.Contains(strColSorted))
                return;
            Sort(Columns[strColSorted], strSortOrder == "DESC" ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }

        /// <summary>Makes the cell (col, row) current, or the first visible cell to its right.</summary>
        public void selectNextCell(int col, int row)
        {
            if (row < 0 || row >= RowCount)
                return;
            for (int i = Math.Max(col, 0); i < ColumnCount; i++)
            {
                if (Columns[i].Visible)
                {
                    ClearSelection();
                    CurrentCell = this[i, row];
                    this[i, row].Selected = true;
                    return;
                }
            }
        }

        /// <summary>The rows of the selected cells, in ascending order; those rows become selected.</summary>
        public ArrayList getSelectedRowIndex()
        {
            ArrayList arr = new ArrayList();
            foreach (DataGridViewCell cell in SelectedCells)
            {
                if (!arr.Contains(cell.RowIndex) && !Rows[cell.RowIndex].IsNewRow)
                    arr.Add(cell.RowIndex);
            }
            arr.Sort();
            foreach (int i in arr)
                Rows[i].Selected = true;
            return arr;
        }

        /// <summary>Shows dt (it becomes dtGoc); the listed columns are number columns, right-aligned and grouped.</summary>
        public void dataBinding(DataTable dt, ArrayList arrNumberCols, bool booGroup = true, bool booAlignRight = true)
        {
            dtGoc = dt;
            dictNumberFormat.Clear();
            DataSource = dt;
            NumberColumnsName = arrNumberCols;
            foreach (object name in arrNumberCols)
            {
                if (!Columns.Contains(name.ToString()))
                    continue;
                DataGridViewColumn col = Columns[name.ToString()];
                if (booGroup)
                    setNumberFormat(col.Index, true, true, groupSeparator());
                if (booAlignRight)
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>Shows the column's numbers with the given group separator, and 2 decimals when booDecimal.</summary>
        public void setNumberFormat(int colIndex, bool booGroup, bool booDecimal, char chrGroup)
        {
            NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            nfi.NumberGroupSeparator = chrGroup.ToString();
            nfi.NumberDecimalSeparator = decimalSymbol();
            DataGridViewCellStyle style = Columns[colIndex].DefaultCellStyle;
            style.FormatProvider = nfi;
            style.Format = (booGroup ? "N" : "F") + (booDecimal ? "2" : "0");
            dictNumberFormat[Columns[colIndex].Name] = style.Clone();
            style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>Makes a decimal column: typing accepts digits, the decimal symbol and the minus sign when booNegative, up to intMaxLength characters.</summary>
        public void addDecimalCol(int colIndex, int intMaxLength, bool booNegative)
        {
            htDecimalCol[colIndex] = new object[] { intMaxLength, booNegative };
            Columns[colIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>The column takes its values from the rows of cbb: F3 or a double-click shows the list.</summary>
        public void addComboboxListview(int colIndex, IFS2008_cbbListview cbb)
        {
            dictCbbCol[colIndex] = cbb;
        }

        /// <summary>Ends the edit and writes the edited values into the bound table.</summary>
        public void endEdit()
        {
            EndEdit();
            if (DataSource != null && BindingContext != null)
                BindingContext[DataSource, DataMember].EndCurrentEdit();
        }

        private string decimalSymbol()
        {
            if (!string.IsNullOrEmpty(TypeDecimal))
                return TypeDecimal;
            return string.IsNullOrEmpty(frmParent.m_strDecimal) ? "." : frmParent.m_strDecimal;
        }

        private static char groupSeparator()
        {
            return string.IsNullOrEmpty(frmParent.m_strSepaNumber) ? ',' : frmParent.m_strSepaNumber[0];
        }

        private void showCbbList(int col, int row)
        {
            IFS2008_cbbListview cbb;
            if (row < 0 || !dictCbbCol.TryGetValue(col, out cbb) || Columns[col].ReadOnly)
                return;
            Rectangle rect = GetCellDisplayRectangle(col, row, false);
            cbb.showList(this, new Point(rect.Left, rect.Bottom), delegate(string strMa)
            {
                this[col, row].Value = strMa;
                endEdit();
            });
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            showCbbList(e.ColumnIndex, e.RowIndex);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            IFS2008_cbbListview cbb;
            if (CurrentCell != null && dictCbbCol.TryGetValue(CurrentCell.ColumnIndex, out cbb) && e.KeyData.ToString() == cbb.keyName)
            {
                showCbbList(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            TextBox txt = e.Control as TextBox;
            if (txt == null)
                return;
            txt.KeyPress -= decimalCol_KeyPress;
            txt.MaxLength = 32767;
            object[] opt = htDecimalCol[CurrentCell.ColumnIndex] as object[];
            if (opt != null)
            {
                txt.MaxLength = (int)opt[0];
                txt.KeyPress += decimalCol_KeyPress;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (IFS2008_cbbListview cbb in dictCbbCol.Values)
                    cbb.Dispose();
            }
            base.Dispose(disposing);
        }

        private void decimalCol_KeyPress(object sender, KeyPressEventArgs e)
        {
            object[] opt = CurrentCell == null ? null : htDecimalCol[CurrentCell.ColumnIndex] as object[];
            if (opt == null || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            if (decimalSymbol().IndexOf(e.KeyChar) >= 0 || (e.KeyChar == '-' && (bool)opt[1]))
                return;
            e.Handled = true;
        }
    }

    /// <summary>
    /// Panel holding a list grid (dgr) under the form's detail group box (referGb): ShowDetail shows
    /// the group box and keeps the grid below it.
    /// </summary>
    public class IFS2008_panDgr : Panel
    {
        public IFS2008_DataGridView dgr;
        private GroupBox gbDetail;

        public IFS2008_panDgr()
        {
            dgr = new IFS2008_DataGridView();
            dgr.Dock = DockStyle.Fill;
            dgr.ReadOnly = true;
            dgr.AllowUserToAddRows = false;
            dgr.AllowUserToDeleteRows = false;
            dgr.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgr.BackgroundColor = Color.White;
            dgr.Name = "dgr";
            this.Controls.Add(dgr);
        }

        /// <summary>The width that reaches the right edge of the parent.</summary>
        public int DefaultWidth
        {
            get { return Parent == null ? Width : Parent.ClientSize.Width - Left; }
        }

        public void referGb(GroupBox gb)
        {
            gbDetail = gb;
        }

        public void ShowDetail()
        {
            if (gbDetail == null)
                return;
            gbDetail.Visible = true;
            int intBottom = Bottom;
            if (Top < gbDetail.Bottom + 6)
            {
                Top = gbDetail.Bottom + 6;
                Height = Math.Max(intBottom - Top, 0);
            }
        }

        /// <summary>Fits the panel to the parent's right and bottom edges (the form was maximized).</summary>
        public void visibleChanged()
        {
            if (Parent == null)
                return;
            Width = DefaultWidth;
            Height = Math.Max(Parent.ClientSize.Height - Top, 0);
        }
    }

    /// <summary>Row number box and button: moves the selection of the referred grid to that row.</summary>
    public class IFS2008_btnGoTo : UserControl
    {
        public IFS2008_DataGridView dgr;
        private TextBox txtRow = new TextBox();
        private Button btnGo = new Button();

        public IFS2008_btnGoTo()
        {
            btnGo.Text = "Đến dòng";
            btnGo.Dock = DockStyle.Right;
            btnGo.Width = 70;
            txtRow.Dock = DockStyle.Fill;
            txtRow.TextAlign = HorizontalAlignment.Right;
            btnGo.Click += delegate { goTo(); };
            txtRow.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    goTo();
                    e.SuppressKeyPress = true;
                }
            };
            txtRow.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            };
            this.Controls.Add(txtRow);
            this.Controls.Add(btnGo);
        }

        public Color backColor
        {
            get { return btnGo.BackColor; }
            set { btnGo.BackColor = value; }
        }

        public FlatStyle flatStyle
        {
            get { return btnGo.FlatStyle; }
            set { btnGo.FlatStyle = value; }
        }

        public void referDgr(ref IFS2008_DataGridView dgr)
        {
            this.dgr = dgr;
        }

        private void goTo()
        {
            int intRow;
            if (dgr == null || !int.TryParse(txtRow.Text.Trim(), out intRow) || intRow < 1 || intRow > dgr.RowCount)
                return;
            dgr.selectNextCell(0, intRow - 1);
            dgr.Focus();
        }
    }
}
