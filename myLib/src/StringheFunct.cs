/*
 * Loads ';'-separated text records from a file into a shared store and looks texts up there to
 * fill control captions, tooltips and grid column headers. The store is two parallel lists: boxed
 * stringastruct records and their integer keys. LoadStringheInd appends to both in step, so
 * position i in stringhelinguaInd holds the key of the record at position i in stringhelingua. The
 * lookups find a key with IndexOf, then scan forward over neighbouring records with the same key
 * and pick one by its argomento field. LoadStringhe parses the same format into a separate list,
 * and the caption helpers read through CercaStringa.
 */
namespace myLib
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using static globaldef.globaldatatype;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolTip;

    public class StringheFunct
    {
        /// <summary>
        /// Index of the last field: each line is parsed into fields 0 to 7, one per stringastruct
        /// member, in declaration order.
        /// </summary>
        private const byte MAX_STRINGHE_STRUCT = 7;

        /// <summary>
        /// One record of the texts file, with every member kept as text. codicenumerico becomes the
        /// integer lookup key, and argomento is parsed as an integer when a lookup picks among
        /// records that share a key. The loaders store "-1" for an empty argomento or
        /// indiceimmagine.
        /// </summary>
        public struct stringastruct
        {
            public string stringa;
            public string tooltip;
            public string shortstring;
            public string codicenumerico;
            public string codicemenu;
            public string vocemenu;
            public string argomento;
            public string indiceimmagine;
        }

        /// <summary>
        /// qualestringa from 0 to 7 returns one field of the first record with key quale, in
        /// stringastruct member order; 2 falls back to stringa when shortstring is empty. Other
        /// values below 100 return an empty string, and values of 100 or more choose within the
        /// records sharing the key. A missing key, or an exception such as a non-numeric argomento,
        /// returns an empty string when okEmpty is set and otherwise quale as text, so 1234 gives
        /// "1234".
        /// </summary>
        public static string CercaStringa(int quale, StringheGlobaliType StringheGlobali, int qualestringa = 0, bool okEmpty = true)
        {
            try
            {
                int index = StringheGlobali.stringhelinguaInd.IndexOf(quale);
                if (index >= 0)
                {
                    // The hundreds choose the field and the remainder is the argomento to match.
                    // 100-199 and 500 upward give stringa, 200-299 tooltip, and 300-499
                    // shortstring with fallback to stringa. For example, 302 returns the
                    // shortstring of the record whose argomento is 2, and 205 the tooltip of the
                    // record whose argomento is 5.
                    if (qualestringa >= 100)
                    {
                        bool isTooltip = false;
                        bool isShortString = false;
                        if (qualestringa >= 500)
                        {
                            qualestringa -= 500;
                        }
                        else if (qualestringa >= 300)
                        {
                            isShortString = true;
                            qualestringa -= 300;
                        }
                        else if (qualestringa >= 200)
                        {
                            isTooltip = true;
                            qualestringa -= 200;
                        }
                        else
                        {
                            qualestringa -= 100;
                        }
                        string stringa = "";
                        // Only consecutive records with the same key are scanned, so the lines for
                        // one key must be adjacent in the loaded file. The index check below ends
                        // the scan at the list end before this condition could read past it. If no
                        // record matches the argomento, the result is an empty string whatever
                        // okEmpty says.
                        while (Convert.ToInt32(StringheGlobali.stringhelinguaInd[index]) == quale)
                        {
                            if (Convert.ToInt32(((stringastruct)StringheGlobali.stringhelingua[index]).argomento) == qualestringa)
                            {
                                if (isTooltip)
                                {
                                    stringa = ((stringastruct)StringheGlobali.stringhelingua[index]).tooltip;
                                }
                                else
                                {
                                    if (isShortString)
                                    {
                                        stringa = ((stringastruct)StringheGlobali.stringhelingua[index]).shortstring;
                                        if (stringa == "")
                                        {
                                            stringa = ((stringastruct)StringheGlobali.stringhelingua[index]).stringa;
                                        }
                                        return stringa;
                                    }
                                    stringa = ((stringastruct)StringheGlobali.stringhelingua[index]).stringa;
                                }
                                break;
                            }
                            index++;
                            if (index >= StringheGlobali.stringhelinguaInd.Count)
                            {
                                break;
                            }
                        }
                        return stringa;
                    }
                    if (qualestringa == 0)
                    {
                        return ((stringastruct)StringheGlobali.stringhelingua[index]).stringa;
                    }
                    if (qualestringa == 1)
                    {
                        return ((stringastruct)StringheGlobali.stringhelingua[index]).tooltip;
                    }
                    if (qualestringa == 2)
                    {
                        if (((stringastruct)StringheGlobali.stringhelingua[index]).shortstring != "")
                        {
                            return ((stringastruct)StringheGlobali.stringhelingua[index]).shortstring;
                        }
                        return ((stringastruct)StringheGlobali.stringhelingua[index]).stringa;
                    }
                    if (qualestringa == 3)
                    {
                        return ((stringastruct)StringheGlobali.stringhelingua[index]).codicenumerico;
                    }
                    if (qualestringa == 4)
                    {
                        return ((stringastruct)StringheGlobali.stringhelingua[index]).codicemenu;
                    }
                    if (qualestringa == 5)
                    {
                        return ((stringastruct)StringheGlobali.stringhelingua[index]).vocemenu;
                    }
                    if (qualestringa == 6)
                    {
                        return ((stringastruct)StringheGlobali.stringhelingua[index]).argomento;
                    }
                    if (qualestringa == 7)
                    {
                        return ((stringastruct)StringheGlobali.stringhelingua[index]).indiceimmagine;
                    }
                    // Reached by selectors 8 to 99 and by negative ones.
                    return "";
                }
                if (okEmpty)
                {
                    return "";
                }
                return Convert.ToString(quale);
            }
            catch
            {
                if (okEmpty)
                {
                    return "";
                }
                return Convert.ToString(quale);
            }
        }

        /// <summary>
        /// Runs the same search as the 100-and-up path of CercaStringa, but qualestringa is the
        /// argomento itself and the shortstring flag chooses shortstring with fallback instead of
        /// stringa. So CercaStringa1(k, g, 2, true, true) matches CercaStringa(k, g, 302). A
        /// missing key or an exception follows the okEmpty rule, while a key found without that
        /// argomento gives an empty string.
        /// </summary>
        public static string CercaStringa1(int quale, StringheGlobaliType StringheGlobali, int qualestringa, bool okEmpty, bool shortstring)
        {
            try
            {
                int index = StringheGlobali.stringhelinguaInd.IndexOf(quale);
                if (index >= 0)
                {
                    string stringa = "";
                    while (Convert.ToInt32(StringheGlobali.stringhelinguaInd[index]) == quale)
                    {
                        if (Convert.ToInt32(((stringastruct)StringheGlobali.stringhelingua[index]).argomento) == qualestringa)
                        {
                            if (shortstring)
                            {
                                stringa = ((stringastruct)StringheGlobali.stringhelingua[index]).shortstring;
                                if (stringa == "")
                                {
                                    stringa = ((stringastruct)StringheGlobali.stringhelingua[index]).stringa;
                                }
                                return stringa;
                            }
                            stringa = ((stringastruct)StringheGlobali.stringhelingua[index]).stringa;
                            break;
                        }
                        index++;
                        if (index >= StringheGlobali.stringhelinguaInd.Count)
                        {
                            break;
                        }
                    }
                    return stringa;
                }
                if (okEmpty)
                {
                    return "";
                }
                return Convert.ToString(quale);
            }
            catch
            {
                if (okEmpty)
                {
                    return "";
                }
                return Convert.ToString(quale);
            }
        }

        /// <summary>
        /// Returns the whole record instead of one field. Below 100 the first record with the key
        /// comes back; from 100 up the band is stripped as in CercaStringa, and every run of that
        /// key is searched for the argomento. When nothing matches, the default below is returned,
        /// with codicenumerico "00000" and argomento and indiceimmagine "-1". There is no try
        /// block, so a non-numeric argomento throws to the caller.
        /// </summary>
        public static stringastruct CercaStringaStruct(int quale, StringheGlobaliType StringheGlobali, int qualestringa, bool okEmpty)
        {
            int index;
            int argomentoCercato = qualestringa;
            stringastruct stringastruct = new stringastruct {
                stringa = "",
                tooltip = "",
                shortstring = "",
                codicenumerico = "00000",
                codicemenu = "",
                argomento = "-1",
                indiceimmagine = "-1",
                vocemenu = ""
            };
            bool trovato = false;
            index = 0;
            // Each pass restarts IndexOf from index. When the inner scan runs off the key group
            // without a match, index points at a later record and the next IndexOf finds any later
            // group with the same key.
            while ((index = StringheGlobali.stringhelinguaInd.IndexOf(quale, index)) != -1)
            {
                // Reset on every pass because the band subtraction below changes it. Otherwise a
                // second pass would see the reduced value, such as 2 from 302, and take the
                // below-100 branch.
                argomentoCercato = qualestringa;
                if (index >= 0)
                {
                    if (argomentoCercato >= 100)
                    {
                        if (argomentoCercato >= 500)
                        {
                            argomentoCercato -= 500;
                        }
                        else if (argomentoCercato >= 300)
                        {
                            argomentoCercato -= 300;
                        }
                        else if (argomentoCercato >= 200)
                        {
                            argomentoCercato -= 200;
                        }
                        else
                        {
                            argomentoCercato -= 100;
                        }
                        while (Convert.ToInt32(StringheGlobali.stringhelinguaInd[index]) == quale)
                        {
                            if (Convert.ToInt32(((stringastruct)StringheGlobali.stringhelingua[index]).argomento) == argomentoCercato)
                            {
                                stringastruct = (stringastruct)StringheGlobali.stringhelingua[index];
                                trovato = true;
                                break;
                            }
                            index++;
                            // Reaching the end leaves index equal to Count, so the next
                            // IndexOf(quale, Count) returns -1 and the outer loop ends.
                            if (index >= StringheGlobali.stringhelinguaInd.Count)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        stringastruct = (stringastruct)StringheGlobali.stringhelingua[index];
                        trovato = true;
                    }
                    if (trovato)
                    {
                        break;
                    }
                }
            }
            return stringastruct;
        }

        /// <summary>
        /// Caption and tooltip text are both stringa, with titolo as the tooltip title, and one
        /// UltraToolTipInfo is given to Ctrl and the optional Ctrl2. An empty stringa clears the
        /// caption and leaves any tooltip already on the controls as it was.
        /// </summary>
        public static void LoadCaptionAndToolTipText(Control Ctrl, Control Ctrl2, string stringa, string titolo, ref UltraToolTipManager ToolTipManager)
        {
            Ctrl.Text = stringa;
            if (stringa != "")
            {
                UltraToolTipInfo info = new UltraToolTipInfo
                {
                    ToolTipText = stringa,
                    ToolTipTitle = titolo
                };
                ToolTipManager.SetUltraToolTip(Ctrl, info);
                if (Ctrl2 != null)
                {
                    ToolTipManager.SetUltraToolTip(Ctrl2, info);
                }
                info.Dispose();
            }
        }

        /// <summary>
        /// The caption is field 0 and the tooltip field 1 of key NumStringa, with the new caption
        /// as tooltip title; CercaStringa runs up to three times. Because okEmpty is true, a
        /// missing key gives an empty caption and leaves the tooltips unchanged.
        /// </summary>
        public static void LoadCaptionAndToolTip(Control Ctrl, Control Ctrl2, int NumStringa, ref StringheGlobaliType StringheGlobali, ref UltraToolTipManager ToolTipManager)
        {
            Ctrl.Text = CercaStringa(NumStringa, StringheGlobali, 0, true);
            if (CercaStringa(NumStringa, StringheGlobali, 1, true) != "")
            {
                UltraToolTipInfo info = new UltraToolTipInfo
                {
                    ToolTipText = CercaStringa(NumStringa, StringheGlobali, 1, true),
                    ToolTipTitle = Ctrl.Text
                };
                ToolTipManager.SetUltraToolTip(Ctrl, info);
                if (Ctrl2 != null)
                {
                    ToolTipManager.SetUltraToolTip(Ctrl2, info);
                }
                info.Dispose();
            }
        }

        /// <summary>
        /// Sets the header caption and tooltip of column Colonna in band NumBanda from fields 0 and
        /// 1 of key NumStringa; a missing key gives empty texts.
        /// </summary>
        public static void LoadCaptionAndToolTipGrid(UltraGrid Ctrl, int NumStringa, int NumBanda, string Colonna, ref StringheGlobaliType StringheGlobali)
        {
            Ctrl.DisplayLayout.Bands[NumBanda].Columns[Colonna].Header.Caption = CercaStringa(NumStringa, StringheGlobali, 0, true);
            Ctrl.DisplayLayout.Bands[NumBanda].Columns[Colonna].Header.ToolTipText = CercaStringa(NumStringa, StringheGlobali, 1, true);
        }

        /// <summary>
        /// Appends each record whose key lies in the inclusive range limite1 to limite2, adding to
        /// both store lists in the same step so they stay parallel. The store is not cleared first,
        /// so a second call on the same file adds its records again. Any exception, such as
        /// int.Parse on a non-numeric codicenumerico, ends the load silently and keeps the records
        /// already added.
        /// </summary>
        public static void LoadStringheInd(string nomefile, int limite1, int limite2, ref StringheGlobaliType StringheGlobali)
        {
            try
            {
                if (File.Exists(nomefile))
                {
                    // Declared once for the whole file, so a field a line does not supply keeps
                    // the previous line's value. Add stores a boxed copy, which means reusing this
                    // variable does not change records already stored.
                    stringastruct stringastruct = default(stringastruct);
                    using (StreamReader reader = new StreamReader(nomefile, Encoding.Default))
                    {
                        string str;
                        int inizioCampo = 0;
                        int campo = 0;
                        int fineCampo = 0;
                        while ((str = reader.ReadLine()) != null)
                        {
                            inizioCampo = 0;
                            // Needs a ';' after the first character, so empty lines, lines without
                            // ';' and lines starting with ';' are skipped.
                            if ((str != "") && (str.IndexOf(";", inizioCampo) > 0))
                            {
                                // Reset for each line, because a line with only seven ';' never
                                // fills field 7.
                                stringastruct.indiceimmagine = "-1";
                                // Each field must end with ';'. For example, "Open;Open
                                // file;Op;01000;M1;V1;0;3;" gives stringa Open, tooltip Open file,
                                // shortstring Op, codicenumerico 01000, codicemenu M1, vocemenu
                                // V1, argomento 0 and indiceimmagine 3.
                                for (campo = 0; campo <= MAX_STRINGHE_STRUCT; campo++)
                                {
                                    fineCampo = str.IndexOf(";", inizioCampo);
                                    // When no ';' is left, IndexOf gives -1 and inizioCampo restarts at 0;
                                    // the next field then re-reads from the line start.
                                    if (fineCampo > 0)
                                    {
                                        switch (campo)
                                        {
                                            case 0:
                                                stringastruct.stringa = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                                break;
                                            case 1:
                                                stringastruct.tooltip = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                                break;
                                            case 2:
                                                stringastruct.shortstring = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                                break;
                                            case 3:
                                                stringastruct.codicenumerico = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                                break;
                                            case 4:
                                                stringastruct.codicemenu = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                                break;
                                            case 5:
                                                stringastruct.vocemenu = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                                break;
                                            case 6:
                                                stringastruct.argomento = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                                if (stringastruct.argomento == "")
                                                {
                                                    stringastruct.argomento = "-1";
                                                }
                                                break;

                                            case 7:
                                                stringastruct.indiceimmagine = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                                if (stringastruct.indiceimmagine == "")
                                                {
                                                    stringastruct.indiceimmagine = "-1";
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    inizioCampo = fineCampo + 1;
                                }
                                // "01000" parses to key 1000; both bounds are inclusive, so
                                // limite1 1000 with limite2 1999 keeps it.
                                if ((int.Parse(stringastruct.codicenumerico) >= limite1) && (int.Parse(stringastruct.codicenumerico) <= limite2))
                                {
                                    StringheGlobali.stringhelingua.Add(stringastruct);
                                    StringheGlobali.stringhelinguaInd.Add(int.Parse(stringastruct.codicenumerico));
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Parses the same line format into a new list, filtered by the same inclusive key range,
        /// without touching the shared store. Lines are not checked for ';' and indiceimmagine is
        /// not reset per line, so fields a line lacks carry over from the previous record. On an
        /// exception the records read so far are returned.
        /// </summary>
        public static ArrayList LoadStringhe(string nomefile, int limite1, int limite2)
        {
            ArrayList list = new ArrayList();
            try
            {
                if (File.Exists(nomefile))
                {
                    stringastruct stringastruct = default(stringastruct);
                    using (StreamReader reader = new StreamReader(nomefile, Encoding.Default))
                    {
                        string str;
                        int inizioCampo = 0;
                        int campo = 0;
                        int fineCampo = 0;
                        while ((str = reader.ReadLine()) != null)
                        {
                            // Both restart for each line; the while loop walks fields 0 to 7 like
                            // the for loop in LoadStringheInd.
                            campo = 0;
                            inizioCampo = 0;
                            while (campo <= MAX_STRINGHE_STRUCT)
                            {
                                fineCampo = str.IndexOf(";", inizioCampo);
                                if (fineCampo > 0)
                                {
                                    switch (campo)
                                    {
                                        case 0:
                                            stringastruct.stringa = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                            break;

                                        case 1:
                                            stringastruct.tooltip = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                            break;

                                        case 2:
                                            stringastruct.shortstring = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                            break;

                                        case 3:
                                            stringastruct.codicenumerico = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                            break;

                                        case 4:
                                            stringastruct.codicemenu = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                            break;

                                        case 5:
                                            stringastruct.vocemenu = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                            break;

                                        case 6:
                                            stringastruct.argomento = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                            if (stringastruct.argomento == "")
                                            {
                                                stringastruct.argomento = "-1";
                                            }
                                            break;

                                        case 7:
                                            stringastruct.indiceimmagine = str.Substring(inizioCampo, fineCampo - inizioCampo);
                                            if (stringastruct.indiceimmagine == "")
                                            {
                                                stringastruct.indiceimmagine = "-1";
                                            }
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                campo++;
                                inizioCampo = fineCampo + 1;
                            }
                            if ((int.Parse(stringastruct.codicenumerico) >= limite1) && (int.Parse(stringastruct.codicenumerico) <= limite2))
                            {
                                list.Add(stringastruct);
                            }
                        }
                    }
                }
                return list;
            }
            catch
            {
                return list;
            }
        }

        /// <summary>
        /// Inserts a line break before the first space only, keeping the space, so "Save file"
        /// becomes "Save\n file". Text whose only space is at position 0, or with no space at all,
        /// comes back unchanged.
        /// </summary>
        public static string WrapText(string Text)
        {
            string text = Text;
            int index = text.IndexOf(" ", 0);
            if (index > 0)
            {
                text = text.Insert(index, "\n");
            }
            return text;
        }
    }
}
