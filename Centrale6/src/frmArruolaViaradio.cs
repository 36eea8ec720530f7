/*
 * Runs the radio enrollment of one wireless device into a terminal slot and shows its progress in
 * a small dialog. The constructor turns the software type into a device picture and the firmware
 * and enrollment codes. The enroll button opens a Comm connection, checks the firmware revision,
 * then Arruola finds the radio interface, starts enrollment and polls for the result. On success
 * it writes into the shared RAM image and refreshes the Living_ConfiguraTerminali form; on cancel
 * it asks the receiver to undo the enrollment. The polling loop and the cancel, exit and Escape
 * handlers talk only through the stop, annulla and iniziata flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;
using Personal;

namespace Centrale6
{
    public partial class frmArruolaViaradio : Form
    {
        /// <summary>
        /// RAM image that every Comm call gets by ref and that a successful enrollment writes into.
        /// </summary>
        general.Tag_RAM_Globale _ram;

        globaldef.globaldatatype _DatiGlobali;

        globaldef.globaldatatype.DatiAnagrafici _cliente;

        /// <summary>
        /// Index into _ram.prg_generic_term, also passed to the enroll and cancel calls.
        /// </summary>
        int _IndiceTerminale;
        int _Device;
        /// <summary>
        /// Bit position set in the Expander and abilitati bitmaps when enrollment succeeds.
        /// </summary>
        int _OrdDevice;
        int _Terminale;
        /// <summary>
        /// _tipo_fw goes into nibble 0 of type_amp; _tipo_fw_Enroll is sent to the receiver when
        /// enrolling and cancelling.
        /// </summary>
        byte _tipo_fw;
        byte _tipo_fw_Enroll;
        byte _tipo_sw;
        byte _tipo_hw;
        frmMain _myForm;
        /// <summary>
        /// Shared between the polling loop and btnAnnulla_Click; iniziata stays false until the
        /// first enrollment starts, so an earlier cancel press does nothing.
        /// </summary>
        bool annulla;
        bool stop;
        bool iniziata;
        /// <summary>
        /// A value of 1 or 2 picks the matching zone tab on _confTerm after success; any other
        /// value leaves the tab as it is.
        /// </summary>
        byte _tabSel;
        Living_ConfiguraTerminali _confTerm;

        public frmArruolaViaradio(ref general.Tag_RAM_Globale ram, short IndiceTerminale, 
                                  globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici cliente,
                                  int Device, int OrdDevice, int Terminale, frmMain myForm,
                                  byte tipo_sw, Living_ConfiguraTerminali confTerm, byte tabSel)
        {
            // Read only for its Brand value in case 11.
            personalSettings ps = new personalSettings();
            // Creates the controls, so it has to run before ImpostaLingua and the picture
            // assignments.
            InitializeComponent();

            _IndiceTerminale = IndiceTerminale;
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;

            _Device = Device;
            _OrdDevice = OrdDevice;
            _Terminale = Terminale;

            _ram = ram;
            _myForm = myForm;
            _confTerm = confTerm;
            _tabSel = tabSel;
            _tipo_sw = tipo_sw;

            iniziata = false;

            this.ImpostaLingua();
            // Example: tipo_sw 5 shows image 2 and sets enroll code 4, firmware 6 and hardware 8.
            // A value with no case (0, 12, 13 or above 14) leaves the picture empty and all three
            // codes at 0.
            switch (tipo_sw)
            {
                case 1:
                    this.pbImage.Image = this.imageListDevices.Images[0];

                    this._tipo_fw_Enroll = 0;
                    this._tipo_fw = 2;
                    this._tipo_hw = 2;
                    break;

                case 2:
                    this.pbImage.Image = this.imageListDevices.Images[1];

                    this._tipo_fw_Enroll = 1;
                    this._tipo_fw = 3;
                    this._tipo_hw = 3;
                    break;

                case 3:
                    this.pbImage.Image = this.imageListDevices.Images[1];

                    this._tipo_fw_Enroll = 2;
                    this._tipo_fw = 4;
                    this._tipo_hw = 3;
                    break;

                case 4:
                    this.pbImage.Image = this.imageListDevices.Images[1];

                    this._tipo_fw_Enroll = 3;
                    this._tipo_fw = 5;
                    this._tipo_hw = 3;
                    break;

                case 5:
                    this.pbImage.Image = this.imageListDevices.Images[2];

                    this._tipo_fw_Enroll = 4;
                    this._tipo_fw = 6;
                    this._tipo_hw = 8;
                    break;

                case 6:
                    this.pbImage.Image = this.imageListDevices.Images[3];

                    this._tipo_fw_Enroll = 5;
                    this._tipo_fw = 7;
                    this._tipo_hw = 10;
                    break;

                case 7:
                    this.pbImage.Image = this.imageListDevices.Images[4];
                    this._tipo_fw_Enroll = 6;
                    this._tipo_fw = 8;
                    this._tipo_hw = 9;
                    break;

                case 8:
                    this.pbImage.Image = this.imageListDevices.Images[4];
                    this._tipo_fw_Enroll = 7;
                    this._tipo_fw = 9;
                    this._tipo_hw = 9;
                    break;

                case 9:
                    this.pbImage.Image = this.imageListDevices.Images[5];
                    this._tipo_fw_Enroll = 8;
                    this._tipo_fw = 10;
                    this._tipo_hw = 11;
                    break;

                case 10:
                    this.pbImage.Image = this.imageListDevices.Images[6];
                    this._tipo_fw_Enroll = 9;
                    this._tipo_fw = 11;
                    this._tipo_hw = 13;
                    break;

                case 11:
                    // Brand 2 shows image 10; any other brand shows image 7. Both get the same
                    // codes.
                    if (ps.Brand == 2)
                    {
                        this.pbImage.Image = this.imageListDevices.Images[10];
                    }
                    else
                    {
                        this.pbImage.Image = this.imageListDevices.Images[7];
                    }
                    this._tipo_fw_Enroll = 10;
                    this._tipo_fw = 12;
                    this._tipo_hw = 12;
                    break;

                case 14:
                    this.pbImage.Image = this.imageListDevices.Images[9];
                    this._tipo_fw_Enroll = 15;
                    this._tipo_fw = 1;
                    this._tipo_hw = 15;
                    break;
            }
        }

        /// <summary>
        /// Captions are looked up by number in the global string table, and the title bar is left
        /// blank.
        /// </summary>
        private void ImpostaLingua()
        {
            this.btnArruola.Text = StringheFunct.CercaStringa(9443, _DatiGlobali.StringheGlobali, 0, true);
            this.btnAnnulla.Text = StringheFunct.CercaStringa(9444, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraLabel1.Text = StringheFunct.CercaStringa(9445, _DatiGlobali.StringheGlobali, 0, true);
            this.btnEsci.Text = StringheFunct.CercaStringa(9828, _DatiGlobali.StringheGlobali, 0, true);

            this.Text = "";
        }

        /// <summary>
        /// Only raises flags. The polling loop in Arruola sees them on its next pass because it
        /// calls Application.DoEvents.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            if (iniziata == true)
            {
                stop = true;
                annulla = true;
            }
        }

        /// <summary>
        /// Needs an open connection. The caller closes it afterwards, even when this method returns
        /// early.
        /// </summary>
        private void Arruola(Comm myComm)
        {
            byte Res;

            // Starts at 255. The enroll and poll calls update it by ref, and the final value is
            // passed to LeggiRicevitore_DEVICES.
            byte Tipo = 255;

            if (!myComm.FindRadioInterface(ref _ram, ref _myForm.toolStripProgressBar1))
            {
                MessageBox.Show(StringheFunct.CercaStringa(9454, _DatiGlobali.StringheGlobali, 0, true));
                this.ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                return;
            }

            if (myComm.ArruolaSensore(ref _ram, _IndiceTerminale, _tipo_fw_Enroll, ref Tipo) == true)
            {
                ultraLabel1.Text = StringheFunct.CercaStringa(9446, _DatiGlobali.StringheGlobali, 0, true);
                // Resets both flags, so only a cancel pressed during this run counts.
                stop = false;
                annulla = false;
                iniziata = true;
                // On each pass the loop pumps UI messages, asks for the status, then sleeps 500
                // ms. Res 0 or 1 ends the loop. Any other value keeps polling until Annulla sets
                // stop; for example, 20 passes take about 10 s.
                do
                {
                    Application.DoEvents();

                    Res = myComm.VerificaArruolamento(ref Tipo);

                    Application.DoEvents();
                    if ((Res == 0) || (Res == 1))
                    {
                        stop = true;
                    }

                    System.Threading.Thread.Sleep(500);
                } while (stop == false);

                // Res 1 shows a message and hides the enroll and cancel buttons without changing
                // _ram.
                if (Res == 1)
                {
                    ultraLabel1.Text = StringheFunct.CercaStringa(9476, _DatiGlobali.StringheGlobali, 0, true);
                    this.Cursor = Cursors.Default;
                    btnArruola.Visible = false;
                    btnAnnulla.Visible = false;
                }
                else if (Res == 0)
                {
                    // free1 is cleared first and set to 1 only for the micro reed enrollment type,
                    // so a value from an earlier enrollment never remains.
                    _ram.prg_generic_term[_IndiceTerminale].generic_opt.free1 = 0;
                    if (_tipo_fw_Enroll == Convert.ToByte(general.WLS_ENROLL_T.ENROLL_MICRO_REED_FW_EN))
                    {
                        _ram.prg_generic_term[_IndiceTerminale].generic_opt.free1 = 1;
                    }
                    general.ImpostaNibble(0, ref _ram.prg_generic_term[_IndiceTerminale].type_amp, _tipo_fw);

                    // Marks the device ordinal as present and enabled.
                    myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(_OrdDevice), true);

                    myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(_OrdDevice), true);

                    myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(_OrdDevice), true);

                    // Copies _ram into the configuration form, reads the form back into the
                    // structure, and then restores the chosen tab.
                    _confTerm.StructToFormViaradio();

                    _confTerm.FormToStruct();
                    if (_tabSel == 1)
                        _confTerm.tabDOUBLE.SelectedTab = _confTerm.tabZona1;
                    if (_tabSel == 2)
                        _confTerm.tabDOUBLE.SelectedTab = _confTerm.tabZona2;

                    // Reads the receiver's device data for the type from the last poll, then
                    // switches programming mode on, waits 1 s, and switches it off.
                    myComm.LeggiRicevitore_DEVICES(ref _ram, Tipo);
                    myComm.Programmazione_ON_OFF("ON");
                    System.Threading.Thread.Sleep(1000);
                    myComm.Programmazione_ON_OFF("OFF");

                    ultraLabel1.Text = StringheFunct.CercaStringa(9448, _DatiGlobali.StringheGlobali, 0, true);
                    // Refreshes the form again so it shows what was read from the receiver.
                    _confTerm.StructToFormViaradio();
                    this.Cursor = Cursors.Default;
                    btnArruola.Visible = false;
                    btnAnnulla.Visible = false;
                    btnEsci.Visible = true;
                }

                // Checked after both result branches, so a cancel pressed during polling sends the
                // undo request to the receiver.
                if (annulla == true)
                {
                    if (myComm.AnnullaArruolaSensore(ref _ram, _IndiceTerminale, _tipo_fw_Enroll, ref Tipo) == true)
                    {
                        ultraLabel1.Text = StringheFunct.CercaStringa(9447, _DatiGlobali.StringheGlobali, 0, true);
                        this.Cursor = Cursors.Default;

                        // 05.02.2018 aggiunto reset per de-arruolamento
                        myComm.ResetBusViaRadio();
                    }
                    else
                    {
                        ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            else
            {
                ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Disables the button for the whole run. The finally block turns it back on after success,
        /// an early return or an exception.
        /// </summary>
        private void btnArruola_Click(object sender, EventArgs e)
        {
            btnArruola.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            Comm myComm = null;
            try
            {
                myComm = new Comm(_ram,_DatiGlobali, ref _cliente, 0,true,myLib.general.TrovaFrmMain(_myForm));
                // If the firmware revision check fails, the label is cleared and the connection is
                // closed without trying to enroll.
                if (!myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    this.Cursor = Cursors.Default;
                    ultraLabel1.Text = "";
                    myComm.ChiudiConnessione();
                    return;
                }
                Arruola(myComm);
                this.Cursor = Cursors.Default;
                myComm.ChiudiConnessione();
            }
            catch (Exception)
            {
                // Any exception is swallowed. The connection is closed only if it was created, and
                // the label is cleared.
                if (myComm != null) myComm.ChiudiConnessione();
                ultraLabel1.Text = "";
                this.Cursor = Cursors.Default;
                return;
            }
            finally
            {
                btnArruola.Enabled = true;
            }
        }

        /// <summary>
        /// Cancels a running enrollment through the flags before closing.
        /// </summary>
        private void btnEsci_Click(object sender, EventArgs e)
        {
            btnAnnulla_Click(sender, e);
            this.Close();
        }

        /// <summary>
        /// Escape does the same as the exit button; this works because the designer sets KeyPreview
        /// to true.
        /// </summary>
        private void frmArruolaViaradio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                btnAnnulla_Click(sender, e);
                Close();
            }
        }
    }
}
