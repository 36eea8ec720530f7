/*
 * Fills Infragistics value lists, a combo and the form's captions from the global localized string
 * table, where CercaStringa takes a group number plus an item index. It enables toolbar buttons
 * from the group's authorization bits and converts, both ways, between a flat terminal index and a
 * (device, ordinal, terminal) triple whose layout depends on _Cliente.Modello. Helpers toggle the
 * toolbar and the codes grid, and a static routine draws text in a rectangle.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale5
{
	public partial class Living_Codici : Form
	{
		/// <summary>
		/// Only brands 1 and 2 get the three items, keyed 0 to 2; any other brand gets an empty
		/// list.
		/// </summary>
		private Infragistics.Win.ValueList GetMenu()
		{
			Personal.personalSettings _pers = new Personal.personalSettings();
			Infragistics.Win.ValueList _V = new Infragistics.Win.ValueList();
			switch (_pers.Brand)
			{
				case 1:
				case 2:
					_V.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9377, _datiglob.StringheGlobali, 100));
					_V.ValueListItems.Add(1, myLib.StringheFunct.CercaStringa(9377, _datiglob.StringheGlobali, 101));
					_V.ValueListItems.Add(2, myLib.StringheFunct.CercaStringa(9377, _datiglob.StringheGlobali, 102));
					break;
			}
			return _V;
		}

		/// <summary>
		/// Returns MAX_NUM_TIMERS + 1 items: key 0 holds a fixed string and timer n from
		/// _ram.Descrizioni is keyed n + 1, so key 3 shows timer 2.
		/// </summary>
		private Infragistics.Win.ValueList GetTimer()
		{
			Infragistics.Win.ValueList _V = new Infragistics.Win.ValueList();
			_V.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0));
			for (byte _lx = 0; _lx < general.MAX_NUM_TIMERS; _lx++)
			{
				_V.ValueListItems.Add(_lx + 1, _ram.Descrizioni.timers[_lx].descrizione);

			}
			return _V;
		}

		/// <summary>
		/// Keys are boxed as byte, unlike the int keys of GetMenu and GetTimer, so they are only
		/// equal to byte values.
		/// </summary>
		private Infragistics.Win.ValueList GetTipoUtenti()
		{
			Infragistics.Win.ValueList _V = new Infragistics.Win.ValueList();
			_V.ValueListItems.Add(((byte)0), myLib.StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, 100));
			_V.ValueListItems.Add(((byte)1), myLib.StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, 101));
			_V.ValueListItems.Add(((byte)2), myLib.StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, 102));
			return _V;
		}

		/// <summary>
		/// Any mode but "SEMI" leaves the combo as it is. For "SEMI" it is cleared and refilled
		/// with items 100 and 101 of group 9307, so sel should be one of those two positions.
		/// </summary>
		private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
		{
			switch (mode)
			{
				case "SEMI":
					cmb.Items.Clear();
					for (int _lx = 0; _lx < 2; _lx++)
					{
						cmb.Items.Add(myLib.StringheFunct.CercaStringa(9307, _datiglob.StringheGlobali, 100 + _lx));
					}
					cmb.SelectedIndex = sel;
					break;
			}
		}

		/// <summary>
		/// Captions come from fixed group and item numbers, so changing a number moves the control
		/// to another string.
		/// </summary>
		private void CaricaLingua()
		{
			Personal.personalSettings _pers = new Personal.personalSettings();
			tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 105);
			toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0);
			toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0);
			toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0);
			toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30023, _datiglob.StringheGlobali, 105);

			// Buttons 1 and 2 share authorization bit 24 and button 3 uses bit 25. Button 4 only
			// gets a tooltip here, so its enabled state is left as it was.
			toolStripButton1.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
			toolStripButton2.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
			toolStripButton3.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 25);

			//codici installatore
			tpCodiciInstallatore.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 100);
			grpCodice1.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 101);
			lblCodiceInstallatore1.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 102);
			// Both show buttons share item 103, and both change buttons share item 105.
			toolTip.SetToolTip(btnShow1, myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 103));
			toolTip.SetToolTip(btnShow2, myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 103));
			btnCambiaCodiceInstallatore1.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 105);
			btnCambiaCodiceInstallatore2.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 105);
			grpCodice2.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 106);
			lblCodiceInstallatore2.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 107);
			lblAbilitazioniSecondoCodice.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 108);
			chkParametri.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 109);
			chkTerminali.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 110);
			chkZone.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 111);
			chkUscite.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 112);
			chkWalkTest.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 113);
			chkTelefono.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 114);
			chkEventi.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 115);
			chkTimers.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 116);
			chkAree.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 117);
			chkCodici.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 118);
			chkCodInstallatore.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 119);
			chkChiavi.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 120);
			chkScenariInserimento.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 121);
			chkMacro.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 122);
			chkEspansioni.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 123);
			chkTastiere.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 124);
			chkLettori.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 125);
			chkSirene.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 126);
			chkSondeTemperatura.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 127);
			chkModDomotici.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 128);
			chkAcquPerif.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 129);
			chkLingua.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 130);
			chkMessaggi.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 131);
			chkParFabbrica.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 132);
			chkFunzUtente.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 133);
			chkAltriParatetri.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 134);
			btnLeggiAbilitazioneCodice2.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 135);
			btnScriviAbilitazioneCodice2.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 136);
		}

		/// <summary>
		/// Splits a flat index into device type (0, 2 or 1 by range), device ordinal and terminal
		/// within that device. Each branch returns as soon as its range matches.
		/// </summary>
		private void TrovaDeviceCorrispondente(short Indice, ref short Device, ref short OrdDevice, ref short Terminale)
		{
			switch (_Cliente.Modello)
			{
				case 0:
					//Tastiera
					if ((Indice >= 0) & (Indice < 10))
					{
						Device = 0;
						OrdDevice = 0;
						Terminale = Indice;
						return;
					}

					//Espansioni
					if ((Indice >= 10) & (Indice < 110))
					{
						// Five terminals per expansion: index 57 gives 57 - 10 = 47, ordinal 47 /
						// 5 = 9, terminal 47 % 5 = 2.
						Device = 2;
						OrdDevice = (short)((Indice - 10) / 5);
						Terminale = (short)((Indice - 10) % 5);
						return;
					}
					//Sirene
					if ((Indice >= 110) & (Indice < 130))
					{
						Device = 1;
						OrdDevice = (short)((Indice - 110) / 2);
						Terminale = (short)((Indice - 110) % 2);
						return;
					}
					// On an index outside every range, Device and Terminale become -1 and
					// OrdDevice keeps the value the caller passed in. A model other than 0 to 3
					// assigns none of the outputs.
					Device = -1;
					Terminale = -1;
					break;
				case 1:
				case 2:
				case 3:
					//Tastiera
					if ((Indice >= 0) & (Indice < 10))
					{
						Device = 0;
						OrdDevice = 0;
						Terminale = Indice;
						return;
					}
					//Espansioni
					if ((Indice >= 10) & (Indice < 210))
					{
						Device = 2;
						OrdDevice = (short)((Indice - 10) / 5);
						Terminale = (short)((Indice - 10) % 5);
						return;
					}
					//Sirene
					if ((Indice >= 210) & (Indice < 240))
					{
						// Two terminals per siren: index 225 gives 225 - 210 = 15, ordinal 7,
						// terminal 1.
						Device = 1;
						OrdDevice = (short)((Indice - 210) / 2);
						Terminale = (short)((Indice - 210) % 2);
						return;
					}
					Device = -1;
					Terminale = -1;
					break;
			}
		}

		/// <summary>
		/// Inverts TrovaDeviceCorrispondente by turning the device into a slot number: keypad 0,
		/// expansions from 1, sirens after all expansion slots. The slot is then mapped back to the
		/// base of its range. The result is -1 when the slot falls outside every range or the model
		/// is not 0 to 3.
		/// </summary>
		private short TrovaIndiceCorrispondente(short Device, short OrdDevice, short Terminale)
		{
			short _Indice = -1;
			int _indiceOrdDev = 0;

			switch (_Cliente.Modello)
			{
				case 0:
					// A Device other than 0, 1 or 2 leaves the slot at 0, so it is treated like
					// the keypad and the result is just Terminale.
					if (Device == 0) _indiceOrdDev = 0;
					if (Device == 1) _indiceOrdDev = OrdDevice + 21;
					if (Device == 2) _indiceOrdDev = OrdDevice + 1;

					if (_indiceOrdDev == 0) _Indice = Terminale;
					// Expansion ordinal 9 gives slot 10, and 10 + (10 - 1) * 5 + 2 = 57 for
					// terminal 2, which matches the forward mapping.
					if ((_indiceOrdDev >= 1) & (_indiceOrdDev < 21)) _Indice = (short)(10 + ((_indiceOrdDev - 1) * 5) + Terminale);
					if ((_indiceOrdDev >= 21) & (_indiceOrdDev < 31)) _Indice = (short)(110 + ((_indiceOrdDev - 21) * 2) + Terminale);
					break;
				case 1:
				case 2:
				case 3:
					if (Device == 0) _indiceOrdDev = 0;
					if (Device == 1) _indiceOrdDev = OrdDevice + 41;
					if (Device == 2) _indiceOrdDev = OrdDevice + 1;

					if (_indiceOrdDev == 0) _Indice = Terminale;
					if ((_indiceOrdDev >= 1) & (_indiceOrdDev < 41)) _Indice = (short)(10 + ((_indiceOrdDev - 1) * 5) + Terminale);
					// Siren ordinal 7 gives slot 48, and 210 + (48 - 41) * 2 + 1 = 225 for
					// terminal 1.
					if ((_indiceOrdDev >= 41) & (_indiceOrdDev < 56)) _Indice = (short)(210 + ((_indiceOrdDev - 41) * 2) + Terminale);
					break;
			}

			return _Indice;
		}

		private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
		{

		}

		/// <summary>
		/// Op 0 enables the toolbar and 1 disables it. Any other value changes nothing but still
		/// pumps messages.
		/// </summary>
		private void AbilitaDisabilitaOperazioni(byte Op)
		{
			switch (Op)
			{
				case 0: //Abilita
					toolStrip1.Enabled = true;
					break;
				case 1: //Disabilita
					toolStrip1.Enabled = false;
					break;
			}

			// DoEvents processes pending window messages so the new enabled state is painted at
			// once, even if the caller keeps the UI thread busy afterwards.
			Application.DoEvents();
		}

		/// <summary>
		/// Same scheme as AbilitaDisabilitaOperazioni, applied to the dgCodici grid instead of the
		/// toolbar.
		/// </summary>
		private void AbilitaDisabilitaOperazioniCom(byte Op)
		{
			switch (Op)
			{
				case 0: //Abilita
					dgCodici.Enabled = true;
					break;
				case 1: //Disabilita
					dgCodici.Enabled = false;
					break;
			}


			Application.DoEvents();
		}

		/// <summary>
		/// Draws _testo in opaque black (alpha 255, RGB 0) with 8-point Microsoft Sans Serif inside
		/// Rect. The format sets DirectionVertical, so the text runs vertically within the
		/// rectangle.
		/// </summary>
		public static void DisegnaTestoOrizzontale(string _testo, System.Drawing.Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
		{
			string textoriga;
			textoriga = _testo;

			Font font = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular, GraphicsUnit.Point);
			PointF PointRiga = new PointF(Rect.Location.X, Rect.Location.Y);
			StringFormat formatRiga = new StringFormat();
			SolidBrush fontBrush = new SolidBrush(Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
			formatRiga.FormatFlags = StringFormatFlags.DirectionVertical;
			graf.DrawString(textoriga, font, fontBrush, Rect, formatRiga);
		}
	}
}
