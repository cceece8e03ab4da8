/*
 * Starts the main window with no saved connection file. It checks that the window loads the
 * form-to-module map, shares that map with frmParent, shows one message asking for a database
 * connection and opens frmConfig.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IFS2008_Controls;
using Xunit;

namespace BRISANEX.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsTheModulesAndAsksForAConnectionFirst()
        {
            Session.Close();
            // Deleting Config.ifs after closing any open session leaves no connection for the
            // start to read.
            File.Delete(frmMain.m_strXMLPath + "Config.ifs");
            Ui.Reset();
            Ui.Run(() =>
            {
                Session.Main = new frmMain();
                Session.Main.Show();
            });
            Ui.Pump();

            Assert.Equal("IMAS2009", frmMain.m_htAllForms["frmLogin"]);
            Assert.Equal("IMAS2009", frmMain.m_htAllForms["frmConfig"]);
            Assert.Equal("IMAS2009", frmMain.m_htAllForms["frmUSERS"]);
            Assert.Same(frmMain.m_htAllForms, frmParent.m_htAllForms);
            Assert.True(Ui.Messages == "Bạn hãy thiết lập kết nối tới Database", Ui.Messages);
            Assert.True(Ui.Run(() => Session.Main.MdiChildren.OfType<frmConfig>().Any()));
        }
    }
}
