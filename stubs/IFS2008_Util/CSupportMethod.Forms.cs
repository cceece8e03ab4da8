// Stand-in for the maker's IFS2008_Util library: CSupportMethod's form helpers (messages, controls, menu tree, grid headers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IFS2008_DataAccess;

namespace IFS2008_Util
{
    public static partial class CSupportMethod
    {
        public static void msgError(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void msgInfo(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Asks a Yes / No question; true for Yes.</summary>
        public static bool msgQuestion(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>Lets only digits (and control keys such as Backspace) into the text box.</summary>
        public static void onlyInputNumber(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>Empties the input controls inside parent: text boxes, combo boxes, check boxes.</summary>
        public static void ClearControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBoxBase)
                {
                    control.Text = "";
                }
                else if (control is ComboBox)
                {
                    ((ComboBox)control).SelectedIndex = -1;
                    control.Text = "";
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
                ClearControls(control);
            }
        }

        /// <summary>Enables or disables the input controls inside parent; buttons, trees and containers keep their state.</summary>
        public static void EnableChildControls(Control parent, bool enabled)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBoxBase || control is ComboBox || control is CheckBox || control is RadioButton
                    || control is NumericUpDown || control is DateTimePicker)
                {
                    control.Enabled = enabled;
                }
                else
                {
                    EnableChildControls(control, enabled);
                }
            }
        }

        /// <summary>Sets each column's header from the column-name table of the language ("en" or Vietnamese).</summary>
        public static void setDgrHeader<T>(ref T dgr, Hashtable headersVi, Hashtable headersEn, string language) where T : DataGridView
        {
            Hashtable headers = language == "en" ? headersEn : headersVi;
            foreach (DataGridViewColumn column in dgr.Columns)
            {
                if (headers.ContainsKey(column.Name))
                {
                    column.HeaderText = headers[column.Name].ToString();
                }
            }
        }

        /// <summary>
        /// Fills the tree from the MENUS table: node Name = MA_MENU, Text = TEN_MENU (TEN_MENU_EN
        /// for "en"), children under their PARENT in SO_TT order, Tag = {MODULE_PATH,
        /// SHORTCUTKEYS, MENU_ICON, PARAM}; a row named "-" is a separator. showDisabled keeps
        /// the DISABLED rows, showSeparator the separators; forUnitType keeps only the rows for
        /// the unit type lhdv (LHDV blank or listing it, SKIPFOR not listing it).
        /// </summary>
        public static void createTreeviewMenu(string language, string strCon, TreeView tview, bool showDisabled, bool showSeparator, bool forUnitType, string lhdv)
        {
            DataTable menus = new CGetData(strCon).GetDataTableBySql(
                "select \"MA_MENU\", \"MODULE_PATH\", \"TEN_MENU\", \"TEN_MENU_EN\", \"PARENT\", \"DISABLED\", \"SHORTCUTKEYS\", \"MENU_ICON\", \"PARAM\", \"LHDV\", \"SKIPFOR\" from \"MENUS\" order by \"SO_TT\"");
            Dictionary<string, List<DataRow>> children = new Dictionary<string, List<DataRow>>();
            foreach (DataRow row in menus.Rows)
            {
                string disabled = row["DISABLED"].ToString();
                bool isSeparator = row["TEN_MENU"].ToString().Trim() == "-";
                if ((!showDisabled && (disabled == "1" || disabled == "True"))
                    || (!showSeparator && isSeparator)
                    || (forUnitType && !IsForUnitType(row["LHDV"].ToString(), row["SKIPFOR"].ToString(), lhdv)))
                {
                    continue;
                }
                string parent = row["PARENT"].ToString().Trim();
                if (!children.ContainsKey(parent))
                {
                    children[parent] = new List<DataRow>();
                }
                children[parent].Add(row);
            }
            tview.BeginUpdate();
            tview.Nodes.Clear();
            AddMenuNodes(tview.Nodes, "", children, language, new List<string>());
            tview.EndUpdate();
        }

        private static void AddMenuNodes(TreeNodeCollection nodes, string parent, Dictionary<string, List<DataRow>> children, string language, List<string> added)
        {
            if (!children.ContainsKey(parent))
            {
                return;
            }
            foreach (DataRow row in children[parent])
            {
                string name = row["MA_MENU"].ToString();
                if (added.Contains(name))
                {
                    continue;
                }
                added.Add(name);
                string text = row["TEN_MENU"].ToString();
                if (language == "en" && text.Trim() != "-" && row["TEN_MENU_EN"].ToString().Trim() != "")
                {
                    text = row["TEN_MENU_EN"].ToString();
                }
                TreeNode node = new TreeNode(text.Trim() == "-" ? "-" : text);
                node.Name = name;
                node.Tag = new ArrayList(new object[] { row["MODULE_PATH"].ToString(), row["SHORTCUTKEYS"].ToString(), row["MENU_ICON"].ToString(), row["PARAM"].ToString() });
                nodes.Add(node);
                AddMenuNodes(node.Nodes, name, children, language, added);
            }
        }

        private static bool IsForUnitType(string forTypes, string skipTypes, string lhdv)
        {
            if (lhdv == "" || new List<string>(skipTypes.Replace(" ", "").Split(',')).Contains(lhdv))
            {
                return lhdv == "";
            }
            return forTypes.Trim() == "" || new List<string>(forTypes.Replace(" ", "").Split(',')).Contains(lhdv);
        }

        /// <summary>
        /// The node and all its descendants: MA_MENU (Name) to the depth below level, so that
        /// CAP_MENU of each is the node's new level plus that depth.
        /// </summary>
        public static void getAllChildNodes(TreeNode node, int level, ref Hashtable nodes)
        {
            nodes[node.Name] = node.Level - level;
            foreach (TreeNode child in node.Nodes)
            {
                getAllChildNodes(child, level, ref nodes);
            }
        }

        /// <summary>The names of the expanded nodes, each parent before its children.</summary>
        public static ArrayList getAllExpandedNode(TreeView tview)
        {
            ArrayList names = new ArrayList();
            AddExpanded(tview.Nodes, names);
            return names;
        }

        private static void AddExpanded(TreeNodeCollection nodes, ArrayList names)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.IsExpanded)
                {
                    names.Add(node.Name);
                    AddExpanded(node.Nodes, names);
                }
            }
        }
    }
}
