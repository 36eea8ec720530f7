/*
 * Event handlers and helpers for the zone grid dgZone, which shows and edits the zone, terminal
 * and event records held in _ram. FormToStruct moves grid edits into _ram and StructToForm
 * refreshes the grid from it, so every path that sends, prints or copies data runs FormToStruct
 * first. ToCom and FromCom open a Comm session, check the firmware revision, then write or read
 * blocks in a fixed order, with each step gated on the previous one succeeding. Header clicks and
 * right clicks set the shared fields indicecolonna, sKeyCopy and sKeyPaste, which the context menu
 * handlers read later. Changes to the robbery check column also rewrite evento4 codes directly in
 * _ram.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using globaldef;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using System.Drawing.Drawing2D;
using Infragistics.Win.Misc;

namespace Centrale5
{
    public partial class Living_Zone : Form
    {
        #region Funzioni_programma

        /// <summary>
        /// Draws _testo inside Rect with an 8 point regular font and an opaque black brush. The
        /// DirectionVertical flag makes the text run top to bottom within the rectangle. Because
        /// the Rect overload of DrawString is used, the text wraps and clips to that rectangle.
        /// </summary>
        public static void DisegnaTestoOrizzontale(String _testo, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            String evento = _testo;
            Font f = new Font(new FontFamily("Microsoft Sans Serif"), (float)8, FontStyle.Regular, GraphicsUnit.Point);
            PointF puntoIni = new PointF(Rect.Location.X, Rect.Location.Y);
            StringFormat format = new StringFormat();
            SolidBrush sb = new SolidBrush(Color.FromArgb(255, 0, 0, 0));

            // This is the only format flag set, so alignment stays at the StringFormat defaults.
            format.FormatFlags = StringFormatFlags.DirectionVertical;

            graf.DrawString(evento, f, sb, Rect, format);
        }

        /// <summary>
        /// Order matters: FormToStruct runs first so grid edits reach _ram before sending.
        /// Programming mode is switched on only after the firmware revision check passes. It is
        /// switched off whether or not the writes succeeded. Any exception restores the cursor
        /// and is reported.
        /// </summary>
        private void ToCom()
        {
            // Declared outside the try so the inner finally blocks and the cleanup after them can
            // reach the same instance.
            Comm _comint;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                FormToStruct();

                _comint = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                try
                {
                    if (_comint.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        _comint.Programmazione_ON_OFF("ON");

                        try
                        {
                            // The && chain short-circuits. Expander configuration is written only
                            // if the terminals were written, and generic programs only if both
                            // succeeded. The radio expander write runs only when all three return
                            // true.
                            if (_comint.ScriviTerminali(ref _ram, ref toolStripProgressBar1) &&
                                _comint.ScriviConfigurazioneExpander(ref _ram, 65535, ref toolStripProgressBar1) &&
                                _comint.ScriviPrgGenericTerm(ref _ram, 65535, ref toolStripProgressBar1))
                            {
                                _comint.ScriviRadioExpander(ref _ram, 65535);
                            }
                        }
                        finally
                        {
                            // Runs even when a write throws, so the panel is not left in
                            // programming mode. The exception then continues to the outer catch.
                            _comint.Programmazione_ON_OFF("OFF");
                        }
                    }
                }
                finally
                {
                    // Closes the connection whether the revision check passed, failed or threw.
                    _comint.ChiudiConnessione();
                }
                _comint = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the panel into _ram and does not update the grid; the caller runs StructToForm
        /// afterwards. Hardware configuration is read first, then terminals. Events are read only
        /// if the terminal read returned true.
        /// </summary>
        private void FromCom()
        {
            Comm _comint;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                _comint = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                // If the revision check fails, the connection is closed and the method returns
                // early, before the cursor reset further down. The click handler resets the cursor
                // itself.
                if (_comint.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    general.LeggiConfigurazioneHW(_comint, _ram, ref _myMainForm, _datiglob);
                    if (_comint.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
                    {
                        _comint.LeggiEventi(ref _ram, 65535, ref toolStripProgressBar1);
                    }
                    _comint.ChiudiConnessione();
                }
                else
                {
                    _comint.ChiudiConnessione();
                    return;
                }

                _comint = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Receive button. It needs an active grid row. Com operations are disabled in the UI
        /// around the read, and the grid is refilled from _ram afterwards.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Moving focus to the toolbar takes it away from the grid, which ends any cell edit in
            // progress.
            toolStrip1.Focus();

            if (dgZone.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                FromCom();
                StructToForm();
                // Set here as well, since FromCom can return without restoring the cursor.
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Send button. ToCom runs FormToStruct itself, so grid edits are sent. The grid is not
        /// reloaded afterwards.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            if (dgZone.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                ToCom();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Returns uscita unchanged if it is a valid output, otherwise 0. Three cases are valid:
        /// the three values just above MAX_NUM_ZONE; the ten values starting at
        /// MAX_NUM_TERMINALI_FISICI; and a 1-based physical terminal number whose terminal has
        /// tipo_term 1 or 2. For example, if Terminali[4].tipo_term is 2, uscita 5 is returned.
        /// </summary>
        private byte VerificaUscita(byte uscita)
        {
            // Verifica selezione 
            Boolean verificaok = false;

            // Possibile cancellare uscita:
            if ((uscita == (general.MAX_NUM_ZONE + 1)) || (uscita == (general.MAX_NUM_ZONE + 2)) || (uscita == (general.MAX_NUM_ZONE + 3)))
            {
                verificaok = true;
            }

            if ((uscita >= general.MAX_NUM_TERMINALI_FISICI) && (uscita < (general.MAX_NUM_TERMINALI_FISICI + 10)))
            {
                verificaok = true;
            }

            for (int z = 0; z < general.MAX_NUM_TERMINALI_FISICI; z++)
			{
			    // The loop index is 0-based, so the match below compares against z + 1.
			    if ((_ram.Terminali[z].tipo_term == 1) || (_ram.Terminali[z].tipo_term == 2))
                {
                    if ((z + 1) == uscita)
                    {
                        verificaok = true;
                    }
                }
			}

            if (verificaok)
            {
                return uscita;
            }

            // non devo fare nulla
            return 0;
        }

        /// <summary>
        /// Parses the text as base-16 into an Int32 and then prints it in base 2 with no leading
        /// zeros. For example, "2A" becomes "101010" and "0" becomes "0". Text that is not hex
        /// throws FormatException.
        /// </summary>
        public static string ConvertHexToBinary(string hexvalue)
        {
            int value;
            value = Convert.ToInt32(hexvalue, 16);
            string binaryval = Convert.ToString(value, 2);
            return binaryval;
        }

        /// <summary>
        /// Reacts to edits in the _TAPP_IN and _RAPINA columns. The row's _ID is used directly as
        /// the index into _ram.Zone and _ram.evento4.
        /// </summary>
        private void ultraGrid1_CellChange(object sender, CellEventArgs e)
        {
            // The choice in this combo decides how the duration, time and pulse cells are filled
            // and which unit list the unit cell offers. The unit cell is reset to index 0 each
            // time, because the item lists differ.
            if (dgZone.ActiveCell.Column.Key == "_TAPP_IN")
            {
                if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 0)
                {
                    // & 0x7F keeps only the low seven bits, so a stored 0x85 shows as 5.
                    e.Cell.Row.Cells["_DURATA_SENS"].Value = _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].durata & 0x7F;
                    e.Cell.Row.Cells["_TEMPO"].Value = _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7F;
                    e.Cell.Row.Cells["_IMPULSI"].Value = _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;
                }

                if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 1)
                { 
                    // With choice 1 there is no duration to show, so a dash is placed in the cell
                    // instead of a number.
                    e.Cell.Row.Cells["_DURATA_SENS"].Value = "-";
                    e.Cell.Row.Cells["_TEMPO"].Value = _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7F;
                    e.Cell.Row.Cells["_IMPULSI"].Value = _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = GetUDMDurataTapparella();
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;
                }

                if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 2)
                {
                    // Unlike choice 0, durata is shown here without the 0x7F mask, so the top bit
                    // stays in the shown value.
                    e.Cell.Row.Cells["_DURATA_SENS"].Value = _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].durata;
                    e.Cell.Row.Cells["_TEMPO"].Value = _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7F;
                    e.Cell.Row.Cells["_IMPULSI"].Value = _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = GetUDMDurataInerziale();
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;
                }
            }

            // The robbery flag is written straight into evento4 as it changes, with no
            // FormToStruct step. Checked sets scelta_sia 27 and both event codes from "2A".
            // Unchecked sets 0 and "30". SelectAll, DeSelectAll and InvertiAll repeat the same
            // pairs.
            if (dgZone.ActiveCell.Column.Key == "_RAPINA")
            {
                int j = Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value);

                if ((Convert.ToBoolean(e.Cell.Text) == true))
                {
                    _ram.evento4[j].scelta_sia = 27;
                    _ram.evento4[j].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                    _ram.evento4[j].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                }
                else
                {
                    _ram.evento4[j].scelta_sia = 0;
                    _ram.evento4[j].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                    _ram.evento4[j].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                }
            }
        }

        /// <summary>
        /// Print button. Grid edits are saved to _ram first so the print form sees them. The print
        /// form is shown modally, and any exception is dropped.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                toolStrip1.Focus();
                FormToStruct();

                Living_Stampe Stampe = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio, _Cliente);
                Stampe.ShowDialog();
            }
            catch
            { }
        }

        /// <summary>
        /// Copy menu item. It stores the active row's _ID as the source and clears sKeyPaste. The
        /// next right click on a row then sets the destination before Paste is chosen.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormToStruct();
            sKeyCopy = Convert.ToString(dgZone.ActiveRow.Cells["_ID"].Value);
            sKeyPaste = "";
        }

        /// <summary>
        /// True only when the physical terminal maps to device type 2 and is the fourth terminal on
        /// that device, as resolved for the client's firmware and model.
        /// </summary>
        private Boolean isUltimoTermExpander(int TermFisicoDest)
        {
            Int16 Device = 0;
            Int16 OrdDevice = 0;
            Int16 OrdTermDevice = 0;
            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(TermFisicoDest), ref Device, ref OrdDevice, ref OrdTermDevice);

            if ((Device == 2) && (OrdTermDevice == 4))
            { return true; }
            else
            { return false; }
        }

        /// <summary>
        /// Copies one zone's settings onto another in _ram, using both numbers as array indexes.
        /// Areas, options, zone type, balancing, cycles and the five thresholds are always copied.
        /// The other fields depend on the firmware version and on the source's pulse terminal type.
        /// </summary>
        private void CopiaZone(int Sorg, int Dest)
        {
            _ram.Zone[Dest].Aree = _ram.Zone[Sorg].Aree;
            _ram.Zone[Dest].opzioni = _ram.Zone[Sorg].opzioni;
            _ram.Zone[Dest].opzioni1 = _ram.Zone[Sorg].opzioni1;
            _ram.Zone[Dest].opzioni2 = _ram.Zone[Sorg].opzioni2;
            _ram.Zone[Dest].tipo_zona = _ram.Zone[Sorg].tipo_zona;
            _ram.Terminali[Dest].bilanciamento = _ram.Terminali[Sorg].bilanciamento;
            _ram.Zone[Dest].cicli = _ram.Zone[Sorg].cicli;


            // Before firmware 4.0, levels and the sensitivity, pulse and duration values are
            // copied together.
            if (myLib.general.FirmwareMinoreDi(_Cliente, "4.0"))
            {
                _ram.Terminali[Dest].livelli_1 = _ram.Terminali[Sorg].livelli_1;
                _ram.Terminali[Dest].livelli_2 = _ram.Terminali[Sorg].livelli_2;
                _ram.Zone[Dest].sensibilita = _ram.Zone[Sorg].sensibilita;
                _ram.Zone[Dest].impulsi = _ram.Zone[Sorg].impulsi;
                _ram.Zone[Dest].durata = _ram.Zone[Sorg].durata;
            }
            else
            {
                _ram.pulse_settings[Dest].tipo_terminale = _ram.pulse_settings[Sorg].tipo_terminale;

                // On firmware 4.0 and later, the source's terminal type picks which settings
                // follow. Type 12 copies the blocking settings. Types 13 to 15 copy the output
                // choice. Any other type copies sensitivity, pulses and duration.
                switch (_ram.pulse_settings[Sorg].tipo_terminale)
                {
                    case 12:
                        _ram.pulse_settings[Dest].tempo_blocco = _ram.pulse_settings[Sorg].tempo_blocco;
                        _ram.pulse_settings[Dest].isteresi = _ram.pulse_settings[Sorg].isteresi;
                        _ram.pulse_settings[Dest].soglia_blocco = _ram.pulse_settings[Sorg].soglia_blocco;
                        break;
                    case 13:
                    case 14:
                    case 15:
                        _ram.up_dw_dimmer[Dest].quale_uscita = _ram.up_dw_dimmer[Sorg].quale_uscita;

                        // When the destination terminal's tipo_term is 0, its phone numbers and
                        // on/off outputs, including the dimmer and added outputs, are cleared.
                        if (_ram.Terminali[Dest].tipo_term == 0) //1 terminale
                        {
                            _ram.evento4[Dest].numtel_on.num = 0;
                            _ram.evento4[Dest].numtel_off.num = 0;
                            _ram.evento4[Dest].uscita_on = 0;
                            _ram.evento4[Dest].uscita_off = 0;
                            _ram.evento4[Dest].uscita_on_dimmer = 0;
                            _ram.evento4[Dest].uscita_off_dimmer = 0;
                            _ram.evento4[Dest].output_added_on = 0;
                            _ram.evento4[Dest].output_added_off = 0;
                       
                        }
                        break;
                    default:
                        _ram.Zone[Dest].sensibilita = _ram.Zone[Sorg].sensibilita;
                        _ram.Zone[Dest].impulsi = _ram.Zone[Sorg].impulsi;
                        _ram.Zone[Dest].durata = _ram.Zone[Sorg].durata;                        
                        break;
                }
            }
            _ram.Terminali[Dest].soglie[0] = _ram.Terminali[Sorg].soglie[0];
            _ram.Terminali[Dest].soglie[1] = _ram.Terminali[Sorg].soglie[1];
            _ram.Terminali[Dest].soglie[2] = _ram.Terminali[Sorg].soglie[2];
            _ram.Terminali[Dest].soglie[3] = _ram.Terminali[Sorg].soglie[3];
            _ram.Terminali[Dest].soglie[4] = _ram.Terminali[Sorg].soglie[4];
        }

        /// <summary>
        /// The keys are _ID strings from the grid. Convert.ToInt32 throws on text that is not a
        /// number.
        /// </summary>
        private void DoCopy(String Sorg, String Dest)
        {
            CopiaZone(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Pasting needs both a copy and a paste key, and they must differ, so a zone is never
            // copied onto itself. The grid is refreshed from _ram afterwards.
            if ((sKeyCopy != "") && (sKeyPaste != "") && (sKeyCopy != sKeyPaste))
            {
                DoCopy(sKeyCopy, sKeyPaste);
                StructToForm();
            }
        }

        /// <summary>
        /// Rebuilds the menu on each use with two items, Copy and Paste, whose localized text comes
        /// from CercaStringa with string id 9319.
        /// </summary>
        private void ConfiguraContextMenuZone(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();

            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), pbCopy.Image, new System.EventHandler(this.toolStripMenuItem1_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), pbPaste.Image, new System.EventHandler(this.toolStripMenuItem2_Click));
        }

        /// <summary>
        /// Sets every enabled cell in the column recorded in indicecolonna to true. Disabled cells
        /// are skipped. On page 12, for the _RAPINA column, the evento4 codes are set as CellChange
        /// does, since changing Value in code does not go through that handler.
        /// </summary>
        private void SelectAll(object sender, System.EventArgs e)
        {
            int j = 0;

            for (int i = 0; i < dgZone.Rows.Count; i++)
            {
                if (dgZone.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    dgZone.Rows[i].Cells[indicecolonna].Value = true;

                    if (((_pagina == 12) & (dgZone.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")))
                    {
                        j = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[j].scelta_sia = 27;
                        _ram.evento4[j].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        _ram.evento4[j].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                    }
                }
            }
        }

        /// <summary>
        /// Sets every enabled cell in the chosen column to false. On page 12 it also resets the
        /// _RAPINA event codes to the unchecked pair.
        /// </summary>
        private void DeSelectAll(object sender, System.EventArgs e)
        {
            int j = 0;

            for (int i = 0; i < dgZone.Rows.Count; i++)
            {
                if (dgZone.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    dgZone.Rows[i].Cells[indicecolonna].Value = false;

                    if (((_pagina == 12) & (dgZone.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")))
                    {
                        j = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[j].scelta_sia = 0;
                        _ram.evento4[j].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        _ram.evento4[j].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                    }
                }
            }
        }

        /// <summary>
        /// Flips each enabled cell. The evento4 codes then follow the new value, which is read back
        /// from the cell.
        /// </summary>
        private void InvertiAll(object sender, System.EventArgs e)
        {
            int j = 0;

            for (int i = 0; i < dgZone.Rows.Count; i++)
            {
                if (dgZone.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    dgZone.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(dgZone.Rows[i].Cells[indicecolonna].Value);

                    if (((_pagina == 12) & (dgZone.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")))
                    {
                        j = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);

                        if ((Convert.ToBoolean(dgZone.Rows[i].Cells[indicecolonna].Value) == true))
                        {
                            _ram.evento4[j].scelta_sia = 27;
                            _ram.evento4[j].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[j].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        }
                        else
                        {
                            _ram.evento4[j].scelta_sia = 0;
                            _ram.evento4[j].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                            _ram.evento4[j].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the three-item check-column menu: select all, deselect all and invert. Each item
        /// is bound to one of the handlers above, which act on indicecolonna.
        /// </summary>
        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();

            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true), imageList2.Images[1], new System.EventHandler(this.SelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true), imageList2.Images[3], new System.EventHandler(this.DeSelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true), imageList2.Images[5], new System.EventHandler(this.InvertiAll));
        }

        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // When no cell is active, the update is ignored and _ram is not touched.
            if (dgZone.ActiveCell != null)
            {
                if (e.Cell.Column.Key == "_DESCRIZIONE")
                {
                    // The edited row's _ID indexes the logical descriptions. Only ids below 100
                    // also copy the text into the voice message at DeterminaOrdinaleMsg(34) plus
                    // the id, e.g. id 5 lands 5 slots past that base.
                    int indice = Convert.ToInt32(dgZone.Rows[e.Cell.Row.Index].Cells["_ID"].Value);
                    _ram.Descrizioni.logici[indice].descrizione = Convert.ToString(e.Cell.Value);

                    if (indice < 100)
                    {
                        _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg(34) + indice].TTS = _ram.Descrizioni.logici[indice].descrizione;
                    }
                }
            }
        }

        #region CHK_COLUMN

        /// <summary>
        /// Finds the column header under the mouse. Its column counts as a check column if the
        /// first row's cell in it uses a CheckEditor and the data source column is not read-only.
        /// On success, indicecolonna is set to that column's index. Every other outcome, any
        /// exception included, sets it to -1 and returns false.
        /// </summary>
        private Boolean isColumnCheckHeaderClick(Object sender)
        {
            Infragistics.Win.UltraWinGrid.ColumnHeader view;

            try
            {
                view = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                if (view != null)
                {
                    // Se si tratta di una colona checkbox
                    if (this.dgZone.Rows[0].Cells[view.Column.Index].EditorResolved is CheckEditor)
                    {
                        // Se la colonna contiene celle read-only, esci senza trattare la colonna
                        if (ultraDataSource1.Band.Columns[view.Column.Index].ReadOnly == DefaultableBoolean.True)
                        {
                            indicecolonna = -1;
                            return false;
                        }
                        indicecolonna = view.Column.Index;
                        return true;
                    }
                    else { indicecolonna = -1; return false; }
                }
                else
                { indicecolonna = -1; return false; }
            }
            catch
            {
                indicecolonna = -1;
                return false;
            }
        }
        #endregion

        /// <summary>
        /// True when the mouse was last over a column header. Any exception counts as false.
        /// </summary>
        private Boolean isColumnHeaderClick(Object sender)
        {
            Infragistics.Win.UltraWinGrid.ColumnHeader view;

            try
            {
                view = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                if (view != null) return true;
                else return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A click on a checkbox column header, with either button, opens the select menu. A right
        /// click elsewhere with an active row stores that row's _ID as the paste target and opens
        /// the copy/paste menu.
        /// </summary>
        private void ultraGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            // Click su un'intestazione di colonna
            if (isColumnHeaderClick(sender))
            {
                // Se è una colonna checkbox, mostra il menu dei checkboxes
                if (isColumnCheckHeaderClick(sender))
                {
                    System.Drawing.Point p;
                    p = new System.Drawing.Point();
                    p.X = e.X;
                    p.Y = e.Y;

                    ConfiguraContextMenuChk(ref menuselezione);
                    menuselezione.Show(this.dgZone, p);
                }
            }
            else
            {
                if (((e.Button == MouseButtons.Right) & (dgZone.ActiveRow != null)))
                {
                    System.Drawing.Point p;
                    p = new System.Drawing.Point();
                    p.X = e.X;
                    p.Y = e.Y;
                    sKeyPaste = Convert.ToString(dgZone.ActiveRow.Cells["_ID"].Value);

                    ConfiguraContextMenuZone(ref contextMenuStrip2);
                    contextMenuStrip2.Show(this.dgZone, p);
                }
            }
        }

        /// <summary>
        /// The detail cell opens the zone page. Ids at or above MAX_NUM_TERMINALI_LOGICI are
        /// shifted down by that amount, so an id that much plus 3 opens zone 3. Errors are ignored.
        /// </summary>
        private void ultraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    int prg;
                    prg = Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value);
                    if (prg >= general.MAX_NUM_TERMINALI_LOGICI)//le aree precedono le zone ma sono accorpate
                    {
                        prg = prg - general.MAX_NUM_TERMINALI_LOGICI;
                    }
                    _myMainForm.VaiAScheda("ZONA", prg.ToString(), "", "Z", "", dgZone.ActiveRow.Index.ToString());
                }
                catch
                { }
            }
        }
        
        /// <summary>
        /// Opens the multi-zone page only when at least two rows are selected. The selected _IDs
        /// are passed as one string with a trailing # after each, e.g. ids 3 and 7 give "3#7#".
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string sList = "";
            short i = 0;

            if (dgZone.Selected.Rows.Count >= 2)
            {
                for (int j = 0; j < dgZone.Selected.Rows.Count; j++)
                {
                    i = Convert.ToInt16(dgZone.Selected.Rows[j].Cells["_ID"].Value);
                    sList = sList + i.ToString() + "#";
                }

                _myMainForm.VaiAScheda("ZONA_M", "", "", sList, "", "");
            }
        }

        #endregion

        #region Ciclo_vita_maschera
        /// <summary>
        /// Fills a value list from descriptions loaded from INIMDATA.fdb under path_data and binds
        /// it to _DESCRIZIONE. With Suggest mode, typing offers matching entries. Headers are set
        /// to stay fixed while scrolling.
        /// </summary>
        private void dgZone_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ValueList a = e.Layout.ValueLists.Add("ValueList");
            ArrayList descrizioni = new ArrayList();
            myLib.general.LoadDescrizione_ZONE_USCITE(_datiglob, _datiglob.path_data + "INIMDATA.fdb", 0, ref descrizioni);
            foreach (object descrizione in descrizioni)
            {
                a.ValueListItems.Add(descrizione);
            }

            e.Layout.Bands[0].Columns["_DESCRIZIONE"].ValueList = a;
            e.Layout.Bands[0].Columns["_DESCRIZIONE"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;

            e.Layout.UseFixedHeaders = true;
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container only when called from Dispose, not from the
        /// finalizer, and then lets the Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
