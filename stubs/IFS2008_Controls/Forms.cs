// Stand-in for the maker's IFS2008_Controls library (see README): the base form, dialogs, messages and shared types.
using System;
using System.Windows.Forms;

namespace IFS2008_Controls
{
    public class frmParent : Form { }
    public class frmWaiting : Form { }
    public class frmSearch : Form { }
    public class frmSearch2 : Form { }
    public static class alert { }
    public enum alertStyle { }
    public enum eunmRegState { }
    public enum TypeTextBox { }
    public enum OverDecimal { }
    public enum NumofGroup { }
    public enum ApterDecimal { }
    public delegate void CheckOnkeyTabSender(object Sender, Keys keyData);
    public class Delegates { }
    public static class UnitReaderInstance { }
}
