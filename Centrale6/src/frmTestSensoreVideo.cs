// The test dialog of a video sensor that Living_SensoreVideo opens: it asks the panel whether sensor NSensore is
// addressed (Comm.VerificaIndirizzamentoSensoreVideo) and, when it is, shows its live picture
// (Comm.__InviaComandoLettura, Comm._read_image_sensore_video). Written from that caller and the Comm methods named.
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public class frmTestSensoreVideo : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private byte _NSensore;
        private frmMain _myMainForm;

        private Label lblEsito = new Label();
        private PictureBox pbImmagine = new PictureBox();
        private Button btnTest = new Button();

        public frmTestSensoreVideo(general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, byte NSensore, frmMain myMainForm)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _NSensore = NSensore;
            _myMainForm = myMainForm;

            Text = "Test " + (NSensore + 1).ToString();
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 330);
            btnTest.SetBounds(10, 10, 90, 25);
            btnTest.Text = "Test";
            btnTest.Click += btnTest_Click;
            lblEsito.SetBounds(110, 15, 240, 20);
            pbImmagine.SetBounds(10, 45, 340, 275);
            pbImmagine.SizeMode = PictureBoxSizeMode.Zoom;
            pbImmagine.BorderStyle = BorderStyle.FixedSingle;
            Controls.AddRange(new Control[] { btnTest, lblEsito, pbImmagine });
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            pbImmagine.Image = null;
            Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            try
            {
                // 0 means the sensor's bit is set in the panel's map of addressed video sensors.
                bool presente = comm.VerificaIndirizzamentoSensoreVideo(_NSensore) == 0;
                lblEsito.ForeColor = presente ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                lblEsito.Text = presente ? "OK" : "KO";

                // The live picture: the "live" command, then the image in chunks, from device 8 as write_settaggi_video
                // addresses the video sensors (inferred).
                if (presente && comm.__InviaComandoLettura(8, _NSensore))
                {
                    byte[] immagine = null;
                    comm._read_image_sensore_video(ref immagine, 8, _NSensore);
                    if (immagine != null && immagine.Length > 0)
                        pbImmagine.Image = general.byteArrayToImage(immagine);
                }
            }
            finally
            {
                comm.ChiudiConnessione();
                Cursor = Cursors.Default;
            }
        }
    }
}
