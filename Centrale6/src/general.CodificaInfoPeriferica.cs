/*
 * Turns one peripheral type code and its hardware variant into six display values: a localized
 * model name, a localized hardware description, a picture, a picture index, a fixed group key and
 * a localized group name. Each case writes its outputs straight from literals, from
 * StringheFunct.CercaStringa lookups in the string table held by _DatiGlobali, and from pictures
 * in myLib.Resources.ImmaginiDevicesInim. The method keeps no state between calls, and results
 * travel back only through the ref parameters. When a caller reuses the same variables for several
 * peripherals, an unknown code or an unmatched HW leaves the previous peripheral's values in
 * place.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTree;
using myLib;
#pragma warning disable CS0162

namespace Centrale6
{
    /// <summary>
    /// Static helpers for the configuration screens. The method below holds the whole peripheral
    /// code-to-display table in one switch.
    /// </summary>
    public partial class general
    {
        /// <summary>
        /// Fills the six ref outputs for one peripheral from its type code TipoPerif and hardware
        /// variant HW. No case reads the incoming values. C# requires ref arguments to be
        /// initialised, and those initial values are what remain when no case matches or a HW check
        /// fails. _DatiGlobali supplies the string table every CercaStringa call reads. HW is
        /// consulted only by 005, 00N, 00O, 00X, 00Y, 00Z, 010, R01 and R04 and ignored by every
        /// other code.
        /// </summary>
        public static void CodificaInfoPeriferica(string TipoPerif, string HW, globaldef.globaldatatype _DatiGlobali,
            ref string sTipoPeriferica, ref string sHWDispositivo, ref Image imgDispositivo, ref int IndiceImmagine,
            ref string GruppoDispositivoRet, ref string GruppoDispositivoShowRet)
        {
            // Matching is exact, case-sensitive string equality, so "r05", " R05" or "5" match
            // nothing. There is no default branch. An unknown code, an empty string or a null
            // TipoPerif (which does not throw in a string switch) leaves every output exactly as
            // the caller passed it. A new code needs a case that sets all six outputs, because
            // nothing fills them afterwards.
            switch (TipoPerif)
            {
                // Codes 000 to 00L take model strings 178 to 199 one at a time in switch order.
                // 00E uses no string, so it skips no id: 00D takes 192 and 00F takes 193. With 22
                // codes, 00E without text and 005 using two ids, the 22 ids 178–199 are used up
                // exactly.
                case "000":
                    // Every lookup passes 30204 unchanged as the first argument; only the third
                    // argument varies. In this method that argument falls into three bands:
                    // 114–128 for group display names, 129–177 for hardware descriptions, and
                    // 178–199 plus 600–653 for model names.
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 178);
                    // Hardware ids start at 129 and rise by one for each code that has hardware
                    // text. A code returning "--" uses no id: 007 takes 137, 008 returns "--", and
                    // 009 continues at 138.
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 129);
                    // Picture names repeat the code with a leading underscore because a C#
                    // identifier cannot begin with a digit. Codes that start with a letter, such
                    // as R01_1 or I13, need no underscore.
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._000;
                    // IndiceImmagine rises by one per case in switch order, and a code with HW
                    // variants takes one index per variant. Worked: 000–004 take 0–4 and 005 takes
                    // 5 and 6, so 006 gets 7, 009 gets 10 and 00A gets 11. Every index is a
                    // literal, so inserting a case shifts none of the later numbers.
                    IndiceImmagine = 0;
                    // GruppoDispositivoRet is a fixed literal that stays the same in every
                    // language, while GruppoDispositivoShowRet is its localized counterpart from
                    // the string table. The keys set in this method are espansione, lettore,
                    // tastiera, sirena, comunicatore, rivelatore, sonda, domotico, stazione,
                    // centrale, ricetrasmettitore, isolatore, ripetitore, radiocomando, nebbiogeno
                    // and "--".
                    GruppoDispositivoRet = "espansione";
                    // Each group key is paired with the same display id in every case: espansione
                    // 114, lettore 115, tastiera 116, sirena 117, comunicatore 118, rivelatore
                    // 119, sonda 120, domotico 121, stazione 122, centrale 123, ricetrasmettitore
                    // 124, isolatore 125, ripetitore 126, radiocomando 127, nebbiogeno 128. Code
                    // that needs the localized name for a key can rely on this one-to-one mapping.
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 114);
                    break;
                // 001 and 002 share group lettore. Their outputs differ only in model string (179
                // against 180), hardware string (130 against 131), picture and index (1 against
                // 2).
                case "001":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 179);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 130);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._001;
                    IndiceImmagine = 1;
                    GruppoDispositivoRet = "lettore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 115);
                    break;
                case "002":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 180);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 131);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._002;
                    IndiceImmagine = 2;
                    GruppoDispositivoRet = "lettore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 115);
                    break;
                // This case sets the picture before the hardware text. The order of assignments
                // inside a case has no effect, because no output is read back after it is written.
                case "003":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 181);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._003;
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 132);
                    IndiceImmagine = 3;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116);
                    break;
                // 004 is the last code whose index equals its numeric value. 005 takes two
                // indexes, so every later code has an index higher than its position in the code
                // sequence.
                case "004":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 182);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 133);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._004;
                    IndiceImmagine = 4;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116);
                    break;
                case "005":
                    // HW is compared as a whole string, so only "0" and "1" select a variant here;
                    // "00", "2", an empty string or null skip both branches. Then model name,
                    // hardware text, picture and index keep the caller's values, while the two
                    // group outputs below are still overwritten. The same holds for every case
                    // that reads HW.
                    if (HW == "0")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 183);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 134);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._005_1;
                        IndiceImmagine = 5;
                    }
                    else if (HW == "1")
                    {
                        // Worked: TipoPerif "005" with HW "1" skips the first block and yields
                        // model 184, hardware 135, picture _005_2 and index 6. The group
                        // assignments after the branches then add sirena and display 117.
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 184);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 135);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._005_2;
                        IndiceImmagine = 6;
                    }

                    // These two assignments sit after the HW branches, so they apply to every
                    // variant and also to an unmatched HW. Both 005 variants share group "sirena"
                    // and display string 117.
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117);

                    break;
                // 005 used model ids 183 and 184, so 006 continues at 185. Each HW variant
                // therefore takes its own model id, just as it takes its own index. 006 and 007
                // are the first comunicatore codes.
                case "006":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 185);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 136);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._006;
                    IndiceImmagine = 7;
                    GruppoDispositivoRet = "comunicatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 118);
                    break;
                case "007":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 186);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 137);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._007;
                    IndiceImmagine = 8;
                    GruppoDispositivoRet = "comunicatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 118);
                    break;
                // 008 is the first rivelatore code. The same group, always with display 119, later
                // takes 00D, R02, R03, R08 to R0D, R12 and their two-digit twins 02, 03, 08 to 13
                // and 18.
                case "008":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 187);
                    // This code has no hardware description, so the literal "--" is returned
                    // instead of a lookup. The same holds for 00B, 00D, 00J, 00M, R02, I13 and
                    // every two-digit code.
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._008;
                    IndiceImmagine = 9;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                // The sonda group, with display 120, holds only 009, R0E, its twin 14, and R0F.
                case "009":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 188);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 138);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._009;
                    IndiceImmagine = 10;
                    GruppoDispositivoRet = "sonda";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 120);
                    break;
                // The domotico group, with display 121, holds only 00A, R10 and its twin 16.
                case "00A":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 189);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 139);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00A;
                    IndiceImmagine = 11;
                    GruppoDispositivoRet = "domotico";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 121);
                    break;
                // Group espansione holds 000, 00B, 00C, 00G and 00V. Of these, only 00B returns
                // "--" as hardware text; the others read 129, 140, 142 and 157.
                case "00B":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 190);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00B;
                    IndiceImmagine = 12;
                    GruppoDispositivoRet = "espansione";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 114);

                    break;
                case "00C":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 191);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 140);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00C;
                    IndiceImmagine = 13;
                    GruppoDispositivoRet = "espansione";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 114);
                    break;
                // 00D returns "--" as hardware text and 00E reads no string at all. As a result
                // 00C's hardware id 140 is followed directly by 00F's 141.
                case "00D":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 192);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00D;
                    IndiceImmagine = 14;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);

                    break;
                // 00E sits among the named codes but has no text of its own. It still takes index
                // 15, so 00F continues at 16.
                case "00E":
                    // A code without localized text returns the literal "--" for both names and
                    // both group outputs, but still sets a picture and an index. Code that
                    // compares GruppoDispositivoRet must expect "--" as well as the real group
                    // keys.
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00E;
                    IndiceImmagine = 15;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "00F":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 193);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 141);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00F;
                    IndiceImmagine = 16;
                    // 00F is the only "stazione" entry, with display string 122.
                    GruppoDispositivoRet = "stazione";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 122);
                    break;
                // 00G to 00L read no HW, so each takes exactly one index, 17 to 22, one model id,
                // 194 to 199, and, except 00J, one hardware id.
                case "00G":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 194);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 142);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00G;
                    IndiceImmagine = 17;
                    GruppoDispositivoRet = "espansione";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 114);
                    break;
                // 00H is the last of the three lettore codes after 001 and 002. All three share
                // display string 115.
                case "00H":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 195);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 143);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00H;
                    IndiceImmagine = 18;
                    GruppoDispositivoRet = "lettore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 115);
                    break;
                // Group sirena, with display 117, holds 005 (both variants), 00I, R05, R07, R11
                // and the twins 05, 07 and 17.
                case "00I":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 196);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 144);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00I;
                    IndiceImmagine = 19;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117);
                    break;
                // 00J is the only three-character tastiera code that returns "--" as hardware
                // text. The other tastiera codes, 003, 004, 00L, 00Q to 00U and R06, all read a
                // hardware id; only the twin 06 shares 00J's "--".
                case "00J":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 197);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00J;
                    IndiceImmagine = 20;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116);
                    break;
                // Group comunicatore, with display 118, holds 006, 007, 00K, all three 00N
                // variants and 00P.
                case "00K":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 198);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 145);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00K;
                    IndiceImmagine = 21;
                    GruppoDispositivoRet = "comunicatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 118);
                    break;
                // Model id 199 is the top of the first model band. The next model string, for 00M,
                // comes from 600, and hardware ids continue from 146 with 00N's 147.
                case "00L":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 199);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 146);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00L;
                    IndiceImmagine = 22;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116);
                    break;
                case "00M":
                    // From this code on, model names come from the 600 band instead of 178–199.
                    // Group key "centrale" and display string 123 are used by this code alone.
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 600);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00M;
                    IndiceImmagine = 23;
                    GruppoDispositivoRet = "centrale";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 123);
                    break;
                case "00N":
                {
                    // 00N has three variants. HW "0", "1" and "2" take indexes 24, 25 and 26,
                    // model strings 601–603 and hardware strings 147–149. Worked: HW "2" yields
                    // index 26 and picture _00N_3.
                    if (HW == "0")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 601);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 147);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00N_1;
                        IndiceImmagine = 24;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 602);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 148);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00N_2;
                        IndiceImmagine = 25;
                    }
                    else if (HW == "2")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 603);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 149);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00N_3;
                        IndiceImmagine = 26;
                    }

                    // Worked: "00N" with HW "3" matches none of the three branches.
                    // GruppoDispositivoRet still becomes comunicatore with display 118, while
                    // model, hardware text, picture and index keep whatever the caller passed in.
                    GruppoDispositivoRet = "comunicatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 118);
                    break;
                }
                case "00O":
                {
                    // 00O is the first "ricetrasmettitore" entry, with display string 124. Its two
                    // variants take indexes 27 and 28 and hardware strings 150 and 151.
                    if (HW == "0")
                    {
                        // Model ids continue from 00N's 603 without a gap, so HW "0" reads 604 and
                        // HW "1" reads 605. The hardware ids 150 and 151 are read again by R01.
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 604);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 150);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00O_1;
                        IndiceImmagine = 27;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 605);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 151);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00O_2;
                        IndiceImmagine = 28;
                    }

                    GruppoDispositivoRet = "ricetrasmettitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 124);
                    break;
                }
                // 00P is the last comunicatore code. Its index 29 follows 00O's second variant at
                // 28, and its model id 606 follows 605.
                case "00P":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 606);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 152);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00P;
                    IndiceImmagine = 29;
                    GruppoDispositivoRet = "comunicatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 118);
                    break;
                // 00Q to 00U are five tastiera codes in a row, taking indexes 30 to 34 and model
                // ids 607 to 611.
                case "00Q":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 607);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 153);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00Q;
                    IndiceImmagine = 30;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116);
                    break;
                case "00R":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 608);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 154);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00R;
                    IndiceImmagine = 31;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116);
                    break;
                case "00S":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 609);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 155);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00S;
                    IndiceImmagine = 32;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116);
                    break;
                // 00T reads hardware id 155, the same id as 00S, so both show the same hardware
                // text; their model ids 609 and 610 keep them apart. 00U then continues at 156, so
                // hardware ids advance by one across these two codes rather than two.
                case "00T":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 610);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 155);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00T;
                    IndiceImmagine = 33;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116);

                    break;
                case "00U":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 611);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 156);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00U;
                    IndiceImmagine = 34;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116);

                    break;
                // 00V is the last espansione code, at index 35 with model 612 and hardware 157.
                case "00V":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 612);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 157);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00V;
                    IndiceImmagine = 35;
                    GruppoDispositivoRet = "espansione";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 114);
                    break;
                case "00W":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 613);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 158);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00W;
                    IndiceImmagine = 36;
                    // 00W is the only "isolatore" entry, with display string 125.
                    GruppoDispositivoRet = "isolatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 125);
                    break;
                // Worked: "00X" with HW "1" yields model 615, hardware 160, picture _00X_2 and
                // index 38, then group ricetrasmettitore with display 124. HW "0" would give 614,
                // 159, _00X_1 and 37.
                case "00X":
                {
                    if (HW == "0")
                    {
                        // The four ricetrasmettitore codes 00X, 00Y, 00Z and 010 share hardware
                        // string 159 for HW "0" and 160 for HW "1". Only the model string, picture
                        // and index differ between them.
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 614);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 159);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00X_1;
                        IndiceImmagine = 37;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 615);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 160);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00X_2;
                        IndiceImmagine = 38;
                    }

                    GruppoDispositivoRet = "ricetrasmettitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 124);
                    break;
                }
                // 00Y follows the 00X pattern two steps higher: indexes 39 and 40, model ids 616
                // and 617, and the same hardware ids 159 and 160.
                case "00Y":
                {
                    if (HW == "0")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 616);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 159);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00Y_1;
                        IndiceImmagine = 39;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 617);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 160);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00Y_2;
                        IndiceImmagine = 40;
                    }

                    GruppoDispositivoRet = "ricetrasmettitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 124);
                    break;
                }
                // 00Z continues the pattern with indexes 41 and 42 and model ids 618 and 619. Like
                // the other three, it reads hardware 159 or 160 by HW.
                case "00Z":
                {
                    if (HW == "0")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 618);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 159);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00Z_1;
                        IndiceImmagine = 41;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 619);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 160);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00Z_2;
                        IndiceImmagine = 42;
                    }

                    GruppoDispositivoRet = "ricetrasmettitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 124);

                    break;
                }
                // Codes count 0–9 and then A–Z in each position, so 010 follows 00Z. Its indexes
                // 43 and 44 continue directly from 00Z's 41 and 42.
                case "010":
                {
                    // With 010, the five two-variant ricetrasmettitore codes have used model ids
                    // 604–605 and 614–621. Each code adds exactly two model ids and two indexes.
                    if (HW == "0")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 620);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 159);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._010_1;
                        IndiceImmagine = 43;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 621);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 160);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._010_2;
                        IndiceImmagine = 44;
                    }

                    GruppoDispositivoRet = "ricetrasmettitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 124);
                    break;
                }
                // 011 to 014 carry only a picture and indexes 45 to 48; every text output is "--".
                case "011":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._011;
                    IndiceImmagine = 45;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "012":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._012;
                    IndiceImmagine = 46;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "013":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._013;
                    IndiceImmagine = 47;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "014":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._014;
                    IndiceImmagine = 48;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                // No case assigns index 49. The three-character run ends at 48 with 014, and the R
                // codes start here at 50. R01 has two HW variants, 50 and 51, and is the only
                // "ripetitore" entry, with display string 126.
                case "R01":
                {
                    // R01 reads hardware ids 150 and 151, the same as 00O. So R01 and 00O with the
                    // same HW show the same hardware text under different model strings: 622
                    // against 604 for HW "0".
                    if (HW == "0")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 622);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 150);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R01_1;
                        IndiceImmagine = 50;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 623);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 151);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R01_2;
                        IndiceImmagine = 51;
                    }

                    // The switch has no "01" case, so R01 has no two-digit twin. TipoPerif "01"
                    // leaves all six outputs as the caller passed them.
                    GruppoDispositivoRet = "ripetitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 126);
                    break;
                }
                // R02 is the only R code with a model name but no hardware id. Because its
                // hardware text is "--", R02 and its twin 02 return exactly the same six values.
                case "R02":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 624);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R02;
                    IndiceImmagine = 52;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                // Two-digit codes pair with R codes. "02" returns the same model string, picture,
                // index and group as "R02", but the hardware text is always "--" and HW is never
                // read. The pairs in this switch follow the R suffix read as hexadecimal: R02 with
                // 02, R0A with 10, R0E with 14, R10 with 16, R12 with 18. Picture and index are
                // assigned together, so a twin keeps both equal to its R code's.
                case "02":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 624);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R02;
                    IndiceImmagine = 52;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;                 
                // R03 reads hardware id 161, the first after the 159 and 160 shared by 00X to 010.
                // R01 reused older ids and R02 read none, so no id between is skipped.
                case "R03":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 625);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 161);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R03;
                    IndiceImmagine = 53;                    
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                // Unlike R03, which reads model string 625, this code reads 626. Likewise 08, 09,
                // 10, 11, 12, 13, 14 and 17 each read the id one above their R code's. 02, 05, 06,
                // 07, 16 and 18 reuse their R code's model string unchanged.
                case "03":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 626);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R03;
                    IndiceImmagine = 53;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                case "R04":
                {
                    // Like 00N, R04 has three variants. HW "0", "1" and "2" map to indexes 54, 55
                    // and 56, model strings 627–629 and hardware strings 162–164, all in group
                    // "radiocomando" with display string 127.
                    if (HW == "0")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 627);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 162);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R04_1;
                        IndiceImmagine = 54;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 628);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 163);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R04_2;
                        IndiceImmagine = 55;
                    }
                    else if (HW == "2")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 629);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 164);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R04_3;
                        IndiceImmagine = 56;
                    }

                    // Worked: "R04" with HW "2" yields model 629, hardware 164, picture R04_3 and
                    // index 56, then group radiocomando with display 127. HW "5" sets only the two
                    // group outputs.
                    GruppoDispositivoRet = "radiocomando";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 127);
                    break;
                }
                // 04 never looks at HW. It always returns R04's first-variant picture R04_1 and
                // index 54, with model string 630, which none of R04's three variants uses.
                case "04":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 630);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R04_1;
                    IndiceImmagine = 54;
                    GruppoDispositivoRet = "radiocomando";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 127);
                    break;
                // From here on, each R code reads a new model id, hardware id and index, and the
                // twin that follows reuses its picture and index. R05 takes model 631, hardware
                // 165 and index 57.
                case "R05":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 631);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 165);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R05;
                    IndiceImmagine = 57;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117);
                    break;
                // 05 returns R05's model 631 unchanged. R05 and 05 therefore differ only in
                // hardware text: string 165 against "--".
                case "05":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 631);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R05;
                    IndiceImmagine = 57;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117);
                    break;
                // R06 is the only R code in group tastiera. With its twin 06 it adds index 58,
                // model 632 and display 116 to that group.
                case "R06":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 632);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 166);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R06;
                    IndiceImmagine = 58;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116);
                    break;
                case "06":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 632);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R06;
                    IndiceImmagine = 58;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116);
                    break;
                // R07 and its twin 07 share model 632 + 1 = 633, picture R07, index 59 and group
                // sirena. Only R07 reads a hardware string, 167.
                case "R07":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 633);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 167);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R07;
                    IndiceImmagine = 59;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117);
                    break;
                case "07":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 633);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R07;
                    IndiceImmagine = 59;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117);
                    break;
                // R08 begins a run of six rivelatore R codes, R08 to R0D, at indexes 60 to 65.
                // Their model ids are 634, 636, 638, 640, 642 and 644, with each twin in between
                // reading the next id.
                case "R08":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 634);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 168);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R08;
                    IndiceImmagine = 60;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    
                    break;
                // Worked: "08" yields model 635, hardware "--", picture R08 and index 60. "R08"
                // yields model 634, hardware 168, picture R08 and the same index 60.
                case "08":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 635);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R08;
                    IndiceImmagine = 60;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);

                    break;
                // R09 takes index 61 and hardware 169. Its twin 09 reads model 637 against R09's
                // 636.
                case "R09":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 636);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 169);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R09;
                    IndiceImmagine = 61;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                case "09":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 637);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R09;
                    IndiceImmagine = 61;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                // After R09, R suffixes continue with letters R0A to R0Z before R10. This is the
                // same 0–9 then A–Z count that puts 010 after 00Z. R0A reads hardware 170, right
                // after R09's 169.
                case "R0A":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 638);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 170);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0A;
                    IndiceImmagine = 62;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                // 10 pairs with R0A, since 0x0A is 10. It shares R0A's picture and index 62 but
                // reads its own model string 639.
                case "10":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 639);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0A;
                    IndiceImmagine = 62;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                // R0B reads hardware id 171, which R0D reads again further down. R0C, between
                // them, reads 172.
                case "R0B":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 640);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 171);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0B;
                    IndiceImmagine = 63;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                case "11":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 641);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0B;
                    IndiceImmagine = 63;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                case "R0C":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 642);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 172);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0C;
                    IndiceImmagine = 64;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                case "12":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 643);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0C;
                    IndiceImmagine = 64;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                // R0D shows the same hardware text as R0B because both read id 171. Its model 644,
                // picture R0D and index 65 are its own, and R0E continues hardware ids at 173.
                case "R0D":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 644);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 171);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0D;
                    IndiceImmagine = 65;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                case "13":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 645);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0D;
                    IndiceImmagine = 65;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                // R0E and R0F are sonda codes at indexes 66 and 67 with hardware ids 173 and 174.
                // Only R0E has a twin, 14, which reads model 647.
                case "R0E":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 646);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 173);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0E;
                    IndiceImmagine = 66;
                    GruppoDispositivoRet = "sonda";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 120);
                    break;
                case "14":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 647);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0E;
                    IndiceImmagine = 66;
                    GruppoDispositivoRet = "sonda";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 120);
                    break;
                // There is no "15" case, although 0x0F is 15, so R0F has no two-digit twin.
                // TipoPerif "15" leaves every output as passed.
                case "R0F":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 648);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 174);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0F;
                    IndiceImmagine = 67;
                    GruppoDispositivoRet = "sonda";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 120);
                    break;
                // R0G through R0Z, and R13 through R17 further down, set only a picture and an
                // index (68–87 and 91–95). All four text outputs are "--".
                case "R0G":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0G;
                    IndiceImmagine = 68;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0H":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0H;
                    IndiceImmagine = 69;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0I":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0I;
                    IndiceImmagine = 70;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0J":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0J;
                    IndiceImmagine = 71;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0K":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0K;
                    IndiceImmagine = 72;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0L":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0L;
                    IndiceImmagine = 73;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0M":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0M;
                    IndiceImmagine = 74;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0N":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0N;
                    IndiceImmagine = 75;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0O":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0O;
                    IndiceImmagine = 76;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0P":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0P;
                    IndiceImmagine = 77;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0Q":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0Q;
                    IndiceImmagine = 78;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0R":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0R;
                    IndiceImmagine = 79;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0S":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0S;
                    IndiceImmagine = 80;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0T":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0T;
                    IndiceImmagine = 81;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0U":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0U;
                    IndiceImmagine = 82;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0V":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0V;
                    IndiceImmagine = 83;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0W":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0W;
                    IndiceImmagine = 84;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0X":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0X;
                    IndiceImmagine = 85;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0Y":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0Y;
                    IndiceImmagine = 86;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R0Z":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0Z;
                    IndiceImmagine = 87;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                // R10 takes model 649, right after R0F's 648, and hardware 175, right after R0F's
                // 174. The blank codes R0G to R0Z in between therefore use no string ids.
                case "R10":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 649);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 175);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R10;
                    IndiceImmagine = 88;
                    GruppoDispositivoRet = "domotico";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 121);
                    break;
                // 16 pairs with R10, since 0x10 is 16. It uses the same model string 649 and index
                // 88, and "--" as hardware text.
                case "16":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 649);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R10;
                    IndiceImmagine = 88;
                    GruppoDispositivoRet = "domotico";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 121);
                    break;
                // R11 is a sirena code with hardware 176. Its twin 17 reads model 651, while R11
                // reads 650; both return picture R11 and index 89.
                case "R11":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 650);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 176);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R11;
                    IndiceImmagine = 89;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117);
                    break;
                case "17":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 651);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R11;
                    IndiceImmagine = 89;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117);
                    break;
                // R12 reads hardware id 177, the top of the 129–177 band. No code after it reads a
                // hardware string.
                case "R12":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 652);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 177);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R12;
                    IndiceImmagine = 90;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                // 18 reuses R12's model 652, picture and index 90, so "R12" and "18" differ only
                // in hardware text: string 177 against "--".
                case "18":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 652);
                    sHWDispositivo = "--";    
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R12;
                    IndiceImmagine = 90;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119);
                    break;
                case "R13":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R13;
                    IndiceImmagine = 91;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R14":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R14;
                    IndiceImmagine = 92;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R15":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R15;
                    IndiceImmagine = 93;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R16":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R16;
                    IndiceImmagine = 94;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                case "R17":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R17;
                    IndiceImmagine = 95;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                // I13 is the only "nebbiogeno" entry and holds the highest index, 96. It has no
                // hardware text and no two-digit twin.
                case "I13":
                    // Model id 653 closes the 600–653 band. I13 is the only code starting with I,
                    // and matching is exact, so "I14" or "i13" set nothing.
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 653);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.I13;
                    IndiceImmagine = 96;
                    GruppoDispositivoRet = "nebbiogeno";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 128);
                    break;
            }
        }
    }
}
