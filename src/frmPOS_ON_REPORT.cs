/*
 * Lets a user view and set which reports one permission group may see. On load it takes the group
 * from an open frmGroupPos window, reads the report catalogue DM_BAOCAO into dtDM_Baocao, reads
 * the group's saved rows from POS_ON_REPORT, and builds m_dsBaocao with one table per top-level
 * report node holding KEY and POS_VIEW for the nodes below it. Selecting a node in tviewMain fills
 * tviewChild with its subtree and checks the nodes whose POS_VIEW is 1, tracking their keys in
 * arrCheckedNodes. Checks can be changed only after Edit, and Save writes arrCheckedNodes back to
 * m_dsBaocao and replaces that subtree's rows in POS_ON_REPORT.
 */
using IFS2008_Controls;
using IFS2008_Util;
using QueryADataSet;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KETOAN;
using DANHMUC;
namespace BRISANEX
{
    public partial class frmPOS_ON_REPORT : frmParent
    {
        #region Varriable Summary
        /// <summary>
        /// Gates tviewChild_AfterCheck: while false, user clicks on check boxes are undone; while
        /// true, checks are recorded and cascade. Set only through setEditState.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// Group id kept as a string but passed through Convert.ToInt32 in every query, so a
        /// non-numeric value throws inside those try blocks.
        /// </summary>
        public string maNhomQuyen = "";
        public string tenNhomQuyen = "";
        #endregion

        /// <summary>
        /// Whole report catalogue, named "dmBaocao" on load so DsCommand queries can refer to it by
        /// that name.
        /// </summary>
        private DataTable dtDM_Baocao = new DataTable();
        Color colorHideNode = Color.Gray;
        /// <summary>
        /// One table per LEVEL 0 key, each holding KEY and POS_VIEW (0 or 1) for that key's
        /// descendants; it is the in-memory copy that Save updates and AfterSelect reads.
        /// </summary>
        DataSet m_dsBaocao = new DataSet();
        /// <summary>
        /// Names (report keys) of the nodes currently checked in tviewChild; rebuilt on every
        /// tviewMain selection.
        /// </summary>
        ArrayList arrCheckedNodes = new ArrayList();
        public frmPOS_ON_REPORT()
        {
            InitializeComponent();
        }

        private void frmPOS_ON_REPORT_Load(object sender, EventArgs e)
        {
            // The group is the one picked in the open permission-group window (frmGroupPos).
            foreach (frmGroupPos fgpos in MdiParent.MdiChildren.OfType<frmGroupPos>().Where(f => f.tviewQuyen.SelectedNode != null)) { maNhomQuyen = fgpos.tviewQuyen.SelectedNode.Name; tenNhomQuyen = fgpos.tviewQuyen.SelectedNode.Text; }
            // Without one the form closes before it reads anything.
            if (maNhomQuyen == "")
            {
                alert.showDialog("Hãy chọn một nhóm quyền trong cửa sổ Nhóm quyền.", alertStyle.warning);
                // Close is posted with BeginInvoke so it runs after this Load handler has returned
                // rather than inside it.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            string SqlDmBaocao = "SELECT \"KEY\", \"PARENT\", \"LEVEL\", \"MA_BIEU\", \"SORTINDEX\", \"TEN_BIEU\", \"PICTURE\", \"NOPROTECT\", \"HIDDEN\", \"MAU_SO\", \"TITLE\" FROM \"DM_BAOCAO\" WHERE 1=1";
            dtDM_Baocao = m_getData.GetDataTableBySql(SqlDmBaocao);
            dtDM_Baocao.TableName = "dmBaocao";
            loadTViewMain();
            setEditState(false);
            // Clears the designer-set image list, so child nodes show no icons.
            tviewChild.ImageList = null;
            // Must run after dtDM_Baocao is filled, since it queries that table by name.
            loadDsBaocao();
            lblPosName.Text = "Nhóm quyền : " + tenNhomQuyen;
            lblPosName.Font = new Font(lblPosName.Font.FontFamily,10);
        }
       /// <summary>
       /// Builds m_dsBaocao. Every catalogue key first gets POS_VIEW 0, then the group's saved
       /// value where one exists; then, for each top-level key, the rows up to three levels below
       /// it are gathered into one table. Example: top key A with children A1, A2 and grandchild
       /// A1a yields tables "A" (A1, A2) and "A1" (A1a), unioned into one table "A" holding A1, A2
       /// and A1a.
       /// </summary>
       private void loadDsBaocao()
        {
            try
            {
                DataSet tmpDs = new DataSet();
                // A DataTable can belong to only one DataSet, so dtDM_Baocao is added here and
                // released again by the Clear below.
                tmpDs.Tables.Add(dtDM_Baocao);
                string sql = "SELECT [KEY], [PARENT], 0 as 'POS_VIEW' FROM dmBaocao";
                DataTable tmpDt = DsCommand.ExecuteToTable(sql, tmpDs); tmpDt.TableName = "quyenBC";
                tmpDs.Tables.Clear();
                tmpDs.Tables.Add(tmpDt);
                Hashtable htQuyenBC = getHtQuyenBC(maNhomQuyen);
                for (int iQuyenBC = 0; iQuyenBC < tmpDt.Rows.Count; iQuyenBC++)
                {
                    if (htQuyenBC.ContainsKey(tmpDt.Rows[iQuyenBC]["KEY"].ToString()))
                    {
                        tmpDt.Rows[iQuyenBC]["POS_VIEW"] = Convert.ToInt32(htQuyenBC[tmpDt.Rows[iQuyenBC]["KEY"].ToString()]);
                    }
                }


                // Top-level keys come straight from the database, so hidden top-level reports get
                // a table as well.
                ArrayList arrTableName = m_getData.GetColAsArrayList("SELECT \"KEY\" FROM \"DM_BAOCAO\" where \"LEVEL\" = 0 order by \"SORTINDEX\" asc");
                m_dsBaocao.Tables.Clear();

                DataSet dsTmp1 = new DataSet();
                for (int j = 0; j < arrTableName.Count; j++)
                {
                    // Each top-level key starts from an empty set; the level-1 table is always
                    // added, even when it has no rows, while deeper tables are added only when
                    // non-empty.
                    dsTmp1.Tables.Clear();
                    sql = "SELECT * FROM quyenBC where PARENT = '" + arrTableName[j].ToString() + "'";
                    tmpDt = DsCommand.ExecuteToTable(sql, tmpDs);
                    tmpDt.TableName = arrTableName[j].ToString();

                    // Tables are named after the parent key, so the Contains checks keep a
                    // repeated parent from adding a second table of the same name.
                    if (!dsTmp1.Tables.Contains(tmpDt.TableName))
                    {
                        dsTmp1.Tables.Add(tmpDt);
                    }

                    for (int k = 0, n = tmpDt.Rows.Count; k < n; k++)
                    {
                        sql = "SELECT * FROM quyenBC where PARENT = '" + tmpDt.Rows[k]["KEY"].ToString() + "'";
                        DataTable tmpDt1 = DsCommand.ExecuteToTable(sql, tmpDs);
                        if (tmpDt1.Rows.Count > 0)
                        {
                            tmpDt1.TableName = tmpDt.Rows[k]["KEY"].ToString();

                            if (!dsTmp1.Tables.Contains(tmpDt1.TableName))
                            {
                                dsTmp1.Tables.Add(tmpDt1);
                            }
                            for (int l = tmpDt1.Rows.Count, m = 0; m < l; m++)
                            {
                                sql = "SELECT * FROM quyenBC where PARENT = '" + tmpDt1.Rows[m]["KEY"].ToString() + "'";
                                DataTable tmpDt2 = DsCommand.ExecuteToTable(sql, tmpDs);
                                if (tmpDt2.Rows.Count > 0)
                                {
                                    tmpDt2.TableName = tmpDt1.Rows[m]["KEY"].ToString();
                                    if (!dsTmp1.Tables.Contains(tmpDt2.TableName))
                                    {
                                        dsTmp1.Tables.Add(tmpDt2);
                                    }
                                }
                            }
                        }
                    }

                    // With only the level-1 table, tmpDt is already that table and no union is
                    // needed.
                    if (dsTmp1.Tables.Count > 1)
                    {
                        string sqlTmp = "select * from [" + dsTmp1.Tables[0].TableName + "]";
                        for (int i = 1; i < dsTmp1.Tables.Count; i++)
                        {
                            sqlTmp += " \n Union all select * from [" + dsTmp1.Tables[i].TableName + "]";
                        }

                        tmpDt = DsCommand.ExecuteToTable(sqlTmp, dsTmp1);
                        tmpDt.TableName = arrTableName[j].ToString();
                    }
                    if (!m_dsBaocao.Tables.Contains(tmpDt.TableName))
                    {
                        if (tmpDt.Columns.Contains("PARENT"))
                        {
                            tmpDt.Columns.Remove("PARENT");
                        }
                        // Copy is added because tmpDt may still belong to dsTmp1 when no union
                        // ran.
                        m_dsBaocao.Tables.Add(tmpDt.Copy());
                    }
                }
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.ToString(), alertStyle.warning);
            }
        }

        /// <summary>
        /// Maps MA_BIEU to POS_VIEW (as a string) for the group; the first row wins for a repeated
        /// MA_BIEU. On any error it shows the message and returns what was gathered so far,
        /// possibly empty, so every report then reads as not viewable.
        /// </summary>
        private Hashtable getHtQuyenBC(string maNhomQuyen)
        {
            Hashtable htTmp = new Hashtable();
            try
            {
                DataTable dtTmp = m_getData.GetDataTableBySql("select \"MA_BIEU\", \"POS_VIEW\" from \"POS_ON_REPORT\" where \"POSGROUP_ID\" = " + Convert.ToInt32(maNhomQuyen));
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    if (!htTmp.ContainsKey(dtTmp.Rows[i]["MA_BIEU"].ToString()))
                    {
                        htTmp.Add(dtTmp.Rows[i]["MA_BIEU"].ToString(), dtTmp.Rows[i]["POS_VIEW"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.ToString(), alertStyle.warning);
            }
            return htTmp;
        }

        /// <summary>
        /// Lists the LEVEL 0 reports in SORTINDEX order; hidden ones are left out unless
        /// m_arrNhomquyen contains "DEV", and are shown gray when included.
        /// </summary>
        private void loadTViewMain()
        {
            string condition = "LEVEL = 0";
            if (!m_arrNhomquyen.Contains("DEV")) { condition = condition + " AND HIDDEN = False"; }
            DataTable tmpDt = CSupportMethod.SelectDataTable(dtDM_Baocao, condition, "SORTINDEX asc");
            tviewMain.Nodes.Clear();
            for (int i = 0; i < tmpDt.Rows.Count; i++)
            {
                TreeNode itemNode = new TreeNode();
                itemNode.Name = tmpDt.Rows[i]["KEY"].ToString();
                itemNode.Text = tmpDt.Rows[i]["TEN_BIEU"].ToString();
                if (Convert.ToBoolean(tmpDt.Rows[i]["HIDDEN"].ToString())) { itemNode.ForeColor = colorHideNode; }
                tviewMain.Nodes.Add(itemNode);
            }
        }

        private void loadTViewChild()
        {
            if (tviewMain.SelectedNode != null)
            {
                tviewChild.Nodes.Clear();
                FillTreeviewMenu("vi", this.dtDM_Baocao, tviewMain.SelectedNode, 1);
            }
        }
        /// <summary>
        /// Recursively adds every row under parentNode, going as deep as the catalogue does. A call
        /// with level 1 selects "LEVEL = 1 AND [PARENT]='A'", bumps level to 2 and puts those nodes
        /// at the root of tviewChild; their recursive calls use level 2 and add nodes under each
        /// parent. Recursion stops where no row matches.
        /// </summary>
        public void FillTreeviewMenu(string strLanguage, DataTable dtable, TreeNode parentNode, int level)
        {
            try
            {
                string condition = "LEVEL = " + level + " AND [PARENT]='" + parentNode.Name + "'";

                if (!m_arrNhomquyen.Contains("DEV")) { condition = condition + " AND HIDDEN = False"; }

                DataTable dt = CSupportMethod.SelectDataTable(this.dtDM_Baocao, condition, "SORTINDEX ASC");
                level++;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode itemNode = new TreeNode();
                    itemNode.Name = dt.Rows[i]["KEY"].ToString();

                    // The node text is set only for "vi"; any other language leaves it empty. A
                    // form number in MAU_SO is appended in parentheses only when MA_BIEU is
                    // non-blank too.
                    if (strLanguage == "vi")
                    {
                        if (dt.Rows[i]["MAU_SO"].ToString().Trim().Length > 0 && dt.Rows[i]["MA_BIEU"].ToString().Trim().Length > 0)
                        { itemNode.Text = dt.Rows[i]["TEN_BIEU"].ToString() + " (" + dt.Rows[i]["MAU_SO"].ToString() + ")"; }
                        else
                        { itemNode.Text = dt.Rows[i]["TEN_BIEU"].ToString(); }
                    }
                    if (level == 2) { this.tviewChild.Nodes.Add(itemNode); }
                    else parentNode.Nodes.Add(itemNode);
                    if (Convert.ToBoolean(dt.Rows[i]["HIDDEN"].ToString())) itemNode.ForeColor = colorHideNode;
                    FillTreeviewMenu(strLanguage, dtable, itemNode, level);
                }
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.warning);
            }
        }

        private void tbbtnCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tviewChild.Nodes.Count; i++)
            {
                checkAllNode(true, tviewChild.Nodes[i]);
            }
        }

        private void tbbtnUnCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tviewChild.Nodes.Count; i++)
            {
                checkAllNode(false, tviewChild.Nodes[i]);
            }
        }

        /// <summary>
        /// Each Checked assignment raises tviewChild_AfterCheck, so in edit mode this also updates
        /// arrCheckedNodes for every node it touches.
        /// </summary>
        private void checkAllNode(bool checkAll, TreeNode node)
        {
            node.Checked = checkAll;
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                checkAllNode(checkAll, node.Nodes[i]);
            }
        }

        /// <summary>
        /// Outside edit mode a mouse or keyboard check is reversed by toggling the node back; that
        /// second change arrives with Action Unknown, so it is not reversed again. Programmatic
        /// checks outside edit mode leave arrCheckedNodes untouched.
        /// </summary>
        private void tviewChild_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (!isEdit)
            {
                if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
                {
                    tviewChild.SelectedNode = e.Node;
                    tviewChild.SelectedNode.Checked = !e.Node.Checked;
                }
            }
            if (isEdit)
            {
                if (!arrCheckedNodes.Contains(e.Node.Name) && e.Node.Checked)
                {
                    arrCheckedNodes.Add(e.Node.Name);
                }
                if (arrCheckedNodes.Contains(e.Node.Name) && !e.Node.Checked)
                {
                    arrCheckedNodes.Remove(e.Node.Name);
                }

                // Setting each direct child raises this handler again for that child, so the check
                // spreads down the whole subtree.
                if (e.Node.Nodes.Count > 0)
                {
                    for (int i = 0; i < e.Node.Nodes.Count; i++)
                    {
                        e.Node.Nodes[i].Checked = e.Node.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Leaves edit mode, then for the selected top-level node sets POS_VIEW to 1 for keys in
        /// arrCheckedNodes and 0 for the others shown in tviewChild. Rows with no node in the tree,
        /// such as hidden reports for non-DEV users, keep their loaded value. It then deletes the
        /// group's rows for those keys and inserts one row per key.
        /// </summary>
        private void tbbtnSave_Click(object sender, EventArgs e)
        {
            
            try
            {
                setEditState(false);
                if (tviewMain.SelectedNode == null)
                {
                    return;
                }
                string treeName = tviewMain.SelectedNode.Name;

                string sqlIds = "(";
                for (int i = 0; i < m_dsBaocao.Tables[treeName].Rows.Count; i++)
                {
                    TreeNode[] tmpNode = tviewChild.Nodes.Find(m_dsBaocao.Tables[treeName].Rows[i]["KEY"].ToString(), true);
                    if (tmpNode.Length > 0)
                    {
                        if (arrCheckedNodes.Contains(((TreeNode)tmpNode.GetValue(0)).Name))
                        {
                            m_dsBaocao.Tables[treeName].Rows[i]["POS_VIEW"] = 1;
                        } else
                        {
                            m_dsBaocao.Tables[treeName].Rows[i]["POS_VIEW"] = 0;
                        }
                    }
                    // Builds the IN list, e.g. keys A1 and A2 give "('A1','A2'," before the
                    // trailing comma is swapped for ")".
                    sqlIds = sqlIds + "'" + m_dsBaocao.Tables[treeName].Rows[i]["KEY"].ToString() + "',";
                }
                if (sqlIds.EndsWith(","))
                {
                    sqlIds = sqlIds.Substring(0, sqlIds.Length - 1) + ")";
                }

                string sql = "delete from \"POS_ON_REPORT\" where \"POSGROUP_ID\" = " + Convert.ToInt32(maNhomQuyen) + " and \"MA_BIEU\" in " + sqlIds;
                m_updateData.UpdateBySql(sql);

                for(int i = 0; i < m_dsBaocao.Tables[treeName].Rows.Count; i++)
                {
                    Hashtable htTmp = new Hashtable();
                    htTmp.Add("MA_BIEU", m_dsBaocao.Tables[treeName].Rows[i]["KEY"].ToString());
                    htTmp.Add("POS_VIEW", Convert.ToInt32(m_dsBaocao.Tables[treeName].Rows[i]["POS_VIEW"].ToString()));
                    htTmp.Add("POSGROUP_ID", Convert.ToInt32(maNhomQuyen));

                    // The row is written with MA_BIEU holding the catalogue KEY, which is what
                    // getHtQuyenBC later matches against.
                    m_updateData.Insert("POS_ON_REPORT", htTmp);
                }

                
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.warning);
            }
        }

        private void tbbtnEdit_Click(object sender, EventArgs e)
        {
            setEditState(true);
        }

        /// <summary>
        /// Only leaves edit mode; the current checks stay on screen until another tviewMain node is
        /// selected and reloads them from m_dsBaocao.
        /// </summary>
        private void tbbtnKhoiphuc_Click(object sender, EventArgs e)
        {
            setEditState(false);
        }

        /// <summary>
        /// Runs only outside edit mode, since tviewMain is disabled while editing. Because
        /// AfterCheck ignores programmatic checks then, each key checked here is also added to
        /// arrCheckedNodes by hand.
        /// </summary>
        private void tviewMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            loadTViewChild();
            tviewChild.ExpandAll();
            arrCheckedNodes.Clear();
            if (m_dsBaocao.Tables.Contains(e.Node.Name))
			{
				DataTable dtTmp = CSupportMethod.SelectDataTable(m_dsBaocao.Tables[e.Node.Name], "POS_VIEW = 1", "");
                for (int i = 0; i < dtTmp.Rows.Count; i ++)
                {
                    TreeNode[] tmpNode = tviewChild.Nodes.Find(dtTmp.Rows[i]["KEY"].ToString(), true);
                    if (tmpNode.Length > 0)
                    {
                        ((TreeNode)tmpNode.GetValue(0)).Checked = true;
                        arrCheckedNodes.Add(dtTmp.Rows[i]["KEY"].ToString());
                    }
                }
			}
            
        }

        private void tbbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disabling tviewMain while editing keeps arrCheckedNodes tied to the subtree being edited
        /// until Save or Khoiphuc.
        /// </summary>
        private void setEditState(bool isEdit)
        {
            this.isEdit = isEdit;

            this.tbbtnEdit.Enabled = !isEdit;
            this.tbbtnSave.Enabled = isEdit;
            this.tbbtnKhoiphuc.Enabled = isEdit;
            this.tbbtnCheckAll.Enabled = isEdit;
            this.tbbtnUnCheckAll.Enabled = isEdit;
            this.tviewMain.Enabled = !isEdit;

            if (isEdit)
            {
                tviewChild.BackColor = Color.FromArgb(255, 255, 255, 255);
            }
            else
            {
                tviewChild.BackColor = SystemColors.ControlLight;
            }
        }
    }
}
