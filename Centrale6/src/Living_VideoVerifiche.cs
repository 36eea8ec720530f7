/*
 * Edits the links between alarm zones and NVR cameras that are kept in the fixed slot array
 * _ram.videoverifica. A slot holds 0xFFFF when free, 0xFFFE when reserved, or else a group lower
 * bound plus a zone offset. The constructor builds the grid columns and loads the zone list into
 * the hidden checked combo. StructToForm then reads the slots into rows, grouping slots by NVR and
 * camera and using DictAssocZonaTele as shared scratch state, and FormToStruct writes the rows
 * back on closing, add and delete. Handlers at edit time rebuild the camera and zone lists so that
 * a camera stays on one row per NVR and a zone on at most four links. They also cap each row at
 * ten zones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

// >>> CUSTOM SECTION BEGIN: Using
using Infragistics.Win.UltraWinTree;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Imaging;
// >>> CUSTOM SECTION END
namespace Centrale6
{
    public class Living_VideoVerifiche : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies StringheGlobali, the table from which every caption, tooltip and message on
        /// this form is looked up through CercaStringa.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Source and target of all edits: the videoverifica slots, the NVR configuration in
        /// nvr_cfg and nvr_prog, and the zone descriptions in Descrizioni.logici.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb1;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Used only by the info link, which asks the main form to switch to its NVR screen.
        /// </summary>
        private frmMain _myMainForm;


        Personal.personalSettings MyPers = new Personal.personalSettings();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Backs dgTelecamere. Its single band is keyed "RIGHE", and its columns are added in code
        /// by CreaRiepilogoTelecamere rather than by the designer.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsTelecamere;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        /// <summary>
        /// Fills panel1 over the tab control when visible. ControlloPresenzaConfigurazione shows it
        /// whenever the NVR configuration is missing or does not cover the NVRs the grid uses.
        /// </summary>
        private System.Windows.Forms.Panel pnlInfo;
        /// <summary>
        /// Hidden on the form and used only as the in-cell editor of _ELEMENTO_EVENTO. Its value
        /// source is the checked items, so its text is the list of checked zone descriptions.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        /// <summary>
        /// One row per (NVR, camera) pair built from the slots. The hidden POSIZIONI cell of each
        /// row ties it back to the slot indices it came from.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid dgTelecamere;
        private System.Windows.Forms.LinkLabel llbInfo;

        /// <summary>
        /// Overrides the toolbar color set by the designer with the skin color from the shared
        /// library settings.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color c1 = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            toolStrip1.BackColor = c1;
        }



        /// <summary>
        /// Key is (nvr, camera, on_off, event group). Value is (zone offsets joined by SepChar plus
        /// ",", slot indices joined by "; "). StructToForm and RiempiAssoZonTel clear and refill
        /// it, and the delete handler reads it afterwards.
        /// </summary>
        Dictionary<Tuple<byte, byte, byte, int>, Tuple<string, string>> DictAssocZonaTele = new Dictionary<Tuple<byte, byte, byte, int>, Tuple<string, string>>();
        /// <summary>
        /// Paired with a comma, it separates zone entries in _ELEMENTO_EVENTO. Splitting on SepChar
        /// plus "," rather than on a bare comma keeps a comma inside a zone description from
        /// splitting that entry.
        /// </summary>
        private char SepChar = '\u2063';

        /// <summary>
        /// All five arguments are only stored. The grid setup that follows needs _ram and
        /// _DatiGlobali, so the assignments must come before CreaRiepilogoTelecamere.
        /// </summary>
        public Living_VideoVerifiche(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb1, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            ApplicaSkin();

            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _pb1 = pb1;
            _Cliente = cliente;
            _myMainForm = myMainForm;

            // Replaces the designer's ", " separator, so the text the combo produces splits the
            // same way FormToStruct and MassimoEventi split the cell.
            ultraComboEditor1.CheckedListSettings.ListSeparator = SepChar.ToString() + ",";
            impostaLingua();
            // Columns must exist before CaricaComboEditor and StructToForm, because StructToForm
            // adds rows by column position and sets per-cell lists by column key.
            CreaRiepilogoTelecamere();
            CaricaComboEditor();
            StructToForm();

        }



     
        /// <summary>
        /// Builds the grid's columns once, so this runs before StructToForm fills any row.
        /// POSIZIONI is hidden and holds the slot indices in _ram.videoverifica behind a row,
        /// joined by "; ", for example "3; 4".
        /// </summary>
        private void CreaRiepilogoTelecamere()
        {
            // Clears any rows before the columns are defined, so the first StructToForm call
            // starts from an empty band.
            dsTelecamere.Rows.Clear();

            // Later layout lookups find the band by this key, so it must match the key passed to
            // DisplayLayout.Bands.
            this.dsTelecamere.Band.Key = "RIGHE";
            // _ID is the 1-based row number assigned when rows are added. It cannot be edited,
            // because the delete handler uses it as a row position.
            this.dsTelecamere.Band.Columns.Add("_ID", typeof(int)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Holds an index into _ram.nvr_cfg, or 255 for no NVR, as listed by GetNVR.
            this.dsTelecamere.Band.Columns.Add("_IDNVR");
            // Holds a camera id taken from the chosen NVR's ipc list, or 255 for none.
            this.dsTelecamere.Band.Columns.Add("_IDTELECAMERA");
            // Holds either numeric zone offsets or zone descriptions, in both cases joined by
            // SepChar plus ",".
            this.dsTelecamere.Band.Columns.Add("_ELEMENTO_EVENTO");
            // The event type is fixed. GetTipologiaEventi offers only general.IDX_ALLARME_ZONA, so
            // the column is read-only and drawn in gray.
            this.dsTelecamere.Band.Columns.Add("_IDXEVENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True; ;
            // Carries each slot's on_off byte through the grid so that FormToStruct can write it
            // back unchanged.
            this.dsTelecamere.Band.Columns.Add("_ON_OFF_EVENTO");
            // Holds the slot indices that the row came from, for example "3; 4". FormToStruct and
            // the delete handler parse it, so its format must stay numbers joined by "; ".
            this.dsTelecamere.Band.Columns.Add("POSIZIONI");

            Infragistics.Win.UltraWinGrid.UltraGridBand headerBand0 = this.dgTelecamere.DisplayLayout.Bands[0];
            this.dgTelecamere.DisplayLayout.Bands[0].Override.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.dgTelecamere.DisplayLayout.Bands[0].Override.HeaderAppearance.BackColor = System.Drawing.Color.FromArgb(243, 243, 248);
            // Lets the theme's alpha level apply to the header colors set just above.
            this.dgTelecamere.DisplayLayout.Override.HeaderAppearance.ThemedElementAlpha = Alpha.UseAlphaLevel;

            this.dgTelecamere.DisplayLayout.Bands[0].Columns["POSIZIONI"].Hidden = true;

            // The row number column gets no caption and a narrow fixed width.
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Width = 60;

            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].MaxLength = 16;
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].Width = 200;
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].Header.Caption = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 101).ToUpper();
            // DropDownList style restricts the cell to the values in its list, so an NVR cell
            // always holds 255 or a listed index.
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // One NVR list serves every row. Camera lists differ per row, so they are set on each
            // cell instead of on the column.
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].ValueList = GetNVR();
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;

            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].MaxLength = 16;
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].Width = 200;
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].Header.Caption = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173).ToUpper();
            // The camera column has no column-level list. StructToForm, CellListSelect and
            // BeforeEnterEditMode assign one per cell, based on that row's NVR.
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;

            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 126).ToUpper();
            // The element cell is edited through the hidden multi-select ultraComboEditor1. Its
            // text lists the checked zones joined by SepChar plus ",", the same format
            // StructToForm writes into the cell.
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].EditorComponent = this.ultraComboEditor1;
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].Width = 300;
            // Showing the drop-down button at all times makes clear that the zone cell opens the
            // checked list.
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;

            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].MaxLength = 16;
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].Width = 140;
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 189).ToUpper();
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // With a single item in this list, every row resolves to the zone-alarm text.
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].ValueList = GetTipologiaEventi();
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].CellAppearance.ForeColor = System.Drawing.Color.Gray;

            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].MaxLength = 16;
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 139).ToUpper();
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Width = 140;
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // Value 1 and value 0 are the only on_off states offered. Slots freed elsewhere hold
            // 255 instead, which this list does not contain.
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].ValueList = GetAttivazioneRipristino();
            // On/off is kept per slot and written back by FormToStruct, but the user never sees or
            // edits it.
            this.dgTelecamere.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Hidden = true;

        }
        
        /// <summary>
        /// Returns one item keyed general.IDX_ALLARME_ZONA. MassimoEventi crosses it with the zone
        /// list to build its (event type, zone) pairs.
        /// </summary>
        private Infragistics.Win.ValueList GetTipologiaEventi()
        {
            Infragistics.Win.ValueList v = new Infragistics.Win.ValueList();


            v.ValueListItems.Add(general.IDX_ALLARME_ZONA , myLib.StringheFunct.CercaStringa(30017, _DatiGlobali.StringheGlobali, 100));

            return v;
        }


        /// <summary>
        /// Lists the zones a link can point to, after a leading -1 entry for "none". A doubling
        /// zone's value is its base index plus general.MAX_NUM_ZONE. With MAX_NUM_ZONE = 64,
        /// doubling zone 3 gets value 67, matching its entry in _ram.Descrizioni.logici.
        /// </summary>
        private Infragistics.Win.ValueList GetElementoEvento()
        {
            Infragistics.Win.ValueList v = new Infragistics.Win.ValueList();

            v.ValueListItems.Add(-1, myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 190));
            // Each index can add up to two items: itself when isZona holds, and its doubling
            // partner at zona + MAX_NUM_ZONE when isDouble holds.
            for (int zona = 0; zona < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); zona++)
            {
                if (general.isZona(_ram, zona))
                {
                    // Descriptions are trimmed, and FindStringExact in FormToStruct and
                    // MassimoEventi must match this trimmed text exactly to map it back to a
                    // value.
                    v.ValueListItems.Add(zona, _ram.Descrizioni.logici[zona].descrizione.Trim());
                }
                if (general.isDouble(_ram, zona))
                {
                    v.ValueListItems.Add(zona + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[zona + general.MAX_NUM_ZONE].descrizione.Trim());
                }
            }


            return v;
        }


        /// <summary>
        /// The two values match the on_off byte stored in each slot.
        /// </summary>
        private Infragistics.Win.ValueList GetAttivazioneRipristino()
        {
            Infragistics.Win.ValueList v = new Infragistics.Win.ValueList();


            v.ValueListItems.Add(1, myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 182));
            v.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 181));

            return v;
        }

        /// <summary>
        /// 255 is the "no NVR" entry. Any other value is the NVR's index in _ram.nvr_cfg, and only
        /// entries whose name is set are listed. On any exception the list built so far is
        /// returned, so it may be partial.
        /// </summary>
        private Infragistics.Win.ValueList GetNVR()
        {
            Infragistics.Win.ValueList v = new Infragistics.Win.ValueList();

            v.ValueListItems.Add(255, myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 190));
            
            try
            {
                // If nvr_cfg is null, reading Length throws, and the catch returns a list holding
                // only the 255 entry.
                for (int i = 0; i < _ram.nvr_cfg.Length; i++)
                {
                    // Presence is tested on nvr_cfg, but the text shown comes from nvr_prog at the
                    // same index, so both arrays are read with index i.
                    if (_ram.nvr_cfg[i].nvr.name != null)
                    {
                        v.ValueListItems.Add(i, _ram.nvr_prog.nvr[i].nome.Trim());
                    }
                }
                return v;

            }
            catch
            {
                return v;
            }
        }

        /// <summary>
        /// index 255 means no NVR is chosen, and the list then holds only the 255 placeholder. Item
        /// values are the camera ids from the NVR configuration, not array positions.
        /// </summary>
        private Infragistics.Win.ValueList GetTelecamera(int index = 255)
        {
            Infragistics.Win.ValueList v = new Infragistics.Win.ValueList();

            v.ValueListItems.Add(255, myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 190));

            try
            {
                // An index of 255 or more skips the loop, so the placeholder is the only item. An
                // index past the end of nvr_cfg throws and also returns only the placeholder.
                if (index < 255)
                {
                    for (int i = 0; i < _ram.nvr_cfg[index].nvr.ipcs.ipc.Length; i++)
                    {
                        // Each item maps the camera id stored in the slot's telecamera byte to the
                        // camera's display name.
                        v.ValueListItems.Add(_ram.nvr_cfg[index].nvr.ipcs.ipc[i].id, _ram.nvr_cfg[index].nvr.ipcs.ipc[i].name);
                    }
                }
                return v;

            }
            catch
            {
                return v;
            }
        }
        /// <summary>
        /// Fills the texts that depend on the string table. It runs before the grid is built, so
        /// the captions and tooltips are ready when the form first shows.
        /// </summary>
        private void impostaLingua()
        {
            this.tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 191);
            // The first three lookups pass no sub-index, unlike the 30192 lookups below, which
            // pick an entry within one group.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali);

            toolStripButton6.ToolTipText = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali,122);
            toolStripButton7.ToolTipText = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali,123);

            // Replaces the designer's default message with the localized text of the link that
            // leads to the NVR screen.
            llbInfo.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali,161);
        }

        /// <summary>
        /// Focus moves to the toolbar first so that the grid leaves edit mode and commits a pending
        /// cell value before FormToStruct reads the rows. The same order is used before every other
        /// FormToStruct call.
        /// </summary>
        private void Living_VideoVerifica_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        
        /// <summary>
        /// Rebuilds the grid from _ram.videoverifica. Slot code 0xFFFF marks a free slot and is
        /// skipped. 0xFFFE marks a slot reserved by "add" that has no zone yet. Any other code is a
        /// zone event that is grouped with others by (nvr, camera, on_off, event group) into one
        /// row.
        /// </summary>
        private void StructToForm()
        {
            // lb receives the lower bound of the slot's event group from DeterminaLUBound. ub is
            // filled by the same call.
            short lb = 0;
            short ub = 0;

            // Clearing the rows restarts _ID numbering at 1, which the Count + 1 numbering below
            // depends on.
            dsTelecamere.Rows.Clear();
            // Keeps the last computed group across iterations. Only the 0xFFFE branch reads it
            // without setting it first.
            int eventopreso=-1;
            int coutoelementi = -1;
            bool trovata=false;

            // Cleared so that each rebuild reflects only the current slots and never keeps offsets
            // left over from an earlier call.
            DictAssocZonaTele.Clear();
            // i is a byte, so this loop relies on MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA staying at or
            // below 255.
            for (byte i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
            {
                // Free slots add nothing, so a full 0xFFFF array leaves the grid empty with its
                // InitializeLayout fit style.
                if (_ram.videoverifica[i].evento != 0xFFFF)
                {
                    // Turns off last-column stretching as soon as any row is shown. The delete
                    // handler sets it back once the grid is empty again.
                    this.dgTelecamere.DisplayLayout.AutoFitStyle = AutoFitStyle.None;

                    if (_ram.videoverifica[i].evento !=0xFFFE)
                    {
                        eventopreso = general.DeterminaGruppoEvento(_ram.videoverifica[i].evento);
                        general.DeterminaLUBound(eventopreso, ref lb, ref ub);
                        // Stores the zone as an offset from the group's lower bound. With lb = 100
                        // and evento = 105 the offset is 5, and FormToStruct later writes back lb
                        // + 5 = 105.
                        coutoelementi= (_ram.videoverifica[i].evento - lb);

                        // Slots that share NVR, camera, on_off and group share a key, and their
                        // offsets and indices build up under that key in slot order.
                        Tuple<byte, byte, byte, int> chiave = Tuple.Create(_ram.videoverifica[i].nvr, _ram.videoverifica[i].telecamera, _ram.videoverifica[i].on_off, eventopreso);
                        Tuple<string, string> valore = Tuple.Create(coutoelementi.ToString(), i.ToString());

                        if (DictAssocZonaTele.ContainsKey(chiave))
                        {
                            // With an existing value ("2", "3"), slot 4 with offset 5 becomes ("2"
                            // + SepChar + ",5", "3; 4").
                            Tuple<string, string> valore2 = Tuple.Create<string, string>(DictAssocZonaTele[chiave].Item1 + SepChar + "," + coutoelementi, DictAssocZonaTele[chiave].Item2 +"; "+ i);
                            DictAssocZonaTele[chiave] = valore2;

                        }
                        else
                        {
                            DictAssocZonaTele.Add(chiave, valore);
                        }

                        // Looks for an existing row to update before adding one, so every slot of
                        // a key lands on the same row.
                        if (dgTelecamere.Rows.Count > 0)
                        {
                            for(int l=0;l< dgTelecamere.Rows.Count;l++)
                            { 
                           
                                // A row for this NVR and camera already exists, so it is updated
                                // with the grown group instead of adding a duplicate row. The
                                // match uses NVR and camera only, not on_off or the event group.
                                if (chiave.Item1 == Convert.ToByte(dgTelecamere.Rows[l].Cells["_IDNVR"].Value) && chiave.Item2 == Convert.ToByte(dgTelecamere.Rows[l].Cells["_IDTELECAMERA"].Value))
                                {
                                    // Writing the merged offsets and indices replaces the row's
                                    // earlier, shorter lists with the ones that include this slot.
                                    dgTelecamere.Rows[l].Cells["_IDNVR"].Value = chiave.Item1;
                                    dgTelecamere.Rows[l].Cells["_IDTELECAMERA"].Value = chiave.Item2;
                                    dgTelecamere.Rows[l].Cells["_ELEMENTO_EVENTO"].Value = DictAssocZonaTele[chiave].Item1;
                                    dgTelecamere.Rows[l].Cells["POSIZIONI"].Value = DictAssocZonaTele[chiave].Item2;
                                    trovata = true;
                                    break;
                                }        
                              
                            }
                            // trovata is set only by a match in the loop above and is reset at the
                            // end of every slot.
                            if (!trovata)
                            {
                                // New _ID values are Count + 1. Deleting relies on this, since it
                                // finds rows by _ID - 1.
                                dsTelecamere.Rows.Add(dgTelecamere.Rows.Count + 1, chiave.Item1, chiave.Item2, DictAssocZonaTele[chiave].Item1, chiave.Item4, chiave.Item3, DictAssocZonaTele[chiave].Item2);

                            }

                        }
                        else
                        {
                            // Values follow the column creation order, so the key's group goes
                            // into _IDXEVENTO, on_off into _ON_OFF_EVENTO and the slot index
                            // string into POSIZIONI.
                            dsTelecamere.Rows.Add(dgTelecamere.Rows.Count + 1, chiave.Item1, chiave.Item2, DictAssocZonaTele[chiave].Item1, chiave.Item4, chiave.Item3, DictAssocZonaTele[chiave].Item2);

                        }

                    }
                    else
                    {
                         // coutoelementi is still -1 here because it is reset at the end of every
                         // iteration. A reserved 0xFFFE slot therefore shows the "none" element
                         // and always gets the zone-alarm event type.
                         dsTelecamere.Rows.Add(dgTelecamere.Rows.Count + 1, _ram.videoverifica[i].nvr, _ram.videoverifica[i].telecamera, coutoelementi, (_ram.videoverifica[i].evento == 0xFFFE) ? general.IDX_ALLARME_ZONA : eventopreso, _ram.videoverifica[i].on_off, i);
                    }

                }
                trovata = false;
                coutoelementi = -1;
            }


            // Each row's camera list depends on its own NVR, so it is set per cell after all rows
            // exist.
            for (int i = 0; i < dgTelecamere.Rows.Count; i++)
            {
                // A row whose NVR is 255 gets a list that holds only the placeholder, so its
                // camera can only be "none".
                dgTelecamere.Rows[i].Cells["_IDTELECAMERA"].ValueList = GetTelecamera(Convert.ToInt32(dgTelecamere.Rows[i].Cells["_IDNVR"].Value));

            }
            // Counts over the whole array Length, while the loop above stops at
            // MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA.
            int occupati=0;


            for (int i=0;i< _ram.videoverifica.Length;i++)
            {
                if (_ram.videoverifica[i].evento != 0xFFFF)
                {
                    occupati++;
                }
            }

            // "Add" stays enabled only while a free 0xFFFF slot remains.
            if (occupati < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA)
            {
                toolStripButton6.Enabled = true;

            }
            else
            {
                toolStripButton6.Enabled = false;

            }



            // Runs after the rows exist, because it counts the distinct NVRs that the grid
            // references.
            ControlloPresenzaConfigurazione();


            // Sorting by _ID keeps the row order equal to _ID order, which the delete handler's
            // Rows[_ID - 1] lookup relies on.
            this.dgTelecamere.DisplayLayout.Bands[0].SortedColumns.Add("_ID", false);  
            // Redraws the grid so the new sort order and per-cell lists show at once.
            dgTelecamere.Refresh();
            
        }

        /// <summary>
        /// Writes the grid back to _ram.videoverifica. Each row's elements go into consecutive
        /// slots starting at e, which is the largest first position seen so far, or the slot just
        /// after the previous row's last written slot. Any exception is swallowed, which leaves the
        /// slots partly written.
        /// </summary>
        private void FormToStruct()
        {
            // lb receives the lower bound of the row's event group, which is added to each zone
            // offset to form the stored code.
            short lb = 0;
            short ub = 0;
            // Next slot to write. For example, with rows "3; 4" then "1", row 0 starts at 3 and
            // fills 3 and 4, then row 1 starts at 5, and slot 1 is later freed.
            int e = 0;
            string[] elemento;
            string[] finalE;
            // Records every slot written in this pass, so the freeing step below spares them.
            HashSet<int> scritti = new HashSet<int>();
            // Every slot index that any row listed before this write. Indices that are not
            // rewritten are freed at the end.
            List<int> posizioniRighe = new List<int>();

            try
            {
                if (dgTelecamere.Rows.Count > 0)
                {
                    // Only the first index in POSIZIONI is used. "3; 4" gives 3.
                    e = Convert.ToInt32(dgTelecamere.Rows[0].Cells["POSIZIONI"].Value.ToString().Split(';')[0]);


                    for (int i = 0; i < dgTelecamere.Rows.Count; i++)
                    {
                        // Only the first listed slot of each row can move e forward. e never moves
                        // back, so rows are written in increasing slot order.
                        if (Convert.ToInt32(dgTelecamere.Rows[i].Cells["POSIZIONI"].Value.ToString().Split(';')[0]) > e)
                        {
                            e = Convert.ToInt32(dgTelecamere.Rows[i].Cells["POSIZIONI"].Value.ToString().Split(';')[0]);
                        }
                        // Splitting "3; 4" on ';' leaves " 4", which Convert.ToInt32 accepts
                        // because leading white space is allowed.
                        string cc = dgTelecamere.Rows[i].Cells["POSIZIONI"].Value.ToString();
                        foreach (string p in cc.Split(';'))
                        {
                            posizioniRighe.Add(Convert.ToInt32(p));
                        }
                        // A cell holding the number -1 splits into the single piece "-1".
                        elemento = dgTelecamere.Rows[i].Cells["_ELEMENTO_EVENTO"].Value.ToString().Split(new string[] { SepChar.ToString() + "," }, StringSplitOptions.None);
                        finalE = new string[elemento.Length];
                        // If the first piece matches a combo item text, every piece is mapped from
                        // its text to its zone value. Otherwise the pieces are taken to be numeric
                        // offsets already, as StructToForm writes them.
                        if (ultraComboEditor1.ValueList.FindStringExact(elemento[0]) != -1)
                        {
                            for (int x = 0; x < elemento.Length; x++)
                            {
                                // Looks each description up by exact text and keeps its item's
                                // DataValue as a string, so text and numeric pieces flow through
                                // the same code below.
                                finalE[x] = Convert.ToInt32(ultraComboEditor1.Items[ultraComboEditor1.ValueList.FindStringExact(elemento[x])].DataValue).ToString();
                            }
                        }
                        else
                        {
                            // Numeric pieces as StructToForm writes them, or "-1", are copied
                            // unchanged.
                            elemento.CopyTo(finalE, 0);

                        }

                        // A group that also contains -1 drops it, so "none" survives only when it
                        // is the only element.
                        if (finalE.Length > 1)
                        {
                            finalE = finalE.Where(x => x != "-1").ToArray();
                        }

                        // Writes the row's pieces into slots s, s+1, and so on. A row with three
                        // zones starting at e = 2 fills slots 2, 3 and 4.
                        for (int s = e; s < _ram.videoverifica.Length; s++)
                        {
                            for (int j = 0; j < finalE.Length; j++)
                            {
                                // The bounds depend only on the row's event type, so every piece
                                // of the row uses the same lb.
                                general.DeterminaLUBound(Convert.ToInt32(dgTelecamere.Rows[i].Cells["_IDXEVENTO"].Value), ref lb, ref ub);

                                if (Convert.ToInt32(finalE[j]) != -1)
                                {
                                    // The stored code is the group's lower bound plus the zone
                                    // offset. -1 becomes 65534 (0xFFFE), a reserved slot with no
                                    // zone.
                                    _ram.videoverifica[s+j].evento = Convert.ToUInt16(Convert.ToUInt16(lb) + Convert.ToUInt16(finalE[j]));
                                }
                                else
                                {
                                    _ram.videoverifica[s+j].evento = 65534;
                                }

                                // Camera, NVR and on_off are copied from the row into every slot
                                // the row fills.
                                _ram.videoverifica[s+j].telecamera = Convert.ToByte(dgTelecamere.Rows[i].Cells["_IDTELECAMERA"].Value);
                                _ram.videoverifica[s+j].nvr = Convert.ToByte(dgTelecamere.Rows[i].Cells["_IDNVR"].Value);
                                _ram.videoverifica[s+j].on_off = Convert.ToByte(dgTelecamere.Rows[i].Cells["_ON_OFF_EVENTO"].Value);

                                // The next row starts right after the last slot written. Because
                                // of the break below, the outer loop runs once per row.
                                e = s + j + 1;
                                // Slots recorded here are kept when the freeing step runs.
                                scritti.Add(s + j);
                            }
                            // Leaves the slot loop after one pass, so each row is written once,
                            // from its starting slot onward.
                            break;
                        }
                    }
                    // Slots that rows held before but no longer fill are freed.
                    foreach (int p in posizioniRighe)
                    {
                        if (!scritti.Contains(p))
                        {
                            // These four values are the free-slot state that StructToForm skips
                            // and that the add handler searches for.
                            _ram.videoverifica[p].evento = 65535;
                            _ram.videoverifica[p].telecamera = 255;
                            _ram.videoverifica[p].nvr = 255;
                            _ram.videoverifica[p].on_off = 255;
                        }
                    }
                }
            }
            catch
            {

            }
        }
        private void dgTelecamere_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {

        }

        private void dgTelecamere_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {

        }

        /// <summary>
        /// Choosing an NVR limits the camera list to cameras not used elsewhere on it. It also
        /// resets the camera to 0xFF and the zones to -1, because the old ones belong to the
        /// previous NVR.
        /// </summary>
        private void dgTelecamere_CellListSelect(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Only the NVR and camera columns react to a list selection. Any other column leaves
            // the row unchanged.
            if (dgTelecamere.ActiveCell.Column.Key == "_IDNVR")
            {
                // MassimoTelecamere builds the list for the NVR just picked, while its exclusion
                // step compares against the active row's _IDNVR cell.
                e.Cell.Row.Cells["_IDTELECAMERA"].ValueList = MassimoTelecamere(Convert.ToByte(e.Cell.Row.Cells["_IDNVR"].ValueListResolved.GetValue(e.Cell.ValueListResolved.SelectedItemIndex)));
                e.Cell.Row.Cells["_IDTELECAMERA"].Value = 0xFF;
                e.Cell.Row.Cells["_ELEMENTO_EVENTO"].Value = -1;

            }
            // Picking a camera leaves the NVR as it is and clears only the zones.
            if (dgTelecamere.ActiveCell.Column.Key == "_IDTELECAMERA")
            {
                // Assigning MassimoEventi reloads the combo's list, and -1 then clears its checked
                // items for the newly chosen camera.
                ultraComboEditor1.Value = MassimoEventi();
                ultraComboEditor1.Value = -1;
                e.Cell.Row.Cells["_ELEMENTO_EVENTO"].Value = -1;


            }

        }

        /// <summary>
        /// Adds one row that reserves the first free slot as 0xFFFE. The grid is committed to _ram
        /// first, so the count of used slots below reflects edits made on screen.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // telecamera stays -1, so the new row shows "none" as its zone element.
            int telecamera = -1;
            int c = -1;
            // Number of rows to reserve. It starts at 1 and grows by one for each row holding -1
            // in _IDXEVENTO.
            int evento = 1;
            // Counts used slots. It is not reset between passes of the outer loop, so later passes
            // see larger totals.
            int nnm = 0;


            try
            {
                // Commits the grid first, so rows edited but not saved do not lose their values
                // when the grid is rebuilt.
                toolStrip1.Focus();
                FormToStruct();
                for (int i = 0; i < dgTelecamere.Rows.Count; i++)
                {
                    // Cells[4] is the fifth column in creation order, which is _IDXEVENTO.
                    if (dgTelecamere.Rows[i].Cells[4].Value.ToString() == "-1")
                    {
                        evento++;
                    }
                }
                // Matches StructToForm, which also turns off stretching once rows exist.
                this.dgTelecamere.DisplayLayout.AutoFitStyle = AutoFitStyle.None;

                // With evento = 1 and no 0xFFFE slots, a single pass reserves one slot. Each
                // 0xFFFE slot the scan finds lowers evento, which shortens the loop.
                for (; evento > 0; evento--)
                {
                    for (int l = 0; l < _ram.videoverifica.Length; l++)
                    {
                        if (_ram.videoverifica[l].evento != 0xFFFF)
                        {
                            nnm++;
                            if (_ram.videoverifica[l].evento == 0xFFFE)
                            {
                                evento--;
                            }
                        }
                    }
                    // A slot is reserved only while fewer than MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA
                    // slots are in use. The search below then finds a 65535 slot.
                    if (nnm < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA)
                    {
                        // Takes the lowest free slot, so reserved slots fill the array from the
                        // front.
                        for (int j = 0; j < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; j++)
                        {
                            if (_ram.videoverifica[j].evento == 65535)
                            {
                                c = j;
                                break;
                            }
                        }
                        // Marking the slot 0xFFFE keeps it out of later free-slot searches and
                        // makes StructToForm show it as a row with no zone.
                        _ram.videoverifica[c].evento = 65534;
                        telecamera = -1;

                        // Row added with the reserved slot as its POSIZIONI, using the same column
                        // order as StructToForm.
                        dsTelecamere.Rows.Add(dgTelecamere.Rows.Count + 1, _ram.videoverifica[c].nvr, _ram.videoverifica[c].telecamera, telecamera, general.IDX_ALLARME_ZONA, _ram.videoverifica[c].on_off, c);

                    }
                }

                // The grid is rebuilt from _ram, so the row added above is replaced by the one
                // StructToForm derives from the reserved slot.
                StructToForm();


            }
            catch
            {

            }
        }

        /// <summary>
        /// Deletes the selected rows by freeing their slots: evento becomes 65535 and nvr, camera
        /// and on_off become 255. Rows are read through their _ID before the grid is rebuilt,
        /// because the rebuild recreates the row objects.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Becomes true when a selected row's slots are found among the groups in
            // DictAssocZonaTele. It chooses which of the two freeing loops runs.
            bool salvataggioOk = false;
            try
            {
                // Nothing happens without a selection or when the user answers No to the
                // confirmation.
                if (dgTelecamere.Selected.Rows.Count > 0 && MessageBox.Show(this,myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali,192),"", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    List<Infragistics.Win.UltraWinGrid.UltraGridRow> rowList = new List<Infragistics.Win.UltraWinGrid.UltraGridRow>();
                    // Copies the selection into a list, because the rebuild below replaces the
                    // grid's rows and its selection.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in dgTelecamere.Selected.Rows)
                    {
                        rowList.Add(row);
                    }

                    int[] idSelezionati = new int[rowList.Count];
                    for (int i = 0; i < idSelezionati.Length; i++)
                    {
                        // _ID - 1 is used as the row index below. This holds only while the rows
                        // are numbered 1..n and sorted by _ID, as StructToForm leaves them.
                        idSelezionati[i] = Convert.ToInt32(rowList[i].Cells["_ID"].Value);
                    }

                    // Commits edits and rebuilds, so _ID and POSIZIONI reflect the slots as saved.
                    // The rebuild renumbers _ID from 1, and idSelezionati is then used as
                    // positions in the new rows.
                    toolStrip1.Focus();
                    FormToStruct();

                    StructToForm();

                    // Refills DictAssocZonaTele from the committed slots, for the loops below.
                    RiempiAssoZonTel();

                    foreach (var kvp in DictAssocZonaTele)
                    {
                        // j walks each group's slot indices, and every group index is compared
                        // with every selected row.
                        for (int j = 0; j < kvp.Value.Item2.Split(';').Length; j++)
                        {
                            for (int i = 0; i < idSelezionati.Length; i++)
                            {
                                // A row listing more than one slot matches when any of its indices
                                // equals the group index.
                                if (dgTelecamere.Rows[idSelezionati[i] - 1].Cells["POSIZIONI"].Value.ToString().Split(';').Length > 1)
                                {
                                    foreach (string cc in dgTelecamere.Rows[idSelezionati[i] - 1].Cells["POSIZIONI"].Value.ToString().Split(';'))
                                    {
                                        if (Convert.ToInt32(kvp.Value.Item2.Split(';')[j]) == Convert.ToInt32(cc))
                                        {
                                            salvataggioOk = true;
                                        }
                                    }

                                }
                                else
                                {
                                    // A single-slot row matches when the group index equals both
                                    // its POSIZIONI value and its _ID value. That row's POSIZIONI
                                    // then takes the group's full index list.
                                    if (Convert.ToInt32(kvp.Value.Item2.Split(';')[j]) == Convert.ToInt32(dgTelecamere.Rows[idSelezionati[i] - 1].Cells["POSIZIONI"].Value) && Convert.ToInt32(kvp.Value.Item2.Split(';')[j]) == Convert.ToInt32(dgTelecamere.Rows[idSelezionati[i] - 1].Cells["_ID"].Value))
                                    {
                                        dgTelecamere.Rows[idSelezionati[i] - 1].Cells["POSIZIONI"].Value = kvp.Value.Item2;
                                        salvataggioOk = true;
                                    }

                                }



                            }
                        }

                    }

                   
                    // Without a grouped row, POSIZIONI holds a single slot index. Otherwise every
                    // index listed in "3; 4" is freed.
                    if (!salvataggioOk)
                    {
                        for (int i = 0; i < idSelezionati.Length; i++)
                        {
                            // POSIZIONI holds one index here, so it converts straight to a byte
                            // slot position.
                            byte posizione = Convert.ToByte(dgTelecamere.Rows[idSelezionati[i] - 1].Cells["POSIZIONI"].Value);
                            _ram.videoverifica[posizione].evento = 65535;
                            _ram.videoverifica[posizione].telecamera = 255;
                            _ram.videoverifica[posizione].nvr = 255;
                            _ram.videoverifica[posizione].on_off = 255;
                           


                        }
                    }
                    else
                    {
                        for (int i = 0; i < idSelezionati.Length; i++)
                        {
                            // Each index in a list such as "3; 4" is converted and freed, with "
                            // 4" accepted thanks to its leading space.
                            foreach (string cc in dgTelecamere.Rows[idSelezionati[i] - 1].Cells["POSIZIONI"].Value.ToString().Split(';'))
                            {
                                byte posizione = Convert.ToByte(cc);
                                _ram.videoverifica[posizione].evento = 65535;
                                _ram.videoverifica[posizione].telecamera = 255;
                                _ram.videoverifica[posizione].nvr = 255;
                                _ram.videoverifica[posizione].on_off = 255;

                            }
                           

                        }

                    }
                    // Disabled until AfterSelectChange sees a new selection, since the rebuilt
                    // grid starts with none selected.
                    toolStripButton7.Enabled = false;
                    StructToForm();

                }
                // With no rows left, the grid stretches its last column again, as InitializeLayout
                // first set it.
                if (dgTelecamere.Rows.Count == 0)
                {
                    this.dgTelecamere.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

                }

            }
            catch 
            {
            }
        }

        private void dgTelecamere_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Shows the localized message when the grid has no rows to display.
            e.Layout.Override.NoVisibleRowsMessageEnabled = DefaultableBoolean.True;
            e.Layout.Override.NoRowsInDataSourceMessageText = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 193);
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

        }

        private void dgTelecamere_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Deleting is possible only while at least one row is selected.
            if (dgTelecamere.Selected.Rows.Count > 0)
            {
                toolStripButton7.Enabled = true;


            }
            else
            {
                toolStripButton7.Enabled = false;

            }
        }

        /// <summary>
        /// Builds the camera list for the active row's NVR. A camera already used by any row on
        /// that NVR is removed (max = 1), except the one the active row already holds, which is put
        /// back at its original position.
        /// </summary>
        private Infragistics.Win.ValueList MassimoTelecamere(byte nvr)
        {

            #region STATISTICA

            // Number of grid rows that use each (nvr, camera) pair.
            Dictionary<Tuple<int, int>, int> counts = new Dictionary<Tuple<int, int>, int>();
            // Candidate list for the NVR passed in, from which cameras already in use are removed.
            Infragistics.Win.ValueList telecamera = GetTelecamera(nvr);
            Infragistics.Win.ValueList nvrsList = GetNVR();
            // Cameras of the NVR currently stored in the active row's cell. Only these cameras
            // enter the candidate pairs below.
            Infragistics.Win.ValueList rigaTele = GetTelecamera(Convert.ToInt32(dgTelecamere.ActiveRow.Cells["_IDNVR"].Value));

            Infragistics.Win.ValueListItem val = new Infragistics.Win.ValueListItem();


           
            List<Tuple<int, int>> opzioni = new List<Tuple<int, int>>();
            List<Tuple<int, int>> soglia;

            // Pairs every listed NVR value, 255 included, with each camera of the active row's
            // NVR.
            foreach (var nvri in nvrsList.ValueListItems)
            {
                foreach (var tele in rigaTele.ValueListItems)
                {

                    opzioni.Add(Tuple.Create<int, int>(Convert.ToInt32(nvri.DataValue), Convert.ToInt32(tele.DataValue)));

                }

            }
            // Counts how many rows use each pair. Cells that are null or not numeric are skipped.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in dgTelecamere.Rows)
            {
                int NVR;
                int TCA;


                if ((row.Cells["_IDNVR"].Value != null) && int.TryParse(row.Cells["_IDNVR"].Value.ToString(), out NVR) &&
                   (row.Cells["_IDTELECAMERA"].Value != null) && int.TryParse(row.Cells["_IDTELECAMERA"].Value.ToString(), out TCA))

                {

                    Tuple<int, int> opzione = Tuple.Create<int, int>(NVR, TCA);


                    if (!counts.ContainsKey(opzione))
                    {
                        counts[opzione] = 0;
                    }
                    counts[opzione]++;
                }


            }

            #endregion

            #region CONTROLLO VALORE MASSIMO

            // With max = 1, any camera used by a single row is enough to hide it from the other
            // rows.
            int max = 1;
            // Keeps the (nvr, camera) pairs that appear in the grid at least max times.
            soglia = opzioni.Where(opzione => counts.ContainsKey(opzione) && counts[opzione] >= max).ToList();

            for (int i = 0; i < soglia.Count; i++)
            {
                // The (255, 255) pair, meaning "no NVR, no camera", is never restricted.
                if ((soglia[i].Item1 != 0xFF) || (soglia[i].Item2 != 0xFF))
                {
                    // Only pairs on the active row's own NVR remove items from the list.
                    if (Convert.ToInt32(dgTelecamere.ActiveRow.Cells["_IDNVR"].Value) == Convert.ToInt32(soglia[i].Item1))
                    {
                        val = telecamera.FindByDataValue(soglia[i].Item2);

                        if (val != null)
                        {
                            // The index is saved before removal, so the active row's own camera
                            // goes back to the same place in the list.
                            int pos = telecamera.ValueListItems.IndexOf(val);
                            telecamera.ValueListItems.Remove(val);
                            if (Convert.ToInt32(dgTelecamere.ActiveRow.Cells["_IDTELECAMERA"].Value) == Convert.ToInt32(val.DataValue))
                            {
                                telecamera.ValueListItems.Insert(pos, val);
                            }
                        }




                    }
                }
            }
                  
            #endregion
            // A camera that is not listed cannot be chosen, since the column style is
            // DropDownList.
            return telecamera;
        }


        /// <summary>
        /// Builds the zone list for the active row. A zone that already appears in at least max = 4
        /// links of the same event type is grayed out. It stays black when the active row already
        /// uses it. BeforeExitEditMode later unchecks the gray items.
        /// </summary>
        private Infragistics.Win.ValueList MassimoEventi()
        {
            // Reloads the combo's list so that the text-to-value lookups below see the current
            // zones.
            CaricaComboEditor();

            #region STATISTICA

            // Number of links, counted per zone across all rows, that use each (event type, zone)
            // pair.
            Dictionary<Tuple<int, int>, int> counts = new Dictionary<Tuple<int, int>, int>();
            // A fresh zone list, on which the coloring below is applied before it is returned.
            Infragistics.Win.ValueList evento = GetElementoEvento();
            Infragistics.Win.ValueList oldEvento = GetTipologiaEventi();


            Infragistics.Win.ValueListItem val = new Infragistics.Win.ValueListItem();



            List<Tuple<int, int>> opzioni = new List<Tuple<int, int>>();
            List<Tuple<int, int>> soglia;

            // Pairs each event type with each zone value, the -1 "none" entry included.
            foreach (var oe in oldEvento.ValueListItems)
            {
                foreach (var e in evento.ValueListItems)
                {

                    opzioni.Add(Tuple.Create<int, int>(Convert.ToInt32(oe.DataValue), Convert.ToInt32(e.DataValue)));

                }

            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in dgTelecamere.Rows)
            {

                // Each row's elements are converted to zone values the same way as in
                // FormToStruct, then counted per (event type, zone).
                string elementi = row.Cells["_ELEMENTO_EVENTO"].Value.ToString().Replace(",", "");

                string[] elemento = row.Cells["_ELEMENTO_EVENTO"].Value.ToString().Split(new string[] { SepChar.ToString() + "," }, StringSplitOptions.None);
                string[] finalE = new string[elemento.Length];

                if (ultraComboEditor1.ValueList.FindStringExact(elemento[0]) != -1)
                {
                    for (int i = 0; i < elemento.Length; i++)
                    {
                        finalE[i] = Convert.ToInt32(ultraComboEditor1.Items[ultraComboEditor1.ValueList.FindStringExact(elemento[i])].DataValue).ToString();
                    }
                }
                else
                {
                    elemento.CopyTo(finalE, 0);

                }


                // -1 pieces parse and are counted too, but the soglia check below ignores them.
                for (int i = 0; i < finalE.Length; i++)
                {
                    int IDXEVENTO;
                    int ELEMENTO;

                    if ((row.Cells["_IDXEVENTO"].Value != null) && int.TryParse(row.Cells["_IDXEVENTO"].Value.ToString(), out IDXEVENTO) &&
                       (finalE[i] != null) && int.TryParse(finalE[i], out ELEMENTO))

                    {

                        Tuple<int, int> opzione = Tuple.Create<int, int>(IDXEVENTO, ELEMENTO);


                        if (!counts.ContainsKey(opzione))
                        {
                            counts[opzione] = 0;
                        }
                        counts[opzione]++;
                    }

                }


            }

            #endregion

            #region CONTROLLO VALORE MASSIMO

            // With max = 4, a zone that appears in four or more links of the zone-alarm type is
            // marked gray.
            int max = 4;
            soglia = opzioni.Where(opzione => counts.ContainsKey(opzione) && counts[opzione] >= max).ToList();

            // For each saturated pair, each zone of the active row is compared with it, so the
            // active row's own zones can turn the item black.
            for (int i = 0; i < soglia.Count; i++)
            {
                string elementi = dgTelecamere.ActiveRow.Cells["_ELEMENTO_EVENTO"].Value.ToString().Replace(",", "");

                string[] elemento = dgTelecamere.ActiveRow.Cells["_ELEMENTO_EVENTO"].Value.ToString().Split(new string[] { SepChar.ToString() + "," }, StringSplitOptions.None);
                string[] finalE = new string[elemento.Length];
                if (ultraComboEditor1.ValueList.FindStringExact(elemento[0]) != -1)
                {
                    for (int x = 0; x < elemento.Length; x++)
                    {
                        finalE[x] = Convert.ToInt32(ultraComboEditor1.Items[ultraComboEditor1.ValueList.FindStringExact(elemento[x])].DataValue).ToString();
                    }
                }
                else
                {
                    elemento.CopyTo(finalE, 0);

                }


              

                for (int x = 0; x < finalE.Length; x++)
                {
                        // The -1 "none" entry is never grayed.
                        if ((soglia[i].Item2 != -1) && (soglia[i].Item1 == Convert.ToInt32(dgTelecamere.ActiveRow.Cells["_IDXEVENTO"].Value)))
                        {
                            val = evento.FindByDataValue(soglia[i].Item2);
                            int pos = evento.ValueListItems.IndexOf(val);
                            // A black item is never grayed again. If the active row holds zones 7
                            // and 9 and zone 7 is saturated, x = 0 sets 7 gray and then black, and
                            // x = 1 leaves it black.
                            if (evento.ValueListItems[pos].Appearance.ForeColor != Color.Black)
                                evento.ValueListItems[pos].Appearance.ForeColor = Color.Gray;
                            // Black marks a zone the active row already holds, which
                            // BeforeExitEditMode then leaves checked.
                            if (Convert.ToInt32(finalE[x]) == Convert.ToInt32(val.DataValue))
                            {
                                evento.ValueListItems[pos].Appearance.ForeColor = Color.Black;

                            }
                        }

                }

            }
            #endregion
            // Items for zones under the limit keep their default color and are not touched at
            // exit.
            return evento;
        }




        /// <summary>
        /// The camera and zone lists depend on the other rows, so they are recomputed each time a
        /// cell enters edit mode instead of once.
        /// </summary>
        private void dgTelecamere_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
                // The camera list is rebuilt from the row's current NVR each time the cell is
                // entered.
                if (dgTelecamere.ActiveCell.Column.Key == "_IDTELECAMERA")
                {
                    dgTelecamere.ActiveCell.Row.Cells["_IDTELECAMERA"].ValueList = MassimoTelecamere(Convert.ToByte(dgTelecamere.ActiveCell.Row.Cells["_IDNVR"].Value));
                }
                if (dgTelecamere.ActiveCell.Column.Key == "_ELEMENTO_EVENTO")
                {
                    // Swapping the editor's list makes the gray marks visible as the drop-down
                    // opens.
                    ultraComboEditor1.ValueList = MassimoEventi();

                }
        }

        /// <summary>
        /// Disables the toolbar and shows the info panel with its link to the NVR screen when no
        /// NVR configuration is loaded. It does the same when the grid references more distinct
        /// NVRs than there are NVRs with a serial number. With no links at all the toolbar stays
        /// enabled.
        /// </summary>
        private void ControlloPresenzaConfigurazione()
        {
            // numero counts the distinct NVRs that the grid rows reference. nvrNumber counts the
            // nvr_cfg entries whose serial number is set.
            int numero = 0;
            int nvrNumber = 0;
            List<string> nvrControllati = new List<string>();
            // A null nvr_cfg disables all editing and shows the info panel, whatever the grid
            // holds.
            if (_ram.nvr_cfg != null)
            {
                for (int i = 0; i < _ram.nvr_cfg.Length; i++)
                {
                    if (_ram.nvr_cfg[i].nvr.sn != null)
                    {
                        nvrNumber++;
                    }
                    for (int k = 0; k < dgTelecamere.Rows.Count; k++)
                    {
                        // Distinct NVRs are tracked by the cell's display text, so every NVR is
                        // counted only once.
                        if (i == Convert.ToInt32(dgTelecamere.Rows[k].Cells["_IDNVR"].Value) && nvrControllati.Contains(dgTelecamere.Rows[k].Cells["_IDNVR"].Text) == false)
                        {
                            numero++;
                            nvrControllati.Add(dgTelecamere.Rows[k].Cells["_IDNVR"].Text);
                        }
                    }
                }
                // No row references an NVR index, so there is nothing to compare against the
                // configured count.
                if (numero == 0)
                {
                    toolStrip1.Enabled = true;
                    pnlInfo.Visible = false;

                }
                else
                {
                    // For example, two NVRs with a serial number and rows on three distinct NVRs
                    // give 3 > 2, which disables the toolbar.
                    if (numero <=nvrNumber)
                    {
                        toolStrip1.Enabled = true;
                        pnlInfo.Visible = false;
                    }
                    else
                    {
                        toolStrip1.Enabled = false;
                        pnlInfo.Visible = true;
                    }
             
                }

            }
            else
            {
                toolStrip1.Enabled = false;
                pnlInfo.Visible = true;


            }
        }

        private void CaricaComboEditor()
        {
            // Replaces the editor's list with the current zones, so descriptions can be mapped
            // back to values.
            ultraComboEditor1.ValueList = GetElementoEvento();

        }

        /// <summary>
        /// Rebuilds DictAssocZonaTele from _ram exactly as StructToForm does, without touching the
        /// grid rows. The delete handler uses it to find each group's slot list.
        /// </summary>
        private void RiempiAssoZonTel()
        {
            // Mirrors StructToForm's state: lb receives the group lower bound and coutoelementi
            // receives the zone offset.
            short lb = 0;
            short ub = 0;
            int eventopreso = -1;
            int coutoelementi = -1;
            DictAssocZonaTele.Clear();
            for (byte i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
            {
                if (_ram.videoverifica[i].evento != 0xFFFF)
                {
                    // Sets the same fit style as StructToForm when a used slot is met, although no
                    // rows are added here.
                    this.dgTelecamere.DisplayLayout.AutoFitStyle = AutoFitStyle.None;

                    if (_ram.videoverifica[i].evento != 0xFFFE)
                    {
                        eventopreso = general.DeterminaGruppoEvento(_ram.videoverifica[i].evento);
                        general.DeterminaLUBound(eventopreso, ref lb, ref ub);
                        coutoelementi = (_ram.videoverifica[i].evento - lb);

                        Tuple<byte, byte, byte, int> chiave = Tuple.Create(_ram.videoverifica[i].nvr, _ram.videoverifica[i].telecamera, _ram.videoverifica[i].on_off, eventopreso);
                        Tuple<string, string> valore = Tuple.Create(coutoelementi.ToString(), i.ToString());

                        if (DictAssocZonaTele.ContainsKey(chiave))
                        {
                            // The keys, the separators and the "; " joining are identical to
                            // StructToForm's, so POSIZIONI values compare equal.
                            Tuple<string, string> valore2 = Tuple.Create<string, string>((DictAssocZonaTele[chiave].Item1 + SepChar + "," + coutoelementi), (DictAssocZonaTele[chiave].Item2 + "; " + i));
                            DictAssocZonaTele[chiave] = valore2;

                        }
                        else
                        {
                            DictAssocZonaTele.Add(chiave, valore);
                        }





                    }

                }
                // Reset after each slot, just as StructToForm does.
                coutoelementi = -1;
            }


        }

        private void dgTelecamere_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            // Only the zone column goes through the checked combo, so only its updates are
            // limited.
            if (e.Cell.Column.Key == "_ELEMENTO_EVENTO")
            {
                Infragistics.Win.UltraWinEditors.UltraComboEditor combo = e.Cell.Column.EditorComponent as Infragistics.Win.UltraWinEditors.UltraComboEditor;

                // A link may cover at most 10 zones. More checked items cancel the update and show
                // a warning.
                if (combo != null && combo.CheckedItems.Count > 10)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 121), myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 120), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cancelling discards the change, so the cell keeps its previous zones.
                    e.Cancel = true;

                }
            }
        }

        private void dgTelecamere_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            // The zone column is the only one with an editor component. For the other columns
            // combo is null and the check is skipped.
            Infragistics.Win.UltraWinEditors.UltraComboEditor combo = dgTelecamere.ActiveCell.Column.EditorComponent as Infragistics.Win.UltraWinEditors.UltraComboEditor;
            bool selezionataVuota = false;

            // Runs only when the list was actually dropped down, which BeforeCellListDropDown
            // marks. Gray items, meaning zones already at their usage limit, are unchecked.
            if (isDropDown && combo != null && combo.CheckedItems.Count > 0)
            {
                // Counting down keeps the remaining indices valid as unchecked items drop out of
                // CheckedItems.
                for (int i = combo.CheckedItems.Count - 1; i >= 0; i--)
                {
                    if (combo.CheckedItems[i].Appearance.ForeColor == System.Drawing.Color.Gray)
                    {
                        combo.CheckedItems[i].CheckState = CheckState.Unchecked;
                        selezionataVuota = true;
                        // If unchecking leaves nothing checked, the first item is checked so that
                        // the cell is never empty.
                        if (combo.CheckedItems.Count == 0)
                        {
                            // Checks the first item in the list, so the cell gets some value
                            // rather than none.
                            combo.Items[0].CheckState = CheckState.Checked;
                        }
                    }

                }

                if (selezionataVuota)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 122), myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 120), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cancelling the exit keeps the cell in edit mode, so the user sees the
                    // corrected check marks.
                    e.Cancel = true;
                }

            }
            // Reset every time, so a later edit without a drop-down skips the check.
            isDropDown = false;
        }
        /// <summary>
        /// Set by BeforeCellListDropDown and cleared at the end of BeforeExitEditMode.
        /// </summary>
        bool isDropDown = false;
        private void dgTelecamere_BeforeCellListDropDown(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Marks that the list was opened, so the exit check runs for this edit.
            isDropDown = true;

        }

        private void llbInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the NVR screen, where the missing configuration can be set up.
            _myMainForm.VaiAScheda("NVRS", "", "", "", "", "");
        }

        /// <summary>
        /// Disposes the designer's component container, which owns dsTelecamere, before the base
        /// form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out the toolbar above panel1, which holds both the info panel and the tab with the
        /// grid, each filling it. Buttons 1, 2 and 3 and the progress bar are hidden. The grid and
        /// form events used by the handlers above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_VideoVerifiche));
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgTelecamere = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTelecamere = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.llbInfo = new System.Windows.Forms.LinkLabel();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTelecamere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTelecamere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1112, 62);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(267, 15);
            this.toolStripProgressBar1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlInfo);
            this.panel1.Controls.Add(this.tcRiepGenerico);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 62);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1112, 950);
            this.panel1.TabIndex = 12;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.llbInfo);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Margin = new System.Windows.Forms.Padding(4);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(1112, 950);
            this.pnlInfo.TabIndex = 292;
            this.pnlInfo.Visible = false;
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 0);
            this.tcRiepGenerico.Margin = new System.Windows.Forms.Padding(4);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(1112, 950);
            this.tcRiepGenerico.TabIndex = 62;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel2);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 25);
            this.tpRiepilogo.Margin = new System.Windows.Forms.Padding(4);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(4);
            this.tpRiepilogo.Size = new System.Drawing.Size(1104, 921);
            this.tpRiepilogo.TabIndex = 0;
            this.tpRiepilogo.Text = "_Associazioni Zone-Telecamere";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgTelecamere);
            this.panel2.Controls.Add(this.ultraComboEditor1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1096, 913);
            this.panel2.TabIndex = 58;
            // 
            // dgTelecamere
            // 
            this.dgTelecamere.DataSource = this.dsTelecamere;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgTelecamere.DisplayLayout.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTelecamere.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTelecamere.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTelecamere.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgTelecamere.DisplayLayout.MaxColScrollRegions = 1;
            this.dgTelecamere.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTelecamere.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgTelecamere.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgTelecamere.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.dgTelecamere.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgTelecamere.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTelecamere.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgTelecamere.DisplayLayout.Override.HotTrackRowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgTelecamere.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgTelecamere.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgTelecamere.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgTelecamere.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgTelecamere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTelecamere.Location = new System.Drawing.Point(0, 0);
            this.dgTelecamere.Margin = new System.Windows.Forms.Padding(4);
            this.dgTelecamere.Name = "dgTelecamere";
            this.dgTelecamere.Size = new System.Drawing.Size(1096, 913);
            this.dgTelecamere.TabIndex = 59;
            this.dgTelecamere.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.dgTelecamere.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgTelecamere_InitializeLayout);
            this.dgTelecamere.BeforeCellListDropDown += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.dgTelecamere_BeforeCellListDropDown);
            this.dgTelecamere.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.dgTelecamere_BeforeExitEditMode);
            this.dgTelecamere.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.dgTelecamere_BeforeEnterEditMode);
            this.dgTelecamere.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.dgTelecamere_BeforeCellUpdate);
            this.dgTelecamere.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgTelecamere_CellListSelect);
            this.dgTelecamere.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.dgTelecamere_AfterSelectChange);
            this.dgTelecamere.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgTelecamere_ClickCell);
            this.dgTelecamere.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgTelecamere_DoubleClickRow);
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ultraComboEditor1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.ultraComboEditor1.CheckedListSettings.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraComboEditor1.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.ultraComboEditor1.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.ultraComboEditor1.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            this.ultraComboEditor1.CheckedListSettings.ListSeparator = ", ";
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboEditor1.Location = new System.Drawing.Point(190, 92);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(144, 24);
            this.ultraComboEditor1.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ultraComboEditor1.TabIndex = 107;
            this.ultraComboEditor1.Visible = false;
            // 
            // llbInfo
            // 
            this.llbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.llbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.llbInfo.Location = new System.Drawing.Point(0, 0);
            this.llbInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.llbInfo.Name = "llbInfo";
            this.llbInfo.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.llbInfo.Size = new System.Drawing.Size(1112, 283);
            this.llbInfo.TabIndex = 72;
            this.llbInfo.TabStop = true;
            this.llbInfo.Text = "_La lettura della configurazione degli NVR non è andata a buon fine. Verificare i " +
    "parametri di connessione e riprovare l\'operazione.";
            this.llbInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbInfo_LinkClicked);
            // 
            // Living_VideoVerifiche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1112, 1012);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_VideoVerifiche";
            this.Text = "Living_VideoVerifica";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_VideoVerifica_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTelecamere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTelecamere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
