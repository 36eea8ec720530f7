/*
 * Windows form with a Crystal report viewer; the constructor keeps the tag store, global data,
 * client record, parameter and report type it receives, then builds its controls.
 */
using System.ComponentModel;
using System.Windows.Forms;

using System.Resources;

namespace Centrale6
{
    public partial class Living_Stampe_ALL : Form
    {
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private general.Tag_RAM_Globale _Tag_Ram;
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CRViewer;

        public Living_Stampe_ALL(general.Tag_RAM_Globale  RamGlobale, globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente, string Par, string RptType)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;

            _RPT_TYPE = RptType;
            _Par = Par;

            // The fields are assigned first, so they already hold the caller's values while the
            // form's controls are being built.
            InitializeComponent();


        }

  
    }
}
