/*
 * Supplies an Infragistics draw filter that replaces the header text of an UltraWinGrid's top band
 * with labels chosen by column index and by a mode value fixed when the filter is built. The grid
 * calls GetPhasesToFilter to learn which phases to route for each element, then calls DrawElement
 * in those phases. Only band-0 headers are drawn here; row selectors are routed but left to
 * default drawing. For a handled header the caption is cleared, and a label is taken either from
 * the area descriptions in the shared RAM object or from the global string table through
 * myLib.StringheFunct.CercaStringa. The label is then drawn with
 * Living_Codici.DisegnaTestoOrizzontale. The mode sets how many columns carry area descriptions,
 * and it moves the fixed labels after them ten columns further for each step from mode 0 to mode
 * 2; mode 3 uses the same layout as mode 2.
 */
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class Living_Codici : System.Windows.Forms.Form
    {
        /// <summary>
        /// Implements IUIElementDrawFilter. An instance keeps everything it needs in its three
        /// fields, so it must be built with the global data, RAM object and mode that match the
        /// grid whose headers it paints. The same instance serves every header and row selector the
        /// grid routes to it.
        /// </summary>
        class HeaderDrawCodici : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Global data whose StringheGlobali table is searched by CercaStringa for the fixed
            /// labels. The same table is also passed by reference to the drawing routine on every
            /// handled header.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Source of the area descriptions. For area columns, aree[n].descrizione is read with
            /// n equal to the column index minus 3, so column 3 reads aree[0] and column 32 reads
            /// aree[29]. The array must hold at least 10 entries for mode 0, 20 for mode 1 and 30
            /// for modes 2 and 3, or painting a header reads past its end.
            /// </summary>
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Only the values 0 to 3 match any group in the header test of DrawElement. Any other
            /// value makes that test false for every column, so all band-0 headers then fall back
            /// to the grid's default drawing.
            /// </summary>
            private short _tipo;   // 0 = Codici, 1 = Chiavi, 2 = Codici Antirapina, 3 = Chiavi Antierapina

            /// <summary>
            /// Stores the three arguments unchanged and checks none of them. Nothing in this class
            /// changes _tipo afterwards, so a given filter keeps one header layout for its whole
            /// life.
            /// </summary>
            public HeaderDrawCodici(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// Tells the grid which drawing phases to send to DrawElement for each UI element.
            /// Headers and row selectors ask for BeforeDrawForeground, which lets the filter paint
            /// text before the grid's default foreground. Every other element gets None and is
            /// never passed to DrawElement, so cells and other parts of the grid are not affected.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                }
                // Row selectors are routed as well, but DrawElement has no branch for them and
                // returns false. They therefore keep their default look.
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                {
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                }
                return Infragistics.Win.DrawPhase.None;
            }

            /// <summary>
            /// Returns true only after it has itself drawn a band-0 header that passes the column
            /// test. That tells the grid to skip its own foreground for that header. Every other
            /// path returns false, so the grid draws the element normally. The text comes from the
            /// switch on column index, where _tipo picks, per column, an area description, a
            /// string-table entry or empty text.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Only the phase asked for in GetPhasesToFilter is handled here. Any other phase
                // falls to the final return false.
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawForeground)
                {
                    // Row selector elements fail this type test and return false at the end of
                    // this block.
                    if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    {
                        // GetContext asks the header element for the UltraGridColumn it belongs
                        // to. If the element has no column context, the result is null.
                        Infragistics.Win.UltraWinGrid.UltraGridColumn colonna = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                        // A null column skips to the return false below, so that header keeps the
                        // grid's default drawing.
                        if (colonna != null)
                        {
                            // Only the first band is customised. Headers of child bands take the
                            // else branch and return false.
                            if (colonna.Band.Index==0)
                            {
                                // Columns 0, 1 and 2 are always left to default drawing in every
                                // mode. Two more columns per mode are also left out: 13 and 20 for
                                // mode 0, 23 and 30 for mode 1, and 33 and 40 for modes 2 and 3.
                                // Each pair moves ten columns further per mode step, in line with
                                // the label layout of the switch. For example, mode 1 with column
                                // 30 makes the mode-1 group false, so the whole test fails and the
                                // grid paints that header with its own caption. Columns left out
                                // keep their Caption, because it is cleared only inside this
                                // block.
                                if (colonna.Index != 0 && colonna.Index !=1 && colonna.Index !=2 && ((_tipo==0 && colonna.Index!=20) || (_tipo==1 && colonna.Index !=30) || (_tipo==2 && colonna.Index !=40) || (_tipo==3 && colonna.Index !=40)) && ((_tipo==0 && colonna.Index != 13) || (_tipo==1 && colonna.Index !=23) || (_tipo==2 && colonna.Index !=33) || (_tipo==3 && colonna.Index !=33)))
                                {
                                    //testata colonne
                                    colonna.Header.Caption = "";
                                    // The caption was just set to empty, so the grid's own header
                                    // text is blank and only the text drawn below shows. s starts
                                    // empty, so a column index that matches no case draws nothing
                                    // but still returns true. For example, column 60 in any mode
                                    // shows a blank header.
                                    string s = "";
                                    // The switch maps column index to label in three layouts. Area
                                    // columns start at 3 and read aree[index - 3]: columns 3 to 12
                                    // in mode 0, 3 to 22 in mode 1, and 3 to 32 in modes 2 and 3.
                                    // After the area run and one excluded column, the same run of
                                    // string-table labels follows, starting at 14 in mode 0, 24 in
                                    // mode 1 and 34 in modes 2 and 3. For example,
                                    // CercaStringa(9048, ..., 0) is read for column 14 in mode 0,
                                    // column 24 in mode 1 and column 34 in modes 2 and 3.
                                    switch (colonna.Index)
                                    {

                                        // Columns 3 to 12 read area descriptions whatever _tipo
                                        // is, so aree[0] to aree[9] are needed in every mode.
                                        case 3:    //Area
                                            s = _ram.Descrizioni.aree[0].descrizione;
                                            break;
                                        case 4:
                                            s = _ram.Descrizioni.aree[1].descrizione;
                                            break;
                                        case 5:
                                            s = _ram.Descrizioni.aree[2].descrizione;
                                            break;
                                        case 6:
                                            s = _ram.Descrizioni.aree[3].descrizione;
                                            break;
                                        case 7:
                                            s = _ram.Descrizioni.aree[4].descrizione;
                                            break;
                                        case 8:
                                            s = _ram.Descrizioni.aree[5].descrizione;
                                            break;
                                        case 9:
                                            s = _ram.Descrizioni.aree[6].descrizione;
                                            break;
                                        case 10:
                                            s = _ram.Descrizioni.aree[7].descrizione;
                                            break;
                                        case 11:
                                            s = _ram.Descrizioni.aree[8].descrizione;
                                            break;
                                        // Column 12 is the last area column shared by all modes:
                                        // 12 - 3 gives aree[9].
                                        case 12:
                                            s = _ram.Descrizioni.aree[9].descrizione;
                                            break;
                                        // Modes 1 to 3 continue the area run here with aree[10],
                                        // since 13 - 3 = 10. Mode 0 has no area at this column and
                                        // gets empty text.
                                        case 13:  //Privilegi
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1 || _tipo == 2 || _tipo == 3)
                                                s = _ram.Descrizioni.aree[10].descrizione;
                                            break;

                                        // Mode 0 starts its string-table labels here. In modes 1
                                        // to 3 the area run goes on with aree[11]. The same lookup
                                        // CercaStringa(9048, ..., 0) comes back at column 24 for
                                        // mode 1 and column 34 for modes 2 and 3.
                                        case 14:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);  //Abilitato/Inibito
                                            else if (_tipo == 1 || _tipo == 2 || _tipo == 3)
                                                s = _ram.Descrizioni.aree[11].descrizione;
                                            break;

                                        // Mode 0 reads the lookup that mode 1 reads at 25 and
                                        // modes 2 and 3 read at 35. Modes 1 to 3 read aree[12].
                                        case 15:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);  //Timbratura
                                            else if (_tipo == 1 || _tipo == 2 || _tipo == 3)
                                                s = _ram.Descrizioni.aree[12].descrizione;
                                            break;

                                        // Same pattern: mode 0 reads a fixed label that moves ten
                                        // columns later per mode step, and modes 1 to 3 read
                                        // aree[13].
                                        case 16:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);  //Codice
                                            else if (_tipo == 1 || _tipo == 2 || _tipo == 3)
                                                s = _ram.Descrizioni.aree[13].descrizione;
                                            break;

                                        // Mode 0 reads the lookup with first argument 9052, which
                                        // mode 1 reads at 27 and modes 2 and 3 read at 37. The
                                        // other modes read aree[14].
                                        case 17:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);  //Chiave
                                            else if (_tipo == 1 || _tipo == 2 || _tipo == 3)
                                                s = _ram.Descrizioni.aree[14].descrizione;
                                            break;

                                        // Modes 1 to 3 read aree[15]. Mode 0's lookup here comes
                                        // back at 28 for mode 1 and at 38 for modes 2 and 3.
                                        case 18:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);  //Tossicodipendente
                                            else if (_tipo == 1 || _tipo == 2 || _tipo == 3)
                                                s = _ram.Descrizioni.aree[15].descrizione;
                                            break;

                                        // Mode 0's lookup with first argument 9817 comes back at
                                        // 29 for mode 1 and at 39 for modes 2 and 3. Modes 1 to 3
                                        // read aree[16].
                                        case 19:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);  //Vittima
                                            else if (_tipo == 1 || _tipo == 2 || _tipo == 3)
                                                s = _ram.Descrizioni.aree[16].descrizione;
                                            break;

                                        // Mode 0 has empty text here; this is the gap in its label
                                        // run that reappears at column 30 in mode 1 and column 40
                                        // in modes 2 and 3. Modes 1 to 3 read aree[17].
                                        case 20:  //Dati utente
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1 || _tipo == 2 || _tipo == 3)
                                                s = _ram.Descrizioni.aree[17].descrizione;
                                            break;

                                        // From here mode 0 reads entries that share first argument
                                        // 9058 and differ only in the third argument (100, 101,
                                        // 102, and so on), one per column. The same run starts ten
                                        // columns later for mode 1 (column 31) and twenty later
                                        // for modes 2 and 3 (column 41).
                                        case 21:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);  //Cognome
                                            else if (_tipo == 1 || _tipo == 2 || _tipo == 3)
                                                s = _ram.Descrizioni.aree[18].descrizione;
                                            break;

                                        // Mode 1 reads aree[19] here, its last area column, since
                                        // 22 - 3 = 19.
                                        case 22:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);  //Nome
                                            else if (_tipo == 1 || _tipo == 2 || _tipo == 3)
                                                s = _ram.Descrizioni.aree[19].descrizione;
                                            break;

                                        // The modes split three ways here. Mode 0 continues its
                                        // 9058 run with third argument 102. Mode 1 gets empty
                                        // text, the gap right after its twenty area columns. Modes
                                        // 2 and 3 continue their areas with aree[20].
                                        case 23:   //Codice Fiscale
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = _ram.Descrizioni.aree[20].descrizione;
                                            else if (_tipo == 3)
                                                s = _ram.Descrizioni.aree[20].descrizione;
                                            break;

                                        // Mode 1 starts its label run with the same lookup mode 0
                                        // used at column 14, ten columns earlier. Modes 2 and 3
                                        // read aree[21].
                                        case 24:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);  //Privilegi
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true); // Codice Abilitato/Inibito
                                            else if (_tipo == 2)
                                                s = _ram.Descrizioni.aree[21].descrizione;
                                            else if (_tipo == 3)
                                                s = _ram.Descrizioni.aree[21].descrizione;
                                            break;

                                        // Mode 1 reads what mode 0 read at 15. Mode 0 reads 9058
                                        // with third argument 104. Modes 2 and 3 read aree[22].
                                        case 25:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);  //Profilo Orario
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);  //Codice Timbratura
                                            else if (_tipo == 2)
                                                s = _ram.Descrizioni.aree[22].descrizione;
                                            else if (_tipo == 3)
                                                s = _ram.Descrizioni.aree[22].descrizione;
                                            break;

                                        // Mode 1 mirrors mode 0's column 16. Mode 0 reads
                                        // 9058/105. Modes 2 and 3 read aree[23].
                                        case 26:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);  //codice utente
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);  //codice
                                            else if (_tipo == 2)
                                                s = _ram.Descrizioni.aree[23].descrizione;
                                            else if (_tipo == 3)
                                                s = _ram.Descrizioni.aree[23].descrizione;
                                            break;
                                        // Mode 1 mirrors mode 0's column 17. Mode 0 reads
                                        // 9058/106. Modes 2 and 3 read aree[24].
                                        case 27:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);  //codice chiave
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);  //chiave
                                            else if (_tipo == 2)
                                                s = _ram.Descrizioni.aree[24].descrizione;
                                            else if (_tipo == 3)
                                                s = _ram.Descrizioni.aree[24].descrizione;
                                            break;
                                        // Mode 1 mirrors mode 0's column 18, and mode 0 reads
                                        // 9058/107. Modes 2 and 3 read aree[25] (28 - 3).
                                        case 28:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);  //Tossicodipendente
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);  //Tossicodipendente
                                            else if (_tipo == 2)
                                                s = _ram.Descrizioni.aree[25].descrizione;
                                            else if (_tipo == 3)
                                                s = _ram.Descrizioni.aree[25].descrizione;
                                            break;

                                        // Mode 1 mirrors mode 0's column 19, and mode 0 reads
                                        // 9058/108. Modes 2 and 3 read aree[26].
                                        case 29:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);  //Vittima
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);  //Vittima
                                            else if (_tipo == 2)
                                                s = _ram.Descrizioni.aree[26].descrizione;
                                            else if (_tipo == 3)
                                                s = _ram.Descrizioni.aree[26].descrizione;
                                            break;
                                        // Mode 0 reads 9058 with third argument 114. Mode 1 gets
                                        // empty text, matching the gap at column 20 in mode 0's
                                        // run. Modes 2 and 3 read aree[27].
                                        case 30:   //Dati di sistema
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = _ram.Descrizioni.aree[27].descrizione;
                                            else if (_tipo == 3)
                                                s = _ram.Descrizioni.aree[27].descrizione;
                                            break;
                                        // Mode 0 reads the lookup with first argument 30118. Mode
                                        // 1 reads 9058/100, as mode 0 did at 21. Modes 2 and 3
                                        // read aree[28].
                                        case 31:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(30118, _datiglob.StringheGlobali, 0, true);
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);  //Cognome
                                            else if (_tipo == 2)
                                                s = _ram.Descrizioni.aree[28].descrizione;
                                            else if (_tipo == 3)
                                                s = _ram.Descrizioni.aree[28].descrizione;
                                            break;
                                        // Modes 2 and 3 read aree[29], the last area column in
                                        // their layout (32 - 3 = 29). Mode 0 reads 9058/110, and
                                        // mode 1 mirrors mode 0's column 22.
                                        case 32:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);  //Data di validazione
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);  //Nome
                                            else if (_tipo == 2)
                                                s = _ram.Descrizioni.aree[29].descrizione;
                                            else if (_tipo == 3)
                                                s = _ram.Descrizioni.aree[29].descrizione;
                                            break;
                                        // Modes 2 and 3 get empty text here, the gap after their
                                        // thirty area columns. It sits at the same place as column
                                        // 13 in mode 0 and column 23 in mode 1.
                                        case 33:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);  //Ora di validazione
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);  //CodiceFiscale
                                            else if (_tipo == 2)
                                                s = "";
                                            else if (_tipo == 3)
                                                s = "";
                                            break;
                                        // Modes 2 and 3 start their label run here, mirroring
                                        // column 14 of mode 0 and column 24 of mode 1. Mode 0
                                        // reads 9058/116, and mode 1 reads 9058/103.
                                        case 34:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);  //Data di Validità'
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);  //Privilegi
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true); //Codice Abilitato/Inibito
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true); //Codice Abilitato/Inibito
                                            break;
                                        // Mode 0 reads the lookup with first argument 9842. The
                                        // other modes repeat labels from ten and twenty columns
                                        // earlier in the run.
                                        case 35:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true); // Abilitazione
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);  //Profilo Orario
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);  //Tipo Timbratura                                                
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);  //Tipo Timbratura                                                
                                            break;
                                        // Mode 0 reads the lookup with first argument 9330. Mode 1
                                        // reads 9058/105, and modes 2 and 3 read the label mode 0
                                        // had at 16.
                                        case 36:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true); // Stato
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);  //codice utente
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);  //codice
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);  //codice
                                            break;
                                        // This is mode 0's last non-empty label, 9890 with third
                                        // argument 0. Every mode-0 column from 38 to 57 gets empty
                                        // text.
                                        case 37:
                                            if (_tipo == 0)
                                                s = myLib.StringheFunct.CercaStringa(9890, _datiglob.StringheGlobali, 0, true);  //priorità
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);  //codice chiave
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);  //chiave
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);  //chiave
                                            break;
                                        // From here mode 0 has only empty text. The filter still
                                        // paints these headers and returns true, so they show
                                        // blank instead of the grid's caption.
                                        case 38:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);  //Tossicodipendente
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);  //Tossicodipendente
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);  //Tossicodipendente
                                            break;
                                        // Mode 1 reads 9058/108, as mode 0 did at 29. Modes 2 and
                                        // 3 read the 9817 lookup that mode 0 had at 19.
                                        case 39:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);  //Vittima
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);  //Vittima
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);  //Vittima
                                            break;
                                        // Column 40 is empty for modes 0, 2 and 3. Mode 1 reads
                                        // 9058/114, matching mode 0's column 30. For modes 2 and
                                        // 3, column 40 is also their second excluded column.
                                        case 40:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                            else if (_tipo == 2)
                                                s = "";
                                            else if (_tipo == 3)
                                                s = "";
                                            break;
                                        // Mode 1 reads the 30118 lookup, as mode 0 did at 31.
                                        // Modes 2 and 3 start their 9058 run at third argument
                                        // 100, twenty columns after mode 0.
                                        case 41:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(30118, _datiglob.StringheGlobali, 0, true);
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);  //Cognome
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);  //Cognome
                                            break;
                                        // Mode 1 reads 9058/110, and modes 2 and 3 read 9058/101,
                                        // each following its own shifted run.
                                        case 42:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);  //Data di validazione
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);  //Nome
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);  //Nome
                                            break;
                                        // Mode 1 reads 9058/115 and modes 2 and 3 read 9058/102,
                                        // as the run continues.
                                        case 43:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);  //Ora di validazione
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);  //CodiceFiscale
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);  //CodiceFiscale
                                            break;

                                        // Mode 1 reads 9058/116, as mode 0 did at 34. Modes 2 and
                                        // 3 read 9058/103.
                                        case 44:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);  //Data di Validità'
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);  //Privilegi
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);  //Privilegi
                                            break;
                                        // Mode 1 reads the 9842 lookup from mode 0's column 35.
                                        // Modes 2 and 3 read 9058/104.
                                        case 45:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true); // Abilitazione
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);  //Profilo Orario
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);  //Profilo Orario
                                            break;
                                        // Mode 1 reads the 9330 lookup from mode 0's column 36.
                                        // Modes 2 and 3 read 9058/105.
                                        case 46:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true); // Stato
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);  //codice utente
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);  //codice utente
                                            break;
                                        // Mode 1's last non-empty label is here (9890), ten
                                        // columns after mode 0's at 37. Mode 1 gets empty text
                                        // from 48 to 57.
                                        case 47:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = myLib.StringheFunct.CercaStringa(9890, _datiglob.StringheGlobali, 0, true); // Priorità
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);  //codice chiave
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);  //codice chiave

                                            break;
                                        // From 48 on, only modes 2 and 3 have labels. Modes 0 and
                                        // 1 draw blank headers for these columns.
                                        case 48:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);  //Tossicodipendente
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);  //Tossicodipendente
                                            break;
                                        case 49:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);  //Vittima
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);  //Vittima
                                            break;
                                        // Modes 2 and 3 read 9058/114, as mode 0 did at 30 and
                                        // mode 1 did at 40.
                                        case 50:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);  //Dati di sistema
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);  //Dati di sistema
                                            break;
                                        // Modes 2 and 3 read the 30118 lookup that mode 0 read at
                                        // 31 and mode 1 read at 41.
                                        case 51:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(30118, _datiglob.StringheGlobali, 0, true);  //Anagrafica
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(30118, _datiglob.StringheGlobali, 0, true);  //Anagrafica
                                            break;
                                        // Modes 2 and 3 read 9058/110, twenty columns after mode
                                        // 0's column 32.
                                        case 52:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);  //Data di validazione
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);  //Data di validazione
                                            break;
                                        // Modes 2 and 3 read 9058/115, following mode 0's column
                                        // 33 and mode 1's column 43.
                                        case 53:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);  //Ora di validazione
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);  //Ora di validazione
                                            break;
                                        // Modes 2 and 3 read 9058/116, matching mode 0's column
                                        // 34.
                                        case 54:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);  //Data di Validità'
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);  //Data di Validità'
                                            break;

                                        // Modes 2 and 3 read the 9842 lookup, matching mode 0's
                                        // column 35.
                                        case 55:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true); // Abilitazione
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true); // Abilitazione
                                            break;
                                        // Modes 2 and 3 read the 9330 lookup, matching mode 0's
                                        // column 36.
                                        case 56:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true); // Stato
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true); // Stato
                                            break;
                                        // Column 57 holds the last label for modes 2 and 3. Any
                                        // column index above 57 matches no case and keeps s empty.
                                        case 57:
                                            if (_tipo == 0)
                                                s = "";
                                            else if (_tipo == 1)
                                                s = "";
                                            else if (_tipo == 2)
                                                s = myLib.StringheFunct.CercaStringa(9890, _datiglob.StringheGlobali, 0, true); // Priorità
                                            else if (_tipo == 3)
                                                s = myLib.StringheFunct.CercaStringa(9890, _datiglob.StringheGlobali, 0, true); // Priorità
                                            break;
                                    }

                                    // Passes the chosen text, the Graphics object of this paint
                                    // pass and the header's rectangle to
                                    // Living_Codici.DisegnaTestoOrizzontale. This happens even
                                    // when s is empty. StringheGlobali is passed by reference, so
                                    // that routine may assign to the field held in _datiglob.
                                    Living_Codici.DisegnaTestoOrizzontale(s, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);

                                    // True tells the grid the foreground phase is done, so it does
                                    // not paint its own header text over the label just drawn.
                                    return (true);
                                }
                            }
                            else
                                return (false); // elemento della seconda fascia
                        }
                        // Reached for a null column and for band-0 columns rejected by the header
                        // test. The grid then draws these headers with their own caption.
                        return (false);
                    }
                    // Row selectors, which GetPhasesToFilter also routes here, end at this line
                    // and keep their default drawing.
                    return (false);   // evento non è header
                }
                // Reached for any phase other than BeforeDrawForeground, which leaves default
                // drawing in place.
                return (false);
            }
        }
    }
}
