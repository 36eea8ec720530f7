/*
 * A form where the user picks one of four panel templates and a firmware release for it, then asks
 * the main form to open a new document for that choice, or opens the guided connection dialog
 * instead. At construction it loads the localized texts, fills the four firmware combos for the
 * brand in myPers, and then paints the form in the skin colours and with the brand's images.
 * Hovering over any part of a template card highlights that card alone. Clicking a card, or
 * changing its combo, records the template index in Modello_PRIME and enables btnCrea.
 * btnCrea_Click then reads that index and the matching combo's value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using globaldef;

namespace IxraVex
{
	/// <summary>
	/// Template numbers 0 to 3 used by the methods below map to the controls suffixed 1 to 4, so
	/// template 2 is pnlTemplate3, btnTemplate3, lbl1Template3 and cmbFirmwareDisp_3.
	/// </summary>
	public class frmApriTemplate_OLD : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared application data passed in by the caller; its StringheGlobali table supplies
		/// every caption, and it is handed on to the connection dialog.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// Main form that hosts the new document; btnCrea_Click reads its tab count and limit and
		/// calls its nuovoCliente.
		/// </summary>
		private frmMain _myForm;

		/// <summary>
		/// Index 0 to 3 of the selected template, set only by the btnTemplateN_Click handlers and
		/// read by btnCrea_Click; it starts at 0 before any choice.
		/// </summary>
		byte Modello_PRIME = 0;

		/// <summary>
		/// Its Brand value (1 or 2) selects the firmware list, the image set and the colour scheme.
		/// </summary>
		Personal.personalSettings myPers = new Personal.personalSettings();

		/// <summary>
		/// Working image list built in ApplicaSkin from the brand's eight designer images; even
		/// indices hold each template's idle image and the following odd index holds its hover
		/// image.
		/// </summary>
		private System.Windows.Forms.ImageList MyImgList = null;

		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.MenuItem AddAppointmentMenu;
		private System.Windows.Forms.MenuItem EditAppointmentMenu;
		private System.Windows.Forms.MenuItem DeleteAppointmentMenu;
		private System.Windows.Forms.Label lblNuovoDocumento;
		private System.Windows.Forms.Button btnTemplate1;
		private System.Windows.Forms.Label lbl2Template1;
		private System.Windows.Forms.Label lbl1Template1;
		private System.Windows.Forms.Label lbl2Template3;
		private System.Windows.Forms.Label lbl1Template3;
		private System.Windows.Forms.Button btnTemplate3;
		private System.Windows.Forms.Label lbl2Template2;
		private System.Windows.Forms.Label lbl1Template2;
		private System.Windows.Forms.Button btnTemplate2;
		private System.Windows.Forms.Button btnCrea;
		private System.Windows.Forms.Button btnChiudi;
		private Infragistics.Win.Misc.UltraPanel pnlTemplate1;
		private Infragistics.Win.Misc.UltraPanel pnlTemplate3;
		private Infragistics.Win.Misc.UltraPanel pnlTemplate2;
		private System.Windows.Forms.Label lblPlaceHolder;
		private System.Windows.Forms.ImageList imageList_Centrali_TALMENEX;
		private Infragistics.Win.Misc.UltraPanel pnlTemplate4;
		private System.Windows.Forms.Label lbl2Template4;
		private System.Windows.Forms.Label lbl1Template4;
		private System.Windows.Forms.Button btnTemplate4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp_1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp_4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp_3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp_2;
		private System.Windows.Forms.ImageList imageList_Centrali_BRIROLIX;
		private System.Windows.Forms.Button btnApriCollegata;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first because every later step writes to the designer
		/// controls.
		/// </summary>
		public frmApriTemplate_OLD(ref globaldef.globaldatatype DatiGlobali, frmMain myForm)
		{
			InitializeComponent();

			// Stored before ImpostaLingua, which reads the string table through this field.
			_DatiGlobali = DatiGlobali;
            _myForm = myForm;
			ImpostaLingua();

			// Runs after the texts are set; ApplicaSkin reads the skin colour components from
			// myLib.general and uses the brand images.
			UpdateDatabase updateDatabase = new UpdateDatabase(DatiGlobali);
			updateDatabase.CaricaSkin();
			ApplicaSkin();
		}

        #region Gestione lingua		

		/// <summary>
		/// Each caption comes from StringheFunct.CercaStringa, looked up in the global string table
		/// by the pair of numbers given.
		/// </summary>
		private void ImpostaLingua()
		{
            lblNuovoDocumento.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 100, true);
            lbl1Template1.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 101, true);
            lbl2Template1.Text = StringheFunct.CercaStringa(30009, _DatiGlobali.StringheGlobali, 121, true);
            lbl1Template2.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 102, true);
            lbl2Template2.Text = StringheFunct.CercaStringa(30009, _DatiGlobali.StringheGlobali, 122, true);
            lbl1Template3.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 103, true);
            lbl2Template3.Text = StringheFunct.CercaStringa(30009, _DatiGlobali.StringheGlobali, 123, true);
            lbl1Template4.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 104, true);
            lbl2Template4.Text = StringheFunct.CercaStringa(30079, _DatiGlobali.StringheGlobali, 100, true);
            btnChiudi.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 105, true);
            btnCrea.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 106, true);
            btnApriCollegata.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 100, true);

            // Each combo is filled with the firmware releases for its template number.
            CaricaReleaseFW(0, cmbFirmwareDisp_1);
            CaricaReleaseFW(1, cmbFirmwareDisp_2);
            CaricaReleaseFW(2, cmbFirmwareDisp_3);
            CaricaReleaseFW(3, cmbFirmwareDisp_4);
            
            // Called last so that, whatever selection the combo setup above left behind, the form
            // starts with every card unframed and btnCrea disabled.
            btnChiudi_Click(null, null);
		}

        /// <summary>
        /// Rebuilds the item list of one firmware combo for template bTemplate. Each item pairs a
        /// numeric data value, which becomes the combo's Value, with a localized display text. When
        /// no value is chosen yet, it sets a default.
        /// </summary>
        private void CaricaReleaseFW(byte bTemplate, Infragistics.Win.UltraWinEditors.UltraComboEditor MyCmb)
        {
            MyCmb.Items.Clear();

            // Any Brand other than 1 or 2 leaves the combo empty and without a default.
            switch (myPers.Brand)
            {
                ///////////////////////////////////////////////////////////////////////////
                // TALMENEX
                ///////////////////////////////////////////////////////////////////////////
                
                case 1:
                    // Brand 1 offers values 0 to 4 for templates 0 to 2, but only values 2 to 4
                    // for template 3.
                    switch (bTemplate)
                    {
                        case 0:
                        case 1:
                        case 2:
                            MyCmb.Items.Add(0, StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 107, true));
                            MyCmb.Items.Add(1, StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 108, true));
                            MyCmb.Items.Add(2, StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 109, true));
                            MyCmb.Items.Add(3, StringheFunct.CercaStringa(30127, _DatiGlobali.StringheGlobali, 0, true));
                            MyCmb.Items.Add(4, StringheFunct.CercaStringa(30151, _DatiGlobali.StringheGlobali, 0, true));
                            break;

                        case 3:
                            MyCmb.Items.Add(2, StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 109, true));
                            MyCmb.Items.Add(3, StringheFunct.CercaStringa(30127, _DatiGlobali.StringheGlobali, 0, true));
                            MyCmb.Items.Add(4, StringheFunct.CercaStringa(30151, _DatiGlobali.StringheGlobali, 0, true));
                            break;
                    }
                    // The default is 4 only if no value is set yet, so an existing choice is kept
                    // when this runs again.
                    if (MyCmb.Value == null) MyCmb.Value = 4;
                    break;

                ///////////////////////////////////////////////////////////////////////////
                // BRIROLIX
                ///////////////////////////////////////////////////////////////////////////
                case 2:
                    // Brand 2 offers only values 3 and 4 for every template.
                    switch (bTemplate)
                    {
                        case 0:
                        case 1:
                        case 2:
                            MyCmb.Items.Add(3, StringheFunct.CercaStringa(30127, _DatiGlobali.StringheGlobali, 0, true));
                            MyCmb.Items.Add(4, StringheFunct.CercaStringa(30151, _DatiGlobali.StringheGlobali, 0, true));
                            break;

                        case 3:
                            MyCmb.Items.Add(3, StringheFunct.CercaStringa(30127, _DatiGlobali.StringheGlobali, 0, true));
                            MyCmb.Items.Add(4, StringheFunct.CercaStringa(30151, _DatiGlobali.StringheGlobali, 0, true));
                            break;
                    }
                    // Brand 2 defaults to value 3 when nothing is selected.
                    if (MyCmb.Value == null) MyCmb.Value = 3;
                    break;
            }
        }		

        #endregion

        #region Gestione SKIN		
		
		/// <summary>
		/// Derives the form palette from the skin RGB components and applies the brand's images and
		/// colours to the cards, the combos and the title.
		/// </summary>
		private void ApplicaSkin()
		{
			System.Drawing.Color Green = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
			System.Drawing.Color White = System.Drawing.Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);

			// Grey darkens each skin component to 60 percent; for example, a red of 100 gives
			// (int)60.0 = 60.
			System.Drawing.Color Grey = System.Drawing.Color.FromArgb((int)(myLib.general.Skin_Gen_R * 0.6), (int)(myLib.general.Skin_Gen_G * 0.6), (int)(myLib.general.Skin_Gen_B * 0.6));

			float appoggio_R = myLib.general.Skin_Gen_R;
			float appoggio_G = myLib.general.Skin_Gen_G;
			float appoggio_B = myLib.general.Skin_Gen_B;

			// Faccio floating-point
			appoggio_R = (float)((255f - appoggio_R) * 0.3) + appoggio_R;
			// Each component is moved 30 percent of the way toward 255; for example, a red of 100
			// gives (255 - 100) * 0.3 + 100 = 146.5, truncated to 146 by the int cast below.
			appoggio_G = (float)((255f - appoggio_G) * 0.3) + appoggio_G;
			appoggio_B = (float)((255f - appoggio_B) * 0.3) + appoggio_B;

			System.Drawing.Color GreenLight = System.Drawing.Color.FromArgb((int)appoggio_R, (int)appoggio_G, (int)appoggio_B);

			// Images added to this list are held at 224 by 256 pixels with 32-bit colour.
			MyImgList = new ImageList();
			MyImgList.ImageSize = new Size(224, 256);
			MyImgList.ColorDepth = ColorDepth.Depth32Bit;

			// Prima importo le immagini in comune
			switch (myPers.Brand)
			{
				///////////////////////////////////////////////////////////////////////////
				// TALMENEX
				///////////////////////////////////////////////////////////////////////////
				
				case 1:
					// All eight images are copied in the same order as in the designer list, so
					// the idle and hover pairs for each template stay at indices 2n and 2n+1.
					MyImgList.Images.Add(imageList_Centrali_TALMENEX.Images[0]);
					MyImgList.Images.Add(imageList_Centrali_TALMENEX.Images[1]);
					MyImgList.Images.Add(imageList_Centrali_TALMENEX.Images[2]);
					MyImgList.Images.Add(imageList_Centrali_TALMENEX.Images[3]);
					MyImgList.Images.Add(imageList_Centrali_TALMENEX.Images[4]);
					MyImgList.Images.Add(imageList_Centrali_TALMENEX.Images[5]);
					MyImgList.Images.Add(imageList_Centrali_TALMENEX.Images[6]);
					MyImgList.Images.Add(imageList_Centrali_TALMENEX.Images[7]);

					pnlTemplate1.Appearance.BorderColor = White;
					pnlTemplate2.Appearance.BorderColor = White;
					pnlTemplate3.Appearance.BorderColor = White;
					pnlTemplate4.Appearance.BorderColor = White;
					break;

				///////////////////////////////////////////////////////////////////////////
				// BRIROLIX
				///////////////////////////////////////////////////////////////////////////
				
				case 2:
					MyImgList.Images.Add(imageList_Centrali_BRIROLIX.Images[0]);
					MyImgList.Images.Add(imageList_Centrali_BRIROLIX.Images[1]);
					MyImgList.Images.Add(imageList_Centrali_BRIROLIX.Images[2]);
					MyImgList.Images.Add(imageList_Centrali_BRIROLIX.Images[3]);
					MyImgList.Images.Add(imageList_Centrali_BRIROLIX.Images[4]);
					MyImgList.Images.Add(imageList_Centrali_BRIROLIX.Images[5]);
					MyImgList.Images.Add(imageList_Centrali_BRIROLIX.Images[6]);
					MyImgList.Images.Add(imageList_Centrali_BRIROLIX.Images[7]);

					pnlTemplate1.Appearance.BorderColor = Grey;
					pnlTemplate2.Appearance.BorderColor = Grey;
					pnlTemplate3.Appearance.BorderColor = Grey;
					pnlTemplate4.Appearance.BorderColor = Grey;				
					
					break;
			}

			// These are the idle images for templates 0 to 3; only brands 1 and 2 fill MyImgList,
			// and these reads need all eight entries.
			btnTemplate1.BackgroundImage = MyImgList.Images[0];
			btnTemplate2.BackgroundImage = MyImgList.Images[2];
			btnTemplate3.BackgroundImage = MyImgList.Images[4];
			btnTemplate4.BackgroundImage = MyImgList.Images[6];

			// Brand 2 uses white cards on a fixed orange background, while every other brand uses
			// grey cards on the lightened skin colour.
			if (myPers.Brand == 2)	// BRIROLIX
			{
                pnlTemplate1.Appearance.BackColor = Color.White;
                pnlTemplate2.Appearance.BackColor = Color.White;
                pnlTemplate3.Appearance.BackColor = Color.White;
                pnlTemplate4.Appearance.BackColor = Color.White;

                pnlMain.BackColor = Color.FromArgb(243, 180, 42);
			}
			else					// TALMENEX
			{
				pnlTemplate1.Appearance.BackColor = Grey;
				pnlTemplate2.Appearance.BackColor = Grey;
				pnlTemplate3.Appearance.BackColor = Grey;
				pnlTemplate4.Appearance.BackColor = Grey;

				pnlMain.BackColor = GreenLight;
            }

			// The combos get the same grey background and skin font colour for every brand.
			cmbFirmwareDisp_1.Appearance.BackColor = Grey;
			cmbFirmwareDisp_1.Appearance.ForeColor = White;
			
			cmbFirmwareDisp_2.Appearance.BackColor = Grey;
			cmbFirmwareDisp_2.Appearance.ForeColor = White;			
			
			cmbFirmwareDisp_3.Appearance.BackColor = Grey;
			cmbFirmwareDisp_3.Appearance.ForeColor = White;			
			
			cmbFirmwareDisp_4.Appearance.BackColor = Grey;
			cmbFirmwareDisp_4.Appearance.ForeColor = White;			
			
			lblNuovoDocumento.ForeColor = Green;
		}

		/// <summary>
		/// Highlights one card: it shows the hover image (odd index 2n+1), gives the button a white
		/// flat border and turns the title label orange.
		/// </summary>
		private void GestioneHover(byte bTemplate)
		{
			switch (bTemplate)
			{
				case 0:
					btnTemplate1.BackgroundImage = MyImgList.Images[1];
					btnTemplate1.FlatAppearance.BorderColor = System.Drawing.Color.White;
					lbl1Template1.ForeColor = System.Drawing.Color.FromArgb(247, 143, 30);
					break;

				case 1:
					btnTemplate2.BackgroundImage = MyImgList.Images[3];
					btnTemplate2.FlatAppearance.BorderColor = System.Drawing.Color.White;
					lbl1Template2.ForeColor = System.Drawing.Color.FromArgb(247, 143, 30);
					break;

				case 2:
					btnTemplate3.BackgroundImage = MyImgList.Images[5];
					btnTemplate3.FlatAppearance.BorderColor = System.Drawing.Color.White;
					lbl1Template3.ForeColor = System.Drawing.Color.FromArgb(247, 143, 30);
					break;

				case 3:
					btnTemplate4.BackgroundImage = MyImgList.Images[7];
					btnTemplate4.FlatAppearance.BorderColor = System.Drawing.Color.White;
					lbl1Template4.ForeColor = System.Drawing.Color.FromArgb(247, 143, 30);
					break;
			}
		}

		/// <summary>
		/// Restores cards to their idle look. Template numbers 0 to 3 address a single card, and
		/// 100 resets all four cards to their even-index image, the dark border colour and white
		/// titles.
		/// </summary>
		private void GestioneLeave(byte bTemplate)
		{
			switch (bTemplate)
			{
				case 0:
					btnTemplate1.BackgroundImage = MyImgList.Images[0];
					btnTemplate1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(81, 88, 105);
					lbl1Template1.ForeColor = System.Drawing.Color.White;
					break;

				case 1:
					btnTemplate1.BackgroundImage = MyImgList.Images[2];
					btnTemplate2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(81, 88, 105);
					lbl1Template2.ForeColor = System.Drawing.Color.White;
					break;

				case 2:
					btnTemplate1.BackgroundImage = MyImgList.Images[4];
					btnTemplate3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(81, 88, 105);
					lbl1Template3.ForeColor = System.Drawing.Color.White;
					break;

				case 3:
					btnTemplate1.BackgroundImage = MyImgList.Images[4];
					btnTemplate3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(81, 88, 105);
					lbl1Template3.ForeColor = System.Drawing.Color.White;
					break;

				// Template code 100 is the reset-all value used before every hover and when the
				// pointer rests on the main panel.
				case 100:
					btnTemplate1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(81, 88, 105);
					btnTemplate1.BackgroundImage = MyImgList.Images[0];
					lbl1Template1.ForeColor = System.Drawing.Color.White;

					btnTemplate2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(81, 88, 105);
					btnTemplate2.BackgroundImage = MyImgList.Images[2];
					lbl1Template2.ForeColor = System.Drawing.Color.White;
					
					btnTemplate3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(81, 88, 105);
					btnTemplate3.BackgroundImage = MyImgList.Images[4];
					lbl1Template3.ForeColor = System.Drawing.Color.White;

					btnTemplate4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(81, 88, 105);
					btnTemplate4.BackgroundImage = MyImgList.Images[6];
					lbl1Template4.ForeColor = System.Drawing.Color.White;
					break;
			}
		}

		#endregion

        #region Gestione UI

		/// <summary>
		/// Every hover handler for a card's panel, button or labels first resets all cards and then
		/// highlights its own card, so only one card looks active at a time.
		/// </summary>
		private void pnlTemplate1_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(0);
		}

		private void pnlTemplate2_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(1);
		}

		private void pnlTemplate3_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(2);
        }

        private void pnlTemplate4_MouseHover(object sender, System.EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(3);
        }

		private void btnTemplate1_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(0);
		}

		private void btnTemplate2_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(1);
		}

		private void btnTemplate3_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(2);
		}

		private void btnTemplate4_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(3);
		}

		private void lbl1Template1_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(0);
		}

		private void lbl1Template2_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(1);
		}

		private void lbl1Template3_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(2);
		}

		private void lbl1Template4_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(3);
		}

		private void lbl2Template1_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(0);
		}

		private void lbl2Template2_MouseHover(object sender, System.EventArgs e)
		{
			// This handler only highlights card 1, without the reset call that the other handlers
			// make first.
			GestioneHover(1);
		}

		private void lbl2Template3_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(2);
		}

		private void lbl2Template4_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
			GestioneHover(3);
		}

		/// <summary>
		/// Resting the pointer on the background, outside any card, clears every highlight.
		/// </summary>
		private void pnlMain_MouseHover(object sender, System.EventArgs e)
		{
			GestioneLeave(100);
		}

		#endregion

        #region Gestione pulsanti

		/// <summary>
		/// Selecting a card gives its panel a thick rounded border and the other three a solid one,
		/// stores its index, and turns btnCrea orange and enabled.
		/// </summary>
		private void btnTemplate1_Click(object sender, System.EventArgs e)
		{
			pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;

			pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            // btnCrea_Click uses this value to pick which combo's firmware value to send.
            Modello_PRIME = 0;
            
			btnCrea.BackColor = System.Drawing.Color.FromArgb(247, 143, 30);
			btnCrea.Enabled = true;
        }


		private void btnTemplate2_Click(object sender, System.EventArgs e)
		{
			pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;

			pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            Modello_PRIME = 1;
            
			btnCrea.BackColor = System.Drawing.Color.FromArgb(247, 143, 30);
			btnCrea.Enabled = true;
		}

		private void btnTemplate3_Click(object sender, System.EventArgs e)
		{
			pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;

			pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            Modello_PRIME = 2;
			
			btnCrea.BackColor = System.Drawing.Color.FromArgb(247, 143, 30);
			btnCrea.Enabled = true;
        }

		private void btnTemplate4_Click(object sender, System.EventArgs e)
		{
			pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;

			pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

			Modello_PRIME = 3;
			
			btnCrea.BackColor = System.Drawing.Color.FromArgb(247, 143, 30);
			btnCrea.Enabled = true;
		}

		/// <summary>
		/// Clears the selection: all frames go back to solid and btnCrea returns to its disabled
		/// grey state. The form itself stays open.
		/// </summary>
		private void btnChiudi_Click(object sender, System.EventArgs e)
		{
			pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            // This is the same grey that the designer gives btnCrea, so the reset matches its look
            // at startup.
            btnCrea.BackColor = System.Drawing.Color.FromArgb(81, 88, 105);
			btnCrea.Enabled = false;
		}

		/// <summary>
		/// Opens a new document only while the main form's tab count does not exceed
		/// MAX_NUM_TABS_SH. For example, with a limit of 10, a count of 10 proceeds and 11 does
		/// nothing.
		/// </summary>
		private void btnCrea_Click(object sender, System.EventArgs e)
		{
			if (!(_myForm.ultraTabControl1.Tabs.Count > _myForm.MAX_NUM_TABS_SH))
			{
				short MyProduct;
				short MyVersion = 0;

				// The product code is always 5; only the template and firmware vary.
				MyProduct = 5;	// Messa "a fissa"

				// The firmware comes from the combo of the selected template; Convert.ToInt16
				// turns the stored data value, such as 4, into the short version number.
				switch (Modello_PRIME)
				{
					case 0:
						MyVersion = System.Convert.ToInt16(cmbFirmwareDisp_1.Value);
						break;

					case 1:
						MyVersion = System.Convert.ToInt16(cmbFirmwareDisp_2.Value);
						break;

					case 2:
						MyVersion = System.Convert.ToInt16(cmbFirmwareDisp_3.Value);
						break;

					case 3:
						MyVersion = System.Convert.ToInt16(cmbFirmwareDisp_4.Value);
						break;
				}
				

				Centrale5.general MyMsg = new Centrale5.general(0, _DatiGlobali, "");

				// The main form gets the fixed product, the template index 0 to 3 and the chosen
				// firmware value.
				_myForm.nuovoCliente(MyProduct, Modello_PRIME, MyVersion);
			}
		}

		/// <summary>
		/// Changing a card's firmware also selects that card, so the version sent by btnCrea_Click
		/// always comes from the card that is framed.
		/// </summary>
		private void cmbFirmwareDisp_1_SelectionChanged(object sender, System.EventArgs e)
		{
			btnTemplate1_Click(null, null);
		}

		private void cmbFirmwareDisp_2_SelectionChanged(object sender, System.EventArgs e)
		{
			btnTemplate2_Click(null, null);
		}

		private void cmbFirmwareDisp_3_SelectionChanged(object sender, System.EventArgs e)
		{
			btnTemplate3_Click(null, null);
		}

		private void cmbFirmwareDisp_4_SelectionChanged(object sender, System.EventArgs e)
		{
			btnTemplate4_Click(null, null);
		}

		/// <summary>
		/// Shows the guided connection dialog modally, owned by this form, with the same global
		/// data and main form.
		/// </summary>
		private void btnApriCollegata_Click(object sender, System.EventArgs e)
		{
			frmConnessioneGuidata frm = new frmConnessioneGuidata(_DatiGlobali, _myForm);

			DialogResult dlgRes = frm.ShowDialog(this);

			// A form shown with ShowDialog is not disposed when it closes, so it is released here
			// explicitly.
			frm.Dispose();
		}

        #endregion

        #region Codice generato dal designer

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components, such as the two designer image lists, are released only on an
			// explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			
			// The base form then releases its own controls and handle.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApriTemplate_OLD));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cmbFirmwareDisp_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFirmwareDisp_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFirmwareDisp_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFirmwareDisp_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlTemplate4 = new Infragistics.Win.Misc.UltraPanel();
            this.lbl2Template4 = new System.Windows.Forms.Label();
            this.lbl1Template4 = new System.Windows.Forms.Label();
            this.btnTemplate4 = new System.Windows.Forms.Button();
            this.lblPlaceHolder = new System.Windows.Forms.Label();
            this.pnlTemplate3 = new Infragistics.Win.Misc.UltraPanel();
            this.lbl2Template3 = new System.Windows.Forms.Label();
            this.lbl1Template3 = new System.Windows.Forms.Label();
            this.btnTemplate3 = new System.Windows.Forms.Button();
            this.pnlTemplate2 = new Infragistics.Win.Misc.UltraPanel();
            this.lbl2Template2 = new System.Windows.Forms.Label();
            this.lbl1Template2 = new System.Windows.Forms.Label();
            this.btnTemplate2 = new System.Windows.Forms.Button();
            this.pnlTemplate1 = new Infragistics.Win.Misc.UltraPanel();
            this.lbl2Template1 = new System.Windows.Forms.Label();
            this.lbl1Template1 = new System.Windows.Forms.Label();
            this.btnTemplate1 = new System.Windows.Forms.Button();
            this.btnCrea = new System.Windows.Forms.Button();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.lblNuovoDocumento = new System.Windows.Forms.Label();
            this.AddAppointmentMenu = new System.Windows.Forms.MenuItem();
            this.EditAppointmentMenu = new System.Windows.Forms.MenuItem();
            this.DeleteAppointmentMenu = new System.Windows.Forms.MenuItem();
            this.imageList_Centrali_TALMENEX = new System.Windows.Forms.ImageList(this.components);
            this.imageList_Centrali_BRIROLIX = new System.Windows.Forms.ImageList(this.components);
            this.btnApriCollegata = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_1)).BeginInit();
            this.pnlTemplate4.ClientArea.SuspendLayout();
            this.pnlTemplate4.SuspendLayout();
            this.pnlTemplate3.ClientArea.SuspendLayout();
            this.pnlTemplate3.SuspendLayout();
            this.pnlTemplate2.ClientArea.SuspendLayout();
            this.pnlTemplate2.SuspendLayout();
            this.pnlTemplate1.ClientArea.SuspendLayout();
            this.pnlTemplate1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.pnlMain.Controls.Add(this.btnApriCollegata);
            this.pnlMain.Controls.Add(this.cmbFirmwareDisp_4);
            this.pnlMain.Controls.Add(this.cmbFirmwareDisp_3);
            this.pnlMain.Controls.Add(this.cmbFirmwareDisp_2);
            this.pnlMain.Controls.Add(this.cmbFirmwareDisp_1);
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
            this.pnlMain.MouseHover += new System.EventHandler(this.pnlMain_MouseHover);
            // 
            // cmbFirmwareDisp_4
            // 
            appearance10.TextHAlignAsString = "Center";
            this.cmbFirmwareDisp_4.Appearance = appearance10;
            this.cmbFirmwareDisp_4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbFirmwareDisp_4.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.cmbFirmwareDisp_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFirmwareDisp_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFirmwareDisp_4.Location = new System.Drawing.Point(819, 441);
            this.cmbFirmwareDisp_4.Name = "cmbFirmwareDisp_4";
            this.cmbFirmwareDisp_4.Size = new System.Drawing.Size(230, 20);
            this.cmbFirmwareDisp_4.TabIndex = 81;
            this.cmbFirmwareDisp_4.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_4_SelectionChanged);
            // 
            // cmbFirmwareDisp_3
            // 
            appearance7.TextHAlignAsString = "Center";
            this.cmbFirmwareDisp_3.Appearance = appearance7;
            this.cmbFirmwareDisp_3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbFirmwareDisp_3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.cmbFirmwareDisp_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFirmwareDisp_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFirmwareDisp_3.Location = new System.Drawing.Point(554, 441);
            this.cmbFirmwareDisp_3.Name = "cmbFirmwareDisp_3";
            this.cmbFirmwareDisp_3.Size = new System.Drawing.Size(230, 20);
            this.cmbFirmwareDisp_3.TabIndex = 80;
            this.cmbFirmwareDisp_3.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_3_SelectionChanged);
            // 
            // cmbFirmwareDisp_2
            // 
            appearance8.TextHAlignAsString = "Center";
            this.cmbFirmwareDisp_2.Appearance = appearance8;
            this.cmbFirmwareDisp_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbFirmwareDisp_2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.cmbFirmwareDisp_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFirmwareDisp_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFirmwareDisp_2.Location = new System.Drawing.Point(287, 441);
            this.cmbFirmwareDisp_2.Name = "cmbFirmwareDisp_2";
            this.cmbFirmwareDisp_2.Size = new System.Drawing.Size(230, 20);
            this.cmbFirmwareDisp_2.TabIndex = 79;
            this.cmbFirmwareDisp_2.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_2_SelectionChanged);
            // 
            // cmbFirmwareDisp_1
            // 
            appearance9.TextHAlignAsString = "Center";
            this.cmbFirmwareDisp_1.Appearance = appearance9;
            this.cmbFirmwareDisp_1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbFirmwareDisp_1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.cmbFirmwareDisp_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFirmwareDisp_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFirmwareDisp_1.Location = new System.Drawing.Point(17, 441);
            this.cmbFirmwareDisp_1.Name = "cmbFirmwareDisp_1";
            this.cmbFirmwareDisp_1.Size = new System.Drawing.Size(230, 20);
            this.cmbFirmwareDisp_1.TabIndex = 78;
            this.cmbFirmwareDisp_1.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_1_SelectionChanged);
            // 
            // pnlTemplate4
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(51)))));
            appearance6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(30)))));
            this.pnlTemplate4.Appearance = appearance6;
            this.pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // pnlTemplate4.ClientArea
            // 
            this.pnlTemplate4.ClientArea.Controls.Add(this.lbl2Template4);
            this.pnlTemplate4.ClientArea.Controls.Add(this.lbl1Template4);
            this.pnlTemplate4.ClientArea.Controls.Add(this.btnTemplate4);
            this.pnlTemplate4.Location = new System.Drawing.Point(819, 164);
            this.pnlTemplate4.Name = "pnlTemplate4";
            this.pnlTemplate4.Size = new System.Drawing.Size(230, 278);
            this.pnlTemplate4.TabIndex = 77;
            this.pnlTemplate4.MouseHoverClient += new System.EventHandler(this.pnlTemplate4_MouseHover);
            // 
            // lbl2Template4
            // 
            this.lbl2Template4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl2Template4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lbl2Template4.Location = new System.Drawing.Point(0, 244);
            this.lbl2Template4.Name = "lbl2Template4";
            this.lbl2Template4.Size = new System.Drawing.Size(230, 34);
            this.lbl2Template4.TabIndex = 5;
            this.lbl2Template4.Text = "_Centrale antintrusione 500 zone";
            this.lbl2Template4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl2Template4.MouseHover += new System.EventHandler(this.lbl2Template4_MouseHover);
            // 
            // lbl1Template4
            // 
            this.lbl1Template4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl1Template4.ForeColor = System.Drawing.Color.White;
            this.lbl1Template4.Location = new System.Drawing.Point(0, 214);
            this.lbl1Template4.Name = "lbl1Template4";
            this.lbl1Template4.Size = new System.Drawing.Size(230, 30);
            this.lbl1Template4.TabIndex = 4;
            this.lbl1Template4.Text = "_PRIME 500";
            this.lbl1Template4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1Template4.MouseHover += new System.EventHandler(this.lbl1Template4_MouseHover);
            // 
            // btnTemplate4
            // 
            this.btnTemplate4.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplate4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTemplate4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTemplate4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.btnTemplate4.FlatAppearance.BorderSize = 0;
            this.btnTemplate4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTemplate4.Location = new System.Drawing.Point(54, 43);
            this.btnTemplate4.Name = "btnTemplate4";
            this.btnTemplate4.Size = new System.Drawing.Size(121, 151);
            this.btnTemplate4.TabIndex = 3;
            this.btnTemplate4.UseVisualStyleBackColor = false;
            this.btnTemplate4.Click += new System.EventHandler(this.btnTemplate4_Click);
            this.btnTemplate4.MouseHover += new System.EventHandler(this.btnTemplate4_MouseHover);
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
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(51)))));
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(30)))));
            this.pnlTemplate3.Appearance = appearance3;
            this.pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // pnlTemplate3.ClientArea
            // 
            this.pnlTemplate3.ClientArea.Controls.Add(this.lbl2Template3);
            this.pnlTemplate3.ClientArea.Controls.Add(this.lbl1Template3);
            this.pnlTemplate3.ClientArea.Controls.Add(this.btnTemplate3);
            this.pnlTemplate3.Location = new System.Drawing.Point(554, 164);
            this.pnlTemplate3.Name = "pnlTemplate3";
            this.pnlTemplate3.Size = new System.Drawing.Size(230, 278);
            this.pnlTemplate3.TabIndex = 9;
            this.pnlTemplate3.MouseHoverClient += new System.EventHandler(this.pnlTemplate3_MouseHover);
            // 
            // lbl2Template3
            // 
            this.lbl2Template3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl2Template3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lbl2Template3.Location = new System.Drawing.Point(0, 244);
            this.lbl2Template3.Name = "lbl2Template3";
            this.lbl2Template3.Size = new System.Drawing.Size(230, 34);
            this.lbl2Template3.TabIndex = 5;
            this.lbl2Template3.Text = "_Centrale antintrusione 240 zone";
            this.lbl2Template3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl2Template3.MouseHover += new System.EventHandler(this.lbl2Template3_MouseHover);
            // 
            // lbl1Template3
            // 
            this.lbl1Template3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl1Template3.ForeColor = System.Drawing.Color.White;
            this.lbl1Template3.Location = new System.Drawing.Point(0, 214);
            this.lbl1Template3.Name = "lbl1Template3";
            this.lbl1Template3.Size = new System.Drawing.Size(230, 30);
            this.lbl1Template3.TabIndex = 4;
            this.lbl1Template3.Text = "_PRIME 240";
            this.lbl1Template3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1Template3.MouseHover += new System.EventHandler(this.lbl1Template3_MouseHover);
            // 
            // btnTemplate3
            // 
            this.btnTemplate3.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplate3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTemplate3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTemplate3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.btnTemplate3.FlatAppearance.BorderSize = 0;
            this.btnTemplate3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTemplate3.Location = new System.Drawing.Point(55, 43);
            this.btnTemplate3.Name = "btnTemplate3";
            this.btnTemplate3.Size = new System.Drawing.Size(121, 151);
            this.btnTemplate3.TabIndex = 3;
            this.btnTemplate3.UseVisualStyleBackColor = false;
            this.btnTemplate3.Click += new System.EventHandler(this.btnTemplate3_Click);
            this.btnTemplate3.MouseHover += new System.EventHandler(this.btnTemplate3_MouseHover);
            // 
            // pnlTemplate2
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(51)))));
            appearance2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(30)))));
            this.pnlTemplate2.Appearance = appearance2;
            this.pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // pnlTemplate2.ClientArea
            // 
            this.pnlTemplate2.ClientArea.Controls.Add(this.lbl2Template2);
            this.pnlTemplate2.ClientArea.Controls.Add(this.lbl1Template2);
            this.pnlTemplate2.ClientArea.Controls.Add(this.btnTemplate2);
            this.pnlTemplate2.Location = new System.Drawing.Point(287, 164);
            this.pnlTemplate2.Name = "pnlTemplate2";
            this.pnlTemplate2.Size = new System.Drawing.Size(230, 278);
            this.pnlTemplate2.TabIndex = 8;
            this.pnlTemplate2.MouseHoverClient += new System.EventHandler(this.pnlTemplate2_MouseHover);
            // 
            // lbl2Template2
            // 
            this.lbl2Template2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl2Template2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lbl2Template2.Location = new System.Drawing.Point(0, 244);
            this.lbl2Template2.Name = "lbl2Template2";
            this.lbl2Template2.Size = new System.Drawing.Size(230, 34);
            this.lbl2Template2.TabIndex = 5;
            this.lbl2Template2.Text = "_Centrale antintrusione 120 zone";
            this.lbl2Template2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl2Template2.MouseHover += new System.EventHandler(this.lbl2Template2_MouseHover);
            // 
            // lbl1Template2
            // 
            this.lbl1Template2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl1Template2.ForeColor = System.Drawing.Color.White;
            this.lbl1Template2.Location = new System.Drawing.Point(0, 214);
            this.lbl1Template2.Name = "lbl1Template2";
            this.lbl1Template2.Size = new System.Drawing.Size(230, 30);
            this.lbl1Template2.TabIndex = 4;
            this.lbl1Template2.Text = "_PRIME 120";
            this.lbl1Template2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1Template2.MouseHover += new System.EventHandler(this.lbl1Template2_MouseHover);
            // 
            // btnTemplate2
            // 
            this.btnTemplate2.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplate2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTemplate2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTemplate2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.btnTemplate2.FlatAppearance.BorderSize = 0;
            this.btnTemplate2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTemplate2.Location = new System.Drawing.Point(55, 43);
            this.btnTemplate2.Name = "btnTemplate2";
            this.btnTemplate2.Size = new System.Drawing.Size(121, 151);
            this.btnTemplate2.TabIndex = 3;
            this.btnTemplate2.UseVisualStyleBackColor = false;
            this.btnTemplate2.Click += new System.EventHandler(this.btnTemplate2_Click);
            this.btnTemplate2.MouseHover += new System.EventHandler(this.btnTemplate2_MouseHover);
            // 
            // pnlTemplate1
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(51)))));
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(30)))));
            this.pnlTemplate1.Appearance = appearance1;
            this.pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // pnlTemplate1.ClientArea
            // 
            this.pnlTemplate1.ClientArea.Controls.Add(this.lbl2Template1);
            this.pnlTemplate1.ClientArea.Controls.Add(this.lbl1Template1);
            this.pnlTemplate1.ClientArea.Controls.Add(this.btnTemplate1);
            this.pnlTemplate1.Location = new System.Drawing.Point(17, 164);
            this.pnlTemplate1.Name = "pnlTemplate1";
            this.pnlTemplate1.Size = new System.Drawing.Size(230, 278);
            this.pnlTemplate1.TabIndex = 7;
            this.pnlTemplate1.MouseHoverClient += new System.EventHandler(this.pnlTemplate1_MouseHover);
            // 
            // lbl2Template1
            // 
            this.lbl2Template1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl2Template1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lbl2Template1.Location = new System.Drawing.Point(0, 244);
            this.lbl2Template1.Name = "lbl2Template1";
            this.lbl2Template1.Size = new System.Drawing.Size(230, 34);
            this.lbl2Template1.TabIndex = 2;
            this.lbl2Template1.Text = "_Centrale antintrusione 60 zone";
            this.lbl2Template1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl2Template1.MouseHover += new System.EventHandler(this.lbl2Template1_MouseHover);
            // 
            // lbl1Template1
            // 
            this.lbl1Template1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl1Template1.ForeColor = System.Drawing.Color.White;
            this.lbl1Template1.Location = new System.Drawing.Point(0, 214);
            this.lbl1Template1.Name = "lbl1Template1";
            this.lbl1Template1.Size = new System.Drawing.Size(230, 30);
            this.lbl1Template1.TabIndex = 1;
            this.lbl1Template1.Text = "_PRIME 60";
            this.lbl1Template1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1Template1.MouseHover += new System.EventHandler(this.lbl1Template1_MouseHover);
            // 
            // btnTemplate1
            // 
            this.btnTemplate1.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplate1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTemplate1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTemplate1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.btnTemplate1.FlatAppearance.BorderSize = 0;
            this.btnTemplate1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTemplate1.Location = new System.Drawing.Point(56, 43);
            this.btnTemplate1.Name = "btnTemplate1";
            this.btnTemplate1.Size = new System.Drawing.Size(121, 151);
            this.btnTemplate1.TabIndex = 0;
            this.btnTemplate1.UseVisualStyleBackColor = false;
            this.btnTemplate1.Click += new System.EventHandler(this.btnTemplate1_Click);
            this.btnTemplate1.MouseHover += new System.EventHandler(this.btnTemplate1_MouseHover);
            // 
            // btnCrea
            // 
            this.btnCrea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.btnCrea.Enabled = false;
            this.btnCrea.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCrea.FlatAppearance.BorderSize = 2;
            this.btnCrea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCrea.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCrea.ForeColor = System.Drawing.Color.White;
            this.btnCrea.Location = new System.Drawing.Point(540, 553);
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
            this.btnChiudi.Location = new System.Drawing.Point(402, 553);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(126, 49);
            this.btnChiudi.TabIndex = 5;
            this.btnChiudi.Text = "_Chiudi";
            this.btnChiudi.UseVisualStyleBackColor = true;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // lblNuovoDocumento
            // 
            this.lblNuovoDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F);
            this.lblNuovoDocumento.ForeColor = System.Drawing.Color.White;
            this.lblNuovoDocumento.Location = new System.Drawing.Point(20, 46);
            this.lblNuovoDocumento.Name = "lblNuovoDocumento";
            this.lblNuovoDocumento.Size = new System.Drawing.Size(1029, 45);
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
            // imageList_Centrali_TALMENEX
            // 
            this.imageList_Centrali_TALMENEX.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Centrali_TALMENEX.ImageStream")));
            this.imageList_Centrali_TALMENEX.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList_Centrali_TALMENEX.Images.SetKeyName(0, "LogoPrimeStudio_60_D.bmp");
            this.imageList_Centrali_TALMENEX.Images.SetKeyName(1, "LogoPrimeStudio_60.bmp");
            this.imageList_Centrali_TALMENEX.Images.SetKeyName(2, "LogoPrimeStudio_120_D.bmp");
            this.imageList_Centrali_TALMENEX.Images.SetKeyName(3, "LogoPrimeStudio_120.bmp");
            this.imageList_Centrali_TALMENEX.Images.SetKeyName(4, "LogoPrimeStudio_240_D.bmp");
            this.imageList_Centrali_TALMENEX.Images.SetKeyName(5, "LogoPrimeStudio_240.bmp");
            this.imageList_Centrali_TALMENEX.Images.SetKeyName(6, "LogoPrimeStudio_500_D.bmp");
            this.imageList_Centrali_TALMENEX.Images.SetKeyName(7, "LogoPrimeStudio_500.bmp");
            // 
            // imageList_Centrali_BRIROLIX
            // 
            this.imageList_Centrali_BRIROLIX.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Centrali_BRIROLIX.ImageStream")));
            this.imageList_Centrali_BRIROLIX.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList_Centrali_BRIROLIX.Images.SetKeyName(0, "combimax-evolution_60zone_D.bmp");
            this.imageList_Centrali_BRIROLIX.Images.SetKeyName(1, "combimax-evolution_60zone.bmp");
            this.imageList_Centrali_BRIROLIX.Images.SetKeyName(2, "combimax-evolution_120zone_D.bmp");
            this.imageList_Centrali_BRIROLIX.Images.SetKeyName(3, "combimax-evolution_120zone.bmp");
            this.imageList_Centrali_BRIROLIX.Images.SetKeyName(4, "combimax-evolution_240zone_D.bmp");
            this.imageList_Centrali_BRIROLIX.Images.SetKeyName(5, "combimax-evolution_240zone.bmp");
            this.imageList_Centrali_BRIROLIX.Images.SetKeyName(6, "combimax-evolution_500zone_D.bmp");
            this.imageList_Centrali_BRIROLIX.Images.SetKeyName(7, "combimax-evolution_500zone.bmp");
            // 
            // btnApriCollegata
            // 
            this.btnApriCollegata.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(30)))));
            this.btnApriCollegata.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnApriCollegata.FlatAppearance.BorderSize = 2;
            this.btnApriCollegata.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApriCollegata.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApriCollegata.ForeColor = System.Drawing.Color.White;
            this.btnApriCollegata.Location = new System.Drawing.Point(402, 617);
            this.btnApriCollegata.Name = "btnApriCollegata";
            this.btnApriCollegata.Size = new System.Drawing.Size(266, 49);
            this.btnApriCollegata.TabIndex = 85;
            this.btnApriCollegata.Text = "_Apri centrale collegata";
            this.btnApriCollegata.UseVisualStyleBackColor = false;
            this.btnApriCollegata.Click += new System.EventHandler(this.btnApriCollegata_Click);
            // 
            // frmApriTemplate_OLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1158, 813);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmApriTemplate_OLD";
            this.Tag = "TEM";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_1)).EndInit();
            this.pnlTemplate4.ClientArea.ResumeLayout(false);
            this.pnlTemplate4.ResumeLayout(false);
            this.pnlTemplate3.ClientArea.ResumeLayout(false);
            this.pnlTemplate3.ResumeLayout(false);
            this.pnlTemplate2.ClientArea.ResumeLayout(false);
            this.pnlTemplate2.ResumeLayout(false);
            this.pnlTemplate1.ClientArea.ResumeLayout(false);
            this.pnlTemplate1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
        
        #endregion       
   }
}
