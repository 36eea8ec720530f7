/*
 * Handles events on the terminal and device layout form, all working on the shared _ram,
 * _DatiGlobali and _cliente state. Pressing on a terminal picture starts a drag that carries the
 * terminal's codes and its current state. The add-device buttons open the bus device dialog with a
 * type code, and on OK they rebuild and redraw the layout in a fixed order. A toolbar button
 * renumbers the terminals' user numbers in _ram, and selecting the NEXU tab opens the NEXUS view.
 */
using System;
using System.Windows.Forms;
using globaldef;
using myLib;
using Infragistics.Win;

namespace Centrale5
{
    public partial class Living_Terminali_3_New : Form
    {
        /// <summary>
        /// A left-button press starts a drag only when the picture's Tag has exactly four
        /// dash-separated fields: terminal code, ter, repeater and picture type, e.g. "5-1-0-2". An
        /// empty tag or any other field count starts no drag.
        /// </summary>
        private void pbLETT_TERM_MouseDown(object sender, MouseEventArgs e)
        {
            string[] Token = null;
            string sCodice_terminale = "";
            string sTer = "";
            string sRipetitore = "";
            string termTipoPicture = "";
            int statoPorta = -1;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                PictureBox pic;
                pic = (PictureBox)sender;
                // Pb_Term_Sel is set before the tag is checked, so it records the pressed picture
                // even when no drag follows.
                Pb_Term_Sel = pic.Name; //SM_C5_017
                if (pic.Tag.ToString() != "")
                {
                    Token = pic.Tag.ToString().Split('-');
                    if (Token.Length == 4)
                    {

                        sCodice_terminale = Token[0];
                        sTer = Token[1];
                        sRipetitore = Token[2];
                        termTipoPicture = Token[3];

                        // Convert.ToInt32 throws FormatException unless the first three tag fields
                        // are integers.
                        statoPorta = VerificaStatoterminale(Convert.ToInt32(sCodice_terminale), Convert.ToInt32(sTer), Convert.ToInt32(sRipetitore));

                        // The picture is hidden before the drag, and this method never shows it
                        // again. The payload is '#'-separated: code, ter, repeater, state, picture
                        // type. For example, tag "5-1-0-2" with state 1 gives "5#1#0#1#2".
                        pic.Visible = false;
                        pnlDrawing.DoDragDrop(sCodice_terminale + "#" + sTer + "#" + sRipetitore + "#" + statoPorta.ToString() + "#" + termTipoPicture, DragDropEffects.Move);
                    }
                }
            }
        }

        /// <summary>
        /// Reacts while the tab is still changing, reading the tab being selected from the event args;
        /// selecting the "NEXU" tab opens the NEXUS view.
        /// </summary>
        private void UT_PRJ_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {

            Infragistics.Win.UltraWinTabControl.UltraTabControl TabGenerali = (Infragistics.Win.UltraWinTabControl.UltraTabControl)sender;
            // e.Tab is the tab about to become selected, and e.Cancel is left unset, so the tab
            // change still goes ahead.
            if (e.Tab.Key == "NEXU")
            {
                _myForm.VaiAScheda("NEXUS", "", "", "PRJ", "", "");
            }
        }

        /// <summary>
        /// Each add-device button repeats the same pattern and differs only in the type code; this
        /// one passes "TAS".
        /// </summary>
        private void btnAggiungiTastiera_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            // The fields are passed by ref, so the dialog can replace _ram, _DatiGlobali or
            // _cliente on this form.
            frmAggiungiDispositiviBus AggDisp = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "TAS", _myForm);
            if (AggDisp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // After OK, the steps run in order: reinitialise components, copy the struct data
                // into the form, redraw the layout for this type, update the device and tab
                // labels, then redraw the add-device area.
                InizializzaComponenti();

                StructToFormImpianto();

                DisegnaImpianto_DISP("TAS");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("TAS");
            }
            // Close and Dispose run whether or not the user confirmed, because a form shown with
            // ShowDialog is not disposed when it closes.
            AggDisp.Close();
            AggDisp.Dispose();
            AggDisp = null;
        }

        private void btnAggiungiLettore_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            // Same pattern as the keypad button, with type code "LET".
            frmAggiungiDispositiviBus AggDisp = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "LET", _myForm);
            if (AggDisp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();
                StructToFormImpianto();

                DisegnaImpianto_DISP("LET");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("LET");//SM_C5_008
            }
            AggDisp.Close();
            AggDisp.Dispose();
            AggDisp = null;
        }

        private void btnAggiungiEspansione_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            // Same pattern, with type code "ESP".
            frmAggiungiDispositiviBus AggDisp = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "ESP", _myForm);
            if (AggDisp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();

                StructToFormImpianto();

                DisegnaImpianto_DISP("ESP");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("ESP");
            }
            AggDisp.Close();
            AggDisp.Dispose();
            AggDisp = null;
        }

        /// <summary>
        /// SM_C5_035
        /// Rigenera i numeri utente del terminale
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            int terminale = 0;
            // Numbers start at 1 and go up by one for each number assigned. As a ushort, the
            // counter wraps to 0 after 65535.
            ushort numeroUtenteTerminale = (ushort)1;

            // The wait cursor covers the loop and is reset before the message box appears.
            this.Cursor = Cursors.WaitCursor;

            // Only terminals of type 0, 2 or 3 are numbered; type 4 and all other types are
            // skipped. Example: types [0,3,1,2] give slot 0 = 1, slot 1 = 2, slot 1 +
            // MAX_NUM_TERMINALI_FISICI = 3, skip slot 2, and slot 3 = 4.
            for (int iteratoreTerminale = 0; iteratoreTerminale < _ram.Terminali.Length; iteratoreTerminale++)
            {
                if (_ram.Terminali[iteratoreTerminale].tipo_term == 4)
                { continue; }

                if ((_ram.Terminali[iteratoreTerminale].tipo_term != 0) &&
                    (_ram.Terminali[iteratoreTerminale].tipo_term != 2) &&
                    (_ram.Terminali[iteratoreTerminale].tipo_term != 3))
                { continue; }

                terminale = iteratoreTerminale;
                // Index 255 is never numbered, even when its type qualifies.
                if (terminale == 255) { continue; }

                    // rigenero il nueui terminali
                    _ram.VettoreContactIDTerminaliFisici[(int)terminale] = numeroUtenteTerminale;
                    numeroUtenteTerminale++;

                    if (_ram.Terminali[iteratoreTerminale].tipo_term == 3)
                    {
                        // A type-3 terminal takes a second consecutive number, stored at its own
                        // index plus MAX_NUM_TERMINALI_FISICI.
                        _ram.VettoreContactIDTerminaliFisici[terminale + general.MAX_NUM_TERMINALI_FISICI] = numeroUtenteTerminale;
                        numeroUtenteTerminale++;
                    }
                
            }

            this.Cursor = Cursors.Default;

            // The confirmation text is looked up by id 9827 in the global strings and shown once
            // the loop finishes.
            MessageBox.Show(StringheFunct.CercaStringa(9827, _DatiGlobali.StringheGlobali, 101, true));
        }

        private void btnAggiungiStazione_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            // Same pattern, with type code "STAZ".
            frmAggiungiDispositiviBus AggDisp = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "STAZ", _myForm);
            if (AggDisp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();

                StructToFormImpianto();
                DisegnaImpianto_DISP("STAZ");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("STAZ");
            }
            AggDisp.Close();
            AggDisp.Dispose();
            AggDisp = null;
        }

        private void btnAggiungiTapparella_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            // Same pattern, with type code "TAP".
            frmAggiungiDispositiviBus AggDisp = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "TAP",_myForm);
            if (AggDisp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();

                StructToFormImpianto();
                DisegnaImpianto_DISP("TAP");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("TAP");
            }
            AggDisp.Close();
            AggDisp.Dispose();
            AggDisp = null;
        }

        private void btnAggiungiTemperatura_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            // Same pattern, with type code "TEM".
            frmAggiungiDispositiviBus AggDisp = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "TEM", _myForm);
            if (AggDisp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();

                StructToFormImpianto();
                DisegnaImpianto_DISP("TEM");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("TEM");
            }
            AggDisp.Close();
            AggDisp.Dispose();
            AggDisp = null;
        }

        private void btnAggiungiSirena_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            // Same pattern, with type code "SIR".
            frmAggiungiDispositiviBus AggDisp = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "SIR", _myForm);
            if (AggDisp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();

                StructToFormImpianto();
                DisegnaImpianto_DISP("SIR");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("SIR");
            }
            AggDisp.Close();
            AggDisp.Dispose();
            AggDisp = null;
        }

        private void Conn_(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose (disposing true) and when
        /// it exists, then lets the base Form release its own resources.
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
