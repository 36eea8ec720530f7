/*
 * Copies video sensor settings, their per-event settings and dimming output scenes between the
 * in-memory Tag_RAM_Globale structure and Firebird tables, keyed by a serial number stored in
 * NUMEROSERIE. Each Save method opens a transaction on an already open connection, deletes the
 * rows of seriale1 unless it is -1, reads the rows of seriale2 into a DataSet so the adapter
 * learns the table layout, appends one new row per in-memory entry, and lets a command builder
 * turn those rows into inserts before committing. The Load methods read the rows of one serial
 * number without a transaction and write the column values back into the structure passed by ref.
 * Errors raised inside each try block are caught, rolled back where a transaction exists and shown
 * in a message box instead of being passed to the caller.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

namespace Centrale6
{
    public partial class Database
    {
        //-----------------------------------------------------------------
        public void SaveSensoriVideo(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Starts empty; Fill later creates the LIVING_SENSORIVIDEO table in it, with the
            // columns returned by SELECT *, so that NewRow can produce rows of the right shape.
            DataSet miodataset = new DataSet();
            FbDataAdapter mydataadapter = null;
            // Stays null until BeginTransaction succeeds, which is what lets the catch block tell
            // whether there is anything to roll back.
            FbTransaction mytransaction = null;

            try
            {
                // The connection must already be open; if it is not, BeginTransaction throws, the
                // catch sees a null transaction and only shows the message.
                mytransaction = miaConn.BeginTransaction();


                // A seriale1 of -1 skips the delete. Otherwise the rows of seriale1 are removed
                // and the new rows go under seriale2. For example, seriale1 = 7 and seriale2 = 7
                // replaces the stored set, while seriale1 = 7 and seriale2 = 9 removes set 7 and
                // writes the current data as set 9.
                if (seriale1 != -1)
                {
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_SENSORIVIDEO" +
                                                  "  WHERE NUMEROSERIE = @seriale",
                                                  miaConn, mytransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // Runs inside the same transaction as the delete, so it already sees the delete;
                // when both serials are equal it returns no rows.
                FbCommand mioselect = new FbCommand("SELECT * FROM LIVING_SENSORIVIDEO" +
                                                    " WHERE NUMEROSERIE = @seriale", miaConn,
                                                    mytransaction);
                mioselect.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                // The select is given the transaction explicitly, and the commands generated from
                // it run inside that same transaction when Update is called.
                mydataadapter = new FbDataAdapter(mioselect);
                // The builder is not kept in a variable; creating it attaches it to the adapter,
                // which then gets INSERT commands derived from the SELECT when Update runs.
                new FbCommandBuilder(mydataadapter);
                // Rows already stored under seriale2 are loaded as Unchanged, so Update leaves
                // them as they are and the new rows are added next to them.
                mydataadapter.Fill(miodataset, "LIVING_SENSORIVIDEO");

                DataRow dr;
                // One row per entry of SensoriVideo. An empty array writes no rows, but the delete
                // above still commits, leaving no sensor rows for that serial.
                for (int indice = 0; indice < _ram.SensoriVideo.Length; indice++)
                {
                    dr = miodataset.Tables["LIVING_SENSORIVIDEO"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    // PROGRESSIVO records the array position. LoadSensoriVideo sorts by this
                    // column and puts each row back at its position in the sorted result.
                    dr["PROGRESSIVO"] = indice;

                    dr["AREE"] = _ram.SensoriVideo[indice].aree;

                    dr["GEN_EXPOSURE"] = _ram.SensoriVideo[indice].video_gen.exposure;
                    dr["GEN_LIGHTFREQUENCY"] = _ram.SensoriVideo[indice].video_gen.ligth_frequency;
                    dr["GEN_SATURATION"] = _ram.SensoriVideo[indice].video_gen.saturation;
                    dr["GEN_BRIGHTNESS"] = _ram.SensoriVideo[indice].video_gen.brightness;
                    dr["GEN_COTRASTO"] = _ram.SensoriVideo[indice].video_gen.contrast;
                    dr["GEN_TERMINALEFISICO"] = _ram.SensoriVideo[indice].video_gen.term_fisico;
                    dr["GEN_PRE_NFRAMES"] = _ram.SensoriVideo[indice].video_gen.pre_trigger.n_frames;
                    dr["GEN_PRE_FRAMESRATE"] = _ram.SensoriVideo[indice].video_gen.pre_trigger.frames_rate;
                    dr["GEN_PRE_RISOLUZIONE"] = _ram.SensoriVideo[indice].video_gen.pre_trigger.risoluzione;
                    dr["GEN_PRE_QUALITA"] = _ram.SensoriVideo[indice].video_gen.pre_trigger.qualita;
                    dr["GEN_PRE_ZOOM"] = _ram.SensoriVideo[indice].video_gen.pre_trigger.zoom;
                    dr["GEN_PRE_AUDIO"] = _ram.SensoriVideo[indice].video_gen.pre_trigger.audio;

                    //G18
                    dr["GEN_VIDEO_DAYNIGHTAUTO"] = _ram.SensoriVideo[indice].video_gen.video_gen_options.day_night_auto;
                    dr["GEN_VIDEO_LIGHTFREQUENCY"] = _ram.SensoriVideo[indice].video_gen.video_gen_options.ligth_frequency;
                    dr["GEN_VIDEO_FLIP"] = _ram.SensoriVideo[indice].video_gen.video_gen_options.flip;
                    dr["GEN_VIDEO_MIRROR"] = _ram.SensoriVideo[indice].video_gen.video_gen_options.mirror;
                    dr["GEN_VIDEO_SYNCREC"] = _ram.SensoriVideo[indice].video_gen.video_gen_options.sync_rec;

                    dr["GEN_VIDEO_SENSITIVITY"] = _ram.SensoriVideo[indice].video_gen.video_sensor_options.sensitivity;
                    dr["GEN_VIDEO_PULSESTIME"] = _ram.SensoriVideo[indice].video_gen.video_sensor_options.pulses_time;
                    
 
                    // Adding a NewRow to the table marks it Added, which is the state Update turns
                    // into an INSERT.
                    miodataset.Tables["LIVING_SENSORIVIDEO"].Rows.Add(dr);
                }

                // Sends one INSERT per Added row through the builder's command. A failing insert
                // throws here, before Commit, so the delete is undone as well.
                mydataadapter.Update(miodataset, "LIVING_SENSORIVIDEO");

                // The delete and all inserts become visible together. Before this point a failure
                // leaves the stored rows of both serials as they were.
                mytransaction.Commit();
            }
            catch (Exception err)
            {
                // Null means the failure came from BeginTransaction itself, so there is no
                // transaction to roll back.
                if (mytransaction != null)
                {
                    mytransaction.Rollback();
                }
                // The exception is not rethrown; the method returns normally, and the message box
                // is the only report of the error.
                MessageBox.Show(err.Message);
            }
        }

        //-----------------------------------------------------------------
        public void LoadSensoriVideo(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter mydataadapter = null;

            try
            {
                // No transaction is used here. Fill opens the connection if it is closed and
                // closes it again afterwards, as the standard data adapter does.
                mydataadapter = new FbDataAdapter("SELECT * " +
                                                  "FROM LIVING_SENSORIVIDEO" +
                                                  " WHERE NUMEROSERIE = @seriale " +
                                                  "ORDER BY PROGRESSIVO ASC",
                                                  miaConn);
                // The name/value overload infers the parameter type from the long value.
                mydataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                mydataadapter.Fill(miodataset, "LIVING_SENSORIVIDEO");

                DataRow dr;
                // Placement follows row order, not the stored PROGRESSIVO value. For example,
                // stored values 0, 1 and 3 fill entries 0, 1 and 2. If there are more rows than
                // SensoriVideo entries, the indexer throws, the message is shown and the entries
                // already written stay changed. If there are fewer rows, the remaining entries
                // keep their previous values.
                for (int indice = 0; indice < (miodataset.Tables["LIVING_SENSORIVIDEO"].Rows.Count); indice++)
                {
                    dr = miodataset.Tables["LIVING_SENSORIVIDEO"].Rows[indice];

                    // Every column passes through the myLib.general conversion helpers, so the
                    // conversion rules for null or out-of-range database values are those helpers'
                    // rules.
                    _ram.SensoriVideo[indice].aree = myLib.general.ConvertiToUInt32(dr["AREE"]);


                    _ram.SensoriVideo[indice].video_gen.exposure = myLib.general.ConvertiToByte(dr["GEN_EXPOSURE"]);
                    _ram.SensoriVideo[indice].video_gen.ligth_frequency = myLib.general.ConvertiToByte(dr["GEN_LIGHTFREQUENCY"]);
                    _ram.SensoriVideo[indice].video_gen.saturation = myLib.general.ConvertiToByte(dr["GEN_SATURATION"]);
                    _ram.SensoriVideo[indice].video_gen.brightness = myLib.general.ConvertiToByte(dr["GEN_BRIGHTNESS"]);
                    _ram.SensoriVideo[indice].video_gen.contrast = myLib.general.ConvertiToByte(dr["GEN_COTRASTO"]);
                    _ram.SensoriVideo[indice].video_gen.term_fisico = myLib.general.ConvertiToByte(dr["GEN_TERMINALEFISICO"]);
                    _ram.SensoriVideo[indice].video_gen.pre_trigger.n_frames = myLib.general.ConvertiToByte(dr["GEN_PRE_NFRAMES"]);
                    _ram.SensoriVideo[indice].video_gen.pre_trigger.frames_rate = myLib.general.ConvertiToByte(dr["GEN_PRE_FRAMESRATE"]);
                    _ram.SensoriVideo[indice].video_gen.pre_trigger.risoluzione = myLib.general.ConvertiToByte(dr["GEN_PRE_RISOLUZIONE"]);
                    _ram.SensoriVideo[indice].video_gen.pre_trigger.qualita = myLib.general.ConvertiToByte(dr["GEN_PRE_QUALITA"]);
                    _ram.SensoriVideo[indice].video_gen.pre_trigger.zoom = myLib.general.ConvertiToByte(dr["GEN_PRE_ZOOM"]);
                    _ram.SensoriVideo[indice].video_gen.pre_trigger.audio = myLib.general.ConvertiToByte(dr["GEN_PRE_AUDIO"]);

                    //G18
                    _ram.SensoriVideo[indice].video_gen.video_gen_options.day_night_auto = myLib.general.ConvertiToByte(dr["GEN_VIDEO_DAYNIGHTAUTO"]);
                    _ram.SensoriVideo[indice].video_gen.video_gen_options.ligth_frequency = myLib.general.ConvertiToByte(dr["GEN_VIDEO_LIGHTFREQUENCY"]);
                    _ram.SensoriVideo[indice].video_gen.video_gen_options.flip = myLib.general.ConvertiToByte(dr["GEN_VIDEO_FLIP"]);
                    _ram.SensoriVideo[indice].video_gen.video_gen_options.mirror = myLib.general.ConvertiToByte(dr["GEN_VIDEO_MIRROR"]);
                    _ram.SensoriVideo[indice].video_gen.video_gen_options.sync_rec = myLib.general.ConvertiToByte(dr["GEN_VIDEO_SYNCREC"]);

                    _ram.SensoriVideo[indice].video_gen.video_sensor_options.sensitivity
                                                            = myLib.general.ConvertiToByte(dr["GEN_VIDEO_SENSITIVITY"]);
                    _ram.SensoriVideo[indice].video_gen.video_sensor_options.pulses_time
                                                            = myLib.general.ConvertiToByte(dr["GEN_VIDEO_PULSESTIME"]);

                   
                }

                mydataadapter.Dispose();
            }
            catch (Exception err)
            {
                // The message box is the only report; _ram may already be partly updated when a
                // row in the middle fails.
                MessageBox.Show(err.Message);
            }
        }

        //-----------------------------------------------------------------
        public void SaveEventiSensoriVideo(long seriale1, long seriale2, FbConnection miaConn,
                                           general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter mydataadapter = null;
            FbTransaction mytransaction = null;

            try
            {
                // Same pattern as SaveSensoriVideo: transaction, optional delete of seriale1, read
                // of seriale2 for the schema, append, update, commit.
                mytransaction = miaConn.BeginTransaction();


                if (seriale1 != -1)
                {
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_SENSORIVIDEO_EVENTI" +
                                                  "  WHERE NUMEROSERIE = @seriale",
                                                  miaConn, mytransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // Reads inside the transaction, so after a delete of the same serial it returns no
                // rows and only provides the column layout.
                FbCommand mioselect = new FbCommand("SELECT * FROM LIVING_SENSORIVIDEO_EVENTI" +
                                                    " WHERE NUMEROSERIE = @seriale", miaConn,
                                                    mytransaction);
                mioselect.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataadapter = new FbDataAdapter(mioselect);
                new FbCommandBuilder(mydataadapter);
                mydataadapter.Fill(miodataset, "LIVING_SENSORIVIDEO_EVENTI");

                DataRow dr;
                // The outer loop walks the sensors and the inner loop walks each sensor's
                // video_events. The two loops do not require the event arrays to have equal
                // lengths.
                for (int i = 0; i < _ram.SensoriVideo.Length; i++)
                {
                    // Example: two sensors with three events each produce six rows, with
                    // PROGRESSIVO/INDICE pairs (0,0), (0,1), (0,2), (1,0), (1,1) and (1,2).
                    for (int indice = 0; indice < _ram.SensoriVideo[i].video_events.Length; indice++)
                    {
                        dr = miodataset.Tables["LIVING_SENSORIVIDEO_EVENTI"].NewRow();
                        dr["NUMEROSERIE"] = seriale2;
                        // PROGRESSIVO is the sensor position and INDICE is the event position.
                        // LoadEventiSensoriVideo uses this pair directly as array coordinates.
                        dr["PROGRESSIVO"] = i;
                        dr["INDICE"] = indice;

                        dr["NUMEVENTO"] = _ram.SensoriVideo[i].video_events[indice].num_evento;

                        dr["POST_NFRAMES"] = _ram.SensoriVideo[i].video_events[indice].post_trigger.n_frames;
                        dr["POST_FRAMESRATE"] = _ram.SensoriVideo[i].video_events[indice].post_trigger.frames_rate;
                        dr["POST_RISOLUZIONE"] = _ram.SensoriVideo[i].video_events[indice].post_trigger.risoluzione;
                        dr["POST_QUALITA"] = _ram.SensoriVideo[i].video_events[indice].post_trigger.qualita;
                        dr["POST_ZOOM"] = _ram.SensoriVideo[i].video_events[indice].post_trigger.zoom;
                        dr["POST_AUDIO"] = _ram.SensoriVideo[i].video_events[indice].post_trigger.audio;

                        dr["VIDEO_BIANCONERO"] = _ram.SensoriVideo[i].video_events[indice].event_options.bianco_nero;
                        dr["VIDEO_ILLUMINATORE"] = _ram.SensoriVideo[i].video_events[indice].event_options.illuminatore;
                        dr["VIDEO_PRETRIGGER"] = _ram.SensoriVideo[i].video_events[indice].event_options.pre_trigger;
                        dr["VIDEO_POSTTRIGGER"] = _ram.SensoriVideo[i].video_events[indice].event_options.post_trigger;

                        dr["INTENSITAILLUMINATORE"] = _ram.SensoriVideo[i].video_events[indice].event_options.illuminatore;

                        // Each row is marked Added, so Update inserts it through the builder's
                        // command.
                        miodataset.Tables["LIVING_SENSORIVIDEO_EVENTI"].Rows.Add(dr);
                    }
                }

                // One INSERT per event row, inside the transaction; any failure goes to the catch
                // and the delete is rolled back.
                mydataadapter.Update(miodataset, "LIVING_SENSORIVIDEO_EVENTI");

                // Deleted rows and the new event rows become visible together.
                mytransaction.Commit();
            }
            catch (Exception err)
            {
                if (mytransaction != null)
                {
                    mytransaction.Rollback();
                }
                MessageBox.Show(err.Message);
            }
        }

        //-----------------------------------------------------------------
        public void LoadEventiSensoriVideo(long seriale, FbConnection miaConn,
                                           ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter mydataadapter = null;

            try
            {
                // The ORDER BY fixes the processing order only. Unlike LoadSensoriVideo, placement
                // comes from the stored coordinates.
                mydataadapter = new FbDataAdapter("SELECT * " +
                                                  "FROM LIVING_SENSORIVIDEO_EVENTI" +
                                                  " WHERE NUMEROSERIE = @seriale " +
                                                  "ORDER BY PROGRESSIVO, INDICE ASC",
                                                  miaConn);
                mydataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                mydataadapter.Fill(miodataset, "LIVING_SENSORIVIDEO_EVENTI");

                DataRow dr;

                int progr = 0;
                int indice = 0;
                // Each row is written at its own (PROGRESSIVO, INDICE) pair, so gaps or rows in
                // any order still go to their saved slots. Pairs not present in the table leave
                // their entries unchanged.
                for (int i = 0; i < (miodataset.Tables["LIVING_SENSORIVIDEO_EVENTI"].Rows.Count); i++)
                {
                    dr = miodataset.Tables["LIVING_SENSORIVIDEO_EVENTI"].Rows[i];

                    // A stored coordinate outside the arrays makes the indexer below throw. The
                    // catch shows the message, and rows handled before that one stay applied.
                    progr = myLib.general.ConvertiToInt32(dr["PROGRESSIVO"]);
                    indice = myLib.general.ConvertiToInt32(dr["INDICE"]);

                    // Unlike the byte fields, this call passes a second argument (0) to its
                    // conversion helper.
                    _ram.SensoriVideo[progr].video_events[indice].num_evento = myLib.general.ConvertiToUInt16(dr["NUMEVENTO"], 0);

                    // The post_trigger fields mirror the POST_* columns written by
                    // SaveEventiSensoriVideo.
                    _ram.SensoriVideo[progr].video_events[indice].post_trigger.n_frames = myLib.general.ConvertiToByte(dr["POST_NFRAMES"]);
                    _ram.SensoriVideo[progr].video_events[indice].post_trigger.frames_rate = myLib.general.ConvertiToByte(dr["POST_FRAMESRATE"]);
                    _ram.SensoriVideo[progr].video_events[indice].post_trigger.risoluzione = myLib.general.ConvertiToByte(dr["POST_RISOLUZIONE"]);
                    _ram.SensoriVideo[progr].video_events[indice].post_trigger.qualita = myLib.general.ConvertiToByte(dr["POST_QUALITA"]);
                    _ram.SensoriVideo[progr].video_events[indice].post_trigger.zoom = myLib.general.ConvertiToByte(dr["POST_ZOOM"]);
                    _ram.SensoriVideo[progr].video_events[indice].post_trigger.audio = myLib.general.ConvertiToByte(dr["POST_AUDIO"]);

                    _ram.SensoriVideo[progr].video_events[indice].event_options.bianco_nero = myLib.general.ConvertiToByte(dr["VIDEO_BIANCONERO"]);
                    _ram.SensoriVideo[progr].video_events[indice].event_options.illuminatore = myLib.general.ConvertiToByte(dr["VIDEO_ILLUMINATORE"]);
                    _ram.SensoriVideo[progr].video_events[indice].event_options.pre_trigger = myLib.general.ConvertiToByte(dr["VIDEO_PRETRIGGER"]);
                    _ram.SensoriVideo[progr].video_events[indice].event_options.post_trigger = myLib.general.ConvertiToByte(dr["VIDEO_POSTTRIGGER"]);

                    _ram.SensoriVideo[progr].video_events[indice].event_options.illuminatore = myLib.general.ConvertiToByte(dr["INTENSITAILLUMINATORE"]);
                }

                mydataadapter.Dispose();
            }
            catch (Exception err)
            {
                // The method still returns normally after an error, and _ram may already be partly
                // updated.
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// 4.0
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void SaveUsciteDimming_40(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Same flow as the other Save methods, applied to the dimming scene table
            // LIVING_USCITE_DIMMER.
            System.Data.DataSet miodataset = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter mydataadapter = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction mytransaction = null;
            int indice = 0;

            try
            {
                // Everything below, including the delete, runs in this transaction, so a failure
                // anywhere leaves the stored scenes as they were.
                mytransaction = miaConn.BeginTransaction();

                // -1 skips the delete. Otherwise the scenes of seriale1 are removed before the
                // current ones are written under seriale2.
                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_USCITE_DIMMER  WHERE NUMEROSERIE = @seriale", miaConn, mytransaction);
                    cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // Within the transaction, so it reflects the delete; the fetched rows are used for
                // the table layout and stay Unchanged.
                FbCommand mioselect = new FbCommand("SELECT * FROM LIVING_USCITE_DIMMER  WHERE NUMEROSERIE = @seriale", miaConn,
                                                    mytransaction);
                mioselect.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataadapter = new FbDataAdapter(mioselect);
                // Attaching the builder gives the adapter the INSERT command that Update uses for
                // the new scene rows.
                new FbCommandBuilder(mydataadapter);
                mydataadapter.Fill(miodataset, "LIVING_USCITE_DIMMER");


                DataRow dr;
                // The row count comes from general.N_DIMMER_STRUCTS, not from the array length, so
                // uscite_dimmer_eventi needs at least that many entries. A shorter array throws,
                // and the whole save is rolled back.
                for (indice = 0; indice < general.N_DIMMER_STRUCTS; indice++)
                {
                    dr = miodataset.Tables["LIVING_USCITE_DIMMER"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    // NUMEROSCENARIO stores the scene's array position, the same role PROGRESSIVO
                    // plays in the sensor tables.
                    dr["NUMEROSCENARIO"] = indice;

                    // The scene's Descrizione is stored in the NEW_FIELD_S1 column.
                    dr["NEW_FIELD_S1"] = _ram.uscite_dimmer_eventi[indice].Descrizione;


                    // Columns are numbered from 1 and array slots from 0: USCITAn/VALOREn come
                    // from out_dimm_evt[n-1]. So USCITA1 takes slot 0, and USCITA30 takes slot 29.
                    // Each scene therefore needs at least 30 out_dimm_evt entries.
                    dr["USCITA1"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[0].uscita;
                    dr["VALORE1"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[0].valore;

                    dr["USCITA2"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[1].uscita;
                    dr["VALORE2"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[1].valore;

                    dr["USCITA3"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[2].uscita;
                    dr["VALORE3"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[2].valore;

                    dr["USCITA4"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[3].uscita;
                    dr["VALORE4"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[3].valore;

                    dr["USCITA5"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[4].uscita;
                    dr["VALORE5"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[4].valore;

                    dr["USCITA6"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[5].uscita;
                    dr["VALORE6"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[5].valore;

                    dr["USCITA7"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[6].uscita;
                    dr["VALORE7"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[6].valore;

                    dr["USCITA8"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[7].uscita;
                    dr["VALORE8"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[7].valore;

                    dr["USCITA9"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[8].uscita;
                    dr["VALORE9"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[8].valore;
                    
                    dr["USCITA10"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[9].uscita;
                    dr["VALORE10"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[9].valore;

                    dr["USCITA11"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[10].uscita;
                    dr["VALORE11"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[10].valore;

                    dr["USCITA12"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[11].uscita;
                    dr["VALORE12"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[11].valore;

                    dr["USCITA13"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[12].uscita;
                    dr["VALORE13"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[12].valore;

                    dr["USCITA14"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[13].uscita;
                    dr["VALORE14"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[13].valore;

                    dr["USCITA15"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[14].uscita;
                    dr["VALORE15"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[14].valore;

                    dr["USCITA16"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[15].uscita;
                    dr["VALORE16"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[15].valore;

                    dr["USCITA17"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[16].uscita;
                    dr["VALORE17"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[16].valore;

                    dr["USCITA18"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[17].uscita;
                    dr["VALORE18"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[17].valore;

                    dr["USCITA19"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[18].uscita;
                    dr["VALORE19"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[18].valore;

                    dr["USCITA20"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[19].uscita;
                    dr["VALORE20"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[19].valore;

                    dr["USCITA21"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[20].uscita;
                    dr["VALORE21"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[20].valore;

                    dr["USCITA22"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[21].uscita;
                    dr["VALORE22"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[21].valore;

                    dr["USCITA23"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[22].uscita;
                    dr["VALORE23"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[22].valore;

                    dr["USCITA24"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[23].uscita;
                    dr["VALORE24"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[23].valore;

                    dr["USCITA25"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[24].uscita;
                    dr["VALORE25"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[24].valore;

                    dr["USCITA26"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[25].uscita;
                    dr["VALORE26"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[25].valore;

                    dr["USCITA27"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[26].uscita;
                    dr["VALORE27"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[26].valore;

                    dr["USCITA28"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[27].uscita;
                    dr["VALORE28"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[27].valore;

                    dr["USCITA29"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[28].uscita;
                    dr["VALORE29"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[28].valore;

                    dr["USCITA30"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[29].uscita;
                    dr["VALORE30"] = _ram.uscite_dimmer_eventi[indice].out_dimm_evt[29].valore;


                    // Marks the scene row as Added so that Update inserts it.
                    miodataset.Tables["LIVING_USCITE_DIMMER"].Rows.Add(dr);
                }


                // Inserts all N_DIMMER_STRUCTS scene rows in one call, within the transaction.
                mydataadapter.Update(miodataset, "LIVING_USCITE_DIMMER");


                mytransaction.Commit();
            }
            catch (System.Exception err)
            {
                // Null only if BeginTransaction failed; otherwise the delete and any inserts
                // already sent are undone.
                if (mytransaction != null)
                {
                    mytransaction.Rollback();
                }
                // The error is reported only through the message box, and the method returns
                // normally.
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Save dimming output
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void SaveUsciteDimming(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Takes the first three characters of _cli.Firmware. A string shorter than three
            // characters makes Substring throw, and this method has no catch for it.
            string firmware_supported = _cli.Firmware.Substring(0, 3);

            // The "4.0" and "5.0" prefixes lead to SaveUsciteDimming_40.
            if ((firmware_supported == "4.0") || (firmware_supported == "5.0"))
            {
                SaveUsciteDimming_40(seriale1, seriale2, miaConn, _ram);
            }
            else
            {
                // Every other prefix also calls SaveUsciteDimming_40, so the rows written are the
                // same whatever the firmware prefix is.
                SaveUsciteDimming_40(seriale1, seriale2, miaConn, _ram);//Per ora uguale
            }
        }
    }
}
