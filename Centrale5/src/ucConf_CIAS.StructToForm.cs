/*
 * Binds the CIAS configuration control to the shared program data in _RamGlobale.prg_cias.
 * ImpostaLingua writes localised texts onto the eight area tabs, their labels, buttons and device
 * tooltips, and fills the output combos. StructToForm copies each area's settings and its in-use
 * devices into the tab controls and grid data sources, and FormToStruct copies the controls back
 * into the same structure. Controls are found by name, so area index i is paired with controls
 * ending in _A followed by i + 1. Errors inside one area are swallowed, and the loop still moves
 * on to the next area.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class ucConf_CIAS : UserControl
    {
        /// <summary>
        /// Sets every caption from the string table. Each text comes from CercaStringa with group
        /// 30153 or 30155 and a per-field key, so all eight areas show the same wording; only the
        /// tab titles get a trailing area number.
        /// </summary>
        private void ImpostaLingua()
        {
            //PANNELLO CIAS----------------------------------------------------------------------------------------------
            tpArea1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 1";
            tpArea2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 2";
            tpArea3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 3";
            tpArea4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 4";
            tpArea5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 5";
            tpArea6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 6";
            tpArea7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 7";
            tpArea8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 8";
            //GENERALI
            lblDescrizione_A1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 103, true);
            lblDescrizione_A2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 103, true);
            lblDescrizione_A3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 103, true);
            lblDescrizione_A4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 103, true);
            lblDescrizione_A5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 103, true);
            lblDescrizione_A6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 103, true);
            lblDescrizione_A7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 103, true);
            lblDescrizione_A8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 103, true);

            lblTempoPolling_A1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 104, true);
            lblTempoPolling_A2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 104, true);
            lblTempoPolling_A3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 104, true);
            lblTempoPolling_A4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 104, true);
            lblTempoPolling_A5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 104, true);
            lblTempoPolling_A6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 104, true);
            lblTempoPolling_A7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 104, true);
            lblTempoPolling_A8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 104, true);

            // Polling time unit labels use key 126, a different entry from the unit labels of
            // maintainer polling and connection timeout, which both use 108.
            lblUDMTempoPolling_A1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 126, true);
            lblUDMTempoPolling_A2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 126, true);
            lblUDMTempoPolling_A3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 126, true);
            lblUDMTempoPolling_A4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 126, true);
            lblUDMTempoPolling_A5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 126, true);
            lblUDMTempoPolling_A6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 126, true);
            lblUDMTempoPolling_A7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 126, true);
            lblUDMTempoPolling_A8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 126, true);

            lblIPAddress_A1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);

            lblPorta_A1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);

            lblPollingMan_A1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 107, true);
            lblPollingMan_A2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 107, true);
            lblPollingMan_A3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 107, true);
            lblPollingMan_A4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 107, true);
            lblPollingMan_A5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 107, true);
            lblPollingMan_A6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 107, true);
            lblPollingMan_A7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 107, true);
            lblPollingMan_A8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 107, true);

            lblUdmPollingMan_A1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmPollingMan_A2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmPollingMan_A3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmPollingMan_A4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmPollingMan_A5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmPollingMan_A6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmPollingMan_A7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmPollingMan_A8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);

            // Key 109 is shared by the polling output labels here and the timeout output labels
            // further down.
            lblUscitaPolling_A1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaPolling_A2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaPolling_A3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaPolling_A4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaPolling_A5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaPolling_A6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaPolling_A7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaPolling_A8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);

            lblTimeoutConn_A1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 110, true);
            lblTimeoutConn_A2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 110, true);
            lblTimeoutConn_A3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 110, true);
            lblTimeoutConn_A4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 110, true);
            lblTimeoutConn_A5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 110, true);
            lblTimeoutConn_A6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 110, true);
            lblTimeoutConn_A7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 110, true);
            lblTimeoutConn_A8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 110, true);

            // Timeout unit labels reuse key 108, the same entry as the maintainer polling unit
            // labels, so editing that entry changes both rows.
            lblUdmTimeoutConn_A1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmTimeoutConn_A2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmTimeoutConn_A3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmTimeoutConn_A4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmTimeoutConn_A5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmTimeoutConn_A6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmTimeoutConn_A7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);
            lblUdmTimeoutConn_A8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 108, true);

            lblUscitaTimeout_A1.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaTimeout_A2.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaTimeout_A3.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaTimeout_A4.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaTimeout_A5.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaTimeout_A6.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaTimeout_A7.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            lblUscitaTimeout_A8.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 109, true);
            //CONTROLLO GENERALE------------------------------------------------------------------------------------------
            btnCarica.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 122, true);
            btnSalva.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 123, true);
            btnStatistiche.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 124, true);
            btnAvanzate.Text = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 125, true);
            //CONTROLLO DISPOSITIVI
            ToolTip tt_Dispositivi = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 300,
                ReshowDelay = 500,
                ShowAlways = true
            };
            // One ToolTip instance serves all 24 add-device buttons (three per area). Its delays
            // are in milliseconds: a tip appears after 300 ms, stays for 5000 ms, and ShowAlways
            // lets it show even when the form is not active.
            tt_Dispositivi.SetToolTip(btnAddDevice_A1, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 103, true));
            tt_Dispositivi.SetToolTip(btnAddDevice_A2, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 103, true));
            tt_Dispositivi.SetToolTip(btnAddDevice_A3, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 103, true));
            tt_Dispositivi.SetToolTip(btnAddDevice_A4, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 103, true));
            tt_Dispositivi.SetToolTip(btnAddDevice_A5, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 103, true));
            tt_Dispositivi.SetToolTip(btnAddDevice_A6, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 103, true));
            tt_Dispositivi.SetToolTip(btnAddDevice_A7, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 103, true));
            tt_Dispositivi.SetToolTip(btnAddDevice_A8, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 103, true));

            tt_Dispositivi.SetToolTip(btnAdd5Device_A1, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 104, true));
            tt_Dispositivi.SetToolTip(btnAdd5Device_A2, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 104, true));
            tt_Dispositivi.SetToolTip(btnAdd5Device_A3, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 104, true));
            tt_Dispositivi.SetToolTip(btnAdd5Device_A4, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 104, true));
            tt_Dispositivi.SetToolTip(btnAdd5Device_A5, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 104, true));
            tt_Dispositivi.SetToolTip(btnAdd5Device_A6, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 104, true));
            tt_Dispositivi.SetToolTip(btnAdd5Device_A7, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 104, true));
            tt_Dispositivi.SetToolTip(btnAdd5Device_A8, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 104, true));

            tt_Dispositivi.SetToolTip(btnAdd10Device_A1, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 105, true));
            tt_Dispositivi.SetToolTip(btnAdd10Device_A2, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 105, true));
            tt_Dispositivi.SetToolTip(btnAdd10Device_A3, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 105, true));
            tt_Dispositivi.SetToolTip(btnAdd10Device_A4, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 105, true));
            tt_Dispositivi.SetToolTip(btnAdd10Device_A5, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 105, true));
            tt_Dispositivi.SetToolTip(btnAdd10Device_A6, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 105, true));
            tt_Dispositivi.SetToolTip(btnAdd10Device_A7, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 105, true));
            tt_Dispositivi.SetToolTip(btnAdd10Device_A8, myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 105, true));

            // The clear-device links get their text from key 106 of group 30155, the same group as
            // the tooltips above.
            lnkClearDevice_A1.Text = myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 106, true);
            lnkClearDevice_A2.Text = myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 106, true);
            lnkClearDevice_A3.Text = myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 106, true);
            lnkClearDevice_A4.Text = myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 106, true);
            lnkClearDevice_A5.Text = myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 106, true);
            lnkClearDevice_A6.Text = myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 106, true);
            lnkClearDevice_A7.Text = myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 106, true);
            lnkClearDevice_A8.Text = myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 106, true);

            // Both output combos of every area are filled through CaricaCombo with the same "USC"
            // list and last argument 0. The combo is passed by ref.
            CaricaCombo("USC", ref cmbUscitaPolling_A1, 0);
            CaricaCombo("USC", ref cmbUscitaTimeout_A1, 0);
            CaricaCombo("USC", ref cmbUscitaPolling_A2, 0);
            CaricaCombo("USC", ref cmbUscitaTimeout_A2, 0);
            CaricaCombo("USC", ref cmbUscitaPolling_A3, 0);
            CaricaCombo("USC", ref cmbUscitaTimeout_A3, 0);
            CaricaCombo("USC", ref cmbUscitaPolling_A4, 0);
            CaricaCombo("USC", ref cmbUscitaTimeout_A4, 0);
            CaricaCombo("USC", ref cmbUscitaPolling_A5, 0);
            CaricaCombo("USC", ref cmbUscitaTimeout_A5, 0);
            CaricaCombo("USC", ref cmbUscitaPolling_A6, 0);
            CaricaCombo("USC", ref cmbUscitaTimeout_A6, 0);
            CaricaCombo("USC", ref cmbUscitaPolling_A7, 0);
            CaricaCombo("USC", ref cmbUscitaTimeout_A7, 0);
            CaricaCombo("USC", ref cmbUscitaPolling_A8, 0);
            CaricaCombo("USC", ref cmbUscitaTimeout_A8, 0);
            
        }
        /// <summary>
        /// STRUTTURA IN INTERFACCIA GRAFICA
        /// </summary>
        public void StructToForm()
        {
            // The outer try guards access to _RamGlobale.prg_cias.AreeCIAS itself. If that array
            // is null, reading Length throws and nothing on the form changes.
            try
            {
                // Each pass handles one area inside its own try, so an exception ends only that
                // area's pass and the loop continues.
                for(int i = 0; i <= _RamGlobale.prg_cias.AreeCIAS.Length; i++)
                {
                    try
                    {
                        // Controls.Find with true searches all nested controls of tcAree, so
                        // controls on any tab page are found. The [0] takes the first match, and
                        // the cast expects the designer's control type; if no control has that
                        // name, indexing the empty result throws and the catch skips the area.
                        TextBox txtDescrizione = (TextBox)tcAree.Controls.Find("txtDescrizione_A" + (i + 1), true)[0];
                        Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIPAddress = (Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)tcAree.Controls.Find("txtIPAddress_A" + (i + 1), true)[0];
                        NumericUpDown nudPorta = (NumericUpDown)tcAree.Controls.Find("nudPorta_A" + (i + 1), true)[0];
                        NumericUpDown nudTempoPolling = (NumericUpDown)tcAree.Controls.Find("nudTempoPolling_A" + (i + 1), true)[0];
                        NumericUpDown nudPollingMan = (NumericUpDown)tcAree.Controls.Find("nudPollingMan_A" + (i + 1), true)[0];
                        NumericUpDown nudTimeoutConn = (NumericUpDown)tcAree.Controls.Find("nudTimeoutConn_A" + (i + 1), true)[0];
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUscitaPolling = (Infragistics.Win.UltraWinEditors.UltraComboEditor)tcAree.Controls.Find("cmbUscitaPolling_A" + (i + 1), true)[0];
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUscitaTimeout = (Infragistics.Win.UltraWinEditors.UltraComboEditor)tcAree.Controls.Find("cmbUscitaTimeout_A" + (i + 1), true)[0];

                        // Fields are assigned in this order and a throw stops the area at that
                        // point. NumericUpDown.Value throws when the stored number lies outside
                        // the control's Minimum–Maximum range, so later fields and that area's
                        // grid keep their old contents.
                        txtDescrizione.Text = _RamGlobale.prg_cias.AreeCIAS[i].DescrizioneArea;
                        txtIPAddress.Text = _RamGlobale.prg_cias.AreeCIAS[i].IPAddress;
                        nudPorta.Value = _RamGlobale.prg_cias.AreeCIAS[i].Porta;
                        nudTempoPolling.Value = _RamGlobale.prg_cias.AreeCIAS[i].TempoPolling;
                        nudPollingMan.Value = _RamGlobale.prg_cias.AreeCIAS[i].PollingManutentore;
                        nudTimeoutConn.Value = _RamGlobale.prg_cias.AreeCIAS[i].TimeoutConnessione;
                        // The combos receive the stored output numbers through Value, and
                        // FormToStruct reads them back from the same property.
                        cmbUscitaPolling.Value = _RamGlobale.prg_cias.AreeCIAS[i].UscitaPollMan;
                        cmbUscitaTimeout.Value = _RamGlobale.prg_cias.AreeCIAS[i].UscitaTimeoutConn;
                        //STRUCT IN GRIGLIA-------------------------------------------------------------------------------------
                        StructToFormGriglia(i);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the grid rows of one area from its device array. SelezionaDatasource supplies
        /// the data source that belongs to indiceArea.
        /// </summary>
        public void StructToFormGriglia(int indiceArea)
        {
            Infragistics.Win.UltraWinDataSource.UltraDataSource datasource1 = SelezionaDatasource(indiceArea);
            // Rows are cleared first so repeated calls never duplicate devices. This runs even
            // when AreeCIAS is null, which leaves the grid empty.
            datasource1.Rows.Clear();//Pulizia del datasource
            if (_RamGlobale.prg_cias.AreeCIAS != null)
            {
                // The array is walked in index order and only entries with InUso equal to 1 become
                // rows. For example, with InUso set at indices 0 and 3 only, the grid gets two
                // rows in that order.
                for (int i = 0; i < _RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS.Length; i++)
                {
                    // A device that throws is skipped and the loop goes on with the next one, so
                    // the grid can show fewer rows than there are in-use devices.
                    try
                    {
                        if (_RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].InUso == 1)
                        {
                            // Values are matched to data source columns by position: ID as text,
                            // description, UscitaAllarme, UscitaPreAllarme, UscitaSabotaggio,
                            // UscitaGuasto, Timeout, TipoTimeout, OutTimeout, then an empty string
                            // for a last column. Adding or reordering a column means changing this
                            // array at the same position.
                            datasource1.Rows.Add(new object[] {
                                      _RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].ID.ToString(),
                                      _RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].DescrizioneDispositivo,
                                      _RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].UscitaAllarme,
                                      _RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].UscitaPreAllarme,
                                      _RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].UscitaSabotaggio,
                                      _RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].UscitaGuasto,
                                      _RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].Timeout,
                                      _RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].TipoTimeout,
                                      _RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].OutTimeout,"" });
                        }
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// STRUTTURA DA INTERFACCIA GRAFICA
        /// </summary>
        public void FormToStruct()
        {
            // As in StructToForm, the outer try covers a null AreeCIAS, in which case no area is
            // read back.
            try
            {
                for (int i = 0; i <= _RamGlobale.prg_cias.AreeCIAS.Length; i++)
                {
                    try
                    {


                        // This uses the same name lookup as StructToForm, so both directions pair
                        // area i with the controls suffixed i + 1.
                        TextBox txtDescrizione = (TextBox)tcAree.Controls.Find("txtDescrizione_A" + (i + 1), true)[0];
                        Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIPAddress = (Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)tcAree.Controls.Find("txtIPAddress_A" + (i + 1), true)[0];
                        NumericUpDown nudPorta = (NumericUpDown)tcAree.Controls.Find("nudPorta_A" + (i + 1), true)[0];
                        NumericUpDown nudTempoPolling = (NumericUpDown)tcAree.Controls.Find("nudTempoPolling_A" + (i + 1), true)[0];
                        NumericUpDown nudPollingMan = (NumericUpDown)tcAree.Controls.Find("nudPollingMan_A" + (i + 1), true)[0];
                        NumericUpDown nudTimeoutConn = (NumericUpDown)tcAree.Controls.Find("nudTimeoutConn_A" + (i + 1), true)[0];
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUscitaPolling = (Infragistics.Win.UltraWinEditors.UltraComboEditor)tcAree.Controls.Find("cmbUscitaPolling_A" + (i + 1), true)[0];
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUscitaTimeout = (Infragistics.Win.UltraWinEditors.UltraComboEditor)tcAree.Controls.Find("cmbUscitaTimeout_A" + (i + 1), true)[0];

                        _RamGlobale.prg_cias.AreeCIAS[i].DescrizioneArea = txtDescrizione.Text;

                        // Text that trims to just "..." (the separators with no digits) is saved
                        // as an empty string. Any other text, including a partly filled address,
                        // is stored unchanged.
                        if (txtIPAddress.Text.Trim() == "...")
                        {
                            _RamGlobale.prg_cias.AreeCIAS[i].IPAddress = "";
                        }
                        else
                        {
                            _RamGlobale.prg_cias.AreeCIAS[i].IPAddress = txtIPAddress.Text;
                        }                        


                        // Convert.ToUInt16 rounds the decimal Value to the nearest integer, with
                        // halves going to even, and throws OverflowException outside 0–65535. Such
                        // a throw leaves this field and the later fields of the area unchanged and
                        // skips FormToStructGriglia for it.
                        _RamGlobale.prg_cias.AreeCIAS[i].Porta = Convert.ToUInt16(nudPorta.Value);
                        _RamGlobale.prg_cias.AreeCIAS[i].TempoPolling = Convert.ToUInt16(nudTempoPolling.Value);
                        _RamGlobale.prg_cias.AreeCIAS[i].PollingManutentore = Convert.ToUInt16(nudPollingMan.Value);
                        _RamGlobale.prg_cias.AreeCIAS[i].TimeoutConnessione = Convert.ToUInt16(nudTimeoutConn.Value);
                        // A combo Value is an object. A null converts to 0, a numeric value is
                        // converted, and text that is not a number throws FormatException, which
                        // ends the area here.
                        _RamGlobale.prg_cias.AreeCIAS[i].UscitaPollMan = Convert.ToUInt16(cmbUscitaPolling.Value);
                        _RamGlobale.prg_cias.AreeCIAS[i].UscitaTimeoutConn = Convert.ToUInt16(cmbUscitaTimeout.Value);

                        // The device grid of the area is read back only after all of its header
                        // fields have been stored.
                        FormToStructGriglia(i);
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// LIBERA LA VARIABILE DEI DISPOSITIVI DELL'AREA
        /// </summary>
        /// <param name="Dispositivi"></param>
        public void PulisciDispositiviArea(ref general.t_prg_Dispositivi_Area_CIAS[] Dispositivi)
        {
            // Assigning through ref replaces the caller's array variable with a new 250-entry
            // array. The previous array is not modified, so other references to it still see the
            // old devices.
            Dispositivi = new general.t_prg_Dispositivi_Area_CIAS[250];//svuotamento
            for (int i = 0; i < Dispositivi.Length; i++)
            {
                // Each entry is marked unused, with ID equal to its index (0 to 249), an empty
                // description and zero for the four outputs; Timeout, TipoTimeout and OutTimeout
                // are not assigned here. Because InUso is 0, StructToFormGriglia shows no row for
                // any of these entries.
                Dispositivi[i].InUso = 0;
                Dispositivi[i].ID = i;
                Dispositivi[i].DescrizioneDispositivo = "";
                Dispositivi[i].UscitaAllarme = 0;
                Dispositivi[i].UscitaPreAllarme = 0;
                Dispositivi[i].UscitaSabotaggio = 0;
                Dispositivi[i].UscitaGuasto = 0;
            }
        }
    }
}
