/*
 * Resets one image slot of the map object being edited, in response to a click on one of the
 * per-slot delete buttons. The handler takes the slot key from the clicked button's name, uses it
 * to find the matching text box and preview picture box, and picks the image root folder from
 * MyPers.Brand. It then branches first on the object's Type and then on the slot key. Each branch
 * either empties the slot's FileName, File and FileToExp fields and the two controls, or restores
 * a default GIF by reading it into both byte arrays and showing it in the preview. The object is
 * reached through the form fields _Tastiera and _index inside the shared _RamGlobale.tastiere
 * array, so both must point at the edited object before any delete button is clicked.
 */
using System;
using System.Windows.Forms;

namespace Centrale6
{
  public partial class frmPropertyObject_ALIEN : Form
    {
        /// <summary>
        /// The sender must be a Button whose name holds the slot key right after its first 'o', as
        /// in btnDelStato7. A sender of any other type makes the cast throw InvalidCastException.
        /// The method returns nothing: every effect is a write to the shared object array or to two
        /// controls on this form, and a slot key outside "1" to "10" matches no inner case and
        /// changes nothing.
        /// </summary>
        private void btnDelStato1_Click(object sender, EventArgs e)
        {
            // recupero la casella di testo da azzerare
            Button btn = (Button)sender;
            // The slot key is element 1 of btn.Name split on 'o'. For example, "btnDelStato10"
            // splits into "btnDelStat" and "10", so this looks up "txtImgStato10". Find with true
            // searches nested containers as well. Indexing [0] throws IndexOutOfRangeException
            // when no control has that name, and the cast throws when the control found is not a
            // TextBox.
            TextBox txtArgom = (TextBox)Controls.Find("txtImgStato" + btn.Name.Split('o')[1], true)[0];
            // The same key selects the preview box, for example "pbStato10". Both controls are
            // looked up before any data is written, so a missing control ends the click with the
            // object unchanged.
            PictureBox pic = (PictureBox)Controls.Find("pbStato" + btn.Name.Split('o')[1], true)[0];

            // Full path of the default GIF being restored. Only the restoring branches assign and
            // read it; the clearing branches never touch it.
            string fileImg = "";
            // Root folder for the default images. Only Brand 1 and Brand 2 assign it, so for any
            // other Brand it stays empty and the restore paths built below start directly with
            // their subfolder.
            string _Dir_Img = "";

            //cerco il percorso dove si trovano le immegini
            if (MyPers.Brand == 1)
                _Dir_Img = Application.StartupPath + @"\Alien\MapsObjects";
            else if (MyPers.Brand == 2)
                _Dir_Img = Application.StartupPath + @"\Progress\MapsObjects";


            // Reads the Type of the object at _index on keyboard entry _Tastiera, and this value
            // alone chooses which group of state slots the buttons map to. Convert.ToByte throws
            // OverflowException when the value does not fit 0 to 255, and that happens before any
            // slot is touched.
            byte type = Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type);
            // Types 1 to 5 and 7 to 13 each have a case. Type 6, and any value not listed, matches
            // nothing, so the click leaves the data and the controls as they were.
            switch (type)
            {

                //SE L'OGGETTO è GO TO MENU
                case 1:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch(btn.Name.Split('o')[1])
                    {
                        // Slots 1 to 9 of a type 1 object have no default picture. Each of them
                        // empties the slot and blanks both controls, leaving it as if no image had
                        // ever been chosen. Button 1 writes the GOTOMENU_MENU_DISINSERITO entry.
                        case "1":
                            // The array index comes from casting a Costanti.G_Enum_Stato member to
                            // int, not from the button number. Reordering that enum therefore
                            // moves which entry each button resets.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_DISINSERITO].FileName = "";
                            // File and FileToExp are separate fields, and both are nulled so that
                            // neither one keeps the old image bytes for this slot.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_DISINSERITO].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_DISINSERITO].FileToExp = null;
                            // The text box mirrors FileName, so it is emptied in step with it.
                            txtArgom.Text = "";
                            // The preview is blanked last. The form shows the cleared state only
                            // after all three fields of the slot have been reset.
                            pic.Image = null;
                            // Ends the inner slot switch only; the break after the inner switch is
                            // what leaves the type switch.
                            break;
                        // Button 2 resets GOTOMENU_MENU_PARZIALE with the same four-step clearing
                        // as button 1.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_PARZIALE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_PARZIALE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_PARZIALE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 3 targets GOTOMENU_MENU_INSERITO.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_INSERITO].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_INSERITO].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_INSERITO].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 4 targets GOTOMENU_MENU_MEMORIA.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_MEMORIA].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_MEMORIA].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_MEMORIA].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 5 targets GOTOMENU_MENU_ESCLUSO.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_ESCLUSO].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_ESCLUSO].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MENU_ESCLUSO].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 6 targets GOTOMENU_PARTITION, which is a different enum member
                        // from the PARTITION_ entries written by type 2 objects.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_PARTITION].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_PARTITION].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_PARTITION].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 7 targets GOTOMENU_ZONE.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_ZONE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_ZONE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_ZONE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 8 targets GOTOMENU_OUTPUT.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_OUTPUT].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_OUTPUT].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_OUTPUT].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 9 targets GOTOMENU_MAPPA, which is distinct from GOTO_MAPPA, the
                        // entry cleared by button 4 of a type 5 object.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MAPPA].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MAPPA].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_MAPPA].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 is the only type 1 slot with a built-in default. Instead of
                        // emptying the slot, it restores goto_menu_nostate.gif from the GOTO_MENU
                        // subfolder.
                        case "10":
                            // FileName keeps only the bare file name. The full path used for
                            // reading is held separately in fileImg.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_NOSTATE].FileName = "goto_menu_nostate.gif";
                            // The path is StartupPath plus the brand folder, then
                            // \GOTO_MENU\goto_menu_nostate.gif. The verbatim string keeps the
                            // backslashes literal.
                            fileImg = _Dir_Img + @"\GOTO_MENU\goto_menu_nostate.gif";

                            // ReadAllBytes throws when the file or folder is missing. FileName has
                            // already been set by then, so a failed read leaves the new name
                            // beside whatever bytes File held before.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            // A second ReadAllBytes call gives FileToExp its own array. File and
                            // FileToExp therefore never share one buffer, and changing one leaves
                            // the other intact.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTOMENU_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            // The text box shows the same bare name that was stored in FileName.
                            txtArgom.Text = "goto_menu_nostate.gif";
                            // The preview is decoded from a read-only FileStream on the same path,
                            // which is the third time the file is opened in this branch.
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            // The path in fileImg stays set after this break but is not used again
                            // before the method returns.
                            break;
                    }
                    // Leaves the type switch. C# forbids falling through from one non-empty case
                    // section into the next, so every section ends with a break.
                    break;
                //SE L'OGGETTO è PARTIZIONE
                case 2:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch (btn.Name.Split('o')[1])
                    {
                        // Type 2 objects restore a default GIF for slots 1 to 6 and slot 10, and
                        // clear slots 7 to 9. Button 1 loads part_away.gif into PARTITION_AWAY.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_AWAY].FileName = "part_away.gif";
                            // All type 2 defaults sit in the PARTITION subfolder under _Dir_Img.
                            fileImg = _Dir_Img + @"\PARTITION\part_away.gif";

                            // Reading into File before FileToExp means that if the second read
                            // fails, only File carries the new bytes.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_AWAY].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_AWAY].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            // The text box is updated only after both reads have succeeded, so a
                            // missing file leaves the old name on screen.
                            txtArgom.Text = "part_away.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 2 restores part_stay.gif for PARTITION_STAY.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_STAY].FileName = "part_stay.gif";
                            fileImg = _Dir_Img + @"\PARTITION\part_stay.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_STAY].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_STAY].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "part_stay.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 3 restores part_inst.gif for PARTITION_INST.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_INST].FileName = "part_inst.gif";
                            fileImg = _Dir_Img + @"\PARTITION\part_inst.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_INST].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_INST].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "part_inst.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 4 restores part_disarmed.gif for PARTITION_DISARMED.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_DISARMED].FileName = "part_disarmed.gif";
                            fileImg = _Dir_Img + @"\PARTITION\part_disarmed.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_DISARMED].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_DISARMED].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "part_disarmed.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 5 restores part_mem_all.gif for PARTITION_MEM_ALL.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_MEM_ALL].FileName = "part_mem_all.gif";
                            fileImg = _Dir_Img + @"\PARTITION\part_mem_all.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_MEM_ALL].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_MEM_ALL].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "part_mem_all.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "part_mem_all.gif";
                            fileImg = _Dir_Img + @"\PARTITION\part_mem_all.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "part_mem_all.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Slots 7 to 9 are the three PARTITION_RITARDO entries. They have no
                        // default, so they are emptied like the type 1 slots.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_RITARDO_USCITA].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_RITARDO_USCITA].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_RITARDO_USCITA].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 8 clears PARTITION_RITARDO_ENTRATA.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_RITARDO_ENTRATA].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_RITARDO_ENTRATA].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_RITARDO_ENTRATA].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 9 clears PARTITION_RITARDO_DINAMICO.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_RITARDO_DINAMICO].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_RITARDO_DINAMICO].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_RITARDO_DINAMICO].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 restores part_nostate.gif into PARTITION_NOSTATE.
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_NOSTATE].FileName = "part_nostate.gif";
                            fileImg = _Dir_Img + @"\PARTITION\part_nostate.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.PARTITION_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "part_nostate.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                    }
                    // Leaves the type switch after the partition branch.
                    break;
                //SE L'OGGETTO è ZONA
                case 3:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch (btn.Name.Split('o')[1])
                    {
                        // Type 3 objects restore a GIF from the ZONE subfolder for every slot
                        // except 9, which is cleared. Button 1 loads zone_tamper.gif into
                        // ZONE_MANOMESSA.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_MANOMESSA].FileName = "zone_tamper.gif";
                            fileImg = _Dir_Img + @"\ZONE\zone_tamper.gif";

                            // File receives the bytes first and FileToExp a separate copy next,
                            // the same order used in every restoring branch.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_MANOMESSA].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_MANOMESSA].FileToExp = System.IO.File.ReadAllBytes(fileImg);


                            txtArgom.Text = "zone_tamper.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 2 restores zone_stdby.gif for ZONE_STANDBY.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_STANDBY].FileName = "zone_stdby.gif";
                            fileImg = _Dir_Img + @"\ZONE\zone_stdby.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_STANDBY].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_STANDBY].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "zone_stdby.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 3 writes the member spelled ZONA_ALARM and restores
                        // zone_alarm.gif. Enum names in this group mix the ZONE_ and ZONA_
                        // prefixes, so each must be typed exactly as declared.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONA_ALARM].FileName = "zone_alarm.gif";
                            fileImg = _Dir_Img + @"\ZONE\zone_alarm.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONA_ALARM].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONA_ALARM].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "zone_alarm.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 4 loads zone_tamper.gif into ZONA_TAMPER.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONA_TAMPER].FileName = "zone_tamper.gif";
                            fileImg = _Dir_Img + @"\ZONE\zone_tamper.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONA_TAMPER].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONA_TAMPER].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "zone_tamper.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 5 loads zone_tamper.gif into ZONE_ALLARME_MEMORIA.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_ALLARME_MEMORIA].FileName = "zone_tamper.gif";
                            fileImg = _Dir_Img + @"\ZONE\zone_tamper.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_ALLARME_MEMORIA].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_ALLARME_MEMORIA].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "zone_tamper.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 6 loads zone_tamper.gif into ZONE_MANOMESSA_MEMORIA.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_MANOMESSA_MEMORIA].FileName = "zone_tamper.gif";
                            fileImg = _Dir_Img + @"\ZONE\zone_tamper.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_MANOMESSA_MEMORIA].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_MANOMESSA_MEMORIA].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "zone_tamper.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 7 restores zone_unbypass.gif for ZONE_PROGRAMMATA_DISATTIVA.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_PROGRAMMATA_DISATTIVA].FileName = "zone_unbypass.gif";
                            fileImg = _Dir_Img + @"\ZONE\zone_unbypass.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_PROGRAMMATA_DISATTIVA].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_PROGRAMMATA_DISATTIVA].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "zone_unbypass.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 8 restores zone_bypass.gif for ZONE_PROGRAMMATA_ATTIVA.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_PROGRAMMATA_ATTIVA].FileName = "zone_bypass.gif";
                            fileImg = _Dir_Img + @"\ZONE\zone_bypass.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_PROGRAMMATA_ATTIVA].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_PROGRAMMATA_ATTIVA].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "zone_bypass.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Slot 9 (ZONA_TAMPER_MEMORY) is the only type 3 slot without a default,
                        // so it is emptied and both controls are blanked.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONA_TAMPER_MEMORY].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONA_TAMPER_MEMORY].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONA_TAMPER_MEMORY].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 restores zone_nostate.gif into ZONE_NOSTATE.
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_NOSTATE].FileName = "zone_nostate.gif";
                            fileImg = _Dir_Img + @"\ZONE\zone_nostate.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.ZONE_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "zone_nostate.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                    }
                    // Leaves the type switch after the zone branch.
                    break;
                //SE L'OGGETTO è USCITA
                case 4:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch (btn.Name.Split('o')[1])
                    {
                        // Type 4 objects restore images from the OUTPUT subfolder only for slots
                        // 1, 2 and 10. Button 1 loads out_off.gif for USCITA_INATTIVA.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_INATTIVA].FileName = "out_off.gif";
                            fileImg = _Dir_Img + @"\OUTPUT\out_off.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_INATTIVA].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_INATTIVA].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "out_off.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 2 loads out_on.gif for USCITA_ATTIVA.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_ATTIVA].FileName = "out_on.gif";
                            fileImg = _Dir_Img + @"\OUTPUT\out_on.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_ATTIVA].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_ATTIVA].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "out_on.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Slots 3 to 9 of a type 4 object have no default and are emptied. Button
                        // 3 starts with USCITA_TEMPORIZZATA_OFF.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_TEMPORIZZATA_OFF].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_TEMPORIZZATA_OFF].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_TEMPORIZZATA_OFF].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 4 clears USCITA_TEMPORIZZATA_ON.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_TEMPORIZZATA_ON].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_TEMPORIZZATA_ON].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_TEMPORIZZATA_ON].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 5 clears USCITA_PULSANTE_OFF.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_PULSANTE_OFF].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_PULSANTE_OFF].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_PULSANTE_OFF].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 6 clears USCITA_PULSANTE_ON.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_PULSANTE_ON].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_PULSANTE_ON].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_PULSANTE_ON].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 7 clears USCITA_IMP_SEQ_OFF.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_IMP_SEQ_OFF].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_IMP_SEQ_OFF].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_IMP_SEQ_OFF].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 8 clears USCITA_IMP_SEQ_ON.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_IMP_SEQ_ON].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_IMP_SEQ_ON].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_IMP_SEQ_ON].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 9 clears USCITA_RESET_OFF.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_RESET_OFF].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_RESET_OFF].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_RESET_OFF].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 restores out_nostate.gif into USCITA_NOSTATE.
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_NOSTATE].FileName = "out_nostate.gif";
                            fileImg = _Dir_Img + @"\OUTPUT\out_nostate.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.USCITA_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "out_nostate.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                    }
                    // Leaves the type switch after the output branch.
                    break;
                //SE L'OGGETTO è GO TO MAPPA
                case 5:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch (btn.Name.Split('o')[1])
                    {
                        // Type 5 objects clear slots 1 to 9 and restore only slot 10. Button 1
                        // empties GOTO_MAPPA_HOME.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_HOME].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_HOME].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_HOME].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 2 clears GOTO_MAPPA_USCITE.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_USCITE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_USCITE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_USCITE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 3 clears GOTO_MAPPA_ALARM.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_ALARM].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_ALARM].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_ALARM].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 4 writes the member named GOTO_MAPPA itself.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 5 clears GOTO_MAPPA_FIRE.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_FIRE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_FIRE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_FIRE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 6 clears GOTO_MAPPA_PARTITION.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_PARTITION].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_PARTITION].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_PARTITION].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 7 clears GOTO_MAPPA_SCENARIO.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_SCENARIO].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_SCENARIO].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_SCENARIO].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 8 clears GOTO_MAPPA_ZONE.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_ZONE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_ZONE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_ZONE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 9 clears GOTO_MAPPA_USCITE_ATTIVE.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_USCITE_ATTIVE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_USCITE_ATTIVE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_USCITE_ATTIVE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 restores goto_map_nostate.gif from the GOTO_MAPPA subfolder into
                        // GOTO_MAPPA_NOSTATE.
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_NOSTATE].FileName = "goto_map_nostate.gif";
                            fileImg = _Dir_Img + @"\GOTO_MAPPA\goto_map_nostate.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.GOTO_MAPPA_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "goto_map_nostate.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                    }
                    // Leaves the type switch after the type 5 branch.
                    break;
                //SE L'OGGETTO è SCENARIO
                case 7:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch (btn.Name.Split('o')[1])
                    {
                        // Type 7 objects restore slots 1, 2 and 10 from the SCENARIO subfolder and
                        // clear slots 3 to 9. Button 1 loads scenario_off.gif for Scenario_OFF.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_OFF].FileName = "scenario_off.gif";
                            fileImg = _Dir_Img + @"\SCENARIO\scenario_off.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_OFF].File = System.IO.File.ReadAllBytes(fileImg);
                            // In this branch the text box changes between the two reads. If the
                            // second ReadAllBytes throws, File and the text box already show the
                            // new image while FileToExp still holds the old bytes.
                            txtArgom.Text = "scenario_off.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_OFF].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 2 restores scenario_on.gif for Scenario_ON, with the same read,
                        // text, read order as button 1.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_ON].FileName = "scenario_on.gif";
                            fileImg = _Dir_Img + @"\SCENARIO\scenario_on.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_ON].File = System.IO.File.ReadAllBytes(fileImg);
                            // As for button 1, the text is written before FileToExp is filled.
                            txtArgom.Text = "scenario_on.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_ON].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // From slot 3 onward there is no default, so each slot is emptied. Enum
                        // names here mix Scenario_ and SCENARIO_ spellings and are used exactly as
                        // declared.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_OFF_TIMED].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_OFF_TIMED].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_OFF_TIMED].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 4 clears Scenario_ON_TIMED.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_ON_TIMED].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_ON_TIMED].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_ON_TIMED].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 5 clears Scenario_OFF_PULSE.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_OFF_PULSE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_OFF_PULSE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_OFF_PULSE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 6 clears Scenario_ON_PULSE.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_ON_PULSE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_ON_PULSE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.Scenario_ON_PULSE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 7 clears SCENARIO_IMP_SEQ_OFF.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_IMP_SEQ_OFF].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_IMP_SEQ_OFF].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_IMP_SEQ_OFF].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 8 clears SCENARIO_IMP_SEQ_ON.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_IMP_SEQ_ON].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_IMP_SEQ_ON].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_IMP_SEQ_ON].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 9 clears SCENARIO_RESET_OFF.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_RESET_OFF].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_RESET_OFF].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_RESET_OFF].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 restores scenario_nostate.gif into SCENARIO_NOSTATE. Here both
                        // reads come before the text update, unlike buttons 1 and 2.
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_NOSTATE].FileName = "scenario_nostate.gif";
                            fileImg = _Dir_Img + @"\SCENARIO\scenario_nostate.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.SCENARIO_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "scenario_nostate.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                    }
                    // Leaves the type switch after the type 7 branch.
                    break;
                //SE L'OGGETTO è GUASTO
                case 8:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch (btn.Name.Split('o')[1])
                    {
                        // Type 8 objects restore slots 1, 2 and 10 from the FAULT subfolder and
                        // clear slots 3 to 9. Button 1 loads fault_off.gif for FAULT_OFF.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_OFF].FileName = "fault_off.gif";
                            fileImg = _Dir_Img + @"\FAULT\fault_off.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_OFF].File = System.IO.File.ReadAllBytes(fileImg);
                            // As in the type 7 branch, the text box is set before FileToExp is
                            // read. A failing second read therefore leaves the text and File
                            // updated but FileToExp unchanged.
                            txtArgom.Text = "fault_off.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_OFF].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 2 restores fault_on.gif for FAULT_ON.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_ON].FileName = "fault_on.gif";
                            fileImg = _Dir_Img + @"\FAULT\fault_on.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_ON].File = System.IO.File.ReadAllBytes(fileImg);
                            txtArgom.Text = "fault_on.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_ON].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Slots 3 to 9 have no default and are emptied, starting with
                        // FAULT_OFF_TIMED.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_OFF_TIMED].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_OFF_TIMED].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_OFF_TIMED].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 4 clears FAULT_ON_TIMED.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_ON_TIMED].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_ON_TIMED].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_ON_TIMED].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 5 clears FAULT_OFF_PULSE.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_OFF_PULSE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_OFF_PULSE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_OFF_PULSE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 6 clears FAULT_ON_PULSE.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_ON_PULSE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_ON_PULSE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_ON_PULSE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 7 clears FAULT_SEQ_OFF.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_SEQ_OFF].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_SEQ_OFF].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_SEQ_OFF].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 8 clears FAULT_SEQ_ON.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_SEQ_ON].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_SEQ_ON].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_SEQ_ON].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 9 clears FAULT_RESET_OFF.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_RESET_OFF].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_RESET_OFF].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_RESET_OFF].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 fills FAULT_NOSTATE with fault_off.gif from the FAULT subfolder.
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_NOSTATE].FileName = "fault_off.gif";
                            fileImg = _Dir_Img + @"\FAULT\fault_off.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.FAULT_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "fault_off.gif";

                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                    }
                    // Leaves the type switch after the type 8 branch.
                    break;
                //SE L'OGGETTO è CLIMATIZZAZIONE
                case 9:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch (btn.Name.Split('o')[1])
                    {
                        // Type 9 objects restore slots 1 to 5 and slot 10 from the CLIMA
                        // subfolder, and clear slots 6 to 9. Button 1 loads clima_off.gif for
                        // CLIMA_OFF.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_OFF].FileName = "clima_off.gif";
                            fileImg = _Dir_Img + @"\CLIMA\clima_off.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_OFF].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_OFF].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "clima_off.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 2 restores clima_man.gif for CLIMA_MANUALE.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_MANUALE].FileName = "clima_man.gif";
                            fileImg = _Dir_Img + @"\CLIMA\clima_man.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_MANUALE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_MANUALE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "clima_man.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 3 restores clima_daily.gif for CLIMA_TIMED_DAILY.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_TIMED_DAILY].FileName = "clima_daily.gif";
                            fileImg = _Dir_Img + @"\CLIMA\clima_daily.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_TIMED_DAILY].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_TIMED_DAILY].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "clima_daily.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 4 restores clima_weekly.gif for CLIMA_TIMED_WEEKLY.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_TIMED_WEEKLY].FileName = "clima_weekly.gif";
                            fileImg = _Dir_Img + @"\CLIMA\clima_weekly.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_TIMED_WEEKLY].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_TIMED_WEEKLY].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "clima_weekly.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Button 5 restores clima_freeze.gif for CLIMA_FREEZE.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_FREEZE].FileName = "clima_freeze.gif";
                            fileImg = _Dir_Img + @"\CLIMA\clima_freeze.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_FREEZE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_FREEZE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "clima_freeze.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // Slots 6 to 9 have no default image and are emptied, starting with
                        // CLIMA_FREEZE_MANUAL.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_FREEZE_MANUAL].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_FREEZE_MANUAL].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_FREEZE_MANUAL].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 7 clears CLIMA_FREEZE_TIMED.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_FREEZE_TIMED].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_FREEZE_TIMED].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_FREEZE_TIMED].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 8 clears CLIMA_VENTILA.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_VENTILA].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_VENTILA].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_VENTILA].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 9 clears CLIMA_HEATING.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_HEATING].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_HEATING].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_HEATING].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 restores clima_nostate.gif into CLIMA_NOSTATE.
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_NOSTATE].FileName = "clima_nostate.gif";
                            fileImg = _Dir_Img + @"\CLIMA\clima_nostate.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.CLIMA_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "clima_nostate.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                    }
                    // Leaves the type switch after the type 9 branch.
                    break;
                //SE L'OGGETTO è RESET AREE
                case 10:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch (btn.Name.Split('o')[1])
                    {
                        // Type 10 objects clear slots 1 to 9 and give only slot 10 a default.
                        // Button 1 empties RESET_AREE_PARZIALE.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_PARZIALE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_PARZIALE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_PARZIALE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 2 clears RESET_AREE_TOTALE.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_TOTALE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_TOTALE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_TOTALE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 3 clears RESET_AREE_MEMORIA_PARZ.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_MEMORIA_PARZ].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_MEMORIA_PARZ].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_MEMORIA_PARZ].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 4 clears RESET_AREE_MEMORIA_TOT.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_MEMORIA_TOT].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_MEMORIA_TOT].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_MEMORIA_TOT].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 5 clears the member spelled RESET_AREE_ANOMLIE_PARZ, which must
                        // be written exactly that way to compile.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_ANOMLIE_PARZ].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_ANOMLIE_PARZ].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_ANOMLIE_PARZ].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 6 clears RESET_AREE_ANOMLIE_TOT.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_ANOMLIE_TOT].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_ANOMLIE_TOT].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_ANOMLIE_TOT].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 7 clears RESET_AREE_RINTRACCIATE_PARZ.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_RINTRACCIATE_PARZ].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_RINTRACCIATE_PARZ].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_RINTRACCIATE_PARZ].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 8 clears RESET_AREE_RINTRACCIATE_TOT.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_RINTRACCIATE_TOT].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_RINTRACCIATE_TOT].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_RINTRACCIATE_TOT].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 9 clears RESET_AREE_IN_CODA.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_IN_CODA].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_IN_CODA].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_IN_CODA].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 restores reset_aree_nostate.gif. Its folder is RESET_PARTITION,
                        // not a name built from the enum prefix, so the path and the enum member
                        // must be changed separately.
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_NOSTATE].FileName = "reset_aree_nostate.gif";
                            fileImg = _Dir_Img + @"\RESET_PARTITION\reset_aree_nostate.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.RESET_AREE_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "reset_aree_nostate.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                    }
                    // Leaves the type switch after the type 10 branch.
                    break;
                //SE L'OGGETTO è STOP CHIAMATA
                case 11:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch (btn.Name.Split('o')[1])
                    {
                        // Type 11 objects clear slots 1 to 9 and restore only slot 10. Button 1
                        // empties DELETE_CALL_ON.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_ON].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_ON].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_ON].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 2 clears DELETE_CALL_OFF.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_OFF].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_OFF].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_OFF].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 3 clears DELETE_CALL_GOODBYE_WAITING.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_GOODBYE_WAITING].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_GOODBYE_WAITING].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_GOODBYE_WAITING].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 4 clears DELETE_CALL_RETRY_WAITING.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_RETRY_WAITING].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_RETRY_WAITING].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_RETRY_WAITING].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 5 clears DELETE_CALL_REMOTE.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_REMOTE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_REMOTE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_REMOTE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 6 clears DELETE_CALL_DISABLED.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_DISABLED].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_DISABLED].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_DISABLED].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 7 clears DELETE_CALL_NOT_ACTIVE.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_NOT_ACTIVE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_NOT_ACTIVE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_NOT_ACTIVE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 8 clears DELETE_CALL_BURGLAR.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_BURGLAR].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_BURGLAR].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_BURGLAR].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 9 clears DELETE_CALL_VOCAL.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_VOCAL].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_VOCAL].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_VOCAL].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 restores delete_call_nostate.gif from the DELETE_CALL subfolder
                        // into DELETE_CALL_NOSTATE.
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_NOSTATE].FileName = "delete_call_nostate.gif";
                            fileImg = _Dir_Img + @"\DELETE_CALL\delete_call_nostate.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.DELETE_CALL_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "delete_call_nostate.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                    }
                    // Leaves the type switch after the type 11 branch.
                    break;
                //SE L'OGGETTO è STOP ALLARME
                case 12:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch (btn.Name.Split('o')[1])
                    {
                        // Type 12 objects mirror the type 11 layout with STOP_ALARM_ members:
                        // slots 1 to 9 are cleared and slot 10 is restored. Button 1 empties
                        // STOP_ALARM_ON.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_ON].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_ON].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_ON].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 2 clears STOP_ALARM_OFF.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_OFF].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_OFF].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_OFF].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 3 clears STOP_ALARM_GOODBYE_WAITING.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_GOODBYE_WAITING].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_GOODBYE_WAITING].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_GOODBYE_WAITING].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 4 clears STOP_ALARM_RETRY_WAITING.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_RETRY_WAITING].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_RETRY_WAITING].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_RETRY_WAITING].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 5 clears STOP_ALARM_REMOTE.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_REMOTE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_REMOTE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_REMOTE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 6 clears STOP_ALARM_DISABLED.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_DISABLED].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_DISABLED].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_DISABLED].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 7 clears STOP_ALARM_NOT_ACTIVE.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_NOT_ACTIVE].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_NOT_ACTIVE].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_NOT_ACTIVE].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 8 clears STOP_ALARM_BURGLAR.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_BURGLAR].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_BURGLAR].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_BURGLAR].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 9 clears STOP_ALARM_VOCAL.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_VOCAL].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_VOCAL].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_VOCAL].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 restores stop_alarm_nostate.gif from the STOP_ALARM subfolder
                        // into STOP_ALARM_NOSTATE.
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_NOSTATE].FileName = "stop_alarm_nostate.gif";
                            fileImg = _Dir_Img + @"\STOP_ALARM\stop_alarm_nostate.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.STOP_ALARM_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);

                            txtArgom.Text = "stop_alarm_nostate.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                    }
                    // Leaves the type switch after the type 12 branch.
                    break;
                //SE L'OGGETTO è EVENT LOGGER
                case 13:
                    //azzero il dato e l'imagine all' interno dell' array
                    switch (btn.Name.Split('o')[1])
                    {
                        // Type 13 objects clear slots 1 to 9 and restore only slot 10. Button 1
                        // empties VIEW_LOG.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.VIEW_LOG].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.VIEW_LOG].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.VIEW_LOG].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 2 clears LOG_NEW_EVENT.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_EVENT].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_EVENT].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_EVENT].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 3 clears LOG_NEW_INSTALLER_EVENT.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_INSTALLER_EVENT].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_INSTALLER_EVENT].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_INSTALLER_EVENT].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 4 clears LOG_NEW_ALARM_EVENT.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_ALARM_EVENT].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_ALARM_EVENT].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_ALARM_EVENT].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 5 clears LOG_NEW_TAMPER_EVENT.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_TAMPER_EVENT].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_TAMPER_EVENT].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_TAMPER_EVENT].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 6 clears the member spelled LOG_NEW_FAULT_TROUBLE_EVEN, used
                        // exactly as declared.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_FAULT_TROUBLE_EVEN].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_FAULT_TROUBLE_EVEN].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_FAULT_TROUBLE_EVEN].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 7 clears LOG_NEW_FAULT_ALARM.
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_FAULT_ALARM].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_FAULT_ALARM].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_FAULT_ALARM].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 8 clears LOG_NEW_SCENARIO_EVENT.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_SCENARIO_EVENT].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_SCENARIO_EVENT].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_SCENARIO_EVENT].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Button 9 clears LOG_NEW_PARIZIONE_EVENT.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_PARIZIONE_EVENT].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_PARIZIONE_EVENT].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NEW_PARIZIONE_EVENT].FileToExp = null;
                            txtArgom.Text = "";
                            pic.Image = null;
                            break;
                        // Slot 10 writes LOG_NOSTATE but loads view_log_nostate.gif from the
                        // LOGGER subfolder, so the file name, the folder and the enum member do
                        // not share one prefix.
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NOSTATE].FileName = "view_log_nostate.gif";
                            fileImg = _Dir_Img + @"\LOGGER\view_log_nostate.gif";

                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NOSTATE].File = System.IO.File.ReadAllBytes(fileImg);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[(int)Costanti.G_Enum_Stato.LOG_NOSTATE].FileToExp = System.IO.File.ReadAllBytes(fileImg);
                            // Both reads come before the text update here, so a missing file
                            // leaves the text box showing its old name.
                            txtArgom.Text = "view_log_nostate.gif";
                            pic.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(fileImg, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                    }
                    // Leaves the type switch after the last handled type. Nothing follows, so the
                    // method returns with the slot and its two controls updated.
                    break;
            }
        }

    }
}
