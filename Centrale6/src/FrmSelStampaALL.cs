/*
 * Lets the user pick which configuration sections to print and turns the choice into a positional
 * string of '0'/'1' flags in Par. That string goes to the Living_Stampe_ALL print dialog, together
 * with the customer, global data and RAM tag given to the constructor. Three alternative checkbox
 * groups exist, with 16, 19 and 20 sections, and each has its own composer method that writes Par
 * in a fixed section order. The constructor builds the controls, localizes their captions and then
 * picks the group to show from the first three characters of the firmware string; Load repeats
 * that choice. The select-all and deselect-all links act on whichever group is visible, while OK
 * picks a composer from the firmware, so the two choices have to stay in step because each group
 * keeps its own checkbox state.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using static Centrale6.general;

namespace Centrale6
{
	public partial class FrmSelStampaALL : Form
	{
		#region Dichiarazioni
		/// <summary>
		/// Customer record; only its Firmware string is read here, and the record is forwarded to
		/// the print dialog.
		/// </summary>
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Global data whose StringheGlobali table supplies every caption set in ImpostaLingua;
		/// also forwarded to the print dialog.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// Not read by this form; it is only handed on to Living_Stampe_ALL.
		/// </summary>
		private Tag_RAM_Globale _TagRam;

		#endregion Dichiarazioni


		#region Inizializzazione form

		/// <summary>
		/// Shows exactly one of the three checkbox groups, chosen from the first three characters
		/// of the firmware string. All three groups sit at the same location (7, 34), so visibility
		/// alone decides which one the user sees.
		/// </summary>
		private void Inizializza()
		{
				// Substring(0, 3) throws ArgumentOutOfRangeException when Firmware has fewer than
				// three characters, and a null Firmware throws NullReferenceException; either
				// escapes from the constructor. For example "4.0.12" gives "4.0".
				string firmware = _Cliente.Firmware.Substring(0, 3);

				// Every branch, including default for any unmatched prefix, hides the 16-section
				// and 19-section groups and shows the 20-section group, so the visible group does
				// not currently depend on the firmware.
				switch(firmware)
				{
						//ANNIBALE
						case "4.0":
						{
							// Hiding the other two groups matters because they overlap on screen
							// and the select and deselect links test their Visible flags in order.
							grpSezioniStampa.Visible = false;
							grpSezioniStampa_310.Visible = false;
							grpSezioniStampa_400.Visible = true;
						}
						break;

						//CENTRALE
						case "5.0":
						{
							grpSezioniStampa.Visible = false;
							grpSezioniStampa_310.Visible = false;
							grpSezioniStampa_400.Visible = true;
						}
						break;

						//GRUPPO GP
						case "3.1":
						// "3.1" shares the default body, so it gets the same result as an
						// unrecognized prefix.
						default:
						{
							grpSezioniStampa.Visible = false;
							grpSezioniStampa_310.Visible = false;
							grpSezioniStampa_400.Visible = true;
						}
						break;
				}
		}

		#endregion Inizializzazione form

		#region Gestione eventi Form

		#endregion

		#region Gestione eventi Controlli
		/// <summary>
		/// Starts empty and is rebuilt from scratch by each composer, so it reflects only the most
		/// recent OK click; it is the string handed to the print dialog.
		/// </summary>
		public String Par = "";

		#endregion  Gestione eventi Controlli



		#region ""

		/// <summary>
		/// Runs the group selection again on load; it sets the same Visible values as the
		/// constructor's call, so repeating it changes nothing.
		/// </summary>
		private void FrmSelStampaALL_Load(object sender, EventArgs e)
		{
			Inizializza();
		}

		#region Costruttore Form

		#endregion Costruttore Form

		#region Caricamento dati


		#endregion Caricamento dati
		#endregion Gestione eventi Form
		/// <summary>
		/// The order matters: the fields must be set before ImpostaLingua and Inizializza read
		/// them, and InitializeComponent must create the controls before those two methods write
		/// captions and visibility.
		/// </summary>
		public FrmSelStampaALL(Tag_RAM_Globale TagRam, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
			this._DatiGlobali = DatiGlobali;
			this._Cliente = Cliente;
			this._TagRam = TagRam;

			InitializeComponent();

			// Overwrites the designer's placeholder captions, the ones with a leading underscore.
			ImpostaLingua();
			Inizializza();
        }

		#region Gestione stringhe multilingua e visualizzazione

		/// <summary>
		/// Replaces every caption with a localized string fetched by CercaStringa from a table id,
		/// the global strings and an index. A section that appears in more than one group uses the
		/// same id/index pair in each group, so one translation reaches all three. Only ModDom,
		/// StazAlim, SondeTemperatura and Nebbiogeni come from other tables.
		/// </summary>
		private void ImpostaLingua()
		{
			// Clears the window title, so the tool window shows no caption text.
			this.Text = "";

			//FrmSelStampa
			grpSezioniStampa.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 100, true);
            // The deselect and select links exist once and serve whichever group is visible, so
            // they are captioned only here.
            lnkDesAll.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 101, true);
            lnkSelAll.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 102, true);

            chkTastiere.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 103, true);
			chkLettori.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 104, true);
			chkEspansioni.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 105, true);			
			chkPrimeLan.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 106, true);
			chkCentrale.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 107, true);
			chkAree.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 108, true);
			chkZone.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 109, true);
			chkUscite.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 110, true);
			chkScenari.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 111, true);
			chkTimers.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 112, true);
			chkCodici.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 113, true);
			chkChiavi.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 114, true);
			chkTelefoni.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 115, true);
			chkEventi.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 116, true);
			chkIcone.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 117, true);
			chkMacro.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 118, true);

			//FrmSelStampa_310
			grpSezioniStampa_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 100, true);

			chkTastiere_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 103, true);
			chkLettori_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 104, true);
			chkEspansioni_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 105, true);
			chkModDom_310.Text = myLib.StringheFunct.CercaStringa(30132, _DatiGlobali.StringheGlobali, 100, true);

			chkStazAlim_310.Text = myLib.StringheFunct.CercaStringa(30132, _DatiGlobali.StringheGlobali, 101, true);

			chkSondeTemperatura_310.Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 116, true);
			chkPrimeLan_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 106, true);
			chkCentrale_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 107, true);
			chkAree_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 108, true);
			chkZone_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 109, true);
			chkUscite_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 110, true);
			chkScenari_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 111, true);
			chkTimers_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 112, true);
			chkCodici_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 113, true);
			chkChiavi_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 114, true);
			chkTelefoni_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 115, true);
			chkEventi_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 116, true);
			chkIcone_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 117, true);
			chkMacro_310.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 118, true);

			//FrmSelStampa_400
			grpSezioniStampa_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 100, true);

			chkTastiere_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 103, true);
			chkLettori_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 104, true);
			chkEspansioni_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 105, true);
			chkModDom_400.Text = myLib.StringheFunct.CercaStringa(30132, _DatiGlobali.StringheGlobali, 100, true);

			chkStazAlim_400.Text = myLib.StringheFunct.CercaStringa(30132, _DatiGlobali.StringheGlobali, 101, true);

			chkSondeTemperatura_400.Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 116, true);
			chkPrimeLan_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 106, true);
			chkCentrale_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 107, true);
			chkAree_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 108, true);
			chkZone_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 109, true);
			chkUscite_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 110, true);
			chkScenari_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 111, true);
			chkTimers_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 112, true);
			chkCodici_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 113, true);
			chkChiavi_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 114, true);
			chkTelefoni_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 115, true);
			chkEventi_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 116, true);
			chkIcone_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 117, true);
			chkMacro_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 118, true);

			chkNebbiogeni_400.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 101, true);


            // Caption of the OK button that triggers composing Par and opening the print dialog.
            btnOK.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 119, true);
        }

		#endregion Gestione stringhe multilingua e visualizzazione

		/// <summary>
		/// Builds a 19-character request for the 16-section group: flags in the order Tastiere,
		/// Lettori, Espansioni, PrimeLan, Centrale, Aree, Zone, Uscite, Scenari, Timers, Codici,
		/// Chiavi, Telefoni, Eventi, Icone, Macro, then three constant zeros. The flag order
		/// differs from the on-screen order, so the position in the string, not the layout,
		/// identifies each section. With the designer defaults, where everything is checked except
		/// Eventi, it yields "1111111111111011000".
		/// </summary>
		private void ComponiRichiesta()
		{
			Par= "";
			//posizione modificata
			if (chkTastiere.Checked)
			{
				Par+= "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkLettori.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkEspansioni.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkPrimeLan.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkCentrale.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkAree.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkZone.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkUscite.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkScenari.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkTimers.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkCodici.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkChiavi.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkTelefoni.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkEventi.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkIcone.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkMacro.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			// Three constant zeros fill the positions after Macro, which the 19- and 20-section
			// composers use for ModDom, StazAlim and SondeTemperatura.
			Par += "000";
		}

		/// <summary>
		/// Builds a 20-character request: the same 16 flags in the same order as ComponiRichiesta,
		/// then ModDom, StazAlim and SondeTemperatura, then one constant '0'.
		/// </summary>
		private void ComponiRichiesta_310()
		{
			Par = "";
			
			//posizione modificata
			if (chkTastiere_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkLettori_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkEspansioni_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkPrimeLan_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkCentrale_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkAree_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkZone_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkUscite_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkScenari_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkTimers_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkCodici_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkChiavi_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkTelefoni_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkEventi_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkIcone_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkMacro_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkModDom_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkStazAlim_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkSondeTemperatura_310.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			// The twentieth position, which ComponiRichiesta_400 fills from Nebbiogeni, is always
			// '0' here.
			Par += "0";
		}

		/// <summary>
		/// Builds 20 flags with no padding: the first 19 positions match ComponiRichiesta_310 and
		/// the twentieth is Nebbiogeni. In the default state it gives "11111111111110111111", with
		/// only Eventi, at position 14, set to '0'.
		/// </summary>
		private void ComponiRichiesta_400()
		{
			Par = "";
			
			//posizione modificata
			if (chkTastiere_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}
			//posizione modificata
			if (chkLettori_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkEspansioni_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkPrimeLan_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkCentrale_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkAree_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkZone_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkUscite_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkScenari_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkTimers_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkCodici_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkChiavi_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkTelefoni_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkEventi_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkIcone_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkMacro_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkModDom_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkStazAlim_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkSondeTemperatura_400.Checked)
			{
				Par += "1";
			}
			else
			{
				Par += "0";
			}

			//posizione modificata
			if (chkNebbiogeni_400.Checked)
			{
				// Nebbiogeni exists only in this group, so this last position has a real value
				// only when this composer is used.
				Par += "1";
			}
			else
			{
				Par += "0";
			}
		}

		#region PULSANTI

		/// <summary>
		/// Chooses the composer from the firmware prefix, then opens the print dialog with Par and
		/// the mode string "all".
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Same Substring rule as in Inizializza: a firmware string shorter than three
			// characters throws here too.
			string firmware = _Cliente.Firmware.Substring(0, 3);

			// Every case calls ComponiRichiesta_400, which matches Inizializza always showing the
			// 20-section group. If Inizializza is changed to show another group, this switch must
			// pick the matching composer, or Par will be built from hidden checkboxes.
			switch(firmware)
			{
					//ANNIBALE
					case "4.0":
					{
						ComponiRichiesta_400();
					}
					break;

					//CENTRALE
					case "5.0":
					{
						ComponiRichiesta_400();
					}
					break;

					//GRUPPO GP
					case "3.1":
					default:
					{
						ComponiRichiesta_400();
					}
					break;
			}
			// Par is passed as it stands right after composing; a new dialog instance is created
			// on each click.
			Living_Stampe_ALL FrmStampe = new Living_Stampe_ALL(_TagRam, _DatiGlobali, _Cliente, Par, "all");
			// ShowDialog blocks until the print dialog closes. Because btnOK has DialogResult.OK,
			// if this form is itself shown with ShowDialog it closes once this handler returns.
			FrmStampe.ShowDialog();
		}
		/// <summary>
		/// KeyPreview is set on the form, so Escape closes it even while a checkbox has focus.
		/// </summary>
		private void FrmSelStampaALL_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (Char)Keys.Escape)
				this.Close();
		}
		/// <summary>
		/// Checks every box in the visible group, testing the 16-section, then the 19-section
		/// group; the 20-section group is the fallback when neither of the others is visible. It
		/// also checks Eventi, which the designer leaves unchecked.
		/// </summary>
		private void lnkSelAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if(grpSezioniStampa.Visible)
			{
				chkTastiere.Checked = true;
				chkLettori.Checked = true;
				chkEspansioni.Checked = true;
				chkPrimeLan.Checked = true;
				chkCentrale.Checked = true;
				chkAree.Checked = true;
				chkZone.Checked = true;
				chkUscite.Checked = true;
				chkScenari.Checked = true;
				chkTimers.Checked = true;
				chkCodici.Checked = true;
				chkChiavi.Checked = true;
				chkTelefoni.Checked = true;
				chkEventi.Checked = true;
				chkIcone.Checked = true;
				chkMacro.Checked = true;
			}
			else
			{
				if(grpSezioniStampa_310.Visible)
				{
					chkTastiere_310.Checked = true;
					chkLettori_310.Checked = true;
					chkEspansioni_310.Checked = true;
					chkModDom_310.Checked = true;
					chkStazAlim_310.Checked = true;
					chkSondeTemperatura_310.Checked = true;
					chkPrimeLan_310.Checked = true;
					chkCentrale_310.Checked = true;
					chkAree_310.Checked = true;
					chkZone_310.Checked = true;
					chkUscite_310.Checked = true;
					chkScenari_310.Checked = true;
					chkTimers_310.Checked = true;
					chkCodici_310.Checked = true;
					chkChiavi_310.Checked = true;
					chkTelefoni_310.Checked = true;
					chkEventi_310.Checked = true;
					chkIcone_310.Checked = true;
					chkMacro_310.Checked = true;
				}
				else
				{
					// Reached whenever neither of the other groups is visible, which is the state
					// Inizializza leaves.
					chkTastiere_400.Checked = true;
					chkLettori_400.Checked = true;
					chkEspansioni_400.Checked = true;
					chkModDom_400.Checked = true;
					chkStazAlim_400.Checked = true;
					chkSondeTemperatura_400.Checked = true;
					chkPrimeLan_400.Checked = true;
					chkCentrale_400.Checked = true;
					chkAree_400.Checked = true;
					chkZone_400.Checked = true;
					chkUscite_400.Checked = true;
					chkScenari_400.Checked = true;
					chkTimers_400.Checked = true;
					chkCodici_400.Checked = true;
					chkChiavi_400.Checked = true;
					chkTelefoni_400.Checked = true;
					chkEventi_400.Checked = true;
					chkIcone_400.Checked = true;
					chkMacro_400.Checked = true;
					chkNebbiogeni_400.Checked = true;
				}
			}
		}

		/// <summary>
		/// Mirror of lnkSelAll_LinkClicked that clears every box of the visible group. With all
		/// boxes clear the composer yields only '0' flags, for example twenty zeros from
		/// ComponiRichiesta_400, and OK still opens the print dialog.
		/// </summary>
		private void lnkDesAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if(grpSezioniStampa.Visible)
			{
				chkTastiere.Checked = false;
				chkLettori.Checked = false;
				chkEspansioni.Checked = false;
				chkPrimeLan.Checked = false;
				chkCentrale.Checked = false;
				chkAree.Checked = false;
				chkZone.Checked = false;
				chkUscite.Checked = false;
				chkScenari.Checked = false;
				chkTimers.Checked = false;
				chkCodici.Checked = false;
				chkChiavi.Checked = false;
				chkTelefoni.Checked = false;
				chkEventi.Checked = false;
				chkIcone.Checked = false;
				chkMacro.Checked = false;
			}
			else
			{
				if(grpSezioniStampa_310.Visible)
				{
					chkTastiere_310.Checked = false;
					chkLettori_310.Checked = false;
					chkEspansioni_310.Checked = false;
					chkModDom_310.Checked = false;
					chkStazAlim_310.Checked = false;
					chkSondeTemperatura_310.Checked = false;
					chkPrimeLan_310.Checked = false;
					chkCentrale_310.Checked = false;
					chkAree_310.Checked = false;
					chkZone_310.Checked = false;
					chkUscite_310.Checked = false;
					chkScenari_310.Checked = false;
					chkTimers_310.Checked = false;
					chkCodici_310.Checked = false;
					chkChiavi_310.Checked = false;
					chkTelefoni_310.Checked = false;
					chkEventi_310.Checked = false;
					chkIcone_310.Checked = false;
					chkMacro_310.Checked = false;
				}
				else
				{
					chkTastiere_400.Checked = false;
					chkLettori_400.Checked = false;
					chkEspansioni_400.Checked = false;
					chkModDom_400.Checked = false;
					chkStazAlim_400.Checked = false;
					chkSondeTemperatura_400.Checked = false;
					chkPrimeLan_400.Checked = false;
					chkCentrale_400.Checked = false;
					chkAree_400.Checked = false;
					chkUscite_400.Checked = false;
					chkScenari_400.Checked = false;
					chkTimers_400.Checked = false;
					chkZone_400.Checked = false;
					chkCodici_400.Checked = false;
					chkChiavi_400.Checked = false;
					chkTelefoni_400.Checked = false;
					chkEventi_400.Checked = false;
					chkIcone_400.Checked = false;
					chkMacro_400.Checked = false;
					chkNebbiogeni_400.Checked = false;
				}
			}
		}
		#endregion PULSANTI
	}
}
