/*
 * Handles the cell buttons of the object grid on this form. Each row describes a keypad ("T") or a
 * siren ("S") and carries three 0/1 flags from the configuration, wireless and receiver checks.
 * The click handler reads those flags back from hidden value columns and asks the user to confirm.
 * It then changes the shared _ram image, writes the affected blocks to the panel through a Comm
 * session opened with Programmazione_ON_OFF("ON") and closed with "OFF", and refreshes the row on
 * success. RicaricaRiga_Tastiera recomputes a keypad row. The remaining helpers find a sensor by
 * physical terminal number in receiver or expander tables, and load receiver and terminal data
 * from the panel into _ram.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
	public partial class Living_Servizio : Form
	{
		/// <summary>
		/// Reloads keypad data into _ram, then rewrites the row's text cells, the hidden numeric
		/// _VAL cells, the receiver IDs and the _SPUNTA cell. It does this only when
		/// CaricaDatiTastiera returns true; otherwise the row is left as it was. Cells are reached
		/// through GridListaOggetti.Rows[MyRow.Index], so MyRow must be a root row of this grid.
		/// </summary>
		private void RicaricaRiga_Tastiera(byte IDTastiera, Infragistics.Win.UltraWinGrid.UltraGridRow MyRow)
		{
			byte Config = 0;
			byte ViaRadio = 0;
			byte InRicevitore = 0;
			string IDRicevitoreCentrale = "";
			string IDRicevitoreRicevitore = "";
			// Passing _ram by ref lets the loader update the form's image, and the three checks
			// below read that refreshed image.
			bool modifiche = this.CaricaDatiTastiera(ref this._ram);
			if (modifiche)
			{
				Config = this.CheckTastieraInCFG(this._ram, IDTastiera);
				ViaRadio = this.CheckTastieraIsViaradio(this._ram, IDTastiera, ref IDRicevitoreCentrale);
				InRicevitore = this.CheckTastieraInRicevitore(this._ram, IDTastiera, ref IDRicevitoreRicevitore);
				// Each flag is shown as one of two entries of string table 9848. A value of 1
				// gives entry 147 and any other value gives entry 148.
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = ((Config == 1) ? myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 148, true));
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = ((ViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 148, true));
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = ((InRicevitore == 1) ? myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 148, true));
				// The raw bytes go into hidden columns so that GridListaOggetti_ClickCellButton
				// can choose its branch from the row alone, without querying the panel again.
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = Config;
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = ViaRadio;
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = InRicevitore;
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = IDRicevitoreCentrale;
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = IDRicevitoreRicevitore;
				// isWarningObject is called twice with the same inputs: here to pick the _SPUNTA
				// text (entry 149 or 150), below to set colour and editability.
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Value = ((this.isWarningObject(Config, ViaRadio, InRicevitore)) ? myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 150, true));
				if (this.isWarningObject(Config, ViaRadio, InRicevitore))
				{
					// A warning row turns red and its _SPUNTA cell becomes editable. The return
					// skips the white reset that follows.
					this.GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
					this.GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
					return;
				}
				// A row that no longer warns goes back to white with a read-only _SPUNTA, so a row
				// repaired by a click loses its red highlight.
				this.GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			}
		}

		/// <summary>
		/// Dispatches on _TIPO and on the three stored flags read as a three-digit code that also
		/// names the confirmation message. For example, Config 0, ViaRadio 0 and Ricevitore 1 give
		/// "T001". Rows with "T" act on Tastiere and TastiereViaRadio, rows with "S" on Sirene and
		/// SireneViaRadio. The combinations 000, 100 and 111, any other _TIPO, and a declined
		/// dialog do nothing. Every handled branch shows message 167 and reloads the row only when
		/// its checked writes succeed. It switches programming off and closes the connection in
		/// either case.
		/// </summary>
		private void GridListaOggetti_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			bool result = false;
			bool result2 = false;
			string Tipo = Convert.ToString(e.Cell.Row.Cells["_TIPO"].Value);
			// The ID indexes the ViaRadio arrays, the description arrays and the presence bit
			// masks directly. Convert.ToByte throws on non-numeric cell values and on values above
			// 255.
			byte ID = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
			byte CONFIGURAZIONE_VAL = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
			byte VIA_RADIO_VAL = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
			byte RICEVITORE_VAL = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
			string ID_RCENTRALE = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
			string ID_RRICEVITORE = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);
			if (Tipo == "T")
			{
				// Combination 0-0-1: the keypad is found in a receiver only. The branch sets its
				// presence bit, builds a wireless record (tipo 5, lettore set to the receiver),
				// and writes both the keypad configuration and the wireless table.
				if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 0 && RICEVITORE_VAL == 1)
				{
					// The receiver test is evaluated after the dialog, so the question is asked
					// even when ID_RRICEVITORE is empty; in that case nothing changes.
					if (MessageBox.Show(this, this.CompilaMessaggio("T001"), "", MessageBoxButtons.YesNo) == DialogResult.Yes && ID_RRICEVITORE != "")
					{
						this._ram.DevPresenti.Tastiere = myLib.general.SetBit32(this._ram.DevPresenti.Tastiere, ID, true);
						this._ram.TastiereViaRadio[(int)ID].tipo = 5;
						this._ram.TastiereViaRadio[(int)ID].is_wireless = true;
						// Parses the receiver number stored in the row by RicaricaRiga_Tastiera;
						// for example "3" becomes lettore 3.
						this._ram.TastiereViaRadio[(int)ID].lettore = Convert.ToByte(ID_RRICEVITORE);
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						result = myComm.ScriviConfigurazioneTastiere(this._ram);
						result2 = myComm.ScriviWLSDevice_TASTIERE(ref this._ram);
						// Both writes must succeed before the row is refreshed.
						if (result && result2)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Tastiera(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 0)
				{
					// Combination 0-1-0: there is a wireless record, but the keypad is neither
					// configured nor in a receiver. Confirming clears the record (not wireless,
					// lettore 0, tipo 0) and writes only the wireless table.
					if (MessageBox.Show(this, this.CompilaMessaggio("T010"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						this._ram.TastiereViaRadio[(int)ID].is_wireless = false;
						this._ram.TastiereViaRadio[(int)ID].lettore = 0;
						this._ram.TastiereViaRadio[(int)ID].tipo = 0;
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						result2 = myComm.ScriviWLSDevice_TASTIERE(ref this._ram);
						myComm.Programmazione_ON_OFF("ON");
						if (result2)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Tastiera(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 1)
				{
					// Combination 0-1-1: the keypad is wireless and in a receiver but missing from
					// the configuration. Only the presence bit is set and only the configuration
					// is written; the wireless record is left as it is.
					if (MessageBox.Show(this, this.CompilaMessaggio("T011"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						this._ram.DevPresenti.Tastiere = myLib.general.SetBit32(this._ram.DevPresenti.Tastiere, ID, true);
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						result = myComm.ScriviConfigurazioneTastiere(this._ram);
						if (result)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Tastiera(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 1 && VIA_RADIO_VAL == 0 && RICEVITORE_VAL == 1)
				{
					// Combination 1-0-1: the keypad is configured and in a receiver but has no
					// wireless record. The record is rebuilt from the receiver ID and only the
					// wireless table is written; a receiver ID is required, as in 0-0-1.
					if (MessageBox.Show(this, this.CompilaMessaggio("T101"), "", MessageBoxButtons.YesNo) == DialogResult.Yes && ID_RRICEVITORE != "")
					{
						this._ram.TastiereViaRadio[(int)ID].is_wireless = true;
						this._ram.TastiereViaRadio[(int)ID].lettore = Convert.ToByte(ID_RRICEVITORE);
						this._ram.TastiereViaRadio[(int)ID].tipo = 5;
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						result2 = myComm.ScriviWLSDevice_TASTIERE(ref this._ram);
						if (result2)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Tastiera(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 1 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 0 && MessageBox.Show(this, this.CompilaMessaggio("T110"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// Combination 1-1-0: the keypad is configured and wireless but in no receiver.
					// The dialog is part of the else-if condition, so it appears only for this
					// combination. The keypad is removed from the presence mask, its data and
					// functions are reloaded from the default template database, its description
					// is reset and its wireless record is cleared.
					this._ram.DevPresenti.Tastiere = myLib.general.SetBit32(this._ram.DevPresenti.Tastiere, ID, false);
					Load_default Hardware_default = new Load_default();
					string NomeDatabase = "";
					// The default database name depends on the panel firmware and the default
					// template, and is joined to path_data below.
					NomeDatabase = myLib.general.NomeDatabaseDefault_5(this._Cliente.Firmware, this._DatiGlobali.DefaultTemplate);
					// Maps Modello 0 to 3 onto 1 to 4; for example Modello 2 gives modello 3. Any
					// other Modello leaves byte.MaxValue (255), which is passed to the loaders as
					// is.
					byte modello = byte.MaxValue;
					if (this._Cliente.Modello == 0)
					{
						modello = 1;
					}
					if (this._Cliente.Modello == 1)
					{
						modello = 2;
					}
					if (this._Cliente.Modello == 2)
					{
						modello = 3;
					}
					if (this._Cliente.Modello == 3)
					{
						modello = 4;
					}
					FirebirdSql.Data.FirebirdClient.FbConnection MyConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
					// Defaults are loaded only if the connection opens. The rest of the branch
					// runs either way and writes whatever keypad data _ram then holds.
					if (myLib.general.ApriChiudiConnessione(ref MyConnection, "", "", this._DatiGlobali.path_data + NomeDatabase, true))
					{
						Hardware_default.LoadTastiera(modello, ID, MyConnection, ref this._ram);
						Hardware_default.LoadFunzTastiera(modello, ID, MyConnection, ref this._ram);
					}
					// The local variable refers to the same array held in _ram, so setting an
					// element's description updates _ram itself.
					general.t_descr[] tastiere = this._ram.Descrizioni.tastiere;
					// The description is string 9185 entry 0 followed by the 1-based number padded
					// to three digits; for example ID 4 gives "... 005".
					tastiere[ID].descrizione = myLib.StringheFunct.CercaStringa(9185, this._DatiGlobali.StringheGlobali, 0, true) + " " + (ID + 1).ToString("000");
					this._ram.TastiereViaRadio[(int)ID].is_wireless = false;
					this._ram.TastiereViaRadio[(int)ID].lettore = 0;
					this._ram.TastiereViaRadio[(int)ID].tipo = 0;
					Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
					myComm.Programmazione_ON_OFF("ON");
					// These two writes send only this keypad's description and data, showing
					// progress on toolStripProgressBar1. Success is judged on the configuration
					// and wireless writes that follow.
					myComm.ScriviDescrizioniTastiere(ref this._ram, ID, ref this.toolStripProgressBar1);
					myComm.ScriviTastiere(ref this._ram, ID, ref this.toolStripProgressBar1);
					result = myComm.ScriviConfigurazioneTastiere(this._ram);
					result2 = myComm.ScriviWLSDevice_TASTIERE(ref this._ram);
					if (result && result2)
					{
						MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
						this.RicaricaRiga_Tastiera(ID, e.Cell.Row);
					}
					myComm.Programmazione_ON_OFF("OFF");
					myComm.ChiudiConnessione();
					myComm = null;
					return;
				}
			}
			else if (Tipo == "S")
			{
				// The siren branches follow the keypad ones, with these differences: a 16-bit
				// Sirene presence mask, wireless tipo 1 instead of 5, the siren configuration and
				// wireless writes, and RicaricaRiga_Sirena to refresh the row.
				if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 0 && RICEVITORE_VAL == 1)
				{
					if (MessageBox.Show(this, this.CompilaMessaggio("S001"), "", MessageBoxButtons.YesNo) == DialogResult.Yes && ID_RRICEVITORE != "")
					{
						// The ID is the bit index in the 16-bit siren presence mask.
						this._ram.DevPresenti.Sirene = myLib.general.SetBit16(this._ram.DevPresenti.Sirene, ID, true);
						this._ram.SireneViaRadio[(int)ID].is_wireless = true;
						this._ram.SireneViaRadio[(int)ID].tipo = 1;
						this._ram.SireneViaRadio[(int)ID].lettore = Convert.ToByte(ID_RRICEVITORE);
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						result = myComm.ScriviConfigurazioneSirene(this._ram);
						result2 = myComm.ScriviWLSDevice_Sirene(ref this._ram);
						if (result && result2)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Sirena(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 0)
				{
					// Combination 0-1-0 for a siren: the wireless record is cleared and only the
					// wireless table is written.
					if (MessageBox.Show(this, this.CompilaMessaggio("S010"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						this._ram.SireneViaRadio[(int)ID].is_wireless = false;
						this._ram.SireneViaRadio[(int)ID].tipo = 0;
						this._ram.SireneViaRadio[(int)ID].lettore = 0;
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						result2 = myComm.ScriviWLSDevice_Sirene(ref this._ram);
						if (result2)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Sirena(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 1)
				{
					// Combination 0-1-1 for a siren: only the presence bit is set and only the
					// siren configuration is written.
					if (MessageBox.Show(this, this.CompilaMessaggio("S011"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						this._ram.DevPresenti.Sirene = myLib.general.SetBit16(this._ram.DevPresenti.Sirene, ID, true);
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						result = myComm.ScriviConfigurazioneSirene(this._ram);
						if (result)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Sirena(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 1 && VIA_RADIO_VAL == 0 && RICEVITORE_VAL == 1)
				{
					// Combination 1-0-1 for a siren: the wireless record is rebuilt from the
					// receiver ID, which must not be empty, and only the wireless table is
					// written.
					if (MessageBox.Show(this, this.CompilaMessaggio("S101"), "", MessageBoxButtons.YesNo) == DialogResult.Yes && ID_RRICEVITORE != "")
					{
						this._ram.SireneViaRadio[(int)ID].is_wireless = true;
						this._ram.SireneViaRadio[(int)ID].tipo = 1;
						this._ram.SireneViaRadio[(int)ID].lettore = Convert.ToByte(ID_RRICEVITORE);
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						result2 = myComm.ScriviWLSDevice_Sirene(ref this._ram);
						if (result2)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Sirena(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 1 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 0 && MessageBox.Show(this, this.CompilaMessaggio("S110"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// Combination 1-1-0 for a siren: the siren is removed from the presence mask
					// and its defaults are reloaded. LoadSirenaLed_Sirena takes this ID, while
					// LoadPrgSirene takes no ID.
					this._ram.DevPresenti.Sirene = myLib.general.SetBit16(this._ram.DevPresenti.Sirene, ID, false);
					Load_default Hardware_default = new Load_default();
					string NomeDatabase = "";
					NomeDatabase = myLib.general.NomeDatabaseDefault_5(this._Cliente.Firmware, this._DatiGlobali.DefaultTemplate);
					byte modello = byte.MaxValue;
					if (this._Cliente.Modello == 0)
					{
						modello = 1;
					}
					if (this._Cliente.Modello == 1)
					{
						modello = 2;
					}
					if (this._Cliente.Modello == 2)
					{
						modello = 3;
					}
					if (this._Cliente.Modello == 3)
					{
						modello = 4;
					}
					FirebirdSql.Data.FirebirdClient.FbConnection MyConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
					if (myLib.general.ApriChiudiConnessione(ref MyConnection, "", "", this._DatiGlobali.path_data + NomeDatabase, true))
					{
						Hardware_default.LoadSirenaLed_Sirena(modello, ID, MyConnection, ref this._ram);
						Hardware_default.LoadPrgSirene(modello, MyConnection, ref this._ram);
					}
					general.t_descr[] sirene = this._ram.Descrizioni.sirene;
					// The description is string 9499 entry 0 plus the padded 1-based number; for
					// example ID 0 gives "... 001".
					sirene[ID].descrizione = myLib.StringheFunct.CercaStringa(9499, this._DatiGlobali.StringheGlobali, 0, true) + " " + (ID + 1).ToString("000");
					this._ram.SireneViaRadio[(int)ID].is_wireless = false;
					this._ram.SireneViaRadio[(int)ID].tipo = 0;
					this._ram.SireneViaRadio[(int)ID].lettore = 0;
					Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
					myComm.Programmazione_ON_OFF("ON");
					myComm.ScriviDescrizioniSirene(ref this._ram, ID, ref this.toolStripProgressBar1);
					// Sends this siren's programming, with progress on toolStripProgressBar1. As
					// with keypads, only the configuration and wireless results decide success.
					myComm.ScriviPrgSirena_VR(this._ram, ID, ref this.toolStripProgressBar1);
					result = myComm.ScriviConfigurazioneSirene(this._ram);
					result2 = myComm.ScriviWLSDevice_Sirene(ref this._ram);
					if (result && result2)
					{
						MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
						this.RicaricaRiga_Sirena(ID, e.Cell.Row);
					}
					myComm.Programmazione_ON_OFF("OFF");
					myComm.ChiudiConnessione();
					myComm = null;
				}
			}
		}

		/// <summary>
		/// Looks for the physical terminal Fisico among the sensor slots of every receiver enabled
		/// in Radiointerfaces. Returns 1 on a match and fills in the receiver number, the slot
		/// index and the slot type (data4); otherwise it returns 0. A slot's terminals map to
		/// physical numbers as 10 + 5 × receiver + terminal. For example, receiver 3 with terminal
		/// 2 gives 10 + 15 + 2 = 27. A terminal value of 255 means none and becomes -1, which never
		/// matches.
		/// </summary>
		private byte CheckSensoreInRicevitore(general.Tag_RAM_Globale _ram, int Fisico, ref string IDRicevitoreRicevitore, ref byte TipoDispositivo, ref byte IndiceDispositivoInRic)
		{
			byte result = 0;
			int TFisico1 = 0;
			int TFisico2 = 0;
			int TFisico3 = 0;
			int numRicevitore = 0;
			// Only the receiver string is cleared here. TipoDispositivo and IndiceDispositivoInRic
			// keep their incoming values when nothing matches.
			IDRicevitoreRicevitore = "";
			for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
			{
				for (byte ID = 0; ID < 8; ID += 1)
				{
					// Each Radiointerfaces byte enables eight receivers: bit ID of byte i is
					// receiver ID + 8i. For example, i = 1 and ID = 2 give receiver 10.
					numRicevitore = (int)(ID + 8 * (byte)i);
					// Receivers numbered MAX_NUM_PROXI or above are skipped even when their bit is
					// set.
					if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], ID) && (int)(ID + 8 * (byte)i) < general.MAX_NUM_PROXI)
					{
						for (byte j = 0; j < general.MAX_NUM_SENSORI_RICEVITORE; j += 1)
						{
							// Slots of type 5, 6, 7 or 14 are excluded, and so are type 15 slots
							// whose data5 low nibble is 1 or 2.
							if (_ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4 != 6 && _ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4 != 7 && _ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4 != 5 && _ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4 != 14 && (_ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4 != 15 || Convert.ToByte(_ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data5 & 15) != 1) && (_ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4 != 15 || Convert.ToByte(_ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data5 & 15) != 2))
							{
								// Type 19 slots are compared on up to three terminals, types 9 and
								// 25 on two, and other types on one.
								if (_ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4 == 19)
								{
									TFisico1 = -1;
									TFisico2 = -1;
									TFisico3 = -1;
									if (_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale1 != 255)
									{
										TFisico1 = Convert.ToInt32(10 + 5 * numRicevitore + (int)_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale1);
									}
									if (_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale2 != 255)
									{
										TFisico2 = Convert.ToInt32(10 + 5 * numRicevitore + (int)_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale2);
									}
									if (_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale3 != 255)
									{
										TFisico3 = Convert.ToInt32(10 + 5 * numRicevitore + (int)_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale3);
									}
									if (TFisico1 == Fisico || TFisico2 == Fisico || TFisico3 == Fisico)
									{
										result = 1;
										IDRicevitoreRicevitore = Convert.ToString((byte)numRicevitore);
										IndiceDispositivoInRic = j;
										TipoDispositivo = 19;
										// The break ends only the slot loop; the receiver loops go
										// on, so a match in a later receiver replaces these
										// outputs.
										break;
									}
								}
								else if (_ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4 == 9)
								{
									TFisico1 = -1;
									TFisico2 = -1;
									if (_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale1 != 255)
									{
										TFisico1 = Convert.ToInt32(10 + 5 * numRicevitore + (int)_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale1);
									}
									if (_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale2 != 255)
									{
										TFisico2 = Convert.ToInt32(10 + 5 * numRicevitore + (int)_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale2);
									}
									if (TFisico1 == Fisico || TFisico2 == Fisico)
									{
										result = 1;
										IDRicevitoreRicevitore = Convert.ToString((byte)numRicevitore);
										IndiceDispositivoInRic = j;
										TipoDispositivo = 9;
										break;
									}
								}
								else if (_ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4 == 25)
								{
									TFisico1 = -1;
									TFisico2 = -1;
									if (_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale1 != 255)
									{
										TFisico1 = Convert.ToInt32(10 + 5 * numRicevitore + (int)_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale1);
									}
									if (_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale2 != 255)
									{
										TFisico2 = Convert.ToInt32(10 + 5 * numRicevitore + (int)_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale2);
									}
									if (TFisico1 == Fisico || TFisico2 == Fisico)
									{
										result = 1;
										IDRicevitoreRicevitore = Convert.ToString((byte)numRicevitore);
										IndiceDispositivoInRic = j;
										TipoDispositivo = 25;
										break;
									}
								}
								else if (_ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4 == 15)
								{
									// Type 15 slots are compared only when the low nibble of data5
									// is 3, and then only on Terminale1.
									if (Convert.ToByte(_ram.Ricevitore_viaradio[(int)((byte)(ID + 8 * (byte)i))].prg_sensori_ricevitore[(int)j].data5 & 15) == 3)
									{
										TFisico1 = -1;
										if (_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale1 != 255)
										{
											TFisico1 = Convert.ToInt32(10 + 5 * numRicevitore + (int)_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale1);
										}
										if (TFisico1 == Fisico)
										{
											result = 1;
											IDRicevitoreRicevitore = Convert.ToString((byte)numRicevitore);
											IndiceDispositivoInRic = j;
											TipoDispositivo = _ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4;
										}
									}
								}
								else
								{
									// Any other included type is compared on Terminale1 alone.
									TFisico1 = -1;
									if (_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale1 != 255)
									{
										TFisico1 = Convert.ToInt32(10 + 5 * numRicevitore + (int)_ram.Ricevitore_viaradio[numRicevitore].associazioni_terminali[(int)j].Terminale1);
									}
									if (TFisico1 == Fisico)
									{
										result = 1;
										IDRicevitoreRicevitore = Convert.ToString((byte)numRicevitore);
										IndiceDispositivoInRic = j;
										TipoDispositivo = _ram.Ricevitore_viaradio[numRicevitore].prg_sensori_ricevitore[(int)j].data4;
										break;
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Finds the terminal's position in the device tables for this firmware and model. Returns
		/// 1 only when the terminal lies in table 2 and its device bit is set in
		/// exp_wireless.abilitati; otherwise it returns 0. IDRicevitoreCentrale is not changed.
		/// </summary>
		private byte CheckSensoreIsViaradio(general.Tag_RAM_Globale _ram, int IDTerminaleFisico, ref string IDRicevitoreCentrale)
		{
			byte result = 0;
			byte modello = Convert.ToByte(this._Cliente.Modello);
			short pos_dev_table = 0;
			short pos_device = 0;
			short pos_ord_device = 0;
			general.Trova_Device_OrdDevice_Corrispondente(this._Cliente.Firmware, modello, Convert.ToInt16(IDTerminaleFisico), ref pos_dev_table, ref pos_device, ref pos_ord_device);
			if (pos_dev_table == 2 && myLib.general.IsBitSet_Array(_ram.exp_wireless.abilitati, (int)Convert.ToByte(pos_device)))
			{
				result = 1;
			}
			return result;
		}

		/// <summary>
		/// Finds the radio interfaces and then the radio expanders on the panel. When both succeed,
		/// it reads each enabled receiver in full into _ram, showing progress in MyLbl. result
		/// becomes false when a receiver read fails or an exception is caught.
		/// </summary>
		private bool CaricaDatiRicevitori_Sensori(ref general.Tag_RAM_Globale _ram, ref Label MyLbl)
		{
			bool result = true;
			bool res = true;
			try
			{
				uint packedone = 0U;
				Comm myComm = new Comm(_ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
				if (myComm.FindRadioInterface(ref _ram, ref this.toolStripProgressBar1))
				{
					if (!myComm.FindRadioExpander(ref _ram, ref this.toolStripProgressBar1))
					{
						myComm.ChiudiConnessione();
						res = false;
					}
				}
				else
				{
					myComm.ChiudiConnessione();
					res = false;
				}
				if (res)
				{
					Thread.Sleep(1000);
					// Packs up to four Radiointerfaces bytes into one mask, byte 0 in bits 0 to 7,
					// byte 1 in bits 8 to 15 and so on. For example, {0x05, 0x01} gives 0x105,
					// which enables receivers 0, 2 and 8. Any other array length leaves the mask
					// at 0.
					if (_ram.Radiointerfaces.Length == 1)
					{
						packedone = Convert.ToUInt32(_ram.Radiointerfaces[0]);
					}
					if (_ram.Radiointerfaces.Length == 2)
					{
						packedone = Convert.ToUInt32(_ram.Radiointerfaces[0] | _ram.Radiointerfaces[1] << 8);
					}
					if (_ram.Radiointerfaces.Length == 3)
					{
						packedone = Convert.ToUInt32(_ram.Radiointerfaces[0] | _ram.Radiointerfaces[1] << 8 | _ram.Radiointerfaces[2] << 16);
					}
					if (_ram.Radiointerfaces.Length == 4)
					{
						packedone = (uint)_ram.Radiointerfaces[0] | (uint)_ram.Radiointerfaces[1] << 8 | (uint)_ram.Radiointerfaces[2] << 16 | (uint)_ram.Radiointerfaces[3] << 24;
					}
					for (byte i = 0; i < general.MAX_NUM_PROXI; i += 1)
					{
						// A receiver is read only if its bit is set and its index is below
						// MAX_NUM_PROXI_RICEVITORE. The label shows the 1-based receiver number.
						if ((int)i < general.MAX_NUM_PROXI_RICEVITORE && myLib.general.IsBitSet32(packedone, i))
						{
							MyLbl.Text = myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 161, true) + " " + (i + 1).ToString() + " ... ";
							// DoEvents lets the label repaint before the blocking read starts.
							Application.DoEvents();
							this.Cursor = Cursors.WaitCursor;
							// A failed read closes the connection and marks the result false, but
							// the loop continues with the remaining receivers.
							if (!myComm.LeggiRicevitore_ALL(ref _ram, i, ref this.toolStripProgressBar1))
							{
								myComm.ChiudiConnessione();
								result = false;
							}
						}
					}
				}
			}
			catch
			{
				// Any exception clears the progress label and returns false.
				MyLbl.Text = "";
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Reads all terminals from the panel into _ram, showing progress on toolStripProgressBar1.
		/// Returns the read's result, or false if it throws.
		/// </summary>
		private bool CaricaDatiTerminaliZone(ref general.Tag_RAM_Globale _ram)
		{
			bool result = true;
			try
			{
				Comm myComm = new Comm(_ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
				result = myComm.LeggiTerminali(ref _ram, ref this.toolStripProgressBar1);
			}
			catch
			{
				result = false;
			}
			return result;
		}
	}
}
