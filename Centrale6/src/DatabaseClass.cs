/*
 * Copies configuration tables between a Firebird database and the in-memory Tag_RAM_Globale
 * structure, selecting rows by the NUMEROSERIE column. Each Load method fills a DataSet with one
 * serial's rows and copies the columns into arrays of the structure, which is passed by ref. Each
 * Save method works inside one transaction: it can delete one serial's rows, reads another
 * serial's rows to obtain the table schema, adds one new row per array slot, lets a command
 * builder turn those rows into inserts, and then commits. The Save methods write packed bit fields
 * and '#'-joined lists in the same formats the matching Load methods parse. Every method catches
 * Exception and shows its message in a dialog instead of passing it to the caller.
 */
using myLib;
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale6
{
    public partial class Database
    {
        /// <summary>
        /// Reads only the first LIVING_OUTADDR row for the serial into the OutAddrOn and OutAddrOff
        /// arrays. Because _ram is passed by ref, the writes reach the caller's variable even if
        /// the type is a value type.
        /// </summary>
        public void LoadOutAddr(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();

            try
            {
                FbDataAdapter miaDA = new FbDataAdapter("SELECT * FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn);
                // The serial is bound as a parameter. The adapter takes the parameter type from
                // the long value, whereas the Save methods state FbDbType.Integer explicitly.
                miaDA.SelectCommand.Parameters.Add("@seriale", seriale);
                miaDA.Fill(ds, "LIVING_OUTADDR");
                // With no matching row the arrays keep whatever values they already had. With
                // several rows, any row after index 0 is ignored.
                if (ds.Tables["LIVING_OUTADDR"].Rows.Count > 0)
                {
                    DataRow row = ds.Tables["LIVING_OUTADDR"].Rows[0];
                    // The table has sixteen OUTADDRON columns and eight OUTADDROFF columns. These
                    // fill OutAddrOn[0..15] and OutAddrOff[0..7] one to one, in index order.
                    _ram.OutAddrOn[0]  = myLib.general.ConvertiToUInt16(row["OUTADDRON0"], 0);
                    _ram.OutAddrOn[1]  = myLib.general.ConvertiToUInt16(row["OUTADDRON1"], 0);
                    _ram.OutAddrOn[2]  = myLib.general.ConvertiToUInt16(row["OUTADDRON2"], 0);
                    _ram.OutAddrOn[3]  = myLib.general.ConvertiToUInt16(row["OUTADDRON3"], 0);
                    _ram.OutAddrOn[4]  = myLib.general.ConvertiToUInt16(row["OUTADDRON4"], 0);
                    _ram.OutAddrOn[5]  = myLib.general.ConvertiToUInt16(row["OUTADDRON5"], 0);
                    _ram.OutAddrOn[6]  = myLib.general.ConvertiToUInt16(row["OUTADDRON6"], 0);
                    _ram.OutAddrOn[7]  = myLib.general.ConvertiToUInt16(row["OUTADDRON7"], 0);
                    _ram.OutAddrOn[8]  = myLib.general.ConvertiToUInt16(row["OUTADDRON8"], 0);
                    _ram.OutAddrOn[9]  = myLib.general.ConvertiToUInt16(row["OUTADDRON9"], 0);
                    _ram.OutAddrOn[10] = myLib.general.ConvertiToUInt16(row["OUTADDRON10"], 0);
                    _ram.OutAddrOn[11] = myLib.general.ConvertiToUInt16(row["OUTADDRON11"], 0);
                    _ram.OutAddrOn[12] = myLib.general.ConvertiToUInt16(row["OUTADDRON12"], 0);
                    _ram.OutAddrOn[13] = myLib.general.ConvertiToUInt16(row["OUTADDRON13"], 0);
                    _ram.OutAddrOn[14] = myLib.general.ConvertiToUInt16(row["OUTADDRON14"], 0);
                    _ram.OutAddrOn[15] = myLib.general.ConvertiToUInt16(row["OUTADDRON15"], 0);
                    _ram.OutAddrOff[0]  = myLib.general.ConvertiToUInt16(row["OUTADDROFF0"], 0);
                    _ram.OutAddrOff[1]  = myLib.general.ConvertiToUInt16(row["OUTADDROFF1"], 0);
                    _ram.OutAddrOff[2]  = myLib.general.ConvertiToUInt16(row["OUTADDROFF2"], 0);
                    _ram.OutAddrOff[3]  = myLib.general.ConvertiToUInt16(row["OUTADDROFF3"], 0);
                    _ram.OutAddrOff[4]  = myLib.general.ConvertiToUInt16(row["OUTADDROFF4"], 0);
                    _ram.OutAddrOff[5]  = myLib.general.ConvertiToUInt16(row["OUTADDROFF5"], 0);
                    _ram.OutAddrOff[6]  = myLib.general.ConvertiToUInt16(row["OUTADDROFF6"], 0);
                    _ram.OutAddrOff[7] = myLib.general.ConvertiToUInt16(row["OUTADDROFF7"], 0);
                }
                miaDA.Dispose();
            }
            catch (Exception ex)
            {                
                // A failed query or conversion ends here, and the method returns normally.
                // Assignments made before the failing column stay in _ram.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes one LIVING_OUTADDR row for seriale2 from _ram. When seriale1 is not -1, its rows
        /// are first deleted in the same transaction. _ram is only read here, so it is passed by
        /// value.
        /// </summary>
        public void SaveOutAddr(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbTransaction myTrans = null;

            try
            {
                // Every command below is bound to this transaction, so the delete and the insert
                // commit or roll back together.
                myTrans = miaConn.BeginTransaction();

                // A seriale1 of -1 skips the delete entirely. Any other value removes every row
                // with that serial before the new row is added.
                if (seriale1 != -1)
                {
                    FbCommand myCommand = new FbCommand("DELETE FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                
                // This SELECT runs so that Fill builds the table's columns, which NewRow needs. It
                // also lets the command builder derive the INSERT statement that Update uses for
                // added rows.
                FbCommand mioCommand = new FbCommand("SELECT * FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                mioCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDataAdapter miaDA = new FbDataAdapter(mioCommand);
                FbCommandBuilder myCBuilder = new FbCommandBuilder(miaDA);
                // Any rows seriale2 already has are loaded with state Unchanged, so Update leaves
                // them alone and only inserts the new row.
                miaDA.Fill(ds, "LIVING_OUTADDR");
            
                DataRow row = ds.Tables["LIVING_OUTADDR"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                // PROGRESSIVO is always written as 0, because this table holds a single row per
                // serial.
                row["PROGRESSIVO"] = 0;
                row["OUTADDRON0"] = _ram.OutAddrOn[0];
                row["OUTADDRON1"] = _ram.OutAddrOn[1];
                row["OUTADDRON2"] = _ram.OutAddrOn[2];
                row["OUTADDRON3"] = _ram.OutAddrOn[3];
                row["OUTADDRON4"] = _ram.OutAddrOn[4];
                row["OUTADDRON5"] = _ram.OutAddrOn[5];
                row["OUTADDRON6"] = _ram.OutAddrOn[6];
                row["OUTADDRON7"] = _ram.OutAddrOn[7];
                row["OUTADDRON8"] = _ram.OutAddrOn[8];
                row["OUTADDRON9"] = _ram.OutAddrOn[9];
                row["OUTADDRON10"] = _ram.OutAddrOn[10];
                row["OUTADDRON11"] = _ram.OutAddrOn[11];
                row["OUTADDRON12"] = _ram.OutAddrOn[12];
                row["OUTADDRON13"] = _ram.OutAddrOn[13];
                row["OUTADDRON14"] = _ram.OutAddrOn[14];
                row["OUTADDRON15"] = _ram.OutAddrOn[15];
                row["OUTADDROFF0"] = _ram.OutAddrOff[0];
                row["OUTADDROFF1"] = _ram.OutAddrOff[1];
                row["OUTADDROFF2"] = _ram.OutAddrOff[2];
                row["OUTADDROFF3"] = _ram.OutAddrOff[3];
                row["OUTADDROFF4"] = _ram.OutAddrOff[4];
                row["OUTADDROFF5"] = _ram.OutAddrOff[5];
                row["OUTADDROFF6"] = _ram.OutAddrOff[6];
                row["OUTADDROFF7"] = _ram.OutAddrOff[7];
                ds.Tables["LIVING_OUTADDR"].Rows.Add(row);
                
                // Update sends one INSERT for each row in the Added state. Here that is exactly
                // the one row built above.
                miaDA.Update(ds, "LIVING_OUTADDR");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                // myTrans stays null only when BeginTransaction itself threw. In that case there
                // is nothing to roll back.
                if (myTrans != null)
                {
                    // The rollback also undoes the delete of seriale1, so a failed save leaves the
                    // old rows in place.
                    myTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads every LIVING_EVENT_LIM row for the serial into _ram.event_lim. Each row's INDICE
        /// column chooses the array slot, so the order of the rows does not matter.
        /// </summary>
        public void LoadEventLim(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet  ds = new DataSet();
            FbDataAdapter miaDA = null;

            try
            {
                miaDA = new FbDataAdapter("SELECT * FROM LIVING_EVENT_LIM WHERE NUMEROSERIE = @seriale", miaConn);
                miaDA.SelectCommand.Parameters.Add("@seriale", seriale);
                miaDA.Fill(ds, "LIVING_EVENT_LIM");

                for (int i = 0; i < ds.Tables["LIVING_EVENT_LIM"].Rows.Count; i++)
                {
                    DataRow row = ds.Tables["LIVING_EVENT_LIM"].Rows[i];
                    // INDICE is used as the array index without a range check. A value outside
                    // event_lim raises IndexOutOfRangeException, which the catch below shows, and
                    // the remaining rows are not read.
                    int indice = myLib.general.ConvertiToInt32(row["INDICE"]);

                    _ram.event_lim[indice].count = myLib.general.ConvertiToByte(row["EV_COUNT"]);
                    // EV_WINDOW and EV_NOT_DISTURB go into the nested window member of the slot.
                    // EV_COUNT goes into count.
                    _ram.event_lim[indice].window.window = myLib.general.ConvertiToByte(row["EV_WINDOW"]);
                    _ram.event_lim[indice].window.do_not_disturb = myLib.general.ConvertiToByte(row["EV_NOT_DISTURB"]);
                }

                miaDA.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes one LIVING_EVENT_LIM row per event_lim slot for seriale2, inside a transaction.
        /// When seriale1 is not -1, its rows are deleted first, in the same transaction.
        /// </summary>
        public void SaveEventLim(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter miaDA = null;
            FbTransaction myTrans = null;
            int indice = 0;

            try
            {
                myTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FbCommand myCommand = new FbCommand("DELETE FROM LIVING_EVENT_LIM WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }

                FbCommand mioCommand = new FbCommand("SELECT * FROM LIVING_EVENT_LIM WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                mioCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miaDA = new FbDataAdapter(mioCommand);
                FbCommandBuilder myCBuilder = new FbCommandBuilder(miaDA);
                // Fill supplies the schema and any existing rows for seriale2. Only the rows added
                // in the loop below get inserted.
                miaDA.Fill(ds, "LIVING_EVENT_LIM");

                // One row is added for every array slot, with INDICE set to the loop position. For
                // example, an array of 4 slots yields rows with INDICE 0 to 3, which LoadEventLim
                // maps straight back.
                for (indice = 0; indice < _ram.event_lim.Length; indice++)
                {
                    DataRow row = ds.Tables["LIVING_EVENT_LIM"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["INDICE"] = indice;
                    row["EV_COUNT"] = _ram.event_lim[indice].count;
                    row["EV_WINDOW"] = _ram.event_lim[indice].window.window;
                    row["EV_NOT_DISTURB"] = _ram.event_lim[indice].window.do_not_disturb;
                    ds.Tables["LIVING_EVENT_LIM"].Rows.Add(row);
                }
                
                // All the added rows are inserted before Commit, so either the whole array is
                // stored or the rollback in the catch discards all of it.
                miaDA.Update(ds, "LIVING_EVENT_LIM");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads LIVING_NEBBIOGENO rows for the serial. Each row unpacks an 8-bit OPTIONS byte and
        /// a 16-bit FAULT_ENABLE word into separate 0/1 byte fields, and also fills the
        /// radio-related fields.
        /// </summary>
        public void LoadNebbiogeni(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter miaDA = null;
            byte us = 0;
            ushort us1 = 0;

            try
            {
                miaDA = new FbDataAdapter("SELECT * FROM LIVING_NEBBIOGENO WHERE NUMEROSERIE = @seriale", miaConn);
                miaDA.SelectCommand.Parameters.Add("@seriale", seriale);
                miaDA.Fill(ds, "LIVING_NEBBIOGENO");

                for (int i = 0; i < ds.Tables["LIVING_NEBBIOGENO"].Rows.Count; i++)
                {
                    DataRow row = ds.Tables["LIVING_NEBBIOGENO"].Rows[i];
                    // INDICE chooses the nebbiogeno slot and is not range-checked. An out-of-range
                    // value throws and ends the loop in the catch.
                    int indice = myLib.general.ConvertiToInt32(row["INDICE"]);
                    _ram.nebbiogeno[indice].fog.ShootTime = myLib.general.ConvertiToByte(row["SHOOTING_TIME"]);
                    // Bit positions 0 to 7 of OPTIONS map in order onto DisableTamper, NU0_1 to
                    // NU0_6 and DisableLed. For example, OPTIONS 129 (bits 0 and 7) gives
                    // DisableTamper 1, DisableLed 1 and the other six fields 0.
                    us = myLib.general.ConvertiToByte(row["OPTIONS"]);
                    _ram.nebbiogeno[indice].fog.Options.DisableTamper = Convert.ToByte(myLib.general.IsBitSet(us, 0) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.Options.NU0_1 = Convert.ToByte(myLib.general.IsBitSet(us, 1) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.Options.NU0_2 = Convert.ToByte(myLib.general.IsBitSet(us, 2) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.Options.NU0_3 = Convert.ToByte(myLib.general.IsBitSet(us, 3) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.Options.NU0_4 = Convert.ToByte(myLib.general.IsBitSet(us, 4) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.Options.NU0_5 = Convert.ToByte(myLib.general.IsBitSet(us, 5) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.Options.NU0_6 = Convert.ToByte(myLib.general.IsBitSet(us, 6) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.Options.DisableLed = Convert.ToByte(myLib.general.IsBitSet(us, 7) ? 1 : 0);
                    // FAULT_ENABLE bits 0 to 15 map in order onto the b00 to b15 fields, each
                    // stored as 1 or 0. For example, a stored 4096 (bit 12 only) sets
                    // b12_fluid_pump_overload to 1 and clears all the others.
                    us1 = myLib.general.ConvertiToUInt16(row["FAULT_ENABLE"], 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b00_heater_temperature_exceed = Convert.ToByte(myLib.general.IsBitSet16(us1, 0) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b01_thermal_control_fault_1 = Convert.ToByte(myLib.general.IsBitSet16(us1, 1) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b02_interruption_main_temperature_loop = Convert.ToByte(myLib.general.IsBitSet16(us1, 2) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b03_thermal_control_fault_2 = Convert.ToByte(myLib.general.IsBitSet16(us1, 3) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b04_cold_junction_temperature_exceeded = Convert.ToByte(myLib.general.IsBitSet16(us1, 4) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b05_reserved = Convert.ToByte(myLib.general.IsBitSet16(us1, 5) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b06_out_of_spec_heater_temperature = Convert.ToByte(myLib.general.IsBitSet16(us1, 6) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b07_invalid_crc_eeprom = Convert.ToByte(myLib.general.IsBitSet16(us1, 7) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b08_battery_not_connected_or_faulty = Convert.ToByte(myLib.general.IsBitSet16(us1, 8) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b09_battery_voltage_low = Convert.ToByte(myLib.general.IsBitSet16(us1, 9) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b10_DC_supply_voltage_not_connected = Convert.ToByte(myLib.general.IsBitSet16(us1, 10) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b11_DC_supply_voltage_low = Convert.ToByte(myLib.general.IsBitSet16(us1, 11) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b12_fluid_pump_overload = Convert.ToByte(myLib.general.IsBitSet16(us1, 12) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b13_fluid_pump_shortcircuit = Convert.ToByte(myLib.general.IsBitSet16(us1, 13) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b14_reserved = Convert.ToByte(myLib.general.IsBitSet16(us1, 14) ? 1 : 0);
                    _ram.nebbiogeno[indice].fog.FaultEnable.b15_reserved = Convert.ToByte(myLib.general.IsBitSet16(us1, 15) ? 1 : 0);
                    // This line calls Convert.ToByte directly instead of the library helper. A
                    // NULL TIPO_FOG arrives as DBNull, which Convert.ToByte rejects with
                    // InvalidCastException, sending control to the catch.
                    _ram.nebbiogeno[indice].tipo_fog = Convert.ToByte(row["TIPO_FOG"]);

                    // The radio fields are placed in NebbiogeniViaRadio by the row's position i in
                    // the result set, not by INDICE.
                    _ram.NebbiogeniViaRadio[i].lettore = myLib.general.ConvertiToByte(row["LETTORE"]);
                    // The flag becomes true only when IS_WIRELESS equals 1. Any other stored value
                    // reads as false.
                    _ram.NebbiogeniViaRadio[i].is_wireless = myLib.general.ConvertiToByte(row["IS_WIRELESS"]) == 1;
                    _ram.NebbiogeniViaRadio[i].tipo = myLib.general.ConvertiToByte(row["TIPO"]);
                }
                miaDA.Dispose();
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes one LIVING_NEBBIOGENO row per nebbiogeno slot for seriale2, inside a transaction.
        /// The per-slot option and fault fields are packed back into the OPTIONS and FAULT_ENABLE
        /// integers that LoadNebbiogeni unpacks.
        /// </summary>
        public void SaveNebbiogeni(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter miaDA = null;
            FbTransaction myTrans = null;
            byte us = 0;
            ushort us1 = 0;
            int indice = 0;

            try
            {
                myTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FbCommand myCommand = new FbCommand("DELETE FROM LIVING_NEBBIOGENO WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }

                FbCommand mioCommand = new FbCommand("SELECT * FROM LIVING_NEBBIOGENO WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                mioCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miaDA = new FbDataAdapter(mioCommand);
                FbCommandBuilder myCBuilder = new FbCommandBuilder(miaDA);
                // Fill provides the column layout for NewRow, and the command builder's INSERT is
                // used by Update below.
                miaDA.Fill(ds, "LIVING_NEBBIOGENO");

                // The loop length comes from nebbiogeno, and the same index reads
                // NebbiogeniViaRadio. That second array therefore needs at least as many slots, or
                // the access throws and the transaction is rolled back.
                for (indice = 0; indice < _ram.nebbiogeno.Length; indice++)
                {
                    DataRow row = ds.Tables["LIVING_NEBBIOGENO"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["INDICE"] = indice;
                    row["SHOOTING_TIME"] = _ram.nebbiogeno[indice].fog.ShootTime;

                    // us is reset for every slot so that bits from the previous slot do not carry
                    // over. Each field counts as set only when it equals exactly 1.
                    us = 0;
                    // The bit order matches LoadNebbiogeni. For example, DisableTamper 1 and
                    // DisableLed 1 with the others 0 give us = 1 + 128 = 129.
                    us = myLib.general.SetBit(us, 0, _ram.nebbiogeno[indice].fog.Options.DisableTamper == 1);
                    us = myLib.general.SetBit(us, 1, _ram.nebbiogeno[indice].fog.Options.NU0_1 == 1);
                    us = myLib.general.SetBit(us, 2, _ram.nebbiogeno[indice].fog.Options.NU0_2 == 1);
                    us = myLib.general.SetBit(us, 3, _ram.nebbiogeno[indice].fog.Options.NU0_3 == 1);
                    us = myLib.general.SetBit(us, 4, _ram.nebbiogeno[indice].fog.Options.NU0_4 == 1);
                    us = myLib.general.SetBit(us, 5, _ram.nebbiogeno[indice].fog.Options.NU0_5 == 1);
                    us = myLib.general.SetBit(us, 6, _ram.nebbiogeno[indice].fog.Options.NU0_6 == 1);
                    us = myLib.general.SetBit(us, 7, _ram.nebbiogeno[indice].fog.Options.DisableLed == 1);
                    row["OPTIONS"] = us;

                    // This builds the 16-bit fault mask the same way, with bit n taken from field
                    // bNN. For example, only b12 set stores 4096.
                    us1 = 0;
                    us1 = myLib.general.SetBit16(us1, 0, _ram.nebbiogeno[indice].fog.FaultEnable.b00_heater_temperature_exceed == 1);
                    us1 = myLib.general.SetBit16(us1, 1, _ram.nebbiogeno[indice].fog.FaultEnable.b01_thermal_control_fault_1 == 1);
                    us1 = myLib.general.SetBit16(us1, 2, _ram.nebbiogeno[indice].fog.FaultEnable.b02_interruption_main_temperature_loop == 1);
                    us1 = myLib.general.SetBit16(us1, 3, _ram.nebbiogeno[indice].fog.FaultEnable.b03_thermal_control_fault_2 == 1);
                    us1 = myLib.general.SetBit16(us1, 4, _ram.nebbiogeno[indice].fog.FaultEnable.b04_cold_junction_temperature_exceeded == 1);
                    us1 = myLib.general.SetBit16(us1, 5, _ram.nebbiogeno[indice].fog.FaultEnable.b05_reserved == 1);
                    us1 = myLib.general.SetBit16(us1, 6, _ram.nebbiogeno[indice].fog.FaultEnable.b06_out_of_spec_heater_temperature == 1);
                    us1 = myLib.general.SetBit16(us1, 7, _ram.nebbiogeno[indice].fog.FaultEnable.b07_invalid_crc_eeprom == 1);
                    us1 = myLib.general.SetBit16(us1, 8, _ram.nebbiogeno[indice].fog.FaultEnable.b08_battery_not_connected_or_faulty == 1);
                    us1 = myLib.general.SetBit16(us1, 9, _ram.nebbiogeno[indice].fog.FaultEnable.b09_battery_voltage_low == 1);
                    us1 = myLib.general.SetBit16(us1, 10, _ram.nebbiogeno[indice].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 1);
                    us1 = myLib.general.SetBit16(us1, 11, _ram.nebbiogeno[indice].fog.FaultEnable.b11_DC_supply_voltage_low == 1);
                    us1 = myLib.general.SetBit16(us1, 12, _ram.nebbiogeno[indice].fog.FaultEnable.b12_fluid_pump_overload == 1);
                    us1 = myLib.general.SetBit16(us1, 13, _ram.nebbiogeno[indice].fog.FaultEnable.b13_fluid_pump_shortcircuit == 1);
                    us1 = myLib.general.SetBit16(us1, 14, _ram.nebbiogeno[indice].fog.FaultEnable.b14_reserved == 1);
                    us1 = myLib.general.SetBit16(us1, 15, _ram.nebbiogeno[indice].fog.FaultEnable.b15_reserved == 1);
                    row["FAULT_ENABLE"] = us1;
                    row["TIPO_FOG"] = _ram.nebbiogeno[indice].tipo_fog;

                    row["LETTORE"] = _ram.NebbiogeniViaRadio[indice].lettore;
                    // The bool is stored as 1 or 0, which LoadNebbiogeni turns back into a bool by
                    // comparing with 1.
                    row["IS_WIRELESS"] = _ram.NebbiogeniViaRadio[indice].is_wireless ? 1 : 0;
                    row["TIPO"] = _ram.NebbiogeniViaRadio[indice].tipo;

                    ds.Tables["LIVING_NEBBIOGENO"].Rows.Add(row);
                }

                // The rows for all slots are inserted together, and Commit makes them and the
                // earlier delete permanent at once.
                miaDA.Update(ds, "LIVING_NEBBIOGENO");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads LIVING_ZONE_AND rows into _ram.zone_in_and, with PROGRESSIVO choosing the slot.
        /// The EVENTI and ATTIVAZIONE columns are '#'-separated number lists that fill the eventi
        /// and attivazione arrays position by position.
        /// </summary>
        public void LoadZoneAnd(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter miaDA = null;
            string[] tmp1 = null;

            try
            {
                miaDA = new FbDataAdapter("SELECT * FROM LIVING_ZONE_AND WHERE NUMEROSERIE = @seriale", miaConn);
                miaDA.SelectCommand.Parameters.Add("@seriale", seriale);
                miaDA.Fill(ds, "LIVING_ZONE_AND");

                for (int i = 0; i < ds.Tables["LIVING_ZONE_AND"].Rows.Count; i++)
                {
                    DataRow row = ds.Tables["LIVING_ZONE_AND"].Rows[i];
                    // PROGRESSIVO is used as the slot index without a range check. An out-of-range
                    // value throws, and the catch below shows it.
                    int progressivo = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);

                    // SaveZoneAnd writes each list with a trailing '#'. For example, "5#0#12#"
                    // splits into "5", "0", "12" and a final empty string.
                    string line0 = row["EVENTI"].ToString();
                    tmp1 = null;
                    tmp1 = line0.Split('#');                    
                    for (int t = 0; t < tmp1.Length; t++)
                    {
                        // Blank pieces, including the one after the trailing '#', are skipped, and
                        // that array position keeps its current value. The piece's position t is
                        // still used as the array index, so positions stay aligned.
                        if (tmp1[t].Trim() != "")
                        {
                            // A non-numeric piece or a value above 65535 makes Convert.ToUInt16
                            // throw. More pieces than eventi has slots also throws. In either case
                            // the catch takes over, and entries already assigned remain.
                            _ram.zone_in_and[progressivo].eventi[t] = Convert.ToUInt16(tmp1[t]);
                        }
                    }

                    string line1 = row["ATTIVAZIONE"].ToString();
                    tmp1 = null;
                    tmp1 = line1.Split('#');
                    for (int t = 0; t < tmp1.Length; t++)
                    {
                        if (tmp1[t].Trim() != "")
                        {
                            // This is parsed the same way as eventi, but each number must fit in a
                            // byte (0 to 255) or Convert.ToByte throws.
                            _ram.zone_in_and[progressivo].attivazione[t] = Convert.ToByte(tmp1[t]);
                        }
                    }
                    // TEMPO is a single byte column, not a list.
                    _ram.zone_in_and[progressivo].tempo = myLib.general.ConvertiToByte(row["TEMPO"]);
                }
                miaDA.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes one LIVING_ZONE_AND row per zone_in_and slot for seriale2, inside a transaction.
        /// Each slot's two arrays are serialised as '#'-terminated lists. When seriale1 is not -1,
        /// its rows are deleted first.
        /// </summary>
        public void SaveZoneAnd(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter miaDA = null;
            FbTransaction myTrans = null;
            int progressive = 0;
            string line0 = "", line1 = "";

            try
            {
                myTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FbCommand myCommand = new FbCommand("DELETE FROM LIVING_ZONE_AND WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }

                FbCommand mioCommand = new FbCommand("SELECT * FROM LIVING_ZONE_AND WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                mioCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miaDA = new FbDataAdapter(mioCommand);
                FbCommandBuilder myCBuilder = new FbCommandBuilder(miaDA);
                miaDA.Fill(ds, "LIVING_ZONE_AND");

                for (progressive = 0; progressive < _ram.zone_in_and.Length; progressive++)
                {
                    DataRow row = ds.Tables["LIVING_ZONE_AND"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    // PROGRESSIVO takes the slot index, which LoadZoneAnd uses to put the row back
                    // in the same slot.
                    row["PROGRESSIVO"] = progressive;

                    // line0 is reset for each slot so that lists do not accumulate across rows.
                    line0 = "";
                    for (int x = 0; x < _ram.zone_in_and[progressive].eventi.Length; x++)
                    {
                        // Every element, zeros included, is followed by '#'. For example, eventi
                        // {5, 0, 12} becomes "5#0#12#", which keeps each value at its index when
                        // reloaded.
                        line0 += _ram.zone_in_and[progressive].eventi[x].ToString() + "#";
                    }
                    row["EVENTI"] = line0;

                    line1 = "";
                    // A byte loop variable is enough only while attivazione has at most 255
                    // elements. It is joined in the same '#'-terminated form as eventi.
                    for (byte x = 0; x < _ram.zone_in_and[progressive].attivazione.Length; x++)
                    {
                        line1 += _ram.zone_in_and[progressive].attivazione[x].ToString() + "#";
                    }
                    row["ATTIVAZIONE"] = line1;

                    row["TEMPO"] = _ram.zone_in_and[progressive].tempo;

                    ds.Tables["LIVING_ZONE_AND"].Rows.Add(row);
                }

                // Update inserts the added rows using the command builder's INSERT, and the commit
                // follows only if every insert succeeds.
                miaDA.Update(ds, "LIVING_ZONE_AND");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
