/*
 * A Windows Forms dialog that holds numbered rows of combo editors, numeric up-down boxes and
 * labels, together with references to shared objects handed in by its creator. The constructor
 * builds the controls first, then recolours the tool strip from the skin settings, stores every
 * argument in a field, loads the language text and finally selects entry 0 in the scenario combo.
 * That order matters: each step after InitializeComponent writes to controls that must already
 * exist, and the last assignment can raise the combo's change event, so it comes once every field
 * is set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_ScenariUscite : Form
    {
        /// <summary>
        /// Set once in the constructor from a ref argument. The field keeps whatever the caller's
        /// variable held at that moment, so if the caller later assigns a new value to that
        /// variable, the field does not see it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _datiglob;

        /// <summary>
        /// Stored as a byte, so the caller can pass only values from 0 to 255.
        /// </summary>
        private byte _pagina;
        private int _dettaglio;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// The main form that opened this dialog, kept for reaching back to it after construction.
        /// </summary>
        private frmMain _myMainForm;
        /// <summary>
        /// Refers to the same array object as the caller's variable at construction time. Element
        /// changes made on either side are seen by both, but if the caller later replaces the whole
        /// array, this field still points to the old one.
        /// </summary>
        private string[] _chiavi;

        /// <summary>
        /// Passed by ref like _ram, but only the current instance is copied into the field, so the
        /// form works on that same progress bar object.
        /// </summary>
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;

        /// <summary>
        /// Filled in the constructor with a fresh personalSettings instance rather than with one
        /// passed in by the caller.
        /// </summary>
        private Personal.personalSettings mypers;

        string ListaScelta = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tpScenariUsciteDimmer;
        private System.Windows.Forms.Label lblImpostazioniUsciteDimming;
        private System.Windows.Forms.Panel pnlScenarioDimming;
        /// <summary>
        /// The editor fields from here on come in sets of one control kind per index, numbered up
        /// to 30 and declared in no numeric order. The numeric suffix, not the position in this
        /// list, is what ties a combo, an up-down box and a label to the same row.
        /// </summary>
        private UltraComboEditor cmbDimm10;
        private UltraComboEditor cmbDimm9;
        private UltraComboEditor cmbDimm8;
        private UltraComboEditor cmbDimm7;
        private UltraComboEditor cmbDimm6;
        private UltraComboEditor cmbDimm5;
        private UltraComboEditor cmbDimm4;
        private UltraComboEditor cmbDimm3;
        private UltraComboEditor cmbDimm2;
        private System.Windows.Forms.NumericUpDown nudDimm1;
        private UltraComboEditor cmbDimm1;
        private System.Windows.Forms.Label lblTratto10;
        private System.Windows.Forms.Label lblTratto9;
        private System.Windows.Forms.Label lblTratto8;
        private System.Windows.Forms.Label lblTratto7;
        private System.Windows.Forms.Label lblTratto6;
        private System.Windows.Forms.Label lblTratto5;
        private System.Windows.Forms.Label lblTratto4;
        private System.Windows.Forms.Label lblTratto3;
        private System.Windows.Forms.Label lblTratto2;
        private System.Windows.Forms.Label lblTratto1;
        private System.Windows.Forms.Label lblUscita10;
        private System.Windows.Forms.Label lblUscita9;
        private System.Windows.Forms.Label lblUscita8;
        private System.Windows.Forms.Label lblUscita7;
        private System.Windows.Forms.Label lblUscita6;
        private System.Windows.Forms.Label lblUscita5;
        private System.Windows.Forms.Label lblUscita4;
        private System.Windows.Forms.Label lblUscita3;
        private System.Windows.Forms.Label lblUscita2;
        private System.Windows.Forms.Label lblUscita1;
        private System.Windows.Forms.NumericUpDown nudDimm10;
        private System.Windows.Forms.NumericUpDown nudDimm9;
        private System.Windows.Forms.NumericUpDown nudDimm8;
        private System.Windows.Forms.NumericUpDown nudDimm7;
        private System.Windows.Forms.NumericUpDown nudDimm6;
        private System.Windows.Forms.NumericUpDown nudDimm5;
        private System.Windows.Forms.NumericUpDown nudDimm4;
        private System.Windows.Forms.NumericUpDown nudDimm3;
        private System.Windows.Forms.NumericUpDown nudDimm2;
        private UltraComboEditor cmbUscita10;
        private UltraComboEditor cmbUscita9;
        private UltraComboEditor cmbUscita8;
        private UltraComboEditor cmbUscita7;
        private UltraComboEditor cmbUscita6;
        private UltraComboEditor cmbUscita5;
        private UltraComboEditor cmbUscita4;
        private UltraComboEditor cmbUscita3;
        private UltraComboEditor cmbUscita2;
        private UltraComboEditor cmbUscita1;
        private UltraComboEditor cmbTapp10;
        private UltraComboEditor cmbTapp9;
        private UltraComboEditor cmbTapp8;
        private UltraComboEditor cmbTapp7;
        private UltraComboEditor cmbTapp6;
        private UltraComboEditor cmbTapp5;
        private UltraComboEditor cmbTapp4;
        private UltraComboEditor cmbTapp3;
        private UltraComboEditor cmbTapp2;
        private UltraComboEditor cmbTapp1;
        private UltraComboEditor cmbTapp30;
        private System.Windows.Forms.NumericUpDown nudDimm30;
        private UltraComboEditor cmbTapp29;
        private System.Windows.Forms.NumericUpDown nudDimm29;
        private UltraComboEditor cmbTapp28;
        private System.Windows.Forms.NumericUpDown nudDimm28;
        private UltraComboEditor cmbTapp27;
        private System.Windows.Forms.NumericUpDown nudDimm27;
        private UltraComboEditor cmbTapp26;
        private System.Windows.Forms.NumericUpDown nudDimm26;
        private UltraComboEditor cmbTapp25;
        private System.Windows.Forms.NumericUpDown nudDimm25;
        private UltraComboEditor cmbTapp24;
        private System.Windows.Forms.NumericUpDown nudDimm24;
        private UltraComboEditor cmbTapp23;
        private System.Windows.Forms.NumericUpDown nudDimm23;
        private UltraComboEditor cmbTapp22;
        private System.Windows.Forms.NumericUpDown nudDimm22;
        private UltraComboEditor cmbTapp21;
        private UltraComboEditor cmbUscita29;
        private UltraComboEditor cmbUscita28;
        private UltraComboEditor cmbUscita27;
        private UltraComboEditor cmbUscita26;
        private UltraComboEditor cmbUscita25;
        private UltraComboEditor cmbUscita24;
        private UltraComboEditor cmbUscita23;
        private UltraComboEditor cmbUscita22;
        private UltraComboEditor cmbUscita21;
        private UltraComboEditor cmbDimm29;
        private UltraComboEditor cmbDimm28;
        private UltraComboEditor cmbDimm27;
        private UltraComboEditor cmbDimm26;
        private UltraComboEditor cmbDimm25;
        private UltraComboEditor cmbDimm24;
        private UltraComboEditor cmbDimm23;
        private UltraComboEditor cmbDimm22;
        private UltraComboEditor cmbDimm21;
        private System.Windows.Forms.Label lblTratto30;
        private System.Windows.Forms.Label lblTratto29;
        private System.Windows.Forms.Label lblTratto28;
        private System.Windows.Forms.Label lblTratto27;
        private System.Windows.Forms.Label lblTratto26;
        private System.Windows.Forms.Label lblTratto25;
        private System.Windows.Forms.Label lblTratto24;
        private System.Windows.Forms.Label lblTratto23;
        private System.Windows.Forms.Label lblTratto22;
        private System.Windows.Forms.Label lblTratto21;
        private System.Windows.Forms.Label lblUscita30;
        private System.Windows.Forms.Label lblUscita29;
        private System.Windows.Forms.Label lblUscita28;
        private System.Windows.Forms.Label lblUscita27;
        private System.Windows.Forms.Label lblUscita26;
        private System.Windows.Forms.Label lblUscita25;
        private System.Windows.Forms.Label lblUscita24;
        private System.Windows.Forms.Label lblUscita23;
        private System.Windows.Forms.Label lblUscita22;
        private System.Windows.Forms.Label lblUscita21;
        private UltraComboEditor cmbTapp20;
        private System.Windows.Forms.NumericUpDown nudDimm20;
        private UltraComboEditor cmbTapp19;
        private System.Windows.Forms.NumericUpDown nudDimm19;
        private UltraComboEditor cmbTapp18;
        private System.Windows.Forms.NumericUpDown nudDimm18;
        private UltraComboEditor cmbTapp17;
        private System.Windows.Forms.NumericUpDown nudDimm17;
        private UltraComboEditor cmbTapp16;
        private System.Windows.Forms.NumericUpDown nudDimm16;
        private UltraComboEditor cmbTapp15;
        private System.Windows.Forms.NumericUpDown nudDimm15;
        private UltraComboEditor cmbTapp14;
        private System.Windows.Forms.NumericUpDown nudDimm14;
        private UltraComboEditor cmbTapp13;
        private System.Windows.Forms.NumericUpDown nudDimm13;
        private UltraComboEditor cmbTapp12;
        private System.Windows.Forms.NumericUpDown nudDimm12;
        private UltraComboEditor cmbTapp11;
        private UltraComboEditor cmbUscita20;
        private UltraComboEditor cmbUscita19;
        private UltraComboEditor cmbUscita18;
        private UltraComboEditor cmbUscita17;
        private UltraComboEditor cmbUscita16;
        private UltraComboEditor cmbUscita15;
        private UltraComboEditor cmbUscita14;
        private UltraComboEditor cmbUscita13;
        private UltraComboEditor cmbUscita12;
        private UltraComboEditor cmbUscita11;
        private UltraComboEditor cmbDimm20;
        private UltraComboEditor cmbDimm19;
        private UltraComboEditor cmbDimm18;
        private UltraComboEditor cmbDimm17;
        private UltraComboEditor cmbDimm16;
        private UltraComboEditor cmbDimm15;
        private UltraComboEditor cmbDimm14;
        private UltraComboEditor cmbDimm13;
        private UltraComboEditor cmbDimm12;
        private System.Windows.Forms.NumericUpDown nudDimm11;
        private UltraComboEditor cmbDimm11;
        private System.Windows.Forms.Label lblTratto20;
        private System.Windows.Forms.Label lblTratto19;
        private System.Windows.Forms.Label lblTratto18;
        private System.Windows.Forms.Label lblTratto17;
        private System.Windows.Forms.Label lblTratto16;
        private System.Windows.Forms.Label lblTratto15;
        private System.Windows.Forms.Label lblTratto14;
        private System.Windows.Forms.Label lblTratto13;
        private System.Windows.Forms.Label lblTratto12;
        private System.Windows.Forms.Label lblTratto11;
        private System.Windows.Forms.Label lblUscita20;
        private System.Windows.Forms.Label lblUscita19;
        private System.Windows.Forms.Label lblUscita18;
        private System.Windows.Forms.Label lblUscita17;
        private System.Windows.Forms.Label lblUscita16;
        private System.Windows.Forms.Label lblUscita15;
        private System.Windows.Forms.Label lblUscita14;
        private System.Windows.Forms.Label lblUscita13;
        private System.Windows.Forms.Label lblUscita12;
        private System.Windows.Forms.Label lblUscita11;
        private System.Windows.Forms.Label lblScenarioUscita;
        private System.Windows.Forms.Button btnDescrizioniDefault;
        private System.Windows.Forms.Button btnEventi;
        /// <summary>
        /// Another set of combo editors, numbered from 29 down to 1.
        /// </summary>
        private UltraComboEditor cmbNebb29;
        private UltraComboEditor cmbNebb28;
        private UltraComboEditor cmbNebb27;
        private UltraComboEditor cmbNebb26;
        private UltraComboEditor cmbNebb25;
        private UltraComboEditor cmbNebb24;
        private UltraComboEditor cmbNebb23;
        private UltraComboEditor cmbNebb22;
        private UltraComboEditor cmbNebb21;
        private UltraComboEditor cmbNebb20;
        private UltraComboEditor cmbNebb19;
        private UltraComboEditor cmbNebb18;
        private UltraComboEditor cmbNebb17;
        private UltraComboEditor cmbNebb16;
        private UltraComboEditor cmbNebb15;
        private UltraComboEditor cmbNebb14;
        private UltraComboEditor cmbNebb13;
        private UltraComboEditor cmbNebb12;
        private UltraComboEditor cmbNebb11;
        private UltraComboEditor cmbNebb10;
        private UltraComboEditor cmbNebb9;
        private UltraComboEditor cmbNebb8;
        private UltraComboEditor cmbNebb7;
        private UltraComboEditor cmbNebb6;
        private UltraComboEditor cmbNebb5;
        private UltraComboEditor cmbNebb4;
        private UltraComboEditor cmbNebb3;
        private UltraComboEditor cmbNebb2;
        private UltraComboEditor cmbNebb1;

        /// <summary>
        /// Colours the tool strip with the general skin colour. It must run after
        /// InitializeComponent, or toolStrip1 would not yet exist to take the colour.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color c = System.Drawing.Color.FromArgb(10430743);
            // Color.FromArgb with three arguments makes an opaque colour. Each of the three skin
            // components must lie from 0 to 255, or the call throws ArgumentException and the
            // constructor fails with it.
            c = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            this.toolStrip1.BackColor = c;
        }

        /// <summary>
        /// The ref parameters ram, pb and chiavi are read only once, to copy their current contents
        /// into fields. Because of that, the only effect of ref here is that callers must pass
        /// variables, not expressions. Cliente is stored as given, and dettaglio and pagina are
        /// kept without any range check.
        /// </summary>
        public Living_ScenariUscite(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, ref string[] chiavi, string sActiveRow = "")
        {
           
            Personal.personalSettings myPers = new Personal.personalSettings();            

            // Creates the form's controls. Every later step in this constructor reads or writes
            // those controls, so this call has to come before them.
            InitializeComponent();

            ApplicaSkin();

            // The fields are filled before CaricaLingua and the scenario selection run. That way
            // any code reached from those calls finds the stored state already in place.
            _ram = ram;
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            // Only the array reference is stored; the contents are not copied, so the form and the
            // caller share the same elements.
            _chiavi = chiavi;
            mypers = new Personal.personalSettings();
            // The language text is loaded after the controls exist and the fields are set, and
            // before the first scenario is selected.
            CaricaLingua();
            // Setting Value on an UltraComboEditor can raise its value-change event. With this as
            // the last statement, any handler runs against a fully built form, with position 0
            // chosen as the starting scenario.
            this.cmbScenarioUscita.Value = 0;

        }
    }
}
