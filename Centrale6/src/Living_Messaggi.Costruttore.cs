using System;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_Messaggi
    {
        /// <summary>
        /// Opens the voice messages page pagina (14 shows the list of page 35), as the other list
        /// pages of frmMain are opened (Living_Aree). sActiveRow, when not empty, is the grid row
        /// to select again on return from a message sheet.
        /// </summary>
        public Living_Messaggi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref UltraProgressBar pb,
            int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, ref string[] chiavi, string sActiveRow = "")
        {
            InitializeComponent();
            ApplicaSkin();
            axDirectSS1 = new ACTIVEVOICEPROJECTLib.DirectSS();
            axDirectSS1.AudioStop += axDirectSS1_AudioStop;
            _ram = ram;
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            _chiavi = chiavi;
            // The columns must exist before CaricaLingua selects the message type, whose
            // ValueChanged fills the rows through StructToForm.
            CreaRiepilogoMessaggi();
            CaricaLingua();
            if (sActiveRow != "")
            {
                this.dgMessaggi.ActiveRow = this.dgMessaggi.Rows[Convert.ToInt32(sActiveRow)];
            }
        }
    }
}
