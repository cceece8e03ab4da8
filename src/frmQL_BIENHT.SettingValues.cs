/*
 * Gathers the form's system settings into a Hashtable. Each key is a WHERE-style fragment that
 * picks one row by its "TEN_BIEN" value, and each value is what that row should hold. Values come
 * from trimmed text boxes passed through CSupportMethod.replace, from arrays indexed by a combo
 * box's selection, or from checkbox states stored as strings or booleans. The accounting-month
 * entry is added only when its combo is enabled and the report year has no opening-balance rows.
 */
using System;
using System.Windows.Forms;
using IFS2008_DataAccess;
using System.Data.OleDb;
using IFS2008_Util;
using IFS2008_Controls;
using Npgsql;
using NpgsqlTypes;
using System.Collections;


namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {
        // hashtable đổ dữ liệu vào db
        private Hashtable Add_Data_Condition_ToHashTable()
        {

            // Values are of mixed types (null, string, boxed bool), so whatever reads this table
            // must handle each kind. Hashtable.Add throws on a repeated key, so each setting must
            // be added only once on every path.
            Hashtable myHashData = new Hashtable();
            // Only this field turns blank input into a null value. The other text fields pass an
            // empty string through CSupportMethod.replace instead.
            if (("".Equals(txtBIEN_HT__DEFA_NAM_LUYKE.Text.Trim())))
            {
                myHashData.Add("\"TEN_BIEN\"='DEFA_NAM_LUYKE'", null);
            }
            else
            {
                myHashData.Add("\"TEN_BIEN\"='DEFA_NAM_LUYKE'", CSupportMethod.replace(txtBIEN_HT__DEFA_NAM_LUYKE.Text.Trim()));
            }

            myHashData.Add("\"TEN_BIEN\"='DEFA_MACHUONG'", CSupportMethod.replace(txtBIEN_HT__DEFA_MACHUONG.Text.Trim()));

            myHashData.Add("\"TEN_BIEN\"='DEFA_MADUAN'", CSupportMethod.replace(cbbBIEN_HT__DEFA_MADUAN.Text.Trim()));
            myHashData.Add("\"TEN_BIEN\"='DEFA_NGUONVON'", CSupportMethod.replace(cbbBIEN_HT__DEFA_NGUONVON.Text.Trim()));
            myHashData.Add("\"TEN_BIEN\"='DEFA_TK_PHATSINH_NTHT'", CSupportMethod.replace(txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Text.Trim()));
            myHashData.Add("\"TEN_BIEN\"='DEFA_TKTHUE_GTGT_RA'", CSupportMethod.replace(cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Text.Trim()));
            myHashData.Add("\"TEN_BIEN\"='DEFA_TKTHUE_GTGT_VAO'", CSupportMethod.replace(cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Text.Trim()));
            myHashData.Add("\"TEN_BIEN\"='DEFAULT_TKNB_CCDC'", CSupportMethod.replace(cbbTK_CCDC.Text.Trim()));
            myHashData.Add("\"TEN_BIEN\"='DEFA_TP_DGNTE'", CSupportMethod.replace(txtBIEN_HT__DEFA_TP_DGNTE.Text.Trim()));
            myHashData.Add("\"TEN_BIEN\"='DEFA_TP_DGVND'", CSupportMethod.replace(txtBIEN_HT__DEFA_TP_DGVND.Text.Trim()));
            myHashData.Add("\"TEN_BIEN\"='DEFA_TP_SOLUONG'", CSupportMethod.replace(txtBIEN_HT__DEFA_TP_SOLUONG.Text.Trim()));
            myHashData.Add("\"TEN_BIEN\"='DEFA_TP_TIEN_NTE'", CSupportMethod.replace(txtBIEN_HT__DEFA_TP_TIEN_NTE.Text.Trim()));
            myHashData.Add("\"TEN_BIEN\"='DEFA_TP_TIEN_VND'", CSupportMethod.replace(txtBIEN_HT__DEFA_TP_TIEN_VND.Text.Trim()));
            // Stores the entry at the selected position of a parallel array, not the combo's
            // visible text. This needs the combo's item order to match the array's order, and an
            // item must be selected.
            myHashData.Add("\"TEN_BIEN\"='DEFA_HINHTHUC_SOKT'", arDEFA_HINHTHUC_SOKT[cbbBIEN_HT__DEFA_HINHTHUC_SOKT.SelectedIndex].ToString());
            myHashData.Add("\"TEN_BIEN\"='DEFA_THUE_GTGT'", arDEFA_THUE_GTGT[cbbBIEN_HT__DEFA_THUE_GTGT.SelectedIndex].ToString());
            myHashData.Add("\"TEN_BIEN\"='DEFA_DONVI_TT'", arDM_TTE[cbbDM_TTE.SelectedIndex].ToString());


            // bool.ToString gives "True" or "False", so these four flags are stored as "TRUE" or
            // "FALSE".
            myHashData.Add("\"TEN_BIEN\"='DEFA_PH_KTCB'", ckBIEN_HT__DEFA_PH_KTCB.Checked.ToString().ToUpper());
            myHashData.Add("\"TEN_BIEN\"='DEFA_PH_LUONG'", ckBIEN_HT__DEFA_PH_LUONG.Checked.ToString().ToUpper());
            myHashData.Add("\"TEN_BIEN\"='DEFA_PH_TSCD'", ckBIEN_HT__DEFA_PH_TSCD.Checked.ToString().ToUpper());
            myHashData.Add("\"TEN_BIEN\"='DEFA_PH_VTHH'", ckBIEN_HT__DEFA_PH_VTHH.Checked.ToString().ToUpper());

            myHashData.Add("\"TEN_BIEN\"='DECIMAL_SYMBOL'", cbbBIEB_HT__DECIMAL_SYMBOL.Text.ToString());
            // Unlike the flags above, this one keeps the mixed-case "True" or "False".
            myHashData.Add("\"TEN_BIEN\"='SUDUNG_MAUCT_MOI'", ckBIEN_HT__SUDUNG_MAUCT_MOI.Checked.ToString());
            // Strips every space from the chosen format text, so "a b" would be saved as "ab".
            myHashData.Add("\"TEN_BIEN\"='DINHDANG_SOAM'", cbbBIEN_HT__DINHDANG_SOAM.Text.Replace(" ", ""));

            // From here on, checkbox and radio states are stored as boxed booleans, not strings.
            myHashData.Add("\"TEN_BIEN\"='SUDUNG_NNMIENBAC'", rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Checked);
            myHashData.Add("\"TEN_BIEN\"='DEFAULT_TAMUNG'", txtNVU1__TEN_NVU.Text.Trim());
            myHashData.Add("\"TEN_BIEN\"='DEFAULT_THUCCHI'", txtNVU2__TEN_NVU.Text.Trim());
            // Index 0 means a space separator, so a single space is stored directly instead of the
            // item's text.
            if (cbb_BIEN_HT__NUMBER_SEPARATOR.SelectedIndex != 0) { myHashData.Add("\"TEN_BIEN\"='NUMBER_SEPARATOR'", cbb_BIEN_HT__NUMBER_SEPARATOR.Text.ToString()); }
            else { myHashData.Add("\"TEN_BIEN\"='NUMBER_SEPARATOR'", " "); }

            myHashData.Add("\"TEN_BIEN\"='SUDUNG_DUYET_CTU'", ckBIEN_HT__SUDUNG_DUYET_CTU.Checked);
            myHashData.Add("\"TEN_BIEN\"='SUDUNG_CLK'", ckBIEN_HT__SUDUNG_CLK.Checked);
            myHashData.Add("\"TEN_BIEN\"='SUDUNG_CTMT'", ckBIEN_HT__SUDUNG_CTMT.Checked);
            myHashData.Add("\"TEN_BIEN\"='SUDUNG_PHONGBAN'", ck_BIEN_HT__SUDUNG_PHONGBAN.Checked);
            myHashData.Add("\"TEN_BIEN\"='DEFAULT_MAU_TUHCM'", ck_BIEN_HT__DEFAULT_MAU_TUHCM.Checked);

            myHashData.Add("\"TEN_BIEN\"='SUDUNG_DINHKHOAN_DONGTHOI'", ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.Checked);


            // A disabled month combo means the month key is left out entirely, so the stored month
            // stays as it is.
            if (cbbBIEN_HT__DEFA_THANG_HT.Enabled)
            {
                // The query only selects '' because just the number of rows matters: any
                // "SODU_DKY" row for year m_strNamBC blocks the change.
                ArrayList ar = m_getData.GetColAsArrayList(" select '' from \"SODU_DKY\" where \"NAM\" = " + m_strNamBC + " ");
                if (ar.Count > 0)
                {
                    alert.showDialog("Không cập nhật tháng hạch toán", alertStyle.INFOR);
                    // Disabling the combo makes later calls skip this check and also leave out the
                    // month.
                    cbbBIEN_HT__DEFA_THANG_HT.Enabled = false;
                }
                else
                {
                    myHashData.Add("\"TEN_BIEN\"='DEFA_THANG_HT'", cbbBIEN_HT__DEFA_THANG_HT.Text.ToString());
                }
            }
            // The year is always included, even when the month is skipped.
            myHashData.Add("\"TEN_BIEN\"='DEFA_NAM_HT'", txtBIEN_HT__DEFA_NAM_HT.Text.ToString());

            myHashData.Add("\"TEN_BIEN\"='SUDUNG_LOG'", ck_BIEN_HT__SUDUNG_LOG.Checked);
            return myHashData;
        }
    }
}
