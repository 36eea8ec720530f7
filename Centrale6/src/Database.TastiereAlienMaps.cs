/*
 * Copies keypad configuration between the in-memory general.Tag_RAM_Globale value and Firebird
 * tables: keypad settings, function-key macros, keypad maps and map objects. Each Save method runs
 * in one transaction on the given connection. It deletes the rows of seriale1 unless that is -1,
 * fills a DataSet from a SELECT on seriale2, appends one new row per in-memory entry, lets a
 * command builder insert them and commits. Any exception rolls back and is shown in a message box
 * instead of being thrown. Each Load method fills a DataSet for one serial without a transaction
 * and writes each row into _ram at the indexes stored in that row, so entries with no row keep
 * their current values.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using myLib;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale6
{
    public partial class Database
    {
        /// <summary>
        /// Writes one LIVING_TASTIERE row per keypad, general.MAX_NUM_TASTIERE rows in all, under
        /// seriale2. With seriale1 = -1 nothing is deleted, so rows already stored under seriale2
        /// stay and the new rows are inserted next to them. Passing the same serial for both
        /// replaces the stored set. Errors never reach the caller: the transaction is rolled back
        /// and only a message box reports them.
        /// </summary>
        public void SaveTastiere(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet miaDataSet = new DataSet();
            FbDataAdapter miaDataAdapter1 = null;
            FbTransaction miaTransazione = null;
            byte lettore = 0;
            Int32 i = 0;
            string rele_spina = "";
            string enable_tap = "";

            try
            {
                // Delete and inserts share this transaction, so a failure anywhere up to Commit,
                // Update included, restores the deleted rows on rollback.
                miaTransazione = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Only rows of seriale1 are removed, while the inserts below always use
                    // seriale2. A seriale1 different from seriale2 therefore drops one serial's
                    // rows and writes another's in the same commit.
                    FbCommand miocommand = new FbCommand("DELETE FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    miocommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miocommand.ExecuteNonQuery();
                }

                FbCommand result = new FbCommand("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                result.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miaDataAdapter1 = new FbDataAdapter(result);
                // The builder registers with the adapter and derives from this single-table SELECT
                // the INSERT that Update uses for added rows. The local is not read again, but the
                // builder has to exist before Update runs.
                FbCommandBuilder builderMy = new FbCommandBuilder(miaDataAdapter1);
                // Besides loading existing rows, this Fill gives the DataTable its columns;
                // without it the new rows would have no columns and the assignments below would
                // throw. When seriale1 equals seriale2, the delete has already run in this
                // transaction, so the table comes back empty.
                miaDataAdapter1.Fill(miaDataSet, "LIVING_TASTIERE");

                for (i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    DataRow miaRiga;
                    miaRiga = miaDataSet.Tables["LIVING_TASTIERE"].NewRow();
                    miaRiga["NUMEROSERIE"] = seriale2;
                    // NUMEROTASTIERA and PROGRESSIVO both receive the keypad index, so row k
                    // describes _ram.tastiere[k].
                    miaRiga["NUMEROTASTIERA"] = i;
                    miaRiga["PROGRESSIVO"] = i;
                    miaRiga["AREE"] = _ram.tastiere[i].aree;
                    miaRiga["FLAGS"] = _ram.tastiere[i].flags;
                    miaRiga["NEW_FIELD1"] = _ram.tastiere[i].TipoTastiera;
                    miaRiga["NEW_FIELD2"] = _ram.VettoreIsteresi[i];

                    // NEW_FIELD3 stores two values in one byte: the reader value from
                    // TastiereViaRadio, passed to myLib.general.SetBit with bit position 7 and the
                    // is_wireless flag.
                    lettore = _ram.TastiereViaRadio[i].lettore;
                    lettore = myLib.general.SetBit(lettore, 7, _ram.TastiereViaRadio[i].is_wireless);
                    miaRiga["NEW_FIELD3"] = lettore;
                    miaRiga["SKIN"] = _ram.tastiere[i].skin;

                    // Six image sets (S_1 to S_3 and G_1 to G_3) of nine slots each map to the
                    // IMG_ALIEN_<set>_<slot> columns, 54 in all. A null image leaves its column
                    // unassigned in the new row, so it keeps the row's default value instead of an
                    // empty buffer.
                    if (_ram.tastiere[i].img_alien_S_1[0].img != null) miaRiga["IMG_ALIEN_S1_0"] = _ram.tastiere[i].img_alien_S_1[0].img;
                    if (_ram.tastiere[i].img_alien_S_1[1].img != null) miaRiga["IMG_ALIEN_S1_1"] = _ram.tastiere[i].img_alien_S_1[1].img;
                    if (_ram.tastiere[i].img_alien_S_1[2].img != null) miaRiga["IMG_ALIEN_S1_2"] = _ram.tastiere[i].img_alien_S_1[2].img;
                    if (_ram.tastiere[i].img_alien_S_1[3].img != null) miaRiga["IMG_ALIEN_S1_3"] = _ram.tastiere[i].img_alien_S_1[3].img;
                    if (_ram.tastiere[i].img_alien_S_1[4].img != null) miaRiga["IMG_ALIEN_S1_4"] = _ram.tastiere[i].img_alien_S_1[4].img;
                    if (_ram.tastiere[i].img_alien_S_1[5].img != null) miaRiga["IMG_ALIEN_S1_5"] = _ram.tastiere[i].img_alien_S_1[5].img;
                    if (_ram.tastiere[i].img_alien_S_1[6].img != null) miaRiga["IMG_ALIEN_S1_6"] = _ram.tastiere[i].img_alien_S_1[6].img;
                    if (_ram.tastiere[i].img_alien_S_1[7].img != null) miaRiga["IMG_ALIEN_S1_7"] = _ram.tastiere[i].img_alien_S_1[7].img;
                    if (_ram.tastiere[i].img_alien_S_1[8].img != null) miaRiga["IMG_ALIEN_S1_8"] = _ram.tastiere[i].img_alien_S_1[8].img;

                    if (_ram.tastiere[i].img_alien_S_2[0].img != null) miaRiga["IMG_ALIEN_S2_0"] = _ram.tastiere[i].img_alien_S_2[0].img;
                    if (_ram.tastiere[i].img_alien_S_2[1].img != null) miaRiga["IMG_ALIEN_S2_1"] = _ram.tastiere[i].img_alien_S_2[1].img;
                    if (_ram.tastiere[i].img_alien_S_2[2].img != null) miaRiga["IMG_ALIEN_S2_2"] = _ram.tastiere[i].img_alien_S_2[2].img;
                    if (_ram.tastiere[i].img_alien_S_2[3].img != null) miaRiga["IMG_ALIEN_S2_3"] = _ram.tastiere[i].img_alien_S_2[3].img;
                    if (_ram.tastiere[i].img_alien_S_2[4].img != null) miaRiga["IMG_ALIEN_S2_4"] = _ram.tastiere[i].img_alien_S_2[4].img;
                    if (_ram.tastiere[i].img_alien_S_2[5].img != null) miaRiga["IMG_ALIEN_S2_5"] = _ram.tastiere[i].img_alien_S_2[5].img;
                    if (_ram.tastiere[i].img_alien_S_2[6].img != null) miaRiga["IMG_ALIEN_S2_6"] = _ram.tastiere[i].img_alien_S_2[6].img;
                    if (_ram.tastiere[i].img_alien_S_2[7].img != null) miaRiga["IMG_ALIEN_S2_7"] = _ram.tastiere[i].img_alien_S_2[7].img;
                    if (_ram.tastiere[i].img_alien_S_2[8].img != null) miaRiga["IMG_ALIEN_S2_8"] = _ram.tastiere[i].img_alien_S_2[8].img;

                    if (_ram.tastiere[i].img_alien_S_3[0].img != null) miaRiga["IMG_ALIEN_S3_0"] = _ram.tastiere[i].img_alien_S_3[0].img;
                    if (_ram.tastiere[i].img_alien_S_3[1].img != null) miaRiga["IMG_ALIEN_S3_1"] = _ram.tastiere[i].img_alien_S_3[1].img;
                    if (_ram.tastiere[i].img_alien_S_3[2].img != null) miaRiga["IMG_ALIEN_S3_2"] = _ram.tastiere[i].img_alien_S_3[2].img;
                    if (_ram.tastiere[i].img_alien_S_3[3].img != null) miaRiga["IMG_ALIEN_S3_3"] = _ram.tastiere[i].img_alien_S_3[3].img;
                    if (_ram.tastiere[i].img_alien_S_3[4].img != null) miaRiga["IMG_ALIEN_S3_4"] = _ram.tastiere[i].img_alien_S_3[4].img;
                    if (_ram.tastiere[i].img_alien_S_3[5].img != null) miaRiga["IMG_ALIEN_S3_5"] = _ram.tastiere[i].img_alien_S_3[5].img;
                    if (_ram.tastiere[i].img_alien_S_3[6].img != null) miaRiga["IMG_ALIEN_S3_6"] = _ram.tastiere[i].img_alien_S_3[6].img;
                    if (_ram.tastiere[i].img_alien_S_3[7].img != null) miaRiga["IMG_ALIEN_S3_7"] = _ram.tastiere[i].img_alien_S_3[7].img;
                    if (_ram.tastiere[i].img_alien_S_3[8].img != null) miaRiga["IMG_ALIEN_S3_8"] = _ram.tastiere[i].img_alien_S_3[8].img;


                    if (_ram.tastiere[i].img_alien_G_1[0].img != null) miaRiga["IMG_ALIEN_G1_0"] = _ram.tastiere[i].img_alien_G_1[0].img;
                    if (_ram.tastiere[i].img_alien_G_1[1].img != null) miaRiga["IMG_ALIEN_G1_1"] = _ram.tastiere[i].img_alien_G_1[1].img;
                    if (_ram.tastiere[i].img_alien_G_1[2].img != null) miaRiga["IMG_ALIEN_G1_2"] = _ram.tastiere[i].img_alien_G_1[2].img;
                    if (_ram.tastiere[i].img_alien_G_1[3].img != null) miaRiga["IMG_ALIEN_G1_3"] = _ram.tastiere[i].img_alien_G_1[3].img;
                    if (_ram.tastiere[i].img_alien_G_1[4].img != null) miaRiga["IMG_ALIEN_G1_4"] = _ram.tastiere[i].img_alien_G_1[4].img;
                    if (_ram.tastiere[i].img_alien_G_1[5].img != null) miaRiga["IMG_ALIEN_G1_5"] = _ram.tastiere[i].img_alien_G_1[5].img;
                    if (_ram.tastiere[i].img_alien_G_1[6].img != null) miaRiga["IMG_ALIEN_G1_6"] = _ram.tastiere[i].img_alien_G_1[6].img;
                    if (_ram.tastiere[i].img_alien_G_1[7].img != null) miaRiga["IMG_ALIEN_G1_7"] = _ram.tastiere[i].img_alien_G_1[7].img;
                    if (_ram.tastiere[i].img_alien_G_1[8].img != null) miaRiga["IMG_ALIEN_G1_8"] = _ram.tastiere[i].img_alien_G_1[8].img;

                    if (_ram.tastiere[i].img_alien_G_2[0].img != null) miaRiga["IMG_ALIEN_G2_0"] = _ram.tastiere[i].img_alien_G_2[0].img;
                    if (_ram.tastiere[i].img_alien_G_2[1].img != null) miaRiga["IMG_ALIEN_G2_1"] = _ram.tastiere[i].img_alien_G_2[1].img;
                    if (_ram.tastiere[i].img_alien_G_2[2].img != null) miaRiga["IMG_ALIEN_G2_2"] = _ram.tastiere[i].img_alien_G_2[2].img;
                    if (_ram.tastiere[i].img_alien_G_2[3].img != null) miaRiga["IMG_ALIEN_G2_3"] = _ram.tastiere[i].img_alien_G_2[3].img;
                    if (_ram.tastiere[i].img_alien_G_2[4].img != null) miaRiga["IMG_ALIEN_G2_4"] = _ram.tastiere[i].img_alien_G_2[4].img;
                    if (_ram.tastiere[i].img_alien_G_2[5].img != null) miaRiga["IMG_ALIEN_G2_5"] = _ram.tastiere[i].img_alien_G_2[5].img;
                    if (_ram.tastiere[i].img_alien_G_2[6].img != null) miaRiga["IMG_ALIEN_G2_6"] = _ram.tastiere[i].img_alien_G_2[6].img;
                    if (_ram.tastiere[i].img_alien_G_2[7].img != null) miaRiga["IMG_ALIEN_G2_7"] = _ram.tastiere[i].img_alien_G_2[7].img;
                    if (_ram.tastiere[i].img_alien_G_2[8].img != null) miaRiga["IMG_ALIEN_G2_8"] = _ram.tastiere[i].img_alien_G_2[8].img;

                    if (_ram.tastiere[i].img_alien_G_3[0].img != null) miaRiga["IMG_ALIEN_G3_0"] = _ram.tastiere[i].img_alien_G_3[0].img;
                    if (_ram.tastiere[i].img_alien_G_3[1].img != null) miaRiga["IMG_ALIEN_G3_1"] = _ram.tastiere[i].img_alien_G_3[1].img;
                    if (_ram.tastiere[i].img_alien_G_3[2].img != null) miaRiga["IMG_ALIEN_G3_2"] = _ram.tastiere[i].img_alien_G_3[2].img;
                    if (_ram.tastiere[i].img_alien_G_3[3].img != null) miaRiga["IMG_ALIEN_G3_3"] = _ram.tastiere[i].img_alien_G_3[3].img;
                    if (_ram.tastiere[i].img_alien_G_3[4].img != null) miaRiga["IMG_ALIEN_G3_4"] = _ram.tastiere[i].img_alien_G_3[4].img;
                    if (_ram.tastiere[i].img_alien_G_3[5].img != null) miaRiga["IMG_ALIEN_G3_5"] = _ram.tastiere[i].img_alien_G_3[5].img;
                    if (_ram.tastiere[i].img_alien_G_3[6].img != null) miaRiga["IMG_ALIEN_G3_6"] = _ram.tastiere[i].img_alien_G_3[6].img;
                    if (_ram.tastiere[i].img_alien_G_3[7].img != null) miaRiga["IMG_ALIEN_G3_7"] = _ram.tastiere[i].img_alien_G_3[7].img;
                    if (_ram.tastiere[i].img_alien_G_3[8].img != null) miaRiga["IMG_ALIEN_G3_8"] = _ram.tastiere[i].img_alien_G_3[8].img;

                    // Every domotic output is followed by '#', the last included. Outputs {3, 5}
                    // become "3#5#", and an empty array gives an empty string.
                    string s = "";
                    for (int y = 0; y < _ram.tastiere[i].domotic_out.Length; y++)
                    {
                        s += _ram.tastiere[i].domotic_out[y].ToString() + "#";
                    }
                    miaRiga["USCITE_DOMOTICHE"] = s;

                    // Exactly four summer values, then four winter values, with '#' between them
                    // and none at the end. For example, estate {1,0,2,3} and inverno {4,5,6,7}
                    // give "1#0#2#3#4#5#6#7". Splitting this on '#' yields eight fields, whereas
                    // the two neighbouring lists end with an empty field.
                    rele_spina = "";
                    rele_spina += _ram.out_termostato[i].estate[0].ToString() + "#";
                    rele_spina += _ram.out_termostato[i].estate[1].ToString() + "#";
                    rele_spina += _ram.out_termostato[i].estate[2].ToString() + "#";
                    rele_spina += _ram.out_termostato[i].estate[3].ToString() + "#";
                    rele_spina += _ram.out_termostato[i].inverno[0].ToString() + "#";
                    rele_spina += _ram.out_termostato[i].inverno[1].ToString() + "#";
                    rele_spina += _ram.out_termostato[i].inverno[2].ToString() + "#";
                    rele_spina += _ram.out_termostato[i].inverno[3].ToString();
                    miaRiga["USCITE_TERMOSTATO"] = rele_spina;

                    // Same trailing-'#' format as USCITE_DOMOTICHE, with one entry per element of
                    // enable_tapparelle[i].enable.
                    enable_tap = "";
                    for (byte n = 0; n < _ram.enable_tapparelle[i].enable.Length; n++)
                    {
                        enable_tap += _ram.enable_tapparelle[i].enable[n].ToString() + "#";
                    }
                    miaRiga["ENABLE_TAPPARELLE"] = enable_tap;

                    miaRiga["NEW_FIELD_STR1"] = _ram.tastiere[i].sonde_temperatura;
                    miaRiga["PRG_NTC"] = _ram.prg_ntc[i];

                    // Rows are only staged in memory here; nothing reaches the database until
                    // Update.
                    miaDataSet.Tables["LIVING_TASTIERE"].Rows.Add(miaRiga);
                }
                // Update sends one INSERT for each row added in the loop. Rows loaded by the
                // SELECT are unchanged and produce no command.
                miaDataAdapter1.Update(miaDataSet, "LIVING_TASTIERE");

                miaTransazione.Commit();

            }
            catch (Exception IPP_Err)
            {
                // Rollback also undoes the delete. Because the exception ends here after the
                // message box, the caller carries on as if the method had returned normally.
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(IPP_Err.Message);
            }
        }

        /// <summary>
        /// Applies the function-key macros stored under seriale to _ram, with NUMEROTAST as keypad
        /// index and PROGRESSIVO as function-key index. _ram is passed by ref so the writes reach
        /// the caller's value. Keys without a row keep their current settings. An index outside the
        /// arrays throws; the exception is caught and shown, and the rows handled before it stay
        /// applied.
        /// </summary>
        public void LoadFunzTastiere(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miaDataSet = new DataSet();
            FbDataAdapter miaDataAdapter1 = null;

            try
            {
                // No transaction is used; the SELECT runs directly on miaConn.
                miaDataAdapter1 = new FbDataAdapter("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
                miaDataAdapter1.SelectCommand.Parameters.Add("@seriale", seriale);
                miaDataAdapter1.Fill(miaDataSet, "LIVING_TAST_MACRO");

                int i = 0;
                // Row order does not matter, since every row carries its own target indexes. If
                // two rows share the same NUMEROTAST and PROGRESSIVO, the later one overwrites the
                // earlier.
                for (i = 0; i < miaDataSet.Tables["LIVING_TAST_MACRO"].Rows.Count; i++)   
                {
                    DataRow miaRiga = miaDataSet.Tables["LIVING_TAST_MACRO"].Rows[i];

                    // The converted values are used directly as array indexes, with no range check
                    // before the writes below.
                    Int32 tastiera = myLib.general.ConvertiToInt32(miaRiga["NUMEROTAST"]);
                    Int32 PROGRESSIVO = myLib.general.ConvertiToInt32(miaRiga["PROGRESSIVO"]);

                    _ram.tastiere[tastiera].tasti_funzione[PROGRESSIVO].tipo = myLib.general.ConvertiToByte(miaRiga["TIPO"]);
                    _ram.tastiere[tastiera].tasti_funzione[PROGRESSIVO].parametro = myLib.general.ConvertiToUInt16(miaRiga["PARAMETRO"],0);
                    _ram.tastiere[tastiera].tasti_funzione[PROGRESSIVO].opzioni.opzioni  = myLib.general.ConvertiToByte(miaRiga["OPZIONI"]);
                }

                miaDataAdapter1.Dispose();
            }
            catch (Exception IPP_Err)
            {
                MessageBox.Show(IPP_Err.Message);
            }
        }

        /// <summary>
        /// Stores every function key of every keypad under seriale2, MAX_NUM_TASTIERE ×
        /// MAX_NUM_F_TASTIERE rows, for example 32 rows for 4 keypads of 8 keys. It uses the same
        /// delete-then-insert transaction as SaveTastiere. Unconfigured slots are written too, so a
        /// later LoadFunzTastiere overwrites every slot.
        /// </summary>
        public void SaveFunzTastiere(Int64 seriale1,Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet miaDataSet = new DataSet();
            FbDataAdapter miaDataAdapter1 = null;
            FbTransaction miaTransazione = null;

            try
            {
                miaTransazione = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FbCommand miocommand = new FbCommand("DELETE FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn,miaTransazione);
                    miocommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miocommand.ExecuteNonQuery();
                }

                // As in SaveTastiere, filling from this SELECT supplies the schema for NewRow, and
                // the builder turns the added rows into INSERTs.
                FbCommand result = new FbCommand("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn,miaTransazione);
                result.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miaDataAdapter1 = new FbDataAdapter(result);
                FbCommandBuilder builderMy = new FbCommandBuilder(miaDataAdapter1);
                miaDataAdapter1.Fill(miaDataSet, "LIVING_TAST_MACRO");

                int i = 0, j=0;
                for (i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    for (j = 0; j < general.MAX_NUM_F_TASTIERE; j++)
                    {
                        DataRow miaRiga;
                        miaRiga = miaDataSet.Tables["LIVING_TAST_MACRO"].NewRow();
                        miaRiga["NUMEROSERIE"] = seriale2;
                        // These are the two indexes LoadFunzTastiere uses to place each row back,
                        // so they must stay the loop indexes i and j.
                        miaRiga["NUMEROTAST"] = i;
                        miaRiga["PROGRESSIVO"] = j;
                        miaRiga["TIPO"] = _ram.tastiere[i].tasti_funzione[j].tipo;
                        miaRiga["PARAMETRO"] = _ram.tastiere[i].tasti_funzione[j].parametro;
                        miaRiga["OPZIONI"] = _ram.tastiere[i].tasti_funzione[j].opzioni.opzioni;
                        miaDataSet.Tables["LIVING_TAST_MACRO"].Rows.Add(miaRiga);
                    }
                }
                miaDataAdapter1.Update(miaDataSet, "LIVING_TAST_MACRO");
                // Commit makes the delete and all inserts visible together.
                miaTransazione.Commit();
            }
            catch (Exception IPP_Err)
            {
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(IPP_Err.Message);
            }
        }

        /// <summary>
        /// Restores keypad maps from LIVING_ALIEN_MAPS; NUMEROTASTIERA and INDICE_MAPPA select the
        /// MapAlien entry. SaveAlienMaps writes no row for maps not marked present, so those
        /// entries keep their in-memory values here.
        /// </summary>
        public void LoadAlienMaps(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miaDataSet = new DataSet();
            FbDataAdapter miaDataAdapter1 = null;
            Int32 IndiceTastiera = 0;
            Int32 IndiceMappa = 0;

            try
            {
                miaDataAdapter1 = new FbDataAdapter("SELECT * FROM LIVING_ALIEN_MAPS WHERE NUMEROSERIE = @seriale", miaConn);
                miaDataAdapter1.SelectCommand.Parameters.Add("@seriale", seriale);
                miaDataAdapter1.Fill(miaDataSet, "LIVING_ALIEN_MAPS");

                int i = 0;
                for (i = 0; i < miaDataSet.Tables["LIVING_ALIEN_MAPS"].Rows.Count; i++)
                {

                    DataRow miaRiga = miaDataSet.Tables["LIVING_ALIEN_MAPS"].Rows[i];
                    IndiceTastiera = myLib.general.ConvertiToInt32(miaRiga["NUMEROTASTIERA"]);
                    IndiceMappa = myLib.general.ConvertiToInt32(miaRiga["INDICE_MAPPA"]);

                    // IDSoluzione has no column in this table, so every loaded map gets -1
                    // whatever it held before.
                    _ram.tastiere[IndiceTastiera].MapAlien[IndiceMappa].IDSoluzione = -1;

                    // Only a stored 1 counts as present; 0 or any other value gives false.
                    _ram.tastiere[IndiceTastiera].MapAlien[IndiceMappa].Presente =  1 == myLib.general.ConvertiToInt32(miaRiga["PRESENTE"]);
                    _ram.tastiere[IndiceTastiera].MapAlien[IndiceMappa].IDMap = myLib.general.ConvertiToInt32(miaRiga["IDMAP"]);
                    _ram.tastiere[IndiceTastiera].MapAlien[IndiceMappa].Img = myLib.general.ConvertiToString(miaRiga["IMG"]);
                    // A NULL FILE_I becomes a null File, which matches SaveAlienMaps leaving the
                    // column unassigned when File is null. Otherwise the value is cast straight to
                    // byte[], so a value of another type throws InvalidCastException and stops the
                    // loop.
                    if(!System.DBNull.Value.Equals(miaRiga["FILE_I"]))
                    {
                       _ram.tastiere[IndiceTastiera].MapAlien[IndiceMappa].File = (byte[])(miaRiga["FILE_I"]);
                    }
                    else
                    {
                        _ram.tastiere[IndiceTastiera].MapAlien[IndiceMappa].File = null;

                    }
                    _ram.tastiere[IndiceTastiera].MapAlien[IndiceMappa].FileName = myLib.general.ConvertiToString(miaRiga["FILENAME"]);
                }

                miaDataAdapter1.Dispose();

            }
            catch (Exception IPP_Err)
            {
                MessageBox.Show(IPP_Err.Message);
            }
        }

        /// <summary>
        /// Saves only maps whose Presente flag is set. The loops use the actual lengths of
        /// _ram.tastiere and of each MapAlien array rather than the general constants. The
        /// transaction follows the same delete, select and insert pattern as SaveTastiere.
        /// </summary>
        public void SaveAlienMaps(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet miaDataSet = new DataSet();
            FbDataAdapter miaDataAdapter1 = null;
            FbTransaction miaTransazione = null;

            // PROGRESSIVO numbering runs across all keypads and is not restarted for each keypad.
            Int32 progressivo = 0;
            try
            {
                miaTransazione = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FbCommand miocommand = new FbCommand("DELETE FROM LIVING_ALIEN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    miocommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miocommand.ExecuteNonQuery();
                }

                FbCommand result = new FbCommand("SELECT * FROM LIVING_ALIEN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                result.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miaDataAdapter1 = new FbDataAdapter(result);
                FbCommandBuilder builderMy = new FbCommandBuilder(miaDataAdapter1);
                miaDataAdapter1.Fill(miaDataSet, "LIVING_ALIEN_MAPS");

                int i = 0, j = 0;
                for (i = 0; i < _ram.tastiere.Length; i++)
                {
                    for (j = 0; j < _ram.tastiere[i].MapAlien.Length; j++)
                    {
                        // Maps not present get no row, so every saved row stores PRESENTE = 1. For
                        // example, if keypad 0 has maps 1 and 3 present and keypad 1 has map 0,
                        // the rows are (PROGRESSIVO 0, keypad 0, map 1), (1, 0, 3) and (2, 1, 0).
                        if (_ram.tastiere[i].MapAlien[j].Presente)
                        {
                            DataRow miaRiga;
                            miaRiga = miaDataSet.Tables["LIVING_ALIEN_MAPS"].NewRow();
                            miaRiga["NUMEROSERIE"] = seriale2;
                            miaRiga["PROGRESSIVO"] = progressivo;
                            miaRiga["NUMEROTASTIERA"] = i;
                            miaRiga["INDICE_MAPPA"] = j;
                             
                            if (_ram.tastiere[i].MapAlien[j].Presente)
                            {
                                miaRiga["PRESENTE"] = 1;
                            }
                            else
                            {
                                miaRiga["PRESENTE"] = 0;
                            }

                            miaRiga["IDMAP"] = _ram.tastiere[i].MapAlien[j].IDMap;
                            
                            miaRiga["IMG"] = _ram.tastiere[i].MapAlien[j].Img;
                            
                            // A null File leaves FILE_I unassigned, and LoadAlienMaps turns that
                            // NULL back into a null File.
                            if (_ram.tastiere[i].MapAlien[j].File != null)
                            {
                                miaRiga["FILE_I"] = _ram.tastiere[i].MapAlien[j].File;
                            }

                            miaRiga["FILENAME"] = _ram.tastiere[i].MapAlien[j].FileName;
                            miaDataSet.Tables["LIVING_ALIEN_MAPS"].Rows.Add(miaRiga);
                            // Incremented only after a row is added, so the stored numbers run
                            // from 0 without gaps.
                            progressivo++;
                        }
                    }
                }
                // All staged rows go to the database in this one call, inside the transaction.
                miaDataAdapter1.Update(miaDataSet, "LIVING_ALIEN_MAPS");
                miaTransazione.Commit();
            }
            catch (Exception IPP_Err)
            {
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(IPP_Err.Message);
            }
        }


        /// <summary>
        /// Fills the MapObjectAlien entries of each keypad from LIVING_ALIEN_MAPOBJECT, with
        /// NUMEROTASTIERA as keypad index and PROGRESSIVO_OBJ as object index. Like the other
        /// loaders, it changes only entries that have a row and writes through the ref parameter.
        /// Any exception, an out-of-range index included, is reported in a message box.
        /// </summary>
        public void LoadAlienMapObject(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miaDataSet = new DataSet();
            FbDataAdapter miaDataAdapter1 = null;
            Int32 IndiceTastiera = 0;
            Int32 IndiceOggettoMappa = 0;

            try
            {
                miaDataAdapter1 = new FbDataAdapter("SELECT * FROM LIVING_ALIEN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn);
                miaDataAdapter1.SelectCommand.Parameters.Add("@seriale", seriale);
                miaDataAdapter1.Fill(miaDataSet, "LIVING_ALIEN_MAPOBJECT");

                int i = 0;
                for (i = 0; i < miaDataSet.Tables["LIVING_ALIEN_MAPOBJECT"].Rows.Count; i++)
                {

                    DataRow miaRiga = miaDataSet.Tables["LIVING_ALIEN_MAPOBJECT"].Rows[i];
                    IndiceTastiera = myLib.general.ConvertiToInt32(miaRiga["NUMEROTASTIERA"]);
                    IndiceOggettoMappa = myLib.general.ConvertiToInt32(miaRiga["PROGRESSIVO_OBJ"]);

                    // PRESENTE follows the same rule as in LoadAlienMaps: only a stored 1 gives
                    // true.
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Presente = 1 == myLib.general.ConvertiToInt32(miaRiga["PRESENTE"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].IDMap = myLib.general.ConvertiToInt32(miaRiga["IDMAP"]);
                    // Some column names differ from field names: TYPES fills Type, and COM fills
                    // Par.com. Renaming either side means updating this mapping.
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Type = myLib.general.ConvertiToString(miaRiga["TYPES"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].type_string = myLib.general.ConvertiToString(miaRiga["TYPE_STRING"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].color_type_string = myLib.general.ConvertiToUInt32(miaRiga["COLOR_TYPE_STRING"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].PosX = myLib.general.ConvertiToUInt32(miaRiga["POSX"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].PosY = myLib.general.ConvertiToUInt32(miaRiga["POSY"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].SizeH = myLib.general.ConvertiToUInt32(miaRiga["SIZEH"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].SizeW = myLib.general.ConvertiToUInt32(miaRiga["SIZEW"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Link = myLib.general.ConvertiToInt32(miaRiga["LINK"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Panel = myLib.general.ConvertiToInt32(miaRiga["PANEL"]);
                    // par_0 to par_3 and COM fill the Par sub-structure of the object, each
                    // converted to UInt32.
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Par.par_0 = myLib.general.ConvertiToUInt32(miaRiga["par_0"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Par.par_1 = myLib.general.ConvertiToUInt32(miaRiga["par_1"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Par.par_2 = myLib.general.ConvertiToUInt32(miaRiga["par_2"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Par.par_3 = myLib.general.ConvertiToUInt32(miaRiga["par_3"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Par.com = myLib.general.ConvertiToUInt32(miaRiga["COM"]);                  
                }

                miaDataAdapter1.Dispose();
            }
            catch (Exception IPP_Err)
            {
                MessageBox.Show(IPP_Err.Message);
            }
        }
    }
}
