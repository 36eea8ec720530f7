/*
 * Builds, stores and looks up configuration records for radio devices and keys attached to a
 * receiver. PreparaBuffer_BufferDispositivi fills a fixed-length device record from the device
 * info and a template picked by bTipoPerif. SalvaDispositivo_BufferDispositivi writes such a
 * record through write_d_d at an address computed from receiver and device index, then copies
 * parts of it into the in-memory _ram mirror. PreparaBuffer_BufferChiavi builds the shorter
 * 33-byte key record. Two helpers search for free slots: the first terminal whose tipo_term is 4
 * from a per-receiver start, and the first clear bit in the key bitmap returned by KeyEnroll. Most
 * methods turn failures into a false result or a sentinel value; DeterminaPrimaChiaveLibera lets
 * exceptions reach the caller.
 */
using Infragistics.Win;
using myLib;
using Personal;
using System;
using System.Net.Security;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Comm
    {
        #region Dispositivi relativi ad un ricevitore

        /// <summary>
        /// Builds a fresh device record in MyBuffer and returns true, or false when any step
        /// throws. The caller's reference is replaced before anything else, so after a false result
        /// MyBuffer can point to a partly filled new array rather than the one passed in.
        /// bTipoPerif[0] picks the template, and for type 15 bTipoPerif[1] picks a sub-template, so
        /// a one-byte bTipoPerif only works for the other types. A null or empty bTipoPerif throws
        /// inside the try and yields false.
        /// </summary>
        public bool PreparaBuffer_BufferDispositivi(ref byte[] MyBuffer, general.t_InfoDispositivo_Ricevitore InfoDispositivo, byte[] bTipoPerif)
        {
            // Result stays true unless the catch runs, so a type code with no matching case still
            // counts as success.
            bool Result = true;
            try
            {

                // Every tail offset below is measured from this length. The loop counters are
                // bytes, so the length must stay at most 255 for both loops to end.
                MyBuffer = new byte[general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO];
                // svuoto il buffer
                for (byte k = 0; k <= (general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO - 10); k++)
                {
                    // Bytes 0 through LEN-10 start at zero, so any offset a template leaves
                    // untouched reads as 0.
                    MyBuffer[k] = 0;
                }
                // The last nine bytes start at 0xFF. T1, T2, T3 and Pos then overwrite four of
                // them, so LEN-6 through LEN-2 stay 0xFF unless a template writes there. With a
                // length of 65, for example, this loop covers offsets 56 to 64, T1 to T3 land at
                // 56 to 58 and Pos at 64.
                for (byte k = (general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO - 9); k < general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO; k++)
                {
                    MyBuffer[k] = 0xFF;
                }

                // Bytes 0 to 2 carry the serial number and byte 3 the device type. Case 3 and
                // every matched sub-case of case 15 later overwrite byte 3 with a fixed value.
                MyBuffer[0] = InfoDispositivo.SN1;
                MyBuffer[1] = InfoDispositivo.SN2;
                MyBuffer[2] = InfoDispositivo.SN3;
                MyBuffer[3] = InfoDispositivo.TipoDispositivo;
                // terminali associati al dispositivo
                MyBuffer[(general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO - 9)] = InfoDispositivo.T1;
                MyBuffer[(general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO - 8)] = InfoDispositivo.T2;
                MyBuffer[(general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO - 7)] = InfoDispositivo.T3;
                // posizione all'interno del ricevitore
                MyBuffer[(general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO - 1)] = InfoDispositivo.Pos;
                // tipo di periferica via radio
                switch (bTipoPerif[0])
                {
                    // Each case writes fixed values from offset 3 or 4 upward. Every case except
                    // 12 also copies the firmware digits and Brand into 50 to 54 and clears 55.
                    // Because the switch runs after the tail was filled, any template write at an
                    // offset inside the last nine bytes replaces the 0xFF, terminal or position
                    // value already stored there.
                    case 2:
                        // sensore ISI
                        MyBuffer[4] = 50;
                        MyBuffer[5] = 1;
                        MyBuffer[6] = 0;
                        MyBuffer[7] = 30;
                        MyBuffer[8] = 64;
                        MyBuffer[9] = 64;
                        MyBuffer[10] = 14;
                        MyBuffer[11] = 1;
                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;
                        break;
                    // Unlike most cases, this template replaces the type byte at offset 3 with 19
                    // and fills every offset from 4 to 29, so the TipoDispositivo copied above
                    // does not survive in the record.
                    case 3:
                        // fumo
                        MyBuffer[3] = 19;
                        MyBuffer[4] = 65;
                        MyBuffer[5] = 50;
                        MyBuffer[6] = 255;
                        MyBuffer[7] = 0;
                        MyBuffer[8] = 0;
                        MyBuffer[9] = 1;
                        MyBuffer[10] = 0;

                        MyBuffer[11] = 1;
                        MyBuffer[12] = 1;
                        MyBuffer[13] = 0;
                        MyBuffer[14] = 1;
                        MyBuffer[15] = 20;
                        MyBuffer[16] = 30;
                        MyBuffer[17] = 1;
                        MyBuffer[18] = 16;
                        MyBuffer[19] = 56;
                        MyBuffer[20] = 91;
                        MyBuffer[21] = 9;
                        MyBuffer[22] = 85;

                        // Offsets 23 to 27 repeat the five values written at 18 to 22, and 28 and
                        // 29 are set to 255.
                        MyBuffer[23] = 16;
                        MyBuffer[24] = 56;
                        MyBuffer[25] = 91;
                        MyBuffer[26] = 9;
                        MyBuffer[27] = 85;
                        MyBuffer[28] = 255;
                        MyBuffer[29] = 255;

                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;
                        break;
                    // Besides the firmware block, this case stores NumeroOggetto and
                    // IndirizzoOggetto at 56 and 57 and fills 58 to 63 with 254. Cases 5, 6 and
                    // 14, and sub-cases 1, 2 and 4 of case 15, use the same layout with their own
                    // filler value: 252, 253, 251, 250, 251 and 249.
                    case 7:
                        // keyfob
                        MyBuffer[4] = 60;
                        MyBuffer[5] = 15;
                        MyBuffer[6] = 80;
                        MyBuffer[7] = 25;
                        MyBuffer[8] = 7;
                        MyBuffer[9] = 85;
                        MyBuffer[10] = 180;
                        MyBuffer[11] = 0;
                        MyBuffer[12] = 0;
                        MyBuffer[13] = 0;
                        MyBuffer[14] = 0;
                        MyBuffer[15] = 0;
                        MyBuffer[16] = 0;
                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;
                        MyBuffer[56] = InfoDispositivo.NumeroOggetto;
                        // If IndirizzoOggetto holds a value outside 0 to 255, Convert.ToByte
                        // throws OverflowException. The catch then turns this into a false result
                        // while the buffer is only half built.
                        MyBuffer[57] = Convert.ToByte(InfoDispositivo.IndirizzoOggetto);
                        MyBuffer[58] = 254;
                        MyBuffer[59] = 254;
                        MyBuffer[60] = 254;
                        MyBuffer[61] = 254;
                        MyBuffer[62] = 254;
                        MyBuffer[63] = 254;
                        break;
                    case 5:
                        // mitigatore
                        MyBuffer[4] = 50;
                        MyBuffer[5] = 15;
                        MyBuffer[6] = 6;
                        MyBuffer[7] = 85;
                        MyBuffer[8] = 180;
                        MyBuffer[9] = 0;
                        MyBuffer[10] = 0;
                        MyBuffer[11] = 0;
                        MyBuffer[12] = 0;
                        MyBuffer[13] = 0;
                        MyBuffer[14] = 0;
                        MyBuffer[15] = 0;
                        MyBuffer[16] = 0;
                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;
                        MyBuffer[56] = InfoDispositivo.NumeroOggetto;
                        MyBuffer[57] = Convert.ToByte(InfoDispositivo.IndirizzoOggetto);
                        MyBuffer[58] = 252;
                        MyBuffer[59] = 252;
                        MyBuffer[60] = 252;
                        MyBuffer[61] = 252;
                        MyBuffer[62] = 252;
                        MyBuffer[63] = 252;
                        break;
                    // This layout differs from the others: offset 5 carries the radio address and
                    // 13 carries IndirizzoProxi, and NumeroOggetto appears twice, at 11 and again
                    // at 56.
                    case 6:
                        // sirena
                        MyBuffer[4] = 50;
                        // indirizzo via radio del dispositivo
                        MyBuffer[5] = Convert.ToByte(InfoDispositivo.IndirizzoOggetto);
                        // tipo
                        MyBuffer[6] = 2;
                        MyBuffer[7] = 0;
                        // versione di firmware
                        MyBuffer[8] = 8;
                        // subversione di firmware
                        MyBuffer[9] = 25;
                        // numero gruppo
                        MyBuffer[10] = 1;
                        // numero oggetto
                        MyBuffer[11] = InfoDispositivo.NumeroOggetto;
                        // random number
                        System.Random random = new System.Random();
                        // Random.Next(0, 255) excludes its upper bound, so this byte is 0 to 254
                        // and always fits Convert.ToByte. Because it changes between calls, two
                        // records built for the same device differ here.
                        MyBuffer[12] = Convert.ToByte(random.Next(0, 255));
                        // indirizzo mif
                        MyBuffer[13] = InfoDispositivo.IndirizzoProxi;
                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;
                        MyBuffer[56] = InfoDispositivo.NumeroOggetto;
                        MyBuffer[57] = Convert.ToByte(InfoDispositivo.IndirizzoOggetto);
                        MyBuffer[58] = 253;
                        MyBuffer[59] = 253;
                        MyBuffer[60] = 253;
                        MyBuffer[61] = 253;
                        MyBuffer[62] = 253;
                        MyBuffer[63] = 253;
                        break;
                    case 8:
                        // input
                        MyBuffer[4] = 50;
                        MyBuffer[5] = 1;
                        MyBuffer[6] = 2;
                        MyBuffer[7] = 0;
                        MyBuffer[8] = 0;
                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;
                        break;
                    case 25:
                        // sensore ISISDT
                        MyBuffer[4] = 50;
                        MyBuffer[5] = 1;
                        MyBuffer[6] = 0;
                        MyBuffer[7] = 30;
                        MyBuffer[8] = 20;
                        MyBuffer[9] = 1;
                        MyBuffer[10] = 30;
                        MyBuffer[11] = 64;
                        MyBuffer[12] = 10;
                        MyBuffer[13] = 10;
                        MyBuffer[14] = 5;
                        MyBuffer[15] = 5;
                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;

                        break;

                    case 10:
                        // rivelatore di fumo "MASTER" 
                        MyBuffer[4] = 64;
                        MyBuffer[5] = 50;
                        MyBuffer[6] = 255;
                        MyBuffer[7] = 0;
                        MyBuffer[8] = 0;
                        MyBuffer[9] = 1;
                        MyBuffer[10] = 30;
                        MyBuffer[11] = 1;
                        MyBuffer[12] = 1;
                        MyBuffer[13] = 30;
                        MyBuffer[14] = 1;
                        MyBuffer[15] = 59;
                        MyBuffer[16] = 0;
                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;
                        break;

                    // The values at 4 to 15 match case 25 byte for byte. The two templates are
                    // separate code, so editing one does not change the other.
                    case 9:
                        // sensore volumetrico 10017007
                        MyBuffer[4] = 50;
                        MyBuffer[5] = 1;
                        MyBuffer[6] = 0;
                        MyBuffer[7] = 30;
                        MyBuffer[8] = 20;
                        MyBuffer[9] = 1;
                        MyBuffer[10] = 30;
                        MyBuffer[11] = 64;
                        MyBuffer[12] = 10;
                        MyBuffer[13] = 10;
                        MyBuffer[14] = 5;
                        MyBuffer[15] = 5;

                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;
                        break;
                    case 11:
                        // sensore volumetrico 10007006
                        MyBuffer[4] = 50;
                        MyBuffer[5] = 1;
                        MyBuffer[6] = 0;
                        MyBuffer[7] = 20;
                        MyBuffer[8] = 30;
                        MyBuffer[9] = 14;
                        MyBuffer[10] = 1;
                        MyBuffer[11] = 64;
                        MyBuffer[12] = 7;
                        MyBuffer[13] = 7;
                        MyBuffer[14] = 7;
                        MyBuffer[15] = 7;
                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;
                        break;
                    // This is the only case that writes zeros at 50 to 55 instead of the firmware
                    // digits and Brand. SalvaDispositivo_BufferDispositivi therefore evaluates
                    // firmware 0, 0, 0, 0 for this type.
                    case 12:
                        // NCHF014
                        MyBuffer[4] = 50;
                        MyBuffer[5] = 1;
                        MyBuffer[6] = 0;
                        MyBuffer[7] = 30;
                        MyBuffer[8] = 20;
                        MyBuffer[9] = 1;
                        MyBuffer[10] = 30;
                        MyBuffer[11] = 64;
                        MyBuffer[12] = 0;
                        MyBuffer[13] = 0;
                        MyBuffer[14] = 0;
                        MyBuffer[15] = 5;
                        MyBuffer[50] = 0;
                        MyBuffer[51] = 0;
                        MyBuffer[52] = 0;
                        MyBuffer[53] = 0;
                        MyBuffer[54] = 0;
                        MyBuffer[55] = 0;
                        break;
                    // Offsets 4 to 15 match case 12 except offset 12, which is 10 here and 0
                    // there. Unlike case 12, this case copies the real firmware block.
                    case 13:
                        // NCHF045
                        MyBuffer[4] = 50;
                        MyBuffer[5] = 1;
                        MyBuffer[6] = 0;
                        MyBuffer[7] = 30;
                        MyBuffer[8] = 20;
                        MyBuffer[9] = 1;
                        MyBuffer[10] = 30;
                        MyBuffer[11] = 64;
                        MyBuffer[12] = 10;
                        MyBuffer[13] = 0;
                        MyBuffer[14] = 0;
                        MyBuffer[15] = 5;
                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;
                        break;
                    case 14:
                        // rivelatore di fumo ISIM 
                        MyBuffer[4] = 64;
                        MyBuffer[5] = 50;
                        MyBuffer[6] = 3;
                        MyBuffer[7] = 0;
                        MyBuffer[8] = 0;
                        MyBuffer[9] = 0;
                        MyBuffer[10] = 0;
                        MyBuffer[11] = 0;
                        MyBuffer[12] = 0;
                        MyBuffer[13] = 0;
                        MyBuffer[14] = 0;
                        MyBuffer[15] = 0;
                        // leggo la relase del firmware
                        MyBuffer[50] = InfoDispositivo.FW_Decina;
                        MyBuffer[51] = InfoDispositivo.FW_Unita;
                        MyBuffer[52] = InfoDispositivo.FW_Decimo;
                        MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                        MyBuffer[54] = InfoDispositivo.Brand;
                        MyBuffer[55] = 0;
                        MyBuffer[56] = InfoDispositivo.NumeroOggetto;
                        MyBuffer[57] = Convert.ToByte(InfoDispositivo.IndirizzoOggetto);
                        MyBuffer[58] = 251;
                        MyBuffer[59] = 251;
                        MyBuffer[60] = 251;
                        MyBuffer[61] = 251;
                        MyBuffer[62] = 251;
                        MyBuffer[63] = 251;
                        break;
                    // Radio expansions are told apart by the second byte of bTipoPerif. Each
                    // matched sub-case writes 15 at offset 3 and its own sub-code at offset 4, so
                    // byte 4 equals bTipoPerif[1]. A sub-code other than 1 to 4 leaves only the
                    // common part and still returns true.
                    case 15:
                        // Espansioni via radio

                        switch (bTipoPerif[1])
                        {

                            // Offsets 16 to 23 are set to 255 and 24 to 42 to fixed values.
                            // Offsets 43 to 49 keep their zero start.
                            case 1:
                                // 16IO
                                MyBuffer[3] = 15;
                                MyBuffer[4] = 1;
                                MyBuffer[5] = 50;
                                MyBuffer[6] = 32;
                                MyBuffer[7] = 32;
                                MyBuffer[8] = 0;
                                MyBuffer[9] = 0;
                                MyBuffer[10] = 10;
                                MyBuffer[11] = 0;
                                MyBuffer[12] = 1;
                                MyBuffer[13] = 10;
                                MyBuffer[14] = 0;
                                MyBuffer[15] = 1;
                                MyBuffer[16] = 255;
                                MyBuffer[17] = 255;
                                MyBuffer[18] = 255;
                                MyBuffer[19] = 255;
                                MyBuffer[20] = 255;
                                MyBuffer[21] = 255;
                                MyBuffer[22] = 255;
                                MyBuffer[23] = 255;
                                MyBuffer[24] = 44;
                                MyBuffer[25] = 1;
                                MyBuffer[26] = 250;
                                MyBuffer[27] = 0;
                                MyBuffer[28] = 50;
                                MyBuffer[29] = 0;
                                MyBuffer[30] = 15;
                                MyBuffer[31] = 0;
                                MyBuffer[32] = 15;
                                MyBuffer[33] = 0;
                                MyBuffer[34] = 0;
                                MyBuffer[35] = 0;
                                MyBuffer[36] = 0;
                                MyBuffer[37] = 0;
                                MyBuffer[38] = 0;
                                MyBuffer[39] = 0;
                                MyBuffer[40] = 0;
                                MyBuffer[41] = 0;
                                MyBuffer[42] = 0;
                                // leggo la relase del firmware
                                MyBuffer[50] = InfoDispositivo.FW_Decina;
                                MyBuffer[51] = InfoDispositivo.FW_Unita;
                                MyBuffer[52] = InfoDispositivo.FW_Decimo;
                                MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                                MyBuffer[54] = InfoDispositivo.Brand;
                                MyBuffer[55] = 0;
                                MyBuffer[56] = InfoDispositivo.NumeroOggetto;
                                MyBuffer[57] = Convert.ToByte(InfoDispositivo.IndirizzoOggetto);
                                MyBuffer[58] = 250;
                                MyBuffer[59] = 250;
                                MyBuffer[60] = 250;
                                MyBuffer[61] = 250;
                                MyBuffer[62] = 250;
                                MyBuffer[63] = 250;
                                break;
                            case 2:
                                // terminale tastiera
                                MyBuffer[3] = 15;
                                MyBuffer[4] = 2;
                                MyBuffer[5] = 50;
                                MyBuffer[6] = 15;
                                MyBuffer[7] = 49;
                                MyBuffer[8] = 49;
                                MyBuffer[9] = 52;
                                MyBuffer[10] = 50;
                                MyBuffer[11] = 139;
                                MyBuffer[12] = 0;
                                MyBuffer[13] = 0;
                                MyBuffer[14] = 0;
                                MyBuffer[15] = 0;
                                MyBuffer[16] = 0;
                                MyBuffer[17] = 0;
                                MyBuffer[18] = 0;
                                MyBuffer[19] = 0;
                                MyBuffer[20] = 0;
                                MyBuffer[21] = 0;
                                MyBuffer[22] = 0;
                                MyBuffer[23] = 0;
                                MyBuffer[24] = 0;
                                MyBuffer[25] = 0;
                                MyBuffer[26] = 0;
                                MyBuffer[27] = 0;
                                MyBuffer[28] = 0;
                                MyBuffer[29] = 0;
                                MyBuffer[30] = 0;
                                MyBuffer[31] = 0;
                                MyBuffer[32] = 0;
                                MyBuffer[33] = 0;
                                MyBuffer[34] = 0;
                                MyBuffer[35] = 0;
                                MyBuffer[36] = 0;
                                MyBuffer[37] = 0;
                                MyBuffer[38] = 0;
                                MyBuffer[39] = 0;
                                MyBuffer[40] = 0;
                                MyBuffer[41] = 0;
                                MyBuffer[42] = 0;
                                MyBuffer[43] = 0;
                                MyBuffer[44] = 0;
                                MyBuffer[45] = 0;
                                MyBuffer[46] = 0;
                                MyBuffer[47] = 0;
                                MyBuffer[48] = 0;
                                MyBuffer[49] = 0;
                                // leggo la relase del firmware
                                MyBuffer[50] = InfoDispositivo.FW_Decina;
                                MyBuffer[51] = InfoDispositivo.FW_Unita;
                                MyBuffer[52] = InfoDispositivo.FW_Decimo;
                                MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                                MyBuffer[54] = InfoDispositivo.Brand;
                                MyBuffer[55] = 0;
                                MyBuffer[56] = InfoDispositivo.NumeroOggetto;
                                MyBuffer[57] = Convert.ToByte(InfoDispositivo.IndirizzoOggetto);
                                MyBuffer[58] = 251;
                                MyBuffer[59] = 251;
                                MyBuffer[60] = 251;
                                MyBuffer[61] = 251;
                                MyBuffer[62] = 251;
                                MyBuffer[63] = 251;
                                break;
                            case 3:
                                // NCHV015
                                MyBuffer[3] = 15;
                                // After the 15 and 3 at offsets 3 and 4, this sub-case repeats the
                                // first eight template values of case 10, shifted one offset
                                // later.
                                MyBuffer[4] = 3;
                                MyBuffer[5] = 64;
                                MyBuffer[6] = 50;
                                MyBuffer[7] = 255;
                                MyBuffer[8] = 0;
                                MyBuffer[9] = 0;
                                MyBuffer[10] = 1;
                                MyBuffer[11] = 30;
                                MyBuffer[12] = 1;
                                // leggo la relase del firmware
                                MyBuffer[50] = InfoDispositivo.FW_Decina;
                                MyBuffer[51] = InfoDispositivo.FW_Unita;
                                MyBuffer[52] = InfoDispositivo.FW_Decimo;
                                MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                                MyBuffer[54] = InfoDispositivo.Brand;
                                MyBuffer[55] = 0;
                                // This sub-case does not store NumeroOggetto or IndirizzoOggetto,
                                // so offsets 56 and 57 keep whatever the fill and tail steps left
                                // there, and 58 to 63 get 255.
                                MyBuffer[58] = 255;
                                MyBuffer[59] = 255;
                                MyBuffer[60] = 255;
                                MyBuffer[61] = 255;
                                MyBuffer[62] = 255;
                                MyBuffer[63] = 255;
                                break;
                            case 4:
                                // NCH015
                                MyBuffer[3] = 15;
                                // Only offsets 8 and 9 get 255 among 4 to 42. The rest of that
                                // range is 50, 2 or zero, and 58 to 63 use filler 249.
                                MyBuffer[4] = 4;
                                MyBuffer[5] = 50;
                                MyBuffer[6] = 2;
                                MyBuffer[7] = 0;
                                MyBuffer[8] = 255;
                                MyBuffer[9] = 255;
                                MyBuffer[10] = 0;
                                MyBuffer[11] = 0;
                                MyBuffer[12] = 0;
                                MyBuffer[13] = 0;
                                MyBuffer[14] = 0;
                                MyBuffer[15] = 0;
                                MyBuffer[16] = 0;
                                MyBuffer[17] = 0;
                                MyBuffer[18] = 0;
                                MyBuffer[19] = 0;
                                MyBuffer[20] = 0;
                                MyBuffer[21] = 0;
                                MyBuffer[22] = 0;
                                MyBuffer[23] = 0;
                                MyBuffer[24] = 0;
                                MyBuffer[25] = 0;
                                MyBuffer[26] = 0;
                                MyBuffer[27] = 0;
                                MyBuffer[28] = 0;
                                MyBuffer[29] = 0;
                                MyBuffer[30] = 0;
                                MyBuffer[31] = 0;
                                MyBuffer[32] = 0;
                                MyBuffer[33] = 0;
                                MyBuffer[34] = 0;
                                MyBuffer[35] = 0;
                                MyBuffer[36] = 0;
                                MyBuffer[37] = 0;
                                MyBuffer[38] = 0;
                                MyBuffer[39] = 0;
                                MyBuffer[40] = 0;
                                MyBuffer[41] = 0;
                                MyBuffer[42] = 0;
                                // leggo la relase del firmware
                                MyBuffer[50] = InfoDispositivo.FW_Decina;
                                MyBuffer[51] = InfoDispositivo.FW_Unita;
                                MyBuffer[52] = InfoDispositivo.FW_Decimo;
                                MyBuffer[53] = InfoDispositivo.FW_Centesimo;
                                MyBuffer[54] = InfoDispositivo.Brand;
                                MyBuffer[55] = 0;
                                MyBuffer[56] = InfoDispositivo.NumeroOggetto;
                                MyBuffer[57] = Convert.ToByte(InfoDispositivo.IndirizzoOggetto);
                                MyBuffer[58] = 249;
                                MyBuffer[59] = 249;
                                MyBuffer[60] = 249;
                                MyBuffer[61] = 249;
                                MyBuffer[62] = 249;
                                MyBuffer[63] = 249;

                                break;
                        }
                        break;
                }
            }
            catch
            {
                // Any exception ends up here and is reported only as false, with no message,
                // unlike SalvaDispositivo_BufferDispositivi. Causes include a short bTipoPerif, a
                // failed Convert.ToByte or an index past the buffer end.
                Result = false;
            }

            return Result;
        }

        /// <summary>
        /// Builds a 33-byte key record. It has the serial at 0 to 2, zero at 3, fixed values at 16
        /// to 19, Pos at 32 and zeros elsewhere. As in PreparaBuffer_BufferDispositivi, the
        /// reference is replaced on entry, and false comes only from an exception.
        /// </summary>
        public bool PreparaBuffer_BufferChiavi(ref byte[] MyBuffer, general.t_InfoDispositivo_Ricevitore InfoDispositivo)
        {
            bool Result = true;
            try
            {
                // gestione chiavi
                MyBuffer = new byte[33];
                for (byte k = 0; k <= 32 - 1; k++)
                {
                    MyBuffer[k] = 0;
                }
                // On success this 0xFF does not last, because Pos overwrites offset 32 below, so
                // the last byte of a returned key record is Pos.
                MyBuffer[32] = 0xFF;

                MyBuffer[0] = InfoDispositivo.SN1;
                MyBuffer[1] = InfoDispositivo.SN2;
                MyBuffer[2] = InfoDispositivo.SN3;
                MyBuffer[3] = 0;
                MyBuffer[16] = 5;
                MyBuffer[17] = 186;
                MyBuffer[18] = 0;
                MyBuffer[19] = 0;
                MyBuffer[32] = InfoDispositivo.Pos;
            }
            catch
            {
                Result = false;
            }
            return Result;
        }
        /// <summary>
        /// Scans the terminal table from 10 + IDRicevitore * 5 upward and returns the first index
        /// whose tipo_term is 4. For example, IDRicevitore 2 starts the scan at 20. The result is
        /// -1 when no entry from the start onward matches, including when the start lies past the
        /// table end. The parameter _ram hides the member of the same name used by
        /// SalvaDispositivo_BufferDispositivi, so the search reads the table passed in.
        /// </summary>
        public int DeterminaPrimoTerminaleLibero(general.Tag_RAM_Globale _ram, byte IDRicevitore)
        {
            int DeterminaPrimoTerminaleLibero = -1;
            try
            {
                for (int tel = 10 + IDRicevitore * 5; tel < _ram.Terminali.Length; tel++)
                {
                    // parto dal numero del primo terminale via radio
                    if (_ram.Terminali[tel].tipo_term == 4)
                    {
                        DeterminaPrimoTerminaleLibero = tel;
                        break;
                    }
                }
            }
            catch
            {
                // A match can never be 0, since the scan starts at index 10 or higher, so 0 marks
                // an exception such as a null table. Callers must tell it apart from -1.
                DeterminaPrimoTerminaleLibero = 0;
            }
            return DeterminaPrimoTerminaleLibero;
        }

        /// <summary>
        /// Returns the index of the first key whose bit is clear in the receiver's enrolment
        /// bitmap. When every key up to MAX_NUM_CHIAVI is in use, the result is MAX_NUM_CHIAVI,
        /// which is not a valid key index. There is no catch here, so a null list or a short
        /// list throws to the caller.
        /// </summary>
        public ushort DeterminaPrimaChiaveLibera(byte IndRicevitore)
        {
            byte[] chiaviPerRicevitore = null;
            ushort DeterminaPrimaChiaveLibera = Convert.ToUInt16(general.MAX_NUM_CHIAVI);
            ushort byteDaControllare = 0;
            byte bitDaControllare = 0;


            // leggo la lista delle chiavi prog per quel ricevitore
            KeyEnroll(2, IndRicevitore, 0, ref chiaviPerRicevitore);

            // Key t is bit t % 8 of list byte 126 + t / 8; for example, key 13 is bit 5 of byte
            // 127. The scan stops at the first clear bit, so the lowest free index wins. Bytes of
            // the list before 126 are not read here.
            for (ushort t = 0; t < general.MAX_NUM_CHIAVI; t++)
            {
                // trovo il byte da controllare
                byteDaControllare = Convert.ToUInt16(t / 8);
                // trovo il bit del byte da controllare
                bitDaControllare = Convert.ToByte(t % 8);

                // controllo se la chiave i-ma è libera
                if (!myLib.general.IsBitSet(chiaviPerRicevitore[126 + byteDaControllare], bitDaControllare))
                {
                    DeterminaPrimaChiaveLibera = t;
                    break;
                }
            }
            return DeterminaPrimaChiaveLibera;
        }

        // Scrive in un buffer tutte le informazioni del dispositivo configurate da PK
        public bool SalvaDispositivo_BufferDispositivi(byte[] BufferDispositivo, byte qualeRicevitore, byte qualeDispositivo)
        {
            // Scritto ends true only when write_d_d returns 0 and every mirror step after it
            // completes without throwing.
            bool Scritto = true;
            try
            {
                byte Result = 255;
                // Records are laid out per receiver and then per device. The start is
                // exf_wls_devices, plus MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 per receiver, plus
                // one record length per device. For receiver 1, device 2 that gives
                // exf_wls_devices + MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 + 2 *
                // LUNGHEZZA_MESSAGGIO_DISPOSITIVO. One receiver's records stay inside its span
                // only while qualeDispositivo times the record length stays below that constant.
                int Indirizzo = mappaRam.exf_wls_devices + mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 * qualeRicevitore + general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO * qualeDispositivo;

                if (qualeRicevitore == 0)
                {
                    // The buffer and the record length are passed together with the address, 0xFE,
                    // 0 and PortaSeriale. A return of 0 is treated as success, and any other value
                    // is a code handed to MessaggioErrore.
                    Result = write_d_d(BufferDispositivo, general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO, Indirizzo, general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO, 0xFE, 0, PortaSeriale);
                }
                else
                {
                    Result = write_d_d(BufferDispositivo, general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO, Indirizzo, general.LUNGHEZZA_MESSAGGIO_DISPOSITIVO, 0xFE, 0, PortaSeriale);
                }

                // The _ram mirror changes only after a successful write, so a failed write leaves
                // the previous mirror values in place.
                if (Result == 0)
                {
                    // se ho scritto nelle ram il messaggio, lo memorizzo nella ram del ricevitore per uso programmazione
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data1 = BufferDispositivo[0];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data2 = BufferDispositivo[1];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data3 = BufferDispositivo[2];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data4 = BufferDispositivo[3];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data5 = BufferDispositivo[4];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data6 = BufferDispositivo[5];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data7 = BufferDispositivo[6];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data8 = BufferDispositivo[7];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data9 = BufferDispositivo[8];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data10 = BufferDispositivo[9];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data11 = BufferDispositivo[10];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data12 = BufferDispositivo[11];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data13 = BufferDispositivo[12];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data14 = BufferDispositivo[13];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data15 = BufferDispositivo[14];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data16 = BufferDispositivo[15];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data17 = BufferDispositivo[16];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data18 = BufferDispositivo[17];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data19 = BufferDispositivo[18];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data20 = BufferDispositivo[19];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data21 = BufferDispositivo[20];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data22 = BufferDispositivo[21];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data23 = BufferDispositivo[22];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data24 = BufferDispositivo[23];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data25 = BufferDispositivo[24];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data26 = BufferDispositivo[25];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data27 = BufferDispositivo[26];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data28 = BufferDispositivo[27];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data29 = BufferDispositivo[28];
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data30 = BufferDispositivo[29];

                    // Reading offset 64 needs a buffer of at least 65 bytes. A shorter one throws
                    // here after write_d_d has already stored the record, leaving data1 to data30
                    // updated but the terminals and firmware not.
                    _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[qualeDispositivo].data65 = BufferDispositivo[64];
                    // memorizzo i terminali associati al dispositivo
                    _ram.Ricevitore_viaradio[qualeRicevitore].associazioni_terminali[qualeDispositivo].Terminale1 = BufferDispositivo[56];
                    _ram.Ricevitore_viaradio[qualeRicevitore].associazioni_terminali[qualeDispositivo].Terminale2 = BufferDispositivo[57];
                    _ram.Ricevitore_viaradio[qualeRicevitore].associazioni_terminali[qualeDispositivo].Terminale3 = BufferDispositivo[58];

                    // valuto la release del firmware
                    _ram.Ricevitore_viaradio[qualeRicevitore].release_firmware[qualeDispositivo] = ValutaIndicazioneFirmware(BufferDispositivo[50], BufferDispositivo[51], BufferDispositivo[52], BufferDispositivo[53]);

                    Scritto = true;
                }
                else
                {
                    MessaggioErrore(Result, 0);
                    Scritto = false;
                }
            }
            catch
            {
                // An exception reports the fixed code 1 through MessaggioErrore, while a failed
                // write reports the code write_d_d returned. Either way the method returns false.
                MessaggioErrore(1, 0);
                Scritto = false;
            }
            return Scritto;
        }


        #endregion // sensori


    }
}
