/*
 * Handles sessions of type 5 in the main window. nuovoClienteConConnessione claims a free client
 * slot and one of five RAM slots, hosts a Centrale5.frmMain in a new tab and applies the given
 * connection settings. linkLabel1_Click does the same for a solution loaded from the INIMDATA.fdb
 * archive. ArrayClienti, SmartLiving_Ram, Talmenex_Form and DatiGlobali.CommSettings are shared
 * state: a client's IndiceInStruttura points into SmartLiving_Ram, its position is kept in the
 * tab's Tag, and its connection data is mirrored into the CommSettings entry for its type. The tab
 * context menu then saves a session to the archive, or closes it by freeing its RAM slot and form
 * and removing the tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using myLib;

namespace IxraVex
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Opens a new session from explicit connection parameters. Only tipo 5 builds a session,
		/// and the code after the switch uses the RAM index and hosted form created there. Firmware
		/// is a row index into Centrale5.general.Release, and column 0 of that row is what
		/// initialisation receives.
		/// </summary>
		public void nuovoClienteConConnessione(short tipo, short modello, short Firmware, int TipoConnessione, string PortaSeriale, string UserNameTCP, string PasswordTCP, string IPAddress, string UserNameCloud, string PasswordCloud, string IDCentraleCloud, string HandleCloud, string ClientID, string TokenCloud, myLib.MyCloud.CentraliAssociateCloud[] ListaCentraliCloud)
		{
			// A result of -1 means no client slot is free, and case 5 returns at once on it.
			short PosCliente = SearchFreeCliente();
			
			// The tab page is created before the type check but is added to the tab control only
			// inside case 5.
			Infragistics.Win.UltraWinTabControl.UltraTabPageControl app = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			
			
			switch (tipo)
			{
				case 5:
					DataRow drCliente = null;
					
					if (PosCliente == -1)
						return; // Tutti i clienti disponibili sono occupati
					short PosRam = -1;
					// There are five RAM slots and a null entry is free. The first null wins: if
					// slots 0 and 1 are in use and slot 2 is null, PosRam becomes 2.
					for (short i = 0; i < 5; i++)
						if (SmartLiving_Ram[i] == null)
						{
							PosRam = i;
							break;
						}
					
					if (PosRam == -1)
						return; // Tutte le locazioni RAM sono occupate
					
					// Resets the slot to the requested type, model and firmware before the RAM
					// block is built from its Modello.
					DatiGlobali.InizializzaCliente(ref ArrayClienti[PosCliente], tipo, modello, Centrale5.general.Release[Firmware, 0]);									
					
					SmartLiving_Ram[PosRam] = new Centrale5.general.Tag_RAM_Globale(Convert.ToByte(ArrayClienti[PosCliente].Modello), DatiGlobali, Centrale5.general.Release[Firmware, 0]);
					Centrale5.general gen = new Centrale5.general(Convert.ToByte(ArrayClienti[PosCliente].Modello), DatiGlobali, Centrale5.general.Release[Firmware, 0]);
					
					
					
					// IndiceInStruttura links the client to its RAM entry. Comm and the context
					// menu handler index SmartLiving_Ram with it.
					ArrayClienti[PosCliente].IndiceInStruttura = PosRam;
					ArrayClienti[PosCliente].StatoCom = "";
					
					// The connection fields first get neutral defaults on both the client and the
					// CommSettings entry for its type. The caller's values overwrite them after
					// the switch.
					ArrayClienti[PosCliente].TipoComm = 0;
					ArrayClienti[PosCliente].UserNameTCP = "";
					ArrayClienti[PosCliente].PasswordTCP = _PassDefault;
					ArrayClienti[PosCliente].IPAddress = "";
					ArrayClienti[PosCliente].PortaSeriale = CommDefault();
					ArrayClienti[PosCliente].CentraleLetta = 0;
					
					DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].TipoComm = 0;
					DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].UserNameTCP = "";
					DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].PasswordTCP = _PassDefault;
					DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].IPAddress = "";
					DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].SerialeLocale.NumPorta = CommDefault();
					
					
					#region parte grafica
					// The client position is stored in both the page Tag and the tab Tag.
					// contextMenuStrip2_ItemClicked reads it back from ActiveTab.Tag.
					app.Tag=PosCliente;
					
					ultraTabControl1.Controls.Add(app);
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[modello] + " " + general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale);
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag = PosCliente;
					// Stored as the tab count minus two. TabToCliente matches tab indexes against
					// this value, and linkLabel1_Click treats any value other than -1 as an open
					// tab.
					ArrayClienti[PosCliente].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs.Count - 2);
					
					
					// The RAM copy of the firmware follows the client's value here. The save
					// handler copies it back in the other direction before saving.
					SmartLiving_Ram[PosRam].firmware = ArrayClienti[PosCliente].Firmware;
					Talmenex_Form[PosCliente] = new Centrale5.frmMain(ref ArrayClienti[PosCliente], ref DatiGlobali, ref SmartLiving_Ram[PosRam], ref ultraTabControl1, (frmMain)this);
					
					
					// Set to non-top-level and borderless so the form can be hosted as a child
					// control of the tab page.
					Talmenex_Form[PosCliente].TopLevel = false;
					Talmenex_Form[PosCliente].FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
					Application.DoEvents();
					// Both page containers are emptied before the form is added, so the page holds
					// only this form.
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count-1].TabPage.Controls.Clear();
					app.Controls.Clear();
					app.Controls.Add(Talmenex_Form[PosCliente]);
					Application.DoEvents();
					// LockWindowUpdate suspends painting of the hosted form's window while the
					// connection settings below are applied.
					LockWindowUpdate(Talmenex_Form[PosCliente].Handle);
					Application.DoEvents();
					
					#endregion parte grafica
					break;
			}

			#region centrali metalli
			
			// TipoComm is reset to 0 for every type before the client's type gets TipoConnessione,
			// so this method leaves at most one non-zero entry.
			for (byte i = 0; i < DatiGlobali.MAX_NUM_TIPI_CENTRALE; i++)
				DatiGlobali.CommSettings[i].TipoComm = 0;
			
			ArrayClienti[PosCliente].TipoComm = TipoConnessione;
			ArrayClienti[PosCliente].UserNameTCP = UserNameTCP;
			ArrayClienti[PosCliente].PasswordTCP = PasswordTCP;
			ArrayClienti[PosCliente].IPAddress = IPAddress;
			ArrayClienti[PosCliente].PortaSeriale = PortaSeriale;
			
			// The same values are mirrored into the CommSettings entry indexed by the client's
			// TipoCentrale.
			DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].TipoComm = TipoConnessione;
			DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].UserNameTCP = UserNameTCP;
			DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].PasswordTCP = PasswordTCP;
			DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].IPAddress = IPAddress;
			DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].SerialeLocale.NumPorta = PortaSeriale;
			
			
			// Only connection type 4 carries the cloud fields. For other types these parameters
			// are ignored.
			if (TipoConnessione == 4)
			{
				ArrayClienti[PosCliente].IDCentraleCloud = IDCentraleCloud;
				ArrayClienti[PosCliente].UserNameCloud = UserNameCloud;
				ArrayClienti[PosCliente].PasswordCloud = PasswordCloud;
				
				
				if (ListaCentraliCloud != null)
				{
					// Length - 1 + 1 equals Length. Each element is built fresh and filled field
					// by field from the caller's entry.
					ArrayClienti[PosCliente].ListaCentraliCloud = new myLib.MyCloud.CentraliAssociateCloud[ListaCentraliCloud.Length - 1 + 1];
					for (int x = 0; x <= ListaCentraliCloud.Length - 1; x++)
					{
						ArrayClienti[PosCliente].ListaCentraliCloud[x] = new myLib.MyCloud.CentraliAssociateCloud();
						ArrayClienti[PosCliente].ListaCentraliCloud[x].IdCentrale = ListaCentraliCloud[x].IdCentrale;
						ArrayClienti[PosCliente].ListaCentraliCloud[x].Name = ListaCentraliCloud[x].Name;
						ArrayClienti[PosCliente].ListaCentraliCloud[x].ModelFamily = ListaCentraliCloud[x].ModelFamily;
						ArrayClienti[PosCliente].ListaCentraliCloud[x].ModelNumber = ListaCentraliCloud[x].ModelNumber;
						ArrayClienti[PosCliente].ListaCentraliCloud[x].FirmwareVersionMajor = ListaCentraliCloud[x].FirmwareVersionMajor;
						ArrayClienti[PosCliente].ListaCentraliCloud[x].FirmwareVersionMinor = ListaCentraliCloud[x].FirmwareVersionMinor;
					}
				}
				// comandi per cloud
				
				
				DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].IDCentraleCloud = IDCentraleCloud;
				DatiGlobali.ClientIDCloud = ClientID;
				DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].UserNameCloud = UserNameCloud;
				DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].PasswordCloud = PasswordCloud;
				// The token is stored under the cloud user name, so clients that use the same
				// account share one entry.
				DatiGlobali.TokenCloud[DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].UserNameCloud] = TokenCloud;
				
				
				// The CommSettings copy gets its own array, built the same way and separate from
				// the client's array.
				if (ListaCentraliCloud != null)
				{
					DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].ListaCentraliCloud = new myLib.MyCloud.CentraliAssociateCloud[ListaCentraliCloud.Length - 1 + 1];
					for (int x = 0; x <= ListaCentraliCloud.Length - 1; x++)
					{
						DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].ListaCentraliCloud[x] = new myLib.MyCloud.CentraliAssociateCloud();
						DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].ListaCentraliCloud[x].IdCentrale = ListaCentraliCloud[x].IdCentrale;
						DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].ListaCentraliCloud[x].Name = ListaCentraliCloud[x].Name;
						DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].ListaCentraliCloud[x].ModelFamily = ListaCentraliCloud[x].ModelFamily;
						DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].ListaCentraliCloud[x].ModelNumber = ListaCentraliCloud[x].ModelNumber;
						DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].ListaCentraliCloud[x].FirmwareVersionMajor = ListaCentraliCloud[x].FirmwareVersionMajor;
						DatiGlobali.CommSettings[ArrayClienti[PosCliente].TipoCentrale].ListaCentraliCloud[x].FirmwareVersionMinor = ListaCentraliCloud[x].FirmwareVersionMinor;
					}
				}
			}
			
			// Comm is built on the client's RAM entry, and LeggiPresenza_ADD_SOL receives that
			// same entry by ref before the form is shown.
			Centrale5.Comm comALL = new Centrale5.Comm(SmartLiving_Ram[ArrayClienti[PosCliente].IndiceInStruttura], DatiGlobali, ref ArrayClienti[PosCliente], 0, true, (frmMain)this);
			comALL.LeggiPresenza_ADD_SOL(ref SmartLiving_Ram[ArrayClienti[PosCliente].IndiceInStruttura]);
			
			Talmenex_Form[PosCliente].Show();
			app.Refresh();
			
			// The menu is refreshed for the last tab, which is the one added in case 5.
			refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);

			#endregion centrali metalli
			
		}


		/// <summary>
		/// Builds the title of the last tab from the type name, the firmware text and the client's
		/// Nome. Types 0 and 5 also add the model name and the CodificaTipologia text of the RAM
		/// entry's ModOpzionali.TipoCentrale, with no separator, so these types need a valid
		/// IndiceInStruttura. The method writes to the last tab, not to the tab tagged with
		/// PosCliente, and linkLabel1_Click calls it right after apriCliente.
		/// </summary>
		private void ComponiTitoloTab(int PosCliente)
		{
			switch (ArrayClienti[PosCliente].TipoCentrale)
			{
				case 0:
				case 5: // SmartLiving
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[ArrayClienti[PosCliente].TipoCentrale].nome + " " + DatiGlobali.TipiCentrale[ArrayClienti[PosCliente].TipoCentrale].modello[ArrayClienti[PosCliente].Modello] + CodificaTipologia(SmartLiving_Ram[ArrayClienti[PosCliente].IndiceInStruttura].Centrale.ModOpzionali.TipoCentrale) + " " + general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale) + " - " + ArrayClienti[PosCliente].Nome;
					
					break;
				// Type 7 and the default case produce the same text: type name, firmware, " - ",
				// then the client name.
				case 7:
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[ArrayClienti[PosCliente].TipoCentrale].nome + " " + general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale) + " - " + ArrayClienti[PosCliente].Nome;
					break;
				default:
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[ArrayClienti[PosCliente].TipoCentrale].nome + " " + general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale) + " - " + ArrayClienti[PosCliente].Nome;
					break;
			}
		}
		
		/// <summary>
		/// Opens an archived solution into a free client slot. A LinkLabel with a Tag carries the
		/// archive position, and that row is loaded directly. Any other sender opens
		/// frmApriSoluzione so the user can choose a solution. Nothing is opened if no slot is
		/// free, the dialog is cancelled, the solution is already open or no RAM slot is free.
		/// </summary>
		private void linkLabel1_Click(object sender, EventArgs e)
		{
			LinkLabel ll;
			
			// A tagged LinkLabel is disabled while the load runs. A sender that is not a LinkLabel
			// gets a new LinkLabel only so that ll is assigned; every later Enabled write is
			// guarded by sender is LinkLabel.
			if (sender is LinkLabel)
			{
				ll = (LinkLabel) sender;
				if (((LinkLabel)sender).Tag!=null)
					ll.Enabled = false;
			}
			else
				ll = new LinkLabel();
            
            int PosCliente = SearchFreeCliente();
			try
			{
				if (PosCliente != -1)
				{
					bool CreaNuova = false;
					DataRow drSoluzione = null;
					if (sender is LinkLabel && ((LinkLabel)sender).Tag != null)
					{
						// The Tag is converted to the record position passed to
						// LoadCustomerToDatarow.
						int pos = Convert.ToInt32(((LinkLabel)sender).Tag);

						general.LoadCustomerToDatarow(DatiGlobali.path_data + @"INIMDATA.fdb", pos, ref drSoluzione);

					}
					else
					{
					
						CreaNuova = false;
	
						frmApriSoluzione frmApri = new frmApriSoluzione(ref DatiGlobali, ArrayClienti);
	
						// OK hands over the selected row. Cancel leaves drSoluzione null, which
						// ends the load below. The archive list is refreshed in both cases.
						switch (frmApri.ShowDialog())
						{
							case DialogResult.OK:
								drSoluzione = frmApri.drSoluzione;
								break;
							case DialogResult.Cancel:
								break;
						}
	
						RefreshArchivioSoluzioni();
	
						CreaNuova = false;
					}
                    
					if (drSoluzione != null)
					{
						
						// The slot is reset using its own current type, model and firmware.
						// LoadCliente then fills it from the row and from CommSettings.
						DatiGlobali.InizializzaCliente(ref ArrayClienti[PosCliente], ArrayClienti[PosCliente].TipoCentrale, ArrayClienti[PosCliente].Modello, ArrayClienti[PosCliente].Firmware);
						ArrayClienti[PosCliente].StatoCom = "";

						general.LoadCliente(ref ArrayClienti[PosCliente], drSoluzione, DatiGlobali.CommSettings, DatiGlobali);
						
						// Duplicate check: another slot with a non-zero Seriale, the same Codice
						// and a tab index other than -1 means the solution is already open. In
						// that case the new slot is marked with IndiceInTabControl -1 and the
						// LinkLabel is re-enabled, because the return skips the re-enable at the
						// end.
						for (int i = 0; i < ArrayClienti.Length; i++)
						{
							if (PosCliente != i && (ArrayClienti[i].Seriale != 0))
							{
								if (ArrayClienti[i].Codice != null)
								{
									if (ArrayClienti[PosCliente].Codice == ArrayClienti[i].Codice)
									{
										if (ArrayClienti[i].IndiceInTabControl != -1)
										{
											MessageBox.Show(StringheFunct.CercaStringa(183, DatiGlobali.StringheGlobali)); // Soluzione gia' aperta
											ArrayClienti[PosCliente].IndiceInTabControl = -1;
											if (sender is LinkLabel)
												ll.Enabled = true;
											return;
										}
									}
								}
							}
						}

						// Only type 5 gets a RAM entry, a form and a tab here.
						switch (ArrayClienti[PosCliente].TipoCentrale)
						{
							case 5:
								
								if (CreaNuova)
								{
									Centrale5.Database d = new Centrale5.Database((Centrale5.frmMain)null, DatiGlobali.StringheGlobali);
									d.EliminaProgrammazione(ArrayClienti[PosCliente].Seriale, DatiGlobali.path_data + @"INIMDATA.fdb");
									
								}
								else
								{
									// The same first-free search over the five RAM slots as above.
									// When none is free, the solution is not opened and no message
									// is shown.
									short PosRam = -1;
									for (short i = 0; i < 5; i++)
									{
										if (SmartLiving_Ram[i] == null)
										{
											PosRam = i;
											break;
										}
									}

									if (PosRam != -1)
									{
										
										ArrayClienti[PosCliente].IndiceInStruttura = PosRam;
										ArrayClienti[PosCliente].CentraleLetta = 1;
										// The RAM entry is created and initialised before
										// apriCliente. Talmenex_Form[PosCliente] is read for
										// Database only after apriCliente, and LoadProgrammazione
										// receives the RAM entry by ref together with the row.
										SmartLiving_Ram[PosRam] = new Centrale5.general.Tag_RAM_Globale((byte)ArrayClienti[PosCliente].Modello, DatiGlobali, ArrayClienti[PosCliente].Firmware);
										SmartLiving_Ram[PosRam].firmware = ArrayClienti[PosCliente].Firmware;
										Centrale5.general gen = new Centrale5.general((byte)ArrayClienti[PosCliente].Modello, DatiGlobali, ArrayClienti[PosCliente].Firmware);
										gen.InizializzaRam(ref SmartLiving_Ram[PosRam], DatiGlobali, ArrayClienti[PosCliente]);
										apriCliente(PosCliente);
										
										Centrale5.Database d = new Centrale5.Database((Centrale5.frmMain) Talmenex_Form[PosCliente], DatiGlobali.StringheGlobali);
										d.LoadProgrammazione(ref ArrayClienti[PosCliente], DatiGlobali, DatiGlobali.path_data + @"INIMDATA.fdb", ref SmartLiving_Ram[PosRam], drSoluzione);

										ComponiTitoloTab(PosCliente);
										
										// CommSettings[5] takes the loaded connection. A non-empty
										// IPAddress copies the TCP settings. Otherwise TipoComm 4
										// copies the cloud credentials, and any other case resets
										// to type 0 with an empty address and SecureSI 0, keeping
										// only PasswordTCP.
										if (ArrayClienti[PosCliente].IPAddress != "")
										{
											DatiGlobali.CommSettings[5].TipoComm = ArrayClienti[PosCliente].TipoComm;
											DatiGlobali.CommSettings[5].IPAddress = ArrayClienti[PosCliente].IPAddress;
											DatiGlobali.CommSettings[5].SecureSI = ArrayClienti[PosCliente].SecureSI;
											DatiGlobali.CommSettings[5].PasswordTCP = ArrayClienti[PosCliente].PasswordTCP;
											DatiGlobali.CommSettings[5].UserNameTCP = ArrayClienti[PosCliente].UserNameTCP;
										}
										else
										{
											if (ArrayClienti[PosCliente].TipoComm == 4)
											{
												DatiGlobali.CommSettings[5].TipoComm = 4;
												DatiGlobali.CommSettings[5].PasswordCloud = ArrayClienti[PosCliente].PasswordCloud;
												DatiGlobali.CommSettings[5].UserNameCloud = ArrayClienti[PosCliente].UserNameCloud;
											}
											else
											{
												DatiGlobali.CommSettings[5].TipoComm = 0;
												DatiGlobali.CommSettings[5].IPAddress = "";
												DatiGlobali.CommSettings[5].SecureSI = 0;
												DatiGlobali.CommSettings[5].PasswordTCP = ArrayClienti[PosCliente].PasswordTCP;
												DatiGlobali.CommSettings[5].UserNameTCP = "";

											}
										}
										
									}
								}

								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
                // On error the message is shown and the link is re-enabled. The final re-enable
                // below runs as well.
                if (sender is LinkLabel)
					ll.Enabled = true;
				MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			if (sender is LinkLabel)
				ll.Enabled = true;
		}
		
	

		/// <summary>
		/// The tab context menu never opens over the start page tab, which is identified by the key
		/// _start_page.
		/// </summary>
		private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (ultraTabControl1.SelectedTab.Key=="_start_page")
			{
				e.Cancel=true;
			}
			else
			{
				e.Cancel=false;
				contextMenuStrip2.Visible=true;
			}
		}
		
		/// <summary>
		/// Maps a tab index to a client slot by scanning the five slots for a matching
		/// IndiceInTabControl. For example, Index 2 with slot 3 holding 2 returns 3. A null Index
		/// or no match returns -1, and the first matching slot wins.
		/// </summary>
		private int TabToCliente(object Index)
		{
			
			if (Index != null)
			{
				for (int i = 0; i < 5; i++)
				{
					if (ArrayClienti[i].IndiceInTabControl == Convert.ToInt16(Index))
						return i;
				}
			}

			return -1;
		}

		
		/// <summary>
		/// Handles the tab context menu for the active tab's client, which is found through
		/// ActiveTab.Tag. Item Tag 1 or 255 saves the session to the archive, and 255 always asks
		/// for the customer data first. Item Tag 2 closes the session after confirmation. Only
		/// type-5 clients with a RAM entry are handled, and the menu is closed whenever an active
		/// tab exists.
		/// </summary>
		private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			
			if (ultraTabControl1.ActiveTab != null)
			{
				int posCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
				if (posCliente != -1)
				{
					if (ArrayClienti[posCliente].IndiceInStruttura != -1)
					{
						
						switch (ArrayClienti[posCliente].TipoCentrale)
						{
							case 5:
								if (Convert.ToByte(e.ClickedItem.Tag) == 1 || Convert.ToByte(e.ClickedItem.Tag) == 255)
								{
									try
									{
										((Centrale5.frmMain) Talmenex_Form[posCliente]).VaiAScheda("HOME", "", "", "", "", "", true);
										// The firmware held in RAM is copied back to the client
										// before saving.
										ArrayClienti[posCliente].Firmware = SmartLiving_Ram[ArrayClienti[posCliente].IndiceInStruttura].firmware;
										bool SalvaDati = true;
										// A Seriale of 0 or item Tag 255 shows the customer form.
										// The fields are copied back from f.DatiCliente whatever
										// the dialog result is; only the save below depends on OK.
										// The connection fields are copied only when the form
										// returns a non-empty IPAddress.
										if (ArrayClienti[posCliente].Seriale == 0 || Convert.ToByte(e.ClickedItem.Tag) == 255)
										{

											frmCliente f = new frmCliente(ref DatiGlobali, ref ArrayClienti[posCliente]);
											SalvaDati = f.ShowDialog() == DialogResult.OK;
											ArrayClienti[posCliente].Seriale = f.DatiCliente.Seriale;
											ArrayClienti[posCliente].Nome = f.DatiCliente.Nome;
											ArrayClienti[posCliente].Indirizzo = f.DatiCliente.Indirizzo;
											ArrayClienti[posCliente].Citta = f.DatiCliente.Citta;
											ArrayClienti[posCliente].Codice = f.DatiCliente.Codice;
											ArrayClienti[posCliente].Tel1 = f.DatiCliente.Tel1;
											ArrayClienti[posCliente].Tel2 = f.DatiCliente.Tel2;
											ArrayClienti[posCliente].Tel3 = f.DatiCliente.Tel3;
											ArrayClienti[posCliente].Nazione = f.DatiCliente.Nazione;
											ArrayClienti[posCliente].Note = f.DatiCliente.Note;
											if (f.DatiCliente.IPAddress != "" && f.DatiCliente.IPAddress != null)
											{
												ArrayClienti[posCliente].IPAddress = f.DatiCliente.IPAddress;
												ArrayClienti[posCliente].TipoComm = f.DatiCliente.TipoComm;
												ArrayClienti[posCliente].PasswordTCP = f.DatiCliente.PasswordTCP;
												ArrayClienti[posCliente].SecureSI = f.DatiCliente.SecureSI;
												ArrayClienti[posCliente].UserNameTCP = f.DatiCliente.UserNameTCP;
											}
											ArrayClienti[posCliente].AltreInfo = f.DatiCliente.AltreInfo;
											scriviultimasoluzione(f.DatiCliente.Codice);
											
											f.Dispose();
										}

										if (SalvaDati)
										{
											Centrale5.Database d = new Centrale5.Database((Centrale5.frmMain) Talmenex_Form[posCliente], DatiGlobali.StringheGlobali);
											if (Talmenex_Form[posCliente] != null)
											{
												Centrale5.frmMain a = (Centrale5.frmMain) Talmenex_Form[posCliente];
												if (a != null)
													a.VaiAScheda("HOME", "", "", "", "", "", true);
											}

											Application.DoEvents();

											// Seriale is passed by ref, so SaveProgrammazione can
											// assign it. The client is then pushed to the form and
											// the tab title rebuilt; this title includes the model
											// but not the CodificaTipologia text that
											// ComponiTitoloTab adds.
											d.SaveProgrammazione(ArrayClienti[posCliente], ref ArrayClienti[posCliente].Seriale, DatiGlobali.path_data + "inimdata.fdb", SmartLiving_Ram[ArrayClienti[posCliente].IndiceInStruttura]);
											((Centrale5.frmMain) Talmenex_Form[posCliente]).AggiornaCliente(ArrayClienti[posCliente]);
											ultraTabControl1.ActiveTab.Text = DatiGlobali.TipiCentrale[ArrayClienti[posCliente].TipoCentrale].nome + " " + DatiGlobali.TipiCentrale[ArrayClienti[posCliente].TipoCentrale].modello[ArrayClienti[posCliente].Modello] + " " + general.CodificaVersioneFW(personal, ArrayClienti[posCliente].Firmware, ArrayClienti[posCliente].TipoCentrale) + " - " + ArrayClienti[posCliente].Nome;

											RefreshArchivioSoluzioni();
										}
									}
									catch (Exception ex)
									{
										MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
									}
								}

								// This check is separate from the save branch, and a single Tag
								// value matches only one of the two.
								if (Convert.ToByte(e.ClickedItem.Tag) == 2)
								{
									try
									{
										bool ProseguiOpApp = true;
										((Centrale5.frmMain) Talmenex_Form[posCliente]).VaiAScheda("HOME", "", "", "", "", "", true);
										// Choosing Cancel on the warning (string 87) keeps the
										// session open.
										if (MessageBox.Show(StringheFunct.CercaStringa(87, DatiGlobali.StringheGlobali), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
										{
											ProseguiOpApp = false;
										}
										if (ProseguiOpApp)
										{
#pragma warning disable CS0612 // Il tipo o il membro è obsoleto
											// Teardown order: the form is closed, disposed and
											// cleared, the RAM slot is freed so the RAM searches
											// can reuse it, and the client slot is reset.
											Talmenex_Form[posCliente].Close();
#pragma warning restore CS0612 // Il tipo o il membro è obsoleto
											Talmenex_Form[posCliente].Dispose();
											Talmenex_Form[posCliente] = null;
											SmartLiving_Ram[ArrayClienti[posCliente].IndiceInStruttura] = null;
											DatiGlobali.InizializzaCliente(ref ArrayClienti[posCliente], ArrayClienti[posCliente].TipoCentrale, ArrayClienti[posCliente].Modello, ArrayClienti[posCliente].Firmware);
											
											
											// The start page is made active and selected before
											// the old tab is removed.
											Infragistics.Win.UltraWinTabControl.UltraTab ut = ultraTabControl1.ActiveTab;
											ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
											ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
											ultraTabControl1.Tabs.Remove(ut);
											
										}
									}
									catch (Exception ex)
									{
										MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
									}
								}
								
								break;
						}
						
							
					}
				}
				contextMenuStrip2.Close();
			}
		}
	}
}
