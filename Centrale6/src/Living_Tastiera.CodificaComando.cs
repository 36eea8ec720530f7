/*
 * Form logic for a keyboard/display editor. It reacts to the twelve macro combos by reloading the
 * matching parameter combo and marking the field as modified in DCampiModificati. It stores the
 * description and form state into the shared _ram structure before printing. Helpers build a
 * 12-byte little-endian command header with an additive checksum, and map a context number and
 * skin to a USB command code. Images picked from disk are size-checked through
 * VerificaDimensioniFile and then shown in the picture box for that context, either the standard
 * set or the "_G" set.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_Tastiera : Form
    {
        /// <summary>
        /// One handler shared by all twelve macro combos. It records that the sender changed, then
        /// finds which combo fired and reloads the parameter combo and the two escape combos paired
        /// with it. Macro combo N uses ucparN, ucEscTI_N and ucEscTU_N, and reads slot N-1 of
        /// tasti_funzione. For example, ucmacro3 reads tasti_funzione[2].
        /// </summary>
        private void ucmacro1_ValueChanged(object sender, EventArgs e)
        {
            // The indexer adds the control's name as a key or overwrites it. A sender that is not
            // an UltraComboEditor throws InvalidCastException here, before any reload.
            DCampiModificati[((UltraComboEditor)sender).Name] = true;
            if (((UltraComboEditor)sender) == ucmacro1)
            {
                // In single-program mode the parameter is preselected from the function key stored
                // for the first keyboard in _TASTIERE. In multi-program mode the starting value is
                // 0, because no single stored value applies.
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar1, ucmacro1.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[0].parametro, ref ucEscTI_1, ref ucEscTU_1);
                else caricaComboParametriMacro(ref ucpar1, ucmacro1.SelectedIndex, 0, ref ucEscTI_1, ref ucEscTU_1);
            }

            // The checks are independent ifs rather than else-ifs. A sender runs only one block
            // because it can equal only one combo reference.
            if (((UltraComboEditor)sender) == ucmacro2)
            {
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar2, ucmacro2.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[1].parametro, ref ucEscTI_2, ref ucEscTU_2);
                else caricaComboParametriMacro(ref ucpar2, ucmacro2.SelectedIndex, 0, ref ucEscTI_2, ref ucEscTU_2);
            }

            if (((UltraComboEditor)sender) == ucmacro3)
            {
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar3, ucmacro3.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[2].parametro, ref ucEscTI_3, ref ucEscTU_3);
                else caricaComboParametriMacro(ref ucpar3, ucmacro3.SelectedIndex, 0, ref ucEscTI_3, ref ucEscTU_3);
            }

            if (((UltraComboEditor)sender) == ucmacro4)
            {
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar4, ucmacro4.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[3].parametro, ref ucEscTI_4, ref ucEscTU_4);
                else caricaComboParametriMacro(ref ucpar4, ucmacro4.SelectedIndex, 0, ref ucEscTI_4, ref ucEscTU_4);
            }

            if (((UltraComboEditor)sender) == ucmacro5)
            {
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar5, ucmacro5.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[4].parametro, ref ucEscTI_5, ref ucEscTU_5);
                else caricaComboParametriMacro(ref ucpar5, ucmacro5.SelectedIndex, 0, ref ucEscTI_5, ref ucEscTU_5);
            }

            if (((UltraComboEditor)sender) == ucmacro6)
            {
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar6, ucmacro6.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[5].parametro, ref ucEscTI_6, ref ucEscTU_6);
                else caricaComboParametriMacro(ref ucpar6, ucmacro6.SelectedIndex, 0, ref ucEscTI_6, ref ucEscTU_6);
            }

            if (((UltraComboEditor)sender) == ucmacro7)
            {
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar7, ucmacro7.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[6].parametro, ref ucEscTI_7, ref ucEscTU_7);
                else caricaComboParametriMacro(ref ucpar7, ucmacro7.SelectedIndex, 0, ref ucEscTI_7, ref ucEscTU_7);
            }

            if (((UltraComboEditor)sender) == ucmacro8)
            {
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar8, ucmacro8.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[7].parametro, ref ucEscTI_8, ref ucEscTU_8);
                else caricaComboParametriMacro(ref ucpar8, ucmacro8.SelectedIndex, 0, ref ucEscTI_8, ref ucEscTU_8);
            }

            if (((UltraComboEditor)sender) == ucmacro9)
            {
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar9, ucmacro9.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[8].parametro, ref ucEscTI_9, ref ucEscTU_9);
                else caricaComboParametriMacro(ref ucpar9, ucmacro9.SelectedIndex, 0, ref ucEscTI_9, ref ucEscTU_9);
            }

            if (((UltraComboEditor)sender) == ucmacro10)
            {
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar10, ucmacro10.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[9].parametro, ref ucEscTI_10, ref ucEscTU_10);
                else caricaComboParametriMacro(ref ucpar10, ucmacro10.SelectedIndex, 0, ref ucEscTI_10, ref ucEscTU_10);
            }

            if (((UltraComboEditor)sender) == ucmacro11)
            {
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar11, ucmacro11.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[10].parametro, ref ucEscTI_11, ref ucEscTU_11);
                else caricaComboParametriMacro(ref ucpar11, ucmacro11.SelectedIndex, 0, ref ucEscTI_11, ref ucEscTU_11);
            }

            if (((UltraComboEditor)sender) == ucmacro12)
            {
                if (!_isMultiPRG) caricaComboParametriMacro(ref ucpar12, ucmacro12.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[11].parametro, ref ucEscTI_12, ref ucEscTU_12);
                else caricaComboParametriMacro(ref ucpar12, ucmacro12.SelectedIndex, 0, ref ucEscTI_12, ref ucEscTU_12);
            }
        }

        private void tbDescr_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the form into the _ram structure first, so the print dialog shows the current
        /// edits and not what was last saved.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Focusing the toolstrip takes focus away from the active editor, so its Leave handler
            // can commit pending text, for example tbDescr_Leave. This happens before FormToStruct
            // reads the controls.
            toolStrip1.Focus();
            if (_nDev > 1)
            {
                for (byte nd = 0; nd < _nDev; nd++) FormToStruct();                  // Memorizzo su RAM
            }
            else
            {
                FormToStruct();                                                      // Memorizzo su RAM
            }

            // The print dialog receives the shared _ram and _DatiGlobali objects, the GIF note
            // command code and the client, and it is shown modally. Control returns here only
            // after it closes.
            Living_Stampe ls = new Living_Stampe(_ram, _DatiGlobali, USBCOM_WRITE_GIF_NOTA_MUSICALE, 0, _Cliente);
            ls.ShowDialog();
        }

        /// <summary>
        /// The description is written back only when focus leaves the box, not on each keystroke.
        /// It is stored under the first keyboard index in _TASTIERE.
        /// </summary>
        private void tbDescr_Leave(object sender, EventArgs e)
        {
            _ram.Descrizioni.tastiere[_TASTIERE[0]].descrizione = tbDescr.Text;
        }

        /// <summary>
        /// Rebuilds the port list in cbPorte, so a serial adapter plugged in after the form opened
        /// can be selected.
        /// </summary>
        private void btnRefreshSerialPort_Click(object sender, EventArgs e)
        {
            CaricaPorteSeriali(cbPorte);
        }

        /// <summary>
        /// Reads an image file and returns the bytes that ImageConverter produces from the decoded
        /// image. These are not a raw copy of the file. Any failure, such as a missing file, a file
        /// that is not an image or a locked file, is swallowed and the method returns null. Callers
        /// must check for null.
        /// </summary>
        private byte[] ConvertiInByte(string sPath)
        {
            byte[] imageData = null;

            try
            {
                //Carico il file
                FileStream fs = File.Open(sPath, FileMode.Open);

                // fss is the same stream object as fs, not a copy. Closing fs below also closes
                // what fss refers to.
                FileStream fss = fs;
                // The conversion finishes before the stream is closed. This order matters because
                // GDI+ may read the stream lazily while the image is decoded.
                imageData = (byte[])(new ImageConverter()).ConvertTo(Image.FromStream(fss), typeof(byte[]));
                //Chiudo il file
                fs.Close();

            }
            catch { }

            return imageData;
        }

        /// <summary>
        /// Sets every entry of both section monitor arrays to true. The loop runs over the length
        /// of MonitorSezioni_S, so MonitorSezioni_G must be at least as long or the loop throws
        /// IndexOutOfRangeException.
        /// </summary>
        void ClearMonitorSezioni()
        {
            for (int i = 0; i < MonitorSezioni_S.Length; i++)
            {
                MonitorSezioni_G[i] = MonitorSezioni_S[i] = true;
            }
        }

        /// <summary>
        /// Writes the first 8 bytes of a command header, each field little-endian. Bytes 0–1 hold
        /// the fixed marker, bytes 2–3 the command and bytes 4–7 the message length. The buffer
        /// must hold at least 8 bytes. Only the low 16 bits of CMD are kept. For example, CMD
        /// 0x0123 gives buffer[2]=0x23 and buffer[3]=0x01.
        /// </summary>
        public void riempiBufferCMD(ref byte[] buffer, int CMD, uint Len)
        {
            // With marker 128 (0x0080), buffer[0] is 0x80 and buffer[1] is 0x00.
            UInt16 VALCMD = 128;            //VALORE FISSO

            //SETTAGGIO VALORE FISSO
            buffer[1] = (byte)(VALCMD >> 8);
            buffer[0] = (byte)VALCMD;

            //SETTAGGIO COMANDO
            buffer[3] = (byte)(CMD >> 8);
            buffer[2] = (byte)CMD;

            //SETTAGGIO LUNGH MSG 
            buffer[7] = (byte)(Len >> 24);
            buffer[6] = (byte)(Len >> 16);
            buffer[5] = (byte)(Len >> 8);
            buffer[4] = (byte)(Len);
        }

        /// <summary>
        /// Sums every byte of the buffer as an unsigned 32-bit value and stores the sum
        /// little-endian in bytes 8–11. The buffer must hold at least 12 bytes. These bytes do not
        /// overlap the 0–7 range that riempiBufferCMD writes.
        /// </summary>
        public void riempiBufferCRC(ref byte[] buffer)
        {
            uint crc = 0;

            for (int i = 0; i < buffer.Length; i++)
            {
                // The addition wraps modulo 2^32 with no overflow exception, because the project
                // does not use a checked context. Each byte adds at most 255, so a wrap needs more
                // than about 16.8 million bytes.
                crc = (uint)(crc + buffer[i]);
            }

            // For example, a sum of 300 (0x0000012C) gives buffer[8]=0x2C, buffer[9]=0x01 and
            // buffer[10]=buffer[11]=0.
            buffer[11] = (byte)(crc >> 24);
            buffer[10] = (byte)(crc >> 16);
            buffer[9] = (byte)(crc >> 8);
            buffer[8] = (byte)(crc);
        }

        /// <summary>
        /// Maps a UI context number to the USB command code used to write or read that resource.
        /// Contexts 0–17 and 23 also depend on Skin, where Skin 1–3 selects the SKIN_0–SKIN_2
        /// variant. All other contexts ignore Skin. An unmatched context, or a Skin outside 1–3 in
        /// a skin-dependent context, leaves the result at 0.
        /// </summary>
        private int CodificaComando(int contesto, int Skin)
        {
            // 0 is also what context 22 returns explicitly, so a return of 0 cannot tell context
            // 22 apart from an unmapped context or skin.
            int comando = 0;

            switch (contesto)
            {
                #region CHIUSO
                // Contexts 0–7 cover the eight main buttons and map to MAIN_BUTTON_0 through
                // MAIN_BUTTON_7 in the same order. For example, contesto 2 with Skin 3 gives
                // USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2.
                case 0:
                    // The skin index is shifted down by one: Skin 1 maps to SKIN_0, Skin 2 to
                    // SKIN_1 and Skin 3 to SKIN_2. Skin 0 matches no case.
                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2; break;
                    }
                    break;
                #endregion

                #region APERTO
                case 1:
                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2; break;
                    }
                    break;
                #endregion

                #region MANCANZA RETE
                case 2:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2; break;
                    }
                    break;
                #endregion

                #region BATT BASSA
                case 3:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2; break;
                    }
                    break;
                #endregion

                #region ESC TEMPORIZZATA
                case 4:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2; break;
                    }
                    break;
                #endregion

                #region MENU
                case 5:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_2; break;
                    }
                    break;
                #endregion

                #region ZONE
                case 6:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_2; break;
                    }
                    break;
                #endregion

                #region USCITE
                case 7:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2; break;
                    }
                    break;
                #endregion

                #region DESKTOP
                // Context 8 is the desktop background. It is the same slot that CaricaImmagine
                // shows in pbSfondo.
                case 8:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_DESKTOP_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_DESKTOP_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_DESKTOP_SKIN_2; break;
                    }
                    break;
                #endregion

                #region PIANO 0
                // Contexts 9–16 map to GIF_BUTTON_0 through GIF_BUTTON_7, so the button index is
                // contesto − 9. For example, contesto 12 with Skin 2 gives
                // USBCOM_WRITE_GIF_BUTTON_3_SKIN_1.
                case 9:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_GIF_BUTTON_0_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_GIF_BUTTON_0_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_GIF_BUTTON_0_SKIN_2; break;
                    }
                    break;
                #endregion

                #region PIANO 1
                case 10:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_GIF_BUTTON_1_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_GIF_BUTTON_1_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_GIF_BUTTON_1_SKIN_2; break;
                    }
                    break;
                #endregion

                #region PIANO 2
                case 11:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_GIF_BUTTON_2_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_GIF_BUTTON_2_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_GIF_BUTTON_2_SKIN_2; break;
                    }
                    break;
                #endregion

                #region PIANO 3
                case 12:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_GIF_BUTTON_3_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_GIF_BUTTON_3_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_GIF_BUTTON_3_SKIN_2; break;
                    }
                    break;
                #endregion

                #region PIANO 4
                case 13:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_GIF_BUTTON_4_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_GIF_BUTTON_4_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_GIF_BUTTON_4_SKIN_2; break;
                    }
                    break;
                #endregion

                #region PIANO 5
                case 14:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_GIF_BUTTON_5_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_GIF_BUTTON_5_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_GIF_BUTTON_5_SKIN_2; break;
                    }
                    break;
                #endregion

                #region PIANO 6
                case 15:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_GIF_BUTTON_6_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_GIF_BUTTON_6_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_GIF_BUTTON_6_SKIN_2; break;
                    }
                    break;
                #endregion

                #region PIANO 7
                case 16:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_GIF_BUTTON_7_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_GIF_BUTTON_7_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_GIF_BUTTON_7_SKIN_2; break;
                    }
                    break;
                #endregion

                #region TALMENEX
                // Context 17 is the last skin-dependent context before the fixed-code range that
                // starts at 18.
                case 17:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_GIF_INIM_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_GIF_INIM_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_GIF_INIM_SKIN_2; break;
                    }
                    break;
                #endregion

                #region ...DA FONTFILE_1
                // From here on, most contexts map to one fixed code regardless of Skin. Context 23
                // is the exception.
                case 18:
                    comando = USBCOM_WRITE_FONT_1;
                    break;
                #endregion

                #region ...DA FONTFILE_2
                case 19:
                    comando = USBCOM_WRITE_FONT_2;
                    break;
                #endregion

                #region ...DA FONTFILE_3
                case 20:
                    comando = USBCOM_WRITE_FONT_3;
                    break;
                #endregion

                #region ...DA LANGUAGES
                case 21:
                    comando = USBCOM_WRITE_LANGUAGES;
                    break;
                #endregion

                #region ...DA DATI GLOBALI
                // Context 22 deliberately returns no command code.
                case 22:
                    comando = 0;
                    break;
                #endregion

                #region ...DA GIFSDCARD
                // Context 23 is skin-dependent even though it sits among fixed-code contexts.
                case 23:

                    switch (Skin)
                    {
                        case 1: comando = USBCOM_WRITE_GIF_SDCARD_SKIN_0; break;
                        case 2: comando = USBCOM_WRITE_GIF_SDCARD_SKIN_1; break;
                        case 3: comando = USBCOM_WRITE_GIF_SDCARD_SKIN_2; break;
                    }
                    break;
                #endregion

                #region GRECO - ...DA FONTFILE_1
                // Contexts 24–26 are the Greek counterparts of the font contexts 18–20, in the
                // same order.
                case 24:
                    comando = USBCOM_WRITE_FONT_1_GREEK;
                    break;
                #endregion

                #region GRECO - ...DA FONTFILE_2
                case 25:
                    comando = USBCOM_WRITE_FONT_2_GREEK;
                    break;
                #endregion

                #region GRECO - ...DA FONTFILE_3
                case 26:
                    comando = USBCOM_WRITE_FONT_3_GREEK;
                    break;
                #endregion

                #region COLORI
                // Context 27 returns the literal 1 instead of a named command constant.
                case 27:
                    comando = 1;
                    break;
                #endregion

                #region KB
                case 28:
                    comando = USBCOM_KNOCK_KNOCK;
                    break;
                #endregion

                #region RISPONDITORE
                case 29:
                    comando = USBCOM_WRITE_BMP_RISPONDIT;
                    break;
                #endregion

                #region TELEASS
                case 30:
                    comando = USBCOM_WRITE_BMP_TELEASS;
                    break;
                #endregion

                #region ANTENNA
                case 31:
                    comando = USBCOM_WRITE_BMP_ANTENNA_GSM;
                    break;
                #endregion

                #region CHIAVE FALSA
                case 32:
                    comando = USBCOM_WRITE_BMP_CHIAVE_FALSA;
                    break;
                #endregion

                #region LINEA TELEFONICA
                case 33:
                    comando = USBCOM_WRITE_BMP_LINEA_TELEF;
                    break;
                #endregion

                #region SABOT CENTRALE
                case 34:
                    comando = USBCOM_WRITE_BMP_SABOT_CENTRALE;
                    break;
                #endregion

                #region SABOT PERIFERICA
                case 35:
                    comando = USBCOM_WRITE_BMP_SABOT_PERIF;
                    break;
                #endregion

                #region SCOMPARSA PERIFERICHE
                case 36:
                    comando = USBCOM_WRITE_BMP_SCOMP_PERIF;
                    break;
                #endregion

                #region MAINS AC
                case 37:
                    comando = USBCOM_WRITE_BMP_MAINS_AC;
                    break;
                #endregion

                #region ZONE OK
                case 38:
                    comando = USBCOM_WRITE_BMP_ZONE_OK;
                    break;
                #endregion

                #region GUASTI AUX
                case 39:
                    comando = USBCOM_WRITE_BMP_GUASTI;
                    break;
                #endregion

                #region INSERITORE GENERALE
                case 40:
                    comando = USBCOM_WRITE_BMP_ALL_INSER;
                    break;
                #endregion

                #region RISPONDITORE BLINK
                // Contexts 41–52 are the blinking versions of the icons in 29–40, in the same
                // order. For example, 30 maps to TELEASS and 42 to TELEASS_BLINK.
                case 41:
                    comando = USBCOM_WRITE_BMP_RISPONDIT_BLINK;
                    break;
                #endregion

                #region TELEASS BLINK
                case 42:
                    comando = USBCOM_WRITE_BMP_TELEASS_BLINK;
                    break;
                #endregion

                #region ANTENNA BLINK
                case 43:
                    comando = USBCOM_WRITE_BMP_ANTENNA_GSM_BLINK;
                    break;
                #endregion

                #region CHIAVE FALSA BLINK
                case 44:
                    comando = USBCOM_WRITE_BMP_CHIAVE_FALSA_BLINK;
                    break;
                #endregion

                #region LINEA TELEFONICA BLINK
                case 45:
                    comando = USBCOM_WRITE_BMP_LINEA_TELEF_BLINK;
                    break;
                #endregion

                #region SABOT CENTRALE BLINK
                case 46:
                    comando = USBCOM_WRITE_BMP_SABOT_CENTRALE_BLINK;
                    break;
                #endregion

                #region SABOT PERIFERICA BLINK
                case 47:
                    comando = USBCOM_WRITE_BMP_SABOT_PERIF_BLINK;
                    break;
                #endregion

                #region SCOMPARSA PERIFERICHE BLINK
                case 48:
                    comando = USBCOM_WRITE_BMP_SCOMP_PERIF_BLINK;
                    break;
                #endregion

                #region MAINS AC BLINK
                case 49:
                    comando = USBCOM_WRITE_BMP_MAINS_AC_BLINK;
                    break;
                #endregion

                #region ZONE OK BLINK
                case 50:
                    comando = USBCOM_WRITE_BMP_ZONE_OK_BLINK;
                    break;
                #endregion

                #region GUASTI AUX BLINK
                case 51:
                    comando = USBCOM_WRITE_BMP_GUASTI_BLINK;
                    break;
                #endregion

                #region INSERITORE GENERALE BLINK
                case 52:
                    comando = USBCOM_WRITE_BMP_ALL_INSER_BLINK;
                    break;
                #endregion

                #region CALDAIA ON
                case 53:
                    comando = USBCOM_WRITE_CALDAIA_ON;
                    break;
                #endregion

                #region CALDO
                case 54:
                    comando = USBCOM_WRITE_CALDO;
                    break;
                #endregion

                #region FREDDO
                case 55:
                    comando = USBCOM_WRITE_CLIMA_FREDDO;
                    break;
                #endregion

                #region RESET DISPLAY
                case 56:
                    comando = USBCOM_RESET_ALIEN;
                    break;
                #endregion

                #region VERSIONE DISPLAY
                // Context 57 maps to a read command, not a write.
                case 57:
                    comando = USBCOM_READ_ALIEN_VERSIONE;
                    break;
                #endregion

                #region WGIF_LOCKED_TASTIERA
                case 58:
                    comando = USBCOM_WRITE_GIF_TAST_LOCKED;
                    break;
                #endregion

                #region WGIF_LOCKED_PROXIMITY
                case 59:
                    comando = USBCOM_WRITE_GIF_PROXI_LOCKED;
                    break;
                #endregion

                #region RADIO/W RADIO
                // Contexts 60–63 share this region and each returns its own command.
                case 60:
                    comando = USBCOM_WRITE_BMP_SIAIP_NEXUS;
                    break;

                case 61:
                    comando = USBCOM_WRITE_BMP_SMS_OUTGOING;
                    break;

                case 62:
                    comando = USBCOM_WRITE_BMP_CALL_NEXUS;
                    break;

                case 63:
                    comando = USBCOM_WRITE_BMP_CALL_ON_LAN;
                    break;
                #endregion

                #region STOP TASK DISPLAY
                case 64:
                    comando = USBCOM_STOP_TASK_DISPLAY;
                    break;
                #endregion

                #region WRITE FILE TO SDCARD
                case 65:
                    comando = USBCOM_WRITE_FILE_TO_SDCARD;
                    break;
                #endregion

                #region MACCH FOTO
                case 66:
                    comando = USBCOM_WRITE_GIF_MACCH_FOTOGR;
                    break;
                #endregion

                #region NOTA MUSICALE
                case 67:
                    comando = USBCOM_WRITE_GIF_NOTA_MUSICALE;
                    break;
                #endregion

                #region SELEZIONATO
                case 68:
                    comando = USBCOM_WRITE_GIF_SELEZIONATO;
                    break;
                #endregion

                #region ANNULLATO
                case 69:
                    comando = USBCOM_WRITE_GIF_ANNULLATO;
                    break;
                #endregion

                #region MAPPE_MAPS
                case 70:
                    comando = USBCOM_WRITE_MAPPE_MAPS;
                    break;
                #endregion

                #region MAPPE_MAPS4ME
                case 71:
                    comando = USBCOM_WRITE_MAPPE_MAPS4ME;
                    break;
                #endregion

                #region MAPPE FROM SDCARD
                // Contexts 72 and 73 are reads of the map data that contexts 70 and 71 write.
                case 72:
                    comando = USBCOM_READ_MAPPE_FROM_SF;
                    break;
                #endregion

                #region MAPPE_MAPS4ME FROM SDCARD
                case 73:
                    comando = USBCOM_READ_MAPPE_ME_FROM_SF;
                    break;
                #endregion
            }

            return comando;
        }

        /// <summary>
        /// Shows an image in the picture box for a context. Contexts 0–7 are the eight buttons and
        /// 8 is the background. Tipo "S" selects the standard boxes. Any other value, including
        /// null, selects the "_G" boxes. The comparison is case-sensitive, so "s" goes to "_G".
        /// Contexts outside 0–8 are ignored.
        /// </summary>
        private void CaricaImmagine(int Contesto, Image theStream, string Tipo)
        {
            switch (Contesto)
            {
                #region CHIUSO
                case 0:
                    if (Tipo == "S") pbB0.Image = theStream;
                    else pbB0_G.Image = theStream;

                    break;
                #endregion

                #region APERTO
                case 1:
                    if (Tipo == "S") pbB1.Image = theStream;
                    else pbB1_G.Image = theStream;

                    break;
                #endregion

                #region MANCANZA RETE
                case 2:
                    if (Tipo == "S") pbB2.Image = theStream;
                    else pbB2_G.Image = theStream;

                    break;
                #endregion

                #region BATT BASSA
                case 3:
                    if (Tipo == "S") pbB3.Image = theStream;
                    else pbB3_G.Image = theStream;

                    break;
                #endregion

                #region ESC TEMPORIZZATA
                case 4:
                    if (Tipo == "S") pbB4.Image = theStream;
                    else pbB4_G.Image = theStream;

                    break;
                #endregion

                #region MENU
                case 5:
                    if (Tipo == "S") pbB5.Image = theStream;
                    else pbB5_G.Image = theStream;

                    break;
                #endregion

                #region ZONE
                case 6:
                    if (Tipo == "S") pbB6.Image = theStream;
                    else pbB6_G.Image = theStream;

                    break;
                #endregion

                #region USCITE
                case 7:
                    if (Tipo == "S") pbB7.Image = theStream;
                    else pbB7_G.Image = theStream;

                    break;
                #endregion

                #region SFONDO
                case 8:
                    if (Tipo == "S") pbSfondo.Image = theStream;
                    else pbSfondo_G.Image = theStream;

                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Same target mapping as the Tipo overload, but the set is chosen from the current model.
        /// cmbModello index 0 picks the standard boxes. Any other index, including −1 when nothing
        /// is selected, picks the "_G" boxes.
        /// </summary>
        private void CaricaImmagine(int Contesto, Image theStream)
        {
            switch (Contesto)
            {
                #region CHIUSO
                case 0:
                    if (cmbModello.SelectedIndex == 0) pbB0.Image = theStream;
                    else pbB0_G.Image = theStream;

                    break;
                #endregion

                #region APERTO
                case 1:
                    if (cmbModello.SelectedIndex == 0) pbB1.Image = theStream;
                    else pbB1_G.Image = theStream;

                    break;
                #endregion

                #region MANCANZA RETE
                case 2:
                    if (cmbModello.SelectedIndex == 0) pbB2.Image = theStream;
                    else pbB2_G.Image = theStream;

                    break;
                #endregion

                #region BATT BASSA
                case 3:
                    if (cmbModello.SelectedIndex == 0) pbB3.Image = theStream;
                    else pbB3_G.Image = theStream;

                    break;
                #endregion

                #region ESC TEMPORIZZATA
                case 4:
                    if (cmbModello.SelectedIndex == 0) pbB4.Image = theStream;
                    else pbB4_G.Image = theStream;

                    break;
                #endregion

                #region MENU
                case 5:
                    if (cmbModello.SelectedIndex == 0) pbB5.Image = theStream;
                    else pbB5_G.Image = theStream;

                    break;
                #endregion

                #region ZONE
                case 6:
                    if (cmbModello.SelectedIndex == 0) pbB6.Image = theStream;
                    else pbB6_G.Image = theStream;

                    break;
                #endregion

                #region USCITE
                case 7:
                    if (cmbModello.SelectedIndex == 0) pbB7.Image = theStream;
                    else pbB7_G.Image = theStream;

                    break;
                #endregion

                #region SFONDO
                case 8:
                    if (cmbModello.SelectedIndex == 0) pbSfondo.Image = theStream;
                    else pbSfondo_G.Image = theStream;

                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Decodes the image from the stream at its current position into the context's picture
        /// box, choosing the set by cmbModello as the overload above does. The caller must rewind
        /// the stream first. GDI+ images built by Image.FromStream expect their stream to stay open
        /// while they are in use. For contexts outside 0–8 nothing is decoded or shown.
        /// </summary>
        private void CaricaImmagine(int Contesto, FileStream theStream)
        {
            switch (Contesto)
            {
                #region CHIUSO
                case 0:
                    if (cmbModello.SelectedIndex == 0)
                        pbB0.Image = Image.FromStream(theStream);
                    else
                        pbB0_G.Image = Image.FromStream(theStream);

                    break;
                #endregion

                #region APERTO
                case 1:
                    if (cmbModello.SelectedIndex == 0)
                        pbB1.Image = Image.FromStream(theStream);
                    else
                        pbB1_G.Image = Image.FromStream(theStream);
                    break;
                #endregion

                #region MANCANZA RETE
                case 2:
                    if (cmbModello.SelectedIndex == 0)
                        pbB2.Image = Image.FromStream(theStream);
                    else
                        pbB2_G.Image = Image.FromStream(theStream);
                    break;
                #endregion

                #region BATT BASSA
                case 3:
                    if (cmbModello.SelectedIndex == 0)
                        pbB3.Image = Image.FromStream(theStream);
                    else
                        pbB3_G.Image = Image.FromStream(theStream);
                    break;
                #endregion

                #region ESC TEMPORIZZATA
                case 4:
                    if (cmbModello.SelectedIndex == 0)
                        pbB4.Image = Image.FromStream(theStream);
                    else
                        pbB4_G.Image = Image.FromStream(theStream);
                    break;
                #endregion

                #region MENU
                case 5:
                    if (cmbModello.SelectedIndex == 0)
                        pbB5.Image = Image.FromStream(theStream);
                    else
                        pbB5_G.Image = Image.FromStream(theStream);
                    break;
                #endregion

                #region ZONE
                case 6:
                    if (cmbModello.SelectedIndex == 0)
                        pbB6.Image = Image.FromStream(theStream);
                    else
                        pbB6_G.Image = Image.FromStream(theStream);
                    break;
                #endregion

                #region USCITE
                case 7:
                    if (cmbModello.SelectedIndex == 0)
                        pbB7.Image = Image.FromStream(theStream);
                    else
                        pbB7_G.Image = Image.FromStream(theStream);
                    break;
                #endregion

                #region SFONDO
                case 8:
                    if (cmbModello.SelectedIndex == 0)
                        pbSfondo.Image = Image.FromStream(theStream);
                    else
                        pbSfondo_G.Image = Image.FromStream(theStream);
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Lets the user pick an image for a context. It converts the image to bytes in imgSelect,
        /// checks the size with VerificaDimensioniFile and, if accepted, shows the image on the
        /// form. It returns true only on that path. Cancelling the dialog, a size rejection or any
        /// exception returns false. imgSelect is replaced as soon as conversion succeeds, so after
        /// a size rejection the caller's array holds the rejected bytes.
        /// </summary>
        private bool CaricaFile(int Contesto, ref byte[] imgSelect)
        {
            bool f_Loaded = false;
            // Receives the user-facing explanation from VerificaDimensioniFile when the size check
            // fails. It is shown as-is.
            string risultato = "";

            FileStream theStream = null;
            //Leggo l'immagine
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // Button contexts 0–7 and background context 8 accept JPG files. Every other context,
            // including negative values, accepts GIF files.
            if (Contesto <= 7)
            {
                openFileDialog1.Filter = @"File immagine (*.JPG)|*.JPG";
            }
            else if (Contesto == 8)
            {
                openFileDialog1.Filter = @"File immagine (*.JPG)|*.JPG";
            }
            else
            {
                openFileDialog1.Filter = @"File immagine (*.GIF)|*.GIF";
            }



            openFileDialog1.FilterIndex = 2;
            // Restores the process's current directory after the dialog closes. Later
            // relative-path file access is then not redirected to the folder the user browsed.
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // OpenFile returns a Stream, which is cast to FileStream for the
                    // CaricaImmagine overload that takes one.
                    if ((theStream = (FileStream)openFileDialog1.OpenFile()) != null)
                    {
                        //Converto in array di byte
                        imgSelect = (byte[])(new ImageConverter()).ConvertTo(Image.FromStream(theStream), typeof(byte[]));

                        //Verifico le dimensioni del file
                        if (VerificaDimensioniFile(Contesto, imgSelect.Length, ref risultato))
                        {
                            // Rewinds the stream so the second decode starts at byte 0.
                            // Image.FromStream for the byte conversion has already read it, and
                            // without this the display decode would fail.
                            theStream.Seek(0, SeekOrigin.Begin);
                            CaricaImmagine(Contesto, theStream);
                            f_Loaded = true;
                        }
                        else
                        {
                            // Shows the reason for the size rejection, and no picture box is
                            // updated.
                            MessageBox.Show(risultato);
                            f_Loaded = false;
                        }
                    }
                    else
                    {
                        f_Loaded = false;
                    }
                }
                catch (System.Exception exc)
                {
                    f_Loaded = false;
                    // Errors such as an unreadable file or a file that is not an image are shown
                    // to the user instead of being thrown, and the method returns false.
                    MessageBox.Show("Error: " + exc.Message);
                }



            }
            else
            {
                f_Loaded = false;
            }



            return f_Loaded;
        }


    }
}
