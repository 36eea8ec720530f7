/*
 * Moves video-trigger and NVR settings between Firebird tables keyed by NUMEROSERIE and the
 * in-memory Tag_RAM_Globale structure. Each loader selects the rows of one serial and copies each
 * row into the array slot named by its PROGRESSIVO column, leaving slots without a row as they
 * were. Each saver runs in one transaction: it can first delete the rows of one serial, then
 * inserts a row for every array slot under a second serial, so passing the same serial twice
 * replaces the stored set. Two tables pack a whole array into one text column with separator
 * strings, which SaveNVRProg writes and the loaders split again by position. Every method catches
 * its own exceptions and shows the message in a message box instead of returning or rethrowing
 * them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale6
{
    public partial class Database
    {
        /// <summary>
        /// Reads the LIVING_VIDEO_TRIGGER rows stored for seriale and copies each into
        /// _ram.videoverifica at the index held in its PROGRESSIVO column. Slots for which no row
        /// exists keep their previous values, so the array ends up as a mix of loaded and earlier
        /// data unless the caller reset it.
        /// </summary>
        public void LoadVideoTrigger (Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            // Any failure, whether from the query or from a row whose PROGRESSIVO lies outside
            // videoverifica, jumps to the catch; rows already copied stay in _ram and the rows
            // after the failing one are not loaded.
            try
            {
                //********************************
                //definizione dell'adapter
                //********************************
                da = new FbDataAdapter("SELECT * FROM LIVING_VIDEO_TRIGGER WHERE NUMEROSERIE = @seriale", miaConn);
                //********************************
                //definizione dell parametri
                //********************************
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                //********************************
                //FILL del dataset
                //********************************
                da.Fill(ds, "LIVING_VIDEO_TRIGGER");

                //********************************
                //aggiorno i dati in RAM
                //********************************
                foreach (DataRow testRow in ds.Tables["LIVING_VIDEO_TRIGGER"].Rows)
                {
                    // PROGRESSIVO is used directly as the array index: a row with PROGRESSIVO 3
                    // fills videoverifica[3], while a negative value or one not below
                    // videoverifica.Length throws IndexOutOfRangeException into the catch.
                    Int32 progressivo = myLib.general.ConvertiToInt32(testRow["PROGRESSIVO"]);

                    // The four columns map one-to-one onto the slot's fields, the same columns
                    // SaveVideoTrigger writes; the myLib conversion helpers turn the database
                    // values into the field types, UInt16 for EVENTO and Byte for the other three.
                    _ram.videoverifica[progressivo].evento = myLib.general.ConvertiToUInt16(testRow["EVENTO"], 0);
                    _ram.videoverifica[progressivo].telecamera = myLib.general.ConvertiToByte(testRow["TELECAMERA"]);
                    _ram.videoverifica[progressivo].nvr = myLib.general.ConvertiToByte(testRow["NVR"]);
                    _ram.videoverifica[progressivo].on_off = myLib.general.ConvertiToByte(testRow["ONOFF"]);
                }

                //********************************
                //Dispose
                //********************************
                da.Dispose();
            }
            catch (Exception ex)
            {
                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the whole videoverifica array to LIVING_VIDEO_TRIGGER under seriale2, one row per
        /// slot. seriale1 picks the serial whose rows are deleted first, and -1 skips the delete.
        /// With seriale1 equal to seriale2 the stored set is replaced: a call with 7 and 7 removes
        /// every row of serial 7 and inserts videoverifica.Length new ones numbered 0 upward. _ram
        /// is only read here, which is why it is not passed by ref.
        /// </summary>
        public void SaveVideoTrigger (Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            // Declared before the try so the catch can see whether BeginTransaction succeeded and
            // roll back only a transaction that actually exists.
            FbTransaction myTrans = null;
            Int32 i = 0;

            // The delete, the select and the inserts all run on myTrans, so they are committed or
            // undone as a single unit.
            try
            {
                //*********************************
                //Assegno una transazione alla connessione
                //*********************************
                myTrans = miaConn.BeginTransaction();

                //*********************************
                //elimino i dati se seriale1 è <> -1
                //*********************************
                if (seriale1 != -1)
                {
                    // Bound to myTrans, so this delete is undone by the rollback in the catch if
                    // anything later fails, and the old rows are not lost.
                    FbCommand CommandIns = new FbCommand("DELETE FROM LIVING_VIDEO_TRIGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    CommandIns.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    CommandIns.ExecuteNonQuery();
                }

                //********************************
                //definizione dell'adapter
                //********************************
                FbCommand MyCommand = new FbCommand("SELECT * FROM LIVING_VIDEO_TRIGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                // The select runs on the same transaction so it sees the table as it stands after
                // the delete above.
                MyCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(MyCommand);
                // The command builder derives the INSERT that da.Update issues from this SELECT;
                // cb is not used by name afterwards, but it must be created before Update runs.
                FbCommandBuilder cb = new FbCommandBuilder(da);

                //********************************
                //FILL del dataset
                //********************************
                da.Fill(ds, "LIVING_VIDEO_TRIGGER");

                //*************************************************
                //Scansiono e aggiorno i campi 
                //*************************************************
                for (i = 0; i < _ram.videoverifica.Length; i++)
                {
                    // Fill gave the table its column set, so NewRow has every column of
                    // LIVING_VIDEO_TRIGGER; rows loaded by Fill stay unchanged, and only the rows
                    // added in this loop turn into INSERT statements when Update runs.
                    DataRow row = ds.Tables["LIVING_VIDEO_TRIGGER"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    // PROGRESSIVO stores the array index, which LoadVideoTrigger later uses to put
                    // the row back into the same slot.
                    row["PROGRESSIVO"] = i;
                    row["EVENTO"] = _ram.videoverifica[i].evento;
                    row["TELECAMERA"] = _ram.videoverifica[i].telecamera;
                    row["NVR"] = _ram.videoverifica[i].nvr;
                    row["ONOFF"] = _ram.videoverifica[i].on_off;

                    ds.Tables["LIVING_VIDEO_TRIGGER"].Rows.Add(row);
                }

                //*************************************************
                //Aggiornamento DB
                //*************************************************
                da.Update(ds, "LIVING_VIDEO_TRIGGER");

                //*************************************************
                //Commit
                //*************************************************
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                //********************************
                //Rollback della transazione
                //********************************
                if (myTrans != null)
                {
                    // Rolling back also undoes the delete, so after any failure the table holds
                    // the rows it had before the call.
                    myTrans.Rollback();
                }

                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }




        /// <summary>
        /// Loads the single enabled value of _ram.nvr_prog from LIVING_NVR_COLLEGATI_PROG for the
        /// given serial.
        /// </summary>
        public void LoadNVRCollegatiProg (Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();

            try
            {
                //********************************
                //definizione dell'adapter
                //********************************
                FbDataAdapter da = new FbDataAdapter("SELECT * FROM LIVING_NVR_COLLEGATI_PROG WHERE NUMEROSERIE = @seriale", miaConn);
                //********************************
                //definizione dell parametri
                //********************************
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                //********************************
                //FILL del dataset
                //********************************
                da.Fill(ds, "LIVING_NVR_COLLEGATI_PROG");

                //********************************
                //aggiorno i dati in RAM
                //********************************
                if (ds.Tables["LIVING_NVR_COLLEGATI_PROG"].Rows.Count == 1)
                {
                    // The value is read only when exactly one row matches; with zero or several
                    // rows nvr_prog.enabled keeps its previous value. PROGRESSIVO is not looked
                    // at.
                    DataRow testRow = ds.Tables["LIVING_NVR_COLLEGATI_PROG"].Rows[0];

                    _ram.nvr_prog.enabled = myLib.general.ConvertiToUInt32(testRow["ENABLED"]);
                }

                //********************************
                //Dispose
                //********************************
                da.Dispose();
            }
            catch (Exception ex)
            {
                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same delete-then-insert pattern as SaveVideoTrigger, with the same meaning
        /// of seriale1 and seriale2, but inserts exactly one row holding nvr_prog.enabled.
        /// </summary>
        public void SaveNVRCollegatiProg (Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbTransaction myTrans = null;
            // i is never changed in this method, so the single row is always stored with
            // PROGRESSIVO 0.
            Int32 i = 0;

            try
            {
                //*********************************
                //Assegno una transazione alla connessione
                //*********************************
                myTrans = miaConn.BeginTransaction();

                //*********************************
                //elimino i dati se seriale1 è <> -1
                //*********************************
                if (seriale1 != -1)
                {
                    FbCommand CommandIns = new FbCommand("DELETE FROM LIVING_NVR_COLLEGATI_PROG WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    CommandIns.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    CommandIns.ExecuteNonQuery();
                }

                //********************************
                //definizione dell'adapter
                //********************************
                FbCommand MyCommand = new FbCommand("SELECT * FROM LIVING_NVR_COLLEGATI_PROG WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                MyCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                FbDataAdapter da = new FbDataAdapter(MyCommand);
                // Supplies the INSERT command that da.Update needs for the added row, derived from
                // the SELECT above.
                FbCommandBuilder cb = new FbCommandBuilder(da);

                //********************************
                //FILL del dataset
                //********************************
                da.Fill(ds, "LIVING_NVR_COLLEGATI_PROG");

                //*************************************************
                //Scansiono e aggiorno i campi 
                //*************************************************
                DataRow row = ds.Tables["LIVING_NVR_COLLEGATI_PROG"].NewRow();

                row["NUMEROSERIE"] = seriale2;
                // i is still 0 at this point.
                row["PROGRESSIVO"] = i;
                row["ENABLED"] = _ram.nvr_prog.enabled;

                ds.Tables["LIVING_NVR_COLLEGATI_PROG"].Rows.Add(row);

                //*************************************************
                //Aggiornamento DB
                //*************************************************
                da.Update(ds, "LIVING_NVR_COLLEGATI_PROG");

                //*************************************************
                //Commit
                //*************************************************
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                //********************************
                //Rollback della transazione
                //********************************
                if (myTrans != null)
                {
                    // Also undoes the delete, so the previously stored row survives a failed save.
                    myTrans.Rollback();
                }

                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills _ram.nvr_prog.nvr_prg_single_event slot by slot from LIVING_NVR_PROG_SINGLE_EVENT,
        /// again using PROGRESSIVO as the array index; slots without a row keep their previous
        /// values.
        /// </summary>
        public void LoadNVRProgSingleEvent (Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
                //********************************
                //definizione dell'adapter
                //********************************
                da = new FbDataAdapter("SELECT * FROM LIVING_NVR_PROG_SINGLE_EVENT WHERE NUMEROSERIE = @seriale", miaConn);
                //********************************
                //definizione dell parametri
                //********************************
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                //********************************
                //FILL del dataset
                //********************************
                da.Fill(ds, "LIVING_NVR_PROG_SINGLE_EVENT");

                //********************************
                //aggiorno i dati in RAM
                //********************************
                foreach (DataRow testRow in ds.Tables["LIVING_NVR_PROG_SINGLE_EVENT"].Rows)
                {
                    // A PROGRESSIVO outside the nvr_prg_single_event array throws and ends the
                    // load in the catch, leaving earlier rows loaded.
                    Int32 progressivo = myLib.general.ConvertiToInt32(testRow["PROGRESSIVO"]);

                    // The first three columns go into the nested evento part of the slot and the
                    // last three into the slot itself; SaveNVRProgSingleEvent writes the same
                    // columns from the same fields, so the two stay symmetric.
                    _ram.nvr_prog.nvr_prg_single_event[progressivo].evento.tipo_evento = myLib.general.ConvertiToUInt16(testRow["TIPO_EVENTO"], 0);
                    _ram.nvr_prog.nvr_prg_single_event[progressivo].evento.valore_evento = myLib.general.ConvertiToByte(testRow["VALORE_EVENTO"]);
                    _ram.nvr_prog.nvr_prg_single_event[progressivo].evento.id_telecamera = myLib.general.ConvertiToByte(testRow["ID_TELECAMERA"]);
                    _ram.nvr_prog.nvr_prg_single_event[progressivo].zona = myLib.general.ConvertiToUInt16(testRow["ZONA"], 0);
                    _ram.nvr_prog.nvr_prg_single_event[progressivo].timer = myLib.general.ConvertiToUInt16(testRow["TIMER"], 0);
                    _ram.nvr_prog.nvr_prg_single_event[progressivo].nvr = myLib.general.ConvertiToByte(testRow["NVR"]);
                }

                //********************************
                //Dispose
                //********************************
                da.Dispose();
            }
            catch (Exception ex)
            {
                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes every nvr_prg_single_event slot as one row under seriale2, after deleting the
        /// rows of seriale1 unless it is -1, all inside one transaction.
        /// </summary>
        public void SaveNVRProgSingleEvent (Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbTransaction myTrans = null;
            Int32 i = 0;

            try
            {
                //*********************************
                //Assegno una transazione alla connessione
                //*********************************
                myTrans = miaConn.BeginTransaction();

                //*********************************
                //elimino i dati se seriale1 è <> -1
                //*********************************
                if (seriale1 != -1)
                {
                    FbCommand CommandIns = new FbCommand("DELETE FROM LIVING_NVR_PROG_SINGLE_EVENT WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    CommandIns.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    CommandIns.ExecuteNonQuery();
                }

                //********************************
                //definizione dell'adapter
                //********************************
                FbCommand MyCommand = new FbCommand("SELECT * FROM LIVING_NVR_PROG_SINGLE_EVENT WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                MyCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(MyCommand);
                // Provides the INSERT used by da.Update for the rows added below.
                FbCommandBuilder cb = new FbCommandBuilder(da);

                //********************************
                //FILL del dataset
                //********************************
                da.Fill(ds, "LIVING_NVR_PROG_SINGLE_EVENT"); 

                //*************************************************
                //Scansiono e aggiorno i campi 
                //*************************************************
                for (i = 0; i < _ram.nvr_prog.nvr_prg_single_event.Length; i++)
                {
                    // One new row per array slot, so the row count always equals
                    // nvr_prg_single_event.Length, including slots that still hold default values.
                    DataRow row = ds.Tables["LIVING_NVR_PROG_SINGLE_EVENT"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    // The slot index becomes PROGRESSIVO, which the loader uses to rebuild the
                    // same array positions.
                    row["PROGRESSIVO"] = i;
                    row["TIPO_EVENTO"] = _ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento;
                    row["VALORE_EVENTO"] = _ram.nvr_prog.nvr_prg_single_event[i].evento.valore_evento;
                    row["ID_TELECAMERA"] = _ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera;
                    row["ZONA"] = _ram.nvr_prog.nvr_prg_single_event[i].zona;
                    row["TIMER"] = _ram.nvr_prog.nvr_prg_single_event[i].timer;
                    row["NVR"] = _ram.nvr_prog.nvr_prg_single_event[i].nvr;

                    ds.Tables["LIVING_NVR_PROG_SINGLE_EVENT"].Rows.Add(row);
                }

                //*************************************************
                //Aggiornamento DB
                //*************************************************
                da.Update(ds, "LIVING_NVR_PROG_SINGLE_EVENT");

                //*************************************************
                //Commit
                //*************************************************
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                //********************************
                //Rollback della transazione
                //********************************
                if (myTrans != null)
                {
                    // Undoes the delete as well, so a failed save leaves the old rows in place.
                    myTrans.Rollback();
                }

                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Loads each NVR entry of _ram.nvr_prog.nvr from LIVING_NVR_PROG: scalar columns are
        /// copied directly, and two text columns are split back into the alarms_events and
        /// telecamere arrays.
        /// </summary>
        public void LoadNVRProg(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            // Reused for every row and every packed column; evento holds the pieces between
            // separators and split_firmware the fields of one piece.
            string[] evento = null;
            string[] split_firmware = null;

            try
            {
                //********************************
                //definizione dell'adapter
                //********************************
                da = new FbDataAdapter("SELECT * FROM LIVING_NVR_PROG WHERE NUMEROSERIE = @seriale", miaConn);
                //********************************
                //definizione dell parametri
                //********************************
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                //********************************
                //FILL del dataset
                //********************************
                da.Fill(ds, "LIVING_NVR_PROG");

                //********************************
                //aggiorno i dati in RAM
                //********************************
                foreach (DataRow testRow in ds.Tables["LIVING_NVR_PROG"].Rows)
                {
                    // Selects which nvr slot this row fills; a value outside the array throws into
                    // the catch.
                    Int32 progressivo = myLib.general.ConvertiToInt32(testRow["PROGRESSIVO"]);

                    _ram.nvr_prog.nvr[progressivo].enabled = myLib.general.ConvertiToByte(testRow["ENABLED"]);
                    _ram.nvr_prog.nvr[progressivo].ip = myLib.general.ConvertiToUInt32(testRow["IP"]);
                    _ram.nvr_prog.nvr[progressivo].porta_talmenex = myLib.general.ConvertiToUInt16(testRow["PORTA_TALMENEX"], 0);
                    _ram.nvr_prog.nvr[progressivo].porta_http = myLib.general.ConvertiToUInt16(testRow["PORTA_HTTP"], 0);
                    _ram.nvr_prog.nvr[progressivo].nome = myLib.general.ConvertiToString(testRow["NOME"]);
                    _ram.nvr_prog.nvr[progressivo].sn = myLib.general.ConvertiToString(testRow["SN"]);
                    _ram.nvr_prog.nvr[progressivo].secondi_keepalive = myLib.general.ConvertiToUInt16(testRow["SEC_KEEPALIVE"], 0);
                    // ALARM_EVENTS packs the whole alarms_events array into one string, written by
                    // SaveNVRProg as tipo@valore@id followed by '#' for each slot. A NULL column
                    // gives an empty string from ToString, which splits into one empty piece and
                    // loads nothing.
                    string prova = testRow["ALARM_EVENTS"].ToString();
                    evento = null;
                    evento = prova.Split('#');
                    // The position i of a piece is the slot index. For "5@1@3#0@0@0#" the split
                    // gives "5@1@3", "0@0@0" and a trailing ""; slot 0 becomes (5,1,3), slot 1
                    // becomes (0,0,0), and the empty piece after the last '#' is skipped by the
                    // Trim check. More pieces than alarms_events has slots throws into the catch.
                    for (int i = 0; i < evento.Length; i++)
                    {
                        if (evento[i].Trim() != "")
                        {
                            split_firmware = evento[i].Split('@');

                            // Pieces that do not have exactly three fields leave their slot
                            // untouched. Convert.ToUInt16 and Convert.ToByte throw on text that is
                            // not a number or does not fit the type, which ends the whole load in
                            // the catch.
                            if (split_firmware.Length == 3)
                            {
                                _ram.nvr_prog.nvr[progressivo].alarms_events[i].tipo_evento = Convert.ToUInt16 (split_firmware[0]);
                                _ram.nvr_prog.nvr[progressivo].alarms_events[i].valore_evento = Convert.ToByte (split_firmware[1]);
                                _ram.nvr_prog.nvr[progressivo].alarms_events[i].id_telecamera = Convert.ToByte (split_firmware[2]);
                            }
                        }
                    }

                    // TELECAMERE uses the same layout with two fields per slot, aree@flags
                    // followed by '#', and the same position-to-slot rule.
                    string prova2 = testRow["TELECAMERE"].ToString();
                    evento = null;
                    evento = prova2.Split('#');
                    for (int i = 0; i < evento.Length; i++)
                    {
                        if (evento[i].Trim() != "")
                        {
                            split_firmware = evento[i].Split('@');

                            // Only pieces with exactly two fields are read; for "12@1" slot i gets
                            // aree 12 and flags 1.
                            if (split_firmware.Length == 2)
                            {
                                _ram.nvr_prog.nvr[progressivo].telecamere[i].aree = Convert.ToUInt32(split_firmware[0]);
                                _ram.nvr_prog.nvr[progressivo].telecamere[i].flags = Convert.ToUInt16(split_firmware[1]);
                            }
                        }
                    }
                }

                //********************************
                //Dispose
                //********************************
                da.Dispose();
            }
            catch (Exception ex)
            {
                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes every nvr_prog.nvr slot as one row of LIVING_NVR_PROG under seriale2, after
        /// deleting the rows of seriale1 unless it is -1, and encodes the alarms_events and
        /// telecamere arrays into the text format that LoadNVRProg splits.
        /// </summary>
        public void SaveNVRProg(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbTransaction myTrans = null;
            // Rebuilt from empty for each NVR inside the loop; without the reset every row would
            // also carry the entries of all earlier NVRs.
            string eventi = "";
            string telecamere = "";
            Int32 i = 0;

            try
            {
                //*********************************
                //Assegno una transazione alla connessione
                //*********************************
                myTrans = miaConn.BeginTransaction();

                //*********************************
                //elimino i dati se seriale1 è <> -1
                //*********************************
                if (seriale1 != -1)
                {
                    FbCommand CommandIns = new FbCommand("DELETE FROM LIVING_NVR_PROG WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    CommandIns.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    CommandIns.ExecuteNonQuery();
                }

                //********************************
                //definizione dell'adapter
                //********************************
                FbCommand MyCommand = new FbCommand("SELECT * FROM LIVING_NVR_PROG WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                MyCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(MyCommand);
                FbCommandBuilder cb = new FbCommandBuilder(da);

                //********************************
                //FILL del dataset
                //********************************
                da.Fill(ds, "LIVING_NVR_PROG");

                //*************************************************
                //Scansiono e aggiorno i campi 
                //*************************************************
                for (i = 0; i < _ram.nvr_prog.nvr.Length; i++)
                {
                    // One row per nvr slot, with the slot index as PROGRESSIVO, matching how
                    // LoadNVRProg places rows back into the array.
                    DataRow row = ds.Tables["LIVING_NVR_PROG"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    row["PROGRESSIVO"] = i;
                    row["ENABLED"] = _ram.nvr_prog.nvr[i].enabled;
                    row["IP"] = _ram.nvr_prog.nvr[i].ip;
                    row["PORTA_TALMENEX"] = _ram.nvr_prog.nvr[i].porta_talmenex;
                    row["PORTA_HTTP"] = _ram.nvr_prog.nvr[i].porta_http;
                    row["NOME"] = _ram.nvr_prog.nvr[i].nome;
                    row["SN"] = _ram.nvr_prog.nvr[i].sn;
                    row["SEC_KEEPALIVE"] = _ram.nvr_prog.nvr[i].secondi_keepalive;
                    // Cleared per NVR so each ALARM_EVENTS value holds only this NVR's slots.
                    eventi = "";
                    for (int j = 0; j < _ram.nvr_prog.nvr[i].alarms_events.Length; j++)
                    {
                        // Every slot is written, empty ones included, so piece i of the string
                        // always belongs to alarms_events[i] and the loader can restore positions.
                        // Slots (5,1,3) and (0,0,0) give "5@1@3#0@0@0#"; the trailing '#' produces
                        // the empty last piece the loader skips.
                        eventi = eventi + _ram.nvr_prog.nvr[i].alarms_events[j].tipo_evento.ToString() + "@" + _ram.nvr_prog.nvr[i].alarms_events[j].valore_evento.ToString() + "@" + _ram.nvr_prog.nvr[i].alarms_events[j].id_telecamera.ToString() + "#";
                    }
                    row["ALARM_EVENTS"] = eventi;
                    // Cleared per NVR for the same reason as eventi.
                    telecamere = "";
                    for (int j = 0; j < _ram.nvr_prog.nvr[i].telecamere.Length; j++)
                    {
                        // Each camera slot adds aree@flags and a '#': aree 12 with flags 1 adds
                        // "12@1#", keeping piece i aligned with telecamere[i].
                        telecamere = telecamere + _ram.nvr_prog.nvr[i].telecamere[j].aree.ToString() + "@" + _ram.nvr_prog.nvr[i].telecamere[j].flags.ToString() + "#";
                    }
                    row["TELECAMERE"] = telecamere;

                    ds.Tables["LIVING_NVR_PROG"].Rows.Add(row);
                }

                //*************************************************
                //Aggiornamento DB
                //*************************************************
                da.Update(ds, "LIVING_NVR_PROG");

                //*************************************************
                //Commit
                //*************************************************
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                //********************************
                //Rollback della transazione
                //********************************
                if (myTrans != null)
                {
                    // Also undoes the delete, so a failed save leaves the previous NVR rows
                    // untouched.
                    myTrans.Rollback();
                }

                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Copies the FWV and FWD strings from LIVING_NVR_CFG_INBRIDGE into the inbridge part of
        /// each _ram.nvr_cfg slot, indexed by PROGRESSIVO.
        /// </summary>
        public void LoadNVRCfgInbridge(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
                //********************************
                //definizione dell'adapter
                //********************************
                da = new FbDataAdapter("SELECT * FROM LIVING_NVR_CFG_INBRIDGE WHERE NUMEROSERIE = @seriale", miaConn);
                //********************************
                //definizione dell parametri
                //********************************
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                //********************************
                //FILL del dataset
                //********************************
                da.Fill(ds, "LIVING_NVR_CFG_INBRIDGE");

                //********************************
                //aggiorno i dati in RAM
                //********************************
                foreach (DataRow testRow in ds.Tables["LIVING_NVR_CFG_INBRIDGE"].Rows)
                {
                    // A PROGRESSIVO outside nvr_cfg throws into the catch, leaving earlier slots
                    // loaded and later rows skipped.
                    Int32 progressivo = myLib.general.ConvertiToInt32(testRow["PROGRESSIVO"]);

                    // Only the inbridge part of the slot is touched; the nvr part of the same
                    // nvr_cfg entry is filled by LoadNVRCfgNVR.
                    _ram.nvr_cfg[progressivo].inbridge.fwv = myLib.general.ConvertiToString(testRow["FWV"]);
                    _ram.nvr_cfg[progressivo].inbridge.fwd = myLib.general.ConvertiToString(testRow["FWD"]);
                }

                //********************************
                //Dispose
                //********************************
                da.Dispose();
            }
            catch (Exception ex)
            {
                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the inbridge strings of every nvr_cfg slot as one row under seriale2, after
        /// deleting the rows of seriale1 unless it is -1, all in one transaction.
        /// </summary>
        public void SaveNVRCfgInbridge(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbTransaction myTrans = null;
            Int32 i = 0;

            try
            {
                //*********************************
                //Assegno una transazione alla connessione
                //*********************************
                myTrans = miaConn.BeginTransaction();

                //*********************************
                //elimino i dati se seriale1 è <> -1
                //*********************************
                if (seriale1 != -1)
                {
                    FbCommand CommandIns = new FbCommand("DELETE FROM LIVING_NVR_CFG_INBRIDGE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    CommandIns.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    CommandIns.ExecuteNonQuery();
                }

                //********************************
                //definizione dell'adapter
                //********************************
                FbCommand MyCommand = new FbCommand("SELECT * FROM LIVING_NVR_CFG_INBRIDGE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                MyCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(MyCommand);
                // Supplies the INSERT command for da.Update, derived from the SELECT on the same
                // transaction.
                FbCommandBuilder cb = new FbCommandBuilder(da);

                //********************************
                //FILL del dataset
                //********************************
                da.Fill(ds, "LIVING_NVR_CFG_INBRIDGE");

                //*************************************************
                //Scansiono e aggiorno i campi 
                //*************************************************
                for (i = 0; i < _ram.nvr_cfg.Length; i++)
                {
                    // One row per nvr_cfg slot, so the table always ends up with nvr_cfg.Length
                    // rows for seriale2 when seriale1 equals seriale2.
                    DataRow row = ds.Tables["LIVING_NVR_CFG_INBRIDGE"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    // The slot index is stored as PROGRESSIVO for LoadNVRCfgInbridge to place the
                    // values back.
                    row["PROGRESSIVO"] = i;
                    row["FWV"] = _ram.nvr_cfg[i].inbridge.fwv;
                    row["FWD"] = _ram.nvr_cfg[i].inbridge.fwd;
                    
                    ds.Tables["LIVING_NVR_CFG_INBRIDGE"].Rows.Add(row);
                }

                //*************************************************
                //Aggiornamento DB
                //*************************************************
                da.Update(ds, "LIVING_NVR_CFG_INBRIDGE");

                //*************************************************
                //Commit
                //*************************************************
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                //********************************
                //Rollback della transazione
                //********************************
                if (myTrans != null)
                {
                    // Also undoes the delete, so the old inbridge rows remain after a failure.
                    myTrans.Rollback();
                }

                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the per-NVR configuration from LIVING_NVR_CFG_NVR into the nvr part of each
        /// _ram.nvr_cfg slot, indexed by PROGRESSIVO, and splits the ALARM column back into the
        /// alarm array.
        /// </summary>
        public void LoadNVRCfgNVR(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            // Reused for every row; evento holds the "###" pieces and split_firmware the "@@@"
            // fields of one piece.
            string[] evento = null;
            string[] split_firmware = null;

            try
            {
                //********************************
                //definizione dell'adapter
                //********************************
                da = new FbDataAdapter("SELECT * FROM LIVING_NVR_CFG_NVR WHERE NUMEROSERIE = @seriale", miaConn);
                //********************************
                //definizione dell parametri
                //********************************
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                //********************************
                //FILL del dataset
                //********************************
                da.Fill(ds, "LIVING_NVR_CFG_NVR");

                //********************************
                //aggiorno i dati in RAM
                //********************************
                foreach (DataRow testRow in ds.Tables["LIVING_NVR_CFG_NVR"].Rows)
                {
                    // A PROGRESSIVO outside nvr_cfg throws into the catch, leaving earlier rows
                    // loaded.
                    Int32 progressivo = myLib.general.ConvertiToInt32(testRow["PROGRESSIVO"]);

                    // The scalar columns are copied one-to-one; TS, NUM and NUM_MAX become Int32
                    // and the rest strings, with NUM and NUM_MAX going into the nested ipcs part.
                    _ram.nvr_cfg[progressivo].nvr.name = myLib.general.ConvertiToString(testRow["NOME"]);
                    _ram.nvr_cfg[progressivo].nvr.model = myLib.general.ConvertiToString(testRow["MODEL"]);
                    _ram.nvr_cfg[progressivo].nvr.ts = myLib.general.ConvertiToInt32(testRow["TS"]);
                    _ram.nvr_cfg[progressivo].nvr.tz = myLib.general.ConvertiToString(testRow["TZ"]);
                    _ram.nvr_cfg[progressivo].nvr.sn = myLib.general.ConvertiToString(testRow["SN"]);
                    _ram.nvr_cfg[progressivo].nvr.fw = myLib.general.ConvertiToString(testRow["FW"]);
                    _ram.nvr_cfg[progressivo].nvr.fwd = myLib.general.ConvertiToString(testRow["FWD"]);
                    _ram.nvr_cfg[progressivo].nvr.ipcs.num = myLib.general.ConvertiToInt32(testRow["NUM"]);
                    _ram.nvr_cfg[progressivo].nvr.ipcs.num_max = myLib.general.ConvertiToInt32(testRow["NUM_MAX"]);
                    // ALARM packs the alarm array with three-character separators, "###" between
                    // entries and "@@@" between id, desc and enable, so a desc that contains a
                    // single '#' or '@' stays inside its piece.
                    string prova = testRow["ALARM"].ToString();
                    evento = null;
                    // StringSplitOptions.None keeps empty pieces, so index i stays aligned with
                    // alarm[i] even when an entry in the middle is empty.
                    evento = prova.Split(new string[] { "###" }, StringSplitOptions.None);
                    for (int i = 0; i < evento.Length; i++)
                    {
                        // Blank pieces, such as the one after a trailing "###" or the whole value
                        // of a NULL column, are skipped without shifting later slots.
                        if (evento[i].Trim() != "")
                        {
                            split_firmware = evento[i].Split(new string[] { "@@@" }, StringSplitOptions.None);

                            // Entries that do not split into exactly three fields leave their
                            // alarm slot untouched; more pieces than alarm has slots throws into
                            // the catch.
                            if (split_firmware.Length == 3)
                            {
                                _ram.nvr_cfg[progressivo].nvr.alarm[i].id = myLib.general.ConvertiToInt32(split_firmware[0]);
                                _ram.nvr_cfg[progressivo].nvr.alarm[i].desc = myLib.general.ConvertiToString(split_firmware[1]);
                                // enable becomes true only when the third field is the number 1; 0
                                // or any other byte value gives false, and text that is not a byte
                                // makes Convert.ToByte throw, ending the load in the catch.
                                _ram.nvr_cfg[progressivo].nvr.alarm[i].enable = myLib.general.ConvertiToBoolean(Convert.ToByte(split_firmware[2]) == 1);
                            }
                        }
                    }
                }

                //********************************
                //Dispose
                //********************************
                da.Dispose();
            }
            catch (Exception ex)
            {
                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }
    }
}
