/*
 * Fills the form's captions, tooltips and list items from the global string table and from the
 * descriptions held in _ram, then shows, hides or enables controls according to the customer
 * model, the brand in personalSettings, the firmware version and the group's authorizations.
 * Everything happens in one straight pass through impostaLingua, so it needs _DatiGlobali,
 * _Cliente and _ram.Descrizioni filled before it runs. Most combos get a placeholder entry first
 * and then the real entries appended, so an entry's value or position is one more than its index
 * in the description arrays. Apart from cmbTipoPin, no list is cleared first, so each further call
 * appends its entries again.
 */
using myLib;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Codice : Form
    {
        /// <summary>
        /// Runs top to bottom with no early exit. Each caption comes from
        /// StringheFunct.CercaStringa, called with a string id, the shared
        /// _DatiGlobali.StringheGlobali table, a sub-index (0, or a value from 100 up that picks a
        /// variant of the same id) and true. Area, timer and macro names come from _ram.Descrizioni
        /// instead. Visibility and enabled state are then set from _Cliente.Modello,
        /// settings.Brand, the firmware tests and general.IsAuth. Some controls are touched only on
        /// some branches, so on the other branches they keep the state they already had.
        /// </summary>
        private void impostaLingua()
        {
            // A fresh settings object is created on each call, and its Brand value is read twice
            // below, once for the extra combo items and once for the extra macro rows.
            Personal.personalSettings settings = new Personal.personalSettings();
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(0x2384, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(0x2385, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(0x238c, _DatiGlobali.StringheGlobali, 0, true);
            // This tooltip uses sub-index 100 of its id rather than 0. Unlike buttons 1 to 3, this
            // button's enabled state is never set at the end of the method.
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(0x7554, _DatiGlobali.StringheGlobali, 100, true);
            this.ultraGroupBox9.Text = StringheFunct.CercaStringa(0x24a2, _DatiGlobali.StringheGlobali, 0, true);
            // Only brands 1 and 2 get these three entries. Any other brand leaves
            // ultraComboEditor2 without them, so code that reads its selection must allow for an
            // empty list.
            if ((settings.Brand == 1) || (settings.Brand == 2))
            {
                // Sub-indexes 100, 0x65 (101) and 0x66 (102) of the same id are added in this
                // order, so they take combo positions 0, 1 and 2.
                this.ultraComboEditor2.Items.Add(StringheFunct.CercaStringa(0x24a1, _DatiGlobali.StringheGlobali, 100, true));
                this.ultraComboEditor2.Items.Add(StringheFunct.CercaStringa(0x24a1, _DatiGlobali.StringheGlobali, 0x65, true));
                this.ultraComboEditor2.Items.Add(StringheFunct.CercaStringa(0x24a1, _DatiGlobali.StringheGlobali, 0x66, true));
            }
            this.ucbCodLungFissa.Text = StringheFunct.CercaStringa(0x2659, _DatiGlobali.StringheGlobali, 0, true);
            // The same id, 0x2329, is reused for ultraGroupBox3 with sub-index 0x6b, so the two
            // group boxes show different variants of one string.
            this.ultraGroupBox4.Text = StringheFunct.CercaStringa(0x2329, _DatiGlobali.StringheGlobali, 0x65, true);
            // The model decides how many of the thirty area controls are labelled: 10 for model 0,
            // 20 for model 1 and 30 for models 2 and 3. Any other model value matches no case, so
            // every area keeps its current text and visibility.
            switch (_Cliente.Modello)
            {
                // Reads aree[0] to aree[9]. aree must hold at least ten entries here, and at least
                // twenty or thirty in the later cases, for the indexing to succeed.
                case 0:
                    this.ucArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ucArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ucArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ucArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ucArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.ucArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.ucArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.ucArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.ucArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.ucArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    // Areas 11 to 30 are hidden because this model labels only ten. This case
                    // never sets Visible to true, so areas 1 to 10 rely on their existing
                    // visibility.
                    this.ucArea11.Visible = false;
                    this.ucArea12.Visible = false;
                    this.ucArea13.Visible = false;
                    this.ucArea14.Visible = false;
                    this.ucArea15.Visible = false;
                    this.ucArea16.Visible = false;
                    this.ucArea17.Visible = false;
                    this.ucArea18.Visible = false;
                    this.ucArea19.Visible = false;
                    this.ucArea20.Visible = false;
                    this.ucArea21.Visible = false;
                    this.ucArea22.Visible = false;
                    this.ucArea23.Visible = false;
                    this.ucArea24.Visible = false;
                    this.ucArea25.Visible = false;
                    this.ucArea26.Visible = false;
                    this.ucArea27.Visible = false;
                    this.ucArea28.Visible = false;
                    this.ucArea29.Visible = false;
                    this.ucArea30.Visible = false;
                    break;

                // The hex indexes are plain positions: 0x10 to 0x13 are 16 to 19, so ucArea17 to
                // ucArea20 read aree[16] to aree[19]. Areas 21 to 30 are hidden below.
                case 1:
                    this.ucArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ucArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ucArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ucArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ucArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.ucArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.ucArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.ucArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.ucArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.ucArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.ucArea11.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.ucArea12.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.ucArea13.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.ucArea14.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.ucArea15.Text = _ram.Descrizioni.aree[14].descrizione;
                    this.ucArea16.Text = _ram.Descrizioni.aree[15].descrizione;
                    this.ucArea17.Text = _ram.Descrizioni.aree[0x10].descrizione;
                    this.ucArea18.Text = _ram.Descrizioni.aree[0x11].descrizione;
                    this.ucArea19.Text = _ram.Descrizioni.aree[0x12].descrizione;
                    this.ucArea20.Text = _ram.Descrizioni.aree[0x13].descrizione;
                    // Hides only the ten areas past the twentieth. As in case 0, no control is
                    // made visible here.
                    this.ucArea21.Visible = false;
                    this.ucArea22.Visible = false;
                    this.ucArea23.Visible = false;
                    this.ucArea24.Visible = false;
                    this.ucArea25.Visible = false;
                    this.ucArea26.Visible = false;
                    this.ucArea27.Visible = false;
                    this.ucArea28.Visible = false;
                    this.ucArea29.Visible = false;
                    this.ucArea30.Visible = false;
                    break;

                // Labels all thirty areas, from aree[0] to aree[0x1d], which is aree[29]. No
                // Visible flag is set, so controls hidden earlier stay hidden.
                case 2:
                    this.ucArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ucArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ucArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ucArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ucArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.ucArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.ucArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.ucArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.ucArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.ucArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.ucArea11.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.ucArea12.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.ucArea13.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.ucArea14.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.ucArea15.Text = _ram.Descrizioni.aree[14].descrizione;
                    this.ucArea16.Text = _ram.Descrizioni.aree[15].descrizione;
                    this.ucArea17.Text = _ram.Descrizioni.aree[0x10].descrizione;
                    this.ucArea18.Text = _ram.Descrizioni.aree[0x11].descrizione;
                    this.ucArea19.Text = _ram.Descrizioni.aree[0x12].descrizione;
                    this.ucArea20.Text = _ram.Descrizioni.aree[0x13].descrizione;
                    this.ucArea21.Text = _ram.Descrizioni.aree[20].descrizione;
                    this.ucArea22.Text = _ram.Descrizioni.aree[0x15].descrizione;
                    this.ucArea23.Text = _ram.Descrizioni.aree[0x16].descrizione;
                    this.ucArea24.Text = _ram.Descrizioni.aree[0x17].descrizione;
                    this.ucArea25.Text = _ram.Descrizioni.aree[0x18].descrizione;
                    this.ucArea26.Text = _ram.Descrizioni.aree[0x19].descrizione;
                    this.ucArea27.Text = _ram.Descrizioni.aree[0x1a].descrizione;
                    this.ucArea28.Text = _ram.Descrizioni.aree[0x1b].descrizione;
                    this.ucArea29.Text = _ram.Descrizioni.aree[0x1c].descrizione;
                    this.ucArea30.Text = _ram.Descrizioni.aree[0x1d].descrizione;
                    break;

                // Same assignments as case 2, entry for entry. A change to one of these two cases
                // has to be repeated in the other.
                case 3:
                    this.ucArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ucArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ucArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ucArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ucArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.ucArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.ucArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.ucArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.ucArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.ucArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.ucArea11.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.ucArea12.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.ucArea13.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.ucArea14.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.ucArea15.Text = _ram.Descrizioni.aree[14].descrizione;
                    this.ucArea16.Text = _ram.Descrizioni.aree[15].descrizione;
                    this.ucArea17.Text = _ram.Descrizioni.aree[0x10].descrizione;
                    this.ucArea18.Text = _ram.Descrizioni.aree[0x11].descrizione;
                    this.ucArea19.Text = _ram.Descrizioni.aree[0x12].descrizione;
                    this.ucArea20.Text = _ram.Descrizioni.aree[0x13].descrizione;
                    this.ucArea21.Text = _ram.Descrizioni.aree[20].descrizione;
                    this.ucArea22.Text = _ram.Descrizioni.aree[0x15].descrizione;
                    this.ucArea23.Text = _ram.Descrizioni.aree[0x16].descrizione;
                    this.ucArea24.Text = _ram.Descrizioni.aree[0x17].descrizione;
                    this.ucArea25.Text = _ram.Descrizioni.aree[0x18].descrizione;
                    this.ucArea26.Text = _ram.Descrizioni.aree[0x19].descrizione;
                    this.ucArea27.Text = _ram.Descrizioni.aree[0x1a].descrizione;
                    this.ucArea28.Text = _ram.Descrizioni.aree[0x1b].descrizione;
                    this.ucArea29.Text = _ram.Descrizioni.aree[0x1c].descrizione;
                    this.ucArea30.Text = _ram.Descrizioni.aree[0x1d].descrizione;
                    break;
            }
            // ultraGroupBox1 and ultraGroupBox2 get the same id and sub-index, so they always show
            // identical captions.
            this.ultraGroupBox1.Text = StringheFunct.CercaStringa(0x2355, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraCheckEditor2.Text = StringheFunct.CercaStringa(0x2357, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraGroupBox2.Text = StringheFunct.CercaStringa(0x2355, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraCheckEditor14.Text = StringheFunct.CercaStringa(0x2358, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraCheckEditor16.Text = StringheFunct.CercaStringa(0x235b, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraCheckEditor15.Text = StringheFunct.CercaStringa(0x235c, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraCheckEditor36.Text = StringheFunct.CercaStringa(0x2353, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraGroupBox3.Text = StringheFunct.CercaStringa(0x2329, _DatiGlobali.StringheGlobali, 0x6b, true);
            // This placeholder goes in before the timer names, so timer i ends up at combo
            // position i + 1 and position 0 is the placeholder.
            this.ultraComboEditor1.Items.Add(StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            // The counter is a byte. If general.MAX_NUM_TIMERS ever exceeded 255, the counter
            // would wrap before reaching the bound and the loop would not end.
            // _ram.Descrizioni.timers needs at least MAX_NUM_TIMERS entries.
            for (byte i = 0; i < general.MAX_NUM_TIMERS; i = (byte) (i + 1))
            {
                this.ultraComboEditor1.Items.Add(_ram.Descrizioni.timers[i].descrizione);
            }
            this.ultraGroupBox5.Text = StringheFunct.CercaStringa(0x2361, _DatiGlobali.StringheGlobali, 0, true);
            // Sub-indexes run from 100 to 0x6c (108) over checkboxes 20, 19, 18, 17, 24, 23, 22,
            // 21 and 28 in that order, so the numbers in the control names do not follow the
            // sub-index order. Checkbox 27 takes a separate id, and checkbox 26 skips to 110.
            this.ultraCheckEditor20.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 100, true);
            this.ultraCheckEditor19.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 0x65, true);
            this.ultraCheckEditor18.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 0x66, true);
            this.ultraCheckEditor17.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 0x67, true);
            this.ultraCheckEditor24.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 0x68, true);
            this.ultraCheckEditor23.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 0x69, true);
            this.ultraCheckEditor22.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 0x6a, true);
            this.ultraCheckEditor21.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 0x6b, true);
            this.ultraCheckEditor28.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 0x6c, true);
            this.ultraCheckEditor27.Text = StringheFunct.CercaStringa(0x75a6, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraCheckEditor26.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 110, true);
            // These two checkboxes, ucbCodLungFissa, uceCodici and uceTimers are made visible on
            // every call, whatever the model, brand or firmware.
            this.ultraCheckEditor1.Visible = true;
            this.ultraCheckEditor3.Visible = true;
            this.ultraCheckEditor1.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 0x72, true);
            this.ultraCheckEditor3.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 0x73, true);
            this.ucbCodLungFissa.Visible = true;
            this.uceCodici.Visible = true;
            this.uceTimers.Visible = true;
            this.ultraGroupBox6.Text = StringheFunct.CercaStringa(0x235d, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraGroupBox7.Text = StringheFunct.CercaStringa(0x235e, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraGroupBox8.Text = StringheFunct.CercaStringa(0x2364, _DatiGlobali.StringheGlobali, 0, true);
            // Only firmware that passes FirmwareMaggioreDi against "3.0" shows ultraCheckEditor27.
            // Every other firmware hides it, so its caption set above is shown only in that case.
            if (general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                this.ultraCheckEditor27.Visible = true;
            }
            else
            {
                this.ultraCheckEditor27.Visible = false;
            }
            this.tabAbilitazioni.Text = StringheFunct.CercaStringa(0x245d, _DatiGlobali.StringheGlobali, 0, true);
            this.tabMacro.Text = StringheFunct.CercaStringa(0x245e, _DatiGlobali.StringheGlobali, 0, true);
            // Each of the 22 macro combos gets value 0 first, paired with the same placeholder
            // caption used for the timer list. The macro loop below then uses values from 1
            // upward, so value 0 can only mean the placeholder.
            this.ucmacro1.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro2.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro3.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro4.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro5.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro6.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro7.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro8.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro9.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro10.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro11.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro12.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro_1.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro_2.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro_3.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro_4.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro_5.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro_6.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro_7.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro_8.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro_9.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            this.ucmacro_10.Items.Add(0, StringheFunct.CercaStringa(0x234e, _DatiGlobali.StringheGlobali, 0, true));
            // Uses the same byte counter as the timer loop, with the same 255 limit on
            // general.MAX_NUM_MACRO. Both firmware tests are evaluated on every pass, and if
            // neither holds for the client's firmware, no macro entries are added to any combo.
            for (byte j = 0; j < general.MAX_NUM_MACRO; j = (byte) (j + 1))
            {
                // For firmware below 3.0, the first group of combos skips macro indexes 7, 9 and
                // 0x16 (22). For firmware above 3.0, it skips only index 9. Because of these gaps,
                // a combo's position no longer matches its value past a skipped index.
                if (((((j != 0x16) && (j != 9)) && (j != 7)) && general.FirmwareMinoreDi(_Cliente, "3.0")) || ((j != 9) && general.FirmwareMaggioreDi(_Cliente, "3.0")))
                {
                    // Each entry's value is the macro index plus one. For example, macro j = 8
                    // gets value 9; j = 9 is skipped, so value 10 never appears and the next
                    // entry, j = 10, has value 11. Code that reads a selection should subtract one
                    // from its value rather than use its position.
                    this.ucmacro1.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro2.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro3.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro4.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro5.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro6.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro7.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro8.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro9.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro10.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro11.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro12.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                }
                // Here && binds tighter than ||, so the test reads as "(j is neither 22 nor 7, and
                // firmware is below 3.0) or firmware is above 3.0". Firmware above 3.0 therefore
                // lists every macro in this second group, index 9 included.
                if (((j != 0x16) && (j != 7)) && general.FirmwareMinoreDi(_Cliente, "3.0") || general.FirmwareMaggioreDi(_Cliente, "3.0"))
                {
                    // These ten combos use the same value rule, macro index plus one, as the first
                    // group but have their own skip set. The same value can therefore be
                    // selectable here and missing from ucmacro1 to ucmacro12.
                    this.ucmacro_1.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro_2.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro_3.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro_4.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro_5.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro_6.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro_7.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro_8.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro_9.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                    this.ucmacro_10.Items.Add(j + 1, _ram.Descrizioni.macro[j].descrizione);
                }
            }
            this.ultraLabel2.Text = StringheFunct.CercaStringa(0x23dc, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraLabel25.Text = StringheFunct.CercaStringa(0x23dc, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraLabel4.Text = StringheFunct.CercaStringa(0x23dd, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraLabel26.Text = StringheFunct.CercaStringa(0x23dd, _DatiGlobali.StringheGlobali, 0, true);
            this.lbDescr.Text = StringheFunct.CercaStringa(0x232d, _DatiGlobali.StringheGlobali, 0, true);
            // The label's caption reuses id 0x266a with sub-index 0x69, and the second PIN type
            // below reuses the same id with sub-index 0x67.
            this.lblTipo.Text = StringheFunct.CercaStringa(0x266a, _DatiGlobali.StringheGlobali, 0x69, true);
            // This is the only list cleared before it is filled, so a repeated call cannot
            // duplicate its two entries.
            this.cmbTipoPin.Items.Clear();
            this.cmbTipoPin.Items.Add(1, StringheFunct.CercaStringa(0x2512, _DatiGlobali.StringheGlobali, 0, true));
            this.cmbTipoPin.Items.Add(2, StringheFunct.CercaStringa(0x266a, _DatiGlobali.StringheGlobali, 0x67, true));
            // Selecting value 1 works only after the entry with that value exists, so this line
            // has to stay after the two Add calls. The combo therefore opens on the first PIN
            // type.
            this.cmbTipoPin.Value = 1;
            this.lblNuovoPin.Text = StringheFunct.CercaStringa(0x2514, _DatiGlobali.StringheGlobali, 0, true);
            this.btnModificaPin.Text = StringheFunct.CercaStringa(0x2515, _DatiGlobali.StringheGlobali, 0, true);
            this.tabUtente.Text = StringheFunct.CercaStringa(0x251a, _DatiGlobali.StringheGlobali, 0, true);
            this.password.Text = StringheFunct.CercaStringa(0x24cc, _DatiGlobali.StringheGlobali, 0x8d, true);
            this.uceTeleassistenzaNexus.Text = StringheFunct.CercaStringa(0x2362, _DatiGlobali.StringheGlobali, 0x74, true);
            this.uceCodici.Text = StringheFunct.CercaStringa(0x2672, _DatiGlobali.StringheGlobali, 0, true);
            this.uceTimers.Text = StringheFunct.CercaStringa(0x26a2, _DatiGlobali.StringheGlobali, 0, true);
            // For brands 1 and 2 this reveals labels 10 to 16, macro combos 5 to 11 and parameter
            // fields 5 to 11. Other brands leave these controls in their existing state, and
            // ucmacro12 is never made visible here even though it is filled like the others.
            if ((settings.Brand == 1) || (settings.Brand == 2))
            {
                this.ultraLabel10.Visible = true;
                this.ultraLabel11.Visible = true;
                this.ultraLabel12.Visible = true;
                this.ultraLabel13.Visible = true;
                this.ultraLabel14.Visible = true;
                this.ultraLabel15.Visible = true;
                this.ultraLabel16.Visible = true;
                this.ucmacro5.Visible = true;
                this.ucmacro6.Visible = true;
                this.ucmacro7.Visible = true;
                this.ucmacro8.Visible = true;
                this.ucmacro9.Visible = true;
                this.ucmacro10.Visible = true;
                this.ucmacro11.Visible = true;
                this.ucpar5.Visible = true;
                this.ucpar6.Visible = true;
                this.ucpar7.Visible = true;
                this.ucpar8.Visible = true;
                this.ucpar9.Visible = true;
                this.ucpar10.Visible = true;
                this.ucpar11.Visible = true;
            }
            // Buttons 1 and 2 share authorization code 0x18 and button 3 uses 0x19, so a group
            // holding only one of the two codes gets a partly enabled toolbar.
            this.toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte) 0x18);
            this.toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte) 0x18);
            this.toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte) 0x19);
            // The six clear links take sub-indexes 100 to 0x69 (105) of one id in order, and
            // btnRicCodice continues the run with 0x6a (106).
            this.lnklblClear.Text = StringheFunct.CercaStringa(0x7548, _DatiGlobali.StringheGlobali, 100, true);
            this.lnklblClear1.Text = StringheFunct.CercaStringa(0x7548, _DatiGlobali.StringheGlobali, 0x65, true);
            this.lnklblClear2.Text = StringheFunct.CercaStringa(0x7548, _DatiGlobali.StringheGlobali, 0x66, true);
            this.lnklblClear3.Text = StringheFunct.CercaStringa(0x7548, _DatiGlobali.StringheGlobali, 0x67, true);
            this.lnklblClear4.Text = StringheFunct.CercaStringa(0x7548, _DatiGlobali.StringheGlobali, 0x68, true);
            this.lnklblClear5.Text = StringheFunct.CercaStringa(0x7548, _DatiGlobali.StringheGlobali, 0x69, true);
            this.btnRicCodice.Text = StringheFunct.CercaStringa(0x7548, _DatiGlobali.StringheGlobali, 0x6a, true);
        }

        /// <summary>
        /// The body is empty, so nothing is drawn on panel1 beyond the panel's default painting.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
