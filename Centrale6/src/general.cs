/*
 * Builds default settings and display descriptions for arrays of device records, converts
 * message-type codes into start positions in a message table, and reads and writes half-bytes. The
 * constructor sets up the release labels and, only when a firmware string is supplied, creates a
 * Tag_RAM_Globale and calls InizializzaVariabili. Each Inizializza method walks its array up to a
 * MAX_NUM constant and writes a localized text from datiglob.StringheGlobali, usually followed by
 * a 1-based three-digit number; some also reset the matching configuration array. The
 * MessaggioPartenza overloads add up the sizes of the preceding message blocks to find where a
 * block starts, and both public ones delegate to variant 4 whatever Firmware holds.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using System.Resources;
using System.Security.Cryptography;
using System.Data.SqlTypes;
using myLib;

namespace Centrale6
{
	/// <summary>
	/// Descrizione di riepilogo per general.
	/// </summary>
	public partial class general : myLib.general
	{
		//# costruttore

		public general(byte TipoCentrale, globaldef.globaldatatype DatiGlobali, string Firmware) 
		{
			// Two rows and one column, so the labels are read as Release[0,0] and Release[1,0].
			Release = new string[2,1];
			Release[0,0] = "4.0x";
			Release[1,0] = "5.0x";

			// An empty firmware string leaves the object with only Release set. Neither the global
			// RAM tag nor the variables are initialized in that case.
			if (Firmware != "")
			{
				// The created object is not assigned to anything here, so only the work its
				// constructor does has any effect.
				new	Tag_RAM_Globale(TipoCentrale, DatiGlobali, Firmware);
				InizializzaVariabili(TipoCentrale, Firmware);
			}
		}

		/// <summary>
		/// ConvertoInBiT
		/// </summary>
		private static byte[] ConvertiInByte(string sPath)
		{
			// Stays null unless the file opens and decodes as an image. Any exception, such as a
			// missing file or data that is not an image, is caught by the empty catch and gives a
			// null result.
			byte[] a = null;

			try
			{
				FileStream fs = File.Open(sPath, FileMode.Open);
				FileStream streamr = fs;
				ImageConverter conv = new ImageConverter();
				// ImageConverter re-encodes the decoded Image into a byte array, so the result can
				// differ byte for byte from the file on disk.
				a = (byte[])conv.ConvertTo(Image.FromStream(streamr), typeof(byte[]));
				fs.Close();
			}
			catch{}
			return a;
		}

		/// <summary>
		/// Restituisce il nibble indicato
		/// </summary>
		public static byte RestituisciNibble(byte hi_lo, byte data)
		{
			// hi_lo 0 returns bits 0–3 and any other value returns bits 4–7 shifted down. For
			// example, data 0xA7 gives 0x7 for hi_lo 0 and 0xA for hi_lo 1.
			byte a = 0;

			if (hi_lo == 0)		// hi
				a = (byte)(data & 0x0f);
			else				// lo
				a = (byte)((data & 0xf0) >> 4);

			return a;
		}

		/// <summary>
		/// Imposta il nibble indicato
		/// </summary>
		public static void ImpostaNibble(byte hi_lo, ref byte data, byte val)
		{
			// Uses the same hi_lo convention as RestituisciNibble, so writing then reading with
			// the same hi_lo gives back the low four bits of val. With data 0xA7 and val 0x3,
			// hi_lo 0 gives 0xA3 and hi_lo 1 gives 0x37. Bits of val above the fourth are
			// discarded.
			if (hi_lo == 0)		// hi
				data = (byte)((data & 0xf0) | (val & 0x0f));
			else				// lo
				data = (byte)((data & 0x0f) | ((val << 4) & 0xf0));
		}

		//# default

		public static void InizializzaTastiere(ref t_prg_tastiere []tast, ref t_descr_user descr, globaldef.globaldatatype datiglob) 
		{
			// Read only for its Brand value, which decides whether skin is reset below.
			Personal.personalSettings impostazioni = new Personal.personalSettings();

			// tast must have at least MAX_NUM_TASTIERE elements, and descr.tastiere as many, or
			// indexing throws.
			for(byte i = 0; i < MAX_NUM_TASTIERE; i++) 
			{
				// d is a ref to the array slot, so the assignments below are written into descr
				// itself rather than into a copy.
				ref t_descr	     d = ref descr.tastiere[i];

				d.descrizione	= myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali); //"Tastiera";
				// The index is shown 1-based and padded to three digits: i 0 gives "001" and i 11
				// gives "012".
				d.descrizione	+= " " + (i+1).ToString("000");

				// Only the lowest bit of the area mask is set.
				tast[i].aree	= 0x00000001;
				tast[i].flags	= 0;
				tast[i].TipoTastiera = 0;
				// Brands 1 and 2 both set skin to 0. Any other brand leaves the existing skin
				// value untouched.
				if (impostazioni.Brand == 1)
					tast[i].skin = 0;
				else if (impostazioni.Brand == 2)
					tast[i].skin = 0;
				// Sets the low 45 bits of the 64-bit mask and clears the rest.
				tast[i].sonde_temperatura = 0x00001FFFFFFFFFFFL;

				// Only indices 0 to 11 get values. If MAX_NUM_F_TASTIERE is larger, the extra keys
				// keep whatever they already held. tasti_funzione must be at least
				// MAX_NUM_F_TASTIERE long.
				for(byte j = 0; j < MAX_NUM_F_TASTIERE; j++) 
				{
					// Keys 0 and 1 share tipo 1 and opzioni 0x03 and differ only in parametro, 0
					// and 1. Keys 2 to 11 all use parametro 0 with their own tipo.
					if(j == 0) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x03;
						tast[i].tasti_funzione[j].parametro = 0;
						tast[i].tasti_funzione[j].tipo	= 1;
					}

					if(j == 1) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x03;
						tast[i].tasti_funzione[j].parametro = 1;
						tast[i].tasti_funzione[j].tipo	= 1;
					}

					if(j == 2) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x01;
						tast[i].tasti_funzione[j].parametro = 0;
						tast[i].tasti_funzione[j].tipo	= 2;
					}

					if(j == 3) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x01;
						tast[i].tasti_funzione[j].parametro = 0;
						tast[i].tasti_funzione[j].tipo	= 4;
					}

					if(j == 4) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x01;
						tast[i].tasti_funzione[j].parametro = 0;
						tast[i].tasti_funzione[j].tipo	= 19;
					}

					if(j == 5) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x00;
						tast[i].tasti_funzione[j].parametro = 0;
						tast[i].tasti_funzione[j].tipo	= 29;
					}

					if(j == 6) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x00;
						tast[i].tasti_funzione[j].parametro = 0;
						tast[i].tasti_funzione[j].tipo	= 36;
					}

					if(j == 7) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x00;
						tast[i].tasti_funzione[j].parametro = 0;
						tast[i].tasti_funzione[j].tipo	= 35;
					}

					if(j == 8) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x00;
						tast[i].tasti_funzione[j].parametro = 0;
						tast[i].tasti_funzione[j].tipo	= 14;
					}

					if(j == 9) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x00;
						tast[i].tasti_funzione[j].parametro = 0;
						tast[i].tasti_funzione[j].tipo	= 11;
					}

					if(j == 10) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x01;
						tast[i].tasti_funzione[j].parametro = 0;
						tast[i].tasti_funzione[j].tipo	= 34;
					}

					if(j == 11) 
					{
						tast[i].tasti_funzione[j].opzioni.opzioni = 0x00;
						tast[i].tasti_funzione[j].parametro = 0;
						tast[i].tasti_funzione[j].tipo	= 18;
					}
				}

				// ALIEN ///////////////////////////
				tast[i].MapAlien = new t_maps_ALIEN[MAX_MAPS_ALIEN];
                // Fresh arrays replace any previous map data. Each slot is marked not present,
                // with -1 as the "no id" value for the solution and map ids and empty strings in
                // place of file data.
                for (int m = 0; m < MAX_MAPS_ALIEN; m++)
                {
                    tast[i].MapAlien[m].Presente = false;
                    tast[i].MapAlien[m].IDSoluzione = -1;
                    tast[i].MapAlien[m].Img = "";
                    tast[i].MapAlien[m].IDMap = -1;
                    tast[i].MapAlien[m].File = null;
                    tast[i].MapAlien[m].FileName = "";
                }
                // Every object slot gets the same reset: not present, ids, panel and link at -1,
                // zero position and size, and empty strings.
                tast[i].MapObjectAlien = new t_mapobject_ALIEN[MAX_MAP_OBJECTS_ALIEN];
                for (int m = 0; m < MAX_MAP_OBJECTS_ALIEN; m++)
                {
                    tast[i].MapObjectAlien[m].Presente = false;
                    tast[i].MapObjectAlien[m].IDSoluzione = -1;
                    tast[i].MapObjectAlien[m].IDMap = -1;
                    tast[i].MapObjectAlien[m].Type = "";
                    tast[i].MapObjectAlien[m].Panel = -1;
                    tast[i].MapObjectAlien[m].Link = -1;
                    tast[i].MapObjectAlien[m].PosX = 0;
                    tast[i].MapObjectAlien[m].PosY = 0;
                    tast[i].MapObjectAlien[m].SizeH = 0;
                    tast[i].MapObjectAlien[m].SizeW = 0;
                    tast[i].MapObjectAlien[m].type_string = "";
                    tast[i].MapObjectAlien[m].color_type_string = 0;
                    // par_0 starts with all 32 bits set, while the other parameters start at zero.
                    tast[i].MapObjectAlien[m].Par.par_0 = 0xFFFFFFFF;
                    tast[i].MapObjectAlien[m].Par.par_1 = 0;
                    tast[i].MapObjectAlien[m].Par.par_2 = 0;
                    tast[i].MapObjectAlien[m].Par.par_3 = 0;
                    tast[i].MapObjectAlien[m].Par.com = 0;
                    // Each object gets its own status array of MAX_MAP_OBJECTS_ALIEN_STATUS
                    // entries, so objects do not share status storage.
                    tast[i].MapObjectAlien[m].stati = new t_stati[MAX_MAP_OBJECTS_ALIEN_STATUS];

                    // Bounded by the array just allocated, so the loop always matches its length.
                    for (byte t = 0; t < tast[i].MapObjectAlien[m].stati.Length; t++)
                    {
                        tast[i].MapObjectAlien[m].stati[t].File = null;
                        tast[i].MapObjectAlien[m].stati[t].FileName = "";
                        tast[i].MapObjectAlien[m].stati[t].Stringa = "";
                        tast[i].MapObjectAlien[m].stati[t].img_type = 0;
                        tast[i].MapObjectAlien[m].stati[t].numeratore = 0;
                        tast[i].MapObjectAlien[m].stati[t].denominatore = 0;
                        tast[i].MapObjectAlien[m].stati[t].st_x = 0;
                        tast[i].MapObjectAlien[m].stati[t].st_y = 0;
                        tast[i].MapObjectAlien[m].stati[t].color_string = 0;
                    }
                }

                //////////////////////////////////////
            }
		}
		
		public static void InizializzaEspansioni(ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			// Only descriptions are written. Unlike the keyboard and shutter methods, this takes
			// no configuration array.
			for(byte i = 0; i < MAX_NUM_EXPANDER; i++) 
			{
				ref t_descr	     d = ref descr.expander[i];

				d.descrizione	= myLib.StringheFunct.CercaStringa(9186, datiglob.StringheGlobali); //"Espansione";
				// Same suffix scheme as the keyboards: a space followed by the 1-based index in
				// three digits.
				d.descrizione	+= " " + (i+1).ToString("000");
			}
		}

		public static void InizializzaTapparelle(ref t_prg_tapp[] tapparella, ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			// tapparella and descr.tapparelle must each hold at least MAX_NUM_TAPPARELLA entries.
			for(byte i = 0; i < MAX_NUM_TAPPARELLA; i++) 
			{
				ref t_descr  d = ref descr.tapparelle[i];

				d.descrizione		= myLib.StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 117);
				d.descrizione		+= " " + (i+1).ToString("000");
				// Up and down use the same default time, with 3000 as an extra added time, plus a
				// 250 pulse time repeated 4 times.
				tapparella[i].tempo_salita = 12000;
				tapparella[i].tempo_discesa = 12000;
				tapparella[i].tempo_aggiunto_up_dw = 3000;
				tapparella[i].tempo_impulso_veneziana = 250;
                tapparella[i].num_impulsi_veneziana = 4;
				// Replaces the options with a default-constructed value, dropping any earlier
				// option settings.
				tapparella[i].tapp_options = new t_tapp_options();
			}
		}

        public static void InizializzaSondeTermiche(ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_SONDATERMICA; i++)
            {
                ref t_descr d = ref descr.sondatermica[i];

				d.descrizione		= myLib.StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 118);
				d.descrizione		+= " " + (i+1).ToString("000");
            }
        }

        public static void InizializzaSondaTermica(int i, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // Resets a single description. An index outside the array is ignored without an error.
            // The check uses the actual array length rather than MAX_NUM_SONDATERMICA.
            if (i >= 0 && i < descr.sondatermica.Length)
            {
                ref t_descr d = ref descr.sondatermica[i];
                d.descrizione = myLib.StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 118); 
                d.descrizione += " " + (i + 1).ToString("000");
            }
        }

        public static void InizializzaProxi(ref t_prg_proxi[] proxi, ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			for(byte i = 0; i < MAX_NUM_PROXI; i++) 
			{
				ref t_descr  d = ref descr.proxi[i];

				d.descrizione	= myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali); //"Proxi";
				d.descrizione	+= " " + (i+1).ToString("000");

				// Only the lowest area bit is set, as for the keyboards.
				proxi[i].aree						= 0x00000001;
				proxi[i].mod_ins_blu.tipo			= 0;
				proxi[i].mod_ins_blu.parametro		= 0;
				proxi[i].mod_ins_giallo.tipo		= 0;
				proxi[i].mod_ins_giallo.parametro	= 0;
				// Of the four colour modes, only red gets tipo 1. Blue, yellow and green get tipo
				// 0, and every parametro is 0.
				proxi[i].mod_ins_rosso.tipo			= 1;
				proxi[i].mod_ins_rosso.parametro	= 0;
				proxi[i].mod_ins_verde.tipo			= 0;
				proxi[i].mod_ins_verde.parametro	= 0;
			}
		}

		public static void InizializzaStazioniAlimentazione(ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			for(byte i = 0; i < MAX_NUM_STAZIONI; i++) 
			{
				ref t_descr	     d		= ref descr.stazione[i];
				// The number is appended with no separating space, unlike the other description
				// methods. Index 0 therefore gives the looked-up text immediately followed by
				// "001".
				d.descrizione		= myLib.StringheFunct.CercaStringa(30129, datiglob.StringheGlobali, 100) + (i + 1).ToString("000");
			}
		}

		public static void InizializzaNebbiogeni(ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			for(byte i = 0; i < MAX_NUM_NEBBIOGENI; i++) 
			{
				ref t_descr	     d		= ref descr.nebbiogeno[i];
				d.descrizione		= myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 100); //"Nebbiogeno";
				d.descrizione		+= " " + (i+1).ToString("000");
			}
		}

		public static void InizializzaSirene(ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			for(byte i = 0; i < MAX_NUM_SIRENE; i++) 
			{
				ref t_descr	     d		= ref descr.sirene[i];
				d.descrizione		= myLib.StringheFunct.CercaStringa(9499, datiglob.StringheGlobali); //"Sirena";
				d.descrizione		+= " " + (i+1).ToString("000");
			}
		}

		public static void InizializzaSensoriVideo(ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			for(byte i = 0; i < MAX_NUM_SENSORIVIDEO; i++) 
			{
				ref t_descr	     d		= ref descr.sensorivideo[i];
				d.descrizione		= myLib.StringheFunct.CercaStringa(9865, datiglob.StringheGlobali, 148);
				d.descrizione		+= " " + (i+1).ToString("000");
			}
		}

		public static void InizializzaSmartLink(ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			for(byte i = 0; i < MAX_NUM_SMARTLINK; i++) 
			{
				// Every Smart Link entry gets the same text, with no number appended.
				descr.smartlink[i].descrizione		= myLib.StringheFunct.CercaStringa(9659, datiglob.StringheGlobali); //"Smart Link";
			}
		}

		public static void InizializzaEventiProgrammabili(ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			for(byte i = 0; i < MAX_NUM_PROGRAMMABILE; i++) 
			{
				ref t_descr	     d		= ref descr.eventiprogrammabili[i];

				d.descrizione		= myLib.StringheFunct.CercaStringa(9871, datiglob.StringheGlobali, 101); //"EventoProgrammabile";
				d.descrizione		+= " " + (i+1).ToString("000");
			}
		}

		// Oggetti 1.xxx fino a....
		private static int MessaggioPartenza_1(char obj)
		{
			// Each letter returns the 1-based start of a block: the sizes of all earlier blocks
			// plus one. This layout has a CASELLAVOCALE block after BASE, and 'E' additionally
			// skips the BASE2 and UTENTE blocks. Any other character returns 0.
			switch(obj) 
			{
				case 'E':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 
						MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + MESS_UTENTE + 1;

				case 'A':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + 1;

				case 'Z':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + 1;

				case 'C':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + 1;

				case 'K':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1;

				case 'T':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1;

				case 'P':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI +
						MESS_TASTIERE + 1;

				case 'S':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 
						MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1;
			}

			return (0);
		}

		// Oggetti 2.xxx fino a....
		private static int MessaggioPartenza_2(char obj)
		{
			// Same cumulative scheme, but with FREE1 and FREE2 blocks in the sequence and no
			// CASELLAVOCALE. 'E' also skips FREE3.
			switch(obj) 
			{
				case 'E':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 
						MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + 1;

				case 'A':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1;

				case 'Z':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1;

				case 'C':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1;

				case 'K':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1;

				case 'T':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 
						MESS_CHIAVI + 1;

				case 'P':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 
						MESS_CHIAVI + MESS_TASTIERE + 1;

				case 'S':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 
						MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1;
			}

			return (0);
		}

		// Oggetti 4.xxx fino a....
		private static int MessaggioPartenza_4(char obj)
		{
			// The block order is LIBERI, MODIINS, MACRO, FREE1, BASE, FREE2, ZONE, PARTIZIONI,
			// CODICI, CHIAVI, TASTIERE, PROXI, SUPERTASTI. 'Z' starts ZONE, 'A' starts PARTIZIONI,
			// 'C' starts CODICI, 'K' starts CHIAVI, 'T' starts TASTIERE, 'P' starts PROXI and 'S'
			// starts SUPERTASTI. For example, if the first six blocks summed to 100 and MESS_ZONE
			// were 64, 'Z' would give 101 and 'A' would give 165. Unknown characters return 0.
			switch(obj) 
			{
				case 'E':
					// The start just past SUPERTASTI is advanced by one more position, so 'E'
					// lands two past the last SUPERTASTI entry.
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 
						MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + 1 + 1;

				case 'A':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1;

				case 'Z':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1;

				case 'C':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1;

				case 'K':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1;

				case 'T':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1;

				case 'P':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 
						MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1;

				case 'S':
					return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 
						MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1;
			}

			return (0);
		}

		public static int MessaggioPartenza(char obj, string Firmware)
		{
			// Firmware is not consulted, so every caller gets the variant 4 layout.
			return (MessaggioPartenza_4(obj));
		}
					
		private static int MessaggioPartenza_1(int obj, ref byte NumeroMessaggi)
		{
			// Maps an object code to the start of its message block and writes that block's size
			// to NumeroMessaggi. Because the block sizes are assigned to a byte, each must fit in
			// 0 to 255. For example, 426 returns the start of ZONE with NumeroMessaggi set to
			// MESS_ZONE, and 440 returns the start of CODICI.
			switch(obj) 
			{
				case 420:
				case 421:
				case 425:
				case 426:
					NumeroMessaggi				= MESS_ZONE;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1);

				case 422:
				case 423:
				case 424:
				case 427:
				case 428:
				case 429:
				case 430:
				case 431:
				case 432:
				case 433:
				case 434:
				case 435:
				case 436:
				case 437:
				case 438:
				case 439:
				case 444:
				case 445:
					NumeroMessaggi				= MESS_PARTIZIONI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1);

				case 440:
					NumeroMessaggi				= MESS_CODICI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1);

				case 441:
					NumeroMessaggi				= MESS_CHIAVI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 
						MESS_CODICI + 1);

				case 442:
				case 448:
					NumeroMessaggi				= MESS_TASTIERE;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1);

				case 443:
					NumeroMessaggi				= MESS_PROXI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1);

				case 449:
					NumeroMessaggi				= MESS_MODIINS;
					return(MESS_LIBERI + 1);

				case 451:
					NumeroMessaggi				= MESS_SUPERTASTI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1);

				default:
					// 0xff in NumeroMessaggi marks an unrecognized code, and the start is then 1,
					// the first message.
					NumeroMessaggi				= 0xff;
					return(1);
			}
		}

		private static int MessaggioPartenza_2(int obj, ref byte NumeroMessaggi)
		{
			// Uses the same block starts as the other variants with the codes moved: ZONE is 426,
			// 427 and 431, CODICI 443, CHIAVI 444, TASTIERE 445 and PROXI 446. This variant has no
			// MODIINS case.
			switch(obj) 
			{
				case 426:
				case 427:
				case 431:
					NumeroMessaggi				= MESS_ZONE;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1);

				case 428:
				case 429:
				case 430:
				case 432:
				case 433:
				case 434:
				case 435:
				case 436:
				case 437:
				case 438:
				case 439:
				case 440:
				case 441:
				case 442:
				case 447:
				case 448:
					NumeroMessaggi				= MESS_PARTIZIONI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1);

				case 443:
					NumeroMessaggi				= MESS_CODICI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1);

				case 444:
					NumeroMessaggi				= MESS_CHIAVI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1);

				case 445:
					NumeroMessaggi				= MESS_TASTIERE;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI	+ 1);

				case 446:
					NumeroMessaggi				= MESS_PROXI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI	+ MESS_TASTIERE	+ 1);

				case 451:
					NumeroMessaggi				= MESS_SUPERTASTI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1);

				default:
					NumeroMessaggi				= 0xff;
					return(1);
			}
		}

		private static int MessaggioPartenza_3(int obj, ref byte NumeroMessaggi)
		{
			// Codes are moved again here: CODICI is 445, TASTIERE 447, PROXI 448, MODIINS 454 and
			// SUPERTASTI 455.
			switch(obj) 
			{
				case 426:
				case 427:
				case 431:
				case 432:
					NumeroMessaggi				= MESS_ZONE;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1);

				case 428:
				case 429:
				case 430:
				case 433:
				case 434:
				case 435:
				case 436:
				case 437:
				case 438:
				case 439:
				case 440:
				case 441:
				case 442:
				case 443:
				case 444:
				case 449:
				case 450:
					NumeroMessaggi				= MESS_PARTIZIONI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1);

				case 445:
					NumeroMessaggi				= MESS_CODICI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + 1);

				case 446:
					NumeroMessaggi				= MESS_CHIAVI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + 1);

				case 447:
					NumeroMessaggi				= MESS_TASTIERE;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1);

				case 448:
					NumeroMessaggi				= MESS_PROXI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1);

				// MODIINS directly follows LIBERI, so its start is just MESS_LIBERI + 1.
				case 454:
					NumeroMessaggi				= MESS_MODIINS;
					return(MESS_LIBERI + 1);

				case 455:
					NumeroMessaggi				= MESS_SUPERTASTI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1);

				default:
					NumeroMessaggi				= 0xff;
					return(1);
			}
		}

		private static int MessaggioPartenza_4(int obj, ref byte NumeroMessaggi)
		{
			// The same code table as variant 1. Two codes, 442 and 448, both select the TASTIERE
			// block, and 420, 421, 425 and 426 select ZONE.
			switch(obj) 
			{
				case 420:
				case 421:
				case 425:
				case 426:
					NumeroMessaggi				= MESS_ZONE;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1);

				case 422:
				case 423:
				case 424:
				case 427:
				case 428:
				case 429:
				case 430:
				case 431:
				case 432:
				case 433:
				case 434:
				case 435:
				case 436:
				case 437:
				case 438:
				case 439:
				case 444:
				case 445:
					NumeroMessaggi				= MESS_PARTIZIONI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1);

				case 440:
					NumeroMessaggi				= MESS_CODICI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + 1);

				case 441:
					NumeroMessaggi				= MESS_CHIAVI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + 1);

				case 442:
				case 448:
					NumeroMessaggi				= MESS_TASTIERE;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1);

				case 443:
					NumeroMessaggi				= MESS_PROXI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1);

				case 449:
					NumeroMessaggi				= MESS_MODIINS;
					return(MESS_LIBERI + 1);

				case 451:
					NumeroMessaggi				= MESS_SUPERTASTI;
					return(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 
						MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI	+ MESS_TASTIERE	+ MESS_PROXI + 1);

				default:
					// Unknown codes leave the caller with 0xff messages starting at position 1.
					NumeroMessaggi				= 0xff;
					return(1);
			}
		}

		public static int MessaggioPartenza(int obj, ref byte NumeroMessaggi, string Firmware)
		{
			// As with the char overload, Firmware does not affect the result. Every code is
			// resolved with the variant 4 table.
			return(MessaggioPartenza_4(obj, ref NumeroMessaggi));
		}
	}
}
