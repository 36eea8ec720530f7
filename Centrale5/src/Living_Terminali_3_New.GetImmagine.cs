/*
 * Looks up one of the form's PictureBox fields by its exact name and returns a reference to it, or
 * null when the name has no case. A caller passes a string, the single switch compares it against
 * 1,867 case labels, and the field whose name equals the string is copied into a local and
 * returned. The method keeps no state of its own and reads only the form's PictureBox fields. What
 * it returns depends on what those fields hold at the moment of the call. Adding, renaming or
 * removing one of those fields means editing the matching case here, or lookups by that name will
 * fail or stop compiling.
 */
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Terminali_3_New : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the PictureBox field whose name equals NomeImmagine exactly, using the ordinal,
        /// case-sensitive string comparison that a C# string switch performs. The same reference
        /// that the field holds is returned, so changes a caller makes to it, such as its image or
        /// visibility, apply to the control on this form. For example,
        /// GetImmagine("pbESP_CONN_12_3") returns pbESP_CONN_12_3, while "pbesp_conn_12_3", "
        /// pbESP_CONN_12_3" and "pbESP_CONN_12_03" all return null: case differs, whitespace is not
        /// trimmed and the numbers are matched as text with no padding. A null result also comes
        /// back when the matched field itself is still null, so callers cannot tell an unknown name
        /// from an unset field.
        /// </summary>
        private PictureBox GetImmagine(string NomeImmagine)
        {
            // Starting at null is what gives unmatched names their result, because the switch has
            // no default section. C# also needs a definite value here for the return at the end,
            // since no branch is guaranteed to assign it.
            PictureBox Immagine = null;
            // A null or empty NomeImmagine matches no label and causes no exception, so it falls
            // through to the end and null is returned. C# rejects two identical case labels at
            // compile time, so each name appears once. The order of the sections therefore has no
            // effect on which field is returned, and a new case can go anywhere in the list.
            switch (NomeImmagine)
            {
                // pbCentrale10Z is the only label in this first block with no numeric suffix after
                // an underscore. It is matched as a whole string like the rest, so a name such as
                // "pbCentrale10" returns null.
                case "pbCentrale10Z":
                    // Each section copies the field into the local rather than returning it
                    // directly, so every match leaves the switch through the single return at the
                    // end.
                    Immagine = pbCentrale10Z;
                    // C# does not allow control to fall from one non-empty switch section into the
                    // next, so each assignment must end with break. Removing one does not merge
                    // two cases; the code stops compiling.
                    break;
                // The pbCEN_COUT_ labels run from 1 to 5 with a single number and no second index.
                // For example, "pbCEN_COUT_5" returns pbCEN_COUT_5, while "pbCEN_COUT_6" and
                // "pbCEN_COUT_1_1" both return null.
                case "pbCEN_COUT_1":
                    Immagine = pbCEN_COUT_1;
                    break;
                case "pbCEN_COUT_2":
                    Immagine = pbCEN_COUT_2;
                    break;
                case "pbCEN_COUT_3":
                    Immagine = pbCEN_COUT_3;
                    break;
                case "pbCEN_COUT_4":
                    Immagine = pbCEN_COUT_4;
                    break;
                case "pbCEN_COUT_5":
                    Immagine = pbCEN_COUT_5;
                    break;
                // The pbCEN_CONN_ labels run from 1 to 10. The label "pbCEN_CONN_10" at the end of
                // this run is distinct from "pbCEN_CONN_1": the comparison covers the whole
                // string, so a longer name never falls back to a shorter one.
                case "pbCEN_CONN_1":
                    Immagine = pbCEN_CONN_1;
                    break;
                case "pbCEN_CONN_2":
                    Immagine = pbCEN_CONN_2;
                    break;
                case "pbCEN_CONN_3":
                    Immagine = pbCEN_CONN_3;
                    break;
                case "pbCEN_CONN_4":
                    Immagine = pbCEN_CONN_4;
                    break;
                case "pbCEN_CONN_5":
                    Immagine = pbCEN_CONN_5;
                    break;
                case "pbCEN_CONN_6":
                    Immagine = pbCEN_CONN_6;
                    break;
                case "pbCEN_CONN_7":
                    Immagine = pbCEN_CONN_7;
                    break;
                case "pbCEN_CONN_8":
                    Immagine = pbCEN_CONN_8;
                    break;
                case "pbCEN_CONN_9":
                    Immagine = pbCEN_CONN_9;
                    break;
                case "pbCEN_CONN_10":
                    Immagine = pbCEN_CONN_10;
                    break;
                // The pbCEN_OUT_ labels run from 1 to 5, like pbCEN_COUT_. The two prefixes differ
                // by one letter, so "pbCEN_OUT_3" and "pbCEN_COUT_3" return two different fields.
                case "pbCEN_OUT_1":
                    Immagine = pbCEN_OUT_1;
                    break;
                case "pbCEN_OUT_2":
                    Immagine = pbCEN_OUT_2;
                    break;
                case "pbCEN_OUT_3":
                    Immagine = pbCEN_OUT_3;
                    break;
                case "pbCEN_OUT_4":
                    Immagine = pbCEN_OUT_4;
                    break;
                case "pbCEN_OUT_5":
                    Immagine = pbCEN_OUT_5;
                    break;
                // The pbCEN_TERM_ labels run from 1 to 10, which completes the 31 labels that
                // begin with pbCEN or pbCentrale. "pbCEN_TERM_11" and "pbCEN_TERM_0" return null.
                case "pbCEN_TERM_1":
                    Immagine = pbCEN_TERM_1;
                    break;
                case "pbCEN_TERM_2":
                    Immagine = pbCEN_TERM_2;
                    break;
                case "pbCEN_TERM_3":
                    Immagine = pbCEN_TERM_3;
                    break;
                case "pbCEN_TERM_4":
                    Immagine = pbCEN_TERM_4;
                    break;
                case "pbCEN_TERM_5":
                    Immagine = pbCEN_TERM_5;
                    break;
                case "pbCEN_TERM_6":
                    Immagine = pbCEN_TERM_6;
                    break;
                case "pbCEN_TERM_7":
                    Immagine = pbCEN_TERM_7;
                    break;
                case "pbCEN_TERM_8":
                    Immagine = pbCEN_TERM_8;
                    break;
                case "pbCEN_TERM_9":
                    Immagine = pbCEN_TERM_9;
                    break;
                case "pbCEN_TERM_10":
                    Immagine = pbCEN_TERM_10;
                    break;
                // The pbESP block starts here and covers groups 1 to 100. Each group has eleven
                // labels: pbESP_n, pbESP_CONN_n_1 to pbESP_CONN_n_5, and pbESP_TERM_n_1 to
                // pbESP_TERM_n_5. That gives 1,100 cases in all, listed in ascending group order.
                case "pbESP_1":
                    Immagine = pbESP_1;
                    break;
                // In the pbESP_CONN_ labels the group number comes first and the slot number
                // second, separated by an underscore. The slot runs only from 1 to 5, so
                // "pbESP_CONN_1_5" returns a field while "pbESP_CONN_1_6" returns null.
                case "pbESP_CONN_1_1":
                    Immagine = pbESP_CONN_1_1;
                    break;
                case "pbESP_CONN_1_2":
                    Immagine = pbESP_CONN_1_2;
                    break;
                case "pbESP_CONN_1_3":
                    Immagine = pbESP_CONN_1_3;
                    break;
                case "pbESP_CONN_1_4":
                    Immagine = pbESP_CONN_1_4;
                    break;
                case "pbESP_CONN_1_5":
                    Immagine = pbESP_CONN_1_5;
                    break;
                // The pbESP_TERM_ labels use the same group_slot order and the same slot range 1
                // to 5 as the pbESP_CONN_ labels of the same group. A caller that walks both
                // families with one loop therefore gets ten non-null lookups per group, provided
                // every field is set.
                case "pbESP_TERM_1_1":
                    Immagine = pbESP_TERM_1_1;
                    break;
                case "pbESP_TERM_1_2":
                    Immagine = pbESP_TERM_1_2;
                    break;
                case "pbESP_TERM_1_3":
                    Immagine = pbESP_TERM_1_3;
                    break;
                case "pbESP_TERM_1_4":
                    Immagine = pbESP_TERM_1_4;
                    break;
                case "pbESP_TERM_1_5":
                    Immagine = pbESP_TERM_1_5;
                    break;
                // Group 2 repeats the eleven-label layout of group 1 with only the group number
                // changed. Every group up to 100 follows the same layout, so a name built as
                // "pbESP_TERM_" + group + "_" + slot is matched for any group from 1 to 100 and
                // any slot from 1 to 5.
                case "pbESP_2":
                    Immagine = pbESP_2;
                    break;
                case "pbESP_CONN_2_1":
                    Immagine = pbESP_CONN_2_1;
                    break;
                case "pbESP_CONN_2_2":
                    Immagine = pbESP_CONN_2_2;
                    break;
                case "pbESP_CONN_2_3":
                    Immagine = pbESP_CONN_2_3;
                    break;
                case "pbESP_CONN_2_4":
                    Immagine = pbESP_CONN_2_4;
                    break;
                case "pbESP_CONN_2_5":
                    Immagine = pbESP_CONN_2_5;
                    break;
                case "pbESP_TERM_2_1":
                    Immagine = pbESP_TERM_2_1;
                    break;
                case "pbESP_TERM_2_2":
                    Immagine = pbESP_TERM_2_2;
                    break;
                case "pbESP_TERM_2_3":
                    Immagine = pbESP_TERM_2_3;
                    break;
                case "pbESP_TERM_2_4":
                    Immagine = pbESP_TERM_2_4;
                    break;
                case "pbESP_TERM_2_5":
                    Immagine = pbESP_TERM_2_5;
                    break;
                // Group 3 begins here. Taking three groups of eleven labels each, the block so far
                // holds 33 labels. No label in the block uses a slot of 0, so "pbESP_CONN_3_0"
                // returns null.
                case "pbESP_3":
                    Immagine = pbESP_3;
                    break;
                case "pbESP_CONN_3_1":
                    Immagine = pbESP_CONN_3_1;
                    break;
                case "pbESP_CONN_3_2":
                    Immagine = pbESP_CONN_3_2;
                    break;
                case "pbESP_CONN_3_3":
                    Immagine = pbESP_CONN_3_3;
                    break;
                case "pbESP_CONN_3_4":
                    Immagine = pbESP_CONN_3_4;
                    break;
                case "pbESP_CONN_3_5":
                    Immagine = pbESP_CONN_3_5;
                    break;
                case "pbESP_TERM_3_1":
                    Immagine = pbESP_TERM_3_1;
                    break;
                case "pbESP_TERM_3_2":
                    Immagine = pbESP_TERM_3_2;
                    break;
                case "pbESP_TERM_3_3":
                    Immagine = pbESP_TERM_3_3;
                    break;
                case "pbESP_TERM_3_4":
                    Immagine = pbESP_TERM_3_4;
                    break;
                case "pbESP_TERM_3_5":
                    Immagine = pbESP_TERM_3_5;
                    break;
                case "pbESP_4":
                    Immagine = pbESP_4;
                    break;
                case "pbESP_CONN_4_1":
                    Immagine = pbESP_CONN_4_1;
                    break;
                case "pbESP_CONN_4_2":
                    Immagine = pbESP_CONN_4_2;
                    break;
                case "pbESP_CONN_4_3":
                    Immagine = pbESP_CONN_4_3;
                    break;
                case "pbESP_CONN_4_4":
                    Immagine = pbESP_CONN_4_4;
                    break;
                case "pbESP_CONN_4_5":
                    Immagine = pbESP_CONN_4_5;
                    break;
                case "pbESP_TERM_4_1":
                    Immagine = pbESP_TERM_4_1;
                    break;
                case "pbESP_TERM_4_2":
                    Immagine = pbESP_TERM_4_2;
                    break;
                case "pbESP_TERM_4_3":
                    Immagine = pbESP_TERM_4_3;
                    break;
                case "pbESP_TERM_4_4":
                    Immagine = pbESP_TERM_4_4;
                    break;
                case "pbESP_TERM_4_5":
                    Immagine = pbESP_TERM_4_5;
                    break;
                case "pbESP_5":
                    Immagine = pbESP_5;
                    break;
                case "pbESP_CONN_5_1":
                    Immagine = pbESP_CONN_5_1;
                    break;
                case "pbESP_CONN_5_2":
                    Immagine = pbESP_CONN_5_2;
                    break;
                case "pbESP_CONN_5_3":
                    Immagine = pbESP_CONN_5_3;
                    break;
                case "pbESP_CONN_5_4":
                    Immagine = pbESP_CONN_5_4;
                    break;
                case "pbESP_CONN_5_5":
                    Immagine = pbESP_CONN_5_5;
                    break;
                case "pbESP_TERM_5_1":
                    Immagine = pbESP_TERM_5_1;
                    break;
                case "pbESP_TERM_5_2":
                    Immagine = pbESP_TERM_5_2;
                    break;
                case "pbESP_TERM_5_3":
                    Immagine = pbESP_TERM_5_3;
                    break;
                case "pbESP_TERM_5_4":
                    Immagine = pbESP_TERM_5_4;
                    break;
                case "pbESP_TERM_5_5":
                    Immagine = pbESP_TERM_5_5;
                    break;
                case "pbESP_6":
                    Immagine = pbESP_6;
                    break;
                case "pbESP_CONN_6_1":
                    Immagine = pbESP_CONN_6_1;
                    break;
                case "pbESP_CONN_6_2":
                    Immagine = pbESP_CONN_6_2;
                    break;
                case "pbESP_CONN_6_3":
                    Immagine = pbESP_CONN_6_3;
                    break;
                case "pbESP_CONN_6_4":
                    Immagine = pbESP_CONN_6_4;
                    break;
                case "pbESP_CONN_6_5":
                    Immagine = pbESP_CONN_6_5;
                    break;
                case "pbESP_TERM_6_1":
                    Immagine = pbESP_TERM_6_1;
                    break;
                case "pbESP_TERM_6_2":
                    Immagine = pbESP_TERM_6_2;
                    break;
                case "pbESP_TERM_6_3":
                    Immagine = pbESP_TERM_6_3;
                    break;
                case "pbESP_TERM_6_4":
                    Immagine = pbESP_TERM_6_4;
                    break;
                case "pbESP_TERM_6_5":
                    Immagine = pbESP_TERM_6_5;
                    break;
                case "pbESP_7":
                    Immagine = pbESP_7;
                    break;
                case "pbESP_CONN_7_1":
                    Immagine = pbESP_CONN_7_1;
                    break;
                case "pbESP_CONN_7_2":
                    Immagine = pbESP_CONN_7_2;
                    break;
                case "pbESP_CONN_7_3":
                    Immagine = pbESP_CONN_7_3;
                    break;
                case "pbESP_CONN_7_4":
                    Immagine = pbESP_CONN_7_4;
                    break;
                case "pbESP_CONN_7_5":
                    Immagine = pbESP_CONN_7_5;
                    break;
                case "pbESP_TERM_7_1":
                    Immagine = pbESP_TERM_7_1;
                    break;
                case "pbESP_TERM_7_2":
                    Immagine = pbESP_TERM_7_2;
                    break;
                case "pbESP_TERM_7_3":
                    Immagine = pbESP_TERM_7_3;
                    break;
                case "pbESP_TERM_7_4":
                    Immagine = pbESP_TERM_7_4;
                    break;
                case "pbESP_TERM_7_5":
                    Immagine = pbESP_TERM_7_5;
                    break;
                case "pbESP_8":
                    Immagine = pbESP_8;
                    break;
                case "pbESP_CONN_8_1":
                    Immagine = pbESP_CONN_8_1;
                    break;
                case "pbESP_CONN_8_2":
                    Immagine = pbESP_CONN_8_2;
                    break;
                case "pbESP_CONN_8_3":
                    Immagine = pbESP_CONN_8_3;
                    break;
                case "pbESP_CONN_8_4":
                    Immagine = pbESP_CONN_8_4;
                    break;
                case "pbESP_CONN_8_5":
                    Immagine = pbESP_CONN_8_5;
                    break;
                case "pbESP_TERM_8_1":
                    Immagine = pbESP_TERM_8_1;
                    break;
                case "pbESP_TERM_8_2":
                    Immagine = pbESP_TERM_8_2;
                    break;
                case "pbESP_TERM_8_3":
                    Immagine = pbESP_TERM_8_3;
                    break;
                case "pbESP_TERM_8_4":
                    Immagine = pbESP_TERM_8_4;
                    break;
                case "pbESP_TERM_8_5":
                    Immagine = pbESP_TERM_8_5;
                    break;
                case "pbESP_9":
                    Immagine = pbESP_9;
                    break;
                case "pbESP_CONN_9_1":
                    Immagine = pbESP_CONN_9_1;
                    break;
                case "pbESP_CONN_9_2":
                    Immagine = pbESP_CONN_9_2;
                    break;
                case "pbESP_CONN_9_3":
                    Immagine = pbESP_CONN_9_3;
                    break;
                case "pbESP_CONN_9_4":
                    Immagine = pbESP_CONN_9_4;
                    break;
                case "pbESP_CONN_9_5":
                    Immagine = pbESP_CONN_9_5;
                    break;
                case "pbESP_TERM_9_1":
                    Immagine = pbESP_TERM_9_1;
                    break;
                case "pbESP_TERM_9_2":
                    Immagine = pbESP_TERM_9_2;
                    break;
                case "pbESP_TERM_9_3":
                    Immagine = pbESP_TERM_9_3;
                    break;
                case "pbESP_TERM_9_4":
                    Immagine = pbESP_TERM_9_4;
                    break;
                case "pbESP_TERM_9_5":
                    Immagine = pbESP_TERM_9_5;
                    break;
                // From group 10 the group number has two digits. "pbESP_CONN_10_1" and
                // "pbESP_CONN_1_1" are different labels, so neither lookup can return the other's
                // field. There is no label "pbESP_CONN_1_10", because slots stop at 5.
                case "pbESP_10":
                    Immagine = pbESP_10;
                    break;
                case "pbESP_CONN_10_1":
                    Immagine = pbESP_CONN_10_1;
                    break;
                case "pbESP_CONN_10_2":
                    Immagine = pbESP_CONN_10_2;
                    break;
                case "pbESP_CONN_10_3":
                    Immagine = pbESP_CONN_10_3;
                    break;
                case "pbESP_CONN_10_4":
                    Immagine = pbESP_CONN_10_4;
                    break;
                case "pbESP_CONN_10_5":
                    Immagine = pbESP_CONN_10_5;
                    break;
                case "pbESP_TERM_10_1":
                    Immagine = pbESP_TERM_10_1;
                    break;
                case "pbESP_TERM_10_2":
                    Immagine = pbESP_TERM_10_2;
                    break;
                case "pbESP_TERM_10_3":
                    Immagine = pbESP_TERM_10_3;
                    break;
                case "pbESP_TERM_10_4":
                    Immagine = pbESP_TERM_10_4;
                    break;
                case "pbESP_TERM_10_5":
                    Immagine = pbESP_TERM_10_5;
                    break;
                case "pbESP_11":
                    Immagine = pbESP_11;
                    break;
                case "pbESP_CONN_11_1":
                    Immagine = pbESP_CONN_11_1;
                    break;
                case "pbESP_CONN_11_2":
                    Immagine = pbESP_CONN_11_2;
                    break;
                case "pbESP_CONN_11_3":
                    Immagine = pbESP_CONN_11_3;
                    break;
                case "pbESP_CONN_11_4":
                    Immagine = pbESP_CONN_11_4;
                    break;
                case "pbESP_CONN_11_5":
                    Immagine = pbESP_CONN_11_5;
                    break;
                case "pbESP_TERM_11_1":
                    Immagine = pbESP_TERM_11_1;
                    break;
                case "pbESP_TERM_11_2":
                    Immagine = pbESP_TERM_11_2;
                    break;
                case "pbESP_TERM_11_3":
                    Immagine = pbESP_TERM_11_3;
                    break;
                case "pbESP_TERM_11_4":
                    Immagine = pbESP_TERM_11_4;
                    break;
                case "pbESP_TERM_11_5":
                    Immagine = pbESP_TERM_11_5;
                    break;
                case "pbESP_12":
                    Immagine = pbESP_12;
                    break;
                case "pbESP_CONN_12_1":
                    Immagine = pbESP_CONN_12_1;
                    break;
                case "pbESP_CONN_12_2":
                    Immagine = pbESP_CONN_12_2;
                    break;
                case "pbESP_CONN_12_3":
                    Immagine = pbESP_CONN_12_3;
                    break;
                case "pbESP_CONN_12_4":
                    Immagine = pbESP_CONN_12_4;
                    break;
                case "pbESP_CONN_12_5":
                    Immagine = pbESP_CONN_12_5;
                    break;
                case "pbESP_TERM_12_1":
                    Immagine = pbESP_TERM_12_1;
                    break;
                case "pbESP_TERM_12_2":
                    Immagine = pbESP_TERM_12_2;
                    break;
                case "pbESP_TERM_12_3":
                    Immagine = pbESP_TERM_12_3;
                    break;
                case "pbESP_TERM_12_4":
                    Immagine = pbESP_TERM_12_4;
                    break;
                case "pbESP_TERM_12_5":
                    Immagine = pbESP_TERM_12_5;
                    break;
                case "pbESP_13":
                    Immagine = pbESP_13;
                    break;
                case "pbESP_CONN_13_1":
                    Immagine = pbESP_CONN_13_1;
                    break;
                case "pbESP_CONN_13_2":
                    Immagine = pbESP_CONN_13_2;
                    break;
                case "pbESP_CONN_13_3":
                    Immagine = pbESP_CONN_13_3;
                    break;
                case "pbESP_CONN_13_4":
                    Immagine = pbESP_CONN_13_4;
                    break;
                case "pbESP_CONN_13_5":
                    Immagine = pbESP_CONN_13_5;
                    break;
                case "pbESP_TERM_13_1":
                    Immagine = pbESP_TERM_13_1;
                    break;
                case "pbESP_TERM_13_2":
                    Immagine = pbESP_TERM_13_2;
                    break;
                case "pbESP_TERM_13_3":
                    Immagine = pbESP_TERM_13_3;
                    break;
                case "pbESP_TERM_13_4":
                    Immagine = pbESP_TERM_13_4;
                    break;
                case "pbESP_TERM_13_5":
                    Immagine = pbESP_TERM_13_5;
                    break;
                case "pbESP_14":
                    Immagine = pbESP_14;
                    break;
                case "pbESP_CONN_14_1":
                    Immagine = pbESP_CONN_14_1;
                    break;
                case "pbESP_CONN_14_2":
                    Immagine = pbESP_CONN_14_2;
                    break;
                case "pbESP_CONN_14_3":
                    Immagine = pbESP_CONN_14_3;
                    break;
                case "pbESP_CONN_14_4":
                    Immagine = pbESP_CONN_14_4;
                    break;
                case "pbESP_CONN_14_5":
                    Immagine = pbESP_CONN_14_5;
                    break;
                case "pbESP_TERM_14_1":
                    Immagine = pbESP_TERM_14_1;
                    break;
                case "pbESP_TERM_14_2":
                    Immagine = pbESP_TERM_14_2;
                    break;
                case "pbESP_TERM_14_3":
                    Immagine = pbESP_TERM_14_3;
                    break;
                case "pbESP_TERM_14_4":
                    Immagine = pbESP_TERM_14_4;
                    break;
                case "pbESP_TERM_14_5":
                    Immagine = pbESP_TERM_14_5;
                    break;
                case "pbESP_15":
                    Immagine = pbESP_15;
                    break;
                case "pbESP_CONN_15_1":
                    Immagine = pbESP_CONN_15_1;
                    break;
                case "pbESP_CONN_15_2":
                    Immagine = pbESP_CONN_15_2;
                    break;
                case "pbESP_CONN_15_3":
                    Immagine = pbESP_CONN_15_3;
                    break;
                case "pbESP_CONN_15_4":
                    Immagine = pbESP_CONN_15_4;
                    break;
                case "pbESP_CONN_15_5":
                    Immagine = pbESP_CONN_15_5;
                    break;
                case "pbESP_TERM_15_1":
                    Immagine = pbESP_TERM_15_1;
                    break;
                case "pbESP_TERM_15_2":
                    Immagine = pbESP_TERM_15_2;
                    break;
                case "pbESP_TERM_15_3":
                    Immagine = pbESP_TERM_15_3;
                    break;
                case "pbESP_TERM_15_4":
                    Immagine = pbESP_TERM_15_4;
                    break;
                case "pbESP_TERM_15_5":
                    Immagine = pbESP_TERM_15_5;
                    break;
                case "pbESP_16":
                    Immagine = pbESP_16;
                    break;
                case "pbESP_CONN_16_1":
                    Immagine = pbESP_CONN_16_1;
                    break;
                case "pbESP_CONN_16_2":
                    Immagine = pbESP_CONN_16_2;
                    break;
                case "pbESP_CONN_16_3":
                    Immagine = pbESP_CONN_16_3;
                    break;
                case "pbESP_CONN_16_4":
                    Immagine = pbESP_CONN_16_4;
                    break;
                case "pbESP_CONN_16_5":
                    Immagine = pbESP_CONN_16_5;
                    break;
                case "pbESP_TERM_16_1":
                    Immagine = pbESP_TERM_16_1;
                    break;
                case "pbESP_TERM_16_2":
                    Immagine = pbESP_TERM_16_2;
                    break;
                case "pbESP_TERM_16_3":
                    Immagine = pbESP_TERM_16_3;
                    break;
                case "pbESP_TERM_16_4":
                    Immagine = pbESP_TERM_16_4;
                    break;
                case "pbESP_TERM_16_5":
                    Immagine = pbESP_TERM_16_5;
                    break;
                case "pbESP_17":
                    Immagine = pbESP_17;
                    break;
                case "pbESP_CONN_17_1":
                    Immagine = pbESP_CONN_17_1;
                    break;
                case "pbESP_CONN_17_2":
                    Immagine = pbESP_CONN_17_2;
                    break;
                case "pbESP_CONN_17_3":
                    Immagine = pbESP_CONN_17_3;
                    break;
                case "pbESP_CONN_17_4":
                    Immagine = pbESP_CONN_17_4;
                    break;
                case "pbESP_CONN_17_5":
                    Immagine = pbESP_CONN_17_5;
                    break;
                case "pbESP_TERM_17_1":
                    Immagine = pbESP_TERM_17_1;
                    break;
                case "pbESP_TERM_17_2":
                    Immagine = pbESP_TERM_17_2;
                    break;
                case "pbESP_TERM_17_3":
                    Immagine = pbESP_TERM_17_3;
                    break;
                case "pbESP_TERM_17_4":
                    Immagine = pbESP_TERM_17_4;
                    break;
                case "pbESP_TERM_17_5":
                    Immagine = pbESP_TERM_17_5;
                    break;
                case "pbESP_18":
                    Immagine = pbESP_18;
                    break;
                case "pbESP_CONN_18_1":
                    Immagine = pbESP_CONN_18_1;
                    break;
                case "pbESP_CONN_18_2":
                    Immagine = pbESP_CONN_18_2;
                    break;
                case "pbESP_CONN_18_3":
                    Immagine = pbESP_CONN_18_3;
                    break;
                case "pbESP_CONN_18_4":
                    Immagine = pbESP_CONN_18_4;
                    break;
                case "pbESP_CONN_18_5":
                    Immagine = pbESP_CONN_18_5;
                    break;
                case "pbESP_TERM_18_1":
                    Immagine = pbESP_TERM_18_1;
                    break;
                case "pbESP_TERM_18_2":
                    Immagine = pbESP_TERM_18_2;
                    break;
                case "pbESP_TERM_18_3":
                    Immagine = pbESP_TERM_18_3;
                    break;
                case "pbESP_TERM_18_4":
                    Immagine = pbESP_TERM_18_4;
                    break;
                case "pbESP_TERM_18_5":
                    Immagine = pbESP_TERM_18_5;
                    break;
                case "pbESP_19":
                    Immagine = pbESP_19;
                    break;
                case "pbESP_CONN_19_1":
                    Immagine = pbESP_CONN_19_1;
                    break;
                case "pbESP_CONN_19_2":
                    Immagine = pbESP_CONN_19_2;
                    break;
                case "pbESP_CONN_19_3":
                    Immagine = pbESP_CONN_19_3;
                    break;
                case "pbESP_CONN_19_4":
                    Immagine = pbESP_CONN_19_4;
                    break;
                case "pbESP_CONN_19_5":
                    Immagine = pbESP_CONN_19_5;
                    break;
                case "pbESP_TERM_19_1":
                    Immagine = pbESP_TERM_19_1;
                    break;
                case "pbESP_TERM_19_2":
                    Immagine = pbESP_TERM_19_2;
                    break;
                case "pbESP_TERM_19_3":
                    Immagine = pbESP_TERM_19_3;
                    break;
                case "pbESP_TERM_19_4":
                    Immagine = pbESP_TERM_19_4;
                    break;
                case "pbESP_TERM_19_5":
                    Immagine = pbESP_TERM_19_5;
                    break;
                case "pbESP_20":
                    Immagine = pbESP_20;
                    break;
                // For group 20, as in every other group, the bare label "pbESP_20" names a field
                // separate from its CONN and TERM slots. Asking for "pbESP_20_1", without CONN or
                // TERM, returns null.
                case "pbESP_CONN_20_1":
                    Immagine = pbESP_CONN_20_1;
                    break;
                case "pbESP_CONN_20_2":
                    Immagine = pbESP_CONN_20_2;
                    break;
                case "pbESP_CONN_20_3":
                    Immagine = pbESP_CONN_20_3;
                    break;
                case "pbESP_CONN_20_4":
                    Immagine = pbESP_CONN_20_4;
                    break;
                case "pbESP_CONN_20_5":
                    Immagine = pbESP_CONN_20_5;
                    break;
                case "pbESP_TERM_20_1":
                    Immagine = pbESP_TERM_20_1;
                    break;
                case "pbESP_TERM_20_2":
                    Immagine = pbESP_TERM_20_2;
                    break;
                case "pbESP_TERM_20_3":
                    Immagine = pbESP_TERM_20_3;
                    break;
                case "pbESP_TERM_20_4":
                    Immagine = pbESP_TERM_20_4;
                    break;
                case "pbESP_TERM_20_5":
                    Immagine = pbESP_TERM_20_5;
                    break;
                case "pbESP_21":
                    Immagine = pbESP_21;
                    break;
                case "pbESP_CONN_21_1":
                    Immagine = pbESP_CONN_21_1;
                    break;
                case "pbESP_CONN_21_2":
                    Immagine = pbESP_CONN_21_2;
                    break;
                case "pbESP_CONN_21_3":
                    Immagine = pbESP_CONN_21_3;
                    break;
                case "pbESP_CONN_21_4":
                    Immagine = pbESP_CONN_21_4;
                    break;
                case "pbESP_CONN_21_5":
                    Immagine = pbESP_CONN_21_5;
                    break;
                case "pbESP_TERM_21_1":
                    Immagine = pbESP_TERM_21_1;
                    break;
                case "pbESP_TERM_21_2":
                    Immagine = pbESP_TERM_21_2;
                    break;
                case "pbESP_TERM_21_3":
                    Immagine = pbESP_TERM_21_3;
                    break;
                case "pbESP_TERM_21_4":
                    Immagine = pbESP_TERM_21_4;
                    break;
                case "pbESP_TERM_21_5":
                    Immagine = pbESP_TERM_21_5;
                    break;
                case "pbESP_22":
                    Immagine = pbESP_22;
                    break;
                case "pbESP_CONN_22_1":
                    Immagine = pbESP_CONN_22_1;
                    break;
                case "pbESP_CONN_22_2":
                    Immagine = pbESP_CONN_22_2;
                    break;
                case "pbESP_CONN_22_3":
                    Immagine = pbESP_CONN_22_3;
                    break;
                case "pbESP_CONN_22_4":
                    Immagine = pbESP_CONN_22_4;
                    break;
                case "pbESP_CONN_22_5":
                    Immagine = pbESP_CONN_22_5;
                    break;
                case "pbESP_TERM_22_1":
                    Immagine = pbESP_TERM_22_1;
                    break;
                case "pbESP_TERM_22_2":
                    Immagine = pbESP_TERM_22_2;
                    break;
                case "pbESP_TERM_22_3":
                    Immagine = pbESP_TERM_22_3;
                    break;
                case "pbESP_TERM_22_4":
                    Immagine = pbESP_TERM_22_4;
                    break;
                case "pbESP_TERM_22_5":
                    Immagine = pbESP_TERM_22_5;
                    break;
                case "pbESP_23":
                    Immagine = pbESP_23;
                    break;
                case "pbESP_CONN_23_1":
                    Immagine = pbESP_CONN_23_1;
                    break;
                case "pbESP_CONN_23_2":
                    Immagine = pbESP_CONN_23_2;
                    break;
                case "pbESP_CONN_23_3":
                    Immagine = pbESP_CONN_23_3;
                    break;
                case "pbESP_CONN_23_4":
                    Immagine = pbESP_CONN_23_4;
                    break;
                case "pbESP_CONN_23_5":
                    Immagine = pbESP_CONN_23_5;
                    break;
                case "pbESP_TERM_23_1":
                    Immagine = pbESP_TERM_23_1;
                    break;
                case "pbESP_TERM_23_2":
                    Immagine = pbESP_TERM_23_2;
                    break;
                case "pbESP_TERM_23_3":
                    Immagine = pbESP_TERM_23_3;
                    break;
                case "pbESP_TERM_23_4":
                    Immagine = pbESP_TERM_23_4;
                    break;
                case "pbESP_TERM_23_5":
                    Immagine = pbESP_TERM_23_5;
                    break;
                case "pbESP_24":
                    Immagine = pbESP_24;
                    break;
                case "pbESP_CONN_24_1":
                    Immagine = pbESP_CONN_24_1;
                    break;
                case "pbESP_CONN_24_2":
                    Immagine = pbESP_CONN_24_2;
                    break;
                case "pbESP_CONN_24_3":
                    Immagine = pbESP_CONN_24_3;
                    break;
                case "pbESP_CONN_24_4":
                    Immagine = pbESP_CONN_24_4;
                    break;
                case "pbESP_CONN_24_5":
                    Immagine = pbESP_CONN_24_5;
                    break;
                case "pbESP_TERM_24_1":
                    Immagine = pbESP_TERM_24_1;
                    break;
                case "pbESP_TERM_24_2":
                    Immagine = pbESP_TERM_24_2;
                    break;
                case "pbESP_TERM_24_3":
                    Immagine = pbESP_TERM_24_3;
                    break;
                case "pbESP_TERM_24_4":
                    Immagine = pbESP_TERM_24_4;
                    break;
                case "pbESP_TERM_24_5":
                    Immagine = pbESP_TERM_24_5;
                    break;
                case "pbESP_25":
                    Immagine = pbESP_25;
                    break;
                case "pbESP_CONN_25_1":
                    Immagine = pbESP_CONN_25_1;
                    break;
                case "pbESP_CONN_25_2":
                    Immagine = pbESP_CONN_25_2;
                    break;
                case "pbESP_CONN_25_3":
                    Immagine = pbESP_CONN_25_3;
                    break;
                case "pbESP_CONN_25_4":
                    Immagine = pbESP_CONN_25_4;
                    break;
                case "pbESP_CONN_25_5":
                    Immagine = pbESP_CONN_25_5;
                    break;
                case "pbESP_TERM_25_1":
                    Immagine = pbESP_TERM_25_1;
                    break;
                case "pbESP_TERM_25_2":
                    Immagine = pbESP_TERM_25_2;
                    break;
                case "pbESP_TERM_25_3":
                    Immagine = pbESP_TERM_25_3;
                    break;
                case "pbESP_TERM_25_4":
                    Immagine = pbESP_TERM_25_4;
                    break;
                case "pbESP_TERM_25_5":
                    Immagine = pbESP_TERM_25_5;
                    break;
                case "pbESP_26":
                    Immagine = pbESP_26;
                    break;
                case "pbESP_CONN_26_1":
                    Immagine = pbESP_CONN_26_1;
                    break;
                case "pbESP_CONN_26_2":
                    Immagine = pbESP_CONN_26_2;
                    break;
                case "pbESP_CONN_26_3":
                    Immagine = pbESP_CONN_26_3;
                    break;
                case "pbESP_CONN_26_4":
                    Immagine = pbESP_CONN_26_4;
                    break;
                case "pbESP_CONN_26_5":
                    Immagine = pbESP_CONN_26_5;
                    break;
                case "pbESP_TERM_26_1":
                    Immagine = pbESP_TERM_26_1;
                    break;
                case "pbESP_TERM_26_2":
                    Immagine = pbESP_TERM_26_2;
                    break;
                case "pbESP_TERM_26_3":
                    Immagine = pbESP_TERM_26_3;
                    break;
                case "pbESP_TERM_26_4":
                    Immagine = pbESP_TERM_26_4;
                    break;
                case "pbESP_TERM_26_5":
                    Immagine = pbESP_TERM_26_5;
                    break;
                case "pbESP_27":
                    Immagine = pbESP_27;
                    break;
                case "pbESP_CONN_27_1":
                    Immagine = pbESP_CONN_27_1;
                    break;
                case "pbESP_CONN_27_2":
                    Immagine = pbESP_CONN_27_2;
                    break;
                case "pbESP_CONN_27_3":
                    Immagine = pbESP_CONN_27_3;
                    break;
                case "pbESP_CONN_27_4":
                    Immagine = pbESP_CONN_27_4;
                    break;
                case "pbESP_CONN_27_5":
                    Immagine = pbESP_CONN_27_5;
                    break;
                case "pbESP_TERM_27_1":
                    Immagine = pbESP_TERM_27_1;
                    break;
                case "pbESP_TERM_27_2":
                    Immagine = pbESP_TERM_27_2;
                    break;
                case "pbESP_TERM_27_3":
                    Immagine = pbESP_TERM_27_3;
                    break;
                case "pbESP_TERM_27_4":
                    Immagine = pbESP_TERM_27_4;
                    break;
                case "pbESP_TERM_27_5":
                    Immagine = pbESP_TERM_27_5;
                    break;
                case "pbESP_28":
                    Immagine = pbESP_28;
                    break;
                case "pbESP_CONN_28_1":
                    Immagine = pbESP_CONN_28_1;
                    break;
                case "pbESP_CONN_28_2":
                    Immagine = pbESP_CONN_28_2;
                    break;
                case "pbESP_CONN_28_3":
                    Immagine = pbESP_CONN_28_3;
                    break;
                case "pbESP_CONN_28_4":
                    Immagine = pbESP_CONN_28_4;
                    break;
                case "pbESP_CONN_28_5":
                    Immagine = pbESP_CONN_28_5;
                    break;
                case "pbESP_TERM_28_1":
                    Immagine = pbESP_TERM_28_1;
                    break;
                case "pbESP_TERM_28_2":
                    Immagine = pbESP_TERM_28_2;
                    break;
                case "pbESP_TERM_28_3":
                    Immagine = pbESP_TERM_28_3;
                    break;
                case "pbESP_TERM_28_4":
                    Immagine = pbESP_TERM_28_4;
                    break;
                case "pbESP_TERM_28_5":
                    Immagine = pbESP_TERM_28_5;
                    break;
                case "pbESP_29":
                    Immagine = pbESP_29;
                    break;
                case "pbESP_CONN_29_1":
                    Immagine = pbESP_CONN_29_1;
                    break;
                case "pbESP_CONN_29_2":
                    Immagine = pbESP_CONN_29_2;
                    break;
                case "pbESP_CONN_29_3":
                    Immagine = pbESP_CONN_29_3;
                    break;
                case "pbESP_CONN_29_4":
                    Immagine = pbESP_CONN_29_4;
                    break;
                case "pbESP_CONN_29_5":
                    Immagine = pbESP_CONN_29_5;
                    break;
                case "pbESP_TERM_29_1":
                    Immagine = pbESP_TERM_29_1;
                    break;
                case "pbESP_TERM_29_2":
                    Immagine = pbESP_TERM_29_2;
                    break;
                case "pbESP_TERM_29_3":
                    Immagine = pbESP_TERM_29_3;
                    break;
                case "pbESP_TERM_29_4":
                    Immagine = pbESP_TERM_29_4;
                    break;
                case "pbESP_TERM_29_5":
                    Immagine = pbESP_TERM_29_5;
                    break;
                case "pbESP_30":
                    Immagine = pbESP_30;
                    break;
                case "pbESP_CONN_30_1":
                    Immagine = pbESP_CONN_30_1;
                    break;
                case "pbESP_CONN_30_2":
                    Immagine = pbESP_CONN_30_2;
                    break;
                case "pbESP_CONN_30_3":
                    Immagine = pbESP_CONN_30_3;
                    break;
                case "pbESP_CONN_30_4":
                    Immagine = pbESP_CONN_30_4;
                    break;
                case "pbESP_CONN_30_5":
                    Immagine = pbESP_CONN_30_5;
                    break;
                case "pbESP_TERM_30_1":
                    Immagine = pbESP_TERM_30_1;
                    break;
                case "pbESP_TERM_30_2":
                    Immagine = pbESP_TERM_30_2;
                    break;
                case "pbESP_TERM_30_3":
                    Immagine = pbESP_TERM_30_3;
                    break;
                case "pbESP_TERM_30_4":
                    Immagine = pbESP_TERM_30_4;
                    break;
                case "pbESP_TERM_30_5":
                    Immagine = pbESP_TERM_30_5;
                    break;
                case "pbESP_31":
                    Immagine = pbESP_31;
                    break;
                case "pbESP_CONN_31_1":
                    Immagine = pbESP_CONN_31_1;
                    break;
                case "pbESP_CONN_31_2":
                    Immagine = pbESP_CONN_31_2;
                    break;
                case "pbESP_CONN_31_3":
                    Immagine = pbESP_CONN_31_3;
                    break;
                case "pbESP_CONN_31_4":
                    Immagine = pbESP_CONN_31_4;
                    break;
                case "pbESP_CONN_31_5":
                    Immagine = pbESP_CONN_31_5;
                    break;
                case "pbESP_TERM_31_1":
                    Immagine = pbESP_TERM_31_1;
                    break;
                case "pbESP_TERM_31_2":
                    Immagine = pbESP_TERM_31_2;
                    break;
                case "pbESP_TERM_31_3":
                    Immagine = pbESP_TERM_31_3;
                    break;
                case "pbESP_TERM_31_4":
                    Immagine = pbESP_TERM_31_4;
                    break;
                case "pbESP_TERM_31_5":
                    Immagine = pbESP_TERM_31_5;
                    break;
                case "pbESP_32":
                    Immagine = pbESP_32;
                    break;
                case "pbESP_CONN_32_1":
                    Immagine = pbESP_CONN_32_1;
                    break;
                case "pbESP_CONN_32_2":
                    Immagine = pbESP_CONN_32_2;
                    break;
                case "pbESP_CONN_32_3":
                    Immagine = pbESP_CONN_32_3;
                    break;
                case "pbESP_CONN_32_4":
                    Immagine = pbESP_CONN_32_4;
                    break;
                case "pbESP_CONN_32_5":
                    Immagine = pbESP_CONN_32_5;
                    break;
                case "pbESP_TERM_32_1":
                    Immagine = pbESP_TERM_32_1;
                    break;
                case "pbESP_TERM_32_2":
                    Immagine = pbESP_TERM_32_2;
                    break;
                case "pbESP_TERM_32_3":
                    Immagine = pbESP_TERM_32_3;
                    break;
                case "pbESP_TERM_32_4":
                    Immagine = pbESP_TERM_32_4;
                    break;
                case "pbESP_TERM_32_5":
                    Immagine = pbESP_TERM_32_5;
                    break;
                case "pbESP_33":
                    Immagine = pbESP_33;
                    break;
                case "pbESP_CONN_33_1":
                    Immagine = pbESP_CONN_33_1;
                    break;
                case "pbESP_CONN_33_2":
                    Immagine = pbESP_CONN_33_2;
                    break;
                case "pbESP_CONN_33_3":
                    Immagine = pbESP_CONN_33_3;
                    break;
                case "pbESP_CONN_33_4":
                    Immagine = pbESP_CONN_33_4;
                    break;
                case "pbESP_CONN_33_5":
                    Immagine = pbESP_CONN_33_5;
                    break;
                case "pbESP_TERM_33_1":
                    Immagine = pbESP_TERM_33_1;
                    break;
                case "pbESP_TERM_33_2":
                    Immagine = pbESP_TERM_33_2;
                    break;
                case "pbESP_TERM_33_3":
                    Immagine = pbESP_TERM_33_3;
                    break;
                case "pbESP_TERM_33_4":
                    Immagine = pbESP_TERM_33_4;
                    break;
                case "pbESP_TERM_33_5":
                    Immagine = pbESP_TERM_33_5;
                    break;
                case "pbESP_34":
                    Immagine = pbESP_34;
                    break;
                case "pbESP_CONN_34_1":
                    Immagine = pbESP_CONN_34_1;
                    break;
                case "pbESP_CONN_34_2":
                    Immagine = pbESP_CONN_34_2;
                    break;
                case "pbESP_CONN_34_3":
                    Immagine = pbESP_CONN_34_3;
                    break;
                case "pbESP_CONN_34_4":
                    Immagine = pbESP_CONN_34_4;
                    break;
                case "pbESP_CONN_34_5":
                    Immagine = pbESP_CONN_34_5;
                    break;
                case "pbESP_TERM_34_1":
                    Immagine = pbESP_TERM_34_1;
                    break;
                case "pbESP_TERM_34_2":
                    Immagine = pbESP_TERM_34_2;
                    break;
                case "pbESP_TERM_34_3":
                    Immagine = pbESP_TERM_34_3;
                    break;
                case "pbESP_TERM_34_4":
                    Immagine = pbESP_TERM_34_4;
                    break;
                case "pbESP_TERM_34_5":
                    Immagine = pbESP_TERM_34_5;
                    break;
                case "pbESP_35":
                    Immagine = pbESP_35;
                    break;
                case "pbESP_CONN_35_1":
                    Immagine = pbESP_CONN_35_1;
                    break;
                case "pbESP_CONN_35_2":
                    Immagine = pbESP_CONN_35_2;
                    break;
                case "pbESP_CONN_35_3":
                    Immagine = pbESP_CONN_35_3;
                    break;
                case "pbESP_CONN_35_4":
                    Immagine = pbESP_CONN_35_4;
                    break;
                case "pbESP_CONN_35_5":
                    Immagine = pbESP_CONN_35_5;
                    break;
                case "pbESP_TERM_35_1":
                    Immagine = pbESP_TERM_35_1;
                    break;
                case "pbESP_TERM_35_2":
                    Immagine = pbESP_TERM_35_2;
                    break;
                case "pbESP_TERM_35_3":
                    Immagine = pbESP_TERM_35_3;
                    break;
                case "pbESP_TERM_35_4":
                    Immagine = pbESP_TERM_35_4;
                    break;
                case "pbESP_TERM_35_5":
                    Immagine = pbESP_TERM_35_5;
                    break;
                case "pbESP_36":
                    Immagine = pbESP_36;
                    break;
                case "pbESP_CONN_36_1":
                    Immagine = pbESP_CONN_36_1;
                    break;
                case "pbESP_CONN_36_2":
                    Immagine = pbESP_CONN_36_2;
                    break;
                case "pbESP_CONN_36_3":
                    Immagine = pbESP_CONN_36_3;
                    break;
                case "pbESP_CONN_36_4":
                    Immagine = pbESP_CONN_36_4;
                    break;
                case "pbESP_CONN_36_5":
                    Immagine = pbESP_CONN_36_5;
                    break;
                case "pbESP_TERM_36_1":
                    Immagine = pbESP_TERM_36_1;
                    break;
                case "pbESP_TERM_36_2":
                    Immagine = pbESP_TERM_36_2;
                    break;
                case "pbESP_TERM_36_3":
                    Immagine = pbESP_TERM_36_3;
                    break;
                case "pbESP_TERM_36_4":
                    Immagine = pbESP_TERM_36_4;
                    break;
                case "pbESP_TERM_36_5":
                    Immagine = pbESP_TERM_36_5;
                    break;
                case "pbESP_37":
                    Immagine = pbESP_37;
                    break;
                case "pbESP_CONN_37_1":
                    Immagine = pbESP_CONN_37_1;
                    break;
                case "pbESP_CONN_37_2":
                    Immagine = pbESP_CONN_37_2;
                    break;
                case "pbESP_CONN_37_3":
                    Immagine = pbESP_CONN_37_3;
                    break;
                case "pbESP_CONN_37_4":
                    Immagine = pbESP_CONN_37_4;
                    break;
                case "pbESP_CONN_37_5":
                    Immagine = pbESP_CONN_37_5;
                    break;
                case "pbESP_TERM_37_1":
                    Immagine = pbESP_TERM_37_1;
                    break;
                case "pbESP_TERM_37_2":
                    Immagine = pbESP_TERM_37_2;
                    break;
                case "pbESP_TERM_37_3":
                    Immagine = pbESP_TERM_37_3;
                    break;
                case "pbESP_TERM_37_4":
                    Immagine = pbESP_TERM_37_4;
                    break;
                case "pbESP_TERM_37_5":
                    Immagine = pbESP_TERM_37_5;
                    break;
                case "pbESP_38":
                    Immagine = pbESP_38;
                    break;
                case "pbESP_CONN_38_1":
                    Immagine = pbESP_CONN_38_1;
                    break;
                case "pbESP_CONN_38_2":
                    Immagine = pbESP_CONN_38_2;
                    break;
                case "pbESP_CONN_38_3":
                    Immagine = pbESP_CONN_38_3;
                    break;
                case "pbESP_CONN_38_4":
                    Immagine = pbESP_CONN_38_4;
                    break;
                case "pbESP_CONN_38_5":
                    Immagine = pbESP_CONN_38_5;
                    break;
                case "pbESP_TERM_38_1":
                    Immagine = pbESP_TERM_38_1;
                    break;
                case "pbESP_TERM_38_2":
                    Immagine = pbESP_TERM_38_2;
                    break;
                case "pbESP_TERM_38_3":
                    Immagine = pbESP_TERM_38_3;
                    break;
                case "pbESP_TERM_38_4":
                    Immagine = pbESP_TERM_38_4;
                    break;
                case "pbESP_TERM_38_5":
                    Immagine = pbESP_TERM_38_5;
                    break;
                case "pbESP_39":
                    Immagine = pbESP_39;
                    break;
                case "pbESP_CONN_39_1":
                    Immagine = pbESP_CONN_39_1;
                    break;
                case "pbESP_CONN_39_2":
                    Immagine = pbESP_CONN_39_2;
                    break;
                case "pbESP_CONN_39_3":
                    Immagine = pbESP_CONN_39_3;
                    break;
                case "pbESP_CONN_39_4":
                    Immagine = pbESP_CONN_39_4;
                    break;
                case "pbESP_CONN_39_5":
                    Immagine = pbESP_CONN_39_5;
                    break;
                case "pbESP_TERM_39_1":
                    Immagine = pbESP_TERM_39_1;
                    break;
                case "pbESP_TERM_39_2":
                    Immagine = pbESP_TERM_39_2;
                    break;
                case "pbESP_TERM_39_3":
                    Immagine = pbESP_TERM_39_3;
                    break;
                case "pbESP_TERM_39_4":
                    Immagine = pbESP_TERM_39_4;
                    break;
                case "pbESP_TERM_39_5":
                    Immagine = pbESP_TERM_39_5;
                    break;
                case "pbESP_40":
                    Immagine = pbESP_40;
                    break;
                case "pbESP_CONN_40_1":
                    Immagine = pbESP_CONN_40_1;
                    break;
                case "pbESP_CONN_40_2":
                    Immagine = pbESP_CONN_40_2;
                    break;
                case "pbESP_CONN_40_3":
                    Immagine = pbESP_CONN_40_3;
                    break;
                case "pbESP_CONN_40_4":
                    Immagine = pbESP_CONN_40_4;
                    break;
                case "pbESP_CONN_40_5":
                    Immagine = pbESP_CONN_40_5;
                    break;
                case "pbESP_TERM_40_1":
                    Immagine = pbESP_TERM_40_1;
                    break;
                case "pbESP_TERM_40_2":
                    Immagine = pbESP_TERM_40_2;
                    break;
                case "pbESP_TERM_40_3":
                    Immagine = pbESP_TERM_40_3;
                    break;
                case "pbESP_TERM_40_4":
                    Immagine = pbESP_TERM_40_4;
                    break;
                case "pbESP_TERM_40_5":
                    Immagine = pbESP_TERM_40_5;
                    break;
                case "pbESP_41":
                    Immagine = pbESP_41;
                    break;
                case "pbESP_CONN_41_1":
                    Immagine = pbESP_CONN_41_1;
                    break;
                case "pbESP_CONN_41_2":
                    Immagine = pbESP_CONN_41_2;
                    break;
                case "pbESP_CONN_41_3":
                    Immagine = pbESP_CONN_41_3;
                    break;
                case "pbESP_CONN_41_4":
                    Immagine = pbESP_CONN_41_4;
                    break;
                case "pbESP_CONN_41_5":
                    Immagine = pbESP_CONN_41_5;
                    break;
                case "pbESP_TERM_41_1":
                    Immagine = pbESP_TERM_41_1;
                    break;
                case "pbESP_TERM_41_2":
                    Immagine = pbESP_TERM_41_2;
                    break;
                case "pbESP_TERM_41_3":
                    Immagine = pbESP_TERM_41_3;
                    break;
                case "pbESP_TERM_41_4":
                    Immagine = pbESP_TERM_41_4;
                    break;
                case "pbESP_TERM_41_5":
                    Immagine = pbESP_TERM_41_5;
                    break;
                case "pbESP_42":
                    Immagine = pbESP_42;
                    break;
                case "pbESP_CONN_42_1":
                    Immagine = pbESP_CONN_42_1;
                    break;
                case "pbESP_CONN_42_2":
                    Immagine = pbESP_CONN_42_2;
                    break;
                case "pbESP_CONN_42_3":
                    Immagine = pbESP_CONN_42_3;
                    break;
                case "pbESP_CONN_42_4":
                    Immagine = pbESP_CONN_42_4;
                    break;
                case "pbESP_CONN_42_5":
                    Immagine = pbESP_CONN_42_5;
                    break;
                case "pbESP_TERM_42_1":
                    Immagine = pbESP_TERM_42_1;
                    break;
                case "pbESP_TERM_42_2":
                    Immagine = pbESP_TERM_42_2;
                    break;
                case "pbESP_TERM_42_3":
                    Immagine = pbESP_TERM_42_3;
                    break;
                case "pbESP_TERM_42_4":
                    Immagine = pbESP_TERM_42_4;
                    break;
                case "pbESP_TERM_42_5":
                    Immagine = pbESP_TERM_42_5;
                    break;
                case "pbESP_43":
                    Immagine = pbESP_43;
                    break;
                case "pbESP_CONN_43_1":
                    Immagine = pbESP_CONN_43_1;
                    break;
                case "pbESP_CONN_43_2":
                    Immagine = pbESP_CONN_43_2;
                    break;
                case "pbESP_CONN_43_3":
                    Immagine = pbESP_CONN_43_3;
                    break;
                case "pbESP_CONN_43_4":
                    Immagine = pbESP_CONN_43_4;
                    break;
                case "pbESP_CONN_43_5":
                    Immagine = pbESP_CONN_43_5;
                    break;
                case "pbESP_TERM_43_1":
                    Immagine = pbESP_TERM_43_1;
                    break;
                case "pbESP_TERM_43_2":
                    Immagine = pbESP_TERM_43_2;
                    break;
                case "pbESP_TERM_43_3":
                    Immagine = pbESP_TERM_43_3;
                    break;
                case "pbESP_TERM_43_4":
                    Immagine = pbESP_TERM_43_4;
                    break;
                case "pbESP_TERM_43_5":
                    Immagine = pbESP_TERM_43_5;
                    break;
                case "pbESP_44":
                    Immagine = pbESP_44;
                    break;
                case "pbESP_CONN_44_1":
                    Immagine = pbESP_CONN_44_1;
                    break;
                case "pbESP_CONN_44_2":
                    Immagine = pbESP_CONN_44_2;
                    break;
                case "pbESP_CONN_44_3":
                    Immagine = pbESP_CONN_44_3;
                    break;
                case "pbESP_CONN_44_4":
                    Immagine = pbESP_CONN_44_4;
                    break;
                case "pbESP_CONN_44_5":
                    Immagine = pbESP_CONN_44_5;
                    break;
                case "pbESP_TERM_44_1":
                    Immagine = pbESP_TERM_44_1;
                    break;
                case "pbESP_TERM_44_2":
                    Immagine = pbESP_TERM_44_2;
                    break;
                case "pbESP_TERM_44_3":
                    Immagine = pbESP_TERM_44_3;
                    break;
                case "pbESP_TERM_44_4":
                    Immagine = pbESP_TERM_44_4;
                    break;
                case "pbESP_TERM_44_5":
                    Immagine = pbESP_TERM_44_5;
                    break;
                case "pbESP_45":
                    Immagine = pbESP_45;
                    break;
                case "pbESP_CONN_45_1":
                    Immagine = pbESP_CONN_45_1;
                    break;
                case "pbESP_CONN_45_2":
                    Immagine = pbESP_CONN_45_2;
                    break;
                case "pbESP_CONN_45_3":
                    Immagine = pbESP_CONN_45_3;
                    break;
                case "pbESP_CONN_45_4":
                    Immagine = pbESP_CONN_45_4;
                    break;
                case "pbESP_CONN_45_5":
                    Immagine = pbESP_CONN_45_5;
                    break;
                case "pbESP_TERM_45_1":
                    Immagine = pbESP_TERM_45_1;
                    break;
                case "pbESP_TERM_45_2":
                    Immagine = pbESP_TERM_45_2;
                    break;
                case "pbESP_TERM_45_3":
                    Immagine = pbESP_TERM_45_3;
                    break;
                case "pbESP_TERM_45_4":
                    Immagine = pbESP_TERM_45_4;
                    break;
                case "pbESP_TERM_45_5":
                    Immagine = pbESP_TERM_45_5;
                    break;
                case "pbESP_46":
                    Immagine = pbESP_46;
                    break;
                case "pbESP_CONN_46_1":
                    Immagine = pbESP_CONN_46_1;
                    break;
                case "pbESP_CONN_46_2":
                    Immagine = pbESP_CONN_46_2;
                    break;
                case "pbESP_CONN_46_3":
                    Immagine = pbESP_CONN_46_3;
                    break;
                case "pbESP_CONN_46_4":
                    Immagine = pbESP_CONN_46_4;
                    break;
                case "pbESP_CONN_46_5":
                    Immagine = pbESP_CONN_46_5;
                    break;
                case "pbESP_TERM_46_1":
                    Immagine = pbESP_TERM_46_1;
                    break;
                case "pbESP_TERM_46_2":
                    Immagine = pbESP_TERM_46_2;
                    break;
                case "pbESP_TERM_46_3":
                    Immagine = pbESP_TERM_46_3;
                    break;
                case "pbESP_TERM_46_4":
                    Immagine = pbESP_TERM_46_4;
                    break;
                case "pbESP_TERM_46_5":
                    Immagine = pbESP_TERM_46_5;
                    break;
                case "pbESP_47":
                    Immagine = pbESP_47;
                    break;
                case "pbESP_CONN_47_1":
                    Immagine = pbESP_CONN_47_1;
                    break;
                case "pbESP_CONN_47_2":
                    Immagine = pbESP_CONN_47_2;
                    break;
                case "pbESP_CONN_47_3":
                    Immagine = pbESP_CONN_47_3;
                    break;
                case "pbESP_CONN_47_4":
                    Immagine = pbESP_CONN_47_4;
                    break;
                case "pbESP_CONN_47_5":
                    Immagine = pbESP_CONN_47_5;
                    break;
                case "pbESP_TERM_47_1":
                    Immagine = pbESP_TERM_47_1;
                    break;
                case "pbESP_TERM_47_2":
                    Immagine = pbESP_TERM_47_2;
                    break;
                case "pbESP_TERM_47_3":
                    Immagine = pbESP_TERM_47_3;
                    break;
                case "pbESP_TERM_47_4":
                    Immagine = pbESP_TERM_47_4;
                    break;
                case "pbESP_TERM_47_5":
                    Immagine = pbESP_TERM_47_5;
                    break;
                case "pbESP_48":
                    Immagine = pbESP_48;
                    break;
                case "pbESP_CONN_48_1":
                    Immagine = pbESP_CONN_48_1;
                    break;
                case "pbESP_CONN_48_2":
                    Immagine = pbESP_CONN_48_2;
                    break;
                case "pbESP_CONN_48_3":
                    Immagine = pbESP_CONN_48_3;
                    break;
                case "pbESP_CONN_48_4":
                    Immagine = pbESP_CONN_48_4;
                    break;
                case "pbESP_CONN_48_5":
                    Immagine = pbESP_CONN_48_5;
                    break;
                case "pbESP_TERM_48_1":
                    Immagine = pbESP_TERM_48_1;
                    break;
                case "pbESP_TERM_48_2":
                    Immagine = pbESP_TERM_48_2;
                    break;
                case "pbESP_TERM_48_3":
                    Immagine = pbESP_TERM_48_3;
                    break;
                case "pbESP_TERM_48_4":
                    Immagine = pbESP_TERM_48_4;
                    break;
                case "pbESP_TERM_48_5":
                    Immagine = pbESP_TERM_48_5;
                    break;
                case "pbESP_49":
                    Immagine = pbESP_49;
                    break;
                case "pbESP_CONN_49_1":
                    Immagine = pbESP_CONN_49_1;
                    break;
                case "pbESP_CONN_49_2":
                    Immagine = pbESP_CONN_49_2;
                    break;
                case "pbESP_CONN_49_3":
                    Immagine = pbESP_CONN_49_3;
                    break;
                case "pbESP_CONN_49_4":
                    Immagine = pbESP_CONN_49_4;
                    break;
                case "pbESP_CONN_49_5":
                    Immagine = pbESP_CONN_49_5;
                    break;
                case "pbESP_TERM_49_1":
                    Immagine = pbESP_TERM_49_1;
                    break;
                case "pbESP_TERM_49_2":
                    Immagine = pbESP_TERM_49_2;
                    break;
                case "pbESP_TERM_49_3":
                    Immagine = pbESP_TERM_49_3;
                    break;
                case "pbESP_TERM_49_4":
                    Immagine = pbESP_TERM_49_4;
                    break;
                case "pbESP_TERM_49_5":
                    Immagine = pbESP_TERM_49_5;
                    break;
                // Group 50 is the midpoint of the block. For example, "pbESP_TERM_50_5" returns
                // pbESP_TERM_50_5, while "pbESP_TERM_50_6" and "pbESP_TERM_5_50" both return null.
                case "pbESP_50":
                    Immagine = pbESP_50;
                    break;
                case "pbESP_CONN_50_1":
                    Immagine = pbESP_CONN_50_1;
                    break;
                case "pbESP_CONN_50_2":
                    Immagine = pbESP_CONN_50_2;
                    break;
                case "pbESP_CONN_50_3":
                    Immagine = pbESP_CONN_50_3;
                    break;
                case "pbESP_CONN_50_4":
                    Immagine = pbESP_CONN_50_4;
                    break;
                case "pbESP_CONN_50_5":
                    Immagine = pbESP_CONN_50_5;
                    break;
                case "pbESP_TERM_50_1":
                    Immagine = pbESP_TERM_50_1;
                    break;
                case "pbESP_TERM_50_2":
                    Immagine = pbESP_TERM_50_2;
                    break;
                case "pbESP_TERM_50_3":
                    Immagine = pbESP_TERM_50_3;
                    break;
                case "pbESP_TERM_50_4":
                    Immagine = pbESP_TERM_50_4;
                    break;
                case "pbESP_TERM_50_5":
                    Immagine = pbESP_TERM_50_5;
                    break;
                case "pbESP_51":
                    Immagine = pbESP_51;
                    break;
                case "pbESP_CONN_51_1":
                    Immagine = pbESP_CONN_51_1;
                    break;
                case "pbESP_CONN_51_2":
                    Immagine = pbESP_CONN_51_2;
                    break;
                case "pbESP_CONN_51_3":
                    Immagine = pbESP_CONN_51_3;
                    break;
                case "pbESP_CONN_51_4":
                    Immagine = pbESP_CONN_51_4;
                    break;
                case "pbESP_CONN_51_5":
                    Immagine = pbESP_CONN_51_5;
                    break;
                case "pbESP_TERM_51_1":
                    Immagine = pbESP_TERM_51_1;
                    break;
                case "pbESP_TERM_51_2":
                    Immagine = pbESP_TERM_51_2;
                    break;
                case "pbESP_TERM_51_3":
                    Immagine = pbESP_TERM_51_3;
                    break;
                case "pbESP_TERM_51_4":
                    Immagine = pbESP_TERM_51_4;
                    break;
                case "pbESP_TERM_51_5":
                    Immagine = pbESP_TERM_51_5;
                    break;
                case "pbESP_52":
                    Immagine = pbESP_52;
                    break;
                case "pbESP_CONN_52_1":
                    Immagine = pbESP_CONN_52_1;
                    break;
                case "pbESP_CONN_52_2":
                    Immagine = pbESP_CONN_52_2;
                    break;
                case "pbESP_CONN_52_3":
                    Immagine = pbESP_CONN_52_3;
                    break;
                case "pbESP_CONN_52_4":
                    Immagine = pbESP_CONN_52_4;
                    break;
                case "pbESP_CONN_52_5":
                    Immagine = pbESP_CONN_52_5;
                    break;
                case "pbESP_TERM_52_1":
                    Immagine = pbESP_TERM_52_1;
                    break;
                case "pbESP_TERM_52_2":
                    Immagine = pbESP_TERM_52_2;
                    break;
                case "pbESP_TERM_52_3":
                    Immagine = pbESP_TERM_52_3;
                    break;
                case "pbESP_TERM_52_4":
                    Immagine = pbESP_TERM_52_4;
                    break;
                case "pbESP_TERM_52_5":
                    Immagine = pbESP_TERM_52_5;
                    break;
                case "pbESP_53":
                    Immagine = pbESP_53;
                    break;
                case "pbESP_CONN_53_1":
                    Immagine = pbESP_CONN_53_1;
                    break;
                case "pbESP_CONN_53_2":
                    Immagine = pbESP_CONN_53_2;
                    break;
                case "pbESP_CONN_53_3":
                    Immagine = pbESP_CONN_53_3;
                    break;
                case "pbESP_CONN_53_4":
                    Immagine = pbESP_CONN_53_4;
                    break;
                case "pbESP_CONN_53_5":
                    Immagine = pbESP_CONN_53_5;
                    break;
                case "pbESP_TERM_53_1":
                    Immagine = pbESP_TERM_53_1;
                    break;
                case "pbESP_TERM_53_2":
                    Immagine = pbESP_TERM_53_2;
                    break;
                case "pbESP_TERM_53_3":
                    Immagine = pbESP_TERM_53_3;
                    break;
                case "pbESP_TERM_53_4":
                    Immagine = pbESP_TERM_53_4;
                    break;
                case "pbESP_TERM_53_5":
                    Immagine = pbESP_TERM_53_5;
                    break;
                case "pbESP_54":
                    Immagine = pbESP_54;
                    break;
                case "pbESP_CONN_54_1":
                    Immagine = pbESP_CONN_54_1;
                    break;
                case "pbESP_CONN_54_2":
                    Immagine = pbESP_CONN_54_2;
                    break;
                case "pbESP_CONN_54_3":
                    Immagine = pbESP_CONN_54_3;
                    break;
                case "pbESP_CONN_54_4":
                    Immagine = pbESP_CONN_54_4;
                    break;
                case "pbESP_CONN_54_5":
                    Immagine = pbESP_CONN_54_5;
                    break;
                case "pbESP_TERM_54_1":
                    Immagine = pbESP_TERM_54_1;
                    break;
                case "pbESP_TERM_54_2":
                    Immagine = pbESP_TERM_54_2;
                    break;
                case "pbESP_TERM_54_3":
                    Immagine = pbESP_TERM_54_3;
                    break;
                case "pbESP_TERM_54_4":
                    Immagine = pbESP_TERM_54_4;
                    break;
                case "pbESP_TERM_54_5":
                    Immagine = pbESP_TERM_54_5;
                    break;
                case "pbESP_55":
                    Immagine = pbESP_55;
                    break;
                case "pbESP_CONN_55_1":
                    Immagine = pbESP_CONN_55_1;
                    break;
                case "pbESP_CONN_55_2":
                    Immagine = pbESP_CONN_55_2;
                    break;
                case "pbESP_CONN_55_3":
                    Immagine = pbESP_CONN_55_3;
                    break;
                case "pbESP_CONN_55_4":
                    Immagine = pbESP_CONN_55_4;
                    break;
                case "pbESP_CONN_55_5":
                    Immagine = pbESP_CONN_55_5;
                    break;
                case "pbESP_TERM_55_1":
                    Immagine = pbESP_TERM_55_1;
                    break;
                case "pbESP_TERM_55_2":
                    Immagine = pbESP_TERM_55_2;
                    break;
                case "pbESP_TERM_55_3":
                    Immagine = pbESP_TERM_55_3;
                    break;
                case "pbESP_TERM_55_4":
                    Immagine = pbESP_TERM_55_4;
                    break;
                case "pbESP_TERM_55_5":
                    Immagine = pbESP_TERM_55_5;
                    break;
                case "pbESP_56":
                    Immagine = pbESP_56;
                    break;
                case "pbESP_CONN_56_1":
                    Immagine = pbESP_CONN_56_1;
                    break;
                case "pbESP_CONN_56_2":
                    Immagine = pbESP_CONN_56_2;
                    break;
                case "pbESP_CONN_56_3":
                    Immagine = pbESP_CONN_56_3;
                    break;
                case "pbESP_CONN_56_4":
                    Immagine = pbESP_CONN_56_4;
                    break;
                case "pbESP_CONN_56_5":
                    Immagine = pbESP_CONN_56_5;
                    break;
                case "pbESP_TERM_56_1":
                    Immagine = pbESP_TERM_56_1;
                    break;
                case "pbESP_TERM_56_2":
                    Immagine = pbESP_TERM_56_2;
                    break;
                case "pbESP_TERM_56_3":
                    Immagine = pbESP_TERM_56_3;
                    break;
                case "pbESP_TERM_56_4":
                    Immagine = pbESP_TERM_56_4;
                    break;
                case "pbESP_TERM_56_5":
                    Immagine = pbESP_TERM_56_5;
                    break;
                case "pbESP_57":
                    Immagine = pbESP_57;
                    break;
                case "pbESP_CONN_57_1":
                    Immagine = pbESP_CONN_57_1;
                    break;
                case "pbESP_CONN_57_2":
                    Immagine = pbESP_CONN_57_2;
                    break;
                case "pbESP_CONN_57_3":
                    Immagine = pbESP_CONN_57_3;
                    break;
                case "pbESP_CONN_57_4":
                    Immagine = pbESP_CONN_57_4;
                    break;
                case "pbESP_CONN_57_5":
                    Immagine = pbESP_CONN_57_5;
                    break;
                case "pbESP_TERM_57_1":
                    Immagine = pbESP_TERM_57_1;
                    break;
                case "pbESP_TERM_57_2":
                    Immagine = pbESP_TERM_57_2;
                    break;
                case "pbESP_TERM_57_3":
                    Immagine = pbESP_TERM_57_3;
                    break;
                case "pbESP_TERM_57_4":
                    Immagine = pbESP_TERM_57_4;
                    break;
                case "pbESP_TERM_57_5":
                    Immagine = pbESP_TERM_57_5;
                    break;
                case "pbESP_58":
                    Immagine = pbESP_58;
                    break;
                case "pbESP_CONN_58_1":
                    Immagine = pbESP_CONN_58_1;
                    break;
                case "pbESP_CONN_58_2":
                    Immagine = pbESP_CONN_58_2;
                    break;
                case "pbESP_CONN_58_3":
                    Immagine = pbESP_CONN_58_3;
                    break;
                case "pbESP_CONN_58_4":
                    Immagine = pbESP_CONN_58_4;
                    break;
                case "pbESP_CONN_58_5":
                    Immagine = pbESP_CONN_58_5;
                    break;
                case "pbESP_TERM_58_1":
                    Immagine = pbESP_TERM_58_1;
                    break;
                case "pbESP_TERM_58_2":
                    Immagine = pbESP_TERM_58_2;
                    break;
                case "pbESP_TERM_58_3":
                    Immagine = pbESP_TERM_58_3;
                    break;
                case "pbESP_TERM_58_4":
                    Immagine = pbESP_TERM_58_4;
                    break;
                case "pbESP_TERM_58_5":
                    Immagine = pbESP_TERM_58_5;
                    break;
                case "pbESP_59":
                    Immagine = pbESP_59;
                    break;
                case "pbESP_CONN_59_1":
                    Immagine = pbESP_CONN_59_1;
                    break;
                case "pbESP_CONN_59_2":
                    Immagine = pbESP_CONN_59_2;
                    break;
                case "pbESP_CONN_59_3":
                    Immagine = pbESP_CONN_59_3;
                    break;
                case "pbESP_CONN_59_4":
                    Immagine = pbESP_CONN_59_4;
                    break;
                case "pbESP_CONN_59_5":
                    Immagine = pbESP_CONN_59_5;
                    break;
                case "pbESP_TERM_59_1":
                    Immagine = pbESP_TERM_59_1;
                    break;
                case "pbESP_TERM_59_2":
                    Immagine = pbESP_TERM_59_2;
                    break;
                case "pbESP_TERM_59_3":
                    Immagine = pbESP_TERM_59_3;
                    break;
                case "pbESP_TERM_59_4":
                    Immagine = pbESP_TERM_59_4;
                    break;
                case "pbESP_TERM_59_5":
                    Immagine = pbESP_TERM_59_5;
                    break;
                case "pbESP_60":
                    Immagine = pbESP_60;
                    break;
                case "pbESP_CONN_60_1":
                    Immagine = pbESP_CONN_60_1;
                    break;
                case "pbESP_CONN_60_2":
                    Immagine = pbESP_CONN_60_2;
                    break;
                case "pbESP_CONN_60_3":
                    Immagine = pbESP_CONN_60_3;
                    break;
                case "pbESP_CONN_60_4":
                    Immagine = pbESP_CONN_60_4;
                    break;
                case "pbESP_CONN_60_5":
                    Immagine = pbESP_CONN_60_5;
                    break;
                case "pbESP_TERM_60_1":
                    Immagine = pbESP_TERM_60_1;
                    break;
                case "pbESP_TERM_60_2":
                    Immagine = pbESP_TERM_60_2;
                    break;
                case "pbESP_TERM_60_3":
                    Immagine = pbESP_TERM_60_3;
                    break;
                case "pbESP_TERM_60_4":
                    Immagine = pbESP_TERM_60_4;
                    break;
                case "pbESP_TERM_60_5":
                    Immagine = pbESP_TERM_60_5;
                    break;
                case "pbESP_61":
                    Immagine = pbESP_61;
                    break;
                case "pbESP_CONN_61_1":
                    Immagine = pbESP_CONN_61_1;
                    break;
                case "pbESP_CONN_61_2":
                    Immagine = pbESP_CONN_61_2;
                    break;
                case "pbESP_CONN_61_3":
                    Immagine = pbESP_CONN_61_3;
                    break;
                case "pbESP_CONN_61_4":
                    Immagine = pbESP_CONN_61_4;
                    break;
                case "pbESP_CONN_61_5":
                    Immagine = pbESP_CONN_61_5;
                    break;
                case "pbESP_TERM_61_1":
                    Immagine = pbESP_TERM_61_1;
                    break;
                case "pbESP_TERM_61_2":
                    Immagine = pbESP_TERM_61_2;
                    break;
                case "pbESP_TERM_61_3":
                    Immagine = pbESP_TERM_61_3;
                    break;
                case "pbESP_TERM_61_4":
                    Immagine = pbESP_TERM_61_4;
                    break;
                case "pbESP_TERM_61_5":
                    Immagine = pbESP_TERM_61_5;
                    break;
                case "pbESP_62":
                    Immagine = pbESP_62;
                    break;
                case "pbESP_CONN_62_1":
                    Immagine = pbESP_CONN_62_1;
                    break;
                case "pbESP_CONN_62_2":
                    Immagine = pbESP_CONN_62_2;
                    break;
                case "pbESP_CONN_62_3":
                    Immagine = pbESP_CONN_62_3;
                    break;
                case "pbESP_CONN_62_4":
                    Immagine = pbESP_CONN_62_4;
                    break;
                case "pbESP_CONN_62_5":
                    Immagine = pbESP_CONN_62_5;
                    break;
                case "pbESP_TERM_62_1":
                    Immagine = pbESP_TERM_62_1;
                    break;
                case "pbESP_TERM_62_2":
                    Immagine = pbESP_TERM_62_2;
                    break;
                case "pbESP_TERM_62_3":
                    Immagine = pbESP_TERM_62_3;
                    break;
                case "pbESP_TERM_62_4":
                    Immagine = pbESP_TERM_62_4;
                    break;
                case "pbESP_TERM_62_5":
                    Immagine = pbESP_TERM_62_5;
                    break;
                case "pbESP_63":
                    Immagine = pbESP_63;
                    break;
                case "pbESP_CONN_63_1":
                    Immagine = pbESP_CONN_63_1;
                    break;
                case "pbESP_CONN_63_2":
                    Immagine = pbESP_CONN_63_2;
                    break;
                case "pbESP_CONN_63_3":
                    Immagine = pbESP_CONN_63_3;
                    break;
                case "pbESP_CONN_63_4":
                    Immagine = pbESP_CONN_63_4;
                    break;
                case "pbESP_CONN_63_5":
                    Immagine = pbESP_CONN_63_5;
                    break;
                case "pbESP_TERM_63_1":
                    Immagine = pbESP_TERM_63_1;
                    break;
                case "pbESP_TERM_63_2":
                    Immagine = pbESP_TERM_63_2;
                    break;
                case "pbESP_TERM_63_3":
                    Immagine = pbESP_TERM_63_3;
                    break;
                case "pbESP_TERM_63_4":
                    Immagine = pbESP_TERM_63_4;
                    break;
                case "pbESP_TERM_63_5":
                    Immagine = pbESP_TERM_63_5;
                    break;
                case "pbESP_64":
                    Immagine = pbESP_64;
                    break;
                case "pbESP_CONN_64_1":
                    Immagine = pbESP_CONN_64_1;
                    break;
                case "pbESP_CONN_64_2":
                    Immagine = pbESP_CONN_64_2;
                    break;
                case "pbESP_CONN_64_3":
                    Immagine = pbESP_CONN_64_3;
                    break;
                case "pbESP_CONN_64_4":
                    Immagine = pbESP_CONN_64_4;
                    break;
                case "pbESP_CONN_64_5":
                    Immagine = pbESP_CONN_64_5;
                    break;
                case "pbESP_TERM_64_1":
                    Immagine = pbESP_TERM_64_1;
                    break;
                case "pbESP_TERM_64_2":
                    Immagine = pbESP_TERM_64_2;
                    break;
                case "pbESP_TERM_64_3":
                    Immagine = pbESP_TERM_64_3;
                    break;
                case "pbESP_TERM_64_4":
                    Immagine = pbESP_TERM_64_4;
                    break;
                case "pbESP_TERM_64_5":
                    Immagine = pbESP_TERM_64_5;
                    break;
                case "pbESP_65":
                    Immagine = pbESP_65;
                    break;
                case "pbESP_CONN_65_1":
                    Immagine = pbESP_CONN_65_1;
                    break;
                case "pbESP_CONN_65_2":
                    Immagine = pbESP_CONN_65_2;
                    break;
                case "pbESP_CONN_65_3":
                    Immagine = pbESP_CONN_65_3;
                    break;
                case "pbESP_CONN_65_4":
                    Immagine = pbESP_CONN_65_4;
                    break;
                case "pbESP_CONN_65_5":
                    Immagine = pbESP_CONN_65_5;
                    break;
                case "pbESP_TERM_65_1":
                    Immagine = pbESP_TERM_65_1;
                    break;
                case "pbESP_TERM_65_2":
                    Immagine = pbESP_TERM_65_2;
                    break;
                case "pbESP_TERM_65_3":
                    Immagine = pbESP_TERM_65_3;
                    break;
                case "pbESP_TERM_65_4":
                    Immagine = pbESP_TERM_65_4;
                    break;
                case "pbESP_TERM_65_5":
                    Immagine = pbESP_TERM_65_5;
                    break;
                case "pbESP_66":
                    Immagine = pbESP_66;
                    break;
                case "pbESP_CONN_66_1":
                    Immagine = pbESP_CONN_66_1;
                    break;
                case "pbESP_CONN_66_2":
                    Immagine = pbESP_CONN_66_2;
                    break;
                case "pbESP_CONN_66_3":
                    Immagine = pbESP_CONN_66_3;
                    break;
                case "pbESP_CONN_66_4":
                    Immagine = pbESP_CONN_66_4;
                    break;
                case "pbESP_CONN_66_5":
                    Immagine = pbESP_CONN_66_5;
                    break;
                case "pbESP_TERM_66_1":
                    Immagine = pbESP_TERM_66_1;
                    break;
                case "pbESP_TERM_66_2":
                    Immagine = pbESP_TERM_66_2;
                    break;
                case "pbESP_TERM_66_3":
                    Immagine = pbESP_TERM_66_3;
                    break;
                case "pbESP_TERM_66_4":
                    Immagine = pbESP_TERM_66_4;
                    break;
                case "pbESP_TERM_66_5":
                    Immagine = pbESP_TERM_66_5;
                    break;
                case "pbESP_67":
                    Immagine = pbESP_67;
                    break;
                case "pbESP_CONN_67_1":
                    Immagine = pbESP_CONN_67_1;
                    break;
                case "pbESP_CONN_67_2":
                    Immagine = pbESP_CONN_67_2;
                    break;
                case "pbESP_CONN_67_3":
                    Immagine = pbESP_CONN_67_3;
                    break;
                case "pbESP_CONN_67_4":
                    Immagine = pbESP_CONN_67_4;
                    break;
                case "pbESP_CONN_67_5":
                    Immagine = pbESP_CONN_67_5;
                    break;
                case "pbESP_TERM_67_1":
                    Immagine = pbESP_TERM_67_1;
                    break;
                case "pbESP_TERM_67_2":
                    Immagine = pbESP_TERM_67_2;
                    break;
                case "pbESP_TERM_67_3":
                    Immagine = pbESP_TERM_67_3;
                    break;
                case "pbESP_TERM_67_4":
                    Immagine = pbESP_TERM_67_4;
                    break;
                case "pbESP_TERM_67_5":
                    Immagine = pbESP_TERM_67_5;
                    break;
                case "pbESP_68":
                    Immagine = pbESP_68;
                    break;
                case "pbESP_CONN_68_1":
                    Immagine = pbESP_CONN_68_1;
                    break;
                case "pbESP_CONN_68_2":
                    Immagine = pbESP_CONN_68_2;
                    break;
                case "pbESP_CONN_68_3":
                    Immagine = pbESP_CONN_68_3;
                    break;
                case "pbESP_CONN_68_4":
                    Immagine = pbESP_CONN_68_4;
                    break;
                case "pbESP_CONN_68_5":
                    Immagine = pbESP_CONN_68_5;
                    break;
                case "pbESP_TERM_68_1":
                    Immagine = pbESP_TERM_68_1;
                    break;
                case "pbESP_TERM_68_2":
                    Immagine = pbESP_TERM_68_2;
                    break;
                case "pbESP_TERM_68_3":
                    Immagine = pbESP_TERM_68_3;
                    break;
                case "pbESP_TERM_68_4":
                    Immagine = pbESP_TERM_68_4;
                    break;
                case "pbESP_TERM_68_5":
                    Immagine = pbESP_TERM_68_5;
                    break;
                case "pbESP_69":
                    Immagine = pbESP_69;
                    break;
                case "pbESP_CONN_69_1":
                    Immagine = pbESP_CONN_69_1;
                    break;
                case "pbESP_CONN_69_2":
                    Immagine = pbESP_CONN_69_2;
                    break;
                case "pbESP_CONN_69_3":
                    Immagine = pbESP_CONN_69_3;
                    break;
                case "pbESP_CONN_69_4":
                    Immagine = pbESP_CONN_69_4;
                    break;
                case "pbESP_CONN_69_5":
                    Immagine = pbESP_CONN_69_5;
                    break;
                case "pbESP_TERM_69_1":
                    Immagine = pbESP_TERM_69_1;
                    break;
                case "pbESP_TERM_69_2":
                    Immagine = pbESP_TERM_69_2;
                    break;
                case "pbESP_TERM_69_3":
                    Immagine = pbESP_TERM_69_3;
                    break;
                case "pbESP_TERM_69_4":
                    Immagine = pbESP_TERM_69_4;
                    break;
                case "pbESP_TERM_69_5":
                    Immagine = pbESP_TERM_69_5;
                    break;
                // Group 70 keeps the same eleven labels. Names are matched only as text, so a
                // value that converts to "70" does not match "pbESP_070" or "pbESP_70.0" in any
                // form; those strings return null.
                case "pbESP_70":
                    Immagine = pbESP_70;
                    break;
                case "pbESP_CONN_70_1":
                    Immagine = pbESP_CONN_70_1;
                    break;
                case "pbESP_CONN_70_2":
                    Immagine = pbESP_CONN_70_2;
                    break;
                case "pbESP_CONN_70_3":
                    Immagine = pbESP_CONN_70_3;
                    break;
                case "pbESP_CONN_70_4":
                    Immagine = pbESP_CONN_70_4;
                    break;
                case "pbESP_CONN_70_5":
                    Immagine = pbESP_CONN_70_5;
                    break;
                case "pbESP_TERM_70_1":
                    Immagine = pbESP_TERM_70_1;
                    break;
                case "pbESP_TERM_70_2":
                    Immagine = pbESP_TERM_70_2;
                    break;
                case "pbESP_TERM_70_3":
                    Immagine = pbESP_TERM_70_3;
                    break;
                case "pbESP_TERM_70_4":
                    Immagine = pbESP_TERM_70_4;
                    break;
                case "pbESP_TERM_70_5":
                    Immagine = pbESP_TERM_70_5;
                    break;
                case "pbESP_71":
                    Immagine = pbESP_71;
                    break;
                case "pbESP_CONN_71_1":
                    Immagine = pbESP_CONN_71_1;
                    break;
                case "pbESP_CONN_71_2":
                    Immagine = pbESP_CONN_71_2;
                    break;
                case "pbESP_CONN_71_3":
                    Immagine = pbESP_CONN_71_3;
                    break;
                case "pbESP_CONN_71_4":
                    Immagine = pbESP_CONN_71_4;
                    break;
                case "pbESP_CONN_71_5":
                    Immagine = pbESP_CONN_71_5;
                    break;
                case "pbESP_TERM_71_1":
                    Immagine = pbESP_TERM_71_1;
                    break;
                case "pbESP_TERM_71_2":
                    Immagine = pbESP_TERM_71_2;
                    break;
                case "pbESP_TERM_71_3":
                    Immagine = pbESP_TERM_71_3;
                    break;
                case "pbESP_TERM_71_4":
                    Immagine = pbESP_TERM_71_4;
                    break;
                case "pbESP_TERM_71_5":
                    Immagine = pbESP_TERM_71_5;
                    break;
                case "pbESP_72":
                    Immagine = pbESP_72;
                    break;
                case "pbESP_CONN_72_1":
                    Immagine = pbESP_CONN_72_1;
                    break;
                case "pbESP_CONN_72_2":
                    Immagine = pbESP_CONN_72_2;
                    break;
                case "pbESP_CONN_72_3":
                    Immagine = pbESP_CONN_72_3;
                    break;
                case "pbESP_CONN_72_4":
                    Immagine = pbESP_CONN_72_4;
                    break;
                case "pbESP_CONN_72_5":
                    Immagine = pbESP_CONN_72_5;
                    break;
                case "pbESP_TERM_72_1":
                    Immagine = pbESP_TERM_72_1;
                    break;
                case "pbESP_TERM_72_2":
                    Immagine = pbESP_TERM_72_2;
                    break;
                case "pbESP_TERM_72_3":
                    Immagine = pbESP_TERM_72_3;
                    break;
                case "pbESP_TERM_72_4":
                    Immagine = pbESP_TERM_72_4;
                    break;
                case "pbESP_TERM_72_5":
                    Immagine = pbESP_TERM_72_5;
                    break;
                case "pbESP_73":
                    Immagine = pbESP_73;
                    break;
                case "pbESP_CONN_73_1":
                    Immagine = pbESP_CONN_73_1;
                    break;
                case "pbESP_CONN_73_2":
                    Immagine = pbESP_CONN_73_2;
                    break;
                case "pbESP_CONN_73_3":
                    Immagine = pbESP_CONN_73_3;
                    break;
                case "pbESP_CONN_73_4":
                    Immagine = pbESP_CONN_73_4;
                    break;
                case "pbESP_CONN_73_5":
                    Immagine = pbESP_CONN_73_5;
                    break;
                case "pbESP_TERM_73_1":
                    Immagine = pbESP_TERM_73_1;
                    break;
                case "pbESP_TERM_73_2":
                    Immagine = pbESP_TERM_73_2;
                    break;
                case "pbESP_TERM_73_3":
                    Immagine = pbESP_TERM_73_3;
                    break;
                case "pbESP_TERM_73_4":
                    Immagine = pbESP_TERM_73_4;
                    break;
                case "pbESP_TERM_73_5":
                    Immagine = pbESP_TERM_73_5;
                    break;
                case "pbESP_74":
                    Immagine = pbESP_74;
                    break;
                case "pbESP_CONN_74_1":
                    Immagine = pbESP_CONN_74_1;
                    break;
                case "pbESP_CONN_74_2":
                    Immagine = pbESP_CONN_74_2;
                    break;
                case "pbESP_CONN_74_3":
                    Immagine = pbESP_CONN_74_3;
                    break;
                case "pbESP_CONN_74_4":
                    Immagine = pbESP_CONN_74_4;
                    break;
                case "pbESP_CONN_74_5":
                    Immagine = pbESP_CONN_74_5;
                    break;
                case "pbESP_TERM_74_1":
                    Immagine = pbESP_TERM_74_1;
                    break;
                case "pbESP_TERM_74_2":
                    Immagine = pbESP_TERM_74_2;
                    break;
                case "pbESP_TERM_74_3":
                    Immagine = pbESP_TERM_74_3;
                    break;
                case "pbESP_TERM_74_4":
                    Immagine = pbESP_TERM_74_4;
                    break;
                case "pbESP_TERM_74_5":
                    Immagine = pbESP_TERM_74_5;
                    break;
                case "pbESP_75":
                    Immagine = pbESP_75;
                    break;
                case "pbESP_CONN_75_1":
                    Immagine = pbESP_CONN_75_1;
                    break;
                case "pbESP_CONN_75_2":
                    Immagine = pbESP_CONN_75_2;
                    break;
                case "pbESP_CONN_75_3":
                    Immagine = pbESP_CONN_75_3;
                    break;
                case "pbESP_CONN_75_4":
                    Immagine = pbESP_CONN_75_4;
                    break;
                case "pbESP_CONN_75_5":
                    Immagine = pbESP_CONN_75_5;
                    break;
                case "pbESP_TERM_75_1":
                    Immagine = pbESP_TERM_75_1;
                    break;
                case "pbESP_TERM_75_2":
                    Immagine = pbESP_TERM_75_2;
                    break;
                case "pbESP_TERM_75_3":
                    Immagine = pbESP_TERM_75_3;
                    break;
                case "pbESP_TERM_75_4":
                    Immagine = pbESP_TERM_75_4;
                    break;
                case "pbESP_TERM_75_5":
                    Immagine = pbESP_TERM_75_5;
                    break;
                case "pbESP_76":
                    Immagine = pbESP_76;
                    break;
                case "pbESP_CONN_76_1":
                    Immagine = pbESP_CONN_76_1;
                    break;
                case "pbESP_CONN_76_2":
                    Immagine = pbESP_CONN_76_2;
                    break;
                case "pbESP_CONN_76_3":
                    Immagine = pbESP_CONN_76_3;
                    break;
                case "pbESP_CONN_76_4":
                    Immagine = pbESP_CONN_76_4;
                    break;
                case "pbESP_CONN_76_5":
                    Immagine = pbESP_CONN_76_5;
                    break;
                case "pbESP_TERM_76_1":
                    Immagine = pbESP_TERM_76_1;
                    break;
                case "pbESP_TERM_76_2":
                    Immagine = pbESP_TERM_76_2;
                    break;
                case "pbESP_TERM_76_3":
                    Immagine = pbESP_TERM_76_3;
                    break;
                case "pbESP_TERM_76_4":
                    Immagine = pbESP_TERM_76_4;
                    break;
                case "pbESP_TERM_76_5":
                    Immagine = pbESP_TERM_76_5;
                    break;
                case "pbESP_77":
                    Immagine = pbESP_77;
                    break;
                case "pbESP_CONN_77_1":
                    Immagine = pbESP_CONN_77_1;
                    break;
                case "pbESP_CONN_77_2":
                    Immagine = pbESP_CONN_77_2;
                    break;
                case "pbESP_CONN_77_3":
                    Immagine = pbESP_CONN_77_3;
                    break;
                case "pbESP_CONN_77_4":
                    Immagine = pbESP_CONN_77_4;
                    break;
                case "pbESP_CONN_77_5":
                    Immagine = pbESP_CONN_77_5;
                    break;
                case "pbESP_TERM_77_1":
                    Immagine = pbESP_TERM_77_1;
                    break;
                case "pbESP_TERM_77_2":
                    Immagine = pbESP_TERM_77_2;
                    break;
                case "pbESP_TERM_77_3":
                    Immagine = pbESP_TERM_77_3;
                    break;
                case "pbESP_TERM_77_4":
                    Immagine = pbESP_TERM_77_4;
                    break;
                case "pbESP_TERM_77_5":
                    Immagine = pbESP_TERM_77_5;
                    break;
                case "pbESP_78":
                    Immagine = pbESP_78;
                    break;
                case "pbESP_CONN_78_1":
                    Immagine = pbESP_CONN_78_1;
                    break;
                case "pbESP_CONN_78_2":
                    Immagine = pbESP_CONN_78_2;
                    break;
                case "pbESP_CONN_78_3":
                    Immagine = pbESP_CONN_78_3;
                    break;
                case "pbESP_CONN_78_4":
                    Immagine = pbESP_CONN_78_4;
                    break;
                case "pbESP_CONN_78_5":
                    Immagine = pbESP_CONN_78_5;
                    break;
                case "pbESP_TERM_78_1":
                    Immagine = pbESP_TERM_78_1;
                    break;
                case "pbESP_TERM_78_2":
                    Immagine = pbESP_TERM_78_2;
                    break;
                case "pbESP_TERM_78_3":
                    Immagine = pbESP_TERM_78_3;
                    break;
                case "pbESP_TERM_78_4":
                    Immagine = pbESP_TERM_78_4;
                    break;
                case "pbESP_TERM_78_5":
                    Immagine = pbESP_TERM_78_5;
                    break;
                case "pbESP_79":
                    Immagine = pbESP_79;
                    break;
                case "pbESP_CONN_79_1":
                    Immagine = pbESP_CONN_79_1;
                    break;
                case "pbESP_CONN_79_2":
                    Immagine = pbESP_CONN_79_2;
                    break;
                case "pbESP_CONN_79_3":
                    Immagine = pbESP_CONN_79_3;
                    break;
                case "pbESP_CONN_79_4":
                    Immagine = pbESP_CONN_79_4;
                    break;
                case "pbESP_CONN_79_5":
                    Immagine = pbESP_CONN_79_5;
                    break;
                case "pbESP_TERM_79_1":
                    Immagine = pbESP_TERM_79_1;
                    break;
                case "pbESP_TERM_79_2":
                    Immagine = pbESP_TERM_79_2;
                    break;
                case "pbESP_TERM_79_3":
                    Immagine = pbESP_TERM_79_3;
                    break;
                case "pbESP_TERM_79_4":
                    Immagine = pbESP_TERM_79_4;
                    break;
                case "pbESP_TERM_79_5":
                    Immagine = pbESP_TERM_79_5;
                    break;
                case "pbESP_80":
                    Immagine = pbESP_80;
                    break;
                case "pbESP_CONN_80_1":
                    Immagine = pbESP_CONN_80_1;
                    break;
                case "pbESP_CONN_80_2":
                    Immagine = pbESP_CONN_80_2;
                    break;
                case "pbESP_CONN_80_3":
                    Immagine = pbESP_CONN_80_3;
                    break;
                case "pbESP_CONN_80_4":
                    Immagine = pbESP_CONN_80_4;
                    break;
                case "pbESP_CONN_80_5":
                    Immagine = pbESP_CONN_80_5;
                    break;
                case "pbESP_TERM_80_1":
                    Immagine = pbESP_TERM_80_1;
                    break;
                case "pbESP_TERM_80_2":
                    Immagine = pbESP_TERM_80_2;
                    break;
                case "pbESP_TERM_80_3":
                    Immagine = pbESP_TERM_80_3;
                    break;
                case "pbESP_TERM_80_4":
                    Immagine = pbESP_TERM_80_4;
                    break;
                case "pbESP_TERM_80_5":
                    Immagine = pbESP_TERM_80_5;
                    break;
                case "pbESP_81":
                    Immagine = pbESP_81;
                    break;
                case "pbESP_CONN_81_1":
                    Immagine = pbESP_CONN_81_1;
                    break;
                case "pbESP_CONN_81_2":
                    Immagine = pbESP_CONN_81_2;
                    break;
                case "pbESP_CONN_81_3":
                    Immagine = pbESP_CONN_81_3;
                    break;
                case "pbESP_CONN_81_4":
                    Immagine = pbESP_CONN_81_4;
                    break;
                case "pbESP_CONN_81_5":
                    Immagine = pbESP_CONN_81_5;
                    break;
                case "pbESP_TERM_81_1":
                    Immagine = pbESP_TERM_81_1;
                    break;
                case "pbESP_TERM_81_2":
                    Immagine = pbESP_TERM_81_2;
                    break;
                case "pbESP_TERM_81_3":
                    Immagine = pbESP_TERM_81_3;
                    break;
                case "pbESP_TERM_81_4":
                    Immagine = pbESP_TERM_81_4;
                    break;
                case "pbESP_TERM_81_5":
                    Immagine = pbESP_TERM_81_5;
                    break;
                case "pbESP_82":
                    Immagine = pbESP_82;
                    break;
                case "pbESP_CONN_82_1":
                    Immagine = pbESP_CONN_82_1;
                    break;
                case "pbESP_CONN_82_2":
                    Immagine = pbESP_CONN_82_2;
                    break;
                case "pbESP_CONN_82_3":
                    Immagine = pbESP_CONN_82_3;
                    break;
                case "pbESP_CONN_82_4":
                    Immagine = pbESP_CONN_82_4;
                    break;
                case "pbESP_CONN_82_5":
                    Immagine = pbESP_CONN_82_5;
                    break;
                case "pbESP_TERM_82_1":
                    Immagine = pbESP_TERM_82_1;
                    break;
                case "pbESP_TERM_82_2":
                    Immagine = pbESP_TERM_82_2;
                    break;
                case "pbESP_TERM_82_3":
                    Immagine = pbESP_TERM_82_3;
                    break;
                case "pbESP_TERM_82_4":
                    Immagine = pbESP_TERM_82_4;
                    break;
                case "pbESP_TERM_82_5":
                    Immagine = pbESP_TERM_82_5;
                    break;
                case "pbESP_83":
                    Immagine = pbESP_83;
                    break;
                case "pbESP_CONN_83_1":
                    Immagine = pbESP_CONN_83_1;
                    break;
                case "pbESP_CONN_83_2":
                    Immagine = pbESP_CONN_83_2;
                    break;
                case "pbESP_CONN_83_3":
                    Immagine = pbESP_CONN_83_3;
                    break;
                case "pbESP_CONN_83_4":
                    Immagine = pbESP_CONN_83_4;
                    break;
                case "pbESP_CONN_83_5":
                    Immagine = pbESP_CONN_83_5;
                    break;
                case "pbESP_TERM_83_1":
                    Immagine = pbESP_TERM_83_1;
                    break;
                case "pbESP_TERM_83_2":
                    Immagine = pbESP_TERM_83_2;
                    break;
                case "pbESP_TERM_83_3":
                    Immagine = pbESP_TERM_83_3;
                    break;
                case "pbESP_TERM_83_4":
                    Immagine = pbESP_TERM_83_4;
                    break;
                case "pbESP_TERM_83_5":
                    Immagine = pbESP_TERM_83_5;
                    break;
                case "pbESP_84":
                    Immagine = pbESP_84;
                    break;
                case "pbESP_CONN_84_1":
                    Immagine = pbESP_CONN_84_1;
                    break;
                case "pbESP_CONN_84_2":
                    Immagine = pbESP_CONN_84_2;
                    break;
                case "pbESP_CONN_84_3":
                    Immagine = pbESP_CONN_84_3;
                    break;
                case "pbESP_CONN_84_4":
                    Immagine = pbESP_CONN_84_4;
                    break;
                case "pbESP_CONN_84_5":
                    Immagine = pbESP_CONN_84_5;
                    break;
                case "pbESP_TERM_84_1":
                    Immagine = pbESP_TERM_84_1;
                    break;
                case "pbESP_TERM_84_2":
                    Immagine = pbESP_TERM_84_2;
                    break;
                case "pbESP_TERM_84_3":
                    Immagine = pbESP_TERM_84_3;
                    break;
                case "pbESP_TERM_84_4":
                    Immagine = pbESP_TERM_84_4;
                    break;
                case "pbESP_TERM_84_5":
                    Immagine = pbESP_TERM_84_5;
                    break;
                case "pbESP_85":
                    Immagine = pbESP_85;
                    break;
                case "pbESP_CONN_85_1":
                    Immagine = pbESP_CONN_85_1;
                    break;
                case "pbESP_CONN_85_2":
                    Immagine = pbESP_CONN_85_2;
                    break;
                case "pbESP_CONN_85_3":
                    Immagine = pbESP_CONN_85_3;
                    break;
                case "pbESP_CONN_85_4":
                    Immagine = pbESP_CONN_85_4;
                    break;
                case "pbESP_CONN_85_5":
                    Immagine = pbESP_CONN_85_5;
                    break;
                case "pbESP_TERM_85_1":
                    Immagine = pbESP_TERM_85_1;
                    break;
                case "pbESP_TERM_85_2":
                    Immagine = pbESP_TERM_85_2;
                    break;
                case "pbESP_TERM_85_3":
                    Immagine = pbESP_TERM_85_3;
                    break;
                case "pbESP_TERM_85_4":
                    Immagine = pbESP_TERM_85_4;
                    break;
                case "pbESP_TERM_85_5":
                    Immagine = pbESP_TERM_85_5;
                    break;
                case "pbESP_86":
                    Immagine = pbESP_86;
                    break;
                case "pbESP_CONN_86_1":
                    Immagine = pbESP_CONN_86_1;
                    break;
                case "pbESP_CONN_86_2":
                    Immagine = pbESP_CONN_86_2;
                    break;
                case "pbESP_CONN_86_3":
                    Immagine = pbESP_CONN_86_3;
                    break;
                case "pbESP_CONN_86_4":
                    Immagine = pbESP_CONN_86_4;
                    break;
                case "pbESP_CONN_86_5":
                    Immagine = pbESP_CONN_86_5;
                    break;
                case "pbESP_TERM_86_1":
                    Immagine = pbESP_TERM_86_1;
                    break;
                case "pbESP_TERM_86_2":
                    Immagine = pbESP_TERM_86_2;
                    break;
                case "pbESP_TERM_86_3":
                    Immagine = pbESP_TERM_86_3;
                    break;
                case "pbESP_TERM_86_4":
                    Immagine = pbESP_TERM_86_4;
                    break;
                case "pbESP_TERM_86_5":
                    Immagine = pbESP_TERM_86_5;
                    break;
                case "pbESP_87":
                    Immagine = pbESP_87;
                    break;
                case "pbESP_CONN_87_1":
                    Immagine = pbESP_CONN_87_1;
                    break;
                case "pbESP_CONN_87_2":
                    Immagine = pbESP_CONN_87_2;
                    break;
                case "pbESP_CONN_87_3":
                    Immagine = pbESP_CONN_87_3;
                    break;
                case "pbESP_CONN_87_4":
                    Immagine = pbESP_CONN_87_4;
                    break;
                case "pbESP_CONN_87_5":
                    Immagine = pbESP_CONN_87_5;
                    break;
                case "pbESP_TERM_87_1":
                    Immagine = pbESP_TERM_87_1;
                    break;
                case "pbESP_TERM_87_2":
                    Immagine = pbESP_TERM_87_2;
                    break;
                case "pbESP_TERM_87_3":
                    Immagine = pbESP_TERM_87_3;
                    break;
                case "pbESP_TERM_87_4":
                    Immagine = pbESP_TERM_87_4;
                    break;
                case "pbESP_TERM_87_5":
                    Immagine = pbESP_TERM_87_5;
                    break;
                case "pbESP_88":
                    Immagine = pbESP_88;
                    break;
                case "pbESP_CONN_88_1":
                    Immagine = pbESP_CONN_88_1;
                    break;
                case "pbESP_CONN_88_2":
                    Immagine = pbESP_CONN_88_2;
                    break;
                case "pbESP_CONN_88_3":
                    Immagine = pbESP_CONN_88_3;
                    break;
                case "pbESP_CONN_88_4":
                    Immagine = pbESP_CONN_88_4;
                    break;
                case "pbESP_CONN_88_5":
                    Immagine = pbESP_CONN_88_5;
                    break;
                case "pbESP_TERM_88_1":
                    Immagine = pbESP_TERM_88_1;
                    break;
                case "pbESP_TERM_88_2":
                    Immagine = pbESP_TERM_88_2;
                    break;
                case "pbESP_TERM_88_3":
                    Immagine = pbESP_TERM_88_3;
                    break;
                case "pbESP_TERM_88_4":
                    Immagine = pbESP_TERM_88_4;
                    break;
                case "pbESP_TERM_88_5":
                    Immagine = pbESP_TERM_88_5;
                    break;
                case "pbESP_89":
                    Immagine = pbESP_89;
                    break;
                case "pbESP_CONN_89_1":
                    Immagine = pbESP_CONN_89_1;
                    break;
                case "pbESP_CONN_89_2":
                    Immagine = pbESP_CONN_89_2;
                    break;
                case "pbESP_CONN_89_3":
                    Immagine = pbESP_CONN_89_3;
                    break;
                case "pbESP_CONN_89_4":
                    Immagine = pbESP_CONN_89_4;
                    break;
                case "pbESP_CONN_89_5":
                    Immagine = pbESP_CONN_89_5;
                    break;
                case "pbESP_TERM_89_1":
                    Immagine = pbESP_TERM_89_1;
                    break;
                case "pbESP_TERM_89_2":
                    Immagine = pbESP_TERM_89_2;
                    break;
                case "pbESP_TERM_89_3":
                    Immagine = pbESP_TERM_89_3;
                    break;
                case "pbESP_TERM_89_4":
                    Immagine = pbESP_TERM_89_4;
                    break;
                case "pbESP_TERM_89_5":
                    Immagine = pbESP_TERM_89_5;
                    break;
                case "pbESP_90":
                    Immagine = pbESP_90;
                    break;
                case "pbESP_CONN_90_1":
                    Immagine = pbESP_CONN_90_1;
                    break;
                case "pbESP_CONN_90_2":
                    Immagine = pbESP_CONN_90_2;
                    break;
                case "pbESP_CONN_90_3":
                    Immagine = pbESP_CONN_90_3;
                    break;
                case "pbESP_CONN_90_4":
                    Immagine = pbESP_CONN_90_4;
                    break;
                case "pbESP_CONN_90_5":
                    Immagine = pbESP_CONN_90_5;
                    break;
                case "pbESP_TERM_90_1":
                    Immagine = pbESP_TERM_90_1;
                    break;
                case "pbESP_TERM_90_2":
                    Immagine = pbESP_TERM_90_2;
                    break;
                case "pbESP_TERM_90_3":
                    Immagine = pbESP_TERM_90_3;
                    break;
                case "pbESP_TERM_90_4":
                    Immagine = pbESP_TERM_90_4;
                    break;
                case "pbESP_TERM_90_5":
                    Immagine = pbESP_TERM_90_5;
                    break;
                case "pbESP_91":
                    Immagine = pbESP_91;
                    break;
                case "pbESP_CONN_91_1":
                    Immagine = pbESP_CONN_91_1;
                    break;
                case "pbESP_CONN_91_2":
                    Immagine = pbESP_CONN_91_2;
                    break;
                case "pbESP_CONN_91_3":
                    Immagine = pbESP_CONN_91_3;
                    break;
                case "pbESP_CONN_91_4":
                    Immagine = pbESP_CONN_91_4;
                    break;
                case "pbESP_CONN_91_5":
                    Immagine = pbESP_CONN_91_5;
                    break;
                case "pbESP_TERM_91_1":
                    Immagine = pbESP_TERM_91_1;
                    break;
                case "pbESP_TERM_91_2":
                    Immagine = pbESP_TERM_91_2;
                    break;
                case "pbESP_TERM_91_3":
                    Immagine = pbESP_TERM_91_3;
                    break;
                case "pbESP_TERM_91_4":
                    Immagine = pbESP_TERM_91_4;
                    break;
                case "pbESP_TERM_91_5":
                    Immagine = pbESP_TERM_91_5;
                    break;
                case "pbESP_92":
                    Immagine = pbESP_92;
                    break;
                case "pbESP_CONN_92_1":
                    Immagine = pbESP_CONN_92_1;
                    break;
                case "pbESP_CONN_92_2":
                    Immagine = pbESP_CONN_92_2;
                    break;
                case "pbESP_CONN_92_3":
                    Immagine = pbESP_CONN_92_3;
                    break;
                case "pbESP_CONN_92_4":
                    Immagine = pbESP_CONN_92_4;
                    break;
                case "pbESP_CONN_92_5":
                    Immagine = pbESP_CONN_92_5;
                    break;
                case "pbESP_TERM_92_1":
                    Immagine = pbESP_TERM_92_1;
                    break;
                case "pbESP_TERM_92_2":
                    Immagine = pbESP_TERM_92_2;
                    break;
                case "pbESP_TERM_92_3":
                    Immagine = pbESP_TERM_92_3;
                    break;
                case "pbESP_TERM_92_4":
                    Immagine = pbESP_TERM_92_4;
                    break;
                case "pbESP_TERM_92_5":
                    Immagine = pbESP_TERM_92_5;
                    break;
                case "pbESP_93":
                    Immagine = pbESP_93;
                    break;
                case "pbESP_CONN_93_1":
                    Immagine = pbESP_CONN_93_1;
                    break;
                case "pbESP_CONN_93_2":
                    Immagine = pbESP_CONN_93_2;
                    break;
                case "pbESP_CONN_93_3":
                    Immagine = pbESP_CONN_93_3;
                    break;
                case "pbESP_CONN_93_4":
                    Immagine = pbESP_CONN_93_4;
                    break;
                case "pbESP_CONN_93_5":
                    Immagine = pbESP_CONN_93_5;
                    break;
                case "pbESP_TERM_93_1":
                    Immagine = pbESP_TERM_93_1;
                    break;
                case "pbESP_TERM_93_2":
                    Immagine = pbESP_TERM_93_2;
                    break;
                case "pbESP_TERM_93_3":
                    Immagine = pbESP_TERM_93_3;
                    break;
                case "pbESP_TERM_93_4":
                    Immagine = pbESP_TERM_93_4;
                    break;
                case "pbESP_TERM_93_5":
                    Immagine = pbESP_TERM_93_5;
                    break;
                case "pbESP_94":
                    Immagine = pbESP_94;
                    break;
                case "pbESP_CONN_94_1":
                    Immagine = pbESP_CONN_94_1;
                    break;
                case "pbESP_CONN_94_2":
                    Immagine = pbESP_CONN_94_2;
                    break;
                case "pbESP_CONN_94_3":
                    Immagine = pbESP_CONN_94_3;
                    break;
                case "pbESP_CONN_94_4":
                    Immagine = pbESP_CONN_94_4;
                    break;
                case "pbESP_CONN_94_5":
                    Immagine = pbESP_CONN_94_5;
                    break;
                case "pbESP_TERM_94_1":
                    Immagine = pbESP_TERM_94_1;
                    break;
                case "pbESP_TERM_94_2":
                    Immagine = pbESP_TERM_94_2;
                    break;
                case "pbESP_TERM_94_3":
                    Immagine = pbESP_TERM_94_3;
                    break;
                case "pbESP_TERM_94_4":
                    Immagine = pbESP_TERM_94_4;
                    break;
                case "pbESP_TERM_94_5":
                    Immagine = pbESP_TERM_94_5;
                    break;
                case "pbESP_95":
                    Immagine = pbESP_95;
                    break;
                case "pbESP_CONN_95_1":
                    Immagine = pbESP_CONN_95_1;
                    break;
                case "pbESP_CONN_95_2":
                    Immagine = pbESP_CONN_95_2;
                    break;
                case "pbESP_CONN_95_3":
                    Immagine = pbESP_CONN_95_3;
                    break;
                case "pbESP_CONN_95_4":
                    Immagine = pbESP_CONN_95_4;
                    break;
                case "pbESP_CONN_95_5":
                    Immagine = pbESP_CONN_95_5;
                    break;
                case "pbESP_TERM_95_1":
                    Immagine = pbESP_TERM_95_1;
                    break;
                case "pbESP_TERM_95_2":
                    Immagine = pbESP_TERM_95_2;
                    break;
                case "pbESP_TERM_95_3":
                    Immagine = pbESP_TERM_95_3;
                    break;
                case "pbESP_TERM_95_4":
                    Immagine = pbESP_TERM_95_4;
                    break;
                case "pbESP_TERM_95_5":
                    Immagine = pbESP_TERM_95_5;
                    break;
                case "pbESP_96":
                    Immagine = pbESP_96;
                    break;
                case "pbESP_CONN_96_1":
                    Immagine = pbESP_CONN_96_1;
                    break;
                case "pbESP_CONN_96_2":
                    Immagine = pbESP_CONN_96_2;
                    break;
                case "pbESP_CONN_96_3":
                    Immagine = pbESP_CONN_96_3;
                    break;
                case "pbESP_CONN_96_4":
                    Immagine = pbESP_CONN_96_4;
                    break;
                case "pbESP_CONN_96_5":
                    Immagine = pbESP_CONN_96_5;
                    break;
                case "pbESP_TERM_96_1":
                    Immagine = pbESP_TERM_96_1;
                    break;
                case "pbESP_TERM_96_2":
                    Immagine = pbESP_TERM_96_2;
                    break;
                case "pbESP_TERM_96_3":
                    Immagine = pbESP_TERM_96_3;
                    break;
                case "pbESP_TERM_96_4":
                    Immagine = pbESP_TERM_96_4;
                    break;
                case "pbESP_TERM_96_5":
                    Immagine = pbESP_TERM_96_5;
                    break;
                case "pbESP_97":
                    Immagine = pbESP_97;
                    break;
                case "pbESP_CONN_97_1":
                    Immagine = pbESP_CONN_97_1;
                    break;
                case "pbESP_CONN_97_2":
                    Immagine = pbESP_CONN_97_2;
                    break;
                case "pbESP_CONN_97_3":
                    Immagine = pbESP_CONN_97_3;
                    break;
                case "pbESP_CONN_97_4":
                    Immagine = pbESP_CONN_97_4;
                    break;
                case "pbESP_CONN_97_5":
                    Immagine = pbESP_CONN_97_5;
                    break;
                case "pbESP_TERM_97_1":
                    Immagine = pbESP_TERM_97_1;
                    break;
                case "pbESP_TERM_97_2":
                    Immagine = pbESP_TERM_97_2;
                    break;
                case "pbESP_TERM_97_3":
                    Immagine = pbESP_TERM_97_3;
                    break;
                case "pbESP_TERM_97_4":
                    Immagine = pbESP_TERM_97_4;
                    break;
                case "pbESP_TERM_97_5":
                    Immagine = pbESP_TERM_97_5;
                    break;
                case "pbESP_98":
                    Immagine = pbESP_98;
                    break;
                case "pbESP_CONN_98_1":
                    Immagine = pbESP_CONN_98_1;
                    break;
                case "pbESP_CONN_98_2":
                    Immagine = pbESP_CONN_98_2;
                    break;
                case "pbESP_CONN_98_3":
                    Immagine = pbESP_CONN_98_3;
                    break;
                case "pbESP_CONN_98_4":
                    Immagine = pbESP_CONN_98_4;
                    break;
                case "pbESP_CONN_98_5":
                    Immagine = pbESP_CONN_98_5;
                    break;
                case "pbESP_TERM_98_1":
                    Immagine = pbESP_TERM_98_1;
                    break;
                case "pbESP_TERM_98_2":
                    Immagine = pbESP_TERM_98_2;
                    break;
                case "pbESP_TERM_98_3":
                    Immagine = pbESP_TERM_98_3;
                    break;
                case "pbESP_TERM_98_4":
                    Immagine = pbESP_TERM_98_4;
                    break;
                case "pbESP_TERM_98_5":
                    Immagine = pbESP_TERM_98_5;
                    break;
                case "pbESP_99":
                    Immagine = pbESP_99;
                    break;
                case "pbESP_CONN_99_1":
                    Immagine = pbESP_CONN_99_1;
                    break;
                case "pbESP_CONN_99_2":
                    Immagine = pbESP_CONN_99_2;
                    break;
                case "pbESP_CONN_99_3":
                    Immagine = pbESP_CONN_99_3;
                    break;
                case "pbESP_CONN_99_4":
                    Immagine = pbESP_CONN_99_4;
                    break;
                case "pbESP_CONN_99_5":
                    Immagine = pbESP_CONN_99_5;
                    break;
                case "pbESP_TERM_99_1":
                    Immagine = pbESP_TERM_99_1;
                    break;
                case "pbESP_TERM_99_2":
                    Immagine = pbESP_TERM_99_2;
                    break;
                case "pbESP_TERM_99_3":
                    Immagine = pbESP_TERM_99_3;
                    break;
                case "pbESP_TERM_99_4":
                    Immagine = pbESP_TERM_99_4;
                    break;
                case "pbESP_TERM_99_5":
                    Immagine = pbESP_TERM_99_5;
                    break;
                // Group 100 is the last group and the only one with a three-digit number.
                // "pbESP_101" and any name with a group above 100 return null.
                case "pbESP_100":
                    Immagine = pbESP_100;
                    break;
                case "pbESP_CONN_100_1":
                    Immagine = pbESP_CONN_100_1;
                    break;
                case "pbESP_CONN_100_2":
                    Immagine = pbESP_CONN_100_2;
                    break;
                case "pbESP_CONN_100_3":
                    Immagine = pbESP_CONN_100_3;
                    break;
                case "pbESP_CONN_100_4":
                    Immagine = pbESP_CONN_100_4;
                    break;
                case "pbESP_CONN_100_5":
                    Immagine = pbESP_CONN_100_5;
                    break;
                case "pbESP_TERM_100_1":
                    Immagine = pbESP_TERM_100_1;
                    break;
                case "pbESP_TERM_100_2":
                    Immagine = pbESP_TERM_100_2;
                    break;
                case "pbESP_TERM_100_3":
                    Immagine = pbESP_TERM_100_3;
                    break;
                case "pbESP_TERM_100_4":
                    Immagine = pbESP_TERM_100_4;
                    break;
                case "pbESP_TERM_100_5":
                    Immagine = pbESP_TERM_100_5;
                    // This is the last pbESP label. The label count for the block checks out as
                    // 100 groups times 11 labels, giving 1,100.
                    break;
                // The pbTAST block covers groups 1 to 30, with five labels each. The labels are
                // pbTAST_n, pbTAST_CONN_n_1, pbTAST_CONN_n_2, pbTAST_TERM_n_1 and pbTAST_TERM_n_2,
                // which gives 150 cases.
                case "pbTAST_1":
                    Immagine = pbTAST_1;
                    break;
                // pbTAST_CONN_ slots run only from 1 to 2, unlike the five slots of pbESP. For
                // example, "pbTAST_CONN_4_2" returns a field, but "pbTAST_CONN_4_3" returns null.
                case "pbTAST_CONN_1_1":
                    Immagine = pbTAST_CONN_1_1;
                    break;
                case "pbTAST_CONN_1_2":
                    Immagine = pbTAST_CONN_1_2;
                    break;
                // pbTAST_TERM_ slots also stop at 2, matching the CONN slots of the same group, so
                // each pbTAST group has four slot labels besides the bare one.
                case "pbTAST_TERM_1_1":
                    Immagine = pbTAST_TERM_1_1;
                    break;
                case "pbTAST_TERM_1_2":
                    Immagine = pbTAST_TERM_1_2;
                    break;
                case "pbTAST_2":
                    Immagine = pbTAST_2;
                    break;
                case "pbTAST_CONN_2_1":
                    Immagine = pbTAST_CONN_2_1;
                    break;
                case "pbTAST_CONN_2_2":
                    Immagine = pbTAST_CONN_2_2;
                    break;
                case "pbTAST_TERM_2_1":
                    Immagine = pbTAST_TERM_2_1;
                    break;
                case "pbTAST_TERM_2_2":
                    Immagine = pbTAST_TERM_2_2;
                    break;
                case "pbTAST_3":
                    Immagine = pbTAST_3;
                    break;
                case "pbTAST_CONN_3_1":
                    Immagine = pbTAST_CONN_3_1;
                    break;
                case "pbTAST_CONN_3_2":
                    Immagine = pbTAST_CONN_3_2;
                    break;
                case "pbTAST_TERM_3_1":
                    Immagine = pbTAST_TERM_3_1;
                    break;
                case "pbTAST_TERM_3_2":
                    Immagine = pbTAST_TERM_3_2;
                    break;
                case "pbTAST_4":
                    Immagine = pbTAST_4;
                    break;
                case "pbTAST_CONN_4_1":
                    Immagine = pbTAST_CONN_4_1;
                    break;
                case "pbTAST_CONN_4_2":
                    Immagine = pbTAST_CONN_4_2;
                    break;
                case "pbTAST_TERM_4_1":
                    Immagine = pbTAST_TERM_4_1;
                    break;
                case "pbTAST_TERM_4_2":
                    Immagine = pbTAST_TERM_4_2;
                    break;
                case "pbTAST_5":
                    Immagine = pbTAST_5;
                    break;
                case "pbTAST_CONN_5_1":
                    Immagine = pbTAST_CONN_5_1;
                    break;
                case "pbTAST_CONN_5_2":
                    Immagine = pbTAST_CONN_5_2;
                    break;
                case "pbTAST_TERM_5_1":
                    Immagine = pbTAST_TERM_5_1;
                    break;
                case "pbTAST_TERM_5_2":
                    Immagine = pbTAST_TERM_5_2;
                    break;
                case "pbTAST_6":
                    Immagine = pbTAST_6;
                    break;
                case "pbTAST_CONN_6_1":
                    Immagine = pbTAST_CONN_6_1;
                    break;
                case "pbTAST_CONN_6_2":
                    Immagine = pbTAST_CONN_6_2;
                    break;
                case "pbTAST_TERM_6_1":
                    Immagine = pbTAST_TERM_6_1;
                    break;
                case "pbTAST_TERM_6_2":
                    Immagine = pbTAST_TERM_6_2;
                    break;
                case "pbTAST_7":
                    Immagine = pbTAST_7;
                    break;
                case "pbTAST_CONN_7_1":
                    Immagine = pbTAST_CONN_7_1;
                    break;
                case "pbTAST_CONN_7_2":
                    Immagine = pbTAST_CONN_7_2;
                    break;
                case "pbTAST_TERM_7_1":
                    Immagine = pbTAST_TERM_7_1;
                    break;
                case "pbTAST_TERM_7_2":
                    Immagine = pbTAST_TERM_7_2;
                    break;
                case "pbTAST_8":
                    Immagine = pbTAST_8;
                    break;
                case "pbTAST_CONN_8_1":
                    Immagine = pbTAST_CONN_8_1;
                    break;
                case "pbTAST_CONN_8_2":
                    Immagine = pbTAST_CONN_8_2;
                    break;
                case "pbTAST_TERM_8_1":
                    Immagine = pbTAST_TERM_8_1;
                    break;
                case "pbTAST_TERM_8_2":
                    Immagine = pbTAST_TERM_8_2;
                    break;
                case "pbTAST_9":
                    Immagine = pbTAST_9;
                    break;
                case "pbTAST_CONN_9_1":
                    Immagine = pbTAST_CONN_9_1;
                    break;
                case "pbTAST_CONN_9_2":
                    Immagine = pbTAST_CONN_9_2;
                    break;
                case "pbTAST_TERM_9_1":
                    Immagine = pbTAST_TERM_9_1;
                    break;
                case "pbTAST_TERM_9_2":
                    Immagine = pbTAST_TERM_9_2;
                    break;
                // From group 10 the pbTAST group number has two digits. As in the pbESP block,
                // "pbTAST_CONN_10_1" is matched only by its own label and never by
                // "pbTAST_CONN_1_1".
                case "pbTAST_10":
                    Immagine = pbTAST_10;
                    break;
                case "pbTAST_CONN_10_1":
                    Immagine = pbTAST_CONN_10_1;
                    break;
                case "pbTAST_CONN_10_2":
                    Immagine = pbTAST_CONN_10_2;
                    break;
                case "pbTAST_TERM_10_1":
                    Immagine = pbTAST_TERM_10_1;
                    break;
                case "pbTAST_TERM_10_2":
                    Immagine = pbTAST_TERM_10_2;
                    break;
                case "pbTAST_11":
                    Immagine = pbTAST_11;
                    break;
                case "pbTAST_CONN_11_1":
                    Immagine = pbTAST_CONN_11_1;
                    break;
                case "pbTAST_CONN_11_2":
                    Immagine = pbTAST_CONN_11_2;
                    break;
                case "pbTAST_TERM_11_1":
                    Immagine = pbTAST_TERM_11_1;
                    break;
                case "pbTAST_TERM_11_2":
                    Immagine = pbTAST_TERM_11_2;
                    break;
                case "pbTAST_12":
                    Immagine = pbTAST_12;
                    break;
                case "pbTAST_CONN_12_1":
                    Immagine = pbTAST_CONN_12_1;
                    break;
                case "pbTAST_CONN_12_2":
                    Immagine = pbTAST_CONN_12_2;
                    break;
                case "pbTAST_TERM_12_1":
                    Immagine = pbTAST_TERM_12_1;
                    break;
                case "pbTAST_TERM_12_2":
                    Immagine = pbTAST_TERM_12_2;
                    break;
                case "pbTAST_13":
                    Immagine = pbTAST_13;
                    break;
                case "pbTAST_CONN_13_1":
                    Immagine = pbTAST_CONN_13_1;
                    break;
                case "pbTAST_CONN_13_2":
                    Immagine = pbTAST_CONN_13_2;
                    break;
                case "pbTAST_TERM_13_1":
                    Immagine = pbTAST_TERM_13_1;
                    break;
                case "pbTAST_TERM_13_2":
                    Immagine = pbTAST_TERM_13_2;
                    break;
                case "pbTAST_14":
                    Immagine = pbTAST_14;
                    break;
                case "pbTAST_CONN_14_1":
                    Immagine = pbTAST_CONN_14_1;
                    break;
                case "pbTAST_CONN_14_2":
                    Immagine = pbTAST_CONN_14_2;
                    break;
                case "pbTAST_TERM_14_1":
                    Immagine = pbTAST_TERM_14_1;
                    break;
                case "pbTAST_TERM_14_2":
                    Immagine = pbTAST_TERM_14_2;
                    break;
                case "pbTAST_15":
                    Immagine = pbTAST_15;
                    break;
                case "pbTAST_CONN_15_1":
                    Immagine = pbTAST_CONN_15_1;
                    break;
                case "pbTAST_CONN_15_2":
                    Immagine = pbTAST_CONN_15_2;
                    break;
                case "pbTAST_TERM_15_1":
                    Immagine = pbTAST_TERM_15_1;
                    break;
                case "pbTAST_TERM_15_2":
                    Immagine = pbTAST_TERM_15_2;
                    break;
                case "pbTAST_16":
                    Immagine = pbTAST_16;
                    break;
                case "pbTAST_CONN_16_1":
                    Immagine = pbTAST_CONN_16_1;
                    break;
                case "pbTAST_CONN_16_2":
                    Immagine = pbTAST_CONN_16_2;
                    break;
                case "pbTAST_TERM_16_1":
                    Immagine = pbTAST_TERM_16_1;
                    break;
                case "pbTAST_TERM_16_2":
                    Immagine = pbTAST_TERM_16_2;
                    break;
                case "pbTAST_17":
                    Immagine = pbTAST_17;
                    break;
                case "pbTAST_CONN_17_1":
                    Immagine = pbTAST_CONN_17_1;
                    break;
                case "pbTAST_CONN_17_2":
                    Immagine = pbTAST_CONN_17_2;
                    break;
                case "pbTAST_TERM_17_1":
                    Immagine = pbTAST_TERM_17_1;
                    break;
                case "pbTAST_TERM_17_2":
                    Immagine = pbTAST_TERM_17_2;
                    break;
                case "pbTAST_18":
                    Immagine = pbTAST_18;
                    break;
                case "pbTAST_CONN_18_1":
                    Immagine = pbTAST_CONN_18_1;
                    break;
                case "pbTAST_CONN_18_2":
                    Immagine = pbTAST_CONN_18_2;
                    break;
                case "pbTAST_TERM_18_1":
                    Immagine = pbTAST_TERM_18_1;
                    break;
                case "pbTAST_TERM_18_2":
                    Immagine = pbTAST_TERM_18_2;
                    break;
                case "pbTAST_19":
                    Immagine = pbTAST_19;
                    break;
                case "pbTAST_CONN_19_1":
                    Immagine = pbTAST_CONN_19_1;
                    break;
                case "pbTAST_CONN_19_2":
                    Immagine = pbTAST_CONN_19_2;
                    break;
                case "pbTAST_TERM_19_1":
                    Immagine = pbTAST_TERM_19_1;
                    break;
                case "pbTAST_TERM_19_2":
                    Immagine = pbTAST_TERM_19_2;
                    break;
                case "pbTAST_20":
                    Immagine = pbTAST_20;
                    break;
                case "pbTAST_CONN_20_1":
                    Immagine = pbTAST_CONN_20_1;
                    break;
                case "pbTAST_CONN_20_2":
                    Immagine = pbTAST_CONN_20_2;
                    break;
                case "pbTAST_TERM_20_1":
                    Immagine = pbTAST_TERM_20_1;
                    break;
                case "pbTAST_TERM_20_2":
                    Immagine = pbTAST_TERM_20_2;
                    break;
                case "pbTAST_21":
                    Immagine = pbTAST_21;
                    break;
                case "pbTAST_CONN_21_1":
                    Immagine = pbTAST_CONN_21_1;
                    break;
                case "pbTAST_CONN_21_2":
                    Immagine = pbTAST_CONN_21_2;
                    break;
                case "pbTAST_TERM_21_1":
                    Immagine = pbTAST_TERM_21_1;
                    break;
                case "pbTAST_TERM_21_2":
                    Immagine = pbTAST_TERM_21_2;
                    break;
                case "pbTAST_22":
                    Immagine = pbTAST_22;
                    break;
                case "pbTAST_CONN_22_1":
                    Immagine = pbTAST_CONN_22_1;
                    break;
                case "pbTAST_CONN_22_2":
                    Immagine = pbTAST_CONN_22_2;
                    break;
                case "pbTAST_TERM_22_1":
                    Immagine = pbTAST_TERM_22_1;
                    break;
                case "pbTAST_TERM_22_2":
                    Immagine = pbTAST_TERM_22_2;
                    break;
                case "pbTAST_23":
                    Immagine = pbTAST_23;
                    break;
                case "pbTAST_CONN_23_1":
                    Immagine = pbTAST_CONN_23_1;
                    break;
                case "pbTAST_CONN_23_2":
                    Immagine = pbTAST_CONN_23_2;
                    break;
                case "pbTAST_TERM_23_1":
                    Immagine = pbTAST_TERM_23_1;
                    break;
                case "pbTAST_TERM_23_2":
                    Immagine = pbTAST_TERM_23_2;
                    break;
                case "pbTAST_24":
                    Immagine = pbTAST_24;
                    break;
                case "pbTAST_CONN_24_1":
                    Immagine = pbTAST_CONN_24_1;
                    break;
                case "pbTAST_CONN_24_2":
                    Immagine = pbTAST_CONN_24_2;
                    break;
                case "pbTAST_TERM_24_1":
                    Immagine = pbTAST_TERM_24_1;
                    break;
                case "pbTAST_TERM_24_2":
                    Immagine = pbTAST_TERM_24_2;
                    break;
                case "pbTAST_25":
                    Immagine = pbTAST_25;
                    break;
                case "pbTAST_CONN_25_1":
                    Immagine = pbTAST_CONN_25_1;
                    break;
                case "pbTAST_CONN_25_2":
                    Immagine = pbTAST_CONN_25_2;
                    break;
                case "pbTAST_TERM_25_1":
                    Immagine = pbTAST_TERM_25_1;
                    break;
                case "pbTAST_TERM_25_2":
                    Immagine = pbTAST_TERM_25_2;
                    break;
                case "pbTAST_26":
                    Immagine = pbTAST_26;
                    break;
                case "pbTAST_CONN_26_1":
                    Immagine = pbTAST_CONN_26_1;
                    break;
                case "pbTAST_CONN_26_2":
                    Immagine = pbTAST_CONN_26_2;
                    break;
                case "pbTAST_TERM_26_1":
                    Immagine = pbTAST_TERM_26_1;
                    break;
                case "pbTAST_TERM_26_2":
                    Immagine = pbTAST_TERM_26_2;
                    break;
                case "pbTAST_27":
                    Immagine = pbTAST_27;
                    break;
                case "pbTAST_CONN_27_1":
                    Immagine = pbTAST_CONN_27_1;
                    break;
                case "pbTAST_CONN_27_2":
                    Immagine = pbTAST_CONN_27_2;
                    break;
                case "pbTAST_TERM_27_1":
                    Immagine = pbTAST_TERM_27_1;
                    break;
                case "pbTAST_TERM_27_2":
                    Immagine = pbTAST_TERM_27_2;
                    break;
                case "pbTAST_28":
                    Immagine = pbTAST_28;
                    break;
                case "pbTAST_CONN_28_1":
                    Immagine = pbTAST_CONN_28_1;
                    break;
                case "pbTAST_CONN_28_2":
                    Immagine = pbTAST_CONN_28_2;
                    break;
                case "pbTAST_TERM_28_1":
                    Immagine = pbTAST_TERM_28_1;
                    break;
                case "pbTAST_TERM_28_2":
                    Immagine = pbTAST_TERM_28_2;
                    break;
                case "pbTAST_29":
                    Immagine = pbTAST_29;
                    break;
                case "pbTAST_CONN_29_1":
                    Immagine = pbTAST_CONN_29_1;
                    break;
                case "pbTAST_CONN_29_2":
                    Immagine = pbTAST_CONN_29_2;
                    break;
                case "pbTAST_TERM_29_1":
                    Immagine = pbTAST_TERM_29_1;
                    break;
                case "pbTAST_TERM_29_2":
                    Immagine = pbTAST_TERM_29_2;
                    break;
                // Group 30 is the last pbTAST group. "pbTAST_31" and "pbTAST_CONN_31_1" return
                // null.
                case "pbTAST_30":
                    Immagine = pbTAST_30;
                    break;
                case "pbTAST_CONN_30_1":
                    Immagine = pbTAST_CONN_30_1;
                    break;
                case "pbTAST_CONN_30_2":
                    Immagine = pbTAST_CONN_30_2;
                    break;
                case "pbTAST_TERM_30_1":
                    Immagine = pbTAST_TERM_30_1;
                    break;
                case "pbTAST_TERM_30_2":
                    Immagine = pbTAST_TERM_30_2;
                    break;
                // The pbLETT block covers groups 1 to 60, with three labels each: pbLETT_n,
                // pbLETT_CONN_n_1 and pbLETT_TERM_n_1. That gives 180 cases.
                case "pbLETT_1":
                    Immagine = pbLETT_1;
                    break;
                // Each pbLETT group has a single CONN slot, always numbered 1, and the slot index
                // is still written out. "pbLETT_CONN_1" without the trailing "_1" returns null, as
                // does "pbLETT_CONN_1_2".
                case "pbLETT_CONN_1_1":
                    Immagine = pbLETT_CONN_1_1;
                    break;
                // The single TERM slot follows the same rule: only the suffix _n_1 exists for each
                // group n.
                case "pbLETT_TERM_1_1":
                    Immagine = pbLETT_TERM_1_1;
                    break;
                case "pbLETT_2":
                    Immagine = pbLETT_2;
                    break;
                case "pbLETT_CONN_2_1":
                    Immagine = pbLETT_CONN_2_1;
                    break;
                case "pbLETT_TERM_2_1":
                    Immagine = pbLETT_TERM_2_1;
                    break;
                case "pbLETT_3":
                    Immagine = pbLETT_3;
                    break;
                case "pbLETT_CONN_3_1":
                    Immagine = pbLETT_CONN_3_1;
                    break;
                case "pbLETT_TERM_3_1":
                    Immagine = pbLETT_TERM_3_1;
                    break;
                case "pbLETT_4":
                    Immagine = pbLETT_4;
                    break;
                case "pbLETT_CONN_4_1":
                    Immagine = pbLETT_CONN_4_1;
                    break;
                case "pbLETT_TERM_4_1":
                    Immagine = pbLETT_TERM_4_1;
                    break;
                case "pbLETT_5":
                    Immagine = pbLETT_5;
                    break;
                case "pbLETT_CONN_5_1":
                    Immagine = pbLETT_CONN_5_1;
                    break;
                case "pbLETT_TERM_5_1":
                    Immagine = pbLETT_TERM_5_1;
                    break;
                case "pbLETT_6":
                    Immagine = pbLETT_6;
                    break;
                case "pbLETT_CONN_6_1":
                    Immagine = pbLETT_CONN_6_1;
                    break;
                case "pbLETT_TERM_6_1":
                    Immagine = pbLETT_TERM_6_1;
                    break;
                case "pbLETT_7":
                    Immagine = pbLETT_7;
                    break;
                case "pbLETT_CONN_7_1":
                    Immagine = pbLETT_CONN_7_1;
                    break;
                case "pbLETT_TERM_7_1":
                    Immagine = pbLETT_TERM_7_1;
                    break;
                case "pbLETT_8":
                    Immagine = pbLETT_8;
                    break;
                case "pbLETT_CONN_8_1":
                    Immagine = pbLETT_CONN_8_1;
                    break;
                case "pbLETT_TERM_8_1":
                    Immagine = pbLETT_TERM_8_1;
                    break;
                case "pbLETT_9":
                    Immagine = pbLETT_9;
                    break;
                case "pbLETT_CONN_9_1":
                    Immagine = pbLETT_CONN_9_1;
                    break;
                case "pbLETT_TERM_9_1":
                    Immagine = pbLETT_TERM_9_1;
                    break;
                case "pbLETT_10":
                    Immagine = pbLETT_10;
                    break;
                case "pbLETT_CONN_10_1":
                    Immagine = pbLETT_CONN_10_1;
                    break;
                case "pbLETT_TERM_10_1":
                    Immagine = pbLETT_TERM_10_1;
                    break;
                case "pbLETT_11":
                    Immagine = pbLETT_11;
                    break;
                case "pbLETT_CONN_11_1":
                    Immagine = pbLETT_CONN_11_1;
                    break;
                case "pbLETT_TERM_11_1":
                    Immagine = pbLETT_TERM_11_1;
                    break;
                case "pbLETT_12":
                    Immagine = pbLETT_12;
                    break;
                case "pbLETT_CONN_12_1":
                    Immagine = pbLETT_CONN_12_1;
                    break;
                case "pbLETT_TERM_12_1":
                    Immagine = pbLETT_TERM_12_1;
                    break;
                case "pbLETT_13":
                    Immagine = pbLETT_13;
                    break;
                case "pbLETT_CONN_13_1":
                    Immagine = pbLETT_CONN_13_1;
                    break;
                case "pbLETT_TERM_13_1":
                    Immagine = pbLETT_TERM_13_1;
                    break;
                case "pbLETT_14":
                    Immagine = pbLETT_14;
                    break;
                case "pbLETT_CONN_14_1":
                    Immagine = pbLETT_CONN_14_1;
                    break;
                case "pbLETT_TERM_14_1":
                    Immagine = pbLETT_TERM_14_1;
                    break;
                case "pbLETT_15":
                    Immagine = pbLETT_15;
                    break;
                case "pbLETT_CONN_15_1":
                    Immagine = pbLETT_CONN_15_1;
                    break;
                case "pbLETT_TERM_15_1":
                    Immagine = pbLETT_TERM_15_1;
                    break;
                case "pbLETT_16":
                    Immagine = pbLETT_16;
                    break;
                case "pbLETT_CONN_16_1":
                    Immagine = pbLETT_CONN_16_1;
                    break;
                case "pbLETT_TERM_16_1":
                    Immagine = pbLETT_TERM_16_1;
                    break;
                case "pbLETT_17":
                    Immagine = pbLETT_17;
                    break;
                case "pbLETT_CONN_17_1":
                    Immagine = pbLETT_CONN_17_1;
                    break;
                case "pbLETT_TERM_17_1":
                    Immagine = pbLETT_TERM_17_1;
                    break;
                case "pbLETT_18":
                    Immagine = pbLETT_18;
                    break;
                case "pbLETT_CONN_18_1":
                    Immagine = pbLETT_CONN_18_1;
                    break;
                case "pbLETT_TERM_18_1":
                    Immagine = pbLETT_TERM_18_1;
                    break;
                case "pbLETT_19":
                    Immagine = pbLETT_19;
                    break;
                case "pbLETT_CONN_19_1":
                    Immagine = pbLETT_CONN_19_1;
                    break;
                case "pbLETT_TERM_19_1":
                    Immagine = pbLETT_TERM_19_1;
                    break;
                case "pbLETT_20":
                    Immagine = pbLETT_20;
                    break;
                case "pbLETT_CONN_20_1":
                    Immagine = pbLETT_CONN_20_1;
                    break;
                case "pbLETT_TERM_20_1":
                    Immagine = pbLETT_TERM_20_1;
                    break;
                case "pbLETT_21":
                    Immagine = pbLETT_21;
                    break;
                case "pbLETT_CONN_21_1":
                    Immagine = pbLETT_CONN_21_1;
                    break;
                case "pbLETT_TERM_21_1":
                    Immagine = pbLETT_TERM_21_1;
                    break;
                case "pbLETT_22":
                    Immagine = pbLETT_22;
                    break;
                case "pbLETT_CONN_22_1":
                    Immagine = pbLETT_CONN_22_1;
                    break;
                case "pbLETT_TERM_22_1":
                    Immagine = pbLETT_TERM_22_1;
                    break;
                case "pbLETT_23":
                    Immagine = pbLETT_23;
                    break;
                case "pbLETT_CONN_23_1":
                    Immagine = pbLETT_CONN_23_1;
                    break;
                case "pbLETT_TERM_23_1":
                    Immagine = pbLETT_TERM_23_1;
                    break;
                case "pbLETT_24":
                    Immagine = pbLETT_24;
                    break;
                case "pbLETT_CONN_24_1":
                    Immagine = pbLETT_CONN_24_1;
                    break;
                case "pbLETT_TERM_24_1":
                    Immagine = pbLETT_TERM_24_1;
                    break;
                case "pbLETT_25":
                    Immagine = pbLETT_25;
                    break;
                case "pbLETT_CONN_25_1":
                    Immagine = pbLETT_CONN_25_1;
                    break;
                case "pbLETT_TERM_25_1":
                    Immagine = pbLETT_TERM_25_1;
                    break;
                case "pbLETT_26":
                    Immagine = pbLETT_26;
                    break;
                case "pbLETT_CONN_26_1":
                    Immagine = pbLETT_CONN_26_1;
                    break;
                case "pbLETT_TERM_26_1":
                    Immagine = pbLETT_TERM_26_1;
                    break;
                case "pbLETT_27":
                    Immagine = pbLETT_27;
                    break;
                case "pbLETT_CONN_27_1":
                    Immagine = pbLETT_CONN_27_1;
                    break;
                case "pbLETT_TERM_27_1":
                    Immagine = pbLETT_TERM_27_1;
                    break;
                case "pbLETT_28":
                    Immagine = pbLETT_28;
                    break;
                case "pbLETT_CONN_28_1":
                    Immagine = pbLETT_CONN_28_1;
                    break;
                case "pbLETT_TERM_28_1":
                    Immagine = pbLETT_TERM_28_1;
                    break;
                case "pbLETT_29":
                    Immagine = pbLETT_29;
                    break;
                case "pbLETT_CONN_29_1":
                    Immagine = pbLETT_CONN_29_1;
                    break;
                case "pbLETT_TERM_29_1":
                    Immagine = pbLETT_TERM_29_1;
                    break;
                // Group 30 is the midpoint of pbLETT. Unlike pbTAST, which stops at 30, pbLETT
                // continues, so "pbLETT_31" returns a field while "pbTAST_31" returns null.
                case "pbLETT_30":
                    Immagine = pbLETT_30;
                    break;
                case "pbLETT_CONN_30_1":
                    Immagine = pbLETT_CONN_30_1;
                    break;
                case "pbLETT_TERM_30_1":
                    Immagine = pbLETT_TERM_30_1;
                    break;
                case "pbLETT_31":
                    Immagine = pbLETT_31;
                    break;
                case "pbLETT_CONN_31_1":
                    Immagine = pbLETT_CONN_31_1;
                    break;
                case "pbLETT_TERM_31_1":
                    Immagine = pbLETT_TERM_31_1;
                    break;
                case "pbLETT_32":
                    Immagine = pbLETT_32;
                    break;
                case "pbLETT_CONN_32_1":
                    Immagine = pbLETT_CONN_32_1;
                    break;
                case "pbLETT_TERM_32_1":
                    Immagine = pbLETT_TERM_32_1;
                    break;
                case "pbLETT_33":
                    Immagine = pbLETT_33;
                    break;
                case "pbLETT_CONN_33_1":
                    Immagine = pbLETT_CONN_33_1;
                    break;
                case "pbLETT_TERM_33_1":
                    Immagine = pbLETT_TERM_33_1;
                    break;
                case "pbLETT_34":
                    Immagine = pbLETT_34;
                    break;
                case "pbLETT_CONN_34_1":
                    Immagine = pbLETT_CONN_34_1;
                    break;
                case "pbLETT_TERM_34_1":
                    Immagine = pbLETT_TERM_34_1;
                    break;
                case "pbLETT_35":
                    Immagine = pbLETT_35;
                    break;
                case "pbLETT_CONN_35_1":
                    Immagine = pbLETT_CONN_35_1;
                    break;
                case "pbLETT_TERM_35_1":
                    Immagine = pbLETT_TERM_35_1;
                    break;
                case "pbLETT_36":
                    Immagine = pbLETT_36;
                    break;
                case "pbLETT_CONN_36_1":
                    Immagine = pbLETT_CONN_36_1;
                    break;
                case "pbLETT_TERM_36_1":
                    Immagine = pbLETT_TERM_36_1;
                    break;
                case "pbLETT_37":
                    Immagine = pbLETT_37;
                    break;
                case "pbLETT_CONN_37_1":
                    Immagine = pbLETT_CONN_37_1;
                    break;
                case "pbLETT_TERM_37_1":
                    Immagine = pbLETT_TERM_37_1;
                    break;
                case "pbLETT_38":
                    Immagine = pbLETT_38;
                    break;
                case "pbLETT_CONN_38_1":
                    Immagine = pbLETT_CONN_38_1;
                    break;
                case "pbLETT_TERM_38_1":
                    Immagine = pbLETT_TERM_38_1;
                    break;
                case "pbLETT_39":
                    Immagine = pbLETT_39;
                    break;
                case "pbLETT_CONN_39_1":
                    Immagine = pbLETT_CONN_39_1;
                    break;
                case "pbLETT_TERM_39_1":
                    Immagine = pbLETT_TERM_39_1;
                    break;
                case "pbLETT_40":
                    Immagine = pbLETT_40;
                    break;
                case "pbLETT_CONN_40_1":
                    Immagine = pbLETT_CONN_40_1;
                    break;
                case "pbLETT_TERM_40_1":
                    Immagine = pbLETT_TERM_40_1;
                    break;
                case "pbLETT_41":
                    Immagine = pbLETT_41;
                    break;
                case "pbLETT_CONN_41_1":
                    Immagine = pbLETT_CONN_41_1;
                    break;
                case "pbLETT_TERM_41_1":
                    Immagine = pbLETT_TERM_41_1;
                    break;
                case "pbLETT_42":
                    Immagine = pbLETT_42;
                    break;
                case "pbLETT_CONN_42_1":
                    Immagine = pbLETT_CONN_42_1;
                    break;
                case "pbLETT_TERM_42_1":
                    Immagine = pbLETT_TERM_42_1;
                    break;
                case "pbLETT_43":
                    Immagine = pbLETT_43;
                    break;
                case "pbLETT_CONN_43_1":
                    Immagine = pbLETT_CONN_43_1;
                    break;
                case "pbLETT_TERM_43_1":
                    Immagine = pbLETT_TERM_43_1;
                    break;
                case "pbLETT_44":
                    Immagine = pbLETT_44;
                    break;
                case "pbLETT_CONN_44_1":
                    Immagine = pbLETT_CONN_44_1;
                    break;
                case "pbLETT_TERM_44_1":
                    Immagine = pbLETT_TERM_44_1;
                    break;
                case "pbLETT_45":
                    Immagine = pbLETT_45;
                    break;
                case "pbLETT_CONN_45_1":
                    Immagine = pbLETT_CONN_45_1;
                    break;
                case "pbLETT_TERM_45_1":
                    Immagine = pbLETT_TERM_45_1;
                    break;
                case "pbLETT_46":
                    Immagine = pbLETT_46;
                    break;
                case "pbLETT_CONN_46_1":
                    Immagine = pbLETT_CONN_46_1;
                    break;
                case "pbLETT_TERM_46_1":
                    Immagine = pbLETT_TERM_46_1;
                    break;
                case "pbLETT_47":
                    Immagine = pbLETT_47;
                    break;
                case "pbLETT_CONN_47_1":
                    Immagine = pbLETT_CONN_47_1;
                    break;
                case "pbLETT_TERM_47_1":
                    Immagine = pbLETT_TERM_47_1;
                    break;
                case "pbLETT_48":
                    Immagine = pbLETT_48;
                    break;
                case "pbLETT_CONN_48_1":
                    Immagine = pbLETT_CONN_48_1;
                    break;
                case "pbLETT_TERM_48_1":
                    Immagine = pbLETT_TERM_48_1;
                    break;
                case "pbLETT_49":
                    Immagine = pbLETT_49;
                    break;
                case "pbLETT_CONN_49_1":
                    Immagine = pbLETT_CONN_49_1;
                    break;
                case "pbLETT_TERM_49_1":
                    Immagine = pbLETT_TERM_49_1;
                    break;
                case "pbLETT_50":
                    Immagine = pbLETT_50;
                    break;
                case "pbLETT_CONN_50_1":
                    Immagine = pbLETT_CONN_50_1;
                    break;
                case "pbLETT_TERM_50_1":
                    Immagine = pbLETT_TERM_50_1;
                    break;
                case "pbLETT_51":
                    Immagine = pbLETT_51;
                    break;
                case "pbLETT_CONN_51_1":
                    Immagine = pbLETT_CONN_51_1;
                    break;
                case "pbLETT_TERM_51_1":
                    Immagine = pbLETT_TERM_51_1;
                    break;
                case "pbLETT_52":
                    Immagine = pbLETT_52;
                    break;
                case "pbLETT_CONN_52_1":
                    Immagine = pbLETT_CONN_52_1;
                    break;
                case "pbLETT_TERM_52_1":
                    Immagine = pbLETT_TERM_52_1;
                    break;
                case "pbLETT_53":
                    Immagine = pbLETT_53;
                    break;
                case "pbLETT_CONN_53_1":
                    Immagine = pbLETT_CONN_53_1;
                    break;
                case "pbLETT_TERM_53_1":
                    Immagine = pbLETT_TERM_53_1;
                    break;
                case "pbLETT_54":
                    Immagine = pbLETT_54;
                    break;
                case "pbLETT_CONN_54_1":
                    Immagine = pbLETT_CONN_54_1;
                    break;
                case "pbLETT_TERM_54_1":
                    Immagine = pbLETT_TERM_54_1;
                    break;
                case "pbLETT_55":
                    Immagine = pbLETT_55;
                    break;
                case "pbLETT_CONN_55_1":
                    Immagine = pbLETT_CONN_55_1;
                    break;
                case "pbLETT_TERM_55_1":
                    Immagine = pbLETT_TERM_55_1;
                    break;
                case "pbLETT_56":
                    Immagine = pbLETT_56;
                    break;
                case "pbLETT_CONN_56_1":
                    Immagine = pbLETT_CONN_56_1;
                    break;
                case "pbLETT_TERM_56_1":
                    Immagine = pbLETT_TERM_56_1;
                    break;
                case "pbLETT_57":
                    Immagine = pbLETT_57;
                    break;
                case "pbLETT_CONN_57_1":
                    Immagine = pbLETT_CONN_57_1;
                    break;
                case "pbLETT_TERM_57_1":
                    Immagine = pbLETT_TERM_57_1;
                    break;
                case "pbLETT_58":
                    Immagine = pbLETT_58;
                    break;
                case "pbLETT_CONN_58_1":
                    Immagine = pbLETT_CONN_58_1;
                    break;
                case "pbLETT_TERM_58_1":
                    Immagine = pbLETT_TERM_58_1;
                    break;
                case "pbLETT_59":
                    Immagine = pbLETT_59;
                    break;
                case "pbLETT_CONN_59_1":
                    Immagine = pbLETT_CONN_59_1;
                    break;
                case "pbLETT_TERM_59_1":
                    Immagine = pbLETT_TERM_59_1;
                    break;
                // Group 60 is the last pbLETT group. "pbLETT_61" and "pbLETT_CONN_61_1" return
                // null.
                case "pbLETT_60":
                    Immagine = pbLETT_60;
                    break;
                case "pbLETT_CONN_60_1":
                    Immagine = pbLETT_CONN_60_1;
                    break;
                case "pbLETT_TERM_60_1":
                    Immagine = pbLETT_TERM_60_1;
                    break;
                // The pbSIRE labels run from 1 to 10 with only the bare label for each number.
                // There are no CONN or TERM labels here, so "pbSIRE_CONN_1_1" returns null.
                case "pbSIRE_1":
                    Immagine = pbSIRE_1;
                    break;
                case "pbSIRE_2":
                    Immagine = pbSIRE_2;
                    break;
                case "pbSIRE_3":
                    Immagine = pbSIRE_3;
                    break;
                case "pbSIRE_4":
                    Immagine = pbSIRE_4;
                    break;
                case "pbSIRE_5":
                    Immagine = pbSIRE_5;
                    break;
                case "pbSIRE_6":
                    Immagine = pbSIRE_6;
                    break;
                case "pbSIRE_7":
                    Immagine = pbSIRE_7;
                    break;
                case "pbSIRE_8":
                    Immagine = pbSIRE_8;
                    break;
                case "pbSIRE_9":
                    Immagine = pbSIRE_9;
                    break;
                // pbSIRE_10 is the last pbSIRE label. Ten labels at one each account for 10 of the
                // total cases.
                case "pbSIRE_10":
                    Immagine = pbSIRE_10;
                    break;
                // The pbTAPP block covers groups 1 to 30, with nine labels each: pbTAPP_n,
                // pbTAPP_CONN_n_1 to pbTAPP_CONN_n_4, and pbTAPP_TERM_n_1 to pbTAPP_TERM_n_4. That
                // gives 270 cases.
                case "pbTAPP_1":
                    Immagine = pbTAPP_1;
                    break;
                // pbTAPP_CONN_ slots run from 1 to 4. For example, "pbTAPP_CONN_3_4" returns a
                // field, but "pbTAPP_CONN_3_5" returns null, even though slot 5 exists for pbESP.
                case "pbTAPP_CONN_1_1":
                    Immagine = pbTAPP_CONN_1_1;
                    break;
                case "pbTAPP_CONN_1_2":
                    Immagine = pbTAPP_CONN_1_2;
                    break;
                case "pbTAPP_CONN_1_3":
                    Immagine = pbTAPP_CONN_1_3;
                    break;
                case "pbTAPP_CONN_1_4":
                    Immagine = pbTAPP_CONN_1_4;
                    break;
                // pbTAPP_TERM_ slots also run from 1 to 4, the same range as the CONN slots of
                // each group.
                case "pbTAPP_TERM_1_1":
                    Immagine = pbTAPP_TERM_1_1;
                    break;
                case "pbTAPP_TERM_1_2":
                    Immagine = pbTAPP_TERM_1_2;
                    break;
                case "pbTAPP_TERM_1_3":
                    Immagine = pbTAPP_TERM_1_3;
                    break;
                case "pbTAPP_TERM_1_4":
                    Immagine = pbTAPP_TERM_1_4;
                    break;
                case "pbTAPP_2":
                    Immagine = pbTAPP_2;
                    break;
                case "pbTAPP_CONN_2_1":
                    Immagine = pbTAPP_CONN_2_1;
                    break;
                case "pbTAPP_CONN_2_2":
                    Immagine = pbTAPP_CONN_2_2;
                    break;
                case "pbTAPP_CONN_2_3":
                    Immagine = pbTAPP_CONN_2_3;
                    break;
                case "pbTAPP_CONN_2_4":
                    Immagine = pbTAPP_CONN_2_4;
                    break;
                case "pbTAPP_TERM_2_1":
                    Immagine = pbTAPP_TERM_2_1;
                    break;
                case "pbTAPP_TERM_2_2":
                    Immagine = pbTAPP_TERM_2_2;
                    break;
                case "pbTAPP_TERM_2_3":
                    Immagine = pbTAPP_TERM_2_3;
                    break;
                case "pbTAPP_TERM_2_4":
                    Immagine = pbTAPP_TERM_2_4;
                    break;
                case "pbTAPP_3":
                    Immagine = pbTAPP_3;
                    break;
                case "pbTAPP_CONN_3_1":
                    Immagine = pbTAPP_CONN_3_1;
                    break;
                case "pbTAPP_CONN_3_2":
                    Immagine = pbTAPP_CONN_3_2;
                    break;
                case "pbTAPP_CONN_3_3":
                    Immagine = pbTAPP_CONN_3_3;
                    break;
                case "pbTAPP_CONN_3_4":
                    Immagine = pbTAPP_CONN_3_4;
                    break;
                case "pbTAPP_TERM_3_1":
                    Immagine = pbTAPP_TERM_3_1;
                    break;
                case "pbTAPP_TERM_3_2":
                    Immagine = pbTAPP_TERM_3_2;
                    break;
                case "pbTAPP_TERM_3_3":
                    Immagine = pbTAPP_TERM_3_3;
                    break;
                case "pbTAPP_TERM_3_4":
                    Immagine = pbTAPP_TERM_3_4;
                    break;
                case "pbTAPP_4":
                    Immagine = pbTAPP_4;
                    break;
                case "pbTAPP_CONN_4_1":
                    Immagine = pbTAPP_CONN_4_1;
                    break;
                case "pbTAPP_CONN_4_2":
                    Immagine = pbTAPP_CONN_4_2;
                    break;
                case "pbTAPP_CONN_4_3":
                    Immagine = pbTAPP_CONN_4_3;
                    break;
                case "pbTAPP_CONN_4_4":
                    Immagine = pbTAPP_CONN_4_4;
                    break;
                case "pbTAPP_TERM_4_1":
                    Immagine = pbTAPP_TERM_4_1;
                    break;
                case "pbTAPP_TERM_4_2":
                    Immagine = pbTAPP_TERM_4_2;
                    break;
                case "pbTAPP_TERM_4_3":
                    Immagine = pbTAPP_TERM_4_3;
                    break;
                case "pbTAPP_TERM_4_4":
                    Immagine = pbTAPP_TERM_4_4;
                    break;
                case "pbTAPP_5":
                    Immagine = pbTAPP_5;
                    break;
                case "pbTAPP_CONN_5_1":
                    Immagine = pbTAPP_CONN_5_1;
                    break;
                case "pbTAPP_CONN_5_2":
                    Immagine = pbTAPP_CONN_5_2;
                    break;
                case "pbTAPP_CONN_5_3":
                    Immagine = pbTAPP_CONN_5_3;
                    break;
                case "pbTAPP_CONN_5_4":
                    Immagine = pbTAPP_CONN_5_4;
                    break;
                case "pbTAPP_TERM_5_1":
                    Immagine = pbTAPP_TERM_5_1;
                    break;
                case "pbTAPP_TERM_5_2":
                    Immagine = pbTAPP_TERM_5_2;
                    break;
                case "pbTAPP_TERM_5_3":
                    Immagine = pbTAPP_TERM_5_3;
                    break;
                case "pbTAPP_TERM_5_4":
                    Immagine = pbTAPP_TERM_5_4;
                    break;
                case "pbTAPP_6":
                    Immagine = pbTAPP_6;
                    break;
                case "pbTAPP_CONN_6_1":
                    Immagine = pbTAPP_CONN_6_1;
                    break;
                case "pbTAPP_CONN_6_2":
                    Immagine = pbTAPP_CONN_6_2;
                    break;
                case "pbTAPP_CONN_6_3":
                    Immagine = pbTAPP_CONN_6_3;
                    break;
                case "pbTAPP_CONN_6_4":
                    Immagine = pbTAPP_CONN_6_4;
                    break;
                case "pbTAPP_TERM_6_1":
                    Immagine = pbTAPP_TERM_6_1;
                    break;
                case "pbTAPP_TERM_6_2":
                    Immagine = pbTAPP_TERM_6_2;
                    break;
                case "pbTAPP_TERM_6_3":
                    Immagine = pbTAPP_TERM_6_3;
                    break;
                case "pbTAPP_TERM_6_4":
                    Immagine = pbTAPP_TERM_6_4;
                    break;
                case "pbTAPP_7":
                    Immagine = pbTAPP_7;
                    break;
                case "pbTAPP_CONN_7_1":
                    Immagine = pbTAPP_CONN_7_1;
                    break;
                case "pbTAPP_CONN_7_2":
                    Immagine = pbTAPP_CONN_7_2;
                    break;
                case "pbTAPP_CONN_7_3":
                    Immagine = pbTAPP_CONN_7_3;
                    break;
                case "pbTAPP_CONN_7_4":
                    Immagine = pbTAPP_CONN_7_4;
                    break;
                case "pbTAPP_TERM_7_1":
                    Immagine = pbTAPP_TERM_7_1;
                    break;
                case "pbTAPP_TERM_7_2":
                    Immagine = pbTAPP_TERM_7_2;
                    break;
                case "pbTAPP_TERM_7_3":
                    Immagine = pbTAPP_TERM_7_3;
                    break;
                case "pbTAPP_TERM_7_4":
                    Immagine = pbTAPP_TERM_7_4;
                    break;
                case "pbTAPP_8":
                    Immagine = pbTAPP_8;
                    break;
                case "pbTAPP_CONN_8_1":
                    Immagine = pbTAPP_CONN_8_1;
                    break;
                case "pbTAPP_CONN_8_2":
                    Immagine = pbTAPP_CONN_8_2;
                    break;
                case "pbTAPP_CONN_8_3":
                    Immagine = pbTAPP_CONN_8_3;
                    break;
                case "pbTAPP_CONN_8_4":
                    Immagine = pbTAPP_CONN_8_4;
                    break;
                case "pbTAPP_TERM_8_1":
                    Immagine = pbTAPP_TERM_8_1;
                    break;
                case "pbTAPP_TERM_8_2":
                    Immagine = pbTAPP_TERM_8_2;
                    break;
                case "pbTAPP_TERM_8_3":
                    Immagine = pbTAPP_TERM_8_3;
                    break;
                case "pbTAPP_TERM_8_4":
                    Immagine = pbTAPP_TERM_8_4;
                    break;
                case "pbTAPP_9":
                    Immagine = pbTAPP_9;
                    break;
                case "pbTAPP_CONN_9_1":
                    Immagine = pbTAPP_CONN_9_1;
                    break;
                case "pbTAPP_CONN_9_2":
                    Immagine = pbTAPP_CONN_9_2;
                    break;
                case "pbTAPP_CONN_9_3":
                    Immagine = pbTAPP_CONN_9_3;
                    break;
                case "pbTAPP_CONN_9_4":
                    Immagine = pbTAPP_CONN_9_4;
                    break;
                case "pbTAPP_TERM_9_1":
                    Immagine = pbTAPP_TERM_9_1;
                    break;
                case "pbTAPP_TERM_9_2":
                    Immagine = pbTAPP_TERM_9_2;
                    break;
                case "pbTAPP_TERM_9_3":
                    Immagine = pbTAPP_TERM_9_3;
                    break;
                case "pbTAPP_TERM_9_4":
                    Immagine = pbTAPP_TERM_9_4;
                    break;
                // From group 10 the pbTAPP group number has two digits, and each name is still
                // matched only against its own complete label.
                case "pbTAPP_10":
                    Immagine = pbTAPP_10;
                    break;
                case "pbTAPP_CONN_10_1":
                    Immagine = pbTAPP_CONN_10_1;
                    break;
                case "pbTAPP_CONN_10_2":
                    Immagine = pbTAPP_CONN_10_2;
                    break;
                case "pbTAPP_CONN_10_3":
                    Immagine = pbTAPP_CONN_10_3;
                    break;
                case "pbTAPP_CONN_10_4":
                    Immagine = pbTAPP_CONN_10_4;
                    break;
                case "pbTAPP_TERM_10_1":
                    Immagine = pbTAPP_TERM_10_1;
                    break;
                case "pbTAPP_TERM_10_2":
                    Immagine = pbTAPP_TERM_10_2;
                    break;
                case "pbTAPP_TERM_10_3":
                    Immagine = pbTAPP_TERM_10_3;
                    break;
                case "pbTAPP_TERM_10_4":
                    Immagine = pbTAPP_TERM_10_4;
                    break;
                case "pbTAPP_11":
                    Immagine = pbTAPP_11;
                    break;
                case "pbTAPP_CONN_11_1":
                    Immagine = pbTAPP_CONN_11_1;
                    break;
                case "pbTAPP_CONN_11_2":
                    Immagine = pbTAPP_CONN_11_2;
                    break;
                case "pbTAPP_CONN_11_3":
                    Immagine = pbTAPP_CONN_11_3;
                    break;
                case "pbTAPP_CONN_11_4":
                    Immagine = pbTAPP_CONN_11_4;
                    break;
                case "pbTAPP_TERM_11_1":
                    Immagine = pbTAPP_TERM_11_1;
                    break;
                case "pbTAPP_TERM_11_2":
                    Immagine = pbTAPP_TERM_11_2;
                    break;
                case "pbTAPP_TERM_11_3":
                    Immagine = pbTAPP_TERM_11_3;
                    break;
                case "pbTAPP_TERM_11_4":
                    Immagine = pbTAPP_TERM_11_4;
                    break;
                case "pbTAPP_12":
                    Immagine = pbTAPP_12;
                    break;
                case "pbTAPP_CONN_12_1":
                    Immagine = pbTAPP_CONN_12_1;
                    break;
                case "pbTAPP_CONN_12_2":
                    Immagine = pbTAPP_CONN_12_2;
                    break;
                case "pbTAPP_CONN_12_3":
                    Immagine = pbTAPP_CONN_12_3;
                    break;
                case "pbTAPP_CONN_12_4":
                    Immagine = pbTAPP_CONN_12_4;
                    break;
                case "pbTAPP_TERM_12_1":
                    Immagine = pbTAPP_TERM_12_1;
                    break;
                case "pbTAPP_TERM_12_2":
                    Immagine = pbTAPP_TERM_12_2;
                    break;
                case "pbTAPP_TERM_12_3":
                    Immagine = pbTAPP_TERM_12_3;
                    break;
                case "pbTAPP_TERM_12_4":
                    Immagine = pbTAPP_TERM_12_4;
                    break;
                case "pbTAPP_13":
                    Immagine = pbTAPP_13;
                    break;
                case "pbTAPP_CONN_13_1":
                    Immagine = pbTAPP_CONN_13_1;
                    break;
                case "pbTAPP_CONN_13_2":
                    Immagine = pbTAPP_CONN_13_2;
                    break;
                case "pbTAPP_CONN_13_3":
                    Immagine = pbTAPP_CONN_13_3;
                    break;
                case "pbTAPP_CONN_13_4":
                    Immagine = pbTAPP_CONN_13_4;
                    break;
                case "pbTAPP_TERM_13_1":
                    Immagine = pbTAPP_TERM_13_1;
                    break;
                case "pbTAPP_TERM_13_2":
                    Immagine = pbTAPP_TERM_13_2;
                    break;
                case "pbTAPP_TERM_13_3":
                    Immagine = pbTAPP_TERM_13_3;
                    break;
                case "pbTAPP_TERM_13_4":
                    Immagine = pbTAPP_TERM_13_4;
                    break;
                case "pbTAPP_14":
                    Immagine = pbTAPP_14;
                    break;
                case "pbTAPP_CONN_14_1":
                    Immagine = pbTAPP_CONN_14_1;
                    break;
                case "pbTAPP_CONN_14_2":
                    Immagine = pbTAPP_CONN_14_2;
                    break;
                case "pbTAPP_CONN_14_3":
                    Immagine = pbTAPP_CONN_14_3;
                    break;
                case "pbTAPP_CONN_14_4":
                    Immagine = pbTAPP_CONN_14_4;
                    break;
                case "pbTAPP_TERM_14_1":
                    Immagine = pbTAPP_TERM_14_1;
                    break;
                case "pbTAPP_TERM_14_2":
                    Immagine = pbTAPP_TERM_14_2;
                    break;
                case "pbTAPP_TERM_14_3":
                    Immagine = pbTAPP_TERM_14_3;
                    break;
                case "pbTAPP_TERM_14_4":
                    Immagine = pbTAPP_TERM_14_4;
                    break;
                case "pbTAPP_15":
                    Immagine = pbTAPP_15;
                    break;
                case "pbTAPP_CONN_15_1":
                    Immagine = pbTAPP_CONN_15_1;
                    break;
                case "pbTAPP_CONN_15_2":
                    Immagine = pbTAPP_CONN_15_2;
                    break;
                case "pbTAPP_CONN_15_3":
                    Immagine = pbTAPP_CONN_15_3;
                    break;
                case "pbTAPP_CONN_15_4":
                    Immagine = pbTAPP_CONN_15_4;
                    break;
                case "pbTAPP_TERM_15_1":
                    Immagine = pbTAPP_TERM_15_1;
                    break;
                case "pbTAPP_TERM_15_2":
                    Immagine = pbTAPP_TERM_15_2;
                    break;
                case "pbTAPP_TERM_15_3":
                    Immagine = pbTAPP_TERM_15_3;
                    break;
                case "pbTAPP_TERM_15_4":
                    Immagine = pbTAPP_TERM_15_4;
                    break;
                case "pbTAPP_16":
                    Immagine = pbTAPP_16;
                    break;
                case "pbTAPP_CONN_16_1":
                    Immagine = pbTAPP_CONN_16_1;
                    break;
                case "pbTAPP_CONN_16_2":
                    Immagine = pbTAPP_CONN_16_2;
                    break;
                case "pbTAPP_CONN_16_3":
                    Immagine = pbTAPP_CONN_16_3;
                    break;
                case "pbTAPP_CONN_16_4":
                    Immagine = pbTAPP_CONN_16_4;
                    break;
                case "pbTAPP_TERM_16_1":
                    Immagine = pbTAPP_TERM_16_1;
                    break;
                case "pbTAPP_TERM_16_2":
                    Immagine = pbTAPP_TERM_16_2;
                    break;
                case "pbTAPP_TERM_16_3":
                    Immagine = pbTAPP_TERM_16_3;
                    break;
                case "pbTAPP_TERM_16_4":
                    Immagine = pbTAPP_TERM_16_4;
                    break;
                case "pbTAPP_17":
                    Immagine = pbTAPP_17;
                    break;
                case "pbTAPP_CONN_17_1":
                    Immagine = pbTAPP_CONN_17_1;
                    break;
                case "pbTAPP_CONN_17_2":
                    Immagine = pbTAPP_CONN_17_2;
                    break;
                case "pbTAPP_CONN_17_3":
                    Immagine = pbTAPP_CONN_17_3;
                    break;
                case "pbTAPP_CONN_17_4":
                    Immagine = pbTAPP_CONN_17_4;
                    break;
                case "pbTAPP_TERM_17_1":
                    Immagine = pbTAPP_TERM_17_1;
                    break;
                case "pbTAPP_TERM_17_2":
                    Immagine = pbTAPP_TERM_17_2;
                    break;
                case "pbTAPP_TERM_17_3":
                    Immagine = pbTAPP_TERM_17_3;
                    break;
                case "pbTAPP_TERM_17_4":
                    Immagine = pbTAPP_TERM_17_4;
                    break;
                case "pbTAPP_18":
                    Immagine = pbTAPP_18;
                    break;
                case "pbTAPP_CONN_18_1":
                    Immagine = pbTAPP_CONN_18_1;
                    break;
                case "pbTAPP_CONN_18_2":
                    Immagine = pbTAPP_CONN_18_2;
                    break;
                case "pbTAPP_CONN_18_3":
                    Immagine = pbTAPP_CONN_18_3;
                    break;
                case "pbTAPP_CONN_18_4":
                    Immagine = pbTAPP_CONN_18_4;
                    break;
                case "pbTAPP_TERM_18_1":
                    Immagine = pbTAPP_TERM_18_1;
                    break;
                case "pbTAPP_TERM_18_2":
                    Immagine = pbTAPP_TERM_18_2;
                    break;
                case "pbTAPP_TERM_18_3":
                    Immagine = pbTAPP_TERM_18_3;
                    break;
                case "pbTAPP_TERM_18_4":
                    Immagine = pbTAPP_TERM_18_4;
                    break;
                case "pbTAPP_19":
                    Immagine = pbTAPP_19;
                    break;
                case "pbTAPP_CONN_19_1":
                    Immagine = pbTAPP_CONN_19_1;
                    break;
                case "pbTAPP_CONN_19_2":
                    Immagine = pbTAPP_CONN_19_2;
                    break;
                case "pbTAPP_CONN_19_3":
                    Immagine = pbTAPP_CONN_19_3;
                    break;
                case "pbTAPP_CONN_19_4":
                    Immagine = pbTAPP_CONN_19_4;
                    break;
                case "pbTAPP_TERM_19_1":
                    Immagine = pbTAPP_TERM_19_1;
                    break;
                case "pbTAPP_TERM_19_2":
                    Immagine = pbTAPP_TERM_19_2;
                    break;
                case "pbTAPP_TERM_19_3":
                    Immagine = pbTAPP_TERM_19_3;
                    break;
                case "pbTAPP_TERM_19_4":
                    Immagine = pbTAPP_TERM_19_4;
                    break;
                case "pbTAPP_20":
                    Immagine = pbTAPP_20;
                    break;
                case "pbTAPP_CONN_20_1":
                    Immagine = pbTAPP_CONN_20_1;
                    break;
                case "pbTAPP_CONN_20_2":
                    Immagine = pbTAPP_CONN_20_2;
                    break;
                case "pbTAPP_CONN_20_3":
                    Immagine = pbTAPP_CONN_20_3;
                    break;
                case "pbTAPP_CONN_20_4":
                    Immagine = pbTAPP_CONN_20_4;
                    break;
                case "pbTAPP_TERM_20_1":
                    Immagine = pbTAPP_TERM_20_1;
                    break;
                case "pbTAPP_TERM_20_2":
                    Immagine = pbTAPP_TERM_20_2;
                    break;
                case "pbTAPP_TERM_20_3":
                    Immagine = pbTAPP_TERM_20_3;
                    break;
                case "pbTAPP_TERM_20_4":
                    Immagine = pbTAPP_TERM_20_4;
                    break;
                case "pbTAPP_21":
                    Immagine = pbTAPP_21;
                    break;
                case "pbTAPP_CONN_21_1":
                    Immagine = pbTAPP_CONN_21_1;
                    break;
                case "pbTAPP_CONN_21_2":
                    Immagine = pbTAPP_CONN_21_2;
                    break;
                case "pbTAPP_CONN_21_3":
                    Immagine = pbTAPP_CONN_21_3;
                    break;
                case "pbTAPP_CONN_21_4":
                    Immagine = pbTAPP_CONN_21_4;
                    break;
                case "pbTAPP_TERM_21_1":
                    Immagine = pbTAPP_TERM_21_1;
                    break;
                case "pbTAPP_TERM_21_2":
                    Immagine = pbTAPP_TERM_21_2;
                    break;
                case "pbTAPP_TERM_21_3":
                    Immagine = pbTAPP_TERM_21_3;
                    break;
                case "pbTAPP_TERM_21_4":
                    Immagine = pbTAPP_TERM_21_4;
                    break;
                case "pbTAPP_22":
                    Immagine = pbTAPP_22;
                    break;
                case "pbTAPP_CONN_22_1":
                    Immagine = pbTAPP_CONN_22_1;
                    break;
                case "pbTAPP_CONN_22_2":
                    Immagine = pbTAPP_CONN_22_2;
                    break;
                case "pbTAPP_CONN_22_3":
                    Immagine = pbTAPP_CONN_22_3;
                    break;
                case "pbTAPP_CONN_22_4":
                    Immagine = pbTAPP_CONN_22_4;
                    break;
                case "pbTAPP_TERM_22_1":
                    Immagine = pbTAPP_TERM_22_1;
                    break;
                case "pbTAPP_TERM_22_2":
                    Immagine = pbTAPP_TERM_22_2;
                    break;
                case "pbTAPP_TERM_22_3":
                    Immagine = pbTAPP_TERM_22_3;
                    break;
                case "pbTAPP_TERM_22_4":
                    Immagine = pbTAPP_TERM_22_4;
                    break;
                case "pbTAPP_23":
                    Immagine = pbTAPP_23;
                    break;
                case "pbTAPP_CONN_23_1":
                    Immagine = pbTAPP_CONN_23_1;
                    break;
                case "pbTAPP_CONN_23_2":
                    Immagine = pbTAPP_CONN_23_2;
                    break;
                case "pbTAPP_CONN_23_3":
                    Immagine = pbTAPP_CONN_23_3;
                    break;
                case "pbTAPP_CONN_23_4":
                    Immagine = pbTAPP_CONN_23_4;
                    break;
                case "pbTAPP_TERM_23_1":
                    Immagine = pbTAPP_TERM_23_1;
                    break;
                case "pbTAPP_TERM_23_2":
                    Immagine = pbTAPP_TERM_23_2;
                    break;
                case "pbTAPP_TERM_23_3":
                    Immagine = pbTAPP_TERM_23_3;
                    break;
                case "pbTAPP_TERM_23_4":
                    Immagine = pbTAPP_TERM_23_4;
                    break;
                case "pbTAPP_24":
                    Immagine = pbTAPP_24;
                    break;
                case "pbTAPP_CONN_24_1":
                    Immagine = pbTAPP_CONN_24_1;
                    break;
                case "pbTAPP_CONN_24_2":
                    Immagine = pbTAPP_CONN_24_2;
                    break;
                case "pbTAPP_CONN_24_3":
                    Immagine = pbTAPP_CONN_24_3;
                    break;
                case "pbTAPP_CONN_24_4":
                    Immagine = pbTAPP_CONN_24_4;
                    break;
                case "pbTAPP_TERM_24_1":
                    Immagine = pbTAPP_TERM_24_1;
                    break;
                case "pbTAPP_TERM_24_2":
                    Immagine = pbTAPP_TERM_24_2;
                    break;
                case "pbTAPP_TERM_24_3":
                    Immagine = pbTAPP_TERM_24_3;
                    break;
                case "pbTAPP_TERM_24_4":
                    Immagine = pbTAPP_TERM_24_4;
                    break;
                case "pbTAPP_25":
                    Immagine = pbTAPP_25;
                    break;
                case "pbTAPP_CONN_25_1":
                    Immagine = pbTAPP_CONN_25_1;
                    break;
                case "pbTAPP_CONN_25_2":
                    Immagine = pbTAPP_CONN_25_2;
                    break;
                case "pbTAPP_CONN_25_3":
                    Immagine = pbTAPP_CONN_25_3;
                    break;
                case "pbTAPP_CONN_25_4":
                    Immagine = pbTAPP_CONN_25_4;
                    break;
                case "pbTAPP_TERM_25_1":
                    Immagine = pbTAPP_TERM_25_1;
                    break;
                case "pbTAPP_TERM_25_2":
                    Immagine = pbTAPP_TERM_25_2;
                    break;
                case "pbTAPP_TERM_25_3":
                    Immagine = pbTAPP_TERM_25_3;
                    break;
                case "pbTAPP_TERM_25_4":
                    Immagine = pbTAPP_TERM_25_4;
                    break;
                case "pbTAPP_26":
                    Immagine = pbTAPP_26;
                    break;
                case "pbTAPP_CONN_26_1":
                    Immagine = pbTAPP_CONN_26_1;
                    break;
                case "pbTAPP_CONN_26_2":
                    Immagine = pbTAPP_CONN_26_2;
                    break;
                case "pbTAPP_CONN_26_3":
                    Immagine = pbTAPP_CONN_26_3;
                    break;
                case "pbTAPP_CONN_26_4":
                    Immagine = pbTAPP_CONN_26_4;
                    break;
                case "pbTAPP_TERM_26_1":
                    Immagine = pbTAPP_TERM_26_1;
                    break;
                case "pbTAPP_TERM_26_2":
                    Immagine = pbTAPP_TERM_26_2;
                    break;
                case "pbTAPP_TERM_26_3":
                    Immagine = pbTAPP_TERM_26_3;
                    break;
                case "pbTAPP_TERM_26_4":
                    Immagine = pbTAPP_TERM_26_4;
                    break;
                case "pbTAPP_27":
                    Immagine = pbTAPP_27;
                    break;
                case "pbTAPP_CONN_27_1":
                    Immagine = pbTAPP_CONN_27_1;
                    break;
                case "pbTAPP_CONN_27_2":
                    Immagine = pbTAPP_CONN_27_2;
                    break;
                case "pbTAPP_CONN_27_3":
                    Immagine = pbTAPP_CONN_27_3;
                    break;
                case "pbTAPP_CONN_27_4":
                    Immagine = pbTAPP_CONN_27_4;
                    break;
                case "pbTAPP_TERM_27_1":
                    Immagine = pbTAPP_TERM_27_1;
                    break;
                case "pbTAPP_TERM_27_2":
                    Immagine = pbTAPP_TERM_27_2;
                    break;
                case "pbTAPP_TERM_27_3":
                    Immagine = pbTAPP_TERM_27_3;
                    break;
                case "pbTAPP_TERM_27_4":
                    Immagine = pbTAPP_TERM_27_4;
                    break;
                case "pbTAPP_28":
                    Immagine = pbTAPP_28;
                    break;
                case "pbTAPP_CONN_28_1":
                    Immagine = pbTAPP_CONN_28_1;
                    break;
                case "pbTAPP_CONN_28_2":
                    Immagine = pbTAPP_CONN_28_2;
                    break;
                case "pbTAPP_CONN_28_3":
                    Immagine = pbTAPP_CONN_28_3;
                    break;
                case "pbTAPP_CONN_28_4":
                    Immagine = pbTAPP_CONN_28_4;
                    break;
                case "pbTAPP_TERM_28_1":
                    Immagine = pbTAPP_TERM_28_1;
                    break;
                case "pbTAPP_TERM_28_2":
                    Immagine = pbTAPP_TERM_28_2;
                    break;
                case "pbTAPP_TERM_28_3":
                    Immagine = pbTAPP_TERM_28_3;
                    break;
                case "pbTAPP_TERM_28_4":
                    Immagine = pbTAPP_TERM_28_4;
                    break;
                case "pbTAPP_29":
                    Immagine = pbTAPP_29;
                    break;
                case "pbTAPP_CONN_29_1":
                    Immagine = pbTAPP_CONN_29_1;
                    break;
                case "pbTAPP_CONN_29_2":
                    Immagine = pbTAPP_CONN_29_2;
                    break;
                case "pbTAPP_CONN_29_3":
                    Immagine = pbTAPP_CONN_29_3;
                    break;
                case "pbTAPP_CONN_29_4":
                    Immagine = pbTAPP_CONN_29_4;
                    break;
                case "pbTAPP_TERM_29_1":
                    Immagine = pbTAPP_TERM_29_1;
                    break;
                case "pbTAPP_TERM_29_2":
                    Immagine = pbTAPP_TERM_29_2;
                    break;
                case "pbTAPP_TERM_29_3":
                    Immagine = pbTAPP_TERM_29_3;
                    break;
                case "pbTAPP_TERM_29_4":
                    Immagine = pbTAPP_TERM_29_4;
                    break;
                // Group 30 is the last pbTAPP group. "pbTAPP_31" returns null.
                case "pbTAPP_30":
                    Immagine = pbTAPP_30;
                    break;
                case "pbTAPP_CONN_30_1":
                    Immagine = pbTAPP_CONN_30_1;
                    break;
                case "pbTAPP_CONN_30_2":
                    Immagine = pbTAPP_CONN_30_2;
                    break;
                case "pbTAPP_CONN_30_3":
                    Immagine = pbTAPP_CONN_30_3;
                    break;
                case "pbTAPP_CONN_30_4":
                    Immagine = pbTAPP_CONN_30_4;
                    break;
                case "pbTAPP_TERM_30_1":
                    Immagine = pbTAPP_TERM_30_1;
                    break;
                case "pbTAPP_TERM_30_2":
                    Immagine = pbTAPP_TERM_30_2;
                    break;
                case "pbTAPP_TERM_30_3":
                    Immagine = pbTAPP_TERM_30_3;
                    break;
                case "pbTAPP_TERM_30_4":
                    Immagine = pbTAPP_TERM_30_4;
                    break;
                // The pbSTERM block covers groups 1 to 15, with three labels each: pbSTERM_n,
                // pbSTERM_CONN_n_1 and pbSTERM_TERM_n_1. That gives 45 cases. Only the exact
                // prefix pbSTERM_ matches; a label beginning with pbTERM or pbSTER is not in the
                // switch.
                case "pbSTERM_1":
                    Immagine = pbSTERM_1;
                    break;
                case "pbSTERM_CONN_1_1":
                    Immagine = pbSTERM_CONN_1_1;
                    break;
                case "pbSTERM_TERM_1_1":
                    Immagine = pbSTERM_TERM_1_1;
                    break;
                case "pbSTERM_2":
                    Immagine = pbSTERM_2;
                    break;
                case "pbSTERM_CONN_2_1":
                    Immagine = pbSTERM_CONN_2_1;
                    break;
                case "pbSTERM_TERM_2_1":
                    Immagine = pbSTERM_TERM_2_1;
                    break;
                case "pbSTERM_3":
                    Immagine = pbSTERM_3;
                    break;
                case "pbSTERM_CONN_3_1":
                    Immagine = pbSTERM_CONN_3_1;
                    break;
                case "pbSTERM_TERM_3_1":
                    Immagine = pbSTERM_TERM_3_1;
                    break;
                case "pbSTERM_4":
                    Immagine = pbSTERM_4;
                    break;
                case "pbSTERM_CONN_4_1":
                    Immagine = pbSTERM_CONN_4_1;
                    break;
                case "pbSTERM_TERM_4_1":
                    Immagine = pbSTERM_TERM_4_1;
                    break;
                case "pbSTERM_5":
                    Immagine = pbSTERM_5;
                    break;
                case "pbSTERM_CONN_5_1":
                    Immagine = pbSTERM_CONN_5_1;
                    break;
                case "pbSTERM_TERM_5_1":
                    Immagine = pbSTERM_TERM_5_1;
                    break;
                case "pbSTERM_6":
                    Immagine = pbSTERM_6;
                    break;
                case "pbSTERM_CONN_6_1":
                    Immagine = pbSTERM_CONN_6_1;
                    break;
                case "pbSTERM_TERM_6_1":
                    Immagine = pbSTERM_TERM_6_1;
                    break;
                case "pbSTERM_7":
                    Immagine = pbSTERM_7;
                    break;
                case "pbSTERM_CONN_7_1":
                    Immagine = pbSTERM_CONN_7_1;
                    break;
                case "pbSTERM_TERM_7_1":
                    Immagine = pbSTERM_TERM_7_1;
                    break;
                case "pbSTERM_8":
                    Immagine = pbSTERM_8;
                    break;
                case "pbSTERM_CONN_8_1":
                    Immagine = pbSTERM_CONN_8_1;
                    break;
                case "pbSTERM_TERM_8_1":
                    Immagine = pbSTERM_TERM_8_1;
                    break;
                case "pbSTERM_9":
                    Immagine = pbSTERM_9;
                    break;
                case "pbSTERM_CONN_9_1":
                    Immagine = pbSTERM_CONN_9_1;
                    break;
                case "pbSTERM_TERM_9_1":
                    Immagine = pbSTERM_TERM_9_1;
                    break;
                case "pbSTERM_10":
                    Immagine = pbSTERM_10;
                    break;
                case "pbSTERM_CONN_10_1":
                    Immagine = pbSTERM_CONN_10_1;
                    break;
                case "pbSTERM_TERM_10_1":
                    Immagine = pbSTERM_TERM_10_1;
                    break;
                case "pbSTERM_11":
                    Immagine = pbSTERM_11;
                    break;
                case "pbSTERM_CONN_11_1":
                    Immagine = pbSTERM_CONN_11_1;
                    break;
                case "pbSTERM_TERM_11_1":
                    Immagine = pbSTERM_TERM_11_1;
                    break;
                case "pbSTERM_12":
                    Immagine = pbSTERM_12;
                    break;
                case "pbSTERM_CONN_12_1":
                    Immagine = pbSTERM_CONN_12_1;
                    break;
                case "pbSTERM_TERM_12_1":
                    Immagine = pbSTERM_TERM_12_1;
                    break;
                case "pbSTERM_13":
                    Immagine = pbSTERM_13;
                    break;
                case "pbSTERM_CONN_13_1":
                    Immagine = pbSTERM_CONN_13_1;
                    break;
                case "pbSTERM_TERM_13_1":
                    Immagine = pbSTERM_TERM_13_1;
                    break;
                case "pbSTERM_14":
                    Immagine = pbSTERM_14;
                    break;
                case "pbSTERM_CONN_14_1":
                    Immagine = pbSTERM_CONN_14_1;
                    break;
                case "pbSTERM_TERM_14_1":
                    Immagine = pbSTERM_TERM_14_1;
                    break;
                // Group 15 is the last pbSTERM group. "pbSTERM_16" and "pbSTERM_CONN_15_2" return
                // null.
                case "pbSTERM_15":
                    Immagine = pbSTERM_15;
                    break;
                case "pbSTERM_CONN_15_1":
                    Immagine = pbSTERM_CONN_15_1;
                    break;
                case "pbSTERM_TERM_15_1":
                    Immagine = pbSTERM_TERM_15_1;
                    break;
                // pbExpTermVirtuali is a single label with no number. It is matched with its exact
                // mixed-case spelling, so "pbEXPTERMVIRTUALI" returns null.
                case "pbExpTermVirtuali":
                    Immagine = pbExpTermVirtuali;
                    break;
                // The pbVIR_CONN_ labels run from 1 to 15 with a single index and no group_slot
                // pair. "pbVIR_CONN_1_1" therefore returns null, even though the two-index form is
                // used by most other families.
                case "pbVIR_CONN_1":
                    Immagine = pbVIR_CONN_1;
                    break;
                case "pbVIR_CONN_2":
                    Immagine = pbVIR_CONN_2;
                    break;
                case "pbVIR_CONN_3":
                    Immagine = pbVIR_CONN_3;
                    break;
                case "pbVIR_CONN_4":
                    Immagine = pbVIR_CONN_4;
                    break;
                case "pbVIR_CONN_5":
                    Immagine = pbVIR_CONN_5;
                    break;
                case "pbVIR_CONN_6":
                    Immagine = pbVIR_CONN_6;
                    break;
                case "pbVIR_CONN_7":
                    Immagine = pbVIR_CONN_7;
                    break;
                case "pbVIR_CONN_8":
                    Immagine = pbVIR_CONN_8;
                    break;
                case "pbVIR_CONN_9":
                    Immagine = pbVIR_CONN_9;
                    break;
                // From pbVIR_CONN_10 the index has two digits. "pbVIR_CONN_16" returns null
                // because the run ends at 15.
                case "pbVIR_CONN_10":
                    Immagine = pbVIR_CONN_10;
                    break;
                case "pbVIR_CONN_11":
                    Immagine = pbVIR_CONN_11;
                    break;
                case "pbVIR_CONN_12":
                    Immagine = pbVIR_CONN_12;
                    break;
                case "pbVIR_CONN_13":
                    Immagine = pbVIR_CONN_13;
                    break;
                case "pbVIR_CONN_14":
                    Immagine = pbVIR_CONN_14;
                    break;
                case "pbVIR_CONN_15":
                    Immagine = pbVIR_CONN_15;
                    break;
                // The pbVIR_TERM_ labels also run from 1 to 15 with one index, so each index n
                // from 1 to 15 has one CONN label and one TERM label, 30 in all.
                case "pbVIR_TERM_1":
                    Immagine = pbVIR_TERM_1;
                    break;
                case "pbVIR_TERM_2":
                    Immagine = pbVIR_TERM_2;
                    break;
                case "pbVIR_TERM_3":
                    Immagine = pbVIR_TERM_3;
                    break;
                case "pbVIR_TERM_4":
                    Immagine = pbVIR_TERM_4;
                    break;
                case "pbVIR_TERM_5":
                    Immagine = pbVIR_TERM_5;
                    break;
                case "pbVIR_TERM_6":
                    Immagine = pbVIR_TERM_6;
                    break;
                case "pbVIR_TERM_7":
                    Immagine = pbVIR_TERM_7;
                    break;
                case "pbVIR_TERM_8":
                    Immagine = pbVIR_TERM_8;
                    break;
                case "pbVIR_TERM_9":
                    Immagine = pbVIR_TERM_9;
                    break;
                case "pbVIR_TERM_10":
                    Immagine = pbVIR_TERM_10;
                    break;
                case "pbVIR_TERM_11":
                    Immagine = pbVIR_TERM_11;
                    break;
                case "pbVIR_TERM_12":
                    Immagine = pbVIR_TERM_12;
                    break;
                case "pbVIR_TERM_13":
                    Immagine = pbVIR_TERM_13;
                    break;
                case "pbVIR_TERM_14":
                    Immagine = pbVIR_TERM_14;
                    break;
                // pbVIR_TERM_15 is the last pbVIR label. "pbVIR_TERM_16" returns null.
                case "pbVIR_TERM_15":
                    Immagine = pbVIR_TERM_15;
                    break;
                // The pbSTAZ block covers groups 1 to 10, with five labels each: pbSTAZ_n,
                // pbSTAZ_CONN_n_1, pbSTAZ_CONN_n_2, pbSTAZ_TERM_n_1 and pbSTAZ_TERM_n_2. That
                // gives 50 cases and the same per-group layout as pbTAST.
                case "pbSTAZ_1":
                    Immagine = pbSTAZ_1;
                    break;
                // pbSTAZ_CONN_ slots stop at 2. "pbSTAZ_CONN_1_3" returns null.
                case "pbSTAZ_CONN_1_1":
                    Immagine = pbSTAZ_CONN_1_1;
                    break;
                case "pbSTAZ_CONN_1_2":
                    Immagine = pbSTAZ_CONN_1_2;
                    break;
                // pbSTAZ_TERM_ slots also stop at 2, matching the CONN slots of the same group.
                case "pbSTAZ_TERM_1_1":
                    Immagine = pbSTAZ_TERM_1_1;
                    break;
                case "pbSTAZ_TERM_1_2":
                    Immagine = pbSTAZ_TERM_1_2;
                    break;
                case "pbSTAZ_2":
                    Immagine = pbSTAZ_2;
                    break;
                case "pbSTAZ_CONN_2_1":
                    Immagine = pbSTAZ_CONN_2_1;
                    break;
                case "pbSTAZ_CONN_2_2":
                    Immagine = pbSTAZ_CONN_2_2;
                    break;
                case "pbSTAZ_TERM_2_1":
                    Immagine = pbSTAZ_TERM_2_1;
                    break;
                case "pbSTAZ_TERM_2_2":
                    Immagine = pbSTAZ_TERM_2_2;
                    break;
                case "pbSTAZ_3":
                    Immagine = pbSTAZ_3;
                    break;
                case "pbSTAZ_CONN_3_1":
                    Immagine = pbSTAZ_CONN_3_1;
                    break;
                case "pbSTAZ_CONN_3_2":
                    Immagine = pbSTAZ_CONN_3_2;
                    break;
                case "pbSTAZ_TERM_3_1":
                    Immagine = pbSTAZ_TERM_3_1;
                    break;
                case "pbSTAZ_TERM_3_2":
                    Immagine = pbSTAZ_TERM_3_2;
                    break;
                case "pbSTAZ_4":
                    Immagine = pbSTAZ_4;
                    break;
                case "pbSTAZ_CONN_4_1":
                    Immagine = pbSTAZ_CONN_4_1;
                    break;
                case "pbSTAZ_CONN_4_2":
                    Immagine = pbSTAZ_CONN_4_2;
                    break;
                case "pbSTAZ_TERM_4_1":
                    Immagine = pbSTAZ_TERM_4_1;
                    break;
                case "pbSTAZ_TERM_4_2":
                    Immagine = pbSTAZ_TERM_4_2;
                    break;
                case "pbSTAZ_5":
                    Immagine = pbSTAZ_5;
                    break;
                case "pbSTAZ_CONN_5_1":
                    Immagine = pbSTAZ_CONN_5_1;
                    break;
                case "pbSTAZ_CONN_5_2":
                    Immagine = pbSTAZ_CONN_5_2;
                    break;
                case "pbSTAZ_TERM_5_1":
                    Immagine = pbSTAZ_TERM_5_1;
                    break;
                case "pbSTAZ_TERM_5_2":
                    Immagine = pbSTAZ_TERM_5_2;
                    break;
                case "pbSTAZ_6":
                    Immagine = pbSTAZ_6;
                    break;
                case "pbSTAZ_CONN_6_1":
                    Immagine = pbSTAZ_CONN_6_1;
                    break;
                case "pbSTAZ_CONN_6_2":
                    Immagine = pbSTAZ_CONN_6_2;
                    break;
                case "pbSTAZ_TERM_6_1":
                    Immagine = pbSTAZ_TERM_6_1;
                    break;
                case "pbSTAZ_TERM_6_2":
                    Immagine = pbSTAZ_TERM_6_2;
                    break;
                case "pbSTAZ_7":
                    Immagine = pbSTAZ_7;
                    break;
                case "pbSTAZ_CONN_7_1":
                    Immagine = pbSTAZ_CONN_7_1;
                    break;
                case "pbSTAZ_CONN_7_2":
                    Immagine = pbSTAZ_CONN_7_2;
                    break;
                case "pbSTAZ_TERM_7_1":
                    Immagine = pbSTAZ_TERM_7_1;
                    break;
                case "pbSTAZ_TERM_7_2":
                    Immagine = pbSTAZ_TERM_7_2;
                    break;
                case "pbSTAZ_8":
                    Immagine = pbSTAZ_8;
                    break;
                case "pbSTAZ_CONN_8_1":
                    Immagine = pbSTAZ_CONN_8_1;
                    break;
                case "pbSTAZ_CONN_8_2":
                    Immagine = pbSTAZ_CONN_8_2;
                    break;
                case "pbSTAZ_TERM_8_1":
                    Immagine = pbSTAZ_TERM_8_1;
                    break;
                case "pbSTAZ_TERM_8_2":
                    Immagine = pbSTAZ_TERM_8_2;
                    break;
                case "pbSTAZ_9":
                    Immagine = pbSTAZ_9;
                    break;
                case "pbSTAZ_CONN_9_1":
                    Immagine = pbSTAZ_CONN_9_1;
                    break;
                case "pbSTAZ_CONN_9_2":
                    Immagine = pbSTAZ_CONN_9_2;
                    break;
                case "pbSTAZ_TERM_9_1":
                    Immagine = pbSTAZ_TERM_9_1;
                    break;
                case "pbSTAZ_TERM_9_2":
                    Immagine = pbSTAZ_TERM_9_2;
                    break;
                // Group 10 is the last pbSTAZ group and the last case in the switch. "pbSTAZ_11"
                // returns null. The family counts add up to 31 + 1,100 + 150 + 180 + 10 + 270 + 45
                // + 1 + 30 + 50 = 1,867 labels.
                case "pbSTAZ_10":
                    Immagine = pbSTAZ_10;
                    break;
                case "pbSTAZ_CONN_10_1":
                    Immagine = pbSTAZ_CONN_10_1;
                    break;
                case "pbSTAZ_CONN_10_2":
                    Immagine = pbSTAZ_CONN_10_2;
                    break;
                case "pbSTAZ_TERM_10_1":
                    Immagine = pbSTAZ_TERM_10_1;
                    break;
                case "pbSTAZ_TERM_10_2":
                    Immagine = pbSTAZ_TERM_10_2;
                    break;

            }
            // This is the single exit point of the method. It returns the field that matched, or
            // the initial null when no label equals NomeImmagine, including for null or empty
            // input. Callers need to check for null before using the result, because an unknown
            // name reaches this line without any error.
            return Immagine;
        }
    }
}
