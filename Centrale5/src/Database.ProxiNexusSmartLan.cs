/*
 * Copies parts of a panel's programming between the in-memory Tag_RAM_Globale image and Firebird
 * tables keyed by NUMEROSERIE. Each saver runs in its own transaction. ApriTabellaPerSalvare
 * clears the old serial's rows and fills a DataSet table whose schema gives NewRow its columns.
 * The saver then adds one row per array element, or a single row, and FbDataAdapter.Update inserts
 * them before the commit. The loaders read one serial's rows without a transaction and copy them
 * into the _ram passed by ref, decoding bit fields, '#'-separated strings and encrypted passwords.
 * Every public method catches exceptions, shows them in a MessageBox and returns normally, so
 * callers get no failure signal.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale5
{
    /// <summary>
    /// The savers SaveProgrammazione and frmImportSmartLiving call and the class lacked, and the loader
    /// LoadProgrammazione calls: each writes (or reads) the columns its counterpart reads (or writes): Load_default's
    /// LoadProxi, LoadAltriparNexus, LoadCreditCheckNexus, LoadVolumeNexus, LoadCentrale, and SavePrgChiaviRicevitore.
    /// Family 6's Database (same tables and columns) is the model. Savers follow SaveSmsNexus: seriale1 (unless -1)
    /// is deleted and the rows go in under seriale2.
    /// </summary>
    public partial class Database
    {
        /// <summary>
        /// Deletes seriale1's rows of a table and returns it filled with seriale2's rows, ready for new ones.
        /// </summary>
        private FbDataAdapter ApriTabellaPerSalvare(string tabella, long seriale1, long seriale2, FbConnection miaConn, FbTransaction myTrans, DataSet dataset)
        {
            // A seriale1 of -1 skips the delete, so rows are only added under seriale2. Any other
            // value removes that serial's rows inside the caller's transaction, so a later failure
            // and Rollback brings them back.
            if (seriale1 != -1)
            {
                FbCommand cmd = new FbCommand("DELETE FROM " + tabella + " WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                cmd.ExecuteNonQuery();
            }
            // The select reads seriale2 after the delete. When seriale1 equals seriale2, say both
            // 5, the table comes back empty but still carries the column schema that NewRow needs
            // in the caller.
            FbCommand myCommand = new FbCommand("SELECT * FROM " + tabella + " WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
            myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
            FbDataAdapter mydataAdapter = new FbDataAdapter(myCommand);
            // The builder is not kept in a variable, but it attaches itself to the adapter and
            // derives the INSERT command that Update uses for the rows the savers add; without it
            // Update has no insert command for added rows.
            new FbCommandBuilder(mydataAdapter);
            // Fill names the DataTable after the database table, which is the name every saver
            // uses to index dataset.Tables.
            mydataAdapter.Fill(dataset, tabella);
            // The adapter is returned so the caller's Update runs with the same connection and
            // transaction as the delete.
            return mydataAdapter;
        }

        /// <summary>
        /// Rewrites the LIVING_PROXI rows for seriale2, one per proxi; _ram is only read.
        /// </summary>
        public void SaveProxi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbTransaction myTrans = null;
            try
            {
                // BeginTransaction needs an open connection; if it throws, myTrans stays null and
                // the catch skips Rollback.
                myTrans = miaConn.BeginTransaction();
                FbDataAdapter da = ApriTabellaPerSalvare("LIVING_PROXI", seriale1, seriale2, miaConn, myTrans, dataset);
                // One row per element of _ram.proxi, numbered by its array index; an empty array
                // deletes the old rows and writes none.
                for (int k = 0; k < _ram.proxi.Length; k++)
                {
                    DataRow row = dataset.Tables["LIVING_PROXI"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROPROXI"] = k;
                    row["AREE"] = _ram.proxi[k].aree;
                    row["ROSSO_TIPO"] = _ram.proxi[k].mod_ins_rosso.tipo;
                    row["ROSSO_PARAMETRO"] = _ram.proxi[k].mod_ins_rosso.parametro;
                    row["GIALLO_TIPO"] = _ram.proxi[k].mod_ins_giallo.tipo;
                    row["GIALLO_PARAMETRO"] = _ram.proxi[k].mod_ins_giallo.parametro;
                    row["VERDE_TIPO"] = _ram.proxi[k].mod_ins_verde.tipo;
                    row["VERDE_PARAMETRO"] = _ram.proxi[k].mod_ins_verde.parametro;
                    row["BLU_TIPO"] = _ram.proxi[k].mod_ins_blu.tipo;
                    row["BLU_PARAMETRO"] = _ram.proxi[k].mod_ins_blu.parametro;
                    // NEW_FIELD1 carries the proxi's own tipo, separate from the four per-colour
                    // insertion modes above.
                    row["NEW_FIELD1"] = _ram.proxi[k].tipo;
                    dataset.Tables["LIVING_PROXI"].Rows.Add(row);
                }
                // Update inserts the added rows, and the commit after it makes the delete and the
                // inserts take effect together.
                da.Update(dataset, "LIVING_PROXI");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback also undoes the delete of seriale1, so a failed save leaves the old
                // programming in place; the error is only shown, not rethrown.
                if (myTrans != null)
                    myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        public void SaveAltriparNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                FbDataAdapter da = ApriTabellaPerSalvare("LIVING_ALTRIPAR_NEXUS", seriale1, seriale2, miaConn, myTrans, dataset);
                // This table holds a single row per serial, filled from _ram.altripar.
                DataRow row = dataset.Tables["LIVING_ALTRIPAR_NEXUS"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                row["LIMITECREDITO"] = _ram.altripar.LimiteCredito;
                row["INTERVALLORICHCRE"] = _ram.altripar.intervallorichcre;
                row["TEMPRITEMERGENCY"] = _ram.altripar.tempritemergency;
                row["OPZIONI_GENERICHE"] = _ram.altripar.opzioni_generiche;
                row["RICEVI_DEVIATI"] = _ram.altripar.ricevi_deviati;
                dataset.Tables["LIVING_ALTRIPAR_NEXUS"].Rows.Add(row);
                da.Update(dataset, "LIVING_ALTRIPAR_NEXUS");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The byte fields go out as text of the lengths LoadCreditCheckNexus reads back (40, 20, 30).
        /// </summary>
        public void SaveCreditCheckNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                FbDataAdapter da = ApriTabellaPerSalvare("LIVING_CREDITCHECK_NEXUS", seriale1, seriale2, miaConn, myTrans, dataset);
                // PROGRESSIVO is the array index, so the loader can put each row back in the same
                // controllocredito slot.
                for (int i = 0; i < _ram.controllocredito.Length; i++)
                {
                    // The strings start out assigned because byteToStr fills them through ref,
                    // which C# only allows on definitely assigned variables.
                    string richiesta = "", numero = "", risposta = "";
                    myLib.general.byteToStr(_ram.controllocredito[i].num_e_mess_richiesta, 0, 40, ref richiesta);
                    myLib.general.byteToStr(_ram.controllocredito[i].numero_risposta, 0, 20, ref numero);
                    myLib.general.byteToStr(_ram.controllocredito[i].messaggio_risposta, 0, 30, ref risposta);
                    DataRow row = dataset.Tables["LIVING_CREDITCHECK_NEXUS"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["PROGRESSIVO"] = i;
                    row["CREDITBYTE"] = _ram.controllocredito[i].credit_byte;
                    row["NUMEMESSRICHIESTA"] = richiesta;
                    row["NUMERORISPOSTA"] = numero;
                    row["MESSRISPOSTA"] = risposta;
                    dataset.Tables["LIVING_CREDITCHECK_NEXUS"].Rows.Add(row);
                }
                da.Update(dataset, "LIVING_CREDITCHECK_NEXUS");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        public void SaveVolumeNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                FbDataAdapter da = ApriTabellaPerSalvare("LIVING_VOLUME_OPT_NEXUS", seriale1, seriale2, miaConn, myTrans, dataset);
                // One row per serial, mixing the smartlinkvolume settings with the credit-request
                // option taken from smartlinkopzioni.
                DataRow row = dataset.Tables["LIVING_VOLUME_OPT_NEXUS"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                row["BILANCIAMENTO"] = _ram.smartlinkvolume.bilanciamento;
                row["INGRESSO"] = _ram.smartlinkvolume.ingresso;
                row["USCITA"] = _ram.smartlinkvolume.uscita;
                row["OPT_REQ_CREDIT"] = _ram.smartlinkopzioni.option_req_credit;
                dataset.Tables["LIVING_VOLUME_OPT_NEXUS"].Rows.Add(row);
                da.Update(dataset, "LIVING_VOLUME_OPT_NEXUS");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads back what SavePrgChiaviRicevitore writes: one row per receiver (NUMRIC) and key slot (PROGRESSIVO).
        /// </summary>
        public void LoadPrgChiaviRicevitore(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            try
            {
                // No transaction here; a DataAdapter's Fill opens a closed connection and closes
                // it again, and leaves an already open one open.
                FbDataAdapter da = new FbDataAdapter("SELECT * FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(dataset, "LIVING_PRG_CHIAVI_RICEVITORE");
                // Rows can arrive in any order, since each carries its own receiver and slot
                // index.
                foreach (DataRow row in dataset.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows)
                {
                    // NUMRIC and PROGRESSIVO index the arrays directly; a value outside
                    // Ricevitore_viaradio or prg_chiavi_ricevitore throws, the catch shows the
                    // message, and rows after it are not applied.
                    int i = myLib.general.ConvertiToInt32(row["NUMRIC"]);
                    int j = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);
                    _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN1 = myLib.general.ConvertiToByte(row["SN1"]);
                    _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN2 = myLib.general.ConvertiToByte(row["SN2"]);
                    _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN3 = myLib.general.ConvertiToByte(row["SN3"]);
                    _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].Mode = myLib.general.ConvertiToByte(row["MODE"]);
                }
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the panel row that LoadCentrale reads (Load_default.cs), column for column.
        /// </summary>
        public void SaveCentrale(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                FbDataAdapter da = ApriTabellaPerSalvare("LIVING_CENTRALE", seriale1, seriale2, miaConn, myTrans, dataset);
                DataRow row = dataset.Tables["LIVING_CENTRALE"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                // EEP_OPTION1 to EEP_OPTION10 take options[0] to options[9]; the column suffix is
                // the index plus one.
                for (int i = 0; i < 10; i++)
                    row["EEP_OPTION" + (i + 1)] = _ram.Centrale.options[i].option;
                row["OPTIONS"] = _ram.Centrale.Opzioni;
                row["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;
                row["DATAORAEP"] = _ram.Centrale.DataOraEP;
                row["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico;
                // Four periodic-event slots. Slot 0 uses the unsuffixed columns and gets its date
                // and interval from DataOraEP and t_ev_periodico above, so only its ALTRO byte is
                // written here. Slots 1 to 3 write ALTRO_EV_PERIODICO2..4, DATAORAEP2..4 and
                // T_EV_PERIODICO2..4 from the _4 arrays.
                for (int i = 0; i < 4; i++)
                {
                    string n = i == 0 ? "" : (i + 1).ToString();
                    // ALTRO packs two flags: CB0 is set when ev_per_continuo is 1 and CB1 when
                    // ev_per_in_min is 1, and any other value leaves the bit clear. For example,
                    // continuo 1 with in_min 0 sets only CB0.
                    byte altro = 0;
                    altro = myLib.general.SetBit(altro, (byte)globaldef.custombit.CB0, _ram.Centrale.DataOraEP_4[i].ev_per_continuo == 1);
                    altro = myLib.general.SetBit(altro, (byte)globaldef.custombit.CB1, _ram.Centrale.DataOraEP_4[i].ev_per_in_min == 1);
                    row["ALTRO_EV_PERIODICO" + n] = altro;
                    if (i > 0)
                    {
                        row["DATAORAEP" + n] = _ram.Centrale.DataOraEP_4[i].DataOraEP_4;
                        row["T_EV_PERIODICO" + n] = _ram.Centrale.t_ev_periodico_4[i];
                    }
                }
                row["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;
                row["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;
                row["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;
                row["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;
                row["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;
                row["RITARDO_RETE_OFF"] = _ram.Centrale.ritardo_rete_OFF;
                row["RITARDO_BATT_BASSA"] = _ram.Centrale.ritardo_batt_bassa;
                row["RITARDO_TEL_OFF"] = _ram.Centrale.ritardo_tel_OFF;
                row["SENSSQUILLI"] = _ram.Centrale.SensSquilli;
                row["GUASTI_NO_INS"] = _ram.Centrale.guasti_non_pronto;
                row["TESTCONNESSIONEIP_IPADDRESS"] = _ram.Centrale.TestConnessioneIP.IPAddress;
                row["TESTCONNESSIONEIP_PORTA"] = _ram.Centrale.TestConnessioneIP.Porta;
                row["TESTCONNESSIONEIP_INTERVALLO"] = _ram.Centrale.TestConnessioneIP.Intervallo;
                row["TESTCONNESSIONEIP_TENTATIVI"] = _ram.Centrale.TestConnessioneIP.Tentativi;
                row["NET_SERVICE_DDNS_PROTO"] = _ram.Centrale.ServiziIP.ddns.proto;
                row["NET_SERVICE_DDNS_DOMAIN"] = _ram.Centrale.ServiziIP.ddns.domain;
                row["NET_SERVICE_DDNS_USER"] = _ram.Centrale.ServiziIP.ddns.user;
                row["NET_SERVICE_DDNS_PASS"] = _ram.Centrale.ServiziIP.ddns.pass;
                row["NET_SERVICE_DDNS_REFRESH"] = _ram.Centrale.ServiziIP.ddns.refresh;
                // The NTP and Modbus selections are booleans stored as 1 or 0.
                row["NET_SERVICE_NTP_SEL"] = _ram.Centrale.ServiziIP.ntp.Sel ? 1 : 0;
                row["NET_SERVICE_NTP_SERVER"] = _ram.Centrale.ServiziIP.ntp.server;
                row["NET_SERVICE_NTP_REFRESH"] = _ram.Centrale.ServiziIP.ntp.refresh;
                row["NET_SERVICE_UPNP_ENABLED"] = _ram.Centrale.ServiziIP.upnp.enabled;
                row["NET_SERVICE_CLOUD_ENABLED"] = _ram.Centrale.ServiziIP.cloud.enabled;
                row["NET_SERVICE_MODBUS_SEL"] = _ram.Centrale.ServiziIP.modbus.Sel ? 1 : 0;
                row["NET_SERVICE_MODBUS_PORT"] = _ram.Centrale.ServiziIP.modbus.port;
                row["NET_SERVICE_MODBUS_CODE"] = _ram.Centrale.ServiziIP.modbus.code;
                // NEW_FIELD1 and NEW_FIELD2 carry VolumeINTelefono and t_superv_viaradio, which
                // have no named columns.
                row["NEW_FIELD1"] = _ram.Centrale.VolumeINTelefono;
                row["NEW_FIELD2"] = _ram.Centrale.t_superv_viaradio;
                dataset.Tables["LIVING_CENTRALE"].Rows.Add(row);
                da.Update(dataset, "LIVING_CENTRALE");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads back the single LIVING_CIAS row SaveCias writes (booleans stored as 1 or 0).
        /// </summary>
        public void LoadCias(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            try
            {
                FbDataAdapter da = new FbDataAdapter("SELECT * FROM LIVING_CIAS WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(dataset, "LIVING_CIAS");
                // With no row for the serial, prg_cias keeps the values it already had.
                if (dataset.Tables["LIVING_CIAS"].Rows.Count > 0)
                {
                    DataRow row = dataset.Tables["LIVING_CIAS"].Rows[0];
                    // Only a stored value of exactly 1 reads as true; any other number gives
                    // false.
                    _ram.prg_cias.LogQuiet = myLib.general.ConvertiToInt32(row["LOG_QUIET"]) == 1;
                    _ram.prg_cias.LogLevel = myLib.general.ConvertiToInt32(row["LOG_LEVEL"]);
                    _ram.prg_cias.LogShowMsg = myLib.general.ConvertiToInt32(row["LOG_SHOW_MSG"]) == 1;
                    _ram.prg_cias.AspettaRispostaMS = myLib.general.ConvertiToInt32(row["ASPETTA_RISPOSTA_MS"]);
                    _ram.prg_cias.AspettaRisposta255MS = myLib.general.ConvertiToInt32(row["ASPETTA_RISPOSTA_255MS"]);
                }
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Reads back what SaveSmartLanOnvif writes, one camera a row (NUMEROCAMERA); the password is decrypted
        /// with the same parameters the saver encrypts it with, and the presets were joined with '@'.
        /// </summary>
        public void LoadSmartLanOnvif(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            string PassPhrase = "<PASS_PHRASE>";
            string SaltValue = "<SALT_VALUE>";
            string HashAlgorithm = "SHA1";
            int PasswordIterations = 2;
            string InitVector = "@1B2c3D4e5F6g7H8";
            int KeySize = 256;
            // ASCIIEncoding turns the two blob columns, PROFILILETTI and LISTAPRESET, back into
            // text.
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            DataSet dataset = new DataSet();
            try
            {
                FbDataAdapter da = new FbDataAdapter("SELECT * FROM LIVING_TELECAMERE_ONVIF WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(dataset, "LIVING_TELECAMERE_ONVIF");
                DataRowCollection rows = dataset.Tables["LIVING_TELECAMERE_ONVIF"].Rows;
                // The array is replaced by one sized to the row count, so a serial with no cameras
                // ends with an empty array; each row's NUMEROCAMERA picks its slot.
                _ram.TelecamereOnvif = new general.t_telecamere_onvif[rows.Count];
                foreach (DataRow row in rows)
                {
                    int i = myLib.general.ConvertiToInt32(row["NUMEROCAMERA"]);
                    _ram.TelecamereOnvif[i].id = myLib.general.ConvertiToInt32(row["IDENTIFICATORE"]);
                    _ram.TelecamereOnvif[i].descrizione = row["DESCRIZIONE"].ToString();
                    _ram.TelecamereOnvif[i].ip = row["IP"].ToString();
                    _ram.TelecamereOnvif[i].porta = myLib.general.ConvertiToInt32(row["PORTA"]);
                    _ram.TelecamereOnvif[i].username = row["USERNAME"].ToString();
                    // A password that fails to decrypt becomes an empty string, and the rest of
                    // that camera is still loaded.
                    try
                    {
                        _ram.TelecamereOnvif[i].password = general.Decrypt(row["PASS_K"].ToString(), PassPhrase, SaltValue, HashAlgorithm, PasswordIterations, InitVector, KeySize);
                    }
                    catch (Exception)
                    {
                        _ram.TelecamereOnvif[i].password = "";
                    }
                    _ram.TelecamereOnvif[i].profile_token = row["PROFILETOKEN"].ToString();
                    _ram.TelecamereOnvif[i].profile_name = row["PROFILENAME"].ToString();
                    _ram.TelecamereOnvif[i].idprofilo = myLib.general.ConvertiToInt32(row["IDPROFILO"]);
                    _ram.TelecamereOnvif[i].freq = myLib.general.ConvertiToInt32(row["FREQ"]);
                    _ram.TelecamereOnvif[i].pre = myLib.general.ConvertiToInt32(row["PRE"]);
                    _ram.TelecamereOnvif[i].post = myLib.general.ConvertiToInt32(row["POST"]);
                    _ram.TelecamereOnvif[i].snapshot_uri = row["SNAPSHOTURI"].ToString();
                    _ram.TelecamereOnvif[i].stream_uri = row["STREAMURI"].ToString();
                    _ram.TelecamereOnvif[i].isSSL = myLib.general.ConvertiToInt32(row["ISSSL"]) == 1;
                    _ram.TelecamereOnvif[i].ptz = row["PTZ"].ToString();
                    // A blob that reads as byte[] is decoded as ASCII; a NULL (DBNull) or any
                    // other value yields an empty string.
                    _ram.TelecamereOnvif[i].sProfiliLetti = row["PROFILILETTI"] is byte[] profili ? asciiEncoding.GetString(profili) : "";
                    string preset = row["LISTAPRESET"] is byte[] lista ? asciiEncoding.GetString(lista) : "";
                    // An empty preset string leaves ListaPreset at the default the new array gave
                    // it.
                    if (preset != "")
                    {
                        string[] parti = preset.Split('@');
                        // The last piece of the split is dropped: "P1@P2@" splits into "P1", "P2"
                        // and "", giving ListaPreset {"P1","P2"}, while a string with no '@' gives
                        // an empty list.
                        _ram.TelecamereOnvif[i].ListaPreset = new string[parti.Length - 1];
                        Array.Copy(parti, _ram.TelecamereOnvif[i].ListaPreset, parti.Length - 1);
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
        /// Reads back the row SaveSmartLan writes: the passwords decrypted with the saver's parameters, NEW_FIELD1..3
        /// the DynDNS type, mail timeout and TLS/SSL switch, NEW_FIELD4 the STARTTLS bit 0 and the authentication bits
        /// 1-2, NEW_FIELD5/6 "code#bits#key" of the API key and "code#bits#key#port" of the web API.
        /// </summary>
        public void LoadSmartLan(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            string _PassPhrase = "<PASS_PHRASE>";
            string _SaltValue = "<SALT_VALUE>";
            string _HashAlgorithm = "SHA1";
            int _PasswordIterations = 2;
            string _InitVector = "<INIT_VECTOR_16>";
            int _KeySize = 256;
            DataSet dataset = new DataSet();
            try
            {
                FbDataAdapter da = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(dataset, "LIVING_SMARTLAN");
                // With no row for the serial, nothing in SmartLan or Servizi.WebAPI changes.
                if (dataset.Tables["LIVING_SMARTLAN"].Rows.Count > 0)
                {
                    DataRow row = dataset.Tables["LIVING_SMARTLAN"].Rows[0];
                    // ToString on a NULL column gives an empty string, so missing text fields load
                    // as "".
                    _ram.SmartLan.Mac = row["MAC"].ToString();
                    _ram.SmartLan.BootProto = row["BOOTPROTO"].ToString();
                    _ram.SmartLan.Protocollo = myLib.general.ConvertiToInt32(row["PROTOCOLLO"]);
                    _ram.SmartLan.Media = row["MEDIA"].ToString();
                    _ram.SmartLan.IP = row["IP"].ToString();
                    _ram.SmartLan.Netmask = row["NETMASK"].ToString();
                    _ram.SmartLan.Broadcast = row["BROADCAST"].ToString();
                    _ram.SmartLan.Gateway = row["GATEWAY"].ToString();
                    _ram.SmartLan.DNS = row["DNS"].ToString();
                    _ram.SmartLan.Server = row["SERVER"].ToString();
                    _ram.SmartLan.From = row["TXTFROM"].ToString();
                    _ram.SmartLan.Port = myLib.general.ConvertiToInt32(row["PORT"]);
                    _ram.SmartLan.NomeUtente = row["NOMEUTENTE"].ToString();
                    // Each encrypted field is decrypted on its own, and one that fails becomes
                    // empty without stopping the others.
                    try
                    {
                        _ram.SmartLan.Password = general.Decrypt(row["PASS_K"].ToString(), _PassPhrase, _SaltValue, _HashAlgorithm, _PasswordIterations, _InitVector, _KeySize);
                    }
                    catch
                    {
                        _ram.SmartLan.Password = "";
                    }
                    _ram.SmartLan.ObjectEmailMessage = row["OBJECTEMAILMESSAGE"].ToString();
                    _ram.SmartLan.MailSender = row["MAILSENDER"].ToString();
                    _ram.SmartLan.MailServerAddress = row["MAILSERVERADDRESS"].ToString();
                    _ram.SmartLan.MailServerPort = row["MAILSERVERPORT"].ToString();
                    _ram.SmartLan.MailServerNomeUtente = row["MAILSERVERNOMEUTENTE"].ToString();
                    try
                    {
                        _ram.SmartLan.MailServerPassword = general.Decrypt(row["MAILSERVERPASSWORD_K"].ToString(), _PassPhrase, _SaltValue, _HashAlgorithm, _PasswordIterations, _InitVector, _KeySize);
                    }
                    catch
                    {
                        _ram.SmartLan.MailServerPassword = "";
                    }
                    _ram.SmartLan.DynDNSType = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                    _ram.SmartLan.DynDNSDomainName = row["DYNDNSDOMAINNAME"].ToString();
                    try
                    {
                        _ram.SmartLan.DynDNSPassword = general.Decrypt(row["DYNDNSPASSWORD_K"].ToString(), _PassPhrase, _SaltValue, _HashAlgorithm, _PasswordIterations, _InitVector, _KeySize);
                    }
                    catch
                    {
                        _ram.SmartLan.DynDNSPassword = "";
                    }
                    _ram.SmartLan.DynDNSRefresh = row["DYNDNSREFRESH"].ToString();
                    _ram.SmartLan.DynDNSUsername = row["DYNDNSUSERNAME"].ToString();
                    _ram.SmartLan.WebServerPort = row["WEBSERVERPORT"].ToString();
                    _ram.SmartLan.EnabledModbus = myLib.general.ConvertiToByte(row["ENABLEDMODBUS"]) == 1;
                    _ram.SmartLan.PortModbus = myLib.general.ConvertiToInt32(row["PORTMODBUS"]);
                    _ram.SmartLan.CodeModbus = myLib.general.ConvertiToInt32(row["CODEMODBUS"]);
                    _ram.SmartLan.SyncNTP = myLib.general.ConvertiToByte(row["SYNC_NTP"]) == 1;
                    _ram.SmartLan.ServerNTP = row["SERVER_NTP"].ToString();
                    _ram.SmartLan.TimeNTP = row["TIME_NTP"].ToString();
                    _ram.SmartLan.AbilitazioneUPNP = myLib.general.ConvertiToByte(row["ABILITAZIONEUPNP"]) == 1;
                    _ram.SmartLan.Timeout = row["TIMEOUT"].ToString();
                    _ram.SmartLan.SSLPort = row["SSLPPORT"].ToString();
                    _ram.SmartLan.MailTimeout = row["NEW_FIELD2"].ToString();
                    // A NEW_FIELD3 of 1 gives "on"; any other value gives "off".
                    _ram.SmartLan.MailTLSSSL = myLib.general.ConvertiToInt32(row["NEW_FIELD3"]) == 1 ? "on" : "off";

                    // NEW_FIELD4 works as a bit map. A value of 5 (bits 0 and 2) gives STARTTLS
                    // "on" and MailChkAuth "login". A value of 6 (bits 1 and 2) gives STARTTLS
                    // "off" and MailChkAuth "on", 2 gives "plain", and 0 turns both off.
                    uint bit = myLib.general.ConvertiToUInt32(row["NEW_FIELD4"]);
                    _ram.SmartLan.MailSTARTTLS = myLib.general.IsBitSet32(bit, 0) ? "on" : "off";
                    bool auth1 = myLib.general.IsBitSet32(bit, 1);
                    bool auth2 = myLib.general.IsBitSet32(bit, 2);
                    _ram.SmartLan.MailChkAuth = auth1 ? (auth2 ? "on" : "plain") : (auth2 ? "login" : "off");

                    // Example "12#9#abc": the code is 12, and bits 9 are bits 0 and 3, so Enabled
                    // and the SmartLan-wide HTTPS flag are true, isHttps and isDisabilitatoDisarmo
                    // are false, and the key is "abc". Fewer than three parts, as from an empty
                    // column, leave these fields unchanged.
                    string[] apiKey = row["NEW_FIELD5"].ToString().Split('#');
                    if (apiKey.Length >= 3)
                    {
                        // Convert.ToUInt32 and Convert.ToUInt16 throw on non-numeric or
                        // out-of-range text; the outer catch then shows the message, and the web
                        // API fields below are not read.
                        bit = Convert.ToUInt32(apiKey[1]);
                        _ram.SmartLan.ApiKey.CodeApiKey = Convert.ToUInt16(apiKey[0]);
                        _ram.SmartLan.ApiKey.Enabled = myLib.general.IsBitSet32(bit, 0);
                        _ram.SmartLan.ApiKey.isHttps = myLib.general.IsBitSet32(bit, 1);
                        _ram.SmartLan.ApiKey.isDisabilitatoDisarmo = myLib.general.IsBitSet32(bit, 2);
                        _ram.SmartLan.HTTPS = myLib.general.IsBitSet32(bit, 3);
                        _ram.SmartLan.ApiKey.ApiKey = apiKey[2];
                    }
                    // The web API uses its bits differently: bit 1 is isDisabilitatoDisarmo, bits
                    // 2 and 3 are MAC and IP authentication, and a fourth part holds the port. For
                    // example, "7#13#k#8080" gives code 7, bits 0, 2 and 3 set (Enabled, isMacAuth
                    // and isIPAuth true), key "k" and port "8080".
                    string[] webApi = row["NEW_FIELD6"].ToString().Split('#');
                    if (webApi.Length >= 4)
                    {
                        bit = Convert.ToUInt32(webApi[1]);
                        _ram.Servizi.WebAPI.CodeApiKey = Convert.ToUInt16(webApi[0]);
                        _ram.Servizi.WebAPI.Enabled = myLib.general.IsBitSet32(bit, 0);
                        _ram.Servizi.WebAPI.isDisabilitatoDisarmo = myLib.general.IsBitSet32(bit, 1);
                        _ram.Servizi.WebAPI.isMacAuth = myLib.general.IsBitSet32(bit, 2);
                        _ram.Servizi.WebAPI.isIPAuth = myLib.general.IsBitSet32(bit, 3);
                        _ram.Servizi.WebAPI.ApiKey = webApi[2];
                        _ram.Servizi.WebAPI.WebServerPort = webApi[3];
                    }
                }
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
