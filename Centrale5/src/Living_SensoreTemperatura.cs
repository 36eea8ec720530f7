/*
 * Part of a form that tests a numeric string against a table entry and declares two byte-based
 * record layouts.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;


namespace Centrale5
{
    public partial class Living_SensoreTemperatura : Form
    {
        private bool ce(string s)
        {
            int MAC = 0;

            // True only when s parses, is at least general.MAX_NUM_TASTIERE_EVENTI, and that
            // prg_ntc slot holds 65535; a non-numeric s stops before the array is indexed.
            return (Int32.TryParse(s, out MAC) && MAC >= general.MAX_NUM_TASTIERE_EVENTI && _ram.prg_ntc[MAC] == 65535);
        }

        /// <summary>
        /// The array field stays null until assigned.
        /// </summary>
        public struct T_PrgMap
        {
            public byte[] PrgArray;
            public byte TipoDispositivo;
        }
        public struct termostato
        {
            public byte tipo_regolazione;
            public byte estate_inverno;
            public byte temp_manuale;
            public byte[] temp_giornaliera;
            public byte[,] temp_settimanale;
        };

    }
}
