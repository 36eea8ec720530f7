using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using myLib;

namespace Centrale5
{
    public partial class frmIndirizzaSensoriVideo : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        private frmMain _myFrmMain;
        private Boolean annulla, stop, iniziata;
        private byte _NSensore, Ricevitore;

        public frmIndirizzaSensoriVideo(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, byte NSensore, frmMain myFrmMain)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _ram = ram;
            _NSensore = NSensore;
            _myFrmMain = myFrmMain;
            iniziata = false;
            ImpostaLingua();

            pbImage.Image = imageListDevices.Images[0];
        }

        private void ImpostaLingua()
        {
            btnArruola.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 157, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 158, true);
            // The sensor number is shown one-based, so index 0 appears as sensor 1.
            lblInfo1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 160, true) + " " + (_NSensore + 1).ToString() + ". " + myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 161, true);
            lblInfo2.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 162, true);
            btnEsci.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 159, true);
            this.Text = "";
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Before polling has started there is nothing to stop, so only the Esci button is
            // re-enabled.
            if (iniziata)
            {
                stop = true;
                annulla = true;
            }
            btnEsci.Enabled = true;
        }

        private void Indirizza(Comm myComm)
        {
            if (myComm.IndirizzaSensoriVideo(_NSensore))
            {
                lblInfo1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 163, true) + " " + (_NSensore + 1).ToString();
                lblInfo2.Text = "";
                iniziata = true;
                byte letture;
                do
                {
                    // The loop runs on the UI thread, so DoEvents is what lets the Annulla click
                    // set stop and annulla between polls; without it the dialog could not be
                    // cancelled.
                    System.Windows.Forms.Application.DoEvents();

                    letture = myComm.VerificaIndirizzamentoSensoreVideo(_NSensore);

                    System.Windows.Forms.Application.DoEvents();

                    // A zero reading from the panel ends the poll; any other value keeps polling
                    // every 1.5 seconds until the user cancels.
                    if (letture == 0) stop = true;
                    Thread.Sleep(1500);

                    System.Windows.Forms.Application.DoEvents();

                } while (!stop);

                // Both outcomes can apply on the same pass, because cancel only takes effect after
                // the current read; the annulla text is set last and wins.
                if (letture == 0)
                {
                    lblInfo1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 164, true);
                    btnEsci.Enabled = true;
                    this.Cursor = Cursors.Default;
                }

                if (annulla)
                {
                    lblInfo1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 165, true);
                    this.Cursor = Cursors.Default;
                }

                // The addressing session is ended on every path, including cancel, before the
                // caller closes the connection.
                myComm.FineIndirizzaSensoriVideo();
            }
            else
            {
                myComm.FineIndirizzaSensoriVideo();
                lblInfo1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 166, true);
                this.Cursor = Cursors.Default;
            }
        }

        private void btnArruola_Click(object sender, EventArgs e)
        {
            btnArruola.Enabled = false;
            btnAnnulla.Enabled = true;
            btnEsci.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            stop = false;
            annulla = false;
            Comm myComm = null;

            try
            {
                // A new connection is opened on every click and closed on each exit path.
                myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myFrmMain));
                // If the firmware revision cannot be read, addressing is not attempted and the
                // info text is cleared.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
                {
                    this.Cursor = Cursors.Default;
                    lblInfo1.Text = "";
                    myComm.ChiudiConnessione();
                    return;
                }

                Indirizza(myComm);
                this.Cursor = Cursors.Default;
                myComm.ChiudiConnessione();

                myComm = null;
                GC.Collect();
            }
            catch (Exception)
            {
                if (myComm != null) myComm.ChiudiConnessione();
                lblInfo1.Text = "";
                this.Cursor = Cursors.Default;
                return;
            }
            finally
            {
                btnArruola.Enabled = true;
            }
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmIndirizzaSensoriVideo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape is matched by its key code, which equals the escape character value of 27.
            if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode())
            {
                btnAnnulla_Click(sender, e);
                this.Close();
            }

        }
    }
}
