/*
 * Shows a grid of macro slots, each an icon button over a description label, filled from the
 * shared `_ram` image, and moves macros to and from the panel over `Comm`. The constructor stores
 * references, then `CaricaLingua` sets tooltips, permissions and the icon picker list, and
 * `StructToForm` fills the labels and draws the icons. Clicking an icon button records its
 * zero-based macro index in `SelMacro` and shows `ulvICONE`. Picking an item writes that icon
 * index into `_ram.Macro[SelMacro].icona` and redraws only that button. Clicking the panel, a slot
 * or a label hides the picker. The read and write toolbar buttons disable `panel1` while the
 * transfer runs.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
    public partial class Living_Macro : Form
    {
        /// <summary>
        /// Shared data that every drawing method reads; icon selection writes into it, and
        /// `LeggiMacro` receives it by ref to refill it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _datiglob;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Replaces the designer's fixed toolbar colour with the skin colour built from the three
        /// RGB components in `myLib.general`.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color thisCol;
            thisCol = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            toolStrip1.BackColor = thisCol;
        }
       /// <summary>
       /// `InitializeComponent` must run before `ApplicaSkin` and anything else that touches
       /// controls. The fields must be assigned before `CaricaLingua` and `StructToForm`, because
       /// both read `_datiglob` and `_ram`.
       /// </summary>
       public Living_Macro(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm)
        {
            Personal.personalSettings personal = new Personal.personalSettings();
            InitializeComponent();
            ApplicaSkin();
            _ram = ram;
            _datiglob = datiglob;
            _pb = pb;
            _Cliente = Cliente;
            _myMainForm = myMainForm;

            CaricaLingua();
            StructToForm();
        }
        private void CaricaLingua()
        {
            // Tooltips come from the global string table by numeric ID.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);

            CaricaContextMenuIcone();

            // The read and write buttons share one permission code, and printing checks a separate
            // one.
            toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)25);
        }
        /// <summary>
        /// Zero-based macro index, -1 until an icon button is clicked. Each button's Tag is its
        /// name number minus one, so `btn_Icona5` gives 4.
        /// </summary>
        public int SelMacro = -1;
        /// <summary>
        /// Rebuilds the picker with one 20x16 item per icon. The item's Key holds the icon index as
        /// a string, which the selection handler converts back to a byte.
        /// </summary>
        private void CaricaContextMenuIcone()
        {
            Bitmap t;
            Infragistics.Win.UltraWinListView.UltraListViewItem _item;

            ulvICONE.Items.Clear();
            for (byte a = 0; a < general.MAX_NUM_ICONE; a++)
            {
                t = new System.Drawing.Bitmap(20, 16);
                for (byte b = 0; b < 20; b++)
                {
                    for (byte c = 0; c < 16; c++)
                    {
                        // Each column `b` uses two bytes. Rows 0-7 come from bits of `dati[b + 2]`
                        // and rows 8-15 from `dati[b + 22]`. For example, pixel (3, 10) reads bit
                        // 2 of `dati[25]`.
                        if (c < 8)
                        {
                            if (myLib.general.IsBitSet(_ram.Icona[a].DatiIco.dati[b + 2], c))
                            {
                                t.SetPixel(b, c, System.Drawing.Color.Black);
                            }
                            else
                            {
                                t.SetPixel(b, c, System.Drawing.Color.White);
                            }
                        }
                        else
                        {
                            if (myLib.general.IsBitSet(_ram.Icona[a].DatiIco.dati[b + 2 + 20], System.Convert.ToByte(c - 8)))
                            {
                                t.SetPixel(b, c, System.Drawing.Color.Black);
                            }
                            else
                            {
                                t.SetPixel(b, c, System.Drawing.Color.White);
                            }
                        }
                    }
                }

                _item = new Infragistics.Win.UltraWinListView.UltraListViewItem();
                _item.Appearance.Image = t;
                _item.Value = _ram.Icona[a].descrizione;
                _item.Key = Convert.ToString(a);
                _item.Appearance.ForeColor = Color.Black;
                _item.Appearance.Cursor = Cursors.Hand;
                ulvICONE.Items.Add(_item);
                _item = null;

                t = null;
            }
            GC.Collect();
        }
        /// <summary>
        /// Op 0 enables the macro panel and Op 1 disables it; any other value leaves it unchanged.
        /// `DoEvents` lets the change paint before the blocking transfer that follows.
        /// </summary>
        void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0: panel1.Enabled = true; break;
                case 1: panel1.Enabled = false; break;
            }
            Application.DoEvents();
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            AbilitaDisabilitaOperazioniCom(1);
            // After reading, `StructToForm` refreshes the labels and icons from the updated
            // `_ram`.
            FromCom();
            StructToForm();
            Cursor = Cursors.Default;
            AbilitaDisabilitaOperazioniCom(0);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            toolStrip1.Focus();
            AbilitaDisabilitaOperazioniCom(1);
            ToCom();
            Cursor = Cursors.Default;
            AbilitaDisabilitaOperazioniCom(0);

        }
        /// <summary>
        /// Any exception from building or showing the print dialog is swallowed.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                toolStrip1.Focus();
                FormToStruct();

                Living_Stampe frmStampe = new Living_Stampe(_ram,_datiglob, 3, 0, _Cliente);
                frmStampe.ShowDialog();
            }
            catch { }
        }
        /// <summary>
        /// The macros are read only when the firmware revision check returns true.
        /// </summary>
        private void FromCom()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Comm c = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                // Area verification is switched off for this connection and restored to its saved
                // value before the connection is closed.
                bool bVerificaAree = c.bVerificaAreeInserite;
                c.bVerificaAreeInserite = false;
                if (
                       c.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    c.LeggiMacro(ref _ram, 65535, ref this.toolStripProgressBar1);
                }
                c.bVerificaAreeInserite = bVerificaAree;
                c.ChiudiConnessione();
                c = null;
                // If any call throws, the catch only resets the cursor.
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
            }
        }
        private void ToCom()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // `FormToStruct` runs before the connection is opened, so `_ram` holds the form's
                // state when `ScriviMacro` sends it.
                FormToStruct();
                Comm c = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                if (c.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // Programming mode is turned off after ScriviMacro, whatever its outcome.
                    c.Programmazione_ON_OFF("ON");
                    try
                    {
                        c.ScriviMacro(ref _ram, 65535, ref this.toolStripProgressBar1);
                    }
                    finally
                    {
                        c.Programmazione_ON_OFF("OFF");
                    }
                }
                c.ChiudiConnessione();
                c = null;
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
            }
        }
        private void btn_Icona_Click(object sender, EventArgs e)
        {
            // The Tag is already zero-based, so it indexes `_ram.Macro` directly.
            Button thisb = (Button)sender;
            SelMacro = System.Convert.ToInt32(thisb.Tag);
            // The picker list is rebuilt from `_ram` on every click before it is shown.
            CaricaContextMenuIcone();
            ulvICONE.Visible = true;
        }
        /// <summary>
        /// Draws the icon at four times scale on an 80x64 bitmap. Each source pixel fills only the
        /// 2x2 corner at (4b, 4c) of its 4x4 cell. The rest of the cell keeps the new bitmap's
        /// initial transparent colour. The button's Stretch layout then sizes the bitmap to the
        /// 82x66 button.
        /// </summary>
        public void DisegnaIcona(int IDIcona, ref Button MyBtn)
        {
            Bitmap t = new System.Drawing.Bitmap(80, 64);
            for (byte b = 0; b < 20; b++)
            {
                for (byte c = 0; c < 16; c++)
                {
                    if (c < 8)
                    {
                        // The byte layout matches `CaricaContextMenuIcone`: rows below 8 come from
                        // `dati[b + 2]`, the rest from `dati[b + 22]` bit `c - 8`.
                        if (myLib.general.IsBitSet(_ram.Icona[IDIcona].DatiIco.dati[b + 2], c))
                        {
                            t.SetPixel(4*b, 4*c, System.Drawing.Color.Black);
                            t.SetPixel(4*b, 4*c+1, System.Drawing.Color.Black);
                            t.SetPixel(4*b+1, 4*c, System.Drawing.Color.Black);
                            t.SetPixel(4*b+1, 4*c+1, System.Drawing.Color.Black);
                        }
                        else
                        {
                            t.SetPixel(4*b, 4*c, System.Drawing.Color.White);
                            t.SetPixel(4*b, 4*c+1, System.Drawing.Color.White);
                            t.SetPixel(4*b+1, 4*c, System.Drawing.Color.White);
                            t.SetPixel(4*b+1, 4*c+1, System.Drawing.Color.White);
                        }
                    }
                    else
                    {
                        if (myLib.general.IsBitSet(_ram.Icona[IDIcona].DatiIco.dati[b + 2 + 20], System.Convert.ToByte(c - 8)))
                        {
                            t.SetPixel(4*b, 4*c, System.Drawing.Color.Black);
                            t.SetPixel(4*b, 4*c+1, System.Drawing.Color.Black);
                            t.SetPixel(4*b+1, 4*c, System.Drawing.Color.Black);
                            t.SetPixel(4*b+1, 4*c+1, System.Drawing.Color.Black);
                        }
                        else
                        {
                            t.SetPixel(4*b, 4*c, System.Drawing.Color.White);
                            t.SetPixel(4*b, 4*c+1, System.Drawing.Color.White);
                            t.SetPixel(4*b+1, 4*c, System.Drawing.Color.White);
                            t.SetPixel(4*b+1, 4*c+1, System.Drawing.Color.White);
                        }
                    }
                }
            }
            MyBtn.BackgroundImage = t;
            t = null;
        }
        private void DisegnaIcone()
        {
            Button thisbtn = null;

            for (int i = 0; i < general.MAX_NUM_MACRO; i++)
            {
                // Button names are one-based while macro indexes are zero-based, hence `i+1`.
                // `Find` searches nested panels. Indexing `[0]` throws if no control has that
                // name.
                thisbtn = (Button)panel1.Controls.Find("btn_Icona" + (i+1).ToString(), true)[0];                
                DisegnaIcona(System.Convert.ToInt32(_ram.Macro[i].icona), ref thisbtn);
                thisbtn = null;
            }
            GC.Collect();
        }
        /// <summary>
        /// Labels are filled before icons. Any exception aborts the remaining labels and all icon
        /// drawing without notice.
        /// </summary>
        private void StructToForm()
        {
            try
            {
                Label thislbl;
                for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
                {
                    thislbl = (Label)panel1.Controls.Find("lblMacro" + (i+1).ToString(), true)[0];
                    thislbl.Text = _ram.Descrizioni.macro[i].descrizione;
                }
                //Icone
                DisegnaIcone();
            }
            catch { }
        }
        private void FormToStruct()
        {
        }
        private void Living_Macros_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus to the toolbar takes it off the macro panel before `FormToStruct` runs.
            toolStrip1.Focus();
            FormToStruct();
        }
        private void panel1_Click(object sender, EventArgs e)
        {
            ulvICONE.Visible = false;
        }
        /// <summary>
        /// `SelMacro` is set by `btn_Icona_Click`, the only handler shown that makes the picker
        /// visible, before any selection here.
        /// </summary>
        private void ulvICONE_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            // Clearing the selection below raises this event again. With no selected items, the
            // count check makes that second call do nothing.
            if (ulvICONE.SelectedItems.Count > 0)
            {
                if (ulvICONE.SelectedItems[0] != null)
                {
                    byte selection = System.Convert.ToByte(ulvICONE.SelectedItems[0].Key);
                    _ram.Macro[SelMacro].icona = selection;
                    
                    // Resetting the active and selected items means the next pick fires a change
                    // even when the same icon is chosen again.
                    ulvICONE.ActiveItem = null;
                    ulvICONE.SelectedItems.Clear();
                    ulvICONE.Visible = false;
                    Button thisbtn = (Button)panel1.Controls.Find("btn_Icona" + (SelMacro+1).ToString(), true)[0];
                    DisegnaIcona(System.Convert.ToInt32(selection), ref thisbtn);
                }
            }
        }
    }
}
