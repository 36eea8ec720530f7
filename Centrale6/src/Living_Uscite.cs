/*
 * A Windows Forms screen that lists outputs in the dgUscite grid under a toolbar and edits the
 * output masks of the evento4 entries in the shared _ram. The constructor keeps the references it
 * is given (RAM image, global data, progress bar, main form, key array), then sets localized text
 * and permissions, then builds the summary, and last can reselect a row. Double-clicking a row
 * passes its _ID to the main form to open that output's page. The AggiungiUscitaEvento* helpers
 * add a second output to an event's restore (off) or activation (on) mask when the event already
 * drives the source output. The zone variants apply the same change to a paired entry.
 */
using myLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Uscite : System.Windows.Forms.Form
    {


        general.Tag_RAM_Globale _ram;
        globaldef.globaldatatype _datiglob;
        byte _pagina;
        int _dettaglio;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        frmMain _myMainForm;

        private string[] _chiavi;



        int indicecolonna;



        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;



        private void ApplicaSkin()
        {
            System.Drawing.Color myColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = myColor;
        }


        #region copia incolla

        private string sKeyCopy = "";
        private string sKeyPaste = "";
        private string ListaScelta = "";

        #endregion
        /// <summary>
        /// sActiveRow holds a grid row index as decimal text, such as "4". The default empty string
        /// keeps the grid's own active row.
        /// </summary>
        public Living_Uscite(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, int dettaglio,
            globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, ref string[] chiavi, string sActiveRow = "")
        {
            Personal.personalSettings Param = new Personal.personalSettings();

            InitializeComponent();
            ApplicaSkin();

            // Add any initialization after the InitializeComponent() call
            _ram = ram;
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            _chiavi = chiavi;

            (dgUscite).FlatMode = true;
            // Runs after the fields are set, because the lookups read _datiglob.StringheGlobali
            // and _datiglob.Gruppo.
            CaricaLingua();

            tpRiepilogo.Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113);

            // The summary is built only after the language and the tab title are set, so the grid
            // is filled once the form is fully configured.
            CreaRiepilogoUscite();

            if (sActiveRow != "")
            {
                // Row selection comes last, because the grid rows exist only after
                // CreaRiepilogoUscite has run.
                this.dgUscite.ActiveRow = this.dgUscite.Rows[Convert.ToInt32(sActiveRow)];
            }
        }
        /// <summary>
        /// Carica le combo in base allo standard
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            // Only the "SEMI" mode fills the combo. With any other mode the combo keeps its
            // current items and selection.
            if (mode == "SEMI")
            {
                cmb.Items.Clear();
                for (int i = 0; i <= 1; i++)
                {
                    // Adds the two entries with sub-codes 100 and 101 of string group 9307, so sel
                    // should be 0 or 1 to point at one of them.
                    cmb.Items.Add(StringheFunct.CercaStringa(9307, _datiglob.StringheGlobali, (100 + i)));
                }
                cmb.SelectedIndex = sel;
            }
        }

        private void CaricaLingua()
        {
            // Tooltips come from the global string table by group and sub-code. Buttons 1–3 use
            // sub-code 0 and button 4 uses 100.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30039, _datiglob.StringheGlobali, (100 + 0));

            lntEliminaTutti.Text = StringheFunct.CercaStringa(9905, _datiglob.StringheGlobali, (100 + 0));

            // Buttons 1 and 2 share authorization 24 and button 3 checks 25. Button 4 and the link
            // label are never disabled here.
            toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 25);
        }



        private void FormToStruct()
        {
            formToStructUscite();
        }

        /// <summary>
        /// Any failure in this handler is swallowed, so the double-click does nothing. Failures
        /// include a missing _ID cell, an _ID outside the Int16 range, or no active row.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            try
            {
                Int16 a = Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value);
                // The active row index goes along as text, so the main form can bring it back
                // later as sActiveRow when it rebuilds this screen.
                _myMainForm.VaiAScheda("USCITA", a.ToString(), "", "O", "", dgUscite.ActiveRow.Index.ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Op 0 enables the toolbar and Op 1 disables it. Any other value changes nothing. DoEvents
        /// pumps pending messages so the new state paints right away.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;

                    break;
                case 1:
                    toolStrip1.Enabled = false;

                    break;
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Same 0/1 convention as AbilitaDisabilitaOperazioni, but it toggles the grid instead of
        /// the toolbar.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0:
                    dgUscite.Enabled = true;

                    break;
                case 1:
                    dgUscite.Enabled = false;

                    break;
            }
            Application.DoEvents();


        }





        /// <summary>
        /// A restore-mask bit is set only if the event already restores the source output, either
        /// as its main uscita_off or as one of the outputs listed in output_added_off. For example,
        /// if IDUscitaS equals uscita_off and IndiceAltraUscitaDRip is 3, bit 3 of output_added_off
        /// is turned on. A negative or too-large ID or index makes Convert throw.
        /// </summary>
        private void AggiungiUscitaEventoRip(int IDUscitaS, int IDUscitaD, int IndiceEvento, int IndiceAltraUscitaDRip)
        {
            if (Convert.ToUInt16(IDUscitaS) == _ram.evento4[IndiceEvento].uscita_off || isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[IndiceEvento].output_added_off, Convert.ToUInt16(IDUscitaS)))
            {
                _ram.evento4[IndiceEvento].output_added_off = myLib.general.SetBit(_ram.evento4[IndiceEvento].output_added_off,
                   Convert.ToByte(IndiceAltraUscitaDRip), true);
            }
        }

        /// <summary>
        /// Applies the same restore logic as AggiungiUscitaEventoRip to the event itself, then to
        /// its zone twin.
        /// </summary>
        private void AggiungiUscitaEventoZoneRip(int IDUscitaS, int IDUscitaD, int IndiceEvento, int iZona, int IDGruppo, int IndiceAltraUscitaDRip)
        {
            if (Convert.ToUInt16(IDUscitaS) == _ram.evento4[IndiceEvento].uscita_off || isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[IndiceEvento].output_added_off, Convert.ToUInt16(IDUscitaS)))
            {
                _ram.evento4[IndiceEvento].output_added_off = myLib.general.SetBit(_ram.evento4[IndiceEvento].output_added_off,
                   Convert.ToByte(IndiceAltraUscitaDRip), true);
            }

            // Only zone alarm, zone exclusion and zone real-time groups have a twin entry, and
            // only for zones that general.isDouble reports as double.
            if (IDGruppo == general.IDX_ALLARME_ZONA | IDGruppo == general.IDX_ESCLUSIONE_ZONA | IDGruppo == general.IDX_TEMPOREALE_ZONE)
            {
                if (general.isDouble(_ram, iZona))
                {
                    // The twin lives MAX_NUM_ZONE slots after IndiceEvento and is tested against
                    // its own uscita_off and added-output mask.
                    if (Convert.ToUInt16(IDUscitaS) == _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].uscita_off || isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off, Convert.ToUInt16(IDUscitaS)))
                    {
                        _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off = myLib.general.SetBit(_ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off,
                           Convert.ToByte(IndiceAltraUscitaDRip), true);
                    }
                }
            }
        }

        /// <summary>
        /// This is the activation counterpart of AggiungiUscitaEventoRip. It compares against
        /// uscita_on and OutAddrOn and sets the bit with SetBit16 on output_added_on.
        /// </summary>
        private void AggiungiUscitaEventoAtt(int IDUscitaS, int IDUscitaD, int IndiceEvento, int IndiceAltraUscitaDAtt)
        {
            if (Convert.ToUInt16(IDUscitaS) == _ram.evento4[IndiceEvento].uscita_on || isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[IndiceEvento].output_added_on, Convert.ToUInt16(IDUscitaS)))
            {

                _ram.evento4[IndiceEvento].output_added_on = myLib.general.SetBit16(_ram.evento4[IndiceEvento].output_added_on,
                    Convert.ToByte(IndiceAltraUscitaDAtt), true);
            }
        }


        /// <summary>
        /// Applies the same activation logic as AggiungiUscitaEventoAtt, then repeats it on the
        /// twin at IndiceEvento + MAX_NUM_ZONE under the zone-group and isDouble conditions.
        /// </summary>
        private void AggiungiUscitaEventoZoneAtt(int IDUscitaS, int IDUscitaD, int IndiceEvento, int iZona, int IDGruppo, int IndiceAltraUscitaDAtt)
        {
            if (Convert.ToUInt16(IDUscitaS) == _ram.evento4[IndiceEvento].uscita_on || isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[IndiceEvento].output_added_on, Convert.ToUInt16(IDUscitaS)))
            {

                _ram.evento4[IndiceEvento].output_added_on = myLib.general.SetBit16(_ram.evento4[IndiceEvento].output_added_on,
                    Convert.ToByte(IndiceAltraUscitaDAtt), true);
            }

            if (IDGruppo == general.IDX_ALLARME_ZONA | IDGruppo == general.IDX_ESCLUSIONE_ZONA | IDGruppo == general.IDX_TEMPOREALE_ZONE)
            {
                if (general.isDouble(_ram, iZona))
                {
                    if (Convert.ToUInt16(IDUscitaS) == _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].uscita_on || isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on, Convert.ToUInt16(IDUscitaS)))
                    {

                        _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on = myLib.general.SetBit16(_ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on,
                            Convert.ToByte(IndiceAltraUscitaDAtt), true);
                    }
                }
            }
        }


        /// <summary>
        /// Counts the rows whose cell at column index 2 converts to true. For example, rows holding
        /// true, false and true give 2, and an empty grid gives 0.
        /// </summary>
        private int DeterminaNumeroSelezionati()
        {
            int N = 0;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in dgUscite.Rows)
            {
                if (System.Convert.ToBoolean(r.Cells[2].Value))
                {
                    N=N+1;
                }
            }

            return N;
        }


        private Int32 IDMsg = 0;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgUscite;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlListaOggetti;
        private Infragistics.Win.UltraWinGrid.UltraGrid GridListaOggetti;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.PictureBox pc_check;
        private System.Windows.Forms.PictureBox pb_uncheck;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.LinkLabel lntEliminaTutti;
    }
}
