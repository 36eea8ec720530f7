using System;
using System.Windows.Forms;

namespace IxraVex
{
    // The form the panel screens' QR-code pages open before receiving codes from the app (Centrale5's and
    // Centrale6's frmAggiungiDispositivi_QRCode): they start receiving when the sign-in succeeded.
    public partial class frmLoginCloud
    {
        /// <summary>
        /// True once a sign-in from this dialog succeeded.
        /// </summary>
        public bool bStartTask { get; private set; }

        /// <summary>
        /// The sign-in dialog as the QR-code pages open it. The panel family and the calling page take no part in
        /// the sign-in itself. A sign-in succeeded when it stored a new token for the user name.
        /// </summary>
        public frmLoginCloud(ref globaldef.globaldatatype DatiGlobali, int TipoCentrale, Form Chiamante) : this(ref DatiGlobali)
        {
            btnConnettiCloud.Click -= btnConnettiCloud_Click;
            btnConnettiCloud.Click += (sender, e) =>
            {
                string utente = txtNomeUtenteCloud.Text;
                string prima, dopo;
                _DatiGlobali.TokenCloud.TryGetValue(utente, out prima);
                btnConnettiCloud_Click(sender, e);
                if (_DatiGlobali.TokenCloud.TryGetValue(utente, out dopo) && !ReferenceEquals(prima, dopo))
                    bStartTask = true;
            };
        }
    }
}
