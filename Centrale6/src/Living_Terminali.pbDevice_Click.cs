/*
 * Lets a user act on the devices drawn on a layout form and keeps the device tab captions in step
 * with the data. A click on a device picture or label reads its Tag, turns the first number into a
 * device family plus an index within that family, and stores both in the form fields miDevice and
 * miOrdDevice_effettivo. A right click then sets up and shows the shared context menu. Any other
 * button asks the main form to open that device's page, but only if the device's presence bit is
 * set in _ram.DevPresenti. Adding a device first reverts any pending cut recorded in sCut, then
 * rebuilds the components, redraws the layout and recounts every family for the tab captions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;
using Centrale6;


namespace Centrale6
{
    public partial class Living_Terminali : Form
    {
        /// <summary>
        /// Global data. Its StringheGlobali table supplies every tab caption and message text here,
        /// and the whole structure is passed by reference to the add-device dialog.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Main form. It is used for page navigation through VaiAScheda and is handed to the
        /// add-device dialog and the label refresh.
        /// </summary>
        private frmMain _myForm;
        /// <summary>
        /// Customer record. Firmware checks read it to decide whether the reader menu and the NVR
        /// tab are handled, and the NVR presence lookup also receives it.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        /// <summary>
        /// True while a cut is pending. AnnullaTaglia does its work only when this is true and
        /// clears it once that work completes.
        /// </summary>
        private bool bDoTaglia;        

        /// <summary>
        /// Family code 10. The click handler assigns it and compares it directly, where other
        /// families use members of the devices enum.
        /// </summary>
        const int N_TTX = 10;

        /// <summary>
        /// Tab control. AggiornaLabelTabsDispositivi finds its tabs by the keys TAST, LETT, ESPA,
        /// SIRE, STAP, STEM, STAZ, NEBB and NVR.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl UT_PRJ;
        /// <summary>
        /// One menu shared by all right clicks. A ConfiguraContextMenu method rebuilds it for the
        /// clicked device each time, just before it is shown.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private SaveFileDialog saveFileDialog1;



        #region Form

        /// <summary>
        /// Shared Click handler for device pictures and labels. Senders of any other type are
        /// ignored, and the sender's Tag must be set because it is converted with ToString.
        /// </summary>
        private void pbDevice_Click(object sender, System.EventArgs e)
        {
            // The cast needs the event to carry MouseEventArgs, which it must because the pressed
            // button decides between menu and navigation. Any other args type throws
            // InvalidCastException.
            MouseEventArgs evCast = (MouseEventArgs)e;
            string[] ch = null;
            int nord = -1;
            // Holds the clicked control so the context menu can be shown anchored at its top-left
            // corner.
            Control ct = null;

            if (sender is PictureBox || sender is Label)
            {
                if (sender is PictureBox)
                {
                    PictureBox p = (PictureBox)sender;
                    ct = p;
                    // The Tag is expected to read "n-d": n picks the family and index, d is the
                    // position drawn on the layout.
                    ch = p.Tag.ToString().Split(new char[] { '-' });
                }
                else
                {
                    Label l = (Label)sender;
                    ct = l;
                    ch = l.Tag.ToString().Split(new char[] { '-' });
                }

                // pictbox.tag è composto di due parametri : par1= indice di svolgimento /array componenti ; par2= nord disegnato su maschera
                if (ch.Length == 2)
                {
                    // Each family owns a range of n, and the ranges do not overlap, so the order
                    // of the tests does not matter. The index is n minus the start of its range:
                    // n=105 gives keyboard 3, and n=440 gives N_TTX station 3. Where n falls in no
                    // range (for example 0, 300 or 500), miDevice and miOrdDevice_effettivo keep
                    // whatever values an earlier click left. A non-numeric part makes
                    // Convert.ToInt32 throw FormatException.
                    nord = Convert.ToInt32(ch[0]);
                    // Centrale
                    if (nord == 1)
                    {
                        miDevice = 3; //devices.CENTRALE;
                        miOrdDevice_effettivo = 0; // nelle centrali è sempre 0
                    }
                    else if (nord >= 2 && nord < 102)
                    {
                        miDevice = 2; //devices.ESPANSIONE;
                        miOrdDevice_effettivo = Convert.ToInt32(nord - 2);
                    }
                    else if (nord >= 102 && nord < 132)
                    {
                        miDevice = 1; //devices.TASTIERA;
                        miOrdDevice_effettivo = Convert.ToInt32(nord - 102);
                    }
                    else if (nord >= 177 && nord < 237)
                    {
                        miDevice = 5; //devices.PROXI;
                        miOrdDevice_effettivo = Convert.ToInt32(nord - 177);
                    }
                    else if (nord >= 147 && nord < 177)
                    {
                        miDevice = 4; //devices.TAPPARELLA;
                        miOrdDevice_effettivo = Convert.ToInt32(nord - 147);
                    }
                    else if (nord >= 132 && nord < 147)
                    {
                        miDevice = 6; //devices.SENSORI_TEMPERATURA;
                        miOrdDevice_effettivo = Convert.ToInt32(nord - 132);
                    }
                    else if (nord >= 448 && nord < 458)
                    {
                        miDevice = 7; //devices.SIRENA;
                        miOrdDevice_effettivo = Convert.ToInt32(nord - 448);
                    }
                    else if (nord == 447)
                    {
                        miDevice = 8; //devices.USCITE_VIRTUALI;
                        miOrdDevice_effettivo = 0;
                    }
                    else if (nord >= 427 && nord < 437)
                    {
                        miDevice = 9; //devices.STAZIONE_ALIM;
                        miOrdDevice_effettivo = Convert.ToInt32(nord - 427);
                    }
                    else if (nord >= 437 && nord < 447)
                    {
                        miDevice = N_TTX; // devices.STAZIONE_ALIM_E_TTX;
                        miOrdDevice_effettivo = Convert.ToInt32(nord - 437);
                    }
                    else if (nord == 458)
                    {
                        miDevice = 11; //devices.WS_VIRTUALI;
                        miOrdDevice_effettivo = 0;
                    }
                    else if (nord >= 459 && nord < 469)
                    {
                        miDevice = 12; //devices.TELECAMERE;
                        miOrdDevice_effettivo = Convert.ToInt32(nord - 459);
                    }

                    // The drawn position is stored whatever family was matched, including when no
                    // range matched.
                    miOrdDevice_disegnato = Convert.ToInt32(ch[1]);

                    // tasto destro = menu contestuale, altrimenti scheda dispositivo su maschera
                    if (evCast.Button == MouseButtons.Right)
                    {
                        // A reader gets a menu only when the firmware check against "3.0" passes.
                        // Otherwise a right click on it does nothing.
                        if (miDevice == (int)devices.PROXI)
                        {
                            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0")) // solo su >= 3.0
                            {
                                ConfiguraContextMenuDevices(ref contextMenuStrip1, miDevice, miOrdDevice_effettivo);
                                contextMenuStrip1.Show(ct, new Point(0, 0));
                            }
                        }
                        else if (miDevice != (int)devices.TAPPARELLA && miDevice != (int)devices.PROXI && miDevice != (int)devices.SENSORI_TEMPERATURA
                            && miDevice != (int)devices.SIRENA && miDevice != (int)devices.USCITE_VIRTUALI && miDevice != (int)devices.STAZIONE_ALIM
                            && miDevice != N_TTX && miDevice != (int)devices.WS_VIRTUALI && miDevice != (int)devices.TELECAMERE)
                        {
                            ConfiguraContextMenuDevices(ref contextMenuStrip1, miDevice, miOrdDevice_effettivo);

                            // The menu is still configured, but it is not shown for keyboards of
                            // type Radio3 or Radio5. The check indexes _ram.tastiere with the
                            // effective index, so that index must lie within the array.
                            if (!((miDevice == (int)devices.TASTIERA && (_ram.tastiere[miOrdDevice_effettivo].TipoTastiera == (byte)generale.enumTipoTastiera.Radio3 || _ram.tastiere[miOrdDevice_effettivo].TipoTastiera == (byte)generale.enumTipoTastiera.Radio5))))
                                contextMenuStrip1.Show(ct, new Point(0, 0));
                        }
                        else if (miDevice == (int)devices.TAPPARELLA)
                        {
                            ConfiguraContextMenuDevice_Tapparella(ref contextMenuStrip1, miDevice, miOrdDevice_effettivo);
                            contextMenuStrip1.Show(ct, new Point(0, 0));
                        }
                        else if (miDevice == (int)devices.USCITE_VIRTUALI || miDevice == (int)devices.WS_VIRTUALI)
                        {
                            ConfiguraContextMenuDevice_Virtuali(ref contextMenuStrip1, miDevice, miOrdDevice_effettivo);
                            contextMenuStrip1.Show(ct, new Point(0, 0));
                        }
                        else if (miDevice == (int)devices.STAZIONE_ALIM)
                        {
                            ConfiguraContextMenuDevice_StazAlim(ref contextMenuStrip1, miDevice, miOrdDevice_effettivo);
                            contextMenuStrip1.Show(ct, new Point(0, 0));
                        }
                    }
                    else
                    {
                        // Any button other than right leads to navigation. Each family checks its
                        // own presence mask, and the masks differ in width: an array for
                        // expanders, 32 bits for keyboards and shutters, 64 for readers, 16 for
                        // the rest. Families with no case here, such as virtual outputs or N_TTX,
                        // do nothing. Convert.ToByte needs the index to be between 0 and 255.
                        switch (miDevice)
                        {
                            case (int)devices.CENTRALE:
                                _myForm.VaiAScheda("CENTRALE", "", "", "PRJ", "", "");
                                break;
                            case (int)devices.ESPANSIONE:
                                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("ESPANSIONE", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case (int)devices.TASTIERA:
                                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("TASTIERA", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case (int)devices.PROXI:
                                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("LETTORE", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case (int)devices.TAPPARELLA:
                                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("TAPPARELLA", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case (int)devices.SIRENA:
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("SIRENA", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case (int)devices.SENSORI_TEMPERATURA:
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("SENSORETEMPERATURA", (miOrdDevice_effettivo + general.MAX_NUM_TASTIERE_EVENTI).ToString(), "", "PRJ", "", "");  // aggiunta 08/05/2019
                                break;
                            case (int)devices.STAZIONE_ALIM:
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("STAZIONE", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case (int)devices.NEBBIOGENI:
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("NEBBIOGENO", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case (int)devices.TELECAMERE:
                                // The camera presence mask is not read from DevPresenti.
                                // VerificaPresenzaNVR computes it again on every click.
                                if (myLib.general.IsBitSet16(general.VerificaPresenzaNVR(ref _ram, _cliente, _DatiGlobali), Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("NVR", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each family, counts the set presence bits from 0 up to that family's maximum and
        /// writes the caption as the localized name plus " (count)". With keyboard bits 0, 1 and 4
        /// set, the keyboard caption ends in " (3)".
        /// </summary>
        private void AggiornaLabelTabsDispositivi()
        {
            int numTastiere = 0;
            int numLettori = 0;
            int numEspansioni = 0;
            int numSirene = 0;
            int numTapparelle = 0;
            int numSondeTermiche = 0;
            int numStazioniUtenti = 0;
            int numNebbiogeni = 0;
            int numNVR = 0;

            // Conta tastiere
            for (byte x = 0; x < general.MAX_NUM_TASTIERE; x++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, x))
                    numTastiere++;
            }
            this.UT_PRJ.Tabs["TAST"].Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 101, true) + " (" + numTastiere.ToString() + ")";

            // Conta lettori prossimità
            for (byte x = 0; x < general.MAX_NUM_PROXI; x++)
            {
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, x))
                    numLettori++;
            }
            this.UT_PRJ.Tabs["LETT"].Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 102, true) + " (" + numLettori.ToString() + ")";

            // Conta espansioni
            for (byte x = 0; x < general.MAX_NUM_EXPANDER; x++)
            {
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, x))
                    numEspansioni++;
            }
            this.UT_PRJ.Tabs["ESPA"].Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 100, true) + " (" + numEspansioni.ToString() + ")";

            // Conta sirene
            for (byte x = 0; x < general.MAX_NUM_SIRENE; x++)
            {
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Sirene, x))
                    numSirene++;
            }
            this.UT_PRJ.Tabs["SIRE"].Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 103, true) + " (" + numSirene.ToString() + ")";

            // Conta tapparelle
            for (byte x = 0; x < general.MAX_NUM_TAPPARELLA; x++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, x))
                    numTapparelle++;
            }
            this.UT_PRJ.Tabs["STAP"].Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 104, true) + " (" + numTapparelle.ToString() + ")";

            // Conta sonde termiche
            for (byte x = 0; x < general.MAX_NUM_SONDATERMICA; x++)
            {
                if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, x))
                    numSondeTermiche++;
            }
            this.UT_PRJ.Tabs["STEM"].Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 105, true) + " (" + numSondeTermiche.ToString() + ")";

            // Conta stazioni utenti
            for (byte x = 0; x < general.MAX_NUM_STAZIONI; x++)
            {
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, x))
                    numStazioniUtenti++;
            }
            // The stations caption takes its text from a different string group than the captions
            // above.
            this.UT_PRJ.Tabs["STAZ"].Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 103, true) + " (" + numStazioniUtenti.ToString() + ")";

            // Conta Nebbiogeni o Diffusori esterni
            if (mypers.Brand != 2)
            {
                for (byte x = 0; x < general.MAX_NUM_NEBBIOGENI; x++)
                {
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, x))
                        numNebbiogeni++;
                }
                this.UT_PRJ.Tabs["NEBB"].Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 103, true) + " (" + numNebbiogeni.ToString() + ")";
            }

            // Conta NVR
            if (myLib.general.FirmwareMaggioreDi(_cliente, "5.0"))
            {
                for (byte x = 0; x < general.MAX_NUM_NVR; x++)
                {
                    // VerificaPresenzaNVR is called once for each index inside the loop, not once
                    // for the whole count.
                    if (myLib.general.IsBitSet16(general.VerificaPresenzaNVR(ref _ram, _cliente, _DatiGlobali), x))
                        numNVR++;
                }
                this.UT_PRJ.Tabs["NVR"].Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 100, true) + " (" + numNVR.ToString() + ")";
            }
        }

        /// <summary>
        /// Reverts a pending cut. sCut holds five '#'-separated integers: device, index, character
        /// position in the terminal string, new terminal and old terminal. sCut is cleared before
        /// parsing, so a malformed record is thrown away rather than retried, and bDoTaglia stays
        /// true if parsing throws.
        /// </summary>
        private void AnnullaTaglia()
        {
            int i;

            int ndev = 0;
            int ord = 0;
            int index_dev = 0;
            int t_new = 0;
            int t_old = 0;

            int index = 0;

            if (bDoTaglia)
            {
                if (sCut != "")
                {
                    string _currTag = sCut;
                    // libera
                    sCut = "";

                    string[] vTag = _currTag.Split(new char[] { '#' });

                    ndev = Convert.ToInt32(vTag[0]);
                    index = Convert.ToInt32(vTag[1]);// già messo N.Nord
                    index_dev = Convert.ToInt32(vTag[2]);
                    t_new = Convert.ToInt32(vTag[3]);
                    t_old = Convert.ToInt32(vTag[4]);

                    // Nothing is written back when the device, the old terminal or the character
                    // position is -1.
                    if (ndev != -1 && t_old != -1 && index_dev != -1)
                    {
                        for (i = 0; i < currimpianto.componenti.Length; i++)
                        {
                            // For every component of the matching device whose ordinal equals the
                            // old terminal, the one character at index_dev in terminali is
                            // replaced by the new terminal's digits. For example, "0123" with
                            // index_dev 1 and t_new 7 becomes "0723". index_dev must be less than
                            // the string length, or Substring throws.
                            if (currimpianto.componenti[i].device == ndev & (currimpianto.componenti[i].ord == t_old) & index_dev != -1)
                            {
                                // in struttura

                                // terminale in struttura nuovo
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, index_dev)
                                    + t_new.ToString() + currimpianto.componenti[i].terminali.Substring(index_dev + 1);
                            }
                        }

                        // Recounts terminals after the rewrite, then brings into view the object
                        // named from device, old terminal and position.
                        GestioneNumeroTerminali();
                        MostraOggetto(getNomeTerminale(ndev, t_old, index_dev));
                    }
                }

                bDoTaglia = false;
            }
        }

        private void btnAggiungiDispositivo_Click(object sender, EventArgs e)
        {
            // Any pending cut is reverted first, so the dialog works on data without a half-done
            // move.
            AnnullaTaglia();
            // The dialog receives _ram, the global data and the customer record by reference, so
            // its changes reach this form's data directly.
            frmAggiungiDispositiviBus frm = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "", _myForm);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only on OK, the components are rebuilt from the data, loaded into the form and
                // redrawn, in that order. Then the main form's device labels and this form's tab
                // counts are refreshed.
                InizializzaComponenti();
                StructToFormImpianto();
                DisegnaImpianto(true);

                // Aggiorna label tab e treeview
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
            }
            // The dialog is closed and disposed whatever result it returned.
            frm.Close();
            frm.Dispose();
            return;
        }

        #endregion Form
        #region Menu

        /// <summary>
        /// Asks for a file name and exports the panel data to it with function code 0, the standard
        /// export according to the comment below.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            string sFile = "";
            int funz = 0; //  0 = export standard - 1 = import standard 

            // The wait cursor is set before the save dialog opens and is restored after the
            // export, whether the dialog was confirmed or cancelled.
            this.Cursor = Cursors.WaitCursor;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                sFile = saveFileDialog1.FileName;
                // A message is shown only when the export returns 0. Any other return value ends
                // silently.
                if (general.ExportCentraleWinmag(_ram, _DatiGlobali, funz, sFile) == 0)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(184, _DatiGlobali.StringheGlobali, 0, true));
                }
            }

            this.Cursor = Cursors.Default;
        }
        #endregion Menu

    }
}
