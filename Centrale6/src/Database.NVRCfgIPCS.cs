/*
 * Copies NVR and camera configuration between the in-memory general.Tag_RAM_Globale structure and
 * the Firebird tables LIVING_NVR_CFG_NVR and LIVING_NVR_CFG_IPCS, keyed by NUMEROSERIE. Each save
 * method opens a transaction on the given connection and may first delete the rows of one serial.
 * It then adds one new row per array element under another serial and lets a command builder write
 * them. The load method reads camera rows back into arrays that must already exist, using PROGRNVR
 * and PROGRESSIVO as array indexes. List-valued fields are stored as one string of '@@@'-separated
 * fields, with each entry ending in '###', and every failure ends in a message box rather than an
 * exception.
 */
namespace Centrale6
{
    using System;
    using System.Data;
    using FirebirdSql.Data.FirebirdClient;
    using myLib;
    using System.ServiceModel;
    using System.Windows.Forms;
    using System.Net.NetworkInformation;
    using System.Xml.Serialization;
    /// <summary>
    /// Gestisce le operazioni inerenti il database
    /// </summary>
    public partial class Database
    {
        /// <summary>
        /// Writes one LIVING_NVR_CFG_NVR row per element of _ram.nvr_cfg under seriale2, with
        /// PROGRESSIVO set to the array index so rows can be matched back to positions. Passing -1
        /// as seriale1 skips the delete step; otherwise the rows of seriale1 are removed first,
        /// inside the same transaction as the inserts.
        /// </summary>
        public void SaveNVRCfgNVR(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds1 = new DataSet();
            FbDataAdapter dbAdapter1 = null;
            FbTransaction Trans = null;
            string strDes = "";
            int i = 0;

            try
            {
                // The delete and the inserts share this transaction, so a failure anywhere also
                // rolls back the delete and the old rows survive.
                Trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FbCommand cmd1 = new FbCommand("DELETE FROM LIVING_NVR_CFG_NVR WHERE NUMEROSERIE = @seriale", miaConn, Trans);
                    cmd1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd1.ExecuteNonQuery();
                }

                // The query fills the DataSet with the table schema and any rows already stored
                // for seriale2; those loaded rows stay unchanged, so Update only inserts the new
                // ones.
                FbCommand cmd = new FbCommand("SELECT * FROM LIVING_NVR_CFG_NVR WHERE NUMEROSERIE = @seriale", miaConn, Trans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                dbAdapter1 = new FbDataAdapter(cmd);
                // The builder derives from this SELECT the INSERT command that Update needs; it is
                // created before Fill and Update and is not referenced again.
                FbCommandBuilder cb = new FbCommandBuilder(dbAdapter1);
                dbAdapter1.Fill(ds1, "LIVING_NVR_CFG_NVR");
              
                for (i = 0; i < _ram.nvr_cfg.Length; i++)
                {
                    DataRow row_master = ds1.Tables["LIVING_NVR_CFG_NVR"].NewRow();
                    row_master["NUMEROSERIE"] = seriale2;
                    row_master["PROGRESSIVO"] = i;

                    row_master["NOME"] = _ram.nvr_cfg[i].nvr.name;
                    row_master["MODEL"] = _ram.nvr_cfg[i].nvr.model;
                    row_master["TS"] = _ram.nvr_cfg[i].nvr.ts;
                    row_master["TZ"] = _ram.nvr_cfg[i].nvr.tz;
                    row_master["SN"] = _ram.nvr_cfg[i].nvr.sn;
                    row_master["FW"] = _ram.nvr_cfg[i].nvr.fw;
                    row_master["FWD"] = _ram.nvr_cfg[i].nvr.fwd;
                    row_master["NUM"] = _ram.nvr_cfg[i].nvr.ipcs.num;
                    row_master["NUM_MAX"] = _ram.nvr_cfg[i].nvr.ipcs.num_max;

                    // A null alarm array leaves ALARM as DBNull. Each alarm becomes
                    // id@@@desc@@@flag followed by ###, with flag 1 or 0; for example, alarms 2
                    // and 5 give '2@@@Door@@@1###5@@@Tamper@@@0###'.
                    if (_ram.nvr_cfg[i].nvr.alarm != null)
                    {
                        strDes = "";
                        for (int k = 0; k < _ram.nvr_cfg[i].nvr.alarm.Length; k++)
                        {
                            strDes += _ram.nvr_cfg[i].nvr.alarm[k].id.ToString() + "@@@" + _ram.nvr_cfg[i].nvr.alarm[k].desc.ToString() + "@@@" + (_ram.nvr_cfg[i].nvr.alarm[k].enable == true ? "1" : "0").ToString() + "###";
                        }
                        row_master["ALARM"] = strDes;
                    }

                    ds1.Tables["LIVING_NVR_CFG_NVR"].Rows.Add(row_master);
                }

                dbAdapter1.Update(ds1, "LIVING_NVR_CFG_NVR");
                Trans.Commit();
            }
            catch (Exception ex)
            {
                if (Trans != null)
                    Trans.Rollback();

                // Errors are shown to the user and not rethrown, so the caller cannot tell a
                // failed save from a successful one.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the camera fields of _ram from the LIVING_NVR_CFG_IPCS rows of one serial. Each
        /// row is placed at nvr_cfg[PROGRNVR].nvr.ipcs.ipc[PROGRESSIVO], so those arrays must
        /// already be allocated and large enough. An index out of range throws, which stops the
        /// loop but leaves the rows handled so far applied.
        /// </summary>
        public void LoadNVRCfgIPCS(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds1 = new DataSet();
            FbDataAdapter dbAdapter1 = null;
            string[] vett1 = null;
            string[] vett2 = null;

            try
            {
                dbAdapter1 = new FbDataAdapter("SELECT * FROM LIVING_NVR_CFG_IPCS WHERE NUMEROSERIE = @seriale", miaConn);
                dbAdapter1.SelectCommand.Parameters.Add("@seriale", seriale);

                dbAdapter1.Fill(ds1, "LIVING_NVR_CFG_IPCS");

                DataRow row1;

                for (int i = 0; i < ds1.Tables["LIVING_NVR_CFG_IPCS"].Rows.Count; i++)
                {
                    row1 = ds1.Tables["LIVING_NVR_CFG_IPCS"].Rows[i];

                    int prog_ipc = general.ConvertiToInt32(row1["PROGRESSIVO"]);
                    int prog_nvr = general.ConvertiToInt32(row1["PROGRNVR"]);

                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].id = general.ConvertiToInt32(row1["ID"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].status = general.ConvertiToInt32(row1["STATUS"]);

                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].name = general.ConvertiToString(row1["NOME"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].model = general.ConvertiToString(row1["MODEL"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].protocol = general.ConvertiToString(row1["PROTOCOL"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].fw = general.ConvertiToString(row1["FW"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].sn = general.ConvertiToString(row1["SN"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].manufacturer = general.ConvertiToString(row1["MANUFACTURER"]);
                    // ISPOE is read as a number and only the value 1 counts as true.
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].isPoe = Convert.ToBoolean((general.ConvertiToUInt16(row1["ISPOE"]) == 1));
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].statusPoe = general.ConvertiToInt32(row1["STATUSPOE"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].addr.ip = general.ConvertiToString(row1["IP"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].addr.port = general.ConvertiToInt32(row1["PORT"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].addr.mac = general.ConvertiToString(row1["MAC"]);                    
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].addr.url = general.ConvertiToString(row1["URL"]);
                    
                    // A DBNull SMART, as written when smart was null, becomes an empty string,
                    // splits into a single blank entry and changes nothing.
                    string strVal = row1["SMART"].ToString();
                    vett1 = null;
                    // The text ends with ###, so splitting '3@@@Motion@@@1###4@@@Line@@@0###'
                    // yields three parts, the last one empty. Empty parts are skipped but still
                    // advance k, so each entry lands at the smart index it was saved from.
                    vett1 = strVal.Split(new string[] { "###" }, StringSplitOptions.None);

                    for (int k = 0; k < vett1.Length; k++)
                    {
                        if (vett1[k].Trim() != "")
                        {
                            vett2 = null;
                            vett2 = vett1[k].Split(new string[] { "@@@" }, StringSplitOptions.None);
                            // An entry that does not split into exactly three fields is ignored. A
                            // non-numeric id throws FormatException, which ends the whole load.
                            if (vett2.Length == 3)
                            {
                                _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].smart[k].id = Convert.ToInt32(vett2[0]);
                                _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].smart[k].desc = Convert.ToString(vett2[1]);
                                _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].smart[k].enable = Convert.ToBoolean((vett2[2] == "1") ? true : false);
                            }
                        }
                    }
                }

                dbAdapter1.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does for cameras what SaveNVRCfgNVR does for NVRs: it writes one LIVING_NVR_CFG_IPCS row
        /// per camera of every NVR. PROGRNVR holds the NVR index k and PROGRESSIVO the camera index
        /// i within it, the pair LoadNVRCfgIPCS uses to put each row back. With two NVRs of four
        /// cameras each, eight rows are inserted.
        /// </summary>
        public void SaveNVRCfgIPCS(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds1 = new DataSet();
            FbDataAdapter dbAdapter1 = null;
            FbTransaction Trans = null;
            string strDes = "";
            int k = 0;
            int i = 0;

            try
            {
                Trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FbCommand cmd1 = new FbCommand("DELETE FROM LIVING_NVR_CFG_IPCS WHERE NUMEROSERIE = @seriale", miaConn, Trans);
                    cmd1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd1.ExecuteNonQuery();
                }

                FbCommand cmd = new FbCommand("SELECT * FROM LIVING_NVR_CFG_IPCS WHERE NUMEROSERIE = @seriale", miaConn, Trans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                dbAdapter1 = new FbDataAdapter(cmd);
                FbCommandBuilder cb = new FbCommandBuilder(dbAdapter1);
                dbAdapter1.Fill(ds1, "LIVING_NVR_CFG_IPCS");

                for (k = 0; k < _ram.nvr_cfg.Length; k++)
                {
                    for (i = 0; i < _ram.nvr_cfg[k].nvr.ipcs.ipc.Length; i++)
                    {
                        DataRow row_master = ds1.Tables["LIVING_NVR_CFG_IPCS"].NewRow();
                        row_master["NUMEROSERIE"] = seriale2;
                        row_master["PROGRESSIVO"] = i;

                        row_master["PROGRNVR"] = k;
                        row_master["ID"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].id;
                        row_master["STATUS"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].status;

                        row_master["NOME"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].name;
                        row_master["MODEL"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].model;
                        row_master["PROTOCOL"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].protocol;
                        row_master["FW"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].fw;
                        row_master["SN"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].sn;
                        row_master["MANUFACTURER"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].manufacturer;
                        row_master["ISPOE"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].isPoe;
                        row_master["STATUSPOE"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].statusPoe;
                        row_master["IP"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].addr.ip;
                        row_master["PORT"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].addr.port;
                        row_master["MAC"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].addr.mac;
                        row_master["URL"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].addr.url;

                        // Uses the same id@@@desc@@@flag### encoding that LoadNVRCfgIPCS parses; a
                        // null smart array leaves SMART as DBNull.
                        if (_ram.nvr_cfg[k].nvr.ipcs.ipc[i].smart != null)
                        {
                            strDes = "";
                            for (int j = 0; j < _ram.nvr_cfg[k].nvr.ipcs.ipc[i].smart.Length; j++)
                            {
                                strDes += _ram.nvr_cfg[k].nvr.ipcs.ipc[i].smart[j].id.ToString() + "@@@" + _ram.nvr_cfg[k].nvr.ipcs.ipc[i].smart[j].desc.ToString() + "@@@" + (_ram.nvr_cfg[k].nvr.ipcs.ipc[i].smart[j].enable == true ? "1" : "0").ToString() + "###";
                            }
                            row_master["SMART"] = strDes;
                        }

                        ds1.Tables["LIVING_NVR_CFG_IPCS"].Rows.Add(row_master);
                    }
                }

                // Update runs the builder's INSERT for each added row inside the transaction;
                // Commit then makes both the delete and the inserts permanent.
                dbAdapter1.Update(ds1, "LIVING_NVR_CFG_IPCS");
                Trans.Commit();
            }
            catch (Exception ex)
            {
                // Trans is null only if BeginTransaction itself failed; otherwise the rollback
                // undoes the delete as well as any inserts already sent.
                if (Trans != null)
                    Trans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
