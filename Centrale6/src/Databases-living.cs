/*
 * Copies a control panel's configuration between an in-memory RAM structure and Firebird tables
 * keyed by serial number: ONVIF cameras, HTTP-out commands, areas, phone numbers and insertion
 * modes. Each Save method opens one transaction, deletes the rows stored under the first serial
 * when it is not -1, fills a DataSet with the rows of the second serial to get the table schema,
 * adds one new row per slot and lets a command builder insert them before committing. Each Load
 * method fills a DataSet without a transaction and writes every row into the RAM array slot named
 * by one of its columns. A Save and its Load must agree on column encodings such as bit positions
 * in option bytes and byte packing of arrays. Any exception is reported in a message box rather
 * than rethrown, after a rollback in the Save methods.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;


namespace Centrale6
{
    public partial class Database
    {
        #region definizioni varie
    

        
        /// <summary>
        /// Replaces the ONVIF camera rows: seriale1 selects the rows to delete (-1 skips the
        /// delete) and seriale2 is written into every inserted row, one row per element of
        /// _ram.TelecamereOnvif.
        /// </summary>
        public void SaveSmartLanOnvif(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
           

            // These seven values are passed together to general.Encrypt for every camera password
            // further down.
            string PassPhrase = "<PASS_PHRASE>";
            string SaltValue = "<SALT_VALUE>";
            string HashAlgorithm = "SHA1";             // using an encryption and descryption
            int PasswordIterations = 2;                // using an encryption and descryption
            string InitVector = "@1B2c3D4e5F6g7H8"; // using an encryption and descryption
            int KeySize = 256;

            // Strings go to the blob columns as ASCII bytes, so any non-ASCII character becomes
            // '?'.
            System.Text.ASCIIEncoding asciiEncoding=  new System.Text.ASCIIEncoding();

          
           

            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction FBTran = null;
            string sTmp = "";
            try
            {
               
                // Running the delete, the select and the inserts in one transaction means a
                // failure anywhere rolls back the delete too, leaving the previous rows for
                // seriale1 in place.
                FBTran = miaConn.BeginTransaction();
                // se il seriale 1 Ë valido, cancello tutto quello che Ë relativo a quel seriale
                if (seriale1 != -1)
                {
                  
                    
                    FirebirdSql.Data.FirebirdClient.FbCommand oCmd;
                    oCmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_TELECAMERE_ONVIF WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                    oCmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    oCmd.ExecuteNonQuery();
                }


                // The select runs inside the same transaction, after the delete, so when seriale1
                // equals seriale2 it returns no rows and the table holds only its schema, which
                // NewRow needs; rows already stored under a different seriale2 are loaded
                // unchanged and are not written again by Update.
                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_TELECAMERE_ONVIF WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                // Creating the builder attaches it to the adapter so that Update can generate
                // INSERT statements for the added rows; the local variable is not used again.
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_0);
                da_0.Fill(ds, "LIVING_TELECAMERE_ONVIF");



                // With no camera array nothing is added, so Update inserts nothing and the commit
                // leaves seriale1 with no camera rows when the delete ran.
                if(_ram.TelecamereOnvif!=null)
                { 
                DataRow row;
                for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                {
                    row = ds.Tables["LIVING_TELECAMERE_ONVIF"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    // NUMEROCAMERA and PROGRESSIVO both take the array position, so camera i is
                    // stored with 0-based numbering.
                    row["NUMEROCAMERA"] = i;
                    row["PROGRESSIVO"] = i;
                    row["IDENTIFICATORE"] = _ram.TelecamereOnvif[i].id;
                    row["DESCRIZIONE"] = _ram.TelecamereOnvif[i].descrizione;
                    row["IP"] = _ram.TelecamereOnvif[i].ip;
                    row["PORTA"] = _ram.TelecamereOnvif[i].porta;
                    row["USERNAME"] = _ram.TelecamereOnvif[i].username;
                    // The plain PASS column is always written empty; the password is kept only in
                    // encrypted form in PASS_K.
                    row["PASS"] = "";

                    // An encryption failure is swallowed and stores an empty PASS_K, so one bad
                    // password does not abort the whole save.
                    try
                    {
                        row["PASS_K"] = general.Encrypt(_ram.TelecamereOnvif[i].password, PassPhrase, SaltValue, HashAlgorithm, PasswordIterations, InitVector, KeySize);
                    }
                    catch(Exception)
                    {
                        row["PASS_K"] = "";
                    }
                    row["PROFILETOKEN"] = _ram.TelecamereOnvif[i].profile_token;
                    row["PROFILENAME"] = _ram.TelecamereOnvif[i].profile_name;
                    row["IDPROFILO"] = _ram.TelecamereOnvif[i].idprofilo;
                    row["FREQ"] = _ram.TelecamereOnvif[i].freq;
                    row["PRE"] = _ram.TelecamereOnvif[i].pre;
                    row["POST"] = _ram.TelecamereOnvif[i].post;
                    row["SNAPSHOTURI"] = _ram.TelecamereOnvif[i].snapshot_uri;
                    row["STREAMURI"] = _ram.TelecamereOnvif[i].stream_uri;
                    // The boolean is stored as the integer 1 or 0.
                    row["ISSSL"] = (_ram.TelecamereOnvif[i].isSSL?1:0);
                    row["PTZ"] = _ram.TelecamereOnvif[i].ptz;
                    row["PROFILILETTI"] = asciiEncoding.GetBytes(_ram.TelecamereOnvif[i].sProfiliLetti);

                    // sTmp is reset for each camera because it accumulates the joined presets of
                    // the current one.
                    sTmp = "";
                    if (_ram.TelecamereOnvif[i].ListaPreset != null)
                    {
                        for (int k = 0; k < _ram.TelecamereOnvif[i].ListaPreset.Length; k++)
                        {
                            // Each preset is followed by '@', including the last: presets "A" and
                            // "B" give "A@B@"; a null list gives an empty string and a zero-length
                            // blob.
                            sTmp = sTmp + _ram.TelecamereOnvif[i].ListaPreset[k]+"@";
                        }
                    }
                    
                    row["LISTAPRESET"] = asciiEncoding.GetBytes(sTmp);


                    ds.Tables["LIVING_TELECAMERE_ONVIF"].Rows.Add(row);
                }

                }

                // Only the rows added in the loop have state Added, so Update issues one INSERT
                // for each of them.
                da_0.Update(ds, "LIVING_TELECAMERE_ONVIF");


                // The commit makes the delete and the inserts permanent together.
                FBTran.Commit();

            }
            catch(Exception Err)
            {
                // FBTran is still null when BeginTransaction itself threw, so the rollback is
                // skipped in that case.
                if (FBTran != null) FBTran.Rollback();
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Replaces the HTTP-out command rows with exactly general.MAX_NUM_STRINGHE_HTTP_OUT rows,
        /// one per slot of _ram.comandi_http_out, following the same delete, select, insert and
        /// commit sequence as the camera save.
        /// </summary>
        public void SaveSmartLanHttpOut(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn,general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;

            FirebirdSql.Data.FirebirdClient.FbTransaction FBTran = null;

            try
            {
                FBTran = miaConn.BeginTransaction();
                // se il seriale 1 Ë valido, cancello tutto quello che Ë relativo a quel seriale
                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand oCmd;
                    oCmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_HTTP_OUT WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                    oCmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    oCmd.ExecuteNonQuery();
                }


                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_HTTP_OUT WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_0);
                da_0.Fill(ds, "LIVING_HTTP_OUT");

             
                DataRow row;
                string sTmp;
                for (int i = 0; i < general.MAX_NUM_STRINGHE_HTTP_OUT; i++)
                {
                    row = ds.Tables["LIVING_HTTP_OUT"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    // PROGRESSIVO holds the slot index; LoadSmartLanHttpOut uses it to put the row
                    // back in the same slot.
                    row["PROGRESSIVO"] = i;

                    // The char arrays are turned into strings; a null array gives an empty string.
                    sTmp = new string(_ram.comandi_http_out[i].descrizione);
                    row["DESCRIZIONE"] = sTmp; 

                    sTmp = new string(_ram.comandi_http_out[i].stringa);
                    row["STRINGA"] = sTmp;

                    sTmp = new string(_ram.comandi_http_out[i].payload);
                    row["PAYLOAD"] = sTmp;

                    // The ushort event array is flattened to raw bytes, two per element in the
                    // platform byte order: 3 events give a 6-byte blob.
                    byte[] tmp_eventi = new byte[(_ram.comandi_http_out[i].eventi.Length*2)];
                    System.Buffer.BlockCopy(_ram.comandi_http_out[i].eventi, 0, tmp_eventi, 0, tmp_eventi.Length);
                    row["EVENTI"] = tmp_eventi;

                    row["TIMEOUT"] = _ram.comandi_http_out[i].timeout;                 
                    row["COMM_TYPE"] = _ram.comandi_http_out[i].comm_type;
                    row["AUTH"] = _ram.comandi_http_out[i].auth;
                   
                    ds.Tables["LIVING_HTTP_OUT"].Rows.Add(row);
                }

                da_0.Update(ds, "LIVING_HTTP_OUT");

                FBTran.Commit();

            }
            catch (Exception Err)
            {
                if (FBTran != null) FBTran.Rollback();
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Loads HTTP-out commands for one serial into _ram.comandi_http_out; slots with no
        /// matching row keep their previous contents.
        /// </summary>
        public void LoadSmartLanHttpOut(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;


            try
            {

                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_HTTP_OUT WHERE NUMEROSERIE = @seriale", miaConn);
                // Adds the parameter by value, leaving its type to be inferred from the long.
                da_0.SelectCommand.Parameters.Add("@seriale", seriale);

                da_0.Fill(ds, "LIVING_HTTP_OUT");

                int indice;
                string sTmp;
                for (int i = 0; i < ds.Tables["LIVING_HTTP_OUT"].Rows.Count; i++)
                {
                    DataRow row = ds.Tables["LIVING_HTTP_OUT"].Rows[i];
                    // The stored PROGRESSIVO picks the target slot; a value outside the array
                    // throws, which ends the loop at that row while rows already processed stay
                    // applied.
                    indice = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);

                    sTmp = row["DESCRIZIONE"].ToString();
                    _ram.comandi_http_out[indice].descrizione = sTmp.ToCharArray();

                    sTmp = row["STRINGA"].ToString();
                    _ram.comandi_http_out[indice].stringa = sTmp.ToCharArray();

                    sTmp = row["PAYLOAD"].ToString();
                    _ram.comandi_http_out[indice].payload = sTmp.ToCharArray(); 

                    // A NULL EVENTI leaves the slot's existing event array untouched.
                    if (!Convert.IsDBNull(row["EVENTI"]))
                    {
                        byte[] tmp_eventi = (byte[])row["EVENTI"];
                        // The inverse of the packing in SaveSmartLanHttpOut: every two bytes
                        // become one ushort, so a 6-byte blob yields 3 events.
                        _ram.comandi_http_out[indice].eventi = new ushort[(tmp_eventi.Length / 2)];
                        System.Buffer.BlockCopy(tmp_eventi, 0, _ram.comandi_http_out[indice].eventi, 0, tmp_eventi.Length);
                    }

                    _ram.comandi_http_out[indice].timeout = myLib.general.ConvertiToUInt16(row["TIMEOUT"]);
                    _ram.comandi_http_out[indice].comm_type= myLib.general.ConvertiToByte(row["COMM_TYPE"]);
                    _ram.comandi_http_out[indice].auth = myLib.general.ConvertiToByte(row["AUTH"]);
                }

                // Reached only on success; after an exception the adapter is not disposed here.
                da_0.Dispose();
            }
            catch (Exception Err)
            {
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Loads area timing and option values for one serial into _ram.Aree, using NUMERODEV as
        /// the array index; areas without a row keep their previous values.
        /// </summary>
        public void LoadAree(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;


            try
            {

                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn);
                da_0.SelectCommand.Parameters.Add("@seriale", seriale);

                da_0.Fill(ds, "LIVING_AREE");

                for (int i = 0; i < ds.Tables["LIVING_AREE"].Rows.Count; i++)
                {
                    DataRow row = ds.Tables["LIVING_AREE"].Rows[i];
                    int idpart = myLib.general.ConvertiToInt32(row["NUMERODEV"]);

                    // Every timing column is narrowed to a byte by myLib.
                    _ram.Aree[idpart].tempo_uscita = myLib.general.ConvertiToByte(row["TEMPO_USCITA"]);
                    _ram.Aree[idpart].tempo_ingresso = myLib.general.ConvertiToByte(row["TEMPO_INGRESSO"]);
                    _ram.Aree[idpart].tempo_ingresso2 = myLib.general.ConvertiToByte(row["TEMPO_INGRESSO2"]);
                    _ram.Aree[idpart].tempo_preavviso = myLib.general.ConvertiToByte(row["TEMPO_PREAVVISO"]);
                    _ram.Aree[idpart].tempo_and = myLib.general.ConvertiToByte(row["TEMPO_AND"]);
                    _ram.Aree[idpart].tempo_ronda = myLib.general.ConvertiToByte(row["TEMPO_RONDA"]);
                    _ram.Aree[idpart].timer = myLib.general.ConvertiToByte(row["TIMER"]);



                    // OPT_AREA packs three flags in bits 5, 6 and 7, the same positions SaveAree
                    // sets with SetBit; each flag becomes 1 or 0 and the other bits are ignored.
                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["OPT_AREA"]), ((byte)5)))
                    {
                        _ram.Aree[idpart].opzioni.autoreset = 1;
                    }
                    else
                    {
                        _ram.Aree[idpart].opzioni.autoreset = 0;
                    }

                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["OPT_AREA"]), ((byte)6)))
                    {
                        _ram.Aree[idpart].opzioni.self_arm = 1;
                    }
                    else
                    {
                        _ram.Aree[idpart].opzioni.self_arm = 0;
                    }

                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["OPT_AREA"]), ((byte)7)))
                    {
                        _ram.Aree[idpart].opzioni.reset_tel = 1;
                    }
                    else
                    {
                        _ram.Aree[idpart].opzioni.reset_tel = 0;
                    }

                  
                  
                }

                da_0.Dispose();
            }
            catch (Exception Err)
            {
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }




        }
        /// <summary>
        /// Replaces the area rows with exactly general.MAX_NUM_PARTIZIONI rows, one per area, using
        /// the same delete, select, insert and commit sequence as the other Save methods.
        /// </summary>
        public void SaveAree(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn,general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;

            FirebirdSql.Data.FirebirdClient.FbTransaction FBTran = null;

            byte opzione = 0x00;
            try
            {
                FBTran = miaConn.BeginTransaction();
                // se il seriale 1 Ë valido, cancello tutto quello che Ë relativo a quel seriale
                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand oCmd;
                    oCmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                    oCmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    oCmd.ExecuteNonQuery();
                }


                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_0);
                da_0.Fill(ds, "LIVING_AREE");


                DataRow row;
               
                    for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    {
                        row = ds.Tables["LIVING_AREE"].NewRow();

                        row["NUMEROSERIE"] = seriale2;
                        // NUMERODEV is the index LoadAree uses to put the row back into _ram.Aree.
                        row["NUMERODEV"] = i;
                        row["PROGRESSIVO"] = i;

               
                        row["TEMPO_USCITA"] = _ram.Aree[i].tempo_uscita;
                        row["TEMPO_INGRESSO"] = _ram.Aree[i].tempo_ingresso;
                        row["TEMPO_INGRESSO2"] = _ram.Aree[i].tempo_ingresso2;
                        row["TEMPO_PREAVVISO"] = _ram.Aree[i].tempo_preavviso;
                        row["TEMPO_AND"] = _ram.Aree[i].tempo_and;
                        row["TEMPO_RONDA"] = _ram.Aree[i].tempo_ronda;
                        row["TIMER"] = _ram.Aree[i].timer;




                        // Resetting the byte for each area keeps bits of the previous area from
                        // carrying over.
                        opzione = 0x00;

                        // Only the exact value 1 sets the bit; 0 or any other value clears it.
                        if (_ram.Aree[i].opzioni.autoreset == 1)
                        {
                            opzione = myLib.general.SetBit(opzione, 5, true);
                        }
                        else
                        {
                            opzione = myLib.general.SetBit(opzione, 5, false);
                        }

                        if (_ram.Aree[i].opzioni.self_arm == 1)
                        {
                            opzione = myLib.general.SetBit(opzione, 6, true);
                        }
                        else
                        {
                            opzione = myLib.general.SetBit(opzione, 6, false);
                        }

                        if (_ram.Aree[i].opzioni.reset_tel == 1)
                        {
                            opzione = myLib.general.SetBit(opzione, 7, true);
                        }
                        else
                        {
                            opzione = myLib.general.SetBit(opzione, 7, false);
                        }

                        // Bits 0 to 4 of the stored OPT_AREA are always zero, since only bits 5 to
                        // 7 are ever set.
                        row["OPT_AREA"] = opzione;


                        ds.Tables["LIVING_AREE"].Rows.Add(row);
                    
                }

                da_0.Update(ds, "LIVING_AREE");

                FBTran.Commit();
            }
            catch (Exception Err)
            {
                if (FBTran != null) FBTran.Rollback();
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }

      

        /// <summary>
        /// Returns true when the key is non-blank and every two-character pair from the start
        /// parses as hexadecimal: "1A2B" gives true, "1G" gives false, "ABC" checks only "AB" and
        /// gives true; null or whitespace-only input gives false.
        /// </summary>
        private bool VerificaSeEsa(string chiave)
        {
            bool isOk = true;
            int Indice = 0;

            if (((chiave!=null)&&(chiave.Trim() != "")))
            {
                // Length / 2 pairs are checked, so a trailing odd character is never examined.
                for (int i = 0; i < (chiave.Length / 2); i++)
                {
                    try
                    {
                        Convert.ToInt32(chiave.Substring(Indice, 2),16);
                        Indice = Indice + 2;
                    }
                    catch
                    {
                        isOk= false;
                        break;
                    }
                }
            }
            else
                isOk = false;

            return (isOk);
        }

        /// <summary>
        /// Loads phone-number settings for one serial into _ram.NumeriTel and _ram.portaNexus,
        /// using NUMEROTELEFONO as the shared index into both arrays.
        /// </summary>
        public void LoadTelefono(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
               System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;


            try
            {

                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn);
                da_0.SelectCommand.Parameters.Add("@seriale", seriale);

                da_0.Fill(ds, "LIVING_NUMTEL");

                   int indice;
                for (int i = 0; i < ds.Tables["LIVING_NUMTEL"].Rows.Count; i++)
                {
                    DataRow row = ds.Tables["LIVING_NUMTEL"].Rows[i];
                    indice = myLib.general.ConvertiToInt32(row["NUMEROTELEFONO"]);

                    _ram.NumeriTel[indice].data.codice_cliente = myLib.general.ConvertiToString(row["CODICE_CLIENTE"]);
                    _ram.NumeriTel[indice].data.listen_time= myLib.general.ConvertiToByte(row["LISTEN_TIME"]);

                    // NUMTELDATA packs eight option flags, bit 0 to bit 7, in the same order
                    // SaveTelefono writes them; each IsBitSet result is turned into a byte by
                    // myLib.
                    _ram.NumeriTel[indice].data.opzioni.send_sms = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 0));
                    _ram.NumeriTel[indice].data.opzioni.nexus_polling = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 1));
                    _ram.NumeriTel[indice].data.opzioni.sia_ip_polling = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 2));
                    _ram.NumeriTel[indice].data.opzioni.free2 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 3));
                    _ram.NumeriTel[indice].data.opzioni.free3 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 4));
                    _ram.NumeriTel[indice].data.opzioni.free4 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 5));
                    _ram.NumeriTel[indice].data.opzioni.free5 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 6));
                    _ram.NumeriTel[indice].data.opzioni.free6 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 7));

                    _ram.NumeriTel[indice].numero = myLib.general.ConvertiToString(row["NUMERO"]);
                    _ram.NumeriTel[indice].data.tipo = myLib.general.ConvertiToByte(row["TIPO"]);
                    // NEW_FIELD1 holds the areas value and NEW_FIELD2 the Nexus port, matching the
                    // columns SaveTelefono writes.
                    _ram.NumeriTel[indice].aree = myLib.general.ConvertiToUInt32(row["NEW_FIELD1"]);
                    _ram.portaNexus[indice].portaNexus = myLib.general.ConvertiToUInt16(row["NEW_FIELD2"]);

                    // The encryption fields are reset first so that a slot whose type is not 11
                    // never keeps a key from earlier data.
                    _ram.NumeriTel[indice].data.Esa = false;
                  _ram.NumeriTel[indice].data.criptazione = 0;
                    _ram.NumeriTel[indice].data.chiave = "";

                    if (_ram.NumeriTel[indice].data.tipo == 11) 
                    {
                        // Esa is derived from the stored text itself: it is true when CHIAVE_CRIPT
                        // consists of hex pairs according to VerificaSeEsa.
                        _ram.NumeriTel[indice].data.Esa = VerificaSeEsa(  myLib.general.ConvertiToString(row["CHIAVE_CRIPT"]) );
                        _ram.NumeriTel[indice].data.criptazione = myLib.general.ConvertiToByte(row["CRIPTAZIONE"]);
                        _ram.NumeriTel[indice].data.chiave = myLib.general.ConvertiToString(row["CHIAVE_CRIPT"]);
                    }


                    
                }

                da_0.Dispose();
            }
            catch (Exception Err)
            {
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }



        }
        /// <summary>
        /// Replaces the phone-number rows with exactly general.MAX_NUM_TELEFONO rows, using the
        /// same delete, select, insert and commit sequence as the other Save methods.
        /// </summary>
        public void SaveTelefono(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn,general.Tag_RAM_Globale _ram)
        {

            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;

            FirebirdSql.Data.FirebirdClient.FbTransaction FBTran = null;

            try
            {
                FBTran = miaConn.BeginTransaction();
                // se il seriale 1 Ë valido, cancello tutto quello che Ë relativo a quel seriale
                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand oCmd;
                    oCmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                    oCmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    oCmd.ExecuteNonQuery();
                }


                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_0);
                da_0.Fill(ds, "LIVING_NUMTEL");


                DataRow row;
                byte opzione = 0x00;
                for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    row = ds.Tables["LIVING_NUMTEL"].NewRow();


                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROTELEFONO"] = i;
                    row["PROGRESSIVO"] = i;


                    // The customer code is cut to its first 10 characters: "ABCDEFGHIJKL" is
                    // stored as "ABCDEFGHIJ".
                    if (_ram.NumeriTel[i].data.codice_cliente.Length > 10)
                    {
                        row["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente.Substring(0, 10);
                    }
                    else
                    {
                        row["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente;
                    }


                    row["LISTEN_TIME"] = _ram.NumeriTel[i].data.listen_time;



                    // The option byte is cleared for each number so that flags do not leak between
                    // rows.
                    opzione = (byte)(0x00);
                  
                    // The eight flags go into bits 0 to 7 in the order LoadTelefono reads them
                    // back.
                    opzione = myLib.general.SetBit(opzione, 0, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.send_sms));
                    opzione = myLib.general.SetBit(opzione, 1, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.nexus_polling));
                    opzione = myLib.general.SetBit(opzione, 2, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.sia_ip_polling));
                    opzione = myLib.general.SetBit(opzione, 3, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    opzione = myLib.general.SetBit(opzione, 4, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    opzione = myLib.general.SetBit(opzione, 5, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    opzione = myLib.general.SetBit(opzione, 6, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    opzione = myLib.general.SetBit(opzione, 7, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free6));
                    row["NUMTELDATA"] = opzione;



                    row["NUMERO"] = _ram.NumeriTel[i].numero;
                    row["TIPO"] = _ram.NumeriTel[i].data.tipo;


                    // CRIPTAZIONE and CHIAVE_CRIPT are written for every type, although
                    // LoadTelefono reads them only when the type is 11.
                    row["CRIPTAZIONE"] = _ram.NumeriTel[i].data.criptazione ;

                    // Esa decides the stored form: the key text as it is, or the result of
                    // Comm.AsciiToHex.
                    if (_ram.NumeriTel[i].data.Esa)
                    {
                        row["CHIAVE_CRIPT"] = _ram.NumeriTel[i].data.chiave;
                    }
                    else
                    {
                        row["CHIAVE_CRIPT"] = Comm.AsciiToHex(_ram.NumeriTel[i].data.chiave);
                    }




                    // An exception while assigning NEW_FIELD1 or NEW_FIELD2 is ignored, so the row
                    // is still inserted without that value.
                    try
                    {
                        row["NEW_FIELD1"] = _ram.NumeriTel[i].aree;
                    }
                    catch
                    {
                    }

                    try
                    {
                        row["NEW_FIELD2"] = _ram.portaNexus[i].portaNexus;
                    }
                    catch
                    {
                    }

                    ds.Tables["LIVING_NUMTEL"].Rows.Add(row);
                }

                da_0.Update(ds, "LIVING_NUMTEL");

                FBTran.Commit();
            }
            catch (Exception Err)
            {
                if (FBTran != null) FBTran.Rollback();
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }
        /// <summary>
        /// Loads insertion modes for one serial into _ram.ModoIns, using NUMEROMODO as the index;
        /// the cli argument is not read here.
        /// </summary>
        public void LoadModiInserimento(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici cli)
        {
           
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;


            try
            {

                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn);
                da_0.SelectCommand.Parameters.Add("@seriale", seriale);

                da_0.Fill(ds, "LIVING_MODI_INSERIMENTO");

                int indice;
                
                    for (int i = 0; i < ds.Tables["LIVING_MODI_INSERIMENTO"].Rows.Count; i++)
                    {
                        DataRow row = ds.Tables["LIVING_MODI_INSERIMENTO"].Rows[i];
                        indice = myLib.general.ConvertiToInt32(row["NUMEROMODO"]);

                       
                        _ram.ModoIns[indice].icona = myLib.general.ConvertiToByte(row["ICONA"]);

                   
                            // The loop follows the length of the modo array while the switch maps
                            // position y to column MODOy, so only positions 0 to 15 are filled and
                            // any higher position keeps its old value.
                            for (byte y = 0; y < _ram.ModoIns[indice].modo.Length; y++)
                            {

                                switch (y)
                                {
                                    case 0:
                                        _ram.ModoIns[indice].modo[0] = myLib.general.ConvertiToByte(row["MODO0"]);
                                        break;

                                  
                                    case 1:
                                        _ram.ModoIns[indice].modo[1] = myLib.general.ConvertiToByte(row["MODO1"]);
                                        break;
                                    case 2:
                                        _ram.ModoIns[indice].modo[2] = myLib.general.ConvertiToByte(row["MODO2"]);
                                        break;
                                    case 3:
                                        _ram.ModoIns[indice].modo[3] = myLib.general.ConvertiToByte(row["MODO3"]);
                                        break;
                                    case 4:
                                        _ram.ModoIns[indice].modo[4] = myLib.general.ConvertiToByte(row["MODO4"]);
                                        break;
                                    case 5:
                                        _ram.ModoIns[indice].modo[5] = myLib.general.ConvertiToByte(row["MODO5"]);
                                        break;
                                    case 6:
                                        _ram.ModoIns[indice].modo[6] = myLib.general.ConvertiToByte(row["MODO6"]);
                                        break;
                                    case 7:
                                        _ram.ModoIns[indice].modo[7] = myLib.general.ConvertiToByte(row["MODO7"]);
                                        break;
                                    case 8:
                                        _ram.ModoIns[indice].modo[8] = myLib.general.ConvertiToByte(row["MODO8"]);
                                        break;
                                    case 9:
                                        _ram.ModoIns[indice].modo[9] = myLib.general.ConvertiToByte(row["MODO9"]);
                                        break;
                                    case 10:
                                        _ram.ModoIns[indice].modo[10] = myLib.general.ConvertiToByte(row["MODO10"]);
                                        break;
                                    case 11:
                                        _ram.ModoIns[indice].modo[11] = myLib.general.ConvertiToByte(row["MODO11"]);
                                        break;
                                    case 12:
                                        _ram.ModoIns[indice].modo[12] = myLib.general.ConvertiToByte(row["MODO12"]);
                                        break;
                                    case 13:
                                        _ram.ModoIns[indice].modo[13] = myLib.general.ConvertiToByte(row["MODO13"]);
                                        break;
                                    case 14:
                                        _ram.ModoIns[indice].modo[14] = myLib.general.ConvertiToByte(row["MODO14"]);
                                        break;
                                    case 15:
                                        _ram.ModoIns[indice].modo[15] = myLib.general.ConvertiToByte(row["MODO15"]);
                                        break;
                                }

                            }

                            // USCITA is read after the mode bytes and narrowed to an unsigned
                            // 16-bit value.
                            _ram.ModoIns[indice].uscita = myLib.general.ConvertiToUInt16(row["USCITA"]);
                       
                    }

               

                da_0.Dispose();
            }
            catch (Exception Err)
            {
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }
      
        #endregion

    }

}
