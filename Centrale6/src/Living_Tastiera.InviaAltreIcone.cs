/*
 * Uploads a fixed series of icon and bitmap files from the Icons folder under startPath to the
 * keyboard, one InviaFile call per file. It advances progressBar2 once per file and stops at the
 * first failed send, then closes the sequence with a zero-filled packet of pktLen bytes. The
 * toolbar handlers first call VerificaInfoTastiera. When InfoAlien.G_S is set and MyPers.Brand is
 * 1 or 2, they allow only the upload or skin send whose letter matches G_S; otherwise they show a
 * looked-up message. Other handlers clear the preview picture boxes, switch panels and reload
 * structure images on model or skin changes, copy the keyboard type into _ram before resizing the
 * maps control, remove a radio-enrolled keyboard through a Comm session, and start or stop a
 * sensor test driven by timer1.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_Tastiera : Form
    {
        /// <summary>
        /// Sends each file in a fixed order and returns false at the first failed send, hiding
        /// progressBar2 first. If a file read, the version parse or a transfer throws, the message
        /// is shown in a message box and the method also returns false. Every call passes
        /// progressBar1 by ref for per-file progress and the same bufferRisposta, so the per-file
        /// bar and the overall bar progressBar2 move together.
        /// </summary>
        private bool InviaAltreIcone()
        {
            try
            {
                // Each flag holds the result of one send and feeds the combined & at the end. The
                // numbers in the flag names do not follow the send order: bRit44 holds the sixth
                // send, between bRit6 and bRit9.
                bool bRit0 = false;
                bool bRit1 = false;
                bool bRit4 = false;        
                bool bRit5 = false;
                bool bRit6 = false;
                bool bRit9 = false;

                bool bRit13 = false;
                bool bRit14 = false;
                bool bRit15 = false;
                bool bRit16 = false;
                bool bRit19 = false;
                bool bRit20 = false;
                bool bRit21 = false;
                bool bRit22 = false;

                bool bRit24 = false;
                bool bRit25 = false;
                bool bRit26 = false;
                bool bRit27 = false;
                bool bRit28 = false;
                bool bRit29 = false;
                bool bRit30 = false;
                bool bRit31 = false;

                bool bRit32 = false;
                bool bRit33 = false;
                bool bRit34 = false;
                bool bRit35 = false;


                bool bRit44 = false;
                bool bRit45 = false;
                bool bRit46 = false;
                bool bRit49 = false;
                bool bRit50 = false;
                bool bRit51 = false;
                bool bRit52 = false;
                bool bRit53 = false;
                bool bRit54 = false;
                bool bRit55 = false;
                bool bRit56 = false;

                // Passed by ref to every InviaFile call in this method and not read here
                // afterwards.
                byte[] bufferRisposta = null;

                // Forces "." as the decimal separator so the Version prefix parses the same on any
                // culture. For example, "1.10" becomes 1.1 even where the current culture would
                // expect a comma.
                NumberFormatInfo nfi = new NumberFormatInfo();
                nfi.NumberDecimalSeparator = ".";


                // Maximum comes from this constant, and each successful send adds one to Value.
                // ProgressBar throws ArgumentOutOfRangeException if Value goes past Maximum, which
                // the catch below turns into a message and false. The number of Value++ steps must
                // therefore stay within this Maximum when files are added.
                progressBar2.Maximum = USBCOM_WRITE_GIF_INIM_SKIN_1;
                progressBar2.Value = 0;

                // Shown for the whole upload and hidden again before each early return and before
                // the closing empty packet.
                progressBar2.Visible = true;

               
                // Runs before any send. InfoAlien.Version, read further down, decides which
                // optional groups of files are sent.
                VerificaInfoTastiera();

                #region Animazioni



                // Reused for every file. ReadAllBytes throws if a file is absent, which ends the
                // whole upload through the catch.
                byte[] buffer;
                //caldaia.gif

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\caldaia.gif");

                // The first argument is the command constant the file is sent under. Each
                // file-to-constant pairing is fixed by its line here, so moving a ReadAllBytes
                // line without its InviaFile line changes which constant an image is sent with.
                // The fourth argument is true for every file send and false only for the closing
                // empty packet.
                bRit0 = InviaFile(USBCOM_WRITE_GIF_BUTTON_4_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                // The pause runs after every send, even a failed one, before the progress step and
                // the failure check.
                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                // On failure no later file is sent, and progressBar2 is hidden before returning
                // false.
                if (!bRit0)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //riscald.gif

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\riscald.gif");

                // Same read, send, pause, progress and check pattern as the first file, under a
                // different constant.
                bRit1 = InviaFile(USBCOM_WRITE_GIF_BUTTON_5_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);
                System.Threading.Thread.Sleep(Sleep_File);

                progressBar2.Value++;

                if (!bRit1)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //raffres.gif

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\raffres.gif");

                bRit4 = InviaFile(USBCOM_WRITE_GIF_BUTTON_6_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);
                System.Threading.Thread.Sleep(Sleep_File);

                progressBar2.Value++;

                if (!bRit4)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //01_rispondi.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\01_rispondi.bmp");

                // From here the constants no longer follow one family in file order: this bitmap
                // goes under a desktop constant and the following ones under GIF button constants.
                bRit5 = InviaFile(USBCOM_WRITE_DESKTOP_SKIN_1, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit5)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //02_teleassi.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\02_teleassi.bmp");

                bRit6 = InviaFile(USBCOM_WRITE_GIF_BUTTON_0_SKIN_1, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit6)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //03_antennag.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\03_antennag.bmp");

                // The result goes to bRit44, not to a flag numbered after bRit6. The final & still
                // includes it.
                bRit44 = InviaFile(USBCOM_WRITE_GIF_BUTTON_1_SKIN_1, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit44)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //04_chiavefa.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\04_chiavefa.bmp");

                bRit9 = InviaFile(USBCOM_WRITE_GIF_BUTTON_2_SKIN_1, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit9)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //05_lintelef.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\05_lintelef.bmp");

                bRit13 = InviaFile(USBCOM_WRITE_GIF_BUTTON_3_SKIN_1, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit13)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //06_sabcentr.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\06_sabcentr.bmp");

                bRit14 = InviaFile(USBCOM_WRITE_GIF_BUTTON_4_SKIN_1, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit14)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //07_sabperif.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\07_sabperif.bmp");

                bRit15 = InviaFile(USBCOM_WRITE_GIF_BUTTON_5_SKIN_1, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit15)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //08_scompper.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\08_scompper.bmp");

                bRit16 = InviaFile(USBCOM_WRITE_GIF_BUTTON_6_SKIN_1, buffer, ref progressBar1, true, ref bufferRisposta);
                System.Threading.Thread.Sleep(Sleep_File);

                progressBar2.Value++;

                if (!bRit16)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //09_ledmains.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\09_ledmains.bmp");

                bRit19 = InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_1, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit19)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //10_ledzones.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\10_ledzones.bmp");

                // Sent under USBCOM_WRITE_GIF_INIM_SKIN_1, the same constant used above as
                // progressBar2.Maximum.
                bRit20 = InviaFile(USBCOM_WRITE_GIF_INIM_SKIN_1, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit20)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //11_ledguast.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\11_ledguast.bmp");

                bRit21 = InviaFile(USBCOM_WRITE_GIF_SDCARD_SKIN_1, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit21)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //12_ledinser.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\12_ledinser.bmp");

                // The "_blnk" and later numbered files are sent under MAIN_BUTTON, DESKTOP and
                // GIF_BUTTON SKIN_2 constants, in the order listed here.
                bRit22 = InviaFile(USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit22)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //13_rispondi_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\13_rispondi_blnk.bmp");

                bRit24 = InviaFile(USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit24)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //14_teleassi_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\14_teleassi_blnk.bmp");

                bRit25 = InviaFile(USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit25)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //15_antennag_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\15_antennag_blnk.bmp");

                bRit26 = InviaFile(USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit26)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //16_chiavefa_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\16_chiavefa_blnk.bmp");

                bRit27 = InviaFile(USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit27)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //17_lintelef_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\17_lintelef_blnk.bmp");

                bRit28 = InviaFile(USBCOM_WRITE_MAIN_BUTTON_5_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit28)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //18_sabcentr_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\18_sabcentr_blnk.bmp");

                bRit29 = InviaFile(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit29)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //19_sabperif_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\19_sabperif_blnk.bmp");

                bRit30 = InviaFile(USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit30)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //20_scompper_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\20_scompper_blnk.bmp");

                // Sent under USBCOM_WRITE_DESKTOP_SKIN_2, between the MAIN_BUTTON_7 and
                // GIF_BUTTON_0 sends.
                bRit31 = InviaFile(USBCOM_WRITE_DESKTOP_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit31)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //21_ledmains_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\21_ledmains_blnk.bmp");

                bRit32 = InviaFile(USBCOM_WRITE_GIF_BUTTON_0_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit32)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //22_ledzones_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\22_ledzones_blnk.bmp");

                bRit33 = InviaFile(USBCOM_WRITE_GIF_BUTTON_1_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit33)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //23_ledguast_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\23_ledguast_blnk.bmp");

                bRit34 = InviaFile(USBCOM_WRITE_GIF_BUTTON_2_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                progressBar2.Value++;

                if (!bRit34)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //24_ledinser_blnk.bmp

                buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\24_ledinser_blnk.bmp");

                bRit35 = InviaFile(USBCOM_WRITE_GIF_BUTTON_3_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);

                System.Threading.Thread.Sleep(Sleep_File);
                
                // The last send that runs regardless of the keyboard version. Everything below
                // depends on InfoAlien.Version.
                progressBar2.Value++;

                if (!bRit35)
                {
                    progressBar2.Visible = false;
                    return false;
                }

                //tast_lock.gif

                if (InfoAlien.Version != "")
                {
                    // Only the first four characters are parsed. For example, "1.10a" gives "1.10"
                    // and 1.1, and "2.05" gives 2.05. A Version shorter than four characters makes
                    // Substring throw, which ends in the catch.
                    double dver = double.Parse(InfoAlien.Version.Substring(0, 4), nfi);

                    // "1.10" parses to the same double as the literal 1.1, so the comparison holds
                    // for that version and this group of five files is sent.
                    if (dver >= 1.1)
                    {
                        buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\tast_lock.gif");

                        // The lock and numbered bitmaps in this group go under the SDCARD and FONT
                        // constants, including the GREEK font constants, in this order.
                        bRit45 = InviaFile(USBCOM_WRITE_GIF_SDCARD_SKIN_2, buffer, ref progressBar1, true, ref bufferRisposta);
                        System.Threading.Thread.Sleep(Sleep_File);

                        progressBar2.Value++;

                        if (!bRit45)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }

                        //proxi_lock.gif

                        buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\proxi_lock.gif");

                        bRit46 = InviaFile(USBCOM_WRITE_FONT_1, buffer, ref progressBar1, true, ref bufferRisposta);

                        System.Threading.Thread.Sleep(Sleep_File);
                        progressBar2.Value++;

                        if (!bRit46)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }

                        //25_siaip_nexus.bmp

                        buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\25_siaip_nexus.bmp");
                        
                        bRit49 = InviaFile(USBCOM_WRITE_FONT_2, buffer, ref progressBar1, true, ref bufferRisposta);
                        System.Threading.Thread.Sleep(Sleep_File);

                        progressBar2.Value++;

                        if (!bRit49)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }

                        //26_sms_outgoing.bmp

                        buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\26_sms_outgoing.bmp");

                        bRit50 = InviaFile(USBCOM_WRITE_FONT_3, buffer, ref progressBar1, true, ref bufferRisposta);
                        System.Threading.Thread.Sleep(Sleep_File);

                        progressBar2.Value++;

                        if (!bRit50)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }

                        //27_chiamata_su_nexus.bmp

                        buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\27_chiamata_su_nexus.bmp");

                        bRit51 = InviaFile(USBCOM_WRITE_FONT_1_GREEK, buffer, ref progressBar1, true, ref bufferRisposta);
                        System.Threading.Thread.Sleep(Sleep_File);

                        progressBar2.Value++;

                        if (!bRit51)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }

                        //28_chiamata_su_lan.bmp

                        buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\28_chiamata_su_lan.bmp");

                        bRit52 = InviaFile(USBCOM_WRITE_FONT_2_GREEK, buffer, ref progressBar1, true, ref bufferRisposta);
                        System.Threading.Thread.Sleep(Sleep_File);

                        progressBar2.Value++;

                        if (!bRit52)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                    }

                    // This check is separate from the 1.1 check, so a version of 2.0 or above
                    // sends both groups: five files then four. A version from 1.1 up to below 2.0
                    // sends only the first group.
                    if (dver >= 2.0)
                    {
                        //macchina_foto.gif

                        buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\29_macchina_foto.gif");

                        // The animation GIFs in this group are sent under the CALDO, CLIMA_FREDDO,
                        // BMP_RISPONDIT and BMP_TELEASS constants.
                        bRit53 = InviaFile(USBCOM_WRITE_CALDO, buffer, ref progressBar1, true, ref bufferRisposta);
                        System.Threading.Thread.Sleep(Sleep_File);

                        progressBar2.Value++;

                        if (!bRit53)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }

                        //nota_musicale.gif

                        buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\30_nota_musicale.gif");

                        bRit54 = InviaFile(USBCOM_WRITE_CLIMA_FREDDO, buffer, ref progressBar1, true, ref bufferRisposta);
                        System.Threading.Thread.Sleep(Sleep_File);

                        progressBar2.Value++;

                        if (!bRit54)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }

                        // 31_selezionato.gif is sent before 32_annullato.gif, so bRit56 is set
                        // before bRit55.
                        buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\31_selezionato.gif");

                        bRit56 = InviaFile(USBCOM_WRITE_BMP_RISPONDIT, buffer, ref progressBar1, true, ref bufferRisposta);

                        System.Threading.Thread.Sleep(Sleep_File);
                        progressBar2.Value++;

                        if (!bRit56)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }

                        //32_annullato.gif

                        buffer = System.IO.File.ReadAllBytes(startPath + "\\Icons\\32_annullato.gif");

                        bRit55 = InviaFile(USBCOM_WRITE_BMP_TELEASS, buffer, ref progressBar1, true, ref bufferRisposta);

                        System.Threading.Thread.Sleep(Sleep_File);
                        
                        progressBar2.Value++;

                        if (!bRit55)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                    }
                }
                else
                {
                    // With no version known, the optional sends are skipped. Value is instead
                    // advanced in one step by USBCOM_WRITE_DESKTOP_SKIN_0, and the flags of the
                    // skipped sends are set true so they do not make the final & false.
                    progressBar2.Value = progressBar2.Value + USBCOM_WRITE_DESKTOP_SKIN_0;
                    bRit55 = true;
                    bRit56 = true;
                    bRit54 = true;
                    bRit53 = true;
                    bRit52 = true;
                    bRit51 = true;
                    bRit50 = true;
                    bRit49 = true;
                    bRit46 = true;
                    bRit45 = true;
                    
                }                

                // Hidden before the closing packet, which uses no overall progress step.
                progressBar2.Visible = false;

                //ADESSO E FONDAMENTALE INVIARE UN PACCHETTO "VUOTO"

                byte[] buffer1 = new byte[pktLen];

                // Sent with false as the fourth argument, unlike the file sends. Its result is not
                // stored and does not affect the return value.
                InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, buffer1, ref progressBar1, false, ref bufferRisposta);

                #endregion

                // Non-short-circuit & over every flag. Each flag was set either by a send above or
                // by the empty-Version branch.
                return bRit0 &
                    bRit1 &
                    bRit4 &
                    bRit5 &
                    bRit6 &
                    bRit44 &
                    bRit9 &
                    bRit13 &
                    bRit14 &
                    bRit15 &
                    bRit16 &
                    bRit19 &
                    bRit20 &
                    bRit21 &
                    bRit22 &
                    bRit24 &
                    bRit25 &
                    bRit26 &
                    bRit27 &
                    bRit28 &
                    bRit29 &
                    bRit30 &
                    bRit31 &
                    bRit32 &
                    bRit33 &  
                    bRit34 &
                    bRit35 &
                    bRit45 &
                    bRit46 &
                    bRit49 &
                    bRit50 &
                    bRit51 &
                    bRit52 &
                    bRit53 &
                    bRit54 &
                    bRit56 &
                    bRit55;
            }
            catch (Exception e)
            {
                // Covers exceptions from file reads, the version parse, progress updates and the
                // transfers. Only the message text is shown.
                MessageBox.Show(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Gate for the icon upload. With G_S empty, the upload always runs. With G_S set and Brand
        /// 1 or 2, it runs only when G_S is "G" in any case, for example "g"; any other letter
        /// shows the looked-up message instead. With G_S set and another Brand, nothing is sent.
        /// </summary>
        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            VerificaInfoTastiera();

            if (InfoAlien.G_S != "")
            {
                if (MyPers.Brand == 1 || MyPers.Brand == 2)
                {
                    if (InfoAlien.G_S.ToUpper() == "G")
                    {
                        InviaAltreIcone();
                    }
                    else
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                        return;
                    }
                }
            }
            else
            {
                InviaAltreIcone();
            }
        }

        /// <summary>
        /// Same gate as toolStripButton19_Click, requiring "G", but it sends the G skin through
        /// InviaSkin_G instead of the icon series.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            VerificaInfoTastiera();

            if (InfoAlien.G_S != "")
            {
                if (MyPers.Brand == 1 || MyPers.Brand == 2)
                {
                    if (InfoAlien.G_S.ToUpper() == "G")
                    {
                        InviaSkin_G();
                    }
                    else
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                        return;
                    }
                }
            }
            else
            {
                InviaSkin_G();
            }
        }

        /// <summary>
        /// Same gate but requires "S", then runs the same icon upload as the G button.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            VerificaInfoTastiera();

            if (InfoAlien.G_S != "")
            {
                if (MyPers.Brand == 1 || MyPers.Brand == 2)
                {
                    if (InfoAlien.G_S.ToUpper() == "S")
                    {
                        InviaAltreIcone();
                    }
                    else
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                        return;
                    }
                }
            }
            else
            {
                InviaAltreIcone();
            }
        }

        /// <summary>
        /// Same "S" gate. On both sending paths, FormToStructAlien runs before InviaSkin_S, so the
        /// skin is sent after the form has been copied into the structure.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            VerificaInfoTastiera();

            if (InfoAlien.G_S != "")
            {
                if (MyPers.Brand == 1 || MyPers.Brand == 2)
                {
                    if (InfoAlien.G_S.ToUpper() == "S")
                    {
                        FormToStructAlien();
                        InviaSkin_S();
                    }
                    else
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                        return;
                    }
                }
            }
            else
            {
                FormToStructAlien();
                InviaSkin_S();
            }
        }

        /// <summary>
        /// Resets the S preview. Every MonitorSezioni_S flag becomes false, and the background and
        /// eight button picture boxes lose their images.
        /// </summary>
        private void toolStripButton7_Click_1(object sender, EventArgs e)
        {
            //SVUOTA TUTTI I CAMPI DEL MONITOR S ALIEN

            for (int a = 0; a < MonitorSezioni_S.Length; a++)
            {
                MonitorSezioni_S[a] = false;
            }

            // Sends the background box to the back of the z-order, so the button boxes are drawn
            // above it.
            pbSfondo.SendToBack();

            pbSfondo.Image = null;
            pbB0.Image = null;
            pbB1.Image = null;
            pbB2.Image = null;
            pbB3.Image = null;
            pbB4.Image = null;
            pbB5.Image = null;
            pbB6.Image = null;
            pbB7.Image = null;

        }

        /// <summary>
        /// Same reset as the S preview, applied to MonitorSezioni_G and the "_G" picture boxes.
        /// </summary>
        private void toolStripButton12_Click_1(object sender, EventArgs e)
        {
            //SVUOTA TUTTI I CAMPI DEL MONITOR G ALIEN

            for (int a = 0; a < MonitorSezioni_G.Length; a++)
            {
                MonitorSezioni_G[a] = false;
            }

            // Keeps the G button boxes above the G background in the z-order.
            pbSfondo_G.SendToBack();

            pbSfondo_G.Image = null;
            pbB0_G.Image = null;
            pbB1_G.Image = null;
            pbB2_G.Image = null;
            pbB3_G.Image = null;
            pbB4_G.Image = null;
            pbB5_G.Image = null;
            pbB6_G.Image = null;
            pbB7_G.Image = null;
        }

        /// <summary>
        /// Handles any parameter combo whose name starts with the five characters "ucpar". It finds
        /// the matching authorization combo by swapping that prefix, then reloads it.
        /// </summary>
        private void ucpar_ValueChanged(object sender, EventArgs e)
        {
            UltraComboEditor ucpar = (UltraComboEditor)sender;

            // For example, "ucpar3" gives Substring(5) = "3", and the search looks for "ucaut3" in
            // all nested controls of the panel. If no control has that name, indexing [0] throws.
            UltraComboEditor ucaut = (UltraComboEditor)ultraExpandableGroupBoxPanel1.Controls.Find("ucaut" + ucpar.Name.Substring(5, ucpar.Name.Length - 5), true)[0];

            
            // The indexer set adds the sender's name or overwrites its existing entry, so repeated
            // changes keep a single true entry.
            DCampiModificati[ucpar.Name] = true;

            // The authorization list is built in firmware mode only when the keyboard type combo
            // holds 1.
            bool gest_firmware = Convert.ToInt32(ucTipoTastiera.Value) == 1;
            
            caricaComboAutorizzazioni(ref ucaut, 0, gest_firmware);
        }

        private void cbPorte_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString returns an empty string when no port is selected.
            gsPort = Convert.ToString(cbPorte.Value);
        }

        /// <summary>
        /// Index 0 shows pnlAlien_S and hides pnlAlien_G, and any other index does the reverse.
        /// </summary>
        private void cmbModello_ValueChanged(object sender, EventArgs e)
        {
            if (cmbModello.SelectedIndex == 0)
            {
                pnlAlien_G.Visible = false;
                pnlAlien_S.Visible = true;
            }
            else
            {
                pnlAlien_G.Visible = true;
                pnlAlien_S.Visible = false;
            }

            // The first argument is the skin combo value plus one, for example 0 gives 1. The
            // second argument is 1 for model index 0 and 2 for any other index, matching the panel
            // shown above.
            if (cmbModello.SelectedIndex == 0)
            {
                CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 1);
            }
            else
            {
                CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 2);
            }
        }

        /// <summary>
        /// Reloads the same structure images as a model change, without touching panel visibility.
        /// </summary>
        private void cmbSkin_ValueChanged(object sender, EventArgs e)
        {
            if (cmbModello.SelectedIndex == 0)
            {
                CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 1);
            }
            else
            {
                CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 2);
            }
        }

        /// <summary>
        /// Focuses tbDescr on every tab change. Only tab index 2, with the maps manager visible and
        /// a hosted control present, copies the form into _ram and resizes that control.
        /// </summary>
        private void tabAlien_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            tbDescr.Focus();

            if (tabAlien.ActiveTab.Index == 2)
            {
                if (isVisibleMapsMan)
                {
                    if (TabMappeAlien.Controls.Count > 0)
                    {
                        FormToStruct();

                        // Type value 0 stores TipoTastiera 0. Value 1 stores 3 for model index 0
                        // and 4 for index 1. Any other value leaves TipoTastiera as it was. The
                        // value is stored before the resize call.
                        switch (Convert.ToInt32(ucTipoTastiera.Value))
                        {
                            case 0:
                                _ram.tastiere[_TASTIERE[0]].TipoTastiera = 0;

                                break;

                            case 1:
                                if (cmbModello.SelectedIndex == 0)
                                {
                                    //Alien S
                                    _ram.tastiere[_TASTIERE[0]].TipoTastiera = 3;
                                    
                                } else if (cmbModello.SelectedIndex == 1)
                                {
                                    //Alien G
                                    _ram.tastiere[_TASTIERE[0]].TipoTastiera = 4;
                                }
                                break;
                        }

                        ((ucConfMaps_ALIEN)TabMappeAlien.Controls[0]).RidimensionaPannelloMonitor();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the enrolment dialog modally and refreshes the form from _ram after it closes.
        /// </summary>
        private void btnArruolaViaRadio_Click(object sender, EventArgs e)
        {
            frmArruolaViaradio_Tastiera myfrmArruolaViaradio = new frmArruolaViaradio_Tastiera(ref _ram, _DatiGlobali, _Cliente, _TASTIERE[0], _myMainForm);

            myfrmArruolaViaradio.ShowDialog();

            structToForm();
            // Both buttons start hidden. Only a radio keyboard with tipo 5 shows one of them:
            // remove if is_wireless, enrol otherwise. Any other tipo leaves both hidden.
            btnArruolaViaRadio.Visible = false;
            btnRimuoviViaRadio.Visible = false;

            if (_ram.TastiereViaRadio[_TASTIERE[0]].tipo == 5)
                if (_ram.TastiereViaRadio[_TASTIERE[0]].is_wireless)
                {
                    btnArruolaViaRadio.Visible = false;
                    btnRimuoviViaRadio.Visible = true;
                }
                else
                {
                    btnArruolaViaRadio.Visible = true;
                    btnRimuoviViaRadio.Visible = false;
                }
        }

        /// <summary>
        /// Runs only after a Yes answer. It removes the enrolled keyboard through a new Comm,
        /// clears its radio fields in _ram, resets the type combo to 0 and redraws the form.
        /// </summary>
        private void btnRimuoviViaRadio_Click(object sender, EventArgs e)
        {
            // Starts at 0xFF and is filled by ref in CancellaTastieraArruolata, then passed on to
            // LeggiRicevitore_DEVICES.
            byte outModello = 0xFF;

            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9859, _DatiGlobali.StringheGlobali, USBCOM_WRITE_GIF_SELEZIONATO, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    Comm myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

                    // If the firmware revision read fails, the connection is closed and nothing in
                    // _ram changes.
                    if (!myComm1.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                    {
                        Cursor.Current = Cursors.Default;
                        myComm1.ChiudiConnessione();
                        return;
                    }

                    // lettore is read here, before the success branch sets it to 0.
                    if (myComm1.CancellaTastieraArruolata(ref _ram, _TASTIERE[0], _ram.TastiereViaRadio[_TASTIERE[0]].lettore, ref outModello))
                    {
                        _ram.TastiereViaRadio[_TASTIERE[0]].is_wireless = false;
                        _ram.TastiereViaRadio[_TASTIERE[0]].lettore = 0;
                        _ram.TastiereViaRadio[_TASTIERE[0]].tipo = 0;

                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9450, _DatiGlobali.StringheGlobali, 0, true));

                        myComm1.ChiudiConnessione();

                        Cursor.Current = Cursors.Default;

                        // Setting the combo to 0 before structToForm makes the redraw show the
                        // keyboard as not wireless.
                        ucTipoTastiera.Value = 0;

                        structToForm();

                        myComm1.LeggiRicevitore_DEVICES(ref _ram, outModello);
                    }

                    myComm1.ChiudiConnessione();

                    Cursor.Current = Cursors.Default;
                }
                catch (Exception)
                {
                    // Any exception is dropped after the cursor is reset, so no message is shown.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Linear search over PrgMap. It returns the index of the first entry whose PrgArray[1]
        /// equals indiceTastiera and whose PrgArray[2] is 254, or 255 when none matches. For
        /// example, if entry 3 holds 2 and 254 in those slots and indiceTastiera is 2, the result
        /// is 3.
        /// </summary>
        private byte TrovaWhoDaTastiera(byte indiceTastiera)
        {
            byte ret = 255;

            for (byte g = 0; g < PrgMap.Length; g++)
            {
                if (PrgMap[g].PrgArray[1] == indiceTastiera)
                {
                    if (PrgMap[g].PrgArray[2] == 254)
                    {
                        ret = g;
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Checking starts a sensor test and unchecking stops it. myComm1 is a field, created on
        /// the first start and reused on later toggles.
        /// </summary>
        private void btnStart_CheckedChanged(object sender, EventArgs e)
        {
            byte result = 0;

            Cursor.Current = Cursors.WaitCursor;

            if (btnStart.Checked)
            {
                if (myComm1 == null)
                {
                    myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, myLib.general.TrovaFrmMain(_myMainForm));
                }

                // If the communication check fails, nothing else changes: the button stays checked
                // and only the cursor is reset.
                bool bRetChkCom = myComm1.VerificaComunicazione();

                if (bRetChkCom)
                {
                    // The WHO structure is loaded only until one load succeeds. After bFirstTime
                    // becomes true, result stays 0 and later starts skip the load.
                    if (!bFirstTime)
                    {
                        result = myComm1.CaricaStrutturaWHO(ref PrgMap, _ram.TastiereViaRadio[_TASTIERE[0]].lettore);

                        if (result == 0)
                        {
                            bFirstTime = true;
                        }
                    }

                    if (result == 0)
                    {
                        TrovaWhoDaTastiera(_TASTIERE[0]);

                        // The test runs on the keyboard's radio lettore for bSecondiTest, and
                        // timer1 is enabled only on this path.
                        myComm1.AbilitaModalitaTestSensore(_ram.TastiereViaRadio[_TASTIERE[0]].lettore, bSecondiTest, 255);

                        btnStart.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 110, true);

                        timer1.Enabled = true;
                    }
                    else
                    {
                        btnStart.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, USBCOM_WRITE_MAPPE_MAPS4ME, true);
                        // Setting Checked to false raises CheckedChanged again, which enters this
                        // handler's else branch and stops the timer a second time.
                        btnStart.Checked = false;
                                                                        
                        timer1.Stop();
                        timer1.Enabled = false;
                    }
                }
            }
            else
            {
                btnStart.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, USBCOM_WRITE_MAPPE_MAPS4ME, true);
                timer1.Stop();
                timer1.Enabled = false;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds a DataTable named "Valori" with USBCOM_WRITE_GIF_BUTTON_1_SKIN_2 double columns,
        /// named Dato0, Dato1 and onward. It adds one row per element of Data and uses no form
        /// state.
        /// </summary>
        private static DataTable getTable(object[] Data)
        {
            DataTable tbl = null;

            tbl = new DataTable("Valori");

            DataColumn col = null;

            for (var t = 0; t < USBCOM_WRITE_GIF_BUTTON_1_SKIN_2; t++)
            {
                col = new DataColumn("Dato" + t, typeof(double));
                tbl.Columns.Add(col);
            }


            for (var i = 0; i < Data.Length; i++)
            {
                DataRow row = tbl.NewRow();
                // Each element of Data must itself be an object[]; otherwise the cast throws. Its
                // values are converted to double per column, and ItemArray throws
                // ArgumentException if there are more values than columns.
                row.ItemArray = (object[])Data[i];
                tbl.Rows.Add(row);
            }

            return tbl;
        }
    }
}
