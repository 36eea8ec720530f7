/*
 * Copies the configuration of dimmer output events, roller shutters and temperature probes between
 * Firebird tables and the in-memory general.Tag_RAM_Globale structure, with rows keyed by the
 * device serial number. The load methods read every row for one serial and write its fields into
 * the RAM slot named by that row. The save methods work inside one transaction: they optionally
 * delete the rows of one serial, then insert a full set of rows for every slot under another
 * serial through a command builder. Some values are packed on save and unpacked on load: an option
 * bitmask, a '#'-joined text field and a flag byte. Each pair of methods must keep the same
 * layout. Errors are shown in a message box and not rethrown, and a failed save is rolled back.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

using myLib;

namespace Centrale6
{
    // classe con le funzioni di gestione del database
    public partial class Database
    {
        /// <summary>
        /// Carica dal DB le uscite dimmer
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadUsciteDimming_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Each call builds its own DataSet, so nothing from an earlier load carries over. The
            // adapter fills a table named LIVING_USCITE_DIMMER, and the loop below reads it back
            // by that name.
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;

            try
            {
                // Only rows whose NUMEROSERIE equals the given serial are read, and the serial is
                // bound as a parameter rather than pasted into the SQL text.
                mioda = new FbDataAdapter("SELECT * FROM LIVING_USCITE_DIMMER WHERE NUMEROSERIE = @seriale", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_USCITE_DIMMER");

                DataRow myigp;
                int index;

                // The rows drive the update: each row overwrites one event slot, and slots with no
                // row keep whatever _ram already held. An empty result leaves _ram untouched.
                for (int i = 0; i < miods.Tables["LIVING_USCITE_DIMMER"].Rows.Count; i++)
                {
                    myigp = miods.Tables["LIVING_USCITE_DIMMER"].Rows[i];
                    // The row's NUMEROSCENARIO picks the event slot. A value outside the bounds of
                    // uscite_dimmer_eventi throws and jumps to the catch, so earlier rows stay
                    // applied and later rows are skipped.
                    index = myLib.general.ConvertiToInt32(myigp["NUMEROSCENARIO"]);
                    // The description is replaced only when the column yields non-empty text, so a
                    // blank column keeps the description already in RAM.
                    if (myLib.general.ConvertiToString(myigp["NEW_FIELD_S1"]) != "") _ram.uscite_dimmer_eventi[index].Descrizione = myLib.general.ConvertiToString(myigp["NEW_FIELD_S1"]);
                    // The column numbers are 1-based while the array is 0-based: USCITAn and
                    // VALOREn go to out_dimm_evt[n-1]. For example, USCITA1 goes to [0] and
                    // USCITA30 to [29], so thirty output/value pairs are filled for each event.
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[0].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA1"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[0].valore = myLib.general.ConvertiToByte(myigp["VALORE1"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[1].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA2"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[1].valore = myLib.general.ConvertiToByte(myigp["VALORE2"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[2].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA3"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[2].valore = myLib.general.ConvertiToByte(myigp["VALORE3"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[3].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA4"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[3].valore = myLib.general.ConvertiToByte(myigp["VALORE4"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[4].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA5"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[4].valore = myLib.general.ConvertiToByte(myigp["VALORE5"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[5].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA6"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[5].valore = myLib.general.ConvertiToByte(myigp["VALORE6"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[6].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA7"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[6].valore = myLib.general.ConvertiToByte(myigp["VALORE7"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[7].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA8"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[7].valore = myLib.general.ConvertiToByte(myigp["VALORE8"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[8].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA9"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[8].valore = myLib.general.ConvertiToByte(myigp["VALORE9"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[9].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA10"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[9].valore = myLib.general.ConvertiToByte(myigp["VALORE10"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[10].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA11"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[10].valore = myLib.general.ConvertiToByte(myigp["VALORE11"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[11].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA12"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[11].valore = myLib.general.ConvertiToByte(myigp["VALORE12"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[12].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA13"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[12].valore = myLib.general.ConvertiToByte(myigp["VALORE13"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[13].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA14"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[13].valore = myLib.general.ConvertiToByte(myigp["VALORE14"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[14].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA15"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[14].valore = myLib.general.ConvertiToByte(myigp["VALORE15"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[15].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA16"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[15].valore = myLib.general.ConvertiToByte(myigp["VALORE16"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[16].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA17"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[16].valore = myLib.general.ConvertiToByte(myigp["VALORE17"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[17].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA18"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[17].valore = myLib.general.ConvertiToByte(myigp["VALORE18"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[18].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA19"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[18].valore = myLib.general.ConvertiToByte(myigp["VALORE19"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[19].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA20"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[19].valore = myLib.general.ConvertiToByte(myigp["VALORE20"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[20].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA21"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[20].valore = myLib.general.ConvertiToByte(myigp["VALORE21"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[21].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA22"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[21].valore = myLib.general.ConvertiToByte(myigp["VALORE22"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[22].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA23"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[22].valore = myLib.general.ConvertiToByte(myigp["VALORE23"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[23].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA24"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[23].valore = myLib.general.ConvertiToByte(myigp["VALORE24"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[24].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA25"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[24].valore = myLib.general.ConvertiToByte(myigp["VALORE25"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[25].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA26"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[25].valore = myLib.general.ConvertiToByte(myigp["VALORE26"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[26].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA27"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[26].valore = myLib.general.ConvertiToByte(myigp["VALORE27"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[27].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA28"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[27].valore = myLib.general.ConvertiToByte(myigp["VALORE28"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[28].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA29"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[28].valore = myLib.general.ConvertiToByte(myigp["VALORE29"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[29].uscita = myLib.general.ConvertiToUInt16(myigp["USCITA30"]);
                    _ram.uscite_dimmer_eventi[index].out_dimm_evt[29].valore = myLib.general.ConvertiToByte(myigp["VALORE30"]);
                }
                mioda.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure, whether from the query, a bad index or a conversion, is only shown
                // to the user and not rethrown. The caller gets no signal, and _ram may hold a
                // partial load.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Chooses the loader from the first three characters of the client's firmware string. Both
        /// branches call LoadUsciteDimming_40, so every firmware version reads the same table
        /// layout.
        /// </summary>
        public void LoadUsciteDimming(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            string sVer;
            // Substring(0, 3) needs a Firmware string of at least three characters; for example,
            // "4.0.7" yields "4.0". A shorter or null string throws here, outside any try block,
            // so the exception reaches the caller.
            sVer = _cli.Firmware.Substring(0, 3);

            if (sVer == "4.0" || sVer == "5.0")
            {
                LoadUsciteDimming_40(seriale, miaConn, ref _ram);
            }
            else
            {
                LoadUsciteDimming_40(seriale, miaConn, ref _ram);
            }
        }

        /// <summary>
        /// Salva nel DB le Tapparelle
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void SaveTapparelle(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            FbTransaction myt = null;
            // Holds the shutter option bitmask; it is reset to zero for each shutter inside the
            // loop.
            uint options = 0;

            try
            {
                // The delete and the inserts share this transaction, so a failure anywhere before
                // Commit also undoes the delete, and the table keeps its previous rows.
                myt = miaConn.BeginTransaction();

                // A seriale1 of -1 skips the delete, so rows are only added. Any other value first
                // removes every shutter row stored under that serial.
                if (seriale1 != -1)
                {
                    FbCommand sqlDelete = new FbCommand("DELETE FROM LIVING_TAPPARELLA  WHERE NUMEROSERIE = @seriale", miaConn, myt);
                    sqlDelete.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    sqlDelete.ExecuteNonQuery();
                }

                // The select runs inside the transaction and loads the rows already stored for
                // seriale2. If seriale1 equals seriale2, those rows were just deleted and the
                // table starts empty. Filled rows stay Unchanged, so Update below sends only the
                // rows added in the loop.
                FbCommand sqlSelect = new FbCommand("SELECT * FROM LIVING_TAPPARELLA  WHERE NUMEROSERIE = @seriale", miaConn, myt);
                sqlSelect.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mioda = new FbDataAdapter(sqlSelect);
                // The builder is never referenced again but must still be created. It attaches to
                // the adapter and supplies the INSERT command that Update needs for the added
                // rows.
                FbCommandBuilder custCB = new FbCommandBuilder(mioda);

                mioda.Fill(miods, "LIVING_TAPPARELLA");

                DataRow myr;

                // One row is written for every slot from 0 to MAX_NUM_TAPPARELLA - 1, configured
                // or not. Timing fields come from tapparelle[i] and radio fields from
                // TapparelleViaRadio[i] at the same index.
                for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                {
                    myr = miods.Tables["LIVING_TAPPARELLA"].NewRow();
                    myr["NUMEROSERIE"] = seriale2;
                    myr["NUMEROTAPPARELLA"] = i;
                    myr["TEMPO_SALITA"] = _ram.tapparelle[i].tempo_salita;
                    myr["TEMPO_DISCESA"] = _ram.tapparelle[i].tempo_discesa;
                    myr["TEMPO_AGGIUNTO_UP_DW"] = _ram.tapparelle[i].tempo_aggiunto_up_dw;
                    myr["TEMPO_IMPULSO_VENEZIANA"] = _ram.tapparelle[i].tempo_impulso_veneziana;
                    myr["NUM_IMPULSI_VENEZIANA"] = _ram.tapparelle[i].num_impulsi_veneziana;

                    // Bit positions 0 to 9 hold the ten option flags in a fixed order.
                    // LoadTapparelle reads the same positions back with IsBitSet32, so the two
                    // lists must change together.
                    options = 0;
                    options = myLib.general.SetBit32(options, 0, _ram.tapparelle[i].tapp_options.funz_autonomo);
                    options = myLib.general.SetBit32(options, 1, _ram.tapparelle[i].tapp_options.funz_smart);
                    options = myLib.general.SetBit32(options, 2, _ram.tapparelle[i].tapp_options.funz_singolo_pulsante);
                    options = myLib.general.SetBit32(options, 3, _ram.tapparelle[i].tapp_options.funz_singolo_pulsante_long_press);
                    options = myLib.general.SetBit32(options, 4, _ram.tapparelle[i].tapp_options.funz_senza_pulsanti);
                    options = myLib.general.SetBit32(options, 5, _ram.tapparelle[i].tapp_options.funz_veneziana);
                    options = myLib.general.SetBit32(options, 6, _ram.tapparelle[i].tapp_options.funz_1_interruttore_rele);
                    options = myLib.general.SetBit32(options, 7, _ram.tapparelle[i].tapp_options.funz_2_interruttore_rele);
                    options = myLib.general.SetBit32(options, 8, _ram.tapparelle[i].tapp_options.funz_1_pulsante_rele);
                    options = myLib.general.SetBit32(options, 9, _ram.tapparelle[i].tapp_options.funz_2_pulsante_rele);

                    myr["TAPP_OPTIONS"] = options;

                    myr["LETTORE"] = _ram.TapparelleViaRadio[i].lettore;
                    // The boolean is stored as 1 or 0, and LoadTapparelle treats only 1 as
                    // wireless.
                    myr["IS_WIRELESS"] = _ram.TapparelleViaRadio[i].is_wireless == true ? 1 : 0;
                    myr["TIPO"] = _ram.TapparelleViaRadio[i].tipo;

                    // Aggiunge la linea alla tabella
                    miods.Tables["LIVING_TAPPARELLA"].Rows.Add(myr);
                }

                // Nothing reaches the table until this call, which inserts the added rows using
                // the builder's command.
                mioda.Update(miods, "LIVING_TAPPARELLA");

                myt.Commit();
            }
            catch (Exception ex)
            {
                // myt is null only when BeginTransaction itself failed, and then there is nothing
                // to roll back.
                if (myt != null) myt.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Carica dal DB le Tapparelle
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadTapparelle(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            uint options = 0;

            try
            {
                // Reads every stored shutter row for this serial with a bound parameter, as the
                // dimmer loader does.
                mioda = new FbDataAdapter("SELECT * FROM LIVING_TAPPARELLA WHERE NUMEROSERIE = @seriale", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_TAPPARELLA");

                DataRow myrtr;
                int index;

                // A shutter slot with no row keeps its existing RAM values.
                for (int i = 0; i < miods.Tables["LIVING_TAPPARELLA"].Rows.Count; i++)
                {
                    myrtr = miods.Tables["LIVING_TAPPARELLA"].Rows[i];

                    // NUMEROTAPPARELLA is the slot in both tapparelle and TapparelleViaRadio. An
                    // out-of-range value throws and ends the loop through the catch.
                    index = myLib.general.ConvertiToInt32(myrtr["NUMEROTAPPARELLA"]);
                    _ram.tapparelle[index].tempo_salita = myLib.general.ConvertiToUInt32(myrtr["TEMPO_SALITA"]);
                    _ram.tapparelle[index].tempo_discesa = myLib.general.ConvertiToUInt32(myrtr["TEMPO_DISCESA"]);
                    _ram.tapparelle[index].tempo_aggiunto_up_dw = myLib.general.ConvertiToUInt32(myrtr["TEMPO_AGGIUNTO_UP_DW"]);
                    _ram.tapparelle[index].tempo_impulso_veneziana = myLib.general.ConvertiToUInt32(myrtr["TEMPO_IMPULSO_VENEZIANA"]);
                    _ram.tapparelle[index].num_impulsi_veneziana = myLib.general.ConvertiToByte(myrtr["NUM_IMPULSI_VENEZIANA"]);
                    // Unpacks the bitmask written by SaveTapparelle position by position, from bit
                    // 0 for funz_autonomo to bit 9 for funz_2_pulsante_rele. For example, a stored
                    // value with only bits 1 and 5 set loads funz_smart and funz_veneziana as true
                    // and the other eight as false.
                    options = myLib.general.ConvertiToUInt32(myrtr["TAPP_OPTIONS"]);
                    _ram.tapparelle[index].tapp_options.funz_autonomo = myLib.general.IsBitSet32(options, 0);
                    _ram.tapparelle[index].tapp_options.funz_smart = myLib.general.IsBitSet32(options, 1);
                    _ram.tapparelle[index].tapp_options.funz_singolo_pulsante = myLib.general.IsBitSet32(options, 2);
                    _ram.tapparelle[index].tapp_options.funz_singolo_pulsante_long_press = myLib.general.IsBitSet32(options, 3);
                    _ram.tapparelle[index].tapp_options.funz_senza_pulsanti = myLib.general.IsBitSet32(options, 4);
                    _ram.tapparelle[index].tapp_options.funz_veneziana = myLib.general.IsBitSet32(options, 5);
                    _ram.tapparelle[index].tapp_options.funz_1_interruttore_rele = myLib.general.IsBitSet32(options, 6);
                    _ram.tapparelle[index].tapp_options.funz_2_interruttore_rele = myLib.general.IsBitSet32(options, 7);
                    _ram.tapparelle[index].tapp_options.funz_1_pulsante_rele = myLib.general.IsBitSet32(options, 8);
                    _ram.tapparelle[index].tapp_options.funz_2_pulsante_rele = myLib.general.IsBitSet32(options, 9);

                    _ram.TapparelleViaRadio[index].lettore = myLib.general.ConvertiToByte(myrtr["LETTORE"]);
                    // Any stored value other than 1 reads as not wireless.
                    _ram.TapparelleViaRadio[index].is_wireless = myLib.general.ConvertiToByte(myrtr["IS_WIRELESS"]) == 1;
                    _ram.TapparelleViaRadio[index].tipo = myLib.general.ConvertiToByte(myrtr["TIPO"]);
                }

                mioda.Dispose();
            }
            catch (Exception ex)
            {
                // Failures are reported but not rethrown, so shutters loaded before the failing
                // row remain in _ram.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Salva nel DB le Sonde Termiche
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void SaveSondeTermiche(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            FbTransaction myt = null;
            // Holds the packed byte for NEW_FIELD_1, rebuilt for each probe in the loop.
            byte flags = 0;
            string s = "";

            try
            {
                myt = miaConn.BeginTransaction();

                // As with shutters, -1 skips the delete and any other serial has its probe rows
                // removed inside the transaction.
                if (seriale1 != -1)
                {
                    FbCommand sqlDelete = new FbCommand("DELETE FROM LIVING_SONDATERMICA  WHERE NUMEROSERIE = @seriale", miaConn, myt);
                    sqlDelete.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    sqlDelete.ExecuteNonQuery();
                }

                FbCommand sqlSelect = new FbCommand("SELECT * FROM LIVING_SONDATERMICA  WHERE NUMEROSERIE = @seriale", miaConn, myt);
                sqlSelect.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mioda = new FbDataAdapter(sqlSelect);
                FbCommandBuilder custCB = new FbCommandBuilder(mioda);

                mioda.Fill(miods, "LIVING_SONDATERMICA");

                DataRow myr;

                // Every probe slot up to MAX_NUM_SONDATERMICA - 1 gets a row. Hysteresis,
                // thermostat outputs and PRG_NTC live in arrays shared with the keyboard events
                // and sit after them, at MAX_NUM_TASTIERE_EVENTI + i. The radio sensor and probe
                // flag arrays use i directly. For instance, with an offset of K, probe 3 is read
                // from VettoreIsteresi[K + 3] but from SensoreTemperaturaViaRadio[3].
                for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                {
                    myr = miods.Tables["LIVING_SONDATERMICA"].NewRow();
                    myr["NUMEROSERIE"] = seriale2;
                    myr["NUMEROSONDATERMICA"] = i;
                    myr["ISTERESI"] = _ram.VettoreIsteresi[general.MAX_NUM_TASTIERE_EVENTI + i];

                    // Packs eight outputs into one text column: the four estate values, then the
                    // four inverno values, joined by '#' with no trailing separator, as in
                    // "1#2#3#4#5#6#7#8". LoadSondeTermiche accepts only exactly eight parts in
                    // this order.
                    s = "";
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[0].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[1].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[2].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[3].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[0].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[1].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[2].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[3].ToString();
                    myr["USCITE_TERMOSTATO"] = s;

                    // The flag byte starts from the reader number, and bit 7 then carries the
                    // wireless flag. The reader number must fit in bits 0 to 6 to survive
                    // LoadSondeTermiche, which masks it with 0x7F.
                    flags = _ram.SensoreTemperaturaViaRadio[i].lettore;
                    flags = myLib.general.SetBit(flags, 7, _ram.SensoreTemperaturaViaRadio[i].is_wireless);
                    myr["NEW_FIELD_1"] = flags;

                    // new field per i flags dei programmi PID e Intervallo ed Offset di allarme Antighiaccio
                    myr["NEW_FIELD_2"] = _ram.sondetemperatura[i].flags;
                    myr["PRG_NTC"] = _ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + i];

                    // Aggiunge la linea alla tabella
                    miods.Tables["LIVING_SONDATERMICA"].Rows.Add(myr);
                }

                // Inserts only the rows added in the loop, inside the same transaction as the
                // delete.
                mioda.Update(miods, "LIVING_SONDATERMICA");

                myt.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back restores any probe rows removed by the delete above.
                if (myt != null) myt.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Carica dal DB le Sonde Termiche
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadSondeTermiche(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            // Receives the '#'-separated parts of USCITE_TERMOSTATO for the current row.
            string[] temp = null;

            try
            {
                mioda = new FbDataAdapter("SELECT * FROM LIVING_SONDATERMICA WHERE NUMEROSERIE = @seriale", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_SONDATERMICA");

                DataRow myrs;
                int index;

                for (int i = 0; i < miods.Tables["LIVING_SONDATERMICA"].Rows.Count; i++)
                {
                    myrs = miods.Tables["LIVING_SONDATERMICA"].Rows[i];
                    // NUMEROSONDATERMICA is used raw for the radio sensor and probe flags, and
                    // shifted by MAX_NUM_TASTIERE_EVENTI for the shared arrays, matching
                    // SaveSondeTermiche.
                    index = myLib.general.ConvertiToInt32(myrs["NUMEROSONDATERMICA"]);
                    _ram.VettoreIsteresi[general.MAX_NUM_TASTIERE_EVENTI + index] = myLib.general.ConvertiToByte(myrs["ISTERESI"]);
                    // A null or malformed column splits into a count other than eight, and that
                    // case goes to the else branch. For example, an empty value gives one part.
                    temp = myLib.general.ConvertiToString(myrs["USCITE_TERMOSTATO"]).Split('#');
                    if (temp.Length == 8)
                    {
                        // Each part must parse as a UInt16. Non-numeric text or a value above
                        // 65535 throws and ends the load through the catch.
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[0] = Convert.ToUInt16(temp[0]);
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[1] = Convert.ToUInt16(temp[1]);
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[2] = Convert.ToUInt16(temp[2]);
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[3] = Convert.ToUInt16(temp[3]);
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[0] = Convert.ToUInt16(temp[4]);
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[1] = Convert.ToUInt16(temp[5]);
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[2] = Convert.ToUInt16(temp[6]);
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[3] = Convert.ToUInt16(temp[7]);
                    }
                    else
                    {
                        // Without a well-formed eight-part string, every estate and inverno output
                        // is set to 0xFFFF instead of keeping its previous value.
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[0] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[1] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[2] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[3] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[0] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[1] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[2] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[3] = 0xFFFF;
                    }

                    // A null NEW_FIELD_1 gives a wired sensor with reader 0.
                    if (DBNull.Value.Equals(myrs["NEW_FIELD_1"]))
                    {
                        _ram.SensoreTemperaturaViaRadio[index].is_wireless = false;
                        _ram.SensoreTemperaturaViaRadio[index].lettore = 0;
                    }
                    else
                    {
                        // The low seven bits are the reader and bit 7 is the wireless flag. For
                        // example, a stored 133 (0x85) yields reader 5 with wireless true.
                        _ram.SensoreTemperaturaViaRadio[index].lettore = Convert.ToByte(Convert.ToByte(myrs["NEW_FIELD_1"]) & 0x7F);
                        _ram.SensoreTemperaturaViaRadio[index].is_wireless = myLib.general.IsBitSet(Convert.ToByte(myrs["NEW_FIELD_1"]), 7);
                    }

                    // tipo is not stored for probes. It is derived as 1 for wireless and 0
                    // otherwise, once either branch above has set is_wireless.
                    _ram.SensoreTemperaturaViaRadio[index].tipo = Convert.ToByte(_ram.SensoreTemperaturaViaRadio[index].is_wireless == true ? 1 : 0);

                    // A null NEW_FIELD_2 keeps the probe flags already in RAM, unlike a null
                    // NEW_FIELD_1, which resets to defaults.
                    if (!DBNull.Value.Equals(myrs["NEW_FIELD_2"]))
                    {
                        _ram.sondetemperatura[index].flags = Convert.ToByte(myrs["NEW_FIELD_2"]);
                    }

                    // PRG_NTC is written back to the same shifted slot SaveSondeTermiche reads it
                    // from, with 0xFFFF passed as the converter's second argument.
                    _ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + index] = myLib.general.ConvertiToUInt16(myrs["PRG_NTC"], 0xFFFF);
                }

                mioda.Dispose();
            }
            catch (Exception ex)
            {
                // As in the other loaders, the error is only displayed, and probes processed
                // before the failure stay in _ram.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
