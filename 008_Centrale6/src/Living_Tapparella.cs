// Centrale6's Living_Tapparella (the shutter page). Centrale5 holds this class only in part (no designer, no constructor);
// this copy, with Centrale5's as the model, has what Centrale6's callers use: the constructor that frmMain calls when
// it opens the page and the structures that Comm reads and writes. The page's controls exist in neither module.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_Tapparella : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private byte[] _TAPPARELLE;
        private byte _nDev;
        private UltraProgressBar _pb;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        private string _sIDTapparelleS;
        private string _sWhere;
        private string _sParWhere;
        private string _sActiveRow;
        private bool _isMultiPRG;

        /// <summary>
        /// Opens the page for the devices listed in TAPPARELLE (nDev of them). A non-empty sIDTapparelleS lists the
        /// rows of a multiple selection.
        /// </summary>
        public Living_Tapparella(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] TAPPARELLE, byte nDev, ref UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sIDTapparelleS, string sWhere, string sParWhere, string sActiveRow)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _TAPPARELLE = TAPPARELLE;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            _sIDTapparelleS = sIDTapparelleS;
            _isMultiPRG = _sIDTapparelleS != "";
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;
        }

        public struct T_PrgMap
        {
            public byte[] PrgArray;
            public byte TipoDispositivo;
            public byte SottoTipoDispositivo;
        }
    }
}
