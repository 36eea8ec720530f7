/*
 * Decodes a Base64 logger payload into fixed-size type/index records and writes names, numbers and
 * localized labels into one logger entry. The names come from the description tables in the shared
 * RAM image and the labels from the global string tables. The other helpers use those same two
 * sources: they check an output number against the terminal table, resolve voice message names,
 * and turn event-type constants and device/terminal pairs into string-table entries. They also
 * turn input/output codes into numbers, names and identifiers. One helper copies files into a
 * scratch folder before zipping it, and another reloads cloud phone defaults from a Firebird
 * database into the RAM image.
 */
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Windows.Forms;
using System.ServiceModel.Discovery;
using System.IO;
using System.ServiceModel.Channels;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using Microsoft.Web.Services3.Security;
using globaldef;
#pragma warning disable 8632

namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Each record writes only the fields that match its type. Fields for types missing from
        /// the payload keep whatever the caller's entry already held, since nothing here clears
        /// them, and when two records share a type the later one wins. Each lookup sits in its own
        /// try, so one bad table or index blanks only its own field and the remaining records are
        /// still processed. The decoded array must hold NRetStr_Logger records of
        /// NByteRetStr_Logger bytes each, or the first loop throws IndexOutOfRangeException to the
        /// caller.
        /// </summary>
        public static void RiempiRigaLoggerDaRetString(Tag_RAM_Globale _ram, globaldatatype DatiGlobali, string retStrings, ref t_logger Elementologger)
        {
            // lvret holds one decoded record per slot; both loops work on this local array, and
            // only Elementologger is seen by the caller.
            out_logger_t[] lvret = new out_logger_t[NRetStr_Logger];
            // Invalid Base64 makes FromBase64String throw FormatException, which nothing in this
            // method catches.
            Byte[] retstring = Convert.FromBase64String(retStrings);          
            // Record bci starts at byte bci * NByteRetStr_Logger; only its first six bytes are
            // read, so any further bytes in a record are skipped.
            for (Byte bci = 0; bci < NRetStr_Logger; bci++)
            {
                // Bytes 0 and 1 form the type, low byte first: bytes 05 00 give 5, bytes 00 01
                // give 256. The sum can reach at most 65535, so ToUInt16 cannot overflow.
                lvret[bci].tipo = Convert.ToUInt16((retstring[bci * NByteRetStr_Logger] + (retstring[bci * NByteRetStr_Logger + 1] << 8)));
                // Bytes 2 to 5 form the 32-bit index, low byte first: bytes 2A 01 00 00 give 42 +
                // 256 = 298. The casts to UInt32 keep the shift by 24 from producing a negative
                // int when byte 5 is 128 or more.
                lvret[bci].indice = (retstring[bci * NByteRetStr_Logger + 2] + (((UInt32)retstring[bci * NByteRetStr_Logger + 3]) << 8) +
                                                (((UInt32)retstring[bci * NByteRetStr_Logger + 4]) << 16) + (((UInt32)retstring[bci * NByteRetStr_Logger + 5]) << 24));
            }
            // The second pass walks the decoded records in payload order, which decides the result
            // wherever a later record of the same type overwrites an earlier one.
            for (Byte bi = 0; bi < lvret.Length; bi++)
            {
                // Logger_Type is reset to 0 for every record, so it ends as 0 whatever the payload
                // holds.
                Elementologger.Logger_Type = 0;

                try
                {
                    // Type 0 picks a zone name from logici. An index past the table leaves
                    // LOG_DESCR_ZONA as it was, while an exception inside the lookup, for instance
                    // from a null table, blanks it in the catch.
                    if ((lvret[bi].tipo == 0) && (lvret[bi].indice < _ram.Descrizioni.logici.Length))
                    {
                        Elementologger.LOG_DESCR_ZONA = _ram.Descrizioni.logici[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    // The catch blanks only LOG_DESCR_ZONA; the remaining type checks still run
                    // for this record.
                    Elementologger.LOG_DESCR_ZONA = "";
                }
                try
                {
                    // Both tests must hold, so a record of any other type never touches
                    // LOG_DESCR_AREA, and an area record with an index past the table leaves it
                    // unchanged instead of throwing.
                    if ((lvret[bi].indice < _ram.Descrizioni.aree.Length) && (lvret[bi].tipo == 1))
                    {
                        Elementologger.LOG_DESCR_AREA = _ram.Descrizioni.aree[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_AREA = "";
                }
                try
                {
                    // Types 2 to 10 follow one pattern: each reads its own table (codici, chiavi,
                    // telefono, timers, superkeys, expander, tastiere, proxi, sirene) into its own
                    // field, and an out-of-range index leaves that field untouched.
                    if ((lvret[bi].indice < _ram.Descrizioni.codici.Length) && (lvret[bi].tipo == 2))
                    {
                        Elementologger.LOG_DESCR_CODE = _ram.Descrizioni.codici[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_CODE = "";
                }
                try
                {
                    if ((lvret[bi].indice < _ram.Descrizioni.chiavi.Length) && (lvret[bi].tipo == 3))
                    {
                        Elementologger.LOG_DESCR_KEY = _ram.Descrizioni.chiavi[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_KEY = "";
                }
                try
                {
                    if ((lvret[bi].indice < _ram.Descrizioni.telefono.Length) && (lvret[bi].tipo == 4))
                    {
                        Elementologger.LOG_DESCR_TEL = _ram.Descrizioni.telefono[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_TEL = "";
                }
                try
                {
                    if ((lvret[bi].indice < _ram.Descrizioni.timers.Length) && (lvret[bi].tipo == 5))
                    {
                        Elementologger.LOG_DESCR_TIME_T = _ram.Descrizioni.timers[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_TIME_T = "";
                }
                try
                {
                    if ((lvret[bi].indice < _ram.Descrizioni.superkeys.Length) && (lvret[bi].tipo == 6))
                    {
                        Elementologger.LOG_DESCR_SUPT = _ram.Descrizioni.superkeys[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_SUPT = "";
                }
                try
                {
                    if ((lvret[bi].indice < _ram.Descrizioni.expander.Length) && (lvret[bi].tipo == 7))
                    {
                        Elementologger.LOG_DESCR_EXP = _ram.Descrizioni.expander[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_EXP = "";
                }
                try
                {
                    if ((lvret[bi].indice < _ram.Descrizioni.tastiere.Length) && (lvret[bi].tipo == 8))
                    {
                        Elementologger.LOG_DESCR_TAST = _ram.Descrizioni.tastiere[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_TAST = "";
                }
                try
                {
                    if ((lvret[bi].indice < _ram.Descrizioni.proxi.Length) && (lvret[bi].tipo == 9))
                    {
                        Elementologger.LOG_DESCR_PROX = _ram.Descrizioni.proxi[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_PROX = "";
                }
                try
                {
                    if ((lvret[bi].indice < _ram.Descrizioni.sirene.Length) && (lvret[bi].tipo == 10))
                    {
                        Elementologger.LOG_DESCR_SIRE = _ram.Descrizioni.sirene[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_SIRE = "";
                }
                try
                {
                    // Type 11 reads the same logici table as type 0 but writes LOG_DESCR_TERM, so
                    // one index can appear as either a zone or a terminal name depending on the
                    // type code.
                    if ((lvret[bi].indice < _ram.Descrizioni.logici.Length) && (lvret[bi].tipo == 11))
                    {
                        Elementologger.LOG_DESCR_TERM = _ram.Descrizioni.logici[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_TERM = "";
                }
                try
                {
                    // Type 12 takes its name from the modins table into LOG_DESCR_SCEN, under the
                    // same length test as the types above.
                    if ((lvret[bi].indice < _ram.Descrizioni.modins.Length) && (lvret[bi].tipo == 12))
                    {
                        Elementologger.LOG_DESCR_SCEN = _ram.Descrizioni.modins[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_SCEN = "";
                }

                try
                {
                    // No length test is made for type 13, so an index past the end of
                    // eventiprogrammabili raises IndexOutOfRangeException, which the catch turns
                    // into an empty LOG_DESCR_EVEP.
                    if (lvret[bi].tipo == 13)
                    {
                        Elementologger.LOG_DESCR_EVEP = _ram.Descrizioni.eventiprogrammabili[lvret[bi].indice].descrizione;
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_EVEP = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 14))
                    {
                        // The localized label is followed by a space and the one-based number, so
                        // index 0 shows as 1 and index 2 as 3.
                        Elementologger.LOG_DESCR_PANI = StringheFunct.CercaStringa((ushort)StrLingue.SLG_PANIC_DESCR, DatiGlobali.StringheGlobali, 101, true) + " " + System.Convert.ToString(lvret[bi].indice + 1);
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_PANI = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 15))
                    {
                        // Type 15 builds its label the same way as type 14, from the SLG_NMU_DESCR
                        // group, again adding 1 to the index.
                        Elementologger.LOG_DESCR_PERT = StringheFunct.CercaStringa((ushort)StrLingue.SLG_NMU_DESCR, DatiGlobali.StringheGlobali, 101, true) + " " + System.Convert.ToString(lvret[bi].indice + 1);
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_PERT = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 16))
                    {
                        // The index is unsigned, so only the upper bound matters: 0 to 6 select
                        // string entries 100 to 106 (index 3 gives entry 103), and anything larger
                        // blanks the field.
                        if ((lvret[bi].indice >= 0) && (lvret[bi].indice <= 6))
                        {
                            Elementologger.LOG_DESCR_TIPOGUASTOGSM = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPOGUASTOGSM, DatiGlobali.StringheGlobali, System.Convert.ToInt32(100 + lvret[bi].indice), true);
                        }
                        else
                        {
                            Elementologger.LOG_DESCR_TIPOGUASTOGSM = "";
                        }
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_TIPOGUASTOGSM = "";
                }
                try
                {
                    // Types 22, 17, 18, 19, 26 and 27 carry a plain number: the index is written
                    // as decimal text into its own field with no table lookup.
                    if ((lvret[bi].tipo == 22))
                    {
                        Elementologger.LOG_DESCR_NUMERO = Convert.ToString(lvret[bi].indice);
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_NUMERO = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 17))
                    {
                        Elementologger.LOG_DESCR_STAZIONE_ALIM = Convert.ToString(lvret[bi].indice);
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_STAZIONE_ALIM = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 18))
                    {
                        Elementologger.LOG_DESCR_SONT = Convert.ToString(lvret[bi].indice);
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_SONT = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 19))
                    {
                        Elementologger.LOG_DESCR_MODT = Convert.ToString(lvret[bi].indice);
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_MODT = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 26))
                    {
                        Elementologger.LOG_DESCR_NEBB = Convert.ToString(lvret[bi].indice);
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_NEBB = "";
                }

                try
                {
                    if ((lvret[bi].tipo == 27))
                    {
                        Elementologger.LOG_DESCR_PANEL = Convert.ToString(lvret[bi].indice);
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_PANEL = "";
                }


                // Types 23, 21 and 24 copy the raw index into numeric fields of the entry rather
                // than into text fields.
                if ((lvret[bi].tipo == 23))
                {
                    // Event_Time receives the index unchanged as a 32-bit value; no conversion to
                    // a date is done here.
                    Elementologger.Event_Time = lvret[bi].indice;
                }
                if ((lvret[bi].tipo == 21))
                {
                    Elementologger.TipoEvento = lvret[bi].indice;
                }
                if ((lvret[bi].tipo == 24))
                {
                    Elementologger.NumEvento = lvret[bi].indice;
                }
                if ((lvret[bi].tipo == 20))
                {
                    // Convert.ToByte throws OverflowException for an index above 255, and this
                    // step has no try, so such a record ends the method with that exception after
                    // the earlier fields were already written.
                    Elementologger.Att_Rip = System.Convert.ToByte(lvret[bi].indice);
                }
                // Type 25 only ever sets DaRemoto to 1 and nothing here sets it back, so a value
                // already in the caller's entry survives a payload with no type-25 record.
                if ((lvret[bi].tipo == 25))
                {
                    Elementologger.DaRemoto = 1;
                }
                else
                {                
                    // Type 255 records carry text only when the index is not UInt32.MaxValue, that
                    // is not all four index bytes 0xFF; such records leave LOG_DESCR_NULL
                    // unchanged.
                    if (lvret[bi].tipo == 255 && lvret[bi].indice != 4294967295)
                    {
                        Elementologger.LOG_DESCR_NULL = Convert.ToString(lvret[bi].indice);
                    }
                }
 
                 try
                {
                    if ((lvret[bi].tipo == 15))
                    {
                        Elementologger.LOG_DESCR_PERT = StringheFunct.CercaStringa((ushort)StrLingue.SLG_NMU_DESCR, DatiGlobali.StringheGlobali, 101, true) + " " + System.Convert.ToString(lvret[bi].indice + 1);
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_PERT = "";
                }
                try
                {
                    // Type 28 is resolved only below MAX_NUM_NVR; the NVR number goes first, and
                    // -1 and 0 fill the remaining arguments of DecodificaNvrTelecamera.
                    if ((lvret[bi].tipo == 28) && lvret[bi].indice < MAX_NUM_NVR)
                    {
                        Elementologger.LOG_DESCR_NVR = DecodificaNvrTelecamera(_ram, DatiGlobali, System.Convert.ToInt32(lvret[bi].indice), -1, 0);
                    }
                }
                catch
                {
                    // Any exception from DecodificaNvrTelecamera leaves LOG_DESCR_NVR empty rather
                    // than stopping the record loop.
                    Elementologger.LOG_DESCR_NVR = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 29) && lvret[bi].indice < MAX_NUM_IPC_PER_NVR)
                    {
                        // The NVR number for a camera comes from a type-28 record anywhere in the
                        // payload, before or after this one. With several such records the last
                        // one wins, and with none -1 is passed on.
                        int iNumNvrEventi = -1;
                        foreach (out_logger_t oLggr in lvret)
                        {//scorro eventi compressione
                            if (oLggr.tipo == 28)
                            {
                                iNumNvrEventi = System.Convert.ToInt32(oLggr.indice);
                            }
                        }
                        // The camera index goes second and 1 third, which is how this call differs
                        // from the type-28 call above.
                        Elementologger.LOG_DESCR_TELECAMERA = DecodificaNvrTelecamera(_ram, DatiGlobali, iNumNvrEventi, System.Convert.ToInt32(lvret[bi].indice), 1);
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_TELECAMERA = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 30))
                    {
                        // Types 30 to 33 all go through DecodificaGuasti, which receives the type
                        // code as well as the index. An index above Int32.MaxValue makes ToInt32
                        // throw, and the catch blanks the field.
                        Elementologger.LOG_DESCR_GUASTI_NEBBIOGENO = DecodificaGuasti(DatiGlobali,lvret[bi].tipo, System.Convert.ToInt32(lvret[bi].indice));
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_GUASTI_NEBBIOGENO = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 31))
                    {
                        Elementologger.LOG_DESCR_GUASTI_SIRENA = DecodificaGuasti(DatiGlobali, lvret[bi].tipo, System.Convert.ToInt32(lvret[bi].indice));
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_GUASTI_SIRENA = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 32))
                    {
                        Elementologger.LOG_DESCR_GUASTI_TASTIERA = DecodificaGuasti(DatiGlobali, lvret[bi].tipo, System.Convert.ToInt32(lvret[bi].indice));
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_GUASTI_TASTIERA = "";
                }
                try
                {
                    if ((lvret[bi].tipo == 33))
                    {
                        Elementologger.LOG_DESCR_GUASTI_SONDA_TEMP = DecodificaGuasti(DatiGlobali, lvret[bi].tipo, System.Convert.ToInt32(lvret[bi].indice));
                    }
                }
                catch
                {
                    Elementologger.LOG_DESCR_GUASTI_SONDA_TEMP = "";
                }
            }           
        }
        /// <summary>
        /// Funzione per copiare la lista dei file passati in input nella cartella ArchiveName, ciascuno nel proprio percorso relativo RelPath,
        /// e comprimere poi la cartella nell'archivio ArchiveFileName.
        /// Ad ogni chiamata prima di effettuare qualsiasi operazione la cartella e l'archivio verranno <b>eliminati</b>.
        /// </summary>
        /// <param name="ListaFile">Lista dei nomi dei file da raggruppare nell'archivio</param>
        /// <param name="ArchiveName">Cartella temporanea del Pc destinata a contenere i file prima del loro ingresso nell'archivio __EliInt1.bin_, consigliabile utilizzo di<br> <c>cAppPath2 = myLib.general.CurrentPath(myApp.cPath + "\\TMP\\Eli_Prog2");</c><br>prima di effettuare il passaggio per parametro.</param>
        /// <param name="ArchiveFileName">Percorso fisico di dove sarà posizionato l'archivio _EliInt1.bin_</param>
        /// <returns>Sempre null</returns>
        public static byte[] ComprimiFileSuArchivio(File2Zip[] ListaFile, string ArchiveName, string ArchiveFileName)
        {
            // The steps run in a fixed order: wipe and recreate the scratch folder, create every
            // relative subfolder, copy each named file under its subfolder, delete the old
            // archive, then build the archive from the folder. Any failing file operation throws
            // to the caller and leaves the folder partly filled.
            byte[] springBytes = null;
            string[] stringHolder = null;
            string splitedNomeFile = "";
            MyZip myZip = new MyZip();
         
            if (System.IO.Directory.Exists(ArchiveName))
            {
                // The recursive delete removes files left by an earlier call, so only this call's
                // list ends up in the archive.
                System.IO.Directory.Delete(ArchiveName, true);
            }
            System.IO.Directory.CreateDirectory(ArchiveName);

            for (int a = 0; a < ListaFile.Length; a++)
            {
                // Subfolders are created for every entry, even those with no file name.
                // CreateDirectory does nothing for a folder that already exists, so repeated
                // RelPath values do not fail, and an empty RelPath names the scratch folder
                // itself.
                System.IO.Directory.CreateDirectory(ArchiveName + "\\" + ListaFile[a].RelPath);
            }

            for (int bi = 0; bi < ListaFile.Length; bi++)
            {
                // Entries whose file name is null, empty or only spaces are skipped, though their
                // subfolder was still created above.
                if ((ListaFile[bi].NomeFile != null) && (ListaFile[bi].NomeFile.Trim() != ""))
                {
                    // Only the part after the last backslash is kept as the file name:
                    // dir\sub\a.txt gives a.txt. A name ending in a backslash gives an empty last
                    // part, which the test below skips.
                    stringHolder = ListaFile[bi].NomeFile.Split('\\');
                    if (stringHolder.Length != 0)
                    {
                        splitedNomeFile = stringHolder[stringHolder.Length - 1];
                    }
                    if (splitedNomeFile != "")
                    {
                        // File.Copy is called without overwrite, so two entries with the same
                        // RelPath and the same final file name make the second copy throw
                        // IOException.
                        System.IO.File.Copy(ListaFile[bi].NomeFile, ArchiveName + "\\" + ListaFile[bi].RelPath + "\\" + splitedNomeFile);                       
                    }
                }
            }
            // File.Delete raises no error when the archive does not exist yet, but it does throw
            // if the folder that should hold it is missing.
            System.IO.File.Delete(ArchiveFileName);

            // The archive is built from the whole scratch folder, so the empty subfolders made for
            // skipped entries are also part of what CreateFromDirectory receives.
            myZip.CreateFromDirectory(ArchiveName, ArchiveFileName);

            return (springBytes);
        }

        /// <summary>
        /// Returns uscita unchanged when it is acceptable and 0 otherwise. Three numbers just past
        /// MAX_NUM_ZONE, and any number from MAX_NUM_TERMINALI_FISICI up, are accepted outright.
        /// Other values are one-based terminal numbers, accepted only when that terminal's
        /// tipo_term is 1 or 2: uscita 5 passes when Terminali[4].tipo_term is 2. uscita 0 never
        /// matches the loop, since i + 1 starts at 1.
        /// </summary>
        public static ushort VerificaUscita(Tag_RAM_Globale _Tag_Ram, ushort uscita)
        {
            Boolean Tf_Out_OK = false;

            // The checks run in order, so a number equal to MAX_NUM_ZONE + 1 is accepted here even
            // if it is below MAX_NUM_TERMINALI_FISICI and its terminal has another type.
            if ((uscita == (MAX_NUM_ZONE + 1)) | (uscita == (MAX_NUM_ZONE + 2)) | (uscita == (MAX_NUM_ZONE + 3)))
                Tf_Out_OK = true;
            else if (uscita >= MAX_NUM_TERMINALI_FISICI)
                Tf_Out_OK = true;

            else
            {
                // Terminali must hold at least MAX_NUM_TERMINALI_FISICI entries. The loop keeps
                // going after a match, which does not change the result.
                for (int i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
                {
                    if ((_Tag_Ram.Terminali[i].tipo_term == 1) || (_Tag_Ram.Terminali[i].tipo_term == 2))
                    {
                        if ((i + 1) == uscita)
                            Tf_Out_OK = true;
                    }
                }
            }

            if (Tf_Out_OK == true)
            {
                return (uscita);
            }
            else
            {
                return (0);
            }
        }

        /// <summary>
        /// TipoMsg only decides between "-" and a lookup; the message number itself comes from
        /// evento4[indice]. Any failure, such as an indice outside evento4 or a message number past
        /// the table, returns "-" instead of throwing.
        /// </summary>
        public static string DecodificaDescrizioneTipoMessaggio(Tag_RAM_Globale _Tag_Ram, byte TipoMsg, int indice)
        {
            String Descrizione;

            try
            {
                if (TipoMsg == 0)
                {
                    Descrizione = "-";
                }
                else
                {
                    UInt32 v1 = Convert.ToUInt32(_Tag_Ram.evento4[indice].mess_tipo);
                    // Bit 13 of that event's option word is handed to SetBit32 as the value for
                    // bit position 8 of the message number.
                    Boolean v2 = myLib.general.IsBitSet32((UInt32)_Tag_Ram.evento4[indice].ev_opt.opzioni, 13);
                    v1 = myLib.general.SetBit32(v1, 8, v2);
                    // The message number is one-based, so number 1 reads messaggi[0]. Number 0
                    // becomes UInt32.MaxValue after the subtraction, and Convert.ToInt32 then
                    // throws OverflowException, which ends in "-".
                    Descrizione = _Tag_Ram.MessaggiVocali.messaggi[Convert.ToInt32(v1 - 1)].Descrizione;
                }
            }
            catch
            {
                Descrizione = "-";
            }

            return (Descrizione);
        }
        /// <summary>
        /// Msg is the message number before bit 8 is applied. Quale "A" takes that bit from bit 14
        /// of mess_att_rip_auto, and any other value, null included, takes it from bit 15. Unlike
        /// DecodificaDescrizioneTipoMessaggio there is no try, so a number past the messaggi table
        /// throws to the caller.
        /// </summary>
        public static string DecodificaDescrizioneMessaggio(Tag_RAM_Globale _Tag_Ram, byte Msg, String Quale, UInt32 mess_att_rip_auto)
        {
            if (Msg == 0)
                return ("-");

            UInt32 val;
            Boolean v2;

            val = Convert.ToUInt32(Msg);
            if (Quale == "A")
            {
                v2 = myLib.general.IsBitSet32(mess_att_rip_auto, 14);
            }
            else
            {
                v2 = myLib.general.IsBitSet32(mess_att_rip_auto, 15);
            }
            val = myLib.general.SetBit32(val, 8, v2);

            // The number is one-based, so the table entry is one lower: number 1 reads
            // messaggi[0].
            return (_Tag_Ram.MessaggiVocali.messaggi[(int)val - 1].Descrizione);

        }
      
        /// <summary>
        /// Funzione per decodificare il tipo dell'evento dalla stringa<br>Tasti</br><br>Aree</br>
        /// </summary>
        /// <param name="_Tag_Ram"></param>
        /// <param name="IDTipo"></param>
        /// <returns>La stringa decodificata</returns>
        public static string DecodificaTipoEvento_Evento(Tag_RAM_Globale _Tag_Ram, Int32 IDTipo, globaldatatype datiglob)
        {
            // Each constant maps to the next entry of the SLG_TIPI_EVENT group, from 100 for
            // IDX_ALLARME_ZONA up to 134 for IDX_TEST_PERIODICI. The tests run top down, so if two
            // constants shared a value the earlier branch would decide.
            string StrTipoEvento = "";

            if (IDTipo == IDX_ALLARME_ZONA)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 100, true);
                //STRINGA 100
            }
            else if (IDTipo == IDX_SABOTAGGIO_TERMINALE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 101, true);
                //STRINGA 101
            }
            else if (IDTipo == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 102, true);
                //STRINGA 102
            }
            else if (IDTipo == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 103, true);
                //STRINGA 103
            }
            else if (IDTipo == IDX_SABOTAGGIO_PARTIZIONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 104, true);
                //STRINGA 104
            }
            else if (IDTipo == IDX_ESCLUSIONE_ZONA)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 105, true);
                //STRINGA 105
            }
            else if (IDTipo == IDX_TEMPOREALE_ZONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 106, true);
                //STRINGA 106
            }
            else if (IDTipo == IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 107, true);
                //STRINGA 107
            }
            else if (IDTipo == IDX_RICHIESTA_INS_PARTIZIONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 108, true);
                //STRINGA 108
            }
            else if (IDTipo == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 109, true);
                //STRINGA 109
            }
            else if (IDTipo == IDX_INSERIMENTO_EFF_PART)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 110, true);
                //STRINGA 110
            }
            else if (IDTipo == IDX_INSERIMENTO_EFF_PART_STAY)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 111, true);
                //STRINGA 111
            }
            else if (IDTipo == IDX_DISARM_AREA)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 112, true);
                //STRINGA 112
            }
            else if (IDTipo == IDX_RESET_PARTIZIONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 113, true);
                //STRINGA 113
            }
            else if (IDTipo == IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 114, true);
                //STRINGA 114
            }
            else if (IDTipo == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 115, true);
                //STRINGA 115
            }
            else if (IDTipo == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 116, true);
                //STRINGA 116
            }
            else if (IDTipo == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 117, true);
                //STRINGA 117
            }
            else if (IDTipo == IDX_CAMPANELLO_PARTIZIONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 118, true);
                //STRINGA 118
            }
            else if (IDTipo == IDX_FORZINS_PARTIZIONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 119, true);
                //STRINGA 119
            }
            else if (IDTipo == IDX_MANCATO_INS_AREA)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 120, true);
                //STRINGA 120
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 121, true);
                //STRINGA 121
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 122, true);
                //STRINGA 122
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 123, true);
                //STRINGA 123
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 124, true);
                //STRINGA 124
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 125, true);
                //STRINGA 125
            }
            else if (IDTipo == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 126, true);
                //STRINGA 126
            }
            else if (IDTipo == IDX_TELEFONATA_FALLITA)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 127, true);
                //STRINGA 127
            }
            else if (IDTipo == IDX_TIMER)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 128, true);
                //STRINGA 128
            }
            else if (IDTipo == IDX_TERMOSTATO_TASTIERA)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 129, true);
                //STRINGA 129
            }
            else if (IDTipo == IDX_SCENARIO)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 130, true);
                //STRINGA 130
            }
            else if (IDTipo == IDX_PROGRAMMABILE)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 131, true);
                //STRINGA 131
            }
            else if (IDTipo == IDX_SUPERTASTO)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 132, true);
                //STRINGA 132
            }
            else if (IDTipo == IDX_PANICO)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 133, true);
                //STRINGA 133
            }
            else if (IDTipo == IDX_TEST_PERIODICI)
            {
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 134, true);
                //STRINGA 134
            }
            else
            {
                // Any id not listed above, negative ones included, gets entry 135, so every path
                // ends in a CercaStringa call rather than the empty starting value.
                StrTipoEvento = StringheFunct.CercaStringa((ushort)StrLingue.SLG_TIPI_EVENT, datiglob.StringheGlobali, 135, true);
                //STRINGA 135
            }
            return StrTipoEvento;
        }

        /// <summary>
        /// Only Modello 0 and 1 lead anywhere: they pick database version 1 and 2 for the default
        /// loader, and any other model returns before a connection is made. The database file name
        /// is derived from the client's firmware and the default template.
        /// </summary>
        public static void RipristinaNumeroCloud(Tag_RAM_Globale _ram, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente)
        {

            Load_default lDef = new Load_default();

            string sq = myLib.general.NomeDatabaseDefault_6(Cliente.Firmware, DatiGlobali.DefaultTemplate);
            // 0xFF marks that no model matched; it is replaced only for models 0 and 1.
            Byte dbFirmVer = 0xFF;

            if (Cliente.Modello == 0)
                dbFirmVer = 1;
            if (Cliente.Modello == 1)
                dbFirmVer = 2;

            if (dbFirmVer == 0xFF)
                return;

            FbConnection cndatiPath = new FbConnection();

            // path_data is joined to the file name with no separator added, so it must already end
            // with one. Defaults are loaded only when the connection opens; otherwise the method
            // returns with no error reported.
            if (myLib.general.ApriChiudiConnessione(ref cndatiPath, "SYSDBA", "masterkey", (DatiGlobali.path_data + sq), true))
            {
                // _ram is passed by ref, so whatever the loader assigns to it reaches the caller's
                // variable.
                lDef.LoadDefaultRipristinaDefaultTelefoni_Cloud(dbFirmVer, cndatiPath, ref _ram);
            }

        }
        /// <summary>
        /// Returns the position where each message category starts in one flat message list. Each
        /// case sums the sizes of the blocks laid out before it, in the order LIBERI, MODIINS,
        /// MACRO, FREE1, BASE, FREE2, ZONE, PARTIZIONI, CODICI, CHIAVI, TASTIERE, PROXI,
        /// SUPERTASTI. For example, 32 starts right after LIBERI and MODIINS.
        /// </summary>
        public static int DeterminaOrdinaleMsg(byte TipoMessaggio)
        {
            switch (TipoMessaggio)
            {
                case 30:
                    return 0;
                case 31:
                    return MESS_LIBERI;
                case 32:
                    return MESS_LIBERI + MESS_MODIINS;
                case 33:
                    // Case 33 starts past both MACRO and FREE1, and case 35 past both BASE and
                    // FREE2; types 34, 42 and 43 have no case and fall to the default.
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1;
                case 35:
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2;
                case 36:
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE;
                case 37:
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI;                
                case 38:
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI;
                case 39:
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI;
                case 40:
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE;
                case 41:
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI;
                case 44:
                    // Case 44 starts one entry past the end of the SUPERTASTI block.
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI +
                        MESS_SUPERTASTI + 1;
                // Unknown types return 0, the same value as type 30, so the result alone does not
                // tell them apart.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Funzione per trovare l'indice della stringa corrispondente del Poll Device nelle tavole specifiche in base al Modello di Centrale e al Firmware.
        /// <para>Vuole come parametro la CPU Centrale tramite <paramref name="Modello"/> e  <paramref name="Device"/> + <paramref name="OrdDevice"/> + </para>
        /// <para><paramref name="Terminale"/>.</para>
        /// </summary>
        /// <param name="Modello">Modello della Centrale, di default nella TAG_RAM corrisponde a 0/p>
        /// <param name="Device">MODELLO CPU<br></br>CP49 = Val 0<br></br>CP248 = Val 1</param>
        /// <param name="OrdDevice">ORDINALE DEL DEVICE</param>
        /// <param name="Terminale">Identificativo del Terminale <b>( !!! DA 1 IMPOANTE !!!)</b> corrispondente alla tabella 5.3.6 Tabella dei Terminali 6.0.29</param>
        /// <returns>dIndex se trova un indice nelle tavole, <b>-1</b> se non trova nessuna corrispondenza</returns>
        /// <remarks>
        /// Utilizzo: <c>0 -> StringheFunct.CercaStringa(dIndex, DatiGlobali.StringheGlobali, 59);</c><br></br>
        ///           Firmware Supportati = punto esclamativo si q. non si c.
        ///           <para>4.0.00 !</para>
        ///           <para>5.0.18 !</para>
        /// </remarks>
        public static short TrovaIndiceCorrispondente_1_2(Int16 Modello, Int16 Device, Int16 OrdDevice, Int16 Terminale)
        {            
            // Device first becomes a combined id: 0 and 3 give 0, Device 2 gives OrdDevice + 1,
            // and Device 1 gives OrdDevice + 101. The id then picks a block: 0 returns Terminale
            // itself, ids 1 to 100 take five entries each after SIZE_DATAMESS, and ids 101 to 115
            // take two entries each from 210. Example: Device 1, OrdDevice 3 and Terminale 2 give
            // id 104 and entry 210 + 6 + 2 = 218.
            short dIndex = -1, idtModello = 0;
            //CP248 = 1 | CP49 = 0 
            if (Modello == 0 || Modello == 1)
            {       
                // Any Device value other than 1 and 2 leaves the id at 0 and is handled like 0 and
                // 3, returning Terminale unchanged.
                if (Device == 0 || Device == 3)
                    idtModello = 0;
                if (Device == 1)
                    idtModello = (Int16)(OrdDevice + 101);
                if (Device == 2)
                    idtModello = (Int16)(OrdDevice + 1);

                if (idtModello == 0)  // se sono 0 e 3 sono interni a centrale per cui uso l'indice direttamente
                    dIndex = Terminale;
                // An OrdDevice that pushes the id past a block's end, such as Device 1 with
                // OrdDevice 15 (id 116), matches no block and leaves -1; a Modello other than 0 or
                // 1 also returns -1.
                if (idtModello >= 1 && idtModello < 101)//comandi dal 1 al 100
                    dIndex = (Int16)(SIZE_DATAMESS + ((idtModello - 1) * 5) + Terminale);
                // With OrdDevice 0 and Terminale 1 this gives 210 + 0 + 1 = 211, and OrdDevice 14,
                // the last in range, starts at 238.
                if (idtModello >= 101 && idtModello < 116)//comandi esp dal 101 al 115
                    dIndex = (Int16)(210 + ((idtModello - 101) * 2) + Terminale);
            }
            return dIndex;
        }

        /// <summary>
        /// Funzione per trovare l'indice della stringa corrispondente del Poll Device nelle tavole specifiche in base al Modello di Centrale e al Firmware.
        /// <para>Vuole come parametro la CPU Centrale tramite <paramref name="Modello"/> e  <paramref name="Device"/> + <paramref name="OrdDevice"/> + </para>
        /// <para><paramref name="Terminale"/>.</para>
        /// </summary>
        /// <param name="Modello">MODELLO CPU<br></br>CP49 = Val 0<br></br>CP248 = Val 1</param>
        /// <param name="Device">Tipo Device:
        /// <list type="bullet">
        /// <listheader>
        ///   <term>Identificativi di Device</term>
        /// </listheader>
        ///<item><term>0 - CPU (Model 1)/CPU_NO_SCHEDA (Model 0)</term></item>
        ///<item><term>1 - EXPANDER</term></item>
        ///<item><term>2 - TASTIERA</term></item>
        ///<item><term>3 - CPU_NO_SCHEDA</term></item>
        ///<item><term>4 - PROXI</term></item>
        ///<item><term>6 - ZONE_VIE</term></item>
        ///<item><term>5 - AREE</term></item>
        ///<item><term>8 - CENTRALE</term></item>
        ///<item><term>9 - MODINS</term></item>
        ///<item><term>10 - CODICI</term></item>
        ///<item><term>11 - TERMINE FISICO</term></item>
        ///</list>  
        ///</param>
        /// <param name="OrdDevice">ORDINALE DEL DEVICE</param>
        /// <param name="Terminale">Identificativo del Terminale <b>( !!! DA 1 IMPOANTE !!!)</b> corrispondente alla tabella 5.3.6 Tabella dei Terminali 6.0.29</param>
        /// <returns>dIndex se trova un indice nelle tavole, <b>-1</b> se non trova nessuna corrispondenza</returns>
        /// <remarks>
        /// Utilizzo: <c>0 -> StringheFunct.CercaStringa(dIndex, DatiGlobali.StringheGlobali, 59);</c><br></br>
        ///           Firmware Supportati = punto esclamativo si q. non si c.
        ///           <para>4.0.00 !</para>
        ///           <para>5.0.18 !</para>
        /// </remarks>
        public static short TrovaIndiceCorrispondente_3(Int16 Modello, Int16 Device, Int16 OrdDevice, Int16 Terminale)
        {
            // The same scheme is extended with more blocks: each Device value sets its own id
            // range, and each range has its own base and stride in the string table.
            short dIndex = -1, idtModello = 0;

            //CP248 = 1 | CP49 = 0 
            if (Modello == 0 || Modello == 1)
            {
                if (Device == 0 || Device == 3)
                    idtModello = 0;            
                if (Device == 2)
                    idtModello = (Int16)(OrdDevice + 1);
                // Device 1 here has 30 ids (101 to 130) at two entries each from 510, unlike the
                // 15 ids from 210 in TrovaIndiceCorrispondente_1_2.
                if (Device == 1)
                    idtModello = (Int16)(OrdDevice + 101);
                // Device 6 gives ids 131 to 145 at one entry each from 570; Device 4 gives ids
                // from 146 at four entries each from 585.
                if (Device == 6)
                    idtModello = (Int16)(OrdDevice + 131);
                if (Device == 4)
                    idtModello = (Int16)(OrdDevice + 146);
                // Device 5 gives ids 176 to 235 at one entry each from 705, and Device 9 gives ids
                // 426 to 435 at two entries each from 955.
                if (Device == 5)
                    idtModello = (Int16)(OrdDevice + 176);
                // Device 8 and Device 11 ignore OrdDevice and take the fixed ids 446 and 457,
                // which give 985 + Terminale and 570 + Terminale.
                if (Device == 8)
                    idtModello = 446;
                if (Device == 9)
                    idtModello = (Int16)(OrdDevice + 426);
                // Device 10 gives ids 447 to 456, whose entry is 975 + OrdDevice with Terminale
                // not added.
                if (Device == 10)
                    idtModello = (Int16)(OrdDevice + 447);
                if (Device == 11)
                    idtModello = 457;

                // Device values with no branch above, such as 7, keep id 0 and return Terminale in
                // the same way.
                if (idtModello == 0)  // se sono 0 e 3 sono interni a centrale per cui uso l'indice direttamente
                    dIndex = Terminale;

                //comandi
                if (idtModello >= 1 && idtModello < 101)//comandi dal 1 al 100
                    dIndex = (Int16)(SIZE_DATAMESS + ((idtModello - 1) * 5) + Terminale);
                //comandi esp
                if (idtModello >= 101 && idtModello < 131)//comandi esp dal 101 al 130
                    dIndex = (Int16)(510 + ((idtModello - 101) * 2) + Terminale);
                //zone - oppure zone +esp
                if (idtModello >= 131 && idtModello < 146)//zone / zone wireless da 131 a 145
                    dIndex = (Int16)(570 + ((idtModello - 131)) + Terminale);
                //proxi 146 a 175
                if (idtModello >= 146 && idtModello < 176)
                    dIndex = (Int16)(585 + ((idtModello - 146) * 4) + Terminale);
                //aree
                if (idtModello >= 176 && idtModello < 236)
                    dIndex = (Int16)(705 + ((idtModello - 176)) + Terminale);
                //data / calendario
                if (idtModello >= 426 && idtModello < 436)
                    dIndex = (Int16)(955 + ((idtModello - 426) * 2) + Terminale);
                //centrale
                if (idtModello == 446)
                    dIndex = (Int16)(985 + Terminale);
                //codici
                if (idtModello >= 447 && idtModello < 457)//codici
                    dIndex = (Int16)(975 + OrdDevice);
                //terminale fisico
                if (idtModello == 457)
                    dIndex = (Int16)(570 + Terminale);
            }
            // Worked examples: Device 4, OrdDevice 2, Terminale 3 gives id 148 and 585 + 8 + 3 =
            // 596; Device 10, OrdDevice 4 gives id 451 and 979 whatever Terminale is; Device 11
            // gives the same entry as Device 6 with OrdDevice 0. An id that lands in no block,
            // such as Device 9 with OrdDevice 10 (id 436), returns -1.
            return dIndex;
        }

        /// <summary>
        /// Funzione per trovare l'indice della stringa corrispondente del Poll Device nelle tavole specifiche in base al Modello di Centrale e al Firmware.
        /// <para>Vuole come parametro il Firmware e la CPU Centrale tramite <paramref name="Modello"/> e  <paramref name="Device"/> + <paramref name="OrdDevice"/> + </para>
        /// <para><paramref name="Terminale"/>.</para>
        /// </summary>
        /// <param name="Firmware">MODELLO CPU<br></br>CP49 = Val 0<br></br>CP248 = Val 1<br></br>FIRMWARE Centrale</param>
        /// <param name="Modello">MODELLO CPU<br></br>CP49 = Val 0<br></br>CP248 = Val 1</param>
        /// <param name="Device">Tipo Device:
        /// <list type="bullet">
        /// <listheader>
        ///   <term>Identificativi di Device</term>
        /// </listheader>
        ///<item><term>0 - CPU (Model 1)/CPU_NO_SCHEDA (Model 0)</term></item>
        ///<item><term>1 - EXPANDER</term></item>
        ///<item><term>2 - TASTIERA</term></item>
        ///<item><term>3 - CPU_NO_SCHEDA</term></item>
        ///<item><term>4 - PROXI</term></item>
        ///<item><term>6 - ZONE_VIE</term></item>
        ///<item><term>5 - AREE</term></item>
        ///<item><term>8 - CENTRALE</term></item>
        ///<item><term>9 - MODINS</term></item>
        ///<item><term>10 - CODICI</term></item>
        ///<item><term>11 - TERMINE FISICO</term></item>
        ///</list>  
        ///</param>
        /// <param name="OrdDevice">ORDINALE DEL DEVICE</param>
        /// <param name="Terminale">Identificativo del Terminale <b>( !!! DA 1 IMPOANTE !!!)</b> corrispondente alla tabella 5.3.6 Tabella dei Terminali 6.0.29</param>
        /// <returns>dIndex se trova un indice nelle tavole, <b>-1</b> se non trova nessuna corrispondenza</returns>
        /// <remarks>
        /// Utilizzo: <c>0 -> StringheFunct.CercaStringa(dIndex, DatiGlobali.StringheGlobali, 59);</c><br></br>
        ///           Firmware Supportati = punto esclamativo si q. non si c.
        ///           <para>4.0.00 !</para>
        ///           <para>5.0.18 !</para>
        /// </remarks>
        public static short TrovaIndiceCorrispondente(string Firmware, Int16 Modello, Int16 Device, Int16 OrdDevice, Int16 Terminale)
        {
            // Only the first three characters of Firmware are compared, so "4.0.00" and "5.0.18"
            // both reach TrovaIndiceCorrispondente_3 and every other prefix returns -1. A Firmware
            // shorter than three characters makes Substring throw ArgumentOutOfRangeException.
            short v1 = -1;

            string FirmVer = Firmware.Substring(0, 3);

            if (FirmVer == "4.0" || FirmVer == "5.0")
            {
                v1 = TrovaIndiceCorrispondente_3(Modello, Device, OrdDevice, Terminale);
            }
 
            return v1;
        }

        /// <summary>
        /// Each code has its own numeric base, and ord is added to it: code 8 with ord 4 gives
        /// "1005". The integer sum is computed before the empty string is appended, because + is
        /// evaluated left to right. Codes 1 and 2 ignore ord, and unknown codes give "0".
        /// </summary>
        public static string CodificaNumeroIO(int codice, int ord)
        {
            switch (codice)
            {
                case 1://utente1
                    return "1";
                case 2://utente2
                    return "2";
                case 3://allarme aux
                    return 11 + ord + "";
                case 4://expander
                    return 101 + ord + "";
                case 5://tastiera
                    return 201 + ord + "";
                case 6://proxi
                    return 301 + ord + "";
                case 7://area
                    return 401 + ord + "";
                case 8://zona
                    return 1001 + ord + "";
                case 9://input
                    return 2001 + ord + "";
                case 10://output
                    return 3001 + ord + "";
                case 11://tapp
                    return 4001 + ord + "";
                default:
                    return "0";
            }
        }
        /// <summary>
        /// Uses the same codes as CodificaNumeroIO: 1 to 3 return fixed localized texts, and 4 to
        /// 11 read the description at the zero-based ord of their table, with codes 8 and 9 both
        /// reading logici. An ord past a table's end throws to the caller, and unknown codes give
        /// an empty string.
        /// </summary>
        public static string CodificaNomeIO(Tag_RAM_Globale _ram, globaldatatype _DatiGlobali, int codice, int ord)
        {
            switch (codice)
            {
                case 1:// utente1
                    return (StringheFunct.CercaStringa((ushort)StrLingue.SLG_ELI_USRTABTUTTATESTO, _DatiGlobali.StringheGlobali, 0, true));
                case 2:// utente2
                    return (StringheFunct.CercaStringa((ushort)StrLingue.SLG_ELI_USRTABSTESSOTELTESTO, _DatiGlobali.StringheGlobali, 0, true)); ;
                case 3:// utente 3
                    return (StringheFunct.CercaStringa((ushort)StrLingue.SLG_ELI_USRTABSTESSOTELVOCE, _DatiGlobali.StringheGlobali, 0, true)); ;
                case 4:// expander
                    return (_ram.Descrizioni.expander[ord].descrizione);
                case 5:// Tastiera
                    return (_ram.Descrizioni.tastiere[ord].descrizione);
                case 6:// Proxi
                    return (_ram.Descrizioni.proxi[ord].descrizione);
                case 7:// area
                    return (_ram.Descrizioni.aree[ord].descrizione);
                case 8:// Zona
                    return (_ram.Descrizioni.logici[ord].descrizione); ;
                case 9:// input
                    return (_ram.Descrizioni.logici[ord].descrizione); ;
                case 10:// output
                    return (_ram.Descrizioni.uscitefisse[ord].descrizione); ;
                case 11:// tapp
                    return (_ram.Descrizioni.tapparelle[ord].descrizione); ;
                default:
                    return "";
            }
        }
        /// <summary>
        /// Maps the same codes 1 to 11 to fixed identifier strings; codes 8 and 9 return the same
        /// identifier, and any other code gives "0".
        /// </summary>
        public static string CodificaIDTipoIO(int codice, byte ord)
        {
            switch (codice)
            {
                case 1:
                    return "500830031";
                case 2:
                    return "500830032";
                case 3:
                    return "500850022";
                case 4:
                    return "500830033";
                case 5:
                    return "500830034";
                case 6:
                    return "500830035";
                case 7:
                    return "500830036";
                case 8:
                    return "500830037";
                case 9:
                    return "500830037";
                case 10:
                    return "500830038";
                case 11:
                    return "500830039";
                default:
                    return "0";
            }
        }

    }
}
#pragma warning restore 8632
