/*
 * Moves voice-message records, a voice-message byte buffer and per-item descriptions between
 * Firebird tables and the in-memory structure passed in as _ram, with rows keyed by the
 * NUMEROSERIE column. Each Load method selects the rows for one serial and copies them into _ram.
 * Each Save method opens a transaction, optionally deletes the rows of one serial, fills a DataSet
 * with the rows of a target serial, appends one new row per in-memory entry and lets a command
 * builder insert them before committing. Descriptions are stored twice, as plain text and as a
 * '#'-separated list of UTF-16 byte values built by Vettore_Stringa, and LoadDescrizioni prefers
 * the byte list, decoding it with CodificaDescrizione. Errors are shown in a message box instead
 * of being rethrown, so a caller cannot tell whether a load or save succeeded.
 */
using System;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using myLib;
using System.Data.Common;
using Infragistics.Win.UltraWinGrid;
using System.Net.NetworkInformation;

namespace Centrale6
{
    public partial class Database
    {
        #region Messaggi

        /// <summary>
        /// Copies every LIVING_MESSAGGI row of the given serial into _ram.MessaggiVocali.messaggi,
        /// using each row's NUMEROMESS as the array slot. Slots with no matching row keep whatever
        /// values they already held, and an empty result leaves the array untouched.
        /// </summary>
        public void LoadMessaggi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter sqlDataAdapter = null;
            int progressivo;
            try
            {
                sqlDataAdapter = new FbDataAdapter("SELECT * " +
                                                "FROM LIVING_MESSAGGI " +
                                                "WHERE NUMEROSERIE = @seriale", miaConn);
                sqlDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                // The table is filled under the name LIVING_MESSAGGI, and the loop below looks it
                // up by that same name, so the two strings must stay identical.
                sqlDataAdapter.Fill(ds, "LIVING_MESSAGGI");

                DataRow dr;
                for (int cont = 0; cont < ds.Tables["LIVING_MESSAGGI"].Rows.Count; cont++)
                {
                    dr = ds.Tables["LIVING_MESSAGGI"].Rows[cont];

                    // NUMEROMESS is the array index written by SaveMessaggi. A value outside the
                    // array throws, the outer catch shows the message, and the rows after it are
                    // not loaded.
                    progressivo = general.ConvertiToInt32(dr["NUMEROMESS"]);

                    // Each column goes through the general conversion helpers, so the field types
                    // in messaggi decide which helper is used: NMSG and TIPOCODIFICA as bytes, the
                    // text columns as strings.
                    _ram.MessaggiVocali.messaggi[progressivo].NMsg = general.ConvertiToByte(dr["NMSG"]);

                    _ram.MessaggiVocali.messaggi[progressivo].Descrizione = general.ConvertiToString(dr["DESCRIZIONE"]);

                    _ram.MessaggiVocali.messaggi[progressivo].TipoCodifica = general.ConvertiToByte(dr["TIPOCODIFICA"]);

                    _ram.MessaggiVocali.messaggi[progressivo].Note = general.ConvertiToString(dr["NOTE_FLD"]);

                    _ram.MessaggiVocali.messaggi[progressivo].TTS = general.ConvertiToString(dr["TTS"]);

                }
                sqlDataAdapter.Dispose();

            }

            catch (Exception ecc)
            {
                MessageBox.Show(ecc.Message);
            }
        }

        /// <summary>
        /// seriale1 names the serial whose existing rows are deleted first, and -1 skips the
        /// delete. seriale2 is the serial the new rows are written under, and the two may be equal
        /// or differ. All MAX_NUM_MESSAGGI slots of _ram are written, whatever their content.
        /// </summary>
        public void SaveMessaggi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter sqlDataAdapter = null;
            FbTransaction miaTrans = null;
            int progressivo;
            try
            {
                // The delete, the select and the inserts all run in this one transaction, so a
                // failure while inserting also undoes the delete and the table keeps its previous
                // rows.
                miaTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand cmd_delete = new FbCommand("DELETE FROM LIVING_MESSAGGI WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    cmd_delete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd_delete.ExecuteNonQuery();
                }
                // The select is bound to the same transaction, so it sees the delete above. For
                // example, when seriale1 equals seriale2, the table filled below comes back empty
                // and only the new rows end up stored.
                FbCommand selectCommand = new FbCommand("SELECT * FROM LIVING_MESSAGGI " + "WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                selectCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                sqlDataAdapter = new FbDataAdapter(selectCommand);
                // The command builder derives the INSERT statement from the adapter's SELECT, and
                // Update uses it. Fill must run before NewRow, because Fill creates the table and
                // its columns that the new rows are built from.
                FbCommandBuilder cb = new FbCommandBuilder(sqlDataAdapter);
                sqlDataAdapter.Fill(ds, "LIVING_MESSAGGI");
                // One row per slot, from 0 to MAX_NUM_MESSAGGI - 1. NUMEROMESS and PROGRESSIVO
                // both get the slot number, and LoadMessaggi reads NUMEROMESS back as the index.
                for (progressivo = 0; progressivo < general.MAX_NUM_MESSAGGI; progressivo++)
                {
                    DataRow dr = ds.Tables["LIVING_MESSAGGI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROMESS"] = progressivo;
                    dr["PROGRESSIVO"] = progressivo;

                    dr["NMSG"] = _ram.MessaggiVocali.messaggi[progressivo].NMsg;
                    
                    dr["DESCRIZIONE"] = _ram.MessaggiVocali.messaggi[progressivo].Descrizione;

                    dr["TIPOCODIFICA"] = _ram.MessaggiVocali.messaggi[progressivo].TipoCodifica;

                    dr["NOTE_FLD"] = _ram.MessaggiVocali.messaggi[progressivo].Note;

                    // A TTS text longer than 1000 characters is replaced by an empty string before
                    // it is stored. For example, 1001 characters become "", while exactly 1000 are
                    // kept. A null TTS skips this check and is assigned as it is.
                    if ((_ram.MessaggiVocali.messaggi[progressivo].TTS != null) && (_ram.MessaggiVocali.messaggi[progressivo].TTS.Length > 1000))
                    {
                        _ram.MessaggiVocali.messaggi[progressivo].TTS = "";
                    }

                    dr["TTS"] = _ram.MessaggiVocali.messaggi[progressivo].TTS;

                    ds.Tables["LIVING_MESSAGGI"].Rows.Add(dr);

                }
                // Update issues INSERTs only for rows in the Added state. Rows that Fill loaded
                // for seriale2 stay Unchanged and are left as they are in the database.
                sqlDataAdapter.Update(ds, "LIVING_MESSAGGI");
                miaTrans.Commit();
            }
            catch (Exception e)
            {
                // miaTrans is null only when BeginTransaction itself failed, and then there is
                // nothing to roll back.
                if (miaTrans != null)
                {
                    miaTrans.Rollback();
                }
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        #region Buffer messaggi

        /// <summary>
        /// Reads the voice-message buffer of the given serial. Only the first returned row is used,
        /// and when no row exists, buffmsg keeps its current value.
        /// </summary>
        public void LoadMessaggiBuff(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            try
            {
                FbDataAdapter sqlDataAdapter1 = new FbDataAdapter("SELECT * " +
                                                "FROM LIVING_MESSAGGI_BUFF " +
                                                "WHERE NUMEROSERIE = @seriale", miaConn);
                sqlDataAdapter1.SelectCommand.Parameters.Add("@seriale", seriale);
                sqlDataAdapter1.Fill(ds, "LIVING_MESSAGGI_BUFF");

                if (ds.Tables["LIVING_MESSAGGI_BUFF"].Rows.Count != 0)
                {
                    DataRow dr;
                    dr = ds.Tables["LIVING_MESSAGGI_BUFF"].Rows[0];
                    // The BUFF column is cast directly to a byte array, and that array becomes the
                    // in-memory buffer.
                    _ram.MessaggiVocali.buffmsg = (byte[])dr["BUFF"];
                }
                sqlDataAdapter1.Dispose();

            }

            catch (Exception ecc)
            {
                MessageBox.Show(ecc.Message);
            }
        }

        /// <summary>
        /// Follows the same delete, fill, append and Update sequence as SaveMessaggi, but writes a
        /// single row holding the whole buffmsg array under seriale2. A delete is skipped when
        /// seriale1 is -1.
        /// </summary>
        public void SaveMessaggiBuff(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbTransaction miaTrans = null;
            try
            {
                miaTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand cmd_delete = new FbCommand("DELETE FROM LIVING_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    cmd_delete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd_delete.ExecuteNonQuery();
                }
                FbCommand selectCommand = new FbCommand("SELECT * FROM LIVING_MESSAGGI_BUFF " + "WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                selectCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDataAdapter sqlDataAdapter1 = new FbDataAdapter(selectCommand);
                // The builder supplies the INSERT used by Update. The Fill that follows creates
                // the table, including the NUMEROSERIE and BUFF columns that NewRow needs.
                FbCommandBuilder cb = new FbCommandBuilder(sqlDataAdapter1);
                sqlDataAdapter1.Fill(ds, "LIVING_MESSAGGI_BUFF");


                // Only one row is appended, so the stored buffer for seriale2 is exactly buffmsg
                // at the time of the call.
                DataRow dr = ds.Tables["LIVING_MESSAGGI_BUFF"].NewRow();
                dr["NUMEROSERIE"] = seriale2;
                dr["BUFF"] = _ram.MessaggiVocali.buffmsg;
                ds.Tables["LIVING_MESSAGGI_BUFF"].Rows.Add(dr);

                sqlDataAdapter1.Update(ds, "LIVING_MESSAGGI_BUFF");
                // The commit makes the delete and the insert visible together. Any earlier
                // exception skips it and rolls both back.
                miaTrans.Commit();
            }
            catch (Exception e)
            {
                if (miaTrans != null)
                {
                    miaTrans.Rollback();
                }
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        #region Descrizioni

        /// <summary>
        /// Reverses Vettore_Stringa by turning a '#'-separated list of decimal byte values back
        /// into text, read as UTF-16 little-endian. For example, "65#0#98#0#" splits into "65",
        /// "0", "98", "0" and "", which become the bytes 65, 0, 98, 0 and decode to "Ab".
        /// </summary>
        private string CodificaDescrizione(string MyVettApp)
        {
            string Descrizione = "";

            string[] ss;
            byte[] b = null;
            int lenpacchetto = 0;

            try
            {
                //Ricavo l'encoding Unicode
                System.Text.Encoding enc = System.Text.Encoding.Unicode;

                //Divido i caratteri contenuti nel vettore
                ss = MyVettApp.Split('#');
                //Leggo la lunghezza totale del vettore
                for (int count = 0; count < ss.Length; count++)
                {
                    // Counts the pieces that are not blank. The trailing '#' that Vettore_Stringa
                    // always writes yields a final empty piece, which is not counted, so
                    // "65#0#98#0#" gives lenpacchetto = 4.
                    if (ss[count].Trim() != "")
                    {
                        lenpacchetto = lenpacchetto + 1;
                    }

                }
                //Ridimensiono il vettore di byte
                b = new byte[lenpacchetto];

                //Ricopio il vettore delle stringhe convertite in byte nel vettore di byte
                for (int count = 0; count < lenpacchetto; count++)
                {
                    // Takes the first lenpacchetto pieces in order, which works when the blank
                    // pieces are only at the end. A piece that is not a number from 0 to 255
                    // throws, and the empty catch leaves the result as "".
                    b[count] = System.Convert.ToByte(ss[count]);
                }

                //Decodifico il vettore unicode
                Descrizione = enc.GetString(b, 0, b.Length);

            }
            catch
            {
            }

            // Descrizione is assigned only after the whole decoding succeeds, so any failure
            // returns an empty string rather than partial text.
            return Descrizione;
        }

        /// <summary>
        /// Reads every LIVING_DESCRIZIONI row of the serial and routes each one, by its TIPO code,
        /// to the matching description array in _ram, at the index given by PROGRESSIVO. Slots with
        /// no row keep their previous text.
        /// </summary>
        public void LoadDescrizioni(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet ds = new DataSet();
            FbDataAdapter sqlDataAdapter = null;
            int tipo = 0;
            try
            {
                sqlDataAdapter = new FbDataAdapter("SELECT * " +
                                                "FROM LIVING_DESCRIZIONI " +
                                                "WHERE NUMEROSERIE = @seriale",miaConn);
                sqlDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                sqlDataAdapter.Fill(ds, "LIVING_DESCRIZIONI");

                DataRow dr;
                string des = "";
                for (int cont = 0; cont < ds.Tables["LIVING_DESCRIZIONI"].Rows.Count; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].Rows[cont];
                    tipo = general.ConvertiToInt32(dr["TIPO"]);

                    // The byte-list column is used only when it is non-empty, is not "0" and
                    // contains '#'. Otherwise the plain DESCRIZIONE column is used. For example, a
                    // description saved as null has an empty byte list, so the plain column is
                    // read instead.
                    if (dr["VETT_DESCRIZIONE"].ToString() != "" && dr["VETT_DESCRIZIONE"].ToString().Trim() != "0" && dr["VETT_DESCRIZIONE"].ToString().Contains("#"))
                    {
                        des = CodificaDescrizione(dr["VETT_DESCRIZIONE"].ToString());
                    }
                    else
                    {
                        des = dr["DESCRIZIONE"].ToString();
                    }

                    // This inner try covers a single row. A PROGRESSIVO outside its array or a
                    // value that fails conversion skips only that row, and the loop moves on to
                    // the next one.
                    try
                    {
                        // These TIPO codes must match the ones SaveDescrizioni writes for each
                        // category, and changing one side without the other makes descriptions
                        // land in the wrong array or be dropped. Any code not listed falls to
                        // default and is ignored.
                        switch (tipo)
                        {
                            case 1:
                                _ram.Descrizioni.aree[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 7:
                                _ram.Descrizioni.timers[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 9:
                                _ram.Descrizioni.telefono[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 2:
                                _ram.Descrizioni.modins[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 6:
                                // Keys, codes, zones and physical zones convert PROGRESSIVO as
                                // unsigned 32-bit values, while most other categories use bytes.
                                // Each index therefore has to fit the converter used for its
                                // category.
                                _ram.Descrizioni.chiavi[general.ConvertiToUInt32(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 5:
                                _ram.Descrizioni.codici[general.ConvertiToUInt32(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 11:
                                _ram.Descrizioni.zone[general.ConvertiToUInt32(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 32:
                                _ram.Descrizioni.fisici[general.ConvertiToUInt32(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            // Logical-zone text is written both to the logici array and to
                            // descrizioni_par, at the same index.
                            case 33:
                                _ram.Descrizioni.logici[general.ConvertiToInt32(dr["PROGRESSIVO"])].descrizione = des;
                                _ram.descrizioni_par[general.ConvertiToInt32(dr["PROGRESSIVO"])] = des;
                                break;

                            case 16:
                                _ram.Descrizioni.tastiere[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 17: 
                                _ram.Descrizioni.proxi[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des; 
                                break;

                            case 18:
                                _ram.Descrizioni.expander[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 34:
                                _ram.Descrizioni.superkeys[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 35:
                                _ram.Descrizioni.uscitefisse[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 36:
                                _ram.Descrizioni.sirene[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 37: 
                                _ram.Descrizioni.eventiprogrammabili[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des; 
                                break;

                            case 20:
                                _ram.Descrizioni.sensorivideo[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 21:
                                _ram.Descrizioni.tapparelle[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 24:
                                _ram.Descrizioni.sondatermica[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 22:
                                _ram.Descrizioni.stazione[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 23:
                                _ram.Descrizioni.nebbiogeno[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            default: break;

                        }
                    }
                    catch
                    {
                    }
                }
                sqlDataAdapter.Dispose();
            }

            catch (Exception ecc)
            {
                MessageBox.Show(ecc.Message);
            }
        }

        /// <summary>
        /// Encodes a description as its UTF-16 little-endian bytes, each written in decimal and
        /// followed by '#'. For example, "Ab" becomes "65#0#98#0#", which CodificaDescrizione
        /// decodes back to "Ab".
        /// </summary>
        private string Vettore_Stringa(string Descrizione)
        {

            byte[] b = null;

            string MyVettApp = "";

            try
            {
                // A null description yields "", and so does an empty one, because it has no bytes.
                // Either way, LoadDescrizioni falls back to the plain DESCRIZIONE column for that
                // row.
                if (Descrizione != null)
                {
                    //Ricavo l'encoding della stringa in formato Unicode
                    b = System.Text.Encoding.Unicode.GetBytes(Descrizione);

                    MyVettApp = "";
                    for (int cont = 0; cont < b.Length; cont++)
                    {
                        // Every byte, including the zero high bytes of ASCII characters, gets its
                        // own entry. Each character therefore adds two numbers to the string.
                        MyVettApp = MyVettApp + b[cont].ToString() + "#";
                    }
                }

            }
            catch
            {
                MyVettApp = "";
            }

            return MyVettApp;
        }

        /// <summary>
        /// Writes the description of every slot of every category in _ram under seriale2, first
        /// deleting the rows of seriale1 when it is not -1. Everything happens in one transaction,
        /// and the final Update inserts all the added rows at once.
        /// </summary>
        public void SaveDescrizioni(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter sqlDataAdapter = null;
            FbTransaction miaTrans = null;
            try
            {
                // Beginning the transaction first lets the rollback in the catch undo the delete
                // if any later row fails to insert.
                miaTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand cmd_delete = new FbCommand("DELETE FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    cmd_delete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd_delete.ExecuteNonQuery();
                }
                // Because the select runs inside the transaction, rows just deleted for seriale1
                // do not come back when seriale1 equals seriale2.
                FbCommand selectCommand = new FbCommand("SELECT * FROM LIVING_DESCRIZIONI " + "WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                selectCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                sqlDataAdapter = new FbDataAdapter(selectCommand);
                FbCommandBuilder cb = new FbCommandBuilder(sqlDataAdapter);
                // Fill creates the table and its columns, which every NewRow call below relies on.
                // Rows already stored for seriale2 are loaded Unchanged and are not written again.
                sqlDataAdapter.Fill(ds, "LIVING_DESCRIZIONI");
                DataRow dr;
                //-----------------------------------------------------------------------//
                //Aree
                for (int cont = 0; cont < general.MAX_NUM_PARTIZIONI; cont++)
                {
                    // Each category block writes one row per slot. TIPO holds the category code
                    // that LoadDescrizioni switches on, and PROGRESSIVO holds the slot index. The
                    // text is stored both plainly and as the byte list.
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 1;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.aree[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.aree[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Timers
                for (int cont = 0; cont < general.MAX_NUM_TIMERS; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 7;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.timers[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.timers[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Telefoni
                for (int cont = 0; cont < general.MAX_NUM_TELEFONO; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 9;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.telefono[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.telefono[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //ModInserim
                for (int cont = 0; cont < general.MAX_NUM_MODI_INS; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 2;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.modins[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.modins[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Chiavi
                for (int cont = 0; cont < general.MAX_NUM_CHIAVI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 6;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.chiavi[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.chiavi[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Codici
                for (int cont = 0; cont < general.MAX_NUM_CODICI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 5;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.codici[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.codici[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Zone Radio
                for (int cont = 0; cont < general.MAX_NUM_TERMINALI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 11;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.zone[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.zone[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Zone Fisiche
                for (int cont = 0; cont < general.MAX_NUM_TERMINALI_FISICI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 32;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.fisici[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.fisici[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Zone Logiche
                for (int cont = 0; cont < general.MAX_NUM_TERMINALI_LOGICI * 2; cont++)
                {
                    // Logical zones write twice MAX_NUM_TERMINALI_LOGICI rows. The logici array
                    // must hold at least that many entries, or the loop throws and the whole save
                    // is rolled back.
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 33;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.logici[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.logici[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Tastiere
                for (int cont = 0; cont < general.MAX_NUM_TASTIERE; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 16;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.tastiere[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.tastiere[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //PROXI
                for (int cont = 0; cont < general.MAX_NUM_PROXI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 17;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.proxi[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.proxi[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Expander
                for (int cont = 0; cont < general.MAX_NUM_EXPANDER; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 18;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.expander[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.expander[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Chiavi di prossimità
                for (int cont = 0; cont < 3; cont++)
                {
                    // The superkey block uses a fixed count of 3, so only slots 0 to 2 are written
                    // under code 34.
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 34;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.superkeys[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.superkeys[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Uscite fisse
                for (int cont = 0; cont < general.MAX_NUM_USCITE_FISSE; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 35;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.uscitefisse[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.uscitefisse[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Sirene
                for (int cont = 0; cont < general.MAX_NUM_SIRENE; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 36;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.sirene[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.sirene[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Eventi programmabili
                for (int cont = 0; cont < general.MAX_NUM_PROGRAMMABILE; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 37;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.eventiprogrammabili[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.eventiprogrammabili[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Sensori video
                for (int cont = 0; cont < general.MAX_NUM_SENSORIVIDEO; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 20;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.sensorivideo[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.sensorivideo[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Tapparelle
                for (int cont = 0; cont < general.MAX_NUM_TAPPARELLA; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 21;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.tapparelle[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.tapparelle[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Sonda termica
                for (int cont = 0; cont < general.MAX_NUM_SONDATERMICA; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 24;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.sondatermica[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.sondatermica[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Stazioni
                for (int cont = 0; cont < general.MAX_NUM_STAZIONI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 22;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.stazione[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.stazione[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Nebbiogeni
                for (int cont = 0; cont < general.MAX_NUM_NEBBIOGENI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 23;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.nebbiogeno[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.nebbiogeno[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                // One Update sends an INSERT for every row added above, in all categories.
                sqlDataAdapter.Update(ds, "LIVING_DESCRIZIONI");
                // Committing here keeps the delete and every insert together. An exception
                // anywhere before this line reaches the rollback below instead.
                miaTrans.Commit();
            }
            catch (Exception e)
            {
                // miaTrans is still null only if BeginTransaction threw, and in that case no
                // rollback is attempted.
                if (miaTrans != null)
                {
                    miaTrans.Rollback();
                }
                MessageBox.Show(e.Message);
            }
        }
        #endregion

    }
}
