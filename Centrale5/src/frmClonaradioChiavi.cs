using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmClonaradioChiavi : Form
    {
        general.Tag_RAM_Globale _ram;
        globaldef.globaldatatype _DatiGlobali;
        globaldef.globaldatatype.DatiAnagrafici _cliente;
        IxraVex.frmMain _MyPrjMain;
        private int _Ricevitore;
        private frmMain _myForm;

        public frmClonaradioChiavi(ref general.Tag_RAM_Globale ram, 
                                   globaldef.globaldatatype DatiGlobali,
                                   globaldef.globaldatatype.DatiAnagrafici cliente,
                                   frmMain myForm,
                                   int Ricevitore,
                                   IxraVex.frmMain MyPrjMain)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _ram = ram;
            _Ricevitore = Ricevitore;    
            _myForm = myForm;
            _MyPrjMain = MyPrjMain;
            ImpostaLingua();
            pbImage.Image = imageListDevices.Images[0];
            CaricaRicevitori();
        }

        /// <summary>
        /// Carica nella lista i ricevitori radio presenti, escluso quello di origine
        /// </summary>
        private void CaricaRicevitori()
        {
            cmbListaRicevitori.Items.Clear();
            try
            {
                // Value -1 is the "none selected" placeholder, and btnDuplica refuses to copy
                // while it is selected. It is always the first item, also after a failed read.
                this.cmbListaRicevitori.Items.Add(-1, myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 100, true));

                Comm myComm = new Comm(this._ram, _DatiGlobali, ref _cliente, (byte)0, true, _MyPrjMain);
                // If the firmware read or the receiver search fails, the list keeps only the
                // placeholder.
                if (myComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore) == true)
                {
                    if ( myComm.FindRadioInterface(ref this._ram) == true)
                    {
                        // Each byte of Radiointerfaces is a bitmask of 8 receivers, where bit i of
                        // byte r is receiver r*8+i. For example, byte 1 bit 2 is receiver 10,
                        // shown as "11" because the text is 1-based. Indexes at or above
                        // MAX_NUM_PROXI are ignored.
                        for (int r = 0; r < this._ram.Radiointerfaces.Length; r++)
                        {
                            for (Byte i = 0; i < 8; i++)
                            {
                                if ((myLib.general.IsBitSet(_ram.Radiointerfaces[r], i) == true) && (((i + (8 * r)) < general.MAX_NUM_PROXI)))
                                {
                                    // The source receiver is excluded, so a receiver cannot be
                                    // copied onto itself.
                                    if (this._Ricevitore != Convert.ToInt32(i + (8 * r)))
                                    {
                                        this.cmbListaRicevitori.Items.Add(i + (8 * r), myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 101, true) + " " + (((int)(i + (8 * r) + 1)).ToString()));
                                    }
                                }
                            }
                        }
                        this.cmbListaRicevitori.Value = -1;
                    }
                }
                // The connection is closed on the success path only. An exception skips this and
                // goes to the catch, which just resets the list.
                myComm.ChiudiConnessione();
                myComm = null;
                GC.Collect();
            }
            catch
            {
                this.cmbListaRicevitori.Items.Clear();
                this.cmbListaRicevitori.Items.Add(-1, myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 100, true));
                this.cmbListaRicevitori.Value = -1;
            }
            }//FIne Carica Ricevitori

        /// <summary>
        /// Imposta tutte le stringhe del form nella lingua attuale
        /// </summary>
        private void ImpostaLingua()
        {
            this.btnDuplica.Text = myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 133, true);
            // _Ricevitore is 0-based, so the text shows it plus one, matching the numbering in the
            // list.
            this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 134, true) + " "+ (_Ricevitore + 1).ToString() + ". " + myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 135, true);
            this.btnEsci.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 105, true);
            this.Text = "";
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {

            Comm myComm = new Comm(this._ram, _DatiGlobali, ref _cliente, (byte)0, true, _MyPrjMain);
            Byte ChDestinazione= 0;
            this.Cursor = Cursors.WaitCursor;
            // -1 means the placeholder is selected, so nothing is sent to the panel.
            if (Convert.ToInt32(this.cmbListaRicevitori.Value) != -1)
            {
                //Read firm
                if (myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab) == false)
                {
                    this.Cursor = Cursors.Default;
                    myComm.ChiudiConnessione();
                    return;
                }
                // The combo value is the 0-based receiver index stored by CaricaRicevitori.
                ChDestinazione = Convert.ToByte(this.cmbListaRicevitori.Value);
                // Programming mode stays on from here until the "OFF" call below, which runs after
                // every outcome of the copy and rolling-code steps, including failures.
                myComm.Programmazione_ON_OFF("ON");

                // The steps go in a fixed order: copy the keys, disable rolling code on the
                // source, then on the destination. Each step runs only if the previous one
                // succeeded, and each failure has its own message (139, 138, 137).
                if (myComm.ScriviRicevitore_Chiavi(_ram, Convert.ToByte(_Ricevitore), ChDestinazione) == true)
                {
                    if (myComm.DisabilitaRollingCode(Convert.ToByte(_Ricevitore)) == true)
                    {
                        if (myComm.DisabilitaRollingCode(ChDestinazione) == true)
                        {
                            // Sets bit 1 of data7 in the local RAM image for the source, but only
                            // when both panel writes succeeded. The length check keeps an index
                            // beyond the array from throwing.
                            if (this._ram.Ricevitore_viaradio.Length > this._Ricevitore)
                            {
                                this._ram.Ricevitore_viaradio[this._Ricevitore].ric_dati_extra.data7 = myLib.general.SetBit(this._ram.Ricevitore_viaradio[this._Ricevitore].ric_dati_extra.data7, 1, true);
                            }
                            // The same flag is set for the destination, with the same bound check.
                            // ChDestinazione is a byte, so it cannot be negative.
                            if (this._ram.Ricevitore_viaradio.Length > ChDestinazione)
                            {
                                this._ram.Ricevitore_viaradio[ChDestinazione].ric_dati_extra.data7 = myLib.general.SetBit(this._ram.Ricevitore_viaradio[ChDestinazione].ric_dati_extra.data7, 1, true);
                            }
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 136, true));
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 137, true));
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 138, true));
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 139, true));
                }
                // This is reached after any result of the three steps, so the panel never stays in
                // programming mode once it was switched on here. An exception thrown by a step
                // would skip it.
                myComm.Programmazione_ON_OFF("OFF");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 140, true));
            }
            this.Cursor = Cursors.Default;

            // The connection opened in this handler is closed here as well as on the early return.
            myComm.ChiudiConnessione();
            myComm = null;

        }
    }//fine classe
}//Fine namespace
