/*
 * Handles the main form's toolbar, start-page label and picture-box clicks, and keeps the open
 * customers in ArrayClienti, Talmenex_Form, SmartLiving_Ram and the tab control in step. The
 * toolbar page handlers read the active tab's Tag as an index into ArrayClienti and Talmenex_Form,
 * and for TipoCentrale 5 ask that customer's Centrale5.frmMain to show a named page.
 * lblRecenti_Click opens a stored customer into a free slot, claims a RAM slot, builds its tab and
 * loads its programming. ChiudiTutteLeSoluzioni closes every customer tab, frees its form and RAM
 * slot and shifts the other tabs' indices. The remaining handlers open manuals, web pages, the
 * support program or the live update dialog.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using myLib;

namespace IxraVex
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region EVENTI TASTI

		/// <summary>
		/// The active tab's Tag is the customer's index into ArrayClienti and Talmenex_Form, and a
		/// null Tag or -1 means the tab has no customer. Only TipoCentrale 5 is handled, so any
		/// other type does nothing.
		/// </summary>
		private void tsLogger_Click(object sender, System.EventArgs e)
		{
			//SECONDO ESERCIZIO: MOSTRA IL LOGGER
			if (ultraTabControl1.ActiveTab != null)
			{
				if (ultraTabControl1.ActiveTab.Tag != null)
				{
					int nCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
					if (nCliente != -1)
					{
						switch (ArrayClienti[nCliente].TipoCentrale)
						{
								//............................ IAS∙connect
							case 5:
								// The cast throws if the slot holds a form of another type, while
								// the null check covers a slot whose form is already gone.
								Centrale5.frmMain A = (Centrale5.frmMain) Talmenex_Form[nCliente];
								if (A != null) A.VaiAScheda("LOGGER", "", "", "", "", "", true);
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the same path as tsLogger_Click but requests the "WIZARD" page.
		/// </summary>
		private void tsWizard_Click(object sender, System.EventArgs e)
		{
			//SECONDO ESERCIZIO: MOSTRA IL WIZARD
			if (ultraTabControl1.ActiveTab != null)
			{
				if (ultraTabControl1.ActiveTab.Tag != null)
				{
					int nCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
					if (nCliente != -1)
					{
						switch (ArrayClienti[nCliente].TipoCentrale)
						{
								//............................ IAS∙connect
							case 5:
								Centrale5.frmMain A = (Centrale5.frmMain) Talmenex_Form[nCliente];
								if (A != null) A.VaiAScheda("WIZARD", "", "", "", "", "", true);
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the same path as tsLogger_Click but requests the "FW_UPDATE" page.
		/// </summary>
		private void tsFirmwareUpdate_Click(object sender, System.EventArgs e)
		{
			//SECONDO ESERCIZIO: MOSTRA UPDATE DEL FIRMWARE
			if (ultraTabControl1.ActiveTab != null)
			{
				if (ultraTabControl1.ActiveTab.Tag != null)
				{
					int nCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
					if (nCliente != -1)
					{
						switch (ArrayClienti[nCliente].TipoCentrale)
						{
								//............................ IAS∙connect
							case 5:
								Centrale5.frmMain A = (Centrale5.frmMain) Talmenex_Form[nCliente];
								if (A != null) A.VaiAScheda("FW_UPDATE", "", "", "", "", "", true);
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Steps run in a fixed order: find a free slot, load the row, reset the slot, fill it,
		/// check for duplicates, claim a RAM slot, build the tab, then load the programming. The
		/// clicked label's Tag carries the customer ID.
		/// </summary>
		private void lblRecenti_Click(object sender, System.EventArgs e)
		{
			// SearchFreeCliente gives -1 when no slot is free, and then nothing is opened.
			int nCliente = SearchFreeCliente();
			try
			{
				this.Cursor = Cursors.WaitCursor;

				if (nCliente != -1)
				{
					bool isDemo = false;
					DataRow dr = null;
						int IDcliente = Convert.ToInt32(((Label) sender).Tag);
						// If no row is loaded, dr stays null and the open is skipped.
						general.LoadCustomerToDatarow(DatiGlobali.path_data + "INIMDATA.fdb", IDcliente, ref dr);
					if (dr != null)
					{
						//libero le strutture
						DatiGlobali.InizializzaCliente(ref ArrayClienti[nCliente], ArrayClienti[nCliente].TipoCentrale, ArrayClienti[nCliente].Modello, ArrayClienti[nCliente].Firmware);

						// The reset above uses the TipoCentrale, Modello and Firmware already in
						// the slot, and LoadCliente then fills the slot from the row.
						general.LoadCliente(ref  ArrayClienti[nCliente], dr, DatiGlobali.CommSettings, DatiGlobali);

						//se non è un demo verifico che non sia già aperto
						for (int i = 0; i < ArrayClienti.Length; i++)
						{
							// Slots with Seriale 0 are treated as empty. A customer with the same
							// Codice that is already in a tab (IndiceInTabControl not -1) stops
							// the open with message 183. The cursor is restored here because this
							// return skips the reset at the end of the try.
							if ((nCliente != i) && (ArrayClienti[i].Seriale != 0))
							{
								if (ArrayClienti[i].Codice != null)
								{
									if (ArrayClienti[nCliente].Codice == ArrayClienti[i].Codice)
									{
										if (ArrayClienti[i].IndiceInTabControl != -1)
										{
											MessageBox.Show(StringheFunct.CercaStringa(183, DatiGlobali.StringheGlobali), "");
											ArrayClienti[nCliente].IndiceInTabControl = -1;
											this.Cursor = Cursors.Default;
											return;
										}
									}
								}
							}
						}

						//ok
						switch (ArrayClienti[nCliente].TipoCentrale)
						{
								//............................ IAS∙connect
							case 5:
								if (isDemo)
								{
									Centrale5.Database db = new Centrale5.Database(null, DatiGlobali.StringheGlobali);
									db.EliminaProgrammazione(ArrayClienti[nCliente].Seriale, DatiGlobali.path_data + "INIMDATA.fdb");
								}
								else
								{
									//struttura tagRAM.D
										short nPosInStruttura = -1;
										// Takes the first of the five SmartLiving_Ram slots that
										// is null, and setting i to 2000 ends the loop. If all
										// five are in use, nPosInStruttura stays -1 and nothing is
										// opened, with no message.
										for (short i = 0; i < 5; i++)
										{
											if (SmartLiving_Ram[i] == null)
											{
												nPosInStruttura = i;
												i = 2000;
											}
										}
									if (nPosInStruttura != -1)
									{
										//posizione all'interno struttura
										ArrayClienti[nCliente].IndiceInStruttura = nPosInStruttura;
										// The RAM structure is created from the model and
										// firmware, and general.InizializzaRam then fills it with
										// the customer's data.
										SmartLiving_Ram[nPosInStruttura] = new Centrale5.general.Tag_RAM_Globale(Convert.ToByte(ArrayClienti[nCliente].Modello), DatiGlobali, ArrayClienti[nCliente].Firmware);
										SmartLiving_Ram[nPosInStruttura].firmware = ArrayClienti[nCliente].Firmware;
										Centrale5.general gen = new Centrale5.general(Convert.ToByte(ArrayClienti[nCliente].Modello),  DatiGlobali, ArrayClienti[nCliente].Firmware);
										gen.InizializzaRam(ref  SmartLiving_Ram[nPosInStruttura], DatiGlobali, ArrayClienti[nCliente]);

										//crea la tabcontrol
										apriCliente(nCliente);

										// The database object is built from the form that
										// apriCliente just placed in Talmenex_Form, so it must
										// come after apriCliente.
										Centrale5.Database db = new Centrale5.Database((Centrale5.frmMain) Talmenex_Form[nCliente], DatiGlobali.StringheGlobali);
										// LoadProgrammazione fills both the customer slot and its
										// RAM structure from the same row dr.
										db.LoadProgrammazione(ref  ArrayClienti[nCliente], DatiGlobali,  DatiGlobali.path_data + "INIMDATA.fdb", ref  SmartLiving_Ram[nPosInStruttura], dr);

											//aggiorno i dati tcp al volo
										ComponiTitoloTab(nCliente);

											//se la centrale è in tcp aggiorno anche la relativa struttura "Globale->CommSettings"
											if (ArrayClienti[nCliente].IPAddress != "")
											{
												// CommSettings entry 5 is overwritten on every open
												// with the last opened customer's TCP settings, or
												// cleared when IPAddress is empty. For example,
												// opening a TCP customer and then a serial one
												// leaves entry 5 cleared.
												DatiGlobali.CommSettings[5].TipoComm = ArrayClienti[nCliente].TipoComm;
												DatiGlobali.CommSettings[5].IPAddress = ArrayClienti[nCliente].IPAddress;
												DatiGlobali.CommSettings[5].SecureSI = ArrayClienti[nCliente].SecureSI;
												DatiGlobali.CommSettings[5].PasswordTCP = ArrayClienti[nCliente].PasswordTCP;
												DatiGlobali.CommSettings[5].UserNameTCP = ArrayClienti[nCliente].UserNameTCP;
											}
											else
											{
												DatiGlobali.CommSettings[5].TipoComm = 0;
												DatiGlobali.CommSettings[5].IPAddress = "";
												DatiGlobali.CommSettings[5].SecureSI = 0;
												DatiGlobali.CommSettings[5].PasswordTCP = "";
												DatiGlobali.CommSettings[5].UserNameTCP = "";
											}
									}
								}

								break;
						}

					}
				}
				// Reached only when the open completes without an exception. Exceptions are
				// reported by the catch below, which also restores the cursor.
				this.Cursor = Cursors.Default;
			}
			catch (Exception error)
			{
				// Any exception during the open is shown as an error message.
				this.Cursor = Cursors.Default;
				MessageBox.Show(error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Passes the same sender and arguments on to linkLabel1_Click.
		/// </summary>
		private void lblRecenti_Altri_Click(object sender, System.EventArgs e)
		{
			linkLabel1_Click(sender, e);
		}

		/// <summary>
		/// Opens info_link through the shell.
		/// </summary>
		private void pbContatti_1_Click(object sender, System.EventArgs e)
		{
			//PRIMO ESERCIZIO: MOSTRA PAGINA WEB CONTATTI X COMPANY

			System.Diagnostics.Process.Start(DatiGlobali.inetSettings.info_link);
		}

		private void pbManuali_1_Click(object sender, System.EventArgs e)
		{
			//PRIMO ESERCIZIO: APRE MANUALI X CENTRALE 1
			//installazione
			string sNomeManuale = "";
			// A non-empty helpCentrale1_inst overrides the name built by nomeManuale with code 0.
			// The file opens only if it exists under path_help, and a missing file is ignored
			// without a message.
			if (personal.helpCentrale1_inst == "") sNomeManuale = nomeManuale(personal.nomecentrale1, 0);
			else sNomeManuale = personal.helpCentrale1_inst;

			if (sNomeManuale != "")
			{
				//controla l'esistenza
				if (File.Exists(DatiGlobali.path_help + "\\" + sNomeManuale)) System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + sNomeManuale);
			}
		}

		private void pbManuali_2_Click(object sender, System.EventArgs e)
		{
			//PRIMO ESERCIZIO: APRE MANUALI X CENTRALE 2
			//Programmazione
			string sNomeManuale = "";
			// Same as pbManuali_1_Click, but uses helpCentrale1_prog or nomeManuale code 1, still
			// with nomecentrale1.
			if (personal.helpCentrale1_prog == "") sNomeManuale = nomeManuale(personal.nomecentrale1, 1);
			else sNomeManuale = personal.helpCentrale1_prog;

			if (sNomeManuale != "")
			{
				//controla l'esistenza
				if (File.Exists(DatiGlobali.path_help + "\\" + sNomeManuale)) System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + sNomeManuale);
			}
		}

		private void pbManuali_3_Click(object sender, System.EventArgs e)
		{
			//PRIMO ESERCIZIO: APRE MANUALI X CENTRALE 3
			//Software
			string sNomeManuale = "";
			// Same again with helpCentrale1_soft or nomeManuale code 3.
			if (personal.helpCentrale1_soft == "") sNomeManuale = nomeManuale(personal.nomecentrale1, 3);
			else sNomeManuale = personal.helpCentrale1_soft;

			if (sNomeManuale != "")
			{
				//controla l'esistenza
				if (File.Exists(DatiGlobali.path_help + "\\" + sNomeManuale)) System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + sNomeManuale);
			}
		}

		#endregion

		/// <summary>
		/// Follows the same path as tsLogger_Click but requests the "SERVIZIO" page.
		/// </summary>
		private void tsServizio_Click(object sender, System.EventArgs e)
		{
			//SECONDO ESERCIZIO: MOSTRA LO STATO SERVIZIO
			if (ultraTabControl1.ActiveTab != null)
			{
				if (ultraTabControl1.ActiveTab.Tag != null)
				{
					int nCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
					if (nCliente != -1)
					{
						switch (ArrayClienti[nCliente].TipoCentrale)
						{
								//...................... SMARTLIVING
							case 5:
								Centrale5.frmMain A = (Centrale5.frmMain) Talmenex_Form[nCliente];
								if (A != null) A.VaiAScheda("SERVIZIO", "", "", "", "", "", true);
								break;
						}
					}
				}
			}
		}

		private void pbAssistenza_1_Click(object sender, EventArgs e)
		{
			//PRIMO ESERCIZIO: APRE IL MODULO X ASSISTENZA

			//nuovo modulo
			System.Diagnostics.Process p = new System.Diagnostics.Process();
			// The program is started by bare file name, and with no catch any failure to start it
			// leaves this handler as an exception.
			p.StartInfo.FileName = "inimsupport.exe";
			p.Start();
		}

		/// <summary>
		/// The language name is lowercased before matching, so "Deutsch" selects the German page.
		/// Regional variants share a page ("italiano_lnc" with Italian, "espanol_latam" with
		/// Spanish), and any unlisted language falls back to English.
		/// </summary>
		private string urlManuale()
		{
			string sUrl = "";

			//prendo nome file manuale
			switch (DatiGlobali.LinguaCorrente.ToLower())
			{
					//italiano (se ce copre tutti gli "italiani")
				case "italiano":
				case "italiano_lnc":
					sUrl = "https://docs.example/manuals/Sol/Sol_html_IT";
					break;

				case "deutsch":
					sUrl = "https://docs.example/manuals/Sol/Sol_html_DE";
					break;

				case "english":
					sUrl = "https://docs.example/manuals/Sol/Sol_html_EN";
					break;

				case "espanol":
				case "espanol_latam":
					sUrl = "https://docs.example/manuals/Sol/Sol_html_ES";
					break;

				case "francais":
					sUrl = "https://docs.example/manuals/Sol/Sol_html_FR";
					break;

				case "finnish":
					sUrl = "https://docs.example/manuals/Sol/Sol_html_FI";
					break;

				case "nederlands":
					sUrl = "https://docs.example/manuals/Sol/Sol_html_NL";
					break;

				case "portugues":
					sUrl = "https://docs.example/manuals/Sol/Sol_html_PT";
					break;

				default:
					sUrl = "https://docs.example/manuals/Sol/Sol_html_EN";
					break;

					
			}
			return sUrl;
		}

		/// <summary>
		/// Any exception from launching the browser is swallowed.
		/// </summary>
		private void tsHelp_Click(object sender, System.EventArgs e)
		{
			//Apre il manuale OnLine

			try
			{
				string sNomeManuale = urlManuale();

				//lancia il manuale aprendo il browser
				System.Diagnostics.Process.Start(sNomeManuale);
			}
			catch
			{
			}
		}

		private void frmMain_KeyDown(object sender, KeyEventArgs e)
		{
			// Only F1 is handled, and it opens path_help_html_SW.
			if (e.KeyCode == Keys.F1) System.Diagnostics.Process.Start(DatiGlobali.path_help_html_SW);
		}

		/// <summary>
		/// A zero result from dc.test counts as reachable. The manifest is read only once, guarded
		/// by _instance. When CompareVersions is true, the toolbar image switches to imageList5
		/// image 1. The dialog gets true only for a zero result (0 gives true, 2 gives false).
		/// Every exception is swallowed.
		/// </summary>
		private void tsSoftwareUpdate_Click(object sender, System.EventArgs e)
		{
			//su Cloud
			try
			{
				MyCloud dc = new MyCloud();
				byte nRetVal = dc.test(personal.prime_Url_Data_Cloud);
				if ((nRetVal == 0) && (_instance == 0))
				{
					general.ReadManifest();
					_instance = 1;
				}

				if ((nRetVal == 0) && (general.CompareVersions())) tsSoftwareUpdate.Image = imageList5.Images[1];

				frmLiveUpdate C = new frmLiveUpdate(this, DatiGlobali, !Convert.ToBoolean(nRetVal));
				C.ShowDialog(this);
				C.Dispose();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns true when only one tab exists or after the closing loop has run, and false when
		/// the user cancels. Index 0 of ultraTab is never closed.
		/// </summary>
		public bool ChiudiTutteLeSoluzioni(Infragistics.Win.UltraWinTabControl.UltraTabsCollection ultraTab)
		{
			bool retVal = false;
			bool confermato = true;
			// With a single tab there is no prompt: confermato becomes false and true is returned.
			if (ultraTabControl1.Tabs.Count > 1)
			{
				if (
					MessageBox.Show(StringheFunct.CercaStringa(30108, DatiGlobali.StringheGlobali), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
					DialogResult.Cancel)
				{
					confermato = false;
				}
			}
			else
			{
				confermato = false;
				retVal = true;
			}

			if (confermato)
			{
				this.Cursor = Cursors.WaitCursor;
				for (int i = 1; i < ultraTab.Count; i++)
				{
					int nCliente = Convert.ToInt32(ultraTab[i].Tag);
					if (nCliente != -1)
					{
						// Only customers that hold a RAM slot are closed. Others are left open and
						// the loop moves on.
						if (ArrayClienti[nCliente].IndiceInStruttura != -1)
						{
							switch (ArrayClienti[nCliente].TipoCentrale)
							{
									//.............. IAS∙connect
								case 5:
									try
									{
										//simula la selezione dell'utente sul tabcontrol per dare il via alla sequenza di GC
										ultraTabControl1.SelectedTab = ultraTab[i];
										((Centrale5.frmMain) Talmenex_Form[nCliente]).VaiAScheda("TERMINALI","","","","","",true);

										//amen chiudo la finestra
										Talmenex_Form[nCliente].Close();
										// Clearing the form and its SmartLiving_Ram entry frees
										// them for a later lblRecenti_Click to reuse.
										Talmenex_Form[nCliente].Dispose();
										Talmenex_Form[nCliente] = null;
										SmartLiving_Ram[ArrayClienti[nCliente].IndiceInStruttura] = null;

										//mi salvo la posizione nel tab control
										int nIndiceTab = ArrayClienti[nCliente].IndiceInTabControl;

										//indice in tabcontrol
										DatiGlobali.InizializzaCliente(ref ArrayClienti[nCliente],  ArrayClienti[nCliente].TipoCentrale, ArrayClienti[nCliente].Modello, ArrayClienti[nCliente].Firmware);

										//aggiorno la struttura client shiftando gli indici del tab control verso il basso delle posizioni da togliere
										for (int ic = 0; ic < ArrayClienti.Length; ic++)
										{
											// nIndiceTab is saved before the slot is reset. Higher
											// indices then move down by one, so closing tab 1 of
											// customers at 1, 2 and 3 leaves them at -, 1 and 2.
											if (ArrayClienti[ic].IndiceInTabControl > nIndiceTab) ArrayClienti[ic].IndiceInTabControl--;
										}

										//chiudo la tab
										Infragistics.Win.UltraWinTabControl.UltraTab oTemp = ultraTab[i];
										// The start page is made active before the removal, so the
										// removed tab is never the active one.
										if (ultraTabControl1.ActiveTab != ultraTabControl1.Tabs["_start_page"])
										{
											ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
											ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
										}
										ultraTabControl1.Tabs.Remove(oTemp);

										//aggiorno i valori del posizionamento indici nella struttura cliente
										i--;
										GC.Collect();
									}
									catch (Exception error)
									{
										// On an exception the tab stays, i is not stepped back,
										// and the loop goes on to the next tab.
										MessageBox.Show(error.Message,"", MessageBoxButtons.OK, MessageBoxIcon.Error);
									}
									break;
							}
						}
					}
				}
				this.Cursor = Cursors.Default;
				retVal = true;
			}
			return retVal;
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		/// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer components before the base form disposes itself.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
