/*
 * Windows form that loads one table's rows from a packed export file into a chosen database.
 * Picking a unit fills the database list, and picking a database rebuilds the connection string in
 * _strCon and lists that database's public tables. The Import button unzips the file to an
 * intermediate .enc file, decrypts that to XML, and reads a Table element with PK and Name
 * attributes, an optional Script element and Row elements. Depending on the check boxes it drops
 * or clears the table, creates it from Script when missing, then updates each row whose key
 * already exists or inserts it otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using IFS2008_Controls;
using IFS2008_DataAccess;
using IFS2008_Util;
using System.IO;

namespace BRISANEX
{
    public class frmImportData : frmParent
    {
        /// <summary>
        /// Connection string for the database currently picked in cbbDM_DB__TEN_DB, rebuilt by
        /// BinCboTable and again at the start of each import; every query and write in the form
        /// uses it.
        /// </summary>
        private string _strCon = "";
        public frmImportData()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loading the units first lets the unit combo's selection chain fill the database list
        /// before the table list is bound.
        /// </summary>
        private void frmImportData_Load(object sender, EventArgs e)
        {
            loadDonvi();
            BinCboTable();
            this.openFileDialog1.Filter = "Zip file (*.zip)|*.zip|All file (*.*)|*.*";
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim().Length <= 0)
                return;
            // The file is the one in txtPath, whether typed or picked with the browse button.
            openFileDialog1.FileName = txtPath.Text.Trim();
            // Slot 1 of the shared frmMain.m_arrstrCon array holds the database name, so the
            // import targets whatever database is picked at the moment of the click.
            frmMain.m_arrstrCon[1] = cbbDM_DB__TEN_DB.SelectedText;
            _strCon = CSupportMethod.createConnectionString(frmMain.m_arrstrCon);
            try
            {
                // Both intermediate names are derived from the picked path: for C:\d\data.zip the
                // archive is extracted to C:\d\data.enc, and the decrypted XML goes to
                // C:\d\data.zip.xml. Remove(Length - 4) assumes a four-character extension such as
                // .zip.
                CSupportMethod.Extract(openFileDialog1.FileName, openFileDialog1.FileName.Remove(openFileDialog1.FileName.Length - 4) + ".enc");
            }
            catch (Exception ex)
            {
                CSupportMethod.msgError("Lỗi giải nén file", "Error");
                throw ex;
            }
            try
            {
                DecryptFile(openFileDialog1.FileName.Remove(openFileDialog1.FileName.Length - 4) + ".enc", openFileDialog1.FileName + ".xml");
            }
            catch (Exception ex)
            {
                CSupportMethod.msgError("Lỗi giải mã file", "Error");
                throw ex;
            }

            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                // If loading fails, the message is shown and the decrypted .xml is left on disk,
                // since it is deleted only after a successful import.
                xmlDoc.Load(openFileDialog1.FileName + ".xml");
            }
            catch (Exception)
            {
                CSupportMethod.msgError("Lỗi đọc file", "Error");
                return;
            }

            XmlNode tableNode = xmlDoc.DocumentElement.SelectSingleNode("Table");
            if (tableNode == null)
            {
                CSupportMethod.msgError("File inport không có dữ liệu", "Error");
                return;
            }

            string strPK = "";
            if (tableNode.Attributes["PK"] != null)
                strPK = tableNode.Attributes["PK"].Value;
            XmlNode rowsNode = tableNode.SelectSingleNode("Row");
            string tableName = tableNode.Attributes["Name"].Value;
            // Index 0 is "< Default >", which keeps the table name from the file; any other index,
            // including -1 with nothing picked, takes the combo's text instead.
            if (cboTable.SelectedIndex != 0)
                tableName = cboTable.Text;


            // Dropping the table needs the Script element, because the step below recreates a
            // missing table only from that script.
            if (chkDeleteTable.Checked)
            {
                XmlNode scriptNode = xmlDoc.DocumentElement.SelectSingleNode("Script");
                if (scriptNode != null)
                {
                    try
                    {
                        DeleteTable(tableName);
                    }
                    catch
                    {
                        CSupportMethod.msgError("Bảng này không xóa được", "Error");
                        return;
                    }
                }
                else
                {
                    CSupportMethod.msgError("Không có script tạo bảng nên bảng sẽ không được xóa.", "Error");
                    return;
                }
            }
            else
                if (cboTable.SelectedIndex > 0 && (!CompareTableStruct(tableName, tableNode)))
                {
                    // Reached only when a named table is picked and its column count or key
                    // columns differ from the file; with "< Default >" no comparison is made.
                    CSupportMethod.msgError("Lỗi cấu trúc bảng không giống nhau. Bạn hãy chọn file khác.", "Error");
                    return;
                }

            // After a drop the table is always missing here, so it is rebuilt from the script
            // before any rows are written.
            if (!IsExist(tableName))
            {
                XmlNode scriptNode = xmlDoc.DocumentElement.SelectSingleNode("Script");
                if (scriptNode != null)
                {
                    // The script is the text of Script's first child; both placeholders are
                    // replaced with the target table name before it runs.
                    string script = scriptNode.FirstChild.Value;
                    script = script.Replace("{table_name}", tableName);
                    script = script.Replace("{pk_name}", tableName);
                    CUpdateData updata = new CUpdateData(_strCon);
                    updata.UpdateBySql(script);
                }
                else
                {
                    CSupportMethod.msgError("Bảng dữ liệu không có. Không có script để tạo bảng.", "Error");
                    return;
                }
            }

            // Clearing happens after any creation and before the rows are written, so the import
            // leaves only the file's rows in the table.
            if (chkDelete.Checked)
            {
                try
                {
                    Delete(tableName);
                }
                catch
                {
                    CSupportMethod.msgError("Dữ liệu không xóa được", "Error");
                    return;
                }
            }
            // Rows are checked only now, so for a file with a Table but no Row the drop, create
            // and clear steps above have already run.
            if (rowsNode == null)
            {
                CSupportMethod.msgError("File inport không có dữ liệu", "Error");
                return;
            }
            XmlNodeList columns = rowsNode.ChildNodes;

            // Each Row is an upsert: one lookup by its key values, then one UPDATE or INSERT
            // statement.
            foreach (XmlNode row in tableNode.SelectNodes("Row"))
            {
                columns = row.ChildNodes;
                if (IsExist(tableName, columns, strPK))
                {
                    string strsql = CreateSQLUpdate(tableName, columns, strPK);
                    CUpdateData da = new CUpdateData(_strCon);
                    da.UpdateBySql(strsql);
                }
                else
                {
                    string strsql = CreateSQLInsert(tableName, columns);
                    CUpdateData da = new CUpdateData(_strCon);
                    da.InsertBySql(strsql);
                }
            }
            CSupportMethod.msgInfo("Import dữ liệu thành công", "Info");
            // Only the decrypted XML is deleted here; the .enc file was already removed by
            // DecryptFile.
            File.Delete(openFileDialog1.FileName + ".xml");
        }
       
        #region function
        private void btnBrowseFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = openFileDialog1.FileName;
            }
        }
        private void cbbDONVI__TEN_DONVI_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadDatabase();
        }
        private void cbbDM_DB__TEN_DB_SelectedIndexChanged(object sender, EventArgs e)
        {
            BinCboTable();
        }
        /// <summary>
        /// Fills the unit combo from the system database's DONVI table; any error is shown and
        /// leaves the combo empty.
        /// </summary>
        private void loadDonvi()
        {
            cbbDONVI__TEN_DONVI.Items.Clear();
            try
            {
                CGetData DataAccess = new CGetData(frmMain.m_strConDBSYS);
                DataTable dt = new DataTable();
                dt = DataAccess.GetDataTableBySql("select \"MA_DONVI\", \"TEN_DONVI\" from \"DONVI\"");
                // The members are set before the source, so the unit selected by binding already
                // gives its code to loadDatabase.
                cbbDONVI__TEN_DONVI.ValueMember = "MA_DONVI";
                cbbDONVI__TEN_DONVI.DisplayMember = "TEN_DONVI";
                cbbDONVI__TEN_DONVI.Sorted = false;
                cbbDONVI__TEN_DONVI.DataSource = dt;
                if (cbbDONVI__TEN_DONVI.Items.Count > 0)
                {
                    cbbDONVI__TEN_DONVI.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                CSupportMethod.msgError(ex.ToString(), "Error");
            }

        }
        // load thong tin trong listview
        private void loadDatabase()
        {
            try
            {
                CGetData DataAccess = new CGetData(frmMain.m_strConDBSYS);
                // The selected unit's code comes from the MA_DONVI value bound in loadDonvi, and
                // the database list is filtered by it.
                String madonvi = cbbDONVI__TEN_DONVI.SelectedValue.ToString();
                DataTable dt = DataAccess.GetDataTableBySql(@"select ""TEN_DB"", ""NOIDUNG"" from ""DM_DB"" where ""MA_DONVI"" = '" + EscapeSql(madonvi) + @"'");
                cbbDM_DB__TEN_DB.dataTable = dt;
                cbbDM_DB__TEN_DB.setSelectedItem(0);
            }
            catch (Exception ex)
            {
                CSupportMethod.msgError(ex.ToString(), "Error");
            }
        }
        /// <summary>
        /// Rebinds the table list for the picked database and refreshes _strCon and the shared
        /// connection array along the way. If the query fails, the list holds one message item
        /// instead of the tables.
        /// </summary>
        private void BinCboTable()
        {
            frmMain.m_arrstrCon[1] = cbbDM_DB__TEN_DB.SelectedText;
            _strCon = CSupportMethod.createConnectionString(frmMain.m_arrstrCon);
            string strSelect = @"SELECT table_name FROM INFORMATION_SCHEMA.Tables 
                WHERE table_type = 'BASE TABLE' and table_schema = 'public' order by table_name";
            try
            {
                CGetData DataAccess = new CGetData(_strCon);
                ArrayList dt = DataAccess.GetColAsArrayList(strSelect);
                // "< Default >" at index 0 is the marker the import reads as "use the table name
                // from the file".
                dt.Insert(0, "< Default >");
                // Sorted is turned off here because the designer sets it on, and sorting could
                // move "< Default >" away from index 0.
                cboTable.Sorted = false;
                cboTable.DataSource = dt;
            }
            catch
            {
                cboTable.DataSource = null;
                cboTable.Items.Clear();
                cboTable.Items.Insert(0, "Database này không tồn tại");
                cboTable.SelectedIndex = 0;
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes for use inside a quoted SQL literal, so O'Neil becomes
            // O''Neil; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string EscapeIdentifier(string value)
        {
            // Doubles double quotes for use inside a quoted identifier, so a"b becomes a""b.
            return value == null ? null : value.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Looks the row up by its key columns, whose names come from the comma-separated PK
        /// attribute. Child elements whose name matches a key are ANDed into the condition, so PK
        /// "ID,CODE" with &lt;ID&gt;5&lt;/ID&gt;&lt;CODE&gt;A&lt;/CODE&gt; gives "ID" = '5' and
        /// "CODE" = 'A'.
        /// </summary>
        private bool IsExist(string tableName, XmlNodeList columns, string strPK)
        {
            string condition = "";
            string[] lstPK = strPK.Split(',');
            foreach (XmlNode col in columns)
            {
                foreach (string pk in lstPK)
                {
                    if (pk.Length > 0 && col.Name == pk)
                    {
                        if (condition.Length > 0)
                            condition += " and ";
                        condition += "\"" + pk + "\" = '" + EscapeSql(col.FirstChild.Value) + "'";
                    }
                }
            }
            // Without key columns no row of the table is this row: it is added.
            if (condition.Length == 0)
                return false;
            string strSQL = "select 1 from \"" + EscapeIdentifier(tableName) + "\" where " + condition;
            CGetData DataAccess = new CGetData(_strCon);
            DataTable dt = DataAccess.GetDataTableBySql(strSQL);
            if (dt.Rows.Count > 0)
                return true;
            return false;
        }
        /// <summary>
        /// Builds one INSERT statement for a row, with one quoted column name and one quoted value
        /// per child element.
        /// </summary>
        private string CreateSQLInsert(string tableName, XmlNodeList columns)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("INSERT INTO \"" + EscapeIdentifier(tableName) + "\"");
            builder.Append(Environment.NewLine);
            builder.Append("(");
            builder.Append(Environment.NewLine);
            foreach (XmlNode col in columns)
            {
                // Empty elements have no FirstChild and are left out of the statement, so those
                // columns get whatever the table gives an omitted column.
                if (col.FirstChild != null)
                {
                    builder.Append("\"");
                    builder.Append(col.Name);
                    builder.Append("\",");
                }
            }
            // Drops the trailing comma left by the loop; the values list is trimmed the same way.
            builder.Remove(builder.Length - 1, 1);
            builder.Append(Environment.NewLine);
            builder.Append(")");
            builder.Append(Environment.NewLine);
            builder.Append("values");
            builder.Append(Environment.NewLine);
            builder.Append("(");
            foreach (XmlNode col in columns)
            {
                if (col.FirstChild != null)
                {
                    // Every value is sent as a quoted string literal, leaving conversion to the
                    // column's type to the database.
                    builder.Append("'" + EscapeSql(col.FirstChild.Value) + "'");
                    builder.Append(",");
                }
            }
            builder.Remove(builder.Length - 1, 1);
            builder.Append(")");
            return builder.ToString();
        }
        /// <summary>
        /// Builds the UPDATE for a row already found by IsExist, using the same key condition that
        /// lookup used.
        /// </summary>
        private string CreateSQLUpdate(string tableName, XmlNodeList columns, string strPK)
        {
            string condition = "";
            string[] lstPK = strPK.Split(',');
            foreach (XmlNode col in columns)
            {
                foreach (string pk in lstPK)
                {
                    if (pk.Length > 0 && col.Name == pk)
                    {
                        if (condition.Length > 0)
                            condition += " and ";
                        condition += "\"" + pk + "\" = '" + EscapeSql(col.FirstChild.Value) + "'";
                    }
                }
            }
            StringBuilder builder = new StringBuilder();
            builder.Append("UPDATE \"" + EscapeIdentifier(tableName) + "\"");
            builder.Append(Environment.NewLine);
            builder.Append("SET");
            builder.Append(Environment.NewLine);
            // Key columns are included in SET too, assigned their own values.
            foreach (XmlNode col in columns)
            {
                if (col.FirstChild != null)
                {
                    builder.Append("\"");
                    builder.Append(col.Name);
                    builder.Append("\"");
                    builder.Append("=");
                    builder.Append("'" + EscapeSql(col.FirstChild.Value) + "'");
                    builder.Append(",");
                }
            }
            builder.Remove(builder.Length - 1, 1);
            builder.Append(Environment.NewLine);
            builder.Append("WHERE");
            builder.Append(Environment.NewLine);
            // The condition is non-empty here because this method runs only after IsExist returned
            // true, which requires at least one key match.
            builder.Append(condition);
            return builder.ToString();
        }
        /// <summary>
        /// True when a base table with exactly this name exists in the public schema of the current
        /// database.
        /// </summary>
        private bool IsExist(string tableName)
        {
            string strSelect = @"SELECT table_name FROM INFORMATION_SCHEMA.Tables 
                WHERE table_type = 'BASE TABLE' and table_name = '" + EscapeSql(tableName) + "' and table_schema = 'public' order by table_name";
            CGetData DataAccess = new CGetData(_strCon);
            ArrayList dt = DataAccess.GetColAsArrayList(strSelect);
            if (dt.Count > 0)
                return true;
            return false;
        }
        private bool Delete(string tableName)
        {
            CUpdateData updata = new CUpdateData(_strCon);
            // The condition 1=1 holds for every row, so the whole table is emptied.
            return updata.Delete(tableName, "1=1");
        }
        private bool DeleteTable(string tableName)
        {
            string strSql = "DROP TABLE \"" + EscapeIdentifier(tableName) + "\"";
            CUpdateData updata = new CUpdateData(_strCon);
            return updata.UpdateBySql(strSql);
        }
        /// <summary>
        /// Checks only that the first Row has as many child elements as the table has columns and
        /// that the table's pkey constraint columns, joined with commas, equal the PK attribute as
        /// text, so order and spacing must match. With no Row, or no constraint ending in pkey, the
        /// table counts as matching.
        /// </summary>
        private bool CompareTableStruct(string tableName, XmlNode tableNode)
        {
            // This columns query has no schema filter, unlike the table lookups, which keep to the
            // public schema.
            string strSelect = @"select table_catalog, table_schema, table_name, column_name, data_type, is_nullable,column_default,character_maximum_length FROM INFORMATION_SCHEMA.columns WHERE table_name = '" + EscapeSql(tableName) + @"'";

            string strSelect3 = @"select CONSTRAINT_NAME,table_name,column_name
                                       FROM INFORMATION_SCHEMA.constraint_column_usage
                                       WHERE table_name = '" + EscapeSql(tableName) + @"' and 
                                        CONSTRAINT_NAME like '%pkey'   
                                    ";
            CGetData DataAccess = new CGetData(_strCon);
            DataTable dt1 = DataAccess.GetDataTableBySql(strSelect);
            DataTable dt2 = DataAccess.GetDataTableBySql(strSelect3);

            XmlNode rowNode = tableNode.SelectSingleNode("Row");
            if (rowNode == null)
                return true;
            if (rowNode.ChildNodes.Count != dt1.Rows.Count)
                return false;
            string pk = "";
            foreach (DataRow dr in dt2.Rows)
            {
                pk += dr["column_name"].ToString() + ",";
            }
            if (pk.Length == 0)
                return true;
            pk = pk.Remove(pk.Length - 1);
            if (tableNode.Attributes["PK"] == null || tableNode.Attributes["PK"].Value != pk)
                return false;

            return true;
        }
        private void DecryptFile(string fileNameInput, string fileNameOutput)
        {
            // Decrypts with the program-wide password, then removes the encrypted intermediate so
            // only the XML remains.
            CSupportMethod.DecryptFile(fileNameInput, fileNameOutput, frmMain.m_strPassToEncrypt);
            File.Delete(fileNameInput);
        }
        #endregion
        #region components
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private IFS2008_Controls.IFS2008_ButtonText btnImport;
        private IFS2008_Controls.IFS2008_CheckBox chkDelete;
        private IFS2008_Controls.IFS2008_ComboBox cbbDONVI__TEN_DONVI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Lists the target tables, with "&lt; Default &gt;" first.
        /// </summary>
        private IFS2008_Controls.IFS2008_ComboBox cboTable;
        private System.Windows.Forms.Label label2;
        private IFS2008_Controls.IFS2008_CheckBox chkDeleteTable;
        private IFS2008_Controls.IFS2008_TextBox txtPath;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
        private IFS2008_Controls.IFS2008_ButtonText btnBrowseFile;
        /// <summary>
        /// Lists the databases of the selected unit; its SelectedText is the database name written
        /// into the connection array.
        /// </summary>
        private IFS2008_Controls.IFS2008_cbbListview_Label cbbDM_DB__TEN_DB;
        private IFS2008_Controls.IFS2008_GroupBox ifS2008_GroupBox1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the load, button and combo handlers that drive
        /// the import.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnImport = new IFS2008_Controls.IFS2008_ButtonText();
            this.chkDelete = new IFS2008_Controls.IFS2008_CheckBox();
            this.cbbDONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboTable = new IFS2008_Controls.IFS2008_ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkDeleteTable = new IFS2008_Controls.IFS2008_CheckBox();
            this.txtPath = new IFS2008_Controls.IFS2008_TextBox();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.btnBrowseFile = new IFS2008_Controls.IFS2008_ButtonText();
            this.cbbDM_DB__TEN_DB = new IFS2008_Controls.IFS2008_cbbListview_Label();
            this.ifS2008_GroupBox1 = new IFS2008_Controls.IFS2008_GroupBox();
            this.ifS2008_GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnImport
            // 
            this.btnImport.app1 = null;
            this.btnImport.currHeight = 0;
            this.btnImport.currWidth = 0;
            this.btnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.Location = new System.Drawing.Point(78, 185);
            this.btnImport.Name = "btnImport";
            this.btnImport.NewFont = null;
            this.btnImport.NewSize = 0F;
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 7;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // chkDelete
            // 
            this.chkDelete.AutoSize = true;
            this.chkDelete.keyPressActive = true;
            this.chkDelete.Location = new System.Drawing.Point(78, 122);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(94, 17);
            this.chkDelete.TabIndex = 4;
            this.chkDelete.Text = "Xóa dữ liệu cũ";
            this.chkDelete.UseVisualStyleBackColor = true;
            // 
            // cbbDONVI__TEN_DONVI
            // 
            this.cbbDONVI__TEN_DONVI.FormattingEnabled = true;
            this.cbbDONVI__TEN_DONVI.keyPressActive = true;
            this.cbbDONVI__TEN_DONVI.Location = new System.Drawing.Point(78, 19);
            this.cbbDONVI__TEN_DONVI.Name = "cbbDONVI__TEN_DONVI";
            this.cbbDONVI__TEN_DONVI.Size = new System.Drawing.Size(218, 21);
            this.cbbDONVI__TEN_DONVI.Sorted = true;
            this.cbbDONVI__TEN_DONVI.TabIndex = 0;
            this.cbbDONVI__TEN_DONVI.SelectedIndexChanged += new System.EventHandler(this.cbbDONVI__TEN_DONVI_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Đơn vị";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Cơ sở dữ liệu";
            // 
            // cboTable
            // 
            this.cboTable.FormattingEnabled = true;
            this.cboTable.keyPressActive = true;
            this.cboTable.Location = new System.Drawing.Point(78, 72);
            this.cboTable.Name = "cboTable";
            this.cboTable.Size = new System.Drawing.Size(121, 21);
            this.cboTable.Sorted = true;
            this.cboTable.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Bảng";
            // 
            // chkDeleteTable
            // 
            this.chkDeleteTable.AutoSize = true;
            this.chkDeleteTable.keyPressActive = true;
            this.chkDeleteTable.Location = new System.Drawing.Point(78, 101);
            this.chkDeleteTable.Name = "chkDeleteTable";
            this.chkDeleteTable.Size = new System.Drawing.Size(87, 17);
            this.chkDeleteTable.TabIndex = 3;
            this.chkDeleteTable.Text = "Xóa bảng cũ";
            this.chkDeleteTable.UseVisualStyleBackColor = true;
            // 
            // txtPath
            // 
            this.txtPath.app1 = null;
            this.txtPath.currHeight = 0;
            this.txtPath.currWidth = 0;
            this.txtPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPath.keyPressActive = true;
            this.txtPath.Location = new System.Drawing.Point(78, 149);
            this.txtPath.Name = "txtPath";
            this.txtPath.NewFont = null;
            this.txtPath.NewSize = 0F;
            this.txtPath.onlyInputNumber = false;
            this.txtPath.Size = new System.Drawing.Size(211, 20);
            this.txtPath.strToolTip = null;
            this.txtPath.TabIndex = 39;
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(6, 152);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(48, 13);
            this.ifS2008_Label1.TabIndex = 40;
            this.ifS2008_Label1.Text = "Chọn file";
            // 
            // btnBrowseFile
            // 
            this.btnBrowseFile.app1 = null;
            this.btnBrowseFile.currHeight = 0;
            this.btnBrowseFile.currWidth = 0;
            this.btnBrowseFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowseFile.Location = new System.Drawing.Point(295, 147);
            this.btnBrowseFile.Name = "btnBrowseFile";
            this.btnBrowseFile.NewFont = null;
            this.btnBrowseFile.NewSize = 0F;
            this.btnBrowseFile.Size = new System.Drawing.Size(24, 23);
            this.btnBrowseFile.TabIndex = 5;
            this.btnBrowseFile.Text = "...";
            this.btnBrowseFile.UseVisualStyleBackColor = true;
            this.btnBrowseFile.Click += new System.EventHandler(this.btnBrowseFile_Click);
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
            this.cbbDM_DB__TEN_DB.Location = new System.Drawing.Point(78, 44);
            this.cbbDM_DB__TEN_DB.Msg = "Yeu cau nhap gia tri";
            this.cbbDM_DB__TEN_DB.msgOpenForm = "Không có form này";
            this.cbbDM_DB__TEN_DB.Name = "cbbDM_DB__TEN_DB";
            this.cbbDM_DB__TEN_DB.ParentControl = null;
            this.cbbDM_DB__TEN_DB.ParentName = "SPLITS";
            this.cbbDM_DB__TEN_DB.SelectedContent = "";
            this.cbbDM_DB__TEN_DB.SelectedIndex = -1;
            this.cbbDM_DB__TEN_DB.SelectedItem = null;
            this.cbbDM_DB__TEN_DB.SelectedText = "";
            this.cbbDM_DB__TEN_DB.Size = new System.Drawing.Size(218, 22);
            this.cbbDM_DB__TEN_DB.SizeOfLabel = 8.25F;
            this.cbbDM_DB__TEN_DB.TabIndex = 1;
            this.cbbDM_DB__TEN_DB.widthTextbox = 80;
            this.cbbDM_DB__TEN_DB.selectedIndexChange += new IFS2008_Controls.Delegates.changeIndexHandle(this.cbbDM_DB__TEN_DB_SelectedIndexChanged);
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Controls.Add(this.label1);
            this.ifS2008_GroupBox1.Controls.Add(this.btnImport);
            this.ifS2008_GroupBox1.Controls.Add(this.cbbDM_DB__TEN_DB);
            this.ifS2008_GroupBox1.Controls.Add(this.chkDelete);
            this.ifS2008_GroupBox1.Controls.Add(this.btnBrowseFile);
            this.ifS2008_GroupBox1.Controls.Add(this.cbbDONVI__TEN_DONVI);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label1);
            this.ifS2008_GroupBox1.Controls.Add(this.label4);
            this.ifS2008_GroupBox1.Controls.Add(this.txtPath);
            this.ifS2008_GroupBox1.Controls.Add(this.label2);
            this.ifS2008_GroupBox1.Controls.Add(this.chkDeleteTable);
            this.ifS2008_GroupBox1.Controls.Add(this.cboTable);
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(7, 4);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(329, 228);
            this.ifS2008_GroupBox1.TabIndex = 47;
            this.ifS2008_GroupBox1.TabStop = false;
            // 
            // frmImportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(343, 241);
            this.Controls.Add(this.ifS2008_GroupBox1);
            this.Name = "frmImportData";
            this.Text = "Import Data";
            this.Load += new System.EventHandler(this.frmImportData_Load);
            this.ifS2008_GroupBox1.ResumeLayout(false);
            this.ifS2008_GroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
