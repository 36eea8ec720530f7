/*
 * Sets up the firmware release table, fills the caller's per-device configuration arrays with
 * default values and numbered localized descriptions, packs and unpacks 4-bit halves of a byte,
 * and works out where each block of voice messages starts in one flat 1-based numbering. Only a
 * non-empty Firmware makes the constructor go on to global RAM tag setup and variable
 * initialization. The Inizializza* methods loop from 0 up to static limits such as
 * MAX_NUM_TASTIERE and index the caller's arrays directly, so those limits must already hold their
 * final values and the arrays must be at least that long. Each description is a string looked up
 * by id in DatiGlobali.StringheGlobali through StringheFunct.CercaStringa, usually followed by a
 * space and a three-digit index. The MessaggioPartenza overloads add the MESS_* block sizes in a
 * fixed order to turn a section letter or an object code into a start index, and the int overloads
 * also report that block's length.
 */
using System;
using System.IO;
using myLib;
using Personal;

namespace Centrale5
    {
    public partial class general : myLib.general
        {

        // *********** classi generiche *****************

        public general(byte TipoCentrale, globaldef.globaldatatype DatiGlobali, string Firmware)
            {
            
            // Release is an 8-by-3 table, but only column 0 of rows 0 to 5 gets a label here, so
            // rows 6 and 7 and columns 1 and 2 are still null when the constructor ends.
            Release = new string[8, 3];
            Release[0, 0] = "1.0x";
            Release[1, 0] = "2.0x";
            Release[2, 0] = "3.0x";
            Release[3, 0] = "3.1x";
            Release[4, 0] = "4.0x";
            Release[5, 0] = "5.0x";                           
            

            // The test is against the empty string only, so a null Firmware still goes on to the
            // setup below, while an empty one leaves the object with just the Release labels.
            if (Firmware != "")
                {
                // Built before InizializzaVariabili, with the same central type, global data and
                // firmware string; keep this order if the two steps are moved.
                Tag_RAM_Globale TAGRamGlobalClass = new Tag_RAM_Globale(TipoCentrale, DatiGlobali, Firmware);
                // inizializzazioni
                InizializzaVariabili(TipoCentrale, Firmware);
                }
            }

        // Converte un immagine in un array di byte
        static byte[] ConvertiInByte(string sPath)
            {
            // data stays null unless every step below succeeds, so the caller gets null for a
            // missing path, a file it can't open or content that is not a decodable image.
            byte[] data = null;

            // Any exception from opening, decoding or converting ends in the catch, which leaves
            // data null; nothing is rethrown or logged.
            try
                {
                // FileMode.Open needs the file to exist already; if it doesn't, File.Open throws
                // and the method returns null.
                FileStream fs = File.Open(sPath, FileMode.Open);
                FileStream fs1 = fs;
                // ImageConverter turns the decoded Image back into an encoded byte array, so the
                // bytes returned can differ from the raw bytes of the file on disk.
                System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter(); ;
                data = (byte[])converter.ConvertTo(System.Drawing.Image.FromStream(fs1), typeof(byte[]));
                // The stream is closed only after the conversion has finished reading the image
                // from it.
                fs.Close();
                }
            catch
                {

                }
        
            // Returns the encoded image bytes, or null after any failure above.
            return data;
            }


        /// <summary>
        /// Returns one 4-bit half of data as a value from 0 to 15: hi_lo 0 picks bits 0 to 3, and
        /// any other hi_lo value picks bits 4 to 7 shifted down. For data 0xA7, hi_lo 0 gives 0x07
        /// and hi_lo 1 gives 0x0A.
        /// </summary>
        public static byte RestituisciNibble(byte hi_lo, byte data)
            {
            // Only 0 means the low half; 1, 2 or 255 all fall through to the high-half branch.
            if (hi_lo == 0) // lo
                return (byte)(data & 0x0f);

            return (byte)((data & 0xf0) >> 4);

            }

        /// <summary>
        /// Writes the low 4 bits of val into one half of data and keeps the other half. With data
        /// 0xA7 and val 0x3C: hi_lo 0 gives 0xA0 + 0x0C = 0xAC; any other hi_lo gives 0x07 + ((0x3C
        /// &lt;&lt; 4) &amp; 0xF0) = 0x07 + 0xC0 = 0xC7. The upper bits of val are always dropped.
        /// </summary>
        public static void ImpostaNibble(byte hi_lo, ref byte data, byte val)
            {
            
            // The two masks never overlap, so the addition acts like a bitwise OR and can never
            // carry from one half into the other.
            if (hi_lo == 0)
                data = (byte)((data & 0xf0) + (val & 0x0f));
            else
                data = (byte)((data & 0x0f) + ((val << 4) & 0xf0));

            }


        /////////////////////// classi tastiere /////////////////// 
        public static void InizializzaTastiere(ref t_prg_tastiere[] tast, ref t_descr_user descr, globaldef.globaldatatype datiglob)
            {

            // Only Brand is read from the settings object, to choose the keyboard skin below.
            personalSettings pers = new personalSettings();

            // Runs MAX_NUM_TASTIERE times, so both tast and descr.tastiere must have at least that
            // many elements; a limit of 0 leaves everything untouched.
            for (byte i = 0; i < MAX_NUM_TASTIERE; i++)
                {
                // A ref local, so the description assignment writes straight into the element of
                // descr.tastiere rather than into a copy.
                ref t_descr d = ref descr.tastiere[i];

                // Builds text id 9185 followed by a space and the 1-based index padded to three
                // digits: i = 0 gives "<text> 001", and i = 11 gives "<text> 012".
                d.descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + (i + 1).ToString("000");
                
                tast[i].aree = 1;
                tast[i].flags = 0x00;
                tast[i].TipoTastiera = 0;
                
                // Brand 1 and Brand 2 both set skin to 0; any other Brand value leaves whatever
                // skin the caller's element already held.
                if(pers.Brand == 1)
                    tast[i].skin = 0;
                else if(pers.Brand == 2)
                    tast[i].skin = 0;

                // inizializzazione sonde temperatura
                tast[i].sonde_temperatura =(UInt64)35184372088831;

                // Inizializzazione tasti funzione
                for (byte j = 0; j < MAX_NUM_F_TASTIERE; j++)
                    {
                    // tasti_funzione of each keyboard is indexed without being created, so it must
                    // already be allocated with MAX_NUM_F_TASTIERE entries. Only slots 0 to 11 get
                    // defaults, so slots from 12 up keep their old content, and a limit below 12
                    // skips the later defaults.
                    if (j == 0)
                        {
                        // Slots 0 and 1 are identical, with options 3 and type 1, except for
                        // parametro, which is 0 for the first and 1 for the second.
                        tast[i].tasti_funzione[j].opzioni.opzioni = 3;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 1;
                        }
                    if (j == 1)
                        {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 3;
                        tast[i].tasti_funzione[j].parametro = 1;
                        tast[i].tasti_funzione[j].tipo = 1;
                        }
                    if (j == 2)
                        {
                        // Slots 2, 3 and 4 share options 1 and parametro 0 and differ only in
                        // type: 2, 4 and 19.
                        tast[i].tasti_funzione[j].opzioni.opzioni = 1;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 2;
                        }
                    if (j == 3)
                        {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 1;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 4;
                        }
                    if (j == 4)
                        {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 1;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 19;
                        }
                    if (j == 5)
                        {
                        // Slots 5 to 9 all have options 0 and parametro 0, with types 29, 36, 35,
                        // 14 and 11 in that order.
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 29;
                        }
                    if (j == 6)
                        {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 36;
                        }
                    if (j == 7)
                        {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 35;
                        }
                    if (j == 8)
                        {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 14;
                        }
                    if (j == 9)
                        {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 11;
                        }
                    if (j == 10)
                        {
                        // Slot 10 goes back to options 1, with type 34.
                        tast[i].tasti_funzione[j].opzioni.opzioni = 1;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 34;
                        }
                    if (j == 11)
                        {
                        // Slot 11 is the last slot given a default, with options 0 and type 18.
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 18;
                        }
                    }

                // *********** inizializzazione della mappe/oggetti tastiere **************
                    
                //Mappe
                tast[i].MapAlien = new t_maps_ALIEN[MAX_MAPS_ALIEN];
                // MapAlien has just been replaced by a new array of MAX_MAPS_ALIEN entries, so any
                // maps already on this keyboard are discarded; this loop then marks each slot as
                // absent.
                for (int k = 0; k < MAX_MAPS_ALIEN; k++)
                    {
                    tast[i].MapAlien[k].Presente = false;
                    // An empty map slot uses -1 for both IDSoluzione and IDMap and empty strings
                    // for Img and FileName.
                    tast[i].MapAlien[k].IDSoluzione = -1;
                    tast[i].MapAlien[k].Img = "";
                    tast[i].MapAlien[k].IDMap = -1;
                    // File and FileName are cleared together, so an empty slot has neither loaded
                    // content nor a name.
                    tast[i].MapAlien[k].File = null;
                    tast[i].MapAlien[k].FileName = "";
                    }

                // Oggetti mappa
                tast[i].MapObjectAlien = new t_mapobject_ALIEN[MAX_MAP_OBJECTS_ALIEN];
                // MapObjectAlien is also a new array of MAX_MAP_OBJECTS_ALIEN entries, replacing
                // any map objects this keyboard already had.
                for (int k = 0; k < MAX_MAP_OBJECTS_ALIEN; k++)
                    {
                    tast[i].MapObjectAlien[k].Presente = false;
                    tast[i].MapObjectAlien[k].IDSoluzione = -1;
                    tast[i].MapObjectAlien[k].IDMap = -1;
                    tast[i].MapObjectAlien[k].Type = "";
                    // Panel and Link start at -1, like the id fields, while position and size
                    // start at 0.
                    tast[i].MapObjectAlien[k].Panel = -1;
                    tast[i].MapObjectAlien[k].Link = -1;
                    tast[i].MapObjectAlien[k].PosX = 0;
                    tast[i].MapObjectAlien[k].PosY = 0;
                    tast[i].MapObjectAlien[k].SizeH = 0;
                    tast[i].MapObjectAlien[k].SizeW = 0;
                    tast[i].MapObjectAlien[k].type_string = "";
                    tast[i].MapObjectAlien[k].color_type_string = 0;
                    // par_0 starts with all 32 bits set, while par_1 to par_3 and com start at 0.
                    tast[i].MapObjectAlien[k].Par.par_0 = 0xffffffff;
                    tast[i].MapObjectAlien[k].Par.par_1 = 0;
                    tast[i].MapObjectAlien[k].Par.par_2 = 0;
                    tast[i].MapObjectAlien[k].Par.par_3 = 0;
                    tast[i].MapObjectAlien[k].Par.com = 0;

                    // Status
                    tast[i].MapObjectAlien[k].stati = new t_stati[MAX_MAP_OBJECTS_ALIEN_STATUS];
                    // The status array is allocated just before this loop, so its Length is
                    // MAX_MAP_OBJECTS_ALIEN_STATUS.
                    for (byte w = 0; w < tast[i].MapObjectAlien[k].stati.Length; w++)
                        {
                        // Each status slot gets no file, empty name and text, and zero for image
                        // type, both ratio fields, position and colour.
                        tast[i].MapObjectAlien[k].stati[w].File = null;
                        tast[i].MapObjectAlien[k].stati[w].FileName = "";
                        tast[i].MapObjectAlien[k].stati[w].Stringa = "";
                        tast[i].MapObjectAlien[k].stati[w].img_type = 0;
                        tast[i].MapObjectAlien[k].stati[w].numeratore = 0;
                        tast[i].MapObjectAlien[k].stati[w].denominatore = 0;
                        tast[i].MapObjectAlien[k].stati[w].st_x = 0;
                        tast[i].MapObjectAlien[k].stati[w].st_y = 0;
                        tast[i].MapObjectAlien[k].stati[w].color_string = 0;
                        }
                    }
                }
            }

        /////////////////////// classi espansioni /////////////////// 
        public static void InizializzaEspansioni(ref t_descr_user descr, globaldef.globaldatatype datiglob)
            {
            // Only descriptions are set for expanders, MAX_NUM_EXPANDER of them; no configuration
            // array is touched.
            for (byte i = 0; i < MAX_NUM_EXPANDER; i++)
                {
                ref t_descr d = ref descr.expander[i];
                // Same layout as the keyboard names but with text id 9186: i = 2 gives "<text>
                // 003".
                d.descrizione = myLib.StringheFunct.CercaStringa(9186, datiglob.StringheGlobali, 0, true) + " " + (i + 1).ToString("000");
                }
            }

        //////// classi tapparelle /////////
        public static void InizializzaTapparelle(ref t_prg_tapp[] tapparella, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // tapparella and descr.tapparelle must each have at least MAX_NUM_TAPPARELLA elements.
            for (byte i = 0; i < MAX_NUM_TAPPARELLA; i++)
            {
                ref t_descr d = ref descr.tapparelle[i];

                // Uses id 30080 with third argument 117; the thermal probes use the same id with
                // 118, so only that argument separates the two lookups.
                d.descrizione = myLib.StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 117, true) + " " + (i + 1).ToString("000");

                // Inizializzazione tempi
                tapparella[i].tempo_salita = 12000;
                // Up and down times start equal at 12000, and the extra up/down time is 3000, in
                // the same units.
                tapparella[i].tempo_discesa = 12000;
                tapparella[i].tempo_aggiunto_up_dw = 3000;
                // Venetian blind defaults: 4 impulses of 250 each, in the same units as the times
                // above.
                tapparella[i].tempo_impulso_veneziana = 250;
                tapparella[i].num_impulsi_veneziana = 4;

                // Inizializzazione opzioni
                tapparella[i].tapp_options = new t_tapp_options();
            }

        }

        /////////////////////// classi sonde termiche /////////////////// 
        public static void InizializzaSondeTermiche(ref t_descr_user descr, globaldef.globaldatatype datiglob)
            {
            // Thermal probes only get descriptions, MAX_NUM_SONDATERMICA of them.
            for (byte i = 0; i < MAX_NUM_SONDATERMICA; i++)
                {
                ref t_descr d = ref descr.sondatermica[i];
                // Same lookup as InizializzaSondaTermica, so a bulk reset and a single-probe reset
                // give the same text for the same index.
                d.descrizione = myLib.StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 118, true) + " " + (i + 1).ToString("000");
                }
            }

        /// <summary>
        /// Resets the description of one thermal probe. For i = 4 it writes "&lt;text&gt; 005"; a
        /// negative or too-large i changes nothing and raises no error.
        /// </summary>
        public static void InizializzaSondaTermica(int i, ref t_descr_user descr, globaldef.globaldatatype datiglob)
           {
            // The bound is the real length of descr.sondatermica, not MAX_NUM_SONDATERMICA, so
            // this stays within the array even if the two differ.
            if (i >= 0 && i < descr.sondatermica.Length)
                {
                ref t_descr d = ref descr.sondatermica[i];
                d.descrizione = myLib.StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 118, true) + " " + (i + 1).ToString("000");
                }
            }

        /////////////////////// classi proxi /////////////////// 
        public static void InizializzaProxi(ref t_prg_proxi[] proxi, ref t_descr_user descr, globaldef.globaldatatype datiglob)
            {
            // proxi and descr.proxi must each have at least MAX_NUM_PROXI elements.
            for (byte i = 0; i < MAX_NUM_PROXI; i++)
                {
                ref t_descr d = ref descr.proxi[i];
                // Text id 9177 followed by the padded 1-based index, as for the other devices.
                d.descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + (i + 1).ToString("000");

                // Inizializzazione parametri
                proxi[i].aree = 1;
                // Of the four colour modes, only red gets type 1; blue, yellow and green get type
                // 0, and all four parameters are 0.
                proxi[i].mod_ins_blu.tipo = 0;
                proxi[i].mod_ins_blu.parametro = 0x0;
                proxi[i].mod_ins_giallo.tipo = 0;
                proxi[i].mod_ins_giallo.parametro = 0x0;
                proxi[i].mod_ins_rosso.tipo = 1;
                proxi[i].mod_ins_rosso.parametro = 0x0;
                proxi[i].mod_ins_verde.tipo = 0;
                proxi[i].mod_ins_verde.parametro = 0x0;
                }
            }


        /////////////////////// classi stazioni Alimentazione/////////////////// 

        public static void InizializzaStazioniAlimentazione(ref t_descr_user descr, globaldef.globaldatatype datiglob)
            {
            // Power stations only get descriptions, MAX_NUM_STAZIONI of them.
            for (byte i = 0; i < MAX_NUM_STAZIONI; i++)
                {
                ref t_descr d = ref descr.stazione[i];
                // No space is put before the number here, so i = 0 gives "<text>001" rather than
                // "<text> 001".
                d.descrizione = myLib.StringheFunct.CercaStringa(30129, datiglob.StringheGlobali, 100, true) + (i + 1).ToString("000");
                }
            }

        /////////////////////// classi nebbiogeni/////////////////// 
        public static void InizializzaNebbiogeni(ref t_descr_user descr, globaldef.globaldatatype datiglob)
            {
            // Fog generators only get descriptions, looked up with id 30190 and third argument
            // 100.
            for (byte i = 0; i < MAX_NUM_NEBBIOGENI; i++)
                {
                ref t_descr d = ref descr.nebbiogeno[i];
                d.descrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 100, true) + " " + (i + 1).ToString("000");
                }
            }

        /////////////////////// classi sirene /////////////////// 
        public static void InizializzaSirene(ref t_descr_user descr, globaldef.globaldatatype datiglob)
            {
            // Sirens only get descriptions, with text id 9499.
            for (byte i = 0; i < MAX_NUM_SIRENE; i++)
                {
                ref t_descr d = ref descr.sirene[i];
                d.descrizione = myLib.StringheFunct.CercaStringa(9499, datiglob.StringheGlobali, 0, true) + " " + (i + 1).ToString("000");
                }
            }


        /////////////////////// classi Sensore Video /////////////////// 
        public static void InizializzaSensoriVideo(ref t_descr_user descr, globaldef.globaldatatype datiglob)
            {
            // Video sensors only get descriptions, with id 9865 and third argument 148.
            for (byte i = 0; i < MAX_NUM_SENSORIVIDEO; i++)
                {
                ref t_descr d = ref descr.sensorivideo[i];
                d.descrizione = myLib.StringheFunct.CercaStringa(9865, datiglob.StringheGlobali, 148, true) + " " + (i + 1).ToString("000");
                }
            }


        /////////////////////// classi smartlink /////////////////// 
        public static void InizializzaSmartLink(ref t_descr_user descr, globaldef.globaldatatype datiglob)
            {
            // SmartLink entries only get descriptions, MAX_NUM_SMARTLINK of them.
            for (byte i = 0; i < MAX_NUM_SMARTLINK; i++)
                {
                ref t_descr d = ref descr.smartlink[i];
                // No index is added, so every SmartLink entry gets exactly the same text.
                d.descrizione = myLib.StringheFunct.CercaStringa(9659, datiglob.StringheGlobali, 0, true);
                }
            }


        /////////////////////// classi eventi programmabili /////////////////// 
        public static void InizializzaEventiProgrammabili(ref t_descr_user descr, globaldef.globaldatatype datiglob)
            {
            // Programmable events only get descriptions, with id 9871 and third argument 101.
            for (byte i = 0; i < MAX_NUM_PROGRAMMABILE; i++)
                {
                ref t_descr d = ref descr.eventiprogrammabili[i];
                d.descrizione = myLib.StringheFunct.CercaStringa(9871, datiglob.StringheGlobali, 101, true) + " " + (i + 1).ToString("000");
                }
            }

        /// <summary>
        /// Turns a section letter into a 1-based message index by adding block sizes in this order:
        /// LIBERI, MODIINS, MACRO, BASE, CASELLAVOCALE, ZONE, PARTIZIONI, CODICI, CHIAVI, TASTIERE,
        /// PROXI, SUPERTASTI, BASE2, UTENTE. The byte fields are added as int, so the sum can go
        /// past 255 without wrapping.
        /// </summary>
        static int MessaggioPartenza_1(char obj)
            {
            switch (obj)
                {
                // Adds all fourteen blocks plus 1, giving the first index past every message; this
                // is the only layout that counts BASE2 and UTENTE.
                case 'E': // tutti i messaggi vocali
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_BASE +
                        MESS_CASELLAVOCALE +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI +
                        MESS_TASTIERE +
                        MESS_PROXI +
                        MESS_SUPERTASTI +
                        MESS_BASE2 +
                        MESS_UTENTE + 1;
                    }
                // The sum includes the ZONE block, so the index is the first message after the
                // zones, the same start that the int overload returns for partition codes.
                case 'A': // fino agli ingressi
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_BASE +
                        MESS_CASELLAVOCALE +
                        MESS_ZONE + 1;
                    }
                // Stops before ZONE, so this is the first zone message, the same start that the
                // int overload returns for zone codes.
                case 'Z': // fino alla casella vocale
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_BASE +
                        MESS_CASELLAVOCALE + 1;
                    }
                // The sum goes up to PARTIZIONI, so this is the start of the codici block.
                case 'C': // fino ai codici
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_BASE +
                        MESS_CASELLAVOCALE +
                        MESS_ZONE +
                        MESS_PARTIZIONI + 1;
                    }
                // Adds CODICI as well as the blocks for 'C', so the result is the start of the
                // chiavi block, MESS_CODICI higher than 'C'.
                case 'K': // fino ai codici
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_BASE +
                        MESS_CASELLAVOCALE +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI + 1;
                    }
                // Adds CHIAVI as well, giving the start of the tastiere block.
                case 'T': // fino alle chiavi
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_BASE +
                        MESS_CASELLAVOCALE +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI + 1;
                    }
                // Adds TASTIERE as well, giving the start of the proxi block.
                case 'P': // fino alle tastiere
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_BASE +
                        MESS_CASELLAVOCALE +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI +
                        MESS_TASTIERE + 1;
                    }
                // Adds PROXI as well, giving the start of the supertasti block.
                case 'S': // fino alle proxi
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_BASE +
                        MESS_CASELLAVOCALE +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI +
                        MESS_TASTIERE +
                        MESS_PROXI + 1;
                    }
                // Any other letter, including lower case, gives 0, which is never a valid 1-based
                // index, so callers can test for it.
                default:
                    return 0;
                }
            }

        // MESSAGGIO PARTENZA EVO
        static int MessaggioPartenza_2(char obj)
            {
            // Same letter scheme with a different order: FREE1 comes between MACRO and BASE, and
            // FREE2 comes where CASELLAVOCALE was. If LIBERI is 20, MODIINS 10, MACRO 10, FREE1
            // 20, BASE 30 and FREE2 10, then 'Z' gives 20+10+10+20+30+10+1 = 101.
            switch (obj)
                {
                // Adds every block through SUPERTASTI and also FREE3, then 1, giving the index
                // past the last message in this layout.
                case 'E': // tutti i messaggi vocali
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI +
                        MESS_TASTIERE +
                        MESS_PROXI +
                        MESS_SUPERTASTI +
                        MESS_FREE3 +
                        1;
                    }
                // Includes ZONE, so the result is the first message after the zone block.
                case 'A': // fino agli ingressi (NON IMPOSTATO)
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE + 1;
                    }
                // Stops after FREE2, which is the first zone message in this layout.
                case 'Z': // fino alla casella vocale(NON IMPOSTATO)
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 + 1;
                    }
                // Goes up to PARTIZIONI, which is the start of the codici block.
                case 'C': // fino ai codici
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI + 1;
                    }
                // Adds CODICI as well, which gives the start of the chiavi block.
                case 'K': // fino ai codici (ERRATO)
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI + 1;
                    }
                // Adds CHIAVI as well, which gives the start of the tastiere block.
                case 'T': // fino alle chiavi
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI + 1;
                    }
                // Adds TASTIERE as well, which gives the start of the proxi block.
                case 'P': // fino alle tastiere
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI +
                        MESS_TASTIERE + 1;
                    }
                // Adds PROXI as well, which gives the start of the supertasti block.
                case 'S': // fino alle proxi
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI +
                        MESS_TASTIERE +
                        MESS_PROXI + 1;
                    }
                // Unknown letters give 0, as in the first layout.
                default:
                    return 0;
                }
            }

        /// <summary>
        /// Same block order and results as MessaggioPartenza_2 for every letter except 'E', which
        /// adds two separate 1s after SUPERTASTI instead of FREE3 and a single 1.
        /// </summary>
        static int MessaggioPartenza_4(char obj)
            {
            switch (obj)
                {
                // The first 1 steps past the supertasti block as a one-slot block, and the second
                // makes the index 1-based. With the earlier example values and SUPERTASTI at 8,
                // this is 8 + 2 more than the start returned for 'S'.
                case 'E': // tutti i messaggi vocali
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI +
                        MESS_TASTIERE +
                        MESS_PROXI +
                        MESS_SUPERTASTI +
                        1 +
                        1;
                    }
                // Same sum as in MessaggioPartenza_2, so only 'E' differs between the two layouts.
                case 'A': // fino agli ingressi (NON IMPOSTATO)
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE + 1;
                    }
                case 'Z': // fino alla casella vocale(NON IMPOSTATO)
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 + 1;
                    }
                // Gives the same start as the int overload below returns for codici code 440.
                case 'C': // fino ai codici
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI + 1;
                    }
                case 'K': // fino ai codici (ERRATO)
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI + 1;
                    }
                case 'T': // fino alle chiavi
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI + 1;
                    }
                case 'P': // fino alle tastiere
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI +
                        MESS_TASTIERE + 1;
                    }
                case 'S': // fino alle proxi
                    {
                    return MESS_LIBERI +
                        MESS_MODIINS +
                        MESS_MACRO +
                        MESS_FREE1 +
                        MESS_BASE +
                        MESS_FREE2 +
                        MESS_ZONE +
                        MESS_PARTIZIONI +
                        MESS_CODICI +
                        MESS_CHIAVI +
                        MESS_TASTIERE +
                        MESS_PROXI + 1;
                    }
                // Unknown letters give 0 here too.
                default:
                    return 0;
                }
            }



        /// <summary>
        /// The public entry point for section letters; it returns the MessaggioPartenza_4 layout,
        /// so changing that method changes every caller.
        /// </summary>
        public static int MessaggioPartenza(char obj, string Firmware)
            {
            return MessaggioPartenza_4(obj);
            }
        // classi gestione in bund
        static int MessaggioPartenza_1(int obj, ref byte NumeroMessaggi)
            {
            // Maps a object code onto the block its messages live in. It returns the block's
            // 1-based start index and puts the block length in NumeroMessaggi; the layout has no
            // FREE blocks and keeps CASELLAVOCALE.
            switch (obj)
                {
                // Codes 1, 2 and 6 all lead to the zone block: length MESS_ZONE, starting after
                // CASELLAVOCALE.
                case 1: // zona INIZIO 
                case 2: // zona INIZIO 
                case 6: // zona INIZIO 
                    {
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_BASE +
                          MESS_CASELLAVOCALE +
                          1;
                    }
                // Sixteen codes share the partition block, so any of them gives the same start and
                // length.
                case 3: // partizione INIZIO
                case 4: // partizione INIZIO
                case 5: // partizione INIZIO
                case 7: // partizione INIZIO
                case 8: // partizione INIZIO
                case 9: // partizione INIZIO
                case 10: // partizione INIZIO
                case 11: // partizione INIZIO
                case 12: // partizione INIZIO
                case 13: // partizione INIZIO
                case 14: // partizione INIZIO
                case 15: // partizione INIZIO
                case 16: // partizione INIZIO
                case 17: // partizione INIZIO
                case 22: // partizione INIZIO
                case 23: // partizione INIZIO
                    {
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_BASE +
                          MESS_CASELLAVOCALE +
                          MESS_ZONE +
                          1;
                    }
                // Code 18: codici block, starting after PARTIZIONI, with length MESS_CODICI.
                case 18: // codici INIZIO
                    {
                    NumeroMessaggi = MESS_CODICI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_BASE +
                          MESS_CASELLAVOCALE +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          1;
                    }
                // Code 19: chiavi block, starting MESS_CODICI after the codici start.
                case 19: // chiavi INIZIO
                    {
                    NumeroMessaggi = MESS_CHIAVI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_BASE +
                          MESS_CASELLAVOCALE +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          1;
                    }
                // Code 20: tastiere block, starting after CHIAVI.
                case 20: // tastiere INIZIO
                    {
                    NumeroMessaggi = MESS_TASTIERE;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_BASE +
                          MESS_CASELLAVOCALE +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          1;
                    }
                // Code 21: proxi block, starting after TASTIERE.
                case 21: // proxi INIZIO
                    {
                    NumeroMessaggi = MESS_PROXI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_BASE +
                          MESS_CASELLAVOCALE +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          MESS_TASTIERE +
                          1;
                    }
                // Code 26: supertasti block, the last block counted, starting after PROXI.
                case 26: // superTasti INIZIO
                    {
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_BASE +
                          MESS_CASELLAVOCALE +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          MESS_TASTIERE +
                          MESS_PROXI +
                          1;
                    }
                // Unknown codes, including 24 and 25, set the length to 255 (the largest byte) and
                // return index 1, which callers can tell apart from a real block only by the 255.
                default:
                    NumeroMessaggi = 255;
                    return 1;
                }

            }

        /// <summary>
        /// Same job as the method above but for codes from 426 to 451, using the layout with FREE1
        /// between MACRO and BASE and FREE2 after BASE.
        /// </summary>
        static int MessaggioPartenza_2(int obj, ref byte NumeroMessaggi)
            {

            switch (obj)
                {
                // Codes 426, 427 and 431 go to the zone block; with the example values LIBERI 20,
                // MODIINS 10, MACRO 10, FREE1 20, BASE 30 and FREE2 10, the start is 101.
                case 426: // zona INIZIO 
                case 427: // zona INIZIO 
                case 431: // zona INIZIO 
                    {
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          1;
                    }
                // Sixteen codes share the partition block, whose start is the zone start plus
                // MESS_ZONE.
                case 428: // partizione INIZIO
                case 429: // partizione INIZIO
                case 430: // partizione INIZIO
                case 432: // partizione INIZIO
                case 433: // partizione INIZIO
                case 434: // partizione INIZIO
                case 435: // partizione INIZIO
                case 436: // partizione INIZIO
                case 437: // partizione INIZIO
                case 438: // partizione INIZIO
                case 439: // partizione INIZIO
                case 440: // partizione INIZIO
                case 441: // partizione INIZIO
                case 442: // partizione INIZIO
                case 447: // partizione INIZIO
                case 448: // partizione INIZIO
                    {
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          1;
                    }
                // Code 443: codici block, with length MESS_CODICI.
                case 443: // codici INIZIO
                    {
                    NumeroMessaggi = MESS_CODICI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          1;
                    }
                // Code 444: chiavi block.
                case 444: // chiavi INIZIO
                    {
                    NumeroMessaggi = MESS_CHIAVI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          1;
                    }
                // Code 445: tastiere block.
                case 445: // tastiere INIZIO
                    {
                    NumeroMessaggi = MESS_TASTIERE;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          1;
                    }
                // Code 446: proxi block.
                case 446: // proxi INIZIO
                    {
                    NumeroMessaggi = MESS_PROXI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          MESS_TASTIERE +
                          1;
                    }
                // Code 451: supertasti block, starting after PROXI.
                case 451: // superTasti INIZIO
                    {
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          MESS_TASTIERE +
                          MESS_PROXI +
                          1;
                    }
                // Unknown codes give length 255 and index 1, as in the other int overloads.
                default:
                    NumeroMessaggi = 255;
                    return 1;
                }

            }
        /// <summary>
        /// Adds 432 to the zone codes and moves the later blocks up by two: the partition list
        /// reaches 444, 449 and 450, codici is 445, chiavi 446, tastiere 447, proxi 448, and a new
        /// code 454 selects the modi-ins block.
        /// </summary>
        static int MessaggioPartenza_3(int obj, ref byte NumeroMessaggi)
            {

            switch (obj)
                {
                // Four codes now give the zone block; 432 was a partition code in the previous
                // method.
                case 426: // zona INIZIO 
                case 427: // zona INIZIO 
                case 431: // zona INIZIO 
                case 432: // zona INIZIO
                    {
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          1;
                    }
                // Seventeen codes share the partition block here.
                case 428: // partizione INIZIO
                case 429: // partizione INIZIO
                case 430: // partizione INIZIO
                case 433: // partizione INIZIO
                case 434: // partizione INIZIO
                case 435: // partizione INIZIO
                case 436: // partizione INIZIO
                case 437: // partizione INIZIO
                case 438: // partizione INIZIO
                case 439: // partizione INIZIO
                case 440: // partizione INIZIO
                case 441: // partizione INIZIO
                case 442: // partizione INIZIO
                case 443: // partizione INIZIO
                case 444: // partizione INIZIO
                case 449: // partizione INIZIO
                case 450: // partizione INIZIO
                    {
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          1;
                    }
                // Code 445: codici block, starting after PARTIZIONI.
                case 445: // codici INIZIO
                    {
                    NumeroMessaggi = MESS_CODICI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          1;
                    }
                // Code 446: chiavi block.
                case 446: // chiavi INIZIO
                    {
                    NumeroMessaggi = MESS_CHIAVI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          1;
                    }
                // Code 447: tastiere block.
                case 447: // tastiere INIZIO
                    {
                    NumeroMessaggi = MESS_TASTIERE;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          1;
                    }
                // Code 448: proxi block.
                case 448: // proxi INIZIO
                    {
                    NumeroMessaggi = MESS_PROXI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          MESS_TASTIERE +
                          1;
                    }
                // Returns MESS_LIBERI + 1, the first message after the free block, with length
                // MESS_MODIINS; with LIBERI 20 this is index 21.
                case 454: // messaggi vocali
                    {
                    NumeroMessaggi = MESS_MODIINS;
                    return MESS_LIBERI +
                        1;
                    }

                // Code 455: supertasti block.
                case 455: // superTasti INIZIO
                    {
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          MESS_TASTIERE +
                          MESS_PROXI +
                          1;
                    }
                // Unknown codes give length 255 and index 1.
                default:
                    NumeroMessaggi = 255;
                    return 1;
                }

            }
        
        /// <summary>
        /// The codes used by the public int entry point. Zones are 420, 421, 425 and 426;
        /// partitions are 422 to 424, 427 to 439, 444 and 445; codici 440; chiavi 441; tastiere 442
        /// and 448; proxi 443; modi-ins 449; supertasti 451. With LIBERI 20, MODIINS 10, MACRO 10,
        /// FREE1 20, BASE 30, FREE2 10, ZONE 64 and PARTIZIONI 16, code 440 returns 181.
        /// </summary>
        static int MessaggioPartenza_4(int obj, ref byte NumeroMessaggi)
            {

            switch (obj)
                {
                // Zone start, the sum through FREE2 plus 1, the same value MessaggioPartenza_4
                // returns for the letter 'Z'.
                case 420: // zona INIZIO 
                case 421: // zona INIZIO 
                case 425: // zona INIZIO 
                case 426: // zona INIZIO
                    {
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          1;
                    }
                // Eighteen codes share the partition block, which starts MESS_ZONE after the zone
                // start.
                case 422: // partizione INIZIO
                case 423: // partizione INIZIO
                case 424: // partizione INIZIO
                case 427: // partizione INIZIO
                case 428: // partizione INIZIO
                case 429: // partizione INIZIO
                case 430: // partizione INIZIO
                case 431: // partizione INIZIO
                case 432: // partizione INIZIO
                case 433: // partizione INIZIO
                case 434: // partizione INIZIO
                case 435: // partizione INIZIO
                case 436: // partizione INIZIO
                case 437: // partizione INIZIO
                case 438: // partizione INIZIO
                case 439: // partizione INIZIO
                case 444: // partizione INIZIO
                case 445: // partizione INIZIO
                    {
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          1;
                    }
                // Code 440: codici block, with the same start as the letter 'C'.
                case 440: // codici INIZIO
                    {
                    NumeroMessaggi = MESS_CODICI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          1;
                    }
                // Code 441: chiavi block, with the same start as the letter 'K'.
                case 441: // chiavi INIZIO
                    {
                    NumeroMessaggi = MESS_CHIAVI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          1;
                    }
                // Both 442 and 448 give the tastiere block, with the same start as the letter 'T'.
                case 442: // tastiere INIZIO
                case 448: // tastiere INIZIO
                    {
                    NumeroMessaggi = MESS_TASTIERE;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          1;
                    }
                // Code 443: proxi block, with the same start as the letter 'P'.
                case 443: // proxi INIZIO
                    {
                    NumeroMessaggi = MESS_PROXI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          MESS_TASTIERE +
                          1;
                    }
                // Code 449: modi-ins block, right after the free block: index MESS_LIBERI + 1,
                // with length MESS_MODIINS.
                case 449: // messaggi vocali
                    {
                    NumeroMessaggi = MESS_MODIINS;
                    return MESS_LIBERI +
                        1;
                    }

                // Code 451: supertasti block, with the same start as the letter 'S'.
                case 451: // superTasti INIZIO
                    {
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return MESS_LIBERI +
                          MESS_MODIINS +
                          MESS_MACRO +
                          MESS_FREE1 +
                          MESS_BASE +
                          MESS_FREE2 +
                          MESS_ZONE +
                          MESS_PARTIZIONI +
                          MESS_CODICI +
                          MESS_CHIAVI +
                          MESS_TASTIERE +
                          MESS_PROXI +
                          1;
                    }
                // Codes not listed, such as 446, 447, 450 or anything outside 420 to 451, give
                // length 255 and index 1.
                default:
                    NumeroMessaggi = 255;
                    return 1;
                }

            } 


        /// <summary>
        /// The public entry point for object codes; it always uses the MessaggioPartenza_4 code
        /// table, so NumeroMessaggi is always written, either with a block length or with 255.
        /// </summary>
        public static int MessaggioPartenza(int obj, ref byte NumeroMessaggi, string Firmware)
            {
            return MessaggioPartenza_4(obj, ref NumeroMessaggi);
            }

        #region Limits and codes the Centrale5 code uses (declared as in Centrale6.general; InizializzaVariabili* set them)
        /// <summary>
        /// These limits are static and not readonly, so one copy is shared by every instance and
        /// every static method, and assigning one changes it for all later calls. Fields with no
        /// initializer start at 0, so any loop bounded by one of them does nothing until it is set.
        /// </summary>
        public static ushort MAX_NUM_TERMINALI_LOGICI;
        public static byte MAX_NUM_DATI_EVENTI;
        public static ushort MAX_NUM_ZONE_DOUBLING;
        public static byte MAX_NUM_DATI_TASTIERE;
        public static byte MAX_NUM_DATI_TERMINALI;
        public static byte MAX_NUM_DATI_CHIAVI;
        public static byte MAX_NUM_PARTIZIONI_EVENTI;
        public static byte MAX_NUM_DATI_ZONE;
        public static ushort MAX_NUM_TERMINALI_FISICI;
        public static byte MAX_NUM_MASK_USCITE;
        public static int MAX_NUM_TERMINALI;
        public static byte MAX_NUM_USCITE_FISSE;
        public static byte MAX_NUM_TAPPARELLA;
        public static byte MAX_NUM_DATI_TIMERS;
        public static byte MAX_NUM_EXPANDER;
        public static ushort MAX_NUM_TERMINALI_COMMERCIALI;
        /// <summary>
        /// The CODICI_OPZ_ values used in this list are distinct numbers: 0, 1 and 4 to 9.
        /// </summary>
        public static byte CODICI_OPZ_MENU_UTENTE = 5;
        public static byte CODICI_OPZ_MENU_TESTO = 4;
        public static byte MAX_STRUCT_EVENTO_PROGRAMMABILE;
        public static byte MAX_NUM_F_TASTIERE;
        public static ushort MAX_NUM_EVENTI;
        public static byte MAX_NUM_COLONNE;
        public static byte MAX_NUM_NEBBIOGENI;
        public static byte MAX_NUM_STAZIONI;
        public static byte MAX_NUM_RIGHE;
        public static byte MAX_NUM_DATI_PARTIZIONI;
        public static byte MAX_NUM_DATI_ASTRO_WATCH;
        public static byte MAX_NUM_SENSORI_RICEVITORE;
        public static byte MAX_NUM_ICONE;
        /// <summary>
        /// Event type codes are mutable static ints rather than constants, so they can't be case
        /// labels in a switch; compare them with if statements.
        /// </summary>
        public static int SABOTAGGIO_TERMINALE = 1;
        public static byte MAX_NUM_DATI_PATTERN;
        public static int ESCLUSIONE_ZONA = 5;
        public static int ALLARME_ZONA = 0;
        public static byte MAX_NUM_MACRO;
        public static byte CODICI_OPZ_VOICE_ON = 6;
        public static byte CODICI_OPZ_RONDA = 8;
        public static byte CODICI_OPZ_REMOTO = 7;
        public static byte CODICI_OPZ_FILTRO_CON_AREE = 1;
        public static int TEMPOREALE_ZONA = 52;
        public static ushort MAX_NUM_TIPI_EVENTO;
        public static byte MAX_NUM_SONDATERMICA_EVENTI;
        public static byte MAX_NUM_CHIAVI_BS100_BS200;
        public static byte CODICI_OPZ_FISSO = 9;
        public static int PARTIZIONE_NON_PRONTA_INS = 6;
        /// <summary>
        /// MessaggioPartenza adds this value as the size of the zone block and hands it back as
        /// NumeroMessaggi for zone codes, so a change moves the start of every later block.
        /// </summary>
        public static byte MESS_ZONE;			// offset di partenza nel campo mess. Vocali per i mesg. zone
        public static byte MAX_NUM_SENSORIBUS;
        public static byte MAX_NUM_PROXI_RICEVITORE;
        public static byte MAX_NUM_PROXI_EVENTI;
        public static int MAX_NUM_LOGGER;
        public static byte MAX_NUM_IPC_PER_NVR;
        public static ushort MAX_NUM_CODICI_PER_PIN;
        public static int ALLARME_PARTIZIONE_INS_TOTALE = 2;
        public static byte MAX_NUM_STRINGHE_HTTP_OUT;
        public static byte MAX_NUM_PATTERN_SIRENE_402;
        public static byte MAX_NUM_PATTERN_SIRENE;
        public static byte MAX_NUM_NVR;
        public static byte MAX_NUM_EXCEPTIONS;
        public static byte MAX_NUM_DAYSOFWEEK;
        public static byte MAX_NUM_DATI_TELEFONO;
        public static byte MAX_NUM_DATI_PROXI;
        public static byte MAX_NUM_DATI_MODI_INS;
        public static byte MAX_NUM_DATI_LOGGER;
        public static byte MAX_NUM_DATI_ICONA;
        public static ushort MAX_NUM_DATI_CODICI;
        public static byte MAX_NUM_DATI_CHIAVI_CRIPT;
        public static bool AUTH_GALVARIO = false;
        /// <summary>
        /// More event type codes, with the same mutable static int form as those above.
        /// </summary>
        public static int TIMER = 24;
        public static int TEST_PERIODICI = 66;
        public static int TERMOSTATO_TASTIERA = 54;
        public static int TEMPO_DI_USCITA_PARTIZIONE = 12;
        public static int TEMPO_DI_PREAVVISO_PARTIZIONE = 14;
        public static int TEMPO_DI_INGRESSO_PARTIZIONE = 13;
        public static int TELEFONATA_OK = 48;
        public static int TELEFONATA_IN_CORSO = 50;
        public static int TELEFONATA_FALLITA = 23;
        public static int SUPERTASTO = 25;
        public static int SCO_SL_BUS = 61;
        public static int SCOMPARSA_ZONA_WIRELESS = 40;
        public static int SCOMPARSA_V_MONITOR = 72;
        public static int SCOMPARSA_TASTIERA = 36;
        public static int SCOMPARSA_SIRENA = 57;
        public static int SCOMPARSA_LETTORE = 37;
        public static int SCOMPARSA_EXPANDER = 35;
        public static int SCENARIO = 55;
        public static int SAB_SL_BUS = 60;
        public static int SABOTAGGIO_V_MONITOR = 70;
        public static int SABOTAGGIO_TASTIERA = 33;
        public static int SABOTAGGIO_SIRENA = 56;
        public static int SABOTAGGIO_PARTIZIONE = 4;
        public static int SABOTAGGIO_LETTORE = 34;
        public static int SABOTAGGIO_EXPANDER = 32;
        public static int SABOTAGGIO_CENTRALE_ANTISTRAPPO = 27;
        public static int SABOTAGGIO_CENTRALE_ANTIAPERTURA = 26;
        public static int RICONOSCIMENTO_CODICE_UTENTE = 17;
        public static int RICONOSCIMENTO_CODICE_SU_TASTIERA = 19;
        public static int RICONOSCIMENTO_CODICE_SU_PARTIZIONE = 21;
        public static int RICONOSCIMENTO_CHIAVE_VALIDA = 18;
        public static int RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = 22;
        public static int RICONOSCIMENTO_CHIAVE_SU_LETTORE = 20;
        public static int RICONOSCIMENTO = 41;
        public static int RICHIESTA_STRAORDINARIO_PARTIZIONE = 15;
        public static int RICHIESTA_INS_PARTIZIONE_STAY = 8;
        public static int RICHIESTA_INS_PARTIZIONE = 7;
        public static int RESET_PARTIZIONE = 11;
        public static int PROGRAMMABILE = 59;
        public static int PERDITA_DATARIO = 46;
        public static int PANICO = 68;
        public static int OSCURAMENTO_RADIO = 38;
        public static byte MAX_NUM_DATI_TAPPARELLA;
        public static byte MAX_NUM_DATI_NEBBIOGENO;
        public static byte MAX_NUM_ASTRO_WATCH;
        public static byte MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA;
        public static byte MAX_NUM_ALARM_EVENT_PER_NVR;
        public static int MANCATO_INS_AREA = 58;
        public static int MANCANZA_RETE = 31;
        public static int MALFUNZIONAMENTO_USCITA = 51;
        public static int LOGGER_70 = 47;
        public static int INSERIMENTO_EFF_PART_STAY = 10;
        public static int INSERIMENTO_EFF_PART = 9;
        public static int INGRESSO_IN_PROGRAMMAZIONE = 49;
        /// <summary>
        /// IDX_ values are kept apart from the event codes: some match, such as 48 for both
        /// TELEFONATA_OK and IDX_TELEFONATA_OK, but others don't, such as GUASTO_GSM 62 against
        /// IDX_GUASTO_GSM 78 and SCO_SL_BUS 61 against IDX_SCO_SL_BUS 77. Always read the IDX_
        /// field itself instead of working it out from the code.
        /// </summary>
        public static int IDX_TELEFONATA_OK = 48;
        public static int IDX_TELEFONATA_IN_CORSO = 50;
        public static int IDX_SCO_SL_BUS = 77;
        public static int IDX_SCOMPARSA_ZONA_WIRELESS = 40;
        public static int IDX_SCOMPARSA_V_MONITOR = 73;
        /// <summary>
        /// The video tamper and disappearance indexes, 83 and 82, have no matching plain event code
        /// in this list.
        /// </summary>
        public static int IDX_SCOMPARSA_VIDEO = 83;
        public static int IDX_SCOMPARSA_TASTIERA = 36;
        public static int IDX_SCOMPARSA_SIRENA = 57;
        public static int IDX_SCOMPARSA_LETTORE = 37;
        public static int IDX_SCOMPARSA_EXPANDER = 35;
        public static int IDX_SAB_SL_BUS = 76;
        public static int IDX_SABOTAGGIO_V_MONITOR = 71;
        public static int IDX_SABOTAGGIO_VIDEO = 82;
        public static int IDX_SABOTAGGIO_TASTIERA = 33;
        public static int IDX_SABOTAGGIO_SIRENA = 56;
        public static int IDX_SABOTAGGIO_LETTORE = 34;
        public static int IDX_SABOTAGGIO_EXPANDER = 32;
        public static int IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = 27;
        public static int IDX_RICONOSCIMENTO = 41;
        public static int IDX_PERDITA_DATARIO = 46;
        public static int IDX_OSCURAMENTO_RADIO = 38;
        public static int IDX_MANCANZA_RETE = 31;
        public static int IDX_MALFUNZIONAMENTO_USCITA = 51;
        public static int IDX_LOGGER_70 = 47;
        public static int IDX_INGRESSO_IN_PROGRAMMAZIONE = 49;
        public static int IDX_GUASTO_LINEA_TELEFONICA = 44;
        public static int IDX_GUASTO_GSM = 78;
        public static int IDX_GUASTO_FUSIBILE_ZONE = 28;
        public static int IDX_GUASTO_FUSIBILE_IBUS = 29;
        public static int IDX_FALLITO_SMS = 79;
        public static int IDX_EVENTO_TEST_PERIODICO = 45;
        /// <summary>
        /// IDX_CREDITO_SCARSO is 65 while CREDITO_SCARSO is 64, and IDX_FALLITO_SMS is 79 while
        /// FALLITO_SMS is 63.
        /// </summary>
        public static int IDX_CREDITO_SCARSO = 65;
        public static int IDX_CODICE_FALSO = 42;
        public static int IDX_CHIAVE_FALSA = 43;
        public static int IDX_BATTERIA_INEFF = 30;
        public static int IDX_BATTERIA_BASSA_ZONA_WIRELESS = 39;
        public static int GUASTO_LINEA_TELEFONICA = 44;
        public static int GUASTO_GSM = 62;
        public static int GUASTO_FUSIBILE_ZONE = 28;
        public static int GUASTO_FUSIBILE_IBUS = 29;
        public static int FORZATURA_PARTIZIONE = 53;
        public static int FALLITO_SMS = 63;
        public static int EVENTO_TEST_PERIODICO = 45;
        public static int DISARM_AREA = 58;
        public static int CODICE_FALSO = 42;
        public static int CHIAVE_FALSA = 43;
        public static int CAMPANELLO_PARTIZIONE = 16;
        public static int BATTERIA_INEFF = 30;
        public static int BATTERIA_BASSA_ZONA_WIRELESS = 39;
        public static int ALLARME_PARTIZIONE_INS_PERIMETRALE = 3;
        public static byte N_MAX_BS200;
        public static byte MAX_NUM_TIPI_INSERIMENTO;
        public static byte MAX_NUM_EVENTI_LIBERI;
        public static byte PART_SELF_ARM;
        public static byte PART_RESET_TEL;
        public static byte PART_AUTORESET;
        public static byte MAX_NUM_SIZE_DESCR_HTTP_OUT;
        public static int MAX_NUM_MESSAGGI;
        public static byte MAX_NUM_EVENTS_HTTP_OUT;
        public static int MAX_NUM_EVENTI_SMART_TOTALI;
        public static ushort MAX_NUM_DATI_COMANDI_HTTP_OUT;
        public static byte MAX_NUM_TIPI_TELEFONICI;
        public static byte MAX_NUM_DATI_ZONE_AND;
        public static byte MAX_NUM_DATI_VIDEOVERIFICA;
        public static byte MAX_NUM_DATI_SMART_EVENTI;
        public static ushort MAX_NUM_DATI_NVR;
        public static byte MAX_NUM_DATI_ALARM_EVENT_NVR;
        /// <summary>
        /// The start and end commands for this programming sequence are the consecutive values 0xf8
        /// and 0xf9.
        /// </summary>
        public static int CMD_INIZIO_PRG_IND_PROXI = 0xf8;
        public static int CMD_FINE_PRG_IND_PROXI = 0xf9;
        public static int SIZE_DATA_FLASH;
        public static byte PROGRAM_MODE;
        /// <summary>
        /// Counted only in the 'E' total of MessaggioPartenza_1, after BASE2.
        /// </summary>
        public static byte MESS_UTENTE;
        /// <summary>
        /// Added as the size of the tastiere block; it moves the start of the proxi and supertasti
        /// blocks and is the length returned for tastiere codes.
        /// </summary>
        public static byte MESS_TASTIERE;		// offset di partenza nel campo mess. Vocali per i mesg. tastiere
        public static byte MESS_SUPERTASTI;		// offset di partenza nel campo mess. Vocali per i mesg. supertasti
        public static byte MESS_PROXI;		// offset di partenza nel campo mess. Vocali per i mesg. proxy
        public static byte MESS_PARTIZIONI;	// offset di partenza nel campo mess. Vocali per i mesg. partizioni
        public static byte MESS_MODIINS;		// offset di partenza nel campo mess. Vocali per i mesg. modi di inserimento
        public static byte MESS_MACRO;		// offset di partenza nel campo mess. Vocali per i mesg. macro
        public static byte MESS_LIBERI2;		// offset di partenza nel campo mess. Vocali per i liberi 41 a 50
        /// <summary>
        /// The first term of every start index, so every other block is numbered after it; with it
        /// set to 20, the first non-free message is 21.
        /// </summary>
        public static byte MESS_LIBERI;		// offset di partenza nel campo mess. Vocali per i liberi 1 a 20
        public static byte MESS_FREE4;
        /// <summary>
        /// Counted only in the 'E' total of MessaggioPartenza_2.
        /// </summary>
        public static byte MESS_FREE3;		// offset di partenza nel campo mess. Vocali per i liberi 81 a 100
        public static byte MESS_FREE2;		// offset di partenza nel campo mess. Vocali per i liberi 51 a 60
        /// <summary>
        /// FREE1 and FREE2 appear only in the _2, _3 and _4 layouts, where they come after MACRO
        /// and after BASE.
        /// </summary>
        public static byte MESS_FREE1;		// offset di partenza nel campo mess. Vocali per i liberi 21 a 40
        public static byte MESS_EVENTO;
        public static byte MESS_CODICI;		// offset di partenza nel campo mess. Vocali per i mesg. codici
        public static byte MESS_CHIAVI;		// offset di partenza nel campo mess. Vocali per i mesg. chiavi
        /// <summary>
        /// Counted only in the _1 layouts, between BASE and ZONE.
        /// </summary>
        public static byte MESS_CASELLAVOCALE;// offset di partenza nel campo mess. Vocali per i mesg. zone/part/mod.
        public static byte MESS_BASE2;		// offset di partenza nel campo mess. Vocali per i messaggi Base
        /// <summary>
        /// Present in every layout; it moves the start of every block after it.
        /// </summary>
        public static byte MESS_BASE;		// offset di partenza nel campo mess. Vocali per i messaggi Base
        public static byte MAX_TASTI_GENERICI;
        public static byte MAX_TASTI_FUNZIONE;
        public static byte MAX_NUM_TIPI_ZONE;
        public static ushort MAX_NUM_TASTIERE_PER_RICEVITORE;
        public static byte MAX_NUM_STATI_BILANCIAMENTO;
        public static byte MAX_NUM_SOGLIE;
        public static byte MAX_NUM_SMART_EVENT_PER_TELECAMERA;
        public static byte MAX_NUM_SMARTLINK;
        public static ushort MAX_NUM_SIRENE_PER_RICEVITORE;
        public static ushort MAX_NUM_SENSORI_PER_RICEVITORE;
        public static ushort MAX_NUM_RADIOCHIAVI_PER_RICEVITORE;
        public static byte MAX_NUM_INT_EVENTI;
        public static byte MAX_NUM_INTESTAZIONI_MESSAGGI;
        public static byte MAX_NUM_DATI_TERMOSTATO;
        public static byte MAX_NUM_DATI_TELECAMERA_NVR;
        public static byte MAX_NUM_CIFRE_TELEFONO;
        public static byte MAX_NUM_CHAR_STR_HTTP_OUT;
        public static ushort MAX_NUM_BODY_HTTP_OUT;
        public static byte MAX_NUM_BILANCIAMENTO;
        public static byte MAX_CARATTERI_SERIALE_NVR;
        public static byte MAX_CARATTERI_NOME_NVR;
        public static byte MAX_CARATTERI_DESC_IPC;
        /// <summary>
        /// Event index with no plain event code next to it in this list.
        /// </summary>
        public static int IDX_CONN_GPRS_PERSA = 80;
        public static byte EVENTO_PRIORITARIO;
        public static byte EVENTO_OPT_SILENZIOSO;
        public static byte EVENTO_OPT_RESET_CODA_TELEFONICA;
        public static byte EVENTO_OPT_LOGGABLE_ON;
        public static byte EVENTO_OPT_LOGGABLE_OFF;
        public static byte EVENTO_OPT_EVENTO_PERIODICO;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE;
        public static byte EVENTO_COMBINATORE_AUTOMATICO;
        /// <summary>
        /// Plain event code; its index counterpart, IDX_CREDITO_SCARSO, is 65.
        /// </summary>
        public static int CREDITO_SCARSO = 64;
        public static byte MAX_NUM_TIMERS_EVENTI;
        public static byte MAX_NUM_TERMOSTATO_EVENTI;
        public static byte MAX_NUM_TERMINALI_VIRTUALI;
        public static byte MAX_NUM_TELEFONO_EVENTI;
        public static byte MAX_NUM_PROGRAMMABILE_EVENTI;
        public static byte MAX_NUM_MODI_INS_EVENTI;
        public static ushort MAX_NUM_CODICI_EVENTI;
        public static ushort MAX_NUM_CHIAVI_EVENTI;
        /// <summary>
        /// The lowest of the CODICI_OPZ_ numbers listed above.
        /// </summary>
        public static byte CODICI_OPZ_UTENTE_PRIMARIO = 0;
        public static byte MAX_NUM_RADIO_KEYS;
        public static byte MAX_NUM_TERMINALI_VIRTUALI2;
        public static byte MAX_NUM_TARATURE_TASTIERE;
        public static byte MAX_NUM_TARATURE_SONDE;
        public static byte MAX_NUM_TARATURE;
        public static byte MAX_NUM_STRUCT_EXPANDER;
        public static byte MAX_NUM_ISTERESI;
        public static byte MAX_NUM_EXPANDER_RICEVITORE;
        #endregion
    }
}
