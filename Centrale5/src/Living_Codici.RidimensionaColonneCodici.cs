/*
 * Adjusts the caption and width layout of the first band of the dgCodici grid to suit the panel
 * model held in _Cliente.Modello. A single private method on the Living_Codici form switches on
 * that model. It first clears the header captions of three runs of columns, which it addresses by
 * position. It then gives fixed widths to columns, which it addresses by key. The supported models
 * differ only in how many _A columns they size (10, 20 or 30), and every position run after the
 * first shifts by that same count. The method changes only column captions and widths, and it
 * depends on band 0 already holding enough columns in a fixed order.
 */
using System.IO.Ports;
using System.Windows.Forms;
using myLib;
using System.Media;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace Centrale5
{
    public partial class Living_Codici : Form
    {
        /// <summary>
        /// Every value assigned is absolute, so calling this again gives the same layout rather
        /// than adding to it. A model with no case below falls through the switch untouched: there
        /// is no default branch, and the grid keeps whatever captions and widths it had. Call it
        /// only once band 0 of dgCodici has its columns, because each step indexes Bands[0].Columns
        /// either by position or by key.
        /// </summary>
        private void RidimensionaColonneCodici()
        {
            // The model alone picks the layout. The EXTRA and MICRA branches have identical
            // bodies, so a change meant for both must be made in both.
            switch (_Cliente.Modello)
            {
                // GAMMA20 sizes ten _A columns and blanks 33 captions in total (10 + 6 + 17),
                // leaving positions 0 to 2, 13 and 20 captioned.
                case ModelliCentrali.GAMMA20:
                    // Positions 3 to 12 inclusive make ten columns, the same count as _A1 to _A10
                    // sized below. Positions 0, 1 and 2 are never blanked in any model.
                    for (int i = 3; i < 13; i++)
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    // Position 13 is skipped, so its caption stays. This run clears 14 to 19,
                    // which is six columns.
                    for (int i = 14; i < 20; i++)
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    // Position 20 is skipped as well. The bound 38 is exclusive, so 21 to 37 is
                    // seventeen columns, and band 0 must have at least 38 columns for this model.
                    for (int i = 21; i < 38; i++)
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";


                    // Widths are set by key, not by position, so these lines keep working if
                    // columns are reordered; the caption loops above do not. The three leading
                    // keys get 35, 90 and 60.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    // Each _A column gets width 20, the same width given to most of the keys sized
                    // after _MENU.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    // _UTENTE_PRIMARIO at 80 and _MENU at 120 are the only widths above 20 after
                    // the _A block. Every other key from here to the end of the case gets 20.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 20;
                    // Without this break the GAMMA20 layout would fall into the NET case. C#
                    // rejects that fall-through at compile time anyway.
                    break;

                // NET sizes twenty _A columns, ten more than GAMMA20, so every run after the first
                // and both kept positions move up by ten.
                case ModelliCentrali.NET:
                    // Positions 3 to 22 make twenty columns, matching _A1 to _A20. As a worked
                    // example, GAMMA20's first run ended at 12; with ten more _A columns the end
                    // moves to 22.
                    for (int i = 3; i < 23; i++)
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    // The kept caption moves from 13 to 23. The cleared run, 24 to 29, is still
                    // six columns long.
                    for (int i = 24; i < 30; i++)
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    // The second kept caption sits at 30 (20 for GAMMA20). The run 31 to 47 is
                    // again seventeen columns, so band 0 needs at least 48 columns for this model.
                    for (int i = 31; i < 48; i++)
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";


                    // The shared keys get the same widths as in GAMMA20; only the _A block grows.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    // _A11 to _A20 are sized only from this case onward. GAMMA20 never touches
                    // them, so under that model they keep whatever width they already had.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A16"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A17"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A18"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A19"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A20"].Width = 20;
                    // The widths after the _A block repeat the GAMMA20 values one for one: 80 for
                    // _UTENTE_PRIMARIO, 120 for _MENU and 20 for the rest.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 20;
                    break;

                // EXTRA sizes thirty _A columns, shifting each run another ten positions past NET.
                // The captioned positions become 0 to 2, 33 and 40.
                case ModelliCentrali.EXTRA:
                    // Positions 3 to 32 make thirty columns, the same count as _A1 to _A30 sized
                    // below.
                    for (int i = 3; i < 33; i++)
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    // Position 33 keeps its caption. Positions 34 to 39 are the same six-column
                    // run seen in the other models, shifted by the larger _A block.
                    for (int i = 34; i < 40; i++)   
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    // Position 40 keeps its caption. Positions 41 to 57 are seventeen columns, and
                    // 57 is the highest position touched by any model, so band 0 needs at least 58
                    // columns here.
                    for (int i = 41; i < 58; i++)
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";


                    // The keyed widths that follow match the other models except for the longer _A
                    // block.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A16"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A17"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A18"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A19"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A20"].Width = 20;
                    // _A21 to _A30 are sized only by the EXTRA and MICRA cases. Under GAMMA20 and
                    // NET they keep their previous widths.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A21"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A22"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A23"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A24"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A25"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A26"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A27"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A28"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A29"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A30"].Width = 20;
                    // From _UTENTE_PRIMARIO to _TIMERS, the keys and widths are the same as in
                    // every other case.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 20;
                    // Ends the EXTRA layout. The MICRA case that follows repeats it line for line.
                    break;

                // MICRA uses exactly the EXTRA positions and widths. As a result, its captioned
                // columns are also 0 to 2, 33 and 40, and it sizes thirty _A columns.
                case ModelliCentrali.MICRA:
                    // Positions 3 to 32, thirty columns, matching _A1 to _A30, as in EXTRA.
                    for (int i = 3; i < 33; i++)
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    // Position 33 keeps its caption, and positions 34 to 39 are the six-column
                    // run.
                    for (int i = 34; i < 40; i++)
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    // Position 40 keeps its caption. Positions 41 to 57 need at least 58 columns
                    // in band 0, the same requirement as EXTRA.
                    for (int i = 41; i < 58; i++)
                        this.dgCodici.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";


                    // The keyed widths apply after the captions, but the two steps touch different
                    // properties, so their order does not change the result.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    // _A1 to _A30 all get 20, the same as in EXTRA.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A16"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A17"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A18"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A19"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A20"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A21"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A22"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A23"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A24"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A25"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A26"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A27"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A28"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A29"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_A30"].Width = 20;
                    // The tail widths (80, 20, 120, then 20 for each remaining key) complete the
                    // layout shared by all four cases.
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    this.dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 20;
                    // This is the last case. A model value not matched above leaves the switch
                    // without any caption or width change.
                    break;
            }
        }
    }
}
