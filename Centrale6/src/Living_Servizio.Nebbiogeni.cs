/*
 * Loads fog-generator (nebbiogeno) data from the control panel into a grid and lets the user
 * resolve mismatches, one row at a time, between three per-device flags: present in configuration,
 * radio (wireless) setup, and listed in a receiver. The read button first checks the firmware
 * revision, then loads receivers and fog generators, and then adds one grid row per index up to
 * general.MAX_NUM_NEBBIOGENI. Rows that isWarningObject flags are painted red. Clicking the cell
 * button on such a row picks a repair by the three flag values, edits the shared _ram structure,
 * writes the changed blocks inside a Programmazione ON/OFF bracket, and reloads only that row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using IxraVex;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale6
{
    public partial class Living_Servizio : System.Windows.Forms.Form
    {
        #region Nebbiogeni

        #region Gestione Nebbiogeni

        /// <summary>
        /// Controlla se il nebbiogeno è presente via radio
        /// </summary>
        /// <param name="_ram"></param>
        /// <param name="Nebbiogeno">Indice Nebbiogeno</param>
        /// <returns> Lo stato del nebbiogeno è  ViaRadio</returns>
        private byte CheckNebbiogenoIsViaradio(general.Tag_RAM_Globale _ram, byte Nebbiogeno, ref string IDRicevitoreCentrale)
        {

            // The out string is cleared first, so a device that is not wireless always hands back
            // an empty receiver ID and never a value left from the previous loop pass.
            IDRicevitoreCentrale = "";
            // Convert.ToByte on a bool gives 1 for true and 0 for false, which is the form the
            // callers compare against 1 and store in the grid's _VAL cells.
            byte retVal = Convert.ToByte(_ram.NebbiogeniViaRadio[Nebbiogeno].is_wireless);
            if (_ram.NebbiogeniViaRadio[Nebbiogeno].is_wireless)
            {
                // Only wireless devices report their reader number; for example, lettore 3 becomes
                // "3".
                IDRicevitoreCentrale = _ram.NebbiogeniViaRadio[Nebbiogeno].lettore.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Legge i dati  relativi ai nebbiogeni ViaRadio
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns>false in caso di errore</returns>
        private bool CaricaDatiNebbiogeni(ref general.Tag_RAM_Globale _ram)
        {
            // Reads the full fog-generator state into _ram through one Comm instance, chaining the
            // steps so each later read runs only if the earlier ones succeeded.
            bool retVal = true;
            try
            {
                bool Answer = true;
                bool Answer1 = true;
                // A new Comm is built on the current _ram and client for this one load and dropped
                // when the load ends.
                Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                // The configured-devices list is read first; if it fails, none of the later reads
                // run and the method returns false.
                bool Answer0 = _Comm.LeggiNebbiogeniConfigurati(ref _ram);
                if (Answer0)
                {
                    // The Answer flags start at true, so a skipped step is not counted as a second
                    // failure; the result depends only on the reads that actually ran.
                    Answer = _Comm.LeggiNebbiogeni(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                }
                if (Answer0 && Answer)
                {
                    // Wireless device data is read only after both earlier reads have succeeded.
                    Answer1 = _Comm.LeggiWLSDevice_Nebbiogeni(ref _ram);
                }
                if (Answer0 && Answer && Answer1)
                {
                    // Descriptions are read last, and this call's result does not affect the
                    // return value.
                    _Comm.LeggiDescrizioniNebbiogeni(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                }
                _Comm = null;
                // True only when the configured list, the device data and the wireless data were
                // all read.
                retVal = Answer0 && Answer && Answer1;
            }
            catch
            {
                // Any exception from the Comm calls is caught here and reported only as false.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Legge i dati  relativi ai nebbiogeni ViaRadio
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns>false in caso di errore</returns>
        private bool CaricaDatiNebbiogeno(ref general.Tag_RAM_Globale _ram)
        {
            // Lighter version of CaricaDatiNebbiogeni used after a single-row repair: it rereads
            // only the configured list and the wireless data, not the per-device data or the
            // descriptions.
            bool retVal = true;
            try
            {
                bool Answer = true;
                Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                // As in the full load, the wireless read depends on the configured-list read
                // succeeding first.
                bool Answer0 = _Comm.LeggiNebbiogeniConfigurati(ref _ram);
                if (Answer0)
                {
                    Answer = _Comm.LeggiWLSDevice_Nebbiogeni(ref _ram);
                }
                _Comm = null;
                // False if either read failed or if an exception occurred.
                retVal = Answer0 && Answer;
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Gestione Nebbiogeni (lettura)
        /// </summary>
        private void btnLetturaDati_Nebbiogeni_Click(object sender, System.EventArgs e)
        {
            try
            {

                byte Nebbiogeno_presenteInCFG = 0;
                byte Nebbiogeno_ViaRadio = 0;
                byte Nebbiogeno_ViaCentrale = 0;
                string IDRicevitoreCentrale = "";
                string IDRicevitoreRicevitore = "";


                // This Comm is used for the firmware check; the later loads open their own
                // instances.
                Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                // Operations are disabled with 1 here and re-enabled with 0 on every way out,
                // including the early return and the catch block.
                this.Cursor = Cursors.WaitCursor;
                AbilitaDisabilitaOperazioni(1);
                // If the firmware revision cannot be read, the UI is restored and the connection
                // is closed before returning, so nothing else is loaded.
                if (!_Comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    _Comm.ChiudiConnessione();
                    return;
                }



                #region Lettura Ricevitori

                // The label is updated and DoEvents is called so the status text repaints before
                // the blocking read starts.
                lblOperazioneNebbiogeni.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144, true);
                System.Windows.Forms.Application.DoEvents();
                // Fog-generator data is loaded only when the receiver data loaded first, since the
                // receiver check for each row relies on it.
                if (CaricaDatiRicevitori(ref _ram, ref lblOperazioneNebbiogeni))
                {



                    #region Lettura Nebbiogeni
                    lblOperazioneNebbiogeni.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 131, true);
                    System.Windows.Forms.Application.DoEvents();
                    // The grid source is rebuilt only when the fog-generator load succeeded;
                    // otherwise the rows already present stay as they are.
                    if (CaricaDatiNebbiogeni(ref _ram))
                    {
                        // Existing rows are cleared so that repeated reads do not add duplicate
                        // rows.
                        UDListaOggetti_Nebbiogeni.Rows.Clear();
                        // One row per index from 0 to MAX_NUM_NEBBIOGENI minus 1; a byte counter
                        // is used because the check methods take a byte index.
                        for (byte NebbiogenoTmp = 0; NebbiogenoTmp < general.MAX_NUM_NEBBIOGENI; NebbiogenoTmp++)
                        {
                            Nebbiogeno_presenteInCFG = CheckNebbiogenoInCFG(_ram, NebbiogenoTmp);
                            Nebbiogeno_ViaRadio = CheckNebbiogenoIsViaradio(_ram, NebbiogenoTmp, ref IDRicevitoreCentrale);
                            Nebbiogeno_ViaCentrale = CheckNebbiogenoInRicevitore(_ram, NebbiogenoTmp, ref IDRicevitoreRicevitore);


                            // Column order: "NEB" tag, index, description, three display strings,
                            // the three raw flags, the two receiver IDs, then the warning text.
                            // For each flag, a value of 1 selects string 147 and any other value
                            // selects 148; the last column gets 149 for a warning row and 150
                            // otherwise.
                            UDListaOggetti_Nebbiogeni.Rows.Add("NEB",
                            NebbiogenoTmp.ToString(),
                            _ram.Descrizioni.nebbiogeno[NebbiogenoTmp].descrizione,
                            Nebbiogeno_presenteInCFG == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                            Nebbiogeno_ViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                            Nebbiogeno_ViaCentrale == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                            Nebbiogeno_presenteInCFG,
                            Nebbiogeno_ViaRadio,
                            Nebbiogeno_ViaCentrale,
                            IDRicevitoreCentrale,
                            IDRicevitoreRicevitore,
                            (isWarningObject(Nebbiogeno_presenteInCFG, Nebbiogeno_ViaRadio, Nebbiogeno_ViaCentrale) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true)));
                        }
                    }
                    // The styling pass reads the grid's rows rather than the list just built, and
                    // it runs even when the fog-generator load failed.
                    for (int i = 0; i < GridListaOggetti_Nebbiogeni.Rows.Count; i++)
                    {
                        // The raw _VAL cells are converted back to bytes and rechecked with
                        // isWarningObject, the same test used for the warning column.
                        if (isWarningObject(Convert.ToByte(GridListaOggetti_Nebbiogeni.Rows[i].Cells["_CONFIGURAZIONE_VAL"].Value), Convert.ToByte(GridListaOggetti_Nebbiogeni.Rows[i].Cells["_VIA_RADIO_VAL"].Value), Convert.ToByte(GridListaOggetti_Nebbiogeni.Rows[i].Cells["_RICEVITORE_VAL"].Value)))
                        {
                            GridListaOggetti_Nebbiogeni.Rows[i].CellAppearance.BackColor = Color.Red;
                        }
                        else
                        {
                            // Rows without a warning cannot be edited in the _SPUNTA cell, so only
                            // red rows can start a repair.
                            GridListaOggetti_Nebbiogeni.Rows[i].Cells["_SPUNTA"].Activation = Activation.NoEdit;
                        }
                    }
                    #endregion



                }
                #endregion


                // Normal exit: re-enable operations, clear the status label and restore the
                // cursor.
                AbilitaDisabilitaOperazioni(0);
                lblOperazione.Text = "";
                System.Windows.Forms.Application.DoEvents();
                this.Cursor = Cursors.Default;
            }
            catch (System.Exception)
            {
                // Any exception during the read restores the UI in the same way but is not shown
                // to the user.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                lblOperazione.Text = "";
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Refreshes one grid row after a repair by reloading the configured list and the wireless
        /// data and recomputing the three flags for IDNebbiogeno. If the reload fails, the row is
        /// left unchanged.
        /// </summary>
        private void RicaricaRiga_Nebbiogeno(byte IDNebbiogeno, UltraGridRow MyRow)
        {
            byte Nebbiogeno_presenteInCFG = 0;
            byte Nebbiogeno_ViaRadio = 0;
            byte Nebbiogeno_ViaCentrale = 0;
            string IDRicevitoreCentrale = "";
            string IDRicevitoreRicevitore = "";


            // The receiver flag is recomputed from the receiver data already in _ram, because
            // CaricaDatiNebbiogeno does not reread the receivers.
            if (CaricaDatiNebbiogeno(ref _ram))
            {
                Nebbiogeno_presenteInCFG = CheckNebbiogenoInCFG(_ram, IDNebbiogeno);
                Nebbiogeno_ViaRadio = CheckNebbiogenoIsViaradio(_ram, IDNebbiogeno, ref IDRicevitoreCentrale);
                Nebbiogeno_ViaCentrale = CheckNebbiogenoInRicevitore(_ram, IDNebbiogeno, ref IDRicevitoreRicevitore);

                // The row is addressed through MyRow.Index, and the display strings use the same
                // 147/148 choice as the full read.
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = (Nebbiogeno_presenteInCFG == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true));
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = (Nebbiogeno_ViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true));
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = (Nebbiogeno_ViaCentrale == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true));
                // The raw flags are written back so that a later button click reads the new state,
                // not the one from before the repair.
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = Nebbiogeno_presenteInCFG;
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = Nebbiogeno_ViaRadio;
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = Nebbiogeno_ViaCentrale;
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = IDRicevitoreCentrale;
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = IDRicevitoreRicevitore;
                // The warning column text is recomputed with the same 149/150 rule used when the
                // grid is built.
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_SPUNTA"].Value = (isWarningObject(Nebbiogeno_presenteInCFG, Nebbiogeno_ViaRadio, Nebbiogeno_ViaCentrale) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true));


                // Unlike the full read, both cases are styled here: a row still in warning stays
                // red and editable, and a repaired row becomes white and locked.
                if (isWarningObject(Nebbiogeno_presenteInCFG, Nebbiogeno_ViaRadio, Nebbiogeno_ViaCentrale))
                {
                    GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.NoEdit;
                }
            }
        }
        /// <summary>
        /// Chooses a repair from the row's three raw flags (configuration, radio, receiver) and
        /// asks the user to confirm with the message whose code matches them: NEB001, NEB010,
        /// NEB011, NEB101 or NEB110. For any other combination the click does nothing. Each
        /// confirmed repair edits _ram, writes inside Programmazione ON/OFF, and reloads the row
        /// only if every write checked in that branch succeeded.
        /// </summary>
        private void GridListaOggetti_Nebbiogeni_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            bool Answer = false;
            bool Answer1 = false;
            // All values come from the clicked row's cells, so the decision uses the flags stored
            // by the last read or reload and not live data.
            byte IDNebbiogeno = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
            byte Nebbiogeno_presenteInCFG = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
            byte Nebbiogeno_ViaRadio = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
            byte Nebbiogeno_ViaCentrale = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
            string IDRicevitoreCentrale = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
            string IDRicevitoreRicevitore = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);

            // Case 0-0-1: the device appears only in a receiver, so it is added to the
            // configuration and set up as wireless on that receiver.
            if (Nebbiogeno_presenteInCFG == 0 && Nebbiogeno_ViaRadio == 0 && Nebbiogeno_ViaCentrale == 1)
            {
                if (MessageBox.Show(this, this.CompilaMessaggio("NEB001"), "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Without a receiver ID there is no reader to assign, so the confirmed action
                    // is skipped. A non-empty ID must parse as a byte for Convert.ToByte below.
                    if (IDRicevitoreRicevitore != "")
                    {
                        // Sets this index's bit to true in the DevPresenti.Nebbiogeni word, which
                        // ScriviNebbiogeniConfigurati then writes.
                        _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, IDNebbiogeno, true);
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].is_wireless = true;
                        // The reader comes from the receiver-side ID, for example "2" becomes
                        // lettore 2; tipo is set to 2 together with is_wireless.
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].lettore = Convert.ToByte(IDRicevitoreRicevitore);
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].tipo = 2;

                        Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                        // Both writes happen between Programmazione ON and OFF, and OFF and
                        // ChiudiConnessione run whether or not the writes succeeded.
                        _Comm.Programmazione_ON_OFF("ON");
                        Answer = _Comm.ScriviNebbiogeniConfigurati(_ram);
                        Answer1 = _Comm.ScriviWLSDevice_Nebbiogeni(ref _ram);
                        if (Answer && Answer1)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                            // The row is reloaded only after both the configuration write and the
                            // wireless write succeeded.
                            RicaricaRiga_Nebbiogeno(IDNebbiogeno, e.Cell.Row);
                        }
                        _Comm.Programmazione_ON_OFF("OFF");
                        _Comm.ChiudiConnessione();
                        _Comm = null;
                    }
                }
            }
            else if (Nebbiogeno_presenteInCFG == 0 && Nebbiogeno_ViaRadio == 1 && Nebbiogeno_ViaCentrale == 0)
            {
                // Case 0-1-0: the device has a radio setup only, so that setup is cleared and only
                // the wireless data is written back.
                if (MessageBox.Show(this, this.CompilaMessaggio("NEB010"), "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Reader, type and wireless flag are all reset together, so the later check
                    // reports the device as not wireless.
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].lettore = 0;
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].tipo = 0;
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].is_wireless = false;

                    Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _Comm.Programmazione_ON_OFF("ON");
                    Answer = _Comm.ScriviWLSDevice_Nebbiogeni(ref _ram);

                    if (Answer)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Nebbiogeno(IDNebbiogeno, e.Cell.Row);
                    }
                    _Comm.Programmazione_ON_OFF("OFF");
                    _Comm.ChiudiConnessione();
                    _Comm = null;
                }
            }
            else if (Nebbiogeno_presenteInCFG == 0 && Nebbiogeno_ViaRadio == 1 && Nebbiogeno_ViaCentrale == 1)
            {
                // Case 0-1-1: the device is on radio and in a receiver but not in the
                // configuration, so only the configuration bit is set and written.
                if (MessageBox.Show(this, this.CompilaMessaggio("NEB011"), "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The wireless data is already consistent here, so ScriviWLSDevice_Nebbiogeni
                    // is not called in this branch.
                    _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, IDNebbiogeno, true);
                    Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _Comm.Programmazione_ON_OFF("ON");



                    Answer = _Comm.ScriviNebbiogeniConfigurati(_ram);

                    if (Answer)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Nebbiogeno(IDNebbiogeno, e.Cell.Row);
                    }
                    _Comm.Programmazione_ON_OFF("OFF");
                    _Comm.ChiudiConnessione();
                    _Comm = null;
                }
            }
            else if (Nebbiogeno_presenteInCFG == 1 && Nebbiogeno_ViaRadio == 0 && Nebbiogeno_ViaCentrale == 1)
            {
                // Case 1-0-1: the device is configured and in a receiver but has no radio setup,
                // so the radio setup is created on the receiver-side reader.
                if (MessageBox.Show(this, this.CompilaMessaggio("NEB101"), "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (IDRicevitoreRicevitore != "")
                    {
                        // The configuration bit is already set in this case, so only the wireless
                        // fields change, with the same values as in case 0-0-1.
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].is_wireless = true;
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].lettore = Convert.ToByte(IDRicevitoreRicevitore);
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].tipo = 2;

                        Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                        _Comm.Programmazione_ON_OFF("ON");
                        Answer = _Comm.ScriviWLSDevice_Nebbiogeni(ref _ram);
                        if (Answer)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                            RicaricaRiga_Nebbiogeno(IDNebbiogeno, e.Cell.Row);
                        }
                        _Comm.Programmazione_ON_OFF("OFF");
                        _Comm.ChiudiConnessione();
                        _Comm = null;


                    }

                }
            }
            else if (Nebbiogeno_presenteInCFG == 1 && Nebbiogeno_ViaRadio == 1 && Nebbiogeno_ViaCentrale == 0)
            {
                // Case 1-1-0: the device is configured and on radio but in no receiver, so it is
                // removed from the configuration and its radio setup is cleared.
                if (MessageBox.Show(this, this.CompilaMessaggio("NEB110"), "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Clears this index's configuration bit, the reverse of the SetBit16 call with
                    // true in the add cases.
                    _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, IDNebbiogeno, false);

                    // The description is reset to a standard text plus the 1-based number padded
                    // to three digits; for example, index 4 becomes "... 005".
                    _ram.Descrizioni.nebbiogeno[IDNebbiogeno].descrizione = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 100, true) + " " + (IDNebbiogeno + 1).ToString("000");
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].lettore = 0;
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].tipo = 0;
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].is_wireless = false;



                    Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _Comm.Programmazione_ON_OFF("ON");
                    // The description and device blocks for this index are written first, but only
                    // the configuration write and the wireless write decide whether the row is
                    // reloaded.
                    _Comm.ScriviDescrizioniNebbiogeni(ref _ram, IDNebbiogeno, ref toolStripProgressBar1);
                    _Comm.ScriviNebbiogeni(ref _ram, IDNebbiogeno, ref toolStripProgressBar1);
                    Answer = _Comm.ScriviNebbiogeniConfigurati(_ram);
                    Answer1 = _Comm.ScriviWLSDevice_Nebbiogeni(ref _ram);
                    if (Answer && Answer1)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Nebbiogeno(IDNebbiogeno, e.Cell.Row);
                    }
                    _Comm.Programmazione_ON_OFF("OFF");
                    _Comm.ChiudiConnessione();
                    _Comm = null;
                }
            }
        }

        #endregion

        #endregion

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not when the finalizer
            // runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form is always disposed, whatever the value of disposing.
            base.Dispose(disposing);
        }
    }
}
