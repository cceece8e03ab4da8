/*
 * Lets the user enter a database server, port, user name and password, tests them with an Npgsql
 * connection, and on success makes them the program-wide connection held in frmMain's static
 * fields. On load it decrypts the stored config file into a plain XML file, reads Server and Port
 * from it into the text boxes, then deletes the plain file. On save it tries the connection,
 * copies the values into frmMain, opens the login form in the MDI parent, writes and re-encrypts
 * the config XML, and writes Client.exe.config with a port read from the system database. The
 * form's Tag chooses between a narrow and a wide layout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.ServiceProcess;
using Npgsql;
using IFS2008_DataAccess;
using IFS2008_Util;
using IFS2008_Controls;
using System.Collections;
using System.Text;

namespace BRISANEX
{
    public partial class frmConfig : Form
    {
        /// <summary>
        /// Created in frmConfig_Load from the current frmMain.m_strCon; the save path builds its
        /// own CGetData instead.
        /// </summary>
        CGetData m_getData;
        CUpdateData m_updateData;
        public frmConfig()
        {
            InitializeComponent();
            // InitializeComponent does not set Tag, so it is still null here and the form always
            // starts in the narrow layout (group box 229 wide, buttons moved left); frmConfig_Load
            // restores the designer's 482 width when the caller set Tag to "configFull" before
            // showing.
            if (this.Tag == null)
            {
                gb1.Size = new System.Drawing.Size(229, gb1.Height);
                this.Size = new System.Drawing.Size(249, this.Height);
                btnSave.Location = new System.Drawing.Point(70, btnSave.Location.Y);
                btnExit.Location = new System.Drawing.Point(147, btnExit.Location.Y);
            }
            // Replaces the designer values: the user name is fixed to sa and the password comes
            // from frmMain.
            txtUser.Text = "sa";
            txtPass.Text = frmMain.m_strPasssa;
        }
        private void frmConfig_Load(object sender, EventArgs e)
        {
            this.Text = "Thiet lap ket noi";
            this.AcceptButton = btnSave;
            this.CancelButton = btnExit;
            m_getData = new CGetData(frmMain.m_strCon);
            m_updateData = new CUpdateData(frmMain.m_strCon);
            if (this.Tag != null && this.Tag.ToString() == "configFull")
            {
                gb1.Size = new System.Drawing.Size(482, gb1.Height);
                this.Size = new System.Drawing.Size(502, this.Height);
                btnSave.Location = new System.Drawing.Point(323, btnSave.Location.Y);
                btnExit.Location = new System.Drawing.Point(400, btnExit.Location.Y);
            }
            try
            {
                // Without the encrypted file nothing is read, and the server and port boxes keep
                // their empty designer text.
                if (File.Exists(frmMain.m_strIFSConfigFile))
                {
                    // Giai ma ra file Config.xml
                    CSupportMethod.DecryptFile(frmMain.m_strIFSConfigFile, frmMain.m_strConfigFile, frmMain.m_strPassToEncrypt);

                    XmlTextReader reader = new XmlTextReader(frmMain.m_strConfigFile);
                    // MoveToContent skips to the next content node; ReadElementString consumes the
                    // whole element and advances, so only the other branch needs Read to keep the
                    // loop moving toward EOF.
                    while (!reader.EOF)
                    {
                        if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Server")
                        {
                            txtServer.Text = reader.ReadElementString();
                        }
                        else if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Port")
                        {
                            txtPort.Text = reader.ReadElementString() + "";
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                    if (txtServer.Text == "127.0.0.1")
                        txtServer.Text = "localhost";
                    reader.Close();

                    // Xoa file chua gia tri Config.xml thuc su
                    if (File.Exists(frmMain.m_strConfigFile))
                    {
                        // Deleting the plain copy leaves only the encrypted file on disk.
                        File.Delete(frmMain.m_strConfigFile);
                    }
                }
            }
            catch(Exception)
            {
            }
        }
        
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the server is required; empty user, password or port are passed on to
            // createConnectionString as they are.
            if (txtServer.Text.Trim() == "")
            {
                alert.showDialog("Tên Server không được bỏ trống", alertStyle.alertWarning);
                return;
            }
            

            string strServer = txtServer.Text.Trim().ToLower();
            string strTempServer = strServer;

            if (strServer == "localhost") strServer = "127.0.0.1";
            // Working on a copy means a failed test leaves frmMain.m_arrstrCon untouched; slots 0
            // to 4 are server, database, user, password and port, and any further entries are
            // copied unchanged.
            string[] arrCon = new string[frmMain.m_arrstrCon.Length];
            frmMain.m_arrstrCon.CopyTo(arrCon, 0);
            arrCon[0] = strServer;
            arrCon[1] = frmMain.m_strSysDb; // Bat tu kiem tra xem o cong xxxx co csdl IFSSYS khong
            arrCon[2] = txtUser.Text.Trim();
            arrCon[3] = txtPass.Text.Trim();
            arrCon[4] = txtPort.Text.Trim();
            
            string strCon = CSupportMethod.createConnectionString(arrCon);
            try
            {
                bool isConnect = true;
                isConnect = connectDB(strCon);

                if (strTempServer == "localhost" && !isConnect)
                {
                    arrCon[0] = "127.0.0.1";
                    strCon = CSupportMethod.createConnectionString(arrCon);
                    isConnect = connectDB(strCon);
                    if (isConnect)
                    {
                        // ipLocalhost is compared with the saved server below to show "localhost"
                        // in the status label.
                        frmMain.ipLocalhost = arrCon[0];
                    }
                }
                // On failure nothing in frmMain changes and the form stays open for another try.
                if (!isConnect)
                {
                    alert.showDialog("Không thể kết nối tới Server", alertStyle.alertWarning);
                    return;
                }

                // The test succeeded, so the same values are committed; m_strCon and m_strConDBSYS
                // receive one identical string built for the m_strSysDb database.
                frmMain.m_arrstrCon[0] = strServer;
                frmMain.m_arrstrCon[1] = frmMain.m_strSysDb; 
                frmMain.m_arrstrCon[2] = txtUser.Text.Trim();
                frmMain.m_arrstrCon[3] = txtPass.Text.Trim();
                frmMain.m_arrstrCon[4] = txtPort.Text.Trim();
                frmMain.m_strCon = frmMain.m_strConDBSYS = CSupportMethod.createConnectionString(frmMain.m_arrstrCon);

                if (CSupportMethod.IsLocalIpAddress(frmMain.m_arrstrCon[0]))
                {
                    frmMain.m_isDbLocal = true;
                }
                else
                {
                    frmMain.m_isDbLocal = false;
                }

                // The login form opens before the config file is written, so an exception in the
                // later steps leaves the new connection active in memory but not saved.
                frmMain mdiParent = (frmMain)this.MdiParent;
                mdiParent.OpenFormByName("frmLogin");
                // cap nhat login vao toolstripstatuslabel
                string addr = frmMain.m_arrstrCon[0] == frmMain.ipLocalhost ? "localhost" : frmMain.m_arrstrCon[0];
                mdiParent.StatusLabel3.Text = (addr == "127.0.0.1" ? "localhost" : addr) + " (Port: " + frmMain.m_arrstrCon[4] + ")";                
                
                // Luu chuoi ket noi
                XmlTextWriter writer = new XmlTextWriter(frmMain.m_strConfigFile, null);
                // The element names must match what frmConfig_Load reads; it reads back only
                // Server and Port, while Database, Uid and Pwd are written as well.
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("Config");
                writer.WriteElementString("Server", frmMain.m_arrstrCon[0]);
                writer.WriteElementString("Database", frmMain.m_arrstrCon[1]);
                writer.WriteElementString("Uid", frmMain.m_arrstrCon[2]);
                writer.WriteElementString("Pwd", frmMain.m_arrstrCon[3]);
                writer.WriteElementString("Port", frmMain.m_arrstrCon[4]);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();

                // Ma hoa file Config.xml
                CSupportMethod.EncryptFile(frmMain.m_strConfigFile, frmMain.m_strIFSConfigFile, frmMain.m_strPassToEncrypt);
                // EncryptFile uses the same key that DecryptFile uses in frmConfig_Load, after
                // which the plain file is removed again.
                if (File.Exists(frmMain.m_strConfigFile))
                {
                    File.Delete(frmMain.m_strConfigFile);
                }

                //Kiểm tra Auto backup
                CGetData getData = new CGetData(@" server = " + frmMain.m_arrstrCon[0].ToString() + @";database = IFSSYS;uid=sa;pwd=YOUR_PASSWORD;port=" + frmMain.m_arrstrCon[4].ToString() + "; ");
                // Reads GIA_TRI for AUTO_BACKUP_PORT through a separate connection to IFSSYS on
                // the chosen server and port; list[0] is used as the remoting port, and with no
                // row it throws into the catch after the config file has already been saved.
                ArrayList list = getData.GetColAsArrayList("select \"GIA_TRI\" from \"BIEN_HT_SERVER\" where \"TEN_BIEN\" = 'AUTO_BACKUP_PORT' ");

                //Generate new client.exe.config
                StreamWriter sw = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + @"\Client.exe.config");
                sw.Write(ContentConfigClient(frmMain.m_arrstrCon[0].ToString(), list[0].ToString()));
                sw.Close();

                // Reached only when every step succeeded.
                this.Close();
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.alertWarning); 
                return;
            }
        }

       

        /// <summary>
        /// Returns true only when Open succeeds; any exception gives false, and the finally block
        /// closes an opened connection so the test keeps nothing open.
        /// </summary>
        public bool connectDB(string strCon)
        {
            bool isConnect = true;
            NpgsqlConnection conn = new NpgsqlConnection(strCon);
            try
            {
                conn.Open();
            }
            catch (Exception)
            {
                isConnect = false;
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            return isConnect;
        }
        
        /// <summary>
        /// Create content File Config client for connect other address
        /// </summary>
        private string ContentConfigClient(string IP, string port)
        {
            StringBuilder content = new StringBuilder();
            content.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n");
            content.Append("<configuration>\n");
            content.Append("<system.runtime.remoting>\n");
            content.Append("<application>\n");
            content.Append("<client>\n");
            content.Append("<!--You can replace localhost with your server ip address or host name-->\n");
            content.Append("<wellknown type=\"IRemotable.IRemoteClass, IRemotable\"  url=\"tcp://" + IP + ":" + port + "/Chat\" />\n");
            content.Append("</client>\n");
            content.Append("<channels>\n");
            content.Append("<channel ref=\"tcp\" port=\"0\">\n");
            content.Append("<clientProviders>\n");
            content.Append("<formatter ref=\"binary\" />\n");
            content.Append("</clientProviders>\n");
            content.Append("<serverProviders>\n");
            content.Append("<formatter ref=\"binary\" typeFilterLevel=\"Full\" />\n");
            content.Append("</serverProviders>\n");
            content.Append("</channel>\n");
            content.Append("</channels>\n");
            content.Append("</application>\n");
            content.Append("</system.runtime.remoting>\n");
            content.Append("<appSettings>\n");
            content.Append("<add key=\"RemotingUrl\" value=\"tcp://" + IP + ":" + port + "/Chat\"></add>\n");
            content.Append("</appSettings>\n");
            content.Append("</configuration>\n");
            return content.ToString();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes without saving, leaving frmMain's connection as it was.
            this.Close();
        }
    }
}
