/*
 * Saves the settings shown on one tab of the form into the BIEN_HT table, where each setting is a
 * row picked by TEN_BIEN and its value sits in GIA_TRI, and checks a chosen automatic backup time
 * against the other databases on the same server. updateTblBien_HT opens the shared connection
 * m_updateData.m_dbConn and starts one transaction, kept in the form's transaction field. The case
 * that matches the tab then writes its values through m_updateData.Update, commits, and closes the
 * connection in its finally block. After the switch it copies the number separator, decimal symbol
 * and NGUONVON choice into static or form state. checkTimeBackup opens each other database in
 * turn, reads its backup settings from BIEN_HT, and returns false when the chosen time is already
 * taken.
 */
#region System library area

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Npgsql;


using IFS2008_Util;
using BRISANEX;

using IFS2008_Controls;
using IFS2008_DataAccess;
#endregion
namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {

        /// <summary>
        /// Writes the controls of the tab named by phanloai. Each case has its own try, catch and
        /// finally, so a failed save is reported in the alert dialog and the code after the switch
        /// still runs. A phanloai that matches no case writes nothing and runs only that trailing
        /// step.
        /// </summary>
        private void updateTblBien_HT(string phanloai)
        {
            // Errors thrown outside a case's own try go to the shared exception handler instead of
            // the alert dialog. These include failing to open the connection and errors in the
            // trailing separator and decimal settings.
            try
            {
                // The connection belongs to m_updateData and is shared with other code, so it is
                // opened only when it is not already open. BeginTransaction needs an open
                // connection.
                if (m_updateData.m_dbConn.State != ConnectionState.Open)
                {
                    m_updateData.m_dbConn.Open();
                }
                // One transaction covers every write of the chosen tab, so a failure in any Update
                // also rolls back that tab's earlier writes. The field is passed by ref to each
                // Update call.
                transaction = m_updateData.m_dbConn.BeginTransaction();
                // Update takes a column-to-value map. A new Hashtable is made for each setting
                // because Hashtable.Add throws on a duplicate key such as a second GIA_TRI.
                Hashtable ht = new Hashtable();
                switch (phanloai)
                {
                    case "KTCB":
                        try
                        {
                            // Each pair from Add_Data_Condition_ToHashTable is used this way: its
                            // key is passed to Update as the condition string and its value
                            // becomes the new GIA_TRI. One pass therefore writes every row the map
                            // lists.
                            foreach (DictionaryEntry paramNames in Add_Data_Condition_ToHashTable())
                            {
                                ht = new Hashtable();
                                // A key containing DEFA_NAM_LUYKE with a null value gets the
                                // NpgsqlDbType.Text enum member as its value. A null value under
                                // any other key is passed through unchanged.
                                if (paramNames.Key.ToString().Contains("DEFA_NAM_LUYKE")==true && paramNames.Value==null)
                                    ht.Add("GIA_TRI", NpgsqlTypes.NpgsqlDbType.Text);
                                else 
                                    ht.Add("GIA_TRI", paramNames.Value);
                                m_updateData.Update("BIEN_HT", ht, paramNames.Key.ToString(), ref m_updateData.m_dbConn, ref transaction);
                            }

                            // The BIEN_HT writes are committed before the two stored procedure
                            // calls below. No connection or transaction is passed to those calls,
                            // so they run after the settings are already committed.
                            transaction.Commit();

                            // The CTMT checkbox state is bound as parameter $1 with type Boolean.
                            // Parameter names, values and types travel in three parallel arrays,
                            // and they must stay the same length and order.
                            m_updateData.ExcuteNonQuery2("f_updataDMTKtheoCTMT", CommandType.StoredProcedure,
                           new string[] { "$1" },
                           new object[] { ckBIEN_HT__SUDUNG_CTMT.Checked },
                           new NpgsqlTypes.NpgsqlDbType[] { NpgsqlTypes.NpgsqlDbType.Boolean });

                            // The department checkbox goes to the second procedure in the same
                            // way, after the first procedure call has returned.
                            m_updateData.ExcuteNonQuery2("f_updatadmtktheopban", CommandType.StoredProcedure,
                            new string[] { "$1" },
                            new object[] { ck_BIEN_HT__SUDUNG_PHONGBAN.Checked },
                            new NpgsqlTypes.NpgsqlDbType[] { NpgsqlTypes.NpgsqlDbType.Boolean });
                        }

                        catch (Exception ex)
                        {
                            // ex.ToString() shows the message together with the stack trace, and
                            // the dialog appears before the rollback runs.
                            alert.showDialog(ex.ToString(), alertStyle.errorStyle);
                            transaction.Rollback();
                        }
                        finally
                        {
                            // Leaving the shared connection closed means the next save reopens it
                            // at the top of the method.
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;

                    case "VTHH":
                        try
                        {
                            ht = new Hashtable();
                            // SelectedIndex counts from zero while the stored method code counts
                            // from one. The first list item saves 1 and the second saves 2. With
                            // nothing selected SelectedIndex is -1, so 0 is saved.
                            ht.Add("GIA_TRI", (cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex + 1));
                            // TEN_BIEN is quoted in the condition because the column name is upper
                            // case, and PostgreSQL folds unquoted identifiers to lower case.
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='PPTINHGV_VTHH'", ref m_updateData.m_dbConn, ref transaction);

                            Hashtable htPPG = new Hashtable();
                            htPPG.Add("PPTINH_GIA", (cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex + 1));
                            // The condition 1=1 matches every row, so the chosen costing method is
                            // copied onto all rows of DM_HHOA. This happens inside the same
                            // transaction as the BIEN_HT setting, so both commit or roll back
                            // together.
                            m_updateData.Update("DM_HHOA", htPPG, " 1=1 ", ref m_updateData.m_dbConn, ref transaction);
                            
                            ht = new Hashtable();
                            // Only one radio button of each group is read. Its Checked state
                            // stands for the whole choice and is stored as a boolean in GIA_TRI.
                            ht.Add("GIA_TRI",rd_GiaChung.Checked);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='TINHGV_TATCAKHO'", ref m_updateData.m_dbConn, ref transaction);
                            
                            ht = new Hashtable();
                            ht.Add("GIA_TRI",rd_Tinhtheothang.Checked);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='NTXTNSXTKY'", ref m_updateData.m_dbConn, ref transaction);
                            
                            ht = new Hashtable();
                            ht.Add("GIA_TRI",rd_APGIAPXTD_True.Checked);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='APGIAPXTD'", ref m_updateData.m_dbConn, ref transaction);
                            
                            transaction.Commit();
                        }

                        catch (Exception ex)
                        {
                            alert.showDialog(ex.ToString(), alertStyle.errorStyle);
                            transaction.Rollback();
                        }
                        finally
                        {
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;

                    case "TSCD":
                        try
                        {

                            ht = new Hashtable();
                            // This setting is stored as the strings 1 and 0 rather than as a
                            // boolean, unlike the radio settings of the VTHH tab.
                            if (rd_TINH_KH_TRON_THANG_1.Checked)
                            {
                                ht.Add("GIA_TRI", "1");
                            }
                            else
                            {
                                ht.Add("GIA_TRI", "0");
                            }
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='TINH_KH_TRON_THANG'", ref m_updateData.m_dbConn, ref transaction);

                            
                            ht = new Hashtable();
                            // What gets stored is the combo box's Text, as it is shown, not its
                            // selected index.
                            ht.Add("GIA_TRI",cbb_BIEN_HT__DEFAULT_MONTH_HM.Text);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='DEFAULT_MONTH_HM'", ref m_updateData.m_dbConn, ref transaction);
                            
                            // The TSCD settings commit together, or are rolled back together in
                            // the catch.
                            transaction.Commit();
                        }

                        catch (Exception ex)
                        {
                            alert.showDialog(ex.ToString(), alertStyle.errorStyle);
                            transaction.Rollback();
                        }
                        finally
                        {
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;
                    case "tab_luachonkhac":
                        try
                        {
                            // The six settings in this block are written only while the
                            // gbUpdateHidden group is enabled. When it is disabled, their stored
                            // values stay as they were.
                            if (gbUpdateHidden.Enabled )
                            {
                                ht = new Hashtable();
                                ht.Add("GIA_TRI", ck_BIENHT__SUDUNG_MAUCT_CONTE.Checked);
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='SUDUNG_MAUCT_CONTE'", ref m_updateData.m_dbConn, ref transaction);
                                ht = new Hashtable();
                                ht.Add("GIA_TRI", ck_BIENHT__IS_UPDATE_DB.Checked);
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='IS_UPDATE_DB'", ref m_updateData.m_dbConn, ref transaction);
                                ht = new Hashtable();
                                // Whitespace at either end of the version text is trimmed before
                                // it is stored.
                                ht.Add("GIA_TRI", txtVersion.Text.Trim());
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='VERSION'", ref m_updateData.m_dbConn, ref transaction);
                                ht = new Hashtable();
                                ht.Add("GIA_TRI", ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.Checked);
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='SUDUNG_DONVI_THANHVIEN'", ref m_updateData.m_dbConn, ref transaction);
                                ht = new Hashtable();
                                ht.Add("GIA_TRI", ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.Checked);
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='SUDUNG_SO_HDON_BANGKE'", ref m_updateData.m_dbConn, ref transaction);
                                ht = new Hashtable();
                                // SelectedValue is stored as the object the combo box holds. The
                                // same value decides below which form's rows in POSONFORM_CTU are
                                // merged into the other's. That happens even when this block is
                                // skipped.
                                ht.Add("GIA_TRI", cbb_BIEN_HT__KIEU_NHAP_CTU.SelectedValue);
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='KIEU_NHAP_CTU'", ref m_updateData.m_dbConn, ref transaction);
                            }
                            // SUDUNG_LOG is written whatever the state of gbUpdateHidden.
                            ht = new Hashtable();
                            ht.Add("GIA_TRI", ck_BIEN_HT__SUDUNG_LOG.Checked);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='SUDUNG_LOG'", ref m_updateData.m_dbConn, ref transaction);
                            
                            ht = new Hashtable();
                            // Value 0 merges the frmCNCT_KT_NN rows into frmCNCT_KT, and value 1
                            // does the reverse. Any other value leaves POSONFORM_CTU untouched. A
                            // null SelectedValue throws at ToString, and the case's catch then
                            // reports the error and rolls back.
                            if (cbb_BIEN_HT__KIEU_NHAP_CTU.SelectedValue.ToString().Equals("0"))
                            {
                                // The query picks the ctid of each frmCNCT_KT_NN row that has a
                                // frmCNCT_KT row with the same POSGROUP_ID and LOAI_CTU_CHA. ctid
                                // is PostgreSQL's system column for a row's physical location.
                                // Deleting those rows first means the rename below makes no second
                                // row for a pair that frmCNCT_KT already has.
                                StringBuilder xoa_ckkt = new StringBuilder();
                                xoa_ckkt.Append("select \"tbl_ckkt\".\"ctid\" from");
                                xoa_ckkt.Append( "(select \"ctid\",\"POSGROUP_ID\",\"LOAI_CTU_CHA\" from \"POSONFORM_CTU\" where \"FORMNAME\"='frmCNCT_KT_NN') as \"tbl_ckkt\",");
                                xoa_ckkt.Append( "(select \"ctid\",\"POSGROUP_ID\",\"LOAI_CTU_CHA\" from \"POSONFORM_CTU\" where \"FORMNAME\"='frmCNCT_KT') as \"tbl_ckkt_nn\"");
                                xoa_ckkt.Append( "where");
                                xoa_ckkt.Append("\"tbl_ckkt\".\"POSGROUP_ID\" = \"tbl_ckkt_nn\".\"POSGROUP_ID\" and");
                                xoa_ckkt.Append("\"tbl_ckkt\".\"LOAI_CTU_CHA\" = \"tbl_ckkt_nn\".\"LOAI_CTU_CHA\"");
                                // The select text is placed inside IN (...) as a subquery. The
                                // delete runs in the same transaction as the rename, so the two
                                // commit or roll back together.
                                m_updateData.Delete("POSONFORM_CTU", " \"ctid\" in (" + xoa_ckkt + ")", m_updateData.m_dbConn, ref transaction);

                                // ht was made new just before the branch, so FORMNAME is the only
                                // column this Update sets.
                                ht.Add("FORMNAME", "frmCNCT_KT");
                                m_updateData.Update("POSONFORM_CTU", ht, "\"FORMNAME\"='frmCNCT_KT_NN'", ref m_updateData.m_dbConn, ref transaction);
                            }
                            else if (cbb_BIEN_HT__KIEU_NHAP_CTU.SelectedValue.ToString().Equals("1"))
                            {
                                // Mirror of the branch above. It deletes the frmCNCT_KT rows that
                                // have a frmCNCT_KT_NN twin, then renames the remaining frmCNCT_KT
                                // rows to frmCNCT_KT_NN.
                                StringBuilder xoa_ckkt_nn = new StringBuilder();
                                xoa_ckkt_nn.Append("select \"tbl_ckkt\".\"ctid\" from");
                                xoa_ckkt_nn.Append("(select \"ctid\",\"POSGROUP_ID\",\"LOAI_CTU_CHA\" from \"POSONFORM_CTU\" where \"FORMNAME\"='frmCNCT_KT') as \"tbl_ckkt\",");
                                xoa_ckkt_nn.Append("(select \"ctid\",\"POSGROUP_ID\",\"LOAI_CTU_CHA\" from \"POSONFORM_CTU\" where \"FORMNAME\"='frmCNCT_KT_NN') as \"tbl_ckkt_nn\"");
                                xoa_ckkt_nn.Append("where");
                                xoa_ckkt_nn.Append("\"tbl_ckkt\".\"POSGROUP_ID\" = \"tbl_ckkt_nn\".\"POSGROUP_ID\" and");
                                xoa_ckkt_nn.Append("\"tbl_ckkt\".\"LOAI_CTU_CHA\" = \"tbl_ckkt_nn\".\"LOAI_CTU_CHA\"");
                                m_updateData.Delete("POSONFORM_CTU", " \"ctid\" in (" + xoa_ckkt_nn + ")", m_updateData.m_dbConn, ref transaction);

                                ht.Add("FORMNAME", "frmCNCT_KT_NN");
                                m_updateData.Update("POSONFORM_CTU", ht, "\"FORMNAME\"='frmCNCT_KT'", ref m_updateData.m_dbConn, ref transaction);
                            }

                            
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            alert.showDialog(ex.ToString(), alertStyle.errorStyle);
                            transaction.Rollback();
                        }
                        finally
                        {
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;
                    case "tab_saoluutudong":
                        try
                        {
                            

                            // Index 0 turns automatic backup off. Type 0 is saved and the time and
                            // user settings are blanked, and the folder and save-on-server
                            // settings are left as they were.
                            if (cbb__AUTO_BACKUP_TYPE.SelectedIndex==0)
                            {
                                ht = new Hashtable();
                                ht.Add("GIA_TRI", 0);
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='AUTO_BACKUP_TYPE'", ref m_updateData.m_dbConn, ref transaction);

                                ht = new Hashtable();
                                ht.Add("GIA_TRI", "");
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='AUTO_BACKUP_TIME'", ref m_updateData.m_dbConn, ref transaction);

                                ht = new Hashtable();
                                ht.Add("GIA_TRI", "");
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='AUTO_BACKUP_USER'", ref m_updateData.m_dbConn, ref transaction);
                            }
                            else
                            {
                                ht = new Hashtable();
                                // Any other index is stored as the type number itself, so index 2
                                // saves 2.
                                ht.Add("GIA_TRI", cbb__AUTO_BACKUP_TYPE.SelectedIndex);
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='AUTO_BACKUP_TYPE'", ref m_updateData.m_dbConn, ref transaction);

                                // gt stays empty for every type other than 2 and 3, so type 1
                                // saves an empty backup time.
                                string gt = "";
                                if ((cbb__AUTO_BACKUP_TYPE.SelectedIndex == 2))
                                {
                                    // Type 2 stores only the time after an @, with nothing before
                                    // it. A time of 22:00 becomes @22:00. checkTimeBackup later
                                    // reads the part after the last @.
                                    gt = "@" + cbb__AUTO_BACKUP_TIME.Text;
                                }
                                if ((cbb__AUTO_BACKUP_TYPE.SelectedIndex == 3))
                                {
                                    // Type 3 puts the key of the dictNgay_Tuan entry whose value
                                    // equals the selected date text in front of the time, giving
                                    // key@time. The first match ends the search. If no entry
                                    // matches, gt stays empty.
                                    foreach (DictionaryEntry dict in dictNgay_Tuan)
                                    {
                                        if (dict.Value.Equals(cbb__AUTO_BACKUP_DATE.Text))
                                        {
                                            gt = dict.Key + "@" + cbb__AUTO_BACKUP_TIME.Text;
                                            break;
                                        }
                                    }
                                }
                                ht = new Hashtable();
                                ht.Add("GIA_TRI", gt);
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='AUTO_BACKUP_TIME'", ref m_updateData.m_dbConn, ref transaction);

                                ht = new Hashtable();
                                ht.Add("GIA_TRI", cbb__AUTO_BACKUP_USER.Text);
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='AUTO_BACKUP_USER'", ref m_updateData.m_dbConn, ref transaction);

                                // The folder path is written only when getIP_DB is an address of
                                // this machine. Otherwise the stored AUTO_BACKUP_FOLDER keeps its
                                // earlier value.
                                if (IFS2008_Util.CSupportMethod.IsLocalIpAddress(this.getIP_DB))
                                {
                                    ht = new Hashtable();
                                    ht.Add("GIA_TRI", txtPathFileBackup.Text.Trim());
                                    m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='AUTO_BACKUP_FOLDER'", ref m_updateData.m_dbConn, ref transaction);
                                }
                                ht = new Hashtable();
                                ht.Add("GIA_TRI", ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.Checked);
                                m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='AUTO_BACKUP_SAVEFILE_ONSERVER'", ref m_updateData.m_dbConn, ref transaction);
                            }


                            // Commits whichever branch ran, whether it turned backup off or set a
                            // schedule.
                            transaction.Commit();
                        }

                        catch (Exception ex)
                        {
                            alert.showDialog(ex.ToString(), alertStyle.errorStyle);
                            transaction.Rollback();
                        }
                        finally
                        {
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;
                    case "tab_luong":
                        try
                        {
                            // Each numeric box's Value is stored unchanged in GIA_TRI. The row
                            // names do not all match the control names. For example,
                            // txtBIEN_HT__BHXH_CQ_BH writes TYLEBHGIULAI, txtBIEN_HT__BHXH_CQ_TKTG
                            // writes TYLECHUYENTKTG and txtBIEN_HT__TCTG writes DEFA_TCTG.
                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__BHTN_CQ.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='BHTN_CQ'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__BHXH_CQ.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='BHXH_CQ'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__BHXH_CQ_BH.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='TYLEBHGIULAI'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__BHXH_CQ_TKTG.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='TYLECHUYENTKTG'", ref m_updateData.m_dbConn, ref transaction);
                            ht = new Hashtable();
                            // The deposit account setting is taken from the combo box's Text
                            // rather than from a selected value.
                            ht.Add("GIA_TRI", cbtktg.Text);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='TKTIENGUI'", ref m_updateData.m_dbConn, ref transaction);
                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__BHYT_CQ.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='BHYT_CQ'", ref m_updateData.m_dbConn, ref transaction);
                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__GTGC.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='GTGC'", ref m_updateData.m_dbConn, ref transaction);
                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__TCTG.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='DEFA_TCTG'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__HS_BHTN.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='HS_BHTN'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__HS_BHXH.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='HS_BHXH'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__HS_BHYT.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='HS_BHYT'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__HS_KPCD.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='HS_KPCD'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__KPCD_CQ.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='KPCD_CQ'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__MLTT.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='MLTT'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", txtBIEN_HT__SNLVT1T.Value);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='SNLVT1T'", ref m_updateData.m_dbConn, ref transaction);


                            // Reads the KMCP flags that are still true in the database. This must
                            // happen before the new checkbox states overwrite them below, so the
                            // loop can find each flag the user has just unchecked. It runs outside
                            // the transaction, through m_getData.
                            string strKMCP = "SELECT \"TEN_BIEN\",\"GIA_TRI\" FROM \"BIEN_HT\" WHERE \"TEN_BIEN\" in ('KMCP6001','KMCP6002','KMCP6003','KMCP6004','KMCP6049','KMCP6051','KMCP6099') and \"GIA_TRI\" = 'true' ";
                            DataTable dtKMCP = m_getData.GetDataTableBySql(strKMCP);
                            foreach (DataRow drKMCP in dtKMCP.Rows)
                            {
                                string str = drKMCP["TEN_BIEN"].ToString();
                                // The checkbox is looked up by the name chk plus TEN_BIEN,
                                // searching child controls at every depth. Find returns an empty
                                // array when no control has that name, and indexing [0] then
                                // throws, which sends the tab to the catch.
                                if (((IFS2008_CheckBox)this.Controls.Find("chk" + str, true)[0]).Checked == false)
                                {
                                    ht = new Hashtable();
                                    ht.Add(str, false);
                                    // The flag name itself is the DM_CBO column being set to
                                    // false. The condition string is empty, unlike the 1=1 used
                                    // for DM_HHOA.
                                    m_updateData.Update("DM_CBO", ht, "", ref m_updateData.m_dbConn, ref transaction);

                                    // The salary column name comes from replacing KMCP with HSL.
                                    // KMCP6002 gives HSL6002, while KMCP6001 is first cut to KMCP
                                    // so that it gives HSL. That column is then set to 0 in
                                    // CAPNHAPBANGLUONG.
                                    if (str == "KMCP6001")
                                        str = "KMCP";
                                    ht = new Hashtable();
                                    ht.Add(str.Replace("KMCP", "HSL"), 0);
                                    m_updateData.Update("CAPNHAPBANGLUONG", ht, "", ref m_updateData.m_dbConn, ref transaction);
                                }
                            }

                            // The seven flags are written only after the loop, so the query above
                            // still saw the values from before the save. Each flag is saved
                            // whether or not it changed.
                            ht = new Hashtable();
                            ht.Add("GIA_TRI", chkKMCP6001.Checked);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='KMCP6001'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", chkKMCP6002.Checked);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='KMCP6002'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", chkKMCP6003.Checked);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='KMCP6003'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", chkKMCP6004.Checked);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='KMCP6004'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", chkKMCP6049.Checked);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='KMCP6049'", ref m_updateData.m_dbConn, ref transaction);
                            
                            ht = new Hashtable();
                            ht.Add("GIA_TRI", chkKMCP6051.Checked);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='KMCP6051'", ref m_updateData.m_dbConn, ref transaction);

                            ht = new Hashtable();
                            ht.Add("GIA_TRI", chkKMCP6099.Checked);
                            m_updateData.Update("BIEN_HT", ht, "\"TEN_BIEN\"='KMCP6099'", ref m_updateData.m_dbConn, ref transaction);
                            
                            // The grid's DataSource must be a DataTable. If the grid is bound to
                            // anything else, the as cast gives null and dt.Rows throws.
                            DataTable dt = dgvKHAIBAOHSL.DataSource as DataTable;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                ht = new Hashtable();
                                // Convert.ToBoolean throws InvalidCastException for a DBNull cell,
                                // and that rolls back the whole tab.
                                ht.Add("ENABLE", Convert.ToBoolean(dt.Rows[i]["ENABLE"]));

                                string columnname = dt.Rows[i]["MA_HSL"].ToString();
                                // Single quotes in MA_HSL are doubled, so a code such as A'B
                                // becomes the literal 'A''B' in the condition.
                                m_updateData.Update("DM_HSL", ht, "\"MA_HSL\"='" + columnname.Replace("'", "''") + "'", ref m_updateData.m_dbConn, ref transaction);
                            }


                            transaction.Commit();
                        }

                        catch (Exception ex)
                        {
                            alert.showDialog(ex.ToString(), alertStyle.errorStyle);
                            transaction.Rollback();
                        }
                        finally
                        {
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;
                }

                // These assignments run after every case, including one whose save failed. They
                // set static frmParent state: index 0 of the separator list maps to a space, and
                // any other item maps to its own text.
                if (cbb_BIEN_HT__NUMBER_SEPARATOR.SelectedIndex == 0)
                    frmParent.m_strSepaNumber = " ";
                else
                    frmParent.m_strSepaNumber = cbb_BIEN_HT__NUMBER_SEPARATOR.Text;
                // Runs after the static separator has been changed and before the decimal symbol
                // is set.
                Dichso.GetNgonNguMB();
                NGUONVON = cbbBIEN_HT__DEFA_NGUONVON.Text;
                // The decimal symbol is taken from the combo box's shown text and stored in a
                // static field, so every form that reads it sees the new value.
                frmParent.m_strDecimal=cbbBIEB_HT__DECIMAL_SYMBOL.Text.ToString();
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }


        /// <summary>
        /// Returns false when another database on the server already has an automatic backup of
        /// type 2 or 3 at the time chosen in cbb__AUTO_BACKUP_TIME. It returns true otherwise,
        /// including when no other database has such a backup.
        /// </summary>
        private bool checkTimeBackup()
        {
            // Lists database names other than IFSSYS and PostgreSQL's own postgres, template0 and
            // template1. The current database is filtered out later by name.
            string query = "SELECT datname FROM pg_database where datname <> 'IFSSYS' ";
            query += " and datname <> 'postgres' and datname <> 'template0'  and datname <> 'template1' ";
            query += " ORDER BY datname ";

            DataTable dt = m_getData.GetDataTableBySql(query);
            string connect = frmParent.m_strCon;
            // Cuts the database name out of the connection string. It starts nine characters after
            // Database= and ends one character before Uid. For Server=h;Database=acct;Uid=u the
            // start is 9+9=18 and the length is 23-9-10=4, giving acct without the semicolon.
            string MyDb = frmParent.m_strCon.Substring(frmParent.m_strCon.IndexOf("Database=") + 9, frmParent.m_strCon.IndexOf("Uid") - frmParent.m_strCon.IndexOf("Database") - 10);
            List<string> ls = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                if (!dr["datname"].ToString().Equals(MyDb))
                {
                    // The name is found again in connect, which earlier passes have already
                    // rewritten. The start position still comes from m_strCon, because the text
                    // before Database= never changes.
                    string dbName = connect.Substring(frmParent.m_strCon.IndexOf("Database=") + 9, connect.IndexOf("Uid") - connect.IndexOf("Database") - 10);
                    connect = connect.Replace(dbName, dr["datname"].ToString());

                    // Each database gets its own connection. DataAdapter.Fill opens a closed
                    // connection and closes it again itself, so the finally block acts only if the
                    // connection was left open.
                    NpgsqlConnection conn1 = new NpgsqlConnection(connect);
                    try
                    {
                        // Databases with no BIEN_HT table are skipped.
                        NpgsqlDataAdapter ad = new NpgsqlDataAdapter("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.Tables WHERE TABLE_NAME = 'BIEN_HT'", conn1);
                        DataTable dt1 = new DataTable();
                        ad.Fill(dt1);
                        if (dt1.Rows.Count != 0)
                        {
                            // The code expects row 0 to hold AUTO_BACKUP_TYPE and row 1 to hold
                            // AUTO_BACKUP_TIME.
                            ad = new NpgsqlDataAdapter("select \"GIA_TRI\" from  \"BIEN_HT\" where \"TEN_BIEN\" = 'AUTO_BACKUP_TIME' or \"TEN_BIEN\" = 'AUTO_BACKUP_TYPE'  ", conn1);
                            dt1 = new DataTable();
                            ad.Fill(dt1);
                            if (dt1.Rows.Count > 0)
                            {
                                // For type 2 or 3, the time after the last @ is collected. Both
                                // 3@22:00 and @22:00 give 22:00. A value with no @ is taken whole,
                                // because LastIndexOf returns -1 and Substring(0) returns the full
                                // string.
                                if (dt1.Rows[0][0].ToString().Equals("2") || dt1.Rows[0][0].ToString().Equals("3"))
                                    ls.Add(dt1.Rows[1][0].ToString().Substring((dt1.Rows[1][0].ToString().LastIndexOf('@') + 1)));
                            }
                        }

                    }
                    catch (Exception ef)
                    {
                        // A failure in one database is passed to the handler and the loop goes on
                        // with the next database.
                        IFS.ExceptionHandler.Process(ef);
                    }
                    finally
                    {
                        if (conn1.State == ConnectionState.Open)
                            conn1.Close();
                    }
                }
            }
            // The time is compared as an exact string, and the day part is ignored. The same time
            // on a different weekday, or a type 2 backup at that time, still counts as taken.
            if (ls.Contains(cbb__AUTO_BACKUP_TIME.Text))
                return false;
            return true;
        }

        private bool checkValueNull()
        {
            return true;
        }
    }
}
