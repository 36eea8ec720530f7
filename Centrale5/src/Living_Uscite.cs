/*
 * Moves the output settings between the shared _ram structure and the dgUscite grid, and between
 * _ram and the panel. StructToFormUscite picks a loader by the first three characters of the
 * firmware string, and FormToStruct picks the matching writer. Each loader adds rows to
 * ultraDataSource1, fixed outputs first and then qualifying terminals, and afterwards locks cells
 * row by row. Each grid row carries an _ID that the writers use to find its place in _ram.
 * Anything that reads _ram, such as sending to the panel, printing or closing, runs FormToStruct
 * first. After a read from the panel the grid is rebuilt with StructToFormUscite.
 */
using CustomCheckBox;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using myLib;
using globaldef;
using onvif.services;
using TALMENEX.Multislider;
using static Centrale5.general;

namespace Centrale5
{
    public partial class Living_Uscite : Form
    {
        #region GESTIONE DATI DELLA FORM
        /// <summary>
        /// Builds the grid for the 1.0 and 2.0 firmware. It adds one row per fixed output, then one
        /// row per physical terminal whose type is one of the two output types, then runs a pass
        /// that locks cells. In this layout the time is the low seven bits of tempo_mono and column
        /// 4 holds its bit 7; formToStructUscite_10_20 joins the two back into one byte.
        /// </summary>
        private void StructToFormUscite_10_20()
        {
            // Both variables are reused on every pass; tmp is reset at the top of each row so that
            // a set bit from one row does not carry into the next.
            byte tmp = 0; byte ord = 0;

            // Clearing first means the method can run again, for example after a read from the
            // panel, without leaving duplicate rows.
            ultraDataSource1.Rows.Clear();


            // Fixed outputs must come first, because formToStructUscite_10_20 treats the first
            // MAX_NUM_USCITE_FISSE rows by position as fixed outputs.
            for (int vv = 0; vv < Convert.ToInt64(general.MAX_NUM_USCITE_FISSE); vv++)
            {
                #region Combobox
                tmp = 0;
                // Bit 7 of tempo_mono becomes 0 or 1 in column 4. For example, 0x85 (133) gives
                // tmp 1 here and a time of 133 & 0x7F = 5 in column 3.
                if (myLib.general.IsBitSet(_ram.Uscite[vv].tempo_mono, 7) == true)
                {
                    tmp = 1;
                }
                // The extra option byte of fixed output vv sits after the logical terminals, at
                // MAX_NUM_TERMINALI_LOGICI + vv; the switch sets this for vv 0 to 4.
                // Convert.ToByte throws OverflowException if that index is above 255.
                switch (vv)
                {
                    case 0:
                        ord = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI);
                        break;
                    case 1:
                        ord = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                        break;
                    case 2:
                        ord = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 2);
                        break;
                    case 3:
                        ord = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 3);
                        break;
                    case 4:
                        ord = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 4);
                        break;
                }

                // Both writers index this column order by number: 0 the image, 1 and 2 the
                // descriptions (a fixed output shows its one description twice), 3 the time, 4 the
                // bit-7 flag, 5 to 12 bits 0 to 7 of opt_out.opzioni, and 13 bit 0 of the extra
                // option byte. The next value is the _ID: -(vv + 1) for fixed output vv, so -1 for
                // vv 0 and -5 for vv 4, which never collides with a terminal index of 0 or more.
                ultraDataSource1.Rows.Add(new object[]{_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.uscitefisse[vv].descrizione,
                                                    _ram.Descrizioni.uscitefisse[vv].descrizione,
                                                    _ram.Uscite[vv].tempo_mono & 0x7F,
                                                    tmp,
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 0),                                        
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 1),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 2),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 3),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 4),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 5),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 6),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 7),
                                        myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[ord], 0),
                                        ((vv + 1) * -1),
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                                        myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 102, true)});

            }
            #endregion
            #region Disabilitazione celle griglia
            // Only physical terminals of type TERM_USC_N_CHIUSO or TERM_USC_POS get a row. Any
            // other terminal has no row, so the writers leave its _ram entry as it was.
            for (int kk = 0; kk < Convert.ToInt64(general.MAX_NUM_TERMINALI_FISICI); kk++)
            {


                if (_ram.Terminali[kk].tipo_term == TERMINALE_BIBLIOTECA.TERM_USC_N_CHIUSO || _ram.Terminali[kk].tipo_term == TERMINALE_BIBLIOTECA.TERM_USC_POS)
                {
                    tmp = 0;


                    // Same bit-7 split as for the fixed outputs, applied to the terminal's own
                    // tempo_mono.
                    if (myLib.general.IsBitSet(_ram.Terminali[kk].tempo_mono, 7) == true)
                    {
                        tmp = 1;
                    }

                    // Column 1 shows the logical description and column 2 the physical one, and
                    // only column 1 is written back. For a terminal the extra option byte and the
                    // _ID are both the terminal index kk.
                    ultraDataSource1.Rows.Add(new object[]{_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[kk].descrizione,
                                                    _ram.Descrizioni.fisici[kk].descrizione,
                                                    _ram.Terminali[kk].tempo_mono & 0x7F,
                                                    tmp,
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 0),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 1),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 2),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 3),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 4),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 5),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 6),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 7),
                                        myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[kk], 0),
                                        kk,
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                                        myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 102, true)});
                }
            }
            #endregion

            // This pass runs over dgUscite only after every row has been added, since rows added
            // to ultraDataSource1 show up there. It reads each row's _ID to decide which of its
            // cells to lock.
            for (int row = 0; row < dgUscite.Rows.Count; row++)
            {

                // When isUscitaDimmerValida rejects the output, its dimmer and relay-use cells
                // become read-only and are shaded. Their loaded values are left as they are.
                if (!general.isUscitaDimmerValida(_Cliente.Firmware, _ram, Convert.ToInt32(dgUscite.Rows[row].Cells["_ID"].Value), _Cliente.Modello))
                {
                    //disabilitazione_uscite del dimmer e uso_rele (valori per le griglie 3.0 e seguenti) 

                    //DIMMER disabled
                    dgUscite.Rows[row].Cells["_DIMMER"].Activation = Activation.NoEdit;
                    dgUscite.Rows[row].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
                    //USO_RELE disabled
                    dgUscite.Rows[row].Cells["_USO_RELE"].Activation = Activation.NoEdit;
                    dgUscite.Rows[row].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
                }

                // A monostable row cannot also carry _NO_DISATT. The cell's value is set to false,
                // not only locked, so the grid itself now holds false for that row.
                if (Convert.ToBoolean(dgUscite.Rows[row].Cells["_MONOSTRABILE"].Value))
                {
                    //No_diasattivazione disabled
                    dgUscite.Rows[row].Cells["_NO_DISATT"].Value = false;
                    dgUscite.Rows[row].Cells["_NO_DISATT"].Activation = Activation.NoEdit;
                    dgUscite.Rows[row].Cells["_NO_DISATT"].Appearance.BackColor = Color.LightSteelBlue;
                }

            }

        }

        /// <summary>
        /// Builds the grid for 3.0 and 3.1. Unlike the 1.x/2.x layout, the time is the whole 32-bit
        /// tempo_mono_300, column 4 is always 0, and a last column holds tipo_uscita. Each terminal
        /// row also has its shutter controls set up as soon as it is added.
        /// </summary>
        private void StructToFormUscite_30()
        {
            // ord is a ushort here, so an index above 255 fits; Convert.ToUInt16 throws only above
            // 65535.
            ushort ord = 0;
            byte tmp = 0;
            // These start at -1 once, before the loop, and Trova_Device_OrdDevice_Corrispondente
            // fills them by ref for each terminal that gets a row.
            short dev = -1, channel = -1, ord_dev = -1;

            ultraDataSource1.Rows.Clear();

            #region Caricamento aree in griglia
            for (int vv = 0; vv < Convert.ToInt64(general.MAX_NUM_USCITE_FISSE); vv++)
            {
                tmp = 0;
                switch (vv)
                {
                    case 0:
                        ord = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI);
                        break;
                    case 1:
                        ord = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 1);
                        break;
                    case 2:
                        ord = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 2);
                        break;
                    case 3:
                        ord = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 3);
                        break;
                    case 4:
                        ord = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 4);
                        break;
                }

                // The last value is the output type. A fixed output reads it from
                // tipizzazioni_terminale at MAX_NUM_TERMINALI + vv, a different base from the
                // MAX_NUM_TERMINALI_LOGICI + vv used for its extra option byte.
                ultraDataSource1.Rows.Add(new object[]{_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.uscitefisse[vv].descrizione,
                                                    _ram.Descrizioni.uscitefisse[vv].descrizione,
                                                    _ram.Uscite[vv].tempo_mono_300,
                                                    tmp,
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 0),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 1),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 2),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 3),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 4),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 5),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 6),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 7),
                                        myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[ord], 0),
                                        ((vv + 1) * -1),
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                                        myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 102, true),
                                        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + vv].tipo_uscita});
            }
            #endregion

            #region Disabilitazione celle griglia
            for (int kk = 0; kk < Convert.ToInt64(general.MAX_NUM_TERMINALI_FISICI); kk++)
            {
                if (_ram.Terminali[kk].tipo_term == TERMINALE_BIBLIOTECA.TERM_USC_N_CHIUSO || _ram.Terminali[kk].tipo_term == TERMINALE_BIBLIOTECA.TERM_USC_POS)
                {
                    #region TAPPARELLA
                    // There is no bit-7 flag in this layout, so column 4 is 0 on every row.
                    tmp = 0;

                    ultraDataSource1.Rows.Add(new object[]{_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[kk].descrizione,
                                                    _ram.Descrizioni.fisici[kk].descrizione,
                                                    _ram.Terminali[kk].tempo_mono_300,
                                                    tmp,
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 0),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 1),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 2),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 3),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 4),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 5),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 6),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 7),
                                        myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[kk], 0),
                                        kk,
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                                        myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 102, true),
                                        _ram.tipizzazioni_terminale[kk].tipo_uscita //Tipo Uscita
                    });
                    #endregion

                    // The row just added is the last one, so this index points
                    // InizializzaTapparelle at this terminal's row. For example, with 5
                    // fixed-output rows already present, the first matching terminal gets index 5.
                    int indexLast = dgUscite.Rows.Count - 1;

                    // Maps terminal index kk to a device, channel and device order for this
                    // firmware and model. Convert.ToByte on Modello and Convert.ToInt16 on kk
                    // throw if the value does not fit.
                    general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, System.Convert.ToByte(_Cliente.Modello), System.Convert.ToInt16(kk), ref dev, ref channel, ref ord_dev);

                    InizializzaTapparelle((short)dev, (short)channel, (short)ord_dev, _ram.Terminali[kk].tipo_term, indexLast);
                }
            }
            #endregion

            // This is the same locking pass as in the 1.x/2.x layout. It runs only after every
            // terminal row has had InizializzaTapparelle applied.
            for (int row = 0; row < dgUscite.Rows.Count; row++)
            {

                if (!general.isUscitaDimmerValida(_Cliente.Firmware, _ram, Convert.ToInt32(dgUscite.Rows[row].Cells["_ID"].Value), _Cliente.Modello))
                {

                    //disabilitazione_uscite del dimmer e uso_rele (valori per le griglie 3.0 e seguenti) 

                    //DIMMER disabled                    
                    dgUscite.Rows[row].Cells["_DIMMER"].Activation = Activation.NoEdit;
                    dgUscite.Rows[row].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
                    //USO_RELE disabled
                    dgUscite.Rows[row].Cells["_USO_RELE"].Activation = Activation.NoEdit;
                    dgUscite.Rows[row].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;

                }

                if (Convert.ToBoolean(dgUscite.Rows[row].Cells["_MONOSTRABILE"].Value))
                {
                    //No_diasattivazione disabled
                    dgUscite.Rows[row].Cells["_NO_DISATT"].Value = false;
                    dgUscite.Rows[row].Cells["_NO_DISATT"].Activation = Activation.NoEdit;
                    dgUscite.Rows[row].Cells["_NO_DISATT"].Appearance.BackColor = Color.LightSteelBlue;
                }

            }
        }

        /// <summary>
        /// Layout for 4.0, 5.0 and any unrecognised firmware. It matches the 3.x layout, but it
        /// skips fogger terminals and adds fogger setup. Its grid (CreaRiepilogoUscite_40) has
        /// _LISTA_SCENARI_USCITE before _TIPOLOGIA, so each row fills that column too and the
        /// output type lands in _TIPOLOGIA.
        /// </summary>
        private void StructToFormUscite_40()
        {
            ushort ord = 0;
            byte tmp = 0;
            short dev = -1, channel = -1, ord_dev = -1;

            ultraDataSource1.Rows.Clear();

            #region Caricamento aree in griglia
            for (int vv = 0; vv < Convert.ToInt64(general.MAX_NUM_USCITE_FISSE); vv++)
            {
                tmp = 0;
                switch (vv)
                {
                    case 0:
                        ord = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI);
                        break;
                    case 1:
                        ord = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 1);
                        break;
                    case 2:
                        ord = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 2);
                        break;
                    case 3:
                        ord = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 3);
                        break;
                    case 4:
                        ord = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 4);
                        break;
                }

                // This row matches the 3.x row plus one looked-up string, which shifts the output
                // type one column to the right. formToStructUscite_30_40 reads that column by
                // name, so one writer serves both layouts.
                ultraDataSource1.Rows.Add(new object[]{_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.uscitefisse[vv].descrizione,
                                                    _ram.Descrizioni.uscitefisse[vv].descrizione,
                                                    _ram.Uscite[vv].tempo_mono_300,
                                                    tmp,
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 0),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 1),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 2),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 3),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 4),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 5),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 6),
                                        myLib.general.IsBitSet(_ram.Uscite[vv].opt_out.opzioni, 7),
                                        myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[ord], 0),
                                        ((vv + 1) * -1),
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                                        myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 102, true),
                                        myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 123, true),
                                        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + vv].tipo_uscita});
            }
            #endregion

            #region Disabilitazione celle griglia
            for (int kk = 0; kk < Convert.ToInt64(general.MAX_NUM_TERMINALI_FISICI); kk++)
            {
                if (_ram.Terminali[kk].tipo_term == TERMINALE_BIBLIOTECA.TERM_USC_N_CHIUSO || _ram.Terminali[kk].tipo_term == TERMINALE_BIBLIOTECA.TERM_USC_POS)
                {
                    // A terminal that isTerminaleNebbiogeno reports gets no row at all, so the
                    // writer leaves its settings in _ram untouched.
                    if (!general.isTerminaleNebbiogeno(kk))
                    {
                        #region TAPPARELLA
                        tmp = 0;


                        ultraDataSource1.Rows.Add(new object[]{_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[kk].descrizione,
                                                    _ram.Descrizioni.fisici[kk].descrizione,
                                                    _ram.Terminali[kk].tempo_mono_300,
                                                    tmp,
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 0),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 1),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 2),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 3),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 4),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 5),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 6),
                                        myLib.general.IsBitSet(_ram.Terminali[kk].opt_out.opzioni, 7),
                                        myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[kk], 0),
                                        kk,
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                                        myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 102, true),
                                        myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 123, true),
                                        _ram.tipizzazioni_terminale[kk].tipo_uscita //Tipo Uscita
                    });

                        int indexLast = dgUscite.Rows.Count - 1;

                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, System.Convert.ToByte(_Cliente.Modello), System.Convert.ToInt16(kk), ref dev, ref channel, ref ord_dev);

                        InizializzaTapparelle((short)dev, (short)channel, (short)ord_dev, _ram.Terminali[kk].tipo_term, indexLast);

                        // The whole firmware string is compared with "4.0", but only its first
                        // three characters with "5.0". So "4.0" and any string starting "5.0" skip
                        // InizializzaNebbiogeni, while "4.01" or "6.0" run it.
                        if (_Cliente.Firmware != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0")
                        {
                            InizializzaNebbiogeni(System.Convert.ToInt16(kk), indexLast);
                        }
                        #endregion

                    }
                }
            }
            #endregion

            for (int row = 0; row < dgUscite.Rows.Count; row++)
            {
                if (!general.isUscitaDimmerValida(_Cliente.Firmware, _ram, Convert.ToInt32(dgUscite.Rows[row].Cells["_ID"].Value), _Cliente.Modello))
                {
                    //disabilitazione_uscite del dimmer e uso_rele (valori per le griglie 3.0 e seguenti) 
                    //DIMMER disabled                    
                    dgUscite.Rows[row].Cells["_DIMMER"].Activation = Activation.NoEdit;
                    dgUscite.Rows[row].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
                    //USO_RELE disabled
                    dgUscite.Rows[row].Cells["_USO_RELE"].Activation = Activation.NoEdit;
                    dgUscite.Rows[row].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
                }
                if (Convert.ToBoolean(dgUscite.Rows[row].Cells["_MONOSTRABILE"].Value))
                {
                    //No_diasattivazione disabled
                    dgUscite.Rows[row].Cells["_NO_DISATT"].Value = false;
                    dgUscite.Rows[row].Cells["_NO_DISATT"].Activation = Activation.NoEdit;
                    dgUscite.Rows[row].Cells["_NO_DISATT"].Appearance.BackColor = Color.LightSteelBlue;
                }
            }
        }

        /// <summary>
        /// Chooses the loader by the first three characters of _Cliente.Firmware: "1.0" and "2.0"
        /// get the oldest layout, "3.0" and "3.1" the 3.x layout, and every other string, listed or
        /// not, the 4.0 layout. A firmware string shorter than three characters makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        private void StructToFormUscite()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    StructToFormUscite_10_20();
                    break;
                case "3.0":
                case "3.1":
                    StructToFormUscite_30();
                    break;
                case "4.0":
                case "5.0":
                    StructToFormUscite_40();
                    break;
                default:
                    StructToFormUscite_40();
                    break;
            }
        }
        #endregion

        #region GESTIONE EVENTI DELLA FORM    
   
        /// <summary>
        /// Writes the 1.0/2.0 grid back into _ram. The first MAX_NUM_USCITE_FISSE rows are taken by
        /// position as fixed outputs, in order, and every later row by its _ID as a terminal index.
        /// This only works because StructToFormUscite_10_20 adds rows in that same order.
        /// </summary>
        private void formToStructUscite_10_20()
        {
            // ord is a byte, so a terminal _ID must lie between 0 and 255, otherwise
            // Convert.ToByte throws and the catch reports it.
            byte ord;
            ushort ord_uscita_fissa = 0;

            // Any conversion failure, such as a time above 255, stops the loop and is reported. Rows
            // before the failing one are already written, and later rows are left unchanged.
            try
            {
                for (byte nr = 0; nr < dgUscite.Rows.Count; nr++)
                {
                    if (nr < general.MAX_NUM_USCITE_FISSE)
                    {   //Uscite fisse
                        //Modifica descrizione uscita fissa.
                        _ram.Descrizioni.uscitefisse[nr].descrizione = Convert.ToString(dgUscite.Rows[nr].Cells[1].Value);
                        // The time must fit in a byte, and the next step then overwrites its bit 7
                        // from column 4, so a time above 127 loses its top bit. For example, time
                        // 5 with column 4 set to 1 gives 5 | 0x80 = 133 (0x85), the value the
                        // loader split apart.
                        _ram.Uscite[nr].tempo_mono = Convert.ToByte(dgUscite.Rows[nr].Cells[3].Value);
                        // Column 4 is read from ultraDataSource1, while every other column is read
                        // from the dgUscite cells.
                        if (Convert.ToByte(ultraDataSource1.Rows[nr].GetCellValue(4)) == 0)
                        {
                            _ram.Uscite[nr].tempo_mono = myLib.general.SetBit(_ram.Uscite[nr].tempo_mono, 7, false);
                        }
                        else
                        {
                            _ram.Uscite[nr].tempo_mono = myLib.general.SetBit(_ram.Uscite[nr].tempo_mono, 7, true);
                        }

                        // Columns 5 to 12 each set or clear one of bits 0 to 7, so the whole
                        // opt_out.opzioni byte ends up mirroring the row.
                        _ram.Uscite[nr].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[nr].opt_out.opzioni, 0, Convert.ToBoolean(dgUscite.Rows[nr].Cells[5].Value));
                        _ram.Uscite[nr].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[nr].opt_out.opzioni, 1, Convert.ToBoolean(dgUscite.Rows[nr].Cells[6].Value));
                        _ram.Uscite[nr].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[nr].opt_out.opzioni, 2, Convert.ToBoolean(dgUscite.Rows[nr].Cells[7].Value));
                        _ram.Uscite[nr].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[nr].opt_out.opzioni, 3, Convert.ToBoolean(dgUscite.Rows[nr].Cells[8].Value));
                        _ram.Uscite[nr].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[nr].opt_out.opzioni, 4, Convert.ToBoolean(dgUscite.Rows[nr].Cells[9].Value));
                        _ram.Uscite[nr].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[nr].opt_out.opzioni, 5, Convert.ToBoolean(dgUscite.Rows[nr].Cells[10].Value));
                        _ram.Uscite[nr].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[nr].opt_out.opzioni, 6, Convert.ToBoolean(dgUscite.Rows[nr].Cells[11].Value));
                        _ram.Uscite[nr].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[nr].opt_out.opzioni, 7, Convert.ToBoolean(dgUscite.Rows[nr].Cells[12].Value));

                        // This is the same MAX_NUM_TERMINALI_LOGICI + nr index the loader used for
                        // fixed output nr, so column 13 returns to the byte it came from.
                        switch (nr)
                        {
                            case 0:
                                ord_uscita_fissa = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI);
                                break;
                            case 1:
                                ord_uscita_fissa = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 1);
                                break;
                            case 2:
                                ord_uscita_fissa = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 2);
                                break;
                            case 3:
                                ord_uscita_fissa = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 3);
                                break;
                            case 4:
                                ord_uscita_fissa = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 4);
                                break;
                        }

                        _ram.VettoreAltreOpzioniUscite[ord_uscita_fissa] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[ord_uscita_fissa], 0, Convert.ToBoolean(dgUscite.Rows[nr].Cells[13].Value));
                    }
                    else
                    {
                        //Terminali logici                    
                        ord = Convert.ToByte(dgUscite.Rows[nr].Cells["_ID"].Value);
                        // Only column 1, the logical description, is saved; column 2 is never
                        // written back.
                        _ram.Descrizioni.logici[ord].descrizione = Convert.ToString(dgUscite.Rows[nr].Cells[1].Value);
                        _ram.Terminali[ord].tempo_mono = Convert.ToByte(dgUscite.Rows[nr].Cells[3].Value);
                        if (Convert.ToByte(ultraDataSource1.Rows[nr].GetCellValue(4)) == 0)
                        {
                            _ram.Terminali[ord].tempo_mono = myLib.general.SetBit(_ram.Terminali[ord].tempo_mono, 7, false);
                        }
                        else
                        {
                            _ram.Terminali[ord].tempo_mono = myLib.general.SetBit(_ram.Terminali[ord].tempo_mono, 7, true);
                        }

                        _ram.Terminali[ord].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[ord].opt_out.opzioni, 0, Convert.ToBoolean(dgUscite.Rows[nr].Cells[5].Value));
                        _ram.Terminali[ord].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[ord].opt_out.opzioni, 1, Convert.ToBoolean(dgUscite.Rows[nr].Cells[6].Value));
                        _ram.Terminali[ord].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[ord].opt_out.opzioni, 2, Convert.ToBoolean(dgUscite.Rows[nr].Cells[7].Value));
                        _ram.Terminali[ord].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[ord].opt_out.opzioni, 3, Convert.ToBoolean(dgUscite.Rows[nr].Cells[8].Value));
                        _ram.Terminali[ord].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[ord].opt_out.opzioni, 4, Convert.ToBoolean(dgUscite.Rows[nr].Cells[9].Value));
                        _ram.Terminali[ord].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[ord].opt_out.opzioni, 5, Convert.ToBoolean(dgUscite.Rows[nr].Cells[10].Value));
                        _ram.Terminali[ord].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[ord].opt_out.opzioni, 6, Convert.ToBoolean(dgUscite.Rows[nr].Cells[11].Value));
                        _ram.Terminali[ord].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[ord].opt_out.opzioni, 7, Convert.ToBoolean(dgUscite.Rows[nr].Cells[12].Value));

                        // For a terminal, the extra option byte is indexed by the terminal index
                        // itself.
                        _ram.VettoreAltreOpzioniUscite[ord] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[ord], 0, Convert.ToBoolean(dgUscite.Rows[nr].Cells[13].Value));
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are shown, not rethrown, so the caller carries on: ToCom still sends _ram
                // and closing still closes the form.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the grid back to _ram for the 3.x and 4.0 layouts (and any later firmware), each
        /// value to where StructToFormUscite_30 and _40 read it. Rows are matched by _ID: a negative
        /// _ID is fixed output (-_ID) - 1, any other the terminal index. Column 4 is shown as 0 and
        /// read from nothing, so nothing is written from it.
        /// </summary>
        private void formToStructUscite_30_40()
        {
            int id;
            ushort ord;

            try
            {
                for (int nr = 0; nr < dgUscite.Rows.Count; nr++)
                {
                    // _ID is read by name on every row, so this writer does not depend on row
                    // order or on where the layouts place the columns.
                    id = Convert.ToInt32(dgUscite.Rows[nr].Cells["_ID"].Value);
                    if (id < 0)
                    {   //Uscite fisse
                        // Turns the negative _ID back into the fixed-output index. For example,
                        // _ID -3 gives id 2, so the extra option byte is at
                        // MAX_NUM_TERMINALI_LOGICI + 2 and the type at MAX_NUM_TERMINALI + 2, the
                        // same two bases the loaders read.
                        id = (id * -1) - 1;
                        ord = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + id);
                        _ram.Descrizioni.uscitefisse[id].descrizione = Convert.ToString(dgUscite.Rows[nr].Cells[1].Value);
                        // The time goes whole into the 32-bit tempo_mono_300. Convert.ToUInt32
                        // throws on a negative or non-numeric value, which ends the loop in the
                        // catch with earlier rows already written.
                        _ram.Uscite[id].tempo_mono_300 = Convert.ToUInt32(dgUscite.Rows[nr].Cells[3].Value);
                        // Column 5 + bit goes into that bit, so bit 0 comes from column 5 and bit
                        // 7 from column 12.
                        for (byte bit = 0; bit < 8; bit++)
                        {
                            _ram.Uscite[id].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[id].opt_out.opzioni, bit, Convert.ToBoolean(dgUscite.Rows[nr].Cells[5 + bit].Value));
                        }
                        _ram.VettoreAltreOpzioniUscite[ord] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[ord], 0, Convert.ToBoolean(dgUscite.Rows[nr].Cells[13].Value));
                        // Read by name because its column index differs between the 3.x and 4.0
                        // grids; Convert.ToByte throws above 255.
                        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + id].tipo_uscita = Convert.ToByte(dgUscite.Rows[nr].Cells["_TIPOLOGIA"].Value);
                    }
                    else
                    {
                        //Terminali logici
                        _ram.Descrizioni.logici[id].descrizione = Convert.ToString(dgUscite.Rows[nr].Cells[1].Value);
                        _ram.Terminali[id].tempo_mono_300 = Convert.ToUInt32(dgUscite.Rows[nr].Cells[3].Value);
                        for (byte bit = 0; bit < 8; bit++)
                        {
                            _ram.Terminali[id].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[id].opt_out.opzioni, bit, Convert.ToBoolean(dgUscite.Rows[nr].Cells[5 + bit].Value));
                        }
                        _ram.VettoreAltreOpzioniUscite[id] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[id], 0, Convert.ToBoolean(dgUscite.Rows[nr].Cells[13].Value));
                        _ram.tipizzazioni_terminale[id].tipo_uscita = Convert.ToByte(dgUscite.Rows[nr].Cells["_TIPOLOGIA"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the older writer, rows written before a failing row stay in _ram, and
                // later rows keep their previous values.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the grid back to _ram through the routine that matches the layout
        /// StructToFormUscite picked for the firmware.
        /// </summary>
        private void FormToStruct()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    formToStructUscite_10_20();
                    break;
                default:
                    formToStructUscite_30_40();
                    break;
            }
        }

        /// <summary>
        /// FormToStruct runs on every close and the event never cancels, so the window closes even
        /// after a conversion error has been shown.
        /// </summary>
        private void Living_Uscite_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Taking focus away from the grid ends a cell edit in progress, so the value being
            // typed is in the grid before FormToStruct runs.
            toolStrip1.Focus();

            FormToStruct();
        }

        /// <summary>
        /// Op 0 enables the grid and any other value disables it. DoEvents lets the new state be
        /// painted before the communication that follows, which runs on this same thread, holds the
        /// interface.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            dgUscite.Enabled = (Op == 0);
            Application.DoEvents();
        }

        /// <summary>
        /// Writes the outputs (the terminals' programming, which holds the fixed outputs too) to
        /// the panel, the grid taken into _ram first, as the Zone page writes its terminals.
        /// </summary>
        private void ToCom()
        {
            Comm _comint;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // ScriviTerminali sends what _ram holds, so the grid's edits have to be copied
                // into it first.
                FormToStruct();

                _comint = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                // Nothing is written unless LeggiRevisioneFirmware returns true. When it does,
                // ScriviTerminali runs between programming mode switched ON and switched OFF.
                if (_comint.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    _comint.Programmazione_ON_OFF("ON");
                    _comint.ScriviTerminali(ref _ram, ref toolStripProgressBar1);
                    _comint.Programmazione_ON_OFF("OFF");
                }

                // The connection is closed whether or not the revision check passed.
                _comint.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Any exception is swallowed with no message; only the cursor is restored.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the outputs from the panel into _ram as the Zone page reads its terminals; the
        /// caller shows them again with StructToFormUscite.
        /// </summary>
        private void FromCom()
        {
            Comm _comint;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                _comint = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                if (_comint.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // The hardware configuration is read before the terminals.
                    general.LeggiConfigurazioneHW(_comint, _ram, ref _myMainForm, _datiglob);
                    // Events are read only when LeggiTerminali returns true.
                    if (_comint.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
                    {
                        _comint.LeggiEventi(ref _ram, 65535, ref toolStripProgressBar1);
                    }
                }

                _comint.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads from the panel, and only when the grid has an active row, so an empty grid does
        /// nothing. The grid stays disabled during the read and is then rebuilt from whatever _ram
        /// holds, whether or not FromCom succeeded.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            if (dgUscite.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                // FromCom only fills _ram, so the grid is rebuilt only after it returns;
                // rebuilding earlier would show the old values.
                FromCom();
                StructToFormUscite();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Sends to the panel only when the grid has an active row. The grid is disabled while
        /// ToCom runs, so no cell can change during the send.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            if (dgUscite.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                ToCom();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// The empty catch hides any error from FormToStruct, from building the print dialog or
        /// from showing it.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                toolStrip1.Focus();
                // The print dialog is given _ram, so the grid goes into it first.
                FormToStruct();

                Living_Stampe Stampe = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio, _Cliente);
                Stampe.ShowDialog();
            }
            catch
            { }
        }
        #endregion
    }
}
