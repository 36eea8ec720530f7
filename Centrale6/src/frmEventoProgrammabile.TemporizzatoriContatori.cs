/*
 * Copies timer and counter settings between the on-screen controls and the shared _ram structure.
 * It also builds and decodes a space-separated expression in txtEquazione and drives the toolbar
 * upload and download through Comm. Each start or reset slot is one 16-bit word: the low 14 bits
 * hold the event number and the top 2 bits hold the edge choice. textBox2 and textBox3 hold the
 * index of the counter and timer currently shown, and every save path reads them back. Saving
 * writes the form into _ram before sending, loading refreshes the form from _ram after reading,
 * and closing flushes the form into _ram.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using globaldef;
using myLib;

namespace Centrale6
{
    public partial class frmEventoProgrammabile : Form
    {
        /// <summary>
        /// Packs the timer editor controls into _ram.temporizzatori[tempo]. Example: event 5 with
        /// edge index 2 gives (5 &amp; 0x3FFF) | (2 &lt;&lt; 14) = 5 | 32768 = 32773. An event
        /// value above 0x3FFF keeps only its low 14 bits. If no edge is selected, SelectedIndex is
        /// -1 and the combined int is negative, so Convert.ToUInt16 throws. The empty catch then
        /// leaves that slot and all later ones unchanged, while earlier slots are already written.
        /// </summary>
        private void formtostructteporizzatore(byte tempo)
        {
            tabEventoProgrammabile.Focus();
            try
            {
                // The four start slots and four reset slots are written in a fixed order, slot 0
                // to 3. The same order is used when unpacking.
                _ram.temporizzatori[tempo].evento_di_start[0].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbontemp1.Value) & 0x3FFF) | (fronteontem1.SelectedIndex << 14));
                _ram.temporizzatori[tempo].evento_di_start[1].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbontemp2.Value) & 0x3FFF) | (fronteontem2.SelectedIndex << 14));
                _ram.temporizzatori[tempo].evento_di_start[2].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbontemp3.Value) & 0x3FFF) | (fronteontem3.SelectedIndex << 14));
                _ram.temporizzatori[tempo].evento_di_start[3].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbontemp4.Value) & 0x3FFF) | (fronteontem4.SelectedIndex << 14));

                _ram.temporizzatori[tempo].evento_reset[0].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbrestemp1.Value) & 0x3FFF) | (fronterestem1.SelectedIndex << 14));
                _ram.temporizzatori[tempo].evento_reset[1].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbrestemp2.Value) & 0x3FFF) | (fronterestem2.SelectedIndex << 14));
                _ram.temporizzatori[tempo].evento_reset[2].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbrestemp3.Value) & 0x3FFF) | (fronterestem3.SelectedIndex << 14));
                _ram.temporizzatori[tempo].evento_reset[3].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbrestemp4.Value) & 0x3FFF) | (fronterestem4.SelectedIndex << 14));
                // Only bit 0 of on_su_conteggio is handed to SetBit, and it comes from
                // radioButton1. structtoformtemporizzatore reads the same bit back.
                _ram.temporizzatori[tempo].opzioni.on_su_conteggio = general.SetBit(_ram.temporizzatori[tempo].opzioni.on_su_conteggio, 0, radioButton1.Checked);
            }
            catch { }
        }
        /// <summary>
        /// Unpacks timer number tempo into the controls and records tempo in textBox3, so a later
        /// save writes back to this same timer. Example: 32773 &gt;&gt; 14 = 2 for the edge and
        /// 32773 &amp; 0x3FFF = 5 for the event.
        /// </summary>
        private void structtoformtemporizzatore(byte tempo)
        {
            textBox3.Text = tempo.ToString();

            cbontemp1.Value = Convert.ToUInt16(_ram.temporizzatori[tempo].evento_di_start[0].evento_fronte & 0x3FFF);
            // The edge control is set through Value here but read through SelectedIndex when
            // saving. A load followed by a save returns the same top two bits only if value n sits
            // at position n in its list.
            fronteontem1.Value = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[0].evento_fronte >> 14) & 0x03);

            cbontemp2.Value = Convert.ToUInt16(_ram.temporizzatori[tempo].evento_di_start[1].evento_fronte & 0x3FFF);
            fronteontem2.Value = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[1].evento_fronte >> 14) & 0x03);

            cbontemp3.Value = Convert.ToUInt16(_ram.temporizzatori[tempo].evento_di_start[2].evento_fronte & 0x3FFF);
            fronteontem3.Value = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[2].evento_fronte >> 14) & 0x03);

            cbontemp4.Value = Convert.ToUInt16(_ram.temporizzatori[tempo].evento_di_start[3].evento_fronte & 0x3FFF);
            fronteontem4.Value = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[3].evento_fronte >> 14) & 0x03);

            cbrestemp1.Value = Convert.ToUInt16(_ram.temporizzatori[tempo].evento_reset[0].evento_fronte & 0x3FFF);
            fronterestem1.Value = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[0].evento_fronte >> 14) & 0x03);

            cbrestemp2.Value = Convert.ToUInt16(_ram.temporizzatori[tempo].evento_reset[1].evento_fronte & 0x3FFF);
            fronterestem2.Value = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[1].evento_fronte >> 14) & 0x03);

            cbrestemp3.Value = Convert.ToUInt16(_ram.temporizzatori[tempo].evento_reset[2].evento_fronte & 0x3FFF);
            fronterestem3.Value = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[2].evento_fronte >> 14) & 0x03);

            cbrestemp4.Value = Convert.ToUInt16(_ram.temporizzatori[tempo].evento_reset[3].evento_fronte & 0x3FFF);
            fronterestem4.Value = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[3].evento_fronte >> 14) & 0x03);

            // Both radio buttons are set explicitly so that exactly one of them matches bit 0 of
            // the stored options.
            if (general.IsBitSet(_ram.temporizzatori[tempo].opzioni.on_su_conteggio, 0))
            {
                radioButton1.Checked = true;
                radioButton2.Checked = false;
            }
            else
            {
                radioButton1.Checked = false;
                radioButton2.Checked = true;
            }
        }
        /// <summary>
        /// Saves counter number contat from the grid row of the same index and from the event
        /// controls. Each grid field has its own try. If a cell is empty, non-numeric or outside
        /// 0..65535 (for example 70000), that field alone becomes 65535 in both the cell and _ram,
        /// and the other field is still converted.
        /// </summary>
        private void formtostructcontatore(byte contat)
        {
            tabEventoProgrammabile.Focus();
            try
            {
                // Column 2 holds the pulse count and column 3 the autoreset time. The grid row
                // index is used directly as the counter index.
                _ram.contatori[contat].num_impulsi = Convert.ToUInt16(ugcontat.Rows[contat].Cells[2].Value);
            }
            catch
            {
                ugcontat.Rows[contat].Cells[2].Value = 65535;
                _ram.contatori[contat].num_impulsi = 65535;
            }

            try
            {
                _ram.contatori[contat].tempo_autoreset = Convert.ToUInt16(ugcontat.Rows[contat].Cells[3].Value);
            }
            catch
            {
                ugcontat.Rows[contat].Cells[3].Value = 65535;
                _ram.contatori[contat].tempo_autoreset = 65535;
            }


            try
            {
                // Packed exactly like the timer slots: the low 14 bits are the event and the top 2
                // bits are the edge index. Any conversion failure skips the remaining slots.
                _ram.contatori[contat].evento_di_start[0].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cboncont1.Value) & 0x3FFF) | (fronteconon1.SelectedIndex << 14));
                _ram.contatori[contat].evento_di_start[1].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cboncont2.Value) & 0x3FFF) | (fronteconon2.SelectedIndex << 14));
                _ram.contatori[contat].evento_di_start[2].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cboncont3.Value) & 0x3FFF) | (fronteconon3.SelectedIndex << 14));
                _ram.contatori[contat].evento_di_start[3].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cboncont4.Value) & 0x3FFF) | (fronteconon4.SelectedIndex << 14));

                _ram.contatori[contat].evento_reset[0].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbrescon1.Value) & 0x3FFF) | (fronteconres1.SelectedIndex << 14));
                _ram.contatori[contat].evento_reset[1].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbrescon2.Value) & 0x3FFF) | (fronteconres2.SelectedIndex << 14));
                _ram.contatori[contat].evento_reset[2].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbrescon3.Value) & 0x3FFF) | (fronteconres3.SelectedIndex << 14));
                _ram.contatori[contat].evento_reset[3].evento_fronte = Convert.ToUInt16((Convert.ToUInt16(cbrescon4.Value) & 0x3FFF) | (fronteconres4.SelectedIndex << 14));
            }
            catch { }
        }
        /// <summary>
        /// Loads only the event slots and textBox2 for counter contat. The pulse count and
        /// autoreset time stay in the grid, which formtostructcontatore reads directly.
        /// </summary>
        private void structtoformcontatore(byte contat)
        {
            textBox2.Text = contat.ToString();

            cboncont1.Value = Convert.ToUInt16(_ram.contatori[contat].evento_di_start[0].evento_fronte & 0x3FFF);
            fronteconon1.Value = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[0].evento_fronte >> 14) & 0x03);

            cboncont2.Value = Convert.ToUInt16(_ram.contatori[contat].evento_di_start[1].evento_fronte & 0x3FFF);
            fronteconon2.Value = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[1].evento_fronte >> 14) & 0x03);

            cboncont3.Value = Convert.ToUInt16(_ram.contatori[contat].evento_di_start[2].evento_fronte & 0x3FFF);
            fronteconon3.Value = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[2].evento_fronte >> 14) & 0x03);

            cboncont4.Value = Convert.ToUInt16(_ram.contatori[contat].evento_di_start[3].evento_fronte & 0x3FFF);
            fronteconon4.Value = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[3].evento_fronte >> 14) & 0x03);

            cbrescon1.Value = Convert.ToUInt16(_ram.contatori[contat].evento_reset[0].evento_fronte & 0x3FFF);
            fronteconres1.Value = Convert.ToUInt16((_ram.contatori[contat].evento_reset[0].evento_fronte >> 14) & 0x03);

            cbrescon2.Value = Convert.ToUInt16(_ram.contatori[contat].evento_reset[1].evento_fronte & 0x3FFF);
            fronteconres2.Value = Convert.ToUInt16((_ram.contatori[contat].evento_reset[1].evento_fronte >> 14) & 0x03);

            cbrescon3.Value = Convert.ToUInt16(_ram.contatori[contat].evento_reset[2].evento_fronte & 0x3FFF);
            fronteconres3.Value = Convert.ToUInt16((_ram.contatori[contat].evento_reset[2].evento_fronte >> 14) & 0x03);

            cbrescon4.Value = Convert.ToUInt16(_ram.contatori[contat].evento_reset[3].evento_fronte & 0x3FFF);
            fronteconres4.Value = Convert.ToUInt16((_ram.contatori[contat].evento_reset[3].evento_fronte >> 14) & 0x03);
        }

        /// <summary>
        /// Saves the previously shown counter, whose index comes from textBox2, before loading the
        /// newly activated row. In the reverse order, the new row's controls would first be
        /// overwritten and then saved into the old counter. A row index above 255 makes
        /// Convert.ToByte throw.
        /// </summary>
        private void ugcontat_AfterCellActivate(object sender, EventArgs e)
        {
            formtostructcontatore(Convert.ToByte(textBox2.Text));
            structtoformcontatore(Convert.ToByte(ugcontat.ActiveCell.Row.Index));
        }
        /// <summary>
        /// Same save-then-load order as the counter grid, using textBox3 as the index of the timer
        /// being left.
        /// </summary>
        private void ugtempo_AfterCellActivate(object sender, EventArgs e)
        {
            formtostructteporizzatore(Convert.ToByte(textBox3.Text));
            structtoformtemporizzatore(Convert.ToByte(ugtempo.ActiveCell.Row.Index));
        }
        /// <summary>
        /// Counts the spaces after the first character that do not follow '(' or ')'. Because each
        /// insert button appends one operand plus a space, this is roughly the number of operands.
        /// Example: "T0001 C0002 " has spaces after '1' and '2', so the count is 2. The method
        /// returns false only when the count is exactly 32, so the insert buttons stop adding
        /// operands at that point.
        /// </summary>
        private bool ControllaTesto(string testo)
        {
            byte conta = 0;
            for (int i = 0; i < testo.Length; i++)
            {
                if (i > 0)
                {
                    if (testo[i] == ' ')
                    {
                        if (testo[i - 1] != ')' && testo[i - 1] != '(')
                        {
                            conta++;
                        }
                    }
                }
            }
            if (conta == 32)
            {
                return false;
            }
            return true; ;
        }
        /// <summary>
        /// Uses the same counting as ControllaTesto but rejects any count above 30. Up to 30
        /// counted spaces are accepted.
        /// </summary>
        private bool ControllaTestoNot(string testo)
        {
            byte conta = 0;

            for (int i = 0; i < testo.Length; i++)
            {
                if (i > 0 && testo[i] == ' ')
                {
                    if (testo[i - 1] != ')' && testo[i - 1] != '(')
                    {
                        conta++;
                    }
                }
            }
            if (conta > 30)
            {
                return false;
            }
            return true;
        }

        #region BOTTONI DELLA TOOLBAR
        //----------------------------------------------------------------------------------------------------------------
        //GESTIONE BOTTONE ABILITA DISABILITA BOTTONI
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // 0 re-enables the toolbar and 1 disables it. Any other value leaves the toolbar as it
            // is.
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
        //-------------------------------------------------------------------------------------------------
        //GESTIONE BOTTONE SALVA TASTO PROG
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Flushes the expression, the counter shown (textBox2) and the timer shown (textBox3)
            // into _ram before anything is sent. Otherwise, edits not yet saved by a row change
            // would be missing from the upload.
            formtostruct();
            formtostructcontatore(Convert.ToByte(textBox2.Text));
            formtostructteporizzatore(Convert.ToByte(textBox3.Text));

            Comm m_Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;

            // Disabling the toolbar during the transfer keeps a second load or save from starting
            // on the same form.
            AbilitaDisabilitaOperazioni(1);

            // Each step runs only if the previous one returned true. If the firmware check fails,
            // nothing is written. Programming mode is switched off only after all four writes
            // succeed: events, timers, descriptions, then counters.
            if (m_Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                m_Com.Programmazione_ON_OFF("ON");
                if (m_Com.ScriviEventiProgrammabili(ref _ram, _quale_programmabile, ref toolStripProgressBar1))
                {
                    if (m_Com.ScriviTemporizzatori(ref _ram, ref toolStripProgressBar1))
                    {
                        if (m_Com.ScriviDescrizioniEvProg(ref _ram, _quale_programmabile, ref toolStripProgressBar1))
                        {
                            if (m_Com.ScriviContatori(ref _ram, ref toolStripProgressBar1))
                            {

                                m_Com.Programmazione_ON_OFF("OFF");
                            }
                        }
                    }
                }
            }
            // The connection is closed and the toolbar and cursor restored after the chain,
            // however far it got.
            m_Com.ChiudiConnessione();
            AbilitaDisabilitaOperazioni(0);
            this.Cursor = Cursors.Default;
        }
        //-------------------------------------------------------------------------------------------------
        //GESTIONE BOTTONE CARICA TASTO PROG
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Moving focus to the toolbar takes it off the editors before the transfer.
            toolStrip1.Focus();
            Comm m_Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;

            AbilitaDisabilitaOperazioni(1);

            // Reads use the same firmware check and short-circuit chain as saving, without
            // switching programming mode. A failed step skips every later read.
            if (m_Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                if (m_Com.LeggiEventiProgrammabili(ref _ram, _quale_programmabile, ref toolStripProgressBar1))
                {
                    if (m_Com.LeggiTemporizzatori(ref _ram, ref toolStripProgressBar1))
                    {
                        if (m_Com.LeggiDescrizioniEvProg(ref _ram, _quale_programmabile, ref toolStripProgressBar1))
                        {
                            m_Com.LeggiContatori(ref _ram, ref toolStripProgressBar1);
                        }
                    }
                }
            }

            m_Com.ChiudiConnessione();
            AbilitaDisabilitaOperazioni(0);
            this.Cursor = Cursors.Default;

            // The form is refreshed from _ram even if a read failed, so it shows whatever parts
            // were read. The counter and timer shown are still the ones named in textBox2 and
            // textBox3.
            structtoform();
            structtoformcontatore(Convert.ToByte(textBox2.Text));
            structtoformtemporizzatore(Convert.ToByte(textBox3.Text));
        }

        //------------------------------------------------------------------------------
        //ALLA CHIUSURA DELLO SCHERMO
        private void frmEventoProgrammabile_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing copies the form into _ram, including the current counter and timer. Nothing
            // is sent to the device here.
            toolStrip1.Focus();
            formtostruct();
            formtostructcontatore(Convert.ToByte(textBox2.Text));
            formtostructteporizzatore(Convert.ToByte(textBox3.Text));
        }
        #endregion
        //****************************************************************************//
        //*******************************DECODIFICHE**********************************//
        //****************************************************************************//
        private string getElementByValue(int iValue)
        {
            string[] sWord;
            int i;

            for (i = 0; i < ueeventi.Rows.Count; i++)
            {
                sWord = ueeventi.Rows[i].GetCellValue(0).ToString().Split('-');
                if (Convert.ToInt32(sWord[1].Trim()) == iValue)
                {
                    return ueeventi.Rows[i].GetCellValue(1).ToString();
                }
            }
            return "";
        }
        /// <summary>
        /// Turns one expression token into readable text. The first letter picks the kind and the
        /// rest is parsed as an int. For T and C the label gets the number plus one, so "T0003"
        /// becomes "&lt;label4&gt;". V shows the number unchanged, and E shows the event name found
        /// by getElementByValue. A suffix that fails to parse returns the token as it is. "ERRORE"
        /// in any case returns "", and so does an empty token. Tokens starting with any other
        /// letter, such as operators or brackets, pass through unchanged.
        /// </summary>
        private string DecodificaOperando(string Operando)
        {
            string ret = "";

            int iNum = 0;

            if (Operando != "")
            {
                if (Operando.Trim().ToUpper() == "ERRORE")
                {
                    ret = "";
                }
                else
                {
                    switch (Operando.Substring(0, 1).ToUpper())
                    {
                        case "T":
                            try
                            {
                                iNum = Convert.ToInt32(Operando.Substring(1));
                            }
                            catch
                            {
                                iNum = -1;
                            }
                            if (iNum >= 0)
                            {
                                // The label text comes from the global strings through
                                // CercaStringa, and the index is shown one-based.
                                ret = "" + "<" + StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali, 0, true) + (iNum + 1).ToString() + ">" + "";
                            }
                            else
                            {
                                ret = Operando;
                            }
                            break;
                        case "E":
                            try
                            {
                                iNum = Convert.ToInt32(Operando.Substring(1));
                            }
                            catch
                            {
                                iNum = -1;
                            }
                            if (iNum >= 0)
                            {
                                ret = "" + "<" + getElementByValue(iNum) + ">" + "";
                            }
                            else
                            {
                                ret = Operando;
                            }
                            break;
                        case "C":
                            try
                            {
                                iNum = Convert.ToInt32(Operando.Substring(1));
                            }
                            catch
                            {
                                iNum = -1;
                            }
                            if (iNum >= 0)
                            {
                                ret = "" + "<" + StringheFunct.CercaStringa(9733, _DatiGlobali.StringheGlobali, 0, true) + (iNum + 1).ToString() + ">" + "";
                            }
                            else
                            {
                                ret = Operando;
                            }
                            break;
                        case "V":
                            try
                            {
                                iNum = Convert.ToInt32(Operando.Substring(1));
                            }
                            catch
                            {
                                iNum = -1;
                            }
                            if (iNum >= 0)
                            {
                                // Unlike T and C, the V index is shown without adding one.
                                ret = "" + "<" + StringheFunct.CercaStringa(9718, _DatiGlobali.StringheGlobali, 0, true) + iNum.ToString() + ">" + "";
                            }
                            else
                            {
                                ret = Operando;
                            }
                            break;
                        default:
                            ret = Operando;
                            break;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Splits the expression at single spaces, decodes each token and joins them with a
        /// trailing space each. Example: "T0001 " splits into "T0001" and "". The empty token
        /// decodes to "" but still adds a space, giving "&lt;label2&gt;  ". If every token decodes
        /// to blank, the raw equation box is also cleared as a side effect.
        /// </summary>
        private string DecodificaEspressione(string Espressione)
        {
            string stringa = "";
            string[] decomponi;

            decomponi = Espressione.Split(' ');

            for (int i = 0; i < decomponi.Length; i++)
            {
                stringa += DecodificaOperando(decomponi[i]) + " ";
            }
            if (stringa.Trim() == "")
            {
                txtEquazione.Text = "";
            }

            return stringa;
        }

        //**********************EVENTI SECONDARI**************************

        #region BOTTONI EVENTI
        private void btnEqToDes_Click(object sender, EventArgs e)
        {
            // Switches between the raw equation and its decoded form. The decoded text is rebuilt
            // from the raw text each time it is shown and cleared when hidden.
            if (txtEquazione.Visible == true)
            {
                txtEquazione.Visible = false;
                txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
                txtEquazioneDesc.Visible = true;
            }
            else
            {
                txtEquazione.Visible = true;
                txtEquazioneDesc.Text = "";
                txtEquazioneDesc.Visible = false;
            }
        }
        /// <summary>
        /// Clears both the raw expression and its description.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            txtEquazione.Text = "";
            txtEquazioneDesc.Text = "";
        }
        /// <summary>
        /// Removes the last token. The scan starts one character before the end, skipping the
        /// trailing separator, and looks backwards for the previous space. Example: "T0001 C0002 "
        /// has iIndex 11, the space is found at 5, and Remove(6, 6) leaves "T0001 ". With a single
        /// token such as "T0001 ", no earlier space is found, iSpazio stays 0, and both boxes are
        /// cleared.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            int i, iIndex;
            int iSpazio = 0;

            if (txtEquazione.Text.Length > 0)
            {
                iIndex = txtEquazione.Text.Length - 1;
                for (i = 0; i < txtEquazione.Text.Length - 1; i++)
                {
                    if (txtEquazione.Text[iIndex - 1 - i] == ' ')
                    {
                        iSpazio = iIndex - 1 - i;
                        break;
                    }
                }
                if (iSpazio == 0)
                {
                    txtEquazione.Text = "";
                    txtEquazioneDesc.Text = "";
                }
                else
                {
                    txtEquazione.Text = txtEquazione.Text.Remove(iSpazio + 1, iIndex - iSpazio);
                    // The description is rebuilt from the shortened expression so the two boxes
                    // stay in step.
                    txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
                }
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the event picker with the ueeventi rows whose category (the part of the first
        /// cell before '-') equals the selected category. Each item's data value is the number
        /// after '-'. Its display text is the text after the last '(' in the second cell with its
        /// final character dropped, so "Name (abc)" shows "abc". Without a '(', the whole second
        /// cell is shown.
        /// </summary>
        private void uceCatEventi_ValueChanged(object sender, EventArgs e)
        {
            string[] sWord;
            string sNome = "";
            string sNomeIndice = "";
            ucEventi1.Items.Clear();

            for (int i = 0; i < ueeventi.Rows.Count; i++)
            {
                sWord = ueeventi.Rows[i].GetCellValue(0).ToString().Split('-');
                string j = sWord[0].Trim();
                sNome = sWord[1].Trim();

                if (j == uceCatEventi.Value.ToString())
                {
                    sWord = ueeventi.Rows[i].GetCellValue(1).ToString().Split('(');
                    if (sWord.Length > 1)
                    {
                        if (sWord[sWord.Length - 1].Substring(sWord[sWord.Length - 1].Length - 1, 1) == ")")
                        {
                            sNomeIndice = sWord[sWord.Length - 1].Substring(0, sWord[sWord.Length - 1].Length - 1).Trim();
                        }
                        else
                        {
                            sNomeIndice = sWord[sWord.Length - 1].Substring(0, sWord[sWord.Length - 1].Length - 1).Trim();
                        }
                    }
                    else
                    {
                        sNomeIndice = ueeventi.Rows[i].GetCellValue(1).ToString();
                    }

                    ucEventi1.Items.Add(sNome, sNomeIndice);
                }
            }
            // Selects the first event of the new category so the picker always shows a selection
            // after a category change.
            ucEventi1.SelectedIndex = 0;
        }
        private void frmEventoProgrammabile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the form, which runs FormClosing and so flushes the controls into
            // _ram.
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }
        #region BOTTONI INSERIMENTO TEMPORI E CONTATORI
        //INSERIMENTO TEMPORI
        private void btnTemporizzatori_Click(object sender, EventArgs e)
        {
            string sOperando;
            // Appends a timer operand only while ControllaTesto allows more. The value is
            // zero-padded to four digits and followed by the separator space, so 7 becomes "T0007
            // ".
            if (ControllaTesto(txtEquazione.Text))
            {
                sOperando = uceTemporizzatori.Value.ToString();
                txtEquazione.Text += "T" + sOperando.PadLeft(4, '0') + " ";
                // Re-decoding after each insertion keeps the description in step with the raw
                // expression.
                txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
            }
        }
        //INSERIMENTO CONTATORI
        private void btnContatori_Click(object sender, EventArgs e)
        {
            string sOperando;

            // Same guard and format as timers, with a C prefix, so 12 becomes "C0012 ".
            if (ControllaTesto(txtEquazione.Text))
            {
                sOperando = uceContatori.Value.ToString();
                txtEquazione.Text += "C" + sOperando.PadLeft(4, '0') + " ";
                txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base Form release its own resources.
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
