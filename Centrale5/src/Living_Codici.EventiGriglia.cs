/*
 * Handles the grid of user codes (dgCodici) and the installer-code settings of the same form.
 * Right-clicking a row opens a Copy/Paste menu: row indices are kept in sKeyCopy and sKeyPaste,
 * and pasting copies one entry of _ram.Codici onto another through CopiaCodici before the grid is
 * redrawn. Right-clicking the header of an editable check-box column records that column in
 * indicecolonna and opens the selection menu. Clicks and double-clicks navigate to a code's detail
 * page, and a multi-row selection opens bulk programming. The installer handlers each open a Comm
 * connection, require LeggiRevisioneFirmware to succeed, bracket writes with
 * Programmazione_ON_OFF("ON"/"OFF"), and close the connection at the end.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;

#endregion

namespace Centrale5
{
    public partial class Living_Codici : Form
    {
        #region metodi

        #region colonna della tabella cliccata

        /// <summary>
        /// Returns true only when the mouse is over the header of a check-box column whose
        /// data-source column is not read-only, and stores that column's index in indicecolonna;
        /// every other outcome sets indicecolonna to -1. The editor type is read from row 0, so a
        /// grid with no rows throws, and the catch turns that into false.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            try
            {
                var colheader =
                    ((UltraGrid) sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(ColumnHeader)) as
                        ColumnHeader;
                // The editor is resolved on the first row's cell, so the test relies on all rows
                // of a column sharing the same editor.
                if (colheader != null &&
                    (dgCodici.Rows[0].Cells[colheader.Column.Index].EditorResolved is CheckEditor))
                {
                    // The read-only flag is read from ultraDataSource1's band at the grid column's
                    // index, which assumes the grid and data-source columns stay in the same
                    // order.
                    if (ultraDataSource1.Band.Columns[colheader.Column.Index].ReadOnly ==
                        DefaultableBoolean.True)
                    {
                        indicecolonna = -1;
                        return false;
                    }
                    indicecolonna = colheader.Column.Index;
                    return true;
                }
                indicecolonna = -1;
                return false;
            }
            catch
            {
                indicecolonna = -1;
                return false;
            }
        }

        /// <summary>
        ///     Verifica se è stata cliccata
        ///     anche l'intestazione di una colonna
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
            // Any exception, for example when no UI element has been entered yet, is treated as
            // "not a header".
            try
            {
                // possiamo sapere su quale intestazione del Grid abbiamo fatto clic?
                var col =
                    ((UltraGrid) sender).DisplayLayout.UIElement.LastElementEntered.GetContext(
                        typeof(ColumnHeader));

                //se l'intestazione non è nulla
                if (col is ColumnHeader)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Copia

        /// <summary>
        ///     Copia un codice
        /// </summary>
        /// <param name="Sorg">numero codice sorgente</param>
        /// <param name="Dest">numero codice destinazione</param>
        private void CopiaCodici(int Sorg, int Dest)
        {
            // Copies every programmable field of code Sorg into code Dest. Both arguments are
            // indexes into _ram.Codici, and callers pass grid row positions. Dest's arrays must be
            // at least as long as Sorg's.
            _ram.Codici[Dest].aree = _ram.Codici[Sorg].aree;
            _ram.Codici[Dest].menu_abilitati = _ram.Codici[Sorg].menu_abilitati;
            // Function keys are copied one element at a time, type and parameter, so Dest keeps
            // its own array.
            for (int i = 0; i < _ram.Codici[Sorg].tasti_funzione.Length; i++)
            {
                _ram.Codici[Dest].tasti_funzione[i].tipo = _ram.Codici[Sorg].tasti_funzione[i].tipo;
                _ram.Codici[Dest].tasti_funzione[i].parametro = _ram.Codici[Sorg].tasti_funzione[i].parametro;
            }

            for (int i = 0; i < _ram.Codici[Sorg].tasti_generici.Length; i++)
            {
                _ram.Codici[Dest].tasti_generici[i].tipo = _ram.Codici[Sorg].tasti_generici[i].tipo;
                _ram.Codici[Dest].tasti_generici[i].parametro = _ram.Codici[Sorg].tasti_generici[i].parametro;
            }
            _ram.Codici[Dest].opzioni.byte_opzioni = _ram.Codici[Sorg].opzioni.byte_opzioni;

            _ram.Codici[Dest].timer = _ram.Codici[Sorg].timer;
            // Loop bound comes from the source array, so a shorter destination array would throw
            // IndexOutOfRange.
            for (int i = 0; i < _ram.Codici[Sorg].out_enable.Length; i++)
            {
                _ram.Codici[Dest].out_enable[i] = _ram.Codici[Sorg].out_enable[i];
            }
            _ram.Codici[Dest].out_loc_enable = _ram.Codici[Sorg].out_loc_enable;
            _ram.Codici[Dest].tipo_cod_utente = _ram.Codici[Sorg].tipo_cod_utente;
        }

        /// <summary>
        ///     Esegue la copia di un codice su un altro
        /// </summary>
        /// <param name="Sorg">stringa contenente il numero del codice sorgente</param>
        /// <param name="Dest">stringa contenente il numero del codice destinazione</param>
        private void DoCopy(string Sorg, string Dest)
        {
            // Convert.ToInt32 throws on a non-numeric string. Callers only call this after
            // checking that neither key is empty.
            CopiaCodici(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        /// <summary>
        ///     Questo è l'evento Click per la voce di menu
        ///     INCOLLA del menu contestuale di Codici
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Paste needs a copy source, a target, and distinct rows. Copy clears sKeyPaste, so
            // after a copy a fresh right-click is needed to set a new target. Example: copy on row
            // 2, right-click row 5, Paste copies entry 2 onto 5.
            if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
            {
                DoCopy(sKeyCopy, sKeyPaste);
                // The grid is rebuilt from _ram so the pasted values become visible.
                StructToForm_Codici();
            }
        }

        /// <summary>
        ///     Questo è l'evento Click per la voce di menu
        ///     COPIA del menu contestuale di Codici
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Saves the grid edits into _ram first, so the copy takes the values currently shown.
            FormToStruct_Codici();
            // The source is the active row's grid position, not its _NUMERO cell.
            sKeyCopy = Convert.ToString(dgCodici.ActiveRow.Index);
            //azzero la variabile della incolla
            sKeyPaste = "";
        }

        /// <summary>
        ///     Crea il contextmenu delle voci INCOLLA e COPIA per i codici
        /// </summary>
        private void ConfiguraContextMenuCodici(ref ContextMenuStrip contextMenu)
        {
            // Items are cleared on every call because the menu is rebuilt on each right-click,
            // which would otherwise add duplicate entries.
            contextMenu.Items.Clear();

            // The first item is Copy and the second is Paste. Their texts come from the global
            // string table and their icons are borrowed from hidden picture boxes.
            contextMenu.Items.Add(
                StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true),
                pbCopy.Image, toolStripMenuItem1_Click);
            contextMenu.Items.Add(
                StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true),
                pbPaste.Image, toolStripMenuItem2_Click);
        }

        #endregion

        /// <summary>
        /// A right-click on the data area opens the Copy/Paste menu. A right-click on a header
        /// opens the check-column selection menu, but only when isColumnCheckHeaderClick accepts
        /// the column. Left clicks are not handled here.
        /// </summary>
        private void ultraGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            if (!isColumnHeaderClick(sender))
            {
                if (e.Button == MouseButtons.Right)
                {
                    // qui verifichiamo se è presente una riga attiva
                    if (dgCodici.ActiveRow != null)
                    {
                        Point point;
                        point = new Point();
                        point.X = e.X;
                        point.Y = e.Y;

                        // The paste target is recorded before the menu opens. It is the active
                        // row, which may differ from the row under the pointer if the right-click
                        // did not activate it.
                        sKeyPaste = Convert.ToString(dgCodici.ActiveRow.Index);

                        ConfiguraContextMenuCodici(ref contextMenuStrip2);

                        contextMenuStrip2.Show(dgCodici, point);
                    }
                }
            }
            else
            {
                var click = new Point();
                if (e.Button == MouseButtons.Right)
                {
                    click.X = e.X;
                    click.Y = e.Y;
                    // This call also sets indicecolonna, which the selection menu built next is
                    // expected to read.
                    if (isColumnCheckHeaderClick(sender))
                    {
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(dgCodici, click);
                    }
                }
            }
        }

        /// <summary>
        /// Only the _DETTAGLIO column reacts. _NUMERO is 1-based and the detail page takes a
        /// 0-based index, so _NUMERO 5 is sent as "4" together with the active row's grid position.
        /// </summary>
        private void dgCodici_ClickCell(object sender, ClickCellEventArgs e)
        {
            // qui verifichiamo se la colonna cliccata corrisponde alla colonna Dettaglio
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                // Any conversion or navigation error is swallowed, so a bad cell does nothing
                // instead of raising.
                try
                {
                    int i;
                    i = Convert.ToInt32(e.Cell.Row.Cells["_NUMERO"].Value) - 1;
                    _myMainForm.VaiAScheda("CODICE", i.ToString(), "", "", "", dgCodici.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        ///     Se l'operatore fa DOPPIO CLIC su una riga,
        ///     dovrà portarsi sulla scheda del codice selezionato
        /// </summary>
        private void dgCodici_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // verifichiamo se c'è qualcosa selezionato
            if (e.Row.Index != -1)
            {
                // Same navigation as the _DETTAGLIO cell click. An empty catch means failures are
                // silent.
                try
                {
                    //prendiamo il numero del codice
                    //dalla cella chiave della riga selezionata
                    int i;
                    i = Convert.ToInt32(e.Row.Cells["_NUMERO"].Value) - 1;
                    _myMainForm.VaiAScheda("CODICE", i.ToString(), "", "", "", dgCodici.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        ///     Questa procedura
        ///     fa passare alla form programmazione codici
        ///     dove si potranno modificare i parametri di più codici insieme
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Builds a dash-terminated list of selected grid row indices, e.g. rows 3, 7 and 12
            // give "3-7-12-". It is passed as the third argument of VaiAScheda with an empty code
            // index.
            string keySel;
            keySel = "";
            // A single selected row does nothing here; single codes are opened through the detail
            // cell or a double-click.
            if (dgCodici.Selected.Rows.Count >= 2)
            {
                for (int i=0; i < dgCodici.Selected.Rows.Count;i++)
                {
                    keySel = keySel + Convert.ToInt32(dgCodici.Selected.Rows[i].Index) + "-";
                }
                _myMainForm.VaiAScheda("CODICE", "", keySel, "", "", "");
            }
        }

        /// <summary>
        /// Fixed headers let chosen columns stay in place while the grid scrolls horizontally.
        /// </summary>
        private void dgCodici_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //fissare le intestazioni x scrollare
            e.Layout.UseFixedHeaders = true;
        }

        /// <summary>
        /// Unpacks bits 0 to 25 of _ram.AbilitazioniCodInst2 into one check box each. Bits 26 to 31
        /// are not shown on the form.
        /// </summary>
        private void StructToForm_AbilitazioniCodInst2()
        {
            chkParametri.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 0);
            chkTerminali.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 1);
            chkZone.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 2);
            chkUscite.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 3);
            chkWalkTest.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 4);
            chkTelefono.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 5);
            chkEventi.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 6);
            chkTimers.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 7);
            chkAree.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 8);
            chkCodici.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 9);
            chkCodInstallatore.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 10);
            chkChiavi.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 11);
            chkScenariInserimento.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 12);
            chkMacro.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 13);
            chkEspansioni.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 14);
            chkTastiere.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 15);
            chkLettori.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 16);
            chkSirene.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 17);
            chkSondeTemperatura.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 18);
            chkModDomotici.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 19);
            chkAcquPerif.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 20);
            chkLingua.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 21);
            chkMessaggi.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 22);
            chkParFabbrica.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 23);
            chkFunzUtente.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 24);
            chkAltriParatetri.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 25);
        }

        /// <summary>
        /// Inverse of StructToForm_AbilitazioniCodInst2, using the same bit-to-check-box mapping.
        /// Each SetBit32 result is fed into the next call, so the 26 settings build up in one
        /// value. Positions not listed start from whatever _ram already held.
        /// </summary>
        private void FormToStruct_AbilitazioniCodInst2()
        {
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 0, chkParametri.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 1, chkTerminali.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 2, chkZone.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 3, chkUscite.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 4, chkWalkTest.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 5, chkTelefono.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 6, chkEventi.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 7, chkTimers.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 8, chkAree.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 9, chkCodici.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 10, chkCodInstallatore.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 11, chkChiavi.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 12, chkScenariInserimento.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 13, chkMacro.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 14, chkEspansioni.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 15, chkTastiere.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 16, chkLettori.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 17, chkSirene.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 18, chkSondeTemperatura.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 19, chkModDomotici.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 20, chkAcquPerif.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 21, chkLingua.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 22, chkMessaggi.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 23, chkParFabbrica.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 24, chkFunzUtente.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, 25, chkAltriParatetri.Checked);
        }

        /// <summary>
        /// Changes the first installer's PIN on the panel. Order: read firmware revision, validate
        /// length, switch programming on, write, switch off. A successful write also updates the
        /// stored installer code.
        /// </summary>
        private void btnCambiaCodiceInstallatore1_Click(object sender, EventArgs e)
        {
            Comm _newConnection;
            // The first installer's user number equals MAX_NUM_CODICI_PER_PIN and the second uses
            // the next number, so with a constant N they are N and N+1.
            ushort codiceUtentePrimoInstallatore = Convert.ToUInt16(general.MAX_NUM_CODICI_PER_PIN);
            _newConnection = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            Cursor = Cursors.WaitCursor;
            try
            {
                // Uses the currently stored installer code. A failed revision read closes the
                // connection and aborts before the PIN is validated.
                if (!_newConnection.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore,
                    ref _myMainForm._ActiveTab))
                {
                    _newConnection.ChiudiConnessione();
                    Cursor = Cursors.Default;
                    return;
                }

                // After trimming, the PIN must be 4 to 6 characters. "12 34" trims to five
                // characters including the space and passes. "123" is rejected, the box is cleared
                // and refocused.
                if (txtPINInstallatore1.Text.Trim().Length < 4 || txtPINInstallatore1.Text.Trim().Length > 6)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(21013, _datiglob.StringheGlobali, 118, true));
                    txtPINInstallatore1.Text = "";
                    txtPINInstallatore1.Focus();
                }
                else
                {
                    _newConnection.Programmazione_ON_OFF("ON");
                    if (_newConnection.ModificaPinUtente(codiceUtentePrimoInstallatore, txtPINInstallatore1.Text.Trim()))
                    {
                        // Programming mode is switched off only after a successful write. If
                        // ModificaPinUtente returns false, no OFF is sent from here.
                        _newConnection.Programmazione_ON_OFF("OFF");
                        // Storing the new PIN lets later LeggiRevisioneFirmware calls on this form
                        // authenticate with it.
                        _ram.Centrale.CodiceInstallatore = txtPINInstallatore1.Text.Trim();
                        MessageBox.Show(StringheFunct.CercaStringa(9494, _datiglob.StringheGlobali, 0, true));
                    }
                }

                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Exceptions are not reported; the cursor is restored and execution falls through
                // to close the connection.
                Cursor = Cursors.Default;
            }
            _newConnection.ChiudiConnessione();
        }

        /// <summary>
        /// Same flow as the first-installer button for user number MAX_NUM_CODICI_PER_PIN + 1. On
        /// success it does not change _ram.Centrale.CodiceInstallatore.
        /// </summary>
        private void btnCambiaCodiceInstallatore2_Click(object sender, EventArgs e)
        {
            Comm _newConnection;
            ushort codiceUtenteSecondoInstallatore = Convert.ToUInt16(general.MAX_NUM_CODICI_PER_PIN + 1);
            _newConnection = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            Cursor = Cursors.WaitCursor;
            try
            {
                if (!_newConnection.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore,
                    ref _myMainForm._ActiveTab))
                {
                    _newConnection.ChiudiConnessione();
                    Cursor = Cursors.Default;
                    return;
                }
                if (txtPINInstallatore2.Text.Trim().Length < 4 || txtPINInstallatore2.Text.Trim().Length > 6)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(21013, _datiglob.StringheGlobali, 118, true));
                    txtPINInstallatore2.Text = "";
                    txtPINInstallatore2.Focus();
                }
                else
                {
                    _newConnection.Programmazione_ON_OFF("ON");
                    if (_newConnection.ModificaPinUtente(codiceUtenteSecondoInstallatore, txtPINInstallatore2.Text.Trim()))
                    {
                        _newConnection.Programmazione_ON_OFF("OFF");
                        MessageBox.Show(StringheFunct.CercaStringa(9494, _datiglob.StringheGlobali, 0, true));
                    }
                }

                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
            }
            _newConnection.ChiudiConnessione();
        }

        /// <summary>
        /// Shared handler for the show/hide buttons; each button's Tag must hold the MaskedTextBox
        /// it controls, or the cast throws. PasswordChar '\0' means plain text, so a visible box
        /// becomes masked with '*', the button gets image 0 and tooltip 103, and the reverse gives
        /// image 1 and tooltip 104.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            Button myself = (Button)sender;
            var myTextBox = (MaskedTextBox) myself.Tag;
            bool isZero = (myTextBox.PasswordChar == '\0');
            myTextBox.PasswordChar = isZero ? '*' : '\0';
            myself.Image = imageList1.Images[isZero ? 0 : 1];
            toolTip.SetToolTip(myself,
                               isZero
                                   ? StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 103, true)
                                   : StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 104, true));
        }

        /// <summary>
        /// Reads the installer-2 enable mask from the panel into _ram.AbilitazioniCodInst2 and
        /// shows it in the check boxes. Grid edits are saved to _ram first, so refreshing the form
        /// from _ram later does not lose them.
        /// </summary>
        private void btnLeggiAbilitazioneCodice2_Click(object sender, EventArgs e)
        {
            Comm _newConnection;
            _newConnection = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            Cursor = Cursors.WaitCursor;
            try
            {
                FormToStruct_Codici();

                if (!_newConnection.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente,
                    _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    _newConnection.ChiudiConnessione();
                    Cursor = Cursors.Default;
                    return;
                }

                // The panel fills _ram.AbilitazioniCodInst2 through the ref argument. StructToForm
                // is then called so the check boxes show the new value.
                _newConnection.LeggiAbilitazioniCodiceInstallatore2(ref _ram.AbilitazioniCodInst2);
                StructToForm_AbilitazioniCodInst2();

                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
            }
            _newConnection.ChiudiConnessione();
        }

        /// <summary>
        /// Collects the check boxes into the mask before connecting, so the value written is what
        /// is on screen even if the connection then fails. Programming mode is switched off only
        /// when ScriviAbilitazioniCodiceInstallatore2 reports success.
        /// </summary>
        private void btnScriviAbilitazioneCodice2_Click(object sender, EventArgs e)
        {
            Comm _newConnection;
            _newConnection = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            Cursor = Cursors.WaitCursor;
            try
            {
                FormToStruct_AbilitazioniCodInst2();

                if (!_newConnection.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente,
                    _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    _newConnection.ChiudiConnessione();
                    Cursor = Cursors.Default;
                    return;
                }

                _newConnection.Programmazione_ON_OFF("ON");
                if (_newConnection.ScriviAbilitazioniCodiceInstallatore2(_ram.AbilitazioniCodInst2))
                {
                    _newConnection.Programmazione_ON_OFF("OFF");
                }

                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
            }
            _newConnection.ChiudiConnessione();
        }

        #endregion Methods

        /// <summary>
        /// Designer-style dispose: components owned by the form are released only on an explicit
        /// Dispose, then the base Form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
