/*
 * Declares WLS_ENROLL_T, a single int-based enum that holds four groups of codes, marked by the
 * suffixes _SW, _FW, _FW_EN and _HW, whose values overlap both between groups and inside the _HW
 * group.
 */
namespace Centrale6
{
    public partial class general
    {

        /// <summary>
        /// Several names share one value: ENROLL_PIR_SW, ENROLL_MICRO_REED_FW and ENROLL_REED_FW_EN
        /// are all 1. So ToString() on a value may give a name from another group, and two equal
        /// members cannot both be case labels in one switch.
        /// </summary>
        public enum WLS_ENROLL_T
        {
            ///
            /// used when device is'n not fw restricted
            ///
            ENROLL_PIR_SW = 1,
            ENROLL_REED_SW = 2,
            ENROLL_IO_1_SW = 3,
            ENROLL_IO_2_SW = 4,
            ENROLL_SMOKE_SW = 5,
            ENROLL_SMALL_REED_SW = 6,
            ENROLL_CURTAIN_SW = 7,
            ENROLL_CURTAIN_DIR_1_SW = 8,
            ENROLL_DT_SW = 9,
            ENROLL_ST_SW = 10,
            ENROLL_EXT_SW = 11,
            ENROLL_KEYPAD_SW = 12,
            ENROLL_SIREN_SW = 13,
            ENROLL_MICRO_REED_SW = 14,
            ///
            /// used when device is fw restricted
            ///
            ENROLL_PIR_FW = 2,
            ENROLL_REED_FW = 3,
            ENROLL_IO_1_FW = 4,
            ENROLL_IO_2_FW = 5,
            ENROLL_SMOKE_FW = 6,
            ENROLL_SMALL_REED_FW = 7,
            ENROLL_CURTAIN_FW = 8,
            ENROLL_CURTAIN_DIR_1_FW = 9,
            ENROLL_DT_FW = 10,
            ENROLL_ST_FW = 11,
            ENROLL_EXT_FW = 12,
            /// <summary>
            /// ENROLL_MICRO_REED_FW takes 1, ahead of the other _FW codes, which run 2–12; this
            /// group has no keypad or siren member.
            /// </summary>
            ENROLL_MICRO_REED_FW = 1,
            ///
            /// used to enable/disable device PWRF fw restrictions  - status: eep_prf_exp_wireless.abilitati
            ///
            ENROLL_PIR_FW_EN = 0,
            ENROLL_REED_FW_EN = 1,
            ENROLL_IO_1_FW_EN = 2,
            ENROLL_IO_2_FW_EN = 3,
            ENROLL_SMOKE_FW_EN = 4,
            ENROLL_SMALL_REED_FW_EN = 5,
            ENROLL_CURTAIN_FW_EN = 6,
            ENROLL_CURTAIN_DIR_1_FW_EN = 7,
            ENROLL_DT_FW_EN = 8,
            ENROLL_ST_FW_EN = 9,
            ENROLL_EXT_FW_EN = 10,
            ENROLL_KEYPAD_FW_EN = 11,
            ENROLL_SIREN_FW_EN = 12,
            /// <summary>
            /// The _FW_EN values run 0–12 and then jump to 15, so 13 and 14 are unused.
            /// </summary>
            ENROLL_MICRO_REED_FW_EN = 15,

            ///
            /// used when device network ID is hardcoded in device (fw resctricted)
            ///
            ENROLL_PIR_HW = 2,
            ENROLL_REED_HW = 3,
            /// <summary>
            /// REED, IO_1 and IO_2 share 3 in the _HW group, and both curtain _HW members share 9,
            /// so these cannot be told apart by value.
            /// </summary>
            ENROLL_IO_1_HW = 3,
            ENROLL_IO_2_HW = 3,
            ENROLL_SMOKE_HW = 8,
            ENROLL_SMALL_REED_HW = 10,
            ENROLL_CURTAIN_HW = 9,
            ENROLL_CURTAIN_DIR_1_HW = 9,
            ENROLL_DT_HW = 11,
            ENROLL_ST_HW = 13,
            ENROLL_EXT_HW = 12,
            ENROLL_KEYPAD_HW = 6,
            ENROLL_SIREN_HW = 7,
            ENROLL_MICRO_REED_HW = 15,
        }
    }
}
