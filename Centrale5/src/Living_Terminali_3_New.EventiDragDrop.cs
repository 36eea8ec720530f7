/*
 * Lets the user drag a terminal picture from one connector to another, and handles clicks and
 * double-clicks on connectors. A left MouseDown on a terminal picture stores its name in
 * Pb_Term_Sel, hides it and starts a move drag. The drag carries the string
 * device#ord#terminal#state#fourth-tag-field. The DragOver handlers of the tab control and of the
 * central panel clear and re-set a 3D border on the connector named by Pb_Conn_Sel. The DragDrop
 * handlers read that connector's dash-separated Tag and the drag string, then exchange the state
 * digits in both components' terminali strings and move the programming in _ram through
 * ScambiaTerminali. Connector clicks store the terminal in the mi* fields, which the context-menu
 * item handlers read later, so a click must come before those handlers run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;



namespace Centrale5
{
    public partial class Living_Terminali_3_New : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the programming of the logical terminal at IndiceSorgente onto IndiceDestinazione
        /// in _ram: thresholds, balancing, levels, monostable time and output options, the two Zone
        /// entries the terminal owns, and its per-output option and icon slots. Both indexes come
        /// from general.TrovaIndiceCorrispondente in ScambiaTerminali.
        /// </summary>
        private void CopiaProgrammazione(short IndiceSorgente, short IndiceDestinazione)
        {
            // Only the first five entries of soglie are copied, one by one.
            _ram.Terminali[IndiceDestinazione].soglie[0] = _ram.Terminali[IndiceSorgente].soglie[0];
            _ram.Terminali[IndiceDestinazione].soglie[1] = _ram.Terminali[IndiceSorgente].soglie[1];
            _ram.Terminali[IndiceDestinazione].soglie[2] = _ram.Terminali[IndiceSorgente].soglie[2];
            _ram.Terminali[IndiceDestinazione].soglie[3] = _ram.Terminali[IndiceSorgente].soglie[3];
            _ram.Terminali[IndiceDestinazione].soglie[4] = _ram.Terminali[IndiceSorgente].soglie[4];
            _ram.Terminali[IndiceDestinazione].bilanciamento = _ram.Terminali[IndiceSorgente].bilanciamento;
            _ram.Terminali[IndiceDestinazione].livelli_1 = _ram.Terminali[IndiceSorgente].livelli_1;
            _ram.Terminali[IndiceDestinazione].livelli_2 = _ram.Terminali[IndiceSorgente].livelli_2;
            _ram.Terminali[IndiceDestinazione].livelli_3 = _ram.Terminali[IndiceSorgente].livelli_3;
            _ram.Terminali[IndiceDestinazione].tempo_mono = _ram.Terminali[IndiceSorgente].tempo_mono;
            _ram.Terminali[IndiceDestinazione].opt_out.opzioni = _ram.Terminali[IndiceSorgente].opt_out.opzioni;

            // Each terminal has two Zone entries, at its index and at its index plus
            // MAX_NUM_TERMINALI_LOGICI. Every zone field is copied for both, so source index 3
            // also fills destination + MAX_NUM_TERMINALI_LOGICI from source 3 +
            // MAX_NUM_TERMINALI_LOGICI.
            _ram.Zone[IndiceDestinazione].Aree = _ram.Zone[IndiceSorgente].Aree;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].Aree = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].Aree;
            _ram.Zone[IndiceDestinazione].cicli = _ram.Zone[IndiceSorgente].cicli;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].cicli = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].cicli;
            _ram.Zone[IndiceDestinazione].durata = _ram.Zone[IndiceSorgente].durata;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].durata = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].durata;
            _ram.Zone[IndiceDestinazione].impulsi = _ram.Zone[IndiceSorgente].impulsi;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].impulsi = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].impulsi;
            _ram.Zone[IndiceDestinazione].tipo_zona = _ram.Zone[IndiceSorgente].tipo_zona;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona;
            _ram.Zone[IndiceDestinazione].opzioni = _ram.Zone[IndiceSorgente].opzioni;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].opzioni = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].opzioni;
            _ram.Zone[IndiceDestinazione].opzioni1 = _ram.Zone[IndiceSorgente].opzioni1;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].opzioni1 = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].opzioni1;
            _ram.Zone[IndiceDestinazione].sensibilita = _ram.Zone[IndiceSorgente].sensibilita;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].sensibilita = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].sensibilita;
            // These two vectors are indexed directly by the logical terminal index, with no second
            // zone offset.
            _ram.VettoreAltreOpzioniUscite[IndiceDestinazione] = _ram.VettoreAltreOpzioniUscite[IndiceSorgente];
            _ram.VettoreIconeUscite_ON[IndiceDestinazione] = _ram.VettoreIconeUscite_ON[IndiceSorgente];
        }

        /// <summary>
        /// Moves a configured terminal from the dragged position (Device2/ordDevice2/Terminale2) to
        /// the drop target (Device1/ordDevice1/Terminale1). It does this by creating the target,
        /// copying the programming onto it, deleting the source and refreshing the labels, in that
        /// order.
        /// </summary>
        private void ScambiaTerminali(int Device1, int ordDevice1, int Terminale1, int Device2, int ordDevice2, int Terminale2, byte StatoTerminale)
        {
            short indice_trascina = 0;
            short indice1 = 0;
            // Both positions are turned into logical indexes for the current firmware and model
            // before any change is made to _ram.
            indice_trascina = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)Device2, (short)ordDevice2, (short)Terminale2);
            indice1 = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)Device1, (short)ordDevice1, (short)Terminale1);

            // StatoTerminale - 2 turns the drawn state into the value InserisciTerminale takes:
            // state 3 gives 1 and state 2 gives 0, the same pairs the context-menu items below
            // use. A state below 2 makes Convert.ToByte throw OverflowException.
            general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, Convert.ToInt16(indice1), Convert.ToByte(StatoTerminale - 2));

            // The copy runs after the insertion, so whatever InserisciTerminale set on the target
            // is overwritten by the source's settings.
            CopiaProgrammazione(indice_trascina, indice1);

            // The source is deleted only after its programming has been read into the target.
            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, indice_trascina);

            general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
        }

        /// <summary>
        /// Runs repeatedly while a drag moves over the tab control. It switches to any tab whose
        /// header is under the pointer and moves the 3D border to the connector that passes
        /// ControllaTerminaleSelezionato at the pointer position.
        /// </summary>
        private void UT_PRJ_DragOver(object sender, DragEventArgs e)
        {
            global::Infragistics.Win.UltraWinTabControl.UltraTab tab = null;
            global::Infragistics.Win.UltraWinTabControl.UltraTabControl ut = null;
            System.Windows.Forms.PictureBox pb_conn = null;
            string KeyTopTabControl = "";
            int indiceOut = -1;
            int indiceCond = -1;

            // All effects are allowed while hovering; whether a drop is accepted is decided in
            // UT_PRJ_DragDrop.
            e.Effect = DragDropEffects.All;
            global::Infragistics.Win.UltraWinTabControl.UltraTabControl myUTC_PRJ = sender as global::Infragistics.Win.UltraWinTabControl.UltraTabControl;
            System.Drawing.Point dropPoint = new System.Drawing.Point(e.X, e.Y);
            System.Drawing.Point targetPoint = myUTC_PRJ.PointToClient(dropPoint);

            // The coordinates are taken relative to the page of the tab selected at this moment,
            // before the header check below can change the selection.
            int punta_x = myUTC_PRJ.SelectedTab.TabPage.PointToClient(new System.Drawing.Point(e.X, e.Y)).X;
            int punta_y = myUTC_PRJ.SelectedTab.TabPage.PointToClient(new System.Drawing.Point(e.X, e.Y)).Y;
            // Infragistics hit-testing finds the UI element under the pointer. Its context tells
            // whether the pointer is over a tab header and which tab control holds it.
            global::Infragistics.Win.UIElement myuie = myUTC_PRJ.UIElement.ElementFromPoint(targetPoint);
            if (myuie != null)
            {
                tab = myuie.GetContext(typeof(global::Infragistics.Win.UltraWinTabControl.UltraTab)) as global::Infragistics.Win.UltraWinTabControl.UltraTab;
                // Selecting the tab under the pointer lets the user reach another page's
                // connectors by hovering over its header during the drag.
                if (tab != null)
                    tab.TabControl.SelectedTab = tab;
                ut = myuie.GetContext(typeof(global::Infragistics.Win.UltraWinTabControl.UltraTabControl)) as global::Infragistics.Win.UltraWinTabControl.UltraTabControl;
                // The key of the active tab is passed to ControllaTerminaleSelezionato to say
                // which page the coordinates belong to; it stays empty if no element was hit.
                if (ut != null)
                    KeyTopTabControl = ut.ActiveTab.Key;
            }


            // The border on the connector highlighted by the previous DragOver event is removed
            // first, so at most one connector is highlighted after each event.
            if (Pb_Conn_Sel != "")
            {
                pb_conn = GetImmagine(Pb_Conn_Sel);
                pb_conn.BorderStyle = BorderStyle.None;
            } 

            // The field Pb_Conn_Sel is read again after this check to find the connector to
            // highlight.
            if (ControllaTerminaleSelezionato(KeyTopTabControl, punta_x, punta_y, ref indiceOut, ref indiceCond))
            {
                if (Pb_Conn_Sel != "")
                {
                    // Connectors whose names contain pbTAPP_CONN or pbVIR_CONN are never
                    // highlighted on the tab pages; UT_PRJ_DragDrop also refuses targets with
                    // device 4 or 8.
                    if (!Pb_Conn_Sel.Contains("pbTAPP_CONN") && !Pb_Conn_Sel.Contains("pbVIR_CONN"))
                    {
                        pb_conn = GetImmagine(Pb_Conn_Sel);
                        pb_conn.BorderStyle = BorderStyle.Fixed3D;
                    }
                }
            }
        }

        /// <summary>
        /// Hover handler for the central drawing panel. It works like UT_PRJ_DragOver with the
        /// fixed page key "CENT", coordinates relative to pnlCentrale, and no connector names left
        /// out of the highlighting.
        /// </summary>
        private void pnlDrawing_DragOver(object sender, DragEventArgs e)
        {
            System.Windows.Forms.PictureBox pb_conn = null;
            int indiceOut = -1;
            int indiceCond = -1;
            int punta_x = -1;
            int punta_y = -1;

            e.Effect = DragDropEffects.All;

            System.Drawing.Point dropPoint = new System.Drawing.Point(e.X, e.Y);
            punta_x = pnlCentrale.PointToClient(new System.Drawing.Point(e.X, e.Y)).X;
            punta_y = pnlCentrale.PointToClient(new System.Drawing.Point(e.X, e.Y)).Y;

            if (Pb_Conn_Sel != "")
            {
                pb_conn = GetImmagine(Pb_Conn_Sel);
                pb_conn.BorderStyle = BorderStyle.None;
            } 

            // The key "CENT" tells ControllaTerminaleSelezionato to test the central panel.
            if (ControllaTerminaleSelezionato("CENT", punta_x, punta_y, ref indiceOut, ref indiceCond))
            {
                if (Pb_Conn_Sel != "")
                {
                    pb_conn = GetImmagine(Pb_Conn_Sel);
                    pb_conn.BorderStyle = BorderStyle.Fixed3D;
                }
            }
        }

        /// <summary>
        /// Completes a drop on a tab page. The target is the connector left in Pb_Conn_Sel by the
        /// DragOver handler; the source comes from the drag string. The drop is accepted only if
        /// every check passes, and any refusal ends in MostraOggetto(Pb_Term_Sel).
        /// </summary>
        private void UT_PRJ_DragDrop(object sender, DragEventArgs e)
        {
            string ConnettoreSorgente = "";
            string ConnettoreDestinazione = "";

            int indiceOut = -1;
            int indiceCond = -1;

            global::Infragistics.Win.UltraWinTabControl.UltraTabControl myUTC_PRJ = sender as global::Infragistics.Win.UltraWinTabControl.UltraTabControl;
            global::Infragistics.Win.UltraWinTabControl.UltraTabControl ut = null;

            System.Drawing.Point dropPoint = new System.Drawing.Point(e.X, e.Y);
            System.Drawing.Point targetPoint = myUTC_PRJ.PointToClient(dropPoint);
            System.Windows.Forms.PictureBox pb_conn = null;
            System.Windows.Forms.PictureBox pb_conn_2 = null;

            string[] campi = null;
            int device_t = -1;
            int ordDevice_t = -1;
            int terminale_t = -1;
            int ordDevice_disegnato_t = -1;
            int statoterminale_t;

            int deviceSel = -1;
            int ordDeviceSel = -1;
            int terminaleSel = -1;
            int ordDeviceSel_disegnato = -1;
            int statoterminale_sel;
            string StringaImmagine = "";

            // The tab-page coordinates feed ControllaTerminaleSelezionato; the coordinates
            // relative to the control itself are used only for the hit test.
            int punta_x = myUTC_PRJ.SelectedTab.TabPage.PointToClient(new System.Drawing.Point(e.X, e.Y)).X;
            int punta_y = myUTC_PRJ.SelectedTab.TabPage.PointToClient(new System.Drawing.Point(e.X, e.Y)).Y;
            int punta_backup_x = myUTC_PRJ.PointToClient(new System.Drawing.Point(e.X, e.Y)).X;
            int punta_backup_y = myUTC_PRJ.PointToClient(new System.Drawing.Point(e.X, e.Y)).Y;

            // The destination page key is the active tab of the control under the drop point; it
            // stays empty if no element is hit.
            global::Infragistics.Win.UIElement myuie = myUTC_PRJ.UIElement.ElementFromPoint(targetPoint);
            if (myuie != null)
            {
                ut = myuie.GetContext(typeof(global::Infragistics.Win.UltraWinTabControl.UltraTabControl)) as global::Infragistics.Win.UltraWinTabControl.UltraTabControl;
                if (ut != null)
                    ConnettoreDestinazione = ut.ActiveTab.Key;
            }

            // The drag string has five '#' fields: device, effective ordinal, terminal, state, and
            // the fourth field of the dragged picture's Tag, read here as the drawn ordinal. For
            // example "2#0#3#3#1" is device 2, ordinal 0, terminal 3, state 3, drawn ordinal 1.
            StringaImmagine = e.Data.GetData(DataFormats.StringFormat).ToString();
            campi = StringaImmagine.Split('#');
            device_t = Convert.ToInt32(campi[0]);
            ordDevice_t = Convert.ToInt32(campi[1]);
            terminale_t = Convert.ToInt32(campi[2]);
            statoterminale_t = Convert.ToInt32(campi[3]);
            ordDevice_disegnato_t = Convert.ToInt32(campi[4]);

            ConnettoreSorgente = getNomeConnettore(device_t, ordDevice_disegnato_t, terminale_t);
            pb_conn = GetImmagine(ConnettoreSorgente);
            
            // If no connector is highlighted, pb_conn_2 stays null and deviceSel stays -1.
            if (Pb_Conn_Sel != "")
                pb_conn_2 = GetImmagine(Pb_Conn_Sel);

            if (pb_conn_2 != null)
            {
                // Connector Tags have four '-' fields: device, effective ordinal, terminal, drawn
                // ordinal.
                campi = pb_conn_2.Tag.ToString().Split('-');
                deviceSel = Convert.ToInt32(campi[0]);
                ordDeviceSel = Convert.ToInt32(campi[1]);
                terminaleSel = Convert.ToInt32(campi[2]);
                ordDeviceSel_disegnato = Convert.ToInt32(campi[3]);
            }

            // Targets with device 4 or 8 are refused here. Their connectors are also never
            // highlighted by UT_PRJ_DragOver.
            if (deviceSel != 4 && deviceSel != 8)
            {
                // A state of -1 from VerificaStatoterminale refuses the drop.
                statoterminale_sel = VerificaStatoterminale(deviceSel, ordDeviceSel, terminaleSel);
                if (statoterminale_sel != -1)
                {
                    // The drop point is checked again against the destination page, so a connector
                    // that was highlighted earlier but is no longer under the pointer is not
                    // accepted.
                    if (ControllaTerminaleSelezionato(ConnettoreDestinazione, punta_x, punta_y, ref indiceOut, ref indiceCond))
                    {
                        // Only targets in state 0 or 1 accept a terminal. The dragged state (for
                        // example 3) then goes to the target and the target's 0 or 1 goes back to
                        // the source.
                        if (statoterminale_sel == 0 || statoterminale_sel == 1)
                        {

                            // One extra refusal: a device-2 target whose entry in
                            // VettoreTipoEspansioni is 59 cannot receive a terminal whose state is
                            // 5.
                            if (!(deviceSel == 2 && _ram.VettoreTipoEspansioni[ordDeviceSel] == 59
                                && statoterminale_t == 5))
                            {
                                // Each component is checked against both the target and the
                                // source. A component that matches both has both digits rewritten,
                                // target first.
                                for (int i = 0; i < currimpianto.componenti.Length; i++)
                                {
                                    if (currimpianto.componenti[i].device == deviceSel && currimpianto.componenti[i].ord == ordDeviceSel && terminaleSel != -1)
                                    {
                                        // Replaces the single character at position terminaleSel
                                        // with the dragged state. For example "0000" with
                                        // terminaleSel 2 and state 3 becomes "0030".
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, terminaleSel) + statoterminale_t.ToString() + currimpianto.componenti[i].terminali.Substring(terminaleSel + 1);
                                        // ScambiaTerminali runs inside the loop, once for each
                                        // component that matches the target.
                                        ScambiaTerminali(deviceSel, ordDeviceSel, terminaleSel, device_t, ordDevice_t, terminale_t, Convert.ToByte(statoterminale_t));
                                    }
                                    if (currimpianto.componenti[i].device == device_t && currimpianto.componenti[i].ord == ordDevice_t && terminale_t != -1)
                                    {
                                        // The source's character gets the target's former state, 0
                                        // or 1. For example "2310" with terminale_t 1 and state 0
                                        // becomes "2010".
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, terminale_t) + statoterminale_sel.ToString() + currimpianto.componenti[i].terminali.Substring(terminale_t + 1);
                                    }
                                }

                                // The terminal counts are recomputed after the terminali strings
                                // have changed.
                                GestioneNumeroTerminali();

                                if (pb_conn_2 != null)
                                    pb_conn_2.BorderStyle = BorderStyle.None;

                                // Only the target is redrawn here; the source picture hidden at
                                // MouseDown is not passed to MostraOggetto on this path.
                                DisegnaTerminale(deviceSel, ordDeviceSel, ordDeviceSel_disegnato, terminaleSel);
                            }
                            else
                            {
                                // Each refusal passes Pb_Term_Sel, the picture hidden when the
                                // drag started, to MostraOggetto.
                                MostraOggetto(Pb_Term_Sel);
                            }
                        }
                        else
                        {
                            MostraOggetto(Pb_Term_Sel);
                        }
                    }
                    else
                    {
                        MostraOggetto(Pb_Term_Sel);
                    }
                }
                else
                {
                    MostraOggetto(Pb_Term_Sel);
                }
            }
            else
            {
                MostraOggetto(Pb_Term_Sel);
            }
        }

        /// <summary>
        /// Completes a drop on the central panel. It follows UT_PRJ_DragDrop but tests the fixed
        /// page "CENT" and has neither the device 4/8 refusal nor the type-59 rule.
        /// </summary>
        private void pnlDrawing_DragDrop(object sender, DragEventArgs e)
        {
            System.Windows.Forms.PictureBox pb_conn_2 = null;
            System.Windows.Forms.PictureBox pb_conn = null;
            string[] campi = null;
            string ConnettoreSorgente = "";
            string ConnettoreDestinazione = "";

            int punta_x = -1;
            int punta_y = -1;

            int indiceOut = -1;
            int indiceCond = -1;

            int device_t = -1;
            int ordDevice_t = -1;
            int terminale_t = -1;
            int ordDevice_disegnato_t = -1;
            int statoterminale_t;

            int deviceSel = -1;
            int ordDeviceSel = -1;
            int terminaleSel = -1;
            int ordDeviceSel_disegnato = -1;

            int statoterminale_sel;
            string StringaImmagine = "";

            punta_x = pnlCentrale.PointToClient(new System.Drawing.Point(e.X, e.Y)).X;
            punta_y = pnlCentrale.PointToClient(new System.Drawing.Point(e.X, e.Y)).Y;

            // Same five-field '#' drag string as in UT_PRJ_DragDrop.
            StringaImmagine = e.Data.GetData(DataFormats.StringFormat).ToString();
            campi = StringaImmagine.Split('#');
            device_t = Convert.ToInt32(campi[0]);
            ordDevice_t = Convert.ToInt32(campi[1]);
            terminale_t = Convert.ToInt32(campi[2]);
            statoterminale_t = Convert.ToInt32(campi[3]);
            ordDevice_disegnato_t = Convert.ToInt32(campi[4]);

            ConnettoreSorgente = getNomeConnettore(device_t, ordDevice_disegnato_t, terminale_t);
            pb_conn = GetImmagine(ConnettoreSorgente);

            if (Pb_Conn_Sel != "")
                pb_conn_2 = GetImmagine(Pb_Conn_Sel);

            if (pb_conn_2 != null)
            {
                campi = pb_conn_2.Tag.ToString().Split('-');
                deviceSel = Convert.ToInt32(campi[0]);
                ordDeviceSel = Convert.ToInt32(campi[1]);
                terminaleSel = Convert.ToInt32(campi[2]);
                ordDeviceSel_disegnato = Convert.ToInt32(campi[3]);
            }

            // With no highlighted connector the selection fields are all -1 and go to
            // VerificaStatoterminale as they are. A result of -1 refuses the drop.
            statoterminale_sel = VerificaStatoterminale(deviceSel, ordDeviceSel, terminaleSel);
            if (statoterminale_sel != -1)
            {
                // The drop point is checked again against the central panel.
                if (ControllaTerminaleSelezionato("CENT", punta_x, punta_y, ref indiceOut, ref indiceCond))
                {
                    if (statoterminale_sel == 0 || statoterminale_sel == 1)
                    {
                        // Exchanges the state digits of target and source in the same way as
                        // UT_PRJ_DragDrop, and calls ScambiaTerminali for each component matching
                        // the target.
                        for (int i = 0; i < currimpianto.componenti.Length; i++)
                        {
                            if (currimpianto.componenti[i].device == deviceSel && currimpianto.componenti[i].ord == ordDeviceSel && terminaleSel != -1)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, terminaleSel) + statoterminale_t.ToString() + currimpianto.componenti[i].terminali.Substring(terminaleSel + 1);
                                ScambiaTerminali(deviceSel, ordDeviceSel, terminaleSel, device_t, ordDevice_t, terminale_t, Convert.ToByte(statoterminale_t));
                            }
                            if (currimpianto.componenti[i].device == device_t && currimpianto.componenti[i].ord == ordDevice_t && terminale_t != -1)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, terminale_t) + statoterminale_sel.ToString() + currimpianto.componenti[i].terminali.Substring(terminale_t + 1);
                            }
                        }

                        // Counts are recomputed before the connector border is cleared and the
                        // target is redrawn.
                        GestioneNumeroTerminali();

                        if (pb_conn_2 != null)
                            pb_conn_2.BorderStyle = BorderStyle.None;

                        DisegnaTerminale(deviceSel, ordDeviceSel, ordDeviceSel_disegnato, terminaleSel);
                    }
                    else
                    {
                        MostraOggetto(Pb_Term_Sel);
                    }
                }
                else
                {
                    MostraOggetto(Pb_Term_Sel);
                }
            }
            else
            {
                // Any refusal gives the hidden drag picture back to MostraOggetto.
                MostraOggetto(Pb_Term_Sel);
            }
        }

        /// <summary>
        /// Starts a drag from a terminal picture of device type ESP on a left click. Terminals
        /// whose component is marked ViaRadio are not dragged and their picture stays visible.
        /// </summary>
        private void pbESP_TERM_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.PictureBox PB = (System.Windows.Forms.PictureBox)sender;
            string[] campi = null;
            string device = "";
            string ordDevice = "";
            string terminale = "";
            string statoterminale_disegnato = "";
            int statoterminale = -1;
            int index = 0;

            if ((e.Button == System.Windows.Forms.MouseButtons.Left))
            {
                // The picture name is stored even when no drag starts, and every drop handler
                // later uses it.
                Pb_Term_Sel = PB.Name;
                if (PB.Tag.ToString() != "")
                {
                    campi = PB.Tag.ToString().Split('-');
                    // Tags that do not split into exactly four '-' fields start no drag.
                    if (campi.Length == 4)
                    {
                        device = campi[0];
                        ordDevice = campi[1];
                        terminale = campi[2];
                        statoterminale_disegnato = campi[3];
                        statoterminale = VerificaStatoterminale(Convert.ToInt32(device), Convert.ToInt32(ordDevice), Convert.ToInt32(terminale));
                        // The local component index is used only to read ViaRadio.
                        index = TrovaIndiceStrutturaLocale(Convert.ToInt32(device), Convert.ToInt32(ordDevice), Convert.ToInt32(terminale));

                        if (!currimpianto.componenti[index].ViaRadio)
                        {
                            // The picture is hidden while it is dragged. A refused drop passes it
                            // back to MostraOggetto.
                            PB.Visible = false;
                            // DoDragDrop runs until the drop finishes, so the DragOver and
                            // DragDrop handlers run during this call. The fourth Tag field becomes
                            // the fifth field of the drag string.
                            pnlDrawing.DoDragDrop(device + "#" + ordDevice + "#" + terminale + "#" + statoterminale.ToString() + "#" + statoterminale_disegnato, DragDropEffects.Move);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts a drag from a terminal picture of device type CEN on a left click, with no
        /// further condition.
        /// </summary>
        private void pbCEN_TERM_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.PictureBox PB = (System.Windows.Forms.PictureBox)sender;
            string[] campi = null;
            string device = "";
            string ordDevice = "";
            string terminale = "";
            string statoterminale_disegnato = "";
            int statoterminale = -1;

            if ((e.Button == System.Windows.Forms.MouseButtons.Left))
            {
                Pb_Term_Sel = PB.Name;
                if (PB.Tag.ToString() != "")
                {
                    campi = PB.Tag.ToString().Split('-');
                    if (campi.Length == 4)
                    {
                        device = campi[0];
                        ordDevice = campi[1];
                        terminale = campi[2];
                        statoterminale_disegnato = campi[3];
                        statoterminale = VerificaStatoterminale(Convert.ToInt32(device), Convert.ToInt32(ordDevice), Convert.ToInt32(terminale));
                        PB.Visible = false;
                        pnlDrawing.DoDragDrop(device + "#" + ordDevice + "#" + terminale + "#" + statoterminale.ToString() + "#" + statoterminale_disegnato, DragDropEffects.Move);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a drag from a terminal picture of device type TAST on a left click, with no
        /// further condition.
        /// </summary>
        private void pbTAST_TERM_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.PictureBox PB = (System.Windows.Forms.PictureBox)sender;
            string[] campi = null;
            string device = "";
            string ordDevice = "";
            string terminale = "";
            string statoterminale_disegnato = "";
            int statoterminale = -1;

            if ((e.Button == System.Windows.Forms.MouseButtons.Left))
            {
                Pb_Term_Sel = PB.Name;
                if (PB.Tag.ToString() != "")
                {
                    campi = PB.Tag.ToString().Split('-');
                    if (campi.Length == 4)
                    {
                        device = campi[0];
                        ordDevice = campi[1];
                        terminale = campi[2];
                        statoterminale_disegnato = campi[3];
                        statoterminale = VerificaStatoterminale(Convert.ToInt32(device), Convert.ToInt32(ordDevice), Convert.ToInt32(terminale));
                        PB.Visible = false;
                        pnlDrawing.DoDragDrop(device + "#" + ordDevice + "#" + terminale + "#" + statoterminale.ToString() + "#" + statoterminale_disegnato, DragDropEffects.Move);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a drag from a terminal picture of device type TAPP on a left click, except when
        /// its device field is "4".
        /// </summary>
        private void pbTAPP_TERM_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.PictureBox PB = (System.Windows.Forms.PictureBox)sender;
            string[] campi = null;
            string device = "";
            string ordDevice = "";
            string terminale = "";
            string statoterminale_disegnato = "";
            int statoterminale = -1;

            if ((e.Button == System.Windows.Forms.MouseButtons.Left))
            {
                Pb_Term_Sel = PB.Name;
                if (PB.Tag.ToString() != "")
                {
                    campi = PB.Tag.ToString().Split('-');
                    if (campi.Length == 4)
                    {
                        device = campi[0];
                        ordDevice = campi[1];
                        terminale = campi[2];
                        statoterminale_disegnato = campi[3];
                        statoterminale = VerificaStatoterminale(Convert.ToInt32(device), Convert.ToInt32(ordDevice), Convert.ToInt32(terminale));
                        // The comparison is on the device text; no drag starts for "4" and the
                        // picture stays visible.
                        if (device != "4")
                        {
                            PB.Visible = false;
                            pnlDrawing.DoDragDrop(device + "#" + ordDevice + "#" + terminale + "#" + statoterminale.ToString() + "#" + statoterminale_disegnato, DragDropEffects.Move);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts a drag from a terminal picture of device type STERM on a left click, with no
        /// further condition.
        /// </summary>
        private void pbSTERM_TERM_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.PictureBox PB = (System.Windows.Forms.PictureBox)sender;
            string[] campi = null;
            string device = "";
            string ordDevice = "";
            string terminale = "";
            string statoterminale_disegnato = "";
            int statoterminale = -1;

            if ((e.Button == System.Windows.Forms.MouseButtons.Left))
            {
                Pb_Term_Sel = PB.Name;
                if (PB.Tag.ToString() != "")
                {
                    campi = PB.Tag.ToString().Split('-');
                    if (campi.Length == 4)
                    {
                        device = campi[0];
                        ordDevice = campi[1];
                        terminale = campi[2];
                        statoterminale_disegnato = campi[3];
                        statoterminale = VerificaStatoterminale(Convert.ToInt32(device), Convert.ToInt32(ordDevice), Convert.ToInt32(terminale));
                        PB.Visible = false;
                        pnlDrawing.DoDragDrop(device + "#" + ordDevice + "#" + terminale + "#" + statoterminale.ToString() + "#" + statoterminale_disegnato, DragDropEffects.Move);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the control name of a connector picture. Ordinals and terminals are 0-based and
        /// are shown 1-based, so device 2, ordinal 0, terminal 2 gives "pbESP_CONN_1_3".
        /// </summary>
        private string getNomeConnettore(int Device, int OrdDevice, int Terminale)
        {
            string sNomeConnettore = "";
            switch (Device)
            {
                case 1:
                    sNomeConnettore = "pbTAST_CONN_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 2:
                    sNomeConnettore = "pbESP_CONN_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 3:
                    // Device 3 names use only the terminal number, for example terminal 0 gives
                    // "pbCEN_CONN_1".
                    sNomeConnettore = "pbCEN_CONN_" + (Terminale + 1).ToString();
                    break;
                case 4:
                    sNomeConnettore = "pbTAPP_CONN_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 6:
                    sNomeConnettore = "pbSTERM_CONN_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 8:
                    sNomeConnettore = "pbVIR_CONN_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                // Devices 5, 7, 9 and any other value have no connector name and give an empty
                // string.
                default:
                    break;
            }

            return sNomeConnettore;
        }

        /// <summary>
        /// Builds the control name of a terminal picture with the same 1-based numbering as
        /// getNomeConnettore; device 1, ordinal 1, terminal 0 gives "pbTAST_TERM_2_1".
        /// </summary>
        private string getNomeTerminale(int Device, int OrdDevice, int Terminale)
        {
            string sNomeTerminale = "";
            switch (Device)
            {
                case 1:
                    sNomeTerminale = "pbTAST_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 2:
                    sNomeTerminale = "pbESP_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 3:
                    sNomeTerminale = "pbCEN_TERM_" + (Terminale + 1).ToString();
                    break;
                case 4:
                    sNomeTerminale = "pbTAPP_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 5:
                    sNomeTerminale = "pbLETT_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 6:
                    sNomeTerminale = "pbSTERM_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 8:
                    // Unlike its connector name, device 8's terminal name has no ordinal part.
                    sNomeTerminale = "pbVIR_TERM_" + (Terminale + 1).ToString();
                    break;
                case 9:
                    sNomeTerminale = "pbSTAZ_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                // Device 7 and any unlisted value give an empty string.
                default:
                    break;
            }

            return sNomeTerminale;
        }

        /// <summary>
        /// On a double-click on a connector, stores its terminal in the shared mi* fields. If the
        /// terminal's state is anything other than 0 or 1, it also runs the handler of
        /// toolStripMenuItem4 directly.
        /// </summary>
        private void Conn_DoubleClick(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.PictureBox pb = (System.Windows.Forms.PictureBox)sender;
            int device = 0;
            int ordDevice = 0;
            int terminale = 0;
            int ordDisegnato = 0;
            int StatoTerminale = 0;

            string[] campi = null;
            // Tags without exactly four '-' fields are ignored and leave the mi* fields unchanged.
            campi = pb.Tag.ToString().Split('-');
            if (campi.Length == 4)
            {
                device = Convert.ToInt32(campi[0]);
                ordDevice = Convert.ToInt32(campi[1]);
                terminale = Convert.ToInt32(campi[2]);
                ordDisegnato = Convert.ToInt32(campi[3]);
                StatoTerminale = VerificaStatoterminale(device, ordDevice, terminale);

                // These fields are what the context-menu item handlers act on, so they must be set
                // before any of those handlers runs.
                miDevice = device;
                miOrdDevice_effettivo = ordDevice;
                miOrdDevice_disegnato = ordDisegnato;
                miTerminale = terminale;
                miStatoTerminale = StatoTerminale;
                if (StatoTerminale != 0 && StatoTerminale != 1)
                    toolStripMenuItem4_Click(null, null);
            }
        }

        /// <summary>
        /// On a right click on a connector, stores its terminal in the mi* fields and shows
        /// contextMenuStrip1 set up for its device type. Once the component limit is reached, the
        /// menu appears only for terminals in a state other than 0 or 1.
        /// </summary>
        private void Conn_Click(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.PictureBox pb = (System.Windows.Forms.PictureBox)sender;
            string[] campi = null;
            int device = 0;
            int ordDevice = 0;
            int terminale = 0;
            int ordDisegnato = 0;
            int StatoTerminale = 0;
            // The cast requires this handler to be wired to an event that passes MouseEventArgs;
            // other EventArgs make it throw InvalidCastException.
            System.Windows.Forms.MouseEventArgs mev = (System.Windows.Forms.MouseEventArgs)e;

            if (mev.Button == System.Windows.Forms.MouseButtons.Right)
            {
                campi = pb.Tag.ToString().Split('-');
                if (campi.Length == 4)
                {
                    device = Convert.ToInt32(campi[0]);
                    ordDevice = Convert.ToInt32(campi[1]);
                    terminale = Convert.ToInt32(campi[2]);
                    ordDisegnato = Convert.ToInt32(campi[3]);
                    StatoTerminale = VerificaStatoterminale(device, ordDevice, terminale);

                    miDevice = device;
                    miOrdDevice_effettivo = ordDevice;
                    miOrdDevice_disegnato = ordDisegnato;
                    miTerminale = terminale;
                    miStatoTerminale = StatoTerminale;

                    // When NumeroComponenti() has reached MAX_NUM_TERMINALI_COMMERCIALI, no menu
                    // is shown for a terminal in state 0 or 1.
                    if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_COMMERCIALI)
                    {
                        if (StatoTerminale != 0 && StatoTerminale != 1)
                        {
                            // Devices 4, 8 and 9 each get their own menu setup; every other device
                            // uses ConfiguraContextMenu.
                            if (miDevice == 4)
                                ConfiguraContextMenu_Tapparella(ref contextMenuStrip1, StatoTerminale, device, ordDevice, terminale);
                            else if (miDevice == 8)
                                ConfiguraContextMenu_Virtuali(ref contextMenuStrip1, StatoTerminale, device, ordDevice, terminale);
                            else if (miDevice == 9)
                                ConfiguraContextMenu_Stazioni(ref contextMenuStrip1, StatoTerminale, device, ordDevice, terminale);
                            else
                                ConfiguraContextMenu(ref contextMenuStrip1, StatoTerminale, device, ordDevice, terminale);
                            // The menu opens at the top-left corner of the clicked connector.
                            contextMenuStrip1.Show(pb, new System.Drawing.Point(0, 0));
                        }
                        else
                        {
                            // A state-0 or state-1 terminal at the limit gets message string 30098
                            // from the global string table instead of a menu.
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30098, _DatiGlobali.StringheGlobali, 0, true));
                        }
                    }
                    else
                    {
                        // Below the limit the menu is built and shown whatever the state.
                        if (miDevice == 4)
                            ConfiguraContextMenu_Tapparella(ref contextMenuStrip1, StatoTerminale, device, ordDevice, terminale);
                        else if (miDevice == 8)
                            ConfiguraContextMenu_Virtuali(ref contextMenuStrip1, StatoTerminale, device, ordDevice, terminale);
                        else if (miDevice == 9)
                            ConfiguraContextMenu_Stazioni(ref contextMenuStrip1, StatoTerminale, device, ordDevice, terminale);
                        else
                            ConfiguraContextMenu(ref contextMenuStrip1, StatoTerminale, device, ordDevice, terminale);

                        contextMenuStrip1.Show(pb, new System.Drawing.Point(0, 0));
                    }
                }
            }
        }

        /// <summary>
        /// Menu action on the terminal stored in the mi* fields. For each matching component, it
        /// calls InserisciTerminale with 1 and, only if that returns true, sets the terminal's
        /// character to "3". It then recomputes counts, applies the device-4 setup once and redraws
        /// the terminal picture.
        /// </summary>
        private void toolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
        {
            // AnnullaTaglia runs before anything else changes.
            AnnullaTaglia();
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice && currimpianto.componenti[i].ord == miOrdDevice_effettivo && miTerminale != -1)
                {
                    // The logical index is taken from the effective ordinal, not the drawn one.
                    if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale), 1))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, miTerminale) + "3" + currimpianto.componenti[i].terminali.Substring(miTerminale + 1);
                }
            }
            GestioneNumeroTerminali();
            // The device-4 setup runs after the loop, whether or not the insertion succeeded.
            if (miDevice == 4)
                general.ConfiguraTerminaleTapparellaDomotica(ref _ram, _cliente, miOrdDevice_effettivo, miTerminale);
            // The picture is found by name using the drawn ordinal, which can differ from the
            // effective ordinal used in _ram.
            string immag = getNomeTerminale(miDevice, miOrdDevice_disegnato, miTerminale);
            PictureBox pb = GetImmagine(immag);
            // This overload takes the picture by reference and two false flags; the menu handler
            // below uses the overload that takes the indexes only.
            DisegnaTerminale(ref pb, miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale, false, false);
        }

        /// <summary>
        /// Menu action like toolStripMenuItem1_Click, but it calls InserisciTerminale with 0 and
        /// writes "2" on success.
        /// </summary>
        private void toolStripMenuItem2_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice && currimpianto.componenti[i].ord == miOrdDevice_effettivo && miTerminale != -1)
                {
                    // The character is written only when InserisciTerminale returns true. For
                    // example "0000" with miTerminale 1 becomes "0200".
                    if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale), 0))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, miTerminale) + "2" + currimpianto.componenti[i].terminali.Substring(miTerminale + 1);
                    // Here the device-4 setup runs inside the loop, once for each matching
                    // component, even if the insertion failed.
                    if (miDevice == 4)
                        general.ConfiguraTerminaleTapparellaDomotica(ref _ram, _cliente, miOrdDevice_effettivo, miTerminale);
                }
            }
            GestioneNumeroTerminali();
            // Redraws from the indexes alone, using both the effective and the drawn ordinal.
            DisegnaTerminale(miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale);
        }
    }
}
