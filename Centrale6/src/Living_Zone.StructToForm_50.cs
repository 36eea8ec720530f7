/*
 * Loads zone settings from the in-memory image `_ram` into the zone grid, and lets the user edit,
 * copy, print and exchange them with the control unit. `StructToForm` picks the loader by firmware
 * prefix. `StructToForm_50` clears `ultraDataSource1` and adds one row for each qualifying
 * terminal, plus a second row for terminals whose `tipo_term` is 3. `FromCom` and `ToCom` read and
 * write `_ram` through a `Comm` session. Callers flush grid edits with `FormToStruct` before
 * writing, printing or copying, and rebuild the grid with `StructToForm` after reading or pasting.
 * Copy and paste pass zone indexes as strings through `sKeyCopy` and `sKeyPaste`, and `CopiaZone`
 * copies the settings inside `_ram`.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using global::Infragistics.Win;
using global::Infragistics.Win.UltraWinDataSource;
using global::Infragistics.Win.UltraWinGrid;
using global::Infragistics.Win.UltraWinTabControl;
using global::Microsoft.Web.Services3;
using Image = System.Drawing.Image;

#endregion

namespace Centrale6
{
    public partial class Living_Zone : Form
    {
        #region Trasferimento dati (da/a struttura a/da form)

        /// <summary>
        /// Rebuilds the grid rows from `_ram` for firmware 5.0 and later. Zone bytes are split into
        /// their low 7 bits and a bit-7 flag, and the roller-shutter set-up runs for each row
        /// added. Grid edits not yet saved by `FormToStruct` are lost, because the rows are rebuilt
        /// from `_ram`.
        /// </summary>
        private void StructToForm_50()
        {
            // Holds bit 7 of the zone's `sensibilita` as 0 or 1 and is recomputed for every zone
            // before its row is added.
            byte valore = 0;
            // Declared as object so the same column can receive either a number (0 or 1) or the
            // placeholder text "-".
            object impensionabile = 0;
            // These three are ref outputs of `Trova_Device_OrdDevice_Corrispondente`, start at -1
            // and are reused from one terminal to the next, so each call overwrites the previous
            // terminal's values.
            Int16 ModelliCentrale = -1;
            Int16 ModuloExpander = -1;
            Int16 LoopExpander = -1;

            // Rows are cleared before either model branch runs, so for any `Modello` other than 0
            // or 1 the grid is left empty.
            ultraDataSource1.Rows.Clear();
            // The `Modello` 0 branch and the `Modello` 1 branch below perform the same steps, so a
            // change to one normally needs the same change in the other.
            if (_Cliente.Modello == 0)
            {
                object durata = "-";
                object sensibilita = "-";
                object impulsi = "-";
                // The loop stops short of the last `MAX_NUM_ZONE_NVR + MAX_NUM_ZONE_IN_AND + 50`
                // physical terminals, so those indexes never get a row here.
                for (int i = 0; i < (general.MAX_NUM_TERMINALI_FISICI) - (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50); i++)
                {
                    // Only terminals of type 0, 2 or 3 get a main row. Type 3 passes this test and
                    // also the test further down, so it produces two rows.
                    if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
                    {
                        // reset valori
                        impensionabile = "-";
                        durata = "-";
                        sensibilita = "-";
                        impulsi = "-";
                        // Pulse type 0 shows duration and sensitivity without their bit 7. For
                        // example, a stored `durata` of 0x85 shows as 5, and bit 7 then sets the
                        // impensionabile column to 1.
                        if (_ram.pulse_settings[i].tipo_terminale == 0)
                        {
                            durata = _ram.Zone[i].durata & 0x7F;
                            sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            impulsi = _ram.Zone[i].impulsi;
                            // impensionabile is declared outside the loop and is reset to "-" for
                            // each zone, so any other pulse type than 0, 1 and 2 shows "-".
                            impensionabile = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
                            {
                                impensionabile = 1;
                            }
                        }
                        // Pulse type 1 shows no duration, so `durata` keeps its "-" from the reset
                        // above.
                        if (_ram.pulse_settings[i].tipo_terminale == 1)
                        {
                            sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            impulsi = _ram.Zone[i].impulsi;
                            impensionabile = "-";
                        }
                        // Pulse type 2 shows the whole `durata` byte with bit 7 left in. For
                        // example, 0x85 shows as 133 here but as 5 under type 0.
                        if (_ram.pulse_settings[i].tipo_terminale == 2)
                        {
                            durata = _ram.Zone[i].durata;
                            sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            impulsi = _ram.Zone[i].impulsi;
                            impensionabile = "-";
                        }
                        // Bit 7 of `sensibilita` is split off into its own column. For example,
                        // 0x83 shows a sensitivity of 3 and `valore` 1.
                        valore = 0;
                        if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                            valore = 1;

                        // Values are passed in the data source's column order, so adding or moving
                        // a column means changing every `Rows.Add` call in step. Areas are bits
                        // 0–9 of `Aree`, options are bits 0–4 of `opzioni` and 0–6 of `opzioni1`,
                        // then comes the zone index `i`, then bit 2 of `opzioni2`.
                        ultraDataSource1.Rows.Add(
                            _myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[i].descrizione,
                            _ram.Descrizioni.fisici[i].descrizione, _ram.Zone[i].tipo_zona,
                            _ram.Terminali[i].bilanciamento, _ram.Zone[i].cicli,
                            _ram.pulse_settings[i].tipo_terminale, durata, impensionabile, sensibilita, valore,
                            impulsi, myLib.general.IsBitSet32(_ram.Zone[i].Aree, 0),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 1),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 2),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 3),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 4),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 5),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 6),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 7),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 8),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 9),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 0),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 1),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 2),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 3),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 4),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 6),
                            i,
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni2, 2));
                        //FILL TAPPARELLE

                        int rowEvento6 = dgZone.Rows.Count - 1;

                        // Finds where physical terminal `i` sits (model, expander module, loop)
                        // for this firmware and model. The results, together with the grid's last
                        // row index, tell `InizializzaTapparelle` how to set up the row.
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref ModelliCentrale, ref ModuloExpander, ref LoopExpander);
                        InizializzaTapparelle(ModelliCentrale, ModuloExpander, LoopExpander, _ram.Terminali[i].tipo_term, rowEvento6);
                    }

                    // A type 3 terminal adds a second row for the same physical input. Its logical
                    // data sits at `i + MAX_NUM_TERMINALI_LOGICI` in the `Zone` and description
                    // arrays.
                    if (_ram.Terminali[i].tipo_term == 3)
                    {
                        // In this second row the physical description gets a "D" suffix, and the
                        // balancing, pulse type, duration, impensionabile, sensitivity, flag and
                        // pulses columns all show "-". The stored index is `i +
                        // MAX_NUM_TERMINALI_LOGICI`, so edits and copies on this row address the
                        // offset zone. No roller-shutter set-up is run for it.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0],
                                                   _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                                   _ram.Descrizioni.fisici[i].descrizione + "D",
                                                   _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-",
                                                   _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-",
                                                   "-", "-", "-", "-",
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,
                                                       0),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,
                                                       1),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,
                                                       2),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,
                                                       3),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,
                                                       4),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       0),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       1),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       2),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       3),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       4),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       5),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       6), i + general.MAX_NUM_TERMINALI_LOGICI,
                                                   myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2,
                                                                          2));
                    }
                }
            }
            // `Modello` 1 branch, with the same row layout, masks and second row for type 3 as the
            // `Modello` 0 branch.
            if (_Cliente.Modello == 1)
            {
                object durata = "-";
                object sensibilita = "-";
                object impulsi = "-";
                for (int i = 0; i < (general.MAX_NUM_TERMINALI_FISICI) - (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50); i++)
                {
                    if (_ram.Terminali[i].tipo_term == 0 ||
                        _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
                    {
                        // reset valori
                        impensionabile = "-";
                        durata = "-";
                        sensibilita = "-";
                        impulsi = "-";
                        // Same per-pulse-type choice of shown values as in the `Modello` 0 branch:
                        // type 0 masks and derives impensionabile, type 1 hides the duration, type
                        // 2 shows the raw duration.
                        if (_ram.pulse_settings[i].tipo_terminale == 0)
                        {
                            durata = _ram.Zone[i].durata & 0x7F;
                            sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            impulsi = _ram.Zone[i].impulsi;
                            impensionabile = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
                            {
                                impensionabile = 1;
                            }
                        }
                        if (_ram.pulse_settings[i].tipo_terminale == 1)
                        {
                            sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            impulsi = _ram.Zone[i].impulsi;
                            impensionabile = "-";
                        }
                        if (_ram.pulse_settings[i].tipo_terminale == 2)
                        {
                            durata = _ram.Zone[i].durata;
                            sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            impulsi = _ram.Zone[i].impulsi;
                            impensionabile = "-";
                        }
                        valore = 0;
                        if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                            valore = 1;

                        ultraDataSource1.Rows.Add(
                            _myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[i].descrizione,
                            _ram.Descrizioni.fisici[i].descrizione, _ram.Zone[i].tipo_zona,
                            _ram.Terminali[i].bilanciamento, _ram.Zone[i].cicli,
                            _ram.pulse_settings[i].tipo_terminale, durata, impensionabile, sensibilita, valore,
                            impulsi, myLib.general.IsBitSet32(_ram.Zone[i].Aree, 0),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 1),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 2),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 3),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 4),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 5),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 6),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 7),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 8),
                            myLib.general.IsBitSet32(_ram.Zone[i].Aree, 9),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 0),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 1),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 2),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 3),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 4),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 6),
                            i,
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni2, 2));
                        //FILL TAPPARELLE

                        int rowEvento6 = dgZone.Rows.Count - 1;

                        // Passes the same model byte as the other branch, so the lookup uses
                        // `Modello` 1 here.
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware,Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref ModelliCentrale, ref ModuloExpander, ref LoopExpander);
                        InizializzaTapparelle(ModelliCentrale, ModuloExpander, LoopExpander, _ram.Terminali[i].tipo_term, rowEvento6);
                    }

                    // Same second row for type 3 terminals as in the `Modello` 0 branch, indexed
                    // at `i + MAX_NUM_TERMINALI_LOGICI`.
                    if (_ram.Terminali[i].tipo_term == 3)
                    {
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0],
                                                   _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                                   _ram.Descrizioni.fisici[i].descrizione + "D",
                                                   _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-",
                                                   _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-",
                                                   "-", "-", "-", "-",
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                                   myLib.general.IsBitSet32(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,
                                                       0),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,
                                                       1),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,
                                                       2),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,
                                                       3),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,
                                                       4),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       0),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       1),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       2),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       3),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       4),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       5),
                                                   myLib.general.IsBitSet(
                                                       _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,
                                                       6), i + general.MAX_NUM_TERMINALI_LOGICI,
                                                   myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2,
                                                                          2));
                    }
                }
            }


        }
        // FINE 5.0

        private void StructToForm()
        {
            // Uses the first three characters of the firmware string, so "4.0x" selects the 4.0
            // loader and every other prefix, "5.0" included, uses the 5.0 loader. A firmware
            // string shorter than three characters throws here.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    StructToForm_40();
                    break;
                case "5.0":
                    StructToForm_50();
                    break;
                default:
                    StructToForm_50();
                    break;
            }
        }

        /// <summary>
        /// Draws `_testo` in black 8-point Microsoft Sans Serif inside `Rect` on the given
        /// `Graphics`.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, Graphics graf,
            ref globaldef.globaldatatype.StringheGlobaliType stringhe,
            Rectangle Rect)
        {
            var str = _testo;
            var font = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular, GraphicsUnit.Point);
            var point = new PointF(Rect.Location.X, Rect.Location.Y);
            var format = new StringFormat();
            var myBrush = new SolidBrush(Color.FromArgb(255, 0, 0, 0)); // default color
            // `DirectionVertical` makes the text run top to bottom, even though the method's name
            // speaks of horizontal text.
            format.FormatFlags = StringFormatFlags.DirectionVertical;
            // Drawing into the rectangle rather than at a point makes GDI+ wrap and clip the text
            // to `Rect`.
            graf.DrawString(str, font, myBrush, Rect, format);
        }
        #endregion Trasferimento dati (da/a struttura a/da form)

        /// <summary>
        /// Writes the zone configuration to the control unit. Terminals, expander configuration,
        /// generic terminal programming and radio expanders are written in that order, inside a
        /// programming-mode session.
        /// </summary>
        private void ToCom()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Grid edits are copied into `_ram` first, because every write step below sends
                // data from `_ram`.
                FormToStruct();
                // `_Cliente` is passed by ref, so the connection setup and the firmware check can
                // update the client record shared with the form.
                var comm = new Comm(this._ram, this._datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMainForm));

                try
                {
                    // Nothing is written unless the firmware revision check succeeds. On failure
                    // the `finally` below only closes the connection.
                    if (comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente,_ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        // Programming mode is turned on before the writes and turned off after them,
                        // even when a write step fails or throws. The write steps are chained, so a
                        // failure skips every later one.
                        comm.Programmazione_ON_OFF("ON");
                        try
                        {
                            if (comm.ScriviTerminali(ref this._ram, ref toolStripProgressBar1))
                            {
                                if (comm.ScriviConfigurazioneExpander(ref this._ram, 0xFFFF, ref toolStripProgressBar1))
                                {
                                    if (comm.ScriviPrgGenericTerm(ref this._ram, 0xFFFF, ref toolStripProgressBar1))
                                    {
                                        // The 0xFFFF mask passed to the expander, generic terminal
                                        // and radio writes is the same in each call, so all three
                                        // steps work on the same selection.
                                        comm.ScriviRadioExpander(ref this._ram, 0xFFFF);
                                    }
                                }
                            }
                        }
                        finally
                        {
                            comm.Programmazione_ON_OFF("OFF");
                        }
                    }
                }
                finally
                {
                    // The connection is closed whether or not the firmware check passed, and after
                    // an exception too, which the catch reports.
                    comm.ChiudiConnessione();
                }
                // Reached only when no exception escaped. On an exception the catch resets the
                // cursor and shows the message instead.
                comm = null;
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // The exception text is shown as is, whether it came from `FormToStruct`, the
                // connection, a write step or closing.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the configuration back from the control unit into `_ram`. It reads the hardware
        /// configuration, then terminals, then events. It does not touch the grid: the caller
        /// rebuilds the grid afterwards.
        /// </summary>
        private void FromCom()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var comm = new Comm(this._ram, this._datiglob,  ref _Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMainForm));
                if (comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // The hardware configuration is read before the terminals, on the same open
                    // connection.
                    general.LeggiConfigurazioneHW(comm, this._ram, ref _myMainForm, _datiglob);
                    // Events are read only if the terminal read reports success. A failed terminal
                    // read leaves the events in `_ram` as they were.
                    if (comm.LeggiTerminali(ref this._ram, ref toolStripProgressBar1))
                    {
                        comm.LeggiEventi(ref this._ram, 0xFFFF, ref toolStripProgressBar1);
                    }
                    // The connection is closed whether or not the terminals were read. It is also
                    // closed when the firmware check fails, before returning early.
                    comm.ChiudiConnessione();
                }
                else
                {
                    // On a firmware mismatch the method returns with the wait cursor still set.
                    // `toolStripButton1_Click` resets it after the call.
                    comm.ChiudiConnessione();
                    return;
                }
                comm = null;
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Exceptions are discarded with no message, unlike in `ToCom`. The caller still
                // rebuilds the grid from whatever `_ram` holds.
                Cursor = Cursors.Default;
            }
        }

        #region Gestione eventi all'interno del form.

        #region Barra strumenti

        /// <summary>
        ///     Operazione di lettura o scrittura a seconda dello stato dei pulsanti.
        ///     Per annullare l'operazione premere di nuovo il pulsante di lettura o scrittura.
        ///     Lettura delle zone.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // Nothing happens unless a grid row is active, even though the read covers every zone.
            if (dgZone.ActiveRow == null) return;
            // Communication controls are switched with 1 before the transfer and with 0 after it,
            // around the whole read and grid rebuild.
            AbilitaDisabilitaOperazioniCom(1);
            FromCom();
            // The grid is rebuilt even when the read failed or was skipped, so it then shows the
            // unchanged contents of `_ram`.
            StructToForm();
            // Resets the cursor that `FromCom` can leave as a wait cursor when it returns early.
            Cursor = Cursors.Default;
            AbilitaDisabilitaOperazioniCom(0);
        }

        /// <summary>
        ///     Operazione di lettura o scrittura a seconda dello stato dei pulsanti.
        ///     Per annullare l'operazione premere di nuovo il pulsante di lettura o scrittura.
        ///     Scrittura delle zone.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (dgZone.ActiveRow == null) return;
            AbilitaDisabilitaOperazioniCom(1);
            // Unlike the read button, this does not rebuild the grid afterwards. `ToCom` itself
            // copies the grid into `_ram` before writing.
            ToCom();
            Cursor = Cursors.Default;
            AbilitaDisabilitaOperazioniCom(0);
        }

        #endregion Barra strumenti

        /// <summary>
        /// Returns `uscita` unchanged if it names a valid output, otherwise 0. Outputs
        /// `MAX_NUM_ZONE + 1` to `+ 3` are valid, as are the ten numbers starting at
        /// `MAX_NUM_TERMINALI_FISICI`, and so is any 1-based terminal number whose terminal is of
        /// type 1 or 2.
        /// </summary>
        private Byte VerificaUscita(Byte uscita)
        {
            // 1. Uscite di default C4, R4, R5 -> Verifica diretta
            // 2. Uscite aggiuntive . -> Verifica con MAX_NUM_TERMINALI_FISICI
            // 3. Uscite analogiche e spie di default -> Verifica diretta su Flag impostato su tipo terminale 
            Boolean bTrovato = false;
            // `uscita` is a byte, so `MAX_NUM_ZONE` and `MAX_NUM_TERMINALI_FISICI` above 252 would
            // make these cases unreachable.
            if (uscita == general.MAX_NUM_ZONE + 1 || uscita == general.MAX_NUM_ZONE + 2 || uscita == general.MAX_NUM_ZONE + 3) // zone nostri terminali
                bTrovato = true;
            else if (uscita >= general.MAX_NUM_TERMINALI_FISICI && uscita < general.MAX_NUM_TERMINALI_FISICI + 10)
                bTrovato = true;
            else
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                        if (i + 1 == uscita)
                            bTrovato = true;
            if (bTrovato)
                return uscita;
            // Zero is the "not valid" result, so an input of 0 can never be told apart from a
            // rejected one.
            return 0;
        }

        /// <summary>
        /// Keeps a row consistent when the user changes a cell. The branch is chosen by the active
        /// cell's column, and each branch writes either other cells of the same row or `_ram`
        /// directly.
        /// </summary>
        private void ultraGrid1_CellChange(object sender, CellEventArgs e)
        {
            // A change of pulse type refills the row's duration, time and pulses from `_ram`,
            // addressed by the row's `_ID`. Values shown are the stored ones, not earlier unsaved
            // edits.
            if (dgZone.ActiveCell.Column.Key == "_TAPP_IN")
            {
                // Index 0 matches pulse type 0 in `StructToForm_50`: duration and sensitivity have
                // bit 7 masked off.
                if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 0)
                {
                    e.Cell.Row.Cells["_DURATA_SENS"].Value =
                        _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].durata & 0x7F;
                    e.Cell.Row.Cells["_TEMPO"].Value =
                        _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7F;
                    e.Cell.Row.Cells["_IMPULSI"].Value =
                        _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                    // Each pulse type has its own list of measurement units. The list is swapped
                    // before its value is reset to the first entry, so the old index is never read
                    // against the new list.
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;

                }
                // Index 1 shows no duration, as pulse type 1 does when the grid is loaded.
                if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 1)
                {
                    e.Cell.Row.Cells["_DURATA_SENS"].Value = "-";
                    e.Cell.Row.Cells["_TEMPO"].Value =
                        _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7F;
                    e.Cell.Row.Cells["_IMPULSI"].Value =
                        _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = GetUDMDurataTapparella();
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;
		
                }
                // Index 2 shows the unmasked `durata`, as pulse type 2 does when the grid is
                // loaded. For example, 0x85 shows as 133.
                if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 2)
                {
                    e.Cell.Row.Cells["_DURATA_SENS"].Value =
                        _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].durata;
                    e.Cell.Row.Cells["_TEMPO"].Value =
                        _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7F;
                    e.Cell.Row.Cells["_IMPULSI"].Value =
                        _ram.Zone[(int)Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = GetUDMDurataInerziale();
                    e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;
                }

            }
            else if (dgZone.ActiveCell.Column.Key == "_RAPINA")
            {
                // The robbery flag is written straight into `_ram.evento4` at the row's `_ID`, so
                // it takes effect without `FormToStruct`.
                var rowEvento4 = Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value);
                // `Convert.ToBoolean` on the cell text accepts only "True" or "False" in any
                // letter case and throws `FormatException` on any other text.
                if (Convert.ToBoolean(e.Cell.Text))
                {
                    // When checked, sets `scelta_sia` to 27, and both the activation and the
                    // restore event codes are set from the hexadecimal text "2A" converted to a
                    // decimal byte.
                    _ram.evento4[rowEvento4].scelta_sia =27;
                    _ram.evento4[rowEvento4].event_code_att =
                        Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                    _ram.evento4[rowEvento4].event_code_rip =
                        Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                }
                else
                {
                    // When unchecked, sets `scelta_sia` back to 0 and both event codes from the
                    // hexadecimal text "30".
                    _ram.evento4[rowEvento4].scelta_sia =0;
                    _ram.evento4[rowEvento4].event_code_att =
                        Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                    _ram.evento4[rowEvento4].event_code_rip =
                        Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                }
            }
        }

        /// <summary>
        /// Saves the grid into `_ram` and opens the print dialog modally on that data. An exception
        /// from either step is dropped without any message.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                toolStrip1.Focus();
                FormToStruct();

                // The dialog receives `_ram` and the client record as they are after
                // `FormToStruct`, so unsaved grid edits are included in the printout.
                var stampe = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio, _Cliente);
                stampe.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copy command: records the active row's zone index as the copy source. Grid edits are
        /// saved to `_ram` first because the paste reads the source settings from `_ram`.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormToStruct();

            sKeyCopy = Convert.ToString(dgZone.ActiveRow.Cells["_ID"].Value);
            // Clearing the paste key means a paste needs a destination chosen after this copy.
            sKeyPaste = "";            
        }

        /// <summary>
        /// Reports whether the given physical terminal maps to `ModelliCentrale` 2 on
        /// `LoopExpander` 4, using the same device lookup as the grid loader. `ModuloExpander` is
        /// computed but not used in the test.
        /// </summary>
        private bool isUltimoTermExpander(int TermFisicoDest)
        {
            Int16 ModelliCentrale = 0;
            Int16 ModuloExpander = 0;
            Int16 LoopExpander = 0;

            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware,Convert.ToByte(_Cliente.Modello), Convert.ToInt16(TermFisicoDest), ref ModelliCentrale, ref ModuloExpander,ref LoopExpander);

            return (ModelliCentrale == 2 && LoopExpander == 4) ? true : false;

        }

        /// <summary>
        /// Copies one zone's settings from index `Sorg` to index `Dest` inside `_ram`. Descriptions
        /// are not copied, so `Dest` keeps its own names.
        /// </summary>
        private void CopiaZone(int Sorg, int Dest)
        {
            _ram.Zone[Dest].Aree = _ram.Zone[Sorg].Aree;
            _ram.Zone[Dest].opzioni = _ram.Zone[Sorg].opzioni;
            _ram.Zone[Dest].opzioni1 = _ram.Zone[Sorg].opzioni1;
            _ram.Zone[Dest].tipo_zona = _ram.Zone[Sorg].tipo_zona;
            _ram.Terminali[Dest].bilanciamento = _ram.Terminali[Sorg].bilanciamento;
            _ram.Zone[Dest].cicli = _ram.Zone[Sorg].cicli;
            // The pulse type is copied before the switch, and the switch decides on the source's
            // type, which by then is also the destination's.
            _ram.pulse_settings[Dest].tipo_terminale = _ram.pulse_settings[Sorg].tipo_terminale;
            switch (_ram.pulse_settings[Sorg].tipo_terminale)
            {
                // Pulse type 12 copies blocking time, hysteresis and blocking threshold instead of
                // sensitivity, pulses and duration.
                case 12:
                    _ram.pulse_settings[Dest].tempo_blocco = _ram.pulse_settings[Sorg].tempo_blocco;
                    _ram.pulse_settings[Dest].isteresi = _ram.pulse_settings[Sorg].isteresi;
                    _ram.pulse_settings[Dest].soglia_blocco = _ram.pulse_settings[Sorg].soglia_blocco;
                    break;
                // Types 13 to 15 copy the output selection. When the destination terminal is of
                // type 0, its phone numbers and every on/off output of its `evento4` entry are set
                // to 0.
                case 13:
                case 14:
                case 15:
                    _ram.up_dw_dimmer[Dest].quale_uscita = _ram.up_dw_dimmer[Sorg].quale_uscita;
                    if (_ram.Terminali[Dest].tipo_term == 0)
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
                // Every other pulse type copies sensitivity, pulses and duration as whole bytes,
                // so the bit-7 flags travel with them.
                default:
                    _ram.Zone[Dest].sensibilita = _ram.Zone[Sorg].sensibilita;
                    _ram.Zone[Dest].impulsi = _ram.Zone[Sorg].impulsi;
                    _ram.Zone[Dest].durata = _ram.Zone[Sorg].durata;
                    break;
            }
            // All five thresholds are copied whatever the pulse type.
            _ram.Terminali[Dest].soglie[0] = _ram.Terminali[Sorg].soglie[0];
            _ram.Terminali[Dest].soglie[1] = _ram.Terminali[Sorg].soglie[1];
            _ram.Terminali[Dest].soglie[2] = _ram.Terminali[Sorg].soglie[2];
            _ram.Terminali[Dest].soglie[3] = _ram.Terminali[Sorg].soglie[3];
            _ram.Terminali[Dest].soglie[4] = _ram.Terminali[Sorg].soglie[4];
        }

        /// <summary>
        /// The keys hold decimal zone indexes. Non-numeric text makes `Convert.ToInt32` throw
        /// `FormatException`.
        /// </summary>
        private void DoCopy(string Sorg, string Dest)
        {
            CopiaZone(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        /// <summary>
        /// Paste command: applies the recorded copy from `sKeyCopy` to `sKeyPaste` and redraws the
        /// grid.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Needs both keys set and different. A paste onto the source row, or with no copy
            // recorded, does nothing.
            if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy!=sKeyPaste)
            {
                DoCopy(sKeyCopy, sKeyPaste);
                // The grid is rebuilt from `_ram`, so it shows the pasted settings, and edits made
                // in the grid since the copy are replaced by the values in `_ram`.
                StructToForm();
            }
        }

        /// <summary>
        /// Fills the zone context menu with two localized entries, Copy and Paste, taken from the
        /// global string table and wired to the copy and paste handlers.
        /// </summary>
        private void ConfiguraContextMenuZone(ref ContextMenuStrip contextMenu)
        {
            // Clearing first keeps repeated calls from adding the two entries again.
            contextMenu.Items.Clear();
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, this._datiglob.StringheGlobali, 102, true), this.pbCopy.Image, new EventHandler(this.toolStripMenuItem1_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), pbPaste.Image, new EventHandler(this.toolStripMenuItem2_Click));
        }
        #endregion Gestione eventi all'interno del form.
    }
}
