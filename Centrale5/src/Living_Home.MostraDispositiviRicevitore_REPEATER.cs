/*
 * Fills the wireless-device pages of the Living_Home form from the device image held in _ram. It
 * does this along two paths: one reads the R0 buffers filtered by the prgRepeater mask, and the
 * other reads the R1 buffers slot by slot. Each path first sets tab visibility and the add button
 * position. Then, only if a bit in Radiointerfaces is set, it sorts each device into the keypad,
 * siren or sensor list view with a fixed icon and a channel tag, and lists the radio keys. Each
 * path then calls CaricaInfoRicevitore, which shows either the receiver settings group or the
 * repeater options group. ValutaIndicazioneFirmware and VisualizzaLabelInfoRadiochiavi are small
 * helpers for version text and label layout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using myLib;

namespace Centrale5
{
    public partial class Living_Home : Form
    {
        // ricevitore RIC 
        private void MostraDispositiviRicevitore_REPEATER()
        {
            // idDev takes a keypad or siren index straight from a device buffer, while IDchiave
            // takes either a computed logical-sensor number or the result of TrovaIDChiave;
            // whichever is used becomes the item Name and the index into the matching description
            // table.
            Byte idDev = 0;
            UInt16 IDchiave = 0;
            // SN is reassigned for every visited slot before any item is built, so each item text
            // carries the serial of its own slot and never one left over from the previous
            // iteration.
            string SN = "";
            string firmware = "";

            // These layout changes run before the interface-bit test below, so they apply even
            // when nothing gets listed: the keypad tab is hidden and the wireless monitoring tab
            // shown, the opposite of the R1 fill.
            utpTastiere.Tab.Visible = false;
            utpMonitoraggioWireless.Tab.Visible = true;
            // The add button is placed at x = 710 in this layout and at x = 655 in the R1 fill.
            btnAdd.Left = 710;

            // A single ListViewItem variable is reused; every case assigns a fresh instance before
            // filling it, so items already added to a list keep their own values.
            System.Windows.Forms.ListViewItem lvi = null;

            // All listing below depends on myLib.general.IsBitSet returning true for the
            // RADIOINTERFACEMODULE1 byte and the bit numbered by IndirizzoRicevitore[0]; when it
            // returns false no items are added and CaricaInfoRicevitore is not called, so both
            // settings groups keep whatever visibility they had before.
            if (myLib.general.IsBitSet(_ram.Radiointerfaces[general.RADIOINTERFACES.RADIOINTERFACEMODULE1], general.IndirizzoRicevitore[0]))
            {


                // repeater  
                for (Byte k = 0; k < general.MAX_NUM_SENSORI_RICEVITORE; k++)
                {
                    // A slot is taken only when its MaskDevice entry is exactly 1; 0 or any other
                    // value skips the slot completely, whereas the R1 fill has no mask and
                    // examines every slot up to MAX_NUM_SENSORI_RICEVITORE.
                    if (_ram.prgRepeater.MaskDevice[k] == 1)
                    {
                        // The serial goes in parentheses after the description in every item built
                        // for this slot, e.g. description Hall with SN 123456 gives the text Hall
                        // (123456).
                        SN = _ram.BufferDispositivi_R0[k].SN;
                        firmware = ValutaIndicazioneFirmware(_ram.BufferDispositivi_R0[k].BufferDispositivo);
                        if (firmware != "")
                            firmware = Environment.NewLine + " fw: " + firmware;

                        // The case is chosen only from the bits kept by MAIN_TYPE_MASK, so any
                        // other bits in Tipo change neither the list nor the icon; a masked type
                        // with no matching case adds nothing for this slot.
                        switch (_ram.BufferDispositivi_R0[k].Tipo & general.MAIN_TYPE_MASK)
                        {
                            case general.TIPO_VIA_RADIO_KEYPAD:
                                {
                                    // Keypads are the only type that goes to lstTastiere in this
                                    // method, even though the keypad tab was hidden above.
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    // The byte at POS_INDEX_KEYPAD serves both as item key and as
                                    // index into Descrizioni.tastiere, so it must be a valid
                                    // position in that table or the lookup throws.
                                    idDev = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_KEYPAD];
                                    // ListViewItem.Name is the key used by the Items collection's
                                    // string indexer and by Find, so other code can locate this
                                    // entry by the device number.
                                    lvi.Name = idDev.ToString();
                                    lvi.Text = _ram.Descrizioni.tastiere[idDev].descrizione + " (" 
                                                    + SN + ")";
                                    // ImageIndex picks an icon from the list view's image list;
                                    // each device type uses one fixed index, and the two fills use
                                    // the same index for the same type.
                                    lvi.ImageIndex = 6;
                                    // Tag holds the byte at POS_VIA_RADIO_CHANNEL boxed as a byte,
                                    // so reading it back needs an unbox to byte; unboxing it
                                    // straight to int throws InvalidCastException.
                                    lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstTastiere.Items.Add(lvi);
                                    // The break ends this case only; the outer for loop then
                                    // continues with the next slot.
                                    break;
                                }
                            case general.TIPO_VIA_RADIO_SIRENA:
                                {
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    // Sirens take their key from POS_INDEX_SIREN and their text
                                    // from Descrizioni.sirene rather than from the logical-sensor
                                    // formula used for sensors.
                                    idDev = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SIREN];
                                    lvi.Name = idDev.ToString();
                                    lvi.Text = _ram.Descrizioni.sirene[idDev].descrizione + " (" 
                                                    + SN + ")";
                                    // Icon 13 is the only thing that distinguishes this siren type
                                    // from SIRENA_WL below; both share index position, table and
                                    // list.
                                    lvi.ImageIndex = 13;
                                    lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSirene.Items.Add(lvi);
                                    break;
                                }
                            // SIRENA_WL follows the same steps as SIRENA with icon 7.
                            case general.TIPO_VIA_RADIO_SIRENA_WL:
                                {
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    idDev = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SIREN];
                                    lvi.Name = idDev.ToString();
                                    lvi.Text = _ram.Descrizioni.sirene[idDev].descrizione + " (" 
                                                 + SN + ")";
                                    lvi.ImageIndex = 7;
                                    lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSirene.Items.Add(lvi);

                                    break;
                                }
                            // nei due casi successivi ipotizzo un Living in configurazioni 2W+2W oppure 2W+1W+1W
                            case general.TIPO_VIA_RADIO_PIR_DT:
                                {
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    // The logical number is 10 + 5 × receiver address + slot byte,
                                    // e.g. address 2 and byte 3 give 10 + 10 + 3 = 23.
                                    // Convert.ToByte throws OverflowException once the sum passes
                                    // 255, and the value, widened to UInt16, indexes
                                    // Descrizioni.logici.
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                    _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                + SN + ")";
                                    lvi.ImageIndex = 11;
                                    // Every item from one slot carries that slot's channel byte,
                                    // even when a single slot produces several items.
                                    lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);
                                    break;
                                }
                            // PIR_DT_EX and PIR_EX share one block, so anything changed here
                            // applies to both types.
                            case general.TIPO_VIA_RADIO_PIR_DT_EX:
                            case general.TIPO_VIA_RADIO_PIR_EX:
                                {
                                    // Each of the three index bytes (first sensor, second sensor,
                                    // extra) stands for its own entry, and 0xff marks a position
                                    // as unused; a slot can therefore add zero to three items, all
                                    // with icon 5 and the same channel tag.
                                    if (_ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING] != 0xff)
                                    {
                                        lvi = new System.Windows.Forms.ListViewItem();
                                        // Example: address 1 with first byte 0 and second byte 1
                                        // lists logical numbers 15 and 16 from one slot.
                                        IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                        _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                        lvi.Name = IDchiave.ToString();
                                        lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                        + SN + ")";
                                        lvi.ImageIndex = 5;
                                        lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                        lstSensori.Items.Add(lvi);
                                    }
                                    // The second position is tested on its own, so a 0xff first
                                    // byte does not stop the second or the extra position from
                                    // being listed.
                                    if (_ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_2_LIVING] != 0xff)
                                    {
                                        lvi = new System.Windows.Forms.ListViewItem();
                                        IDchiave =  Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                        _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_2_LIVING]);

                                        lvi.Name = IDchiave.ToString();
                                        lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                        + SN + ")";
                                        lvi.ImageIndex = 5;
                                        lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                        lstSensori.Items.Add(lvi);
                                    }
                                    // The extra position uses the same address-based formula, so
                                    // its number lands in the same range as the two sensor
                                    // positions of this receiver.
                                    if (_ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_AGG] != 0xff)
                                    {
                                        lvi = new System.Windows.Forms.ListViewItem();
                                        IDchiave =  Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                        _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_AGG]);
                                        lvi.Name = IDchiave.ToString();
                                        lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                            + SN + ")";
                                        lvi.ImageIndex = 5;
                                        lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                        lstSensori.Items.Add(lvi);
                                    }
                                    break;
                                }
                            // EXPANDER_8 lists one item from the first sensor position with icon
                            // 8; that byte is used without the 0xff test applied to the PIR types.
                            case general.TIPO_VIA_RADIO_EXPANDER_8:
                                {
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    // With a first-position byte of 0xff the sum is at least 265,
                                    // which is above the Byte range, so Convert.ToByte raises
                                    // OverflowException here.
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                    _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                + SN + ")";
                                    lvi.ImageIndex = 8;
                                    lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);
                                    break;
                                }
                            // gli expander non hanno immagini dedicate, passo per PIR_DT
                            case general.TIPO_VIA_RADIO_ESPANSORE:
                                {
                                    // ESPANSORE follows the same single-position pattern with icon
                                    // 4.
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                    _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                + SN + ")";
                                    lvi.ImageIndex = 4;
                                    lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);
                                    break;
                                }
                            // DT5V and DT5V_EX share this block and use icon 9 for every item.
                            case general.TIPO_VIA_RADIO_DT5V:
                            case general.TIPO_VIA_RADIO_DT5V_EX:
                                {
                                    // Only the two sensor positions are checked for these types;
                                    // the extra position is never read, so at most two items are
                                    // added per slot.
                                    if (_ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING] != 0xff)
                                    {
                                        lvi = new System.Windows.Forms.ListViewItem();
                                        IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                        _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                        lvi.Name = IDchiave.ToString();
                                        lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                    + SN + ")";
                                        lvi.ImageIndex = 9;
                                        lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                        lstSensori.Items.Add(lvi);
                                    }
                                    // The second position is independent of the first, as in the
                                    // PIR block.
                                    if (_ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_2_LIVING] != 0xff)
                                    {
                                        lvi = new System.Windows.Forms.ListViewItem();
                                        IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                        _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_2_LIVING]);
                                        lvi.Name = IDchiave.ToString();
                                        lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                    + SN + ")";
                                        lvi.ImageIndex = 9;
                                        lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                        lstSensori.Items.Add(lvi);

                                    }
                                    break;
                                }
                            // gli expander non hanno immagini dedicate, passo per conventional incidenze
                            case general.TIPO_VIA_RADIO_IN_AUX:
                                {
                                    // IN_AUX lists one item from the first sensor position with
                                    // icon 2, exactly like IN_AUX_V2 further down.
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                    _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                + SN + ")";
                                    lvi.ImageIndex = 2;
                                    lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);
                                    break;
                                }
                            // gli expander non hanno immagini dedicate, passo per conventional incidenze
                            case general.TIPO_VIA_RADIO_IN_OUT:
                                {
                                    // IN_OUT is handled like IN_AUX but uses icon 10.
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                    _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                + SN + ")";
                                    lvi.ImageIndex = 10;
                                    lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);
                                    break;
                                }
                            // gli expander non hanno immagini dedicate, passo per conventional incidenze
                            case general.TIPO_VIA_RADIO_IN_AUX_V2:
                                {
                                    // IN_AUX_V2 repeats the IN_AUX steps, icon 2 included, so the
                                    // two types look the same in the list.
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                    _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                 + SN + ")";
                                    lvi.ImageIndex = 2;
                                    lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);
                                    break;
                                }
                            // For this type the buffer also holds a kind byte, and the item's list
                            // and icon come from that inner switch instead of from the type alone.
                            case general.TIPO_VIA_RADIO_SENS_LIVINGKP:
                                {
                                    // Only the low four bits of the byte at
                                    // Costanti.POS_IN_MEM_LIVING_TYPE choose the case, e.g. 0x23
                                    // and 0x03 pick the same branch; a kind with no case adds
                                    // nothing.
                                    switch (Convert.ToByte(_ram.BufferDispositivi_R0[k].BufferDispositivo[Costanti.POS_IN_MEM_LIVING_TYPE] & 0xF))
                                    {
                                        // The sensor kind and the bus-line kind further down add
                                        // no item in this view.
                                        case general.LIVING_SENSORE:
                                            {
                                                break;
                                            }
                                        // sirena
                                        case general.LIVING_SIRENA:
                                            {
                                                // A siren-kind unit is keyed by its siren index and
                                                // listed in lstSirene with icon 15, which is
                                                // distinct from both plain siren icons.
                                                lvi = new System.Windows.Forms.ListViewItem();
                                                idDev = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SIREN];

                                                lvi.Name = idDev.ToString();
                                                lvi.Text = _ram.Descrizioni.sirene[idDev].descrizione + " (" 
                                                            + SN + ")";
                                                lvi.ImageIndex = 15;
                                                lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                                lstSirene.Items.Add(lvi);
                                                break;
                                            }
                                        // tastiera
                                        case general.LIVING_TASTIERA:
                                            {
                                                // A keypad-kind unit is listed among the sensors,
                                                // not in lstTastiere, with a logical number taken
                                                // from the first sensor position.
                                                lvi = new System.Windows.Forms.ListViewItem();
                                                IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                                _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                                lvi.Name = IDchiave.ToString();
                                                lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                           + SN + ")";
                                                // Icon 14 is also used by KIT_SSA, so these two
                                                // kinds cannot be told apart by icon.
                                                lvi.ImageIndex = 14;
                                                lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                                lstSensori.Items.Add(lvi);
                                                break;
                                            }
                                        case general.LIVING_LINEE_BUS:
                                            {
                                                // allarme secondario
                                                break;
                                            }
                                    }
                                    // This break leaves the outer type switch after the inner kind
                                    // switch has finished.
                                    break;
                                }
                            case general.TIPO_VIA_RADIO_KIT_SSA:
                                {
                                    // KIT_SSA is treated as a single-position sensor, keyed by the
                                    // address formula and shown with icon 14.
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[0] * 5 +
                                                    _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                + SN + ")";
                                    lvi.ImageIndex = 14;
                                    lvi.Tag = _ram.BufferDispositivi_R0[k].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);
                                    break;
                                }
                        }
                    }
                } // for 
                // chiavi
                if (_ram.BufferChiavi_R0 != null)
                {
                    // A null key buffer skips the key list entirely; a non-null one is indexed up
                    // to MAX_NUM_CHIAVI_BS100_BS200 − 1, so it must hold at least that many
                    // entries.
                    for (Byte i = 0; i < general.MAX_NUM_CHIAVI_BS100_BS200; i++)
                    {
                        // A key slot is listed only when its SN is neither FFFFFF nor 000000; the
                        // R1 key loop skips only FFFFFF.
                        if (_ram.BufferChiavi_R0[i].SN != "FFFFFF" && _ram.BufferChiavi_R0[i].SN != "000000")
                        {
                            string my = System.Text.Encoding.ASCII.GetString(_ram.BufferChiavi_R0[i].BufferDispositivo, 10, 4);
                            // The key number is whatever general.TrovaIDChiave returns for buffer
                            // bytes 0, 1 and 2 plus a final 0, and it then indexes
                            // Descrizioni.chiavi, so it has to be a valid entry there.
                            IDchiave = general.TrovaIDChiave(_ram, _ram.BufferChiavi_R0[i].BufferDispositivo[0], _ram.BufferChiavi_R0[i].BufferDispositivo[1],
                                                                _ram.BufferChiavi_R0[i].BufferDispositivo[2], 0);
                            SN = _ram.BufferChiavi_R0[i].SN;

                            lvi = new System.Windows.Forms.ListViewItem();
                            // The key number is the item key, so a later lookup in lstRadioChiavi
                            // by that number finds this item.
                            lvi.Name = IDchiave.ToString();
                            lvi.Text = _ram.Descrizioni.chiavi[IDchiave].descrizione + " (" 
                                        + _ram.BufferChiavi_R0[i].SN + ")";
                            // The tag is the byte at offset 32 of the key buffer, so every listed
                            // key buffer must be at least 33 bytes long.
                            lvi.Tag = _ram.BufferChiavi_R0[i].BufferDispositivo[32];
                            lvi.ImageIndex = 12;
                            // All keys get icon 12 regardless of their number or serial.
                            lstRadioChiavi.Items.Add(lvi);
                        }
                    }
                }
                // This call runs only inside the interface-bit test and only after every list is
                // filled; the REPEATER value makes CaricaInfoRicevitore show the repeater options
                // group.
                CaricaInfoRicevitore((byte)general.RICTYPE.REPEATER);

            }
        }
        /// <summary>
        /// Chooses between receiver settings and repeater options by comparing IDRic with the
        /// REPEATER value; for any other value IDRic is an index into IndirizzoRicevitore, and the
        /// address found there indexes RadioReleases and Ricevitore_viaradio.
        /// </summary>
        void CaricaInfoRicevitore(int IDRic)
        {
            double release = 0;


            // The two group boxes are mutually exclusive: each branch makes one visible and hides
            // the other.
            if (IDRic != ((byte)general.RICTYPE.REPEATER))
            {
                GrpRicevitore.Visible = true;
                GrpRepeater.Visible = false;

                // The address read here, not IDRic itself, is what the receiver branch shows and
                // uses to index the data tables, so IDRic has to be a valid index of
                // IndirizzoRicevitore.
                int indiceric = general.IndirizzoRicevitore[IDRic];
                System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
                nfi.NumberDecimalSeparator = ".";
                try
                {
                    release = double.Parse(_ram.RadioReleases[indiceric], nfi);  
                }
                catch (Exception ex)
                {
                }

                // The textbox shows the looked-up address; the repeater branch shows the raw IDRic
                // value instead.
                txtIDRicevitore.Text = indiceric.ToString();
                // Address 11 takes the caption from CercaStringa with argument 134 and forces the
                // tamper box hidden and unchecked; every other address uses argument 135 and shows
                // the box.
                if (indiceric == 11)
                {
                    GrpRicevitore.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 134, true);
                    // per i sensori supervisionati deve sparire il tamper 
                    chkTamper.Visible = false;
                    chkTamper.Checked = false;
                }
                else
                {
                    GrpRicevitore.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 135, true);
                    chkTamper.Visible = true;
                    // Bit 0 of data7 drives the tamper box for all addresses except 11.
                    chkTamper.Checked = myLib.general.IsBitSet(_ram.Ricevitore_viaradio[indiceric].ric_dati_extra.data7, 0);
                }

                // A stored channel of 0 is shown as 1, while any other value goes to the combo as
                // is, e.g. data6 = 0 shows 1 and data6 = 4 shows 4.
                if (_ram.Ricevitore_viaradio[indiceric].ric_dati_extra.data6 == 0)
                    cmbRadioChannel.Value = 1;
                else
                    cmbRadioChannel.Value = _ram.Ricevitore_viaradio[indiceric].ric_dati_extra.data6;

                // The rolling-code box reads bit 1 of the same data7 byte whose bit 0 holds the
                // tamper flag.
                chkRollingCode.Checked = myLib.general.IsBitSet(_ram.Ricevitore_viaradio[indiceric].ric_dati_extra.data7, 1);

                // The label joins a localized prefix from CercaStringa, a space and the release
                // text exactly as stored in RadioReleases.
                lblReleaseFW.Text = StringheFunct.CercaStringa(182, _DatiGlobali.StringheGlobali, 103, true) + " " + _ram.RadioReleases[indiceric];
            }   
            else
            {
                // Repeater options come from _ram.prgRepeater; each box is checked only when its
                // option equals exactly 1, and 0 or any other value leaves it clear.
                GrpRicevitore.Visible = false;
                GrpRepeater.Visible = true;

                // For the repeater no address lookup is done, so the textbox shows the RICTYPE
                // value that was passed in.
                txtIDRicevitore.Text = IDRic.ToString();
                chkRepeater_DisTamp.Checked = _ram.prgRepeater.Options.DisableTamper == 1;
                chkRepeater_DisLed.Checked = _ram.prgRepeater.Options.DisableLed == 1;
            }          
        }

        /// <summary>
        /// Builds a version text from bytes 50 to 53 of a device buffer, read as four ASCII
        /// characters with a dot after the first two. A null buffer gives an empty string, and so
        /// does any of the four bytes being 0 or 0xff. A non-null buffer shorter than 54 bytes
        /// throws IndexOutOfRangeException.
        /// </summary>
        string ValutaIndicazioneFirmware(Byte[] Buf ) 
        {
            string strRes = "";
            if (Buf != null) {

                byte[] MyByType = new byte[4];
                // All eight conditions must hold, so a single 0 or 0xff among the four bytes
                // leaves the result empty.
                if (Buf[50] != 0 && Buf[51] != 0 && Buf[52] != 0 && Buf[53] != 0
                    && Buf[50] != 0xff && Buf[51] != 0xff && Buf[52] != 0xff && Buf[53] != 0xff)
                {
                    MyByType[0] = Buf[50];
                    MyByType[1] = Buf[51];
                    MyByType[2] = Buf[52];
                    MyByType[3] = Buf[53];
                    // Encoding.ASCII decodes bytes above 0x7F as question marks, so the result
                    // always has four characters and the Substring calls below stay in range.
                    strRes = System.Text.Encoding.ASCII.GetString(MyByType);
                    // Example: the characters 0, 1, 2, 3 give 0123, then 01.23, and finally 1.23
                    // after the zero check below; 1, 0, 0, 5 give 10.05.
                    strRes = strRes.Substring(0, 2) + "." + strRes.Substring(2, 2);
                    // Only one leading zero of the major part is removed, so 00.10 becomes 0.10
                    // and the minor part is never changed.
                    if (strRes.Substring(0, 1) == "0")
                        strRes = strRes.Substring(1);   // tolgo lo zero iniziale
                }
            }

            // An empty string is the only signal for missing or unreadable version bytes; callers
            // test for it rather than for null.
            return strRes;
        }
        

        // ricevitore 
        private void MostraDispositiviRicevitore_R1()
        {
            // Lists the devices of the R1 buffers for every slot, with no mask. The gate uses the
            // RADIOINTERFACEMODULE0 byte, and the logical numbers use the address at
            // IndirizzoRicevitore[RICEVITORE].
            Byte idDev = 0;
            UInt16 IDchiave = 0;
            string SN = "";
            string firmware = "";

            System.Windows.Forms.ListViewItem lvi = null;

            // The radio-key and keypad tabs are shown and the monitoring tab hidden before the
            // interface test, so this layout applies even when nothing is listed.
            utpRadioChiavi.Tab.Visible = true; // Per testare bs200 in mancanza di manuale
            utpTastiere.Tab.Visible = true; // Per testare bs200 in mancanza di manuale
            utpMonitoraggioWireless.Tab.Visible = false;
            // The add button moves to x = 655, 55 pixels left of its place in the repeater layout.
            btnAdd.Left = 655;
            
            // If this bit is clear, no devices or keys are added and CaricaInfoRicevitore is not
            // called for the receiver.
            if (myLib.general.IsBitSet(_ram.Radiointerfaces[general.RADIOINTERFACES.RADIOINTERFACEMODULE0 ], general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE]))
            {
                // living 
                for (Byte i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
                {
                    // Without a mask, every slot is examined; a slot adds nothing only when its
                    // masked type matches no case or its index bytes are 0xff where that is
                    // tested.
                    SN = _ram.BufferDispositivi_R1[i].SN;
                    firmware = ValutaIndicazioneFirmware(_ram.BufferDispositivi_R1[i].BufferDispositivo);
                    if (firmware != "")
                        firmware = Environment.NewLine + " fw: " + firmware;

                    // The type switch matches the repeater fill case for case, with the same
                    // lists, icons and tags; only the R1 buffer and the address in the
                    // logical-number formula differ.
                    switch (_ram.BufferDispositivi_R1[i].Tipo & general.MAIN_TYPE_MASK)
                    {
                        // Keypads go to lstTastiere keyed by the POS_INDEX_KEYPAD byte, and that
                        // byte must be valid for Descrizioni.tastiere.
                        case general.TIPO_VIA_RADIO_KEYPAD:
                            {
                                lvi = new System.Windows.Forms.ListViewItem();
                                idDev = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_KEYPAD];
                                lvi.Name = idDev.ToString();
                                lvi.Text = _ram.Descrizioni.tastiere[idDev].descrizione + " (" 
                                                + SN + ")";

                                lvi.ImageIndex = 6;
                                lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                lstTastiere.Items.Add(lvi);
                                break;
                            }
                        // Both siren types read POS_INDEX_SIREN into lstSirene; they differ only
                        // in icon, 13 here and 7 for SIRENA_WL.
                        case general.TIPO_VIA_RADIO_SIRENA:
                            {
                                lvi = new System.Windows.Forms.ListViewItem();
                                idDev = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SIREN];
                                lvi.Name = idDev.ToString();
                                lvi.Text = _ram.Descrizioni.sirene[idDev].descrizione + " (" 
                                                + SN + ")";
                                lvi.ImageIndex = 13;
                                lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                lstSirene.Items.Add(lvi);
                                break;
                            }
                        case general.TIPO_VIA_RADIO_SIRENA_WL:
                            {
                                lvi = new System.Windows.Forms.ListViewItem();
                                idDev = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SIREN];
                                lvi.Name = idDev.ToString();
                                lvi.Text = _ram.Descrizioni.sirene[idDev].descrizione + " (" 
                                                + SN + ")";
                                lvi.ImageIndex = 7;
                                lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                lstSirene.Items.Add(lvi);
                                break;
                            }
                        // nei due casi successivi ipotizzo un Living in configurazioni 2W+2W oppure 2W+1W+1W
                        case general.TIPO_VIA_RADIO_PIR_DT:
                            {
                                // With this fill's address the formula gives, for example, 10 + 5
                                // + 0 = 15 for address 1 and byte 0, and 25 for the same byte
                                // under address 3, so equal slot bytes on different receivers
                                // reach different logical descriptions.
                                lvi = new System.Windows.Forms.ListViewItem();
                                // ipotizzo Living con dispositivi allineati con 2 agg + 1 dt
                                IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                lvi.Name = IDchiave.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                            + SN + ")";

                                lvi.ImageIndex = 11;
                                lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                lstSensori.Items.Add(lvi);
                                break;
                            }
                        // Both types share one block that lists up to three items, each at a
                        // position whose byte is not 0xff.
                        case general.TIPO_VIA_RADIO_PIR_DT_EX:
                        case general.TIPO_VIA_RADIO_PIR_EX:
                            {
                                // ipotizzo 2a o 2a+1dt
                                if (_ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING] != 0xff)
                                {
                                    // A slot with 0xff in all three positions adds nothing for
                                    // this type.
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                    _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                + SN + ")";
                                    lvi.ImageIndex = 5;
                                    lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);
                                }
                                // The second position is tested independently of the first.
                                if (_ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_2_LIVING] != 0xff)
                                {
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                    _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_2_LIVING]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                + SN + ")";
                                    lvi.ImageIndex = 5;
                                    lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);
                                }
                                // The extra position uses the same formula, so its number falls
                                // among this receiver's logical numbers.
                                if (_ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_AGG] != 0xff)
                                {
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                    _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_AGG]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                    + SN + ")";
                                    lvi.ImageIndex = 5;
                                    lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);
                                }
                                break;
                            }
                        // gli expander non hanno immagini dedicate, passo per PIR_DT
                        case general.TIPO_VIA_RADIO_EXPANDER_8:
                            {
                                // The single item comes from the first sensor position and has no
                                // 0xff test, so a 0xff byte overflows Convert.ToByte.
                                lvi = new System.Windows.Forms.ListViewItem();
                                IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                lvi.Name = IDchiave.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                            + SN + ")";
                                lvi.ImageIndex = 8;
                                lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                lstSensori.Items.Add(lvi);
                                break;
                            }
                        // gli expander non hanno immagini dedicate, passo per PIR_DT
                        case general.TIPO_VIA_RADIO_ESPANSORE:
                            {
                                // ESPANSORE mirrors EXPANDER_8 apart from icon 4.
                                lvi = new System.Windows.Forms.ListViewItem();
                                IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                lvi.Name = IDchiave.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                            + SN + ")";
                                lvi.ImageIndex = 4;
                                lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                lstSensori.Items.Add(lvi);
                                break;
                            }
                        // DT5V types list at most two items, because the extra position is never
                        // read for them.
                        case general.TIPO_VIA_RADIO_DT5V:
                        case general.TIPO_VIA_RADIO_DT5V_EX:
                            {
                                // ipotizzo 2a o 2a+1dt
                                if (_ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING] != 0xff)
                                {
                                    // Icon 9 marks both positions of these types.
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                    _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                + SN + ")";

                                    lvi.ImageIndex = 9;
                                    lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);
                                }
                                // The second position is listed even when the first is 0xff.
                                if (_ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_2_LIVING] != 0xff)
                                {
                                    lvi = new System.Windows.Forms.ListViewItem();
                                    IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                    _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_2_LIVING]);
                                    lvi.Name = IDchiave.ToString();
                                    lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                + SN + ")";
                                    lvi.ImageIndex = 9;
                                    lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                    lstSensori.Items.Add(lvi);

                                }
                                break;
                            }
                        // gli expander non hanno immagini dedicate, passo per conventional incidenze
                        case general.TIPO_VIA_RADIO_IN_AUX:
                            {
                                // IN_AUX and IN_AUX_V2 are listed identically with icon 2; IN_OUT
                                // differs only by icon 10.
                                lvi = new System.Windows.Forms.ListViewItem();
                                IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                lvi.Name = IDchiave.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                            + SN + ")";
                                lvi.ImageIndex = 2;
                                lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                lstSensori.Items.Add(lvi);
                                break;
                            }
                        // gli expander non hanno immagini dedicate, passo per conventional incidenze
                        case general.TIPO_VIA_RADIO_IN_OUT:
                            {
                                lvi = new System.Windows.Forms.ListViewItem();
                                IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                lvi.Name = IDchiave.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                            + SN + ")";
                                lvi.ImageIndex = 10;
                                lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                lstSensori.Items.Add(lvi);
                                break;
                            }
                        // gli expander non hanno immagini dedicate, passo per conventional incidenze
                        case general.TIPO_VIA_RADIO_IN_AUX_V2:
                            {
                                lvi = new System.Windows.Forms.ListViewItem();
                                IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                lvi.Name = IDchiave.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                            + SN + ")";
                                lvi.ImageIndex = 2;
                                lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                lstSensori.Items.Add(lvi);
                                break;
                            }
                        // The kind byte inside the buffer, not the type alone, decides whether
                        // this unit is listed and where.
                        case general.TIPO_VIA_RADIO_SENS_LIVINGKP:
                            {
                                // As in the repeater fill, only the low nibble chooses the kind;
                                // sensor and bus-line kinds, and values with no case, add nothing.
                                switch (Convert.ToByte(_ram.BufferDispositivi_R1[i].BufferDispositivo[Costanti.POS_IN_MEM_LIVING_TYPE] & 0xF))
                                {
                                    case general.LIVING_SENSORE:
                                        {
                                            break;
                                        }
                                    // sirena
                                    case general.LIVING_SIRENA:
                                        {
                                            // A siren-kind unit goes to lstSirene with icon 15,
                                            // keyed by its siren index.
                                            lvi = new System.Windows.Forms.ListViewItem();
                                            idDev = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SIREN];
                                            lvi.Name = idDev.ToString();
                                            lvi.Text = _ram.Descrizioni.sirene[idDev].descrizione + " (" 
                                                        + SN + ")";
                                            lvi.ImageIndex = 15;
                                            lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                            lstSirene.Items.Add(lvi);
                                            break;
                                        }
                                    // tastiera
                                    case general.LIVING_TASTIERA:
                                        {
                                            // A keypad-kind unit gets a logical number from the
                                            // first sensor position and is listed among the
                                            // sensors with icon 14.
                                            lvi = new System.Windows.Forms.ListViewItem();
                                            IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                            _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                            lvi.Name = IDchiave.ToString();
                                            lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                                        + SN + ")";
                                            lvi.ImageIndex = 14;
                                            lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                            lstSensori.Items.Add(lvi);
                                            break;
                                        }
                                    case general.LIVING_LINEE_BUS:
                                        {
                                            // allarme secondario
                                            break;
                                        }
                                }
                                break;
                            }
                        // KIT_SSA adds one sensor item with icon 14, the same as the keypad-kind
                        // unit.
                        case general.TIPO_VIA_RADIO_KIT_SSA:
                            {
                                lvi = new System.Windows.Forms.ListViewItem();
                                IDchiave = Convert.ToByte(10 + general.IndirizzoRicevitore[(int)general.RICTYPE.RICEVITORE] * 5 +
                                                _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_INDEX_SENSOR_1_LIVING]);
                                lvi.Name = IDchiave.ToString();
                                lvi.Text = _ram.Descrizioni.logici[IDchiave].descrizione + " (" 
                                            + SN + ")";
                                lvi.ImageIndex = 14;
                                lvi.Tag = _ram.BufferDispositivi_R1[i].BufferDispositivo[general.POS_VIA_RADIO_CHANNEL];
                                lstSensori.Items.Add(lvi);
                                break;
                            }
                    }


                }

                // chiavi
                if (_ram.BufferChiavi_R1 != null)
                {
                    // The key buffer must hold at least MAX_NUM_CHIAVI_BS100_BS200 entries when it
                    // is not null.
                    for (Byte i = 0; i < general.MAX_NUM_CHIAVI_BS100_BS200; i++)
                    {
                        // Only the serial FFFFFF is skipped here, so a key whose SN is 000000 is
                        // still listed, unlike in the repeater key loop.
                        if (_ram.BufferChiavi_R1[i].SN != "FFFFFF")
                        {
                            // TrovaIDChiave receives buffer bytes 0 to 2 and a final 0, as in the
                            // repeater loop, and its result must be valid for Descrizioni.chiavi.
                            IDchiave = general.TrovaIDChiave(_ram, _ram.BufferChiavi_R1[i].BufferDispositivo[0], _ram.BufferChiavi_R1[i].BufferDispositivo[1],
                                _ram.BufferChiavi_R1[i].BufferDispositivo[2], 0);
                            SN = _ram.BufferChiavi_R1[i].SN;

                            lvi = new System.Windows.Forms.ListViewItem();
                            // The key number is the item key in lstRadioChiavi, and the text is
                            // the key description followed by the serial in parentheses.
                            lvi.Name = IDchiave.ToString();
                            lvi.Text = _ram.Descrizioni.chiavi[IDchiave].descrizione + " (" 
                                        + _ram.BufferChiavi_R1[i].SN + ")";
                            lvi.ImageIndex = 12;
                             // The tag is byte 32 of the key buffer, so key buffers need at least
                             // 33 bytes.
                             lvi.Tag = _ram.BufferChiavi_R1[i].BufferDispositivo[32];
                            lstRadioChiavi.Items.Add(lvi);
                        }
                    }
                }
                // CaricaInfoRicevitore compares this value with REPEATER to choose which settings
                // group to show and which data to load.
                CaricaInfoRicevitore((byte)general.RICTYPE.RICEVITORE);

            }
        }

        /// <summary>
        /// The info label is shown only when both conditions hold: the radio-key tab is the
        /// selected one and quali equals the REPEATER value. Any other tab or value hides it.
        /// </summary>
        void VisualizzaLabelInfoRadiochiavi(Byte quali)
        {
            if (ultraTabControl1.SelectedTab == utpRadioChiavi.Tab && quali == (byte)general.RICTYPE.REPEATER)
            {
                // While the label is visible the list sits at Top 21, 18 pixels lower than usual;
                // the else branch puts it back at 3, so calling this again after a tab change
                // restores the layout.
                lstRadioChiavi.Top = 21;
                lblInfoRadiochiavi.Visible = true;
            }
            else
            {
                // Top 3 is the list position whenever the label is hidden.
                lstRadioChiavi.Top = 3;
                lblInfoRadiochiavi.Visible = false;
            }
        }
    }
}
