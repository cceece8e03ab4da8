/*
 * Runs the login window of a WinForms client that talks to PostgreSQL through Npgsql. It fills the
 * DONVI, database and user pickers from a system database and a local defaultUser.xml, and enables
 * the login button from one flag per input. On click it checks the user against USERS with an MD5
 * password hash, may apply one-time setup values and run versioned SQL, Excel and CongthucBC
 * update batches on a worker thread behind a modal waiting dialog, then copies session values into
 * frmMain and frmParent statics and closes. When frmPrivateCommand asks for it, the same button
 * instead backs up or restores the database for users recorded with Status OK in the encrypted
 * PInfo file. Other clients are coordinated through BIEN_HT rows such as IS_UPDATE_DB and
 * IS_BACKUP_DB.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Net.Sockets;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Net.NetworkInformation;
using System.Data.Common;
using IFS2008_DataAccess;
using IFS2008_Util;
using IFS2008_Controls;
using Npgsql;

namespace BRISANEX
{
	/// <summary>
	/// Login form hosted under frmMain. btnLogin_Click casts this.MdiParent and setMemVar casts
	/// this.ParentForm to frmMain, so both parents must be a frmMain or those casts fail.
	/// </summary>
	public class frmLogin : Form
	{
		/// <summary>
		/// Both are created in btnLogin_Click against frmMain.m_strCon for defaultDb. updateDB and
		/// updateDB_Temp reuse m_updateData, so they can only run after that click has set it.
		/// </summary>
		private CGetData m_getData;
		private CUpdateData m_updateData;
		/// <summary>
		/// Each TextChanged or selection handler recomputes its own flag and then calls
		/// changeStateBtnLogin.
		/// </summary>
		private bool booUSER_NAMEIsOk;
		private bool booUSER_PASSIsOk;
		/// <summary>
		/// Kept current by the database picker handler, but changeStateBtnLogin does not read it.
		/// </summary>
		private bool booTEN_DBIsOk;
		private bool booTEN_DONVIIsOk;
		/// <summary>
		/// Register form reused across clicks; it is recreated only when it is null or already
		/// disposed.
		/// </summary>
		protected frmDangKy dangky;
		/// <summary>
		/// Modal dialog shown while a worker thread runs. onDone disposes it on the UI thread,
		/// which ends the ShowDialog call that is waiting.
		/// </summary>
		private frmWaiting dialogWating;
		/// <summary>
		/// Stays false until frmLogin_Load has filled the pickers. loadArrUsername,
		/// changeProductInfo, loadDVthanhvien and loadDataForCbbUser return at once while it is
		/// false, so the SelectedIndexChanged raised by binding DONVI during loading does not run
		/// them early.
		/// </summary>
		private bool isFormLoaded;
		/// <summary>
		/// Held true while cbbDONVI__TEN_DONVI_SelectedIndexChanged reloads dependent data, so
		/// loadDataForCbbUser does not put back the saved DONVI text or user selection.
		/// </summary>
		private bool isCbbDonviSelectedChange;
		/// <summary>
		/// Working references WriteXML uses to find the UserName and Tendonvi elements it replaces.
		/// </summary>
		private XmlNode currentNode;
		private XmlNode currentNode2;
		private IContainer components;
		private IFS2008_Label lblUSERS__USER_NAME;
		private IFS2008_Button btnLogin;
		private IFS2008_Label lblUSERS__USER_PASS;
		private IFS2008_TextBox txtUSERS__USER_PASS;
		private IFS2008_Button btnExit;
		private IFS2008_Label lblDONVI__TEN_DONVI;
		private IFS2008_ComboBox cbbDONVI__TEN_DONVI;
		private IFS2008_ComboBox cbbUSERS__USER_NAME;
		private IFS2008_cbbListview_Label cbbDM_DB__TEN_DB;
		private IFS2008_Label lblVersion;
		private IFS2008_Label lblDM_DONVI__TEN_DONVI;
		private IFS2008_ComboBox cbbDM_DONVI__TEN_DONVI;
		private IFS2008_Label lblversionyear;
		/// <summary>
		/// Database name that btnLogin_Click puts into the session connection. loadDatabase
		/// overwrites it with the TEN_DB linked to the selected DONVI.
		/// </summary>
		public string defaultDb = "IFS2008";
		/// <summary>
		/// Base version that versioned update files are compared against. frmLogin_Load resets it,
		/// and login replaces it with the part of BIEN_HT VERSION before any '@'.
		/// </summary>
		private static string m_strDbVersion = "10.0.0.0";
		/// <summary>
		/// Subfolder name under the CongthucBC and ExcelFiles update folders. It is cleared on
		/// load, and updateDB fills it from DM_LHDV.GHI_CHU when it is still empty.
		/// </summary>
		public static string m_strTenTM_theoLHDV = "";
		/// <summary>
		/// Lower-cased USER_NAME values of the selected database, used to prune the user picker.
		/// </summary>
		private ArrayList arrUsername = new ArrayList();
		/// <summary>
		/// Path chosen in the restore dialog. It is set on the UI thread before
		/// restoreDB_beforeLogin starts, and that method reads it.
		/// </summary>
		private string restoreFile = "";
		
		/// <summary>
		/// Attaches the handlers that keep the login flags current. FormClosed is hooked so that
		/// closing the form clears the backup and restore modes.
		/// </summary>
		public frmLogin()
		{
			this.InitializeComponent();
			this.cbbUSERS__USER_NAME.TextChanged += new System.EventHandler(this.cbbUSERS__USER_NAME_TextChanged);
			this.txtUSERS__USER_PASS.TextChanged += new System.EventHandler(this.txtUSERS__USER_PASS_TextChanged);
			this.cbbDONVI__TEN_DONVI.TextChanged += new System.EventHandler(this.cbbDONVI__TEN_DONVI_TextChanged);
			this.cbbDM_DB__TEN_DB.selectedIndexChange += new IFS2008_Controls.Delegates.changeIndexHandle(this.cbbDM_DB__TEN_DB_selectedIndexChange);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLogin_FormClosed);
		}

		/// <summary>
		/// Clears both pre-login modes on close, so the next login form opens in normal mode.
		/// </summary>
		private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmPrivateCommand.isBackupBeforeLogin = false;
			frmPrivateCommand.isRestoreBeforeLogin = false;
		}

		private void cbbDONVI__TEN_DONVI_TextChanged(object sender, EventArgs e)
		{
			// DONVI counts as valid only when a row is selected and the text is not blank. Index
			// -1 or cleared text disables login.
			this.booTEN_DONVIIsOk = ((!(this.cbbDONVI__TEN_DONVI.SelectedIndex == -1) && !(this.cbbDONVI__TEN_DONVI.Text.Trim().Equals(""))) ? true : false);
			this.changeStateBtnLogin();
		}

		/// <summary>
		/// Order matters here. loadDonvi and loadDatabase run while isFormLoaded is false, so the
		/// binding events skip the user and product loaders. The flags are then seeded from the
		/// current control values, isFormLoaded is set, and those loaders run once against the
		/// selected database.
		/// </summary>
		private void frmLogin_Load(object sender, System.EventArgs e)
		{
			this.AcceptButton = this.btnLogin;
			this.CancelButton = this.btnExit;
			m_strDbVersion = "10.0.0.0";
			NpgsqlConnection con_test = new NpgsqlConnection(frmMain.m_strCon);
			try
			{
				con_test.Open();
			}
			catch (Exception ex)
			{
				// Only a failure whose message starts with this Npgsql text stops loading. Any
				// other open error is swallowed and loading continues.
				if (ex.Message.StartsWith("Failed to establish a connection to"))
				{
					alert.showDialog("Không thể kết nối tới Server, bạn hãy kiểm tra lại server và kết nối mạng.", alertStyle.information);
					return;
				}
			}
			finally
			{
				// The connection only serves as a reachability test, so it is closed as soon as it
				// has opened.
				if (con_test.State == ConnectionState.Open)
				{
					con_test.Close();
				}
			}
			// loadDonvi must run first, because loadDatabase reads the selected DONVI value.
			this.loadDonvi();
			this.loadDatabase();
			this.cbbDONVI__TEN_DONVI.Sorted = false;
			this.booUSER_NAMEIsOk = ((!this.cbbUSERS__USER_NAME.Text.Trim().Equals("")) ? true : false);
			// The password counts as filled at six or more characters after trimming. For example,
			// "  abc12 " trims to five characters and keeps login disabled.
			this.booUSER_PASSIsOk = ((this.txtUSERS__USER_PASS.Text.Trim().Length >= 6) ? true : false);
			this.booTEN_DONVIIsOk = ((this.cbbDONVI__TEN_DONVI.SelectedIndex != -1) ? true : false);
			this.booTEN_DBIsOk = ((this.cbbDM_DB__TEN_DB.SelectedIndex != -1) ? true : false);
			this.isFormLoaded = true;
			CGetData getDataSYS = new CGetData(frmMain.m_strConDBSYS);
			IFS2008_Controls.frmParent.isOKMenuBackup = true;
			// The array is cloned so that replacing element 1, the database name, leaves
			// frmMain.m_arrstrCon unchanged. btnLogin_Click later sets that element itself.
			string[] arr_strCon = ((string[])frmMain.m_arrstrCon.Clone());
			arr_strCon[1] = this.cbbDM_DB__TEN_DB.Text;
			string m_strCon = CSupportMethod.createConnectionString(arr_strCon);
			CGetData getData = new CGetData(m_strCon);
			this.loadArrUsername(getData);
			this.changeProductInfo(getDataSYS);
			this.loadDVthanhvien(getData);
			this.loadDataForCbbUser();
			frmLogin.m_strTenTM_theoLHDV = "";
            IFS2008_Controls.frmParent.isValidBackup = true;
			// Backup and restore modes reuse btnLogin. If both flags are set, the restore label
			// wins because it is applied last.
			if (frmPrivateCommand.isBackupBeforeLogin)
			{
				this.btnLogin.Text = "Backup DB";
				this.btnLogin.Image = global::BRISANEX.Properties.Resources.backup;
			}
			if(frmPrivateCommand.isRestoreBeforeLogin)
			{
				this.btnLogin.Text = "Restore DB";
				this.btnLogin.Image = global::BRISANEX.Properties.Resources.restore;
			}
		}
		
		
		private void txtUSERS__USER_PASS_TextChanged(object sender, EventArgs e)
		{
			// Same six-character rule as on load, re-checked on every keystroke.
			this.booUSER_PASSIsOk = ((this.txtUSERS__USER_PASS.Text.Trim().Length >= 6) ? true : false);
			this.changeStateBtnLogin();
		}

		private void cbbUSERS__USER_NAME_TextChanged(object sender, EventArgs e)
		{
			this.booUSER_NAMEIsOk = ((!this.cbbUSERS__USER_NAME.Text.Trim().Equals("")) ? true : false);
			this.changeStateBtnLogin();
		}

		private void cbbDM_DB__TEN_DB_selectedIndexChange(object sender, EventArgs e)
		{
			// Index -1 means no database row is chosen in the list-view picker.
			this.booTEN_DBIsOk = ((this.cbbDM_DB__TEN_DB.SelectedIndex != -1) ? true : false);
			this.changeStateBtnLogin();
		}

		/// <summary>
		/// Login needs the user name, password and DONVI flags. The database flag is not part of
		/// the condition, so an empty database picker does not block the button.
		/// </summary>
		private void changeStateBtnLogin()
		{
			this.btnLogin.Enabled = (this.booUSER_NAMEIsOk && this.booUSER_PASSIsOk && this.booTEN_DONVIIsOk? true : false);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Binds DONVI rows from the system database, ordered by MA_DONVI, and selects the first
		/// one. Binding raises SelectedIndexChanged, which calls loadDatabase. Errors are shown as
		/// a warning with the full exception text.
		/// </summary>
		private void loadDonvi()
		{
			this.cbbDONVI__TEN_DONVI.Items.Clear();
			try 
			{  
				CGetData getData = new CGetData(frmMain.m_strConDBSYS);
				DataTable dt = getData.GetDataTableBySql("select \"MA_DONVI\", \"TEN_DONVI\" from \"DONVI\" order by \"MA_DONVI\"");
				this.cbbDONVI__TEN_DONVI.DataSource = dt;
				this.cbbDONVI__TEN_DONVI.ValueMember = "MA_DONVI";
				this.cbbDONVI__TEN_DONVI.DisplayMember = "TEN_DONVI";
				if(this.cbbDONVI__TEN_DONVI.Items.Count > 0)
				{
					cbbDONVI__TEN_DONVI.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				alert.showDialog(ex.ToString(), alertStyle.warning);
			}
		}

		/// <summary>
		/// Lists the DM_DB databases registered for the selected DONVI. It then sets the picker
		/// text and defaultDb to the TEN_DB that DONVI.MA_DB points to; an empty result leaves both
		/// empty. If no DONVI can be selected, SelectedValue stays null, ToString throws, and the
		/// catch reports it.
		/// </summary>
		private void loadDatabase()
		{
			try 
			{
				CGetData getData = new CGetData(frmMain.m_strConDBSYS);
				// Picks the first DONVI when rows exist but none is selected yet, so SelectedValue
				// is not null below.
				if(this.cbbDONVI__TEN_DONVI.Items.Count > 0 && this.cbbDONVI__TEN_DONVI.SelectedValue == null)
				{
					cbbDONVI__TEN_DONVI.SelectedIndex = 0;
				}
				string ma_donvi = this.cbbDONVI__TEN_DONVI.SelectedValue.ToString();
				DataTable dt = getData.GetDataTableBySql("select \"TEN_DB\", \"NOIDUNG\" from \"DM_DB\" where \"MA_DONVI\" = '" + ma_donvi + "'");
				this.cbbDM_DB__TEN_DB.dataTable = dt;

				string sql = "select \"TEN_DB\" from \"DONVI\" dv, \"DM_DB\" db where dv.\"MA_DB\" = db.\"MA_DB\" and dv.\"MA_DONVI\" = '"+ma_donvi+"'";
				string strResult = getData.GetDataAsString(sql); 
				// A single assignment keeps the visible database and the login target the same.
				defaultDb = this.cbbDM_DB__TEN_DB.Text = strResult;
			}
			catch (Exception ex)
			{
				alert.showDialog(ex.ToString(), alertStyle.warning);
			}
		}

		/// <summary>
		/// Copies session values from frmMain statics into frmParent statics, which the other forms
		/// read. btnLogin_Click calls it after LoadMenu, createDtFormName, createDtHeaderDgr and
		/// getArrNhomquyen, so it copies the values as they stand after those calls.
		/// </summary>
		private void setMemVar()
		{
			IFS2008_Controls.frmParent.m_strCon = frmMain.m_strCon;
			IFS2008_Controls.frmParent.m_strConDBSYS = frmMain.m_strConDBSYS;
			IFS2008_Controls.frmParent.pathIcon = frmMain.pathIcon;
			IFS2008_Controls.frmParent.m_strXMLPath = frmMain.m_strXMLPath;
			IFS2008_Controls.frmParent.m_strBaobieuPath = frmMain.m_strBaobieuPath;
			IFS2008_Controls.frmParent.m_strUser = frmMain.m_strUser;
			IFS2008_Controls.frmParent.m_strUserID = frmMain.m_strUserID;
			IFS2008_Controls.frmParent.m_strLanguage = frmMain.m_strLanguage;
			IFS2008_Controls.frmParent.m_dtHeaderDgr = frmMain.m_dtHeaderDgr;
			IFS2008_Controls.frmParent.m_htHeaderDgr_vi = frmMain.m_htHeaderDgr_vi;
			IFS2008_Controls.frmParent.m_htHeaderDgr_en = frmMain.m_htHeaderDgr_en;
			IFS2008_Controls.frmParent.m_strMaDV = frmMain.m_strMaDV;
			IFS2008_Controls.frmParent.m_strLHDV = frmMain.m_strLHDV;
			IFS2008_Controls.frmParent.m_dtQuyen = frmMain.m_dtQuyen;
			IFS2008_Controls.frmParent.m_arrNhomquyen = frmMain.m_arrNhomquyen;
			IFS2008_Controls.frmParent.xmain = frmMain.xmain;
			IFS2008_Controls.frmParent.IRectangWith = frmMain.IRectangWith;
			IFS2008_Controls.frmParent.m_heightChildForm = frmMain.m_heightChildForm;
			
			IFS2008_Controls.frmParent.m_dictFormTitle_vi = frmMain.m_dictFormTitle_vi;
			IFS2008_Controls.frmParent.m_dictFormTitle_en = frmMain.m_dictFormTitle_en;
			IFS2008_Controls.frmParent.m_htConvertTiengViet = frmMain.m_htConvertTiengViet;
			
			// The cast fails unless the hosting parent is a frmMain.
			frmMain mdiForm = (frmMain)this.ParentForm;
			IFS2008_Controls.frmParent.mainMenu = mdiForm.mainMenu;
		}

		/// <summary>
		/// Applies one-time setup values from checkSetup.ifs. The file is decrypted with sKey into
		/// checkSetup.xml, and only the first row of its first table is read. Each recognised
		/// column becomes a database write, and both files are then deleted. Returns true when
		/// there is no file or processing finished. An exception returns false and can leave the
		/// files in place for the next login.
		/// </summary>
		private bool updateOnFirstRun(CUpdateData updateData)
		{
			bool isUpdateOnFirstRun = false;
			
			string path_checkupdatesql_inside = Application.StartupPath + "\\checkSetup.ifs";
			string path_checkupdatesql_outside = Application.StartupPath + "\\checkSetup.xml";
			
			string sKey = "<SETUP_FILE_KEY>";

			if (File.Exists(path_checkupdatesql_inside))
			{
				try
				{
					CUpdateData m_updateDataSYS = new CUpdateData(frmMain.m_strConDBSYS);
					CSupportMethod.DecryptFile(path_checkupdatesql_inside, path_checkupdatesql_outside, sKey);
					
					DataSet ds = new DataSet();
					ds.ReadXml(path_checkupdatesql_outside);
					DataTable dtChecking = new DataTable();
					if(ds.Tables.Count > 0)
					{
						dtChecking = ds.Tables[0].Copy();
					}
					if (dtChecking.Rows.Count > 0)
					{
						for (int i = 0; i < dtChecking.Columns.Count; i++)
						{
							string columnName = dtChecking.Columns[i].ColumnName;
							// These four columns map to BIEN_HT rows with the same TEN_BIEN.
							// Single quotes are doubled, so ab'c is written as ab''c inside the
							// literal.
							if(columnName == "NGAY_SETUP"
							   || columnName == "DEFA_NAM_HT"
							   || columnName == "DEFA_THANG_HT"
							   || columnName == "SUDUNG_DONVI_THANHVIEN"
							  )
							{
								string sql = " update \"BIEN_HT\" set \"GIA_TRI\" = '"+dtChecking.Rows[0][columnName].ToString().Replace("'", "''")+"' where \"TEN_BIEN\" = '"+columnName+"'";
								updateData.UpdateBySql(sql);
							}
							else if (columnName == "REGIS_YEAR")
							{
								string sql = " delete from \"REGIS_YEAR\" ;\n";
								sql = sql + " insert into \"REGIS_YEAR\"(\"ID\",\"USER_NAME\",\"MA_DB\",\"LASTYEAR\") values(1,null,null," + dtChecking.Rows[0][columnName].ToString() + ")";
								updateData.UpdateBySql(sql);
							}
							else if(columnName == "MA_LHDV")
							{
								string sql = " update \"DONVI\" set \"MA_LHDV\" = '"+dtChecking.Rows[0][columnName].ToString().Replace("'", "''")+"' where \"MA_DONVI\" = '01'";
								m_updateDataSYS.UpdateBySql(sql);
							}
						} 
					}
					
					// Removing both the plain copy and the encrypted source makes the setup a
					// one-time step.
					if(File.Exists(path_checkupdatesql_outside))
					{
						File.Delete(path_checkupdatesql_outside);
					}
					
					if(File.Exists(path_checkupdatesql_inside))
					{
						File.Delete(path_checkupdatesql_inside);
					}
					isUpdateOnFirstRun = true;
				}
				catch (Exception)
				{
				}
			}
			else
			{
				isUpdateOnFirstRun = true;
			}
			return isUpdateOnFirstRun;
		}

		/// <summary>
		/// Runs when another DONVI is picked. It reloads that DONVI's database list, recomputes the
		/// DONVI flag, and reruns the loaders used by frmLogin_Load against the newly selected
		/// database. isCbbDonviSelectedChange is held true around the loaders, so the saved DONVI
		/// and user are not reapplied over the choice just made.
		/// </summary>
		private void cbbDONVI__TEN_DONVI_SelectedIndexChanged(object sender, EventArgs e)
		{
			loadDatabase();
			this.booTEN_DONVIIsOk = ((this.cbbDONVI__TEN_DONVI.SelectedIndex != -1 && !this.cbbDONVI__TEN_DONVI.Text.Trim().Equals("")) ? true : false);
			this.changeStateBtnLogin();
			isCbbDonviSelectedChange = true;
			CGetData getDataSYS = new CGetData(frmMain.m_strConDBSYS);
			string[] arr_strCon = ((string[])frmMain.m_arrstrCon.Clone());
			arr_strCon[1] = this.cbbDM_DB__TEN_DB.Text;
			string m_strCon = CSupportMethod.createConnectionString(arr_strCon);
			CGetData getData = new CGetData(m_strCon);
			this.loadArrUsername(getData);
			this.changeProductInfo(getDataSYS);
			this.loadDVthanhvien(getData);
			this.loadDataForCbbUser();
			isCbbDonviSelectedChange = false;
		}

		/// <summary>
		/// Refreshes the lower-cased user names of the given database. Any picker item whose
		/// lower-cased text is not among them is removed. The loop walks backwards, so removals do
		/// not shift the indexes still to visit. Any failure is ignored.
		/// </summary>
		private void loadArrUsername(CGetData getData)
		{
			if (this.isFormLoaded == false)
			{
				return;
			}
			arrUsername.Clear();
			try
			{
				arrUsername = getData.GetColAsArrayList("select \"USER_NAME\" from \"USERS\"");
				for (int i = 0; i < arrUsername.Count; i++)
				{
					// Names are lower-cased once here, so the Contains check below is
					// case-insensitive on both sides.
					arrUsername[i] = arrUsername[i].ToString().ToLower();
				}
				for (int i = this.cbbUSERS__USER_NAME.Items.Count - 1; i >= 0; i--)
				{
					if (!arrUsername.Contains(this.cbbUSERS__USER_NAME.Items[i].ToString().ToLower()))
					{
						this.cbbUSERS__USER_NAME.Items.Remove(this.cbbUSERS__USER_NAME.Items[i].ToString());
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void changeProductInfo(CGetData getdataSYS)
		{
			if (this.isFormLoaded == false)
			{
				return;
			}
			string lhdv = getdataSYS.GetDataAsString("select \"MA_LHDV\" from \"DONVI\" where \"MA_DONVI\" = '"+this.cbbDONVI__TEN_DONVI.SelectedValue.ToString()+"'");
			string version = "";
			if (lhdv == "1")
			{
				version = frmMain.m_strVersion;
				this.BackgroundImage = global::BRISANEX.Properties.Resources.Login0704;
				this.lblversionyear.Text = "2016";
			}
			else if (lhdv == "2")
			{
				version = frmMain.m_strVersionIMASTC;
				this.BackgroundImage = global::BRISANEX.Properties.Resources.Login2505_IMASTC;
				this.lblversionyear.Text = "    2016";
			}
			else if (lhdv == "3")
			{
				version = frmMain.m_strVersion;
				this.BackgroundImage = global::BRISANEX.Properties.Resources.Login0704;
				this.lblversionyear.Text = "2016";
			}
			else
			{
				version = frmMain.m_strVersion;
				this.BackgroundImage = global::BRISANEX.Properties.Resources.Login0704;
				this.lblversionyear.Text = "2016";
			}
			string version1 = "";
			if (version.Contains("@"))
			{
				version1 = version.Split('@')[0];
			}
			else
			{
				version1 = version;
			}
			this.lblVersion.Text = "Phiên bản "+version1;
		}

		/// <summary>
		/// Shows or hides cbbDM_DONVI__TEN_DONVI from the SUDUNG_DONVI_THANHVIEN row in BIEN_HT.
		/// "true" shows it, binds the DM_DONVI rows and moves both buttons to y 211. "false" hides
		/// it and moves the buttons to y 193. Any other value only leaves the picker unbound.
		/// </summary>
		private void loadDVthanhvien(CGetData getData)
		{
			if (this.isFormLoaded == false)
			{
				return;
			}
			try
			{
				// DataSource is reset first. btnLogin_Click reads a null DataSource as meaning no
				// m_strMaDVthanhvien.
				this.cbbDM_DONVI__TEN_DONVI.DataSource = null;
				// The value is lower-cased, so True, TRUE and true all count as "true".
				string strSUDUNG_DONVI_THANHVIEN = getData.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'SUDUNG_DONVI_THANHVIEN'").ToLower();
				if (strSUDUNG_DONVI_THANHVIEN == "true")
				{
					this.lblDM_DONVI__TEN_DONVI.Visible = true;
					this.cbbDM_DONVI__TEN_DONVI.Visible = true;
					this.btnLogin.Location = new Point(this.btnLogin.Location.X, 211);
					this.btnExit.Location = new Point(this.btnExit.Location.X, 211);
					this.cbbDM_DONVI__TEN_DONVI.Sorted = false;
					DataTable dt = getData.GetDataTableBySql("select \"MA_DONVI\", \"TEN_DONVI\" from \"DM_DONVI\" order by \"MA_DONVI\"");
					this.cbbDM_DONVI__TEN_DONVI.DataSource = dt;
					this.cbbDM_DONVI__TEN_DONVI.ValueMember = "MA_DONVI";
					this.cbbDM_DONVI__TEN_DONVI.DisplayMember = "TEN_DONVI";
					if(this.cbbDM_DONVI__TEN_DONVI.Items.Count > 0)
					{
						cbbDM_DONVI__TEN_DONVI.SelectedIndex = 0;
					}
				}
				else if (strSUDUNG_DONVI_THANHVIEN == "false")
				{
					this.lblDM_DONVI__TEN_DONVI.Visible = false;
					this.cbbDM_DONVI__TEN_DONVI.Visible = false;
					this.btnLogin.Location = new Point(this.btnLogin.Location.X, 193);
					this.btnExit.Location = new Point(this.btnExit.Location.X, 193);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Steps in order: rebuild frmMain.m_strCon for defaultDb, point the UnitReaderInstance
		/// file names at a per-DONVI file, apply first-run setup, test the connection, and handle
		/// an empty USERS table. Backup or restore mode then checks PInfo and returns. Otherwise
		/// the user is matched by lower-cased name and MD5 hash, then checked for enabled and
		/// in-use state, DM_DONVI rights, registration and the backup lock. MA_LHDV is reconciled
		/// with VERSION, the database may be updated, and the session is published. Uncaught
		/// failures show a generic login error.
		/// </summary>
		private void btnLogin_Click(object sender, EventArgs e)
		{
			string pathInf = frmMain.m_strXMLPath + "PInfo.xml";
			try
			{
				// Writes into frmMain.m_arrstrCon itself, so the shared connection parts name
				// defaultDb for the rest of the session.
				frmMain.m_arrstrCon[1] = defaultDb;
				// Appends Npgsql timeout settings of 1024 seconds to connect and 3000 seconds per
				// command.
				frmMain.m_strCon = CSupportMethod.createConnectionString(frmMain.m_arrstrCon) + "timeout=1024; CommandTimeout = 3000;";
				this.m_getData = new CGetData(frmMain.m_strCon);
				this.m_updateData = new CUpdateData(frmMain.m_strCon);
				
				frmMain.m_strMaDV = this.cbbDONVI__TEN_DONVI.SelectedValue.ToString();
				// If Licenseimas plus the MA_DONVI code plus .dat exists in the XML folder, every
				// UnitReaderInstance reads that file. For MA_DONVI 01 the file is
				// Licenseimas01.dat.
				if (File.Exists(frmMain.m_strXMLPath + "Licenseimas" + frmMain.m_strMaDV + ".dat"))
				{
					string file = "Licenseimas" + frmMain.m_strMaDV + ".dat";
					DynamicReport.UnitReaderInstance.strFileName = file;
					KETOAN.UnitReaderInstance.strFileName = file;
					IFS2008_Controls.UnitReaderInstance.strFileName = file;
					IFS2008_DataAccess.UnitReaderInstance.strFileName = file;
					IFS2008_Util.UnitReaderInstance.strFileName = file;
				}
				
				//kiểm tra file update DB đang cần chạy
				this.updateOnFirstRun(m_updateData);
				string secretPassword = "";
				string sqlCommand = "";

				// Same reachability test as in frmLogin_Load, but now against the database chosen
				// for this login.
				NpgsqlConnection con_test = new NpgsqlConnection(frmMain.m_strCon);
				try
				{
					con_test.Open();
				}
				catch (Exception ex)
				{
					if (ex.Message.StartsWith("Failed to establish a connection to"))
					{
						alert.showDialog("Không thể kết nối tới Server, bạn hãy kiểm tra lại server và kết nối mạng.", alertStyle.information);
						return;
					}
				}
				finally
				{
					if (con_test.State == ConnectionState.Open)
					{
						con_test.Close();
					}
				}
				
				//kiểm tra user trong cơ sở dữ liệu
				int countUser = 0;
				try
				{
					// An empty USERS table always ends this click. The user may accept a default
					// admin with USER_ID 2, the MD5 of 123456 and MA_DONVI '1', with group 1
					// attached if that insert works, and must then click again.
					countUser = m_getData.GetDataAsInt("select count('') from \"USERS\"");
					if (countUser == 0)
					{
						string message = "Không tồn tại user nào trong cơ sở dữ liệu, bạn có muốn thêm mới user mặc định \"admin\" với mật khẩu mặc định \"123456\" ?";
						if (DialogResult.Yes == alert.showDialog(message, alertStyle.confirmation))
						{
							m_updateData.UpdateBySql("insert into \"USERS\"(\"USER_ID\",\"USER_NAME\",\"USER_PASS\",\"MA_DONVI\")" +
							                         " values('2','admin','" + Md5Utils.MD5Str("123456") + "','1');");
							// gan quyen cho user admin
							try 
							{
								m_updateData.UpdateBySql("insert into \"USER_POSGROUP\"(\"USER_ID\",\"POSGROUP_ID\") values('2',1);");
							}
							catch (Exception)
							{
							}
							alert.showDialog("User \"admin\" đã được thêm mới thành công, bạn có thể dùng user này để đăng nhập vào hệ thống.", alertStyle.success);
						}
						return;
					}
				}
				catch (Exception ex)
				{
					alert.showDialog(ex.Message, alertStyle.warning);
					return;
				}
				// only for backup and restore
				if(frmPrivateCommand.isBackupBeforeLogin || frmPrivateCommand.isRestoreBeforeLogin)
				{
					try
					{
						if (!File.Exists(pathInf.Replace(".xml", ".ifs")))
						{
							alert.showDialog("Không tìm thấy file PInfo. Không thể sao lưu dữ liệu", alertStyle.warning);
							// A missing PInfo file closes the form; execution still reaches the
							// return below.
							this.Close();
						}
						else
						{
							// PInfo is kept encrypted as .ifs. It is decrypted to PInfo.xml only
							// to read it, and the plain file is deleted right after reading.
							CSupportMethod.DecryptFile(pathInf.Replace(".xml", ".ifs"), pathInf, frmMain.m_strPassToEncrypt);
							string server = frmMain.m_arrstrCon[0];
							string database = this.cbbDM_DB__TEN_DB.Text;
							// Names are stored upper-cased except admin, so Admin is stored as
							// admin and user1 as USER1. saveLoginInfoToXml uses the same rule.
							string userName = this.cbbUSERS__USER_NAME.Text.ToUpper();
							if(userName == "ADMIN")
							{
								userName = "admin";
							}
							string userPass = Md5Utils.MD5Str(this.txtUSERS__USER_PASS.Text);
							//sao luu
							DataSet ds1 = new DataSet();
							ds1.ReadXml(pathInf);
							if (File.Exists(pathInf))
							{
								File.Delete(pathInf);
							}
							
							// The table name is the server and database joined by underscores, for
							// example _srv1___IFS2008.
							if (ds1.Tables.Contains("_" + server + "___" + database))
							{
								bool ok = false;
								DataTable erpTable = ds1.Tables["_" + server + "___" + database];
								for (int i = 0; i < erpTable.Rows.Count; i++)
								{
									if (erpTable.Rows[i]["userName"].ToString() == userName
									    && erpTable.Rows[i]["userPass"].ToString() == userPass
									    && erpTable.Rows[i]["Status"].ToString() == "OK"
									   )
									{
										ok = true;
										break;
									}
								}
								if (ok)
								{
									if(frmPrivateCommand.isBackupBeforeLogin)
									{
										// The worker starts before ShowDialog. The dialog then
										// blocks here until the worker's onDone disposes it.
										Thread wait = new Thread(backupDB_beforeLogin);
										wait.Start();
										this.dialogWating = new frmWaiting();
										this.dialogWating.Message = "Đang sao lưu cơ sở dữ liệu ...";
										this.dialogWating.ShowDialog();
									}
									else if (frmPrivateCommand.isRestoreBeforeLogin)
					                {
						                restoreFile = "";
						                OpenFileDialog dlg = new OpenFileDialog();
						                dlg.Title = "Lua chon file de Restore";
						                dlg.Filter = "Restore Database Files|*.zip|All file (*.*)|*.*";
						                // Cancelling the file dialog skips the restore but still
						                // closes the login form below.
						                if (dlg.ShowDialog() == DialogResult.OK)
						                {
							                restoreFile = dlg.FileName;
							                Thread wait = new Thread(restoreDB_beforeLogin);
							                wait.Start();
							                this.dialogWating = new frmWaiting();
							                this.dialogWating.Message = "Đang khôi phục cơ sở dữ liệu ...";
							                this.dialogWating.ShowDialog();
						                }
						                dlg.Dispose();
					                }
									this.Close();
								}
								else
								{
									alert.showDialog("Tài khoản của bạn không hợp lệ do một trong những lý do sau :\n" +
													 "   Sai tên đăng nhập hoặc mật khẩu.\n" +
													 "   Tài khoản chưa bao giờ được sử dụng để đăng nhập vào đơn vị này.\n" +
								                     "   Tài khoản không thuộc nhóm Admin.", alertStyle.warning);
								}
							}
							else
							{
								alert.showDialog("Tài khoản của bạn chưa bao giờ được sử dụng để đăng nhập vào đơn vị này. Không thể sao lưu hay khôi phục dữ liệu.", alertStyle.warning);
							}
						}
					}
					catch (Exception ex)
					{
						if (File.Exists(pathInf))
						{
							File.Delete(pathInf);
						}
						alert.showDialog(ex.Message, alertStyle.warning);
					}
					return;
				}
				
				// An empty password is matched against an empty or null USER_PASS rather than a
				// hash. The name is trimmed and lower-cased on both sides, so Admin and admin find
				// the same row.
				if (this.txtUSERS__USER_PASS.Text != "")
				{
					secretPassword = Md5Utils.MD5Str(this.txtUSERS__USER_PASS.Text);
					sqlCommand = "select \"USER_ID\" from \"USERS\" where lower(\"USER_NAME\") = '" + this.cbbUSERS__USER_NAME.Text.Trim().ToLower().Replace("'", "''") + "' and \"USER_PASS\" = '" + secretPassword + "'";
				}
				else
				{
					sqlCommand = "select \"USER_ID\" from \"USERS\" where lower(\"USER_NAME\") = '" + this.cbbUSERS__USER_NAME.Text.Trim().ToLower().Replace("'", "''") + "' and (\"USER_PASS\" = '' or \"USER_PASS\" is null)";
				}
				// An empty or null result means no user matched the name and password.
				string userID = m_getData.GetDataAsString(sqlCommand);

				if (string.IsNullOrEmpty(userID))
				{
					alert.showDialog("Tài khoản không hợp lệ.", alertStyle.warning);
					this.cbbUSERS__USER_NAME.Focus();
				}
				else
				{
					sqlCommand = "select \"USER_ENABLED\", \"IS_WORKING\" from \"USERS\" where \"USER_ID\" = '" + userID + "'";
					ArrayList arrTest = m_getData.GetRowAsArrayList(sqlCommand);
					// The bools are compared as their text "False" and "True". A disabled account
					// is blocked. An account already marked IS_WORKING is blocked unless its
					// trimmed, lower-cased name is admin, dev or administrator.
					if (arrTest[0].ToString() == "False")
					{
						alert.showDialog("Tài khoản của bạn đang bị khóa.", alertStyle.warning);
						this.cbbUSERS__USER_NAME.Focus();
					}
					else if (arrTest[1].ToString() == "True" && this.cbbUSERS__USER_NAME.Text.Trim().ToLower() != "admin" && this.cbbUSERS__USER_NAME.Text.Trim().ToLower() != "dev" && this.cbbUSERS__USER_NAME.Text.Trim().ToLower() != "administrator")
					{
						alert.showDialog("Tài khoản này đã được sử dụng để đăng nhập vào hệ thống.\nHãy nhập tài khoản khác", alertStyle.warning);
						this.cbbUSERS__USER_NAME.Focus();
					}
					else
					{
						// With no bound cbbDM_DONVI__TEN_DONVI, m_strMaDVthanhvien is cleared.
						// Otherwise the user must belong to a POSGROUP linked to that DM_DONVI
						// code through DONVI_POSGROUP and USER_POSGROUP; a count of 0 blocks the
						// login.
						int checkId = 0;
						if (this.cbbDM_DONVI__TEN_DONVI.DataSource == null)
						{
							frmParent.m_strMaDVthanhvien = frmMain.m_strMaDVthanhvien = "";
						}
						else
						{
							frmParent.m_strMaDVthanhvien = frmMain.m_strMaDVthanhvien = this.cbbDM_DONVI__TEN_DONVI.SelectedValue.ToString();
							string strCheck = "select count('') from \"DONVI_POSGROUP\" dp, \"USER_POSGROUP\" up where dp.\"POSGROUP_ID\" = up.\"POSGROUP_ID\" and \"MA_DONVI\" = '" + frmParent.m_strMaDVthanhvien + "' and \"USER_ID\" = '" + userID + "'";
							checkId = m_getData.GetDataAsInt(strCheck);
						}
						if (frmParent.m_strMaDVthanhvien != "" && checkId == 0)
						{
							alert.showDialog("Tài khoản này không có quyền truy cập vào đơn vị thành viên \"" +
							                 this.cbbDM_DONVI__TEN_DONVI.Text + "\".", alertStyle.warning);
							this.cbbUSERS__USER_NAME.Focus();
						}
						else
						{
							// Once isTimeOut is true, the login continues. A None or Demo state
							// only offers to open frmDangKy and leaves it false. For a Registed
							// DONVI it is the negation of checkTimeOutregistered. A false result
							// proceeds directly. A true result shows the expiry prompt: Yes opens
							// frmDangKy and stops, No enables the parent's timer1 and proceeds.
							bool isTimeOut = false;

							if (dangky == null || dangky.IsDisposed)
							{
								dangky = new frmDangKy(false);
							}
							dangky.m_strMaDV = this.cbbDONVI__TEN_DONVI.SelectedValue.ToString().Trim();
							frmDangKy.enumState registerType = dangky.CheckRegister();

							if (registerType != frmDangKy.enumState.Registed)
							{
								if (!isTimeOut)
								{
									string message = "Phiên bản phầm mềm đã hết thời gian dùng thử.\n Bạn có muốn đăng ký không?";
									DialogResult registerResult = alert.showDialog(message, alertStyle.confirmation);
									if (registerResult == DialogResult.Yes)
									{
										frmMain parentFrm = (frmMain)this.MdiParent;
										dangky.MdiParent = parentFrm;
										dangky.Show();
										dangky.Activate();
									}
								}
							}
							else
							{
								isTimeOut = true;
								isTimeOut = !dangky.checkTimeOutregistered();
								if (!isTimeOut)
								{
									string message = "Bản quyền của đơn vị đã hết thời hạn sử dụng.\n Bạn có muốn đăng ký không?";
									DialogResult registerResult = alert.showDialog(message, alertStyle.confirmation);
									if (registerResult == DialogResult.Yes)
									{
										frmMain parentFrm = (frmMain)this.MdiParent;
										dangky.MdiParent = parentFrm;
										dangky.Show();
										dangky.Activate();
									}
									else
									{
										frmMain mdiForm2 = (frmMain)this.MdiParent;
										mdiForm2.timer1.Enabled = true;
										isTimeOut = true;
									}
								}
							}
							// The registration state is published to frmParent whether or not the
							// login goes on.
							switch (registerType)
							{
								case frmDangKy.enumState.None:
									frmParent.eRegState = eunmRegState.noRegister;
									break;
								case frmDangKy.enumState.Demo:
									frmParent.eRegState = eunmRegState.testedMode;
									break;
								case frmDangKy.enumState.Registed:
									frmParent.eRegState = eunmRegState.registed;
									break;
							}

							if (isTimeOut)
							{
								frmParent.m_strCon = frmMain.m_strCon;
								frmParent.m_strConDBSYS = frmMain.m_strConDBSYS;
								// Reloads BIEN_HT into frmParent.m_htBienht. The VERSION, MASP,
								// IS_BACKUP_DB and IP_BACKUP_DB keys read below all come from this
								// cache.
								frmMain.getBIEN_HT(m_getData, frmParent.m_htBienht);
								// A running backup is marked by IS_BACKUP_DB true together with
								// IP_BACKUP_DB. If that IP is this machine, both are cleared in
								// the database and in the cache. If it is another machine,
								// everyone except ADMINISTRATOR and DEV is stopped.
								if (frmParent.m_htBienht.ContainsKey("IS_BACKUP_DB") && frmParent.m_htBienht.ContainsKey("IP_BACKUP_DB")
								    && frmParent.m_htBienht["IS_BACKUP_DB"].ToString().ToLower() == "true")
								{
									if (CSupportMethod.IsLocalIpAddress(frmParent.m_htBienht["IP_BACKUP_DB"].ToString()))
									{
										m_updateData.UpdateBySql(@"update ""BIEN_HT"" set ""GIA_TRI"" = 'False' where ""TEN_BIEN"" = 'IS_BACKUP_DB';update ""BIEN_HT"" set ""GIA_TRI"" = '' where ""TEN_BIEN"" = 'IP_BACKUP_DB';");
										frmParent.m_htBienht["IS_BACKUP_DB"] = "False";
										frmParent.m_htBienht["IP_BACKUP_DB"] = "";
									}
									else
									{
										alert.showDialog("Có một máy tính khác đang chạy Sao lưu cơ sở dữ liệu, bạn chưa thể đăng nhập được.", alertStyle.information);
										if(this.cbbUSERS__USER_NAME.Text.ToUpper() != "ADMINISTRATOR" 
										   && this.cbbUSERS__USER_NAME.Text.ToUpper() != "DEV")
										{
											return;
										}
									}
								}
								frmMain mdiForm = (frmMain)this.MdiParent;
								mdiForm.setStrLHDV(this.cbbDONVI__TEN_DONVI.SelectedValue.ToString());
								// IS_UPDATE_DB acts as a cross-client marker for a running update.
								// A missing row is created as False and treated as false.
								string isUpdateDBCountResult = m_getData.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'IS_UPDATE_DB';").ToLower();
								if(isUpdateDBCountResult.Trim() == "")
								{
									try 
									{
										m_updateData.UpdateBySql("insert into \"BIEN_HT\"(\"TEN_BIEN\",\"GIA_TRI\") values('IS_UPDATE_DB','False');");
									} 
									catch (Exception)
									{
										
									}
									isUpdateDBCountResult = "false";
								}
								if (frmParent.m_strLHDV == "2" 
								    && frmParent.m_htBienht.ContainsKey("VERSION")
								    && frmParent.m_htBienht["VERSION"].ToString().StartsWith("8"))
								{
									frmParent.m_strLHDV = frmMain.m_strLHDV = "1";
									//update data to database
									string sql = "update \"DONVI\" set \"MA_LHDV\" = '1' where \"MA_DONVI\" = '" + this.cbbDONVI__TEN_DONVI.SelectedValue.ToString() + "'";
									CUpdateData u = new CUpdateData(frmParent.m_strConDBSYS);
									u.UpdateBySql(sql);
								}
								else if (frmParent.m_strLHDV != "2" 
								         && frmParent.m_htBienht.ContainsKey("VERSION")
								         && frmParent.m_htBienht["VERSION"].ToString().StartsWith("2"))
								{
									frmParent.m_strLHDV = frmMain.m_strLHDV = "2";
									//update data to database
									string sql = "update \"DONVI\" set \"MA_LHDV\" = '2' where \"MA_DONVI\" = '" + this.cbbDONVI__TEN_DONVI.SelectedValue.ToString() + "'";
									CUpdateData u = new CUpdateData(frmParent.m_strConDBSYS);
									u.UpdateBySql(sql);
								}
								//check and update DB if need
								string strVersionByLHDV = "";
								if(frmParent.m_strLHDV == "1")
								{
									strVersionByLHDV = frmMain.m_strVersion;
								}
								else if(frmParent.m_strLHDV == "2")
								{
									strVersionByLHDV = frmMain.m_strVersionIMASTC;
								}
								else if(frmParent.m_strLHDV == "3")
								{
									strVersionByLHDV = frmMain.m_strVersion;
								}
								else if(frmParent.m_strLHDV == "4")
								{
									strVersionByLHDV = frmMain.m_strVersion;
								}
								else if(frmParent.m_strLHDV == "5")
								{
									strVersionByLHDV = frmMain.m_strVersion;
								}
								else
								{
									strVersionByLHDV = frmMain.m_strVersion;
								}
								if (frmParent.m_htBienht.ContainsKey("VERSION"))
								{
									m_strDbVersion = frmParent.m_htBienht["VERSION"].ToString();
									if(m_strDbVersion.Contains("@"))
									{
										m_strDbVersion = m_strDbVersion.Substring(0, m_strDbVersion.IndexOf("@"));
									}
								}
								string newMasp = "";
								// Without pg_basebackup.exe under PostgreSQL_Bin, the backup menu
								// is switched off.
								if(!File.Exists(Application.StartupPath + "\\PostgreSQL_Bin\\pg_basebackup.exe"))
								{
									frmParent.isOKMenuBackup = false;
								}
								// A database without MASP gets one derived from its version: "10."
								// or "3." gives IFIS.01, "6.8" gives IFIS.02, and anything else
								// gives an empty code. If the insert throws, the cache is not
								// updated.
								if (!frmParent.m_htBienht.ContainsKey("MASP"))
								{
									if (m_strDbVersion.StartsWith("10.") ||m_strDbVersion.StartsWith("3."))
									{
										newMasp = "IFIS.01";
									}
									else if (m_strDbVersion.StartsWith("6.8"))
									{
										newMasp = "IFIS.02";
									}
									try 
									{
										m_updateData.UpdateBySql("insert into \"BIEN_HT\"(\"TEN_BIEN\",\"GIA_TRI\") values('MASP','" + newMasp + "');");
										frmParent.m_htBienht.Add("MASP", newMasp);
									} 
									catch (Exception)
									{}
								}
								else
								{
									newMasp = frmParent.m_htBienht["MASP"].ToString();
								}
									
								// A product code that differs from frmMain.m_strMaSP stops the
								// login, except for ADMINISTRATOR and DEV, who continue.
								if (newMasp.Trim() != frmMain.m_strMaSP)
								{
									alert.showDialog("Bạn không thể đăng nhập vì chương trình không tương thích với cơ sở dữ liệu.", alertStyle.warning);
									if(this.cbbUSERS__USER_NAME.Text.ToUpper() != "ADMINISTRATOR" 
									   && this.cbbUSERS__USER_NAME.Text.ToUpper() != "DEV")
									{
										return;
									}
								}
								// The update runs only when isOldVersion returns 1 and the product
								// codes match. With IS_UPDATE_DB false, this client sets the flag
								// and updates. With it true, the update runs only when exactly one
								// reachable client address is connected. Two or more closes the
								// main form, and ordinary users stop here. A count of 0 does
								// nothing.
								bool isCanUpdateDatabase = ((isOldVersion(strVersionByLHDV) == 1 && newMasp.Trim() == frmMain.m_strMaSP) ? true : false);
								if (isCanUpdateDatabase)
								{
									if(isUpdateDBCountResult == "false")
									{
										updateDB_Temp(false);
									}
									else if(isUpdateDBCountResult == "true")
									{
										int countConnect = countCurrentConnections();
										if(countConnect == 1)
										{
											updateDB_Temp(true);
										}
										else if(countConnect >= 2)
										{
											alert.showDialog("Có một máy tính khác đang chạy Cập nhật cơ sở dữ liệu, bạn hãy thoát khỏi chương trình, chờ một thời gian rồi chạy lại chương trình.", alertStyle.information);
											this.ParentForm.Close();
											if(this.cbbUSERS__USER_NAME.Text.ToUpper() != "ADMINISTRATOR" 
											   && this.cbbUSERS__USER_NAME.Text.ToUpper() != "DEV")
											{
												return;
											}
										}
									}
								}
								// Session values are set before LoadMenu and the other frmMain
								// loaders. setMemVar then copies them to frmParent.
								frmMain.m_strUserID = userID;
								frmMain.m_strUserPass = secretPassword;
								frmMain.m_strUser = this.cbbUSERS__USER_NAME.Text.ToUpper();
								if (frmMain.m_strUser == "ADMIN")
								{
									frmMain.m_strUser = "admin";
								}
								frmMain.m_strMaDV = frmParent.m_strMaDV = this.cbbDONVI__TEN_DONVI.SelectedValue.ToString();
								mdiForm.LoadMenu();
								mdiForm.createDtFormName();
								mdiForm.createDtHeaderDgr();
								mdiForm.getArrNhomquyen(userID);
								setMemVar();
								Dichso.GetNgonNguMB();
								
								// Marks the user as working and records the client IP and short
								// host name. With an m_strMaDVthanhvien value it also stores that
								// DM_DONVI code as MA_DONVI, and user 2 has USER_NAME reset to
								// admin.
								sqlCommand = "update \"USERS\" set \"IS_WORKING\" = true ";
								string strPar = "";
								if(frmMain.m_strMaDVthanhvien != "")
								{
									strPar = ", \"MA_DONVI\" = '" + this.cbbDM_DONVI__TEN_DONVI.SelectedValue.ToString() + "'";
								}
								// Keeps the host name up to its first dot, so any domain suffix is
								// dropped.
								string strTenMay = Dns.GetHostEntry("localhost").HostName;
								if(strTenMay.Contains("."))
								{
									strTenMay = strTenMay.Substring(0, strTenMay.IndexOf('.'));
								}
								string strIpClient = frmMain.ipLocalhost;
								string strUserName = "";
								if(userID == "2")
								{
									strUserName = ", \"USER_NAME\" = 'admin'";
								}
								sqlCommand += ",\"CLIENT_IP\" = '" + strIpClient + "',\"CLIENT_TENMAY\" = '" + strTenMay + "'" + strPar + strUserName;
								sqlCommand += " where \"USER_ID\" = '" + userID + "'";
								m_updateData.UpdateBySql(sqlCommand);
								mdiForm.tuanDelegate(IFS2008_Controls.frmParent.m_strUser);
								if (frmMain.m_strMaDVthanhvien == "")
								{
									mdiForm.setStatusLabel(frmMain.m_strUser, this.cbbDONVI__TEN_DONVI.Text, this.cbbDM_DB__TEN_DB.SelectedText, "");
								}
								else
								{
									mdiForm.setStatusLabel(frmMain.m_strUser, this.cbbDONVI__TEN_DONVI.Text, this.cbbDM_DB__TEN_DB.SelectedText, this.cbbDM_DONVI__TEN_DONVI.Text);
								}
								//update data to log
								CSupportMethod.insertToLOG("", "", EventsForLog.Login);

								// WriteXML saves the user and DONVI for the next form load.
								// saveLoginInfoToXml records the credentials that later allow
								// backup or restore before login.
								WriteXML(this.cbbUSERS__USER_NAME.Text);

								saveLoginInfoToXml(pathInf);
								// The remote client is started for defaultDb before the form
								// closes.
								mdiForm.startRemoteClient(defaultDb);
								this.Close();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				alert.showDialog("Có lỗi xảy ra, không thể đăng nhập.\n" + ex.Message, alertStyle.warning);
			}
		}
		
		/// <summary>
		/// Keeps an encrypted table, one per server and database, of users who logged in; the
		/// backup/restore branch of btnLogin_Click reads it. The .ifs file is decrypted to the .xml
		/// path and changed. After the try block, any .xml present is encrypted back to .ifs and
		/// deleted. Status is OK only when the user's group list contains Admin, DEV or
		/// administrator.
		/// </summary>
		private void saveLoginInfoToXml(string filePath)
		{
			string server = frmMain.m_arrstrCon[0];
			DataTable tblTemp = new DataTable();
            tblTemp.Columns.Add("userName");
            tblTemp.Columns.Add("userPass");
            tblTemp.Columns.Add("Status");
			try
			{
				string strOk = "";
				if(frmParent.m_arrNhomquyen.Contains("Admin")
					|| frmParent.m_arrNhomquyen.Contains("DEV")
				   	|| frmParent.m_arrNhomquyen.Contains("administrator")
				  )
				{
					strOk = "OK";
				}
				
				string strDM_DB__TEN_DB = this.cbbDM_DB__TEN_DB.Text;
				string userName = this.cbbUSERS__USER_NAME.Text.ToUpper();
				if(userName == "ADMIN")
				{
					userName = "admin";
				}
				string userPass = Md5Utils.MD5Str(this.txtUSERS__USER_PASS.Text);
				// With no .ifs file yet, a new file holds just this table and this row.
				if (!File.Exists(filePath.Replace(".xml", ".ifs")))
				{
					DataSet ds = new DataSet();
                    DataTable tblCopy = tblTemp.Clone();
                    tblCopy.TableName = "_" + server + "___" + strDM_DB__TEN_DB;
                    DataRow rowInsert = tblCopy.NewRow();
                    rowInsert.ItemArray = new string[] { userName, userPass, strOk};
                    tblCopy.Rows.Add(rowInsert);
					ds.Tables.Add(tblCopy);
                    ds.WriteXml(filePath);
				}
				else
				{
					CSupportMethod.DecryptFile(filePath.Replace(".xml", ".ifs"), filePath, frmMain.m_strPassToEncrypt);
					DataSet ds1 = new DataSet();
                    ds1.ReadXml(filePath);
					if (ds1.Tables.Contains("_" + server + "___" + strDM_DB__TEN_DB))
					{
						DataTable erpTable = ds1.Tables["_" + server + "___" + strDM_DB__TEN_DB];
						int existRowUser = -1;
						for (int i = 0; i < erpTable.Rows.Count; i++)
						{
							if(erpTable.Rows[i]["userName"].ToString() == userName)
							{
								existRowUser = i;
								break;
							}
						}
						// An existing row gets a new hash only when the password changed; its
						// Status is left as it was.
						if (existRowUser >= 0)
						{
							//update lai pass moi cua user
							if(erpTable.Rows[existRowUser]["userPass"].ToString() != userPass)
							{
								erpTable.Rows[existRowUser]["userPass"] = userPass;
								ds1.WriteXml(filePath);
							}
						}
						else
						{
							DataRow rowInsert = erpTable.NewRow();
							rowInsert.ItemArray = new string[] { userName, userPass, strOk};
							erpTable.Rows.Add(rowInsert);
							ds1.WriteXml(filePath);
						}
					}
					else
					{
						DataTable tblCopy = tblTemp.Clone();
						tblCopy.TableName = "_" + server + "___" + strDM_DB__TEN_DB;
						DataRow rowInsert = tblCopy.NewRow();
						rowInsert.ItemArray = new string[] { userName, userPass, strOk};
						tblCopy.Rows.Add(rowInsert);
						ds1.Tables.Add(tblCopy);
						ds1.WriteXml(filePath);
					}
				}
			}
			catch (Exception)
			{
			}
            // Runs even after a swallowed error, so a decrypted .xml is not left in the plain.
            if (File.Exists(filePath))
            {
                CSupportMethod.EncryptFile(filePath, filePath.Replace(".xml", ".ifs"), frmMain.m_strPassToEncrypt);
                File.Delete(filePath);
            }
		}
		
		/// <summary>
		/// Runs updateDB on a worker thread behind a modal waiting dialog. isUpdateTrue false means
		/// IS_UPDATE_DB was false, so it is set True first to tell other clients an update is
		/// running; updateDB sets it back to False at its end. If starting fails, the error is
		/// handled and the flag is reset here.
		/// </summary>
		private void updateDB_Temp(bool isUpdateTrue)
		{
			try 
			{
				if (!isUpdateTrue)
				{
					this.m_updateData.UpdateBySql(@"update ""BIEN_HT"" set ""GIA_TRI"" = 'True' where ""TEN_BIEN"" = 'IS_UPDATE_DB';");
				}
				Thread wait = new Thread(updateDB);
				wait.Start();
				this.dialogWating = new frmWaiting();
				this.dialogWating.Message = "Đang cập nhật cơ sở dữ liệu ...";
				this.dialogWating.ShowDialog();
			} 
			catch (Exception ex)
			{
				IFS.ExceptionHandler.Process(ex);
				this.m_updateData.UpdateBySql(@"update ""BIEN_HT"" set ""GIA_TRI"" = 'False' where ""TEN_BIEN"" = 'IS_UPDATE_DB';");
			}
		}
		
		/// <summary>
		/// Counts the distinct client addresses in pg_stat_activity that answer a ping; addresses
		/// that fail or throw are dropped. btnLogin_Click reads a count of 1 as only this client
		/// being connected. Any query failure returns 0.
		/// </summary>
		public static int countCurrentConnections()
		{
			int countClient = 0;
			CGetData getData = new CGetData(frmMain.m_strCon);
			try 
			{
				ArrayList arrDistinctClient = getData.GetColAsArrayList("select distinct client_addr from pg_stat_activity;");
				Ping pingClient = new Ping();
				// Walks backwards so that RemoveAt does not skip entries.
				for (int i = arrDistinctClient.Count - 1; i >= 0; i--) 
				{
					try
					{
						PingReply rc = pingClient.Send(arrDistinctClient[i].ToString());
						if (rc.Status != IPStatus.Success) 
						{
							arrDistinctClient.RemoveAt(i);
						}
					}
					catch (Exception)
					{
						arrDistinctClient.RemoveAt(i);
					}
				}
				countClient = arrDistinctClient.Count;
			} 
			catch (Exception) 
			{
				
			}
			return countClient;
		}
		
		/// <summary>
		/// Runs pg_basebackup first when frmParent.isValidBackup is set. Then it runs the general
		/// main-database script, the script matching frmParent.m_strLHDV from "1" to "5", and
		/// finally the system-database script with an empty version. Returns true only when at
		/// least one main-database script and the system script ran without throwing. If the
		/// general script throws, the MA_LHDV script in the same try is skipped.
		/// </summary>
		public static bool updateCSDL(string typeCompareVersion)
		{
			string path_update_ifs2008 = Application.StartupPath + "\\1_updateDB_IFS2008.sql";
			string path_update_ifssys = Application.StartupPath + "\\1_updateDB_IFSSYS.sql";
			
			string path_update_ifs2008_qd_19 = Application.StartupPath + "\\1_updateDB__QD19.sql";
			string path_update_ifs2008_qd_2345 = Application.StartupPath + "\\1_updateDB__QD2345.sql";
			
			string path_update_tuhn_qd_19 = Application.StartupPath + "\\1_updateDB__QD19_TUHN.sql";
			string path_update_dang_qd_19 = Application.StartupPath + "\\1_updateDB__QD19_Dang.sql";
			

			string path_update_ifs2008_qd_214 = Application.StartupPath + "\\1_updateDB__QD214.sql";
			
			bool isUpdateSuccessful = false;
			bool isUpdateSysSuccessful = false;
			try 
			{
				//kiểm tra và backup lại DB nếu cần thiết update vo ifs2008
				if(frmParent.isValidBackup)
				{
					// Backup failures are ignored, so the update scripts still run.
					frmBackupDatabase.runCMD ("\""+Application.StartupPath + "\\PostgreSQL_Bin\\pg_basebackup.exe\"");
				}
			} 
			catch (Exception)
			{
				
			}
			try
			{
				if (File.Exists(path_update_ifs2008))
				{
					CSupportMethod.runFileSql(path_update_ifs2008, frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
					
					isUpdateSuccessful = true;
				}

				//Update QD 19 last loai hinh don vi khac
				if (File.Exists(path_update_ifs2008_qd_19) && frmParent.m_strLHDV == "1")
				{
					CSupportMethod.runFileSql(path_update_ifs2008_qd_19, frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
					isUpdateSuccessful = true;
				}
				//Update QD 2345 last loai hinh don vi doanh nghiep
				if (File.Exists(path_update_ifs2008_qd_2345)  && frmParent.m_strLHDV == "2")
				{
					CSupportMethod.runFileSql(path_update_ifs2008_qd_2345, frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
					isUpdateSuccessful = true;
				}
				//Update QD 19 last loai hinh don vi TUHN
				if (File.Exists(path_update_tuhn_qd_19) && frmParent.m_strLHDV == "3")
				{
					CSupportMethod.runFileSql(path_update_tuhn_qd_19, frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
					isUpdateSuccessful = true;
				}
				if (File.Exists(path_update_dang_qd_19) && frmParent.m_strLHDV == "4")
				{
					CSupportMethod.runFileSql(path_update_dang_qd_19, frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
					isUpdateSuccessful = true;
				}
				if (File.Exists(path_update_ifs2008_qd_214) && frmParent.m_strLHDV == "5")
				{
					CSupportMethod.runFileSql(path_update_ifs2008_qd_214, frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
					isUpdateSuccessful = true;
				}
			}
			catch (Exception ex)
			{
				IFS.ExceptionHandler.Process(ex);
			}

			//Update function and table ifssys
			try
			{
				if(File.Exists(path_update_ifssys))
				{
					CSupportMethod.runFileSql(path_update_ifssys, frmMain.m_strConDBSYS, "", typeCompareVersion);
					isUpdateSysSuccessful = true;
				}
			}
			catch (Exception ex)
			{
				IFS.ExceptionHandler.Process(ex);
			}

			// For example, with the main scripts present but 1_updateDB_IFSSYS.sql missing, the
			// result is false and updateDB stops its chain.
			return (isUpdateSuccessful && isUpdateSysSuccessful ? true : false);
		}
		
		/// <summary>
		/// Imports CongthucBC files through insertImportReport, first from the base folder and then
		/// from the subfolder named by m_strTenTM_theoLHDV. Versioned files import only if their
		/// version passes the comparison with m_strDbVersion, and a skipped file counts as success.
		/// Unversioned files always import. A false result stops the current pass and skips the
		/// second. With no VERSION in BIEN_HT, every versioned file is imported.
		/// </summary>
		public static bool updateCTBC(string typeCompareVersion)
		{
			if(!frmParent.m_htBienht.ContainsKey("VERSION"))
			{
				typeCompareVersion = "";
			}
			
			bool result = false;
			string path_import_ctbc = Application.StartupPath + "\\UpdateData\\CongthucBC\\";
			string path = path_import_ctbc;
			// With no subfolder name, the second pass uses the base folder itself.
			if(frmLogin.m_strTenTM_theoLHDV != "")
			{
				path_import_ctbc = path + frmLogin.m_strTenTM_theoLHDV + "\\";
			}
			try
			{
				DirectoryInfo dirInfo = new DirectoryInfo(path);
				FileInfo[] arrFileInfo = dirInfo.GetFiles();
				if(arrFileInfo.Length > 0)
				{
					foreach (FileInfo fileInfo in arrFileInfo)
					{
						string fullName = fileInfo.FullName;
						string shortName = fileInfo.Name;
						string version = "";
						bool isValidFileUpdate = CheckIsFileVersion(shortName, out version);
						if(isValidFileUpdate)
						{
							int intResult = compareVersion(version, m_strDbVersion);
							if((typeCompareVersion == ">" && intResult == 1) || 
						    	(typeCompareVersion == ">=" && (intResult == 1 || intResult == 0)) ||
							   		typeCompareVersion == "")
							{
								try
								{
									result = CSupportMethod.insertImportReport(fullName);
								}
								catch (Exception ex)
								{
									alert.showDialog(ex.Message, alertStyle.warning);
								}
							}
							else
							{
								result = true;
							}
						}
						else
						{
							try
							{
								result = CSupportMethod.insertImportReport(fullName);
							}
							catch (Exception ex)
							{
								alert.showDialog(ex.Message, alertStyle.warning);
							}
						}
						if(!result)
						{
							break;
						}
					}
				}
				else
				{
					result = true;
				}
				if(result)
				{
					DirectoryInfo dirInfo1 = new DirectoryInfo(path_import_ctbc);
					FileInfo[] arrFileInfo1 = null;
					// The subfolder is optional; if it is missing, that counts as success.
					if(Directory.Exists(path_import_ctbc))
					{
						arrFileInfo1 = dirInfo1.GetFiles();
					}
					if(arrFileInfo1 != null && arrFileInfo1.Length > 0)
					{
						foreach (FileInfo fileInfo1 in arrFileInfo1)
						{
							string fullName1 = fileInfo1.FullName;
							string shortName1 = fileInfo1.Name;
							string version1 = "";
							bool isValidFileUpdate = CheckIsFileVersion(shortName1, out version1);
							if(isValidFileUpdate)
							{
								int intResult1 = compareVersion(version1, m_strDbVersion);
								if((typeCompareVersion == ">" && intResult1 == 1) || 
						    		(typeCompareVersion == ">=" && (intResult1 == 1 || intResult1 == 0)) ||
							   			typeCompareVersion == "")
								{
									try
									{
										result = CSupportMethod.insertImportReport(fullName1);
									}
									catch (Exception ex)
									{
										alert.showDialog(ex.Message, alertStyle.warning);
									}
								}
								else
								{
									result = true;
								}
							}
							else
							{
								try
								{
									result = CSupportMethod.insertImportReport(fullName1);
								}
								catch (Exception ex)
								{
									alert.showDialog(ex.Message, alertStyle.warning);
								}
							}
							if(!result)
							{
								break;
							}
						}
					}
					else
					{
						result = true;
					}
				}
			}
			catch (Exception e)
			{
				alert.showDialog(e.Message, alertStyle.warning);
			}
			return result;
		}
		
		private static bool CheckIsFileVersion(string fileName, out string fileVersion)
		{
			fileVersion = "";
			bool result = false;
			if (string.IsNullOrEmpty(fileName))
			{
				return false;
			}
			fileName = fileName.Trim();
			if (string.IsNullOrEmpty(fileName))
			{
				return false;
			}
			if (fileName.IndexOf("__") < 0)
			{
				return false;
			}
			Regex reg = new Regex("^v[0-9]{1,}\\.[0-9]{1,}.[0-9]{1,}.[0-9]{1,}");
			if (reg.IsMatch(fileName))
			{
				fileVersion = fileName.Substring(1, fileName.IndexOf("__") - 1);
                result = true;
			}
			return result;
		}

		
		/// <summary>
		/// Runs VTHH scripts in a fixed order: table, function and TinhGiaVon scripts; then shared
		/// functions from the KTCB and TSCD folders; then three backup functions; then every other
		/// file in the VTHH folder in listing order. arrTemp tracks the named files so the final
		/// sweep skips them. An exception, including a missing VTHH folder in GetFiles, shows a
		/// message and returns false.
		/// </summary>
		public static bool updateVTHH(string typeCompareVersion)
		{
			bool isUpdateSuccessful = false;
			//Update VTHH module (Initial data and update function, table)
			string path_updatedbvthh = Application.StartupPath + "\\UpdateData\\VTHH\\";
			string path_update = Application.StartupPath + "\\UpdateData\\";
			try
			{
				ArrayList arrTemp = new ArrayList();
				arrTemp.Add("VTHH_updateDB_Table.sql");
				arrTemp.Add("VTHH_updateDB_Function.sql");
				arrTemp.Add("TinhGiaVon.sql");
				for (int i = 0; i < arrTemp.Count; i++)
				{
					if(File.Exists(path_updatedbvthh + arrTemp[i].ToString()))
					{
						CSupportMethod.runFileSql(path_updatedbvthh + arrTemp[i].ToString(), frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
					}
				}
				// function
				if(File.Exists(path_update + @"KTCB\funcReturnTKTrung.sql"))
				{
					CSupportMethod.runFileSql(path_update + @"KTCB\funcReturnTKTrung.sql", frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
				}
				if(File.Exists(path_update + @"KTCB\fu_ResetAutoIncrementPrSLGoc.sql"))
				{
					CSupportMethod.runFileSql(path_update + @"KTCB\fu_ResetAutoIncrementPrSLGoc.sql", frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
				}
				if(File.Exists(path_update + @"KTCB\getMaxPrkeyOfTableFromListID.sql"))
				{
					CSupportMethod.runFileSql(path_update + @"KTCB\getMaxPrkeyOfTableFromListID.sql", frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
				}
				if(File.Exists(path_update + @"KTCB\f_backupSLGocCTKT.sql"))
				{
					CSupportMethod.runFileSql(path_update + @"KTCB\f_backupSLGocCTKT.sql", frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
				}
				if(File.Exists(path_update + @"TSCD\f_backupSLGocTSCD_HM.sql"))
				{
					CSupportMethod.runFileSql(path_update + @"TSCD\f_backupSLGocTSCD_HM.sql", frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
				}
				
				// num marks where the second batch starts, so only the three names added here run
				// in this loop.
				int num = arrTemp.Count;
				arrTemp.Add("f_backupSLGocVTHH_Item.sql");
				arrTemp.Add("f_backupSLGocVTHH_Item_NX.sql");
				arrTemp.Add("f_backupSLGocVTHH_All.sql");
				for (int i = num; i < arrTemp.Count; i++)
				{
					if(File.Exists(path_updatedbvthh + arrTemp[i].ToString()))
					{
						CSupportMethod.runFileSql(path_updatedbvthh + arrTemp[i].ToString(), frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
					}
				}
				
				DirectoryInfo dirInfo = new DirectoryInfo(path_updatedbvthh);
				FileInfo[] arrFileInfo = dirInfo.GetFiles();
				if(arrFileInfo.Length > 0)
				{
					for (int i = 0; i < arrFileInfo.Length; i++)
					{
						// Files already run by name are skipped. Every other file, of any
						// extension, is passed to runFileSql.
						if(!arrTemp.Contains(arrFileInfo[i].Name))
						{
							string fullName = arrFileInfo[i].FullName;
							
							CSupportMethod.runFileSql(fullName, frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
						}
					}
					
				}				
				isUpdateSuccessful = true;
			}
			catch (Exception ex)
			{
				alert.showDialog(ex.Message, alertStyle.warning);
				return false;
			}
			return isUpdateSuccessful;
		}
		
		/// <summary>
		/// Runs the CCDC table script, then the function script, then every other file in the CCDC
		/// folder. An exception, including a missing folder, shows a message and returns false.
		/// </summary>
		public static bool updateCCDC(string typeCompareVersion)
		{
			bool isUpdateSuccessful = false;
			string path_updatedbccdc = Application.StartupPath + "\\UpdateData\\CCDC\\";
			try
			{
				ArrayList arrTemp = new ArrayList();
				arrTemp.Add("CCDC_updateDB_Table.sql");
				arrTemp.Add("CCDC_updateDB_Function.sql");
				for (int i = 0; i < arrTemp.Count; i++)
				{
					if(File.Exists(path_updatedbccdc + arrTemp[i].ToString()))
					{
						CSupportMethod.runFileSql(path_updatedbccdc + arrTemp[i].ToString(), frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
					}
				}
				DirectoryInfo dirInfo = new DirectoryInfo(path_updatedbccdc);
				FileInfo[] arrFileInfo = dirInfo.GetFiles();
				if(arrFileInfo.Length > 0)
				{
					for (int i = 0; i < arrFileInfo.Length; i++)
					{
						if(!arrTemp.Contains(arrFileInfo[i].Name))
						{
							string fullName = arrFileInfo[i].FullName;
							
							CSupportMethod.runFileSql(fullName, frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
						}
					}
					
				}
				isUpdateSuccessful = true;
			}
			catch (Exception ex)
			{
				alert.showDialog(ex.Message, alertStyle.warning);
				return false;
			}
			return isUpdateSuccessful;
		}
		
		
		/// <summary>
		/// Runs the two named TSCD scripts in order and then every other file in the TSCD folder.
		/// An exception, including a missing folder, returns false after a message.
		/// </summary>
		public static bool updateTSCD(string typeCompareVersion)
		{
			bool isUpdateSuccessful = false;
			string path_update = Application.StartupPath + "\\UpdateData\\TSCD\\";
			try
			{
				ArrayList arrTemp = new ArrayList();
				arrTemp.Add("1.Hamchungtinhkhauhaohaomon.sql");
				arrTemp.Add("TSCD_updateDB.sql");
				for (int i = 0; i < arrTemp.Count; i++)
				{
					if(File.Exists(path_update + arrTemp[i].ToString()))
					{
						CSupportMethod.runFileSql(path_update + arrTemp[i].ToString(), frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
					}
				}
				
				DirectoryInfo dirInfo = new DirectoryInfo(path_update);
				FileInfo[] arrFileInfo = dirInfo.GetFiles();
				if(arrFileInfo.Length > 0)
				{
					for (int i = 0; i < arrFileInfo.Length; i++)
					{
						if(!arrTemp.Contains(arrFileInfo[i].Name))
						{
							string fullName = arrFileInfo[i].FullName;
							
							CSupportMethod.runFileSql(fullName, frmMain.m_strCon, m_strDbVersion, typeCompareVersion);
						}
					}
					
				}				
				isUpdateSuccessful = true;
			}
			catch (Exception ex)
			{
				alert.showDialog(ex.Message, alertStyle.warning);
				return false;
			}
			return isUpdateSuccessful;
		}

		/// <summary>
		/// Gives POSGROUP 1 a POS_ON_REPORT row (KEY, 1, 1) for every DM_BAOCAO KEY with LEVEL
		/// above 0, in one batch. It inserts only when group 1 has no rows; isOverride deletes them
		/// first so the set is rebuilt. Existing rows without override count as success.
		/// </summary>
		public static bool updateQuyenBCAdmin(bool isOverride)
		{
			CGetData m_getData = new CGetData(frmMain.m_strCon);
			CUpdateData m_updateData = new CUpdateData(frmMain.m_strCon);
			bool isUpdateSuccessful = false;
			
			try 
			{
				if(isOverride)
				{
                    m_updateData.UpdateBySql("Delete from \"POS_ON_REPORT\" where \"POSGROUP_ID\" = 1");
                }
				int count = m_getData.GetDataAsInt("select count('') from \"POS_ON_REPORT\" where \"POSGROUP_ID\" = 1");
				if(count == 0)
				{
					ArrayList arrMa_bc = m_getData.GetColAsArrayList("select \"KEY\" from \"DM_BAOCAO\" where \"LEVEL\" > 0");
					StringBuilder sql = new StringBuilder("");
					for (int i = 0; i < arrMa_bc.Count; i++) 
					{
                        sql.Append("insert into \"POS_ON_REPORT\" values('"+ arrMa_bc[i].ToString() +"', 1, 1); \n");
					}
					isUpdateSuccessful = m_updateData.UpdateBySql(sql.ToString());
				}
				else
				{
					isUpdateSuccessful = true;
				}
			} 
			catch (Exception e) 
			{
				alert.showDialog(e.Message, alertStyle.warning);
				return false;
			}
			return isUpdateSuccessful;
		}
		
		
		public static bool updateByExcel(string typeCompareVersion)
		{
			if(!frmParent.m_htBienht.ContainsKey("VERSION"))
			{
				typeCompareVersion = "";
			}
			bool result = false;
			string path_update_danhmuc = Application.StartupPath + "\\UpdateData\\ExcelFiles\\";
			string path = path_update_danhmuc;
			if(frmLogin.m_strTenTM_theoLHDV != "")
			{
				path_update_danhmuc = path + frmLogin.m_strTenTM_theoLHDV + "\\";
			}
			try 
			{
				DirectoryInfo dirInfo = new DirectoryInfo(path);
				FileInfo[] arrFileInfo = dirInfo.GetFiles();
				if(arrFileInfo.Length > 0)
				{
					foreach (FileInfo fileInfo in arrFileInfo)
					{
						int checkResult = -1;
						string fullName = fileInfo.FullName;
						string shortName = Path.GetFileNameWithoutExtension(fileInfo.Name);
						if(shortName.Contains("__"))
						{
							shortName = shortName.Substring(shortName.LastIndexOf("__")+2);
						}
						string shortName1 = fileInfo.Name;
						string version = "";
						bool isValidFileUpdate = CheckIsFileVersion(shortName1, out version);
						if(isValidFileUpdate)
						{
							int intResult = compareVersion(version, m_strDbVersion);
							if((typeCompareVersion == ">" && intResult == 1) || 
						    	(typeCompareVersion == ">=" && (intResult == 1 || intResult == 0)) ||
							   		typeCompareVersion == "")
							{
								DataTable dt = CSupportMethod.importExcelToPostgreSQL(fullName, shortName, true, false, false);
								checkResult = dt.Rows.Count;
							}
							else
							{
								// A versioned file that fails the filter is treated like a one-row
								// success, so it does not stop the pass.
								checkResult = 1;
							}
						}
						else
						{
							DataTable dt = CSupportMethod.importExcelToPostgreSQL(fullName, shortName, true, false, false);
							checkResult = dt.Rows.Count;
						}
						if(checkResult == 1)
						{
							result = true;
						}
						else
						{
							result = false;
							break;
						}
					}
				}
				else
				{
					result = true;
				}
				if(result)
				{
					DirectoryInfo dirInfo1 = new DirectoryInfo(path_update_danhmuc);
					FileInfo[] arrFileInfo1 = null;
					if(Directory.Exists(path_update_danhmuc))
					{
						arrFileInfo1 = dirInfo1.GetFiles();
					}
					if(arrFileInfo1 != null && arrFileInfo1.Length > 0)
					{
						foreach (FileInfo fileInfo1 in arrFileInfo1)
						{
							int checkResult1 = -1;
							string fullName1 = fileInfo1.FullName;
							string shortName2 = Path.GetFileNameWithoutExtension(fileInfo1.Name);
							if(shortName2.Contains("__"))
							{
								shortName2 = shortName2.Substring(shortName2.LastIndexOf("__")+2);
							}
							string shortName3 = fileInfo1.Name;
							string version1 = "";
							
							bool isValidFileUpdate = CheckIsFileVersion(shortName3, out version1);
							if(isValidFileUpdate)
							{
								int intResult1 = compareVersion(version1, m_strDbVersion);
								if((typeCompareVersion == ">" && intResult1 == 1) || 
						    		(typeCompareVersion == ">=" && (intResult1 == 1 || intResult1 == 0)) ||
							   			typeCompareVersion == "")
								{
									DataTable dt1 = CSupportMethod.importExcelToPostgreSQL(fullName1, shortName2, true, false, false);
									checkResult1 = dt1.Rows.Count;
								}
								else
								{
									checkResult1 = 1;
								}
							}
							else
							{
								DataTable dt1 = CSupportMethod.importExcelToPostgreSQL(fullName1, shortName2, true, false, false);
								checkResult1 = dt1.Rows.Count;
							}
							if(checkResult1 == 1)
							{
								result = true;
							}
							else
							{
								result = false;
								break;
							}
						}
					}
					else
					{
						result = true;
					}
				}
			}
			catch (Exception e) 
			{
				alert.showDialog(e.Message, alertStyle.warning);
				return false;
			}
			return result;
		}
		
		
		/// <summary>
		/// Worker-thread body of a database update. Each step runs only if every earlier one
		/// succeeded: core scripts, POS_ON_REPORT for group 1, VTHH, CCDC, TSCD, Excel files, then
		/// CongthucBC after m_strTenTM_theoLHDV is resolved. The waiting dialog is closed through
		/// Invoke. On success, VERSION is written as the program version for the MA_LHDV;
		/// IS_UPDATE_DB is finally set back to False.
		/// </summary>
		private void updateDB()
		{
			// update csdl
			bool isUpdateSuccessful = updateCSDL(">");

			// Update bang Quyen Bao cao
			if (isUpdateSuccessful)
			{
				isUpdateSuccessful = updateQuyenBCAdmin(false);
			}
			// Update VTHH
			if (isUpdateSuccessful)
			{
				isUpdateSuccessful = updateVTHH(">");
			}
			// Update CCDC
			if (isUpdateSuccessful)
			{
				isUpdateSuccessful = updateCCDC(">");
			}
			
			// Update TSCD
			if (isUpdateSuccessful)
			{
				isUpdateSuccessful = updateTSCD(">");
			}
			
			// Update by excel
			if (isUpdateSuccessful)
			{
				isUpdateSuccessful = updateByExcel(">");
			}
			// Update Ctbc
			if (isUpdateSuccessful)
			{
				if (frmLogin.m_strTenTM_theoLHDV == "")
                {
                    CGetData getdataSYS = new CGetData(frmMain.m_strConDBSYS);
                    // Resolves the subfolder name from DM_LHDV.GHI_CHU for the MA_LHDV of the
                    // selected DONVI.
                    frmLogin.m_strTenTM_theoLHDV = getdataSYS.GetDataAsString("select \"GHI_CHU\" from \"DM_LHDV\" where \"MA_LHDV\" = (select \"MA_LHDV\" from \"DONVI\" where \"MA_DONVI\" = '" + this.cbbDONVI__TEN_DONVI.SelectedValue.ToString() + "')");
				}
				isUpdateSuccessful = updateCTBC(">");
			}
			try 
			{
				// Calls the database function autoUpdateCTU_DT02 whatever the outcome so far; a
				// failure is ignored.
				m_updateData.UpdateBySql("select * from autoUpdateCTU_DT02();");
			} 
			catch (Exception)
			{
			}
			
			
			// Invoke runs onDone on the UI thread. Disposing the dialog lets the ShowDialog
			// waiting in updateDB_Temp return.
			MethodInvoker updatedrawcol = new MethodInvoker(this.onDone);
			this.Invoke(updatedrawcol);
			// Update VERSION
			if (isUpdateSuccessful)
			{
				string version = "";
				if (frmParent.m_strLHDV == "1")
				{
					version = frmMain.m_strVersion;
				}
				else if (frmParent.m_strLHDV == "2")
				{
					version = frmMain.m_strVersionIMASTC;
				}
				else if (frmParent.m_strLHDV == "3")
				{
					version = frmMain.m_strVersion;
				}
				else if (frmParent.m_strLHDV == "4")
				{
					version = frmMain.m_strVersion;
				}
				else if (frmParent.m_strLHDV == "5")
				{
					version = frmMain.m_strVersion;
				}
				else 
				{
					version = frmMain.m_strVersion;
				}
				string sql = "";
				// isOldVersion may already have put the new value in the cache, but the BIEN_HT
				// row changes only here.
				if (!frmParent.m_htBienht.ContainsKey("VERSION"))
				{
					sql = "insert into \"BIEN_HT\"(\"TEN_BIEN\", \"GIA_TRI\") values('VERSION', '" + version + "')";
				}
				else
				{
					sql = "update \"BIEN_HT\" set \"GIA_TRI\" = '" + version + "' where \"TEN_BIEN\" = 'VERSION'";
				}
				isUpdateSuccessful = m_updateData.UpdateBySql(sql);
				if (isUpdateSuccessful)
				{
					alert.showDialog("Cơ sở dữ liệu đã được cập nhật thành công.\nBạn hãy đăng xuất ra và đăng nhập lại để chương trình nhận thay đổi.", alertStyle.success);
				}
			}
			else 
			{
				alert.showDialog("Có lỗi xảy ra, cơ sở dữ liệu chưa được cập nhật.", alertStyle.warning);
			}
			m_updateData.UpdateBySql(@"update ""BIEN_HT"" set ""GIA_TRI"" = 'False' where ""TEN_BIEN"" = 'IS_UPDATE_DB';");
		}
		
		/// <summary>
		/// Worker-thread body for backup mode. It writes the backup to frmMain.m_strBackupPath
		/// under a time-stamped name, closes the waiting dialog through Invoke, then reports the
		/// result. On success it also tries to open the backup folder.
		/// </summary>
		private void backupDB_beforeLogin()
		{
			string strfile = frmMain.m_strBackupPath + this.getFileNameBackupDacbiet();
			bool result = CSupportMethod.backupDatabase(this, frmMain.m_strCon, strfile, frmMain.m_strPassToEncrypt);
			MethodInvoker updatedrawcol = new MethodInvoker(this.onDone);
			this.Invoke(updatedrawcol);
			if(result)
			{
				alert.showDialog("Sao lưu dữ liệu thành công, đường dẫn file : \"" + strfile + "\". Thư mục chứa file sẽ được mở ra.", alertStyle.success);
				try
				{
					System.Diagnostics.Process.Start(frmMain.m_strBackupPath);
				}
				catch (Exception ex)
				{
					// No file manager opens folders here (Linux without a desktop).
					IFS.ExceptionHandler.ProcessNotShowMessage(ex);
				}
			}
			else
			{
				alert.showDialog("Có lỗi xảy ra, cơ sở dữ liệu chưa được sao lưu.", alertStyle.warning);
			}
		}

		/// <summary>
		/// Worker-thread body for restore mode. If restoreFile no longer exists, restoreDatabase is
		/// not called and a failure is reported.
		/// </summary>
		private void restoreDB_beforeLogin()
		{
			bool result = false;
			if(File.Exists(restoreFile))
			{
				result = CSupportMethod.restoreDatabase(this, frmMain.m_strCon, restoreFile, frmMain.m_strPassToEncrypt);
			}
			MethodInvoker updatedrawcol = new MethodInvoker(this.onDone);
			this.Invoke(updatedrawcol);
			if(result)
			{
				alert.showDialog("Khôi phục dữ liệu thành công.", alertStyle.success);
			}
			else
			{
				alert.showDialog("Có lỗi xảy ra, cơ sở dữ liệu chưa được khôi phục.", alertStyle.warning);
			}
		}
        
		/// <summary>
		/// Runs on the UI thread; disposing the dialog ends its ShowDialog. A null dialog is
		/// ignored.
		/// </summary>
		private void onDone()
		{
			if (this.dialogWating != null)
			{
				this.dialogWating.Dispose();
			}
		}

		/// <summary>
		/// Left-pads a one-character number with 0: "7" becomes "07", while "12" is returned
		/// unchanged.
		/// </summary>
		private string addZero(string strInput)
		{
			string strAdded = "";
			strAdded = strInput.Length < 2 ? "0" + strInput : strInput;
			return strAdded;
		}
		/// <summary>
		/// Builds BackupDacbiet__ followed by two-digit day and month and the four-digit year, then
		/// __ and two-digit hour, minute and second, ending in .zip. A backup at 9:30:07 has 093007
		/// as its time part.
		/// </summary>
		private string getFileNameBackupDacbiet()
		{
			string fileName = "BackupDacbiet";
			fileName = fileName + "__" + this.addZero(DateTime.Now.Day.ToString());
			fileName = fileName + this.addZero(DateTime.Now.Month.ToString());
			fileName = fileName + DateTime.Now.Year.ToString();
			fileName = fileName + "__" + this.addZero(DateTime.Now.Hour.ToString());
			fileName = fileName + this.addZero(DateTime.Now.Minute.ToString());
			fileName = fileName + this.addZero(DateTime.Now.Second.ToString());
			fileName = fileName + ".zip";
			return fileName;
		}
		
		public static int isOldVersion(string strVersion)
		{
			int result = -1;
			if(!frmParent.m_htBienht.ContainsKey("VERSION"))
			{
				result = 1;
			}
			else if(strVersion.Contains("@"))
			{
				string currentVersion = frmParent.m_htBienht["VERSION"].ToString();
				string currentVersion1 = currentVersion;
				if(currentVersion.Contains("@"))
				{
					currentVersion1 = currentVersion.Substring(0, currentVersion.IndexOf("@"));
				}
				string newUpdateVersion = strVersion.Substring(0, strVersion.IndexOf("@"));
				if(currentVersion1 != newUpdateVersion)
				{
					string[] temp = currentVersion1.Split('.');
					string[] temp1 = newUpdateVersion.Split('.');
					for (int i = 0; i < temp.Length; i++)
					{
						if(Convert.ToInt32(temp[i]) < Convert.ToInt32(temp1[i]))
						{
							result = 1;
							//update new version
							frmParent.m_htBienht["VERSION"] = strVersion;
							break;
						}
						else if(Convert.ToInt32(temp[i]) > Convert.ToInt32(temp1[i]))
						{
							alert.showDialog("Bạn đang chạy một phiên bản phần mềm cũ", alertStyle.information);
							break;
						}
					}
				}
				else
				{
					result = 0;
				}
			}
			return result;
		}

		public static int compareVersion(string strVersion1, string strVersion2)
		{
			int result = -1;
			if(strVersion1 == strVersion2)
			{
				result = 0;
			}
			else if(strVersion1.Contains(".") && strVersion2.Contains("."))
			{
				string[] temp = strVersion1.Split('.');
				string[] temp1 = strVersion2.Split('.');
				for (int i = 0; i < temp.Length; i++)
				{
					if(Convert.ToInt32(temp[i]) > Convert.ToInt32(temp1[i]))
					{
						result = 1;
						break;
					}
					else if(Convert.ToInt32(temp[i]) < Convert.ToInt32(temp1[i]))
					{
						result = -1;
						break;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Refills the user picker from defaultUser.xml. UserNameList rows become items, except
		/// administrator and dev. The first UserName row names the user to select, and the first
		/// Tendonvi row restores the DONVI text. The selection falls back to index 0 when the saved
		/// name is not listed. Both restores are skipped during a DONVI change. A missing file
		/// leaves the picker empty.
		/// </summary>
		private void loadDataForCbbUser()
		{
			try
			{
				if (this.isFormLoaded == false)
				{
					return;
				}
				string strTendonvi = "Tendonvi";
				
				this.cbbUSERS__USER_NAME.Items.Clear();

				string strFilePath = frmMain.m_strXMLPath + "defaultUser.xml";
				if (!File.Exists(strFilePath))
				{
					return;
				}
				DataSet ds = new DataSet();
				DataTable dt = new DataTable();
				ds.ReadXml(strFilePath);
				string strUsername = "";
				DataTable dt1 = new DataTable();
				if (ds != null)
				{
					dt1 = ds.Tables["UserName"];
					// Reads only the first UserName row; WriteXML keeps a single such element.
					strUsername = dt1.Rows[0]["Name"].ToString();
					dt = ds.Tables["UserNameList"];
					if (dt != null)
					{
						for (int i = 0; i < dt.Rows.Count; i++)
						{
							//các user DEV, Administrator tạo ra phục vụ cho việc cạp nhất version mới.
							//Nó không hiển thị cho khách hàng thấy.
							if(dt.Rows[i]["Name"].ToString().ToLower() != "administrator" &&
							   dt.Rows[i]["Name"].ToString().ToLower() != "dev")
							{
								this.cbbUSERS__USER_NAME.Items.Add(dt.Rows[i]["Name"].ToString());
							}
						}
					}
					if (ds.Tables.Contains(strTendonvi))
                    {
                        if (ds.Tables[strTendonvi].Rows.Count > 0 && !isCbbDonviSelectedChange)
                        {
                            string strTenDonVi = ds.Tables[strTendonvi].Rows[0]["Name"].ToString();
							this.cbbDONVI__TEN_DONVI.Text = strTenDonVi;
						}
					}
				}
				// Sorting is switched on after the items are added, so the index search below runs
				// on the sorted order.
				this.cbbUSERS__USER_NAME.Sorted = true;
				int index = 0;
				for (int i = 0; i < this.cbbUSERS__USER_NAME.Items.Count; i++)
				{
					if (this.cbbUSERS__USER_NAME.Items[i].ToString().Equals(strUsername))
					{
						index = i;
						break;
					}
				}
				if (!isCbbDonviSelectedChange)
				{
					this.cbbUSERS__USER_NAME.SelectedIndex = index;
				}
			}
			catch (System.Exception ex)
			{
				IFS.ExceptionHandler.Process(ex);
			}
		}
		
		/// <summary>
		/// Maintains defaultUser.xml, the file loadDataForCbbUser reads, with each value in a Name
		/// attribute. A new file gets a Root element with UserName, Tendonvi and UserNameList
		/// children. The UserName and Tendonvi elements are created when missing, then replaced
		/// with the current user and DONVI text. A UserNameList element is appended when none
		/// matches the name ignoring case. Failures are swallowed.
		/// </summary>
		private void WriteXML(string userName)
		{
			string fileName = frmMain.m_strXMLPath + "defaultUser.xml";
			try
			{
				XmlDocument doc = new XmlDocument();
				string strTendonvi = "Tendonvi";
				if (!File.Exists(fileName))
				{
					XmlTextWriter wr = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
					wr.Formatting = Formatting.Indented;
					wr.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
					wr.WriteStartElement("Root");
					wr.Close();
					doc.Load(fileName);
					XmlNode root = doc.DocumentElement;
					XmlElement node = doc.CreateElement("UserName");
					root.AppendChild(node);
					node.SetAttribute("Name", userName);
					XmlElement node4 = doc.CreateElement(strTendonvi);
					root.AppendChild(node4);
					node4.SetAttribute("Name", this.cbbDONVI__TEN_DONVI.Text);
					doc.Save(fileName);
					XmlNode root5 = doc.DocumentElement;
					XmlElement node5 = doc.CreateElement("UserNameList");
					root5.AppendChild(node5);
					node5.SetAttribute("Name", userName);
					doc.Save(fileName);
				}
				doc.Load(fileName);
				bool isNeedAddUserNameNode = false;
				bool isNeedAddTendonvi = false;
				// The flags record whether each element is already present; despite the names,
				// true means nothing needs adding.
				for (int i = 0; i < doc.DocumentElement.ChildNodes.Count; i++)
				{
					if (doc.DocumentElement.ChildNodes[i].Name == "UserName")
					{
						isNeedAddUserNameNode = true;
					}
					if (doc.DocumentElement.ChildNodes[i].Name == strTendonvi)
					{
						isNeedAddTendonvi = true;
					}
				}
				if (!isNeedAddUserNameNode)
				{
					doc.Load(fileName);
					XmlNode root2 = doc.DocumentElement;
					XmlElement node2 = doc.CreateElement("UserName");
					root2.AppendChild(node2);
					node2.SetAttribute("Name", userName);
					doc.Save(fileName);
				}
				if (!isNeedAddTendonvi)
				{
					doc.Load(fileName);
					XmlNode root3 = doc.DocumentElement;
					XmlElement node3 = doc.CreateElement(strTendonvi);
					root3.AppendChild(node3);
					node3.SetAttribute("Name", this.cbbDONVI__TEN_DONVI.Text);
					doc.Save(fileName);
				}
				else
				{
					doc.Load(fileName);
					XmlNode root6 = doc.DocumentElement;
					for (int i = 0; i < doc.DocumentElement.ChildNodes.Count; i++)
					{
						if (doc.DocumentElement.ChildNodes[i].Name == strTendonvi)
						{
							this.currentNode2 = doc.DocumentElement.ChildNodes[i];
							break;
						}
					}
					XmlElement node6 = doc.CreateElement(strTendonvi);
					root6.AppendChild(node6);
					node6.SetAttribute("Name", this.cbbDONVI__TEN_DONVI.Text);
					// The new element is first appended and then swapped into the old element's
					// position, so the old Tendonvi is replaced rather than duplicated.
					doc.DocumentElement.ReplaceChild(node6, this.currentNode2);
					doc.Save(fileName);
				}
				try
				{
					doc.Load(fileName);
					XmlNode root4 = doc.DocumentElement;
					for (int i = 0; i < doc.DocumentElement.ChildNodes.Count; i++)
					{
						if (doc.DocumentElement.ChildNodes[i].Name == "UserName")
						{
							this.currentNode = doc.DocumentElement.ChildNodes[i];
							break;
						}
					}
					XmlElement node7 = doc.CreateElement("UserName");
					root4.AppendChild(node7);
					node7.SetAttribute("Name", userName);
					doc.DocumentElement.ReplaceChild(node7, this.currentNode);

					DataSet dsList = new DataSet();
					// dsList reads the file as last saved, before the UserName replacement above
					// is written; the list check uses that copy.
					dsList.ReadXml(fileName);
					bool isNameList = true;
					if (dsList.Tables["UserNameList"] == null)
					{
						XmlNode root1 = doc.DocumentElement;
						XmlElement node1 = doc.CreateElement("UserNameList");
						root1.AppendChild(node1);
						node1.SetAttribute("Name", userName);
						isNameList = false;
					}
					DataTable tbList = dsList.Tables["UserNameList"];
					if (tbList != null)
					{
						for (int i = 0; i < tbList.Rows.Count; i++)
						{
							// A row whose Name matches ignoring case prevents the append, so Admin
							// and ADMIN share one entry.
							if (tbList.Rows[i]["Name"] != null && tbList.Rows[i]["Name"].ToString().ToUpper().Equals(userName.ToUpper()))
							{
								isNameList = false;
								break;
							}
						}
					}
					if (isNameList)
					{
						XmlNode root7 = doc.DocumentElement;
						XmlElement node8 = doc.CreateElement("UserNameList");
						root7.AppendChild(node8);
						node8.SetAttribute("Name", userName);
					}
					doc.Save(fileName);
				}
				catch (Exception)
				{
				}
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Disposes the designer components before the base form's own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout. It creates and places the controls, starts btnLogin disabled until
		/// changeStateBtnLogin enables it, and masks the password with '*'. It makes the DONVI and
		/// DM_DONVI pickers drop-down lists and wires btnLogin, btnExit, DONVI SelectedIndexChanged
		/// and the form's Load event.
		/// </summary>
		private void InitializeComponent()
		{
			this.cbbUSERS__USER_NAME = new IFS2008_Controls.IFS2008_ComboBox();
			this.lblUSERS__USER_NAME = new IFS2008_Controls.IFS2008_Label();
			this.cbbDONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_ComboBox();
			this.lblUSERS__USER_PASS = new IFS2008_Controls.IFS2008_Label();
			this.btnExit = new IFS2008_Controls.IFS2008_Button();
			this.lblDONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_Label();
			this.btnLogin = new IFS2008_Controls.IFS2008_Button();
			this.txtUSERS__USER_PASS = new IFS2008_Controls.IFS2008_TextBox();
			this.cbbDM_DB__TEN_DB = new IFS2008_Controls.IFS2008_cbbListview_Label();
			this.lblVersion = new IFS2008_Controls.IFS2008_Label();
			this.lblDM_DONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_Label();
			this.cbbDM_DONVI__TEN_DONVI = new IFS2008_Controls.IFS2008_ComboBox();
			this.lblversionyear = new IFS2008_Controls.IFS2008_Label();
			this.SuspendLayout();
			// 
			// cbbUSERS__USER_NAME
			// 
			this.cbbUSERS__USER_NAME.FormattingEnabled = true;
			this.cbbUSERS__USER_NAME.keyPressActive = true;
			this.cbbUSERS__USER_NAME.Location = new System.Drawing.Point(108, 102);
			this.cbbUSERS__USER_NAME.Name = "cbbUSERS__USER_NAME";
			this.cbbUSERS__USER_NAME.Size = new System.Drawing.Size(151, 21);
			this.cbbUSERS__USER_NAME.Sorted = true;
			this.cbbUSERS__USER_NAME.TabIndex = 0;
			// 
			// lblUSERS__USER_NAME
			// 
			this.lblUSERS__USER_NAME.app1 = null;
			this.lblUSERS__USER_NAME.AutoSize = true;
			this.lblUSERS__USER_NAME.BackColor = System.Drawing.Color.Transparent;
			this.lblUSERS__USER_NAME.currHeight = 0;
			this.lblUSERS__USER_NAME.currWidth = 0;
			this.lblUSERS__USER_NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUSERS__USER_NAME.Location = new System.Drawing.Point(14, 108);
			this.lblUSERS__USER_NAME.Name = "lblUSERS__USER_NAME";
			this.lblUSERS__USER_NAME.NewFont = null;
			this.lblUSERS__USER_NAME.NewSize = 0F;
			this.lblUSERS__USER_NAME.Size = new System.Drawing.Size(81, 13);
			this.lblUSERS__USER_NAME.TabIndex = 0;
			this.lblUSERS__USER_NAME.Text = "Tên đăng nhập";
			// 
			// cbbDONVI__TEN_DONVI
			// 
			this.cbbDONVI__TEN_DONVI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cbbDONVI__TEN_DONVI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbbDONVI__TEN_DONVI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbDONVI__TEN_DONVI.FormattingEnabled = true;
			this.cbbDONVI__TEN_DONVI.keyPressActive = true;
			this.cbbDONVI__TEN_DONVI.Location = new System.Drawing.Point(108, 161);
			this.cbbDONVI__TEN_DONVI.Name = "cbbDONVI__TEN_DONVI";
			this.cbbDONVI__TEN_DONVI.Size = new System.Drawing.Size(272, 21);
			this.cbbDONVI__TEN_DONVI.Sorted = true;
			this.cbbDONVI__TEN_DONVI.TabIndex = 2;
			this.cbbDONVI__TEN_DONVI.SelectedIndexChanged += new System.EventHandler(this.cbbDONVI__TEN_DONVI_SelectedIndexChanged);
			// 
			// lblUSERS__USER_PASS
			// 
			this.lblUSERS__USER_PASS.app1 = null;
			this.lblUSERS__USER_PASS.AutoSize = true;
			this.lblUSERS__USER_PASS.BackColor = System.Drawing.Color.Transparent;
			this.lblUSERS__USER_PASS.currHeight = 0;
			this.lblUSERS__USER_PASS.currWidth = 0;
			this.lblUSERS__USER_PASS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUSERS__USER_PASS.Location = new System.Drawing.Point(14, 137);
			this.lblUSERS__USER_PASS.Name = "lblUSERS__USER_PASS";
			this.lblUSERS__USER_PASS.NewFont = null;
			this.lblUSERS__USER_PASS.NewSize = 0F;
			this.lblUSERS__USER_PASS.Size = new System.Drawing.Size(52, 13);
			this.lblUSERS__USER_PASS.TabIndex = 0;
			this.lblUSERS__USER_PASS.Text = "Mật khẩu";
			// 
			// btnExit
			// 
			this.btnExit.app1 = null;
			this.btnExit.currHeight = 0;
			this.btnExit.currWidth = 0;
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExit.Image = global::BRISANEX.Properties.Resources.Exit;
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(203, 211);
			this.btnExit.Name = "btnExit";
			this.btnExit.NewFont = null;
			this.btnExit.NewSize = 0F;
			this.btnExit.Size = new System.Drawing.Size(81, 24);
			this.btnExit.TabIndex = 6;
			this.btnExit.Text = "&Thoát";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// lblDONVI__TEN_DONVI
			// 
			this.lblDONVI__TEN_DONVI.app1 = null;
			this.lblDONVI__TEN_DONVI.AutoSize = true;
			this.lblDONVI__TEN_DONVI.BackColor = System.Drawing.Color.Transparent;
			this.lblDONVI__TEN_DONVI.currHeight = 0;
			this.lblDONVI__TEN_DONVI.currWidth = 0;
			this.lblDONVI__TEN_DONVI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDONVI__TEN_DONVI.Location = new System.Drawing.Point(14, 165);
			this.lblDONVI__TEN_DONVI.Name = "lblDONVI__TEN_DONVI";
			this.lblDONVI__TEN_DONVI.NewFont = null;
			this.lblDONVI__TEN_DONVI.NewSize = 0F;
			this.lblDONVI__TEN_DONVI.Size = new System.Drawing.Size(79, 13);
			this.lblDONVI__TEN_DONVI.TabIndex = 0;
			this.lblDONVI__TEN_DONVI.Text = "Đơn vị sử dụng";
			// 
			// btnLogin
			// 
			this.btnLogin.app1 = null;
			this.btnLogin.currHeight = 0;
			this.btnLogin.currWidth = 0;
			this.btnLogin.Enabled = false;
			this.btnLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLogin.Image = global::BRISANEX.Properties.Resources.Dangnhap;
			this.btnLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLogin.Location = new System.Drawing.Point(108, 211);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.NewFont = null;
			this.btnLogin.NewSize = 0F;
			this.btnLogin.Size = new System.Drawing.Size(89, 24);
			this.btnLogin.TabIndex = 4;
			this.btnLogin.Text = "Đă&ng nhập";
			this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnLogin.UseVisualStyleBackColor = true;
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			// 
			// txtUSERS__USER_PASS
			// 
			this.txtUSERS__USER_PASS.app1 = null;
			this.txtUSERS__USER_PASS.booAlowSendTabByKeyArrow = true;
			this.txtUSERS__USER_PASS.currHeight = 0;
			this.txtUSERS__USER_PASS.currWidth = 0;
			this.txtUSERS__USER_PASS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUSERS__USER_PASS.FormName = "";
			this.txtUSERS__USER_PASS.isUpper = false;
			this.txtUSERS__USER_PASS.keyName = "F3";
			this.txtUSERS__USER_PASS.keyNameOpenForm = "F10";
			this.txtUSERS__USER_PASS.keyPressActive = true;
			this.txtUSERS__USER_PASS.Location = new System.Drawing.Point(108, 132);
			this.txtUSERS__USER_PASS.Name = "txtUSERS__USER_PASS";
			this.txtUSERS__USER_PASS.NewFont = null;
			this.txtUSERS__USER_PASS.NewSize = 0F;
			this.txtUSERS__USER_PASS.onlyInputNumber = false;
			this.txtUSERS__USER_PASS.PasswordChar = '*';
			this.txtUSERS__USER_PASS.RegExNot = "";
			this.txtUSERS__USER_PASS.Size = new System.Drawing.Size(151, 20);
			this.txtUSERS__USER_PASS.strToolTip = null;
			this.txtUSERS__USER_PASS.TabIndex = 1;
			// 
			// cbbDM_DB__TEN_DB
			// 
			this.cbbDM_DB__TEN_DB.AcceptNull = true;
			this.cbbDM_DB__TEN_DB.AlowValidate = false;
			this.cbbDM_DB__TEN_DB.AutoSendTap = true;
			this.cbbDM_DB__TEN_DB.autoSetDataTable = true;
			this.cbbDM_DB__TEN_DB.BackColor = System.Drawing.Color.Transparent;
			this.cbbDM_DB__TEN_DB.ChangeSizeOfTextbox = false;
			this.cbbDM_DB__TEN_DB.charHot = "xx";
			this.cbbDM_DB__TEN_DB.ChildControl = null;
			this.cbbDM_DB__TEN_DB.col2ListviewValue = "";
			this.cbbDM_DB__TEN_DB.ColorListviewChild = System.Drawing.Color.Blue;
			this.cbbDM_DB__TEN_DB.ColorListviewParent = System.Drawing.Color.Blue;
			this.cbbDM_DB__TEN_DB.colorOfLabel = System.Drawing.SystemColors.ActiveCaption;
			this.cbbDM_DB__TEN_DB.dataTable = null;
			this.cbbDM_DB__TEN_DB.EnterTab = false;
			this.cbbDM_DB__TEN_DB.FontListviewChild = null;
			this.cbbDM_DB__TEN_DB.FontListviewParent = null;
			this.cbbDM_DB__TEN_DB.fontOfLabel = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cbbDM_DB__TEN_DB.FormName = null;
			this.cbbDM_DB__TEN_DB.Index = -1;
			this.cbbDM_DB__TEN_DB.InvisibleLine = true;
			this.cbbDM_DB__TEN_DB.isLine = true;
			this.cbbDM_DB__TEN_DB.isOpenForm = true;
			this.cbbDM_DB__TEN_DB.IsValidate = true;
			this.cbbDM_DB__TEN_DB.keyHotLsv = "F10";
			this.cbbDM_DB__TEN_DB.keyName = "F3";
			this.cbbDM_DB__TEN_DB.KillHandle = false;
			this.cbbDM_DB__TEN_DB.listviewColWidth1 = 70;
			this.cbbDM_DB__TEN_DB.listviewHeigh = 140;
			this.cbbDM_DB__TEN_DB.listviewWidth = 267;
			this.cbbDM_DB__TEN_DB.Location = new System.Drawing.Point(94, 250);
			this.cbbDM_DB__TEN_DB.lsvWidthMax = 540;
			this.cbbDM_DB__TEN_DB.Msg = "Yeu cau nhap gia tri";
			this.cbbDM_DB__TEN_DB.msgOpenForm = "Không có form này";
			this.cbbDM_DB__TEN_DB.Name = "cbbDM_DB__TEN_DB";
			this.cbbDM_DB__TEN_DB.ParentControl = null;
			this.cbbDM_DB__TEN_DB.ParentName = "SPLITS";
			this.cbbDM_DB__TEN_DB.SelectedContent = "";
			this.cbbDM_DB__TEN_DB.SelectedIndex = -1;
			this.cbbDM_DB__TEN_DB.SelectedItem = null;
			this.cbbDM_DB__TEN_DB.SelectedText = "";
			this.cbbDM_DB__TEN_DB.SelectionStart = 0;
			this.cbbDM_DB__TEN_DB.Size = new System.Drawing.Size(270, 22);
			this.cbbDM_DB__TEN_DB.SizeOfLabel = 8.25F;
			this.cbbDM_DB__TEN_DB.Sorted = false;
			this.cbbDM_DB__TEN_DB.Sql = null;
			this.cbbDM_DB__TEN_DB.strToolTip = null;
			this.cbbDM_DB__TEN_DB.TabIndex = 5;
			this.cbbDM_DB__TEN_DB.TabStop = false;
			this.cbbDM_DB__TEN_DB.widthTextbox = 100;
			// 
			// lblVersion
			// 
			this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblVersion.app1 = null;
			this.lblVersion.AutoSize = true;
			this.lblVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblVersion.currHeight = 0;
			this.lblVersion.currWidth = 0;
			this.lblVersion.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblVersion.Location = new System.Drawing.Point(263, 63);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.NewFont = null;
			this.lblVersion.NewSize = 0F;
			this.lblVersion.Size = new System.Drawing.Size(129, 17);
			this.lblVersion.TabIndex = 7;
			this.lblVersion.Text = "Phiên bản : 8.0.0.0";
			this.lblVersion.Visible = false;
			// 
			// lblDM_DONVI__TEN_DONVI
			// 
			this.lblDM_DONVI__TEN_DONVI.app1 = null;
			this.lblDM_DONVI__TEN_DONVI.AutoSize = true;
			this.lblDM_DONVI__TEN_DONVI.BackColor = System.Drawing.Color.Transparent;
			this.lblDM_DONVI__TEN_DONVI.currHeight = 0;
			this.lblDM_DONVI__TEN_DONVI.currWidth = 0;
			this.lblDM_DONVI__TEN_DONVI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDM_DONVI__TEN_DONVI.Location = new System.Drawing.Point(14, 191);
			this.lblDM_DONVI__TEN_DONVI.Name = "lblDM_DONVI__TEN_DONVI";
			this.lblDM_DONVI__TEN_DONVI.NewFont = null;
			this.lblDM_DONVI__TEN_DONVI.NewSize = 0F;
			this.lblDM_DONVI__TEN_DONVI.Size = new System.Drawing.Size(91, 13);
			this.lblDM_DONVI__TEN_DONVI.TabIndex = 0;
			this.lblDM_DONVI__TEN_DONVI.Text = "Đơn vị thành viên";
			// 
			// cbbDM_DONVI__TEN_DONVI
			// 
			this.cbbDM_DONVI__TEN_DONVI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cbbDM_DONVI__TEN_DONVI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbbDM_DONVI__TEN_DONVI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbDM_DONVI__TEN_DONVI.FormattingEnabled = true;
			this.cbbDM_DONVI__TEN_DONVI.keyPressActive = true;
			this.cbbDM_DONVI__TEN_DONVI.Location = new System.Drawing.Point(108, 187);
			this.cbbDM_DONVI__TEN_DONVI.Name = "cbbDM_DONVI__TEN_DONVI";
			this.cbbDM_DONVI__TEN_DONVI.Size = new System.Drawing.Size(272, 21);
			this.cbbDM_DONVI__TEN_DONVI.Sorted = true;
			this.cbbDM_DONVI__TEN_DONVI.TabIndex = 3;
			// 
			// lblversionyear
			// 
			this.lblversionyear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblversionyear.app1 = null;
			this.lblversionyear.AutoSize = true;
			this.lblversionyear.BackColor = System.Drawing.Color.Transparent;
			this.lblversionyear.currHeight = 0;
			this.lblversionyear.currWidth = 0;
			this.lblversionyear.Font = new System.Drawing.Font("Times New Roman", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblversionyear.ForeColor = System.Drawing.Color.Gold;
			this.lblversionyear.Location = new System.Drawing.Point(206, 5);
			this.lblversionyear.Name = "lblversionyear";
			this.lblversionyear.NewFont = null;
			this.lblversionyear.NewSize = 0F;
			this.lblversionyear.Size = new System.Drawing.Size(89, 40);
			this.lblversionyear.TabIndex = 8;
			this.lblversionyear.Text = "2015";
			// 
			// frmLogin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.BackgroundImage = global::BRISANEX.Properties.Resources.Login0704;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(410, 240);
			this.Controls.Add(this.lblversionyear);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.cbbDM_DB__TEN_DB);
			this.Controls.Add(this.cbbUSERS__USER_NAME);
			this.Controls.Add(this.btnLogin);
			this.Controls.Add(this.lblUSERS__USER_NAME);
			this.Controls.Add(this.txtUSERS__USER_PASS);
			this.Controls.Add(this.cbbDM_DONVI__TEN_DONVI);
			this.Controls.Add(this.lblDM_DONVI__TEN_DONVI);
			this.Controls.Add(this.cbbDONVI__TEN_DONVI);
			this.Controls.Add(this.lblDONVI__TEN_DONVI);
			this.Controls.Add(this.lblUSERS__USER_PASS);
			this.Controls.Add(this.btnExit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Đăng nhập";
			this.Load += new System.EventHandler(this.frmLogin_Load);
			this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
