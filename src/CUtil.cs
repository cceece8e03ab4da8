using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace BRISANEX
{
    /// <summary>
    /// Các hàm tiện ích khi đóng chương trình.
    /// </summary>
    public class CUtil
    {
        /// <summary>
        /// Ghi vị trí các cửa sổ đang mở (name, left, top, width, height) into XML\LocationOfForm.xml.
        /// </summary>
        public static void WriteLocationOfForm()
        {
            DataTable dt = new DataTable("LocationOfForm");
            dt.Columns.Add("FORM_NAME", typeof(string));
            dt.Columns.Add("LEFT", typeof(int));
            dt.Columns.Add("TOP", typeof(int));
            dt.Columns.Add("WIDTH", typeof(int));
            dt.Columns.Add("HEIGHT", typeof(int));
            foreach (Form fm in Application.OpenForms)
            {
                dt.Rows.Add(fm.Name, fm.Left, fm.Top, fm.Width, fm.Height);
            }
            if (Directory.Exists(frmMain.m_strXMLPath))
            {
                dt.WriteXml(frmMain.m_strXMLPath + "LocationOfForm.xml", XmlWriteMode.WriteSchema);
            }
        }

        /// <summary>
        /// Xóa các file có phần mở rộng strExtension, ghi lần cuối trước dtmBefore, trong thư mục
        /// strFolder (and its subfolders when isSubFolder), except the files named in arrExceptFile.
        /// </summary>
        public static void EmptyFileInFolder(string strFolder, bool isSubFolder, string[] arrExceptFile, string strExtension, DateTime dtmBefore)
        {
            if (!Directory.Exists(strFolder))
            {
                return;
            }
            SearchOption option = isSubFolder ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            foreach (string fileName in Directory.GetFiles(strFolder, "*." + strExtension, option))
            {
                if (arrExceptFile != null && Array.IndexOf(arrExceptFile, Path.GetFileName(fileName)) >= 0)
                {
                    continue;
                }
                if (File.GetLastWriteTime(fileName) < dtmBefore)
                {
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch (Exception)
                    {
                        // A file in use or another user's file stays.
                    }
                }
            }
        }
    }
}
