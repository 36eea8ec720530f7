/*
 * Writes configuration tables for insertion modes, macros, keys, codes and per-code keys from the
 * in-memory image _ram into a Firebird database, and reads most of them back, with every table
 * keyed by NUMEROSERIE. Load methods read all rows stored for one serial number and copy each into
 * the _ram array slot named by that row's own index column, so slots with no row keep their
 * previous values. Save methods work inside one transaction: they optionally delete the rows of
 * the old serial number seriale1, then build one new row per array slot under seriale2 and insert
 * them through a data adapter, committing only if every step succeeds. Any exception is shown in a
 * message box and not rethrown, so callers get no signal that a load or save failed. LoadChiavi
 * and SaveChiavi check the first three characters of the client's firmware version before
 * forwarding to their _40 variants.
 */
using System;
using myLib;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using System.Windows.Forms;

namespace Centrale6
    #region DATABASE
{
    public partial class Database
    {
        /// <summary>
        /// Stores every insertion-mode slot of _ram.ModoIns as one LIVING_MODI_INSERIMENTO row
        /// under seriale2, giving MAX_NUM_MODI_INS rows in total, with NUMEROMODO and PROGRESSIVO
        /// both set to the slot index.
        /// </summary>
        public void SaveModiInserimento(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            FbTransaction tn = null;

            try
            {
                // The transaction is opened before the delete so that removing the old rows and
                // inserting the new ones commit or roll back together; if an insert fails after
                // the delete, the rollback below brings the old rows back.
                tn = miaConn.BeginTransaction();

                //________________________________________________________________
                // remove the previous data
                if (seriale1 != -1)
                {
                    // query string
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn, tn);
                    // This delete runs only when seriale1 is not -1, so -1 means there is nothing
                    // to remove. For example, with seriale1 = 5 and seriale2 = 7, the rows of
                    // serial 5 are removed and a fresh set is written under 7.
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                //________________________________________________________________
                // upload new records

                FbCommand cmdSelect = new FbCommand("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn, tn);
                cmdSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                // The select on seriale2 is used so that Fill gives the DataSet a table with the
                // real column layout, which NewRow below depends on.
                da = new FbDataAdapter(cmdSelect);

                //create parameters
                FbCommandBuilder cb = new FbCommandBuilder(da);
                // The FbCommandBuilder created just above is bound to da and supplies the INSERT
                // command that Update needs for added rows. Rows already stored under seriale2
                // come in as Unchanged, so Update later sends only the rows added in the loop.
                da.Fill(ds, "LIVING_MODI_INSERIMENTO");

                for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    DataRow dr;

                    dr = ds.Tables["LIVING_MODI_INSERIMENTO"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROMODO"] = i;
                    dr["PROGRESSIVO"] = i;

                    dr["ICONA"] = _ram.ModoIns[i].icona;
                    // Only modo arrays of length 6, 11 or 16 are copied, into MODO0 to MODO5,
                    // MODO0 to MODO10, or MODO0 to MODO15. For example, with length 11 the columns
                    // MODO11 to MODO15 keep the new row's defaults, and any other length leaves
                    // every MODO column unset.
                    if (_ram.ModoIns[i].modo.Length == 6)
                    {
                        dr["MODO0"] = _ram.ModoIns[i].modo[0];
                        dr["MODO1"] = _ram.ModoIns[i].modo[1];
                        dr["MODO2"] = _ram.ModoIns[i].modo[2];
                        dr["MODO3"] = _ram.ModoIns[i].modo[3];
                        dr["MODO4"] = _ram.ModoIns[i].modo[4];
                        dr["MODO5"] = _ram.ModoIns[i].modo[5];
                    }
                    if (_ram.ModoIns[i].modo.Length == 11)
                    {
                        dr["MODO0"] = _ram.ModoIns[i].modo[0];
                        dr["MODO1"] = _ram.ModoIns[i].modo[1];
                        dr["MODO2"] = _ram.ModoIns[i].modo[2];
                        dr["MODO3"] = _ram.ModoIns[i].modo[3];
                        dr["MODO4"] = _ram.ModoIns[i].modo[4];
                        dr["MODO5"] = _ram.ModoIns[i].modo[5];

                        dr["MODO6"] = _ram.ModoIns[i].modo[6];
                        dr["MODO7"] = _ram.ModoIns[i].modo[7];
                        dr["MODO8"] = _ram.ModoIns[i].modo[8];
                        dr["MODO9"] = _ram.ModoIns[i].modo[9];
                        dr["MODO10"] = _ram.ModoIns[i].modo[10];
                    }
                    if (_ram.ModoIns[i].modo.Length == 16)
                    {
                        dr["MODO0"] = _ram.ModoIns[i].modo[0];
                        dr["MODO1"] = _ram.ModoIns[i].modo[1];
                        dr["MODO2"] = _ram.ModoIns[i].modo[2];
                        dr["MODO3"] = _ram.ModoIns[i].modo[3];
                        dr["MODO4"] = _ram.ModoIns[i].modo[4];
                        dr["MODO5"] = _ram.ModoIns[i].modo[5];

                        dr["MODO6"] = _ram.ModoIns[i].modo[6];
                        dr["MODO7"] = _ram.ModoIns[i].modo[7];
                        dr["MODO8"] = _ram.ModoIns[i].modo[8];
                        dr["MODO9"] = _ram.ModoIns[i].modo[9];
                        dr["MODO10"] = _ram.ModoIns[i].modo[10];

                        dr["MODO11"] = _ram.ModoIns[i].modo[11];
                        dr["MODO12"] = _ram.ModoIns[i].modo[12];
                        dr["MODO13"] = _ram.ModoIns[i].modo[13];
                        dr["MODO14"] = _ram.ModoIns[i].modo[14];
                        dr["MODO15"] = _ram.ModoIns[i].modo[15];
                    }
                    // ICONA and USCITA are written for every slot, whatever the length of its modo
                    // array.
                    dr["USCITA"] = _ram.ModoIns[i].uscita;
                    ds.Tables["LIVING_MODI_INSERIMENTO"].Rows.Add(dr);
                }
                // All added rows are inserted in one Update, and the commit makes both the delete
                // and the inserts permanent.
                da.Update(ds, "LIVING_MODI_INSERIMENTO");
                tn.Commit();
            }
            catch (Exception ex)
            {
                // tn is still null when BeginTransaction itself threw, so there is nothing to roll
                // back in that case.
                if (tn != null)
                {
                    tn.Rollback();
                }
                // The error is only displayed; the method returns normally and the caller cannot
                // tell that the save failed.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills _ram.Macro[n].icona from each LIVING_MACRO row of the given serial number, with n
        /// taken from the NUMEROMACRO column of that row.
        /// </summary>
        public void LoadMacro(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
                // The parameter is added with its value only, so its database type is inferred
                // from the Int64 argument.
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_MACRO");
                for (int i = 0; i < ds.Tables["LIVING_MACRO"].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables["LIVING_MACRO"].Rows[i];
                    // A stored NUMEROMACRO outside the bounds of the Macro array throws here and
                    // jumps to the catch, leaving the slots of earlier rows already updated.
                    int index = myLib.general.ConvertiToInt32(dr["NUMEROMACRO"]);
                    _ram.Macro[index].icona = myLib.general.ConvertiToByte(dr["ICONA"]);
                }
                // The adapter is disposed only on the success path; when an exception occurs the
                // catch skips this call.
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the ICONA of each of the MAX_NUM_MACRO macro slots as one LIVING_MACRO row, using
        /// the same delete-then-insert transaction as the other save methods.
        /// </summary>
        public void SaveMacro(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            FbTransaction tn = null;

            try
            {
                tn = miaConn.BeginTransaction();

                //________________________________________________________________
                // remove the previous data
                if (seriale1 != -1)
                {
                    // query string
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn, tn);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                //________________________________________________________________
                // upload new records

                FbCommand cmdSelect = new FbCommand("SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn, tn);
                cmdSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                da = new FbDataAdapter(cmdSelect);

                //create parameters
                FbCommandBuilder cb = new FbCommandBuilder(da);
                // As in the other save methods, Fill supplies the table layout, and the command
                // builder above supplies the INSERT command used by Update.
                da.Fill(ds, "LIVING_MACRO");

                for (int i = 0; i < general.MAX_NUM_MACRO; i++)
                {
                    DataRow dr;

                    dr = ds.Tables["LIVING_MACRO"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROMACRO"] = i;
                    dr["PROGRESSIVO"] = i;

                    dr["ICONA"] = _ram.Macro[i].icona;
                    ds.Tables["LIVING_MACRO"].Rows.Add(dr);
                }
                da.Update(ds, "LIVING_MACRO");
                tn.Commit();
            }
            catch (Exception ex)
            {
                if (tn != null)
                {
                    tn.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies each LIVING_CHIAVI row into _ram.Chiavi at the index given by NUMEROCHIAVE. The
        /// MACRO and PARAMETRO columns fill macro_chiave, and the numbered TIPOn and PARAMETROn
        /// columns, for n from 1 to 7, fill macro_chiave1 to macro_chiave7.
        /// </summary>
        public void LoadChiavi_40(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            int i = 0;

            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_CHIAVI");
                for (i = 0; i < ds.Tables["LIVING_CHIAVI"].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables["LIVING_CHIAVI"].Rows[i];
                    // A NUMEROCHIAVE outside the Chiavi array throws and ends the load, keeping
                    // whatever earlier rows already wrote into _ram.
                    int index = myLib.general.ConvertiToInt32(dr["NUMEROCHIAVE"]);
                    _ram.Chiavi[index].aree = myLib.general.ConvertiToUInt32(dr["AREE"]);
                    _ram.Chiavi[index].abilitato = myLib.general.ConvertiToBoolean(dr["ABILITATO"]);
                    // The base macro's tipo is stored in a column named MACRO, not TIPO;
                    // SaveChiavi_40 writes it under the same name so that saving and then loading
                    // returns the same values.
                    _ram.Chiavi[index].macro_chiave.tipo = myLib.general.ConvertiToByte(dr["MACRO"]);
                    _ram.Chiavi[index].opzioni.byte_opzioni = myLib.general.ConvertiToByte(dr["OPZIONI"]);
                    _ram.Chiavi[index].timer = myLib.general.ConvertiToByte(dr["TIMER"]);
                  
                    // The eight parameters are read as 16-bit values, and the seven numbered tipo
                    // fields as bytes, just below.
                    _ram.Chiavi[index].macro_chiave.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO"], 0);
                    _ram.Chiavi[index].macro_chiave1.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO1"], 0);
                    _ram.Chiavi[index].macro_chiave2.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO2"], 0);
                    _ram.Chiavi[index].macro_chiave3.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO3"], 0);
                    _ram.Chiavi[index].macro_chiave4.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO4"], 0);
                    _ram.Chiavi[index].macro_chiave5.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO5"], 0);
                    _ram.Chiavi[index].macro_chiave6.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO6"], 0);
                    _ram.Chiavi[index].macro_chiave7.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO7"], 0);
                    _ram.Chiavi[index].macro_chiave1.tipo = myLib.general.ConvertiToByte(dr["TIPO1"]);
                    _ram.Chiavi[index].macro_chiave2.tipo = myLib.general.ConvertiToByte(dr["TIPO2"]);
                    _ram.Chiavi[index].macro_chiave3.tipo = myLib.general.ConvertiToByte(dr["TIPO3"]);
                    _ram.Chiavi[index].macro_chiave4.tipo = myLib.general.ConvertiToByte(dr["TIPO4"]);
                    _ram.Chiavi[index].macro_chiave5.tipo = myLib.general.ConvertiToByte(dr["TIPO5"]);
                    _ram.Chiavi[index].macro_chiave6.tipo = myLib.general.ConvertiToByte(dr["TIPO6"]);
                    _ram.Chiavi[index].macro_chiave7.tipo = myLib.general.ConvertiToByte(dr["TIPO7"]);
                }
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads keys for a client; the branch is chosen from the first three characters of
        /// cli.Firmware.
        /// </summary>
        public void LoadChiavi(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
        {
            // Substring throws when Firmware is shorter than three characters, and this line sits
            // outside any try, so that exception reaches the caller instead of a message box.
            string ver = cli.Firmware.Substring(0, 3);
            // A firmware of "4.0" or "5.0" takes this branch, and any other, for example "3.2",
            // reaches the call after the if; both paths call LoadChiavi_40.
            if ((ver == "4.0") || (ver == "5.0"))
            {
                LoadChiavi_40(seriale, miaConn, ref _ram, cli);
                return;
            }

            LoadChiavi_40(seriale, miaConn, ref _ram, cli);
        }

        /// <summary>
        /// Writes the MAX_NUM_CHIAVI key slots of _ram.Chiavi as LIVING_CHIAVI rows, using the
        /// column mapping that LoadChiavi_40 reads back.
        /// </summary>
        public void SaveChiavi_40(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            FbTransaction tn = null;
            int i = 0;

            try
            {
                tn = miaConn.BeginTransaction();

                //________________________________________________________________
                // remove the previous data

                if (seriale1 != -1)
                {
                    // query string
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn, tn);
                    // As in the other save methods, a seriale1 of -1 skips this delete, and the
                    // rows of seriale1 are removed inside the same transaction as the inserts.
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                //________________________________________________________________
                // upload new records

                FbCommand cmdSelect = new FbCommand("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn, tn);
                cmdSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                da = new FbDataAdapter(cmdSelect);

                //create parameters
                FbCommandBuilder cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_CHIAVI");
                for (i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    DataRow dr;

                    dr = ds.Tables["LIVING_CHIAVI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROCHIAVE"] = i;
                    dr["PROGRESSIVO"] = i;

                    // aree passes through ConvertiToUInt32 before it is stored, matching the
                    // converter LoadChiavi_40 applies when reading the column back.
                    dr["AREE"] = myLib.general.ConvertiToUInt32(_ram.Chiavi[i].aree);
                    dr["ABILITATO"] = _ram.Chiavi[i].abilitato;
                    // MACRO and PARAMETRO hold the base macro_chiave, while the numbered columns
                    // below hold macro_chiave1 to macro_chiave7, mirroring the load mapping.
                    dr["MACRO"] = _ram.Chiavi[i].macro_chiave.tipo;
                    dr["OPZIONI"] = _ram.Chiavi[i].opzioni.byte_opzioni;
                    dr["TIMER"] = _ram.Chiavi[i].timer;
                    
                    dr["PARAMETRO"] = _ram.Chiavi[i].macro_chiave.parametro;
                    dr["PARAMETRO1"] = _ram.Chiavi[i].macro_chiave1.parametro;
                    dr["PARAMETRO2"] = _ram.Chiavi[i].macro_chiave2.parametro;
                    dr["PARAMETRO3"] = _ram.Chiavi[i].macro_chiave3.parametro;
                    dr["PARAMETRO4"] = _ram.Chiavi[i].macro_chiave4.parametro;
                    dr["PARAMETRO5"] = _ram.Chiavi[i].macro_chiave5.parametro;
                    dr["PARAMETRO6"] = _ram.Chiavi[i].macro_chiave6.parametro;
                    dr["PARAMETRO7"] = _ram.Chiavi[i].macro_chiave7.parametro;
                    dr["TIPO1"] = _ram.Chiavi[i].macro_chiave1.tipo;
                    dr["TIPO2"] = _ram.Chiavi[i].macro_chiave2.tipo;
                    dr["TIPO3"] = _ram.Chiavi[i].macro_chiave3.tipo;
                    dr["TIPO4"] = _ram.Chiavi[i].macro_chiave4.tipo;
                    dr["TIPO5"] = _ram.Chiavi[i].macro_chiave5.tipo;
                    dr["TIPO6"] = _ram.Chiavi[i].macro_chiave6.tipo;
                    dr["TIPO7"] = _ram.Chiavi[i].macro_chiave7.tipo;

                    ds.Tables["LIVING_CHIAVI"].Rows.Add(dr);
                }

                // Every key row is inserted in this single Update, followed by a commit that also
                // makes the earlier delete permanent.
                da.Update(ds, "LIVING_CHIAVI");
                tn.Commit();
            }
            catch (Exception ex)
            {
                if (tn != null)
                {
                    tn.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves keys for a client; it uses the same firmware-prefix check as LoadChiavi, and every
        /// path goes to SaveChiavi_40.
        /// </summary>
        public void SaveChiavi(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
        {
            // As in LoadChiavi, a firmware string shorter than three characters makes Substring
            // throw before any transaction is opened.
            string ver = cli.Firmware.Substring(0, 3);
            if ((ver == "4.0") || (ver == "5.0"))
            {
                SaveChiavi_40(seriale1, seriale2, miaConn, _ram, cli);
                return;
            }

            SaveChiavi_40(seriale1, seriale2, miaConn, _ram, cli);
        }

        /// <summary>
        /// Copies each LIVING_CODICI row into _ram.Codici at the index given by NUMEROCODICE,
        /// including aree, the enabled menus, options, timer, the user-code type and the
        /// output-enable bytes.
        /// </summary>
        public void LoadCodici(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                da.Fill(ds, "LIVING_CODICI");
                for (int i = 0; i < ds.Tables["LIVING_CODICI"].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables["LIVING_CODICI"].Rows[i];
                    int index = myLib.general.ConvertiToInt32(dr["NUMEROCODICE"]);
                    _ram.Codici[index].aree = myLib.general.ConvertiToUInt32(dr["AREE"]);
                    _ram.Codici[index].menu_abilitati = myLib.general.ConvertiToUInt16(dr["MENU_ABILITATI"], 0);
                    _ram.Codici[index].opzioni.byte_opzioni = myLib.general.ConvertiToByte(dr["OPZIONI"]);
                    _ram.Codici[index].timer = myLib.general.ConvertiToByte(dr["TIMER"]);
                    _ram.Codici[index].tipo_cod_utente = myLib.general.ConvertiToByte(dr["TIPO_COD_UTENTE"]);
                    // The length of the out_enable array determines which columns are read, using
                    // 1-based names: a length of 3 reads OUT_ENABLE1 to OUT_ENABLE3. A column
                    // missing from the table makes the DataRow indexer throw, which lands in the
                    // catch below.
                    for (int j = 0; j < _ram.Codici[index].out_enable.Length; j++)
                    {
                        _ram.Codici[index].out_enable[j] = myLib.general.ConvertiToByte((dr["OUT_ENABLE" + (j + 1).ToString()]));
                    }
                }
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the MAX_NUM_CODICI code slots as LIVING_CODICI rows under seriale2, after
        /// optionally deleting the rows of seriale1, all in one transaction.
        /// </summary>
        public void SaveCodici(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            FbTransaction tn = null;

            try
            {
                tn = miaConn.BeginTransaction();

                //________________________________________________________________
                // remove the previous data
                if (seriale1 != -1)
                {
                    // query string
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, tn);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                //________________________________________________________________
                // upload new records

                FbCommand cmdSelect = new FbCommand("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, tn);
                cmdSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                da = new FbDataAdapter(cmdSelect);

                //create parameters
                FbCommandBuilder cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_CODICI");
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    DataRow dr;

                    dr = ds.Tables["LIVING_CODICI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROCODICE"] = i;
                    dr["PROGRESSIVO"] = i;

                    dr["AREE"] = _ram.Codici[i].aree;
                    dr["MENU_ABILITATI"] = _ram.Codici[i].menu_abilitati;
                    dr["OPZIONI"] = _ram.Codici[i].opzioni.byte_opzioni;
                    dr["TIMER"] = _ram.Codici[i].timer;
                    dr["TIPO_COD_UTENTE"] = _ram.Codici[i].tipo_cod_utente;
                    // The output-enable bytes go to columns OUT_ENABLE1 and up, the same 1-based
                    // names LoadCodici reads.
                    for (byte j = 0; j < _ram.Codici[i].out_enable.Length; j++)
                    {
                        dr["OUT_ENABLE" + (j + 1).ToString()] = _ram.Codici[i].out_enable[j];
                    }
                    ds.Tables["LIVING_CODICI"].Rows.Add(dr);
                }
                // Every code row is inserted in one Update, and the commit follows only if the
                // Update succeeds.
                da.Update(ds, "LIVING_CODICI");
                tn.Commit();
            }
            catch (Exception ex)
            {
                if (tn != null)
                {
                    tn.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the function-key and generic-key settings of every code from LIVING_TASTI_FG,
        /// where CODICE selects the code and NUMEROTASTO selects the key within its group.
        /// </summary>
        public void LoadCodiciTasti(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                da.Fill(ds, "LIVING_TASTI_FG");
                for (int i = 0; i < ds.Tables["LIVING_TASTI_FG"].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables["LIVING_TASTI_FG"].Rows[i];
                    int numcod = myLib.general.ConvertiToInt32(dr["CODICE"]);
                    int _index = myLib.general.ConvertiToInt32(dr["NUMEROTASTO"]);
                    // A FUNZIONE_GENERICO of 0 selects the function-key array, and any other value
                    // selects the generic-key array; SaveCodiciTasti writes 0 and 1 respectively.
                    if (myLib.general.ConvertiToByte(dr["FUNZIONE_GENERICO"]) == 0)
                    {
                        // A CODICE or NUMEROTASTO outside its array bounds throws here and stops
                        // the load at this row.
                        _ram.Codici[numcod].tasti_funzione[_index].tipo = myLib.general.ConvertiToUInt16(dr["TIPO"], 0);
                        _ram.Codici[numcod].tasti_funzione[_index].parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO"], 0);
                    }
                    else
                    {
                        _ram.Codici[numcod].tasti_generici[_index].tipo = myLib.general.ConvertiToUInt16(dr["TIPO"], 0);
                        _ram.Codici[numcod].tasti_generici[_index].parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO"], 0);
                    }
                }
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes, for each of the MAX_NUM_CODICI codes, first its MAX_TASTI_FUNZIONE function keys
        /// and then its MAX_TASTI_GENERICI generic keys as LIVING_TASTI_FG rows under seriale2.
        /// </summary>
        public void SaveCodiciTasti(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            FbTransaction tn = null;

            try
            {
                tn = miaConn.BeginTransaction();

                //________________________________________________________________
                // remove the previous data

                if (seriale1 != -1)
                {
                    // query string
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn, tn);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                //________________________________________________________________
                // upload new records

                FbCommand cmdSelect = new FbCommand("SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn, tn);
                cmdSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                da = new FbDataAdapter(cmdSelect);

                //create parameters
                FbCommandBuilder cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_TASTI_FG");
                DataRow dr;
                // progressivo numbers all the rows of one code without a break: function keys
                // first, then generic keys.
                int progressivo = 0;

                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    // Resetting progressivo for each code restarts the numbering at 0. For
                    // example, with 4 function keys and 8 generic keys, the function rows get 0 to
                    // 3 and the generic rows get 4 to 11.
                    progressivo = 0;
                    for (int j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                    {
                        dr = ds.Tables["LIVING_TASTI_FG"].NewRow();
                        dr["NUMEROSERIE"] = seriale2;
                        // NUMEROTASTO restarts at 0 in each group, so only FUNZIONE_GENERICO tells
                        // a function key from a generic key with the same number.
                        dr["NUMEROTASTO"] = j;
                        dr["PROGRESSIVO"] = progressivo;
                        dr["CODICE"] = i;
                        dr["TIPO"] = _ram.Codici[i].tasti_funzione[j].tipo;
                        dr["PARAMETRO"] = _ram.Codici[i].tasti_funzione[j].parametro;
                        dr["FUNZIONE_GENERICO"] = 0;

                        ds.Tables["LIVING_TASTI_FG"].Rows.Add(dr);
                        progressivo++;

                        // This Update sends the function-key row just added; Update then marks
                        // that row Unchanged, so later Update calls do not insert it again.
                        da.Update(ds, "LIVING_TASTI_FG");
                    }

                    // Generic-key rows continue with the current progressivo value and are sent in
                    // the next Update call.
                    for (int j = 0; j < general.MAX_TASTI_GENERICI; j++)
                    {
                        dr = ds.Tables["LIVING_TASTI_FG"].NewRow();
                        dr["NUMEROSERIE"] = seriale2;
                        dr["NUMEROTASTO"] = j;
                        dr["PROGRESSIVO"] = progressivo;
                        dr["CODICE"] = i;
                        dr["TIPO"] = _ram.Codici[i].tasti_generici[j].tipo;
                        dr["PARAMETRO"] = _ram.Codici[i].tasti_generici[j].parametro;
                        dr["FUNZIONE_GENERICO"] = 1;

                        ds.Tables["LIVING_TASTI_FG"].Rows.Add(dr);
                        progressivo++;
                    }
                }

                // This last Update inserts the generic-key rows added after the previous call,
                // including those of the final code.
                da.Update(ds, "LIVING_TASTI_FG");
                // The commit makes the delete and all inserted rows permanent together; if any
                // earlier step fails, the catch rolls the whole transaction back.
                tn.Commit();
            }
            catch (Exception ex)
            {
                if (tn != null)
                {
                    tn.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }
    }
}
#endregion
