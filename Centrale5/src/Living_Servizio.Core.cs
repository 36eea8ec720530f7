using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using System.IO.Ports;
using xvalore = System.UInt16;
using myLib;
using Personal;
using FirebirdSql.Data.FirebirdClient;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Drawing;
using System.Threading;
using System.Net.Sockets;
using Microsoft.VisualBasic.FileIO;
using System.Drawing.Printing;
using globaldef;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using AForge.Controls;
using AForge.Video;
using AForge.Video.DirectShow;
using ZXing;
using Infragistics.Shared;
using System.Data.OleDb;
using Infragistics.Win.UltraWinTree;

using static Centrale5.general;

namespace Centrale5
{
    /// <summary>
    /// The members of Living_Servizio that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.Living_Servizio.
    /// </summary>
    public partial class Living_Servizio
    {
        /// <summary>
        /// Builds the same twelve-column schema on six data sources, then applies the same
        /// captions, widths, alignment and hidden flags to the six matching grids. The second half
        /// looks columns up by key in the "RIGHE" band, so it relies on the schemas built in the
        /// first half. Every key used below must match a key added here, or the lookup will fail.
        /// </summary>
        private void InizializzaGrigliaDati()
        {
            // Rows are cleared before the columns are rebuilt, so old rows never meet a changed
            // column set. Because everything is cleared, running this method again rebuilds each
            // list empty rather than adding duplicate columns.
            UDListaOggetti.Rows.Clear();
            // The band key must stay "RIGHE". Every DisplayLayout lookup below uses
            // Bands["RIGHE"], so renaming it here without renaming those lookups breaks the layout
            // code for this list.
            UDListaOggetti.Band.Key = "RIGHE";
            UDListaOggetti.Band.Columns.Clear();
            // Type, id and description are read-only. The later columns stay editable, and the
            // tick box column among them is shown as a checkbox further down.
            UDListaOggetti.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti.Band.Columns.Add("_ID").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            // Each visible column (configuration, radio link, receiver) has a matching hidden
            // column with the "_VAL" suffix, added after it. Keep the pairs in step when adding or
            // renaming one.
            UDListaOggetti.Band.Columns.Add("_CONFIGURAZIONE");
            UDListaOggetti.Band.Columns.Add("_VIA_RADIO");
            UDListaOggetti.Band.Columns.Add("_RICEVITORE");
            UDListaOggetti.Band.Columns.Add("_CONFIGURAZIONE_VAL");
            UDListaOggetti.Band.Columns.Add("_VIA_RADIO_VAL");
            UDListaOggetti.Band.Columns.Add("_RICEVITORE_VAL");
            // The two receiver id columns are added here but hidden in every grid below.
            UDListaOggetti.Band.Columns.Add("_ID_RICEVITORE_CENTRALE");
            UDListaOggetti.Band.Columns.Add("_ID_RICEVITORE_RICEVITORE");
            // The tick box column is added last. It is the one editable column that gets a
            // checkbox style in the layout code.
            UDListaOggetti.Band.Columns.Add("_SPUNTA");

            // Same schema as the general list. The six lists are meant to be identical, so a
            // column added to one must be added to all six, together with its layout lines below.
            UDListaOggetti_Sensori.Rows.Clear();
            UDListaOggetti_Sensori.Band.Key = "RIGHE";
            UDListaOggetti_Sensori.Band.Columns.Clear();
            UDListaOggetti_Sensori.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Sensori.Band.Columns.Add("_ID").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Sensori.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Sensori.Band.Columns.Add("_CONFIGURAZIONE");
            UDListaOggetti_Sensori.Band.Columns.Add("_VIA_RADIO");
            UDListaOggetti_Sensori.Band.Columns.Add("_RICEVITORE");
            UDListaOggetti_Sensori.Band.Columns.Add("_CONFIGURAZIONE_VAL");
            UDListaOggetti_Sensori.Band.Columns.Add("_VIA_RADIO_VAL");
            UDListaOggetti_Sensori.Band.Columns.Add("_RICEVITORE_VAL");
            UDListaOggetti_Sensori.Band.Columns.Add("_ID_RICEVITORE_CENTRALE");
            UDListaOggetti_Sensori.Band.Columns.Add("_ID_RICEVITORE_RICEVITORE");
            UDListaOggetti_Sensori.Band.Columns.Add("_SPUNTA");

            // Same schema, for the remote-control list.
            UDListaOggetti_Radiocomandi.Rows.Clear();
            UDListaOggetti_Radiocomandi.Band.Key = "RIGHE";
            UDListaOggetti_Radiocomandi.Band.Columns.Clear();
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_ID").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_CONFIGURAZIONE");
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_VIA_RADIO");
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_RICEVITORE");
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_CONFIGURAZIONE_VAL");
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_VIA_RADIO_VAL");
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_RICEVITORE_VAL");
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_ID_RICEVITORE_CENTRALE");
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_ID_RICEVITORE_RICEVITORE");
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_SPUNTA");

            // Same schema, for the probe list.
            UDListaOggetti_Sonde.Rows.Clear();
            UDListaOggetti_Sonde.Band.Key = "RIGHE";
            UDListaOggetti_Sonde.Band.Columns.Clear();
            UDListaOggetti_Sonde.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Sonde.Band.Columns.Add("_ID").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Sonde.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Sonde.Band.Columns.Add("_CONFIGURAZIONE");
            UDListaOggetti_Sonde.Band.Columns.Add("_VIA_RADIO");
            UDListaOggetti_Sonde.Band.Columns.Add("_RICEVITORE");
            UDListaOggetti_Sonde.Band.Columns.Add("_CONFIGURAZIONE_VAL");
            UDListaOggetti_Sonde.Band.Columns.Add("_VIA_RADIO_VAL");
            UDListaOggetti_Sonde.Band.Columns.Add("_RICEVITORE_VAL");
            UDListaOggetti_Sonde.Band.Columns.Add("_ID_RICEVITORE_CENTRALE");
            UDListaOggetti_Sonde.Band.Columns.Add("_ID_RICEVITORE_RICEVITORE");
            UDListaOggetti_Sonde.Band.Columns.Add("_SPUNTA");

            // Same schema, for the shutter list.
            UDListaOggetti_Tapparelle.Rows.Clear();
            UDListaOggetti_Tapparelle.Band.Key = "RIGHE";
            UDListaOggetti_Tapparelle.Band.Columns.Clear();
            UDListaOggetti_Tapparelle.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Tapparelle.Band.Columns.Add("_ID").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Tapparelle.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Tapparelle.Band.Columns.Add("_CONFIGURAZIONE");
            UDListaOggetti_Tapparelle.Band.Columns.Add("_VIA_RADIO");
            UDListaOggetti_Tapparelle.Band.Columns.Add("_RICEVITORE");
            UDListaOggetti_Tapparelle.Band.Columns.Add("_CONFIGURAZIONE_VAL");
            UDListaOggetti_Tapparelle.Band.Columns.Add("_VIA_RADIO_VAL");
            UDListaOggetti_Tapparelle.Band.Columns.Add("_RICEVITORE_VAL");
            UDListaOggetti_Tapparelle.Band.Columns.Add("_ID_RICEVITORE_CENTRALE");
            UDListaOggetti_Tapparelle.Band.Columns.Add("_ID_RICEVITORE_RICEVITORE");
            UDListaOggetti_Tapparelle.Band.Columns.Add("_SPUNTA");

            // Same schema, for the fog-generator list.
            UDListaOggetti_Nebbiogeni.Rows.Clear();
            UDListaOggetti_Nebbiogeni.Band.Key = "RIGHE";
            UDListaOggetti_Nebbiogeni.Band.Columns.Clear();
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_ID").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_CONFIGURAZIONE");
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_VIA_RADIO");
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_RICEVITORE");
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_CONFIGURAZIONE_VAL");
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_VIA_RADIO_VAL");
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_RICEVITORE_VAL");
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_ID_RICEVITORE_CENTRALE");
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_ID_RICEVITORE_RICEVITORE");
            UDListaOggetti_Nebbiogeni.Band.Columns.Add("_SPUNTA");

            //INIT GRIGLIA LISTA OGGETTI
            //GENERICI
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";
            // Type and id get empty captions as well as being hidden, so no header text appears
            // even if the hidden flag is later removed.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            // Visible captions come from the shared string table through CercaStringa. The same
            // identifiers (162 to 166) are used in all six grids, so all six headers always read
            // the same.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162, true);
            // Description width is 100 here and in four other grids. Only the fog-generator grid
            // uses 120.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 100;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 163, true);
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Width = 125;
            // Configuration, radio link and receiver cells are centred. The tick box column gets
            // no alignment setting.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 164, true);
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 125;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 165, true);
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Width = 125;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 100;
            // The checkbox style turns the "_SPUNTA" values into a tick box. The data source
            // column has no explicit type, so the cell values are whatever the filling code
            // stores.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            // Hidden columns stay in the band and keep their values for code, but the user cannot
            // see them. These are the type, id, the three "_VAL" columns and the two receiver ids.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;

            // Sensor grid: same settings as the general grid.
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162, true);
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 100;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 163, true);
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Width = 125;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 164, true);
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 125;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 165, true);
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Width = 125;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 100;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;
            
            // Remote-control grid: same settings as the general grid.
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162, true);
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 100;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 163, true);
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Width = 125;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 164, true);
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 125;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 165, true);
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Width = 125;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 100;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;

            // Probe grid: same settings as the general grid.
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162, true);
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 100;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 163, true);
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Width = 125;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 164, true);
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 125;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 165, true);
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Width = 125;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 100;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;

            // Shutter grid: same settings as the general grid.
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162, true);
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 100;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 163, true);
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Width = 125;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 164, true);
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 125;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 165, true);
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Width = 125;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 100;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;

            // Fog-generator grid: same as the others, except for the widths set below.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162, true);
            // This grid differs from the other five only in width. Description is 120 instead of
            // 100, and radio link (below) is 105 instead of 125.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 120;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 163, true);
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Width = 125;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 164, true);
            // Radio link width is 105 here and 125 in every other grid.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 105;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 165, true);
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Width = 125;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 100;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;
        }
        private void impostalingua()
        {
            tabVerificaSireneTastiere.Tab.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 100);
            tabVerificaSensori.Tab.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 101);
            tabVerificaRadiocomandi.Tab.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 102);
            tabVerificaSonde.Tab.Text = myLib.StringheFunct.CercaStringa(30138, _DatiGlobali.StringheGlobali, 100);
            tabVerificaTapparelle.Tab.Text = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 106);
            tabVerificaNebbiogeni.Tab.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 126);

            lbl_Tab0_Q1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 103);
            lblInfoVerifica.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 104);
            lblInfoVerifica1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 105);
            btnLetturaDati.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 106);
            lbl_Tab1_Q1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 107);
            lblInfoVerifica_Sensori.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 108);
            lblInfoVerifica_Sensori1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 109);
            btnLetturaDati_Sensori.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 106);
            lbl_Tab2_Q1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 110);
            lblInfoVerifica_Radiocomandi.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 111);
            lblInfoVerifica_Radiocomandi1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 112);
            btnLetturaDati_Radiocomandi.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 106);
            lbl_Tab3_Q1.Text = myLib.StringheFunct.CercaStringa(30138, _DatiGlobali.StringheGlobali, 101);
            lblInfoVerifica_Sonde.Text = myLib.StringheFunct.CercaStringa(30138, _DatiGlobali.StringheGlobali, 102);
            lblInfoVerifica_Sonde1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 105);
            btnLetturaDati_Sonde.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 106);
            lbl_Tab4_Q1.Text = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 107);
            lblInfoVerifica_Tapparelle.Text = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 108);
            lblInfoVerifica_Tapparelle1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 105);
            btnLetturaDati_Tapparelle.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 106);
            lbl_Tab5_Q1.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 127);
            lblInfoVerifica_Nebbiogeni.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 128);
            lblInfoVerifica_Nebbiogeni1.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 129);
            btnLetturaDati_Nebbiogeni.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 130);

            // The probe tab is shown only from firmware 3.1 and the shutter tab only from 4.0.
            if (myLib.general.FirmwareMinoreDi(_Cliente, "3.1"))
            {
                tabVerificaSonde.Tab.Visible = false;
            }
            else
            {
                tabVerificaSonde.Tab.Visible = true;
            }
            if (myLib.general.FirmwareMinoreDi(_Cliente, "4.0"))
            {
                tabVerificaTapparelle.Tab.Visible = false;
            }
            else
            {
                tabVerificaTapparelle.Tab.Visible = true;
            }

            // The grid is initialised after the texts are set.
            InizializzaGrigliaDati();

        }

        public void StructToForm()
        {

        }

        public void FormToStruct()
        {


        }

        private void Living_Wizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Copies the form back to the structure before the window closes.
            FormToStruct();
        }

        private void AbilitaDisabilitaOperazioni(Byte Op)
        {
            if (Op == 0)
            {

            }
            else
            {

            }
        }

        /// <summary>
        /// Returns true for every combination of configured, wireless and receiver flags except
        /// 0-0-0, 1-1-1 and 1-0-0. Those three are the consistent states: absent everywhere,
        /// wireless and registered on a receiver, or wired and configured with no receiver entry.
        /// Only the values 0 and 1 are tested, so any other byte never yields a warning.
        /// </summary>
        private bool isWarningObject(byte isInConf, byte isViaRadio, byte isInRicevitore)
        {
            bool isWarning;
            isWarning = false;

            // Configured 0, wireless 0, on receiver 1: a receiver still holds an association for a
            // device the panel neither configures nor sees as wireless.
            if ((isInConf == 0) && (isViaRadio == 0) && (isInRicevitore == 1))
            {
                isWarning = true;
            }

            // Configured 0, wireless 1, on receiver 0.
            if ((isInConf == 0) && (isViaRadio == 1) && (isInRicevitore == 0))
            {
                isWarning = true;
            }

            // Configured 0, wireless 1, on receiver 1: known on the radio side only.
            if ((isInConf == 0) && (isViaRadio == 1) && (isInRicevitore == 1))
            {
                isWarning = true;
            }

            // Configured 1, wireless 0, on receiver 1: a wired device that a receiver still lists.
            if ((isInConf == 1) && (isViaRadio == 0) && (isInRicevitore == 1))
            {
                isWarning = true;
            }

            // Configured 1, wireless 1, on receiver 0: a wireless device with no receiver
            // association.
            if ((isInConf == 1) && (isViaRadio == 1) && (isInRicevitore == 0))
            {
                isWarning = true;
            }

            return isWarning;
        }

        /// <summary>
        /// Maps a device prefix plus the three flag digits (configured, wireless, on receiver) to a
        /// localized message, for example "S110" for a siren that is configured and wireless but on
        /// no receiver. The digit triples match the five warning cases in isWarningObject. Any
        /// other key returns an empty string.
        /// </summary>
        private string CompilaMessaggio(string Tipo)
        {
            string Buffer;
            Buffer = "";

            switch (Tipo)
            {
                case "T001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 151);
                        break;
                    }
                case "T010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 152);
                        break;
                    }
                case "T011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 153);
                        break;
                    }
                case "T101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 154);
                        break;
                    }
                case "T110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 155);
                        break;
                    }
                case "S001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 156);
                        break;
                    }
                case "S010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 157);
                        break;
                    }
                case "S011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 158);
                        break;
                    }
                case "S101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 159);
                        break;
                    }
                case "S110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 160);
                        break;
                    }
                case "D001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 103);
                        break;
                    }
                case "D010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 106);
                        break;
                    }
                case "D011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 107);
                        break;
                    }
                case "D101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 104);
                        break;
                    }
                case "D110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 108);
                        break;
                    }
                case "ST001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 102);
                        break;
                    }
                case "ST010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 103);
                        break;
                    }
                case "ST011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 104);
                        break;
                    }
                case "ST101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 105);
                        break;
                    }
                case "ST110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 106);
                        break;
                    }
                case "TAP001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 101);
                        break;
                    }
                case "TAP010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 102);
                        break;
                    }
                case "TAP011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 103);
                        break;
                    }
                case "TAP101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 104);
                        break;
                    }
                case "TAP110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 105);
                        break;
                    }
                case "NEB001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 132);
                        break;
                    }
                case "NEB010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 133);
                        break;
                    }
                case "NEB011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 134);
                        break;
                    }
                case "NEB101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 135);
                        break;
                    }
                case "NEB110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 136);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return Buffer;
        }

        /// <summary>
        /// Bit Sirena of the 16-bit Sirene mask, returned as 1 or 0.
        /// </summary>
        private Byte CheckSirenaInCFG(general.Tag_RAM_Globale _ram, Byte Sirena)
        {
            return Convert.ToByte(myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Sirena) == true ? 1 : 0);
        }

        /// <summary>
        /// Scans every receiver enabled in the Radiointerfaces bitmap for an entry associated with
        /// this siren. It returns 1 and the receiver index, or 0 and an empty string when nothing
        /// matches.
        /// </summary>
        private Byte CheckSirenaInRicevitore(general.Tag_RAM_Globale _ram, Byte Sirena, ref String IDRicevitoreRicevitore)
        {
            Byte BufferReturn = 0;
            IDRicevitoreRicevitore = "";

            //SIRENA PROGRAMMATA?
            for (Int32 Q = 0; Q < _ram.Radiointerfaces.Length; Q++)
            {
                // Each byte of Radiointerfaces covers eight receivers, so the receiver index is BB
                // + 8 * Q. For example, Q = 1 and BB = 3 gives receiver 11. Indexes at or above
                // MAX_NUM_PROXI are skipped so the Ricevitore_viaradio lookup stays in range.
                for (Byte BB = 0; BB < 8; BB++)
                {
                    //RICEVITORE PROGRAMMATO?
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[Q], BB) && (BB + 8 * Q) < general.MAX_NUM_PROXI)
                    {
                        // An entry counts as a siren when data4 is 7 or 5, or when the low nibbles
                        // of data4 and data5 are 0xF and 2.
                        for (Byte Z = 0; Z < general.MAX_NUM_SENSORI_RICEVITORE; Z++)
                        {
                            //SENSORE PROGRAMMATO??
                            if ((_ram.Ricevitore_viaradio[BB + 8 * Q].prg_sensori_ricevitore[Z].data4 == 7)
                                || (_ram.Ricevitore_viaradio[BB + 8 * Q].prg_sensori_ricevitore[Z].data4 == 5)
                                || (((_ram.Ricevitore_viaradio[BB + 8 * Q].prg_sensori_ricevitore[Z].data4 & 0xF) == 0xF)
                                    && (Convert.ToByte((_ram.Ricevitore_viaradio[BB + 8 * Q].prg_sensori_ricevitore[Z].data5 & 0xF)) == 2)))
                            {
                                //ASSOCIAZIONE CON LA CENTRALE ?
                                if (_ram.Ricevitore_viaradio[BB + 8 * Q].associazioni_terminali[Z].Terminale2 == Sirena)
                                {
                                    BufferReturn = 1;
                                    IDRicevitoreRicevitore = Convert.ToString((BB + 8 * Q));
                                    // This break leaves only the entry loop. Later receivers are
                                    // still scanned, so when several match, the ID reported is the
                                    // last one in scan order.
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return BufferReturn;
        }

        /// <summary>
        /// Returns 1 when the panel marks this siren as wireless. Only then is IDRicevitoreCentrale
        /// filled with the panel-side reader number; otherwise it stays empty. Sirena must be a
        /// valid index into SireneViaRadio.
        /// </summary>
        private Byte CheckSirenaIsViaradio(general.Tag_RAM_Globale _ram, Byte Sirena, ref String IDRicevitoreCentrale)
        {
            IDRicevitoreCentrale = "";

            Byte BufferReturn = Convert.ToByte(_ram.SireneViaRadio[Sirena].is_wireless == true ? 1 : 0);

            if (_ram.SireneViaRadio[Sirena].is_wireless == true)
            {
                IDRicevitoreCentrale = _ram.SireneViaRadio[Sirena].lettore.ToString();
            }

            return BufferReturn;
        }

        /// <summary>
        /// Bit Tast of the 32-bit Tastiere mask, returned as 1 or 0.
        /// </summary>
        private Byte CheckTastieraInCFG(general.Tag_RAM_Globale _ram, Byte Tast)
        {
            return Convert.ToByte(myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Tast) == true ? 1 : 0);
        }

        /// <summary>
        /// Same receiver scan as for sirens, but an entry counts as a keypad only when data4 is 6
        /// and Terminale2 equals the keypad index.
        /// </summary>
        private Byte CheckTastieraInRicevitore(general.Tag_RAM_Globale _ram, Byte Tast, ref String IDRicevitoreRicevitore)
        {
            Byte BufferReturn = 0;
            IDRicevitoreRicevitore = "";

            //TASTIERA PROGRAMMATA?
            for (Int32 Q = 0; Q < _ram.Radiointerfaces.Length; Q++)
            {
                for (Byte BB = 0; BB < 8; BB++)
                {
                    //RICEVITORE PROGRAMMATO?
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[Q], BB) && (BB + 8 * Q) < general.MAX_NUM_PROXI)
                    {
                        for (Byte Z = 0; Z < general.MAX_NUM_SENSORI_RICEVITORE; Z++)
                        {
                            //TASTIERA PROGRAMMATA E ASSOCIATA CON LA CENTRALE ?
                            if ((_ram.Ricevitore_viaradio[BB + 8 * Q].prg_sensori_ricevitore[Z].data4 == 6)
                                && (_ram.Ricevitore_viaradio[BB + 8 * Q].associazioni_terminali[Z].Terminale2 == Tast))
                            {
                                BufferReturn = 1;
                                IDRicevitoreRicevitore = Convert.ToString((BB + 8 * Q));
                                // This break also leaves only the entry loop, so the reported
                                // receiver is the last match found.
                                break;
                            }
                        }
                    }
                }
            }

            return BufferReturn;
        }

        /// <summary>
        /// Keypad counterpart of CheckSirenaIsViaradio. The ID is reset first, so a wired keypad
        /// never keeps the previous row's reader number.
        /// </summary>
        private Byte CheckTastieraIsViaradio(general.Tag_RAM_Globale _ram, Byte Tast, ref String IDRicevitoreCentrale)
        {
            IDRicevitoreCentrale = "";

            Byte BufferReturn = Convert.ToByte(_ram.TastiereViaRadio[Tast].is_wireless == true ? 1 : 0);

            if (_ram.TastiereViaRadio[Tast].is_wireless == true)
            {
                IDRicevitoreCentrale = _ram.TastiereViaRadio[Tast].lettore.ToString();
            }

            return BufferReturn;
        }

        //--------------------------------------------------
        //Legge solo i ricevitori a cui sono collegati dei dispositivi
        //--------------------------------------------------
        private bool CaricaDatiRicevitori(ref general.Tag_RAM_Globale _ram, ref Label MyLbl)
        {
            // Stays true unless the interface lookup, a receiver read or an exception sets it
            // false. One failed receiver does not stop the loop, so the others are still read.
            bool result = true;

            try
            {
                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                if (_comm.FindRadioInterface(ref _ram, ref toolStripProgressBar1))
                {
                    // Pauses one second after the interface lookup and before the per-receiver
                    // reads begin.
                    System.Threading.Thread.Sleep(1000);

                    uint ricevitori_temp = 0;

                    // Packs up to four interface bytes into one 32-bit mask, with byte 0 as the
                    // lowest bits. For example, {0x05, 0x01} gives 0x0105, which enables receivers
                    // 0, 2 and 8. With zero or more than four bytes the mask stays 0 and no
                    // receiver is read.
                    if (_ram.Radiointerfaces.Length == 1)
                    {
                        ricevitori_temp = Convert.ToUInt32(_ram.Radiointerfaces[0]);
                    }

                    if (_ram.Radiointerfaces.Length == 2)
                    {
                        ricevitori_temp = Convert.ToUInt32((_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8)));
                    }

                    if (_ram.Radiointerfaces.Length == 3)
                    {
                        ricevitori_temp = Convert.ToUInt32((_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | _ram.Radiointerfaces[2] << 16));
                    }

                    if (_ram.Radiointerfaces.Length == 4)
                    {
                        ricevitori_temp = _ram.Radiointerfaces[0] | ((uint)_ram.Radiointerfaces[1] << 8) | ((uint)_ram.Radiointerfaces[2] << 16) | ((uint)_ram.Radiointerfaces[3] << 24);
                    }

                    Byte Qry = 0;
                    for (Qry = 0; Qry < general.MAX_NUM_PROXI; Qry++)
                    {
                        // Only indexes below both MAX_NUM_PROXI and MAX_NUM_PROXI_RICEVITORE are
                        // read.
                        if (Qry < general.MAX_NUM_PROXI_RICEVITORE)
                        {
                            if (myLib.general.IsBitSet32(ricevitori_temp, Qry))
                            {
                                // The label shows the receiver number counted from 1, while Qry
                                // counts from 0.
                                MyLbl.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 161) + " " + (Qry + 1).ToString() + " ... ";
                                // Lets the label repaint during the blocking serial reads.
                                Application.DoEvents();

                                this.Cursor = Cursors.WaitCursor;

                                if (!_comm.LeggiRicevitore_ALL(ref _ram, Qry, ref toolStripProgressBar1))
                                {
                                    _comm.ChiudiConnessione();
                                    result = false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    _comm.ChiudiConnessione();
                    result = false;
                }
            }
            catch
            {
                // Clears the progress text so no stale receiver number stays on screen after an
                // exception.
                MyLbl.Text = "";
                result = false;
            }

            return result;
        }
        //--------------------------------------------------
        //Legge solo le tastiere
        //--------------------------------------------------
        private bool CaricaDatiTastiere(ref general.Tag_RAM_Globale _ram)
        {
            // Each read runs only if the previous one succeeded: configured keypads, keypad data,
            // wireless device data, then descriptions. The result of the description read is not
            // included in the return value.
            bool result = true;

            try
            {
                bool result_temp_wlskeypads = true;
                bool result_temp_desc = true;
                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                bool result_temp_k = _comm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1);

                if (result_temp_k)
                {
                    result_temp_wlskeypads = _comm.LeggiTastiere(ref _ram, xvalore.MaxValue, ref toolStripProgressBar1);
                }

                if (result_temp_k && result_temp_wlskeypads)
                {
                    result_temp_desc = _comm.LeggiWLSDevice_Tastiere(ref _ram);
                }

                if (result_temp_k && result_temp_wlskeypads && result_temp_desc)
                {
                    _comm.LeggiDescrizioniTastiere(ref _ram, xvalore.MaxValue, ref toolStripProgressBar1);
                }

                _comm = null;

                result = result_temp_k && result_temp_wlskeypads && result_temp_desc;

            }
            catch
            {
                result = false;
            }

            return result;
        }
        //--------------------------------------------------
        //Legge solo una tastiera
        //--------------------------------------------------
        private bool CaricaDatiTastiera(ref general.Tag_RAM_Globale _ram)
        {
            // Lighter read for refreshing a single row: configured keypads and wireless device
            // data only, with no descriptions.
            bool result = true;

            try
            {
                bool result_temp_wlskeypads = true;
                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                bool result_temp_k = _comm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1);

                if (result_temp_k)
                {
                    result_temp_wlskeypads = _comm.LeggiWLSDevice_Tastiere(ref _ram);
                }

                _comm = null;

                result = result_temp_k && result_temp_wlskeypads;

            }
            catch
            {
                result = false;
            }

            return result;
        }

        //--------------------------------------------------
        //Legge solo le sirene
        //--------------------------------------------------
        private bool CaricaDatiSirene(ref general.Tag_RAM_Globale _ram)
        {
            // Sirens follow the same chain as keypads. Here the description result does count
            // toward the returned value.
            bool result = true;

            try
            {
                bool result_temp_wlskeypads = true;
                bool result_temp_sirens = true;
                bool result_temp_desc = true;
                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                result_temp_sirens = _comm.LeggiSireneConfigurate(ref _ram);

                if (result_temp_sirens == true)
                {
                    result_temp_wlskeypads = _comm.LeggiWLSDevice_Sirene(ref _ram);
                }

                if (result_temp_wlskeypads && result_temp_sirens && result_temp_sirens)
                {
                    result_temp_desc = _comm.LeggiDescrizioniSirene(ref _ram, xvalore.MaxValue, ref toolStripProgressBar1);
                }

                _comm = null;

                result = result_temp_sirens && result_temp_wlskeypads && result_temp_desc;

            }
            catch
            {
                result = false;
            }

            return result;
        }

        //--------------------------------------------------
        //Legge solo una sirena
        //--------------------------------------------------
        private bool CaricaDatiSirena(ref general.Tag_RAM_Globale _ram)
        {
            // Single-row variant: configured sirens and wireless device data, without
            // descriptions.
            bool result = true;

            try
            {
                bool result_temp_wlskeypads = true;
                bool result_temp_sirens = true;
                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                result_temp_sirens = _comm.LeggiSireneConfigurate(ref _ram);

                if (result_temp_sirens == true)
                {
                    result_temp_wlskeypads = _comm.LeggiWLSDevice_Sirene(ref _ram);
                }

                _comm = null;

                result = result_temp_sirens && result_temp_wlskeypads;

            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Full check: firmware revision, then receivers, keypads and sirens, then the grid is
        /// rebuilt and coloured. The cursor and operations are restored on every path, including
        /// after an exception.
        /// </summary>
        private void btnLetturaDati_Click(object sender, EventArgs e)
        {
            try
            {
                bool result = true;
                Byte OggCFG = 0;
                Byte OggRic25 = 0;
                Byte IsViaRadio = 0;

                Byte SirCFG = 0;
                Byte SirRic = 0;
                Byte SirViaRadio = 0;
                String IDRicevitoreRicevitore = "";
                String IDRicevitoreCentrale = "";

                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                this.Cursor = Cursors.WaitCursor;
                AbilitaDisabilitaOperazioni(1);

                // The firmware revision is read first. If it fails, the form is reset and the
                // connection closed before anything else is read.
                if (!_comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    _comm.ChiudiConnessione();
                    return;
                }

                lblOperazione.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144);
                Application.DoEvents();

                // Keypads and sirens are read only after the receivers, because the receiver
                // checks below use the associations those reads store in _ram.
                if (CaricaDatiRicevitori(ref _ram, ref lblOperazione))
                {
                    lblOperazione.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 145);
                    Application.DoEvents();

                    bool result_tast = CaricaDatiTastiere(ref _ram);
                    lblOperazione.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 146);
                    Application.DoEvents();

                    result = CaricaDatiSirene(ref _ram);

                    // Rows are cleared and rebuilt only when both the keypad and siren reads
                    // succeed. Otherwise the previous rows stay in place and are only recoloured
                    // by the loop below.
                    if (result_tast && result)
                    {
                        UDListaOggetti.Rows.Clear();
                        // Keypad rows come first, then siren rows. The hidden _VAL columns hold
                        // the raw 0/1 bytes that the colouring loop and the single-row refresh
                        // read back.
                        for (Byte Q = 0; Q < general.MAX_NUM_TASTIERE; Q++)
                        {
                            OggCFG = CheckTastieraInCFG(_ram, Q);
                            // The ID strings are reset inside each check, so no value carries over
                            // from the previous device.
                            IsViaRadio = CheckTastieraIsViaradio(_ram, Q, ref IDRicevitoreCentrale);
                            OggRic25 = CheckTastieraInRicevitore(_ram, Q, ref IDRicevitoreRicevitore);
                            UDListaOggetti.Rows.Add(new object[] { "T", Q.ToString(),
                                _ram.Descrizioni.tastiere[Q].descrizione,
                                OggCFG == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                IsViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                OggRic25 == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                OggCFG, IsViaRadio, OggRic25, IDRicevitoreCentrale, IDRicevitoreRicevitore, isWarningObject(OggCFG, IsViaRadio, OggRic25) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150) });
                        }

                        for (Byte Q = 0; Q < general.MAX_NUM_SIRENE; Q++)
                        {
                            SirCFG = CheckSirenaInCFG(_ram, Q);
                            SirViaRadio = CheckSirenaIsViaradio(_ram, Q, ref IDRicevitoreCentrale);
                            SirRic = CheckSirenaInRicevitore(_ram, Q, ref IDRicevitoreRicevitore);

                            UDListaOggetti.Rows.Add(new object[] { "S", Q.ToString(),
                                _ram.Descrizioni.sirene[Q].descrizione,
                                SirCFG == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                SirViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                SirRic == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                SirCFG, SirViaRadio, SirRic, IDRicevitoreCentrale, IDRicevitoreRicevitore, isWarningObject(SirCFG, SirViaRadio, SirRic) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150) });
                        }
                    }


                    // Rows in a warning state turn red. For all other rows the _SPUNTA cell is
                    // made read-only.
                    for (Int32 Q = 0; Q < GridListaOggetti.Rows.Count; Q++)
                    {
                        if (isWarningObject(Convert.ToByte(GridListaOggetti.Rows[Q].Cells["_CONFIGURAZIONE_VAL"].Value),
                            Convert.ToByte(GridListaOggetti.Rows[Q].Cells["_VIA_RADIO_VAL"].Value),
                            Convert.ToByte(GridListaOggetti.Rows[Q].Cells["_RICEVITORE_VAL"].Value)) == true)
                        {
                            GridListaOggetti.Rows[Q].CellAppearance.BackColor = Color.Red;
                        }
                        else
                        {
                            GridListaOggetti.Rows[Q].Cells["_SPUNTA"].Activation = Activation.NoEdit;
                        }
                    }
                }

                AbilitaDisabilitaOperazioni(0);
                lblOperazione.Text = "";
                Application.DoEvents();

                this.Cursor = Cursors.Default;

            }
            catch
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                lblOperazione.Text = "";

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Re-reads siren data from the panel and rewrites one grid row in place. Both the colour
        /// and the _SPUNTA editability are set explicitly, so a row that was red and is now
        /// consistent returns to white. If the read fails, the row is left unchanged.
        /// </summary>
        private void RicaricaRiga_Sirena(Byte IDSirena, UltraGridRow MyRow)
        {
            Byte SirCFG = 0;
            Byte SirRic = 0;
            Byte SirViaRadio = 0;
            String IDRicevitoreRicevitore = "";
            String IDRicevitoreCentrale = "";

            //---------------------------------------
            //SIRENA
            if (CaricaDatiSirena(ref _ram))
            {
                SirCFG = CheckSirenaInCFG(_ram, IDSirena);
                SirViaRadio = CheckSirenaIsViaradio(_ram, IDSirena, ref IDRicevitoreCentrale);
                SirRic = CheckSirenaInRicevitore(_ram, IDSirena, ref IDRicevitoreRicevitore);

                // Both the text and the _VAL columns are updated, so later recolouring based on
                // the _VAL cells matches what the user sees.
                GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = SirCFG == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148);
                GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = SirViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148);
                GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = SirRic == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148);
                GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = SirCFG;
                GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = SirViaRadio;
                GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = SirRic;
                GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = IDRicevitoreCentrale;
                GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = IDRicevitoreRicevitore;
                GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Value = isWarningObject(SirCFG, SirViaRadio, SirRic) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150);

                if (isWarningObject(SirCFG, SirViaRadio, SirRic))
                {
                    GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.NoEdit;

                }
            }
        }
		/// <summary>
		/// Reloads the keypad data and redraws one grid row with three flags: keypad enabled in the
		/// configuration, enabled on the wireless expander, and present in a radio receiver. If the
		/// reload reports nothing, the row is left as it is.
		/// </summary>
		private void RicaricaRiga_Tastiera(byte IDTastiera, Infragistics.Win.UltraWinGrid.UltraGridRow MyRow)
		{
			byte Config = 0;
			byte ViaRadio = 0;
			byte InRicevitore = 0;
			string IDRicevitoreCentrale = "";
			string IDRicevitoreRicevitore = "";
			bool modifiche = this.CaricaDatiTastiera(ref this._ram);
			if (modifiche)
			{
				Config = this.CheckTastieraInCFG(this._ram, IDTastiera);
				ViaRadio = this.CheckTastieraIsViaradio(this._ram, IDTastiera, ref IDRicevitoreCentrale);
				InRicevitore = this.CheckTastieraInRicevitore(this._ram, IDTastiera, ref IDRicevitoreRicevitore);
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = ((Config == 1) ? myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 148, true));
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = ((ViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 148, true));
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = ((InRicevitore == 1) ? myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 148, true));
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = Config;
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = ViaRadio;
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = InRicevitore;
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = IDRicevitoreCentrale;
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = IDRicevitoreRicevitore;
				// A warning row is painted red and its action cell is made editable, so only
				// inconsistent rows offer a correction. Consistent rows are painted white and
				// locked.
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Value = ((this.isWarningObject(Config, ViaRadio, InRicevitore)) ? myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 150, true));
				if (this.isWarningObject(Config, ViaRadio, InRicevitore))
				{
					this.GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
					this.GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
					return;
				}
				this.GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
				this.GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			}
		}

		/// <summary>
		/// Applies the correction that matches the row's three flags, named by the message code as
		/// configuration, expander and receiver digits; T011 means not configured, via radio, in a
		/// receiver. Each step runs only after the user answers Yes. The grid row is refreshed only
		/// when every write succeeds.
		/// </summary>
		private void GridListaOggetti_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			bool configScritta = false;
			bool wlsScritto = false;
			string Tipo = Convert.ToString(e.Cell.Row.Cells["_TIPO"].Value);
			byte ID = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
			byte CONFIGURAZIONE_VAL = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
			byte VIA_RADIO_VAL = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
			byte RICEVITORE_VAL = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
			string ID_RCENTRALE = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
			string ID_RRICEVITORE = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);
			// "T" rows are keypads, which use a 32 bit presence mask; "S" rows are sirens, which
			// use a 16 bit one.
			if (Tipo == "T")
			{
				if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 0 && RICEVITORE_VAL == 1)
				{
					// The receiver id has to be present, because it is converted to the expander's
					// reader number; an empty id would make the conversion throw.
					if (MessageBox.Show(this, this.CompilaMessaggio("T001"), "", MessageBoxButtons.YesNo) == DialogResult.Yes && ID_RRICEVITORE != "")
					{
						this._ram.DevPresenti.Tastiere = myLib.general.SetBit32(this._ram.DevPresenti.Tastiere, ID, true);
						this._ram.TastiereViaRadio[(int)ID].tipo = 5;
						this._ram.TastiereViaRadio[(int)ID].is_wireless = true;
						this._ram.TastiereViaRadio[(int)ID].lettore = Convert.ToByte(ID_RRICEVITORE);
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						configScritta = myComm.ScriviConfigurazioneTastiere(this._ram);
						wlsScritto = myComm.ScriviWLSDevice_TASTIERE(ref this._ram);
						if (configScritta && wlsScritto)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Tastiera(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 0)
				{
					if (MessageBox.Show(this, this.CompilaMessaggio("T010"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						this._ram.TastiereViaRadio[(int)ID].is_wireless = false;
						this._ram.TastiereViaRadio[(int)ID].lettore = 0;
						this._ram.TastiereViaRadio[(int)ID].tipo = 0;
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						// Here the wireless write happens before programming mode is switched on,
						// unlike the other branches.
						wlsScritto = myComm.ScriviWLSDevice_TASTIERE(ref this._ram);
						myComm.Programmazione_ON_OFF("ON");
						if (wlsScritto)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Tastiera(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 1)
				{
					if (MessageBox.Show(this, this.CompilaMessaggio("T011"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						this._ram.DevPresenti.Tastiere = myLib.general.SetBit32(this._ram.DevPresenti.Tastiere, ID, true);
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						configScritta = myComm.ScriviConfigurazioneTastiere(this._ram);
						if (configScritta)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Tastiera(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 1 && VIA_RADIO_VAL == 0 && RICEVITORE_VAL == 1)
				{
					if (MessageBox.Show(this, this.CompilaMessaggio("T101"), "", MessageBoxButtons.YesNo) == DialogResult.Yes && ID_RRICEVITORE != "")
					{
						this._ram.TastiereViaRadio[(int)ID].is_wireless = true;
						this._ram.TastiereViaRadio[(int)ID].lettore = Convert.ToByte(ID_RRICEVITORE);
						this._ram.TastiereViaRadio[(int)ID].tipo = 5;
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						wlsScritto = myComm.ScriviWLSDevice_TASTIERE(ref this._ram);
						if (wlsScritto)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Tastiera(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 1 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 0 && MessageBox.Show(this, this.CompilaMessaggio("T110"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					this._ram.DevPresenti.Tastiere = myLib.general.SetBit32(this._ram.DevPresenti.Tastiere, ID, false);
					Load_default Hardware_default = new Load_default();
					string NomeDatabase = "";
					NomeDatabase = myLib.general.NomeDatabaseDefault_5(this._Cliente.Firmware, this._DatiGlobali.DefaultTemplate);
					// Modello 0 to 3 is mapped to 1 to 4 for the defaults database. Any other
					// value leaves 255.
					byte modello = byte.MaxValue;
					if (this._Cliente.Modello == 0)
					{
						modello = 1;
					}
					if (this._Cliente.Modello == 1)
					{
						modello = 2;
					}
					if (this._Cliente.Modello == 2)
					{
						modello = 3;
					}
					if (this._Cliente.Modello == 3)
					{
						modello = 4;
					}
					FirebirdSql.Data.FirebirdClient.FbConnection MyConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
					// If the defaults database cannot be opened, the defaults are not loaded, but
					// the description and wireless reset below are still written.
					if (myLib.general.ApriChiudiConnessione(ref MyConnection, "", "", this._DatiGlobali.path_data + NomeDatabase, true))
					{
						Hardware_default.LoadTastiera(modello, ID, MyConnection, ref this._ram);
						Hardware_default.LoadFunzTastiera(modello, ID, MyConnection, ref this._ram);
					}
					// The default description is the localized prefix plus a 1-based, three digit
					// number, so ID 4 becomes "... 005".
					this._ram.Descrizioni.tastiere[(int)ID].descrizione = myLib.StringheFunct.CercaStringa(9185, this._DatiGlobali.StringheGlobali, 0, true) + " " + (ID + 1).ToString("000");
					this._ram.TastiereViaRadio[(int)ID].is_wireless = false;
					this._ram.TastiereViaRadio[(int)ID].lettore = 0;
					this._ram.TastiereViaRadio[(int)ID].tipo = 0;
					Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
					myComm.Programmazione_ON_OFF("ON");
					myComm.ScriviDescrizioniTastiere(ref this._ram, ID, ref this.toolStripProgressBar1);
					myComm.ScriviTastiere(ref this._ram, ID, ref this.toolStripProgressBar1);
					configScritta = myComm.ScriviConfigurazioneTastiere(this._ram);
					wlsScritto = myComm.ScriviWLSDevice_TASTIERE(ref this._ram);
					if (configScritta && wlsScritto)
					{
						MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
						this.RicaricaRiga_Tastiera(ID, e.Cell.Row);
					}
					myComm.Programmazione_ON_OFF("OFF");
					myComm.ChiudiConnessione();
					myComm = null;
					return;
				}
			}
			else if (Tipo == "S")
			{
				if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 0 && RICEVITORE_VAL == 1)
				{
					if (MessageBox.Show(this, this.CompilaMessaggio("S001"), "", MessageBoxButtons.YesNo) == DialogResult.Yes && ID_RRICEVITORE != "")
					{
						this._ram.DevPresenti.Sirene = myLib.general.SetBit16(this._ram.DevPresenti.Sirene, ID, true);
						this._ram.SireneViaRadio[(int)ID].is_wireless = true;
						this._ram.SireneViaRadio[(int)ID].tipo = 1;
						this._ram.SireneViaRadio[(int)ID].lettore = Convert.ToByte(ID_RRICEVITORE);
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						configScritta = myComm.ScriviConfigurazioneSirene(this._ram);
						wlsScritto = myComm.ScriviWLSDevice_Sirene(ref this._ram);
						if (configScritta && wlsScritto)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Sirena(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 0)
				{
					if (MessageBox.Show(this, this.CompilaMessaggio("S010"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						this._ram.SireneViaRadio[(int)ID].is_wireless = false;
						this._ram.SireneViaRadio[(int)ID].tipo = 0;
						this._ram.SireneViaRadio[(int)ID].lettore = 0;
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						wlsScritto = myComm.ScriviWLSDevice_Sirene(ref this._ram);
						if (wlsScritto)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Sirena(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 0 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 1)
				{
					if (MessageBox.Show(this, this.CompilaMessaggio("S011"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						this._ram.DevPresenti.Sirene = myLib.general.SetBit16(this._ram.DevPresenti.Sirene, ID, true);
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						configScritta = myComm.ScriviConfigurazioneSirene(this._ram);
						if (configScritta)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Sirena(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 1 && VIA_RADIO_VAL == 0 && RICEVITORE_VAL == 1)
				{
					if (MessageBox.Show(this, this.CompilaMessaggio("S101"), "", MessageBoxButtons.YesNo) == DialogResult.Yes && ID_RRICEVITORE != "")
					{
						this._ram.SireneViaRadio[(int)ID].is_wireless = true;
						this._ram.SireneViaRadio[(int)ID].tipo = 1;
						this._ram.SireneViaRadio[(int)ID].lettore = Convert.ToByte(ID_RRICEVITORE);
						Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
						myComm.Programmazione_ON_OFF("ON");
						wlsScritto = myComm.ScriviWLSDevice_Sirene(ref this._ram);
						if (wlsScritto)
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
							this.RicaricaRiga_Sirena(ID, e.Cell.Row);
						}
						myComm.Programmazione_ON_OFF("OFF");
						myComm.ChiudiConnessione();
						myComm = null;
						return;
					}
				}
				else if (CONFIGURAZIONE_VAL == 1 && VIA_RADIO_VAL == 1 && RICEVITORE_VAL == 0 && MessageBox.Show(this, this.CompilaMessaggio("S110"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					this._ram.DevPresenti.Sirene = myLib.general.SetBit16(this._ram.DevPresenti.Sirene, ID, false);
					Load_default Hardware_default = new Load_default();
					string NomeDatabase = "";
					NomeDatabase = myLib.general.NomeDatabaseDefault_5(this._Cliente.Firmware, this._DatiGlobali.DefaultTemplate);
					byte modello = byte.MaxValue;
					if (this._Cliente.Modello == 0)
					{
						modello = 1;
					}
					if (this._Cliente.Modello == 1)
					{
						modello = 2;
					}
					if (this._Cliente.Modello == 2)
					{
						modello = 3;
					}
					if (this._Cliente.Modello == 3)
					{
						modello = 4;
					}
					FirebirdSql.Data.FirebirdClient.FbConnection MyConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
					if (myLib.general.ApriChiudiConnessione(ref MyConnection, "", "", this._DatiGlobali.path_data + NomeDatabase, true))
					{
						Hardware_default.LoadSirenaLed_Sirena(modello, ID, MyConnection, ref this._ram);
						Hardware_default.LoadPrgSirene(modello, MyConnection, ref this._ram);
					}
					this._ram.Descrizioni.sirene[(int)ID].descrizione = myLib.StringheFunct.CercaStringa(9499, this._DatiGlobali.StringheGlobali, 0, true) + " " + (ID + 1).ToString("000");
					this._ram.SireneViaRadio[(int)ID].is_wireless = false;
					this._ram.SireneViaRadio[(int)ID].tipo = 0;
					this._ram.SireneViaRadio[(int)ID].lettore = 0;
					Comm myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
					myComm.Programmazione_ON_OFF("ON");
					myComm.ScriviDescrizioniSirene(ref this._ram, ID, ref this.toolStripProgressBar1);
					myComm.ScriviPrgSirena_VR(this._ram, ID, ref this.toolStripProgressBar1);
					configScritta = myComm.ScriviConfigurazioneSirene(this._ram);
					wlsScritto = myComm.ScriviWLSDevice_Sirene(ref this._ram);
					if (configScritta && wlsScritto)
					{
						MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 167, true));
						this.RicaricaRiga_Sirena(ID, e.Cell.Row);
					}
					myComm.Programmazione_ON_OFF("OFF");
					myComm.ChiudiConnessione();
					myComm = null;
				}
			}
		}

		/// <summary>
		/// Searches every enabled receiver slot for a sensor entry whose terminal maps to the
		/// physical terminal Fisico. Returns 1 when found and fills the receiver index as a string,
		/// the entry's device type and its index within that receiver; returns 0 with an empty
		/// receiver string otherwise. TipoDispositivo and IndiceDispositivoInRic are left untouched
		/// when nothing matches.
		/// </summary>
		private byte CheckSensoreInRicevitore(general.Tag_RAM_Globale _ram, int Fisico, ref string IDRicevitoreRicevitore, ref byte TipoDispositivo, ref byte IndiceDispositivoInRic)
		{
			byte result = 0;
			int TFisico1 = 0;
			int TFisico2 = 0;
			int TFisico3 = 0;
			int ricevitore = 0;
			IDRicevitoreRicevitore = "";
			// Each byte of Radiointerfaces is a bitmask of eight receiver slots, so byte i bit ID
			// is receiver number ID + 8 * i. With byte 1 and bit 3, for example, that is receiver
			// 11.
			for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
			{
				for (byte ID = 0; ID < 8; ID += 1)
				{
					ricevitore = (int)(ID + 8 * (byte)i);
					// Slots at or beyond MAX_NUM_PROXI are skipped even if their bit is set, so
					// Ricevitore_viaradio is never indexed past that limit.
					if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], ID) && (int)(ID + 8 * (byte)i) < general.MAX_NUM_PROXI)
					{
						for (byte j = 0; j < general.MAX_NUM_SENSORI_RICEVITORE; j += 1)
						{
							// Entries of type 5, 6, 7 and 14, and type 15 with low nibble 1 or 2,
							// are never matched. Type 15 only counts when its low nibble is 3,
							// which is handled below.
							if (_ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4 != 6 && _ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4 != 7 && _ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4 != 5 && _ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4 != 14 && (_ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4 != 15 || Convert.ToByte(_ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data5 & 15) != 1) && (_ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4 != 15 || Convert.ToByte(_ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data5 & 15) != 2))
							{
								if (_ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4 == 19)
								{
									TFisico1 = -1;
									TFisico2 = -1;
									TFisico3 = -1;
									if (_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale1 != 255)
									{
										// A terminal value of 255 means no association. Otherwise
										// the physical terminal is 10 + 5 * receiver + terminal,
										// giving each receiver a block of five after the first
										// ten. Terminal 2 on receiver 3 is 10 + 15 + 2 = 27.
										TFisico1 = Convert.ToInt32(10 + 5 * ricevitore + (int)_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale1);
									}
									if (_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale2 != 255)
									{
										TFisico2 = Convert.ToInt32(10 + 5 * ricevitore + (int)_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale2);
									}
									if (_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale3 != 255)
									{
										TFisico3 = Convert.ToInt32(10 + 5 * ricevitore + (int)_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale3);
									}
									if (TFisico1 == Fisico || TFisico2 == Fisico || TFisico3 == Fisico)
									{
										result = 1;
										IDRicevitoreRicevitore = Convert.ToString((byte)ricevitore);
										IndiceDispositivoInRic = j;
										TipoDispositivo = 19;
										// The break only leaves the entry loop for this receiver.
										// Later receivers are still scanned, so if several match,
										// the last match wins the out values.
										break;
									}
								}
								else if (_ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4 == 9)
								{
									TFisico1 = -1;
									TFisico2 = -1;
									if (_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale1 != 255)
									{
										TFisico1 = Convert.ToInt32(10 + 5 * ricevitore + (int)_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale1);
									}
									if (_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale2 != 255)
									{
										TFisico2 = Convert.ToInt32(10 + 5 * ricevitore + (int)_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale2);
									}
									if (TFisico1 == Fisico || TFisico2 == Fisico)
									{
										result = 1;
										IDRicevitoreRicevitore = Convert.ToString((byte)ricevitore);
										IndiceDispositivoInRic = j;
										TipoDispositivo = 9;
										break;
									}
								}
								else if (_ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4 == 25)
								{
									TFisico1 = -1;
									TFisico2 = -1;
									if (_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale1 != 255)
									{
										TFisico1 = Convert.ToInt32(10 + 5 * ricevitore + (int)_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale1);
									}
									if (_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale2 != 255)
									{
										TFisico2 = Convert.ToInt32(10 + 5 * ricevitore + (int)_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale2);
									}
									if (TFisico1 == Fisico || TFisico2 == Fisico)
									{
										result = 1;
										IDRicevitoreRicevitore = Convert.ToString((byte)ricevitore);
										IndiceDispositivoInRic = j;
										TipoDispositivo = 25;
										break;
									}
								}
								else if (_ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4 == 15)
								{
									// This branch has no break, so a later entry on the same
									// receiver can overwrite the reported index and type.
									if (Convert.ToByte(_ram.Ricevitore_viaradio[(int)((byte)(ID + 8 * (byte)i))].prg_sensori_ricevitore[(int)j].data5 & 15) == 3)
									{
										TFisico1 = -1;
										if (_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale1 != 255)
										{
											TFisico1 = Convert.ToInt32(10 + 5 * ricevitore + (int)_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale1);
										}
										if (TFisico1 == Fisico)
										{
											result = 1;
											IDRicevitoreRicevitore = Convert.ToString((byte)ricevitore);
											IndiceDispositivoInRic = j;
											TipoDispositivo = _ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4;
										}
									}
								}
								else
								{
									TFisico1 = -1;
									if (_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale1 != 255)
									{
										TFisico1 = Convert.ToInt32(10 + 5 * ricevitore + (int)_ram.Ricevitore_viaradio[ricevitore].associazioni_terminali[(int)j].Terminale1);
									}
									if (TFisico1 == Fisico)
									{
										result = 1;
										IDRicevitoreRicevitore = Convert.ToString((byte)ricevitore);
										IndiceDispositivoInRic = j;
										TipoDispositivo = _ram.Ricevitore_viaradio[ricevitore].prg_sensori_ricevitore[(int)j].data4;
										break;
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns 1 only when the physical terminal maps to device table 2 and that device is
		/// enabled in the wireless expander mask, otherwise 0. IDRicevitoreCentrale is never
		/// assigned here, so the caller's value is kept.
		/// </summary>
		private byte CheckSensoreIsViaradio(general.Tag_RAM_Globale _ram, int IDTerminaleFisico, ref string IDRicevitoreCentrale)
		{
			byte result = 0;
			byte modello = Convert.ToByte(this._Cliente.Modello);
			short pos_dev_table = 0;
			short pos_device = 0;
			short pos_ord_device = 0;
			general.Trova_Device_OrdDevice_Corrispondente(this._Cliente.Firmware, modello, Convert.ToInt16(IDTerminaleFisico), ref pos_dev_table, ref pos_device, ref pos_ord_device);
			if (pos_dev_table == 2 && myLib.general.IsBitSet_Array(_ram.exp_wireless.abilitati, (int)Convert.ToByte(pos_device)))
			{
				result = 1;
			}
			return result;
		}

		/// <summary>
		/// Finds the radio interfaces and expanders, then reads every enabled receiver. Returns
		/// false if any read fails or an exception is thrown. A failed search only skips the reads
		/// and still returns true.
		/// </summary>
		private bool CaricaDatiRicevitori_Sensori(ref general.Tag_RAM_Globale _ram, ref Label MyLbl)
		{
			bool result = true;
			bool ricercaOk = true;
			try
			{
				uint packedone = 0U;
				Comm myComm = new Comm(_ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
				if (myComm.FindRadioInterface(ref _ram, ref this.toolStripProgressBar1))
				{
					if (!myComm.FindRadioExpander(ref _ram, ref this.toolStripProgressBar1))
					{
						myComm.ChiudiConnessione();
						ricercaOk = false;
					}
				}
				else
				{
					myComm.ChiudiConnessione();
					ricercaOk = false;
				}
				if (ricercaOk)
				{
					// Pauses one second after discovery before the receivers are read.
					Thread.Sleep(1000);
					// Packs up to four mask bytes into one 32 bit word, byte k going to bits
					// 8k..8k+7. With more than four bytes the word stays 0, so no receiver is
					// read.
					if (_ram.Radiointerfaces.Length == 1)
					{
						packedone = Convert.ToUInt32(_ram.Radiointerfaces[0]);
					}
					if (_ram.Radiointerfaces.Length == 2)
					{
						packedone = Convert.ToUInt32(_ram.Radiointerfaces[0] | _ram.Radiointerfaces[1] << 8);
					}
					if (_ram.Radiointerfaces.Length == 3)
					{
						packedone = Convert.ToUInt32(_ram.Radiointerfaces[0] | _ram.Radiointerfaces[1] << 8 | _ram.Radiointerfaces[2] << 16);
					}
					if (_ram.Radiointerfaces.Length == 4)
					{
						packedone = (uint)_ram.Radiointerfaces[0] | (uint)_ram.Radiointerfaces[1] << 8 | (uint)_ram.Radiointerfaces[2] << 16 | (uint)_ram.Radiointerfaces[3] << 24;
					}
					for (byte i = 0; i < general.MAX_NUM_PROXI; i += 1)
					{
						// A receiver is read only if it is below MAX_NUM_PROXI_RICEVITORE and its
						// bit is set. The label shows the number starting at 1.
						if ((int)i < general.MAX_NUM_PROXI_RICEVITORE && myLib.general.IsBitSet32(packedone, i))
						{
							MyLbl.Text = myLib.StringheFunct.CercaStringa(9848, this._DatiGlobali.StringheGlobali, 161, true) + " " + (i + 1).ToString() + " ... ";
							Application.DoEvents();
							this.Cursor = Cursors.WaitCursor;
							if (!myComm.LeggiRicevitore_ALL(ref _ram, i, ref this.toolStripProgressBar1))
							{
								// After a failed read the connection is closed but the loop goes
								// on, so later reads run on the closed connection and result stays
								// false.
								myComm.ChiudiConnessione();
								result = false;
							}
						}
					}
				}
			}
			catch
			{
				MyLbl.Text = "";
				result = false;
			}
			return result;
		}

		private bool CaricaDatiTerminaliZone(ref general.Tag_RAM_Globale _ram)
		{
			bool result = true;
			try
			{
				Comm myComm = new Comm(_ram, this._DatiGlobali, ref this._Cliente, 0, true, this._frmMain);
				result = myComm.LeggiTerminali(ref _ram, ref this.toolStripProgressBar1);
			}
			catch
			{
				result = false;
			}
			return result;
		}
        /// <summary>
        /// Reads the firmware revision, the wireless receivers and the zone terminals from the
        /// panel, then fills the sensor grid with one row per physical terminal. Rows with a
        /// mismatch are painted red, and only red rows keep their fix button editable.
        /// </summary>
        private void btnLetturaDati_Sensori_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                int _idx = 0;
                byte _index = 0;

                byte _isViaRadio = 0;
                byte _isInRicevitore = 0;
                byte _isInConf = 0;

                string _idBusExpViaRadio = "";
                string _idRicevitoreRic = "";


                // Receiver tables are reset before reading, so entries left by an earlier read
                // cannot show up as enrolments.
                general.InizializzaRicevitori(ref _ram.Ricevitore_viaradio);

                Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Operations stay disabled for the whole read. Every exit path, including the
                // catch, calls AbilitaDisabilitaOperazioni(0) to re-enable them.
                AbilitaDisabilitaOperazioni(1);


                //Legge la revisione Firmware
                if (_Comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    // When the firmware read fails, the UI is restored and the connection closed
                    // before returning, because the rest of the read depends on the revision being
                    // known.
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    _Comm.ChiudiConnessione();
                    return;
                }

                lblOperazioneSensori.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144, true);
                // Lets the status label repaint before the blocking receiver read starts.
                Application.DoEvents();

                // Terminals are read only after the receivers load, and the grid is filled only
                // after both succeed. If either read fails, the grid keeps its previous rows.
                if (CaricaDatiRicevitori_Sensori(ref _ram, ref lblOperazioneSensori))
                {
                    lblOperazioneSensori.Text = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 105, true);
                    Application.DoEvents();

                    if (CaricaDatiTerminaliZone(ref _ram))
                    {
                        //Svuota la griglia
                        UDListaOggetti_Sensori.Rows.Clear();

                        // Terminal types 0, 2 and 3 are always listed. Type 4 is listed only when
                        // a receiver holds it. Any other type, or type 4 with no receiver, gets no
                        // row.
                        for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                        {
                            _isViaRadio = CheckSensoreIsViaradio(_ram, i, ref _idBusExpViaRadio);
                            // The receiver check also returns the receiver slot (_index) and a
                            // configuration flag (_isInConf), which the expander row stores.
                            _isInRicevitore = CheckSensoreInRicevitore(_ram, i, ref _idRicevitoreRic, ref _index, ref _isInConf);

                            if (_isInRicevitore == 1)
                            {
                                _idx = i;

                                // Expander rows are added with configuration value 0, so their
                                // warning is judged as "not in configuration".
                                if (_ram.Terminali[_idx].tipo_term == 4)//Expander
                                {
                                    // The cell order must match the grid columns: index, ID,
                                    // description, three display texts, then the configuration,
                                    // via-radio and receiver values that the colouring loop and
                                    // the click handler read back.
                                    UDListaOggetti_Sensori.Rows.Add(new object[] { _index, i, _ram.Descrizioni.fisici[i].descrizione, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   (_isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   (_isInRicevitore == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   0, _isViaRadio, _isInRicevitore, _isInConf, _idRicevitoreRic, isWarningObject_Sensori(0, _isViaRadio, _isInRicevitore) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true) });
                                }
                                else if (_ram.Terminali[_idx].tipo_term == 0 ||
                                         _ram.Terminali[_idx].tipo_term == 2 ||
                                         _ram.Terminali[_idx].tipo_term == 3)//bus+senso semplice
                                {
                                    // Bus and simple sensor rows use the logical description and
                                    // are added with configuration value 1.
                                    UDListaOggetti_Sensori.Rows.Add(new object[] { _index, i, _ram.Descrizioni.logici[_idx].descrizione, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true), 
                                                                                   (_isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   (_isInRicevitore == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   1, _isViaRadio, _isInRicevitore, _idBusExpViaRadio, _idRicevitoreRic, isWarningObject_Sensori(1, _isViaRadio, _isInRicevitore) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true) });
                                }
                            }
                            else
                            {
                                _idx = i;

                                if (_ram.Terminali[_idx].tipo_term == 0 ||
                                    _ram.Terminali[_idx].tipo_term == 2 ||
                                    _ram.Terminali[_idx].tipo_term == 3)//bus+senso semplice
                                {
                                    UDListaOggetti_Sensori.Rows.Add(new object[] { _index, i, _ram.Descrizioni.logici[_idx].descrizione, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true), 
                                                                                   (_isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   (_isInRicevitore == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   1, _isViaRadio, _isInRicevitore, _idBusExpViaRadio, _idRicevitoreRic, isWarningObject_Sensori(1, _isViaRadio, _isInRicevitore) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true) });
                                }
                            }
                        }
                    }

                    // Colouring is recomputed from the stored numeric cells rather than from the
                    // display texts. Running it after the loop covers every row added above.
                    for (byte i = 0; i < GridListaOggetti_Sensori.Rows.Count; i++)
                    {
                        if (isWarningObject_Sensori(Convert.ToByte(GridListaOggetti_Sensori.Rows[i].Cells["_CONFIGURAZIONE_VAL"].Value),
                                                    Convert.ToByte(GridListaOggetti_Sensori.Rows[i].Cells["_VIA_RADIO_VAL"].Value),
                                                    Convert.ToByte(GridListaOggetti_Sensori.Rows[i].Cells["_RICEVITORE_VAL"].Value)) == true)
                        {
                            GridListaOggetti_Sensori.Rows[i].CellAppearance.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            // Rows without a warning have their fix button locked, so the click
                            // handler only runs for one of the five mismatch cases.
                            GridListaOggetti_Sensori.Rows[i].Cells["_SPUNTA"].Activation = Activation.NoEdit;
                        }
                    }
                }

                AbilitaDisabilitaOperazioni(0);

                lblOperazioneSensori.Text = "";
                Application.DoEvents();

                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
            catch
            {
                // Any exception only restores the UI. The grid may be left partly filled.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                lblOperazioneSensori.Text = "";
                Application.DoEvents();
            }
        }
        //************************************************************

        private bool isWarningObject_Sensori(byte isInConf, byte isViaRadio, byte isInRicevitore)
        {
            bool warn = false;

            if (isInConf == 0 && isViaRadio == 0 && isInRicevitore == 1)
                warn = true;
            else if (isInConf == 0 && isViaRadio == 1 && isInRicevitore == 0)
                warn = true;
            else if (isInConf == 0 && isViaRadio == 1 && isInRicevitore == 1)
                warn = true;
            else if (isInConf == 1 && isViaRadio == 0 && isInRicevitore == 1)
                warn = true;
            else if (isInConf == 1 && isViaRadio == 1 && isInRicevitore == 0)
                warn = true;
            else
                warn = false;

            return warn;
        }
        /// <summary>
        /// Refreshes a single grid row after a fix. It reloads terminal data from the panel, but
        /// the receiver state is taken from the in-memory tables that the click handler has just
        /// updated.
        /// </summary>
        private void RicaricaRiga_Dispositivi(int IDTerminaleFisico, UltraGridRow MyRow)
        {
            byte _isViaRadio = 0;
            byte _isInRicevitore = 0;
            string _idBusExpViaRadio = "";
            string _idRicevitoreRic = "";
            byte _index = 0;
            byte _isInConf = 0;

            if (CaricaDatiTerminaliZone(ref _ram))
            {
                // Only types 0, 2 and 3 are checked for wireless registration. Any other type is
                // shown as not wireless.
                if (_ram.Terminali[IDTerminaleFisico].tipo_term == 0 ||
                    _ram.Terminali[IDTerminaleFisico].tipo_term == 2 ||
                    _ram.Terminali[IDTerminaleFisico].tipo_term == 3)//bus+senso semplice
                {
                    GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true);
                    _isViaRadio = CheckSensoreIsViaradio(_ram, IDTerminaleFisico, ref _idBusExpViaRadio);
                    _isInRicevitore = CheckSensoreInRicevitore(_ram, IDTerminaleFisico, ref _idRicevitoreRic, ref _index, ref _isInConf);
                }
                else
                {
                    GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                    _isViaRadio = 0;
                    _isInRicevitore = CheckSensoreInRicevitore(_ram, IDTerminaleFisico, ref _idRicevitoreRic, ref _index, ref _isInConf);
                }

                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = (_isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = (_isInRicevitore == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);

                // The configuration value is always stored as 1 here, and the warning below is
                // computed with 1 as well, whatever the type.
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = 1;
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = _isViaRadio;
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = _isInRicevitore;

                // Both receiver IDs are written back because the next click on this row reads them
                // as array indexes.
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = _idBusExpViaRadio;
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = _idRicevitoreRic;

                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_SPUNTA"].Value = (isWarningObject_Sensori(1, _isViaRadio, _isInRicevitore) == true) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true);
                if (isWarningObject_Sensori(1, _isViaRadio, _isInRicevitore) == true)
                {
                    GridListaOggetti_Sensori.Rows[MyRow.Index].CellAppearance.BackColor = System.Drawing.Color.Red;
                    GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {
                    // The background is set explicitly to white so a row that was red before the
                    // fix loses its colour.
                    GridListaOggetti_Sensori.Rows[MyRow.Index].CellAppearance.BackColor = System.Drawing.Color.White;
                    GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.NoEdit;
                }
            }
        }
        /// <summary>
        /// Applies the fix for one mismatched row. The row's three values select the branch, and
        /// the branches match the true cases of isWarningObject_Sensori. Each branch asks for
        /// confirmation, changes the in-memory panel image, writes it, and refreshes the row only
        /// when the writes succeed.
        /// </summary>
        private void GridListaOggetti_Sensori_ClickCellButton(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            bool _InviaComandoOk_ZonaOut = false;
            bool _InviaComandoOk = false;
            string _tipoDevice = Convert.ToString(e.Cell.Row.Cells["_TIPO"].Value);
            // _ID indexes prg_generic_term and Terminali directly, so it must be a valid terminal
            // number.
            short _ID = (Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value));
            byte _isInConf = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
            byte _isViaRadio = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
            byte _isInRicevitore = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
            // These cells must hold numeric text in any branch that touches the receiver: the
            // receiver number and the slot inside it. An empty value makes Convert.ToInt32 throw,
            // and nothing here catches it.
            string _idViaRadioCentrale = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
            string _idViaRadioRicevitore = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);
            byte _NewType = 0;
            byte _TipoZona = 0;
            short _TipoZona_Ord = 0;
            short _SottoTipoZona_Ord = 0;
            short _Index_Ord = 0;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Maps the terminal ID to its ordered type, subtype and index. The type is tested
            // below, and the subtype is used as a bit position in the expander masks.
            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), _ID, ref _TipoZona_Ord, ref _SottoTipoZona_Ord, ref _Index_Ord);

            if (_isInConf == 0 && _isViaRadio == 0 && _isInRicevitore == 1)
            {
                //ELIMINARE IL SENSORE DAL RICEVITORE//
                if (_TipoZona_Ord == 2 && MessageBox.Show(this, CompilaMessaggio("D001"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // Frees the receiver slot by filling all 30 data bytes and the 3 terminal
                    // associations with 255. All 33 fields must be set, or part of the old
                    // enrolment stays in the slot.
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data1 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data2 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data3 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data4 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data5 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data6 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data7 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data8 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data9 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data10 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data11 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data12 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data13 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data14 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data15 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data16 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data17 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data18 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data19 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data20 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data21 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data22 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data23 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data24 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data25 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data26 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data27 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data28 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data29 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data30 = 255;

                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale1 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale2 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale3 = 255;

                    Comm _objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                    // Only the one receiver that was edited is written, selected by its number.
                    if (_objComm.ScriviRicevitore(ref _ram, Convert.ToByte(_idViaRadioRicevitore), ref toolStripProgressBar1) == true)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));

                        RicaricaRiga_Dispositivi(Convert.ToInt32(_ID), e.Cell.Row);

                        // The wireless bus is reset only after a successful write.
                        _objComm.ResetBusViaRadio();
                    }

                    _objComm.ChiudiConnessione();
                    _objComm = null;
                }
            }
            else if (_isInConf == 0 && _isViaRadio == 1 && _isInRicevitore == 0)
            {
                //ELIMINARE IL SENSORE VIARADIO//
                if (MessageBox.Show(this, CompilaMessaggio("D010"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Setting the type nibble to 0 drops the wireless registration in memory. It
                    // reaches the panel only through ScriviPrgGenericTerm below.
                    general.ImpostaNibble(0, ref _ram.prg_generic_term[_ID].type_amp, 0);
                    Comm _objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    // Programming mode is switched on before the write and switched off only on
                    // the success path.
                    _objComm.Programmazione_ON_OFF("ON");
                    _InviaComandoOk_ZonaOut = _objComm.ScriviPrgGenericTerm(ref _ram, 0xFFFF, ref toolStripProgressBar1);

                    if (_InviaComandoOk_ZonaOut == true)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));

                        RicaricaRiga_Dispositivi(Convert.ToInt32(_ID), e.Cell.Row);
                    }

                    _objComm.Programmazione_ON_OFF("OFF");
                    _objComm.ChiudiConnessione();
                    _objComm = null;
                }
            }
            else if (_isInConf == 0 && _isViaRadio == 1 && _isInRicevitore == 1)
            {
                //ELIMINARE IL SENSORE VIARADIO E RICEVITORE//
                if (MessageBox.Show(this, CompilaMessaggio("D011"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data1 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data2 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data3 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data4 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data5 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data6 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data7 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data8 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data9 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data10 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data11 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data12 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data13 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data14 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data15 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data16 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data17 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data18 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data19 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data20 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data21 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data22 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data23 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data24 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data25 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data26 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data27 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data28 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data29 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data30 = 255;

                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale1 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale2 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale3 = 255;

                        general.ImpostaNibble(0, ref _ram.prg_generic_term[_ID].type_amp, 0);
                        Comm _objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                        _InviaComandoOk_ZonaOut = _objComm.ScriviPrgGenericTerm(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                        _InviaComandoOk = _objComm.ScriviRicevitore(ref _ram, Convert.ToByte(_idViaRadioRicevitore), ref toolStripProgressBar1);
                        if (_InviaComandoOk_ZonaOut == true && _InviaComandoOk == true)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));

                            RicaricaRiga_Dispositivi(Convert.ToInt32(_ID), e.Cell.Row);
                            _objComm.ResetBusViaRadio();
                        }
                        _objComm.ChiudiConnessione();
                        _objComm = null;
                }
            }
            else if (_isInConf == 1 && _isViaRadio == 0 && _isInRicevitore == 1)
            {
                //AGGIUNGERE IL SENSORE AI SENSORI BUS//
                if (_TipoZona_Ord == 2 && MessageBox.Show(this, CompilaMessaggio("D101"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // Marks the expander position given by the subtype as enabled and present, so
                    // the panel accepts the sensor on the bus.
                    myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(_SottoTipoZona_Ord), true);
                    myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(_SottoTipoZona_Ord), true);

                    _NewType = myLib.general.ConvertiTipoFW_Da_Ric(Convert.ToByte(_tipoDevice), ref _TipoZona);
                    // free1 is reset to 0 first so a value from an earlier type does not survive.
                    // It becomes 1 only for the micro reed enrolment type.
                    _ram.prg_generic_term[_ID].generic_opt.free1 = 0;
                    if (_NewType == Convert.ToByte(general.WLS_ENROLL_T.ENROLL_MICRO_REED_FW_EN))
                        _ram.prg_generic_term[_ID].generic_opt.free1 = 1;

                    // The receiver's device type is converted to the panel's own type. The
                    // conversion also produces the zone type stored in Terminali.
                    general.ImpostaNibble(0, ref _ram.prg_generic_term[_ID].type_amp, _NewType);
                    _ram.Terminali[_ID].tipo_term = _TipoZona;

                    Comm _objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                    _objComm.Programmazione_ON_OFF("ON");
                    // The writes are chained with &&, so a failed write skips the ones after it
                    // and the success message.
                    if (_objComm.ScriviTerminali(ref _ram, ref toolStripProgressBar1) &&
                        _objComm.ScriviPrgGenericTerm(ref _ram, 0xFFFF, ref toolStripProgressBar1) &&
                        _objComm.ScriviRadioExpander(ref _ram, 0xFFFF))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));

                        RicaricaRiga_Dispositivi(Convert.ToInt32(_ID), e.Cell.Row);
                    }

                    _objComm.Programmazione_ON_OFF("OFF");
                    _objComm.ChiudiConnessione();
                    _objComm = null;
                }
            }
            else if (_isInConf == 1 && _isViaRadio == 1 && _isInRicevitore == 0)
            {
                if (MessageBox.Show(this, CompilaMessaggio("D110"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    general.ImpostaNibble(0, ref _ram.prg_generic_term[_ID].type_amp, 0);

                    Comm _objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                    // The sensor is removed from the configuration before programming mode is
                    // turned on. Then the expander configuration, the terminals and the terminal
                    // programming are written, in that order.
                    _objComm.RimuoviSensoreDaConf(_ID);

                    _objComm.Programmazione_ON_OFF("ON");
                    if (_objComm.ScriviConfigurazioneExpander(ref _ram, 0xFFFF, ref toolStripProgressBar1) &&
                        _objComm.ScriviTerminali(ref _ram, ref toolStripProgressBar1) &&
                        _objComm.ScriviPrgGenericTerm(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));

                        RicaricaRiga_Dispositivi(Convert.ToInt32(_ID), e.Cell.Row);
                    }

                    _objComm.Programmazione_ON_OFF("OFF");
                    _objComm.ChiudiConnessione();
                    _objComm = null;
                }
            }
            // The cursor is restored whether or not the technician confirmed.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        private byte CheckChiaveIsEnabled(Tag_RAM_Globale _ram, int IDChiave)
        {
            // The flags are packed eight per byte, so the key index selects byte IDChiave/8 and
            // bit IDChiave%8. For example, key 13 reads bit 5 of byte 1.
            bool isConf = _ram.User_Key_Enable[IDChiave / 8].IsBitSet(Convert.ToByte(IDChiave % 8));
            bool isAcq = _ram.User_Key_Acquisite[IDChiave/8].IsBitSet(Convert.ToByte(IDChiave%8));

            // The key counts as configured only if it is both enabled and acquired. Either bit
            // alone gives 0.
            return Convert.ToByte((isConf && isAcq) ? 1 : 0);
        }

        /// <summary>
        /// Looks for the key's serial in three places, in this order: the receivers in
        /// Ricevitore_viaradio (StateVirtualKey), the receivers in _Ricevitore_viaradio (ProGo),
        /// then the radio keyboards (Tastiera). A later search runs only when the earlier ones
        /// found nothing. Only IDRicevitoreRicevitore is reset here. On no match, TipoDispositivo
        /// and IndiceDispositivoInRic keep whatever values the caller passed in.
        /// </summary>
        private byte CheckRadioChiaveInRicevitore(Tag_RAM_Globale _ram, int IDChiave, ref string IDRicevitoreRicevitore, ref byte TipoDispositivo, ref byte IndiceDispositivoInRic)
        {
            byte retVal = 0;
            string tmpSentenceReceived = "";
            IDRicevitoreRicevitore = "";

            // The panel's serial is compared as a string with the one rebuilt from the three
            // receiver bytes. The comparison is ordinal and case-sensitive.
            string CodiceChiaveInPlantDesign = _ram.SerialNumber_Key_Acquisite[IDChiave];

            //Scorro sui ricevitori a partire dal piu' basso
            for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
            {
                //scorro su ogni bit del byte
                for (byte i = 0; i < 8; i++)
                {
                    //Se il ricevitore "i" e' configurato NEL DPR
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i) && (i + (8 * j) < general.MAX_NUM_PROXI))
                    {
                        //Scorro le chiavi di quel dispositivo
                        for (byte z = 0; z < general.MAX_NUM_SENSORI_RICEVITORE; z++)
                        {
                            // A slot is treated as empty when any of its three serial bytes is
                            // 0xFF, and it is skipped.
                            if ((_ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN1 != 0xFF) &&
                                (_ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN2 != 0xFF) &&
                                (_ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN3 != 0xFF))
                            {
                                //Recupero codice
                                tmpSentenceReceived = _ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN1.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                    _ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN2.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                    _ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN3.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0');

                                if (CodiceChiaveInPlantDesign == tmpSentenceReceived)
                                {
                                    retVal = 1; // E' StateVirtualKey nel ricevitore
                                    IDRicevitoreRicevitore = (i + (8 * j)).ToString();
                                    IndiceDispositivoInRic = z;
                                    TipoDispositivo = Costanti.DeviceRadio.StateVirtualKey;
                                    // This break leaves only the slot loop. The receiver loops
                                    // keep going, so a match in a later receiver overwrites the
                                    // output values and the last match wins.
                                    break;
                                }

                            }
                        }
                    }
                }
            }

            if (retVal == 0)
            {
                //Scorro sui ricevitori a partire dal piu' basso
                for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
                {
                    //scorro su ogni bit del byte
                    for (byte i = 0; i < 8; i++)
                    {
                        //Se il ricevitore "i" e' configurato NEL DPR
                        if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i) &&
                            (i + (8 * j) < general.MAX_NUM_PROXI))
                        {
                            //Scorro le chiavi di quel dispositivo
                            for (byte z = 0; z < general.MAX_NUM_SENSORI_RICEVITORE; z++)
                            {
                                if ((_ram._Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN1 != 0xFF) &&
                                    (_ram._Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN2 != 0xFF) &&
                                    (_ram._Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN3 != 0xFF))
                                {
                                    //Recupero codice
                                    tmpSentenceReceived = _ram._Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN1.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                        _ram._Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN2.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                        _ram._Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN3.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0');

                                    if (CodiceChiaveInPlantDesign == tmpSentenceReceived)
                                    {
                                        retVal = 1; // E' StateVirtualKey nel ricevitore
                                        IDRicevitoreRicevitore = (i + (8 * j)).ToString();
                                        IndiceDispositivoInRic = z;
                                        // The search is the same as the one above, run on the
                                        // _Ricevitore_viaradio copy. A match here is reported as
                                        // ProGo.
                                        TipoDispositivo = Costanti.DeviceRadio.ProGo;
                                        break;
                                    }

                                }
                            }
                        }
                    }
                }
            }

            if (retVal == 0)
            {
                //Scorro sui ricevitori a partire dal piu' basso
                for (int j = 0; j < _ram._ConfigTastiere_viaradio.Length; j++)
                {
                    //scorro su ogni bit del byte
                    for (byte i = 0; i < 8; i++)
                    {
                        //Se il ricevitore "i" e' configurato NEL DPR
                        if (myLib.general.IsBitSet(_ram._ConfigTastiere_viaradio[j], i))
                        {
                            //Scorro le chiavi di quel dispositivo
                            for (byte z = 0; z < general.MAX_NUM_SENSORI_RICEVITORE; z++)
                            {
                                if ((_ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN1 != 0xFF) &&
                                (_ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN2 != 0xFF) &&
                                (_ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN3 != 0xFF))
                                {
                                    //Recupero codice
                                    tmpSentenceReceived = _ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN1.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                    _ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN2.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                    _ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN3.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0');

                                    if (CodiceChiaveInPlantDesign == tmpSentenceReceived)
                                    {
                                        retVal = 1; // E' StateVirtualKey nel ricevitore
                                        IDRicevitoreRicevitore = (i + (8 * j)).ToString();
                                        IndiceDispositivoInRic = z;
                                        TipoDispositivo = Costanti.DeviceRadio.Tastiera;
                                        break;
                                    }

                                }
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        private byte CheckRadioChiaveIsViaradio(Tag_RAM_Globale _ram, int IDChiave)
        {
            // Bit 7 of the key option word marks a key added over radio.
            return Convert.ToByte(_ram.Chiavi[IDChiave].opzioni.byte_opzioni.IsBitSet16(7) ? 1 : 0);
        }

        /// <summary>
        /// Finds the radio interfaces and expanders, then reads every receiver whose bit is set.
        /// Returns false if any step fails or throws.
        /// </summary>
        private bool CaricaDatiRicevitori_RadioChiavi(ref Tag_RAM_Globale _ram, ref Label MyLbl)
        {
            bool retVal = true;
            bool res = true;
            try
            {
                //Prima trovo le interfacce radio
                Comm e = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain); //TEORICAMENTE andrebbe aperto per intero ma cosi si velocizza tra frmprog e comm.cs
                if (e.FindRadioInterface(ref _ram, ref toolStripProgressBar1))
                {
                    //Se ho trovato interfacce radio allora devo verificare se sono espansioni o meno
                    if (!e.FindRadioExpander(ref _ram, ref toolStripProgressBar1))
                    {
                        // When the interface or expander search fails, the connection is closed
                        // and no receiver is read.
                        e.ChiudiConnessione();
                        res = false;
                    }
                }
                else
                {
                    e.ChiudiConnessione();
                    res = false;
                }

                if (res)
                {
                    System.Threading.Thread.Sleep(1000); //DEVO ATTENDERE ALTRIMENTI IL RICEVITORE NON ASCOLTA 
                    //Per ogni interfaccia radio leggo i seriali dei ricevitori
                    uint n;
                    n = 0;

                    // Packs up to four Radiointerfaces bytes into a 32-bit mask, lowest byte
                    // first. For example, {0x05, 0x01} gives 0x0105, which means receivers 0, 2
                    // and 8. Any other length leaves n at 0, so no receiver is read.
                    if (_ram.Radiointerfaces.Length == 1)
                    {
                        n = Convert.ToUInt32(_ram.Radiointerfaces[0]);
                    }
                    if (_ram.Radiointerfaces.Length == 2)
                    {
                        n = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8));
                    }
                    if (_ram.Radiointerfaces.Length == 3)
                    {
                        n = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16));
                    }
                    if (_ram.Radiointerfaces.Length == 4)
                    {
                        // The explicit uint casts keep a shift by 24 with the top bit set from
                        // producing a negative int. Convert.ToUInt32 would reject that value.
                        n = (uint)_ram.Radiointerfaces[0] | ((uint)_ram.Radiointerfaces[1] << 8) | ((uint)_ram.Radiointerfaces[2] << 16) | ((uint)_ram.Radiointerfaces[3] << 24);
                    }

                    // Only receivers below MAX_NUM_PROXI are read, even if higher bits in the mask
                    // are set.
                    for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                    {
                        if (myLib.general.IsBitSet32(n, i))
                        {
                            MyLbl.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 161, true) + " " + (i + 1).ToString() + " ... ";
                            // DoEvents lets the label repaint during the long synchronous read.
                            Application.DoEvents();
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            // A failed receiver closes the connection and marks the result false,
                            // but the loop still goes on to the next set bit.
                            if (!e.LeggiRicevitore_ALL(ref _ram, i, ref toolStripProgressBar1))
                            {
                                e.ChiudiConnessione();
                                retVal = false;
                            }
                        }
                    }
                }


            }
            catch
            {
                // Any exception blanks the progress label and reports failure to the caller.
                MyLbl.Text = "";
                retVal = false;
            }

            return retVal;

        }

        /// <summary>
        /// Reads the keys, their descriptions, and the enabled, acquired and serial tables into
        /// _ram. Descriptions are read only after the keys are read successfully.
        /// </summary>
        private bool CaricaDatiChiavi(ref Tag_RAM_Globale _ram)
        {
            bool res = true;

            try
            {

                bool LeggiUsrKey = true;
                bool LeggiUsrKeyAcq = true;
                bool LeggiSNKeyAcq = true;

                //Leggo le chiavi
                Comm e = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain); //TEORICAMENTE andrebbe aperto per intero ma cosi si velocizza tra frmprog e comm.cs

                //Leggo le chiavi per sapere se sono ViaRadio e Configurate 
                if (e.LeggiChiavi(ref _ram, 65535, ref toolStripProgressBar1))
                {
                    //Leggo le Descrizioni solo se ho letto le chiavi
                    if (!e.LeggiDescrizioniChiavi(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        e.ChiudiConnessione();
                        res = false;
                    }

                    LeggiUsrKey = e.LeggiUserKeyEnabled(ref _ram);
                    LeggiUsrKeyAcq = e.LeggiUserKeyAcquisite(ref _ram);
                    LeggiSNKeyAcq = e.LeggiSeralNumberKeyAcquisite(ref _ram);

                    // This overwrites the result of the description read. The return value
                    // reflects only the enabled, acquired and serial reads.
                    res = (LeggiUsrKey && LeggiUsrKeyAcq && LeggiSNKeyAcq);
                }
                else
                {
                    e.ChiudiConnessione();
                    res = false;
                }
                e = null;
            }
            catch
            {
                // Any exception during the reads is reported only as false.
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Full refresh of the key grid: panel firmware, then receivers, then keys. Each step runs
        /// only if the previous one succeeded, and the grid is rebuilt at the end.
        /// </summary>
        private void btnLetturaDati_Radiocomandi_Click(object sender, EventArgs e)
        {
            try
            {
                byte isInRic = 0;
                byte isViaRadio = 0;
                byte isInConfigurazione = 0;

                byte TipDisp = 0;
                byte IndisDispInRic = 0;
                string IDRicevitoreRicevitore = "";
                bool res = false;

                //Inizializzo
                general.InizializzaRicevitori(ref _ram.Ricevitore_viaradio);


                Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                this.Cursor = Cursors.WaitCursor;
                // Operations are disabled for the whole read. Every exit path below calls
                // AbilitaDisabilitaOperazioni(0) to enable them again.
                AbilitaDisabilitaOperazioni(1);

                //Step 1 - Leggo firmware per verificare se dispongo di una centrale abilitata
                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    // If the firmware check fails, the UI is restored and the connection closed
                    // before returning. Nothing else is read.
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    Com.ChiudiConnessione();
                    return;
                }

                //Step 2 - Leggo il firmware dei ricevitori via radio o via dati
                lblOperazioneRadiocomandi.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144, true);
                Application.DoEvents();
                res = CaricaDatiRicevitori_RadioChiavi(ref _ram, ref lblOperazioneRadiocomandi);

                //Step 3 - Leggo dati chiavi e descrizioni
                if (res)
                {
                    lblOperazioneRadiocomandi.Text = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 100, true);
                    Application.DoEvents();
                    res = CaricaDatiChiavi(ref _ram);

                    //Riempio grid
                    if (res)
                    {
                        // Rows are cleared before refilling, so indices line up with key numbers
                        // from 0 to MAX_NUM_CHIAVI - 1.
                        UDListaOggetti_Radiocomandi.Rows.Clear();

                        for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
                        {
                            //Verifico se la chiave e' abilitata
                            isInConfigurazione = CheckChiaveIsEnabled(_ram, i);

                            //Verifico se la chiave e' stata inserita per via radio
                            isViaRadio = CheckRadioChiaveIsViaradio(_ram, i);

                            //Verifico se la chiave e' nel ricevitore
                            TipDisp = 0;
                            IndisDispInRic = 0;
                            isInRic = CheckRadioChiaveInRicevitore(_ram, i, ref IDRicevitoreRicevitore, ref TipDisp, ref IndisDispInRic);

                            // The value order must match the column order of the data source. The
                            // three numeric flags are read back by name (_CONFIGURAZIONE_VAL and
                            // the others) when colouring rows.
                            UDListaOggetti_Radiocomandi.Rows.Add(new object[] {
                                TipDisp,
                                i,
                                _ram.Descrizioni.chiavi[i].descrizione,
                                (isInConfigurazione == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                (isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                (isInRic == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                isInConfigurazione,
                                isViaRadio,
                                isInRic,
                                IndisDispInRic,
                                IDRicevitoreRicevitore,
                                (isWarningObject_Radocomandi(isInConfigurazione, isViaRadio, isInRic)) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true)
                            });
                        }
                    }

                    //Controllo righe e coloro di rosso e metto la spunta
                    for (byte i = 0; i < GridListaOggetti_Radiocomandi.Rows.Count; i++)
                    {
                        // Colouring is recomputed from the stored numeric cells, not from the
                        // local variables. It therefore reflects every row.
                        if (isWarningObject_Radocomandi(Convert.ToByte(GridListaOggetti_Radiocomandi.Rows[i].Cells["_CONFIGURAZIONE_VAL"].Value), Convert.ToByte(GridListaOggetti_Radiocomandi.Rows[i].Cells["_VIA_RADIO_VAL"].Value), Convert.ToByte(GridListaOggetti_Radiocomandi.Rows[i].Cells["_RICEVITORE_VAL"].Value)))
                        {
                            GridListaOggetti_Radiocomandi.Rows[i].CellAppearance.BackColor = Color.Red;

                        }
                        else
                        {
                            // Rows without a mismatch have their check cell disabled, so only red
                            // rows can be ticked.
                            GridListaOggetti_Radiocomandi.Rows[i].Cells["_SPUNTA"].Activation = Activation.Disabled;
                        }
                    }

                }

                // This runs even when a read step failed, so the controls come back and the label
                // clears either way.
                AbilitaDisabilitaOperazioni(0);
                lblOperazioneRadiocomandi.Text = "";
                Application.DoEvents();
                this.Cursor = Cursors.Default;
            }
            catch
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                lblOperazioneRadiocomandi.Text = "";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The arguments are configured, via radio and in receiver, each 0 or 1. Warning cases:
        /// 0-0-1, 0-1-0, 0-1-1, 1-0-1 and 1-1-0. No warning for 0-0-0, 1-0-0 and 1-1-1, or for any
        /// value other than 0 or 1.
        /// </summary>
        private bool isWarningObject_Radocomandi(byte isInConf, byte isViaRadio, byte isInRicevitore)
        {
            bool retVal = false;

            if (isInConf == 0 && isViaRadio == 0 && isInRicevitore == 1)
            {
                retVal = true;

            }
            else if (isInConf == 0 && isViaRadio == 1 && isInRicevitore == 0)
            {
                retVal = true;
            }
            else if (isInConf == 0 && isViaRadio == 1 && isInRicevitore == 1)
            {
                retVal = true;
            }
            else if (isInConf == 1 && isViaRadio == 0 && isInRicevitore == 1)
            {
                retVal = true;
            }
            else if (isInConf == 1 && isViaRadio == 1 && isInRicevitore == 0)
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }

            return retVal;

        }

        private void GridListaOggetti_Radiocomandi_ClickCellButton(object sender, CellEventArgs e)
        {
        }

        private byte CheckSondaInCFG(Tag_RAM_Globale _ram, byte Sonda)
        {
            // Probe Sonda is configured when its bit is set in the 16-bit temperature sensor mask.
            return Convert.ToByte(_ram.DevPresenti.SensoriTemperatura.IsBitSet16(Sonda) ? 1 : 0);
        }

        /// <summary>
        /// A receiver slot belongs to the probe when it is mapped as a temperature sensor and its
        /// second terminal equals the probe index. Only Ricevitore_viaradio is searched.
        /// </summary>
        private byte CheckSondaInRicevitore(Tag_RAM_Globale _ram, byte Sonda, ref string IDRicevitoreRicevitore)
        {
            byte retVal = 0;
            IDRicevitoreRicevitore = "";

            //Scorro sui ricevitori a partire dal piu' basso
            for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
            {
                //scorro su ogni bit del byte
                for (byte i = 0; i < 8; i++)
                {
                    //Se il ricevitore "i" e' configurato NEL DPR
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i) && (i + (8 * j) < general.MAX_NUM_PROXI))
                    {
                        //Scorro i sensori di quel dispositivo
                        for (byte z = 0; z < (general.MAX_NUM_SENSORI_RICEVITORE); z++)
                        {
                            if ((_ram.Ricevitore_viaradio[i + (8 * j)].prg_sensori_ricevitore[z].data4 == (byte)Costanti.QualeSensoreMappo.Temperatura && _ram.Ricevitore_viaradio[i + (8 * j)].associazioni_terminali[z].Terminale2 == Sonda))
                            {
                                retVal = 1; // E' Sonda nel ricevitore
                                IDRicevitoreRicevitore = (i + (8 * j)).ToString();
                                // This leaves only the slot loop. A later receiver holding the
                                // same probe overwrites the receiver ID.
                                break;
                            }
                        }
                    }
                }
            }

            return retVal;

        }

        private byte CheckSondaIsViaradio(Tag_RAM_Globale _ram, byte Sens, ref string IDRicevitoreCentrale)
        {
            IDRicevitoreCentrale = "";

            byte retVal = Convert.ToByte(_ram.SensoreTemperaturaViaRadio[Sens].is_wireless ? 1 : 0);

            //Se la sonda e' viaradio allora recupero il dispositivo della centrale che la gestisce
            if (_ram.SensoreTemperaturaViaRadio[Sens].is_wireless)
            {
                // For a wireless probe, the central-side ID is the reader that handles it.
                // Otherwise it stays empty.
                IDRicevitoreCentrale = _ram.SensoreTemperaturaViaRadio[Sens].lettore.ToString();
            }

            return retVal;
        }

        /// <summary>
        /// Reads configured probes, then their state, then their wireless device data, then their
        /// descriptions. Each read runs only if the earlier ones succeeded.
        /// </summary>
        private bool CaricaDatiSonde(ref Tag_RAM_Globale _ram)
        {
            bool res = true;

            try
            {

                bool LeggiState = true;
                bool LeggiDesc = true;

                Comm e = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                //Leggo le sonde per vedere quali sono configurate
                bool tmpres = e.LeggiSensoriTemperaturaConfigurati(ref _ram);

                if (tmpres)
                {
                    //Leggo lo State delle sonde per vedere quali sono presenti
                    LeggiState = e.LeggiSondeTermiche(ref _ram, 65535, ref toolStripProgressBar1);
                }

                if (tmpres & LeggiState)
                {
                    //Leggo il WLSDevice da ogni sonda per vedere quali sono Viaradio
                    LeggiDesc = e.LeggiWLSDevice_SondeTermiche(ref _ram);
                }

                if (tmpres & LeggiState & LeggiDesc)
                {
                    //Leggo le Descrizioni solo se ho letto le sonde
                    e.LeggiDescrizioniSensoriTemperatura(ref _ram, 65535, ref toolStripProgressBar1);
                }

                e = null;
                // The description read is not part of the result. A failed description read still
                // returns true.
                res = (tmpres && LeggiState && LeggiDesc);

            }
            catch
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Lighter reload for one probe. It skips the state and description reads and keeps the
        /// receiver data already in _ram.
        /// </summary>
        private bool CaricaDatiSonda(ref Tag_RAM_Globale _ram)
        {
            bool res = true;

            try
            {

                bool LeggiDesc = true;

                Comm e = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                //Leggo le sonde per vedere quali sono configurate
                bool tmpres = e.LeggiSensoriTemperaturaConfigurati(ref _ram);

                if (tmpres)
                {
                    //Leggo il WLSDevice da ogni sonda per vedere quali sono Viaradio
                    LeggiDesc = e.LeggiWLSDevice_SondeTermiche(ref _ram);
                }

                e = null;
                res = (tmpres && LeggiDesc);

            }
            catch
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Full refresh of the probe grid, in the same order as the key grid. Receivers here are
        /// loaded by CaricaDatiRicevitori.
        /// </summary>
        private void btnLetturaDati_Sonde_Click(object sender, EventArgs e)
        {

            try
            {
                byte isInRic = 0;
                byte isViaRadio = 0;
                byte isInConfigurazione = 0;

                string IDRicevitoreCentrale = "";
                string IDRicevitoreRicevitore = "";

                Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                this.Cursor = Cursors.WaitCursor;
                AbilitaDisabilitaOperazioni(1);

                //Step 1 - Leggo firmware per verificare se dispongo di una centrale abilitata
                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    Com.ChiudiConnessione();
                    return;
                }

                //Step 2 - Leggo il firmware dei ricevitori via radio o via dati
                lblOperazioneSonde.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144, true);
                Application.DoEvents();
                bool res = CaricaDatiRicevitori(ref _ram, ref lblOperazioneSonde);

                //Step 3 - Leggo dati sonde
                if (res)
                {
                    lblOperazioneSonde.Text = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 101, true);
                    Application.DoEvents();
                    res = CaricaDatiSonde(ref _ram);

                    //Riempio grid
                    if (res)
                    {
                        // Rows are cleared so that row index matches probe number, from 0 to
                        // MAX_NUM_SONDATERMICA - 1.
                        UDListaOggetti_Sonde.Rows.Clear();

                        for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                        {
                            //Verifico se la sonda e' configurata
                            isInConfigurazione = CheckSondaInCFG(_ram, i);

                            //Verifico se la sonda e' stata inserita per via radio e la configuro
                            isViaRadio = CheckSondaIsViaradio(_ram, i, ref IDRicevitoreCentrale);

                            //Verifico se la sonda e' nel ricevitore
                            isInRic = CheckSondaInRicevitore(_ram, i, ref IDRicevitoreRicevitore);

                            UDListaOggetti_Sonde.Rows.Add(new object[] {
                                "S",
                                (i).ToString(),
                                _ram.Descrizioni.sondatermica[i].descrizione,
                                (isInConfigurazione == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                (isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                (isInRic == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                isInConfigurazione,
                                isViaRadio,
                                isInRic,
                                IDRicevitoreCentrale,
                                IDRicevitoreRicevitore,
                                (isWarningObject(isInConfigurazione, isViaRadio, isInRic)) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true)
                            });

                        }
                    }

                    //Controllo righe e coloro di rosso e metto la spunta
                    for (byte i = 0; i < GridListaOggetti_Sonde.Rows.Count; i++)
                    {
                        if (isWarningObject(Convert.ToByte(GridListaOggetti_Sonde.Rows[i].Cells["_CONFIGURAZIONE_VAL"].Value), Convert.ToByte(GridListaOggetti_Sonde.Rows[i].Cells["_VIA_RADIO_VAL"].Value), Convert.ToByte(GridListaOggetti_Sonde.Rows[i].Cells["_RICEVITORE_VAL"].Value)))
                        {
                            GridListaOggetti_Sonde.Rows[i].CellAppearance.BackColor = Color.Red;

                        }
                        else
                        {
                            // Matching rows get their check cell disabled. Red rows stay editable.
                            GridListaOggetti_Sonde.Rows[i].Cells["_SPUNTA"].Activation = Activation.Disabled;
                        }
                    }

                }

                AbilitaDisabilitaOperazioni(0);
                lblOperazione.Text = "";
                Application.DoEvents();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // On any exception, the UI is restored and the grid is left in whatever state it
                // reached.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                lblOperazione.Text = "";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Reloads one probe row using only the lighter CaricaDatiSonda reads. The receiver match
        /// uses the receiver data left in _ram by the last full read.
        /// </summary>
        private void RicaricaRiga_SondaTermica(byte IDSonda, UltraGridRow MyRow)
        {
            byte isInRic = 0;
            byte isViaRadio = 0;
            byte isInConfigurazione = 0;

            string IDRicevitoreCentrale = "";
            string IDRicevitoreRicevitore = "";

            //Recupero dati
            if (CaricaDatiSonda(ref _ram))
            {
                //Inserisco nuovo valore della riga
                isInConfigurazione = CheckSondaInCFG(_ram, IDSonda);
                // The receiver IDs are reset inside the check methods, so a stale ID does not
                // survive a probe that is no longer found.
                isViaRadio = CheckSondaIsViaradio(_ram, IDSonda, ref IDRicevitoreCentrale);
                isInRic = CheckSondaInRicevitore(_ram, IDSonda, ref IDRicevitoreRicevitore);

                //Modifico riga
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = (isInConfigurazione == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = (isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = (isInRic == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);

                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = isInConfigurazione;
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = isViaRadio;
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = isInRic;
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = IDRicevitoreCentrale;
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = IDRicevitoreRicevitore;
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_SPUNTA"].Value = (isWarningObject(isInConfigurazione, isViaRadio, isInRic)) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true);

                //Controllo riga 
                if (isWarningObject(isInConfigurazione, isViaRadio, isInRic))
                {
                    // As for keys, both colour and edit state are reset so the row reflects the
                    // new result either way.
                    GridListaOggetti_Sonde.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti_Sonde.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.Disabled;
                }
            }
        } 
        //-----------------------------------------------------------//
        private void GridListaOggetti_Sonde_ClickCellButton(object sender, CellEventArgs e)
        {
            // Each row stores three 0/1 flags: configured in the panel (CFG), marked wireless in
            // the panel (ViaRadio) and found in a radio receiver (Ricevitore). The message code
            // suffix lists them in that order, so "ST101" means CFG=1, ViaRadio=0, Ricevitore=1.
            // Combinations with no branch below do nothing when clicked.
            bool Ret_OperazioneOK = false;
            bool Ret_OperazioneOK2 = false;
            Boolean bOperazioneOK = false;

            //COLONNE DELLA GRIGLIA
            Byte cellValue_ID = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
            // These must be the numeric _VAL columns, not the translated text columns. The branch
            // selection below depends on them, so RicaricaRiga_SondaTermica has to keep both sets
            // of columns in step.
            Byte cellValue_CFG = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
            Byte cellValue_ViaRadio = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
            Byte cellValue_Ricevitore = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
            string cellValue_IDRicevitore_Centrale;
            string cellValue_IDRicevitore_Ricevitore;
            cellValue_IDRicevitore_Centrale = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
            cellValue_IDRicevitore_Ricevitore = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);

            // Found only in a receiver: the probe is added to the configured bitmask and marked
            // wireless on that receiver, and both tables are written.
            if (cellValue_CFG == 0 & cellValue_ViaRadio == 0 & cellValue_Ricevitore == 1)
            {
                // The non-short-circuit & means the dialog always appears before the receiver ID
                // is checked. An empty ID skips the change, which also keeps Convert.ToByte from
                // throwing on "".
                if (MessageBox.Show(this, CompilaMessaggio("ST001"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes &
                    cellValue_IDRicevitore_Ricevitore != "")
                {
                    // The bitmask is handled as 16 bits, so the probe ID is a bit index into that
                    // word.
                    _ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16((UInt16)_ram.DevPresenti.SensoriTemperatura, cellValue_ID, true);
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].tipo = 1;
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].is_wireless = true;
                    // The receiver ID comes from the _ID_RICEVITORE_RICEVITORE cell, which holds
                    // the decimal receiver index m + 8*i found by the scan.
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].lettore = Convert.ToByte(cellValue_IDRicevitore_Ricevitore);

                    // A new Comm is opened for each confirmed correction and closed at the end of
                    // the branch, whether or not the writes succeed.
                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");

                    Ret_OperazioneOK = _myComm.ScriviSensoriTemperaturaConfigurati(_ram);
                    Ret_OperazioneOK2 = _myComm.ScriviWLSDevice_SondeTermiche(ref _ram);

                    // The success message, the row reload and programming OFF happen only when
                    // every write in the branch returned true. If any write fails, the row keeps
                    // its old values.
                    if (Ret_OperazioneOK & Ret_OperazioneOK2)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        // The row is reread from the panel, not from _ram, so the grid shows what
                        // the panel actually accepted.
                        RicaricaRiga_SondaTermica(cellValue_ID, e.Cell.Row);
                    }

                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 0 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 0)
            {
                // Wireless in the panel but absent from every receiver: only the wireless entry is
                // cleared. The configured bitmask is left unchanged because CFG is already 0.
                if (MessageBox.Show(this, CompilaMessaggio("ST010"), "",
                  MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].is_wireless = false;
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].lettore = 0;
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].tipo = 0;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    Ret_OperazioneOK = _myComm.ScriviWLSDevice_SondeTermiche(ref _ram);
                    _myComm.Programmazione_ON_OFF("ON");
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_SondaTermica(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 0 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 1)
            {
                // Wireless and present in a receiver but not configured: only the configured bit
                // is set. The existing wireless entry is kept as is.
                if (MessageBox.Show(this, CompilaMessaggio("ST011"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16((UInt16)_ram.DevPresenti.SensoriTemperatura, cellValue_ID, true);

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    Ret_OperazioneOK = _myComm.ScriviSensoriTemperaturaConfigurati(_ram);
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_SondaTermica(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 1 & cellValue_ViaRadio == 0 & cellValue_Ricevitore == 1)
            {
                // Configured but not marked wireless while a receiver holds it: the wireless entry
                // is linked to that receiver. The same empty-ID guard as in the first branch
                // applies.
                if (MessageBox.Show(this, CompilaMessaggio("ST101"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes &
                    cellValue_IDRicevitore_Ricevitore != "")
                {
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].is_wireless = true;
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].lettore = Convert.ToByte(cellValue_IDRicevitore_Ricevitore);
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].tipo = 1;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    Ret_OperazioneOK = _myComm.ScriviWLSDevice_SondeTermiche(ref _ram);
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_SondaTermica(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 1 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 0)
            {
                // Configured and wireless but no receiver has it: the probe is removed and every
                // setting tied to it goes back to defaults, so a later re-add starts clean.
                if (MessageBox.Show(this, CompilaMessaggio("ST110"), "",
                   MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Clearing the bit alone would leave the old description, flags, hysteresis
                    // and thermostat outputs on the panel, which is why each of them is reset
                    // below.
                    _ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16((UInt16)_ram.DevPresenti.SensoriTemperatura, cellValue_ID, false);

                    //Descrizione
                    _ram.Descrizioni.sondatermica[cellValue_ID].descrizione = myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 118, true) + " " + (cellValue_ID + 1).ToString("000");
                    _ram.sondetemperatura[cellValue_ID].flags = 0;

                    //Isteresi
                    _ram.VettoreIsteresi[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID] = 2;

                    //Codici di risposta Termostati
                    //Termostato estate
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].estate[0] = 0;
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].estate[1] = 0;
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].estate[2] = 0;
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].estate[3] = 0;
                    //Termostato Inverno
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].inverno[0] = 0;
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].inverno[1] = 0;
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].inverno[2] = 0;
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].inverno[3] = 0;

                    //Via Radio - Lettore
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].is_wireless = false;
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].lettore = 0;
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].tipo = 0;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");

                    // The return values of the description and parameter writes are not checked.
                    // Only the last three writes decide success.
                    _myComm.ScriviDescrizioniSensoriTemperatura(ref _ram, cellValue_ID, ref toolStripProgressBar1);
                    _myComm.ScriviSondeTermiche(ref _ram, cellValue_ID, ref toolStripProgressBar1);
                    Ret_OperazioneOK = _myComm.ScriviSensoriTemperaturaConfigurati(_ram);
                    Ret_OperazioneOK2 = _myComm.ScriviWLSDevice_SondeTermiche(ref _ram);
                    // This index must match the slot used above, or a different thermostat's
                    // outputs would be written.
                    bOperazioneOK = _myComm.ScriviUsciteSuTermostati(ref _ram, Convert.ToInt32(general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID), ref toolStripProgressBar1);
                    if (Ret_OperazioneOK & Ret_OperazioneOK2 & bOperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_SondaTermica(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
        }
        //---------------------------------------------//

        //-----------------------------------------------------------//
        private byte CheckTapparellaInCFG(general.Tag_RAM_Globale _ram, byte Tapparella)
        {
            // Returns 1 when the shutter's bit is set in the 32-bit configured bitmask, otherwise
            // 0. The grid stores these values as _CONFIGURAZIONE_VAL.
            return Convert.ToByte(myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Tapparella) ? 1 : 0);
        }
        /// <summary>
        /// Scans every receiver enabled in Radiointerfaces for a sensor slot bound to this shutter.
        /// It returns 1 when one is found and puts the receiver index, as a decimal string, in
        /// IDRicevitoreRicevitore. The ID is "" when none is found.
        /// </summary>
        private byte CheckTapparellaInRicevitore(general.Tag_RAM_Globale _ram, byte Tapparella, ref string IDRicevitoreRicevitore)
        {
            byte valore = 0;
            IDRicevitoreRicevitore = "";
            for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
            {
                for (byte m = 0; m < 8; m++)
                {
                    // Each byte of Radiointerfaces holds eight receivers, so bit m of byte i is
                    // receiver m + 8*i. For example, i=1 and m=3 gives receiver 11.
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], m))
                    {
                        //Verifico i sensori che ci sono nella centrale
                        if((m + (8*i)) < general.MAX_NUM_PROXI)
                        {
                            for (byte k = 0; k < general.MAX_NUM_SENSORI_RICEVITORE; k++)
                            {
                                // A slot counts as a shutter when the low nibble of data4 is 15
                                // and the low nibble of data5 is 1. The smoke-fog scan uses the
                                // same test with 4. Terminale2 then holds the device index.
                                if (Convert.ToByte(_ram.Ricevitore_viaradio[m + (8 * i)].prg_sensori_ricevitore[k].data4 & 15) == 15 & Convert.ToByte(_ram.Ricevitore_viaradio[m + (8 * i)].prg_sensori_ricevitore[k].data5 & 15) == 1)
                                    if (_ram.Ricevitore_viaradio[m + (8 * i)].associazioni_terminali[k].Terminale2 == Tapparella)
                                    { valore = 1; IDRicevitoreRicevitore = Convert.ToString(m + (8 * i)); break; }
                            }
                        }
                    }
                }
            }
            return valore;
        }
        /// <summary>
        /// Returns the panel's own wireless flag. The receiver ID is filled only when that flag is
        /// set, and "" otherwise.
        /// </summary>
        private byte CheckTapparellaIsViaradio(general.Tag_RAM_Globale _ram, byte Tapparella, ref string IDRicevitoreCentrale)
        {
            IDRicevitoreCentrale = "";
            byte valore = Convert.ToByte(_ram.TapparelleViaRadio[Tapparella].is_wireless ? 1 : 0);
            if (_ram.TapparelleViaRadio[Tapparella].is_wireless) { IDRicevitoreCentrale = _ram.TapparelleViaRadio[Tapparella].lettore.ToString(); }
            return valore;
        }
        /// <summary>
        /// Full shutter read for the whole grid. Each step runs only if the previous ones
        /// succeeded, and any exception is reported as false.
        /// </summary>
        private bool CaricaDatiTapparelle(ref general.Tag_RAM_Globale _ram)
        {
            bool bOperazioneOK = true;
            try
            {
                Boolean Operazione_OK1 = true;
                Boolean Operazione_OK2 = true;
                Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                Boolean Op_abilitaSalva = _myComm.LeggiTapparelleConfigurate(ref _ram);
                // Parameters are read only if the configured bitmask was read.
                if (Op_abilitaSalva) { Operazione_OK1 = _myComm.LeggiTapparelle(ref _ram, 65535, ref toolStripProgressBar1); }   //Leggo i parametri di funzionamento
                if (Op_abilitaSalva & Operazione_OK1) { Operazione_OK2 = _myComm.LeggiWLSDevice_Tapparelle(ref _ram); }       //via radio
                // The result of the description read does not affect the return value, so a failed
                // read can leave old descriptions while the method still reports success.
                if (Op_abilitaSalva & Operazione_OK1 & Operazione_OK2) { _myComm.LeggiDescrizioniTapparelle(ref _ram, 65535, ref toolStripProgressBar1); }   //Leggo le descrizioni
                _myComm = null;
                bOperazioneOK = (Op_abilitaSalva & Operazione_OK1 & Operazione_OK2);
            }
            catch
            {
                bOperazioneOK = false;
            }
            return bOperazioneOK;
        }
        /// <summary>
        /// Light reread for a single row: only the configured bitmask and the wireless table. Those
        /// are all that the three flags depend on.
        /// </summary>
        private bool CaricaDatiTapparella(ref general.Tag_RAM_Globale _ram)
        {
            bool bOperazioneOK = true;
            try
            {
                Boolean Operazione_OK1 = true;
                Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                Boolean Op_abilitaSalva = _myComm.LeggiTapparelleConfigurate(ref _ram);
                if (Op_abilitaSalva) { Operazione_OK1 = _myComm.LeggiWLSDevice_Tapparelle(ref _ram); }       //via radio
                _myComm = null;
                bOperazioneOK = (Op_abilitaSalva & Operazione_OK1);
            }
            catch
            {
                bOperazioneOK = false;
            }
            return bOperazioneOK;
        }
        /// <summary>
        /// Rebuilds the shutter grid from the panel. Controls are disabled and the wait cursor is
        /// shown until the end, including on error.
        /// </summary>
        private void btnLetturaDati_Tapparelle_Click(object sender, EventArgs e)
        {
            try
            {
                Byte cellValueStatoTapparella = 0;
                Byte cellValueStatoViaRadio = 0;
                Byte cellValueStatoRicevitore = 0;
                string cellValueIdRicevitoreCentrale = "";
                string cellValueIdRicevitoreRicevitore = "";

                Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                AbilitaDisabilitaOperazioni(1);

                //Leggo revisione firm centrale per verificare che sia corretto leggere tutte le informazioni
                if (_myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false) { AbilitaDisabilitaOperazioni(0); this.Cursor = System.Windows.Forms.Cursors.Default; _myComm.ChiudiConnessione(); return; }

                lblOperazioneTapparelle.Text = myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 144, true);   //Lettura dati            
                // DoEvents lets the status label repaint before the long serial reads block the UI
                // thread.
                Application.DoEvents();
                // Receivers are loaded first because CheckTapparellaInRicevitore reads
                // Ricevitore_viaradio and Radiointerfaces from _ram.
                if (CaricaDatiRicevitori(ref _ram, ref lblOperazioneTapparelle))
                {
                    lblOperazioneTapparelle.Text = myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 100, true);
                    Application.DoEvents();
                    if (CaricaDatiTapparelle(ref _ram))
                    {
                        // Rows are added to the data source behind the grid. The colouring loop
                        // then walks the grid rows bound to it.
                        UDListaOggetti_Tapparelle.Rows.Clear();  //Pulisco tutte le righe della griglia
                        for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                        {
                            cellValueStatoTapparella = CheckTapparellaInCFG(_ram, i);
                            cellValueStatoViaRadio = CheckTapparellaIsViaradio(_ram, i, ref cellValueIdRicevitoreCentrale);
                            cellValueStatoRicevitore = CheckTapparellaInRicevitore(_ram, i, ref cellValueIdRicevitoreRicevitore);

                            // The argument order must match the data source columns: type, ID,
                            // description, three translated flags, three numeric flags, the two
                            // receiver IDs, then the check-box text.
                            UDListaOggetti_Tapparelle.Rows.Add("TAP",                                                                       //Tipo (TAP / SEN)
                                                       Convert.ToString(i),                                                            //Colonna ID
                                                       _ram.Descrizioni.tapparelle[i].descrizione,
                                                       (cellValueStatoTapparella == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true), //Colonna CFG
                                                       (cellValueStatoViaRadio == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true), //Colonna ViaRadio
                                                       (cellValueStatoRicevitore == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true), //Colonna Ricevitore Aggiunto
                                                       cellValueStatoTapparella,
                                                       cellValueStatoViaRadio,
                                                       cellValueStatoRicevitore,
                                                       cellValueIdRicevitoreCentrale,
                                                       cellValueIdRicevitoreRicevitore,
                                                       isWarningObject(cellValueStatoTapparella, cellValueStatoViaRadio, cellValueStatoRicevitore) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 150, true)
                                                               );
                        }
                    }
                    //Cerco tutte le righe modificate e le coloro
                    for (Byte i = 0; i < GridListaOggetti_Tapparelle.Rows.Count; i++)
                    {
                        // Mismatched rows are painted red and keep the check cell editable.
                        // Consistent rows get their check cell disabled so no correction can be
                        // started from them.
                        if (isWarningObject(Convert.ToByte(GridListaOggetti_Tapparelle.Rows[i].Cells["_CONFIGURAZIONE_VAL"].Value), Convert.ToByte(GridListaOggetti_Tapparelle.Rows[i].Cells["_VIA_RADIO_VAL"].Value), Convert.ToByte(GridListaOggetti_Tapparelle.Rows[i].Cells["_RICEVITORE_VAL"].Value)))
                        {
                            GridListaOggetti_Tapparelle.Rows[i].CellAppearance.BackColor = Color.Red;
                        }
                        else
                        {
                            GridListaOggetti_Tapparelle.Rows[i].Cells["_SPUNTA"].Activation = Activation.Disabled;
                        }
                    }
                }
                AbilitaDisabilitaOperazioni(0);
                lblOperazione.Text = "";
                Application.DoEvents();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                lblOperazione.Text = "";
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Rereads one shutter from the panel and refreshes both the text and the _VAL cells of its
        /// row. If the read fails, the row is left untouched.
        /// </summary>
        private void RicaricaRiga_Tapparella(byte IDTapparella, UltraGridRow MyRow)
        {
            //Operazioni di legg¡tura
            Byte cellValueStatoTapparella = 0;
            Byte cellValueStatoViaRadio = 0;
            Byte cellValueStatoRicevitore = 0;
            string cellValueIdRicevitoreCentrale = "";
            string cellValueIdRicevitoreRicevitore = "";
            bool bOperazioneOK = false;

            bOperazioneOK = CaricaDatiTapparella(ref _ram);
            if (bOperazioneOK)
            {
                cellValueStatoTapparella = CheckTapparellaInCFG(_ram, IDTapparella);
                cellValueStatoViaRadio = CheckTapparellaIsViaradio(_ram, IDTapparella, ref cellValueIdRicevitoreCentrale);
                cellValueStatoRicevitore = CheckTapparellaInRicevitore(_ram, IDTapparella, ref cellValueIdRicevitoreRicevitore);


                //Aggiorno la griglia
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = (cellValueStatoTapparella == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = (cellValueStatoViaRadio == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = (cellValueStatoRicevitore == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = cellValueStatoTapparella;
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = cellValueStatoViaRadio;
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = cellValueStatoRicevitore;
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = cellValueIdRicevitoreCentrale;
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = cellValueIdRicevitoreRicevitore;
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_SPUNTA"].Value = isWarningObject(cellValueStatoTapparella, cellValueStatoViaRadio, cellValueStatoRicevitore) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 150, true);
                // Unlike the full load, this also resets the colour to white and re-enables or
                // disables the check cell, because the row may have changed state.
                if (isWarningObject(cellValueStatoTapparella, cellValueStatoViaRadio, cellValueStatoRicevitore))
                {
                    GridListaOggetti_Tapparelle.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti_Tapparelle.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.Disabled;
                }
            }
        }
        /// <summary>
        /// Same rules as the temperature probe handler: the code suffix is CFG, ViaRadio,
        /// Ricevitore, and only the five listed combinations act.
        /// </summary>
        private void GridListaOggetti_Tapparelle_ClickCellButton(object sender, CellEventArgs e)
        {
            bool Ret_OperazioneOK = false;
            bool Ret_OperazioneOK2 = false;

            //COLONNE DELLA GRIGLIA
            Byte cellValue_ID = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
            Byte cellValue_CFG = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
            Byte cellValue_ViaRadio = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
            Byte cellValue_Ricevitore = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
            string cellValue_IDRicevitore_Centrale = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
            string cellValue_IDRicevitore_Ricevitore = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);

            // Found only in a receiver: the shutter is configured and linked to that receiver. An
            // empty receiver ID skips the change, even after Yes.
            if (cellValue_CFG == 0 & cellValue_ViaRadio == 0 & cellValue_Ricevitore == 1)
            {
                if (MessageBox.Show(this, CompilaMessaggio("TAP001"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes &
                    cellValue_IDRicevitore_Ricevitore != "")
                {
                    // Shutters use a 32-bit bitmask, unlike the 16-bit probe mask.
                    _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, cellValue_ID, true);
                    _ram.TapparelleViaRadio[cellValue_ID].is_wireless = true;
                    _ram.TapparelleViaRadio[cellValue_ID].lettore = Convert.ToByte(cellValue_IDRicevitore_Ricevitore);
                    _ram.TapparelleViaRadio[cellValue_ID].tipo = 1;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    Ret_OperazioneOK = _myComm.ScriviTapparelleConfigurate(_ram);
                    Ret_OperazioneOK2 = _myComm.ScriviWLSDevice_Tapparelle(ref _ram);

                    if (Ret_OperazioneOK & Ret_OperazioneOK2)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Tapparella(cellValue_ID, e.Cell.Row);
                    }

                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 0 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 0)
            {
                // Wireless in the panel but absent from every receiver: only the wireless entry is
                // cleared.
                if (MessageBox.Show(this, CompilaMessaggio("TAP010"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _ram.TapparelleViaRadio[cellValue_ID].lettore = 0;
                    _ram.TapparelleViaRadio[cellValue_ID].tipo = 0;
                    _ram.TapparelleViaRadio[cellValue_ID].is_wireless = false;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    Ret_OperazioneOK = _myComm.ScriviWLSDevice_Tapparelle(ref _ram);
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Tapparella(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 0 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 1)
            {
                // Only the configured bit is missing, so only the configured bitmask is written.
                if (MessageBox.Show(this, CompilaMessaggio("TAP011"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, cellValue_ID, true);

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    Ret_OperazioneOK = _myComm.ScriviTapparelleConfigurate(_ram);
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Tapparella(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 1 & cellValue_ViaRadio == 0 & cellValue_Ricevitore == 1)
            {
                // Configured but not marked wireless while a receiver holds it: the wireless entry
                // is linked to the receiver found by the scan.
                if (MessageBox.Show(this, CompilaMessaggio("TAP101"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes &
                    cellValue_IDRicevitore_Ricevitore != "")
                {
                    _ram.TapparelleViaRadio[cellValue_ID].is_wireless = true;
                    _ram.TapparelleViaRadio[cellValue_ID].lettore = Convert.ToByte(cellValue_IDRicevitore_Ricevitore);
                    _ram.TapparelleViaRadio[cellValue_ID].tipo = 1;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    Ret_OperazioneOK = _myComm.ScriviWLSDevice_Tapparelle(ref _ram);
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Tapparella(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 1 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 0)
            {
                // Configured and wireless but no receiver has it: the shutter is removed and its
                // description, timings, options and wireless entry go back to defaults.
                if (MessageBox.Show(this, CompilaMessaggio("TAP110"), "",
                   MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, cellValue_ID, false);

                    //Descrizione
                    _ram.Descrizioni.tapparelle[cellValue_ID].descrizione = myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 117, true) + " " + (cellValue_ID + 1).ToString("000");

                    //Parametri 
                    _ram.tapparelle[cellValue_ID].tempo_salita = 12000;
                    _ram.tapparelle[cellValue_ID].tempo_discesa = 12000;
                    _ram.tapparelle[cellValue_ID].tempo_aggiunto_up_dw = 3000;
                    _ram.tapparelle[cellValue_ID].tempo_impulso_veneziana = 250;
                    _ram.tapparelle[cellValue_ID].num_impulsi_veneziana = 4;
                    // A fresh options struct is assigned first, so any option not listed below
                    // also returns to its default value.
                    _ram.tapparelle[cellValue_ID].tapp_options = new general.t_tapp_options();
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_autonomo = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_smart = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_singolo_pulsante = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_singolo_pulsante_long_press = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_senza_pulsanti = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_veneziana = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_1_interruttore_rele = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_2_interruttore_rele = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_1_pulsante_rele = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_2_pulsante_rele = false;

                    //Via Radio - Lettore
                    _ram.TapparelleViaRadio[cellValue_ID].lettore = 0;
                    _ram.TapparelleViaRadio[cellValue_ID].tipo = 0;
                    _ram.TapparelleViaRadio[cellValue_ID].is_wireless = false;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");

                    // The description and parameter writes are not checked. Success depends only
                    // on the bitmask and wireless writes.
                    _myComm.ScriviDescrizioniTapparelle(ref _ram, cellValue_ID, ref toolStripProgressBar1);
                    _myComm.ScriviTapparelle(ref _ram, cellValue_ID, ref toolStripProgressBar1);
                    Ret_OperazioneOK = _myComm.ScriviTapparelleConfigurate(_ram);
                    Ret_OperazioneOK2 = _myComm.ScriviWLSDevice_Tapparelle(ref _ram);
                    if (Ret_OperazioneOK & Ret_OperazioneOK2)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Tapparella(cellValue_ID, e.Cell.Row);
                    }

                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
        }
        //-----------------------------------------------------------//
        //---------------------------------------------//

        private byte CheckNebbiogenoInCFG(general.Tag_RAM_Globale _ram, byte Nebbiogeno)
        {
            // Smoke-fog devices are also tested as a 32-bit bitmask. The stored value is cast to
            // UInt32 first.
            return Convert.ToByte(myLib.general.IsBitSet32((UInt32)_ram.DevPresenti.Nebbiogeni, Nebbiogeno) ? 1 : 0);
        }
        /// <summary>
        /// Same scan as CheckTapparellaInRicevitore, but it matches slots whose data5 low nibble is
        /// 4. Here too the last receiver found wins.
        /// </summary>
        private byte CheckNebbiogenoInRicevitore(general.Tag_RAM_Globale _ram, byte Nebbiogeno, ref string IDRicevitoreRicevitore)
        {
            byte valore = 0;
            IDRicevitoreRicevitore = "";
            for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
            {
                for (byte m = 0; m < 8; m++)
                {
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], m))
                    {
                        //Verifico i sensori che ci sono nella centrale
                        if ((m + (8 * i)) < general.MAX_NUM_PROXI)
                        {
                            for (byte k = 0; k < general.MAX_NUM_SENSORI_RICEVITORE; k++)
                            {
                                if (Convert.ToByte(_ram.Ricevitore_viaradio[m + (8 * i)].prg_sensori_ricevitore[k].data4 & 15) == 15 & Convert.ToByte(_ram.Ricevitore_viaradio[m + (8 * i)].prg_sensori_ricevitore[k].data5 & 15) == 4)
                                    if (_ram.Ricevitore_viaradio[m + (8 * i)].associazioni_terminali[k].Terminale2 == Nebbiogeno)
                                    { valore = 1; IDRicevitoreRicevitore = Convert.ToString(m + (8 * i)); break; }
                            }
                        }
                    }
                }
            }
            return valore;
        }


        /// <summary>
        /// Controlla se il nebbiogeno è presente via radio
        /// </summary>
        /// <param name="_ram"></param>
        /// <param name="Nebbiogeno">Indice Nebbiogeno</param>
        /// <returns> Lo stato del nebbiogeno è  ViaRadio</returns>
        private byte CheckNebbiogenoIsViaradio(general.Tag_RAM_Globale _ram, byte Nebbiogeno, ref string IDRicevitoreCentrale)
        {

            // The out ID is cleared first, because callers reuse the same variable across loop
            // iterations.
            IDRicevitoreCentrale = "";
            // This returns 1 when the generator is wireless and 0 otherwise. The receiver ID is
            // filled in only for wireless entries and is empty otherwise.
            byte tmp = Convert.ToByte(_ram.NebbiogeniViaRadio[Nebbiogeno].is_wireless);
            if (_ram.NebbiogeniViaRadio[Nebbiogeno].is_wireless)
            {
                IDRicevitoreCentrale = _ram.NebbiogeniViaRadio[Nebbiogeno].lettore.ToString();
            }
            return tmp;
        }

        /// <summary>
        /// Legge i dati  relativi ai nebbiogeni ViaRadio
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns>false in caso di errore</returns>
        private bool CaricaDatiNebbiogeni(ref general.Tag_RAM_Globale _ram)
        {
            bool tmp = true;
            try
            {
                bool Answer = true;
                bool Answer1 = true;
                Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                // Each read runs only if the previous one succeeded. The descriptions are read
                // last, and their result does not count toward the return value.
                bool Answer0 = _Comm.LeggiNebbiogeniConfigurati(ref _ram);
                if (Answer0)
                {
                    Answer = _Comm.LeggiNebbiogeni(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                }
                if (Answer0 && Answer)
                {
                    Answer1 = _Comm.LeggiWLSDevice_Nebbiogeni(ref _ram);
                }
                if (Answer0 && Answer && Answer1)
                {
                    _Comm.LeggiDescrizioniNebbiogeni(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                }
                _Comm = null;
                tmp = Answer0 && Answer && Answer1;
            }
            catch
            {
                tmp = false;
            }
            return tmp;
        }

        /// <summary>
        /// Legge i dati  relativi ai nebbiogeni ViaRadio
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns>false in caso di errore</returns>
        private bool CaricaDatiNebbiogeno(ref general.Tag_RAM_Globale _ram)
        {
            bool tmp = true;
            try
            {
                bool Answer = true;
                Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                // This is a lighter reload used after a single-row correction. It refreshes only
                // the configured bits and the wireless table, so receiver data and descriptions
                // stay as last read.
                bool Answer0 = _Comm.LeggiNebbiogeniConfigurati(ref _ram);
                if (Answer0)
                {
                    Answer = _Comm.LeggiWLSDevice_Nebbiogeni(ref _ram);
                }
                _Comm = null;
                tmp = Answer0 && Answer;
            }
            catch
            {
                tmp = false;
            }
            return tmp;
        }

        /// <summary>
        /// Gestione Nebbiogeni (lettura)
        /// </summary>
        private void btnLetturaDati_Nebbiogeni_Click(object sender, System.EventArgs e)
        {
            try
            {

                byte Nebbiogeno_presenteInCFG = 0;
                byte Nebbiogeno_ViaRadio = 0;
                byte Nebbiogeno_ViaCentrale = 0;
                string IDRicevitoreCentrale = "";
                string IDRicevitoreRicevitore = "";


                Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                this.Cursor = Cursors.WaitCursor;
                AbilitaDisabilitaOperazioni(1);
                // Reading stops if the firmware revision cannot be read. Controls and cursor are
                // restored, and the connection is closed.
                if (!_Comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    _Comm.ChiudiConnessione();
                    return;
                }




                lblOperazioneNebbiogeni.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144, true);
                System.Windows.Forms.Application.DoEvents();
                // Receivers are read first, because the "in receiver" flag and its ID come from
                // the receiver data, not from the generator tables.
                if (CaricaDatiRicevitori(ref _ram, ref lblOperazioneNebbiogeni))
                {



                    lblOperazioneNebbiogeni.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 131, true);
                    System.Windows.Forms.Application.DoEvents();
                    if (CaricaDatiNebbiogeni(ref _ram))
                    {
                        UDListaOggetti_Nebbiogeni.Rows.Clear();
                        // Each index is checked against the three sources: configuration bits, the
                        // panel's wireless table, and the receiver registrations.
                        for (byte NebbiogenoTmp = 0; NebbiogenoTmp < general.MAX_NUM_NEBBIOGENI; NebbiogenoTmp++)
                        {
                            Nebbiogeno_presenteInCFG = CheckNebbiogenoInCFG(_ram, NebbiogenoTmp);
                            Nebbiogeno_ViaRadio = CheckNebbiogenoIsViaradio(_ram, NebbiogenoTmp, ref IDRicevitoreCentrale);
                            Nebbiogeno_ViaCentrale = CheckNebbiogenoInRicevitore(_ram, NebbiogenoTmp, ref IDRicevitoreRicevitore);


                            // The cell order must match the grid's column layout. Positions 7–9
                            // are the numeric flags and 10–11 are the receiver IDs that the click
                            // handler reads back.
                            UDListaOggetti_Nebbiogeni.Rows.Add("NEB",
                            NebbiogenoTmp.ToString(),
                            _ram.Descrizioni.nebbiogeno[NebbiogenoTmp].descrizione,
                            Nebbiogeno_presenteInCFG == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                            Nebbiogeno_ViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                            Nebbiogeno_ViaCentrale == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                            Nebbiogeno_presenteInCFG,
                            Nebbiogeno_ViaRadio,
                            Nebbiogeno_ViaCentrale,
                            IDRicevitoreCentrale,
                            IDRicevitoreRicevitore,
                            (isWarningObject(Nebbiogeno_presenteInCFG, Nebbiogeno_ViaRadio, Nebbiogeno_ViaCentrale) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true)));
                        }
                    }
                    // Every row is coloured again here, including rows left from an earlier read
                    // when loading failed. Rows without a warning get a read-only check cell, so
                    // only red rows can be acted on.
                    for (int i = 0; i < GridListaOggetti_Nebbiogeni.Rows.Count; i++)
                    {
                        // The colouring is decided from the hidden numeric columns. The text
                        // columns hold localized yes/no strings.
                        if (isWarningObject(Convert.ToByte(GridListaOggetti_Nebbiogeni.Rows[i].Cells["_CONFIGURAZIONE_VAL"].Value), Convert.ToByte(GridListaOggetti_Nebbiogeni.Rows[i].Cells["_VIA_RADIO_VAL"].Value), Convert.ToByte(GridListaOggetti_Nebbiogeni.Rows[i].Cells["_RICEVITORE_VAL"].Value)))
                        {
                            GridListaOggetti_Nebbiogeni.Rows[i].CellAppearance.BackColor = Color.Red;
                        }
                        else
                        {
                            GridListaOggetti_Nebbiogeni.Rows[i].Cells["_SPUNTA"].Activation = Activation.NoEdit;
                        }
                    }



                }


                AbilitaDisabilitaOperazioni(0);
                lblOperazione.Text = "";
                System.Windows.Forms.Application.DoEvents();
                this.Cursor = Cursors.Default;
            }
            catch (System.Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                lblOperazione.Text = "";
                System.Windows.Forms.Application.DoEvents();
            }
        }

        private void RicaricaRiga_Nebbiogeno(byte IDNebbiogeno, UltraGridRow MyRow)
        {
            byte Nebbiogeno_presenteInCFG = 0;
            byte Nebbiogeno_ViaRadio = 0;
            byte Nebbiogeno_ViaCentrale = 0;
            string IDRicevitoreCentrale = "";
            string IDRicevitoreRicevitore = "";


            // If the reload fails, the row keeps its old values and colour.
            if (CaricaDatiNebbiogeno(ref _ram))
            {
                Nebbiogeno_presenteInCFG = CheckNebbiogenoInCFG(_ram, IDNebbiogeno);
                Nebbiogeno_ViaRadio = CheckNebbiogenoIsViaradio(_ram, IDNebbiogeno, ref IDRicevitoreCentrale);
                Nebbiogeno_ViaCentrale = CheckNebbiogenoInRicevitore(_ram, IDNebbiogeno, ref IDRicevitoreRicevitore);

                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = (Nebbiogeno_presenteInCFG == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true));
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = (Nebbiogeno_ViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true));
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = (Nebbiogeno_ViaCentrale == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true));
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = Nebbiogeno_presenteInCFG;
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = Nebbiogeno_ViaRadio;
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = Nebbiogeno_ViaCentrale;
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = IDRicevitoreCentrale;
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = IDRicevitoreRicevitore;
                GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_SPUNTA"].Value = (isWarningObject(Nebbiogeno_presenteInCFG, Nebbiogeno_ViaRadio, Nebbiogeno_ViaCentrale) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true));


                // Unlike the full read, a reloaded row must also reset the colour to white and
                // relock the check cell when the warning is gone.
                if (isWarningObject(Nebbiogeno_presenteInCFG, Nebbiogeno_ViaRadio, Nebbiogeno_ViaCentrale))
                {
                    GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti_Nebbiogeni.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.NoEdit;
                }
            }
        }
        private void GridListaOggetti_Nebbiogeni_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            bool Answer = false;
            bool Answer1 = false;
            // The flags and IDs come from the hidden value cells of the row, not from the
            // displayed text. They describe the panel as it was when the row was last loaded or
            // reloaded.
            byte IDNebbiogeno = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
            byte Nebbiogeno_presenteInCFG = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
            byte Nebbiogeno_ViaRadio = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
            byte Nebbiogeno_ViaCentrale = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
            string IDRicevitoreCentrale = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
            string IDRicevitoreRicevitore = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);

            // The three flags form a code read as configuration, wireless, receiver; "NEB001"
            // matches 0,0,1. Only the receiver knows this generator, so it is marked present, set
            // wireless and bound to the receiver ID taken from the receiver data.
            if (Nebbiogeno_presenteInCFG == 0 && Nebbiogeno_ViaRadio == 0 && Nebbiogeno_ViaCentrale == 1)
            {
                if (MessageBox.Show(this, this.CompilaMessaggio("NEB001"), "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The receiver ID is empty when the receiver data gave none. Convert.ToByte
                    // below needs a numeric string, so nothing is written without one.
                    if (IDRicevitoreRicevitore != "")
                    {
                        _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, IDNebbiogeno, true);
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].is_wireless = true;
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].lettore = Convert.ToByte(IDRicevitoreRicevitore);
                        // Type 2 is written whenever a generator is bound to a receiver, here and
                        // in the "NEB101" branch.
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].tipo = 2;

                        Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                        // Every write happens between programming mode ON and OFF. The row is
                        // reloaded from the panel while still in programming mode, so the grid
                        // shows what the panel actually stored.
                        _Comm.Programmazione_ON_OFF("ON");
                        Answer = _Comm.ScriviNebbiogeniConfigurati(_ram);
                        Answer1 = _Comm.ScriviWLSDevice_Nebbiogeni(ref _ram);
                        if (Answer && Answer1)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                            RicaricaRiga_Nebbiogeno(IDNebbiogeno, e.Cell.Row);
                        }
                        _Comm.Programmazione_ON_OFF("OFF");
                        _Comm.ChiudiConnessione();
                        _Comm = null;
                    }
                }
            }
            else if (Nebbiogeno_presenteInCFG == 0 && Nebbiogeno_ViaRadio == 1 && Nebbiogeno_ViaCentrale == 0)
            {
                if (MessageBox.Show(this, this.CompilaMessaggio("NEB010"), "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].lettore = 0;
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].tipo = 0;
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].is_wireless = false;

                    Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _Comm.Programmazione_ON_OFF("ON");
                    Answer = _Comm.ScriviWLSDevice_Nebbiogeni(ref _ram);

                    if (Answer)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Nebbiogeno(IDNebbiogeno, e.Cell.Row);
                    }
                    _Comm.Programmazione_ON_OFF("OFF");
                    _Comm.ChiudiConnessione();
                    _Comm = null;
                }
            }
            else if (Nebbiogeno_presenteInCFG == 0 && Nebbiogeno_ViaRadio == 1 && Nebbiogeno_ViaCentrale == 1)
            {
                if (MessageBox.Show(this, this.CompilaMessaggio("NEB011"), "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, IDNebbiogeno, true);
                    Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _Comm.Programmazione_ON_OFF("ON");



                    Answer = _Comm.ScriviNebbiogeniConfigurati(_ram);

                    if (Answer)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Nebbiogeno(IDNebbiogeno, e.Cell.Row);
                    }
                    _Comm.Programmazione_ON_OFF("OFF");
                    _Comm.ChiudiConnessione();
                    _Comm = null;
                }
            }
            else if (Nebbiogeno_presenteInCFG == 1 && Nebbiogeno_ViaRadio == 0 && Nebbiogeno_ViaCentrale == 1)
            {
                if (MessageBox.Show(this, this.CompilaMessaggio("NEB101"), "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (IDRicevitoreRicevitore != "")
                    {
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].is_wireless = true;
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].lettore = Convert.ToByte(IDRicevitoreRicevitore);
                        _ram.NebbiogeniViaRadio[IDNebbiogeno].tipo = 2;

                        Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                        _Comm.Programmazione_ON_OFF("ON");
                        Answer = _Comm.ScriviWLSDevice_Nebbiogeni(ref _ram);
                        if (Answer)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                            RicaricaRiga_Nebbiogeno(IDNebbiogeno, e.Cell.Row);
                        }
                        _Comm.Programmazione_ON_OFF("OFF");
                        _Comm.ChiudiConnessione();
                        _Comm = null;


                    }

                }
            }
            else if (Nebbiogeno_presenteInCFG == 1 && Nebbiogeno_ViaRadio == 1 && Nebbiogeno_ViaCentrale == 0)
            {
                if (MessageBox.Show(this, this.CompilaMessaggio("NEB110"), "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, IDNebbiogeno, false);

                    // The default description uses the index plus one, padded to three digits.
                    // Generator index 4 becomes "... 005".
                    _ram.Descrizioni.nebbiogeno[IDNebbiogeno].descrizione = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 100, true) + " " + (IDNebbiogeno + 1).ToString("000");
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].lettore = 0;
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].tipo = 0;
                    _ram.NebbiogeniViaRadio[IDNebbiogeno].is_wireless = false;



                    Comm _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _Comm.Programmazione_ON_OFF("ON");
                    // The description and generator data are written before the presence bits and
                    // wireless table. Only those last two writes decide success.
                    _Comm.ScriviDescrizioniNebbiogeni(ref _ram, IDNebbiogeno, ref toolStripProgressBar1);
                    _Comm.ScriviNebbiogeni(ref _ram, IDNebbiogeno, ref toolStripProgressBar1);
                    Answer = _Comm.ScriviNebbiogeniConfigurati(_ram);
                    Answer1 = _Comm.ScriviWLSDevice_Nebbiogeni(ref _ram);
                    if (Answer && Answer1)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Nebbiogeno(IDNebbiogeno, e.Cell.Row);
                    }
                    _Comm.Programmazione_ON_OFF("OFF");
                    _Comm.ChiudiConnessione();
                    _Comm = null;
                }
            }
        }
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myForm;
        private IxraVex.frmMain _frmMain;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private UltraDataSource UDListaOggetti;
        private UltraDataSource UDListaOggetti_Sensori;
        private UltraDataSource UDListaOggetti_Radiocomandi;
        private UltraDataSource UDListaOggetti_Sonde;
        private UltraTabControl tabServizio;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabVerificaSireneTastiere;
        private Label lblOperazione;
        private Label lblInfoVerifica1;
        private Label lblInfoVerifica;
        private Button btnLetturaDati;
        private UltraGrid GridListaOggetti;
        private Label lbl_Tab0_Q1;
        private UltraTabPageControl tabVerificaSensori;
        private Label lblOperazioneSensori;
        private Label lblInfoVerifica_Sensori1;
        private Label lblInfoVerifica_Sensori;
        private Button btnLetturaDati_Sensori;
        private UltraGrid GridListaOggetti_Sensori;
        private Label lbl_Tab1_Q1;
        private UltraTabPageControl tabVerificaRadiocomandi;
        private Label lblOperazioneRadiocomandi;
        private Label lblInfoVerifica_Radiocomandi1;
        private Label lblInfoVerifica_Radiocomandi;
        private Button btnLetturaDati_Radiocomandi;
        private UltraGrid GridListaOggetti_Radiocomandi;
        private Label lbl_Tab2_Q1;
        private UltraTabPageControl tabVerificaSonde;
        private Label lblOperazioneSonde;
        private Label lblInfoVerifica_Sonde1;
        private Label lblInfoVerifica_Sonde;
        private Button btnLetturaDati_Sonde;
        private UltraGrid GridListaOggetti_Sonde;
        private Label lbl_Tab3_Q1;
        private UltraTabPageControl tabVerificaTapparelle;
        private Label lblOperazioneTapparelle;
        private Label lblInfoVerifica_Tapparelle1;
        private Label lblInfoVerifica_Tapparelle;
        private Button btnLetturaDati_Tapparelle;
        private UltraGrid GridListaOggetti_Tapparelle;
        private Label lbl_Tab4_Q1;
        private UltraDataSource UDListaOggetti_Tapparelle;
        private UltraTabPageControl tabVerificaNebbiogeni;
        private Label lblOperazioneNebbiogeni;
        private Label lblInfoVerifica_Nebbiogeni1;
        private Label lblInfoVerifica_Nebbiogeni;
        private Button btnLetturaDati_Nebbiogeni;
        private UltraGrid GridListaOggetti_Nebbiogeni;
        private Label lbl_Tab5_Q1;
        private UltraDataSource UDListaOggetti_Nebbiogeni;

        /// <summary>
        /// Only the toolbar background follows the general skin colour; the tab pages keep the
        /// colours set by the designer.
        /// </summary>
        private void ApplicaSkin()
        {
            // Skin_Gen_R, Skin_Gen_G and Skin_Gen_B are cast to int because Color.FromArgb takes
            // int channels; each value must lie in 0..255 or FromArgb throws ArgumentException.
            Color Skin_Gen_c = Color.FromArgb((int)general.Skin_Gen_R, (int)general.Skin_Gen_G, (int)general.Skin_Gen_B);
            toolStrip1.BackColor = Skin_Gen_c;
        }

        /// <summary>
        /// ram is passed by ref, but _ram gets a copy if Tag_RAM_Globale is a struct, so later
        /// writes to _ram would not reach the caller's variable.
        /// </summary>
        public Living_Servizio(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myForm)
        {
            // InitializeComponent must run first because ApplicaSkin, impostalingua and
            // StructToForm all use controls that it creates.
            InitializeComponent();
            ApplicaSkin();

            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _myForm = myForm;

            // This needs _myForm to be assigned first, because the lookup starts from that form.
            _frmMain = general.TrovaFrmMain(_myForm);

            // Label text is set after the fields are stored and before StructToForm runs, so
            // values filled in afterwards are not overwritten by translated default text.
            this.impostalingua();

            // This runs last because it reads the stored global, RAM and customer data into the
            // controls.
            StructToForm();
        }

        private void Living_Servizio_Load(object sender, EventArgs e)
        {


        }
    }
}
