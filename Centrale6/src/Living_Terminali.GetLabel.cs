/*
 * Looks up one of the form's Label fields from its name given as a string, so code that holds only
 * a label's name can reach the control itself. One switch compares the name against 560 fixed
 * names: the form's label fields from lblESP_1 to lblNNNVR_10, in nineteen numbered groups. The
 * method keeps no state. It gives back the field's current value, or null when the name matches no
 * case. Nothing else in this method reads or changes the form, so it can be called at any time
 * from the form's own thread.
 */
namespace Centrale6
{
    using System.Windows.Forms;
    using myLib;

    public partial class Living_Terminali : Form
    {

        /// <summary>
        /// Returns the Label field whose name equals NomeLabel, or null. The name must be written
        /// exactly as in the cases below: the match is ordinal and case-sensitive, with no
        /// trimming. So "lblESP_7" gives lblESP_7, but "lblesp_7", " lblESP_7" and "lblESP_07" give
        /// null. A null NomeLabel matches no case and also gives null, without an exception.
        /// Callers must therefore check for null before using the result, because an unknown or
        /// misspelled name is not reported in any other way.
        /// </summary>
        private Label GetLabel(string NomeLabel)
        {
            // Starts as null so that a name matching no case reaches the return with null. The
            // switch has no default branch, so this initial value is the only "not found" signal
            // the method has.
            Label result = null;
            // Each case compares the whole string with a literal, and at most one can match, since
            // C# rejects duplicate case labels at compile time. Case order does not affect the
            // result. When a new label is added, its case must use a name not used by any other
            // case, or the project will not build.
            switch (NomeLabel)
            {
                // The first group covers lblESP_1 to lblESP_100, one case per number with no gaps,
                // numbered from 1 and never from 0. The number is part of the literal string, so
                // "lblESP_0" and "lblESP_101" match nothing and return null.
                case "lblESP_1":
                    // The right side is a field reference, so the caller gets the same Label
                    // object the form holds, not a copy. Setting Text, ForeColor or Visible on the
                    // result changes the control the form displays. If the field has not been
                    // assigned yet when this runs, its default null is what is returned, even
                    // though the name matched.
                    result = lblESP_1;
                    break;
                case "lblESP_2":
                    result = lblESP_2;
                    break;
                case "lblESP_3":
                    result = lblESP_3;
                    break;
                case "lblESP_4":
                    result = lblESP_4;
                    break;
                case "lblESP_5":
                    result = lblESP_5;
                    break;
                case "lblESP_6":
                    result = lblESP_6;
                    break;
                case "lblESP_7":
                    result = lblESP_7;
                    break;
                case "lblESP_8":
                    result = lblESP_8;
                    break;
                case "lblESP_9":
                    result = lblESP_9;
                    break;
                case "lblESP_10":
                    result = lblESP_10;
                    break;
                case "lblESP_11":
                    result = lblESP_11;
                    break;
                case "lblESP_12":
                    result = lblESP_12;
                    break;
                case "lblESP_13":
                    result = lblESP_13;
                    break;
                case "lblESP_14":
                    result = lblESP_14;
                    break;
                case "lblESP_15":
                    result = lblESP_15;
                    break;
                case "lblESP_16":
                    result = lblESP_16;
                    break;
                case "lblESP_17":
                    result = lblESP_17;
                    break;
                case "lblESP_18":
                    result = lblESP_18;
                    break;
                case "lblESP_19":
                    result = lblESP_19;
                    break;
                case "lblESP_20":
                    result = lblESP_20;
                    break;
                case "lblESP_21":
                    result = lblESP_21;
                    break;
                case "lblESP_22":
                    result = lblESP_22;
                    break;
                case "lblESP_23":
                    result = lblESP_23;
                    break;
                case "lblESP_24":
                    result = lblESP_24;
                    break;
                case "lblESP_25":
                    result = lblESP_25;
                    break;
                case "lblESP_26":
                    result = lblESP_26;
                    break;
                case "lblESP_27":
                    result = lblESP_27;
                    break;
                case "lblESP_28":
                    result = lblESP_28;
                    break;
                case "lblESP_29":
                    result = lblESP_29;
                    break;
                case "lblESP_30":
                    result = lblESP_30;
                    break;
                case "lblESP_31":
                    result = lblESP_31;
                    break;
                case "lblESP_32":
                    result = lblESP_32;
                    break;
                case "lblESP_33":
                    result = lblESP_33;
                    break;
                case "lblESP_34":
                    result = lblESP_34;
                    break;
                case "lblESP_35":
                    result = lblESP_35;
                    break;
                case "lblESP_36":
                    result = lblESP_36;
                    break;
                case "lblESP_37":
                    result = lblESP_37;
                    break;
                case "lblESP_38":
                    result = lblESP_38;
                    break;
                case "lblESP_39":
                    result = lblESP_39;
                    break;
                case "lblESP_40":
                    result = lblESP_40;
                    break;
                case "lblESP_41":
                    result = lblESP_41;
                    break;
                case "lblESP_42":
                    result = lblESP_42;
                    break;
                case "lblESP_43":
                    result = lblESP_43;
                    break;
                case "lblESP_44":
                    result = lblESP_44;
                    break;
                case "lblESP_45":
                    result = lblESP_45;
                    break;
                case "lblESP_46":
                    result = lblESP_46;
                    break;
                case "lblESP_47":
                    result = lblESP_47;
                    break;
                case "lblESP_48":
                    result = lblESP_48;
                    break;
                case "lblESP_49":
                    result = lblESP_49;
                    break;
                case "lblESP_50":
                    result = lblESP_50;
                    break;
                case "lblESP_51":
                    result = lblESP_51;
                    break;
                case "lblESP_52":
                    result = lblESP_52;
                    break;
                case "lblESP_53":
                    result = lblESP_53;
                    break;
                case "lblESP_54":
                    result = lblESP_54;
                    break;
                case "lblESP_55":
                    result = lblESP_55;
                    break;
                case "lblESP_56":
                    result = lblESP_56;
                    break;
                case "lblESP_57":
                    result = lblESP_57;
                    break;
                case "lblESP_58":
                    result = lblESP_58;
                    break;
                case "lblESP_59":
                    result = lblESP_59;
                    break;
                case "lblESP_60":
                    result = lblESP_60;
                    break;
                case "lblESP_61":
                    result = lblESP_61;
                    break;
                case "lblESP_62":
                    result = lblESP_62;
                    break;
                case "lblESP_63":
                    result = lblESP_63;
                    break;
                case "lblESP_64":
                    result = lblESP_64;
                    break;
                case "lblESP_65":
                    result = lblESP_65;
                    break;
                case "lblESP_66":
                    result = lblESP_66;
                    break;
                case "lblESP_67":
                    result = lblESP_67;
                    break;
                case "lblESP_68":
                    result = lblESP_68;
                    break;
                case "lblESP_69":
                    result = lblESP_69;
                    break;
                case "lblESP_70":
                    result = lblESP_70;
                    break;
                case "lblESP_71":
                    result = lblESP_71;
                    break;
                case "lblESP_72":
                    result = lblESP_72;
                    break;
                case "lblESP_73":
                    result = lblESP_73;
                    break;
                case "lblESP_74":
                    result = lblESP_74;
                    break;
                case "lblESP_75":
                    result = lblESP_75;
                    break;
                case "lblESP_76":
                    result = lblESP_76;
                    break;
                case "lblESP_77":
                    result = lblESP_77;
                    break;
                case "lblESP_78":
                    result = lblESP_78;
                    break;
                case "lblESP_79":
                    result = lblESP_79;
                    break;
                case "lblESP_80":
                    result = lblESP_80;
                    break;
                case "lblESP_81":
                    result = lblESP_81;
                    break;
                case "lblESP_82":
                    result = lblESP_82;
                    break;
                case "lblESP_83":
                    result = lblESP_83;
                    break;
                case "lblESP_84":
                    result = lblESP_84;
                    break;
                case "lblESP_85":
                    result = lblESP_85;
                    break;
                case "lblESP_86":
                    result = lblESP_86;
                    break;
                case "lblESP_87":
                    result = lblESP_87;
                    break;
                case "lblESP_88":
                    result = lblESP_88;
                    break;
                case "lblESP_89":
                    result = lblESP_89;
                    break;
                case "lblESP_90":
                    result = lblESP_90;
                    break;
                case "lblESP_91":
                    result = lblESP_91;
                    break;
                case "lblESP_92":
                    result = lblESP_92;
                    break;
                case "lblESP_93":
                    result = lblESP_93;
                    break;
                case "lblESP_94":
                    result = lblESP_94;
                    break;
                case "lblESP_95":
                    result = lblESP_95;
                    break;
                case "lblESP_96":
                    result = lblESP_96;
                    break;
                case "lblESP_97":
                    result = lblESP_97;
                    break;
                case "lblESP_98":
                    result = lblESP_98;
                    break;
                case "lblESP_99":
                    result = lblESP_99;
                    break;
                // This is the top of the ESP group, where a numbered loop over this group stops. A
                // loop from 1 to 100 inclusive resolves every name in it, and a loop to 101 gets
                // null on its last step.
                case "lblESP_100":
                    result = lblESP_100;
                    break;
                // The lblNESP group runs from 1 to 100, the same range as lblESP, so each lblESP_k
                // has a lblNESP_k with the same k. Example: k = 42 gives "lblESP_42" and
                // "lblNESP_42", and both match.
                case "lblNESP_1":
                    // The match is on the full string, not on a prefix. "lblNESP_1" can only reach
                    // this case and never the lblESP_1 case above, even though the texts overlap
                    // after their first three letters.
                    result = lblNESP_1;
                    break;
                case "lblNESP_2":
                    result = lblNESP_2;
                    break;
                case "lblNESP_3":
                    result = lblNESP_3;
                    break;
                case "lblNESP_4":
                    result = lblNESP_4;
                    break;
                case "lblNESP_5":
                    result = lblNESP_5;
                    break;
                case "lblNESP_6":
                    result = lblNESP_6;
                    break;
                case "lblNESP_7":
                    result = lblNESP_7;
                    break;
                case "lblNESP_8":
                    result = lblNESP_8;
                    break;
                case "lblNESP_9":
                    result = lblNESP_9;
                    break;
                case "lblNESP_10":
                    result = lblNESP_10;
                    break;
                case "lblNESP_11":
                    result = lblNESP_11;
                    break;
                case "lblNESP_12":
                    result = lblNESP_12;
                    break;
                case "lblNESP_13":
                    result = lblNESP_13;
                    break;
                case "lblNESP_14":
                    result = lblNESP_14;
                    break;
                case "lblNESP_15":
                    result = lblNESP_15;
                    break;
                case "lblNESP_16":
                    result = lblNESP_16;
                    break;
                case "lblNESP_17":
                    result = lblNESP_17;
                    break;
                case "lblNESP_18":
                    result = lblNESP_18;
                    break;
                case "lblNESP_19":
                    result = lblNESP_19;
                    break;
                case "lblNESP_20":
                    result = lblNESP_20;
                    break;
                case "lblNESP_21":
                    result = lblNESP_21;
                    break;
                case "lblNESP_22":
                    result = lblNESP_22;
                    break;
                case "lblNESP_23":
                    result = lblNESP_23;
                    break;
                case "lblNESP_24":
                    result = lblNESP_24;
                    break;
                case "lblNESP_25":
                    result = lblNESP_25;
                    break;
                case "lblNESP_26":
                    result = lblNESP_26;
                    break;
                case "lblNESP_27":
                    result = lblNESP_27;
                    break;
                case "lblNESP_28":
                    result = lblNESP_28;
                    break;
                case "lblNESP_29":
                    result = lblNESP_29;
                    break;
                case "lblNESP_30":
                    result = lblNESP_30;
                    break;
                case "lblNESP_31":
                    result = lblNESP_31;
                    break;
                case "lblNESP_32":
                    result = lblNESP_32;
                    break;
                case "lblNESP_33":
                    result = lblNESP_33;
                    break;
                case "lblNESP_34":
                    result = lblNESP_34;
                    break;
                case "lblNESP_35":
                    result = lblNESP_35;
                    break;
                case "lblNESP_36":
                    result = lblNESP_36;
                    break;
                case "lblNESP_37":
                    result = lblNESP_37;
                    break;
                case "lblNESP_38":
                    result = lblNESP_38;
                    break;
                case "lblNESP_39":
                    result = lblNESP_39;
                    break;
                case "lblNESP_40":
                    result = lblNESP_40;
                    break;
                case "lblNESP_41":
                    result = lblNESP_41;
                    break;
                case "lblNESP_42":
                    result = lblNESP_42;
                    break;
                case "lblNESP_43":
                    result = lblNESP_43;
                    break;
                case "lblNESP_44":
                    result = lblNESP_44;
                    break;
                case "lblNESP_45":
                    result = lblNESP_45;
                    break;
                case "lblNESP_46":
                    result = lblNESP_46;
                    break;
                case "lblNESP_47":
                    result = lblNESP_47;
                    break;
                case "lblNESP_48":
                    result = lblNESP_48;
                    break;
                case "lblNESP_49":
                    result = lblNESP_49;
                    break;
                case "lblNESP_50":
                    result = lblNESP_50;
                    break;
                case "lblNESP_51":
                    result = lblNESP_51;
                    break;
                case "lblNESP_52":
                    result = lblNESP_52;
                    break;
                case "lblNESP_53":
                    result = lblNESP_53;
                    break;
                case "lblNESP_54":
                    result = lblNESP_54;
                    break;
                case "lblNESP_55":
                    result = lblNESP_55;
                    break;
                case "lblNESP_56":
                    result = lblNESP_56;
                    break;
                case "lblNESP_57":
                    result = lblNESP_57;
                    break;
                case "lblNESP_58":
                    result = lblNESP_58;
                    break;
                case "lblNESP_59":
                    result = lblNESP_59;
                    break;
                case "lblNESP_60":
                    result = lblNESP_60;
                    break;
                case "lblNESP_61":
                    result = lblNESP_61;
                    break;
                case "lblNESP_62":
                    result = lblNESP_62;
                    break;
                case "lblNESP_63":
                    result = lblNESP_63;
                    break;
                case "lblNESP_64":
                    result = lblNESP_64;
                    break;
                case "lblNESP_65":
                    result = lblNESP_65;
                    break;
                case "lblNESP_66":
                    result = lblNESP_66;
                    break;
                case "lblNESP_67":
                    result = lblNESP_67;
                    break;
                case "lblNESP_68":
                    result = lblNESP_68;
                    break;
                case "lblNESP_69":
                    result = lblNESP_69;
                    break;
                case "lblNESP_70":
                    result = lblNESP_70;
                    break;
                case "lblNESP_71":
                    result = lblNESP_71;
                    break;
                case "lblNESP_72":
                    result = lblNESP_72;
                    break;
                case "lblNESP_73":
                    result = lblNESP_73;
                    break;
                case "lblNESP_74":
                    result = lblNESP_74;
                    break;
                case "lblNESP_75":
                    result = lblNESP_75;
                    break;
                case "lblNESP_76":
                    result = lblNESP_76;
                    break;
                case "lblNESP_77":
                    result = lblNESP_77;
                    break;
                case "lblNESP_78":
                    result = lblNESP_78;
                    break;
                case "lblNESP_79":
                    result = lblNESP_79;
                    break;
                case "lblNESP_80":
                    result = lblNESP_80;
                    break;
                case "lblNESP_81":
                    result = lblNESP_81;
                    break;
                case "lblNESP_82":
                    result = lblNESP_82;
                    break;
                case "lblNESP_83":
                    result = lblNESP_83;
                    break;
                case "lblNESP_84":
                    result = lblNESP_84;
                    break;
                case "lblNESP_85":
                    result = lblNESP_85;
                    break;
                case "lblNESP_86":
                    result = lblNESP_86;
                    break;
                case "lblNESP_87":
                    result = lblNESP_87;
                    break;
                case "lblNESP_88":
                    result = lblNESP_88;
                    break;
                case "lblNESP_89":
                    result = lblNESP_89;
                    break;
                case "lblNESP_90":
                    result = lblNESP_90;
                    break;
                case "lblNESP_91":
                    result = lblNESP_91;
                    break;
                case "lblNESP_92":
                    result = lblNESP_92;
                    break;
                case "lblNESP_93":
                    result = lblNESP_93;
                    break;
                case "lblNESP_94":
                    result = lblNESP_94;
                    break;
                case "lblNESP_95":
                    result = lblNESP_95;
                    break;
                case "lblNESP_96":
                    result = lblNESP_96;
                    break;
                case "lblNESP_97":
                    result = lblNESP_97;
                    break;
                case "lblNESP_98":
                    result = lblNESP_98;
                    break;
                case "lblNESP_99":
                    result = lblNESP_99;
                    break;
                // Last lblNESP case. Names from lblNESP_101 upward fall through to null, like the
                // other groups beyond their top number.
                case "lblNESP_100":
                    result = lblNESP_100;
                    break;
                // The lblTAST group covers numbers 1 to 30 only, a smaller range than the ESP
                // groups. Code that walks this group must stop at 30. With k = 31, "lblTAST_31"
                // matches nothing and the method returns null.
                case "lblTAST_1":
                    // Each case assigns a field and then breaks. Control then goes straight to the
                    // return statement and skips every later comparison.
                    result = lblTAST_1;
                    break;
                case "lblTAST_2":
                    result = lblTAST_2;
                    break;
                case "lblTAST_3":
                    result = lblTAST_3;
                    break;
                case "lblTAST_4":
                    result = lblTAST_4;
                    break;
                case "lblTAST_5":
                    result = lblTAST_5;
                    break;
                case "lblTAST_6":
                    result = lblTAST_6;
                    break;
                case "lblTAST_7":
                    result = lblTAST_7;
                    break;
                case "lblTAST_8":
                    result = lblTAST_8;
                    break;
                case "lblTAST_9":
                    result = lblTAST_9;
                    break;
                case "lblTAST_10":
                    result = lblTAST_10;
                    break;
                case "lblTAST_11":
                    result = lblTAST_11;
                    break;
                case "lblTAST_12":
                    result = lblTAST_12;
                    break;
                case "lblTAST_13":
                    result = lblTAST_13;
                    break;
                case "lblTAST_14":
                    result = lblTAST_14;
                    break;
                case "lblTAST_15":
                    result = lblTAST_15;
                    break;
                case "lblTAST_16":
                    result = lblTAST_16;
                    break;
                case "lblTAST_17":
                    result = lblTAST_17;
                    break;
                case "lblTAST_18":
                    result = lblTAST_18;
                    break;
                case "lblTAST_19":
                    result = lblTAST_19;
                    break;
                case "lblTAST_20":
                    result = lblTAST_20;
                    break;
                case "lblTAST_21":
                    result = lblTAST_21;
                    break;
                case "lblTAST_22":
                    result = lblTAST_22;
                    break;
                case "lblTAST_23":
                    result = lblTAST_23;
                    break;
                case "lblTAST_24":
                    result = lblTAST_24;
                    break;
                case "lblTAST_25":
                    result = lblTAST_25;
                    break;
                case "lblTAST_26":
                    result = lblTAST_26;
                    break;
                case "lblTAST_27":
                    result = lblTAST_27;
                    break;
                case "lblTAST_28":
                    result = lblTAST_28;
                    break;
                case "lblTAST_29":
                    result = lblTAST_29;
                    break;
                // Top of the lblTAST range. Its partner group below also ends at 30, so a single
                // counter from 1 to 30 can pair lblTAST_k with lblNTAST_k.
                case "lblTAST_30":
                    result = lblTAST_30;
                    break;
                // lblNTAST runs from 1 to 30, mirroring lblTAST number for number. Example: k = 15
                // resolves both "lblTAST_15" and "lblNTAST_15".
                case "lblNTAST_1":
                    // The literal on each case line and the field named on the next line are
                    // separate tokens. A rename that changes only code references keeps the old
                    // string here, and callers must then go on passing the old name to reach the
                    // renamed field.
                    result = lblNTAST_1;
                    break;
                case "lblNTAST_2":
                    result = lblNTAST_2;
                    break;
                case "lblNTAST_3":
                    result = lblNTAST_3;
                    break;
                case "lblNTAST_4":
                    result = lblNTAST_4;
                    break;
                case "lblNTAST_5":
                    result = lblNTAST_5;
                    break;
                case "lblNTAST_6":
                    result = lblNTAST_6;
                    break;
                case "lblNTAST_7":
                    result = lblNTAST_7;
                    break;
                case "lblNTAST_8":
                    result = lblNTAST_8;
                    break;
                case "lblNTAST_9":
                    result = lblNTAST_9;
                    break;
                case "lblNTAST_10":
                    result = lblNTAST_10;
                    break;
                case "lblNTAST_11":
                    result = lblNTAST_11;
                    break;
                case "lblNTAST_12":
                    result = lblNTAST_12;
                    break;
                case "lblNTAST_13":
                    result = lblNTAST_13;
                    break;
                case "lblNTAST_14":
                    result = lblNTAST_14;
                    break;
                case "lblNTAST_15":
                    result = lblNTAST_15;
                    break;
                case "lblNTAST_16":
                    result = lblNTAST_16;
                    break;
                case "lblNTAST_17":
                    result = lblNTAST_17;
                    break;
                case "lblNTAST_18":
                    result = lblNTAST_18;
                    break;
                case "lblNTAST_19":
                    result = lblNTAST_19;
                    break;
                case "lblNTAST_20":
                    result = lblNTAST_20;
                    break;
                case "lblNTAST_21":
                    result = lblNTAST_21;
                    break;
                case "lblNTAST_22":
                    result = lblNTAST_22;
                    break;
                case "lblNTAST_23":
                    result = lblNTAST_23;
                    break;
                case "lblNTAST_24":
                    result = lblNTAST_24;
                    break;
                case "lblNTAST_25":
                    result = lblNTAST_25;
                    break;
                case "lblNTAST_26":
                    result = lblNTAST_26;
                    break;
                case "lblNTAST_27":
                    result = lblNTAST_27;
                    break;
                case "lblNTAST_28":
                    result = lblNTAST_28;
                    break;
                case "lblNTAST_29":
                    result = lblNTAST_29;
                    break;
                case "lblNTAST_30":
                    result = lblNTAST_30;
                    break;
                // The lblLETT group runs from 1 to 60. That is twice the lblTAST range and
                // different again from the 100 numbers of the ESP groups, so each group's bound
                // has to be known on its own.
                case "lblLETT_1":
                    // Like every case, this one gives back the field as it is at call time.
                    // Callers that keep the returned reference keep the object they were given,
                    // even if the field is later assigned another label.
                    result = lblLETT_1;
                    break;
                case "lblLETT_2":
                    result = lblLETT_2;
                    break;
                case "lblLETT_3":
                    result = lblLETT_3;
                    break;
                case "lblLETT_4":
                    result = lblLETT_4;
                    break;
                case "lblLETT_5":
                    result = lblLETT_5;
                    break;
                case "lblLETT_6":
                    result = lblLETT_6;
                    break;
                case "lblLETT_7":
                    result = lblLETT_7;
                    break;
                case "lblLETT_8":
                    result = lblLETT_8;
                    break;
                case "lblLETT_9":
                    result = lblLETT_9;
                    break;
                case "lblLETT_10":
                    result = lblLETT_10;
                    break;
                case "lblLETT_11":
                    result = lblLETT_11;
                    break;
                case "lblLETT_12":
                    result = lblLETT_12;
                    break;
                case "lblLETT_13":
                    result = lblLETT_13;
                    break;
                case "lblLETT_14":
                    result = lblLETT_14;
                    break;
                case "lblLETT_15":
                    result = lblLETT_15;
                    break;
                case "lblLETT_16":
                    result = lblLETT_16;
                    break;
                case "lblLETT_17":
                    result = lblLETT_17;
                    break;
                case "lblLETT_18":
                    result = lblLETT_18;
                    break;
                case "lblLETT_19":
                    result = lblLETT_19;
                    break;
                case "lblLETT_20":
                    result = lblLETT_20;
                    break;
                case "lblLETT_21":
                    result = lblLETT_21;
                    break;
                case "lblLETT_22":
                    result = lblLETT_22;
                    break;
                case "lblLETT_23":
                    result = lblLETT_23;
                    break;
                case "lblLETT_24":
                    result = lblLETT_24;
                    break;
                case "lblLETT_25":
                    result = lblLETT_25;
                    break;
                case "lblLETT_26":
                    result = lblLETT_26;
                    break;
                case "lblLETT_27":
                    result = lblLETT_27;
                    break;
                case "lblLETT_28":
                    result = lblLETT_28;
                    break;
                case "lblLETT_29":
                    result = lblLETT_29;
                    break;
                case "lblLETT_30":
                    result = lblLETT_30;
                    // Numbers above 30 continue in this group, unlike the lblTAST and lblNTAST
                    // groups, which stop at 30. "lblLETT_31" resolves, but "lblTAST_31" does not.
                    break;
                case "lblLETT_31":
                    result = lblLETT_31;
                    break;
                case "lblLETT_32":
                    result = lblLETT_32;
                    break;
                case "lblLETT_33":
                    result = lblLETT_33;
                    break;
                case "lblLETT_34":
                    result = lblLETT_34;
                    break;
                case "lblLETT_35":
                    result = lblLETT_35;
                    break;
                case "lblLETT_36":
                    result = lblLETT_36;
                    break;
                case "lblLETT_37":
                    result = lblLETT_37;
                    break;
                case "lblLETT_38":
                    result = lblLETT_38;
                    break;
                case "lblLETT_39":
                    result = lblLETT_39;
                    break;
                case "lblLETT_40":
                    result = lblLETT_40;
                    break;
                case "lblLETT_41":
                    result = lblLETT_41;
                    break;
                case "lblLETT_42":
                    result = lblLETT_42;
                    break;
                case "lblLETT_43":
                    result = lblLETT_43;
                    break;
                case "lblLETT_44":
                    result = lblLETT_44;
                    break;
                case "lblLETT_45":
                    result = lblLETT_45;
                    break;
                case "lblLETT_46":
                    result = lblLETT_46;
                    break;
                case "lblLETT_47":
                    result = lblLETT_47;
                    break;
                case "lblLETT_48":
                    result = lblLETT_48;
                    break;
                case "lblLETT_49":
                    result = lblLETT_49;
                    break;
                case "lblLETT_50":
                    result = lblLETT_50;
                    break;
                case "lblLETT_51":
                    result = lblLETT_51;
                    break;
                case "lblLETT_52":
                    result = lblLETT_52;
                    break;
                case "lblLETT_53":
                    result = lblLETT_53;
                    break;
                case "lblLETT_54":
                    result = lblLETT_54;
                    break;
                case "lblLETT_55":
                    result = lblLETT_55;
                    break;
                case "lblLETT_56":
                    result = lblLETT_56;
                    break;
                case "lblLETT_57":
                    result = lblLETT_57;
                    break;
                case "lblLETT_58":
                    result = lblLETT_58;
                    break;
                case "lblLETT_59":
                    result = lblLETT_59;
                    break;
                // Last lblLETT case. A loop over this group must run from 1 to 60 inclusive. With
                // k = 61, "lblLETT_61" falls through to the null result.
                case "lblLETT_60":
                    result = lblLETT_60;
                    break;
                // lblNLETT runs from 1 to 60 and matches lblLETT number for number. Example: k =
                // 60 resolves both "lblLETT_60" and "lblNLETT_60".
                case "lblNLETT_1":
                    // Only this exact spelling matches. Building the name with different casing,
                    // such as "lblNLett_1", or with padding, such as "lblNLETT_01", gives null.
                    result = lblNLETT_1;
                    break;
                case "lblNLETT_2":
                    result = lblNLETT_2;
                    break;
                case "lblNLETT_3":
                    result = lblNLETT_3;
                    break;
                case "lblNLETT_4":
                    result = lblNLETT_4;
                    break;
                case "lblNLETT_5":
                    result = lblNLETT_5;
                    break;
                case "lblNLETT_6":
                    result = lblNLETT_6;
                    break;
                case "lblNLETT_7":
                    result = lblNLETT_7;
                    break;
                case "lblNLETT_8":
                    result = lblNLETT_8;
                    break;
                case "lblNLETT_9":
                    result = lblNLETT_9;
                    break;
                case "lblNLETT_10":
                    result = lblNLETT_10;
                    break;
                case "lblNLETT_11":
                    result = lblNLETT_11;
                    break;
                case "lblNLETT_12":
                    result = lblNLETT_12;
                    break;
                case "lblNLETT_13":
                    result = lblNLETT_13;
                    break;
                case "lblNLETT_14":
                    result = lblNLETT_14;
                    break;
                case "lblNLETT_15":
                    result = lblNLETT_15;
                    break;
                case "lblNLETT_16":
                    result = lblNLETT_16;
                    break;
                case "lblNLETT_17":
                    result = lblNLETT_17;
                    break;
                case "lblNLETT_18":
                    result = lblNLETT_18;
                    break;
                case "lblNLETT_19":
                    result = lblNLETT_19;
                    break;
                case "lblNLETT_20":
                    result = lblNLETT_20;
                    break;
                case "lblNLETT_21":
                    result = lblNLETT_21;
                    break;
                case "lblNLETT_22":
                    result = lblNLETT_22;
                    break;
                case "lblNLETT_23":
                    result = lblNLETT_23;
                    break;
                case "lblNLETT_24":
                    result = lblNLETT_24;
                    break;
                case "lblNLETT_25":
                    result = lblNLETT_25;
                    break;
                case "lblNLETT_26":
                    result = lblNLETT_26;
                    break;
                case "lblNLETT_27":
                    result = lblNLETT_27;
                    break;
                case "lblNLETT_28":
                    result = lblNLETT_28;
                    break;
                case "lblNLETT_29":
                    result = lblNLETT_29;
                    break;
                case "lblNLETT_30":
                    result = lblNLETT_30;
                    break;
                case "lblNLETT_31":
                    result = lblNLETT_31;
                    break;
                case "lblNLETT_32":
                    result = lblNLETT_32;
                    break;
                case "lblNLETT_33":
                    result = lblNLETT_33;
                    break;
                case "lblNLETT_34":
                    result = lblNLETT_34;
                    break;
                case "lblNLETT_35":
                    result = lblNLETT_35;
                    break;
                case "lblNLETT_36":
                    result = lblNLETT_36;
                    break;
                case "lblNLETT_37":
                    result = lblNLETT_37;
                    break;
                case "lblNLETT_38":
                    result = lblNLETT_38;
                    break;
                case "lblNLETT_39":
                    result = lblNLETT_39;
                    break;
                case "lblNLETT_40":
                    result = lblNLETT_40;
                    break;
                case "lblNLETT_41":
                    result = lblNLETT_41;
                    break;
                case "lblNLETT_42":
                    result = lblNLETT_42;
                    break;
                case "lblNLETT_43":
                    result = lblNLETT_43;
                    break;
                case "lblNLETT_44":
                    result = lblNLETT_44;
                    break;
                case "lblNLETT_45":
                    result = lblNLETT_45;
                    break;
                case "lblNLETT_46":
                    result = lblNLETT_46;
                    break;
                case "lblNLETT_47":
                    result = lblNLETT_47;
                    break;
                case "lblNLETT_48":
                    result = lblNLETT_48;
                    break;
                case "lblNLETT_49":
                    result = lblNLETT_49;
                    break;
                case "lblNLETT_50":
                    result = lblNLETT_50;
                    break;
                case "lblNLETT_51":
                    result = lblNLETT_51;
                    break;
                case "lblNLETT_52":
                    result = lblNLETT_52;
                    break;
                case "lblNLETT_53":
                    result = lblNLETT_53;
                    break;
                case "lblNLETT_54":
                    result = lblNLETT_54;
                    break;
                case "lblNLETT_55":
                    result = lblNLETT_55;
                    break;
                case "lblNLETT_56":
                    result = lblNLETT_56;
                    break;
                case "lblNLETT_57":
                    result = lblNLETT_57;
                    break;
                case "lblNLETT_58":
                    result = lblNLETT_58;
                    break;
                case "lblNLETT_59":
                    result = lblNLETT_59;
                    break;
                // Top of the lblNLETT range. Names past this point in the switch use the smaller
                // ranges of 10, 15 and 30.
                case "lblNLETT_60":
                    result = lblNLETT_60;
                    break;
                // The lblSIRE group has only numbers 1 to 10. Example: "lblSIRE_10" resolves,
                // while "lblSIRE_11" returns null.
                case "lblSIRE_1":
                    // The returned label is the form's own control. Any change made through it by
                    // the caller shows up directly on this form.
                    result = lblSIRE_1;
                    break;
                case "lblSIRE_2":
                    result = lblSIRE_2;
                    break;
                case "lblSIRE_3":
                    result = lblSIRE_3;
                    break;
                case "lblSIRE_4":
                    result = lblSIRE_4;
                    break;
                case "lblSIRE_5":
                    result = lblSIRE_5;
                    break;
                case "lblSIRE_6":
                    result = lblSIRE_6;
                    break;
                case "lblSIRE_7":
                    result = lblSIRE_7;
                    break;
                case "lblSIRE_8":
                    result = lblSIRE_8;
                    break;
                case "lblSIRE_9":
                    result = lblSIRE_9;
                    break;
                case "lblSIRE_10":
                    result = lblSIRE_10;
                    break;
                // lblNSIRE runs from 1 to 10 and pairs with lblSIRE for each number. Example: k =
                // 3 resolves both "lblSIRE_3" and "lblNSIRE_3".
                case "lblNSIRE_1":
                    result = lblNSIRE_1;
                    break;
                case "lblNSIRE_2":
                    result = lblNSIRE_2;
                    break;
                case "lblNSIRE_3":
                    result = lblNSIRE_3;
                    break;
                case "lblNSIRE_4":
                    result = lblNSIRE_4;
                    break;
                case "lblNSIRE_5":
                    result = lblNSIRE_5;
                    break;
                case "lblNSIRE_6":
                    result = lblNSIRE_6;
                    break;
                case "lblNSIRE_7":
                    result = lblNSIRE_7;
                    break;
                case "lblNSIRE_8":
                    result = lblNSIRE_8;
                    break;
                case "lblNSIRE_9":
                    result = lblNSIRE_9;
                    break;
                // Last of the lblNSIRE cases. Numbers above 10 in this group are not handled.
                case "lblNSIRE_10":
                    result = lblNSIRE_10;
                    break;
                // lblTAPP covers numbers 1 to 30, the same range as lblTAST. A loop written for
                // one of these two groups has the right bounds for the other.
                case "lblTAPP_1":
                    // As in every group, the number follows a single underscore with no padding,
                    // so the name for 1 is "lblTAPP_1" and not "lblTAPP_01".
                    result = lblTAPP_1;
                    break;
                case "lblTAPP_2":
                    result = lblTAPP_2;
                    break;
                case "lblTAPP_3":
                    result = lblTAPP_3;
                    break;
                case "lblTAPP_4":
                    result = lblTAPP_4;
                    break;
                case "lblTAPP_5":
                    result = lblTAPP_5;
                    break;
                case "lblTAPP_6":
                    result = lblTAPP_6;
                    break;
                case "lblTAPP_7":
                    result = lblTAPP_7;
                    break;
                case "lblTAPP_8":
                    result = lblTAPP_8;
                    break;
                case "lblTAPP_9":
                    result = lblTAPP_9;
                    break;
                case "lblTAPP_10":
                    result = lblTAPP_10;
                    break;
                case "lblTAPP_11":
                    result = lblTAPP_11;
                    break;
                case "lblTAPP_12":
                    result = lblTAPP_12;
                    break;
                case "lblTAPP_13":
                    result = lblTAPP_13;
                    break;
                case "lblTAPP_14":
                    result = lblTAPP_14;
                    break;
                case "lblTAPP_15":
                    result = lblTAPP_15;
                    break;
                case "lblTAPP_16":
                    result = lblTAPP_16;
                    break;
                case "lblTAPP_17":
                    result = lblTAPP_17;
                    break;
                case "lblTAPP_18":
                    result = lblTAPP_18;
                    break;
                case "lblTAPP_19":
                    result = lblTAPP_19;
                    break;
                case "lblTAPP_20":
                    result = lblTAPP_20;
                    break;
                case "lblTAPP_21":
                    result = lblTAPP_21;
                    break;
                case "lblTAPP_22":
                    result = lblTAPP_22;
                    break;
                case "lblTAPP_23":
                    result = lblTAPP_23;
                    break;
                case "lblTAPP_24":
                    result = lblTAPP_24;
                    break;
                case "lblTAPP_25":
                    result = lblTAPP_25;
                    break;
                case "lblTAPP_26":
                    result = lblTAPP_26;
                    break;
                case "lblTAPP_27":
                    result = lblTAPP_27;
                    break;
                case "lblTAPP_28":
                    result = lblTAPP_28;
                    break;
                case "lblTAPP_29":
                    result = lblTAPP_29;
                    break;
                // Top of the lblTAPP range. "lblTAPP_31" matches no case and returns null.
                case "lblTAPP_30":
                    result = lblTAPP_30;
                    break;
                // lblNTAPP runs from 1 to 30 and pairs with lblTAPP number for number. Example: k
                // = 30 resolves both "lblTAPP_30" and "lblNTAPP_30".
                case "lblNTAPP_1":
                    result = lblNTAPP_1;
                    break;
                case "lblNTAPP_2":
                    result = lblNTAPP_2;
                    break;
                case "lblNTAPP_3":
                    result = lblNTAPP_3;
                    break;
                case "lblNTAPP_4":
                    result = lblNTAPP_4;
                    break;
                case "lblNTAPP_5":
                    result = lblNTAPP_5;
                    break;
                case "lblNTAPP_6":
                    result = lblNTAPP_6;
                    break;
                case "lblNTAPP_7":
                    result = lblNTAPP_7;
                    break;
                case "lblNTAPP_8":
                    result = lblNTAPP_8;
                    break;
                case "lblNTAPP_9":
                    result = lblNTAPP_9;
                    break;
                case "lblNTAPP_10":
                    result = lblNTAPP_10;
                    break;
                case "lblNTAPP_11":
                    result = lblNTAPP_11;
                    break;
                case "lblNTAPP_12":
                    result = lblNTAPP_12;
                    break;
                case "lblNTAPP_13":
                    result = lblNTAPP_13;
                    break;
                case "lblNTAPP_14":
                    result = lblNTAPP_14;
                    break;
                case "lblNTAPP_15":
                    result = lblNTAPP_15;
                    break;
                case "lblNTAPP_16":
                    result = lblNTAPP_16;
                    break;
                case "lblNTAPP_17":
                    result = lblNTAPP_17;
                    break;
                case "lblNTAPP_18":
                    result = lblNTAPP_18;
                    break;
                case "lblNTAPP_19":
                    result = lblNTAPP_19;
                    break;
                case "lblNTAPP_20":
                    result = lblNTAPP_20;
                    break;
                case "lblNTAPP_21":
                    result = lblNTAPP_21;
                    break;
                case "lblNTAPP_22":
                    result = lblNTAPP_22;
                    break;
                case "lblNTAPP_23":
                    result = lblNTAPP_23;
                    break;
                case "lblNTAPP_24":
                    result = lblNTAPP_24;
                    break;
                case "lblNTAPP_25":
                    result = lblNTAPP_25;
                    break;
                case "lblNTAPP_26":
                    result = lblNTAPP_26;
                    break;
                case "lblNTAPP_27":
                    result = lblNTAPP_27;
                    break;
                case "lblNTAPP_28":
                    result = lblNTAPP_28;
                    break;
                case "lblNTAPP_29":
                    result = lblNTAPP_29;
                    break;
                // Last lblNTAPP case. The groups that follow use 15 and then 10 numbers.
                case "lblNTAPP_30":
                    result = lblNTAPP_30;
                    break;
                // lblSTERM covers numbers 1 to 15. Its companion group below is spelled lblNTEMP,
                // not lblNSTERM, so adding "N" to this prefix does not give a name that any case
                // matches. Example: "lblNSTERM_1" returns null, while "lblNTEMP_1" resolves.
                case "lblSTERM_1":
                    // The assignment copies only the reference. No new control is created, and the
                    // form keeps ownership of the label that is returned.
                    result = lblSTERM_1;
                    break;
                case "lblSTERM_2":
                    result = lblSTERM_2;
                    break;
                case "lblSTERM_3":
                    result = lblSTERM_3;
                    break;
                case "lblSTERM_4":
                    result = lblSTERM_4;
                    break;
                case "lblSTERM_5":
                    result = lblSTERM_5;
                    break;
                case "lblSTERM_6":
                    result = lblSTERM_6;
                    break;
                case "lblSTERM_7":
                    result = lblSTERM_7;
                    break;
                case "lblSTERM_8":
                    result = lblSTERM_8;
                    break;
                case "lblSTERM_9":
                    result = lblSTERM_9;
                    break;
                case "lblSTERM_10":
                    result = lblSTERM_10;
                    break;
                case "lblSTERM_11":
                    result = lblSTERM_11;
                    break;
                case "lblSTERM_12":
                    result = lblSTERM_12;
                    break;
                case "lblSTERM_13":
                    result = lblSTERM_13;
                    break;
                case "lblSTERM_14":
                    result = lblSTERM_14;
                    break;
                // Top of the lblSTERM range. "lblSTERM_16" falls through to null.
                case "lblSTERM_15":
                    result = lblSTERM_15;
                    break;
                // lblNTEMP runs from 1 to 15, the same range as lblSTERM. A counter from 1 to 15
                // therefore resolves "lblSTERM_k" and "lblNTEMP_k" for every k.
                case "lblNTEMP_1":
                    result = lblNTEMP_1;
                    break;
                case "lblNTEMP_2":
                    result = lblNTEMP_2;
                    break;
                case "lblNTEMP_3":
                    result = lblNTEMP_3;
                    break;
                case "lblNTEMP_4":
                    result = lblNTEMP_4;
                    break;
                case "lblNTEMP_5":
                    result = lblNTEMP_5;
                    break;
                case "lblNTEMP_6":
                    result = lblNTEMP_6;
                    break;
                case "lblNTEMP_7":
                    result = lblNTEMP_7;
                    break;
                case "lblNTEMP_8":
                    result = lblNTEMP_8;
                    break;
                case "lblNTEMP_9":
                    result = lblNTEMP_9;
                    break;
                case "lblNTEMP_10":
                    result = lblNTEMP_10;
                    break;
                case "lblNTEMP_11":
                    result = lblNTEMP_11;
                    break;
                case "lblNTEMP_12":
                    result = lblNTEMP_12;
                    break;
                case "lblNTEMP_13":
                    result = lblNTEMP_13;
                    break;
                case "lblNTEMP_14":
                    result = lblNTEMP_14;
                    break;
                // Last lblNTEMP case. Numbers above 15 in this group return null.
                case "lblNTEMP_15":
                    result = lblNTEMP_15;
                    break;
                // lblSTAZ covers numbers 1 to 10 only. Example: "lblSTAZ_5" resolves and
                // "lblSTAZ_11" does not.
                case "lblSTAZ_1":
                    // Once this field is assigned to result, the break ends the switch. The return
                    // then hands back this label with no further checks.
                    result = lblSTAZ_1;
                    break;
                case "lblSTAZ_2":
                    result = lblSTAZ_2;
                    break;
                case "lblSTAZ_3":
                    result = lblSTAZ_3;
                    break;
                case "lblSTAZ_4":
                    result = lblSTAZ_4;
                    break;
                case "lblSTAZ_5":
                    result = lblSTAZ_5;
                    break;
                case "lblSTAZ_6":
                    result = lblSTAZ_6;
                    break;
                case "lblSTAZ_7":
                    result = lblSTAZ_7;
                    break;
                case "lblSTAZ_8":
                    result = lblSTAZ_8;
                    break;
                case "lblSTAZ_9":
                    result = lblSTAZ_9;
                    break;
                case "lblSTAZ_10":
                    result = lblSTAZ_10;
                    break;
                // lblNSTAZ runs from 1 to 10 and pairs with lblSTAZ for each number. Example: k =
                // 10 resolves both "lblSTAZ_10" and "lblNSTAZ_10".
                case "lblNSTAZ_1":
                    result = lblNSTAZ_1;
                    break;
                case "lblNSTAZ_2":
                    result = lblNSTAZ_2;
                    break;
                case "lblNSTAZ_3":
                    result = lblNSTAZ_3;
                    break;
                case "lblNSTAZ_4":
                    result = lblNSTAZ_4;
                    break;
                case "lblNSTAZ_5":
                    result = lblNSTAZ_5;
                    break;
                case "lblNSTAZ_6":
                    result = lblNSTAZ_6;
                    break;
                case "lblNSTAZ_7":
                    result = lblNSTAZ_7;
                    break;
                case "lblNSTAZ_8":
                    result = lblNSTAZ_8;
                    break;
                case "lblNSTAZ_9":
                    result = lblNSTAZ_9;
                    break;
                case "lblNSTAZ_10":
                    result = lblNSTAZ_10;
                    break;
                // lblNEBB covers numbers 1 to 10. Its "N" prefix is part of the group name itself;
                // the companion group below adds one more "N", giving lblNNEBB.
                case "lblNEBB_1":
                    // The string comparison is exact. "lblNEBB_1" and "lblNNEBB_1" are separate
                    // keys, and each reaches only its own case.
                    result = lblNEBB_1;
                    break;
                case "lblNEBB_2":
                    result = lblNEBB_2;
                    break;
                case "lblNEBB_3":
                    result = lblNEBB_3;
                    break;
                case "lblNEBB_4":
                    result = lblNEBB_4;
                    break;
                case "lblNEBB_5":
                    result = lblNEBB_5;
                    break;
                case "lblNEBB_6":
                    result = lblNEBB_6;
                    break;
                case "lblNEBB_7":
                    result = lblNEBB_7;
                    break;
                case "lblNEBB_8":
                    result = lblNEBB_8;
                    break;
                case "lblNEBB_9":
                    result = lblNEBB_9;
                    break;
                case "lblNEBB_10":
                    result = lblNEBB_10;
                    break;
                // lblNNEBB runs from 1 to 10 and pairs with lblNEBB number for number. Example: k
                // = 7 resolves "lblNEBB_7" and "lblNNEBB_7".
                case "lblNNEBB_1":
                    result = lblNNEBB_1;
                    break;
                case "lblNNEBB_2":
                    result = lblNNEBB_2;
                    break;
                case "lblNNEBB_3":
                    result = lblNNEBB_3;
                    break;
                case "lblNNEBB_4":
                    result = lblNNEBB_4;
                    break;
                case "lblNNEBB_5":
                    result = lblNNEBB_5;
                    break;
                case "lblNNEBB_6":
                    result = lblNNEBB_6;
                    break;
                case "lblNNEBB_7":
                    result = lblNNEBB_7;
                    break;
                case "lblNNEBB_8":
                    result = lblNNEBB_8;
                    break;
                case "lblNNEBB_9":
                    result = lblNNEBB_9;
                    break;
                // Last lblNNEBB case. "lblNNEBB_11" returns null.
                case "lblNNEBB_10":
                    result = lblNNEBB_10;
                    break;
                // The last three groups, lblNVR, lblNNVR and lblNNNVR, each cover numbers 1 to 10.
                // They differ only in how many "N" letters come before "VR", so the whole prefix
                // must be spelled exactly.
                case "lblNVR_1":
                    // Like the other cases, this one returns the field's current reference, which
                    // is null if the field has not been assigned at call time.
                    result = lblNVR_1;
                    break;
                case "lblNVR_2":
                    result = lblNVR_2;
                    break;
                case "lblNVR_3":
                    result = lblNVR_3;
                    break;
                case "lblNVR_4":
                    result = lblNVR_4;
                    break;
                case "lblNVR_5":
                    result = lblNVR_5;
                    break;
                case "lblNVR_6":
                    result = lblNVR_6;
                    break;
                case "lblNVR_7":
                    result = lblNVR_7;
                    break;
                case "lblNVR_8":
                    result = lblNVR_8;
                    break;
                case "lblNVR_9":
                    result = lblNVR_9;
                    break;
                case "lblNVR_10":
                    result = lblNVR_10;
                    break;
                // lblNNVR runs from 1 to 10, in the same range as lblNVR. Example: "lblNNVR_4"
                // resolves, and so does "lblNVR_4".
                case "lblNNVR_1":
                    result = lblNNVR_1;
                    break;
                case "lblNNVR_2":
                    result = lblNNVR_2;
                    break;
                case "lblNNVR_3":
                    result = lblNNVR_3;
                    break;
                case "lblNNVR_4":
                    result = lblNNVR_4;
                    break;
                case "lblNNVR_5":
                    result = lblNNVR_5;
                    break;
                case "lblNNVR_6":
                    result = lblNNVR_6;
                    break;
                case "lblNNVR_7":
                    result = lblNNVR_7;
                    break;
                case "lblNNVR_8":
                    result = lblNNVR_8;
                    break;
                case "lblNNVR_9":
                    result = lblNNVR_9;
                    break;
                case "lblNNVR_10":
                    result = lblNNVR_10;
                    break;
                // lblNNNVR is the final group and runs from 1 to 10. Example: "lblNNNVR_1"
                // resolves, but "lblNNNNVR_1", with one more "N", matches nothing and returns
                // null.
                case "lblNNNVR_1":
                    result = lblNNNVR_1;
                    break;
                case "lblNNNVR_2":
                    result = lblNNNVR_2;
                    break;
                case "lblNNNVR_3":
                    result = lblNNNVR_3;
                    break;
                case "lblNNNVR_4":
                    result = lblNNNVR_4;
                    break;
                case "lblNNNVR_5":
                    result = lblNNNVR_5;
                    break;
                case "lblNNNVR_6":
                    result = lblNNNVR_6;
                    break;
                case "lblNNNVR_7":
                    result = lblNNNVR_7;
                    break;
                case "lblNNNVR_8":
                    result = lblNNNVR_8;
                    break;
                case "lblNNNVR_9":
                    result = lblNNNVR_9;
                    break;
                // Last case of the switch. A label added to the form can only be found by this
                // method once a case with its exact name is added to the switch.
                case "lblNNNVR_10":
                    result = lblNNNVR_10;
                    break;
            }
            // Returns the matched field, or the null set at the start when no case matched. A null
            // NomeLabel, an unknown name and a matched field that is still unassigned all come
            // back as null, and the caller cannot tell these apart.
            return result;
        }
    }
}
