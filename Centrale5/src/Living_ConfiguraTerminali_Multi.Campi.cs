// The fields, enums and helpers that the pieces of Living_ConfiguraTerminali_Multi use and no piece declares (the
// first commit holds this page's methods, not its designer half). Controls under the types their uses call for;
// CaricaCombo's SEMI lists and DCampiModificati as in Centrale6's Living_ConfiguraUscite_Multi.
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using StringheFunct = myLib.StringheFunct;

namespace Centrale5
{
    public partial class Living_ConfiguraTerminali_Multi
    {
        /// <summary>
        /// The zone types of cmbTappZona. Values from Living_ConfiguraTerminali, whose ConfiguraTempoImpulsiDurata
        /// switches over the same combo with the same labels per case: 0 push button, 1 magnetic, 2 photocell,
        /// 3 PIR, 12 curtain PIR, 13..15 dimmer (FormToStructZona writes up_dw_dimmer for 13, 14 and 15).
        /// DimmerBiStato (inferred as the next code) has no case in either page.
        /// </summary>
        public enum enum_tipo_terminale : uint
        {
            Pulsante = 0, Magnetico = 1, Fotocellula = 2, PirVolumetrico = 3, PirVolumetricoTenda = 12,
            DimmerUp = 13, DimmerDown = 14, DimmerUpDown = 15, DimmerBiStato = 16
        }

        /// <summary>
        /// String groups of the global string table, from the groups Living_ConfiguraTerminali reads for the same
        /// labels at the same indexes.
        /// </summary>
        public enum stringhe_generali
        {
            ADVANCED_PROPERTY = 9303, Proprieta_Dispositivo = 9391, BilanciamentoTerminali = 30140,
            PIR_TENDA = 30149, ConfiguraTerminaliMulti = 30173
        }

        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        // The selected terminal indexes, joined by '#'.
        private string _sWhere;
        // Kinds found in the selection (VerificaTipoZoneSelezione): core zone, output, wire 1, wire 2.
        private bool _bZona;
        private bool _bZona_Out;
        private bool _bZona_D1;
        private bool _bZona_D2;
        private bool _bZona_5;
        // True when a selected input drives a roller shutter, whose input parameters stay locked.
        private bool bTappLocked;
        // The thresholds the slider starts from; FormToStruct writes only the bands the user moved off them.
        private double bSoglie0;
        private double bSoglie1;
        private double bSoglie2;
        private double bSoglie3;
        private double bSoglie4;
        // The controls whose value the user changed, by name: FormToStruct writes only those.
        private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();

        private Infragistics.Win.Misc.UltraGroupBox GrpAreeZona;
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniZona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbBilanciamentoZona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTappZona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoZona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmDurataZona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoZona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUscitaUpDownDimmer;
        private System.Windows.Forms.Label lblBilanciamentoZona;
        private System.Windows.Forms.Label lblCicliZona;
        private System.Windows.Forms.Label lblDescrizioneZona;
        private System.Windows.Forms.Label lblDurataZona;
        private System.Windows.Forms.Label lblImpulsiZona;
        private System.Windows.Forms.Label lblTappZona;
        private System.Windows.Forms.Label lblTempoZona;
        private System.Windows.Forms.Label lblTipoZona;
        private System.Windows.Forms.Label lblUdmCicliZona;
        private System.Windows.Forms.Label lblUdmDurataZona;
        private System.Windows.Forms.Label lblUdmImpulsiZona;
        private System.Windows.Forms.Label lblUdmTempoZona;
        private System.Windows.Forms.Label lblUscitaUpDownDimmer;
        private System.Windows.Forms.LinkLabel lnklblClear;
        private System.Windows.Forms.LinkLabel lnklblClearAree;
        private TALMENEX.Multislider.Multislider multisliderFasce;
        private System.Windows.Forms.NumericUpDown nudCicliZona;
        private System.Windows.Forms.NumericUpDown nudDurataZona;
        private System.Windows.Forms.NumericUpDown nudImpulsiZona;
        private System.Windows.Forms.NumericUpDown nudTempoZona;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea30;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCicliIllimitatiZONE;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I13;
        private Infragistics.Win.Misc.UltraGroupBox ugbParametriDisp;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

        /// <summary>
        /// Fills cmb with one of the page's lists and selects the item at index sel: "SEMI" and "SEMI1" the two
        /// time units, with the texts of Centrale6's Living_ConfiguraUscite_Multi and the values 0 and 1 that FormToStruct
        /// reads back as the unit bit; the zone type ("TIPO_T1"), terminal type ("TIPO_R_1", "TIPO_R_3") and balancing
        /// ("BILA_B1" to "BILA_B3") lists of the Zone page's cells (Living_Zone GetTipoZona, GetTappIn, GetBilanciamento;
        /// which items each variant leaves out is not in the first commit, so each holds the whole list). Another mode
        /// leaves cmb as it was.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel = 0)
        {
            switch (mode)
            {
                case "SEMI":
                    cmb.Items.Clear();
                    for (int i = 0; i < 2; i++)
                        cmb.Items.Add(i, StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100 + i, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "SEMI1":
                    cmb.Items.Clear();
                    for (int i = 0; i < 2; i++)
                        cmb.Items.Add(i, StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100 + i, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "TIPO_T1":
                    cmb.Items.Clear();
                    for (int i = 0; i < 11; i++)
                        cmb.Items.Add(i, StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + i, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "TIPO_R_1":
                case "TIPO_R_3":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(3, StringheFunct.CercaStringa(30140, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Items.Add(12, StringheFunct.CercaStringa(30149, _DatiGlobali.StringheGlobali, 105, true));
                    cmb.Items.Add(13, StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(14, StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(15, StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 103, true));
                    cmb.Items.Add(16, StringheFunct.CercaStringa(30187, _DatiGlobali.StringheGlobali, 0, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "BILA_B1":
                case "BILA_B2":
                case "BILA_B3":
                    cmb.Items.Clear();
                    for (int i = 0; i < 7; i++)
                        cmb.Items.Add(i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i, true));
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>A selection whose kinds take the shutter and balance lists: both stay on the page.</summary>
        private void Configura_Template_M1()
        {
            lblTappZona.Visible = true;
            cmbTappZona.Visible = true;
            lblBilanciamentoZona.Visible = true;
            cmbBilanciamentoZona.Visible = true;
        }

        /// <summary>
        /// A selection with wire-2 terminals: Inizializza loads no shutter or balance list for it, so both leave the
        /// page rather than stay empty.
        /// </summary>
        private void Configura_Template_M2()
        {
            lblTappZona.Visible = false;
            cmbTappZona.Visible = false;
            lblBilanciamentoZona.Visible = false;
            cmbBilanciamentoZona.Visible = false;
        }
    }
}
