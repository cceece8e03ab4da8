// Stand-in for the maker's IFS2008_Controls library (see README): the IFS2008_* controls.
using System;
using System.Windows.Forms;

namespace IFS2008_Controls
{
    public class IFS2008_Label : Label { }
    public class IFS2008_TextBox : TextBox { }
    public class IFS2008_TextBoxNumber : TextBox { }
    public class IFS2008_DateTextBox : MaskedTextBox { }
    public class IFS2008_CheckBox : CheckBox { }
    public class IFS2008_Button : Button { }
    public class IFS2008_ButtonText : Button { }
    public class IFS2008_ComboBox : ComboBox { }
    public class IFS2008_Panel : Panel { }
    public class IFS2008_GroupBox : GroupBox { }
    public class IFS2008_RadioButton : RadioButton { }
    public class IFS2008_TreeView : TreeView { }
    public class IFS2008_NumericUpDown : NumericUpDown { }
    public class IFS2008_DataGridView : DataGridView { }
    public class IFS2008_ToolStrip : ToolStrip { }
    public class IFS2008_ToolStrip_Standard : ToolStrip { }
    public class IFS2008_SplitContainer : SplitContainer { }
    public class IFS2008_PictureBox : PictureBox { }
    public class IFS2008_ContextMenuStrip : ContextMenuStrip { }
    public class IFS2008_ListView : ListView { }
    public class IFS2008_StatusStrip : StatusStrip { }
    public class IFS2008_MenuStrip : MenuStrip { }
    public class IFS2008_TabControl : TabControl { }
    public class IFS2008_cbbListview : UserControl { }
    public class IFS2008_cbbListview_Label : UserControl { }
    public class IFS2008_panDgr : Panel { }
    public class IFS2008_btnGoTo : UserControl { }
    public class ListViewShowID_Name : UserControl { }
}
