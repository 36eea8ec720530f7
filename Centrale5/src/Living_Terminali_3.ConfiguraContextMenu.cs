/*
 * Builds the right-click menus and hover tooltips for the `pnlDrawing` panel, where each component
 * keeps its terminals' states as one digit per terminal in its `terminali` string. The mouse
 * handlers hit-test with `ElaboraSelezione` and read the terminal's digit. The click handler
 * stores the hit in `SelDevice`, `SelOrdDevice`, `SelTerminale` and `SelStatoTerminale`, then
 * builds and shows the menu that fits that state, the radio flag and any pending cut. The menu
 * item handlers act only on those `Sel` fields, so the fields must be set before a menu is shown.
 * Giving a terminal a sensor type rewrites its digit and resets the matching `_ram` tables through
 * `InserisciTerminale`, deleting reverts them through `EliminaTerminale`, and every change ends by
 * re-enabling or disabling components against `NumeroComponenti` and repainting.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public	partial class Living_Terminali_3 : Form
    {
        /// <summary>
        /// Returns the control's horizontal position summed with the `Left` of every ancestor,
        /// which gives its X offset from the top-level container. `pnlDrawing_MouseMove` uses it to
        /// turn the screen cursor position into panel coordinates.
        /// </summary>
        private int TrovaOffsetX(Control Obj)
        {

            int iff=0;

            Control ControlloLoop = Obj;
            iff += Obj.Left;
            try
            {
                while (true)
                {

                    // The walk has no explicit end test. Once `Parent` is null, reading `Left`
                    // throws, and the catch returns the sum built so far.
                    ControlloLoop = ControlloLoop.Parent;
                    iff += ControlloLoop.Left;

                }
            }
            catch
            {
                return iff;
            }
        }
        /// <summary>
        /// Same walk as `TrovaOffsetX`, but it sums `Top` values to give the vertical offset.
        /// </summary>
        private int TrovaOffsetY(Control Obj)
        {
            int iff = 0;
            Control ControlloLoop = Obj;
            iff += Obj.Top;
            try

            {
                while (true)
                {
                    // The loop ends only through the exception raised when the top of the parent
                    // chain is reached.
                    ControlloLoop = ControlloLoop.Parent;
                    iff += ControlloLoop.Top;
                }
            }
            catch
            {

                return iff;
            }
        }
        /// <summary>
        /// Finds the component with this device and ordinal and returns the digit at position
        /// `Terminale` of its `terminali` string. For example, if `terminali` is "01240000000" and
        /// `Terminale` is 3, the result is 4. The first matching component wins. An index past the
        /// string's end makes `Substring` throw.
        /// </summary>
        private int VerificaStatoterminale(int Device,int ordDevice, int Terminale)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == Device) &
                   (currimpianto.componenti[i].ord == ordDevice))
                        return Convert.ToInt32(currimpianto.componenti[i].terminali.Substring(Terminale, 1));
            }
            return 0; //componenti non selezionati nel dispositivo.
        }
        /// <summary>
        /// Rebuilds `contextMenu` for one terminal from its state digit. State 0 can only receive a
        /// pending paste. State 1 offers the sensor types and delete. States 2 to 5 offer the full
        /// editing menu. Labels come from `CercaStringa` on the global string table, and radio
        /// components get their own label set. Clearing first keeps items from piling up across
        /// right-clicks.
        /// </summary>
        private void ConfiguraContextMenu(ref ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice)
        {
            bool LocIsRF = false;
            contextMenu.Items.Clear();

            // A component counts as radio if any entry with this device and ordinal has `ViaRadio`
            // set.
            for (int i = 0; i < MAX_NUM_DEVICES; i++)
            {
                if (currimpianto.componenti[i].device == device)
                {
                    if (currimpianto.componenti[i].ord == ordDevice)
                    {
                        if (currimpianto.componenti[i].ViaRadio)
                            LocIsRF = true;
                    }
                }
            }

            switch (StatoTerminale)
            {
                case 0:
                    // The paste item is offered only while `bDoTaglia` says a cut is pending.
                    if (bDoTaglia) contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, this._DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, new EventHandler(this.toolStripMenuItem8_Click));
                    break;
                case 1:
                    // The same handlers serve wired and radio components; only the label text
                    // differs.
                    if (!LocIsRF) contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, this._DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, new EventHandler(this.toolStripMenuItem2_Click));
                    else contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, this._DatiGlobali.StringheGlobali, 105, true), pbSensore.Image, new EventHandler(this.toolStripMenuItem2_Click));
                    if (!LocIsRF)
                    {
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, this._DatiGlobali.StringheGlobali, 0, true), pbBadenia.Image, new EventHandler(this.toolStripMenuItem1_Click));
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, this._DatiGlobali.StringheGlobali, 101, true), pbIO.Image, new EventHandler(this.toolStripMenuItem5_Click));
                    }
                    else
                    {
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, this._DatiGlobali.StringheGlobali, 107, true), pbBadenia.Image, new EventHandler(this.toolStripMenuItem1_Click));
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, this._DatiGlobali.StringheGlobali, 108, true), pbIO.Image, new EventHandler(this.toolStripMenuItem5_Click));
                    }
                    if (!LocIsRF)
                    {
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, this._DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, new EventHandler(this.toolStripMenuItem6_Click));
                    }
                    else
                    {
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, this._DatiGlobali.StringheGlobali, 106, true), pbDouble.Image, new EventHandler(this.toolStripMenuItem6_Click));
                    }
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, this._DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, new EventHandler(this.toolStripMenuItem3_Click));

                    if (bDoTaglia)
                    {
                        // A pending cut is pasted only onto wired components, matching the cut
                        // handler, which refuses radio components.
                        if (!LocIsRF) contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, this._DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, new EventHandler(this.toolStripMenuItem8_Click));
                    }
                    break;
                default://2, 3, 4, 5
                    // This branch reads the `Sel` fields rather than the parameters, so the caller
                    // must set them first. A radio terminal whose low nibble of `type_amp` is
                    // non-zero gets only the description item; the inline note says this avoids
                    // losing the amp.
                    if ((!LocIsRF) || (general.RestituisciNibble(0, this._ram.prg_generic_term[general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale)].type_amp) == 0))// non perdo l'amp.
                    { 
                        if (!LocIsRF) contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, this._DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, new EventHandler(this.toolStripMenuItem2_Click));
                        else contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, this._DatiGlobali.StringheGlobali, 105, true), pbSensore.Image, new EventHandler(this.toolStripMenuItem2_Click));
                        if (!LocIsRF)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, this._DatiGlobali.StringheGlobali, 0, true), pbBadenia.Image, new EventHandler(this.toolStripMenuItem1_Click));
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, this._DatiGlobali.StringheGlobali, 101, true), pbIO.Image, new EventHandler(this.toolStripMenuItem5_Click));
                        }
                        else
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, this._DatiGlobali.StringheGlobali, 107, true), pbBadenia.Image, new EventHandler(this.toolStripMenuItem1_Click));
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, this._DatiGlobali.StringheGlobali, 108, true), pbIO.Image, new EventHandler(this.toolStripMenuItem5_Click));
                        }


                        // Repeats the radio check from the top of the method with the same inputs.
                        for (int i = 0; i < MAX_NUM_DEVICES; i++)
                        {
                            if (currimpianto.componenti[i].device == device)
                            {
                                if (currimpianto.componenti[i].ord == ordDevice)
                                {
                                    if (currimpianto.componenti[i].ViaRadio)
                                        LocIsRF = true;
                                }
                            }
                        }

                        if (!LocIsRF)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, this._DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, new EventHandler(this.toolStripMenuItem6_Click));
                        }
                        else
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, this._DatiGlobali.StringheGlobali, 106, true), pbDouble.Image, new EventHandler(this.toolStripMenuItem6_Click));
                        }
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, this._DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, new EventHandler(this.toolStripMenuItem3_Click));

                        // A string of "-" added to a `ContextMenuStrip` becomes a separator line.
                        contextMenu.Items.Add("-");

                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, this._DatiGlobali.StringheGlobali, 103, true), pbDescrizione.Image, new EventHandler(this.toolStripMenuItem4_Click));

                        contextMenu.Items.Add("-");


                        // For wired terminals the last item toggles between paste (a cut is
                        // pending) and cut (nothing pending), so only one pending cut exists at a
                        // time.
                        if (!LocIsRF)
                        {
                            if (bDoTaglia) contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, this._DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, new EventHandler(this.toolStripMenuItem8_Click));
                            else contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, this._DatiGlobali.StringheGlobali, 104, true), pbCut.Image, new EventHandler(this.toolStripMenuItem7_Click));
                        }
                    }
                    else
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, this._DatiGlobali.StringheGlobali, 103, true), pbDescrizione.Image, new EventHandler(this.toolStripMenuItem4_Click));
                    break;

            }
        }
        /// <summary>
        /// Menu for the fixed outputs (terminals 11 to 13): it holds only the description item.
        /// </summary>
        private void ConfiguraContextMenuUscite(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9317, this._DatiGlobali.StringheGlobali, 0, true), pbDescrizione.Image, new EventHandler(this.toolStripMenuItem4_Click));
        }
        /// <summary>
        /// Menu for a whole device, shown when the click hits a device but no terminal. Wired
        /// devices get the bulk-assign items, the middle two only when `SelDevice` is not 0. Device
        /// 2 gets an extra item and, when it is radio, an extra delete item. Every device gets the
        /// two delete items. The `device` argument drives the radio test while `SelDevice` drives
        /// the device-type tests, so both must refer to the same device.
        /// </summary>
        private void ConfiguraContextMenuDevices(ref ContextMenuStrip contextMenu, int device, int ordDevice)
        {
            bool LocIsRF = false;
            for (int i = 0; i < MAX_NUM_DEVICES; i++)
            {
                if (currimpianto.componenti[i].device == device)
                {
                    if (currimpianto.componenti[i].ord == ordDevice)
                    {
                        if (currimpianto.componenti[i].ViaRadio)
                            LocIsRF = true;
                    }
                }
            }

            contextMenu.Items.Clear();

            if (!LocIsRF)
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, this._DatiGlobali.StringheGlobali, 100, true), pbSensore.Image, new EventHandler(this.toolStripMenuItem10_Click));
            if (SelDevice != 0)
            {
                if (!LocIsRF)
                {
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, this._DatiGlobali.StringheGlobali, 101, true), pbBadenia.Image, new EventHandler(this.toolStripMenuItem11_Click));
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, this._DatiGlobali.StringheGlobali, 102, true), pbIO.Image, new EventHandler(this.toolStripMenuItem12_Click));
                }
            }
            if (!LocIsRF)
            {
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, this._DatiGlobali.StringheGlobali, 103, true), pbDouble.Image, new EventHandler(this.toolStripMenuItem13_Click));
            }
            if (SelDevice == 2)
            {
                contextMenu.Items.Add("-");
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9429, this._DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, new EventHandler(this.toolStripMenuItem15_Click));
            }
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, this._DatiGlobali.StringheGlobali, 104, true), pbElimina.Image, new EventHandler(this.toolStripMenuItem9_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, this._DatiGlobali.StringheGlobali, 105, true), pbElimina.Image, new EventHandler(this.toolStripMenuItem14_Click));
            if (SelDevice == 2)
            {
                if (LocIsRF)
                {
                    contextMenu.Items.Add("-");
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9453, this._DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, new EventHandler(this.toolStripMenuItem16_Click));
                }//ELIMINAZIONE TERMINALI VIA RADIO
            }
        }
        /// <summary>
        /// Right-click entry point. The -1 defaults let `ElaboraSelezione` signal "nothing hit".
        /// The result picks a terminal menu (0 to 10), a fixed-output menu (11 to 13) or a device
        /// menu (no terminal, device hit).
        /// </summary>
        private void pnlDrawing_Click(object sender, EventArgs e)
        {

            int Mydev = -1;
            int MyOrdDev = -1;
            int Terminale = -1;
            System.Drawing.Point po = new System.Drawing.Point();
            // The cast assumes the panel's `Click` always carries `MouseEventArgs`, as mouse
            // clicks do.
            MouseEventArgs mme = (MouseEventArgs)e;

            if (mme.Button == MouseButtons.Right)
            {
                ElaboraSelezione(mme.X, mme.Y, ref Mydev, ref MyOrdDev, ref Terminale);

                if ((Terminale != -1) & (Terminale < 11))//11 in tutto!
                {
                    int LocStato = VerificaStatoterminale(Mydev, MyOrdDev, Terminale);
                    // Once the component count reaches `MAX_NUM_TERMINALI_COMMERCIALI`, empty (0)
                    // and state-1 terminals get no menu, so no further terminal can be assigned.
                    // Below the limit every terminal gets one.
                    if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_COMMERCIALI)
                    {
                        //stati dei terminali: 0=vuoto, 1=radio
                        if ((LocStato != 0) & (LocStato != 1))
                        {
                            // The `Sel` fields are set before `ConfiguraContextMenu` because its
                            // default branch and every menu handler read them.
                            SelDevice = Mydev;
                            SelOrdDevice = MyOrdDev;
                            SelTerminale = Terminale;
                            SelStatoTerminale = LocStato;
                            po.X = mme.X;
                            po.Y = mme.Y;

                            ConfiguraContextMenu(ref contextMenuStrip1, LocStato, SelDevice, SelOrdDevice);
                            contextMenuStrip1.Show((Control)this.pnlDrawing, po);
                        }
                    }
                    else
                    {
                        SelDevice = Mydev;
                        SelOrdDevice = MyOrdDev;
                        SelTerminale = Terminale;
                        SelStatoTerminale = LocStato;
                        po.X = mme.X;
                        po.Y = mme.Y;

                        ConfiguraContextMenu(ref contextMenuStrip1, LocStato, SelDevice, SelOrdDevice);
                        contextMenuStrip1.Show((Control)this.pnlDrawing, po);
                    }
                }
                else if ((Terminale == 11) | (Terminale == 12) | (Terminale == 13))
                {
                    SelDevice = Mydev;
                    SelOrdDevice = MyOrdDev;
                    SelTerminale = Terminale;
                    po.X = mme.X;
                    po.Y = mme.Y;

                    ConfiguraContextMenuUscite(ref contextMenuStrip1);
                    contextMenuStrip1.Show((Control)this.pnlDrawing, po);
                }
                else if ((Terminale == -1) && (Mydev != -1) && (MyOrdDev != -1))
                {
                    SelDevice = Mydev;
                    SelOrdDevice = MyOrdDev;
                    SelTerminale = Terminale;
                    po.X = mme.X;
                    po.Y = mme.Y;
                    ConfiguraContextMenuDevices(ref contextMenuStrip1, SelDevice, SelOrdDevice);
                    // For device 1 the menu is built but not shown when
                    // `_ram.tastiere[SelOrdDevice].TipoTastiera` is 3 or 5. `SelOrdDevice` indexes
                    // `tastiere` directly here.
                    if ((SelDevice != 1) || ((_ram.tastiere[SelOrdDevice].TipoTastiera != 3) && (_ram.tastiere[SelOrdDevice].TipoTastiera != 5)))
                        contextMenuStrip1.Show((Control)this.pnlDrawing, po);
                }

            }
        }
        /// <summary>
        /// Builds tooltip text for a terminal from the `_ram` tables, found through the index
        /// `TrovaIndiceCorrispondente` returns for the device, ordinal and terminal. An index of -1
        /// or any exception yields an empty string.
        /// </summary>
        private string NomeTerminale(int Device, int ordDevice, int Terminale, int StatoTerminale, bool ShowDouble)
        {
            short i;
            int Offset = -1;
            string Testo = "";

            try
            {
                i = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)Device, (short)ordDevice, (short)Terminale);
                if (i > -1)
                {
                    if (ShowDouble)
                    {
                        // State 5 has two logical halves. The second description sits
                        // `MAX_NUM_TERMINALI_LOGICI` entries later, and the second contact ID sits
                        // `MAX_NUM_TERMINALI_FISICI` entries later. The text therefore runs to
                        // four lines.
                        if (StatoTerminale == 5)
                        {
                            Testo = _ram.Descrizioni.logici[i].descrizione.Trim() + "\n" + _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione.Trim();
                            Testo = Testo + "\n" + myLib.StringheFunct.CercaStringa(9036, this._DatiGlobali.StringheGlobali, 107, true) + " 1: " + _ram.VettoreContactIDTerminaliFisici[i].ToString();
                            Testo = Testo + "\n" + myLib.StringheFunct.CercaStringa(9036, this._DatiGlobali.StringheGlobali, 107, true) + " 2: " + _ram.VettoreContactIDTerminaliFisici[i + general.MAX_NUM_TERMINALI_FISICI].ToString();
                            return Testo;
                        }
                        else
                        {
                            Testo = _ram.Descrizioni.logici[i].descrizione.Trim();
                            if (general.EsisteTerminaleFisicoAssociato(_ram, i, Offset))
                                if (Offset >= 0)
                                    Testo = Testo + " (" + _ram.Descrizioni.sensorivideo[Offset].descrizione + ")";
                            // State 3 shows the description without the contact-ID line.
                            if (StatoTerminale != 3)
                            {
                                Testo = Testo + "\n" + myLib.StringheFunct.CercaStringa(9036, this._DatiGlobali.StringheGlobali, 107, true) + ": " + _ram.VettoreContactIDTerminaliFisici[i].ToString();
                            }
                            return Testo;
                        }
                    }
                    else
                    {
                        Testo = _ram.Descrizioni.logici[i].descrizione.Trim();
                        Testo = Testo + "\n" + myLib.StringheFunct.CercaStringa(9036, this._DatiGlobali.StringheGlobali, 107, true) + ": " + _ram.VettoreContactIDTerminaliFisici[i].ToString();
                        return Testo;
                    }
                }
                else
                {
                    return "";
                }

            }
            catch
            {
                return "";
            }

        }
        /// <summary>
        /// Maps the fixed-output terminal codes 11 to 15 to `uscitefisse` entries 0 to 4. Any other
        /// code gives an empty string.
        /// </summary>
        private string NomeUscitaFissa(int Terminale)
        {
            switch (Terminale)
            {
                case 11: return _ram.Descrizioni.uscitefisse[0].descrizione.Trim();
                case 12: return _ram.Descrizioni.uscitefisse[1].descrizione.Trim();
                case 13: return _ram.Descrizioni.uscitefisse[2].descrizione.Trim();
                case 14: return _ram.Descrizioni.uscitefisse[3].descrizione.Trim();
                case 15: return _ram.Descrizioni.uscitefisse[4].descrizione.Trim();
                default: return "";
            }

        }
        /// <summary>
        /// Hover feedback. It sets the cursor and tooltip for whatever lies under the mouse.
        /// </summary>
        private void pnlDrawing_MouseMove(object sender, MouseEventArgs e)
        {
            int X = 0;
            int Y = 0;
            int Mydev = -1;
            int MyOrdDev = -1;
            int Terminale = -1;

            // The position comes from the screen cursor minus the panel's summed offsets and fixed
            // corrections of 5 and 30 pixels. It is not taken from `e`.
            X = Control.MousePosition.X - TrovaOffsetX(this.pnlDrawing) - 5;
            Y = Control.MousePosition.Y - TrovaOffsetY(this.pnlDrawing) - 30;

            ElaboraSelezione(X, Y, ref Mydev, ref MyOrdDev, ref Terminale);
            // The cursor and tooltip are updated only when the hit terminal code differs from
            // `_OldTerminale`. Moving within the same terminal does not re-show the tooltip.
            // Moving between two areas that both give -1 leaves the cursor as it was.
            if (Terminale != _OldTerminale)
            {
                _OldTerminale = Terminale;
                if ((Terminale != -1) & (Terminale < 11))
                {//terminali!
                    int LocStato = VerificaStatoterminale(Mydev, MyOrdDev, Terminale);
                    if ((LocStato != 0) & (LocStato != 1))
                    {
                        Cursor = Cursors.Hand;
                        // The four-line state-5 text is drawn 90 pixels above the pointer, and the
                        // two-line texts 45 pixels above, so the tooltip does not cover the
                        // pointer.
                        if (LocStato == 5)
                            toolTip1.Show(NomeTerminale(Mydev, MyOrdDev, Terminale, LocStato, true), this.pnlDrawing, X, Y - 90);
                        else
                            toolTip1.Show(NomeTerminale(Mydev, MyOrdDev, Terminale, LocStato, true), this.pnlDrawing, X, Y - 45);
                    }
                    else
                    {
                        // State 1 still shows the hand cursor without a tooltip, since it can be
                        // clicked to assign a sensor. State 0 shows the default cursor.
                        if (LocStato == 0)
                            Cursor = Cursors.Default;
                        else
                            Cursor = Cursors.Hand;
                        toolTip1.Hide(this.pnlDrawing);
                    }
                }
                else if ((Terminale == 11) | (Terminale == 12) | (Terminale == 13) | (Terminale == 14) | (Terminale == 15))
                {
                    Cursor = Cursors.Hand;
                    toolTip1.Show(NomeUscitaFissa(Terminale), this.pnlDrawing, X, Y - 30);
                }
                else
                {
                    if ((Mydev != -1) && (MyOrdDev != -1))
                    {
                        Cursor = Cursors.Hand;
                        toolTip1.Hide(this.pnlDrawing);
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                        toolTip1.Hide(this.pnlDrawing);
                    }
                }
            }

        }
        /// <summary>
        /// Assigns sensor type 0 and writes digit "2" into the terminal's slot. For example,
        /// `terminali` "01100000000" with `SelTerminale` 1 becomes "0" + "2" + "100000000" =
        /// "02100000000". The digit changes only if `InserisciTerminale` returns true.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {//SENSORE DI PRESENZA
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == SelDevice) & (currimpianto.componenti[i].ord == SelOrdDevice) & (SelTerminale != -1))
                {

                    if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello,
                        (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 0))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "2" +
                            currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                }
            }
            // Re-evaluates the component limit after the change and then repaints so the new state
            // is drawn.
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI) AbilitaComponentiNonAttivi();
            else DisabilitaComponentiAttivi();

            pnlDrawing.Refresh();
        }
        /// <summary>
        /// Same flow as `toolStripMenuItem2_Click` with type 1, storing digit "3".
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == SelDevice) & (currimpianto.componenti[i].ord == SelOrdDevice) & (SelTerminale != -1))
                {
                    if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello,
                        (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 1))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale)
                            + "3" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                }
            }
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI) AbilitaComponentiNonAttivi();
            else DisabilitaComponentiAttivi();
            pnlDrawing.Refresh();
        }
        /// <summary>
        /// Same flow with type 2, storing digit "4".
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == SelDevice) & (currimpianto.componenti[i].ord == SelOrdDevice) & (SelTerminale != -1))
                {
                    if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello,
                        (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 2))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "4" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                }
            }
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI) AbilitaComponentiNonAttivi();
            else DisabilitaComponentiAttivi();
            pnlDrawing.Refresh();
        }
        /// <summary>
        /// Same flow with type 3, storing digit "5", the double (two-half) terminal that
        /// `NomeTerminale` shows with two descriptions.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == SelDevice) & (currimpianto.componenti[i].ord == SelOrdDevice) & (SelTerminale != -1))
                {
                    if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello,
                        (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 3))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "5" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                }
            }
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI) AbilitaComponentiNonAttivi();
            else DisabilitaComponentiAttivi();
            pnlDrawing.Refresh();
        }
        /// <summary>
        /// Any entry whose tipo_term is not a sensor type (0 to 3), 0x4 or 0xff is first
        /// overwritten with 0xff. The search then returns the first index under
        /// MAX_NUM_TERMINALI whose entry is 0x4 or 0xff, or 0xff when there is none.
        /// </summary>
        private int NuovoTerminaleLogico()
        {
            for (int i = 0; i < this._ram.Terminali.Length; i++)
            {
                if ((this._ram.Terminali[i].tipo_term > 0x3) & (this._ram.Terminali[i].tipo_term != 0x4) & (this._ram.Terminali[i].tipo_term != 0xff))
                {
                    this._ram.Terminali[i].tipo_term = 0xff;
                }
            }
            // Only the first `MAX_NUM_TERMINALI` entries are searched, although the clean-up loop
            // above covers the whole array.
            for (int i = 0; i < general.MAX_NUM_TERMINALI; i++)
                if ((this._ram.Terminali[i].tipo_term == 0x4) | (this._ram.Terminali[i].tipo_term == 0xff)) return i;

            return 0xff;
        }
        /// <summary>
        /// Converts a state digit into the `tipo_term` code used in `_ram.Terminali`. States 2 to 5
        /// map to codes 0 to 3, which match the types the menu handlers pass to
        /// `InserisciTerminale`. Every other state maps to 0x4, the code `EliminaTerminale` writes
        /// for an empty terminal.
        /// </summary>
        private byte TrasCodificaTerminale(byte MioTerm)
        {
            switch (MioTerm)
            {
                case 0://Radio
                    return 0x4;
                case 1://Commerciale gestione assente
                    return 0x4;
                case 2://Sensore di Presenza normalmente chiuso
                    return 0;
                case 3://Sensore di Badenia normalmente chiuso
                    return 1;
                case 4://Sensore IO normalmente chiuso
                    return 2;
                case 5://Sensore IO+Presenza normalmente chiuso
                    return 3;
                default://Sensore Assente
                    return 0x4;
            }
        }

        /// <summary>
        /// Writes a new sensor type for one physical index and resets the data tied to that index.
        /// The logical descriptions are copied from the physical one, the second half getting a "D"
        /// suffix. The voice message is synchronized. Terminal, zone and event records are cleared.
        /// Output options and icon are reset, and dimmer and `evento4` links to the index are
        /// removed. It returns true once every step has run.
        /// </summary>
        private bool InserisciTerminale(short IndiceFisico, byte TipoTerm)
        {
            bool Finito = false;
            
            _ram.Terminali[IndiceFisico].tipo_term = TipoTerm;
            _ram.Descrizioni.logici[IndiceFisico].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione;
            // The second logical description lives `MAX_NUM_TERMINALI_LOGICI` entries after the
            // first, the same layout `NomeTerminale` reads.
            _ram.Descrizioni.logici[IndiceFisico + general.MAX_NUM_TERMINALI_LOGICI].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione + "D";

                //************** message vocali  sincronizzazione
                if (IndiceFisico < 100)
                    _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg(33) + IndiceFisico].TTS = _ram.Descrizioni.fisici[IndiceFisico].descrizione;

            //************** pulisco 

            PulisciTerminale(IndiceFisico);

            // Alarm-zone, exclusion and realtime events are each cleared twice, at the index and
            // `MAX_NUM_TERMINALI_FISICI` entries later, covering both halves of a terminal. Tamper
            // is cleared only once.
            PulisciZona(IndiceFisico);
            PulisciEvento(general.ALLARME_ZONA + IndiceFisico, IndiceFisico);
            PulisciEvento(general.ALLARME_ZONA + general.MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);
            PulisciEvento(general.SABOTAGGIO_TERMINALE + IndiceFisico, IndiceFisico);
            PulisciEvento(general.ESCLUSIONE_ZONA + IndiceFisico, IndiceFisico);
            PulisciEvento(general.ESCLUSIONE_ZONA + general.MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);

            PulisciEvento(general.TEMPOREALE_ZONA + IndiceFisico, IndiceFisico);
            PulisciEvento(general.TEMPOREALE_ZONA + general.MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);

            _ram.VettoreAltreOpzioniUscite[IndiceFisico] = 0;
            _ram.VettoreIconeUscite_ON[IndiceFisico] = 0x4;

            // Any dimmer-event output pointing at this index is unlinked. The marker is 255 for
            // firmware below 3.0 and 65535 otherwise, and the stored level is zeroed.
            for (int Eventodimmer = 0; Eventodimmer < _ram.uscite_dimmer_eventi.Length; Eventodimmer++)
            {
                for (int dimmers = 0; dimmers < _ram.uscite_dimmer_eventi[Eventodimmer].out_dimm_evt.Length; dimmers++)
                {
                    if (_ram.uscite_dimmer_eventi[Eventodimmer].out_dimm_evt[dimmers].uscita == IndiceFisico)
                    {
                        if (myLib.general.FirmwareMinoreDi(this._cliente, "3.0"))
                            _ram.uscite_dimmer_eventi[Eventodimmer].out_dimm_evt[dimmers].uscita = 255;
                        else 
                            _ram.uscite_dimmer_eventi[Eventodimmer].out_dimm_evt[dimmers].uscita = 65535;
                        _ram.uscite_dimmer_eventi[Eventodimmer].out_dimm_evt[dimmers].valore = 0;
                    }
                }
            }
            // `evento4` macros of type 2, 3, 4, 5, 12 or 13 whose parameter equals this index are
            // reset to type 0 and parameter 0. Other macro types keep their parameter.
            for (int evento4index = 0; evento4index < _ram.evento4.Length; evento4index++)
            {
                if (((_ram.evento4[evento4index].macro_type == 0x4) || (_ram.evento4[evento4index].macro_type == 0x5)
                    || (_ram.evento4[evento4index].macro_type == 0x2) || (_ram.evento4[evento4index].macro_type == 0x3)
                    || (_ram.evento4[evento4index].macro_type == 12)) || (_ram.evento4[evento4index].macro_type == 0x0d))
                {
                    if (_ram.evento4[evento4index].macro_param == IndiceFisico)
                    {
                        _ram.evento4[evento4index].macro_type = 0;
                        _ram.evento4[evento4index].macro_param = 0;
                    }
                }
            }
            Finito = true;
            return Finito;
        }
        /// <summary>
        /// Returns a physical index to the empty state. The voice text becomes a lookup string
        /// followed by the 1-based number, the type becomes 0x4, and output options and icon are
        /// reset. The contact ID is renumbered 1-based, so index 4 gets ID 5. Dimmer and macro
        /// links are removed as in `InserisciTerminale`.
        /// </summary>
        private void EliminaTerminale(short  IndiceFisico)
        {//per elminare non serve inserire 
            if (IndiceFisico < 100)
                _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg(33) + IndiceFisico].TTS = myLib.StringheFunct.CercaStringa(9063, this._DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(IndiceFisico + 1);
            _ram.Terminali[IndiceFisico].tipo_term = 0x4;
            _ram.VettoreAltreOpzioniUscite[IndiceFisico] = 0;
            _ram.VettoreIconeUscite_ON[IndiceFisico] = 0x4;
            _ram.VettoreContactIDTerminaliFisici[IndiceFisico] = Convert.ToUInt16(IndiceFisico + 1);
            for (int Eventodimmer = 0; Eventodimmer < _ram.uscite_dimmer_eventi.Length; Eventodimmer++)
            {
                for (int dimmers = 0; dimmers < _ram.uscite_dimmer_eventi[Eventodimmer].out_dimm_evt.Length; dimmers++)
                {
                    if (_ram.uscite_dimmer_eventi[Eventodimmer].out_dimm_evt[dimmers].uscita == IndiceFisico)
                    {
                        if (myLib.general.FirmwareMinoreDi(this._cliente, "3.0"))
                            _ram.uscite_dimmer_eventi[Eventodimmer].out_dimm_evt[dimmers].uscita = 255;
                        else
                            _ram.uscite_dimmer_eventi[Eventodimmer].out_dimm_evt[dimmers].uscita = 65535;
                        _ram.uscite_dimmer_eventi[Eventodimmer].out_dimm_evt[dimmers].valore = 0;
                    }
                }
            }
            for (int evento4index = 0; evento4index < _ram.evento4.Length; evento4index++)
            {
                if (((_ram.evento4[evento4index].macro_type == 0x4) || (_ram.evento4[evento4index].macro_type == 0x5)
                    || (_ram.evento4[evento4index].macro_type == 0x2) || (_ram.evento4[evento4index].macro_type == 0x3)
                    || (_ram.evento4[evento4index].macro_type == 12)) || (_ram.evento4[evento4index].macro_type == 0x0d))
                {
                    if (_ram.evento4[evento4index].macro_param == IndiceFisico)
                    {
                        _ram.evento4[evento4index].macro_type = 0;
                        _ram.evento4[evento4index].macro_param = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the selected terminal. It acts only on configured states (not 0 or 1), sets the
        /// digit back to "1", and calls `EliminaTerminale` on the matching physical index.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if ((SelStatoTerminale != 0) & (SelStatoTerminale != 1))
            {
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    if ((currimpianto.componenti[i].device == SelDevice) & (currimpianto.componenti[i].ord == SelOrdDevice) & (SelTerminale != -1))
                    {
                        if (currimpianto.componenti[i].ViaRadio)
                        {
                            // For radio components a non-zero low nibble of `type_amp` blocks the
                            // delete. A message is shown and the method returns before the digit
                            // or `_ram` change.
                            if (general.RestituisciNibble(0, this._ram.prg_generic_term[general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale)].type_amp) != 0)
                            {//nel nibble basso c'è l'amp
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9474, this._DatiGlobali.StringheGlobali, 0, true), "");                        
                                    return;
                                
                            }
                        }
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "1" +
                            currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                        EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale));
                    }
                }
                if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI) AbilitaComponentiNonAttivi();
                else DisabilitaComponentiAttivi();

                pnlDrawing.Refresh();
            }
        }
        /// <summary>
        /// Cuts the selected terminal. Radio components are refused and clear any pending cut. A
        /// configured terminal has its digit set to "1" and its identity saved in `sCut` as
        /// "device#ordinal#terminal#state", for example "2#0#3#4". The `_ram` tables are left
        /// unchanged here.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == SelDevice) & (currimpianto.componenti[i].ord == SelOrdDevice) & (SelTerminale != -1))
                {
                    if (currimpianto.componenti[i].ViaRadio)
                    {
                        bDoTaglia = false;
                        return; //non effettua taglia e incolla per componenti in radio
                    }
                }
            }

            if ((SelStatoTerminale != 0) & (SelStatoTerminale != 1))
            {
                bDoTaglia = true;
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    if ((currimpianto.componenti[i].device == SelDevice) & (currimpianto.componenti[i].ord == SelOrdDevice) & (SelTerminale != -1))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "1" +
                            currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                }

                sCut = SelDevice.ToString() + "#" + SelOrdDevice.ToString() + "#" + SelTerminale.ToString() + "#" + SelStatoTerminale.ToString();
                pnlDrawing.Refresh();

            }
            else
            {
                // Cutting an empty or state-1 terminal cancels any pending cut, so the paste item
                // disappears from later menus.
                bDoTaglia = false;
            }
        }
    }
}
