/*
 * Fills this form's device panels from the _ram snapshot. For each device family it finds numbered
 * PictureBox and Label pairs by name in that family's panel, titles each label with a CercaStringa
 * text plus the 1-based slot number, and picks an ImageList icon from the presence bit in
 * _ram.DevPresenti and, for most families, a wireless or type flag. Tag mostly mirrors the icon
 * index (0 when the presence bit is clear, 1 or 2 for the variants), and the reader click handler
 * parses it back. StructToForm_ALL paints all eight families at once, while StructToForm_ELEMENTO
 * hides every UT_PRJ tab and then shows and paints only the family its code names. OK calls
 * FormToStruct before closing with DialogResult.OK; cancel and Escape close without it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale6
{
    public partial class frmAggiungiDispositiviBus : Form
    {
        //---------------------------------------------------------
        //   METODI
        //---------------------------------------------------------

        //---------------------------------------------------------
        private void StructToForm_ALL()
        {
            // One PictureBox variable is reused for every slot of every family, and each loop
            // reassigns it before use. A slot is painted only when exactly one direct child of the
            // panel carries the "pb" name, so slots missing from the designer are skipped without
            // error.
            PictureBox p = null;

            //EXPANDER
            for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlEspansioni.Controls.Find("lblESP_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 105) + " " + (i + 1);
                    // Find is called with searchAllChildren false, so only direct children of the
                    // panel match. The matching "lbl" control must exist whenever the "pb" one
                    // does, because Find(...)[0] throws on an empty result and the cast throws if
                    // the control is not a Label.
                    p = (PictureBox)pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    // Both controls are made visible whatever the presence bit says, so an
                    // unrecognised slot still shows, with the icon at index 0. Below,
                    // IsBitSet_Array tests bit i of the Expander array rather than a single
                    // integer mask.
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, (int)Convert.ToByte(i)))
                    {
                        //SE NON  QUADRO
                        if (_ram.VettoreTipoEspansioni[i] != 59)
                        {
                            //setto icona
                            p.Image = img_Espansioni.Images[1];
                            // Tag stores the same number as the image index. The click handler
                            // below reads this back with int.Parse(p.Tag.ToString()), so Tag must
                            // stay a numeric value.
                            p.Tag = 1;
                        }
                        else //SERRATURA
                        {
                            //setto icona
                            p.Image = img_Espansioni.Images[2];
                            // Only an expander whose VettoreTipoEspansioni entry equals 59 reaches
                            // this branch. Every other value of a recognised expander gets icon
                            // and Tag 1.
                            p.Tag = 2;
                        }

                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Espansioni.Images[0];
                        // The presence bit for slot i is clear, so the type array is not consulted
                        // and the first icon is used.
                        p.Tag = 0;
                    }

                }
            }

            //TASTIERE
            for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlTastiere.Controls.Find("lblTAST_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 106) + " " + (i + 1);
                    // Keypads use a 32-bit presence mask. Convert.ToByte(i) throws
                    // OverflowException for i above 255, so the slot counts must stay within a
                    // byte.
                    p = (PictureBox)pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    // Once the presence bit is set, TastiereViaRadio[i].is_wireless picks between
                    // icon 2 (true) and icon 1 (false). TastiereViaRadio therefore needs at least
                    // MAX_NUM_TASTIERE entries.
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    {
                        //SE tastiera wireless
                        if (_ram.TastiereViaRadio[i].is_wireless == true)
                        {
                            //setto icona
                            p.Image = img_Tastiere.Images[2];
                            // Wireless keypad: image and Tag are both 2.
                            p.Tag = 2;
                        }
                        else
                        {
                            //setto icona
                            p.Image = img_Tastiere.Images[1];
                            // Recognised keypad whose is_wireless is false: image and Tag are both
                            // 1.
                            p.Tag = 1;
                        }
                        
                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Tastiere.Images[0];
                        // Keypad whose presence bit is clear: image and Tag are both 0.
                        p.Tag = 0;
                    }

                }
            }

            //Lettori di PROSSIMITA'
            for (int i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlLettori.Controls.Find("lblLETT_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 107) + " " + (i + 1);
                    // Readers are tested against a 64-bit presence mask, and _ram.proxi[i].tipo
                    // then decides between the detector icons and the reader icon.
                    p = (PictureBox)pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    // For a detector, the slot is only checked against Radiointerfaces when i is
                    // below MAX_NUM_PROXI_RICEVITORE. That keeps the byte index i / 8 inside the
                    // part of the array the code reads.
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)) == true)
                    {
                        //DETECTOR
                        if (_ram.proxi[i].tipo == (byte)Spedizione.Puzzle.Tipo_prox.detector)
                        {
                            //RICEVITORE 
                            if (i < general.MAX_NUM_PROXI_RICEVITORE)
                            {                                
                                //Se e' il ricevitore
                                if (myLib.general.IsBitSet(_ram.Radiointerfaces[Convert.ToByte(i) / 8], Convert.ToByte(Convert.ToByte(i) % 8)) == true) 
                                {                                                                        
                                    //setto icona
                                    p.Image = img_Lettori.Images[3];                                    
                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Lettori.Images[1];                                    
                                }                                
                            }
                            else
                            {
                                //setto icona
                                p.Image = img_Lettori.Images[1];
                            } 
                           // Every detector reaches this line with Tag 1, whether its image is 1
                           // or 3. For example, i = 10 reads bit 10 % 8 = 2 of Radiointerfaces[10
                           // / 8 = 1]; if that bit is set the image is 3 but the Tag is still 1,
                           // so Tag alone does not separate the two.
                           p.Tag = 1;
                        }
                        else  // LETTORE di Prossimita'
                        {
                            //setto icona
                            p.Image = img_Lettori.Images[2];
                            // Any tipo other than the detector value takes this branch, so image
                            // and Tag are both 2.
                            p.Tag = 2;
                        }

                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Lettori.Images[0];
                        // A reader whose presence bit is clear gets image and Tag 0 without its
                        // tipo being read.
                        p.Tag = 0;
                    }

                }
            }

            //TAPPARELLE
            for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlTapparelle.Controls.Find("lblTAPP_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 108) + " " + (i + 1);
                    // Shutters follow the keypad pattern with a 32-bit mask in
                    // DevPresenti.Tapparella. TapparelleViaRadio[i].is_wireless selects icon 2 or
                    // icon 1.
                    p = (PictureBox)pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    // The label is shown before the presence test, so it keeps its title even for
                    // an empty slot.
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella,Convert.ToByte(i)))
                    {
                        //SE tapparella wireless
                        if (_ram.TapparelleViaRadio[i].is_wireless == true)
                        {
                            //setto icona
                            p.Image = img_Tapparelle.Images[2];
                            // Wireless shutter: image and Tag are both 2.
                            p.Tag = 2;
                        }
                        else
                        {
                            //setto icona
                            p.Image = img_Tapparelle.Images[1];
                            // Recognised shutter whose is_wireless is false: image and Tag are
                            // both 1.
                            p.Tag = 1;
                        }
                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Tapparelle.Images[0];
                        // Shutter whose presence bit is clear: image and Tag are both 0.
                        p.Tag = 0;

                    }

                }
            }

            //TEMPERATURA
            for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlTemperatura.Controls.Find("lblSTERM_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 109) + " " + (i + 1);
                    // Temperature probes use a 16-bit mask. Unlike the TEM case of
                    // StructToForm_ELEMENTO, this pass adds no "(*)" marker and no bold font to
                    // the label.
                    p = (PictureBox)pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    // After the presence bit, SensoreTemperaturaViaRadio[i].is_wireless selects
                    // the icon at index 2 when true and index 1 when false.
                    l.Visible = true;
                    //Verifico se riconosciuto

                    if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)))
                    {
                        //SE sonda wireless
                        if (_ram.SensoreTemperaturaViaRadio[i].is_wireless == true)
                        {
                            //setto icona ROSSO = TX
                            p.Image = img_Temperatura.Images[2];
                            // Wireless probe: image and Tag are both 2.
                            p.Tag = 2;
                        }
                        //setto icona VERDE = SONDA
                        else
                        {
                            // Wired probe: image index 1.
                            p.Image = img_Temperatura.Images[1];
                            // The Tag matches the image index, as in every other family.
                            p.Tag = 1;
                        }
                    }
                    else
                    {   //setto icona
                        // Probe whose presence bit is clear: image index 0.
                        p.Image = img_Temperatura.Images[0];
                        // Tag 0 marks the unrecognised state that the click handler and any later
                        // reader of Tag can parse.
                        p.Tag = 0;

                    }

                }
            }

            //SIRENE
            for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlSirene.Controls.Find("lblSIRE_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 110) + " " + (i + 1);
                    // Sirens use a 16-bit mask in DevPresenti.Sirene and the wireless flag in
                    // SireneViaRadio[i], giving icons 0, 1 or 2.
                    p = (PictureBox)pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    // As in the other families, the slot's controls become visible before the
                    // presence test decides the icon.
                    l.Visible = true;
                    //Verifico se riconosciuto

                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                    {
                        //SE sirena wireless
                        if (_ram.SireneViaRadio[i].is_wireless == true)
                        {
                            //setto icona
                            p.Image = img_Sirene.Images[2];
                            // Wireless siren: image and Tag are both 2.
                            p.Tag = 2;
                        }
                        else
                        {
                            //setto icona
                            p.Image = img_Sirene.Images[1];
                            // Recognised siren whose is_wireless is false: image and Tag are both
                            // 1.
                            p.Tag = 1;
                        }

                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Sirene.Images[0];
                        // Siren whose presence bit is clear: image and Tag are both 0.
                        p.Tag = 0;
                    }

                }
            }

            //STAZIONI telefoniche
            for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlStazioni.Controls.Find("lblSTAZ_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 100) + " " + (i + 1);
                    // Stations take their title from string 30129 at index 100 rather than 30081.
                    // They have only two states, because no wireless or type flag is read.
                    p = (PictureBox)pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    // The 16-bit Stazioni mask alone decides between icon 1 and icon 0.
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, Convert.ToByte(i)))
                    {
                        //setto icona
                        p.Image = img_Stazioni.Images[1];
                        // Recognised station: image and Tag are both 1. Index 2 of img_Stazioni is
                        // never chosen here.
                        p.Tag = 1;

                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Stazioni.Images[0];
                        // Station whose presence bit is clear: image and Tag are both 0.
                        p.Tag = 0;
                    }

                }
            }

            //NEBBIOGENI
            for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlNebbiogeni.Controls.Find("lblNEBB_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 100) + " " + (i + 1);
                    // Fog generators take their title from string 30190 at index 100 and otherwise
                    // follow the three-state wireless pattern.
                    p = (PictureBox)pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    // The presence bit comes from the 16-bit Nebbiogeni mask, and
                    // NebbiogeniViaRadio[i].is_wireless then picks icon 2 or 1.
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(i)))
                    {
                        //se nebb wireless
                        if (_ram.NebbiogeniViaRadio[i].is_wireless == true)
                        {
                            //setto icona
                            p.Image = img_Nebbiogeni.Images[2];
                            // Wireless fog generator: image and Tag are both 2.
                            p.Tag = 2;
                        }
                        else //se nebb filare
                        {
                            //setto icona
                            p.Image = img_Nebbiogeni.Images[1];
                            // Recognised fog generator whose is_wireless is false: image and Tag
                            // are both 1.
                            p.Tag = 1;
                        }
                    }
                    else //se nebb non collegato
                    {
                        //setto icona
                        p.Image = img_Nebbiogeni.Images[0];
                        // Fog generator whose presence bit is clear: image and Tag are both 0.
                        // This is the last family painted by StructToForm_ALL.
                        p.Tag = 0;
                    }

                }
            }

        }

        //---------------------------------------------------------
        private void StructToForm_ELEMENTO(string ele)
        {
            // Paints only one family, named by ele. The PictureBox and Label are declared once
            // here and reused by whichever case runs.
            PictureBox p = null;
            // The label variable is shared by all cases, so each loop reassigns it before touching
            // it.
            Label l = null;

            //resetto icone
            if (UT_PRJ.Tabs.Exists("ESPA") == true)
            {
                // Every tab is hidden first so that, after the switch, at most one tab is visible.
                // Each hide is guarded by Exists, so a missing key is skipped here.
                UT_PRJ.Tabs["ESPA"].Visible = false;
            }
            // Same guarded hide for the keypad tab.
            if (UT_PRJ.Tabs.Exists("TAST") == true)
            {
                // Same guarded hide for the reader tab.
                UT_PRJ.Tabs["TAST"].Visible = false;
            }
            // Same guarded hide for the reader tab key "LETT".
            if (UT_PRJ.Tabs.Exists("LETT") == true)
            {
                // Hides the reader tab.
                UT_PRJ.Tabs["LETT"].Visible = false;
            }
            // Same guarded hide for the shutter tab key "STAP".
            if (UT_PRJ.Tabs.Exists("STAP") == true)
            {
                // Hides the shutter tab.
                UT_PRJ.Tabs["STAP"].Visible = false;
            }
            // Same guarded hide for the station tab key "STAZ".
            if (UT_PRJ.Tabs.Exists("STAZ") == true)
            {
                // Hides the station tab.
                UT_PRJ.Tabs["STAZ"].Visible = false;
            }
            // Same guarded hide for the temperature tab key "STEM".
            if (UT_PRJ.Tabs.Exists("STEM") == true)
            {
                // Hides the temperature tab.
                UT_PRJ.Tabs["STEM"].Visible = false;
            }
            // Same guarded hide for the siren tab key "SIRE".
            if (UT_PRJ.Tabs.Exists("SIRE") == true)
            {
                // Hides the siren tab.
                UT_PRJ.Tabs["SIRE"].Visible = false;
            }
            // Same guarded hide for the fog generator tab key "NEBB".
            if (UT_PRJ.Tabs.Exists("NEBB") == true)
            {
                // Hides the fog generator tab.
                UT_PRJ.Tabs["NEBB"].Visible = false;
            }

            // A null ele leaves every tab hidden and paints nothing.
            if (ele != null)
            {
                // The codes are compared case-sensitively and differ from the tab keys, for
                // example "TAP" shows "STAP" and "TEM" shows "STEM". Any unlisted code leaves all
                // tabs hidden. The cases index Tabs directly without Exists, so the chosen tab
                // must exist.
                switch (ele)
                {
                    // Expanders: same icon and Tag mapping as in StructToForm_ALL. Only this panel
                    // is refreshed, and the other panels keep whatever they showed before.
                    case "ESP":
                        // Shows the expander tab.
                        UT_PRJ.Tabs["ESPA"].Visible = true;
                        //EXPANDER
                        for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlEspansioni.Controls.Find("lblESP_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 105) + " " + (i + 1);
                                // The picture is looked up again by name after the label, so the
                                // "pb" and "lbl" controls for the slot must both be direct
                                // children of pnlEspansioni.
                                p = (PictureBox)pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                // Below, a set bit with a VettoreTipoEspansioni value other than
                                // 59 gives icon 1, a value of 59 gives icon 2, and a clear bit
                                // gives icon 0.
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, (int)Convert.ToByte(i)))
                                {
                                    //se non serratura
                                    if (_ram.VettoreTipoEspansioni[i] != 59)
                                    {
                                        //setto icona
                                        p.Image = img_Espansioni.Images[1];
                                        // Recognised expander whose type is not 59: Tag 1.
                                        p.Tag = 1;
                                    }
                                    else
                                    {
                                        //setto icona
                                        p.Image = img_Espansioni.Images[2];
                                        // Recognised expander whose type is 59: Tag 2.
                                        p.Tag = 2;
                                    }

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Espansioni.Images[0];
                                    // Expander whose presence bit is clear: Tag 0.
                                    p.Tag = 0;
                                }

                            }
                        }
                        // Leaves the switch after painting only the expander panel.
                        break;
                    // Shutters: same 32-bit mask and wireless test as in StructToForm_ALL.
                    case "TAP":
                        // Shows the shutter tab.
                        UT_PRJ.Tabs["STAP"].Visible = true;
                        //TAPPARELLE
                        for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlTapparelle.Controls.Find("lblTAPP_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 108) + " " + (i + 1);
                                // Picture for the shutter slot. A missing matching label would
                                // already have thrown on the line above.
                                p = (PictureBox)pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                // The slot is shown before the presence test.
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(i)))
                                {
                                    //SE tapparella wireless
                                    if (_ram.TapparelleViaRadio[i].is_wireless == true)
                                    {
                                        //setto icona
                                        p.Image = img_Tapparelle.Images[2];
                                        // Wireless shutter: Tag 2.
                                        p.Tag = 2;
                                    }
                                    else
                                    {
                                        //setto icona
                                        p.Image = img_Tapparelle.Images[1];
                                        // Recognised wired shutter: Tag 1.
                                        p.Tag = 1;
                                    }

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Tapparelle.Images[0];
                                    // Shutter whose presence bit is clear: Tag 0.
                                    p.Tag = 0;
                                }

                            }
                        }


                        // Ends the shutter case.
                        break;
                    // Keypads: same 32-bit mask and wireless test as in StructToForm_ALL.
                    case "TAS":
                        // Shows the keypad tab.
                        UT_PRJ.Tabs["TAST"].Visible = true;
                        //TASTIERE
                        for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlTastiere.Controls.Find("lblTAST_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 106) + " " + (i + 1);
                                // Picture for the keypad slot, found after its label.
                                p = (PictureBox)pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                // The slot is shown before the presence test.
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                                {
                                    //SE tastiera wireless
                                    if (_ram.TastiereViaRadio[i].is_wireless == true)
                                    {
                                        //setto icona
                                        p.Image = img_Tastiere.Images[2];
                                        // Wireless keypad: Tag 2.
                                        p.Tag = 2;
                                    }
                                    else
                                    {
                                        //setto icona
                                        p.Image = img_Tastiere.Images[1];
                                        // Recognised wired keypad: Tag 1.
                                        p.Tag = 1;
                                    }

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Tastiere.Images[0];
                                    // Keypad whose presence bit is clear: Tag 0.
                                    p.Tag = 0;
                                }

                            }
                        }
                        // Ends the keypad case.
                        break;
                    // Readers: the same detector, receiver and reader split as in
                    // StructToForm_ALL, with the receiver bit read only for slots below
                    // MAX_NUM_PROXI_RICEVITORE.
                    case "LET":
                        // Shows the reader tab.
                        UT_PRJ.Tabs["LETT"].Visible = true;
                        //Lettori di PROSSIMITA'
                        for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlLettori.Controls.Find("lblLETT_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 107) + " " + (i + 1);
                                // Picture for the reader slot, found after its label.
                                p = (PictureBox)pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                // The slot is shown before the presence test.
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)) == true)
                                {
                                    //DETECTOR
                                    if (_ram.proxi[i].tipo == (byte)Spedizione.Puzzle.Tipo_prox.detector)
                                    {
                                        //RICEVITORE 
                                        if (i < general.MAX_NUM_PROXI_RICEVITORE)
                                        {
                                            //Se e' il ricevitore
                                            if (myLib.general.IsBitSet(_ram.Radiointerfaces[Convert.ToByte(i) / 8], Convert.ToByte(Convert.ToByte(i) % 8)) == true)
                                            {
                                                //setto icona
                                                p.Image = img_Lettori.Images[3];
                                            }
                                            else
                                            {
                                                //setto icona
                                                p.Image = img_Lettori.Images[1];
                                            }
                                        }
                                        else
                                        {
                                            //setto icona
                                            p.Image = img_Lettori.Images[1];
                                        }
                                        // Detectors get Tag 1 whether the image ended up as 1 or
                                        // as the receiver icon 3.
                                        p.Tag = 1;
                                    }
                                    else  // LETTORE di Prossimita'
                                    {
                                        //setto icona
                                        p.Image = img_Lettori.Images[2];
                                        // Any non-detector tipo: image and Tag 2.
                                        p.Tag = 2;
                                    }

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Lettori.Images[0];
                                    // Reader whose presence bit is clear: image and Tag 0.
                                    p.Tag = 0;
                                }
                            }
                        }
                        // Ends the reader case.
                        break;

                    // This is the only case that differs from StructToForm_ALL: it also marks
                    // probes by reading prg_ntc.
                    case "TEM":
                        // Shows the temperature tab.
                        UT_PRJ.Tabs["STEM"].Visible = true;
                        //TEMPERATURA
                        for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlTemperatura.Controls.Find("lblSTERM_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 109) + " " + (i + 1) + " " +
                                        Convert.ToString(_ram.prg_ntc[i + general.MAX_NUM_TASTIERE_EVENTI] != 65535 ? "(*)" : "");
                                // prg_ntc is read at an offset of MAX_NUM_TASTIERE_EVENTI, so
                                // probe i = 0 reads prg_ntc[MAX_NUM_TASTIERE_EVENTI]. Any value
                                // other than 65535 adds " (*)" above and bolds the label here. A
                                // value of 65535 still leaves a trailing space after the slot
                                // number.
                                if (_ram.prg_ntc[i + general.MAX_NUM_TASTIERE_EVENTI] != 65535)
                                {
                                    // A new Font keeps the family and size and only changes the
                                    // style. No branch in this code sets the style back to
                                    // regular.
                                    l.Font = new Font(l.Font.FontFamily, l.Font.Size, FontStyle.Bold);
                                }
                                // The picture is fetched only after the label's text and font are
                                // settled.
                                p = (PictureBox)pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                // The slot is shown before the presence test.
                                l.Visible = true;
                                //Verifico se riconosciuto

                                if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)))
                                {
                                    //SE sonda wireless
                                    if (_ram.SensoreTemperaturaViaRadio[i].is_wireless == true)
                                    {
                                        //setto icona ROSSO = TX
                                        p.Image = img_Temperatura.Images[2];
                                        // Wireless probe: Tag 2.
                                        p.Tag = 2;
                                    }
                                    //setto icona VERDE = SONDA
                                    else
                                    {
                                        // Wired probe: image index 1.
                                        p.Image = img_Temperatura.Images[1];
                                        // Recognised wired probe: Tag 1.
                                        p.Tag = 1;
                                    }
                                }
                                else
                                {   //setto icona
                                    // Probe whose presence bit is clear: image index 0.
                                    p.Image = img_Temperatura.Images[0];
                                    // Tag 0 for the unrecognised probe.
                                    p.Tag = 0;

                                }

                            }
                        }
                        // Ends the temperature case.
                        break;
                    // Sirens: same 16-bit mask and wireless test as in StructToForm_ALL.
                    case "SIR":
                        // Shows the siren tab.
                        UT_PRJ.Tabs["SIRE"].Visible = true;
                        //SIRENE
                        for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlSirene.Controls.Find("lblSIRE_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 110) + " " + (i + 1);
                                // Picture for the siren slot, found after its label.
                                p = (PictureBox)pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                // The slot is shown before the presence test.
                                l.Visible = true;
                                //Verifico se riconosciuto

                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                                {
                                    //SE sirena wireless
                                    if (_ram.SireneViaRadio[i].is_wireless == true)
                                    {
                                        //setto icona
                                        p.Image = img_Sirene.Images[2];
                                        // Wireless siren: Tag 2.
                                        p.Tag = 2;
                                    }
                                    else
                                    {
                                        //setto icona
                                        p.Image = img_Sirene.Images[1];
                                        // Recognised wired siren: Tag 1.
                                        p.Tag = 1;
                                    }

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Sirene.Images[0];
                                    // Siren whose presence bit is clear: Tag 0.
                                    p.Tag = 0;
                                }

                            }
                        }
                        // Ends the siren case.
                        break;
                    // Stations: the code string matches the tab key "STAZ" exactly, unlike the
                    // other cases.
                    case "STAZ":
                        // Shows the station tab.
                        UT_PRJ.Tabs["STAZ"].Visible = true;
                        //STAZIONI telefoniche
                        for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlStazioni.Controls.Find("lblSTAZ_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 100) + " " + (i + 1);
                                // Picture for the station slot, found after its label.
                                p = (PictureBox)pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                // Only the presence bit is tested, giving icon 1 or 0.
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, Convert.ToByte(i)))
                                {
                                    //setto icona
                                    p.Image = img_Stazioni.Images[1];
                                    // Recognised station: Tag 1.
                                    p.Tag = 1;

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Stazioni.Images[0];
                                    // Station whose presence bit is clear: Tag 0.
                                    p.Tag = 0;
                                }

                            }
                        }
                        // Ends the station case.
                        break;
                    // Fog generators: same 16-bit mask and wireless test as in StructToForm_ALL.
                    case "NEB":
                        // Shows the fog generator tab.
                        UT_PRJ.Tabs["NEBB"].Visible = true;
                        //NEBBIOGENI
                        for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlNebbiogeni.Controls.Find("lblNEBB_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 100) + " " + (i + 1);
                                // Picture for the fog generator slot, found after its label.
                                p = (PictureBox)pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                // The slot is shown before the presence test.
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(i)))
                                {
                                    //se nebb wireless
                                    if (_ram.NebbiogeniViaRadio[i].is_wireless == true)
                                    {
                                        //setto icona
                                        p.Image = img_Nebbiogeni.Images[2];
                                        // Wireless fog generator: Tag 2.
                                        p.Tag = 2;
                                    }
                                    else //se nebb filare
                                    {
                                        //setto icona
                                        p.Image = img_Nebbiogeni.Images[1];
                                        // Recognised wired fog generator: Tag 1.
                                        p.Tag = 1;
                                    }
                                }
                                else //se nebb non collegato
                                {
                                    //setto icona
                                    p.Image = img_Nebbiogeni.Images[0];
                                    // Fog generator whose presence bit is clear: Tag 0.
                                    p.Tag = 0;
                                }

                            }
                        }
                        // Ends the last case. No default case exists, so an unknown code only
                        // leaves the tabs hidden.
                        break;
                }
            }
        }

        //---------------------------------------------------------    
        #region BOTTONI
        //---------------------------------------------------------
        private void btOk_Click(object sender, EventArgs e)
        {
            // The form's values are copied back before DialogResult is set, so the caller sees OK
            // only after FormToStruct has returned. If it throws, the dialog stays open.
            FormToStruct();
            // Setting OK lets a caller of ShowDialog tell this path apart from cancel or Escape.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            // Closes the dialog after the result is set.
            Close();
        }

        //---------------------------------------------------------
        private void bntAnnulla_Click(object sender, EventArgs e)
        {
            // FormToStruct is not called here, so edits made in the dialog are not copied back.
            Close();
        }
        #endregion
        //---------------------------------------------------------    
        #region EVENTI
        //---------------------------------------------------------
        /// <summary>
        /// Evento keypress su parte basa
        /// </summary>
        private void frmAggiungiDispositiviBus_KeyPress(object sender, KeyPressEventArgs e)
        {
            //*************************
            // SE PREMUTO TASTO ESC
            //*************************
            if (e.KeyChar == (int)Keys.Escape)
            {
                // KeyChar is compared with the Escape key code, 27. The form closes the same way
                // as with the cancel button, without FormToStruct.
                this.Close();
            }
            //*************************
        }
        #endregion
        //---------------------------------------------------------    
        #region BOTONI E MENU

        //GESTIONE CLICK BOTTONI LETTORI
        private void pbDEVICE_Proxi_0_Click(object sender, EventArgs e)
        {
            // Ignores sender and acts on the picture named by the _pbName field. The search is
            // recursive (true), unlike the StructToForm lookups, and nothing happens when no
            // control has that name.
            if (pnlLettori.Controls.Find(_pbName, true).Length != 0)
            {
                // The first match is cast to PictureBox, so the control named by _pbName must be
                // one.
                PictureBox p =
                    (PictureBox)pnlLettori.Controls.Find(_pbName, true)[0];
                // int.Parse still runs before the single default branch, so Tag must be non-null
                // and numeric. The StructToForm methods set it to 0, 1 or 2 for every picture they
                // paint.
                switch (int.Parse(p.Tag.ToString()))
                {
                    // Every Tag value lands here. A reader showing image 2 with Tag 2 ends up with
                    // image 1 and Tag 1, the same as a detector.
                    default:
                        // ginch holds the image index that is applied below.
                        int ginch = 0;
                        // Tag becomes 1 whatever it held before.
                        p.Tag = 1;
                        // The image index is set to 1 to match the Tag.
                        ginch = 1;
                        // The image is taken from the same img_Lettori list used by the
                        // StructToForm methods.
                        p.Image = img_Lettori.Images[ginch];
                        // Ends the only branch of the switch.
                        break;
                }
            }
        }

        #endregion
        //---------------------------------------------------------
    }
}
