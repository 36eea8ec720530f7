/*
 * Fills a code-settings form's captions, tooltips and pick lists from the global string table and
 * from descriptions held in _ram, and moves the form's data to and from the device. impostaLingua
 * sets the texts and builds the macro, timer and PIN-type lists, choosing which entries and
 * controls appear from pers.Brand, _Cliente.Modello and the firmware revision. The load handler
 * shows _ram through StructToForm and then builds a table of change flags, one per control name,
 * all false. The read button fetches codes and their descriptions for each of the _nDev entries of
 * _CODICI into _ram and then refreshes the form. The write button goes the other way: it calls
 * FormToStruct first and wraps the writes in programming mode. Both transfers disable toolStrip1
 * while they run and close the connection at the end, and closing the form copies the controls
 * back into the structure.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using myLib;
using Personal;
using System.Resources;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
    public partial class Living_Codice : Form
    {

        /// <summary>
        /// Builds every caption, tooltip and list in one pass. Most lists here are appended to
        /// without being cleared first, and cmbTipoPin is the only one emptied before its entries
        /// are added.
        /// </summary>
        private void impostaLingua()
        {
            // Only Brand is read from these settings, at both brand checks below, and Brand values
            // 1 and 2 get the same treatment each time.
            personalSettings pers = new personalSettings();

            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100);

            ultraGroupBox9.Text = myLib.StringheFunct.CercaStringa(9378, _DatiGlobali.StringheGlobali, 0); //Bypass

            // For brands 1 and 2 this combo gets three entries, all from string 9377 with third
            // arguments 100, 101 and 102 in that order. For any other brand it gets no entries
            // here.
            if ((pers.Brand == 1) || (pers.Brand == 2))
            {
                ultraComboEditor2.Items.Add(myLib.StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 100));
                ultraComboEditor2.Items.Add(myLib.StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 101));
                ultraComboEditor2.Items.Add(myLib.StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 102));
            }

            ucbCodLungFissa.Text = myLib.StringheFunct.CercaStringa(9817, _DatiGlobali.StringheGlobali, 0);

            ultraGroupBox4.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);

            // Models 0 and 1 take identical branches: areas 1 to 10 are captioned from aree[0] to
            // aree[9] and areas 11 to 30 are hidden, so aree must hold at least ten entries. Any
            // other model leaves all thirty area controls with their existing text and visibility.
            switch (_Cliente.Modello)
            {
                case 0:
                    ucArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    ucArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    ucArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    ucArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    ucArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    ucArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    ucArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    ucArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    ucArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    ucArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    ucArea11.Visible = false;
                    ucArea12.Visible = false;
                    ucArea13.Visible = false;
                    ucArea14.Visible = false;
                    ucArea15.Visible = false;
                    ucArea16.Visible = false;
                    ucArea17.Visible = false;
                    ucArea18.Visible = false;
                    ucArea19.Visible = false;
                    ucArea20.Visible = false;
                    ucArea21.Visible = false;
                    ucArea22.Visible = false;
                    ucArea23.Visible = false;
                    ucArea24.Visible = false;
                    ucArea25.Visible = false;
                    ucArea26.Visible = false;
                    ucArea27.Visible = false;
                    ucArea28.Visible = false;
                    ucArea29.Visible = false;
                    ucArea30.Visible = false;
                    break;
                case 1:
                    ucArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    ucArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    ucArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    ucArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    ucArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    ucArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    ucArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    ucArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    ucArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    ucArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    ucArea11.Visible = false;
                    ucArea12.Visible = false;
                    ucArea13.Visible = false;
                    ucArea14.Visible = false;
                    ucArea15.Visible = false;
                    ucArea16.Visible = false;
                    ucArea17.Visible = false;
                    ucArea18.Visible = false;
                    ucArea19.Visible = false;
                    ucArea20.Visible = false;
                    ucArea21.Visible = false;
                    ucArea22.Visible = false;
                    ucArea23.Visible = false;
                    ucArea24.Visible = false;
                    ucArea25.Visible = false;
                    ucArea26.Visible = false;
                    ucArea27.Visible = false;
                    ucArea28.Visible = false;
                    ucArea29.Visible = false;
                    ucArea30.Visible = false;
                    break;
            }

            ultraGroupBox1.Text = myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0);
            ultraCheckEditor2.Text = myLib.StringheFunct.CercaStringa(9047, _DatiGlobali.StringheGlobali, 0);

            ultraGroupBox2.Text = myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0);
            ultraCheckEditor14.Text = myLib.StringheFunct.CercaStringa(9048, _DatiGlobali.StringheGlobali, 0);
            ultraCheckEditor16.Text = myLib.StringheFunct.CercaStringa(9051, _DatiGlobali.StringheGlobali, 0);
            ultraCheckEditor15.Text = myLib.StringheFunct.CercaStringa(9052, _DatiGlobali.StringheGlobali, 0);
            ultraCheckEditor36.Text = myLib.StringheFunct.CercaStringa(9043, _DatiGlobali.StringheGlobali, 0);

            ultraGroupBox3.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 107);
            // The first entry, string 9038, is the same text that opens every macro list below
            // under key 0, and the timer descriptions follow it.
            ultraComboEditor1.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));

            //ABILITAZIONE TAST.EVENTI
            for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                // Index 0 already holds the string 9038 entry, so timer i lands at index i + 1.
                // For example, with MAX_NUM_TIMERS of 4 the combo ends with five entries and
                // timers[3] at index 4. timers must have at least MAX_NUM_TIMERS entries.
                ultraComboEditor1.Items.Add(_ram.Descrizioni.timers[i].descrizione);
            }

            ultraGroupBox5.Text = myLib.StringheFunct.CercaStringa(9057, _DatiGlobali.StringheGlobali, 0);
            ultraCheckEditor20.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 100); //A acceso
            ultraCheckEditor19.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 101); //S spento
            ultraCheckEditor18.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 102); //I inserimento/disinserimento
            ultraCheckEditor17.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 103); //P panico
            ultraCheckEditor24.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 104); //R reset - tacita
            ultraCheckEditor23.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 105); //E Escludi
            ultraCheckEditor22.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 106); //M Memoria
            ultraCheckEditor21.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 107); //D inserimento/disinserimento
            ultraCheckEditor28.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 108); //F Funzioni speciali
            ultraCheckEditor27.Text = myLib.StringheFunct.CercaStringa(30118, _DatiGlobali.StringheGlobali, 0);  //X Exit
            ultraCheckEditor26.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110); //O spento con interruzione
            // These two check boxes and the three controls below them are made visible for every
            // brand, model and firmware.
            ultraCheckEditor1.Visible = true;
            ultraCheckEditor3.Visible = true;
            ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 114); //G att/dis accesso guidato
            ultraCheckEditor3.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 115); //T Test
            ucbCodLungFissa.Visible = true;
            uceCodici.Visible = true;
            uceTimers.Visible = true;

            ultraGroupBox6.Text = myLib.StringheFunct.CercaStringa(9053, _DatiGlobali.StringheGlobali, 0);
            ultraGroupBox7.Text = myLib.StringheFunct.CercaStringa(9054, _DatiGlobali.StringheGlobali, 0);
            ultraGroupBox8.Text = myLib.StringheFunct.CercaStringa(9060, _DatiGlobali.StringheGlobali, 0);
            // ultraCheckEditor27, captioned from string 30118, shows only when FirmwareMaggioreDi
            // reports the firmware above 3.0. Any other result hides it.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                ultraCheckEditor27.Visible = true;
            }
            else
            {
                ultraCheckEditor27.Visible = false;
            }

            tabAbilitazioni.Text = myLib.StringheFunct.CercaStringa(9309, _DatiGlobali.StringheGlobali, 0);
            tabMacro.Text = myLib.StringheFunct.CercaStringa(9310, _DatiGlobali.StringheGlobali, 0);

            // Every macro combo in both sets gets key 0 first, so key 0 always stands for the
            // string 9038 entry and real macros use keys from 1 upward in the loop below.
            ucmacro1.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0)); //nessuna macro
            ucmacro2.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro5.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro6.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro7.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro8.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro9.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0)); //nessuna macro
            ucmacro10.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro11.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro12.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));

            ucmacro_1.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0)); //nessuna macro
            ucmacro_2.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro_3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro_4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro_5.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro_6.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro_7.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro_8.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            ucmacro_9.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0)); //nessuna macro
            ucmacro_10.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));

            // Each macro i is added under key i + 1 to one or both combo sets, and each set has
            // its own filter on index and firmware. Both sets read the same descrizione, so a
            // macro listed in both shows the same text.
            for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
            {
                // && binds tighter than ||, so the test reads: firmware below 3.0 and i not 7, 9
                // or 22, or firmware above 3.0 and i not 9. Traced: i = 9 (key 10) never enters
                // this set, and i = 7 (key 8) enters only with firmware above 3.0. If neither
                // firmware check is true, no macro is added to this set.
                if (!(i == 22 || i == 9 || i == 7) && myLib.general.FirmwareMinoreDi(_Cliente, "3.0") || (!(i == 9) && myLib.general.FirmwareMaggioreDi(_Cliente, "3.0")))
                {
                    ucmacro1.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro2.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro3.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro4.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro5.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro6.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro7.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro8.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro9.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro10.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro11.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro12.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                }
                // Second set, with the same precedence. Below 3.0 it skips i = 7 and i = 22 (keys
                // 8 and 23). Above 3.0 every macro from 0 to MAX_NUM_MACRO - 1 is added, including
                // i = 9, which the first set never shows. If neither firmware check is true,
                // nothing is added here either.
                if (!(i == 22 || i == 7) && myLib.general.FirmwareMinoreDi(_Cliente, "3.0") || myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                {
                    ucmacro_1.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro_2.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro_3.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro_4.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro_5.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro_6.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro_7.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro_8.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro_9.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                    ucmacro_10.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                }
            }

            // Labels 2 and 25 share string 9180, and labels 4 and 26 share string 9181, so each
            // pair always shows the same text.
            ultraLabel2.Text = myLib.StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali, 0);
            ultraLabel25.Text = myLib.StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali, 0);
            ultraLabel4.Text = myLib.StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali, 0);
            ultraLabel26.Text = myLib.StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali, 0);

            lbDescr.Text = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0);
            lblTipo.Text = myLib.StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 105);
            // Emptied first so the list always ends with exactly two entries: key 1 from string
            // 9490 and key 2 from string 9834 with third argument 103. Key 1 is selected by
            // default.
            cmbTipoPin.Items.Clear();
            cmbTipoPin.Items.Add(1, myLib.StringheFunct.CercaStringa(9490, _DatiGlobali.StringheGlobali, 0));
            cmbTipoPin.Items.Add(2, myLib.StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 103));
            cmbTipoPin.Value = 1;
            lblNuovoPin.Text = myLib.StringheFunct.CercaStringa(9492, _DatiGlobali.StringheGlobali, 0);
            btnModificaPin.Text = myLib.StringheFunct.CercaStringa(9493, _DatiGlobali.StringheGlobali, 0);
            tabUtente.Text = myLib.StringheFunct.CercaStringa(9498, _DatiGlobali.StringheGlobali, 0);
            password.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 141);

            uceTeleassistenzaNexus.Text = myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 116); //TeleassistenzaNexus
            uceCodici.Text = myLib.StringheFunct.CercaStringa(9842, _DatiGlobali.StringheGlobali, 0); // Codici Utente
            uceTimers.Text = myLib.StringheFunct.CercaStringa(9890, _DatiGlobali.StringheGlobali, 0);

            // Brands 1 and 2 reveal labels 10 to 16, macro combos 5 to 11 and ucpar5 to ucpar11.
            // Other brands keep whatever visibility these controls already had. ucmacro12 is not
            // made visible here, even though the loop above filled its list.
            if ((pers.Brand == 1) || (pers.Brand == 2))
            {
                ultraLabel10.Visible = true;
                ultraLabel11.Visible = true;
                ultraLabel12.Visible = true;
                ultraLabel13.Visible = true;
                ultraLabel14.Visible = true;
                ultraLabel15.Visible = true;
                ultraLabel16.Visible = true;

                ucmacro5.Visible = true;
                ucmacro6.Visible = true;
                ucmacro7.Visible = true;
                ucmacro8.Visible = true;
                ucmacro9.Visible = true;
                ucmacro10.Visible = true;
                ucmacro11.Visible = true;

                ucpar5.Visible = true;
                ucpar6.Visible = true;
                ucpar7.Visible = true;
                ucpar8.Visible = true;
                ucpar9.Visible = true;
                ucpar10.Visible = true;
                ucpar11.Visible = true;
            }

            // The read and write buttons both depend on authorization 24 of the current group, and
            // toolStripButton3 depends on authorization 25. A group without them sees the buttons
            // disabled.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);

            // The six clear links take string 30024 with third arguments 100 to 105 in order, and
            // btnRicCodice continues the sequence with 106.
            lnklblClear.Text = myLib.StringheFunct.CercaStringa(30024, _DatiGlobali.StringheGlobali, 100);
            lnklblClear1.Text = myLib.StringheFunct.CercaStringa(30024, _DatiGlobali.StringheGlobali, 101);
            lnklblClear2.Text = myLib.StringheFunct.CercaStringa(30024, _DatiGlobali.StringheGlobali, 102);
            lnklblClear3.Text = myLib.StringheFunct.CercaStringa(30024, _DatiGlobali.StringheGlobali, 103);
            lnklblClear4.Text = myLib.StringheFunct.CercaStringa(30024, _DatiGlobali.StringheGlobali, 104);
            lnklblClear5.Text = myLib.StringheFunct.CercaStringa(30024, _DatiGlobali.StringheGlobali, 105);

            btnRicCodice.Text = myLib.StringheFunct.CercaStringa(30024, _DatiGlobali.StringheGlobali, 106);
        }

        /// <summary>
        /// Handler with no body, so the panel gets no extra drawing from this form.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Toggles the whole toolbar: 0 enables it, 1 disables it, and any other value leaves it
        /// unchanged. Both transfer handlers disable it before talking to the device and re-enable
        /// it on every way out, so a second read or write cannot start while one runs.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0: toolStrip1.Enabled = true;  //leggi
                    break;
                case 1: toolStrip1.Enabled = false; //scrivi
                    break;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // One connection object per click. Every path through this handler ends in
            // ChiudiConnessione, either inside the early return or after the try/catch.
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // Nothing is read unless the firmware revision can be read first. On failure the
                // connection is closed and the toolbar and cursor are restored before returning,
                // so the form keeps showing what _ram held before.
                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    Com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                // With a single device only _CODICI[0] is read; otherwise each of the first _nDev
                // entries is read in turn. An entry's descriptions are fetched only when its codes
                // were read successfully, and a failed entry does not stop the next one.
                if (_nDev == 1)
                {
                    if (Com.LeggiCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1))
                    {
                        Com.LeggiDescrizioniCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1);
                    }
                }
                else
                {
                    for (byte j = 0; j < _nDev; j++)
                    {
                        if (Com.LeggiCodici(ref _ram, _CODICI[j], ref toolStripProgressBar1))
                        {
                            Com.LeggiDescrizioniCodici(ref _ram, _CODICI[j], ref toolStripProgressBar1);
                        }
                    }
                }
                // The form is refreshed from _ram after all devices are processed, even when some
                // reads returned false. An exception skips this refresh.
                StructToForm();
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Any exception is swallowed without a message. The toolbar and cursor are
                // restored, and the connection is still closed below.
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            Com.ChiudiConnessione();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            bool programmazioneOn = false;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // The controls are copied into _ram before anything else, so the values written
                // are those on screen at the click. This copy stays in _ram even when the firmware
                // check then fails.
                FormToStruct();
                // Same early exit as the read handler. Programming mode has not been switched on
                // yet, so there is nothing to switch off on this path.
                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    Com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                // Programming mode is switched on before the writes. It is switched off on the
                // normal path, and the catch also sends "OFF" if an exception is thrown after it
                // was switched on.
                Com.Programmazione_ON_OFF("ON");
                programmazioneOn = true;
                if (_nDev == 1)
                {
                    if (Com.ScriviCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1))
                    {
                        Com.ScriviDescrizioniCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1);
                    }
                }
                else
                {
                    // With several devices the user must confirm (string 9198) before any device
                    // is written. Answering No writes nothing, yet programming mode is still
                    // switched on and then off.
                    if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (byte j = 0; j < _nDev; j++)
                        {
                            // A device's descriptions are written only after its codes were
                            // written successfully. A failure on one device moves on to the next.
                            if (Com.ScriviCodici(ref _ram, _CODICI[j], ref toolStripProgressBar1))
                            {
                                Com.ScriviDescrizioniCodici(ref _ram, _CODICI[j], ref toolStripProgressBar1);
                            }
                        }
                    }
                }
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                // Reached whether or not any write succeeded. Programming mode is switched off
                // after the toolbar and cursor are restored.
                Com.Programmazione_ON_OFF("OFF");
            }
            catch (Exception)
            {
                if (programmazioneOn)
                    Com.Programmazione_ON_OFF("OFF");
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            Com.ChiudiConnessione();
        }

        private void Living_Codici_Load(object sender, EventArgs e)
        {
            // CreaDataset runs before StructToForm. The change flags are rebuilt only after
            // StructToForm has put _ram into the controls, so tracking starts from the loaded
            // values with every flag false.
            CreaDataset();
            StructToForm();
            DCampiModificati.Clear();
            // Keys are control names taken from the direct children of six group boxes, plus
            // ultraComboEditor2, ultraGrid1 and ultraComboEditor1. Controls nested inside a child
            // are not included, since Controls lists only direct children.
            foreach (Control c in ultraGroupBox4.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }
            foreach (Control c in ultraGroupBox1.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }
            DCampiModificati.Add(ultraComboEditor2.Name, false);

            foreach (Control c in ultraGroupBox5.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }
            DCampiModificati.Add(ultraGrid1.Name, false);
            foreach (Control c in ultraGroupBox6.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }
            foreach (Control c in ultraGroupBox7.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }

            foreach (Control c in ultraGroupBox2.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }
            DCampiModificati.Add(ultraComboEditor1.Name, false);
            // One extra flag per grid row, keyed "OUT_" plus the row's term cell; for example, a
            // row whose term is 3 gets "OUT_3". The grid must already have its rows and a term
            // column here, and a null term value would make ToString throw.
            foreach (UltraGridRow r in ultraGrid1.Rows)
            {
                DCampiModificati.Add("OUT_" + r.Cells["term"].Value.ToString(), false);
            }
        }

        private void Living_Codici_FormClosing(object sender, FormClosingEventArgs e)
        {
            //PER IN CASO DI FOCUS SU ULTRA
            toolStrip1.Focus();
            // Focus moves to the toolbar first, so an Infragistics editor that still holds focus
            // ends its edit and the typed value is in the control when FormToStruct copies the
            // form into _ram. Closing is never cancelled, and nothing is sent to the device here.
            FormToStruct();
        }
    }
}
