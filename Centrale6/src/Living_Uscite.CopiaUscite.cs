/*
 * Handles the dgUscite grid's context-menu copy and paste of output settings and output event
 * lists, plus bulk select, deselect and invert of one check column. Copy handlers store a key from
 * the active row in sKeyCopy and clear sKeyPaste. Paste handlers act only when both keys are
 * non-empty and differ, so sKeyPaste must be set between copy and paste. Keys are signed: a
 * negative key addresses _ram.Uscite and a non-negative one _ram.Terminali. The event-list pastes
 * first look up the destination in _ram.OutAddrOn or _ram.OutAddrOff and pass the slot index they
 * find onward.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using globaldef;
using myLib;


namespace Centrale6
{
    public partial class Living_Uscite : Form
    {
        /// <summary>
        /// Copy for output settings. It needs an active row and stores that row's _ID cell as text.
        /// Clearing sKeyPaste means a new paste target has to be chosen before any paste can run.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            formToStructUscite();
            sKeyCopy = Convert.ToString(dgUscite.ActiveRow.Cells["_ID"].Value);
            sKeyPaste = "";
        }

        /// <summary>
        /// Copies opt_out.opzioni, tempo_mono and tempo_mono_300 from the source record to the
        /// destination record, leaving the destination's other fields unchanged. The sign of each
        /// key picks its array: k &lt; 0 maps to _ram.Uscite[-k - 1], and k &gt;= 0 indexes
        /// _ram.Terminali directly. For example, Sorg = -3 and Dest = 4 copies Uscite[2] into
        /// Terminali[4], and Sorg = 0 and Dest = -1 copies Terminali[0] into Uscite[0].
        /// </summary>
        private void CopiaUscite(int Sorg, int Dest)
        {
            if (Sorg < 0)
            {
                if (Dest < 0)
                {
                    _ram.Uscite[(Dest * -1) - 1].opt_out.opzioni = _ram.Uscite[(Sorg * -1) - 1].opt_out.opzioni;
                    _ram.Uscite[(Dest * -1) - 1].tempo_mono = _ram.Uscite[(Sorg * -1) - 1].tempo_mono;
                    _ram.Uscite[(Dest * -1) - 1].tempo_mono_300 = _ram.Uscite[(Sorg * -1) - 1].tempo_mono_300;
                }
                else
                {
                    _ram.Terminali[Dest].opt_out.opzioni = _ram.Uscite[(Sorg * -1) - 1].opt_out.opzioni;
                    _ram.Terminali[Dest].tempo_mono = _ram.Uscite[(Sorg * -1) - 1].tempo_mono;
                    _ram.Terminali[Dest].tempo_mono_300 = _ram.Uscite[(Sorg * -1) - 1].tempo_mono_300;
                }
            }
            else
            {
                if (Dest < 0)
                {
                    _ram.Uscite[(Dest * -1) - 1].opt_out.opzioni = _ram.Terminali[Sorg].opt_out.opzioni;
                    _ram.Uscite[(Dest * -1) - 1].tempo_mono = _ram.Terminali[Sorg].tempo_mono;
                    _ram.Uscite[(Dest * -1) - 1].tempo_mono_300 = _ram.Terminali[Sorg].tempo_mono_300;
                }
                else
                {
                    _ram.Terminali[Dest].opt_out.opzioni = _ram.Terminali[Sorg].opt_out.opzioni;
                    _ram.Terminali[Dest].tempo_mono = _ram.Terminali[Sorg].tempo_mono;
                    _ram.Terminali[Dest].tempo_mono_300 = _ram.Terminali[Sorg].tempo_mono_300;
                }
            }
        }

        /// <summary>
        /// Forwards to CercaListaEventiUscitaAtt with an empty source string passed by ref. The
        /// destination slot index must already have been found by
        /// ControllaUscitaAttivazioneDestinazione.
        /// </summary>
        private void CopiaEventiUsciteAtt(int Sorg, int Dest, int IndiceAtreUsciteAttD)
        {
            string sSource = "";

            CercaListaEventiUscitaAtt(Sorg, Dest, ref sSource, IndiceAtreUsciteAttD);
        }

        /// <summary>
        /// Restore-event counterpart of CopiaEventiUsciteAtt. Its slot index comes from
        /// ControllaUscitaRipristinoDestinazione.
        /// </summary>
        private void CopiaEventiUsciteRip(int Sorg, int Dest, int IndiceAtreUsciteRipD)
        {
            string sSource = "";

            CercaListaEventiUscitaRip(Sorg, Dest, ref sSource, IndiceAtreUsciteRipD);
        }

        /// <summary>
        /// The keys are the text held in sKeyCopy and sKeyPaste. Convert.ToInt32 throws
        /// FormatException on empty or non-numeric text, so callers pass only keys they have
        /// already checked as non-empty.
        /// </summary>
        private void DoCopyUscite(string Sorg, string Dest)
        {
            CopiaUscite(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        private void DoCopyEventiUsciteAtt(string Sorg, string Dest, int IndiceAtreUsciteAttD)
        {
            CopiaEventiUsciteAtt(Convert.ToInt32(Sorg), Convert.ToInt32(Dest), IndiceAtreUsciteAttD);
        }

        private void DoCopyEventiUsciteRip(string Sorg, string Dest, int IndiceAtreUsciteRipD)
        {
            CopiaEventiUsciteRip(Convert.ToInt32(Sorg), Convert.ToInt32(Dest), IndiceAtreUsciteRipD);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Nothing is copied unless a source was copied and a paste target was chosen. Pasting
            // a record onto itself is skipped.
            if ((sKeyCopy != "") && (sKeyPaste != ""))
            {
                if (sKeyCopy != sKeyPaste)
                {
                    DoCopyUscite(sKeyCopy, sKeyPaste);
                    StructToFormUscite();
                }
            }
        }

        /// <summary>
        /// Copy for activation events. As with the settings copy, it needs an active row and stores
        /// the row's _ID, not its position.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            sKeyCopy = Convert.ToString(dgUscite.ActiveRow.Cells["_ID"].Value);
            sKeyPaste = "";
        }

        /// <summary>
        /// Turns the signed key into the address form held in _ram.OutAddrOn and reports whether
        /// any slot holds it. On a match, the slot index is written to the ref argument. Negative
        /// keys become general.MAX_NUM_ZONE + |k| and non-negative keys become k + 1, so key 0
        /// looks for 1 and key -2 looks for MAX_NUM_ZONE + 2. With no match, false is returned and
        /// the ref argument keeps the caller's value.
        /// </summary>
        private bool ControllaUscitaAttivazioneDestinazione(string UscitaD, ref int IndiceAtreUsciteAttD)
        {
            bool Esito = false;

            int nP = Convert.ToInt32(UscitaD);
            if (nP < 0)
                nP = general.MAX_NUM_ZONE + (nP * -1);
            else
                nP = nP + 1;

            for (int i = 0; i < _ram.OutAddrOn.Length; i++)
            {
                if (_ram.OutAddrOn[i] == Convert.ToUInt16(nP))
                {
                    IndiceAtreUsciteAttD = i;
                    Esito = true;
                    // The first matching slot wins, and later slots holding the same address are
                    // ignored.
                    break;
                }
            }

            return (Esito);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            int IndiceAtreUsciteAttD = -1;

            // The destination is checked before the copy key. An empty sKeyPaste returns first,
            // since Convert.ToInt32 would throw on it.
            if (sKeyPaste == "")
                return;
            if (ControllaUscitaAttivazioneDestinazione(sKeyPaste, ref IndiceAtreUsciteAttD) == true)
            {
                // These checks still guard against an empty copy key and against pasting an event
                // list onto its own source.
                if ((sKeyCopy != "") && (sKeyPaste != ""))
                {
                    if (sKeyCopy != sKeyPaste)
                    {
                        DoCopyEventiUsciteAtt(sKeyCopy, sKeyPaste, IndiceAtreUsciteAttD);
                    }
                }
            }
            else
            {
                // When the destination has no slot in OutAddrOn, a localized message is shown and
                // nothing is copied.
                MessageBox.Show(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 105, true), "");
            }
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            int IndiceAtreUsciteRipD = -1;

            if (sKeyPaste == "")
                return;
            // The destination must have a slot in OutAddrOff. Otherwise the localized message
            // below is shown instead of copying.
            if (ControllaUscitaRipristinoDestinazione(sKeyPaste, ref IndiceAtreUsciteRipD) == true)
            {
                if ((sKeyCopy != "") && (sKeyPaste != ""))
                {
                    if (sKeyCopy != sKeyPaste)
                    {
                        DoCopyEventiUsciteRip(sKeyCopy, sKeyPaste, IndiceAtreUsciteRipD);
                    }
                }
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 104, true), "");
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            sKeyCopy = Convert.ToString(dgUscite.ActiveRow.Cells["_ID"].Value);
            sKeyPaste = "";
        }

        /// <summary>
        /// Uses the same key-to-address mapping as the activation check but searches
        /// _ram.OutAddrOff. For example, key 5 looks for address 6 and key -1 looks for
        /// MAX_NUM_ZONE + 1.
        /// </summary>
        private bool ControllaUscitaRipristinoDestinazione(string UscitaD, ref int IndiceAtreUsciteRipD)
        {
            bool Esito = false;

            int nP = Convert.ToInt32(UscitaD);
            if (nP < 0)
                nP = general.MAX_NUM_ZONE + (nP * -1);
            else
                nP = nP + 1;

            for (int i = 0; i < _ram.OutAddrOff.Length; i++)
            {
                if (_ram.OutAddrOff[i] == Convert.ToUInt16(nP))
                {
                    IndiceAtreUsciteRipD = i;
                    Esito = true;
                    break;
                }
            }

            return (Esito);
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Unlike the _ID-based copy handlers, this stores the row's position in the grid, so
            // the key follows the current row order rather than the record's _ID.
            sKeyCopy = Convert.ToString(dgUscite.ActiveRow.Index);
            sKeyPaste = "";
        }
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            sKeyCopy = Convert.ToString(dgUscite.ActiveRow.Index);
            sKeyPaste = "";
        }

        /// <summary>
        /// Rebuilds the menu from scratch, so repeated calls never add duplicate items. Items come
        /// in copy/paste pairs: settings (3/4), activation events (5/6) and restore events (7/8).
        /// The pairs are split by "-" entries, which ToolStrip turns into separators.
        /// </summary>
        private void ConfiguraContextMenuUscite(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();

            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), pbCopy.Image, toolStripMenuItem3_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), pbPaste.Image, toolStripMenuItem4_Click);
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 100, true), pbCopy.Image, toolStripMenuItem5_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 101, true), pbPaste.Image, toolStripMenuItem6_Click);
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 102, true), pbCopy.Image, toolStripMenuItem7_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 103, true), pbPaste.Image, toolStripMenuItem8_Click);
        }

        /// <summary>
        /// The column acted on is indicecolonna, which this handler does not choose.
        /// </summary>
        private void SelectAll(object sender, EventArgs e)
        {
            int i;
            int plu;

            UltraGrid gQta = dgUscite;

            for (i = 0; (i < gQta.Rows.Count); i++)
            {
                // Only cells whose Activation is AllowEdit are changed; cells with any other
                // activation keep their value.
                if (gQta.Rows[i].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.AllowEdit)
                    continue;
                gQta.Rows[i].Cells[indicecolonna].Value = true;
                // On the operational-event page, checking in the _RAPINA column also updates the
                // _ram.evento4 entry indexed by the row's _ID, not by its position.
                if (_pagina == (Byte)(Pagine.Uscite_Evento_Operativo))
                {
                    if (gQta.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        plu = Convert.ToInt32(gQta.Rows[i].Cells["_ID"].Value);
                        // A checked row sets scelta_sia to 27 and both event codes to the byte
                        // converted from "2A". Unchecked rows get 0 and the byte from "30", so
                        // SelectAll, DeSelectAll and InvertiAll must stay in step on these values.
                        _ram.evento4[plu].scelta_sia = 27;
                        _ram.evento4[plu].event_code_att = Convert.ToByte(general.ConvertAny2Any("2A", 16, 10));
                        _ram.evento4[plu].event_code_rip = Convert.ToByte(general.ConvertAny2Any("2A", 16, 10));
                    }
                }
            }
        }

        private void DeSelectAll(object sender, EventArgs e)
        {
            int i;
            int plu;

            UltraGrid gQta = dgUscite;

            for (i = 0; (i < gQta.Rows.Count); i++)
            {
                if (gQta.Rows[i].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.AllowEdit)
                    continue;
                gQta.Rows[i].Cells[indicecolonna].Value = false;
                if (_pagina == (Byte)(Pagine.Uscite_Evento_Operativo))
                {
                    if (gQta.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        plu = Convert.ToInt32(gQta.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[plu].scelta_sia = 0;
                        _ram.evento4[plu].event_code_att = Convert.ToByte(general.ConvertAny2Any("30", 16, 10));
                        _ram.evento4[plu].event_code_rip = Convert.ToByte(general.ConvertAny2Any("30", 16, 10));
                    }
                }
            }
        }

        private void InvertiAll(object sender, EventArgs e)
        {
            int i;
            int plu;

            UltraGrid gQta = dgUscite;

            for (i = 0; (i < gQta.Rows.Count); i++)
            {
                if (gQta.Rows[i].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.AllowEdit)
                    continue;
                // The toggled value is read back below, so the evento4 update follows the new
                // state rather than the old one.
                gQta.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(gQta.Rows[i].Cells[indicecolonna].Value);
                if (_pagina == (Byte)(Pagine.Uscite_Evento_Operativo))
                {
                    if (gQta.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        plu = Convert.ToInt32(gQta.Rows[i].Cells["_ID"].Value);

                        if (Convert.ToBoolean(gQta.Rows[i].Cells[indicecolonna].Value) == true)
                        {
                            _ram.evento4[plu].scelta_sia = 27;
                            _ram.evento4[plu].event_code_att = Convert.ToByte(general.ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[plu].event_code_rip = Convert.ToByte(general.ConvertAny2Any("2A", 16, 10));
                        }
                        else
                        {
                            _ram.evento4[plu].scelta_sia = 0;
                            _ram.evento4[plu].event_code_att = Convert.ToByte(general.ConvertAny2Any("30", 16, 10));
                            _ram.evento4[plu].event_code_rip = Convert.ToByte(general.ConvertAny2Any("30", 16, 10));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same clear-then-add pattern, taking the three icons from imageList2 at indexes
        /// 1, 3 and 5.
        /// </summary>
        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();

            contextMenu.Items.Add(StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true), imageList2.Images[1], SelectAll);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true), imageList2.Images[3], DeSelectAll);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true), imageList2.Images[5], InvertiAll);
        }

        private void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {

        }
    }
}
