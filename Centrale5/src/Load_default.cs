/*
 * Loads the default programming of a panel model from Firebird tables into the RAM image passed by
 * ref. LoadProgrammazione opens the connection from a file name and turns the customer's model
 * into a database model code. It then runs one loader per section in a fixed order, and each
 * loader queries its table by NUMEROSERIE. Most loaders write each row at the array index stored
 * in the row; a few place rows by position or read only the first row. Other public methods reload
 * one event, fill a separate event struct, or restore a single bit of the event phone masks on a
 * connection the caller supplies.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using myLib;
using globaldef;

namespace Centrale5
{
    public partial class Load_default
    {
        /// <summary>
        /// Maps the customer's panel model to the model code stored in the database, then fills
        /// every section of RamGlobale from the default rows for that code. Any other model returns
        /// before anything is loaded. The connection is then left open without being closed here.
        /// </summary>
        public void LoadProgrammazione(ref globaldatatype.DatiAnagrafici Cliente, globaldatatype DatiGlobali, string nomedata, 
            ref general.Tag_RAM_Globale RamGlobale)
        {
            // The connection starts unconfigured. ApriChiudiConnessione receives it by ref
            // together with nomedata and the flag true, and the sections are loaded only when that
            // call returns true.
            FbConnection cn = new FbConnection();

            if (myLib.general.ApriChiudiConnessione(ref cn, "", "", nomedata, true))
            {
                // 255 is the "no match" marker checked below; only the two models listed produce a
                // valid code.
                byte b_Modello = 255;

                // Example: Modello equal to EM_MODELLO_STD gives b_Modello = EM_MODELLO_STD_DB,
                // and EM_MODELLO_PROX gives EM_MODELLO_PROX_DB. Any other model leaves the 255
                // marker. The two tests are independent, so the code for PROX decides if both enum
                // values were ever equal.
                if (Cliente.Modello == (byte)globaldatatype.EM_MODELLO.EM_MODELLO_STD)
                    b_Modello = (byte)globaldatatype.EM_MODELLO.EM_MODELLO_STD_DB;

                if (Cliente.Modello == (byte)globaldatatype.EM_MODELLO.EM_MODELLO_PROX)
                    b_Modello = (byte)globaldatatype.EM_MODELLO.EM_MODELLO_PROX_DB;

                // Returning here skips every loader, so the RAM image keeps exactly what it held
                // before the call.
                if (b_Modello == 255)
                    return;

                // Each loader catches its own exceptions and shows a message box. A failing
                // section therefore does not stop the ones after it, and the image can end up only
                // partly loaded.
                LoadAree(b_Modello, cn, ref RamGlobale);
                LoadModiInserimento(b_Modello, cn, ref RamGlobale);
                LoadTelefono(b_Modello, cn, ref RamGlobale);
                LoadMacro(b_Modello, cn, ref RamGlobale);
                LoadChiavi(b_Modello, cn, ref RamGlobale);
                LoadCodici(b_Modello, cn, ref RamGlobale);
                LoadCodiciTasti(b_Modello, cn, ref RamGlobale);
                LoadEvento(b_Modello, cn, ref RamGlobale);
                // LoadTastiere and LoadFunzTastiere both write tastiere entries but touch
                // different fields: aree and flags in one, and tasti_funzione in the other.
                // Swapping the two calls gives the same result.
                LoadTastiere(b_Modello, cn, ref RamGlobale);
                LoadFunzTastiere(b_Modello, cn, ref RamGlobale);
                LoadIcona(b_Modello, cn, ref RamGlobale);
                LoadProxi(b_Modello, cn, ref RamGlobale);
                LoadExpander(b_Modello, cn, ref RamGlobale);
                // The two timer loaders share the Timers array but fill different members:
                // exceptions in one, and week_days plus Aree in the other. Their relative order
                // therefore does not change the loaded values.
                LoadTimerEXCEPTION(b_Modello, cn, ref RamGlobale);
                LoadTimerWOD(b_Modello, cn, ref RamGlobale);
                LoadTerminali(b_Modello, cn, ref RamGlobale);
                LoadUscite(b_Modello, cn, ref RamGlobale);
                LoadZone(b_Modello, cn, ref RamGlobale);
                // LoadDispositivi has no try/catch of its own. If an exception escapes
                // Database.LeggiDispositivi, it leaves LoadProgrammazione, and the loaders after
                // this call and cn.Close are not run.
                LoadDispositivi(b_Modello, cn, ref RamGlobale);
                // LoadCentrale and LoadVolumeNexus read Rows[0] without checking the count. If
                // there are no rows, the resulting exception is shown and that section keeps its
                // previous values.
                LoadCentrale(b_Modello, cn, ref RamGlobale);
                LoadPatternSirene(b_Modello, cn, ref RamGlobale);
                LoadPrgSirene(b_Modello, cn, ref RamGlobale);
                LoadSirenaLed(b_Modello, cn, ref RamGlobale);
                LoadMacroNexus(b_Modello, cn, ref RamGlobale);
                LoadNumTelNexus(b_Modello, cn, ref RamGlobale);
                LoadSmsNexus(b_Modello, cn, ref RamGlobale);
                LoadAltriparNexus(b_Modello, cn, ref RamGlobale);
                LoadCreditCheckNexus(b_Modello, cn, ref RamGlobale);
                LoadVolumeNexus(b_Modello, cn, ref RamGlobale);

                LoadOutAddr(b_Modello, cn, ref RamGlobale);
                // LoadSensoriVideo sets the general settings of each sensor and
                // LoadEventiSensoriVideo sets its event slots. They write separate members of the
                // same SensoriVideo entries.
                LoadSensoriVideo(b_Modello, cn, ref RamGlobale);
                LoadEventiSensoriVideo(b_Modello, cn, ref RamGlobale);

                // The connection is closed only on this path. The early return above happens after
                // ApriChiudiConnessione has already been called.
                cn.Close();
            }
        }

        /// <summary>
        /// The "seriale" passed from LoadProgrammazione is the model code, not a panel serial.
        /// Default rows are stored under NUMEROSERIE equal to that code.
        /// </summary>
        public void LoadAree(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // None of the section queries below that lack ORDER BY depend on the order of the
            // rows, because each row is written at the index it carries. The one exception is
            // duplicate indexes: when two rows share an index, the row the database returns last
            // decides the stored values.
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_AREE");

                DataRow myrow;

                for (int k = 0; k < miodataset.Tables["LIVING_AREE"].Rows.Count; k++)
                {
                    myrow = miodataset.Tables["LIVING_AREE"].Rows[k];
                    // NUMERODEV is used directly as the array index. A value outside the Aree
                    // bounds throws, and the remaining rows are skipped.
                    int index = myLib.general.ConvertiToInt32(myrow["NUMERODEV"]);
                    // The second entry time has no dedicated column and is read from the generic
                    // NEW_FIELD1 column of LIVING_AREE.
                    _ram.Aree[index].tempo_uscita = myLib.general.ConvertiToByte(myrow["TEMPO_USCITA"]);
                    _ram.Aree[index].tempo_ingresso = myLib.general.ConvertiToByte(myrow["TEMPO_INGRESSO"]);
                    _ram.Aree[index].tempo_ingresso2 = myLib.general.ConvertiToByte(myrow["NEW_FIELD1"]);
                    _ram.Aree[index].tempo_preavviso = myLib.general.ConvertiToByte(myrow["TEMPO_PREAVVISO"]);
                    _ram.Aree[index].tempo_and = myLib.general.ConvertiToByte(myrow["TEMPO_AND"]);
                    _ram.Aree[index].tempo_ronda = myLib.general.ConvertiToByte(myrow["TEMPO_RONDA"]);
                    _ram.Aree[index].timer = myLib.general.ConvertiToByte(myrow["TIMER"]);

                    // OPT_AREA is a bit field. CB5, CB6 and CB7 each set one 0/1 option flag, and
                    // every other bit is ignored.
                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(myrow["OPT_AREA"]), (byte)globaldef.custombit.CB5))
                        _ram.Aree[index].opzioni.autoreset = 1;
                    else _ram.Aree[index].opzioni.autoreset = 0;

                    // OPT_AREA is read and converted again for each of the three flags, and every
                    // read yields the same byte. Example: a byte with CB5 and CB7 set and CB6
                    // clear gives autoreset 1, self_arm 0 and reset_tel 1.
                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(myrow["OPT_AREA"]), (byte)globaldef.custombit.CB6))
                        _ram.Aree[index].opzioni.self_arm = 1;
                    else _ram.Aree[index].opzioni.self_arm = 0;

                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(myrow["OPT_AREA"]), (byte)globaldef.custombit.CB7))
                        _ram.Aree[index].opzioni.reset_tel = 1;
                    else _ram.Aree[index].opzioni.reset_tel = 0;
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads insertion modes, one row per NUMEROMODO. Each row supplies an icon byte and up to
        /// eight mode bytes from the columns MODO0 to MODO7.
        /// </summary>
        public void LoadModiInserimento(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_MODI_INSERIMENTO");

                DataRow myrow;

                for (int k = 0; k < miodataset.Tables["LIVING_MODI_INSERIMENTO"].Rows.Count; k++)
                {
                    myrow = miodataset.Tables["LIVING_MODI_INSERIMENTO"].Rows[k];
                    // NUMEROMODO is the array index as stored. A value outside ModoIns throws, and
                    // the remaining rows of this section are skipped.
                    int index = myLib.general.ConvertiToInt32(myrow["NUMEROMODO"]);
                    _ram.ModoIns[index].icona = myLib.general.ConvertiToByte(myrow["ICONA"]);

                    // The loop is bounded by the in-memory array length. The switch covers MODO0
                    // to MODO7, so any slots beyond 8 stay untouched.
                    for (byte w = 0; w < _ram.ModoIns[index].modo.Length; w++)
                    {
                        // The array length decides which columns are read. Example: with a modo
                        // array of length 8, w runs from 0 to 7 and each case reads MODOw. With
                        // length 4, only MODO0 to MODO3 are read and the higher columns are
                        // ignored.
                        switch (w)
                        {
                            case 0:
                                _ram.ModoIns[index].modo[0] = myLib.general.ConvertiToByte(myrow["MODO0"]);
                                break;

                            case 1:
                                _ram.ModoIns[index].modo[1] = myLib.general.ConvertiToByte(myrow["MODO1"]);
                                break;

                            case 2:
                                _ram.ModoIns[index].modo[2] = myLib.general.ConvertiToByte(myrow["MODO2"]);
                                break;

                            case 3:
                                _ram.ModoIns[index].modo[3] = myLib.general.ConvertiToByte(myrow["MODO3"]);
                                break;

                            case 4:
                                _ram.ModoIns[index].modo[4] = myLib.general.ConvertiToByte(myrow["MODO4"]);
                                break;

                            case 5:
                                _ram.ModoIns[index].modo[5] = myLib.general.ConvertiToByte(myrow["MODO5"]);
                                break;

                            case 6:
                                _ram.ModoIns[index].modo[6] = myLib.general.ConvertiToByte(myrow["MODO6"]);
                                break;

                            case 7:
                                _ram.ModoIns[index].modo[7] = myLib.general.ConvertiToByte(myrow["MODO7"]);
                                break;
                        }
                    }
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads the phone-number entries by NUMEROTELEFONO. Each entry gets a customer code,
        /// listen time, two option bits, the number text, a type byte and an area value.
        /// </summary>
        public void LoadTelefono(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_NUMTEL");

                DataRow myrow;

                for (int k = 0; k < miodataset.Tables["LIVING_NUMTEL"].Rows.Count; k++)
                {
                    myrow = miodataset.Tables["LIVING_NUMTEL"].Rows[k];
                    int index = myLib.general.ConvertiToInt32(myrow["NUMEROTELEFONO"]);

                    // The customer code and the number are stored as strings through
                    // ConvertiToString. No length limit is applied here, unlike the StrTobyte
                    // copies in the Nexus number and credit loaders.
                    _ram.NumeriTel[index].data.codice_cliente = myLib.general.ConvertiToString(myrow["CODICE_CLIENTE"]);
                    _ram.NumeriTel[index].data.listen_time = myLib.general.ConvertiToByte(myrow["LISTEN_TIME"]);
                    // Bits CB0 and CB1 of NUMTELDATA become 0/1 option bytes. Example: NUMTELDATA
                    // = 3 sets both send_sms and nexus_polling to 1.
                    _ram.NumeriTel[index].data.opzioni.send_sms = myLib.general.ConvertiToByte(myLib.general.IsBitSet
                        (myLib.general.ConvertiToByte(myrow["NUMTELDATA"]), (byte)globaldef.custombit.CB0));
                    _ram.NumeriTel[index].data.opzioni.nexus_polling = myLib.general.ConvertiToByte(myLib.general.IsBitSet
                        (myLib.general.ConvertiToByte(myrow["NUMTELDATA"]), (byte)globaldef.custombit.CB1));

                    _ram.NumeriTel[index].numero = myLib.general.ConvertiToString(myrow["NUMERO"]);
                    _ram.NumeriTel[index].data.tipo = myLib.general.ConvertiToByte(myrow["TIPO"]);
                    // The area value comes from the generic NEW_FIELD1 column. It is read as
                    // UInt32, the same as the AREE columns in the other tables.
                    _ram.NumeriTel[index].aree = myLib.general.ConvertiToUInt32(myrow["NEW_FIELD1"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Only the icon byte of each macro is loaded. Any other members of the Macro entries keep
        /// whatever values they already held.
        /// </summary>
        public void LoadMacro(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_MACRO");

                DataRow myrow;

                for (int k = 0; k < miodataset.Tables["LIVING_MACRO"].Rows.Count; k++)
                {
                    myrow = miodataset.Tables["LIVING_MACRO"].Rows[k];
                    int index = myLib.general.ConvertiToInt32(myrow["NUMEROMACRO"]);

                    _ram.Macro[index].icona = myLib.general.ConvertiToByte(myrow["ICONA"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads keys by NUMEROCHIAVE: area value, enabled flag, option byte, timer and four
        /// type/parameter pairs describing the key's macros.
        /// </summary>
        public void LoadChiavi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_CHIAVI");

                DataRow myrow;
                // Example: with 5 rows and a limit above 5, upperlimit is 5 and every row is read.
                // With more rows than MAX_NUM_CHIAVI, only the first MAX_NUM_CHIAVI rows in fetch
                // order are read. The query has no ORDER BY, so the database's return order
                // decides which rows are dropped.
                int upperlimit = 0;

                // The row count is capped at MAX_NUM_CHIAVI. NUMEROCHIAVE still indexes the array
                // directly, so the cap limits how many rows are read, not which indexes are
                // written.
                if (miodataset.Tables["LIVING_CHIAVI"].Rows.Count < general.MAX_NUM_CHIAVI)
                    upperlimit = miodataset.Tables["LIVING_CHIAVI"].Rows.Count;
                else upperlimit = general.MAX_NUM_CHIAVI;

                for (int k = 0; k < upperlimit; k++)
                {
                    myrow = miodataset.Tables["LIVING_CHIAVI"].Rows[k];
                    int index = myLib.general.ConvertiToInt32(myrow["NUMEROCHIAVE"]);

                    _ram.Chiavi[index].aree = myLib.general.ConvertiToUInt32(myrow["AREE"]);
                    // The enabled flag goes through ConvertiToBoolean and is stored as a bool,
                    // while every other key field here is numeric.
                    _ram.Chiavi[index].abilitato = myLib.general.ConvertiToBoolean(myrow["ABILITATO"]);

                    // The first macro takes its type from the MACRO column and its parameter from
                    // PARAMETRO, with no suffix. Macros 1 to 3 use TIPO1 to TIPO3 and PARAMETRO1
                    // to PARAMETRO3. Example: a row with MACRO 4 and TIPO2 7 sets
                    // macro_chiave.tipo to 4 and macro_chiave2.tipo to 7.
                    _ram.Chiavi[index].macro_chiave.tipo = myLib.general.ConvertiToByte(myrow["MACRO"]);
                    _ram.Chiavi[index].opzioni.byte_opzioni = myLib.general.ConvertiToByte(myrow["OPZIONI"]);
                    _ram.Chiavi[index].timer = myLib.general.ConvertiToByte(myrow["TIMER"]);

                    _ram.Chiavi[index].macro_chiave.parametro = myLib.general.ConvertiToByte(myrow["PARAMETRO"]);
                    _ram.Chiavi[index].macro_chiave1.parametro = myLib.general.ConvertiToByte(myrow["PARAMETRO1"]);
                    _ram.Chiavi[index].macro_chiave2.parametro = myLib.general.ConvertiToByte(myrow["PARAMETRO2"]);
                    _ram.Chiavi[index].macro_chiave3.parametro = myLib.general.ConvertiToByte(myrow["PARAMETRO3"]);

                    _ram.Chiavi[index].macro_chiave1.tipo = myLib.general.ConvertiToByte(myrow["TIPO1"]);
                    _ram.Chiavi[index].macro_chiave2.tipo = myLib.general.ConvertiToByte(myrow["TIPO2"]);
                    _ram.Chiavi[index].macro_chiave3.tipo = myLib.general.ConvertiToByte(myrow["TIPO3"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads user codes by NUMEROCODICE: area value, enabled menus, options, timer, user-code
        /// type and the output-enable bytes. Their key assignments are loaded separately by
        /// LoadCodiciTasti.
        /// </summary>
        public void LoadCodici(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_CODICI");

                DataRow myrow;
                // As for keys, the limit caps how many fetched rows are read. Because there is no
                // ORDER BY, the database's return order decides which rows fall past
                // MAX_NUM_CODICI.
                int upperlimit = 0;

                // The row count is capped at MAX_NUM_CODICI, with the same caveat: NUMEROCODICE is
                // still the array index.
                if (miodataset.Tables["LIVING_CODICI"].Rows.Count < general.MAX_NUM_CODICI)
                    upperlimit = miodataset.Tables["LIVING_CODICI"].Rows.Count;
                else upperlimit = general.MAX_NUM_CODICI;

                for (int k = 0; k < upperlimit; k++)
                {
                    myrow = miodataset.Tables["LIVING_CODICI"].Rows[k];
                    int index = myLib.general.ConvertiToInt32(myrow["NUMEROCODICE"]);

                    _ram.Codici[index].aree = myLib.general.ConvertiToUInt32(myrow["AREE"]);
                    // The second argument of ConvertiToUInt16 is the fallback used when the value
                    // cannot be converted.
                    _ram.Codici[index].menu_abilitati = myLib.general.ConvertiToUInt16(myrow["MENU_ABILITATI"], 0x0000);
                    _ram.Codici[index].opzioni.byte_opzioni = myLib.general.ConvertiToByte(myrow["OPZIONI"]);
                    _ram.Codici[index].timer = myLib.general.ConvertiToByte(myrow["TIMER"]);
                    _ram.Codici[index].tipo_cod_utente = myLib.general.ConvertiToByte(myrow["TIPO_COD_UTENTE"]);

                    // The switch maps array index w to column OUT_ENABLE(w+1), one-based in the
                    // database. Slots beyond 7 are left unchanged.
                    for (int w = 0; w < _ram.Codici[index].out_enable.Length; w++)
                    {
                        // Example: w = 0 reads OUT_ENABLE1 and w = 6 reads OUT_ENABLE7. No case
                        // exists for w = 7 or above, so with an eight-slot array out_enable[7]
                        // keeps its current value.
                        switch (w)
                        {
                            case 0:
                                _ram.Codici[index].out_enable[0] = myLib.general.ConvertiToByte(myrow["OUT_ENABLE1"]);
                                break;

                            case 1:
                                _ram.Codici[index].out_enable[1] = myLib.general.ConvertiToByte(myrow["OUT_ENABLE2"]);
                                break;

                            case 2:
                                _ram.Codici[index].out_enable[2] = myLib.general.ConvertiToByte(myrow["OUT_ENABLE3"]);
                                break;

                            case 3:
                                _ram.Codici[index].out_enable[3] = myLib.general.ConvertiToByte(myrow["OUT_ENABLE4"]);
                                break;

                            case 4:
                                _ram.Codici[index].out_enable[4] = myLib.general.ConvertiToByte(myrow["OUT_ENABLE5"]);
                                break;

                            case 5:
                                _ram.Codici[index].out_enable[5] = myLib.general.ConvertiToByte(myrow["OUT_ENABLE6"]);
                                break;

                            case 6:
                                _ram.Codici[index].out_enable[6] = myLib.general.ConvertiToByte(myrow["OUT_ENABLE7"]);
                                break;
                        }
                    }
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads the key assignments of user codes. Each row targets one key of one code and sets
        /// its type and parameter.
        /// </summary>
        public void LoadCodiciTasti(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_TASTI_FG");

                DataRow myrow;

                for (int k = 0; k < miodataset.Tables["LIVING_TASTI_FG"].Rows.Count; k++)
                {
                    myrow = miodataset.Tables["LIVING_TASTI_FG"].Rows[k];
                    // CODICE selects the Codici entry and NUMEROTASTO the key within it. Either
                    // value out of range throws and skips the rest of this section.
                    int num_codice = myLib.general.ConvertiToInt32(myrow["CODICE"]);
                    int num_tasto = myLib.general.ConvertiToInt32(myrow["NUMEROTASTO"]);

                    // FUNZIONE_GENERICO == 0 selects the function-key table. Any non-zero value
                    // selects the generic-key table, and the same NUMEROTASTO indexes whichever
                    // table is chosen.
                    if (myLib.general.ConvertiToByte(myrow["FUNZIONE_GENERICO"]) == 0)
                    {
                        // Example: a row with CODICE 3, NUMEROTASTO 1 and FUNZIONE_GENERICO 0
                        // writes Codici[3].tasti_funzione[1]. The same row with FUNZIONE_GENERICO
                        // 2 writes Codici[3].tasti_generici[1]. Type and parameter are read as
                        // 16-bit values here, while keypad function keys read them as bytes.
                        _ram.Codici[num_codice].tasti_funzione[num_tasto].tipo = myLib.general.ConvertiToUInt16(myrow["TIPO"], 0);
                        _ram.Codici[num_codice].tasti_funzione[num_tasto].parametro = myLib.general.ConvertiToUInt16(myrow["PARAMETRO"], 0);
                    }
                    else
                    {
                        _ram.Codici[num_codice].tasti_generici[num_tasto].tipo = myLib.general.ConvertiToUInt16(myrow["TIPO"], 0);
                        _ram.Codici[num_codice].tasti_generici[num_tasto].parametro = myLib.general.ConvertiToUInt16(myrow["PARAMETRO"], 0);
                    }
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads all events into evento4 by NUMEROEVENTO. The first LoadEventoSingolo overload uses
        /// the same column-to-field mapping for one event, so a change to the mapping here has to
        /// be repeated there.
        /// </summary>
        public void LoadEvento(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();

            try
            {
                // ORDER BY has no effect on the result, because each row is placed by its own
                // NUMEROEVENTO.
                FbDataAdapter fb = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_EVENTO");

                for (int h = 0; h < miodataset.Tables["LIVING_EVENTO"].Rows.Count; h++)
                {
                    DataRow myrow = miodataset.Tables["LIVING_EVENTO"].Rows[h];
                    int index = myLib.general.ConvertiToInt32(myrow["NUMEROEVENTO"]);

                    // The phone-number masks, options, outputs and added-on output are read as
                    // 16-bit values with fallback 0. The message fields, event codes and SIA
                    // choice are read as bytes.
                    _ram.evento4[index].numtel_on.num = myLib.general.ConvertiToUInt16(myrow["NUMTELON"], 0x0000);
                    _ram.evento4[index].numtel_off.num = myLib.general.ConvertiToUInt16(myrow["NUMTELOFF"], 0x0000);
                    _ram.evento4[index].ev_opt.opzioni = myLib.general.ConvertiToUInt16(myrow["EV_OPT"], 0x0000);
                    _ram.evento4[index].ev_data.data = myLib.general.ConvertiToByte(myrow["EV_DATA"]);
                    _ram.evento4[index].mess_tipo = myLib.general.ConvertiToByte(myrow["MESS_TIPO"]);
                    _ram.evento4[index].mess_a = myLib.general.ConvertiToByte(myrow["MESS_A"]);
                    _ram.evento4[index].mess_b = myLib.general.ConvertiToByte(myrow["MESS_B"]);
                    _ram.evento4[index].uscita_on = myLib.general.ConvertiToUInt16(myrow["USCITA_ON"], 0x0000);
                    _ram.evento4[index].uscita_off = myLib.general.ConvertiToUInt16(myrow["USCITA_OFF"], 0x0000);
                    _ram.evento4[index].event_code_att = myLib.general.ConvertiToByte(myrow["EVENT_CODE_ATT"]);
                    _ram.evento4[index].event_code_rip = myLib.general.ConvertiToByte(myrow["EVENT_CODE_RIP"]);
                    _ram.evento4[index].output_added_on = myLib.general.ConvertiToUInt16(myrow["OUTPUT_ADDED_ON"], 0x0000);
                    // output_added_on is 16-bit but output_added_off is read as a single byte, so
                    // the two added-output fields do not have the same width.
                    _ram.evento4[index].output_added_off = myLib.general.ConvertiToByte(myrow["OUTPUT_ADDED_OFF"]);
                    _ram.evento4[index].scelta_sia = myLib.general.ConvertiToByte(myrow["SCELTA_SIA"]);
                    _ram.evento4[index].ev_sms.index = myLib.general.ConvertiToByte(myrow["EV_SMS"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Loads each keypad's area value and flag byte by NUMEROTASTIERA. LoadTastiera in the
        /// partial class does the same for a single keypad, but only when exactly one row matches.
        /// </summary>
        public void LoadTastiere(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_TASTIERE");

                DataRow myrow;

                for (int k = 0; k < miodataset.Tables["LIVING_TASTIERE"].Rows.Count; k++)
                {
                    myrow = miodataset.Tables["LIVING_TASTIERE"].Rows[k];
                    int index = myLib.general.ConvertiToInt32(myrow["NUMEROTASTIERA"]);

                    _ram.tastiere[index].aree = myLib.general.ConvertiToUInt32(myrow["AREE"]);
                    _ram.tastiere[index].flags = myLib.general.ConvertiToByte(myrow["FLAGS"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }


        /// <summary>
        /// Each row is addressed by keypad (NUMEROTAST) and key slot (PROGRESSIVO).
        /// </summary>
        public void LoadFunzTastiere(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_TAST_MACRO");

                DataRow myrow;

                for (int k = 0; k < miodataset.Tables["LIVING_TAST_MACRO"].Rows.Count; k++)
                {
                    myrow = miodataset.Tables["LIVING_TAST_MACRO"].Rows[k];
                    int tast = myLib.general.ConvertiToInt32(myrow["NUMEROTAST"]);
                    int progr = myLib.general.ConvertiToInt32(myrow["PROGRESSIVO"]);

                    // Example: a row with NUMEROTAST 1 and PROGRESSIVO 4 fills
                    // tastiere[1].tasti_funzione[4] with type, parameter and option bytes. Here
                    // all three are bytes, unlike the 16-bit type and parameter of user-code keys.
                    _ram.tastiere[tast].tasti_funzione[progr].tipo = myLib.general.ConvertiToByte(myrow["TIPO"]);
                    _ram.tastiere[tast].tasti_funzione[progr].parametro = myLib.general.ConvertiToByte(myrow["PARAMETRO"]);
                    _ram.tastiere[tast].tasti_funzione[progr].opzioni.opzioni = myLib.general.ConvertiToByte(myrow["OPZIONI"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }


        /// <summary>
        /// Loads icons by NUMEROICONA. Each icon is a fixed block of raw bytes taken from numbered
        /// columns.
        /// </summary>
        public void LoadIcona(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_ICONA");

                DataRow myrow;

                for (int k = 0; k < miodataset.Tables["LIVING_ICONA"].Rows.Count; k++)
                {
                    myrow = miodataset.Tables["LIVING_ICONA"].Rows[k];
                    // DatiIco.dati must hold at least 42 elements. Otherwise the first write past
                    // its end throws, and the icons after the current row are not loaded.
                    int index = myLib.general.ConvertiToInt32(myrow["NUMEROICONA"]);

                    // The icon is stored as 42 byte columns, B0 to B41, copied one to one into
                    // DatiIco.dati.
                    _ram.Icona[index].DatiIco.dati[0] = myLib.general.ConvertiToByte(myrow["B0"]);
                    _ram.Icona[index].DatiIco.dati[1] = myLib.general.ConvertiToByte(myrow["B1"]);
                    _ram.Icona[index].DatiIco.dati[2] = myLib.general.ConvertiToByte(myrow["B2"]);
                    _ram.Icona[index].DatiIco.dati[3] = myLib.general.ConvertiToByte(myrow["B3"]);
                    _ram.Icona[index].DatiIco.dati[4] = myLib.general.ConvertiToByte(myrow["B4"]);
                    _ram.Icona[index].DatiIco.dati[5] = myLib.general.ConvertiToByte(myrow["B5"]);
                    _ram.Icona[index].DatiIco.dati[6] = myLib.general.ConvertiToByte(myrow["B6"]);
                    _ram.Icona[index].DatiIco.dati[7] = myLib.general.ConvertiToByte(myrow["B7"]);
                    _ram.Icona[index].DatiIco.dati[8] = myLib.general.ConvertiToByte(myrow["B8"]);
                    _ram.Icona[index].DatiIco.dati[9] = myLib.general.ConvertiToByte(myrow["B9"]);

                    _ram.Icona[index].DatiIco.dati[10] = myLib.general.ConvertiToByte(myrow["B10"]);
                    _ram.Icona[index].DatiIco.dati[11] = myLib.general.ConvertiToByte(myrow["B11"]);
                    _ram.Icona[index].DatiIco.dati[12] = myLib.general.ConvertiToByte(myrow["B12"]);
                    _ram.Icona[index].DatiIco.dati[13] = myLib.general.ConvertiToByte(myrow["B13"]);
                    _ram.Icona[index].DatiIco.dati[14] = myLib.general.ConvertiToByte(myrow["B14"]);
                    _ram.Icona[index].DatiIco.dati[15] = myLib.general.ConvertiToByte(myrow["B15"]);
                    _ram.Icona[index].DatiIco.dati[16] = myLib.general.ConvertiToByte(myrow["B16"]);
                    _ram.Icona[index].DatiIco.dati[17] = myLib.general.ConvertiToByte(myrow["B17"]);
                    _ram.Icona[index].DatiIco.dati[18] = myLib.general.ConvertiToByte(myrow["B18"]);
                    _ram.Icona[index].DatiIco.dati[19] = myLib.general.ConvertiToByte(myrow["B19"]);

                    _ram.Icona[index].DatiIco.dati[20] = myLib.general.ConvertiToByte(myrow["B20"]);
                    _ram.Icona[index].DatiIco.dati[21] = myLib.general.ConvertiToByte(myrow["B21"]);
                    _ram.Icona[index].DatiIco.dati[22] = myLib.general.ConvertiToByte(myrow["B22"]);
                    _ram.Icona[index].DatiIco.dati[23] = myLib.general.ConvertiToByte(myrow["B23"]);
                    _ram.Icona[index].DatiIco.dati[24] = myLib.general.ConvertiToByte(myrow["B24"]);
                    _ram.Icona[index].DatiIco.dati[25] = myLib.general.ConvertiToByte(myrow["B25"]);
                    _ram.Icona[index].DatiIco.dati[26] = myLib.general.ConvertiToByte(myrow["B26"]);
                    _ram.Icona[index].DatiIco.dati[27] = myLib.general.ConvertiToByte(myrow["B27"]);
                    _ram.Icona[index].DatiIco.dati[28] = myLib.general.ConvertiToByte(myrow["B28"]);
                    _ram.Icona[index].DatiIco.dati[29] = myLib.general.ConvertiToByte(myrow["B29"]);

                    _ram.Icona[index].DatiIco.dati[30] = myLib.general.ConvertiToByte(myrow["B30"]);
                    _ram.Icona[index].DatiIco.dati[31] = myLib.general.ConvertiToByte(myrow["B31"]);
                    _ram.Icona[index].DatiIco.dati[32] = myLib.general.ConvertiToByte(myrow["B32"]);
                    _ram.Icona[index].DatiIco.dati[33] = myLib.general.ConvertiToByte(myrow["B33"]);
                    _ram.Icona[index].DatiIco.dati[34] = myLib.general.ConvertiToByte(myrow["B34"]);
                    _ram.Icona[index].DatiIco.dati[35] = myLib.general.ConvertiToByte(myrow["B35"]);
                    _ram.Icona[index].DatiIco.dati[36] = myLib.general.ConvertiToByte(myrow["B36"]);
                    _ram.Icona[index].DatiIco.dati[37] = myLib.general.ConvertiToByte(myrow["B37"]);
                    _ram.Icona[index].DatiIco.dati[38] = myLib.general.ConvertiToByte(myrow["B38"]);
                    _ram.Icona[index].DatiIco.dati[39] = myLib.general.ConvertiToByte(myrow["B39"]);

                    _ram.Icona[index].DatiIco.dati[40] = myLib.general.ConvertiToByte(myrow["B40"]);
                    _ram.Icona[index].DatiIco.dati[41] = myLib.general.ConvertiToByte(myrow["B41"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads each LIVING_PROXI entry by NUMEROPROXI: an area value plus four insertion-mode
        /// settings, one for each of ROSSO, GIALLO, VERDE and BLU.
        /// </summary>
        public void LoadProxi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_PROXI");

                DataRow miarow;

                for (int k = 0; k < miodataset.Tables["LIVING_PROXI"].Rows.Count; k++)
                {
                    miarow = miodataset.Tables["LIVING_PROXI"].Rows[k];
                    int index = myLib.general.ConvertiToInt32(miarow["NUMEROPROXI"]);

                    // Each colour needs two columns, <COLOUR>_TIPO for the type and
                    // <COLOUR>_PARAMETRO for the parameter. Example: ROSSO_TIPO 2 with
                    // ROSSO_PARAMETRO 5 sets mod_ins_rosso to type 2, parameter 5.
                    _ram.proxi[index].aree = myLib.general.ConvertiToUInt32(miarow["AREE"]);

                    _ram.proxi[index].mod_ins_rosso.tipo = myLib.general.ConvertiToByte(miarow["ROSSO_TIPO"]);
                    _ram.proxi[index].mod_ins_rosso.parametro = myLib.general.ConvertiToByte(miarow["ROSSO_PARAMETRO"]);

                    _ram.proxi[index].mod_ins_giallo.tipo = myLib.general.ConvertiToByte(miarow["GIALLO_TIPO"]);
                    _ram.proxi[index].mod_ins_giallo.parametro = myLib.general.ConvertiToByte(miarow["GIALLO_PARAMETRO"]);

                    _ram.proxi[index].mod_ins_verde.tipo = myLib.general.ConvertiToByte(miarow["VERDE_TIPO"]);
                    _ram.proxi[index].mod_ins_verde.parametro = myLib.general.ConvertiToByte(miarow["VERDE_PARAMETRO"]);

                    _ram.proxi[index].mod_ins_blu.tipo = myLib.general.ConvertiToByte(miarow["BLU_TIPO"]);
                    _ram.proxi[index].mod_ins_blu.parametro = myLib.general.ConvertiToByte(miarow["BLU_PARAMETRO"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        public void LoadExpander(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_EXPANDER");

                for (int k = 0; k < miodataset.Tables["LIVING_EXPANDER"].Rows.Count; k++)
                {
                    object myrow = miodataset.Tables["LIVING_EXPANDER"].Rows[k]["PRESENTE"];
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads timer exception periods. NUMEROTIMER selects the timer and NUMEXC the exception
        /// slot inside it.
        /// </summary>
        public void LoadTimerEXCEPTION(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_TIMER_EXCEPTION");

                for (int k = 0; k < miodataset.Tables["LIVING_TIMER_EXCEPTION"].Rows.Count; k++)
                {
                    DataRow miarow = miodataset.Tables["LIVING_TIMER_EXCEPTION"].Rows[k];
                    int numtim = myLib.general.ConvertiToInt32(miarow["NUMEROTIMER"]);
                    int numexc = myLib.general.ConvertiToInt32(miarow["NUMEXC"]);

                    // Example: a row with NUMEROTIMER 2 and NUMEXC 0 fills Timers[2].exceptions[0]
                    // with on/off hour and minute plus start and stop day and month. The other
                    // exception slots of timer 2 are untouched.
                    _ram.Timers[numtim].exceptions[numexc].giorno.h_on = myLib.general.ConvertiToByte(miarow["H_ON"]);
                    _ram.Timers[numtim].exceptions[numexc].giorno.h_off = myLib.general.ConvertiToByte(miarow["H_OFF"]);
                    _ram.Timers[numtim].exceptions[numexc].giorno.min_on = myLib.general.ConvertiToByte(miarow["MIN_ON"]);
                    _ram.Timers[numtim].exceptions[numexc].giorno.min_off = myLib.general.ConvertiToByte(miarow["MIN_OFF"]);
                    _ram.Timers[numtim].exceptions[numexc].giorno_start = myLib.general.ConvertiToByte(miarow["GIORNO_START"]);
                    _ram.Timers[numtim].exceptions[numexc].giorno_stop = myLib.general.ConvertiToByte(miarow["GIORNO_STOP"]);
                    _ram.Timers[numtim].exceptions[numexc].mese_start = myLib.general.ConvertiToByte(miarow["MESE_START"]);
                    _ram.Timers[numtim].exceptions[numexc].mese_stop = myLib.general.ConvertiToByte(miarow["MESE_STOP"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads the weekly schedule. Rows are keyed by NUMEROTIMER and GIORNOSETTIMANA, and each
        /// day holds two sets of on/off hour and minute. The query has no ORDER BY, so for the
        /// per-timer Aree the row returned last by the database decides the value.
        /// </summary>
        public void LoadTimerWOD(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_TIMER_WOD");

                for (int k = 0; k < miodataset.Tables["LIVING_TIMER_WOD"].Rows.Count; k++)
                {
                    DataRow miarow = miodataset.Tables["LIVING_TIMER_WOD"].Rows[k];
                    int numtim = myLib.general.ConvertiToInt32(miarow["NUMEROTIMER"]);
                    // GIORNOSETTIMANA is used directly as the week_days index. A timer with rows
                    // for days 0 to 6 fills seven entries, and a day without a row keeps its old
                    // times.
                    int day = myLib.general.ConvertiToInt32(miarow["GIORNOSETTIMANA"]);

                    _ram.Timers[numtim].week_days[day].h_on = myLib.general.ConvertiToByte(miarow["H_ON"]);
                    _ram.Timers[numtim].week_days[day].h_off = myLib.general.ConvertiToByte(miarow["H_OFF"]);
                    _ram.Timers[numtim].week_days[day].min_on = myLib.general.ConvertiToByte(miarow["MIN_ON"]);
                    _ram.Timers[numtim].week_days[day].min_off = myLib.general.ConvertiToByte(miarow["MIN_OFF"]);
                    _ram.Timers[numtim].week_days[day].h_on2 = myLib.general.ConvertiToByte(miarow["H_ON2"]);
                    _ram.Timers[numtim].week_days[day].h_off2 = myLib.general.ConvertiToByte(miarow["H_OFF2"]);
                    _ram.Timers[numtim].week_days[day].min_on2 = myLib.general.ConvertiToByte(miarow["MIN_ON2"]);
                    _ram.Timers[numtim].week_days[day].min_off2 = myLib.general.ConvertiToByte(miarow["MIN_OFF2"]);
                    // Aree is stored per timer but comes from every weekday row, so the last row
                    // read for a timer decides its value.
                    _ram.Timers[numtim].Aree = myLib.general.ConvertiToUInt32(miarow["AREE"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads terminals by NUMEROTERMINALE: five thresholds, balancing, three level bytes, mono
        /// time, output options, type and presence.
        /// </summary>
        public void LoadTerminali(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_TERMINALI");

                DataRow datarow;

                for (int k = 0; k < miodataset.Tables["LIVING_TERMINALI"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_TERMINALI"].Rows[k];
                    int numter = myLib.general.ConvertiToInt32(datarow["NUMEROTERMINALE"]);

                    // The threshold columns are numbered from one and the array from zero. SOGLIA1
                    // lands in soglie[0] and SOGLIA5 in soglie[4].
                    _ram.Terminali[numter].soglie[0] = myLib.general.ConvertiToByte(datarow["SOGLIA1"]);
                    _ram.Terminali[numter].soglie[1] = myLib.general.ConvertiToByte(datarow["SOGLIA2"]);
                    _ram.Terminali[numter].soglie[2] = myLib.general.ConvertiToByte(datarow["SOGLIA3"]);
                    _ram.Terminali[numter].soglie[3] = myLib.general.ConvertiToByte(datarow["SOGLIA4"]);
                    _ram.Terminali[numter].soglie[4] = myLib.general.ConvertiToByte(datarow["SOGLIA5"]);
                    _ram.Terminali[numter].bilanciamento = myLib.general.ConvertiToByte(datarow["BILANCIAMENTO"]);
                    _ram.Terminali[numter].livelli_1 = myLib.general.ConvertiToByte(datarow["LIVELLI_1"]);
                    _ram.Terminali[numter].livelli_2 = myLib.general.ConvertiToByte(datarow["LIVELLI_2"]);
                    _ram.Terminali[numter].livelli_3 = myLib.general.ConvertiToByte(datarow["LIVELLI_3"]);
                    _ram.Terminali[numter].tempo_mono = myLib.general.ConvertiToByte(datarow["TEMPO_MONO"]);
                    _ram.Terminali[numter].opt_out.opzioni = myLib.general.ConvertiToByte(datarow["OPT_OUT"]);
                    _ram.Terminali[numter].tipo_term = myLib.general.ConvertiToByte(datarow["TIPO_TERM"]);
                    // Presence is read through ConvertiToBoolean and stored as a bool, the same as
                    // the key enabled flag.
                    _ram.Terminali[numter].presente = myLib.general.ConvertiToBoolean(datarow["PRESENTE"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads outputs by NUMEROUSCITA: mono time, option byte and the 32-bit tempo_mono_300.
        /// </summary>
        public void LoadUscite(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_USCITE");

                DataRow datarow;

                for (int k = 0; k < miodataset.Tables["LIVING_USCITE"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_USCITE"].Rows[k];
                    int numter = myLib.general.ConvertiToInt32(datarow["NUMEROUSCITA"]);

                    // tempo_mono is a byte, while tempo_mono_300 from NEW_FIELD1 is read as
                    // UInt32, so the two times have different ranges.
                    _ram.Uscite[numter].tempo_mono = myLib.general.ConvertiToByte(datarow["TEMPO_MONO"]);
                    _ram.Uscite[numter].opt_out.opzioni = myLib.general.ConvertiToByte(datarow["OPZIONI"]);
                    // NEW_FIELD1 holds tempo_mono_300; the generic column name gives no hint of
                    // its meaning.
                    _ram.Uscite[numter].tempo_mono_300 = myLib.general.ConvertiToUInt32(datarow["NEW_FIELD1"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads zones by NUMEROZONA: area value, option byte, cycles, duration, sensitivity,
        /// pulses and zone type.
        /// </summary>
        public void LoadZone(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_ZONE");

                DataRow datarow;

                for (int k = 0; k < miodataset.Tables["LIVING_ZONE"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_ZONE"].Rows[k];
                    int numter = myLib.general.ConvertiToInt32(datarow["NUMEROZONA"]);

                    _ram.Zone[numter].Aree = myLib.general.ConvertiToUInt32(datarow["AREE"]);
                    _ram.Zone[numter].opzioni = myLib.general.ConvertiToByte(datarow["OPZIONI"]);
                    _ram.Zone[numter].cicli = myLib.general.ConvertiToByte(datarow["CICLI"]);
                    _ram.Zone[numter].durata = myLib.general.ConvertiToByte(datarow["DURATA"]);
                    _ram.Zone[numter].sensibilita = myLib.general.ConvertiToByte(datarow["SENSIBILITA"]);
                    _ram.Zone[numter].impulsi = myLib.general.ConvertiToByte(datarow["IMPULSI"]);
                    // The zone type has no named column and is read from NEW_FIELD1.
                    _ram.Zone[numter].tipo_zona = myLib.general.ConvertiToByte(datarow["NEW_FIELD1"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Every kind of device present that Database.SaveDispositivi_* writes into LIVING_DEV_PRESENTI (0 keypads, 1 readers,
        /// 2 sirens, 3 video sensors, 4 temperature probes, 5 shutter modules, 6 stations, 7 fog generators, 8 Nexus).
        /// </summary>
        public void LoadDispositivi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // The device kinds 0 to 8 are passed as separate arguments, so a kind left out of this
            // list would not be loaded. No try/catch wraps this call here.
            Database.LeggiDispositivi(seriale, miaConn, _ram, 0, 1, 2, 3, 4, 5, 6, 7, 8);
        }

        public void LoadCentrale(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();

            try
            {
                FbDataAdapter fb = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_CENTRALE");

                DataRow myrow;
                // Only the first row is read; any further rows for the same NUMEROSERIE are
                // ignored.
                myrow = miodataset.Tables["LIVING_CENTRALE"].Rows[0];
                
                // EEP_OPTION1 to EEP_OPTION10 map to options[0] to options[9], with the column
                // number one higher than the index.
                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(myrow["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(myrow["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(myrow["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(myrow["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(myrow["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(myrow["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(myrow["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(myrow["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(myrow["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(myrow["EEP_OPTION10"]);
                // Unlike the other fields, this uses Convert.ToUInt64 directly, so a NULL OPTIONS
                // throws and the rest of the section is skipped.
                _ram.Centrale.Opzioni = Convert.ToUInt64(myrow["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(myrow["IBUS_BAUDRATE"]);
                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(myrow["DATAORAEP"]);
                // After loading, t_ev_periodico and t_ev_periodico_4[0] both hold T_EV_PERIODICO,
                // and DataOraEP and DataOraEP_4[0] both hold DATAORAEP, so the base values always
                // equal slot 0.
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(myrow["T_EV_PERIODICO"], 0);

                // recupero i valori per i 4 span 
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = myLib.general.ConvertiToDateTime(myrow["DATAORAEP"]);
                // The first of the four periodic-event slots reuses the base DATAORAEP,
                // T_EV_PERIODICO and ALTRO_EV_PERIODICO columns. Slots 1 to 3 use the columns with
                // suffixes 2 to 4.
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myrow["ALTRO_EV_PERIODICO"]), (byte)globaldef.custombit.CB0));
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myrow["ALTRO_EV_PERIODICO"]), (byte)globaldef.custombit.CB1));
                _ram.Centrale.t_ev_periodico_4[0] = myLib.general.ConvertiToUInt16(myrow["T_EV_PERIODICO"], 0);
                                                
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = myLib.general.ConvertiToDateTime(myrow["DATAORAEP2"]);
                _ram.Centrale.t_ev_periodico_4[1] = myLib.general.ConvertiToUInt16(myrow["T_EV_PERIODICO2"], 0);
                // Example: ALTRO_EV_PERIODICO2 with only CB1 set gives slot 1 ev_per_continuo 0
                // and ev_per_in_min 1. Convert.ToByte turns the bool from IsBitSet into 0 or 1.
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myrow["ALTRO_EV_PERIODICO2"]), (byte)globaldef.custombit.CB0));
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myrow["ALTRO_EV_PERIODICO2"]), (byte)globaldef.custombit.CB1));


                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = myLib.general.ConvertiToDateTime(myrow["DATAORAEP3"]);
                _ram.Centrale.t_ev_periodico_4[2] = myLib.general.ConvertiToUInt16(myrow["T_EV_PERIODICO3"], 0);
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myrow["ALTRO_EV_PERIODICO3"]), (byte)globaldef.custombit.CB0));
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myrow["ALTRO_EV_PERIODICO3"]), (byte)globaldef.custombit.CB1));

                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = myLib.general.ConvertiToDateTime(myrow["DATAORAEP4"]);
                _ram.Centrale.t_ev_periodico_4[3] = myLib.general.ConvertiToUInt16(myrow["T_EV_PERIODICO4"], 0);
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myrow["ALTRO_EV_PERIODICO4"]), (byte)globaldef.custombit.CB0));
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myrow["ALTRO_EV_PERIODICO4"]), (byte)globaldef.custombit.CB1));

                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte( myrow["T_MESS_LOCALE"] );
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte( myrow["TEL_SQUILLI"] );
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte( myrow["TEL_TENTATIVI"] );
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte( myrow["TEL_RIPETIZIONE"] );
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(myrow["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(myrow["RITARDO_RETE_OFF"]);
                _ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(myrow["RITARDO_BATT_BASSA"]);
                _ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(myrow["RITARDO_TEL_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(myrow["SENSSQUILLI"]);
                // The field guasti_non_pronto is read from the column GUASTI_NO_INS, whose name
                // differs from the field's.
                _ram.Centrale.guasti_non_pronto = myLib.general.ConvertiToUInt16(myrow["GUASTI_NO_INS"], 0);

                _ram.Centrale.TestConnessioneIP.IPAddress = myLib.general.ConvertiToString(myrow["TESTCONNESSIONEIP_IPADDRESS"]);
                // Fallbacks apply when the value cannot be converted: port 80, 0 for the interval
                // and 2 attempts.
                _ram.Centrale.TestConnessioneIP.Porta = myLib.general.ConvertiToUInt16(myrow["TESTCONNESSIONEIP_PORTA"], 80);
                _ram.Centrale.TestConnessioneIP.Intervallo = myLib.general.ConvertiToUInt16(myrow["TESTCONNESSIONEIP_INTERVALLO"], 0);
                _ram.Centrale.TestConnessioneIP.Tentativi = myLib.general.ConvertiToUInt16(myrow["TESTCONNESSIONEIP_TENTATIVI"], 2);

                _ram.Centrale.ServiziIP.ddns.proto = myLib.general.ConvertiToByte(myrow["NET_SERVICE_DDNS_PROTO"]);
                _ram.Centrale.ServiziIP.ddns.domain = myLib.general.ConvertiToString(myrow["NET_SERVICE_DDNS_DOMAIN"]);
                _ram.Centrale.ServiziIP.ddns.user = myLib.general.ConvertiToString(myrow["NET_SERVICE_DDNS_USER"]);
                _ram.Centrale.ServiziIP.ddns.pass = myLib.general.ConvertiToString( myrow["NET_SERVICE_DDNS_PASS"]);
                _ram.Centrale.ServiziIP.ddns.refresh = myLib.general.ConvertiToUInt16(myrow["NET_SERVICE_DDNS_REFRESH"], 0);

                // Only the value 1 counts as enabled; any other value, including a NULL read
                // through ConvertiToByte, is false.
                _ram.Centrale.ServiziIP.ntp.Sel = myLib.general.ConvertiToByte(myrow["NET_SERVICE_NTP_SEL"]) == 1;
                _ram.Centrale.ServiziIP.ntp.server = myLib.general.ConvertiToString(myrow["NET_SERVICE_NTP_SERVER"]);
                // The NTP refresh is read as UInt32, while the DDNS refresh above is a UInt16 with
                // fallback 0.
                _ram.Centrale.ServiziIP.ntp.refresh = myLib.general.ConvertiToUInt32(myrow["NET_SERVICE_NTP_REFRESH"]);

                // UPnP and cloud keep the raw byte. NTP and Modbus Sel instead become bools that
                // are true only for 1.
                _ram.Centrale.ServiziIP.upnp.enabled = myLib.general.ConvertiToByte(myrow["NET_SERVICE_UPNP_ENABLED"]);

                _ram.Centrale.ServiziIP.cloud.enabled = myLib.general.ConvertiToByte(myrow["NET_SERVICE_CLOUD_ENABLED"]);

                // Example: NET_SERVICE_MODBUS_SEL = 2 gives Sel false, but port and code are still
                // loaded.
                _ram.Centrale.ServiziIP.modbus.Sel = myLib.general.ConvertiToByte(myrow["NET_SERVICE_MODBUS_SEL"]) == 1;
                _ram.Centrale.ServiziIP.modbus.port = myLib.general.ConvertiToUInt16(myrow["NET_SERVICE_MODBUS_PORT"], 0);
                _ram.Centrale.ServiziIP.modbus.code = myLib.general.ConvertiToUInt16(myrow["NET_SERVICE_MODBUS_CODE"], 0);

                // NEW_FIELD1 and NEW_FIELD2 hold the incoming phone volume and the radio
                // supervision time.
                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(myrow["NEW_FIELD1"]);

                _ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(myrow["NEW_FIELD2"]);

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        public void LoadPatternSirene(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                // Rows go to slots by position k after sorting by PROGRESSIVO, not by a stored
                // index. The live copy and the BKP copy are filled with the same values, so both
                // start out identical.
                fb = new FbDataAdapter("SELECT * FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale ORDER BY PROGRESSIVO ASC", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_PATTERNSIRENA");

                DataRow datarow;

                for (int k = 0; k < miodataset.Tables["LIVING_PATTERNSIRENA"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_PATTERNSIRENA"].Rows[k];

                    // Example: rows with PROGRESSIVO 0, 1 and 3 land in slots 0, 1 and 2, and slot
                    // 3 keeps its previous pattern. A row past the end of PatternSirene throws
                    // after the earlier slots have been written.
                    _ram.PatternSirene[k].att_sel_suono_sirena = myLib.general.ConvertiToByte(datarow["ATT_SEL_SUONO_SIRENA"]);
                    _ram.PatternSirene[k].att_durata_sirena = myLib.general.ConvertiToByte(datarow["ATT_DURATA_SIRENA"]);
                    _ram.PatternSirene[k].att_livello_sirena = myLib.general.ConvertiToByte(datarow["ATT_LIVELLO_SIRENA"]);
                    _ram.PatternSirene[k].att_sel_lamp_flash = myLib.general.ConvertiToByte(datarow["ATT_SEL_LAMP_FLASH"]);
                    _ram.PatternSirene[k].att_durata_flash = myLib.general.ConvertiToByte(datarow["ATT_DURATA_FLASH"]);
                    _ram.PatternSirene[k].Opzioni1 = myLib.general.ConvertiToByte(datarow["OPZIONI1"]);
                    _ram.PatternSirene[k].Opzioni2 = myLib.general.ConvertiToByte(datarow["OPZIONI2"]);

                    _ram.PatternSireneBKP[k].att_sel_suono_sirena = myLib.general.ConvertiToByte(datarow["ATT_SEL_SUONO_SIRENA"]);
                    _ram.PatternSireneBKP[k].att_durata_sirena = myLib.general.ConvertiToByte(datarow["ATT_DURATA_SIRENA"]);
                    _ram.PatternSireneBKP[k].att_livello_sirena = myLib.general.ConvertiToByte(datarow["ATT_LIVELLO_SIRENA"]);
                    _ram.PatternSireneBKP[k].att_sel_lamp_flash = myLib.general.ConvertiToByte(datarow["ATT_SEL_LAMP_FLASH"]);
                    _ram.PatternSireneBKP[k].att_durata_flash = myLib.general.ConvertiToByte(datarow["ATT_DURATA_FLASH"]);
                    _ram.PatternSireneBKP[k].Opzioni1 = myLib.general.ConvertiToByte(datarow["OPZIONI1"]);
                    _ram.PatternSireneBKP[k].Opzioni2 = myLib.general.ConvertiToByte(datarow["OPZIONI2"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        public void LoadPrgSirene(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                // PROGRESSIVO 0 is the wired siren program, PROGRESSIVO 1 feeds every entry of
                // PrgSirena_VR, and PROGRESSIVO 2 feeds every entry of PrgSirena_VR_DS100. Each
                // one also fills its BKP twin.
                fb = new FbDataAdapter("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = 0 ORDER BY PROGRESSIVO ASC", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_PRGSIRENA");

                DataRow datarow;

                for (int k = 0; k < miodataset.Tables["LIVING_PRGSIRENA"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_PRGSIRENA"].Rows[k];

                    // Columns B0 to B15 go to PrgSirena[0] to [15] in order. If more than one
                    // PROGRESSIVO 0 row exists, each overwrites the previous one.
                    _ram.PrgSirena[0] = myLib.general.ConvertiToByte(datarow["B0"]);
                    _ram.PrgSirena[1] = myLib.general.ConvertiToByte(datarow["B1"]);
                    _ram.PrgSirena[2] = myLib.general.ConvertiToByte(datarow["B2"]);
                    _ram.PrgSirena[3] = myLib.general.ConvertiToByte(datarow["B3"]);
                    _ram.PrgSirena[4] = myLib.general.ConvertiToByte(datarow["B4"]);
                    _ram.PrgSirena[5] = myLib.general.ConvertiToByte(datarow["B5"]);
                    _ram.PrgSirena[6] = myLib.general.ConvertiToByte(datarow["B6"]);
                    _ram.PrgSirena[7] = myLib.general.ConvertiToByte(datarow["B7"]);
                    _ram.PrgSirena[8] = myLib.general.ConvertiToByte(datarow["B8"]);
                    _ram.PrgSirena[9] = myLib.general.ConvertiToByte(datarow["B9"]);
                    _ram.PrgSirena[10] = myLib.general.ConvertiToByte(datarow["B10"]);
                    _ram.PrgSirena[11] = myLib.general.ConvertiToByte(datarow["B11"]);
                    _ram.PrgSirena[12] = myLib.general.ConvertiToByte(datarow["B12"]);
                    _ram.PrgSirena[13] = myLib.general.ConvertiToByte(datarow["B13"]);
                    _ram.PrgSirena[14] = myLib.general.ConvertiToByte(datarow["B14"]);
                    _ram.PrgSirena[15] = myLib.general.ConvertiToByte(datarow["B15"]);

                    _ram.PrgSirenaBKP[0] = myLib.general.ConvertiToByte(datarow["B0"]);
                    _ram.PrgSirenaBKP[1] = myLib.general.ConvertiToByte(datarow["B1"]);
                    _ram.PrgSirenaBKP[2] = myLib.general.ConvertiToByte(datarow["B2"]);
                    _ram.PrgSirenaBKP[3] = myLib.general.ConvertiToByte(datarow["B3"]);
                    _ram.PrgSirenaBKP[4] = myLib.general.ConvertiToByte(datarow["B4"]);
                    _ram.PrgSirenaBKP[5] = myLib.general.ConvertiToByte(datarow["B5"]);
                    _ram.PrgSirenaBKP[6] = myLib.general.ConvertiToByte(datarow["B6"]);
                    _ram.PrgSirenaBKP[7] = myLib.general.ConvertiToByte(datarow["B7"]);
                    _ram.PrgSirenaBKP[8] = myLib.general.ConvertiToByte(datarow["B8"]);
                    _ram.PrgSirenaBKP[9] = myLib.general.ConvertiToByte(datarow["B9"]);
                    _ram.PrgSirenaBKP[10] = myLib.general.ConvertiToByte(datarow["B10"]);
                    _ram.PrgSirenaBKP[11] = myLib.general.ConvertiToByte(datarow["B11"]);
                    _ram.PrgSirenaBKP[12] = myLib.general.ConvertiToByte(datarow["B12"]);
                    _ram.PrgSirenaBKP[13] = myLib.general.ConvertiToByte(datarow["B13"]);
                    _ram.PrgSirenaBKP[14] = myLib.general.ConvertiToByte(datarow["B14"]);
                    _ram.PrgSirenaBKP[15] = myLib.general.ConvertiToByte(datarow["B15"]);
                }

                fb.Dispose();
                // A new adapter is built for each of the three queries, but the same miodataset is
                // reused throughout.
                fb = null;

                fb = new FbDataAdapter("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = 1 ORDER BY PROGRESSIVO ASC", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                // This fills the same "LIVING_PRGSIRENA" table again, so the rows are appended
                // after the PROGRESSIVO 0 rows. The loop below therefore also goes over the
                // earlier rows, and the last row read decides the values.
                fb.Fill(miodataset, "LIVING_PRGSIRENA");

                for (int k = 0; k < miodataset.Tables["LIVING_PRGSIRENA"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_PRGSIRENA"].Rows[k];

                    // One database row is copied into every radio siren, so all of them start with
                    // the same 16-byte program.
                    for (int w = 0; w < _ram.PrgSirena_VR.Length; w++)
                    {
                        // Example: with four entries in PrgSirena_VR, one PROGRESSIVO 1 row gives
                        // all four entries and their BKP twins the same B0 to B15 bytes.
                        _ram.PrgSirena_VR[w].prgsirena[0] = myLib.general.ConvertiToByte(datarow["B0"]);
                        _ram.PrgSirena_VR[w].prgsirena[1] = myLib.general.ConvertiToByte(datarow["B1"]);
                        _ram.PrgSirena_VR[w].prgsirena[2] = myLib.general.ConvertiToByte(datarow["B2"]);
                        _ram.PrgSirena_VR[w].prgsirena[3] = myLib.general.ConvertiToByte(datarow["B3"]);
                        _ram.PrgSirena_VR[w].prgsirena[4] = myLib.general.ConvertiToByte(datarow["B4"]);
                        _ram.PrgSirena_VR[w].prgsirena[5] = myLib.general.ConvertiToByte(datarow["B5"]);
                        _ram.PrgSirena_VR[w].prgsirena[6] = myLib.general.ConvertiToByte(datarow["B6"]);
                        _ram.PrgSirena_VR[w].prgsirena[7] = myLib.general.ConvertiToByte(datarow["B7"]);
                        _ram.PrgSirena_VR[w].prgsirena[8] = myLib.general.ConvertiToByte(datarow["B8"]);
                        _ram.PrgSirena_VR[w].prgsirena[9] = myLib.general.ConvertiToByte(datarow["B9"]);
                        _ram.PrgSirena_VR[w].prgsirena[10] = myLib.general.ConvertiToByte(datarow["B10"]);
                        _ram.PrgSirena_VR[w].prgsirena[11] = myLib.general.ConvertiToByte(datarow["B11"]);
                        _ram.PrgSirena_VR[w].prgsirena[12] = myLib.general.ConvertiToByte(datarow["B12"]);
                        _ram.PrgSirena_VR[w].prgsirena[13] = myLib.general.ConvertiToByte(datarow["B13"]);
                        _ram.PrgSirena_VR[w].prgsirena[14] = myLib.general.ConvertiToByte(datarow["B14"]);
                        _ram.PrgSirena_VR[w].prgsirena[15] = myLib.general.ConvertiToByte(datarow["B15"]);

                        _ram.PrgSirenaBKP_VR[w].prgsirena[0] = myLib.general.ConvertiToByte(datarow["B0"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[1] = myLib.general.ConvertiToByte(datarow["B1"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[2] = myLib.general.ConvertiToByte(datarow["B2"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[3] = myLib.general.ConvertiToByte(datarow["B3"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[4] = myLib.general.ConvertiToByte(datarow["B4"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[5] = myLib.general.ConvertiToByte(datarow["B5"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[6] = myLib.general.ConvertiToByte(datarow["B6"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[7] = myLib.general.ConvertiToByte(datarow["B7"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[8] = myLib.general.ConvertiToByte(datarow["B8"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[9] = myLib.general.ConvertiToByte(datarow["B9"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[10] = myLib.general.ConvertiToByte(datarow["B10"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[11] = myLib.general.ConvertiToByte(datarow["B11"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[12] = myLib.general.ConvertiToByte(datarow["B12"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[13] = myLib.general.ConvertiToByte(datarow["B13"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[14] = myLib.general.ConvertiToByte(datarow["B14"]);
                        _ram.PrgSirenaBKP_VR[w].prgsirena[15] = myLib.general.ConvertiToByte(datarow["B15"]);
                    }
                }

                fb.Dispose();
                fb = null;

                fb = new FbDataAdapter("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = 2 ORDER BY PROGRESSIVO ASC", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                // This uses a separate table name, so only the PROGRESSIVO 2 rows are read here.
                fb.Fill(miodataset, "LIVING_PRGSIRENA_VR_DS100");

                // DS100 entries and their BKP twins all receive the same B0 to B15 bytes. With
                // several PROGRESSIVO 2 rows, the row fetched last decides them.
                for (int k = 0; k < miodataset.Tables["LIVING_PRGSIRENA_VR_DS100"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_PRGSIRENA_VR_DS100"].Rows[k];

                    for (int w = 0; w < _ram.PrgSirena_VR_DS100.Length; w++)
                    {
                        _ram.PrgSirena_VR_DS100[w].prgsirena[0] = myLib.general.ConvertiToByte(datarow["B0"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[1] = myLib.general.ConvertiToByte(datarow["B1"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[2] = myLib.general.ConvertiToByte(datarow["B2"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[3] = myLib.general.ConvertiToByte(datarow["B3"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[4] = myLib.general.ConvertiToByte(datarow["B4"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[5] = myLib.general.ConvertiToByte(datarow["B5"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[6] = myLib.general.ConvertiToByte(datarow["B6"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[7] = myLib.general.ConvertiToByte(datarow["B7"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[8] = myLib.general.ConvertiToByte(datarow["B8"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[9] = myLib.general.ConvertiToByte(datarow["B9"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[10] = myLib.general.ConvertiToByte(datarow["B10"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[11] = myLib.general.ConvertiToByte(datarow["B11"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[12] = myLib.general.ConvertiToByte(datarow["B12"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[13] = myLib.general.ConvertiToByte(datarow["B13"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[14] = myLib.general.ConvertiToByte(datarow["B14"]);
                        _ram.PrgSirena_VR_DS100[w].prgsirena[15] = myLib.general.ConvertiToByte(datarow["B15"]);

                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[0] = myLib.general.ConvertiToByte(datarow["B0"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[1] = myLib.general.ConvertiToByte(datarow["B1"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[2] = myLib.general.ConvertiToByte(datarow["B2"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[3] = myLib.general.ConvertiToByte(datarow["B3"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[4] = myLib.general.ConvertiToByte(datarow["B4"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[5] = myLib.general.ConvertiToByte(datarow["B5"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[6] = myLib.general.ConvertiToByte(datarow["B6"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[7] = myLib.general.ConvertiToByte(datarow["B7"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[8] = myLib.general.ConvertiToByte(datarow["B8"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[9] = myLib.general.ConvertiToByte(datarow["B9"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[10] = myLib.general.ConvertiToByte(datarow["B10"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[11] = myLib.general.ConvertiToByte(datarow["B11"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[12] = myLib.general.ConvertiToByte(datarow["B12"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[13] = myLib.general.ConvertiToByte(datarow["B13"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[14] = myLib.general.ConvertiToByte(datarow["B14"]);
                        _ram.PrgSirenaBKP_VR_DS100[w].prgsirena[15] = myLib.general.ConvertiToByte(datarow["B15"]);
                    }
                }

                fb.Dispose();
                fb = null;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads the LED and siren-off slots of every siren. LoadSirenaLed_Sirena performs the same
        /// mapping restricted to one NUMSIRENA.
        /// </summary>
        public void LoadSirenaLed(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_SIRENA_ATT_LED");

                DataRow datarow;

                for (int k = 0; k < miodataset.Tables["LIVING_SIRENA_ATT_LED"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_SIRENA_ATT_LED"].Rows[k];
                    // Example: NUMSIRENA 1 with PROGRESSIVO 3 writes slot 3 of led_rosso,
                    // led_verde and sirena_off in sirenaled[1], each with a 16-bit value and
                    // fallback 0.
                    int numsirena = myLib.general.ConvertiToInt32(datarow["NUMSIRENA"]);
                    int indice = myLib.general.ConvertiToInt32(datarow["PROGRESSIVO"]);
                                        
                    // Rows are addressed by siren (NUMSIRENA) and slot (PROGRESSIVO), and each
                    // slot holds an event/polarity word for the red LED, the green LED and the
                    // siren-off action.
                    _ram.sirenaled[numsirena].led_rosso[indice].evento_polarita = myLib.general.ConvertiToUInt16(datarow["ROSSO"], 0);
                    _ram.sirenaled[numsirena].led_verde[indice].evento_polarita = myLib.general.ConvertiToUInt16(datarow["VERDE"], 0);
                    _ram.sirenaled[numsirena].sirena_off[indice].evento_polarita = myLib.general.ConvertiToUInt16(datarow["OFF"], 0);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }


        /// <summary>
        /// Loads the LIVING_MACRO_NEXUS macros into MacroSmartLink by NUMEROMACRO. Each macro has
        /// two actions with four parameter bytes each, an event number, a confirmation byte and two
        /// description texts.
        /// </summary>
        public void LoadMacroNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_MACRO_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_MACRO_NEXUS");

                DataRow datarow;

                for (int k = 0; k < miodataset.Tables["LIVING_MACRO_NEXUS"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_MACRO_NEXUS"].Rows[k];
                    int index = myLib.general.ConvertiToInt32(datarow["NUMEROMACRO"]);

                    // Both description texts are taken with ToString() on the column rather than a
                    // ConvertiTo helper, and no length is imposed on them here.
                    _ram.MacroSmartLink[index].descrizione = datarow["DESCRIZIONE"].ToString();

                    _ram.MacroSmartLink[index].tipo_macro = myLib.general.ConvertiToByte(datarow["TIPO_MACRO"]);
                    _ram.MacroSmartLink[index].parametro[0] = myLib.general.ConvertiToByte(datarow["PARAMETRO_0"]);
                    _ram.MacroSmartLink[index].parametro[1] = myLib.general.ConvertiToByte(datarow["PARAMETRO_1"]);
                    _ram.MacroSmartLink[index].parametro[2] = myLib.general.ConvertiToByte(datarow["PARAMETRO_2"]);
                    _ram.MacroSmartLink[index].parametro[3] = myLib.general.ConvertiToByte(datarow["PARAMETRO_3"]);

                    // The second action reads TIPO_MACRO2 and PARAMETRO_2_0 to PARAMETRO_2_3 into
                    // the field named paramtro2. The first action uses TIPO_MACRO and PARAMETRO_0
                    // to PARAMETRO_3.
                    _ram.MacroSmartLink[index].tipo_macro2 = myLib.general.ConvertiToByte(datarow["TIPO_MACRO2"]);
                    _ram.MacroSmartLink[index].paramtro2[0] = myLib.general.ConvertiToByte(datarow["PARAMETRO_2_0"]);
                    _ram.MacroSmartLink[index].paramtro2[1] = myLib.general.ConvertiToByte(datarow["PARAMETRO_2_1"]);
                    _ram.MacroSmartLink[index].paramtro2[2] = myLib.general.ConvertiToByte(datarow["PARAMETRO_2_2"]);
                    _ram.MacroSmartLink[index].paramtro2[3] = myLib.general.ConvertiToByte(datarow["PARAMETRO_2_3"]);

                    // The event number is 16-bit with fallback 0; the other macro fields are
                    // bytes.
                    _ram.MacroSmartLink[index].evento = myLib.general.ConvertiToUInt16(datarow["EVENTO"], 0);

                    _ram.MacroSmartLink[index].conferma = myLib.general.ConvertiToByte(datarow["CONFERMA"]);
                    _ram.MacroSmartLink[index].DescrizioneEvento = datarow["DESCRIZIONEVENTO"].ToString();
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads the LIVING_NUMTEL_NEXUS numbers into NumTelSmartlink by NUMERO_NUMTEL: name,
        /// number, macro index, code index and option.
        /// </summary>
        public void LoadNumTelNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_NUMTEL_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_NUMTEL_NEXUS");

                DataRow datarow;

                for (int k = 0; k < miodataset.Tables["LIVING_NUMTEL_NEXUS"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_NUMTEL_NEXUS"].Rows[k];
                    int index = myLib.general.ConvertiToInt32(datarow["NUMERO_NUMTEL"]);

                    _ram.NumTelSmartlink[index].nome = datarow["NOME"].ToString();
                    // StrTobyte writes the text into a fixed-size byte buffer: 20 for the number
                    // here, and 40, 20 and 30 in the credit-check loader.
                    myLib.general.StrTobyte( ref _ram.NumTelSmartlink[index].numero, 20, datarow["NUMERO"].ToString() );
                    _ram.NumTelSmartlink[index].macro_index = myLib.general.ConvertiToByte(datarow["MACRO_INDEX"]);
                    _ram.NumTelSmartlink[index].code_index = myLib.general.ConvertiToByte(datarow["CODE_INDEX"]);
                    // The whole OPZIONI byte is stored in opzioni.rifiuta, with no bit extracted.
                    _ram.NumTelSmartlink[index].opzioni.rifiuta = myLib.general.ConvertiToByte(datarow["OPZIONI"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Each row supplies one SMS text, stored at NUMEROSMS as a plain string.
        /// </summary>
        public void LoadSmsNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_SMS_NEXUS");

                DataRow datarow;

                for (int k = 0; k < miodataset.Tables["LIVING_SMS_NEXUS"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_SMS_NEXUS"].Rows[k];
                    int index = myLib.general.ConvertiToInt32(datarow["NUMEROSMS"]);

                    _ram.smsSmartLink[index].sms = datarow["SMS"].ToString();
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        public void LoadAltriparNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();

            try
            {
                FbDataAdapter fb = new FbDataAdapter("SELECT * FROM LIVING_ALTRIPAR_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_ALTRIPAR_NEXUS");

                // Only the first row is used; if there are no rows, the current values stay as
                // they are.
                if (miodataset.Tables["LIVING_ALTRIPAR_NEXUS"].Rows.Count > 0)
                {
                    DataRow myrow = miodataset.Tables["LIVING_ALTRIPAR_NEXUS"].Rows[0];

                    // The five parameters are bytes, so a column value that does not fit in one
                    // byte depends on how ConvertiToByte handles it.
                    _ram.altripar.LimiteCredito = myLib.general.ConvertiToByte(myrow["LIMITECREDITO"]);
                    _ram.altripar.intervallorichcre = myLib.general.ConvertiToByte(myrow["INTERVALLORICHCRE"]);
                    _ram.altripar.tempritemergency = myLib.general.ConvertiToByte(myrow["TEMPRITEMERGENCY"]);
                    _ram.altripar.opzioni_generiche = myLib.general.ConvertiToByte(myrow["OPZIONI_GENERICHE"]);
                    _ram.altripar.ricevi_deviati = myLib.general.ConvertiToByte(myrow["RICEVI_DEVIATI"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Loads credit-check entries by PROGRESSIVO: a credit byte and three texts copied into
        /// fixed-size byte buffers.
        /// </summary>
        public void LoadCreditCheckNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_CREDITCHECK_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_CREDITCHECK_NEXUS");

                DataRow datarow;

                for (int k = 0; k < miodataset.Tables["LIVING_CREDITCHECK_NEXUS"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_CREDITCHECK_NEXUS"].Rows[k];
                    int index = myLib.general.ConvertiToInt32(datarow["PROGRESSIVO"]);

                    // Each of the three StrTobyte calls fills a different buffer of the same
                    // controllocredito entry, with sizes 40, 20 and 30.
                    _ram.controllocredito[index].credit_byte = myLib.general.ConvertiToByte(datarow["CREDITBYTE"]);
                    myLib.general.StrTobyte(ref _ram.controllocredito[index].num_e_mess_richiesta, 40, datarow["NUMEMESSRICHIESTA"].ToString());
                    myLib.general.StrTobyte(ref _ram.controllocredito[index].numero_risposta, 20, datarow["NUMERORISPOSTA"].ToString());
                    myLib.general.StrTobyte(ref _ram.controllocredito[index].messaggio_risposta, 30, datarow["MESSRISPOSTA"].ToString());
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        public void LoadVolumeNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();

            try
            {
                FbDataAdapter fb = new FbDataAdapter("SELECT * FROM LIVING_VOLUME_OPT_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_VOLUME_OPT_NEXUS");

                DataRow miarow;
                // Only the first row is read, and that one row feeds two structures,
                // smartlinkvolume and smartlinkopzioni.
                miarow = miodataset.Tables["LIVING_VOLUME_OPT_NEXUS"].Rows[0];

                _ram.smartlinkvolume.bilanciamento = myLib.general.ConvertiToByte(miarow["BILANCIAMENTO"]);
                _ram.smartlinkvolume.ingresso = myLib.general.ConvertiToByte(miarow["INGRESSO"]);
                _ram.smartlinkvolume.uscita = myLib.general.ConvertiToByte(miarow["USCITA"]);

                // The credit-request option lives in smartlinkopzioni but comes from the same row
                // as the volumes.
                _ram.smartlinkopzioni.option_req_credit = myLib.general.ConvertiToByte(miarow["OPT_REQ_CREDIT"]);

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        public void LoadOutAddr(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            try
            {
                FbDataAdapter fb = new FbDataAdapter("SELECT * FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_OUTADDR");

                // Only the first row is used. There are 16 ON addresses but only 8 OFF addresses.
                if (miodataset.Tables["LIVING_OUTADDR"].Rows.Count > 0)
                {
                    DataRow miarow = miodataset.Tables["LIVING_OUTADDR"].Rows[0];

                    // Column OUTADDRONn goes to OutAddrOn[n], zero-based on both sides, each as a
                    // 16-bit value with fallback 0.
                    _ram.OutAddrOn[0] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON0"], 0);
                    _ram.OutAddrOn[1] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON1"], 0);
                    _ram.OutAddrOn[2] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON2"], 0);
                    _ram.OutAddrOn[3] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON3"], 0);
                    _ram.OutAddrOn[4] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON4"], 0);
                    _ram.OutAddrOn[5] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON5"], 0);
                    _ram.OutAddrOn[6] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON6"], 0);
                    _ram.OutAddrOn[7] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON7"], 0);
                    _ram.OutAddrOn[8] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON8"], 0);
                    _ram.OutAddrOn[9] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON9"], 0);
                    _ram.OutAddrOn[10] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON10"], 0);
                    _ram.OutAddrOn[11] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON11"], 0);
                    _ram.OutAddrOn[12] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON12"], 0);
                    _ram.OutAddrOn[13] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON13"], 0);
                    _ram.OutAddrOn[14] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON14"], 0);
                    _ram.OutAddrOn[15] = myLib.general.ConvertiToUInt16(miarow["OUTADDRON15"], 0);

                    // Only OUTADDROFF0 to OUTADDROFF7 are read, so any entries of OutAddrOff
                    // beyond index 7 are untouched.
                    _ram.OutAddrOff[0] = myLib.general.ConvertiToUInt16(miarow["OUTADDROFF0"], 0);
                    _ram.OutAddrOff[1] = myLib.general.ConvertiToUInt16(miarow["OUTADDROFF1"], 0);
                    _ram.OutAddrOff[2] = myLib.general.ConvertiToUInt16(miarow["OUTADDROFF2"], 0);
                    _ram.OutAddrOff[3] = myLib.general.ConvertiToUInt16(miarow["OUTADDROFF3"], 0);
                    _ram.OutAddrOff[4] = myLib.general.ConvertiToUInt16(miarow["OUTADDROFF4"], 0);
                    _ram.OutAddrOff[5] = myLib.general.ConvertiToUInt16(miarow["OUTADDROFF5"], 0);
                    _ram.OutAddrOff[6] = myLib.general.ConvertiToUInt16(miarow["OUTADDROFF6"], 0);
                    _ram.OutAddrOff[7] = myLib.general.ConvertiToUInt16(miarow["OUTADDROFF7"], 0);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }



        /// <summary>
        /// Reloads one event into the global image. Nothing changes unless exactly one row matches.
        /// </summary>
        public void LoadEventoSingolo(int IDEvento, long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();

            try
            {
                FbDataAdapter fb = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale AND NUMEROEVENTO = @idevento ORDER BY NUMEROEVENTO", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.SelectCommand.Parameters.Add("@idevento", IDEvento);
                fb.Fill(miodataset, "LIVING_EVENTO");

                // Zero rows leave the event as it was, and so do two rows with the same serial and
                // event number.
                if (miodataset.Tables["LIVING_EVENTO"].Rows.Count == 1)
                {
                    DataRow myrow = miodataset.Tables["LIVING_EVENTO"].Rows[0];

                    // The target index is IDEvento itself, which the WHERE clause makes equal to
                    // the row's NUMEROEVENTO. A value outside evento4 throws.
                    _ram.evento4[IDEvento].numtel_on.num = myLib.general.ConvertiToUInt16(myrow["NUMTELON"], 0x0000);
                    _ram.evento4[IDEvento].numtel_off.num = myLib.general.ConvertiToUInt16(myrow["NUMTELOFF"], 0x0000);
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.ConvertiToUInt16(myrow["EV_OPT"], 0x0000);
                    _ram.evento4[IDEvento].ev_data.data = myLib.general.ConvertiToByte(myrow["EV_DATA"]);
                    _ram.evento4[IDEvento].mess_tipo = myLib.general.ConvertiToByte(myrow["MESS_TIPO"]);
                    _ram.evento4[IDEvento].mess_a = myLib.general.ConvertiToByte(myrow["MESS_A"]);
                    _ram.evento4[IDEvento].mess_b = myLib.general.ConvertiToByte(myrow["MESS_B"]);
                    _ram.evento4[IDEvento].uscita_on = myLib.general.ConvertiToUInt16(myrow["USCITA_ON"], 0x0000);
                    _ram.evento4[IDEvento].uscita_off = myLib.general.ConvertiToUInt16(myrow["USCITA_OFF"], 0x0000);
                    _ram.evento4[IDEvento].event_code_att = myLib.general.ConvertiToByte(myrow["EVENT_CODE_ATT"]);
                    _ram.evento4[IDEvento].event_code_rip = myLib.general.ConvertiToByte(myrow["EVENT_CODE_RIP"]);
                    _ram.evento4[IDEvento].output_added_on = myLib.general.ConvertiToUInt16(myrow["OUTPUT_ADDED_ON"], 0x0000);
                    _ram.evento4[IDEvento].output_added_off = myLib.general.ConvertiToByte(myrow["OUTPUT_ADDED_OFF"]);
                    _ram.evento4[IDEvento].scelta_sia = myLib.general.ConvertiToByte(myrow["SCELTA_SIA"]);
                    _ram.evento4[IDEvento].ev_sms.index = myLib.general.ConvertiToByte(myrow["EV_SMS"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// Fills a caller-supplied event struct instead of the global image. The struct is left
        /// untouched when no row matches.
        /// </summary>
        public void LoadEventoSingolo(int IDEvento, long seriale, FbConnection miaConn, ref general.t_struct_evento_4 _myevento)
        {
            DataSet miodataset = new DataSet();

            try
            {
                // The same IDEvento is bound to both @numevento and @progr. A row matches only
                // when both its NUMEROEVENTO and its PROGRESSIVO equal IDEvento.
                FbDataAdapter fb = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale AND NUMEROEVENTO = @numevento AND PROGRESSIVO = @progr", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.SelectCommand.Parameters.Add("@numevento", IDEvento);
                fb.SelectCommand.Parameters.Add("@progr", IDEvento);
                fb.Fill(miodataset, "LIVING_EVENTO");

                // This tests for more than zero rows rather than exactly one, so when several rows
                // match, the first fetched fills the struct.
                if (miodataset.Tables["LIVING_EVENTO"].Rows.Count > 0)
                {
                    DataRow myrow = miodataset.Tables["LIVING_EVENTO"].Rows[0];
                    int index = myLib.general.ConvertiToInt32(myrow["NUMEROEVENTO"]);
                    _myevento.numtel_on.num = myLib.general.ConvertiToUInt16(myrow["NUMTELON"], 0x0000);
                    _myevento.numtel_off.num = myLib.general.ConvertiToUInt16(myrow["NUMTELOFF"], 0x0000);
                    _myevento.ev_opt.opzioni = myLib.general.ConvertiToUInt16(myrow["EV_OPT"], 0x0000);
                    _myevento.ev_data.data = myLib.general.ConvertiToByte(myrow["EV_DATA"]);
                    _myevento.mess_tipo = myLib.general.ConvertiToByte(myrow["MESS_TIPO"]);
                    _myevento.mess_a = myLib.general.ConvertiToByte(myrow["MESS_A"]);
                    _myevento.mess_b = myLib.general.ConvertiToByte(myrow["MESS_B"]);
                    _myevento.uscita_on = myLib.general.ConvertiToUInt16(myrow["USCITA_ON"], 0x0000);
                    _myevento.uscita_off = myLib.general.ConvertiToUInt16(myrow["USCITA_OFF"], 0x0000);
                    _myevento.event_code_att = myLib.general.ConvertiToByte(myrow["EVENT_CODE_ATT"]);
                    _myevento.event_code_rip = myLib.general.ConvertiToByte(myrow["EVENT_CODE_RIP"]);
                    _myevento.output_added_on = myLib.general.ConvertiToUInt16(myrow["OUTPUT_ADDED_ON"], 0x0000);
                    _myevento.output_added_off = myLib.general.ConvertiToByte(myrow["OUTPUT_ADDED_OFF"]);
                    _myevento.scelta_sia = myLib.general.ConvertiToByte(myrow["SCELTA_SIA"]);
                    _myevento.ev_sms.index = myLib.general.ConvertiToByte(myrow["EV_SMS"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        public void LoadSensoriVideo(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null; 

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_SENSORIVIDEO WHERE NUMEROSERIE = @seriale ORDER BY PROGRESSIVO ASC", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_SENSORIVIDEO");

                DataRow datarow;

                for (int k = 0; k < miodataset.Tables["LIVING_SENSORIVIDEO"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_SENSORIVIDEO"].Rows[k];

                    // Sensors are placed by row position after sorting by PROGRESSIVO, so there
                    // must be no gaps in PROGRESSIVO for positions to match sensor numbers.
                    _ram.SensoriVideo[k].aree = myLib.general.ConvertiToUInt32(datarow["AREE"]);
                    // Contrast is read from the column named GEN_COTRASTO. The other general
                    // settings come from GEN_ columns whose names match their fields.
                    _ram.SensoriVideo[k].video_gen.exposure = myLib.general.ConvertiToByte(datarow["GEN_EXPOSURE"]);
                    _ram.SensoriVideo[k].video_gen.ligth_frequency = myLib.general.ConvertiToByte(datarow["GEN_LIGHTFREQUENCY"]);
                    _ram.SensoriVideo[k].video_gen.saturation = myLib.general.ConvertiToByte(datarow["GEN_SATURATION"]);
                    _ram.SensoriVideo[k].video_gen.brightness = myLib.general.ConvertiToByte(datarow["GEN_BRIGHTNESS"]);
                    _ram.SensoriVideo[k].video_gen.contrast = myLib.general.ConvertiToByte(datarow["GEN_COTRASTO"]);
                    _ram.SensoriVideo[k].video_gen.term_fisico = myLib.general.ConvertiToByte(datarow["GEN_TERMINALEFISICO"]);

                    // The pre-trigger recording settings (frames, rate, resolution, quality, zoom,
                    // audio) and the video and sensor options follow, one byte each.
                    _ram.SensoriVideo[k].video_gen.pre_trigger.n_frames = myLib.general.ConvertiToByte(datarow["GEN_PRE_NFRAMES"]);
                    _ram.SensoriVideo[k].video_gen.pre_trigger.frames_rate = myLib.general.ConvertiToByte(datarow["GEN_PRE_FRAMESRATE"]);
                    _ram.SensoriVideo[k].video_gen.pre_trigger.risoluzione = myLib.general.ConvertiToByte(datarow["GEN_PRE_RISOLUZIONE"]);
                    _ram.SensoriVideo[k].video_gen.pre_trigger.qualita = myLib.general.ConvertiToByte(datarow["GEN_PRE_QUALITA"]);
                    _ram.SensoriVideo[k].video_gen.pre_trigger.zoom = myLib.general.ConvertiToByte(datarow["GEN_PRE_ZOOM"]);
                    _ram.SensoriVideo[k].video_gen.pre_trigger.audio = myLib.general.ConvertiToByte(datarow["GEN_PRE_AUDIO"]);
                    _ram.SensoriVideo[k].video_gen.video_gen_options.day_night_auto = myLib.general.ConvertiToByte(datarow["GEN_VIDEO_DAYNIGHTAUTO"]);
                    _ram.SensoriVideo[k].video_gen.video_gen_options.ligth_frequency = myLib.general.ConvertiToByte(datarow["GEN_VIDEO_LIGHTFREQUENCY"]);
                    _ram.SensoriVideo[k].video_gen.video_gen_options.flip = myLib.general.ConvertiToByte(datarow["GEN_VIDEO_FLIP"]);
                    _ram.SensoriVideo[k].video_gen.video_gen_options.mirror = myLib.general.ConvertiToByte(datarow["GEN_VIDEO_MIRROR"]);
                    _ram.SensoriVideo[k].video_gen.video_gen_options.sync_rec = myLib.general.ConvertiToByte(datarow["GEN_VIDEO_SYNCREC"]);
                    _ram.SensoriVideo[k].video_gen.video_sensor_options.sensitivity = myLib.general.ConvertiToByte(datarow["GEN_VIDEO_SENSITIVITY"]);
                    _ram.SensoriVideo[k].video_gen.video_sensor_options.pulses_time = myLib.general.ConvertiToByte(datarow["GEN_VIDEO_PULSESTIME"]);
                }

                fb.Dispose();
            } catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }                       
        }

        public void LoadEventiSensoriVideo(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                // Each row is placed by its PROGRESSIVO (sensor) and INDICE (event slot), so the
                // sort order does not affect the result.
                fb = new FbDataAdapter("SELECT * FROM LIVING_SENSORIVIDEO_EVENTI WHERE NUMEROSERIE = @seriale ORDER BY PROGRESSIVO, INDICE ASC", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_SENSORIVIDEO_EVENTI");

                DataRow datarow;
                int sensore = 0;
                int indice = 0;

                for (int k = 0; k < miodataset.Tables["LIVING_SENSORIVIDEO_EVENTI"].Rows.Count; k++)
                {
                    datarow = miodataset.Tables["LIVING_SENSORIVIDEO_EVENTI"].Rows[k];

                    // PROGRESSIVO is used as the sensor index here, while LoadSensoriVideo places
                    // sensors by row position. The two agree only when the PROGRESSIVO values of
                    // LIVING_SENSORIVIDEO start at 0 with no gaps.
                    sensore = myLib.general.ConvertiToInt32(datarow["PROGRESSIVO"]);
                    indice = myLib.general.ConvertiToInt32(datarow["INDICE"]);

                    // Example: a row with PROGRESSIVO 2 and INDICE 5 fills
                    // SensoriVideo[2].video_events[5] with the event number, post-trigger settings
                    // and event options.
                    _ram.SensoriVideo[sensore].video_events[indice].num_evento = myLib.general.ConvertiToUInt16(datarow["NUMEVENTO"], 0);

                    _ram.SensoriVideo[sensore].video_events[indice].post_trigger.n_frames = myLib.general.ConvertiToByte(datarow["POST_NFRAMES"]);
                    _ram.SensoriVideo[sensore].video_events[indice].post_trigger.frames_rate = myLib.general.ConvertiToByte(datarow["POST_FRAMESRATE"]);
                    _ram.SensoriVideo[sensore].video_events[indice].post_trigger.risoluzione = myLib.general.ConvertiToByte(datarow["POST_RISOLUZIONE"]);
                    _ram.SensoriVideo[sensore].video_events[indice].post_trigger.qualita = myLib.general.ConvertiToByte(datarow["POST_QUALITA"]);
                    _ram.SensoriVideo[sensore].video_events[indice].post_trigger.zoom = myLib.general.ConvertiToByte(datarow["POST_ZOOM"]);
                    _ram.SensoriVideo[sensore].video_events[indice].post_trigger.audio = myLib.general.ConvertiToByte(datarow["POST_AUDIO"]);
                    _ram.SensoriVideo[sensore].video_events[indice].event_options.bianco_nero = myLib.general.ConvertiToByte(datarow["VIDEO_BIANCONERO"]);
                    _ram.SensoriVideo[sensore].video_events[indice].event_options.illuminatore = myLib.general.ConvertiToByte(datarow["VIDEO_ILLUMINATORE"]);
                    _ram.SensoriVideo[sensore].video_events[indice].event_options.pre_trigger = myLib.general.ConvertiToByte(datarow["VIDEO_PRETRIGGER"]);
                    _ram.SensoriVideo[sensore].video_events[indice].event_options.post_trigger = myLib.general.ConvertiToByte(datarow["VIDEO_POSTTRIGGER"]);
                    _ram.SensoriVideo[sensore].video_events[indice].event_options.illuminatore = myLib.general.ConvertiToByte(datarow["INTENSITAILLUMINATORE"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Restores only the CB15 bit of the phone masks and leaves all other bits unchanged.
        /// Convert.ToUInt16 throws on NULL, which stops the loop.
        /// </summary>
        public void LoadDefaultRipristinaDefaultTelefoni_Cloud(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;            

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.Fill(miodataset, "LIVING_EVENTO");

                // Every event row is visited, and NUMEROEVENTO gives the evento4 index. An index
                // outside evento4 throws and stops the remaining events.
                for (int w = 0; w < miodataset.Tables["LIVING_EVENTO"].Rows.Count; w++)
                {
                    DataRow datarow = miodataset.Tables["LIVING_EVENTO"].Rows[w];
                    // Example: numtel_on in memory has CB15 clear and its other bits programmed,
                    // and the row's NUMTELON has CB15 set. After the call CB15 is set and the
                    // other fifteen bits are unchanged.
                    int index = myLib.general.ConvertiToInt32(datarow["NUMEROEVENTO"]);

                    // Only bit CB15 of the phone-number mask is copied from the database, through
                    // SetBit16 over the value already in memory. The other bits of numtel_on keep
                    // their current programming.
                    _ram.evento4[index].numtel_on.num = myLib.general.SetBit16(_ram.evento4[index].numtel_on.num, 
                                                                            (byte)globaldef.custombit.CB15, 
                                                                            myLib.general.IsBitSet16(Convert.ToUInt16(datarow["NUMTELON"]), 
                                                                                                    (byte)globaldef.custombit.CB15));
                    // This applies the same single-bit restore to numtel_off, so only CB15
                    // changes.
                    _ram.evento4[index].numtel_off.num = myLib.general.SetBit16(_ram.evento4[index].numtel_off.num, 
                                                                            (byte)globaldef.custombit.CB15, 
                                                                            myLib.general.IsBitSet16(Convert.ToUInt16(datarow["NUMTELOFF"]), 
                                                                            (byte)globaldef.custombit.CB15));
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

    }
}
