using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinProgressBar;
using myLib;
using Personal;
using globaldef;
using static myLib.general;
using static Centrale5.general;
using static globaldef.globaldatatype;

namespace Centrale5
{
    /// <summary>
    /// The part of Database that the Centrale5 code calls and its pieces do not hold, written from
    /// Centrale6.Database.
    /// </summary>
    public partial class Database
    {
        /// <summary>
        /// Writes one LIVING_TASTIERE row per keypad, from 0 to MAX_NUM_TASTIERE - 1, for serial
        /// seriale2, taking values from _ram. Every row is added as new, so Update issues only
        /// INSERTs.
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
                miaTransazione = miaConn.BeginTransaction();

                // A seriale1 of -1 skips the delete, so the rows are added to whatever already
                // exists for seriale2. Any other value clears that serial's rows first, in the
                // same transaction as the inserts, so a failure rolls both back together.
                if (seriale1 != -1)
                {
                    FbCommand miocommand = new FbCommand("DELETE FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    miocommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miocommand.ExecuteNonQuery();
                }

                // The select runs inside the same transaction as the delete, so when seriale1
                // equals seriale2 it sees the target rows already removed. It mainly supplies the
                // table schema for NewRow and lets FbCommandBuilder derive the INSERT used by
                // Update.
                FbCommand result = new FbCommand("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                result.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miaDataAdapter1 = new FbDataAdapter(result);
                FbCommandBuilder builderMy = new FbCommandBuilder(miaDataAdapter1);
                miaDataAdapter1.Fill(miaDataSet, "LIVING_TASTIERE");

                for (i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    DataRow miaRiga;
                    miaRiga = miaDataSet.Tables["LIVING_TASTIERE"].NewRow();
                    miaRiga["NUMEROSERIE"] = seriale2;
                    miaRiga["NUMEROTASTIERA"] = i;
                    // PROGRESSIVO is given the same value as the keypad index.
                    miaRiga["PROGRESSIVO"] = i;
                    miaRiga["AREE"] = _ram.tastiere[i].aree;
                    miaRiga["FLAGS"] = _ram.tastiere[i].flags;
                    miaRiga["NEW_FIELD1"] = _ram.tastiere[i].TipoTastiera;
                    miaRiga["NEW_FIELD2"] = _ram.VettoreIsteresi[i];

                    lettore = _ram.TastiereViaRadio[i].lettore;
                    // Bit 7 of the stored byte carries the wireless flag, and the lower bits keep
                    // the reader value. For example, reader 3 on a wireless keypad is stored as 3
                    // + 128 = 131.
                    lettore = myLib.general.SetBit(lettore, 7, _ram.TastiereViaRadio[i].is_wireless);
                    miaRiga["NEW_FIELD3"] = lettore;
                    miaRiga["SKIN"] = _ram.tastiere[i].skin;

                    // A null image leaves the column unassigned, so the new row keeps the column's
                    // default instead of an empty blob.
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

                    // Every output value is followed by '#', including the last one. For example,
                    // outputs {1, 0, 2} are stored as "1#0#2#".
                    string s = "";
                    for (int y = 0; y < _ram.tastiere[i].domotic_out.Length; y++)
                    {
                        s += _ram.tastiere[i].domotic_out[y].ToString() + "#";
                    }
                    miaRiga["USCITE_DOMOTICHE"] = s;

                    // The four summer values come first and then the four winter values. Unlike
                    // the other lists, there is no '#' after the last one. For example, summer
                    // {1,0,0,0} and winter {2,0,0,0} become "1#0#0#0#2#0#0#0".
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

                    // Same layout as the output list, with a '#' after every entry. The number of
                    // entries follows the length of the enable array.
                    enable_tap = "";
                    for (byte n = 0; n < _ram.enable_tapparelle[i].enable.Length; n++)
                    {
                        enable_tap += _ram.enable_tapparelle[i].enable[n].ToString() + "#";
                    }
                    miaRiga["ENABLE_TAPPARELLE"] = enable_tap;

                    miaRiga["NEW_FIELD_STR1"] = _ram.tastiere[i].sonde_temperatura;
                    miaRiga["PRG_NTC"] = _ram.prg_ntc[i];

                    miaDataSet.Tables["LIVING_TASTIERE"].Rows.Add(miaRiga);
                }
                miaDataAdapter1.Update(miaDataSet, "LIVING_TASTIERE");

                miaTransazione.Commit();

            }
            catch (Exception IPP_Err)
            {
                // Any error rolls back both the delete and the inserts and is only shown to the
                // user. Nothing is rethrown, so the caller cannot tell a failed save from a
                // successful one.
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(IPP_Err.Message);
            }
        }

        /// <summary>
        /// Copies function-key macros for one serial into _ram. Only keys that have a row are
        /// overwritten, and all other keys keep their current values.
        /// </summary>
        public void LoadFunzTastiere(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miaDataSet = new DataSet();
            FbDataAdapter miaDataAdapter1 = null;

            try
            {
                miaDataAdapter1 = new FbDataAdapter("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
                miaDataAdapter1.SelectCommand.Parameters.Add("@seriale", seriale);
                miaDataAdapter1.Fill(miaDataSet, "LIVING_TAST_MACRO");

                int i = 0;
                for (i = 0; i < miaDataSet.Tables["LIVING_TAST_MACRO"].Rows.Count; i++)   
                {
                    DataRow miaRiga = miaDataSet.Tables["LIVING_TAST_MACRO"].Rows[i];

                    // NUMEROTAST and PROGRESSIVO are used directly as array indexes. A stored
                    // value outside the keypad or key range throws, which ends the loop. Rows
                    // already applied stay in _ram, and the rest are skipped.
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
                // Load errors are only displayed. _ram can be left partly updated.
                MessageBox.Show(IPP_Err.Message);
            }
        }

        /// <summary>
        /// Writes MAX_NUM_TASTIERE × MAX_NUM_F_TASTIERE rows for seriale2, one per keypad and key,
        /// including unused keys. For example, 4 keypads with 4 keys each produce 16 rows.
        /// </summary>
        public void SaveFunzTastiere(Int64 seriale1,Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet miaDataSet = new DataSet();
            FbDataAdapter miaDataAdapter1 = null;
            FbTransaction miaTransazione = null;

            try
            {
                miaTransazione = miaConn.BeginTransaction();

                // As in SaveTastiere, -1 skips the delete. Otherwise the old rows for seriale1 are
                // removed in the same transaction as the inserts.
                if (seriale1 != -1)
                {
                    FbCommand miocommand = new FbCommand("DELETE FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn,miaTransazione);
                    miocommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miocommand.ExecuteNonQuery();
                }

                // Used for the schema and for the INSERT built by FbCommandBuilder. Rows created
                // below are all new.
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
                        miaRiga["NUMEROTAST"] = i;
                        miaRiga["PROGRESSIVO"] = j;
                        miaRiga["TIPO"] = _ram.tastiere[i].tasti_funzione[j].tipo;
                        miaRiga["PARAMETRO"] = _ram.tastiere[i].tasti_funzione[j].parametro;
                        miaRiga["OPZIONI"] = _ram.tastiere[i].tasti_funzione[j].opzioni.opzioni;
                        miaDataSet.Tables["LIVING_TAST_MACRO"].Rows.Add(miaRiga);
                    }
                }
                miaDataAdapter1.Update(miaDataSet, "LIVING_TAST_MACRO");
                miaTransazione.Commit();
            }
            catch (Exception IPP_Err)
            {
                // Rolls back the delete together with the inserts. The error is shown and not
                // passed on.
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(IPP_Err.Message);
            }
        }

        /// <summary>
        /// Loads keypad maps for one serial into _ram. Maps with no row keep whatever Presente and
        /// other values they already had.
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
                    // Both indexes come straight from the row. An out-of-range value throws and
                    // stops loading at that row.
                    IndiceTastiera = myLib.general.ConvertiToInt32(miaRiga["NUMEROTASTIERA"]);
                    IndiceMappa = myLib.general.ConvertiToInt32(miaRiga["INDICE_MAPPA"]);

                    // Every map read from the database gets IDSoluzione -1. This value is not
                    // stored in the table.
                    _ram.tastiere[IndiceTastiera].MapAlien[IndiceMappa].IDSoluzione = -1;

                    // Presente is true only when the stored value is exactly 1. Any other number
                    // counts as absent.
                    _ram.tastiere[IndiceTastiera].MapAlien[IndiceMappa].Presente =  1 == myLib.general.ConvertiToInt32(miaRiga["PRESENTE"]);
                    _ram.tastiere[IndiceTastiera].MapAlien[IndiceMappa].IDMap = myLib.general.ConvertiToInt32(miaRiga["IDMAP"]);
                    _ram.tastiere[IndiceTastiera].MapAlien[IndiceMappa].Img = myLib.general.ConvertiToString(miaRiga["IMG"]);
                    // A NULL blob clears File rather than keeping the previous bytes. A non-null
                    // value must be a byte array, or the cast throws.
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
        /// Only maps flagged Presente are written. Absent maps produce no row, so after a reload
        /// they keep their in-memory state.
        /// </summary>
        public void SaveAlienMaps(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet miaDataSet = new DataSet();
            FbDataAdapter miaDataAdapter1 = null;
            FbTransaction miaTransazione = null;

            // progressivo runs across all keypads and maps, not per keypad. Saved rows are
            // numbered 0 to n-1 in keypad, then map, order. For example, present maps 0/1 and 2/0
            // get 0 and 1.
            Int32 progressivo = 0;
            try
            {
                miaTransazione = miaConn.BeginTransaction();

                // -1 skips the delete. Otherwise the old maps of seriale1 are removed in the same
                // transaction as the new inserts.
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
                // The loops use the actual array lengths instead of MAX_NUM_TASTIERE.
                for (i = 0; i < _ram.tastiere.Length; i++)
                {
                    for (j = 0; j < _ram.tastiere[i].MapAlien.Length; j++)
                    {
                        if (_ram.tastiere[i].MapAlien[j].Presente)
                        {
                            DataRow miaRiga;
                            miaRiga = miaDataSet.Tables["LIVING_ALIEN_MAPS"].NewRow();
                            miaRiga["NUMEROSERIE"] = seriale2;
                            miaRiga["PROGRESSIVO"] = progressivo;
                            miaRiga["NUMEROTASTIERA"] = i;
                            miaRiga["INDICE_MAPPA"] = j;
                             
                            // Only present maps reach this point, so PRESENTE is written as 1.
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
                            
                            // A null File leaves FILE_I unassigned in the new row. On load, a NULL
                            // FILE_I sets File back to null.
                            if (_ram.tastiere[i].MapAlien[j].File != null)
                            {
                                miaRiga["FILE_I"] = _ram.tastiere[i].MapAlien[j].File;
                            }

                            miaRiga["FILENAME"] = _ram.tastiere[i].MapAlien[j].FileName;
                            miaDataSet.Tables["LIVING_ALIEN_MAPS"].Rows.Add(miaRiga);
                            progressivo++;
                        }
                    }
                }
                miaDataAdapter1.Update(miaDataSet, "LIVING_ALIEN_MAPS");
                miaTransazione.Commit();
            }
            catch (Exception IPP_Err)
            {
                // Rolls back the delete together with the inserts. The error is shown to the user
                // and not passed on.
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(IPP_Err.Message);
            }
        }


        /// <summary>
        /// Loads placed map objects for one serial into _ram. Objects with no row keep their
        /// current values.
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
                    // NUMEROTASTIERA and PROGRESSIVO_OBJ index the arrays directly. An
                    // out-of-range value throws and stops loading at that row, while earlier rows
                    // remain applied.
                    IndiceTastiera = myLib.general.ConvertiToInt32(miaRiga["NUMEROTASTIERA"]);
                    IndiceOggettoMappa = myLib.general.ConvertiToInt32(miaRiga["PROGRESSIVO_OBJ"]);

                    // As with maps, only a stored 1 counts as present.
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Presente = 1 == myLib.general.ConvertiToInt32(miaRiga["PRESENTE"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].IDMap = myLib.general.ConvertiToInt32(miaRiga["IDMAP"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Type = myLib.general.ConvertiToString(miaRiga["TYPES"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].type_string = myLib.general.ConvertiToString(miaRiga["TYPE_STRING"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].color_type_string = myLib.general.ConvertiToUInt32(miaRiga["COLOR_TYPE_STRING"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].PosX = myLib.general.ConvertiToUInt32(miaRiga["POSX"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].PosY = myLib.general.ConvertiToUInt32(miaRiga["POSY"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].SizeH = myLib.general.ConvertiToUInt32(miaRiga["SIZEH"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].SizeW = myLib.general.ConvertiToUInt32(miaRiga["SIZEW"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Link = myLib.general.ConvertiToInt32(miaRiga["LINK"]);
                    _ram.tastiere[IndiceTastiera].MapObjectAlien[IndiceOggettoMappa].Panel = myLib.general.ConvertiToInt32(miaRiga["PANEL"]);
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
                // Errors are only shown. Objects loaded before the failure stay in _ram.
                MessageBox.Show(IPP_Err.Message);
            }
        }
        /// <summary>
        /// Replaces the stored map objects of panel seriale1 with those in _ram, written under
        /// serial seriale2, all in one transaction. Passing -1 as seriale1 skips the delete, so
        /// rows already stored under seriale2 stay and the new rows are added beside them. Failures
        /// roll back everything and only show a message box, so the caller cannot tell that the
        /// save failed.
        /// </summary>
        public void SaveAlienMapObject(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_mgr = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;
            int k = 0;

            try
            {
                // The delete, the select and the generated insert all run in this one transaction,
                // so a failure part way leaves the table as it was before the call.
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Only seriale1 is cleared. When seriale1 and seriale2 differ, the rows of
                    // seriale1 are removed while the rows of seriale2 are kept.
                    FirebirdSql.Data.FirebirdClient.FbCommand delete = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_ALIEN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    delete.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale1;
                    delete.ExecuteNonQuery();
                }
                // The fill brings in any rows already stored under seriale2 as Unchanged rows, so
                // Update does not write them again. Only the rows added below become inserts.
                FirebirdSql.Data.FirebirdClient.FbCommand da_seleziona = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_ALIEN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, trans);
                da_seleziona.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale2;

                da_mgr = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(da_seleziona);
                // Although never read, the builder must exist: it attaches itself to da_mgr and
                // supplies the INSERT command that Update needs for the added rows.
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder FB_comm_builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_mgr);

                da_mgr.Fill(data_set, "LIVING_ALIEN_MAPOBJECT");

                for (int tk = 0; tk < _ram.tastiere.Length; tk++)
                {
                    // k restarts for each keypad and grows for every slot, present or not, so it
                    // always equals mk. The loaders use PROGRESSIVO_OBJ as the index into
                    // MapObjectAlien, so skipped slots must still advance it.
                    k = 0;
                    for (int mk = 0; mk < _ram.tastiere[tk].MapObjectAlien.Length; mk++)
                    {
                        if (_ram.tastiere[tk].MapObjectAlien[mk].Presente == true)
                        {

                            System.Data.DataRow row = data_set.Tables["LIVING_ALIEN_MAPOBJECT"].NewRow();

                            row["NUMEROSERIE"] = seriale2;
                            row["PROGRESSIVO"] = mk;
                            row["NUMEROTASTIERA"] = tk;
                            row["PROGRESSIVO_OBJ"] = k;
                            // Only present objects get this far, so PRESENTE is always written as
                            // 1 here.
                            if (_ram.tastiere[tk].MapObjectAlien[mk].Presente == true)
                                row["PRESENTE"] = 1;
                            else
                                row["PRESENTE"] = 0;


                            row["IDMAP"] = _ram.tastiere[tk].MapObjectAlien[mk].IDMap;
                            row["TYPES"] = _ram.tastiere[tk].MapObjectAlien[mk].Type;
                            row["TYPE_STRING"] = _ram.tastiere[tk].MapObjectAlien[mk].type_string;
                            row["COLOR_TYPE_STRING"] = _ram.tastiere[tk].MapObjectAlien[mk].color_type_string;
                            row["POSX"] = _ram.tastiere[tk].MapObjectAlien[mk].PosX;
                            row["POSY"] = _ram.tastiere[tk].MapObjectAlien[mk].PosY;
                            row["SIZEH"] = _ram.tastiere[tk].MapObjectAlien[mk].SizeH;
                            row["SIZEW"] = _ram.tastiere[tk].MapObjectAlien[mk].SizeW;
                            row["LINK"] = _ram.tastiere[tk].MapObjectAlien[mk].Link;
                            row["PANEL"] = _ram.tastiere[tk].MapObjectAlien[mk].Panel;

                            row["par_0"] = _ram.tastiere[tk].MapObjectAlien[mk].Par.par_0;
                            row["par_1"] = _ram.tastiere[tk].MapObjectAlien[mk].Par.par_1;
                            row["par_2"] = _ram.tastiere[tk].MapObjectAlien[mk].Par.par_2;
                            row["par_3"] = _ram.tastiere[tk].MapObjectAlien[mk].Par.par_3;
                            row["COM"] = _ram.tastiere[tk].MapObjectAlien[mk].Par.com ;

                            data_set.Tables["LIVING_ALIEN_MAPOBJECT"].Rows.Add(row);
                            // Each row is sent as soon as it is added. After Update the row counts
                            // as Unchanged, so later calls do not insert it a second time.
                            da_mgr.Update(data_set, "LIVING_ALIEN_MAPOBJECT");
                        }
                        k++;
                    }
                }
                // Merge di tuti i dati
                da_mgr.Update(data_set, "LIVING_ALIEN_MAPOBJECT");
                // Nothing is kept until this point. An exception in any row undoes the delete as
                // well.
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();

                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills the visual states of the alien map objects in _ram from the stored rows of one
        /// panel. Slots with no stored row keep whatever _ram already held. The keypad, object and
        /// state numbers are used as array indexes as they are, so a value out of range throws. The
        /// message box then appears, and the rows copied before it stay in _ram.
        /// </summary>
        public void LoadAlienMapObjectStati(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da;
            int tk = 0;
            int k = 0;
            int progressivo_stato = 0;

            try
            {
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(@"SELECT * FROM LIVING_ALIEN_MAPOBJECT_STATI  WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(data_set, "LIVING_ALIEN_MAPOBJECT_STATI");

                // Riempio la ram del PC con i dati dal PC
                for (int i = 0; i < data_set.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows.Count; i++)
                {
                    System.Data.DataRow row = data_set.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows[i];

                    // Progressivi
                    tk = general.ConvertiToInt32(row["NUMEROTASTIERA"]);
                    k = general.ConvertiToInt32(row["PROGRESSIVO_OBJ"]);
                    progressivo_stato = general.ConvertiToInt32(row["PROGRESSIVO_STA"]);
                    // A state saved with a null image has no value in FILE_I (see
                    // SaveAlienMapObjectStati), and this restores it as null rather than as an
                    // empty array.
                    if (System.DBNull.Value.Equals(row["FILE_I"]) == false)
                        _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].File = (byte[])row["FILE_I"];
                    else
                        _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].File = null;

                    if (System.DBNull.Value.Equals(row["FILE_TO_EXP"]) == false)
                        _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].FileToExp = (byte[])row["FILE_TO_EXP"];
                    else
                        _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].FileToExp = null;

                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].FileName = general.ConvertiToString(row["FILENAME"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].Stringa = general.ConvertiToString(row["STRINGA"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].img_type = general.ConvertiToUInt32(row["IMG_TYPE"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].numeratore = general.ConvertiToUInt32(row["NUMERATORE"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].denominatore = general.ConvertiToUInt32(row["DENOMINATORE"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].st_x = general.ConvertiToUInt32(row["ST_X"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].st_y = general.ConvertiToUInt32(row["ST_Y"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].color_string = general.ConvertiToUInt32(row["COLOR_STRING"]);

                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same replace pattern as SaveAlienMapObject, with one row per state of each present
        /// object. The -1 rule for seriale1 and the silent failure apply here as well.
        /// </summary>
        public void SaveAlienMapObjectStati(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_mgr = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;

            int progressivo_stati = 0;
            int k = 0;

            try
            {
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand delete = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_ALIEN_MAPOBJECT_STATI WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    delete.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale1;
                    delete.ExecuteNonQuery();
                }
                FirebirdSql.Data.FirebirdClient.FbCommand da_seleziona = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_ALIEN_MAPOBJECT_STATI WHERE NUMEROSERIE = @seriale", miaConn, trans);
                da_seleziona.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale2;

                da_mgr = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(da_seleziona);
                // Needed so that Update has an INSERT command, even though the variable is never
                // used.
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder FB_comm_builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_mgr);

                da_mgr.Fill(data_set, "LIVING_ALIEN_MAPOBJECT_STATI");

                for (int tk = 0; tk < _ram.tastiere.Length; tk++)
                {
                    k = 0;
                    for (int mk = 0; mk < _ram.tastiere[tk].MapObjectAlien.Length; mk++)
                    {
                        // Absent objects write no states, but k still advances below so that
                        // object numbers stay matched with SaveAlienMapObject.
                        if (_ram.tastiere[tk].MapObjectAlien[mk].Presente == true)
                        {
                            // The state counter restarts for each object and grows once per state,
                            // so PROGRESSIVO_STA equals maxstati. LoadAlienMapObjectStati uses it
                            // as the index into stati.
                            progressivo_stati = 0;

                            for (int maxstati = 0; maxstati < _ram.tastiere[tk].MapObjectAlien[mk].stati.Length; maxstati++)
                            {

                                System.Data.DataRow row = data_set.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].NewRow();

                                row["NUMEROSERIE"] = seriale2;
                                row["PROGRESSIVO"] = maxstati;
                                row["NUMEROTASTIERA"] = tk;
                                row["IDMAP"] = _ram.tastiere[tk].MapObjectAlien[mk].IDMap;
                                row["PROGRESSIVO_OBJ"] = k;
                                row["PROGRESSIVO_STA"] = progressivo_stati;

                                // When File or FileToExp is null, the column is left unset, which
                                // stores a database null. The loader turns that null back into a
                                // null array.
                                if (_ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].File != null)
                                    row["FILE_I"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].File;
                                if (_ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].FileToExp != null)
                                    row["FILE_TO_EXP"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].FileToExp;

                                row["FILENAME"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].FileName;
                                row["STRINGA"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].Stringa;
                                row["IMG_TYPE"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].img_type;
                                row["NUMERATORE"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].numeratore;
                                row["DENOMINATORE"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].denominatore;
                                row["ST_X"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].st_x;
                                row["ST_Y"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].st_y;
                                row["COLOR_STRING"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].color_string;

                                data_set.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows.Add(row);

                                // Sends the row at once, within the same transaction. Rows already
                                // sent are not inserted again by the final Update.
                                da_mgr.Update(data_set, "LIVING_ALIEN_MAPOBJECT_STATI");

                                progressivo_stati++;
                            }
                        }
                        k++;
                    }
                }
                // Merge di tuti i dati
                da_mgr.Update(data_set, "LIVING_ALIEN_MAPOBJECT_STATI");
                // The delete and every insert take effect together only here.
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();

                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads the icons of one panel into _ram.Icona, indexed by NUMEROICONA. Each icon keeps 42
        /// data bytes, one per column from B0 to B41, in the same order SaveIcona writes them.
        /// Icons with no row keep their earlier contents. An index out of range throws, and the
        /// icons copied before it stay loaded.
        /// </summary>
        public void LoadIcona(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da;

            try
            {
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(@"SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(data_set, "LIVING_ICONA");

                // Riempio la ram del PC con i dati dal PC
                for (int i = 0; i < data_set.Tables["LIVING_ICONA"].Rows.Count; i++)
                {
                    System.Data.DataRow row = data_set.Tables["LIVING_ICONA"].Rows[i];

                    // Progressivi
                    int progressivo = general.ConvertiToInt32(row["NUMEROICONA"]);
                    _ram.Icona[progressivo].descrizione = row["DESCRIZIONE"].ToString();

                    _ram.Icona[progressivo].DatiIco.dati[0] = general.ConvertiToByte(row["B0"]);
                    _ram.Icona[progressivo].DatiIco.dati[1] = general.ConvertiToByte(row["B1"]);
                    _ram.Icona[progressivo].DatiIco.dati[2] = general.ConvertiToByte(row["B2"]);
                    _ram.Icona[progressivo].DatiIco.dati[3] = general.ConvertiToByte(row["B3"]);
                    _ram.Icona[progressivo].DatiIco.dati[4] = general.ConvertiToByte(row["B4"]);
                    _ram.Icona[progressivo].DatiIco.dati[5] = general.ConvertiToByte(row["B5"]);
                    _ram.Icona[progressivo].DatiIco.dati[6] = general.ConvertiToByte(row["B6"]);
                    _ram.Icona[progressivo].DatiIco.dati[7] = general.ConvertiToByte(row["B7"]);
                    _ram.Icona[progressivo].DatiIco.dati[8] = general.ConvertiToByte(row["B8"]);
                    _ram.Icona[progressivo].DatiIco.dati[9] = general.ConvertiToByte(row["B9"]);
                    _ram.Icona[progressivo].DatiIco.dati[10] = general.ConvertiToByte(row["B10"]);
                    _ram.Icona[progressivo].DatiIco.dati[11] = general.ConvertiToByte(row["B11"]);
                    _ram.Icona[progressivo].DatiIco.dati[12] = general.ConvertiToByte(row["B12"]);
                    _ram.Icona[progressivo].DatiIco.dati[13] = general.ConvertiToByte(row["B13"]);
                    _ram.Icona[progressivo].DatiIco.dati[14] = general.ConvertiToByte(row["B14"]);
                    _ram.Icona[progressivo].DatiIco.dati[15] = general.ConvertiToByte(row["B15"]);
                    _ram.Icona[progressivo].DatiIco.dati[16] = general.ConvertiToByte(row["B16"]);
                    _ram.Icona[progressivo].DatiIco.dati[17] = general.ConvertiToByte(row["B17"]);
                    _ram.Icona[progressivo].DatiIco.dati[18] = general.ConvertiToByte(row["B18"]);
                    _ram.Icona[progressivo].DatiIco.dati[19] = general.ConvertiToByte(row["B19"]);
                    _ram.Icona[progressivo].DatiIco.dati[20] = general.ConvertiToByte(row["B20"]);
                    _ram.Icona[progressivo].DatiIco.dati[21] = general.ConvertiToByte(row["B21"]);
                    _ram.Icona[progressivo].DatiIco.dati[22] = general.ConvertiToByte(row["B22"]);
                    _ram.Icona[progressivo].DatiIco.dati[23] = general.ConvertiToByte(row["B23"]);
                    _ram.Icona[progressivo].DatiIco.dati[24] = general.ConvertiToByte(row["B24"]);
                    _ram.Icona[progressivo].DatiIco.dati[25] = general.ConvertiToByte(row["B25"]);
                    _ram.Icona[progressivo].DatiIco.dati[26] = general.ConvertiToByte(row["B26"]);
                    _ram.Icona[progressivo].DatiIco.dati[27] = general.ConvertiToByte(row["B27"]);
                    _ram.Icona[progressivo].DatiIco.dati[28] = general.ConvertiToByte(row["B28"]);
                    _ram.Icona[progressivo].DatiIco.dati[29] = general.ConvertiToByte(row["B29"]);
                    _ram.Icona[progressivo].DatiIco.dati[30] = general.ConvertiToByte(row["B30"]);
                    _ram.Icona[progressivo].DatiIco.dati[31] = general.ConvertiToByte(row["B31"]);
                    _ram.Icona[progressivo].DatiIco.dati[32] = general.ConvertiToByte(row["B32"]);
                    _ram.Icona[progressivo].DatiIco.dati[33] = general.ConvertiToByte(row["B33"]);
                    _ram.Icona[progressivo].DatiIco.dati[34] = general.ConvertiToByte(row["B34"]);
                    _ram.Icona[progressivo].DatiIco.dati[35] = general.ConvertiToByte(row["B35"]);
                    _ram.Icona[progressivo].DatiIco.dati[36] = general.ConvertiToByte(row["B36"]);
                    _ram.Icona[progressivo].DatiIco.dati[37] = general.ConvertiToByte(row["B37"]);
                    _ram.Icona[progressivo].DatiIco.dati[38] = general.ConvertiToByte(row["B38"]);
                    _ram.Icona[progressivo].DatiIco.dati[39] = general.ConvertiToByte(row["B39"]);
                    _ram.Icona[progressivo].DatiIco.dati[40] = general.ConvertiToByte(row["B40"]);
                    _ram.Icona[progressivo].DatiIco.dati[41] = general.ConvertiToByte(row["B41"]);
                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes all general.MAX_NUM_ICONE icons for seriale2, whether they are in use or not, so
        /// a full load always finds one row for each icon. Passing -1 as seriale1 skips the delete.
        /// </summary>
        public void SaveIcona(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_mgr = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;

            try
            {
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand delete = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    delete.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale1;
                    delete.ExecuteNonQuery();
                }
                FirebirdSql.Data.FirebirdClient.FbCommand da_seleziona = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn, trans);
                da_seleziona.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale2;

                da_mgr = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(da_seleziona);
                // Kept only so that da_mgr gets a generated INSERT command for Update.
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder FB_comm_builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_mgr);

                da_mgr.Fill(data_set, "LIVING_ICONA");

                // NUMEROICONA and PROGRESSIVO both take k. The loader reads only NUMEROICONA.
                for (int k = 0; k < general.MAX_NUM_ICONE; k++)
                {
                    System.Data.DataRow row = data_set.Tables["LIVING_ICONA"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROICONA"] = k;
                    row["PROGRESSIVO"] = k;
                    row["DESCRIZIONE"] = _ram.Icona[k].descrizione;

                    // Column Bn holds dati[n], from 0 to 41. LoadIcona reads them back in the same
                    // order.
                    row["B0"] = _ram.Icona[k].DatiIco.dati[0];
                    row["B1"] = _ram.Icona[k].DatiIco.dati[1];
                    row["B2"] = _ram.Icona[k].DatiIco.dati[2];
                    row["B3"] = _ram.Icona[k].DatiIco.dati[3];
                    row["B4"] = _ram.Icona[k].DatiIco.dati[4];
                    row["B5"] = _ram.Icona[k].DatiIco.dati[5];
                    row["B6"] = _ram.Icona[k].DatiIco.dati[6];
                    row["B7"] = _ram.Icona[k].DatiIco.dati[7];
                    row["B8"] = _ram.Icona[k].DatiIco.dati[8];
                    row["B9"] = _ram.Icona[k].DatiIco.dati[9];

                    row["B10"] = _ram.Icona[k].DatiIco.dati[10];
                    row["B11"] = _ram.Icona[k].DatiIco.dati[11];
                    row["B12"] = _ram.Icona[k].DatiIco.dati[12];
                    row["B13"] = _ram.Icona[k].DatiIco.dati[13];
                    row["B14"] = _ram.Icona[k].DatiIco.dati[14];
                    row["B15"] = _ram.Icona[k].DatiIco.dati[15];
                    row["B16"] = _ram.Icona[k].DatiIco.dati[16];
                    row["B17"] = _ram.Icona[k].DatiIco.dati[17];
                    row["B18"] = _ram.Icona[k].DatiIco.dati[18];
                    row["B19"] = _ram.Icona[k].DatiIco.dati[19];

                    row["B20"] = _ram.Icona[k].DatiIco.dati[20];
                    row["B21"] = _ram.Icona[k].DatiIco.dati[21];
                    row["B22"] = _ram.Icona[k].DatiIco.dati[22];
                    row["B23"] = _ram.Icona[k].DatiIco.dati[23];
                    row["B24"] = _ram.Icona[k].DatiIco.dati[24];
                    row["B25"] = _ram.Icona[k].DatiIco.dati[25];
                    row["B26"] = _ram.Icona[k].DatiIco.dati[26];
                    row["B27"] = _ram.Icona[k].DatiIco.dati[27];
                    row["B28"] = _ram.Icona[k].DatiIco.dati[28];
                    row["B29"] = _ram.Icona[k].DatiIco.dati[29];

                    row["B30"] = _ram.Icona[k].DatiIco.dati[30];
                    row["B31"] = _ram.Icona[k].DatiIco.dati[31];
                    row["B32"] = _ram.Icona[k].DatiIco.dati[32];
                    row["B33"] = _ram.Icona[k].DatiIco.dati[33];
                    row["B34"] = _ram.Icona[k].DatiIco.dati[34];
                    row["B35"] = _ram.Icona[k].DatiIco.dati[35];
                    row["B36"] = _ram.Icona[k].DatiIco.dati[36];
                    row["B37"] = _ram.Icona[k].DatiIco.dati[37];
                    row["B38"] = _ram.Icona[k].DatiIco.dati[38];
                    row["B39"] = _ram.Icona[k].DatiIco.dati[39];

                    row["B40"] = _ram.Icona[k].DatiIco.dati[40];
                    row["B41"] = _ram.Icona[k].DatiIco.dati[41];

                    data_set.Tables["LIVING_ICONA"].Rows.Add(row);
                }

                // Merge di tuti i dati
                da_mgr.Update(data_set, "LIVING_ICONA");
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();

                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads the proximity reader settings of one panel into _ram.proxi, indexed by
        /// NUMEROPROXI. Readers with no row keep their earlier values. An error shows a message,
        /// and the readers already copied stay changed.
        /// </summary>
        public void LoadProxi(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da;

            try
            {
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(@"SELECT * FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(data_set, "LIVING_PROXI");

                // Riempio la ram del PC con i dati dal PC
                for (int i = 0; i < data_set.Tables["LIVING_PROXI"].Rows.Count; i++)
                {
                    System.Data.DataRow row = data_set.Tables["LIVING_PROXI"].Rows[i];
                    int k = general.ConvertiToInt32(row["NUMEROPROXI"]);

                    _ram.proxi[k].aree = general.ConvertiToUInt32(row["AREE"]);
                    // Each of the four colours (red, yellow, green, blue) has its own tipo and
                    // parametro pair, read from the matching column pair.
                    _ram.proxi[k].mod_ins_rosso.tipo = general.ConvertiToUInt16(row["ROSSO_TIPO"], 0);
                    _ram.proxi[k].mod_ins_rosso.parametro = general.ConvertiToUInt16(row["ROSSO_PARAMETRO"], 0);
                    _ram.proxi[k].mod_ins_giallo.tipo = general.ConvertiToUInt16(row["GIALLO_TIPO"], 0);
                    _ram.proxi[k].mod_ins_giallo.parametro = general.ConvertiToUInt16(row["GIALLO_PARAMETRO"], 0);
                    _ram.proxi[k].mod_ins_verde.tipo = general.ConvertiToUInt16(row["VERDE_TIPO"], 0);
                    _ram.proxi[k].mod_ins_verde.parametro = general.ConvertiToUInt16(row["VERDE_PARAMETRO"], 0);
                    _ram.proxi[k].mod_ins_blu.tipo = general.ConvertiToUInt16(row["BLU_TIPO"], 0);
                    _ram.proxi[k].mod_ins_blu.parametro = general.ConvertiToUInt16(row["BLU_PARAMETRO"], 0);
                    // The reader's tipo is stored in the column NEW_FIELD1.
                    _ram.proxi[k].tipo = general.ConvertiToByte(row["NEW_FIELD1"]);

                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        public void LoadTimerWOD_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet ds2 = new DataSet();
            FbDataAdapter miodatad2 = null;
           
            try
            {
                miodatad2 = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
                miodatad2.SelectCommand.Parameters.Add("@seriale", seriale);

                miodatad2.Fill(ds2, "LIVING_TIMER_WOD");

                DataRow myR;

                for (int i = 0; i < ds2.Tables["LIVING_TIMER_WOD"].Rows.Count; i++)
                {
                    myR = ds2.Tables["LIVING_TIMER_WOD"].Rows[i];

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

                    _ram.Timers[_num_timer].Aree = myLib.general.ConvertiToUInt32(myR["AREE"]);


                    _ram.AstroWatch.astro_watch[_num_timer].astro_on.offset_to_sunset = myLib.general.ConvertiToInt32(myR["NEW_FIELD1"]);
                    _ram.AstroWatch.astro_watch[_num_timer].astro_off.offset_to_sunrise = myLib.general.ConvertiToInt32(myR["NEW_FIELD2"]);
                }

                miodatad2.Dispose();


            }
            catch (Exception e)
            {
               
                MessageBox.Show(e.Message);
                return;
            }

        }
        public void LoadTimerWOD(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            string _fw_prefix = _cli.Firmware.Substring(0, 3);


            if (_fw_prefix == "4.0" || _fw_prefix == "5.0")
            {
                this.LoadTimerWOD_40(seriale, miaConn, ref _ram);
                return;
            }


            this.LoadTimerWOD_40(seriale, miaConn, ref _ram);
        }
        public void SaveTimerWOD_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds2 = new DataSet();
            FbDataAdapter miodatad2 = null;
            FbTransaction transaction = null;
          
            try
            {
                transaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FbCommand sql1 = new FbCommand("DELETE FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    sql1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    sql1.ExecuteNonQuery();

                }

                FbCommand sql2 = new FbCommand("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, transaction);

                sql2.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                miodatad2 = new FbDataAdapter(sql2);
                new FbCommandBuilder(miodatad2);

                miodatad2.Fill(ds2, "LIVING_TIMER_WOD");

                DataRow myR;


                for (int j = 0; j < general.MAX_NUM_TIMERS; j++)
                {
                    for (int k = 0; k < general.MAX_NUM_DAYSOFWEEK; k++)
                    {
                        myR = ds2.Tables["LIVING_TIMER_WOD"].NewRow();
                        myR["NUMEROSERIE"] = seriale2;
                        myR["NUMEROTIMER"] = j;
                        myR["GIORNOSETTIMANA"] = k;
                        myR["PROGRESSIVO"] = j;

                        myR["H_ON"] = _ram.Timers[j].week_days[k].h_on;
                        myR["H_OFF"] = _ram.Timers[j].week_days[k].h_off;
                        myR["MIN_ON"] = _ram.Timers[j].week_days[k].min_on;
                        myR["MIN_OFF"] = _ram.Timers[j].week_days[k].min_off;
                        myR["H_ON2"] = _ram.Timers[j].week_days[k].h_on2;
                        myR["H_OFF2"] = _ram.Timers[j].week_days[k].h_off2;
                        myR["MIN_ON2"] = _ram.Timers[j].week_days[k].min_on2;
                        myR["MIN_OFF2"] = _ram.Timers[j].week_days[k].min_off2;
                        myR["AREE"] = _ram.Timers[j].Aree;

                        myR["NEW_FIELD1"] = _ram.AstroWatch.astro_watch[j].astro_on.offset_to_sunset;
                        myR["NEW_FIELD2"] = _ram.AstroWatch.astro_watch[j].astro_off.offset_to_sunrise;
                        ds2.Tables["LIVING_TIMER_WOD"].Rows.Add(myR);





                    }
                }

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
                    int _giorno = myLib.general.ConvertiToInt32(myR["NUMEXC"]);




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
        public void SaveTimerEXCEPTION(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            DataSet ds2 = new DataSet();
            FbDataAdapter miodatad2 = null;
            FbTransaction transaction = null;
          
            try
            {
                transaction = miaConn.BeginTransaction();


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


                for (int j = 0; j < general.MAX_NUM_TIMERS; j++)
                {
                    for (int k = 0; k < general.MAX_NUM_EXCEPTIONS; k++)
                    {
                        myR = ds2.Tables["LIVING_TIMER_EXCEPTION"].NewRow();
                        myR["NUMEROSERIE"] = seriale2;
                        myR["NUMEROTIMER"] = j;
                        myR["NUMEXC"] = k;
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
                transaction?.Rollback();
                MessageBox.Show(e.Message);
                return;
            }
        }
		/// <summary>
		/// Caricamento impostazione delle soglie
		/// </summary>
        public void LoadTerminali(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{			
			// Reads every row stored for one panel serial into the in-memory image. Entries that
			// have no row keep whatever value they already held, because nothing is cleared first.
			DataSet			ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbDataAdapter dataAdapter = null;	

			try
			{			                								
				dataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
				dataAdapter.SelectCommand.Parameters.Add("@seriale",seriale);
				dataAdapter.Fill(ds, "LIVING_TERMINALI");

                // The row order does not matter. Each row lands at the slot named by its
                // NUMEROTERMINALE column. An index outside the arrays throws, and the catch below
                // ends the load, so rows applied before that point stay applied.
                for (int i = 0; i < ds.Tables["LIVING_TERMINALI"].Rows.Count; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_TERMINALI"].Rows[i];
                    int index = myLib.general.ConvertiToInt32(row["NUMEROTERMINALE"]);
                    _ram.Terminali[index].soglie[0] = myLib.general.ConvertiToByte(row["SOGLIA1"]);
                    _ram.Terminali[index].soglie[1] = myLib.general.ConvertiToByte(row["SOGLIA2"]);
                    _ram.Terminali[index].soglie[2] = myLib.general.ConvertiToByte(row["SOGLIA3"]);
                    _ram.Terminali[index].soglie[3] = myLib.general.ConvertiToByte(row["SOGLIA4"]);
                    _ram.Terminali[index].soglie[4] = myLib.general.ConvertiToByte(row["SOGLIA5"]);
                    _ram.Terminali[index].bilanciamento = myLib.general.ConvertiToByte(row["BILANCIAMENTO"]);
                    _ram.Terminali[index].livelli_1 = myLib.general.ConvertiToByte(row["LIVELLI_1"]);
                    _ram.Terminali[index].livelli_2 = myLib.general.ConvertiToByte(row["LIVELLI_2"]);
                    _ram.Terminali[index].livelli_3 = myLib.general.ConvertiToByte(row["LIVELLI_3"]);
                    _ram.Terminali[index].tempo_mono = myLib.general.ConvertiToByte(row["TEMPO_MONO"]);
                    _ram.Terminali[index].tempo_mono_300 = myLib.general.ConvertiToUInt32(row["TEMPO_MONO_300"]);
                    _ram.Terminali[index].opt_out.opzioni = myLib.general.ConvertiToByte(row["OPT_OUT"]);
                    _ram.Terminali[index].tipo_term = myLib.general.ConvertiToByte(row["TIPO_TERM"]);
                    _ram.Terminali[index].presente = myLib.general.ConvertiToBoolean(row["PRESENTE"]);
                    // Only logical terminals have icon and option slots at the front of the shared
                    // output vectors. Higher indices skip these columns, and SaveTerminali leaves
                    // them unset too.
                    if (index < general.MAX_NUM_TERMINALI_LOGICI)
                    {
                        _ram.VettoreIconeUscite_ON[index] = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                        _ram.VettoreAltreOpzioniUscite[index] = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                        _ram.VettoreIconeUscite_OFF[index] = myLib.general.ConvertiToByte(row["NEW_FIELD3"]);
                    }
                    _ram.tipizzazioni_terminale[index].tipo_uscita = myLib.general.ConvertiToByte(row["NEW_FIELD4"]);

                    // A NULL column becomes 0xffff, the same filler value used for the two event
                    // fields below.
                    _ram.up_dw_dimmer[index].quale_uscita = myLib.general.ConvertiToUInt16(row["UP_DW_DIMMER_QUALE_USCITA"], (UInt16)0xffff);
                    // A NULL dummy byte becomes 0xff instead of going through the converter.
                    if (Convert.IsDBNull(row["UP_DW_DIMMER_DUMMY"]))
                    {
                        _ram.up_dw_dimmer[index].dummy = 0xff;
                    }
                    else
                    {
                        _ram.up_dw_dimmer[index].dummy = myLib.general.ConvertiToByte(row["UP_DW_DIMMER_DUMMY"]);
                    }
                    // The ramp is always forced to 5. The stored UP_DW_DIMMER_RAMPA column is
                    // never read, and SaveTerminali always writes 5.
                    _ram.up_dw_dimmer[index].rampa = 5;
                    _ram.up_dw_dimmer[index].eventi[0] = myLib.general.ConvertiToUInt16(row["UP_DW_DIMMER_EVENTI1"], (UInt16)0xffff);
                    _ram.up_dw_dimmer[index].eventi[1] = myLib.general.ConvertiToUInt16(row["UP_DW_DIMMER_EVENTI2"], (UInt16)0xffff);

                    if (Convert.IsDBNull(row["UP_DW_DIMMER_DUMMY1_1"]))
                    {
                        _ram.up_dw_dimmer[index].dummy_1[0] = 0xff;
                    }
                    else
                    {
                        _ram.up_dw_dimmer[index].dummy_1[0] = myLib.general.ConvertiToByte(row["UP_DW_DIMMER_DUMMY1_1"]);
                    }

                    if (Convert.IsDBNull(row["UP_DW_DIMMER_DUMMY1_2"]))
                    {
                        _ram.up_dw_dimmer[index].dummy_1[1] = 0xff;
                    }
                    else
                    {
                        _ram.up_dw_dimmer[index].dummy_1[1] = myLib.general.ConvertiToByte(row["UP_DW_DIMMER_DUMMY1_2"]);
                    }
                }

				dataAdapter.Dispose();			
			}
			catch(Exception e)
			{
				// Errors are only shown to the user and never rethrown, so the caller cannot tell
				// a failed load from a panel with no rows.
				MessageBox.Show(e.Message);
			}       
		}
		
		/// <summary>
		/// Salvataggio impostazione delle soglie
		/// </summary>
        public void SaveTerminali(Int64 seriale1, Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{					
			// Replaces the stored terminal rows inside one transaction. Rows for seriale1 are
			// deleted and new rows are written under seriale2. When the two differ, this copies
			// the configuration to another serial. A seriale1 of -1 skips the delete.
			DataSet		ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbCommand myCmd;				
			FirebirdSql.Data.FirebirdClient.FbDataAdapter ad;
			FirebirdSql.Data.FirebirdClient.FbTransaction tr = null;
			
			string strSQL;
			FirebirdSql.Data.FirebirdClient.FbParameter paramSeriale;

			try
			{
				// Apro la transazione
				tr = miaConn.BeginTransaction();				

				// CANCELLO TUTTO
				if (seriale1 != -1)
				{
					strSQL = "DELETE FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale";				
					myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);				
				
					paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale1;				

					myCmd.ExecuteNonQuery();				
				}

				// This select runs under seriale2 and serves to give the DataSet the table schema
				// for NewRow. Any rows it fetches stay unchanged, so Update never rewrites them;
				// only the rows added below are inserted.
				strSQL = "SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale";
				myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);
				paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale2;
				
				ad = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCmd);
				// The builder attaches itself to the adapter and generates the INSERT used by
				// Update. Without it, Update throws on the added rows. The instance is not kept
				// because the adapter holds it.
				new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(ad);
			
				ad.Fill(ds, "LIVING_TERMINALI");
                // One row per terminal slot, including the ones not marked present. PROGRESSIVO
                // repeats the slot index.
                for (int i = 0; i < _ram.Terminali.Length; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_TERMINALI"].NewRow();
					row["NUMEROSERIE"] = seriale2;
					row["NUMEROTERMINALE"] = i;	
					
					row["PROGRESSIVO"] = i;
					row["SOGLIA1"] = _ram.Terminali[i].soglie[0];
					row["SOGLIA2"] = _ram.Terminali[i].soglie[1];
					row["SOGLIA3"] = _ram.Terminali[i].soglie[2];
					row["SOGLIA4"] = _ram.Terminali[i].soglie[3];
					row["SOGLIA5"] = _ram.Terminali[i].soglie[4];
					row["BILANCIAMENTO"] = _ram.Terminali[i].bilanciamento;
					row["LIVELLI_1"] = _ram.Terminali[i].livelli_1;
					row["LIVELLI_2"] = _ram.Terminali[i].livelli_2;
					row["LIVELLI_3"] = _ram.Terminali[i].livelli_3;
					row["TEMPO_MONO"] = _ram.Terminali[i].tempo_mono;
                    // The 32-bit time is stored through its string form; LoadTerminali converts it
                    // back with ConvertiToUInt32.
                    row["TEMPO_MONO_300"] = myLib.general.ConvertiToString(_ram.Terminali[i].tempo_mono_300);
                    row["OPT_OUT"] = _ram.Terminali[i].opt_out.opzioni;
                    row["TIPO_TERM"] = _ram.Terminali[i].tipo_term;
                    row["PRESENTE"] = _ram.Terminali[i].presente;
                    // Same boundary as in LoadTerminali. Slots at or above
                    // MAX_NUM_TERMINALI_LOGICI leave NEW_FIELD1 to NEW_FIELD3 unset, so they are
                    // stored with the column default.
                    if (i < general.MAX_NUM_TERMINALI_LOGICI)
                    {
                        row["NEW_FIELD1"] = _ram.VettoreIconeUscite_ON[i];
                        row["NEW_FIELD2"] = _ram.VettoreAltreOpzioniUscite[i];
                        row["NEW_FIELD3"] = _ram.VettoreIconeUscite_OFF[i];
                    }
                    row["NEW_FIELD4"] = _ram.tipizzazioni_terminale[i].tipo_uscita;
                    row["UP_DW_DIMMER_QUALE_USCITA"] = _ram.up_dw_dimmer[i].quale_uscita;
                    row["UP_DW_DIMMER_DUMMY"] = _ram.up_dw_dimmer[i].dummy;
                    row["UP_DW_DIMMER_RAMPA"] = 5;
                    row["UP_DW_DIMMER_EVENTI1"] = _ram.up_dw_dimmer[i].eventi[0];
                    row["UP_DW_DIMMER_EVENTI2"] = _ram.up_dw_dimmer[i].eventi[1];
                    row["UP_DW_DIMMER_DUMMY1_1"] = _ram.up_dw_dimmer[i].dummy_1[0];
                    row["UP_DW_DIMMER_DUMMY1_2"] = _ram.up_dw_dimmer[i].dummy_1[1];
                
					ds.Tables["LIVING_TERMINALI"].Rows.Add(row);									
                }
	
				// The delete and all inserts go through the same transaction, so nothing is
				// visible until Commit.
				ad.Update(ds, "LIVING_TERMINALI");
				
				// Chiudo la transazione
				tr.Commit();				
			}
			catch(Exception e)
			{
				// Undoes the delete as well, so a failed save leaves the previous rows for
				// seriale1 in place.
				if (tr != null) tr.Rollback();	// Rollback della transazione

				MessageBox.Show(e.Message);
			}  
		}

		/// <summary>
		/// Caricamento impostazioni delle uscite
		/// </summary>
        public void LoadUscite(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Outputs share the icon, option and typing vectors with the terminals. They occupy
			// the slots after the logical terminals. For example, if MAX_NUM_TERMINALI_LOGICI is
			// 64, output 3 is read into slot 67.
			DataSet			ds = new DataSet();			
			FirebirdSql.Data.FirebirdClient.FbDataAdapter dataAdapter = null;

			try
			{						
				dataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale", miaConn);
				dataAdapter.SelectCommand.Parameters.Add("@seriale",seriale);
				dataAdapter.Fill(ds, "LIVING_USCITE");
									
				for (int i = 0; i < ds.Tables["LIVING_USCITE"].Rows.Count; i++)
				{
					DataRow row;
					row = ds.Tables["LIVING_USCITE"].Rows[i];

                    // An out-of-range NUMEROUSCITA throws, and the catch ends the load with the
                    // earlier rows already applied.
                    int index = myLib.general.ConvertiToInt32(row["NUMEROUSCITA"]);
                    _ram.Uscite[index].tempo_mono = myLib.general.ConvertiToByte(row["TEMPO_MONO"]);
                    _ram.Uscite[index].tempo_mono_300 = myLib.general.ConvertiToUInt32(row["TEMPO_MONO_300"]);
                    _ram.Uscite[index].opt_out.opzioni = myLib.general.ConvertiToByte(row["OPZIONI"]);

					// Dati vettori
                    _ram.VettoreIconeUscite_ON[general.MAX_NUM_TERMINALI_LOGICI + index] = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                    _ram.VettoreAltreOpzioniUscite[general.MAX_NUM_TERMINALI_LOGICI + index] = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                    _ram.VettoreIconeUscite_OFF[general.MAX_NUM_TERMINALI_LOGICI + index] = myLib.general.ConvertiToByte(row["NEW_FIELD3"]);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI_LOGICI + index].tipo_uscita = myLib.general.ConvertiToByte(row["NEW_FIELD4"]);
				}
				
				dataAdapter.Dispose();			
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}       
		}
		
		/// <summary>
		/// Salvataggio impostazioni delle uscite
		/// </summary>
        public void SaveUscite(Int64 seriale1, Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{					
			// Same delete-then-insert pattern as SaveTerminali: delete under seriale1 (skipped for
			// -1) and insert under seriale2, all in one transaction.
			DataSet		ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbCommand myCmd;				
			FirebirdSql.Data.FirebirdClient.FbDataAdapter ad;
			FirebirdSql.Data.FirebirdClient.FbTransaction tr = null;
			
			string strSQL;
			FirebirdSql.Data.FirebirdClient.FbParameter paramSeriale;

			try
			{
				// Apro la transazione
				tr = miaConn.BeginTransaction();				

				// CANCELLO TUTTO
				if (seriale1 != -1)
				{
					strSQL = "DELETE FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale";				
					myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);				
				
					paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale1;				

					myCmd.ExecuteNonQuery();				
				}

				strSQL = "SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale";
				myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);
				paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale2;
				
				ad = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCmd);
				new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(ad);
			
				ad.Fill(ds, "LIVING_USCITE");
                // The count comes from MAX_NUM_USCITE_FISSE, not from the array length, so only
                // the fixed outputs are stored.
                for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
				{
					DataRow row;
					row = ds.Tables["LIVING_USCITE"].NewRow();
					row["NUMEROSERIE"] = seriale2;
					row["NUMEROUSCITA"] = i;	
					
					row["PROGRESSIVO"] = i;
                    row["TEMPO_MONO"] = _ram.Uscite[i].tempo_mono;
                    row["TEMPO_MONO_300"] = myLib.general.ConvertiToString(_ram.Uscite[i].tempo_mono_300);
                    row["OPZIONI"] = _ram.Uscite[i].opt_out.opzioni;

					// Dati vettori
                    row["NEW_FIELD1"] = _ram.VettoreIconeUscite_ON[general.MAX_NUM_TERMINALI_LOGICI + i];
                    row["NEW_FIELD2"] = _ram.VettoreAltreOpzioniUscite[general.MAX_NUM_TERMINALI_LOGICI + i];
                    row["NEW_FIELD3"] = _ram.VettoreIconeUscite_OFF[general.MAX_NUM_TERMINALI_LOGICI + i];
                    row["NEW_FIELD4"] = _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI_LOGICI + i].tipo_uscita;
					ds.Tables["LIVING_USCITE"].Rows.Add(row);									
				}
	
				ad.Update(ds, "LIVING_USCITE");
				
				// Chiudo la transazione
				tr.Commit();				
			}
			catch(Exception e)
			{
				// Restores the deleted rows when any insert fails.
				if (tr != null) tr.Rollback();	// Rollback della transazione

				MessageBox.Show(e.Message);
			}  
		}

        /// <summary>
        /// Loads zone settings by NUMEROZONA. Zones with no row keep their current values.
        /// </summary>
        public void LoadZone(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet			ds = new DataSet();			
			FirebirdSql.Data.FirebirdClient.FbDataAdapter dataAdapter = null;
        
			try
			{						
				dataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn);
				dataAdapter.SelectCommand.Parameters.Add("@seriale",seriale);
				dataAdapter.Fill(ds, "LIVING_ZONE");
				
				for (int i = 0; i < ds.Tables["LIVING_ZONE"].Rows.Count; i++)
				{
					DataRow row;
					row = ds.Tables["LIVING_ZONE"].Rows[i];
					
                    int index = myLib.general.ConvertiToInt32(row["NUMEROZONA"]);
                    _ram.Zone[index].Aree = myLib.general.ConvertiToUInt32(row["AREE"]);
                    _ram.Zone[index].opzioni = myLib.general.ConvertiToByte(row["OPZIONI"]);
                    _ram.Zone[index].cicli = myLib.general.ConvertiToByte(row["CICLI"]);
                    _ram.Zone[index].durata = myLib.general.ConvertiToByte(row["DURATA"]);
                    _ram.Zone[index].sensibilita = myLib.general.ConvertiToByte(row["SENSIBILITA"]);
                    _ram.Zone[index].impulsi = myLib.general.ConvertiToByte(row["IMPULSI"]);
                    _ram.Zone[index].tipo_zona = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                    _ram.Zone[index].opzioni1 = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                    _ram.Zone[index].opzioni2 = myLib.general.ConvertiToByte(row["NEW_FIELD3"]);
                }
				
				dataAdapter.Dispose();			
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}       
		}
		
		/// <summary>
		/// Salvataggio impostazione delle zone
		/// </summary>
        public void SaveZone(Int64 seriale1, Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{					
			// Same delete-then-insert pattern as SaveTerminali, using seriale1 for the delete and
			// seriale2 for the new rows.
			DataSet		ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbCommand myCmd;				
			FirebirdSql.Data.FirebirdClient.FbDataAdapter ad;
			FirebirdSql.Data.FirebirdClient.FbTransaction tr = null;
			
			string strSQL;
			FirebirdSql.Data.FirebirdClient.FbParameter paramSeriale;

			try
			{
				// Apro la transazione
				tr = miaConn.BeginTransaction();				

				// CANCELLO TUTTO
				if (seriale1 != -1)
				{	
					strSQL = "DELETE FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale";				
					myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);				
								
					paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale1;				

					myCmd.ExecuteNonQuery();				
				}

				strSQL = "SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale";
				myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);
				paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale2;
				
				ad = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCmd);
				new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(ad);
			
				ad.Fill(ds, "LIVING_ZONE");
                // Stores the regular zones and the doubling zones in one range. Indices from
                // MAX_NUM_ZONE upward are the doubling entries.
                for (int i = 0; i < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_ZONE"].NewRow();
					row["NUMEROSERIE"] = seriale2;				
					row["NUMEROZONA"] = i;	
				
					row["PROGRESSIVO"] = i;
					row["AREE"] = _ram.Zone[i].Aree;
					row["OPZIONI"] = _ram.Zone[i].opzioni;
					row["CICLI"] = _ram.Zone[i].cicli;
					row["DURATA"] = _ram.Zone[i].durata;
					row["SENSIBILITA"] = _ram.Zone[i].sensibilita;
					row["IMPULSI"] = _ram.Zone[i].impulsi;
				    // NEW_FIELD1 to NEW_FIELD3 hold zone type and the two extra option bytes.
				    // LoadZone reads them back in the same order.
				    row["NEW_FIELD1"] = _ram.Zone[i].tipo_zona;
                    row["NEW_FIELD2"] = _ram.Zone[i].opzioni1;
                    row["NEW_FIELD3"] = _ram.Zone[i].opzioni2;
                    ds.Tables["LIVING_ZONE"].Rows.Add(row);									
                }

				ad.Update(ds, "LIVING_ZONE");
				
				// Chiudo la transazione
				tr.Commit();				
			}
			catch(Exception e)
			{
				if (tr != null) tr.Rollback();	// Rollback della transazione

				MessageBox.Show(e.Message);
			}  
		}

        /// <summary>
        /// Loads one 16-bit reporting code per physical terminal, indexed by NUMEROTERM. A NULL
        /// DATO becomes 0.
        /// </summary>
        public void LoadContactIDTerminali(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet			ds = new DataSet();			
			FirebirdSql.Data.FirebirdClient.FbDataAdapter dataAdapter = null;

			try
			{						
				dataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
				dataAdapter.SelectCommand.Parameters.Add("@seriale",seriale);
				dataAdapter.Fill(ds, "LIVING_CONTACTID_TERMINALI");
			
				for (int i = 0; i < ds.Tables["LIVING_CONTACTID_TERMINALI"].Rows.Count; i++)
				{
					DataRow row;
					row = ds.Tables["LIVING_CONTACTID_TERMINALI"].Rows[i];
                    int index = myLib.general.ConvertiToInt32(row["NUMEROTERM"]);
                    _ram.VettoreContactIDTerminaliFisici[index] = myLib.general.ConvertiToUInt16(row["DATO"], 0);
				}
				
				dataAdapter.Dispose();			
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}       
		}
		
		/// <summary>
		/// Salvataggio impostazioni contact ID dei terminali
		/// </summary>
        public void SaveContactIDTerminali(Int64 seriale1, Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{					
			// Same delete-then-insert pattern, writing one row per element of
			// VettoreContactIDTerminaliFisici.
			DataSet		ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbCommand myCmd;				
			FirebirdSql.Data.FirebirdClient.FbDataAdapter ad;
			FirebirdSql.Data.FirebirdClient.FbTransaction tr = null;
			
			string strSQL;
			FirebirdSql.Data.FirebirdClient.FbParameter paramSeriale;

			try
			{
				// Apro la transazione
				tr = miaConn.BeginTransaction();				

				// CANCELLO TUTTO
				if (seriale1 != -1)
				{
					strSQL = "DELETE FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale";				
					myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);				
				
					paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale1;				

					myCmd.ExecuteNonQuery();				
				}

				strSQL = "SELECT * FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale";
				myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);
				paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale2;
				
				ad = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCmd);
				new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(ad);
			
				ad.Fill(ds, "LIVING_CONTACTID_TERMINALI");
                for (int i = 0; i < _ram.VettoreContactIDTerminaliFisici.Length; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_CONTACTID_TERMINALI"].NewRow();
					row["NUMEROSERIE"] = seriale2;
					row["NUMEROTERM"] = i;	
					
					row["PROGRESSIVO"] = i;
					row["DATO"] = _ram.VettoreContactIDTerminaliFisici[i];
					ds.Tables["LIVING_CONTACTID_TERMINALI"].Rows.Add(row);									
                }
	
				ad.Update(ds, "LIVING_CONTACTID_TERMINALI");
				
				// Chiudo la transazione
				tr.Commit();				
			}
			catch(Exception e)
			{
				if (tr != null) tr.Rollback();	// Rollback della transazione

				MessageBox.Show(e.Message);
			}  
		}

        /// <summary>
        /// Loads pulse-meter settings by NUMEROTERMINALE. NULL in a 16-bit field becomes 0.
        /// </summary>
        public void LoadPulseSettings(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet			ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbDataAdapter dataAdapter = null;

			try
			{						
				dataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_PULSESETTINGS WHERE NUMEROSERIE = @seriale", miaConn);
				dataAdapter.SelectCommand.Parameters.Add("@seriale",seriale);
				dataAdapter.Fill(ds, "LIVING_PULSESETTINGS");

                for (int i = 0; i < ds.Tables["LIVING_PULSESETTINGS"].Rows.Count; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_PULSESETTINGS"].Rows[i];
                    int index = myLib.general.ConvertiToInt32(row["NUMEROTERMINALE"]);
                    // Convert.ToSingle throws on DBNull, so a NULL in a float column stops the
                    // load at that row.
                    _ram.pulse_settings[index].soglia_blocco = Convert.ToSingle(row["SOGLIA_BLOCCO"]);
                    _ram.pulse_settings[index].tempo_blocco = myLib.general.ConvertiToUInt16(row["TEMPO_BLOCCO"], 0);
                    _ram.pulse_settings[index].isteresi = myLib.general.ConvertiToUInt16(row["ISTERESI"], 0);
                    _ram.pulse_settings[index].impulsi_um = myLib.general.ConvertiToUInt16(row["IMPULSI_UM"], 0);
                    _ram.pulse_settings[index].tipo_terminale = myLib.general.ConvertiToByte(row["TIPO_TERMINALE"]);
                    _ram.pulse_settings[index].offset_temp = myLib.general.ConvertiToByte(row["OFFSET_TEMP"]);
                    _ram.pulse_settings[index].available_1 = Convert.ToSingle(row["AVAILABLE_1"]);
                    _ram.pulse_settings[index].available_2 = Convert.ToSingle(row["AVAILABLE_2"]);
                    _ram.pulse_settings[index].available_3 = Convert.ToSingle(row["AVAILABLE_3"]);
                    _ram.pulse_settings[index].available_4 = Convert.ToSingle(row["AVAILABLE_4"]);
                }

				dataAdapter.Dispose();			
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}       
		}
		
		/// <summary>
		/// Salvataggio impostazioni degli impulsi
		/// </summary>
        public void SavePulseSettings(Int64 seriale1, Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{					
			// Same delete-then-insert pattern, writing one row per pulse_settings entry.
			DataSet		ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbCommand myCmd;				
			FirebirdSql.Data.FirebirdClient.FbDataAdapter ad;
			FirebirdSql.Data.FirebirdClient.FbTransaction tr = null;
			
			string strSQL;
			FirebirdSql.Data.FirebirdClient.FbParameter paramSeriale;

			try
			{
				// Apro la transazione
				tr = miaConn.BeginTransaction();				

				// CANCELLO TUTTO
				if (seriale1 != -1)
				{
					strSQL = "DELETE FROM LIVING_PULSESETTINGS WHERE NUMEROSERIE = @seriale";				
					myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);				
				
					paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale1;				

					myCmd.ExecuteNonQuery();				
				}

				strSQL = "SELECT * FROM LIVING_PULSESETTINGS WHERE NUMEROSERIE = @seriale";
				myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);
				paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale2;
				
				ad = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCmd);
				new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(ad);
			
				ad.Fill(ds, "LIVING_PULSESETTINGS");
                for (int i = 0; i < _ram.pulse_settings.Length; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_PULSESETTINGS"].NewRow();
					row["NUMEROSERIE"] = seriale2;
					row["NUMEROTERMINALE"] = i;	
					row["PROGRESSIVO"] = i;
					row["SOGLIA_BLOCCO"] = _ram.pulse_settings[i].soglia_blocco;
					row["TEMPO_BLOCCO"] = _ram.pulse_settings[i].tempo_blocco;
					row["ISTERESI"] = _ram.pulse_settings[i].isteresi;
					row["IMPULSI_UM"] = _ram.pulse_settings[i].impulsi_um;
					row["TIPO_TERMINALE"] = _ram.pulse_settings[i].tipo_terminale;
					row["OFFSET_TEMP"] = _ram.pulse_settings[i].offset_temp;
					row["AVAILABLE_1"] = _ram.pulse_settings[i].available_1;
					row["AVAILABLE_2"] = _ram.pulse_settings[i].available_2;
					row["AVAILABLE_3"] = _ram.pulse_settings[i].available_3;
					row["AVAILABLE_4"] = _ram.pulse_settings[i].available_4;													
					ds.Tables["LIVING_PULSESETTINGS"].Rows.Add(row);									
                }

				ad.Update(ds, "LIVING_PULSESETTINGS");
				
				// Chiudo la transazione
				tr.Commit();				
			}
			catch(Exception e)
			{
				if (tr != null) tr.Rollback();	// Rollback della transazione

				MessageBox.Show(e.Message);
			}  
		}

        /// <summary>
        /// Fills the message slots from the rows saved for this serial number. Slots with no row
        /// keep their current values. A NUMEROMESS outside the array stops the loop, and the error
        /// is shown in a message box.
        /// </summary>
        public void LoadMessaggi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter sqlDataAdapter = null;
            int progressivo;
            try
            {
                sqlDataAdapter = new FbDataAdapter("SELECT * " +
                                                "FROM LIVING_MESSAGGI " +
                                                "WHERE NUMEROSERIE = @seriale", miaConn);
                sqlDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                sqlDataAdapter.Fill(ds, "LIVING_MESSAGGI");

                DataRow dr;
                for (int cont = 0; cont < ds.Tables["LIVING_MESSAGGI"].Rows.Count; cont++)
                {
                    dr = ds.Tables["LIVING_MESSAGGI"].Rows[cont];

                    progressivo = general.ConvertiToInt32(dr["NUMEROMESS"]);

                    _ram.MessaggiVocali.messaggi[progressivo].NMsg = general.ConvertiToByte(dr["NMSG"]);

                    _ram.MessaggiVocali.messaggi[progressivo].Descrizione = general.ConvertiToString(dr["DESCRIZIONE"]);

                    _ram.MessaggiVocali.messaggi[progressivo].TipoCodifica = general.ConvertiToByte(dr["TIPOCODIFICA"]);

                    _ram.MessaggiVocali.messaggi[progressivo].Note = general.ConvertiToString(dr["NOTE_FLD"]);

                    _ram.MessaggiVocali.messaggi[progressivo].TTS = general.ConvertiToString(dr["TTS"]);

                }
                // The adapter is disposed only on success. If an exception is thrown earlier,
                // disposal is skipped.
                sqlDataAdapter.Dispose();

            }

            catch (Exception ecc)
            {
                MessageBox.Show(ecc.Message);
            }
        }

        /// <summary>
        /// Replaces the messages of seriale1 with all MAX_NUM_MESSAGGI messages under seriale2 in
        /// one transaction. When seriale1 is -1, the delete step is skipped. Any failure rolls
        /// everything back and shows the message.
        /// </summary>
        public void SaveMessaggi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter sqlDataAdapter = null;
            FbTransaction miaTrans = null;
            int progressivo;
            try
            {
                miaTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand cmd_delete = new FbCommand("DELETE FROM LIVING_MESSAGGI WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    cmd_delete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd_delete.ExecuteNonQuery();
                }
                FbCommand selectCommand = new FbCommand("SELECT * FROM LIVING_MESSAGGI " + "WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                selectCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                sqlDataAdapter = new FbDataAdapter(selectCommand);
                FbCommandBuilder cb = new FbCommandBuilder(sqlDataAdapter);
                sqlDataAdapter.Fill(ds, "LIVING_MESSAGGI");
                for (progressivo = 0; progressivo < general.MAX_NUM_MESSAGGI; progressivo++)
                {
                    DataRow dr = ds.Tables["LIVING_MESSAGGI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    // The message index is stored in both NUMEROMESS and PROGRESSIVO. LoadMessaggi
                    // reads it back from NUMEROMESS.
                    dr["NUMEROMESS"] = progressivo;
                    dr["PROGRESSIVO"] = progressivo;

                    dr["NMSG"] = _ram.MessaggiVocali.messaggi[progressivo].NMsg;
                    
                    dr["DESCRIZIONE"] = _ram.MessaggiVocali.messaggi[progressivo].Descrizione;

                    dr["TIPOCODIFICA"] = _ram.MessaggiVocali.messaggi[progressivo].TipoCodifica;

                    dr["NOTE_FLD"] = _ram.MessaggiVocali.messaggi[progressivo].Note;

                    // A TTS text longer than 1000 characters is cleared both in the RAM copy and
                    // in the saved row, instead of being cut short.
                    if ((_ram.MessaggiVocali.messaggi[progressivo].TTS != null) && (_ram.MessaggiVocali.messaggi[progressivo].TTS.Length > 1000))
                    {
                        _ram.MessaggiVocali.messaggi[progressivo].TTS = "";
                    }

                    dr["TTS"] = _ram.MessaggiVocali.messaggi[progressivo].TTS;

                    ds.Tables["LIVING_MESSAGGI"].Rows.Add(dr);

                }
                sqlDataAdapter.Update(ds, "LIVING_MESSAGGI");
                miaTrans.Commit();
            }
            catch (Exception e)
            {
                if (miaTrans != null)
                {
                    miaTrans.Rollback();
                }
                MessageBox.Show(e.Message);
            }
        }


        /// <summary>
        /// Only the first row is read. If there are no rows, buffmsg is left unchanged. A NULL BUFF
        /// column fails the cast, and the error is shown.
        /// </summary>
        public void LoadMessaggiBuff(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            try
            {
                FbDataAdapter sqlDataAdapter1 = new FbDataAdapter("SELECT * " +
                                                "FROM LIVING_MESSAGGI_BUFF " +
                                                "WHERE NUMEROSERIE = @seriale", miaConn);
                sqlDataAdapter1.SelectCommand.Parameters.Add("@seriale", seriale);
                sqlDataAdapter1.Fill(ds, "LIVING_MESSAGGI_BUFF");

                if (ds.Tables["LIVING_MESSAGGI_BUFF"].Rows.Count != 0)
                {
                    DataRow dr;
                    dr = ds.Tables["LIVING_MESSAGGI_BUFF"].Rows[0];
                    _ram.MessaggiVocali.buffmsg = (byte[])dr["BUFF"];
                }
                sqlDataAdapter1.Dispose();

            }

            catch (Exception ecc)
            {
                MessageBox.Show(ecc.Message);
            }
        }

        /// <summary>
        /// Writes exactly one buffer row for seriale2 after deleting the rows of seriale1, unless
        /// seriale1 is -1. Everything runs in one transaction that is rolled back on any error.
        /// </summary>
        public void SaveMessaggiBuff(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbTransaction miaTrans = null;
            try
            {
                miaTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand cmd_delete = new FbCommand("DELETE FROM LIVING_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    cmd_delete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd_delete.ExecuteNonQuery();
                }
                FbCommand selectCommand = new FbCommand("SELECT * FROM LIVING_MESSAGGI_BUFF " + "WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                selectCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDataAdapter sqlDataAdapter1 = new FbDataAdapter(selectCommand);
                FbCommandBuilder cb = new FbCommandBuilder(sqlDataAdapter1);
                sqlDataAdapter1.Fill(ds, "LIVING_MESSAGGI_BUFF");


                // A null buffmsg is assigned straight to the column here. It is not converted to
                // DBNull first.
                DataRow dr = ds.Tables["LIVING_MESSAGGI_BUFF"].NewRow();
                dr["NUMEROSERIE"] = seriale2;
                dr["BUFF"] = _ram.MessaggiVocali.buffmsg;
                ds.Tables["LIVING_MESSAGGI_BUFF"].Rows.Add(dr);

                sqlDataAdapter1.Update(ds, "LIVING_MESSAGGI_BUFF");
                miaTrans.Commit();
            }
            catch (Exception e)
            {
                if (miaTrans != null)
                {
                    miaTrans.Rollback();
                }
                MessageBox.Show(e.Message);
            }
        }


        /// <summary>
        /// Rebuilds a description from the '#'-separated list of decimal byte values written by
        /// Vettore_Stringa, read as UTF-16 little-endian. On any failure it returns an empty string
        /// rather than throwing.
        /// </summary>
        private string CodificaDescrizione(string MyVettApp)
        {
            string Descrizione = "";

            string[] ss;
            byte[] b = null;
            int lenpacchetto = 0;

            try
            {
                //Ricavo l'encoding Unicode
                System.Text.Encoding enc = System.Text.Encoding.Unicode;

                //Divido i caratteri contenuti nel vettore
                ss = MyVettApp.Split('#');
                //Leggo la lunghezza totale del vettore
                for (int count = 0; count < ss.Length; count++)
                {
                    // Only non-blank pieces are counted, so the trailing '#' that Vettore_Stringa
                    // appends yields no byte. Example: "65#0#66#0#" splits into five pieces, four
                    // of them non-blank, giving the bytes 65,0,66,0, which decode to "AB".
                    if (ss[count].Trim() != "")
                    {
                        lenpacchetto = lenpacchetto + 1;
                    }

                }
                //Ridimensiono il vettore di byte
                b = new byte[lenpacchetto];

                //Ricopio il vettore delle stringhe convertite in byte nel vettore di byte
                for (int count = 0; count < lenpacchetto; count++)
                {
                    // The first lenpacchetto pieces are taken in order, so a blank piece in the
                    // middle of the list shifts the bytes and drops the last one. Any piece that
                    // is not a number from 0 to 255 throws, and the catch below then returns an
                    // empty description.
                    b[count] = System.Convert.ToByte(ss[count]);
                }

                //Decodifico il vettore unicode
                Descrizione = enc.GetString(b, 0, b.Length);

            }
            catch
            {
            }

            return Descrizione;
        }

        /// <summary>
        /// Loads every description row for the serial number, choosing the decoded byte list over
        /// the plain text when a list is stored.
        /// </summary>
        public void LoadDescrizioni(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet ds = new DataSet();
            FbDataAdapter sqlDataAdapter = null;
            int tipo = 0;
            try
            {
                sqlDataAdapter = new FbDataAdapter("SELECT * " +
                                                "FROM LIVING_DESCRIZIONI " +
                                                "WHERE NUMEROSERIE = @seriale",miaConn);
                sqlDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                sqlDataAdapter.Fill(ds, "LIVING_DESCRIZIONI");

                DataRow dr;
                string des = "";
                for (int cont = 0; cont < ds.Tables["LIVING_DESCRIZIONI"].Rows.Count; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].Rows[cont];
                    tipo = general.ConvertiToInt32(dr["TIPO"]);

                    // The byte list is preferred whenever it is present and holds at least one
                    // '#'. An empty value, a lone "0", or a value without '#' means no usable
                    // list, so the plain column is read instead.
                    if (dr["VETT_DESCRIZIONE"].ToString() != "" && dr["VETT_DESCRIZIONE"].ToString().Trim() != "0" && dr["VETT_DESCRIZIONE"].ToString().Contains("#"))
                    {
                        des = CodificaDescrizione(dr["VETT_DESCRIZIONE"].ToString());
                    }
                    else
                    {
                        des = dr["DESCRIZIONE"].ToString();
                    }

                    // An index out of range or a bad PROGRESSIVO value only skips this row. The
                    // remaining rows still load.
                    try
                    {
                        // The TIPO codes must match the ones written by SaveDescrizioni. Rows with
                        // an unknown TIPO are ignored.
                        switch (tipo)
                        {
                            case 1:
                                _ram.Descrizioni.aree[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 7:
                                _ram.Descrizioni.timers[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 9:
                                _ram.Descrizioni.telefono[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 2:
                                _ram.Descrizioni.modins[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 6:
                                _ram.Descrizioni.chiavi[general.ConvertiToUInt32(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 5:
                                _ram.Descrizioni.codici[general.ConvertiToUInt32(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 11:
                                _ram.Descrizioni.zone[general.ConvertiToUInt32(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 32:
                                _ram.Descrizioni.fisici[general.ConvertiToUInt32(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            // Logical zone descriptions are copied into both Descrizioni.logici
                            // and descrizioni_par under the same index.
                            case 33:
                                _ram.Descrizioni.logici[general.ConvertiToInt32(dr["PROGRESSIVO"])].descrizione = des;
                                _ram.descrizioni_par[general.ConvertiToInt32(dr["PROGRESSIVO"])] = des;
                                break;

                            case 16:
                                _ram.Descrizioni.tastiere[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 17: 
                                _ram.Descrizioni.proxi[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des; 
                                break;

                            case 18:
                                _ram.Descrizioni.expander[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 34:
                                _ram.Descrizioni.superkeys[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 35:
                                _ram.Descrizioni.uscitefisse[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 36:
                                _ram.Descrizioni.sirene[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 37: 
                                _ram.Descrizioni.eventiprogrammabili[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des; 
                                break;

                            case 20:
                                _ram.Descrizioni.sensorivideo[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 21:
                                _ram.Descrizioni.tapparelle[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 24:
                                _ram.Descrizioni.sondatermica[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 22:
                                _ram.Descrizioni.stazione[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            case 23:
                                _ram.Descrizioni.nebbiogeno[general.ConvertiToByte(dr["PROGRESSIVO"])].descrizione = des;
                                break;

                            default: break;

                        }
                    }
                    catch
                    {
                    }
                }
                sqlDataAdapter.Dispose();
            }

            catch (Exception ecc)
            {
                MessageBox.Show(ecc.Message);
            }
        }

        /// <summary>
        /// Turns a description into its UTF-16 little-endian bytes, written as decimal numbers each
        /// followed by '#'. Example: "AB" becomes "65#0#66#0#". A null description gives an empty
        /// string, so LoadDescrizioni falls back to the plain DESCRIZIONE column for that row.
        /// </summary>
        private string Vettore_Stringa(string Descrizione)
        {

            byte[] b = null;

            string MyVettApp = "";

            try
            {
                if (Descrizione != null)
                {
                    //Ricavo l'encoding della stringa in formato Unicode
                    b = System.Text.Encoding.Unicode.GetBytes(Descrizione);

                    MyVettApp = "";
                    for (int cont = 0; cont < b.Length; cont++)
                    {
                        MyVettApp = MyVettApp + b[cont].ToString() + "#";
                    }
                }

            }
            catch
            {
                MyVettApp = "";
            }

            return MyVettApp;
        }

        /// <summary>
        /// Copies the descriptions saved under seriale1 to seriale2 inside one transaction. When
        /// seriale1 is -1, nothing is deleted first. Every group writes one row per index from 0 to
        /// its maximum, with the TIPO code that LoadDescrizioni switches on. Any failure rolls the
        /// whole save back and shows the message.
        /// </summary>
        public void SaveDescrizioni(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter sqlDataAdapter = null;
            FbTransaction miaTrans = null;
            try
            {
                miaTrans = miaConn.BeginTransaction();
                // The delete runs before the select so that, when seriale1 equals seriale2, the
                // fill returns no old rows and only the fresh rows are inserted.
                if (seriale1 != -1)
                {
                    FbCommand cmd_delete = new FbCommand("DELETE FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    cmd_delete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd_delete.ExecuteNonQuery();
                }
                FbCommand selectCommand = new FbCommand("SELECT * FROM LIVING_DESCRIZIONI " + "WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                selectCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                sqlDataAdapter = new FbDataAdapter(selectCommand);
                // The command builder generates the INSERT statement that Update uses for the
                // added rows. It has to exist before Update is called.
                FbCommandBuilder cb = new FbCommandBuilder(sqlDataAdapter);
                sqlDataAdapter.Fill(ds, "LIVING_DESCRIZIONI");
                DataRow dr;
                //-----------------------------------------------------------------------//
                //Aree
                for (int cont = 0; cont < general.MAX_NUM_PARTIZIONI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 1;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.aree[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.aree[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Timers
                for (int cont = 0; cont < general.MAX_NUM_TIMERS; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 7;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.timers[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.timers[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Telefoni
                for (int cont = 0; cont < general.MAX_NUM_TELEFONO; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 9;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.telefono[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.telefono[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //ModInserim
                for (int cont = 0; cont < general.MAX_NUM_MODI_INS; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 2;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.modins[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.modins[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Chiavi
                for (int cont = 0; cont < general.MAX_NUM_CHIAVI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 6;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.chiavi[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.chiavi[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Codici
                for (int cont = 0; cont < general.MAX_NUM_CODICI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 5;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.codici[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.codici[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Zone Radio
                for (int cont = 0; cont < general.MAX_NUM_TERMINALI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 11;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.zone[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.zone[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Zone Fisiche
                for (int cont = 0; cont < general.MAX_NUM_TERMINALI_FISICI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 32;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.fisici[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.fisici[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Zone Logiche
                for (int cont = 0; cont < general.MAX_NUM_TERMINALI_LOGICI * 2; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 33;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.logici[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.logici[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Tastiere
                for (int cont = 0; cont < general.MAX_NUM_TASTIERE; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 16;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.tastiere[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.tastiere[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //PROXI
                for (int cont = 0; cont < general.MAX_NUM_PROXI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 17;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.proxi[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.proxi[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Expander
                for (int cont = 0; cont < general.MAX_NUM_EXPANDER; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 18;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.expander[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.expander[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Chiavi di prossimità
                for (int cont = 0; cont < 3; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 34;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.superkeys[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.superkeys[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Uscite fisse
                for (int cont = 0; cont < general.MAX_NUM_USCITE_FISSE; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 35;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.uscitefisse[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.uscitefisse[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }
                //Sirene
                for (int cont = 0; cont < general.MAX_NUM_SIRENE; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 36;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.sirene[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.sirene[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Eventi programmabili
                for (int cont = 0; cont < general.MAX_NUM_PROGRAMMABILE; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 37;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.eventiprogrammabili[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.eventiprogrammabili[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Sensori video
                for (int cont = 0; cont < general.MAX_NUM_SENSORIVIDEO; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 20;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.sensorivideo[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.sensorivideo[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Tapparelle
                for (int cont = 0; cont < general.MAX_NUM_TAPPARELLA; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 21;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.tapparelle[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.tapparelle[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Sonda termica
                for (int cont = 0; cont < general.MAX_NUM_SONDATERMICA; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 24;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.sondatermica[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.sondatermica[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Stazioni
                for (int cont = 0; cont < general.MAX_NUM_STAZIONI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 22;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.stazione[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.stazione[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                //Nebbiogeni
                for (int cont = 0; cont < general.MAX_NUM_NEBBIOGENI; cont++)
                {
                    dr = ds.Tables["LIVING_DESCRIZIONI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["TIPO"] = 23;
                    dr["PROGRESSIVO"] = cont;
                    dr["DESCRIZIONE"] = _ram.Descrizioni.nebbiogeno[cont].descrizione;
                    dr["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.nebbiogeno[cont].descrizione);

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(dr);
                }

                // Update sends only the rows added above as INSERTs. The commit follows it, so a
                // failed insert leaves the earlier delete undone.
                sqlDataAdapter.Update(ds, "LIVING_DESCRIZIONI");
                miaTrans.Commit();
            }
            catch (Exception e)
            {
                if (miaTrans != null)
                {
                    miaTrans.Rollback();
                }
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Reads every video-verification trigger stored for this serial number into
        /// _ram.videoverifica. PROGRESSIVO is the array index, so a row whose PROGRESSIVO is
        /// outside the array throws; the exception is caught, the message shown, and rows already
        /// processed stay applied. Entries with no row in the table keep whatever value they had
        /// before the call.
        /// </summary>
        public void LoadVideoTrigger (Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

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
                    // PROGRESSIVO is written by SaveVideoTrigger as the array position, from 0 to
                    // videoverifica.Length - 1, so loading puts each record back at the index it
                    // was saved from.
                    Int32 progressivo = myLib.general.ConvertiToInt32(testRow["PROGRESSIVO"]);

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
        /// Replaces the stored triggers inside one transaction. Rows for seriale1 are deleted, then
        /// one row per videoverifica element is inserted under seriale2. Passing -1 as seriale1
        /// skips the delete. Any failure rolls everything back, so the table never holds a partial
        /// save.
        /// </summary>
        public void SaveVideoTrigger (Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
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
                    // The delete runs on myTrans so it is undone together with the inserts if
                    // anything later fails.
                    FbCommand CommandIns = new FbCommand("DELETE FROM LIVING_VIDEO_TRIGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    CommandIns.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    CommandIns.ExecuteNonQuery();
                }

                //********************************
                //definizione dell'adapter
                //********************************
                FbCommand MyCommand = new FbCommand("SELECT * FROM LIVING_VIDEO_TRIGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                // The select runs in the same transaction, so it already sees the delete. When
                // seriale1 equals seriale2 it returns no rows and only the table schema is loaded.
                MyCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(MyCommand);
                // The builder derives the INSERT command from the select, so the select must name
                // a single table and include all the columns set below.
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
                    // NewRow needs the columns that Fill loaded into the table. Rows added here
                    // have state Added, and Update sends one INSERT for each of them.
                    DataRow row = ds.Tables["LIVING_VIDEO_TRIGGER"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    // The array index is stored as PROGRESSIVO; LoadVideoTrigger uses it to put
                    // the record back in the same slot.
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
                    // Undoes the delete and any inserts already sent, so the previous records for
                    // the serial number remain.
                    myTrans.Rollback();
                }

                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }




        /// <summary>
        /// Loads the single enabled flag of the recorder programming. The flag is applied only when
        /// exactly one row exists; with no rows, or more than one, _ram.nvr_prog.enabled is left
        /// unchanged.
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
                    // The row count was checked above, so Rows[0] always exists here.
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
        /// Writes nvr_prog.enabled as a single row under seriale2, after deleting the rows of
        /// seriale1 unless seriale1 is -1. Everything is done in one transaction that is rolled
        /// back on error.
        /// </summary>
        public void SaveNVRCollegatiProg (Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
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
                    // The delete uses the transaction so a failed insert leaves the old row in
                    // place.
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
                // Generates the INSERT from the select; the select must return the NUMEROSERIE,
                // PROGRESSIVO and ENABLED columns used below.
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
                // i is never changed in this method, so PROGRESSIVO is always 0 for this table.
                row["PROGRESSIVO"] = i;
                row["ENABLED"] = _ram.nvr_prog.enabled;

                // Exactly one Added row is produced, which matches the loader, because the loader
                // accepts only a table with exactly one row.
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
                    // Restores the state from before the delete.
                    myTrans.Rollback();
                }

                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the single-event programming rows into nvr_prog.nvr_prg_single_event, using
        /// PROGRESSIVO as the array index. An index outside the array throws; the message is shown,
        /// and rows read before it stay applied.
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
                    // Matches the index i that SaveNVRProgSingleEvent writes for each array
                    // element.
                    Int32 progressivo = myLib.general.ConvertiToInt32(testRow["PROGRESSIVO"]);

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
        /// Replaces the single-event programming of the serial number in one transaction. The
        /// stored rows of seriale1 are deleted unless seriale1 is -1, then one row per array
        /// element is inserted under seriale2.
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
                // Queried inside the transaction so the rows removed above are not returned.
                MyCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(MyCommand);
                // The INSERT produced by the builder depends on the select returning every column
                // assigned in the loop.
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
                    // Each row is new, so Update inserts it; no existing row is modified.
                    DataRow row = ds.Tables["LIVING_NVR_PROG_SINGLE_EVENT"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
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
                    // The delete and all inserts are undone together.
                    myTrans.Rollback();
                }

                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Loads the recorder list into nvr_prog.nvr. Besides the plain columns, two text columns
        /// pack arrays. ALARM_EVENTS holds "tipo@valore@camera#" per alarm event, and TELECAMERE
        /// holds "aree@flags#" per camera. For example, "5@1@2#0@0@0#" fills alarms_events[0] and
        /// [1].
        /// </summary>
        public void LoadNVRProg(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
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
                    // The row goes into the slot given by PROGRESSIVO. A value outside nvr throws,
                    // and the exception ends the whole load.
                    Int32 progressivo = myLib.general.ConvertiToInt32(testRow["PROGRESSIVO"]);

                    _ram.nvr_prog.nvr[progressivo].enabled = myLib.general.ConvertiToByte(testRow["ENABLED"]);
                    _ram.nvr_prog.nvr[progressivo].ip = myLib.general.ConvertiToUInt32(testRow["IP"]);
                    _ram.nvr_prog.nvr[progressivo].porta_talmenex = myLib.general.ConvertiToUInt16(testRow["PORTA_TALMENEX"], 0);
                    _ram.nvr_prog.nvr[progressivo].porta_http = myLib.general.ConvertiToUInt16(testRow["PORTA_HTTP"], 0);
                    _ram.nvr_prog.nvr[progressivo].nome = myLib.general.ConvertiToString(testRow["NOME"]);
                    _ram.nvr_prog.nvr[progressivo].sn = myLib.general.ConvertiToString(testRow["SN"]);
                    _ram.nvr_prog.nvr[progressivo].secondi_keepalive = myLib.general.ConvertiToUInt16(testRow["SEC_KEEPALIVE"], 0);
                    // A NULL column gives an empty string here, which splits to one empty piece
                    // and changes nothing.
                    string prova = testRow["ALARM_EVENTS"].ToString();
                    evento = null;
                    // The string written by SaveNVRProg ends with '#', so the last piece is always
                    // empty. For example, "5@1@2#" splits to {"5@1@2", ""}.
                    evento = prova.Split('#');
                    // The piece position i is used directly as the array index. Empty pieces keep
                    // their position, so the alignment with the saved order holds. More pieces
                    // than alarms_events elements would throw.
                    for (int i = 0; i < evento.Length; i++)
                    {
                        // Skips the empty trailing piece and any blank entries; those slots keep
                        // their previous values.
                        if (evento[i].Trim() != "")
                        {
                            split_firmware = evento[i].Split('@');

                            // Only pieces with exactly three fields are applied; any other count
                            // leaves the slot unchanged.
                            if (split_firmware.Length == 3)
                            {
                                // Convert.ToUInt16 and Convert.ToByte throw on non-numeric or
                                // out-of-range text, for example "300" for a byte. The exception
                                // aborts the load of all remaining rows.
                                _ram.nvr_prog.nvr[progressivo].alarms_events[i].tipo_evento = Convert.ToUInt16 (split_firmware[0]);
                                _ram.nvr_prog.nvr[progressivo].alarms_events[i].valore_evento = Convert.ToByte (split_firmware[1]);
                                _ram.nvr_prog.nvr[progressivo].alarms_events[i].id_telecamera = Convert.ToByte (split_firmware[2]);
                            }
                        }
                    }

                    // Same layout as ALARM_EVENTS, with two fields per camera: aree@flags.
                    string prova2 = testRow["TELECAMERE"].ToString();
                    evento = null;
                    evento = prova2.Split('#');
                    // As above, the piece position is the telecamere index.
                    for (int i = 0; i < evento.Length; i++)
                    {
                        if (evento[i].Trim() != "")
                        {
                            split_firmware = evento[i].Split('@');

                            // Pieces that do not have exactly two fields are ignored.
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
        /// Replaces the recorder list of the serial number in one transaction. Each nvr element
        /// becomes one row with PROGRESSIVO = i, and its two arrays are packed into '#'-terminated
        /// strings that LoadNVRProg splits back apart.
        /// </summary>
        public void SaveNVRProg(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbTransaction myTrans = null;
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
                    // Runs inside the transaction so the old rows come back if the insert fails.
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
                // The INSERT is derived from this select, so its columns must include ALARM_EVENTS
                // and TELECAMERE.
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
                    // Reset for each recorder; without this, one recorder's events would be
                    // appended to the next recorder's string.
                    eventi = "";
                    for (int j = 0; j < _ram.nvr_prog.nvr[i].alarms_events.Length; j++)
                    {
                        // Every element is written, including all-zero ones, so its position in
                        // the string equals its array index. The '#' after each entry produces the
                        // trailing separator that the loader skips. For example, two events
                        // (5,1,2) and (0,0,0) give "5@1@2#0@0@0#".
                        eventi = eventi + _ram.nvr_prog.nvr[i].alarms_events[j].tipo_evento.ToString() + "@" + _ram.nvr_prog.nvr[i].alarms_events[j].valore_evento.ToString() + "@" + _ram.nvr_prog.nvr[i].alarms_events[j].id_telecamera.ToString() + "#";
                    }
                    row["ALARM_EVENTS"] = eventi;
                    // Reset per recorder for the same reason as eventi.
                    telecamere = "";
                    for (int j = 0; j < _ram.nvr_prog.nvr[i].telecamere.Length; j++)
                    {
                        // Each camera gives "aree@flags#". Two cameras with aree 3 and flags 1,
                        // then aree 0 and flags 0, give "3@1#0@0#".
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
                    // The delete and the inserts made so far are discarded together.
                    myTrans.Rollback();
                }

                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Loads the bridge firmware fields of each recorder configuration into
        /// nvr_cfg[PROGRESSIVO].inbridge. An index outside nvr_cfg throws and is reported with a
        /// message box.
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
                    // Written by SaveNVRCfgInbridge as the nvr_cfg array index.
                    Int32 progressivo = myLib.general.ConvertiToInt32(testRow["PROGRESSIVO"]);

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
        /// Replaces the bridge firmware records in one transaction. The rows of seriale1 are
        /// deleted unless seriale1 is -1, then one row per nvr_cfg element is inserted under
        /// seriale2.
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
                    // Part of the transaction, so it is undone if the inserts fail.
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
                // The INSERT is built from the select columns, which must include FWV and FWD.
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
                    // The new row has state Added, so Update inserts it.
                    DataRow row = ds.Tables["LIVING_NVR_CFG_INBRIDGE"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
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
                    // Reverts the delete and any inserted rows.
                    myTrans.Rollback();
                }

                //********************************
                //Messaggio di errore
                //********************************
                MessageBox.Show(ex.Message);
            }
        }

        public void LoadNVRCfgNVR(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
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
                    // An index outside nvr_cfg throws, and the remaining rows are not loaded.
                    Int32 progressivo = myLib.general.ConvertiToInt32(testRow["PROGRESSIVO"]);

                    _ram.nvr_cfg[progressivo].nvr.name = myLib.general.ConvertiToString(testRow["NOME"]);
                    _ram.nvr_cfg[progressivo].nvr.model = myLib.general.ConvertiToString(testRow["MODEL"]);
                    _ram.nvr_cfg[progressivo].nvr.ts = myLib.general.ConvertiToInt32(testRow["TS"]);
                    _ram.nvr_cfg[progressivo].nvr.tz = myLib.general.ConvertiToString(testRow["TZ"]);
                    _ram.nvr_cfg[progressivo].nvr.sn = myLib.general.ConvertiToString(testRow["SN"]);
                    _ram.nvr_cfg[progressivo].nvr.fw = myLib.general.ConvertiToString(testRow["FW"]);
                    _ram.nvr_cfg[progressivo].nvr.fwd = myLib.general.ConvertiToString(testRow["FWD"]);
                    _ram.nvr_cfg[progressivo].nvr.ipcs.num = myLib.general.ConvertiToInt32(testRow["NUM"]);
                    _ram.nvr_cfg[progressivo].nvr.ipcs.num_max = myLib.general.ConvertiToInt32(testRow["NUM_MAX"]);
                    string prova = testRow["ALARM"].ToString();
                    evento = null;
                    // The separators are multi-character strings, so a single '#' or '@' inside a
                    // description does not split it.
                    evento = prova.Split(new string[] { "###" }, StringSplitOptions.None);
                    // The piece position is the alarm index. Blank pieces keep their slot, and the
                    // slot keeps its previous value.
                    for (int i = 0; i < evento.Length; i++)
                    {
                        if (evento[i].Trim() != "")
                        {
                            split_firmware = evento[i].Split(new string[] { "@@@" }, StringSplitOptions.None);

                            // Entries without exactly three fields are ignored.
                            if (split_firmware.Length == 3)
                            {
                                _ram.nvr_cfg[progressivo].nvr.alarm[i].id = myLib.general.ConvertiToInt32(split_firmware[0]);
                                _ram.nvr_cfg[progressivo].nvr.alarm[i].desc = myLib.general.ConvertiToString(split_firmware[1]);
                                // enable is true only when the third field parses to the byte 1. A
                                // value of 0 or any other number gives false, and non-numeric text
                                // throws.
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
        /// <summary>
        /// Rewrites every NVR row for panel seriale2 inside one transaction. When seriale1 is not
        /// -1, the rows of panel seriale1 are deleted first, so a save under the same serial
        /// replaces the old rows instead of adding to them. On any error the transaction is rolled
        /// back and the message is shown, and nothing is rethrown.
        /// </summary>
        public void SaveNVRCfgNVR(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds1 = new DataSet();
            FbDataAdapter dbAdapter1 = null;
            FbTransaction Trans = null;
            string strDes = "";
            int i = 0;

            try
            {
                Trans = miaConn.BeginTransaction();

                // With -1 nothing is deleted, so rows already stored for seriale2 stay and the
                // inserts below can repeat their keys.
                if (seriale1 != -1)
                {
                    FbCommand cmd1 = new FbCommand("DELETE FROM LIVING_NVR_CFG_NVR WHERE NUMEROSERIE = @seriale", miaConn, Trans);
                    cmd1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd1.ExecuteNonQuery();
                }

                // This query is only used to give the adapter the table schema and to let the
                // command builder produce the INSERT command. The new rows are always added as
                // new, so the existing rows it loads are never changed.
                FbCommand cmd = new FbCommand("SELECT * FROM LIVING_NVR_CFG_NVR WHERE NUMEROSERIE = @seriale", miaConn, Trans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                dbAdapter1 = new FbDataAdapter(cmd);
                FbCommandBuilder cb = new FbCommandBuilder(dbAdapter1);
                dbAdapter1.Fill(ds1, "LIVING_NVR_CFG_NVR");
              
                // PROGRESSIVO is the position of the recorder in nvr_cfg, starting at 0.
                // LoadNVRCfgIPCS uses this position as PROGRNVR to index back into the same array.
                for (i = 0; i < _ram.nvr_cfg.Length; i++)
                {
                    DataRow row_master = ds1.Tables["LIVING_NVR_CFG_NVR"].NewRow();
                    row_master["NUMEROSERIE"] = seriale2;
                    row_master["PROGRESSIVO"] = i;

                    row_master["NOME"] = _ram.nvr_cfg[i].nvr.name;
                    row_master["MODEL"] = _ram.nvr_cfg[i].nvr.model;
                    row_master["TS"] = _ram.nvr_cfg[i].nvr.ts;
                    row_master["TZ"] = _ram.nvr_cfg[i].nvr.tz;
                    row_master["SN"] = _ram.nvr_cfg[i].nvr.sn;
                    row_master["FW"] = _ram.nvr_cfg[i].nvr.fw;
                    row_master["FWD"] = _ram.nvr_cfg[i].nvr.fwd;
                    row_master["NUM"] = _ram.nvr_cfg[i].nvr.ipcs.num;
                    row_master["NUM_MAX"] = _ram.nvr_cfg[i].nvr.ipcs.num_max;

                    // With a null alarm array the ALARM column is left unset. An empty array
                    // writes an empty string.
                    if (_ram.nvr_cfg[i].nvr.alarm != null)
                    {
                        strDes = "";
                        for (int k = 0; k < _ram.nvr_cfg[i].nvr.alarm.Length; k++)
                        {
                            // Each alarm is saved as id@@@desc@@@1 or 0 followed by ###. For
                            // example, two alarms give "3@@@Door@@@1###4@@@Win@@@0###". A desc
                            // that contains @@@ or ### would split wrongly when read back.
                            strDes += _ram.nvr_cfg[i].nvr.alarm[k].id.ToString() + "@@@" + _ram.nvr_cfg[i].nvr.alarm[k].desc.ToString() + "@@@" + (_ram.nvr_cfg[i].nvr.alarm[k].enable == true ? "1" : "0").ToString() + "###";
                        }
                        row_master["ALARM"] = strDes;
                    }

                    ds1.Tables["LIVING_NVR_CFG_NVR"].Rows.Add(row_master);
                }

                // The rows are written only here, after all of them are built, so a failure on any
                // row leaves the table as it was before the call.
                dbAdapter1.Update(ds1, "LIVING_NVR_CFG_NVR");
                Trans.Commit();
            }
            catch (Exception ex)
            {
                if (Trans != null)
                    Trans.Rollback();

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the camera fields of _ram from the stored rows of one panel. PROGRNVR and
        /// PROGRESSIVO index the existing arrays directly, so those arrays must already be sized to
        /// cover the stored positions, or an index error stops the whole load at that row. Errors
        /// are only shown in a message box.
        /// </summary>
        public void LoadNVRCfgIPCS(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds1 = new DataSet();
            FbDataAdapter dbAdapter1 = null;
            string[] vett1 = null;
            string[] vett2 = null;

            try
            {
                dbAdapter1 = new FbDataAdapter("SELECT * FROM LIVING_NVR_CFG_IPCS WHERE NUMEROSERIE = @seriale", miaConn);
                dbAdapter1.SelectCommand.Parameters.Add("@seriale", seriale);

                dbAdapter1.Fill(ds1, "LIVING_NVR_CFG_IPCS");

                DataRow row1;

                for (int i = 0; i < ds1.Tables["LIVING_NVR_CFG_IPCS"].Rows.Count; i++)
                {
                    row1 = ds1.Tables["LIVING_NVR_CFG_IPCS"].Rows[i];

                    int prog_ipc = general.ConvertiToInt32(row1["PROGRESSIVO"]);
                    int prog_nvr = general.ConvertiToInt32(row1["PROGRNVR"]);

                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].id = general.ConvertiToInt32(row1["ID"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].status = general.ConvertiToInt32(row1["STATUS"]);

                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].name = general.ConvertiToString(row1["NOME"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].model = general.ConvertiToString(row1["MODEL"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].protocol = general.ConvertiToString(row1["PROTOCOL"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].fw = general.ConvertiToString(row1["FW"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].sn = general.ConvertiToString(row1["SN"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].manufacturer = general.ConvertiToString(row1["MANUFACTURER"]);
                    // ISPOE is read as true only when its value is exactly 1.
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].isPoe = Convert.ToBoolean((general.ConvertiToUInt16(row1["ISPOE"]) == 1));
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].statusPoe = general.ConvertiToInt32(row1["STATUSPOE"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].addr.ip = general.ConvertiToString(row1["IP"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].addr.port = general.ConvertiToInt32(row1["PORT"]);
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].addr.mac = general.ConvertiToString(row1["MAC"]);                    
                    _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].addr.url = general.ConvertiToString(row1["URL"]);
                    
                    // SMART uses the same text format that SaveNVRCfgIPCS writes. A field ends in
                    // ###, and id, desc and enable are separated by @@@. Splitting on ### leaves
                    // an empty last piece, which the Trim check skips.
                    string strVal = row1["SMART"].ToString();
                    vett1 = null;
                    vett1 = strVal.Split(new string[] { "###" }, StringSplitOptions.None);

                    for (int k = 0; k < vett1.Length; k++)
                    {
                        if (vett1[k].Trim() != "")
                        {
                            vett2 = null;
                            vett2 = vett1[k].Split(new string[] { "@@@" }, StringSplitOptions.None);
                            // A piece without exactly three parts is ignored, and its smart slot
                            // keeps its previous value.
                            if (vett2.Length == 3)
                            {
                                // The slot index k follows the position of the piece in the
                                // string, so the smart array must be at least as long as the
                                // number of stored entries. A non-numeric id throws and ends the
                                // load.
                                _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].smart[k].id = Convert.ToInt32(vett2[0]);
                                _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].smart[k].desc = Convert.ToString(vett2[1]);
                                _ram.nvr_cfg[prog_nvr].nvr.ipcs.ipc[prog_ipc].smart[k].enable = Convert.ToBoolean((vett2[2] == "1") ? true : false);
                            }
                        }
                    }
                }

                dbAdapter1.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same delete-then-insert pattern as SaveNVRCfgNVR. It writes every camera
        /// slot of every recorder, including unused ones, because it loops over the full ipc
        /// arrays.
        /// </summary>
        public void SaveNVRCfgIPCS(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds1 = new DataSet();
            FbDataAdapter dbAdapter1 = null;
            FbTransaction Trans = null;
            string strDes = "";
            int k = 0;
            int i = 0;

            try
            {
                Trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FbCommand cmd1 = new FbCommand("DELETE FROM LIVING_NVR_CFG_IPCS WHERE NUMEROSERIE = @seriale", miaConn, Trans);
                    cmd1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd1.ExecuteNonQuery();
                }

                FbCommand cmd = new FbCommand("SELECT * FROM LIVING_NVR_CFG_IPCS WHERE NUMEROSERIE = @seriale", miaConn, Trans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                dbAdapter1 = new FbDataAdapter(cmd);
                FbCommandBuilder cb = new FbCommandBuilder(dbAdapter1);
                dbAdapter1.Fill(ds1, "LIVING_NVR_CFG_IPCS");

                for (k = 0; k < _ram.nvr_cfg.Length; k++)
                {
                    for (i = 0; i < _ram.nvr_cfg[k].nvr.ipcs.ipc.Length; i++)
                    {
                        DataRow row_master = ds1.Tables["LIVING_NVR_CFG_IPCS"].NewRow();
                        row_master["NUMEROSERIE"] = seriale2;
                        // The key of each row is the camera position i together with the recorder
                        // position k in PROGRNVR, so one panel holds one row per (k, i) pair.
                        row_master["PROGRESSIVO"] = i;

                        row_master["PROGRNVR"] = k;
                        row_master["ID"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].id;
                        row_master["STATUS"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].status;

                        row_master["NOME"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].name;
                        row_master["MODEL"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].model;
                        row_master["PROTOCOL"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].protocol;
                        row_master["FW"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].fw;
                        row_master["SN"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].sn;
                        row_master["MANUFACTURER"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].manufacturer;
                        // isPoe is stored as a bool. LoadNVRCfgIPCS expects the stored value to
                        // convert to 1 for true.
                        row_master["ISPOE"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].isPoe;
                        row_master["STATUSPOE"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].statusPoe;
                        row_master["IP"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].addr.ip;
                        row_master["PORT"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].addr.port;
                        row_master["MAC"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].addr.mac;
                        row_master["URL"] = _ram.nvr_cfg[k].nvr.ipcs.ipc[i].addr.url;

                        // With a null smart array the SMART column is left unset. On reload, the
                        // ToString of that value yields an empty string, so no smart entries are
                        // read.
                        if (_ram.nvr_cfg[k].nvr.ipcs.ipc[i].smart != null)
                        {
                            strDes = "";
                            for (int j = 0; j < _ram.nvr_cfg[k].nvr.ipcs.ipc[i].smart.Length; j++)
                            {
                                strDes += _ram.nvr_cfg[k].nvr.ipcs.ipc[i].smart[j].id.ToString() + "@@@" + _ram.nvr_cfg[k].nvr.ipcs.ipc[i].smart[j].desc.ToString() + "@@@" + (_ram.nvr_cfg[k].nvr.ipcs.ipc[i].smart[j].enable == true ? "1" : "0").ToString() + "###";
                            }
                            row_master["SMART"] = strDes;
                        }

                        ds1.Tables["LIVING_NVR_CFG_IPCS"].Rows.Add(row_master);
                    }
                }

                dbAdapter1.Update(ds1, "LIVING_NVR_CFG_IPCS");
                Trans.Commit();
            }
            catch (Exception ex)
            {
                if (Trans != null)
                    Trans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Checks fog-generator flags against the terminals loaded earlier. Run it only after both
        /// LoadTerminali and LoadNebbiogeni have filled RamGlobale, or it compares against empty
        /// data.
        /// </summary>
        private void VerificaCoerenzaDati(ref general.Tag_RAM_Globale RamGlobale)
        {
            // One pass per fog-generator slot. The counter is a byte, so MAX_NUM_NEBBIOGENI must
            // stay below 256 or the loop never ends. The flags sit in a 16-bit mask, so slots
            // above 15 have no bit to test.
            for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {
                // Fog generator i maps to terminal 975 + i, so slot 0 is terminal 975 and slot 3
                // is terminal 978. A fog generator counts as present only while that terminal has
                // tipo_term 1. Terminali must hold at least 975 + MAX_NUM_NEBBIOGENI entries.
                if (myLib.general.IsBitSet16(RamGlobale.DevPresenti.Nebbiogeni, i) && RamGlobale.Terminali[975 + i].tipo_term != 1)
                {
                    // Clears presence bit i when its terminal has any other type. Bits already
                    // clear are left alone.
                    myLib.general.SetBit16(RamGlobale.DevPresenti.Nebbiogeni, i, false);
                }
            }
        }
        //-----------------------------------------------------------------
        public void SaveSensoriVideo(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Row deletion for seriale1 and row insertion for seriale2 are separate, so settings
            // can be written under another serial. Passing -1 as seriale1 skips the delete and
            // only adds rows.
            DataSet miodataset = new DataSet();
            FbDataAdapter mydataadapter = null;
            FbTransaction mytransaction = null;

            try
            {
                // Everything up to Commit runs in this one transaction. If any step throws, the
                // delete is rolled back too and the rows already stored are kept.
                mytransaction = miaConn.BeginTransaction();


                if (seriale1 != -1)
                {
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_SENSORIVIDEO" +
                                                  "  WHERE NUMEROSERIE = @seriale",
                                                  miaConn, mytransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // This select runs inside the same transaction, so it already sees the delete.
                // When seriale1 equals seriale2 it returns no rows. Its main use is to give the
                // adapter the table schema.
                FbCommand mioselect = new FbCommand("SELECT * FROM LIVING_SENSORIVIDEO" +
                                                    " WHERE NUMEROSERIE = @seriale", miaConn,
                                                    mytransaction);
                mioselect.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataadapter = new FbDataAdapter(mioselect);
                // The builder is never stored, but building it attaches it to the adapter, which
                // then gets its INSERT command from it when Update runs.
                new FbCommandBuilder(mydataadapter);
                mydataadapter.Fill(miodataset, "LIVING_SENSORIVIDEO");

                DataRow dr;
                // One row per sensor slot, with PROGRESSIVO equal to the array index. A 4-element
                // SensoriVideo gives rows with PROGRESSIVO 0 to 3, which is the order
                // LoadSensoriVideo reads them back in.
                for (int indice = 0; indice < _ram.SensoriVideo.Length; indice++)
                {
                    dr = miodataset.Tables["LIVING_SENSORIVIDEO"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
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
                    
 
                    miodataset.Tables["LIVING_SENSORIVIDEO"].Rows.Add(dr);
                }

                // Only the rows added by NewRow are in the Added state, so this sends INSERTs for
                // them. Rows filled from seriale2 are left untouched. If the table enforces a key
                // on serial and progressive, existing seriale2 rows make these inserts fail and
                // the whole save rolls back.
                mydataadapter.Update(miodataset, "LIVING_SENSORIVIDEO");

                // Commit comes only after Update succeeds, so the delete and the new rows are
                // stored together or not at all.
                mytransaction.Commit();
            }
            catch (Exception err)
            {
                // The transaction is null when BeginTransaction itself threw, and there is nothing
                // to roll back then.
                if (mytransaction != null)
                {
                    mytransaction.Rollback();
                }
                // The error is only shown to the user and not rethrown. The caller cannot tell
                // whether the save happened.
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
                // The ORDER BY matters because rows are copied by position, not by their
                // PROGRESSIVO value. The n-th row in progressive order goes to SensoriVideo[n].
                mydataadapter = new FbDataAdapter("SELECT * " +
                                                  "FROM LIVING_SENSORIVIDEO" +
                                                  " WHERE NUMEROSERIE = @seriale " +
                                                  "ORDER BY PROGRESSIVO ASC",
                                                  miaConn);
                mydataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                mydataadapter.Fill(miodataset, "LIVING_SENSORIVIDEO");

                DataRow dr;
                // Slots with no row keep their current values. If there are more rows than
                // SensoriVideo entries, an index exception stops the load after the earlier slots
                // are already overwritten.
                for (int indice = 0; indice < (miodataset.Tables["LIVING_SENSORIVIDEO"].Rows.Count); indice++)
                {
                    dr = miodataset.Tables["LIVING_SENSORIVIDEO"].Rows[indice];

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

                // Dispose is only reached when no exception occurs.
                mydataadapter.Dispose();
            }
            catch (Exception err)
            {
                // Load errors are only shown and not rethrown, so _ram may be partly updated.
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
                mytransaction = miaConn.BeginTransaction();


                // Same replace pattern as SaveSensoriVideo: delete under seriale1, then insert
                // under seriale2, all in one transaction.
                if (seriale1 != -1)
                {
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_SENSORIVIDEO_EVENTI" +
                                                  "  WHERE NUMEROSERIE = @seriale",
                                                  miaConn, mytransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                FbCommand mioselect = new FbCommand("SELECT * FROM LIVING_SENSORIVIDEO_EVENTI" +
                                                    " WHERE NUMEROSERIE = @seriale", miaConn,
                                                    mytransaction);
                mioselect.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataadapter = new FbDataAdapter(mioselect);
                new FbCommandBuilder(mydataadapter);
                mydataadapter.Fill(miodataset, "LIVING_SENSORIVIDEO_EVENTI");

                DataRow dr;
                // One row per (sensor, event) pair, keyed by PROGRESSIVO = sensor index and INDICE
                // = event index. For example, 4 sensors with 8 events each give 32 rows.
                for (int i = 0; i < _ram.SensoriVideo.Length; i++)
                {
                    for (int indice = 0; indice < _ram.SensoriVideo[i].video_events.Length; indice++)
                    {
                        dr = miodataset.Tables["LIVING_SENSORIVIDEO_EVENTI"].NewRow();
                        dr["NUMEROSERIE"] = seriale2;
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

                        miodataset.Tables["LIVING_SENSORIVIDEO_EVENTI"].Rows.Add(dr);
                    }
                }

                // Only the newly added rows are inserted here. The commit below makes the delete
                // and the inserts take effect together.
                mydataadapter.Update(miodataset, "LIVING_SENSORIVIDEO_EVENTI");

                mytransaction.Commit();
            }
            catch (Exception err)
            {
                // The transaction is null when BeginTransaction itself failed.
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
                // Ordering keeps the rows grouped by sensor, but each row is written through its
                // own stored indices, so gaps in the numbering are allowed.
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
                for (int i = 0; i < (miodataset.Tables["LIVING_SENSORIVIDEO_EVENTI"].Rows.Count); i++)
                {
                    dr = miodataset.Tables["LIVING_SENSORIVIDEO_EVENTI"].Rows[i];

                    // PROGRESSIVO and INDICE are used directly as array indices. A stored value
                    // outside the SensoriVideo or video_events bounds throws, and the loop stops
                    // partway.
                    progr = myLib.general.ConvertiToInt32(dr["PROGRESSIVO"]);
                    indice = myLib.general.ConvertiToInt32(dr["INDICE"]);

                    // The second argument is the value ConvertiToUInt16 is called with for this
                    // column.
                    _ram.SensoriVideo[progr].video_events[indice].num_evento = myLib.general.ConvertiToUInt16(dr["NUMEVENTO"], 0);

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

                // Dispose is skipped when an exception occurs.
                mydataadapter.Dispose();
            }
            catch (Exception err)
            {
                // Errors are only shown and not rethrown, so entries already copied stay changed.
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
            System.Data.DataSet miodataset = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter mydataadapter = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction mytransaction = null;
            int indice = 0;

            try
            {
                // Delete and insert share this transaction, so a failed save keeps the previous
                // scenarios.
                mytransaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_USCITE_DIMMER  WHERE NUMEROSERIE = @seriale", miaConn, mytransaction);
                    cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // Runs in the same transaction as the delete. It is used to give the adapter the
                // schema for LIVING_USCITE_DIMMER.
                FbCommand mioselect = new FbCommand("SELECT * FROM LIVING_USCITE_DIMMER  WHERE NUMEROSERIE = @seriale", miaConn,
                                                    mytransaction);
                mioselect.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataadapter = new FbDataAdapter(mioselect);
                // The builder, once attached to the adapter, supplies the INSERT command used by
                // Update.
                new FbCommandBuilder(mydataadapter);
                mydataadapter.Fill(miodataset, "LIVING_USCITE_DIMMER");


                DataRow dr;
                // Always writes N_DIMMER_STRUCTS scenario rows, with NUMEROSCENARIO equal to the
                // index, whatever the scenarios contain.
                for (indice = 0; indice < general.N_DIMMER_STRUCTS; indice++)
                {
                    dr = miodataset.Tables["LIVING_USCITE_DIMMER"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROSCENARIO"] = indice;

                    // The scenario description is stored in the NEW_FIELD_S1 column.
                    dr["NEW_FIELD_S1"] = _ram.uscite_dimmer_eventi[indice].Descrizione;


                    // The table has 30 fixed output/value column pairs. Pair k takes
                    // out_dimm_evt[k-1], so each scenario needs at least 30 entries or the save
                    // throws and rolls back.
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


                    miodataset.Tables["LIVING_USCITE_DIMMER"].Rows.Add(dr);
                }


                // Inserts only the added scenario rows. Rows already present under seriale2 are
                // not changed.
                mydataadapter.Update(miodataset, "LIVING_USCITE_DIMMER");


                mytransaction.Commit();
            }
            catch (System.Exception err)
            {
                // The transaction is null if BeginTransaction threw.
                if (mytransaction != null)
                {
                    mytransaction.Rollback();
                }
                // The error is shown but not rethrown, so the caller gets no failure signal.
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
            // This runs outside any try block. A Firmware string shorter than three characters
            // throws here, and the exception goes up to the caller. For "5.0.12" the prefix is
            // "5.0".
            string firmware_supported = _cli.Firmware.Substring(0, 3);

            // Both branches call the same method, so every firmware prefix is saved in the 4.0
            // layout.
            if ((firmware_supported == "4.0") || (firmware_supported == "5.0"))
            {
                SaveUsciteDimming_40(seriale1, seriale2, miaConn, _ram);
            }
            else
            {
                SaveUsciteDimming_40(seriale1, seriale2, miaConn, _ram);//Per ora uguale
            }
        }
        /// <summary>
        /// Carica dal DB le uscite dimmer
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadUsciteDimming_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;

            try
            {
                mioda = new FbDataAdapter("SELECT * FROM LIVING_USCITE_DIMMER WHERE NUMEROSERIE = @seriale", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_USCITE_DIMMER");

                DataRow myigp;
                int index;

                for (int i = 0; i < miods.Tables["LIVING_USCITE_DIMMER"].Rows.Count; i++)
                {
                    myigp = miods.Tables["LIVING_USCITE_DIMMER"].Rows[i];
                    // NUMEROSCENARIO selects the scene slot, so row order does not matter and
                    // scenes with no row keep their current values. A number outside the array
                    // throws, the message is shown, and the scenes already read stay in _ram.
                    index = myLib.general.ConvertiToInt32(myigp["NUMEROSCENARIO"]);
                    // An empty description leaves the existing text in place instead of blanking
                    // it.
                    if (myLib.general.ConvertiToString(myigp["NEW_FIELD_S1"]) != "") _ram.uscite_dimmer_eventi[index].Descrizione = myLib.general.ConvertiToString(myigp["NEW_FIELD_S1"]);
                    // Columns USCITAn and VALOREn map to element n-1, for all 30 output and value
                    // pairs of a scene.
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
                // Errors are shown to the user and not rethrown, so the caller cannot tell a
                // partial load from a complete one.
                MessageBox.Show(ex.Message);
            }
        }

        public void LoadUsciteDimming(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            string sVer;
            // The first three characters of the firmware string select the loader, for example
            // "4.0" from "4.0.12". A firmware string shorter than three characters makes Substring
            // throw.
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
            uint options = 0;

            try
            {
                // The delete and all the inserts run in one transaction, so a failure anywhere
                // rolls back everything and the old rows for seriale1 remain.
                myt = miaConn.BeginTransaction();

                // Passing -1 for seriale1 skips the delete, and the rows are only added.
                if (seriale1 != -1)
                {
                    FbCommand sqlDelete = new FbCommand("DELETE FROM LIVING_TAPPARELLA  WHERE NUMEROSERIE = @seriale", miaConn, myt);
                    sqlDelete.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    sqlDelete.ExecuteNonQuery();
                }

                // The select runs in the same transaction, so it sees the delete. It fills the
                // table schema that the command builder needs to generate the INSERT. When
                // seriale1 equals seriale2, no rows come back and only the new rows are written.
                FbCommand sqlSelect = new FbCommand("SELECT * FROM LIVING_TAPPARELLA  WHERE NUMEROSERIE = @seriale", miaConn, myt);
                sqlSelect.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mioda = new FbDataAdapter(sqlSelect);
                // The builder supplies the insert command that mioda.Update uses for the rows
                // added below.
                FbCommandBuilder custCB = new FbCommandBuilder(mioda);

                mioda.Fill(miods, "LIVING_TAPPARELLA");

                DataRow myr;

                // Every slot from 0 to MAX_NUM_TAPPARELLA-1 is written, whether or not it is
                // configured, so a later load finds a full set of rows.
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

                    // The option word is reset for every shutter so bits from the previous one do
                    // not carry over.
                    options = 0;
                    // Bit layout of TAPP_OPTIONS, from bit 0 to bit 9. For example, smart plus
                    // venetian sets bits 1 and 5, giving 0x22 (34). LoadTapparelle reads the same
                    // positions, so both methods must change together.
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
                    // The boolean is stored as 1 or 0. On load, only the value 1 is read as
                    // wireless.
                    myr["IS_WIRELESS"] = _ram.TapparelleViaRadio[i].is_wireless == true ? 1 : 0;
                    myr["TIPO"] = _ram.TapparelleViaRadio[i].tipo;

                    // Aggiunge la linea alla tabella
                    miods.Tables["LIVING_TAPPARELLA"].Rows.Add(myr);
                }

                // Update inserts every row added above, since they are all in the Added state.
                mioda.Update(miods, "LIVING_TAPPARELLA");

                myt.Commit();
            }
            catch (Exception ex)
            {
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
                mioda = new FbDataAdapter("SELECT * FROM LIVING_TAPPARELLA WHERE NUMEROSERIE = @seriale", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_TAPPARELLA");

                DataRow myrtr;
                int index;

                // Each row's own number, not its position, selects the slot in _ram, so row order
                // does not matter. Slots with no row keep their previous contents. A number
                // outside the array throws, and rows already applied stay in _ram.
                for (int i = 0; i < miods.Tables["LIVING_TAPPARELLA"].Rows.Count; i++)
                {
                    myrtr = miods.Tables["LIVING_TAPPARELLA"].Rows[i];

                    index = myLib.general.ConvertiToInt32(myrtr["NUMEROTAPPARELLA"]);
                    _ram.tapparelle[index].tempo_salita = myLib.general.ConvertiToUInt32(myrtr["TEMPO_SALITA"]);
                    _ram.tapparelle[index].tempo_discesa = myLib.general.ConvertiToUInt32(myrtr["TEMPO_DISCESA"]);
                    _ram.tapparelle[index].tempo_aggiunto_up_dw = myLib.general.ConvertiToUInt32(myrtr["TEMPO_AGGIUNTO_UP_DW"]);
                    _ram.tapparelle[index].tempo_impulso_veneziana = myLib.general.ConvertiToUInt32(myrtr["TEMPO_IMPULSO_VENEZIANA"]);
                    _ram.tapparelle[index].num_impulsi_veneziana = myLib.general.ConvertiToByte(myrtr["NUM_IMPULSI_VENEZIANA"]);
                    // Bits are decoded with the same positions used by SaveTapparelle.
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
                    // Any value other than 1, including 0, is read as not wireless.
                    _ram.TapparelleViaRadio[index].is_wireless = myLib.general.ConvertiToByte(myrtr["IS_WIRELESS"]) == 1;
                    _ram.TapparelleViaRadio[index].tipo = myLib.general.ConvertiToByte(myrtr["TIPO"]);
                }

                mioda.Dispose();
            }
            catch (Exception ex)
            {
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
            byte flags = 0;
            string s = "";

            try
            {
                myt = miaConn.BeginTransaction();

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

                // One row is written for every probe slot from 0 to MAX_NUM_SONDATERMICA-1.
                for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                {
                    myr = miods.Tables["LIVING_SONDATERMICA"].NewRow();
                    myr["NUMEROSERIE"] = seriale2;
                    myr["NUMEROSONDATERMICA"] = i;
                    // Probe settings sit after the first MAX_NUM_TASTIERE_EVENTI slots of the
                    // shared VettoreIsteresi, out_termostato and prg_ntc arrays. Probe i uses slot
                    // MAX_NUM_TASTIERE_EVENTI + i, while SensoreTemperaturaViaRadio and
                    // sondetemperatura are indexed by i directly. LoadSondeTermiche must use the
                    // same offset.
                    myr["ISTERESI"] = _ram.VettoreIsteresi[general.MAX_NUM_TASTIERE_EVENTI + i];

                    s = "";
                    // The eight thermostat outputs are stored as one '#'-separated string, the
                    // four summer values first and then the four winter ones, for example
                    // "1#2#3#4#65535#65535#65535#65535". LoadSondeTermiche depends on this order
                    // and count.
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[0].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[1].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[2].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[3].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[0].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[1].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[2].ToString() + '#';
                    s = s + _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[3].ToString();
                    myr["USCITE_TERMOSTATO"] = s;

                    // The reader number and the wireless flag share one byte: the reader in bits
                    // 0-6 and wireless in bit 7. For example, reader 5 on a wireless probe is
                    // stored as 0x85 (133). Only readers 0-127 survive a save and load, because
                    // bit 7 is set or cleared here and masked off when loading.
                    flags = _ram.SensoreTemperaturaViaRadio[i].lettore;
                    flags = myLib.general.SetBit(flags, 7, _ram.SensoreTemperaturaViaRadio[i].is_wireless);
                    myr["NEW_FIELD_1"] = flags;

                    // new field per i flags dei programmi PID e Intervallo ed Offset di allarme Antighiaccio
                    myr["NEW_FIELD_2"] = _ram.sondetemperatura[i].flags;
                    myr["PRG_NTC"] = _ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + i];

                    // Aggiunge la linea alla tabella
                    miods.Tables["LIVING_SONDATERMICA"].Rows.Add(myr);
                }

                mioda.Update(miods, "LIVING_SONDATERMICA");

                myt.Commit();
            }
            catch (Exception ex)
            {
                // Rollback runs only if the transaction was started. If BeginTransaction itself
                // failed, only the message is shown.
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
                    // NUMEROSONDATERMICA is used both directly and with the
                    // MAX_NUM_TASTIERE_EVENTI offset, matching the layout used when saving.
                    index = myLib.general.ConvertiToInt32(myrs["NUMEROSONDATERMICA"]);
                    _ram.VettoreIsteresi[general.MAX_NUM_TASTIERE_EVENTI + index] = myLib.general.ConvertiToByte(myrs["ISTERESI"]);
                    temp = myLib.general.ConvertiToString(myrs["USCITE_TERMOSTATO"]).Split('#');
                    // Only a string with exactly eight parts is used. Any other count, including
                    // an empty or NULL column, sets every output to 0xFFFF. A part that is not a
                    // number makes Convert.ToUInt16 throw, and the loading of the remaining rows
                    // stops.
                    if (temp.Length == 8)
                    {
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
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[0] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[1] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[2] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].estate[3] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[0] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[1] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[2] = 0xFFFF;
                        _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + index].inverno[3] = 0xFFFF;
                    }

                    // A NULL NEW_FIELD_1 is read as a wired probe on reader 0.
                    if (DBNull.Value.Equals(myrs["NEW_FIELD_1"]))
                    {
                        _ram.SensoreTemperaturaViaRadio[index].is_wireless = false;
                        _ram.SensoreTemperaturaViaRadio[index].lettore = 0;
                    }
                    else
                    {
                        // Masking with 0x7F drops the wireless bit so only the reader number
                        // remains. For example, 0x85 gives reader 5 and wireless true.
                        _ram.SensoreTemperaturaViaRadio[index].lettore = Convert.ToByte(Convert.ToByte(myrs["NEW_FIELD_1"]) & 0x7F);
                        _ram.SensoreTemperaturaViaRadio[index].is_wireless = myLib.general.IsBitSet(Convert.ToByte(myrs["NEW_FIELD_1"]), 7);
                    }

                    // TIPO is not stored for probes; it is rebuilt from the wireless flag, 1 for
                    // wireless and 0 otherwise.
                    _ram.SensoreTemperaturaViaRadio[index].tipo = Convert.ToByte(_ram.SensoreTemperaturaViaRadio[index].is_wireless == true ? 1 : 0);

                    // When NEW_FIELD_2 is NULL, the flags already in _ram are left as they were.
                    if (!DBNull.Value.Equals(myrs["NEW_FIELD_2"]))
                    {
                        _ram.sondetemperatura[index].flags = Convert.ToByte(myrs["NEW_FIELD_2"]);
                    }

                    _ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + index] = myLib.general.ConvertiToUInt16(myrs["PRG_NTC"], 0xFFFF);
                }

                mioda.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        
        public void Saveevprogcontatore(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // Only rows under seriale1 are removed, and new rows are written under
                    // seriale2. Passing the same serial for both overwrites a panel's counters.
                    // Passing -1 skips the delete, so any rows already stored under seriale2 stay
                    // next to the new ones.
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                //riempimento di dataset
                FbCommand myCommand = new FbCommand("SELECT * FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataAdapter = new FbDataAdapter(myCommand);

                // This object is never used directly, but it must exist before Update. It builds
                // the INSERT command from the select, and without it Update cannot write the added
                // rows.
                FbCommandBuilder custCB = new FbCommandBuilder(mydataAdapter);
                mydataAdapter.Fill(dataset, "LIVING_EV_PROG_CONTATORE");

                DataRow miariga;
                // Exactly ten counters, 0 to 9, are written here. The other tables size their loop
                // from a constant or from the array length.
                for (int i=0;i<=9; i++)
                {
                    miariga = dataset.Tables["LIVING_EV_PROG_CONTATORE"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    // NUMCONTATORE and PROGRESSIVO both take the array index. Load uses
                    // NUMCONTATORE to put each row back in the same slot.
                    miariga["NUMCONTATORE"] = i;
                    miariga["PROGRESSIVO"] = i;
                
                    miariga["IMPULSI"] = _ram.contatori[i].num_impulsi;
                    miariga["AUTORESET"] = _ram.contatori[i].tempo_autoreset;

                    miariga["START1"] = _ram.contatori[i].evento_di_start[0].evento_fronte;
                    miariga["START2"] = _ram.contatori[i].evento_di_start[1].evento_fronte;
                    miariga["START3"] = _ram.contatori[i].evento_di_start[2].evento_fronte;
                    miariga["START4"] = _ram.contatori[i].evento_di_start[3].evento_fronte;
                    miariga["RESET1"] = _ram.contatori[i].evento_reset[0].evento_fronte;
                    miariga["RESET2"] = _ram.contatori[i].evento_reset[1].evento_fronte;
                    miariga["RESET3"] = _ram.contatori[i].evento_reset[2].evento_fronte;
                    miariga["RESET4"] = _ram.contatori[i].evento_reset[3].evento_fronte;
                    miariga["OPZIONI"] = _ram.contatori[i].opzioni.free;

                    dataset.Tables["LIVING_EV_PROG_CONTATORE"].Rows.Add(miariga);
                }
                // All new rows are sent in one Update, inside the transaction that did the delete.
                mydataAdapter.Update(dataset, "LIVING_EV_PROG_CONTATORE");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                {
                    // Rollback undoes the delete too, so a failed save leaves the panel's previous
                    // rows in place. The error is then only shown to the user and is not rethrown,
                    // so the caller cannot tell that the save failed.
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        public void Loadevprogcontatore(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            try
            {



                // This read is not in a transaction. Rows can come back in any order because each
                // one is placed by its stored counter number, not by its position in the result.
                mydataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale", miaConn);
                mydataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                mydataAdapter.Fill(dataset, "LIVING_EV_PROG_CONTATORE");

                DataRow miarec;
                int posizione;
                for (int i = 0; i < dataset.Tables["LIVING_EV_PROG_CONTATORE"].Rows.Count; i++)
                {
                    miarec = dataset.Tables["LIVING_EV_PROG_CONTATORE"].Rows[i];
                    // If a stored counter number is outside the array, an exception is thrown. The
                    // rows handled before it have already been written into _ram, so the load can
                    // end partway through.
                    posizione = myLib.general.ConvertiToInt32(miarec["NUMCONTATORE"]);

                    // Counters with no row in the table keep whatever values _ram already had. The
                    // 0 passed here is the fallback the converter gets for a value it cannot
                    // convert.
                    _ram.contatori[posizione].num_impulsi = myLib.general.ConvertiToUInt16(miarec["IMPULSI"], 0);
                    _ram.contatori[posizione].tempo_autoreset = myLib.general.ConvertiToUInt16(miarec["AUTORESET"], 0);

                    _ram.contatori[posizione].evento_di_start[0].evento_fronte = myLib.general.ConvertiToUInt16(miarec["START1"], 0);
                    _ram.contatori[posizione].evento_di_start[1].evento_fronte = myLib.general.ConvertiToUInt16(miarec["START2"], 0);
                    _ram.contatori[posizione].evento_di_start[2].evento_fronte = myLib.general.ConvertiToUInt16(miarec["START3"], 0);
                    _ram.contatori[posizione].evento_di_start[3].evento_fronte = myLib.general.ConvertiToUInt16(miarec["START4"], 0);

                    _ram.contatori[posizione].evento_reset[0].evento_fronte = myLib.general.ConvertiToUInt16(miarec["RESET1"], 0);
                    _ram.contatori[posizione].evento_reset[1].evento_fronte = myLib.general.ConvertiToUInt16(miarec["RESET2"], 0);
                    _ram.contatori[posizione].evento_reset[2].evento_fronte = myLib.general.ConvertiToUInt16(miarec["RESET3"], 0);
                    _ram.contatori[posizione].evento_reset[3].evento_fronte = myLib.general.ConvertiToUInt16(miarec["RESET4"], 0);

                    // Only the "free" option byte is stored for counters.
                    _ram.contatori[posizione].opzioni.free = myLib.general.ConvertiToByte(miarec["OPZIONI"]);

                }

                mydataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // Errors are shown but not rethrown, so the caller continues with a partly loaded
                // or unchanged _ram.
                MessageBox.Show(ex.Message);
            }
        }

        public void Saveevprogtempor(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // Same delete-then-insert rule as the counters: seriale1 is cleared, and the
                    // rows are written under seriale2.
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_EV_PROG_TEMPORIZZ WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                //riempimento di dataset
                FbCommand myCommand = new FbCommand("SELECT * FROM LIVING_EV_PROG_TEMPORIZZ WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataAdapter = new FbDataAdapter(myCommand);
                // Needed so that Update has an INSERT command.
                FbCommandBuilder custCB = new FbCommandBuilder(mydataAdapter);
                mydataAdapter.Fill(dataset, "LIVING_EV_PROG_TEMPORIZZ");

                DataRow miariga;
                // The number of timers comes from general.MAX_NUM_TEMPORIZZATORI. Load places rows
                // by NUMTEMPO, so a row with a number at or above the array length would throw
                // when it is read back.
                for (int i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
                {
                    miariga = dataset.Tables["LIVING_EV_PROG_TEMPORIZZ"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    miariga["NUMTEMPO"] = i;
                    miariga["PROGRESSIVO"] = i;

                    miariga["TEMPO"] = _ram.temporizzatori[i].tempo;

                    miariga["START1"] = _ram.temporizzatori[i].evento_di_start[0].evento_fronte;
                    miariga["START2"] = _ram.temporizzatori[i].evento_di_start[1].evento_fronte;
                    miariga["START3"] = _ram.temporizzatori[i].evento_di_start[2].evento_fronte;
                    miariga["START4"] = _ram.temporizzatori[i].evento_di_start[3].evento_fronte;

                    miariga["RESET1"] = _ram.temporizzatori[i].evento_reset[0].evento_fronte;
                    miariga["RESET2"] = _ram.temporizzatori[i].evento_reset[1].evento_fronte;
                    miariga["RESET3"] = _ram.temporizzatori[i].evento_reset[2].evento_fronte;
                    miariga["RESET4"] = _ram.temporizzatori[i].evento_reset[3].evento_fronte;

                    // Only the on_su_conteggio option is stored in OPZIONI for timers.
                    miariga["OPZIONI"] = _ram.temporizzatori[i].opzioni.on_su_conteggio;

                    dataset.Tables["LIVING_EV_PROG_TEMPORIZZ"].Rows.Add(miariga);
                }
                mydataAdapter.Update(dataset, "LIVING_EV_PROG_TEMPORIZZ");

                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                {
                    // Rolling back here restores the timer rows that were deleted earlier in this
                    // transaction.
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        public void Loadevprogtempor(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            try
            {



                mydataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EV_PROG_TEMPORIZZ WHERE NUMEROSERIE = @seriale", miaConn);
                mydataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                mydataAdapter.Fill(dataset, "LIVING_EV_PROG_TEMPORIZZ");

                DataRow miarec;
                int posizione;
                for (int i = 0; i < dataset.Tables["LIVING_EV_PROG_TEMPORIZZ"].Rows.Count; i++)
                {
                    miarec = dataset.Tables["LIVING_EV_PROG_TEMPORIZZ"].Rows[i];
                    // Each row is placed by its stored timer number. Timers with no row keep their
                    // current values.
                    posizione = myLib.general.ConvertiToInt32(miarec["NUMTEMPO"]);
                    _ram.temporizzatori[posizione].tempo = myLib.general.ConvertiToUInt16(miarec["TEMPO"], 0);

                    _ram.temporizzatori[posizione].evento_di_start[0].evento_fronte = myLib.general.ConvertiToUInt16(miarec["START1"], 0);
                    _ram.temporizzatori[posizione].evento_di_start[1].evento_fronte = myLib.general.ConvertiToUInt16(miarec["START2"], 0);
                    _ram.temporizzatori[posizione].evento_di_start[2].evento_fronte = myLib.general.ConvertiToUInt16(miarec["START3"], 0);
                    _ram.temporizzatori[posizione].evento_di_start[3].evento_fronte = myLib.general.ConvertiToUInt16(miarec["START4"], 0);

                    _ram.temporizzatori[posizione].evento_reset[0].evento_fronte = myLib.general.ConvertiToUInt16(miarec["RESET1"], 0);
                    _ram.temporizzatori[posizione].evento_reset[1].evento_fronte = myLib.general.ConvertiToUInt16(miarec["RESET2"], 0);
                    _ram.temporizzatori[posizione].evento_reset[2].evento_fronte = myLib.general.ConvertiToUInt16(miarec["RESET3"], 0);
                    _ram.temporizzatori[posizione].evento_reset[3].evento_fronte = myLib.general.ConvertiToUInt16(miarec["RESET4"], 0);

                    // Reads back the single option byte that Saveevprogtempor writes.
                    _ram.temporizzatori[posizione].opzioni.on_su_conteggio = myLib.general.ConvertiToByte(miarec["OPZIONI"]);

                }

                mydataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void Saveeventoprogrammabile(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // Same delete-then-insert rule: seriale1 is cleared, and the rows are written
                    // under seriale2.
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_EV_PROG WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                //riempimento di dataset
                FbCommand myCommand = new FbCommand("SELECT * FROM LIVING_EV_PROG WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataAdapter = new FbDataAdapter(myCommand);

                FbCommandBuilder custCB = new FbCommandBuilder(mydataAdapter);
                mydataAdapter.Fill(dataset, "LIVING_EV_PROG");

                DataRow miariga;
                // The number of programmable events comes from general.MAX_NUM_PROGRAMMABILE.
                for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                {
                    miariga = dataset.Tables["LIVING_EV_PROG"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    miariga["NUMEVPROG"] = i;
                    miariga["PROGRESSIVO"] = i;
                    // A null text becomes an empty string, so the columns get "" and not null.
                    // This also changes the entry inside _ram.
                    if (_ram.eventoprogr[i].evprog == null) { _ram.eventoprogr[i].evprog = ""; }
                    if (_ram.eventoprogr[i].Nota == null) { _ram.eventoprogr[i].Nota = ""; }
                    miariga["EVENTO_PROG"] = _ram.eventoprogr[i].evprog ;
                    miariga["NOTA"] =  _ram.eventoprogr[i].Nota;
                    dataset.Tables["LIVING_EV_PROG"].Rows.Add(miariga);
                }
                mydataAdapter.Update(dataset, "LIVING_EV_PROG");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        public void Loadeventoprogrammabile(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            try
            {



                mydataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EV_PROG WHERE NUMEROSERIE = @seriale", miaConn);
                mydataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                mydataAdapter.Fill(dataset, "LIVING_EV_PROG");

                DataRow miarec;
                int posizione;
                for (int i = 0; i < dataset.Tables["LIVING_EV_PROG"].Rows.Count; i++)
                {
                    miarec = dataset.Tables["LIVING_EV_PROG"].Rows[i];
                    posizione = myLib.general.ConvertiToInt32(miarec["NUMEVPROG"]);
                    // ToString on a database null gives an empty string, so a missing text loads
                    // as "".
                    _ram.eventoprogr[posizione].evprog = miarec["EVENTO_PROG"].ToString();
                    _ram.eventoprogr[posizione].Nota = miarec["NOTA"].ToString();
                }

                mydataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void SaveNumTelNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // Same delete-then-insert rule: seriale1 is cleared, and the rows are written
                    // under seriale2.
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_NUMTEL_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                //riempimento di dataset
                FbCommand myCommand = new FbCommand("SELECT * FROM LIVING_NUMTEL_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataAdapter = new FbDataAdapter(myCommand);

                FbCommandBuilder custCB = new FbCommandBuilder(mydataAdapter);
                mydataAdapter.Fill(dataset, "LIVING_NUMTEL_NEXUS");

                DataRow miariga;
                string zz = "";
                // The row count follows the length of the NumTelSmartlink array. A shorter array
                // on a later load would leave extra stored rows whose NUMERO_NUMTEL is out of
                // range.
                for (int i = 0; i < _ram.NumTelSmartlink.Length; i++) {
                    // Reset for each entry so the previous number is not carried over.
                    zz = "";
                    miariga = dataset.Tables["LIVING_NUMTEL_NEXUS"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    miariga["NUMERO_NUMTEL"] = i;
                    miariga["PROGRESSIVO"] = i;

                    miariga["NOME"] = _ram.NumTelSmartlink[i].nome;
                    // Only the first 20 bytes of the number are turned into text. Load converts it
                    // back with the same length of 20.
                    myLib.general.byteToStr(_ram.NumTelSmartlink[i].numero, 0, 20, ref zz);
                    miariga["NUMERO"] = zz;

                    miariga["MACRO_INDEX"] = _ram.NumTelSmartlink[i].macro_index;
                    miariga["CODE_INDEX"] = _ram.NumTelSmartlink[i].code_index;
                    // Only the rifiuta option is stored in OPZIONI.
                    miariga["OPZIONI"] = _ram.NumTelSmartlink[i].opzioni.rifiuta;
                    dataset.Tables["LIVING_NUMTEL_NEXUS"].Rows.Add(miariga);
                }

                mydataAdapter.Update(dataset, "LIVING_NUMTEL_NEXUS");

                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        public void LoadNumTelNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            string[] arrNum = null;
            try
            {

                mydataAdapter = new FbDataAdapter("SELECT * FROM LIVING_NUMTEL_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                mydataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                mydataAdapter.Fill(dataset, "LIVING_NUMTEL_NEXUS");
                arrNum = new string[dataset.Tables["LIVING_NUMTEL_NEXUS"].Rows.Count];

                DataRow miarec;
                int posizione;
                for (int i = 0; i < dataset.Tables["LIVING_NUMTEL_NEXUS"].Rows.Count; i++)
                {
                    miarec = dataset.Tables["LIVING_NUMTEL_NEXUS"].Rows[i];
                    // The slot comes from the stored NUMERO_NUMTEL, not from the row order.
                    posizione = myLib.general.ConvertiToInt32(miarec["NUMERO_NUMTEL"]);
                    _ram.NumTelSmartlink[posizione].nome = miarec["NOME"].ToString();
                    arrNum[i] = miarec["NUMERO"].ToString();
                    // The stored text is converted back into the 20-byte number field, matching
                    // the 20 bytes read on save.
                    myLib.general.StrTobyteNexus(ref _ram.NumTelSmartlink[posizione].numero, 20, miarec["NUMERO"].ToString());

                    _ram.NumTelSmartlink[posizione].macro_index = myLib.general.ConvertiToByte(miarec["MACRO_INDEX"]);
                    _ram.NumTelSmartlink[posizione].code_index = myLib.general.ConvertiToByte(miarec["CODE_INDEX"]);
                    // Reads back the rifiuta byte written on save.
                    _ram.NumTelSmartlink[posizione].opzioni.rifiuta = myLib.general.ConvertiToByte(miarec["OPZIONI"]);
                }
                mydataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

                
        public void SaveMacroNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // Same delete-then-insert rule: seriale1 is cleared, and the rows are written
                    // under seriale2.
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_MACRO_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                //riempimento di dataset
                FbCommand myCommand = new FbCommand("SELECT * FROM LIVING_MACRO_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataAdapter = new FbDataAdapter(myCommand);

                FbCommandBuilder custCB = new FbCommandBuilder(mydataAdapter);
                mydataAdapter.Fill(dataset, "LIVING_MACRO_NEXUS");

                DataRow miariga;
                // There is one row per element of MacroSmartLink. Each macro has two action
                // blocks, each with four parameters.
                for (int i = 0; i < _ram.MacroSmartLink.Length; i++)
                {
                    miariga = dataset.Tables["LIVING_MACRO_NEXUS"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    miariga["NUMEROMACRO"] = i;
                    miariga["PROGRESSIVO"] = i;

                    miariga["DESCRIZIONE"] = _ram.MacroSmartLink[i].descrizione;

                    miariga["TIPO_MACRO"] = _ram.MacroSmartLink[i].tipo_macro;
                    // Each parameter gets its own column, so the parameter arrays must have at
                    // least four elements or this throws and the whole save is rolled back.
                    miariga["PARAMETRO_0"] = _ram.MacroSmartLink[i].parametro[0];
                    miariga["PARAMETRO_1"] = _ram.MacroSmartLink[i].parametro[1];
                    miariga["PARAMETRO_2"] = _ram.MacroSmartLink[i].parametro[2];
                    miariga["PARAMETRO_3"] = _ram.MacroSmartLink[i].parametro[3];

                    miariga["TIPO_MACRO2"] = _ram.MacroSmartLink[i].tipo_macro2;
                    miariga["PARAMETRO_2_0"] = _ram.MacroSmartLink[i].paramtro2[0];
                    miariga["PARAMETRO_2_1"] = _ram.MacroSmartLink[i].paramtro2[1];
                    miariga["PARAMETRO_2_2"] = _ram.MacroSmartLink[i].paramtro2[2];
                    miariga["PARAMETRO_2_3"] = _ram.MacroSmartLink[i].paramtro2[3];

                    miariga["EVENTO"] = _ram.MacroSmartLink[i].evento;
                    miariga["CONFERMA"] = _ram.MacroSmartLink[i].conferma;

                    // DESCRIZIONEVENTO is stored next to the numeric EVENTO and is read back
                    // separately.
                    miariga["DESCRIZIONEVENTO"] = _ram.MacroSmartLink[i].DescrizioneEvento;

                    dataset.Tables["LIVING_MACRO_NEXUS"].Rows.Add(miariga);
                }

                mydataAdapter.Update(dataset, "LIVING_MACRO_NEXUS");

                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }
        
        
        public void LoadMacroNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            try
            {

                mydataAdapter = new FbDataAdapter("SELECT * FROM LIVING_MACRO_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                mydataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                mydataAdapter.Fill(dataset, "LIVING_MACRO_NEXUS");

                DataRow miarec;
                int posizione;
                for (int i = 0; i < dataset.Tables["LIVING_MACRO_NEXUS"].Rows.Count; i++)
                {
                    miarec = dataset.Tables["LIVING_MACRO_NEXUS"].Rows[i];
                    // The slot comes from the stored NUMEROMACRO. Macros with no row keep their
                    // current values.
                    posizione = myLib.general.ConvertiToInt32(miarec["NUMEROMACRO"]);
                    _ram.MacroSmartLink[posizione].descrizione = miarec["DESCRIZIONE"].ToString();
                    // Byte fields are read back through ConvertiToByte, matching the byte-sized
                    // parameters that were saved.
                    _ram.MacroSmartLink[posizione].tipo_macro = myLib.general.ConvertiToByte(miarec["TIPO_MACRO"]);
                    _ram.MacroSmartLink[posizione].parametro[0] = myLib.general.ConvertiToByte(miarec["PARAMETRO_0"]);
                    _ram.MacroSmartLink[posizione].parametro[1] = myLib.general.ConvertiToByte(miarec["PARAMETRO_1"]);
                    _ram.MacroSmartLink[posizione].parametro[2] = myLib.general.ConvertiToByte(miarec["PARAMETRO_2"]);
                    _ram.MacroSmartLink[posizione].parametro[3] = myLib.general.ConvertiToByte(miarec["PARAMETRO_3"]);

                    _ram.MacroSmartLink[posizione].tipo_macro2 = myLib.general.ConvertiToByte(miarec["TIPO_MACRO2"]);
                    _ram.MacroSmartLink[posizione].paramtro2[0] = myLib.general.ConvertiToByte(miarec["PARAMETRO_2_0"]);
                    _ram.MacroSmartLink[posizione].paramtro2[1] = myLib.general.ConvertiToByte(miarec["PARAMETRO_2_1"]);
                    _ram.MacroSmartLink[posizione].paramtro2[2] = myLib.general.ConvertiToByte(miarec["PARAMETRO_2_2"]);
                    _ram.MacroSmartLink[posizione].paramtro2[3] = myLib.general.ConvertiToByte(miarec["PARAMETRO_2_3"]);

                    // EVENTO is read as a 16-bit value with 0 as the fallback, unlike the
                    // byte-sized fields around it.
                    _ram.MacroSmartLink[posizione].evento = myLib.general.ConvertiToUInt16(miarec["EVENTO"],0);
                    _ram.MacroSmartLink[posizione].conferma = myLib.general.ConvertiToByte(miarec["CONFERMA"]);

                    _ram.MacroSmartLink[posizione].DescrizioneEvento = miarec["DESCRIZIONEVENTO"].ToString();

                }

                mydataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void SaveSmsNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // Same delete-then-insert rule: seriale1 is cleared, and the rows are written
                    // under seriale2.
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                //riempimento di dataset
                FbCommand myCommand = new FbCommand("SELECT * FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataAdapter = new FbDataAdapter(myCommand);

                // Needed so that Update has an INSERT command.
                FbCommandBuilder custCB = new FbCommandBuilder(mydataAdapter);
                mydataAdapter.Fill(dataset, "LIVING_SMS_NEXUS");

                DataRow miariga;
                // There is one row per element of smsSmartLink, and NUMEROSMS holds the array
                // index.
                for (int i = 0; i < _ram.smsSmartLink.Length; i++)
                {
                    miariga = dataset.Tables["LIVING_SMS_NEXUS"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    miariga["NUMEROSMS"] = i;
                    miariga["PROGRESSIVO"] = i;

                    miariga["SMS"] = _ram.smsSmartLink[i].sms;


                    dataset.Tables["LIVING_SMS_NEXUS"].Rows.Add(miariga);
                }

                mydataAdapter.Update(dataset, "LIVING_SMS_NEXUS");

                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                {
                    // Rolling back restores the SMS rows deleted earlier in this transaction.
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Stores one row for each siren slot, from 0 to MAX_NUM_SIRENE-1, keyed by serial and
        /// PROGRESSIVO. The tipo value is kept in the generic FIELD1 column.
        /// </summary>
        public void SaveSireneViaRadio_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet mydataset1 = new DataSet();
            FbDataAdapter L_adapter = null;

            FbTransaction transaction = null;

            try
            {
                transaction = miaConn.BeginTransaction();
                // A seriale1 of -1 skips the delete, so the inserts go straight in and are added
                // on top of any rows already there for seriale2.
                if (seriale1 != -1)
                {
                    // The old rows are deleted under seriale1, but the new rows are written under
                    // seriale2. When the two differ, this copies the setup to a new serial and
                    // clears the old one.
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_SIRENE_VIA_RADIO  WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                // This select runs inside the same transaction as the delete, so the table it
                // fills already lacks the deleted rows. The command builder's INSERTs reuse this
                // transaction too.
                FbCommand cmd = new FbCommand("SELECT * FROM LIVING_SIRENE_VIA_RADIO  WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                L_adapter = new FbDataAdapter(cmd);
                // The builder creates the INSERT command from this SELECT. It is not referenced
                // again, but it has to exist before Update runs.
                FbCommandBuilder cb = new FbCommandBuilder(L_adapter);

                L_adapter.Fill(mydataset1, "LIVING_SIRENE_VIA_RADIO");

                for (int nSirena = 0; nSirena < general.MAX_NUM_SIRENE; nSirena++)
                {
                    DataRow L_row = mydataset1.Tables["LIVING_SIRENE_VIA_RADIO"].NewRow();
                    L_row["NUMEROSERIE"] = seriale2;
                    L_row["PROGRESSIVO"] = nSirena;
                    L_row["LETTORE"] = _ram.SireneViaRadio[nSirena].lettore;
                    L_row["ISWIRELESS"] = _ram.SireneViaRadio[nSirena].is_wireless ? 1 : 0;
                    L_row["FIELD1"] = _ram.SireneViaRadio[nSirena].tipo;

                    mydataset1.Tables["LIVING_SIRENE_VIA_RADIO"].Rows.Add(L_row);
                }

                // Every row added above is new, so Update only issues INSERTs. If any one of them
                // fails, the catch rolls back the delete as well.
                L_adapter.Update(mydataset1, "LIVING_SIRENE_VIA_RADIO");
                // The delete and the inserts become visible together only at this commit.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // BeginTransaction may itself throw, which would leave transaction null, so there
                // is nothing to roll back in that case.
                if (transaction != null)
                {
                    transaction.Rollback();
                }

                // Errors are shown to the user and not rethrown, so callers cannot tell whether
                // the save succeeded.
                MessageBox.Show(ex.Message);
            }
        }
        public void SaveSireneViaRadio(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Substring(0, 3) throws if Firmware is shorter than three characters.
            string firmware =_cli.Firmware.Substring(0, 3);
            // Both the matched cases and the fall-through call the same _40 routine, so every
            // firmware currently saves in the same way.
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
        /// The slot index comes straight from PROGRESSIVO. A stored value outside the
        /// SireneViaRadio bounds throws, and the catch then stops loading the remaining rows.
        /// </summary>
        public void LoadSireneViaRadio_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mydataset1 = new DataSet();
            FbDataAdapter L_adapter = null;
            try
            {
                L_adapter = new FbDataAdapter("SELECT * FROM LIVING_SIRENE_VIA_RADIO WHERE NUMEROSERIE = @seriale", miaConn);
                L_adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                L_adapter.Fill(mydataset1, "LIVING_SIRENE_VIA_RADIO");

                for (int i = 0; i < mydataset1.Tables["LIVING_SIRENE_VIA_RADIO"].Rows.Count; i++)
                {
                    DataRow L_row = mydataset1.Tables["LIVING_SIRENE_VIA_RADIO"].Rows[i];

                    int nSirena = myLib.general.ConvertiToInt32(L_row["PROGRESSIVO"]);
                    _ram.SireneViaRadio[nSirena].lettore = myLib.general.ConvertiToByte(L_row["LETTORE"]);
                    // Only a stored 1 counts as wireless. Any other value reads as false.
                    _ram.SireneViaRadio[nSirena].is_wireless = myLib.general.ConvertiToByte(L_row["ISWIRELESS"])==1;
                    _ram.SireneViaRadio[nSirena].tipo = myLib.general.ConvertiToByte(L_row["FIELD1"]);

                }
                // Dispose is skipped when an exception is thrown, because it is not inside a
                // finally block.
                L_adapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The firmware check mirrors SaveSireneViaRadio: every branch currently loads through the
        /// _40 routine.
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
        /// Writes five event slots for each siren, so there are MAX_NUM_SIRENE*5 rows. Each row
        /// carries the red LED, green LED and shut-off event for the same index.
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
                    // The 5 here has to match the length of led_rosso, led_verde and sirena_off.
                    // LoadSirenaLed indexes those arrays with the stored PROGRESSIVO.
                    for (int i = 0; i < 5; i++)
                    {
                        DataRow L_row = mydataset1.Tables["LIVING_SIRENA_ATT_LED"].NewRow();
                        L_row["NUMEROSERIE"] = seriale2;
                        L_row["NUMSIRENA"] = nSirena;
                        L_row["PROGRESSIVO"] = i;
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

                    // Together, NUMSIRENA and PROGRESSIVO locate the slot. A slot with no row
                    // keeps whatever value _ram already held.
                    int nSirena = myLib.general.ConvertiToInt32(L_row["NUMSIRENA"]);
                    int progressivo = myLib.general.ConvertiToInt32(L_row["PROGRESSIVO"]);
                    // The second argument to ConvertiToUInt16 is passed as 0 for every field.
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

                // The row count follows the length of PatternSirene, not MAX_NUM_SIRENE. Resizing
                // the array changes how many rows are stored.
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
                    // Opzioni1 and Opzioni2 are loaded back as single bytes.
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

                    // PROGRESSIVO is used directly as the PatternSirene index, so a row saved from
                    // a longer array throws on load.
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
        /// Saves the panel's own programming bytes and two sets of 16-byte blocks for each siren
        /// into LIVING_PRGSIRENA, inside one transaction.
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
                // PROGRESSIVO 0 marks the single row holding the panel's own PrgSirena bytes,
                // ahead of the per-siren rows added below.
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

                // This method writes 1 + 2*MAX_NUM_SIRENE rows per serial. Changing the numbering
                // here changes which PROGRESSIVO values mean what to any reader of
                // LIVING_PRGSIRENA.
                for (int nSirena = 0; nSirena < general.MAX_NUM_SIRENE; nSirena++)
                {
                    L_row = mydataset1.Tables["LIVING_PRGSIRENA"].NewRow();
                    L_row["NUMEROSERIE"] = seriale2;
                    // The rows for PrgSirena_VR are shifted by one, so they take PROGRESSIVO
                    // 1..MAX_NUM_SIRENE. Slot 0 holds the panel's own PrgSirena row written above.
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
                    // Virtual-radio rows with the second set of programming bytes take PROGRESSIVO
                    // MAX_NUM_SIRENE+1 through 2*MAX_NUM_SIRENE. For example, if MAX_NUM_SIRENE
                    // were 8, they would be 9..16, placed right after the first set's 1..8.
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
        /// Metodo che salva tutti i dati relativi alle configurazioni ethernet della 
        /// centrale inserendoli all'interno del database
        /// </summary>
        /// <param name="seriale1">Parametro numero seriale cercato all'interno della tabella di destinazione, se viene 
        /// inserito maggiore o uguale a zero cerca il record in base al banco altrimenti (-1)
        /// cerca i dati in base al numero di seriale secondo</param>
        /// <param name="seriale2">Parametro numero di seriale secondo, vengono inseriti o modificati
        /// i dati indicati in base al numero di seriale indicato</param>
        /// <param name="miaConn">Parametro mia connesione database Firebird</param>
        /// <param name="_ram">Parametro memoria ram globale per poter leggere i dati SmartLan da inserire</param>
        public void SaveSmartLan(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            string _PassPhrase = "<PASS_PHRASE>";
            string _SaltValue = "<SALT_VALUE>";
            string _HashAlgorithm = "SHA1";
            int _PasswordIterations = 2;
            string _InitVector = "<INIT_VECTOR_16>"; // must be 16 bytes
            int _KeySize = 256;

            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;
            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();


                if (seriale1 != -1)
                {

                    // Delete precedente di tutti gli elementi dello smartlan in quanto sotto chiave principale del numero seriale
                    FbCommand sqlDelete = new FbCommand("DELETE FROM LIVING_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    sqlDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    sqlDelete.ExecuteNonQuery();

                }




                FbCommand daValori = new FbCommand("SELECT * FROM LIVING_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                daValori.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                faValues = new FbDataAdapter(daValori);

                new FbCommandBuilder(faValues);


                // creo il datagrid
                faValues.Fill(dsValues, "LIVING_SMARTLAN");

                // riempio il datagrid con i dati della RAM Globale
                DataRow myRow = dsValues.Tables["LIVING_SMARTLAN"].NewRow();
                myRow["NUMEROSERIE"] = seriale2;
                myRow["PROGRESSIVO"] = seriale2;
                myRow["MAC"] = _ram.SmartLan.Mac;
                myRow["BOOTPROTO"] = _ram.SmartLan.BootProto;
                myRow["PROTOCOLLO"] = _ram.SmartLan.Protocollo;
                myRow["MEDIA"] = _ram.SmartLan.Media;
                myRow["IP"] = _ram.SmartLan.IP;
                myRow["NETMASK"] = _ram.SmartLan.Netmask;
                myRow["BROADCAST"] = _ram.SmartLan.Broadcast;
                myRow["GATEWAY"] = _ram.SmartLan.Gateway;
                myRow["DNS"] = _ram.SmartLan.DNS;
                myRow["SERVER"] = _ram.SmartLan.Server;
                myRow["TXTFROM"] = _ram.SmartLan.From;
                myRow["PORT"] = _ram.SmartLan.Port;
                myRow["NOMEUTENTE"] = _ram.SmartLan.NomeUtente;
                myRow["PASS"] = "";
                try
                {
                    myRow["PASS_K"] = general.Encrypt(_ram.SmartLan.Password, _PassPhrase, _SaltValue, _HashAlgorithm, _PasswordIterations, _InitVector, _KeySize);
                }
                catch
                {
                    myRow["PASS_K"] = "";
                }

                myRow["OBJECTEMAILMESSAGE"] = _ram.SmartLan.ObjectEmailMessage;
                myRow["MAILSENDER"] = _ram.SmartLan.MailSender;
                myRow["MAILSERVERADDRESS"] = _ram.SmartLan.MailServerAddress;
                myRow["MAILSERVERPORT"] = _ram.SmartLan.MailServerPort;
                myRow["MAILSERVERNOMEUTENTE"] = _ram.SmartLan.MailServerNomeUtente;
                myRow["MAILSERVERPASSWORD"] = "";
                try
                {
                    myRow["MAILSERVERPASSWORD_K"] = general.Encrypt(_ram.SmartLan.MailServerPassword, _PassPhrase, _SaltValue, _HashAlgorithm, _PasswordIterations, _InitVector, _KeySize);
                }
                catch
                {
                    myRow["MAILSERVERPASSWORD_K"] = "";
                }

                myRow["NEW_FIELD1"] = _ram.SmartLan.DynDNSType;
                myRow["DYNDNSDOMAINNAME"] = _ram.SmartLan.DynDNSDomainName;
                myRow["DYNDNSPASSWORD"] = "";
                try
                {
                    myRow["DYNDNSPASSWORD_K"] = general.Encrypt(_ram.SmartLan.DynDNSPassword, _PassPhrase, _SaltValue, _HashAlgorithm, _PasswordIterations, _InitVector, _KeySize);
                }
                catch
                {
                    myRow["DYNDNSPASSWORD_K"] = "";
                }
                
                myRow["DYNDNSREFRESH"] = _ram.SmartLan.DynDNSRefresh;
                myRow["DYNDNSUSERNAME"] = _ram.SmartLan.DynDNSUsername;
                myRow["WEBSERVERPORT"] = _ram.SmartLan.WebServerPort;
                myRow["ENABLEDMODBUS"] = Convert.ToByte(_ram.SmartLan.EnabledModbus);
                myRow["PORTMODBUS"] = _ram.SmartLan.PortModbus;
                myRow["CODEMODBUS"] = _ram.SmartLan.CodeModbus;
                myRow["SYNC_NTP"] = Convert.ToByte(_ram.SmartLan.SyncNTP);
                myRow["SERVER_NTP"] = _ram.SmartLan.ServerNTP;
                myRow["TIME_NTP"] = _ram.SmartLan.TimeNTP;
                myRow["ABILITAZIONEUPNP"] = Convert.ToByte(_ram.SmartLan.AbilitazioneUPNP);
                myRow["TIMEOUT"] = Convert.ToInt32(_ram.SmartLan.Timeout);
                myRow["SSLPPORT"] = Convert.ToInt32(_ram.SmartLan.SSLPort);




                if (_ram.SmartLan.MailTimeout.Trim() == "")
                {
                    myRow["NEW_FIELD2"] = 60;
                }
                else
                {
                    myRow["NEW_FIELD2"] = Convert.ToInt32(_ram.SmartLan.MailTimeout);
                }

                if (_ram.SmartLan.MailTLSSSL.Trim() == "")
                {
                    myRow["NEW_FIELD3"] = 0;
                }
                else if (_ram.SmartLan.MailTLSSSL == "on")
                {
                    myRow["NEW_FIELD3"] = 1;
                }
                else
                {
                    myRow["NEW_FIELD3"] = 0;
                }


                UInt32 mail_enable = 0;

                if (_ram.SmartLan.MailSTARTTLS.Trim() == "")
                {
                    mail_enable = 0;
                }
                else if (_ram.SmartLan.MailSTARTTLS == "on")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 0, true);
                }
                else if (_ram.SmartLan.MailSTARTTLS == "off")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 0, false);
                }

                if (_ram.SmartLan.MailChkAuth.Trim() == "")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, false);
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, false);
                }
                else if (_ram.SmartLan.MailChkAuth == "on")       // SOLO A FINI INTERNI, NON PRESENTE P
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, true);
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, true);
                }
                else if (_ram.SmartLan.MailChkAuth == "off")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, false);
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, false);
                }
                else if (_ram.SmartLan.MailChkAuth == "plain")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, true);
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, false);
                }
                else if (_ram.SmartLan.MailChkAuth == "login")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, false);
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, true);
                }

                myRow["NEW_FIELD4"] = mail_enable;


                string tmp_str = "";
                mail_enable = 0;

                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 0, _ram.SmartLan.ApiKey.Enabled);   // solo a fini interni !!!! NON PRESENT P
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, _ram.SmartLan.ApiKey.isHttps);
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, _ram.SmartLan.ApiKey.isDisabilitatoDisarmo);  // non utilizzato
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 3, _ram.SmartLan.HTTPS);  //  solo a fini interni
                tmp_str = _ram.SmartLan.ApiKey.CodeApiKey.ToString()
                        + "#" + mail_enable.ToString()
                        + "#" + _ram.SmartLan.ApiKey.ApiKey;

                myRow["NEW_FIELD5"] = tmp_str;


                string tmp_str2 = "";
                mail_enable = 0;

                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 0, _ram.Servizi.WebAPI.Enabled);  // non utilizzato
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, _ram.Servizi.WebAPI.isDisabilitatoDisarmo);  // non utilizzato
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, _ram.Servizi.WebAPI.isMacAuth);
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 3, _ram.Servizi.WebAPI.isIPAuth);
                tmp_str2 = _ram.Servizi.WebAPI.CodeApiKey.ToString()
                        + "#" + mail_enable.ToString()
                        + "#" + _ram.Servizi.WebAPI.ApiKey 
                        + "#" + _ram.Servizi.WebAPI.WebServerPort;

                myRow["NEW_FIELD6"] = tmp_str2;


                dsValues.Tables["LIVING_SMARTLAN"].Rows.Add(myRow);
                // Update the database
                faValues.Update(dsValues, "LIVING_SMARTLAN");

                myTrans.Commit();


            }
            catch (Exception ex)
            {
                // RollBack della Transazione e messagebox di errore stringa di connessione
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }


        public void LoadSmartLanMaps(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            try
            {
                // istanzio l'adattatore per prendere dal database e classe che serve per l'inserimento
                faValues = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn);
                faValues.SelectCommand.Parameters.Add("@seriale", seriale);

                // Popolo la memoria dal database
                faValues.Fill(dsValues, "LIVING_SMARTLAN_MAPS");

                for (int i = 0; i < dsValues.Tables["LIVING_SMARTLAN_MAPS"].Rows.Count; i++)
                {
                    DataRow dtrTemp = dsValues.Tables["LIVING_SMARTLAN_MAPS"].Rows[i];

                    _ram.Map[i].Presente = myLib.general.ConvertiToInt32(dtrTemp["PRESENTE"]) == 1;
                    _ram.Map[i].IDMap = myLib.general.ConvertiToInt32(dtrTemp["IDMAP"]);
                    _ram.Map[i].Img = myLib.general.ConvertiToString(dtrTemp["IMG"]);
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE_I"]))
                    {
                        _ram.Map[i].File = (byte[])dtrTemp["FILE_I"];
                    }
                    else
                    {
                        _ram.Map[i].File = null;
                    }

                    _ram.Map[i].FileName = myLib.general.ConvertiToString(dtrTemp["FILENAME"]);
                }

                // Dump del adattatore
                faValues.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Metodo che salva tutti i dati degli SmartLAN all'interno del database
        /// </summary>
        /// <param name="seriale1">Parametro numero seriale cercato all'interno della tabella di destinazione, se viene 
        /// inserito maggiore o uguale a zero cerca il record in base al banco altrimenti (-1)
        /// cerca i dati in base al numero di seriale secondo</param>
        /// <param name="seriale2">Parametro numero di seriale secondo, vengono inseriti o modificati
        /// i dati indicati in base al numero di seriale indicato</param>
        /// <param name="miaConn">Parametro mia connesione database Firebird</param>
        /// <param name="_ram">Parametro memoria ram globale per poter leggere i dati degli SmartLAN da inserire</param>
        public void SaveSmartLanMaps(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();


                if (seriale1 != -1)
                {

                    // Delete precedente di tutti gli elementi dello smartlan in quanto sotto chiave principale del numero seriale
                    FbCommand sqlDelete = new FbCommand("DELETE FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    sqlDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    sqlDelete.ExecuteNonQuery();

                }




                FbCommand daValori = new FbCommand("SELECT * FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                daValori.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                faValues = new FbDataAdapter(daValori);

                new FbCommandBuilder(faValues);


                // creo il datagrid
                faValues.Fill(dsValues, "LIVING_SMARTLAN_MAPS");
                for (int i = 0; i < _ram.Map.Length; i++)
                {
                    DataRow myRow = dsValues.Tables["LIVING_SMARTLAN_MAPS"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["PROGRESSIVO"] = i;
                    if (_ram.Map[i].Presente)
                    {
                        myRow["PRESENTE"] = 1;
                    }
                    else
                    {
                        myRow["PRESENTE"] = 0;
                    }
                    myRow["IDMAP"] = _ram.Map[i].IDMap;
                    myRow["IMG"] = _ram.Map[i].Img;
                    myRow["FILE_I"] = _ram.Map[i].File;
                    myRow["FILENAME"] = _ram.Map[i].FileName;

                    dsValues.Tables["LIVING_SMARTLAN_MAPS"].Rows.Add(myRow);

                }


                // Update the database
                faValues.Update(dsValues, "LIVING_SMARTLAN_MAPS");

                myTrans.Commit();


            }
            catch (Exception ex)
            {
                // RollBack della Transazione e messagebox di errore stringa di connessione
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        public void LoadSmartLanMapObject(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            try
            {
                // istanzio l'adattatore per prendere dal database e classe che serve per l'inserimento
                faValues = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn);
                faValues.SelectCommand.Parameters.Add("@seriale", seriale);

                // Popolo la memoria dal database
                faValues.Fill(dsValues, "LIVING_SMARTLAN_MAPOBJECT");

                for (int i = 0; i < dsValues.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows.Count; i++)
                {
                    DataRow dtrTemp = dsValues.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows[i];

                    _ram.MapObject[i].Presente = myLib.general.ConvertiToInt32(dtrTemp["PRESENTE"]) == 1;
                    _ram.MapObject[i].IDMap = myLib.general.ConvertiToInt32(dtrTemp["IDMAP"]);
                    _ram.MapObject[i].Type = myLib.general.ConvertiToString(dtrTemp["TYPE_O"]);
                    _ram.MapObject[i].Img = myLib.general.ConvertiToString(dtrTemp["IMG"]);
                    _ram.MapObject[i].PosX = myLib.general.ConvertiToInt32(dtrTemp["POSX"]);
                    _ram.MapObject[i].PosY = myLib.general.ConvertiToInt32(dtrTemp["POSY"]);
                    _ram.MapObject[i].SizeH = myLib.general.ConvertiToInt32(dtrTemp["SIZEH"]);
                    _ram.MapObject[i].SizeW = myLib.general.ConvertiToInt32(dtrTemp["SIZEW"]);
                    _ram.MapObject[i].Link = myLib.general.ConvertiToInt32(dtrTemp["LINK_O"]);
                    _ram.MapObject[i].sLink = myLib.general.ConvertiToString(dtrTemp["SFIELD1"]);
                    _ram.MapObject[i].Panel = myLib.general.ConvertiToInt32(dtrTemp["PANEL"]);
                    _ram.MapObject[i].Agent = myLib.general.ConvertiToInt32(dtrTemp["AGENT"]);
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE"]))
                    {
                        _ram.MapObject[i].File = (byte[])dtrTemp["FILE"];
                    }
                    else
                    {
                        _ram.MapObject[i].File = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE2"]))
                    {
                        _ram.MapObject[i].File2 = (byte[])dtrTemp["FILE2"];
                    }
                    else
                    {
                        _ram.MapObject[i].File2 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE3"]))
                    {
                        _ram.MapObject[i].File3 = (byte[])dtrTemp["FILE3"];
                    }
                    else
                    {
                        _ram.MapObject[i].File3 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE4"]))
                    {
                        _ram.MapObject[i].File4 = (byte[])dtrTemp["FILE4"];
                    }
                    else
                    {
                        _ram.MapObject[i].File4 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE5"]))
                    {
                        _ram.MapObject[i].File5 = (byte[])dtrTemp["FILE5"];
                    }
                    else
                    {
                        _ram.MapObject[i].File5 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE6"]))
                    {
                        _ram.MapObject[i].File6 = (byte[])dtrTemp["FILE6"];
                    }
                    else
                    {
                        _ram.MapObject[i].File6 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE7"]))
                    {
                        _ram.MapObject[i].File7 = (byte[])dtrTemp["FILE7"];
                    }
                    else
                    {
                        _ram.MapObject[i].File7 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE8"]))
                    {
                        _ram.MapObject[i].File8 = (byte[])dtrTemp["FILE8"];
                    }
                    else
                    {
                        _ram.MapObject[i].File8 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE9"]))
                    {
                        _ram.MapObject[i].File9 = (byte[])dtrTemp["FILE9"];
                    }
                    else
                    {
                        _ram.MapObject[i].File9 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE10"]))
                    {
                        _ram.MapObject[i].File10 = (byte[])dtrTemp["FILE10"];
                    }
                    else
                    {
                        _ram.MapObject[i].File10 = null;
                    }
                    _ram.MapObject[i].FileName = myLib.general.ConvertiToString(dtrTemp["FILENAME"]);
                }

                // Dump del adattatore
                faValues.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Metodo che salva tutti i dati degli SmartLAN all'interno del database
        /// </summary>
        /// <param name="seriale1">Parametro numero seriale cercato all'interno della tabella di destinazione, se viene 
        /// inserito maggiore o uguale a zero cerca il record in base al banco altrimenti (-1)
        /// cerca i dati in base al numero di seriale secondo</param>
        /// <param name="seriale2">Parametro numero di seriale secondo, vengono inseriti o modificati
        /// i dati indicati in base al numero di seriale indicato</param>
        /// <param name="miaConn">Parametro mia connesione database Firebird</param>
        /// <param name="_ram">Parametro memoria ram globale per poter leggere i dati degli SmartLAN da inserire</param>
        public void SaveSmartLanMapObject(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();


                if (seriale1 != -1)
                {

                    // Delete precedente di tutti gli elementi dello smartlan in quanto sotto chiave principale del numero seriale
                    FbCommand sqlDelete = new FbCommand("DELETE FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    sqlDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    sqlDelete.ExecuteNonQuery();

                }




                FbCommand daValori = new FbCommand("SELECT * FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                daValori.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                faValues = new FbDataAdapter(daValori);

                new FbCommandBuilder(faValues);


                // creo il datagrid
                faValues.Fill(dsValues, "LIVING_SMARTLAN_MAPOBJECT");
                for (int i = 0; i < _ram.MapObject.Length; i++)
                {
                    DataRow myRow = dsValues.Tables["LIVING_SMARTLAN_MAPOBJECT"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["PROGRESSIVO"] = i;
                    if (_ram.MapObject[i].Presente)
                    {
                        myRow["PRESENTE"] = 1;
                    }
                    else
                    {
                        myRow["PRESENTE"] = 0;
                    }
                    myRow["IDMAP"] = _ram.MapObject[i].IDMap;
                    myRow["TYPE_O"] = _ram.MapObject[i].Type;
                    myRow["IMG"] = _ram.MapObject[i].Img;
                    myRow["POSX"] = _ram.MapObject[i].PosX;
                    myRow["POSY"] = _ram.MapObject[i].PosY;
                    myRow["SIZEH"] = _ram.MapObject[i].SizeH;
                    myRow["SIZEW"] = _ram.MapObject[i].SizeW;
                    myRow["LINK_O"] = _ram.MapObject[i].Link;
                    myRow["SFIELD1"] = _ram.MapObject[i].sLink;
                    myRow["PANEL"] = _ram.MapObject[i].Panel;
                    myRow["AGENT"] = _ram.MapObject[i].Agent;
                    myRow["FILE"] = _ram.MapObject[i].File;
                    myRow["FILE2"] = _ram.MapObject[i].File2;
                    myRow["FILE3"] = _ram.MapObject[i].File3;
                    myRow["FILE4"] = _ram.MapObject[i].File4;
                    myRow["FILE5"] = _ram.MapObject[i].File5;
                    myRow["FILE6"] = _ram.MapObject[i].File6;
                    myRow["FILE7"] = _ram.MapObject[i].File7;
                    myRow["FILE8"] = _ram.MapObject[i].File8;
                    myRow["FILE9"] = _ram.MapObject[i].File9;
                    myRow["FILE10"] = _ram.MapObject[i].File10;
                    myRow["FILENAME"] = _ram.MapObject[i].FileName;

                    dsValues.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows.Add(myRow);

                    // Update the database
                    faValues.Update(dsValues, "LIVING_SMARTLAN_MAPOBJECT");

                }


                // Update the database
                faValues.Update(dsValues, "LIVING_SMARTLAN_MAPOBJECT");

                myTrans.Commit();


            }
            catch (Exception ex)
            {
                // RollBack della Transazione e messagebox di errore stringa di connessione
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        public void LoadSmartLanAddressBook(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            try
            {
                // istanzio l'adattatore per prendere dal database e classe che serve per l'inserimento
                faValues = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn);
                faValues.SelectCommand.Parameters.Add("@seriale", seriale);

                // Popolo la memoria dal database
                faValues.Fill(dsValues, "LIVING_SMARTLAN_AB");

                for (int i = 0; i < dsValues.Tables["LIVING_SMARTLAN_AB"].Rows.Count; i++)
                {
                    DataRow dtrTemp = dsValues.Tables["LIVING_SMARTLAN_AB"].Rows[i];
                    Int32 progressivo = myLib.general.ConvertiToInt32(dtrTemp["NUMERODEV"]);
                    _ram.SmartLan.AddressBook[progressivo].EMail = myLib.general.ConvertiToString(dtrTemp["EMAIL"]);
                    _ram.SmartLan.AddressBook[progressivo].ID = myLib.general.ConvertiToInt32(dtrTemp["ID"]);
                    _ram.SmartLan.AddressBook[progressivo].Nome = myLib.general.ConvertiToString(dtrTemp["NOME"]);
                }

                // Dump del adattatore
                faValues.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Metodo che salva tutti i dati degli SmartLAN all'interno del database
        /// </summary>
        /// <param name="seriale1">Parametro numero seriale cercato all'interno della tabella di destinazione, se viene 
        /// inserito maggiore o uguale a zero cerca il record in base al banco altrimenti (-1)
        /// cerca i dati in base al numero di seriale secondo</param>
        /// <param name="seriale2">Parametro numero di seriale secondo, vengono inseriti o modificati
        /// i dati indicati in base al numero di seriale indicato</param>
        /// <param name="miaConn">Parametro mia connesione database Firebird</param>
        /// <param name="_ram">Parametro memoria ram globale per poter leggere i dati degli SmartLAN da inserire</param>
        public void SaveSmartLanAddressBook(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();


                if (seriale1 != -1)
                {

                    // Delete precedente di tutti gli elementi dello smartlan in quanto sotto chiave principale del numero seriale
                    FbCommand sqlDelete = new FbCommand("DELETE FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    sqlDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    sqlDelete.ExecuteNonQuery();

                }




                FbCommand daValori = new FbCommand("SELECT * FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                daValori.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                faValues = new FbDataAdapter(daValori);

                new FbCommandBuilder(faValues);


                // creo il datagrid
                faValues.Fill(dsValues, "LIVING_SMARTLAN_AB");
                for (int i = 0; i < 20; i++)
                {
                    DataRow myRow = dsValues.Tables["LIVING_SMARTLAN_AB"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["NUMERODEV"] = i;
                    myRow["PROGRESSIVO"] = i;
                    myRow["ID"] = _ram.SmartLan.AddressBook[i].ID;
                    myRow["EMAIL"] = _ram.SmartLan.AddressBook[i].EMail;
                    myRow["NOME"] = _ram.SmartLan.AddressBook[i].Nome;

                    dsValues.Tables["LIVING_SMARTLAN_AB"].Rows.Add(myRow);

                }


                // Update the database
                faValues.Update(dsValues, "LIVING_SMARTLAN_AB");

                myTrans.Commit();


            }
            catch (Exception ex)
            {
                // RollBack della Transazione e messagebox di errore stringa di connessione
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Replaces the stored arming modes: rows for seriale1 are deleted and MAX_NUM_MODI_INS
        /// rows are written under seriale2, all in one transaction. A seriale1 of -1 skips the
        /// delete, so existing rows for seriale2 stay and the new rows are added beside them.
        /// </summary>
        public void SaveModiInserimento(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            FbTransaction tn = null;

            try
            {
                // The delete, the fill and the adapter update all run on this transaction, so a
                // failure at any step rolls back the delete as well and the old rows survive.
                tn = miaConn.BeginTransaction();

                //________________________________________________________________
                // remove the previous data
                if (seriale1 != -1)
                {
                    // query string
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn, tn);
                    // The parameter is typed as a 32-bit Integer while the serial is Int64, so the
                    // serial has to fit in 32 bits for the delete to match.
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                //________________________________________________________________
                // upload new records

                FbCommand cmdSelect = new FbCommand("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn, tn);
                // This select only gives the adapter the table schema and a base for the command
                // builder; the rows it reads are not used, and every row added below is a new
                // insert.
                cmdSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                da = new FbDataAdapter(cmdSelect);

                //create parameters
                FbCommandBuilder cb = new FbCommandBuilder(da);
                // Fill must run after the command builder is attached, since the builder produces
                // the insert command from this select when Update is called.
                da.Fill(ds, "LIVING_MODI_INSERIMENTO");

                // Rows are always written for every slot up to MAX_NUM_MODI_INS, including unused
                // ones, so the loaders can index the arrays by the stored number.
                for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    DataRow dr;

                    dr = ds.Tables["LIVING_MODI_INSERIMENTO"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROMODO"] = i;
                    dr["PROGRESSIVO"] = i;

                    dr["ICONA"] = _ram.ModoIns[i].icona;
                    // Only a modo array of 6, 11 or 16 entries is copied; for any other length all
                    // MODO columns keep their defaults and only ICONA and USCITA are stored.
                    if (_ram.ModoIns[i].modo.Length == 6)
                    {
                        dr["MODO0"] = _ram.ModoIns[i].modo[0];
                        dr["MODO1"] = _ram.ModoIns[i].modo[1];
                        dr["MODO2"] = _ram.ModoIns[i].modo[2];
                        dr["MODO3"] = _ram.ModoIns[i].modo[3];
                        dr["MODO4"] = _ram.ModoIns[i].modo[4];
                        dr["MODO5"] = _ram.ModoIns[i].modo[5];
                    }
                    // The three length checks are exclusive, so at most one block runs; with 11
                    // entries MODO11 to MODO15 are left at their defaults.
                    if (_ram.ModoIns[i].modo.Length == 11)
                    {
                        dr["MODO0"] = _ram.ModoIns[i].modo[0];
                        dr["MODO1"] = _ram.ModoIns[i].modo[1];
                        dr["MODO2"] = _ram.ModoIns[i].modo[2];
                        dr["MODO3"] = _ram.ModoIns[i].modo[3];
                        dr["MODO4"] = _ram.ModoIns[i].modo[4];
                        dr["MODO5"] = _ram.ModoIns[i].modo[5];

                        dr["MODO6"] = _ram.ModoIns[i].modo[6];
                        dr["MODO7"] = _ram.ModoIns[i].modo[7];
                        dr["MODO8"] = _ram.ModoIns[i].modo[8];
                        dr["MODO9"] = _ram.ModoIns[i].modo[9];
                        dr["MODO10"] = _ram.ModoIns[i].modo[10];
                    }
                    if (_ram.ModoIns[i].modo.Length == 16)
                    {
                        dr["MODO0"] = _ram.ModoIns[i].modo[0];
                        dr["MODO1"] = _ram.ModoIns[i].modo[1];
                        dr["MODO2"] = _ram.ModoIns[i].modo[2];
                        dr["MODO3"] = _ram.ModoIns[i].modo[3];
                        dr["MODO4"] = _ram.ModoIns[i].modo[4];
                        dr["MODO5"] = _ram.ModoIns[i].modo[5];

                        dr["MODO6"] = _ram.ModoIns[i].modo[6];
                        dr["MODO7"] = _ram.ModoIns[i].modo[7];
                        dr["MODO8"] = _ram.ModoIns[i].modo[8];
                        dr["MODO9"] = _ram.ModoIns[i].modo[9];
                        dr["MODO10"] = _ram.ModoIns[i].modo[10];

                        dr["MODO11"] = _ram.ModoIns[i].modo[11];
                        dr["MODO12"] = _ram.ModoIns[i].modo[12];
                        dr["MODO13"] = _ram.ModoIns[i].modo[13];
                        dr["MODO14"] = _ram.ModoIns[i].modo[14];
                        dr["MODO15"] = _ram.ModoIns[i].modo[15];
                    }
                    dr["USCITA"] = _ram.ModoIns[i].uscita;
                    ds.Tables["LIVING_MODI_INSERIMENTO"].Rows.Add(dr);
                }
                // Update sends the pending inserts inside the transaction; Commit follows only if
                // every insert succeeded.
                da.Update(ds, "LIVING_MODI_INSERIMENTO");
                tn.Commit();
            }
            catch (Exception ex)
            {
                // tn is null when BeginTransaction itself threw, for example on a closed
                // connection, so there is nothing to roll back.
                if (tn != null)
                {
                    tn.Rollback();
                }
                // Errors are not rethrown; the caller cannot tell a failed save from a successful
                // one, and the user only sees the message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills _ram.Macro from stored rows; slots with no row keep their current values.
        /// NUMEROMACRO is used directly as the array index, so a stored number outside the Macro
        /// array throws and the rows after it are not applied.
        /// </summary>
        public void LoadMacro(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_MACRO");
                for (int i = 0; i < ds.Tables["LIVING_MACRO"].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables["LIVING_MACRO"].Rows[i];
                    int index = myLib.general.ConvertiToInt32(dr["NUMEROMACRO"]);
                    _ram.Macro[index].icona = myLib.general.ConvertiToByte(dr["ICONA"]);
                }
                // Dispose is reached only on success; when an exception is raised the adapter is
                // left to the garbage collector.
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same delete-then-insert scheme as the arming modes, writing MAX_NUM_MACRO rows with only
        /// the icon for each macro.
        /// </summary>
        public void SaveMacro(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            FbTransaction tn = null;

            try
            {
                tn = miaConn.BeginTransaction();

                //________________________________________________________________
                // remove the previous data
                if (seriale1 != -1)
                {
                    // query string
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn, tn);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                //________________________________________________________________
                // upload new records

                FbCommand cmdSelect = new FbCommand("SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn, tn);
                cmdSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                da = new FbDataAdapter(cmdSelect);

                //create parameters
                FbCommandBuilder cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_MACRO");

                // Rows are written for all MAX_NUM_MACRO slots, so the Macro array has to hold at
                // least that many entries.
                for (int i = 0; i < general.MAX_NUM_MACRO; i++)
                {
                    DataRow dr;

                    dr = ds.Tables["LIVING_MACRO"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROMACRO"] = i;
                    dr["PROGRESSIVO"] = i;

                    dr["ICONA"] = _ram.Macro[i].icona;
                    ds.Tables["LIVING_MACRO"].Rows.Add(dr);
                }
                da.Update(ds, "LIVING_MACRO");
                tn.Commit();
            }
            catch (Exception ex)
            {
                if (tn != null)
                {
                    tn.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills _ram.Chiavi by NUMEROCHIAVE. Each row sets the main macro type from the MACRO
        /// column and the extra macro types from TIPO1 to TIPO7, matching how SaveChiavi_40 writes
        /// them.
        /// </summary>
        public void LoadChiavi_40(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            int i = 0;

            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_CHIAVI");
                for (i = 0; i < ds.Tables["LIVING_CHIAVI"].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables["LIVING_CHIAVI"].Rows[i];
                    int index = myLib.general.ConvertiToInt32(dr["NUMEROCHIAVE"]);
                    // The fields are set one by one on the indexed element, so _ram.Chiavi has to
                    // be an array for these writes to persist.
                    _ram.Chiavi[index].aree = myLib.general.ConvertiToUInt32(dr["AREE"]);
                    _ram.Chiavi[index].abilitato = myLib.general.ConvertiToBoolean(dr["ABILITATO"]);
                    _ram.Chiavi[index].macro_chiave.tipo = myLib.general.ConvertiToByte(dr["MACRO"]);
                    _ram.Chiavi[index].opzioni.byte_opzioni = myLib.general.ConvertiToByte(dr["OPZIONI"]);
                    _ram.Chiavi[index].timer = myLib.general.ConvertiToByte(dr["TIMER"]);
                  
                    // The second argument to ConvertiToUInt16 is passed the same way on every
                    // UInt16 read in this file.
                    _ram.Chiavi[index].macro_chiave.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO"], 0);
                    _ram.Chiavi[index].macro_chiave1.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO1"], 0);
                    _ram.Chiavi[index].macro_chiave2.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO2"], 0);
                    _ram.Chiavi[index].macro_chiave3.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO3"], 0);
                    _ram.Chiavi[index].macro_chiave4.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO4"], 0);
                    _ram.Chiavi[index].macro_chiave5.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO5"], 0);
                    _ram.Chiavi[index].macro_chiave6.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO6"], 0);
                    _ram.Chiavi[index].macro_chiave7.parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO7"], 0);
                    _ram.Chiavi[index].macro_chiave1.tipo = myLib.general.ConvertiToByte(dr["TIPO1"]);
                    _ram.Chiavi[index].macro_chiave2.tipo = myLib.general.ConvertiToByte(dr["TIPO2"]);
                    _ram.Chiavi[index].macro_chiave3.tipo = myLib.general.ConvertiToByte(dr["TIPO3"]);
                    _ram.Chiavi[index].macro_chiave4.tipo = myLib.general.ConvertiToByte(dr["TIPO4"]);
                    _ram.Chiavi[index].macro_chiave5.tipo = myLib.general.ConvertiToByte(dr["TIPO5"]);
                    _ram.Chiavi[index].macro_chiave6.tipo = myLib.general.ConvertiToByte(dr["TIPO6"]);
                    _ram.Chiavi[index].macro_chiave7.tipo = myLib.general.ConvertiToByte(dr["TIPO7"]);
                }
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Picks the key loader from the first three characters of the firmware string; both
        /// branches now call the same loader. Firmware shorter than three characters makes
        /// Substring throw, and that call is outside any try.
        /// </summary>
        public void LoadChiavi(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
        {
            string ver = cli.Firmware.Substring(0, 3);
            if ((ver == "4.0") || (ver == "5.0"))
            {
                LoadChiavi_40(seriale, miaConn, ref _ram, cli);
                return;
            }

            LoadChiavi_40(seriale, miaConn, ref _ram, cli);
        }

        /// <summary>
        /// Writes MAX_NUM_CHIAVI key rows under seriale2 after deleting seriale1, inside one
        /// transaction.
        /// </summary>
        public void SaveChiavi_40(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            FbTransaction tn = null;
            int i = 0;

            try
            {
                tn = miaConn.BeginTransaction();

                //________________________________________________________________
                // remove the previous data

                if (seriale1 != -1)
                {
                    // query string
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn, tn);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                //________________________________________________________________
                // upload new records

                FbCommand cmdSelect = new FbCommand("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn, tn);
                cmdSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                da = new FbDataAdapter(cmdSelect);

                //create parameters
                FbCommandBuilder cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_CHIAVI");
                for (i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    DataRow dr;

                    dr = ds.Tables["LIVING_CHIAVI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROCHIAVE"] = i;
                    dr["PROGRESSIVO"] = i;

                    // AREE goes through ConvertiToUInt32 here, so the stored value is the same
                    // type the loader reads back.
                    dr["AREE"] = myLib.general.ConvertiToUInt32(_ram.Chiavi[i].aree);
                    dr["ABILITATO"] = _ram.Chiavi[i].abilitato;
                    // The main macro type is stored in MACRO rather than in a TIPO column; the
                    // loader reads it back from the same column.
                    dr["MACRO"] = _ram.Chiavi[i].macro_chiave.tipo;
                    dr["OPZIONI"] = _ram.Chiavi[i].opzioni.byte_opzioni;
                    dr["TIMER"] = _ram.Chiavi[i].timer;
                    
                    dr["PARAMETRO"] = _ram.Chiavi[i].macro_chiave.parametro;
                    dr["PARAMETRO1"] = _ram.Chiavi[i].macro_chiave1.parametro;
                    dr["PARAMETRO2"] = _ram.Chiavi[i].macro_chiave2.parametro;
                    dr["PARAMETRO3"] = _ram.Chiavi[i].macro_chiave3.parametro;
                    dr["PARAMETRO4"] = _ram.Chiavi[i].macro_chiave4.parametro;
                    dr["PARAMETRO5"] = _ram.Chiavi[i].macro_chiave5.parametro;
                    dr["PARAMETRO6"] = _ram.Chiavi[i].macro_chiave6.parametro;
                    dr["PARAMETRO7"] = _ram.Chiavi[i].macro_chiave7.parametro;
                    dr["TIPO1"] = _ram.Chiavi[i].macro_chiave1.tipo;
                    dr["TIPO2"] = _ram.Chiavi[i].macro_chiave2.tipo;
                    dr["TIPO3"] = _ram.Chiavi[i].macro_chiave3.tipo;
                    dr["TIPO4"] = _ram.Chiavi[i].macro_chiave4.tipo;
                    dr["TIPO5"] = _ram.Chiavi[i].macro_chiave5.tipo;
                    dr["TIPO6"] = _ram.Chiavi[i].macro_chiave6.tipo;
                    dr["TIPO7"] = _ram.Chiavi[i].macro_chiave7.tipo;

                    ds.Tables["LIVING_CHIAVI"].Rows.Add(dr);
                }

                da.Update(ds, "LIVING_CHIAVI");
                tn.Commit();
            }
            catch (Exception ex)
            {
                if (tn != null)
                {
                    tn.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same firmware-prefix dispatch as LoadChiavi, with the same Substring precondition on
        /// cli.Firmware.
        /// </summary>
        public void SaveChiavi(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
        {
            string ver = cli.Firmware.Substring(0, 3);
            if ((ver == "4.0") || (ver == "5.0"))
            {
                SaveChiavi_40(seriale1, seriale2, miaConn, _ram, cli);
                return;
            }

            SaveChiavi_40(seriale1, seriale2, miaConn, _ram, cli);
        }

        /// <summary>
        /// Fills _ram.Codici by NUMEROCODICE. The OUT_ENABLE column names are built from the array
        /// length, so the table needs OUT_ENABLE1 to OUT_ENABLEn for n equal to out_enable.Length.
        /// </summary>
        public void LoadCodici(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                da.Fill(ds, "LIVING_CODICI");
                for (int i = 0; i < ds.Tables["LIVING_CODICI"].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables["LIVING_CODICI"].Rows[i];
                    int index = myLib.general.ConvertiToInt32(dr["NUMEROCODICE"]);
                    _ram.Codici[index].aree = myLib.general.ConvertiToUInt32(dr["AREE"]);
                    _ram.Codici[index].menu_abilitati = myLib.general.ConvertiToUInt16(dr["MENU_ABILITATI"], 0);
                    _ram.Codici[index].opzioni.byte_opzioni = myLib.general.ConvertiToByte(dr["OPZIONI"]);
                    _ram.Codici[index].timer = myLib.general.ConvertiToByte(dr["TIMER"]);
                    _ram.Codici[index].tipo_cod_utente = myLib.general.ConvertiToByte(dr["TIPO_COD_UTENTE"]);
                    for (int j = 0; j < _ram.Codici[index].out_enable.Length; j++)
                    {
                        // The column numbers start at 1 while the array starts at 0: out_enable[0]
                        // is read from OUT_ENABLE1, and with 4 entries the last is OUT_ENABLE4.
                        _ram.Codici[index].out_enable[j] = myLib.general.ConvertiToByte((dr["OUT_ENABLE" + (j + 1).ToString()]));
                    }
                }
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes MAX_NUM_CODICI user-code rows under seriale2 after deleting seriale1, inside one
        /// transaction.
        /// </summary>
        public void SaveCodici(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            FbTransaction tn = null;

            try
            {
                tn = miaConn.BeginTransaction();

                //________________________________________________________________
                // remove the previous data
                if (seriale1 != -1)
                {
                    // query string
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, tn);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                //________________________________________________________________
                // upload new records

                FbCommand cmdSelect = new FbCommand("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, tn);
                cmdSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                da = new FbDataAdapter(cmdSelect);

                //create parameters
                FbCommandBuilder cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_CODICI");
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    DataRow dr;

                    dr = ds.Tables["LIVING_CODICI"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROCODICE"] = i;
                    dr["PROGRESSIVO"] = i;

                    dr["AREE"] = _ram.Codici[i].aree;
                    dr["MENU_ABILITATI"] = _ram.Codici[i].menu_abilitati;
                    dr["OPZIONI"] = _ram.Codici[i].opzioni.byte_opzioni;
                    dr["TIMER"] = _ram.Codici[i].timer;
                    dr["TIPO_COD_UTENTE"] = _ram.Codici[i].tipo_cod_utente;
                    // The loop variable is a byte, so this only works while out_enable has fewer
                    // than 256 entries; j + 1 is promoted to int, so the column name has no byte
                    // wraparound.
                    for (byte j = 0; j < _ram.Codici[i].out_enable.Length; j++)
                    {
                        dr["OUT_ENABLE" + (j + 1).ToString()] = _ram.Codici[i].out_enable[j];
                    }
                    ds.Tables["LIVING_CODICI"].Rows.Add(dr);
                }
                da.Update(ds, "LIVING_CODICI");
                tn.Commit();
            }
            catch (Exception ex)
            {
                if (tn != null)
                {
                    tn.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills each code's function and generic keys. FUNZIONE_GENERICO 0 selects tasti_funzione,
        /// and any other value selects tasti_generici; NUMEROTASTO is the index within that array.
        /// </summary>
        public void LoadCodiciTasti(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                da.Fill(ds, "LIVING_TASTI_FG");
                for (int i = 0; i < ds.Tables["LIVING_TASTI_FG"].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables["LIVING_TASTI_FG"].Rows[i];
                    // CODICE and NUMEROTASTO are both used as array indexes without a bounds
                    // check; a value out of range throws, and the remaining rows are not applied.
                    int numcod = myLib.general.ConvertiToInt32(dr["CODICE"]);
                    int _index = myLib.general.ConvertiToInt32(dr["NUMEROTASTO"]);
                    if (myLib.general.ConvertiToByte(dr["FUNZIONE_GENERICO"]) == 0)
                    {
                        _ram.Codici[numcod].tasti_funzione[_index].tipo = myLib.general.ConvertiToUInt16(dr["TIPO"], 0);
                        _ram.Codici[numcod].tasti_funzione[_index].parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO"], 0);
                    }
                    else
                    {
                        _ram.Codici[numcod].tasti_generici[_index].tipo = myLib.general.ConvertiToUInt16(dr["TIPO"], 0);
                        _ram.Codici[numcod].tasti_generici[_index].parametro = myLib.general.ConvertiToUInt16(dr["PARAMETRO"], 0);
                    }
                }
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes, for each of MAX_NUM_CODICI codes, MAX_TASTI_FUNZIONE function-key rows and then
        /// MAX_TASTI_GENERICI generic-key rows, all in one transaction.
        /// </summary>
        public void SaveCodiciTasti(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            FbTransaction tn = null;

            try
            {
                tn = miaConn.BeginTransaction();

                //________________________________________________________________
                // remove the previous data

                if (seriale1 != -1)
                {
                    // query string
                    FbCommand cmdDelete = new FbCommand("DELETE FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn, tn);
                    cmdDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmdDelete.ExecuteNonQuery();
                }

                //________________________________________________________________
                // upload new records

                FbCommand cmdSelect = new FbCommand("SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn, tn);
                cmdSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                da = new FbDataAdapter(cmdSelect);

                //create parameters
                FbCommandBuilder cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_TASTI_FG");
                DataRow dr;
                int progressivo = 0;

                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    // PROGRESSIVO restarts for each code and runs across both key kinds: with 4
                    // function and 6 generic keys, the function keys take 0 to 3 and the generic
                    // keys 4 to 9, while NUMEROTASTO restarts at 0 for the generic keys.
                    progressivo = 0;
                    for (int j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                    {
                        dr = ds.Tables["LIVING_TASTI_FG"].NewRow();
                        dr["NUMEROSERIE"] = seriale2;
                        dr["NUMEROTASTO"] = j;
                        dr["PROGRESSIVO"] = progressivo;
                        dr["CODICE"] = i;
                        dr["TIPO"] = _ram.Codici[i].tasti_funzione[j].tipo;
                        dr["PARAMETRO"] = _ram.Codici[i].tasti_funzione[j].parametro;
                        dr["FUNZIONE_GENERICO"] = 0;

                        ds.Tables["LIVING_TASTI_FG"].Rows.Add(dr);
                        progressivo++;

                        // Update here runs once per function-key row and sends every pending
                        // insert so far, including the generic rows of earlier codes. The final
                        // Update below sends whatever is still pending, so each row is inserted
                        // once. Everything stays inside the transaction.
                        da.Update(ds, "LIVING_TASTI_FG");
                    }

                    for (int j = 0; j < general.MAX_TASTI_GENERICI; j++)
                    {
                        dr = ds.Tables["LIVING_TASTI_FG"].NewRow();
                        dr["NUMEROSERIE"] = seriale2;
                        dr["NUMEROTASTO"] = j;
                        dr["PROGRESSIVO"] = progressivo;
                        dr["CODICE"] = i;
                        dr["TIPO"] = _ram.Codici[i].tasti_generici[j].tipo;
                        dr["PARAMETRO"] = _ram.Codici[i].tasti_generici[j].parametro;
                        // FUNZIONE_GENERICO is 1 only for generic keys; the loader treats every
                        // non-zero value as generic.
                        dr["FUNZIONE_GENERICO"] = 1;

                        ds.Tables["LIVING_TASTI_FG"].Rows.Add(dr);
                        progressivo++;
                    }
                }

                // Sends the rows still pending, the generic keys of the last code, before Commit.
                da.Update(ds, "LIVING_TASTI_FG");
                tn.Commit();
            }
            catch (Exception ex)
            {
                if (tn != null)
                {
                    tn.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }
		public void LoadEvento_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet MyTabelle = new DataSet();
			DataRow dr;
			int num_evento = 0;

			FbDataAdapter miadb = null;
			try
			{
				//// LEGGO TUTTI I DATI DEL DATABASE
				miadb = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);
				miadb.SelectCommand.Parameters.Add("@seriale", seriale);
				miadb.Fill(MyTabelle, "LIVING_EVENTO");
				num_evento = 0;


				for (num_evento = 0; num_evento < MyTabelle.Tables["LIVING_EVENTO"].Rows.Count; num_evento++)
				{
					dr = MyTabelle.Tables["LIVING_EVENTO"].Rows[num_evento];
					// NUMEROEVENTO is used directly as the array index, so a stored value outside
					// the evento4 bounds throws and ends the load at that row; rows before it stay
					// loaded, and slots with no row keep whatever they held.
					int  num_pvo			= myLib.general.ConvertiToInt32(dr["NUMEROEVENTO"]);
													 
					_ram.evento4[num_pvo].numtel_on.num		= myLib.general.ConvertiToUInt16	(dr["NUMTELON"], (UInt16)0);
					_ram.evento4[num_pvo].numtel_off.num	= myLib.general.ConvertiToUInt16	(dr["NUMTELOFF"], (UInt16)0);
					_ram.evento4[num_pvo].ev_opt.opzioni	= myLib.general.ConvertiToUInt16(dr["EV_OPT"], (UInt16)0);
					_ram.evento4[num_pvo].ev_data.data		= myLib.general.ConvertiToByte(dr["EV_DATA"]);
					_ram.evento4[num_pvo].mess_tipo			= myLib.general.ConvertiToByte	(dr["MESS_TIPO"]);
					_ram.evento4[num_pvo].mess_a			= myLib.general.ConvertiToByte	(dr["MESS_A"]);
					_ram.evento4[num_pvo].mess_b			= myLib.general.ConvertiToByte	(dr["MESS_B"]);
					_ram.evento4[num_pvo].uscita_on			= myLib.general.ConvertiToUInt16	(dr["USCITA_ON"]	,(UInt16)0);
					_ram.evento4[num_pvo].uscita_off		= myLib.general.ConvertiToUInt16	(dr["USCITA_OFF"]	,(UInt16)0);
					_ram.evento4[num_pvo].event_code_att	= myLib.general.ConvertiToByte	(dr["EVENT_CODE_ATT"]);
					_ram.evento4[num_pvo].event_code_rip	= myLib.general.ConvertiToByte	(dr["EVENT_CODE_RIP"]);
					_ram.evento4[num_pvo].output_added_on	= myLib.general.ConvertiToUInt16	(dr["OUTPUT_ADDED_ON"], (UInt16)0);
					_ram.evento4[num_pvo].output_added_off	= myLib.general.ConvertiToByte	(dr["OUTPUT_ADDED_OFF"]);
					_ram.evento4[num_pvo].scelta_sia		= myLib.general.ConvertiToByte( dr["SCELTA_SIA"]);
					_ram.evento4[num_pvo].ev_sms.index		= myLib.general.ConvertiToByte( dr["EV_SMS"]);
					_ram.evento4[num_pvo].uscita_on_dimmer	= myLib.general.ConvertiToByte( dr["USCITA_ON_DIMMER"]);
					_ram.evento4[num_pvo].uscita_off_dimmer	= myLib.general.ConvertiToByte( dr["USCITA_OFF_DIMMER"]);
					_ram.evento4[num_pvo].macro_type			= myLib.general.ConvertiToByte( dr["MACRO_TYPE"]);
					_ram.evento4[num_pvo].macro_param		= myLib.general.ConvertiToUInt16( dr["MACRO_PARAM"], (UInt16)0);
					// NEW_FIELD1 is the column that holds tapp_su_evento; SaveEvento_40 writes the
					// same field back to it.
					_ram.evento4[num_pvo].tapp_su_evento		= myLib.general.ConvertiToByte( dr["NEW_FIELD1"]);
				}
				miadb.Dispose();
			}
			catch (Exception ex)
			{
				// Any failure is only shown to the user; rows read before the error stay loaded
				// into _ram.
				MessageBox.Show(ex.Message);
			}
		}
		public void LoadEvento(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Only the first three characters of the firmware string pick the layout, so "4.0x"
			// and "4.05" both count as "4.0"; a string shorter than three characters throws here,
			// outside any try block.
			string mia_fw = _cli.Firmware.Substring(0, 3);
			// Every branch currently calls the 4.0 loader; the switch only marks where a loader
			// for another firmware layout would go.
			switch (mia_fw)
			{
				case "4.0":
				case "5.0":
					LoadEvento_40(seriale, miaConn, ref _ram);
					break;
				default:
					LoadEvento_40(seriale, miaConn, ref _ram);
					break;
			}
		}
		public void SaveEvento_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			DataSet MyTabelle = new DataSet();
			int contatore;

			FbDataAdapter miadb = null;
			FbTransaction mia_transaction = null;
			try
			{
				// The delete and the reinsert run in one transaction, so a failure anywhere before
				// Commit rolls back the delete too and leaves the old event rows in place.
				mia_transaction = miaConn.BeginTransaction();

				////***************CANCELLO GLI EVENTI DEL CLIENTE DALL'ARCHIVIO
				if (seriale1 != -1)
				{
					string miocmd5 = "DELETE FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale";
					var cmd = new FbCommand(miocmd5, miaConn, mia_transaction);
					cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					cmd.ExecuteNonQuery();
				}

				////***************LEGGO I DATI CORRETTI DEL CLIENTE
				string miocmd = "SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale";
				var cmd1 = new FbCommand(miocmd, miaConn, mia_transaction);
				cmd1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
				miadb = new FbDataAdapter(cmd1);
				var cb2 = new FbCommandBuilder(miadb);
				miadb.Fill(MyTabelle, "LIVING_EVENTO");

				////***************RISCRIVO I DATI DEL CLIENTE DOPO AVERLO CANCELLATO
				for (contatore = 0; contatore < general.MAX_NUM_EVENTI; contatore++)
				{
					DataRow dr = MyTabelle.Tables["LIVING_EVENTO"].NewRow();

					dr["NUMEROSERIE"]				= seriale2;
					dr["NUMEROEVENTO"]				= contatore;
					dr["PROGRESSIVO"]				= contatore;
					dr["NUMTELON"]					= _ram.evento4[contatore].numtel_on.num;
					dr["NUMTELOFF"]					= _ram.evento4[contatore].numtel_off.num;
					dr["EV_OPT"]					= _ram.evento4[contatore].ev_opt.opzioni;
					dr["EV_DATA"]					= _ram.evento4[contatore].ev_data.data;
					dr["MESS_TIPO"]					= _ram.evento4[contatore].mess_tipo;
					dr["MESS_A"]					= _ram.evento4[contatore].mess_a;
					dr["MESS_B"]					= _ram.evento4[contatore].mess_b;
					// 0xFFFF in an output slot is stored as 0 rather than written to the table,
					// and the reset is made on the struct passed in by value, so the caller's copy
					// keeps its 0xFFFF.
					if (_ram.evento4[contatore].uscita_on == 0xFFFF)
					{
						_ram.evento4[contatore].uscita_on = 0;
					}
					if (_ram.evento4[contatore].uscita_off == 0xFFFF)
					{
						_ram.evento4[contatore].uscita_off = 0;
					}
					dr["USCITA_ON"]					= _ram.evento4[contatore].uscita_on;
					dr["USCITA_OFF"]				= _ram.evento4[contatore].uscita_off;
					dr["EVENT_CODE_ATT"]			= _ram.evento4[contatore].event_code_att;
					dr["EVENT_CODE_RIP"]			= _ram.evento4[contatore].event_code_rip;
					dr["OUTPUT_ADDED_ON"]			= _ram.evento4[contatore].output_added_on;
					dr["OUTPUT_ADDED_OFF"]			= _ram.evento4[contatore].output_added_off;
					dr["SCELTA_SIA"]				= _ram.evento4[contatore].scelta_sia;
					dr["EV_SMS"]					= _ram.evento4[contatore].ev_sms.index;
					dr["USCITA_ON_DIMMER"]			= _ram.evento4[contatore].uscita_on_dimmer;
					dr["USCITA_OFF_DIMMER"]			= _ram.evento4[contatore].uscita_off_dimmer;
					dr["MACRO_TYPE"]				= _ram.evento4[contatore].macro_type;
					dr["MACRO_PARAM"]				= _ram.evento4[contatore].macro_param;
					dr["NEW_FIELD1"]				= _ram.evento4[contatore].tapp_su_evento;
					MyTabelle.Tables["LIVING_EVENTO"].Rows.Add(dr);
				}
				// All the new rows are sent in this single Update; a duplicate key or a failed
				// insert throws, and the catch block rolls back the whole save.
				miadb.Update(MyTabelle, ("LIVING_EVENTO"));
				mia_transaction.Commit();
			}
			catch (Exception ex)
			{
				if (mia_transaction != null)
					mia_transaction.Rollback();
				MessageBox.Show(ex.Message);
			}
		}
		public void SaveEvento(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			string mia_fw = _cli.Firmware.Substring(0, 3);
			// As with loading, every firmware prefix goes to the 4.0 writer.
			switch (mia_fw)
			{
				case "4.0":
				case "5.0":
					SaveEvento_40(seriale1, seriale2, miaConn, _ram);
					break;
				default:
					SaveEvento_40(seriale1, seriale2, miaConn, _ram);
					break;
			}
		}

		public void LoadTastiere(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet MyTabelle = new DataSet();
			DataRow dr;
			int num_tast = 0;

			FbDataAdapter miadb = null;
			try
			{
				//// LEGGO TUTTI I DATI DEL DATABASE
				miadb = new FbDataAdapter("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn);
				miadb.SelectCommand.Parameters.Add("@seriale", seriale);
				miadb.Fill(MyTabelle, "LIVING_TASTIERE");

				for (num_tast = 0; num_tast < MyTabelle.Tables["LIVING_TASTIERE"].Rows.Count; num_tast++)
				{
					dr = MyTabelle.Tables["LIVING_TASTIERE"].Rows[num_tast];
					// NUMEROTASTIERA indexes tastiere, VettoreIsteresi, TastiereViaRadio,
					// out_termostato, enable_tapparelle and prg_ntc alike, so all of these arrays
					// must be at least as long as the highest keypad number stored.
					int num_tastiera = myLib.general.ConvertiToInt32(dr["NUMEROTASTIERA"]);

					_ram.tastiere[num_tastiera].aree	= myLib.general.ConvertiToUInt32(dr["AREE"]);
					_ram.tastiere[num_tastiera].flags	= myLib.general.ConvertiToByte(dr["FLAGS"]);

					// A null NEW_FIELD1 means keypad type 0, and a null NEW_FIELD2 means
					// hysteresis 0, so rows written before these columns existed still load.
					if (System.DBNull.Value.Equals(dr["NEW_FIELD1"]))
					{
						_ram.tastiere[num_tastiera].TipoTastiera = 0;
					}
					else
					{
						_ram.tastiere[num_tastiera].TipoTastiera = System.Convert.ToByte(dr["NEW_FIELD1"]);
					}

					if (System.DBNull.Value.Equals(dr["NEW_FIELD2"]))
					{
						_ram.VettoreIsteresi[num_tastiera] = 0;
					}
					else
					{
						_ram.VettoreIsteresi[num_tastiera] = System.Convert.ToByte(dr["NEW_FIELD2"]);
					}

					if (System.DBNull.Value.Equals(dr["NEW_FIELD3"]))
					{
						_ram.TastiereViaRadio[num_tastiera].is_wireless = false;
						_ram.TastiereViaRadio[num_tastiera].lettore = 0;
					}
					else
					{
						// Bit 7 of NEW_FIELD3 carries the wireless flag and bits 0-6 carry the
						// reader value, so a stored value of 0x85 loads as wireless with reader 5;
						// a null column means a wired keypad with reader 0.
						_ram.TastiereViaRadio[num_tastiera].lettore = System.Convert.ToByte(System.Convert.ToByte(dr["NEW_FIELD3"]) & 0b01111111);
						_ram.TastiereViaRadio[num_tastiera].is_wireless = myLib.general.IsBitSet(System.Convert.ToByte(dr["NEW_FIELD3"]),7);
					}

					_ram.tastiere[num_tastiera].skin				= myLib.general.ConvertiToInt32(dr["SKIN"]);

					// Each of the six skin image sets (S1-S3, G1-G3) has nine slots, from _0 to
					// _8; a null blob clears the slot to null, so an image from an earlier load
					// never lingers.
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[0].img = (byte[])dr["IMG_ALIEN_S1_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[1].img = (byte[])dr["IMG_ALIEN_S1_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[2].img = (byte[])dr["IMG_ALIEN_S1_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[3].img = (byte[])dr["IMG_ALIEN_S1_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[4].img = (byte[])dr["IMG_ALIEN_S1_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[5].img = (byte[])dr["IMG_ALIEN_S1_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[6].img = (byte[])dr["IMG_ALIEN_S1_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[7].img = (byte[])dr["IMG_ALIEN_S1_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[8].img = (byte[])dr["IMG_ALIEN_S1_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[8].img = null;
					}

					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[0].img = (byte[])dr["IMG_ALIEN_S2_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[1].img = (byte[])dr["IMG_ALIEN_S2_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[2].img = (byte[])dr["IMG_ALIEN_S2_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[3].img = (byte[])dr["IMG_ALIEN_S2_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[4].img = (byte[])dr["IMG_ALIEN_S2_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[5].img = (byte[])dr["IMG_ALIEN_S2_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[6].img = (byte[])dr["IMG_ALIEN_S2_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[7].img = (byte[])dr["IMG_ALIEN_S2_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[8].img = (byte[])dr["IMG_ALIEN_S2_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[8].img = null;
					}


					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[0].img = (byte[])dr["IMG_ALIEN_S3_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[1].img = (byte[])dr["IMG_ALIEN_S3_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[2].img = (byte[])dr["IMG_ALIEN_S3_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[3].img = (byte[])dr["IMG_ALIEN_S3_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[4].img = (byte[])dr["IMG_ALIEN_S3_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[5].img = (byte[])dr["IMG_ALIEN_S3_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[6].img = (byte[])dr["IMG_ALIEN_S3_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[7].img = (byte[])dr["IMG_ALIEN_S3_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[8].img = (byte[])dr["IMG_ALIEN_S3_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[8].img = null;
					}

					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[0].img = (byte[])dr["IMG_ALIEN_G1_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[1].img = (byte[])dr["IMG_ALIEN_G1_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[2].img = (byte[])dr["IMG_ALIEN_G1_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[3].img = (byte[])dr["IMG_ALIEN_G1_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[4].img = (byte[])dr["IMG_ALIEN_G1_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[5].img = (byte[])dr["IMG_ALIEN_G1_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[6].img = (byte[])dr["IMG_ALIEN_G1_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[7].img = (byte[])dr["IMG_ALIEN_G1_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[8].img = (byte[])dr["IMG_ALIEN_G1_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[8].img = null;
					}


					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[0].img = (byte[])dr["IMG_ALIEN_G2_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[1].img = (byte[])dr["IMG_ALIEN_G2_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[2].img = (byte[])dr["IMG_ALIEN_G2_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[3].img = (byte[])dr["IMG_ALIEN_G2_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[4].img = (byte[])dr["IMG_ALIEN_G2_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[5].img = (byte[])dr["IMG_ALIEN_G2_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[6].img = (byte[])dr["IMG_ALIEN_G2_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[7].img = (byte[])dr["IMG_ALIEN_G2_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[8].img = (byte[])dr["IMG_ALIEN_G2_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[8].img = null;
					}

					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[0].img = (byte[])dr["IMG_ALIEN_G3_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[1].img = (byte[])dr["IMG_ALIEN_G3_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[2].img = (byte[])dr["IMG_ALIEN_G3_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[3].img = (byte[])dr["IMG_ALIEN_G3_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[4].img = (byte[])dr["IMG_ALIEN_G3_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[5].img = (byte[])dr["IMG_ALIEN_G3_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[6].img = (byte[])dr["IMG_ALIEN_G3_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[7].img = (byte[])dr["IMG_ALIEN_G3_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[8].img = (byte[])dr["IMG_ALIEN_G3_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[8].img = null;
					}

					// USCITE_DOMOTICHE is a '#'-separated list of byte values; for example,
					// "3#0#12#" gives 3, 0 and 12.
					string[] str = dr["USCITE_DOMOTICHE"].ToString().Split('#');
					string[] str2 = null;
					int len_str2 = 0;
					str2 = str;
					// Only non-empty entries are counted, but the count is then used to read
					// entries from the start of the list, so empty entries are expected only at
					// the end.
					for (int i = 0; i < str2.Length; i++)
					{
						if (str2[i].Trim() != "")
						{
							len_str2++;
						}
					}
					// A fresh zeroed array is allocated on each load, so slots past the end of the
					// list read as 0.
					_ram.tastiere[num_tastiera].domotic_out = new byte[general.MAX_NUM_MASK_USCITE];

					for (int i = 0; i < len_str2; i++)
					{
						_ram.tastiere[num_tastiera].domotic_out[i] = System.Convert.ToByte (str2[i]);
					}

					string[] str1 = myLib.general.ConvertiToString(dr["USCITE_TERMOSTATO"]).Split('#');
					// The thermostat column must hold exactly eight '#'-separated values: four
					// summer outputs followed by four winter outputs.
					if (str1.Length == 8)
					{
						_ram.out_termostato[num_tastiera].estate[0] = System.Convert.ToUInt16(str1[0]);
						_ram.out_termostato[num_tastiera].estate[1] = System.Convert.ToUInt16(str1[1]);
						_ram.out_termostato[num_tastiera].estate[2] = System.Convert.ToUInt16(str1[2]);
						_ram.out_termostato[num_tastiera].estate[3] = System.Convert.ToUInt16(str1[3]);
						_ram.out_termostato[num_tastiera].inverno[0] = System.Convert.ToUInt16(str1[4]);
						_ram.out_termostato[num_tastiera].inverno[1] = System.Convert.ToUInt16(str1[5]);
						_ram.out_termostato[num_tastiera].inverno[2] = System.Convert.ToUInt16(str1[6]);
						_ram.out_termostato[num_tastiera].inverno[3] = System.Convert.ToUInt16(str1[7]);

					}
					else
					{
						// Any other count, an empty string included, sets all eight outputs to
						// 65535, which is the value used for "no output" here.
						_ram.out_termostato[num_tastiera].estate[0] = 65535;
						_ram.out_termostato[num_tastiera].estate[1] = 65535;
						_ram.out_termostato[num_tastiera].estate[2] = 65535;
						_ram.out_termostato[num_tastiera].estate[3] = 65535;
						_ram.out_termostato[num_tastiera].inverno[0] = 65535;
						_ram.out_termostato[num_tastiera].inverno[1] = 65535;
						_ram.out_termostato[num_tastiera].inverno[2] = 65535;
						_ram.out_termostato[num_tastiera].inverno[3] = 65535;
					}
					
					str2 = null;
					len_str2 = 0;
					// ENABLE_TAPPARELLE entries are matched to enable slots by their position;
					// blank entries leave that slot's old value untouched instead of clearing it.
					str2 = dr["ENABLE_TAPPARELLE"].ToString().Split('#');
					for (int i = 0; i < str2.Length; i++)
					{
						if (str2[i].Trim() != "")
						{
							_ram.enable_tapparelle[num_tastiera].enable[i] = System.Convert.ToByte(str2[i]);
						}
					}
					// The temperature probe selection is stored as a 64-bit value in the string
					// column NEW_FIELD_STR1.
					_ram.tastiere[num_tastiera].sonde_temperatura = myLib.general.ConvertiToUInt64(dr["NEW_FIELD_STR1"]);
					// A missing PRG_NTC value defaults to 65535, the same "unset" value used for
					// the thermostat outputs.
					_ram.prg_ntc[num_tastiera] = myLib.general.ConvertiToUInt16(dr["PRG_NTC"],65535);
					
				}
				miadb.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
        /// <summary>
        /// Copies the first LIVING_OUTADDR row for this serial number into _ram. When no row
        /// exists, _ram keeps whatever it held before; any extra rows beyond the first are ignored.
        /// </summary>
        public void LoadOutAddr(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();

            try
            {
                FbDataAdapter miaDA = new FbDataAdapter("SELECT * FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn);
                miaDA.SelectCommand.Parameters.Add("@seriale", seriale);
                miaDA.Fill(ds, "LIVING_OUTADDR");
                if (ds.Tables["LIVING_OUTADDR"].Rows.Count > 0)
                {
                    DataRow row = ds.Tables["LIVING_OUTADDR"].Rows[0];
                    // Each column goes through ConvertiToUInt16 with 0 as the second argument, so
                    // a NULL or unconvertible column is expected to land as 0 here.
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
                    // Only eight OFF addresses are loaded against sixteen ON addresses, matching
                    // the eight OUTADDROFF columns written by SaveOutAddr.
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
                // Errors are shown and swallowed, so the caller cannot tell a failed load from an
                // empty one, and _ram may be left partly filled.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the stored output addresses: rows for seriale1 are deleted, then one row is
        /// written for seriale2, all in one transaction. Passing seriale1 = -1 skips the delete, so
        /// the save only adds a row; passing different serials copies the configuration from one
        /// panel's slot to another.
        /// </summary>
        public void SaveOutAddr(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbTransaction myTrans = null;

            try
            {
                // Every command below must carry myTrans, otherwise the delete and the insert
                // would not commit or roll back together.
                myTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    FbCommand myCommand = new FbCommand("DELETE FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                
                // The SELECT fetches existing seriale2 rows only to give the adapter a table
                // schema and to let the command builder generate the INSERT; the row added below
                // is new, not an update of a fetched one.
                FbCommand mioCommand = new FbCommand("SELECT * FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                mioCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDataAdapter miaDA = new FbDataAdapter(mioCommand);
                FbCommandBuilder myCBuilder = new FbCommandBuilder(miaDA);
                miaDA.Fill(ds, "LIVING_OUTADDR");
            
                DataRow row = ds.Tables["LIVING_OUTADDR"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                // PROGRESSIVO is always 0 because a panel has exactly one output-address row.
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
                
                // Update sends only rows in the Added state, so just the new row is inserted here.
                miaDA.Update(ds, "LIVING_OUTADDR");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                {
                    // Rollback undoes the delete as well, so a failed save leaves the old rows in
                    // place.
                    myTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves fog generator settings, packing the per-bit fields back into OPTIONS and
        /// FAULT_ENABLE with the same bit positions LoadNebbiogeni reads.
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
                miaDA.Fill(ds, "LIVING_NEBBIOGENO");

                // NebbiogeniViaRadio is read with the same index as nebbiogeno, so it must be at
                // least as long as nebbiogeno or this loop throws and the transaction rolls back.
                for (indice = 0; indice < _ram.nebbiogeno.Length; indice++)
                {
                    DataRow row = ds.Tables["LIVING_NEBBIOGENO"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["INDICE"] = indice;
                    row["SHOOTING_TIME"] = _ram.nebbiogeno[indice].fog.ShootTime;

                    // The accumulator is reset per element so bits from the previous fog generator
                    // do not carry over.
                    us = 0;
                    // A field counts as set only when it equals 1; any other non-zero value is
                    // stored as a clear bit.
                    us = myLib.general.SetBit(us, 0, _ram.nebbiogeno[indice].fog.Options.DisableTamper == 1);
                    us = myLib.general.SetBit(us, 1, _ram.nebbiogeno[indice].fog.Options.NU0_1 == 1);
                    us = myLib.general.SetBit(us, 2, _ram.nebbiogeno[indice].fog.Options.NU0_2 == 1);
                    us = myLib.general.SetBit(us, 3, _ram.nebbiogeno[indice].fog.Options.NU0_3 == 1);
                    us = myLib.general.SetBit(us, 4, _ram.nebbiogeno[indice].fog.Options.NU0_4 == 1);
                    us = myLib.general.SetBit(us, 5, _ram.nebbiogeno[indice].fog.Options.NU0_5 == 1);
                    us = myLib.general.SetBit(us, 6, _ram.nebbiogeno[indice].fog.Options.NU0_6 == 1);
                    us = myLib.general.SetBit(us, 7, _ram.nebbiogeno[indice].fog.Options.DisableLed == 1);
                    row["OPTIONS"] = us;

                    // Example: b00 and b15 set give 0x8001 = 32769.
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
                    row["IS_WIRELESS"] = _ram.NebbiogeniViaRadio[indice].is_wireless ? 1 : 0;
                    row["TIPO"] = _ram.NebbiogeniViaRadio[indice].tipo;

                    ds.Tables["LIVING_NEBBIOGENO"].Rows.Add(row);
                }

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
        /// Loads AND-zone rules; EVENTI and ATTIVAZIONE hold lists joined with '#', each item going
        /// to the same position in the zone's arrays.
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
                    int progressivo = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);

                    string line0 = row["EVENTI"].ToString();
                    tmp1 = null;
                    // SaveZoneAnd ends every item with '#', so the split yields a trailing empty
                    // string; blank items are skipped, leaving that array slot unchanged.
                    tmp1 = line0.Split('#');                    
                    for (int t = 0; t < tmp1.Length; t++)
                    {
                        if (tmp1[t].Trim() != "")
                        {
                            // More items than the eventi array holds throws, and a non-numeric
                            // item throws FormatException; either aborts the remaining rows.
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
                            _ram.zone_in_and[progressivo].attivazione[t] = Convert.ToByte(tmp1[t]);
                        }
                    }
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
        /// Saves AND-zone rules, one row per zone_in_and element keyed by PROGRESSIVO, with the
        /// arrays joined as '#'-terminated decimal lists.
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
                    row["PROGRESSIVO"] = progressive;

                    line0 = "";
                    for (int x = 0; x < _ram.zone_in_and[progressive].eventi.Length; x++)
                    {
                        // Every item, including the last, gets a trailing '#'; for example eventi
                        // {3, 0, 12} becomes "3#0#12#".
                        line0 += _ram.zone_in_and[progressive].eventi[x].ToString() + "#";
                    }
                    row["EVENTI"] = line0;

                    line1 = "";
                    // The byte counter wraps at 255, so this loop would never end if attivazione
                    // held 256 or more elements.
                    for (byte x = 0; x < _ram.zone_in_and[progressive].attivazione.Length; x++)
                    {
                        line1 += _ram.zone_in_and[progressive].attivazione[x].ToString() + "#";
                    }
                    row["ATTIVAZIONE"] = line1;

                    row["TEMPO"] = _ram.zone_in_and[progressive].tempo;

                    ds.Tables["LIVING_ZONE_AND"].Rows.Add(row);
                }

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


        /// <summary>
        /// Fills the sensor settings in _ram from the stored rows of one panel. Slots with no row
        /// keep their current values, so callers that want a clean load must reset _ram first. A
        /// row whose NUMRIC or PROGRESSIVO lies outside the arrays throws, which ends the load at
        /// that row with earlier rows already copied, and the error is only shown in a message box.
        /// </summary>
        public void LoadPrgSensoriRicevitore(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {


            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
             
               
                da = new FbDataAdapter("SELECT * FROM LIVING_PRG_SENSORI_RICEVITORE WHERE NUMEROSERIE = @seriale" , miaConn);
                da.SelectCommand.Parameters.Add("@seriale" , seriale);


                da.Fill(ds , "LIVING_PRG_SENSORI_RICEVITORE");

                if (ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows.Count > 0)
                {
                 
                    for (int i = 0; i < ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows.Count; i++)
                    {
                        DataRow dr = (DataRow)ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows[i];

                        // NUMRIC picks the receiver and PROGRESSIVO the slot inside it. These are
                        // the same indexes the save writes back, so load and save must keep the
                        // same array sizes.
                        Byte NumeroRicevitore = myLib.general.ConvertiToByte(dr["NUMRIC"]);
                        Byte progressivo = myLib.general.ConvertiToByte(dr["PROGRESSIVO"]);


                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data1 = myLib.general.ConvertiToByte(dr["DATA1"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data2 = myLib.general.ConvertiToByte(dr["DATA2"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data3 = myLib.general.ConvertiToByte(dr["DATA3"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data4 = myLib.general.ConvertiToByte(dr["DATA4"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data5 = myLib.general.ConvertiToByte(dr["DATA5"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data6 = myLib.general.ConvertiToByte(dr["DATA6"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data7 = myLib.general.ConvertiToByte(dr["DATA7"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data8 = myLib.general.ConvertiToByte(dr["DATA8"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data9 = myLib.general.ConvertiToByte(dr["DATA9"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data10 = myLib.general.ConvertiToByte(dr["DATA10"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data11 = myLib.general.ConvertiToByte(dr["DATA11"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data12 = myLib.general.ConvertiToByte(dr["DATA12"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data13 = myLib.general.ConvertiToByte(dr["DATA13"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data14 = myLib.general.ConvertiToByte(dr["DATA14"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data15 = myLib.general.ConvertiToByte(dr["DATA15"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data16 = myLib.general.ConvertiToByte(dr["DATA16"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data17 = myLib.general.ConvertiToByte(dr["DATA17"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data18 = myLib.general.ConvertiToByte(dr["DATA18"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data19 = myLib.general.ConvertiToByte(dr["DATA19"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data20 = myLib.general.ConvertiToByte(dr["DATA20"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data21 = myLib.general.ConvertiToByte(dr["DATA21"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data22 = myLib.general.ConvertiToByte(dr["DATA22"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data23 = myLib.general.ConvertiToByte(dr["DATA23"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data24 = myLib.general.ConvertiToByte(dr["DATA24"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data25 = myLib.general.ConvertiToByte(dr["DATA25"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data26 = myLib.general.ConvertiToByte(dr["DATA26"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data27 = myLib.general.ConvertiToByte(dr["DATA27"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data28 = myLib.general.ConvertiToByte(dr["DATA28"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data29 = myLib.general.ConvertiToByte(dr["DATA29"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].prg_sensori_ricevitore[progressivo].data30 = myLib.general.ConvertiToByte(dr["DATA30"]);
                        
                    }

                  
                }

                // The adapter is only disposed on success, because an exception jumps past this
                // line.
                da.Dispose();
       
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
        /// <summary>
        /// Fills the terminal links in _ram the same way as the sensor load. Missing rows leave
        /// slots untouched, and an index out of range stops the load partway.
        /// </summary>
        public void LoadPrgAssociazioniTerminali(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {


            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {



                da = new FbDataAdapter("SELECT * FROM LIVING_PRG_ASS_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);


                da.Fill(ds, "LIVING_PRG_ASS_TERMINALI");

                if (ds.Tables["LIVING_PRG_ASS_TERMINALI"].Rows.Count > 0)
                {

                    for (int i = 0; i < ds.Tables["LIVING_PRG_ASS_TERMINALI"].Rows.Count; i++)
                    {
                        DataRow dr = (DataRow)ds.Tables["LIVING_PRG_ASS_TERMINALI"].Rows[i];

                        Byte NumeroRicevitore = myLib.general.ConvertiToByte(dr["NUMRIC"]);
                        Byte progressivo = myLib.general.ConvertiToByte(dr["PROGRESSIVO"]);
                        
                        _ram.Ricevitore_viaradio[NumeroRicevitore].associazioni_terminali[progressivo].Terminale1 = myLib.general.ConvertiToByte(dr["TERMINALE1"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].associazioni_terminali[progressivo].Terminale2 = myLib.general.ConvertiToByte(dr["TERMINALE2"]);
                        _ram.Ricevitore_viaradio[NumeroRicevitore].associazioni_terminali[progressivo].Terminale3 = myLib.general.ConvertiToByte(dr["TERMINALE3"]);
                      
                    }

                  
                }

                da.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
        /// <summary>
        /// Loads the per-receiver extra data. Here PROGRESSIVO is the receiver index itself, with
        /// no NUMRIC column, and this matches the save, which writes one row per receiver.
        /// </summary>
        public void LoadPrgExtraRicevitore(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {


            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {



                da = new FbDataAdapter("SELECT * FROM LIVING_PRG_EXTRA_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);


                da.Fill(ds, "LIVING_PRG_EXTRA_RICEVITORE");

                if (ds.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows.Count > 0)
                {

                    for (int i = 0; i < ds.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows.Count; i++)
                    {
                        DataRow dr = (DataRow)ds.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows[i];

                        Byte progressivo = myLib.general.ConvertiToByte(dr["PROGRESSIVO"]);

                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data1 = myLib.general.ConvertiToByte(dr["data1"]);
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data2 = myLib.general.ConvertiToByte(dr["data2"]);
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data3 = myLib.general.ConvertiToByte(dr["data3"]);
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data4 = myLib.general.ConvertiToByte(dr["data4"]);
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data5 = myLib.general.ConvertiToByte(dr["data5"]);
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data6 = myLib.general.ConvertiToByte(dr["data6"]);
                        // data6_Copia receives the loaded value, so right after a load both hold
                        // the same value.
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data6;
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data7 = myLib.general.ConvertiToByte(dr["data7"]);


                        // NEW_FIELD1 can be null in rows stored before the column was filled. A
                        // null is read as receiver type 0 rather than being passed to the byte
                        // conversion.
                        if (dr["NEW_FIELD1"] != DBNull.Value)
                        {
                            _ram.Ricevitore_viaradio[progressivo].TipoRicevitore = myLib.general.ConvertiToByte(dr["NEW_FIELD1"]);
                        }
                        else
                        {
                            _ram.Ricevitore_viaradio[progressivo].TipoRicevitore = 0;
                        }


                    }
                }

                da.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }



        /// <summary>
        /// Replaces the stored key records of one panel with the in-memory ones. seriale1 names the
        /// records to delete and seriale2 the serial the new rows get, so passing different values
        /// copies a panel's programming under a new serial. Pass -1 as seriale1 to skip the delete.
        /// Errors roll back and show a message instead of being thrown.
        /// </summary>
        public void SavePrgChiaviRicevitore(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbTransaction trans = null;

            try
            {
                // Delete and insert share this transaction, so a failure in either leaves the old
                // records in place after the rollback.
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    //cancella le vecchie
                    FbCommand deleteOrdine =
                    new FbCommand("DELETE FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    deleteOrdine.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    deleteOrdine.ExecuteNonQuery();
                }


                // The select only gives the adapter the table schema, and FbCommandBuilder derives
                // the INSERT from it. The rows it fetches for seriale2 are never changed, so they
                // stay as they are. If seriale1 differs from seriale2, existing rows for seriale2
                // are not deleted and the new rows can clash with them.
                FbCommand myComando = new FbCommand("SELECT * FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, trans);
                myComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(myComando);

                // The builder must stay attached to the adapter until Update runs, since that is
                // when it generates the insert command. The SELECT therefore has to keep returning
                // the table's key columns.
                FbCommandBuilder cb = new FbCommandBuilder(da);

                da.Fill(ds, "LIVING_PRG_CHIAVI_RICEVITORE");

                DataRow dr;

                // The indexes are bytes because they are written into byte-sized key columns. A
                // loop over an array of 256 or more entries would wrap at 255 and never end.
                byte i = 0;
                byte j = 0;
                for (i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {

                    for (j = 0; j < _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore.Length; j++)
                    {
                        // Every slot is saved, including empty ones, so a panel always stores
                        // receivers times slots rows. For example, 4 receivers with 16 slots give
                        // 64 rows.
                        dr = ds.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].NewRow();
                        dr["NUMEROSERIE"] = seriale2;
                        dr["PROGRESSIVO"] = j;
                        dr["NUMRIC"] = i;

                        dr["SN1"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN1;
                        dr["SN2"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN2;
                        dr["SN3"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN3;
                        dr["MODE"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].Mode;



                        ds.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows.Add(dr);
                    }

                }

                // Update sends an INSERT for each added row inside the transaction. It only runs
                // after every row is built, so an error while building rows writes nothing.
                da.Update(ds, "LIVING_PRG_CHIAVI_RICEVITORE");
                trans.Commit();
            }
            catch (Exception ex)
            {
                // trans is null only when BeginTransaction itself failed, and then there is
                // nothing to roll back.
                if (trans != null)
                {
                    trans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }


        }


        /// <summary>
        /// Same replace-in-one-transaction scheme as the key save, for the 30 sensor data bytes of
        /// each receiver slot. It writes receivers times slots rows for seriale2.
        /// </summary>
        public void SavePrgSensoriRicevitore(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbTransaction trans = null;

            try
            {
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    //cancella le vecchie
                    FbCommand deleteOrdine =
                    new FbCommand("DELETE FROM LIVING_PRG_SENSORI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    deleteOrdine.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    deleteOrdine.ExecuteNonQuery();
                }


                FbCommand myComando = new FbCommand("SELECT * FROM LIVING_PRG_SENSORI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, trans);
                myComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(myComando);

                FbCommandBuilder cb = new FbCommandBuilder(da);

                da.Fill(ds, "LIVING_PRG_SENSORI_RICEVITORE");

                DataRow dr;

                byte i = 0;
                byte j = 0;
                for (i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {

                    for (j = 0; j < _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore.Length; j++)
                    {
                        dr = ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].NewRow();
                        dr["NUMEROSERIE"] = seriale2;
                        dr["PROGRESSIVO"] = j;
                        dr["NUMRIC"] = i;

                        dr["DATA1"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data1;
                        dr["DATA2"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data2;
                        dr["DATA3"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data3;
                        dr["DATA4"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data4;
                        dr["DATA5"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data5;
                        dr["DATA6"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data6;
                        dr["DATA7"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data7;
                        dr["DATA8"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data8;
                        dr["DATA9"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data9;
                        dr["DATA10"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data10;
                        dr["DATA11"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data11;
                        dr["DATA12"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data12;
                        dr["DATA13"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data13;
                        dr["DATA14"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data14;
                        dr["DATA15"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data15;
                        dr["DATA16"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data16;
                        dr["DATA17"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data17;
                        dr["DATA18"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data18;
                        dr["DATA19"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data19;
                        dr["DATA20"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data20;
                        dr["DATA21"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data21;
                        dr["DATA22"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data22;
                        dr["DATA23"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data23;
                        dr["DATA24"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data24;
                        dr["DATA25"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data25;
                        dr["DATA26"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data26;
                        dr["DATA27"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data27;
                        dr["DATA28"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data28;
                        dr["DATA29"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data29;
                        dr["DATA30"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[j].data30;
                        

                       
                        ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows.Add(dr);
                    } 

                }
        
                da.Update(ds, "LIVING_PRG_SENSORI_RICEVITORE");
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }


        }
        /// <summary>
        /// Same replace scheme for the three terminal links of each receiver slot.
        /// </summary>
        public void SavePrgAssociazioniTerminali(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbTransaction trans = null;

            // The delete is skipped when seriale1 is -1, so new rows for seriale2 are added beside
            // any it already has, and a re-save for the same serial can then hit duplicate keys or
            // leave duplicates.
            try
            {
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    //cancella le vecchie
                    FbCommand deleteOrdine =
                    new FbCommand("DELETE FROM LIVING_PRG_ASS_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    deleteOrdine.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    deleteOrdine.ExecuteNonQuery();
                }


                FbCommand myComando = new FbCommand("SELECT * FROM LIVING_PRG_ASS_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, trans);
                myComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(myComando);

                FbCommandBuilder cb = new FbCommandBuilder(da);

                da.Fill(ds, "LIVING_PRG_ASS_TERMINALI");

                DataRow dr;

                byte i = 0;
                byte j = 0;

                for (i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {

                    for (j = 0; j < _ram.Ricevitore_viaradio[i].associazioni_terminali.Length; j++)
                    {
                        dr = ds.Tables["LIVING_PRG_ASS_TERMINALI"].NewRow();
                        dr["NUMEROSERIE"] = seriale2;
                        dr["PROGRESSIVO"] = j;
                        dr["NUMRIC"] = i;

                        dr["TERMINALE1"] = _ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale1;
                        dr["TERMINALE2"] = _ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale2;
                        dr["TERMINALE3"] = _ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale3;


                        ds.Tables["LIVING_PRG_ASS_TERMINALI"].Rows.Add(dr);
                    }

                }

                da.Update(ds, "LIVING_PRG_ASS_TERMINALI");
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Same replace scheme with one row per receiver. PROGRESSIVO holds the receiver index,
        /// which is how LoadPrgExtraRicevitore reads it back.
        /// </summary>
        public void SavePrgExtraRicevitore(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbTransaction trans = null;

            try
            {
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    //cancella le vecchie
                    FbCommand deleteOrdine =
                    new FbCommand("DELETE FROM LIVING_PRG_EXTRA_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    deleteOrdine.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    deleteOrdine.ExecuteNonQuery();
                }


                FbCommand myComando = new FbCommand("SELECT * FROM LIVING_PRG_EXTRA_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, trans);
                myComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(myComando);

                FbCommandBuilder cb = new FbCommandBuilder(da);

                da.Fill(ds, "LIVING_PRG_EXTRA_RICEVITORE");

                DataRow dr;

                byte i = 0;
    
                // With byte i, a receiver array longer than 255 would make this loop run forever.
                for (i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {
                    
                        dr = ds.Tables["LIVING_PRG_EXTRA_RICEVITORE"].NewRow();
                        dr["NUMEROSERIE"] = seriale2;
                        dr["PROGRESSIVO"] = i;


                        dr["DATA1"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data1;
                        dr["DATA2"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data2;
                        dr["DATA3"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data3;
                        dr["DATA4"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data4;
                        dr["DATA5"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data5;
                        // data6_Copia is not stored. Only data6 is saved, and the load sets the
                        // copy from it.
                        dr["DATA6"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data6;
                        dr["DATA7"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data7;
                        // TipoRicevitore is saved in NEW_FIELD1, so it is always written non-null
                        // from now on.
                        dr["NEW_FIELD1"] = _ram.Ricevitore_viaradio[i].TipoRicevitore;
                        
                        ds.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows.Add(dr);
                    

                }

                da.Update(ds, "LIVING_PRG_EXTRA_RICEVITORE");
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }


        }
    

        
        public void SaveSmartLanOnvif(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
           

            string PassPhrase = "<PASS_PHRASE>";
            string SaltValue = "<SALT_VALUE>";
            string HashAlgorithm = "SHA1";             // using an encryption and descryption
            int PasswordIterations = 2;                // using an encryption and descryption
            string InitVector = "@1B2c3D4e5F6g7H8"; // using an encryption and descryption
            int KeySize = 256;

            System.Text.ASCIIEncoding asciiEncoding=  new System.Text.ASCIIEncoding();

          
           

            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction FBTran = null;
            string sTmp = "";
            try
            {
               
                FBTran = miaConn.BeginTransaction();
                // se il seriale 1 Ë valido, cancello tutto quello che Ë relativo a quel seriale
                if (seriale1 != -1)
                {
                  
                    
                    FirebirdSql.Data.FirebirdClient.FbCommand oCmd;
                    oCmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_TELECAMERE_ONVIF WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                    oCmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    oCmd.ExecuteNonQuery();
                }


                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_TELECAMERE_ONVIF WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_0);
                da_0.Fill(ds, "LIVING_TELECAMERE_ONVIF");



                if(_ram.TelecamereOnvif!=null)
                { 
                DataRow row;
                for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                {
                    row = ds.Tables["LIVING_TELECAMERE_ONVIF"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROCAMERA"] = i;
                    row["PROGRESSIVO"] = i;
                    row["IDENTIFICATORE"] = _ram.TelecamereOnvif[i].id;
                    row["DESCRIZIONE"] = _ram.TelecamereOnvif[i].descrizione;
                    row["IP"] = _ram.TelecamereOnvif[i].ip;
                    row["PORTA"] = _ram.TelecamereOnvif[i].porta;
                    row["USERNAME"] = _ram.TelecamereOnvif[i].username;
                    row["PASS"] = "";

                    try
                    {
                        row["PASS_K"] = general.Encrypt(_ram.TelecamereOnvif[i].password, PassPhrase, SaltValue, HashAlgorithm, PasswordIterations, InitVector, KeySize);
                    }
                    catch(Exception)
                    {
                        row["PASS_K"] = "";
                    }
                    row["PROFILETOKEN"] = _ram.TelecamereOnvif[i].profile_token;
                    row["PROFILENAME"] = _ram.TelecamereOnvif[i].profile_name;
                    row["IDPROFILO"] = _ram.TelecamereOnvif[i].idprofilo;
                    row["FREQ"] = _ram.TelecamereOnvif[i].freq;
                    row["PRE"] = _ram.TelecamereOnvif[i].pre;
                    row["POST"] = _ram.TelecamereOnvif[i].post;
                    row["SNAPSHOTURI"] = _ram.TelecamereOnvif[i].snapshot_uri;
                    row["STREAMURI"] = _ram.TelecamereOnvif[i].stream_uri;
                    row["ISSSL"] = (_ram.TelecamereOnvif[i].isSSL?1:0);
                    row["PTZ"] = _ram.TelecamereOnvif[i].ptz;
                    row["PROFILILETTI"] = asciiEncoding.GetBytes(_ram.TelecamereOnvif[i].sProfiliLetti);

                    sTmp = "";
                    if (_ram.TelecamereOnvif[i].ListaPreset != null)
                    {
                        for (int k = 0; k < _ram.TelecamereOnvif[i].ListaPreset.Length; k++)
                        {
                            sTmp = sTmp + _ram.TelecamereOnvif[i].ListaPreset[k]+"@";
                        }
                    }
                    
                    row["LISTAPRESET"] = asciiEncoding.GetBytes(sTmp);


                    ds.Tables["LIVING_TELECAMERE_ONVIF"].Rows.Add(row);
                }

                }

                da_0.Update(ds, "LIVING_TELECAMERE_ONVIF");


                FBTran.Commit();

            }
            catch(Exception Err)
            {
                if (FBTran != null) FBTran.Rollback();
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }

        public void SaveSmartLanHttpOut(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn,general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;

            FirebirdSql.Data.FirebirdClient.FbTransaction FBTran = null;

            try
            {
                FBTran = miaConn.BeginTransaction();
                // se il seriale 1 Ë valido, cancello tutto quello che Ë relativo a quel seriale
                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand oCmd;
                    oCmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_HTTP_OUT WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                    oCmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    oCmd.ExecuteNonQuery();
                }


                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_HTTP_OUT WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_0);
                da_0.Fill(ds, "LIVING_HTTP_OUT");

             
                DataRow row;
                string sTmp;
                for (int i = 0; i < general.MAX_NUM_STRINGHE_HTTP_OUT; i++)
                {
                    row = ds.Tables["LIVING_HTTP_OUT"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    row["PROGRESSIVO"] = i;

                    sTmp = new string(_ram.comandi_http_out[i].descrizione);
                    row["DESCRIZIONE"] = sTmp; 

                    sTmp = new string(_ram.comandi_http_out[i].stringa);
                    row["STRINGA"] = sTmp;

                    sTmp = new string(_ram.comandi_http_out[i].payload);
                    row["PAYLOAD"] = sTmp;

                    byte[] tmp_eventi = new byte[(_ram.comandi_http_out[i].eventi.Length*2)];
                    System.Buffer.BlockCopy(_ram.comandi_http_out[i].eventi, 0, tmp_eventi, 0, tmp_eventi.Length);
                    row["EVENTI"] = tmp_eventi;

                    row["TIMEOUT"] = _ram.comandi_http_out[i].timeout;                 
                    row["COMM_TYPE"] = _ram.comandi_http_out[i].comm_type;
                    row["AUTH"] = _ram.comandi_http_out[i].auth;
                   
                    ds.Tables["LIVING_HTTP_OUT"].Rows.Add(row);
                }

                da_0.Update(ds, "LIVING_HTTP_OUT");

                FBTran.Commit();

            }
            catch (Exception Err)
            {
                if (FBTran != null) FBTran.Rollback();
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }

        public void LoadSmartLanHttpOut(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;


            try
            {

                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_HTTP_OUT WHERE NUMEROSERIE = @seriale", miaConn);
                da_0.SelectCommand.Parameters.Add("@seriale", seriale);

                da_0.Fill(ds, "LIVING_HTTP_OUT");

                int indice;
                string sTmp;
                for (int i = 0; i < ds.Tables["LIVING_HTTP_OUT"].Rows.Count; i++)
                {
                    DataRow row = ds.Tables["LIVING_HTTP_OUT"].Rows[i];
                    indice = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);

                    sTmp = row["DESCRIZIONE"].ToString();
                    _ram.comandi_http_out[indice].descrizione = sTmp.ToCharArray();

                    sTmp = row["STRINGA"].ToString();
                    _ram.comandi_http_out[indice].stringa = sTmp.ToCharArray();

                    sTmp = row["PAYLOAD"].ToString();
                    _ram.comandi_http_out[indice].payload = sTmp.ToCharArray(); 

                    if (!Convert.IsDBNull(row["EVENTI"]))
                    {
                        byte[] tmp_eventi = (byte[])row["EVENTI"];
                        _ram.comandi_http_out[indice].eventi = new ushort[(tmp_eventi.Length / 2)];
                        System.Buffer.BlockCopy(tmp_eventi, 0, _ram.comandi_http_out[indice].eventi, 0, tmp_eventi.Length);
                    }

                    _ram.comandi_http_out[indice].timeout = myLib.general.ConvertiToUInt16(row["TIMEOUT"]);
                    _ram.comandi_http_out[indice].comm_type= myLib.general.ConvertiToByte(row["COMM_TYPE"]);
                    _ram.comandi_http_out[indice].auth = myLib.general.ConvertiToByte(row["AUTH"]);
                }

                da_0.Dispose();
            }
            catch (Exception Err)
            {
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }

        public void LoadAree(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;


            try
            {

                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn);
                da_0.SelectCommand.Parameters.Add("@seriale", seriale);

                da_0.Fill(ds, "LIVING_AREE");

                for (int i = 0; i < ds.Tables["LIVING_AREE"].Rows.Count; i++)
                {
                    DataRow row = ds.Tables["LIVING_AREE"].Rows[i];
                    int idpart = myLib.general.ConvertiToInt32(row["NUMERODEV"]);

                    _ram.Aree[idpart].tempo_uscita = myLib.general.ConvertiToByte(row["TEMPO_USCITA"]);
                    _ram.Aree[idpart].tempo_ingresso = myLib.general.ConvertiToByte(row["TEMPO_INGRESSO"]);
                    _ram.Aree[idpart].tempo_ingresso2 = myLib.general.ConvertiToByte(row["TEMPO_INGRESSO2"]);
                    _ram.Aree[idpart].tempo_preavviso = myLib.general.ConvertiToByte(row["TEMPO_PREAVVISO"]);
                    _ram.Aree[idpart].tempo_and = myLib.general.ConvertiToByte(row["TEMPO_AND"]);
                    _ram.Aree[idpart].tempo_ronda = myLib.general.ConvertiToByte(row["TEMPO_RONDA"]);
                    _ram.Aree[idpart].timer = myLib.general.ConvertiToByte(row["TIMER"]);



                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["OPT_AREA"]), ((byte)5)))
                    {
                        _ram.Aree[idpart].opzioni.autoreset = 1;
                    }
                    else
                    {
                        _ram.Aree[idpart].opzioni.autoreset = 0;
                    }

                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["OPT_AREA"]), ((byte)6)))
                    {
                        _ram.Aree[idpart].opzioni.self_arm = 1;
                    }
                    else
                    {
                        _ram.Aree[idpart].opzioni.self_arm = 0;
                    }

                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["OPT_AREA"]), ((byte)7)))
                    {
                        _ram.Aree[idpart].opzioni.reset_tel = 1;
                    }
                    else
                    {
                        _ram.Aree[idpart].opzioni.reset_tel = 0;
                    }

                  
                  
                }

                da_0.Dispose();
            }
            catch (Exception Err)
            {
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }




        }
        public void SaveAree(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn,general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;

            FirebirdSql.Data.FirebirdClient.FbTransaction FBTran = null;

            byte opzione = 0x00;
            try
            {
                FBTran = miaConn.BeginTransaction();
                // se il seriale 1 Ë valido, cancello tutto quello che Ë relativo a quel seriale
                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand oCmd;
                    oCmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                    oCmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    oCmd.ExecuteNonQuery();
                }


                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_0);
                da_0.Fill(ds, "LIVING_AREE");


                DataRow row;
               
                    for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    {
                        row = ds.Tables["LIVING_AREE"].NewRow();

                        row["NUMEROSERIE"] = seriale2;
                        row["NUMERODEV"] = i;
                        row["PROGRESSIVO"] = i;

               
                        row["TEMPO_USCITA"] = _ram.Aree[i].tempo_uscita;
                        row["TEMPO_INGRESSO"] = _ram.Aree[i].tempo_ingresso;
                        row["TEMPO_INGRESSO2"] = _ram.Aree[i].tempo_ingresso2;
                        row["TEMPO_PREAVVISO"] = _ram.Aree[i].tempo_preavviso;
                        row["TEMPO_AND"] = _ram.Aree[i].tempo_and;
                        row["TEMPO_RONDA"] = _ram.Aree[i].tempo_ronda;
                        row["TIMER"] = _ram.Aree[i].timer;




                        opzione = 0x00;

                        if (_ram.Aree[i].opzioni.autoreset == 1)
                        {
                            opzione = myLib.general.SetBit(opzione, 5, true);
                        }
                        else
                        {
                            opzione = myLib.general.SetBit(opzione, 5, false);
                        }

                        if (_ram.Aree[i].opzioni.self_arm == 1)
                        {
                            opzione = myLib.general.SetBit(opzione, 6, true);
                        }
                        else
                        {
                            opzione = myLib.general.SetBit(opzione, 6, false);
                        }

                        if (_ram.Aree[i].opzioni.reset_tel == 1)
                        {
                            opzione = myLib.general.SetBit(opzione, 7, true);
                        }
                        else
                        {
                            opzione = myLib.general.SetBit(opzione, 7, false);
                        }

                        row["OPT_AREA"] = opzione;


                        ds.Tables["LIVING_AREE"].Rows.Add(row);
                    
                }

                da_0.Update(ds, "LIVING_AREE");

                FBTran.Commit();
            }
            catch (Exception Err)
            {
                if (FBTran != null) FBTran.Rollback();
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }

      

        private bool VerificaSeEsa(string chiave)
        {
            bool isOk = true;
            int Indice = 0;

            if (((chiave!=null)&&(chiave.Trim() != "")))
            {
                for (int i = 0; i < (chiave.Length / 2); i++)
                {
                    try
                    {
                        Convert.ToInt32(chiave.Substring(Indice, 2),16);
                        Indice = Indice + 2;
                    }
                    catch
                    {
                        isOk= false;
                        break;
                    }
                }
            }
            else
                isOk = false;

            return (isOk);
        }

        public void LoadTelefono(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
               System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;


            try
            {

                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn);
                da_0.SelectCommand.Parameters.Add("@seriale", seriale);

                da_0.Fill(ds, "LIVING_NUMTEL");

                   int indice;
                for (int i = 0; i < ds.Tables["LIVING_NUMTEL"].Rows.Count; i++)
                {
                    DataRow row = ds.Tables["LIVING_NUMTEL"].Rows[i];
                    indice = myLib.general.ConvertiToInt32(row["NUMEROTELEFONO"]);

                    _ram.NumeriTel[indice].data.codice_cliente = myLib.general.ConvertiToString(row["CODICE_CLIENTE"]);
                    _ram.NumeriTel[indice].data.listen_time= myLib.general.ConvertiToByte(row["LISTEN_TIME"]);

                    _ram.NumeriTel[indice].data.opzioni.send_sms = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 0));
                    _ram.NumeriTel[indice].data.opzioni.nexus_polling = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 1));
                    _ram.NumeriTel[indice].data.opzioni.sia_ip_polling = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 2));
                    _ram.NumeriTel[indice].data.opzioni.free2 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 3));
                    _ram.NumeriTel[indice].data.opzioni.free3 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 4));
                    _ram.NumeriTel[indice].data.opzioni.free4 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 5));
                    _ram.NumeriTel[indice].data.opzioni.free5 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 6));
                    _ram.NumeriTel[indice].data.opzioni.free6 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["NUMTELDATA"]), 7));

                    _ram.NumeriTel[indice].numero = myLib.general.ConvertiToString(row["NUMERO"]);
                    _ram.NumeriTel[indice].data.tipo = myLib.general.ConvertiToByte(row["TIPO"]);
                    _ram.NumeriTel[indice].aree = myLib.general.ConvertiToUInt32(row["NEW_FIELD1"]);
                    _ram.portaNexus[indice].portaNexus = myLib.general.ConvertiToUInt16(row["NEW_FIELD2"]);

                    _ram.NumeriTel[indice].data.Esa = false;
                  _ram.NumeriTel[indice].data.criptazione = 0;
                    _ram.NumeriTel[indice].data.chiave = "";

                    if (_ram.NumeriTel[indice].data.tipo == 11) 
                    {
                        _ram.NumeriTel[indice].data.Esa = VerificaSeEsa(  myLib.general.ConvertiToString(row["CHIAVE_CRIPT"]) );
                        _ram.NumeriTel[indice].data.criptazione = myLib.general.ConvertiToByte(row["CRIPTAZIONE"]);
                        _ram.NumeriTel[indice].data.chiave = myLib.general.ConvertiToString(row["CHIAVE_CRIPT"]);
                    }


                    
                }

                da_0.Dispose();
            }
            catch (Exception Err)
            {
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }



        }
        public void SaveTelefono(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn,general.Tag_RAM_Globale _ram)
        {

            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;

            FirebirdSql.Data.FirebirdClient.FbTransaction FBTran = null;

            try
            {
                FBTran = miaConn.BeginTransaction();
                // se il seriale 1 Ë valido, cancello tutto quello che Ë relativo a quel seriale
                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand oCmd;
                    oCmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                    oCmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    oCmd.ExecuteNonQuery();
                }


                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, FBTran);
                cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_0);
                da_0.Fill(ds, "LIVING_NUMTEL");


                DataRow row;
                byte opzione = 0x00;
                for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    row = ds.Tables["LIVING_NUMTEL"].NewRow();


                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROTELEFONO"] = i;
                    row["PROGRESSIVO"] = i;


                    if (_ram.NumeriTel[i].data.codice_cliente.Length > 10)
                    {
                        row["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente.Substring(0, 10);
                    }
                    else
                    {
                        row["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente;
                    }


                    row["LISTEN_TIME"] = _ram.NumeriTel[i].data.listen_time;



                    opzione = (byte)(0x00);
                  
                    opzione = myLib.general.SetBit(opzione, 0, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.send_sms));
                    opzione = myLib.general.SetBit(opzione, 1, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.nexus_polling));
                    opzione = myLib.general.SetBit(opzione, 2, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.sia_ip_polling));
                    opzione = myLib.general.SetBit(opzione, 3, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    opzione = myLib.general.SetBit(opzione, 4, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    opzione = myLib.general.SetBit(opzione, 5, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    opzione = myLib.general.SetBit(opzione, 6, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    opzione = myLib.general.SetBit(opzione, 7, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free6));
                    row["NUMTELDATA"] = opzione;



                    row["NUMERO"] = _ram.NumeriTel[i].numero;
                    row["TIPO"] = _ram.NumeriTel[i].data.tipo;


                    row["CRIPTAZIONE"] = _ram.NumeriTel[i].data.criptazione ;

                    if (_ram.NumeriTel[i].data.Esa)
                    {
                        row["CHIAVE_CRIPT"] = _ram.NumeriTel[i].data.chiave;
                    }
                    else
                    {
                        row["CHIAVE_CRIPT"] = Comm.AsciiToHex(_ram.NumeriTel[i].data.chiave);
                    }




                    try
                    {
                        row["NEW_FIELD1"] = _ram.NumeriTel[i].aree;
                    }
                    catch
                    {
                    }

                    try
                    {
                        row["NEW_FIELD2"] = _ram.portaNexus[i].portaNexus;
                    }
                    catch
                    {
                    }

                    ds.Tables["LIVING_NUMTEL"].Rows.Add(row);
                }

                da_0.Update(ds, "LIVING_NUMTEL");

                FBTran.Commit();
            }
            catch (Exception Err)
            {
                if (FBTran != null) FBTran.Rollback();
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }
        public void LoadModiInserimento(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici cli)
        {
           
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_0 = null;


            try
            {

                da_0 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn);
                da_0.SelectCommand.Parameters.Add("@seriale", seriale);

                da_0.Fill(ds, "LIVING_MODI_INSERIMENTO");

                int indice;
                
                    for (int i = 0; i < ds.Tables["LIVING_MODI_INSERIMENTO"].Rows.Count; i++)
                    {
                        DataRow row = ds.Tables["LIVING_MODI_INSERIMENTO"].Rows[i];
                        indice = myLib.general.ConvertiToInt32(row["NUMEROMODO"]);

                       
                        _ram.ModoIns[indice].icona = myLib.general.ConvertiToByte(row["ICONA"]);

                   
                            for (byte y = 0; y < _ram.ModoIns[indice].modo.Length; y++)
                            {

                                switch (y)
                                {
                                    case 0:
                                        _ram.ModoIns[indice].modo[0] = myLib.general.ConvertiToByte(row["MODO0"]);
                                        break;

                                  
                                    case 1:
                                        _ram.ModoIns[indice].modo[1] = myLib.general.ConvertiToByte(row["MODO1"]);
                                        break;
                                    case 2:
                                        _ram.ModoIns[indice].modo[2] = myLib.general.ConvertiToByte(row["MODO2"]);
                                        break;
                                    case 3:
                                        _ram.ModoIns[indice].modo[3] = myLib.general.ConvertiToByte(row["MODO3"]);
                                        break;
                                    case 4:
                                        _ram.ModoIns[indice].modo[4] = myLib.general.ConvertiToByte(row["MODO4"]);
                                        break;
                                    case 5:
                                        _ram.ModoIns[indice].modo[5] = myLib.general.ConvertiToByte(row["MODO5"]);
                                        break;
                                    case 6:
                                        _ram.ModoIns[indice].modo[6] = myLib.general.ConvertiToByte(row["MODO6"]);
                                        break;
                                    case 7:
                                        _ram.ModoIns[indice].modo[7] = myLib.general.ConvertiToByte(row["MODO7"]);
                                        break;
                                    case 8:
                                        _ram.ModoIns[indice].modo[8] = myLib.general.ConvertiToByte(row["MODO8"]);
                                        break;
                                    case 9:
                                        _ram.ModoIns[indice].modo[9] = myLib.general.ConvertiToByte(row["MODO9"]);
                                        break;
                                    case 10:
                                        _ram.ModoIns[indice].modo[10] = myLib.general.ConvertiToByte(row["MODO10"]);
                                        break;
                                    case 11:
                                        _ram.ModoIns[indice].modo[11] = myLib.general.ConvertiToByte(row["MODO11"]);
                                        break;
                                    case 12:
                                        _ram.ModoIns[indice].modo[12] = myLib.general.ConvertiToByte(row["MODO12"]);
                                        break;
                                    case 13:
                                        _ram.ModoIns[indice].modo[13] = myLib.general.ConvertiToByte(row["MODO13"]);
                                        break;
                                    case 14:
                                        _ram.ModoIns[indice].modo[14] = myLib.general.ConvertiToByte(row["MODO14"]);
                                        break;
                                    case 15:
                                        _ram.ModoIns[indice].modo[15] = myLib.general.ConvertiToByte(row["MODO15"]);
                                        break;
                                }

                            }

                            _ram.ModoIns[indice].uscita = myLib.general.ConvertiToUInt16(row["USCITA"]);
                       
                    }

               

                da_0.Dispose();
            }
            catch (Exception Err)
            {
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }
    }
}
