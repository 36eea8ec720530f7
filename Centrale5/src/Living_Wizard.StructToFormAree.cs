/*
 * Moves configuration between the in-memory central data held in _ram and _DatiGlobali and the
 * controls of the wizard form, and back again for areas and scenarios. Communication settings are
 * read from the entry at index 5 of CommSettings. Areas, scenarios and wired terminals are each
 * shown as a list of the entries whose inWizard flag is set, and each item's Tag holds the array
 * index. Clicking an item loads that entry into an edit panel; the save handler writes the
 * controls back into _ram and rebuilds the list, and the plus and minus buttons change inWizard
 * flags before the same rebuild. The panel1 paint handler draws the icon chosen by _ICONA as a
 * grid of cells read bit by bit from the icon data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using System.Net;

namespace Centrale5
{
	/// <summary>
	/// Form di configurazione dell'impianto nell'ambito dello strumento di wizard di configurazione
	/// </summary>
	
	public partial class Living_Wizard : System.Windows.Forms.Form
	{
		/// <summary>
 		/// Funzione per trasferire l'informazione dalla struttura al form della centrale
		/// </summary>
		private void StructToFormCentrale()
		{
            // Fills the connection page: the central's description first, then every communication
            // field, all read from the single entry at index 5 of CommSettings.
            this.txt_Tab0_Q3_R1.Text = _ram.Centrale.Descrizione;
            // imposta la modalità di comunicazione
            // 				; 0 PC SERVER DA USB O TEST
            // 				; 1 PC SERVER DA RETE
            // 				; 2 A COMUNICAZIONE NULLA
            // 				; 3 PC SERVER DA RETE IN UDP
            // 				; 4 PC SERVER DA CLOUD
            
            switch (this._DatiGlobali.CommSettings[5].TipoComm)
            {
                case 0:
                    this.rb_Tab0_Q1_R1.Checked = true;
                    break;
                case 1:
                    this.rb_Tab0_Q1_R2.Checked = true;
                    break;
                case 4:
                    this.rb_Tab0_Q1_R3.Checked = true;
                    break;
                // Modes 2 and 3, and any other value, select no radio button, so the three buttons
                // keep whatever checked state they already had.
                default:
                    break;
            }

            this.cmbConnUsb_Porta.Value = this._DatiGlobali.CommSettings[5].SerialeLocale.NumPorta;//Utilizzo solo la porta 6
            // The same PasswordTCP value fills both the USB password box and the LAN password box.
            this.txtConnUsb_Pass.Text = this._DatiGlobali.CommSettings[5].PasswordTCP;
            this.txtConnLan_IP.Text = this._DatiGlobali.CommSettings[5].IPAddress;
            this.txtConnLan_Pass.Text = this._DatiGlobali.CommSettings[5].PasswordTCP;
            this.txtConnCloud_Utente.Text = this._DatiGlobali.CommSettings[5].UserNameCloud;
            this.txtConnCloud_Pass.Text = this._DatiGlobali.CommSettings[5].PasswordCloud;

            // The combo is cleared first so repeated calls do not append duplicates; each cloud
            // central is then added with its IdCentrale and its Name.
            this.cmbConnCloud_Centrale.Items.Clear();
            if(this._DatiGlobali.CommSettings[5].ListaCentraliCloud != null)
            {
                for (int i = 0; i < this._DatiGlobali.CommSettings[5].ListaCentraliCloud.Length; i++)
                {
                    this.cmbConnCloud_Centrale.Items.Add(this._DatiGlobali.CommSettings[5].ListaCentraliCloud[i].IdCentrale, _DatiGlobali.CommSettings[5].ListaCentraliCloud[i].Name);
                }

                // The stored selection is restored only when the list exists and IDCentraleCloud
                // is not null; otherwise no value is set on the combo here.
                if(this._DatiGlobali.CommSettings[5].IDCentraleCloud != null)
                    this.cmbConnCloud_Centrale.Value = this._DatiGlobali.CommSettings[5].IDCentraleCloud;
            }
            
            // Tokens are kept per user name in the TokenCloud dictionary. An unknown user shows an
            // empty box, while a null user name leaves the box with its current text.
            if (this._DatiGlobali.CommSettings[5].UserNameCloud != null)
            {
                if (this._DatiGlobali.TokenCloud.ContainsKey(this._DatiGlobali.CommSettings[5].UserNameCloud))
                    this.txtTokenCloud.Text = this._DatiGlobali.TokenCloud[this._DatiGlobali.CommSettings[5].UserNameCloud];
                else
                    this.txtTokenCloud.Text = "";
            }

            // The client ID is copied only when it is set; with a null ClientIDCloud the box keeps
            // its current text.
            if (this._DatiGlobali.ClientIDCloud != null)
            {
                if (this._DatiGlobali.ClientIDCloud != null)
                    this.txtClientIDCloud.Text = this._DatiGlobali.ClientIDCloud;
                else
                    this.txtClientIDCloud.Text = "";
            }
        }		
		/// <summary>
		/// Rebuilds the area list from the entries of _ram.Aree that have inWizard set, and shows
		/// or hides the per-area controls on other wizard pages to match. Call it after any change
		/// to the flags or descriptions so the list, captions and buttons stay in step.
		/// </summary>
		public void StructToFormAree()
		{
            int i;
			/// 1) TAB per la definizione delle aree
			this.lstWizardAree.Items.Clear();
			for(i=0;i<this._ram.Aree.Length;i++)
			{
				if(this._ram.Aree[i].inWizard==true)
				{
                    // Name holds the index as text and Tag holds it as an int. The click and minus
                    // handlers read Tag back, so list position and area index can differ: with
                    // areas 0 and 2 listed, the second item has Tag 2.
                    ListViewItem itemX = new ListViewItem();
					itemX.Name   = i.ToString();
                    itemX.Tag    = i;
					itemX.Text   = this.sTestoArea + ": " + this._ram.Descrizioni.aree[i].descrizione;
					this.lstWizardAree.Items.Add(itemX);
                    // Only indices 0 to 4 have their own controls; an area with a higher index
                    // still gets a list entry but no checkboxes or scenario selector. Each case
                    // copies the description into the captions so those pages show the current
                    // area names.
                    switch(i)
                    {
                        case 0:
                            this.chkOpzIN_AR1_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzIN_AR1_TermCablati.Visible = true;
                            this.chkOpzIO_AR1_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzIO_AR1_TermCablati.Visible = true;
                            this.chkOpzI1_AR1_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzI1_AR1_TermCablati.Visible = true;
                            this.chkOpzI2_AR1_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzI2_AR1_TermCablati.Visible = true;
                            this.chk_AR1_DispWireless.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chk_AR1_DispWireless.Visible = true;
                            this.chk_AR1_KEYPAD_DispWireless.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chk_AR1_KEYPAD_DispWireless.Visible = true;
                            this.lblArea1_SCENARIO.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.lblArea1_SCENARIO.Visible = true;
                            this.ucArea1_SCENARIO.Visible = true;
                            break;
                        case 1:
                            this.chkOpzIN_AR2_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzIN_AR2_TermCablati.Visible = true;
                            this.chkOpzIO_AR2_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzIO_AR2_TermCablati.Visible = true;
                            this.chkOpzI1_AR2_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzI1_AR2_TermCablati.Visible = true;
                            this.chkOpzI2_AR2_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzI2_AR2_TermCablati.Visible = true;
                            this.chk_AR2_DispWireless.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chk_AR2_DispWireless.Visible = true;
                            this.chk_AR2_KEYPAD_DispWireless.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chk_AR2_KEYPAD_DispWireless.Visible = true;
                            this.lblArea2_SCENARIO.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.lblArea2_SCENARIO.Visible = true;
                            this.ucArea2_SCENARIO.Visible = true;
                            break;
                        case 2:
                            this.chkOpzIN_AR3_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzIN_AR3_TermCablati.Visible = true;
                            this.chkOpzIO_AR3_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzIO_AR3_TermCablati.Visible = true;
                            this.chkOpzI1_AR3_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzI1_AR3_TermCablati.Visible = true;
                            this.chkOpzI2_AR3_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzI2_AR3_TermCablati.Visible = true;
                            this.chk_AR3_DispWireless.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chk_AR3_DispWireless.Visible = true;
                            this.chk_AR3_KEYPAD_DispWireless.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chk_AR3_KEYPAD_DispWireless.Visible = true;
                            this.lblArea3_SCENARIO.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.lblArea3_SCENARIO.Visible = true;
                            this.ucArea3_SCENARIO.Visible = true;
                            break;
                        case 3:
                            this.chkOpzIN_AR4_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzIN_AR4_TermCablati.Visible = true;
                            this.chkOpzIO_AR4_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzIO_AR4_TermCablati.Visible = true;
                            this.chkOpzI1_AR4_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzI1_AR4_TermCablati.Visible = true;
                            this.chkOpzI2_AR4_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzI2_AR4_TermCablati.Visible = true;
                            this.chk_AR4_DispWireless.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chk_AR4_DispWireless.Visible = true;
                            this.chk_AR4_KEYPAD_DispWireless.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chk_AR4_KEYPAD_DispWireless.Visible = true;
                            this.lblArea4_SCENARIO.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.lblArea4_SCENARIO.Visible = true;
                            this.ucArea4_SCENARIO.Visible = true;
                            break;
                        case 4:
                            this.chkOpzIN_AR5_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzIN_AR5_TermCablati.Visible = true;
                            this.chkOpzIO_AR5_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzIO_AR5_TermCablati.Visible = true;
                            this.chkOpzI1_AR5_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzI1_AR5_TermCablati.Visible = true;
                            this.chkOpzI2_AR5_TermCablati.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chkOpzI2_AR5_TermCablati.Visible = true;
                            this.chk_AR5_DispWireless.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chk_AR5_DispWireless.Visible = true;
                            this.chk_AR5_KEYPAD_DispWireless.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.chk_AR5_KEYPAD_DispWireless.Visible = true;
                            this.lblArea5_SCENARIO.Text = this._ram.Descrizioni.aree[i].descrizione;
                            this.lblArea5_SCENARIO.Visible = true;
                            this.ucArea5_SCENARIO.Visible = true;
                            break;
                    }
				}
                else
                {
                    // Areas outside the wizard have their controls hidden explicitly, because a
                    // control made visible by an earlier call would otherwise stay on screen.
                    switch (i)
                    {
                        case 0:
                            this.chkOpzIN_AR1_TermCablati.Visible = false;
                            this.chkOpzIO_AR1_TermCablati.Visible = false;
                            this.chkOpzI1_AR1_TermCablati.Visible = false;
                            this.chkOpzI2_AR1_TermCablati.Visible = false;
                            this.chk_AR1_DispWireless.Visible = false;
                            this.chk_AR1_KEYPAD_DispWireless.Visible = false;
                            this.lblArea1_SCENARIO.Visible = false;
                            this.ucArea1_SCENARIO.Visible = false;
                            break;
                        case 1:
                            this.chkOpzIN_AR2_TermCablati.Visible = false;
                            this.chkOpzIO_AR2_TermCablati.Visible = false;
                            this.chkOpzI1_AR2_TermCablati.Visible = false;
                            this.chkOpzI2_AR2_TermCablati.Visible = false;
                            this.chk_AR2_DispWireless.Visible = false;
                            this.chk_AR2_KEYPAD_DispWireless.Visible = false;
                            this.lblArea2_SCENARIO.Visible = false;
                            this.ucArea2_SCENARIO.Visible = false;
                            break;
                        case 2:
                            this.chkOpzIN_AR3_TermCablati.Visible = false;
                            this.chkOpzIO_AR3_TermCablati.Visible = false;
                            this.chkOpzI1_AR3_TermCablati.Visible = false;
                            this.chkOpzI2_AR3_TermCablati.Visible = false;
                            this.chk_AR3_DispWireless.Visible = false;
                            this.chk_AR3_KEYPAD_DispWireless.Visible = false;
                            this.lblArea3_SCENARIO.Visible = false;
                            this.ucArea3_SCENARIO.Visible = false;
                            break;
                        case 3:
                            this.chkOpzIN_AR4_TermCablati.Visible = false;
                            this.chkOpzIO_AR4_TermCablati.Visible = false;
                            this.chkOpzI1_AR4_TermCablati.Visible = false;
                            this.chkOpzI2_AR4_TermCablati.Visible = false;
                            this.chk_AR4_DispWireless.Visible = false;
                            this.chk_AR4_KEYPAD_DispWireless.Visible = false;
                            this.lblArea4_SCENARIO.Visible = false;
                            this.ucArea4_SCENARIO.Visible = false;
                            break;
                        case 4:
                            this.chkOpzIN_AR5_TermCablati.Visible = false;
                            this.chkOpzIO_AR5_TermCablati.Visible = false;
                            this.chkOpzI1_AR5_TermCablati.Visible = false;
                            this.chkOpzI2_AR5_TermCablati.Visible = false;
                            this.chk_AR5_DispWireless.Visible = false;
                            this.chk_AR5_KEYPAD_DispWireless.Visible = false;
                            this.lblArea5_SCENARIO.Visible = false;
                            this.ucArea5_SCENARIO.Visible = false;
                            break;
                    }
                }
			}
			// gestione abilitazione
			this.btn_tab1_Q1_Plus.Enabled = this.lstWizardAree.Items.Count < this._ram.Aree.Length;
			// Together with the line above, plus stays enabled while fewer areas are listed than
			// _ram.Aree holds, and minus while at least one is listed. Example: with five areas
			// and areas 0 and 2 in the wizard, the count is 2, so both buttons are enabled.
			this.btn_tab1_Q1_Minus.Enabled = this.lstWizardAree.Items.Count > 0;
		}
		
		// -------------------------------------------			
		private void CaricaMascheraArea(int IDArea)
		{
			// Swaps the list panel for the edit panel. IDArea must be a valid index into both
			// _ram.Aree and Descrizioni.aree.
			this.pnlAree.Visible = false;
			this.pnlModArea.Visible = true;

			// The index is kept in txtIDArea so the save handler knows which entry to write back.
			this.txtIDArea.Text = IDArea.ToString();
			this.txtDescrizioneArea.Text = this._ram.Descrizioni.aree[IDArea].descrizione;
			// Each time byte packs a value in its low seven bits and a unit flag in bit 7, which
			// selects index 1 of the unit combo. Example: 0x85 gives value 5 with index 1, and
			// 0x1E gives value 30 with index 0.
			this.tbTempoUscita.Value = this._ram.Aree[IDArea].tempo_uscita & 0x7F;
			// Index 0 is set first so that a clear bit 7 does not leave the selection from the
			// previously edited area.
			this.cmbUdmTempoUscita.SelectedIndex = 0;
			if(myLib.general.IsBitSet(this._ram.Aree[IDArea].tempo_uscita,7)==true) this.cmbUdmTempoUscita.SelectedIndex = 1;
			
			this.tbTempoIngresso.Value = this._ram.Aree[IDArea].tempo_ingresso & 0x7F;
			this.cmbUdmTempoIngresso.SelectedIndex = 0;
			if(myLib.general.IsBitSet(this._ram.Aree[IDArea].tempo_ingresso,7)==true) this.cmbUdmTempoIngresso.SelectedIndex = 1;
		}

		// -------------------------------------------			
		private void SalvaMascheraArea(int IDArea)
		{
			// Writes the edit panel back into _ram, then returns to the list.
			this._ram.Descrizioni.aree[IDArea].descrizione = this.txtDescrizioneArea.Text;
			// The plain value is stored first and bit 7 is then set or cleared from the unit
			// combo, the reverse of CaricaMascheraArea. Example: trackbar 5 with unit index 1 is
			// stored as 0x85.
			this._ram.Aree[IDArea].tempo_uscita = Convert.ToByte(this.tbTempoUscita.Value);
			if(this.cmbUdmTempoUscita.SelectedIndex==0)
				this._ram.Aree[IDArea].tempo_uscita = myLib.general.SetBit(this._ram.Aree[IDArea].tempo_uscita,7,false);
			else
				this._ram.Aree[IDArea].tempo_uscita = myLib.general.SetBit(this._ram.Aree[IDArea].tempo_uscita,7,true);

			this._ram.Aree[IDArea].tempo_ingresso = Convert.ToByte(this.tbTempoIngresso.Value);
			if(this.cmbUdmTempoIngresso.SelectedIndex==0)
				this._ram.Aree[IDArea].tempo_ingresso = myLib.general.SetBit(this._ram.Aree[IDArea].tempo_ingresso,7,false);
			else
				this._ram.Aree[IDArea].tempo_ingresso = myLib.general.SetBit(this._ram.Aree[IDArea].tempo_ingresso,7,true);

			// The list is rebuilt so an edited description appears both in the list and in the
			// per-area captions on the other pages.
			this.pnlAree.Visible = true;
			this.pnlModArea.Visible = false;
			StructToFormAree();
		}

		/// <summary>
		/// Returns to the list without writing anything, so edits in the panel are dropped; the
		/// controls are reloaded from _ram on the next item click.
		/// </summary>
		private void btnBackArea_Click(object sender, System.EventArgs e)
		{
			this.pnlAree.Visible = true;
			this.pnlModArea.Visible = false;
		}

		private void btnSalvaArea_Click(object sender, System.EventArgs e)
		{
			// The area index comes from the text that CaricaMascheraArea stored.
			this.SalvaMascheraArea(Convert.ToInt32(this.txtIDArea.Text));
		}

		private void btn_tab1_Q1_Plus_Click(object sender, System.EventArgs e)
		{
			// The list is rebuilt from _ram after the call, so the outcome shows and the plus and
			// minus buttons are recomputed.
			TrovaPrimoElementoLibero("ARE");
			this.StructToFormAree();
		}
		
		private void btn_tab1_Q1_Minus_Click(object sender, System.EventArgs e)
		{
			// Removes the selected area from the wizard, or the last listed one when nothing is
			// selected. Only the inWizard flag is cleared, so the area's times and description
			// stay in _ram.
			ListViewItem itemX = null;
			if(this.lstWizardAree.Items.Count>0)
			{
				if(this.lstWizardAree.SelectedItems.Count>0)
					itemX = this.lstWizardAree.SelectedItems[0];
				else
					//cancella l'ultima
					itemX = this.lstWizardAree.Items[this.lstWizardAree.Items.Count-1];

				// Tag holds the array index, not the list position.
				this._ram.Aree[Convert.ToInt32(itemX.Tag)].inWizard = false;
				this.StructToFormAree();
			}
		}		
		
		private void lstWizardAree_Click(object sender, System.EventArgs e)
		{
			//modifica
			if(this.lstWizardAree.SelectedItems.Count>0)
			{
				// A click opens the editor for the selected item's array index; a click that
				// leaves nothing selected does nothing.
				this.CaricaMascheraArea(Convert.ToInt32(this.lstWizardAree.SelectedItems[0].Tag));
			}
		}
			
		private void ucIcona_SCENARIO_ValueChanged(object sender, System.EventArgs e)
		{
            // Stores the chosen icon index as the one panel1 draws, and Refresh forces an
            // immediate repaint.
            this._ICONA = Convert.ToByte(this.ucIcona_SCENARIO.SelectedIndex);
            this.panel1.Refresh();
        }

        /// <summary>
        /// Fills two lookup tables with the top-left pixel of each grid cell: x depends only on the
        /// column and y only on the row. The added index leaves one pixel between cells; with a
        /// side of 6, column 3 starts at 3 * 6 + 3 = 21. Convert.ToByte throws if an offset exceeds
        /// 255.
        /// </summary>
        private void initMatrix(ref byte [,] x, ref byte [,]y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;
            for (byte iRow = 0; iRow < general.MAX_NUM_RIGHE; iRow++)
            {
                for (byte iCol = 0; iCol < general.MAX_NUM_COLONNE; iCol++)
                {
                    x[iRow, iCol] = Convert.ToByte(iCol * LATO_CELLA + iCol);
                    y[iRow, iCol] = Convert.ToByte(iRow * LATO_CELLA + iRow);
                }
            }
        }

		/// <summary>
		/// Returns the cell's pixel origin through px and py from the x and y tables. The result is
		/// whether the bit for that cell is set in the icon selected by _ICONA.
		/// </summary>
		private bool verificaCella(byte riga, byte colonna, ref byte px, ref byte py)
		{
			px = this.x[riga,colonna];
			py = this.y[riga,colonna];

            // Each column takes two bytes of icon data, starting at offset 2. Rows 0 to 7 come
            // from byte colonna + 2, bit riga, and rows 8 and up from the byte MAX_NUM_COLONNE
            // further on, bit riga - 8. Example: row 10, column 3 reads bit 2 of byte 5 +
            // MAX_NUM_COLONNE.
            if (riga < 8)
            {
                return myLib.general.IsBitSet(this._ram.Icona[this._ICONA].DatiIco.dati[colonna + 2], riga);
            }
            else
            {
                return myLib.general.IsBitSet(this._ram.Icona[this._ICONA].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE],Convert.ToByte(riga - 8));
            }
        }
		
		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			byte px = 0, py = 0;
			System.Drawing.Rectangle ret = new System.Drawing.Rectangle();
			Graphics g = e.Graphics;
			// When _ICONA equals 255, nothing is drawn.
			if (this._ICONA != 255)
			{
				for(byte c=0;c<general.MAX_NUM_COLONNE;c++)
				{
					for(byte r=0;r<general.MAX_NUM_RIGHE;r++)
					{
						// Set bits become black squares of full cell size and clear bits become
						// white squares of half size, both shifted one pixel right and down.
						if(this.verificaCella(r,c,ref px, ref py))
						{
							ret = new System.Drawing.Rectangle(px+1,py+1,this.LATO_CELLA,this.LATO_CELLA);
							g.FillRectangle(System.Drawing.Brushes.Black, ret);
						}
						else
						{
							ret = new System.Drawing.Rectangle(px+1,py+1, LATO_CELLA/2, LATO_CELLA/2);
							g.FillRectangle(System.Drawing.Brushes.White, ret);
						}
					}
				}
			}
		}
		/// <summary>
		/// Follows the same pattern as StructToFormAree for the scenarios in _ram.ModoIns, using
		/// Descrizioni.modins for the text; there are no per-scenario controls to show or hide.
		/// </summary>
		public void StructToFormScenari()
		{
            int i;
			/// tab per la definizione degli scenari
			this.lstWizardScenari.Items.Clear();
			for(i=0;i<this._ram.ModoIns.Length;i++)
			{
				if(this._ram.ModoIns[i].inWizard==true)
				{
                    ListViewItem itemX = new ListViewItem();
					itemX.Name   = i.ToString();
                    itemX.Tag    = i;
					itemX.Text   = this.sTestoScenario + ": " + this._ram.Descrizioni.modins[i].descrizione;
					this.lstWizardScenari.Items.Add(itemX);
				}
			}

			// gestione abilitazione
			this.btn_tab6_Q1_Plus.Enabled = this.lstWizardScenari.Items.Count < this._ram.ModoIns.Length;
			// Plus stays enabled while some scenario is out of the wizard, and minus while the
			// list has an entry.
			this.btn_tab6_Q1_Minus.Enabled = this.lstWizardScenari.Items.Count > 0;
		}
		// -------------------------------------------	
		private void CaricaMascheraScenari(int IDScenario)
		{
			this.pnlScenari.Visible = false;
			this.pnlModScenario.Visible = true;

			this.txtIDScenario.Text = IDScenario.ToString();
			this.txtDescrizioneScenario.Text = this._ram.Descrizioni.modins[IDScenario].descrizione;

            // Each area's mode in the scenario is a nibble: modo[0] carries areas 1 and 2 in
            // nibbles 0 and 1, modo[1] carries areas 3 and 4, and modo[2] carries area 5 in nibble
            // 0. The nibble value is used directly as the selector index.
            this.ucArea1_SCENARIO.SelectedIndex = general.RestituisciNibble(0, this._ram.ModoIns[IDScenario].modo[0]);
			this.ucArea2_SCENARIO.SelectedIndex = general.RestituisciNibble(1, this._ram.ModoIns[IDScenario].modo[0]);
			this.ucArea3_SCENARIO.SelectedIndex = general.RestituisciNibble(0, this._ram.ModoIns[IDScenario].modo[1]);
			this.ucArea4_SCENARIO.SelectedIndex = general.RestituisciNibble(1, this._ram.ModoIns[IDScenario].modo[1]);
			this.ucArea5_SCENARIO.SelectedIndex = general.RestituisciNibble(0, this._ram.ModoIns[IDScenario].modo[2]);
			// The icon byte is used directly as the index of the icon selector.
			this.ucIcona_SCENARIO.SelectedIndex = this._ram.ModoIns[IDScenario].icona;
		}

		// -------------------------------------------			
		private void SalvaMascheraScenario(int IDScenario)
		{
            this._ram.Descrizioni.modins[IDScenario].descrizione = this.txtDescrizioneScenario.Text;

            // ImpostaNibble takes the array element by ref and rewrites one nibble in place, so
            // the two calls on the same byte each leave the other nibble as it was. Nibble 1 of
            // modo[2] is not touched here.
            general.ImpostaNibble(0, ref this._ram.ModoIns[IDScenario].modo[0], Convert.ToByte(ucArea1_SCENARIO.SelectedIndex));
            general.ImpostaNibble(1, ref this._ram.ModoIns[IDScenario].modo[0], Convert.ToByte(ucArea2_SCENARIO.SelectedIndex));
            general.ImpostaNibble(0, ref this._ram.ModoIns[IDScenario].modo[1], Convert.ToByte(ucArea3_SCENARIO.SelectedIndex));
            general.ImpostaNibble(1, ref this._ram.ModoIns[IDScenario].modo[1], Convert.ToByte(ucArea4_SCENARIO.SelectedIndex));
            general.ImpostaNibble(0, ref this._ram.ModoIns[IDScenario].modo[2], Convert.ToByte(ucArea5_SCENARIO.SelectedIndex));
            // Convert.ToByte throws on a negative index, so the icon selector must have an entry
            // selected when saving.
            this._ram.ModoIns[IDScenario].icona = Convert.ToByte(this.ucIcona_SCENARIO.SelectedIndex);

			this.pnlScenari.Visible = true;
			this.pnlModScenario.Visible = false;
			// The rebuild refreshes the scenario text in the list.
			this.StructToFormScenari();
		}

		private void btnSalvaScenario_Click(object sender, System.EventArgs e)
		{
			// The scenario index comes from txtIDScenario, which CaricaMascheraScenari sets.
			this.SalvaMascheraScenario(Convert.ToInt32(this.txtIDScenario.Text));
		}
		
		private void lstWizardScenari_Click(object sender, System.EventArgs e)
		{
			//modifica
			if(this.lstWizardScenari.SelectedItems.Count>0)
			{
				this.CaricaMascheraScenari(Convert.ToInt32(this.lstWizardScenari.SelectedItems[0].Tag));
			}
		}
		private void btn_tab6_Q1_Plus_Click(object sender, System.EventArgs e)
		{
			// The list is rebuilt after the call so the list and button states follow _ram.
			TrovaPrimoElementoLibero("SCE");
			this.StructToFormScenari();
		}
		
		/// <summary>
		/// Mirrors the area minus button: the selected scenario, or else the last one, has inWizard
		/// cleared, and its modes, icon and description remain in _ram.
		/// </summary>
		private void btn_tab6_Q1_Minus_Click(object sender, System.EventArgs e)
		{
			ListViewItem itemX = null;
			if(this.lstWizardScenari.Items.Count>0)
			{
				if(this.lstWizardScenari.SelectedItems.Count>0)
					itemX = this.lstWizardScenari.SelectedItems[0];
				else
					//cancella l'ultima
					itemX = this.lstWizardScenari.Items[this.lstWizardScenari.Items.Count-1];

				this._ram.ModoIns[Convert.ToInt32(itemX.Tag)].inWizard = false;
				this.StructToFormScenari();
			}
		}
		
		/// <summary>
		/// Leaves the edit panel without saving; nothing is written to _ram.
		/// </summary>
		private void btnBackScenario_Click(object sender, System.EventArgs e)
		{
			this.pnlScenari.Visible = true;
			this.pnlModScenario.Visible = false;
		}

        /// <summary>
        /// Lists the wired terminals. Only indices 0 and 1 of _ram.Terminali are checked, whatever
        /// the array's length, and the same limit of two governs the plus button.
        /// </summary>
        public void StructToFormTerminaliCablati()
        {
            int i;
            //PANNELLO 2 : GESTIONE DEI TERMINALI INSERZIONE E DISINSERZIONE
            this.lstWizardTerminali.Items.Clear();
            for (i = 0; i < 2; i++)
            {
                if (this._ram.Terminali[i].inWizard == true)
                {
                    ListViewItem itemX = new ListViewItem();
                    itemX.Name = i.ToString();
                    itemX.Tag = i;
                    // The text uses Descrizioni.logici at the same index as the terminal.
                    itemX.Text = this.sTestoTerminale + ": " + this._ram.Descrizioni.logici[i].descrizione;
                    this.lstWizardTerminali.Items.Add(itemX);
                }
            }
            this.btn_tab2_Q1_Plus.Enabled = this.lstWizardTerminali.Items.Count < 2;
            this.btn_tab2_Q1_Minus.Enabled = this.lstWizardTerminali.Items.Count > 0;
        }
    }
}
