/*
 * Handles the clicks on the device page and fills its device lists from the in-memory panel image
 * _ram, which every method here reads or writes. Link buttons send the main form to another
 * schedule through VaiAScheda, some of them only after checking a presence bit or a terminal type.
 * Some context-menu items write a terminal type through a short-lived Comm object; others flip a
 * presence bit in _ram and redraw. LeggiPresenzaRepeater and RicaricaDispositivi first check the
 * link with VerificaComunicazione, read fresh data into _ram by reference and then redraw; if the
 * check fails they show a message instead. MostraDispositiviRicevitore_R0 walks the first
 * receiver's device and radio-key buffers and turns each used slot into items for the sensor,
 * siren, keypad and radio-key lists.
 */
using System;
using System.Windows.Forms;
using globaldef;
using myLib;
using IxraVex;
using Centrale5;

namespace Centrale5
{
    public partial class Living_Home : Form
    {
        #region "Funzioni"

        /// <summary>
        /// Counts the sirens flagged present and shows that count in brackets after the caption of
        /// a menu entry.
        /// </summary>
        private void ConteggiaSirenePerLabel()
        {
            //Conteggio presenze sirene per label
            byte conta = 0;
            // Tests each bit index from 0 up to MAX_NUM_SIRENE - 1 in the 16-bit presence mask;
            // for example, with only bits 0 and 2 set, conta ends at 2 and the caption ends in "
            // (2)".
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i)) conta++;

            // The entry keyed by chiavi[19] is updated only if it exists in the list, so a menu
            // without it is left alone. The caption is rebuilt in full from the global string
            // table on each call, so repeated calls replace the count rather than append to it.
            if (_myForm.lstMenuSx1.Items.Exists(_myForm.chiavi[19])) _myForm.lstMenuSx1.Items[_myForm.chiavi[19]].Value = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (" + conta.ToString() + ")";
        }

        #endregion

        #region "Eventi"
        /// <summary>
        /// Opens the ZONA schedule with index "0" unless the first terminal's tipo_term is 4, in
        /// which case the click does nothing.
        /// </summary>
        private void btnLnkT1_Click(object sender, EventArgs e)
        {
            if (_ram.Terminali[0].tipo_term != 4) _myForm.VaiAScheda("ZONA", "0", "", "TT", "", "", true);
        }
        /// <summary>
        /// Same as btnLnkT1_Click for the second terminal: it reads Terminali[1] and passes index
        /// "1".
        /// </summary>
        private void btnLnkT2_Click(object sender, EventArgs e)
        {
            if (_ram.Terminali[1].tipo_term != 4) _myForm.VaiAScheda("ZONA", "1", "", "TT", "", "", true);
        }


        #region "MenuContestuale Terminali"

        /// <summary>
        /// Context-menu items 1 to 5 write types 0 to 4 to terminal 0, and items 6 to 10 do the
        /// same for terminal 1. Each handler builds its own Comm, makes one
        /// InserisciTerminale(terminal, type) call and then shows the image whose index equals the
        /// type.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
            myComm.InserisciTerminale(0, 0); //la classe inizializza con le porte USB abilitate
            // The image index matches the type argument, here 0, so the button shows the type that
            // was just sent.
            btnLnkT1.BackgroundImage = imageList_Terminali_T.Images[0];
            // Dropping the reference and forcing a collection lets the Comm object be reclaimed
            // now rather than at a later collection. The same pair ends every method in this file
            // that creates a Comm.
            myComm = null;
            System.GC.Collect();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
            myComm.InserisciTerminale(0, 1); //la classe inizializza con le porte USB abilitate
            btnLnkT1.BackgroundImage = imageList_Terminali_T.Images[1];
            myComm = null;
            System.GC.Collect();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
            myComm.InserisciTerminale(0, 2); //la classe inizializza con le porte USB abilitate
            btnLnkT1.BackgroundImage = imageList_Terminali_T.Images[2];
            myComm = null;
            System.GC.Collect();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
            myComm.InserisciTerminale(0, 3); //la classe inizializza con le porte USB abilitate
            btnLnkT1.BackgroundImage = imageList_Terminali_T.Images[3];
            myComm = null;
            System.GC.Collect();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
            myComm.InserisciTerminale(0, 4); //la classe inizializza con le porte USB abilitate
            btnLnkT1.BackgroundImage = imageList_Terminali_T.Images[4];
            myComm = null;
            System.GC.Collect();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
            // This is the first handler for the second terminal: it makes the same call with
            // terminal index 1 and type 0, and the image goes on btnLnkT2.
            myComm.InserisciTerminale(1, 0); //la classe inizializza con le porte USB abilitate
            btnLnkT2.BackgroundImage = imageList_Terminali_T.Images[0];
            myComm = null;
            System.GC.Collect();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
            myComm.InserisciTerminale(1, 1); //la classe inizializza con le porte USB abilitate
            btnLnkT2.BackgroundImage = imageList_Terminali_T.Images[1];
            myComm = null;
            System.GC.Collect();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
            myComm.InserisciTerminale(1, 2); //la classe inizializza con le porte USB abilitate
            btnLnkT2.BackgroundImage = imageList_Terminali_T.Images[2];
            myComm = null;
            System.GC.Collect();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
            myComm.InserisciTerminale(1, 3); //la classe inizializza con le porte USB abilitate
            btnLnkT2.BackgroundImage = imageList_Terminali_T.Images[3];
            myComm = null;
            System.GC.Collect();
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
            myComm.InserisciTerminale(1, 4); //la classe inizializza con le porte USB abilitate
            btnLnkT2.BackgroundImage = imageList_Terminali_T.Images[4];
            myComm = null;
            System.GC.Collect();
        }


        #endregion

        /// <summary>
        /// Opens the USCITA schedule with index "-1". btnLnkAUX1 below passes "-4" to the same
        /// schedule.
        /// </summary>
        private void btnLnkRele_Click(object sender, EventArgs e)
        {
            _myForm.VaiAScheda("USCITA", "-1", "", "TT", "", "", true);
        }

        private void btnLnkAUX1_Click(object sender, EventArgs e)
        {
            _myForm.VaiAScheda("USCITA", "-4", "", "TT", "", "", true);
        }

        private void btnLnkNexus_Click(object sender, EventArgs e)
        {

            // Opens the NEXUS schedule at index "0" with no presence check.
            _myForm.VaiAScheda("NEXUS", "0" , "", "TT", "", "", true);

        }

        #region "LETTORE INTEGRATO + Ricevitore"

        /// <summary>
        /// Opens the LETTORE schedule only when bit 0 of the Proxi presence mask is set; otherwise
        /// the click is ignored.
        /// </summary>
        private void btnLnkProxi_Click(object sender, EventArgs e)
        {
            if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, 0)) _myForm.VaiAScheda("LETTORE", "0", "", "TT", "", "", true);

        }

        /// <summary>
        /// Sets bit 0 of Proxi, then StructToForm_Lettore redraws from _ram so the page matches the
        /// new mask. toolStripMenuItem12 below clears the same bit the same way.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            _ram.DevPresenti.Proxi = myLib.general.SetBit64(_ram.DevPresenti.Proxi, 0, true);
            StructToForm_Lettore();
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            _ram.DevPresenti.Proxi = myLib.general.SetBit64(_ram.DevPresenti.Proxi, 0, false);
            StructToForm_Lettore();
        }

        /// <summary>
        /// Acts only when bit 1 of Proxi is set.
        /// </summary>
        private void lnkRicevitore1_Click(object sender, EventArgs e)
        {
            if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, 1))
            {
                //Memorizzo eventale testo nelle ram dal're di partenza'
                FormToStruct();
                // IDRic is kept in a field because RicaricaDispositivi later redraws with the same
                // value, so the receiver chosen here stays selected after a reload.
                IDRic = 2;
                MostraDispositiviRicevitore(IDRic);
            }
        }

        /// <summary>
        /// Reads repeater presence from the panel into _ram and redraws the repeater view, with the
        /// wait cursor shown during the whole exchange.
        /// </summary>
        public void LeggiPresenzaRepeater()
        {
            // Cursor returns to Default at the end of both branches, after the Comm reference is
            // dropped.
            Cursor = Cursors.WaitCursor;

            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);

            // Nothing is read unless VerificaComunicazione succeeds. On failure the user sees the
            // text found under id 9327 in the global string table, and no redraw is done.
            if (myComm.VerificaComunicazione())
            {
                // _ram is passed by reference so the read can fill it in place.
                // StructToForm_Repeater has to run after the read to show the new values.
                myComm.LeggiPresenzaRepeater(ref _ram);
                StructToForm_Repeater();
            }
            else MessageBox.Show(StringheFunct.CercaStringa(9327, _DatiGlobali.StringheGlobali, 0, true));

            myComm = null;
            System.GC.Collect();

            Cursor = Cursors.Default;

        }

        /// <summary>
        /// quali picks which receiver buffers to reload: 0 reloads both, 1 reloads the first (the
        /// R0 read) and 2 reloads the second (the R1 read).
        /// </summary>
        public void RicaricaDispositivi(byte quali)
        {
            Cursor = Cursors.WaitCursor;

            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);

            if (myComm.VerificaComunicazione())
            {
                // Any other value of quali matches no case, so nothing is read, but the redraw
                // below still runs.
                switch (quali)
                {
                    case 0: //entrambi
                        // Both reads go through the same Comm object, R0 first and then R1.
                        myComm.LeggiRicevitore_R0_BufferDispositivi_BufferChiavi(ref _ram);
                        myComm.LeggiRicevitore_R1_BufferDispositivi_BufferChiavi(ref _ram);
                        break;

                    case 1: //RTX1
                        myComm.LeggiRicevitore_R0_BufferDispositivi_BufferChiavi(ref _ram);
                        break;

                    case 2: //RTX2
                        myComm.LeggiRicevitore_R1_BufferDispositivi_BufferChiavi(ref _ram);
                        break;
                }

                // The redraw uses the IDRic field, not quali, so reloading one receiver redraws
                // whichever receiver the page last selected.
                MostraDispositiviRicevitore(IDRic);
            }
            else MessageBox.Show(StringheFunct.CercaStringa(9327, _DatiGlobali.StringheGlobali, 0, true));

            myComm = null;
            System.GC.Collect();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills the device lists for the first receiver from _ram.BufferDispositivi_R0 and
        /// _ram.BufferChiavi_R0.
        /// </summary>
        private void MostraDispositiviRicevitore_R0() //RTX1
        {
            byte IDSensore;
            ushort IDChiave;
            string SN = "";
            string fw_s = "";
            ListViewItem lvi = null;

            // The radio-key and keypad tabs are shown, and the wireless monitoring tab hidden,
            // before any check is made, so the tab layout changes even when the receiver bit below
            // is clear. btnAdd is placed at x 655.
            utpRadioChiavi.Tab.Visible = true;
            utpTastiere.Tab.Visible = true;
            utpMonitoraggioWireless.Tab.Visible = false;
            this.btnAdd.Left = 655;
            
            // The whole listing runs only when the bit numbered IndirizzoRicevitore[0] is set in
            // Radiointerfaces[1]; otherwise no items are added and CaricaInfoRicevitore is not
            // called.
            if (myLib.general.IsBitSet(_ram.Radiointerfaces[1], general.IndirizzoRicevitore[0]))
            {
                for (byte i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
                {
                    // Slots whose MaskDevice entry is 1 are skipped entirely and add no item.
                    if (_ram.prgRepeater.MaskDevice[i] == 1) continue;
                    SN = _ram.BufferDispositivi_R0[i].SN;
                    fw_s = ValutaIndicazioneFirmware(_ram.BufferDispositivi_R0[i].BufferDispositivo);
                    if (fw_s != "") fw_s = Environment.NewLine + " fw: " + fw_s;

                    // Only the low four bits of Tipo choose the case; for example, a Tipo of 0x26
                    // gives 0x26 & 0x0f = 6 and is handled as a keypad.
                    switch (_ram.BufferDispositivi_R0[i].Tipo & 0x0f)
                    {
                        case 6: //tastiere
                            lvi = new ListViewItem();
                            // Keypads and sirens use byte 57 of the device buffer directly as
                            // their index into the description tables, with no offset, unlike the
                            // sensor cases below.
                            IDSensore = _ram.BufferDispositivi_R0[i].BufferDispositivo[57];
                            lvi.Name = IDSensore.ToString();
                            lvi.Text = _ram.Descrizioni.tastiere[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                            // Every device item's Tag holds byte 64 of its buffer, and its Name
                            // holds the same index string used to look up its description.
                            lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                            lvi.ImageIndex = 6;

                            // Each handled slot adds one item here; a device with several channels
                            // adds one item per channel in the cases below.
                            lstTastiere.Items.Add(lvi);
                            break;

                        case 5: //Sirene
                            lvi = new ListViewItem();
                            IDSensore = _ram.BufferDispositivi_R0[i].BufferDispositivo[57];
                            lvi.Name = IDSensore.ToString();
                            lvi.Text = _ram.Descrizioni.sirene[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                            lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                            // Types 5 and 7 both go to lstSirene and differ only in image index,
                            // 13 or 7.
                            lvi.ImageIndex = 13;
                            lstSirene.Items.Add(lvi);
                            break;

                        case 7: //Sirene
                            lvi = new ListViewItem();
                            IDSensore = _ram.BufferDispositivi_R0[i].BufferDispositivo[57];
                            lvi.Name = IDSensore.ToString();
                            lvi.Text = _ram.Descrizioni.sirene[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                            lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                            lvi.ImageIndex = 7;
                            lstSirene.Items.Add(lvi);
                            break;


                        case 2: //IR224
                            lvi = new ListViewItem();
                            // Sensor indexes are logical numbers made of 10, plus 5 for each step
                            // of the receiver address, plus the channel byte at offset 56. With
                            // IndirizzoRicevitore[0] = 1 and byte 56 = 3, the index is 10 + 5 + 3
                            // = 18. Convert.ToByte throws OverflowException if the sum passes 255.
                            IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[56]);
                            lvi.Name = IDSensore.ToString();
                            lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                            lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                            lvi.ImageIndex = 11;
                            lstSensori.Items.Add(lvi);
                            break;

                        case 3: //Double_IR
                        case 19:  //Double_IR_TAG
                            // Multi-channel devices use bytes 56, 57 and 58 for up to three
                            // channels, and a channel holding 255 is skipped. The check also keeps
                            // that value out of the sum, where 10 + 255 would already pass
                            // Convert.ToByte's limit of 255.
                            if (_ram.BufferDispositivi_R0[i].BufferDispositivo[56] != 255)
                            {
                                lvi = new ListViewItem();
                                IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[56]);
                                lvi.Name = IDSensore.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                                lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                                lvi.ImageIndex = 5;
                                lstSensori.Items.Add(lvi);
                            }
                            if (_ram.BufferDispositivi_R0[i].BufferDispositivo[57] != 255)
                            {
                                lvi = new ListViewItem();
                                IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[57]);
                                lvi.Name = IDSensore.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                                lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                                lvi.ImageIndex = 5;
                                lstSensori.Items.Add(lvi);

                            }
                            if (_ram.BufferDispositivi_R0[i].BufferDispositivo[58] != 255)
                            {
                                lvi = new ListViewItem();
                                IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[58]);
                                lvi.Name = IDSensore.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                                lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                                lvi.ImageIndex = 5;
                                lstSensori.Items.Add(lvi);

                            }
                            break;

                        // The single-channel types below use byte 56 with the same index formula
                        // and differ only in their image index.
                        case 8: //Bus101
                            lvi = new ListViewItem();
                            IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[56]);
                            lvi.Name = IDSensore.ToString();
                            lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                            lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                            lvi.ImageIndex = 8;
                            lstSensori.Items.Add(lvi);
                            break;

                        case 10: //IR300
                            lvi = new ListViewItem();
                            IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[56]);
                            lvi.Name = IDSensore.ToString();
                            lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                            lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                            lvi.ImageIndex = 4;
                            lstSensori.Items.Add(lvi);
                            break;

                        case 9: //TAG-BiID
                        case 25: //TAG-BiID SENSE

                            // This case has only two channels, bytes 56 and 57, each skipped when
                            // it holds 255.
                            if (_ram.BufferDispositivi_R0[i].BufferDispositivo[56] != 255)
                            {
                                lvi = new ListViewItem();
                                IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[56]);
                                lvi.Name = IDSensore.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                                lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                                lvi.ImageIndex = 9;
                                lstSensori.Items.Add(lvi);
                            }
                            if (_ram.BufferDispositivi_R0[i].BufferDispositivo[57] != 255)
                            {
                                lvi = new ListViewItem();
                                IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[57]);
                                lvi.Name = IDSensore.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                                lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                                lvi.ImageIndex = 9;
                                lstSensori.Items.Add(lvi);
                            }
                            break;

                        case 11: //PM10 / MAGN105
                            lvi = new ListViewItem();
                            IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[56]);
                            lvi.Name = IDSensore.ToString();
                            lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                            lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                            lvi.ImageIndex = 2;
                            lstSensori.Items.Add(lvi);
                            break;

                        case 12: //Int_505RP
                            lvi = new ListViewItem();
                            IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[56]);
                            lvi.Name = IDSensore.ToString();
                            lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                            lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                            lvi.ImageIndex = 10;
                            lstSensori.Items.Add(lvi);
                            break;

                        case 13: //BUS101 ALIM
                            lvi = new ListViewItem();
                            IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[56]);
                            lvi.Name = IDSensore.ToString();
                            lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                            lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                            // Image 2 is shared with type 11.
                            lvi.ImageIndex = 2;
                            lstSensori.Items.Add(lvi);
                            break;

                        case 15: //Wlss
                            // Type 15 devices are split again by the low four bits of byte 4 of
                            // their buffer. Subtypes 1 and 4, and any subtype not listed, add no
                            // item.
                            switch (Convert.ToByte(_ram.BufferDispositivi_R0[i].BufferDispositivo[4] & 0x0f))
                            {
                                case 1: //NIENTE
                                    break;

                                // Subtype 2 is listed with the sirens and indexed by byte 57, like
                                // the other siren cases.
                                case 2: //WLSTN SIREN
                                    lvi = new ListViewItem();
                                    IDSensore = _ram.BufferDispositivi_R0[i].BufferDispositivo[57];
                                    lvi.Name = IDSensore.ToString();
                                    lvi.Text = _ram.Descrizioni.sirene[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                                    lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                                    lvi.ImageIndex = 15;
                                    lstSirene.Items.Add(lvi);

                                    break;

                                case 3: //WLSTN IN
                                    lvi = new ListViewItem();
                                    // Subtype 3 is listed with the sensors, using the logical
                                    // index formula on byte 56.
                                    IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[56]);
                                    lvi.Name = IDSensore.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                                    lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                                    lvi.ImageIndex = 14;
                                    lstSensori.Items.Add(lvi);
                                    break;

                                case 4: //WLSTN BUT
                                    break;
                            }
                            break;
                        case 18: //TAG_U
                        {
                            lvi = new ListViewItem();
                            IDSensore = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 + _ram.BufferDispositivi_R0[i].BufferDispositivo[56]);
                            lvi.Name = IDSensore.ToString();
                            lvi.Text = _ram.Descrizioni.logici[IDSensore].descrizione + " (" + _ram.BufferDispositivi_R0[i].SN + ")";
                            lvi.Tag = _ram.BufferDispositivi_R0[i].BufferDispositivo[64];
                            lvi.ImageIndex = 14;
                            lstSensori.Items.Add(lvi);
                            break;
                        }
                    }
                }

                //Ciclo per le radiochiavi BS100-200-210
                if (_ram.BufferChiavi_R0 != null)
                {
                    // The radio-key loop runs only when BufferChiavi_R0 exists, and it reads slots
                    // 0 to MAX_NUM_CHIAVI_BS100_BS200 - 1.
                    for (byte i = 0; i < general.MAX_NUM_CHIAVI_BS100_BS200; i++)
                    {
                        // Slots whose SN reads "FFFFFF" or "000000" are skipped, so only slots
                        // with any other serial produce an item.
                        if (_ram.BufferChiavi_R0[i].SN != "FFFFFF" && _ram.BufferChiavi_R0[i].SN != "000000")
                        {
                            // The description index comes from TrovaIDChiave, which is given the
                            // first three bytes of the key buffer and 0. A key's Tag is byte 32 of
                            // its buffer, not byte 64 as for devices.
                            IDChiave = general.TrovaIDChiave(_ram, _ram.BufferChiavi_R0[i].BufferDispositivo[0], _ram.BufferChiavi_R0[i].BufferDispositivo[1], _ram.BufferChiavi_R0[i].BufferDispositivo[2], 0);
                            SN = _ram.BufferChiavi_R0[i].SN;
                            lvi = new ListViewItem();
                            lvi.Name = IDChiave.ToString();
                            lvi.Text = _ram.Descrizioni.chiavi[IDChiave].descrizione + " (" + _ram.BufferChiavi_R0[i].SN + ")";
                            lvi.Tag = _ram.BufferChiavi_R0[i].BufferDispositivo[32];
                            lvi.ImageIndex = 12;

                            lstRadioChiavi.Items.Add(lvi);
                        }
                    }
                }
                // Receiver details are loaded last, with index 0 for this receiver, and only on
                // the path where the receiver bit was set.
                CaricaInfoRicevitore(0);
            }
        }



        #endregion


    }
}
#endregion
