/*
 * Handles dragging terminals between connectors in the wiring drawing, both on the project tabs
 * (UT_PRJ) and on the central panel, and the right-click menu that edits one terminal. A terminal
 * image's MouseDown handler hides the image, stores its name in Pb_Term_Sel and starts a drag. The
 * drag payload "device#ord#ter#state#drawnOrd" is built from the image Tag
 * "device-ord-ter-drawnOrd". DragOver handlers outline the connector named by Pb_Conn_Sel, and
 * DragDrop handlers read that connector's Tag to swap two terminal states, one character each,
 * inside currimpianto.componenti[i].terminali. Conn_Click and Conn_DoubleClick store the clicked
 * terminal in the mi* fields, which the menu handlers then read; every state change runs
 * GestioneNumeroTerminali before the image is redrawn.
 */
using System;
using myLib;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;


using System.Data;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using TALMENEX.Multislider;
using onvif.services;

namespace Centrale6
{
    public partial class Living_Terminali : Form
    {
        /// <summary>
        /// Runs on each mouse move of a drag over the project tabs. The tab under the cursor is
        /// selected, the active tab's Key is passed as the page key to
        /// ControllaTerminaleSelezionato, and the connector named by Pb_Conn_Sel gets a Fixed3D
        /// border when that call accepts the point.
        /// </summary>
        private void UT_PRJ_DragOver(object sender, DragEventArgs e)
        {

            UltraTab TTab;
            UltraTabControl TCTL;

            // Effect is set to All on every pass and never narrowed, so the drop is always
            // offered; UT_PRJ_DragDrop decides whether it is accepted.
            e.Effect = DragDropEffects.All;  // per default setto che l'operazione è permessa


            UltraTabControl uTAB = sender as UltraTabControl;

            System.Drawing.Point Punto;
            System.Drawing.Point OraPosCtrl;

            Punto = new System.Drawing.Point(e.X, e.Y);

            OraPosCtrl = uTAB.PointToClient(Punto);

            TTab = null;
            TCTL = null;

            string sKey;

            sKey = "";

            int liDevSottoMouse = -1, liOrdSottoMouse = -1;


            // Two frames are in use: OraPosCtrl is relative to the tab control and finds the
            // Infragistics element under the cursor, while x and y are relative to the selected
            // tab's page and are what ControllaTerminaleSelezionato receives.
            System.Drawing.Point puntocornice = uTAB.SelectedTab.TabPage.PointToClient(new System.Drawing.Point(e.X, e.Y));
            int x = puntocornice.X;
            int y = puntocornice.Y;



            UIElement oElement;

            // ElementFromPoint can return null when nothing is under the point; TTab and TCTL then
            // stay null and sKey stays "", so ControllaTerminaleSelezionato gets an empty page
            // key.
            oElement = uTAB.UIElement.ElementFromPoint(OraPosCtrl);


            if (oElement != null)
            {
                TTab = (UltraTab)oElement.GetContext(typeof(UltraTab));

                if (TTab != null)
                {
                    // Selecting the hovered tab switches pages during the drag, so a terminal can
                    // be carried onto another tab before it is released.
                    TTab.TabControl.SelectedTab = TTab;
                }

                TCTL = (UltraTabControl)oElement.GetContext(typeof(UltraTabControl));

                if (TCTL != null)
                {
                    sKey = TCTL.ActiveTab.Key;
                }

            }

            // The previous candidate's border is cleared before the check, so a pass that finds no
            // terminal under the cursor leaves no connector outlined.
            if (Pb_Conn_Sel != "")
            {
                PictureBox p = GetImmagine(Pb_Conn_Sel);
                p.BorderStyle = BorderStyle.None;
            }

            if (ControllaTerminaleSelezionato(sKey, x, y, ref liDevSottoMouse, ref liOrdSottoMouse ) == true)
            {
                if (Pb_Conn_Sel != "")
                {
                    // Connector names containing pbTAPP_CONN or pbVIR_CONN are the ones
                    // getNomeConnettore builds for device codes 4 and 8. They are never outlined
                    // here, and UT_PRJ_DragDrop also refuses drops on codes 4, 8 and 11.
                    if (!Pb_Conn_Sel.Contains("pbTAPP_CONN") && !Pb_Conn_Sel.Contains("pbVIR_CONN"))
                    {
                        PictureBox p = GetImmagine(Pb_Conn_Sel);
                        p.BorderStyle = BorderStyle.Fixed3D;
                    }
                }
            }


        }

        /// <summary>
        /// Central-panel version of UT_PRJ_DragOver. The point is taken relative to pnlCentrale and
        /// the page key is always "CENT". Unlike the tab version, any connector name is outlined,
        /// pbTAPP_CONN and pbVIR_CONN included.
        /// </summary>
        private void pnlDrawing_DragOver(object sender, DragEventArgs e)
        {
             e.Effect = DragDropEffects.All;  // per default setto che l'operazione è permessa

            System.Drawing.Point OraPosCtrl;

            OraPosCtrl = new System.Drawing.Point(e.X, e.Y);

            int liDevSottoMouse = -1, liOrdSottoMouse = -1;


            System.Drawing.Point puntocornice = pnlCentrale.PointToClient(new System.Drawing.Point(e.X, e.Y));
            int x = puntocornice.X;
            int y = puntocornice.Y;

            if (Pb_Conn_Sel != "")
            {
                PictureBox p = GetImmagine(Pb_Conn_Sel);
                p.BorderStyle = BorderStyle.None;
            }

            if (ControllaTerminaleSelezionato("CENT", x, y, ref liDevSottoMouse, ref liOrdSottoMouse) == true)
            {
                if (Pb_Conn_Sel != "")
                {
                   
                        PictureBox p = GetImmagine(Pb_Conn_Sel);
                        p.BorderStyle = BorderStyle.Fixed3D;
               
                }
            }
        }

        /// <summary>
        /// Completes a drop on the project tabs by swapping two terminal states. The dragged
        /// terminal comes from the payload, and the target comes from the Tag of the connector
        /// named by Pb_Conn_Sel. The swap needs three things: the target state from
        /// VerificaStatoterminale is 0 or 1, ControllaTerminaleSelezionato accepts the drop point,
        /// and the target device code is not refused. Each refusal calls MostraOggetto(Pb_Term_Sel)
        /// to show again the image its MouseDown handler hid.
        /// </summary>
        private void UT_PRJ_DragDrop(object sender, DragEventArgs e)
        {
            String TargetPB;
            int ddevice =0, dord = 0, ddord = 0, dter = 0, stato_ter = 0;

            UltraTabControl TCTL;

            UltraTabControl uTAB = sender as UltraTabControl;

            Point PuntoMouse;
            System.Drawing.Point OraPosCtrl;

            PuntoMouse = new System.Drawing.Point(e.X, e.Y);
           
            OraPosCtrl = uTAB.PointToClient(PuntoMouse);

            PictureBox pb_volans = null;

            TargetPB = "";
            TCTL = null;
           
            String sKey;

            sKey = "";

            int liDevSottoMouse = -1, liOrdSottoMouse = -1;


            

            UIElement oElement;

            // xx and yy are in the selected tab page's frame, the same frame UT_PRJ_DragOver
            // passes to ControllaTerminaleSelezionato.
            int xx = uTAB.SelectedTab.TabPage.PointToClient(new System.Drawing.Point(e.X, e.Y)).X;
            int yy = uTAB.SelectedTab.TabPage.PointToClient(new System.Drawing.Point(e.X, e.Y)).Y;

            int xPic = uTAB.PointToClient(new System.Drawing.Point(e.X, e.Y)).X;
            int yPic = uTAB.PointToClient(new System.Drawing.Point(e.X, e.Y)).Y;

            oElement = uTAB.UIElement.ElementFromPoint(OraPosCtrl);


            if (oElement != null)
            {
                TCTL = (UltraTabControl)oElement.GetContext(typeof(UltraTabControl));

                if (TCTL != null)
                {
                    sKey = TCTL.ActiveTab.Key;
                }

            }

            
            // Payload fields in order: device, effective ord, terminal, state, drawn ord. For
            // example "2#0#4#3#0" gives ddevice 2, dord 0, dter 4, stato_ter 3 and ddord 0.
            // Convert.ToInt32 throws on a field that is not numeric.
            string[] tag = e.Data.GetData(DataFormats.StringFormat).ToString().Split('#');
            //separo il tag dalla stringa

            ddevice = Convert.ToInt32(tag[0]);
            dord = Convert.ToInt32(tag[1]);
            dter = Convert.ToInt32(tag[2]);
            stato_ter = Convert.ToInt32(tag[3]);
            // Note the field order differs from the image Tag: here the state comes fourth and the
            // drawn ordinal fifth.
            ddord = Convert.ToInt32(tag[4]);

            //ddevice = device da disegnare
            //dord= effettivo pincipale
            //dter = terminale pincipale
            //ddord = disegnato pincipale
            //stato_ter = stato del terminale 

            TargetPB = getNomeConnettore(ddevice, ddord, dter);

            // Image names use the drawn ordinal ddord, while currimpianto below is matched on the
            // effective dord. Example: ddevice 2, ddord 0, dter 4 gives "pbESP_CONN_1_5".
            PictureBox p = GetImmagine(TargetPB);

            //============================
            // individua il terminale dove è stato fatto il drop 
            // dati PUNTOMOUSE, uTAB,dati sotto il mouse vengono individuati i ter-ord-dev x  y e nomi immagini coinvolti
            int olddevice = -1, oldord = -1, oldord_disegnato=-1, oldtipotermX = -1;


            // Pb_Conn_Sel names the connector outlined during DragOver. If it is empty or its
            // image is not found, the old* values stay -1.
            if (Pb_Conn_Sel != "")
            {
                pb_volans = GetImmagine(Pb_Conn_Sel);
            }

            if (pb_volans != null)
            {
                // The Tag order is device-ord-ter-drawnOrd, so tag2[2] is the target terminal
                // index and tag2[3] its drawn ordinal.
                string[] tag2 = pb_volans.Tag.ToString().Split('-');

                olddevice = Convert.ToInt32(tag2[0]);
                oldord = Convert.ToInt32(tag2[1]);
                oldtipotermX=Convert.ToInt32(tag2[2]);
                oldord_disegnato = Convert.ToInt32(tag2[3]);
            }

            //====================== SE Keypad SO VIRTUALE TERM E HEX NON CAMBIANO
            switch (olddevice)
            {
                // Targets with device codes 4, 8 or 11 are refused whatever their state, before
                // any state is read.
                case 4:
                case 8:   //virtuali
                case 11:
                   MostraOggetto(Pb_Term_Sel);   
                    return;                    
            }
            //==========================




            //calcola il tipo hex del terminale uguale al disegnale
            int tipotermHex = VerificaStatoterminale(olddevice, oldord, oldtipotermX); //tip hex




            // tipotermHex is the target's current state; -1 refuses the drop. The position is then
            // re-checked with the release point, since the last DragOver pass may have been at a
            // different point.
            if (tipotermHex != -1)
            {

                if (ControllaTerminaleSelezionato(sKey, xx, yy, ref liDevSottoMouse, ref liOrdSottoMouse) == true)
                {    
                    // Only a target in state 0 or 1 takes the dragged terminal; any other state is
                    // left untouched and the dragged image reappears. A drop onto device 2 whose
                    // _ram.VettoreTipoEspansioni[oldord] is TALMENEX_PLUS is also refused when the
                    // dragged state is 5.
                    if (tipotermHex == 0 | tipotermHex == 1)
                    {
                        //evita di drag & drop em virtual menu
                        if (olddevice == 2 && _ram.VettoreTipoEspansioni[oldord] == (int)dgt.enum_tipo_espansioni.TALMENEX_PLUS && stato_ter == 5)  {
                           MostraOggetto(Pb_Term_Sel);   
                            return;
                        }


                        // Both ifs can match the same component when source and target share
                        // device and ord, and each replaces only its own character. Example:
                        // terminali "3111", dragged ter 0 in state 3, target ter 2 in state 1. The
                        // first if writes "3" at index 2, giving "3131", and the second writes "1"
                        // at index 0, giving "1131".
                        for (int i = 0; i < currimpianto.componenti.Length; i++)
                        {
                            if (currimpianto.componenti[i].device == olddevice & currimpianto.componenti[i].ord == oldord & oldtipotermX != -1)  //durante il trascinamento devo mantenere gli stessi indici
                            {
                                // Substring(0, k) + digit + Substring(k + 1) replaces exactly the
                                // character at index k, so k must be less than the string length
                                // or Substring throws.
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, oldtipotermX) + stato_ter.ToString() + currimpianto.componenti[i].terminali.Substring(oldtipotermX + 1);
                                // ScambiaTerminali receives both locations and the moved state
                                // once per matching component, after the target character has been
                                // written.
                                ScambiaTerminali(olddevice, oldord, oldtipotermX, ddevice, dord, dter, Convert.ToByte(stato_ter));
                            }
                            //al posto del dove ho rilasciato metto il cavo
                            if (currimpianto.componenti[i].device == ddevice & currimpianto.componenti[i].ord == dord & dter != -1)
                            {
                                // al posto della volante metto qullo dove ho rilasciato
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, dter) + tipotermHex.ToString() + currimpianto.componenti[i].terminali.Substring(dter + 1);
                            }
                            
                        }

                        // GestioneNumeroTerminali runs after the state string changes and before
                        // the image is redrawn, the same order every handler in this file keeps.
                        GestioneNumeroTerminali();

                        if (pb_volans != null)
                        { pb_volans.BorderStyle = BorderStyle.None; }
                       // Only the target image is redrawn, looked up by its drawn ordinal while
                       // DisegnaTerminale also receives the effective oldord. On this path nothing
                       // re-shows the dragged image: its MouseDown handler hid it, and DoDragDrop
                       // returns the Move effect, not None.
                       TargetPB = getNomeTerminale(olddevice, oldord_disegnato, oldtipotermX);

                        PictureBox target = GetImmagine(TargetPB);

                         DisegnaTerminale(ref target, olddevice, oldord, oldord_disegnato, oldtipotermX, false, false);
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
        /// Central-panel version of UT_PRJ_DragDrop, with the same payload, swap and redraw. The
        /// differences: the point is relative to pnlCentrale, the page key is "CENT", device codes
        /// 4, 8 and 11 are not refused, and there is no TALMENEX_PLUS check.
        /// </summary>
        private void pnlDrawing_DragDrop(object sender, DragEventArgs e)
        {
            PictureBox pb_volans=null;
            String TargetPBs;
            
            int ter, device = 0, ord = 0;
            int ord_disegnato, stato_ter;

            int liDevSottoMouse = -1, liOrdSottoMouse = -1;

            int cx = pnlCentrale.PointToClient(new System.Drawing.Point(e.X, e.Y)).X;
            int cy = pnlCentrale.PointToClient(new System.Drawing.Point(e.X, e.Y)).Y;


            TargetPBs = "";
            int oldord = -1, oldord_disegnato = -1, olddevice = -1, oldter = -1;

            string[] tag = e.Data.GetData(DataFormats.StringFormat).ToString().Split('#');
            //separo il tag dalla stringa

            device = Convert.ToInt32(tag[0]);
            // Same five fields as in UT_PRJ_DragDrop: the fourth is the dragged state and the
            // fifth the drawn ordinal.
            ord = Convert.ToInt32(tag[1]);
            ter = Convert.ToInt32(tag[2]);
            stato_ter = Convert.ToInt32(tag[3]);
            ord_disegnato = Convert.ToInt32(tag[4]);

           //device = central o tastiera 
           //ord = 0 o num tastiera
           //ter = terminale pincipale
           //stato_ter = stato del terminale 
           //ord_disegnato = 0 o num tastiera

            TargetPBs = getNomeConnettore(device, ord_disegnato, ter);
          

          
            PictureBox p = GetImmagine(TargetPBs);

            //============================
            // individua il terminale dove è stato fatto il drop 
            // dati PUNTOMOUSE, uTAB,dati sotto il mouse vengono individuati i ter-ord-dev x  y e nomi immagini coinvolti

            
            if (Pb_Conn_Sel != "")
            {
                // As in the tab version, the target comes only from the connector outlined in
                // pnlDrawing_DragOver; with none, the old* values stay -1 and
                // VerificaStatoterminale is asked about (-1, -1, -1).
                pb_volans = GetImmagine(Pb_Conn_Sel);
            }

            if (pb_volans != null)
            {
                string[] tag2 = pb_volans.Tag.ToString().Split('-');
                olddevice = Convert.ToInt32(tag2[0]);
                oldord = Convert.ToInt32(tag2[1]);
                oldter = Convert.ToInt32(tag2[2]);
                oldord_disegnato = Convert.ToInt32(tag2[3]);
            }

            //calcola il tipo hex del terminale uguale al disegnale
            int tipotermHex = VerificaStatoterminale(olddevice, oldord, oldter); //tip hex

            if (tipotermHex != -1)
            {

                if (ControllaTerminaleSelezionato("CENT", cx, cy, ref liDevSottoMouse, ref liOrdSottoMouse ) == true)
                {    
                    if (tipotermHex == 0 | tipotermHex == 1)
                    {

                        // The dragged state is written into the target slot and the target's 0 or
                        // 1 back into the dragged slot, which swaps the two characters, as traced
                        // in UT_PRJ_DragDrop.
                        for (int i = 0; i < currimpianto.componenti.Length; i++)
                        {
                            if (currimpianto.componenti[i].device == olddevice & currimpianto.componenti[i].ord == oldord & oldter != -1)  //durante il trascinamento devo mantenere gli stessi indici
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, oldter) + stato_ter.ToString() + currimpianto.componenti[i].terminali.Substring(oldter + 1);
                                ScambiaTerminali(olddevice, oldord, oldter, device, ord, ter, Convert.ToByte(stato_ter));
                            }
                            //al posto del dove ho rilasciato metto il cavo
                            if (currimpianto.componenti[i].device == device & currimpianto.componenti[i].ord == ord & ter != -1)
                            {
                                // al posto della volante metto qullo dove ho rilasciato
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, ter) + tipotermHex.ToString() + currimpianto.componenti[i].terminali.Substring(ter + 1);
                            }
                        }
                        
                        GestioneNumeroTerminali();

                        if (pb_volans != null)
                        { pb_volans.BorderStyle = BorderStyle.None; }
                        TargetPBs = getNomeTerminale(olddevice, oldord_disegnato, oldter);

                        PictureBox target = GetImmagine(TargetPBs);

                        // As in the tab version, only the target image is redrawn; the dragged
                        // image stays hidden after a successful swap.
                        DisegnaTerminale(ref target, olddevice, oldord, oldord_disegnato, oldter, false, false);
                      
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

        #region drag espansioni_tastiere e terminali comuni

        /// <summary>
        /// Starts a Move drag on a left click when the image Tag has exactly four dash-separated
        /// fields. Terminals whose component has ViaRadio set are not dragged. The component index
        /// comes from TrovaIndiceStrutturaLocale.
        /// </summary>
        private void pbESP_TERM_MouseDown(object sender, MouseEventArgs e)
        {
            int indice = 0;

            string[] tag = null;
            String sDev = "", sOrd = "", sTer = "", sOrd_disegnato = "";

            int TipoTER = 0;

            if (e.Button == MouseButtons.Left)    //solo se premei pulsante sx mouse
            {
                PictureBox p = (PictureBox)sender;
                
                // Pb_Term_Sel is set even when no drag follows (empty Tag, wrong field count, or
                // ViaRadio), so it can name an image that was never hidden.
                Pb_Term_Sel = p.Name;

                if (p.Tag.ToString() != "")
                {

                    // Example: Tag "2-0-4-0" becomes payload "2#0#4#s#0", where s is the state
                    // from VerificaStatoterminale, placed before the drawn ordinal.
                    tag = p.Tag.ToString().Split('-');
                    //separo il tag dalla stringa

                    if (tag.Length == 4)
                    {
                        sDev = tag[0];
                        sOrd = tag[1];
                        sTer = tag[2];
                        sOrd_disegnato = tag[3];         

                        //calcolo lo stato del terminale
                        TipoTER = VerificaStatoterminale(Convert.ToInt32(sDev), Convert.ToInt32(sOrd), Convert.ToInt32(sTer));

                        indice = TrovaIndiceStrutturaLocale(Convert.ToInt32(sDev), Convert.ToInt32(sOrd), Convert.ToInt32(sTer));

                        if (currimpianto.componenti[indice].ViaRadio == false)
                        {
                            // DoDragDrop blocks until the drag ends, so the image is hidden first.
                            // Because the DragOver handlers always set an effect, a release over
                            // them does not return None. None means the drag was cancelled or
                            // released elsewhere, and only then is the image shown again here.
                            p.Visible = false;
                            if (pnlDrawing.DoDragDrop(sDev + "#" + sOrd + "#" + sTer + "#" + TipoTER.ToString() + "#" + sOrd_disegnato, DragDropEffects.Move) == DragDropEffects.None)
                            {
                                MostraOggetto(Pb_Term_Sel);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same drag start as pbESP_TERM_MouseDown, without the TrovaIndiceStrutturaLocale lookup
        /// or the ViaRadio check.
        /// </summary>
        private void pbCEN_TERM_MouseDown(object sender, MouseEventArgs e)
        {
            string[] tag = null;
            String sDev = "", sOrd = "", sTer = "", sOrdDis="";

            int TipoTER = 0;

            if (e.Button == MouseButtons.Left)    //solo se premei pulsante sx mouse
            {
                PictureBox p = (PictureBox)sender;
                
                Pb_Term_Sel = p.Name;

                if (p.Tag.ToString() != "")
                {
                    tag = p.Tag.ToString().Split('-');
                    //separo il tag dalla stringa

                    if (tag.Length == 4)
                    {
                        sDev = tag[0];
                        sOrd = tag[1];
                        sTer = tag[2];
                        sOrdDis = tag[3];         

                        //calcolo lo stato del terminale
                        TipoTER = VerificaStatoterminale(Convert.ToInt32(sDev), Convert.ToInt32(sOrd), Convert.ToInt32(sTer));

                        p.Visible = false;
                        if (pnlDrawing.DoDragDrop( sDev + "#" + sOrd + "#" + sTer + "#" + TipoTER.ToString() + "#" + sOrdDis, DragDropEffects.Move) == DragDropEffects.None)
                            MostraOggetto(Pb_Term_Sel);

                    }

                }
            }
        }

        /// <summary>
        /// Same drag start as pbCEN_TERM_MouseDown, for the images this handler is attached to.
        /// </summary>
        private void pbTAST_TERM_MouseDown(object sender, MouseEventArgs e)
        {
            string[] tag = null;
            String sDev = "", sOrd = "", sTer = "" ,sOrdDis = "";

            int TipoTER = 0;

            if (e.Button == MouseButtons.Left)    //solo se premei pulsante sx mouse
            {
                PictureBox p = (PictureBox)sender;
                
                Pb_Term_Sel = p.Name;

                if (p.Tag.ToString() != "")
                {
                    tag = p.Tag.ToString().Split('-');
                    //separo il tag dalla stringa

                    if (tag.Length == 4)
                    {
                        sDev = tag[0];
                        sOrd = tag[1];
                        sTer = tag[2];
                        sOrdDis = tag[3];         

                        //calcolo lo stato del terminale
                        TipoTER = VerificaStatoterminale(Convert.ToInt32(sDev), Convert.ToInt32(sOrd), Convert.ToInt32(sTer));

                        p.Visible = false;
                        if (pnlDrawing.DoDragDrop( sDev + "#" + sOrd + "#" + sTer + "#" + TipoTER.ToString() + "#" + sOrdDis, DragDropEffects.Move) == DragDropEffects.None)
                            MostraOggetto(Pb_Term_Sel);

                    }
                }
            }
        }

        /// <summary>
        /// Same drag start as pbCEN_TERM_MouseDown, except that a Tag whose device field is exactly
        /// "4" starts no drag and leaves the image visible.
        /// </summary>
        private void pbTAPP_TERM_MouseDown(object sender, MouseEventArgs e)
        {
            string[] tag = null;
            String sDev = "", sOrd = "", sTer = "", sOrdDis="";

            int TipoTER = 0;

            if (e.Button == MouseButtons.Left)    //solo se premei pulsante sx mouse
            {
               PictureBox p = (PictureBox)sender;
                
                Pb_Term_Sel = p.Name;

                if (p.Tag.ToString() != "")
                {

                    tag = p.Tag.ToString().Split('-');
                    //separo il tag dalla stringa

                    if (tag.Length == 4)
                    {
                        sDev = tag[0];
                        sOrd = tag[1];
                        sTer = tag[2];
                        sOrdDis = tag[3];         

                        //calcolo lo stato del terminale
                        TipoTER = VerificaStatoterminale(Convert.ToInt32(sDev), Convert.ToInt32(sOrd), Convert.ToInt32(sTer));

                        if (sDev != "4")    //non faccio muovere i connettori della barra domotica (0xFF)
                        {
                            p.Visible = false;
                            if (pnlDrawing.DoDragDrop( sDev + "#" + sOrd + "#" + sTer + "#" + TipoTER.ToString() + "#" + sOrdDis, DragDropEffects.Move) == DragDropEffects.None)
                                MostraOggetto(Pb_Term_Sel);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Same drag start as pbCEN_TERM_MouseDown, for the images this handler is attached to.
        /// </summary>
        private void pbSTERM_TERM_MouseDown(object sender, MouseEventArgs e)
        {
            string[] tag = null;
            String sDev = "", sOrd = "", sTer = "" , sOrdDis = "";

            int TipoTER = 0;

            if (e.Button == MouseButtons.Left)    //solo se premei pulsante sx mouse
            {
                PictureBox p = (PictureBox)sender;
                
                Pb_Term_Sel = p.Name;

                if (p.Tag.ToString() != "")
                {
                    tag = p.Tag.ToString().Split('-');
                    //separo il tag dalla stringa

                    if (tag.Length == 4)
                    {
                        sDev = tag[0];
                        sOrd = tag[1];
                        sTer = tag[2];
                        sOrdDis = tag[3];         

                        //calcolo lo stato del terminale
                        TipoTER = VerificaStatoterminale(Convert.ToInt32(sDev), Convert.ToInt32(sOrd), Convert.ToInt32(sTer));

                        p.Visible = false;
                        if (pnlDrawing.DoDragDrop( sDev + "#" + sOrd + "#" + sTer + "#" + TipoTER.ToString() + "#" + sOrdDis, DragDropEffects.Move) == DragDropEffects.None)
                            MostraOggetto(Pb_Term_Sel);

                    }
                }
            }
        }

        //======================

        #endregion drag espansioni_tastiere e terminali comuni




        private string getNomeConnettore(int Device, int OrdDevice, int Terminale)
        {
            // Builds a connector image name from the device code and the 0-based ordinal and
            // terminal, printed 1-based: device 1, ord 0, ter 4 gives "pbTAST_CONN_1_5". Device 3
            // omits the ordinal, so ter 0 gives "pbCEN_CONN_1". Codes not listed, such as 5 or 9,
            // return an empty string.
            String sTERMINALE_CONNETTORE = "";

            //=======================

            //ATTENZIONE ATTENZIONE!!!!ATTENZIONE!!!!
            //non basta cambiare qui i nomi !!! bisogna anche sincronizzare i controlli dentro l'impianto!!

            ///=======================================
            switch (Device)
            {
                case 1:
                    sTERMINALE_CONNETTORE = "pbTAST_CONN_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 2:
                    sTERMINALE_CONNETTORE = "pbESP_CONN_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 3:
                    sTERMINALE_CONNETTORE = "pbCEN_CONN_" + (Terminale + 1).ToString();
                    break;
                case 4:
                    sTERMINALE_CONNETTORE = "pbTAPP_CONN_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 6:
                    sTERMINALE_CONNETTORE = "pbSTERM_CONN_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 8:
                    sTERMINALE_CONNETTORE = "pbVIR_CONN_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 11:
                    sTERMINALE_CONNETTORE = "pbVIR1_CONN_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;

            }

            return sTERMINALE_CONNETTORE;



        }

        private string getNomeTerminale(int Device, int OrdDevice, int Terminale)
        {
            // Builds a terminal image name the same way, with 1-based numbers. Codes 3, 8 and 11
            // omit the ordinal, so device 8, ter 2 gives "pbVIR_TERM_3" for any ord, while
            // getNomeConnettore gives "pbVIR_CONN_1_3" for ord 0. Codes 5 and 9 are handled here
            // but not in getNomeConnettore; unlisted codes return "".
            String sTERMINALE_CONNETTORE = "";

            //=======================

            //ATTENZIONE ATTENZIONE!!!!ATTENZIONE!!!!
            //non basta cambiare qui i nomi !!! bisogna anche sincronizzare i controlli dentro l'impianto!!

            ///=======================================
            switch (Device)
            {
                case 1:
                    sTERMINALE_CONNETTORE = "pbTAST_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 2:
                    sTERMINALE_CONNETTORE = "pbESP_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 3:
                    sTERMINALE_CONNETTORE = "pbCEN_TERM_" + (Terminale + 1).ToString();
                    break;
                case 4:
                    sTERMINALE_CONNETTORE = "pbTAPP_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 5:
                    sTERMINALE_CONNETTORE = "pbLETT_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 6:  //STERM
                    sTERMINALE_CONNETTORE = "pbSTERM_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;
                case 8: //DCM
                    sTERMINALE_CONNETTORE = "pbVIR_TERM_" + (Terminale + 1).ToString();
                    break;
                case 9: //STAZ
                    sTERMINALE_CONNETTORE = "pbSTAZ_TERM_" + (OrdDevice + 1).ToString() + "_" + (Terminale + 1).ToString();
                    break;

                case 11: //DCM1
                    sTERMINALE_CONNETTORE = "pbVIR1_TERM_" + (Terminale + 1).ToString();
                    break;
            }

            return sTERMINALE_CONNETTORE;



        }







        #region MENU RAPIDO

        /// <summary>
        /// Stores the double-clicked terminal in the mi* fields and, when its state is neither 0
        /// nor 1, opens its page directly through toolStripMenuItem4_Click. A Tag without exactly
        /// four fields does nothing.
        /// </summary>
        private void Conn_DoubleClick(object sender, System.EventArgs e)
        {
            int device = 0, ord_effettivo = 0, ter = 0, ord_disegnato = 0;
            int statoter = 0;

            string[] tag = null;

            PictureBox p = (PictureBox)sender;

            tag = p.Tag.ToString().Split('-');
            //separo il tag dalla stringa
            if (tag.Length == 4)
            {
                device = Convert.ToInt32(tag[0]);
                ord_effettivo = Convert.ToInt32(tag[1]);
                ter = Convert.ToInt32(tag[2]);
                ord_disegnato = Convert.ToInt32(tag[3]);
                statoter = VerificaStatoterminale(device, ord_effettivo, ter);

                // The five mi* fields are the only link between a click and the later menu
                // handlers, which act on whichever terminal was clicked last; miStatoTerminale is
                // the state at click time.
                miDevice = device;
                miOrdDevice_effettivo = ord_effettivo;
                miOrdDevice_disegnato = ord_disegnato;
                miTerminale = ter;
                miStatoTerminale = statoter;

                if (statoter != 0 & statoter != 1) // se non ho messo fisicamente una resistenza 
                {
                    toolStripMenuItem4_Click(null, null);
                }

            }

        }

        /// <summary>
        /// Casts e to MouseEventArgs, so it only works when attached to an event that passes one;
        /// otherwise the cast throws. Only the right button opens the menu.
        /// </summary>
        private void Conn_Click(object sender, System.EventArgs e)
        {
            int device = 0, ord_effettivo = 0, ter = 0, ord_disegnato = 0;
            int statoter = 0;

            string[] tag = null;

            if (((MouseEventArgs)e).Button == MouseButtons.Right)    //solo se premei pulsante dx mouse
            {
                PictureBox p = (PictureBox)sender;

                tag = p.Tag.ToString().Split('-');
                //separo il tag dalla stringa
                if (tag.Length == 4)
                {
                    device = Convert.ToInt32(tag[0]);
                    ord_effettivo = Convert.ToInt32(tag[1]);
                    ter = Convert.ToInt32(tag[2]);
                    ord_disegnato = Convert.ToInt32(tag[3]);
                    statoter = VerificaStatoterminale(device, ord_effettivo, ter);

                    miDevice = device;
                    miOrdDevice_effettivo = ord_effettivo;
                    miOrdDevice_disegnato = ord_disegnato;
                    miTerminale = ter;
                    miStatoTerminale = statoter;

                    
                    // Once NumeroComponenti() reaches general.MAX_NUM_TERMINALI_COMMERCIALI, the
                    // menu opens only for terminals in a state other than 0 or 1. Terminals in
                    // state 0 or 1 show message string 30098 instead. Below the limit the menu
                    // opens for any state.
                    if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_COMMERCIALI) {
                        //se trovo la resistenza
                        if (statoter != 0 & statoter != 1)
                        {
                            // The menu builder is picked by device code: 4, then 8 or 11, then 9,
                            // then every other code. Each builder receives the state and the
                            // terminal location.
                            if (miDevice == 4)  //tapp
                            {
                                ConfiguraContextMenu_Tapparella(ref this.contextMenuStrip1, statoter, device, ord_effettivo, ter);
                            } else if (miDevice == 8 || miDevice == 11) { //virtuali
                                ConfiguraContextMenu_Virtuali(ref this.contextMenuStrip1, statoter, device, ord_effettivo, ter);
                            }
                            else if (miDevice == 9)  //STAZIONI
                            {
                                ConfiguraContextMenu_Stazioni(ref this.contextMenuStrip1, statoter, device, ord_effettivo, ter);
                            }
                            else
                            {
                                ConfiguraContextMenu(ref this.contextMenuStrip1, statoter, device, ord_effettivo, ter);
                            }
                            // The menu opens at the clicked image's top-left corner.
                            contextMenuStrip1.Show(p, new Point(0, 0));
                        }
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(30098, _DatiGlobali.StringheGlobali));
                        }
                    } else {
                        if (miDevice == 4)  //tapp
                        {
                            ConfiguraContextMenu_Tapparella(ref this.contextMenuStrip1, statoter, device, ord_effettivo, ter);
                        } else if (miDevice == 8 || miDevice == 11) { //virtuali
                            ConfiguraContextMenu_Virtuali(ref this.contextMenuStrip1, statoter, device, ord_effettivo, ter);
                        }
                        else if (miDevice == 9)  //STAZIONI
                        {
                            ConfiguraContextMenu_Stazioni(ref this.contextMenuStrip1, statoter, device, ord_effettivo, ter);
                        }
                        else
                        {
                            ConfiguraContextMenu(ref this.contextMenuStrip1, statoter, device, ord_effettivo, ter);
                        }
                        contextMenuStrip1.Show(p, new Point(0, 0));
                    }
                }
            }
        }

        /// <summary>
        /// Sets the remembered terminal to state "3" after general.InserisciTerminale with Assoluto
        /// succeeds; on failure the character is unchanged. Example: miTerminale 2 in "1111" gives
        /// "1131".
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            	
            AnnullaTaglia();

            string sTERMINALE_CONNETTORE;
                      

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo & miTerminale != -1)
                {
                    // The _ram index for each call here comes from
                    // general.TrovaIndiceCorrispondente, which takes firmware, model, device,
                    // effective ord and terminal.
                    if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware,  _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale), (int)dgt.enum_tipo_ingresso.Assoluto)) {  //1 => ingresso Assoluto
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, miTerminale) + "3" + currimpianto.componenti[i].terminali.Substring(miTerminale + 1);
                    }
                }
            }

            GestioneNumeroTerminali();

            if (miDevice == 4)  //tapp
            {
                // For device code 4, ConfiguraTerminaleTapparellaDomotica runs once after the
                // loop, whether or not InserisciTerminale succeeded.
                general.ConfiguraTerminaleTapparellaDomotica(ref _ram, _cliente, miOrdDevice_effettivo, miTerminale);
            }

            sTERMINALE_CONNETTORE = getNomeTerminale(miDevice, miOrdDevice_disegnato, miTerminale);

            PictureBox target = GetImmagine(sTERMINALE_CONNETTORE);

            // This item redraws through the ref overload with the image looked up by name; the
            // other items use the four-argument DisegnaTerminale.
            DisegnaTerminale(ref target, miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale, false, false);


        }

        /// <summary>
        /// Sets state "2" after InserisciTerminale with Resistivo succeeds. For device code 4, the
        /// ConfiguraTerminaleTapparellaDomotica call sits inside the loop, so it runs for each
        /// matching component even when the insert fails.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            

           AnnullaTaglia();

            
            for (Int32 i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo & miTerminale != -1)
                {
                    if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale), (int)dgt.enum_tipo_ingresso.Resistivo)) {  //0 => ingresso Resistivo
                         currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, miTerminale) + "2" + currimpianto.componenti[i].terminali.Substring(miTerminale + 1);
                    }
                    if (miDevice == 4)  //tapp
                    {
                        general.ConfiguraTerminaleTapparellaDomotica(ref _ram, _cliente, miOrdDevice_effettivo, miTerminale);
                    }

                    

                }
            }

            GestioneNumeroTerminali();

            DisegnaTerminale(miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale);

        }

        /// <summary>
        /// Resets a terminal in a state other than 0 or 1 to "1" and calls
        /// general.EliminaTerminale; a terminal already in state 0 or 1 is left alone.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

            byte type_amp;

            if (miStatoTerminale != 0 & miStatoTerminale != 1)
            {
                for (Int32 i =0; i < currimpianto.componenti.Length; i++)
                {
                    if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo & miTerminale != -1)
                    {
                        // For a ViaRadio component, if general.RestituisciNibble(0, type_amp) is
                        // non-zero, message 9474 is shown and the method returns before
                        // GestioneNumeroTerminali and the redraw.
                        if (currimpianto.componenti[i].ViaRadio == true) {
                            type_amp =_ram.prg_generic_term[general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale)].type_amp;
                            if (general.RestituisciNibble(0, type_amp) != 0) //se ho qualche resistenza
                            {
                                MessageBox.Show(StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali), ""); //ELIMINA TUTTE LE ASSOCIAZIONI
                                return;
                            }
                        }

                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, miTerminale) + "1" + currimpianto.componenti[i].terminali.Substring(miTerminale + 1);
                      
                        general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale));
                    }
                    
                }

                
                GestioneNumeroTerminali();
              
                DisegnaTerminale(miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale);
            }
        }

        /// <summary>
        /// Opens the remembered terminal's page through _myForm.VaiAScheda, passing a page code
        /// derived from the selected UT_PRJ tab: "STEM" becomes "TEM", "VIRT" becomes "VIR", and so
        /// on. A tab key not listed leaves the code "".
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            short index;
            short device = 0;

            string sKeyPage = "";

            switch (Convert.ToString(UT_PRJ.SelectedTab.Key))
            {
                case "ESPA":
                    sKeyPage = "ESP";

                    break;

                case "TAST":
                    sKeyPage = "TAS";

                    break;


                case "LETT":
                    sKeyPage = "LET";


                    break;


                case "SIRE":
                    sKeyPage = "SIR";


                    break;


                case "STAP":
                    sKeyPage = "TAP";


                    break;


                case "STEM": //STERM
                    sKeyPage = "TEM";


                    break;


                case "VIRT": //DCM
                    sKeyPage = "VIR";


                    break;


                case "STAZ": //STAZIONI
                    sKeyPage = "STA";


                    break;




            }

            toolTip1.Hide(pnlDrawing);  //all'apertura di una nuova finestra chiudi il tooltip
            // For device code 0 or 3 with miTerminale above N_TTX, the "USCITA" page is opened
            // with a negative code: terminal 11 gives -1 and terminal 15 gives -5. Any other
            // terminal above N_TTX keeps code 0. Every other terminal opens "ZONA" with the index
            // from TrovaIndiceCorrispondente.
            if ((miDevice == 0 | miDevice == 3) & miTerminale > N_TTX)
            {
                switch (miTerminale)
                {
                    case 11:
                        device = -1;

                        break;
                    case 12:
                        device = -2;

                        break;
                    case 13:
                        device = -3;

                        break;
                    case 14:
                        device = -4;

                        break;
                    case 15:
                        device = -5;

                        break;

                }
                _myForm.VaiAScheda("USCITA", device.ToString(), "", "T", sKeyPage, "");
            }
            else
            {
                index = general.TrovaIndiceCorrispondente(_cliente.Firmware,  _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale);
                _myForm.VaiAScheda("ZONA", index.ToString(), "", "T", sKeyPage, "");
            }


        }

        /// <summary>
        /// Sets state "4" after InserisciTerminale with Doppio_Resistivo succeeds, then for device
        /// code 4 configures the terminal once after the loop, as toolStripMenuItem1_Click does.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo & miTerminale != -1)
                {
                    if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale), (int)dgt.enum_tipo_ingresso.Doppio_Resistivo)) {  // 2 => doppio resistivo
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, miTerminale) + "4" + currimpianto.componenti[i].terminali.Substring(miTerminale + 1);
                    }
                    
                }
            }

            GestioneNumeroTerminali();
            if (miDevice == 4)  //tapp
            {
                general.ConfiguraTerminaleTapparellaDomotica(ref _ram, _cliente, miOrdDevice_effettivo, miTerminale);
            }

            DisegnaTerminale(miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale);

        }

        /// <summary>
        /// Sets state "5" after InserisciTerminale with Normalmente_Chiuso succeeds. Unlike the
        /// other insert items, it has no device code 4 step.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
           
            AnnullaTaglia();

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo & miTerminale != -1)
                {
                    if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale), (int)dgt.enum_tipo_ingresso.Normalmente_Chiuso)) {  //3 => ingresso normalmente chiuso
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, miTerminale) + "5" + currimpianto.componenti[i].terminali.Substring(miTerminale + 1);
                    }
                }
            }

            GestioneNumeroTerminali();

            DisegnaTerminale(miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale);
        }

        /// <summary>
        /// Marks the remembered terminal for a cut instead of deleting it. The slot becomes "1" and
        /// the image is hidden, but EliminaTerminale is not called, and the terminal is kept in
        /// sCut with bDoTaglia set.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Any earlier pending cut is cancelled first, so its source is restored and shown.
            AnnullaTaglia();

            // Terminals for which IsEspViaRadio is true cannot be cut; bDoTaglia is cleared and
            // nothing changes.
            if(IsEspViaRadio(miDevice,miOrdDevice_effettivo,miTerminale))
            {
                bDoTaglia = false;
                return;
            }
            if (miStatoTerminale != 0 & miStatoTerminale != 1)
            {
                // A cut is recorded only for a terminal in a state other than 0 or 1; otherwise
                // bDoTaglia ends false.
                bDoTaglia = true;


                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo & miTerminale != -1)
                    {
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, miTerminale) + "1" + currimpianto.componenti[i].terminali.Substring(miTerminale + 1);

                    }
                }

                // sCut uses the drag payload format, device#ord#ter#state#drawnOrd. Example:
                // device 2, ord 1, ter 3, state 4, drawn ord 0 gives "2#1#3#4#0".
                sCut = miDevice.ToString() + "#" + miOrdDevice_effettivo.ToString() + "#" + miTerminale.ToString() + "#" + miStatoTerminale.ToString() + "#" + miOrdDevice_disegnato.ToString();

                //toglie volante
                
                NascondiOggetto(getNomeTerminale(miDevice, miOrdDevice_disegnato, miTerminale));

                
                GestioneNumeroTerminali();

                return;
            }
            bDoTaglia = false;
        }
  #endregion MENU RAPIDO

    }





    /// FINE


}
