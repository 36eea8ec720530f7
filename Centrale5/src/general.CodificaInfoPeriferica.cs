/*
 * Turns a peripheral type code, plus a hardware variant for some codes, into six facts about a
 * device: a localized type name, a localized hardware name, a picture from the ImmaginiDevicesInim
 * resources, an image index, a fixed group key and a localized group label. A single string switch
 * picks the case, and each case writes straight into the caller's ref variables. Codes with
 * variants branch again on HW, and the group pair is written after those branches. Localized text
 * goes through StringheFunct.CercaStringa on the string table carried by the passed
 * globaldatatype. Two-digit codes reuse the picture and index of an R code, so IndiceImmagine
 * identifies a picture rather than a code.
 */
using myLib;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Static helpers shared across the program. The method shown keeps no state between calls.
    /// </summary>
    public partial class general
    {
        /// <summary>
        /// Fills every ref output from the peripheral type code TipoPerif and, for codes that come
        /// in variants, the hardware variant HW. There is no default branch, so a code that matches
        /// no case (including null) assigns nothing, and every ref argument keeps the value the
        /// caller passed in. Callers that reuse variables across peripherals should reset them
        /// first, or a stale name, picture or group from the previous call stays in place.
        /// </summary>
        public static void CodificaInfoPeriferica(string TipoPerif, string HW, globaldef.globaldatatype _DatiGlobali, ref string sTipoPeriferica, ref string sHWDispositivo, ref Image imgDispositivo, ref int IndiceImmagine, ref string GruppoDispositivoRet, ref string GruppoDispositivoShowRet)
        {
            // Switching on a null string throws nothing; it simply matches no case. HW is read
            // only inside the nine codes that have variants ("005", "00N", "00O", "00X", "00Y",
            // "00Z", "010", "R01", "R04"), and every other case ignores it, null included. Every
            // case that looks up text dereferences _DatiGlobali, so a null there throws
            // NullReferenceException. The placeholder cases that write only "--" never touch it.
            string text = TipoPerif;
            // C# string switch uses exact, case-sensitive ordinal comparison, so "00a" does not
            // match "00A", and padded or trimmed codes such as "5" or " 005" fall through with no
            // assignment. The codes mix three forms: three characters starting with "0", three
            // starting with "R" or "I", and two-digit codes.
            switch (text)
            {
                // Read as base-36 numbers, the codes "000" to "00Z" and then "010" to "014" run
                // from 0 to 40 with no gap. IndiceImmagine equals that value plus one extra slot
                // for each additional variant of an earlier code. Example: "014" is 40 in base 36,
                // and the eight extra slots before it (two for "00N", one each for "005", "00O",
                // "00X", "00Y", "00Z" and "010") give 40 + 8 = 48.
                case "000":
                    // Every lookup passes the same first argument 30204, the global string table
                    // and true. Only the third argument, the string id, changes between cases.
                    // Type names use ids 178–199 and then 600–653, hardware names use 129–177, and
                    // displayed groups use 114–128.
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 178, true);
                    // Hardware-name ids are handed out in case order from 129 and end at 177 with
                    // "R12". A code that shows the same hardware text as an earlier one repeats
                    // that id instead of taking a new one, as "00T", "00Y" to "010", "R01" and
                    // "R0D" do.
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 129, true);
                    // Each case's own picture property is named after its code. A leading
                    // underscore is added for codes that start with a digit, because a C#
                    // identifier cannot start with one, and the suffixes _1, _2 and _3 mark HW
                    // variants. Two-digit codes are the exception: they name their R code's
                    // picture.
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._000;
                    // IndiceImmagine follows case order and is not derived from the code. Variant
                    // codes take one slot per variant: "005" uses 5 and 6, so "006" is 7. The
                    // three-character "0" codes end at 48 with "014", and the R codes start at 50.
                    // A new code or variant needs an index no other case uses, unless it is meant
                    // to share a picture as the two-digit twins do.
                    IndiceImmagine = 0;
                    // GruppoDispositivoRet is a fixed Italian key that stays the same whatever the
                    // interface language, so it suits comparisons. GruppoDispositivoShowRet is the
                    // localized label for display. Keep the two in step when adding a code.
                    GruppoDispositivoRet = "espansione";
                    // Across all cases, each label id from 114 to 128 goes with exactly one group
                    // key: espansione 114, lettore 115, tastiera 116, sirena 117, comunicatore
                    // 118, rivelatore 119, sonda 120, domotico 121, stazione 122, centrale 123,
                    // ricetrasmettitore 124, isolatore 125, ripetitore 126, radiocomando 127,
                    // nebbiogeno 128. The only other group value is "--".
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 114, true);
                    break;
                // Group "lettore" holds only "001", "002" and "00H". No R or two-digit code
                // belongs to it.
                case "001":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 179, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 130, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._001;
                    IndiceImmagine = 1;
                    GruppoDispositivoRet = "lettore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 115, true);
                    break;
                // Same group pair as "001", so a caller that sorts by group cannot tell the two
                // apart. Only the string ids, picture and index 2 differ.
                case "002":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 180, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 131, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._002;
                    IndiceImmagine = 2;
                    GruppoDispositivoRet = "lettore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 115, true);
                    break;
                // Here the picture is assigned before the hardware name, unlike in neighbouring
                // cases. The assignments are independent, so the order has no effect. Group
                // "tastiera" gathers "003", "004", "00J", "00L", "00Q" to "00U", "R06" and "06".
                case "003":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 181, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._003;
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 132, true);
                    IndiceImmagine = 3;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116, true);
                    break;
                case "004":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 182, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 133, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._004;
                    IndiceImmagine = 4;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116, true);
                    break;
                case "005":
                    // Variant selection for code "005". HW is compared as an exact string, so only
                    // "0" and "1" select a variant, and "00", " 0" or null match neither. When HW
                    // matches no branch, the type name, hardware name, image and IndiceImmagine
                    // are left as the caller passed them, but the two group outputs below are
                    // still overwritten.
                    if (HW == "0")
                    {
                        // The two variants take adjacent ids: HW "0" takes type 183 and hardware
                        // 134, and HW "1" takes 184 and 135. That is why "006" continues at 185
                        // and 136 rather than 184 and 135.
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 183, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 134, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._005_1;
                        IndiceImmagine = 5;
                    }
                    else if (HW == "1")
                    {
                        // Worked case: HW "1" yields type id 184, hardware id 135, picture _005_2
                        // and index 6, then goes on to the shared group lines below.
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 184, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 135, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._005_2;
                        IndiceImmagine = 6;
                    }
                    // Set outside the HW branches on purpose: every variant of a code shares one
                    // group. The group outputs therefore change even when an unknown HW left the
                    // other four outputs untouched, and the result can be a mix of a fresh group
                    // with an old name and picture.
                    GruppoDispositivoRet = "sirena";
                    // Label 117 is the same one used by "00I", "R05", "05", "R07", "07", "R11" and
                    // "17", all keyed "sirena".
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117, true);
                    break;
                // Group "comunicatore" gathers "006", "007", "00K", "00P" and all three variants
                // of "00N".
                case "006":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 185, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 136, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._006;
                    IndiceImmagine = 7;
                    GruppoDispositivoRet = "comunicatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 118, true);
                    break;
                case "007":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 186, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 137, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._007;
                    IndiceImmagine = 8;
                    GruppoDispositivoRet = "comunicatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 118, true);
                    break;
                case "008":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 187, true);
                    // The hardware name is the literal "--", not localized. Several
                    // single-hardware codes here and all two-digit codes do the same, so callers
                    // cannot tell a placeholder from a real device by this field alone.
                    sHWDispositivo = "--";
                    // The picture is still specific to this code although the hardware text is a
                    // placeholder. A display that shows only the image can therefore still tell
                    // "008" from "00D" or "R02".
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._008;
                    IndiceImmagine = 9;
                    // Group "rivelatore" covers 20 case labels, more than any other named group:
                    // "008", "00D", "R02", "R03", "R08" to "R0D" and "R12", together with every
                    // two-digit twin of these R codes.
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                // Group "sonda" with label 120 is shared by "009", "R0E", its twin "14" and "R0F".
                case "009":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 188, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 138, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._009;
                    IndiceImmagine = 10;
                    GruppoDispositivoRet = "sonda";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 120, true);
                    break;
                // Display id 121 is shared by this "domotico" entry and by "R10"/"16".
                case "00A":
                    // Hardware id 139 belongs to this code alone. Label 121 is shared with "R10"
                    // and "16", but their hardware text is not: "R10" uses id 175 and "16" uses
                    // "--".
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 189, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 139, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00A;
                    IndiceImmagine = 11;
                    GruppoDispositivoRet = "domotico";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 121, true);
                    break;
                // Internal group "espansione" paired with display id 114, as "000" and "00G".
                case "00B":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 190, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00B;
                    IndiceImmagine = 12;
                    GruppoDispositivoRet = "espansione";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 114, true);
                    break;
                // "espansione" is the group of "000", "00B", "00C", "00G" and "00V". Of these,
                // only "00B" reports no hardware name.
                case "00C":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 191, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 140, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00C;
                    IndiceImmagine = 13;
                    GruppoDispositivoRet = "espansione";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 114, true);
                    break;
                // Like "008", this is a detector with placeholder hardware text. The two differ
                // only in type id (187 vs 192), picture and index (9 vs 14).
                case "00D":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 192, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00D;
                    IndiceImmagine = 14;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                case "00E":
                    // Placeholder entry. All four text outputs are the literal "--" instead of a
                    // localized lookup, but a picture and index are still returned. Code that
                    // inspects GruppoDispositivoRet must be ready for "--" as a group value.
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00E;
                    // With all four text outputs set to "--", the picture and this index 15 are
                    // the only outputs that distinguish "00E" from the other placeholders.
                    IndiceImmagine = 15;
                    GruppoDispositivoRet = "--";
                    GruppoDispositivoShowRet = "--";
                    break;
                // "00E" uses up no type or hardware id, so "00F" continues at 193 and 141, right
                // after "00D"'s 192 and "00C"'s 140. It is the only code in group "stazione".
                case "00F":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 193, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 141, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00F;
                    IndiceImmagine = 16;
                    GruppoDispositivoRet = "stazione";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 122, true);
                    break;
                case "00G":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 194, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 142, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00G;
                    IndiceImmagine = 17;
                    GruppoDispositivoRet = "espansione";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 114, true);
                    break;
                case "00H":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 195, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 143, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00H;
                    IndiceImmagine = 18;
                    GruppoDispositivoRet = "lettore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 115, true);
                    break;
                // The first "sirena" code without variants. Unlike "005" it ignores HW, so any HW
                // value, null included, gives index 19.
                case "00I":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 196, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 144, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00I;
                    IndiceImmagine = 19;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117, true);
                    break;
                // Among the "tastiera" codes, only this one and the twin "06" report "--" as
                // hardware name. The others each look up an id.
                case "00J":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 197, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00J;
                    IndiceImmagine = 20;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116, true);
                    break;
                case "00K":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 198, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 145, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00K;
                    IndiceImmagine = 21;
                    GruppoDispositivoRet = "comunicatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 118, true);
                    break;
                case "00L":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 199, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 146, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00L;
                    IndiceImmagine = 22;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116, true);
                    break;
                // The only code in group "centrale".
                case "00M":
                    // Type-name ids continue from 600 here rather than after 199. The hardware
                    // name is "--", and the group is "centrale" with display id 123.
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 600, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00M;
                    IndiceImmagine = 23;
                    GruppoDispositivoRet = "centrale";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 123, true);
                    break;
                case "00N":
                    // Same variant rule as "005", here with three variants "0", "1" and "2". They
                    // take consecutive image indices 24, 25 and 26, which is why "00O" starts at
                    // 27.
                    if (HW == "0")
                    {
                        // The three variants take type ids 601 to 603 and hardware ids 147 to 149
                        // in HW order. These continue from "00M"'s 600 and "00L"'s 146, since
                        // "00M" has no hardware id of its own.
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 601, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 147, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00N_1;
                        IndiceImmagine = 24;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 602, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 148, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00N_2;
                        IndiceImmagine = 25;
                    }
                    else if (HW == "2")
                    {
                        // Worked case: HW "2" yields type 603, hardware 149, picture _00N_3 and
                        // index 26. HW "3" matches no branch, so those four outputs keep the
                        // caller's values while the group still becomes "comunicatore".
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 603, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 149, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00N_3;
                        IndiceImmagine = 26;
                    }
                    // The group pair is the same for all three variants, so grouping cannot
                    // separate them. Only the type name, hardware name, picture and index can.
                    GruppoDispositivoRet = "comunicatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 118, true);
                    break;
                // The hardware ids 150 and 151 come back in "R01", but the group differs:
                // "ricetrasmettitore" here and "ripetitore" there. So the same hardware text can
                // appear under two groups.
                case "00O":
                    if (HW == "0")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 604, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 150, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00O_1;
                        IndiceImmagine = 27;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 605, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 151, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00O_2;
                        IndiceImmagine = 28;
                    }
                    // Label 124 "ricetrasmettitore" is shared by "00O", "00X", "00Y", "00Z" and
                    // "010", all of them two-variant codes.
                    GruppoDispositivoRet = "ricetrasmettitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 124, true);
                    break;
                // Index 29 follows directly after the two slots 27 and 28 taken by "00O". As a
                // single-variant code it ignores HW.
                case "00P":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 606, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 152, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00P;
                    IndiceImmagine = 29;
                    GruppoDispositivoRet = "comunicatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 118, true);
                    break;
                // First of five consecutive "tastiera" codes, "00Q" to "00U". They take indices 30
                // to 34 and each has its own type id, 607 to 611.
                case "00Q":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 607, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 153, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00Q;
                    IndiceImmagine = 30;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116, true);
                    break;
                case "00R":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 608, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 154, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00R;
                    IndiceImmagine = 31;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116, true);
                    break;
                case "00S":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 609, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 155, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00S;
                    IndiceImmagine = 32;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116, true);
                    break;
                case "00T":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 610, true);
                    // Reuses hardware-name id 155 from "00S". Only the type name (610 vs 609),
                    // picture and index differ.
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 155, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00T;
                    IndiceImmagine = 33;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116, true);
                    break;
                case "00U":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 611, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 156, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00U;
                    IndiceImmagine = 34;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116, true);
                    break;
                case "00V":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 612, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 157, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00V;
                    IndiceImmagine = 35;
                    GruppoDispositivoRet = "espansione";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 114, true);
                    break;
                // The only code in group "isolatore".
                case "00W":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 613, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 158, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00W;
                    IndiceImmagine = 36;
                    GruppoDispositivoRet = "isolatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 125, true);
                    break;
                // In the run "00X" to "010", each code takes two indices. Counting codes n and
                // variants v from 0, the index is 37 + 2n + v. Example: "00Z" (n = 2) with HW "1"
                // gives 37 + 4 + 1 = 42.
                case "00X":
                    // Hardware-name ids 159 for HW "0" and 160 for HW "1" are shared by "00X",
                    // "00Y", "00Z" and "010". Each code still has its own type-name ids and
                    // pictures.
                    if (HW == "0")
                    {
                        // Type ids in this run also go two per code in HW order, from 614 for
                        // "00X" HW "0" up to 621 for "010" HW "1". Only the hardware ids 159 and
                        // 160 repeat.
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 614, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 159, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00X_1;
                        IndiceImmagine = 37;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 615, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 160, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00X_2;
                        IndiceImmagine = 38;
                    }
                    GruppoDispositivoRet = "ricetrasmettitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 124, true);
                    break;
                case "00Y":
                    if (HW == "0")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 616, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 159, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00Y_1;
                        IndiceImmagine = 39;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 617, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 160, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00Y_2;
                        IndiceImmagine = 40;
                    }
                    GruppoDispositivoRet = "ricetrasmettitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 124, true);
                    break;
                case "00Z":
                    if (HW == "0")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 618, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 159, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00Z_1;
                        IndiceImmagine = 41;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 619, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 160, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._00Z_2;
                        IndiceImmagine = 42;
                    }
                    GruppoDispositivoRet = "ricetrasmettitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 124, true);
                    break;
                // Follows "00Z" because the codes count in base 36: "00Z" is 35 and "010" is 36.
                // The case body copies the pattern of "00X".
                case "010":
                    if (HW == "0")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 620, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 159, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._010_1;
                        IndiceImmagine = 43;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 621, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 160, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim._010_2;
                        IndiceImmagine = 44;
                    }
                    GruppoDispositivoRet = "ricetrasmettitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 124, true);
                    break;
                // "011" to "014" are placeholders with indices 45 to 48, the last indices before
                // the R codes.
                case "011":
                    sTipoPeriferica = "--";
                    sHWDispositivo = "--";
                    // Each placeholder still names its own picture, so imgDispositivo and
                    // IndiceImmagine stay distinct even though the text outputs coincide.
                    // Comparing text alone cannot tell "011" from "014".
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
                // First R code. Its indices start at 50, and no case assigns 49. HW variants and
                // hardware-name ids 150/151 are the same ones used by "00O", though the type-name
                // ids (622/623) and images are R01's own.
                case "R01":
                    if (HW == "0")
                    {
                        // Worked case: HW "0" gives type 622, hardware 150 and index 50. The same
                        // HW on "00O" gives 604, 150 and 27, so only the hardware text is the
                        // same.
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 622, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 150, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R01_1;
                        IndiceImmagine = 50;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 623, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 151, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R01_2;
                        IndiceImmagine = 51;
                    }
                    // The only code in group "ripetitore". No two-digit twin "01" exists, so the
                    // string "01" matches no case and every output stays as passed.
                    GruppoDispositivoRet = "ripetitore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 126, true);
                    break;
                // "R02" itself reports "--" as hardware name. That is why its twin "02" ends up
                // matching it in all six outputs.
                case "R02":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 624, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R02;
                    IndiceImmagine = 52;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                // Two-digit codes are alternate spellings of an R code. They reuse its picture and
                // IndiceImmagine, and always report "--" as the hardware name. "02" matches "R02"
                // in every output, but several later pairs use a different type-name string id
                // from their R twin, so do not assume the text matches.
                case "02":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 624, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R02;
                    IndiceImmagine = 52;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                case "R03":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 625, true);
                    // Hardware ids for the R range begin at 161, the first number after the pair
                    // 159/160. "R01" takes no new hardware id of its own.
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 161, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R03;
                    IndiceImmagine = 53;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                // Twin of "R03" with the same picture and index 53, but type-name id 626 instead
                // of 625.
                case "03":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 626, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R03;
                    IndiceImmagine = 53;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                case "R04":
                    if (HW == "0")
                    {
                        // HW "0" to "2" take type ids 627 to 629, hardware ids 162 to 164 and
                        // indices 54 to 56, in that order. "R05" continues at type 631, hardware
                        // 165 and index 57, because "04" takes type id 630 in between.
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 627, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 162, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R04_1;
                        IndiceImmagine = 54;
                    }
                    else if (HW == "1")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 628, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 163, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R04_2;
                        IndiceImmagine = 55;
                    }
                    else if (HW == "2")
                    {
                        sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 629, true);
                        sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 164, true);
                        imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R04_3;
                        IndiceImmagine = 56;
                    }
                    // The twin "04" copies this group pair, so grouping by GruppoDispositivoRet
                    // puts all three "R04" variants and "04" together. Nothing else uses
                    // "radiocomando".
                    GruppoDispositivoRet = "radiocomando";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 127, true);
                    break;
                // Has no HW branching, unlike "R04". It always shows R04's first variant: image
                // R04_1, index 54, with its own type-name id 630 rather than any of 627 to 629.
                case "04":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 630, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R04_1;
                    IndiceImmagine = 54;
                    GruppoDispositivoRet = "radiocomando";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 127, true);
                    break;
                // "R05" and "05" share type id 631, the picture and index 57; only the hardware
                // text differs (165 vs "--"). The same holds for "R06"/"06" (632, index 58) and
                // "R07"/"07" (633, index 59).
                case "R05":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 631, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 165, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R05;
                    IndiceImmagine = 57;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117, true);
                    break;
                case "05":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 631, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R05;
                    IndiceImmagine = 57;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117, true);
                    break;
                case "R06":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 632, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 166, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R06;
                    IndiceImmagine = 58;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116, true);
                    break;
                case "06":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 632, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R06;
                    IndiceImmagine = 58;
                    GruppoDispositivoRet = "tastiera";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 116, true);
                    break;
                case "R07":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 633, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 167, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R07;
                    IndiceImmagine = 59;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117, true);
                    break;
                case "07":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 633, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R07;
                    IndiceImmagine = 59;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117, true);
                    break;
                // From here to "R0D", each R code is a "rivelatore" with its own hardware id from
                // 168 to 172. The exception is "R0D", which repeats 171.
                case "R08":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 634, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 168, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R08;
                    IndiceImmagine = 60;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                // Twin of "R08" (index 60) with type-name id 635 instead of 634.
                case "08":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 635, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R08;
                    IndiceImmagine = 60;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                case "R09":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 636, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 169, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R09;
                    IndiceImmagine = 61;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                // Twin of "R09" (0x09 = 9) with index 61 and type id 637 instead of 636.
                case "09":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 637, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R09;
                    IndiceImmagine = 61;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                case "R0A":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 638, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 170, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0A;
                    IndiceImmagine = 62;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                // In the two-digit codes shown, the number equals the R code's suffix read as
                // hexadecimal. "10" pairs with R0A (0x0A = 10), and "16" further down pairs with
                // R10 (0x10 = 16). The type-name id here is 639, not R0A's 638.
                case "10":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 639, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0A;
                    IndiceImmagine = 62;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                case "R0B":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 640, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 171, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0B;
                    IndiceImmagine = 63;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                // Twin of "R0B" (0x0B = 11) with index 63 and type-name id 641 instead of 640.
                case "11":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 641, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0B;
                    IndiceImmagine = 63;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                case "R0C":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 642, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 172, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0C;
                    IndiceImmagine = 64;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                // Twin of "R0C" (0x0C = 12) with index 64 and type id 643 instead of 642.
                case "12":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 643, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0C;
                    IndiceImmagine = 64;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                case "R0D":
                    // Reuses hardware-name id 171 from "R0B". The type name (644), picture and
                    // index 65 are its own.
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 644, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 171, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0D;
                    IndiceImmagine = 65;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                // Twin of "R0D" (0x0D = 13) with index 65 and type-name id 645 instead of 644.
                case "13":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 645, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0D;
                    IndiceImmagine = 65;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                case "R0E":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 646, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 173, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0E;
                    IndiceImmagine = 66;
                    GruppoDispositivoRet = "sonda";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 120, true);
                    break;
                // Twin of "R0E" (0x0E = 14) in group "sonda", with index 66 and type-name id 647
                // instead of 646.
                case "14":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 647, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0E;
                    IndiceImmagine = 66;
                    GruppoDispositivoRet = "sonda";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 120, true);
                    break;
                // Under the hex pairing this code's twin would be "15". No case handles "15", so
                // that string assigns nothing. Hardware id 174 is used only here.
                case "R0F":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 648, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 174, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R0F;
                    IndiceImmagine = 67;
                    GruppoDispositivoRet = "sonda";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 120, true);
                    break;
                // R0G through R0Z are placeholders like "00E". Each has its own picture and
                // consecutive index from 68 to 87, but all text outputs are "--".
                case "R0G":
                    // The R indices follow the suffix read in base 36, plus 49, plus the three
                    // extra slots of "R01" and "R04". Example: "R0G" is 49 + 16 + 3 = 68, and
                    // "R0Z" is 49 + 35 + 3 = 87. Suffixes G to Z are not hex digits, so none of
                    // these codes has a two-digit twin.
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
                // Type id 649 follows "R0F"'s 648 and hardware id 175 follows 174, because the
                // placeholders in between use no string ids. Index 88 is 49 + 36 + 3, since "R10"
                // is 36 in base 36.
                case "R10":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 649, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 175, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R10;
                    IndiceImmagine = 88;
                    GruppoDispositivoRet = "domotico";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 121, true);
                    break;
                // Twin of "R10" under the hex-suffix pairing (0x10 = 16). It shares type-name id
                // 649, picture and index 88 with R10, and only the hardware name differs ("--").
                case "16":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 649, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R10;
                    IndiceImmagine = 88;
                    GruppoDispositivoRet = "domotico";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 121, true);
                    break;
                case "R11":
                    // Hardware ids 175, 176 and 177 go to "R10", "R11" and "R12" in order, which
                    // ends the hardware-name range.
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 650, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 176, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R11;
                    IndiceImmagine = 89;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117, true);
                    break;
                // Twin of "R11" (0x11 = 17) with index 89 and type-name id 651 instead of 650.
                case "17":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 651, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R11;
                    IndiceImmagine = 89;
                    GruppoDispositivoRet = "sirena";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 117, true);
                    break;
                case "R12":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 652, true);
                    sHWDispositivo = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 177, true);
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R12;
                    IndiceImmagine = 90;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                // Twin of "R12" (0x12 = 18). It shares type-name id 652 and index 90 with R12, and
                // only the hardware name is "--".
                case "18":
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 652, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.R12;
                    IndiceImmagine = 90;
                    GruppoDispositivoRet = "rivelatore";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 119, true);
                    break;
                // R13 through R17 are placeholders with indices 91 to 95.
                case "R13":
                    // "R13" to "R17" have no two-digit twins. Under the hex pairing they would be
                    // "19" to "23", and none of those strings is a case, so they fall through with
                    // nothing assigned.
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
                // Shares the suffix "13" with the placeholder "R13". The switch compares whole
                // strings, though, so the two are unrelated cases with different pictures and
                // indices 96 and 91.
                case "I13":
                    // Highest index, 96, and the only "I" code. Group "nebbiogeno" uses display id
                    // 128, the top of the group-label range.
                    sTipoPeriferica = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 653, true);
                    sHWDispositivo = "--";
                    imgDispositivo = myLib.Resources.ImmaginiDevicesInim.I13;
                    IndiceImmagine = 96;
                    GruppoDispositivoRet = "nebbiogeno";
                    GruppoDispositivoShowRet = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 128, true);
                    // Last case. Any string not listed, such as "01", "15", "R00" or lowercase
                    // "r01", leaves the switch here with all six outputs as the caller passed
                    // them.
                    break;
            }
        }
    }
}
