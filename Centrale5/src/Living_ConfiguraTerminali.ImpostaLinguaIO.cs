/*
 * Sets the display text of the form's I/O configuration controls and adjusts which of them are
 * visible or enabled. Most captions come from StringheFunct.CercaStringa, called with a numeric
 * id, the shared table _DatiGlobali.StringheGlobali, an index and true. The area checkbox captions
 * are copied instead from _ram.Descrizioni.aree, as many as _cliente.Modello calls for. Visibility
 * and enabled state depend on mypers.Brand, isTerminaleVirtuale, general.isUscitaDimmerValida,
 * _Terminale, _Device and _ram.VettoreTipoEspansioni. The method only reads these form fields, so
 * they must be set before it is called.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;

namespace Centrale5
{
    public partial class Living_ConfiguraTerminali : Form
    {
        #region Funzioni private

        /// <summary>
        /// Nothing is returned; every result is written straight onto controls. A repeat call
        /// rewrites the same texts and reapplies the visibility rules.
        /// </summary>
        public void ImpostaLinguaIO()
        {
            // 15062015 personalizzazione stazioni d'ausilio
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);
            // The third argument picks an entry under one id: tabInput and tabOutput both use id
            // 9315 and differ only in index, 100 against 101.
            tabInput.Text = StringheFunct.CercaStringa(9315, _DatiGlobali.StringheGlobali, 100, true);
            tabOutput.Text = StringheFunct.CercaStringa(9315, _DatiGlobali.StringheGlobali, 101, true);
            lblDescrizioneIO.Text = StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102, true);
            lblTipoIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111, true);
            // Index 0 is used here, and for a few other group and checkbox captions below, instead
            // of the 100+ range used by most lookups.
            lblBilanciamentoIO.Text = StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0, true);
            lblTempoIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100, true);
            lblTappIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101, true);
            lblDurataIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102, true);
            lblImpulsiIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103, true);
            lblUdmImpulsiIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            lblUdmDurataIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            lblCicliIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105, true);
            uceCicliIllimitatiIO.Text = StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 0, true);
            lblUdmCicliIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            //20110707 utilizzato nuovo index 101 per aree
            GrpAreeIO.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true);
            chkRTIO.Text = StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);
            // Each area checkbox uceIOn gets aree[n-1]. Model 0 fills 10 checkboxes, model 1 fills
            // 20, and models 2 and 3 fill all 30. aree must hold at least that many entries or the
            // indexing throws. A model value outside 0 to 3 matches no case, so no area caption is
            // set and nothing is hidden.
            switch (_cliente.Modello)
            {
                case 0:
                    uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceIO6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceIO7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceIO8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceIO9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceIO10.Text = _ram.Descrizioni.aree[9].descrizione;
                    // For model 0 the checkboxes past the tenth area are hidden. No case here sets
                    // any of them back to visible.
                    uceIO11.Visible = false;
                    uceIO12.Visible = false;
                    uceIO13.Visible = false;
                    uceIO14.Visible = false;
                    uceIO15.Visible = false;
                    uceIO16.Visible = false;
                    uceIO17.Visible = false;
                    uceIO18.Visible = false;
                    uceIO19.Visible = false;
                    uceIO20.Visible = false;
                    uceIO21.Visible = false;
                    uceIO22.Visible = false;
                    uceIO23.Visible = false;
                    uceIO24.Visible = false;
                    uceIO25.Visible = false;
                    uceIO26.Visible = false;
                    uceIO27.Visible = false;
                    uceIO28.Visible = false;
                    uceIO29.Visible = false;
                    uceIO30.Visible = false;
                    break;
                case 1:
                    uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceIO6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceIO7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceIO8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceIO9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceIO10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceIO11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceIO12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceIO13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceIO14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceIO15.Text = _ram.Descrizioni.aree[14].descrizione;
                    uceIO16.Text = _ram.Descrizioni.aree[15].descrizione;
                    uceIO17.Text = _ram.Descrizioni.aree[16].descrizione;
                    uceIO18.Text = _ram.Descrizioni.aree[17].descrizione;
                    uceIO19.Text = _ram.Descrizioni.aree[18].descrizione;
                    uceIO20.Text = _ram.Descrizioni.aree[19].descrizione;
                    // Model 1 hides only the last ten checkboxes, 21 to 30.
                    uceIO21.Visible = false;
                    uceIO22.Visible = false;
                    uceIO23.Visible = false;
                    uceIO24.Visible = false;
                    uceIO25.Visible = false;
                    uceIO26.Visible = false;
                    uceIO27.Visible = false;
                    uceIO28.Visible = false;
                    uceIO29.Visible = false;
                    uceIO30.Visible = false;
                    break;
                case 2:
                    uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceIO6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceIO7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceIO8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceIO9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceIO10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceIO11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceIO12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceIO13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceIO14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceIO15.Text = _ram.Descrizioni.aree[14].descrizione;
                    uceIO16.Text = _ram.Descrizioni.aree[15].descrizione;
                    uceIO17.Text = _ram.Descrizioni.aree[16].descrizione;
                    uceIO18.Text = _ram.Descrizioni.aree[17].descrizione;
                    uceIO19.Text = _ram.Descrizioni.aree[18].descrizione;
                    uceIO20.Text = _ram.Descrizioni.aree[19].descrizione;
                    uceIO21.Text = _ram.Descrizioni.aree[20].descrizione;
                    uceIO22.Text = _ram.Descrizioni.aree[21].descrizione;
                    uceIO23.Text = _ram.Descrizioni.aree[22].descrizione;
                    uceIO24.Text = _ram.Descrizioni.aree[23].descrizione;
                    uceIO25.Text = _ram.Descrizioni.aree[24].descrizione;
                    uceIO26.Text = _ram.Descrizioni.aree[25].descrizione;
                    uceIO27.Text = _ram.Descrizioni.aree[26].descrizione;
                    uceIO28.Text = _ram.Descrizioni.aree[27].descrizione;
                    uceIO29.Text = _ram.Descrizioni.aree[28].descrizione;
                    uceIO30.Text = _ram.Descrizioni.aree[29].descrizione;
                    break;
                // Model 3 is handled exactly like model 2.
                case 3:
                    uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceIO6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceIO7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceIO8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceIO9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceIO10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceIO11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceIO12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceIO13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceIO14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceIO15.Text = _ram.Descrizioni.aree[14].descrizione;
                    uceIO16.Text = _ram.Descrizioni.aree[15].descrizione;
                    uceIO17.Text = _ram.Descrizioni.aree[16].descrizione;
                    uceIO18.Text = _ram.Descrizioni.aree[17].descrizione;
                    uceIO19.Text = _ram.Descrizioni.aree[18].descrizione;
                    uceIO20.Text = _ram.Descrizioni.aree[19].descrizione;
                    uceIO21.Text = _ram.Descrizioni.aree[20].descrizione;
                    uceIO22.Text = _ram.Descrizioni.aree[21].descrizione;
                    uceIO23.Text = _ram.Descrizioni.aree[22].descrizione;
                    uceIO24.Text = _ram.Descrizioni.aree[23].descrizione;
                    uceIO25.Text = _ram.Descrizioni.aree[24].descrizione;
                    uceIO26.Text = _ram.Descrizioni.aree[25].descrizione;
                    uceIO27.Text = _ram.Descrizioni.aree[26].descrizione;
                    uceIO28.Text = _ram.Descrizioni.aree[27].descrizione;
                    uceIO29.Text = _ram.Descrizioni.aree[28].descrizione;
                    uceIO30.Text = _ram.Descrizioni.aree[29].descrizione;
                    break;
            }

            GrpOpzioniIO.Text = StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0, true);
            // 24072015
            lblContactIDIO.Text = StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true);

            // Walks the first 13 children of GrpOpzioniIO by position, so the group must contain
            // at least 13 controls. Convert.ToByte turns a null Tag into 0 and throws on a Tag
            // string that is not a number.
            for (byte a = 0; a < 13; a++)
            {
                // 20140319
                if (Convert.ToByte(GrpOpzioniZona.Controls[a].Tag) == 12)
                {
                    GrpOpzioniIO.Controls[a].Text = StringheFunct.CercaStringa(30125, _DatiGlobali.StringheGlobali, 100, true);
                }
                else
                {
                    // The Tag of the control sets the index, as 100 plus the tag. For example, a
                    // control with Tag "3" gets id 9065 index 103.
                    GrpOpzioniIO.Controls[a].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniIO.Controls[a].Tag), true);
                }
                // Each of the 13 option controls is made visible whichever branch set its text.
                GrpOpzioniIO.Controls[a].Visible = true;
            }
            // The Contact ID label and text box are shown on every call, with no condition.
            lblContactIDIO.Visible = true;
            txtContactIDIO.Visible = true;

            GrpOpzioniOutIO.Text = StringheFunct.CercaStringa(9314, _DatiGlobali.StringheGlobali, 0, true);
            // Output option captions come from id 9312 with consecutive indexes 100 to 105. After
            // that the run jumps to 108 for uceOUT_IO7, then continues with 109, 110 and 111.
            uceOUT_IO1.Text  = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100, true);
            uceOUT_IO2.Text  = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101, true);
            uceOUT_IO3.Text  = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102, true);
            uceOUT_IO4.Text  = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103, true);
            uceOUT_IO5.Text  = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 104, true);
            uceOUT_IO6.Text  = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105, true);
            uceOUT_IO7.Text  = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108, true);
            //CCTV
            uceOUT_IO8.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109, true);
            // This caption is set here, and the control is forced visible further down, after the
            // icon combos are loaded.
            uceOUT_IO9.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110, true);
            //20161006 InterlockIO
            chkInterbloccoIO.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 111, true);


            // The two extra monostable labels come from a different id, 30085, with indexes 100
            // and 101.
            lblMonostabileIO.Text= StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali, 0, true);
            lblMonostabileIO_300.Text = StringheFunct.CercaStringa(30085, _DatiGlobali.StringheGlobali, 100, true);
            lblMonostabileIO_300_Info.Text = StringheFunct.CercaStringa(30085, _DatiGlobali.StringheGlobali, 101, true);
            // uceOUT_IO6 is shown on every call, whatever the terminal type.
            uceOUT_IO6.Visible = true;

            // The ON and OFF icon combos are loaded by identical CaricaCombo calls, with the same
            // key "ICON" and the same value 255.
            CaricaCombo("ICON", ref cmbIcona_IO_ON, 255);
            CaricaCombo("ICON", ref cmbIcona_IO_OFF, 255);
            grpIconaIO.Text = StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 100, true);
            // Like uceOUT_IO6, uceOUT_IO9 is shown on every call.
            uceOUT_IO9.Visible = true;

            // The icon group is only ever made visible here, for Brand 1 or 2. For any other brand
            // its Visible value is left as it was, not set to false.
            if (mypers.Brand == 1 || mypers.Brand == 2)
            {
                grpIconaIO.Visible = true;
            }

            // 20150528 personalizzazione stazione d'ausilio: in quel caso non ci sono opzioni
            if (!isTerminaleVirtuale)
            {
                // These three output controls are shown only for a non-virtual terminal. For a
                // virtual terminal this method leaves their Visible and Enabled state as it was.
                uceOUT_IO7.Visible = true;
                uceOUT_IO8.Visible = true;
                chkInterbloccoIO.Visible = true;
                // The dimmer-output check takes the firmware, the RAM image, the physical index
                // and the model. When it fails, the two output options and the interlock checkbox
                // are all disabled.
                if (!general.isUscitaDimmerValida(_cliente.Firmware, _ram, _IndiceFisico, _cliente.Modello))
                {
                    // All three are disabled together, so none of them can be changed for this
                    // output.
                    uceOUT_IO7.Enabled = false;
                    uceOUT_IO8.Enabled = false;
                    chkInterbloccoIO.Enabled = false;

                }
                else
                {
                    // The two output options follow the dimmer check alone.
                    uceOUT_IO7.Enabled = true;
                    uceOUT_IO8.Enabled = true;
                    // The interlock checkbox also needs _Terminale to be 0 or 2. For example, with
                    // _Terminale equal to 1 and a valid dimmer output, uceOUT_IO7 and uceOUT_IO8
                    // are enabled and the checkbox is not.
                    chkInterbloccoIO.Enabled = ((_Terminale == 0) || (_Terminale == 2));
                }
            }

            // 20140611 eventi di default

            btnAllarmeZona_IO.Text = StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 100, true);
            // The default-event buttons take consecutive indexes 100 to 103 under id 30025.
            btnEsclZona_IO.Text = StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 101, true);
            btnSabotaggioTerm_IO.Text = StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 102, true);
            btnTempoRealeZona_IO.Text = StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 103, true);

            // 20161108 nessun evento di default per la tamper dell'espansione totem
            btnSabotaggioTerm_IO.Visible = true;
            // The button was shown just above, so a hide from an earlier call does not carry over.
            // It is hidden again only when _Device is 2 and the expansion type at _OrdDevice is
            // 59. Because && stops early, VettoreTipoEspansioni is indexed only when _Device is 2.
            if ((_Device == 2) && (_ram.VettoreTipoEspansioni[_OrdDevice] == 59))
            {
                btnSabotaggioTerm_IO.Visible = false;
            }

            // 20170927
            lblIcona_IO_ON.Text = StringheFunct.CercaStringa(30076, _DatiGlobali.StringheGlobali, 104, true);
            // The ON and OFF icon labels use adjacent indexes, 104 and 105, under id 30076.
            lblIcona_IO_OFF.Text = StringheFunct.CercaStringa(30076, _DatiGlobali.StringheGlobali, 105, true);
            // The output-type label closes the method with id 30111 index 101. No visibility
            // change is made for it here.
            lblTipoUscitaIO.Text = StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 101, true);
        }
        #endregion Funzioni private
    }
}
