/*
 * Event handlers of the Living_Home form for the repeater part of the screen. They show the
 * repeater's devices, enrol or remove the repeater through a dialog and Comm calls, and offer a
 * right-click menu on the sensor and siren lists that masks or unmasks one device. They also run a
 * timed signal test whose readings are charted. A list click stores the selected item's Tag in
 * msIndiceBuffer_Repeater, and the mask menu items then use it as the index into
 * _ram.prgRepeater.MaskDevice. IDRic records which receiver view is shown and picks the visible
 * context-menu entry. myComm1 is shared by the test toggle and timer1, and whichever runs first
 * creates it.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;

namespace Centrale5
{
    public partial class Living_Home : Form
    {
        private void Living_Home_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Copies the form's contents back with FormToStruct and disables timer1 so it stops
            // polling the receiver once the form closes.
            FormToStruct();
            timer1.Enabled = false;
        }

        private void lnkRepeater_Click(object sender, EventArgs e)
        {
            // Acts only when the repeater is marked present (1). It saves the current view's edits
            // before switching IDRic to 3 and redrawing.
            if (_ram.DevPresenti.Repater == 1)
            {
                FormToStruct();
                IDRic = 3;
                MostraDispositiviRicevitore(IDRic);
            }
        }

        private void btnComboRadio3_Click(object sender, EventArgs e)
        {
            Button my_ctrl;

            my_ctrl = (Button)sender;
            // Opens the repeater menu at the button's top-left corner, offset (0, 0).
            contextMenuStrip_Repeater.Show(my_ctrl, 0, 0);
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            short nIndex;
            frmArruolaManViaradio_REPEATER myDlg;

            // The dialog gets index 0. Only on OK is repeater presence re-read and the device list
            // reloaded.
            nIndex = 0;
            myDlg = new frmArruolaManViaradio_REPEATER(ref _ram, nIndex, _DatiGlobali, _cliente, _myForm, this);
            if (myDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LeggiPresenzaRepeater();
                RicaricaDispositivi(1);
            }
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            Comm myComm;

            // Removal is sent only after the user confirms and the firmware revision read
            // succeeds. The cursor is reset either way.
            if (MessageBox.Show(StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 103, true), "", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
                Cursor = Cursors.WaitCursor;
                if (myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    myComm.RimuoviRepeater(ref _ram, general.IndirizzoRicevitore[0], _myForm);
                    LeggiPresenzaRepeater();
                    RicaricaDispositivi(1);
                }

                myComm = null;
                Cursor = Cursors.Default;
                GC.Collect();
            }
        }


        private void GestisciMenuInvio(Control my_ctrl, MouseEventArgs my_e)
        {
            if (my_e.Button == MouseButtons.Right)
            {
                // Case 2 leaves the entries as they were. The menu is shown only for IDRic 1 or 3
                // with a repeater present, so view 2 never shows it.
                switch (IDRic)
                {
                    case 1:
                        contextMenuStrip_Goto_RIP_RIC.Items[0].Visible = true;
                        contextMenuStrip_Goto_RIP_RIC.Items[1].Visible = false;
                        break;

                    case 2:
                        break;

                    case 3:
                        contextMenuStrip_Goto_RIP_RIC.Items[0].Visible = false;
                        contextMenuStrip_Goto_RIP_RIC.Items[1].Visible = true;
                        break;
                }
                if ((IDRic == 1 || IDRic == 3) && (_ram.DevPresenti.Repater == 1))
                    contextMenuStrip_Goto_RIP_RIC.Show(my_ctrl, my_e.Location);
            }
        }

        private void lstSensori_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                ListView my_list;

                my_list = (ListView)sender;
                // Cleared first so that a click with zero or several selected items leaves an
                // empty index. The mask handlers then reject it as non-numeric. Any exception,
                // such as a null Tag, is swallowed.
                msIndiceBuffer_Repeater = "";
                if (my_list.SelectedItems.Count == 1)
                    msIndiceBuffer_Repeater = my_list.SelectedItems[0].Tag.ToString();
                GestisciMenuInvio(lstSensori, e);
            }
            catch
            { }
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e) // Toglie mascheratura degli ingressi
        {
            try
            {
                Comm myComm;

                myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
                // Tag "5" sets MaskDevice[5] = 1, and the list is then redrawn as view 1. A value
                // over 255 makes Convert.ToByte throw, and the catch swallows it, so nothing
                // changes.
                if (general.IsNumeric(msIndiceBuffer_Repeater))
                    _ram.prgRepeater.MaskDevice[System.Convert.ToByte(msIndiceBuffer_Repeater)] = 1;
                MostraDispositiviRicevitore(1);
            }
            catch
            { }
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e)  // Torna all'impostazione iniziale
        {
            try
            {
                Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
                // Mirrors the masking handler: it writes 0 at the stored index and redraws as view
                // 3.
                if (general.IsNumeric(msIndiceBuffer_Repeater))
                    _ram.prgRepeater.MaskDevice[System.Convert.ToByte(msIndiceBuffer_Repeater)] = 0;
                MostraDispositiviRicevitore(3);
            }
            catch
            { }
        }

        private void lstSirene_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                ListView my_list;

                my_list = (ListView)sender;
                msIndiceBuffer_Repeater = "";
                if (my_list.SelectedItems.Count == 1)
                    msIndiceBuffer_Repeater = my_list.SelectedItems[0].Tag.ToString();
                // Same selection capture as the sensor list, so both lists feed one shared index.
                GestisciMenuInvio(lstSirene, e);
            }
            catch
            { }
        }

        private void btnStart_CheckedChanged(object sender, EventArgs e)
        {
            byte nNumCarattDaScuola;


            Cursor = Cursors.WaitCursor;
            if (myComm1 == null)
                myComm1 = new Comm(_ram, _DatiGlobali, ref _cliente, 2, true, general.TrovaFrmMain(_myForm));
            // bFirstTime makes CaricaStrutturaWHO fill PrgMap only on the first toggle. Later
            // timer ticks pass that PrgMap to LeggiValoriSN_Repeater.
            if (!bFirstTime)
            {
                nNumCarattDaScuola = myComm1.CaricaStrutturaWHO(ref PrgMap, general.IndirizzoRicevitore[0]);
                bFirstTime = true;
            }
            // Test mode is requested on both check and uncheck, using bSecondiTest and 255.
            myComm1.AbilitaModalitaTestSensore(general.IndirizzoRicevitore[0], bSecondiTest, 255);
            Cursor = Cursors.Default;
            // Checked starts polling and relabels the button Abort. Unchecked stops timer1 and
            // relabels it Start.
            if (btnStart.Checked)
            {
                btnStart.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 110, true);  // Abort
                timer1.Enabled = true;
            }
            else
            {
                btnStart.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 104, true);  // Start
                timer1.Stop();
                timer1.Enabled = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            object[] mConsumi = new object[2];
            if (myComm1 == null)
                myComm1 = new Comm(_ram, _DatiGlobali, ref _cliente, 2, true, general.TrovaFrmMain(_myForm));
            // Each tick fills Riga1 and Riga2 and passes them to getTable as a two-element array,
            // which becomes the chart's data source.
            myComm1.LeggiValoriSN_Repeater(general.IndirizzoRicevitore[0], 0, ref Riga1, ref Riga2, PrgMap);
            mConsumi[0] = Riga1;
            mConsumi[1] = Riga2;
            ultraChart1.Data.DataSource = getTable(mConsumi);
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // If btnStart was checked, this raises CheckedChanged, which stops timer1 before the
            // labels are refreshed for the current IDRic.
            btnStart.Checked = false;
            VisualizzaLabelInfoRadiochiavi(IDRic);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets Form clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
