/*
 * Loads the column-title table from the file named by frmMain.m_strHeaderDgrFile into a grid, lets
 * the user edit it, and writes it back. If the file is missing on load, dtHeader stays null and
 * saving does nothing. Saving serializes the whole table, replaces the file, then has the MDI
 * parent frmMain rebuild its titles.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using IFS2008_Controls;
using IFS2008_Util;

namespace BRISANEX
{
    /// <summary>
    /// Quản lý tiêu đề cột DataGridView: sửa các tiêu đề trong XML\HeaderDgr.xml
    /// (cột 1 tên cột, cột 2 tiếng Việt, cột 3 tiếng Anh) rồi ghi lại.
    /// </summary>
    public class frmHeaderDgrManage : frmParent
    {
        private DataGridView dgrHeader;
        private Panel panButton;
        private Button btnSave;
        private Button btnExit;
        /// <summary>
        /// Bound to the grid; stays null until Load reads the file.
        /// </summary>
        private DataTable dtHeader;

        public frmHeaderDgrManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgrHeader = new DataGridView();
            this.panButton = new Panel();
            this.btnSave = new Button();
            this.btnExit = new Button();
            this.panButton.SuspendLayout();
            this.SuspendLayout();
            this.dgrHeader.AllowUserToAddRows = false;
            this.dgrHeader.Dock = DockStyle.Fill;
            this.dgrHeader.Name = "dgrHeader";
            this.dgrHeader.RowHeadersVisible = false;
            this.panButton.Controls.Add(this.btnSave);
            this.panButton.Controls.Add(this.btnExit);
            this.panButton.Dock = DockStyle.Bottom;
            this.panButton.Name = "panButton";
            this.panButton.Size = new Size(640, 40);
            this.btnSave.Location = new Point(460, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.Text = "&Ghi lại";
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnExit.Location = new Point(548, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(80, 25);
            this.btnExit.Text = "&Thoát";
            this.btnExit.Click += new EventHandler(btnExit_Click);
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.dgrHeader);
            this.Controls.Add(this.panButton);
            this.Name = "frmHeaderDgrManage";
            this.Text = "Quản lý tiêu đề cột";
            this.Load += new EventHandler(frmHeaderDgrManage_Load);
            this.panButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void frmHeaderDgrManage_Load(object sender, EventArgs e)
        {
            if (!File.Exists(frmMain.m_strHeaderDgrFile))
            {
                alert.showDialog("Không tồn tại file " + frmMain.m_strHeaderDgrFile, alertStyle.warning);
                return;
            }
            // Read back as a serialized DataTable, the same form btnSave_Click writes; the column
            // indexing below assumes at least four columns.
            dtHeader = (DataTable)CSupportMethod.ReadObjectFromXmlFile(frmMain.m_strHeaderDgrFile, typeof(DataTable));
            dgrHeader.DataSource = dtHeader;
            // Only the titles are edited; the column name is the key createDtHeaderDgr reads.
            dgrHeader.Columns[0].ReadOnly = true;
            dgrHeader.Columns[1].ReadOnly = true;
            dgrHeader.Columns[1].Width = 150;
            dgrHeader.Columns[2].Width = 200;
            dgrHeader.Columns[3].Width = 200;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dtHeader == null)
            {
                return;
            }
            // Commits a cell still being edited so its value reaches dtHeader before it is
            // serialized.
            dgrHeader.EndEdit();
            dtHeader.AcceptChanges();
            // FileMode.Create truncates the old file, so a shorter XML leaves no leftover bytes.
            using (FileStream output = new FileStream(frmMain.m_strHeaderDgrFile, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(DataTable)).Serialize(output, dtHeader);
            }
            // The new titles take effect at once.
            ((frmMain)this.MdiParent).createDtHeaderDgr();
            alert.showDialog("Đã ghi lại thành công", alertStyle.Information);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
