/*
 * Shows the feeding stations recorded as present in the shared RAM image in a grid, lets the user
 * edit their descriptions, and reads them from or writes them to the device through Comm. The
 * constructor builds the grid columns first and then fills rows from _ram; every later refresh
 * clears and refills the rows through StructToForm, and every save copies grid descriptions back
 * into _ram through FormToStruct. Descriptions edited in the grid reach _ram only when the form
 * closes, a write starts or printing starts. Removing a station clears its presence bit in _ram
 * and rebuilds the grid, and a header click on an editable check column opens a select, deselect
 * or invert menu.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Centrale6
{
    public partial class Living_Stazioni : Form
    {
        /// <summary>
        /// Shared RAM image holding the station presence bits (DevPresenti.Stazioni) and the
        /// station descriptions that the grid shows and edits.
        /// </summary>
        private general.Tag_RAM_Globale _ram;        
        /// <summary>
        /// Customer record; its Firmware prefix drives the version switches and it is passed by ref
        /// into Comm for device access.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Main form, used for its image list, its progress bar, its left menu text and navigation
        /// to a station's detail tab.
        /// </summary>
        private frmMain _myForm;
        /// <summary>
        /// Index of the check column picked by the last header click, or -1 when the click was not
        /// on an editable check column; the select, deselect and invert handlers act on this
        /// column.
        /// </summary>
        int indicecolonna;

        /// <summary>
        /// sActiveRow is either empty, which leaves no row selected, or a row index as a string,
        /// such as the one the cell and row click handlers pass to VaiAScheda; it must parse as an
        /// int inside the rows built by StructToForm.
        /// </summary>
        public Living_Stazioni(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, string sActiveRow)
        {
            InitializeComponent();   
            // ApplicaSkin reads only static skin values, so it can run before the fields are set,
            // whereas ImpostaLingua and the grid setup below need _DatiGlobali and _Cliente
            // assigned first.
            ApplicaSkin();            
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _myForm = myForm;
            _ram = ram;
            ImpostaLingua();
            // Columns must exist before StructToForm adds rows, because each row is a positional
            // object array matching this column order.
            CreaRiepilogoStazioni();            
            StructToForm();
            if (sActiveRow != "")
                dgStazioni.ActiveRow = dgStazioni.Rows[Convert.ToInt32(sActiveRow)];
        }


        /// <summary>
        /// Recolours the toolbar with the skin colour held in myLib.general, replacing the fixed
        /// colour set in InitializeComponent.
        /// </summary>
        private void ApplicaSkin()
        {
            Color ColoreSkin = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = ColoreSkin;
            

        }

        /// <summary>
        /// Defines the grid columns in the order _DETTAGLIO, _IDSTAZIONE, _INDIRIZZO, _DESCRIZIONE,
        /// _SPUNTA; StructToFormGriglia_40 relies on exactly this order when it adds rows.
        /// </summary>
        private void CreaRiepilogoStazioni_40()
        {
            dsStazioni.Rows.Clear();
            dsStazioni.Band.Key = "RIGHE";
            dsStazioni.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // The hidden station index ties a grid row back to its slot in _ram, because rows
            // exist only for present stations and row numbers differ from station numbers.
            dsStazioni.Band.Columns.Add("_IDSTAZIONE");
            dsStazioni.Band.Columns.Add("_INDIRIZZO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsStazioni.Band.Columns.Add("_DESCRIZIONE");
            UltraGridBand Selezione = dgStazioni.DisplayLayout.Bands[0];
            dsStazioni.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            // _SPUNTA is the only button-style column, so clicks on it raise ClickCellButton,
            // which removes the station.
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true);

            dgStazioni.DisplayLayout.Bands[0].Columns["_IDSTAZIONE"].Hidden = true;

            // Caps descriptions at 16 characters at entry time; FormToStructGriglia_40 copies the
            // text into _ram without trimming it.
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 150;
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Width = 30;
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgStazioni.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = "";

        }

        /// <summary>
        /// Every branch, default included, calls the same _40 method, so the firmware prefix does
        /// not change the result; Substring(0, 3) needs Firmware to be at least three characters
        /// long. The same pattern is used by FormToStructGriglia and StructToFormGriglia.
        /// </summary>
        private void CreaRiepilogoStazioni()
        {
            string sFirmware = "";
            sFirmware = _Cliente.Firmware.Substring(0, 3);

            switch (sFirmware)
            {
                case "4.0":
                    CreaRiepilogoStazioni_40();
                    break;
                case "5.0":
                    CreaRiepilogoStazioni_40();
                    break;
                default:
                    CreaRiepilogoStazioni_40();
                    break;
            }
        }




        /// <summary>
        /// Copies each row's description into _ram at the slot named by the row's hidden
        /// _IDSTAZIONE. With stations 0 and 2 present, grid rows 0 and 1 carry ids 0 and 2, so row
        /// 1 writes stazione[2].descrizione.
        /// </summary>
        private void FormToStructGriglia_40()
        {
            int iIndiceStazione = 0;
            for (byte i = 0; i < dgStazioni.Rows.Count; i++)
            {
                iIndiceStazione = Convert.ToInt32(dgStazioni.Rows[i].Cells["_IDSTAZIONE"].Value);
                _ram.Descrizioni.stazione[iIndiceStazione].descrizione = Convert.ToString(dgStazioni.Rows[i].Cells["_DESCRIZIONE"].Value);
            }
        }



        private void FormToStructGriglia()
        {
            string sFirmware = "";
            sFirmware = _Cliente.Firmware.Substring(0, 3);

            switch (sFirmware)
            {
                case "4.0":
                    FormToStructGriglia_40();
                    break;
                case "5.0":
                    FormToStructGriglia_40();
                    break;
                default:
                    FormToStructGriglia_40();
                    break;
            }
        }

        private void FormToStruct()
        {
            FormToStructGriglia();
        }


        /// <summary>
        /// Rebuilds all rows from _ram: for each station number i below MAX_NUM_STAZIONI whose
        /// presence bit is set, it adds the detail image, the id i, the 1-based number i+1, the
        /// stored description and an empty _SPUNTA cell. For station 2 that gives id "2" and number
        /// "3".
        /// </summary>
        private void StructToFormGriglia_40()
        {
            dsStazioni.Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_STAZIONI; i++)
            {
                if (general.IsBitSet16(_ram.DevPresenti.Stazioni, i) == true)
                {
                    this.dsStazioni.Rows.Add(new object[] {
                        this._myForm.imageListVarie.Images [0],
                    i.ToString(),(i+1).ToString() ,
                    _ram.Descrizioni.stazione [i].descrizione ,"" });
                }
            }
        }

        private void StructToFormGriglia()
        {
            string sFirmware = "";
            sFirmware = _Cliente.Firmware.Substring(0, 3);

            switch (sFirmware)
            {
                case "4.0":
                    StructToFormGriglia_40();
                    break;
                case "5.0":
                    StructToFormGriglia_40();
                    break;
                default:
                    StructToFormGriglia_40();
                    break;
            }
        }

        private void StructToForm()
        {
            StructToFormGriglia();
        }


        /// <summary>
        /// Toolbar buttons 1 and 2 share the same authorization check with code 24, while button 3
        /// uses code 25; a disabled button cannot raise its Click handler.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = "";

            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);

            toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);
            tpRiepilogo.Text = StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 105, true);

        }        

        private void frmStazioni_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus off the grid makes it commit a cell still in edit mode, since its
            // UpdateMode commits on lost focus, so FormToStruct sees the last typed description.
            toolStrip1.Focus();
            FormToStruct();
        }



        /// <summary>
        /// Writes station configuration and descriptions to the device. Pending grid edits are
        /// committed into _ram first, the firmware revision is checked, and programming mode is
        /// switched on before the two writes.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            bool bEseguito = true;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                toolStrip1.Focus();
                FormToStruct();
                Comm comprog = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));

                if (comprog.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    this.Cursor = Cursors.Default;
                    comprog.ChiudiConnessione();
                    return;
                }
                comprog.Programmazione_ON_OFF("ON");
                // Descriptions are written only after the configuration write succeeds.
                bool bEseguitoConfigurazione = comprog.ScriviConfigurazioneStazioni(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                
                if (bEseguitoConfigurazione == true)
                {
                    bEseguito = comprog.ScriviDescrizioniStazioni(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                }

                // Programming mode is switched off only when both writes succeeded; == binds
                // before &, but with bool operands this still needs both flags true.
                if (bEseguitoConfigurazione & bEseguito == true)
                {
                    comprog.Programmazione_ON_OFF("OFF");
                }
                comprog.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads station presence and descriptions from the device into _ram, refreshes the grid
        /// and updates the station count in the main form's left menu.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor;
            try
            {
                Comm comprog = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));
                bool bAreeInserite = comprog.bVerificaAreeInserite;
                // The area check flag is turned off only while the firmware revision is read and
                // is restored on both the failure and the success path, so later reads run with
                // its earlier value.
                comprog.bVerificaAreeInserite = false;

                if (comprog.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    this.Cursor = Cursors.Default;
                    comprog.ChiudiConnessione();
                    comprog.bVerificaAreeInserite = bAreeInserite;
                    return;
                }

                comprog.bVerificaAreeInserite = bAreeInserite;

                // Descriptions are read only when the presence read succeeds; either failure
                // closes the connection and leaves the grid untouched.
                if (comprog.LeggiStazioniConfigurate(ref _ram) == true)
                {
                    if (comprog.LeggiDescrizioniStazioni(ref _ram, 65535, ref _myForm.toolStripProgressBar1) == false)
                    {
                        comprog.ChiudiConnessione();
                        return;
                    }                    
                }
                else
                {
                    comprog.ChiudiConnessione();
                    return;
                }

                StructToForm();
                comprog.ChiudiConnessione();
                // Counts the set presence bits: with bits 0 and 2 set, the menu text ends in "
                // (2)".
                int iQuantitaStazioni = 0;
                for (byte indice = 0; indice < general.MAX_NUM_STAZIONI; indice++)
                {
                    if (general.IsBitSet16(_ram.DevPresenti.Stazioni, indice))
                    {
                        iQuantitaStazioni++;
                    }
                }

                if (_myForm.lstMenuSx.Items [_myForm.chiavi[22]]!=null)
                    _myForm.lstMenuSx.Items [_myForm.chiavi[22]] .Text = StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 104, true) + " (" + iQuantitaStazioni.ToString() + ")";
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }

        }


        /// <summary>
        /// Commits pending edits into _ram before opening the print dialog modally, so the printout
        /// includes descriptions typed but not yet saved.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
            Living_Stampe Stampe = new Living_Stampe(_ram, _DatiGlobali, 105, 0,_Cliente);
            Stampe.ShowDialog();
        }

        /// <summary>
        /// Only a click on the detail image column opens the station tab; the hidden id selects the
        /// station and the active row index is passed along as a string. Any exception, for example
        /// from a missing active row, is swallowed.
        /// </summary>
        private void dgStazioni_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    int iIndice = Convert.ToInt32(e.Cell.Row.Cells["_IDSTAZIONE"].Value);
                    _myForm.VaiAScheda("STAZIONE", iIndice.ToString(), "", "", "", this.dgStazioni.ActiveRow.Index.ToString());
                }
                catch
                { }
            }

        }

        private void dgStazioni_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Index -1 excludes rows outside the data rows, such as header-area rows, before the
            // hidden id is read.
            if (e.Row.Index != -1)
            {
                try
                {
                    int iIndice = Convert.ToInt32(e.Row.Cells["_IDSTAZIONE"].Value);
                    _myForm.VaiAScheda("STAZIONE", iIndice.ToString(), "", "", "", this.dgStazioni.ActiveRow.Index.ToString());
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Raised by the _SPUNTA button column: after a Yes answer the station's presence bit is
        /// cleared in _ram and the menu count is recomputed.
        /// </summary>
        private void dgStazioni_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            DialogResult dr = System.Windows.Forms.MessageBox.Show(this, StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 100, true), "", MessageBoxButtons.YesNo);

            if (dr == DialogResult.Yes)
            {
                byte Stazione = Convert.ToByte(this.dgStazioni.Rows[e.Cell.Row.Index].Cells["_IDSTAZIONE"].Value);
                byte Quantita = 0;

                _ram.DevPresenti.Stazioni = general.SetBit16(_ram.DevPresenti.Stazioni, Stazione, false);
                for (byte a = 0; a < general.MAX_NUM_STAZIONI; a++)
                {
                    if (general.IsBitSet16(_ram.DevPresenti.Stazioni, a))
                    {
                        Quantita++;
                    }
                }
                _myForm.lstMenuSx.Items[_myForm.chiavi[22]].Text = StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 100, true) + " (" + Quantita.ToString() + ")";
                // The grid is rebuilt from _ram, so the removed station's row disappears and every
                // description shown comes from _ram rather than from the grid.
                StructToFormGriglia();
            }
        }


        /// <summary>
        /// Sets every editable cell of the column stored in indicecolonna to true; cells whose
        /// Activation is NoEdit keep their value.
        /// </summary>
        private void SelectAll(object sender, EventArgs e)
        {
            for (int indice = 0; indice < this.dgStazioni.Rows.Count; indice++)
            {
                if (this.dgStazioni.Rows[indice].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    this.dgStazioni.Rows[indice].Cells[indicecolonna].Value = true;
                }
            }

        }

        private void DeSelectAll(object sender, EventArgs e)
        {

            for (int indice = 0; indice < this.dgStazioni.Rows.Count; indice++)
            {
                if (this.dgStazioni.Rows[indice].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    this.dgStazioni.Rows[indice].Cells[indicecolonna].Value = false;
                }
            }

        }

        /// <summary>
        /// Flips each editable cell of the chosen column; Convert.ToBoolean turns a null value into
        /// false, so such a cell becomes true.
        /// </summary>
        private void InvertiAll(object sender, EventArgs e)
        {
            for (int indice = 0; indice < this.dgStazioni.Rows.Count; indice++)
            {
                if (this.dgStazioni.Rows[indice].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    this.dgStazioni.Rows[indice].Cells[indicecolonna].Value = !Convert.ToBoolean(this.dgStazioni.Rows[indice].Cells[indicecolonna].Value);
                }
            }
        }

        /// <summary>
        /// Finds the column header under the mouse and returns true only for a check-editor column
        /// whose data source column is not read-only, storing its index in indicecolonna; every
        /// other case, thrown exceptions included, sets -1 and returns false.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader header = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

                // The editor is tested on row 0, so an empty grid throws here and ends in the
                // catch branch as false.
                if (header != null && this.dgStazioni.Rows[0].Cells[header.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
                {
                    // The grid column index is used to index the data source columns, which holds
                    // because the grid columns are created from the data source in the same order.
                    if (this.dsStazioni.Band.Columns[header.Column.Index].ReadOnly == Infragistics.Win.DefaultableBoolean.True)
                    {
                        indicecolonna = -1;
                        return false;
                    }
                    else
                    {
                        indicecolonna = header.Column.Index;
                        return true;
                    }
                }
                else
                {
                    indicecolonna = -1;
                    return false;
                }
            }
            catch
            {
                indicecolonna = -1;
                return false;
            }


        }

        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            // The menu is cleared first so that repeated header clicks do not pile up duplicate
            // items and handlers.
            contextMenu.Items.Clear();
            // Images 1, 3 and 5 are the page variants of select, deselect and invert in
            // imageList2.
            contextMenu.Items.Add(StringheFunct.CercaStringa(71, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[1], SelectAll);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[3], DeSelectAll);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[5], InvertiAll);
        }

        /// <summary>
        /// Opens the select menu only when isColumnCheckHeaderClick accepts the click, which also
        /// sets the column the menu items will act on.
        /// </summary>
        private void dgStazioni_MouseClick(object sender, MouseEventArgs e)
        {
            if (isColumnCheckHeaderClick(sender))
            {
                Point clickPosition = new Point();
                clickPosition.X = e.X;
                clickPosition.Y = e.Y;
                ConfiguraContextMenuChk(ref menuselezione);
                // The click coordinates come from the grid's own mouse event, so they are relative
                // to the grid, matching the control passed to Show.
                this.menuselezione.Show(this.dgStazioni, clickPosition);
            }
        }
    }
}
