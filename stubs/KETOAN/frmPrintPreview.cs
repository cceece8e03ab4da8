// Stand-in for KETOAN's report preview (the report renderer): shows the report name, its parameters and its data.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace KETOAN
{
    /// <summary>
    /// The callers set the report type, the parameter object, the data source and the template file,
    /// then Show or ShowDialog. The window lists the parameter object's public values and the signer
    /// titles, and shows the data source in a grid.
    /// </summary>
    public class frmPrintPreview : Form
    {
        /// <summary>
        /// frmBoXungSoLieuGoc names two kinds as thuong / ngansach where frmSLGOC says BangKe / BangKeCTTT:
        /// one kind each (the tab and the parameter object frmBoXungSoLieuGoc gives them match frmSLGOC's).
        /// </summary>
        public enum TypeReport
        {
            Other, thuong, BangKe = thuong, ngansach, BangKeCTTT = ngansach, ImUngVonDauTu, BKChungTu,
            Bangkephanbothanhtoantheoloaitien, GiayDeNghiThanhToan, ChungTuChiNganSach,
            BangKeThanhToan, GiayDNCTVD_C3, BangkeTieuMuc
        }

        /// <summary>Set while a screen has the signer titles open for editing (frmCapNhatChucDanh).</summary>
        public static bool isCapNhatChucDanh = false;

        public TypeReport m_tyreport = TypeReport.Other;
        public object m_ObjectParameter;
        public object m_dataSource;
        public Hashtable hstChucDanh;
        private string m_strFile = "";

        private SplitContainer split = new SplitContainer();
        private TextBox txtThamSo = new TextBox();
        private DataGridView dgrDuLieu = new DataGridView();

        public frmPrintPreview()
        {
            this.Name = "frmPrintPreview";
            this.Size = new Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            txtThamSo.Multiline = true;
            txtThamSo.ReadOnly = true;
            txtThamSo.ScrollBars = ScrollBars.Both;
            txtThamSo.Dock = DockStyle.Fill;
            dgrDuLieu.Dock = DockStyle.Fill;
            dgrDuLieu.ReadOnly = true;
            dgrDuLieu.AllowUserToAddRows = false;
            split.Panel1.Controls.Add(txtThamSo);
            split.Panel2.Controls.Add(dgrDuLieu);
            this.Controls.Add(split);
        }

        /// <summary>Takes the report template; the path uses Windows separators.</summary>
        public void loadFile(string strFileName)
        {
            m_strFile = strFileName ?? "";
        }

        protected override void OnLoad(EventArgs e)
        {
            string[] parts = m_strFile.Split('\\', '/');
            string strMau = parts[parts.Length - 1];
            this.Text = "Xem báo cáo: " + m_tyreport + " (" + strMau + ")";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Báo cáo: " + m_tyreport);
            sb.AppendLine("Mẫu: " + m_strFile);
            if (m_ObjectParameter != null)
            {
                sb.AppendLine("Tham số (" + m_ObjectParameter.GetType().Name + "):");
                BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
                foreach (FieldInfo f in m_ObjectParameter.GetType().GetFields(flags))
                    sb.AppendLine("  " + f.Name + " = " + GiaTri(f.GetValue(f.IsStatic ? null : m_ObjectParameter)));
                foreach (PropertyInfo p in m_ObjectParameter.GetType().GetProperties(flags))
                    if (p.CanRead && p.GetIndexParameters().Length == 0)
                        sb.AppendLine("  " + p.Name + " = " + GiaTri(p.GetValue(m_ObjectParameter, null)));
            }
            if (hstChucDanh != null)
            {
                sb.AppendLine("Chức danh:");
                foreach (DictionaryEntry de in hstChucDanh)
                    sb.AppendLine("  " + de.Key + " = " + GiaTri(de.Value));
            }
            txtThamSo.Text = sb.ToString();
            DataSet ds = m_dataSource as DataSet;
            if (ds != null && ds.Tables.Count > 0)
                dgrDuLieu.DataMember = ds.Tables[0].TableName;
            dgrDuLieu.DataSource = m_dataSource;
            split.SplitterDistance = 180;
            base.OnLoad(e);
        }

        private static string GiaTri(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (value is DateTime) return ((DateTime)value).ToString("dd/MM/yyyy");
            return value.ToString();
        }
    }
}
