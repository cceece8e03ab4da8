/*
 * Copies the MELREFEN variant of report templates and report formulas over their parent folders,
 * then ends the application. The Thuchien button builds both source and destination pairs from
 * m_strBaobieuPath and hands each pair to a recursive copy with overwrite on. The Huybo button
 * closes the form without copying.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IFS2008_Controls;
using System.IO;
using System.ServiceProcess;

namespace BRISANEX
{
    public partial class frmUpdateBCCTTUHCM : frmParent
    {
        public frmUpdateBCCTTUHCM()
        {
            InitializeComponent();
        }

        private void frmUpdateBCCTTUHCM_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recursively copies files and subfolders, skipping files named UpdateApp.exe or
        /// ListOverride.txt at every level. Returns true even when the source folder does not
        /// exist; any exception shows its message and returns false.
        /// </summary>
        bool CopyDirectory(string SourcePath, string DestinationPath, bool overwriteexisting)
        {
            bool ret = false;
            try
            {
                // A trailing backslash lets file names be appended directly, so "C:\A" plus
                // "x.rpt" gives "C:\A\x.rpt".
                SourcePath = SourcePath.EndsWith(@"\") ? SourcePath : SourcePath + @"\";
                DestinationPath = DestinationPath.EndsWith(@"\") ? DestinationPath : DestinationPath + @"\";

                if (Directory.Exists(SourcePath))
                {
                    if (Directory.Exists(DestinationPath) == false)
                        Directory.CreateDirectory(DestinationPath);

                    foreach (string fls in Directory.GetFiles(SourcePath))
                    {
                        FileInfo flinfo = new FileInfo(fls);
                        if (!flinfo.Name.Equals("UpdateApp.exe") && !flinfo.Name.Equals("ListOverride.txt"))
                        {
                            // With overwriteexisting false, CopyTo throws when the target exists,
                            // which stops this level's copy through the catch.
                            if (System.IO.File.Exists(DestinationPath + flinfo.Name))
                            {
                                flinfo.CopyTo(DestinationPath + flinfo.Name, overwriteexisting);
                            }
                            else if (!System.IO.File.Exists(DestinationPath + flinfo.Name))
                            {

                                flinfo.CopyTo(DestinationPath + flinfo.Name, overwriteexisting);
                            }
                        }
                    }
                    foreach (string drs in Directory.GetDirectories(SourcePath))
                    {
                        DirectoryInfo drinfo = new DirectoryInfo(drs);
                        // Each nested call has its own catch, so a failure inside a subfolder
                        // shows a message while the parent goes on; the nested result is ignored.
                        CopyDirectory(drs, DestinationPath + drinfo.Name, overwriteexisting);
                    }
                }
                ret = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                ret = false;
            }
            return ret;
        }
        void checkKill()
        {
            
        }
        private void bttThuchien_Click(object sender, EventArgs e)
        {
            // Every "Baobieu" in the path is replaced. For example, "C:\App\Baobieu\" gives
            // "C:\App\Rpt\CT2007\MELREFEN\".
            string SourcePath = m_strBaobieuPath.Replace("Baobieu", "Rpt") + "CT2007\\MELREFEN\\";
            string DestinationPath = m_strBaobieuPath.Replace("Baobieu", "Rpt") + "CT2007\\";
            // Results are ignored, so the second copy and the exit still run after a failed first
            // copy.
            CopyDirectory(SourcePath, DestinationPath, true);

            SourcePath = m_strBaobieuPath.Replace("Baobieu", "UpdateData") + "CongthucBC\\QD19_Dang\\MELREFEN\\";
            DestinationPath = m_strBaobieuPath.Replace("Baobieu", "UpdateData") + "CongthucBC\\QD19_Dang\\";
            CopyDirectory(SourcePath, DestinationPath, true);

            // Ends the whole application, not just this form.
            Application.Exit();
        }
        private void bttHuybo_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
