/*
 * Exports one table of a chosen database into a single file. Loading the form fills the unit list
 * from the system database. Picking a unit loads its databases into cbbDM_DB__TEN_DB, and picking
 * a database rebuilds the connection string in _strCon and lists that database's public base
 * tables. On export, SaveFileXML builds an XML document that can hold a Script element with a
 * CREATE TABLE text and a Table element with one Row per record. It saves the document, encrypts
 * it to the path plus ".enc", hands that file to the zip step with the chosen path as output, and
 * then deletes the .enc file. SaveFileXML and CreateTable read only _strCon, so BinCboTable must
 * run before any export.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_DataAccess;
using IFS2008_Util;
using System.Xml;
using System.IO;

namespace BRISANEX
{
    public class frmExportData : frmParent  
    {
        /// <summary>
        /// Connection string of the selected database, written by BinCboTable and read by
        /// SaveFileXML. It is set even when listing the tables fails.
        /// </summary>
        private string _strCon = "";
        #region Windows Form Designer generated code
        private IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private IFS2008_Controls.IFS2008_ComboBox cboTable;
        private IFS2008_Controls.IFS2008_CheckBox chkExport;
        private IFS2008_Controls.IFS2008_CheckBox chkCreateTable;
        private IFS2008_Controls.IFS2008_CheckBox chkCreatePK;
        private IFS2008_Controls.IFS2008_ButtonText btnExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private IFS2008_Controls.IFS2008_ButtonText btnBrowseFile;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
        private IFS2008_Controls.IFS2008_TextBox txtPath;
        /// <summary>
        /// Custom list control whose selectedIndexChange event calls BinCboTable, so choosing a
        /// database refreshes the table list.
        /// </summary>
        private IFS2008_Controls.IFS2008_cbbListview_Label cbbDM_DB__TEN_DB;
        private IFS2008_Controls.IFS2008_ComboBox cbbDONVI__TEN_DONVI;
        private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox1;
        #endregion
        public frmExportData()
        {
            this.InitializeComponent();
        }
        private void frmExportData_Load(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "Zip file (*.zip)|*.zip|All file (*.*)|*.*";
            // Binding the unit list selects its first row, which raises SelectedIndexChanged and
            // so fills the database list through loadDatabase.
            this.loadDonvi();
            // Called directly, so the table list matches whatever database is selected once the
            // unit list has loaded.
            BinCboTable();
            base.Size = new Size(279, 377);
        }
        private void cbbDONVI__TEN_DONVI_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.loadDatabase();
        }
        private void cbbDM_DB__TEN_DB_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BinCboTable();
        }
        private void btnBrowseFile_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtPath.Text = this.saveFileDialog1.FileName;
            }
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            // A path that is empty or only whitespace shows an error and stops the export before
            // any query runs.
            if (this.txtPath.Text.Trim().Length == 0)
            {
                CSupportMethod.msgError("Nhập đường dẫn và tên file", "Error");
                return;
            }
            this.SaveFileXML(this.txtPath.Text.Trim());
        }
        private void BinCboTable()
        {
            // Writes the chosen database name into slot 1 of the connection-part array shared
            // through frmMain, then builds the connection string from the whole array. This
            // changes that shared array for other users of it.
            frmMain.m_arrstrCon[1] = cbbDM_DB__TEN_DB.SelectedText;
            string DBMaster = CSupportMethod.createConnectionString(frmMain.m_arrstrCon);
            _strCon = DBMaster;
            try
            {
                CGetData _data = new CGetData(DBMaster);
                string SQL = "SELECT table_name FROM INFORMATION_SCHEMA.Tables \x0009               WHERE table_type = 'BASE TABLE' and table_schema = 'public' order by table_name";
                ArrayList ls = _data.GetColAsArrayList(SQL);
                // The designer sets Sorted to true, and WinForms refuses a DataSource on a sorted
                // ComboBox. The query's ORDER BY already supplies alphabetical order.
                cboTable.Sorted = false;
                cboTable.DataSource = ls;
                btnExport.Enabled = true;
            }
            catch (Exception ex)
            {
                // The binding is dropped first, because Items cannot be edited while a DataSource
                // is set. The list then shows a single message entry, and Export stays disabled
                // until a database lists its tables.
                cboTable.DataSource = null;
                cboTable.Items.Clear();
                cboTable.Items.Insert(0, "Database này không tồn tại");
                cboTable.SelectedIndex = 0;
                btnExport.Enabled = false;
                CSupportMethod.msgError(ex.ToString(), "Error");
            } 
        }
        private void loadDonvi()
        {
            this.cbbDONVI__TEN_DONVI.Items.Clear();
            try
            {
                CGetData _data = new CGetData(frmMain.m_strConDBSYS);
                string Sql = "select \"MA_DONVI\", \"TEN_DONVI\" from \"DONVI\"";
                DataTable dt = _data.GetDataTableBySql(Sql);
                // The members are set before the source, so the unit selected by binding already
                // gives its code to loadDatabase.
                cbbDONVI__TEN_DONVI.ValueMember = "MA_DONVI";
                cbbDONVI__TEN_DONVI.DisplayMember = "TEN_DONVI";
                cbbDONVI__TEN_DONVI.Sorted = false;
                cbbDONVI__TEN_DONVI.DataSource = dt;
                if (this.cbbDONVI__TEN_DONVI.Items.Count > 0)
                {
                    this.cbbDONVI__TEN_DONVI.SelectedIndex = 0;
                }
            }
            catch (System.Exception ex)
            {
                CSupportMethod.msgError(ex.ToString(), "Error");
            }
        }
        private void loadDatabase()
        {
            try
            {
                CGetData _data = new CGetData(frmMain.m_strConDBSYS);
                // With no unit selected, SelectedValue is null, so this line throws and the error
                // is shown by the catch.
                string ma_donvi = this.cbbDONVI__TEN_DONVI.SelectedValue.ToString();
                // Single quotes in the code are doubled so that the value stays inside the SQL
                // string literal.
                DataTable dt = _data.GetDataTableBySql("select \"TEN_DB\", \"NOIDUNG\" from \"DM_DB\" where \"MA_DONVI\" = '" + ma_donvi.Replace("'", "''") + "'");
                 cbbDM_DB__TEN_DB.dataTable = dt;
                 // Hands the unit's databases to the list control and selects the first one.
                 cbbDM_DB__TEN_DB.setSelectedItem(0);
            }
             catch (System.Exception ex)
            {
                CSupportMethod.msgError(ex.ToString(), "Error");
            }
        }
        /// <summary>
        /// Builds root, then an optional Script element, then an optional Table element. Each save
        /// step shows its own message and rethrows, so a failed save or encryption stops the steps
        /// after it.
        /// </summary>
        private void SaveFileXML(string name)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "yes");
            xmlDoc.AppendChild(xmldecl);
            // The root element must exist before DocumentElement is used below.
            xmlDoc.AppendChild(xmlDoc.CreateElement("root"));
            XmlNode xNode;
            XmlText xText;
            XmlNode xNodeT;

            //create table
            string strPK = "";
            // CreateTable runs even when no script is wanted, because it also fills strPK, which
            // the Table element's PK attribute needs.
            xText = xmlDoc.CreateTextNode(CreateTable(_strCon, cboTable.Text, chkCreatePK.Checked, ref strPK));
            if (chkCreateTable.Checked)
            {
                
                xNode = xmlDoc.CreateElement("Script");
                xNode.AppendChild(xText);
                xmlDoc.DocumentElement.AppendChild(xNode);
            }
            //export table
            if (chkExport.Checked)
            {
                CGetData _data = new CGetData(_strCon);
                // Double quotes inside the table name are doubled, so the name stays one quoted
                // identifier.
                string strQuery = "SELECT * FROM \"" + cboTable.Text.Replace("\"", "\"\"") + "\"";
                DataTable dt = _data.GetDataTableBySql(strQuery);
                xNode = xmlDoc.CreateElement("Table");
                // Name and PK attributes record the source table and its primary-key columns,
                // comma-separated, as filled by CreateTable.
                xNode.Attributes.Append(xmlDoc.CreateAttribute("Name"));
                xNode.Attributes["Name"].Value = cboTable.Text;
                xNode.Attributes.Append(xmlDoc.CreateAttribute("PK"));
                xNode.Attributes["PK"].Value = strPK;
                xmlDoc.DocumentElement.AppendChild(xNode);
                // Finds the Table element just appended; each Row is added under it.
                XmlNode bb = xmlDoc.SelectSingleNode("//Table[@Name='" + cboTable.Text + "']");
                foreach (DataRow dr in dt.Rows)
                {
                    xNodeT = xmlDoc.CreateElement("Row");
                    // The row is attached first and then filled with one element per column, in
                    // the DataTable's column order.
                    bb.AppendChild(xNodeT);
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Each column becomes an element named after it, in a text that the
                        // import's quoted values read back whatever the desktop's culture: dates in
                        // ISO form, bytes as PostgreSQL's hex bytea text, the rest invariant. A
                        // database null and an empty string both export as an empty element.
                        xNode = xmlDoc.CreateElement(dc.ColumnName);
                        object value = dr[dc];
                        xText = xmlDoc.CreateTextNode(value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture)
                            : value is byte[] ? "\\x" + BitConverter.ToString((byte[])value).Replace("-", "") : Convert.ToString(value, CultureInfo.InvariantCulture));
                        xNode.AppendChild(xText);
                        xNodeT.AppendChild(xNode);
                    }
                }
            }

            #region Save
            try
            {
                xmlDoc.Save(name);
            }
            catch (Exception ex)
            {
                CSupportMethod.msgError("Lỗi ghi file","Error");
                throw ex;
            }
            try
            {
                this.EncryptFile(name, name + ".enc");
            }
            catch (Exception ex)
            {
                CSupportMethod.msgError("Lỗi mã hóa file", "Error");
                throw ex;
            }
            try
            {
                this.ZipFile(name + ".enc", name);
            }
            catch (Exception ex)
            {
                CSupportMethod.msgError("Lỗi nén file", "Error");
                throw ex;
            }
            // Reached only when saving, encrypting and zipping have all succeeded.
            CSupportMethod.msgInfo("Export dữ liệu thành công.","Info");
            #endregion
        }
        private void EncryptFile(string fileNameInput,string fileNameOutput)
        {
            // Encrypts with the password held in frmMain.m_strPassToEncrypt.
            CSupportMethod.EncryptFile(fileNameInput, fileNameOutput, frmMain.m_strPassToEncrypt);
        }
        private void ZipFile(string fileNameInput, string fileNameOutput)
        {
            CSupportMethod.ZipFile(fileNameInput, fileNameOutput);
            // Removes the zip input after zipping, so only the output file remains. When called
            // from SaveFileXML, that input is the .enc file.
            File.Delete(fileNameInput);
        }
        /// <summary>
        /// Returns a CREATE TABLE script, with an optional primary-key constraint and trigger
        /// statements, and sets strPK to the key columns whether or not isPK is set. The table name
        /// and key name are written as the literal text {table_name} and {pk_name}, not as the real
        /// names.
        /// </summary>
        private string CreateTable(string strCon ,string tableName,bool isPK, ref string strPK)
        {
            string lstPK = "";
            StringBuilder sb = new StringBuilder();
            string strField = "select table_catalog, table_schema, table_name, column_name, data_type, is_nullable,column_default,character_maximum_length FROM INFORMATION_SCHEMA.columns WHERE table_name = '" + tableName.Replace("'", "''") + "'";
            string strPk = @"select CONSTRAINT_NAME,table_name,column_name
                                       FROM INFORMATION_SCHEMA.constraint_column_usage
                                       WHERE table_name = '" + tableName.Replace("'", "''") + @"' and 
                                        CONSTRAINT_NAME like '%pkey'   
                                    ";
            CGetData _data = new CGetData(strCon);
            DataTable dt = _data.GetDataTableBySql(strField);
            sb.Append("CREATE TABLE \"{table_name}\"");
            sb.Append(Environment.NewLine);
            sb.Append("(");
            foreach (DataRow dr in dt.Rows)
            {
                sb.Append(Environment.NewLine);
                sb.Append("\"" + dr["column_name"].ToString() + "\" ");
                sb.Append(dr["data_type"].ToString() + " ");
                // DBNull turns into an empty string, so only columns that report a maximum length,
                // such as character types, get one.
                if (dr["character_maximum_length"].ToString().Length > 0)
                {
                    sb.Append("(" + dr["character_maximum_length"].ToString() + ") ");
                }
                // is_nullable holds the text YES or NO.
                if (dr["is_nullable"].ToString() == "NO")
                {
                    sb.Append("NOT NULL ");
                }
                if (dr["column_default"].ToString().Length > 0)
                {
                    sb.Append("DEFAULT " + dr["column_default"].ToString());
                }
                sb.Append(",");
            }
            // Drops the comma after the last column definition.
            sb.Remove(sb.Length - 1, 1);
            if (isPK)
            {
                DataTable dtPK = _data.GetDataTableBySql(strPk);
                if (dtPK.Rows.Count > 0)
                {
                    // The comma after the last column is added back here, so the constraint
                    // follows it as one more table element.
                    sb.Append(",");
                    sb.Append(Environment.NewLine);
                    sb.Append("CONSTRAINT \"");
                    sb.Append("{pk_name}");
                    sb.Append("_pkey\" ");
                    sb.Append("PRIMARY KEY(");
                    foreach (DataRow dr in dtPK.Rows)
                    {
                        // Keys a and b give PRIMARY KEY("a","b") in the script and "a,b" in lstPK.
                        // Both trailing commas are removed below.
                        sb.Append("\"" + dr["column_name"].ToString() + "\",");
                        lstPK += dr["column_name"].ToString();
                        lstPK += ",";
                    }
                    lstPK = lstPK.Remove(lstPK.Length - 1);
                    sb.Remove(sb.Length - 1, 1);
                    sb.Append(")");
                }
            }
            else
            {
                // Without isPK, the key columns are still read so that the Table element's PK
                // attribute is filled.
                DataTable dt2 = _data.GetDataTableBySql(strPk);
                if (dt2.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt2.Rows)
                    {
                        lstPK += dr["column_name"].ToString();
                        lstPK += ",";
                    }
                    lstPK = lstPK.Remove(lstPK.Length - 1);
                }
            }
            sb.Append(Environment.NewLine);
            sb.Append(");");

            string strTrigger = "select trigger_name, event_manipulation, event_object_table, action_statement, action_orientation, action_timing from INFORMATION_SCHEMA.triggers where event_object_table = '"+tableName.Replace("'", "''")+"'";
            DataTable dtTrigger = _data.GetDataTableBySql(strTrigger);
            // Each row of the triggers view becomes its own CREATE TRIGGER statement on
            // {table_name}.
            foreach (DataRow dr in dtTrigger.Rows)
            {
                sb.Append(Environment.NewLine);
                sb.Append("CREATE TRIGGER "+dr["trigger_name"].ToString());
                sb.Append(Environment.NewLine);
                sb.Append(dr["action_timing"].ToString() + " " + dr["event_manipulation"].ToString());
                sb.Append(Environment.NewLine);
                sb.Append("ON \"{table_name}\"");
                sb.Append(Environment.NewLine);
                sb.Append("FOR EACH "+dr["action_orientation"].ToString());
                sb.Append(Environment.NewLine);
                sb.Append(dr["action_statement"].ToString()+";");
                sb.Append(Environment.NewLine);
            }
            strPK = lstPK;
            return sb.ToString();
        }
         #region Windows Form Designer generated code
         /// <summary>
         /// Clean up any resources being used.
         /// </summary>
         protected override void Dispose(bool disposing)
         {
             if (disposing)
             {
                 if (components != null)
                 {
                     components.Dispose();
                 }
             }
             base.Dispose(disposing);
         }
        /// <summary>
        /// Builds the controls, sets both combo boxes to Sorted, which is why the binding code
        /// turns sorting off, and wires the Load, click and selection handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboTable = new IFS2008_Controls.IFS2008_ComboBox();
            this.chkExport = new IFS2008_Controls.IFS2008_CheckBox();
            this.chkCreateTable = new IFS2008_Controls.IFS2008_CheckBox();
            this.chkCreatePK = new IFS2008_Controls.IFS2008_CheckBox();
            this.btnExport = new IFS2008_Controls.IFS2008_ButtonText();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnBrowseFile = new IFS2008_Controls.IFS2008_ButtonText();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.txtPath = new IFS2008_Controls.IFS2008_TextBox();
            this.cbbDM_DB__TEN_DB = new IFS2008_Controls.IFS2008_cbbListview_Label();
            this.cbbDONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_ComboBox();
            this.ifS2008_GroupBox1 = new IFS2008_Controls.IFS2008_GroupBox();
            this.ifS2008_GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Bảng";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Đơn vị";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Cơ sở dữ liệu";
            // 
            // cboTable
            // 
            this.cboTable.FormattingEnabled = true;
            this.cboTable.keyPressActive = true;
            this.cboTable.Location = new System.Drawing.Point(81, 68);
            this.cboTable.Name = "cboTable";
            this.cboTable.Size = new System.Drawing.Size(121, 21);
            this.cboTable.Sorted = true;
            this.cboTable.TabIndex = 25;
            // 
            // chkExport
            // 
            this.chkExport.AutoSize = true;
            this.chkExport.keyPressActive = true;
            this.chkExport.Location = new System.Drawing.Point(81, 97);
            this.chkExport.Name = "chkExport";
            this.chkExport.Size = new System.Drawing.Size(90, 17);
            this.chkExport.TabIndex = 26;
            this.chkExport.Text = "Export dữ liệu";
            this.chkExport.UseVisualStyleBackColor = true;
            // 
            // chkCreateTable
            // 
            this.chkCreateTable.AutoSize = true;
            this.chkCreateTable.keyPressActive = true;
            this.chkCreateTable.Location = new System.Drawing.Point(81, 120);
            this.chkCreateTable.Name = "chkCreateTable";
            this.chkCreateTable.Size = new System.Drawing.Size(133, 17);
            this.chkCreateTable.TabIndex = 27;
            this.chkCreateTable.Text = "Tạo script Create table";
            this.chkCreateTable.UseVisualStyleBackColor = true;
            // 
            // chkCreatePK
            // 
            this.chkCreatePK.AutoSize = true;
            this.chkCreatePK.keyPressActive = true;
            this.chkCreatePK.Location = new System.Drawing.Point(81, 143);
            this.chkCreatePK.Name = "chkCreatePK";
            this.chkCreatePK.Size = new System.Drawing.Size(103, 17);
            this.chkCreatePK.TabIndex = 28;
            this.chkCreatePK.Text = "Tạo khóa chính";
            this.chkCreatePK.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.app1 = null;
            this.btnExport.currHeight = 0;
            this.btnExport.currWidth = 0;
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(81, 192);
            this.btnExport.Name = "btnExport";
            this.btnExport.NewFont = null;
            this.btnExport.NewSize = 0F;
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 32;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnBrowseFile
            // 
            this.btnBrowseFile.app1 = null;
            this.btnBrowseFile.currHeight = 0;
            this.btnBrowseFile.currWidth = 0;
            this.btnBrowseFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowseFile.Location = new System.Drawing.Point(292, 164);
            this.btnBrowseFile.Name = "btnBrowseFile";
            this.btnBrowseFile.NewFont = null;
            this.btnBrowseFile.NewSize = 0F;
            this.btnBrowseFile.Size = new System.Drawing.Size(24, 23);
            this.btnBrowseFile.TabIndex = 44;
            this.btnBrowseFile.Text = "...";
            this.btnBrowseFile.UseVisualStyleBackColor = true;
            this.btnBrowseFile.Click += new System.EventHandler(this.btnBrowseFile_Click);
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(6, 169);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(60, 13);
            this.ifS2008_Label1.TabIndex = 43;
            this.ifS2008_Label1.Text = "Đường dẫn";
            // 
            // txtPath
            // 
            this.txtPath.app1 = null;
            this.txtPath.currHeight = 0;
            this.txtPath.currWidth = 0;
            this.txtPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPath.keyPressActive = true;
            this.txtPath.Location = new System.Drawing.Point(81, 166);
            this.txtPath.Name = "txtPath";
            this.txtPath.NewFont = null;
            this.txtPath.NewSize = 0F;
            this.txtPath.onlyInputNumber = false;
            this.txtPath.Size = new System.Drawing.Size(206, 20);
            this.txtPath.strToolTip = null;
            this.txtPath.TabIndex = 42;
            // 
            // cbbDM_DB__TEN_DB
            // 
            this.cbbDM_DB__TEN_DB.BackColor = System.Drawing.Color.Transparent;
            this.cbbDM_DB__TEN_DB.ChangeSizeOfTextbox = false;
            this.cbbDM_DB__TEN_DB.charHot = "xx";
            this.cbbDM_DB__TEN_DB.ChildControl = null;
            this.cbbDM_DB__TEN_DB.col2ListviewValue = null;
            this.cbbDM_DB__TEN_DB.ColorListviewChild = System.Drawing.Color.Blue;
            this.cbbDM_DB__TEN_DB.ColorListviewParent = System.Drawing.Color.Blue;
            this.cbbDM_DB__TEN_DB.colorOfLabel = System.Drawing.SystemColors.ActiveCaption;
            this.cbbDM_DB__TEN_DB.dataTable = null;
            this.cbbDM_DB__TEN_DB.EnterTab = false;
            this.cbbDM_DB__TEN_DB.FontListviewChild = null;
            this.cbbDM_DB__TEN_DB.FontListviewParent = null;
            this.cbbDM_DB__TEN_DB.fontOfLabel = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbbDM_DB__TEN_DB.FormName = null;
            this.cbbDM_DB__TEN_DB.isLine = true;
            this.cbbDM_DB__TEN_DB.isOpenForm = true;
            this.cbbDM_DB__TEN_DB.keyName = "F3";
            this.cbbDM_DB__TEN_DB.KillHandle = false;
            this.cbbDM_DB__TEN_DB.listviewColWidth1 = 70;
            this.cbbDM_DB__TEN_DB.listviewHeigh = 150;
            this.cbbDM_DB__TEN_DB.listviewWidth = 267;
            this.cbbDM_DB__TEN_DB.Location = new System.Drawing.Point(81, 40);
            this.cbbDM_DB__TEN_DB.Msg = "Yeu cau nhap gia tri";
            this.cbbDM_DB__TEN_DB.msgOpenForm = "Không có form này";
            this.cbbDM_DB__TEN_DB.Name = "cbbDM_DB__TEN_DB";
            this.cbbDM_DB__TEN_DB.ParentControl = null;
            this.cbbDM_DB__TEN_DB.ParentName = "SPLITS";
            this.cbbDM_DB__TEN_DB.SelectedContent = "";
            this.cbbDM_DB__TEN_DB.SelectedIndex = -1;
            this.cbbDM_DB__TEN_DB.SelectedItem = null;
            this.cbbDM_DB__TEN_DB.SelectedText = "";
            this.cbbDM_DB__TEN_DB.Size = new System.Drawing.Size(225, 22);
            this.cbbDM_DB__TEN_DB.SizeOfLabel = 8.25F;
            this.cbbDM_DB__TEN_DB.TabIndex = 45;
            this.cbbDM_DB__TEN_DB.widthTextbox = 80;
            this.cbbDM_DB__TEN_DB.selectedIndexChange += new Delegates.changeIndexHandle(this.cbbDM_DB__TEN_DB_SelectedIndexChanged);
            // 
            // cbbDONVI__TEN_DONVI
            // 
            this.cbbDONVI__TEN_DONVI.FormattingEnabled = true;
            this.cbbDONVI__TEN_DONVI.keyPressActive = true;
            this.cbbDONVI__TEN_DONVI.Location = new System.Drawing.Point(81, 13);
            this.cbbDONVI__TEN_DONVI.Name = "cbbDONVI__TEN_DONVI";
            this.cbbDONVI__TEN_DONVI.Size = new System.Drawing.Size(225, 21);
            this.cbbDONVI__TEN_DONVI.Sorted = true;
            this.cbbDONVI__TEN_DONVI.TabIndex = 24;
            this.cbbDONVI__TEN_DONVI.SelectedIndexChanged += new System.EventHandler(this.cbbDONVI__TEN_DONVI_SelectedIndexChanged);
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Controls.Add(this.label1);
            this.ifS2008_GroupBox1.Controls.Add(this.label2);
            this.ifS2008_GroupBox1.Controls.Add(this.btnBrowseFile);
            this.ifS2008_GroupBox1.Controls.Add(this.label4);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label1);
            this.ifS2008_GroupBox1.Controls.Add(this.cbbDONVI__TEN_DONVI);
            this.ifS2008_GroupBox1.Controls.Add(this.txtPath);
            this.ifS2008_GroupBox1.Controls.Add(this.cboTable);
            this.ifS2008_GroupBox1.Controls.Add(this.cbbDM_DB__TEN_DB);
            this.ifS2008_GroupBox1.Controls.Add(this.chkExport);
            this.ifS2008_GroupBox1.Controls.Add(this.chkCreatePK);
            this.ifS2008_GroupBox1.Controls.Add(this.btnExport);
            this.ifS2008_GroupBox1.Controls.Add(this.chkCreateTable);
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(8, 2);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(322, 226);
            this.ifS2008_GroupBox1.TabIndex = 46;
            this.ifS2008_GroupBox1.TabStop = false;
            // 
            // frmExportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(336, 235);
            this.Controls.Add(this.ifS2008_GroupBox1);
            this.Name = "frmExportData";
            this.Text = "Export Data";
            this.Load += new System.EventHandler(this.frmExportData_Load);
            this.ifS2008_GroupBox1.ResumeLayout(false);
            this.ifS2008_GroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
