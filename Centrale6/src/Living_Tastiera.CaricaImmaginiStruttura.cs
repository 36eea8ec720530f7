/*
 * Loads the structure images of the keypad record picked by _TASTIERE[0] in _ram.tastiere into the
 * form, and fills twelve macro combo editors from the macro descriptions. CaricaImmaginiStruttura
 * and CaricaImmaginiDefault take a skin number and call the matching per-skin loader; any value
 * other than 1, 2 or 3 falls back to skin 1. Each structure loader turns the stored byte arrays
 * into images with byteArrayToImage and passes them to CaricaImmagine with a slot index and a
 * group tag, "S" or "G". The Par argument picks the groups: 0 loads both, 1 only "S", 2 only "G".
 * CaricaMacroSuCombo rebuilds the combo item lists, with a shorter path for touch keypads.
 */
using System.Windows.Forms;

using globaldef;
using myLib;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;               // serve per le TABS

namespace Centrale6
{
    public partial class Living_Tastiera : Form
    {

        #region CARICAMENTO IMMAGINI

        /// <summary>
        /// Reads img_alien_S_1 and img_alien_G_1 of keypad _TASTIERE[0]; each array is read at
        /// indices 0 to 8, so it must have at least nine entries. The array index is passed
        /// unchanged as the slot index, so entry 3 goes to slot 3 of its group. For any Par other
        /// than 0, 1 or 2 neither block runs and nothing is loaded.
        /// </summary>
        private void CaricaImmaginiStrutturaSkin1(byte Par)
        {
            //SIRENA
            if (Par == 0 || Par == 1)
            {
                // An entry whose img is null is skipped, so byteArrayToImage only ever gets a
                // non-null array, and this method leaves that slot as it was. For example, if
                // entries 4 and 7 are null, only slots 0-3, 5, 6 and 8 of "S" are reloaded.
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_1[0].img != null) { CaricaImmagine(0, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_1[0].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_1[1].img != null) { CaricaImmagine(1, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_1[1].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_1[2].img != null) { CaricaImmagine(2, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_1[2].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_1[3].img != null) { CaricaImmagine(3, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_1[3].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_1[4].img != null) { CaricaImmagine(4, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_1[4].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_1[5].img != null) { CaricaImmagine(5, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_1[5].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_1[6].img != null) { CaricaImmagine(6, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_1[6].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_1[7].img != null) { CaricaImmagine(7, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_1[7].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_1[8].img != null) { CaricaImmagine(8, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_1[8].img), "S"); }
            }

            //GUARDIA GIURATA
            if (Par == 0 || Par == 2)
            {
                // Runs after the "S" block when Par is 0. It reuses slot indices 0 to 8 under the
                // "G" tag, so CaricaImmagine has to tell the two groups apart by the tag and not
                // by the index.
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_1[0].img != null) { CaricaImmagine(0, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_1[0].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_1[1].img != null) { CaricaImmagine(1, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_1[1].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_1[2].img != null) { CaricaImmagine(2, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_1[2].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_1[3].img != null) { CaricaImmagine(3, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_1[3].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_1[4].img != null) { CaricaImmagine(4, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_1[4].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_1[5].img != null) { CaricaImmagine(5, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_1[5].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_1[6].img != null) { CaricaImmagine(6, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_1[6].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_1[7].img != null) { CaricaImmagine(7, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_1[7].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_1[8].img != null) { CaricaImmagine(8, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_1[8].img), "G"); }
            }
        }

        /// <summary>
        /// Same steps as CaricaImmaginiStrutturaSkin1, but it reads img_alien_S_2 and
        /// img_alien_G_2. The slot indices, tags, Par rules and null skipping are the same.
        /// </summary>
        private void CaricaImmaginiStrutturaSkin2(byte Par)
        {
            //SIRENA
            if (Par == 0 || Par == 1)
            {
                // A null entry leaves slot 0 of group "S" unchanged. If skin 1 loaded that slot
                // earlier, its image stays, because nothing clears it here.
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_2[0].img != null) { CaricaImmagine(0, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_2[0].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_2[1].img != null) { CaricaImmagine(1, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_2[1].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_2[2].img != null) { CaricaImmagine(2, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_2[2].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_2[3].img != null) { CaricaImmagine(3, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_2[3].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_2[4].img != null) { CaricaImmagine(4, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_2[4].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_2[5].img != null) { CaricaImmagine(5, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_2[5].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_2[6].img != null) { CaricaImmagine(6, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_2[6].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_2[7].img != null) { CaricaImmagine(7, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_2[7].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_2[8].img != null) { CaricaImmagine(8, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_2[8].img), "S"); }
            }

            //GUARDIA GIURATA
            if (Par == 0 || Par == 2)
            {
                // Group "G" of skin 2; only reached when Par is 0 or 2.
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_2[0].img != null) { CaricaImmagine(0, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_2[0].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_2[1].img != null) { CaricaImmagine(1, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_2[1].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_2[2].img != null) { CaricaImmagine(2, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_2[2].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_2[3].img != null) { CaricaImmagine(3, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_2[3].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_2[4].img != null) { CaricaImmagine(4, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_2[4].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_2[5].img != null) { CaricaImmagine(5, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_2[5].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_2[6].img != null) { CaricaImmagine(6, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_2[6].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_2[7].img != null) { CaricaImmagine(7, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_2[7].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_2[8].img != null) { CaricaImmagine(8, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_2[8].img), "G"); }
            }
        }

        /// <summary>
        /// Same steps as the other two structure loaders, with the skin 3 arrays img_alien_S_3 and
        /// img_alien_G_3 of keypad _TASTIERE[0].
        /// </summary>
        private void CaricaImmaginiStrutturaSkin3(byte Par)
        {
            //SIRENA
            if (Par == 0 || Par == 1)
            {
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_3[0].img != null) { CaricaImmagine(0, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_3[0].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_3[1].img != null) { CaricaImmagine(1, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_3[1].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_3[2].img != null) { CaricaImmagine(2, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_3[2].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_3[3].img != null) { CaricaImmagine(3, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_3[3].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_3[4].img != null) { CaricaImmagine(4, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_3[4].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_3[5].img != null) { CaricaImmagine(5, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_3[5].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_3[6].img != null) { CaricaImmagine(6, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_3[6].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_3[7].img != null) { CaricaImmagine(7, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_3[7].img), "S"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_S_3[8].img != null) { CaricaImmagine(8, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_S_3[8].img), "S"); }
            }

            //GUARDIA GIURATA
            if (Par == 0 || Par == 2)
            {
                // Group "G" of skin 3, again slots 0 to 8 in array order with null entries
                // skipped.
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_3[0].img != null) { CaricaImmagine(0, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_3[0].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_3[1].img != null) { CaricaImmagine(1, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_3[1].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_3[2].img != null) { CaricaImmagine(2, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_3[2].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_3[3].img != null) { CaricaImmagine(3, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_3[3].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_3[4].img != null) { CaricaImmagine(4, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_3[4].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_3[5].img != null) { CaricaImmagine(5, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_3[5].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_3[6].img != null) { CaricaImmagine(6, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_3[6].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_3[7].img != null) { CaricaImmagine(7, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_3[7].img), "G"); }
                if (_ram.tastiere[_TASTIERE[0]].img_alien_G_3[8].img != null) { CaricaImmagine(8, byteArrayToImage(_ram.tastiere[_TASTIERE[0]].img_alien_G_3[8].img), "G"); }
            }
        }

        /// <summary>
        /// Picks the default-image loader for the skin. It mirrors CaricaImmaginiStruttura: same
        /// skin numbers, same fallback, and Par is passed on unchanged.
        /// </summary>
        private void CaricaImmaginiDefault(int skin, byte Par)
        {
            // Skin values 1, 2 and 3 have their own loader. Any other int, such as 0, 4 or a
            // negative value, goes to the default branch.
            switch (skin)
            {
                case 1:
                    CaricaImmaginiDefaultSkin1(Par);
                    break;
                case 2:
                    CaricaImmaginiDefaultSkin2(Par);
                    break;
                case 3:
                    CaricaImmaginiDefaultSkin3(Par);
                    break;
                // An unknown skin gets the skin 1 defaults instead of no images. For example, skin
                // = 5 loads the same images as skin = 1.
                default:
                    CaricaImmaginiDefaultSkin1(Par);
                    break;
            }
        }

        /// <summary>
        /// Picks the structure-image loader for the skin and passes Par through. The group filter
        /// is applied inside the chosen per-skin method.
        /// </summary>
        private void CaricaImmaginiStruttura(int skin, byte Par)
        {
            // Skins 1 to 3 map to CaricaImmaginiStrutturaSkin1 to CaricaImmaginiStrutturaSkin3.
            switch(skin)
            {
                case 1:
                    CaricaImmaginiStrutturaSkin1(Par);
                break;
                case 2:
                    CaricaImmaginiStrutturaSkin2(Par);
                break;
                case 3:
                    CaricaImmaginiStrutturaSkin3(Par);
                break;
                // Any skin outside 1-3 uses the skin 1 arrays, so these arrays are read for every
                // skin value that has no loader of its own.
                default:
                    CaricaImmaginiStrutturaSkin1(Par);
                break;
            }
            
        }       

        #endregion

        /// <summary>
        /// Rebuilds the item lists of ucmacro1 to ucmacro12 so that all twelve hold the same
        /// entries in the same order. isTouch picks the content. When true, each combo gets two
        /// items, and the macro, parameter and authorisation combos are reset to index 0. When
        /// false, each combo lists every macro description, and the selection is handled as
        /// described below.
        /// </summary>
        private void CaricaMacroSuCombo(bool isTouch)
        {
            // The lists are cleared first so that calling this again, for example after a mode
            // change, does not add entries a second time.
            ucmacro1.Items.Clear();
            ucmacro2.Items.Clear();
            ucmacro3.Items.Clear();
            ucmacro4.Items.Clear();
            ucmacro5.Items.Clear();
            ucmacro6.Items.Clear();
            ucmacro7.Items.Clear();
            ucmacro8.Items.Clear();
            ucmacro9.Items.Clear();
            ucmacro10.Items.Clear();
            ucmacro11.Items.Clear();
            ucmacro12.Items.Clear();

            // Index 0 of every combo is the text found under id 9038 in
            // _DatiGlobali.StringheGlobali, added with data value 0. Macro entries therefore start
            // at index 1.
            ucmacro1.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucmacro2.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucmacro3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucmacro4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucmacro5.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucmacro6.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucmacro7.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucmacro8.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucmacro9.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucmacro10.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucmacro11.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucmacro12.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));

            // The touch path offers just one macro, the description of macro 0, after the leading
            // entry.
            if (isTouch)
            {
                // Every combo gets macro[0].descrizione, so each touch combo has exactly two
                // items: index 0 is the leading entry and index 1 is macro 0.
                ucmacro1.Items.Add(_ram.Descrizioni.macro[0].descrizione); //il nome della macro 1
                ucmacro2.Items.Add(_ram.Descrizioni.macro[0].descrizione);
                ucmacro3.Items.Add(_ram.Descrizioni.macro[0].descrizione);
                ucmacro4.Items.Add(_ram.Descrizioni.macro[0].descrizione);
                ucmacro5.Items.Add(_ram.Descrizioni.macro[0].descrizione);
                ucmacro6.Items.Add(_ram.Descrizioni.macro[0].descrizione);
                ucmacro7.Items.Add(_ram.Descrizioni.macro[0].descrizione);
                ucmacro8.Items.Add(_ram.Descrizioni.macro[0].descrizione);
                ucmacro9.Items.Add(_ram.Descrizioni.macro[0].descrizione);
                ucmacro10.Items.Add(_ram.Descrizioni.macro[0].descrizione);
                ucmacro11.Items.Add(_ram.Descrizioni.macro[0].descrizione);
                ucmacro12.Items.Add(_ram.Descrizioni.macro[0].descrizione);

                // Each macro combo is set to the leading entry rather than to macro 0.
                ucmacro1.SelectedIndex = 0;
                ucmacro2.SelectedIndex = 0;
                ucmacro3.SelectedIndex = 0;
                ucmacro4.SelectedIndex = 0;
                ucmacro5.SelectedIndex = 0;
                ucmacro6.SelectedIndex = 0;
                ucmacro7.SelectedIndex = 0;
                ucmacro8.SelectedIndex = 0;
                ucmacro9.SelectedIndex = 0;
                ucmacro10.SelectedIndex = 0;
                ucmacro11.SelectedIndex = 0;
                ucmacro12.SelectedIndex = 0;

                // The ucpar combos are reset to their first entry in step with the macro combos.
                // Their items are not filled in this method.
                ucpar1.SelectedIndex = 0;
                ucpar2.SelectedIndex = 0;
                ucpar3.SelectedIndex = 0;
                ucpar4.SelectedIndex = 0;
                ucpar5.SelectedIndex = 0;
                ucpar6.SelectedIndex = 0;
                ucpar7.SelectedIndex = 0;
                ucpar8.SelectedIndex = 0;
                ucpar9.SelectedIndex = 0;
                ucpar10.SelectedIndex = 0;
                ucpar11.SelectedIndex = 0;
                ucpar12.SelectedIndex = 0;

                // The ucaut combos are reset to index 0 the same way, so all three columns of the
                // twelve rows start at their first entry.
                ucaut1.SelectedIndex = 0;
                ucaut2.SelectedIndex = 0;
                ucaut3.SelectedIndex = 0;
                ucaut4.SelectedIndex = 0;
                ucaut5.SelectedIndex = 0;
                ucaut6.SelectedIndex = 0;
                ucaut7.SelectedIndex = 0;
                ucaut8.SelectedIndex = 0;
                ucaut9.SelectedIndex = 0;
                ucaut10.SelectedIndex = 0;
                ucaut11.SelectedIndex = 0;
                ucaut12.SelectedIndex = 0;
            }
            else
            {
                // Adds macros 0 to MAX_NUM_MACRO-1 in order, giving MAX_NUM_MACRO + 1 items per
                // combo. Item index i stands for macro i-1; for example, macro 4 is at index 5.
                for (byte a = 0; a < general.MAX_NUM_MACRO; a++)        //aggiungo tutte le descrizioni delle macro al comboEditor
                {
                    // All twelve combos get the same description in the same step, so one item
                    // index stands for the same macro in every row.
                    ucmacro1.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                    ucmacro2.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                    ucmacro3.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                    ucmacro4.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                    ucmacro5.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                    ucmacro6.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                    ucmacro7.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                    ucmacro8.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                    ucmacro9.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                    ucmacro10.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                    ucmacro11.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                    ucmacro12.Items.Add(_ram.Descrizioni.macro[a].descrizione);
                }

                // No SelectedIndex is set on this path. Only when _isMultiPRG is false does
                // StructToFormMacro_prg run after the lists are full; otherwise the combos are
                // left filled but without a selection from this method.
                if (!_isMultiPRG) { StructToFormMacro_prg(); }
            }
        }
    }
}
