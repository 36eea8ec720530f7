// Living_Stampe's constructors and the fields its pieces use and no Centrale5 piece declares: the viewer and picture
// box that InitializeComponent (Living_Stampe.RiempiDatasetEventi.cs) creates, with their types there, and the report's state, as in
// Centrale6's Living_Stampe. The callers pass the panel, the strings, the report page and its detail, and the
// customer; the walk-test page also the zones seen and when.
using System;

namespace Centrale5
{
    public partial class Living_Stampe
    {
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CRViewer;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pictureBox1;

        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private byte _RPT_TYPE;
        private int _dettaglio;
        private general.T_WalkTEst_RealTime _WTZoneRealTime;
        private string[] _TimeStamps;
        // The logger page's filter and order; no caller sets them, so the page shows every row in table order.
        private bool _mostratutto;
        private string _Category;
        private string _OrderBy;
        private bool _DescendingOrder;
        private DateTime _FromDate;
        private DateTime _ToDate;

        public Living_Stampe(general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlob, byte RptType, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _RPT_TYPE = RptType;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            InitializeComponent();
        }

        public Living_Stampe(general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlob, byte RptType, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, general.T_WalkTEst_RealTime WTZoneRealTime, string[] TimeStamps)
            : this(RamGlobale, DatiGlob, RptType, dettaglio, Cliente)
        {
            _WTZoneRealTime = WTZoneRealTime;
            _TimeStamps = TimeStamps;
        }
    }
}
