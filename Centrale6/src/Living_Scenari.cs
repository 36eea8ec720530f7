/*
 * Edits the insertion-mode table held in _ram through a grid, with one row per ModoIns entry: a
 * description, ten area values packed two per modo byte, an icon and an output. The constructor
 * builds the grid once through CreaRiepilogoModiInserimento. After that, StructToForm copies _ram
 * into the grid rows and FormToStruct copies the rows back; sending, printing, copying and closing
 * all call FormToStruct first. FromCom and ToCom move the same _ram fields from and to the panel
 * through Comm, and the grid is locked while they run. panel4 draws a pixel preview of the chosen
 * icon from _ram.Icona bit data, and right-click menus copy one row onto another or set, clear and
 * invert check columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using myLib;
using Personal;
using System.Diagnostics;

namespace Centrale6
{
    /// <summary>
    /// Form built around dgScenari, which is bound to ultraDataSource1. The columns and rows of
    /// that source are added in code, so the cell indices used by FormToStruct and verificaCella
    /// depend on the column order chosen in CreaRiepilogoModiInserimento.
    /// </summary>
    public class Living_Scenari : Form

    {
        /// <summary>
        /// Data being edited. ModoIns, Descrizioni, Terminali, Icona and the event tables are all
        /// read and written through this field, and it is handed to Comm for reads from and writes
        /// to the panel.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Supplies the localized strings for every caption via StringheFunct.CercaStringa, the
        /// group authorizations checked in CaricaLingua and the serial settings used by
        /// toolStripButton11_Click.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Page selector. The icon preview and its refreshes run only when it is 2 or 3, and the
        /// select, deselect and invert handlers touch evento4 only when it is 12.
        /// </summary>
        private byte _pagina;
        /// <summary>
        /// Passed unchanged to the print form opened by toolStripButton3_Click.
        /// </summary>
        private int _dettaglio;
        /// <summary>
        /// Its Modello selects the grid layout and the index mappings; cases 0 and 1 are the only
        /// ones handled, and both give the same result. It is passed by ref to the Comm constructor
        /// and to LeggiRevisioneFirmware, so those calls can write back into this field.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main window: supplies imageListVarie for the detail image, the _ActiveTab passed to Comm
        /// and VaiAScheda, which opens the scenario view for a row.
        /// </summary>
        private frmMain _myMainForm;
        private string[] _chiavi;
        /// <summary>
        /// Grid column index chosen by isColumnCheckHeaderClick for the select, deselect and invert
        /// handlers. It is -1 when the last header click was not on an editable check column.
        /// </summary>
        private int indicecolonna;

        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        private int IDMsg;

        /// <summary>
        /// Row index, as text, recorded by the copy menu item; empty means nothing has been copied
        /// yet.
        /// </summary>
        private string sKeyCopy = "";
        /// <summary>
        /// Row index, as text, of the row right-clicked last; it is the paste target. The copy item
        /// resets it to empty, so a copy must be followed by a new right-click before a paste does
        /// anything.
        /// </summary>
        private string sKeyPaste = "";

        /// <summary>
        /// Paints the toolbar with the skin color from myLib.general, replacing the color set in
        /// InitializeComponent. It needs toolStrip1 to exist, so it runs after InitializeComponent.
        /// </summary>
        private void ApplicaSkin()
        {
            Color color =
                           Color.FromArgb(myLib.general.Skin_Gen_R,
                           myLib.general.Skin_Gen_G,
                           myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = color;
        }

        /// <summary>
        /// sActiveRow, when not empty, is the text of a row index to activate once the grid is
        /// filled. Convert.ToInt32 throws on text that is not a number, and Rows[] throws on an
        /// index past the last row.
        /// </summary>
        public Living_Scenari(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, ref string[] chiavi, string sActiveRow = "")
        {
            personalSettings p = new personalSettings();

            this.InitializeComponent();

            ApplicaSkin();

            // Kept hidden until CreaRiepilogoModiInserimento shows it, after the offset tables the
            // preview paints from are filled.
            panel3.Visible = false;

            // The fields are set before CaricaLingua and CreaRiepilogoModiInserimento because both
            // read _datiglob, _ram, _Cliente and _myMainForm.
            _ram = ram;
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            _chiavi = chiavi;

            this.dgScenari.FlatMode = true;
            this.CaricaLingua();
            



            // Builds the columns and rows once. Later refreshes go through StructToForm, which
            // replaces rows only and leaves the columns in place.
            this.CreaRiepilogoModiInserimento();


            if (sActiveRow != "")
                this.dgScenari.ActiveRow = this.dgScenari.Rows[Convert.ToInt32(sActiveRow)];
        }

        /// <summary>
        /// Sets the tab caption and toolbar tooltips from the string table. It then enables the
        /// read and send buttons with one shared authorization code and the print button with
        /// another; toolStripButton4 gets no authorization check.
        /// </summary>
        private void CaricaLingua()
        {
            this.tpRiepilogo.Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 102, true);
            this.toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
            this.toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
            this.toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);
            this.toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30032, _datiglob.StringheGlobali, 100, true);

            this.toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)24);
            this.toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)24);
            this.toolStripButton3.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)25);
        }

        /// <summary>
        /// Returns the output ID unchanged when it is an output the grid can show, and 0 otherwise,
        /// so a stored ID outside those sets appears as value-list entry 0 instead of a raw number.
        /// Accepted IDs are MAX_NUM_ZONE+1 through +5, the sum
        /// MAX_NUM_TERMINALI_FISICI+MAX_NUM_USCITE_FISSE through that sum plus 10 inclusive, and
        /// i+1 for each physical terminal i whose tipo_term is 1 or 2.
        /// </summary>
        private UInt16 VerificaUscita(UInt16 uscita)
        {
            Boolean bOK = false;

            if (uscita == general.MAX_NUM_ZONE + 1 | uscita == general.MAX_NUM_ZONE + 2 | uscita == general.MAX_NUM_ZONE + 3 | uscita == general.MAX_NUM_ZONE + 4 | uscita == general.MAX_NUM_ZONE + 5)
                bOK = true;

            if (uscita >= general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE && uscita <= general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + 10)
                bOK = true;


            // Terminal indices are zero-based and output IDs are one-based, so terminal 0 is
            // output 1 and terminal 4 is output 5.
            for (Int32 i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                {
                    if (i + 1 == uscita)
                        bOK = true;
                }
            }


            if (bOK == true)
                return uscita;

            return 0;
        }

        /// <summary>
        /// Builds the icon choices: value i with the description of _ram.Icona[i]. Items are added
        /// in order, so each item's index equals its value; verificaCella relies on this when it
        /// reads SelectedItemIndex as an icon number.
        /// </summary>
        private Infragistics.Win.ValueList GetIcona()
        {
            Infragistics.Win.ValueList list = new Infragistics.Win.ValueList();

            for (byte i = 0; i < general.MAX_NUM_ICONE; i++)
            {
                list.ValueListItems.Add(i, this._ram.Icona[i].descrizione);
            }

            return list;
        }

        /// <summary>
        /// Builds the output choices for _USCITA using the ID scheme VerificaUscita accepts. Entry
        /// 0 comes first, then three fixed outputs, then one-based IDs for terminals of tipo_term 1
        /// or 2, then ten sirens.
        /// </summary>
        private Infragistics.Win.ValueList GetUscite()
        {

            personalSettings p = new personalSettings();

            Infragistics.Win.ValueList list = new Infragistics.Win.ValueList();

            list.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
            // Fixed outputs are keyed MAX_NUM_ZONE plus one more than their uscitefisse index.
            // Indices 0, 1 and 3 are listed, giving IDs +1, +2 and +4.
            list.ValueListItems.Add(general.MAX_NUM_ZONE + 1, this._ram.Descrizioni.uscitefisse[0].descrizione);
            list.ValueListItems.Add(general.MAX_NUM_ZONE + 2, this._ram.Descrizioni.uscitefisse[1].descrizione);
            list.ValueListItems.Add(general.MAX_NUM_ZONE + 4, this._ram.Descrizioni.uscitefisse[3].descrizione);



            for (Int32 i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                {
                    // Uses the same i+1 numbering as VerificaUscita, with the logical description
                    // trimmed.
                    list.ValueListItems.Add(i + 1, this._ram.Descrizioni.logici[i].descrizione.Trim());
                }
            }

            // Siren i is keyed MAX_NUM_TERMINALI_FISICI + MAX_NUM_USCITE_FISSE + i + 1, so the ten
            // sirens take the IDs from that sum plus 1 through the sum plus 10.
            for (byte i = 0; i < 10; i++)
                list.ValueListItems.Add(general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + i + 1, this._ram.Descrizioni.sirene[i].descrizione);
            return list;
        }

        /// <summary>
        /// Splits a flat index into a device kind, a device number and a terminal within that
        /// device. Indices 0-9 give kind 0 with the index as terminal, 10-109 give kind 2 in blocks
        /// of five, and 110-129 give kind 1 in blocks of two. Anything else sets Device and
        /// Terminale to -1 while OrdDevice keeps the caller's value. A Modello other than 0 or 1
        /// leaves all three refs untouched.
        /// </summary>
        private void TrovaDeviceCorrispondente(Int16 Indice, ref Int16 Device, ref Int16 OrdDevice, ref Int16 Terminale)
        {
            switch (this._Cliente.Modello)
            {
                case 0:

                    if (Indice >= 0 & Indice < 10)
                    {
                        Device = 0;
                        OrdDevice = 0;
                        Terminale = Convert.ToInt16(Indice);
                    }
                    else if (Indice >= 10 & Indice < 110)
                    {
                        // Example: Indice 37 gives (37-10)/5 = 5 and (37-10)%5 = 2, so device 5,
                        // terminal 2.
                        Device = 2;
                        OrdDevice = Convert.ToInt16((Indice - 10) / 5);
                        Terminale = Convert.ToInt16((Indice - 10) % 5);
                    }
                    else if (Indice >= 110 & Indice < 130)
                    {
                        // Example: Indice 115 gives (115-110)/2 = 2 and (115-110)%2 = 1, so device
                        // 2, terminal 1.
                        Device = 1;
                        OrdDevice = Convert.ToInt16((Indice - 110) / 2);
                        Terminale = Convert.ToInt16((Indice - 110) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;

                // Same mapping as case 0.
                case 1:

                    if (Indice >= 0 & Indice < 10)
                    {
                        Device = 0;
                        OrdDevice = 0;
                        Terminale = Convert.ToInt16(Indice);
                    }
                    else if (Indice >= 10 & Indice < 110)
                    {
                        Device = 2;
                        OrdDevice = Convert.ToInt16((Indice - 10) / 5);
                        Terminale = Convert.ToInt16((Indice - 10) % 5);
                    }
                    else if (Indice >= 110 & Indice < 130)
                    {
                        Device = 1;
                        OrdDevice = Convert.ToInt16((Indice - 110) / 2);
                        Terminale = Convert.ToInt16((Indice - 110) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;


            }
        }

        /// <summary>
        /// Inverse of TrovaDeviceCorrispondente. The device is first turned into a logical number:
        /// kind 0 gives 0, kind 2 gives OrdDevice+1 and kind 1 gives OrdDevice+21. That number is
        /// then placed into the flat index. The result is -1 when the logical number is negative or
        /// 31 or more, or when Modello is not 0 or 1. A Device other than 0, 1 or 2 leaves the
        /// logical number at 0 and so returns Terminale.
        /// </summary>
        private Int16 TrovaIndiceCorrispondente(Int16 Device, Int16 OrdDevice, Int16 Terminale)
        {
            Int16 Indice = -1;
            Int32 Logico = 0;

            switch (this._Cliente.Modello)
            {
                case 0:

                    if (Device == 0)
                        Logico = 0;
                    if (Device == 1)
                        Logico = OrdDevice + 21;
                    if (Device == 2)
                        Logico = OrdDevice + 1;


                    if (Logico == 0)
                        Indice = Terminale;

                    // Example: Device 2, OrdDevice 5, Terminale 2 gives logical 6 and 10 + 5*5 + 2
                    // = 37, matching the forward example.
                    if (Logico >= 1 & Logico < 21)
                        Indice = Convert.ToInt16(10 + (Logico - 1) * 5 + Terminale);

                    // Example: Device 1, OrdDevice 2, Terminale 1 gives logical 23 and 110 + 2*2 +
                    // 1 = 115.
                    if (Logico >= 21 & Logico < 31)
                        Indice = Convert.ToInt16(110 + (Logico - 21) * 2 + Terminale);

                    break;

                case 1:

                    if (Device == 0)
                        Logico = 0;
                    if (Device == 1)
                        Logico = OrdDevice + 21;
                    if (Device == 2)
                        Logico = OrdDevice + 1;


                    if (Logico == 0)
                        Indice = Terminale;

                    if (Logico >= 1 & Logico < 21)
                        Indice = Convert.ToInt16(10 + (Logico - 1) * 5 + Terminale);

                    if (Logico >= 21 & Logico < 31)
                        Indice = Convert.ToInt16(110 + (Logico - 21) * 2 + Terminale);

                    break;

            }
            return Indice;
        }

        /// <summary>
        /// Op 0 enables the toolbar, 1 disables it, and any other value changes nothing.
        /// Application.DoEvents then processes pending messages, so the change is painted before a
        /// long call blocks the UI thread.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    this.toolStrip1.Enabled = true;
                    break;
                case 1:
                    this.toolStrip1.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Same as AbilitaDisabilitaOperazioni but for the grid. The read and send buttons lock it
        /// for the length of FromCom or ToCom, so cells cannot be edited during the transfer.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0:
                    this.dgScenari.Enabled = true;
                    break;
                case 1:
                    this.dgScenari.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Builds the grid in this order: clear the rows, fill the icon offset tables, add the band
        /// columns, and load one row per insertion mode from _ram. It then sets editors, value
        /// lists, captions, column groups and widths. The column order added here fixes the cell
        /// indices read by FormToStruct (1 description, 2-11 areas, 12 icon, 13 output) and by
        /// verificaCella (12).
        /// </summary>
        private void CreaRiepilogoModiInserimento()
        {
            personalSettings p = new personalSettings();

            this.ultraDataSource1.Rows.Clear();

            this.panel3.Visible = true;

            // initMatrix must run before panel4 can paint, because panel3 becomes visible above
            // and the paint handler reads x and y.
            this.initMatrix(ref x, ref y);

            // Setup the UltraDataSource instance:
            this.ultraDataSource1.Band.Key = "RIGHE";

            // Column 0 holds a read-only image that acts as a button: clicking it makes
            // ultraGrid1_ClickCell open the scenario view.
            this.ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            switch (this._Cliente.Modello)
            {
                case 0:
                    this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    this.ultraDataSource1.Band.Columns.Add("_AREA1");
                    this.ultraDataSource1.Band.Columns.Add("_AREA2");
                    this.ultraDataSource1.Band.Columns.Add("_AREA3");
                    this.ultraDataSource1.Band.Columns.Add("_AREA4");
                    this.ultraDataSource1.Band.Columns.Add("_AREA5");
                    this.ultraDataSource1.Band.Columns.Add("_AREA6");
                    this.ultraDataSource1.Band.Columns.Add("_AREA7");
                    this.ultraDataSource1.Band.Columns.Add("_AREA8");
                    this.ultraDataSource1.Band.Columns.Add("_AREA9");
                    this.ultraDataSource1.Band.Columns.Add("_AREA10");
                    this.ultraDataSource1.Band.Columns.Add("_ICONA");
                    this.ultraDataSource1.Band.Columns.Add("_USCITA");


                    // Each row's object array must follow the column order above. Each of the five
                    // modo bytes feeds two area cells, through RestituisciNibble with index 0 and
                    // then 1, so modo[2] fills _AREA5 and _AREA6. FormToStruct writes them back
                    // with ImpostaNibble using the same index pairs. The output goes through
                    // VerificaUscita, so IDs outside the value list show as 0.
                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {
                        this.ultraDataSource1.Rows.Add(new object[] {
                    this._myMainForm.imageListVarie.Images[0],
                    this._ram.Descrizioni.modins[i].descrizione,
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[0]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[0]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[1]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[1]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[2]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[2]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[3]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[3]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[4]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[4]),
                    this._ram.ModoIns[i].icona,
                    VerificaUscita(this._ram.ModoIns[i].uscita)

		} );
                    }


                    // Area and icon cells become drop-down lists bound to their value lists.
                    // _USCITA is given a value list below but keeps its default style.
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

                    // GetModo is called once per column, so each area column gets its own
                    // ValueList object, all with the same items.
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = this.GetIcona();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = this.GetUscite();

                    this.dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    // Descriptions are capped at 16 characters in the editor; the cap is set again
                    // after the switch for both models.
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // Area headers take the area names from _ram, so _AREA1-_AREA10 map to
                    // aree[0]-aree[9].
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = this._ram.Descrizioni.aree[0].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = this._ram.Descrizioni.aree[1].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = this._ram.Descrizioni.aree[2].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = this._ram.Descrizioni.aree[3].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = this._ram.Descrizioni.aree[4].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Header.Caption = this._ram.Descrizioni.aree[5].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Header.Caption = this._ram.Descrizioni.aree[6].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Header.Caption = this._ram.Descrizioni.aree[7].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Header.Caption = this._ram.Descrizioni.aree[8].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Header.Caption = this._ram.Descrizioni.aree[9].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali, 0, true);
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113, true);
                    break;

                // Identical to case 0: both models show the same columns, values and captions.
                case 1:
                    this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    this.ultraDataSource1.Band.Columns.Add("_AREA1");
                    this.ultraDataSource1.Band.Columns.Add("_AREA2");
                    this.ultraDataSource1.Band.Columns.Add("_AREA3");
                    this.ultraDataSource1.Band.Columns.Add("_AREA4");
                    this.ultraDataSource1.Band.Columns.Add("_AREA5");
                    this.ultraDataSource1.Band.Columns.Add("_AREA6");
                    this.ultraDataSource1.Band.Columns.Add("_AREA7");
                    this.ultraDataSource1.Band.Columns.Add("_AREA8");
                    this.ultraDataSource1.Band.Columns.Add("_AREA9");
                    this.ultraDataSource1.Band.Columns.Add("_AREA10");
                    this.ultraDataSource1.Band.Columns.Add("_ICONA");
                    this.ultraDataSource1.Band.Columns.Add("_USCITA");


                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {
                        this.ultraDataSource1.Rows.Add(new object[] {
                    this._myMainForm.imageListVarie.Images[0],
                    this._ram.Descrizioni.modins[i].descrizione,
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[0]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[0]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[1]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[1]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[2]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[2]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[3]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[3]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[4]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[4]),
                    this._ram.ModoIns[i].icona,
                    VerificaUscita(this._ram.ModoIns[i].uscita)

		} );
                    }


                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].ValueList = this.GetModo();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = this.GetIcona();
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = this.GetUscite();

                    this.dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = this._ram.Descrizioni.aree[0].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = this._ram.Descrizioni.aree[1].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = this._ram.Descrizioni.aree[2].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = this._ram.Descrizioni.aree[3].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = this._ram.Descrizioni.aree[4].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Header.Caption = this._ram.Descrizioni.aree[5].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Header.Caption = this._ram.Descrizioni.aree[6].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Header.Caption = this._ram.Descrizioni.aree[7].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Header.Caption = this._ram.Descrizioni.aree[8].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Header.Caption = this._ram.Descrizioni.aree[9].descrizione;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali, 0, true);
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113, true);
                    break;

            }

            // Settings shared by both models: the detail column has no caption and shows its image
            // centered under a hand cursor.
            this.dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

            // Two header groups are built: the detail image and description on one side, and the
            // areas, icon and output on the other.
            Infragistics.Win.UltraWinGrid.UltraGridGroup descrizione = null;
            Infragistics.Win.UltraWinGrid.UltraGridGroup aree = null;

            Infragistics.Win.UltraWinGrid.UltraGridBand band = this.dgScenari.DisplayLayout.Bands["RIGHE"];


            descrizione = band.Groups.Add("descrizione", "");
            aree = band.Groups.Add("aree", "");

            descrizione.Columns.Add(this.dgScenari.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
            descrizione.Columns.Add(this.dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

            switch (this._Cliente.Modello)
            {
                case 0:
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA1"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA2"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA3"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA4"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA5"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA6"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA7"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA8"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA9"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA10"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_ICONA"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_USCITA"]);
                    break;
                case 1:
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA1"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA2"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA3"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA4"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA5"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA6"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA7"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA8"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA9"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA10"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_ICONA"]);
                    aree.Columns.Add(this.dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_USCITA"]);
                    break;
            }



            this.RidimensionaColonneModIns();

            // Brands 1 and 2 force the icon column visible; for other brands its visibility is
            // left as the grid sets it.
            if (p.Brand == 1 || p.Brand == 2)
                dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Hidden = false;


        }

        /// <summary>
        /// Sets 80-pixel widths on the description, area and icon columns for both models; the
        /// detail and output columns keep their existing widths.
        /// </summary>
        private void RidimensionaColonneModIns()
        {
            switch (this._Cliente.Modello)
            {
                case 0:
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                    break;

                case 1:
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 80;
                    this.dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                    break;

            }
        }

        /// <summary>
        /// Builds the area-mode choices: values 0 to MAX_NUM_TIPI_INSERIMENTO-1, whose captions are
        /// entries 100+i of string 9038, so value 3 shows entry 103.
        /// </summary>
        private Infragistics.Win.ValueList GetModo()
        {
            Infragistics.Win.ValueList list = new Infragistics.Win.ValueList();

            for (byte i = 0; i < general.MAX_NUM_TIPI_INSERIMENTO; i++)
            {
                list.ValueListItems.Add(i, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 100 + i, true));
            }

            return list;
        }

        /// <summary>
        /// Copies the grid back into _ram row by row, by cell position. Cell 1 goes to the
        /// description, cells 2-11 to the five modo bytes (two index calls each), cell 12 to icona
        /// and cell 13 to uscita. Row i writes ModoIns[i], so the grid row order must match _ram; a
        /// Modello other than 0 or 1 writes nothing. If a conversion throws partway through, rows
        /// already processed stay written.
        /// </summary>
        private void FormToStruct()
        {
            switch (this._Cliente.Modello)
            {
                case 0:
                    // Rows.Count equals MAX_NUM_MODI_INS, since rows are added only by
                    // CreaRiepilogoModiInserimento and StructToForm and the grid does not allow
                    // adding or deleting rows.
                    for (byte i = 0; i < this.dgScenari.Rows.Count; i++)
                    {
                        this._ram.Descrizioni.modins[i].descrizione = Convert.ToString(this.dgScenari.Rows[i].Cells[1].Value);

                        // The calls with index 0 and 1 both write modo[0] by ref, one for each of
                        // its two area cells.
                        general.ImpostaNibble(0, ref this._ram.ModoIns[i].modo[0], Convert.ToByte(this.dgScenari.Rows[i].Cells[2].Value));
                        general.ImpostaNibble(1, ref this._ram.ModoIns[i].modo[0], Convert.ToByte(this.dgScenari.Rows[i].Cells[3].Value));
                        general.ImpostaNibble(0, ref this._ram.ModoIns[i].modo[1], Convert.ToByte(this.dgScenari.Rows[i].Cells[4].Value));
                        general.ImpostaNibble(1, ref this._ram.ModoIns[i].modo[1], Convert.ToByte(this.dgScenari.Rows[i].Cells[5].Value));
                        general.ImpostaNibble(0, ref this._ram.ModoIns[i].modo[2], Convert.ToByte(this.dgScenari.Rows[i].Cells[6].Value));
                        general.ImpostaNibble(1, ref this._ram.ModoIns[i].modo[2], Convert.ToByte(this.dgScenari.Rows[i].Cells[7].Value));
                        general.ImpostaNibble(0, ref this._ram.ModoIns[i].modo[3], Convert.ToByte(this.dgScenari.Rows[i].Cells[8].Value));
                        general.ImpostaNibble(1, ref this._ram.ModoIns[i].modo[3], Convert.ToByte(this.dgScenari.Rows[i].Cells[9].Value));
                        general.ImpostaNibble(0, ref this._ram.ModoIns[i].modo[4], Convert.ToByte(this.dgScenari.Rows[i].Cells[10].Value));
                        general.ImpostaNibble(1, ref this._ram.ModoIns[i].modo[4], Convert.ToByte(this.dgScenari.Rows[i].Cells[11].Value));
                        // Convert.ToByte throws on a non-numeric or out-of-range cell, and the
                        // callers catch that. Output text that is not a number keeps the stored output.
                        this._ram.ModoIns[i].icona = Convert.ToByte(this.dgScenari.Rows[i].Cells[12].Value);
                        UInt16 usc;
                        if (UInt16.TryParse(Convert.ToString(this.dgScenari.Rows[i].Cells[13].Value), out usc)) this._ram.ModoIns[i].uscita = usc;
                    }
                    break;
                // Identical to case 0.
                case 1:
                    for (byte i = 0; i < this.dgScenari.Rows.Count; i++)
                    {
                        this._ram.Descrizioni.modins[i].descrizione = Convert.ToString(this.dgScenari.Rows[i].Cells[1].Value);

                        general.ImpostaNibble(0, ref this._ram.ModoIns[i].modo[0], Convert.ToByte(this.dgScenari.Rows[i].Cells[2].Value));
                        general.ImpostaNibble(1, ref this._ram.ModoIns[i].modo[0], Convert.ToByte(this.dgScenari.Rows[i].Cells[3].Value));
                        general.ImpostaNibble(0, ref this._ram.ModoIns[i].modo[1], Convert.ToByte(this.dgScenari.Rows[i].Cells[4].Value));
                        general.ImpostaNibble(1, ref this._ram.ModoIns[i].modo[1], Convert.ToByte(this.dgScenari.Rows[i].Cells[5].Value));
                        general.ImpostaNibble(0, ref this._ram.ModoIns[i].modo[2], Convert.ToByte(this.dgScenari.Rows[i].Cells[6].Value));
                        general.ImpostaNibble(1, ref this._ram.ModoIns[i].modo[2], Convert.ToByte(this.dgScenari.Rows[i].Cells[7].Value));
                        general.ImpostaNibble(0, ref this._ram.ModoIns[i].modo[3], Convert.ToByte(this.dgScenari.Rows[i].Cells[8].Value));
                        general.ImpostaNibble(1, ref this._ram.ModoIns[i].modo[3], Convert.ToByte(this.dgScenari.Rows[i].Cells[9].Value));
                        general.ImpostaNibble(0, ref this._ram.ModoIns[i].modo[4], Convert.ToByte(this.dgScenari.Rows[i].Cells[10].Value));
                        general.ImpostaNibble(1, ref this._ram.ModoIns[i].modo[4], Convert.ToByte(this.dgScenari.Rows[i].Cells[11].Value));
                        this._ram.ModoIns[i].icona = Convert.ToByte(this.dgScenari.Rows[i].Cells[12].Value);
                        UInt16 usc;
                        if (UInt16.TryParse(Convert.ToString(this.dgScenari.Rows[i].Cells[13].Value), out usc)) this._ram.ModoIns[i].uscita = usc;
                    }
                    break;
            }


        }

        /// <summary>
        /// Rebuilds all rows from _ram and leaves the columns untouched; it runs after reading from
        /// the panel and after a paste. Unsaved cell edits are discarded, so callers that must keep
        /// them run FormToStruct first.
        /// </summary>
        private void StructToForm()
        {
            this.ultraDataSource1.Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
            {
                switch (_Cliente.Modello)
                {
                    case 0:
                        // Same row layout as in CreaRiepilogoModiInserimento; changing one
                        // requires changing both, along with FormToStruct.
                        this.ultraDataSource1.Rows.Add(new object[] {
                    this._myMainForm.imageListVarie.Images[0],
                    this._ram.Descrizioni.modins[i].descrizione,
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[0]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[0]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[1]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[1]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[2]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[2]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[3]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[3]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[4]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[4]),
                    this._ram.ModoIns[i].icona,
                    VerificaUscita(this._ram.ModoIns[i].uscita)

		} );

                        break;

                    case 1:
                        this.ultraDataSource1.Rows.Add(new object[] {
                    this._myMainForm.imageListVarie.Images[0],
                    this._ram.Descrizioni.modins[i].descrizione,
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[0]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[0]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[1]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[1]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[2]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[2]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[3]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[3]),
                    general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[4]),
                    general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[4]),
                    this._ram.ModoIns[i].icona,
                    VerificaUscita(this._ram.ModoIns[i].uscita)

		} );

                        break;
                }
            }
        }

        /// <summary>
        /// Draws _testo in black 8-point Microsoft Sans Serif inside Rect.
        /// StringFormatFlags.DirectionVertical makes the text run vertically.
        /// </summary>
        public static void DisegnaTestoOrizzontale(String _testo, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            String testo = _testo;
            Font drawFont = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular, GraphicsUnit.Point);
            PointF posizione = new PointF(Rect.Location.X, Rect.Location.Y);
            StringFormat myStringFormat = new StringFormat();
            SolidBrush drawBrush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
            myStringFormat.FormatFlags = StringFormatFlags.DirectionVertical;
            graf.DrawString(testo, drawFont, drawBrush, Rect, myStringFormat);

        }

        /// <summary>
        /// Sends the grid to the panel. The steps are: FormToStruct, open a Comm connection, check
        /// the firmware, switch programming mode on, and write the insertion modes. The
        /// descriptions are written only if that write succeeds. Programming mode is then switched
        /// off and the connection closed. Any exception is swallowed after the cursor is restored,
        /// so the caller sees no error.
        /// </summary>
        private void ToCom()
        {
            Comm c = null;
            // Records that programming mode was switched on, so the finally block can switch it
            // off again if an exception interrupts the sequence.
            bool progOn = false;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Grid values are copied into _ram before Comm reads _ram to send it.
                this.FormToStruct();
                c = new Comm(this._ram ,this._datiglob ,ref this._Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMainForm));

                if (c.LeggiRevisioneFirmware(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore, ref this._myMainForm._ActiveTab))
                {
                    c.Programmazione_ON_OFF("ON");
                    progOn = true;

                    // The same 0xFFFF argument goes to both write calls, and the toolbar progress
                    // bar is passed by ref to each.
                    if (c.ScriviModiInserimento(ref this._ram, 0xFFFF, ref this.toolStripProgressBar1))
                        c.ScriviDescrizioniModins(ref this._ram, 0xFFFF, ref this.toolStripProgressBar1);

                    c.Programmazione_ON_OFF("OFF");
                }
                c.ChiudiConnessione();
                // Clearing c after a normal close keeps the finally block from closing the
                // connection a second time.
                c = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
            finally
            {
                // c is still set here only when an exception interrupted the try. The cleanup
                // calls have their own guard, so a broken connection cannot throw out of finally.
                if (c != null)
                {
                    try { if (progOn) c.Programmazione_ON_OFF("OFF"); c.ChiudiConnessione(); }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Reads the insertion modes from the panel into _ram and, if that succeeds, their
        /// descriptions. The caller must then run StructToForm to show them. Unlike ToCom, it does
        /// not switch programming mode and does not call FormToStruct, so the values read replace
        /// unsaved grid edits once the grid is rebuilt.
        /// </summary>
        private void FromCom()
        {
            Comm c = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                c = new Comm(this._ram, this._datiglob, ref this._Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMainForm));

                if (c.LeggiRevisioneFirmware(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore, ref this._myMainForm._ActiveTab))
                {
                    if (c.LeggiModiInserimento(ref this._ram, 0xFFFF, ref this.toolStripProgressBar1))
                        c.LeggiDescrizioniModins(ref this._ram, 0xFFFF, ref this.toolStripProgressBar1);

                    // The connection is closed on both outcomes of the firmware check, and c is
                    // then cleared so finally does not close it again.
                    c.ChiudiConnessione();
                }
                else
                {
                    c.ChiudiConnessione();
                }
                c = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
            finally
            {
                if (c != null)
                {
                    try { c.ChiudiConnessione(); }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Read button. Focusing the toolbar takes focus away from the grid, so its pending edit is
        /// committed under UpdateMode OnCellChangeOrLostFocus. It acts only when a row is active:
        /// it locks the grid, reads from the panel, rebuilds the rows and unlocks the grid.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();

            if (this.dgScenari.ActiveRow != null)
            {
                this.AbilitaDisabilitaOperazioniCom(1);
                this.FromCom();
                this.StructToForm();
                
                this.Cursor = Cursors.Default;
                this.AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Send button. It follows the same focus and active-row rules as the read button; ToCom
        /// itself copies the grid into _ram before sending.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();

            if (this.dgScenari.ActiveRow != null)
            {
                this.AbilitaDisabilitaOperazioniCom(1);
                this.ToCom();
                this.Cursor = Cursors.Default;
                this.AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Print button: commits and stores the grid, then opens Living_Stampe modally with the
        /// current data. Any exception, including one from FormToStruct, is swallowed.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                this.toolStrip1.Focus();
                this.FormToStruct();
                Living_Stampe s = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio, _Cliente);
                s.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Commits any pending edit and stores the grid into _ram when the form closes; an
        /// exception from FormToStruct is not caught here.
        /// </summary>
        private void Living_Scenari_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.toolStrip1.Focus();
            this.FormToStruct();
        }

        /// <summary>
        /// On page 2, choosing from the icon drop-down repaints the preview at once, before the
        /// cell value is committed; verificaCella reads the list's selected index in that case.
        /// </summary>
        private void ultraGrid1_CellListSelect(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (this._pagina == 2)
            {
                if (e.Cell.Column.Key == "_ICONA")
                    this.panel4.Refresh();
            }

        }

        /// <summary>
        /// Pixel offset of each icon cell in panel4, filled by initMatrix. x depends only on the
        /// column and y only on the row.
        /// </summary>
        public byte[,] x = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
        public byte[,] y = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
        /// <summary>
        /// Side in pixels of one drawn icon pixel. Cells are spaced LATO_CELLA+1 apart, which
        /// leaves a one-pixel gap between them.
        /// </summary>
        private const byte LATO_CELLA = 5;

        /// <summary>
        /// Returns whether icon pixel (riga, colonna) is set, and gives its drawing offset through
        /// px and py. The icon number comes from the grid: column 12 (_ICONA) on page 2, column 1
        /// on page 3, and 0 on other pages. Rows 0-7 read bit riga of dati[colonna+2]; rows 8 and
        /// up read bit riga-8 of dati[colonna+2+MAX_NUM_COLONNE]. Example: riga 10, colonna 3 reads
        /// bit 2 of dati[5+MAX_NUM_COLONNE].
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, ref byte px, ref byte py)
        {
            byte indiceicona = 0;
            byte icona = 0;

            px = this.x[riga, colonna];
            py = this.y[riga, colonna];

            if (this._pagina == 2 || this._pagina == 3)
            {
                if (this._pagina == 2)
                {
                    switch (this._Cliente.Modello)
                    {
                        case 0:
                            indiceicona = 12;
                            break;

                        case 1:
                            indiceicona = 12;
                            break;
                    }
                }

                if (this._pagina == 3)
                    indiceicona = 1;

                if (this.dgScenari.ActiveCell != null)
                {
                    // While the icon cell is active and its drop-down has a selection at index 1
                    // or more, that index is used as the icon number. This works because GetIcona
                    // gives each item an index equal to its value. Index 0 or no selection falls
                    // back to the stored cell value.
                    if (this.dgScenari.ActiveCell.Column.Index == indiceicona)
                    {
                        if (this.dgScenari.ActiveCell.ValueListResolved.SelectedItemIndex >= 1)
                            icona = Convert.ToByte(this.dgScenari.ActiveCell.ValueListResolved.SelectedItemIndex);
                        else
                            icona = Convert.ToByte(this.dgScenari.Rows[this.dgScenari.ActiveRow.Index].Cells[indiceicona].Value);
                    }
                    else
                        icona = Convert.ToByte(this.dgScenari.ActiveCell.Row.Cells[indiceicona].Value);
                }
                else
                {
                    // With no active cell, the active row's icon cell is used. If there is no
                    // active row either, the null access throws and icon 0 is drawn.
                    try
                    {
                        icona = Convert.ToByte(this.dgScenari.Rows[this.dgScenari.ActiveRow.Index].Cells[indiceicona].Value);
                    }
                    catch { icona = 0; }
                }
            }

            if (riga < 8)
                return myLib.general.IsBitSet(this._ram.Icona[icona].DatiIco.dati[colonna + 2], riga);
            else
                return myLib.general.IsBitSet(this._ram.Icona[icona].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(riga - 8));
        }

        /// <summary>
        /// Fills the offset tables with a step of LATO_CELLA+1: x[i,j] = 6j and y[i,j] = 6i, so row
        /// 2, column 3 sits at (18, 12). Convert.ToByte throws once an offset passes 255, which
        /// limits MAX_NUM_COLONNE and MAX_NUM_RIGHE to 43 each. The parameters are the form's x and
        /// y tables passed by ref.
        /// </summary>
        private void initMatrix(ref byte[,] x, ref byte[,] y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;

            for (byte i = 0; i < general.MAX_NUM_RIGHE; i++)
            {
                for (byte j = 0; j < general.MAX_NUM_COLONNE; j++)
                {
                    x[i, j] = Convert.ToByte(j * LATO_CELLA + j);
                    y[i, j] = Convert.ToByte(i * LATO_CELLA + i);

                }
            }
        }

        /// <summary>
        /// Draws the icon preview on pages 2 and 3 only. Each cell is filled as a LATO_CELLA square
        /// at its offset plus one pixel: black when verificaCella reports the bit set and white
        /// otherwise. Because every cell is painted each time, nothing from an earlier icon shows
        /// through.
        /// </summary>
        private void panel4_Paint(object sender, PaintEventArgs e)
        {
            if (this._pagina == 2 || this._pagina == 3)
            {
                byte x = 0;
                byte y = 0;
                Rectangle rc;

                Graphics g = e.Graphics;
                // Columns form the outer loop and rows the inner one; each cell is drawn on its
                // own, so the order does not change the picture.
                Pen blackPen = new Pen(Color.Black); blackPen.DashStyle = DashStyle.Dot; for (byte j = 0; j < general.MAX_NUM_COLONNE; j++)
                    {
                        for (byte i = 0; i < general.MAX_NUM_RIGHE; i++)
                        {
                            if (verificaCella(i, j, ref x, ref y))
                            {
                                rc = new Rectangle(x + 1, y + 1, LATO_CELLA, LATO_CELLA);
                                g.FillRectangle(Brushes.Black, rc);
                            }
                            else
                            {
                                rc = new Rectangle(x + 1, y + 1, LATO_CELLA, LATO_CELLA);
                                g.FillRectangle(Brushes.White, rc);
                            }

                        }
                    }
            }
        }
        /// <summary>
        /// Changing the active row repaints the preview, so it follows that row's icon.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            this.panel4.Refresh();
        }

        /// <summary>
        /// Reports whether IDUscita is one of an event's extra activation outputs. For each of the
        /// 16 bits set in output_added_on, slot i of OutAddrOn is compared with it. Example: mask
        /// 0x0005 checks only slots 0 and 2.
        /// </summary>
        private bool isAltraUscitaAttivazione(UInt16[] OutAddrOn, UInt16 output_added_on, UInt16 IDUscita)
        {
            for (byte i = 0; i < 16; i++)
            {
                if ((((output_added_on) & (1 << (i))) != 0) && (OutAddrOn[i] == IDUscita))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Restore counterpart of isAltraUscitaAttivazione. It checks only the first 8 bits of
        /// output_added_off, against slots 0-7 of OutAddrOff.
        /// </summary>
        private bool isAltraUscitaRipristino(UInt16[] OutAddrOff, UInt16 output_added_off, UInt16 IDUscita)
        {
            for (byte i = 0; i < 8; i++)
            {
                if (myLib.general.IsBitSet16(output_added_off, i) && OutAddrOff[i] == IDUscita)
                    return true;

            }
            return false;
        }

        /// <summary>
        /// Returns the localized name of macro types 2, 3, 4, 5, 12 and 13 (entries 103-106, 119
        /// and 120 of string 9866); any other type gives an empty string.
        /// </summary>
        private String CodificaDescrizioneMacro(byte IDMacro)
        {
            String Descrizione = "";

            switch (IDMacro)
            {
                case 2:
                    Descrizione = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 103, true);
                    break;
                case 3:
                    Descrizione = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 104, true);
                    break;
                case 4:
                    Descrizione = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 105, true);
                    break;
                case 5:
                    Descrizione = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 106, true);
                    break;
                case 12:
                    Descrizione = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 119, true);
                    break;
                case 13:
                    Descrizione = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 120, true);
                    break;
            }

            return Descrizione;
        }

        /// <summary>
        /// Returns true when a macro of one of the types named by CodificaDescrizioneMacro takes
        /// this output as its parameter. The output ID is first converted to the macro's numbering:
        /// MAX_NUM_ZONE+1 to +3 become 0 to 2, and any other ID drops by one. Example:
        /// MAX_NUM_ZONE+2 becomes 1, and ID 5 becomes 4.
        /// </summary>
        private Boolean isUscitaMacro(byte MacroParam, byte MacroType, int IDUscita)
        {
            if (MacroType == 4 || MacroType == 5 || MacroType == 2 || MacroType == 3 || MacroType == 12 || MacroType == 13)
            {
                if (IDUscita == general.MAX_NUM_ZONE + 1 || IDUscita == general.MAX_NUM_ZONE + 2 || IDUscita == general.MAX_NUM_ZONE + 3)
                    IDUscita = Convert.ToUInt16(IDUscita - (general.MAX_NUM_ZONE + 1));
                else
                    IDUscita = IDUscita - 1;

                if (MacroParam == IDUscita)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// UscitaOnDimmer is a one-based index into OutAddrOn, with 0 meaning no dimmer block. The
        /// output ID is renumbered as in isUscitaMacro and then searched for among that block's
        /// out_dimm_evt entries. An index past OutAddrOn.Length throws.
        /// </summary>
        private Boolean isUscitaDimmingAttivazione(general.t_prg_out_dimmer[] OutAddrOn, UInt16 UscitaOnDimmer, int IDUscita)
        {
            if (UscitaOnDimmer > 0)
            {
                if (IDUscita == general.MAX_NUM_ZONE + 1 || IDUscita == general.MAX_NUM_ZONE + 2 || IDUscita == general.MAX_NUM_ZONE + 3)
                    IDUscita = Convert.ToUInt16(IDUscita - (general.MAX_NUM_ZONE + 1));
                else
                    IDUscita = IDUscita - 1;

                    for (byte i = 0; i < OutAddrOn[UscitaOnDimmer - 1].out_dimm_evt.Length; i++)
                    {
                        if ((OutAddrOn[UscitaOnDimmer - 1].out_dimm_evt[i].uscita == IDUscita))
                            return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// Restore counterpart of isUscitaDimmingAttivazione over OutAddrOff, using the same
        /// one-based index and renumbering.
        /// </summary>
        private Boolean isUscitaDimmingRipristino(general.t_prg_out_dimmer[] OutAddrOff, UInt16 UscitaOffDimmer, int IDUscita)
        {
            if (UscitaOffDimmer > 0)
            {
                if (IDUscita == general.MAX_NUM_ZONE + 1 || IDUscita == general.MAX_NUM_ZONE + 2 || IDUscita == general.MAX_NUM_ZONE + 3)
                    IDUscita = Convert.ToUInt16(IDUscita - (general.MAX_NUM_ZONE + 1));
                else
                    IDUscita = IDUscita - 1;

                    for (byte i = 0; i < OutAddrOff[UscitaOffDimmer - 1].out_dimm_evt.Length; i++)
                    {
                        if ((OutAddrOff[UscitaOffDimmer - 1].out_dimm_evt[i].uscita == IDUscita))
                            return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// When the source output IDUscitaS is the event's main activation output or one of its
        /// extra ones, sets bit IndiceAltraUscitaDAtt of output_added_on. That bit pairs with slot
        /// IndiceAltraUscitaDAtt of OutAddrOn, as isAltraUscitaAttivazione reads them.
        /// Convert.ToUInt16 throws on a negative ID, and Convert.ToByte on a bit index above 255.
        /// </summary>
        private void AggiungiUscitaEventoAtt(int IDUscitaS, int IDUscitaD, int IndiceEvento, int IndiceAltraUscitaDAtt)
        {
            if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento].uscita_on || isAltraUscitaAttivazione(this._ram.OutAddrOn, this._ram.evento4[IndiceEvento].output_added_on, Convert.ToUInt16(IDUscitaS)))
            {
                this._ram.evento4[IndiceEvento].output_added_on = myLib.general.SetBit16(this._ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
            }
        }

        /// <summary>
        /// Zone version. After handling the event itself, for alarm, exclusion and real-time groups
        /// on a zone that general.isDouble reports, it applies the same rule to the paired event at
        /// IndiceEvento + MAX_NUM_ZONE.
        /// </summary>
        private void AggiungiUscitaEventoZoneAtt(int IDUscitaS, int IDUscitaD, int IndiceEvento, int iZona, int IDGruppo, int IndiceAltraUscitaDAtt)
        {
            if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento].uscita_on || isAltraUscitaAttivazione(this._ram.OutAddrOn, this._ram.evento4[IndiceEvento].output_added_on, Convert.ToUInt16(IDUscitaS)))
            {
                this._ram.evento4[IndiceEvento].output_added_on = myLib.general.SetBit16(this._ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
            }

            if ((IDGruppo == general.IDX_ALLARME_ZONA | IDGruppo == general.IDX_ESCLUSIONE_ZONA | IDGruppo == general.IDX_TEMPOREALE_ZONE) && general.isDouble(this._ram, iZona))
            {
                if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].uscita_on || isAltraUscitaAttivazione(this._ram.OutAddrOn, this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on, Convert.ToUInt16(IDUscitaS)))
                {
                    this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on = myLib.general.SetBit16(this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
                }
            }
        }

        /// <summary>
        /// Restore counterpart of AggiungiUscitaEventoAtt: it matches uscita_off or the extra
        /// restore outputs and sets the bit in output_added_off with SetBit instead of SetBit16.
        /// </summary>
        private void AggiungiUscitaEventoRip(int IDUscitaS, int IDUscitaD, int IndiceEvento, int IndiceAltraUscitaDRip)
        {
            if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento].uscita_off || isAltraUscitaRipristino(this._ram.OutAddrOff, this._ram.evento4[IndiceEvento].output_added_off, Convert.ToUInt16(IDUscitaS)))
            {
                this._ram.evento4[IndiceEvento].output_added_off = myLib.general.SetBit(this._ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
            }
        }

        /// <summary>
        /// Restore counterpart of AggiungiUscitaEventoZoneAtt, with the same paired event at
        /// IndiceEvento + MAX_NUM_ZONE for double zones.
        /// </summary>
        private void AggiungiUscitaEventoZoneRip(int IDUscitaS, int IDUscitaD, int IndiceEvento, int iZona, int IDGruppo, int IndiceAltraUscitaDRip)
        {
            if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento].uscita_off || isAltraUscitaRipristino(this._ram.OutAddrOff, this._ram.evento4[IndiceEvento].output_added_off, Convert.ToUInt16(IDUscitaS)))
            {
                this._ram.evento4[IndiceEvento].output_added_off = myLib.general.SetBit(this._ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
            }

            if ((IDGruppo == general.IDX_ALLARME_ZONA | IDGruppo == general.IDX_ESCLUSIONE_ZONA | IDGruppo == general.IDX_TEMPOREALE_ZONE) && general.isDouble(this._ram, iZona))
            {
                if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].uscita_off || isAltraUscitaRipristino(this._ram.OutAddrOff, this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off, Convert.ToUInt16(IDUscitaS)))
                {
                    this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off = myLib.general.SetBit(this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
                }
            }


        }
        



        /// <summary>
        /// Converts a destination output given as text into an output ID and looks it up among the
        /// restore slots. Negative text n maps to MAX_NUM_ZONE + |n| and other values to n + 1, so
        /// "-2" gives MAX_NUM_ZONE+2 and "4" gives 5. On a match, the first matching slot index
        /// goes into IndiceAtreUsciteRipD and the result is true; otherwise the ref keeps its
        /// value. Text that is not an integer throws.
        /// </summary>
        private Boolean ControllaUscitaRipristinoDestinazione(String UscitaD, ref int IndiceAtreUsciteRipD)
        {
            Boolean Found = false;
            int IDUscitaD = Convert.ToInt32(UscitaD);

            if (IDUscitaD < 0)
                IDUscitaD = general.MAX_NUM_ZONE + (IDUscitaD * -1);
            else
                IDUscitaD = IDUscitaD + 1;

            for (int i = 0; i < _ram.OutAddrOff.Length; i++)
            {
                if (_ram.OutAddrOff[i] == Convert.ToUInt16(IDUscitaD))
                {
                    IndiceAtreUsciteRipD = i;
                    Found = true;
                    break;
                }
            }

            return Found;
        }

        /// <summary>
        /// Sets every editable cell of column indicecolonna to true, skipping cells whose
        /// Activation is NoEdit. On page 12, a _RAPINA column also sets the row's event, found by
        /// its _ID cell, to scelta_sia 27 with both event codes converted from hex "2A". The menu
        /// that calls it is shown only after isColumnCheckHeaderClick returned true.
        /// </summary>
        private void SelectAll(Object sender, EventArgs e)
        {
            int i, iEv;


            for (i = 0; i < this.dgScenari.Rows.Count; i++)
            {
                if (this.dgScenari.Rows[i].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.NoEdit)
                {
                    this.dgScenari.Rows[i].Cells[indicecolonna].Value = true;

                    if (_pagina == 12 & this.dgScenari.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        iEv = Convert.ToInt32(this.dgScenari.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[iEv].scelta_sia = 27;
                        _ram.evento4[iEv].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        _ram.evento4[iEv].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of SelectAll: it sets false and, for _RAPINA on page 12, sets scelta_sia 0 with
        /// both codes converted from hex "30".
        /// </summary>
        private void DeSelectAll(Object sender, EventArgs e)
        {
            int i, iEv;


            for (i = 0; i < this.dgScenari.Rows.Count; i++)
            {
                if (this.dgScenari.Rows[i].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.NoEdit)
                {
                    this.dgScenari.Rows[i].Cells[indicecolonna].Value = false;

                    if (_pagina == 12 & this.dgScenari.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        iEv = Convert.ToInt32(this.dgScenari.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[iEv].scelta_sia = 0;
                        _ram.evento4[iEv].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        _ram.evento4[iEv].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                    }
                }
            }
        }

        /// <summary>
        /// Flips each editable cell, then sets the _RAPINA event fields from the new value, using
        /// the same value pairs as SelectAll and DeSelectAll.
        /// </summary>
        private void InvertiAll(Object sender, EventArgs e)
        {
            int i, iEv;

            for (i = 0; i < this.dgScenari.Rows.Count; i++)
            {
                if (this.dgScenari.Rows[i].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.NoEdit)
                {
                    this.dgScenari.Rows[i].Cells[indicecolonna].Value = (!(Convert.ToBoolean(this.dgScenari.Rows[i].Cells[indicecolonna].Value)));

                    if (_pagina == 12 & this.dgScenari.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        iEv = Convert.ToInt32(this.dgScenari.Rows[i].Cells["_ID"].Value);

                        if (Convert.ToBoolean(this.dgScenari.Rows[i].Cells[indicecolonna].Value))
                        {
                            _ram.evento4[iEv].scelta_sia = 27;
                            _ram.evento4[iEv].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[iEv].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        }
                        else
                        {
                            _ram.evento4[iEv].scelta_sia = 0;
                            _ram.evento4[iEv].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                            _ram.evento4[iEv].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        }
                    }
                }
            }
        }

        

        /// <summary>
        /// Rebuilds the check-column menu each time it is shown; Clear keeps items from piling up.
        /// The images are imageList2 entries 1, 3 and 5, the ones keyed as page variants.
        /// </summary>
        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true), imageList2.Images[1], new System.EventHandler(SelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true), imageList2.Images[3], new System.EventHandler(DeSelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true), imageList2.Images[5], new System.EventHandler(InvertiAll));
        }





        /// <summary>
        /// Writes an edited description into _ram at once, by row index, but only while the grid
        /// has an active cell; other columns reach _ram only through FormToStruct. Convert.ToByte
        /// limits this to row indices up to 255.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (this.dgScenari.ActiveCell != null)
            {
                if (e.Cell.Column.Key == "_DESCRIZIONE")
                {
                    byte index = Convert.ToByte(e.Cell.Row.Index);
                    this._ram.Descrizioni.modins[index].descrizione = Convert.ToString(e.Cell.Value);
                }
            }
        }

        /// <summary>
        /// Starts standard_mod_prog.exe, given by file name only, passing as its argument the port
        /// number from the local serial settings as returned by Comm.ImpostaSeriale. Process.Start
        /// throws if the file cannot be started, and nothing here catches it.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Comm c = new Comm(this._ram, this._datiglob, ref this._Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMainForm));

            Process proc = new Process();

            proc.StartInfo.FileName = "standard_mod_prog.exe";
            proc.StartInfo.Arguments = c.ImpostaSeriale(this._datiglob.CommSettings[(int)globaldef.globaldatatype.COM.MySerialeLOCALE].SerialeLocale.NumPorta).ToString();
            proc.Start();

            c = null;
        }

        /// <summary>
        /// Runs on a mouse click to tell whether the header under the pointer belongs to a
        /// check-box column the user may change. It reads the last UI element entered, takes its
        /// column-header context and checks the first row's editor. A read-only source column, or
        /// any exception such as no rows or no header, gives false. It also sets indicecolonna to
        /// the column index, or to -1.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader hdr = (Infragistics.Win.UltraWinGrid.ColumnHeader)(((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered).GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader));

                if ((hdr) != null && dgScenari.Rows[0].Cells[hdr.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
                {
                    // The grid column index is used to index the data source's columns, which
                    // holds while both keep the order added in CreaRiepilogoModiInserimento.
                    if (this.ultraDataSource1.Band.Columns[hdr.Column.Index].ReadOnly == Infragistics.Win.DefaultableBoolean.True)
                    {
                        this.indicecolonna = -1;
                        return false;
                    }

                    this.indicecolonna = hdr.Column.Index;
                    return true;
                }
                else
                {
                    this.indicecolonna = -1;
                    return false;
                }

            }
            catch
            {
                this.indicecolonna = -1;
                return false;
            }
        }

        /// <summary>
        /// Same header lookup without the check-column test; any failure counts as not a header.
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader hdr = (Infragistics.Win.UltraWinGrid.ColumnHeader)(((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered).GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader));

                if ((hdr) != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Clicking the detail image opens the scenario view in the main form for that row, also
        /// passing the active row index; failures are ignored.
        /// </summary>
        private void ultraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    int IDItem = Convert.ToInt32(e.Cell.Row.Index);
                    this._myMainForm.VaiAScheda("SCENARIO", IDItem.ToString(), "", "", "", this.dgScenari.ActiveRow.Index.ToString());
                }
                catch
                { }
            }

        }

        /// <summary>
        /// Double-clicking a row opens the same scenario view. Rows with index -1 are skipped, and
        /// the active row's index is passed as the last argument.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (e.Row.Index != -1)
            {
                try
                {
                    int IDItem = Convert.ToInt32(e.Row.Index);
                    this._myMainForm.VaiAScheda("SCENARIO", IDItem.ToString(), "", "", "", this.dgScenari.ActiveRow.Index.ToString());
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Multi-edit button. With two or more rows selected, it passes their indices each followed
        /// by a dash, so rows 0 and 3 give "0-3-", with an empty item argument. One or no selected
        /// row does nothing.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            String sel = "";

            if (this.dgScenari.Selected.Rows.Count >= 2)
            {
                for (int i = 0; i < this.dgScenari.Selected.Rows.Count; i++)
                    sel += Convert.ToInt32(this.dgScenari.Selected.Rows[i].Index).ToString() + "-";

                this._myMainForm.VaiAScheda("SCENARIO", "", sel, "", "", "");
            }
        }

        

        /// <summary>
        /// A right-click outside the headers with an active row records that row as the paste
        /// target and shows the copy/paste menu at the pointer. A click on a header shows the
        /// select/deselect/invert menu only when the header is an editable check column, and any
        /// mouse button on such a header opens it.
        /// </summary>
        private void dgScenari_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this.isColumnHeaderClick(sender))
            {
                if (e.Button == MouseButtons.Right && this.dgScenari.ActiveRow != null)
                {

                    Point p = new Point();

                    p.X = e.X;
                    p.Y = e.Y;
                    // Recorded before the menu opens, so a paste applies to the row right-clicked
                    // now, while the copy source was stored earlier. Example: copy from row 2,
                    // right-click row 5, choose paste, and row 2's settings go to row 5.
                    this.sKeyPaste = Convert.ToString(this.dgScenari.ActiveRow.Index);

                    this.ConfiguraContextMenuScenari(ref this.contextMenuStrip2);

                    this.contextMenuStrip2.Show(dgScenari, p);
                }
            }
            else if (this.isColumnCheckHeaderClick(sender))
            {
                Point p = new Point();

                p.X = e.X;
                p.Y = e.Y;

                ConfiguraContextMenuChk(ref this.menuselezione);
                this.menuselezione.Show(dgScenari, p);
            }
        }

        /// <summary>
        /// Copies icona, every modo byte and uscita from ModoIns[Sorg] to ModoIns[Dest]. The
        /// description is not copied, so the target keeps its name.
        /// </summary>
        private void CopiaScenari(Int32 Sorg, Int32 Dest)
        { 
            this._ram.ModoIns[Dest].icona = this._ram.ModoIns[Sorg].icona;

            for (int i = 0; i < this._ram.ModoIns[Sorg].modo.Length; i++)
            { 
                this._ram.ModoIns[Dest].modo[i] = this._ram.ModoIns[Sorg].modo[i];
            }

            this._ram.ModoIns[Dest].uscita = this._ram.ModoIns[Sorg].uscita;
        }

        /// <summary>
        /// Parses the stored row indices; its one caller has already checked that neither is empty.
        /// </summary>
        private void DoCopy(String Sorg, String Dest)
        {
            this.CopiaScenari(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));

                  
        }

        /// <summary>
        /// Paste acts only when a source and a different target are recorded. FormToStruct runs
        /// first so edits in other rows are kept in _ram; the copy is then made in _ram, and
        /// StructToForm redraws all rows.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (this.sKeyCopy != "" && this.sKeyPaste != "" && this.sKeyCopy != this.sKeyPaste)
            {
                this.FormToStruct();
                this.DoCopy(this.sKeyCopy, this.sKeyPaste);
                this.StructToForm();
            }
        }

        

        /// <summary>
        /// Copy stores the grid first, records the active row as the source and clears the paste
        /// target, so a new right-click is needed to choose where to paste.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.FormToStruct();
            this.sKeyCopy = Convert.ToString(this.dgScenari.ActiveRow.Index);
            this.sKeyPaste = "";
        }

        /// <summary>
        /// Replaces the menu's items with Copy (string 9319, entry 102) and Paste (entry 100),
        /// wired to the two handlers above.
        /// </summary>
        private void ConfiguraContextMenuScenari(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), this.pbCopy.Image, new System.EventHandler(toolStripMenuItem1_Click));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), this.pbPaste.Image, new System.EventHandler(toolStripMenuItem2_Click));
        }

        /// <summary>
        /// Turns on fixed headers each time the grid initializes its layout.
        /// </summary>
        private void dgScenari_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.UseFixedHeaders = true;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container that owns the data sources, menus and image list, then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. dgScenari commits cell edits
        /// on cell change or lost focus, which is why the handlers focus toolStrip1 before reading
        /// the grid. The read and send buttons and the progress bar start hidden, and panel3 docks
        /// to the right and hosts panel4, the icon preview.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Scenari));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.dgScenari = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScenari)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(787, 50);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // dgScenari
            // 
            this.dgScenari.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgScenari.DisplayLayout.Appearance = appearance1;
            this.dgScenari.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgScenari.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgScenari.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgScenari.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgScenari.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgScenari.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgScenari.DisplayLayout.MaxColScrollRegions = 1;
            this.dgScenari.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgScenari.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgScenari.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgScenari.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgScenari.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgScenari.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgScenari.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgScenari.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgScenari.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgScenari.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgScenari.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgScenari.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgScenari.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgScenari.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgScenari.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgScenari.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgScenari.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgScenari.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgScenari.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgScenari.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgScenari.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgScenari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgScenari.Location = new System.Drawing.Point(0, 0);
            this.dgScenari.Name = "dgScenari";
            this.dgScenari.Size = new System.Drawing.Size(605, 630);
            this.dgScenari.TabIndex = 57;
            this.dgScenari.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.dgScenari.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_AfterCellUpdate);
            this.dgScenari.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgScenari_InitializeLayout);
            this.dgScenari.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
            this.dgScenari.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_CellListSelect);
            this.dgScenari.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid1_ClickCell);
            this.dgScenari.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.dgScenari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgScenari_MouseClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgScenari);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 630);
            this.panel1.TabIndex = 58;
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(525, 590);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // pc_check
            // 
            this.pc_check.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pc_check.ErrorImage")));
            this.pc_check.Image = ((System.Drawing.Image)(resources.GetObject("pc_check.Image")));
            this.pc_check.InitialImage = null;
            this.pc_check.Location = new System.Drawing.Point(389, 120);
            this.pc_check.Name = "pc_check";
            this.pc_check.Size = new System.Drawing.Size(16, 18);
            this.pc_check.TabIndex = 106;
            this.pc_check.TabStop = false;
            this.pc_check.Visible = false;
            // 
            // pb_uncheck
            // 
            this.pb_uncheck.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.ErrorImage")));
            this.pb_uncheck.Image = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.Image")));
            this.pb_uncheck.InitialImage = null;
            this.pb_uncheck.Location = new System.Drawing.Point(352, 261);
            this.pb_uncheck.Name = "pb_uncheck";
            this.pb_uncheck.Size = new System.Drawing.Size(16, 18);
            this.pb_uncheck.TabIndex = 105;
            this.pb_uncheck.TabStop = false;
            this.pb_uncheck.Visible = false;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(605, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(168, 630);
            this.panel3.TabIndex = 12;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Location = new System.Drawing.Point(12, 10);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(143, 120);
            this.panel4.TabIndex = 2;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(787, 662);
            this.tcRiepGenerico.TabIndex = 59;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(779, 636);
            this.tpRiepilogo.TabIndex = 0;
            // 
            // Living_Scenari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(787, 712);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Scenari";
            this.Text = "_Scenari";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Scenari_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScenari)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Grid data source; its columns and rows are added in code, not in InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgScenari;
        /// <summary>
        /// Passed by ref to Comm during reads and writes.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Icon preview surface painted by panel4_Paint.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        /// <summary>
        /// Copy/paste menu, rebuilt by ConfiguraContextMenuScenari before each show.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pbPaste;
        /// <summary>
        /// Check-column menu, rebuilt by ConfiguraContextMenuChk before each show.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.PictureBox pc_check;
        private System.Windows.Forms.PictureBox pb_uncheck;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
    }
}
