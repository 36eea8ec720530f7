using System;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using myLib;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using globaldef;
using System.ServiceModel;
using System.Net.Sockets;
using Infragistics.Shared;
using Infragistics.Win;
using System.Net.Mail;
using Microsoft.VisualBasic.Devices;
using Infragistics.Win.UltraWinEditors;
using CustomCheckBox;
using Infragistics.Win.UltraWinTree;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;
using System.ServiceModel.Discovery;
using System.Data.OleDb;
using System.ServiceModel.Description;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.Misc;
using System.Collections.Generic;
using static globaldef.globaldatatype;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinToolTip;

namespace Centrale5
{
    /// <summary>
    /// The members of Living_SmartLAN that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.Living_SmartLAN.
    /// </summary>
    public partial class Living_SmartLAN
    {
        /// <summary>
        /// Maps an event kind (dettaglio) to its slice of the shared event table. It writes the
        /// slice's first index to LBound and its end to UBound. Slices sit back to back in the
        /// order of the if blocks below, and each UBound equals the LBound of the next block. So a
        /// slice's width is UBound minus LBound, and a width of zero gives LBound equal to UBound.
        /// </summary>
        private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {
            // The first slice always starts at zero and spans MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING
            // entries, doubled zones included. A running example is used throughout, with
            // MAX_NUM_ZONE = 10, MAX_NUM_ZONE_DOUBLING = 2 and MAX_NUM_PARTIZIONI = 4. With those
            // values this slice runs from 0 to 12.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // This end value reappears as the LBound of the next block. The two expressions
                // must stay identical.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            // The width here is MAX_NUM_ZONE alone, without the doubling term that the slice
            // before it includes. In the example it runs from 12 to 22, ten entries rather than
            // twelve.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
            }

            // This slice begins a run of three slices, each MAX_NUM_PARTIZIONI wide. Example: 22
            // to 26.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
            }
            // Second partition-sized slice. Example: 26 to 30.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Third partition-sized slice. Example: 30 to 34. These three slices are the three
            // MAX_NUM_PARTIZIONI terms that every later bound carries before the next zone terms.
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Back to zone width, MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, the same as the first
            // slice. Example: 34 to 46.
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            // Another slice of zone-plus-doubling width. Example: 46 to 58. From here on every
            // bound holds four MAX_NUM_ZONE terms and three MAX_NUM_ZONE_DOUBLING terms.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            // This block opens a run of fourteen consecutive slices, each MAX_NUM_PARTIZIONI wide,
            // ending with IDX_MANCATO_INS_AREA. The n-th slice of the run starts at 4*MAX_NUM_ZONE
            // + 3*MAX_NUM_ZONE_DOUBLING + (n + 2) * MAX_NUM_PARTIZIONI. Example for n = 1: 40 + 6
            // + 12 = 58, so the slice runs from 58 to 62.
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
            }

            // Second slice of the partition run. Example: 62 to 66.
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // Third slice of the partition run. Example: 66 to 70.
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // Fourth slice of the partition run. Example: 70 to 74.
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // Fifth slice of the partition run. Example: 74 to 78.
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // Sixth slice of the partition run. Example: 78 to 82.
            if (dettaglio == general.IDX_DISARM_AREA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // Seventh slice of the partition run. Example: 82 to 86.
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // Eighth slice of the partition run. Example: 86 to 90.
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // Ninth slice of the partition run. Example: 90 to 94.
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // Tenth slice of the partition run. Example: 94 to 98.
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // Eleventh slice of the partition run. Example: 98 to 102.
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // Twelfth slice of the partition run. Example: 102 to 106.
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // Thirteenth slice of the partition run. Example: 106 to 110.
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Last of the fourteen partition slices. Example: 110 to 114. Its UBound is
            // 4*MAX_NUM_ZONE + 3*MAX_NUM_ZONE_DOUBLING + 17*MAX_NUM_PARTIZIONI, and every later
            // bound starts from that base. Example: 40 + 6 + 68 = 114.
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }

            // The width switches to MAX_NUM_CODICI, so this slice is indexed per code rather than
            // per partition. The example continues with MAX_NUM_CODICI = 32, MAX_NUM_CHIAVI = 16,
            // MAX_NUM_TASTIERE = 4 and MAX_NUM_PROXI = 4. With those values this slice runs from
            // 114 to 146.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
            }

            // Width MAX_NUM_CHIAVI. It starts right after the code slice, so any change to
            // MAX_NUM_CODICI moves it and everything after it. Example: 146 to 162.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
            }

            // Width MAX_NUM_TASTIERE, one entry per keypad. Example: 162 to 166.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
            }

            // Width MAX_NUM_PROXI. Example: 166 to 170.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
            }

            // Partition-sized again. A change to MAX_NUM_PARTIZIONI therefore moves slices here as
            // well as in the earlier runs. Example: 170 to 174.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
            }

            // A second partition-sized slice in this group. The layout now carries 19
            // MAX_NUM_PARTIZIONI terms in all. Example: 174 to 178.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Width MAX_NUM_TELEFONO. With MAX_NUM_TELEFONO = 8 in the example, this slice runs
            // from 178 to 186.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
            }

            // Width MAX_NUM_TIMERS. With MAX_NUM_TIMERS = 8, it runs from 186 to 194.
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
            }

            // Width MAX_NUM_TASTIERE, the second use of the keypad count. A change to
            // MAX_NUM_TASTIERE shifts this slice twice over, once through the earlier keypad slice
            // and once through its own width. Example: 194 to 198.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
            }


            // The width comes from MAX_NUM_MODI_INS, so resizing that constant also resizes this
            // slice and shifts everything after it. With MAX_NUM_MODI_INS = 8, it runs from 198 to
            // 206.
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
            }


            // Width MAX_NUM_PROGRAMMABILE. With 8, it runs from 206 to 214.
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);

            }

            // The width is the literal 3, not a named constant. The same 3 is written into every
            // later bound, so changing it means editing each of them. Example: 214 to 217.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
            }

            // The width is the literal 15, which is likewise repeated in every later bound.
            // Example: 217 to 232.
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15);
            }

            // The width is the literal 4. Example: 232 to 236. The three literal widths together
            // add 22 to every bound that follows.
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);
            }
            // This slice is matched by IDX_TEST_PERIODICI + 1 rather than by its own constant. If
            // some other IDX_ constant equals that value, both blocks match, and this one, being
            // last, decides the result. Its width is MAX_NUM_EVENTI_LIBERI.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);
                // This UBound is the end of the whole table: 4*MAX_NUM_ZONE +
                // 3*MAX_NUM_ZONE_DOUBLING + 19*MAX_NUM_PARTIZIONI + MAX_NUM_CODICI +
                // MAX_NUM_CHIAVI + 2*MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_TELEFONO +
                // MAX_NUM_TIMERS + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE + 22 +
                // MAX_NUM_EVENTI_LIBERI. With MAX_NUM_EVENTI_LIBERI = 16, the example gives 236 to
                // 252. This is the largest value the method produces, so it is the one that must
                // stay at or below 32767.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4 + general.MAX_NUM_EVENTI_LIBERI);
            }

        }
        /// <summary>
        /// Returns true for every event type that is not per-zone. For the four zone events it is
        /// true only when term is below MAX_NUM_ZONE and the terminal type is 0, 2 or 3.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA || 
                dettaglio == general.IDX_SABOTAGGIO_TERMINALE || 
                dettaglio == general.IDX_ESCLUSIONE_ZONA || 
                dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                if(term < general.MAX_NUM_ZONE)
                {
                    if (_ram.Terminali[term].tipo_term == 0 || 
                        _ram.Terminali[term].tipo_term == 2 || 
                        _ram.Terminali[term].tipo_term == 3)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
                
            }
            else
            {
                return true;
            }
        }

        private bool CodificaStrToBool(String val)
        {
            if (val == "1")
                return true;
            else
                return false;
        }

        private string CodificaBoolToStr(bool val)
        {
            if (val)
                return "1";
            else
                return "0";
        }

        private string CodificaDescrizioneTelecamera(String IDWebCam)
        {
            String retVal = "";
            int IDWebCamIndex = -1;

            // An empty ID means no camera is assigned, and a fixed caption is shown. A non-empty
            // ID must parse as an integer, since Convert.ToInt32 throws on any other text.
            if (IDWebCam == "")
            {
                retVal = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 120, true);
            }
            else
            {
                if (_ram.TelecamereOnvif != null)
                {
                    for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                    {
                        if (_ram.TelecamereOnvif[i].id == Convert.ToInt32(IDWebCam))
                        {
                            IDWebCamIndex = i;
                            break;
                        }
                    }

                    // An unknown ID, or a null camera list, still produces a caption built from
                    // the generic label plus the raw ID. So a non-empty ID never returns "".
                    if (IDWebCamIndex != -1)
                    {
                        if (_ram.TelecamereOnvif[IDWebCamIndex].descrizione != "")
                            retVal = _ram.TelecamereOnvif[IDWebCamIndex].descrizione;
                        else
                            retVal = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + _ram.TelecamereOnvif[IDWebCamIndex].id.ToString();
                    }
                    else
                        retVal = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + IDWebCam;
                }
                else
                    retVal = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + IDWebCam;
            }

            return retVal;
        }

        /// <summary>
        /// Address is a bit mask over AddressBook: bit n selects entry n. Entries whose e-mail is
        /// blank are skipped. Bits 0 and 2 set with both e-mails present gives "a@x; c@x".
        /// </summary>
        private String CodificaAddress(int Address)
        {
            String retVal = "";

            for (short i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
            {
                if (myLib.general.IsBitSet32(Convert.ToUInt32(Address), Convert.ToByte(i)) && _ram.SmartLan.AddressBook[i].EMail.Trim() != "")
                    retVal += _ram.SmartLan.AddressBook[i].EMail + "; ";
            }

            // Strips the trailing "; " separator. When nothing matched, the result stays "".
            if (retVal.Length > 2)
                retVal = retVal.Substring(0, retVal.Length - 2);

            return retVal;
        }

        /// <summary>
        /// Builds the column schema for the grid. It must run before CaricaEventiA, which adds rows
        /// by position against these columns.
        /// </summary>
        private void CreaRiepilogoEventiA()
        {
            UDSEventiA.Rows.Clear();
            UDSEventiA.Band.Key = "RIGHE";

            UDSEventiA.Band.Columns.Add("Ide").ReadOnly = DefaultableBoolean.True; // Identificativo
            UDSEventiA.Band.Columns.Add("Sel"); // Selezionato
            UDSEventiA.Band.Columns.Add("Log"); // Logging
            UDSEventiA.Band.Columns.Add("Des").ReadOnly = DefaultableBoolean.True; // Descrizione Evento
            UDSEventiA.Band.Columns.Add("Ind"); // Indirizzo Int
            UDSEventiA.Band.Columns.Add("IndText").ReadOnly = DefaultableBoolean.True; // Indirizzi
            UDSEventiA.Band.Columns.Add("Sub").ReadOnly = DefaultableBoolean.True; // Soggetto
            UDSEventiA.Band.Columns.Add("Bod").ReadOnly = DefaultableBoolean.True; // Messaggio
            UDSEventiA.Band.Columns.Add("Att").ReadOnly = DefaultableBoolean.True; // Allegati

            if (isVisibleONVIF)
            {
                // Camera ID and presets are kept as hidden columns so they travel with the row.
                // Only the description ("Onv") and the Store checkbox are shown.
                UDSEventiA.Band.Columns.Add("IDWebCam"); // ID Telecamera

                UDSEventiA.Band.Columns.Add("Preset1"); // Preset telecamera 1
                UDSEventiA.Band.Columns.Add("Preset2"); // Preset telecamera 2

                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["IDWebCam"].Hidden = true;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Preset1"].Hidden = true;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Preset2"].Hidden = true;

                UDSEventiA.Band.Columns.Add("Onv").ReadOnly = DefaultableBoolean.True; // Telecamera ONVIF
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Onv"].Width = 100;
                UGEventiA.DisplayLayout.Bands[0].Columns["Onv"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true);
                UGEventiA.DisplayLayout.Bands[0].Columns["Onv"].Style = ColumnStyle.EditButton;

                // Store is the only camera column that can be edited. Whether each cell is enabled
                // is decided per row when the grid is loaded.
                UDSEventiA.Band.Columns.Add("Store").ReadOnly = DefaultableBoolean.False; // Store immagine
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Store"].Width = 100;
                UGEventiA.DisplayLayout.Bands[0].Columns["Store"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 122, true);
                UGEventiA.DisplayLayout.Bands[0].Columns["Store"].Style = ColumnStyle.CheckBox;
            }

            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Style = ColumnStyle.CheckBox;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Log"].Style = ColumnStyle.CheckBox;
            // Ind holds the raw address mask, while IndText shows it decoded into e-mail
            // addresses.
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Ind"].Hidden = true;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Ide"].Width = 30; // Identificativo
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Width = 30; // Selezionato
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Log"].Width = 30; // Logging
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Des"].Width = 120; // Descrizione Evento
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["IndText"].Width = 120; // Indirizzi
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Bod"].Width = 120; // Messaggio
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Sub"].Width = 110; // Soggetto
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Att"].Width = 110; // Allegati

            UGEventiA.DisplayLayout.Bands[0].Columns["Ide"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 119, true); // Identificativo
            UGEventiA.DisplayLayout.Bands[0].Columns["Sel"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 120, true); // Selezionato
            UGEventiA.DisplayLayout.Bands[0].Columns["Log"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 121, true); // Logging
            UGEventiA.DisplayLayout.Bands[0].Columns["Des"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122, true); // Descrizione Evento
            UGEventiA.DisplayLayout.Bands[0].Columns["IndText"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123, true); // Indirizzi
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124, true); // Messaggio
            UGEventiA.DisplayLayout.Bands[0].Columns["Sub"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 115, true); // Soggetto
            UGEventiA.DisplayLayout.Bands[0].Columns["Att"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125, true); // Allegati

            UGEventiA.DisplayLayout.Bands[0].Columns["Ide"].CellAppearance.BackColor = Color.LightSteelBlue;
            UGEventiA.DisplayLayout.Bands[0].Columns["Des"].CellAppearance.BackColor = Color.LightSteelBlue;

            UGEventiA.DisplayLayout.Bands[0].Columns["Log"].Style = ColumnStyle.CheckBox;
            UGEventiA.DisplayLayout.Bands[0].Columns["IndText"].Style = ColumnStyle.EditButton;
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].Style = ColumnStyle.EditButton;
            UGEventiA.DisplayLayout.Bands[0].Columns["Sub"].Style = ColumnStyle.EditButton;
            UGEventiA.DisplayLayout.Bands[0].Columns["Att"].Style = ColumnStyle.EditButton;

            // Subject and body are limited to 255 characters in the grid.
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].MaxLength = 255;
            UGEventiA.DisplayLayout.Bands[0].Columns["Sub"].MaxLength = 255;
        }

        private void CaricaEventiA(int dettaglio)
        {
            String valAppoggio = "";
            bool store = false;
            bool tmp = false;
            int selectedUIdex = -1;

            if(UGEventiA.ActiveRow != null)
                selectedUIdex = UGEventiA.ActiveRow.Index;

            // The grid is cleared before the active index has been read, so the selection can be
            // restored after the reload.
            UDSEventiA.Rows.Clear();

            // A detail value of 65535 leaves the grid empty, apart from the Store pass below.
            if (dettaglio != 65535)
            {
                short start = 0, stop = 0, start_att = 0, stop_att = 0;

                // Two sets of bounds come back. start and stop give the loop range inside the
                // group, and start_att is the base offset into EMailA.
                general.DeterminaLUBound1(dettaglio, ref start, ref stop);
                general.DeterminaLUBound(dettaglio, ref start_att, ref stop_att);

                for (short i = start; i < stop; i++)
                {
                    // Each row is shown unless the filter for its event group below sets tmp to
                    // false. Event groups that are not listed show every index from start to stop.
                    tmp = true;

                    if (dettaglio == general.IDX_ALLARME_ZONA ||
                        dettaglio == general.IDX_SABOTAGGIO_TERMINALE ||
                        dettaglio == general.IDX_ESCLUSIONE_ZONA ||
                        dettaglio == general.IDX_TEMPOREALE_ZONE)
                    {
                        if (general.isZona(_ram, i))
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE ||
                             dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE ||
                             dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE ||
                             dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS ||
                             dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE ||
                             dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY ||
                             dettaglio == general.IDX_INSERIMENTO_EFF_PART ||
                             dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY ||
                             dettaglio == general.IDX_DISARM_AREA ||
                             dettaglio == general.IDX_RESET_PARTIZIONE ||
                             dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE ||
                             dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE ||
                             dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE ||
                             dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE ||
                             dettaglio == general.IDX_CAMPANELLO_PARTIZIONE ||
                             dettaglio == general.IDX_FORZINS_PARTIZIONE ||
                             dettaglio == general.IDX_MANCATO_INS_AREA ||
                             dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE ||
                             dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    {
                        if (i < general.MAX_NUM_PARTIZIONI)
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    {
                        if (i < general.MAX_NUM_CODICI)
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    {
                        if (i < general.MAX_NUM_CHIAVI)
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    {
                        if (i < general.MAX_NUM_TASTIERE_EVENTI)
                        {
                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                                tmp = true;
                            else
                                tmp = false;
                        }
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    {
                        if (i < general.MAX_NUM_TASTIERE_EVENTI)
                        {
                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                                tmp = true;
                            else
                                tmp = false;
                        }
                        else if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                        {
                            // Only panels with firmware above "3.0" can show entries past the
                            // keypads. These are temperature probes, read from SensoriTemperatura
                            // with the bit index rebased to 0. On that path an i beyond keypads
                            // plus probes keeps tmp at the true it was given at the top of the
                            // loop.
                            if (i < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA)
                            {
                                if (myLib.general.IsBitSet32((UInt32)_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI)))
                                    tmp = true;
                                else
                                    tmp = false;
                            }
                        }
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    {
                        if (i < general.MAX_NUM_PROXI)
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    {
                        if (i < general.MAX_NUM_TELEFONO)
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_TIMER)
                    {
                        if (i < general.MAX_NUM_TIMERS)
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_SCENARIO)
                    {
                        if (i < general.MAX_NUM_MODI_INS)
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_PROGRAMMABILE)
                    {
                        if (i < general.MAX_NUM_PROGRAMMABILE)
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_SUPERTASTO)
                    {
                        // Fixed counts here: 3 for IDX_SUPERTASTO, 15 for IDX_PANICO and 4 for
                        // IDX_TEST_PERIODICI. These are not taken from general constants.
                        if (i < 3)
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_PANICO)
                    {
                        if (i < 15)
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_TEST_PERIODICI)
                    {
                        if (i < 4)
                            tmp = true;
                        else
                            tmp = false;
                    }
                    else if (dettaglio == general.IDX_MISCELANNEA)
                    {
                        // These four miscellaneous indexes are always hidden. On firmware above
                        // "3.0", indexes 1, 69 and 71 to 74 are hidden as well.
                        if (i == 11 ||
                            i == 12 ||
                            i == 18 ||
                            i == 19)
                            tmp = false;
                        else
                        {
                            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                            {
                                switch (i)
                                {
                                    case 1:
                                    case 69:
                                    case 71:
                                    case 72:
                                    case 73:
                                    case 74:
                                        tmp = false;
                                        break;
                                    default:
                                        tmp = true;
                                        break;
                                }
                            }
                            else
                                tmp = true;
                        }
                    }
                    else
                        tmp = true;

                    if (tmp)
                    {
                        if (isVisibleONVIF)
                        {
                            // The argument order must match the column order added in
                            // CreaRiepilogoEventiA, because Rows.Add fills the cells by position.
                            // The ONVIF branch passes 14 values, the plain branch 9. Reordering
                            // columns without reordering these values would put data under the
                            // wrong headers.
                            UDSEventiA.Rows.Add((i + start_att + 1).ToString(),
                                    _ram.SmartLan.EMailA[i + start_att].Sel,
                                    _ram.SmartLan.EMailA[i + start_att].InsLog,
                                    general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i),
                                    _ram.SmartLan.EMailA[i + start_att].Address,
                                    CodificaAddress(_ram.SmartLan.EMailA[i + start_att].Address),
                                    _ram.SmartLan.EMailA[i + start_att].Subject,
                                    _ram.SmartLan.EMailA[i + start_att].Body,
                                    _ram.SmartLan.EMailA[i + start_att].Attachment,
                                    _ram.SmartLan.EMailA[i + start_att].IDWebCam,
                                    _ram.SmartLan.EMailA[i + start_att].Preset1,
                                    _ram.SmartLan.EMailA[i + start_att].Preset2,
                                    CodificaDescrizioneTelecamera(_ram.SmartLan.EMailA[i + start_att].IDWebCam),
                                    CodificaStrToBool(_ram.SmartLan.EMailA[i + start_att].Store));
                        }
                        else
                        {
                            UDSEventiA.Rows.Add((i + start_att + 1).ToString(),
                                    _ram.SmartLan.EMailA[i + start_att].Sel,
                                    _ram.SmartLan.EMailA[i + start_att].InsLog,
                                    general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i),
                                    _ram.SmartLan.EMailA[i + start_att].Address,
                                    CodificaAddress(_ram.SmartLan.EMailA[i + start_att].Address),
                                    _ram.SmartLan.EMailA[i + start_att].Subject,
                                    _ram.SmartLan.EMailA[i + start_att].Body,
                                    _ram.SmartLan.EMailA[i + start_att].Attachment);
                        }
                    }
                }

                // Second pass for zone alarm, exclusion and real-time events only. Any zone i for
                // which general.isDouble reports true gets an extra row taken from the upper half
                // of the block, at EMailA[i + start_att + MAX_NUM_ZONE]. The visible number is
                // shifted the same way. With MAX_NUM_ZONE = 64 and start_att = 0, zone 5 yields a
                // second row numbered 70 that edits slot 69. Tamper events are not in this list,
                // so they never get the extra row. The single | operators evaluate every
                // comparison, but the result is the same as ||.
                if (dettaglio == general.IDX_ALLARME_ZONA | // SOLO LE ZONE UTILIZZATE
                    dettaglio == general.IDX_ESCLUSIONE_ZONA |
                    dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    for (int i = 0; i < general.MAX_NUM_ZONE; i++)
                    {
                        if (general.isDouble(_ram, i) == true)
                        {
                            if (isVisibleONVIF)
                            {
                                valAppoggio = CodificaDescrizioneTelecamera(_ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].IDWebCam);
                                // Store is forced to false when the camera description comes back
                                // empty. Otherwise the stored flag from the record is shown.
                                if (valAppoggio == "")
                                    store = false;
                                else
                                    store = CodificaStrToBool(_ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Store);

                                UDSEventiA.Rows.Add((i + start_att + 1 + general.MAX_NUM_ZONE).ToString(),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Sel,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].InsLog,
                                                    general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i + general.MAX_NUM_ZONE),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Address,
                                                    CodificaAddress(_ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Address),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Subject,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Body,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Attachment,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].IDWebCam,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Preset1,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Preset2,
                                                    valAppoggio,
                                                    store);
                            }
                            else
                            {
                                UDSEventiA.Rows.Add((i + start_att + 1 + general.MAX_NUM_ZONE).ToString(),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Sel,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].InsLog,
                                                    general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i + general.MAX_NUM_ZONE),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Address,
                                                    CodificaAddress(_ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Address),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Subject,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Body,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Attachment);
                            }
                        }
                    }
                }
            }

            // Runs after every row has been added, because cell Activation can only be set on grid
            // rows that already exist. The snapshot checkbox is enabled only when a camera ID is
            // set, so Store cannot be ticked for a row without a camera.
            if (isVisibleONVIF)
            {
                for (int i = 0; i < UGEventiA.Rows.Count; i++)
                {
                    if (UGEventiA.Rows[i].Cells["IDWebCam"].Value.ToString() == "")
                    {
                        UGEventiA.Rows[i].Cells["Store"].Activation = Activation.Disabled;
                    }
                    else
                    {
                        UGEventiA.Rows[i].Cells["Store"].Activation = Activation.AllowEdit;
                    }
                }
            }

            // Restores the row that was active before the reload, by index only. If the rebuilt
            // list has fewer rows, the selection is dropped. Because the match is by position and
            // not by slot, a different event may end up selected when the filter changes which
            // rows appear.
            if (selectedUIdex < UGEventiA.Rows.Count && selectedUIdex != -1 && UGEventiA.Rows.Count > 0)
                UGEventiA.ActiveRow = UGEventiA.Rows[selectedUIdex];
        }

        private void CreaRiepilogoEventiR()
        {
            // Rows are cleared before the columns are defined, so no existing row has to be
            // matched to the new column set.
            UDSEventiR.Rows.Clear();

            // The band key "RIGHE" must match the Bands["RIGHE"] lookups below and in every other
            // place that reads these columns by name.
            UDSEventiR.Band.Key = "RIGHE";
            UDSEventiR.Band.Columns.Add("Ide").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Sel");
            UDSEventiR.Band.Columns.Add("Log");
            UDSEventiR.Band.Columns.Add("Des").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Ind");
            UDSEventiR.Band.Columns.Add("IndText").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Sub").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Bod").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Att").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // The Rows.Add calls in CaricaEventiR pass values by position, so this column order
            // must stay the same there. Both the ONVIF branch here and the 14-value Rows.Add need
            // this flag to have the same value.
            if (isVisibleONVIF)
            {
                UDSEventiR.Band.Columns.Add("IDWebCam");
                UDSEventiR.Band.Columns.Add("Preset1");
                UDSEventiR.Band.Columns.Add("Preset2");

                // The camera id and the two presets are kept as hidden raw values. The user sees
                // the camera only through the "Onv" description column.
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["IDWebCam"].Hidden = true;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Preset1"].Hidden = true;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Preset2"].Hidden = true;

                UDSEventiR.Band.Columns.Add("Onv").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Onv"].Width = 100;
                UGEventiR.DisplayLayout.Bands[0].Columns["Onv"].Header.Caption = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121);
                UGEventiR.DisplayLayout.Bands[0].Columns["Onv"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
                // "Store" is the only editable column in this block. CaricaEventiR then locks it
                // per row when the row has no camera.
                UDSEventiR.Band.Columns.Add("Store").ReadOnly = Infragistics.Win.DefaultableBoolean.False;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Store"].Width = 100;
                UGEventiR.DisplayLayout.Bands[0].Columns["Store"].Header.Caption = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 122);
                UGEventiR.DisplayLayout.Bands[0].Columns["Store"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            }
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Log"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

            // "Ind" holds the raw address value. "IndText" shows the readable form that
            // CodificaAddress builds from it.
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Ind"].Hidden = true;

            UGEventiR.DisplayLayout.Bands[0].Columns["Ide"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 119);
            UGEventiR.DisplayLayout.Bands[0].Columns["Sel"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 120);
            UGEventiR.DisplayLayout.Bands[0].Columns["Log"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 121);
            UGEventiR.DisplayLayout.Bands[0].Columns["Des"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122);
            UGEventiR.DisplayLayout.Bands[0].Columns["IndText"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123);
            UGEventiR.DisplayLayout.Bands[0].Columns["Sub"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 115);
            UGEventiR.DisplayLayout.Bands[0].Columns["Bod"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124);
            UGEventiR.DisplayLayout.Bands[0].Columns["Att"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125);

            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Ide"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Log"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Des"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["IndText"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Bod"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Sub"].Width = 110;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Att"].Width = 110;

            UGEventiR.DisplayLayout.Bands[0].Columns["Ide"].CellAppearance.BackColor = Color.LightSteelBlue;
            UGEventiR.DisplayLayout.Bands[0].Columns["Des"].CellAppearance.BackColor = Color.LightSteelBlue;

            UGEventiR.DisplayLayout.Bands[0].Columns["Log"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            UGEventiR.DisplayLayout.Bands[0].Columns["IndText"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            UGEventiR.DisplayLayout.Bands[0].Columns["Sub"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            UGEventiR.DisplayLayout.Bands[0].Columns["Bod"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            UGEventiR.DisplayLayout.Bands[0].Columns["Att"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;

            UGEventiA.DisplayLayout.Bands[0].Columns["Sub"].MaxLength = 255;
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].MaxLength = 255;
        }

        /// <summary>
        /// Rebuilds the grid rows for one event group. Each row is read from _ram.SmartLan.EMailR,
        /// and only entries that apply to the current panel setup are shown. A dettaglio of 65535
        /// leaves the grid empty.
        /// </summary>
        private void CaricaEventiR(int dettaglio)
        {
            string descVisCam = "";
            bool tipoStore = false;
            bool intoRow = false;
            int actPos = -1;

            // The active row index is saved before the rows are cleared, because clearing drops
            // the active row.
            if (UGEventiR.ActiveRow != null) actPos = UGEventiR.ActiveRow.Index;

            UDSEventiR.Rows.Clear();
            if (dettaglio != 65535)
            {
                short LBound1 = 0;
                short UBound1 = 0;

                short LBound = 0;
                short UBound = 0;

                // LBound1..UBound1 is the range of item indexes within the group. LBound is the
                // offset of the group inside EMailR. For example, with LBound 100 and i 3, the row
                // reads EMailR[103] and shows Ide "104". Ide is 1-based.
                general.DeterminaLUBound1(dettaglio, ref LBound1, ref UBound1);
                general.DeterminaLUBound(dettaglio, ref LBound, ref UBound);

                for(short i =  LBound1; i < UBound1; i++)
                {
                    // A row is included by default. Each group below may turn it off, and any
                    // group not listed shows every index in the range.
                    intoRow = true;
                    // This uses non-short-circuit |, but every operand is a plain comparison, so
                    // it gives the same result as ||.
                    if (dettaglio == general.IDX_ALLARME_ZONA | dettaglio == general.IDX_SABOTAGGIO_TERMINALE | dettaglio == general.IDX_ESCLUSIONE_ZONA | dettaglio == general.IDX_TEMPOREALE_ZONE)
                    {
                        // For zone groups, an index is shown only when general.isZona accepts it
                        // for the current RAM image.
                        if (general.isZona(_ram, i))
                        intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE | dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE | dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE | dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS | dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE | dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY | dettaglio == general.IDX_INSERIMENTO_EFF_PART | dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY | dettaglio == general.IDX_DISARM_AREA | dettaglio == general.IDX_RESET_PARTIZIONE | dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE | dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE | dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE | dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE | dettaglio == general.IDX_CAMPANELLO_PARTIZIONE | dettaglio == general.IDX_FORZINS_PARTIZIONE | dettaglio == general.IDX_MANCATO_INS_AREA | dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE | dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    {
                        if (i < general.MAX_NUM_PARTIZIONI)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    {
                        if (i < general.MAX_NUM_CODICI)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    {
                        if (i < general.MAX_NUM_CHIAVI)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    {
                        // A keyboard index is shown only when the matching bit of the
                        // present-keyboards mask is set.
                        if (i < general.MAX_NUM_TASTIERE_EVENTI)
                        {
                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                                intoRow = true;
                            else intoRow = false;
                        }
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    {
                        if (i < general.MAX_NUM_TASTIERE_EVENTI)
                        {
                            // For the thermostat group, indexes below MAX_NUM_TASTIERE_EVENTI map
                            // to keyboards. On firmware above "3.0", the following indexes map to
                            // temperature sensors.
                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                                intoRow = true;
                            else intoRow = false;
                        }
                        else if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                        {
                            if (i < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA)
                            {
                                // The sensor bit index is rebased to zero. For example, i =
                                // MAX_NUM_TASTIERE_EVENTI + 2 tests bit 2 of SensoriTemperatura.
                                if (myLib.general.IsBitSet32((uint)_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI)))
                                    intoRow = true;
                                else intoRow = false;
                            }
                        }
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    {
                        if (i < general.MAX_NUM_PROXI)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    {
                        if (i < general.MAX_NUM_TELEFONO)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TIMER)
                    {
                        if (i < general.MAX_NUM_TIMERS)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_SCENARIO)
                    {
                        if (i < general.MAX_NUM_MODI_INS)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_PROGRAMMABILE)
                    {
                        if (i < general.MAX_NUM_PROGRAMMABILE)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_SUPERTASTO)
                    {
                        // Only the first 3 indexes of this group are shown.
                        if (i < 3)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_PANICO)
                    {
                        // Only the first 15 indexes of this group are shown.
                        if (i < 15)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TEST_PERIODICI)
                    {
                        // Only the first 4 indexes of this group are shown.
                        if (i < 4)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_MISCELANNEA)
                    {
                        // These four indexes are never shown, whatever the firmware.
                        if (i == 11 || i == 12 || i == 18 || i == 19)
                            intoRow = false;
                        else
                        {
                            // On firmware above "3.0", six more indexes are hidden from this
                            // group.
                            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                            {
                                if (i == 1 ||
                                    i == 69 ||
                                    i == 71 ||
                                    i == 72 ||
                                    i == 73 ||
                                    i == 74)
                                {
                                    intoRow = false;
                                }
                                else intoRow = true;
                            }
                            else intoRow = true;
                        }
                    }

                    if (intoRow)
                    {
                        if (isVisibleONVIF)
                        {
                            // There are 14 positional values, matching the column order of the
                            // ONVIF layout. The last two are the camera description and the Store
                            // flag as a bool.
                            UDSEventiR.Rows.Add((i + LBound + 1).ToString(), _ram.SmartLan.EMailR[i + LBound].Sel, _ram.SmartLan.EMailR[i + LBound].InsLog, general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i), _ram.SmartLan.EMailR[i + LBound].Address, CodificaAddress(_ram.SmartLan.EMailR[i + LBound].Address), _ram.SmartLan.EMailR[i + LBound].Subject, _ram.SmartLan.EMailR[i + LBound].Body, _ram.SmartLan.EMailR[i + LBound].Attachment, _ram.SmartLan.EMailR[i + LBound].IDWebCam, _ram.SmartLan.EMailR[i + LBound].Preset1, _ram.SmartLan.EMailR[i + LBound].Preset2, CodificaDescrizioneTelecamera(_ram.SmartLan.EMailR[i + LBound].IDWebCam), CodificaStrToBool(_ram.SmartLan.EMailR[i + LBound].Store));
                        }
                        else
                        {
                            // There are 9 positional values, matching the layout without the ONVIF
                            // columns.
                            UDSEventiR.Rows.Add((i + LBound + 1).ToString(), _ram.SmartLan.EMailR[i + LBound].Sel, _ram.SmartLan.EMailR[i + LBound].InsLog, general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i), _ram.SmartLan.EMailR[i + LBound].Address, CodificaAddress(_ram.SmartLan.EMailR[i + LBound].Address), _ram.SmartLan.EMailR[i + LBound].Subject, _ram.SmartLan.EMailR[i + LBound].Body, _ram.SmartLan.EMailR[i + LBound].Attachment);
                        }
                    }
                }

                // Double zones are added in a second pass. Their rows come after all the
                // single-zone rows, not next to the zone they belong to.
                if (dettaglio == general.IDX_ALLARME_ZONA | dettaglio == general.IDX_ESCLUSIONE_ZONA | dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    // The second entry of a double zone is stored MAX_NUM_ZONE places after the
                    // first. For example, with LBound 0 and zone 5, this reads EMailR[5 +
                    // MAX_NUM_ZONE], and its Ide is 6 + MAX_NUM_ZONE.
                    for (int i = 0; i < general.MAX_NUM_ZONE; i++)
                    {
                        if (general.isDouble(_ram, i))
                        {
                            if (isVisibleONVIF)
                            {
                                descVisCam = CodificaDescrizioneTelecamera(_ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].IDWebCam);
                                // With no camera description, Store is shown unchecked whatever
                                // value is stored.
                                if (descVisCam == "")
                                    tipoStore = false;
                                else
                                    tipoStore = CodificaStrToBool(_ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Store);
                                UDSEventiR.Rows.Add((i + LBound + 1 + general.MAX_NUM_ZONE).ToString(), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].InsLog, general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i + general.MAX_NUM_ZONE), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Address, CodificaAddress(_ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Address), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Subject, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Body, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Attachment, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].IDWebCam, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Preset1, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Preset2, descVisCam, tipoStore);
                            }
                            else
                            {
                                UDSEventiR.Rows.Add((i + LBound + 1 + general.MAX_NUM_ZONE).ToString(), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].InsLog, general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i + general.MAX_NUM_ZONE), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Address, CodificaAddress(_ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Address), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Subject, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Body, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Attachment);
                            }
                        }
                    }
                }
            }
            // Store can be edited only on rows that have a camera id. This must run after all rows
            // are added, because the grid rows only exist once the data source has been filled.
            if (isVisibleONVIF)
            {
                for (int i = 0; i < UGEventiR.Rows.Count; i++)
                {
                    if (UGEventiR.Rows[i].Cells["IDWebCam"].Value.ToString() == "")
                        UGEventiR.Rows[i].Cells["Store"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    else UGEventiR.Rows[i].Cells["Store"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
            }

            // The saved position is restored only when that index still exists in the rebuilt
            // grid. Otherwise the grid's own active row is left as it is.
            if (actPos < UGEventiR.Rows.Count - 1 && actPos != -1 && UGEventiR.Rows.Count > 0)
                UGEventiR.ActiveRow = UGEventiR.Rows[actPos];
        }
        /// <summary>
        /// Fills a combo for the given mode and selects sel. Modes that set Value directly keep sel
        /// even when no item matches; modes that call SelezionaValore fall back to the first item.
        /// An unknown mode leaves the combo untouched.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "TIPOEVENTI":
                    cmb.Items.Clear();
                    for (int i = 0; i < general.MAX_NUM_INT_EVENTI + 1; i++)
                    {
                        // Only event types from IDX_ALLARME_ZONA through IDX_TEST_PERIODICI are
                        // listed; the item value is the event index itself, which
                        // cmbTipoEventi_ValueChanged later passes as the page to load.
                        if (i >= general.IDX_ALLARME_ZONA & i <= general.IDX_TEST_PERIODICI)
                        {
                            // From firmware above 3.0 the keypad thermostat event uses its own
                            // caption; every other event takes its caption from string 9864 at
                            // offset 500 plus the index.
                            if (i == general.IDX_TERMOSTATO_TASTIERA && myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                                cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(30102, _DatiGlobali.StringheGlobali, 0, true));
                            else
                                cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        }
                    }
                    // The miscellaneous group goes last, after the range loop, whatever its
                    // numeric value.
                    cmb.Items.Add(general.IDX_MISCELANNEA, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
                    cmb.Value = sel;
                    break;

                case "ACCOUNT_MAIL":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 148, true));
                    cmb.Items.Add(1, "@gmail.com");
                    cmb.Value = sel;
                    break;

                case "AUTHENTICATION":
                    cmb.Items.Clear();
                    for (int k = 0; k < 4; k++)
                        cmb.Items.Add(k, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151 + k, true));
                    cmb.Value = sel;
                    break;

                case "SSL":
                    cmb.Items.Clear();
                    for (int k = 0; k < 3; k++)
                        cmb.Items.Add(k, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155 + k, true));
                    cmb.Value = sel;
                    break;

                case "TIME_ZONE":
                    {
                        DataSet dsTimeZone = new DataSet();
                        dsTimeZone.Tables.Add("TimeZone");
                        DataColumn colId = new DataColumn("id", Type.GetType("System.String"));
                        DataColumn colDescrizione = new DataColumn("descrizione", Type.GetType("System.String"));
                        dsTimeZone.Tables["TimeZone"].Columns.Add(colId);
                        dsTimeZone.Tables["TimeZone"].Columns.Add(colDescrizione);

                        for (int m = 0; m < udTimeZone.Rows.Count; m++)
                        {
                            object[] rowData = new object[2];
                            string regione = udTimeZone.Rows[m]["Regione"].ToString().Trim();
                            // The id is the row position followed by "@" and the zone, so two rows
                            // with the same zone still get distinct values.
                            rowData[0] = m.ToString() + "@" + udTimeZone.Rows[m]["Timezone"].ToString();
                            if (regione != "")
                                rowData[1] = regione + "-" + udTimeZone.Rows[m]["Paese"].ToString() + " (" + udTimeZone.Rows[m]["Continente"].ToString() + ")";
                            else
                                rowData[1] = udTimeZone.Rows[m]["Paese"].ToString() + " (" + udTimeZone.Rows[m]["Continente"].ToString() + ")";
                            dsTimeZone.Tables["TimeZone"].Rows.Add(rowData);
                        }
                        // Select returns a new array of rows and leaves the table untouched, so
                        // the combo shows time zones in the order of udTimeZone, not sorted by
                        // description.
                        dsTimeZone.Tables["TimeZone"].Select("", "descrizione asc");
                        cmb.SetDataBinding(dsTimeZone, "TimeZone");
                        cmb.ValueMember = "id";
                        cmb.DisplayMember = "descrizione";
                    }
                    break;

                case "CODICE":
                    cmb.Items.Clear();
                    for (int s = 0; s < _ram.Codici.Length; s++)
                        cmb.Items.Add(s, _ram.Descrizioni.codici[s].descrizione);
                    cmb.Value = sel;
                    break;

                case "CMD_HTTP":
                    cmb.Items.Clear();
                    for (int k = 0; k <= 16; k++)
                        cmb.Items.Add(k, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 143 + k, true));
                    cmb.Value = sel;
                    break;

                case "AREE":
                    cmb.Items.Clear();
                    for (int x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
                        cmb.Items.Add(x, _ram.Descrizioni.aree[x].descrizione.Trim());
                    SelezionaValore(cmb, sel);
                    break;

                case "SCENARI":
                    cmb.Items.Clear();
                    for (int y = 0; y < general.MAX_NUM_MODI_INS; y++)
                        cmb.Items.Add(y, _ram.Descrizioni.modins[y].descrizione.Trim());
                    SelezionaValore(cmb, sel);
                    break;

                case "USCITE":
                    cmb.Items.Clear();
                    // The five fixed outputs use values from MAX_NUM_ZONE upward, so they cannot
                    // clash with the terminal indexes added below.
                    for (int k = 0; k < 5; k++)
                        cmb.Items.Add(general.MAX_NUM_ZONE + k, _ram.Descrizioni.uscitefisse[k].descrizione);
                    for (int t = 0; t < general.MAX_NUM_TERMINALI_FISICI; t++)
                    {
                        // Terminal types 1 and 2 can drive an output; type 2 is therefore listed
                        // under both outputs and zones.
                        if (_ram.Terminali[t].tipo_term == 1 || _ram.Terminali[t].tipo_term == 2)
                            cmb.Items.Add(t, _ram.Descrizioni.logici[t].descrizione.Trim());
                    }
                    SelezionaValore(cmb, sel);
                    break;

                case "ZONE":
                    cmb.Items.Clear();
                    for (int t = 0; t < general.MAX_NUM_TERMINALI_FISICI; t++)
                    {
                        if (_ram.Terminali[t].tipo_term == 0 || _ram.Terminali[t].tipo_term == 2 || _ram.Terminali[t].tipo_term == 3)
                            cmb.Items.Add(t, _ram.Descrizioni.logici[t].descrizione.Trim());
                        // A type 3 terminal adds a second zone, stored MAX_NUM_TERMINALI_LOGICI
                        // entries further on in the descriptions; for example terminal 4 also adds
                        // item 4 + MAX_NUM_TERMINALI_LOGICI.
                        if (_ram.Terminali[t].tipo_term == 3)
                            cmb.Items.Add(t + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[t + general.MAX_NUM_TERMINALI_LOGICI].descrizione.Trim());
                    }
                    SelezionaValore(cmb, sel);
                    break;

                case "INS1":
                    cmb.Items.Clear();
                    for (int k = 1; k <= 3; k++)
                        cmb.Items.Add(k, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 159 + k, true));
                    SelezionaValore(cmb, sel);
                    break;

                case "INS2":
                    cmb.Items.Clear();
                    for (int k = 1; k <= 4; k++)
                        cmb.Items.Add(k, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 162 + k, true));
                    SelezionaValore(cmb, sel);
                    break;

                case "UDIM":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 167, true));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 168, true));
                    SelezionaValore(cmb, sel);
                    break;

                case "ESCINC":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 169, true));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 170, true));
                    SelezionaValore(cmb, sel);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Picks sel when the combo holds it, otherwise the first item. On an empty combo, index 0
        /// does not exist.
        /// </summary>
        private static void SelezionaValore(UltraComboEditor cmb, int sel)
        {
            if (cmb.IsItemInList(sel.ToString()))
                cmb.Value = sel;
            else
                cmb.SelectedIndex = 0;
        }

        private void Living_SmartLAN_Load(object sender, System.EventArgs e)
        {
            // The authentication and SSL combos must be filled before StructToFormEMAIL, which
            // sets their values from the stored strings.
            CaricaCombo("AUTHENTICATION", ref cmbAutentSMTP, 0);
            CaricaCombo("SSL", ref cmbSSL, 0);

            // The summary grids are built before StructToFormEMAIL loads the event rows into them.
            CreaRiepilogoEventiA();
            CreaRiepilogoEventiR();

            StructToFormEMAIL(0);
            StructToFormAddressBook();

            // TIPOEVENTI is filled after StructToFormEMAIL(0) has loaded page 0; assigning its
            // Value may fire cmbTipoEventi_ValueChanged, which saves the grids and reloads them
            // for that page.
            CaricaCombo("TIPOEVENTI", ref cmbTipoEventi, 0);

            CaricaCombo("ACCOUNT_MAIL", ref cmbMailAccount, 0);

            ConfiguraContextMenuSelettori(ref contextMenuStrip1);

            if (isVisibleMapsMan)
            {
                ucConfMaps_SLAN ucConfMaps = new ucConfMaps_SLAN(ref _ram, _DatiGlobali, _Cliente, _myForm, _MyPrjMain);
                ucConfMaps.Dock = DockStyle.Fill;
                tabMappeGrafiche.Controls.Add(ucConfMaps);
            }
            if (isVisibleONVIF)
            {
                ucConfOnvif UcConfOnvif = new ucConfOnvif(ref _ram, _DatiGlobali, _Cliente, this, _myForm);
                UcConfOnvif.Dock = DockStyle.Fill;
                tabONVIF.Controls.Add(UcConfOnvif);
            }
            // Unlike maps and ONVIF, the KNX tab is always added.
            ucConfKNX ucConfKonnex = new ucConfKNX(ref _ram, _DatiGlobali, _Cliente, this, _myForm);
            ucConfKonnex.Dock = DockStyle.Fill;
            tabKONNEX.Controls.Add(ucConfKonnex);

            // Per rimuovere il focus dall'ultimo componente aggiunto (se ci sono tab aggiuntive) 
            GrpEmail.Focus();
        }


        /// <summary>
        /// Copies the form back into _ram.SmartLan. Column 0 of each event grid holds the 1-based
        /// event number, so row order does not matter. Camera columns are read only when the ONVIF
        /// tab is shown, so with it hidden the stored camera values stay as they were.
        /// </summary>
        private void FormToStructEMAIL()
        {
            Int32 Index = 0;

            _ram.SmartLan.ObjectEmailMessage = txtOggettoEMail.Text;

            _ram.SmartLan.MailServerAddress = txtMailServerAddress.Text;
            _ram.SmartLan.MailServerPort = nudMailServerPort.Value.ToString();
            _ram.SmartLan.MailServerNomeUtente = txtNomeUtenteSMTP.Text;
            _ram.SmartLan.MailServerPassword = txtPasswordSMTP.Text;
            // Runs after the user name and password have been saved, so those fields are written
            // even when authentication is off.
            setAuthFormToStruct();
            setSSLFormToStruct();
            _ram.SmartLan.MailTimeout = nudMailServerTimeout.Value.ToString();
            _ram.SmartLan.MailSender = txtMaiSender.Text;

            foreach (UltraGridRow row in UGEventiA.Rows)
            {
                // A number of 0 or below, or above the array length, makes Index go out of range.
                Index = System.Convert.ToInt32(row.Cells[0].Value) - 1;
                _ram.SmartLan.EMailA[Index].Sel = System.Convert.ToBoolean(row.Cells[1].Value);
                _ram.SmartLan.EMailA[Index].InsLog = System.Convert.ToBoolean(row.Cells[2].Value);
                _ram.SmartLan.EMailA[Index].Address = System.Convert.ToInt32(row.Cells[4].Value);
                _ram.SmartLan.EMailA[Index].Subject = System.Convert.ToString(row.Cells[6].Value);
                _ram.SmartLan.EMailA[Index].Body = System.Convert.ToString(row.Cells[7].Value);
                _ram.SmartLan.EMailA[Index].Attachment = System.Convert.ToString(row.Cells[8].Value);
              
                if (isVisibleONVIF)
                {
                    _ram.SmartLan.EMailA[Index].IDWebCam = System.Convert.ToString(row.Cells[9].Value);
                    _ram.SmartLan.EMailA[Index].Preset1 = System.Convert.ToString(row.Cells[10].Value);
                    _ram.SmartLan.EMailA[Index].Preset2 = System.Convert.ToString(row.Cells[11].Value);
                    _ram.SmartLan.EMailA[Index].Store = CodificaBoolToStr(System.Convert.ToBoolean(row.Cells[13].Value));
                }
                
            }
            foreach (UltraGridRow row in UGEventiR.Rows)
            {
                Index = System.Convert.ToInt32(row.Cells[0].Value) - 1;
                _ram.SmartLan.EMailR[Index].Sel = System.Convert.ToBoolean(row.Cells[1].Value);
                _ram.SmartLan.EMailR[Index].InsLog = System.Convert.ToBoolean(row.Cells[2].Value);
                _ram.SmartLan.EMailR[Index].Address = System.Convert.ToInt32(row.Cells[4].Value);
                _ram.SmartLan.EMailR[Index].Subject = System.Convert.ToString(row.Cells[6].Value);
                _ram.SmartLan.EMailR[Index].Body = System.Convert.ToString(row.Cells[7].Value);
                _ram.SmartLan.EMailR[Index].Attachment = System.Convert.ToString(row.Cells[8].Value);
                if (isVisibleONVIF)
                {
                    _ram.SmartLan.EMailR[Index].IDWebCam = System.Convert.ToString(row.Cells[9].Value);
                    _ram.SmartLan.EMailR[Index].Preset1 = System.Convert.ToString(row.Cells[10].Value);
                    _ram.SmartLan.EMailR[Index].Preset2 = System.Convert.ToString(row.Cells[11].Value);
                    _ram.SmartLan.EMailR[Index].Store = CodificaBoolToStr(System.Convert.ToBoolean(row.Cells[13].Value));
                }
            }
        }

        /// <summary>
        /// Maps the stored text to the combo: off=0, on=1, plain=2, login=3. An unknown value keeps
        /// the previous selection. Exceptions are swallowed, so a null Value leaves the fields as
        /// they were.
        /// </summary>
        private void setAuthStructToForm()
        {
            try
            {
                if (_ram.SmartLan.MailChkAuth == "off")
                {
                    cmbAutentSMTP.Value = "0";
                }
                else if (_ram.SmartLan.MailChkAuth == "on")
                {
                    cmbAutentSMTP.Value = "1";
                }
                else if (_ram.SmartLan.MailChkAuth == "plain")
                {
                    cmbAutentSMTP.Value = "2";
                }
                else if (_ram.SmartLan.MailChkAuth == "login")
                {
                    cmbAutentSMTP.Value = "3";
                }

                // Without authentication the credentials are cleared and locked. StructToFormEMAIL
                // sets them again afterwards from the stored user name, so with a stored name they
                // show text while disabled.
                if (System.Convert.ToInt32(cmbAutentSMTP.Value) > 0)
                {
                    txtNomeUtenteSMTP.Enabled = true;
                    txtPasswordSMTP.Enabled = true;
                    btnMostraPwdSMTP.Enabled = true;
                }
                else
                {
                    txtNomeUtenteSMTP.Text = "";
                    txtPasswordSMTP.Text = "";
                    txtNomeUtenteSMTP.Enabled = false;
                    txtPasswordSMTP.Enabled = false;
                    btnMostraPwdSMTP.Enabled = false;
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Two stored flags become one choice: both off=0, both on=1, TLS/SSL on with STARTTLS
        /// off=2. TLS/SSL off with STARTTLS on has no entry and keeps the previous selection.
        /// </summary>
        private void setSSLStructToForm()
        {
            try
            {
                if ((_ram.SmartLan.MailTLSSSL == "off") && (_ram.SmartLan.MailSTARTTLS == "off"))
                {
                    cmbSSL.Value = "0";
                }
                else if ((_ram.SmartLan.MailTLSSSL == "on") && (_ram.SmartLan.MailSTARTTLS == "on"))
                {
                    cmbSSL.Value = "1";
                }
                else if ((_ram.SmartLan.MailTLSSSL == "on") && (_ram.SmartLan.MailSTARTTLS == "off"))
                {
                    cmbSSL.Value = "2";
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Inverse of setSSLStructToForm. A null Value throws inside the try, so both flags keep
        /// their old values.
        /// </summary>
        private void setSSLFormToStruct()
        {
            try
            {
                if (cmbSSL.Value.ToString() == "0")
                {
                    _ram.SmartLan.MailTLSSSL = "off";
                    _ram.SmartLan.MailSTARTTLS = "off";
                }
                else if (cmbSSL.Value.ToString() == "1")
                {
                    _ram.SmartLan.MailTLSSSL = "on";
                    _ram.SmartLan.MailSTARTTLS = "on";
                }
                else if (cmbSSL.Value.ToString() == "2")
                {
                    _ram.SmartLan.MailTLSSSL = "on";
                    _ram.SmartLan.MailSTARTTLS = "off";
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Inverse of setAuthStructToForm. Any value outside 0 to 3 leaves MailChkAuth unchanged.
        /// </summary>
        private void setAuthFormToStruct()
        {
            try
            {
                if (cmbAutentSMTP.Value.ToString() == "0")
                {
                    _ram.SmartLan.MailChkAuth = "off";
                }
                else if (cmbAutentSMTP.Value.ToString() == "1")
                {
                    _ram.SmartLan.MailChkAuth = "on";
                }
                else if (cmbAutentSMTP.Value.ToString() == "2")
                {
                    _ram.SmartLan.MailChkAuth = "plain";
                }
                else if (cmbAutentSMTP.Value.ToString() == "3")
                {
                    _ram.SmartLan.MailChkAuth = "login";
                }
            }
            catch (System.Exception)
            {
            }
        }


        /// <summary>
        /// pagina is the event type index chosen in cmbTipoEventi and selects which events the two
        /// grids show.
        /// </summary>
        public void StructToFormEMAIL(int pagina)
        {
            txtOggettoEMail.Text = _ram.SmartLan.ObjectEmailMessage;

            txtMailServerAddress.Text = _ram.SmartLan.MailServerAddress;
            try
            {
                // Port and timeout are stored as text; if the text is not a number, the control's
                // minimum is used. A number outside the control's range also throws and lands on
                // the minimum.
                nudMailServerPort.Value = Convert.ToInt32(_ram.SmartLan.MailServerPort);
            }
            catch
            {
                nudMailServerPort.Value = nudMailServerPort.Minimum;
            }
            txtMaiSender.Text = _ram.SmartLan.MailSender;

            setAuthStructToForm();
            setSSLStructToForm();

            try
            {
                nudMailServerTimeout.Value = Convert.ToInt32(_ram.SmartLan.MailTimeout);
            }
            catch
            {
                nudMailServerTimeout.Value = nudMailServerTimeout.Minimum;
            }

            // The password is loaded only together with a user name; an empty name clears both.
            if (_ram.SmartLan.MailServerNomeUtente != "")
            {
                txtNomeUtenteSMTP.Text = _ram.SmartLan.MailServerNomeUtente;
                txtPasswordSMTP.Text = _ram.SmartLan.MailServerPassword;
            }
            else
            {
                txtNomeUtenteSMTP.Text = "";
                txtPasswordSMTP.Text = "";
            }

            CaricaEventiA(pagina);
            CaricaEventiR(pagina);
        }

        private void StructToFormAddressBook()
        {
            udAddress.Rows.Clear();
            for (int i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
            {
                object[] rowData = new object[3];
                rowData[0] = _ram.SmartLan.AddressBook[i].ID;
                rowData[1] = _ram.SmartLan.AddressBook[i].Nome;
                rowData[2] = _ram.SmartLan.AddressBook[i].EMail;
                udAddress.Rows.Add(rowData);
            }
        }
        /// <summary>
        /// Saves only when the grid has exactly as many rows as the address book, and always by
        /// position, so added or deleted rows are discarded. Entry IDs are never written back.
        /// </summary>
        private void FormToStructAddressBook()
        {
            Int32 idx = 0;
            if (ugAddress.Rows.Count == _ram.SmartLan.AddressBook.Length)
            {
                for (idx = 0; idx < _ram.SmartLan.AddressBook.Length; idx++)
                {
                    // A null cell throws here and stops the copy partway through.
                    _ram.SmartLan.AddressBook[idx].Nome = ugAddress.Rows[idx].Cells[1].Value.ToString();
                    _ram.SmartLan.AddressBook[idx].EMail = ugAddress.Rows[idx].Cells[2].Value.ToString();
                }
            }
        }

        private void cmbTipoEventi_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Saves the current page before loading the new one; reversing the order would
                // overwrite the user's edits with stored data.
                UltraComboEditor cmb = (UltraComboEditor)sender;
                FormToStructEMAIL();
                StructToFormEMAIL(System.Convert.ToInt32(cmb.Value));
            }
            catch
            {
            }
        }




        /// <summary>
        /// Sets one flag on every zone of every listed event type, on the alarm side (EMailA) when
        /// gAttRip is "A", otherwise on the restore side (EMailR). gsOperazione "SEL" sets Sel,
        /// "STORE" sets Store to "1", anything else sets InsLog. Flags are only turned on, never
        /// cleared.
        /// </summary>
        private void toolStripMenuItemSelettori1_Click(System.Object sender, System.EventArgs e)
        {
            int indEvento = 0;
            short lbound = 0;
            short ubound = 0;
            short lb_gen = 0;
            short ub_gen = 0;

            for (int i = 0; i < cmbTipoEventi.Items.Count; i++)
            {
                indEvento = Convert.ToInt32(cmbTipoEventi.Items[i].DataValue);
                // lbound and ubound give the local range of entries for the event, with ubound
                // excluded. lb_gen is the event's offset in the global EMail arrays, so entry j
                // lives at j + lb_gen.
                general.DeterminaLUBound1(indEvento, ref lbound, ref ubound);
                general.DeterminaLUBound(indEvento, ref lb_gen, ref ub_gen);

                for (short j = lbound; j < ubound; j++)
                {
                    if (isZona(indEvento, j))
                    {
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL")
                                _ram.SmartLan.EMailA[j + lb_gen].Sel = true;
                            else if (gsOperazione == "STORE")
                                _ram.SmartLan.EMailA[j + lb_gen].Store = "1";
                            else
                                _ram.SmartLan.EMailA[j + lb_gen].InsLog = true;
                        }
                        else
                        {
                            if (gsOperazione == "SEL")
                                _ram.SmartLan.EMailR[j + lb_gen].Sel = true;
                            else if (gsOperazione == "STORE")
                                _ram.SmartLan.EMailR[j + lb_gen].Store = "1";
                            else
                                _ram.SmartLan.EMailR[j + lb_gen].InsLog = true;
                        }
                    }
                }
                // For zone alarm, bypass and real-time events, double zones have a second entry
                // MAX_NUM_ZONE places further on; for example j=3 also sets index 3 + lb_gen +
                // MAX_NUM_ZONE.
                if (indEvento == general.IDX_ALLARME_ZONA | indEvento == general.IDX_ESCLUSIONE_ZONA | indEvento == general.IDX_TEMPOREALE_ZONE)
                {
                    for (short j = lbound; j < ubound; j++)
                    {
                        if (general.isDouble(_ram, j))
                        {
                            if (gAttRip == "A")
                            {
                                if (gsOperazione == "SEL")
                                    _ram.SmartLan.EMailA[j + lb_gen + general.MAX_NUM_ZONE].Sel = true;
                                else if (gsOperazione == "STORE")
                                    _ram.SmartLan.EMailA[j + lb_gen + general.MAX_NUM_ZONE].Store = "1";
                                else
                                    _ram.SmartLan.EMailA[j + lb_gen + general.MAX_NUM_ZONE].InsLog = true;
                            }
                            else
                            {
                                if (gsOperazione == "SEL")
                                    _ram.SmartLan.EMailR[j + lb_gen + general.MAX_NUM_ZONE].Sel = true;
                                else if (gsOperazione == "STORE")
                                    _ram.SmartLan.EMailR[j + lb_gen + general.MAX_NUM_ZONE].Store = "1";
                                else
                                    _ram.SmartLan.EMailR[j + lb_gen + general.MAX_NUM_ZONE].InsLog = true;
                            }
                        }
                    }
                }
            }

            // The grid is reloaded from _ram, so edits not yet saved from the grid on this page
            // are lost.
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
        }
        //Seleziona tutte le colonne dell'evento selezionato
        private void toolStripMenuItemSelettori2_Click(object sender, System.EventArgs e) 
        {
            //determino l'evento selezionato
            int SelItem = Convert.ToInt32(cmbTipoEventi.Value);
            //determino gli estremi dell'evento caricato
            short StartZone = 0; short LUboundX = 0;
            // This pair takes the zone loop range from DeterminaLUBound1 and the address-book
            // offset from DeterminaLUBound. The invert handlers below call the instance
            // DeterminaLUBound and DeterminaLUBound1 with the roles the other way round, so check
            // both before merging these paths.
            general.DeterminaLUBound1(SelItem, ref StartZone, ref LUboundX);
            //determino gli estremi sull'array di indirizzario
            short bd_startzone = 0; short bd_LUBoundX = 0;
            // Only bd_startzone is used. bd_LUBoundX is filled but never bounds the loop, so
            // LUboundX plus bd_startzone must stay inside EMailA and EMailR.
            general.DeterminaLUBound(SelItem, ref bd_startzone, ref bd_LUBoundX);
            //per tutti i punti ricorrenti
            for (short i = StartZone; i < LUboundX; i++)
            {
                // Points that isZona rejects are skipped, so their flags stay as they were.
                if (isZona(SelItem, i))
                {
                    // gAttRip is set by the MouseDown of the grid that opened the menu. "A" writes
                    // to EMailA, any other value writes to EMailR.
                    if (gAttRip == "A")
                    {
                        // gsOperazione holds the upper-cased column key from MouseDown. SEL and
                        // STORE are matched here, and anything else, in practice LOG, falls to the
                        // InsLog branch.
                        if (gsOperazione == "SEL")
                        {
                            // Activation events, SEL column: the slot is zone i shifted by
                            // bd_startzone, so zone rows of this event land in their own block of
                            // EMailA. Example: bd_startzone 100, zone 3 goes to slot 103.
                            _ram.SmartLan.EMailA[i + bd_startzone].Sel = true;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            // Store is a string flag, "1" for set and "0" for clear, unlike the
                            // bool Sel and InsLog.
                            _ram.SmartLan.EMailA[i + bd_startzone].Store = "1";
                        }
                        else
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].InsLog = true;
                        }
                    }
                    else
                    {
                        if (gsOperazione == "SEL")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Sel = true;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Store = "1";
                        }
                        else
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].InsLog = true;
                        }
                    }
                }
            }
            //se i ricorrenti sono doppi, aggiorno anche i secondi 64 ricorrenti
            if (SelItem == general.IDX_ALLARME_ZONA || SelItem == general.IDX_ESCLUSIONE_ZONA || SelItem == general.IDX_TEMPOREALE_ZONE)
            {
                //per tutti i punti ricorrenti
                for (short i = StartZone; i < LUboundX; i++)
                {
                    // For alarm, exclusion and real-time zone events, each zone has a second slot
                    // MAX_NUM_ZONE further on. It is touched only when isDouble says that zone is
                    // doubled. Example: zone 5 with bd_startzone 0 and MAX_NUM_ZONE 64 also sets
                    // slot 69.
                    if (general.isDouble(_ram, i))
                    {
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL")
                            {
                                // Same flag as the first bank, at the doubled offset. Keep both
                                // banks in step for every operation.
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel = true;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store = "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = true;
                            }
                        }
                        else
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel = true;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store = "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = true;
                            }
                        }
                    }
                }
            }
            
            //aggiorno la griglia
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
        }

        //Deseleziona TUTTE le colonne di tutti gli eventi
        private void toolStripMenuItemSelettori3_Click(object sender, System.EventArgs e) 
        {
            // Clears the chosen flag on the first MAX_NUM_EVENTI slots of the whole array,
            // whatever event is chosen in the combo. There is no isZona filter and no bd_startzone
            // offset, so zone slots beyond that count, and the doubled bank, are left alone.
            for (short i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                if (gAttRip == "A")
                {
                    if (gsOperazione == "SEL")
                    {
                        // Clearing sets false for Sel and InsLog, and "0" for Store.
                        _ram.SmartLan.EMailA[i].Sel = false;
                    }
                    else if (gsOperazione == "STORE")
                    {
                        _ram.SmartLan.EMailA[i].Store = "0";
                    }
                    else
                    {
                        _ram.SmartLan.EMailA[i].InsLog = false;
                    }
                }
                else
                {
                    if (gsOperazione == "SEL")
                    {
                        _ram.SmartLan.EMailR[i].Sel = false;
                    }
                    else if (gsOperazione == "STORE")
                    {
                        _ram.SmartLan.EMailR[i].Store = "0";
                    }
                    else
                    {
                        _ram.SmartLan.EMailR[i].InsLog = false;
                    }
                }
            }
            //aggiorno la griglia
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
        }

        //Deseleziona tutte le colonne dell'evento selezionato
        private void toolStripMenuItemSelettori4_Click(object sender, System.EventArgs e) 
        {
            //determino l'evento selezionato
            int SelItem = Convert.ToInt32(this.cmbTipoEventi.Value);
            //determino gli estremi dell'evento caricato
            short StartZone = 0; short LUboundX = 0;
            // Same range lookup as the select handler, so select and deselect on one event touch
            // the same slots.
            general.DeterminaLUBound1(SelItem, ref StartZone, ref LUboundX);
            //determino gli estremi sull'array di indirizzario
            short bd_startzone = 0; short bd_LUBoundX = 0;
            general.DeterminaLUBound(SelItem, ref bd_startzone, ref bd_LUBoundX);
            //per tutti i punti ricorrenti
            for (short i = StartZone; i < LUboundX; i++)
            {
                // Deselect mirrors select slot for slot. Points outside isZona keep their flags.
                if (isZona(SelItem, i))
                {
                    if (gAttRip == "A")
                    {
                        if (gsOperazione == "SEL")
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].Sel = false;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].Store = "0";
                        }
                        else
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].InsLog = false;
                        }
                    }
                    else
                    {
                        if (gsOperazione == "SEL")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Sel = false;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Store = "0";
                        }
                        else
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].InsLog = false;
                        }
                    }
                }
            }
            //se i ricorrenti sono doppi, aggiorno anche i secondi 64 ricorrenti
            if (SelItem == general.IDX_ALLARME_ZONA || SelItem == general.IDX_ESCLUSIONE_ZONA || SelItem == general.IDX_TEMPOREALE_ZONE)
            {
                //per tutti i punti ricorrenti
                for (short i = StartZone; i < LUboundX; i++)
                {
                    // Doubled zones are cleared in the second bank as well, or the two banks would
                    // disagree.
                    if (general.isDouble(_ram, i))
                    {
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel = false;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store = "0";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = false;
                            }
                        }
                        else
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel = false;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store = "0";
                            }
                            else
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = false;
                            }
                        }
                    }
                }
            }
            //aggiorno la griglia
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
        }

        //Inverti tutte le colonne di tutti gli eventi della combo
        private void toolStripMenuItemSelettori5_Click(object sender, System.EventArgs e) 
        {
            // The invert-all loop reuses these variables for each combo entry. Each
            // DeterminaLUBound call overwrites them before they are used.
            int ComboIndex = 0;
            //determino gli estremi dell'evento caricato
            short StartZone = 0;
            short LUboundX = 0;
            //determino gli estremi sull'array di indirizzario
            short bd_startzone = 0;
            short bd_LUBoundX = 0;
            // Walks every event listed in the combo, not only the selected one. Events not in the
            // combo are never toggled.
            for (int selection = 0; selection < this.cmbTipoEventi.Items.Count; selection++)
            {
                // The event id comes from each item's DataValue, not from its position in the
                // list.
                ComboIndex = Convert.ToInt32(this.cmbTipoEventi.Items[selection].DataValue);
                // Here the zone range comes from DeterminaLUBound and the offset from
                // DeterminaLUBound1, the reverse of the select and deselect handlers.
                DeterminaLUBound(ComboIndex, ref StartZone, ref LUboundX);
                DeterminaLUBound1(ComboIndex, ref bd_startzone, ref bd_LUBoundX);
                //per tutti i punti ricorrenti
                for (short i = StartZone; i < LUboundX; i++)
                {
                    if (isZona(ComboIndex, i))
                    {
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL")
                            {
                                // Toggle. Running the command twice restores the original state,
                                // provided nothing in between changes the slots.
                                _ram.SmartLan.EMailA[i + bd_startzone].Sel = !_ram.SmartLan.EMailA[i + bd_startzone].Sel;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                // Any Store value other than "1", including an empty or null
                                // string, becomes "1". Only "1" becomes "0".
                                _ram.SmartLan.EMailA[i + bd_startzone].Store = _ram.SmartLan.EMailA[i + bd_startzone].Store == "1" ? "0" : "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone].InsLog = !_ram.SmartLan.EMailA[i + bd_startzone].InsLog;
                            }
                        }
                        else
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone].Sel = !_ram.SmartLan.EMailR[i + bd_startzone].Sel;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone].Store = _ram.SmartLan.EMailR[i + bd_startzone].Store == "1" ? "0" : "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone].InsLog = !_ram.SmartLan.EMailR[i + bd_startzone].InsLog;
                            }
                        }
                    }
                }
                //se i ricorrenti sono doppi, aggiorno anche i secondi 64 ricorrenti
                if (ComboIndex == general.IDX_ALLARME_ZONA || ComboIndex == general.IDX_ESCLUSIONE_ZONA || ComboIndex == general.IDX_TEMPOREALE_ZONE)
                {
                    //per tutti i punti ricorrenti
                    for (short i = StartZone; i < LUboundX; i++)
                    {
                        // Doubled zones are toggled in the second bank too. If that bank already
                        // differed from the first, they still differ afterwards.
                        if (general.isDouble(_ram, i))
                        {
                            if (gAttRip == "A")
                            {
                                if (gsOperazione == "SEL")
                                {
                                    _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel;
                                }
                                else if (gsOperazione == "STORE")
                                {
                                    _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                                }
                                else
                                {
                                    _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog;
                                }
                            }
                            else
                            {
                                if (gsOperazione == "SEL")
                                {
                                    _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel;
                                }
                                else if (gsOperazione == "STORE")
                                {
                                    _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                                }
                                else
                                {
                                    _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog;
                                }
                            }
                        }
                    }
                }
            }
            //aggiorno la griglia
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
        }

        //Inverti tutte le colonne dell'evento selezionato
        private void toolStripMenuItemSelettori6_Click(object sender, System.EventArgs e) 
        {
            //determino l'evento selezionato
            int SelItem = Convert.ToInt32(this.cmbTipoEventi.Value);
            //determino gli estremi dell'evento caricato
            short StartZone = 0;
            short LUboundX = 0;
            //determino gli estremi sull'array di indirizzario
            short bd_startzone = 0;
            short bd_LUBoundX = 0;
            // Same lookup order as invert-all: zones from DeterminaLUBound, offset from
            // DeterminaLUBound1.
            DeterminaLUBound(SelItem, ref StartZone, ref LUboundX);
            DeterminaLUBound1(SelItem, ref bd_startzone, ref bd_LUBoundX);
            //per tutti i punti ricorrenti
            for (short i = StartZone; i < LUboundX; i++)
            {
                // Only the selected event is toggled, with the same isZona filter and offsets as
                // invert-all.
                if (isZona(SelItem, i))
                {
                    if (gAttRip == "A")
                    {
                        if (gsOperazione == "SEL")
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].Sel = !_ram.SmartLan.EMailA[i + bd_startzone].Sel;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].Store = _ram.SmartLan.EMailA[i + bd_startzone].Store == "1" ? "0" : "1";
                        }
                        else
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].InsLog = !_ram.SmartLan.EMailA[i + bd_startzone].InsLog;
                        }
                    }
                    else
                    {
                        if (gsOperazione == "SEL")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Sel = !_ram.SmartLan.EMailR[i + bd_startzone].Sel;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Store = _ram.SmartLan.EMailR[i + bd_startzone].Store == "1" ? "0" : "1";
                        }
                        else
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].InsLog = !_ram.SmartLan.EMailR[i + bd_startzone].InsLog;
                        }
                    }
                }
            }
            //se i ricorrenti sono doppi, aggiorno anche i secondi 64 ricorrenti
            if (SelItem == general.IDX_ALLARME_ZONA || SelItem == general.IDX_ESCLUSIONE_ZONA || SelItem == general.IDX_TEMPOREALE_ZONE)
            {
                //per tutti i punti ricorrenti
                for (short i = StartZone; i < LUboundX; i++)
                {
                    // The second bank is toggled on its own, only for zones isDouble reports.
                    if (general.isDouble(_ram, i))
                    {
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog;
                            }
                        }
                        else
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog;
                            }
                        }
                    }
                }
            }
            //aggiorno la griglia
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
        }

        /// <summary>
        /// Configura le voci del menu contestuale dei selettori
        /// </summary>
        private void ConfiguraContextMenuSelettori(ref ContextMenuStrip contextMenu)
        {
            // The menu order matches handlers 1 to 6 and images 0 to 5. imageList1 must hold at
            // least six images, or the indexer throws.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 126, true), imageList1.Images[0], new System.EventHandler(this.toolStripMenuItemSelettori1_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 127, true), imageList1.Images[1], new System.EventHandler(this.toolStripMenuItemSelettori2_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 128, true), imageList1.Images[2], new System.EventHandler(this.toolStripMenuItemSelettori3_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 129, true), imageList1.Images[3], new System.EventHandler(this.toolStripMenuItemSelettori4_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 130, true), imageList1.Images[4], new System.EventHandler(this.toolStripMenuItemSelettori5_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 131, true), imageList1.Images[5], new System.EventHandler(this.toolStripMenuItemSelettori6_Click));
        }

        /// <summary>
        /// Mouse_Down griglia Eventi Attivazione:
        /// determina la colonna del menu contestuale ed esegue l'azione in base alla casistica richiamata
        /// </summary>
        private void UGEventiA_MouseDown(Object sender, MouseEventArgs e) 
        {
            //determino la cella selezionata
            Infragistics.Win.UIElement obj = ((Infragistics.Win.UltraWinGrid.UltraGridBase)(UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location);
            // The menu opens only on a column header. Clicks on cells or empty grid space do
            // nothing here.
            if (obj.GetAncestor(typeof(HeaderUIElement)) is HeaderUIElement)
            {
                //non visualizzo il menu nelle colonne oltre la "storico"
                Infragistics.Win.UltraWinGrid.UltraGridColumn col = obj.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;
                // On the activation grid, SEL, LOG and STORE headers open the menu. The key is
                // upper-cased, so header case does not matter.
                if (col.Key.ToUpper() == "SEL" || col.Key.ToUpper() == "LOG" || col.Key.ToUpper() == "STORE")
                {
                    // The operation and direction are stored in fields before the menu shows,
                    // because the item handlers run later and read only these fields.
                    gsOperazione = col.Key.ToUpper();
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    //azioni di sel/log rivolte eventi attivazioni
                    this.gAttRip = "A";
                    // The grid is written to the struct first. Each menu handler then reloads the
                    // grid from the struct, which would otherwise drop edits not yet saved.
                    contextMenuStrip1.Show(UGEventiA, e.Location);
                }
            }
        }

        /// <summary>
        /// Mouse_Down griglia Eventi di Ripristino:
        /// determina la colonna del menu contestuale ed esegue l'azione in base alla casistica richiamata
        /// </summary>
        private void UGEventiR_MouseDown(Object sender, MouseEventArgs e) 
        {
            Infragistics.Win.UIElement obj = ((Infragistics.Win.UltraWinGrid.UltraGridBase)(UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (obj.GetAncestor(typeof(HeaderUIElement)) is HeaderUIElement)
            {
                //non visualizzo il menu nelle colonne oltre la "storico"
                Infragistics.Win.UltraWinGrid.UltraGridColumn col = obj.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;
                // The restore grid opens the menu only for SEL and LOG, so STORE is never applied
                // to EMailR through this path.
                if (col.Key.ToUpper() == "SEL" || col.Key.ToUpper() == "LOG")
                {
                    gsOperazione = col.Key.ToUpper();
                    this.FormToStructEMAIL();
                    //azioni di sel/log rivolte eventi ripristino
                    this.gAttRip = "R";
                    contextMenuStrip1.Show(UGEventiR, e.Location);
                }
            }
        }

        /// <summary>
        /// Editing della griglia di EventiA: toccando sulla colonna Indirizario viene aperta la finestra di gestione indirizzario
        /// Tocco su ONVIF apre la finestra per scegliere la telecamera da collegare alla funzione
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// se la cella selezionata corrisponde alla colonna FTP/Photo, propongo la scelta di browsing
        private void UGEventiA_DoubleClickCell(object sender, DoubleClickCellEventArgs e) 
        {
            byte risultato = 0;
            // Columns are matched by fixed index: 5 address book, 6 subject, 7 body, 8 photos, 12
            // camera. Reordering the grid columns changes which dialog opens.
            if (e.Cell.Column.Index == 8)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    // CommSettings[5] decides whether photos are browsed through the cloud or
                    // through a direct FTP connection.
                    if (_DatiGlobali.CommSettings[5].TipoComm == globaldef.TIPOCOMUNICATORE.CLOUD)
                    {
                        // A result of 0 opens the browser, 1 shows one message, and any other
                        // value shows another.
                        risultato = general.VerifyConnSDCard_Cloud(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], _DatiGlobali.path_data);
                        if (risultato == 0)
                        {
                            //istanzio la finestra di Visualizzazione ed Upload foto per il comunicatore Cloud
                            frmBrowseFTP1_Cloud frmBrowse = new frmBrowseFTP1_Cloud(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali);
                            frmBrowse.ShowDialog();
                            // ShowDialog does not dispose the form, so it is closed and disposed
                            // here before the grid is rebuilt.
                            frmBrowse.Close();
                            frmBrowse.Dispose();
                            //aggiorno la griglia
                            this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else if (risultato == 1)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                        }
                        else
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 137, true));
                        }
                    }
                    else
                    {
                        //apertura per centrali non cloud
                        Comm_FTP myFTP = new Comm_FTP(_DatiGlobali, _MyPrjMain);
                        // The connection is opened before the SD card check, which uses this FTP
                        // object.
                        myFTP.ApriConnessione();
                        // On this branch risultato is still 0, so a failed check always ends in
                        // the final else and shows the FTP message.
                        if (general.VerifyConnSDCard_PEER(myFTP))
                        {
                            frmBrowseFTP1 frmBrowse = new frmBrowseFTP1(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali, _MyPrjMain);
                            frmBrowse.ShowDialog();
                            frmBrowse.Close();
                            frmBrowse.Dispose();
                            //aggiorno la griglia 
                            this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else if (risultato == 1)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                        }
                        else
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
                        }
                    }
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 5)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    // The dialog gets _ram by ref and edits it directly. The grid reload after it
                    // shows those edits.
                    frmAddressBook frmBook = new frmAddressBook(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBook.ShowDialog();
                    frmBook.Close();
                    frmBook.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                    // The address book dialog can change address entries, so the address-book page
                    // is refreshed from the struct as well.
                    this.StructToFormAddressBook();
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 6)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    // The subject dialog also gets the event text, the grid and the row index.
                    frmSubjectEmail frmSubject = new frmSubjectEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali, this.cmbTipoEventi.SelectedItem.ToString(), grid1, e.Cell.Row.Index);
                    frmSubject.ShowDialog();
                    frmSubject.Close();
                    frmSubject.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 7)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    frmBodyEmail frmBody = new frmBodyEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBody.ShowDialog();
                    frmBody.Close();
                    frmBody.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 12)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    frmConfOnvif frmOnvifhandler = new frmConfOnvif(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmOnvifhandler.ShowDialog();
                    frmOnvifhandler.Close();
                    frmOnvifhandler.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Editing della griglia di EventiR: toccando sulla colonna Indirizario viene aperta la finestra di gestione indirizzario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UGEventiR_DoubleClickCell(object sender, DoubleClickCellEventArgs e) 
        {
            // On the restore side the photo browser always uses FTP and never checks the SD card
            // or the cloud setting.
            if (e.Cell.Column.Index == 8)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    //istanzio la finestra di Visualizzazione ed Upload foto
                    frmBrowseFTP1 frmBrowse = new frmBrowseFTP1(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali, _MyPrjMain);
                    frmBrowse.ShowDialog();
                    frmBrowse.Close();
                    frmBrowse.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 5)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    frmAddressBook frmBook = new frmAddressBook(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBook.ShowDialog();
                    frmBook.Close();
                    frmBook.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
                    this.StructToFormAddressBook();
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 6)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    // Same column layout as the activation grid, with "1" passed as the restore
                    // flag.
                    UltraGrid grid1 = (UltraGrid)sender;
                    frmSubjectEmail frmSubject = new frmSubjectEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali, this.cmbTipoEventi.SelectedItem.ToString(), grid1, e.Cell.Row.Index);
                    frmSubject.ShowDialog();
                    frmSubject.Close();
                    frmSubject.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 7)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    frmBodyEmail frmBody = new frmBodyEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBody.ShowDialog();
                    frmBody.Close();
                    frmBody.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 12)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    frmConfOnvif frmOnvifhandler = new frmConfOnvif(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmOnvifhandler.ShowDialog();
                    frmOnvifhandler.Close();
                    frmOnvifhandler.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Quando viene cambiata la pagina del tab principale salvataggio dati in sospeso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e) 
        {
            //aggiorno struttura
            this.FormToStructEMAIL();
        }
        
        /// <summary>
        /// Sulla del tab interno salvataggio rubrica
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e) 
        {
            // Entering page 0 loads the form from the struct. Entering pages 1 and 2 saves the
            // form into the struct, so edits made on page 0 are kept before they can be reloaded.
            int index = ((TabControl)sender).SelectedIndex;
            switch (index)
            {
                case 0:
                    //pagina rubrica 1
                    this.StructToFormAddressBook();
                    break;
                case 1:
                    //pagina rubrica 2
                    this.FormToStructAddressBook();
                    break;
                case 2:
                    //pagina SMTP
                    this.FormToStructAddressBook();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Quando viene abbandonato il tab relativo a Onvif ed era visibile e caricato, allora eseguo l'aggiornamento forzato dei dati
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_Deselected(object sender, TabControlEventArgs e)
        {
            // The page left is e.TabPageIndex (SelectedIndex already holds the page entered). The
            // ONVIF data is saved only when this index is 3, the ONVIF page was made visible, and
            // it holds a control.
            int index = e.TabPageIndex;
            switch (index)
            {
                case 3:
                    // The cast needs the first control on tabONVIF to be a ucConfOnvif. The Count
                    // check covers a page that has not been filled yet.
                    if(this.isVisibleONVIF && this.tabONVIF.Controls.Count > 0)
                    {
                        ((ucConfOnvif)tabONVIF.Controls[0]).FormToStructAll();
                    }
                    break;
                default:
                    break;
            }
        }
        private void UGEventiA_ClickCellButton(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            Byte Resp = 0;

            // EVENTI ALLARME
            if (e.Cell.Column.Index == 8)
            {
                // PULSANTE ANTEPRIMA
                try
                {
                    FormToStructEMAIL();

                    if (_DatiGlobali.CommSettings[5].TipoComm == 4)
                    {
                        Resp = general.VerifyConnSDCard_Cloud(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], _DatiGlobali.path_data);

                        if (Resp == 0)
                        {
                            // APRI FORM ANTEPRIMA IMMAGINE
                            frmBrowseFTP1_Cloud frmbrowseftp1 = new frmBrowseFTP1_Cloud(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali);
                            frmbrowseftp1.ShowDialog();
                            frmbrowseftp1.Close();
                            frmbrowseftp1.Dispose();

                            CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else
                        {
                            if (Resp == 1)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                            }
                            else
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 137, true));
                            }
                        }
                    }
                    else
                    {
                        Comm_FTP comm_ftp = new Comm_FTP(_DatiGlobali, _MyPrjMain);

                        // APRO CONNESSIONE
                        comm_ftp.ApriConnessione();

                        if (general.VerifyConnSDCard_PEER(comm_ftp) == true)
                        {
                            // APRI FORM ANTEPRIMA IMMAGINE
                            frmBrowseFTP1 frmbrowseftp1 = new frmBrowseFTP1(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali, _MyPrjMain);
                            frmbrowseftp1.ShowDialog();
                            frmbrowseftp1.Close();
                            frmbrowseftp1.Dispose();

                            CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else
                        {
                            if (Resp == 1)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                            }
                            else
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
                            }
                        }
                    }
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 5)
            {
                // EMAIL ANTEPRIMA IMMAGINE
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    frmAddressBook frmaddbook = new frmAddressBook(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmaddbook.ShowDialog();
                    frmaddbook.Close();
                    frmaddbook.Dispose();

                    CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));

                    StructToFormAddressBook();
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 6)
            {
                // OGGETTO ANTEPRIMA IMMAGINE
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    frmSubjectEmail frmsubjemail = new frmSubjectEmail(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali, this.cmbTipoEventi.SelectedItem.ToString(), dgw, e.Cell.Row.Index);
                    frmsubjemail.ShowDialog();
                    frmsubjemail.Close();
                    frmsubjemail.Dispose();

                    CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 7)
            {
                // TESTO ANTEPRIMA IMMAGINE
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    frmBodyEmail frmBE = new frmBodyEmail(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBE.ShowDialog();
                    frmBE.Close();
                    frmBE.Dispose();

                    CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 12)
            {
                // COLONNA SETTAGGIO DEVICE
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    frmConfOnvif fo = new frmConfOnvif(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    fo.ShowDialog();
                    fo.Close();
                    fo.Dispose();

                    CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
        }

        private void UGEventiR_ClickCellButton(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            Byte Resp = 0;

            // EVENTI RECUPERO
            if (e.Cell.Column.Index == 8)
            {
                // PULSANTE ANTEPRIMA
                try
                {
                    FormToStructEMAIL();

                    if (_DatiGlobali.CommSettings[5].TipoComm == 4)
                    {
                        Resp = general.VerifyConnSDCard_Cloud(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], _DatiGlobali.path_data);

                        if (Resp == 0)
                        {
                            // APRI FORM ANTEPRIMA IMMAGINE
                            frmBrowseFTP1_Cloud frmbrowseftp1 = new frmBrowseFTP1_Cloud(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali);
                            frmbrowseftp1.ShowDialog();
                            frmbrowseftp1.Close();
                            frmbrowseftp1.Dispose();

                            CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else
                        {
                            if (Resp == 1)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                            }
                            else
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
                            }
                        }
                    }
                    else
                    {
                        Comm_FTP comm_ftp = new Comm_FTP(_DatiGlobali, _MyPrjMain);

                        // APRO CONNESSIONE
                        comm_ftp.ApriConnessione();

                        if (general.VerifyConnSDCard_PEER(comm_ftp) == true)
                        {
                            // APRI FORM ANTEPRIMA IMMAGINE
                            frmBrowseFTP1 frmbrowseftp1 = new frmBrowseFTP1(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali, _MyPrjMain);
                            frmbrowseftp1.ShowDialog();
                            frmbrowseftp1.Close();
                            frmbrowseftp1.Dispose();

                            CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else
                        {
                            if (Resp == 1)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                            }
                            else
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
                            }
                        }
                    }
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 5)
            {
                // EMAIL RECUPERO
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    frmAddressBook frmaddbook = new frmAddressBook(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmaddbook.ShowDialog();
                    frmaddbook.Close();
                    frmaddbook.Dispose();

                    CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));

                    StructToFormAddressBook();
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 6)
            {
                // OGGETTO RECUPERO
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    frmSubjectEmail frmsubjemail = new frmSubjectEmail(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali, this.cmbTipoEventi.SelectedItem.ToString(), dgw, e.Cell.Row.Index);
                    frmsubjemail.ShowDialog();
                    frmsubjemail.Close();
                    frmsubjemail.Dispose();

                    CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 7)
            {
                // TESTO RECUPERO
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    frmBodyEmail frmBE = new frmBodyEmail(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBE.ShowDialog();
                    frmBE.Close();
                    frmBE.Dispose();

                    CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 12)
            {
                // COLONNA SETTAGGIO DEVICE
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    frmConfOnvif fo = new frmConfOnvif(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    fo.ShowDialog();
                    fo.Close();
                    fo.Dispose();

                    CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
        }

        private void cmbAutentSMTP_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.cmbAutentSMTP.Value) > 0)
            {
                this.txtNomeUtenteSMTP.Enabled = true;
                this.txtPasswordSMTP.Enabled = true;
                this.btnMostraPwdSMTP.Enabled = true;
            }
            else
            {
                this.txtNomeUtenteSMTP.Text = "";
                this.txtPasswordSMTP.Text = "";
                this.txtNomeUtenteSMTP.Enabled = false;
                this.txtPasswordSMTP.Enabled = false;
                this.btnMostraPwdSMTP.Enabled = false;
            }
        }

        private void cmbSSL_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Non faccio nulla
        }

        private void btnMostraPwdSMTP_Click(object sender, EventArgs e)
        {
            if (txtPasswordSMTP.PasswordChar == '*')
            {
                txtPasswordSMTP.PasswordChar = (char)0;
            }
            else
            {
                txtPasswordSMTP.PasswordChar = '*';
            }

            txtPasswordSMTP.Refresh();
        }

        private void btnPreconfig_Click(object sender, EventArgs e)
        {
            if (Convert.ToByte(cmbMailAccount.Value) == 1)
            {
                cmbSSL.Value = (object)"1";
                cmbAutentSMTP.Value = (object)"1";
                nudMailServerPort.Value = 587;
                txtMaiSender.Text = "user@gmail.com";
                txtNomeUtenteSMTP.Text = "user@gmail.com";
                txtMailServerAddress.Text = "smtp.gmail.com";
                txtNomeUtenteSMTP.Enabled = true;
                txtPasswordSMTP.Enabled = true;
                btnMostraPwdSMTP.Enabled = true;
            }
        }

        private void cmbMailAccount_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Non faccio nulla
        }

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
