/*
 * Converts between a central unit's device address (model, device kind, ordinal, terminal) and a
 * flat physical terminal index, in both directions, picking the mapping from the first three
 * characters of the firmware string. The three Codifica helpers turn an item code and ordinal into
 * a number, a name and a type code, and the export method combines them into one
 * semicolon-separated line per item of the unit. EliminaTerminale and
 * EliminaSchedaTapparellaDaScenarioUscite remove a terminal or a shutter board by resetting every
 * table entry in the passed _ram that refers to it. The small predicates test index ranges that
 * the forward mapping produces.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Centrale5
{
    public partial class general
    {
        /*
         * function TrovaIndiceCorrispondente_3
         * data:27.01.2006 rev. 23.05.2009 (per linear) rev. 20.01.2010 (per ri-ottimizzazione)
         * Funzione che a partire da Modello centrale, Device, Ordinale dispositivo e terminale ricava
         * l'indice fisico del terminale 
         * */
        public static short TrovaIndiceCorrispondente_3(short Modello, short Device, short OrdDevice, short Terminale)
        {
            // Indice starts at -1, and that value is returned when Modello is outside 0-3 or when
            // Ris falls in none of the ranges tested below.
            short Indice = -1;
            int Ris = 0;

            // Each model case runs the same two steps: first fold Device and OrdDevice into one
            // code Ris, then turn Ris into a physical index according to the range it falls in.
            switch (Modello)
            {
                case 0:
                    // Ris stays 0 for Device 0 and 3 and also for any Device not tested here, such
                    // as 7, so all of them take the Ris == 0 branch and return Terminale
                    // unchanged.
                    if (Device == 0 || Device == 3)
                        Ris = 0;
                    // Each Device gets its own block of Ris values by adding a fixed offset to
                    // OrdDevice, while Device 8 and 11 ignore OrdDevice. For example, Device 4
                    // with OrdDevice 3 gives Ris 149.
                    if (Device == 2)
                        Ris = OrdDevice + 1;
                    if (Device == 1)
                        Ris = OrdDevice + 101;
                    if (Device == 6)
                        Ris = OrdDevice + 131;
                    if (Device == 4)
                        Ris = OrdDevice + 146;
                    if (Device == 5)
                        Ris = OrdDevice + 176;
                    if (Device == 8)
                        Ris = 446;
                    if (Device == 9)
                        Ris = OrdDevice + 426;
                    if (Device == 10)
                        Ris = OrdDevice + 447;
                    if (Device == 11)
                        Ris = 457;

                    // The ranges below don't overlap, so at most one assignment fires; the
                    // non-short-circuit & gives the same result as && here. Ris values between the
                    // ranges (236-425, 436-445) leave -1, e.g. Device 5 with OrdDevice 60 gives
                    // Ris 236 and the method returns -1.
                    if (Ris == 0)
                        Indice = Terminale;
                    // Five terminals per device, counted from SIZE_DATAMESS. For example, Device
                    // 2, OrdDevice 3, Terminale 1 gives Ris 4 and then SIZE_DATAMESS + 15 + 1.
                    if (Ris >= 1 & Ris < 101)
                        Indice = (short)(SIZE_DATAMESS + ((Ris - 1) * 5) + Terminale);
                    if (Ris >= 101 & Ris < 131)
                        Indice = (short)(510 + ((Ris - 101) * 2) + Terminale);
                    if (Ris >= 131 & Ris < 146)
                        Indice = (short)(570 + (Ris - 131) + Terminale);
                    // Four terminals per device. Ris 149 with Terminale 2 gives 585 + 12 + 2 =
                    // 599, which TrovaDeviceCorrispondente_3 maps back to Device 149 and Terminale
                    // 2.
                    if (Ris >= 146 & Ris < 176)
                        Indice = (short)(585 + ((Ris - 146) * 4) + Terminale);
                    if (Ris >= 176 & Ris < 236)
                        Indice = (short)(705 + (Ris - 176) + Terminale);
                    // Two terminals per device. Device 9, OrdDevice 4, Terminale 1 gives Ris 430
                    // and then 955 + 8 + 1 = 964.
                    if (Ris >= 426 & Ris < 436)
                        Indice = (short)(955 + ((Ris - 426) * 2) + Terminale);
                    if (Ris == 446)
                        Indice = (short)(985 + Terminale);
                    // This is the only range that ignores Terminale: one index per ordinal, e.g.
                    // OrdDevice 3 gives 978, which falls inside the range isTerminaleNebbiogeno
                    // accepts.
                    if (Ris >= 447 & Ris < 457)
                        Indice = (short)(975 + OrdDevice);
                    if (Ris == 457)
                        Indice = (short)(570 + Terminale);

                    break;
                // Models 1, 2 and 3 repeat the case 0 steps line for line, so a change to any
                // mapping has to be made in all four cases to keep the models consistent.
                case 1:
                    if (Device == 0 || Device == 3)
                        Ris = 0;
                    if (Device == 2)
                        Ris = OrdDevice + 1;
                    if (Device == 1)
                        Ris = OrdDevice + 101;
                    if (Device == 6)
                        Ris = OrdDevice + 131;
                    if (Device == 4)
                        Ris = OrdDevice + 146;
                    if (Device == 5)
                        Ris = OrdDevice + 176;
                    if (Device == 8)
                        Ris = 446;
                    if (Device == 9)
                        Ris = OrdDevice + 426;
                    if (Device == 10)
                        Ris = OrdDevice + 447;
                    if (Device == 11)
                        Ris = 457;

                    if (Ris == 0)
                        Indice = Terminale;
                    if (Ris >= 1 & Ris < 101)
                        Indice = (short)(SIZE_DATAMESS + ((Ris - 1) * 5) + Terminale);
                    if (Ris >= 101 & Ris < 131)
                        Indice = (short)(510 + ((Ris - 101) * 2) + Terminale);
                    if (Ris >= 131 & Ris < 146)
                        Indice = (short)(570 + (Ris - 131) + Terminale);
                    if (Ris >= 146 & Ris < 176)
                        Indice = (short)(585 + ((Ris - 146) * 4) + Terminale);
                    if (Ris >= 176 & Ris < 236)
                        Indice = (short)(705 + (Ris - 176) + Terminale);
                    if (Ris >= 426 & Ris < 436)
                        Indice = (short)(955 + ((Ris - 426) * 2) + Terminale);
                    if (Ris == 446)
                        Indice = (short)(985 + Terminale);
                    if (Ris >= 447 & Ris < 457)
                        Indice = (short)(975 + OrdDevice);
                    if (Ris == 457)
                        Indice = (short)(570 + Terminale);

                    break;
                case 2:
                    if (Device == 0 || Device == 3)
                        Ris = 0;
                    if (Device == 2)
                        Ris = OrdDevice + 1;
                    if (Device == 1)
                        Ris = OrdDevice + 101;
                    if (Device == 6)
                        Ris = OrdDevice + 131;
                    if (Device == 4)
                        Ris = OrdDevice + 146;
                    if (Device == 5)
                        Ris = OrdDevice + 176;
                    if (Device == 8)
                        Ris = 446;
                    if (Device == 9)
                        Ris = OrdDevice + 426;
                    if (Device == 10)
                        Ris = OrdDevice + 447;
                    if (Device == 11)
                        Ris = 457;

                    if (Ris == 0)
                        Indice = Terminale;
                    if (Ris >= 1 & Ris < 101)
                        Indice = (short)(SIZE_DATAMESS + ((Ris - 1) * 5) + Terminale);
                    if (Ris >= 101 & Ris < 131)
                        Indice = (short)(510 + ((Ris - 101) * 2) + Terminale);
                    if (Ris >= 131 & Ris < 146)
                        Indice = (short)(570 + (Ris - 131) + Terminale);
                    if (Ris >= 146 & Ris < 176)
                        Indice = (short)(585 + ((Ris - 146) * 4) + Terminale);
                    if (Ris >= 176 & Ris < 236)
                        Indice = (short)(705 + (Ris - 176) + Terminale);
                    if (Ris >= 426 & Ris < 436)
                        Indice = (short)(955 + ((Ris - 426) * 2) + Terminale);
                    if (Ris == 446)
                        Indice = (short)(985 + Terminale);
                    if (Ris >= 447 & Ris < 457)
                        Indice = (short)(975 + OrdDevice);
                    if (Ris == 457)
                        Indice = (short)(570 + Terminale);

                    break;
                case 3:
                    if (Device == 0 || Device == 3)
                        Ris = 0;
                    if (Device == 2)
                        Ris = OrdDevice + 1;
                    if (Device == 1)
                        Ris = OrdDevice + 101;
                    if (Device == 6)
                        Ris = OrdDevice + 131;
                    if (Device == 4)
                        Ris = OrdDevice + 146;
                    if (Device == 5)
                        Ris = OrdDevice + 176;
                    if (Device == 8)
                        Ris = 446;
                    if (Device == 9)
                        Ris = OrdDevice + 426;
                    if (Device == 10)
                        Ris = OrdDevice + 447;
                    if (Device == 11)
                        Ris = 457;

                    if (Ris == 0)
                        Indice = Terminale;
                    if (Ris >= 1 & Ris < 101)
                        Indice = (short)(SIZE_DATAMESS + ((Ris - 1) * 5) + Terminale);
                    if (Ris >= 101 & Ris < 131)
                        Indice = (short)(510 + ((Ris - 101) * 2) + Terminale);
                    if (Ris >= 131 & Ris < 146)
                        Indice = (short)(570 + (Ris - 131) + Terminale);
                    if (Ris >= 146 & Ris < 176)
                        Indice = (short)(585 + ((Ris - 146) * 4) + Terminale);
                    if (Ris >= 176 & Ris < 236)
                        Indice = (short)(705 + (Ris - 176) + Terminale);
                    if (Ris >= 426 & Ris < 436)
                        Indice = (short)(955 + ((Ris - 426) * 2) + Terminale);
                    if (Ris == 446)
                        Indice = (short)(985 + Terminale);
                    if (Ris >= 447 & Ris < 457)
                        Indice = (short)(975 + OrdDevice);
                    if (Ris == 457)
                        Indice = (short)(570 + Terminale);

                    break;
            }
            return Indice;
        }
        /// <summary>
        /// metodo generico per la gestione della funzione trovaIndiceCorrispondente che verrà poi rimpiazzato nelle chiamate
        /// dall'omologo per le versioni firmware specificate.
        /// </summary>
        public static short TrovaIndiceCorrispondente(string Firmware, short Modello, short Device, short OrdDevice, short Terminale)
        {
            // Substring(0, 3) keeps the major.minor prefix, e.g. "4.02" becomes "4.0". A null
            // Firmware throws NullReferenceException, and a string shorter than three characters
            // throws ArgumentOutOfRangeException. Any other prefix returns -1, the same value the
            // mapping returns for an unknown address, so a caller cannot tell the two apart.
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    return TrovaIndiceCorrispondente_1_2(Modello, Device, OrdDevice, Terminale);
                case "3.0":
                case "3.1":
                case "4.0":
                case "5.0":
                    return TrovaIndiceCorrispondente_3(Modello, Device, OrdDevice, Terminale);
                default:
                    return -1;
            }
        }
        /*function CodificaNumeroIO
         *data: 27.01.2006
         *Funzione che codifica il terminale secondo gli standard previsti da Winmag 
         **/
        public static string CodificaNumeroIO(int codice, int ord)
        {

            // Returns the I/O number as text. Codes 1 and 2 are fixed and ignore ord; the other
            // codes add the zero-based ord to a base, e.g. codice 4 with ord 2 gives "103".
            // Unknown codes give "0". Numbers from neighbouring codes stay apart only while ord is
            // below the gap between their bases, e.g. below 90 for code 3.
            switch (codice)
            {
                case 1:
                    return "1";
                case 2:
                    return "2";
                case 3:
                    return (11 + ord).ToString();
                case 4:
                    return (101 + ord).ToString();
                case 5:
                    return (201 + ord).ToString();
                case 6:
                    return (301 + ord).ToString();
                case 7:
                    return (401 + ord).ToString();
                case 8:
                    return (1001 + ord).ToString();
                case 9:
                    return (2001 + ord).ToString();
                case 10:
                    return (3001 + ord).ToString();
                case 11:
                    return (4001 + ord).ToString();
                default:
                    return "0";
            }
        }

        public static string CodificaNomeIO(Tag_RAM_Globale _ram, globaldef.globaldatatype _DatiGlobali, int codice, int ord)
        {

            // Codes 1-3 fetch fixed texts from the global string table by ID. Codes 4-11 read the
            // description of item ord from the matching table in _ram.Descrizioni, so ord must be
            // a valid index there. Unknown codes give an empty string.
            switch (codice)
            {
                case 1:
                    return myLib.StringheFunct.CercaStringa(9706, _DatiGlobali.StringheGlobali, 0, true);
                case 2:
                    return myLib.StringheFunct.CercaStringa(9707, _DatiGlobali.StringheGlobali, 0, true);
                case 3:
                    return myLib.StringheFunct.CercaStringa(9708, _DatiGlobali.StringheGlobali, 0, true);
                case 4:
                    return _ram.Descrizioni.expander[ord].descrizione;
                case 5:
                    return _ram.Descrizioni.tastiere[ord].descrizione;
                case 6:
                    return _ram.Descrizioni.proxi[ord].descrizione;
                case 7:
                    return _ram.Descrizioni.aree[ord].descrizione;
                case 8:
                    return _ram.Descrizioni.logici[ord].descrizione;
                // Codes 8 and 9 read the same logici table. The export tells them apart by
                // passing, for code 9, an ord offset by MAX_NUM_TERMINALI_LOGICI.
                case 9:
                    return _ram.Descrizioni.logici[ord].descrizione;
                case 10:
                    return _ram.Descrizioni.uscitefisse[ord].descrizione;
                case 11:
                    return _ram.Descrizioni.tapparelle[ord].descrizione;
                default:
                    return "";
            }
        }
        public static string CodificaIDTipoIO(int codice, byte ord)
        {

            // Returns a fixed type code joined from three literal parts. ord does not affect the
            // result, codes 8 and 9 yield the same value, and unknown codes give "0".
            switch (codice)
            {
                case 1:
                    return "500"+"83"+"0031";
                case 2:
                    return "500"+"83"+"0032";
                case 3:
                    return "500"+"85"+"0022";
                case 4:
                    return "500"+"83"+"0033";
                case 5:
                    return "500"+"83"+"0034";
                case 6:
                    return "500"+"83"+"0035";
                case 7:
                    return "500"+"83"+"0036";
                case 8:
                    return "500"+"83"+"0037";
                case 9:
                    return "500"+"83"+"0037";
                case 10:
                    return "500"+"83"+"0038";
                case 11:
                    return "500"+"83"+"0039";
                default:
                    return "0";
            }
        }
        /// <summary>
        /// Writes the unit's I/O list to nomefile, one line per item, in this order: the two fixed
        /// entries, present expanders, keypads and proximity readers, all partitions, terminals,
        /// fixed outputs, terminal outputs, then present shutters. It returns 0 on success and 1 if
        /// writing fails.
        /// </summary>
        public static byte ExportCentraleWinmag(Tag_RAM_Globale _ram, globaldef.globaldatatype _DatiGlobali, int IDCentrale, string nomefile)
        {

            // The writer is created before the try, so if nomefile cannot be opened the exception
            // reaches the caller instead of producing 1. StreamWriter created from a path replaces
            // any existing file.
            System.IO.StreamWriter sr = new System.IO.StreamWriter(nomefile);
            try
            {
                // Each line holds the number left-aligned in 10 characters, the name left-aligned
                // in 40, and the type code right-aligned in 10, then a quoted empty field and two
                // -1 fields, each followed by ';'. Code 3 is never written by this method.
                sr.WriteLine(CodificaNumeroIO(1, 0).PadRight(10, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 1, 0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(1, 0).PadLeft(10, ' ') + ";" + "''" + "; " + "-1" + "; " + "-1" + ";");
                sr.WriteLine(CodificaNumeroIO(2, 0).PadRight(10, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 2, 0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(2, 0).PadLeft(10, ' ') + ";" + "''" + "; " + "-1" + "; " + "-1" + ";");
                for (byte spag = 0; spag < MAX_NUM_EXPANDER; spag++)
                {
                    if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, spag))
                    {
                        sr.WriteLine(CodificaNumeroIO(4, Convert.ToInt32(spag)).PadRight(10, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 4, Convert.ToInt32(spag)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(4, 0).PadLeft(10, ' ') + ";" + "''" + "; " + "-1" + "; " + "-1" + ";");
                    }
                }
                for (byte tstr = 0; tstr < MAX_NUM_TASTIERE; tstr++)
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, tstr))
                    {
                        sr.WriteLine(CodificaNumeroIO(5, Convert.ToInt32(tstr)).PadRight(10, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 5, Convert.ToInt32(tstr)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(5, 0).PadLeft(10, ' ') + ";" + "''" + "; " + "-1" + "; " + "-1" + ";");
                    }
                }
                for (byte prx = 0; prx < MAX_NUM_PROXI; prx++)
                {
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, prx))
                    {
                        sr.WriteLine(CodificaNumeroIO(6, Convert.ToInt32(prx)).PadRight(10, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 6, Convert.ToInt32(prx)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(6, 0).PadLeft(10, ' ') + ";" + "''" + "; " + "-1" + "; " + "-1" + ";");
                    }
                }
                for (byte ss = 0; ss < MAX_NUM_PARTIZIONI; ss++)
                {
                    sr.WriteLine(CodificaNumeroIO(7, Convert.ToInt32(ss)).PadRight(10, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 7, Convert.ToInt32(ss)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(7, 0).PadLeft(10, ' ') + ";" + "''" + "; " + "-1" + "; " + "-1" + ";");
                }
                for (int i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
                {
                    // Terminals of type 0, 2 or 3 get a code 8 line, and type 3 adds a code 9
                    // line. For example, i = 3 gives "1004" and "2004"; the second is named from
                    // logici[3 + MAX_NUM_TERMINALI_LOGICI].
                    if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
                    {
                        sr.WriteLine(CodificaNumeroIO(8, Convert.ToInt32(i)).PadRight(10, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 8, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(8, 0).PadLeft(10, ' ') + ";" + "''" + "; " + "-1" + "; " + "-1" + ";");
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            sr.WriteLine(CodificaNumeroIO(9, Convert.ToInt32(i)).PadRight(10, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 9, Convert.ToInt32(i + MAX_NUM_TERMINALI_LOGICI)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(9, 0).PadLeft(10, ' ') + ";" + "''" + "; " + "-1" + "; " + "-1" + ";");
                        }
                    }
                }
                for (int uf = 0; uf < MAX_NUM_USCITE_FISSE; uf++)
                {
                    sr.WriteLine(CodificaNumeroIO(10, Convert.ToInt32(uf)).PadRight(10, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 10, Convert.ToInt32(uf)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(10, 0).PadLeft(10, ' ') + ";" + "''" + "; " + "-1" + "; " + "-1" + ";");
                }
                // Terminals of type 1 or 2 are listed after the fixed outputs and numbered as code
                // 10 with ord 5 + lu, so lu 0 gives "3006". The name comes from code 9 with the
                // plain lu, that is logici[lu]. Type 2 terminals therefore appear in both terminal
                // loops.
                for (int lu = 0; lu < MAX_NUM_TERMINALI_FISICI; lu++)
                {
                    if (_ram.Terminali[lu].tipo_term == 1 || _ram.Terminali[lu].tipo_term == 2)
                    {
                        sr.WriteLine(CodificaNumeroIO(10, 5 + lu).PadRight(10, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 9, Convert.ToInt32(lu)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(10, 0).PadLeft(10, ' ') + ";" + "''" + "; " + "-1" + "; " + "-1" + ";");
                    }
                }
                for (byte tapp = 0; tapp < MAX_NUM_TAPPARELLA; tapp++)
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, tapp))
                    {
                        sr.WriteLine(CodificaNumeroIO(11, Convert.ToInt32(tapp)).PadRight(10, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 11, Convert.ToInt32(tapp)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(11, 0).PadLeft(10, ' ') + ";" + "''" + "; " + "-1" + "; " + "-1" + ";");
                    }
                }
                // Close flushes the file. If an exception occurs, the lines already written stay
                // in the file, the exception is discarded, and 1 is returned.
                sr.Close();
                return (0);
            }
            catch
            {
                sr.Close();
                return (1);
            }
        }
        /// <summary>
        /// Elimina il terminale indicato azzerandone la programmazione e i riferimenti
        /// in eventi, scenari uscite, zone in AND e videoverifica.
        /// </summary>
        public static void EliminaTerminale(Tag_RAM_Globale _ram, frmMain _myForm, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, short IndiceFisico)
        {
            // Only indexes below 100 get their voice message reset. The message sits at
            // DeterminaOrdinaleMsg(34) plus the index, and its text becomes string 9063 followed
            // by the 1-based number, e.g. IndiceFisico 7 gives " 8" after that string.
            if (IndiceFisico < 100)
                _ram.MessaggiVocali.messaggi[DeterminaOrdinaleMsg(34) + IndiceFisico].TTS = myLib.StringheFunct.CercaStringa(9063, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(IndiceFisico + 1);
            // Type 4 is the same value the AND-zone cleanup below assigns to the logical terminals
            // it releases.
            _ram.Terminali[IndiceFisico].tipo_term = 4;
            // prg_ntc is searched for the first slot holding IndiceFisico. 65535 means "not found"
            // in this search and is also the value written back to free the slot; the break means
            // only the first matching slot is cleared.
            if (myLib.general.FirmwareMaggioreDi(Cliente, "4.0"))
            {
                _ram.pulse_settings[IndiceFisico].tipo_terminale = 0;
                ushort i = 65535;
                for (ushort j = 0; j < _ram.prg_ntc.Length; j++)
                {
                    if (_ram.prg_ntc[j] == IndiceFisico)
                    {
                        i = j;
                        break;
                    }
                }
                if (i != 65535)
                {
                    _ram.prg_ntc[i] = 65535;
                    // The probe number passed on is the slot index minus MAX_NUM_TASTIERE_EVENTI;
                    // AggiornaLabelDispositivi is then called with the form.
                    InizializzaSondaTermica(i - MAX_NUM_TASTIERE_EVENTI, ref _ram.Descrizioni, _DatiGlobali);
                    AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, Cliente);
                }
            }
            // Output options, icons, input/output typing and Contact ID are set back. The OFF icon
            // becomes 5 for indexes 0-9 and 255 from 10 upward, and the Contact ID becomes the
            // 1-based index, e.g. index 0 gets 1.
            _ram.VettoreAltreOpzioniUscite[IndiceFisico] = 0;
            _ram.VettoreIconeUscite_ON[IndiceFisico] = 4;
            if (IndiceFisico < 10)
                _ram.VettoreIconeUscite_OFF[IndiceFisico] = 5;
            else
                _ram.VettoreIconeUscite_OFF[IndiceFisico] = 255;
            _ram.tipizzazioni_terminale[IndiceFisico].tipo_uscita = 0;
            _ram.tipizzazioni_terminale[IndiceFisico].tipo_ingresso = 0;
            _ram.tipizzazioni_terminale[IndiceFisico].disponibile_1 = 0;
            _ram.tipizzazioni_terminale[IndiceFisico].disponibile_2 = 0;
            _ram.VettoreContactIDTerminaliFisici[IndiceFisico] = Convert.ToUInt16(IndiceFisico + 1);

            // Scenario output entries store the terminal as a 0-based index. A match is freed with
            // 255 when FirmwareMinoreDi accepts 3.0 and with 65535 otherwise, and its level is set
            // to 0.
            for (int i = 0; i < _ram.uscite_dimmer_eventi.Length; i++)
                for (int j = 0; j < _ram.uscite_dimmer_eventi[i].out_dimm_evt.Length; j++)
                    if (_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita == IndiceFisico)
                    {
                        if (myLib.general.FirmwareMinoreDi(Cliente, "3.0"))
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = 255;
                        else
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = 65535;
                        _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = 0;
                    }
            // Macros of types 2, 3, 4, 5, 12 and 13 carry a terminal index in macro_param; a match
            // resets both the type and the parameter to 0.
            for (int k = 0; k < _ram.evento4.Length; k++)
            {
                if (_ram.evento4[k].macro_type == 4 || _ram.evento4[k].macro_type == 5 || _ram.evento4[k].macro_type == 2 || _ram.evento4[k].macro_type == 3 || _ram.evento4[k].macro_type == 12 || _ram.evento4[k].macro_type == 13)
                {
                    if (_ram.evento4[k].macro_param == IndiceFisico)
                    {
                        _ram.evento4[k].macro_type = 0;
                        _ram.evento4[k].macro_param = 0;
                    }
                }
                // uscita_on and uscita_off store the terminal 1-based, so the test uses
                // IndiceFisico + 1 and 0 never matches. A matching field is restored to event k's
                // value in the default template database, whose name comes from the firmware and
                // DefaultTemplate.
                if (_ram.evento4[k].uscita_on == IndiceFisico + 1 || _ram.evento4[k].uscita_off == IndiceFisico + 1)
                {
                    Load_default Loader = new Load_default();
                    string NomeTemplateDefault = "";
                    byte ModelloEvento = 255;

                    // ModelloEvento is the model number plus one; an unknown model leaves 255.
                    if (Cliente.Modello == 0)
                        ModelloEvento = 1;
                    if (Cliente.Modello == 1)
                        ModelloEvento = 2;
                    if (Cliente.Modello == 2)
                        ModelloEvento = 3;
                    if (Cliente.Modello == 3)
                        ModelloEvento = 4;

                    NomeTemplateDefault = myLib.general.NomeDatabaseDefault_5(Cliente.Firmware, _DatiGlobali.DefaultTemplate);
                    FirebirdSql.Data.FirebirdClient.FbConnection ConnessioneDatabase_Locale = new FirebirdSql.Data.FirebirdClient.FbConnection();
                    t_struct_evento_4 EventoDefault = default(t_struct_evento_4);
                    // A new connection is opened for every matching event. If it cannot be opened,
                    // EventoDefault keeps its default values and those are written back.
                    if (myLib.general.ApriChiudiConnessione(ref ConnessioneDatabase_Locale, "", "", _DatiGlobali.path_data + NomeTemplateDefault, true))
                        Loader.LoadEventoSingolo(k, ModelloEvento, ConnessioneDatabase_Locale, ref EventoDefault);
                    ConnessioneDatabase_Locale.Close();
                    // Each field that points to this terminal is restored, including when both
                    // do.
                    if (_ram.evento4[k].uscita_on == IndiceFisico + 1)
                        _ram.evento4[k].uscita_on = EventoDefault.uscita_on;
                    if (_ram.evento4[k].uscita_off == IndiceFisico + 1)
                        _ram.evento4[k].uscita_off = EventoDefault.uscita_off;
                }
            }
            // The zone entry at the same index loses its option fields.
            _ram.Zone[IndiceFisico].opzioni = 0;
            _ram.Zone[IndiceFisico].opzioni = 0;
            _ram.Zone[IndiceFisico].opzioni2 = 0;
            // Runs only when FirmwareMaggioreDi accepts 5.0, and then scans every AND-zone group.
            if (myLib.general.FirmwareMaggioreDi(Cliente, "5.0"))
            {
                for (int i = 0; i < MAX_NUM_ZONE_IN_AND; i++)
                {
                    int eventiValidi = 0;
                    for (int j = 0; j < _ram.zone_in_and[i].eventi.Length; j++)
                    {
                        // Entries at or above MAX_NUM_EVENTI, such as the 65535 free marker, are
                        // skipped and not counted.
                        if (_ram.zone_in_and[i].eventi[j] < MAX_NUM_EVENTI)
                        {
                            short LBound = 0;
                            short UBound = 0;
                            // An event refers to this terminal when its offset from the group's
                            // lower bound equals IndiceFisico, or when its offset from that bound
                            // plus MAX_NUM_ZONE does. For example, with LBound 100 and
                            // IndiceFisico 5, both 105 and 105 + MAX_NUM_ZONE match. Each match
                            // becomes 65535 with attivazione 1.
                            DeterminaLUBound(DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[j]), ref LBound, ref UBound);
                            if (_ram.zone_in_and[i].eventi[j] - LBound == IndiceFisico)
                            {
                                _ram.zone_in_and[i].eventi[j] = 65535;
                                _ram.zone_in_and[i].attivazione[j] = 1;
                            }
                            if (_ram.zone_in_and[i].eventi[j] - (LBound + MAX_NUM_ZONE) == IndiceFisico)
                            {
                                _ram.zone_in_and[i].eventi[j] = 65535;
                                _ram.zone_in_and[i].attivazione[j] = 1;
                            }
                            // eventiValidi counts the entries still valid after clearing; it decides
                            // whether the group can remain.
                            if (_ram.zone_in_and[i].eventi[j] < MAX_NUM_EVENTI)
                            {
                                eventiValidi++;
                            }
                        }
                    }
                    // Only a group left with exactly one event is dismantled; groups with two or
                    // more events, or with none, stay as they are. Its logical terminal is zone i
                    // + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND), so group 0 maps to the first of the
                    // last MAX_NUM_ZONE_IN_AND zones. That terminal gets type 4, takes its
                    // physical description back, and has its alarm, exclusion and real-time events
                    // cleared.
                    if (eventiValidi < 2)
                    {
                        if (eventiValidi > 0)
                        {
                            PulisciZoneInAND(ref _ram, Cliente, _DatiGlobali, i);
                            _ram.Terminali[i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)].tipo_term = 4;
                            _ram.Descrizioni.logici[i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)].descrizione = _ram.Descrizioni.fisici[i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)].descrizione;
                            PulisciEvento(ref _ram, _DatiGlobali, Cliente, ALLARME_ZONA + (i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)), i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND));
                            PulisciEvento(ref _ram, _DatiGlobali, Cliente, ESCLUSIONE_ZONA + (i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)), i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND));
                            PulisciEvento(ref _ram, _DatiGlobali, Cliente, TEMPOREALE_ZONA + (i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)), i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND));
                        }
                    }
                }
            }
            // Video verification links use the same two offset tests. A match frees the event with
            // 65535 and sets NVR, camera and on/off to 255.
            if (myLib.general.FirmwareMaggioreDi(Cliente, "5.0"))
            {
                for (int j = 0; j < MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; j++)
                {
                    short LBound2 = 0;
                    short UBound2 = 0;
                    DeterminaLUBound(DeterminaGruppoEvento(_ram.videoverifica[j].evento), ref LBound2, ref UBound2);
                    if (_ram.videoverifica[j].evento - LBound2 == IndiceFisico)
                    {
                        _ram.videoverifica[j].evento = 65535;
                        _ram.videoverifica[j].nvr = 255;
                        _ram.videoverifica[j].telecamera = 255;
                        _ram.videoverifica[j].on_off = 255;
                    }
                    if (_ram.videoverifica[j].evento - (LBound2 + MAX_NUM_ZONE) == IndiceFisico)
                    {
                        _ram.videoverifica[j].evento = 65535;
                        _ram.videoverifica[j].nvr = 255;
                        _ram.videoverifica[j].telecamera = 255;
                        _ram.videoverifica[j].on_off = 255;
                    }
                }
            }
        }
        public static void TrovaDeviceCorrispondente(string Firmware, short Modello, short Indice, ref short TipoDevice, ref short Device, ref short Terminale)
        {
            // Uses the same prefix dispatch as TrovaIndiceCorrispondente, with the same exceptions
            // for a null or short string. An unknown prefix leaves all three ref values as they
            // were passed in.
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    TrovaDeviceCorrispondente_1_2(Modello, Indice, ref TipoDevice, ref Device, ref Terminale);
                    break;
                case "3.0":
                case "3.1":
                case "4.0":
                case "5.0":
                    TrovaDeviceCorrispondente_3(Modello, Indice, ref TipoDevice, ref Device, ref Terminale);
                    break;
                default:
                    break;
            }
        }
        public static void TrovaDeviceCorrispondente_1_2(short Modello, short Indice, ref short TipoDevice, ref short Device, ref short Terminale)
        {
            // Only models 0-2 are decoded; any other model leaves the outputs untouched. An Indice
            // outside 0-239, negative ones included, sets Device and Terminale to -1 and leaves
            // TipoDevice as it was.
            switch (Modello)
            {
                case 0:
                case 1:
                case 2:
                    if (Indice >= 0 & Indice < SIZE_DATAMESS)
                    {
                        TipoDevice = 0;
                        Device = 0;
                        Terminale = Indice;
                    }
                    else
                    {
                        // Blocks of five terminals from SIZE_DATAMESS, with device numbers
                        // starting at 1.
                        if (Indice >= SIZE_DATAMESS & Indice < 210)
                        {
                            TipoDevice = 1;
                            Device = (short)((Indice - SIZE_DATAMESS) / 5 + 1);
                            Terminale = (short)((Indice - SIZE_DATAMESS) % 5);
                        }
                        else
                        {
                            // Blocks of two terminals from 210, with devices numbered from 41. For
                            // example, Indice 215 gives Device 5 / 2 + 41 = 43 and Terminale 1.
                            if (Indice >= 210 & Indice < 240)
                            {
                                TipoDevice = 2;
                                Device = (short)((Indice - 210) / 2 + 41);
                                Terminale = (short)((Indice - 210) % 2);
                            }
                            else
                            {
                                Device = -1;
                                Terminale = -1;
                            }
                        }
                    }
                    break;
            }
        }
        public static void TrovaDeviceCorrispondente_3(short Modello, short Indice, ref short TipoDevice, ref short Device, ref short Terminale)
        {
            // Reverses TrovaIndiceCorrispondente_3. The Device it returns is the combined code
            // Ris, not the forward Device argument: 512 gives Device 102 and Terminale 0, which
            // the forward mapping produces from Device 1 with OrdDevice 1. Models outside 0-3
            // leave the outputs untouched.
            switch (Modello)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    if ((Indice >= 0) & (Indice < SIZE_DATAMESS))
                    {
                        TipoDevice = 0;
                        Device = 0;
                        Terminale = Indice;
                    }
                    else
                    {
                        if ((Indice >= SIZE_DATAMESS) & (Indice < 510))
                        {
                            TipoDevice = 1;
                            Device = (short)((Indice - SIZE_DATAMESS) / 5 + 1);
                            Terminale = (short)((Indice - SIZE_DATAMESS) % 5);
                        }
                        else
                        {
                            // TipoDevice is not assigned in this range or in 975-984, so there it
                            // keeps the caller's value.
                            if ((Indice >= 510) & (Indice < 570))
                            {
                                Device = (short)((Indice - 510) / 2 + 101);
                                Terminale = (short)((Indice - 510) % 2);
                            }
                            else
                            {
                                // Indexes 570-584 report the fixed code 457, and 985-999 report
                                // 446, with Terminale equal to the offset from the range start.
                                if ((Indice >= 570) & (Indice < 585))
                                {
                                    TipoDevice = 2;
                                    Device = 457;
                                    Terminale = (short)(Indice - 570);
                                }
                                else
                                {
                                    if ((Indice >= 585) & (Indice < 705))
                                    {
                                        TipoDevice = 3;
                                        Device = (short)((Indice - 585) / 4 + 146);
                                        Terminale = (short)((Indice - 585) % 4);
                                    }
                                    else
                                    {
                                        // One index per device, so Terminale is always 0, e.g. 710
                                        // gives Device 181. Indexes from 765 to 954, and from 1000
                                        // upward, fall through to -1.
                                        if ((Indice >= 705) & (Indice < 765))
                                        {
                                            TipoDevice = 4;
                                            Device = (short)((Indice - 705) / 1 + 176);
                                            Terminale = (short)((Indice - 705) % 1);
                                        }
                                        else
                                        {
                                            if ((Indice >= 955) & (Indice < 975))
                                            {
                                                TipoDevice = 5;
                                                Device = (short)((Indice - 955) / 2 + 426);
                                                Terminale = (short)((Indice - 955) % 2);
                                            }
                                            else
                                            {
                                                // Also one index per device, so 978 gives Device 450
                                                // and Terminale 0, matching the forward Ris for
                                                // OrdDevice 3.
                                                if ((Indice >= 975) & (Indice < 985))
                                                {
                                                    Device = (short)((Indice - 975) / 1 + 447);
                                                    Terminale = (short)((Indice - 975) % 1);
                                                }
                                                else
                                                {
                                                    if ((Indice >= 985) & (Indice < 1000))
                                                    {
                                                        TipoDevice = 6;
                                                        Device = 446;
                                                        Terminale = (short)(Indice - 985);
                                                    }
                                                    else
                                                    {
                                                        Device = -1;
                                                        Terminale = -1;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }//Fine di if (Indice >= 510) & (Indice < 570)

                    }//Fine di if (Indice >= SIZE_DATAMESS) & (Indice < 510)
                    break;
            }
        }

        /// <summary>
        /// Elimina la scheda tapparella indicata dagli scenari uscite e dagli eventi.
        /// </summary>
        public static void EliminaSchedaTapparellaDaScenarioUscite(ref Tag_RAM_Globale _ram, string Firmware, int IndTapp)
        {
            // Scenario outputs encode a shutter board as 0x8000 plus its index, e.g. IndTapp 3
            // gives 32771; matches are freed with 65535 and level 0. Firmware is not read by this
            // method.
            int f = Convert.ToInt32(0x8000 + IndTapp);
            for (int i = 0; i < _ram.uscite_dimmer_eventi.Length; i++)
                for (int j = 0; j < _ram.uscite_dimmer_eventi[i].out_dimm_evt.Length; j++)
                    if (_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita == f)
                    {
                        _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = 65535;
                        _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = 0;
                    }
            // Events keep the board index in the low five bits of tapp_su_evento, and a match
            // zeroes the whole field: 0x23 & 31 = 3 matches IndTapp 3. With IndTapp 0, a value
            // such as 0x20 also matches and is cleared; an IndTapp of 32 or more never matches.
            for (int k = 0; k < _ram.evento4.Length; k++)
                if (Convert.ToInt32(_ram.evento4[k].tapp_su_evento & 31) == IndTapp)
                    _ram.evento4[k].tapp_su_evento = 0;
        }
        public static bool isTerminaleVirtuale(short nTerm)
        {
            // Accepts 570-584 and 985-999, the ranges TrovaIndiceCorrispondente_3 fills from
            // Device 11 and Device 8 and that TrovaDeviceCorrispondente_3 reports as 457 and 446.
            bool res = false;
            if (((nTerm >= 985) && (nTerm < 1000))||((nTerm >= 570) && (nTerm < 585 )))
                res = true;
            return res;
        }
        public static bool isTerminaleNebbiogeno(int nTerm)
        {
            // Accepts 975-984, the one-per-ordinal range that Device 10 occupies in the forward
            // mapping.
            bool res = false;
            if ((nTerm >= 975) && (nTerm < 985))
                res = true;
            return res;
        }

        /// <summary>
        /// Dice se uno scenario tipo Tapparella è relativo ad una tapparella per Modulo
        /// Domotico Tapparella
        /// </summary>
        public static bool isModuloDomoticoTapparella(Tag_RAM_Globale _ram, int Device, int ordDevice)
        {
            // True only for Device 4 with funz_autonomo set and every other listed mode flag
            // clear. For any other Device, ordDevice is never read, so it need not be a valid
            // tapparelle index.
            bool res = false;
            if (Device == 4)
            {
                if ((!_ram.tapparelle[ordDevice].tapp_options.funz_smart) &&
                    (!_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante) &&
                    (!_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press) &&
                    (!_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti) &&
                    (!_ram.tapparelle[ordDevice].tapp_options.funz_veneziana) &&
                    (!_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele) &&
                    (!_ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele) &&
                    (!_ram.tapparelle[ordDevice].tapp_options.funz_2_interruttore_rele) &&
                    (!_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele) &&
                    (_ram.tapparelle[ordDevice].tapp_options.funz_autonomo) &&
                    (!_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele ))
                res= true;
            }
            return res;
        }
    }
}
