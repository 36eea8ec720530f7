// Centrale6's Living_ConfiguraTerminali_Multi (the page that configures several terminals at once). Centrale5 holds
// this class only in part (no designer, no constructor); this copy, with Centrale5's as the model, has the
// constructor that frmMain calls when it opens the page. The page's controls exist in neither module.
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_ConfiguraTerminali_Multi : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myForm;
        private string _sWhere;

        /// <summary>
        /// Opens the page for the terminals that sWhere selects.
        /// </summary>
        public Living_ConfiguraTerminali_Multi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myForm, string sWhere)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _myForm = myForm;
            _sWhere = sWhere;
        }
    }
}
