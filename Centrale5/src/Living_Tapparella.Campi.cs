// The fields that Living_Tapparella.cs uses and no Centrale5 piece declares (the first commit holds this page's
// methods, not its designer half), under the types their uses call for; the state fields as in Centrale6's copy
// of this page.
using System.Collections.Generic;

namespace Centrale5
{
    public partial class Living_Tapparella
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        // The shutter boards on the page; [0] is the one shown.
        private byte[] _TAPPARELLE;
        // The board IDs of a multiple selection, joined by '-'; _isMultiPRG is true when there are some.
        private string _sIDTapparellaS;
        private bool _isMultiPRG;
        // The controls whose value the user changed, by name: a multiple selection writes only those.
        private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();

        private System.Windows.Forms.TextBox tbDescr;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoTapparella;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoFunzionamento;
        private System.Windows.Forms.RadioButton rbTipo_Tapparella;
        private System.Windows.Forms.RadioButton rbTipo_Luci;
        private System.Windows.Forms.RadioButton rbTipo_Generico;
        private System.Windows.Forms.NumericUpDown nudTempoSalita;
        private System.Windows.Forms.NumericUpDown nudTempoDiscesa;
        private System.Windows.Forms.NumericUpDown nudTempoAggiuntivo;
        private System.Windows.Forms.NumericUpDown nudTempoImpRotazione;
        private System.Windows.Forms.NumericUpDown nudNumImpulsiVeneziana;
    }
}
