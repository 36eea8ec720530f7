/*
 * Copies keypad settings that the user has edited on the form into the in-memory `_ram`
 * structures, and drives reading and writing keypad data over a `Comm` connection. A field is
 * copied only if its control name is flagged in `DCampiModificati`; the form's value-changed and
 * checked-changed handlers set these flags. The same edits go to every keypad in the
 * dash-separated ID list. The read button loads keypad data into `_ram` and then refreshes the
 * form with `structToForm`. The write button first moves the form into `_ram` with `FormToStruct`
 * and then sends it with programming mode switched on. Helper methods fill the combo boxes for
 * macro parameters, keypad types and authorization masks.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using globaldef;

namespace Centrale6
{
    public partial class Living_Tastiera : Form
    {
        //SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI
        //SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI
        //SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI
        //SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI
        //SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI
        //SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI
        //SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI     SCRIVI

        private void formToStruct_multiprg()
        {
            // `IDTastiereA` holds the pieces of the ID list. `TastieraID` is the current keypad
            // number and is used as the index into `_ram.tastiere`, `VettoreIsteresi`,
            // `VettoreTarature` and `enable_tapparelle` alike.
            string[] IDTastiereA=null;
            int TastieraID = 0;
            
            #region Dichiarazioni

            UltraComboEditor myCombo;
            CheckBox mychk;
            #endregion

            // Any exception, including a control name missing from DCampiModificati or a
            // non-numeric ID, ends the whole copy and is shown to the user; keypads already
            // processed keep their changes and the rest get none.
            try
            {
                // Example: "3-7-" splits into "3", "7" and an empty last piece. The empty piece is
                // skipped below, so keypads 3 and 7 both receive the same edited fields.
                IDTastiereA = _sIDTastiereS.Split(new char[] { '-' });
                for (int i = 0; i < IDTastiereA.Length; i++)
                {
                    if (IDTastiereA[i] != "")
                    {
                        // The number is used as an array index without a range check. An ID past
                        // the end of an array throws, and the catch below ends the copy for that
                        // keypad and all later ones.
                        TastieraID = Convert.ToInt32(Convert.ToInt32(IDTastiereA[i]));
                        #region AREE

                        // Every child of `ultraGroupBox4` is cast to `UltraCheckEditor`, and its
                        // `Tag` is read as a bit number in the 32-bit `aree` mask. For example, a
                        // Tag of "5" that is checked sets bit 5 and leaves the other areas as they
                        // were. A child of any other type makes the cast throw.
                        for (byte ii = 0; ii < ultraGroupBox4.Controls.Count; ii++)
                        {
                            if (DCampiModificati[ultraGroupBox4.Controls[ii].Name])
                                _ram.tastiere[TastieraID].aree = general.SetBit32(_ram.tastiere[TastieraID].aree, Convert.ToByte(ultraGroupBox4.Controls[ii].Tag), ((UltraCheckEditor)ultraGroupBox4.Controls[ii]).Checked);

                        }
                        #endregion

                        #region Macro

                        // Macro combo N sets the type of `tasti_funzione[N-1]`, and the type is
                        // the combo's position, not its item value. A `SelectedIndex` of -1
                        // becomes 255 under C#'s default unchecked cast to byte.
                        if (DCampiModificati[ucmacro1.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[0].tipo = (byte)ucmacro1.SelectedIndex;
                        if (DCampiModificati[ucmacro2.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[1].tipo = (byte)ucmacro2.SelectedIndex;
                        if (DCampiModificati[ucmacro3.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[2].tipo = (byte)ucmacro3.SelectedIndex;
                        if (DCampiModificati[ucmacro4.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[3].tipo = (byte)ucmacro4.SelectedIndex;

                        if (DCampiModificati[ucmacro5.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[4].tipo = (byte)ucmacro5.SelectedIndex;
                        if (DCampiModificati[ucmacro6.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[5].tipo = (byte)ucmacro6.SelectedIndex;
                        if (DCampiModificati[ucmacro7.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[6].tipo = (byte)ucmacro7.SelectedIndex;
                        if (DCampiModificati[ucmacro8.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[7].tipo = (byte)ucmacro8.SelectedIndex;

                        if (DCampiModificati[ucmacro9.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[8].tipo = (byte)ucmacro9.SelectedIndex;
                        if (DCampiModificati[ucmacro10.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[9].tipo = (byte)ucmacro10.SelectedIndex;
                        if (DCampiModificati[ucmacro11.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[10].tipo = (byte)ucmacro11.SelectedIndex;
                        if (DCampiModificati[ucmacro12.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[11].tipo = (byte)ucmacro12.SelectedIndex;

                        #endregion

                        #region Istersesi & taratura
                        // `Convert.ToByte` on the control's decimal `Value` rounds to the nearest
                        // whole number and throws for values outside 0–255.
                        if (DCampiModificati[nudIsteresi.Name])
                            _ram.VettoreIsteresi[TastieraID] = Convert.ToByte(nudIsteresi.Value);

                        // Calibration is copied only for firmware newer than "5.0". With older
                        // firmware, `VettoreTarature` keeps its previous value even if
                        // `nudTaratura` was edited.
                        if (general.FirmwareMaggioreDi(_Cliente, "5.0"))//###VERSIONI_SUPERIORI
                        {
                            // The signed value is stored as its two's-complement byte. For
                            // example, -3 becomes sbyte -3 and then byte 253. The explicit
                            // decimal-to-sbyte conversion throws outside -128..127.
                            if (DCampiModificati[nudTaratura.Name])
                                _ram.VettoreTarature[TastieraID] = (byte)(sbyte)nudTaratura.Value;
                        }
                        #endregion

                        #region Maschere

                        // Twelve function keys are handled. The controls are found by name
                        // (`ucaut1`..`ucaut12`, `ucEscTI_1`.., `ucEscTU_1`..) with a recursive
                        // search. If a name is not found, `Find` returns an empty array and
                        // indexing `[0]` throws.
                        for (byte ii = 0; ii < 12; ii++)
                        {
                            myCombo = (UltraComboEditor)ultraExpandableGroupBox1.Controls.Find("ucaut" + (ii + 1).ToString(), true)[0];
                            if (DCampiModificati[myCombo.Name])
                            {
                                // The combo value chooses a pattern for bits 0–2 of `opzioni`. 0
                                // clears all three, 1 sets only bit 0, 2 sets bits 0 and 1, and 3
                                // sets only bit 2. For example, value 2 turns 0b00000100 into
                                // 0b00000011. Any other value leaves the bits unchanged. The
                                // values are those added in `caricaComboAutorizzazioni`.
                                switch (Convert.ToByte(myCombo.Value))
                                {
                                    case 0:
                                        {
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 0, false);
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 1, false);
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 2, false);
                                            break;
                                        }
                                    case 1:
                                        {
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 0, true);
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 1, false);
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 2, false);
                                            break;
                                        }
                                    case 2:
                                        {
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 0, true);
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 1, true);
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 2, false);
                                            break;
                                        }
                                    case 3:
                                        {
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 0, false);
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 1, false);
                                            _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 2, true);
                                            break;
                                        }
                                }
                            }
                            // The two exclusion checkboxes write bits 3 and 4 independently of the
                            // switch above. Changing the mask therefore never disturbs them, and
                            // the reverse also holds.
                            mychk = (CheckBox)ultraExpandableGroupBox1.Controls.Find("ucEscTI_" + (ii + 1).ToString(), true)[0];
                            if (DCampiModificati[mychk.Name])
                                _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 3, mychk.Checked);

                            mychk = (CheckBox)ultraExpandableGroupBox1.Controls.Find("ucEscTU_" + (ii + 1).ToString(), true)[0];
                            if (DCampiModificati[mychk.Name])
                                _ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni = general.SetBit(_ram.tastiere[TastieraID].tasti_funzione[ii].opzioni.opzioni, 4, mychk.Checked);

                        }
                        #endregion

                        #region Parametri tasti funzione

                        // `parametro` comes from the item's `DataValue`, which is the value given
                        // when `caricaComboParametriMacro` added the item, not the item's
                        // position. For example, a logical terminal stores its index `j`. A null
                        // `SelectedItem`, or a `DataValue` above 255, throws.
                        if (DCampiModificati[ucpar1.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[0].parametro = Convert.ToByte(ucpar1.SelectedItem.DataValue);
                        if (DCampiModificati[ucpar2.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[1].parametro = Convert.ToByte(ucpar2.SelectedItem.DataValue);
                        if (DCampiModificati[ucpar3.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[2].parametro = Convert.ToByte(ucpar3.SelectedItem.DataValue);
                        if (DCampiModificati[ucpar4.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[3].parametro = Convert.ToByte(ucpar4.SelectedItem.DataValue);

                        if (DCampiModificati[ucpar5.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[4].parametro = Convert.ToByte(ucpar5.SelectedItem.DataValue);
                        if (DCampiModificati[ucpar6.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[5].parametro = Convert.ToByte(ucpar6.SelectedItem.DataValue);
                        if (DCampiModificati[ucpar7.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[6].parametro = Convert.ToByte(ucpar7.SelectedItem.DataValue);
                        if (DCampiModificati[ucpar8.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[7].parametro = Convert.ToByte(ucpar8.SelectedItem.DataValue);

                        if (DCampiModificati[ucpar9.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[8].parametro = Convert.ToByte(ucpar9.SelectedItem.DataValue);
                        if (DCampiModificati[ucpar10.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[9].parametro = Convert.ToByte(ucpar10.SelectedItem.DataValue);
                        if (DCampiModificati[ucpar11.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[10].parametro = Convert.ToByte(ucpar11.SelectedItem.DataValue);
                        if (DCampiModificati[ucpar12.Name])
                            _ram.tastiere[TastieraID].tasti_funzione[11].parametro = Convert.ToByte(ucpar12.SelectedItem.DataValue);

                        #endregion

                        #region Col16 - Flags
                        // Each checkbox owns one bit (0–7) of `flags`. Checkboxes that were not
                        // edited leave their bits exactly as they were last read from the panel.
                        if (DCampiModificati[chkNoTemperatura.Name])
                            _ram.tastiere[TastieraID].flags = general.SetBit(_ram.tastiere[TastieraID].flags, 0, chkNoTemperatura.Checked);
                        if (DCampiModificati[chkNoSuonoTOUT.Name])
                            _ram.tastiere[TastieraID].flags = general.SetBit(_ram.tastiere[TastieraID].flags, 1, chkNoSuonoTOUT.Checked);
                        if (DCampiModificati[chkNoSuonoTIN.Name])
                            _ram.tastiere[TastieraID].flags = general.SetBit(_ram.tastiere[TastieraID].flags, 2, chkNoSuonoTIN.Checked);
                        if (DCampiModificati[chkSuonoOUT.Name])
                            _ram.tastiere[TastieraID].flags = general.SetBit(_ram.tastiere[TastieraID].flags, 3, chkSuonoOUT.Checked);

                        if (DCampiModificati[chkEscludiChime.Name])
                            _ram.tastiere[TastieraID].flags = general.SetBit(_ram.tastiere[TastieraID].flags, 4, chkEscludiChime.Checked);

                        if (DCampiModificati[chkLedOffStandBy.Name])
                            _ram.tastiere[TastieraID].flags = general.SetBit(_ram.tastiere[TastieraID].flags, 5, chkLedOffStandBy.Checked);

                        if (DCampiModificati[chkEscludiSupervisione.Name])
                            _ram.tastiere[TastieraID].flags = general.SetBit(_ram.tastiere[TastieraID].flags, 6, chkEscludiSupervisione.Checked);
                        if (DCampiModificati[chkEscludiSabotaggio.Name])
                            _ram.tastiere[TastieraID].flags = general.SetBit(_ram.tastiere[TastieraID].flags, 7, chkEscludiSabotaggio.Checked);

                        #endregion

                        #region Grid Uscite Domotiche
                        //Uscite domotiche
                        for (int iRows = 0; iRows < grdUsciteDomotiche.Rows.Count; iRows++)
                        {
                            // The flag key is "OUT_" followed by the row's `term` value. The
                            // terminal number is split into a byte index and a bit index. For
                            // example, term 13 maps to `domotic_out[1]` bit 5, and the `sel` cell,
                            // converted to bool, gives that bit's new value.
                            if (DCampiModificati["OUT_" + grdUsciteDomotiche.Rows[iRows].Cells["term"].Value])
                            {
                                ushort id = Convert.ToUInt16(grdUsciteDomotiche.Rows[iRows].Cells["term"].Value);
                                byte ByteArr = Convert.ToByte((id / 8));
                                byte BitArr = Convert.ToByte(id % 8);
                                _ram.tastiere[TastieraID].domotic_out[ByteArr] = general.SetBit(_ram.tastiere[TastieraID].domotic_out[ByteArr], BitArr, Convert.ToBoolean(grdUsciteDomotiche.Rows[iRows].Cells["sel"].Value));
                            }
                        }
                        #endregion

                        #region Sonde Termiche
                        //Sonde termiche
                        for (byte ii = 0; ii < grpSondeTermiche.Controls.Count; ii++)
                        {
                            // Works like the area loop above, but with a 64-bit mask: each check
                            // editor's `Tag` is a bit number in `sonde_temperatura` that
                            // `SetBit64` updates.
                            if (DCampiModificati[grpSondeTermiche.Controls[ii].Name])
                                _ram.tastiere[TastieraID].sonde_temperatura = general.SetBit64(_ram.tastiere[TastieraID].sonde_temperatura, Convert.ToByte(((UltraCheckEditor)grpSondeTermiche.Controls[ii]).Tag), ((UltraCheckEditor)grpSondeTermiche.Controls[ii]).Checked);
                        }
                        #endregion
                        #region Moduli domotici
                        // `ITemp` holds the current control's `Tag` as a bit number across the
                        // whole `enable_tapparelle` byte array.
                        byte ITemp = 0;
                        //Moduli domotici
                        for (byte ii = 0; ii < grpModuliDomotici.Controls.Count; ii++)
                        {
                            // The name lookup runs before the type test. So every child of
                            // `grpModuliDomotici` needs an entry in `DCampiModificati`, although
                            // only check editors are written.
                            if (DCampiModificati[grpModuliDomotici.Controls[ii].Name] && ((grpModuliDomotici.Controls[ii] is UltraCheckEditor)))
                            {
                                ITemp = Convert.ToByte(grpModuliDomotici.Controls[ii].Tag);
                                // Byte index `Tag / 8`, bit `Tag % 8`. For example, Tag 10 updates
                                // `enable[1]` bit 2 of this keypad's entry.
                                _ram.enable_tapparelle[TastieraID].enable[ITemp / 8] = general.SetBit(_ram.enable_tapparelle[TastieraID].enable[ITemp / 8], Convert.ToByte(ITemp % 8), ((UltraCheckEditor)grpModuliDomotici.Controls[ii]).Checked);
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown. Fields and keypads written before the failure stay
                // changed in `_ram`.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Marks the sender's name as edited so that `formToStruct_multiprg` copies that field.
        /// Nothing in these handlers resets the flag.
        /// </summary>
        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            Control myctrl = (Control)sender;
            DCampiModificati[myctrl.Name] = true;
        }

        /// <summary>
        /// Same marking as the value handler, for controls that raise `CheckedChanged` instead.
        /// </summary>
        private void campoform_CheckedChanged(object sender, EventArgs e)
        {
            Control myctrl = (Control)sender;
            DCampiModificati[myctrl.Name] = true;
        }

        //LEGGI      LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI
        //LEGGI      LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI
        //LEGGI      LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI
        //LEGGI      LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI
        //LEGGI      LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI
        //LEGGI      LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI
        //LEGGI      LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI      LEGGI       LEGGI       LEGGI

        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // 0 enables the toolbar and 1 disables it. The toolbar is disabled while a panel
            // exchange runs so that another read or write cannot start. Any other value leaves it
            // as it is.
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    break;

                case 1:
                    toolStrip1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads keypad data from the panel into `_ram` and then shows it on the form.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            Comm MyComm = null;
            // The connection object shares `_ram` and `_DatiGlobali` and gets `_Cliente` by
            // reference, so the firmware check can update the client record.
            MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true,general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;
            // The area-check setting is saved and switched off only for this read. It is restored
            // at the end on both the success and the failure path.
            bool appo = MyComm.bVerificaAreeInserite;
            MyComm.bVerificaAreeInserite = false;
            AbilitaDisabilitaOperazioni(1);
            // The firmware revision must be read successfully before any keypad data. On failure,
            // only the connection is closed and the UI is restored.
            if (MyComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref  _Cliente, _ram.Centrale.CodiceInstallatore,ref _myMainForm._ActiveTab))
            {
                // With one device, `_TASTIERE[0]` is read. Otherwise each `_TASTIERE[n]` is read
                // in turn. Descriptions are read only if `LeggiTastiere` succeeded, but hysteresis
                // and wireless data are read in either case.
                if (_nDev == 1)
                {
                    if (MyComm.LeggiTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1))
                        MyComm.LeggiDescrizioniTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1);
                    MyComm.LeggiVettoreIsteresi(ref _ram, _TASTIERE[0], ref toolStripProgressBar1);
                    // This call takes no device argument. In the loop below it therefore runs once
                    // per device with the same arguments.
                    MyComm.LeggiWLSDevice_Tastiere(ref _ram);


                }
                else
                {
                    for (byte n = 0; n < _nDev; n++)
                    {
                        if (MyComm.LeggiTastiere(ref _ram, _TASTIERE[n], ref toolStripProgressBar1))
                            MyComm.LeggiDescrizioniTastiere(ref _ram, _TASTIERE[n], ref toolStripProgressBar1);
                        MyComm.LeggiVettoreIsteresi(ref _ram, _TASTIERE[n], ref toolStripProgressBar1);
                        MyComm.LeggiWLSDevice_Tastiere(ref _ram);
                    }
                }
                // The connection is closed and the toolbar enabled before `structToForm` copies
                // the freshly read `_ram` into the controls.
                MyComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                structToForm();
                this.Cursor = Cursors.Default;
            }
            else
            {
                //Richiudo la seriale
                MyComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            MyComm.bVerificaAreeInserite = appo;
          
        }

        /// <summary>
        /// Saves the form into `_ram` and writes keypad data to the panel.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            Comm MyComm;

            // The form is saved to `_ram` before any connection opens, so the data written below
            // includes the current on-screen edits.
            if (_nDev > 1)//più periferiche
            {
                for (byte n = 0; n < _nDev; n++)
                {
                    FormToStruct();// salvo i cambiamenti per il tasto selezionato
                }

            }
            else
                FormToStruct();
                        
            MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true,general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioni(1);
            // As in the read handler, a failed firmware check skips all writes and only closes the
            // connection.
            if (MyComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref  _Cliente, _ram.Centrale.CodiceInstallatore,ref _myMainForm._ActiveTab))
            {
                // Programming mode is turned on before the writes and turned off before the
                // connection is closed. This holds even when the user declines the multi-device
                // confirmation and nothing is written.
                MyComm.Programmazione_ON_OFF("ON");
                if (_nDev > 1)
                {
                    // With several devices, the user must confirm (string 9198) before anything is
                    // written. Answering No writes nothing.
                    if (MessageBox.Show(StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (byte n = 0; n < _nDev; n++)
                        {
                            // The write steps are chained: configuration, then descriptions, then
                            // hysteresis, each only if the previous step returned true. A failure
                            // stops the remaining steps for that device, but the loop still goes
                            // on to the next device.
                            if (MyComm.ScriviTastiere(ref _ram, _TASTIERE[n], ref toolStripProgressBar1) == true)
                            {
                                if (MyComm.ScriviConfigurazioneTastiere(ref _ram, _TASTIERE[n], ref toolStripProgressBar1) == true)
                                {
                                    if (MyComm.ScriviDescrizioniTastiere(ref _ram, _TASTIERE[n], ref toolStripProgressBar1) == true)
                                        MyComm.ScriviVettoreIsteresi(ref _ram, _TASTIERE[n], ref toolStripProgressBar1);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Single device: the same chained steps for `_TASTIERE[0]`.
                    if (MyComm.ScriviTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1) == true)
                    {
                        if (MyComm.ScriviConfigurazioneTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1) == true)
                        {
                            if (MyComm.ScriviDescrizioniTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1) == true)
                                MyComm.ScriviVettoreIsteresi(ref _ram, _TASTIERE[0], ref toolStripProgressBar1);
                        }
                    }
                }
                MyComm.Programmazione_ON_OFF("OFF");
                MyComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;

            }
            else
            {
                //Richiudo la seriale
                MyComm.ChiudiConnessione();
                // Failure path: the toolbar is re-enabled and the cursor restored so the user can
                // try again.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills a macro's parameter combo according to the macro type and selects `selected`. The
        /// two exclusion checkboxes are first cleared and disabled, and only type 1 enables them
        /// again. For every other type they stay unchecked and disabled.
        /// </summary>
        private void caricaComboParametriMacro(ref UltraComboEditor mycombo, int TipoMacro, ushort selected, ref CheckBox TI, ref CheckBox TU)
        {
            mycombo.Items.Clear();
            TI.Checked = false;
            TU.Checked = false;
            TI.Enabled = false;
            TU.Enabled = false;

            switch (TipoMacro)
            {
                case (1)://modi inseritori
                    {
                        // One item per inserting mode, with values 0 to `MAX_NUM_MODI_INS`-1.
                        // Value and position match here.
                        for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                            mycombo.Items.Add(i, _ram.Descrizioni.modins[i].descrizione);

                        // Types 1, 23 and 38 select by position, so selected must be less than the
                        // item count or the combo rejects it; for modes a larger value selects the first.
                        mycombo.SelectedIndex = (selected < mycombo.Items.Count) ? selected : 0;
                        TI.Enabled = true;
                        TU.Enabled = true;
                        break;
                    }
                // Types 5 and 6 list fixed outputs 0, 1 and 3, with values `MAX_NUM_ZONE` plus the
                // output index, followed by each physical terminal of opening or closing type with
                // value `j`. Because values and positions differ, selection is by value.
                case (5)://uscita fissa/logica
                case (6)://uscita on- off
                    {
                        mycombo.Items.Add(general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
                        mycombo.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
                        mycombo.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[3].descrizione);
                        for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
                        {
                            if ((_ram.Terminali[j].tipo_term == general.TIPOTERM_APERTURA) || (_ram.Terminali[j].tipo_term == general.TIPOTERM_CHIUSURA))
                                mycombo.Items.Add(j, _ram.Descrizioni.logici[j].descrizione.Trim());
                        }
                        // If no item matches `selected`, the first fixed output is selected.
                        if (mycombo.IsItemInList(selected.ToString()))
                            mycombo.Value = selected;
                        else
                            mycombo.SelectedIndex = 0;
                        break;
                    }
                // For firmware not newer than "3.0", the combo is left empty with nothing
                // selected.
                case (23):// esci dimmerabili
                    {
                        if (general.FirmwareMaggioreDi(_Cliente, "3.0"))
                        {
                            for (byte i = 0; i < general.N_DIMMER_STRUCTS; i++)
                                mycombo.Items.Add(i, _ram.uscite_dimmer_eventi[i].Descrizione);
                            mycombo.SelectedIndex = (int)selected;
                        }
                        break;
                    }
                case (38)://Suonerie
                    {
                        // Five ring-tone entries with values 0–4, each labeled with a looked-up
                        // string followed by its number 1–5.
                        for (byte i = 0; i < 5; i++)
                            mycombo.Items.Add(i, StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, USBCOM_WRITE_GIF_NOTA_MUSICALE, true) + " " + Convert.ToString(i + 1));

                        mycombo.SelectedIndex = (int)selected;
                        break;
                    }
                // Any other macro type has no parameter: a single "-" item with value 0 is shown
                // and selected.
                default:
                    {
                        mycombo.Items.Add(0, "-");
                        mycombo.SelectedIndex = 0;
                        break;
                    }
            }

        }

        /// <summary>
        /// The item values are 0, 1 and 5, but selection is by position. So `selected` must be the
        /// position: for example, 2 selects the item whose value is 5.
        /// </summary>
        private void CaricaComboTipoTastiere(ref UltraComboEditor mycombo, byte selected)
        {
            mycombo.Items.Clear();
            mycombo.Items.Add(0, StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, USBCOM_WRITE_MAPPE_MAPS, true));
            mycombo.Items.Add(1, StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, USBCOM_WRITE_MAPPE_MAPS4ME, true));
            mycombo.Items.Add(5, StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 109, true));
            mycombo.SelectedIndex = (int)selected;
        }

        /// <summary>
        /// The values 0–3 are the codes that `formToStruct_multiprg` maps to bits 0–2 of the key
        /// options. For touch keypads, item 3 is left out, so only positions 0–2 exist and
        /// `selected` must stay below 3.
        /// </summary>
        private void caricaComboAutorizzazioni(ref UltraComboEditor mycombo, byte selected,bool IsTouch)
        {
            mycombo.Items.Clear();
            mycombo.Items.Add(0, StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 143, true));
            mycombo.Items.Add(1, StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali, 0, true));
            mycombo.Items.Add(2, StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali, 0, true));
            if (!IsTouch)
            {
                mycombo.Items.Add(3, StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali, 0, true));
            }
            mycombo.SelectedIndex = (int)selected;
        }
    }
}
