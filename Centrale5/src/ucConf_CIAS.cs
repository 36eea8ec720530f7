/*
 * Hosts a settings panel split into eight area tab pages, each with its own device grid and data
 * source plus a set of per-area editors and buttons. The constructor first builds the controls. It
 * then stores the shared global data, client record, Living_SmartLAN object and main form. Only
 * after that does it run skinning, language setup, the per-area summary and StructToForm, so those
 * steps can read the stored references. SelezionaDatagrid and SelezionaDatasource turn a
 * zero-based area index into that area's grid or data source, so code can work on any area by
 * number. GetUDMTimeout and GetUscite build drop-down value lists, taking display text from the
 * global string table and output names from the global RAM descriptions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using myLib;

namespace Centrale5
{
    public partial class ucConf_CIAS : UserControl
    {
        /// <summary>
        /// _RamGlobale supplies the fixed-output descriptions, logical descriptions and physical
        /// terminal table that GetUscite reads, so it must be assigned before any output list is
        /// built.
        /// </summary>
        private general.Tag_RAM_Globale _RamGlobale;
        /// <summary>
        /// _DatiGlobali holds the StringheGlobali table passed to CercaStringa for every looked-up
        /// label in the value lists below.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// _myMainForm, _Cliente and _LivingSmartLan are set once in the constructor and are not
        /// read by the methods in this part of the class.
        /// </summary>
        private frmMain _myMainForm;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private Living_SmartLAN _LivingSmartLan;

        /// <summary>
        /// Control fields carry an _A1 to _A8 suffix for the eight area tab pages, and suffix An
        /// matches index n - 1 in SelezionaDatagrid and SelezionaDatasource.
        /// </summary>
        private IContainer components;
        private Panel panel1;
        private TabControl tcAree;
        private TabPage tpArea1;
        private TabPage tpArea2;
        private UltraGrid dgListaDispositivi_A1;
        private UltraDataSource dsListaDispositivi_A1;
        private TabPage tpArea3;
        private TabPage tpArea4;
        private TabPage tpArea5;
        private TabPage tpArea6;
        private TabPage tpArea7;
        private TabPage tpArea8;
        private UltraGrid dgListaDispositivi_A2;
        private UltraGrid dgListaDispositivi_A3;
        private UltraGrid dgListaDispositivi_A4;
        private UltraGrid dgListaDispositivi_A5;
        private UltraGrid dgListaDispositivi_A6;
        private UltraGrid dgListaDispositivi_A7;
        private UltraGrid dgListaDispositivi_A8;
        private UltraDataSource dsListaDispositivi_A2;
        private UltraDataSource dsListaDispositivi_A3;
        private UltraDataSource dsListaDispositivi_A4;
        private UltraDataSource dsListaDispositivi_A5;
        private UltraDataSource dsListaDispositivi_A6;
        private UltraDataSource dsListaDispositivi_A7;
        private UltraDataSource dsListaDispositivi_A8;
        private UltraMaskedEdit txtIPAddress_A1;
        private NumericUpDown nudPorta_A1;
        private Label lblPorta_A1;
        private Label lblIPAddress_A1;
        private TextBox txtDescrizione_A1;
        private NumericUpDown nudTimeoutConn_A1;
        private Label lblTimeoutConn_A1;
        private NumericUpDown nudPollingMan_A1;
        private Label lblPollingMan_A1;
        private Label lblDescrizione_A1;
        private UltraComboEditor cmbUscitaPolling_A1;
        private Label lblUscitaPolling_A1;
        private NumericUpDown nudTempoPolling_A1;
        private Label lblTempoPolling_A1;
        private UltraComboEditor cmbUscitaTimeout_A1;
        private Label lblUscitaTimeout_A1;
        private Label lblUdmTimeoutConn_A1;
        private Label lblUdmPollingMan_A1;
        private Label lblUdmTimeoutConn_A2;
        private Label lblUdmPollingMan_A2;
        private UltraComboEditor cmbUscitaTimeout_A2;
        private Label lblUscitaTimeout_A2;
        private NumericUpDown nudTempoPolling_A2;
        private Label lblTempoPolling_A2;
        private TextBox txtDescrizione_A2;
        private NumericUpDown nudTimeoutConn_A2;
        private Label lblTimeoutConn_A2;
        private NumericUpDown nudPollingMan_A2;
        private Label lblPollingMan_A2;
        private Label lblDescrizione_A2;
        private UltraComboEditor cmbUscitaPolling_A2;
        private Label lblUscitaPolling_A2;
        private UltraMaskedEdit txtIPAddress_A2;
        private NumericUpDown nudPorta_A2;
        private Label lblPorta_A2;
        private Label lblIPAddress_A2;
        private Label lblUdmTimeoutConn_A3;
        private Label lblUdmPollingMan_A3;
        private UltraComboEditor cmbUscitaTimeout_A3;
        private Label lblUscitaTimeout_A3;
        private NumericUpDown nudTempoPolling_A3;
        private Label lblTempoPolling_A3;
        private TextBox txtDescrizione_A3;
        private NumericUpDown nudTimeoutConn_A3;
        private Label lblTimeoutConn_A3;
        private NumericUpDown nudPollingMan_A3;
        private Label lblPollingMan_A3;
        private Label lblDescrizione_A3;
        private UltraComboEditor cmbUscitaPolling_A3;
        private Label lblUscitaPolling_A3;
        private UltraMaskedEdit txtIPAddress_A3;
        private NumericUpDown nudPorta_A3;
        private Label lblPorta_A3;
        private Label lblIPAddress_A3;
        private Label lblUdmTimeoutConn_A4;
        private Label lblUdmPollingMan_A4;
        private UltraComboEditor cmbUscitaTimeout_A4;
        private Label lblUscitaTimeout_A4;
        private NumericUpDown nudTempoPolling_A4;
        private Label lblTempoPolling_A4;
        private TextBox txtDescrizione_A4;
        private NumericUpDown nudTimeoutConn_A4;
        private Label lblTimeoutConn_A4;
        private NumericUpDown nudPollingMan_A4;
        private Label lblPollingMan_A4;
        private Label lblDescrizione_A4;
        private UltraComboEditor cmbUscitaPolling_A4;
        private Label lblUscitaPolling_A4;
        private UltraMaskedEdit txtIPAddress_A4;
        private NumericUpDown nudPorta_A4;
        private Label lblPorta_A4;
        private Label lblIPAddress_A4;
        private Label lblUdmTimeoutConn_A5;
        private Label lblUdmPollingMan_A5;
        private UltraComboEditor cmbUscitaTimeout_A5;
        private Label lblUscitaTimeout_A5;
        private NumericUpDown nudTempoPolling_A5;
        private Label lblTempoPolling_A5;
        private TextBox txtDescrizione_A5;
        private NumericUpDown nudTimeoutConn_A5;
        private Label lblTimeoutConn_A5;
        private NumericUpDown nudPollingMan_A5;
        private Label lblPollingMan_A5;
        private Label lblDescrizione_A5;
        private UltraComboEditor cmbUscitaPolling_A5;
        private Label lblUscitaPolling_A5;
        private UltraMaskedEdit txtIPAddress_A5;
        private NumericUpDown nudPorta_A5;
        private Label lblPorta_A5;
        private Label lblIPAddress_A5;
        private Label lblUdmTimeoutConn_A6;
        private Label lblUdmPollingMan_A6;
        private UltraComboEditor cmbUscitaTimeout_A6;
        private Label lblUscitaTimeout_A6;
        private NumericUpDown nudTempoPolling_A6;
        private Label lblTempoPolling_A6;
        private TextBox txtDescrizione_A6;
        private NumericUpDown nudTimeoutConn_A6;
        private Label lblTimeoutConn_A6;
        private NumericUpDown nudPollingMan_A6;
        private Label lblPollingMan_A6;
        private Label lblDescrizione_A6;
        private UltraComboEditor cmbUscitaPolling_A6;
        private Label lblUscitaPolling_A6;
        private UltraMaskedEdit txtIPAddress_A6;
        private NumericUpDown nudPorta_A6;
        private Label lblPorta_A6;
        private Label lblIPAddress_A6;
        private Label lblUdmTimeoutConn_A7;
        private Label lblUdmPollingMan_A7;
        private UltraComboEditor cmbUscitaTimeout_A7;
        private Label lblUscitaTimeout_A7;
        private NumericUpDown nudTempoPolling_A7;
        private Label lblTempoPolling_A7;
        private TextBox txtDescrizione_A7;
        private NumericUpDown nudTimeoutConn_A7;
        private Label lblTimeoutConn_A7;
        private NumericUpDown nudPollingMan_A7;
        private Label lblPollingMan_A7;
        private Label lblDescrizione_A7;
        private UltraComboEditor cmbUscitaPolling_A7;
        private Label lblUscitaPolling_A7;
        private UltraMaskedEdit txtIPAddress_A7;
        private NumericUpDown nudPorta_A7;
        private Label lblPorta_A7;
        private Label lblIPAddress_A7;
        private Label lblUdmTimeoutConn_A8;
        private Label lblUdmPollingMan_A8;
        private UltraComboEditor cmbUscitaTimeout_A8;
        private Label lblUscitaTimeout_A8;
        private NumericUpDown nudTempoPolling_A8;
        private Label lblTempoPolling_A8;
        private TextBox txtDescrizione_A8;
        private NumericUpDown nudTimeoutConn_A8;
        private Label lblTimeoutConn_A8;
        private NumericUpDown nudPollingMan_A8;
        private Label lblPollingMan_A8;
        private Label lblDescrizione_A8;
        private UltraComboEditor cmbUscitaPolling_A8;
        private Label lblUscitaPolling_A8;
        private UltraMaskedEdit txtIPAddress_A8;
        private NumericUpDown nudPorta_A8;
        private Label lblPorta_A8;
        private Label lblIPAddress_A8;
        private Button btnAddDevice_A1;
        private Button btnSalva;
        private Button btnCarica;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private Button btnStatistiche;
        private Button btnAdd10Device_A1;
        private Button btnAdd5Device_A1;
        private LinkLabel lnkClearDevice_A1;
        private Button btnAdd10Device_A2;
        private Button btnAdd5Device_A2;
        private Button btnAddDevice_A2;
        private Button btnAdd10Device_A3;
        private Button btnAdd5Device_A3;
        private Button btnAddDevice_A3;
        private Button btnAdd10Device_A4;
        private Button btnAdd5Device_A4;
        private Button btnAddDevice_A4;
        private Button btnAdd10Device_A5;
        private Button btnAdd5Device_A5;
        private Button btnAddDevice_A5;
        private Button btnAdd10Device_A6;
        private Button btnAdd5Device_A6;
        private Button btnAddDevice_A6;
        private Button btnAdd10Device_A7;
        private Button btnAdd5Device_A7;
        private Button btnAddDevice_A7;
        private Button btnAdd10Device_A8;
        private Button btnAdd5Device_A8;
        private Button btnAddDevice_A8;
        private LinkLabel lnkClearDevice_A2;
        private LinkLabel lnkClearDevice_A3;
        private LinkLabel lnkClearDevice_A4;
        private LinkLabel lnkClearDevice_A5;
        private LinkLabel lnkClearDevice_A6;
        private LinkLabel lnkClearDevice_A7;
        private LinkLabel lnkClearDevice_A8;
        private Button btnAvanzate;
        private Label lblUDMTempoPolling_A1;
        private Label lblUDMTempoPolling_A2;
        private Label lblUDMTempoPolling_A3;
        private Label lblUDMTempoPolling_A4;
        private Label lblUDMTempoPolling_A5;
        private Label lblUDMTempoPolling_A6;
        private Label lblUDMTempoPolling_A7;
        private Label lblUDMTempoPolling_A8;

        /// <summary>
        /// Passes each of the eight area tab pages by reference to myLib.general.SetBorderGrid, so
        /// the same border setting is applied to every area page rather than to the grids directly.
        /// </summary>
        private void ApplicaSkin()
        {
            myLib.general.SetBorderGrid(ref tpArea1);
            myLib.general.SetBorderGrid(ref tpArea2);
            myLib.general.SetBorderGrid(ref tpArea3);
            myLib.general.SetBorderGrid(ref tpArea4);
            myLib.general.SetBorderGrid(ref tpArea5);
            myLib.general.SetBorderGrid(ref tpArea6);
            myLib.general.SetBorderGrid(ref tpArea7);
            myLib.general.SetBorderGrid(ref tpArea8);
            Color c = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            Color c1 = Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);
        }

        /// <summary>
        /// RamGlobale arrives by ref while the other arguments arrive by value, and all five are
        /// assigned to fields before any setup step runs.
        /// </summary>
        public ucConf_CIAS(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, Living_SmartLAN LivingSmartLan, frmMain myMainForm)
        {
            // InitializeComponent must come first because every later step works on the controls
            // it creates; without it, tpArea1 to tpArea8 and the grids would still be null when
            // ApplicaSkin runs.
            InitializeComponent();
            
            // Fields are assigned before the setup calls so that any list built from _RamGlobale
            // or _DatiGlobali, such as the one from GetUscite, finds them already set.
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _LivingSmartLan = LivingSmartLan;
            _myMainForm = myMainForm;
            
            // Setup order is styling, then language, then the per-area summary, and StructToForm
            // last, once every control and field is in place.
            ApplicaSkin();
            
            this.ImpostaLingua();

            CreaRiepilogoDispositiviArea();

            StructToForm();
        }

        /// <summary>
        /// Maps a zero-based area index to that area's grid: 0 gives dgListaDispositivi_A1, 3 gives
        /// dgListaDispositivi_A4 and 7 gives dgListaDispositivi_A8. Any other value, such as 8 or
        /// -1, falls to the default branch and returns the area 1 grid, so callers never get null
        /// but an out-of-range index silently targets area 1.
        /// </summary>
        private UltraGrid SelezionaDatagrid(int indice)
        {
            switch (indice)
            {
                case 0:
                    return dgListaDispositivi_A1;
                case 1:
                    return dgListaDispositivi_A2;
                case 2:
                    return dgListaDispositivi_A3;
                case 3:
                    return dgListaDispositivi_A4;
                case 4:
                    return dgListaDispositivi_A5;
                case 5:
                    return dgListaDispositivi_A6;
                case 6:
                    return dgListaDispositivi_A7;
                case 7:
                    return dgListaDispositivi_A8;
                default:
                    return dgListaDispositivi_A1;
            }
        }

        /// <summary>
        /// Uses the same index scheme as SelezionaDatagrid, so passing one index to both returns a
        /// grid and a data source from the same area. Out-of-range values again fall back to area
        /// 1, returning dsListaDispositivi_A1.
        /// </summary>
        private UltraDataSource SelezionaDatasource(int indice)
        {
            switch (indice)
            {
                case 0:
                    return dsListaDispositivi_A1;
                case 1:
                    return dsListaDispositivi_A2;
                case 2:
                    return dsListaDispositivi_A3;
                case 3:
                    return dsListaDispositivi_A4;
                case 4:
                    return dsListaDispositivi_A5;
                case 5:
                    return dsListaDispositivi_A6;
                case 6:
                    return dsListaDispositivi_A7;
                case 7:
                    return dsListaDispositivi_A8;
                default:
                    return dsListaDispositivi_A1;
            }
        }

        /// <summary>
        /// Builds a two-item list with data values 0 and 1, whose display texts come from
        /// CercaStringa with arguments 30155 and 100, then 30155 and 101. A new ValueList is
        /// created on each call, so each editor that uses it gets its own instance.
        /// </summary>
        private ValueList GetUDMTimeout()
        {
            ValueList valueList = new ValueList();

            valueList.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 100, true));
            valueList.ValueListItems.Add(1, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 101, true));

            return valueList;
        }

        /// <summary>
        /// Builds the output choice list in four blocks, where each item's value is the number the
        /// editor stores and its text is what the user sees. Value 0 is first, with text from
        /// CercaStringa using arguments 9866 and 122.
        /// </summary>
        private ValueList GetUscite()
        {
            ValueList valueList = new ValueList();

            valueList.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 122, true));
            // The five fixed outputs take values MAX_NUM_ZONE + 1 to MAX_NUM_ZONE + 5, named from
            // uscitefisse[0] to uscitefisse[4]; for example, if MAX_NUM_ZONE were 100 they would
            // be 101 to 105.
            valueList.ValueListItems.Add(general.MAX_NUM_ZONE + 1, _RamGlobale.Descrizioni.uscitefisse[0].descrizione);
            valueList.ValueListItems.Add(general.MAX_NUM_ZONE + 2, _RamGlobale.Descrizioni.uscitefisse[1].descrizione);
            valueList.ValueListItems.Add(general.MAX_NUM_ZONE + 3, _RamGlobale.Descrizioni.uscitefisse[2].descrizione);
            valueList.ValueListItems.Add(general.MAX_NUM_ZONE + 4, _RamGlobale.Descrizioni.uscitefisse[3].descrizione);
            valueList.ValueListItems.Add(general.MAX_NUM_ZONE + 5, _RamGlobale.Descrizioni.uscitefisse[4].descrizione);
            // Scans every physical terminal slot from 0 up to MAX_NUM_TERMINALI_FISICI - 1,
            // listing only those whose tipo_term is 1 or 2.
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // A listed terminal gets value i + 1 and the trimmed logical description at the
                // same index i. Skipped terminals leave gaps: if only slots 0 and 2 qualify, the
                // values are 1 and 3.
                if (_RamGlobale.Terminali[i].tipo_term == 1 || _RamGlobale.Terminali[i].tipo_term == 2)
                {
                    valueList.ValueListItems.Add(i + 1, _RamGlobale.Descrizioni.logici[i].descrizione.Trim());
                }
            }
            // Ten more entries follow, numbered from MAX_NUM_TERMINALI_FISICI +
            // MAX_NUM_USCITE_FISSE + 1. Their base differs from the one used for the fixed outputs
            // above.
            for (byte j = 0; j < 10; j++)
            {
                // Text is the CercaStringa result for 9499 and 0, then a space, then j + 1. So j =
                // 0 gives base + 1 with suffix "1", and j = 9 gives base + 10 with suffix "10".
                valueList.ValueListItems.Add(general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + j + 1, StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali, 0,true) + " "  + (j + 1).ToString());
            }

            return valueList;
        }
    }
}
