/*
 * Builds the display text for a printed event log and configuration listing from raw numeric
 * fields such as event code, agent, location, bit masks and type bytes. Most values become text
 * either through `StringheFunct.CercaStringa`, with a string-table id and an index usually offset
 * by 100, or by indexing a description array in `_Tag_Ram.Descrizioni`. `LeggiDescrizione`,
 * `TrovaAgente`, `TrovaLocazione`, `LeggiMaschera` and `TrovaCategoria` each produce one column of
 * an event row. Several event codes get hand-written rules on agent and location ranges, while the
 * remaining codes fall back to per-event entries in `TabellaLogger60` or `TabellaCategorie70`. The
 * event-row methods catch exceptions and return an empty string, so a bad index yields a blank
 * cell rather than an error. `AggiungiLogo` separately supplies the logo image as BMP bytes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Centrale6;


namespace Centrale6
{
    public partial class Living_Stampe: System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets the window caption from entry 7180 of the global string table, so it must run after
		/// `_DatiGlobali.StringheGlobali` is loaded to show the current language.
		/// </summary>
		public void CaricaLingua()
		{
            this.Text=myLib.StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);
           
		}

        /// <summary>
        /// Maps a setting kind and its textual value to a description. Only "TIMER" and
        /// "PARTIZIONI" are recognised, and any other `Oggetto` returns "". Nothing here catches
        /// conversion errors, so a non-numeric `Valore` throws to the caller.
        /// </summary>
        private string Decodifica(string Oggetto, string Valore)
        {
            string OutVal = "";
            switch(Oggetto)
            {
                case "TIMER":
                    // A timer value of "0" means no timer is assigned, so the cell is left blank
                    // instead of indexing the array.
                    if (Valore=="0")
                    {
                        OutVal = "";
                        break;
                    }
                    else
                    {
                        // Timer values are 1-based while `timers` is 0-based: "3" selects
                        // `timers[2]`. `ToSByte` limits the accepted value to 127.
                        OutVal = _Tag_Ram.Descrizioni.timers[System.Convert.ToSByte(Valore)-1].descrizione;
                        break;
                    }
            
                case "PARTIZIONI":
                    // Partition names sit at index 100 plus the value in table 9038, so "2" reads
                    // entry 102.
                    OutVal = StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + System.Convert.ToInt32(Valore), true);
                    break;
            }
            return OutVal;
        }
        /// <summary>
        /// Returns the logo as BMP-encoded bytes, or null when no image could be loaded. The
        /// configured file is used only when its path is non-blank and the file exists; otherwise
        /// the embedded resource is tried. A load failure on either path ends in null rather than
        /// an exception.
        /// </summary>
        private byte[] AggiungiLogo()
        { 
        object img = null;
        // A null setting is turned into "" so `File.Exists` below always receives a string.
        string imgPath = _DatiGlobali.PrinterSettings.printimage != null ? _DatiGlobali.PrinterSettings.printimage : "";

        if (!String.IsNullOrWhiteSpace(_DatiGlobali.PrinterSettings.printimage) && System.IO.File.Exists(imgPath))
        {
            try
            {
                // `Bitmap` throws when the file is not a readable image; the catch turns that into
                // the null result.
                img = new Bitmap(imgPath);
            }
            catch
            {
                img = null;
            }
        }
        else
        {
            // fallback
            try
            {
                // Fallback used when no usable path is configured or the file is missing.
                img = Personal.Resource.LogoStampe;
            }
            catch
            {
                img = null;
            };
        }
        byte[] data;
        // Whatever format the source had, the image is re-encoded as BMP into memory, and the
        // buffer is copied out before the stream is disposed.
        if (img != null)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                ((System.Drawing.Bitmap)img).Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                data = ms.ToArray();
            };
        }
        else
        {
            return null;
        };
        return data;
    }

    /// <summary>
    /// `tipo` is a 1-based macro number: 4 reads `macro[3]`. Zero and the 255 and 65535 markers
    /// mean no macro and print "-".
    /// </summary>
    private string CodificaDescrizioneMacroTastiere(UInt16 tipo)
    {
        if (tipo > 0 && tipo != 255 && tipo != 65535)
            return _Tag_Ram.Descrizioni.macro[tipo - 1].descrizione;
        else return "-";
    }

    /// <summary>
    /// Gives the parameter text for a keypad macro; here `Parametro` is used directly as a 0-based
    /// index. Type 1 names a `modins` entry, types 5 and 6 name an output, and every other type
    /// prints "-".
    /// </summary>
    private string CodificaDescrizioneParametriMacroTastiere(UInt16 TipoMacro, UInt16 Parametro)
    {
        switch (TipoMacro)
        {
            case 1:
                return _Tag_Ram.Descrizioni.modins[Parametro].descrizione;

            case 5:
            // For types 5 and 6, the three values starting at `MAX_NUM_ZONE` select the fixed
            // outputs: `MAX_NUM_ZONE` gives `uscitefisse[0]` and `MAX_NUM_ZONE`+2 gives
            // `uscitefisse[2]`. Any other value indexes `logici`, with surrounding blanks trimmed.
            case 6:
                //ZONE
                if (Parametro == Convert.ToInt32(general.MAX_NUM_ZONE))
                    return _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
                else
                    if (Parametro == Convert.ToInt32((general.MAX_NUM_ZONE + 1)))
                    return _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
                else
                        if (Parametro == Convert.ToInt32((general.MAX_NUM_ZONE + 2)))
                    return _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
                else
                    return _Tag_Ram.Descrizioni.logici[Parametro].descrizione.Trim();
            default:
                return "-";
        }
    }

    /// <summary>
    /// Only bits 0 to 2 of `Opt` matter. Bit 0 set with bit 1 clear gives 9182, bit 0 set with bit
    /// 1 set gives 9183, and bit 0 clear with bit 2 set gives 9184. Bit 0 and bit 2 both clear give
    /// "". For example, `Opt` 0x05 (101) gives 9182, and 0x0A gives "" because bit 3 is ignored and
    /// bits 0..2 are 010.
    /// </summary>
    private string CodificaDescrizioneOpzioniMacroTastiere(byte Opt)
    {
        if (!myLib.general.IsBitSet(Opt, 0) && !myLib.general.IsBitSet(Opt, 1) && !myLib.general.IsBitSet(Opt, 2))
            return "";
        else
            // 001
            if (myLib.general.IsBitSet(Opt, 0) && !myLib.general.IsBitSet(Opt, 1) && !myLib.general.IsBitSet(Opt, 2))
            return StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali, 0, true); //"ENTER"
        else
                // 010
                if (!myLib.general.IsBitSet(Opt, 0) && myLib.general.IsBitSet(Opt, 1) && !myLib.general.IsBitSet(Opt, 2))
        {
            // Pattern 010 is treated the same as no option and prints nothing.
            return "";
        }
        else
                    // 011
                    if (myLib.general.IsBitSet(Opt, 0) && myLib.general.IsBitSet(Opt, 1) && !myLib.general.IsBitSet(Opt, 2))
        {
            // Pattern 011: bit 2 does not change the result when bits 0 and 1 are both set
            // (compare 111 below).
            return StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali, 0, true); //"ENTER+SI"
        }
        else
                        // 100 
                        if (!myLib.general.IsBitSet(Opt, 0) && !myLib.general.IsBitSet(Opt, 1) && myLib.general.IsBitSet(Opt, 2))
        {
            // Pattern 100: bit 1 does not change the result when only bit 2 of the lower two/upper
            // bit is set (compare 110 below).
            return StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali, 0, true); //"ENTER+CODICE"
        }
        else
                            // 101
                            if (myLib.general.IsBitSet(Opt, 0) && !myLib.general.IsBitSet(Opt, 1) && myLib.general.IsBitSet(Opt, 2))
        {
            return StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali, 0, true); //"ENTER"
        }
        else
                                // 110
                                if (!myLib.general.IsBitSet(Opt, 0) && myLib.general.IsBitSet(Opt, 1) && myLib.general.IsBitSet(Opt, 2))
        {
            return StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali, 0, true); //"ENTER+CODICE"
        }
        else
                                    // 111
                                    if (myLib.general.IsBitSet(Opt, 0) && myLib.general.IsBitSet(Opt, 1) && myLib.general.IsBitSet(Opt, 2))
        {
            return StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali, 0, true); //"ENTER+SI"
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// Builds the action-description column for one log record. Within each event branch the tests
    /// are separate `if`s, not `else if`, so when several ranges match, the last assignment wins.
    /// Because `agente` and `locazione` are bytes, the `&gt;= 0` tests are always true and only the
    /// upper bounds filter. Any exception, such as a failed lookup, yields "".
    /// </summary>
    private string LeggiDescrizione(byte evento, byte agente, byte locazione)
    {
        string OutVal = "";
        
        try
        {
            //CERCA DESCRIZIONE AZIONE
            //evento

            if (evento == this.LOG_ESCLUSIONE_ZONA)
            {
                // For a zone exclusion, location 255 selects entry 101 of table 9507; any other
                // location selects entry 100.
                if (locazione == 255)
                    OutVal = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 101, true); //"MANUTENZIONE"
                else
                    OutVal = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 100, true); //"ESCLUSIONE"
            }


            else if (evento == this.LOG_RICH_INS_AREA)
            {
                // The location byte is read by range: below `MAX_NUM_TASTIERE` is a keypad, from
                // `MAX_NUM_TASTIERE` up is a proxi reader, `MAX_NUM_TASTIERE`+`MAX_NUM_PROXI` is a
                // pairing source, 254 is the web/PSTN path and 255 marks a forced or macro action.
                // Agent 255 together with location 255 picks entry 100.
                if (agente == 255 && locazione == 255)
                    OutVal = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 100, true); //"INSERIMENTO FORZATO"
                // A real agent with location 255 means the arm request came from a macro command,
                // so entry 101 is used.
                if (locazione == 255 && agente != 255)
                    OutVal = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 101, true); // "COMANDO MACRO"
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 102, true); // "INS. INT.CODICI"
                // The upper bound is inclusive, so location `MAX_NUM_TASTIERE`+`MAX_NUM_PROXI`
                // matches here too. The test at 198 comes later and overrides this result when
                // `agente` is 255.
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    OutVal = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 103, true); // "INS. PROX.CHIAVI"
                // Location 254 is tested after the range checks, so it replaces whatever they set.
                if (locazione == 254)
                    OutVal = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 104, true); // "INS.WEB / PSTN"
                if (agente == 255 && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                    OutVal = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 105, true);  // "ABBINAMENTO T/P CODICI"
                // Agent 255 on a keypad location is a keypad pairing. Since it is tested last, it
                // overrides the code-range result at 192 whenever both match.
                if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 106, true); // "ABBINAMENTO TASTIERA"
            }

            else if (evento == this.LOG_RICH_INS_AREA_STAY)
            {
                // Same scheme as the plain arm request using table 9511, but without the macro
                // case, so each entry index is one lower from "code" onward.
                if (agente == 255 && locazione == 255)
                    OutVal = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 100, true); // "INSERIMENTO FORZATO"
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 101, true); //"INS. INT.CODICI"
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    OutVal = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 102, true); // "INS. PROX.CHIAVI"
                if (locazione == 254)
                    OutVal = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 103, true); // "INS.WEB / PSTN"
                if (agente == 255 && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                    OutVal = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 104, true);  // "ABBINAMENTO T/P CODICI"
                if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 105, true); // "ABBINAMENTO TASTIERA"
            }

            else if (evento == this.LOG_RESET_ALL_PART)
            {
                // Agent 255 selects entry 100 whatever the location, unless a later test in this
                // block also matches.
                if (agente == 255)
                    OutVal = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 100, true); // "RESET DA ABBINAMENTO";
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 101, true); // "RESET DA CODICE INT.";
                // Unlike the arm-request branches, this upper bound stops at
                // `MAX_NUM_TASTIERE`+`MAX_NUM_PROXI`-1, so the pairing location does not match
                // here.
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))
                    OutVal = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 102, true); // "RESET DA CHIAVE PROX.";
                // A real agent with location 255 is a reset issued by a macro.
                if (agente != 255 && locazione == 255)
                    OutVal = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 103, true);  // "RESET DA COMANDO MACRO"
            }
            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                // Only the keypad-code and proxi-key combinations produce text; any other
                // combination leaves "".
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 100, true); // "RICONOSCIUTO CODICE INT."
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    OutVal = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 101, true); // "RICONOSCIUTA CHIAVE"
            }
            else if (evento == LOG_INS_FORZ_PART)
            {
                // Agent 255 picks entry 101 first; the later range tests can still replace it when
                // their bounds include 255.
                if (agente == 255)
                    OutVal = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 101, true); // "PRSS. TASTO <ENTER>";
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 100, true); // "CODICE INT.";
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    OutVal = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 102, true); // "CHIAVE ";
                // The location just past the proxi range, combined with a valid key-range agent,
                // identifies a timer-driven forced arm.
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                    OutVal = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 103, true); // "TIMER";
                
            }
            else if (evento == LOG_COD_ERRATO)
            {
                // A wrong code at location 255 selects entry 100; any other location selects entry
                // 101.
                if (locazione == 255)
                    OutVal = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 100, true); // "PROXI";
                else
                    OutVal = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 101, true); // "TASTIERA";
            }
                
            else
                OutVal = StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, (100 + evento), true);

        }
        catch
        {
            OutVal = "";
        }
        
        
        return OutVal;
    }
    
    /// <summary>
    /// Lists the partitions named in an event's 16-bit mask, but only when column 2 of the event's
    /// `TabellaLogger60` row is non-zero. Each set bit k adds `aree[k]` and a space: mask 0x0005
    /// gives the names of area 0 and area 2, each followed by a space. On any exception the partial
    /// text is dropped and "" is returned.
    /// </summary>
    private string LeggiMaschera(byte evento, UInt16 mask)
    {
        string OutVal = "";
        try
        {
            if (TabellaLogger60[evento, 2] != 0)
            {
                // Bits at or above `MAX_NUM_PARTIZIONI` are never examined, so they do not affect
                // the output.
                for (byte k = 0; k < general.MAX_NUM_PARTIZIONI; k++)
                {
                    if (myLib.general.IsBitSet16(mask, k))
                        OutVal = OutVal + _Tag_Ram.Descrizioni.aree[k].descrizione + " ";
                }
            }
        }
        catch
        {
            OutVal = "";
        }
        return OutVal;
    }
    
    /// <summary>
    /// Builds the agent column, i.e. the name of whoever caused the event. The hand-written
    /// branches use the same location ranges as `LeggiDescrizione`. The final `else` picks a
    /// description list by column 0 of the event's `TabellaLogger60` row and indexes it with
    /// `agente`.
    /// </summary>
    private string TrovaAgente(byte evento, byte agente, byte locazione)
    {
        
        string OutVal = "";
        
        try
        {
            #region "Azione DISINSERIMENTO"

            // These first two regions are plain `if`s outside the `else if` chain that starts at
            // `LOG_RICH_INS_AREA`. An event matching them still continues into that chain, and if
            // it matches none of those codes it reaches the `TabellaLogger60` switch, where a
            // matching case replaces `OutVal`.
            if (evento == LOG_DIS_AREA)
            {
                if (agente == 255 && locazione == 255)
                    OutVal = "";
                // With location 255 the agent byte is a logical-entry index, and the name comes
                // from `logici`.
                if (locazione == 255 && agente != 255)
                    OutVal = _Tag_Ram.Descrizioni.logici[agente].descrizione; // "COMANDO MACRO"
                // Keypad location with an agent in code range: the agent is a user-code index.
                if (agente >= 0 && agente <= (general.MAX_NUM_CODICI - 1) && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
                    OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; //"RICONOSCIUTO CODICE INT."
                // The upper bound is written as `MAX_NUM_TASTIERE` + (`MAX_NUM_TASTIERE` +
                // `MAX_NUM_PROXI` - 1). That is wider than the proxi range used elsewhere, so it
                // also covers the pairing location.
                if (agente >= 0 && agente <= (general.MAX_NUM_CHIAVI - 1) && locazione >= (general.MAX_NUM_TASTIERE) && locazione <= (general.MAX_NUM_TASTIERE + ((general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))))
                    OutVal = _Tag_Ram.Descrizioni.chiavi[agente].descrizione; //"RICONOSCIUTA CHIAVE"
                // For web/PSTN actions the agent byte is still read as a user-code index.
                if (locazione == 254)
                    OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; // "INS.WEB / PSTN"
                // Pairing sources have no individual name, so the cell is blank. This is tested
                // after the ranges above so it overrides them.
                if (agente == 255 && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                    OutVal = "";  // "ABBINAMENTO T/P CODICI"
                if (agente == 255 && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
                    OutVal = ""; // "ABBINAMENTO TASTIERA"

            }

            #endregion

            #region "Azione INSERIMENTO EFFETTUATO"

            // Same rules as the disarm block, applied to a completed arm.
            if (evento == LOG_INS_EFFET_PART)
            {
                if (agente == 255 && locazione == 255)
                    OutVal = "";
                if (locazione == 255 && agente != 255)
                    OutVal = _Tag_Ram.Descrizioni.logici[agente].descrizione;// "COMANDO MACRO";
                if (agente >= 0 && agente <= (general.MAX_NUM_CODICI - 1) && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
                    OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; //"RICONOSCIUTO CODICE INT.";
                if (agente >= 0 && agente <= (general.MAX_NUM_CHIAVI - 1) && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))))
                    OutVal = _Tag_Ram.Descrizioni.chiavi[agente].descrizione; //"RICONOSCIUTA CHIAVE";
                if (locazione == 254)
                    OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; // "INS.WEB / PSTN";
                if (agente == 255 && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                    OutVal = "";  // "ABBINAMENTO T/P CODICI";
                if (agente == 255 && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
                    OutVal = ""; // "ABBINAMENTO TASTIERA";
            }

            #endregion
            
            #region "Azione INSERIMENTO RICHIESTO"

            // This block opens the `else if` chain: from here on, each event code is handled by
            // exactly one branch.
            if (evento == LOG_RICH_INS_AREA)
            {
                if (agente == 255 && locazione == 255)
                    OutVal = "";
                if (locazione == 255 && agente != 255)
                    OutVal = _Tag_Ram.Descrizioni.logici[agente].descrizione;// "COMANDO MACRO";
                if (agente >= 0 && agente <= (general.MAX_NUM_CODICI - 1) && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
                    OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; //"RICONOSCIUTO CODICE INT.";
                if (agente >= 0 && agente <= (general.MAX_NUM_CHIAVI - 1) && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))))
                    OutVal = _Tag_Ram.Descrizioni.chiavi[agente].descrizione; //"RICONOSCIUTA CHIAVE";
                if (locazione == 254)
                    OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; // "INS.WEB / PSTN";
                if (agente == 255 && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                    OutVal = "";  // "ABBINAMENTO T/P CODICI";
                if (agente == 255 && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
                    OutVal = ""; // "ABBINAMENTO TASTIERA";
            }

            #endregion

            #region "Azione INSERIMENTO RICHIESTO STAY"

            else if (evento == LOG_RICH_INS_AREA_STAY)
            {


                if (agente == 255 && locazione == 255)
                    OutVal = "";
                // Unlike the plain request, the key range here stops at
                // `MAX_NUM_TASTIERE`+`MAX_NUM_PROXI`-1, and there is no macro case for location
                // 255.
                if (agente >= 0 && agente <= (general.MAX_NUM_CODICI - 1) && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; //"RICONOSCIUTO CODICE INT.";
                if (agente >= 0 && agente <= (general.MAX_NUM_CHIAVI - 1) && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    OutVal = _Tag_Ram.Descrizioni.chiavi[agente].descrizione; //"RICONOSCIUTA CHIAVE";
                if (locazione == 254)
                    OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; // "INS.WEB / PSTN";
                if (agente == 255 && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                    OutVal = "";  // "ABBINAMENTO T/P CODICI";
                if (agente == 255 && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
                    OutVal = ""; // "ABBINAMENTO TASTIERA";
            }

            #endregion

            #region "Azione RESET da ABBINAMENTO"

            else if (evento == LOG_RESET_ALL_PART)
            {
                if (agente == 255 && locazione == 255)
                    OutVal = "";
                if (agente >= 0 && agente <= (general.MAX_NUM_CODICI - 1) && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
                    OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; //"RESET DA CODICE INT.";
                // This test uses `<` against `MAX_NUM_CHIAVI`-1, so the highest key index is not
                // accepted here.
                if (agente >= 0 && agente < (general.MAX_NUM_CHIAVI - 1) && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    OutVal = _Tag_Ram.Descrizioni.chiavi[agente].descrizione; //"RESET DA CHIAVE PROX.";
            }

            #endregion

            #region "Azione RICONOSCIUTO CODICE SU TASTIERA"

            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                // These bounds use `<=` `MAX_NUM_CODICI`, allowing one index past the range used
                // by the other branches; an out-of-range read is caught and yields "".
                if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
                    OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; //"RICONOSCIUTO CODICE INT.";
                if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    OutVal = _Tag_Ram.Descrizioni.chiavi[agente].descrizione; //"RICONOSCIUTA CHIAVE";
            }
            #endregion

            #region "Azione INSERIMENTO FORZATO PARTIZIONE"

            else if (evento == LOG_INS_FORZ_PART)
            {
                // For a forced arm, agent 255 (the ENTER key) has no name. Otherwise the location
                // decides which list `agente` indexes: a keypad location gives codes, a proxi
                // location gives keys, and the location just past the proxi range gives timers.
                if (agente == 255)
                    OutVal = "";
                else
                {
                    if (locazione < general.MAX_NUM_TASTIERE)
                        OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; //"CODICE INT.";
                    if (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        OutVal = _Tag_Ram.Descrizioni.chiavi[agente].descrizione; //"CHIAVE ";
                    if (locazione == general.MAX_NUM_PROXI + general.MAX_NUM_TASTIERE)
                        OutVal = _Tag_Ram.Descrizioni.timers[agente].descrizione; //"TIMER";
                }

            }
            #endregion 

            #region "Azione PERIODIC TEST 1"

            else if (evento == LOG_PERIODIC_TEST_1)
            {
                // The periodic test shows the agent as a 1-based, three-digit number: `agente` 4
                // prints "005".
                OutVal = (agente + 1).ToString("000");
            }

            #endregion

            else
            {
                // Column 0 of the event's `TabellaLogger60` row names the kind of agent. Values
                // without a case, such as 2 or 11, leave the cell blank.
                switch (TabellaLogger60[evento, 0])
                {
                    case 1:
                        OutVal = _Tag_Ram.Descrizioni.logici[agente].descrizione;//"COMANDO MACRO";
                        break;
                    case 3:
                        OutVal = _Tag_Ram.Descrizioni.codici[agente].descrizione; //"RICONOSCIUTO CODICE INT.";
                        break;
                    case 4:
                        OutVal = _Tag_Ram.Descrizioni.chiavi[agente].descrizione; //"RICONOSCIUTA CHIAVE";
                        break;
                    case 5:
                        OutVal = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
                        break;
                    case 6:
                        OutVal = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                        break;
                    case 7:
                        // The radio serial has a single fixed label, so `agente` is not used.
                        OutVal = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true); //Seriale Radio
                        break;
                    case 8:
                        OutVal = _Tag_Ram.Descrizioni.expander[agente].descrizione;
                        break;
                    case 9:
                        OutVal = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
                        break;
                    case 10:
                        OutVal = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
                        break;
                    case 12:
                        OutVal = _Tag_Ram.Descrizioni.sirene[agente].descrizione;
                        break;
                    case 13:
                        OutVal = _Tag_Ram.Descrizioni.modins[agente].descrizione;//"Tastiera";
                        break;
                    case 14:
                        OutVal = _Tag_Ram.Descrizioni.eventiprogrammabili[agente].descrizione;//"Event. prog.";
                        break;
                    case 15:
                        OutVal = _Tag_Ram.Descrizioni.sensorivideo[agente].descrizione;//"Sensore Video";
                        break;

                }//fine e il case con agente
                
            }
        }
        catch
        {
            OutVal = "";
        }
       
        
        return OutVal;
    }
    
    /// <summary>
    /// Builds the location column: where the event happened. Keypad locations index `tastiere`
    /// directly, while proxi locations are shifted down by `MAX_NUM_TASTIERE`: location
    /// `MAX_NUM_TASTIERE`+2 reads `proxi[2]`. Other events use column 1 of `TabellaLogger60` to
    /// choose the list. Exceptions give "".
    /// </summary>
    private string TrovaLocazione(byte evento, byte agente, byte locazione)
    {
        string OutVal = "";
        
        try
        {
            #region "Esclusione Zona"
            // For zone exclusion the location byte holds a user-code index rather than a device,
            // and 255 means no code.
            if (evento == this.LOG_ESCLUSIONE_ZONA)
            {
                if (locazione == 255)
                    OutVal = "";
                else
                    OutVal = _Tag_Ram.Descrizioni.codici[locazione].descrizione; // "RICONOSCIUTO CODICE INT.";
            }

            #endregion
            
            #region "Azione INSERIMENTO RICHIESTO"

            else if (evento == LOG_RICH_INS_AREA)
            {
                if (agente == 255 && locazione == 255)
                    OutVal = "";
                if (locazione == 255 && agente != 255)
                    OutVal = "";
                // As in the other methods, later tests override earlier ones, so web/PSTN (254)
                // and the pairing location end up blank even if a range above matched.
                if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //"RICONOSCIUTO CODICE INT.";
                if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    OutVal = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione; //"RICONOSCIUTA CHIAVE";
                if (locazione == 254)
                    OutVal = ""; // "INS.WEB / PSTN";
                if (agente == 255 && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                    OutVal = "";  // "ABBINAMENTO T/P CODICI";
                // A keypad pairing shows the keypad name, the same value the code-range test above
                // already set.
                if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // "ABBINAMENTO TASTIERA";
            }

            #endregion

            #region "Azione INSERIMENTO RICHIESTO STAY"

            else if (evento == LOG_RICH_INS_AREA_STAY)
            {
                if (agente == 255 && locazione == 255)
                    OutVal = "";
                if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;// "RICONOSCIUTO CODICE INT.";
                if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    OutVal = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione; // "RICONOSCIUTA CHIAVE";
                if (locazione == 254)
                    OutVal = ""; // "INS.WEB / PSTN";
                if (agente == 255 && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                    OutVal = "";  // "ABBINAMENTO T/P CODICI";
                if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // "ABBINAMENTO TASTIERA";
            }

            #endregion

            #region "Azione RESET da ABBINAMENTO"

            else if (evento == LOG_RESET_ALL_PART)
            {
                if (agente == 255 && locazione == 255)
                    OutVal = "";
                if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // "RESET DA ABBINAMENTO";
                if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    OutVal = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione; // "RESET DA CHIAVE PROX.";
            }

            #endregion
        
            #region "Azione RICONOSCIUTO CODICE SU TASTIERA"

            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // "RICONOSCIUTO CODICE INT.";
                if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    OutVal = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione; //"RICONOSCIUTA CHIAVE";
            }
            #endregion

            #region "Azione CODICE ERRATO"

            else if (evento == LOG_COD_ERRATO)
            {
                // A wrong code at location 255 has no device name; any other location is taken as
                // a keypad index.
                if (locazione == 255)
                    OutVal = ""; // "PROXI";
                else
                    OutVal = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // "TASTIERA";
            }
            #endregion
        
            #region "Azione INSERIMENTO FORZATO PARTIZIONE"

            else if (evento == LOG_INS_FORZ_PART)
            {
                if (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    OutVal = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                // The range check keeps the difference between 0 and `MAX_NUM_PROXI`-1, so
                // `Convert.ToByte` cannot overflow here.
                if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    OutVal = _Tag_Ram.Descrizioni.proxi[System.Convert.ToByte(locazione - general.MAX_NUM_TASTIERE)].descrizione;
                // The location just past the proxi range (ENTER key or timer source) prints
                // nothing, replacing any earlier match.
                if (locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    OutVal = ""; //"PRESS. <ENTER>";
            }
            #endregion           
           
            else
            //case DESCRIZIONI
            {
                // Column 1 of the event's `TabellaLogger60` row chooses which description list
                // `locazione` indexes. Codes without a case leave "".
                switch (TabellaLogger60[evento, 1])
                {
                    case 1:
                        OutVal = _Tag_Ram.Descrizioni.logici[locazione].descrizione; // "COMANDO MACRO";
                        break;
                    case 3:
                        OutVal = _Tag_Ram.Descrizioni.codici[locazione].descrizione; // "RICONOSCIUTO CODICE INT.";
                        break;
                    case 4:
                        OutVal = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione; // "RICONOSCIUTA CHIAVE";
                        break;
                    case 5:
                        OutVal = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                        break;
                    case 6:
                        OutVal = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                        break;
                    case 7:
                        OutVal = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true); // "Seriale Radio";
                        break;
                    case 8:
                        OutVal = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                        break;
                    case 9:
                        // For keypad-type locations, 255 prints the generic label at entry 9354
                        // instead of indexing `tastiere`.
                        if (locazione == 255)
                            OutVal = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);
                        else
                            OutVal = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                        break;
                    case 10:
                        OutVal = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                        break;
                }
            }
               
        }
        catch
        {
            OutVal = "";
        }
        return OutVal;
    }

    /// <summary>
    /// The event's category comes from `TabellaCategorie70` and is shown from table 9374 at 100
    /// plus that value, so category 3 reads entry 103. An event beyond the table, or a failed
    /// lookup, returns "".
    /// </summary>
    private string TrovaCategoria(byte evento)
    {
        try
        {
            return StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100 + TabellaCategorie70[evento], true);
        }
        catch 
        { 
            return ""; 
        }

    }

    /// <summary>
    /// Prints a timer field as two digits, so 7 becomes "07". The value 255 marks an unset field
    /// and prints two spaces, which keeps the column width.
    /// </summary>
    private string CodificaTimerToString(byte MyVal)
    {
        if (MyVal == 255)
        {
            return "  ";
        }
        else
        {
            return MyVal.ToString("00");
        }
    }

    /// <summary>
    /// Same as `CodificaTimerToString`, but it shows the stored 0-based value as 1-based: 0 prints
    /// "01". 254 becomes 255 and prints "255", while 255 itself stays blank.
    /// </summary>
    private string CodificaTimerToString1(byte MyVal)
    {
        if (MyVal == 255)
        {
            return "  ";
        }
        else
        {
            return Convert.ToByte(MyVal + 1).ToString("00");
        }
    }

    private string CodificaTipoZona(byte MyTipoZona)
    {
        // Zone types are listed at 100 plus the type in table 9064, so type 3 reads entry 103.
        return StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + MyTipoZona, true);
    }

    private string CodificaBilanciamentoZona(byte MyBilanciamentoZona)
    {
        // Same offset scheme in table 9073 for the zone balancing type.
        return StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + MyBilanciamentoZona, true);
    }

    private string CodificaTapparellaInerzialeZona(byte MyTappIn)
    {
        // Same offset scheme in table 9306 for the shutter/inertial setting.
        return StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100 + MyTappIn, true);
    }

    /// <summary>
    /// Radio type 0 prints a literal "0", and types 2 to 5 read entries 101 to 104 of table 9425
    /// (index = 99 + type). Type 1 and any type above 5 print nothing.
    /// </summary>
    private string CodificaDescrizioneTipoRadio(byte TipoRadio)
    {
        switch (TipoRadio)
        {
            case 0:
                return "0";
            case 2:
                return StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 101, true);
            case 3:
                return StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 102, true);
            case 4:
                return StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 103, true);
            case 5:
                return StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 104, true);
            default:
                return "";
        }
    }
    }

    }
