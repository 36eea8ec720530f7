// The dialog that Living_SmartLAN opens from an e-mail event's ONVIF cell: it chooses the camera (IDWebCam) and the
// two presets (Preset1, Preset2) of one event of SmartLan.EMailA ("0", activation) or EMailR ("1", restore), the
// values the event grid shows in its hidden IDWebCam/Preset columns. Written from those callers.
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    public class frmConfOnvif : Form
    {
        private general.Tag_RAM_Globale _ram;
        private int _SelIndex;
        private string _AttRip;
        private globaldef.globaldatatype _DatiGlobali;

        private ComboBox cmbTelecamera = new ComboBox();
        private ComboBox cmbPreset1 = new ComboBox();
        private ComboBox cmbPreset2 = new ComboBox();
        private Button btnOK = new Button();
        private Button btnAnnulla = new Button();

        /// <summary>
        /// SelIndex is the flat index of the event in EMailA/EMailR and AttRip "0" for EMailA, "1" for EMailR, as
        /// frmBodyEmail takes them; dett (the event group) and Cliente are not needed here.
        /// </summary>
        public frmConfOnvif(ref general.Tag_RAM_Globale ram, int SelIndex, string AttRip, int dett, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali)
        {
            _ram = ram;
            _SelIndex = SelIndex;
            _AttRip = AttRip;
            _DatiGlobali = DatiGlobali;

            Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(330, 150);
            AggiungiRiga(Text, cmbTelecamera, 10);
            AggiungiRiga("Preset 1", cmbPreset1, 40);
            AggiungiRiga("Preset 2", cmbPreset2, 70);
            btnOK.SetBounds(150, 110, 80, 25);
            btnOK.Text = StringheFunct.CercaStringa(30186, _DatiGlobali.StringheGlobali, 122, true);
            btnOK.Click += btnOK_Click;
            btnAnnulla.SetBounds(240, 110, 80, 25);
            btnAnnulla.Text = StringheFunct.CercaStringa(30186, _DatiGlobali.StringheGlobali, 121, true);
            btnAnnulla.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK);
            Controls.Add(btnAnnulla);
            AcceptButton = btnOK;
            CancelButton = btnAnnulla;
            // The handler is attached before StructToForm, so the SelectedIndex set there fires it
            // and loads the presets with nothing selected. StructToForm then calls CaricaPreset
            // again with the stored values. Any later change of camera resets both presets to the
            // empty item.
            cmbTelecamera.SelectedIndexChanged += (s, e) => CaricaPreset("", "");

            StructToForm();
        }

        private void AggiungiRiga(string etichetta, ComboBox cmb, int y)
        {
            Label lbl = new Label();
            lbl.SetBounds(10, y + 3, 110, 20);
            lbl.Text = etichetta;
            cmb.SetBounds(125, y, 195, 21);
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(lbl);
            Controls.Add(cmb);
        }

        /// <summary>
        /// Chooses the array on each access from _AttRip: "1" gives EMailR, and any other value
        /// gives EMailA. Reads, and the writes in btnOK_Click, go through _ram.SmartLan at index
        /// _SelIndex.
        /// </summary>
        private general.T_SmartLan_Email[] Eventi
        {
            get { return _AttRip == "1" ? _ram.SmartLan.EMailR : _ram.SmartLan.EMailA; }
        }

        /// <summary>Item 0 is "no camera" (an empty IDWebCam); then the cameras, by id.</summary>
        private void StructToForm()
        {
            cmbTelecamera.Items.Clear();
            cmbTelecamera.Items.Add(new Voce("", ""));
            // sel stays 0, the empty item, when no listed camera's id matches the stored IDWebCam.
            // That includes the case where the matching camera has no description and is skipped
            // below.
            int sel = 0;
            if (_ram.TelecamereOnvif != null)
            {
                for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                {
                    string id = _ram.TelecamereOnvif[i].id.ToString();
                    string descr = _ram.TelecamereOnvif[i].descrizione;
                    if (string.IsNullOrEmpty(descr))
                        continue;
                    cmbTelecamera.Items.Add(new Voce(id, descr));
                    // The id is compared as text with the stored IDWebCam. The loop does not stop
                    // on a match, so if several ids match, the last one is selected.
                    if (id == Eventi[_SelIndex].IDWebCam)
                        sel = cmbTelecamera.Items.Count - 1;
                }
            }
            cmbTelecamera.SelectedIndex = sel;
            CaricaPreset(Eventi[_SelIndex].Preset1, Eventi[_SelIndex].Preset2);
        }

        /// <summary>The presets of the chosen camera, each "token###name" in its ListaPreset; the token is stored.</summary>
        private void CaricaPreset(string sel1, string sel2)
        {
            cmbPreset1.Items.Clear();
            cmbPreset2.Items.Clear();
            cmbPreset1.Items.Add(new Voce("", ""));
            cmbPreset2.Items.Add(new Voce("", ""));
            // Valore of the chosen item is the camera id as text. The empty item makes
            // TrovaTelecamera return -1, so only the empty preset items are listed.
            int cam = TrovaTelecamera(((Voce)cmbTelecamera.SelectedItem).Valore);
            if (cam >= 0 && _ram.TelecamereOnvif[cam].ListaPreset != null)
            {
                foreach (string p in _ram.TelecamereOnvif[cam].ListaPreset)
                {
                    // For example, "tok7###Home" gives the token "tok7", shown as "Home". A null
                    // entry, or one with no "###" or more than one, does not split into exactly
                    // two parts and is skipped.
                    string[] coppia = (p ?? "").Split(new string[] { "###" }, StringSplitOptions.None);
                    if (coppia.Length != 2)
                        continue;
                    // Both lists get the same presets, so Preset1 and Preset2 may hold the same
                    // token.
                    cmbPreset1.Items.Add(new Voce(coppia[0], coppia[1]));
                    cmbPreset2.Items.Add(new Voce(coppia[0], coppia[1]));
                }
            }
            Seleziona(cmbPreset1, sel1);
            Seleziona(cmbPreset2, sel2);
        }

        /// <summary>
        /// Returns the index of the first camera whose id text equals id. It returns -1 for an
        /// empty id, a null camera array or no match. The index points into TelecamereOnvif, not
        /// into the combo, which leaves out cameras without a description.
        /// </summary>
        private int TrovaTelecamera(string id)
        {
            if (_ram.TelecamereOnvif != null && id != "")
                for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                    if (_ram.TelecamereOnvif[i].id.ToString() == id)
                        return i;
            return -1;
        }

        /// <summary>
        /// Starts on item 0, the empty item, so a value that is not in the list selects none. The
        /// loop does not stop on a match, so with duplicate values the last one is selected.
        /// </summary>
        private static void Seleziona(ComboBox cmb, string valore)
        {
            cmb.SelectedIndex = 0;
            for (int i = 0; i < cmb.Items.Count; i++)
                if (((Voce)cmb.Items[i]).Valore == valore)
                    cmb.SelectedIndex = i;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The combos are DropDownList and hold the selection set by StructToForm and
            // Seleziona, so SelectedItem is a Voce here. Cancelling with btnAnnulla or Escape
            // leaves the event unchanged.
            Eventi[_SelIndex].IDWebCam = ((Voce)cmbTelecamera.SelectedItem).Valore;
            Eventi[_SelIndex].Preset1 = ((Voce)cmbPreset1.SelectedItem).Valore;
            Eventi[_SelIndex].Preset2 = ((Voce)cmbPreset2.SelectedItem).Valore;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// A combo item. Valore is what gets stored in the event, and ToString returns the text the
        /// ComboBox displays.
        /// </summary>
        private class Voce
        {
            public readonly string Valore;
            private readonly string _testo;
            public Voce(string valore, string testo) { Valore = valore; _testo = testo; }
            public override string ToString() { return _testo; }
        }
    }
}
