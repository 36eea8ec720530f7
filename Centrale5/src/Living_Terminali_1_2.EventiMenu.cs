using System;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    // Codes and handlers the terminal map of Living_Terminali_1_2 names and no piece holds; the handlers do what
    // the same menu items and events do on the module's Living_Terminali_3 map (Living_Terminali_3.EventiMenu).
    public partial class Living_Terminali_1_2
    {
        // Device codes of the map (inferred: Living_Terminali_3.ConfiguraContextMenu builds the same device menu testing 0 for the
        // virtual keypad, 2 for the concentrator and 1 for the keypad).
        private enum DEVICES_LOGICI
        {
            TASTIERA_VIRTUALE = 0,
            TASTIERA_LCD = 1,
            CONCENTRATORE = 2,
        }

        // Keypad kinds of tastiere[].TipoTastiera that get no device menu (inferred: Living_Terminali_3.ConfiguraContextMenu tests
        // 3 and 5 there).
        private enum TIPOTASTIERA
        {
            PICT = 3,
            BROWN = 5,
        }

        // Voice message groups of general.DeterminaOrdinaleMsg (inferred: general.TrovaCorrispondente's EliminaTerminale writes the
        // same terminal message at group 34).
        private enum ordTableLingue
        {
            Tabella_Terminali = 34,
        }

        // Output icons of VettoreIconeUscite_ON (inferred: general.TrovaCorrispondente's EliminaTerminale resets the same icon to 4).
        private enum ICONETERMINALI
        {
            NULL_ICON = 4,
        }

        // Codes of the board drawing: the digits of componenti[].terminali and the option bits of a terminal.
        private static class _16devices_varDoc
        {
            // One digit per terminal (inferred: Living_Terminali_1_2.DrawEspansione and Living_Terminali_3.DrawEspansione draw 0 as off,
            // leave 1 unused, and draw 2 sensor, 3 output, 4 in/out and 5 double with the same images).
            public enum e_tipi_dev
            {
                e_guasto = 0,
                e_libero = 1,
                e_sensore = 2,
                e_out = 3,
                e_in = 4,
                e_I_O = 5,
            }

            // Bits of Terminali[].livelli_1 (inferred: the same sensor images come from bits 7 and 6 there).
            public enum e_t_p_liv1 : byte
            {
                e_pirIMG = 6,
                e_pirTEND = 7,
            }

            // Bits of opt_out.opzioni (inferred: the same output images come from bits 2, 6 and 7 there).
            public enum e_t_p_option : byte
            {
                e_sirena = 2,
                e_DIMM = 6,
                e_Rele = 7,
            }
        }

        // Edit: opens the zone page of the selected terminal, or the output page of a board output (11 to 13
        // give -1 to -3, as pnlDrawing_DoubleClick numbers them).
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            toolTip1.Hide(pnlDrawing);
            if (SelTerminale >= 11)
                _myForm.VaiAScheda("USCITA", (10 - SelTerminale).ToString(), "", "T", "", "");
            else
                _myForm.VaiAScheda("ZONA", general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale).ToString(), "", "T", "", "");
        }

        // Paste: moves the terminal saved by the cut (sCut, "device#ord#terminal#state") onto the selected free
        // terminal, the two trading states; on any other target the cut terminal gets its own state back.
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            if (!bDoTaglia)
                return;
            string[] dati = sCut.Split('#');
            sCut = "";
            int devSrc = Convert.ToInt32(dati[0]);
            int ordSrc = Convert.ToInt32(dati[1]);
            int termSrc = Convert.ToInt32(dati[2]);
            int statoSrc = Convert.ToInt32(dati[3]);

            bool libero = SelTerminale > -1 && (SelStatoTerminale == 0 || SelStatoTerminale == 1);
            if (libero && (SelDevice != devSrc || SelOrdDevice != ordSrc || SelTerminale != termSrc))
            {
                ImpostaStatoTerminale(SelDevice, SelOrdDevice, SelTerminale, statoSrc);
                ScambiaTerminali(SelDevice, SelOrdDevice, SelTerminale, devSrc, ordSrc, termSrc, Convert.ToByte(statoSrc));
                ImpostaStatoTerminale(devSrc, ordSrc, termSrc, SelStatoTerminale);
            }
            else
            {
                ImpostaStatoTerminale(devSrc, ordSrc, termSrc, statoSrc);
                if (SelTerminale == -1)
                    this.Cursor = Cursors.Default;
            }
            bDoTaglia = false;
            pnlDrawing.Refresh();
        }

        // Writes the state digit of one terminal in the drawing.
        private void ImpostaStatoTerminale(int device, int ord, int terminale, int stato)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
                if (currimpianto.componenti[i].device == device && currimpianto.componenti[i].ord == ord && terminale != -1)
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, terminale) + stato.ToString() + currimpianto.componenti[i].terminali.Substring(terminale + 1);
        }

        // Delete the device's terminals, after confirmation.
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(StringheFunct.CercaStringa(9472, _DatiGlobali.StringheGlobali, 0, true), StringheFunct.CercaStringa(9473, _DatiGlobali.StringheGlobali, 0, true), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                    if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                        if (!LiberaComponente(i, 9474))
                            return;
                AggiornaDopoModifica();
            }
            pnlDrawing.Refresh();
        }

        // Delete the terminals of every device, after confirmation.
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(StringheFunct.CercaStringa(9472, _DatiGlobali.StringheGlobali, 0, true), StringheFunct.CercaStringa(9473, _DatiGlobali.StringheGlobali, 0, true), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The radio check is made for every device before any device is freed.
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                    if (currimpianto.componenti[i].ViaRadio && HaTerminaliRadio(i))
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali, 0, true), "");
                        return;
                    }
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                    if (!LiberaComponente(i, 9474))
                        return;
                AggiornaDopoModifica();
            }
            pnlDrawing.Refresh();
        }

        // Frees every terminal of component i and clears it from the panel image. A radio device with a
        // programmed radio terminal (nibble 0 of type_amp) is left as it is: the message (string Messaggio) is
        // shown and false returned.
        private bool LiberaComponente(int i, int Messaggio)
        {
            if (currimpianto.componenti[i].ViaRadio && HaTerminaliRadio(i))
            {
                MessageBox.Show(StringheFunct.CercaStringa(Messaggio, _DatiGlobali.StringheGlobali, 0, true), "");
                return false;
            }
            foreach (char stato in "234567")
                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace(stato, '1');
            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, currimpianto.componenti[i].device, currimpianto.componenti[i].ord, j));
            return true;
        }

        private bool HaTerminaliRadio(int i)
        {
            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
            {
                short nTerminale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, currimpianto.componenti[i].device, currimpianto.componenti[i].ord, j);
                if (nTerminale != 255 && general.RestituisciNibble(0, _ram.prg_generic_term[nTerminale].type_amp) != 0)
                    return true;
            }
            return false;
        }

        // After a change of roles: enables the free terminals while the commercial limit allows, and keeps the
        // radio keypads (components 41 to 55, kinds 3 and 5) without terminals.
        private void AggiornaDopoModifica()
        {
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI)
                AbilitaComponentiNonAttivi();
            else
                DisabilitaComponentiAttivi();
            for (int i = 41; i < 56 && i - 41 < _ram.tastiere.Length; i++)
                if (_ram.tastiere[i - 41].TipoTastiera == (byte)TIPOTASTIERA.BROWN || _ram.tastiere[i - 41].TipoTastiera == (byte)TIPOTASTIERA.PICT)
                    currimpianto.componenti[i].terminali = "00";
        }

        // Sensor, output, in/out and double for every terminal of the device: the terminal kinds 0 to 3 of
        // InserisciTerminale, drawn as states 2 to 5.
        private void toolStripMenuItem10_Click(object sender, EventArgs e) { AssegnaTipoDevice(0); }
        private void toolStripMenuItem11_Click(object sender, EventArgs e) { AssegnaTipoDevice(1); }
        private void toolStripMenuItem12_Click(object sender, EventArgs e) { AssegnaTipoDevice(2); }
        private void toolStripMenuItem13_Click(object sender, EventArgs e) { AssegnaTipoDevice(3); }

        // Frees the device's terminals and gives them kind Tipo, as many as the commercial limit leaves (the
        // device's own terminals count as free).
        private void AssegnaTipoDevice(byte Tipo)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device != SelDevice || currimpianto.componenti[i].ord != SelOrdDevice)
                    continue;
                int nComp = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                {
                    string stato = currimpianto.componenti[i].terminali.Substring(j, 1);
                    if (stato != "0" && stato != "1")
                        nComp++;
                    ImpostaStatoTerminale(SelDevice, SelOrdDevice, j, 1);
                    EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j));
                }
                nComp = Math.Min(nComp, currimpianto.componenti[i].terminali.Length);
                for (short j = 0; j < nComp; j++)
                    if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j), Tipo))
                        ImpostaStatoTerminale(SelDevice, SelOrdDevice, j, Tipo + 2);
            }
            AggiornaDopoModifica();
            pnlDrawing.Refresh();
        }

        // Automation on a concentrator: the wired device becomes a radio one with five free terminals.
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice && !currimpianto.componenti[i].ViaRadio)
                {
                    currimpianto.componenti[i].ViaRadio = true;
                    myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(SelOrdDevice), true);
                    currimpianto.componenti[i].terminali = "11111";
                    currimpianto.componenti[i].Abilitato = false;
                    for (short j = 0; j < 5; j++)
                        EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j));
                }
            }
            pnlDrawing.Refresh();
        }

        // Removal of the detectors of a radio concentrator, refused (string 30078) while one is programmed.
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice && currimpianto.componenti[i].ViaRadio)
                {
                    if (HaTerminaliRadio(i))
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(30078, _DatiGlobali.StringheGlobali, 0, true), "");
                        return;
                    }
                    currimpianto.componenti[i].ViaRadio = false;
                    currimpianto.componenti[i].Abilitato = false;
                    myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(SelOrdDevice), false);
                    myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(SelOrdDevice), false);
                }
            }
            pnlDrawing.Refresh();
        }

        // A single left click on an assigned wired terminal starts dragging it: its place is shown free and the
        // payload is "device#ord#terminal#state", as the cut's.
        private void pnlDrawing_MouseDown(object sender, MouseEventArgs e)
        {
            bDoDragDrop = false;
            if (e.Button != MouseButtons.Left || e.Clicks != 1)
                return;
            int nDevice = -1, nOrdDevice = -1, nTerminale = -1;
            ElaboraSelezione(Control.MousePosition.X - TrovaOffsetX(pnlDrawing) - 5, Control.MousePosition.Y - TrovaOffsetY(pnlDrawing) - 30, ref nDevice, ref nOrdDevice, ref nTerminale);
            if (nTerminale < 0 || nTerminale > N_TTX)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            int nStato = VerificaStatoterminale(nDevice, nOrdDevice, nTerminale);
            if (nStato == 0 || nStato == 1 || (nDevice == (int)DEVICES_LOGICI.CONCENTRATORE && IsViaRadio(nOrdDevice)))
                return;
            bDoDragDrop = true;
            ImpostaStatoTerminale(nDevice, nOrdDevice, nTerminale, 1);
            pnlDrawing.DoDragDrop(nDevice + "#" + nOrdDevice + "#" + nTerminale + "#" + nStato, DragDropEffects.Move);
        }

        // Accepts only the drags this panel started.
        private void pnlDrawing_DragEnter(object sender, DragEventArgs e)
        {
            if (bDoDragDrop)
            {
                toolTip1.Hide(pnlDrawing);
                e.Effect = DragDropEffects.Move;
            }
        }
    }
}
