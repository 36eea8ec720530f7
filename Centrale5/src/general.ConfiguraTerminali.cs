/*
 * Builds the roller-shutter and home-automation part of the in-memory panel configuration held in
 * Tag_RAM_Globale, updates the device counts shown in the main form's left menu, and converts
 * between doubles and a packed 16-bit number format. Each ConfiguraTerminali_* method inserts a
 * board's terminals one at a time with InserisciTerminale and at once hands the same terminal to
 * ConfiguraTerminaleTapparellaDomotica. That method reads the board's mode flags in
 * _ram.tapparelle, and IsEliminabileTerminale_Tapparella reads the same flags to decide which
 * terminals may be removed. double_To_ets chains round_f, get_em4 (which calls get_min_round) and
 * toets (which calls tocmp2), and ets_to_double reverses the packing.
 */
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using System.ServiceModel.Discovery;
using System.ServiceModel.Channels;
using System.ServiceModel;
using myLib;
using System;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using System.ServiceModel.Description;
using System.Xml.Serialization;

namespace Centrale5
{
	public partial class general
	{
        /// <summary>
        /// Terminals 0 and 1 are the board's inputs and 2 and 3 its outputs. In autonomous mode,
        /// inputs become zones in all partitions and outputs become event-driven outputs; otherwise
        /// only the contact polarity bit changes. Term values outside 0 to 3 only take the
        /// catch-all else branches of the smart, venetian and no-flag modes.
        /// </summary>
        public static void ConfiguraTerminaleTapparellaDomotica(ref Tag_RAM_Globale _ram,globaldef.globaldatatype.DatiAnagrafici Cliente, int ordDevice, int Term)
		{
			
			// Device code 4 is fixed here, while the callers pass their own miDevice to the same
			// lookup for InserisciTerminale, so the settings go to whatever slot code 4 gives for
			// this ordDevice and Term.
			int miIndice = TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, 4, (short)ordDevice, (short)Term);
			// Set only when a zone or a full output was configured; it gates the event-link reset
			// at the end of the method.
			bool bSet = false;;
			
			// The mode flags are tested in a fixed order and the first true one wins, so a board
			// with several flags set is configured by the earliest match.
			if (_ram.tapparelle[ordDevice].tapp_options.funz_autonomo)
			{
				if (_ram.tapparelle[ordDevice].tapp_options.funz_smart)
				{
					// In smart mode both inputs become zones, and every other Term value, not just
					// 2 or 3, takes the output branch.
					if(Term == 0 || Term == 1) 
					{
						//turn on tapparella.
						_ram.Zone[miIndice].tipo_zona = 5;
						// Type 5 with balancing 0 is the zone setup written for every input in
						// autonomous mode.
						_ram.Terminali[miIndice].bilanciamento = 0;
						// Sets bits 0 to MAX_NUM_PARTIZIONI-1 of the 32-bit Aree mask one at a
						// time, so the zone joins every partition; bits already set stay set.
						for (byte jj = 0; jj < MAX_NUM_PARTIZIONI; jj++)
						{
							_ram.Zone[miIndice].Aree = myLib.general.SetBit32(_ram.Zone[miIndice].Aree, jj, true);
						}
						bSet = true;
					}
					else
					{
						// The output setup sets bits 0 and 1 of the per-terminal extra output
						// options, then opt_out bits 1 and 7 and output type 3; this method only
						// sets these bits, so bits set earlier by another mode stay on.
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 0, true);
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 1, true);
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)1, true); //ad evento + led on + uscita 1 default
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true);//contatto NO
						_ram.tipizzazioni_terminale[miIndice].tipo_uscita = 3;
						bSet = true;
					}
				}
				else if (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante)
				{
					// With a single button, only input 0 becomes a zone; input 1 is left as
					// inserted and bSet stays false for it, which matches
					// IsEliminabileTerminale_Tapparella allowing terminal 1 to be removed.
					if(Term == 0)
					{
						//turn onTapparella
						_ram.Zone[miIndice].tipo_zona = 5;
						_ram.Terminali[miIndice].bilanciamento = 0;
						for (byte jj = 0; jj < MAX_NUM_PARTIZIONI; jj++)
						{
							_ram.Zone[miIndice].Aree = myLib.general.SetBit32(_ram.Zone[miIndice].Aree, jj, true);
						}
						
						bSet = true;
					}
					else if(Term == 2 | Term == 3)
					{
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 0, true);
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 1, true);
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)1, true); //ad evento + led on + uscita 1 default
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true);//contatto NO
						_ram.tipizzazioni_terminale[miIndice].tipo_uscita = 3;
						bSet = true;
					}
				}
				else if (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press)
				{
					// The long-press variant uses the same layout as the single-button mode: zone
					// on input 0, outputs on 2 and 3, input 1 untouched.
					if(Term == 0) 
					{
						_ram.Zone[miIndice].tipo_zona = 5;
						_ram.Terminali[miIndice].bilanciamento = 0;
						for (byte jj = 0; jj < MAX_NUM_PARTIZIONI; jj++)
						{
							_ram.Zone[miIndice].Aree = myLib.general.SetBit32(_ram.Zone[miIndice].Aree, jj, true);
						}
						bSet = true;
					}
					else if(Term == 2 | Term == 3)
					{
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 0, true);
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 1, true);
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)1, true); //ad evento + led on + uscita 1 default
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true);//contatto NO
						_ram.tipizzazioni_terminale[miIndice].tipo_uscita = 3;
						bSet = true;
					}
				}
				else if (_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti)
				{
					// With no buttons, only outputs 2 and 3 are configured; both inputs keep their
					// inserted settings and are reported removable.
					if(Term == 2 | Term == 3)
					{
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 0, true);
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 1, true);
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)1, true); //ad evento + led on + uscita 1 default
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true);//contatto NO
						_ram.tipizzazioni_terminale[miIndice].tipo_uscita = 3;
						bSet = true;
					}
				}
				else if (_ram.tapparelle[ordDevice].tapp_options.funz_veneziana)
				{
					// Venetian mode is configured exactly like smart mode.
					if(Term == 0 || Term == 1) 
					{
						//turn on
						_ram.Zone[miIndice].tipo_zona = 5;
						_ram.Terminali[miIndice].bilanciamento = 0;
						for (byte jj = 0; jj < MAX_NUM_PARTIZIONI; jj++)
						{
							_ram.Zone[miIndice].Aree = myLib.general.SetBit32(_ram.Zone[miIndice].Aree, jj, true);
						}
						bSet = true;
					}
					else
					{
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 0, true);
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 1, true);
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)1, true); //ad evento + led on + uscita 1 default
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true);//contatto NO
						_ram.tipizzazioni_terminale[miIndice].tipo_uscita = 3;
						bSet = true;
					}
				}
					//caso: 1 interruttore con rele.
				else if (_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele)
				{
					

					// One switch with relay: input 0 is a zone, output 2 a relay output of type 2
					// with only bit 0 of the extra options, and output 3 just gets the
					// normally-open bit.
					if(Term == 0) 
					{
						// turn on interruttore
						_ram.Zone[miIndice].tipo_zona = 5;
						_ram.Terminali[miIndice].bilanciamento = 0;
						for (byte jj = 0; jj < MAX_NUM_PARTIZIONI; jj++)
						{
							_ram.Zone[miIndice].Aree = myLib.general.SetBit32(_ram.Zone[miIndice].Aree, jj, true);
						}
						bSet = true;
					}
					else if(Term == 2)
					{
						//turn on rele via software.
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 0, true);
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true); //contatto NO
						_ram.tipizzazioni_terminale[miIndice].tipo_uscita = 2; //uscita rele BASSO
						bSet = true;
					}
					else if(Term == 3)
					{
						// Term 3 gets no output type and bSet stays false, so its event links are
						// not reset below.
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true); //contatto NO
					}
				}
					//caso 1 pulsante con rele
				else if (_ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele)
				{
					

					// One button with relay is set up the same way as one switch with relay.
					if(Term == 0) 
					{
						//turn on
						_ram.Zone[miIndice].tipo_zona = 5;
						_ram.Terminali[miIndice].bilanciamento = 0;
						for (byte jj = 0; jj < MAX_NUM_PARTIZIONI; jj++)
						{
							_ram.Zone[miIndice].Aree = myLib.general.SetBit32(_ram.Zone[miIndice].Aree, jj, true);
						}
						bSet = true;
					}
					else if(Term == 2)
					{
						//turn on rele via software.
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 0, true);
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true); //contatto NO
						_ram.tipizzazioni_terminale[miIndice].tipo_uscita = 2; //uscita rele BASSO
						bSet = true;
					}
					else if(Term == 3)
					{
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true); //contatto NO
					}
				}
					//caso: 2 interruttori rele.
				else if (_ram.tapparelle[ordDevice].tapp_options.funz_2_interruttore_rele)
				{
					//turn on
					if(Term == 0 || Term == 1) 
					{
						// With two switches and relays, both inputs are zones and both outputs 2
						// and 3 are relay outputs of type 2.
						_ram.Zone[miIndice].tipo_zona = 5;
						_ram.Terminali[miIndice].bilanciamento = 0;
						for (byte jj = 0; jj < MAX_NUM_PARTIZIONI; jj++)
						{
							_ram.Zone[miIndice].Aree = myLib.general.SetBit32(_ram.Zone[miIndice].Aree, jj, true);
						}
						bSet = true;
					}
					else if(Term == 2 || Term == 3)
					{
						//turn on rele via software.
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 0, true);
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true); //contatto NO
						_ram.tipizzazioni_terminale[miIndice].tipo_uscita = 2; //uscita rele BASSO
						bSet = true;
					}
				}
				else if (_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele)
				{
					//turn on
					if(Term == 0 || Term == 1) 
					{
						// Two buttons with relays is identical to the two-switch case.
						_ram.Zone[miIndice].tipo_zona = 5;
						_ram.Terminali[miIndice].bilanciamento = 0;
						for (byte jj = 0; jj < MAX_NUM_PARTIZIONI; jj++)
						{
							_ram.Zone[miIndice].Aree = myLib.general.SetBit32(_ram.Zone[miIndice].Aree, jj, true);
						}
						bSet = true;
					}
					else if(Term == 2 || Term == 3)
					{
						//turn on rele via software.
						_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 0, true);
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true); //contatto NO
						_ram.tipizzazioni_terminale[miIndice].tipo_uscita = 2; //uscita rele BASSO
						bSet = true;
					}
				}
				else
				{
						// Autonomous mode with no mode flag set falls back to the smart-mode
						// layout.
						if(Term == 0 || Term == 1) 
						{
							//turn on
							_ram.Zone[miIndice].tipo_zona = 5;
							_ram.Terminali[miIndice].bilanciamento = 0;
							for (byte jj = 0; jj < MAX_NUM_PARTIZIONI; jj++)
							{
								_ram.Zone[miIndice].Aree = myLib.general.SetBit32(_ram.Zone[miIndice].Aree, jj, true);
							}
							
							bSet = true;
						}
						else
						{
							_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 0, true);
							_ram.VettoreAltreOpzioniUscite[miIndice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[miIndice], 1, true);
							_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)1, true); //ad evento + led on + uscita 1 default
							_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, (byte)7, true);//contatto NO
							_ram.tipizzazioni_terminale[miIndice].tipo_uscita = 3;
							bSet = true;
						}
				}

			}
			else
			{
				// Outside autonomous mode the terminal is not retyped: inputs get bit 7 cleared,
				// and also bit 6 when their type is UscitaAperta or UscitaChiusaAliment. bSet
				// stays false, so no event reset follows.
				if (Term == 0 || Term == 1) //ingressi
				{
					if(_ram.Terminali[miIndice].tipo_term == (byte)globaldef.SingolaUscita.UscitaAperta || _ram.Terminali[miIndice].tipo_term == (byte)globaldef.SingolaUscita.UscitaChiusaAliment)
					{
						_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, 6, false);
					}
					_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, 7, false);//NC default
				}
				else if (Term == 2 || Term == 3) //uscite
				{
					// Outputs 2 and 3 get bit 7 set; other Term values are left unchanged.
					_ram.Terminali[miIndice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[miIndice].opt_out.opzioni, 7, true);//NO for rele 1 and rele 2
				}
			}

			
			// tipo_term is read after the branches above, none of which changes it, so the reset
			// runs only for terminals of type 0 that were configured as a zone or full output.
			if (_ram.Terminali[miIndice].tipo_term == 0 )  //ingresso digitale
			{

				//info: resetto i numeri evento.
				if(bSet)
				{
					// Clears the telephone numbers and all output links, including the dimmer and
					// added ones, for the terminal's on and off events, so the reconfigured
					// terminal starts with none.
					_ram.evento4[miIndice].numtel_on.num = 0;
					_ram.evento4[miIndice].numtel_off.num = 0;
					_ram.evento4[miIndice].uscita_on = 0;
					_ram.evento4[miIndice].uscita_off = 0;
					_ram.evento4[miIndice].uscita_on_dimmer = 0;
					_ram.evento4[miIndice].uscita_off_dimmer = 0;
					_ram.evento4[miIndice].output_added_on = 0 ;
					_ram.evento4[miIndice].output_added_off = 0 ;
				}
			}
			
		}

		/// <summary>
		/// Inserts terminals 0, 2 and 3 and skips input 1; the mode applied to each comes from the
		/// board's flags, not from this method's name.
		/// </summary>
		public static bool ConfiguraTerminali_SchedaTapparella1Pulsante(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, int miOrdDevice_effettivo, short miDevice)
		{
			

			bool bIns0 = false, bIns1 = false, bIns2 = false, bIns3 = false;
			
			// Any non-negative MaxCompInseribili is accepted; a negative value returns false with
			// no change to _ram.
			if(MaxCompInseribili >= 0)
			{
				// Across this file the last argument of InserisciTerminale is 0 for input
				// terminals 0 and 1 and 1 for output terminals 2 and 3.
				bIns0 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 0), 0);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 0);
				bIns2 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 2), 1);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 2);
				bIns3 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 3), 1);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 3);
				// True only when all three inserts succeeded; each insert and configuration has
				// already run, so a failed insert neither stops the later ones nor undoes the
				// earlier ones.
				return bIns0 & bIns2 & bIns3;
			}
			return false;
		}

		/// <summary>
		/// Inserts and configures all four terminals in order 0, 1, 2, 3, each insert followed at
		/// once by its configuration.
		/// </summary>
		public static bool ConfiguraTerminali_SchedaTapparella2Pulsanti(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, int miOrdDevice_effettivo, short miDevice)
		{
			

			bool bIns0 = false, bIns1 = false, bIns2 = false, bIns3 = false;
			if(MaxCompInseribili >= 0)
			{
				bIns0 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 0), 0);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 0);
				bIns1 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 1), 0);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 1);
				bIns2 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 2), 1);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 2);
				bIns3 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 3), 1);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 3);
				return bIns0 & bIns1 & bIns2 & bIns3;
			}
			return false;
		}

		/// <summary>
		/// Only the two outputs 2 and 3 are inserted, matching the mode in which inputs 0 and 1 are
		/// reported removable.
		/// </summary>
		public static bool ConfiguraTerminali_SchedaTapparellaSenzaPulsanti(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, int miOrdDevice_effettivo, short miDevice)
		{
			bool bIns2 = false, bIns3 = false;
			if(MaxCompInseribili >= 0)
			{
				bIns2 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 2), 1);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 2);
				bIns3 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 3), 1);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 3);
				return bIns2 & bIns3;
			}
			return false;
		}
		public static bool ConfiguraTerminali_SchedaDomotica(ref Tag_RAM_Globale _ram, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, int miOrdDevice_effettivo, short miDevice)
			{
				return true;
			}
		/// <summary>
		/// Needs room for two components; inserts input 0 and output 2 and configures them from the
		/// same tapparelle flags as the shutter boards.
		/// </summary>
		public static bool ConfiguraTerminali_PuntoLuceSingolo(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, int miOrdDevice_effettivo, short miDevice)
		{
		bool bIns0 = false, bIns2 = false;
		if(MaxCompInseribili >= 2)
		{
			bIns0 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 0), 0);
			ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 0);
			bIns2 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 2), 1);
			ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 2);
			return bIns0 & bIns2;
		}
		return false;
		}
		/// <summary>
		/// Needs room for four components; the &amp;&amp; in the return only combines results,
		/// since all four inserts have already run.
		/// </summary>
		public static bool ConfiguraTerminali_PuntoLuceDoppio(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, int miOrdDevice_effettivo, short miDevice)
		{
			bool bIns0 = false, bIns1 = false, bIns2 = false, bIns3 = false;;
			if(MaxCompInseribili >= 4)
			{
				bIns0 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 0), 0);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 0);
				bIns1 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 1), 0);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 1);
				bIns2 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 2), 1);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 2);
				bIns3 = InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 3), 1);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 3);
				return bIns0 && bIns1 && bIns2 &&bIns3;
			}
			return false;
		}
		/// <summary>
		/// Any terminal is removable when the board is not autonomous. Otherwise: single button or
		/// long press, terminal 1; no buttons, 0 or 1; one switch or button with relay, 1 or 3. In
		/// smart, venetian and two-relay modes, and with no flag, no terminal is removable.
		/// </summary>
		public static bool IsEliminabileTerminale_Tapparella(Tag_RAM_Globale _ram, int ordDevice, int terminale)
		{
			bool isPossibile = false;
			if(!_ram.tapparelle[ordDevice].tapp_options.funz_autonomo)
			{
				isPossibile = true;
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante || _ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press)
			{
				if(terminale == 1)
				{
					isPossibile = true;
				}
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti)
			{
				if(terminale == 0 || terminale == 1)
				{
					isPossibile = true;
				}
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele || _ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele )
			{
				if(terminale == 1 || terminale == 3)
				{
					isPossibile = true;
				}
			}
			return isPossibile;
		}
		/// <summary>
		/// Counts the set bits of each device-presence mask and writes "label (count)" into fixed
		/// lstMenuSx items chosen through _myForm.chiavi. Keypads, proximity readers, expanders and
		/// sirens are always updated; the other items only when FirmwareMaggioreDi passes, and
		/// otherwise keep their previous text.
		/// </summary>
		public static void AggiornaLabelDispositivi(general.Tag_RAM_Globale _ram, frmMain  _myForm, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici _cliente)

			{
				int num_tastiere = 0;
				int num_proxi = 0;
				int num_Expander = 0;
				int num_Sirene = 0;
				int num_Tapparella = 0;
				int num_TemperaturaTapparella =0;
				int num_Stazioni = 0;
				int num_Nebbiogeni = 0;
				int num_NVR = 0;

				// Created only to read Brand for the fog-generator check.
				Personal.personalSettings mSettings = new Personal.personalSettings();
			

            for (byte t = 0; t < MAX_NUM_TASTIERE; t++)
				{
					if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, t) == true)
						num_tastiere++;
				}
				_myForm.lstMenuSx.Items[_myForm.chiavi[16]].Text = myLib.StringheFunct.CercaStringa(9001,_DatiGlobali.StringheGlobali,116, true)+" ("+num_tastiere.ToString()+")";


				// Proximity readers use a 64-bit mask and expanders an array mask; the sirens mask
				// is widened to ulong for the same 64-bit test.
				for (byte l = 0; l < MAX_NUM_PROXI; l++)
				{
					if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, l) == true)
						num_proxi++;
				}
				_myForm.lstMenuSx.Items[_myForm.chiavi[17]].Text = myLib.StringheFunct.CercaStringa(9001,_DatiGlobali.StringheGlobali,117, true)+" ("+num_proxi.ToString()+")";


				for (byte m = 0; m < MAX_NUM_EXPANDER; m++)
				{
					if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander,m) == true)
						num_Expander++;
				}
				_myForm.lstMenuSx.Items[_myForm.chiavi[18]].Text = myLib.StringheFunct.CercaStringa(9001,_DatiGlobali.StringheGlobali,118, true)+" ("+num_Expander.ToString()+")";


				for (byte n = 0; n < MAX_NUM_SIRENE; n++)
				{
					if (myLib.general.IsBitSet64((ulong)_ram.DevPresenti.Sirene, n) == true)
						num_Sirene++;
				}
				_myForm.lstMenuSx.Items[_myForm.chiavi[19]].Text = myLib.StringheFunct.CercaStringa(9001,_DatiGlobali.StringheGlobali,119, true)+" ("+num_Sirene.ToString()+")";

				//TAPPARELLE/DOMOTICA//
				if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
				{	
						
					for (byte o = 0; o < MAX_NUM_TAPPARELLA; o++)
					{
						if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, o) == true)
							num_Tapparella++;
					}
					_myForm.lstMenuSx.Items[_myForm.chiavi[21]].Text = myLib.StringheFunct.CercaStringa(30080,_DatiGlobali.StringheGlobali,115, true)+" ("+num_Tapparella.ToString()+")";


					// A probe slot counts if its presence bit is set or, above firmware 4.0, if
					// its prg_ntc entry differs from LEGGI_TUTTI; probe entries start at offset
					// MAX_NUM_TASTIERE_EVENTI in prg_ntc, after the keypad entries. The else-if
					// counts each slot at most once.
					for (byte ii = 0; ii < MAX_NUM_SONDATERMICA; ii++)
					{
						if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, ii) == true)
							num_TemperaturaTapparella++;
						else if(myLib.general.FirmwareMaggioreDi(_cliente, "4.0") && _ram.prg_ntc[ii+MAX_NUM_TASTIERE_EVENTI] != LEGGI_TUTTI)
							num_TemperaturaTapparella++;

					}
					// Only the first MAX_NUM_TASTIERE of the MAX_NUM_TASTIERE_EVENTI slots are
					// examined; a keypad counts when present with its TTY_SONDETEMP bit set, or
					// above firmware 4.0 when its prg_ntc entry differs from LEGGI_TUTTI.
					for (byte h = 0; h < MAX_NUM_TASTIERE_EVENTI; h++)
					{
						if (h < MAX_NUM_TASTIERE)
						{
							if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, h) == true && myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, h) == true)
								num_TemperaturaTapparella++;
							else if(myLib.general.FirmwareMaggioreDi(_cliente, "4.0") && _ram.prg_ntc[h] != LEGGI_TUTTI)
								num_TemperaturaTapparella++;
						}
					}
					_myForm.lstMenuSx.Items[_myForm.chiavi[24]].Text = myLib.StringheFunct.CercaStringa(30101,_DatiGlobali.StringheGlobali,101, true)+" ("+num_TemperaturaTapparella.ToString()+")";

					if (myLib.general.FirmwareMaggioreDi(_cliente, "3.1"))
					{
					 	for (byte p = 0; p < MAX_NUM_STAZIONI; p++)
				 		{
				 			if (myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, p) == true)
				 				num_Stazioni++;
				 		}
				 		_myForm.lstMenuSx.Items[_myForm.chiavi[22]].Text = myLib.StringheFunct.CercaStringa(30129,_DatiGlobali.StringheGlobali,100, true)+" ("+num_Stazioni.ToString()+")";
					}
					if (mSettings.Brand != 2	&& myLib.general.FirmwareMaggioreDi(_cliente, "4.0"))
					{
					 	for (byte t2 = 0; t2 < MAX_NUM_NEBBIOGENI; t2++)
				 		{
				 			if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, t2) == true)
				 				num_Nebbiogeni++;
				 		}
				 		_myForm.lstMenuSx.Items[_myForm.chiavi[23]].Text = myLib.StringheFunct.CercaStringa(30190,_DatiGlobali.StringheGlobali,101, true)+" ("+num_Nebbiogeni.ToString()+")";
					}
					if (myLib.general.FirmwareMaggioreDi(_cliente, "5.0"))
					{
						for (byte q = 0; q < MAX_NUM_NVR; q++)
						{
							// VerificaPresenzaNVR is called again for each bit examined, and its
							// result is tested as a 16-bit mask.
							if (myLib.general.IsBitSet16(VerificaPresenzaNVR(ref _ram, _cliente, _DatiGlobali), q) == true)
								num_NVR++;
						}
						_myForm.lstMenuSx.Items[_myForm.chiavi[51]].Text = myLib.StringheFunct.CercaStringa(30192,_DatiGlobali.StringheGlobali,107, true)+" ("+num_NVR.ToString()+")";
					}

				}

			}
		
		/// <summary>
		/// Returns the low 12 bits of the two's complement of a. For negative a, negating and then
		/// inverting and adding one gives a back, so a = -5 yields 0xFFB (4091); non-negative a is
		/// just masked, so 4096 becomes 0.
		/// </summary>
		public static int tocmp2(int a)
		{
			int r = a;
			
			if (a < 0)
			{
				r = r * (-1);

				r = ~r;
				r++;

			}
			//ritorno 12 bit

			
			return System.Convert.ToInt32(r & 0x00000fff);
		}

		/// <summary>
		/// Packs the sign in bit 15, e in bits 11-14 and the mantissa in bits 0-10. For m = 150, e
		/// = 0, segno = 1: tocmp2(-150) = 0xF6A, bit 11 is set, so the result is 0x76A | 0x8000 =
		/// 0x876A. e is not masked, so it must stay within 0..15.
		/// </summary>
		public static int toets(int m, int e, byte segno)
		{
			if (segno == 1)
				m = general.tocmp2(-m);

			if (System.Convert.ToBoolean((m & 0x00000800)))
			{
				m = m & 0x000007ff;
				m = m | 0x00008000;
			}
			
			return ((e << 11) | m);			
		}
		/// <summary>
		/// Only the sign of this value is used by double_To_ets: floor(f*10) is negative for every
		/// negative f (-0.05 gives -1) and zero or more otherwise, before scaling by SIZE_DATAMESS.
		/// </summary>
		public static int round_f(double f)
		{			
				f = (f * 10);
				return  System.Convert.ToInt32(System.Math.Floor(f)) * SIZE_DATAMESS;
			
		}

		/// <summary>
		/// m is x / 2^e; the mantissa in hundredths is either floor or ceiling of m*100, and the
		/// one whose rebuilt value cand*2^e/100 is nearer x wins, ties going to floor. Example: x =
		/// 25.003, e = 1 gives 1250 (25.00, off by 0.003) over 1251 (25.02, off by 0.017).
		/// </summary>
		public static UInt32 get_min_round(double x, double m, uint e)
		{
			uint mfloor = System.Convert.ToUInt32(System.Math.Floor(m*100));
			uint mceil = System.Convert.ToUInt32(System.Math.Ceiling(m*100));

			double mfloor_f1  = System.Convert.ToDouble(mfloor * System.Convert.ToDouble( System.Math.Pow(2.0f , e)) / 100.00f);
			double mceil_f1  = System.Convert.ToDouble(mceil * System.Convert.ToDouble(System.Math.Pow(2.0f , e)) / 100.00f);
			
			double diff_floor  = x - mfloor_f1;
			double diff_ceil  = x - mceil_f1;

			
			if (diff_ceil < 0)
				diff_ceil = -diff_ceil;

			if ( diff_floor < 0 )
				diff_floor = -diff_floor;

			if (diff_floor > diff_ceil)
				return (mceil);
			
			return(mfloor);
		
		}
		/// <summary>
		/// Picks the smallest exponent from 0 to 15 for which x/2^e is at most 20.47, so the
		/// mantissa in hundredths fits in 11 bits (at most 2047). For x = 21.5, e = 0 fails (21.5),
		/// e = 1 gives 10.75, so mm = 1075 and e = 1. Returns 0 on success and 1 when x exceeds
		/// 20.47 * 2^15 = 670760.96.
		/// </summary>
		public static int get_em4(double x, ref int g, ref uint mm, ref uint e)
		{
			bool mantissaok = false;
			
     
			for(uint i=0;i<=15;i++) 
			{
				double mtmp  = x/ System.Convert.ToDouble( System.Math.Pow(2.0f , i));
				
				
				
				if (x/Convert.ToDouble(Math.Pow(2.0f ,i ))<= (20.47))
				{
					
					e  = i;
					mm = get_min_round(x, mtmp, i);
					uint mmm = get_min_round(x, mtmp, i);

					// g is the rebuilt value rounded to an integer by Convert.ToInt32, which
					// rounds halves to even: 1075 * 2 / 100 = 21.5 gives 22.
					g =	 System.Convert.ToInt32(((mmm * (System.Math.Pow(2.0f , i)))/ 100.00));
						mantissaok = true;
					

					
					break;
				}
			}
			
			if (mantissaok == false) 
				//se l'esponente non ha raggiunto un valore valido
				return 1;
			
			return 0;			
		}

	/// <summary>
	/// Encodes a magnitude and sign into the packed format. Example: 21.5 has a non-negative sign,
	/// get_em4 yields e = 1 and m = 1075, and toets returns (1 &lt;&lt; 11) | 1075 = 0xC33.
	/// </summary>
	public static int double_To_ets(double MyVal)
	{
        uint m = 0;
        uint e = 0;

        // The float cast keeps only single precision, and g here only decides the sign; get_em4
        // overwrites it.
        int g = round_f((float)MyVal);
        byte segno = 0;
        double _td = (float)MyVal;

        if (g < 0)
        {
            segno = 1;
            g = -g;
            // get_em4 always receives the magnitude; the sign travels separately in segno.
            _td = -_td;
        }
        else
        {
            segno = 0;
        }

        // An out-of-range magnitude returns 0, which is also the encoding of 0.0.
        if (get_em4(_td, ref g, ref m, ref e) != 0)
            return 0;


        return general.toets(System.Convert.ToInt32(m), System.Convert.ToInt32(e), segno);
    
	}


		/// <summary>
		/// Unpacks bits 0-10 as the mantissa and bits 11-14 as the exponent, and returns m * 2^e /
		/// 100. Example: 0xC33 gives m = 1075, e = 1, so 21.5.
		/// </summary>
		public static double ets_to_double(int g)
		{
			int m = System.Convert.ToInt32(g  & 0x000007ff);
			int e = System.Convert.ToInt32((g  & 0x00007800)>>11);
		

		// Bit 15 marks a negative value whose bits 0-11 hold a 12-bit two's complement mantissa,
		// as written by toets.
		if (System.Convert.ToBoolean((g & 0x00008000)))
		{
			
			// Restoring bit 11 and subtracting one before inverting negates the 12-bit value:
			// 0x76A becomes 0xF69, then 0x096 = 150, so 0x876A decodes to -1.5.
			m = (m | 0x00000800)-1;
				//complemento a 1
			m = (~m) & 0x00000FFF;
			m = System.Convert.ToInt32(m*(-1));
		}

		double _t0 = m * System.Math.Pow(2.0f , e);
		double _t1 = _t0/100.00f;
		return _t1;

		}


	}
}
