/*
 * A dialog that collects extra header fields for a payment report before preview, saves them per
 * statement number in TTBX_SLGOC, and prepares the grid data with subtotal rows. Before showing
 * it, the caller sets the report object, the m_tbCO and m_tbPrint tables, the preview form, the
 * owning frmSLGOC, m_sobangke, m_blSuDungPhieuMoi and the report type. Load picks one tab for that
 * type and GetDataBX refills it from any stored row. The Xem buttons copy fields into the report
 * object and give frmPreview.m_dataSource a table; all but btnXem also call Insert_TTBX_SLGOC.
 * Each then closes and clears frm.m_blCancel. RunToTal and GetTotal insert a subtotal row, marked
 * by PR_KEY -1, ahead of each group of sorted rows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IFS2008_Controls;
using IFS2008_Util;
using IFS;
using KETOAN;
namespace BRISANEX
{
	public class frmBoXungSoLieuGoc : frmParent
	{
		public frmBoXungSoLieuGoc()
		{
			this.InitializeComponent();
			// Every close, including the title-bar button, sets the owner's m_blCancel to true.
			// The confirming handlers reset it to false after Close returns.
			base.FormClosing += new FormClosingEventHandler(this.frmBoXungSoLieuGoc_FormClosing);
		}

		private void frmBoXungSoLieuGoc_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.frm != null)
			{
				this.frm.m_blCancel = true;
			}
		}

		/// <summary>
		/// Write-only. It must be set before the form loads, because Load, GetDataBX and
		/// Insert_TTBX_SLGOC all branch on it; the default is ImUngVonDauTu.
		/// </summary>
		public frmPrintPreview.TypeReport SetTypeReport
		{
			set
			{
				this.m_tyreport = value;
			}
		}

		private void frmBoXungSoLieuGoc_Load(object sender, EventArgs e)
		{
			// ngansach shows tabPage5 with the funding-source lists. ImUngVonDauTu shows tabPage2
			// with LOAICT 3 for the new form, or tabPage4 with LOAICT 4 for the old one. Any other
			// type leaves tabPage3, the first tab added, selected and m_loaict at 0.
			switch (this.m_tyreport)
			{
			case frmPrintPreview.TypeReport.ngansach:
				if (this.m_blSuDungPhieuMoi)
				{
					this.cbbNguonKinhPhi.dataTable = this.GetInforNganSach_NguonKinhPhi();
					this.cbbTCNKP.DataSource = this.GetInforNganSach_TinhChatNguonKinhPhi();
					this.cbbTCNKP.DisplayMember = "TEN_TCNKP";
					this.cbbTCNKP.ValueMember = "MA_TCNKP";
					// The flag is opened only around the SelectedTab assignment, because
					// tapmain_Selecting cancels every tab change while it is false.
					this.m_blAllowChangetap = true;
					this.tapmain.SelectedTab = this.tabPage5;
					this.tabPage5.BackColor = base.BackColor;
					this.m_blAllowChangetap = false;
					break;
				}
				this.cbbNguonKinhPhi.dataTable = this.GetInforNganSach_NguonKinhPhi();
				this.cbbTCNKP.DataSource = this.GetInforNganSach_TinhChatNguonKinhPhi();
				this.cbbTCNKP.DisplayMember = "TEN_TCNKP";
				this.cbbTCNKP.ValueMember = "MA_TCNKP";
				this.m_blAllowChangetap = true;
				this.tapmain.SelectedTab = this.tabPage5;
				this.m_blAllowChangetap = false;
				break;
			case frmPrintPreview.TypeReport.ImUngVonDauTu:
				if (this.m_blSuDungPhieuMoi)
				{
					this.m_loaict = 3;
					this.m_blAllowChangetap = true;
					this.tapmain.SelectedTab = this.tabPage2;
					this.m_blAllowChangetap = false;
					// Cleared so these boxes stay empty unless GetDataBX finds a stored date; an
					// empty box later becomes 1 January 1970 in the report and is left out of the
					// saved row.
					this.dtngayCancudenghitamung.Text = "";
					this.dtngaySoTUKPDTthuocKH.Text = "";
					break;
				}
				this.m_loaict = 4;
				this.m_blAllowChangetap = true;
				this.tapmain.SelectedTab = this.tabPage4;
				this.m_blAllowChangetap = false;
				this.dtCanCuHDKTso.Text = "";
				this.dtSoTUKPDTTKH.Text = "";
				break;
			}
			// Must run after m_loaict is set, because the stored row is looked up by SO_BANGKE and
			// LOAICT together.
			this.GetDataBX();
		}

		private void tapmain_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// Blocks user tab clicks, so only the tab chosen in Load is reachable.
			if (!this.m_blAllowChangetap)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Compares the two cells by their string forms, so an int 5 and a string "5" are equal.
		/// Two DBNull cells count as equal, while one DBNull against a value counts as unequal.
		/// </summary>
		private bool CheckEqual(DataRow irNO, DataRow irCO, string strColumnNo, string strColumnCo)
		{
			bool result = false;
			if (irNO[strColumnNo] != DBNull.Value && irCO[strColumnCo] != DBNull.Value)
			{
				if (irNO[strColumnNo].ToString() == irCO[strColumnCo].ToString())
				{
					result = true;
				}
			}
			else
			{
				if (irNO[strColumnNo] == DBNull.Value && irCO[strColumnCo] == DBNull.Value)
				{
					return true;
				}
				result = false;
			}
			return result;
		}

		private void btnok_Click(object sender, EventArgs e)
		{
			if (this.m_ObjReport != null)
			{
				GiayDeNghiThanhToan giayDeNghiThanhToan = (GiayDeNghiThanhToan)this.m_ObjReport;
				DataView dataView = new DataView(this.m_tbPrint, "", "NVON_NO,CHUONG_NO,LOAI,LOAIKHOAN_NO,PARENT,KMCP_NO ASC ", DataViewRowState.CurrentRows);
				DataView dataView2 = new DataView(this.m_tbCO, "NO_CO = 'C'", "NVON_CO ASC", DataViewRowState.CurrentRows);
				DataTable dataTable = dataView.ToTable();
				DataTable dataTable2 = dataView2.ToTable();
				// For each sorted print row, copies SO_TIEN from every credit row ('C') whose six
				// key columns all match by CheckEqual. When several credit rows match, the last
				// one in NVON_CO order wins.
				foreach (object obj in dataTable.Rows)
				{
					DataRow dataRow = (DataRow)obj;
					foreach (object obj2 in dataTable2.Rows)
					{
						DataRow irCO = (DataRow)obj2;
						if (this.CheckEqual(dataRow, irCO, "NVON_NO", "NVON_CO") && this.CheckEqual(dataRow, irCO, "CHUONG_NO", "CHUONG_CO") && this.CheckEqual(dataRow, irCO, "LOAI", "LOAI") && this.CheckEqual(dataRow, irCO, "LOAIKHOAN_NO", "LOAIKHOAN_CO") && this.CheckEqual(dataRow, irCO, "PARENT", "PARENT") && this.CheckEqual(dataRow, irCO, "KMCP_NO", "KMCP_CO"))
						{
							dataRow["SODUTAMUNG"] = irCO["SO_TIEN"].ToString();
						}
					}
				}
				this.Insert_TTBX_SLGOC();
			}
			base.Close();
			// Must follow Close, since Close raises FormClosing, which sets m_blCancel to true.
			this.frm.m_blCancel = false;
		}

		private void btnCancel2_Click(object sender, EventArgs e)
		{
			base.Close();
			if (this.frm != null)
			{
				this.frm.m_blCancel = true;
			}
		}

		private DataTable GetInforNganSach_TinhChatNguonKinhPhi()
		{
			// Stays null if the query throws; the exception goes to ExceptionHandler and is not
			// rethrown.
			DataTable result = null;
			try
			{
				string sql = "SELECT \"MA_TCNKP\",\"TEN_TCNKP\" FROM \"DM_TCNKP\"";
				result = this.m_getData.GetDataTableBySql(sql);
			}
			catch (Exception exc)
			{
				ExceptionHandler.Process(exc);
			}
			return result;
		}

		private void btnok2_Click(object sender, EventArgs e)
		{
			if (this.m_ObjReport != null)
			{
				GiayDeNghiThanhToanTamUngVonDauTu giayDeNghiThanhToanTamUngVonDauTu = (GiayDeNghiThanhToanTamUngVonDauTu)this.m_ObjReport;
				giayDeNghiThanhToanTamUngVonDauTu.SOTAMUNGKINHPHIDAUTU = this.txtSoTUKPDTthuocKH.Text;
				giayDeNghiThanhToanTamUngVonDauTu.GIAYDENGHITAMUNGDAUTUSO = this.txtCancuGDNTUVDTUSO.Text;
				// An empty date box yields GetdateTimeNull's 1 January 1970 instead of the box's
				// date.
				giayDeNghiThanhToanTamUngVonDauTu.NGAYGIAYDENGHITAMUNGVONDAUTU = (this.dtngayCancudenghitamung.isTextNull ? this.GetdateTimeNull() : this.dtngayCancudenghitamung.Date_DatabaseType);
				giayDeNghiThanhToanTamUngVonDauTu.NGAYHETKEHOACH = (this.dtngaySoTUKPDTthuocKH.isTextNull ? this.GetdateTimeNull() : this.dtngaySoTUKPDTthuocKH.Date_DatabaseType);
				giayDeNghiThanhToanTamUngVonDauTu.MAQUY = this.txtmaquy.Text;
				giayDeNghiThanhToanTamUngVonDauTu.MACAPNGANSACH = this.txtmacapngansach.Text;
				// Only debit rows (NO_CO = 'N'), ordered by NVON_CO, go to the preview.
				DataView dataView = new DataView(this.m_tbCO, "NO_CO = 'N'", "NVON_CO ASC", DataViewRowState.CurrentRows);
				this.frmPreview.m_dataSource = dataView.ToTable();
				this.Insert_TTBX_SLGOC();
			}
			base.Close();
			this.frm.m_blCancel = false;
		}

		/// <summary>
		/// The date written to report fields whenever a date box has no text.
		/// </summary>
		private DateTime GetdateTimeNull()
		{
			DateTime result = new DateTime(1970, 1, 1);
			return result;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
			if (this.frm != null)
			{
				this.frm.m_blCancel = true;
			}
		}

		private void btnok3_Click(object sender, EventArgs e)
		{
			if (this.m_ObjReport != null)
			{
				GiayDeNghiThanhToan giayDeNghiThanhToan = (GiayDeNghiThanhToan)this.m_ObjReport;
				giayDeNghiThanhToan.SODUYET = this.txtCancugiaydenghitamungduyetso.Text;
				giayDeNghiThanhToan.NGAYDUYETCANCUTAMUNG = (this.dtngayCancugiaydenghitamungduyetso.isTextNull ? this.GetdateTimeNull() : this.dtngayCancugiaydenghitamungduyetso.Date_DatabaseType);
				giayDeNghiThanhToan.NGAYDUYET = (this.dtNGayDuyetCanCu.isTextNull ? this.GetdateTimeNull() : this.dtNGayDuyetCanCu.Date_DatabaseType);
				giayDeNghiThanhToan.NGAYCANCU = (this.dtNgayCanCu.isTextNull ? this.GetdateTimeNull() : this.dtNgayCanCu.Date_DatabaseType);
				ArrayList arrayList = new ArrayList();
				arrayList.Add("NVON_CO");
				arrayList.Add("CHUONG_CO");
				arrayList.Add("LOAI");
				arrayList.Add("LOAIKHOAN_CO");
				arrayList.Add("PARENT");
				arrayList.Add("KMCP_CO");
				// Works on a copy so m_tbCO keeps its rows. RunToTal then adds one subtotal level
				// per listed column, NVON_CO first.
				DataTable dataTable = this.m_tbCO.Copy();
				this.RunToTal(ref dataTable, "NVON_CO,CHUONG_CO,LOAI,LOAIKHOAN_CO,PARENT,KMCP_CO ASC ", arrayList);
				this.frmPreview.m_dataSource = dataTable;
				// Insert_TTBX_SLGOC writes nothing unless the report type is ImUngVonDauTu.
				this.Insert_TTBX_SLGOC();
			}
			base.Close();
			this.frm.m_blCancel = false;
		}

		private int GetNewKey()
		{
			// Returns one more than the largest stored key, e.g. a maximum of 41 gives 42.
			string sql = "Select max(\"PR_KEY\") from \"TTBX_SLGOC\" ";
			int dataAsInt = this.m_getData.GetDataAsInt(sql);
			return dataAsInt + 1;
		}

		private int GetMaNganSach(RadioButton rdobtTrungUong, RadioButton rdobtTinhThanhPho, RadioButton rdobtQuanHuyen)
		{
			// QuanHuyen maps to 1, TinhThanhPho to 2, and anything else to 3; rdobtTrungUong
			// itself is never read.
			if (rdobtQuanHuyen.Checked)
			{
				return 1;
			}
			if (rdobtTinhThanhPho.Checked)
			{
				return 2;
			}
			return 3;
		}

		private void CheckMaNganSach(RadioButton rdobtTrungUong, RadioButton rdobtTinhThanhPho, RadioButton rdobtQuanHuyen, string chiso)
		{
			// "1" checks TrungUong, "2" checks TinhThanhPho, and any other text checks QuanHuyen.
			if (chiso == "1")
			{
				rdobtTrungUong.Checked = true;
				return;
			}
			if (chiso == "2")
			{
				rdobtTinhThanhPho.Checked = true;
				return;
			}
			rdobtQuanHuyen.Checked = true;
		}

		private static string QuoteSql(string value)
		{
			// Doubles single quotes so the text can sit inside a quoted SQL literal, e.g. a'b
			// becomes a''b; null becomes an empty string.
			return (value ?? "").Replace("'", "''");
		}

		private void Insert_TTBX_SLGOC()
		{
			// A key is fetched even for report types that return right after.
			int newKey = this.GetNewKey();
			if (this.m_tyreport != frmPrintPreview.TypeReport.ImUngVonDauTu)
			{
				return;
			}
			// The new form (LOAICT 3) stores the tabPage2 fields; the old form (LOAICT 4) stores
			// the tabPage4 contract fields.
			if (this.m_blSuDungPhieuMoi)
			{
				Hashtable table = new Hashtable();
				table.Add("PR_KEY", newKey);
				table.Add("SO_BANGKE", this.m_sobangke);
				table.Add("MA_CAPNS", this.txtmacapngansach.Text);
				table.Add("MA_QUY", this.txtmaquy.Text);
				// Date columns are added only when the box has text, so an empty box leaves that
				// column unset in the new row.
				if (!this.dtngayCancudenghitamung.isTextNull)
				{
					table.Add("NGAY_CCGDNTUVDT", this.dtngayCancudenghitamung.Date_DatabaseType);
				}
				table.Add("SO_CCGDNTUVDT", this.txtCancuGDNTUVDTUSO.Text);
				table.Add("SO_TUKPDTTKH", this.txtSoTUKPDTthuocKH.Text);
				if (!this.dtngaySoTUKPDTthuocKH.isTextNull)
				{
					table.Add("NGAY_TUKPDTTKH", this.dtngaySoTUKPDTthuocKH.Date_DatabaseType);
				}
				table.Add("LOAICT", this.m_loaict);
				// Deleting before inserting replaces any earlier row for this SO_BANGKE and
				// LOAICT, the same pair GetDataBX reads back.
				this.m_updateData.Delete("TTBX_SLGOC", string.Concat(new object[]
				{
					" \"SO_BANGKE\" ='",
					QuoteSql(this.m_sobangke),
					"' AND \"LOAICT\" = '",
					this.m_loaict,
					"'"
				}));
				this.m_updateData.Insert("TTBX_SLGOC", table);
				return;
			}
			Hashtable table2 = new Hashtable();
			table2.Add("PR_KEY", newKey);
			table2.Add("SO_BANGKE", this.m_sobangke);
			table2.Add("SO_HDKT", this.txtCanCuHDKTso.Text);
			if (!this.dtCanCuHDKTso.isTextNull)
			{
				table2.Add("NGAY_HDKT", this.dtCanCuHDKTso.Date_DatabaseType);
			}
			table2.Add("SO_TUKPDTTKH", this.txtSoTUKPDTTKH.Text);
			if (!this.dtSoTUKPDTTKH.isTextNull)
			{
				table2.Add("NGAY_TUKPDTTKH", this.dtSoTUKPDTTKH.Date_DatabaseType);
			}
			table2.Add("LOAICT", this.m_loaict);
			this.m_updateData.Delete("TTBX_SLGOC", string.Concat(new object[]
			{
				" \"SO_BANGKE\" ='",
				QuoteSql(this.m_sobangke),
				"' AND \"LOAICT\" = '",
				this.m_loaict,
				"'"
			}));
			this.m_updateData.Insert("TTBX_SLGOC", table2);
		}

		private void ChecSelectedTCNKP(ComboBox cbTCNKP, string index)
		{
			// "0" and "1" select by position; any other value selects the third item.
			if (index == "0")
			{
				cbTCNKP.SelectedIndex = 0;
				return;
			}
			if (index == "1")
			{
				cbTCNKP.SelectedIndex = 1;
				return;
			}
			cbTCNKP.SelectedIndex = 2;
		}

		private void GetDataBX()
		{
			string sql = string.Concat(new object[]
			{
				"SELECT \"PR_KEY\", \"SO_BANGKE\", \"MA_QUY\", \"MA_CAPNS\", \"SO_CCGDNTUVDT\", \"NGAY_CCGDNTUVDT\", \"SO_TUKPDTTKH\", \"NGAY_TUKPDTTKH\", \"SO_CCSDTUCNS\", \"NGAY_CCSDTUCNS\", \"LOAICT\", \"NGANSACH\", \"TCNKP\", \"SO_HDKT\", \"NGAY_HDKT\",\"NGAY_CCDTOAN\",\"NGAY_CCSD_HMKP\" FROM \"TTBX_SLGOC\" WHERE \"SO_BANGKE\" = '",
				QuoteSql(this.m_sobangke),
				"' AND \"LOAICT\" ='",
				this.m_loaict,
				"';"
			});
			try
			{
				DataTable dataTable = this.m_getData.GetDataTableBySql(sql);
				// With no stored row, the controls keep the values Load left in them.
				if (dataTable.Rows.Count > 0)
				{
					DataRow dataRow = dataTable.Rows[0];
					switch (this.m_tyreport)
					{
					case frmPrintPreview.TypeReport.thuong:
						this.txtCancugiaydenghitamungduyetso.Text = dataRow["SO_CCSDTUCNS"].ToString();
						if (dataRow["NGAY_CCSDTUCNS"] != DBNull.Value)
						{
							this.dtngayCancugiaydenghitamungduyetso.Date_DatabaseType = (DateTime)dataRow["NGAY_CCSDTUCNS"];
						}
						if (dataRow["NGAY_CCSD_HMKP"] != DBNull.Value)
						{
							this.dtNGayDuyetCanCu.Date_DatabaseType = (DateTime)dataRow["NGAY_CCSD_HMKP"];
						}
						if (dataRow["NGAY_CCDTOAN"] != DBNull.Value)
						{
							this.dtNgayCanCu.Date_DatabaseType = (DateTime)dataRow["NGAY_CCDTOAN"];
						}
						break;
					// ngansach stores and restores nothing here.
					case frmPrintPreview.TypeReport.ngansach:
						break;
					case frmPrintPreview.TypeReport.ImUngVonDauTu:
						if (this.m_blSuDungPhieuMoi)
						{
							this.txtmaquy.Text = dataRow["MA_QUY"].ToString();
							if (dataRow["NGAY_CCGDNTUVDT"] != DBNull.Value)
							{
								this.dtngayCancudenghitamung.Date_DatabaseType = (DateTime)dataRow["NGAY_CCGDNTUVDT"];
							}
							this.txtCancuGDNTUVDTUSO.Text = dataRow["SO_CCGDNTUVDT"].ToString();
							this.txtSoTUKPDTthuocKH.Text = dataRow["SO_TUKPDTTKH"].ToString();
							if (dataRow["NGAY_TUKPDTTKH"] != DBNull.Value)
							{
								this.dtngaySoTUKPDTthuocKH.Date_DatabaseType = (DateTime)dataRow["NGAY_TUKPDTTKH"];
							}
							this.txtmacapngansach.Text = dataRow["MA_CAPNS"].ToString();
						}
						else
						{
							this.txtCanCuHDKTso.Text = dataRow["SO_HDKT"].ToString();
							if (dataRow["NGAY_HDKT"] != DBNull.Value)
							{
								this.dtCanCuHDKTso.Date_DatabaseType = (DateTime)dataRow["NGAY_HDKT"];
							}
							this.txtSoTUKPDTTKH.Text = dataRow["SO_TUKPDTTKH"].ToString();
							if (dataRow["NGAY_TUKPDTTKH"] != DBNull.Value)
							{
								this.dtSoTUKPDTTKH.Date_DatabaseType = (DateTime)dataRow["NGAY_TUKPDTTKH"];
							}
						}
						break;
					default:
						return;
					}
				}
			}
			catch (Exception exc)
			{
				ExceptionHandler.Process(exc);
			}
		}

		private void btnok4_Click(object sender, EventArgs e)
		{
			if (this.m_ObjReport != null)
			{
				GiayDeNghiThanhToanTamUngVonDauTu giayDeNghiThanhToanTamUngVonDauTu = (GiayDeNghiThanhToanTamUngVonDauTu)this.m_ObjReport;
				// The old investment form maps the contract number and date, the plan end date and
				// the plan year text; the plan year goes to NAMKEHOACH.
				giayDeNghiThanhToanTamUngVonDauTu.SOHOPDONG = this.txtCanCuHDKTso.Text;
				giayDeNghiThanhToanTamUngVonDauTu.NGAYHOPDONG = (this.dtCanCuHDKTso.isTextNull ? this.GetdateTimeNull() : this.dtCanCuHDKTso.Date_DatabaseType);
				giayDeNghiThanhToanTamUngVonDauTu.NGAYHETKEHOACH = (this.dtSoTUKPDTTKH.isTextNull ? this.GetdateTimeNull() : this.dtSoTUKPDTTKH.Date_DatabaseType);
				giayDeNghiThanhToanTamUngVonDauTu.NAMKEHOACH = this.txtSoTUKPDTTKH.Text;
				ArrayList arrayList = new ArrayList();
				arrayList.Add("NVON_CO");
				arrayList.Add("CHUONG_CO");
				arrayList.Add("LOAI");
				arrayList.Add("LOAIKHOAN_CO");
				arrayList.Add("PARENT");
				arrayList.Add("KMCP_CO");
				DataTable dataTable = this.m_tbCO.Copy();
				this.RunToTal(ref dataTable, "NVON_CO,CHUONG_CO,LOAI,LOAIKHOAN_CO,PARENT,KMCP_CO ASC ", arrayList);
				this.frmPreview.m_dataSource = dataTable;
				this.Insert_TTBX_SLGOC();
			}
			base.Close();
			this.frm.m_blCancel = false;
		}

		private void RunToTal(ref DataTable tbSource, string strSort, ArrayList arrColGroup)
		{
			// Sorting rebuilds the table and replaces the caller's reference through ref. In
			// btnXem this replaces the m_tbPrint field itself.
			DataView dataView = new DataView(tbSource, "", strSort, DataViewRowState.CurrentRows);
			tbSource = dataView.ToTable();
			for (int i = 0; i < arrColGroup.Count; i++)
			{
				// Pass i handles arrColGroup[i] and begins scanning at row index i.
				int num = i;
				string value = "";
				while (num < tbSource.Rows.Count)
				{
					// Subtotal rows of earlier passes are stepped over; they start no group.
					if (tbSource.Rows[num]["PR_KEY"] != DBNull.Value && (int)tbSource.Rows[num]["PR_KEY"] == -1)
					{
						num++;
						continue;
					}
					// The new row is inserted at the group's first row, so the subtotal sits above
					// its members, and num then points back at that first member.
					DataRow dataRow = tbSource.NewRow();
					value = tbSource.Rows[num][arrColGroup[i].ToString()].ToString();
					tbSource.Rows.InsertAt(dataRow, num);
					if (this.m_tyreport == frmPrintPreview.TypeReport.ngansach)
					{
						dataRow["KMCP_NO"] = value;
					}
					else
					{
						dataRow[arrColGroup[i].ToString()] = value;
					}
					num++;
					// GetTotal reads num as the start index and writes the next group's start back
					// into it through indextiep. Trace with KMCP_NO rows A1 100, A1 50, B2 30: a
					// subtotal is inserted at index 0, and GetTotal sums rows 1 and 2 to 150 and
					// stops at B2, so num is 3. A second subtotal is inserted at 3, and GetTotal
					// sums 30 and ends with num 5.
					double total = this.GetTotal(ref tbSource, arrColGroup[i].ToString(), num, value, ref num);
					dataRow["SO_TIEN"] = total;
					// The description is the KMCP name from stKMCP, so GetKMCP must run first; an
					// unknown code or a null list gives an empty text.
					dataRow["DIEN_GIAI"] = ((this.stKMCP != null && this.stKMCP.Contains(value)) ? this.stKMCP[value].ToString() : "");
					if (this.m_tyreport == frmPrintPreview.TypeReport.ngansach)
					{
						if (arrColGroup[i] == (object)"PARENT")
						{
							// Every subtotal row gets PR_KEY -1, which later passes step over and
							// GetTotal treats as a group boundary.
							dataRow["PR_KEY"] = "-1";
						}
						else
						{
							dataRow["PR_KEY"] = "-1";
						}
					}
					else
					{
						dataRow["PR_KEY"] = "-1";
					}
				}
			}
		}

		/// <summary>
		/// Sums SO_TIEN over rows from index whose column starts with values. Rows with a DBNull
		/// or -2 PR_KEY are passed over, and a -1 row ends the run. indextiep returns the first
		/// row that does not match.
		/// </summary>
		private double GetTotal(ref DataTable tbsource, string columnName, int index, string values, ref int indextiep)
		{
			// Membership is by prefix, so with sorted rows a head value "60" also collects "601"
			// and "602" until a row not starting with "60" appears.
			double num = 0.0;
			bool flag = false;
			for (int i = index; i < tbsource.Rows.Count; i++)
			{
				if (tbsource.Rows[i]["PR_KEY"] != DBNull.Value && (int)tbsource.Rows[i]["PR_KEY"] == -1)
				{
					indextiep = i;
					break;
				}
				if (tbsource.Rows[i]["PR_KEY"] != DBNull.Value && (int)tbsource.Rows[i]["PR_KEY"] != -1 && (int)tbsource.Rows[i]["PR_KEY"] != -2)
				{
					// An empty head value collects only rows whose column is also empty, and stops
					// at the first non-empty one.
					if (values == "" && tbsource.Rows[i][columnName].ToString() != "")
					{
						indextiep = i;
						break;
					}
					if (tbsource.Rows[i][columnName].ToString().StartsWith(values))
					{
						try
						{
							// Thousands separators are removed before parsing, and the cell is
							// rewritten as a plain number. A value that fails to parse is skipped
							// in the sum, but its row still counts as a member.
							double num2 = double.Parse(CSupportMethod.removeSepaNumber(tbsource.Rows[i]["SO_TIEN"].ToString()));
							num += num2;
							tbsource.Rows[i]["SO_TIEN"] = num2;
						}
						catch
						{
						}
					}
					else
					{
						indextiep = i;
						break;
					}
					indextiep = i;
					if (i == tbsource.Rows.Count - 1)
					{
						flag = true;
					}
				}
			}
			// If the group runs to the last row, indextiep moves one past the end so the caller's
			// while loop stops.
			if (flag)
			{
				indextiep++;
			}
			return num;
		}

		private void btnXem_Click(object sender, EventArgs e)
		{
			// Loads code names first so RunToTal can fill DIEN_GIAI on the subtotal rows.
			this.GetKMCP();
			GetChuongLoaiKhoanMuc getChuongLoaiKhoanMuc = new GetChuongLoaiKhoanMuc();
			// When checked, subtotals are made per KMCP_NO; otherwise they are made per PARENT,
			// with rows ordered by PARENT and then KMCP_NO.
			if (this.chkTinhTong.Checked)
			{
				ArrayList arrColGroup = new ArrayList
				{
					"KMCP_NO"
				};
				this.RunToTal(ref this.m_tbPrint, "KMCP_NO ASC ", arrColGroup);
			}
			else
			{
				ArrayList arrColGroup2 = new ArrayList
				{
					"PARENT"
				};
				this.RunToTal(ref this.m_tbPrint, "PARENT,KMCP_NO ASC ", arrColGroup2);
			}
			// The preview gets m_tbPrint with the subtotal rows already inserted; this button
			// saves nothing to TTBX_SLGOC.
			this.frmPreview.m_dataSource = this.m_tbPrint;
			if (this.m_ObjReport != null)
			{
				Bangkechungtuthanhtoan bangkechungtuthanhtoan = (Bangkechungtuthanhtoan)this.m_ObjReport;
				bangkechungtuthanhtoan.NGAYKY = (this.dtngayky.isTextNull ? this.GetdateTimeNull() : this.dtngayky.Date_DatabaseType);
			}
			base.Close();
			this.frm.m_blCancel = false;
		}

		private void GetKMCP()
		{
			this.stKMCP = new SortedList();
			string sql = "Select \"MA_KMCP\",\"TEN_KMCP\" FROM \"DM_KMCP\" ";
			try
			{
				DataTable dataTable = this.m_getData.GetDataTableBySql(sql);
				foreach (object obj in dataTable.Rows)
				{
					DataRow dataRow = (DataRow)obj;
					try
					{
						// A duplicate code makes Add throw, and the throw is swallowed, so the
						// first name read for a code is kept.
						this.stKMCP.Add(dataRow["MA_KMCP"].ToString(), dataRow["TEN_KMCP"].ToString());
					}
					catch
					{
					}
				}
			}
			catch (Exception exc)
			{
				ExceptionHandler.Process(exc);
			}
		}

		private DataTable GetInforNganSach_NguonKinhPhi()
		{
			// The DM_NVON code and name list for cbbNguonKinhPhi; it stays null if the query
			// fails.
			DataTable result = null;
			try
			{
				string sql = "SELECT \"MA_NVON\",\"TEN_NVON\" FROM \"DM_NVON\"";
				result = this.m_getData.GetDataTableBySql(sql);
			}
			catch (Exception exc)
			{
				ExceptionHandler.Process(exc);
			}
			return result;
		}

		private void btnQuayLai_Click(object sender, EventArgs e)
		{
			// Set before Close; FormClosing sets the same value again.
			this.frm.m_blCancel = true;
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// tabPage3 is added first, so it is the tab shown when Load selects none. btnCancel3 and
		/// weltaDor2008_Button1 both use btnCancel_Click. weltaDor2008_GroupBox5 is created with
		/// Visible false, so the lists Load fills there are not shown.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBoXungSoLieuGoc));
			this.tapmain = new IFS2008_TabControl();
			this.tabPage2 = new TabPage();
			this.btnCancel2 = new IFS2008_Button();
			this.btnok2 = new IFS2008_Button();
			this.weltaDor2008_GroupBox2 = new IFS2008_GroupBox();
			this.weltaDor2008_Label11 = new IFS2008_Label();
			this.dtngaySoTUKPDTthuocKH = new IFS2008_DateTextBox(this.components);
			this.weltaDor2008_Label10 = new IFS2008_Label();
			this.txtmacapngansach = new IFS2008_TextBox();
			this.dtngayCancudenghitamung = new IFS2008_DateTextBox(this.components);
			this.txtmaquy = new IFS2008_TextBox();
			this.weltaDor2008_Label6 = new IFS2008_Label();
			this.weltaDor2008_Label1 = new IFS2008_Label();
			this.weltaDor2008_Label4 = new IFS2008_Label();
			this.txtCancuGDNTUVDTUSO = new IFS2008_TextBox();
			this.weltaDor2008_Label2 = new IFS2008_Label();
			this.txtSoTUKPDTthuocKH = new IFS2008_TextBox();
			this.tabPage3 = new TabPage();
			this.btnCancel3 = new IFS2008_Button();
			this.btnok3 = new IFS2008_Button();
			this.txtCancugiaydenghitamungduyetso = new IFS2008_TextBox();
			this.dtNGayDuyetCanCu = new IFS2008_DateTextBox(this.components);
			this.dtNgayCanCu = new IFS2008_DateTextBox(this.components);
			this.lbNGayDuyetCanCu = new IFS2008_Label();
			this.dtngayCancugiaydenghitamungduyetso = new IFS2008_DateTextBox(this.components);
			this.weltaDor2008_Label5 = new IFS2008_Label();
			this.weltaDor2008_Label8 = new IFS2008_Label();
			this.weltaDor2008_Label9 = new IFS2008_Label();
			this.tabPage4 = new TabPage();
			this.weltaDor2008_Button1 = new IFS2008_Button();
			this.btnok4 = new IFS2008_Button();
			this.weltaDor2008_GroupBox3 = new IFS2008_GroupBox();
			this.dtSoTUKPDTTKH = new IFS2008_DateTextBox(this.components);
			this.dtCanCuHDKTso = new IFS2008_DateTextBox(this.components);
			this.weltaDor2008_Label13 = new IFS2008_Label();
			this.weltaDor2008_Label14 = new IFS2008_Label();
			this.weltaDor2008_Label15 = new IFS2008_Label();
			this.txtCanCuHDKTso = new IFS2008_TextBox();
			this.weltaDor2008_Label16 = new IFS2008_Label();
			this.txtSoTUKPDTTKH = new IFS2008_TextBox();
			this.tabPage5 = new TabPage();
			this.weltaDor2008_GroupBox4 = new IFS2008_GroupBox();
			this.weltaDor2008_Label12 = new IFS2008_Label();
			this.dtngayky = new IFS2008_DateTextBox(this.components);
			this.weltaDor2008_GroupBox5 = new IFS2008_GroupBox();
			this.weltaDor2008_Label17 = new IFS2008_Label();
			this.txtSoTUKP = new IFS2008_TextBox();
			this.weltaDor2008_Label21 = new IFS2008_Label();
			this.weltaDor2008_Label19 = new IFS2008_Label();
			this.txtSoHD = new IFS2008_TextBox();
			this.cbbNguonKinhPhi = new IFS2008_cbbListview_Label();
			this.weltaDor2008_Label18 = new IFS2008_Label();
			this.cbbTCNKP = new IFS2008_ComboBox();
			this.txtNgayKT = new IFS2008_Label();
			this.weltaDor2008_Label20 = new IFS2008_Label();
			this.txtNgayBD = new IFS2008_DateTextBox(this.components);
			this.weltaDor2008_DateTextBox1 = new IFS2008_DateTextBox(this.components);
			this.chkTinhTong = new IFS2008_CheckBox();
			this.btnQuayLai = new IFS2008_Button();
			this.btnXem = new IFS2008_Button();
			this.tabPageGiayDeNghiThanhToanTUC206 = new TabPage();
			this.tapmain.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.weltaDor2008_GroupBox2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.weltaDor2008_GroupBox3.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.weltaDor2008_GroupBox4.SuspendLayout();
			this.weltaDor2008_GroupBox5.SuspendLayout();
			base.SuspendLayout();
			this.tapmain.Controls.Add(this.tabPage3);
			this.tapmain.Controls.Add(this.tabPage2);
			this.tapmain.Controls.Add(this.tabPage5);
			this.tapmain.Controls.Add(this.tabPage4);
			this.tapmain.Controls.Add(this.tabPageGiayDeNghiThanhToanTUC206);
			this.tapmain.Location = new Point(0, -20);
			this.tapmain.Name = "tapmain";
			this.tapmain.SelectedIndex = 0;
			this.tapmain.Size = new Size(571, 304);
			this.tapmain.TabIndex = 0;
			this.tapmain.Selecting += new TabControlCancelEventHandler(this.tapmain_Selecting);
			this.tabPage2.Controls.Add(this.btnCancel2);
			this.tabPage2.Controls.Add(this.btnok2);
			this.tabPage2.Controls.Add(this.weltaDor2008_GroupBox2);
			this.tabPage2.Location = new Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(563, 278);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Giấy đề nghị thanh toán tạm ứng vốn đầu tư";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.btnCancel2.app1 = null;
			this.btnCancel2.currHeight = 0;
			this.btnCancel2.currWidth = 0;
			this.btnCancel2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnCancel2.Image = (Image)resources.GetObject("btnCancel2.Image");
			this.btnCancel2.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCancel2.Location = new Point(445, 230);
			this.btnCancel2.Name = "btnCancel2";
			this.btnCancel2.NewFont = null;
			this.btnCancel2.NewSize = 0f;
			this.btnCancel2.Size = new Size(76, 23);
			this.btnCancel2.TabIndex = 8;
			this.btnCancel2.Text = "&Quay lại";
			this.btnCancel2.TextAlign = ContentAlignment.MiddleRight;
			this.btnCancel2.UseVisualStyleBackColor = true;
			this.btnCancel2.Click += new EventHandler(this.btnCancel2_Click);
			this.btnok2.app1 = null;
			this.btnok2.currHeight = 0;
			this.btnok2.currWidth = 0;
			this.btnok2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnok2.Image = (Image)resources.GetObject("btnok2.Image");
			this.btnok2.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnok2.Location = new Point(369, 230);
			this.btnok2.Name = "btnok2";
			this.btnok2.NewFont = null;
			this.btnok2.NewSize = 0f;
			this.btnok2.Size = new Size(70, 23);
			this.btnok2.TabIndex = 7;
			this.btnok2.Text = "&Xem";
			this.btnok2.TextAlign = ContentAlignment.MiddleRight;
			this.btnok2.UseVisualStyleBackColor = true;
			this.btnok2.Click += new EventHandler(this.btnok2_Click);
			this.weltaDor2008_GroupBox2.Controls.Add(this.weltaDor2008_Label11);
			this.weltaDor2008_GroupBox2.Controls.Add(this.dtngaySoTUKPDTthuocKH);
			this.weltaDor2008_GroupBox2.Controls.Add(this.weltaDor2008_Label10);
			this.weltaDor2008_GroupBox2.Controls.Add(this.txtmacapngansach);
			this.weltaDor2008_GroupBox2.Controls.Add(this.dtngayCancudenghitamung);
			this.weltaDor2008_GroupBox2.Controls.Add(this.txtmaquy);
			this.weltaDor2008_GroupBox2.Controls.Add(this.weltaDor2008_Label6);
			this.weltaDor2008_GroupBox2.Controls.Add(this.weltaDor2008_Label1);
			this.weltaDor2008_GroupBox2.Controls.Add(this.weltaDor2008_Label4);
			this.weltaDor2008_GroupBox2.Controls.Add(this.txtCancuGDNTUVDTUSO);
			this.weltaDor2008_GroupBox2.Controls.Add(this.weltaDor2008_Label2);
			this.weltaDor2008_GroupBox2.Controls.Add(this.txtSoTUKPDTthuocKH);
			this.weltaDor2008_GroupBox2.Location = new Point(6, 19);
			this.weltaDor2008_GroupBox2.Name = "weltaDor2008_GroupBox2";
			this.weltaDor2008_GroupBox2.Size = new Size(546, 197);
			this.weltaDor2008_GroupBox2.TabIndex = 5;
			this.weltaDor2008_GroupBox2.TabStop = false;
			this.weltaDor2008_GroupBox2.Text = "Ngân Sách ";
			this.weltaDor2008_Label11.app1 = null;
			this.weltaDor2008_Label11.AutoSize = true;
			this.weltaDor2008_Label11.currHeight = 0;
			this.weltaDor2008_Label11.currWidth = 0;
			this.weltaDor2008_Label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label11.Location = new Point(13, 26);
			this.weltaDor2008_Label11.Name = "weltaDor2008_Label11";
			this.weltaDor2008_Label11.NewFont = null;
			this.weltaDor2008_Label11.NewSize = 0f;
			this.weltaDor2008_Label11.Size = new Size(96, 13);
			this.weltaDor2008_Label11.TabIndex = 28;
			this.weltaDor2008_Label11.Text = "Mã cấp ngân sách";
			this.dtngaySoTUKPDTthuocKH.AllowNoValidate = true;
			this.dtngaySoTUKPDTthuocKH.AllowNull = true;
			this.dtngaySoTUKPDTthuocKH.Date_DatabaseType = new DateTime(2009, 1, 13, 0, 0, 0, 0);
			this.dtngaySoTUKPDTthuocKH.displayDateDefault = true;
			this.dtngaySoTUKPDTthuocKH.isValidate = true;
			this.dtngaySoTUKPDTthuocKH.keyPressActive = true;
			this.dtngaySoTUKPDTthuocKH.Language = "vi";
			this.dtngaySoTUKPDTthuocKH.Location = new Point(415, 81);
			this.dtngaySoTUKPDTthuocKH.Mask = "00/00/0000";
			this.dtngaySoTUKPDTthuocKH.Name = "dtngaySoTUKPDTthuocKH";
			this.dtngaySoTUKPDTthuocKH.setCheckYearNow = false;
			this.dtngaySoTUKPDTthuocKH.setCheckYearNowEqual = false;
			this.dtngaySoTUKPDTthuocKH.Size = new Size(68, 20);
			this.dtngaySoTUKPDTthuocKH.TabIndex = 6;
			this.dtngaySoTUKPDTthuocKH.Text = "13012009";
			this.dtngaySoTUKPDTthuocKH.Text_DateDatabaseType = "2009/01/13";
			this.dtngaySoTUKPDTthuocKH.ValidatingType = typeof(DateTime);
			this.dtngaySoTUKPDTthuocKH.Year = 2009;
			this.weltaDor2008_Label10.app1 = null;
			this.weltaDor2008_Label10.AutoSize = true;
			this.weltaDor2008_Label10.currHeight = 0;
			this.weltaDor2008_Label10.currWidth = 0;
			this.weltaDor2008_Label10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label10.Location = new Point(209, 25);
			this.weltaDor2008_Label10.Name = "weltaDor2008_Label10";
			this.weltaDor2008_Label10.NewFont = null;
			this.weltaDor2008_Label10.NewSize = 0f;
			this.weltaDor2008_Label10.Size = new Size(42, 13);
			this.weltaDor2008_Label10.TabIndex = 28;
			this.weltaDor2008_Label10.Text = "Mã quỹ";
			this.txtmacapngansach.app1 = null;
			this.txtmacapngansach.booAlowSendTabByKeyArrow = true;
			this.txtmacapngansach.currHeight = 0;
			this.txtmacapngansach.currWidth = 0;
			this.txtmacapngansach.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtmacapngansach.FormName = "";
			this.txtmacapngansach.isUpper = false;
			this.txtmacapngansach.keyName = "F3";
			this.txtmacapngansach.keyNameOpenForm = "F10";
			this.txtmacapngansach.keyPressActive = true;
			this.txtmacapngansach.Location = new Point(115, 23);
			this.txtmacapngansach.Name = "txtmacapngansach";
			this.txtmacapngansach.NewFont = null;
			this.txtmacapngansach.NewSize = 0f;
			this.txtmacapngansach.onlyInputNumber = false;
			this.txtmacapngansach.Size = new Size(86, 20);
			this.txtmacapngansach.strToolTip = null;
			this.txtmacapngansach.TabIndex = 1;
			this.dtngayCancudenghitamung.AllowNoValidate = true;
			this.dtngayCancudenghitamung.AllowNull = true;
			this.dtngayCancudenghitamung.Date_DatabaseType = new DateTime(2009, 1, 13, 0, 0, 0, 0);
			this.dtngayCancudenghitamung.displayDateDefault = true;
			this.dtngayCancudenghitamung.isValidate = true;
			this.dtngayCancudenghitamung.keyPressActive = true;
			this.dtngayCancudenghitamung.Language = "vi";
			this.dtngayCancudenghitamung.Location = new Point(415, 54);
			this.dtngayCancudenghitamung.Mask = "00/00/0000";
			this.dtngayCancudenghitamung.Name = "dtngayCancudenghitamung";
			this.dtngayCancudenghitamung.setCheckYearNow = false;
			this.dtngayCancudenghitamung.setCheckYearNowEqual = false;
			this.dtngayCancudenghitamung.Size = new Size(68, 20);
			this.dtngayCancudenghitamung.TabIndex = 4;
			this.dtngayCancudenghitamung.Text = "13012009";
			this.dtngayCancudenghitamung.Text_DateDatabaseType = "2009/01/13";
			this.dtngayCancudenghitamung.ValidatingType = typeof(DateTime);
			this.dtngayCancudenghitamung.Year = 2009;
			this.txtmaquy.app1 = null;
			this.txtmaquy.booAlowSendTabByKeyArrow = true;
			this.txtmaquy.currHeight = 0;
			this.txtmaquy.currWidth = 0;
			this.txtmaquy.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtmaquy.FormName = "";
			this.txtmaquy.isUpper = false;
			this.txtmaquy.keyName = "F3";
			this.txtmaquy.keyNameOpenForm = "F10";
			this.txtmaquy.keyPressActive = true;
			this.txtmaquy.Location = new Point(255, 23);
			this.txtmaquy.Name = "txtmaquy";
			this.txtmaquy.NewFont = null;
			this.txtmaquy.NewSize = 0f;
			this.txtmaquy.onlyInputNumber = false;
			this.txtmaquy.Size = new Size(86, 20);
			this.txtmaquy.strToolTip = null;
			this.txtmaquy.TabIndex = 2;
			this.weltaDor2008_Label6.app1 = null;
			this.weltaDor2008_Label6.AutoSize = true;
			this.weltaDor2008_Label6.currHeight = 0;
			this.weltaDor2008_Label6.currWidth = 0;
			this.weltaDor2008_Label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label6.Location = new Point(357, 84);
			this.weltaDor2008_Label6.Name = "weltaDor2008_Label6";
			this.weltaDor2008_Label6.NewFont = null;
			this.weltaDor2008_Label6.NewSize = 0f;
			this.weltaDor2008_Label6.Size = new Size(52, 13);
			this.weltaDor2008_Label6.TabIndex = 2;
			this.weltaDor2008_Label6.Text = "đến ngày";
			this.weltaDor2008_Label1.app1 = null;
			this.weltaDor2008_Label1.AutoSize = true;
			this.weltaDor2008_Label1.currHeight = 0;
			this.weltaDor2008_Label1.currWidth = 0;
			this.weltaDor2008_Label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label1.Location = new Point(10, 55);
			this.weltaDor2008_Label1.Name = "weltaDor2008_Label1";
			this.weltaDor2008_Label1.NewFont = null;
			this.weltaDor2008_Label1.NewSize = 0f;
			this.weltaDor2008_Label1.Size = new Size(214, 13);
			this.weltaDor2008_Label1.TabIndex = 28;
			this.weltaDor2008_Label1.Text = "Căn cứ Giấy đề nghị tạm ứng vốn đầu tư số";
			this.weltaDor2008_Label4.app1 = null;
			this.weltaDor2008_Label4.AutoSize = true;
			this.weltaDor2008_Label4.currHeight = 0;
			this.weltaDor2008_Label4.currWidth = 0;
			this.weltaDor2008_Label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label4.Location = new Point(357, 54);
			this.weltaDor2008_Label4.Name = "weltaDor2008_Label4";
			this.weltaDor2008_Label4.NewFont = null;
			this.weltaDor2008_Label4.NewSize = 0f;
			this.weltaDor2008_Label4.Size = new Size(30, 13);
			this.weltaDor2008_Label4.TabIndex = 2;
			this.weltaDor2008_Label4.Text = "ngày";
			this.txtCancuGDNTUVDTUSO.app1 = null;
			this.txtCancuGDNTUVDTUSO.booAlowSendTabByKeyArrow = true;
			this.txtCancuGDNTUVDTUSO.currHeight = 0;
			this.txtCancuGDNTUVDTUSO.currWidth = 0;
			this.txtCancuGDNTUVDTUSO.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCancuGDNTUVDTUSO.FormName = "";
			this.txtCancuGDNTUVDTUSO.isUpper = false;
			this.txtCancuGDNTUVDTUSO.keyName = "F3";
			this.txtCancuGDNTUVDTUSO.keyNameOpenForm = "F10";
			this.txtCancuGDNTUVDTUSO.keyPressActive = true;
			this.txtCancuGDNTUVDTUSO.Location = new Point(255, 52);
			this.txtCancuGDNTUVDTUSO.Name = "txtCancuGDNTUVDTUSO";
			this.txtCancuGDNTUVDTUSO.NewFont = null;
			this.txtCancuGDNTUVDTUSO.NewSize = 0f;
			this.txtCancuGDNTUVDTUSO.onlyInputNumber = false;
			this.txtCancuGDNTUVDTUSO.Size = new Size(86, 20);
			this.txtCancuGDNTUVDTUSO.strToolTip = null;
			this.txtCancuGDNTUVDTUSO.TabIndex = 3;
			this.weltaDor2008_Label2.app1 = null;
			this.weltaDor2008_Label2.AutoSize = true;
			this.weltaDor2008_Label2.currHeight = 0;
			this.weltaDor2008_Label2.currWidth = 0;
			this.weltaDor2008_Label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label2.Location = new Point(13, 87);
			this.weltaDor2008_Label2.Name = "weltaDor2008_Label2";
			this.weltaDor2008_Label2.NewFont = null;
			this.weltaDor2008_Label2.NewSize = 0f;
			this.weltaDor2008_Label2.Size = new Size(215, 13);
			this.weltaDor2008_Label2.TabIndex = 27;
			this.weltaDor2008_Label2.Text = "Số tạm ứng kinh phí đầu tư thuộc kế hoạch";
			this.txtSoTUKPDTthuocKH.app1 = null;
			this.txtSoTUKPDTthuocKH.booAlowSendTabByKeyArrow = true;
			this.txtSoTUKPDTthuocKH.currHeight = 0;
			this.txtSoTUKPDTthuocKH.currWidth = 0;
			this.txtSoTUKPDTthuocKH.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtSoTUKPDTthuocKH.FormName = "";
			this.txtSoTUKPDTthuocKH.isUpper = false;
			this.txtSoTUKPDTthuocKH.keyName = "F3";
			this.txtSoTUKPDTthuocKH.keyNameOpenForm = "F10";
			this.txtSoTUKPDTthuocKH.keyPressActive = true;
			this.txtSoTUKPDTthuocKH.Location = new Point(256, 84);
			this.txtSoTUKPDTthuocKH.Name = "txtSoTUKPDTthuocKH";
			this.txtSoTUKPDTthuocKH.NewFont = null;
			this.txtSoTUKPDTthuocKH.NewSize = 0f;
			this.txtSoTUKPDTthuocKH.onlyInputNumber = false;
			this.txtSoTUKPDTthuocKH.Size = new Size(85, 20);
			this.txtSoTUKPDTthuocKH.strToolTip = null;
			this.txtSoTUKPDTthuocKH.TabIndex = 5;
			this.tabPage3.Controls.Add(this.btnCancel3);
			this.tabPage3.Controls.Add(this.btnok3);
			this.tabPage3.Controls.Add(this.txtCancugiaydenghitamungduyetso);
			this.tabPage3.Controls.Add(this.dtNGayDuyetCanCu);
			this.tabPage3.Controls.Add(this.dtNgayCanCu);
			this.tabPage3.Controls.Add(this.lbNGayDuyetCanCu);
			this.tabPage3.Controls.Add(this.dtngayCancugiaydenghitamungduyetso);
			this.tabPage3.Controls.Add(this.weltaDor2008_Label5);
			this.tabPage3.Controls.Add(this.weltaDor2008_Label8);
			this.tabPage3.Controls.Add(this.weltaDor2008_Label9);
			this.tabPage3.Location = new Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new Padding(3);
			this.tabPage3.Size = new Size(563, 278);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "GIấy ĐỀ NHỊ THANH TOÁN TẠM ỨNG CŨ";
			this.tabPage3.UseVisualStyleBackColor = true;
			this.btnCancel3.app1 = null;
			this.btnCancel3.currHeight = 0;
			this.btnCancel3.currWidth = 0;
			this.btnCancel3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnCancel3.Image = (Image)resources.GetObject("btnCancel3.Image");
			this.btnCancel3.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCancel3.Location = new Point(434, 219);
			this.btnCancel3.Name = "btnCancel3";
			this.btnCancel3.NewFont = null;
			this.btnCancel3.NewSize = 0f;
			this.btnCancel3.Size = new Size(76, 23);
			this.btnCancel3.TabIndex = 6;
			this.btnCancel3.Text = "&Quay lại";
			this.btnCancel3.TextAlign = ContentAlignment.MiddleRight;
			this.btnCancel3.UseVisualStyleBackColor = true;
			this.btnCancel3.Click += new EventHandler(this.btnCancel_Click);
			this.btnok3.app1 = null;
			this.btnok3.currHeight = 0;
			this.btnok3.currWidth = 0;
			this.btnok3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnok3.Image = (Image)resources.GetObject("btnok3.Image");
			this.btnok3.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnok3.Location = new Point(358, 219);
			this.btnok3.Name = "btnok3";
			this.btnok3.NewFont = null;
			this.btnok3.NewSize = 0f;
			this.btnok3.Size = new Size(70, 23);
			this.btnok3.TabIndex = 5;
			this.btnok3.Text = "&Xem";
			this.btnok3.TextAlign = ContentAlignment.MiddleRight;
			this.btnok3.UseVisualStyleBackColor = true;
			this.btnok3.Click += new EventHandler(this.btnok3_Click);
			this.txtCancugiaydenghitamungduyetso.app1 = null;
			this.txtCancugiaydenghitamungduyetso.booAlowSendTabByKeyArrow = true;
			this.txtCancugiaydenghitamungduyetso.currHeight = 0;
			this.txtCancugiaydenghitamungduyetso.currWidth = 0;
			this.txtCancugiaydenghitamungduyetso.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCancugiaydenghitamungduyetso.FormName = "";
			this.txtCancugiaydenghitamungduyetso.isUpper = false;
			this.txtCancugiaydenghitamungduyetso.keyName = "F3";
			this.txtCancugiaydenghitamungduyetso.keyNameOpenForm = "F10";
			this.txtCancugiaydenghitamungduyetso.keyPressActive = true;
			this.txtCancugiaydenghitamungduyetso.Location = new Point(256, 62);
			this.txtCancugiaydenghitamungduyetso.Name = "txtCancugiaydenghitamungduyetso";
			this.txtCancugiaydenghitamungduyetso.NewFont = null;
			this.txtCancugiaydenghitamungduyetso.NewSize = 0f;
			this.txtCancugiaydenghitamungduyetso.onlyInputNumber = false;
			this.txtCancugiaydenghitamungduyetso.Size = new Size(70, 20);
			this.txtCancugiaydenghitamungduyetso.strToolTip = null;
			this.txtCancugiaydenghitamungduyetso.TabIndex = 3;
			this.dtNGayDuyetCanCu.AllowNoValidate = true;
			this.dtNGayDuyetCanCu.AllowNull = true;
			this.dtNGayDuyetCanCu.Date_DatabaseType = new DateTime(2008, 12, 22, 0, 0, 0, 0);
			this.dtNGayDuyetCanCu.displayDateDefault = true;
			this.dtNGayDuyetCanCu.isValidate = true;
			this.dtNGayDuyetCanCu.keyPressActive = true;
			this.dtNGayDuyetCanCu.Language = "vi";
			this.dtNGayDuyetCanCu.Location = new Point(256, 10);
			this.dtNGayDuyetCanCu.Mask = "00/00/0000";
			this.dtNGayDuyetCanCu.Name = "dtNGayDuyetCanCu";
			this.dtNGayDuyetCanCu.setCheckYearNow = false;
			this.dtNGayDuyetCanCu.setCheckYearNowEqual = false;
			this.dtNGayDuyetCanCu.Size = new Size(70, 20);
			this.dtNGayDuyetCanCu.TabIndex = 1;
			this.dtNGayDuyetCanCu.Text = "22122008";
			this.dtNGayDuyetCanCu.Text_DateDatabaseType = "2008/12/22";
			this.dtNGayDuyetCanCu.ValidatingType = typeof(DateTime);
			this.dtNGayDuyetCanCu.Year = 2008;
			this.dtNgayCanCu.AllowNoValidate = true;
			this.dtNgayCanCu.AllowNull = true;
			this.dtNgayCanCu.Date_DatabaseType = new DateTime(2008, 12, 22, 0, 0, 0, 0);
			this.dtNgayCanCu.displayDateDefault = true;
			this.dtNgayCanCu.isValidate = true;
			this.dtNgayCanCu.keyPressActive = true;
			this.dtNgayCanCu.Language = "vi";
			this.dtNgayCanCu.Location = new Point(256, 36);
			this.dtNgayCanCu.Mask = "00/00/0000";
			this.dtNgayCanCu.Name = "dtNgayCanCu";
			this.dtNgayCanCu.setCheckYearNow = false;
			this.dtNgayCanCu.setCheckYearNowEqual = false;
			this.dtNgayCanCu.Size = new Size(70, 20);
			this.dtNgayCanCu.TabIndex = 2;
			this.dtNgayCanCu.Text = "22122008";
			this.dtNgayCanCu.Text_DateDatabaseType = "2008/12/22";
			this.dtNgayCanCu.ValidatingType = typeof(DateTime);
			this.dtNgayCanCu.Year = 2008;
			this.lbNGayDuyetCanCu.app1 = null;
			this.lbNGayDuyetCanCu.AutoSize = true;
			this.lbNGayDuyetCanCu.currHeight = 0;
			this.lbNGayDuyetCanCu.currWidth = 0;
			this.lbNGayDuyetCanCu.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbNGayDuyetCanCu.Location = new Point(36, 10);
			this.lbNGayDuyetCanCu.Name = "lbNGayDuyetCanCu";
			this.lbNGayDuyetCanCu.NewFont = null;
			this.lbNGayDuyetCanCu.NewSize = 0f;
			this.lbNGayDuyetCanCu.Size = new Size(139, 13);
			this.lbNGayDuyetCanCu.TabIndex = 22;
			this.lbNGayDuyetCanCu.Text = "Ngày duyệt căn cứ dự toán ";
			this.dtngayCancugiaydenghitamungduyetso.AllowNoValidate = true;
			this.dtngayCancugiaydenghitamungduyetso.AllowNull = true;
			this.dtngayCancugiaydenghitamungduyetso.Date_DatabaseType = new DateTime(2008, 12, 22, 0, 0, 0, 0);
			this.dtngayCancugiaydenghitamungduyetso.displayDateDefault = true;
			this.dtngayCancugiaydenghitamungduyetso.isValidate = true;
			this.dtngayCancugiaydenghitamungduyetso.keyPressActive = true;
			this.dtngayCancugiaydenghitamungduyetso.Language = "vi";
			this.dtngayCancugiaydenghitamungduyetso.Location = new Point(256, 87);
			this.dtngayCancugiaydenghitamungduyetso.Mask = "00/00/0000";
			this.dtngayCancugiaydenghitamungduyetso.Name = "dtngayCancugiaydenghitamungduyetso";
			this.dtngayCancugiaydenghitamungduyetso.setCheckYearNow = false;
			this.dtngayCancugiaydenghitamungduyetso.setCheckYearNowEqual = false;
			this.dtngayCancugiaydenghitamungduyetso.Size = new Size(70, 20);
			this.dtngayCancugiaydenghitamungduyetso.TabIndex = 4;
			this.dtngayCancugiaydenghitamungduyetso.Text = "22122008";
			this.dtngayCancugiaydenghitamungduyetso.Text_DateDatabaseType = "2008/12/22";
			this.dtngayCancugiaydenghitamungduyetso.ValidatingType = typeof(DateTime);
			this.dtngayCancugiaydenghitamungduyetso.Year = 2008;
			this.weltaDor2008_Label5.app1 = null;
			this.weltaDor2008_Label5.AutoSize = true;
			this.weltaDor2008_Label5.currHeight = 0;
			this.weltaDor2008_Label5.currWidth = 0;
			this.weltaDor2008_Label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label5.Location = new Point(35, 36);
			this.weltaDor2008_Label5.Name = "weltaDor2008_Label5";
			this.weltaDor2008_Label5.NewFont = null;
			this.weltaDor2008_Label5.NewSize = 0f;
			this.weltaDor2008_Label5.Size = new Size(155, 13);
			this.weltaDor2008_Label5.TabIndex = 22;
			this.weltaDor2008_Label5.Text = " Căn cứ số dư HMKP đến ngày";
			this.weltaDor2008_Label8.app1 = null;
			this.weltaDor2008_Label8.AutoSize = true;
			this.weltaDor2008_Label8.currHeight = 0;
			this.weltaDor2008_Label8.currWidth = 0;
			this.weltaDor2008_Label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label8.Location = new Point(36, 65);
			this.weltaDor2008_Label8.Name = "weltaDor2008_Label8";
			this.weltaDor2008_Label8.NewFont = null;
			this.weltaDor2008_Label8.NewSize = 0f;
			this.weltaDor2008_Label8.Size = new Size(214, 13);
			this.weltaDor2008_Label8.TabIndex = 21;
			this.weltaDor2008_Label8.Text = "Căn cứ giấy đề nghị tạm ứng được duyệt số";
			this.weltaDor2008_Label9.app1 = null;
			this.weltaDor2008_Label9.AutoSize = true;
			this.weltaDor2008_Label9.currHeight = 0;
			this.weltaDor2008_Label9.currWidth = 0;
			this.weltaDor2008_Label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label9.Location = new Point(36, 87);
			this.weltaDor2008_Label9.Name = "weltaDor2008_Label9";
			this.weltaDor2008_Label9.NewFont = null;
			this.weltaDor2008_Label9.NewSize = 0f;
			this.weltaDor2008_Label9.Size = new Size(35, 13);
			this.weltaDor2008_Label9.TabIndex = 22;
			this.weltaDor2008_Label9.Text = "Ngày ";
			this.tabPage4.Controls.Add(this.weltaDor2008_Button1);
			this.tabPage4.Controls.Add(this.btnok4);
			this.tabPage4.Controls.Add(this.weltaDor2008_GroupBox3);
			this.tabPage4.Location = new Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new Padding(3);
			this.tabPage4.Size = new Size(563, 278);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Giấy đề nghị thanh toán tạm ứng vốn đầu tư Cu";
			this.tabPage4.UseVisualStyleBackColor = true;
			this.weltaDor2008_Button1.app1 = null;
			this.weltaDor2008_Button1.currHeight = 0;
			this.weltaDor2008_Button1.currWidth = 0;
			this.weltaDor2008_Button1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Button1.Image = (Image)resources.GetObject("weltaDor2008_Button1.Image");
			this.weltaDor2008_Button1.ImageAlign = ContentAlignment.MiddleLeft;
			this.weltaDor2008_Button1.Location = new Point(447, 223);
			this.weltaDor2008_Button1.Name = "weltaDor2008_Button1";
			this.weltaDor2008_Button1.NewFont = null;
			this.weltaDor2008_Button1.NewSize = 0f;
			this.weltaDor2008_Button1.Size = new Size(76, 23);
			this.weltaDor2008_Button1.TabIndex = 6;
			this.weltaDor2008_Button1.Text = "&Quay lại";
			this.weltaDor2008_Button1.TextAlign = ContentAlignment.MiddleRight;
			this.weltaDor2008_Button1.UseVisualStyleBackColor = true;
			this.weltaDor2008_Button1.Click += new EventHandler(this.btnCancel_Click);
			this.btnok4.app1 = null;
			this.btnok4.currHeight = 0;
			this.btnok4.currWidth = 0;
			this.btnok4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnok4.Image = (Image)resources.GetObject("btnok4.Image");
			this.btnok4.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnok4.Location = new Point(371, 223);
			this.btnok4.Name = "btnok4";
			this.btnok4.NewFont = null;
			this.btnok4.NewSize = 0f;
			this.btnok4.Size = new Size(70, 23);
			this.btnok4.TabIndex = 5;
			this.btnok4.Text = "&Xem";
			this.btnok4.TextAlign = ContentAlignment.MiddleRight;
			this.btnok4.UseVisualStyleBackColor = true;
			this.btnok4.Click += new EventHandler(this.btnok4_Click);
			this.weltaDor2008_GroupBox3.Controls.Add(this.dtSoTUKPDTTKH);
			this.weltaDor2008_GroupBox3.Controls.Add(this.dtCanCuHDKTso);
			this.weltaDor2008_GroupBox3.Controls.Add(this.weltaDor2008_Label13);
			this.weltaDor2008_GroupBox3.Controls.Add(this.weltaDor2008_Label14);
			this.weltaDor2008_GroupBox3.Controls.Add(this.weltaDor2008_Label15);
			this.weltaDor2008_GroupBox3.Controls.Add(this.txtCanCuHDKTso);
			this.weltaDor2008_GroupBox3.Controls.Add(this.weltaDor2008_Label16);
			this.weltaDor2008_GroupBox3.Controls.Add(this.txtSoTUKPDTTKH);
			this.weltaDor2008_GroupBox3.Location = new Point(8, 12);
			this.weltaDor2008_GroupBox3.Name = "weltaDor2008_GroupBox3";
			this.weltaDor2008_GroupBox3.Size = new Size(546, 197);
			this.weltaDor2008_GroupBox3.TabIndex = 12;
			this.weltaDor2008_GroupBox3.TabStop = false;
			this.weltaDor2008_GroupBox3.Text = "Ngân Sách ";
			this.dtSoTUKPDTTKH.AllowNoValidate = true;
			this.dtSoTUKPDTTKH.AllowNull = true;
			this.dtSoTUKPDTTKH.Date_DatabaseType = new DateTime(2008, 12, 22, 0, 0, 0, 0);
			this.dtSoTUKPDTTKH.displayDateDefault = true;
			this.dtSoTUKPDTTKH.isValidate = true;
			this.dtSoTUKPDTTKH.keyPressActive = true;
			this.dtSoTUKPDTTKH.Language = "vi";
			this.dtSoTUKPDTTKH.Location = new Point(415, 51);
			this.dtSoTUKPDTTKH.Mask = "00/00/0000";
			this.dtSoTUKPDTTKH.Name = "dtSoTUKPDTTKH";
			this.dtSoTUKPDTTKH.setCheckYearNow = false;
			this.dtSoTUKPDTTKH.setCheckYearNowEqual = false;
			this.dtSoTUKPDTTKH.Size = new Size(68, 20);
			this.dtSoTUKPDTTKH.TabIndex = 4;
			this.dtSoTUKPDTTKH.Text = "22122008";
			this.dtSoTUKPDTTKH.Text_DateDatabaseType = "2008/12/22";
			this.dtSoTUKPDTTKH.ValidatingType = typeof(DateTime);
			this.dtSoTUKPDTTKH.Year = 2008;
			this.dtCanCuHDKTso.AllowNoValidate = true;
			this.dtCanCuHDKTso.AllowNull = true;
			this.dtCanCuHDKTso.Date_DatabaseType = new DateTime(2008, 12, 22, 0, 0, 0, 0);
			this.dtCanCuHDKTso.displayDateDefault = true;
			this.dtCanCuHDKTso.isValidate = true;
			this.dtCanCuHDKTso.keyPressActive = true;
			this.dtCanCuHDKTso.Language = "vi";
			this.dtCanCuHDKTso.Location = new Point(415, 23);
			this.dtCanCuHDKTso.Mask = "00/00/0000";
			this.dtCanCuHDKTso.Name = "dtCanCuHDKTso";
			this.dtCanCuHDKTso.setCheckYearNow = false;
			this.dtCanCuHDKTso.setCheckYearNowEqual = false;
			this.dtCanCuHDKTso.Size = new Size(68, 20);
			this.dtCanCuHDKTso.TabIndex = 2;
			this.dtCanCuHDKTso.Text = "22122008";
			this.dtCanCuHDKTso.Text_DateDatabaseType = "2008/12/22";
			this.dtCanCuHDKTso.ValidatingType = typeof(DateTime);
			this.dtCanCuHDKTso.Year = 2008;
			this.weltaDor2008_Label13.app1 = null;
			this.weltaDor2008_Label13.AutoSize = true;
			this.weltaDor2008_Label13.currHeight = 0;
			this.weltaDor2008_Label13.currWidth = 0;
			this.weltaDor2008_Label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label13.Location = new Point(357, 54);
			this.weltaDor2008_Label13.Name = "weltaDor2008_Label13";
			this.weltaDor2008_Label13.NewFont = null;
			this.weltaDor2008_Label13.NewSize = 0f;
			this.weltaDor2008_Label13.Size = new Size(52, 13);
			this.weltaDor2008_Label13.TabIndex = 2;
			this.weltaDor2008_Label13.Text = "đến ngày";
			this.weltaDor2008_Label14.app1 = null;
			this.weltaDor2008_Label14.AutoSize = true;
			this.weltaDor2008_Label14.currHeight = 0;
			this.weltaDor2008_Label14.currWidth = 0;
			this.weltaDor2008_Label14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label14.Location = new Point(3, 25);
			this.weltaDor2008_Label14.Name = "weltaDor2008_Label14";
			this.weltaDor2008_Label14.NewFont = null;
			this.weltaDor2008_Label14.NewSize = 0f;
			this.weltaDor2008_Label14.Size = new Size(191, 13);
			this.weltaDor2008_Label14.TabIndex = 28;
			this.weltaDor2008_Label14.Text = "Căn cứ hợp đồng kinh tế (phiếu giá) số";
			this.weltaDor2008_Label15.app1 = null;
			this.weltaDor2008_Label15.AutoSize = true;
			this.weltaDor2008_Label15.currHeight = 0;
			this.weltaDor2008_Label15.currWidth = 0;
			this.weltaDor2008_Label15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label15.Location = new Point(357, 24);
			this.weltaDor2008_Label15.Name = "weltaDor2008_Label15";
			this.weltaDor2008_Label15.NewFont = null;
			this.weltaDor2008_Label15.NewSize = 0f;
			this.weltaDor2008_Label15.Size = new Size(30, 13);
			this.weltaDor2008_Label15.TabIndex = 2;
			this.weltaDor2008_Label15.Text = "ngày";
			this.txtCanCuHDKTso.app1 = null;
			this.txtCanCuHDKTso.booAlowSendTabByKeyArrow = true;
			this.txtCanCuHDKTso.currHeight = 0;
			this.txtCanCuHDKTso.currWidth = 0;
			this.txtCanCuHDKTso.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCanCuHDKTso.FormName = "";
			this.txtCanCuHDKTso.isUpper = false;
			this.txtCanCuHDKTso.keyName = "F3";
			this.txtCanCuHDKTso.keyNameOpenForm = "F10";
			this.txtCanCuHDKTso.keyPressActive = true;
			this.txtCanCuHDKTso.Location = new Point(256, 22);
			this.txtCanCuHDKTso.Name = "txtCanCuHDKTso";
			this.txtCanCuHDKTso.NewFont = null;
			this.txtCanCuHDKTso.NewSize = 0f;
			this.txtCanCuHDKTso.onlyInputNumber = false;
			this.txtCanCuHDKTso.Size = new Size(86, 20);
			this.txtCanCuHDKTso.strToolTip = null;
			this.txtCanCuHDKTso.TabIndex = 1;
			this.weltaDor2008_Label16.app1 = null;
			this.weltaDor2008_Label16.AutoSize = true;
			this.weltaDor2008_Label16.currHeight = 0;
			this.weltaDor2008_Label16.currWidth = 0;
			this.weltaDor2008_Label16.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label16.Location = new Point(4, 57);
			this.weltaDor2008_Label16.Name = "weltaDor2008_Label16";
			this.weltaDor2008_Label16.NewFont = null;
			this.weltaDor2008_Label16.NewSize = 0f;
			this.weltaDor2008_Label16.Size = new Size(251, 13);
			this.weltaDor2008_Label16.TabIndex = 27;
			this.weltaDor2008_Label16.Text = "và số tạm ứng kinh phí đầu tư thuộc kế hoạch năm";
			this.txtSoTUKPDTTKH.app1 = null;
			this.txtSoTUKPDTTKH.booAlowSendTabByKeyArrow = true;
			this.txtSoTUKPDTTKH.currHeight = 0;
			this.txtSoTUKPDTTKH.currWidth = 0;
			this.txtSoTUKPDTTKH.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtSoTUKPDTTKH.FormName = "";
			this.txtSoTUKPDTTKH.isUpper = false;
			this.txtSoTUKPDTTKH.keyName = "F3";
			this.txtSoTUKPDTTKH.keyNameOpenForm = "F10";
			this.txtSoTUKPDTTKH.keyPressActive = true;
			this.txtSoTUKPDTTKH.Location = new Point(257, 54);
			this.txtSoTUKPDTTKH.Name = "txtSoTUKPDTTKH";
			this.txtSoTUKPDTTKH.NewFont = null;
			this.txtSoTUKPDTTKH.NewSize = 0f;
			this.txtSoTUKPDTTKH.onlyInputNumber = false;
			this.txtSoTUKPDTTKH.Size = new Size(85, 20);
			this.txtSoTUKPDTTKH.strToolTip = null;
			this.txtSoTUKPDTTKH.TabIndex = 3;
			this.tabPage5.Controls.Add(this.weltaDor2008_GroupBox4);
			this.tabPage5.Controls.Add(this.btnQuayLai);
			this.tabPage5.Controls.Add(this.btnXem);
			this.tabPage5.Location = new Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new Padding(3);
			this.tabPage5.Size = new Size(563, 278);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Bảng kê chứng từ thanh toán tạm ứng";
			this.tabPage5.UseVisualStyleBackColor = true;
			this.weltaDor2008_GroupBox4.Controls.Add(this.weltaDor2008_Label12);
			this.weltaDor2008_GroupBox4.Controls.Add(this.dtngayky);
			this.weltaDor2008_GroupBox4.Controls.Add(this.weltaDor2008_GroupBox5);
			this.weltaDor2008_GroupBox4.Controls.Add(this.chkTinhTong);
			this.weltaDor2008_GroupBox4.Location = new Point(6, 6);
			this.weltaDor2008_GroupBox4.Name = "weltaDor2008_GroupBox4";
			this.weltaDor2008_GroupBox4.Size = new Size(546, 210);
			this.weltaDor2008_GroupBox4.TabIndex = 15;
			this.weltaDor2008_GroupBox4.TabStop = false;
			this.weltaDor2008_GroupBox4.Text = "Ngân Sách ";
			this.weltaDor2008_Label12.app1 = null;
			this.weltaDor2008_Label12.AutoSize = true;
			this.weltaDor2008_Label12.currHeight = 0;
			this.weltaDor2008_Label12.currWidth = 0;
			this.weltaDor2008_Label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label12.Location = new Point(215, 20);
			this.weltaDor2008_Label12.Name = "weltaDor2008_Label12";
			this.weltaDor2008_Label12.NewFont = null;
			this.weltaDor2008_Label12.NewSize = 0f;
			this.weltaDor2008_Label12.Size = new Size(46, 13);
			this.weltaDor2008_Label12.TabIndex = 36;
			this.weltaDor2008_Label12.Text = "Ngày ký";
			this.dtngayky.AllowNoValidate = true;
			this.dtngayky.AllowNull = true;
			this.dtngayky.Date_DatabaseType = new DateTime(2008, 12, 22, 0, 0, 0, 0);
			this.dtngayky.displayDateDefault = true;
			this.dtngayky.isValidate = true;
			this.dtngayky.keyPressActive = true;
			this.dtngayky.Language = "vi";
			this.dtngayky.Location = new Point(308, 19);
			this.dtngayky.Mask = "00/00/0000";
			this.dtngayky.Name = "dtngayky";
			this.dtngayky.setCheckYearNow = false;
			this.dtngayky.setCheckYearNowEqual = false;
			this.dtngayky.Size = new Size(68, 20);
			this.dtngayky.TabIndex = 1;
			this.dtngayky.Text = "22122008";
			this.dtngayky.Text_DateDatabaseType = "2008/12/22";
			this.dtngayky.ValidatingType = typeof(DateTime);
			this.dtngayky.Year = 2008;
			this.weltaDor2008_GroupBox5.Controls.Add(this.weltaDor2008_Label17);
			this.weltaDor2008_GroupBox5.Controls.Add(this.txtSoTUKP);
			this.weltaDor2008_GroupBox5.Controls.Add(this.weltaDor2008_Label21);
			this.weltaDor2008_GroupBox5.Controls.Add(this.weltaDor2008_Label19);
			this.weltaDor2008_GroupBox5.Controls.Add(this.txtSoHD);
			this.weltaDor2008_GroupBox5.Controls.Add(this.cbbNguonKinhPhi);
			this.weltaDor2008_GroupBox5.Controls.Add(this.weltaDor2008_Label18);
			this.weltaDor2008_GroupBox5.Controls.Add(this.cbbTCNKP);
			this.weltaDor2008_GroupBox5.Controls.Add(this.txtNgayKT);
			this.weltaDor2008_GroupBox5.Controls.Add(this.weltaDor2008_Label20);
			this.weltaDor2008_GroupBox5.Controls.Add(this.txtNgayBD);
			this.weltaDor2008_GroupBox5.Controls.Add(this.weltaDor2008_DateTextBox1);
			this.weltaDor2008_GroupBox5.Location = new Point(18, 23);
			this.weltaDor2008_GroupBox5.Name = "weltaDor2008_GroupBox5";
			this.weltaDor2008_GroupBox5.Size = new Size(50, 100);
			this.weltaDor2008_GroupBox5.TabIndex = 34;
			this.weltaDor2008_GroupBox5.TabStop = false;
			this.weltaDor2008_GroupBox5.Text = "weltaDor2008_GroupBox5";
			this.weltaDor2008_GroupBox5.Visible = false;
			this.weltaDor2008_Label17.app1 = null;
			this.weltaDor2008_Label17.AutoSize = true;
			this.weltaDor2008_Label17.currHeight = 0;
			this.weltaDor2008_Label17.currWidth = 0;
			this.weltaDor2008_Label17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label17.Location = new Point(6, 16);
			this.weltaDor2008_Label17.Name = "weltaDor2008_Label17";
			this.weltaDor2008_Label17.NewFont = null;
			this.weltaDor2008_Label17.NewSize = 0f;
			this.weltaDor2008_Label17.Size = new Size(191, 13);
			this.weltaDor2008_Label17.TabIndex = 28;
			this.weltaDor2008_Label17.Text = "Căn cứ hợp đồng kinh tế (phiếu giá) số";
			this.txtSoTUKP.app1 = null;
			this.txtSoTUKP.booAlowSendTabByKeyArrow = true;
			this.txtSoTUKP.currHeight = 0;
			this.txtSoTUKP.currWidth = 0;
			this.txtSoTUKP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtSoTUKP.FormName = "";
			this.txtSoTUKP.isUpper = false;
			this.txtSoTUKP.keyName = "F3";
			this.txtSoTUKP.keyNameOpenForm = "F10";
			this.txtSoTUKP.keyPressActive = true;
			this.txtSoTUKP.Location = new Point(263, 39);
			this.txtSoTUKP.Name = "txtSoTUKP";
			this.txtSoTUKP.NewFont = null;
			this.txtSoTUKP.NewSize = 0f;
			this.txtSoTUKP.onlyInputNumber = false;
			this.txtSoTUKP.Size = new Size(85, 20);
			this.txtSoTUKP.strToolTip = null;
			this.txtSoTUKP.TabIndex = 3;
			this.weltaDor2008_Label21.app1 = null;
			this.weltaDor2008_Label21.AutoSize = true;
			this.weltaDor2008_Label21.currHeight = 0;
			this.weltaDor2008_Label21.currWidth = 0;
			this.weltaDor2008_Label21.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label21.Location = new Point(6, 98);
			this.weltaDor2008_Label21.Name = "weltaDor2008_Label21";
			this.weltaDor2008_Label21.NewFont = null;
			this.weltaDor2008_Label21.NewSize = 0f;
			this.weltaDor2008_Label21.Size = new Size(81, 13);
			this.weltaDor2008_Label21.TabIndex = 33;
			this.weltaDor2008_Label21.Text = "Nguồn kinh phí";
			this.weltaDor2008_Label19.app1 = null;
			this.weltaDor2008_Label19.AutoSize = true;
			this.weltaDor2008_Label19.currHeight = 0;
			this.weltaDor2008_Label19.currWidth = 0;
			this.weltaDor2008_Label19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label19.Location = new Point(6, 42);
			this.weltaDor2008_Label19.Name = "weltaDor2008_Label19";
			this.weltaDor2008_Label19.NewFont = null;
			this.weltaDor2008_Label19.NewSize = 0f;
			this.weltaDor2008_Label19.Size = new Size(251, 13);
			this.weltaDor2008_Label19.TabIndex = 27;
			this.weltaDor2008_Label19.Text = "và số tạm ứng kinh phí đầu tư thuộc kế hoạch năm";
			this.txtSoHD.app1 = null;
			this.txtSoHD.booAlowSendTabByKeyArrow = true;
			this.txtSoHD.currHeight = 0;
			this.txtSoHD.currWidth = 0;
			this.txtSoHD.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtSoHD.FormName = "";
			this.txtSoHD.isUpper = false;
			this.txtSoHD.keyName = "F3";
			this.txtSoHD.keyNameOpenForm = "F10";
			this.txtSoHD.keyPressActive = true;
			this.txtSoHD.Location = new Point(263, 13);
			this.txtSoHD.Name = "txtSoHD";
			this.txtSoHD.NewFont = null;
			this.txtSoHD.NewSize = 0f;
			this.txtSoHD.onlyInputNumber = false;
			this.txtSoHD.Size = new Size(86, 20);
			this.txtSoHD.strToolTip = null;
			this.txtSoHD.TabIndex = 1;
			this.cbbNguonKinhPhi.AcceptNull = true;
			this.cbbNguonKinhPhi.BackColor = Color.Transparent;
			this.cbbNguonKinhPhi.ChangeSizeOfTextbox = false;
			this.cbbNguonKinhPhi.charHot = "xx";
			this.cbbNguonKinhPhi.ChildControl = null;
			this.cbbNguonKinhPhi.col2ListviewValue = null;
			this.cbbNguonKinhPhi.ColorListviewChild = Color.Blue;
			this.cbbNguonKinhPhi.ColorListviewParent = Color.Blue;
			this.cbbNguonKinhPhi.colorOfLabel = SystemColors.ActiveCaption;
			this.cbbNguonKinhPhi.dataTable = null;
			this.cbbNguonKinhPhi.EnterTab = false;
			this.cbbNguonKinhPhi.FontListviewChild = null;
			this.cbbNguonKinhPhi.FontListviewParent = null;
			this.cbbNguonKinhPhi.fontOfLabel = new Font("Microsoft Sans Serif", 8.25f);
			this.cbbNguonKinhPhi.FormName = null;
			this.cbbNguonKinhPhi.Index = -1;
			this.cbbNguonKinhPhi.InvisibleLine = false;
			this.cbbNguonKinhPhi.isLine = true;
			this.cbbNguonKinhPhi.isOpenForm = true;
			this.cbbNguonKinhPhi.IsValidate = true;
			this.cbbNguonKinhPhi.keyHotLsv = "F10";
			this.cbbNguonKinhPhi.keyName = "F3";
			this.cbbNguonKinhPhi.KillHandle = false;
			this.cbbNguonKinhPhi.listviewColWidth1 = 70;
			this.cbbNguonKinhPhi.listviewHeigh = 140;
			this.cbbNguonKinhPhi.listviewWidth = 267;
			this.cbbNguonKinhPhi.Location = new Point(263, 92);
			this.cbbNguonKinhPhi.lsvWidthMax = 540;
			this.cbbNguonKinhPhi.Msg = "Yeu cau nhap gia tri";
			this.cbbNguonKinhPhi.msgOpenForm = "Không có form này";
			this.cbbNguonKinhPhi.Name = "cbbNguonKinhPhi";
			this.cbbNguonKinhPhi.ParentControl = null;
			this.cbbNguonKinhPhi.ParentName = "SPLITS";
			this.cbbNguonKinhPhi.SelectedContent = "";
			this.cbbNguonKinhPhi.SelectedIndex = -1;
			this.cbbNguonKinhPhi.SelectedItem = null;
			this.cbbNguonKinhPhi.SelectedText = "";
			this.cbbNguonKinhPhi.Size = new Size(270, 22);
			this.cbbNguonKinhPhi.SizeOfLabel = 8.25f;
			this.cbbNguonKinhPhi.Sorted = false;
			this.cbbNguonKinhPhi.strToolTip = null;
			this.cbbNguonKinhPhi.TabIndex = 11;
			this.cbbNguonKinhPhi.widthTextbox = 100;
			this.weltaDor2008_Label18.app1 = null;
			this.weltaDor2008_Label18.AutoSize = true;
			this.weltaDor2008_Label18.currHeight = 0;
			this.weltaDor2008_Label18.currWidth = 0;
			this.weltaDor2008_Label18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label18.Location = new Point(364, 16);
			this.weltaDor2008_Label18.Name = "weltaDor2008_Label18";
			this.weltaDor2008_Label18.NewFont = null;
			this.weltaDor2008_Label18.NewSize = 0f;
			this.weltaDor2008_Label18.Size = new Size(30, 13);
			this.weltaDor2008_Label18.TabIndex = 2;
			this.weltaDor2008_Label18.Text = "ngày";
			this.cbbTCNKP.FormattingEnabled = true;
			this.cbbTCNKP.ItemHeight = 13;
			this.cbbTCNKP.keyPressActive = true;
			this.cbbTCNKP.Location = new Point(263, 65);
			this.cbbTCNKP.Name = "cbbTCNKP";
			this.cbbTCNKP.Size = new Size(209, 21);
			this.cbbTCNKP.Sorted = true;
			this.cbbTCNKP.TabIndex = 10;
			this.txtNgayKT.app1 = null;
			this.txtNgayKT.AutoSize = true;
			this.txtNgayKT.currHeight = 0;
			this.txtNgayKT.currWidth = 0;
			this.txtNgayKT.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtNgayKT.Location = new Point(357, 42);
			this.txtNgayKT.Name = "txtNgayKT";
			this.txtNgayKT.NewFont = null;
			this.txtNgayKT.NewSize = 0f;
			this.txtNgayKT.Size = new Size(52, 13);
			this.txtNgayKT.TabIndex = 2;
			this.txtNgayKT.Text = "đến ngày";
			this.weltaDor2008_Label20.app1 = null;
			this.weltaDor2008_Label20.AutoSize = true;
			this.weltaDor2008_Label20.currHeight = 0;
			this.weltaDor2008_Label20.currWidth = 0;
			this.weltaDor2008_Label20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.weltaDor2008_Label20.Location = new Point(6, 68);
			this.weltaDor2008_Label20.Name = "weltaDor2008_Label20";
			this.weltaDor2008_Label20.NewFont = null;
			this.weltaDor2008_Label20.NewSize = 0f;
			this.weltaDor2008_Label20.Size = new Size(129, 13);
			this.weltaDor2008_Label20.TabIndex = 29;
			this.weltaDor2008_Label20.Text = "Tính chất nguồn kinh phí";
			this.txtNgayBD.AllowNoValidate = true;
			this.txtNgayBD.AllowNull = true;
			this.txtNgayBD.Date_DatabaseType = new DateTime(2008, 12, 22, 0, 0, 0, 0);
			this.txtNgayBD.displayDateDefault = true;
			this.txtNgayBD.isValidate = true;
			this.txtNgayBD.keyPressActive = true;
			this.txtNgayBD.Language = "vi";
			this.txtNgayBD.Location = new Point(415, 13);
			this.txtNgayBD.Mask = "00/00/0000";
			this.txtNgayBD.Name = "txtNgayBD";
			this.txtNgayBD.setCheckYearNow = false;
			this.txtNgayBD.setCheckYearNowEqual = false;
			this.txtNgayBD.Size = new Size(68, 20);
			this.txtNgayBD.TabIndex = 2;
			this.txtNgayBD.Text = "22122008";
			this.txtNgayBD.Text_DateDatabaseType = "2008/12/22";
			this.txtNgayBD.ValidatingType = typeof(DateTime);
			this.txtNgayBD.Year = 2008;
			this.weltaDor2008_DateTextBox1.AllowNoValidate = true;
			this.weltaDor2008_DateTextBox1.AllowNull = true;
			this.weltaDor2008_DateTextBox1.Date_DatabaseType = new DateTime(2008, 12, 22, 0, 0, 0, 0);
			this.weltaDor2008_DateTextBox1.displayDateDefault = true;
			this.weltaDor2008_DateTextBox1.isValidate = true;
			this.weltaDor2008_DateTextBox1.keyPressActive = true;
			this.weltaDor2008_DateTextBox1.Language = "vi";
			this.weltaDor2008_DateTextBox1.Location = new Point(415, 39);
			this.weltaDor2008_DateTextBox1.Mask = "00/00/0000";
			this.weltaDor2008_DateTextBox1.Name = "weltaDor2008_DateTextBox1";
			this.weltaDor2008_DateTextBox1.setCheckYearNow = false;
			this.weltaDor2008_DateTextBox1.setCheckYearNowEqual = false;
			this.weltaDor2008_DateTextBox1.Size = new Size(68, 20);
			this.weltaDor2008_DateTextBox1.TabIndex = 4;
			this.weltaDor2008_DateTextBox1.Text = "22122008";
			this.weltaDor2008_DateTextBox1.Text_DateDatabaseType = "2008/12/22";
			this.weltaDor2008_DateTextBox1.ValidatingType = typeof(DateTime);
			this.weltaDor2008_DateTextBox1.Year = 2008;
			this.chkTinhTong.AutoSize = true;
			this.chkTinhTong.keyPressActive = true;
			this.chkTinhTong.Location = new Point(308, 45);
			this.chkTinhTong.Name = "chkTinhTong";
			this.chkTinhTong.Size = new Size(138, 17);
			this.chkTinhTong.TabIndex = 2;
			this.chkTinhTong.Text = "Tính tổng đến tiểu mục";
			this.chkTinhTong.UseVisualStyleBackColor = true;
			this.btnQuayLai.app1 = null;
			this.btnQuayLai.currHeight = 0;
			this.btnQuayLai.currWidth = 0;
			this.btnQuayLai.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnQuayLai.Image = (Image)resources.GetObject("btnQuayLai.Image");
			this.btnQuayLai.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnQuayLai.Location = new Point(447, 233);
			this.btnQuayLai.Name = "btnQuayLai";
			this.btnQuayLai.NewFont = null;
			this.btnQuayLai.NewSize = 0f;
			this.btnQuayLai.Size = new Size(76, 23);
			this.btnQuayLai.TabIndex = 4;
			this.btnQuayLai.Text = "&Quay lại";
			this.btnQuayLai.TextAlign = ContentAlignment.MiddleRight;
			this.btnQuayLai.UseVisualStyleBackColor = true;
			this.btnQuayLai.Click += new EventHandler(this.btnQuayLai_Click);
			this.btnXem.app1 = null;
			this.btnXem.currHeight = 0;
			this.btnXem.currWidth = 0;
			this.btnXem.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnXem.Image = (Image)resources.GetObject("btnXem.Image");
			this.btnXem.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnXem.Location = new Point(371, 233);
			this.btnXem.Name = "btnXem";
			this.btnXem.NewFont = null;
			this.btnXem.NewSize = 0f;
			this.btnXem.Size = new Size(70, 23);
			this.btnXem.TabIndex = 3;
			this.btnXem.Text = "&Xem";
			this.btnXem.TextAlign = ContentAlignment.MiddleRight;
			this.btnXem.UseVisualStyleBackColor = true;
			this.btnXem.Click += new EventHandler(this.btnXem_Click);
			this.tabPageGiayDeNghiThanhToanTUC206.Location = new Point(4, 22);
			this.tabPageGiayDeNghiThanhToanTUC206.Name = "tabPageGiayDeNghiThanhToanTUC206";
			this.tabPageGiayDeNghiThanhToanTUC206.Padding = new Padding(3);
			this.tabPageGiayDeNghiThanhToanTUC206.Size = new Size(563, 278);
			this.tabPageGiayDeNghiThanhToanTUC206.TabIndex = 5;
			this.tabPageGiayDeNghiThanhToanTUC206.Text = "Giấy đề nghị thanh toán tạm ứng C206";
			this.tabPageGiayDeNghiThanhToanTUC206.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(571, 285);
			base.Controls.Add(this.tapmain);
			base.MaximumSize = new Size(579, 311);
			base.MinimumSize = new Size(579, 311);
			base.Name = "frmBoXungSoLieuGoc";
			this.Text = "In bổ xung";
			base.Load += new EventHandler(this.frmBoXungSoLieuGoc_Load);
			this.tapmain.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.weltaDor2008_GroupBox2.ResumeLayout(false);
			this.weltaDor2008_GroupBox2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.weltaDor2008_GroupBox3.ResumeLayout(false);
			this.weltaDor2008_GroupBox3.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.weltaDor2008_GroupBox4.ResumeLayout(false);
			this.weltaDor2008_GroupBox4.PerformLayout();
			this.weltaDor2008_GroupBox5.ResumeLayout(false);
			this.weltaDor2008_GroupBox5.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Cast by each Xem handler to the report class that handler fills. When it is null, no
		/// fields are copied and nothing is saved, but the form still closes.
		/// </summary>
		public object m_ObjReport;

		/// <summary>
		/// Only true while Load switches tabs; tapmain_Selecting reads it.
		/// </summary>
		public bool m_blAllowChangetap;

		/// <summary>
		/// Chooses between the new layout (tabPage2, LOAICT 3) and the old one (tabPage4, LOAICT 4)
		/// for ImUngVonDauTu reports.
		/// </summary>
		public bool m_blSuDungPhieuMoi;

		/// <summary>
		/// Source rows whose NO_CO column holds 'C' or 'N'; btnok3 and btnok4 copy it, and btnok2
		/// filters it.
		/// </summary>
		public DataTable m_tbCO;

		/// <summary>
		/// Replaced by the sorted, subtotalled table when btnXem runs.
		/// </summary>
		public DataTable m_tbPrint;

		public frmPrintPreview frmPreview;

		/// <summary>
		/// Its m_blCancel tells the owner whether the dialog ended through a Xem button (false) or
		/// any other close (true).
		/// </summary>
		public frmSLGOC frm;

		private frmPrintPreview.TypeReport m_tyreport = frmPrintPreview.TypeReport.ImUngVonDauTu;

		/// <summary>
		/// Stays 0 unless the type is ImUngVonDauTu; it forms the TTBX_SLGOC key together with
		/// m_sobangke.
		/// </summary>
		private int m_loaict;

		public string m_sobangke = "";

		/// <summary>
		/// Code-to-name map built by GetKMCP and read by RunToTal; it is null until btnXem runs.
		/// </summary>
		private SortedList stKMCP;

		private IContainer components;

		private IFS2008_TabControl tapmain;

		private TabPage tabPage2;

		private IFS2008_GroupBox weltaDor2008_GroupBox2;

		private IFS2008_Label weltaDor2008_Label1;

		public IFS2008_TextBox txtCancuGDNTUVDTUSO;

		private IFS2008_Label weltaDor2008_Label2;

		public IFS2008_TextBox txtSoTUKPDTthuocKH;

		private IFS2008_DateTextBox dtngayCancudenghitamung;

		private IFS2008_Label weltaDor2008_Label4;

		private IFS2008_Button btnCancel2;

		private IFS2008_Button btnok2;

		private IFS2008_DateTextBox dtngaySoTUKPDTthuocKH;

		private IFS2008_Label weltaDor2008_Label6;

		private TabPage tabPage3;

		public IFS2008_TextBox txtCancugiaydenghitamungduyetso;

		private IFS2008_DateTextBox dtngayCancugiaydenghitamungduyetso;

		private IFS2008_Label weltaDor2008_Label8;

		private IFS2008_Label weltaDor2008_Label9;

		private IFS2008_Button btnCancel3;

		private IFS2008_Button btnok3;

		private IFS2008_Label weltaDor2008_Label11;

		private IFS2008_Label weltaDor2008_Label10;

		public IFS2008_TextBox txtmacapngansach;

		public IFS2008_TextBox txtmaquy;

		private TabPage tabPage4;

		private IFS2008_Button weltaDor2008_Button1;

		private IFS2008_Button btnok4;

		private IFS2008_GroupBox weltaDor2008_GroupBox3;

		private IFS2008_DateTextBox dtCanCuHDKTso;

		private IFS2008_Label weltaDor2008_Label13;

		private IFS2008_Label weltaDor2008_Label14;

		private IFS2008_Label weltaDor2008_Label15;

		public IFS2008_TextBox txtCanCuHDKTso;

		private IFS2008_Label weltaDor2008_Label16;

		public IFS2008_TextBox txtSoTUKPDTTKH;

		private IFS2008_DateTextBox dtSoTUKPDTTKH;

		private IFS2008_DateTextBox dtNGayDuyetCanCu;

		private IFS2008_DateTextBox dtNgayCanCu;

		private IFS2008_Label lbNGayDuyetCanCu;

		private IFS2008_Label weltaDor2008_Label5;

		private TabPage tabPage5;

		private IFS2008_GroupBox weltaDor2008_GroupBox4;

		protected internal IFS2008_ComboBox cbbTCNKP;

		private IFS2008_Label weltaDor2008_Label20;

		private IFS2008_DateTextBox weltaDor2008_DateTextBox1;

		private IFS2008_DateTextBox txtNgayBD;

		private IFS2008_Label txtNgayKT;

		private IFS2008_Label weltaDor2008_Label17;

		private IFS2008_Label weltaDor2008_Label18;

		public IFS2008_TextBox txtSoHD;

		private IFS2008_Label weltaDor2008_Label19;

		public IFS2008_TextBox txtSoTUKP;

		private IFS2008_Button btnQuayLai;

		private IFS2008_Button btnXem;

		private IFS2008_Label weltaDor2008_Label21;

		private IFS2008_CheckBox chkTinhTong;

		private IFS2008_cbbListview_Label cbbNguonKinhPhi;

		private TabPage tabPageGiayDeNghiThanhToanTUC206;

		private IFS2008_GroupBox weltaDor2008_GroupBox5;

		private IFS2008_Label weltaDor2008_Label12;

		private IFS2008_DateTextBox dtngayky;
	}
}
