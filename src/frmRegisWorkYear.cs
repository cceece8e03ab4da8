using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using IFS2008_Controls;
using System.Xml;
using System.Text.RegularExpressions;
using System.Text;
using System.Data.Odbc;
using System.Data.SqlClient;
using Npgsql;

namespace BRISANEX
{
    public partial class frmRegisWorkYear : frmParent
    {
        public frmRegisWorkYear() //constructor
        {
            InitializeComponent();
        }

        private void frmRegisWorkYear_Load(object sender, EventArgs e) //load form
        {
            LoadDataToControl(); //load du lieu len control
        }

        /// <summary>
        /// Holds the last User child found in WriteXML. It is the node replaced by the new User
        /// element, and it stays set between calls.
        /// </summary>
        private XmlNode currentNode; //khai báo biến của sẽ lưu
        //hàm ghi thông tin về các năm khai báo trong file .xml
        private void WriteXML(string Month, string Year)
        {
         //--> lay file năm làm việc
            string Filename = frmMain.m_strXMLPath + "defaultUser.xml";
            // Writes the month and year as the Thang and Nam attributes of a User element under
            // Root. Any failure other than a missing file is caught below with no message shown.
            try
            {
                XmlDocument doc = new XmlDocument();//khai bao doi tuong tai lieu XMl
                try
                {
                 //--> kiểm tra file có tồn tại ko ? nếu có thì thêm mới
                    doc.Load(Filename);//mở file ra load vào đối tượng taì liệu XML
                    // If Root has no User child yet, one is appended first, so the replace step
                    // below always has a node to replace.
                    bool Flag = false;//mặc định là không chứa đối số
                    for (int u = 0; u < doc.DocumentElement.ChildNodes.Count; u++)
                    {
                     //--> kiểm tra trong tài liệu XML đã có nốt User chưa ?
                        if (doc.DocumentElement.ChildNodes[u].Name == "User")
                        {
                            Flag = true;
                        }
                    }
                 //--> nếu chưa có thì thêm vào tài liệu ở vị trí cuối cùng
                    if (Flag == false)
                    {
                       //--> ghi Value vào các thuộc tính Thang , Nam
                        doc.Load(Filename);
                        XmlNode docNode = doc.DocumentElement;//khai báo 1 nốt gốc
                        XmlElement noitu = doc.CreateElement("User");// tạo 1 nốt con của gốc
                        docNode.AppendChild(noitu); //thêm nốt con noitu vào trong root
                        noitu.SetAttribute("Thang", Month);// ghi giá trị cho nốt noitu là Thang
                        noitu.SetAttribute("Nam", Year);// ghi giá trị cho nốt noitu là Nam
                        doc.Save(Filename);//lưu tài liệu lên XML hoàn tất
                    }
                 //--> kiểm tra nếu đối số Value đã có trong tài liệu XML thì thôi
                    DataSet ds = new DataSet();
                    ds.ReadXml(Filename);
                    DataRow[] drTemp = ds.Tables["User"].Select();
                    try
                    {
                        doc.Load(Filename);// load lại tài liệu XML
                        XmlNode docNode = doc.DocumentElement;// tạo nốt gốc root
                        for (int u = 0; u < doc.DocumentElement.ChildNodes.Count; u++)
                        {
                            if (doc.DocumentElement.ChildNodes[u].Name == "User")
                            {
                                currentNode = doc.DocumentElement.ChildNodes[u];// nếu đã có nốt noi_tu thì gán nốt noi_tu hiện tại là nó
                            }
                        }
                        XmlElement noitu = doc.CreateElement("User"); //  ghi nốt vừa thêm
                        docNode.AppendChild(noitu); //thêm nốt con noitu vào trong root
                        noitu.SetAttribute("Thang", Month);
                        noitu.SetAttribute("Nam", Year);
                        // ReplaceChild moves noitu, just appended at the end, into the place of
                        // the last User node found. Each save therefore leaves one User entry
                        // instead of adding another.
                        doc.DocumentElement.ReplaceChild(noitu, currentNode);//sau đó thay thế nốt hiện tại bằng nốt vừa thêm
                        doc.Save(Filename);//lưu tài liệu lên XML hoàn tất
                    }
                    catch (Exception exbc) { }
                }
                catch (FileNotFoundException ex)
                {
                    // A missing file is created with an empty Root and a single User element. This
                    // branch does not go through the replace step.
                    XmlTextWriter w = new XmlTextWriter(Filename, System.Text.Encoding.UTF8);
                    w.Formatting = Formatting.Indented;
                    w.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                    w.WriteStartElement("Root");
                    //có lỗi nói không tìm thấy file đó để tạo ra file đó
                    //<?xml version='1.0' encoding='utf-8'?>  <--ghi nhận file dữ liệu trên ổ đĩa 
                    //<Root>        <-- tạo rút Root gãn trực tiếp vào đối tượng gốc
                    w.Close(); // phải đóng TextWriter để tạo tài liệu và để ghi tiếp được
                    //Sau khi đã tạo mới file trên thì nạp lại tài liệu XMl để ghi tiếp
                    doc.Load(Filename); //tạo 1 tài liệu XML
                    XmlNode docNode = doc.DocumentElement;//đưa tài liệu vào trong đối tượng file gốc
                    XmlElement noitu = doc.CreateElement("User");//tạo nốt con User
                    docNode.AppendChild(noitu);               //ghi nốt con noi_tu vào nốt gốc
                    noitu.SetAttribute("Thang", Month);
                    noitu.SetAttribute("Nam", Year);
                    doc.Save(Filename);//lưu dữ liệu ghi tài liệu XML vào ổ đĩa
                }
            }
            catch (Exception e) { }
        }
        private void LoadDataToControl()
        {
            // The designer sets Sorted to true. It must be off before items are added, or "Tháng
            // 10" would sort before "Tháng 2" and index i - 1 would no longer point at month i.
            cbbMonth.Sorted = false;
            DataSet ds = new DataSet();
            int indexMonth = 0;
            for (int i = 1; i < 13; i++)
            {
                cbbMonth.Items.Add("Tháng " + i);
                //doan load file default
                try
                {
                    ds.ReadXml(frmMain.m_strXMLPath + "defaultUser.xml");
                    DataTable dt = ds.Tables["User"];

                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // Thang is stored padded, e.g. "03", which converts to 3 and selects index
                        // 2, "Tháng 3". Blank values are skipped so the conversion does not throw.
                        if (dt.Rows[j]["Thang"].ToString().Trim() != "" && Convert.ToInt32(dt.Rows[j]["Thang"].ToString()) == i)
                            indexMonth = (i - 1);
                    }
                }
                catch (Exception e) { }
            }
            cbbMonth.SelectedIndex = indexMonth;
            // Left unsorted so the newest-first order from the query is kept. If no year matches
            // m_strNamBC, index 0, the latest year, is selected.
            cbbLASTYEAR.Sorted = false;
            //xuat gia tri vao cbbLASTYEAR
            string sqlLoad = "select \"ID\", \"LASTYEAR\" from \"REGIS_YEAR\" order by \"LASTYEAR\" DESC";
            DataTable dtbLoad = m_getData.GetDataTableBySql(sqlLoad);
            int indexYear = 0;
            for (int i = 0; i < dtbLoad.Rows.Count; i++)
            {
                if (!cbbLASTYEAR.Items.Contains(dtbLoad.Rows[i]["LASTYEAR"]))
                {
                    cbbLASTYEAR.Items.Add(dtbLoad.Rows[i]["LASTYEAR"]);
                    if (dtbLoad.Rows[i]["LASTYEAR"].ToString().Trim() == m_strNamBC)
                    {
                        indexYear = i;
                    }
                }
            }
            if (cbbLASTYEAR.Items.Count > 0)
            {
                cbbLASTYEAR.SelectedIndex = indexYear;
            }
        }

        private void InsertData() //them du lieu khai bao
        {
            if (cbbLASTYEAR.Text != "")
            {
                //khai bao sql kiem tra nam lam viec da ton tai chua
                //--> Ý nghĩa: Khi Insert tên năm làm việc vào bảng thì lưu ý
                //--> trong đó ko cho phép tên năm làm việc được trùng nhau
                string strsql = "select count('') from \"REGIS_YEAR\" where \"LASTYEAR\" = " + Convert.ToInt32(cbbLASTYEAR.Text).ToString();
                int count = m_getData.GetDataAsInt(strsql);
                if (count == 0)
                {
                    //insert du lieu
                    Hashtable htb = new Hashtable();
                    // Substring(3) drops the "cbb" prefix from the control name, giving the column
                    // key "LASTYEAR".
                    if (!htb.ContainsKey(cbbLASTYEAR.Name.Substring(3)))
                    {
                        htb.Add(cbbLASTYEAR.Name.Substring(3), Convert.ToInt32(cbbLASTYEAR.Text));
                    }
                    else
                    {
                        htb[cbbLASTYEAR.Name.Substring(3)] = Convert.ToInt32(cbbLASTYEAR.Text);
                    }
                    
                    //--> phần EXEC STORE và Try ...Catch này đã được add
                    //-->vào SQL từ cơ sở dữ liệu rồi
                    Hashtable htbPr = new Hashtable();
                    htbPr.Add("$2", "REGIS_YEAR");
                    htbPr.Add("$1", "ID");
                    // Asks getprkey for the next key of table REGIS_YEAR, column ID.
                    int idKey = m_getData.GetDataAsIntBySP("getprkey", htbPr);
                    if (!htb.ContainsKey("ID"))
                    {
                        htb.Add("ID", idKey);
                    }
                    else
                    {
                        htb["ID"] = idKey;
                    }
                    try
                    {
                        m_updateData.Insert("REGIS_YEAR", htb);
                    }
                    catch (Exception ex)
                    {
                        // If the insert fails, a new key is fetched and the insert is tried once
                        // more. A second failure goes to the handler in btnSave_Click.
                        idKey = m_getData.GetDataAsIntBySP("getprkey", htbPr);
                        htb["ID"] = idKey;
                        m_updateData.Insert("REGIS_YEAR", htb);
                    }
                }
                //--> lưu tháng vào file .xml
                string month = "";
                // Takes the number after the space in "Tháng n" and pads it to two digits: "Tháng
                // 3" gives "03", "Tháng 12" gives "12". If this fails, month stays empty and is
                // still written.
                try
                {
                    if (Convert.ToInt32(cbbMonth.Text.Substring(cbbMonth.Text.IndexOf(" ") + 1)) <= 9)
                    {
                        month = "0" + cbbMonth.Text.Substring(cbbMonth.Text.IndexOf(" ") + 1);
                    }
                    else
                    {
                        month = cbbMonth.Text.Substring(cbbMonth.Text.IndexOf(" ") + 1);
                    }
                }
                catch (Exception ex) { IFS.ExceptionHandler.Process(ex); }
                //--> ghi xong file .xml
                WriteXML(month, cbbLASTYEAR.Text.Trim());
                // The XML is written and the main window refreshed even when the year already
                // existed. The cast expects this form to be an MDI child of frmMain.
                frmMain f = (frmMain)this.MdiParent;
                f.tuanDelegate(frmMain.m_strUser);//gọi delegate luôn
                this.Close();///đóng cái form hiện hành lại
            }
            else
            {
                alert.showDialog("Hãy nhập năm báo cáo", alertStyle.Information);
            }
        }


        #region Su kien Load
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Exactly four digits: "2024" passes, "24" and "20245" do not. Empty text also
                // fails here, so the empty-text branch in InsertData is not reached from this
                // button.
                Regex regNumber = new Regex("^\\d{4}$");
                Match matchResult = regNumber.Match(cbbLASTYEAR.Text);
                if (!matchResult.Success)
                {
                    alert.showDialog("Năm báo cáo không hợp lệ", alertStyle.Information);
                    cbbLASTYEAR.Focus();
                    return;
                }
                //--> Ý nghĩa: Khi click đồm ý để khai báo năm làm việc
                //--> mình đã khống chế ko cho nhập vào năm báo cáo nếu
                //--> năm báo cáo đó nó (1) <text bị null> hoặc (2) <ko bị
                //--> null nhưng lỗi format>
                //--> nếu ko bị lỗi gì hết thì ta tiến hành insert dữ liệu năm làm
                //--> việc vào hệ thống
                InsertData();
            }
            catch (Exception ex) { IFS.ExceptionHandler.Process(ex); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion Su kien Load
    }
}
