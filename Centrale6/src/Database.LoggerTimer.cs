/*
 * Moves a control unit's event log and its timer settings between the Firebird tables
 * LIVING_LOGGER, LIVING_TIMER_WOD and LIVING_TIMER_EXCEPTION and the in-memory image passed as
 * _ram. Save methods read from _ram and add rows under a serial number; load methods rebuild the
 * matching _ram arrays from the rows; delete methods remove rows and then mark the matching RAM
 * entries. A Logger_Type of 0xFF marks a logger slot as empty: saving skips it, loading starts
 * every slot at it, and deleting sets it. Errors are caught in every method shown except the two
 * firmware dispatchers, rolled back where a transaction is open, and shown in a message box
 * without being rethrown.
 */
using System;
using System.Data;

using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;
namespace Centrale6
{
    public partial class Database
    {

        /// <summary>
        /// Appends to LIVING_LOGGER, under seriale2, only the RAM events newer than the newest
        /// event already stored for that serial, numbering them after the highest stored
        /// PROGRESSIVO; all reads and the insert share one transaction.
        /// </summary>
        public void SaveLogger(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds2 = new DataSet();
            FbDataAdapter miodatad2 = null;
            FbTransaction transaction = null;
      
            try
            {

                transaction = miaConn.BeginTransaction();

                // MAX returns a single row, so Rows.Count is 1 here even when the serial has no
                // events yet.
                FbCommand sql2 = new FbCommand("SELECT MAX(EVENT_TIME) FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                sql2.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                miodatad2 = new FbDataAdapter(sql2);
                new FbCommandBuilder(miodatad2);
                miodatad2.Fill(ds2, "LIVING_LOGGER");
                DataRow myR2;

                // tempo dell'ultimo evento presente nel db per quella centrale
                uint tempo_ult_evento_db = 0;
                // Stays 0 only if the table comes back without rows; the later filter then lets
                // every non-empty event through.
                if (ds2.Tables["LIVING_LOGGER"].Rows.Count>0)
                {
                    tempo_ult_evento_db = myLib.general.ConvertiToUInt32(ds2.Tables["LIVING_LOGGER"].Rows[0][0]);
                }

                // inserisci i nuovi eventi...
                ds2 = new DataSet();

                // New rows continue the sequence: if the highest stored PROGRESSIVO is 41, the
                // first inserted event gets 42, the next 43, and so on.
                FbCommand sql = new FbCommand("SELECT MAX(PROGRESSIVO) FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, transaction);

                sql.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                miodatad2 = new FbDataAdapter(sql);
                new FbCommandBuilder(miodatad2);
                miodatad2.Fill(ds2, "LIVING_LOGGER");

                uint progressivo = myLib.general.ConvertiToUInt32( ds2.Tables["LIVING_LOGGER"].Rows[0][0]);
                progressivo++;
                ds2 = new DataSet();

                // Loading the existing rows gives the DataTable its column schema so NewRow has
                // the named columns; these rows stay unchanged, so Update sends only the rows
                // added below.
                FbCommand sql3 = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, transaction);

                sql3.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                miodatad2 = new FbDataAdapter(sql3);
                // The command builder derives the INSERT that Update needs from this SELECT.
                new FbCommandBuilder(miodatad2);

                miodatad2.Fill(ds2, "LIVING_LOGGER");


                for (int i = 0; i < _ram.logger.Length; i++)
                {
                    // The comparison is strict: with a stored maximum of 5000 and RAM events at
                    // 4990, 5000 and 5010, only 5010 is inserted, so an event with the same second
                    // as the last stored one is skipped.
                    if (_ram.logger[i].Logger_Type != 0xFF && _ram.logger[i].Event_Time > tempo_ult_evento_db)
                    {
                        myR2 = ds2.Tables["LIVING_LOGGER"].NewRow();
                        myR2["NUMEROSERIE"] = seriale2;
                        // NUMEROEVENTO and PROGRESSIVO receive the same value for each inserted
                        // row.
                        myR2["NUMEROEVENTO"] = progressivo;
                        myR2["PROGRESSIVO"] = progressivo;
                        myR2["EVENT_TIME"] = _ram.logger[i].Event_Time;
                        myR2["LOGGER_TYPE"] = _ram.logger[i].Logger_Type;
                        myR2["RET_STRING_REC"] = _ram.logger[i].RetStringRec;
                        // The counter advances only for inserted events, so skipped slots leave no
                        // gaps in the numbering.
                        progressivo++;
                        ds2.Tables["LIVING_LOGGER"].Rows.Add(myR2);
                    }
                }
                

                miodatad2.Update(ds2, "LIVING_LOGGER");

                transaction.Commit();

            }
            catch (Exception e)
            {
                // Both SELECTs and the INSERT run in this one transaction, so a failure anywhere
                // leaves the table as it was; the caller learns of it only through the message
                // box.
                transaction?.Rollback();
                MessageBox.Show(e.Message);
                return;
            }
        }

        /// <summary>
        /// Replaces _ram.logger with the events of one serial whose EVENT_TIME lies in the
        /// inclusive range from datainizio to datafine, ordered by time; ref lets the caller see
        /// the new array.
        /// </summary>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {
            FbTransaction transaction = null;

            
            DataSet ds2 = new DataSet();
            FbDataAdapter miodatad2 = null;
           
            try
            {
                transaction = miaConn.BeginTransaction();

                FbCommand sql = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine) ORDER BY EVENT_TIME", miaConn, transaction);

                sql.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                // Both bounds go through DateTimeToSeconds with the same first argument that
                // EliminaLogger uses, so both methods select the same events for the same two
                // dates.
                sql.Parameters.Add("@datainizio", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datainizio); 
                sql.Parameters.Add("@datafine", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datafine);

                miodatad2 = new FbDataAdapter(sql);
                new FbCommandBuilder(miodatad2);
                miodatad2.Fill(ds2, "LIVING_LOGGER");
                DataRow myR2;


                if (ds2.Tables["LIVING_LOGGER"].Rows.Count > 0)
                {
                    // The array is sized to the result exactly: ten matching rows give ten
                    // entries, each created fresh so the loops below can assign its fields.
                    _ram.logger = new general.t_logger[ds2.Tables["LIVING_LOGGER"].Rows.Count];

                    for (int i = 0; i < ds2.Tables["LIVING_LOGGER"].Rows.Count; i++)
                    {
                        _ram.logger[i] = new general.t_logger();
                    }
                }



                // With no matching rows the logger becomes a zero-length array rather than keeping
                // the previous contents.
                if (ds2.Tables["LIVING_LOGGER"].Rows.Count == 0)
                {
                    _ram.logger = new general.t_logger[0];
                }
                for (int i = 0; i < ds2.Tables["LIVING_LOGGER"].Rows.Count; i++)
                {
                    // Every slot starts as empty and is filled in the next loop, which reads the
                    // rows in the order given by ORDER BY EVENT_TIME.
                    _ram.logger[i].Logger_Type = 0xFF;
                }

                for (int i = 0; i < ds2.Tables["LIVING_LOGGER"].Rows.Count; i++)
                {
                    myR2 = ds2.Tables["LIVING_LOGGER"].Rows[i];

                    _ram.logger[i].Event_Time = myLib.general.ConvertiToUInt32(myR2["EVENT_TIME"]);
                    _ram.logger[i].Logger_Type = myLib.general.ConvertiToByte(myR2["LOGGER_TYPE"]);
                    _ram.logger[i].RetStringRec = myLib.general.ConvertiToString(myR2["RET_STRING_REC"]);
                    // After the three stored columns are copied, the remaining fields of the entry
                    // are filled from RetStringRec together with _DatiGlobali.
                    general.RiempiRigaLoggerDaRetString(_ram, _DatiGlobali, _ram.logger[i].RetStringRec, ref _ram.logger[i]);

                }

                miodatad2.Update(ds2, "LIVING_LOGGER");

                transaction.Commit();

            }
            catch (Exception e)
            {
                transaction?.Rollback();
                MessageBox.Show(e.Message);
                return;
            }
        }
        /// <summary>
        /// Loads every stored event of one serial into a new _ram.logger, ordered by time, with no
        /// date filter.
        /// </summary>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            FbTransaction transaction = null;


            DataSet ds2 = new DataSet();
            FbDataAdapter miodatad2 = null;

            try
            {
                transaction = miaConn.BeginTransaction();

                FbCommand sql = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale ORDER BY EVENT_TIME", miaConn, transaction);

                sql.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;


                miodatad2 = new FbDataAdapter(sql);
                new FbCommandBuilder(miodatad2);
                miodatad2.Fill(ds2, "LIVING_LOGGER");
                DataRow myR2;


                if (ds2.Tables["LIVING_LOGGER"].Rows.Count > 0)
                {
                    _ram.logger = new general.t_logger[ds2.Tables["LIVING_LOGGER"].Rows.Count];

                    for (int i = 0; i < ds2.Tables["LIVING_LOGGER"].Rows.Count; i++)
                    {
                        _ram.logger[i] = new general.t_logger();
                    }
                }



                if (ds2.Tables["LIVING_LOGGER"].Rows.Count == 0)
                {
                    _ram.logger = new general.t_logger[0];
                }
                // inizializzo i campi ret_string

                for (int i = 0; i < ds2.Tables["LIVING_LOGGER"].Rows.Count; i++)
                {
                    // Each field, including every LOG_DESCR_* text, gets a known value before
                    // RiempiRigaLoggerDaRetString runs, so fields that call does not set hold 0 or
                    // an empty string.
                    _ram.logger[i].Event_Time = 0;
                    _ram.logger[i].Logger_Type = 0xFF;
                    _ram.logger[i].TipoEvento = 0;
                    _ram.logger[i].NumEvento = 0;
                    _ram.logger[i].Att_Rip = 0;

                    _ram.logger[i].RetStringRec = "";

                    _ram.logger[i].LOG_DESCR_ZONA = "";
                    _ram.logger[i].LOG_DESCR_AREA = "";
                    _ram.logger[i].LOG_DESCR_CODE = "";
                    _ram.logger[i].LOG_DESCR_KEY = "";
                    _ram.logger[i].LOG_DESCR_TEL = "";
                    _ram.logger[i].LOG_DESCR_TIME_T = "";
                    _ram.logger[i].LOG_DESCR_SUPT = "";
                    _ram.logger[i].LOG_DESCR_EXP = "";
                    _ram.logger[i].LOG_DESCR_TAST = "";
                    _ram.logger[i].LOG_DESCR_PROX = "";
                    _ram.logger[i].LOG_DESCR_SIRE = "";
                    _ram.logger[i].LOG_DESCR_TERM = "";
                    _ram.logger[i].LOG_DESCR_SCEN = "";
                    _ram.logger[i].LOG_DESCR_EVEP = "";
                    _ram.logger[i].LOG_DESCR_PANI = "";
                    _ram.logger[i].LOG_DESCR_PERT = "";
                }

                for (int i = 0; i < ds2.Tables["LIVING_LOGGER"].Rows.Count; i++)
                {
                    myR2 = ds2.Tables["LIVING_LOGGER"].Rows[i];

                    _ram.logger[i].Event_Time = myLib.general.ConvertiToUInt32(myR2["EVENT_TIME"]);
                    _ram.logger[i].Logger_Type = myLib.general.ConvertiToByte(myR2["LOGGER_TYPE"]);
                    _ram.logger[i].RetStringRec = myLib.general.ConvertiToString(myR2["RET_STRING_REC"]);
                    // Same per-row decoding as the ranged overload: the three stored columns are
                    // copied, then the descriptive fields are filled from RetStringRec.
                    general.RiempiRigaLoggerDaRetString(_ram, _DatiGlobali, _ram.logger[i].RetStringRec, ref _ram.logger[i]);

                }

                miodatad2.Update(ds2, "LIVING_LOGGER");

                transaction.Commit();

            }
            catch (Exception e)
            {
                transaction?.Rollback();
                MessageBox.Show(e.Message);
                return;
            }
        }
        /// <summary>
        /// Deletes the stored events of one serial inside the inclusive time range and, once that
        /// delete is committed, marks the RAM entries in the same range as empty.
        /// </summary>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {
            FbTransaction transaction = null;

           
            DataSet ds2 = new DataSet();
            try
            {
                transaction = miaConn.BeginTransaction();


                // Uses the same inclusive bounds as the ranged LoadLogger, so the events it would
                // load are the ones removed.
                FbCommand sql = new FbCommand("DELETE FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine)", miaConn, transaction);

                sql.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                sql.Parameters.Add("@datainizio", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datainizio);
                sql.Parameters.Add("@datafine", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datafine);


                sql.ExecuteNonQuery();

                // RAM is changed only after the commit, so a failed delete leaves the in-memory
                // log untouched.
                transaction.Commit();

                // aggiorno la ram 
                for (int i = 0; i < _ram.logger.Length; i++)
                {
                    // RAM entries are filtered only by time, without checking the serial; the
                    // array length is unchanged and removed events stay as slots set to 0xFF.
                    if (_ram.logger[i].Event_Time >= myLib.general.DateTimeToSeconds(1, datainizio) && _ram.logger[i].Event_Time <= myLib.general.DateTimeToSeconds(1, datafine))
                    {
                        _ram.logger[i].Logger_Type = 0xFF;
                    }
                }

            }
            catch (Exception e)
            {
                // Rollback runs only when the transaction exists and still reports a connection.
                if (transaction?.Connection != null) transaction.Rollback();
                
                MessageBox.Show(e.Message);
                return;
            }
        }
        /// <summary>
        /// Deletes every stored event of one serial and, after the commit, marks every slot in
        /// _ram.logger as empty.
        /// </summary>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            FbTransaction transaction = null;

          
            DataSet ds2 = new DataSet();
            try
            {
                transaction = miaConn.BeginTransaction();


                FbCommand sql = new FbCommand("DELETE FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, transaction);

                sql.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;

                sql.ExecuteNonQuery();

                transaction.Commit();

                // aggiorno la ram 
                for (int i = 0; i < _ram.logger.Length; i++)
                {
                    // Slots are marked with 0xFF rather than removed, so the array keeps its
                    // length and SaveLogger skips them.
                    _ram.logger[i].Logger_Type = 0xFF;
                }
            }
            catch (Exception e)
            {
                if (transaction?.Connection != null) transaction.Rollback();
                
                MessageBox.Show(e.Message);
                return;
            }

        }

        /// <summary>
        /// Copies each stored weekly timer row of one serial into the RAM timer and astro-clock
        /// arrays; no transaction is used because it only reads.
        /// </summary>
        public void LoadTimerWOD_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet ds2 = new DataSet();
            FbDataAdapter miodatad2 = null;
           
            try
            {
                // The parameter is added without an explicit type, unlike the save methods, which
                // declare it as FbDbType.Integer.
                miodatad2 = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
                miodatad2.SelectCommand.Parameters.Add("@seriale", seriale);

                miodatad2.Fill(ds2, "LIVING_TIMER_WOD");

                DataRow myR;

                for (int i = 0; i < ds2.Tables["LIVING_TIMER_WOD"].Rows.Count; i++)
                {
                    myR = ds2.Tables["LIVING_TIMER_WOD"].Rows[i];

                    // NUMEROTIMER and GIORNOSETTIMANA are used directly as array indexes; a value
                    // outside the array throws, is caught below, and leaves the rows read before
                    // it already copied into RAM.
                    int _num_timer = myLib.general.ConvertiToInt32(myR["NUMEROTIMER"]);
                    int _giorno = myLib.general.ConvertiToInt32(myR["GIORNOSETTIMANA"]);

                    _ram.Timers[_num_timer].week_days[_giorno].h_on = myLib.general.ConvertiToByte(myR["H_ON"]);
                    _ram.Timers[_num_timer].week_days[_giorno].h_off = myLib.general.ConvertiToByte(myR["H_OFF"]);
                    _ram.Timers[_num_timer].week_days[_giorno].min_on = myLib.general.ConvertiToByte(myR["MIN_ON"]);
                    _ram.Timers[_num_timer].week_days[_giorno].min_off = myLib.general.ConvertiToByte(myR["MIN_OFF"]);
                    _ram.Timers[_num_timer].week_days[_giorno].h_on2 = myLib.general.ConvertiToByte(myR["H_ON2"]);
                    _ram.Timers[_num_timer].week_days[_giorno].h_off2 = myLib.general.ConvertiToByte(myR["H_OFF2"]);
                    _ram.Timers[_num_timer].week_days[_giorno].min_on2 = myLib.general.ConvertiToByte(myR["MIN_ON2"]);
                    _ram.Timers[_num_timer].week_days[_giorno].min_off2 = myLib.general.ConvertiToByte(myR["MIN_OFF2"]);

                    // Aree and the two astro offsets belong to the timer, not the day, so each day
                    // row of the same timer writes them again and the last row read wins;
                    // SaveTimerWOD_40 stores the same values on every day row.
                    _ram.Timers[_num_timer].Aree = myLib.general.ConvertiToUInt32(myR["AREE"]);


                    // NEW_FIELD1 feeds the on-offset relative to sunset and NEW_FIELD2 the
                    // off-offset relative to sunrise, mirroring SaveTimerWOD_40.
                    _ram.AstroWatch.astro_watch[_num_timer].astro_on.offset_to_sunset = myLib.general.ConvertiToInt32(myR["NEW_FIELD1"]);
                    _ram.AstroWatch.astro_watch[_num_timer].astro_off.offset_to_sunrise = myLib.general.ConvertiToInt32(myR["NEW_FIELD2"]);
                }

                // Disposal happens only on the success path; after an exception the adapter is
                // left to the garbage collector.
                miodatad2.Dispose();


            }
            catch (Exception e)
            {
               
                MessageBox.Show(e.Message);
                return;
            }

        }
        /// <summary>
        /// Both branches call LoadTimerWOD_40, so every firmware prefix currently loads the same
        /// way.
        /// </summary>
        public void LoadTimerWOD(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Substring(0, 3) throws when Firmware is shorter than three characters, and since
            // there is no try block here that exception reaches the caller.
            string _fw_prefix = _cli.Firmware.Substring(0, 3);


            if (_fw_prefix == "4.0" || _fw_prefix == "5.0")
            {
                this.LoadTimerWOD_40(seriale, miaConn, ref _ram);
                return;
            }


            this.LoadTimerWOD_40(seriale, miaConn, ref _ram);
        }
        /// <summary>
        /// Writes every weekly timer slot from RAM under seriale2, first deleting the rows of
        /// seriale1 unless it is -1; the delete and the insert share one transaction, so both take
        /// effect or neither does.
        /// </summary>
        public void SaveTimerWOD_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds2 = new DataSet();
            FbDataAdapter miodatad2 = null;
            FbTransaction transaction = null;
          
            try
            {
                transaction = miaConn.BeginTransaction();

                // Passing -1 skips the delete, so existing rows are kept and the new ones are
                // added beside them; passing the same value as seriale2 replaces that serial's
                // rows.
                if (seriale1 != -1)
                {
                    FbCommand sql1 = new FbCommand("DELETE FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    sql1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    sql1.ExecuteNonQuery();

                }

                // The SELECT supplies the table schema for NewRow and lets the command builder
                // create the INSERT used by Update.
                FbCommand sql2 = new FbCommand("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, transaction);

                sql2.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                miodatad2 = new FbDataAdapter(sql2);
                new FbCommandBuilder(miodatad2);

                miodatad2.Fill(ds2, "LIVING_TIMER_WOD");

                DataRow myR;


                // One row per timer and weekday: MAX_NUM_TIMERS times MAX_NUM_DAYSOFWEEK rows are
                // added, whatever the slots contain.
                for (int j = 0; j < general.MAX_NUM_TIMERS; j++)
                {
                    for (int k = 0; k < general.MAX_NUM_DAYSOFWEEK; k++)
                    {
                        myR = ds2.Tables["LIVING_TIMER_WOD"].NewRow();
                        myR["NUMEROSERIE"] = seriale2;
                        myR["NUMEROTIMER"] = j;
                        myR["GIORNOSETTIMANA"] = k;
                        // PROGRESSIVO holds the timer index, so all weekday rows of one timer
                        // share the same value.
                        myR["PROGRESSIVO"] = j;

                        myR["H_ON"] = _ram.Timers[j].week_days[k].h_on;
                        myR["H_OFF"] = _ram.Timers[j].week_days[k].h_off;
                        myR["MIN_ON"] = _ram.Timers[j].week_days[k].min_on;
                        myR["MIN_OFF"] = _ram.Timers[j].week_days[k].min_off;
                        myR["H_ON2"] = _ram.Timers[j].week_days[k].h_on2;
                        myR["H_OFF2"] = _ram.Timers[j].week_days[k].h_off2;
                        myR["MIN_ON2"] = _ram.Timers[j].week_days[k].min_on2;
                        myR["MIN_OFF2"] = _ram.Timers[j].week_days[k].min_off2;
                        // The per-timer values Aree and the astro offsets are repeated on each
                        // weekday row; LoadTimerWOD_40 reads them back from whichever row comes
                        // last.
                        myR["AREE"] = _ram.Timers[j].Aree;

                        myR["NEW_FIELD1"] = _ram.AstroWatch.astro_watch[j].astro_on.offset_to_sunset;
                        myR["NEW_FIELD2"] = _ram.AstroWatch.astro_watch[j].astro_off.offset_to_sunrise;
                        ds2.Tables["LIVING_TIMER_WOD"].Rows.Add(myR);





                    }
                }

                // Only the rows added in the loops are inserted; rows loaded by the SELECT are
                // unchanged and are not sent.
                miodatad2.Update(ds2, "LIVING_TIMER_WOD");

                transaction.Commit();

            }
            catch (Exception e)
            {
                transaction?.Rollback();
                MessageBox.Show(e.Message);
                return;
            }
        }
        /// <summary>
        /// Every branch ends in SaveTimerWOD_40, so the firmware prefix does not change what is
        /// saved; a Firmware value shorter than three characters throws here, outside any try
        /// block.
        /// </summary>
        public void SaveTimerWOD(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            string _fw_prefix = _cli.Firmware.Substring(0, 3);


            if (_fw_prefix == "4.0" || _fw_prefix == "5.0")
            {
                this.SaveTimerWOD_40(seriale1, seriale2, miaConn, _ram);
                return;
            }


            this.SaveTimerWOD_40(seriale1, seriale2, miaConn, _ram);
        }


        /// <summary>
        /// Copies each stored exception row of one serial into the RAM timers, using NUMEROTIMER as
        /// the timer index and NUMEXC as the index into that timer's exceptions.
        /// </summary>
        public void LoadTimerEXCEPTION(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet ds2 = new DataSet();
            FbDataAdapter miodatad2 = null;
           
            try
            {
                miodatad2 = new FbDataAdapter("SELECT * FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn);
                miodatad2.SelectCommand.Parameters.Add("@seriale", seriale);

                miodatad2.Fill(ds2, "LIVING_TIMER_EXCEPTION");

                DataRow myR;

                for (int i = 0; i < ds2.Tables["LIVING_TIMER_EXCEPTION"].Rows.Count; i++)
                {
                    myR = ds2.Tables["LIVING_TIMER_EXCEPTION"].Rows[i];

                    int _num_timer = myLib.general.ConvertiToInt32(myR["NUMEROTIMER"]);
                    // NUMEXC is an exception number, not a weekday; an out-of-range value throws,
                    // is caught below, and leaves the rows already read copied into RAM.
                    int _giorno = myLib.general.ConvertiToInt32(myR["NUMEXC"]);




                    // Each exception carries one on/off time pair plus its start and stop day and
                    // month; the same eight columns are written by SaveTimerEXCEPTION.
                    _ram.Timers[_num_timer].exceptions[_giorno].giorno.h_on = myLib.general.ConvertiToByte(myR["H_ON"]);
                    _ram.Timers[_num_timer].exceptions[_giorno].giorno.h_off = myLib.general.ConvertiToByte(myR["H_OFF"]);
                    _ram.Timers[_num_timer].exceptions[_giorno].giorno.min_on = myLib.general.ConvertiToByte(myR["MIN_ON"]);
                    _ram.Timers[_num_timer].exceptions[_giorno].giorno.min_off = myLib.general.ConvertiToByte(myR["MIN_OFF"]);
                    _ram.Timers[_num_timer].exceptions[_giorno].giorno_start = myLib.general.ConvertiToByte(myR["GIORNO_START"]);
                    _ram.Timers[_num_timer].exceptions[_giorno].giorno_stop = myLib.general.ConvertiToByte(myR["GIORNO_STOP"]);
                    _ram.Timers[_num_timer].exceptions[_giorno].mese_start = myLib.general.ConvertiToByte(myR["MESE_START"]);
                    _ram.Timers[_num_timer].exceptions[_giorno].mese_stop = myLib.general.ConvertiToByte(myR["MESE_STOP"]);


                }

                miodatad2.Dispose();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }

        }
        /// <summary>
        /// Writes every timer exception from RAM under seriale2, first deleting the rows of
        /// seriale1 unless it is -1, all within one transaction.
        /// </summary>
        public void SaveTimerEXCEPTION(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            DataSet ds2 = new DataSet();
            FbDataAdapter miodatad2 = null;
            FbTransaction transaction = null;
          
            try
            {
                transaction = miaConn.BeginTransaction();


                // With -1 nothing is deleted, so the rows inserted below are added to any rows
                // already stored for seriale2.
                if (seriale1 != -1)
                {
                    FbCommand sql1 = new FbCommand("DELETE FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    sql1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    sql1.ExecuteNonQuery();
                }

                FbCommand sql2 = new FbCommand("SELECT * FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn, transaction);

                sql2.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                miodatad2 = new FbDataAdapter(sql2);
                new FbCommandBuilder(miodatad2);

                miodatad2.Fill(ds2, "LIVING_TIMER_EXCEPTION");

                DataRow myR;


                // Adds MAX_NUM_TIMERS times MAX_NUM_EXCEPTIONS rows, one per timer and exception
                // slot, including slots that may be unused.
                for (int j = 0; j < general.MAX_NUM_TIMERS; j++)
                {
                    for (int k = 0; k < general.MAX_NUM_EXCEPTIONS; k++)
                    {
                        myR = ds2.Tables["LIVING_TIMER_EXCEPTION"].NewRow();
                        myR["NUMEROSERIE"] = seriale2;
                        myR["NUMEROTIMER"] = j;
                        myR["NUMEXC"] = k;
                        // Here PROGRESSIVO holds the exception index k, whereas SaveTimerWOD_40
                        // stores the timer index in that column.
                        myR["PROGRESSIVO"] = k;

                        myR["H_ON"] = _ram.Timers[j].exceptions[k].giorno.h_on;
                        myR["H_OFF"] = _ram.Timers[j].exceptions[k].giorno.h_off;
                        myR["MIN_ON"] = _ram.Timers[j].exceptions[k].giorno.min_on;
                        myR["MIN_OFF"] = _ram.Timers[j].exceptions[k].giorno.min_off;
                        myR["GIORNO_START"] = _ram.Timers[j].exceptions[k].giorno_start;
                        myR["GIORNO_STOP"] = _ram.Timers[j].exceptions[k].giorno_stop;
                        myR["MESE_START"] = _ram.Timers[j].exceptions[k].mese_start;
                        myR["MESE_STOP"] = _ram.Timers[j].exceptions[k].mese_stop;

                        ds2.Tables["LIVING_TIMER_EXCEPTION"].Rows.Add(myR);





                    }
                }

                miodatad2.Update(ds2, "LIVING_TIMER_EXCEPTION");

                transaction.Commit();

            }
            catch (Exception e)
            {
                // Rolling back undoes the delete of seriale1 as well, so a failed insert never
                // leaves that serial without its exception rows.
                transaction?.Rollback();
                MessageBox.Show(e.Message);
                return;
            }
        }



    }
}
