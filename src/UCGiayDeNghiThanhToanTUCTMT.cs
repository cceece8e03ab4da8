
using System;

using System.Windows.Forms;
using IFS2008_DataAccess;

using IFS2008_Controls;
using IFS2008_Util;
using BRISANEX;

namespace BRISANEX
{
    /// <summary>
    /// Giấy đề nghị thanh toán Tạm ứng kinh phí đầu tư thuộc chương trình mục tiêu(mẫu C2 - 04P/TH)
    /// </summary>
    public partial class UCGiayDeNghiThanhToanTUCTMT : System.Windows.Forms.UserControl
    {
        public UCGiayDeNghiThanhToanTUCTMT()
        {
            // The central-budget option starts checked, and the three date boxes start on the same
            // fixed date set in the designer.
            InitializeComponent();
        }

        private void btnok4_Click(object sender, EventArgs e)
        {

        }
    }
}
