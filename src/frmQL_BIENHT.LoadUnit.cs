/*
 * Loads and saves the system-settings form for the current unit. On load it wires two search boxes
 * to a tree of codes read from the database, fills lookup lists, builds the left-hand section list
 * and binds several tabs. Saving collects the form fields into the shared hTable through
 * addDataToHashtable, then writes them in one update in updateTblDonVi, keyed by either the member
 * unit code or the current unit code. CheckPrimaryKey tests a candidate key against other units.
 * checkDemo fills the unit's identity from the registration state and sets isBanquyen, which
 * decides whether the name columns are included in the next save.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using IFS2008_DataAccess;
using IFS2008_Controls;
using IFS2008_Util;
using System.IO;
using System.Data.Common;
using Npgsql;
namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {
        #region Define member method
        #region Button member method
        /// <summary>
        /// Writes the unit row from the form. hTable is rebuilt first so the update uses the
        /// current field values. When the update reports success, frmMain.m_strMaDV is switched to
        /// the code typed in the box, so later lookups and updates target the row under its new
        /// code.
        /// </summary>
        private void updateTblDonVi()
        {
            addDataToHashtable();
            CSupportMethod.replace(txtDONVI__MA_DONVI.Text);
            CUpdateData data = new CUpdateData(frmMain.m_strConDBSYS);

            try
            {
                
                bool isTrue = false;
                // A member code other than empty or "1" selects the member-unit path. That path
                // updates DM_DONVI through the form's m_updateData, matched on
                // frmMain.m_strMaDVthanhvien. Otherwise a new CUpdateData on the system connection
                // updates strTableName, matched on the current unit code.
                if (m_strMaDVthanhvien != "" && m_strMaDVthanhvien != "1")
                {
                    strTableName = "DM_DONVI";
                    isTrue = m_updateData.Update(strTableName, hTable, "\"" + strPKColumnName + "\" = '" + CSupportMethod.replace(frmMain.m_strMaDVthanhvien) + "'");
                }
                else
                {
                    // Matching on the old code held in frmMain.m_strMaDV lets the key column
                    // itself change, because the new code from the box is part of hTable.
                    isTrue = data.Update(strTableName, hTable, "\"" + strPKColumnName + "\" = '" + CSupportMethod.replace(frmMain.m_strMaDV) + "'");                    
                }
                if (isTrue)
                {
                    frmMain.m_strMaDV = txtDONVI__MA_DONVI.Text;
                }
            }
            catch (Exception e)
            {
                // After an error the shared handler reports it and m_strMaDV stays unchanged.
                IFS.ExceptionHandler.Process(e);
            }
        }

        #endregion Button member method

        #region Extend member method
        /// <summary>
        /// Rebuilds hTable from scratch as a column-name-to-value map, so no keys carry over from
        /// an earlier save. Hashtable.Add throws on a duplicate key, so each column can be added
        /// only once.
        /// </summary>
        private void addDataToHashtable()
        {
            hTable = new Hashtable();
            // A member unit keeps its member code as the key and its name columns are not written.
            // For the main unit the key comes from the code box, and the two name columns are
            // written only when checkDemo has set isBanquyen, so the placeholder names are never
            // saved.
            if (m_strMaDVthanhvien != "" && m_strMaDVthanhvien != "1")
            {
                hTable.Add(strPKColumnName, m_strMaDVthanhvien);
            }
            else
            {
                hTable.Add(strPKColumnName, txtDONVI__MA_DONVI.Text.Trim());
                if (isBanquyen)
                {
                    hTable.Add("TEN_DONVI_CQ", txtDONVI__TEN_DONVI_CQ.Text);
                    hTable.Add("TEN_DONVI", txtDONVI__TEN_DONVI.Text);

                }
            }
            hTable.Add("DIACHI", txtDONVI__DIACHI.Text);
            hTable.Add("SO_DT", txtDONVI__SO_DT.Text);
            hTable.Add("FAX", txtDONVI__FAX.Text);
            hTable.Add("MASOTHUE_VAT", txtDONVI__MASOTHUE_VAT.Text);
            hTable.Add("THUMUC", txtDONVI__THUMUC.Text);
            hTable.Add("QUAN_HUYEN", txtDONVI__QUAN_HUYEN.Text);
            hTable.Add("TINH_TP", txtDONVI__TINH_TP.Text);
            // The unit-type column is sent only while its group box is enabled; when the box is
            // disabled the stored type is left as it is.
            if (gbUpdateHidden.Enabled)
            {
                hTable.Add("MA_LHDV", cbbDM_LHDV__MA_LHDV.Text.Trim());
            }
            hTable.Add("TK_NGANSACH_KB", txtDONVI__TK_NGANSACH_KB.Text);
            hTable.Add("TEN_KHOBAC", txtDONVI__TEN_KHOBAC.Text);
            hTable.Add("MA_DIABAN_HC", txtDONVI__MA_DIABAN_HC.Text);
            hTable.Add("TEN_GIAMDOC_TTDV", txtDONVI__TEN_GIAMDOC_TTDV.Text);
            hTable.Add("KETOAN_TRUONG", txtDONVI__KETOAN_TRUONG.Text);
            hTable.Add("CHUCDANH_GD", txtDONVI__CHUCDANH_GD.Text);
            hTable.Add("CHUCDANH_KTT", txtDONVI__CHUCDANH_KTT.Text);
            hTable.Add("CHUCDANH_NLB", txtDONVI__CHUCDANH_NLB.Text);
            hTable.Add("TEN_NLB", txtDONVI__TEN_NLB.Text);
            hTable.Add("THU_QUY", txtDONVI__THU_QUY.Text);
            hTable.Add("TEN_THUKHO", txtDONVI__THUKHO.Text);
            
            hTable.Add("EMAIL", txtDONVI__EMAIL.Text);
            
            // When FileName is non-empty, the image is loaded from FileParth and stored in
            // LOGO_PATH as bytes.
            if (!"".Equals(FileName))
            {
                hTable.Add("LOGO_PATH", ImageToByteArray(Image.FromFile(FileParth)));
            }
            else
            {
                // No new file: the logo shown (loaded from the unit row) stays, a cleared one is written as null.
                hTable.Add("LOGO_PATH", pbDONVI__LOGO_PATH.Image == null ? (object)NpgsqlTypes.NpgsqlDbType.Bytea : ImageToByteArray(pbDONVI__LOGO_PATH.Image));

            }
            
        }
        /// <summary>
        /// Returns true when a unit other than the current one already has strPrimaryKey as its
        /// key. It appends a WHERE clause to strSQLCommand that matches the key and excludes
        /// MA_DONVI equal to the current unit code. Example: while editing unit A, typing B returns
        /// true only if a row B exists; typing A returns false. Any error is reported and counted
        /// as no clash.
        /// </summary>
        private bool CheckPrimaryKey(string strPrimaryKey)
        {
            try
            {
                strPrimaryKey = CSupportMethod.replace(strPrimaryKey);
                string strCommand = strSQLCommand + " WHERE \"" + strPKColumnName + "\" = '" + strPrimaryKey + "' and \"MA_DONVI\" <> '"+CSupportMethod.replace(frmMain.m_strMaDV)+"' ";
                CGetData data = new CGetData(frmMain.m_strConDBSYS);
                DataTable dataTable = data.GetDataTableBySql(strCommand);
                if (dataTable.Rows.Count == 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                return false;
            }
        }
        #endregion Extend member method
        #endregion Define member method
        /// <summary>
        /// Runs when the form opens. formLoaded is raised only after the search tree, lookup lists,
        /// section list and tabs 0, 1, 2 and 5 are all filled.
        /// </summary>
        private void frmQL_BIENHT_Load(object sender, EventArgs e)
        {
            //cau truy van tim kiem danh muc
            tviewMa.Nodes.Add("TEN_NVU", "DM_NVU");
            lstBtnSearch.Add(btnSearch1_DM_NVU);
            lstBtnSearch.Add(btnSearch2_DM_NVU);

            lstTxtMa.Add(txtNVU1__TEN_NVU);
            lstTxtMa.Add(txtNVU2__TEN_NVU);

            //su kien des add item for treeviewMa
            lstTxtMa[0].KeyDown += new KeyEventHandler(txtMa_KeyDown);
            lstTxtMa[1].KeyDown += new KeyEventHandler(txtMa_KeyDown);


            //search button click event
            lstBtnSearch[0].Click += new EventHandler(btnSearch_MA_Click);
            lstBtnSearch[1].Click += new EventHandler(btnSearch_MA_Click);

            string strCmd = "";
            try
            {
                // Each root node's text is a table name, and its code column is built from "MA_"
                // plus the text after the first three characters. So DM_NVU gives select "MA_NVU"
                // from "DM_NVU". Every returned code becomes a child node, using the code as both
                // key and text.
                for (int i = 0; i < tviewMa.Nodes.Count; i++)
                {
                    strCmd = "select \"MA_"
                + tviewMa.Nodes[i].Text.Substring(3)
                + "\" from \"" + tviewMa.Nodes[i].Text + "\"";

                    ArrayList arrList = m_getData.GetColAsArrayList(strCmd);
                    for (int j = 0; j < arrList.Count; j++)
                    {
                        tviewMa.Nodes[i].Nodes.Add(arrList[j].ToString(), arrList[j].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // A query failure is shown to the user, and loading continues with whatever nodes
                // were already added.
                alert.showDialog(ex.Message);
            }

            pbDONVI__LOGO_PATH.BackColor = Color.Gray;
            
            // Raises each numeric box's upper limit from the control's default to 1000000000, so
            // larger default values can be entered.
            decimal maxvalue = 1000000000;
            nudBIEN_HT__DEFA_TP_TIEN_VND.Maximum = maxvalue;
            nudBIEN_HT__DEFA_TP_TIEN_NTE.Maximum = maxvalue;
            nudBIEN_HT__DEFA_TP_SOLUONG.Maximum = maxvalue;
            nudBIEN_HT__DEFA_TP_DGVND.Maximum = maxvalue;
            nudBIEN_HT__DEFA_TP_DGNTE.Maximum = maxvalue;

            
            // Places the monthly panel exactly where the average panel sits, so the two share one
            // spot.
            pn_TinhTheoThang.Location = pn_TinhTrungBinh.Location;
            // add cbb cbbAUTO_BACKUP_USER
            ArrayList dt = m_getData.GetColAsArrayList(" select \"USER_NAME\" from \"USERS\" where \"USER_NAME\" <> 'DEV' and  \"USER_NAME\" <> 'ADMINISTRATOR' ");
            for (int i = 0; i < dt.Count; i++)
            {                
                cbb__AUTO_BACKUP_USER.Items.Add(dt[i]);
            }
           
            loadTreeView();
            bindDataToTab(0);
            bindDataToTab(1);
            bindDataToTab(2);
            bindDataToTab(5);
            formLoaded = true;
            ckBIEN_HT__SUDUNG_CTMT.Visible = true; 
            ck_BIEN_HT__SUDUNG_PHONGBAN.Visible = true; 
            
            // The sample checkbox is shown only when the unit type m_strLHDV is "4".
            if (m_strLHDV == "4")
            {
                ck_BIEN_HT__DEFAULT_MAU_TUHCM.Visible = true;
            }
            else
            {
                ck_BIEN_HT__DEFAULT_MAU_TUHCM.Visible = false;
            }
        }

        /// <summary>
        /// Fills the left-hand section list with large icons. Each item's Name is its section key,
        /// and ImageIndex picks its icon. The VTHH section is added only when the filtered menu row
        /// reads DISABLED "0" and the filtered permission row grants VIEW "1"; every other section
        /// is always added.
        /// </summary>
        private void loadTreeView()
        {
            #region chứa danh sách menu
            DataTable dtMenu = m_getData.GetDataTableBySql("select \"MA_MENU\",\"DISABLED\" from \"MENUS\" ");
            #endregion

            #region Kiểm tra quyền tscd và vthh
            DataRow[] dtrTMP = frmParent.m_dtQuyen.Select(" FORMNAME = 'TSCD' or FORMNAME = 'VTHH' ");
            DataRow[] dtrTMP1 = dtMenu.Select(" MA_MENU = 'TSCD' or MA_MENU = 'VTHH' ");
            #endregion

            //lviewHT
            lviewHT.Select();
            lviewHT.View = View.LargeIcon;
            ListViewItem item = new ListViewItem("Thông tin đơn vị");
            item.ImageIndex = 2;
            lviewHT.Items.Add(item).Name = "TTDV";
            item = new ListViewItem("Giá trị ngầm định");
            item.ImageIndex = 3;
            lviewHT.Items.Add(item).Name = "GTND";
            tabTTChung.BackColor = this.BackColor;
            tabGTND.BackColor = this.BackColor;
            tabLCKhac.BackColor = this.BackColor;
            tabVTHH.BackColor = this.BackColor;
            tabTSCD.BackColor = this.BackColor;
            tabTienich.BackColor = this.BackColor;
            tabLUONG.BackColor = this.BackColor;

            if ("0".Equals(dtrTMP1[1]["DISABLED"].ToString()) && "1".Equals(dtrTMP[1]["VIEW"].ToString()))
            {
                item = new ListViewItem("Vật tư hàng hóa");
                item.ImageIndex = 4;
                lviewHT.Items.Add(item).Name = "VTHH";

            }

            item = new ListViewItem("Tiện ích");
            item.ImageIndex = 5;
            lviewHT.Items.Add(item).Name = "TI";

            // Selecting the first item makes unit information the starting section. The later
            // repeats of this line keep it selected as more items are appended.
            lviewHT.Items[0].Selected = true;


            item = new ListViewItem("Lựa chọn khác");
            item.ImageIndex = 7;
            lviewHT.Items.Add(item).Name = "LCK";

            lviewHT.Items[0].Selected = true;

            item = new ListViewItem("Lương");
            item.ImageIndex = 8;
            lviewHT.Items.Add(item).Name = "LUONG";

            lviewHT.Items[0].Selected = true;
        }

        /// <summary>
        /// Gives the unit-type combo a table of code and name pairs from DM_LHDV, read through the
        /// system connection instead of m_getData.
        /// </summary>
        private void loadCbbDM_HLDV__TEN_LHDV()
        {
            CGetData getData = new CGetData(frmMain.m_strConDBSYS);
            DataTable dt = getData.GetDataTableBySql("select \"MA_LHDV\",\"TEN_LHDV\" from \"DM_LHDV\"");
            cbbDM_LHDV__MA_LHDV.dataTable = dt;
        }

        /// <summary>
        /// Adds every account code from DM_TK to three combos at once: the input VAT, output VAT
        /// and tool account lists. All three therefore show the same codes in the order the query
        /// returns them.
        /// </summary>
        private void loadCbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO_RA()
        {
            ArrayList arr = m_getData.GetColAsArrayList(" select \"MA_TK\" from \"DM_TK\" ");
            for (int i = 0; i < arr.Count; i++)
            {
                cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Items.Add(arr[i].ToString());
                cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Items.Add(arr[i].ToString());
                cbbTK_CCDC.Items.Add(arr[i].ToString());
            }
        }

        private void loadCbbBIEN_HT__DEFA_NGUONVON()
        {
            // Only fund sources whose SPLITS flag is false are offered as the default.
            cbbBIEN_HT__DEFA_NGUONVON.dataTable = m_getData.GetDataTableBySql(" select \"MA_NVON\",\"TEN_NVON\" from \"DM_NVON\" where \"SPLITS\" = false ");
        }
        private void loadCbbBIEN_HT__DEFA_DUAN()
        {
            ArrayList arr = m_getData.GetColAsArrayList(" select \"MA_DUAN\" from \"DM_DUAN\" ");
            for (int i = 0; i < arr.Count; i++)
            {
                cbbBIEN_HT__DEFA_MADUAN.Items.Add(arr[i].ToString());
            }
        }

        /// <summary>
        /// Adds months 1 to 12 as numbers. DropDownList blocks free text, and Sorted false keeps
        /// numeric order; a sorted combo compares the text, which would put 10 before 2.
        /// </summary>
        private void loadCbbDEFAULT_MONTH_HM()
        {
            cbb_BIEN_HT__DEFAULT_MONTH_HM.DropDownStyle = ComboBoxStyle.DropDownList;
            cbb_BIEN_HT__DEFAULT_MONTH_HM.Sorted = false;
            for (int i = 1; i < 13; i++)
            {
                cbb_BIEN_HT__DEFAULT_MONTH_HM.Items.Add(i);
            }
        }
         /// <summary>
         /// Fills the unit's budget code and name from the registration state. When frmDangKy
         /// reports Registed, the code and name are read for str, and isBanquyen is set. If that
         /// read throws, or the program is not registered, fixed placeholder values are filled in,
         /// both name boxes become read-only and isBanquyen is cleared.
         /// </summary>
         public void checkDemo(string str)
        {
            frmDangKy frmdk = new frmDangKy();
            frmdk.m_strTEN_DONVI = txtDONVI__TEN_DONVI.Text;
            frmDangKy.enumState state = frmdk.CheckRegister();
            if (state == frmDangKy.enumState.Registed)
            {                
                    try
                    {
                        // The per-unit file name is pushed into each library's UnitReaderInstance
                        // only when that file exists under m_strXMLPath; otherwise the readers
                        // keep the name they already hold.
                        if (File.Exists(frmMain.m_strXMLPath + "Licenseimas" + frmParent.m_strMaDV + ".dat"))
                        {
                            String strFileName = "Licenseimas" + frmParent.m_strMaDV + ".dat";
                            DynamicReport.UnitReaderInstance.strFileName = strFileName;
                            KETOAN.UnitReaderInstance.strFileName = strFileName;
                            IFS2008_Controls.UnitReaderInstance.strFileName = strFileName;
                            IFS2008_DataAccess.UnitReaderInstance.strFileName = strFileName;
                            IFS2008_Util.UnitReaderInstance.strFileName = strFileName;
                        }
                        txtDONVI__MASO_DV_SDNS.Text = IFS2008_Util.UnitReaderInstance.GetUnitIdNumber(str);
                        txtDONVI__TEN_DONVI.Text = IFS2008_Util.UnitReaderInstance.GetUnitIdName(str);
                        isBanquyen = true;
                    }
                    catch
                    {
                        txtDONVI__MASO_DV_SDNS.Text = "A999999";
                        txtDONVI__TEN_DONVI.Text = "Đơn vị dùng thử - ĐT: 000.0000000 Fax: 000.0000001";
                        txtDONVI__TEN_DONVI_CQ.Text = "Cơ quan chủ quản mẫu";
                        txtDONVI__TEN_DONVI_CQ.ReadOnly = true;
                        txtDONVI__TEN_DONVI.ReadOnly = true;
                        isBanquyen = false;
                    }
            }
            else
            {
                txtDONVI__MASO_DV_SDNS.Text = "A999999";
                txtDONVI__TEN_DONVI.Text = "Đơn vị dùng thử - ĐT: 000.0000000 Fax: 000.0000001";
                txtDONVI__TEN_DONVI_CQ.Text = "Cơ quan chủ quản mẫu";
                txtDONVI__TEN_DONVI_CQ.ReadOnly = true;
                txtDONVI__TEN_DONVI.ReadOnly = true;
                isBanquyen = false;
            }
        }
       
    }
}
