/*
 * Handles the right-click menus and hover tooltips of the form's drawing panel, where devices and
 * their terminals are drawn. Mouse coordinates go through ElaboraSelezione, which gives a device,
 * an ordinal and a terminal (-1 when none); a terminal's state is the digit at its position in the
 * matching component's terminali string. A right click stores the hit in SelDevice, SelOrdDevice,
 * SelTerminale and SelStatoTerminale before building and showing the menu, and the menu handlers
 * read those fields later, so the fields must be set before the menu opens. The handlers change
 * both the digit string and the _ram configuration through InserisciTerminale or EliminaTerminale,
 * then re-check the component count against MAX_NUM_TERMINALI_COMMERCIALI and repaint the panel.
 * Cut keeps its selection in sCut and raises bDoTaglia, which the menu builders check to offer the
 * paste item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;


using globaldef;
using optoesp;
using myLib;

namespace Centrale5
{
	public partial class Living_Terminali_1_2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Adds up the Left of the control and of every ancestor. The loop stops when Parent
		/// becomes null and reading Left throws; the catch then returns the running total. Example:
		/// a control at Left 10 inside a panel at 20 inside a form at 100 gives 130.
		/// </summary>
		private int TrovaOffsetX(System.Windows.Forms.Control Obj)
		{
			System.Windows.Forms.Control Temp;
			int TotOffset = 0;

			Temp = Obj;
			TotOffset += Obj.Left;
			try
			{
				// This loop has no exit condition of its own; it ends only through the exception
				// raised when the top-level parent is passed.
				while(true)
				{
					Temp = Temp.Parent;	
					TotOffset += Temp.Left;
				}
			}
			catch
			{
				return TotOffset;
			}

		}

		/// <summary>
		/// Same walk up the parent chain as TrovaOffsetX, summing Top values instead of Left.
		/// </summary>
		private int TrovaOffsetY(System.Windows.Forms.Control Obj)
		{
			System.Windows.Forms.Control Temp;
			int TotOffset = 0;

			Temp = Obj;
			TotOffset += Obj.Top;
			try
			{
				while(true)
				{
					Temp = Temp.Parent;	
					TotOffset += Temp.Top;
				}
			}
			catch
			{
				return TotOffset;
			}

		}

		/// <summary>
		/// Returns the state digit of a terminal from the first component whose device and ordinal
		/// both match, or 0 when no component matches.
		/// </summary>
		private int VerificaStatoterminale(int Device, int ordDevice, int Terminale)
		{
			for (int i=0;i<currimpianto.componenti.Length;i++)
			{
				if (currimpianto.componenti[i].device == Device & currimpianto.componenti[i].ord == ordDevice)
				{
					// Example: with terminali "11251111111" and Terminale 3, the character '5' is
					// read and 5 is returned; the position must lie inside the string and hold a
					// digit for the conversion to work.
					return Convert.ToInt32(currimpianto.componenti[i].terminali.Substring(Terminale,1));
					
				}
			}
			return 0;
		}

		/// <summary>
		/// Rebuilds the terminal menu for the given state. State 0 offers at most paste, state 1
		/// (free) offers the assignment items, and any other state offers reassignment, delete,
		/// description and cut or paste. Items for radio components use other label strings but
		/// call the same handlers.
		/// </summary>
		private void ConfiguraContextMenu(ref System.Windows.Forms.ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice)
		{
			
			bool Radio = false;

			contextMenu.Items.Clear();

			// Radio ends up true if any of the first MAX_NUM_DEVICES entries with this device and
			// ordinal is marked ViaRadio.
			for (int i=0;i<MAX_NUM_DEVICES;i++)
			{
				if(currimpianto.componenti[i].device == device)
				{
					if(currimpianto.componenti[i].ord == ordDevice)
					{
						if(currimpianto.componenti[i].ViaRadio)
							Radio = true;
					}
				}
			}

			switch(StatoTerminale)
			{
				// State 0: the only possible item is paste, and only while a cut is pending.
				case 0:
					if (bDoTaglia)
						contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, new System.EventHandler(toolStripMenuItem8_Click));
					break;
				// State 1 is the free state that the delete and cut handlers write; assigning from
				// here writes '2' to '5' through the handlers below.
				case 1: //Gestione terminale generico
					{
						if (!Radio)
							contextMenu.Items.Add(StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, new System.EventHandler(toolStripMenuItem2_Click));
						else
							contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 105, true), pbSensore.Image, new System.EventHandler(toolStripMenuItem2_Click));

                        if (!Radio)
                        {
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), pbBadenia.Image, new System.EventHandler(toolStripMenuItem1_Click));
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), pbIO.Image, new System.EventHandler(toolStripMenuItem5_Click));
                        }
						else
						{
							contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 107, true), pbBadenia.Image, new System.EventHandler(toolStripMenuItem1_Click));
							contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 108, true), pbIO.Image, new System.EventHandler(toolStripMenuItem5_Click));
						}

						if (!Radio)
						{
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, new System.EventHandler(toolStripMenuItem6_Click));
						}
						else
						{
							contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 106, true), pbDouble.Image, new System.EventHandler(toolStripMenuItem6_Click));
						}
						contextMenu.Items.Add(StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, new System.EventHandler(toolStripMenuItem3_Click));

						// A pending cut can be pasted into a free slot only on wired components.
						if (bDoTaglia)
						{
							if(!Radio)
								contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, new System.EventHandler(toolStripMenuItem8_Click));
						}
					}
				  break;
				// Any state other than 0 and 1 is an assigned terminal.
				default: //Gestione terminale generico  
                    // With || the right operand is evaluated only for radio components, so the
                    // index lookup runs only then; it uses the Sel fields, not the parameters, so
                    // the caller must set them first. A radio terminal whose nibble 0 of type_amp
                    // is not 0 gets only the description item.
                    if(!Radio || general.RestituisciNibble(0, _ram.prg_generic_term[general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale)].type_amp) == 0)
					{                            if (!Radio)
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, new System.EventHandler(toolStripMenuItem2_Click));
                            else
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 105, true), pbSensore.Image, new System.EventHandler(toolStripMenuItem2_Click));
                            if (!Radio)
                            {
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), pbBadenia.Image, new System.EventHandler(toolStripMenuItem1_Click));
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), pbIO.Image, new System.EventHandler(toolStripMenuItem5_Click));
                            }
                            else
                            {
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 107, true), pbBadenia.Image, new System.EventHandler(toolStripMenuItem1_Click));
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 108, true), pbIO.Image, new System.EventHandler(toolStripMenuItem5_Click));
                            }

                        for (int i = 0; i < MAX_NUM_DEVICES; i++)
                        {
                            if (currimpianto.componenti[i].device == device)
                            {
                                if (currimpianto.componenti[i].ord == ordDevice)
                                {
                                    if (currimpianto.componenti[i].ViaRadio)

                                        Radio = true;
                                }
                            }
                        }

                        if (!Radio)
                        {
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, new System.EventHandler(toolStripMenuItem6_Click));
                        }
                        else
                        {
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 106, true), pbDouble.Image, new System.EventHandler(toolStripMenuItem6_Click));
                        }
						contextMenu.Items.Add(StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, new System.EventHandler(toolStripMenuItem3_Click));
						// The "-" entries are added as separator items, which set the description
						// item apart.
						contextMenu.Items.Add("-");
						contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), pbDescrizione.Image, new System.EventHandler(toolStripMenuItem4_Click));
						contextMenu.Items.Add("-");
						// On wired components the last item is paste while a cut is pending,
						// otherwise cut; radio components get neither.
						if (!Radio)
						{
							if (bDoTaglia)
							    contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, new System.EventHandler(toolStripMenuItem8_Click));
						    else
							    contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 104, true), pbCut.Image, new System.EventHandler(toolStripMenuItem7_Click));
						}

					}
					else
					{
						// Restricted radio terminal: description is the only action offered.
						contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), pbDescrizione.Image, new System.EventHandler(toolStripMenuItem4_Click));
					}

					  break;
			}
			
		}
		/// <summary>
		/// Fixed outputs have only a description item; the menu is cleared first so no earlier
		/// entries stay.
		/// </summary>
		private void ConfiguraContextMenuUscite(ref System.Windows.Forms.ContextMenuStrip contextMenu)
		{
			contextMenu.Items.Clear();
			contextMenu.Items.Add(StringheFunct.CercaStringa(9317, _DatiGlobali.StringheGlobali, 0, true), pbDescrizione.Image, new System.EventHandler(toolStripMenuItem4_Click));

		}

		/// <summary>
		/// Builds the menu for a whole device rather than a single terminal. The device checks read
		/// the SelDevice field, not the device parameter, so the caller sets SelDevice first.
		/// </summary>
		private void ConfiguraContextMenuDevices(ref System.Windows.Forms.ContextMenuStrip contextMenu, int device, int ordDevice)
		{
			bool Radio = false;

			for (int i=0;i<MAX_NUM_DEVICES;i++)
			{
				if(currimpianto.componenti[i].device == device)
				{
					if(currimpianto.componenti[i].ord == ordDevice)
					{
						if(currimpianto.componenti[i].ViaRadio)
							Radio = true;
					}
				}
			}

			contextMenu.Items.Clear();
			if (!Radio)
				contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 100, true), pbSensore.Image, new System.EventHandler(toolStripMenuItem10_Click));

			// The virtual keypad never gets the two items handled by toolStripMenuItem11 and
			// toolStripMenuItem12.
			if (SelDevice != (int)DEVICES_LOGICI.TASTIERA_VIRTUALE)
			{
				if (!Radio)
				{
					contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 101, true), pbBadenia.Image, new System.EventHandler(toolStripMenuItem11_Click));
					contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 102, true), pbIO.Image, new System.EventHandler(toolStripMenuItem12_Click));

				}
			}
							
			if (!Radio)
			{
				contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 103, true), pbDouble.Image, new System.EventHandler(toolStripMenuItem13_Click));
			}
			// Concentrators get an extra item, with its own separator, handled by
			// toolStripMenuItem15.
			if(SelDevice == (int)DEVICES_LOGICI.CONCENTRATORE) // Aggiunto automazioni sui concentratori
			{
				contextMenu.Items.Add("-");
				contextMenu.Items.Add(StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, new System.EventHandler(toolStripMenuItem15_Click));
			}
			
			contextMenu.Items.Add("-");
			// These two delete items are added for every device, radio or wired, after a
			// separator.
			contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), pbElimina.Image, new System.EventHandler(toolStripMenuItem9_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), pbElimina.Image, new System.EventHandler(toolStripMenuItem14_Click));
		
		
			//Aggiunto eliminazioni rilevatori dai concentratori
			if(SelDevice == (int)DEVICES_LOGICI.CONCENTRATORE)
			{
				if(Radio)
				{
					contextMenu.Items.Add("-");
					contextMenu.Items.Add(StringheFunct.CercaStringa(9453, _DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, new System.EventHandler(toolStripMenuItem16_Click));
				}
			}
		
		}




		/// <summary>
		/// Right-click entry point. Terminals 0 to 10 open the terminal menu, 11 to 13 the
		/// fixed-output menu, and a hit on a device with no terminal the device menu. The selection
		/// fields are written just before each menu is built, because the builders and handlers
		/// read them.
		/// </summary>
		private void pnlDrawing_Click(object sender, System.EventArgs e)
		{
			int ross = -1; //device
			int ord = -1; //ordinale
			int x = -1; //terminale
			System.Drawing.Point pt = new System.Drawing.Point();





			// The event args are cast to MouseEventArgs to read the button and position, so this
			// handler assumes the Click was raised by the mouse.
			if(((MouseEventArgs)e).Button == MouseButtons.Right)
			{

				ElaboraSelezione(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y, ref ross, ref ord, ref x);

				// Terminal positions 0 to 10 are read from the terminali string.
				if(x != -1 & x < 11)
				{
					int StatoTerminale = VerificaStatoterminale(ross, ord ,x);


					// At or above the commercial limit, only terminals already assigned (state not
					// 0 or 1) get a menu, so no new terminal can be added. Below the limit every
					// state gets one.
					if(NumeroComponenti() >= general.MAX_NUM_TERMINALI_COMMERCIALI)
					{
						if (StatoTerminale != 0 & StatoTerminale != 1)
						{
							SelDevice = ross;
							SelOrdDevice = ord;
							SelTerminale = x;
							SelStatoTerminale = StatoTerminale;
							pt.X = ((MouseEventArgs)e).X;
							pt.Y = ((MouseEventArgs)e).Y;
							ConfiguraContextMenu(ref this.contextMenuStrip1, StatoTerminale,SelDevice,SelOrdDevice);
							this.contextMenuStrip1.Show(pnlDrawing, pt);
						}
					}
					else
					{
						SelDevice = ross;
						SelOrdDevice = ord;
						SelTerminale = x;
						SelStatoTerminale = StatoTerminale;
						pt.X = ((MouseEventArgs)e).X;
						pt.Y = ((MouseEventArgs)e).Y;
						ConfiguraContextMenu(ref this.contextMenuStrip1, StatoTerminale,SelDevice,SelOrdDevice);
						this.contextMenuStrip1.Show(pnlDrawing, pt);
					}


				}
				else if(x == 11 | x == 12 | x == 13)
				{

						// The state is not read or stored here; ConfiguraContextMenuUscite needs
						// only the clear and the description item.
						SelDevice = ross;
						SelOrdDevice = ord;
						SelTerminale = x;
						pt.X = ((MouseEventArgs)e).X;
						pt.Y = ((MouseEventArgs)e).Y;
						ConfiguraContextMenuUscite(ref this.contextMenuStrip1);
						this.contextMenuStrip1.Show(pnlDrawing, pt);

				}
				else if(x == -1 && ross != -1 && ord!=-1)
				{
					// SelTerminale becomes -1 here, which the terminal handlers treat as no
					// terminal selected.
					SelDevice = ross;
					SelOrdDevice = ord;
					SelTerminale = x;
					pt.X = ((MouseEventArgs)e).X;
					pt.Y = ((MouseEventArgs)e).Y;
					ConfiguraContextMenuDevices(ref this.contextMenuStrip1, SelDevice, SelOrdDevice);
					// The menu is always rebuilt, but it is not shown for LCD keypads of type PICT
					// or BROWN; any other device shows it.
					if(SelDevice != (int)DEVICES_LOGICI.TASTIERA_LCD ||
						(_ram.tastiere[SelOrdDevice].TipoTastiera!=(int)TIPOTASTIERA.PICT && _ram.tastiere[SelOrdDevice].TipoTastiera!=(int)TIPOTASTIERA.BROWN))
						contextMenuStrip1.Show(pnlDrawing, pt);


				}
			}
		}

		/// <summary>
		/// Builds the tooltip text of a terminal from the _ram descriptions and contact IDs. It
		/// returns "" when the index lookup gives a negative value or any step throws.
		/// </summary>
		string NomeTerminale(int Device,int ordDevice,int Terminale, int StatoTerminale, bool ShowDouble)
		{
			short t;
            int linked = -1;
			string temp="";

			try
			{
				// t is the index of the physical terminal for this firmware, model, device,
				// ordinal and terminal; all description and contact-ID arrays below are indexed
				// from it.
				t = general.TrovaIndiceCorrispondente(_cliente.Firmware,_cliente.Modello,(short)Device, (short)ordDevice,(short)Terminale);

				if(t > -1)
				{
					if(ShowDouble)
					{
						// State 5 terminals carry a second description and a second contact ID, so
						// the text has four lines.
						if(StatoTerminale == 5)
						{
							// The second description sits MAX_NUM_TERMINALI_LOGICI entries after
							// the first, and the second contact ID sits MAX_NUM_TERMINALI_FISICI
							// entries after the first.
							temp = _ram.Descrizioni.logici[t].descrizione.Trim() + "\n" + _ram.Descrizioni.logici[t + general.MAX_NUM_TERMINALI_LOGICI].descrizione.Trim();
							temp += "\n" + StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true) + " 1: " + _ram.VettoreContactIDTerminaliFisici[t].ToString();
							temp += "\n" + StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true) + " 2: " + _ram.VettoreContactIDTerminaliFisici[t + general.MAX_NUM_TERMINALI_FISICI].ToString();
							return temp;
						}
						else
						{
                            temp = _ram.Descrizioni.logici[t].descrizione.Trim();
                            if (general.EsisteTerminaleFisicoAssociato(_ram, t, linked))
                                if (linked >= 0)
                                    temp += " (" + _ram.Descrizioni.sensorivideo[linked].descrizione + ")";
							// For state 3 the text stops at the description line.
							if(StatoTerminale != 3)
							{
								//Non stampo il contact ID per la manutenzione
								temp+="\n" + StringheFunct.CercaStringa(9036,_DatiGlobali.StringheGlobali,107,true)+ ": " + _ram.VettoreContactIDTerminaliFisici[t].ToString();
							}
							return temp;
						}
					}
					else
					{
						// Without ShowDouble only the first description and contact ID are used,
						// whatever the state.
						temp = _ram.Descrizioni.logici[t].descrizione.Trim();
						//Non stampo il dual block
						temp+="\n" + StringheFunct.CercaStringa(9036,_DatiGlobali.StringheGlobali,107,true)+ ": " + _ram.VettoreContactIDTerminaliFisici[t].ToString();
						return temp;
					}
				}
				else
					return "";
			}
			catch
			{
				// An out-of-range index or a null description ends up here as an empty tooltip.
				return "";
			}

		}

		/// <summary>
		/// Maps each fixed-output terminal number to its slot in uscitefisse, in the order SAT,
		/// SDS1, SDS2, SIRENA, LAMPEGGIATORE (slots 0 to 4); any other number gives "".
		/// </summary>
		string NomeUscitaFissa(int Terminale)
		{

			switch(Terminale)
			{
                
				case (int)INDICI_USCITE.TERMINALE_SAT:
					return _ram.Descrizioni.uscitefisse[0].descrizione.Trim();
					 
				case (int)INDICI_USCITE.TERMINALE_SDS1:
					return _ram.Descrizioni.uscitefisse[1].descrizione.Trim();

				case (int)INDICI_USCITE.TERMINALE_SDS2:
					return _ram.Descrizioni.uscitefisse[2].descrizione.Trim();

				case (int)INDICI_USCITE.TERMINALE_SIRENA:
					return _ram.Descrizioni.uscitefisse[3].descrizione.Trim();

				case (int)INDICI_USCITE.TERMINALE_LAMPEGGIATORE:
					return _ram.Descrizioni.uscitefisse[4].descrizione.Trim();

				default:
					return "";

			}
            
		}

		/// <summary>
		/// Updates the cursor and tooltip while the pointer moves over the panel. It hit-tests the
		/// same way as the click handler but uses its own coordinate conversion.
		/// </summary>
		private void pnlDrawing_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int x=0;
			int y=0;
			int ross = -1; //device
			int ord = -1; //ordinale
			int k = -1; //terminale

			// The screen position of the pointer minus the summed offsets of pnlDrawing and its
			// ancestors gives panel coordinates; the fixed 5 and 30 are subtracted as well before
			// the hit test.
			x = System.Windows.Forms.Control.MousePosition.X - TrovaOffsetX(pnlDrawing) - 5;
			y = System.Windows.Forms.Control.MousePosition.Y - TrovaOffsetY(pnlDrawing) - 30;

			ElaboraSelezione(x, y, ref ross, ref ord,  ref k);
			
			// The cursor and tooltip change only when the terminal number under the pointer
			// differs from the last one seen; only k is compared, not device or ordinal.
			if(k!=_OldTerminale)
			{
				_OldTerminale = k;

				if(k!=-1 & k < 11)
				{
					int StatoTerminale = VerificaStatoterminale(ross, ord ,k);

					// Assigned terminals get the hand cursor and a tooltip; state 1 gets the hand
					// cursor without a tooltip, and state 0 the default cursor.
					if(StatoTerminale!= 0 & StatoTerminale != 1)
					{
						this.Cursor = System.Windows.Forms.Cursors.Hand;
						// The four-line text of state 5 is placed 90 pixels above the pointer
						// instead of 45, so the taller tooltip clears it.
						if(StatoTerminale==5)
							toolTip1.Show(NomeTerminale(ross,ord, k, StatoTerminale,true),pnlDrawing, x , y-90);
						else
							toolTip1.Show(NomeTerminale(ross,ord, k, StatoTerminale,true),pnlDrawing, x , y-45);
					}
					else
					{
						if(StatoTerminale == 0)
							this.Cursor = System.Windows.Forms.Cursors.Default;
						else
							this.Cursor = System.Windows.Forms.Cursors.Hand;

						toolTip1.Hide(pnlDrawing);
					}
				}
				else if (k == (int)INDICI_USCITE.TERMINALE_SAT | k == (int)INDICI_USCITE.TERMINALE_SDS1 | k == (int)INDICI_USCITE.TERMINALE_SDS2  | k == (int)INDICI_USCITE.TERMINALE_SIRENA | k == (int)INDICI_USCITE.TERMINALE_LAMPEGGIATORE) 
				{
					// Fixed outputs always show the hand cursor and their description.
					this.Cursor = System.Windows.Forms.Cursors.Hand;

					toolTip1.Show(NomeUscitaFissa(k),pnlDrawing, x , y-30);


				}
				else
				{

					// A device body without a terminal gets the hand cursor and no tooltip; empty
					// panel gets the default cursor.
					if(ross!=-1 && ord!=-1)
					{
						this.Cursor = System.Windows.Forms.Cursors.Hand;
						toolTip1.Hide(pnlDrawing);
					}
					else
					{
						this.Cursor = System.Windows.Forms.Cursors.Default;
						toolTip1.Hide(pnlDrawing);
					}
				}
			
			}
		
		}

        //----- INIZIO FUNZIONI MENU CONTEXTMENU
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            //Click nel nodo selezionato di resideventi
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                // Assigns the selected free terminal with type 0 and marks it state '2'. The digit
                // is written only when InserisciTerminale returns true. The same pattern is used
                // by the next three handlers with types 1, 2, 3 and digits '3', '4', '5'.
                if (currimpianto.componenti[i].device == SelDevice & currimpianto.componenti[i].ord == SelOrdDevice & SelTerminale != -1)
                {
                    // Example: terminali "11111111111" with SelTerminale 4 becomes "11112111111",
                    // since only the character at that position is replaced.
                    if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 0))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "2" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                }
            }

            // After every change the count is checked again: at or above the limit
            // DisabilitaComponentiAttivi runs, otherwise AbilitaComponentiNonAttivi; then the
            // panel repaints with the new states.
            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_COMMERCIALI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Type 1, written as state '3'.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //Click nel nodo selezionato di manomissioni
            for (int i = 0; i < currimpianto.componenti.Length; i++)
                if (currimpianto.componenti[i].device == SelDevice & currimpianto.componenti[i].ord == SelOrdDevice & SelTerminale != -1)
                {
                    if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 1))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "3" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                }

            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_COMMERCIALI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Type 2, written as state '4'.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            //Click nel nodo selezionato di istventi
            for (int i = 0; i < currimpianto.componenti.Length; i++)
                if (currimpianto.componenti[i].device == SelDevice & currimpianto.componenti[i].ord == SelOrdDevice & SelTerminale != -1)
                {
                    if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 2))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "4" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                }

            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_COMMERCIALI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Type 3, written as state '5', the state whose tooltip shows two descriptions and two
        /// contact IDs.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            //Click nel nodo selezionato di dual
            for (int i = 0; i < currimpianto.componenti.Length; i++)
                if (currimpianto.componenti[i].device == SelDevice & currimpianto.componenti[i].ord == SelOrdDevice & SelTerminale != -1)
                {
                    if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 3))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "5" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                }

            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_COMMERCIALI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();
        }

		
		/// <summary>
		/// Resets every terminal that is not a sensor type (IMP to DOUBLE), FANTASMA or NO_ATTIVO to
		/// NO_ATTIVO, then returns the first slot below MAX_NUM_TERMINALI that is FANTASMA or
		/// NO_ATTIVO.
		/// </summary>
		private int NuovoTerminaleLogico()
		{
			//Tolgo tutti i terminali temporanei 
			for(int i = 0; i < _ram.Terminali.Length;i++)
			{
				// The test relies on the numeric order of TIPTERMINALE: every value above DOUBLE
				// except FANTASMA and NO_ATTIVO is reset.
				if(_ram.Terminali[i].tipo_term > (int)TIPTERMINALE.DOUBLE && _ram.Terminali[i].tipo_term != (int)TIPTERMINALE.FANTASMA && _ram.Terminali[i].tipo_term !=(int)TIPTERMINALE.NO_ATTIVO)
				{
    				_ram.Terminali[i].tipo_term= (int)TIPTERMINALE.NO_ATTIVO;
				}
			}
            
			//Prendo il primo fantasma libero
			for(int  i = 0; i < general.MAX_NUM_TERMINALI;i++)
			{
				if(_ram.Terminali[i].tipo_term == (int)TIPTERMINALE.FANTASMA | _ram.Terminali[i].tipo_term == (int)TIPTERMINALE.NO_ATTIVO)
					return i;
			}

			// When no slot is free the numeric value of NO_ATTIVO is returned instead of a slot
			// index, so callers must tell the two apart.
			return (int)TIPTERMINALE.NO_ATTIVO;
		}

		
		/// <summary>
		/// Fixed translation between terminal types: NO_ATTIVO and FANTASMA become FANTASMA, DOUBLE
		/// becomes NO_ATTIVO, BADENIA becomes MAGN, ISTANTANEO becomes IMRAG, INFRAROSSI becomes
		/// IMP, and any other value becomes FANTASMA.
		/// </summary>
		private byte TrasCodificaTerminale(byte MioTerm)
		{
			switch(MioTerm)
			{
				case (byte)optoesp.TIPTERMINALE.NO_ATTIVO:
					return (byte)optoesp.TIPTERMINALE.FANTASMA;
				case (byte)optoesp.TIPTERMINALE.FANTASMA:
					return (byte)optoesp.TIPTERMINALE.FANTASMA;
				case (byte)optoesp.TIPTERMINALE.DOUBLE:
					return (byte)optoesp.TIPTERMINALE.NO_ATTIVO;
				case (byte)optoesp.TIPTERMINALE.BADENIA:
					return (byte)optoesp.TIPTERMINALE.MAGN;
				case (byte)optoesp.TIPTERMINALE.ISTANTANEO:
					return (byte)optoesp.TIPTERMINALE.IMRAG;
				case (byte)optoesp.TIPTERMINALE.INFRAROSSI:
					return (byte)optoesp.TIPTERMINALE.IMP;
				default:
					return (byte)optoesp.TIPTERMINALE.FANTASMA;
			}

		}

		/// <summary>
		/// Writes the new type into the physical slot and clears whatever the slot held before:
		/// descriptions, voice text, zone and event data, output options and icon, and any dimmer
		/// or macro entries that point at it.
		/// </summary>
		private bool InserisciTerminale(short IndiceFisico, byte TipoTerm)
		{
			bool Valore = false;

			/* Gestione PIR, ad ogni aggiornamento vecchio portano ad errore,
				aggiungo terminale fisico come se fosse un terminale logico*/


			_ram.Terminali[IndiceFisico].tipo_term= TipoTerm;

			//Descrizioni
			_ram.Descrizioni.logici[IndiceFisico].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione;
			// The second logical description, MAX_NUM_TERMINALI_LOGICI entries later, gets the
			// physical description with a "D" suffix.
			_ram.Descrizioni.logici[IndiceFisico + general.MAX_NUM_TERMINALI_LOGICI].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione+"D";


			// Only slots below 100 have a voice message; its entry is found from the ordinal of
			// the terminal table plus the slot index.
			if(IndiceFisico < 100)
				_ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg((int)ordTableLingue.Tabella_Terminali) + IndiceFisico].TTS = _ram.Descrizioni.fisici[IndiceFisico].descrizione;




			// The terminal and zone are cleaned first, then every event tied to this slot is
			// cleared.
			general.PulisciTerminale(_cliente, ref _ram, IndiceFisico);
			general.PulisciZona(ref _ram, IndiceFisico);
			PulisciEvento(general.ALLARME_ZONA + IndiceFisico, IndiceFisico);
			// Alarm, exclusion and real-time events each have a second block
			// MAX_NUM_TERMINALI_FISICI entries later, and both blocks are cleared; tamper has one
			// block.
			PulisciEvento(general.ALLARME_ZONA + general.MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);
			PulisciEvento(general.SABOTAGGIO_TERMINALE + IndiceFisico, IndiceFisico);
			PulisciEvento(general.ESCLUSIONE_ZONA + IndiceFisico, IndiceFisico);
			PulisciEvento(general.ESCLUSIONE_ZONA + general.MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);
			PulisciEvento(general.TEMPOREALE_ZONA + IndiceFisico, IndiceFisico);
			PulisciEvento(general.TEMPOREALE_ZONA + general.MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);

			// The output options become 0 and the icon becomes NULL_ICON, just as on delete.
			_ram.VettoreAltreOpzioniUscite[IndiceFisico] = 0;
			_ram.VettoreIconeUscite_ON[IndiceFisico] = (int)ICONETERMINALI.NULL_ICON;

			//gestione vecchio uscite dimmer
			for(int eventi = 0; eventi < _ram.uscite_dimmer_eventi.Length; eventi++)
			{
				// Dimmer entries pointing at this slot are sent to the ghost output: 255 on
				// firmware below 3.0, 65535 otherwise, with their value set to 0.
				for(int outdimm = 0; outdimm <  _ram.uscite_dimmer_eventi[eventi].out_dimm_evt.Length; outdimm++)
				{
					if(_ram.uscite_dimmer_eventi[eventi].out_dimm_evt[outdimm].uscita == IndiceFisico)
					{
						//inserisco uscita fantasma
						if(myLib.general.FirmwareMinoreDi(_cliente,"3.0"))
							_ram.uscite_dimmer_eventi[eventi].out_dimm_evt[outdimm].uscita = 255;
						else
							_ram.uscite_dimmer_eventi[eventi].out_dimm_evt[outdimm].uscita = 65535;
						_ram.uscite_dimmer_eventi[eventi].out_dimm_evt[outdimm].valore = 0;

					}
				}
			}

			// Only ON, OFF, TOGGLE, IMPULSIVO, TOUCHDIM and TOUCHSEQ macros take an output as
			// parameter; those aimed at this slot become NULLO with parameter 0.
			for(int evento4 = 0; evento4 < _ram.evento4.Length; evento4++)
			{
                if (_ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.ON ||
                    _ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.OFF ||
                    _ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.TOGGLE ||
                    _ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.IMPULSIVO ||
                    _ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.TOUCHDIM ||
                    _ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.TOUCHSEQ)
                {
					if(_ram.evento4[evento4].macro_param == IndiceFisico)
						{
							_ram.evento4[evento4].macro_type = (int)optoesp.COMANDO.NULLO;
							_ram.evento4[evento4].macro_param = 0;
						}
				}
			}

			// No step changes this result, so the method always returns true unless an exception
			// leaves it.
			Valore = true;

			return Valore;
		}



		/// <summary>
		/// Frees a physical slot: the type becomes NO_ATTIVO, the output options and icon are
		/// reset, and the voice text and contact ID return to their default numbered values. Dimmer
		/// and macro references to the slot are cleared as in InserisciTerminale.
		/// </summary>
		private void EliminaTerminale(short IndiceFisico)
		{
			// The default voice text is the looked-up string followed by the 1-based slot number.
			if(IndiceFisico < 100)
				_ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg((int)ordTableLingue.Tabella_Terminali) + IndiceFisico].TTS = StringheFunct.CercaStringa(9063,_DatiGlobali.StringheGlobali,0, true) + " " + Convert.ToString(IndiceFisico+1);

			//Elimino il terminale
			_ram.Terminali[IndiceFisico].tipo_term= (byte)optoesp.TIPTERMINALE.NO_ATTIVO;
			_ram.VettoreAltreOpzioniUscite[IndiceFisico] = 0;
			_ram.VettoreIconeUscite_ON[IndiceFisico] = (int)ICONETERMINALI.NULL_ICON;
			// The contact ID returns to the 1-based slot number, for example slot 4 gets 5.
			_ram.VettoreContactIDTerminaliFisici[IndiceFisico] = Convert.ToUInt16(IndiceFisico + 1);

			//gestione vecchio uscite dimmer
			for(int eventi = 0; eventi < _ram.uscite_dimmer_eventi.Length; eventi++)
			{
				for(int outdimm = 0; outdimm <  _ram.uscite_dimmer_eventi[eventi].out_dimm_evt.Length; outdimm++)
				{
					if(_ram.uscite_dimmer_eventi[eventi].out_dimm_evt[outdimm].uscita == IndiceFisico)
					{
						//inserisco uscita fantasma
						if(myLib.general.FirmwareMinoreDi(_cliente,"3.0"))
							_ram.uscite_dimmer_eventi[eventi].out_dimm_evt[outdimm].uscita = 255;
						else
							_ram.uscite_dimmer_eventi[eventi].out_dimm_evt[outdimm].uscita = 65535;
						_ram.uscite_dimmer_eventi[eventi].out_dimm_evt[outdimm].valore = 0;

					}
				}
			}

			// Same macro cleanup as InserisciTerminale: output commands that target this slot
			// become NULLO with parameter 0.
			for(int evento4 = 0; evento4 < _ram.evento4.Length; evento4++)
			{
                if (_ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.ON ||
                    _ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.OFF ||
                    _ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.TOGGLE ||
                    _ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.IMPULSIVO ||
                    _ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.TOUCHDIM ||
                    _ram.evento4[evento4].macro_type == (byte)optoesp.COMANDO.TOUCHSEQ)
                {
					if(_ram.evento4[evento4].macro_param == IndiceFisico)
					{
						 
						_ram.evento4[evento4].macro_type = (int)optoesp.COMANDO.NULLO;
						_ram.evento4[evento4].macro_param = 0;
					}
				}
			}

		}



		/// <summary>
		/// Deletes the selected assigned terminal; free and state-0 terminals are ignored. The
		/// digit goes back to '1' and the _ram data is cleared through EliminaTerminale.
		/// </summary>
		private void toolStripMenuItem3_Click(object sender, EventArgs e)
		{
			//Click nel nodo selezionato di elimina
			if(SelStatoTerminale != 0 & SelStatoTerminale != 1)
			{
				for(int i=0;i<currimpianto.componenti.Length;i++)
					if(currimpianto.componenti[i].device == SelDevice & currimpianto.componenti[i].ord == SelOrdDevice & SelTerminale != -1)
					{
						if(currimpianto.componenti[i].ViaRadio)
						{
							// A radio terminal whose nibble 0 of type_amp is not 0 cannot be
							// deleted: a message is shown and the method returns before writing
							// the digit or repainting.
							if(general.RestituisciNibble(0, _ram.prg_generic_term[general.TrovaIndiceCorrispondente(_cliente.Firmware,_cliente.Modello,(short)SelDevice, (short)SelOrdDevice, (short)SelTerminale)].type_amp) != 0)
							{
								MessageBox.Show(StringheFunct.CercaStringa(9474,_DatiGlobali.StringheGlobali,0, true), "");
								return;
							}
							
						}
						// Example: "11151111111" with SelTerminale 3 becomes "11111111111".
						currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "1" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
						
						EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware,_cliente.Modello,(short)SelDevice, (short)SelOrdDevice, (short)SelTerminale));
					}
    
				if(NumeroComponenti() >= general.MAX_NUM_TERMINALI_COMMERCIALI)
					DisabilitaComponentiAttivi();
				else
					AbilitaComponentiNonAttivi();

				pnlDrawing.Refresh();
			}
		}

		/// <summary>
		/// Marks the selected assigned terminal as cut. Only the terminali digit changes to '1';
		/// the _ram data of the slot is left as it is. Radio components clear bDoTaglia and return
		/// without cutting.
		/// </summary>
		private void toolStripMenuItem7_Click(object sender, EventArgs e)
		{
			//Click nel nodo selezionato di taglia
			for(int i=0;i<currimpianto.componenti.Length;i++)
			{
				if(currimpianto.componenti[i].device == SelDevice & currimpianto.componenti[i].ord == SelOrdDevice & SelTerminale != -1)
				{
					// A cut is refused for radio components, and any pending cut is dropped as
					// well.
					if(currimpianto.componenti[i].ViaRadio)
					{
						bDoTaglia = false;
						return;
					}
				}
			}


			if(SelStatoTerminale != 0 & SelStatoTerminale != 1)
			{
				bDoTaglia = true;

				for(int i=0;i<currimpianto.componenti.Length;i++)
					if(currimpianto.componenti[i].device == SelDevice & currimpianto.componenti[i].ord == SelOrdDevice & SelTerminale != -1)
						currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "1" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
	
				// sCut keeps the source as device#ordinal#terminal#state, for example "3#0#5#4"
				// for device 3, ordinal 0, terminal 5 in state 4.
				sCut = SelDevice.ToString() + "#" + SelOrdDevice.ToString() + "#" + SelTerminale.ToString() + "#" + SelStatoTerminale.ToString();


				pnlDrawing.Refresh();
			}
			else
			{
				bDoTaglia = false;
			}
		}

        //-----FINE  FUNZIONI MENU CONTEXTMENU
	}
}
