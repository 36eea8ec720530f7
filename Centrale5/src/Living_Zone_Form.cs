/*
 * Shows a WinForms summary grid of zones, filled from the shared RAM image and global data passed
 * to the constructor. The constructor stores that state, applies the skin colour, loads localized
 * texts and permissions, then builds the grid with a builder chosen from the client's firmware
 * version. The builders use the ValueList helpers and bit readers below for the grid's drop-downs
 * and decoding. InizializzaTapparelle locks blind rows by terminal and mode. Double-clicking a row
 * opens that zone's page through the main form, and closing the form writes the grid back via
 * FormToStruct.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Personal;

namespace Centrale5
{
    public partial class Living_Zone : Form
    {
        /// <summary>
        /// Shared RAM image the grid is built from; InizializzaTapparelle reads the blind options
        /// from it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Global data supplying the localized string table and the current group's authorization
        /// bits.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        private byte _pagina;

        private int _dettaglio;
        /// <summary>
        /// Client record; its Firmware string picks which summary builder runs.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main form used to navigate to a single zone's page on double click.
        /// </summary>
        private frmMain _myMainForm;
        private int indicecolonna;
        private string[] _chiavi;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        private IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip menuselezione;
        private ToolStripMenuItem toolStripMenuItem1;
        private ImageList imageList2;
        private TabControl tcRiepGenerico;
        private ToolStripButton toolStripButton3;
        private TabPage tpRiepilogo;
        private Panel panel1;
        private PictureBox pbCopy;
        private PictureBox pbPaste;
        private UltraGrid dgZone;
        private ToolStripButton toolStripButton4;

        private string sKeyCopy = "";
        private string sKeyPaste = "";

        public Living_Zone(
            ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina,
            ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, int dettaglio,
            globaldef.globaldatatype.DatiAnagrafici Cliente,
            frmMain myMainForm,
            ref string[] chiavi, string sActiveRow)
        {
            // The instance created here is not used again in the constructor.
            Personal.personalSettings personalSettings = new Personal.personalSettings();

            // Designer controls must exist before ApplicaSkin and CaricaLingua touch toolStrip1,
            // the buttons and the tab page.
            InitializeComponent();

            ApplicaSkin();

            // Fields are assigned before CaricaLingua and CreaRiepilogoZone, which read _datiglob,
            // _Cliente and _ram.
            this._ram = ram;
            this._datiglob = datiglob;
            this._pagina = pagina;
            this._pb = pb;
            this._dettaglio = dettaglio;
            this._Cliente = Cliente;
            this._myMainForm = myMainForm;
            this._chiavi = chiavi;

            // Row restore runs only after the grid is filled, because it indexes dgZone.Rows.
            this.dgZone.FlatMode = true;

            // Lingua
            CaricaLingua();

            // Routine di creazione del riepilogo
            CreaRiepilogoZone();

            // Posiziona la riga corrente sulla riga passata dalla shortcut
            if (sActiveRow != "")
            {
                // An empty string means no row to restore; otherwise it must be a decimal row
                // index inside the grid, or Convert.ToInt32 or the Rows indexer throws here in the
                // constructor.
                dgZone.ActiveRow = dgZone.Rows[(Convert.ToInt32(sActiveRow))];
            }

        }

        /// <summary>
        /// Paints the tool strip with the general skin colour.
        /// </summary>
        private void ApplicaSkin()
        {
            // Color.FromArgb throws if any of the three converted components falls outside 0 to
            // 255.
            Color appo =
                Color.FromArgb(
                    Convert.ToInt32(myLib.general.Skin_Gen_R),
                    Convert.ToInt32(myLib.general.Skin_Gen_G),
                    Convert.ToInt32(myLib.general.Skin_Gen_B));

            toolStrip1.BackColor = appo;

        }

        // Routine di chiusura form
        private void Living_Zone_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The grid stops being the focused control before FormToStruct copies the form back
            // into the structures.
            toolStrip1.Focus();

            FormToStruct();
        }


        /// <summary>
        /// Sets the tab title and button tooltips from the global string table by id and sub-index,
        /// then enables buttons from the group's rights. Buttons 1 and 2 share authorization bit 24
        /// and button 3 uses bit 25. Button 4 gets a tooltip but its Enabled state is not changed
        /// here.
        /// </summary>
        private void CaricaLingua()
        {
            tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 112, true);

            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30039, _datiglob.StringheGlobali, 100, true);

            toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)25);
        }



        /// <summary>
        /// Opens the zone page for the double-clicked row. Any exception from the conversions or
        /// navigation, including a null ActiveRow, is caught and ignored, so the click then does
        /// nothing.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                byte zona = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);

                // IDs at or above MAX_NUM_TERMINALI_LOGICI are shifted down once. For example,
                // with a limit of 64, an ID of 70 opens zone 6. Convert.ToByte throws on values
                // above 255, which the catch absorbs.
                if (zona >= general.MAX_NUM_TERMINALI_LOGICI)
                {
                    zona = Convert.ToByte(zona - general.MAX_NUM_TERMINALI_LOGICI);
                }

                // The active row index goes as a string, the same form the constructor accepts in
                // sActiveRow to reselect a row.
                _myMainForm.VaiAScheda(
                    "ZONA",
                    zona.ToString(),
                    "",
                    "Z",
                    "",
                    this.dgZone.ActiveRow.Index.ToString());
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Op 0 enables the tool strip and 1 disables it. Any other value changes nothing but still
        /// pumps messages.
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
            // DoEvents lets the enabled state repaint straight away, even when the caller goes on
            // with long work on the UI thread.
            Application.DoEvents();
        }

        /// <summary>
        /// Same 0/1 convention as AbilitaDisabilitaOperazioni, but it toggles the grid instead of
        /// the tool strip.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0:
                    dgZone.Enabled = true;
                    break;
                case 1:
                    dgZone.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }


        /// <summary>
        /// Drop-down with keys 0 and 1, whose texts come from string 9307, sub-indices 100 and 101.
        /// </summary>
        private Infragistics.Win.ValueList GetUDMMISE()
        {
            Infragistics.Win.ValueList UDMMISE = new Infragistics.Win.ValueList();

            // specify the valuelist to be used
            for (byte i = 0; i < 2; i++)
            {
                UDMMISE.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9307, _datiglob.StringheGlobali, 100 + i, true));
            }

            return UDMMISE;
        }


        /// <summary>
        /// Seven entries, keys 0 to 6, mapped to string 9073, sub-indices 100 to 106.
        /// </summary>
        private Infragistics.Win.ValueList GetBilanciamento()
        {
            Infragistics.Win.ValueList Bilanciamento = new Infragistics.Win.ValueList();

            // specify the valuelist to be used
            for (byte i = 0; i < 7; i++)
            {
                Bilanciamento.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9073, _datiglob.StringheGlobali, 100 + i, true));
            }

            return Bilanciamento;
        }


        /// <summary>
        /// Eleven entries, keys 0 to 10, from string 9064, sub-indices 100 to 110.
        /// </summary>
        private Infragistics.Win.ValueList GetTipoZona()
        {
            // This settings instance is not used to build the list.
            Personal.personalSettings rs = new personalSettings();
            Infragistics.Win.ValueList TipoZona = new Infragistics.Win.ValueList();

            // specify the valuelist to be used
            for (byte i = 0; i < 11; i++)
            {
                TipoZona.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9064, _datiglob.StringheGlobali, 100 + i, true));
            }

            return TipoZona;
        }

        /// <summary>
        /// Keys are not contiguous: 0 to 3 and 12 to 16 are listed. A cell value from 4 to 11 has
        /// no matching item.
        /// </summary>
        private Infragistics.Win.ValueList GetTappIn()
        {
            Infragistics.Win.ValueList TappIn = new Infragistics.Win.ValueList();

            // specify the valuelist to be used
            TappIn.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9306, _datiglob.StringheGlobali, 100, true));
            TappIn.ValueListItems.Add(1, myLib.StringheFunct.CercaStringa(9306, _datiglob.StringheGlobali, 101, true));
            TappIn.ValueListItems.Add(2, myLib.StringheFunct.CercaStringa(9306, _datiglob.StringheGlobali, 102, true));
            TappIn.ValueListItems.Add(3, myLib.StringheFunct.CercaStringa(30140, _datiglob.StringheGlobali, 100, true));
            TappIn.ValueListItems.Add(12, myLib.StringheFunct.CercaStringa(30149, _datiglob.StringheGlobali, 105, true));
            TappIn.ValueListItems.Add(13, myLib.StringheFunct.CercaStringa(30173, _datiglob.StringheGlobali, 101, true));
            TappIn.ValueListItems.Add(14, myLib.StringheFunct.CercaStringa(30173, _datiglob.StringheGlobali, 102, true));
            TappIn.ValueListItems.Add(15, myLib.StringheFunct.CercaStringa(30173, _datiglob.StringheGlobali, 103, true));
            TappIn.ValueListItems.Add(16, myLib.StringheFunct.CercaStringa(30187, _datiglob.StringheGlobali, 0, true));

            return TappIn;
        }

        /// <summary>
        /// Two entries, keys 0 and 1, from string 9873, sub-indices 100 and 101.
        /// </summary>
        private Infragistics.Win.ValueList GetUDMDurataZonaGenerica()
        {
            Infragistics.Win.ValueList UDMDurata = new Infragistics.Win.ValueList();

            // specify the valuelist to be used
            for (byte i = 0; i < 2; i++)
            {
                UDMDurata.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9873, _datiglob.StringheGlobali, 100 + i, true));
            }

            return UDMDurata;
        }
        /// <summary>
        /// One fixed "-" entry under key 0, taking no text from the string table.
        /// </summary>
        private Infragistics.Win.ValueList GetUDMDurataTapparella()
        {
            Infragistics.Win.ValueList UDMDurata = new Infragistics.Win.ValueList();

            // specify the valuelist to be used
            UDMDurata.ValueListItems.Add(0, "-");
            return UDMDurata;
        }

        /// <summary>
        /// Same single "-" entry as GetUDMDurataTapparella.
        /// </summary>
        private Infragistics.Win.ValueList GetUDMDurataInerziale()
        {
            Infragistics.Win.ValueList UDMDurata = new Infragistics.Win.ValueList();

            // specify the valuelist to be used
            UDMDurata.ValueListItems.Add(0, "-");
            return UDMDurata;
        }

        /// <summary>
        /// Builds a 4-bit value from bits 15 down to 12 of appo, most significant first, through
        /// general.IsBitSet16.
        /// </summary>
        private byte LeggiTipo(UInt16 appo)
        {
            byte Tipo = 0;

            for (byte i = 0; i < 4; i++)
            {
                if (general.IsBitSet16(appo, Convert.ToByte(15 - i)))
                {
                    // Each step shifts left and appends the tested bit. If bits 15 to 12 test set,
                    // clear, set, clear, Tipo goes 1, 2, 5, 10, so the result is always 0 to 15.
                    Tipo = Convert.ToByte((Tipo << 1) + 1);
                }
                else
                {
                    Tipo = Convert.ToByte(Tipo << 1);
                }

            }

            return Tipo;
        }

        /// <summary>
        /// Returns 1 when the TAPP_INERZIALE bit is set, else 2 when TAPP_VERTICALE is set, else 0.
        /// The inertial check comes first, so it wins if both bits are set.
        /// </summary>
        private byte TapparellaInerziale(byte appo)
        {
            if (general.IsBitSet(appo, general.TAPP_INERZIALE))
            {
                return 1;
            }
            else if (general.IsBitSet(appo, general.TAPP_VERTICALE))
            {
                return 2;
            }
            else return 0;
        }

        /// <summary>
        /// Writes the choice appo into bits 6 and 7 of var. 0 gives both false, 1 sets 7 and clears
        /// 6, and 2 sets 6 and clears 7. Any other appo leaves var unchanged.
        /// </summary>
        private void LeggiTappIn(byte appo, ref byte var)
        {
            if (appo == 0)
            {
                var = general.SetBit(var, (byte)6, false);
                var = general.SetBit(var, (byte)7, false);
            }

            if (appo == 1)
            {
                var = general.SetBit(var, (byte)7, true);
                var = general.SetBit(var, (byte)6, false);
            }

            if (appo == 2)
            {
                var = general.SetBit(var, (byte)6, true);
                var = general.SetBit(var, (byte)7, false);
            }
        }


        /// <summary>
        /// For a device of type 4 whose blind runs in autonomous mode, locks row indiceGriglia of
        /// dgZone. From cell 2 onward every cell is disabled and painted LightSteelBlue, while
        /// cells 0 and 1 stay editable.
        /// </summary>
        private void InizializzaTapparelle(short iTipoDevice, short iOrdDevice, short iTerm, byte TipoTerm, int indiceGriglia)
        {
            if ((iTipoDevice == 4) &&
                                        (_ram.tapparelle[iOrdDevice].tapp_options.funz_autonomo))
            {
                // The mode flags are tested in this fixed order and only the first true one
                // applies. Two-terminal modes lock terminals 0 and 1, and single-button or
                // single-relay modes lock only terminal 0. Every lock also needs TipoTerm 0.
                if (_ram.tapparelle[iOrdDevice].tapp_options.funz_smart)
                {
                    if ((iTerm >= 0 && iTerm <= 1) && TipoTerm == 0)
                    {
                        for (byte i = 2; i < dgZone.Rows[indiceGriglia].Cells.Count; i++)
                        {
                            dgZone.Rows[indiceGriglia].Cells[i].Activation = Activation.Disabled;
                            dgZone.Rows[indiceGriglia].Cells[i].Appearance.BackColor = Color.LightSteelBlue;
                        }
                    }
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante)
                {
                    if ((iTerm == 0) && TipoTerm == 0)
                    {
                        for (byte i = 2; i < dgZone.Rows[indiceGriglia].Cells.Count; i++)
                        {
                            dgZone.Rows[indiceGriglia].Cells[i].Activation = Activation.Disabled;
                            dgZone.Rows[indiceGriglia].Cells[i].Appearance.BackColor = Color.LightSteelBlue;
                        }
                    }
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante_long_press)
                {
                    if ((iTerm == 0) && TipoTerm == 0)
                    {
                        for (byte i = 2; i < dgZone.Rows[indiceGriglia].Cells.Count; i++)
                        {
                            dgZone.Rows[indiceGriglia].Cells[i].Activation = Activation.Disabled;
                            dgZone.Rows[indiceGriglia].Cells[i].Appearance.BackColor = Color.LightSteelBlue;
                        }
                    }
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_senza_pulsanti)
                {

                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_veneziana)
                {
                    if ((iTerm >= 0 && iTerm <= 1) && TipoTerm == 0)
                    {
                        for (byte i = 2; i < dgZone.Rows[indiceGriglia].Cells.Count; i++)
                        {
                            dgZone.Rows[indiceGriglia].Cells[i].Activation = Activation.Disabled;
                            dgZone.Rows[indiceGriglia].Cells[i].Appearance.BackColor = Color.LightSteelBlue;
                        }
                    }
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_interruttore_rele)
                {
                    if ((iTerm == 0) && TipoTerm == 0)
                    {
                        for (byte i = 2; i < dgZone.Rows[indiceGriglia].Cells.Count; i++)
                        {
                            dgZone.Rows[indiceGriglia].Cells[i].Activation = Activation.Disabled;
                            dgZone.Rows[indiceGriglia].Cells[i].Appearance.BackColor = Color.LightSteelBlue;
                        }
                    }
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_pulsante_rele)
                {
                    if ((iTerm == 0) && TipoTerm == 0)
                    {
                        for (byte i = 2; i < dgZone.Rows[indiceGriglia].Cells.Count; i++)
                        {
                            dgZone.Rows[indiceGriglia].Cells[i].Activation = Activation.Disabled;
                            dgZone.Rows[indiceGriglia].Cells[i].Appearance.BackColor = Color.LightSteelBlue;
                        }
                    }
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_interruttore_rele)
                {
                    if ((iTerm >= 0 && iTerm <= 1) && TipoTerm == 0)
                    {
                        for (byte i = 2; i < dgZone.Rows[indiceGriglia].Cells.Count; i++)
                        {
                            dgZone.Rows[indiceGriglia].Cells[i].Activation = Activation.Disabled;
                            dgZone.Rows[indiceGriglia].Cells[i].Appearance.BackColor = Color.LightSteelBlue;
                        }

                    }
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_pulsante_rele)
                {
                    if ((iTerm >= 0 && iTerm <= 1) && TipoTerm == 0)
                    {
                        for (byte i = 2; i < dgZone.Rows[indiceGriglia].Cells.Count; i++)
                        {
                            dgZone.Rows[indiceGriglia].Cells[i].Activation = Activation.Disabled;
                            dgZone.Rows[indiceGriglia].Cells[i].Appearance.BackColor = Color.LightSteelBlue;
                        }
                    }
                }
                else
                {
                    if ((iTerm >= 0 && iTerm <= 1) && TipoTerm == 0)
                    {
                        for (byte i = 2; i < dgZone.Rows[indiceGriglia].Cells.Count; i++)
                        {
                            dgZone.Rows[indiceGriglia].Cells[i].Activation = Activation.Disabled;
                            dgZone.Rows[indiceGriglia].Cells[i].Appearance.BackColor = Color.LightSteelBlue;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Takes the first three characters of the firmware string, so "3.12" selects the 3.0/3.1
        /// builder. A string shorter than three characters makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void CreaRiepilogoZone()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    CreaRiepilogoZone_10_20();
                    break;

                case "3.0":
                case "3.1":
                    CreaRiepilogoZone_30();
                    break;

                case "4.0":
                    CreaRiepilogoZone_40();
                    break;

                case "5.0":
                    CreaRiepilogoZone_50();
                    break;

                // Any unlisted prefix, newer or unknown, falls back to the 5.0 builder, the same
                // as "5.0" itself.
                default:
                    CreaRiepilogoZone_50();
                    break;
            }


        }

    }
}
