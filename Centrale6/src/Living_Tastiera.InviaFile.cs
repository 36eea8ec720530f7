/*
 * Sends a byte array to a device and reads a named file back from it. Both directions use a
 * ClassComUSB port opened on gsPort and 512-byte frames. In each frame riempiBufferCMD fills the
 * header from a command code and a byte count, the payload starts at byte 12, and riempiBufferCRC
 * finishes the frame just before it is written. The two InviaFile overloads first ask
 * VerificaDimensioniFile for the size cap of the given Contesto. They then send a first frame with
 * the total length and the first 496 data bytes, then 500-byte continuation frames tagged 0xfffe
 * and a last frame tagged 0xfffd. LeggiFile_ME sends a 0x8503 request holding the file name,
 * learns the size from the reply, and pulls the data with the same 0xfffe/0xfffd framing, each
 * request naming a read offset. A reply must be accepted before the next frame is built, and a
 * rejected reply stops the transfer and makes the method return false.
 */
namespace Centrale6
{
    using myLib;
    using System;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Living_Tastiera : Form
    {
        /// <summary>
        /// Checks a data length against a cap chosen by Contesto and returns false, with a message
        /// in msg, when the length is over it. Contexts that no case lists fall through the switch
        /// and always pass with an empty msg. Examples are 21, 22, 0x1b, 0x1c, 0x38, 0x39, 0x40,
        /// 0x41 and any negative value. Each cap plus 4 is a multiple of 4096, e.g. 12284 + 4 =
        /// 12288 and 0xffc + 4 = 0x1000. That is the same four bytes InviaFile adds to the length
        /// when it counts what it sends.
        /// </summary>
        private bool VerificaDimensioniFile(int Contesto, int FileLen, ref string msg)
        {
            bool ris = true;
            // msg is a ref argument, so it is cleared first. A passing check then hands back an
            // empty string rather than whatever the caller left in it.
            msg = "";
            switch (Contesto)
            {
                // Contexts 0 to 7 share the 12284-byte cap. They differ only in the table string,
                // 143 to 150, appended to the common text 142.
                case 0:
                    // The test is strictly greater-than, so a length equal to the cap passes:
                    // 12284 bytes gives true and 12285 gives false.
                    if (FileLen > 12284)
                    {
                        ris = false;
                        // Every table-based failure message is built the same way: entry 142 of
                        // StringheGlobali (key 9815) as a common lead-in, followed by a
                        // context-specific entry.
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 143, true);
                    }
                    break;

                case 1:
                    if (FileLen > 12284)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 144, true);
                    }
                    break;

                case 2:
                    if (FileLen > 12284)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 145, true);
                    }
                    break;

                case 3:
                    if (FileLen > 12284)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 146, true);
                    }
                    break;

                case 4:
                    if (FileLen > 12284)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 147, true);
                    }
                    break;

                case 5:
                    if (FileLen > 12284)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 148, true);
                    }
                    break;

                case 6:
                    if (FileLen > 12284)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 149, true);
                    }
                    break;

                case 7:
                    if (FileLen > 12284)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 150, true);
                    }
                    break;

                // Context 8 alone allows 122876 bytes, ten times as large as contexts 0 to 7 once
                // the four extra bytes are counted (122880 against 12288).
                case 8:
                    if (FileLen > 122876)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 151, true);
                    }
                    break;

                // Contexts 9 through 0x11 share the smaller 8188-byte cap, with suffix strings 152
                // through 160.
                case 9:
                    if (FileLen > 8188)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 152, true);
                    }
                    break;

                case 10:
                    if (FileLen > 8188)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 153, true);
                    }
                    break;

                case 11:
                    if (FileLen > 8188)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 154, true);
                    }
                    break;

                case 12:
                    if (FileLen > 8188)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 155, true);
                    }
                    break;

                case 13:
                    if (FileLen > 8188)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 156, true);
                    }
                    break;

                case 14:
                    if (FileLen > 8188)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 157, true);
                    }
                    break;

                case 15:
                    if (FileLen > 8188)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 158, true);
                    }
                    break;

                case 0x10:
                    if (FileLen > 8188)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 159, true);
                    }
                    break;

                case 0x11:
                    if (FileLen > 8188)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 160, true);
                    }
                    break;

                // Contexts 0x12 and 0x19 share the 102396-byte cap, although they sit apart in the
                // switch and use different suffix strings (161 and 166).
                case 0x12:
                    if (FileLen > 102396)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 161, true);
                    }
                    break;

                // Context 0x13 allows 245756 bytes; 245756 + 4 = 245760, which is 60 × 4096.
                case 0x13:
                    if (FileLen > 245756)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 162, true);
                        break;
                    }
                    break;

                // Context 20 has a 327676-byte cap. Contexts 21 and 22 have no case, so they are
                // never rejected for size.
                case 20:
                    if (FileLen > 327676)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 163, true);
                    }
                    break;

                // Context 0x17 uses the smallest cap, 0xffc (4092) bytes. The same cap applies to
                // 0x1d through 0x37, 60 through 0x3f and 0x42 through 0x45.
                case 0x17:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 164, true);
                    }
                    break;

                // Context 0x18 allows 0x9ffc (40956) bytes.
                case 0x18:
                    if (FileLen > 0x9ffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 165, true);
                    }
                    break;

                case 0x19:
                    if (FileLen > 102396)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 166, true);
                    }
                    break;

                // Context 0x1a has the largest cap in the table, 491516 bytes. Contexts 0x1b and
                // 0x1c have no case.
                case 0x1a:
                    if (FileLen > 491516)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 167, true);
                    }
                    break;

                // From 0x1d through 0x37 every context uses the 0xffc cap and takes the next table
                // string in order, 168 up to 194. The suffix index is therefore the context value
                // plus 139: 0x1d is 29 and 29 + 139 = 168, while 0x37 is 55 and gives 194.
                case 0x1d:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 168, true);
                    }
                    break;

                case 30:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 169, true);
                    }
                    break;

                case 0x1f:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 170, true);
                    }
                    break;

                case 0x20:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 171, true);
                    }
                    break;

                case 0x21:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 172, true);
                    }
                    break;

                case 0x22:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 173, true);
                    }
                    break;

                case 0x23:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 174, true);
                    }
                    break;

                case 36:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 175, true);
                    }
                    break;

                case 0x25:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 176, true);
                    }
                    break;

                case 0x26:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 177, true);
                    }
                    break;

                case 0x27:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 178, true);
                    }
                    break;

                case 40:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 179, true);
                    }
                    break;

                case 0x29:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 180, true);
                    }
                    break;

                case 0x2a:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 181, true);
                    }
                    break;

                case 0x2b:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 182, true);
                    }
                    break;

                case 0x2c:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 183, true);
                    }
                    break;

                case 0x2d:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 184, true);
                    }
                    break;

                case 0x2e:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 185, true);
                    }
                    break;

                case 0x2f:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 186, true);
                    }
                    break;

                case 0x30:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 187, true);
                    }
                    break;

                case 0x31:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 188, true);
                    }
                    break;

                case 50:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 189, true);
                    }
                    break;

                case 0x33:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 190, true);
                    }
                    break;

                case 0x34:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 191, true);
                    }
                    break;

                case 0x35:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 192, true);
                    }
                    break;

                case 0x36:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 193, true);
                    }
                    break;

                case 0x37:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 194, true);
                    }
                    break;

                // Contexts 0x3a and 0x3b use the 0x3ffc (16380) cap and append a fixed literal
                // label instead of a second table entry. Contexts 0x38 and 0x39 have no case; 0x39
                // is the context InviaFile sends as a single frame.
                case 0x3a:
                    if (FileLen > 0x3ffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + " (Icon tast_lock)";
                    }
                    break;

                case 0x3b:
                    if (FileLen > 0x3ffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + " (Icon proxi_lock)";
                    }
                    break;

                // Contexts 60 to 0x3f and 0x42 to 0x45 go back to the 0xffc cap with fixed literal
                // labels. Contexts 0x40 and 0x41 have no case.
                case 60:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + " (Icon 25)";
                    }
                    break;

                case 0x3d:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + " (Icon 26)";
                    }
                    break;

                case 0x3e:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + " (Icon 27)";
                    }
                    break;

                case 0x3f:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + " (Icon 28)";
                    }
                    break;

                case 0x42:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + " (Icon 29)";
                    }
                    break;

                case 0x43:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + " (Icon 30)";
                    }
                    break;

                case 0x44:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + " (Icon 31)";
                    }
                    break;

                case 0x45:
                    if (FileLen > 0xffc)
                    {
                        ris = false;
                        msg = StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 142, true) + " (Icon 32)";
                    }
                    break;
            }
            // ris is still true for any context that no case matched or whose length was within
            // its cap.
            return ris;
        }

        /// <summary>
        /// Sends imgSelect to the device in 512-byte frames. It returns true only when every frame
        /// sent got a reply accepted by VerificaRisposta. bMessage controls the dialogs for a port
        /// that will not open, a rejected reply and an exception, but not the size-check dialog.
        /// BuffRes is passed to VerificaRisposta on each frame, so the caller gets whatever the
        /// last checked reply left in it.
        /// </summary>
        public bool InviaFile(int Contesto, byte[] imgSelect, ref ProgressBar progressBar1, bool bMessage, ref byte[] BuffRes)
        {
            bool res = false;
            bool bRes = false;
            ClassComUSB ser = null;
            try
            {
                // Works on a copy of the caller's array. A null imgSelect throws here and ends in
                // the catch with a false result.
                byte[] imgBuffer = new byte[imgSelect.Length];
                string msg = "";
                imgSelect.CopyTo(imgBuffer, 0);
                // The cap is checked against imgSelect.Length itself, before the four counted
                // bytes are added further down.
                if (this.VerificaDimensioniFile(Contesto, imgSelect.Length, ref msg))
                {
                    if (imgBuffer != null)
                    {
                        // A new port object is made for each call and opened on gsPort; the frame
                        // loop below runs only when Open reports success.
                        ser = new ClassComUSB("COM");
                        if (ser.Open(this.gsPort))
                        {
                            // The progress bar is optional, and every use of it is guarded against
                            // null.
                            if (progressBar1 != null)
                            {
                                progressBar1.Value = 0;
                                progressBar1.Visible = true;
                            }
                            // One frame is 0x200 = 512 bytes and data starts at offset 12, which
                            // leaves 500 payload bytes per frame (12 + 500 = 512).
                            byte[] WriteBuffer = new byte[0x200];
                            // Data shorter than 512 bytes sends no frame at all. bRes stays false,
                            // the port is closed and the method returns false without any dialog.
                            if (imgBuffer.Length >= 0x200)
                            {
                                // blk is the frame count, ceil((Length + 4) / 500), because the
                                // first frame spends 4 of its 500 payload bytes on the length
                                // field. For example, 1000 bytes gives 1004 / 500 = 2 remainder 4,
                                // so blk = 3. 996 bytes gives exactly 1000, so blk = 2.
                                int blk = 0;
                                // Context 0x39 always sends a single frame: the first 496 data
                                // bytes plus the length field, which still reports the full
                                // length.
                                if (Contesto == 0x39)
                                {
                                    blk = 1;
                                }
                                else if (((imgBuffer.Length + 4) % 500) == 0)
                                {
                                    blk = (imgBuffer.Length + 4) / 500;
                                }
                                else
                                {
                                    blk = ((imgBuffer.Length + 4) / 500) + 1;
                                }
                                // Maximum equals blk, so the bar fills with the last accepted
                                // frame.
                                if (progressBar1 != null)
                                {
                                    progressBar1.Maximum = blk;
                                }
                                // residui counts payload bytes still to send, length field
                                // included. It drops by 500 per frame and decides which
                                // continuation frame is the last.
                                UInt32 residui = (UInt32)(imgBuffer.Length + 4);
                                // srcOffset is the next unread index in imgBuffer: 496 after the
                                // first frame, then 500 more per frame.
                                UInt32 srcOffset = 0;
                                for (uint offset = 0; offset < blk; offset++)
                                {
                                    int usbCom;
                                    UInt32 numByte = 0;

                                    // Zeroing the whole frame each time means a short last frame
                                    // carries zeros after its data, not leftovers from the
                                    // previous frame.
                                    for (int i = 0; i < WriteBuffer.Length; i++)
                                        WriteBuffer[i] = 0;

                                    if (offset == 0)
                                    {
                                        // Only the first frame carries a context-specific command,
                                        // built by CodificaComando from Contesto and the cmbSkin
                                        // value plus one.
                                        usbCom = this.CodificaComando(Contesto, (Convert.ToInt32(cmbSkin.Value) + 1));
                                        // The first frame's header always declares 500 payload
                                        // bytes (length field plus 496 data bytes). numByte is
                                        // then reused to hold the length field.
                                        numByte = 500;
                                        this.riempiBufferCMD(ref WriteBuffer, usbCom, numByte);
                                        numByte = residui - 4;
                                        // The data length is stored little-endian in bytes 12 to
                                        // 15: 1000 bytes (0x3E8) gives E8 03 00 00.
                                        WriteBuffer[15] = (byte)(numByte >> 0x18);
                                        WriteBuffer[14] = (byte)(numByte >> 0x10);
                                        WriteBuffer[13] = (byte)(numByte >> 8);
                                        WriteBuffer[12] = (byte)numByte;
                                        // Fills bytes 16 to 511 with image bytes 0 to 495. The
                                        // 0x200 length check above guarantees at least 512 source
                                        // bytes for this copy.
                                        for (int cc = 0x10; cc < WriteBuffer.Length; cc++)
                                        {
                                            WriteBuffer[cc] = imgBuffer[cc - 0x10];
                                        }
                                        // After the first frame of a 1000-byte image, residui is
                                        // 1004 - 500 = 504 and srcOffset is 496.
                                        residui -= 500;
                                        srcOffset += 496;
                                    }
                                    else
                                    {
                                        // Continuation frames carry 0xfffe while more than 500
                                        // bytes remain and 0xfffd on the last one, whose byte
                                        // count is the remainder. With 1000 bytes, frame 1 sends
                                        // 500 bytes (residui 504) as 0xfffe and frame 2 sends the
                                        // last 4 (residui 4) as 0xfffd. When residui is exactly
                                        // 500, that frame is also the last and gets 0xfffd.
                                        if (residui > 500)
                                        {
                                            numByte = 500;
                                            usbCom = 0xfffe;
                                        }
                                        else
                                        {
                                            numByte = residui;
                                            usbCom = 0xfffd;
                                        }
                                        this.riempiBufferCMD(ref WriteBuffer, usbCom, numByte);
                                        // Copies numByte image bytes from srcOffset into bytes 12
                                        // onward. For the last frame of the 1000-byte example,
                                        // that is image bytes 996 to 999 into frame bytes 12 to
                                        // 15.
                                        for (int j = 12; j < (numByte + 12); j++)
                                        {
                                            WriteBuffer[j] = imgBuffer[srcOffset + (j - 12)];
                                        }
                                        // Both counters advance by a full 500 even on the last
                                        // frame; only blk ends the loop.
                                        residui -= 500;
                                        srcOffset += 500;
                                    }
                                    // The CRC step runs last, once header and payload are in
                                    // place, just before the frame is written.
                                    this.riempiBufferCRC(ref WriteBuffer);
                                    ser.Write(WriteBuffer);
                                    // Each frame waits for its reply before the next one is built,
                                    // and bRes from the latest reply becomes the result.
                                    bRes = this.VerificaRisposta(ser, Contesto, ref BuffRes);
                                    // A rejected reply stops the loop, so the remaining frames are
                                    // never sent and the method returns false.
                                    if (!bRes)
                                    {
                                        if (bMessage)
                                        {
                                            MessageBox.Show("Communication failure.");
                                        }
                                        break;
                                    }
                                    // The pause between frames runs only after an accepted reply,
                                    // including after the final frame.
                                    Thread.Sleep(this.Sleep_Blocchi);
                                    if (progressBar1 != null)
                                    {
                                        // Refresh repaints the bar at once, because the loop holds
                                        // the calling thread and sleeps between frames.
                                        progressBar1.Value++;
                                        progressBar1.Refresh();
                                    }
                                }
                                // The bar is hidden once the loop ends, whether all frames went
                                // through or one was rejected.
                                if (progressBar1 != null)
                                {
                                    progressBar1.Visible = false;
                                }
                            }
                            // Reached after the loop, or directly when the data was too short for
                            // any frame. Clearing ser keeps the catch from closing the port again.
                            ser.Close();
                            ser = null;
                            res = bRes;
                        }
                        else
                        {
                            // The port would not open. Table string 0x7f is shown only when
                            // bMessage is set, and the result is false.
                            if (bMessage)
                            {
                                MessageBox.Show(StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 0x7f, true));
                            }
                            res = false;
                        }
                    }
                    else
                    {
                        res = false;
                    }
                }
                else
                {
                    // A failed size check always shows msg, even when bMessage is false, and
                    // leaves res false.
                    MessageBox.Show(msg);
                }
            }
            catch (Exception exception)
            {
                // Any exception, such as a null imgSelect or an error from the port, ends here.
                // The dialog depends on bMessage and the result is false.
                if (bMessage)
                {
                    MessageBox.Show(exception.Message);
                }
                res = false;
                // ser is non-null only while a port object exists that the normal path has not yet
                // closed. In that case it is closed here and the bar hidden.
                if (ser != null)
                {
                    ser.Close();
                    ser = null;
                    if (progressBar1 != null)
                    {
                        progressBar1.Visible = false;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Same framing, checks and results as the ProgressBar overload, but it drives a
        /// ToolStripProgressBar. This bar is not explicitly refreshed after each step.
        /// </summary>
        public bool InviaFile(int Contesto, byte[] imgSelect, ref ToolStripProgressBar progressBar1, bool bMessage, ref byte[] BuffRes)
        {
            bool res = false;
            bool bRes = false;
            ClassComUSB ser = null;
            try
            {
                byte[] imgBuffer = new byte[imgSelect.Length];
                string msg = "";
                imgSelect.CopyTo(imgBuffer, 0);
                if (this.VerificaDimensioniFile(Contesto, imgSelect.Length, ref msg))
                {
                    if (imgBuffer != null)
                    {
                        ser = new ClassComUSB("COM");
                        if (ser.Open(this.gsPort))
                        {
                            if (progressBar1 != null)
                            {
                                progressBar1.Value = 0;
                                progressBar1.Visible = true;
                            }
                            byte[] WriteBuffer = new byte[0x200];
                            if (imgBuffer.Length >= 0x200)
                            {
                                int blk = 0;
                                // Frame count rule as in the other overload: 0x39 sends one frame,
                                // otherwise ceil((Length + 4) / 500).
                                if (Contesto == 0x39)
                                {
                                    blk = 1;
                                }
                                else if (((imgBuffer.Length + 4) % 500) == 0)
                                {
                                    blk = (imgBuffer.Length + 4) / 500;
                                }
                                else
                                {
                                    blk = ((imgBuffer.Length + 4) / 500) + 1;
                                }
                                if (progressBar1 != null)
                                {
                                    progressBar1.Maximum = blk;
                                }
                                UInt32 residui = (UInt32)(imgBuffer.Length + 4);
                                UInt32 srcOffset = 0;
                                for (uint offset = 0; offset < blk; offset++)
                                {
                                    int usbCom;
                                    UInt32 numByte = 0;
                                    for (int i = 0; i < WriteBuffer.Length; i++)
                                        WriteBuffer[i] = 0;

                                    if (offset == 0)
                                    {
                                        usbCom = this.CodificaComando(Contesto, (Convert.ToInt32(cmbSkin.Value) + 1));
                                        numByte = 500;
                                        this.riempiBufferCMD(ref WriteBuffer, usbCom, numByte);
                                        // The total data length goes little-endian into bytes 12
                                        // to 15, ahead of the first 496 data bytes copied from
                                        // offset 16.
                                        numByte = residui - 4;
                                        WriteBuffer[15] = (byte)(numByte >> 0x18);
                                        WriteBuffer[14] = (byte)(numByte >> 0x10);
                                        WriteBuffer[13] = (byte)(numByte >> 8);
                                        WriteBuffer[12] = (byte)numByte;
                                        for (int cc = 0x10; cc < WriteBuffer.Length; cc++)
                                        {
                                            WriteBuffer[cc] = imgBuffer[cc - 0x10];
                                        }
                                        residui -= 500;
                                        srcOffset += 496;
                                    }
                                    else
                                    {
                                        // More than 500 bytes left gives a 0xfffe frame of 500;
                                        // otherwise this is the last frame, tagged 0xfffd and
                                        // carrying the remainder.
                                        if (residui > 500)
                                        {
                                            numByte = 500;
                                            usbCom = 0xfffe;
                                        }
                                        else
                                        {
                                            numByte = residui;
                                            usbCom = 0xfffd;
                                        }
                                        this.riempiBufferCMD(ref WriteBuffer, usbCom, numByte);
                                        for (int j = 12; j < (numByte + 12); j++)
                                        {
                                            WriteBuffer[j] = imgBuffer[srcOffset + (j - 12)];
                                        }
                                        residui -= 500;
                                        srcOffset += 500;
                                    }
                                    this.riempiBufferCRC(ref WriteBuffer);
                                    ser.Write(WriteBuffer);
                                    bRes = this.VerificaRisposta(ser, Contesto, ref BuffRes);
                                    // A rejected reply stops the loop either way; the dialog
                                    // appears only when bMessage is set.
                                    if (!bRes)
                                    {
                                        if (!bMessage)
                                        {
                                            break;
                                        }
                                        MessageBox.Show("Communication failure.");
                                        break;
                                    }
                                    Thread.Sleep(this.Sleep_Blocchi);
                                    if (progressBar1 != null)
                                    {
                                        // Value rises by one per accepted frame, up to Maximum =
                                        // blk.
                                        progressBar1.Value++;
                                    }
                                }
                                if (progressBar1 != null)
                                {
                                    progressBar1.Visible = false;
                                }
                            }
                            ser.Close();
                            ser = null;
                            // The result is the outcome of the last reply checked, so it is false
                            // if the data was too short to send or any frame was rejected.
                            res = bRes;
                        }
                        else
                        {
                            if (bMessage)
                            {
                                MessageBox.Show(StringheFunct.CercaStringa(9815, this._DatiGlobali.StringheGlobali, 0x7f, true));
                            }
                            res = false;
                        }
                    }
                    else
                    {
                        res = false;
                    }
                }
                else
                {
                    // As in the other overload, a failed size check shows msg regardless of
                    // bMessage.
                    MessageBox.Show(msg);
                }
            }
            catch (Exception exception)
            {
                if (bMessage)
                {
                    MessageBox.Show(exception.Message);
                }
                res = false;
                // Closes the port if an exception came before the normal close, and hides the bar.
                if (ser != null)
                {
                    ser.Close();
                    ser = null;
                    if (progressBar1 != null)
                    {
                        progressBar1.Visible = false;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Reads the device file named NomeFile into BuffResFile. It returns true when the size
        /// request and every chunk request got accepted replies. It has no bMessage flag: rejected
        /// replies always show a dialog, while exceptions and a port that will not open return
        /// false without one.
        /// </summary>
        public bool LeggiFile_ME(string NomeFile, ref ToolStripProgressBar progressBar1, ref byte[] BuffResFile)
        {
            bool res = false;
            bool bRes = false;
            byte[] NOMEFILE = null;
            // The name is sent as ASCII, so any character outside ASCII becomes '?'.
            ASCIIEncoding encoding = new ASCIIEncoding();
            ClassComUSB ser = null;
            int outBuffSize = 0;
            int blk = 0;
            int rOffset = 0;
            uint numByte = 0;
            byte[] outBuffer = null;
            try
            {
                ser = new ClassComUSB("COM");
                // If Open fails, bRes stays false and control drops to the Close call below.
                if (ser.Open(this.gsPort))
                {
                    if (progressBar1 != null)
                    {
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;
                    }
                    byte[] WriteBuffer = new byte[0x200];
                    int usbCom = 0;
                    for (int i = 0; i < WriteBuffer.Length; i++)
                        WriteBuffer[i] = 0;

                    usbCom = 0;
                    // 0x8503 is the opening request. Its header declares 500 payload bytes
                    // whatever the length of the name.
                    usbCom = 0x8503;
                    numByte = 500;
                    this.riempiBufferCMD(ref WriteBuffer, usbCom, numByte);
                    NOMEFILE = encoding.GetBytes(NomeFile);
                    // Name bytes go from offset 12 onward. A name longer than 500 bytes runs past
                    // the 512-byte frame, throws, and the catch returns false.
                    for (int cc = 0; cc < NOMEFILE.Length; cc++)
                    {
                        WriteBuffer[12 + cc] = NOMEFILE[cc];
                    }
                    this.riempiBufferCRC(ref WriteBuffer);
                    ser.Write(WriteBuffer);
                    // Mode 0 of VerificaRispostaLetturaFile accepts the reply and supplies the
                    // file size in outBuffSize.
                    bRes = this.VerificaRispostaLetturaFile(ser, 0, ref outBuffer, ref outBuffSize);
                    if (bRes)
                    {
                        // BuffResFile is replaced by an array 0x130 bytes longer than the reported
                        // size, even when no data follows. With size 0 the method returns true and
                        // hands back 0x130 zero bytes.
                        BuffResFile = new byte[outBuffSize + 0x130];
                        // The blocks are fetched whenever the reported size is not zero.
                        if (outBuffSize > 0)
                        {
                            // Same block count as InviaFile, ceil((size + 4) / 500). A 1000-byte
                            // file gives blk = 3, requesting 500, 500 and 4 bytes at offsets 0,
                            // 500 and 1000.
                            if (((outBuffSize + 4) % 500) == 0)
                            {
                                blk = (outBuffSize + 4) / 500;
                            }
                            else
                            {
                                blk = ((outBuffSize + 4) / 500) + 1;
                            }
                            if (progressBar1 != null)
                            {
                                progressBar1.Maximum = blk;
                            }
                            // residui drops by 500 per request and picks the byte count and tag of
                            // the last one.
                            UInt32 residui = (UInt32)(outBuffSize + 4);
                            for (int offset = 0; offset < blk; offset++)
                            {
                                numByte = 0;
                                for (int j = 0; j < WriteBuffer.Length; j++)
                                    WriteBuffer[j] = 0;

                                // Intermediate requests are 0xfffe with 500 bytes; the last is
                                // 0xfffd with the remainder. These are the same tags InviaFile
                                // uses for its continuation frames.
                                if (residui > 500)
                                {
                                    numByte = 500;
                                    usbCom = 0xfffe;
                                }
                                else
                                {
                                    numByte = (uint)residui;
                                    usbCom = 0xfffd;
                                }
                                this.riempiBufferCMD(ref WriteBuffer, usbCom, numByte);
                                // The read offset goes big-endian into bytes 12 to 15, the reverse
                                // of InviaFile's length field: offset 1000 (0x3E8) becomes 00 00
                                // 03 E8.
                                WriteBuffer[12] = (byte)(rOffset >> 0x18);
                                WriteBuffer[13] = (byte)(rOffset >> 0x10);
                                WriteBuffer[14] = (byte)(rOffset >> 8);
                                WriteBuffer[15] = (byte)rOffset;

                                residui -= 500;
                                this.riempiBufferCRC(ref WriteBuffer);
                                ser.Write(WriteBuffer);
                                // Mode 1 of VerificaRispostaLetturaFile accepts the chunk reply
                                // and returns its data in outBuffer.
                                bRes = this.VerificaRispostaLetturaFile(ser, 1, ref outBuffer, ref outBuffSize);
                                // A rejected chunk always shows the dialog and stops the loop, and
                                // the false bRes becomes the result.
                                if (!bRes)
                                {
                                    MessageBox.Show("Communication failure.");
                                    break;
                                }
                                // Copies the whole returned outBuffer, not just numByte bytes,
                                // starting at rOffset. A chunk reaching past the end of
                                // BuffResFile throws, and the catch returns false.
                                for (int ii = 0; ii < outBuffer.Length; ii++)
                                {
                                    BuffResFile[ii + rOffset] = outBuffer[ii];
                                }
                                // rOffset advances by the requested count, so the next request and
                                // copy start where this chunk's requested bytes end.
                                rOffset = Convert.ToInt32((int)(rOffset + numByte));

                                // The pause runs after each accepted chunk, as in InviaFile.
                                Thread.Sleep(this.Sleep_Blocchi);
                                if (progressBar1 != null)
                                {
                                    progressBar1.Value++;
                                }
                            }
                            if (progressBar1 != null)
                            {
                                progressBar1.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        // The opening request was rejected, so nothing is fetched, BuffResFile is
                        // left as the caller passed it and the result is false.
                        MessageBox.Show("Communication failure.");
                    }
                }
                // Close runs whether or not Open succeeded.
                ser.Close();
                ser = null;
                // True only if the opening request and every chunk request were accepted.
                res = bRes;
            }
            catch (Exception)
            {
                // Exceptions, including an over-long name or a chunk running past BuffResFile,
                // return false with no dialog. The port is closed if still held and the bar is
                // hidden.
                res = false;
                if (ser != null)
                {
                    ser.Close();
                    ser = null;
                    if (progressBar1 != null)
                    {
                        progressBar1.Visible = false;
                    }
                }
            }
            return res;
        }
    }
}
