// Stand-in for the maker's IFS2008_Controls library (see README): the IFS2008_* controls.
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace IFS2008_Controls
{
    public class IFS2008_Label : Label
    {
        public string app1 { get; set; }
        public int currHeight { get; set; }
        public int currWidth { get; set; }
        public string NewFont { get; set; }
        public float NewSize { get; set; }
    }

    public class IFS2008_Button : Button
    {
        public string app1 { get; set; }
        public int currHeight { get; set; }
        public int currWidth { get; set; }
        public string NewFont { get; set; }
        public float NewSize { get; set; }
    }

    public class IFS2008_ButtonText : IFS2008_Button { }

    public class IFS2008_CheckBox : CheckBox
    {
        public bool HandledOnCheckChanged { get; set; }
        public bool keyPressActive { get; set; }
    }

    public class IFS2008_ComboBox : ComboBox
    {
        public bool keyPressActive { get; set; }
    }

    public class IFS2008_RadioButton : RadioButton
    {
        public bool keyPressActive { get; set; }
    }

    /// <summary>
    /// Text box with the program's keys (while keyPressActive): Enter and Tab raise KeyDown and
    /// CheckOnkeyTabSender, and Enter then moves on like Tab (or presses the form's AcceptButton);
    /// keyName (F3) calls kpFunc, keyNameOpenForm (F10) calls openForm; Up / Down move between boxes.
    /// </summary>
    public class IFS2008_TextBox : TextBox
    {
        public delegate void keyPressFunc(object sender);
        public delegate void openFormHandle(object sender, string strFormName);

        private static ToolTip toolTip = new ToolTip();
        private string _strToolTip;

        public event CheckOnkeyTabSender CheckOnkeyTabSender;
        public keyPressFunc kpFunc;
        public openFormHandle openForm;

        public string app1 { get; set; }
        public int currHeight { get; set; }
        public int currWidth { get; set; }
        public string NewFont { get; set; }
        public float NewSize { get; set; }
        public string FormName { get; set; }
        public bool keyPressActive { get; set; }
        public string keyName { get; set; }
        public string keyNameOpenForm { get; set; }
        public bool booAlowSendTabByKeyArrow { get; set; }
        public bool onlyInputNumber { get; set; }
        /// <summary>Characters matching this pattern are refused.</summary>
        public string RegExNot { get; set; }

        public IFS2008_TextBox()
        {
            FormName = "";
            keyPressActive = true;
            keyName = "F3";
            keyNameOpenForm = "F10";
        }

        public bool isUpper
        {
            get { return CharacterCasing == CharacterCasing.Upper; }
            set { CharacterCasing = value ? CharacterCasing.Upper : CharacterCasing.Normal; }
        }

        public string strToolTip
        {
            get { return _strToolTip; }
            set
            {
                _strToolTip = value;
                toolTip.SetToolTip(this, value);
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyPressActive && (keyData == Keys.Enter || keyData == Keys.Tab))
            {
                KeyEventArgs e = new KeyEventArgs(keyData);
                OnKeyDown(e);
                if (CheckOnkeyTabSender != null)
                    CheckOnkeyTabSender(this, keyData);
                Form form = FindForm();
                if (keyData == Keys.Enter && (form == null || form.AcceptButton == null))
                {
                    if (Focused)
                        selectNext(true);
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!keyPressActive || e.Handled)
                return;
            string strKey = e.KeyData.ToString();
            if (strKey == keyName)
            {
                if (kpFunc != null)
                    kpFunc(this);
                else if (CheckOnkeyTabSender != null)
                    CheckOnkeyTabSender(this, e.KeyData);
                e.Handled = true;
            }
            else if (strKey == keyNameOpenForm && openForm != null)
            {
                openForm(this, FormName);
                e.Handled = true;
            }
            else if (booAlowSendTabByKeyArrow && !Multiline && (e.KeyData == Keys.Down || e.KeyData == Keys.Up))
            {
                selectNext(e.KeyData == Keys.Down);
                e.Handled = true;
            }
        }

        /// <summary>Moves the focus to the next (or previous) control of the form, as Tab does.</summary>
        private void selectNext(bool forward)
        {
            Control container = FindForm() ?? Parent;
            if (container != null)
                container.SelectNextControl(this, forward, true, true, true);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (char.IsControl(e.KeyChar))
                return;
            if (onlyInputNumber && !char.IsDigit(e.KeyChar))
                e.Handled = true;
            else if (!string.IsNullOrEmpty(RegExNot) && Regex.IsMatch(e.KeyChar.ToString(), RegExNot))
                e.Handled = true;
        }
    }

    /// <summary>
    /// Number box: Value is the number of the text, written with the program's separators
    /// (frmParent.m_strDecimal / m_strSepaNumber after login, else DecimalSeparator / GroupSeparator).
    /// </summary>
    public class IFS2008_TextBoxNumber : IFS2008_TextBox
    {
        private TypeTextBox _typeTextBox;

        public char _DecimalSeperate { get; set; }
        public char _GroupSeperate { get; set; }
        public OverDecimal _MaxLength { get; set; }
        public ApterDecimal _NumOfAfterDigitDecimal { get; set; }
        public NumofGroup _NumOfGroup { get; set; }
        public string _SetPathFileConfig { get; set; }
        public bool _AllowCelling { get; set; }
        public bool _IsDecimal { get; set; }
        /// <summary>Negative numbers may be typed.</summary>
        public bool AllowSoAm { get; set; }
        public bool Calculated { get; set; }
        public int DecimalDigits { get; set; }
        public string DecimalSeparator { get; set; }
        public string GroupSeparator { get; set; }
        public bool IsShow_Message { get; set; }
        public int MaxLengthDecimalTypeTexBoxNumber { get; set; }
        public int MaxLengthInteger { get; set; }
        public bool Required { get; set; }

        public IFS2008_TextBoxNumber()
        {
            DecimalSeparator = ".";
            GroupSeparator = " ";
            TextAlign = HorizontalAlignment.Right;
        }

        public TypeTextBox TypeTextBoxNumBer
        {
            get { return _typeTextBox; }
            set
            {
                _typeTextBox = value;
                ReadOnly = value == TypeTextBox.ReadOnly;
            }
        }

        private static bool programSeparators
        {
            get { return !string.IsNullOrEmpty(frmParent.m_strDecimal); }
        }

        private string decimalSymbol
        {
            get { return programSeparators ? frmParent.m_strDecimal : DecimalSeparator; }
        }

        private string groupSymbol
        {
            get { return programSeparators ? frmParent.m_strSepaNumber : GroupSeparator; }
        }

        /// <summary>The number of the text (a decimal, 0 when empty); set, it writes the number with DecimalDigits decimals.</summary>
        public object Value
        {
            get { return parse(Text, decimalSymbol, groupSymbol); }
            set
            {
                if (value == null || value == DBNull.Value || value.ToString().Trim() == "")
                {
                    Text = "";
                    return;
                }
                decimal d;
                if (value is string)
                {
                    if (!decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                        d = parse((string)value, decimalSymbol, groupSymbol);
                }
                else
                    d = Convert.ToDecimal(value);
                NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
                nfi.NumberDecimalSeparator = decimalSymbol;
                nfi.NumberGroupSeparator = groupSymbol ?? "";
                Text = d.ToString("N" + Math.Max(DecimalDigits, 0), nfi);
            }
        }

        private static decimal parse(string strText, string strDecimal, string strGroup)
        {
            string s = strText.Trim();
            if (s == "")
                return 0;
            if (!string.IsNullOrEmpty(strGroup) && strGroup != strDecimal)
                s = s.Replace(strGroup, "");
            if (!string.IsNullOrEmpty(strDecimal))
                s = s.Replace(strDecimal, ".");
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)
                || decimal.TryParse(strText.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                return d;
            return 0;
        }

        /// <summary>A number written with the program's separators, rewritten with the system's (the current culture's).</summary>
        public static string ReplaceSotheoHeThong(string strNumber)
        {
            string s = strNumber;
            if (!string.IsNullOrEmpty(frmParent.m_strSepaNumber) && frmParent.m_strSepaNumber != frmParent.m_strDecimal)
                s = s.Replace(frmParent.m_strSepaNumber, "");
            if (!string.IsNullOrEmpty(frmParent.m_strDecimal))
                s = s.Replace(frmParent.m_strDecimal, NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            return s;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            if (decimalSymbol.IndexOf(e.KeyChar) < 0 && !(AllowSoAm && e.KeyChar == '-'))
                e.Handled = true;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!ReadOnly && Text.Trim() != "")
                Value = Value;
        }
    }

    /// <summary>
    /// Date box with the mask dd/MM/yyyy. Date_DatabaseType is the date typed, Text_DateDatabaseType
    /// the same as yyyy/MM/dd, isTextNull tells an empty box; leaving the box checks the date
    /// typed (isValidate) and raises DateTimeChangerEventArgs when it changed.
    /// </summary>
    public class IFS2008_DateTextBox : MaskedTextBox
    {
        public delegate void DateTimeChangerEventHandler(object obj);
        public event DateTimeChangerEventHandler DateTimeChangerEventArgs;

        private object lastValue;
        private bool _displayDateDefault;
        private string strDefaultText;
        private bool booDefaultShown;

        public bool AllowNoValidate { get; set; }
        public bool AllowNull { get; set; }
        public bool isValidate { get; set; }
        public bool keyPressActive { get; set; }
        public string Language { get; set; }
        public bool setCheckYearNow { get; set; }
        public bool setCheckYearNowEqual { get; set; }

        public IFS2008_DateTextBox()
        {
            Culture = CultureInfo.InvariantCulture;
            Mask = "00/00/0000";
            ValidatingType = typeof(DateTime);
            AllowNull = true;
            isValidate = true;
            displayDateDefault = true;
            Language = "vi";
        }

        public IFS2008_DateTextBox(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// True: when created, the box shows today's date unless its date was changed after this was
        /// turned on (the designer's date is the date of design). False: a default date shown is cleared.
        /// </summary>
        public bool displayDateDefault
        {
            get { return _displayDateDefault; }
            set
            {
                _displayDateDefault = value;
                strDefaultText = value ? Text : null;
                if (!value && booDefaultShown)
                    Text = "";
            }
        }

        private string digits
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (char c in Text)
                {
                    if (char.IsDigit(c))
                        sb.Append(c);
                }
                return sb.ToString();
            }
        }

        private bool getDate(out DateTime date)
        {
            return DateTime.TryParseExact(digits, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        public bool isTextNull
        {
            get { return digits.Length == 0; }
        }

        /// <summary>The date typed (DateTime.MinValue when there is none).</summary>
        public DateTime Date_DatabaseType
        {
            get
            {
                DateTime date;
                return getDate(out date) ? date : DateTime.MinValue;
            }
            set { Text = value.ToString("ddMMyyyy", CultureInfo.InvariantCulture); }
        }

        public string Text_DateDatabaseType
        {
            get
            {
                DateTime date;
                return getDate(out date) ? date.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) : "";
            }
            set
            {
                DateTime date;
                if (string.IsNullOrEmpty(value))
                    Text = "";
                else if (DateTime.TryParseExact(value, new string[] { "yyyy/MM/dd", "dd/MM/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    Date_DatabaseType = date;
            }
        }

        /// <summary>Year of the date typed (0 when none); set, it moves the date typed to that year.</summary>
        public int Year
        {
            get
            {
                DateTime date;
                return getDate(out date) ? date.Year : 0;
            }
            set
            {
                DateTime date;
                if (value >= 1 && value <= 9999 && getDate(out date))
                    Date_DatabaseType = new DateTime(value, date.Month, Math.Min(date.Day, DateTime.DaysInMonth(value, date.Month)));
            }
        }

        /// <summary>The date as yyyy-MM-dd, for SQL.</summary>
        public string GetValue2()
        {
            DateTime date;
            return getDate(out date) ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : "";
        }

        /// <summary>The date typed, or today when there is none.</summary>
        public DateTime GetValueDefaul()
        {
            DateTime date;
            return getDate(out date) ? date : DateTime.Today;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (_displayDateDefault && (isTextNull || Text == strDefaultText))
            {
                Date_DatabaseType = DateTime.Today;
                booDefaultShown = true;
            }
            DateTime date;
            lastValue = getDate(out date) ? (object)date : null;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            booDefaultShown = false;
            base.OnTextChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!isValidate)
                return;
            DateTime date;
            bool vi = Language != "en";
            // An empty box is left to the form's own checks, so it never keeps a form from closing.
            if (!isTextNull && !getDate(out date))
            {
                alert.showDialog(vi ? "Ngày không hợp lệ (ngày/tháng/năm)." : "Invalid date (dd/MM/yyyy).", alertStyle.Warning);
                e.Cancel = !AllowNoValidate;
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            DateTime date;
            object value = getDate(out date) ? (object)date : null;
            if (Equals(value, lastValue))
                return;
            lastValue = value;
            if (DateTimeChangerEventArgs != null)
                DateTimeChangerEventArgs(value);
        }
    }

    public class IFS2008_Panel : Panel { }
    public class IFS2008_GroupBox : GroupBox { }
    public class IFS2008_TreeView : TreeView { }
    public class IFS2008_NumericUpDown : NumericUpDown { }
    public class IFS2008_ToolStrip : ToolStrip { }
    public class IFS2008_SplitContainer : SplitContainer { }
    public class IFS2008_PictureBox : PictureBox { }
    public class IFS2008_ContextMenuStrip : ContextMenuStrip { }
    public class IFS2008_ListView : ListView { }
    public class IFS2008_StatusStrip : StatusStrip { }
    public class IFS2008_MenuStrip : MenuStrip { }
    public class IFS2008_TabControl : TabControl
    {
        public bool keyPressActive { get; set; }
    }

    /// <summary>Check list of rows: column 0 the id, column 1 (when there is one) the name.</summary>
    public class ListViewShowID_Name : ListView
    {
        /// <summary>Width of the id column, in characters.</summary>
        public int MaxlengthID { get; set; }

        public ListViewShowID_Name()
        {
            View = View.Details;
            CheckBoxes = true;
            FullRowSelect = true;
            MaxlengthID = 10;
        }

        public void _CreatItems(DataTable dt, string strHeaderName)
        {
            Items.Clear();
            Columns.Clear();
            bool booName = dt.Columns.Count > 1;
            if (booName)
                Columns.Add("Mã", MaxlengthID * 8);
            Columns.Add(strHeaderName, Math.Max(ClientSize.Width - (booName ? MaxlengthID * 8 : 0) - 4, 60));
            foreach (DataRow row in dt.Rows)
            {
                ListViewItem item = Items.Add(row[0].ToString());
                if (booName)
                    item.SubItems.Add(row[1].ToString());
            }
        }

        /// <summary>The ids of the checked rows, joined by chrSeparator.</summary>
        public string GetCheckedItems(char chrSeparator)
        {
            StringBuilder sb = new StringBuilder();
            foreach (ListViewItem item in CheckedItems)
            {
                if (sb.Length > 0)
                    sb.Append(chrSeparator);
                sb.Append(item.Text);
            }
            return sb.ToString();
        }
    }
}
