/*
 * Fills this form's controls from the name/value rows of the BIEN_HT table and supports the form's
 * other handlers. loadData reads every TEN_BIEN/GIA_TRI row and switches on the name to set combo
 * boxes, text boxes, check boxes and radio buttons, using selectIndex to turn stored strings into
 * list positions. loadDataVatTu does the same for five names and calls loadGB_CachTinhgia to show
 * the panel for the chosen pricing index. loadDINHDANG_SOAM has to fill its combo before loadData
 * sets an index on it, since setting SelectedIndex to 1 or 2 needs those items. The rest join
 * picked IDs into a text box, convert images to and from bytes, choose a backup folder and release
 * components.
 */
#region Sá»­ dá»¥ng
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ServiceProcess;
using IFS2008_Util;
#endregion
namespace BRISANEX
{
    public partial class frmQL_BIENHT : IFS2008_Controls.frmParent
    {
        /// <summary>
        /// Each row is applied in query order, so if a name appears twice the later row wins for
        /// plain assignments, and names with no case here are ignored.
        /// </summary>
        private void loadData()
        {
            // No WHERE clause, so every setting row is read; the ar* lists and combo items used
            // below must already be filled.
            DataTable dtBIEN_HT = m_getData.GetDataTableBySql("SELECT \"TEN_BIEN\",\"GIA_TRI\" FROM \"BIEN_HT\" ");
            foreach (DataRow row in dtBIEN_HT.Rows)
            {
                string tenBien = row["TEN_BIEN"].ToString();
                switch (tenBien)
                {
                    case "DEFA_CHEDO_KT":
                        break;

                    case "DEFA_DONVI_TT":
                        // selectIndex returns the position of the exact string in arDM_TTE, or 0
                        // when nothing matches, so an unknown stored value selects the first
                        // entry.
                        cbbDM_TTE.SelectedIndex = selectIndex(arDM_TTE, row["GIA_TRI"].ToString()); ;
                        break;

                    case "DEFA_HINHTHUC_SOKT":
                        cbbBIEN_HT__DEFA_HINHTHUC_SOKT.SelectedIndex = selectIndex(arDEFA_HINHTHUC_SOKT, row["GIA_TRI"].ToString()); ;
                        break;

                    case "DEFA_THUE_GTGT":
                        cbbBIEN_HT__DEFA_THUE_GTGT.SelectedIndex = selectIndex(arDEFA_THUE_GTGT, row["GIA_TRI"].ToString());
                        break;

                    case "DEFA_TKTHUE_GTGT_VAO":
                        // Account combos are set by Text rather than index, so a value not in the
                        // list is still shown as typed.
                        cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Text = row["GIA_TRI"].ToString();
                        break;

                    case "DEFAULT_TKNB_CCDC":
                        cbbTK_CCDC.Text = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_TKTHUE_GTGT_RA":
                        cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Text = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_NGUONVON":
                        // Only kept in a field, not shown in a control here.
                        NGUONVON = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_MACHUONG":
                        txtBIEN_HT__DEFA_MACHUONG.Text = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_MADUAN":
                        cbbBIEN_HT__DEFA_MADUAN.Text = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_NAM_LUYKE":
                        txtBIEN_HT__DEFA_NAM_LUYKE.Text = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_TK_PHATSINH_NTHT":
                        txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Text = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_PH_KTCB":
                        // Convert.ToBoolean on a string accepts only "True" or "False" (any case,
                        // surrounding spaces allowed); other text such as "1" raises
                        // FormatException.
                        ckBIEN_HT__DEFA_PH_KTCB.Checked = Convert.ToBoolean(row["GIA_TRI"].ToString());
                        break;

                    case "DEFA_PH_LUONG":
                        ckBIEN_HT__DEFA_PH_LUONG.Checked = Convert.ToBoolean(row["GIA_TRI"].ToString());
                        break;

                    case "DEFA_PH_TSCD":
                        ckBIEN_HT__DEFA_PH_TSCD.Checked = Convert.ToBoolean(row["GIA_TRI"].ToString());
                        break;

                    case "DEFA_PH_VTHH":
                        ckBIEN_HT__DEFA_PH_VTHH.Checked = Convert.ToBoolean(row["GIA_TRI"].ToString());
                        break;

                    case "DEFA_TP_SOLUONG":
                        txtBIEN_HT__DEFA_TP_SOLUONG.Text = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_TP_DGNTE":
                        txtBIEN_HT__DEFA_TP_DGNTE.Text = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_TP_DGVND":
                        txtBIEN_HT__DEFA_TP_DGVND.Text = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_TP_TIEN_NTE":
                        txtBIEN_HT__DEFA_TP_TIEN_NTE.Text = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_TP_TIEN_VND":
                        txtBIEN_HT__DEFA_TP_TIEN_VND.Text = row["GIA_TRI"].ToString();
                        break;

                    case "SUDUNG_DUYET_CTU":
                        // Unlike the Convert.ToBoolean cases, this comparison is lenient: "True"
                        // or "TRUE" check the box, any other text or a database null leaves it
                        // unchecked.
                        if (row["GIA_TRI"] != DBNull.Value)
                        { ckBIEN_HT__SUDUNG_DUYET_CTU.Checked = "true".Equals(row["GIA_TRI"].ToString().ToLower()); }
                        else
                        { ckBIEN_HT__SUDUNG_DUYET_CTU.Checked = false; }

                        break;
                    case "SUDUNG_CLK":
                        if (row["GIA_TRI"] != DBNull.Value)
                        { ckBIEN_HT__SUDUNG_CLK.Checked = "true".Equals(row["GIA_TRI"].ToString().ToLower()); }
                        else
                        { ckBIEN_HT__SUDUNG_CLK.Checked = false; }

                        break;

                    case "SUDUNG_CTMT":
                        if (row["GIA_TRI"] != DBNull.Value)
                        { ckBIEN_HT__SUDUNG_CTMT.Checked = "true".Equals(row["GIA_TRI"].ToString().ToLower()); }
                        else
                        { ckBIEN_HT__SUDUNG_CTMT.Checked = false; }

                        break;

                    case "SUDUNG_PHONGBAN":
                        if (row["GIA_TRI"] != DBNull.Value)
                        { ck_BIEN_HT__SUDUNG_PHONGBAN.Checked = "true".Equals(row["GIA_TRI"].ToString().ToLower()); }
                        else
                        { ck_BIEN_HT__SUDUNG_PHONGBAN.Checked = false; }

                        break;
                    case "DEFAULT_MAU_TUHCM":
                        if (null != row["GIA_TRI"])
                        {
                            ck_BIEN_HT__DEFAULT_MAU_TUHCM.Checked = "true".Equals(row["GIA_TRI"].ToString().ToLower());
                        }
                        else
                        {
                            ck_BIEN_HT__DEFAULT_MAU_TUHCM.Checked = false;
                        }
                        break;
                    case "SUDUNG_DINHKHOAN_DONGTHOI":
                        if (null != row["GIA_TRI"])
                        { ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.Checked = "true".Equals(row["GIA_TRI"].ToString().ToLower()); }
                        else
                        { ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.Checked = false; }
                        break;

                    case "DECIMAL_SYMBOL":
                        cbbBIEB_HT__DECIMAL_SYMBOL.Text = row["GIA_TRI"].ToString();
                        break;

                    case "NUMBER_SEPARATOR":
                        // Kept in a field rather than a control, like NGUONVON.
                        NUMBER_SEPARATOR = row["GIA_TRI"].ToString();
                        break;

                    case "DEFA_THANG_HT":
                        //không cho chọn "..." sẽ gặp lỗi nếu không có tháng.
                        cbbBIEN_HT__DEFA_THANG_HT.Text = row["GIA_TRI"].ToString();
                        {
                            // An empty stored month would leave the combo with no choice, so it
                            // falls back to the first item.
                            if ("".Equals(row["GIA_TRI"].ToString()))
                                cbbBIEN_HT__DEFA_THANG_HT.SelectedIndex = 0;
                        }
                        break;

                    case "DEFA_NAM_HT":
                        // An empty stored year is replaced by the current year, for example ""
                        // becomes the year DateTime.Now reports.
                        if (null != row["GIA_TRI"] && !"".Equals(row["GIA_TRI"].ToString()))
                        {
                            txtBIEN_HT__DEFA_NAM_HT.Text = row["GIA_TRI"].ToString();
                        }
                        else
                        {
                            txtBIEN_HT__DEFA_NAM_HT.Text = DateTime.Now.Year.ToString();
                        }
                        break;

                    case "SUDUNG_MAUCT_MOI":
                        ckBIEN_HT__SUDUNG_MAUCT_MOI.Checked = true;
                        break;

                    case "DINHDANG_SOAM":
                        // Maps stored text to one of the three items added by loadDINHDANG_SOAM:
                        // "-" gives index 0, "()" gives index 1 and anything else, including
                        // empty, gives index 2.
                        if ("-".Equals(row["GIA_TRI"].ToString()))
                            cbbBIEN_HT__DINHDANG_SOAM.SelectedIndex = 0;
                        else
                            if ("()".Equals(row["GIA_TRI"].ToString()))
                                cbbBIEN_HT__DINHDANG_SOAM.SelectedIndex = 1;
                            else
                                cbbBIEN_HT__DINHDANG_SOAM.SelectedIndex = 2;
                        break;
                    case "SUDUNG_NNMIENBAC":
                        // Both radios are set explicitly so exactly one is on, whatever state they
                        // had before.
                        rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Checked = Convert.ToBoolean(row["GIA_TRI"].ToString());
                        rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.Checked = !rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Checked;
                        break;
                    case "DEFAULT_TAMUNG":
                        txtNVU1__TEN_NVU.Text = row["GIA_TRI"].ToString();
                        break;
                    case "DEFAULT_THUCCHI":
                        txtNVU2__TEN_NVU.Text = row["GIA_TRI"].ToString();
                        break;
                    case "SUDUNG_MAUCT_CONTE":
                        // An empty value leaves the box as it was instead of passing "" to
                        // Convert.ToBoolean.
                        if ("".Equals(row["GIA_TRI"].ToString())) break;
                        ck_BIENHT__SUDUNG_MAUCT_CONTE.Checked = Convert.ToBoolean(row["GIA_TRI"].ToString());
                        break;
                    case "IS_UPDATE_DB":
                        if ("".Equals(row["GIA_TRI"].ToString())) break;
                        ck_BIENHT__IS_UPDATE_DB.Checked = Convert.ToBoolean(row["GIA_TRI"].ToString());
                        break;
                    case "VERSION":
                        txtVersion.Text = row["GIA_TRI"].ToString();
                        break;
                    case "SUDUNG_DONVI_THANHVIEN":
                        ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.Checked = Convert.ToBoolean(row["GIA_TRI"].ToString());
                        break;
                    case "TINH_KH_TRON_THANG":
                        // Only the exact text "1" selects rd_TINH_KH_TRON_THANG_1; "0", empty or
                        // any other value selects rd_TINH_KH_TRON_THANG_0.
                        if ("1".Equals(row["GIA_TRI"].ToString()))
                        { rd_TINH_KH_TRON_THANG_1.Checked = true; }
                        else { rd_TINH_KH_TRON_THANG_1.Checked = false; }
                        rd_TINH_KH_TRON_THANG_0.Checked = !rd_TINH_KH_TRON_THANG_1.Checked;
                        break;
                    case "SUDUNG_LOG":
                        ck_BIEN_HT__SUDUNG_LOG.Checked = Convert.ToBoolean(row["GIA_TRI"].ToString());
                        break;
                    case "AUTO_BACKUP_TYPE":
                        // The stored number is used directly as a zero-based index, so "2" selects
                        // the third backup type.
                        cbb__AUTO_BACKUP_TYPE.SelectedIndex = Convert.ToInt16(row["GIA_TRI"].ToString());
                        break;
                    case "AUTO_BACKUP_USER":
                        cbb__AUTO_BACKUP_USER.Text = row["GIA_TRI"].ToString();
                        break;
                    case "AUTO_BACKUP_TIME":
                        // This test reads the combo's current index, which reflects
                        // AUTO_BACKUP_TYPE only if that row came earlier in this loop; for types 0
                        // and 1 no date or time is loaded.
                        if (0 == cbb__AUTO_BACKUP_TYPE.SelectedIndex ||
                            1 == cbb__AUTO_BACKUP_TYPE.SelectedIndex)
                        {
                            break;
                        }
                        // A leading "@" means a time with no day: "@23:00" shows "23:00" (Replace
                        // removes every "@").
                        if (row["GIA_TRI"].ToString().StartsWith("@"))
                        {
                            cbb__AUTO_BACKUP_TIME.Text = row["GIA_TRI"].ToString().Replace("@", "");
                        }
                        else
                        {

                            // Otherwise the value is "day@time": for "2@08:00" the part before "@"
                            // is looked up among dictNgay_Tuan's keys, and on a match its value
                            // goes to the date combo and "08:00" to the time combo; with no
                            // matching key neither combo changes.
                            var ngay = row["GIA_TRI"].ToString().Split('@')[0];
                            IDictionaryEnumerator b = dictNgay_Tuan.GetEnumerator();
                            while (b.MoveNext())
                            {
                                if (ngay.Equals(b.Key))
                                {
                                    cbb__AUTO_BACKUP_DATE.Text = b.Value.ToString();
                                    cbb__AUTO_BACKUP_TIME.Text = row["GIA_TRI"].ToString().Split('@')[1];
                                    break;
                                }
                            }
                        }
                        break;
                    case "AUTO_BACKUP_FOLDER":
                        txtPathFileBackup.Text = row["GIA_TRI"].ToString();
                        // When the database address is not local, only the last path segment is
                        // shown and browsing is disabled; for "D:\Backup\Data" the box shows
                        // "Data".
                        if (!CSupportMethod.IsLocalIpAddress(getIP_DB))
                        {
                            string[] xsplit1 = row["GIA_TRI"].ToString().Split('\\');
                            txtPathFileBackup.Text = xsplit1[xsplit1.Length - 1];
                            btnFolderFileBackup.Enabled = false;
                        }
                        break;
                    case "AUTO_BACKUP_SAVEFILE_ONSERVER":
                        ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.Checked = Convert.ToBoolean(row["GIA_TRI"].ToString());
                        break;
                    case "DEFAULT_MONTH_HM":
                        cbb_BIEN_HT__DEFAULT_MONTH_HM.Text = row["GIA_TRI"].ToString();
                        break;
                    case "SUDUNG_SO_HDON_BANGKE":
                        ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.Checked = Convert.ToBoolean(row["GIA_TRI"]);
                        break;
                    case "KIEU_NHAP_CTU":
                        // SelectedValue is matched against the combo's bound values, not its
                        // display text.
                        cbb_BIEN_HT__KIEU_NHAP_CTU.SelectedValue = row["GIA_TRI"];
                        break;
                }
            }
        }

        //loaddinh dangs
        private void loadDINHDANG_SOAM()
        {
            // Sorting is turned off so the items keep the positions 0, 1 and 2 that loadData
            // relies on.
            cbbBIEN_HT__DINHDANG_SOAM.Sorted = false;
            cbbBIEN_HT__DINHDANG_SOAM.Items.Add("-");
            cbbBIEN_HT__DINHDANG_SOAM.Items.Add("(  )");
            cbbBIEN_HT__DINHDANG_SOAM.Items.Add("( - )");
        }

        private void loadDataVatTu()
        {
            // The IN list limits the result to the five names handled below; any other name is
            // never read here.
            DataTable dtBIEN_HT = m_getData.GetDataTableBySql("SELECT \"TEN_BIEN\",\"GIA_TRI\" FROM \"BIEN_HT\" where  \"TEN_BIEN\" in ('PPTINHGV_VTHH','DEFA_HHOA_SP','TINHGV_TATCAKHO','NTXTNSXTKY','APGIAPXTD')");
            foreach (DataRow row in dtBIEN_HT.Rows)
            {
                string tenBien = row["TEN_BIEN"].ToString();
                switch (tenBien)
                {
                    case "DEFA_HHOA_SP":
                        cbbBIEN_HT__DEFA_HHOA_SP.SelectedIndex = selectIndex(arDEFA_HHOA_SP, row["GIA_TRI"].ToString());
                        break;

                    case "PPTINHGV_VTHH":
                        try
                        {

                            // The stored method number is one-based, so "3" selects index 2; text
                            // that fails to parse, or an index out of range, is caught and index 0
                            // is used.
                            cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex = Convert.ToInt32(row["GIA_TRI"].ToString().Trim()) - 1;
                        }
                        catch (Exception)
                        {
                            cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex = 0;
                        };
                        // Runs after the index is settled, including the fallback, so the visible
                        // panels always match the selected method.
                        loadGB_CachTinhgia(cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex);
                        break;

                    case "NTXTNSXTKY":
                        // Only the radio for the stored value is set true; the other is not
                        // cleared here.
                        if (Convert.ToBoolean(row["GIA_TRI"].ToString()))
                            rd_Tinhtheothang.Checked = true;
                        else
                            rd_tinhtheongay.Checked = true;
                        break;

                    case "TINHGV_TATCAKHO":
                        if (Convert.ToBoolean(row["GIA_TRI"].ToString()))
                            rd_GiaChung.Checked = true;
                        else
                            rd_GiaChoTungkho.Checked = true;
                        break;

                    case "APGIAPXTD":
                        if (Convert.ToBoolean(row["GIA_TRI"].ToString()))
                            rd_APGIAPXTD_True.Checked = true;
                        else
                            rd_APGIAPXTD_False.Checked = true;
                        break;

                }
            }
        }

        /// <summary>
        /// Linear search on ToString with exact, case-sensitive equality; the first match wins. For
        /// ["A","B"], "B" gives 1 while "C" gives 0, the same as a match on the first item.
        /// </summary>
        private int selectIndex(System.Collections.ArrayList ar, string str)
        {
            for (int i = 0; i < ar.Count; i++)
                if (ar[i].ToString().Equals(str))
                    return i;
            return 0;
        }

        public byte[] ImageToByteArray(System.Drawing.Image image)
        {
            // A null image yields null, not an empty array.
            if (image == null) return null;
            MemoryStream ms = new MemoryStream();
            // Encoded as BMP whatever the image's own format was.
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            return ms.ToArray();
        }

        public Image ByteArrayToImage(byte[] bytes)
        {
            if (bytes == null) return null;
            // The stream stays open because Image.FromStream needs it for as long as the image is
            // used.
            var stream = new MemoryStream(bytes);
            return Image.FromStream(stream);
        }

        /// <summary>
        /// Writes the chosen IDs into the text box picked by indexCurBtnSearch; an empty list
        /// leaves its text unchanged.
        /// </summary>
        private void frm_SelectedIDs(ArrayList SelectedIDs)
        {
            if (SelectedIDs.Count == 1)
            {
                lstTxtMa[indexCurBtnSearch].Text = SelectedIDs[0].ToString();
            }
            else if (SelectedIDs.Count > 1)
            {
                // Several IDs are joined with commas: ["A","B","C"] builds "A,B,C," and the
                // trailing comma is then removed to give "A,B,C".
                string sRes = "";
                for (int i = 0; i < SelectedIDs.Count; i++)
                    sRes += SelectedIDs[i].ToString() + ",";
                if (sRes.EndsWith(","))
                    sRes = sRes.Remove(sRes.Length - 1);
                lstTxtMa[indexCurBtnSearch].Text = sRes;
            }
        }
        //load group box phuong phap tinh gia von
        private void loadGB_CachTinhgia(int i)
        {

            //default value
            GB_APGIAPXTD.Visible = false;

            // Indexes 0 and 1 show the average-price panel, 2 and 3 the other panel, and any other
            // index hides the whole group box.
            if (i == 0 || i == 1)
            {
                pn_TinhTrungBinh.Visible = true;
                pn_TinhTheoThang.Visible = false;
                GB_CachTinhgia.Text = "Tính trung bình";
                GB_CachTinhgia.Visible = true;
            }
            else if (i == 2 || i == 3)
            {
                pn_TinhTheoThang.Visible = true;
                pn_TinhTrungBinh.Visible = false;
                GB_CachTinhgia.Text = "Cách tính giá NTXT,NSXT";
                GB_CachTinhgia.Visible = true;
            }
            else
                GB_CachTinhgia.Visible = false;

            // thuc hien ap gia xac dinh tu dong neu bien loc ko xt khi phat sinh
            if (i == 1)
                GB_APGIAPXTD.Visible = true;
        }

        private void btnFolderFileBackup_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled the current path is kept.
            if (folderDialogbackup.ShowDialog() == DialogResult.OK)
                txtPathFileBackup.Text = folderDialogbackup.SelectedPath;
        }

        private void tabGTND_Click(object sender, EventArgs e)
        {

        }

        private void txtBIEN_HT__HS_BHTN_TextChanged(object sender, EventArgs e)
        {

        }

        private void ifS2008_CheckedListBox1_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void ifS2008_CheckedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Follows the designer pattern: components are released only on an explicit Dispose,
            // then the base form frees its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
