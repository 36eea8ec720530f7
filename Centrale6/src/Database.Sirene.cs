/*
 * Copies siren configuration between the in-memory Tag_RAM_Globale structure and Firebird tables
 * whose rows are keyed by NUMEROSERIE. Each save method opens a transaction on the given
 * connection and deletes the rows of seriale1 unless it is -1. It then fills a DataSet with the
 * rows of seriale2, appends one new row per RAM entry, lets an adapter backed by FbCommandBuilder
 * insert them, and commits. Each load method fills a DataSet with the rows of one serial and
 * writes their columns back into the RAM arrays, using PROGRESSIVO (and NUMSIRENA where present)
 * as array indexes. Errors caught inside these methods are shown in a message box and not
 * rethrown.
 */
namespace Centrale6
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using FirebirdSql.Data.FirebirdClient;

    public partial class Database
    {
        #region Public Methods and Operators
        /// <summary>
        /// Rewrites the radio siren rows: it deletes those of seriale1 (skipped when it is -1),
        /// then inserts one row per siren index 0 to MAX_NUM_SIRENE-1 under seriale2. _ram is only
        /// read. Passing the same serial twice replaces its rows. With -1 nothing is deleted, so
        /// rows already stored under seriale2 stay and the new ones are added next to them.
        /// </summary>
        public void SaveSireneViaRadio_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet mydataset1 = new DataSet();
            FbDataAdapter L_adapter = null;

            FbTransaction transaction = null;

            try
            {
                // The delete and the select below are bound to this transaction. Commit makes the
                // work permanent, and the catch rolls it back on any exception.
                transaction = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_SIRENE_VIA_RADIO  WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                // The select runs after the delete in the same transaction, so when seriale1
                // equals seriale2 it sees no rows. Its main job is to give the adapter the table
                // schema and a SELECT from which the builder derives an INSERT.
                FbCommand cmd = new FbCommand("SELECT * FROM LIVING_SIRENE_VIA_RADIO  WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                L_adapter = new FbDataAdapter(cmd);
                // cb is not used again, but creating it attaches the builder to L_adapter; without
                // it Update has no insert command for the added rows.
                FbCommandBuilder cb = new FbCommandBuilder(L_adapter);

                // Rows loaded by Fill are marked unchanged, so the later Update sends nothing for
                // them and only inserts the rows added in the loop.
                L_adapter.Fill(mydataset1, "LIVING_SIRENE_VIA_RADIO");

                // One row per siren slot; PROGRESSIVO holds the slot index that
                // LoadSireneViaRadio_40 uses to put the values back into the same array element.
                for (int nSirena = 0; nSirena < general.MAX_NUM_SIRENE; nSirena++)
                {
                    DataRow L_row = mydataset1.Tables["LIVING_SIRENE_VIA_RADIO"].NewRow();
                    L_row["NUMEROSERIE"] = seriale2;
                    L_row["PROGRESSIVO"] = nSirena;
                    L_row["LETTORE"] = _ram.SireneViaRadio[nSirena].lettore;
                    // The boolean is stored as 1 or 0, and the load side turns only 1 back into
                    // true.
                    L_row["ISWIRELESS"] = _ram.SireneViaRadio[nSirena].is_wireless ? 1 : 0;
                    L_row["FIELD1"] = _ram.SireneViaRadio[nSirena].tipo;

                    mydataset1.Tables["LIVING_SIRENE_VIA_RADIO"].Rows.Add(L_row);
                }

                // Issues one INSERT per row added in the loop; any failure here jumps to the catch
                // and the transaction is rolled back.
                L_adapter.Update(mydataset1, "LIVING_SIRENE_VIA_RADIO");
                // Commit is reached only after Update succeeded, so a partial set of inserts is
                // never committed by this method.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // transaction stays null when BeginTransaction itself throws, and then there is
                // nothing to roll back.
                if (transaction != null)
                {
                    transaction.Rollback();
                }

                // The error is shown to the user and swallowed, so the caller gets no signal that
                // nothing was saved.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Chooses the save routine by the first three characters of _cli.Firmware. "4.0", "5.0"
        /// and every other value all reach SaveSireneViaRadio_40, so the outcome is the same for
        /// any firmware string of at least three characters.
        /// </summary>
        public void SaveSireneViaRadio(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // A firmware string shorter than three characters makes Substring throw
            // ArgumentOutOfRangeException, and nothing here catches it.
            string firmware =_cli.Firmware.Substring(0, 3);
            switch (firmware)
            {
                case "4.0":
                case "5.0":
                    SaveSireneViaRadio_40(seriale1, seriale2, miaConn, _ram);
                    return;
            }
            SaveSireneViaRadio_40(seriale1, seriale2, miaConn, _ram);
        }
        /// <summary>
        /// Fills the radio siren entries of _ram from the rows stored under seriale, indexing
        /// SireneViaRadio by PROGRESSIVO. Entries with no matching row keep their previous values.
        /// _ram is passed by ref so the writes reach the caller's variable. No explicit transaction
        /// is used.
        /// </summary>
        public void LoadSireneViaRadio_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mydataset1 = new DataSet();
            FbDataAdapter L_adapter = null;
            try
            {
                L_adapter = new FbDataAdapter("SELECT * FROM LIVING_SIRENE_VIA_RADIO WHERE NUMEROSERIE = @seriale", miaConn);
                // This overload sets the value directly and leaves the parameter type to the
                // provider, unlike the typed parameters in the save methods.
                L_adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                L_adapter.Fill(mydataset1, "LIVING_SIRENE_VIA_RADIO");

                for (int i = 0; i < mydataset1.Tables["LIVING_SIRENE_VIA_RADIO"].Rows.Count; i++)
                {
                    DataRow L_row = mydataset1.Tables["LIVING_SIRENE_VIA_RADIO"].Rows[i];

                    // PROGRESSIVO must lie inside SireneViaRadio. A value outside it throws within
                    // the loop, so rows before it are already applied and the rest are skipped.
                    int nSirena = myLib.general.ConvertiToInt32(L_row["PROGRESSIVO"]);
                    _ram.SireneViaRadio[nSirena].lettore = myLib.general.ConvertiToByte(L_row["LETTORE"]);
                    _ram.SireneViaRadio[nSirena].is_wireless = myLib.general.ConvertiToByte(L_row["ISWIRELESS"])==1;
                    _ram.SireneViaRadio[nSirena].tipo = myLib.general.ConvertiToByte(L_row["FIELD1"]);

                }
                // Dispose is reached only when no exception occurs.
                L_adapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same dispatch as SaveSireneViaRadio: every firmware value ends in LoadSireneViaRadio_40,
        /// and a string shorter than three characters throws before anything is loaded.
        /// </summary>
        public void LoadSireneViaRadio(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            string firmware = _cli.Firmware.Substring(0, 3);

            switch (firmware)
            {
                case "4.0":
                case "5.0":
                    LoadSireneViaRadio_40(seriale, miaConn, ref _ram);
                    return;
            }

            LoadSireneViaRadio_40(seriale, miaConn, ref _ram);
        }
        /// <summary>
        /// Saves the LED and off settings of every siren in LIVING_SIRENA_ATT_LED with the same
        /// delete, fill, append, update and commit sequence as SaveSireneViaRadio_40. Each siren
        /// gets five rows, PROGRESSIVO 0 to 4, so the table receives five times MAX_NUM_SIRENE
        /// rows, for example 40 rows if MAX_NUM_SIRENE were 8.
        /// </summary>
        public void SaveSirenaLed(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet mydataset1 = new DataSet();
            FbDataAdapter L_adapter = null;

            FbTransaction transaction = null;

            try
            {
                transaction = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                FbCommand cmd = new FbCommand("SELECT * FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                L_adapter = new FbDataAdapter(cmd);
                FbCommandBuilder cb = new FbCommandBuilder(L_adapter);

                L_adapter.Fill(mydataset1, "LIVING_SIRENA_ATT_LED");

                for (int nSirena = 0; nSirena < general.MAX_NUM_SIRENE; nSirena++)
                {
                    // led_rosso, led_verde and sirena_off of every siren must each have at least
                    // five entries, since index i is read from all three.
                    for (int i = 0; i < 5; i++)
                    {
                        DataRow L_row = mydataset1.Tables["LIVING_SIRENA_ATT_LED"].NewRow();
                        L_row["NUMEROSERIE"] = seriale2;
                        L_row["NUMSIRENA"] = nSirena;
                        L_row["PROGRESSIVO"] = i;
                        // ROSSO, VERDE and OFF hold entry i of led_rosso, led_verde and sirena_off
                        // respectively, so the three lists share one row per position.
                        L_row["ROSSO"] = _ram.sirenaled[nSirena].led_rosso[i].evento_polarita;
                        L_row["VERDE"] = _ram.sirenaled[nSirena].led_verde[i].evento_polarita;
                        L_row["OFF"] = _ram.sirenaled[nSirena].sirena_off[i].evento_polarita;

                        mydataset1.Tables["LIVING_SIRENA_ATT_LED"].Rows.Add(L_row);
                    }
                }

                L_adapter.Update(mydataset1, "LIVING_SIRENA_ATT_LED");
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }

                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Restores the LED lists of _ram from LIVING_SIRENA_ATT_LED, addressing each value by the
        /// pair NUMSIRENA, PROGRESSIVO. For instance, a row with NUMSIRENA 2 and PROGRESSIVO 3 sets
        /// entry 3 of the three lists of siren 2. As in the other loaders, an index out of range
        /// ends the loop in the catch, and positions without a row keep their old values.
        /// </summary>
        public void LoadSirenaLed(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mydataset1 = new DataSet();
            FbDataAdapter L_adapter = null;
            try
            {
                L_adapter = new FbDataAdapter("SELECT * FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn);
                L_adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                L_adapter.Fill(mydataset1, "LIVING_SIRENA_ATT_LED");

                for (int i = 0; i < mydataset1.Tables["LIVING_SIRENA_ATT_LED"].Rows.Count; i++)
                {
                    DataRow L_row = mydataset1.Tables["LIVING_SIRENA_ATT_LED"].Rows[i];

                    int nSirena = myLib.general.ConvertiToInt32(L_row["NUMSIRENA"]);
                    int progressivo = myLib.general.ConvertiToInt32(L_row["PROGRESSIVO"]);
                    _ram.sirenaled[nSirena].led_rosso[progressivo].evento_polarita = myLib.general.ConvertiToUInt16(L_row["ROSSO"], 0);
                    _ram.sirenaled[nSirena].led_verde[progressivo].evento_polarita = myLib.general.ConvertiToUInt16(L_row["VERDE"], 0);
                    _ram.sirenaled[nSirena].sirena_off[progressivo].evento_polarita = myLib.general.ConvertiToUInt16(L_row["OFF"], 0);
                }
                L_adapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Saves the siren patterns in LIVING_PATTERNSIRENA with the same transactional sequence as
        /// the other save methods. Here the row count follows _ram.PatternSirene.Length rather than
        /// MAX_NUM_SIRENE, so the pattern array is written in full whatever its size.
        /// </summary>
        public void SavePatternSirena(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet mydataset1 = new DataSet();
            FbDataAdapter L_adapter = null;

            FbTransaction transaction = null;

            try
            {
                transaction = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                FbCommand cmd = new FbCommand("SELECT * FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                L_adapter = new FbDataAdapter(cmd);
                FbCommandBuilder cb = new FbCommandBuilder(L_adapter);

                L_adapter.Fill(mydataset1, "LIVING_PATTERNSIRENA");

                // PROGRESSIVO is the array index, so LoadPatternSirena can write each row back to
                // the element it came from.
                for (int nSirena = 0; nSirena < _ram.PatternSirene.Length; nSirena++)
                {
                    DataRow L_row = mydataset1.Tables["LIVING_PATTERNSIRENA"].NewRow();
                    L_row["NUMEROSERIE"] = seriale2;
                    L_row["PROGRESSIVO"] = nSirena;
                    L_row["ATT_SEL_SUONO_SIRENA"] = _ram.PatternSirene[nSirena].att_sel_suono_sirena;
                    L_row["ATT_DURATA_SIRENA"] = _ram.PatternSirene[nSirena].att_durata_sirena;
                    L_row["ATT_LIVELLO_SIRENA"] = _ram.PatternSirene[nSirena].att_livello_sirena;
                    L_row["ATT_SEL_LAMP_FLASH"] = _ram.PatternSirene[nSirena].att_sel_lamp_flash;
                    L_row["ATT_DURATA_FLASH"] = _ram.PatternSirene[nSirena].att_durata_flash;
                    L_row["OPZIONI1"] = _ram.PatternSirene[nSirena].Opzioni1;
                    L_row["OPZIONI2"] = _ram.PatternSirene[nSirena].Opzioni2;
                    mydataset1.Tables["LIVING_PATTERNSIRENA"].Rows.Add(L_row);
                }

                L_adapter.Update(mydataset1, "LIVING_PATTERNSIRENA");
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }

                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads the pattern rows of seriale back into _ram.PatternSirene, one element per row
        /// chosen by PROGRESSIVO, converting each of the seven columns to a byte.
        /// </summary>
        public void LoadPatternSirena(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mydataset1 = new DataSet();
            FbDataAdapter L_adapter = null;
            try
            {
                L_adapter = new FbDataAdapter("SELECT * FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale", miaConn);
                L_adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                L_adapter.Fill(mydataset1, "LIVING_PATTERNSIRENA");

                for (int i = 0; i < mydataset1.Tables["LIVING_PATTERNSIRENA"].Rows.Count; i++)
                {
                    DataRow L_row = mydataset1.Tables["LIVING_PATTERNSIRENA"].Rows[i];

                    // A PROGRESSIVO at or beyond PatternSirene.Length throws, and loading stops at
                    // that row.
                    int ipatterns = myLib.general.ConvertiToInt32(L_row["PROGRESSIVO"]);

                    _ram.PatternSirene[ipatterns].att_sel_suono_sirena = myLib.general.ConvertiToByte(L_row["ATT_SEL_SUONO_SIRENA"]);
                    _ram.PatternSirene[ipatterns].att_durata_sirena = myLib.general.ConvertiToByte(L_row["ATT_DURATA_SIRENA"]);
                    _ram.PatternSirene[ipatterns].att_livello_sirena = myLib.general.ConvertiToByte(L_row["ATT_LIVELLO_SIRENA"]);
                    _ram.PatternSirene[ipatterns].att_sel_lamp_flash = myLib.general.ConvertiToByte(L_row["ATT_SEL_LAMP_FLASH"]);
                    _ram.PatternSirene[ipatterns].att_durata_flash = myLib.general.ConvertiToByte(L_row["ATT_DURATA_FLASH"]);
                    _ram.PatternSirene[ipatterns].Opzioni1 = myLib.general.ConvertiToByte(L_row["OPZIONI1"]);
                    _ram.PatternSirene[ipatterns].Opzioni2 = myLib.general.ConvertiToByte(L_row["OPZIONI2"]);
                }
                L_adapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Writes a single LIVING_PRGSIRENA row holding the sixteen bytes of _ram.PrgSirena, inside
        /// the same delete-then-insert transaction as the other save methods. PrgSirena needs at
        /// least sixteen elements. The VR blocks written by SavePrgSirena are not written here.
        /// </summary>
        public void SavePrgSirena3051(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet mydataset1 = new DataSet();
            FbTransaction transaction = null;

            try
            {
                transaction = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                FbCommand cmd = new FbCommand("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDataAdapter L_adapter = new FbDataAdapter(cmd);
                FbCommandBuilder cb = new FbCommandBuilder(L_adapter);

                L_adapter.Fill(mydataset1, "LIVING_PRGSIRENA");

                DataRow L_row = mydataset1.Tables["LIVING_PRGSIRENA"].NewRow();
                L_row["NUMEROSERIE"] = seriale2;
                // PROGRESSIVO receives the serial number itself here, whereas SavePrgSirena stores
                // 0 for the same data.
                L_row["PROGRESSIVO"] = seriale2;
                L_row["B0"] = _ram.PrgSirena[0];
                L_row["B1"] = _ram.PrgSirena[1];
                L_row["B2"] = _ram.PrgSirena[2];
                L_row["B3"] = _ram.PrgSirena[3];
                L_row["B4"] = _ram.PrgSirena[4];
                L_row["B5"] = _ram.PrgSirena[5];
                L_row["B6"] = _ram.PrgSirena[6];
                L_row["B7"] = _ram.PrgSirena[7];
                L_row["B8"] = _ram.PrgSirena[8];
                L_row["B9"] = _ram.PrgSirena[9];
                L_row["B10"] = _ram.PrgSirena[10];
                L_row["B11"] = _ram.PrgSirena[11];
                L_row["B12"] = _ram.PrgSirena[12];
                L_row["B13"] = _ram.PrgSirena[13];
                L_row["B14"] = _ram.PrgSirena[14];
                L_row["B15"] = _ram.PrgSirena[15];
                mydataset1.Tables["LIVING_PRGSIRENA"].Rows.Add(L_row);

                L_adapter.Update(mydataset1, "LIVING_PRGSIRENA");
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }

                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes the full siren programming for a serial as 1 + 2 × MAX_NUM_SIRENE rows of sixteen
        /// bytes each. PROGRESSIVO 0 holds PrgSirena, PROGRESSIVO 1 to MAX_NUM_SIRENE hold
        /// PrgSirena_VR, and the next MAX_NUM_SIRENE values hold PrgSirena_VR_DS100. The delete,
        /// fill, insert and commit sequence matches SaveSireneViaRadio_40.
        /// </summary>
        public void SavePrgSirena(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet mydataset1 = new DataSet();
            FbDataAdapter L_adapter = null;

            FbTransaction transaction = null;

            try
            {
                transaction = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                FbCommand cmd = new FbCommand("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                L_adapter = new FbDataAdapter(cmd);
                FbCommandBuilder cb = new FbCommandBuilder(L_adapter);

                L_adapter.Fill(mydataset1, "LIVING_PRGSIRENA");

                DataRow L_row = mydataset1.Tables["LIVING_PRGSIRENA"].NewRow();
                L_row["NUMEROSERIE"] = seriale2;
                // The base array takes PROGRESSIVO 0, and the two loops below number their rows
                // after it.
                L_row["PROGRESSIVO"] = 0;
                L_row["B0"] = _ram.PrgSirena[0];
                L_row["B1"] = _ram.PrgSirena[1];
                L_row["B2"] = _ram.PrgSirena[2];
                L_row["B3"] = _ram.PrgSirena[3];
                L_row["B4"] = _ram.PrgSirena[4];
                L_row["B5"] = _ram.PrgSirena[5];
                L_row["B6"] = _ram.PrgSirena[6];
                L_row["B7"] = _ram.PrgSirena[7];
                L_row["B8"] = _ram.PrgSirena[8];
                L_row["B9"] = _ram.PrgSirena[9];
                L_row["B10"] = _ram.PrgSirena[10];
                L_row["B11"] = _ram.PrgSirena[11];
                L_row["B12"] = _ram.PrgSirena[12];
                L_row["B13"] = _ram.PrgSirena[13];
                L_row["B14"] = _ram.PrgSirena[14];
                L_row["B15"] = _ram.PrgSirena[15];
                mydataset1.Tables["LIVING_PRGSIRENA"].Rows.Add(L_row);

                // Each PrgSirena_VR element needs at least sixteen bytes in prgsirena, copied into
                // B0 to B15 in order.
                for (int nSirena = 0; nSirena < general.MAX_NUM_SIRENE; nSirena++)
                {
                    L_row = mydataset1.Tables["LIVING_PRGSIRENA"].NewRow();
                    L_row["NUMEROSERIE"] = seriale2;
                    // The offset of one leaves 0 for the base row, so siren n is stored at n + 1.
                    L_row["PROGRESSIVO"] = nSirena + 1;
                    L_row["B0"] = _ram.PrgSirena_VR[nSirena].prgsirena[0];
                    L_row["B1"] = _ram.PrgSirena_VR[nSirena].prgsirena[1];
                    L_row["B2"] = _ram.PrgSirena_VR[nSirena].prgsirena[2];
                    L_row["B3"] = _ram.PrgSirena_VR[nSirena].prgsirena[3];
                    L_row["B4"] = _ram.PrgSirena_VR[nSirena].prgsirena[4];
                    L_row["B5"] = _ram.PrgSirena_VR[nSirena].prgsirena[5];
                    L_row["B6"] = _ram.PrgSirena_VR[nSirena].prgsirena[6];
                    L_row["B7"] = _ram.PrgSirena_VR[nSirena].prgsirena[7];
                    L_row["B8"] = _ram.PrgSirena_VR[nSirena].prgsirena[8];
                    L_row["B9"] = _ram.PrgSirena_VR[nSirena].prgsirena[9];
                    L_row["B10"] = _ram.PrgSirena_VR[nSirena].prgsirena[10];
                    L_row["B11"] = _ram.PrgSirena_VR[nSirena].prgsirena[11];
                    L_row["B12"] = _ram.PrgSirena_VR[nSirena].prgsirena[12];
                    L_row["B13"] = _ram.PrgSirena_VR[nSirena].prgsirena[13];
                    L_row["B14"] = _ram.PrgSirena_VR[nSirena].prgsirena[14];
                    L_row["B15"] = _ram.PrgSirena_VR[nSirena].prgsirena[15];
                    mydataset1.Tables["LIVING_PRGSIRENA"].Rows.Add(L_row);
                }

                for (int nSirena = 0; nSirena < general.MAX_NUM_SIRENE; nSirena++)
                {
                    L_row = mydataset1.Tables["LIVING_PRGSIRENA"].NewRow();
                    L_row["NUMEROSERIE"] = seriale2;
                    // Placed after the VR block: if MAX_NUM_SIRENE were 8, siren 0 would get
                    // PROGRESSIVO 9 and siren 7 would get 16, directly after the VR rows 1 to 8.
                    L_row["PROGRESSIVO"] = nSirena + general.MAX_NUM_SIRENE + 1;
                    L_row["B0"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[0];
                    L_row["B1"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[1];
                    L_row["B2"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[2];
                    L_row["B3"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[3];
                    L_row["B4"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[4];
                    L_row["B5"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[5];
                    L_row["B6"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[6];
                    L_row["B7"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[7];
                    L_row["B8"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[8];
                    L_row["B9"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[9];
                    L_row["B10"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[10];
                    L_row["B11"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[11];
                    L_row["B12"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[12];
                    L_row["B13"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[13];
                    L_row["B14"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[14];
                    L_row["B15"] = _ram.PrgSirena_VR_DS100[nSirena].prgsirena[15];
                    mydataset1.Tables["LIVING_PRGSIRENA"].Rows.Add(L_row);
                }

                // All rows added above are inserted by this one Update call, within the
                // transaction that Commit then closes.
                L_adapter.Update(mydataset1, "LIVING_PRGSIRENA");
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }

                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads sixteen bytes from LIVING_PRGSIRENA into _ram.PrgSirena. Every row of the serial
        /// is copied into the same array, so with several rows the values of the last row returned
        /// remain. The query has no ORDER BY, so which row that is depends on the order the
        /// database returns. PrgSirena_VR and PrgSirena_VR_DS100 are left unchanged.
        /// </summary>
        public void LoadPrgSirena3051(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mydataset1 = new DataSet();
            FbDataAdapter L_adapter = null;
            try
            {
                L_adapter = new FbDataAdapter("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn);
                L_adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                L_adapter.Fill(mydataset1, "LIVING_PRGSIRENA");

                for (int i = 0; i < mydataset1.Tables["LIVING_PRGSIRENA"].Rows.Count; i++)
                {
                    DataRow L_row = mydataset1.Tables["LIVING_PRGSIRENA"].Rows[i];

                    int nSirena = myLib.general.ConvertiToInt32(L_row["PROGRESSIVO"]);

                    // PrgSirena must have at least sixteen elements, or the first row throws and
                    // the catch shows the error.
                    _ram.PrgSirena[0] = myLib.general.ConvertiToByte(L_row["B0"]);
                    _ram.PrgSirena[1] = myLib.general.ConvertiToByte(L_row["B1"]);
                    _ram.PrgSirena[2] = myLib.general.ConvertiToByte(L_row["B2"]);
                    _ram.PrgSirena[3] = myLib.general.ConvertiToByte(L_row["B3"]);
                    _ram.PrgSirena[4] = myLib.general.ConvertiToByte(L_row["B4"]);
                    _ram.PrgSirena[5] = myLib.general.ConvertiToByte(L_row["B5"]);
                    _ram.PrgSirena[6] = myLib.general.ConvertiToByte(L_row["B6"]);
                    _ram.PrgSirena[7] = myLib.general.ConvertiToByte(L_row["B7"]);
                    _ram.PrgSirena[8] = myLib.general.ConvertiToByte(L_row["B8"]);
                    _ram.PrgSirena[9] = myLib.general.ConvertiToByte(L_row["B9"]);
                    _ram.PrgSirena[10] = myLib.general.ConvertiToByte(L_row["B10"]);
                    _ram.PrgSirena[11] = myLib.general.ConvertiToByte(L_row["B11"]);
                    _ram.PrgSirena[12] = myLib.general.ConvertiToByte(L_row["B12"]);
                    _ram.PrgSirena[13] = myLib.general.ConvertiToByte(L_row["B13"]);
                    _ram.PrgSirena[14] = myLib.general.ConvertiToByte(L_row["B14"]);
                    _ram.PrgSirena[15] = myLib.general.ConvertiToByte(L_row["B15"]);    
                }
            // As in the other loaders, the adapter is disposed only when no exception occurs.
            L_adapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
