namespace Centrale6
{
    public partial class Living_Messaggio
    {
        /// <summary>
        /// Opens the sheet of one voice message: CatMsg is its category, NMsg its number within
        /// the category and NMsgAbs its one-based number in the message buffer. The Load handler
        /// fills the form.
        /// </summary>
        public Living_Messaggio(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte CatMsg, byte NMsg, short NMsgAbs, byte nDev,
            ref globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myForm, string sActiveRow)
        {
            InitializeComponent();
            ApplicaSkin();
            axDirectSS1 = new ACTIVEVOICEPROJECTLib.DirectSS();
            axDirectSS1.AudioStop += axDirectSS1_AudioStop;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _CatMsg = CatMsg;
            _NMsg = NMsg;
            _NMsgAbs = NMsgAbs;
            _nDev = nDev;
            _Cliente = Cliente;
            _myForm = myForm;
            _sActiveRow = sActiveRow;
        }
    }
}
