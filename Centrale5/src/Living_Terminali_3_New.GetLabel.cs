/*
 * Looks up one of the form's Label controls by its name string, so a caller can build a name such
 * as a family prefix plus a number at run time and reach the matching control without naming the
 * field in code. A single switch handles fourteen families of names, each a fixed prefix, an
 * underscore and a number that runs without gaps from 1 to the family's size, for 510 accepted
 * names in all. Each case copies the field whose identifier equals the case string, so the name
 * "lblX_n" always leads to the field lblX_n and to no other. Any other string, including null,
 * yields null. No state is kept between calls: every call reads the form's fields as they are at
 * that moment, so the result depends only on the argument and on what those fields hold.
 */
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Terminali_3_New : System.Windows.Forms.Form
    {
        /// <summary>
        /// Ritorna Un valore Diverso da Null Solamente se viene passato come NomeLabel nel primo Caso "lblESP_1" fino al caso "lblNSTAZ_10"
        /// </summary>
        /// <param name="NomeLabel"></param>
        /// <returns></returns>
        private System.Windows.Forms.Label GetLabel(string NomeLabel)
        {
            // Starts as null because the switch below has no default branch, so a name that
            // matches none of the case labels leaves this value untouched, and that null is what
            // the method returns. A caller must check the result before using it, for example
            // before setting its Text, or the first member access throws a NullReferenceException
            // at the call site rather than here.
            System.Windows.Forms.Label labelIn = null;
            // A C# switch on a string tests the whole argument for exact, ordinal, case-sensitive
            // equality with each label, with no trimming and no culture rules. So "lblESP_1"
            // matches, but "LBLESP_1", "lblESP_1 " with a trailing space, or "lblESP_01" with a
            // leading zero match nothing and give null. A null NomeLabel also matches no case and
            // gives null instead of throwing. C# rejects duplicate case labels at compile time and
            // every case here ends in break, so the order in which the cases are listed never
            // changes the result.
            switch (NomeLabel)
            {
                // Start of the lblESP_ family, which covers indices 1 through 100 with no gaps. A
                // caller that builds the name as "lblESP_" + i finds a case for every i from 1 to
                // 100, while i = 0 gives "lblESP_0" and i = 101 gives "lblESP_101", neither of
                // which has a case, so both return null.
                case "lblESP_1":
                    // The value stored is a reference to the Label object the field holds at call
                    // time, so setting properties on the returned object changes that same
                    // control. If the field itself holds null when the call is made, that null is
                    // stored here and returned, which looks to the caller exactly like an unknown
                    // name.
                    labelIn = lblESP_1;
                    // C# does not let a non-empty case fall through into the next one, so each
                    // break is required; deleting one makes the file fail to compile rather than
                    // making this name return the label of the following case.
                    break;
                case "lblESP_2":
                    labelIn = lblESP_2;
                    break;
                case "lblESP_3":
                    labelIn = lblESP_3;
                    break;
                case "lblESP_4":
                    labelIn = lblESP_4;
                    break;
                case "lblESP_5":
                    labelIn = lblESP_5;
                    break;
                case "lblESP_6":
                    labelIn = lblESP_6;
                    break;
                case "lblESP_7":
                    labelIn = lblESP_7;
                    break;
                case "lblESP_8":
                    labelIn = lblESP_8;
                    break;
                case "lblESP_9":
                    labelIn = lblESP_9;
                    break;
                // Matching is on the whole string, not on a prefix, so "lblESP_1" and "lblESP_10"
                // reach different labels even though one name begins with the other. The same
                // holds for every family: "lblSIRE_1" and "lblSIRE_10", or "lblNSTAZ_1" and
                // "lblNSTAZ_10", are separate cases.
                case "lblESP_10":
                    labelIn = lblESP_10;
                    break;
                case "lblESP_11":
                    labelIn = lblESP_11;
                    break;
                case "lblESP_12":
                    labelIn = lblESP_12;
                    break;
                case "lblESP_13":
                    labelIn = lblESP_13;
                    break;
                case "lblESP_14":
                    labelIn = lblESP_14;
                    break;
                case "lblESP_15":
                    labelIn = lblESP_15;
                    break;
                case "lblESP_16":
                    labelIn = lblESP_16;
                    break;
                case "lblESP_17":
                    labelIn = lblESP_17;
                    break;
                case "lblESP_18":
                    labelIn = lblESP_18;
                    break;
                case "lblESP_19":
                    labelIn = lblESP_19;
                    break;
                case "lblESP_20":
                    labelIn = lblESP_20;
                    break;
                case "lblESP_21":
                    labelIn = lblESP_21;
                    break;
                case "lblESP_22":
                    labelIn = lblESP_22;
                    break;
                case "lblESP_23":
                    labelIn = lblESP_23;
                    break;
                case "lblESP_24":
                    labelIn = lblESP_24;
                    break;
                case "lblESP_25":
                    labelIn = lblESP_25;
                    break;
                case "lblESP_26":
                    labelIn = lblESP_26;
                    break;
                case "lblESP_27":
                    labelIn = lblESP_27;
                    break;
                case "lblESP_28":
                    labelIn = lblESP_28;
                    break;
                case "lblESP_29":
                    labelIn = lblESP_29;
                    break;
                case "lblESP_30":
                    labelIn = lblESP_30;
                    break;
                case "lblESP_31":
                    labelIn = lblESP_31;
                    break;
                case "lblESP_32":
                    labelIn = lblESP_32;
                    break;
                case "lblESP_33":
                    labelIn = lblESP_33;
                    break;
                case "lblESP_34":
                    labelIn = lblESP_34;
                    break;
                case "lblESP_35":
                    labelIn = lblESP_35;
                    break;
                case "lblESP_36":
                    labelIn = lblESP_36;
                    break;
                case "lblESP_37":
                    labelIn = lblESP_37;
                    break;
                case "lblESP_38":
                    labelIn = lblESP_38;
                    break;
                case "lblESP_39":
                    labelIn = lblESP_39;
                    break;
                case "lblESP_40":
                    labelIn = lblESP_40;
                    break;
                case "lblESP_41":
                    labelIn = lblESP_41;
                    break;
                case "lblESP_42":
                    labelIn = lblESP_42;
                    break;
                case "lblESP_43":
                    labelIn = lblESP_43;
                    break;
                case "lblESP_44":
                    labelIn = lblESP_44;
                    break;
                case "lblESP_45":
                    labelIn = lblESP_45;
                    break;
                case "lblESP_46":
                    labelIn = lblESP_46;
                    break;
                case "lblESP_47":
                    labelIn = lblESP_47;
                    break;
                case "lblESP_48":
                    labelIn = lblESP_48;
                    break;
                case "lblESP_49":
                    labelIn = lblESP_49;
                    break;
                case "lblESP_50":
                    // Worked trace: for NomeLabel = "lblESP_50", the switch jumps straight to this
                    // case, labelIn takes the value of the lblESP_50 field, the break leaves the
                    // switch, and the return at the end hands that Label back. Any name not listed
                    // skips every assignment and returns the initial null.
                    labelIn = lblESP_50;
                    break;
                case "lblESP_51":
                    labelIn = lblESP_51;
                    break;
                case "lblESP_52":
                    labelIn = lblESP_52;
                    break;
                case "lblESP_53":
                    labelIn = lblESP_53;
                    break;
                case "lblESP_54":
                    labelIn = lblESP_54;
                    break;
                case "lblESP_55":
                    labelIn = lblESP_55;
                    break;
                case "lblESP_56":
                    labelIn = lblESP_56;
                    break;
                case "lblESP_57":
                    labelIn = lblESP_57;
                    break;
                case "lblESP_58":
                    labelIn = lblESP_58;
                    break;
                case "lblESP_59":
                    labelIn = lblESP_59;
                    break;
                case "lblESP_60":
                    labelIn = lblESP_60;
                    break;
                case "lblESP_61":
                    labelIn = lblESP_61;
                    break;
                case "lblESP_62":
                    labelIn = lblESP_62;
                    break;
                case "lblESP_63":
                    labelIn = lblESP_63;
                    break;
                case "lblESP_64":
                    labelIn = lblESP_64;
                    break;
                case "lblESP_65":
                    labelIn = lblESP_65;
                    break;
                case "lblESP_66":
                    labelIn = lblESP_66;
                    break;
                case "lblESP_67":
                    labelIn = lblESP_67;
                    break;
                case "lblESP_68":
                    labelIn = lblESP_68;
                    break;
                case "lblESP_69":
                    labelIn = lblESP_69;
                    break;
                case "lblESP_70":
                    labelIn = lblESP_70;
                    break;
                case "lblESP_71":
                    labelIn = lblESP_71;
                    break;
                case "lblESP_72":
                    labelIn = lblESP_72;
                    break;
                case "lblESP_73":
                    labelIn = lblESP_73;
                    break;
                case "lblESP_74":
                    labelIn = lblESP_74;
                    break;
                case "lblESP_75":
                    labelIn = lblESP_75;
                    break;
                case "lblESP_76":
                    labelIn = lblESP_76;
                    break;
                case "lblESP_77":
                    labelIn = lblESP_77;
                    break;
                case "lblESP_78":
                    labelIn = lblESP_78;
                    break;
                case "lblESP_79":
                    labelIn = lblESP_79;
                    break;
                case "lblESP_80":
                    labelIn = lblESP_80;
                    break;
                case "lblESP_81":
                    labelIn = lblESP_81;
                    break;
                case "lblESP_82":
                    labelIn = lblESP_82;
                    break;
                case "lblESP_83":
                    labelIn = lblESP_83;
                    break;
                case "lblESP_84":
                    labelIn = lblESP_84;
                    break;
                case "lblESP_85":
                    labelIn = lblESP_85;
                    break;
                case "lblESP_86":
                    labelIn = lblESP_86;
                    break;
                case "lblESP_87":
                    labelIn = lblESP_87;
                    break;
                case "lblESP_88":
                    labelIn = lblESP_88;
                    break;
                case "lblESP_89":
                    labelIn = lblESP_89;
                    break;
                case "lblESP_90":
                    labelIn = lblESP_90;
                    break;
                case "lblESP_91":
                    labelIn = lblESP_91;
                    break;
                case "lblESP_92":
                    labelIn = lblESP_92;
                    break;
                case "lblESP_93":
                    labelIn = lblESP_93;
                    break;
                case "lblESP_94":
                    labelIn = lblESP_94;
                    break;
                case "lblESP_95":
                    labelIn = lblESP_95;
                    break;
                case "lblESP_96":
                    labelIn = lblESP_96;
                    break;
                case "lblESP_97":
                    labelIn = lblESP_97;
                    break;
                case "lblESP_98":
                    labelIn = lblESP_98;
                    break;
                case "lblESP_99":
                    labelIn = lblESP_99;
                    break;
                // Upper end of the lblESP_ family and its only three-digit index; with lblNESP_100
                // further down, these are the two longest numeric suffixes in the switch. A loop
                // over i from 1 to 100 ends here, and one more step would build "lblESP_101",
                // which returns null.
                case "lblESP_100":
                    labelIn = lblESP_100;
                    break;
                // Start of the lblNESP_ family, again indices 1 through 100, the same size as
                // lblESP_, so one index i in that range finds a label in both: i = 37 gives
                // lblESP_37 and lblNESP_37. The N after "lbl" is part of the exact name, so
                // removing it reaches the lblESP_ family instead, and placing it elsewhere gives a
                // string with no case and a null result.
                case "lblNESP_1":
                    labelIn = lblNESP_1;
                    break;
                case "lblNESP_2":
                    labelIn = lblNESP_2;
                    break;
                case "lblNESP_3":
                    labelIn = lblNESP_3;
                    break;
                case "lblNESP_4":
                    labelIn = lblNESP_4;
                    break;
                case "lblNESP_5":
                    labelIn = lblNESP_5;
                    break;
                case "lblNESP_6":
                    labelIn = lblNESP_6;
                    break;
                case "lblNESP_7":
                    labelIn = lblNESP_7;
                    break;
                case "lblNESP_8":
                    labelIn = lblNESP_8;
                    break;
                case "lblNESP_9":
                    labelIn = lblNESP_9;
                    break;
                case "lblNESP_10":
                    labelIn = lblNESP_10;
                    break;
                case "lblNESP_11":
                    labelIn = lblNESP_11;
                    break;
                case "lblNESP_12":
                    labelIn = lblNESP_12;
                    break;
                case "lblNESP_13":
                    labelIn = lblNESP_13;
                    break;
                case "lblNESP_14":
                    labelIn = lblNESP_14;
                    break;
                case "lblNESP_15":
                    labelIn = lblNESP_15;
                    break;
                case "lblNESP_16":
                    labelIn = lblNESP_16;
                    break;
                case "lblNESP_17":
                    labelIn = lblNESP_17;
                    break;
                case "lblNESP_18":
                    labelIn = lblNESP_18;
                    break;
                case "lblNESP_19":
                    labelIn = lblNESP_19;
                    break;
                case "lblNESP_20":
                    labelIn = lblNESP_20;
                    break;
                case "lblNESP_21":
                    labelIn = lblNESP_21;
                    break;
                case "lblNESP_22":
                    labelIn = lblNESP_22;
                    break;
                case "lblNESP_23":
                    labelIn = lblNESP_23;
                    break;
                case "lblNESP_24":
                    labelIn = lblNESP_24;
                    break;
                case "lblNESP_25":
                    labelIn = lblNESP_25;
                    break;
                case "lblNESP_26":
                    labelIn = lblNESP_26;
                    break;
                case "lblNESP_27":
                    labelIn = lblNESP_27;
                    break;
                case "lblNESP_28":
                    labelIn = lblNESP_28;
                    break;
                case "lblNESP_29":
                    labelIn = lblNESP_29;
                    break;
                case "lblNESP_30":
                    labelIn = lblNESP_30;
                    break;
                case "lblNESP_31":
                    labelIn = lblNESP_31;
                    break;
                case "lblNESP_32":
                    labelIn = lblNESP_32;
                    break;
                case "lblNESP_33":
                    labelIn = lblNESP_33;
                    break;
                case "lblNESP_34":
                    labelIn = lblNESP_34;
                    break;
                case "lblNESP_35":
                    labelIn = lblNESP_35;
                    break;
                case "lblNESP_36":
                    labelIn = lblNESP_36;
                    break;
                case "lblNESP_37":
                    labelIn = lblNESP_37;
                    break;
                case "lblNESP_38":
                    labelIn = lblNESP_38;
                    break;
                case "lblNESP_39":
                    labelIn = lblNESP_39;
                    break;
                case "lblNESP_40":
                    labelIn = lblNESP_40;
                    break;
                case "lblNESP_41":
                    labelIn = lblNESP_41;
                    break;
                case "lblNESP_42":
                    labelIn = lblNESP_42;
                    break;
                case "lblNESP_43":
                    labelIn = lblNESP_43;
                    break;
                case "lblNESP_44":
                    labelIn = lblNESP_44;
                    break;
                case "lblNESP_45":
                    labelIn = lblNESP_45;
                    break;
                case "lblNESP_46":
                    labelIn = lblNESP_46;
                    break;
                case "lblNESP_47":
                    labelIn = lblNESP_47;
                    break;
                case "lblNESP_48":
                    labelIn = lblNESP_48;
                    break;
                case "lblNESP_49":
                    labelIn = lblNESP_49;
                    break;
                case "lblNESP_50":
                    labelIn = lblNESP_50;
                    break;
                case "lblNESP_51":
                    labelIn = lblNESP_51;
                    break;
                case "lblNESP_52":
                    labelIn = lblNESP_52;
                    break;
                case "lblNESP_53":
                    labelIn = lblNESP_53;
                    break;
                case "lblNESP_54":
                    labelIn = lblNESP_54;
                    break;
                case "lblNESP_55":
                    labelIn = lblNESP_55;
                    break;
                case "lblNESP_56":
                    labelIn = lblNESP_56;
                    break;
                case "lblNESP_57":
                    labelIn = lblNESP_57;
                    break;
                case "lblNESP_58":
                    labelIn = lblNESP_58;
                    break;
                case "lblNESP_59":
                    labelIn = lblNESP_59;
                    break;
                case "lblNESP_60":
                    labelIn = lblNESP_60;
                    break;
                case "lblNESP_61":
                    labelIn = lblNESP_61;
                    break;
                case "lblNESP_62":
                    labelIn = lblNESP_62;
                    break;
                case "lblNESP_63":
                    labelIn = lblNESP_63;
                    break;
                case "lblNESP_64":
                    labelIn = lblNESP_64;
                    break;
                case "lblNESP_65":
                    labelIn = lblNESP_65;
                    break;
                case "lblNESP_66":
                    labelIn = lblNESP_66;
                    break;
                case "lblNESP_67":
                    labelIn = lblNESP_67;
                    break;
                case "lblNESP_68":
                    labelIn = lblNESP_68;
                    break;
                case "lblNESP_69":
                    labelIn = lblNESP_69;
                    break;
                case "lblNESP_70":
                    labelIn = lblNESP_70;
                    break;
                case "lblNESP_71":
                    labelIn = lblNESP_71;
                    break;
                case "lblNESP_72":
                    labelIn = lblNESP_72;
                    break;
                case "lblNESP_73":
                    labelIn = lblNESP_73;
                    break;
                case "lblNESP_74":
                    labelIn = lblNESP_74;
                    break;
                case "lblNESP_75":
                    labelIn = lblNESP_75;
                    break;
                case "lblNESP_76":
                    labelIn = lblNESP_76;
                    break;
                case "lblNESP_77":
                    labelIn = lblNESP_77;
                    break;
                case "lblNESP_78":
                    labelIn = lblNESP_78;
                    break;
                case "lblNESP_79":
                    labelIn = lblNESP_79;
                    break;
                case "lblNESP_80":
                    labelIn = lblNESP_80;
                    break;
                case "lblNESP_81":
                    labelIn = lblNESP_81;
                    break;
                case "lblNESP_82":
                    labelIn = lblNESP_82;
                    break;
                case "lblNESP_83":
                    labelIn = lblNESP_83;
                    break;
                case "lblNESP_84":
                    labelIn = lblNESP_84;
                    break;
                case "lblNESP_85":
                    labelIn = lblNESP_85;
                    break;
                case "lblNESP_86":
                    labelIn = lblNESP_86;
                    break;
                case "lblNESP_87":
                    labelIn = lblNESP_87;
                    break;
                case "lblNESP_88":
                    labelIn = lblNESP_88;
                    break;
                case "lblNESP_89":
                    labelIn = lblNESP_89;
                    break;
                case "lblNESP_90":
                    labelIn = lblNESP_90;
                    break;
                case "lblNESP_91":
                    labelIn = lblNESP_91;
                    break;
                case "lblNESP_92":
                    labelIn = lblNESP_92;
                    break;
                case "lblNESP_93":
                    labelIn = lblNESP_93;
                    break;
                case "lblNESP_94":
                    labelIn = lblNESP_94;
                    break;
                case "lblNESP_95":
                    labelIn = lblNESP_95;
                    break;
                case "lblNESP_96":
                    labelIn = lblNESP_96;
                    break;
                case "lblNESP_97":
                    labelIn = lblNESP_97;
                    break;
                case "lblNESP_98":
                    labelIn = lblNESP_98;
                    break;
                case "lblNESP_99":
                    labelIn = lblNESP_99;
                    break;
                // Last lblNESP_ entry; with the lblESP_ block this completes the first 200 of the
                // 510 names the switch accepts, half of each being a one- or two-digit index.
                case "lblNESP_100":
                    labelIn = lblNESP_100;
                    break;
                // The lblTAST_ family is much shorter, indices 1 through 30 only. An index that is
                // valid for lblESP_, such as 31 or 100, builds "lblTAST_31" or "lblTAST_100",
                // which has no case and returns null, so a caller sharing one counter across
                // families must keep it inside each family's own range.
                case "lblTAST_1":
                    labelIn = lblTAST_1;
                    break;
                case "lblTAST_2":
                    labelIn = lblTAST_2;
                    break;
                case "lblTAST_3":
                    labelIn = lblTAST_3;
                    break;
                case "lblTAST_4":
                    labelIn = lblTAST_4;
                    break;
                case "lblTAST_5":
                    labelIn = lblTAST_5;
                    break;
                case "lblTAST_6":
                    labelIn = lblTAST_6;
                    break;
                case "lblTAST_7":
                    labelIn = lblTAST_7;
                    break;
                case "lblTAST_8":
                    labelIn = lblTAST_8;
                    break;
                case "lblTAST_9":
                    labelIn = lblTAST_9;
                    break;
                case "lblTAST_10":
                    labelIn = lblTAST_10;
                    break;
                case "lblTAST_11":
                    labelIn = lblTAST_11;
                    break;
                case "lblTAST_12":
                    labelIn = lblTAST_12;
                    break;
                case "lblTAST_13":
                    labelIn = lblTAST_13;
                    break;
                case "lblTAST_14":
                    labelIn = lblTAST_14;
                    break;
                case "lblTAST_15":
                    labelIn = lblTAST_15;
                    break;
                case "lblTAST_16":
                    labelIn = lblTAST_16;
                    break;
                case "lblTAST_17":
                    labelIn = lblTAST_17;
                    break;
                case "lblTAST_18":
                    labelIn = lblTAST_18;
                    break;
                case "lblTAST_19":
                    labelIn = lblTAST_19;
                    break;
                case "lblTAST_20":
                    labelIn = lblTAST_20;
                    break;
                case "lblTAST_21":
                    labelIn = lblTAST_21;
                    break;
                case "lblTAST_22":
                    labelIn = lblTAST_22;
                    break;
                case "lblTAST_23":
                    labelIn = lblTAST_23;
                    break;
                case "lblTAST_24":
                    labelIn = lblTAST_24;
                    break;
                case "lblTAST_25":
                    labelIn = lblTAST_25;
                    break;
                case "lblTAST_26":
                    labelIn = lblTAST_26;
                    break;
                case "lblTAST_27":
                    labelIn = lblTAST_27;
                    break;
                case "lblTAST_28":
                    labelIn = lblTAST_28;
                    break;
                case "lblTAST_29":
                    labelIn = lblTAST_29;
                    break;
                // Highest lblTAST_ index; the names covered so far number 230, that is 200 from
                // the two hundred-name families plus these 30.
                case "lblTAST_30":
                    labelIn = lblTAST_30;
                    break;
                // The lblNTAST_ family has the same range as lblTAST_, 1 to 30; for example i = 12
                // finds both lblTAST_12 and lblNTAST_12, and i = 30 is the last value that finds a
                // label in either.
                case "lblNTAST_1":
                    labelIn = lblNTAST_1;
                    break;
                case "lblNTAST_2":
                    labelIn = lblNTAST_2;
                    break;
                case "lblNTAST_3":
                    labelIn = lblNTAST_3;
                    break;
                case "lblNTAST_4":
                    labelIn = lblNTAST_4;
                    break;
                case "lblNTAST_5":
                    labelIn = lblNTAST_5;
                    break;
                case "lblNTAST_6":
                    labelIn = lblNTAST_6;
                    break;
                case "lblNTAST_7":
                    labelIn = lblNTAST_7;
                    break;
                case "lblNTAST_8":
                    labelIn = lblNTAST_8;
                    break;
                case "lblNTAST_9":
                    labelIn = lblNTAST_9;
                    break;
                case "lblNTAST_10":
                    labelIn = lblNTAST_10;
                    break;
                case "lblNTAST_11":
                    labelIn = lblNTAST_11;
                    break;
                case "lblNTAST_12":
                    labelIn = lblNTAST_12;
                    break;
                case "lblNTAST_13":
                    labelIn = lblNTAST_13;
                    break;
                case "lblNTAST_14":
                    labelIn = lblNTAST_14;
                    break;
                case "lblNTAST_15":
                    labelIn = lblNTAST_15;
                    break;
                case "lblNTAST_16":
                    labelIn = lblNTAST_16;
                    break;
                case "lblNTAST_17":
                    labelIn = lblNTAST_17;
                    break;
                case "lblNTAST_18":
                    labelIn = lblNTAST_18;
                    break;
                case "lblNTAST_19":
                    labelIn = lblNTAST_19;
                    break;
                case "lblNTAST_20":
                    labelIn = lblNTAST_20;
                    break;
                case "lblNTAST_21":
                    labelIn = lblNTAST_21;
                    break;
                case "lblNTAST_22":
                    labelIn = lblNTAST_22;
                    break;
                case "lblNTAST_23":
                    labelIn = lblNTAST_23;
                    break;
                case "lblNTAST_24":
                    labelIn = lblNTAST_24;
                    break;
                case "lblNTAST_25":
                    labelIn = lblNTAST_25;
                    break;
                case "lblNTAST_26":
                    labelIn = lblNTAST_26;
                    break;
                case "lblNTAST_27":
                    labelIn = lblNTAST_27;
                    break;
                case "lblNTAST_28":
                    labelIn = lblNTAST_28;
                    break;
                case "lblNTAST_29":
                    labelIn = lblNTAST_29;
                    break;
                // Closes the lblNTAST_ block at 30, bringing the running total of accepted names
                // to 260; "lblNTAST_31" has no case.
                case "lblNTAST_30":
                    labelIn = lblNTAST_30;
                    break;
                // The lblLETT_ family runs 1 through 60, twice the size of the lblTAST_ pair and
                // smaller than the lblESP_ pair. For i = 45, "lblLETT_45" matches here, while
                // "lblTAST_45" returns null because that family stops at 30.
                case "lblLETT_1":
                    labelIn = lblLETT_1;
                    break;
                case "lblLETT_2":
                    labelIn = lblLETT_2;
                    break;
                case "lblLETT_3":
                    labelIn = lblLETT_3;
                    break;
                case "lblLETT_4":
                    labelIn = lblLETT_4;
                    break;
                case "lblLETT_5":
                    labelIn = lblLETT_5;
                    break;
                case "lblLETT_6":
                    labelIn = lblLETT_6;
                    break;
                case "lblLETT_7":
                    labelIn = lblLETT_7;
                    break;
                case "lblLETT_8":
                    labelIn = lblLETT_8;
                    break;
                case "lblLETT_9":
                    labelIn = lblLETT_9;
                    break;
                case "lblLETT_10":
                    labelIn = lblLETT_10;
                    break;
                case "lblLETT_11":
                    labelIn = lblLETT_11;
                    break;
                case "lblLETT_12":
                    labelIn = lblLETT_12;
                    break;
                case "lblLETT_13":
                    labelIn = lblLETT_13;
                    break;
                case "lblLETT_14":
                    labelIn = lblLETT_14;
                    break;
                case "lblLETT_15":
                    labelIn = lblLETT_15;
                    break;
                case "lblLETT_16":
                    labelIn = lblLETT_16;
                    break;
                case "lblLETT_17":
                    labelIn = lblLETT_17;
                    break;
                case "lblLETT_18":
                    labelIn = lblLETT_18;
                    break;
                case "lblLETT_19":
                    labelIn = lblLETT_19;
                    break;
                case "lblLETT_20":
                    labelIn = lblLETT_20;
                    break;
                case "lblLETT_21":
                    labelIn = lblLETT_21;
                    break;
                case "lblLETT_22":
                    labelIn = lblLETT_22;
                    break;
                case "lblLETT_23":
                    labelIn = lblLETT_23;
                    break;
                case "lblLETT_24":
                    labelIn = lblLETT_24;
                    break;
                case "lblLETT_25":
                    labelIn = lblLETT_25;
                    break;
                case "lblLETT_26":
                    labelIn = lblLETT_26;
                    break;
                case "lblLETT_27":
                    labelIn = lblLETT_27;
                    break;
                case "lblLETT_28":
                    labelIn = lblLETT_28;
                    break;
                case "lblLETT_29":
                    labelIn = lblLETT_29;
                    break;
                case "lblLETT_30":
                    labelIn = lblLETT_30;
                    break;
                case "lblLETT_31":
                    labelIn = lblLETT_31;
                    break;
                case "lblLETT_32":
                    labelIn = lblLETT_32;
                    break;
                case "lblLETT_33":
                    labelIn = lblLETT_33;
                    break;
                case "lblLETT_34":
                    labelIn = lblLETT_34;
                    break;
                case "lblLETT_35":
                    labelIn = lblLETT_35;
                    break;
                case "lblLETT_36":
                    labelIn = lblLETT_36;
                    break;
                case "lblLETT_37":
                    labelIn = lblLETT_37;
                    break;
                case "lblLETT_38":
                    labelIn = lblLETT_38;
                    break;
                case "lblLETT_39":
                    labelIn = lblLETT_39;
                    break;
                case "lblLETT_40":
                    labelIn = lblLETT_40;
                    break;
                case "lblLETT_41":
                    labelIn = lblLETT_41;
                    break;
                case "lblLETT_42":
                    labelIn = lblLETT_42;
                    break;
                case "lblLETT_43":
                    labelIn = lblLETT_43;
                    break;
                case "lblLETT_44":
                    labelIn = lblLETT_44;
                    break;
                case "lblLETT_45":
                    labelIn = lblLETT_45;
                    break;
                case "lblLETT_46":
                    labelIn = lblLETT_46;
                    break;
                case "lblLETT_47":
                    labelIn = lblLETT_47;
                    break;
                case "lblLETT_48":
                    labelIn = lblLETT_48;
                    break;
                case "lblLETT_49":
                    labelIn = lblLETT_49;
                    break;
                case "lblLETT_50":
                    labelIn = lblLETT_50;
                    break;
                case "lblLETT_51":
                    labelIn = lblLETT_51;
                    break;
                case "lblLETT_52":
                    labelIn = lblLETT_52;
                    break;
                case "lblLETT_53":
                    labelIn = lblLETT_53;
                    break;
                case "lblLETT_54":
                    labelIn = lblLETT_54;
                    break;
                case "lblLETT_55":
                    labelIn = lblLETT_55;
                    break;
                case "lblLETT_56":
                    labelIn = lblLETT_56;
                    break;
                case "lblLETT_57":
                    labelIn = lblLETT_57;
                    break;
                case "lblLETT_58":
                    labelIn = lblLETT_58;
                    break;
                case "lblLETT_59":
                    labelIn = lblLETT_59;
                    break;
                // Top of lblLETT_ at 60; "lblLETT_61" has no case and returns null. The running
                // total of accepted names is now 320.
                case "lblLETT_60":
                    labelIn = lblLETT_60;
                    break;
                // The lblNLETT_ family covers the same 1 to 60 range as lblLETT_, so any index
                // valid for one is valid for the other; i = 60 is the largest such value.
                case "lblNLETT_1":
                    labelIn = lblNLETT_1;
                    break;
                case "lblNLETT_2":
                    labelIn = lblNLETT_2;
                    break;
                case "lblNLETT_3":
                    labelIn = lblNLETT_3;
                    break;
                case "lblNLETT_4":
                    labelIn = lblNLETT_4;
                    break;
                case "lblNLETT_5":
                    labelIn = lblNLETT_5;
                    break;
                case "lblNLETT_6":
                    labelIn = lblNLETT_6;
                    break;
                case "lblNLETT_7":
                    labelIn = lblNLETT_7;
                    break;
                case "lblNLETT_8":
                    labelIn = lblNLETT_8;
                    break;
                case "lblNLETT_9":
                    labelIn = lblNLETT_9;
                    break;
                case "lblNLETT_10":
                    labelIn = lblNLETT_10;
                    break;
                case "lblNLETT_11":
                    labelIn = lblNLETT_11;
                    break;
                case "lblNLETT_12":
                    labelIn = lblNLETT_12;
                    break;
                case "lblNLETT_13":
                    labelIn = lblNLETT_13;
                    break;
                case "lblNLETT_14":
                    labelIn = lblNLETT_14;
                    break;
                case "lblNLETT_15":
                    labelIn = lblNLETT_15;
                    break;
                case "lblNLETT_16":
                    labelIn = lblNLETT_16;
                    break;
                case "lblNLETT_17":
                    labelIn = lblNLETT_17;
                    break;
                case "lblNLETT_18":
                    labelIn = lblNLETT_18;
                    break;
                case "lblNLETT_19":
                    labelIn = lblNLETT_19;
                    break;
                case "lblNLETT_20":
                    labelIn = lblNLETT_20;
                    break;
                case "lblNLETT_21":
                    labelIn = lblNLETT_21;
                    break;
                case "lblNLETT_22":
                    labelIn = lblNLETT_22;
                    break;
                case "lblNLETT_23":
                    labelIn = lblNLETT_23;
                    break;
                case "lblNLETT_24":
                    labelIn = lblNLETT_24;
                    break;
                case "lblNLETT_25":
                    labelIn = lblNLETT_25;
                    break;
                case "lblNLETT_26":
                    labelIn = lblNLETT_26;
                    break;
                case "lblNLETT_27":
                    labelIn = lblNLETT_27;
                    break;
                case "lblNLETT_28":
                    labelIn = lblNLETT_28;
                    break;
                case "lblNLETT_29":
                    labelIn = lblNLETT_29;
                    break;
                case "lblNLETT_30":
                    labelIn = lblNLETT_30;
                    break;
                case "lblNLETT_31":
                    labelIn = lblNLETT_31;
                    break;
                case "lblNLETT_32":
                    labelIn = lblNLETT_32;
                    break;
                case "lblNLETT_33":
                    labelIn = lblNLETT_33;
                    break;
                case "lblNLETT_34":
                    labelIn = lblNLETT_34;
                    break;
                case "lblNLETT_35":
                    labelIn = lblNLETT_35;
                    break;
                case "lblNLETT_36":
                    labelIn = lblNLETT_36;
                    break;
                case "lblNLETT_37":
                    labelIn = lblNLETT_37;
                    break;
                case "lblNLETT_38":
                    labelIn = lblNLETT_38;
                    break;
                case "lblNLETT_39":
                    labelIn = lblNLETT_39;
                    break;
                case "lblNLETT_40":
                    labelIn = lblNLETT_40;
                    break;
                case "lblNLETT_41":
                    labelIn = lblNLETT_41;
                    break;
                case "lblNLETT_42":
                    labelIn = lblNLETT_42;
                    break;
                case "lblNLETT_43":
                    labelIn = lblNLETT_43;
                    break;
                case "lblNLETT_44":
                    labelIn = lblNLETT_44;
                    break;
                case "lblNLETT_45":
                    labelIn = lblNLETT_45;
                    break;
                case "lblNLETT_46":
                    labelIn = lblNLETT_46;
                    break;
                case "lblNLETT_47":
                    labelIn = lblNLETT_47;
                    break;
                case "lblNLETT_48":
                    labelIn = lblNLETT_48;
                    break;
                case "lblNLETT_49":
                    labelIn = lblNLETT_49;
                    break;
                case "lblNLETT_50":
                    labelIn = lblNLETT_50;
                    break;
                case "lblNLETT_51":
                    labelIn = lblNLETT_51;
                    break;
                case "lblNLETT_52":
                    labelIn = lblNLETT_52;
                    break;
                case "lblNLETT_53":
                    labelIn = lblNLETT_53;
                    break;
                case "lblNLETT_54":
                    labelIn = lblNLETT_54;
                    break;
                case "lblNLETT_55":
                    labelIn = lblNLETT_55;
                    break;
                case "lblNLETT_56":
                    labelIn = lblNLETT_56;
                    break;
                case "lblNLETT_57":
                    labelIn = lblNLETT_57;
                    break;
                case "lblNLETT_58":
                    labelIn = lblNLETT_58;
                    break;
                case "lblNLETT_59":
                    labelIn = lblNLETT_59;
                    break;
                // Last lblNLETT_ name, which brings the total covered to 380.
                case "lblNLETT_60":
                    labelIn = lblNLETT_60;
                    break;
                // lblSIRE_ is one of the smallest families, indices 1 through 10. Its only
                // two-digit name is lblSIRE_10, and since matching is on the whole string a padded
                // form such as "lblSIRE_010" gets null.
                case "lblSIRE_1":
                    labelIn = lblSIRE_1;
                    break;
                case "lblSIRE_2":
                    labelIn = lblSIRE_2;
                    break;
                case "lblSIRE_3":
                    labelIn = lblSIRE_3;
                    break;
                case "lblSIRE_4":
                    labelIn = lblSIRE_4;
                    break;
                case "lblSIRE_5":
                    labelIn = lblSIRE_5;
                    break;
                case "lblSIRE_6":
                    labelIn = lblSIRE_6;
                    break;
                case "lblSIRE_7":
                    labelIn = lblSIRE_7;
                    break;
                case "lblSIRE_8":
                    labelIn = lblSIRE_8;
                    break;
                case "lblSIRE_9":
                    labelIn = lblSIRE_9;
                    break;
                // Tenth and last lblSIRE_ entry; 390 names are now covered, and "lblSIRE_11" has
                // no case.
                case "lblSIRE_10":
                    labelIn = lblSIRE_10;
                    break;
                // lblNSIRE_ also covers 1 to 10, the same size as lblSIRE_; i = 5 finds both
                // lblSIRE_5 and lblNSIRE_5, while i = 11 finds neither.
                case "lblNSIRE_1":
                    labelIn = lblNSIRE_1;
                    break;
                case "lblNSIRE_2":
                    labelIn = lblNSIRE_2;
                    break;
                case "lblNSIRE_3":
                    labelIn = lblNSIRE_3;
                    break;
                case "lblNSIRE_4":
                    labelIn = lblNSIRE_4;
                    break;
                case "lblNSIRE_5":
                    labelIn = lblNSIRE_5;
                    break;
                case "lblNSIRE_6":
                    labelIn = lblNSIRE_6;
                    break;
                case "lblNSIRE_7":
                    labelIn = lblNSIRE_7;
                    break;
                case "lblNSIRE_8":
                    labelIn = lblNSIRE_8;
                    break;
                case "lblNSIRE_9":
                    labelIn = lblNSIRE_9;
                    break;
                // Ends the lblNSIRE_ block, for a running total of 400 accepted names.
                case "lblNSIRE_10":
                    labelIn = lblNSIRE_10;
                    break;
                // lblTAPP_ runs 1 to 30, the same size as lblTAST_, so one loop bound of 30 fits
                // both. Numbering starts at 1 here as in every family, so "lblTAPP_0" has no case
                // and returns null.
                case "lblTAPP_1":
                    labelIn = lblTAPP_1;
                    break;
                case "lblTAPP_2":
                    labelIn = lblTAPP_2;
                    break;
                case "lblTAPP_3":
                    labelIn = lblTAPP_3;
                    break;
                case "lblTAPP_4":
                    labelIn = lblTAPP_4;
                    break;
                case "lblTAPP_5":
                    labelIn = lblTAPP_5;
                    break;
                case "lblTAPP_6":
                    labelIn = lblTAPP_6;
                    break;
                case "lblTAPP_7":
                    labelIn = lblTAPP_7;
                    break;
                case "lblTAPP_8":
                    labelIn = lblTAPP_8;
                    break;
                case "lblTAPP_9":
                    labelIn = lblTAPP_9;
                    break;
                case "lblTAPP_10":
                    labelIn = lblTAPP_10;
                    break;
                case "lblTAPP_11":
                    labelIn = lblTAPP_11;
                    break;
                case "lblTAPP_12":
                    labelIn = lblTAPP_12;
                    break;
                case "lblTAPP_13":
                    labelIn = lblTAPP_13;
                    break;
                case "lblTAPP_14":
                    labelIn = lblTAPP_14;
                    break;
                case "lblTAPP_15":
                    labelIn = lblTAPP_15;
                    break;
                case "lblTAPP_16":
                    labelIn = lblTAPP_16;
                    break;
                case "lblTAPP_17":
                    labelIn = lblTAPP_17;
                    break;
                case "lblTAPP_18":
                    labelIn = lblTAPP_18;
                    break;
                case "lblTAPP_19":
                    labelIn = lblTAPP_19;
                    break;
                case "lblTAPP_20":
                    labelIn = lblTAPP_20;
                    break;
                case "lblTAPP_21":
                    labelIn = lblTAPP_21;
                    break;
                case "lblTAPP_22":
                    labelIn = lblTAPP_22;
                    break;
                case "lblTAPP_23":
                    labelIn = lblTAPP_23;
                    break;
                case "lblTAPP_24":
                    labelIn = lblTAPP_24;
                    break;
                case "lblTAPP_25":
                    labelIn = lblTAPP_25;
                    break;
                case "lblTAPP_26":
                    labelIn = lblTAPP_26;
                    break;
                case "lblTAPP_27":
                    labelIn = lblTAPP_27;
                    break;
                case "lblTAPP_28":
                    labelIn = lblTAPP_28;
                    break;
                case "lblTAPP_29":
                    labelIn = lblTAPP_29;
                    break;
                // Last lblTAPP_ entry; running total 430, and "lblTAPP_31" returns null.
                case "lblTAPP_30":
                    labelIn = lblTAPP_30;
                    break;
                // lblNTAPP_ covers the same 1 to 30 range as lblTAPP_; for i = 20 both
                // "lblTAPP_20" and "lblNTAPP_20" find a label.
                case "lblNTAPP_1":
                    labelIn = lblNTAPP_1;
                    break;
                case "lblNTAPP_2":
                    labelIn = lblNTAPP_2;
                    break;
                case "lblNTAPP_3":
                    labelIn = lblNTAPP_3;
                    break;
                case "lblNTAPP_4":
                    labelIn = lblNTAPP_4;
                    break;
                case "lblNTAPP_5":
                    labelIn = lblNTAPP_5;
                    break;
                case "lblNTAPP_6":
                    labelIn = lblNTAPP_6;
                    break;
                case "lblNTAPP_7":
                    labelIn = lblNTAPP_7;
                    break;
                case "lblNTAPP_8":
                    labelIn = lblNTAPP_8;
                    break;
                case "lblNTAPP_9":
                    labelIn = lblNTAPP_9;
                    break;
                case "lblNTAPP_10":
                    labelIn = lblNTAPP_10;
                    break;
                case "lblNTAPP_11":
                    labelIn = lblNTAPP_11;
                    break;
                case "lblNTAPP_12":
                    labelIn = lblNTAPP_12;
                    break;
                case "lblNTAPP_13":
                    labelIn = lblNTAPP_13;
                    break;
                case "lblNTAPP_14":
                    labelIn = lblNTAPP_14;
                    break;
                case "lblNTAPP_15":
                    labelIn = lblNTAPP_15;
                    break;
                case "lblNTAPP_16":
                    labelIn = lblNTAPP_16;
                    break;
                case "lblNTAPP_17":
                    labelIn = lblNTAPP_17;
                    break;
                case "lblNTAPP_18":
                    labelIn = lblNTAPP_18;
                    break;
                case "lblNTAPP_19":
                    labelIn = lblNTAPP_19;
                    break;
                case "lblNTAPP_20":
                    labelIn = lblNTAPP_20;
                    break;
                case "lblNTAPP_21":
                    labelIn = lblNTAPP_21;
                    break;
                case "lblNTAPP_22":
                    labelIn = lblNTAPP_22;
                    break;
                case "lblNTAPP_23":
                    labelIn = lblNTAPP_23;
                    break;
                case "lblNTAPP_24":
                    labelIn = lblNTAPP_24;
                    break;
                case "lblNTAPP_25":
                    labelIn = lblNTAPP_25;
                    break;
                case "lblNTAPP_26":
                    labelIn = lblNTAPP_26;
                    break;
                case "lblNTAPP_27":
                    labelIn = lblNTAPP_27;
                    break;
                case "lblNTAPP_28":
                    labelIn = lblNTAPP_28;
                    break;
                case "lblNTAPP_29":
                    labelIn = lblNTAPP_29;
                    break;
                // Closes lblNTAPP_ at 30; 460 names are now covered.
                case "lblNTAPP_30":
                    labelIn = lblNTAPP_30;
                    break;
                // lblSTERM_ holds 15 names, 1 to 15, a size no earlier family uses. The 15-name
                // block that follows is named lblNTEMP_, not lblNSTERM_, so building the second
                // name by inserting N into "lblSTERM_" gives a string such as "lblNSTERM_7", which
                // has no case and returns null; the exact prefix lblNTEMP_ is needed to reach
                // those labels.
                case "lblSTERM_1":
                    labelIn = lblSTERM_1;
                    break;
                case "lblSTERM_2":
                    labelIn = lblSTERM_2;
                    break;
                case "lblSTERM_3":
                    labelIn = lblSTERM_3;
                    break;
                case "lblSTERM_4":
                    labelIn = lblSTERM_4;
                    break;
                case "lblSTERM_5":
                    labelIn = lblSTERM_5;
                    break;
                case "lblSTERM_6":
                    labelIn = lblSTERM_6;
                    break;
                case "lblSTERM_7":
                    labelIn = lblSTERM_7;
                    break;
                case "lblSTERM_8":
                    labelIn = lblSTERM_8;
                    break;
                case "lblSTERM_9":
                    labelIn = lblSTERM_9;
                    break;
                case "lblSTERM_10":
                    labelIn = lblSTERM_10;
                    break;
                case "lblSTERM_11":
                    labelIn = lblSTERM_11;
                    break;
                case "lblSTERM_12":
                    labelIn = lblSTERM_12;
                    break;
                case "lblSTERM_13":
                    labelIn = lblSTERM_13;
                    break;
                case "lblSTERM_14":
                    labelIn = lblSTERM_14;
                    break;
                // Fifteenth and last lblSTERM_ entry; running total 475, and "lblSTERM_16" returns
                // null.
                case "lblSTERM_15":
                    labelIn = lblSTERM_15;
                    break;
                // lblNTEMP_ covers 1 to 15, the same count as lblSTERM_, so i = 8 finds both
                // lblSTERM_8 and lblNTEMP_8, while i = 16 finds neither.
                case "lblNTEMP_1":
                    labelIn = lblNTEMP_1;
                    break;
                case "lblNTEMP_2":
                    labelIn = lblNTEMP_2;
                    break;
                case "lblNTEMP_3":
                    labelIn = lblNTEMP_3;
                    break;
                case "lblNTEMP_4":
                    labelIn = lblNTEMP_4;
                    break;
                case "lblNTEMP_5":
                    labelIn = lblNTEMP_5;
                    break;
                case "lblNTEMP_6":
                    labelIn = lblNTEMP_6;
                    break;
                case "lblNTEMP_7":
                    labelIn = lblNTEMP_7;
                    break;
                case "lblNTEMP_8":
                    labelIn = lblNTEMP_8;
                    break;
                case "lblNTEMP_9":
                    labelIn = lblNTEMP_9;
                    break;
                case "lblNTEMP_10":
                    labelIn = lblNTEMP_10;
                    break;
                case "lblNTEMP_11":
                    labelIn = lblNTEMP_11;
                    break;
                case "lblNTEMP_12":
                    labelIn = lblNTEMP_12;
                    break;
                case "lblNTEMP_13":
                    labelIn = lblNTEMP_13;
                    break;
                case "lblNTEMP_14":
                    labelIn = lblNTEMP_14;
                    break;
                // End of the lblNTEMP_ block, bringing the total to 490.
                case "lblNTEMP_15":
                    labelIn = lblNTEMP_15;
                    break;
                // lblSTAZ_ returns to a size of 10, indices 1 to 10, like lblSIRE_; "lblSTAZ_11"
                // has no case and gives null.
                case "lblSTAZ_1":
                    labelIn = lblSTAZ_1;
                    break;
                case "lblSTAZ_2":
                    labelIn = lblSTAZ_2;
                    break;
                case "lblSTAZ_3":
                    labelIn = lblSTAZ_3;
                    break;
                case "lblSTAZ_4":
                    labelIn = lblSTAZ_4;
                    break;
                case "lblSTAZ_5":
                    labelIn = lblSTAZ_5;
                    break;
                case "lblSTAZ_6":
                    labelIn = lblSTAZ_6;
                    break;
                case "lblSTAZ_7":
                    labelIn = lblSTAZ_7;
                    break;
                case "lblSTAZ_8":
                    labelIn = lblSTAZ_8;
                    break;
                case "lblSTAZ_9":
                    labelIn = lblSTAZ_9;
                    break;
                // Last lblSTAZ_ entry; 500 names are now covered.
                case "lblSTAZ_10":
                    labelIn = lblSTAZ_10;
                    break;
                // lblNSTAZ_ is the final family in the switch, 1 to 10, matching lblSTAZ_ in size,
                // so for i = 3 both "lblSTAZ_3" and "lblNSTAZ_3" find a label.
                case "lblNSTAZ_1":
                    labelIn = lblNSTAZ_1;
                    break;
                case "lblNSTAZ_2":
                    labelIn = lblNSTAZ_2;
                    break;
                case "lblNSTAZ_3":
                    labelIn = lblNSTAZ_3;
                    break;
                case "lblNSTAZ_4":
                    labelIn = lblNSTAZ_4;
                    break;
                case "lblNSTAZ_5":
                    labelIn = lblNSTAZ_5;
                    break;
                case "lblNSTAZ_6":
                    labelIn = lblNSTAZ_6;
                    break;
                case "lblNSTAZ_7":
                    labelIn = lblNSTAZ_7;
                    break;
                case "lblNSTAZ_8":
                    labelIn = lblNSTAZ_8;
                    break;
                case "lblNSTAZ_9":
                    labelIn = lblNSTAZ_9;
                    break;
                // Last case in the switch; with it the accepted names total 510 across the
                // fourteen families. Nothing derives the field from the string, so any Label name
                // without its own case here always returns null, even if the form has a field of
                // that name.
                case "lblNSTAZ_10":
                    labelIn = lblNSTAZ_10;
                    break;

            }
            // The only exit, returning whatever the switch left in labelIn: the Label held by the
            // matched field, or the initial null. Nothing is thrown for an unknown name, so a
            // mistyped name at a call site shows up only as a null result there.
            return labelIn;
        }
    }
}
