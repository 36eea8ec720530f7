/*
 * Implements part of a keyboard configuration form that moves files between the PC and a device
 * over a port opened by ClassComUSB. LeggiFile asks for a named file, learns its size from the
 * first reply and then pulls it in 500-byte blocks, tracking the byte offset in each request. The
 * image selectors pick byte arrays out of the shared _ram structure by section, skin and type. The
 * toolbar handlers set the MonitorSezioni_S and MonitorSezioni_G flags, which InviaSkin_S and
 * InviaSkin_G then read to decide which sections to upload. Each upload sequence (skins, fonts,
 * language table) ends with an InviaFile call on slot 56 carrying a zeroed pktLen buffer.
 */
using DorraLia;
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;

namespace Centrale6
{
    public partial class Living_Tastiera : Form
    {




        /// <summary>
        /// Shared configuration data that the image selectors and the keyboard-type handler read;
        /// entries are always taken for the keyboard index held in _TASTIERE[0].
        /// </summary>
        public general.Tag_RAM_Globale _ram = default(general.Tag_RAM_Globale);
        


        


        /// <summary>
        /// Prefix for every relative resource path below; paths are built by plain concatenation
        /// with a leading backslash, so this value should carry no trailing separator.
        /// </summary>
        string startPath = "";
        /// <summary>
        /// Reads a file from the device into BuffResFile: one request names the file, then one
        /// request per block fetches it. It returns true only if the last exchange that ran
        /// succeeded. On failure it shows a message or returns false from the catch; BuffResFile
        /// may then hold a partly filled array. progressBar1 may be null, and every progress update
        /// checks for that.
        /// </summary>
        public Boolean LeggiFile(string NomeFile, ref System.Windows.Forms.ToolStripProgressBar progressBar1, ref byte[] BuffResFile)
        {
            bool retVal = false;
            bool bRes = false;
            byte[] tstData = null;



            ASCIIEncoding encoder2 = new ASCIIEncoding();
            ClassComUSB MyCOM = null;
            int i, Count;
            int bytesRead = 0;
            int offset = 0;



            uint lung;
            byte[] BuffTx = null;
            byte[] BuffRx = null;

            int frameNumber;

            try
            {
                // The port object is created before the try body goes further, so the catch block
                // can close it if anything later throws.
                MyCOM = new ClassComUSB("COM");                // CREA ISTANZA DELLA CLASSE PER LA SERIALE
                if (MyCOM.Open(gsPort) == true)       // APRE LA PORTA COMUNICAZIONE
                {
                    // The bar counts blocks; its Maximum is set only once the file size is known.
                    if (progressBar1 != null)
                    {
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;
                    }

                    // The packet is zeroed so that unused header and payload bytes go out as 0,
                    // which keeps the filename below zero-terminated.
                    BuffTx = new byte[pktLen];                // Crea pacchetto da inviare alla centrale
                    for (i = 0; i < BuffTx.Length; i++)                 
                    {
                        BuffTx[i] = 0;
                    }

                    int lCommand;
                    lCommand = USBCOM_READ_FILE_FROM_SDCARD;
                    // The opening request always declares a length of 500, whatever the name's
                    // length.
                    lung = (uint)(500);
                    riempiBufferCMD(ref BuffTx, lCommand, lung);
              
                    // The name is ASCII-encoded and copied from the first payload slot onward; the
                    // same slot later carries the block offset.
                    tstData = encoder2.GetBytes(NomeFile);

                    for (i = 0; i < tstData.Length; i++)
                    {
                        BuffTx[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 + i] = tstData[i];
                    }

                    // The CRC step runs after every other byte is written, so any edit to BuffTx
                    // has to come before this call.
                    riempiBufferCRC(ref BuffTx);
                    MyCOM.Write(BuffTx);                                         // Invia in USB il pacchetto inizializzato


                    // Mode 0 marks the opening reply; the byte count it reports becomes the size
                    // of the file to fetch.
                    bRes = VerificaRispostaLetturaFile(MyCOM, 0, ref BuffRx, ref bytesRead);
                    if (bRes)
                    {
                        Count = (int)bytesRead;
                        // The result array is sized exactly to the reported count, and each block
                        // is copied into it at its running offset.
                        BuffResFile = new byte[Count];
                        // The block loop runs whenever the reported size is not zero.
                        if (Count > 0)
                        {
                            // The frame count is a ceiling division of Count + 4 by 500. Example:
                            // Count 996 gives 1000, exactly 2 frames; Count 1000 gives 1004, so 2
                            // + 1 = 3 frames.
                            if (((Count + 4) % 500) == 0)
                            {
                                frameNumber = (Count + 4) / 500;
                            }
                            else
                            {
                                frameNumber = ((Count + 4) / 500) + 1;
                            }

                            if (progressBar1 != null)
                            {
                                progressBar1.Maximum = frameNumber;
                            }
                            // Tracks how many of the Count + 4 bytes are still to be requested; it
                            // decides the length and command of each frame.
                            uint rimanenti = 0;
                            rimanenti = (uint)(Count + 4);
                            // Each pass builds one request, sends it, waits for the reply and
                            // copies its data in. A failed reply stops the loop at once.
                            for (int iC = 0; iC < frameNumber; iC++)
                            {
                                lung = 0;
                                // The packet is cleared on each pass, so nothing from the previous
                                // frame's header or payload is left behind.
                                for (i = 0; i < BuffTx.Length; i++)
                                {
                                    BuffTx[i] = 0;
                                }

                                // Full frames are sent as CONTINUE with length 500; the last one
                                // is sent as TERMINATED with the remainder. For 1004 bytes this
                                // gives 500 CONTINUE, 500 CONTINUE, then 4 TERMINATED.
                                if (rimanenti > 500)
                                {
                                    lung = (uint)(500);
                                    lCommand = USBCOM_CONTINUE;
                                }
                                else
                                {
                                    lung = (uint)(rimanenti);
                                    lCommand = USBCOM_TERMINATED;
                                }

                                riempiBufferCMD(ref BuffTx, lCommand, lung);


                                // The offset is written most-significant byte first into four
                                // consecutive payload slots, telling the device which part of the
                                // file to return.
                                BuffTx[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0] = (byte)(offset >> USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
                                BuffTx[USBCOM_WRITE_GIF_BUTTON_2_SKIN_0] = (byte)(offset >> 16);
                                BuffTx[USBCOM_WRITE_GIF_BUTTON_3_SKIN_0] = (byte)(offset >> 8);
                                BuffTx[USBCOM_WRITE_GIF_BUTTON_4_SKIN_0] = (byte)(offset);                // indirizzo del file da ricevere





                                // After the last frame the subtraction result is never read again,
                                // because the loop ends on the frame count.
                                rimanenti = rimanenti - 500;
                                riempiBufferCRC(ref BuffTx);
                                MyCOM.Write(BuffTx);                                         // Invia in USB il pacchetto inizializzato

                                // Mode 1 marks a block reply; BuffRx comes back holding just that
                                // block's data.
                                bRes = VerificaRispostaLetturaFile(MyCOM, 1, ref BuffRx, ref bytesRead);
                                if (bRes)
                                {
                                    // The received bytes go in starting at the current offset, so
                                    // blocks must arrive in request order for the file to be
                                    // rebuilt correctly.
                                    for (int j = 0; j < BuffRx.Length; j++)
                                    {
                                        BuffResFile[j + offset] = BuffRx[j];
                                    }
                                    // The offset moves by the declared length rather than by the
                                    // received count. For 1004 bytes the offsets sent are 0, 500
                                    // and 1000.
                                    offset = System.Convert.ToInt32((int)(offset + lung));

                                }
                                else
                                {
                                    MessageBox.Show("Communication failure.");
                                    break;
                                }

                                // The pause between blocks (Sleep_Blocchi) spaces out requests to
                                // the device and blocks the UI thread while it lasts.
                                System.Threading.Thread.Sleep(Sleep_Blocchi);
                                if (progressBar1 != null)
                                {
                                    progressBar1.Value = (int)progressBar1.Value + 1;
                                }

                            }
                            // The bar is hidden after the loop whether it finished or broke on
                            // failure.
                            if (progressBar1 != null)
                            {
                                progressBar1.Visible = false;
                            }
                        }

                    }
                    else
                    {

                        MessageBox.Show("Communication failure.");

                    }
                }
                // The port is closed even when Open returned false, and in that case bRes is still
                // false.
                MyCOM.Close();
                MyCOM = null;

                // The result is the outcome of the last exchange attempted: the opening reply when
                // no blocks were fetched, otherwise the last block reply.
                retVal = bRes;
            }
            catch (Exception ex)
            {
                // Any exception makes the call return false; the port is closed and the bar hidden
                // only if the port object was already created.
                retVal = false;

                if (MyCOM != null)
                {
                    MyCOM.Close();
                    MyCOM = null;

                    if (progressBar1 != null)
                    {
                        progressBar1.Visible = false;
                    }
                }

            }

            return retVal;
        }

       

        /// <summary>
        /// Returns the image bytes for one section (Contesto) of keyboard _TASTIERE[0]. Tipo "S"
        /// picks the S arrays; any other value, null included, picks the G arrays. Skins 1 to 3
        /// choose a set, and any other skin falls back to set 1. Contesto indexes the chosen array
        /// directly with no range check.
        /// </summary>
        private byte[] ArrayImmagine(int Contesto, int skin, string Tipo)
        {
            if (Tipo == "S")
            {
                switch (skin)
                {
                    case 1: return _ram.tastiere[_TASTIERE[0]].img_alien_S_1[Contesto].img;
                    case 2: return _ram.tastiere[_TASTIERE[0]].img_alien_S_2[Contesto].img;
                    case 3: return _ram.tastiere[_TASTIERE[0]].img_alien_S_3[Contesto].img;
                    default: return _ram.tastiere[_TASTIERE[0]].img_alien_S_1[Contesto].img;
                }
            }
            else
            {
                switch (skin)
                {
                    case 1: return _ram.tastiere[_TASTIERE[0]].img_alien_G_1[Contesto].img;
                    case 2: return _ram.tastiere[_TASTIERE[0]].img_alien_G_2[Contesto].img;
                    case 3: return _ram.tastiere[_TASTIERE[0]].img_alien_G_3[Contesto].img;
                    default: return _ram.tastiere[_TASTIERE[0]].img_alien_G_1[Contesto].img;
                }
            }
        }

        /// <summary>
        /// Maps section 0 to 8 and skin 1 to 3 onto the matching S GIF buffer in GraficaAlien. An
        /// unknown section falls back to section 0 and an unknown skin falls back to skin 1. For
        /// example, (9, 2) returns Skin2_0_S_GIF and (4, 7) returns Skin1_4_S_GIF.
        /// </summary>
        private byte[] ArrayImmagine_GIF(int Contesto, int skin)
        {
            switch (Contesto)
            {
                case 0:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_0_S_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_0_S_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_0_S_GIF;
                    return _ram.GraficaAlien.Skin1_0_S_GIF;
                case 1:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_1_S_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_1_S_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_1_S_GIF;
                    return _ram.GraficaAlien.Skin1_1_S_GIF;
                case 2:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_2_S_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_2_S_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_2_S_GIF;
                    return _ram.GraficaAlien.Skin1_2_S_GIF;
                case 3:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_3_S_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_3_S_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_3_S_GIF;
                    return _ram.GraficaAlien.Skin1_3_S_GIF;
                case 4:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_4_S_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_4_S_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_4_S_GIF;
                    return _ram.GraficaAlien.Skin1_4_S_GIF;
                case 5:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_5_S_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_5_S_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_5_S_GIF;
                    return _ram.GraficaAlien.Skin1_5_S_GIF;
                case 6:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_6_S_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_6_S_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_6_S_GIF;
                    return _ram.GraficaAlien.Skin1_6_S_GIF;
                case 7:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_7_S_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_7_S_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_7_S_GIF;
                    return _ram.GraficaAlien.Skin1_7_S_GIF;
                case 8:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_8_S_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_8_S_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_8_S_GIF;
                    return _ram.GraficaAlien.Skin1_8_S_GIF;
                default:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_0_S_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_0_S_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_0_S_GIF;
                    return _ram.GraficaAlien.Skin1_0_S_GIF;
            }
        }

        /// <summary>
        /// Works like ArrayImmagine_GIF but with the G buffers, using the same fallbacks: section 0
        /// for an unknown Contesto, skin 1 for an unknown skin.
        /// </summary>
        private byte[] ArrayImmagine_GIF_G(int Contesto, int skin)
        {
            switch (Contesto)
            {
                case 0:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_0_G_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_0_G_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_0_G_GIF;
                    return _ram.GraficaAlien.Skin1_0_G_GIF;
                case 1:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_1_G_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_1_G_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_1_G_GIF;
                    return _ram.GraficaAlien.Skin1_1_G_GIF;
                case 2:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_2_G_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_2_G_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_2_G_GIF;
                    return _ram.GraficaAlien.Skin1_2_G_GIF;
                case 3:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_3_G_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_3_G_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_3_G_GIF;
                    return _ram.GraficaAlien.Skin1_3_G_GIF;
                case 4:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_4_G_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_4_G_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_4_G_GIF;
                    return _ram.GraficaAlien.Skin1_4_G_GIF;
                case 5:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_5_G_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_5_G_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_5_G_GIF;
                    return _ram.GraficaAlien.Skin1_5_G_GIF;
                case 6:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_6_G_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_6_G_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_6_G_GIF;
                    return _ram.GraficaAlien.Skin1_6_G_GIF;
                case 7:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_7_G_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_7_G_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_7_G_GIF;
                    return _ram.GraficaAlien.Skin1_7_G_GIF;
                case 8:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_8_G_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_8_G_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_8_G_GIF;
                    return _ram.GraficaAlien.Skin1_8_G_GIF;
                default:
                    if (skin == 1)
                        return _ram.GraficaAlien.Skin1_0_G_GIF;
                    if (skin == 2)
                        return _ram.GraficaAlien.Skin2_0_G_GIF;
                    if (skin == 3)
                        return _ram.GraficaAlien.Skin3_0_G_GIF;
                    return _ram.GraficaAlien.Skin1_0_G_GIF;
            }
        }

        

        /// <summary>
        /// Shows the controls that fit the selected keyboard type. Value 1 shows the graphics tab
        /// and loads macros with true. Value 0 shows only the temperature option. Value 5 shows the
        /// wireless monitoring tab and supervision options. Any other value leaves the UI as it is.
        /// </summary>
        private void ucTipoTastiera_ValueChanged(object sender, EventArgs e)
        {
            
            if (Convert.ToInt32(ucTipoTastiera.Value) == 1)
            {
                tabAlien.Tabs[tabGraficaAlien.Tab.Index].Visible = true;
                tabAlien.Tabs[TabMappeAlien.Tab.Index].Visible = this.isVisibleMapsMan;
                tabAlien.Tabs[TabMonitoraggioWireless.Tab.Index].Visible = false;
                chkEscludiSupervisione.Visible = false;
                chkEscludiSabotaggio.Visible = false;
                chkNoTemperatura.Visible = false;
                btnArruolaViaRadio.Visible = false;
                btnRimuoviViaRadio.Visible = false;
                CaricaMacroSuCombo(true);
            }
            else if (Convert.ToInt32(ucTipoTastiera.Value) == 0)
            {
                

                
                tabAlien.Tabs[tabGraficaAlien.Tab.Index].Visible = false;
                tabAlien.Tabs[TabMappeAlien.Tab.Index].Visible = false;
                tabAlien.Tabs[TabMonitoraggioWireless.Tab.Index].Visible = false;
                chkEscludiSupervisione.Visible = false;
                chkEscludiSabotaggio.Visible = false;
                chkNoTemperatura.Visible = true;
                btnArruolaViaRadio.Visible = false;
                btnRimuoviViaRadio.Visible = false;
                CaricaMacroSuCombo(false);

                
            }
            else if (Convert.ToInt32(ucTipoTastiera.Value) == 5)
            {
                

                    tabAlien.Tabs[tabGraficaAlien.Tab.Index].Visible = false;
                    tabAlien.Tabs[TabMappeAlien.Tab.Index].Visible = false;
                    tabAlien.Tabs[TabMonitoraggioWireless.Tab.Index].Visible = true;
                    chkEscludiSupervisione.Visible = true;
                    chkEscludiSabotaggio.Visible = true;
                    chkNoTemperatura.Visible = false;

                    // With type 5, the enrol or remove button is shown according to whether the
                    // keyboard is already marked wireless. Start is enabled only once it is.
                    if (_ram.TastiereViaRadio[_TASTIERE[0]].is_wireless)
                    {
                        btnArruolaViaRadio.Visible = false;
                        btnRimuoviViaRadio.Visible = true;
                        btnStart.Enabled = true;
                    }
                    else
                    {
                        btnArruolaViaRadio.Visible = true;
                        btnRimuoviViaRadio.Visible = false;
                        btnStart.Enabled = false;
                    }

                    CaricaMacroSuCombo(false);

                
                
            }
        }

        #region GestioneGrafica

        /// <summary>
        /// Deselects every G section except index 8, so MonitorSezioni_G must hold at least nine
        /// entries. It then brings the G background picture forward.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {

            for (int iC = 0; iC < MonitorSezioni_G.Length; iC++)
            {
                MonitorSezioni_G[iC] = false;
            }
            MonitorSezioni_G[8] = true;
            pbSfondo_G.BringToFront();
        }

        /// <summary>
        /// Marks every G section for upload and sends the G background picture behind the other
        /// controls.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            for (int iC = 0; iC < MonitorSezioni_G.Length; iC++)
            {
                MonitorSezioni_G[iC] = true;
            }
            pbSfondo_G.SendToBack();
        }

        /// <summary>
        /// cmbSkin is zero-based, so 1 is added to get the skin numbers 1 to 3 used by the
        /// selectors. Default images are loaded with argument 2 here and with 1 in the S handler,
        /// and then copied back into the structure.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            for (int iC = 0; iC < MonitorSezioni_G.Length; iC++)
            {
                MonitorSezioni_G[iC] = true;
            }
            pbSfondo.SendToBack();

            CaricaImmaginiDefault(Convert.ToInt32(cmbSkin.Value) + 1, 2);
            FormToStructAlien();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Like the G version, it leaves only S section 8 selected, so MonitorSezioni_S must also
        /// hold at least nine entries.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            for (int iC = 0; iC < MonitorSezioni_S.Length; iC++)
            {
                MonitorSezioni_S[iC] = false;
            }
            MonitorSezioni_S[8] = true;
            pbSfondo.BringToFront();
        }

        /// <summary>
        /// Marks every S section for upload and sends the S background picture behind.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            for (int iC = 0; iC < MonitorSezioni_S.Length; iC++)
            {
                MonitorSezioni_S[iC] = true;
            }
            pbSfondo.SendToBack();
        }

        /// <summary>
        /// Selects all S sections, then loads the default images for the chosen skin and copies the
        /// form state into the structure.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            for (int iC = 0; iC < MonitorSezioni_S.Length; iC++)
            {
                MonitorSezioni_S[iC] = true;
            }
            pbSfondo.SendToBack();

            CaricaImmaginiDefault(Convert.ToInt32(cmbSkin.Value) + 1, 1);
            FormToStructAlien();
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
        }
        #endregion
        
        #region Funz

        
        /// <summary>
        /// Uploads the selected S sections, each as slot iC (image) followed by slot iC + 9 (GIF).
        /// The GIF is sent only if the image succeeded, and any failure stops the loop and makes
        /// the method return false. If every section passed, the skin's main GIF is read from disk
        /// and sent as slot 23. The closing slot-56 packet is sent in every case.
        /// </summary>
        private Boolean InviaSkin_S()
        {
            Boolean bRetVal = false;
            Boolean bRetVal2 = true;
            byte[] BuffResFile = null;
            byte[] FileMain = null;

            progressBar2.Maximum = (MonitorSezioni_S.Length * 2) + 1;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            for (int iC = 0; iC < MonitorSezioni_S.Length; iC++)
            {
                if (MonitorSezioni_S[iC])
                {
                    // Sections whose flag is false are skipped, but the outer bar still advances
                    // for them.
                    bool bR1 = InviaFile(iC, ArrayImmagine(iC, Convert.ToInt32(cmbSkin.Value) + 1, "S"), ref progressBar1, true, ref BuffResFile);
                    System.Threading.Thread.Sleep(Sleep_File);

                    if (bR1 == true)
                    {
                        bRetVal = InviaFile(iC + 9, ArrayImmagine_GIF(iC, Convert.ToInt32(cmbSkin.Value) + 1), ref progressBar1, true, ref BuffResFile);
                    }
                    System.Threading.Thread.Sleep(Sleep_File);
                    
                    // bRetVal is checked only together with bR1, so a failed image stops the loop
                    // before the GIF result is taken into account.
                    if (bR1 == false || bRetVal == false)
                    {
                        progressBar2.Visible = false;
                        bRetVal2 = false;
                        break;
                    }
                }
                progressBar2.Value++;
            }
            if (bRetVal2 == true)
            {
                // The main file is picked by skin number; for example, a combo value of 1 gives
                // skin 2 and reads Skin2\2_sd.gif.
                switch(Convert.ToInt32(cmbSkin.Value) + 1)
                {
                    case 1: FileMain = System.IO.File.ReadAllBytes(startPath + "\\Skins\\Skin1\\1_sd.gif"); break;
                    case 2: FileMain = System.IO.File.ReadAllBytes(startPath + "\\Skins\\Skin2\\2_sd.gif"); break;
                    case 3: FileMain = System.IO.File.ReadAllBytes(startPath + "\\Skins\\Skin3\\3_sd.gif"); break;
                }
                    
                bool bR2 = InviaFile(23, FileMain, ref progressBar1, true, ref BuffResFile);
                progressBar2.Value++;
                System.Threading.Thread.Sleep(Sleep_File);

                progressBar2.Visible = false;
            }

            // A zeroed buffer of pktLen bytes is sent to slot 56 with the fourth argument false.
            // This closes the sequence even after a failed section.
            FileMain = new byte[pktLen];
            InviaFile(56, FileMain, ref progressBar1, false, ref BuffResFile);

            return bRetVal2;
        }

        /// <summary>
        /// Same sequence as InviaSkin_S, using the G flags, G image and GIF buffers, and the main
        /// files from the Skin*_G folders.
        /// </summary>
        private Boolean InviaSkin_G()
        {
            Boolean bRetVal = false;
            Boolean bRetVal2 = true;
            byte[] BuffResFile = null;
            byte[] FileMain = null;

            progressBar2.Maximum = (MonitorSezioni_G.Length * 2) + 1;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            for (int iC = 0; iC < MonitorSezioni_G.Length; iC++)
            {
                if (MonitorSezioni_G[iC])
                {
                    bool bR1 = InviaFile(iC, ArrayImmagine(iC, Convert.ToInt32(cmbSkin.Value) + 1, "G"), ref progressBar1, true, ref BuffResFile);
                    System.Threading.Thread.Sleep(Sleep_File);
                    
                    if (bR1 == true)
                    {
                        bRetVal = InviaFile(iC + 9, ArrayImmagine_GIF_G(iC, Convert.ToInt32(cmbSkin.Value) + 1), ref progressBar1, true, ref BuffResFile);
                    }
                    System.Threading.Thread.Sleep(Sleep_File);
                    
                    if (bR1 == false || bRetVal == false)
                    {
                        progressBar2.Visible = false;
                        bRetVal2 = false;
                        break;
                    }
                }
                progressBar2.Value++;
            }
            if (bRetVal2 == true)
            {
                switch(Convert.ToInt32(cmbSkin.Value) + 1)
                {
                    case 1: FileMain = System.IO.File.ReadAllBytes(startPath + "\\Skins\\Skin1_G\\1_sd.gif"); break;
                    case 2: FileMain = System.IO.File.ReadAllBytes(startPath + "\\Skins\\Skin2_G\\2_sd.gif"); break;
                    case 3: FileMain = System.IO.File.ReadAllBytes(startPath + "\\Skins\\Skin3_G\\3_sd.gif"); break;
                }

                bool bR2 = InviaFile(23, FileMain, ref progressBar1, true, ref BuffResFile);
                progressBar2.Value++;
                System.Threading.Thread.Sleep(Sleep_File);

                progressBar2.Visible = false;
            }

            // As in the S upload, the slot-56 packet is sent whether or not the sections
            // succeeded.
            FileMain = new byte[pktLen];
            InviaFile(56, FileMain, ref progressBar1, false, ref BuffResFile);

            return bRetVal2;
        }

        
        #endregion

        /// <summary>
        /// Sends font set 1 as two files, the eu variant to slot 18 and the gr variant to slot 24,
        /// then closes with slot 56. The return values are not checked, so the second file is sent
        /// even if the first failed.
        /// </summary>
        private void btnFont1_Click(object sender, EventArgs e)
        {
            byte[] BuffResFile = null;
            byte[] FileMain = System.IO.File.ReadAllBytes(startPath + "\\Font\\f1_eu.sif");
            InviaFile(18, FileMain, ref progressBar1, true, ref BuffResFile);
            System.Threading.Thread.Sleep(Sleep_File);

            FileMain = System.IO.File.ReadAllBytes(startPath + "\\Font\\f1_gr.sif");
            InviaFile(24, FileMain, ref progressBar1, true, ref BuffResFile);

            FileMain = new byte[pktLen];
            InviaFile(56, FileMain, ref progressBar1, false, ref BuffResFile);
        }

        /// <summary>
        /// Font set 2 follows the same pattern, using slots 19 and 25 and then slot 56.
        /// </summary>
        private void btnFont2_Click(object sender, EventArgs e)
        {
            byte[] BuffResFile = null;
            byte[] FileMain = System.IO.File.ReadAllBytes(startPath + "\\Font\\f2_eu.sif");
            InviaFile(19, FileMain, ref progressBar1, true, ref BuffResFile);
            System.Threading.Thread.Sleep(Sleep_File);

            FileMain = System.IO.File.ReadAllBytes(startPath + "\\Font\\f2_gr.sif");
            InviaFile(25, FileMain, ref progressBar1, true, ref BuffResFile);

            FileMain = new byte[pktLen];
            InviaFile(56, FileMain, ref progressBar1, false, ref BuffResFile);
        }

        /// <summary>
        /// Font set 3 follows the same pattern, using slots 20 and 26 and then slot 56.
        /// </summary>
        private void btnFont3_Click(object sender, EventArgs e)
        {
            byte[] BuffResFile = null;
            byte[] FileMain = System.IO.File.ReadAllBytes(startPath + "\\Font\\f3_eu.sif");
            InviaFile(20, FileMain, ref progressBar1, true, ref BuffResFile);
            System.Threading.Thread.Sleep(Sleep_File);

            FileMain = System.IO.File.ReadAllBytes(startPath + "\\Font\\f3_gr.sif");
            InviaFile(26, FileMain, ref progressBar1, true, ref BuffResFile);

            FileMain = new byte[pktLen];
            InviaFile(56, FileMain, ref progressBar1, false, ref BuffResFile);
        }

        /// <summary>
        /// Sends the language table to slot 21 and then closes with slot 56. The outer bar is given
        /// a maximum of 3, advanced twice and then hidden.
        /// </summary>
        private void btnLingua_Click(object sender, EventArgs e)
        {
            byte[] BuffResFile = null;

            progressBar2.Maximum = 3;
            progressBar2.Value = 0;
            progressBar2.Visible = true;

            byte[] FileMain = System.IO.File.ReadAllBytes(startPath + "\\Lingue\\lingue.csv");
            // Every ASCII double quote (34) and comma (44) becomes a zero byte, so the CSV fields
            // reach the device as zero-separated strings rather than quoted, comma-delimited text.
            for (int iC = 0; iC < FileMain.Length; iC++)
            {
                if (FileMain[iC] == 34)
                {
                    FileMain[iC] = 0;
                }
                if (FileMain[iC] == 44)
                {
                    FileMain[iC] = 0;
                }
            }

           
            bool bR1 = InviaFile(21, FileMain, ref progressBar1, true, ref BuffResFile);

            FileMain = new byte[pktLen];
            InviaFile(56, FileMain, ref progressBar1, false, ref BuffResFile);

            progressBar2.Value++;
            progressBar2.Value++;
            progressBar2.Visible = false;
            
        }
    }
}
