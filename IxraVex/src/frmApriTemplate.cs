/*
 * Runs a picker where the user chooses one of six panel templates, picks a release in that tile's
 * combo, and asks the main form to open a new document for it. The constructor fills captions and
 * combos from the global string tables. It then colours the tiles from the current skin and from
 * the brand in personalSettings. Hover handlers on every part of a tile reset all tiles to their
 * resting look and then highlight one. Click handlers mark one tile as selected, store its index
 * in Modello_PRIME and enable Crea. Crea maps that index to a family, a model type and the release
 * from the matching combo, then hands them to frmMain.nuovoCliente.
 */
using Centrale5;
using Centrale6;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Personal;
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace IxraVex
{
    /// <summary>
    /// Template chooser form shown inside the main window; it owns no document data and only
    /// forwards the chosen family, model and release to frmMain.
    /// </summary>
    public class frmApriTemplate : Form
	{
		/// <summary>
		/// Brand selects the combo contents, the tile images and the border colours; only values 1
		/// and 2 are handled, so any other brand leaves the combos empty and the tile images as the
		/// designer set them.
		/// </summary>
		private Personal.personalSettings myPers = new Personal.personalSettings();
		/// <summary>
		/// Global data passed in by the caller; every caption and combo text is looked up in its
		/// StringheGlobali table.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali;

		/// <summary>
		/// Index of the selected tile, 0 to 5, in the same order as btnTemplate1..6. As a field it
		/// starts at 0, and btnChiudi_Click does not reset it, so it keeps the last tile clicked.
		/// </summary>
		private byte Modello_PRIME;
		/// <summary>
		/// Main form; Crea reads its tab count and limit and calls its nuovoCliente, and the
		/// linked-panel dialog receives it too.
		/// </summary>
		private frmMain _myForm;

		private ImageList MyImgList;
		private System.ComponentModel.IContainer components;
		private Panel pnlMain;
		private MenuItem AddAppointmentMenu;
		private MenuItem EditAppointmentMenu;
		private MenuItem DeleteAppointmentMenu;
		private Label lblNuovoDocumento;
		private Label lbl2Template1;
		private Label lbl1Template1;
		private Label lbl2Template3;
		private Label lbl1Template3;
		private Label lbl2Template2;
		private Label lbl1Template2;
		private Button btnCrea;
		private Button btnChiudi;
		private UltraPanel pnlTemplate1;
		private UltraPanel pnlTemplate3;
		private UltraPanel pnlTemplate2;
		private Label lblPlaceHolder;
		private UltraPanel pnlTemplate4;
		private Label lbl2Template4;
		private Label lbl1Template4;
		private UltraComboEditor cmbFirmwareDisp_1;
		private UltraComboEditor cmbFirmwareDisp_4;
		private UltraComboEditor cmbFirmwareDisp_3;
		private UltraComboEditor cmbFirmwareDisp_2;
		private UltraComboEditor cmbFirmwareDisp_6;
		private UltraComboEditor cmbFirmwareDisp_5;
		private UltraPanel pnlTemplate6;
		private Label lbl2Template6;
		private Label lbl1Template6;
		private UltraPanel pnlTemplate5;
		private Label lbl2Template5;
		private Label lbl1Template5;
		private Button btnApriCollegata;
		private UltraButton btnTemplate3;
		private UltraButton btnTemplate6;
		private UltraButton btnTemplate5;
		private UltraButton btnTemplate4;
		private UltraButton btnTemplate2;
		private UltraButton btnTemplate1;

		/// <summary>
		/// The order matters: controls must exist before ImpostaLingua writes to them, and
		/// _DatiGlobali must be stored first because ImpostaLingua reads its string table.
		/// </summary>
		public frmApriTemplate(ref globaldef.globaldatatype DatiGlobali, frmMain myForm)
		{
			this.InitializeComponent();
			this._DatiGlobali = DatiGlobali;
			this._myForm = myForm;
			this.ImpostaLingua();

			// Aggiorna skin
			UpdateDatabase objUpdate = new UpdateDatabase(DatiGlobali);
			// ApplicaSkin builds its colours from the myLib.general skin values, so it runs after
			// this CaricaSkin call.
			objUpdate.CaricaSkin();
			this.ApplicaSkin();
		}

		/// <summary>
		/// Sets every caption, fills the six release combos, and finally puts the form into its
		/// no-selection state.
		/// </summary>
		private void ImpostaLingua()
		{
			lblNuovoDocumento.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 100, true);

			// The large number on each tile is a fixed literal, while the description under it
			// comes from the string table.
			lbl1Template1.Text = "60";
			lbl2Template1.Text = StringheFunct.CercaStringa(30009, _DatiGlobali.StringheGlobali, 121, true);

			lbl1Template2.Text = "120";
			lbl2Template2.Text = StringheFunct.CercaStringa(30009, _DatiGlobali.StringheGlobali, 122, true);

			lbl1Template3.Text = "240";
			lbl2Template3.Text = StringheFunct.CercaStringa(30009, _DatiGlobali.StringheGlobali, 123, true);

			lbl1Template4.Text = "500";
			lbl2Template4.Text = StringheFunct.CercaStringa(30079, _DatiGlobali.StringheGlobali, 100, true);

			lbl1Template5.Text = "20";
			lbl2Template5.Text = StringheFunct.CercaStringa(30152, _DatiGlobali.StringheGlobali, 100, true);

			lbl1Template6.Text = "40";
			lbl2Template6.Text = StringheFunct.CercaStringa(30152, _DatiGlobali.StringheGlobali, 101, true);

			btnChiudi.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 105, true);
			btnCrea.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 106, true);

			btnApriCollegata.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 100, true);

			// Carica release firmware
			CaricaReleaseFW(0, cmbFirmwareDisp_1);
			CaricaReleaseFW(1, cmbFirmwareDisp_2);
			CaricaReleaseFW(2, cmbFirmwareDisp_3);
			CaricaReleaseFW(3, cmbFirmwareDisp_4);
			CaricaReleaseFW(4, cmbFirmwareDisp_5);
			CaricaReleaseFW(5, cmbFirmwareDisp_6);

			// Reuses the Chiudi handler to draw every tile border Solid and disable Crea, so the
			// form always opens with nothing selected, whatever the combo loading above left
			// behind.
			btnChiudi_Click(null, null);
		}

		/// <summary>
		/// Fills one combo with the releases allowed for a tile and brand. Items.Add takes the data
		/// value first and the display text second; Crea later reads that data value back through
		/// Value. Tiles 0 to 2 share one list, tile 3 has its own list, and tiles 4 and 5 share
		/// another.
		/// </summary>
		private void CaricaReleaseFW(byte bTemplate, UltraComboEditor MyCmb)
		{
			// Carica release materiale disponibile
			MyCmb.Items.Clear();
			// A brand other than 1 or 2 matches no case, so the combo is cleared and stays empty.
			switch (myPers.Brand)
			{
				case 1:
				    switch (bTemplate)
					{
						case 0: // Template1
				    	case 1: // Template2
				    	case 2: // Template3

							MyCmb.Items.Add(0, StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 107, true));  // Quasar
							MyCmb.Items.Add(1, StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 108, true));  // Prime
							MyCmb.Items.Add(2, StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 109, true));  // Aria
							MyCmb.Items.Add(3, StringheFunct.CercaStringa(30127, _DatiGlobali.StringheGlobali, 0, true));    // EXS
							MyCmb.Items.Add(4, StringheFunct.CercaStringa(30151, _DatiGlobali.StringheGlobali, 0, true));    // PRO
							MyCmb.Items.Add(5, StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 118, true)); // SOL+

							// Settaggi di default
							if (MyCmb.Value == null) MyCmb.Value = 5;
							break;

				    	case 3: // Template4

							// Tile 3 keeps the data values 2 to 5 of the shared list, so the same
							// value names the same release as on tiles 0 to 2, even with fewer
							// items.
							MyCmb.Items.Add(2, StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 109, true));  // Aria
							MyCmb.Items.Add(3, StringheFunct.CercaStringa(30127, _DatiGlobali.StringheGlobali, 0, true));    // EXS
							MyCmb.Items.Add(4, StringheFunct.CercaStringa(30151, _DatiGlobali.StringheGlobali, 0, true));    // PRO
							MyCmb.Items.Add(5, StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 118, true)); // SOL+

							// Settaggi di default
							if (MyCmb.Value == null) MyCmb.Value = 5;
							break;

				    	case 4: // Template5
				    	case 5: // Template6

							// On tiles 4 and 5 the data values restart at 0, so value 1 here is
							// not the same release as value 1 on tiles 0 to 3; Crea passes the
							// value to nuovoCliente together with family 6 for these tiles.
							MyCmb.Items.Add(0, StringheFunct.CercaStringa(30151, _DatiGlobali.StringheGlobali, 0, true));    // PRO
							MyCmb.Items.Add(1, StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 118, true)); // SOL+

							// Settaggi di default
							if (MyCmb.Value == null) MyCmb.Value = 1;
							break;
					}

				break;

				// Brand 2 offers a single release per tile, and the default selects it, so the
				// combo always carries a value.
				case 2:
					switch (bTemplate)
					{
						case 0: // Template1
						case 1: // Template2
						case 2: // Template3
							MyCmb.Items.Add(3, StringheFunct.CercaStringa(30127, _DatiGlobali.StringheGlobali, 0, true));    // EXS
							if (MyCmb.Value == null) MyCmb.Value = 3;
							break;

						case 3: // Template4
							MyCmb.Items.Add(3, StringheFunct.CercaStringa(30127, _DatiGlobali.StringheGlobali, 0, true));    // EXS
							if (MyCmb.Value == null) MyCmb.Value = 3;
							break;

						case 4: // Template5
						case 5: // Template6
							MyCmb.Items.Add(0, StringheFunct.CercaStringa(30151, _DatiGlobali.StringheGlobali, 0, true));    // PRO
							if (MyCmb.Value == null) MyCmb.Value = 0;
							break;
					}

					break;
			}

		}

		/// <summary>
		/// Derives the tile, combo and background colours from the skin RGB components and applies
		/// brand-specific images and borders.
		/// </summary>
		private void ApplicaSkin()
		{
			Color MyColorSfondo = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
			Color MyColorFont = Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);
			// Tile background is the skin colour darkened to 60 percent, truncated by the int
			// cast; for example a skin of (100, 150, 200) gives (60, 90, 120).
			Color MyColorBackgroundTemplate = Color.FromArgb((int)(myLib.general.Skin_Gen_R * 0.60), (int)(myLib.general.Skin_Gen_G * 0.60), (int)(myLib.general.Skin_Gen_B * 0.60));

			float f_R, f_G, f_B;

			f_R = myLib.general.Skin_Gen_R;
			f_G = myLib.general.Skin_Gen_G;
			f_B = myLib.general.Skin_Gen_B;
			// Moves each component 30 percent of the way toward 255; for R = 100 this gives (255 -
			// 100) * 0.3 + 100 = 146.5, which the cast at 207 truncates to 146. The result stays
			// between the input and 255 as long as the input is between 0 and 255.
			f_R = (float)((255 - f_R) * 0.3) + f_R;
			f_G = (float)((255 - f_G) * 0.3) + f_G;
			f_B = (float)((255 - f_B) * 0.3) + f_B;

			Color MyColorMouseHover = Color.FromArgb((int)f_R, (int)f_G, (int)f_B);

			// Brand 1 borders every tile in the font colour. Brand 2 borders tiles 1 to 4 in the
			// darkened background colour and tiles 5 and 6 in the font colour.
			switch (myPers.Brand)
			{
				case 1:
					// Logo
					btnTemplate1.Appearance.Image = Resources.TilesTalmenex.Logo1;
					btnTemplate2.Appearance.Image = Resources.TilesTalmenex.Logo3;
					btnTemplate3.Appearance.Image = Resources.TilesTalmenex.Logo5;
					btnTemplate4.Appearance.Image = Resources.TilesTalmenex.Logo7;
					btnTemplate5.Appearance.Image = Resources.TilesTalmenex.Logo9;
					btnTemplate6.Appearance.Image = Resources.TilesTalmenex.Logo11;
					// Bordi
					pnlTemplate1.Appearance.BorderColor = MyColorFont;
					pnlTemplate2.Appearance.BorderColor = MyColorFont;
					pnlTemplate3.Appearance.BorderColor = MyColorFont;
					pnlTemplate4.Appearance.BorderColor = MyColorFont;
					pnlTemplate5.Appearance.BorderColor = MyColorFont;
					pnlTemplate6.Appearance.BorderColor = MyColorFont;
					break;
				case 2:
					// Logo
					btnTemplate1.Appearance.Image = Resources.TilesBrirolix.Logo1;
					btnTemplate2.Appearance.Image = Resources.TilesBrirolix.Logo3;
					btnTemplate3.Appearance.Image = Resources.TilesBrirolix.Logo5;
					btnTemplate4.Appearance.Image = Resources.TilesBrirolix.Logo7;
					btnTemplate5.Appearance.Image = Resources.TilesBrirolix.Logo9;
					btnTemplate6.Appearance.Image = Resources.TilesBrirolix.Logo11;
					// Bordi
					pnlTemplate1.Appearance.BorderColor = MyColorBackgroundTemplate;
					pnlTemplate2.Appearance.BorderColor = MyColorBackgroundTemplate;
					pnlTemplate3.Appearance.BorderColor = MyColorBackgroundTemplate;
					pnlTemplate4.Appearance.BorderColor = MyColorBackgroundTemplate;
					pnlTemplate5.Appearance.BorderColor = MyColorFont;
					pnlTemplate6.Appearance.BorderColor = MyColorFont;
					break;
			}

			// Templates
			if (myPers.Brand == 2)
			{
				pnlTemplate1.Appearance.BackColor = Color.White;
				pnlTemplate2.Appearance.BackColor = Color.White;
				pnlTemplate3.Appearance.BackColor = Color.White;
				pnlTemplate4.Appearance.BackColor = Color.White;
				pnlTemplate5.Appearance.BackColor = Color.White;
				pnlTemplate6.Appearance.BackColor = Color.White;

				pnlMain.BackColor = Color.FromArgb(243, 180, 42);
			}
			else
			{
				pnlTemplate1.Appearance.BackColor = MyColorBackgroundTemplate;
				pnlTemplate2.Appearance.BackColor = MyColorBackgroundTemplate;
				pnlTemplate3.Appearance.BackColor = MyColorBackgroundTemplate;
				pnlTemplate4.Appearance.BackColor = MyColorBackgroundTemplate;
				pnlTemplate5.Appearance.BackColor = MyColorBackgroundTemplate;
				pnlTemplate6.Appearance.BackColor = MyColorBackgroundTemplate;

				// Template
				pnlMain.BackColor = MyColorMouseHover;
			}

			// Combo
			cmbFirmwareDisp_1.Appearance.BackColor = MyColorBackgroundTemplate;
			cmbFirmwareDisp_1.Appearance.ForeColor = MyColorFont;

			cmbFirmwareDisp_2.Appearance.BackColor = MyColorBackgroundTemplate;
			cmbFirmwareDisp_2.Appearance.ForeColor = MyColorFont;

			cmbFirmwareDisp_3.Appearance.BackColor = MyColorBackgroundTemplate;
			cmbFirmwareDisp_3.Appearance.ForeColor = MyColorFont;

			cmbFirmwareDisp_4.Appearance.BackColor = MyColorBackgroundTemplate;
			cmbFirmwareDisp_4.Appearance.ForeColor = MyColorFont;

			cmbFirmwareDisp_5.Appearance.BackColor = MyColorBackgroundTemplate;
			cmbFirmwareDisp_5.Appearance.ForeColor = MyColorFont;

			cmbFirmwareDisp_6.Appearance.BackColor = MyColorBackgroundTemplate;
			cmbFirmwareDisp_6.Appearance.ForeColor = MyColorFont;


			// Testo
			lblNuovoDocumento.ForeColor = MyColorSfondo;
		}

		/// <summary>
		/// Highlights one tile: index n (0 to 5) shows hover image Logo(2n+2) for the brand, a
		/// white button border and an orange number. For example, n = 3 shows Logo8 on
		/// btnTemplate4. An index outside 0 to 5 changes nothing.
		/// </summary>
		private void GestioneHover(byte bTemplate)
		{
			switch (bTemplate)
			{
				case 0:
					// With a brand other than 1 or 2 the image stays as it was, but the border and
					// number colour still change below.
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate1.Appearance.Image = Resources.TilesTalmenex.Logo2;
							break;

						case 2:
							btnTemplate1.Appearance.Image = Resources.TilesBrirolix.Logo2;
							break;
					}

					btnTemplate1.Appearance.BorderColor = Color.White;
					lbl1Template1.ForeColor = Color.FromArgb(247, 143, 30);
					break;
				case 1:
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate2.Appearance.Image = Resources.TilesTalmenex.Logo4;
							break;

						case 2:
							btnTemplate2.Appearance.Image = Resources.TilesBrirolix.Logo4;
							break;
					}

					btnTemplate2.Appearance.BorderColor = Color.White;
					lbl1Template2.ForeColor = Color.FromArgb(247, 143, 30);
					break;
				case 2:
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate3.Appearance.Image = Resources.TilesTalmenex.Logo6;
							break;

						case 2:
							btnTemplate3.Appearance.Image = Resources.TilesBrirolix.Logo6;
							break;
					}

					btnTemplate3.Appearance.BorderColor = Color.White;
					lbl1Template3.ForeColor = Color.FromArgb(247, 143, 30);
					break;
				case 3:
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate4.Appearance.Image = Resources.TilesTalmenex.Logo8;
							break;

						case 2:
							btnTemplate4.Appearance.Image = Resources.TilesBrirolix.Logo8;
							break;
					}

					btnTemplate4.Appearance.BorderColor = Color.White;
					lbl1Template4.ForeColor = Color.FromArgb(247, 143, 30);
					break;
				case 4:
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate5.Appearance.Image = Resources.TilesTalmenex.Logo10;
							break;

						case 2:
							btnTemplate5.Appearance.Image = Resources.TilesBrirolix.Logo10;
							break;
					}

					btnTemplate5.Appearance.BorderColor = Color.White;
					lbl1Template5.ForeColor = Color.FromArgb(247, 143, 30);
					break;
				case 5:
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate6.Appearance.Image = Resources.TilesTalmenex.Logo12;
							break;

						case 2:
							btnTemplate6.Appearance.Image = Resources.TilesBrirolix.Logo12;
							break;
					}

					btnTemplate6.Appearance.BorderColor = Color.White;
					lbl1Template6.ForeColor = Color.FromArgb(247, 143, 30);
					break;
			}
		}

		/// <summary>
		/// Undoes GestioneHover for one tile by restoring resting image Logo(2n+1), a grey border
		/// and a white number. The extra value 100 resets all six tiles at once, and any other
		/// value does nothing.
		/// </summary>
		private void GestioneLeave(byte bTemplate)
		{
			switch (bTemplate)
			{
				case 0:
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate1.Appearance.Image = Resources.TilesTalmenex.Logo1;
							break;

						case 2:
							btnTemplate1.Appearance.Image = Resources.TilesBrirolix.Logo1;
							break;
					}

					btnTemplate1.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					lbl1Template1.ForeColor = Color.White;
					break;
				case 1:

					switch (myPers.Brand)
					{
						case 1:
							btnTemplate2.Appearance.Image = Resources.TilesTalmenex.Logo3;
							break;

						case 2:
							btnTemplate2.Appearance.Image = Resources.TilesBrirolix.Logo3;
							break;
					}

					btnTemplate2.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					lbl1Template2.ForeColor = Color.White;
					break;
				case 2:

					switch (myPers.Brand)
					{
						case 1:
							btnTemplate3.Appearance.Image = Resources.TilesTalmenex.Logo5;
							break;

						case 2:
							btnTemplate3.Appearance.Image = Resources.TilesBrirolix.Logo5;
							break;
					}

					btnTemplate3.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					lbl1Template3.ForeColor = Color.White;
					break;
				case 3:

					switch (myPers.Brand)
					{
						case 1:
							btnTemplate4.Appearance.Image = Resources.TilesTalmenex.Logo7;
							break;

						case 2:
							btnTemplate4.Appearance.Image = Resources.TilesBrirolix.Logo7;
							break;
					}

					btnTemplate4.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					lbl1Template4.ForeColor = Color.White;
					break;
				case 4:

					switch (myPers.Brand)
					{
						case 1:
							btnTemplate5.Appearance.Image = Resources.TilesTalmenex.Logo9;
							break;

						case 2:
							btnTemplate5.Appearance.Image = Resources.TilesBrirolix.Logo9;
							break;
					}

					btnTemplate5.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					lbl1Template5.ForeColor = Color.White;
					break;
				case 5:

					switch (myPers.Brand)
					{
						case 1:
							btnTemplate6.Appearance.Image = Resources.TilesTalmenex.Logo11;
							break;

						case 2:
							btnTemplate6.Appearance.Image = Resources.TilesBrirolix.Logo11;
							break;
					}

					btnTemplate6.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					lbl1Template6.ForeColor = Color.White;
					break;

				// The bulk reset lets callers clear whichever tile was highlighted without
				// tracking it.
				case 100:

					// Template1
					btnTemplate1.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate1.Appearance.Image = Resources.TilesTalmenex.Logo1;
							break;

						case 2:
							btnTemplate1.Appearance.Image = Resources.TilesBrirolix.Logo1;
							break;
					}

					lbl1Template1.ForeColor = Color.White;

					// Template2
					btnTemplate2.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate2.Appearance.Image = Resources.TilesTalmenex.Logo3;
							break;

						case 2:
							btnTemplate2.Appearance.Image = Resources.TilesBrirolix.Logo3;
							break;
					}

					lbl1Template2.ForeColor = Color.White;

					// Template3
					btnTemplate3.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate3.Appearance.Image = Resources.TilesTalmenex.Logo5;
							break;

						case 2:
							btnTemplate3.Appearance.Image = Resources.TilesBrirolix.Logo5;
							break;
					}

					lbl1Template3.ForeColor = Color.White;

					// Template4
					btnTemplate4.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate4.Appearance.Image = Resources.TilesTalmenex.Logo7;
							break;

						case 2:
							btnTemplate4.Appearance.Image = Resources.TilesBrirolix.Logo7;
							break;
					}

					lbl1Template4.ForeColor = Color.White;

					// Template5
					btnTemplate5.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate5.Appearance.Image = Resources.TilesTalmenex.Logo9;
							break;

						case 2:
							btnTemplate5.Appearance.Image = Resources.TilesBrirolix.Logo9;
							break;
					}

					lbl1Template5.ForeColor = Color.White;

					// Template6
					btnTemplate6.Appearance.BorderColor = Color.FromArgb(81, 88, 105);
					switch (myPers.Brand)
					{
						case 1:
							btnTemplate6.Appearance.Image = Resources.TilesTalmenex.Logo11;
							break;

						case 2:
							btnTemplate6.Appearance.Image = Resources.TilesBrirolix.Logo11;
							break;
					}

					lbl1Template6.ForeColor = Color.White;

					break;
			}
		}

		/// <summary>
		/// Each hover handler resets all tiles before highlighting its own, so at most one tile
		/// looks highlighted. Moving straight from one tile to another therefore never leaves the
		/// first one lit, although no MouseLeave handlers are wired.
		/// </summary>
		private void pnlTemplate1_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(0);
		}

		private void pnlTemplate2_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(1);
		}

		private void pnlTemplate3_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(2);
		}

		private void pnlTemplate4_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(3);
		}

		private void pnlTemplate5_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(4);
		}

		private void pnlTemplate6_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(5);
		}

		/// <summary>
		/// The panel, its button and both labels each raise their own MouseHover, so all four are
		/// wired to the same pair of calls, letting the highlight follow the pointer anywhere on
		/// the tile.
		/// </summary>
		private void btnTemplate1_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(0);
		}

		private void btnTemplate2_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(1);
		}

		private void btnTemplate3_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(2);
		}

		private void btnTemplate4_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(3);
		}

		private void btnTemplate5_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(4);
		}

		private void btnTemplate6_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(5);
		}

		private void lbl1Template1_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(0);
		}

		private void lbl1Template2_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(1);
		}

		private void lbl1Template3_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(2);
		}

		private void lbl1Template4_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(3);
		}

		private void lbl1Template5_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(4);
		}

		private void lbl1Template6_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(5);
		}

		private void lbl2Template1_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(0);
		}

		private void lbl2Template2_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(1);
		}


		private void lbl2Template3_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(2);
		}

		private void lbl2Template4_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(3);
		}

		private void lbl2Template5_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(4);
		}

		private void lbl2Template6_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(5);
		}

		/// <summary>
		/// Hovering over the background between tiles clears every highlight.
		/// </summary>
		private void pnlMain_MouseHover(System.Object sender, System.EventArgs e)
		{
			GestioneLeave(100);
		}

		/// <summary>
		/// Selection is shown by a Rounded3 border on the chosen panel and Solid on the other five;
		/// every click handler must set all six, or an earlier selection would stay drawn.
		/// </summary>
		private void btnTemplate1_Click(System.Object sender, System.EventArgs e)
		{
			pnlTemplate1.BorderStyle = UIElementBorderStyle.Rounded3;
			pnlTemplate2.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate3.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate4.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate5.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate6.BorderStyle = UIElementBorderStyle.Solid;

			// Crea reads this index to choose the family, the model type and which combo supplies
			// the release.
			this.Modello_PRIME = 0;

			// Abilita crea
			btnCrea.BackColor = Color.FromArgb(247, 143, 30);
			btnCrea.Enabled = true;
		}

		private void btnTemplate2_Click(System.Object sender, System.EventArgs e)
		{
			pnlTemplate1.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate2.BorderStyle = UIElementBorderStyle.Rounded3;
			pnlTemplate3.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate4.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate5.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate6.BorderStyle = UIElementBorderStyle.Solid;

			this.Modello_PRIME = 1;

			// Abilita crea
			btnCrea.BackColor = Color.FromArgb(247, 143, 30);
			btnCrea.Enabled = true;
		}

		private void btnTemplate3_Click(System.Object sender, System.EventArgs e)
		{
			pnlTemplate1.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate2.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate3.BorderStyle = UIElementBorderStyle.Rounded3;
			pnlTemplate4.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate5.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate6.BorderStyle = UIElementBorderStyle.Solid;

			this.Modello_PRIME = 2;

			// Abilita crea
			btnCrea.BackColor = Color.FromArgb(247, 143, 30);
			btnCrea.Enabled = true;
		}

		private void btnTemplate4_Click(System.Object sender, System.EventArgs e)
		{
			pnlTemplate1.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate2.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate3.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate4.BorderStyle = UIElementBorderStyle.Rounded3;
			pnlTemplate5.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate6.BorderStyle = UIElementBorderStyle.Solid;

			this.Modello_PRIME = 3;

			// Abilita crea
			btnCrea.BackColor = Color.FromArgb(247, 143, 30);
			btnCrea.Enabled = true;
		}

		private void btnTemplate5_Click(System.Object sender, System.EventArgs e)
		{
			pnlTemplate1.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate2.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate3.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate4.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate5.BorderStyle = UIElementBorderStyle.Rounded3;
			pnlTemplate6.BorderStyle = UIElementBorderStyle.Solid;

			this.Modello_PRIME = 4;

			// Abilita crea
			btnCrea.BackColor = Color.FromArgb(247, 143, 30);
			btnCrea.Enabled = true;
		}

		private void btnTemplate6_Click(System.Object sender, System.EventArgs e)
		{
			pnlTemplate1.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate2.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate3.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate4.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate5.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate6.BorderStyle = UIElementBorderStyle.Rounded3;

			this.Modello_PRIME = 5;

			// Abilita crea
			btnCrea.BackColor = Color.FromArgb(247, 143, 30);
			btnCrea.Enabled = true;
		}

		/// <summary>
		/// Despite the caption, this handler does not close the form: it clears the selection look
		/// and disables Crea, and ImpostaLingua reuses it for the initial state.
		/// </summary>
		private void btnChiudi_Click(System.Object sender, System.EventArgs e)
		{
			pnlTemplate1.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate2.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate3.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate4.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate4.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate5.BorderStyle = UIElementBorderStyle.Solid;
			pnlTemplate6.BorderStyle = UIElementBorderStyle.Solid;

			// Disabilita crea
			btnCrea.BackColor = Color.FromArgb(81, 88, 105);
			btnCrea.Enabled = false;
		}

		/// <summary>
		/// Does nothing unless the main form's tab count is at most MAX_NUM_TABS_SH. Otherwise it
		/// converts the selected tile into a family (5 for tiles 0 to 3, 6 for tiles 4 and 5), a
		/// model type and a release.
		/// </summary>
		private void btnCrea_Click(System.Object sender, System.EventArgs e)
		{
			if (_myForm.ultraTabControl1.Tabs.Count <= _myForm.MAX_NUM_TABS_SH)
			{
				short bFamiglia = 5;
				short bRelease = 0;
				byte bTipoModello = 0;

				// The model type equals the index for tiles 0 to 3 and restarts at 0 for tiles 4
				// and 5; for example, Modello_PRIME 5 gives family 6 and model type 1.
				switch (Modello_PRIME)
				{
					case 0:
						bFamiglia = 5;
						// Value is the data value given to Items.Add in CaricaReleaseFW;
						// Convert.ToInt16 turns a null Value into 0.
						bRelease = Convert.ToInt16(cmbFirmwareDisp_1.Value);
						bTipoModello = 0;
						break;
					case 1:
						bFamiglia = 5;
						bRelease = Convert.ToInt16(cmbFirmwareDisp_2.Value);
						bTipoModello = 1;
						break;
					case 2:
						bFamiglia = 5;
						bRelease = Convert.ToInt16(cmbFirmwareDisp_3.Value);
						bTipoModello = 2;

						break;
					case 3:
						bFamiglia = 5;
						bRelease = Convert.ToInt16(cmbFirmwareDisp_4.Value);
						bTipoModello = 3;
						break;

				case 4:
						bFamiglia = 6;
						bRelease = Convert.ToInt16(cmbFirmwareDisp_5.Value);
						bTipoModello = 0;
						break;

				case 5:
						bFamiglia = 6;
						bRelease = Convert.ToInt16(cmbFirmwareDisp_6.Value);
						bTipoModello = 1;
						break;
			}

				// Imposto le define della release selezionata 
				if (bFamiglia == 5)
				{
					// V5
					Centrale5.general MyCentrale5 = new Centrale5.general(0, _DatiGlobali, "");
				}
				else if (bFamiglia == 6)
				{
					// V6
					Centrale6.general MyCentrale6 = new Centrale6.general(0, _DatiGlobali, "");
				}
						
				// Opens the new document in the main form with the family, model type and release
				// worked out above.
				_myForm.nuovoCliente(bFamiglia, bTipoModello, bRelease);
            }
		}

        /// <summary>
        /// Picking a release in a tile's combo also selects that tile and enables Crea. Only combos
        /// 1 to 4 are wired to such a handler in InitializeComponent.
        /// </summary>
        private void cmbFirmwareDisp_1_SelectionChanged(object sender, EventArgs e)
        {
	        btnTemplate1_Click(null, null);
        }

        private void cmbFirmwareDisp_2_SelectionChanged(object sender, EventArgs e)
        {
	        btnTemplate2_Click(null, null);
        }

        private void cmbFirmwareDisp_3_SelectionChanged(object sender, EventArgs e)
        {
	        btnTemplate3_Click(null, null);
        }

        private void cmbFirmwareDisp_4_SelectionChanged(object sender, EventArgs e)
        {
	        btnTemplate4_Click(null, null);
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes, and a form shown modally is not disposed on
        /// close, hence the explicit Dispose afterwards.
        /// </summary>
        private void btnApriCollegata_Click(object sender, EventArgs e)
        {
	        frmConnessioneGuidata form = new frmConnessioneGuidata(_DatiGlobali, _myForm);
	        form.ShowDialog(this);

	        form.Dispose();
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

		/// <summary>
		/// Disposes the designer component container when disposing is true, then lets Form release
		/// the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout: six identical 263x208 tiles, each holding a logo button, a
		/// release combo and two labels. Each tile's panel client area, button and labels route
		/// Click to the same btnTemplateN_Click and MouseHover to a handler for that tile. Crea
		/// starts disabled.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.btnApriCollegata = new System.Windows.Forms.Button();
			this.pnlTemplate6 = new Infragistics.Win.Misc.UltraPanel();
			this.btnTemplate6 = new Infragistics.Win.Misc.UltraButton();
			this.cmbFirmwareDisp_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lbl2Template6 = new System.Windows.Forms.Label();
			this.lbl1Template6 = new System.Windows.Forms.Label();
			this.pnlTemplate5 = new Infragistics.Win.Misc.UltraPanel();
			this.btnTemplate5 = new Infragistics.Win.Misc.UltraButton();
			this.cmbFirmwareDisp_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lbl2Template5 = new System.Windows.Forms.Label();
			this.lbl1Template5 = new System.Windows.Forms.Label();
			this.pnlTemplate4 = new Infragistics.Win.Misc.UltraPanel();
			this.btnTemplate4 = new Infragistics.Win.Misc.UltraButton();
			this.cmbFirmwareDisp_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lbl2Template4 = new System.Windows.Forms.Label();
			this.lbl1Template4 = new System.Windows.Forms.Label();
			this.lblPlaceHolder = new System.Windows.Forms.Label();
			this.pnlTemplate3 = new Infragistics.Win.Misc.UltraPanel();
			this.btnTemplate3 = new Infragistics.Win.Misc.UltraButton();
			this.cmbFirmwareDisp_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lbl2Template3 = new System.Windows.Forms.Label();
			this.lbl1Template3 = new System.Windows.Forms.Label();
			this.pnlTemplate2 = new Infragistics.Win.Misc.UltraPanel();
			this.btnTemplate2 = new Infragistics.Win.Misc.UltraButton();
			this.cmbFirmwareDisp_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lbl2Template2 = new System.Windows.Forms.Label();
			this.lbl1Template2 = new System.Windows.Forms.Label();
			this.pnlTemplate1 = new Infragistics.Win.Misc.UltraPanel();
			this.btnTemplate1 = new Infragistics.Win.Misc.UltraButton();
			this.cmbFirmwareDisp_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lbl2Template1 = new System.Windows.Forms.Label();
			this.lbl1Template1 = new System.Windows.Forms.Label();
			this.btnCrea = new System.Windows.Forms.Button();
			this.btnChiudi = new System.Windows.Forms.Button();
			this.lblNuovoDocumento = new System.Windows.Forms.Label();
			this.AddAppointmentMenu = new System.Windows.Forms.MenuItem();
			this.EditAppointmentMenu = new System.Windows.Forms.MenuItem();
			this.DeleteAppointmentMenu = new System.Windows.Forms.MenuItem();
			this.pnlMain.SuspendLayout();
			this.pnlTemplate6.ClientArea.SuspendLayout();
			this.pnlTemplate6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_6)).BeginInit();
			this.pnlTemplate5.ClientArea.SuspendLayout();
			this.pnlTemplate5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_5)).BeginInit();
			this.pnlTemplate4.ClientArea.SuspendLayout();
			this.pnlTemplate4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_4)).BeginInit();
			this.pnlTemplate3.ClientArea.SuspendLayout();
			this.pnlTemplate3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_3)).BeginInit();
			this.pnlTemplate2.ClientArea.SuspendLayout();
			this.pnlTemplate2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_2)).BeginInit();
			this.pnlTemplate1.ClientArea.SuspendLayout();
			this.pnlTemplate1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_1)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.AutoScroll = true;
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb(81, 88, 105);
			this.pnlMain.Controls.Add(this.btnApriCollegata);
			this.pnlMain.Controls.Add(this.pnlTemplate6);
			this.pnlMain.Controls.Add(this.pnlTemplate5);
			this.pnlMain.Controls.Add(this.pnlTemplate4);
			this.pnlMain.Controls.Add(this.lblPlaceHolder);
			this.pnlMain.Controls.Add(this.pnlTemplate3);
			this.pnlMain.Controls.Add(this.pnlTemplate2);
			this.pnlMain.Controls.Add(this.pnlTemplate1);
			this.pnlMain.Controls.Add(this.btnCrea);
			this.pnlMain.Controls.Add(this.btnChiudi);
			this.pnlMain.Controls.Add(this.lblNuovoDocumento);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(1158, 813);
			this.pnlMain.TabIndex = 26;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			this.pnlMain.MouseHover += new System.EventHandler(this.pnlMain_MouseHover);
			// 
			// btnApriCollegata
			// 
			this.btnApriCollegata.BackColor = System.Drawing.Color.FromArgb(247, 143, 30);
			this.btnApriCollegata.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnApriCollegata.FlatAppearance.BorderSize = 2;
			this.btnApriCollegata.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnApriCollegata.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnApriCollegata.ForeColor = System.Drawing.Color.White;
			this.btnApriCollegata.Location = new System.Drawing.Point(449, 667);
			this.btnApriCollegata.Name = "btnApriCollegata";
			this.btnApriCollegata.Size = new System.Drawing.Size(266, 49);
			this.btnApriCollegata.TabIndex = 84;
			this.btnApriCollegata.Text = "_Apri centrale collegata";
			this.btnApriCollegata.UseVisualStyleBackColor = false;
			this.btnApriCollegata.Click += new System.EventHandler(this.btnApriCollegata_Click);
			// 
			// pnlTemplate6
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
			appearance1.BorderColor = System.Drawing.Color.FromArgb(247, 143, 30);
			this.pnlTemplate6.Appearance = appearance1;
			this.pnlTemplate6.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.pnlTemplate6.ClientArea.Controls.Add(this.btnTemplate6);
			this.pnlTemplate6.ClientArea.Controls.Add(this.cmbFirmwareDisp_6);
			this.pnlTemplate6.ClientArea.Controls.Add(this.lbl2Template6);
			this.pnlTemplate6.ClientArea.Controls.Add(this.lbl1Template6);
			this.pnlTemplate6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlTemplate6.Location = new System.Drawing.Point(452, 134);
			this.pnlTemplate6.Name = "pnlTemplate6";
			this.pnlTemplate6.Size = new System.Drawing.Size(263, 208);
			this.pnlTemplate6.TabIndex = 83;
			this.pnlTemplate6.ClickClient += new System.EventHandler(this.btnTemplate6_Click);
			this.pnlTemplate6.MouseHoverClient += new System.EventHandler(this.pnlTemplate6_MouseHover);
			// 
			// btnTemplate6
			// 
			this.btnTemplate6.BackColorInternal = System.Drawing.Color.Transparent;
			this.btnTemplate6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnTemplate6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnTemplate6.ImageSize = new System.Drawing.Size(121, 151);
			this.btnTemplate6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTemplate6.Location = new System.Drawing.Point(6, 4);
			this.btnTemplate6.Name = "btnTemplate6";
			this.btnTemplate6.ShowFocusRect = false;
			this.btnTemplate6.ShowOutline = false;
			this.btnTemplate6.Size = new System.Drawing.Size(121, 144);
			this.btnTemplate6.TabIndex = 86;
			this.btnTemplate6.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnTemplate6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnTemplate6.Click += new System.EventHandler(this.btnTemplate6_Click);
			this.btnTemplate6.MouseHover += new System.EventHandler(this.btnTemplate6_MouseHover);
			// 
			// cmbFirmwareDisp_6
			// 
			appearance2.TextHAlignAsString = "Center";
			this.cmbFirmwareDisp_6.Appearance = appearance2;
			this.cmbFirmwareDisp_6.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbFirmwareDisp_6.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.cmbFirmwareDisp_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbFirmwareDisp_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbFirmwareDisp_6.Location = new System.Drawing.Point(9, 182);
			this.cmbFirmwareDisp_6.Name = "cmbFirmwareDisp_6";
			this.cmbFirmwareDisp_6.Size = new System.Drawing.Size(245, 20);
			this.cmbFirmwareDisp_6.TabIndex = 85;
			// 
			// lbl2Template6
			// 
			this.lbl2Template6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl2Template6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl2Template6.ForeColor = System.Drawing.Color.FromArgb(81, 88, 105);
			this.lbl2Template6.Location = new System.Drawing.Point(0, 160);
			this.lbl2Template6.Name = "lbl2Template6";
			this.lbl2Template6.Size = new System.Drawing.Size(263, 18);
			this.lbl2Template6.TabIndex = 5;
			this.lbl2Template6.Text = "_Centrale antintrusione 40 zone";
			this.lbl2Template6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lbl2Template6.Click += new System.EventHandler(this.btnTemplate6_Click);
			this.lbl2Template6.MouseHover += new System.EventHandler(this.lbl2Template6_MouseHover);
			// 
			// lbl1Template6
			// 
			this.lbl1Template6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl1Template6.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1Template6.ForeColor = System.Drawing.Color.White;
			this.lbl1Template6.Location = new System.Drawing.Point(167, 93);
			this.lbl1Template6.Name = "lbl1Template6";
			this.lbl1Template6.Size = new System.Drawing.Size(84, 55);
			this.lbl1Template6.TabIndex = 4;
			this.lbl1Template6.Text = "40";
			this.lbl1Template6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl1Template6.Click += new System.EventHandler(this.btnTemplate6_Click);
			this.lbl1Template6.MouseHover += new System.EventHandler(this.lbl1Template6_MouseHover);
			// 
			// pnlTemplate5
			// 
			appearance3.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
			appearance3.BorderColor = System.Drawing.Color.FromArgb(247, 143, 30);
			this.pnlTemplate5.Appearance = appearance3;
			this.pnlTemplate5.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.pnlTemplate5.ClientArea.Controls.Add(this.btnTemplate5);
			this.pnlTemplate5.ClientArea.Controls.Add(this.cmbFirmwareDisp_5);
			this.pnlTemplate5.ClientArea.Controls.Add(this.lbl2Template5);
			this.pnlTemplate5.ClientArea.Controls.Add(this.lbl1Template5);
			this.pnlTemplate5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlTemplate5.Location = new System.Drawing.Point(165, 134);
			this.pnlTemplate5.Name = "pnlTemplate5";
			this.pnlTemplate5.Size = new System.Drawing.Size(263, 208);
			this.pnlTemplate5.TabIndex = 82;
			this.pnlTemplate5.ClickClient += new System.EventHandler(this.btnTemplate5_Click);
			this.pnlTemplate5.MouseHoverClient += new System.EventHandler(this.pnlTemplate5_MouseHover);
			// 
			// btnTemplate5
			// 
			this.btnTemplate5.BackColorInternal = System.Drawing.Color.Transparent;
			this.btnTemplate5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnTemplate5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnTemplate5.ImageSize = new System.Drawing.Size(121, 151);
			this.btnTemplate5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTemplate5.Location = new System.Drawing.Point(6, 4);
			this.btnTemplate5.Name = "btnTemplate5";
			this.btnTemplate5.ShowFocusRect = false;
			this.btnTemplate5.ShowOutline = false;
			this.btnTemplate5.Size = new System.Drawing.Size(121, 144);
			this.btnTemplate5.TabIndex = 86;
			this.btnTemplate5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnTemplate5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnTemplate5.Click += new System.EventHandler(this.btnTemplate5_Click);
			this.btnTemplate5.MouseHover += new System.EventHandler(this.btnTemplate5_MouseHover);
			// 
			// cmbFirmwareDisp_5
			// 
			appearance4.TextHAlignAsString = "Center";
			this.cmbFirmwareDisp_5.Appearance = appearance4;
			this.cmbFirmwareDisp_5.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbFirmwareDisp_5.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.cmbFirmwareDisp_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbFirmwareDisp_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbFirmwareDisp_5.Location = new System.Drawing.Point(9, 182);
			this.cmbFirmwareDisp_5.Name = "cmbFirmwareDisp_5";
			this.cmbFirmwareDisp_5.Size = new System.Drawing.Size(245, 20);
			this.cmbFirmwareDisp_5.TabIndex = 84;
			// 
			// lbl2Template5
			// 
			this.lbl2Template5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl2Template5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl2Template5.ForeColor = System.Drawing.Color.FromArgb(81, 88, 105);
			this.lbl2Template5.Location = new System.Drawing.Point(0, 160);
			this.lbl2Template5.Name = "lbl2Template5";
			this.lbl2Template5.Size = new System.Drawing.Size(263, 18);
			this.lbl2Template5.TabIndex = 5;
			this.lbl2Template5.Text = "_Centrale antintrusione 20 zone";
			this.lbl2Template5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lbl2Template5.Click += new System.EventHandler(this.btnTemplate5_Click);
			this.lbl2Template5.MouseHover += new System.EventHandler(this.lbl2Template5_MouseHover);
			// 
			// lbl1Template5
			// 
			this.lbl1Template5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl1Template5.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1Template5.ForeColor = System.Drawing.Color.White;
			this.lbl1Template5.Location = new System.Drawing.Point(167, 93);
			this.lbl1Template5.Name = "lbl1Template5";
			this.lbl1Template5.Size = new System.Drawing.Size(84, 55);
			this.lbl1Template5.TabIndex = 4;
			this.lbl1Template5.Text = "20";
			this.lbl1Template5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl1Template5.Click += new System.EventHandler(this.btnTemplate5_Click);
			this.lbl1Template5.MouseHover += new System.EventHandler(this.lbl1Template5_MouseHover);
			// 
			// pnlTemplate4
			// 
			appearance5.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
			appearance5.BorderColor = System.Drawing.Color.FromArgb(247, 143, 30);
			this.pnlTemplate4.Appearance = appearance5;
			this.pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.pnlTemplate4.ClientArea.Controls.Add(this.btnTemplate4);
			this.pnlTemplate4.ClientArea.Controls.Add(this.cmbFirmwareDisp_4);
			this.pnlTemplate4.ClientArea.Controls.Add(this.lbl2Template4);
			this.pnlTemplate4.ClientArea.Controls.Add(this.lbl1Template4);
			this.pnlTemplate4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlTemplate4.Location = new System.Drawing.Point(737, 361);
			this.pnlTemplate4.Name = "pnlTemplate4";
			this.pnlTemplate4.Size = new System.Drawing.Size(263, 208);
			this.pnlTemplate4.TabIndex = 77;
			this.pnlTemplate4.ClickClient += new System.EventHandler(this.btnTemplate4_Click);
			this.pnlTemplate4.MouseHoverClient += new System.EventHandler(this.pnlTemplate4_MouseHover);
			// 
			// btnTemplate4
			// 
			this.btnTemplate4.BackColorInternal = System.Drawing.Color.Transparent;
			this.btnTemplate4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnTemplate4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnTemplate4.ImageSize = new System.Drawing.Size(121, 151);
			this.btnTemplate4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTemplate4.Location = new System.Drawing.Point(6, 4);
			this.btnTemplate4.Name = "btnTemplate4";
			this.btnTemplate4.ShowFocusRect = false;
			this.btnTemplate4.ShowOutline = false;
			this.btnTemplate4.Size = new System.Drawing.Size(121, 151);
			this.btnTemplate4.TabIndex = 86;
			this.btnTemplate4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnTemplate4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnTemplate4.Click += new System.EventHandler(this.btnTemplate4_Click);
			this.btnTemplate4.MouseHover += new System.EventHandler(this.btnTemplate4_MouseHover);
			// 
			// cmbFirmwareDisp_4
			// 
			appearance6.TextHAlignAsString = "Center";
			this.cmbFirmwareDisp_4.Appearance = appearance6;
			this.cmbFirmwareDisp_4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbFirmwareDisp_4.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.cmbFirmwareDisp_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbFirmwareDisp_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbFirmwareDisp_4.Location = new System.Drawing.Point(9, 182);
			this.cmbFirmwareDisp_4.Name = "cmbFirmwareDisp_4";
			this.cmbFirmwareDisp_4.Size = new System.Drawing.Size(245, 20);
			this.cmbFirmwareDisp_4.TabIndex = 81;
			this.cmbFirmwareDisp_4.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_4_SelectionChanged);
			// 
			// lbl2Template4
			// 
			this.lbl2Template4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl2Template4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl2Template4.ForeColor = System.Drawing.Color.FromArgb(81, 88, 105);
			this.lbl2Template4.Location = new System.Drawing.Point(0, 160);
			this.lbl2Template4.Name = "lbl2Template4";
			this.lbl2Template4.Size = new System.Drawing.Size(263, 18);
			this.lbl2Template4.TabIndex = 5;
			this.lbl2Template4.Text = "_Centrale antintrusione 500 zone";
			this.lbl2Template4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lbl2Template4.Click += new System.EventHandler(this.btnTemplate4_Click);
			this.lbl2Template4.MouseHover += new System.EventHandler(this.lbl2Template4_MouseHover);
			// 
			// lbl1Template4
			// 
			this.lbl1Template4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl1Template4.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1Template4.ForeColor = System.Drawing.Color.White;
			this.lbl1Template4.Location = new System.Drawing.Point(167, 93);
			this.lbl1Template4.Name = "lbl1Template4";
			this.lbl1Template4.Size = new System.Drawing.Size(84, 55);
			this.lbl1Template4.TabIndex = 4;
			this.lbl1Template4.Text = "500";
			this.lbl1Template4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl1Template4.Click += new System.EventHandler(this.btnTemplate4_Click);
			this.lbl1Template4.MouseHover += new System.EventHandler(this.lbl1Template4_MouseHover);
			// 
			// lblPlaceHolder
			// 
			this.lblPlaceHolder.AutoSize = true;
			this.lblPlaceHolder.Location = new System.Drawing.Point(1097, 800);
			this.lblPlaceHolder.Name = "lblPlaceHolder";
			this.lblPlaceHolder.Size = new System.Drawing.Size(10, 13);
			this.lblPlaceHolder.TabIndex = 76;
			this.lblPlaceHolder.Text = ".";
			// 
			// pnlTemplate3
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
			appearance7.BorderColor = System.Drawing.Color.FromArgb(247, 143, 30);
			this.pnlTemplate3.Appearance = appearance7;
			this.pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.pnlTemplate3.ClientArea.Controls.Add(this.btnTemplate3);
			this.pnlTemplate3.ClientArea.Controls.Add(this.cmbFirmwareDisp_3);
			this.pnlTemplate3.ClientArea.Controls.Add(this.lbl2Template3);
			this.pnlTemplate3.ClientArea.Controls.Add(this.lbl1Template3);
			this.pnlTemplate3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlTemplate3.Location = new System.Drawing.Point(449, 361);
			this.pnlTemplate3.Name = "pnlTemplate3";
			this.pnlTemplate3.Size = new System.Drawing.Size(263, 208);
			this.pnlTemplate3.TabIndex = 9;
			this.pnlTemplate3.ClickClient += new System.EventHandler(this.btnTemplate3_Click);
			this.pnlTemplate3.MouseHoverClient += new System.EventHandler(this.pnlTemplate3_MouseHover);
			// 
			// btnTemplate3
			// 
			this.btnTemplate3.BackColorInternal = System.Drawing.Color.Transparent;
			this.btnTemplate3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnTemplate3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnTemplate3.ImageSize = new System.Drawing.Size(121, 151);
			this.btnTemplate3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTemplate3.Location = new System.Drawing.Point(6, 4);
			this.btnTemplate3.Name = "btnTemplate3";
			this.btnTemplate3.ShowFocusRect = false;
			this.btnTemplate3.ShowOutline = false;
			this.btnTemplate3.Size = new System.Drawing.Size(121, 151);
			this.btnTemplate3.TabIndex = 85;
			this.btnTemplate3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnTemplate3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnTemplate3.Click += new System.EventHandler(this.btnTemplate3_Click);
			this.btnTemplate3.MouseHover += new System.EventHandler(this.btnTemplate3_MouseHover);
			// 
			// cmbFirmwareDisp_3
			// 
			appearance8.TextHAlignAsString = "Center";
			this.cmbFirmwareDisp_3.Appearance = appearance8;
			this.cmbFirmwareDisp_3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbFirmwareDisp_3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.cmbFirmwareDisp_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbFirmwareDisp_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbFirmwareDisp_3.Location = new System.Drawing.Point(9, 182);
			this.cmbFirmwareDisp_3.Name = "cmbFirmwareDisp_3";
			this.cmbFirmwareDisp_3.Size = new System.Drawing.Size(245, 20);
			this.cmbFirmwareDisp_3.TabIndex = 80;
			this.cmbFirmwareDisp_3.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_3_SelectionChanged);
			// 
			// lbl2Template3
			// 
			this.lbl2Template3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl2Template3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl2Template3.ForeColor = System.Drawing.Color.FromArgb(81, 88, 105);
			this.lbl2Template3.Location = new System.Drawing.Point(0, 160);
			this.lbl2Template3.Name = "lbl2Template3";
			this.lbl2Template3.Size = new System.Drawing.Size(263, 18);
			this.lbl2Template3.TabIndex = 5;
			this.lbl2Template3.Text = "_Centrale antintrusione 240 zone";
			this.lbl2Template3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lbl2Template3.Click += new System.EventHandler(this.btnTemplate3_Click);
			this.lbl2Template3.MouseHover += new System.EventHandler(this.lbl2Template3_MouseHover);
			// 
			// lbl1Template3
			// 
			this.lbl1Template3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl1Template3.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1Template3.ForeColor = System.Drawing.Color.White;
			this.lbl1Template3.Location = new System.Drawing.Point(167, 93);
			this.lbl1Template3.Name = "lbl1Template3";
			this.lbl1Template3.Size = new System.Drawing.Size(84, 55);
			this.lbl1Template3.TabIndex = 4;
			this.lbl1Template3.Text = "240";
			this.lbl1Template3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl1Template3.Click += new System.EventHandler(this.btnTemplate3_Click);
			this.lbl1Template3.MouseHover += new System.EventHandler(this.lbl1Template3_MouseHover);
			// 
			// pnlTemplate2
			// 
			appearance9.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
			appearance9.BorderColor = System.Drawing.Color.FromArgb(247, 143, 30);
			this.pnlTemplate2.Appearance = appearance9;
			this.pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.pnlTemplate2.ClientArea.Controls.Add(this.btnTemplate2);
			this.pnlTemplate2.ClientArea.Controls.Add(this.cmbFirmwareDisp_2);
			this.pnlTemplate2.ClientArea.Controls.Add(this.lbl2Template2);
			this.pnlTemplate2.ClientArea.Controls.Add(this.lbl1Template2);
			this.pnlTemplate2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlTemplate2.Location = new System.Drawing.Point(165, 361);
			this.pnlTemplate2.Name = "pnlTemplate2";
			this.pnlTemplate2.Size = new System.Drawing.Size(263, 208);
			this.pnlTemplate2.TabIndex = 8;
			this.pnlTemplate2.ClickClient += new System.EventHandler(this.btnTemplate2_Click);
			this.pnlTemplate2.MouseHoverClient += new System.EventHandler(this.pnlTemplate2_MouseHover);
			// 
			// btnTemplate2
			// 
			this.btnTemplate2.BackColorInternal = System.Drawing.Color.Transparent;
			this.btnTemplate2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnTemplate2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnTemplate2.ImageSize = new System.Drawing.Size(121, 151);
			this.btnTemplate2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTemplate2.Location = new System.Drawing.Point(6, 4);
			this.btnTemplate2.Name = "btnTemplate2";
			this.btnTemplate2.ShowFocusRect = false;
			this.btnTemplate2.ShowOutline = false;
			this.btnTemplate2.Size = new System.Drawing.Size(121, 151);
			this.btnTemplate2.TabIndex = 86;
			this.btnTemplate2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnTemplate2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnTemplate2.Click += new System.EventHandler(this.btnTemplate2_Click);
			this.btnTemplate2.MouseHover += new System.EventHandler(this.btnTemplate2_MouseHover);
			// 
			// cmbFirmwareDisp_2
			// 
			appearance10.TextHAlignAsString = "Center";
			this.cmbFirmwareDisp_2.Appearance = appearance10;
			this.cmbFirmwareDisp_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbFirmwareDisp_2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.cmbFirmwareDisp_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbFirmwareDisp_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbFirmwareDisp_2.Location = new System.Drawing.Point(9, 182);
			this.cmbFirmwareDisp_2.Name = "cmbFirmwareDisp_2";
			this.cmbFirmwareDisp_2.Size = new System.Drawing.Size(245, 20);
			this.cmbFirmwareDisp_2.TabIndex = 79;
			this.cmbFirmwareDisp_2.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_2_SelectionChanged);
			this.cmbFirmwareDisp_2.Click += new System.EventHandler(this.btnTemplate2_Click);
			// 
			// lbl2Template2
			// 
			this.lbl2Template2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl2Template2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl2Template2.ForeColor = System.Drawing.Color.FromArgb(81, 88, 105);
			this.lbl2Template2.Location = new System.Drawing.Point(0, 160);
			this.lbl2Template2.Name = "lbl2Template2";
			this.lbl2Template2.Size = new System.Drawing.Size(263, 18);
			this.lbl2Template2.TabIndex = 5;
			this.lbl2Template2.Text = "_Centrale antintrusione 120 zone";
			this.lbl2Template2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lbl2Template2.Click += new System.EventHandler(this.btnTemplate2_Click);
			this.lbl2Template2.MouseHover += new System.EventHandler(this.lbl2Template2_MouseHover);
			// 
			// lbl1Template2
			// 
			this.lbl1Template2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl1Template2.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1Template2.ForeColor = System.Drawing.Color.White;
			this.lbl1Template2.Location = new System.Drawing.Point(167, 93);
			this.lbl1Template2.Name = "lbl1Template2";
			this.lbl1Template2.Size = new System.Drawing.Size(84, 55);
			this.lbl1Template2.TabIndex = 4;
			this.lbl1Template2.Text = "120";
			this.lbl1Template2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl1Template2.Click += new System.EventHandler(this.btnTemplate2_Click);
			this.lbl1Template2.MouseHover += new System.EventHandler(this.lbl1Template2_MouseHover);
			// 
			// pnlTemplate1
			// 
			appearance11.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
			appearance11.BorderColor = System.Drawing.Color.FromArgb(247, 143, 30);
			this.pnlTemplate1.Appearance = appearance11;
			this.pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.pnlTemplate1.ClientArea.Controls.Add(this.btnTemplate1);
			this.pnlTemplate1.ClientArea.Controls.Add(this.cmbFirmwareDisp_1);
			this.pnlTemplate1.ClientArea.Controls.Add(this.lbl2Template1);
			this.pnlTemplate1.ClientArea.Controls.Add(this.lbl1Template1);
			this.pnlTemplate1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlTemplate1.Location = new System.Drawing.Point(737, 134);
			this.pnlTemplate1.Name = "pnlTemplate1";
			this.pnlTemplate1.Size = new System.Drawing.Size(263, 208);
			this.pnlTemplate1.TabIndex = 7;
			this.pnlTemplate1.ClickClient += new System.EventHandler(this.btnTemplate1_Click);
			this.pnlTemplate1.MouseHoverClient += new System.EventHandler(this.pnlTemplate1_MouseHover);
			// 
			// btnTemplate1
			// 
			this.btnTemplate1.BackColorInternal = System.Drawing.Color.Transparent;
			this.btnTemplate1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnTemplate1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnTemplate1.ImageSize = new System.Drawing.Size(121, 151);
			this.btnTemplate1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTemplate1.Location = new System.Drawing.Point(6, 4);
			this.btnTemplate1.Name = "btnTemplate1";
			this.btnTemplate1.ShowFocusRect = false;
			this.btnTemplate1.ShowOutline = false;
			this.btnTemplate1.Size = new System.Drawing.Size(121, 151);
			this.btnTemplate1.TabIndex = 86;
			this.btnTemplate1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnTemplate1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnTemplate1.Click += new System.EventHandler(this.btnTemplate1_Click);
			this.btnTemplate1.MouseHover += new System.EventHandler(this.btnTemplate1_MouseHover);
			// 
			// cmbFirmwareDisp_1
			// 
			appearance12.TextHAlignAsString = "Center";
			this.cmbFirmwareDisp_1.Appearance = appearance12;
			this.cmbFirmwareDisp_1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbFirmwareDisp_1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.cmbFirmwareDisp_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbFirmwareDisp_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbFirmwareDisp_1.Location = new System.Drawing.Point(9, 182);
			this.cmbFirmwareDisp_1.Name = "cmbFirmwareDisp_1";
			this.cmbFirmwareDisp_1.Size = new System.Drawing.Size(245, 20);
			this.cmbFirmwareDisp_1.TabIndex = 78;
			this.cmbFirmwareDisp_1.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_1_SelectionChanged);
			// 
			// lbl2Template1
			// 
			this.lbl2Template1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl2Template1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl2Template1.ForeColor = System.Drawing.Color.FromArgb(81, 88, 105);
			this.lbl2Template1.Location = new System.Drawing.Point(0, 160);
			this.lbl2Template1.Name = "lbl2Template1";
			this.lbl2Template1.Size = new System.Drawing.Size(263, 18);
			this.lbl2Template1.TabIndex = 2;
			this.lbl2Template1.Text = "_Centrale antintrusione 60 zone";
			this.lbl2Template1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lbl2Template1.Click += new System.EventHandler(this.btnTemplate1_Click);
			this.lbl2Template1.MouseHover += new System.EventHandler(this.lbl2Template1_MouseHover);
			// 
			// lbl1Template1
			// 
			this.lbl1Template1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl1Template1.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1Template1.ForeColor = System.Drawing.Color.White;
			this.lbl1Template1.Location = new System.Drawing.Point(167, 93);
			this.lbl1Template1.Name = "lbl1Template1";
			this.lbl1Template1.Size = new System.Drawing.Size(84, 55);
			this.lbl1Template1.TabIndex = 1;
			this.lbl1Template1.Text = "60";
			this.lbl1Template1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl1Template1.Click += new System.EventHandler(this.btnTemplate1_Click);
			this.lbl1Template1.MouseHover += new System.EventHandler(this.lbl1Template1_MouseHover);
			// 
			// btnCrea
			// 
			this.btnCrea.BackColor = System.Drawing.Color.FromArgb(81, 88, 105);
			this.btnCrea.Enabled = false;
			this.btnCrea.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnCrea.FlatAppearance.BorderSize = 2;
			this.btnCrea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCrea.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCrea.ForeColor = System.Drawing.Color.White;
			this.btnCrea.Location = new System.Drawing.Point(586, 603);
			this.btnCrea.Name = "btnCrea";
			this.btnCrea.Size = new System.Drawing.Size(126, 49);
			this.btnCrea.TabIndex = 6;
			this.btnCrea.Text = "_Crea";
			this.btnCrea.UseVisualStyleBackColor = false;
			this.btnCrea.Click += new System.EventHandler(this.btnCrea_Click);
			// 
			// btnChiudi
			// 
			this.btnChiudi.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnChiudi.FlatAppearance.BorderSize = 2;
			this.btnChiudi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnChiudi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnChiudi.ForeColor = System.Drawing.Color.White;
			this.btnChiudi.Location = new System.Drawing.Point(449, 603);
			this.btnChiudi.Name = "btnChiudi";
			this.btnChiudi.Size = new System.Drawing.Size(126, 49);
			this.btnChiudi.TabIndex = 5;
			this.btnChiudi.Text = "_Chiudi";
			this.btnChiudi.UseVisualStyleBackColor = true;
			this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
			// 
			// lblNuovoDocumento
			// 
			this.lblNuovoDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNuovoDocumento.ForeColor = System.Drawing.Color.White;
			this.lblNuovoDocumento.Location = new System.Drawing.Point(20, 46);
			this.lblNuovoDocumento.Name = "lblNuovoDocumento";
			this.lblNuovoDocumento.Size = new System.Drawing.Size(1119, 45);
			this.lblNuovoDocumento.TabIndex = 1;
			this.lblNuovoDocumento.Text = "_Nuovo documento";
			this.lblNuovoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// AddAppointmentMenu
			// 
			this.AddAppointmentMenu.Index = -1;
			this.AddAppointmentMenu.Text = "";
			// 
			// EditAppointmentMenu
			// 
			this.EditAppointmentMenu.Index = -1;
			this.EditAppointmentMenu.Text = "";
			// 
			// DeleteAppointmentMenu
			// 
			this.DeleteAppointmentMenu.Index = -1;
			this.DeleteAppointmentMenu.Text = "";
			// 
			// frmApriTemplate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(1158, 813);
			this.Controls.Add(this.pnlMain);
			this.Name = "frmApriTemplate";
			this.Tag = "TEM";
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.pnlTemplate6.ClientArea.ResumeLayout(false);
			this.pnlTemplate6.ClientArea.PerformLayout();
			this.pnlTemplate6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_6)).EndInit();
			this.pnlTemplate5.ClientArea.ResumeLayout(false);
			this.pnlTemplate5.ClientArea.PerformLayout();
			this.pnlTemplate5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_5)).EndInit();
			this.pnlTemplate4.ClientArea.ResumeLayout(false);
			this.pnlTemplate4.ClientArea.PerformLayout();
			this.pnlTemplate4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_4)).EndInit();
			this.pnlTemplate3.ClientArea.ResumeLayout(false);
			this.pnlTemplate3.ClientArea.PerformLayout();
			this.pnlTemplate3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_3)).EndInit();
			this.pnlTemplate2.ClientArea.ResumeLayout(false);
			this.pnlTemplate2.ClientArea.PerformLayout();
			this.pnlTemplate2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_2)).EndInit();
			this.pnlTemplate1.ClientArea.ResumeLayout(false);
			this.pnlTemplate1.ClientArea.PerformLayout();
			this.pnlTemplate1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_1)).EndInit();
			this.ResumeLayout(false);
		}
    }
}
