/*
 * Declares four serializable value types nested inside the partial class general, each holding
 * only byte-sized fields, one bool and a UInt16, with no methods or logic.
 */
using System;
using System.Resources;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using System.IO.Ports;
using Infragistics.Win;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class general
    {
        [Serializable]
        public struct video_trigger_t
        {
            public UInt16 evento;
            public byte telecamera;
            public byte nvr;
            public byte on_off;
            /// <summary>
            /// Unlike the other fields, spare is an array reference: it stays null until assigned,
            /// and copying the struct copies the reference, so the copies share one array.
            /// </summary>
            public byte[] spare;
        }

        [Serializable]
        public struct window_limit_evt_t
        {
            public byte window;
            public byte do_not_disturb;            
        }

        [Serializable]
        public struct t_video_sensor_options
        {
            /// <summary>
            /// All five members are single bytes.
            /// </summary>
            public byte sensitivity;
            public byte pulses_time;
            public byte free_2;
            public byte free_3;
            public byte free_4;          
        }

        [Serializable]
        public struct t_wls_device
        {
            public byte lettore;
            /// <summary>
            /// is_wireless is the only bool field among byte fields.
            /// </summary>
            public bool is_wireless;
            public byte tipo;
        }
    }
}
