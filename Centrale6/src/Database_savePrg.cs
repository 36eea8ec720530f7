/*
 * Moves each receiver's programming between the global RAM structure and Firebird tables keyed by
 * a serial number in NUMEROSERIE. The Load methods read the rows stored for one serial. They write
 * each row into the receiver and slot named by its NUMRIC and PROGRESSIVO columns, through a ref
 * parameter so the caller's structure is what gets changed. The Save methods each run in their own
 * transaction: they optionally delete the rows of a first serial, insert the current in-memory
 * values under a second serial, and commit, rolling back on any error. Every method shows failures
 * in a message box and returns normally, so callers get no error signal back.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace Centrale6
{
    public partial class Database
    {


        /// <summary>
        /// Fills each receiver's sensor slots from the rows stored under seriale. A row with NUMRIC
        /// 2 and PROGRESSIVO 5 overwrites the 30 data bytes of
        /// Ricevitore_viaradio[2].prg_sensori_ricevitore[5]. Slots with no matching row keep
        /// whatever they held before, so an empty result leaves _ram unchanged. _ram is passed by
        /// ref so the assignments reach the caller's variable.
        /// </summary>
        public void LoadPrgSensoriRicevitore(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {


            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
             
               
                da = new FbDataAdapter("SELECT * FROM LIVING_PRG_SENSORI_RICEVITORE WHERE NUMEROSERIE = @seriale" , miaConn);
                da.SelectCommand.Parameters.Add("@seriale" , seriale);


                // Fill opens miaConn itself if it is closed and puts it back in that state
                // afterwards, so this load does not need an already open connection.
                da.Fill(ds , "LIVING_PRG_SENSORI_RICEVITORE");

                if (ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows.Count > 0)
                {
                 
                    for (int i = 0; i < ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows.Count; i++)
                    {
                        DataRow dr = (DataRow)ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows[i];

                        // Both index columns are converted to byte and used directly as array
                        // indices with no range check. A value outside the arrays throws, and the
                        // catch below turns that into a message. The rows before it stay applied
                        // and the rows after it are skipped.
                        Byte NumeroRicevitore = myLib.general.ConvertiToByte(dr["NUMRIC"]);
                        Byte progressivo = myLib.general.ConvertiToByte(dr["PROGRESSIVO"]);


                        // DATA1 to DATA30 map one to one onto data1 to data30, the same columns
                        // SavePrgSensoriRicevitore writes, so saving and then loading the same
                        // serial restores every slot.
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

                da.Dispose();
       
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and swallowed, whether it is a missing table, a
                // bad conversion or an out-of-range index; the method still returns normally with
                // _ram possibly only partly updated.
                MessageBox.Show(ex.Message);
            }


        }
        /// <summary>
        /// Same pattern as LoadPrgSensoriRicevitore, for the terminal associations: NUMRIC picks
        /// the receiver, PROGRESSIVO picks the association slot, and TERMINALE1 to TERMINALE3 are
        /// copied as bytes.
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

                        // Index rules are the same as in the sensor load: unchecked byte indices,
                        // where an out-of-range row ends the loop through the catch.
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
        /// Loads the extra bytes and the type of each receiver. There is no NUMRIC column here, so
        /// PROGRESSIVO alone selects the receiver, one row per receiver as SavePrgExtraRicevitore
        /// writes them.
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

                        // PROGRESSIVO is used as the receiver index itself, so a value past the
                        // end of Ricevitore_viaradio throws and stops the remaining rows.
                        Byte progressivo = myLib.general.ConvertiToByte(dr["PROGRESSIVO"]);

                        // The lowercase names still find the DATA1 to DATA7 columns the save
                        // writes, because DataRow lookup by name falls back to a case-insensitive
                        // match when no column has the exact case.
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data1 = myLib.general.ConvertiToByte(dr["data1"]);
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data2 = myLib.general.ConvertiToByte(dr["data2"]);
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data3 = myLib.general.ConvertiToByte(dr["data3"]);
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data4 = myLib.general.ConvertiToByte(dr["data4"]);
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data5 = myLib.general.ConvertiToByte(dr["data5"]);
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data6 = myLib.general.ConvertiToByte(dr["data6"]);
                        // data6_Copia is set from the data6 value just loaded, not from the
                        // database, because the save stores no column for it; after this load the
                        // two start out equal for every receiver that has a row.
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data6;
                        _ram.Ricevitore_viaradio[progressivo].ric_dati_extra.data7 = myLib.general.ConvertiToByte(dr["data7"]);


                        // A NULL in NEW_FIELD1 yields type 0 instead of passing DBNull to the
                        // conversion; a stored value is converted to byte like the other fields.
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
        /// Replaces the key programming of all receivers in a single transaction. seriale1 names
        /// the rows to delete first, and -1 skips the delete; seriale2 is the serial the new rows
        /// are stored under. With equal values the stored set is overwritten. With different values
        /// the rows of seriale1 are removed and the in-memory keys are written under seriale2. _ram
        /// is only read here, so it is not passed by ref.
        /// </summary>
        public void SavePrgChiaviRicevitore(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbTransaction trans = null;

            try
            {
                // BeginTransaction needs miaConn to be open already. If it fails, trans stays null
                // and the catch shows the message without attempting a rollback.
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    //cancella le vecchie
                    FbCommand deleteOrdine =
                    new FbCommand("DELETE FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    deleteOrdine.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    // The delete runs inside trans, so it is undone together with the inserts if
                    // any later step fails.
                    deleteOrdine.ExecuteNonQuery();
                }


                // This select runs in the same transaction and so sees the delete above: when
                // seriale1 equals seriale2 it returns no rows. It gives the DataSet the table's
                // columns and gives the command builder a source for the INSERT statements.
                FbCommand myComando = new FbCommand("SELECT * FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, trans);
                myComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(myComando);

                // cb is never read again. Creating it is enough, because a command builder
                // attaches itself to the adapter and supplies the insert commands that Update
                // needs.
                FbCommandBuilder cb = new FbCommandBuilder(da);

                da.Fill(ds, "LIVING_PRG_CHIAVI_RICEVITORE");

                DataRow dr;

                // Each slot j of each receiver i becomes one new row, so the insert count is the
                // sum of all prg_chiavi_ricevitore lengths: for example, 4 receivers with 8 keys
                // each give 32 rows.
                byte i = 0;
                byte j = 0;
                for (i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {

                    for (j = 0; j < _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore.Length; j++)
                    {
                        dr = ds.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].NewRow();
                        dr["NUMEROSERIE"] = seriale2;
                        // Storing j and i in PROGRESSIVO and NUMRIC lets a later read put each row
                        // back into the same receiver and slot.
                        dr["PROGRESSIVO"] = j;
                        dr["NUMRIC"] = i;

                        dr["SN1"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN1;
                        dr["SN2"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN2;
                        dr["SN3"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN3;
                        dr["MODE"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].Mode;



                        ds.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows.Add(dr);
                    }

                }

                // Only the rows added in the loop are sent, as INSERTs. Rows that Fill loaded for
                // seriale2 are unchanged and generate no command, so any existing rows under
                // seriale2 stay next to the new ones.
                da.Update(ds, "LIVING_PRG_CHIAVI_RICEVITORE");
                // Commit makes the delete and all inserts visible together; until then none of
                // them is visible outside this transaction.
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    // Rollback also discards the delete, so after a failure the rows previously
                    // stored under seriale1 are still there.
                    trans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }


        }


        /// <summary>
        /// Same sequence as SavePrgChiaviRicevitore: optional delete of seriale1, a select for the
        /// schema, and inserts under seriale2 in one transaction. Here each row holds one sensor
        /// slot, with its data1 to data30 written to DATA1 to DATA30.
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
                // Every slot of every receiver is written, including slots never loaded or edited,
                // so the saved set always has a row for each array element.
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
        
                // If any insert fails, the exception reaches the catch before Commit, and no row
                // from this save is kept.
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
        /// Same delete, select and insert sequence again, one row per association slot with its
        /// three terminal bytes, in the layout LoadPrgAssociazioniTerminali reads back.
        /// </summary>
        public void SavePrgAssociazioniTerminali(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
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

                    // The inner bound is each receiver's own associazioni_terminali length, so
                    // receivers with arrays of different sizes each produce their own number of
                    // rows.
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
        /// Writes one row per receiver rather than one per slot. PROGRESSIVO carries the receiver
        /// index and no NUMRIC is set, matching how LoadPrgExtraRicevitore indexes
        /// Ricevitore_viaradio.
        /// </summary>
        public void SavePrgExtraRicevitore(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbTransaction trans = null;

            try
            {
                // As in the other saves, the delete, the select and the inserts share this
                // transaction, so either all of them take effect or none does.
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
                        // data6_Copia has no column and is not stored; the load sets it again from
                        // data6.
                        dr["DATA6"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data6;
                        dr["DATA7"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data7;
                        // TipoRicevitore goes into NEW_FIELD1, which the load reads back, turning
                        // a NULL into 0.
                        dr["NEW_FIELD1"] = _ram.Ricevitore_viaradio[i].TipoRicevitore;
                        
                        ds.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows.Add(dr);
                    

                }

                // With, for example, 16 receivers in memory, this inserts 16 rows under seriale2,
                // numbered 0 to 15 in PROGRESSIVO.
                da.Update(ds, "LIVING_PRG_EXTRA_RICEVITORE");
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                // The error is shown after the rollback, and the method returns normally, as in
                // every other method here.
                MessageBox.Show(ex.Message);
            }


        }
    }
}
