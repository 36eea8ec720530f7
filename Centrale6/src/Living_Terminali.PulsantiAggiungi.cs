/*
 * Handles the add-device buttons and related actions of the Living_Terminali form. Each add
 * handler first calls AnnullaTaglia, then opens an add dialog with the shared _ram, _DatiGlobali
 * and _cliente passed by ref. On OK it rebuilds the form from the structure and redraws that
 * device type. The file also starts drags of terminal icons with a status-bearing payload, numbers
 * the Contact IDs of physical terminals, draws and hides NVR icons in pnlNVR, and disposes the
 * form's components.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using myLib;

namespace Centrale6
{
    public partial class Living_Terminali : Form 
    {
        /// <summary>
        /// Only a left click acts. The sender's name is stored in Pb_Term_Sel, and a non-empty Tag
        /// is split on '-'. Only a tag with exactly four parts starts a drag. The first three parts
        /// are converted to int to query VerificaStatoterminale, and the Move payload joins them
        /// with the status and the fourth part using '#'. Example: Tag "1-2-3-X" with status 0
        /// gives "1#2#3#0#X". Convert.ToInt32 throws if any of the first three parts is not
        /// numeric.
        /// </summary>
        private void pbLETT_TERM_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string[] t1 = null;
            string a = "";
            string C = "";
            string N = "";
            string tt = "";
            int status = -1;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                var senderPb = (System.Windows.Forms.PictureBox)sender;
                Pb_Term_Sel = senderPb.Name;
                if (senderPb.Tag.ToString() != "")
                {
                    t1 = senderPb.Tag.ToString().Split('-');
                    if (t1.Length == 4)
                    {
                        a = t1[0];
                        C = t1[1];
                        N = t1[2];
                        tt = t1[3];
                        status = VerificaStatoterminale(Convert.ToInt32(a), Convert.ToInt32(C), Convert.ToInt32(N));
                        // The icon is hidden before DoDragDrop, which blocks until the drag ends.
                        // Nothing in this method makes it visible again.
                        senderPb.Visible = false;
                        pnlDrawing.DoDragDrop(a + "#" + C + "#" + N + "#" + status.ToString() + "#" + tt, DragDropEffects.Move);
                    }
                }
            }
        }

        // Clic del mouse sul tab (per tutte le periferiche, comprese PRJ e NEXU)
        private void UT_PRJ_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            // Only the tab keyed "NEXU" redirects the main form to the NEXUS page. The tab change
            // itself is not cancelled, and every other tab changes normally.
            if (e.Tab.Key == "NEXU")
            {
                _myForm.VaiAScheda("NEXUS", "", "", "PRJ", "", "");
            }
        }

        /// <summary>
        /// Same flow as the other bus-device buttons, with device code "TAS".
        /// </summary>
        private void btnAggiungiTastiera_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            // Because the arguments are passed by ref, the dialog's constructor can reassign this
            // form's _ram, _DatiGlobali and _cliente fields.
            frmAggiungiDispositiviBus q = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "TAS", _myForm);
            if (q.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The refresh runs only on OK, so a cancelled dialog leaves the drawing untouched.
                // The structure is reloaded into the form before the "TAS" devices are redrawn and
                // the device counters and tab labels are updated.
                InizializzaComponenti();
                StructToFormImpianto();
                DisegnaImpianto_DISP("TAS");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("TAS");
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here whatever the result was.
            q.Close();
            q.Dispose();
        }

        /// <summary>
        /// Same add-and-refresh flow with device code "LET".
        /// </summary>
        private void btnAggiungiLettore_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            frmAggiungiDispositiviBus q = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "LET", _myForm);
            if (q.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();
                StructToFormImpianto();
                DisegnaImpianto_DISP("LET");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("LET");
            }
            q.Close();
            q.Dispose();
        }

        /// <summary>
        /// Same add-and-refresh flow with device code "ESP".
        /// </summary>
        private void btnAggiungiEspansione_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            frmAggiungiDispositiviBus q = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "ESP", _myForm);
            if (q.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();
                StructToFormImpianto();
                DisegnaImpianto_DISP("ESP");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("ESP");
            }
            q.Close();
            q.Dispose();
        }

        /// <summary>
        /// Numbers the terminals of types 0, 2 and 3 with consecutive IDs starting at 1, in array
        /// order, writing each ID at the terminal's own index. A type-3 terminal also takes the
        /// next ID at its index plus MAX_NUM_TERMINALI_FISICI. Entries for other types are left as
        /// they were. Example: types [0,3,1,2] give index 0 = 1, index 1 = 2, index 1+MAX = 3, and
        /// index 3 = 4.
        /// </summary>
        private void toolStripButton4_Click(System.Object sender, System.EventArgs e)   // Attribuisci CONTACT ID terminali fisici
        {
            int I = 0;
            // J is the next ID to hand out. It is a ushort, so the sum is cast back after each
            // increment.
            ushort J = 1;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            for (int K = 0; K < _ram.Terminali.Length; K++)
            {
                if (_ram.Terminali[K].tipo_term != 4)
                {
                    if ((_ram.Terminali[K].tipo_term == 0) | (_ram.Terminali[K].tipo_term == 2) | (_ram.Terminali[K].tipo_term == 3))
                    {
                        I = K;
                        if (I != 255)
                        {
                            _ram.VettoreContactIDTerminaliFisici[I] = J;
                            J = (ushort)(J + 1);
                            if (_ram.Terminali[K].tipo_term == 3)
                            {
                                _ram.VettoreContactIDTerminaliFisici[I + general.MAX_NUM_TERMINALI_FISICI] = J;
                                J = (ushort)(J + 1);
                            }
                        }
                    }
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // The confirmation text comes from the global string table, after the wait cursor has
            // been restored.
            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9827, _DatiGlobali.StringheGlobali, 101, true));
        }

        /// <summary>
        /// Same add-and-refresh flow with device code "NEB".
        /// </summary>
        private void btnAggiungiNebbiogeno_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            frmAggiungiDispositiviBus q = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "NEB", _myForm);
            if (q.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();
                StructToFormImpianto();
                DisegnaImpianto_DISP("NEB");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("NEB");
            }
            q.Close();
            q.Dispose();
        }

        private void lblScansioneQRCODE_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            // The QR-code dialog gets an empty device code and a reference to this form, so it is
            // not tied to one device type.
            frmAggiungiDispositivi_QRCode q = new frmAggiungiDispositivi_QRCode(ref _ram, ref _DatiGlobali, ref _cliente, "", _myForm, this);
            if (q.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();
                StructToFormImpianto();
                // Because the scan can add any kind of device, the whole installation is redrawn
                // instead of a single type, and DisegnaAddDispositivi is not called.
                DisegnaImpianto(true);
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
            }
            q.Close();
            q.Dispose();
        }

        /// <summary>
        /// Same add-and-refresh flow with device code "STAZ".
        /// </summary>
        private void btnAggiungiStazione_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            frmAggiungiDispositiviBus q = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "STAZ", _myForm);
            if (q.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();
                StructToFormImpianto();
                DisegnaImpianto_DISP("STAZ");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("STAZ");
            }
            q.Close();
            q.Dispose();
        }

        /// <summary>
        /// Same add-and-refresh flow with device code "TAP".
        /// </summary>
        private void btnAggiungiTapparella_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            frmAggiungiDispositiviBus q = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "TAP", _myForm);
            if (q.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();
                StructToFormImpianto();
                DisegnaImpianto_DISP("TAP");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("TAP");
            }
            q.Close();
            q.Dispose();
        }
        
        /// <summary>
        /// Same add-and-refresh flow with device code "TEM".
        /// </summary>
        private void btnAggiungiTemperatura_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            frmAggiungiDispositiviBus q = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "TEM", _myForm);
            if (q.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();
                StructToFormImpianto();
                DisegnaImpianto_DISP("TEM");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("TEM");
            }
            q.Close();
            q.Dispose();
        }

        /// <summary>
        /// Same add-and-refresh flow with device code "SIR".
        /// </summary>
        private void btnAggiungiSirena_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            frmAggiungiDispositiviBus q = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "SIR", _myForm);
            if (q.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();
                StructToFormImpianto();
                DisegnaImpianto_DISP("SIR");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("SIR");
            }
            q.Close();
            q.Dispose();
        }

        // Gestione NVR
        private void DisegnaImpianto_Nvr(short quale, int Ord_Nvr, bool Abilitato)
        {
            // quale indexes _ram.nvr_prog.nvr and _ram.nvr_cfg. Ord_Nvr is the 1-based slot number
            // that picks the controls named with its suffix (pbNVR_, lblNNVR_, lblNVR_,
            // lblNNNVR_).
            System.Windows.Forms.PictureBox pb = null;
            System.Windows.Forms.Label lbl = null;
            System.Windows.Forms.Label lblCanale = null;
            System.Windows.Forms.Label lblModello = null;
            
            pb = GetImmagine("pbNVR_" + Ord_Nvr.ToString());
            lblCanale = GetLabel("lblNNVR_" + Ord_Nvr.ToString());

            // Ord_Nvr-1 nel tag, per prevedere indici a partire da 0
            if (lblCanale != null)
            {
                // The channel label shows quale+1 with two digits. Example: quale=2 and Ord_Nvr=3
                // give Text "03" and Tag "461-2".
                lblCanale.Text = (quale + 1).ToString("00");
                // Parenting the label to the picture box makes Top and Left relative to the image
                // and lets the Transparent background show the image behind it.
                lblCanale.Parent = (System.Windows.Forms.Control)pb;
                lblCanale.Top = 14;
                lblCanale.Left = 7;
                lblCanale.Visible = true;
                lblCanale.BackColor = Color.Transparent;
                lblCanale.Tag = (459 + quale).ToString() + "-" + (Ord_Nvr - 1).ToString();    // Tag identificativo NVR e Ordine
            }

            // The icon comes from one of two template picture boxes, chosen by whether the NVR is
            // enabled.
            if (Abilitato == true)
            {
                pb.Image = pbIMG_Nvr_1.Image;
            }
            else
            {
                pb.Image = pbIMG_Nvr_0.Image;
            }
            // Canale in tag, serve per calcolo indice. Ord_Nvr-1 nel tag, per prevedere indici a partire da 0
            pb.Tag = (459 + quale).ToString() + "-" + (Ord_Nvr - 1).ToString();
            pb.Visible = true;
            ImpostaToolTip(pb, _ram.nvr_prog.nvr[quale].nome.Trim());   // Tooltip sara' una cosa tipo: "NVR 1"

            lbl = GetLabel("lblNVR_" + Ord_Nvr.ToString());
            lbl.Text = _ram.nvr_prog.nvr[quale].nome.Trim();            // Nome sara' una cosa come: NVR 1
            lbl.Visible = true;
            
            lblModello = GetLabel("lblNNNVR_" + Ord_Nvr.ToString());    // Quando e' noto, visualizza il modello NVR ed il numero di canali presenti/canali massimi supportati dall'NVR. Esempio: BOSCH B4512, 02/05

            // The model line is shown only when nvr_cfg exists and this NVR has a non-empty model.
            // Otherwise the label keeps its previous state, which PulisciImpianto_Nvr sets to
            // hidden. The format is "<label>: model, <label>: present/max".
            if (_ram.nvr_cfg != null && _ram.nvr_cfg[quale].nvr.model != null && String.IsNullOrEmpty(_ram.nvr_cfg[quale].nvr.model) == false)
            {
                lblModello.Text = String.Format("{0}: {1}, {2}: {3}/{4}", StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 104, true),
                            _ram.nvr_cfg[quale].nvr.model,
                            StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 105, true),
                            _ram.nvr_cfg[quale].nvr.ipcs.num,
                            _ram.nvr_cfg[quale].nvr.ipcs.num_max);
                ImpostaToolTip(lblModello, lblModello.Text);
                lblModello.Visible = true;
            }

            ImpostaToolTip(lbl, _ram.nvr_prog.nvr[quale].nome.Trim());
            ImpostaToolTip(lblCanale, _ram.nvr_prog.nvr[quale].nome.Trim());


            // Brings the name label above any overlapping control in the panel.
            lbl.BringToFront();
        }

        /// <summary>
        /// The result depends only on Abilitato.
        /// </summary>
        private bool isVisibile_NVR(short quale, bool Abilitato, string conf)
        {
            bool visibile = false;

            if (Abilitato == true)
            {
                visibile = true;
            }
            return visibile;
        }

        /// <summary>
        /// The controls are hidden, not removed, so DisegnaImpianto_Nvr can show and refill the
        /// same named controls again.
        /// </summary>
        private void PulisciImpianto_Nvr()
        {
            foreach (System.Windows.Forms.Control ctrl in this.pnlNVR.Controls)
            {
                ctrl.Visible = false;
            }
        }

        /// <summary>
        /// NVRs use their own add dialog, followed by the same refresh sequence with code "NVR".
        /// </summary>
        private void btnAggiungiNvr_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            frmAggiungiDispositivi_Nvr q = new frmAggiungiDispositivi_Nvr(ref _ram, ref _DatiGlobali, ref _cliente, "NVR", _myForm);
            if (q.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InizializzaComponenti();
                StructToFormImpianto();
                DisegnaImpianto_DISP("NVR");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("NVR");
            }
            q.Close();
            q.Dispose();
        }

        /// <summary>
        /// Releases the designer's components container on explicit disposal, then lets the base
        /// Form release its own resources.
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
