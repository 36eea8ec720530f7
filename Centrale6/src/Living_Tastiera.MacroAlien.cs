/*
 * Moves keyboard settings between the shared _ram structure and the controls of this form, always
 * working on the keyboard at index _TASTIERE[0]. The loading side fills combo boxes with output
 * and macro choices and copies each function key's type, parameter and option bits into its
 * controls. It also picks which skin's images to show. The saving side turns the picture boxes
 * back into byte arrays, stored per skin and per model. In the macro loader the type combos must
 * be set before the parameter controls, because the parameters are loaded from each type combo's
 * resulting index.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using myLib;
using Infragistics.Win.UltraWinTree;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace Centrale6
{
    public partial class Living_Tastiera : Form
    {
        #region Metodi
        /// <summary>
        /// Carica le combobox in base alla selezione con i valori possibili
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor mycombo, ushort selected)
        {
            // Only the "USCITE" mode fills anything. For any other mode the combo is left exactly
            // as it was, both its items and its selection.
            if (mode == "USCITE")
            {

                // Clearing first lets the method be called again on the same combo without the
                // entries piling up.
                mycombo.Items.Clear();
                // The first item, keyed USBCOM_VOID, is the empty choice. Because it is added
                // first it sits at index 0, which is where the fallback selection at the end
                // lands.
                mycombo.Items.Add(USBCOM_VOID, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));


                // The five fixed outputs get the keys MAX_NUM_ZONE to MAX_NUM_ZONE + 4, paired in
                // order with uscitefisse[0] to [4]. For example, uscitefisse[2] is listed with the
                // key MAX_NUM_ZONE + 2.
                mycombo.Items.Add(general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
                mycombo.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
                mycombo.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[2].descrizione);
                mycombo.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[3].descrizione);
                mycombo.Items.Add(general.MAX_NUM_ZONE + 4, _ram.Descrizioni.uscitefisse[4].descrizione);



                // Scans every physical terminal index from 0 to MAX_NUM_TERMINALI_FISICI - 1. The
                // list changes whenever the terminal types in _ram change, so it must be rebuilt
                // after such edits.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    // Only terminals whose tipo_term is T_USCITE or T_JET4OC become entries;
                    // terminals of every other type are skipped.
                    if (_ram.Terminali[i].tipo_term == (byte)EnumTipoTerm.T_USCITE || _ram.Terminali[i].tipo_term == (byte)EnumTipoTerm.T_JET4OC)
                    {
                        // The key is the terminal index itself and the text is the trimmed logical
                        // description at the same index. So terminal 3 of a matching type appears
                        // with value 3.
                        mycombo.Items.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
                    }
                }

                // The stored value is restored only when it is found among the items just built. A
                // value that points, for instance, at a terminal no longer of an output type is
                // not found.
                if (mycombo.IsItemInList(selected.ToString()))
                {
                    mycombo.Value = selected;
                }
                else
                {
                    // When the value is not found, the first item is selected, which is the
                    // USBCOM_VOID entry added at the top.
                    mycombo.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Builds a fresh value list on every call, so each caller gets its own instance reflecting
        /// the current macro descriptions. Value 0 is a fixed entry whose text comes from string id
        /// 9038, and value i + 1 stands for macro i.
        /// </summary>
        private Infragistics.Win.ValueList GetMacro()
        {
            Infragistics.Win.ValueList list = new Infragistics.Win.ValueList();
            list.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));

            // The loop counter is a byte compared against MAX_NUM_MACRO, covering macros 0 to
            // MAX_NUM_MACRO - 1.
            for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
            {
                // The offset by one keeps value 0 for the fixed first entry. Macro 0 is therefore
                // value 1 and the last macro is value MAX_NUM_MACRO.
                list.ValueListItems.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
            }

            return list;
        }

        /// <summary>
        /// converte un array di byte in immagine
        /// </summary>
        /// <param name="byteArrayIn"></param>
        /// <returns></returns>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            // Any failure, such as a null array or bytes that do not form a readable image,
            // becomes a null return. Callers must test for null, since no exception reaches them.
            try
            {
                // The stream is not disposed here; GDI+ needs the source stream to stay open for
                // as long as the returned Image is in use.
                MemoryStream ms = new MemoryStream(byteArrayIn);
                Image returnImage = Image.FromStream(ms);
                return returnImage;
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Loads twelve function keys of keyboard _TASTIERE[0] into the form in three passes: the
        /// macro type combos, then their parameter controls, then the option combo and two escape
        /// check boxes of each key. The first ten keys read slots 0 to 9, while keys 11 and 12 read
        /// the slots whose indexes are USBCOM_WRITE_DESKTOP_SKIN_0 and
        /// USBCOM_WRITE_GIF_BUTTON_0_SKIN_0.
        /// </summary>
        private void StructToFormMacro_prg()
        {
            //Macro
            ucmacro1.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[0].tipo;
            // The stored tipo is used directly as a list position. When that assignment leaves no
            // selection (-1), the first entry is forced, so the parameter pass never receives -1.
            // The same fallback is repeated for every key below.
            if (ucmacro1.SelectedIndex == -1) ucmacro1.SelectedIndex = 0;

            ucmacro2.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[1].tipo;
            if (ucmacro2.SelectedIndex == -1) ucmacro2.SelectedIndex = 0;

            ucmacro3.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[2].tipo;
            if (ucmacro3.SelectedIndex == -1) ucmacro3.SelectedIndex = 0;

            ucmacro4.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[3].tipo;
            if (ucmacro4.SelectedIndex == -1) ucmacro4.SelectedIndex = 0;

            ucmacro5.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[4].tipo;
            if (ucmacro5.SelectedIndex == -1) ucmacro5.SelectedIndex = 0;

            ucmacro6.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[5].tipo;
            if (ucmacro6.SelectedIndex == -1) ucmacro6.SelectedIndex = 0;

            ucmacro7.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[6].tipo;
            if (ucmacro7.SelectedIndex == -1) ucmacro7.SelectedIndex = 0;

            ucmacro8.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[7].tipo;
            if (ucmacro8.SelectedIndex == -1) ucmacro8.SelectedIndex = 0;

            ucmacro9.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[8].tipo;
            if (ucmacro9.SelectedIndex == -1) ucmacro9.SelectedIndex = 0;

            ucmacro10.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[9].tipo;
            if (ucmacro10.SelectedIndex == -1) ucmacro10.SelectedIndex = 0;

            // Key 11 does not read slot 10; its slot index is the USBCOM_WRITE_DESKTOP_SKIN_0
            // value.
            ucmacro11.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[USBCOM_WRITE_DESKTOP_SKIN_0].tipo;
            if (ucmacro11.SelectedIndex == -1) ucmacro11.SelectedIndex = 0;

            // Key 12 likewise reads the slot at USBCOM_WRITE_GIF_BUTTON_0_SKIN_0, not slot 11.
            ucmacro12.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[USBCOM_WRITE_GIF_BUTTON_0_SKIN_0].tipo;
            if (ucmacro12.SelectedIndex == -1) ucmacro12.SelectedIndex = 0;

            //Parametri macro
            caricaComboParametriMacro(ref ucpar1, ucmacro1.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[0].parametro, ref ucEscTI_1, ref ucEscTU_1);
            // Each call receives the type combo's final SelectedIndex, already corrected from -1
            // to 0, together with the stored parametro. It also receives the key's parameter combo
            // and its two escape check boxes by ref. This is why these calls must follow the type
            // pass above.
            caricaComboParametriMacro(ref ucpar2, ucmacro2.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[1].parametro, ref ucEscTI_2, ref ucEscTU_2);
            caricaComboParametriMacro(ref ucpar3, ucmacro3.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[2].parametro, ref ucEscTI_3, ref ucEscTU_3);
            caricaComboParametriMacro(ref ucpar4, ucmacro4.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[3].parametro, ref ucEscTI_4, ref ucEscTU_4);
            caricaComboParametriMacro(ref ucpar5, ucmacro5.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[4].parametro, ref ucEscTI_5, ref ucEscTU_5);
            caricaComboParametriMacro(ref ucpar6, ucmacro6.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[5].parametro, ref ucEscTI_6, ref ucEscTU_6);
            caricaComboParametriMacro(ref ucpar7, ucmacro7.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[6].parametro, ref ucEscTI_7, ref ucEscTU_7);
            caricaComboParametriMacro(ref ucpar8, ucmacro8.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[7].parametro, ref ucEscTI_8, ref ucEscTU_8);
            caricaComboParametriMacro(ref ucpar9, ucmacro9.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[8].parametro, ref ucEscTI_9, ref ucEscTU_9);
            caricaComboParametriMacro(ref ucpar10, ucmacro10.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[9].parametro, ref ucEscTI_10, ref ucEscTU_10);
            caricaComboParametriMacro(ref ucpar11, ucmacro11.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[USBCOM_WRITE_DESKTOP_SKIN_0].parametro, ref ucEscTI_11, ref ucEscTU_11);
            caricaComboParametriMacro(ref ucpar12, ucmacro12.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[USBCOM_WRITE_GIF_BUTTON_0_SKIN_0].parametro, ref ucEscTI_12, ref ucEscTU_12);

            //FS
            for (int x = 0; x < USBCOM_WRITE_GIF_BUTTON_1_SKIN_0; x++)
            {
                // Each option combo is found by the name "ucaut1", "ucaut2" and so on, searching
                // nested controls of ultraExpandableGroupBox1. A control with that name must
                // exist, because indexing an empty result throws here, outside any handler, and
                // stops the rest of the method.
                UltraComboEditor com = (UltraComboEditor)ultraExpandableGroupBox1.Controls.Find("ucaut" + (x + 1), true)[0];
                // Bits 0, 1 and 2 of opzioni are decoded into the combo value, and every pattern
                // of the three bits lands on one value. No bits or only bit 1 gives 0; bit 0 alone
                // or with bit 2 gives 1; bits 0 and 1, with or without bit 2, give 2; bit 2 alone
                // or with bit 1 gives 3.
                if (!general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(0)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(1)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(2))) com.Value = 0;
                if (general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(0)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(1)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(2))) com.Value = 1;
                if (!general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(0)) && general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(1)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(2))) com.Value = 0;
                if (general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(0)) && general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(1)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(2))) com.Value = 2;
                if (!general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(0)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(1)) && general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(2))) com.Value = 3;
                // For example, opzioni 5 (binary 101) has bits 0 and 2 set and bit 1 clear, so it
                // matches this test and the combo shows 1.
                if (general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(0)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(1)) && general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(2))) com.Value = 1;
                if (!general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(0)) && general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(1)) && general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(2))) com.Value = 3;
                if (general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(0)) && general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(1)) && general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(2))) com.Value = 2;
                // The all-clear pattern is tested again here and on the next two lines with the
                // same result, so opzioni 0 still ends with value 0.
                if (!general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(0)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(1)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(2))) com.Value = 0;
                if (!general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(0)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(1)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(2))) com.Value = 0;
                if (!general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(0)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(1)) && !general.IsBitSet((byte)_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, (byte)(2))) com.Value = 0;

                // The two escape check boxes are looked up and cast by name. Any exception from a
                // missing control or a failed cast is swallowed, so that key's boxes keep their
                // previous state and the loop goes on to the next key.
                try
                {
                    System.Windows.Forms.CheckBox esc_ti = (System.Windows.Forms.CheckBox)ultraExpandableGroupBox1.Controls.Find("ucEscTI_" + (x + 1), true)[0];
                    System.Windows.Forms.CheckBox esc_tu = (System.Windows.Forms.CheckBox)ultraExpandableGroupBox1.Controls.Find("ucEscTU_" + (x + 1), true)[0];
                    // Bit 3 drives ucEscTI and bit 4 drives ucEscTU, independently of the three
                    // bits decoded above. For example, opzioni 24 (binary 11000) checks both boxes
                    // and leaves the option combo at 0.
                    esc_ti.Checked = general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, 3);
                    esc_tu.Checked = general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[x].opzioni.opzioni, 4);
                }
                catch { }
            }
        }

        /// <summary>
        /// Puts the stored skin of keyboard _TASTIERE[0] on screen. Images are loaded by this
        /// method only when the combo already shows that skin.
        /// </summary>
        private void StructToFormAlien()
        {
            // When the combo and the stored skin differ, only the combo value is changed, and this
            // method loads no images.
            if (Convert.ToInt32(cmbSkin.Value) != _ram.tastiere[_TASTIERE[0]].skin)
            {
                cmbSkin.Value = _ram.tastiere[_TASTIERE[0]].skin;
            }
            else
            {
                // With the skin already matching, the image structure is loaded for skin number
                // value + 1. The model is 1 when cmbModello is on its first entry and 2 otherwise.
                // For example, skin 2 with the second model selected calls
                // CaricaImmaginiStruttura(3, 2).
                if (cmbModello.SelectedIndex == 0)
                    CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, (byte)1);
                else
                    CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, (byte)2);
            }
        }

        /// <summary>
        /// Saves the skin choice and the nine pictures of the currently selected model into
        /// keyboard _TASTIERE[0]. Each picture is turned into bytes with ImageConverter.ConvertTo.
        /// </summary>
        private void FormToStructAlien()
        {
            // The skin is stored first because the branches below choose their target arrays from
            // this stored value rather than from the combo.
            _ram.tastiere[_TASTIERE[0]].skin = Convert.ToInt32(cmbSkin.Value);

            // Skins 0, 1 and 2 write to the arrays ending in _1, _2 and _3. Any other skin value
            // stores only the skin number and leaves all image arrays unchanged.
            if (_ram.tastiere[_TASTIERE[0]].skin == 0) //Skin 1
            {
                // Slots 0 to 7 come from pbB0 to pbB7 and slot 8 from pbSfondo. The first model
                // writes the img_alien_S arrays from these boxes; any other model writes the
                // img_alien_G arrays from the matching _G boxes. Only one model's arrays change
                // per save, so the other model's stored images are kept.
                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_1[0].img = (byte[])(new ImageConverter()).ConvertTo(pbB0.Image, typeof(byte[])); //0
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_1[0].img = (byte[])(new ImageConverter()).ConvertTo(pbB0_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_1[1].img = (byte[])(new ImageConverter()).ConvertTo(pbB1.Image, typeof(byte[])); //1
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_1[1].img = (byte[])(new ImageConverter()).ConvertTo(pbB1_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_1[2].img = (byte[])(new ImageConverter()).ConvertTo(pbB2.Image, typeof(byte[])); //2
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_1[2].img = (byte[])(new ImageConverter()).ConvertTo(pbB2_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_1[3].img = (byte[])(new ImageConverter()).ConvertTo(pbB3.Image, typeof(byte[])); //3
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_1[3].img = (byte[])(new ImageConverter()).ConvertTo(pbB3_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_1[4].img = (byte[])(new ImageConverter()).ConvertTo(pbB4.Image, typeof(byte[])); //4
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_1[4].img = (byte[])(new ImageConverter()).ConvertTo(pbB4_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_1[5].img = (byte[])(new ImageConverter()).ConvertTo(pbB5.Image, typeof(byte[])); //5
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_1[5].img = (byte[])(new ImageConverter()).ConvertTo(pbB5_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_1[6].img = (byte[])(new ImageConverter()).ConvertTo(pbB6.Image, typeof(byte[])); //6
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_1[6].img = (byte[])(new ImageConverter()).ConvertTo(pbB6_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_1[7].img = (byte[])(new ImageConverter()).ConvertTo(pbB7.Image, typeof(byte[])); //7
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_1[7].img = (byte[])(new ImageConverter()).ConvertTo(pbB7_G.Image, typeof(byte[]));

                // Slot 8 is the last slot written; it takes the pbSfondo picture, or pbSfondo_G
                // for the second model.
                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_1[8].img = (byte[])(new ImageConverter()).ConvertTo(pbSfondo.Image, typeof(byte[])); //8
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_1[8].img = (byte[])(new ImageConverter()).ConvertTo(pbSfondo_G.Image, typeof(byte[]));
            }
            else if (_ram.tastiere[_TASTIERE[0]].skin == 1) //Skin 2
            {
                // Same nine-slot layout and model choice as skin 0, but the images go to
                // img_alien_S_2 or img_alien_G_2.
                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_2[0].img = (byte[])(new ImageConverter()).ConvertTo(pbB0.Image, typeof(byte[])); //0
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_2[0].img = (byte[])(new ImageConverter()).ConvertTo(pbB0_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_2[1].img = (byte[])(new ImageConverter()).ConvertTo(pbB1.Image, typeof(byte[])); //1
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_2[1].img = (byte[])(new ImageConverter()).ConvertTo(pbB1_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_2[2].img = (byte[])(new ImageConverter()).ConvertTo(pbB2.Image, typeof(byte[])); //2
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_2[2].img = (byte[])(new ImageConverter()).ConvertTo(pbB2_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_2[3].img = (byte[])(new ImageConverter()).ConvertTo(pbB3.Image, typeof(byte[])); //3
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_2[3].img = (byte[])(new ImageConverter()).ConvertTo(pbB3_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_2[4].img = (byte[])(new ImageConverter()).ConvertTo(pbB4.Image, typeof(byte[])); //4
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_2[4].img = (byte[])(new ImageConverter()).ConvertTo(pbB4_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_2[5].img = (byte[])(new ImageConverter()).ConvertTo(pbB5.Image, typeof(byte[])); //5
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_2[5].img = (byte[])(new ImageConverter()).ConvertTo(pbB5_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_2[6].img = (byte[])(new ImageConverter()).ConvertTo(pbB6.Image, typeof(byte[])); //6
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_2[6].img = (byte[])(new ImageConverter()).ConvertTo(pbB6_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_2[7].img = (byte[])(new ImageConverter()).ConvertTo(pbB7.Image, typeof(byte[])); //7
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_2[7].img = (byte[])(new ImageConverter()).ConvertTo(pbB7_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_2[8].img = (byte[])(new ImageConverter()).ConvertTo(pbSfondo.Image, typeof(byte[])); //8
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_2[8].img = (byte[])(new ImageConverter()).ConvertTo(pbSfondo_G.Image, typeof(byte[]));
            }
            else if (_ram.tastiere[_TASTIERE[0]].skin == 2) //Skin 3
            {
                // Same nine-slot layout and model choice again, this time writing img_alien_S_3 or
                // img_alien_G_3.
                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_3[0].img = (byte[])(new ImageConverter()).ConvertTo(pbB0.Image, typeof(byte[])); //0
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_3[0].img = (byte[])(new ImageConverter()).ConvertTo(pbB0_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_3[1].img = (byte[])(new ImageConverter()).ConvertTo(pbB1.Image, typeof(byte[])); //1
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_3[1].img = (byte[])(new ImageConverter()).ConvertTo(pbB1_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_3[2].img = (byte[])(new ImageConverter()).ConvertTo(pbB2.Image, typeof(byte[])); //2
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_3[2].img = (byte[])(new ImageConverter()).ConvertTo(pbB2_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_3[3].img = (byte[])(new ImageConverter()).ConvertTo(pbB3.Image, typeof(byte[])); //3
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_3[3].img = (byte[])(new ImageConverter()).ConvertTo(pbB3_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_3[4].img = (byte[])(new ImageConverter()).ConvertTo(pbB4.Image, typeof(byte[])); //4
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_3[4].img = (byte[])(new ImageConverter()).ConvertTo(pbB4_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_3[5].img = (byte[])(new ImageConverter()).ConvertTo(pbB5.Image, typeof(byte[])); //5
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_3[5].img = (byte[])(new ImageConverter()).ConvertTo(pbB5_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_3[6].img = (byte[])(new ImageConverter()).ConvertTo(pbB6.Image, typeof(byte[])); //6
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_3[6].img = (byte[])(new ImageConverter()).ConvertTo(pbB6_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_3[7].img = (byte[])(new ImageConverter()).ConvertTo(pbB7.Image, typeof(byte[])); //7
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_3[7].img = (byte[])(new ImageConverter()).ConvertTo(pbB7_G.Image, typeof(byte[]));

                if (cmbModello.SelectedIndex == 0)
                    _ram.tastiere[_TASTIERE[0]].img_alien_S_3[8].img = (byte[])(new ImageConverter()).ConvertTo(pbSfondo.Image, typeof(byte[])); //8
                else
                    _ram.tastiere[_TASTIERE[0]].img_alien_G_3[8].img = (byte[])(new ImageConverter()).ConvertTo(pbSfondo_G.Image, typeof(byte[]));
            }
        }

        /// <summary>
        /// Loads the whole form from the structure, choosing the multi-program or single-program
        /// loader from _isMultiPRG.
        /// </summary>
        private void structToForm()
        {
            // Any exception thrown while loading is caught and discarded. The form stays usable,
            // with whatever controls were filled before the failure.
            try
            {
                if (this._isMultiPRG)
                    structToForm_multiprg();
                else
                    structToForm_prg();
            }
            catch
            {

            }
        }
        #endregion
    }
}
