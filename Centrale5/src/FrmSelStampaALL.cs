// Centrale5's print selection, which frmMain.VaiAScheda("STAMPA_ALL") opens (the main toolbar's Stampa on a Centrale5
// tab), written from that caller with Centrale6's FrmSelStampaALL as the model: the one group of sections that dialog
// shows for every firmware, and the OK that builds the section flags (Par) and opens Living_Stampe_ALL with them.
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class FrmSelStampaALL : Form
    {
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private globaldef.globaldatatype _DatiGlobali;
        private general.Tag_RAM_Globale _TagRam;

        /// <summary>
        /// The section flags of the last OK: one character per section, '1' when ticked, in the order
        /// Living_Stampe_ALL builds its sections (keypads at 0 ... fog generators at 19).
        /// </summary>
        public String Par = "";

        public FrmSelStampaALL(general.Tag_RAM_Globale TagRam, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            this._DatiGlobali = DatiGlobali;
            this._Cliente = Cliente;
            this._TagRam = TagRam;

            InitializeComponent();

            ImpostaLingua();
        }

        private void ImpostaLingua()
        {
            this.Text = "";

            lnkDesAll.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 101, true);
            lnkSelAll.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 102, true);

            grpSezioniStampa_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 100, true);
            chkTastiere_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 103, true);
            chkLettori_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 104, true);
            chkEspansioni_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 105, true);
            chkModDom_400.Text = myLib.StringheFunct.CercaStringa(30132, _DatiGlobali.StringheGlobali, 100, true);
            chkStazAlim_400.Text = myLib.StringheFunct.CercaStringa(30132, _DatiGlobali.StringheGlobali, 101, true);
            chkSondeTemperatura_400.Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 116, true);
            chkPrimeLan_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 106, true);
            chkCentrale_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 107, true);
            chkAree_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 108, true);
            chkZone_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 109, true);
            chkUscite_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 110, true);
            chkScenari_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 111, true);
            chkTimers_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 112, true);
            chkCodici_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 113, true);
            chkChiavi_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 114, true);
            chkTelefoni_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 115, true);
            chkEventi_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 116, true);
            chkIcone_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 117, true);
            chkMacro_400.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 118, true);
            chkNebbiogeni_400.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 101, true);

            btnOK.Text = myLib.StringheFunct.CercaStringa(30016, _DatiGlobali.StringheGlobali, 119, true);
        }

        /// <summary>
        /// Builds Par: 20 characters, one per section in the positions Living_Stampe_ALL reads (0 keypads, 1 readers,
        /// 2 expansions, 3 PrimeLAN, 4 panel, 5 areas, 6 zones, 7 outputs, 8 scenarios, 9 timers, 10 codes, 11 keys,
        /// 12 phone numbers, 13 events, 14 icons, 15 macros, 16 home-automation modules, 17 power stations,
        /// 18 temperature probes, 19 fog generators).
        /// </summary>
        private void ComponiRichiesta_400()
        {
            CheckBox[] sezioni = { chkTastiere_400, chkLettori_400, chkEspansioni_400, chkPrimeLan_400, chkCentrale_400,
                                   chkAree_400, chkZone_400, chkUscite_400, chkScenari_400, chkTimers_400, chkCodici_400,
                                   chkChiavi_400, chkTelefoni_400, chkEventi_400, chkIcone_400, chkMacro_400,
                                   chkModDom_400, chkStazAlim_400, chkSondeTemperatura_400, chkNebbiogeni_400 };
            Par = "";
            foreach (CheckBox sezione in sezioni)
            {
                Par += sezione.Checked ? "1" : "0";
            }
        }

        /// <summary>
        /// Builds the flags from the ticks and shows the report of those sections; the selection stays open, so the
        /// user can print again with other sections.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ComponiRichiesta_400();
            Living_Stampe_ALL FrmStampe = new Living_Stampe_ALL(_TagRam, _DatiGlobali, _Cliente, Par, "all");
            FrmStampe.ShowDialog();
        }

        private void FrmSelStampaALL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)Keys.Escape)
                this.Close();
        }

        private void lnkSelAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (Control sezione in grpSezioniStampa_400.Controls)
            {
                if (sezione is CheckBox) ((CheckBox)sezione).Checked = true;
            }
        }

        private void lnkDesAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (Control sezione in grpSezioniStampa_400.Controls)
            {
                if (sezione is CheckBox) ((CheckBox)sezione).Checked = false;
            }
        }
    }
}
