/*
 * Gives the six object lists on the service form one shared column set, then dresses the six grids
 * that show them. Each grid is bound to the data source with the same suffix in
 * InitializeComponent, so the columns added here become the columns of that grid's "RIGHE" band.
 * This method can therefore only run after InitializeComponent has created and bound those
 * controls. The data source keys from the first half are the same strings the layout half looks
 * up. Header text comes from the shared string table held in _DatiGlobali.StringheGlobali.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using System.IO.Ports;
using MasInt = System.Int32;
using TimeSpan = System.TimeSpan;
using String = System.String;
using myLib;
using Personal;
using static System.Net.Mime.MediaTypeNames;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using static myLib.StringheFunct;

namespace Centrale6
{
    public partial class Living_Servizio : System.Windows.Forms.Form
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
            // Clearing drops the columns together with their ReadOnly flags, which is why each
            // read-only column sets its flag again in the statement that adds it. The band key set
            // just above belongs to the band, not to a column, so it is kept.
            UDListaOggetti.Band.Columns.Clear();
            // Type, id and description are read-only. The later columns stay editable, and the
            // tick box column among them is shown as a checkbox further down.
            UDListaOggetti.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            // Add returns the new column, so its ReadOnly flag is set in the same statement. The
            // layout half below sets no edit flags of its own, so these data source flags are the
            // only thing that separates read-only columns from editable ones.
            UDListaOggetti.Band.Columns.Add("_ID").ReadOnly = DefaultableBoolean.True;
            // Description is the first column the user sees, because type and id ahead of it are
            // hidden in the layout half.
            UDListaOggetti.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            // Each visible column (configuration, radio link, receiver) has a matching hidden
            // column with the "_VAL" suffix, added after it. Keep the pairs in step when adding or
            // renaming one.
            UDListaOggetti.Band.Columns.Add("_CONFIGURAZIONE");
            // After the three columns above, configuration sits at position 3. Every column
            // between receiver and tick box is hidden, so each grid shows description,
            // configuration, radio link, receiver and tick box in that order.
            UDListaOggetti.Band.Columns.Add("_VIA_RADIO");
            // Radio link sits at position 4 and stays editable, since no ReadOnly flag is set on
            // it.
            UDListaOggetti.Band.Columns.Add("_RICEVITORE");
            // The "_VAL" columns start at position 6, three places after their partners. A "_VAL"
            // column's position is its partner's position plus 3: configuration at 3 pairs with
            // position 6.
            UDListaOggetti.Band.Columns.Add("_CONFIGURAZIONE_VAL");
            // Position 7, the partner of radio link at position 4.
            UDListaOggetti.Band.Columns.Add("_VIA_RADIO_VAL");
            // Position 8, the partner of receiver at position 5. Like their visible partners, the
            // hidden "_VAL" columns carry no ReadOnly flag.
            UDListaOggetti.Band.Columns.Add("_RICEVITORE_VAL");
            // The two receiver id columns are added here but hidden in every grid below.
            UDListaOggetti.Band.Columns.Add("_ID_RICEVITORE_CENTRALE");
            // This key, like every key here, must match the Hidden lines character for character,
            // because Columns[...] looks columns up by this exact string.
            UDListaOggetti.Band.Columns.Add("_ID_RICEVITORE_RICEVITORE");
            // The tick box column is added last. It is the one editable column that gets a
            // checkbox style in the layout code.
            UDListaOggetti.Band.Columns.Add("_SPUNTA");

            // Same schema as the general list. The six lists are meant to be identical, so a
            // column added to one must be added to all six, together with its layout lines below.
            UDListaOggetti_Sensori.Rows.Clear();
            // The sensor grid's layout lines also ask for "RIGHE". A different key here would
            // break only that grid's lines, not the others.
            UDListaOggetti_Sensori.Band.Key = "RIGHE";
            // Setting the key and clearing the columns are independent, so their order does not
            // matter. Both must still come before the Add calls that follow.
            UDListaOggetti_Sensori.Band.Columns.Clear();
            // Repeat the ReadOnly flags exactly as in the general list, because no line in the
            // layout half makes a column read-only.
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
            // The tick box lands at position 11, so this list also has twelve columns, matching
            // the general list.
            UDListaOggetti_Sensori.Band.Columns.Add("_SPUNTA");

            // Same schema, for the remote-control list.
            UDListaOggetti_Radiocomandi.Rows.Clear();
            // Key for the remote-control list. The GridListaOggetti_Radiocomandi layout lines look
            // it up.
            UDListaOggetti_Radiocomandi.Band.Key = "RIGHE";
            UDListaOggetti_Radiocomandi.Band.Columns.Clear();
            // Same three read-only columns as the other lists, added in the same order.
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
            // Twelfth column. The remote-control grid's checkbox style in the layout half depends
            // on this key.
            UDListaOggetti_Radiocomandi.Band.Columns.Add("_SPUNTA");

            // Same schema, for the probe list.
            UDListaOggetti_Sonde.Rows.Clear();
            // Key for the probe list. The GridListaOggetti_Sonde layout lines look it up.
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
            // The probe list ends with the tick box at position 11, like the lists before it.
            UDListaOggetti_Sonde.Band.Columns.Add("_SPUNTA");

            // Same schema, for the shutter list.
            UDListaOggetti_Tapparelle.Rows.Clear();
            // InitializeComponent creates this data source after the tab pages, but it assigns the
            // shutter grid's DataSource only once both exist. The binding is therefore in place
            // when this line runs.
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
            // The shutter list ends with the same twelfth column as the other lists.
            UDListaOggetti_Tapparelle.Band.Columns.Add("_SPUNTA");

            // Same schema, for the fog-generator list.
            UDListaOggetti_Nebbiogeni.Rows.Clear();
            // Key for the fog-generator list. It too is created late in InitializeComponent, but
            // it is bound before this method can run.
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
            // This is the last schema line. From here on, every lookup assumes that all six bands
            // hold these twelve keys.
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
            // Every caption line passes the same first two arguments to CercaStringa. Only the
            // third one, 163 here, changes from column to column. Captions are fetched again each
            // time the method runs.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 163, true);
            // The visible widths in this grid are 100 for description, 125 for each of the three
            // centred columns and 100 for the tick box. That adds up to 575, against the 700-pixel
            // grid width set in InitializeComponent.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Width = 125;
            // Configuration, radio link and receiver cells are centred. The tick box column gets
            // no alignment setting.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            // Caption 164 is for radio link. The five caption identifiers run from 162 to 166 in
            // column order: description, configuration, radio link, receiver, tick box.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 164, true);
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 125;
            // Centring is set through CellAppearance, so it affects the cell text only. No header
            // alignment is set anywhere in this method.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.TextHAlign = HAlign.Center;
            // Caption 165 is for receiver, the fourth of the five identifiers.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 165, true);
            // Receiver shares the 125 width with configuration and radio link in this grid.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Width = 125;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].CellAppearance.TextHAlign = HAlign.Center;
            // At 100, the tick box is as wide as description. Together they are the narrowest
            // visible columns in this grid.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 100;
            // The checkbox style turns the "_SPUNTA" values into a tick box. The data source
            // column has no explicit type, so the cell values are whatever the filling code
            // stores.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            // Caption 166, the last of the five consecutive identifiers, goes on the tick box. It
            // is set after the style, but the two properties are independent, so their order does
            // not matter.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            // Hidden columns stay in the band and keep their values for code, but the user cannot
            // see them. These are the type, id, the three "_VAL" columns and the two receiver ids.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            // The empty caption for id was set earlier. Caption and Hidden are independent
            // settings, so their order here does not matter.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            // Hiding the three "_VAL" partners, here and on the next two lines, leaves only the
            // visible half of each pair on screen.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            // Both receiver id columns are hidden, in this grid and in the other five.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            // After this line, the general grid shows five columns: description, configuration,
            // radio link, receiver and tick box.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;

            // Sensor grid: same settings as the general grid.
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";
            // InitializeComponent binds this grid to UDListaOggetti_Sensori, so this "RIGHE" band
            // is the one whose key is set in the sensor block above.
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162, true);
            // The sensor widths match the general grid: 100, 125, 125, 125 and 100, which totals
            // 575.
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 100;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 163, true);
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Width = 125;
            // Centring is repeated per grid because it is a grid layout setting, not a data source
            // setting.
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 164, true);
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 125;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 165, true);
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Width = 125;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 100;
            // The checkbox style belongs to the grid layout, not to the data source column, so
            // each of the six grids needs its own line.
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            // Hidden is also set per grid, so each grid lists the same seven keys. Leaving one out
            // here would show that column only in the sensor grid.
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            // The sensor grid ends with the same seven hidden columns as the general grid.
            this.GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;
            
            // Remote-control grid: same settings as the general grid.
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";
            // This grid is bound to UDListaOggetti_Radiocomandi, so this band is the
            // remote-control list's "RIGHE" band.
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162, true);
            // The widths again run 100, 125, 125, 125 and 100, the same as the general grid.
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
            // The remote-control grid needs its own checkbox style line, like the others.
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            // Once this line runs, the remote-control grid shows the same five columns as the
            // first two grids.
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;

            // Probe grid: same settings as the general grid.
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";
            // This grid is bound to UDListaOggetti_Sonde, so the band looked up here is the probe
            // list's.
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162, true);
            // Probe widths match the general grid, which again gives a total of 575.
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
            // The probe grid gets the checkbox style on the tick box column, like the others.
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            // After this line, the probe grid's settings match those of the general grid line for
            // line.
            this.GridListaOggetti_Sonde.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;

            // Shutter grid: same settings as the general grid.
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";
            // This grid is bound to UDListaOggetti_Tapparelle, so the band looked up here is the
            // shutter list's.
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162, true);
            // Shutter widths are the same as in the general grid.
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
            // The shutter grid gets its own checkbox style line for the tick box.
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            // The shutter grid ends with the same seven hidden columns as the general grid.
            this.GridListaOggetti_Tapparelle.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;

            // Fog-generator grid: same as the others, except for the widths set below.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";
            // This grid is bound to UDListaOggetti_Nebbiogeni. Captions and hidden flags match the
            // other five grids; only two widths differ.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162, true);
            // This grid differs from the other five only in width. Description is 120 instead of
            // 100, and radio link (below) is 105 instead of 125.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 120;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 163, true);
            // Configuration keeps 125 here. With description at 120 and radio link at 105, the
            // visible widths add up to 120 + 125 + 105 + 125 + 100 = 575, the same total as the
            // other grids.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Width = 125;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 164, true);
            // Radio link width is 105 here and 125 in every other grid.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 105;
            // Radio link is still centred here. Only its width differs from the other grids.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.TextHAlign = HAlign.Center;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 165, true);
            // Receiver keeps the 125 width shared by every grid.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Width = 125;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].CellAppearance.TextHAlign = HAlign.Center;
            // The tick box keeps 100 here, as in the other five grids.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 100;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166, true);
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            // This is the last layout line. After it, all six grids show the same five columns,
            // and only the fog-generator grid has different widths.
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;
        }
    }
}
