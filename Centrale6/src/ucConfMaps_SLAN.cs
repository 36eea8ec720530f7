// The graphic-maps tab of Living_SmartLAN: the plant's maps (_ram.Map, one background image each) that map objects
// point at by index. StructToForm loads them, FormToStructAll writes the edited list back, as Living_SmartLAN calls
// them. Written from those callers, with ucConfMaps_ALIEN (the keypad's maps) and frmPropertyObject as the model.
using System;
using System.IO;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public class ucConfMaps_SLAN : UserControl
    {
        /// <summary>
        /// Shared plant structure; its Map array is the only part this control reads and writes, in
        /// StructToForm and FormToStructAll.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Working copy of _ram.Map, a new array made by Clone in StructToForm. The Load and Delete
        /// buttons edit this copy, and the edits reach _ram.Map only when FormToStructAll runs.
        /// </summary>
        private general.t_maps[] _Mappe;

        private ListBox lstMappe = new ListBox();
        private PictureBox pbMappa = new PictureBox();
        private Button btnCarica = new Button();
        private Button btnElimina = new Button();

        public ucConfMaps_SLAN(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myForm, IxraVex.frmMain MyPrjMain)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;

            lstMappe.SetBounds(8, 8, 180, 300);
            lstMappe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lstMappe.SelectedIndexChanged += (s, e) => MostraMappa();
            pbMappa.SetBounds(196, 8, 400, 300);
            pbMappa.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pbMappa.SizeMode = PictureBoxSizeMode.Zoom;
            pbMappa.BorderStyle = BorderStyle.FixedSingle;
            btnCarica.SetBounds(8, 316, 88, 25);
            btnCarica.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCarica.Text = "...";
            btnCarica.Click += btnCarica_Click;
            btnElimina.SetBounds(100, 316, 88, 25);
            btnElimina.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnElimina.Text = "X";
            btnElimina.Click += btnElimina_Click;
            Controls.AddRange(new Control[] { lstMappe, pbMappa, btnCarica, btnElimina });
            Size = new System.Drawing.Size(604, 349);

            // The list is filled during construction, so it shows the maps before the control is
            // first displayed.
            StructToForm();
        }

        /// <summary>Copies _ram.Map into the list; each row is shown as frmPropertyObject names a map.</summary>
        public void StructToForm()
        {
            // A null _ram.Map becomes an empty working array, so the loops and the selection code
            // below also work with zero maps.
            _Mappe = _ram.Map == null ? new general.t_maps[0] : (general.t_maps[])_ram.Map.Clone();
            // The selection is read before Clear so that a reload keeps the same row. No selection
            // (-1) becomes 0. Example: with row 4 selected and only 3 maps after the reload,
            // Min(4, 2) selects the last row.
            int sel = Math.Max(lstMappe.SelectedIndex, 0);
            lstMappe.Items.Clear();
            for (int i = 0; i < _Mappe.Length; i++)
                lstMappe.Items.Add(Descrizione(i));
            if (lstMappe.Items.Count > 0)
                lstMappe.SelectedIndex = Math.Min(sel, lstMappe.Items.Count - 1);
        }

        /// <summary>Writes the edited maps back to _ram.Map.</summary>
        public void FormToStructAll()
        {
            if (_ram.Map == null)
                return;
            // Copies up to the shorter of the two lengths and never resizes _ram.Map. When
            // _ram.Map is null, nothing is written back.
            for (int i = 0; i < _Mappe.Length && i < _ram.Map.Length; i++)
                _ram.Map[i] = _Mappe[i];
        }

        private string Descrizione(int i)
        {
            // Row label: a looked-up text, then the 1-based map number (index 0 shows 1). A
            // present map also gets " - " and its file name.
            string s = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 141, true) + " " + Convert.ToString(i + 1);
            return _Mappe[i].Presente ? s + " - " + _Mappe[i].FileName : s;
        }

        private void MostraMappa()
        {
            int i = lstMappe.SelectedIndex;
            pbMappa.Image = null;
            // The picture stays empty when no row is selected, when the map is absent or has no
            // bytes, or when the bytes fail to decode, because that exception is swallowed.
            if (i >= 0 && _Mappe[i].Presente && _Mappe[i].File != null)
            {
                try { pbMappa.Image = general.byteArrayToImage(_Mappe[i].File); }
                catch (Exception) { }
            }
        }

        /// <summary>Gives the chosen map the background read from a file; the map's id is its index.</summary>
        private void btnCarica_Click(object sender, EventArgs e)
        {
            int i = lstMappe.SelectedIndex;
            if (i < 0)
                return;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Immagini|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // Stores the whole file in the map. The name without its folder goes into both
                // FileName and Img, and IDMap is set to the list index.
                _Mappe[i].File = File.ReadAllBytes(dlg.FileName);
                _Mappe[i].FileName = Path.GetFileName(dlg.FileName);
                _Mappe[i].Img = _Mappe[i].FileName;
                _Mappe[i].IDMap = i;
                _Mappe[i].Presente = true;
            }
            // Replaces the row text in place, so the selection stays on the same row.
            lstMappe.Items[i] = Descrizione(i);
            MostraMappa();
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            int i = lstMappe.SelectedIndex;
            if (i < 0)
                return;
            // Empties the slot but leaves it in the array, so the number of maps and the indexes
            // of the other maps do not change.
            _Mappe[i].Presente = false;
            _Mappe[i].File = null;
            _Mappe[i].FileName = "";
            _Mappe[i].Img = "";
            lstMappe.Items[i] = Descrizione(i);
            MostraMappa();
        }
    }
}
