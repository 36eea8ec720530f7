/*
 * Loads the form's captions from the shared string table, fills the area checkboxes according to
 * `_Cliente.Modello`, enables toolbar buttons from the group's authorisations and shows or hides
 * the timer-type radio buttons by firmware level. The read and write toolbar handlers open a
 * `Comm` connection and check the firmware revision first. The read handler loads timers and their
 * descriptions into `_ram` for each entry of `_TIMER` up to `_nDev`, then calls `StructToForm`.
 * The write handler first copies the form into `_ram` with `FormToStruct`, then sends timers and
 * descriptions between `Programmazione_ON_OFF("ON")` and `"OFF"`. Closing the form also runs
 * `FormToStruct`, so `_ram` keeps the last values on screen.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;

namespace Centrale5
{
    public partial class Living_Timer : Form
    {

        //funzione per l'impostazione della lingua di visualizzazione dei testi
        private void impostaLingua()
        {
            // Every caption comes from `StringheFunct.CercaStringa` with a numeric id, the global
            // string table, a second index and `true`. Ids such as 30038, 30135 and 9345 are
            // reused with second indexes 100 to 103 to pick different entries.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);     //leggi da centrale
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);      //scrivi su centrale
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);      //stampa
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30038, _DatiGlobali.StringheGlobali, 100, true);      //help
            rbTimerOrdinario.Text = StringheFunct.CercaStringa(30135, _DatiGlobali.StringheGlobali, 100, true);
            rbTimerAstronomico.Text = StringheFunct.CercaStringa(30135, _DatiGlobali.StringheGlobali, 101, true);
            lblOffsetToSunset.Text = StringheFunct.CercaStringa(30135, _DatiGlobali.StringheGlobali, 102, true);
            lblOffsetToSunrise.Text = StringheFunct.CercaStringa(30135, _DatiGlobali.StringheGlobali, 103, true);
            gbDomenica.Text = StringheFunct.CercaStringa(9014, _DatiGlobali.StringheGlobali, 0, true);    // DOMENICA
            gbLunedi.Text = StringheFunct.CercaStringa(9015, _DatiGlobali.StringheGlobali, 0, true);    // LUNEDI
            gbMartedi.Text = StringheFunct.CercaStringa(9016, _DatiGlobali.StringheGlobali, 0, true);    // MARTEDI
            gbMercoledi.Text = StringheFunct.CercaStringa(9017, _DatiGlobali.StringheGlobali, 0, true);    //MERCOLEDI
            gbGiovedi.Text = StringheFunct.CercaStringa(9018, _DatiGlobali.StringheGlobali, 0, true);    // GIOVEDI
            gbVenerdi.Text = StringheFunct.CercaStringa(9019, _DatiGlobali.StringheGlobali, 0, true);    // VENERDI
            gbSabato.Text = StringheFunct.CercaStringa(9020, _DatiGlobali.StringheGlobali, 0, true);    // SABATO
            lbllunOff1.Text = StringheFunct.CercaStringa(9022, _DatiGlobali.StringheGlobali, 0, true); // OFF 1
            // The text looked up once for `lbllunOff1` is copied to the other labels rather than
            // repeating the lookup, so `lbllunOff1` must be set before these lines run.
            lblmarOff1.Text = lbllunOff1.Text;
            lblmerOff1.Text = lbllunOff1.Text;
            lblgioOff1.Text = lbllunOff1.Text;
            lblvenOff1.Text = lbllunOff1.Text;
            lblsabOff1.Text = lbllunOff1.Text;
            lbldomOff1.Text = lbllunOff1.Text;
            lbllunOff2.Text = lbllunOff1.Text;// OFF 2
            lblmarOff2.Text = lbllunOff1.Text;
            lblmerOff2.Text = lbllunOff1.Text;
            lblgioOff2.Text = lbllunOff1.Text;
            lblvenOff2.Text = lbllunOff1.Text;
            lblsabOff2.Text = lbllunOff1.Text;
            lbldomOff2.Text = lbllunOff1.Text;
            // `lbllunOn1` is the single looked-up source for every ON label that follows, as
            // `lbllunOff1` is for the OFF labels.
            lbllunOn1.Text = StringheFunct.CercaStringa(9021, _DatiGlobali.StringheGlobali, 0, true);    // ON 1
            lblmarOn1.Text = lbllunOn1.Text;   
            lblmerOn1.Text = lbllunOn1.Text;   
            lblgioOn1.Text = lbllunOn1.Text;   
            lblvenOn1.Text = lbllunOn1.Text;   
            lblsabOn1.Text = lbllunOn1.Text;   
            lbldomOn1.Text = lbllunOn1.Text;
            lbllunOn2.Text = lbllunOn1.Text;// ON 2   
            lblmarOn2.Text = lbllunOn1.Text;
            lblmerOn2.Text = lbllunOn1.Text;
            lblgioOn2.Text = lbllunOn1.Text;
            lblvenOn2.Text = lbllunOn1.Text;
            lblsabOn2.Text = lbllunOn1.Text;
            lbldomOn2.Text = lbllunOn1.Text;
            lblPeriodoDa1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 100, true); // Periodo dal
            // Each period label copies the one before it, so all fifteen end up with the text of
            // `lblPeriodoDa1`. The chain only works top to bottom; moving a line up would copy a
            // label that has not been set yet.
            lblPeriodoDa2.Text = lblPeriodoDa1.Text;
            lblPeriodoDa3.Text = lblPeriodoDa2.Text;
            lblPeriodoDa4.Text = lblPeriodoDa3.Text;
            lblPeriodoDa5.Text = lblPeriodoDa4.Text;
            lblPeriodoDa6.Text = lblPeriodoDa5.Text;
            lblPeriodoDa7.Text = lblPeriodoDa6.Text;
            lblPeriodoDa8.Text = lblPeriodoDa7.Text;
            lblPeriodoDa9.Text = lblPeriodoDa8.Text;
            lblPeriodoDa10.Text = lblPeriodoDa9.Text;
            lblPeriodoDa11.Text = lblPeriodoDa10.Text;
            lblPeriodoDa12.Text = lblPeriodoDa11.Text;
            lblPeriodoDa13.Text = lblPeriodoDa12.Text;
            lblPeriodoDa14.Text = lblPeriodoDa13.Text;
            lblPeriodoDa15.Text = lblPeriodoDa14.Text;
            // Same chained copy as the "from" labels, using second index 101 of id 9345; the two
            // labels after it use indexes 102 and 103.
            lblPeriodoA1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 101, true); // Periodo al
            lblPeriodoA2.Text = lblPeriodoA1.Text;
            lblPeriodoA3.Text = lblPeriodoA2.Text;
            lblPeriodoA4.Text = lblPeriodoA3.Text;
            lblPeriodoA5.Text = lblPeriodoA4.Text;
            lblPeriodoA6.Text = lblPeriodoA5.Text;
            lblPeriodoA7.Text = lblPeriodoA6.Text;
            lblPeriodoA8.Text = lblPeriodoA7.Text;
            lblPeriodoA9.Text = lblPeriodoA8.Text;
            lblPeriodoA10.Text = lblPeriodoA9.Text;
            lblPeriodoA11.Text = lblPeriodoA10.Text;
            lblPeriodoA12.Text = lblPeriodoA11.Text;
            lblPeriodoA13.Text = lblPeriodoA12.Text;
            lblPeriodoA14.Text = lblPeriodoA13.Text;
            lblPeriodoA15.Text = lblPeriodoA14.Text;
            // Chained again: after this block `lblOraOn1` to `lblOraOn15` all hold the index-102
            // text, and the next block gives `lblOraOff1` to `lblOraOff15` the index-103 text.
            lblOraOn1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 102, true);    // Ora accensione
            lblOraOn2.Text = lblOraOn1.Text;
            lblOraOn3.Text = lblOraOn2.Text;
            lblOraOn4.Text = lblOraOn3.Text;
            lblOraOn5.Text = lblOraOn4.Text;
            lblOraOn6.Text = lblOraOn5.Text;
            lblOraOn7.Text = lblOraOn6.Text;
            lblOraOn8.Text = lblOraOn7.Text;
            lblOraOn9.Text = lblOraOn8.Text;
            lblOraOn10.Text = lblOraOn9.Text;
            lblOraOn11.Text = lblOraOn10.Text;
            lblOraOn12.Text = lblOraOn11.Text;
            lblOraOn13.Text = lblOraOn12.Text;
            lblOraOn14.Text = lblOraOn13.Text;
            lblOraOn15.Text = lblOraOn14.Text;
            lblOraOff1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 103, true);    // Ora spegnimento
            lblOraOff2.Text = lblOraOff1.Text;
            lblOraOff3.Text = lblOraOff2.Text;
            lblOraOff4.Text = lblOraOff3.Text;
            lblOraOff5.Text = lblOraOff4.Text;
            lblOraOff6.Text = lblOraOff5.Text;
            lblOraOff7.Text = lblOraOff6.Text;
            lblOraOff8.Text = lblOraOff7.Text;
            lblOraOff9.Text = lblOraOff8.Text;
            lblOraOff10.Text = lblOraOff9.Text;
            lblOraOff11.Text = lblOraOff10.Text;
            lblOraOff12.Text = lblOraOff11.Text;
            lblOraOff13.Text = lblOraOff12.Text;
            lblOraOff14.Text = lblOraOff13.Text;
            lblOraOff15.Text = lblOraOff14.Text;

            ultraExpandableGroupBox1.Text = StringheFunct.CercaStringa(9891, _DatiGlobali.StringheGlobali, 0, true);// descrizioni timer
            // The fifteen group boxes share one looked-up caption, each followed by a space and
            // its own number, so `gbExc7` reads as that text plus " 7".
            gbExc1.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            gbExc2.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            gbExc3.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            gbExc4.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            gbExc5.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            gbExc6.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 6";
            gbExc7.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 7";
            gbExc8.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 8";
            gbExc9.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 9";
            gbExc10.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 10";
            gbExc11.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 11";
            gbExc12.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 12";
            gbExc13.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 13";
            gbExc14.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 14";
            gbExc15.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 15";
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            // Makes `gbExc6` to `gbExc15` visible by looking each one up by name among the direct
            // children of `ultraExpandableGroupBoxPanel1` only. `Controls.Find` returns an empty
            // array when nothing matches, so a renamed or more deeply nested box makes `[0]`
            // throw. A control of another type fails the `UltraGroupBox` cast.
            for (byte i = 6; i <= 15; i++)
            {
                ((UltraGroupBox)ultraExpandableGroupBoxPanel1.Controls.Find("gbExc" + i.ToString(), false)[0]).Visible = true;
            }
            // The areas group gets its caption here; it is made visible only after the model
            // switch has filled or hidden its checkboxes.
            gbAree.Text = StringheFunct.CercaStringa(9898, _DatiGlobali.StringheGlobali, 0, true);   // aree
            // The model picks how many area checkboxes are used: 0 fills 10 and hides 11 to 30, 1
            // fills 20 and hides 21 to 30, and 2 and 3 fill all 30. Checkbox N shows
            // `aree[N-1].descrizione`, so `aree` must hold at least that many entries. Any other
            // model value matches no case, and the checkboxes keep their designer text and
            // visibility.
            switch (_Cliente.Modello)
            {
                case 0: // SP5000
                    uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    // Unused checkboxes are hidden, not cleared, and their text is left as it was.
                    // Nothing in this method makes them visible again.
                    uceArea11.Visible = false;
                    uceArea12.Visible = false;
                    uceArea13.Visible = false;
                    uceArea14.Visible = false;
                    uceArea15.Visible = false;
                    uceArea16.Visible = false;
                    uceArea17.Visible = false;
                    uceArea18.Visible = false;
                    uceArea19.Visible = false;
                    uceArea20.Visible = false;
                    uceArea21.Visible = false;
                    uceArea22.Visible = false;
                    uceArea23.Visible = false;
                    uceArea24.Visible = false;
                    uceArea25.Visible = false;
                    uceArea26.Visible = false;
                    uceArea27.Visible = false;
                    uceArea28.Visible = false;
                    uceArea29.Visible = false;
                    uceArea30.Visible = false;
                    break;
                case 1: // IRIS
                    // For model 1, checkboxes 1 to 20 map to `aree[0]` to `aree[19]`; for example
                    // `uceArea20` takes `aree[19]`.
                    uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceArea11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceArea12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceArea13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceArea14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceArea15.Text = _ram.Descrizioni.aree[14].descrizione;
                    uceArea16.Text = _ram.Descrizioni.aree[15].descrizione;
                    uceArea17.Text = _ram.Descrizioni.aree[16].descrizione;
                    uceArea18.Text = _ram.Descrizioni.aree[17].descrizione;
                    uceArea19.Text = _ram.Descrizioni.aree[18].descrizione;
                    uceArea20.Text = _ram.Descrizioni.aree[19].descrizione;
                    // Hides the last ten checkboxes for model 1, the same way model 0 hides the
                    // last twenty.
                    uceArea21.Visible = false;
                    uceArea22.Visible = false;
                    uceArea23.Visible = false;
                    uceArea24.Visible = false;
                    uceArea25.Visible = false;
                    uceArea26.Visible = false;
                    uceArea27.Visible = false;
                    uceArea28.Visible = false;
                    uceArea29.Visible = false;
                    uceArea30.Visible = false;
                    break;
                case 2: // EVO
                    // Models 2 and 3 run identical assignments over all 30 entries, so `aree`
                    // needs at least 30 elements for them.
                    uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceArea11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceArea12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceArea13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceArea14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceArea15.Text = _ram.Descrizioni.aree[14].descrizione;
                    uceArea16.Text = _ram.Descrizioni.aree[15].descrizione;
                    uceArea17.Text = _ram.Descrizioni.aree[16].descrizione;
                    uceArea18.Text = _ram.Descrizioni.aree[17].descrizione;
                    uceArea19.Text = _ram.Descrizioni.aree[18].descrizione;
                    uceArea20.Text = _ram.Descrizioni.aree[19].descrizione;
                    uceArea21.Text = _ram.Descrizioni.aree[20].descrizione;
                    uceArea22.Text = _ram.Descrizioni.aree[21].descrizione;
                    uceArea23.Text = _ram.Descrizioni.aree[22].descrizione;
                    uceArea24.Text = _ram.Descrizioni.aree[23].descrizione;
                    uceArea25.Text = _ram.Descrizioni.aree[24].descrizione;
                    uceArea26.Text = _ram.Descrizioni.aree[25].descrizione;
                    uceArea27.Text = _ram.Descrizioni.aree[26].descrizione;
                    uceArea28.Text = _ram.Descrizioni.aree[27].descrizione;
                    uceArea29.Text = _ram.Descrizioni.aree[28].descrizione;
                    uceArea30.Text = _ram.Descrizioni.aree[29].descrizione;
                    break;
                case 3: // LT
                    uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceArea11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceArea12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceArea13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceArea14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceArea15.Text = _ram.Descrizioni.aree[14].descrizione;
                    uceArea16.Text = _ram.Descrizioni.aree[15].descrizione;
                    uceArea17.Text = _ram.Descrizioni.aree[16].descrizione;
                    uceArea18.Text = _ram.Descrizioni.aree[17].descrizione;
                    uceArea19.Text = _ram.Descrizioni.aree[18].descrizione;
                    uceArea20.Text = _ram.Descrizioni.aree[19].descrizione;
                    uceArea21.Text = _ram.Descrizioni.aree[20].descrizione;
                    uceArea22.Text = _ram.Descrizioni.aree[21].descrizione;
                    uceArea23.Text = _ram.Descrizioni.aree[22].descrizione;
                    uceArea24.Text = _ram.Descrizioni.aree[23].descrizione;
                    uceArea25.Text = _ram.Descrizioni.aree[24].descrizione;
                    uceArea26.Text = _ram.Descrizioni.aree[25].descrizione;
                    uceArea27.Text = _ram.Descrizioni.aree[26].descrizione;
                    uceArea28.Text = _ram.Descrizioni.aree[27].descrizione;
                    uceArea29.Text = _ram.Descrizioni.aree[28].descrizione;
                    uceArea30.Text = _ram.Descrizioni.aree[29].descrizione;
                    break;
            }
            gbAree.Visible = true;

            // Both timer buttons use the same entry, id 30038 with second index 102. The clear
            // link uses index 101, and index 100 of the same id is the help tooltip.
            lnklblClear.Text = StringheFunct.CercaStringa(30038, _DatiGlobali.StringheGlobali, 101, true);
            btnTimer.Text = StringheFunct.CercaStringa(30038, _DatiGlobali.StringheGlobali, 102, true);
            btnTimer_Astro.Text = StringheFunct.CercaStringa(30038, _DatiGlobali.StringheGlobali, 102, true);

            // Read and write both require the `modifica_programmazione` right, and print requires
            // `stampa_programmazione`; the enum value is cast to `byte` for `general.IsAuth`.
            // These per-button states are separate from `toolStrip1.Enabled`, so a button disabled
            // here stays disabled when `AbilitaDisabilitaOperazioni(0)` re-enables the strip.
            toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)FunzioniCV5.modifica_programmazione);
            toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)FunzioniCV5.modifica_programmazione);
            toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)FunzioniCV5.stampa_programmazione);
            
            // Both branches set the radio buttons explicitly, so each call reflects the current
            // `_Cliente` firmware: hidden when `FirmwareMinoreDi` reports it below "3.1", shown
            // otherwise.
            if (general.FirmwareMinoreDi(_Cliente, "3.1"))
            {
                rbTimerOrdinario.Visible = false;
                rbTimerAstronomico.Visible = false;
            }
            else
            {
                rbTimerOrdinario.Visible = true;
                rbTimerAstronomico.Visible = true;
            }


        }//impostaLingua

        // -------------------------- Salva ------------------------------------------
        private void Living_Timers5_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Focus is requested for the tool strip before `FormToStruct` copies the controls into
            // `_ram`; the write handler uses the same order before its own copy.
            toolStrip1.Focus();
            FormToStruct();
        }//Living_Timer_FormClosing


        //------------------------ Leggi -------------------------------------------
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Op 0 enables the whole tool strip and Op 1 disables it; any other value leaves it
            // unchanged. Both handlers pass 1 before talking to the device and 0 on every exit
            // path.
            switch (Op)
            {
                case 0: toolStrip1.Enabled = true; break;
                case 1: toolStrip1.Enabled = false; break;
            }
        }//AbilitaDisabilitaOperazioni


        /// <summary>
        /// Read handler: checks the firmware, loads timers and descriptions into `_ram` for each
        /// index, then refreshes the controls with `StructToForm`.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // The connection object is built before the `try`, so an exception from the `Comm`
            // constructor is not caught by this handler.
            Comm comunicazione = new Comm(_ram, _DatiGlobali, ref this._Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            try
            {
                AbilitaDisabilitaOperazioni(1);
                // The `bVerificaAreeInserite` value is saved and cleared only for the
                // `LeggiRevisioneFirmware` call. It is put back on both the failure and the
                // success path.
                bool valore = comunicazione.bVerificaAreeInserite;
                comunicazione.bVerificaAreeInserite = false;
                // On a failed firmware check the handler closes the connection, restores the
                // strip, cursor and flag itself, and returns before the closing call at the end.
                if (!comunicazione.LeggiRevisioneFirmware(_Cliente.Firmware, ref this._Cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
                {
                    comunicazione.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    comunicazione.bVerificaAreeInserite = valore;
                    return;
                }
                comunicazione.bVerificaAreeInserite = valore;
                // A single device reads `_TIMER[0]`; otherwise the loop covers indexes 0 to `_nDev
                // - 1`. With `_nDev` at 0 the loop runs no times, yet `StructToForm` still runs.
                if (_nDev == 1)
                {
                    bool dati = comunicazione.LeggiTimer(ref _ram, _TIMER[0], ref toolStripProgressBar1);
                    if (dati)
                    {
                        dati = comunicazione.LeggiDescrizioniTimers(ref _ram, _TIMER[0], ref toolStripProgressBar1);
                    }
                }
                else
                {
                    for (byte i = 0; i < _nDev; i++)
                    {
                        // Descriptions for an index are read only when its timer read returned
                        // true. A false result does not stop the loop, so later indexes are still
                        // read.
                        bool dati = comunicazione.LeggiTimer(ref _ram, _TIMER[i], ref toolStripProgressBar1);                        
                        if (dati)
                        {
                            dati = comunicazione.LeggiDescrizioniTimers(ref _ram, _TIMER[i], ref toolStripProgressBar1);
                        }
                    }
                }
                // `StructToForm` runs whatever the read results were, showing whatever `_ram`
                // holds after the loop.
                StructToForm();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
            }
            catch (Exception)
            {
                // Any exception during the read is absorbed here with no message. Only the strip
                // and cursor are restored, and the connection is then closed below.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            // Reached after both a completed read and a caught exception; only the early
            // firmware-failure path closes the connection on its own.
            comunicazione.ChiudiConnessione();
        }//toolStripButton1_Click

        //---------------------- Scrittura -----------------------------------------
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // `ris` records timer-write failures and `ris2` description-write failures. Both start
            // true, so an index that is not written, or a declined confirmation, counts as
            // success.
            bool ris = true;
            bool ris2 = true;
            toolStrip1.Focus();
            this.Cursor = Cursors.WaitCursor;

            Comm comunicazione = new Comm(_ram, _DatiGlobali, ref this._Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // Both branches copy the form into `_ram` with `FormToStruct` before the
                // connection is used, so `ScriviTimer` sends the values currently shown.
                if (_nDev > 1)
                {
                    for (byte i = 0; i < _nDev; i++)
                    {
                        FormToStruct();
                    }
                }
                else
                {
                    FormToStruct();
                }
                // Here the firmware check runs without saving or clearing `bVerificaAreeInserite`,
                // unlike the read handler. On failure it closes the connection and returns early.
                if (!comunicazione.LeggiRevisioneFirmware(_Cliente.Firmware, ref this._Cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
                {
                    comunicazione.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }
                // "ON" is sent before any write. "OFF" is sent only when every attempted timer and
                // description write succeeded, so a single failure leaves the closing "OFF" call
                // unmade.
                comunicazione.Programmazione_ON_OFF("ON");

                if (_nDev > 1)
                {
                    // With several indexes the user must confirm with the message from id 9198.
                    // Answering No skips every write while `ris` and `ris2` stay true, so "OFF" is
                    // still sent.
                    DialogResult dr = MessageBox.Show(StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        for (byte i = 0; i < _nDev; i++)
                        {
                            // A description is written only after its timer write succeeds. A
                            // timer failure clears `ris`, a description failure clears `ris2`, and
                            // the loop goes on to the next index either way.
                            if (comunicazione.ScriviTimer(ref _ram, _TIMER[i], ref toolStripProgressBar1))
                            {
                                if (!comunicazione.ScriviDescrizioniTimers(ref _ram, _TIMER[i], ref toolStripProgressBar1))
                                {
                                    ris2 = false;
                                }
                            }
                            else
                            {
                                ris = false;
                            }
                        }
                    }

                }
                else
                {
                    // Single-index path: if `ScriviTimer` fails, the description write is skipped
                    // and `ris2` stays true, but `ris` false is enough to withhold "OFF".
                    ris = comunicazione.ScriviTimer(ref _ram, _TIMER[0], ref toolStripProgressBar1);
                    if (ris)
                    {
                        ris2 = comunicazione.ScriviDescrizioniTimers(ref _ram, _TIMER[0], ref toolStripProgressBar1);
                    }
                }
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // Example: with `_nDev` 3, a failed description write for index 1 makes `ris2`
                // false, so indexes 0 and 2 are still written but "OFF" is not sent.
                if (ris && ris2)
                {
                    comunicazione.Programmazione_ON_OFF("OFF");
                }
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // Unlike the read handler, a write exception is shown to the user as its message
                // in an error box. The connection is closed afterwards.
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Closes the connection after both a completed write and a caught exception; only the
            // firmware-failure return closes it earlier.
            comunicazione.ChiudiConnessione();
        }//toolStripButton2_Click

        //***************************************************FINE

    }//Living_Timers
}//Centrale5
