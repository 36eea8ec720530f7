/*
 * Part of the user control that edits the device lists of each CIAS area, handling its buttons,
 * links and grid cell buttons. Each add, clear or remove handler reads an area index from the
 * sender's Tag, so one handler serves every area. That index picks that area's data source, and
 * rows are edited there. FormToStructGriglia later copies a grid's rows into the shared
 * _RamGlobale structure. Other handlers save and load the whole structure as JSON, open an
 * advanced-parameters dialog, and fetch statistics from the panel over the remote connection.
 */
namespace Centrale5
{
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using myLib;
    using System;
    using System.Collections;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization.Json;
    using System.Windows.Forms;

    public partial class ucConf_CIAS : UserControl
    {
        // Methods
        public void FormToStructGriglia(int indiceArea)
        {
            UltraGrid grid = this.SelezionaDatagrid(indiceArea);
            if (this._RamGlobale.prg_cias.AreeCIAS != null)
            {
                // The device array is passed by reference to PulisciDispositiviArea before any row
                // is written.
                this.PulisciDispositiviArea(ref this._RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS);
                // Row i of the grid goes into array slot i, so a slot's index is the row's
                // position in the grid, not its _ID_DISPOSITIVO. The array must hold at least as
                // many entries as the grid has rows. The add handlers in this file keep each data
                // source at 128 rows or fewer.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    // Each slot filled from a row is marked InUso = 1.
                    this._RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].InUso = 1;
                    this._RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].ID = Convert.ToInt16(grid.Rows[i].Cells["_ID_DISPOSITIVO"].Value);
                    this._RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].DescrizioneDispositivo = Convert.ToString(grid.Rows[i].Cells["_DESCR_DISPOSITIVO"].Value);
                    this._RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].UscitaAllarme = Convert.ToUInt16(grid.Rows[i].Cells["_ALLARME"].Value);
                    this._RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].UscitaPreAllarme = Convert.ToUInt16(grid.Rows[i].Cells["_PREALLARME"].Value);
                    this._RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].UscitaSabotaggio = Convert.ToUInt16(grid.Rows[i].Cells["_SABOTAGGIO"].Value);
                    this._RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].UscitaGuasto = Convert.ToUInt16(grid.Rows[i].Cells["_GUASTO"].Value);
                    this._RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].Timeout = Convert.ToUInt16(grid.Rows[i].Cells["_TIMEOUT"].Value);
                    this._RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].TipoTimeout = Convert.ToUInt16(grid.Rows[i].Cells["_UDM_TIMEOUT"].Value);
                    this._RamGlobale.prg_cias.AreeCIAS[indiceArea].DispositiviAreaCIAS[i].OutTimeout = Convert.ToUInt16(grid.Rows[i].Cells["_OUT_TIMEOUT"].Value);
                }
            }
        }

        private void btnAddDevice_A(object sender, EventArgs e)
        {
            int indiceArea = Convert.ToInt32(((Button)sender).Tag);
            UltraDataSource dSource = this.SelezionaDatasource(indiceArea);
            // 0x80 is 128, so a single add is allowed while the area has at most 127 rows.
            if (dSource.Rows.Count < 0x80)
            {
                // The new ID is the lowest ID not already held by a row of this area, so it stays
                // unique after rows are removed from the middle.
                int newNum = this.PrimoIdLibero(dSource);
                // The ID is stored as text, which PrimoIdLibero converts back with
                // Convert.ToInt32. The values after the description are the defaults for the
                // remaining columns, in the data source's column order.
                dSource.Rows.Add(new object[] { Convert.ToInt32(newNum).ToString(), StringheFunct.CercaStringa(0x75cb, this._DatiGlobali.StringheGlobali, 0x70, true), 0, 0, 0, 0, 10, 0, 0, "" });
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(0x75cb, this._DatiGlobali.StringheGlobali, 0x6d, true));
            }
        }

        /// <summary>
        /// Scans the rows for the candidate ID and restarts the scan from the first row whenever a
        /// row already holds it. It stops at the first value no row holds. For example, with rows
        /// holding 0, 1 and 3, it finds 0 and moves to 1, finds 1 and moves to 2, then finds no 2
        /// and returns 2. An empty data source returns 0.
        /// </summary>
        private int PrimoIdLibero(UltraDataSource dSource)
        {
            int id = 0;
            bool usato = true;
            while (usato)
            {
                usato = false;
                foreach (UltraDataRow r in (IEnumerable)dSource.Rows)
                {
                    if (Convert.ToInt32(r["_ID_DISPOSITIVO"]) == id)
                    {
                        id++;
                        usato = true;
                        // The break ends this pass so the outer loop rescans every row for the new
                        // candidate, because a row checked earlier may hold it.
                        break;
                    }
                }
            }
            return id;
        }

        private void btnAdd10Device_A(object sender, EventArgs e)
        {
            int indiceArea = Convert.ToInt32(((Button)sender).Tag);
            UltraDataSource dSource = this.SelezionaDatasource(indiceArea);
            // 0x76 is 118, so adding 10 rows leaves at most 128.
            if (dSource.Rows.Count <= 0x76)
            {
                for (int i = 0; i < 10; i++)
                {
                    // A free ID is recomputed before each row is added, so each new row counts the
                    // rows added earlier in this loop.
                    int newNum = this.PrimoIdLibero(dSource);
                    dSource.Rows.Add(new object[] { Convert.ToInt32(newNum).ToString(), StringheFunct.CercaStringa(0x75cb, this._DatiGlobali.StringheGlobali, 0x70, true), 0, 0, 0, 0, 10, 0, 0, "" });
                }
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(0x75cb, this._DatiGlobali.StringheGlobali, 0x6f, true));
            }
        }

        private void btnAdd5Device_A(object sender, EventArgs e)
        {
            int indiceArea = Convert.ToInt32(((Button)sender).Tag);
            UltraDataSource dSource = this.SelezionaDatasource(indiceArea);
            // 0x7b is 123, so adding 5 rows leaves at most 128.
            if (dSource.Rows.Count <= 0x7b)
            {
                for (int i = 0; i < 5; i++)
                {
                    int newNum = this.PrimoIdLibero(dSource);
                    dSource.Rows.Add(new object[] { Convert.ToInt32(newNum).ToString(), StringheFunct.CercaStringa(0x75cb, this._DatiGlobali.StringheGlobali, 0x70, true), 0, 0, 0, 0, 10, 0, 0, "" });
                }
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(0x75cb, this._DatiGlobali.StringheGlobali, 110, true));
            }
        }

        private void btnAvanzate_Click(object sender, EventArgs e)
        {
            // The dialog gets the same _RamGlobale instance this control edits. It is shown
            // modally, so this control waits until it closes.
            frmParametriCIAS frm = new frmParametriCIAS(this._RamGlobale, this._DatiGlobali, this._Cliente, this._myMainForm._MyMain);
            frm.ShowDialog(this);
        }

        private void btnCarica_Click(object sender, EventArgs e)
        {
            string DestFileName = "";
            this.openFileDialog1.Filter = "JSON Files|*.json";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.InitialDirectory = this._DatiGlobali.path_xml;
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DestFileName = this.openFileDialog1.FileName;
            }
            // The JSON file is deserialized into _RamGlobale by reference. StructToForm then
            // refreshes the controls from the new contents.
            general.Deserializza_JSON_Struttura(DestFileName, ref this._RamGlobale);
            this.StructToForm();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            string DestFileName = "";
            this.saveFileDialog1.Filter = "JSON Files|*.json";
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DestFileName = this.saveFileDialog1.FileName;
            }
            // A cancelled dialog leaves the name empty, and then nothing is written.
            if (DestFileName.Trim() != "")
            {
                // FormToStruct runs first so the serialized structure includes the current edits
                // on the form.
                this.FormToStruct();
                MemoryStream ms = null;
                // The serializer fills ms by reference. WriteTo then writes the stream's whole
                // buffer, whatever its current position.
                general.Serializza_Struttura_JSON(this._RamGlobale, ref ms);
                new StreamReader(ms).ReadToEnd();
                // FileMode.Create overwrites an existing file of the same name.
                FileStream file = new FileStream(DestFileName, FileMode.Create, FileAccess.Write);
                ms.WriteTo(file);
                file.Close();
                ms.Close();
            }
        }

        private void btnStatistiche_Click(object sender, EventArgs e)
        {
            int cnt = 0;
            general.t_stat_CIAS Statistiche = new general.t_stat_CIAS();
            Comm_FTP comm_ftp = new Comm_FTP(this._DatiGlobali, this._myMainForm._MyMain);
            string res = "";
            this.Cursor = Cursors.WaitCursor;
            // Statistics are only fetched when communication setting 5 has TipoComm equal to 2.
            // Any other type shows a message and skips the connection.
            if (this._DatiGlobali.CommSettings[5].TipoComm == 2)
            {
                // ApriConnessione returning 0 is taken as an open connection. Any other result
                // shows a message.
                if (comm_ftp.ApriConnessione() == 0)
                {
                    // The old statistics file is removed first, so the later existence test only
                    // sees a file written by this run. Output of "OK" means rm succeeded, and
                    // empty output is also accepted.
                    res = comm_ftp.EseguiComando("rm /tmp/ciasstat.json && echo \"OK\"");
                    if (res.StartsWith("OK") || (res.Trim() == ""))
                    {
                        res = comm_ftp.EseguiComando("/usr/bin/cias -st  && echo \"OK\"");
                        if (res.StartsWith("OK"))
                        {
                            // Each pass sleeps 500 ms before testing for the file, for at most 5
                            // passes, or 2.5 seconds. The loop ends early once the test prints
                            // "OK". After the loop the download is tried either way, and its
                            // return value decides what follows.
                            do
                            {
                                if (cnt >= 5)
                                {
                                    break;
                                }
                                cnt++;
                                System.Threading.Thread.Sleep(500);
                            }
                            while (!comm_ftp.EseguiComando("test -f /tmp/ciasstat.json && echo \"OK\"").StartsWith("OK"));
                            // The file is copied into path_data_lan and read from there. getfile
                            // returning 0 is taken as a successful download.
                            if (comm_ftp.getfile("/tmp/ciasstat.json", this._DatiGlobali.path_data_lan + @"\ciasstat.json") == 0)
                            {
                                general.Deserializza_JSON_Statistiche(this._DatiGlobali.path_data_lan + @"\ciasstat.json", ref Statistiche);
                                // The try also covers Aree being null after deserialization, which
                                // shows the same message as an empty list.
                                try
                                {
                                    if (Statistiche.Aree.Length > 0)
                                    {
                                        // The statistics form is shown without a modal wait and
                                        // receives the deserialized statistics.
                                        new frmStatisticheCIAS(this._RamGlobale, this._DatiGlobali, this._Cliente, this._myMainForm._MyMain, Statistiche).Show();
                                    }
                                    else
                                    {
                                        MessageBox.Show(StringheFunct.CercaStringa(0x75cb, this._DatiGlobali.StringheGlobali, 0x6b, true));
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show(StringheFunct.CercaStringa(0x75cb, this._DatiGlobali.StringheGlobali, 0x6b, true));
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(0x75cb, this._DatiGlobali.StringheGlobali, 0x93, true));
                        }
                    }
                    else
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(0x75cb, this._DatiGlobali.StringheGlobali, 0x93, true));
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(0x246f, this._DatiGlobali.StringheGlobali, 0, true));
                }
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(0x75cb, this._DatiGlobali.StringheGlobali, 0x6c, true));
            }
            // Reached on every branch, so the connection is closed and the cursor restored whether
            // or not statistics were shown.
            comm_ftp.ChiudiConnessione();
            comm_ftp = null;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills cmb according to the mode string and selects the item given by sel. For "AZI" it
        /// falls through to the block at the end of the method. "AZI1" builds the same four entries
        /// but puts a "-" item with value -1 in front. Because of that item, the same sel selects
        /// one entry earlier in "AZI1" than in "AZI". An unknown mode returns and leaves cmb
        /// unchanged.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            if (!(mode == "USC"))
            {
                if (!(mode == "AZI"))
                {
                    // In "AZI1", "AZI" and "TIP", sel is a position in the list, not an item
                    // value.
                    if (mode == "AZI1")
                    {
                        cmb.Items.Clear();
                        cmb.Items.Add(-1, "-");
                        cmb.Items.Add((byte)0, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 130, true));
                        cmb.Items.Add((byte)1, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0x83, true));
                        cmb.Items.Add((byte)2, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0x84, true));
                        cmb.Items.Add((byte)3, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0x85, true));
                        cmb.SelectedIndex = sel;
                        return;
                    }
                    if (mode != "COD")
                    {
                        if (mode != "TIP")
                        {
                            return;
                        }
                        cmb.Items.Clear();
                        cmb.Items.Add((byte)0, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0x86, true));
                        cmb.Items.Add((byte)1, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0x87, true));
                        cmb.Items.Add((byte)2, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0x88, true));
                        cmb.Items.Add((byte)3, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0x89, true));
                        cmb.Items.Add((byte)4, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0x8a, true));
                        cmb.Items.Add((byte)5, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0xb5, true));
                        cmb.SelectedIndex = sel;
                    }
                    else
                    {
                        cmb.Items.Clear();
                        // Item values are the indexes 0 to Codici.Length - 1. Descrizioni.codici
                        // must have at least as many entries as Codici.
                        for (int i = 0; i < this._RamGlobale.Codici.Length; i++)
                        {
                            cmb.Items.Add(i, this._RamGlobale.Descrizioni.codici[i].descrizione);
                        }
                        cmb.SelectedIndex = sel;
                    }
                    return;
                }
            }
            else
            {
                // In "USC" mode, items carry output numbers as values, and sel is matched against
                // those values rather than positions.
                cmb.Items.Clear();
                cmb.Items.Add(0, StringheFunct.CercaStringa(0x268a, this._DatiGlobali.StringheGlobali, 0x7a, true));
                // The five fixed outputs take values MAX_NUM_ZONE + 1 to MAX_NUM_ZONE + 5.
                cmb.Items.Add(general.MAX_NUM_ZONE + 1, this._RamGlobale.Descrizioni.uscitefisse[0].descrizione);
                cmb.Items.Add(general.MAX_NUM_ZONE + 2, this._RamGlobale.Descrizioni.uscitefisse[1].descrizione);
                cmb.Items.Add(general.MAX_NUM_ZONE + 3, this._RamGlobale.Descrizioni.uscitefisse[2].descrizione);
                cmb.Items.Add(general.MAX_NUM_ZONE + 4, this._RamGlobale.Descrizioni.uscitefisse[3].descrizione);
                cmb.Items.Add(general.MAX_NUM_ZONE + 5, this._RamGlobale.Descrizioni.uscitefisse[4].descrizione);
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    // Only terminals whose tipo_term is 1 or 2 are listed, with value i + 1. The
                    // values therefore skip the slots of other terminal types.
                    if ((this._RamGlobale.Terminali[i].tipo_term == 1) || (this._RamGlobale.Terminali[i].tipo_term == 2))
                    {
                        cmb.Items.Add(i + 1, this._RamGlobale.Descrizioni.logici[i].descrizione.Trim());
                    }
                }
                for (byte i = 0; i < 10; i += 1)
                {
                    // The ten extra entries take values from MAX_NUM_TERMINALI_FISICI +
                    // MAX_NUM_USCITE_FISSE + 1 upward. Their label is a looked-up string followed
                    // by the number 1 to 10.
                    cmb.Items.Add((general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE) + i + 1, StringheFunct.CercaStringa(0x251b, this._DatiGlobali.StringheGlobali, 0, true) + " " + ((byte)(i + 1)).ToString());
                }
                cmb.Value = sel;
                // If sel matches no item's value and Value stays null, the first item is selected
                // so the editor never shows an empty choice.
                if (cmb.Value == null)
                {
                    cmb.SelectedIndex = 0;
                }
                return;
            }
            cmb.Items.Clear();
            cmb.Items.Add((byte)0, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 130, true));
            cmb.Items.Add((byte)1, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0x83, true));
            cmb.Items.Add((byte)2, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0x84, true));
            cmb.Items.Add((byte)3, StringheFunct.CercaStringa(0x7552, this._DatiGlobali.StringheGlobali, 0x85, true));
            cmb.SelectedIndex = sel;
        }

        /// <summary>
        /// Disposes the designer's component container, if any, when called from Dispose, and
        /// always passes the call on to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The row is looked up in the grid's data source by its _ID_DISPOSITIVO value rather than
        /// by position, so the bound data row is the one removed.
        /// </summary>
        private void dgListaDispositivi_A_ClickCellButton(object sender, CellEventArgs e)
        {
            UltraDataSource d = (UltraDataSource) ((UltraGrid) sender).DataSource;
            int ind = 0;
            ind = Convert.ToInt32(e.Cell.Row.Cells["_ID_DISPOSITIVO"].Value);
            // Only a button click in the _SPUNTA column removes a row. Clicks in other columns are
            // ignored.
            if (e.Cell.Column.Key == "_SPUNTA")
            {
                foreach (UltraDataRow r in (IEnumerable)d.Rows)
                {
                    if (Convert.ToInt32(r["_ID_DISPOSITIVO"]) == ind)
                    {
                        d.Rows.Remove(r);
                        // IDs from PrimoIdLibero are unique, so only the first match is removed.
                        // The break also stops the enumeration right after the collection has
                        // changed.
                        break;
                    }
                }
            }
        }

        private void lnkClearDevice_A_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's Tag holds the area index. All rows of that area's data source are
            // cleared, and _RamGlobale is unchanged until the rows are copied back.
            int indiceArea = Convert.ToInt32(((LinkLabel) sender).Tag);
            this.SelezionaDatasource(indiceArea).Rows.Clear();
        }
    }
}
