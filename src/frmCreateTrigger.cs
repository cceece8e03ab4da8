/*
 * A Windows Forms tool that, for the chosen PostgreSQL database and the checked tables, finds the
 * foreign keys that reference each table and builds PL/pgSQL trigger functions that copy key
 * changes to, or delete, the referencing rows. It can also drop those foreign keys. Picking a
 * database rebuilds the connection string in _strCon and the table list, so every later query
 * needs a database chosen first. On OK each table goes through GetConstraint, then DeleteKey,
 * CreateDropTrigger and the trigger builders. The scripts are run, gathered in strUpdate and
 * strDelete, and written to the chosen file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using IFS2008_DataAccess;
using IFS2008_Controls;
using IFS2008_Util;

namespace BRISANEX
{
    public class frmCreateTrigger : IFS2008_Controls.frmParent
    {
        private System.ComponentModel.IContainer components = null;
        private IFS2008_Controls.IFS2008_CheckBox chkUpdate;
        private IFS2008_Controls.IFS2008_CheckBox chkDelete;
        private IFS2008_Controls.IFS2008_CheckBox chkDeleteKey;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label1;
        private System.Windows.Forms.ComboBox cboDatabase;
        private IFS2008_Controls.ListViewShowID_Name lvTable;
        private IFS2008_Controls.IFS2008_Label ifS2008_Label2;
        private IFS2008_Controls.IFS2008_TextBox txtPath;
        private IFS2008_Controls.IFS2008_ButtonText btnBrowse;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private IFS2008_Controls.IFS2008_Label lblMessage;
        private IFS2008_Controls.IFS2008_ButtonText btnOK;

        /// <summary>
        /// Connection string for the database picked in cboDatabase. It is empty until BinLvTable
        /// runs.
        /// </summary>
        string _strCon = "";
        /// <summary>
        /// These two collect the generated scripts across runs. Load seeds each with a header line,
        /// and they are never cleared, so a second OK writes the first run's scripts to the file
        /// again.
        /// </summary>
        string strUpdate = "";
        string strDelete = "";
        public frmCreateTrigger()
        {
            InitializeComponent();

        }
        #region FUNTION
        
        
        #region Event
        private void frmCreateTrigger_Load(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "Script SQL(*.sql)|*.sql|All file(*.*)|*.*";
            strUpdate += "-----------UPDATE------------------" + Environment.NewLine;
            strDelete += "-----------DELETE------------------" + Environment.NewLine;
            loadDatabase();
        }

        /// <summary>
        /// Builds a delete-trigger script for each checked table and shows it in a message box.
        /// Nothing is run against the database.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string item = lvTable.GetCheckedItems(',');
            string[] str = item.Split(',');
            foreach (string s in str)
            {
                MessageBox.Show(CreateTriggerDelete(s, GetConstraint(s)));
            }

            CSupportMethod.msgInfo("Xóa khóa thành công", "Msg");
        }

        private void cboDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
            BinLvTable();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                txtPath.Text = saveFileDialog1.FileName;
        }

        /// <summary>
        /// Works on each checked table in turn, doing the steps in this order: drop its referencing
        /// keys, then the update trigger, then the delete trigger. Each step has its own try/catch,
        /// so a failure is reported and the loop goes on. The final success message appears even
        /// when errors were reported.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string item = lvTable.GetCheckedItems(',');
            string[] str = item.Split(',');
            CUpdateData m_data = new CUpdateData(_strCon);
            // A file path is needed only when a script will be saved. Dropping keys alone writes
            // no file.
            if ((chkDelete.Checked == true || chkUpdate.Checked == true) && txtPath.Text.Trim() == "")
            {
                alert.showDialog("Chọn đường dẫn", alertStyle.localhost);
                return;
            }
            foreach (string s in str)
            {
                DataTable tbConstraint = GetConstraint(s);

                if (chkDeleteKey.Checked == true)
                {
                    try
                    {
                        DeleteKey(s, tbConstraint);
                    }
                    catch
                    {
                        CSupportMethod.msgError("Lỗi xóa khóa liên quan đến bảng: " + s, "Error");
                    }
                }

                if (chkUpdate.Checked == true)
                {
                    // The name must match the one CreateTriggerUpdate gives the trigger, so that a
                    // rerun drops the old trigger before CREATE TRIGGER, which fails on an
                    // existing name.
                    string sUpdate = CreateDropTrigger("tri_" + s.ToLower() + "_update", s);
                    sUpdate += CreateTriggerUpdate(s, tbConstraint);
					try
					{
						m_data.UpdateBySql(sUpdate);
					}
					catch
					{
						CSupportMethod.msgError("Lỗi tạo Trigger update cho bảng: " + s, "Error");
					}

                    // The script is kept for the file even if running it failed above.
                    strUpdate += sUpdate;
                }
                if (chkDelete.Checked == true)
                {
                    string sDelete = CreateDropTrigger("tri_" + s.ToLower() + "_delete", s);
                    sDelete += CreateTriggerDelete(s, tbConstraint);
					try
					{
						m_data.UpdateBySql(sDelete);
					}
					catch
					{
						CSupportMethod.msgError("Lỗi tạo Trigger delete cho bảng: " + s, "Error");
					}

                    strDelete += sDelete;
                }

            }
            if (chkUpdate.Checked == true || chkDelete.Checked == true)
            {
                SaveFileText(txtPath.Text, strUpdate + strDelete);
            }

            CSupportMethod.msgInfo("Thành công","Msg");


        }

        /// <summary>
        /// Builds a PL/pgSQL function and an AFTER UPDATE row trigger that carry a changed key into
        /// the referencing tables. For a table "Orders" it yields fun_orders_update() and trigger
        /// "tri_orders_update" on "Orders". Each constraint row adds one UPDATE that sets the
        /// referencing column to new.key where it equals old.key.
        /// </summary>
        private string CreateTriggerUpdate(string tableName, DataTable dtConstraint)
        {



            StringBuilder cmd = new StringBuilder();
            cmd.Append("CREATE OR REPLACE FUNCTION fun_");
            cmd.Append(tableName.ToLower());
            cmd.Append("_update()");
            cmd.Append(Environment.NewLine);
            cmd.Append("RETURNS trigger AS");
            cmd.Append(Environment.NewLine);
            cmd.Append("$BODY$");
            cmd.Append(Environment.NewLine);
            cmd.Append("begin");
            cmd.Append(Environment.NewLine);

            // With no referencing keys, the header built so far is discarded and an empty string
            // is returned. btnOK then runs and saves only the DROP TRIGGER line.
            if (dtConstraint.Rows.Count == 0)
            {
                return "";
            }

            foreach (DataRow r in dtConstraint.Rows)
            {
                cmd.Append("Update ");
                cmd.Append("\"" + r["table_khoa_ngoai"].ToString()+"\"");//ten bang khoa ngoai
                cmd.Append(" set ");
                cmd.Append("\"" + r["cot_khoa_ngoai"].ToString() + "\" "); //cot khoa ngoai
                cmd.Append(" = ");
                cmd.Append("new.\""+r["cot_khoa_chinh"].ToString() + "\" "); //cot khoa chinh
                cmd.Append(" where ");
                cmd.Append("\"" + r["cot_khoa_ngoai"].ToString() + "\" ");//cot khoa ngoai
                cmd.Append(" = ");
                cmd.Append("old.\"" + r["cot_khoa_chinh"].ToString()+"\"; "); //cot khoa chinh ben bang khoa ngoai

                cmd.Append(Environment.NewLine);
            }
            cmd.Append("RETURN NEW;");
            cmd.Append(Environment.NewLine);
            cmd.Append("end");
            cmd.Append(Environment.NewLine);
            cmd.Append("$BODY$");
            cmd.Append(Environment.NewLine);
            cmd.Append("LANGUAGE 'plpgsql' VOLATILE");
            cmd.Append(Environment.NewLine);
            cmd.Append("COST 100;");
            cmd.Append(Environment.NewLine);
            // The role name sa is used as it stands. The ALTER fails if no such role exists.
            cmd.Append("ALTER FUNCTION fun_" + tableName.ToLower() + "_update() OWNER TO sa;");
            cmd.Append(Environment.NewLine);
            cmd.Append("--------------------");
            cmd.Append(Environment.NewLine);
            cmd.Append("CREATE TRIGGER ");
            cmd.Append("\"tri_" + tableName.ToLower() + "_update\"");
            cmd.Append(Environment.NewLine);
            cmd.Append("AFTER UPDATE");
            cmd.Append(Environment.NewLine);
            // Only the function and trigger names are lowercased. The table name keeps its case
            // inside quotes, because quoted PostgreSQL identifiers are case-sensitive.
            cmd.Append("ON " + "\"" + tableName + "\"");
            cmd.Append(Environment.NewLine);
            cmd.Append("FOR EACH ROW");
            cmd.Append(Environment.NewLine);
            cmd.Append("EXECUTE PROCEDURE fun_" + tableName.ToLower() + "_update();");
            cmd.Append(Environment.NewLine);
            cmd.Append("--========================");
            cmd.Append(Environment.NewLine);

            return cmd.ToString();
        }

        /// <summary>
        /// Same layout as CreateTriggerUpdate, but the AFTER DELETE trigger removes referencing
        /// rows whose column equals old.key. It returns OLD, since NEW has no value for a delete.
        /// </summary>
        private string CreateTriggerDelete(string tableName, DataTable dtConstraint)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append("CREATE OR REPLACE FUNCTION fun_");
            cmd.Append(tableName.ToLower());
            cmd.Append("_delete()");
            cmd.Append(Environment.NewLine);
            cmd.Append("RETURNS trigger AS");
            cmd.Append(Environment.NewLine);
            cmd.Append("$BODY$");
            cmd.Append(Environment.NewLine);
            cmd.Append("begin");
            cmd.Append(Environment.NewLine);

            if (dtConstraint.Rows.Count == 0)
            {
                return "";
            }

            foreach (DataRow r in dtConstraint.Rows)
            {
                cmd.Append("Delete From ");
                cmd.Append("\"" + r["table_khoa_ngoai"].ToString() + "\"");//ten bang khoa ngoai
                cmd.Append(" where ");
                cmd.Append("\"" + r["cot_khoa_ngoai"].ToString() + "\" ");//cot khoa ngoai
                cmd.Append(" = ");
                cmd.Append("old.\"" + r["cot_khoa_chinh"].ToString() + "\"; "); //cot khoa chinh ben bang khoa ngoai

                cmd.Append(Environment.NewLine);
            }
            cmd.Append("RETURN OLD;");
            cmd.Append(Environment.NewLine);
            cmd.Append("end");
            cmd.Append(Environment.NewLine);
            cmd.Append("$BODY$");
            cmd.Append(Environment.NewLine);
            cmd.Append("LANGUAGE 'plpgsql' VOLATILE");
            cmd.Append(Environment.NewLine);
            cmd.Append("COST 100;");
            cmd.Append(Environment.NewLine);
            cmd.Append("ALTER FUNCTION fun_" + tableName.ToLower() + "_delete() OWNER TO sa;");
            cmd.Append(Environment.NewLine);
            cmd.Append("--------------------");
            cmd.Append(Environment.NewLine);
            cmd.Append("CREATE TRIGGER ");
            cmd.Append("\"tri_" + tableName.ToLower() + "_delete\"");
            cmd.Append(Environment.NewLine);
            cmd.Append("AFTER DELETE");
            cmd.Append(Environment.NewLine);
            cmd.Append("ON " + "\"" + tableName + "\"");
            cmd.Append(Environment.NewLine);
            cmd.Append("FOR EACH ROW");
            cmd.Append(Environment.NewLine);
            cmd.Append("EXECUTE PROCEDURE fun_" + tableName.ToLower() + "_delete();");
            cmd.Append(Environment.NewLine);
            cmd.Append("--========================");
            cmd.Append(Environment.NewLine);

            return cmd.ToString();

        }

        /// <summary>
        /// IF EXISTS lets a first run, with no trigger yet, go through without error.
        /// </summary>
        private string CreateDropTrigger(string triggerName, string tableName)
        {
            string str = "DROP TRIGGER IF EXISTS \"" + triggerName+"\" ON \"" + tableName + "\";" + Environment.NewLine;
            return str;
        }

        /// <summary>
        /// With no IF EXISTS, this statement fails when the function is absent.
        /// </summary>
        private string CreateDropFunction(string funcName)
        {
            string str = "DROP FUNCTION " + funcName + "();" + Environment.NewLine;
            return str;
        }

        /// <summary>
        /// Fetches the constraints itself and runs one DROP CONSTRAINT per row, opening a new
        /// CUpdateData for each.
        /// </summary>
        private void DeleteKey(string tableName)
        {
            DataTable dtConstraint = GetConstraint(tableName);

            foreach (DataRow r in dtConstraint.Rows)
            {
                //Xoa khoa
                //Thuc hien
                string constraintName = "ALTER TABLE \"public\".\"" + r["table_khoa_ngoai"].ToString() + "\"  DROP CONSTRAINT \"" + r["CONSTRAINT_NAME"].ToString() + "\" RESTRICT;";
                CUpdateData m_data = new CUpdateData(_strCon);
                m_data.UpdateBySql(constraintName);
            }

        }

        private void DeleteKey(string tableName, DataTable dtConstraint)
        {
            // A key over several columns has a row per column pair; it is dropped once.
            System.Collections.ArrayList arrDropped = new System.Collections.ArrayList();
            foreach (DataRow r in dtConstraint.Rows)
            {
                // Constraint names are unique only within a table, so the table name is part of
                // the key.
                string strKey = r["table_khoa_ngoai"] + "." + r["CONSTRAINT_NAME"];
                if (arrDropped.Contains(strKey)) continue;
                arrDropped.Add(strKey);
                //Xoa khoa
                //Thuc hien
                string constraintName = "ALTER TABLE \"public\".\"" + r["table_khoa_ngoai"].ToString() + "\"  DROP CONSTRAINT \"" + r["CONSTRAINT_NAME"].ToString() + "\" RESTRICT;";
                CUpdateData m_data = new CUpdateData(_strCon);
                m_data.UpdateBySql(constraintName);
            }

        }

        /// <summary>
        /// File.CreateText creates or overwrites the file and writes UTF-8.
        /// </summary>
        private void SaveFileText(string fileName, string content)
        {
            StreamWriter streamW = File.CreateText(fileName);
            streamW.Write(content);
            streamW.Close();
        }

        /// <summary>
        /// Returns one row per column pair of each foreign key that references tableName. In
        /// PostgreSQL, constraint_column_usage lists the referenced columns and key_column_usage
        /// the referencing ones. The position_in_unique_constraint subquery pairs them by position,
        /// so a two-column key gives 2 rows, not 4. Single quotes in the name are doubled, so
        /// O'Neil becomes O''Neil.
        /// </summary>
        private DataTable GetConstraint(string tableName)
        {
            string sSqlConstraint =
@"select DISTINCT *, tbkc.CONSTRAINT_NAME, table_constraints.constraint_type,tbkc.table_name AS ""table_khoa_chinh"",tbkc.column_name AS ""cot_khoa_chinh"" ,tbkn.""table_name"" AS ""table_khoa_ngoai"",tbkn.column_name AS ""cot_khoa_ngoai"" FROM INFORMATION_SCHEMA.key_column_usage AS tbkn join INFORMATION_SCHEMA.constraint_column_usage AS tbkc on tbkc.CONSTRAINT_NAME = tbkn.CONSTRAINT_NAME and tbkn.position_in_unique_constraint = (select kuc.ordinal_position from INFORMATION_SCHEMA.referential_constraints AS rc join INFORMATION_SCHEMA.key_column_usage AS kuc on kuc.CONSTRAINT_NAME = rc.unique_constraint_name and kuc.constraint_schema = rc.unique_constraint_schema where rc.CONSTRAINT_NAME = tbkn.CONSTRAINT_NAME and rc.constraint_schema = tbkn.constraint_schema and kuc.column_name = tbkc.column_name)  join INFORMATION_SCHEMA.table_constraints on " +
" tbkc.CONSTRAINT_NAME = table_constraints.CONSTRAINT_NAME where tbkc.table_name = '" + (tableName ?? "").Replace("'", "''") + "' and INFORMATION_SCHEMA.table_constraints.constraint_type = 'FOREIGN KEY'";

            //Get Database
            CGetData m_data1;
            m_data1 = new CGetData(_strCon);
            //Ket noi database
            DataTable dtConstraint = m_data1.GetDataTableBySql(sSqlConstraint);
            return dtConstraint;
        }

        private void loadDatabase()
        {
            try
            {
				CGetData m_data;
				// The database list comes from the system connection in frmMain, not from _strCon.
				m_data = new CGetData(frmMain.m_strConDBSYS);
                DataTable dt = m_data.GetDataTableBySql("select \"TEN_DB\", \"NOIDUNG\" from \"DM_DB\" ");

                // TEN_DB is both shown and used as the value. BinLvTable reads cboDatabase.Text as
                // the database name.
                cboDatabase.DisplayMember = "TEN_DB";
                cboDatabase.DataSource = dt;
                cboDatabase.ValueMember = "TEN_DB";
            }
            catch (Exception ex)
            {
                CSupportMethod.msgError(ex.ToString(), "Error");
            }

        }

        private void BinLvTable()
        {
			// This writes into the array shared through frmMain, so the database chosen here also
			// changes element 1 for any other code that reads it.
			frmMain.m_arrstrCon[1] = cboDatabase.Text;
			_strCon = CSupportMethod.createConnectionString(frmMain.m_arrstrCon);

            CGetData m_data;
            m_data = new CGetData(_strCon);
            string strQuery = @"SELECT table_name FROM INFORMATION_SCHEMA.Tables 
                WHERE table_type = 'BASE TABLE' and table_schema = 'public' order by table_name";
            try
            {
                DataTable dt = m_data.GetDataTableBySql(strQuery);
                lvTable._CreatItems(dt, "Tên");
                lblMessage.Visible = false;
                btnOK.Enabled = true;

            }
            catch
            {
                lblMessage.Visible = true;
                lvTable._CreatItems(new DataTable(), "Tên");
                btnOK.Enabled = false;
            }
        }
        #endregion

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Writes the update-trigger script for the fixed table "CTKT" to the path in txtPath.
            SaveFileText(txtPath.Text, CreateTriggerUpdate("CTKT", GetConstraint("CTKT")));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires SelectedIndexChanged on cboDatabase, Click on btnBrowse and btnOK, and the form's
        /// Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkUpdate = new IFS2008_Controls.IFS2008_CheckBox();
            this.chkDelete = new IFS2008_Controls.IFS2008_CheckBox();
            this.chkDeleteKey = new IFS2008_Controls.IFS2008_CheckBox();
            this.ifS2008_Label1 = new IFS2008_Controls.IFS2008_Label();
            this.cboDatabase = new System.Windows.Forms.ComboBox();
            this.lvTable = new IFS2008_Controls.ListViewShowID_Name();
            this.ifS2008_Label2 = new IFS2008_Controls.IFS2008_Label();
            this.txtPath = new IFS2008_Controls.IFS2008_TextBox();
            this.btnBrowse = new IFS2008_Controls.IFS2008_ButtonText();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblMessage = new IFS2008_Controls.IFS2008_Label();
            this.btnOK = new IFS2008_Controls.IFS2008_ButtonText();
            this.SuspendLayout();
            // 
            // chkUpdate
            // 
            this.chkUpdate.AutoSize = true;
            this.chkUpdate.Location = new System.Drawing.Point(22, 327);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(115, 17);
            this.chkUpdate.TabIndex = 5;
            this.chkUpdate.Text = "Tạo trigger Update";
            this.chkUpdate.UseVisualStyleBackColor = true;
            // 
            // chkDelete
            // 
            this.chkDelete.AutoSize = true;
            this.chkDelete.Location = new System.Drawing.Point(143, 327);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(111, 17);
            this.chkDelete.TabIndex = 5;
            this.chkDelete.Text = "Tạo trigger Delete";
            this.chkDelete.UseVisualStyleBackColor = true;
            // 
            // chkDeleteKey
            // 
            this.chkDeleteKey.AutoSize = true;
            this.chkDeleteKey.Location = new System.Drawing.Point(23, 349);
            this.chkDeleteKey.Name = "chkDeleteKey";
            this.chkDeleteKey.Size = new System.Drawing.Size(118, 17);
            this.chkDeleteKey.TabIndex = 7;
            this.chkDeleteKey.Text = "Xóa khóa liên quan";
            this.chkDeleteKey.UseVisualStyleBackColor = true;
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(20, 12);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(53, 13);
            this.ifS2008_Label1.TabIndex = 10;
            this.ifS2008_Label1.Text = "Database";
            // 
            // cboDatabase
            // 
            this.cboDatabase.FormattingEnabled = true;
            this.cboDatabase.Location = new System.Drawing.Point(89, 9);
            this.cboDatabase.Name = "cboDatabase";
            this.cboDatabase.Size = new System.Drawing.Size(159, 21);
            this.cboDatabase.TabIndex = 14;
            this.cboDatabase.SelectedIndexChanged += new System.EventHandler(this.cboDatabase_SelectedIndexChanged);
            // 
            // lvTable
            // 
            this.lvTable.Location = new System.Drawing.Point(13, 55);
            this.lvTable.MaxlengthID = 15;
            this.lvTable.Name = "lvTable";
            this.lvTable.Size = new System.Drawing.Size(239, 266);
            this.lvTable.TabIndex = 15;
            // 
            // ifS2008_Label2
            // 
            this.ifS2008_Label2.app1 = null;
            this.ifS2008_Label2.AutoSize = true;
            this.ifS2008_Label2.currHeight = 0;
            this.ifS2008_Label2.currWidth = 0;
            this.ifS2008_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label2.Location = new System.Drawing.Point(13, 376);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.NewFont = null;
            this.ifS2008_Label2.NewSize = 0F;
            this.ifS2008_Label2.Size = new System.Drawing.Size(60, 13);
            this.ifS2008_Label2.TabIndex = 16;
            this.ifS2008_Label2.Text = "Đường dẫn";
            // 
            // txtPath
            // 
            this.txtPath.app1 = null;
            this.txtPath.currHeight = 0;
            this.txtPath.currWidth = 0;
            this.txtPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPath.keyPressActive = true;
            this.txtPath.Location = new System.Drawing.Point(13, 395);
            this.txtPath.Name = "txtPath";
            this.txtPath.NewFont = null;
            this.txtPath.NewSize = 0F;
            this.txtPath.Size = new System.Drawing.Size(205, 20);
            this.txtPath.TabIndex = 17;
            // 
            // btnBrowse
            // 
            this.btnBrowse.app1 = null;
            this.btnBrowse.currHeight = 0;
            this.btnBrowse.currWidth = 0;
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(224, 395);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.NewFont = null;
            this.btnBrowse.NewSize = 0F;
            this.btnBrowse.Size = new System.Drawing.Size(28, 23);
            this.btnBrowse.TabIndex = 18;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.app1 = null;
            this.lblMessage.AutoSize = true;
            this.lblMessage.currHeight = 0;
            this.lblMessage.currWidth = 0;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(104, 37);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.NewFont = null;
            this.lblMessage.NewSize = 0F;
            this.lblMessage.Size = new System.Drawing.Size(144, 13);
            this.lblMessage.TabIndex = 19;
            this.lblMessage.Text = "(Database này không tồn tại)";
            this.lblMessage.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.app1 = null;
            this.btnOK.currHeight = 0;
            this.btnOK.currWidth = 0;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(104, 420);
            this.btnOK.Name = "btnOK";
            this.btnOK.NewFont = null;
            this.btnOK.NewSize = 0F;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "Thực hiện";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmCreateTrigger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 449);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.cboDatabase);
            this.Controls.Add(this.ifS2008_Label2);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.ifS2008_Label1);
            this.Controls.Add(this.lvTable);
            this.Controls.Add(this.chkDeleteKey);
            this.Controls.Add(this.chkUpdate);
            this.Controls.Add(this.chkDelete);
            this.Name = "frmCreateTrigger";
            this.Text = "Create Trigger - Delete Foreign Key";
            this.Load += new System.EventHandler(this.frmCreateTrigger_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
