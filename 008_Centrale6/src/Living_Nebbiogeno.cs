// Centrale6's Living_Nebbiogeno (the fog generator page). Centrale5 holds this class only in part (no designer, no constructor);
// this copy, with Centrale5's as the model, has what Centrale6's callers use: the constructor that frmMain calls when
// it opens the page and the structures that Comm reads and writes. The page's controls exist in neither module.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_Nebbiogeno : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private byte[] _NEBBIOGENI;
        private byte _nDev;
        private UltraProgressBar _pb;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        private string _sIDNebbiogeniS;
        private string _sWhere;
        private string _sParWhere;
        private string _sActiveRow;
        private bool _isMultiPRG;

        /// <summary>
        /// Opens the page for the devices listed in NEBBIOGENI (nDev of them). A non-empty sIDNebbiogeniS lists the
        /// rows of a multiple selection.
        /// </summary>
        public Living_Nebbiogeno(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] NEBBIOGENI, byte nDev, ref UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sIDNebbiogeniS, string sWhere, string sParWhere, string sActiveRow)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _NEBBIOGENI = NEBBIOGENI;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            _sIDNebbiogeniS = sIDNebbiogeniS;
            _isMultiPRG = _sIDNebbiogeniS != "";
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
