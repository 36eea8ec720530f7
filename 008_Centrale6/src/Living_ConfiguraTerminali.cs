// Centrale6's Living_ConfiguraTerminali (the page of one terminal's configuration). Centrale5 holds this class only
// in part (no designer, no constructor); this copy, with Centrale5's as the model, has the constructor that frmMain
// calls when it opens the page. The page's controls exist in neither module.
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_ConfiguraTerminali : Form
    {
        private general.Tag_RAM_Globale _ram;
        private Int16 _idx;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private Int16 _ordineDescrizione;
        private Int16 _OrdDevice;
        private Int16 _NumDevice;
        private frmMain _myForm;
        private bool _Presente;
        private string _sWhere;
        private string _sParWhere;
        private string _sActiveRow;

        /// <summary>
        /// Opens the page for terminal idx. ordineDescrizione, OrdDevice and NumDevice name the device the terminal
        /// belongs to (general.Trova_Device_OrdDevice_Corrispondente); Presente tells whether that device is enrolled.
        /// </summary>
        public Living_ConfiguraTerminali(ref general.Tag_RAM_Globale ram, Int16 idx, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, Int16 ordineDescrizione, Int16 OrdDevice, Int16 NumDevice, frmMain myForm, bool Presente, string sWhere, string sParWhere, string sActiveRow)
        {
            _ram = ram;
            _idx = idx;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _ordineDescrizione = ordineDescrizione;
            _OrdDevice = OrdDevice;
            _NumDevice = NumDevice;
            _myForm = myForm;
            _Presente = Presente;
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;
        }
    }
}
