/*
 * Draws a diagram of the installed plant on a form. The central unit and each expander, keypad,
 * reader, temperature sensor and power station get a picture, a name label and a small number
 * label. Devices with terminal slots also get a connection picture and a terminal picture for each
 * slot. Each device's configuration string holds one digit per slot: 0 draws the connection off, 1
 * draws it on, and 2 to 5 draw it on and also call DisegnaTerminale. Every drawn picture gets a
 * dash-separated numeric Tag that encodes the device kind or offset index, the slot and the
 * drawing position. The PulisciImpianto methods hide a panel's controls while keeping its fixed
 * ones, and the isVisibile methods turn an enabled flag and a slot string into a show/hide answer.
 */
using myLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using Personal;

namespace Centrale6
{
	public partial class Living_Terminali : Form
	{
		private string sKeyCopy = "";
		private string sKeyPaste = "";
		private int MaxNumTerm = 100;
		private string sCut = "";
		private string Pb_Conn_Sel = "";
		private string Pb_Term_Sel = "";
		private int miDevice = -1;
		private int miOrdDevice_effettivo = -1;
		private int miTerminale = -1;
		private int miOrdDevice_disegnato = -1;
		private int miStatoTerminale = -1;
		private string _sWhere = "";
		/// <summary>
		/// Values handed in by the constructor and kept for the form's lifetime; _pb and _chiavi
		/// arrive by ref but are stored as plain field copies of the reference.
		/// </summary>
		private byte[] _TERM;
		private byte _nDev;
		private UltraProgressBar _pb;
		private string[] _chiavi;
		/// <summary>
		/// Built in the constructor from the DragDropTerminale resource bytes.
		/// </summary>
		private Cursor MyNoDropCursor;

		/// <summary>
		/// Kind of device a terminal belongs to (miDevice); the values are the ones the device tree sets. NEBBIOGENI
		/// has no such place and is inferred.
		/// </summary>
		private enum devices
		{
			TASTIERA = 1,
			ESPANSIONE = 2,
			CENTRALE = 3,
			TAPPARELLA = 4,
			PROXI = 5,
			SENSORI_TEMPERATURA = 6,
			SIRENA = 7,
			USCITE_VIRTUALI = 8,
			STAZIONE_ALIM = 9,
			STAZIONE_ALIM_E_TTX = 10,
			WS_VIRTUALI = 11,
			TELECAMERE = 12,
			NEBBIOGENI = 13,
		}
		/// <summary>
		/// Its Brand value decides in the constructor whether the NEBB tab is removed.
		/// </summary>
		private personalSettings mypers = new personalSettings();

		/// <summary>
		/// Paints the toolbar with the global skin colour, assembled from the three
		/// general.Skin_Gen components.
		/// </summary>
		private void ApplicaSkin()
		{
			Color color = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
			toolStrip1.BackColor = color;
		}

		/// <summary>
		/// Sets an info-style tooltip only when the text has something besides whitespace; a blank
		/// text leaves the control's existing tooltip as it was.
		/// </summary>
		private void ImpostaToolTip(Control MyCtr, string MyText)
		{
			if (MyText.Trim() != "")
			{
				toolTip1_1.SetUltraToolTip(MyCtr, new UltraToolTipInfo(MyText, ToolTipImage.Info, "", DefaultableBoolean.True));
			}
		}

		/// <summary>
		/// Stores the shared RAM image, global data, customer record and progress bar, then trims
		/// the tab strip by firmware and brand. The firmware string must have at least three
		/// characters, or Substring throws.
		/// </summary>
		public Living_Terminali(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, byte[] TERM, byte nDev, frmMain myForm, globaldatatype.DatiAnagrafici cliente, ref UltraProgressBar pb, ref string[] chiavi, string sWhere = "")
		{
			this.InitializeComponent();
			this.ApplicaSkin();
			this._ram = ram;
			this._DatiGlobali = DatiGlobali;
			this._TERM = TERM;
			this._chiavi = chiavi;
			this._nDev = nDev;
			this._myForm = myForm;
			this._cliente = cliente;
			this._pb = pb;
			this._sWhere = sWhere;
			// The cursor is read from the embedded DragDropTerminale bytes through a memory
			// stream.
			this.MyNoDropCursor = new Cursor(new MemoryStream(Resources.DragDropTerminale));
			// A firmware beginning with "4.0" (for example "4.0.2") drops the NVR tab; that tab
			// must exist at this point, because the lookup is not guarded.
			if (this._cliente.Firmware.Substring(0, 3) == "4.0")
			{
				this.UT_PRJ.Tabs.Remove(this.UT_PRJ.Tabs["NVR"]);
			}
			// NEBB is checked with Exists first, so a layout without that tab is fine.
			if (this.UT_PRJ.Tabs.Exists("NEBB") && this.mypers.Brand == 2)
			{
				this.UT_PRJ.Tabs.Remove(this.UT_PRJ.Tabs["NEBB"]);
			}
			this.btnFocus.Focus();
		}

		/// <summary>
		/// Order matters: texts and permissions are applied first, then Inizializza, and only then
		/// StructToForm reads the data and draws the plant.
		/// </summary>
		private void Living_Terminali_3_New_Load(object sender, EventArgs e)
		{
			this.CaricaLingua();
			this.Inizializza();
			this.StructToForm();
			this.btnFocus.Focus();
		}

		/// <summary>
		/// Each text is looked up by a string id plus a sub-index in the global string table; many
		/// tab titles share id 30080 and differ only by sub-index. Buttons 1 and 2 are enabled by
		/// authorization 24 of the user's group and button 3 by authorization 25.
		/// </summary>
		private void CaricaLingua()
		{
			this.toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, this._DatiGlobali.StringheGlobali, 0, true);
			this.toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, this._DatiGlobali.StringheGlobali, 0, true);
			this.toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, this._DatiGlobali.StringheGlobali, 0, true);
			this.toolStripButton4.ToolTipText = StringheFunct.CercaStringa(9827, this._DatiGlobali.StringheGlobali, 100, true);
			this.toolStripButton5.ToolTipText = StringheFunct.CercaStringa(185, this._DatiGlobali.StringheGlobali, 0, true);
			this.toolStripButton1.Enabled = general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, 24);
			this.toolStripButton2.Enabled = general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, 24);
			this.toolStripButton3.Enabled = general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, 25);
			this.UP_Espansioni.Tab.Text = StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 100, true);
			this.UP_Tastiere.Tab.Text = StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 101, true);
			this.UP_Lettori.Tab.Text = StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 102, true);
			this.UP_Sirene.Tab.Text = StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 103, true);
			this.UP_Tapparelle.Tab.Text = StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 104, true);
			this.UP_Temperatura.Tab.Text = StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 105, true);
			this.UP_Virtuali.Tab.Text = StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 119, true);
			this.UP_Nexus.Tab.Text = StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 120, true);
			this.UP_Stazioni.Tab.Text = StringheFunct.CercaStringa(30129, this._DatiGlobali.StringheGlobali, 103, true);
			this.lblZoneUsate.Text = StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 106, true);
			this.lblAggingiDispositivo.Text = StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 107, true);
			this.ImpostaToolTip(this.btnAggiungiEspansione, StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 121, true));
			this.ImpostaToolTip(this.btnAggiungiTastiera, StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 122, true));
			this.ImpostaToolTip(this.btnAggiungiLettore, StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 123, true));
			this.ImpostaToolTip(this.btnAggiungiTapparella, StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 124, true));
			this.ImpostaToolTip(this.btnAggiungiTemperatura, StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 125, true));
			this.ImpostaToolTip(this.btnAggiungiSirena, StringheFunct.CercaStringa(30080, this._DatiGlobali.StringheGlobali, 126, true));
			this.ImpostaToolTip(this.btnAggiungiStazione, StringheFunct.CercaStringa(30129, this._DatiGlobali.StringheGlobali, 104, true));
			this.lblTermVirtuali.Text = StringheFunct.CercaStringa(30099, this._DatiGlobali.StringheGlobali, 0, true);
		}

		/// <summary>
		/// Runs component setup, then loads the plant data, then draws it with
		/// DisegnaImpianto(false), and finally refreshes the device tab labels, which therefore
		/// reflect the freshly drawn state.
		/// </summary>
		private void StructToForm()
		{
			this.InizializzaComponenti();
			DateTime now = DateTime.Now;
			this.StructToFormImpianto();
			this.DisegnaImpianto(false);
			this.AggiornaLabelTabsDispositivi();
			double totalSeconds = (DateTime.Now - now).TotalSeconds;
		}

		/// <summary>
		/// Hides every expander-panel control except the stop label and the add-expander label, so
		/// a redraw starts from an empty panel.
		/// </summary>
		private void PulisciImpianto_Espansioni()
		{
			foreach (object obj in this.pnlEspansioni.Controls)
			{
				Control control = (Control)obj;
				if (control.Name != "lblStop" && control.Name != "lblEspansioniADD")
				{
					control.Visible = false;
				}
			}
		}

		private void PulisciImpianto_Tastiere()
		{
			foreach (object obj in this.pnlTastiere.Controls)
			{
				Control control = (Control)obj;
				if (control.Name != "lblTastiereADD")
				{
					control.Visible = false;
				}
			}
		}

		private void PulisciImpianto_Lettori()
		{
			foreach (object obj in this.pnlLettori.Controls)
			{
				Control control = (Control)obj;
				if (control.Name != "lblLettoreADD")
				{
					control.Visible = false;
				}
			}
		}

		private void PulisciImpianto_Sirene()
		{
			foreach (object obj in this.pnlSirene.Controls)
			{
				Control control = (Control)obj;
				if (control.Name != "lblSirenaADD")
				{
					control.Visible = false;
				}
			}
		}

		private void PulisciImpianto_Stazioni()
		{
			foreach (object obj in this.pnlStazioni.Controls)
			{
				Control control = (Control)obj;
				if (control.Name != "lblStazioneADD")
				{
					control.Visible = false;
				}
			}
		}

		/// <summary>
		/// Unlike the other panels, nothing here is kept: every control in the fog-generator panel
		/// is hidden.
		/// </summary>
		private void PulisciImpianto_Nebbiogeni()
		{
			IEnumerator enumerator = this.pnlNebbiogeni.Controls.GetEnumerator();
			while (enumerator.MoveNext())
			{
				((Control)enumerator.Current).Visible = false;
			}
		}

		/// <summary>
		/// Keeps the central-unit picture, its five output picture pairs, the zone counters, the
		/// add-device controls and the QR-code label; everything else in the panel is hidden. The
		/// non-short-circuit &amp; gives the same result as &amp;&amp; here.
		/// </summary>
		private void PulisciImpianto_Centrale()
		{
			foreach (object obj in this.pnlCentrale.Controls)
			{
				Control control = (Control)obj;
				if (control.Name != "pbCentrale10Z" & control.Name != "pbCEN_OUT_1" & control.Name != "pbCEN_COUT_1" & control.Name != "pbCEN_OUT_2" & control.Name != "pbCEN_COUT_2" & control.Name != "pbCEN_OUT_3" & control.Name != "pbCEN_COUT_3" & control.Name != "pbCEN_OUT_4" & control.Name != "pbCEN_COUT_4" & control.Name != "pbCEN_OUT_5" & control.Name != "pbCEN_COUT_5" & control.Name != "lblZoneUsate" & control.Name != "lblZoneUsateNum" & control.Name != "lblAggingiDispositivo" & control.Name != "btnAggiungiDispositivo" & control.Name != "lblScansioneQRCODE")
				{
					control.Visible = false;
				}
			}
		}

		private void PulisciImpianto_Tapparelle()
		{
			foreach (object obj in this.pnlTapparelle.Controls)
			{
				Control control = (Control)obj;
				if (control.Name != "lblTapparellaADD")
				{
					control.Visible = false;
				}
			}
		}

		private void PulisciImpianto_Termiche()
		{
			foreach (object obj in this.pnlTemperatura.Controls)
			{
				Control control = (Control)obj;
				if (control.Name != "lblTemperaturaADD")
				{
					control.Visible = false;
				}
			}
		}

		/// <summary>
		/// The first virtual panel keeps its expander picture and its caption.
		/// </summary>
		private void PulisciImpianto_Virtuali()
		{
			foreach (object obj in this.pnlVirtuali.Controls)
			{
				Control control = (Control)obj;
				if (control.Name != "pbExpTermVirtuali" & control.Name != "lblTermVirtuali")
				{
					control.Visible = false;
				}
			}
		}

		private void PulisciImpianto_Virtuali2()
		{
			foreach (object obj in this.pnlVirtuali2.Controls)
			{
				Control control = (Control)obj;
				if (control.Name != "pbExpTermVirtuali1")
				{
					control.Visible = false;
				}
			}
		}

		/// <summary>
		/// A device shows when it is enabled or on radio. Otherwise it shows only when its five
		/// slot digits are neither all 0 nor all 1, so "00000" hides a disabled wired expander
		/// while "00100" shows it.
		/// </summary>
		private bool isVisibile_ESPANSIONE(short quale, bool Abilitato, bool ViaRadio, string conf)
		{
			bool result = false;
			if (Abilitato || ViaRadio)
			{
				result = true;
			}
			else if (conf != "00000" && conf != "11111")
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Same rule with two slot digits, for example "01" shows and "11" hides a disabled keypad.
		/// </summary>
		private bool isVisibile_TASTIERA(short quale, bool Abilitato, string conf)
		{
			bool result = false;
			if (Abilitato)
			{
				result = true;
			}
			else if (conf != "00" && conf != "11")
			{
				result = true;
			}
			return result;
		}

		private bool isVisibile_STAZIONE(short quale, bool Abilitato, string conf)
		{
			bool result = false;
			if (Abilitato)
			{
				result = true;
			}
			else if (conf != "00" && conf != "11")
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Only the enabled flag counts; the slot string plays no part.
		/// </summary>
		private bool isVisibile_NEBBIOGENO(short quale, bool Abilitato, string conf)
		{
			bool result = false;
			if (Abilitato)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// With a single slot digit, a disabled reader shows only for values other than "0" or "1",
		/// such as "2".
		/// </summary>
		private bool isVisibile_LETTORE(short quale, bool Abilitato, string conf)
		{
			bool result = false;
			if (Abilitato)
			{
				result = true;
			}
			else if (conf != "0" && conf != "1")
			{
				result = true;
			}
			return result;
		}

		private bool isVisibile_TERMICA(short quale, bool Abilitato, string conf)
		{
			bool result = false;
			if (Abilitato)
			{
				result = true;
			}
			else if (conf != "0" && conf != "1")
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Four slot digits: "0000" and "1111" hide a disabled shutter, while any mix shows it.
		/// </summary>
		private bool isVisibile_TAPPARELLA(short quale, bool Abilitato, string conf)
		{
			bool result = false;
			if (Abilitato)
			{
				result = true;
			}
			else if (conf != "0000" && conf != "1111")
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Draws the central unit's five slots; both pictures of slot i get Tag "3-0-i-0", where 3
		/// matches devices.CENTRALE. For example conf "10200" draws slot 0 on, slot 1 off, slot 2
		/// on with a terminal, and slots 3 and 4 off.
		/// </summary>
		private void DisegnaImpianto_Centrale(string conf)
		{
			PictureBox pictureBox = null;
			PictureBox pictureBox2 = null;

			ImpostaToolTip(pbCentrale10Z, _ram.Centrale.Descrizione);

			for (int i = 0; i < 5; i++)
			{
				pictureBox = null;
				pictureBox2 = null;

				pictureBox = GetImmagine("pbCEN_CONN_" + (i + 1).ToString());
				pictureBox.Tag = "3-0-" + i.ToString() + "-0";
				pictureBox2 = GetImmagine("pbCEN_TERM_" + (i + 1).ToString());
				pictureBox2.Tag = "3-0-" + i.ToString() + "-0";

				// Each slot is one character converted to a number; a non-digit character makes
				// Convert throw, and a digit 6 to 9 takes the default branch and draws nothing for
				// that slot.
				switch (Convert.ToInt16(conf.Substring(i, 1)))
				{
					case 0:
						if (pictureBox != null)
						{
							DisegnaConnessioneOFF(ref pictureBox);
						}
						continue;
					case 1:
						if (pictureBox != null)
						{
							DisegnaConnessioneON(ref pictureBox);
						}
						continue;
					case 2:
						break;
					case 3:
						break;
					case 4:
						break;
					case 5:
						break;
					default:
						continue;
				}
				// Reached only for digits 2 to 5: the connection is drawn on and the terminal
				// picture is filled in by DisegnaTerminale.
				if (pictureBox != null)
				{
					DisegnaConnessioneON(ref pictureBox);
				}
				if (pictureBox2 != null)
				{
					DisegnaTerminale(ref pictureBox2, 3, 0, 0, i, false, false);
				}
			}
		}

		/// <summary>
		/// quale is the 0-based expander index in the RAM data, and Ord_Espansione is the 1-based
		/// drawing position that selects controls such as pbESP_1. The picture Tag is
		/// "(2+quale)-(Ord-1)", so quale 3 at position 1 gives "5-0".
		/// </summary>
		private void DisegnaImpianto_Espansioni(short quale, int Ord_Espansione, string conf, bool Abilitato, bool viaradio)
		{
			PictureBox pictureBox = null;
			PictureBox pictureBox2 = null;
			PictureBox pictureBox3 = null;
			Label label = null;
			Label label2 = null;

			pictureBox = GetImmagine("pbESP_" + Ord_Espansione.ToString());

			label2 = GetLabel("lblNESP_" + Ord_Espansione.ToString());
			if (label2 != null)
			{
				// Shows the 1-based index in three digits, for example quale 4 shows "005".
				label2.Text = (quale + 1).ToString("000");
				// Parenting the number label to the picture places it at the picture's top-left
				// corner and lets it hide together with the picture.
				label2.Parent = pictureBox;
				label2.Top = 0;
				label2.Left = 0;
				label2.Visible = true;
				label2.BackColor = Color.Transparent;
				label2.Tag = (2 + quale).ToString() + '-' + (Ord_Espansione - 1).ToString();
			}

			// Picks one of six images from enabled, radio and type. A wired expander whose type
			// entry is 59 uses the Ragnetto pair, and radio expanders use Esp_3 when enabled and
			// Esp_2 when disabled.
			if (Abilitato)
			{
				if (!viaradio)
				{
					if (_ram.VettoreTipoEspansioni[quale] == 59)
					{
						pictureBox.Image = pbIMG_Ragnetto_1.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Esp_1.Image;
					}
				}
				else
				{
					pictureBox.Image = pbIMG_Esp_3.Image;
				}
			}
			else
			{
				if (!viaradio)
				{
					if (_ram.VettoreTipoEspansioni[quale] == 59)
					{
						pictureBox.Image = pbIMG_Ragnetto_0.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Esp_0.Image;
					}
				}
				else
				{
					pictureBox.Image = pbIMG_Esp_2.Image;
				}
			}

			pictureBox.Tag = (2 + quale).ToString() + '-' + (Ord_Espansione - 1).ToString();
			pictureBox.Visible = true;
			ImpostaToolTip(pictureBox, _ram.Descrizioni.expander[(int)quale].descrizione.Trim());

			label = GetLabel("lblESP_" + Ord_Espansione.ToString());
			label.Text = _ram.Descrizioni.expander[(int)quale].descrizione.Trim();
			label.Visible = true;
			ImpostaToolTip(label2, _ram.Descrizioni.expander[(int)quale].descrizione.Trim());
			ImpostaToolTip(label, _ram.Descrizioni.expander[(int)quale].descrizione.Trim());

			label.BringToFront();

			// Five slots; connection and terminal pictures get Tag "2-quale-slot-(Ord-1)", so
			// quale 3 at position 2, slot 0 gives "2-3-0-1", where 2 matches devices.ESPANSIONE.
			for (int i = 0; i < 5; i++)
			{
				pictureBox2 = null;
				pictureBox3 = null;

				pictureBox2 = GetImmagine("pbESP_CONN_" + Ord_Espansione.ToString() + '_' + (i + 1).ToString());
				pictureBox2.Tag = "2-" + quale.ToString() + '-' + i.ToString() + "-" + (Ord_Espansione - 1).ToString();
				pictureBox3 = GetImmagine("pbESP_TERM_" + Ord_Espansione.ToString() + '_' + (i + 1).ToString());
				pictureBox3.Tag = "2-" + quale.ToString() + '-' + i.ToString() + "-" + (Ord_Espansione - 1).ToString();

				switch (Convert.ToInt16(conf.Substring(i, 1)))
				{
					case 0:
						if (pictureBox2 != null)
						{
							DisegnaConnessioneOFF(ref pictureBox2);
						}
						continue;
					case 1:
						if (pictureBox2 != null)
						{
							DisegnaConnessioneON(ref pictureBox2);
						}
						continue;
					case 2:
						break;
					case 3:
						break;
					case 4:
						break;
					case 5:
						break;
					default:
						continue;
				}
				if (pictureBox2 != null)
				{
					DisegnaConnessioneON(ref pictureBox2);
				}
				if (pictureBox3 != null)
				{
					// The terminal is drawn with the expander's drawing position and radio flag,
					// so DisegnaTerminale can tell radio expanders apart.
					DisegnaTerminale(ref pictureBox3, 2, (int)quale, Ord_Espansione, i, viaradio, false);
				}
			}
		}

		/// <summary>
		/// Hides only the main picture and the name label; the number label is a child of the
		/// picture, so it disappears with it.
		/// </summary>
		private void Rimuovi_Espansioni(short quale, int Ord_Espansione)
		{
			GetImmagine("pbESP_" + Ord_Espansione.ToString()).Visible = false;
			GetLabel("lblESP_" + Ord_Espansione.ToString()).Visible = false;
		}

		/// <summary>
		/// Draws a keypad at 1-based position Ord_Tastiera. The picture Tag is
		/// "(102+quale)-(Ord-1)", and the slot Tags start with 1, matching devices.TASTIERA.
		/// </summary>
		private void DisegnaImpianto_Tastiere(short quale, int Ord_Tastiera, string conf, bool Abilitato, bool viaradio)
		{
			PictureBox pictureBox = null;
			PictureBox pictureBox2 = null;
			PictureBox pictureBox3 = null;
			Label label = null;
			Label label2 = null;

			pictureBox = GetImmagine("pbTAST_" + Ord_Tastiera.ToString());

			label2 = GetLabel("lblNTAST_" + Ord_Tastiera.ToString());
			if (label2 != null)
			{
				label2.Text = (quale + 1).ToString("00");
				label2.Parent = pictureBox;
				label2.Top = 12;
				label2.Left = N_TTX;
				label2.Visible = true;
				label2.BackColor = Color.Transparent;
				label2.Tag = (102 + quale).ToString() + '-' + (Ord_Tastiera - 1).ToString();
			}

			// Enabled type 5 keypads use Tast_3 when flagged wireless and Tast_1 otherwise, types
			// 3 and 4 use Tast_2, and other types use Tast_1. Every disabled keypad uses Tast_0.
			if (Abilitato)
			{
				if (_ram.tastiere[(int)quale].TipoTastiera == 5)
				{
					if (_ram.TastiereViaRadio[(int)quale].is_wireless)
					{
						pictureBox.Image = pbIMG_Tast_3.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Tast_1.Image;
					}
				}
				else
				{
					if (_ram.tastiere[(int)quale].TipoTastiera == 3 || _ram.tastiere[(int)quale].TipoTastiera == 4)
					{
						pictureBox.Image = pbIMG_Tast_2.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Tast_1.Image;
					}
				}
			}
			else
			{
				pictureBox.Image = pbIMG_Tast_0.Image;
			}

			pictureBox.Tag = (102 + quale).ToString() + '-' + (Ord_Tastiera - 1).ToString();
			pictureBox.Visible = true;
			// The text carries the 1-based index in brackets, so quale 2 with description "Hall"
			// reads "Hall [3]".
			ImpostaToolTip(pictureBox, _ram.Descrizioni.tastiere[(int)quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]");

			label = GetLabel("lblTAST_" + Ord_Tastiera.ToString());
			label.Text = _ram.Descrizioni.tastiere[(int)quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]";
			label.Visible = true;
			ImpostaToolTip(label, _ram.Descrizioni.tastiere[(int)quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]");
			ImpostaToolTip(label2, _ram.Descrizioni.tastiere[(int)quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]");

			label.BringToFront();

			// Two slots per keypad, each read from one digit of conf.
			for (int i = 0; i < 2; i++)
			{
				pictureBox2 = null;
				pictureBox3 = null;

				pictureBox2 = GetImmagine("pbTAST_CONN_" + Ord_Tastiera.ToString() + '_' + (i + 1).ToString());
				pictureBox2.Tag = "1-" + quale.ToString() + '-' + i.ToString() + "-" + (Ord_Tastiera - 1).ToString();
				pictureBox3 = GetImmagine("pbTAST_TERM_" + Ord_Tastiera.ToString() + '_' + (i + 1).ToString());
				pictureBox3.Tag = "1-" + quale.ToString() + '-' + i.ToString() + "-" + (Ord_Tastiera - 1).ToString();

				short num = Convert.ToInt16(conf.Substring(i, 1));

				// For types 5 and 3 the slot digit is ignored and the connection picture is
				// hidden. For other types every switch branch continues, so the hiding line below
				// is never reached for them.
				if (_ram.tastiere[(int)quale].TipoTastiera != 5 && _ram.tastiere[(int)quale].TipoTastiera != 3)
				{
					switch (num)
					{
						case 0:
							if (pictureBox2 != null)
							{
								DisegnaConnessioneOFF(ref pictureBox2);
							}
							continue;
						case 1:
							if (pictureBox2 != null)
							{
								DisegnaConnessioneON(ref pictureBox2);
							}
							continue;
						case 2:
						case 3:
						case 4:
						case 5:
							if (pictureBox2 != null)
							{
								DisegnaConnessioneON(ref pictureBox2);
							}
							if (pictureBox3 != null)
							{
								DisegnaTerminale(ref pictureBox3, 1, (int)quale, Ord_Tastiera, i, false, false);
							}
							continue;
						default:
							continue;
					}
				}

				pictureBox2.Visible = false;
			}
		}

		private void Rimuovi_Tastiere(short quale, int Ord_Tastiera)
		{
			GetImmagine("pbTAST_" + Ord_Tastiera.ToString()).Visible = false;
			GetLabel("lblTAST_" + Ord_Tastiera.ToString()).Visible = false;
		}

		/// <summary>
		/// Draws a temperature sensor with only its picture, name and number; no slots are drawn.
		/// The picture Tag is "(132+quale)-(Ord-1)".
		/// </summary>
		private void DisegnaImpianto_Termica(short quale, int Ord_Termica, string conf, bool Abilitato)
		{
			PictureBox pictureBox = null;
			Label label = null;
			Label label2 = null;

			pictureBox = GetImmagine("pbSTERM_" + Ord_Termica.ToString());

			label2 = GetLabel("lblNTEMP_" + Ord_Termica.ToString());
			if (label2 != null)
			{
				label2.Text = (quale + 1).ToString("00");
				label2.Parent = pictureBox;
				label2.Top = 17;
				label2.Left = 0;
				label2.Visible = true;
				label2.BackColor = Color.Transparent;
				label2.Tag = (132 + quale).ToString() + '-' + (Ord_Termica - 1).ToString();
			}

			// An enabled sensor uses Temp_2 when flagged wireless and Temp_1 otherwise, and a
			// disabled one uses Temp_0.
			if (Abilitato)
			{
				if (_ram.SensoreTemperaturaViaRadio[(int)quale].is_wireless)
				{
					pictureBox.Image = pbIMG_Temp_2.Image;
				}
				else
				{
					pictureBox.Image = pbIMG_Temp_1.Image;
				}
			}
			else
			{
				pictureBox.Image = pbIMG_Temp_0.Image;
			}

			pictureBox.Tag = (132 + quale).ToString() + '-' + (Ord_Termica - 1).ToString();
			pictureBox.Visible = true;
			ImpostaToolTip(pictureBox, _ram.Descrizioni.sondatermica[(int)quale].descrizione.Trim());

			label = GetLabel("lblSTERM_" + Ord_Termica.ToString());
			label.Text = _ram.Descrizioni.sondatermica[(int)quale].descrizione.Trim();
			label.Visible = true;
			ImpostaToolTip(label, _ram.Descrizioni.sondatermica[(int)quale].descrizione.Trim());
			ImpostaToolTip(label2, _ram.Descrizioni.sondatermica[(int)quale].descrizione.Trim());

			label.BringToFront();
		}

		private void Rimuovi_Termica(short quale, int Ord_Termica)
		{
			GetImmagine("pbSTERM_" + Ord_Termica.ToString()).Visible = false;
			GetLabel("lblSTERM_" + Ord_Termica.ToString()).Visible = false;
		}

		/// <summary>
		/// Draws a reader at 1-based position Ord_Lettore with picture Tag "(177+quale)-(Ord-1)". A
		/// slot is drawn only on newer firmware and for one reader type.
		/// </summary>
		private void DisegnaImpianto_Lettori(short quale, int Ord_Lettore, string conf, bool Abilitato, bool viaradio)
		{
			PictureBox pictureBox = null;
			PictureBox pictureBox2 = null;
			PictureBox pictureBox3 = null;
			Label label = null;
			Label label2 = null;

			pictureBox = GetImmagine("pbLETT_" + Ord_Lettore.ToString());

			label2 = GetLabel("lblNLETT_" + Ord_Lettore.ToString());
			if (label2 != null)
			{
				label2.Text = (quale + 1).ToString("00");
				label2.Parent = pictureBox;
				label2.Top = 25;
				label2.Left = 8;
				label2.Visible = true;
				label2.BackColor = Color.Transparent;
				label2.Tag = (177 + quale).ToString() + '-' + (Ord_Lettore - 1).ToString();
			}

			if (Abilitato)
			{
				// Radio readers are one bit each in Radiointerfaces, at byte quale/8 and bit
				// quale%8, so quale 10 reads bit 2 of byte 1. A byte index beyond the array counts
				// as wired.
				if ((int)quale / 8 >= _ram.Radiointerfaces.Length)
				{
					pictureBox.Image = pbIMG_Lett_1.Image;
				}
				else
				{
					if (general.IsBitSet(_ram.Radiointerfaces[(int)quale / 8], Convert.ToByte((int)quale % 8)))
					{
						pictureBox.Image = pbIMG_Lett_2.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Lett_1.Image;
					}
				}
			}
			else
			{
				pictureBox.Image = pbIMG_Lett_0.Image;
			}

			pictureBox.Tag = (177 + quale).ToString() + '-' + (Ord_Lettore - 1).ToString();
			pictureBox.Visible = true;
			ImpostaToolTip(pictureBox, _ram.Descrizioni.proxi[(int)quale].descrizione.Trim());

			label = GetLabel("lblLETT_" + Ord_Lettore.ToString());
			label.Text = _ram.Descrizioni.proxi[(int)quale].descrizione.Trim();
			label.Visible = true;
			ImpostaToolTip(label, _ram.Descrizioni.proxi[(int)quale].descrizione.Trim());
			ImpostaToolTip(label2, _ram.Descrizioni.proxi[(int)quale].descrizione.Trim());

			label.BringToFront();

			// The single terminal slot exists only when the firmware is greater than "3.0" and the
			// reader's tipo is 1; otherwise the connection and terminal pictures are left
			// untouched.
			if (general.FirmwareMaggioreDi(_cliente, "3.0"))
			{
				if (_ram.proxi[(int)quale].tipo == 1)
				{
					for (int i = 0; i < 1; i++)
					{
						pictureBox2 = null;
						pictureBox3 = null;

						pictureBox2 = GetImmagine("pbLETT_CONN_" + Ord_Lettore.ToString() + '_' + (i + 1).ToString());
						pictureBox2.Tag = "5-" + quale.ToString() + '-' + i.ToString() + "-" + (Ord_Lettore - 1).ToString();
						pictureBox3 = GetImmagine("pbLETT_TERM_" + Ord_Lettore.ToString() + '_' + (i + 1).ToString());
						pictureBox3.Tag = "5-" + quale.ToString() + '-' + i.ToString() + "-" + (Ord_Lettore - 1).ToString();

						// The slot digit follows the same 0 / 1 / 2-5 rule as the other devices,
						// with Tag prefix 5 matching devices.PROXI.
						switch (Convert.ToInt16(conf.Substring(i, 1)))
						{
							case 0:
								if (pictureBox2 != null)
								{
									DisegnaConnessioneOFF(ref pictureBox2);
								}
								continue;
							case 1:
								if (pictureBox2 != null)
								{
									DisegnaConnessioneON(ref pictureBox2);
								}
								continue;
							case 2:
								break;
							case 3:
								break;
							case 4:
								break;
							case 5:
								break;
							default:
								continue;
						}
						if (pictureBox2 != null)
						{
							DisegnaConnessioneON(ref pictureBox2);
						}
						if (pictureBox3 != null)
						{
							DisegnaTerminale(ref pictureBox3, 5, (int)quale, Ord_Lettore, i, false, false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Hides the reader picture and name label; the number label goes with its parent picture.
		/// </summary>
		private void Rimuovi_Lettori(short quale, int Ord_Lettore)
		{
			GetImmagine("pbLETT_" + Ord_Lettore.ToString()).Visible = false;
			GetLabel("lblLETT_" + Ord_Lettore.ToString()).Visible = false;
		}

		/// <summary>
		/// Draws a power station with picture Tag "(427+quale)-(Ord-1)". Its two slots use Tag
		/// prefix 9, matching devices.STAZIONE_ALIM.
		/// </summary>
		private void DisegnaImpianto_Stazioni(short quale, int Ord_Stazione, string conf, bool Abilitato)
		{
			PictureBox pictureBox = null;
			PictureBox pictureBox2 = null;
			PictureBox pictureBox3 = null;
			Label label = null;
			Label label2 = null;

			pictureBox = GetImmagine("pbSTAZ_" + Ord_Stazione.ToString());

			label2 = GetLabel("lblNSTAZ_" + Ord_Stazione.ToString());
			if (label2 != null)
			{
				label2.Text = (quale + 1).ToString("00");
				label2.Parent = pictureBox;
				label2.Top = 18;
				label2.Left = 27;
				label2.Visible = true;
				label2.BackColor = Color.Transparent;
				label2.Tag = (427 + quale).ToString() + '-' + (Ord_Stazione - 1).ToString();
			}

			// The image depends only on the enabled flag: Staz_1 when enabled, Staz_0 otherwise.
			if (Abilitato)
			{
				pictureBox.Image = pbIMG_Staz_1.Image;
			}
			else
			{
				pictureBox.Image = pbIMG_Staz_0.Image;
			}

			pictureBox.Tag = (427 + quale).ToString() + '-' + (Ord_Stazione - 1).ToString();
			pictureBox.Visible = true;
			ImpostaToolTip(pictureBox, _ram.Descrizioni.stazione[(int)quale].descrizione.Trim());

			label = GetLabel("lblSTAZ_" + Ord_Stazione.ToString());
			label.Text = _ram.Descrizioni.stazione[(int)quale].descrizione.Trim();
			label.Visible = true;
			ImpostaToolTip(label, _ram.Descrizioni.stazione[(int)quale].descrizione.Trim());
			ImpostaToolTip(label2, _ram.Descrizioni.stazione[(int)quale].descrizione.Trim());

			label.BringToFront();

			for (int i = 0; i < 2; i++)
			{
				pictureBox2 = null;
				pictureBox3 = null;

				pictureBox2 = GetImmagine("pbSTAZ_CONN_" + Ord_Stazione.ToString() + '_' + (i + 1).ToString());
				pictureBox2.Tag = "9-" + quale.ToString() + '-' + i.ToString() + "-" + (Ord_Stazione - 1).ToString();
				pictureBox3 = GetImmagine("pbSTAZ_TERM_" + Ord_Stazione.ToString() + '_' + (i + 1).ToString());
				pictureBox3.Tag = "9-" + quale.ToString() + '-' + i.ToString() + "-" + (Ord_Stazione - 1).ToString();

				// Each of the two slot digits follows the shared rule: 0 off, 1 on, 2 to 5 on with
				// a terminal, and other digits draw nothing.
				switch (Convert.ToInt16(conf.Substring(i, 1)))
				{
					case 0:
						if (pictureBox2 != null)
						{
							DisegnaConnessioneOFF(ref pictureBox2);
						}
						continue;
					case 1:
						if (pictureBox2 != null)
						{
							DisegnaConnessioneON(ref pictureBox2);
						}
						continue;
					case 2:
						break;
					case 3:
						break;
					case 4:
						break;
					case 5:
						break;
					default:
						continue;
				}
				if (pictureBox2 != null)
				{
					DisegnaConnessioneON(ref pictureBox2);
				}
				if (pictureBox3 != null)
				{
					DisegnaTerminale(ref pictureBox3, 9, (int)quale, Ord_Stazione, i, false, false);
				}
			}
		}
	}
}
