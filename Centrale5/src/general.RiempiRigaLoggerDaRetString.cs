/*
 * Static helpers on the partial general class that turn raw values from the RAM image and the
 * global string table into display text, and do a few index and file tasks. The largest routine
 * decodes a Base64 block of fixed-size (type, index) records and fills the matching description
 * fields of one logger entry. Each record type picks a description from a RAM table, a translated
 * string, or the plain number. Other members map message and event codes to text, check output
 * numbers against the terminal table, zip a list of files, reload cloud phone defaults from a
 * Firebird default database, and compute offsets into message and terminal tables. No state is
 * kept between calls; each method works only on the arguments it is given.
 */
namespace Centrale5
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using FirebirdSql.Data.FirebirdClient;
    using myLib;

    public unsafe partial class general
    {
        /// <summary>
        /// Renders a packed 32-bit address as dotted text, with the most significant byte first.
        /// </summary>
        public static string DecodificaIndirizzoIP(uint iIPAddress)
        {
            string strRetVal = "";
            byte b0, b1, b2, b3;

            b0 = System.Convert.ToByte(iIPAddress & 0xFF);
            b1 = System.Convert.ToByte((iIPAddress & 0xFF00) / 256);
            b2 = System.Convert.ToByte((iIPAddress & 0xFF0000) / 65536);
            b3 = System.Convert.ToByte((iIPAddress & 0xFF000000) / 16777216);

            if ((b0 != 0) | (b1 != 0) | (b2 != 0) | (b3 != 0))
                strRetVal = b3.ToString() + "." + b2.ToString() + "." + b1.ToString() + "." + b0.ToString();

            return strRetVal;
        }

        /// <summary>
        /// Decodes retStrings from Base64 into NRetStr_Logger records and applies each record, in
        /// order, to Elementologger. The record's tipo selects which field is written. The record's
        /// indice is either a position in a RAM description table, a number to show, or a value to
        /// store. Descriptions come from _ram, translated strings come from
        /// DatiGlobali.StringheGlobali, and the NVR and fault helpers are called with these same
        /// arguments.
        /// </summary>
        public static void RiempiRigaLoggerDaRetString(general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, string retStrings, ref Centrale5.general.t_logger Elementologger)
        {
            out_logger_t[] outPut = new out_logger_t[NRetStr_Logger];
            // The decoded array must hold at least NRetStr_Logger * NByteRetStr_Logger bytes. A
            // shorter payload makes the indexing below throw outside any try block, and invalid
            // Base64 makes this line throw.
            byte[] arr_b = Convert.FromBase64String(retStrings);
            for (byte j = 0; j < NRetStr_Logger; j++)
            {
                // Each record is read little-endian: bytes 0-1 are the 16-bit type and bytes 2-5
                // are the 32-bit index. For example, the bytes 03 00 05 00 00 00 give tipo 3 and
                // indice 5, which selects chiavi[5].descrizione as LOG_DESCR_KEY.
                outPut[j].tipo = (ushort)(arr_b[j * NByteRetStr_Logger + 0] + (arr_b[j * NByteRetStr_Logger + 1] << 8));
                outPut[j].indice = (uint)(arr_b[j * NByteRetStr_Logger + 2] + (arr_b[j * NByteRetStr_Logger + 3] << 8) + (arr_b[j * NByteRetStr_Logger + 4] << 16) + (arr_b[j * NByteRetStr_Logger + 5] << 24));
            }
            // Only Logger_Type is reset on each pass. A description field that no record matches
            // keeps whatever value it had when the entry was passed in.
            for (byte i = 0; i < outPut.Length; i++)
            {
                Elementologger.Logger_Type = 0;

                // Every block below follows the same pattern. The field is written only when the
                // record's type matches and, where the block checks it, the index is below the
                // table length. An index that is too large leaves the field unchanged, and any
                // exception during the lookup clears the field to "".
                try
                {
                    if (outPut[i].tipo == 0 && outPut[i].indice < _ram.Descrizioni.logici.Length)
                        Elementologger.LOG_DESCR_ZONA = _ram.Descrizioni.logici[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_ZONA = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.aree.Length && outPut[i].tipo == 1)
                        Elementologger.LOG_DESCR_AREA = _ram.Descrizioni.aree[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_AREA = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.codici.Length && outPut[i].tipo == 2)
                        Elementologger.LOG_DESCR_CODE = _ram.Descrizioni.codici[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_CODE = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.chiavi.Length && outPut[i].tipo == 3)
                        Elementologger.LOG_DESCR_KEY = _ram.Descrizioni.chiavi[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_KEY = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.telefono.Length && outPut[i].tipo == 4)
                        Elementologger.LOG_DESCR_TEL = _ram.Descrizioni.telefono[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_TEL = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.timers.Length && outPut[i].tipo == 5)
                        Elementologger.LOG_DESCR_TIME_T = _ram.Descrizioni.timers[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_TIME_T = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.superkeys.Length && outPut[i].tipo == 6)
                        Elementologger.LOG_DESCR_SUPT = _ram.Descrizioni.superkeys[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_SUPT = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.expander.Length && outPut[i].tipo == 7)
                        Elementologger.LOG_DESCR_EXP = _ram.Descrizioni.expander[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_EXP = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.tastiere.Length && outPut[i].tipo == 8)
                        Elementologger.LOG_DESCR_TAST = _ram.Descrizioni.tastiere[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_TAST = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.proxi.Length && outPut[i].tipo == 9)
                        Elementologger.LOG_DESCR_PROX = _ram.Descrizioni.proxi[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_PROX = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.sirene.Length && outPut[i].tipo == 10)
                        Elementologger.LOG_DESCR_SIRE = _ram.Descrizioni.sirene[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_SIRE = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.logici.Length && outPut[i].tipo == 11)
                        Elementologger.LOG_DESCR_TERM = _ram.Descrizioni.logici[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_TERM = "";
                }
                try
                {
                    if (outPut[i].indice < _ram.Descrizioni.modins.Length && outPut[i].tipo == 12)
                        Elementologger.LOG_DESCR_SCEN = _ram.Descrizioni.modins[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_SCEN = "";
                }
                try
                {
                    // This block has no length check, so an index past the end of
                    // eventiprogrammabili throws and the catch sets LOG_DESCR_EVEP to "".
                    if (outPut[i].tipo == 13)
                        Elementologger.LOG_DESCR_EVEP = _ram.Descrizioni.eventiprogrammabili[outPut[i].indice].descrizione;
                }
                catch
                {
                    Elementologger.LOG_DESCR_EVEP = "";
                }

                try
                {
                    // The index is zero-based but is shown one-based after a translated label, so
                    // indice 0 is displayed as "<label> 1".
                    if (outPut[i].tipo == 14)
                        Elementologger.LOG_DESCR_PANI = StringheFunct.CercaStringa(9836, DatiGlobali.StringheGlobali, 101, true) + " " + System.Convert.ToString(outPut[i].indice + 1);
                }
                catch
                {
                    Elementologger.LOG_DESCR_PANI = "";
                }
                try
                {
                    if (outPut[i].tipo == 15)
                        Elementologger.LOG_DESCR_PERT = StringheFunct.CercaStringa(9831, DatiGlobali.StringheGlobali, 101, true) + " " + System.Convert.ToString(outPut[i].indice + 1);
                }
                catch
                {
                    Elementologger.LOG_DESCR_PERT = "";
                }
                try
                {
                    if (outPut[i].tipo == 16)
                    {
                        // Only indices 0 to 6 are translated, each to string 100 + indice of group
                        // 30121. For example, indice 2 reads string 102. Any other index gives "".
                        if (outPut[i].indice >= 0 & outPut[i].indice <= 6)
                            Elementologger.LOG_DESCR_TIPOGUASTOGSM = StringheFunct.CercaStringa(30121, DatiGlobali.StringheGlobali, System.Convert.ToInt32(100+outPut[i].indice), true);
                        else
                            Elementologger.LOG_DESCR_TIPOGUASTOGSM = "";
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_TIPOGUASTOGSM = "";
                }
                try
                {
                    // The types in this group carry a plain number, so the field holds the index
                    // as decimal text without any table lookup.
                    if (outPut[i].tipo == 22)
                        Elementologger.LOG_DESCR_NUMERO = System.Convert.ToString(outPut[i].indice);
                }
                catch
                {
                    Elementologger.LOG_DESCR_NUMERO = "";
                }
                try
                {
                    if (outPut[i].tipo == 17)
                        Elementologger.LOG_DESCR_STAZIONE_ALIM = System.Convert.ToString(outPut[i].indice);
                }
                catch
                {
                    Elementologger.LOG_DESCR_STAZIONE_ALIM = "";
                }
                try
                {
                    if (outPut[i].tipo == 18)
                        Elementologger.LOG_DESCR_SONT = System.Convert.ToString(outPut[i].indice);
                }
                catch
                {
                    Elementologger.LOG_DESCR_SONT = "";
                }
                try
                {
                    if (outPut[i].tipo == 19)
                        Elementologger.LOG_DESCR_MODT = System.Convert.ToString(outPut[i].indice);
                }
                catch
                {
                    Elementologger.LOG_DESCR_MODT = "";
                }
                try
                {
                    if (outPut[i].tipo == 26)
                        Elementologger.LOG_DESCR_NEBB = System.Convert.ToString(outPut[i].indice);
                }
                catch
                {
                    Elementologger.LOG_DESCR_NEBB = "";
                }
                try
                {
                    if (outPut[i].tipo == 27)
                        Elementologger.LOG_DESCR_PANEL = System.Convert.ToString(outPut[i].indice);
                }
                catch
                {
                    Elementologger.LOG_DESCR_PANEL = "";
                }
                // The event time, event type and event number are stored as raw values outside any
                // try block.
                if (outPut[i].tipo == 23)
                {
                    Elementologger.Event_Time = outPut[i].indice;
                }
                if (outPut[i].tipo == 21)
                {
                    Elementologger.TipoEvento = outPut[i].indice;
                }
                if (outPut[i].tipo == 24)
                {
                    Elementologger.NumEvento = outPut[i].indice;
                }
                if (outPut[i].tipo == 20)
                {
                    // Convert.ToByte throws OverflowException for an index above 255. There is no
                    // catch here, so the exception leaves the method.
                    Elementologger.Att_Rip = System.Convert.ToByte(outPut[i].indice);
                }
                // Type 25 only sets the remote flag and ignores its index. The LEGGI_TUTTI branch
                // is tested only when the type is not 25, and it stores the index as text unless
                // the index is 0xFFFFFFFF.
                if (outPut[i].tipo == 25)
                {
                    Elementologger.DaRemoto = 1;
                }
                else if (outPut[i].tipo == LEGGI_TUTTI && outPut[i].indice != 0xFFFFFFFF)
                {
                    Elementologger.LOG_DESCR_NULL = System.Convert.ToString(outPut[i].indice);
                }
                try
                {
                    if (outPut[i].tipo == 15)
                        Elementologger.LOG_DESCR_PERT = StringheFunct.CercaStringa(9831, DatiGlobali.StringheGlobali, 101, true) + " " + System.Convert.ToString(outPut[i].indice + 1);
                }
                catch
                {
                    Elementologger.LOG_DESCR_PERT = "";
                }
                try
                {
                    // An NVR record is described only when its index is below MAX_NUM_NVR. It
                    // calls DecodificaNvrTelecamera with camera -1 and mode 0.
                    if (outPut[i].tipo == 28 && outPut[i].indice < MAX_NUM_NVR)
                        Elementologger.LOG_DESCR_NVR = DecodificaNvrTelecamera(_ram, DatiGlobali, System.Convert.ToInt32(outPut[i].indice), -1, 0);
                }
                catch
                {
                    Elementologger.LOG_DESCR_NVR = "";
                }
                try
                {
                    if (outPut[i].tipo == 29 && outPut[i].indice < MAX_NUM_IPC_PER_NVR)
                    {
                        // A camera record needs the NVR it belongs to. Every record in the block
                        // is scanned for type 28, and the last one found wins. Because the whole
                        // array is scanned, the NVR record may appear before or after the camera
                        // record. If no NVR record exists, nvr stays -1 when it is passed.
                        int nvr = -1;

                        foreach (Centrale5.general.out_logger_t logger_element_temp in outPut)
                        {
                            if (logger_element_temp.tipo == 28)
                                nvr = System.Convert.ToInt32(logger_element_temp.indice);
                        }

                        Elementologger.LOG_DESCR_TELECAMERA = DecodificaNvrTelecamera(_ram, DatiGlobali, nvr, System.Convert.ToInt32(outPut[i].indice), 1);
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_TELECAMERA = "";
                }
                try
                {
                    // Types 30 to 33 pass both the type and the index to DecodificaGuasti, so one
                    // helper produces the fault text for each of the four fields.
                    if (outPut[i].tipo == 30)
                        Elementologger.LOG_DESCR_GUASTI_NEBBIOGENO = DecodificaGuasti(DatiGlobali, outPut[i].tipo, System.Convert.ToInt32(outPut[i].indice));
                }
                catch
                {
                    Elementologger.LOG_DESCR_GUASTI_NEBBIOGENO = "";
                }
                try
                {
                    if (outPut[i].tipo == 31)
                        Elementologger.LOG_DESCR_GUASTI_SIRENA = DecodificaGuasti(DatiGlobali, outPut[i].tipo, System.Convert.ToInt32(outPut[i].indice));
                }
                catch
                {
                    Elementologger.LOG_DESCR_GUASTI_SIRENA = "";
                }
                try
                {
                    if (outPut[i].tipo == 32)
                        Elementologger.LOG_DESCR_GUASTI_TASTIERA = DecodificaGuasti(DatiGlobali, outPut[i].tipo, System.Convert.ToInt32(outPut[i].indice));
                }
                catch
                {
                    Elementologger.LOG_DESCR_GUASTI_TASTIERA = "";
                }
                try
                {
                    if (outPut[i].tipo == 33)
                        Elementologger.LOG_DESCR_GUASTI_SONDA_TEMP = DecodificaGuasti(DatiGlobali, outPut[i].tipo, System.Convert.ToInt32(outPut[i].indice));
                }
                catch
                {
                    Elementologger.LOG_DESCR_GUASTI_SONDA_TEMP = "";
                }
            }
        }

        /// <summary>
        /// Builds a ZIP archive from a list of files. A staging directory named ArchiveName is
        /// cleared and recreated, each file is copied into its RelPath subfolder, and the staging
        /// tree is then compressed into ArchiveFileName with MyZip.
        /// </summary>
        public static byte[] ComprimiFileSuArchivio(File2Zip[] ListaFile, string ArchiveName, string ArchiveFileName)
        {
            byte[] data = null;
            string[] NomeFileSplit;
            string NomeFile = "";
            MyZip m_Zip = new MyZip();

            // Any earlier contents of the staging directory are deleted recursively, so the
            // archive holds only the files from this list.
            if (Directory.Exists(ArchiveName) == true)
                Directory.Delete(ArchiveName, true);
            Directory.CreateDirectory(ArchiveName);
            for (int i = 0; i < ListaFile.Length; i++)
            {
                // Every RelPath folder is created before any file is copied. Creating a folder
                // that already exists is harmless, so entries that share a RelPath are fine.
                Directory.CreateDirectory(ArchiveName + @"\" + ListaFile[i].RelPath);
            }

            for (int i = 0; i < ListaFile.Length; i++)
            {
                if (ListaFile[i].NomeFile != null)
                {
                    if (ListaFile[i].NomeFile.Trim() != "")
                    {
                        // The destination name is the text after the last backslash. A path ending
                        // in a backslash yields "" and is skipped. Entries with a null or blank
                        // name are also skipped, but their RelPath folder has already been
                        // created.
                        NomeFileSplit = ListaFile[i].NomeFile.Split('\\');
                        if (NomeFileSplit.Length > 0)
                            NomeFile = NomeFileSplit[NomeFileSplit.Length - 1];

                        if (NomeFile != "")
                        {
                            // File.Copy is called without overwrite, so two entries with the same
                            // RelPath and file name make the second copy throw.
                            File.Copy(ListaFile[i].NomeFile, ArchiveName + @"\" + ListaFile[i].RelPath + @"\" + NomeFile);
                        }
                    }
                }
            }

            // Any previous archive is removed first, so CreateFromDirectory writes a new file.
            File.Delete(ArchiveFileName);
            m_Zip.CreateFromDirectory(ArchiveName, ArchiveFileName);

            return data;
        }

        /// <summary>
        /// Returns uscita unchanged when it is accepted, otherwise 0. It is accepted when it is one
        /// of the three numbers just above MAX_NUM_ZONE, when it is at or above
        /// MAX_NUM_TERMINALI_FISICI, or when it is the one-based number of a physical terminal
        /// whose tipo_term is 1 or 2.
        /// </summary>
        public static ushort VerificaUscita(Tag_RAM_Globale _Tag_Ram, ushort uscita)
        {
            bool _isOk = false;

            // These branches are checked in order, so one of the three numbers after MAX_NUM_ZONE
            // is accepted without looking at the terminal table.
            if (uscita == MAX_NUM_ZONE + 1 | uscita == MAX_NUM_ZONE + 2 | uscita == MAX_NUM_ZONE + 3)
            {
                _isOk = true;
            }
            else if (uscita >= MAX_NUM_TERMINALI_FISICI)
            {
                _isOk = true;
            }
            else
            {
                // Terminal slot index matches output number index + 1. For example, uscita 5 is
                // accepted only if Terminali[4].tipo_term is 1 or 2. Values below
                // MAX_NUM_TERMINALI_FISICI that match no such slot return 0.
                for (int index = 0; index < MAX_NUM_TERMINALI_FISICI; index++)
                {
                    if (_Tag_Ram.Terminali[index].tipo_term == 1 || _Tag_Ram.Terminali[index].tipo_term == 2)
                    {
                        if ((index + 1) == uscita)
                        {
                            _isOk = true;
                        }
                    }
                }
            }

            if (_isOk) return uscita;
            else return 0;
        }

        /// <summary>
        /// Returns "-" when TipoMsg is 0. Otherwise it reads the message number from
        /// evento4[indice], not from TipoMsg, and returns that voice message's description.
        /// </summary>
        public static string DecodificaDescrizioneTipoMessaggio(Centrale5.general.Tag_RAM_Globale _Tag_Ram, byte TipoMsg, int indice)
        {
            string descrizione;
            try
            {
                if (TipoMsg == 0)
                    descrizione = "-";
                else
                {
                    // The message number is widened with the flag that IsBitSet32 reads at
                    // position 13 of the event options. That flag is applied at position 8 through
                    // SetBit32, and the result is used as a one-based index into the message list.
                    uint m = System.Convert.ToUInt32(_Tag_Ram.evento4[indice].mess_tipo);
                    bool y = myLib.general.IsBitSet32(_Tag_Ram.evento4[indice].ev_opt.opzioni, 13);
                    m = myLib.general.SetBit32(m, 8, y);
                    // If m is 0, m - 1 wraps to 4294967295 and Convert.ToInt32 throws
                    // OverflowException. That error, or a bad indice or message index, ends in the
                    // catch and returns "-".
                    descrizione = _Tag_Ram.MessaggiVocali.messaggi[System.Convert.ToInt32(m - 1)].Descrizione;
                }                
            }
            catch{
                descrizione = "-";
            }

            return descrizione;
        }

        /// <summary>
        /// Returns the description of voice message Msg. The extra position-8 flag comes from
        /// mess_att_rip_auto: position 14 when Quale is exactly "A", and position 15 for any other
        /// value, including null.
        /// </summary>
        public static string DecodificaDescrizioneMessaggio(Centrale5.general.Tag_RAM_Globale _Tag_Ram, byte Msg, string Quale, uint mess_att_rip_auto)
        {
            uint m;
            bool y;

            // A zero message number returns "-" before any table access.
            if (Msg == 0) return "-";
            
            m = System.Convert.ToUInt32(Msg);
            if (Quale == "A")
                y = myLib.general.IsBitSet32(mess_att_rip_auto, 14);
            else
                y = myLib.general.IsBitSet32(mess_att_rip_auto, 15);
            m = myLib.general.SetBit32(m, 8, y);

            // Unlike DecodificaDescrizioneTipoMessaggio, there is no try here. An out-of-range
            // message number throws back to the caller.
            return _Tag_Ram.MessaggiVocali.messaggi[System.Convert.ToInt32(m - 1)].Descrizione;
        }

        /// <summary>
        /// Maps an event type identifier to its translated name in string group 30017. The IDX
        /// constants are tested in order and assigned subentries 100 to 134, so the first match
        /// wins. For example, IDX_SABOTAGGIO_TERMINALE reads subentry 101.
        /// </summary>
        public static string DecodificaTipoEvento_Evento(Tag_RAM_Globale _Tag_Ram, int IDTipo, globaldef.globaldatatype datiglob)
        {
            string retStrings;

            if (IDTipo == IDX_ALLARME_ZONA)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 100, true);
            }
            else if (IDTipo == IDX_SABOTAGGIO_TERMINALE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 101, true);
            }
            else if (IDTipo == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 102, true);
            }
            else if (IDTipo == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 103, true);
            }
            else if (IDTipo == IDX_SABOTAGGIO_PARTIZIONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 104, true);
            }
            else if (IDTipo == IDX_ESCLUSIONE_ZONA)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 105, true);
            }
            else if (IDTipo == IDX_TEMPOREALE_ZONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 106, true);
            }
            else if (IDTipo == IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 107, true);
            }
            else if (IDTipo == IDX_RICHIESTA_INS_PARTIZIONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 108, true);
            }
            else if (IDTipo == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 109, true);
            }
            else if (IDTipo == IDX_INSERIMENTO_EFF_PART)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 110, true);
            }
            else if (IDTipo == IDX_INSERIMENTO_EFF_PART_STAY)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 111, true);
            }
            else if (IDTipo == IDX_DISARM_AREA)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 112, true);
            }
            else if (IDTipo == IDX_RESET_PARTIZIONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 113, true);
            }
            else if (IDTipo == IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 114, true);
            }
            else if (IDTipo == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 115, true);
            }
            else if (IDTipo == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 116, true);
            }
            else if (IDTipo == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 117, true);
            }
            else if (IDTipo == IDX_CAMPANELLO_PARTIZIONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 118, true);
            }
            else if (IDTipo == IDX_FORZINS_PARTIZIONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 119, true);
            }
            else if (IDTipo == IDX_MANCATO_INS_AREA)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 120, true);
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 121, true);
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 122, true);
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 123, true);
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 124, true);
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 125, true);
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 126, true);
            }
            else if (IDTipo == IDX_TELEFONATA_FALLITA)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 127, true);
            }
            else if (IDTipo == IDX_TIMER)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 128, true);
            }
            else if (IDTipo == IDX_TERMOSTATO_TASTIERA)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 129, true);
            }
            else if (IDTipo == IDX_SCENARIO)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 130, true);
            }
            else if (IDTipo == IDX_PROGRAMMABILE)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 131, true);
            }
            else if (IDTipo == IDX_SUPERTASTO)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 132, true);
            }
            else if (IDTipo == IDX_PANICO)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 133, true);
            }
            else if (IDTipo == IDX_TEST_PERIODICI)
            {
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 134, true);
            }
            else {
                // Any identifier not matched above gets subentry 135.
                retStrings = StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 135, true);
            }

            return retStrings;
        }

        /// <summary>
        /// Restores the default cloud phone settings for the customer's model. It reads them from
        /// the default Firebird database chosen by NomeDatabaseDefault_5 for the customer's
        /// firmware and template, and hands them to Load_default through the local _ram, passed by
        /// ref.
        /// </summary>
        public static void RipristinaNumeroCloud(general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            Load_default crea_def = new Load_default();
            string databasePath = myLib.general.NomeDatabaseDefault_5(Cliente.Firmware, DatiGlobali.DefaultTemplate);

            // Modello 0 to 3 maps to physical model 1 to 4. Any other value leaves the sentinel
            // 255, and the method returns before opening a connection.
            byte modelloFisico = 255;
            if (Cliente.Modello == 0) modelloFisico = 1;
            if (Cliente.Modello == 1) modelloFisico = 2;
            if (Cliente.Modello == 2) modelloFisico = 3;
            if (Cliente.Modello == 3) modelloFisico = 4;

            if (modelloFisico == 255) return;

            FbConnection myConnection = new FbConnection();

            // The defaults are loaded only when ApriChiudiConnessione reports that the database
            // under path_data opened. Otherwise nothing is changed.
            if (myLib.general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", DatiGlobali.path_data + databasePath, true) == true)
            {
                crea_def.LoadDefaultRipristinaDefaultTelefoni_Cloud(modelloFisico, myConnection, ref _ram);
            }
        }

        /// <summary>
        /// Returns the starting offset of a message block. Each case adds up the sizes of the
        /// blocks before it. For example, type 30 starts after the MESS_LIBERI free messages, and
        /// type 31 starts after both MESS_LIBERI and MESS_MODIINS.
        /// </summary>
        public static int DeterminaOrdinaleMsg(byte TipoMessaggio)
        {
            switch (TipoMessaggio)
            {
                case 29: return 0;
                case 30: return MESS_LIBERI;
                case 31: return MESS_LIBERI + MESS_MODIINS;
                case 32: return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1;
                case 34: return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2;
                case 35: return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE;
                case 36: return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI;
                case 37: return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI;
                case 38: return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI;
                case 39: return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE;
                case 40: return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI;
                // Type 43 starts one slot past the end of the superkey block.
                case 43: return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + 1;
                // Types without a case, such as 33, 41 and 42, return 0, which is the same value
                // as type 29.
                default: return 0;
            }            
        }

        /// <summary>
        /// Converts a device and terminal pair into a flat index. Models 0 to 3 use the same
        /// formula, and any other model returns -1. Device 0 or 3, or any unknown device, maps to
        /// Terminale itself. Device 2 maps to SIZE_DATAMESS + OrdDevice * 5 + Terminale. Device 1
        /// maps to 210 + OrdDevice * 2 + Terminale.
        /// </summary>
        public static short TrovaIndiceCorrispondente_1_2(short Modello, short Device, short OrdDevice, short Terminale)
        {
            short indice = -1;
            int IndiceAggregato = 0;


            switch (Modello)
            {
                case 0:
                    // IndiceAggregato puts both device kinds on one scale: device 2 uses 1..100
                    // and device 1 uses 101..115. Only the range the value lands in decides the
                    // formula. So device 2 with OrdDevice 100 gives 101 and takes the 210-based
                    // formula, while device 1 with OrdDevice 15 or more matches neither range and
                    // returns -1.
                    if (Device == 0 || Device == 3) IndiceAggregato = 0;
                    if (Device == 1) IndiceAggregato = OrdDevice + 101;
                    if (Device == 2) IndiceAggregato = OrdDevice + 1;
                    if (IndiceAggregato == 0) indice = Terminale;
                    if (IndiceAggregato >= 1 & IndiceAggregato < 101) indice = (short)(SIZE_DATAMESS + (IndiceAggregato - 1) * 5 + Terminale);
                    // Worked example: Device 1, OrdDevice 3, Terminale 1 gives IndiceAggregato
                    // 104, so indice = 210 + 3 * 2 + 1 = 217.
                    if (IndiceAggregato >= 101 & IndiceAggregato < 116) indice = (short)(210 + (IndiceAggregato - 101) * 2 + Terminale);
                    break;
                case 1:
                    if (Device == 0 || Device == 3) IndiceAggregato = 0;
                    if (Device == 1) IndiceAggregato = OrdDevice + 101;
                    if (Device == 2) IndiceAggregato = OrdDevice + 1;
                    if (IndiceAggregato == 0) indice = Terminale;
                    if (IndiceAggregato >= 1 & IndiceAggregato < 101) indice = (short)(SIZE_DATAMESS + (IndiceAggregato - 1) * 5 + Terminale);
                    if (IndiceAggregato >= 101 & IndiceAggregato < 116) indice = (short)(210 + (IndiceAggregato - 101) * 2 + Terminale);
                    break;
                case 2:
                    if (Device == 0 || Device == 3) IndiceAggregato = 0;
                    if (Device == 1) IndiceAggregato = OrdDevice + 101;
                    if (Device == 2) IndiceAggregato = OrdDevice + 1;
                    if (IndiceAggregato == 0) indice = Terminale;
                    if (IndiceAggregato >= 1 & IndiceAggregato < 101) indice = (short)(SIZE_DATAMESS + (IndiceAggregato - 1) * 5 + Terminale);
                    if (IndiceAggregato >= 101 & IndiceAggregato < 116) indice = (short)(210 + (IndiceAggregato - 101) * 2 + Terminale);
                    break;
                case 3:
                    if (Device == 0 || Device == 3) IndiceAggregato = 0;
                    if (Device == 1) IndiceAggregato = OrdDevice + 101;
                    if (Device == 2) IndiceAggregato = OrdDevice + 1;
                    if (IndiceAggregato == 0) indice = Terminale;
                    if (IndiceAggregato >= 1 & IndiceAggregato < 101) indice = (short)(SIZE_DATAMESS + (IndiceAggregato - 1) * 5 + Terminale);
                    if (IndiceAggregato >= 101 & IndiceAggregato < 116) indice = (short)(210 + (IndiceAggregato - 101) * 2 + Terminale);
                    break;
            }
            // The casts to short do not check for overflow, so a result above 32767 wraps to a
            // negative value.
            return indice;
        }
    }
}
