// The test window of an ONVIF camera that ucConfOnvif opens from its snapshot picture: it shows the camera's data
// as ucConfOnvif read it (address, profile, stream and PTZ addresses, presets, service addresses). Playing the
// stream needs a video renderer, which this program has not: this is a plain stand-in that shows the data only.
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public class frmTestCamera : Form
    {
        public frmTestCamera(string IP, int Porta, bool SSL, string NomeUtente, string Password, int Profilo, string Descrizione,
            string ProfileToken, string StreamURI, string PTZ, string NomeProfilo, string[] ListaPreset,
            string device_service_url, string media_service_url, string ptz_service_url)
        {
            Text = Descrizione;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 300);
            ListView lv = new ListView();
            lv.Dock = DockStyle.Fill;
            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.Columns.Add("", 140);
            lv.Columns.Add("", 320);
            string[][] righe =
            {
                new[] { "IP", (SSL ? "https://" : "http://") + IP + ":" + Porta.ToString() },
                new[] { "User", NomeUtente },
                new[] { "Profile", Profilo.ToString() + " " + NomeProfilo + " (" + ProfileToken + ")" },
                new[] { "Stream URI", StreamURI },
                new[] { "PTZ", PTZ },
                new[] { "Device service", device_service_url },
                new[] { "Media service", media_service_url },
                new[] { "PTZ service", ptz_service_url },
            };
            foreach (string[] r in righe)
                lv.Items.Add(new ListViewItem(r));
            if (ListaPreset != null)
                foreach (string p in ListaPreset)
                {
                    // Each preset is "token###name".
                    string[] coppia = (p ?? "").Split(new string[] { "###" }, StringSplitOptions.None);
                    if (coppia.Length == 2)
                        lv.Items.Add(new ListViewItem(new[] { "Preset " + coppia[0], coppia[1] }));
                }
            Controls.Add(lv);
        }
    }
}
