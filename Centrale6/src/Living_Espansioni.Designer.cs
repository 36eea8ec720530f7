using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
    public class Living_Espansioni : Form
    {
        private void ApplicaSkin()
        {
            var backColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = backColor;
        }

        public Living_Espansioni(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali,
            ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, string sActiveRow)
        {
            InitializeComponent();
            ApplicaSkin();
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _myForm = myForm;
            _ram = ram;
            ImpostaLingua();
            CreaRiepilogoEspansioni();
            StructToForm();
            if (sActiveRow != "")
            {
                dgEspansioni.ActiveRow = dgEspansioni.Rows[Convert.ToInt32(sActiveRow)];
            }
        }

        private void CreaRiepilogoEspansioni_40()
        {
            //intestazione griglia

            dsEspansioni.Rows.Clear();
            dsEspansioni.Band.Key = "RIGHE";
            dsEspansioni.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
            dsEspansioni.Band.Columns.Add("_IDESPANSIONE");
            dsEspansioni.Band.Columns.Add("_INDIRIZZO").ReadOnly = DefaultableBoolean.True;
            dsEspansioni.Band.Columns.Add("_DESCRIZIONE");
            var gruppo = dgEspansioni.DisplayLayout.Bands[0];
            dsEspansioni.Band.Columns.Add("_SUONO");
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_SUONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_SUONO"].Width = 60;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_SUONO"].Header.Caption =
                myLib.StringheFunct.CercaStringa(9875, _DatiGlobali.StringheGlobali, 0);
            dsEspansioni.Band.Columns.Add("_DISTAMPER");
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_DISTAMPER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_DISTAMPER"].Width = 60;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_DISTAMPER"].Header.Caption =
                myLib.StringheFunct.CercaStringa(30114, _DatiGlobali.StringheGlobali, 101);
            dsEspansioni.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption =
                myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0);
            dgEspansioni.DisplayLayout.Bands[0].Columns["_IDESPANSIONE"].Hidden = true;

            //larghezza colonna descrizione
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 120;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption =
                myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0);
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor =
                Cursors.Hand;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Width = 30;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].CellAppearance.BackColor =
                System.Drawing.Color.LightSteelBlue;
            dgEspansioni.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = "";
        }

        private void CreaRiepilogoEspansioni()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    CreaRiepilogoEspansioni_40();
                    return;
                case "5.0":
                    CreaRiepilogoEspansioni_40();
                    return;
                default:
                    CreaRiepilogoEspansioni_40();
                    break;
            }
        }

        private void FormToStructGriglia_40()
        {
            var num_espansione = 0;
            for (byte num_riga = 0; num_riga < dgEspansioni.Rows.Count; num_riga += 1)
            {
                num_espansione = Convert.ToInt32(dgEspansioni.Rows[num_riga].Cells["_IDESPANSIONE"].Value);
                _ram.Descrizioni.expander[num_espansione].descrizione =
                    Convert.ToString(dgEspansioni.Rows[num_riga].Cells["_DESCRIZIONE"].Value);
                _ram.VettoreOpzioniEspansioni[num_espansione] =
                    myLib.general.SetBit(_ram.VettoreOpzioniEspansioni[num_espansione], 0,
                        Convert.ToBoolean(dgEspansioni.Rows[num_riga].Cells["_SUONO"].Value));
                _ram.VettoreOpzioniEspansioni[num_espansione] =
                    myLib.general.SetBit(_ram.VettoreOpzioniEspansioni[num_espansione], 1,
                        Convert.ToBoolean(dgEspansioni.Rows[num_riga].Cells["_DISTAMPER"].Value));
            }
        }

        private void FormToStructGriglia()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    FormToStructGriglia_40();
                    return;
                case "5.0":
                    FormToStructGriglia_40();
                    return;
                default:
                    FormToStructGriglia_40();
                    break;
            }
        }

        private void FormToStruct()
        {
            FormToStructGriglia();
        }

        private void StructToFormGriglia_40()
        {
            dsEspansioni.Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_EXPANDER; i += 1)
            {
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, i))
                {
                    dsEspansioni.Rows.Add(_myForm.imageListVarie.Images[0], i.ToString(), (i + 1).ToString(),
                        _ram.Descrizioni.expander[i].descrizione,
                        myLib.general.IsBitSet(_ram.VettoreOpzioniEspansioni[i], 0),
                        myLib.general.IsBitSet(_ram.VettoreOpzioniEspansioni[i], 1), "");
                }
            }
        }

        private void StructToFormGriglia()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    StructToFormGriglia_40();
                    return;
                case "5.0":
                    StructToFormGriglia_40();
                    return;
                default:
                    StructToFormGriglia_40();
                    break;
            }
        }

        private void StructToForm()
        {
            StructToFormGriglia();
        }

        private void ImpostaLingua()
        {
            Text = "";
            toolStripButton1.ToolTipText =
                myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText =
                myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText =
                myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0);
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);
            tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(30046, _DatiGlobali.StringheGlobali, 102);
        }

        private void frmEspansioni_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            var b_RetErr = true;
            var b_RetErr2 = true;

            //mostra cursore di wait finche non è finita la lettura dei dati su centrale
            Cursor = Cursors.WaitCursor;

            Comm f_comm = null;
            try
            {
                toolStrip1.Focus();
                FormToStruct();

                // verifico se sono collegato a centrale
                f_comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true,
                    myLib.general.TrovaFrmMain(_myForm));
                if (!f_comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore,
                        ref _myForm._ActiveTab))
                {
                    Cursor = Cursors.Default;
                    f_comm.ChiudiConnessione();
                    return;
                }


                f_comm.Programmazione_ON_OFF("ON");
                var b_RetErr3 = f_comm.ScriviConfigurazioneExpander(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                if (b_RetErr3)
                {
                    b_RetErr = f_comm.ScriviDescrizioniExpander(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                    if (b_RetErr)
                    {
                        b_RetErr2 = f_comm.ScriviVettoreOpzioniEspansioni(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                    }
                }

                if ((b_RetErr3) & (b_RetErr & b_RetErr2))
                {
                    f_comm.Programmazione_ON_OFF("OFF");
                }

                f_comm.ChiudiConnessione();

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (f_comm != null)
                    f_comm.ChiudiConnessione();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //mostra cursore di wait finche non è finita la lettura dei dati su centrale
            Cursor = Cursors.WaitCursor;

            Comm f_comm = null;
            try
            {
                // verifico se sono collegato a centrale
                f_comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true,
                    myLib.general.TrovaFrmMain(_myForm));

                var b_VerificaAreeInserite = f_comm.bVerificaAreeInserite;
                f_comm.bVerificaAreeInserite = false;

                if (!f_comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore,
                        ref _myForm._ActiveTab))
                {
                    Cursor = Cursors.Default;
                    f_comm.ChiudiConnessione();
                    f_comm.bVerificaAreeInserite = b_VerificaAreeInserite;
                    return;
                }

                f_comm.bVerificaAreeInserite = b_VerificaAreeInserite;

                //// leggo le espansioni/tastiere configurate
                if (f_comm.LeggiExpanderConfigurati(ref _ram))
                {
                    if (!f_comm.LeggiDescrizioniExpander(ref _ram, 65535, ref _myForm.toolStripProgressBar1))
                    {
                        f_comm.ChiudiConnessione();
                        return;
                    }
                    f_comm.LeggiVettoreOpzioniEspansioni(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                }
                else
                {
                    f_comm.ChiudiConnessione();
                    return;
                }

                StructToForm();
                f_comm.ChiudiConnessione();

                int iExp = 0;
                for (byte i = 0; i < general.MAX_NUM_EXPANDER; i += 1)
                {
                    if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, i)) iExp += 1;
                }

                if (_myForm.lstMenuSx.Items[_myForm.chiavi[18]] != null)
                    _myForm.lstMenuSx.Items[_myForm.chiavi[18]].Text =
                        myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118) + " (" +
                        iExp.ToString() + ")";

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (f_comm != null)
                    f_comm.ChiudiConnessione();
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
            var stampa = new Living_Stampe(_ram, _DatiGlobali, 102, 0, _Cliente);
            stampa.ShowDialog();
        }

        private void dgEspansioni_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    var idExp = Convert.ToInt32(e.Cell.Row.Cells["_IDESPANSIONE"].Value);
                    _myForm.VaiAScheda("ESPANSIONE", idExp.ToString(), "", "", "", dgEspansioni.ActiveRow.Index.ToString());

                }
                catch
                {
                }
            }
        }

        private void dgEspansioni_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Index != -1)
            {
                try
                {
                    var idExp = Convert.ToInt32(e.Row.Cells["_IDESPANSIONE"].Value);
                    _myForm.VaiAScheda("ESPANSIONE", idExp.ToString(), "", "", "", dgEspansioni.ActiveRow.Index.ToString());

                }
                catch
                {
                }
            }
        }

        private void dgEspansioni_ClickCellButton(object sender, CellEventArgs e)
        {
            if (MessageBox.Show(this,
                    myLib.StringheFunct.CercaStringa(30026, _DatiGlobali.StringheGlobali, 100), "",
                    MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            var iExp = Convert.ToByte(dgEspansioni.Rows[e.Cell.Row.Index].Cells["_IDESPANSIONE"].Value);
            byte iExpTot = 0;

            myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, iExp, false);
            for (byte i = 0; i < general.MAX_NUM_EXPANDER; i += 1)
            {
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, i)) iExpTot += 1;
            }


            _myForm.lstMenuSx.Items[_myForm.chiavi[18]].Text =
                myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118) + " (" + iExpTot.ToString() +
                ")";
            StructToFormGriglia();
        }

        private void SelectAll(object sender, EventArgs e)
        {
            for (var i = 0; i < dgEspansioni.Rows.Count; i += 1)
            {
                {
                    if (dgEspansioni.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
                        dgEspansioni.Rows[i].Cells[indicecolonna].Value = true;
                }
            }
        }

        private void DeSelectAll(object sender, EventArgs e)
        {
            for (var i = 0; i < dgEspansioni.Rows.Count; i += 1)
            {
                {
                    if (dgEspansioni.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
                        dgEspansioni.Rows[i].Cells[indicecolonna].Value = false;
                }
            }
        }

        private void InvertiAll(object sender, EventArgs e)
        {
            for (var i = 0; i < dgEspansioni.Rows.Count; i += 1)
            {
                if (dgEspansioni.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
                    dgEspansioni.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(dgEspansioni.Rows[i].Cells[indicecolonna].Value);
            }
        }

        private bool isColumnCheckHeaderClick(object sender)
        {
            try
            {
                var uiElement = ((UltraGrid)sender).DisplayLayout.UIElement;
                if (uiElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) is Infragistics.Win.UltraWinGrid.ColumnHeader columnHeader && dgEspansioni.Rows[0].Cells[columnHeader.Column.Index].EditorResolved is CheckEditor)
                {
                    if (dsEspansioni.Band.Columns[columnHeader.Column.Index].ReadOnly == DefaultableBoolean.True)
                    {
                        indicecolonna = -1;
                        return false;
                    }
                    indicecolonna = columnHeader.Column.Index;
                    return true;
                }
                indicecolonna = -1;
                return false;
            }
            catch
            {
                indicecolonna = -1;
                return false;
            }
        }

        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(71, _DatiGlobali.StringheGlobali, 0),
                imageList2.Images[1], SelectAll);
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9351, _DatiGlobali.StringheGlobali, 0),
                imageList2.Images[3], DeSelectAll);
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9096, _DatiGlobali.StringheGlobali, 0),
                imageList2.Images[5], InvertiAll);
        }

        private void dgEspansioni_MouseClick(object sender, MouseEventArgs e)
        {
            if (isColumnCheckHeaderClick(sender))
            {
                var mousePos = default(Point);
                mousePos.X = e.X;
                mousePos.Y = e.Y;
                ConfiguraContextMenuChk(ref menuselezione);
                menuselezione.Show(dgEspansioni, mousePos);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(Living_Espansioni));
            var appearance = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            tcRiepGenerico = new System.Windows.Forms.TabControl();
            tpRiepilogo = new System.Windows.Forms.TabPage();
            panel1 = new System.Windows.Forms.Panel();
            dgEspansioni = new Infragistics.Win.UltraWinGrid.UltraGrid();
            dsEspansioni = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            pbPaste = new System.Windows.Forms.PictureBox();
            pbCopy = new System.Windows.Forms.PictureBox();
            pc_check = new System.Windows.Forms.PictureBox();
            pb_uncheck = new System.Windows.Forms.PictureBox();
            menuselezione = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            imageList2 = new System.Windows.Forms.ImageList(components);
            toolStrip1.SuspendLayout();
            tcRiepGenerico.SuspendLayout();
            tpRiepilogo.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgEspansioni).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dsEspansioni).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbPaste).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbCopy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pc_check).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_uncheck).BeginInit();
            menuselezione.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.BackColor = Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripButton3, toolStripProgressBar1 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(787, 50);
            toolStrip1.TabIndex = 41;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(34, 47);
            toolStripButton1.Text = "toolStripButton1";
            toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(34, 47);
            toolStripButton2.Text = "toolStripButton2";
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(34, 47);
            toolStripButton3.Text = "toolStripButton3";
            toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.AutoSize = false;
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            toolStripProgressBar1.Visible = false;
            // 
            // ultraToolTipManager1
            // 
            ultraToolTipManager1.AutoPopDelay = 0;
            ultraToolTipManager1.ContainingControl = this;
            // 
            // tcRiepGenerico
            // 
            tcRiepGenerico.Controls.Add(tpRiepilogo);
            tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            tcRiepGenerico.Name = "tcRiepGenerico";
            tcRiepGenerico.SelectedIndex = 0;
            tcRiepGenerico.Size = new System.Drawing.Size(787, 626);
            tcRiepGenerico.TabIndex = 60;
            // 
            // tpRiepilogo
            // 
            tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            tpRiepilogo.Controls.Add(panel1);
            tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            tpRiepilogo.Name = "tpRiepilogo";
            tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            tpRiepilogo.Size = new System.Drawing.Size(779, 600);
            tpRiepilogo.TabIndex = 0;
            tpRiepilogo.Text = "_Espansioni configurate";
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Controls.Add(dgEspansioni);
            panel1.Controls.Add(pbPaste);
            panel1.Controls.Add(pbCopy);
            panel1.Controls.Add(pc_check);
            panel1.Controls.Add(pb_uncheck);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(773, 594);
            panel1.TabIndex = 58;
            // 
            // dgEspansioni
            // 
            dgEspansioni.DataSource = dsEspansioni;
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            dgEspansioni.DisplayLayout.Appearance = appearance;
            dgEspansioni.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            dgEspansioni.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            dgEspansioni.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            dgEspansioni.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            dgEspansioni.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            dgEspansioni.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            dgEspansioni.DisplayLayout.MaxColScrollRegions = 1;
            dgEspansioni.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            dgEspansioni.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            dgEspansioni.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            dgEspansioni.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            dgEspansioni.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            dgEspansioni.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            dgEspansioni.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            dgEspansioni.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            dgEspansioni.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            dgEspansioni.DisplayLayout.Override.CellAppearance = appearance8;
            dgEspansioni.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            dgEspansioni.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            dgEspansioni.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            dgEspansioni.DisplayLayout.Override.HeaderAppearance = appearance10;
            dgEspansioni.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            dgEspansioni.DisplayLayout.Override.RowAppearance = appearance11;
            dgEspansioni.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            dgEspansioni.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            dgEspansioni.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            dgEspansioni.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            dgEspansioni.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            dgEspansioni.Dock = System.Windows.Forms.DockStyle.Fill;
            dgEspansioni.Location = new System.Drawing.Point(0, 0);
            dgEspansioni.Name = "dgEspansioni";
            dgEspansioni.Size = new System.Drawing.Size(756, 608);
            dgEspansioni.TabIndex = 57;
            dgEspansioni.UpdateMode = UpdateMode.OnRowChangeOrLostFocus;
            dgEspansioni.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(dgEspansioni_ClickCellButton);
            dgEspansioni.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(dgEspansioni_ClickCell);
            dgEspansioni.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(dgEspansioni_DoubleClickRow);
            dgEspansioni.MouseClick += new System.Windows.Forms.MouseEventHandler(dgEspansioni_MouseClick);
            // 
            // pbPaste
            // 
            pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            pbPaste.InitialImage = null;
            pbPaste.Location = new System.Drawing.Point(525, 590);
            pbPaste.Name = "pbPaste";
            pbPaste.Size = new System.Drawing.Size(16, 18);
            pbPaste.TabIndex = 104;
            pbPaste.TabStop = false;
            pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            pbCopy.InitialImage = null;
            pbCopy.Location = new System.Drawing.Point(547, 590);
            pbCopy.Name = "pbCopy";
            pbCopy.Size = new System.Drawing.Size(16, 18);
            pbCopy.TabIndex = 103;
            pbCopy.TabStop = false;
            pbCopy.Visible = false;
            // 
            // pc_check
            // 
            pc_check.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pc_check.ErrorImage")));
            pc_check.Image = ((System.Drawing.Image)(resources.GetObject("pc_check.Image")));
            pc_check.InitialImage = null;
            pc_check.Location = new System.Drawing.Point(389, 120);
            pc_check.Name = "pc_check";
            pc_check.Size = new System.Drawing.Size(16, 18);
            pc_check.TabIndex = 106;
            pc_check.TabStop = false;
            pc_check.Visible = false;
            // 
            // pb_uncheck
            // 
            pb_uncheck.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.ErrorImage")));
            pb_uncheck.Image = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.Image")));
            pb_uncheck.InitialImage = null;
            pb_uncheck.Location = new System.Drawing.Point(352, 261);
            pb_uncheck.Name = "pb_uncheck";
            pb_uncheck.Size = new System.Drawing.Size(16, 18);
            pb_uncheck.TabIndex = 105;
            pb_uncheck.TabStop = false;
            pb_uncheck.Visible = false;
            // 
            // menuselezione
            // 
            menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem1 });
            menuselezione.Name = "contextMenuStrip2";
            menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            imageList2.TransparentColor = Color.Transparent;
            imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // Living_Espansioni
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = Color.White;
            ClientSize = new System.Drawing.Size(787, 676);
            Controls.Add(tcRiepGenerico);
            Controls.Add(toolStrip1);
            Name = "Living_Espansioni";
            Text = "frmParametriTastiere";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmEspansioni_FormClosing);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            tcRiepGenerico.ResumeLayout(false);
            tpRiepilogo.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgEspansioni).EndInit();
            ((System.ComponentModel.ISupportInitialize)dsEspansioni).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbPaste).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbCopy).EndInit();
            ((System.ComponentModel.ISupportInitialize)pc_check).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_uncheck).EndInit();
            menuselezione.ResumeLayout(false);
            ResumeLayout(false);

        }

        private general.Tag_RAM_Globale _ram;

        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private globaldef.globaldatatype _DatiGlobali;

        private frmMain _myForm;
        private int indicecolonna;
        global::System.Windows.Forms.ContextMenuStrip menuselezione;
        global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        global::System.Windows.Forms.ImageList imageList2;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private TabControl tcRiepGenerico;
        private TabPage tpRiepilogo;
        private Panel panel1;
        private UltraGrid dgEspansioni;
        private PictureBox pbPaste;
        private PictureBox pbCopy;
        private PictureBox pc_check;
        private PictureBox pb_uncheck;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsEspansioni;
    }
}
