/*
 * Shows the icon grid built in the designer, one button per icon, each painted from the icon bytes
 * held in the shared `_ram` structure. The toolbar's first button passes `_ram` by reference to
 * `Comm.LeggiIcone` and then repaints the grid from it. The second passes `_ram` to
 * `Comm.ScriviIcone` inside a programming ON/OFF bracket. The third opens the `Living_Stampe`
 * dialog. Both communication paths disable the icon panel while they run, and both close the
 * connection on success or failure. Clicking an icon builds a borderless `Living_icona` editor for
 * that zero-based index and docks it into the main form's `mainPanel`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using myLib;
using globaldef;
using Personal;
using static Centrale6.general;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_Icone : Form 
    {
        /// <summary>
        /// Holds the icon bitmaps that `DisegnaIcona` reads; it is passed by reference to `Comm` so
        /// read and write work on this same instance.
        /// </summary>
        general.Tag_RAM_Globale             _ram;
        globaldatatype                      _datiglob;
        globaldatatype.DatiAnagrafici       _Cliente;
        frmMain                             _myMainForm;
        UltraTree                           _tree;
        /// <summary>
        /// Not used for drawing here; it is passed on to each `Living_icona` editor opened from the
        /// grid.
        /// </summary>
        UltraProgressBar                    _pb;
        public int                          iIDIcona;

        //*******************************************
        private void ApplicaSkin()
        {
            // Replaces the fixed toolbar colour set in the designer with the global skin RGB, so
            // it must run after `InitializeComponent` has created `toolStrip1`.
            Color C = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            this.toolStrip1.BackColor = C;
        }
        //****************************************************
        public Living_Icone(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, ref UltraProgressBar pb, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm)
        {
            Personal.personalSettings tempPer = new Personal.personalSettings();
            // Creates every control before the skin, the tooltips and the icon drawing touch them.
            this.InitializeComponent();

            this.ApplicaSkin();
            
            // These fields must be set before `CaricaLingua` and `StructToForm`, which read
            // `_datiglob` and `_ram`.
            this._ram = ram;
            this._datiglob = datiglob;
            this._pb = pb;
            this._Cliente = Cliente;
            this._myMainForm = myMainForm;

            this.CaricaLingua();
            this.StructToForm();
        }
        //********************************************

        private void CaricaLingua()
        {

            // Tooltips come from the global string table by numeric ID.
            this.toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
            this.toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
            this.toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);

            // Read and write need the `os_A_RW` authorisation bit, while the print button needs
            // only `os_A_W`.
            this.toolStripButton1.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)Autorizzazioni_pos.os_A_RW);
            this.toolStripButton2.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)Autorizzazioni_pos.os_A_RW);
            this.toolStripButton3.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)Autorizzazioni_pos.os_A_W);
        }


        //***************************************************
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            // Op 1 disables the icon grid and Op 0 re-enables it; any other value changes nothing
            // but still pumps messages.
            switch (Op)
            {
                case 0:
                    this.panel1.Enabled = true;
                    break;

                case 1:
                    this.panel1.Enabled = false;
                    break;
            }//switch (Op)
            // Pumps pending messages so the panel's new enabled state is painted before the caller
            // starts a blocking communication call.
            Application.DoEvents();
        }//AbilitaDisabilitaOperazioniCom(byte Op)

        //*******************************************
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();
            // The grid stays disabled through the read and the repaint, so icons cannot be clicked
            // while `_ram` is being overwritten.
            this.AbilitaDisabilitaOperazioniCom(1);
            this.FromCom();
            // Repaints from `_ram` even when the firmware check failed or the read threw, so the
            // grid always matches the current contents of `_ram`.
            this.StructToForm();
            this.Cursor = Cursors.Default;
            this.AbilitaDisabilitaOperazioniCom(0);
        }
        //***************************************
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();
            this.AbilitaDisabilitaOperazioniCom(1);
            this.ToCom();
            this.Cursor = Cursors.Default;
            this.AbilitaDisabilitaOperazioniCom(0);
        }
        //************************************************************
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                this.toolStrip1.Focus();
                FormToStruct();

                // Opens the print dialog modally; any exception from building or showing it is
                // swallowed and the form stays as it was.
                Living_Stampe frmStampe = new Living_Stampe(_ram, _datiglob, (byte)myLib.MyResDLL.DispFunzIngressi.INGRESSI, 0, _Cliente);
                frmStampe.ShowDialog();
            }
            catch
            {

            }
        }
        //**********************************
        private void FromCom()
        {
            Comm CommCtrl = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                general.Centrale Cent = new general.Centrale();
                // The installed unit's `Pid` supplies the firmware file name that `Comm` picks up
                // through `SharedClass`.
                Cent.CaricaPid(_ram.Centrale.CentraleInstallata);

                SharedClass.NomeFileFw = Cent.Pid.fileFw;
                CommCtrl = new Comm(_ram, _datiglob, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
                // The area-check flag is saved and cleared only for the icon read, then restored
                // before the connection is closed.
                bool verifica=CommCtrl.bVerificaAreeInserite;
                CommCtrl.bVerificaAreeInserite = false;
                // Icons are read only when the firmware revision check succeeds; otherwise the
                // connection is just closed and `_ram` is left unchanged.
                if (CommCtrl.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // 65535 is passed through unchanged to `LeggiIcone`, together with the toolbar
                    // progress bar.
                    CommCtrl.LeggiIcone(ref this._ram, 65535, ref this.toolStripProgressBar1);
                }
                CommCtrl.bVerificaAreeInserite = verifica;
                CommCtrl.ChiudiConnessione();
                CommCtrl = null;

                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                // On failure the connection is closed if it was created, and errors from closing
                // are ignored so the message box is still shown.
                if (CommCtrl != null)
                {
                    try { CommCtrl.ChiudiConnessione(); } catch { }
                }
                this.Cursor = Cursors.Default;
                MessageBox.Show(e.Message);
            }
        }//FromCom

        //**********************************
        private void ToCom()
        {
            Comm CommCtrl = null;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormToStruct();

                general.Centrale Cent = new general.Centrale();
                Cent.CaricaPid(_ram.Centrale.CentraleInstallata);
                SharedClass.NomeFileFw = Cent.Pid.fileFw;
                CommCtrl = new Comm(_ram, _datiglob, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
                // Nothing is written, and programming mode is never switched on, unless the
                // firmware revision check succeeds.
                if (CommCtrl.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {

                    // Programming mode is switched on before the write and switched off
                    // afterwards, whatever the outcome of ScriviIcone.
                    CommCtrl.Programmazione_ON_OFF("ON");
                    try
                    {
                        CommCtrl.ScriviIcone(ref this._ram, 65535, ref this.toolStripProgressBar1);
                    }
                    finally
                    {
                        CommCtrl.Programmazione_ON_OFF("OFF");
                    }
                }
                CommCtrl.ChiudiConnessione();
                CommCtrl = null;

                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                // Same cleanup as in `FromCom`: close the connection quietly, reset the cursor and
                // report the exception text.
                if (CommCtrl != null)
                {
                    try { CommCtrl.ChiudiConnessione(); } catch { }
                }
                this.Cursor = Cursors.Default;
                MessageBox.Show(e.Message);
            }

        }

        //*******************************************
        private void DisegnaIcona(int IDIcona,ref Button MyBtn)
        {
            // Each icon is 20 columns by 16 rows; each icon pixel becomes a 2x2 black or white
            // block at the top-left of a 4x4 cell on an 80x64 bitmap. The pixels left unset keep
            // the bitmap's initial value, and Stretch layout scales the result to the 82x66
            // button.
            Bitmap bmp = new Bitmap(80, 64);
            for (byte x = 0; x < 20; x++)
            {
                for (byte y = 0; y < 16; y++)
                {
                    if (y < 8)
                    {
                        // Bytes 2 to 21 hold rows 0 to 7 of each column, one bit per row. For
                        // example, column 3, row 5 is bit 5 of `dati[5]`, drawn at pixels (12..13,
                        // 20..21).
                        if (general.IsBitSet(_ram.Icona[IDIcona].DatiIco.dati[x + 2], y))
                        {
                            bmp.SetPixel((4 * x), (4 * y), Color.Black);
                            bmp.SetPixel((4 * x), (4 * y) + 1, Color.Black);
                            bmp.SetPixel((4 * x) + 1, (4 * y), Color.Black);
                            bmp.SetPixel((4 * x) + 1, (4 * y) + 1, Color.Black);
                        }
                        else
                        {
                            bmp.SetPixel((4 * x), (4 * y), Color.White);
                            bmp.SetPixel((4 * x), (4 * y) + 1, Color.White);
                            bmp.SetPixel((4 * x) + 1, (4 * y), Color.White);
                            bmp.SetPixel((4 * x) + 1, (4 * y) + 1, Color.White);
                        }
                    }
                    else
                    {
                        // Bytes 22 to 41 hold rows 8 to 15, with the bit index shifted down by 8.
                        // For example, column 3, row 10 is bit 2 of `dati[25]`, drawn at pixels
                        // (12..13, 40..41).
                        if (general.IsBitSet(_ram.Icona[IDIcona].DatiIco.dati[x + 2 + 20], Convert.ToByte(y - 8)))
                        {
                            bmp.SetPixel((4 * x), (4 * y), Color.Black);
                            bmp.SetPixel((4 * x), (4 * y) + 1, Color.Black);
                            bmp.SetPixel((4 * x) + 1, (4 * y), Color.Black);
                            bmp.SetPixel((4 * x) + 1, (4 * y) + 1, Color.Black);
                        }
                        else
                        {
                            bmp.SetPixel((4 * x), (4 * y), Color.White);
                            bmp.SetPixel((4 * x), (4 * y) + 1, Color.White);
                            bmp.SetPixel((4 * x) + 1, (4 * y), Color.White);
                            bmp.SetPixel((4 * x) + 1, (4 * y) + 1, Color.White);
                        }
                    }

                }
            }
            // The new bitmap replaces the button's previous background image.
            MyBtn.BackgroundImage = bmp;
            bmp = null;
        }
        //********************************
        private void DisegnaIcone()
        {
            Button            MyBtn = null;

            for (int i = 0; i < general.MAX_NUM_ICONE; i++)
            {
				// Looks up buttons by the designer names `btn_Icona1` to `btn_Icona80`, so icon
				// index i is drawn on button i+1. If `MAX_NUM_ICONE` were above 80, `Find` would
				// return an empty array and `[0]` would throw; `StructToForm` swallows that, so
				// the remaining icons stay undrawn.
				MyBtn = (Button)panel1.Controls.Find("btn_Icona"+(i+1).ToString(), true)[0];
                DisegnaIcona(i, ref MyBtn);
                MyBtn = null;
            }
            // Forces a collection after up to 80 bitmaps have been replaced in one pass.
            GC.Collect();
        }
        //*******************************************
        private void StructToForm()
        {
            try
            {
                // Any exception while drawing is swallowed, leaving the buttons drawn so far and
                // the rest unchanged.
                DisegnaIcone();
            }
            catch
            {

            }
        }
        //*******************************************
        private void FormToStruct()
        {
        }

        //************************************************
        private void Living_Icone_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moves focus to the toolbar before the form closes, as the toolbar handlers also do
            // first.
            this.toolStrip1.Focus();
            FormToStruct();
        }
        //*****************************************************
        private void btn_Icona_Click(object sender, EventArgs e)
        {
            try
            {
                Button MyBtn = sender as Button;
                byte[] Uscite = new byte[1];
                try
                {
                    // Turns the button name into a zero-based icon index; for example,
                    // `btn_Icona12` gives 11. If parsing fails, the index stays 0.
                    Uscite[0] = Convert.ToByte(Convert.ToByte(MyBtn.Name.Replace("btn_Icona","")) - 1);
                }
                catch
                {
                }

                // The Tag pairs the `INGRESSI` code with the icon index, and together with the
                // form Name it identifies which editor is already docked.
                Form frmLiveIcona = new Living_icona(ref _ram, ref _datiglob, Uscite, 1, _Cliente, this._pb, _myMainForm) { Tag = ((byte)MyResDLL.DispFunzIngressi.INGRESSI).ToString() + "-" + Uscite[0].ToString() };
                if (frmLiveIcona != null)
                {
                    frmLiveIcona.TopLevel = false;
                    frmLiveIcona.Dock = DockStyle.Fill;
                    frmLiveIcona.WindowState = FormWindowState.Normal;
                    frmLiveIcona.FormBorderStyle = FormBorderStyle.None;
                    if (_myMainForm.mainPanel.Controls.Count > 0)
                    {
                        // An editor already showing the same form name and Tag is kept, and the
                        // newly built one is not added; otherwise the old form is closed and
                        // replaced.
                        if ((frmLiveIcona.Name != _myMainForm.mainPanel.Controls[0].Name) || (Convert.ToString(frmLiveIcona.Tag) != Convert.ToString(_myMainForm.mainPanel.Controls[0].Tag)))
                        {
                            ((Form)_myMainForm.mainPanel.Controls[0]).Close();
                            _myMainForm.mainPanel.Controls.Clear();
                            _myMainForm.mainPanel.Controls.Add(frmLiveIcona);
                        }
                    }
                    else
                    {
                        _myMainForm.mainPanel.Controls.Add(frmLiveIcona);
                    }
                    if (_myMainForm.mainPanel.Controls.Count > 0)
                    {
                        // Whatever form ends up first in `mainPanel` is placed at the panel's
                        // client origin and shown.
                        _myMainForm.mainPanel.Controls[0].Top = _myMainForm.mainPanel.ClientRectangle.Top;
                        _myMainForm.mainPanel.Controls[0].Left = _myMainForm.mainPanel.ClientRectangle.Left;
                        _myMainForm.mainPanel.Controls[0].Show();
                        _myMainForm.mainPanel.Refresh();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
