/*
 * Saves and restores parts of the shared in-memory settings structure to Firebird tables, with
 * every row keyed by a serial number. Each Load method fills a DataSet with the rows for one
 * serial and copies each row's columns into arrays of the structure passed by ref, at the index
 * stored in the row. Each Save method opens a transaction on the given connection and may first
 * delete the rows of an old serial. It then reads the rows for the new serial, adds one row per
 * in-memory entry, and sends them as inserts through a command builder before committing. Errors
 * are shown in a message box and not rethrown, and the saves roll back first. LoadCiasAree gives
 * every area it reads a fresh device array, so LoadCiasDispositiviArea has to run after it for the
 * loaded devices to stay.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Writes the single CIAS settings row for seriale2 in one transaction. A seriale1 of -1
        /// skips the delete; otherwise the rows for seriale1 are removed first, so passing the same
        /// serial twice replaces the stored row. miaConn must already be open, because
        /// BeginTransaction is called on it directly; if that call throws, miaTransazione stays
        /// null and the catch only shows the message.
        /// </summary>
        public void SaveCias ( long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram )
        {
            DataSet miodataset = new DataSet ( );
            FbTransaction miaTransazione = null;

            try
            {
                // The delete, the select and the generated insert are all bound to this
                // transaction, so one commit or rollback covers all of them.
                miaTransazione = miaConn.BeginTransaction ( );
                if ( seriale1 != -1 )
                {
                    // Runs before the select, so when seriale1 equals seriale2 the select finds no
                    // old rows and the table ends up holding only the new one.
                    FirebirdSql.Data.FirebirdClient.FbCommand MyCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand ( "DELETE FROM LIVING_CIAS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione );
                    MyCommand2.Parameters.Add ( "@seriale", FbDbType.BigInt ).Value = seriale1;
                    MyCommand2.ExecuteNonQuery ( );
                }

                // The fill gives the DataTable its column schema and lets the command builder
                // derive an INSERT from this select; rows it returns stay Unchanged and are not
                // written back.
                FirebirdSql.Data.FirebirdClient.FbCommand MyCommand = new FirebirdSql.Data.FirebirdClient.FbCommand ( "SELECT * FROM LIVING_CIAS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione );
                MyCommand.Parameters.Add ( "@seriale", FbDbType.BigInt ).Value = seriale2;
                FirebirdSql.Data.FirebirdClient.FbDataAdapter myDataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter ( MyCommand );
                // The builder attaches itself to the adapter and supplies the INSERT that Update
                // uses; it is not referenced again, but it must exist before Update runs.
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder myCommandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder ( myDataAdapter );

                myDataAdapter.Fill ( miodataset, "LIVING_CIAS" );

                DataRow _dataRow = miodataset.Tables["LIVING_CIAS"].NewRow ( );

                _dataRow["NUMEROSERIE"] = seriale2;
                // NUMEROCIAS is always written as 0, here and in the area and device saves.
                _dataRow["NUMEROCIAS"] = 0;
                // Booleans are stored as integers: true becomes 1 and false becomes 0.
                _dataRow["LOG_QUIET"] = (_ram.prg_cias.LogQuiet == true) ? 1 : 0;
                _dataRow["LOG_LEVEL"] = _ram.prg_cias.LogLevel;
                _dataRow["LOG_SHOW_MSG"] = (_ram.prg_cias.LogShowMsg == true) ? 1 : 0;
                _dataRow["ASPETTA_RISPOSTA_MS"] = _ram.prg_cias.AspettaRispostaMS;
                _dataRow["ASPETTA_RISPOSTA_255MS"] = _ram.prg_cias.AspettaRisposta255MS;

                miodataset.Tables["LIVING_CIAS"].Rows.Add ( _dataRow );

                // Update sends one INSERT for the single row in Added state; rows loaded by Fill
                // are Unchanged and produce no statements.
                myDataAdapter.Update ( miodataset, "LIVING_CIAS" );
                miaTransazione.Commit ( );
            }
            catch ( Exception ex )
            {
                // Rolling back also undoes the delete, so a failed insert leaves the old seriale1
                // rows in place. Nothing is rethrown, so the caller cannot tell a failed save from
                // a successful one.
                if ( miaTransazione != null )
                    miaTransazione.Rollback ( );
                MessageBox.Show ( ex.Message );
            }
        }
        /// <summary>
        /// Reads every area row stored for seriale and copies its columns into AreeCIAS at the
        /// index given by NUMEROAREA; areas with no row keep their current values. An index outside
        /// AreeCIAS throws, the catch shows the message, and the rows already copied stay applied.
        /// Fill opens and closes miaConn by itself when it is closed.
        /// </summary>
        public void LoadCiasAree ( long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram )
        {
            DataSet miodataset = new DataSet ( );
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miaTransazione = null;
            int area = 0;
            try
            {
                // Despite its name, miaTransazione here is a data adapter, and the read runs
                // without an explicit transaction.
                miaTransazione = new FirebirdSql.Data.FirebirdClient.FbDataAdapter ( "SELECT * FROM LIVING_AREA_CIAS " +
                                                " WHERE NUMEROSERIE = @seriale", miaConn );
                miaTransazione.SelectCommand.Parameters.Add ( "@seriale", seriale );
                miaTransazione.Fill ( miodataset, "LIVING_AREA_CIAS" );
                foreach (DataRow recordSelected in miodataset.Tables["LIVING_AREA_CIAS"].Rows)
                {
                    area = myLib.general.ConvertiToInt32 ( recordSelected["NUMEROAREA"] );
                    _ram.prg_cias.AreeCIAS[area].DescrizioneArea = myLib.general.ConvertiToString ( recordSelected["DESCRIZIONE"] );
                    _ram.prg_cias.AreeCIAS[area].IPAddress = myLib.general.ConvertiToString ( recordSelected["IPADDRESS"] );
                    _ram.prg_cias.AreeCIAS[area].Porta = myLib.general.ConvertiToInt32 ( recordSelected["PORTA"] );
                    _ram.prg_cias.AreeCIAS[area].TempoPolling = myLib.general.ConvertiToInt32 ( recordSelected["TEMPO_POLLING"] );
                    _ram.prg_cias.AreeCIAS[area].PollingManutentore = myLib.general.ConvertiToInt32 ( recordSelected["POLLING_MANUTENTORE"] );
                    _ram.prg_cias.AreeCIAS[area].UscitaPollMan = myLib.general.ConvertiToInt32 ( recordSelected["USCITA_POLL_MAN"] );
                    _ram.prg_cias.AreeCIAS[area].TimeoutConnessione = myLib.general.ConvertiToInt32 ( recordSelected["TIMEOUT_CONNESSIONE"] );
                    _ram.prg_cias.AreeCIAS[area].UscitaTimeoutConn = myLib.general.ConvertiToInt32 ( recordSelected["USCITA_TIMEOUT_CONNESSIONE"] );
                    // Each area found in the table gets a new 250-entry device array, which drops
                    // any devices it already held; slots 0 to 249 are then available to
                    // LoadCiasDispositiviArea.
                    _ram.prg_cias.AreeCIAS[area].DispositiviAreaCIAS = new general.t_prg_Dispositivi_Area_CIAS [ 250 ];

                }
                // Dispose is reached only on success; after an exception the adapter is not
                // disposed here.
                miaTransazione.Dispose ( );
            }
            catch ( Exception ex )
            {
                MessageBox.Show ( ex.Message );
            }
        }
        /// <summary>
        /// Writes one row per AreeCIAS entry for seriale2, whether or not that area came from the
        /// table, using the same delete-then-insert transaction as SaveCias.
        /// </summary>
        public void SaveCiasAree ( long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram )
        {
            DataSet miodataset = new DataSet ( );
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miadataadapter = null;
            FbTransaction miaTransazione = null;

            try
            {
                miaTransazione = miaConn.BeginTransaction ( );
                // With -1 nothing is removed, so rows already stored for seriale2 remain and the
                // new rows are added beside them.
                if ( seriale1 != -1 )
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand MyCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand ( "DELETE FROM LIVING_AREA_CIAS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione );
                    MyCommand2.Parameters.Add ( "@seriale", FbDbType.BigInt ).Value = seriale1;
                    MyCommand2.ExecuteNonQuery ( );
                }

                FirebirdSql.Data.FirebirdClient.FbCommand MyCommand = new FirebirdSql.Data.FirebirdClient.FbCommand ( "SELECT * FROM LIVING_AREA_CIAS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione );
                MyCommand.Parameters.Add ( "@seriale", FbDbType.BigInt ).Value = seriale2;
                miadataadapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter ( MyCommand );
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder myCommandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder ( miadataadapter );
                miadataadapter.Fill ( miodataset, "LIVING_AREA_CIAS" );

                // For example, an AreeCIAS of length 4 produces rows with NUMEROAREA 0, 1, 2 and
                // 3.
                for ( int i = 0; i < _ram.prg_cias.AreeCIAS.Length; i++ )
                {
                    DataRow _dataRow = miodataset.Tables["LIVING_AREA_CIAS"].NewRow ( );
                    _dataRow["NUMEROSERIE"] = seriale2;
                    _dataRow["NUMEROCIAS"] = 0;
                    _dataRow["NUMEROAREA"] = i;
                    _dataRow["DESCRIZIONE"] = _ram.prg_cias.AreeCIAS[i].DescrizioneArea;
                    _dataRow["IPADDRESS"] = _ram.prg_cias.AreeCIAS[i].IPAddress;
                    _dataRow["PORTA"] = _ram.prg_cias.AreeCIAS[i].Porta;
                    _dataRow["TEMPO_POLLING"] = _ram.prg_cias.AreeCIAS[i].TempoPolling;
                    _dataRow["POLLING_MANUTENTORE"] = _ram.prg_cias.AreeCIAS[i].PollingManutentore;
                    _dataRow["USCITA_POLL_MAN"] = _ram.prg_cias.AreeCIAS[i].UscitaPollMan;
                    _dataRow["TIMEOUT_CONNESSIONE"] = _ram.prg_cias.AreeCIAS[i].TimeoutConnessione;
                    _dataRow["USCITA_TIMEOUT_CONNESSIONE"] = _ram.prg_cias.AreeCIAS[i].UscitaTimeoutConn;

                    miodataset.Tables["LIVING_AREA_CIAS"].Rows.Add ( _dataRow );

                    // Calling Update inside the loop inserts each new row as soon as it is added
                    // and then marks it unchanged, so each call sends a single INSERT.
                    miadataadapter.Update ( miodataset, "LIVING_AREA_CIAS" );
                }
                // By this point every added row has already been sent, so this call normally finds
                // no pending rows.
                miadataadapter.Update ( miodataset, "LIVING_AREA_CIAS" );
                miaTransazione.Commit ( );
            }
            catch ( Exception ex )
            {
                if ( miaTransazione != null )
                    miaTransazione.Rollback ( );
                MessageBox.Show ( ex.Message );
            }
        }
        /// <summary>
        /// Copies each stored device row into
        /// AreeCIAS[NUMEROAREA].DispositiviAreaCIAS[NUMERODISPOSITIVO] and marks that slot as in
        /// use. Slots without a row keep their previous InUso value. The target area must already
        /// have a device array; with the 250-entry arrays made by LoadCiasAree, NUMERODISPOSITIVO
        /// must lie between 0 and 249, or the loop stops at that row with a message.
        /// </summary>
        public void LoadCiasDispositiviArea ( long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram )
        {
            DataSet miodataset = new DataSet ( );
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miaTransazione = null;
            int area = 0, dispositivo = 0;
            try
            {
                miaTransazione = new FirebirdSql.Data.FirebirdClient.FbDataAdapter ( "SELECT * FROM LIVING_DISPOSITIVI_AREA_CIAS " +
                                                " WHERE NUMEROSERIE = @seriale", miaConn );
                miaTransazione.SelectCommand.Parameters.Add ( "@seriale", seriale );
                miaTransazione.Fill ( miodataset, "LIVING_DISPOSITIVI_AREA_CIAS" );
                foreach (DataRow recordSelected in miodataset.Tables["LIVING_DISPOSITIVI_AREA_CIAS"].Rows)
                {
                    area = myLib.general.ConvertiToInt32 ( recordSelected["NUMEROAREA"] );
                    dispositivo = myLib.general.ConvertiToInt32 ( recordSelected["NUMERODISPOSITIVO"] );
                    _ram.prg_cias.AreeCIAS[area].DispositiviAreaCIAS[dispositivo].ID = myLib.general.ConvertiToInt32 ( recordSelected["ID"] );
                    // SaveCiasDispositiviArea checks for InUso equal to 1, so every device loaded
                    // here is written back on the next save.
                    _ram.prg_cias.AreeCIAS[area].DispositiviAreaCIAS[dispositivo].InUso = 1;
                    _ram.prg_cias.AreeCIAS[area].DispositiviAreaCIAS[dispositivo].DescrizioneDispositivo = myLib.general.ConvertiToString ( recordSelected["DESCRIZIONE"] );
                    _ram.prg_cias.AreeCIAS[area].DispositiviAreaCIAS[dispositivo].UscitaAllarme = myLib.general.ConvertiToInt32 ( recordSelected["USCITA_ALLARME"] );
                    _ram.prg_cias.AreeCIAS[area].DispositiviAreaCIAS[dispositivo].UscitaPreAllarme = myLib.general.ConvertiToInt32 ( recordSelected["USCITA_PREALLARME"] );
                    _ram.prg_cias.AreeCIAS[area].DispositiviAreaCIAS[dispositivo].UscitaSabotaggio = myLib.general.ConvertiToInt32 ( recordSelected["USCITA_SABOTAGGIO"] );
                    _ram.prg_cias.AreeCIAS[area].DispositiviAreaCIAS[dispositivo].UscitaGuasto = myLib.general.ConvertiToInt32 ( recordSelected["USCITA_GUASTO"] );
                    _ram.prg_cias.AreeCIAS[area].DispositiviAreaCIAS[dispositivo].TipoTimeout = myLib.general.ConvertiToInt32 ( recordSelected["TIPO_TIMEOUT"] );
                    _ram.prg_cias.AreeCIAS[area].DispositiviAreaCIAS[dispositivo].Timeout = myLib.general.ConvertiToInt32 ( recordSelected["D_TIMEOUT"] );
                    _ram.prg_cias.AreeCIAS[area].DispositiviAreaCIAS[dispositivo].OutTimeout = myLib.general.ConvertiToInt32 ( recordSelected["OUT_TIMEOUT"] );

                }
                // Dispose is reached only on success.
                miaTransazione.Dispose ( );
            }
            catch ( Exception ex )
            {
                MessageBox.Show ( ex.Message );
            }
        }
        /// <summary>
        /// Walks every area and every device slot, and inserts a row only for slots whose InUso is
        /// 1. The area index i and slot index z are stored as NUMEROAREA and NUMERODISPOSITIVO, so
        /// a later load puts each device back into the same slot.
        /// </summary>
        public void SaveCiasDispositiviArea ( long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram )
        {
            DataSet miodataset = new DataSet ( );
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miadataadapter = null;
            FbTransaction miaTransazione = null;

            try
            {
                miaTransazione = miaConn.BeginTransaction ( );
                if ( seriale1 != -1 )
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand MyCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand ( "DELETE FROM LIVING_DISPOSITIVI_AREA_CIAS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione );
                    MyCommand2.Parameters.Add ( "@seriale", FbDbType.BigInt ).Value = seriale1;
                    MyCommand2.ExecuteNonQuery ( );
                }

                FirebirdSql.Data.FirebirdClient.FbCommand MyCommand = new FirebirdSql.Data.FirebirdClient.FbCommand ( "SELECT * FROM LIVING_DISPOSITIVI_AREA_CIAS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione );
                MyCommand.Parameters.Add ( "@seriale", FbDbType.BigInt ).Value = seriale2;
                miadataadapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter ( MyCommand );
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder myCommandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder ( miadataadapter );
                miadataadapter.Fill ( miodataset, "LIVING_DISPOSITIVI_AREA_CIAS" );

                for ( int i = 0; i < _ram.prg_cias.AreeCIAS.Length; i++ )
                {
                    // Every area needs a device array; a null one throws here, and the whole save,
                    // including the delete, is rolled back.
                    for ( int z = 0; z < _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS.Length; z++ )
                    {
                        // For example, if only slots 3 and 17 of area 0 have InUso 1, exactly two
                        // rows are inserted, both with NUMEROAREA 0 and with NUMERODISPOSITIVO 3
                        // and 17.
                        if ( _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[z].InUso == 1 )
                        {
                            DataRow _dataRow = miodataset.Tables["LIVING_DISPOSITIVI_AREA_CIAS"].NewRow ( );

                            _dataRow["NUMEROSERIE"] = seriale2;
                            _dataRow["NUMEROCIAS"] = 0;
                            _dataRow["NUMEROAREA"] = i;
                            _dataRow["NUMERODISPOSITIVO"] = z;
                            _dataRow["ID"] = _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[z].ID;
                            _dataRow["DESCRIZIONE"] = _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[z].DescrizioneDispositivo;
                            _dataRow["USCITA_ALLARME"] = _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[z].UscitaAllarme;
                            _dataRow["USCITA_PREALLARME"] = _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[z].UscitaPreAllarme;
                            _dataRow["USCITA_SABOTAGGIO"] = _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[z].UscitaSabotaggio;
                            _dataRow["USCITA_GUASTO"] = _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[z].UscitaGuasto;
                            _dataRow["TIPO_TIMEOUT"] = _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[z].TipoTimeout;
                            _dataRow["D_TIMEOUT"] = _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[z].Timeout;
                            _dataRow["OUT_TIMEOUT"] = _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[z].OutTimeout;

                            miodataset.Tables["LIVING_DISPOSITIVI_AREA_CIAS"].Rows.Add ( _dataRow );

                            // This is the same per-row Update as in the area save; the call after
                            // both loops normally finds nothing pending.
                            miadataadapter.Update ( miodataset, "LIVING_DISPOSITIVI_AREA_CIAS" );
                        }
                    }
                }
                miadataadapter.Update ( miodataset, "LIVING_DISPOSITIVI_AREA_CIAS" );
                miaTransazione.Commit ( );
            }
            catch ( Exception ex )
            {
                if ( miaTransazione != null )
                    miaTransazione.Rollback ( );
                MessageBox.Show ( ex.Message );
            }
        }
        /// <summary>
        /// Copies each stored row into event_lim at the position given by INDICE, narrowing the
        /// count, window and do-not-disturb columns to bytes. Entries with no row keep their
        /// current values, and an INDICE outside the array ends the loop with a message.
        /// </summary>
        public void LoadEventLim ( long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram )
        {
            DataSet miodataset = new DataSet ( );
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miaTransazione = null;

            try
            {
                miaTransazione = new FirebirdSql.Data.FirebirdClient.FbDataAdapter ( "SELECT * FROM LIVING_EVENT_LIM " +
                                                " WHERE NUMEROSERIE = @seriale", miaConn );
                miaTransazione.SelectCommand.Parameters.Add ( "@seriale", seriale );
                miaTransazione.Fill ( miodataset, "LIVING_EVENT_LIM" );
                foreach (DataRow recordSelected in miodataset.Tables["LIVING_EVENT_LIM"].Rows)
                {
                    int indice = myLib.general.ConvertiToInt32 ( recordSelected["INDICE"] );
                    _ram.event_lim[indice].count = myLib.general.ConvertiToByte ( recordSelected["EV_COUNT"] );
                    _ram.event_lim[indice].window.window = myLib.general.ConvertiToByte ( recordSelected["EV_WINDOW"] );
                    _ram.event_lim[indice].window.do_not_disturb = myLib.general.ConvertiToByte ( recordSelected["EV_NOT_DISTURB"] );

                }
                miaTransazione.Dispose ( );
            }
            catch ( Exception ex )
            {
                MessageBox.Show ( ex.Message );
            }
        }
        /// <summary>
        /// Writes one row per event_lim entry for seriale2, with INDICE running from 0 to Length-1.
        /// Unlike the area and device saves, all rows are added first and sent by a single Update
        /// after the loop, and no NUMEROCIAS column is set.
        /// </summary>
        public void SaveEventLim ( long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram )
        {
            DataSet miodataset = new DataSet ( );
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miadataadapter = null;
            FbTransaction miaTransazione = null;
            int i = 0;
            try
            {
                miaTransazione = miaConn.BeginTransaction ( );
                if ( seriale1 != -1 )
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand MyCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand ( "DELETE FROM LIVING_EVENT_LIM WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione );
                    MyCommand2.Parameters.Add ( "@seriale", FbDbType.BigInt ).Value = seriale1;
                    MyCommand2.ExecuteNonQuery ( );
                }

                FirebirdSql.Data.FirebirdClient.FbCommand MyCommand = new FirebirdSql.Data.FirebirdClient.FbCommand ( "SELECT * FROM LIVING_EVENT_LIM WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione );
                MyCommand.Parameters.Add ( "@seriale", FbDbType.BigInt ).Value = seriale2;
                miadataadapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter ( MyCommand );
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder myCommandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder ( miadataadapter );
                miadataadapter.Fill ( miodataset, "LIVING_EVENT_LIM" );
                for ( i = 0; i < _ram.event_lim.Length; i++ )
                {
                    DataRow _dataRow = miodataset.Tables["LIVING_EVENT_LIM"].NewRow ( );
                    _dataRow["NUMEROSERIE"] = seriale2;
                    _dataRow["INDICE"] = i;
                    _dataRow["EV_COUNT"] = _ram.event_lim[i].count;
                    _dataRow["EV_WINDOW"] = _ram.event_lim[i].window.window;
                    _dataRow["EV_NOT_DISTURB"] = _ram.event_lim[i].window.do_not_disturb;
                    
                    miodataset.Tables["LIVING_EVENT_LIM"].Rows.Add ( _dataRow );
                }
                // One Update inserts every added row; if any insert fails, all of them and the
                // earlier delete are rolled back.
                miadataadapter.Update ( miodataset, "LIVING_EVENT_LIM" );
                miaTransazione.Commit ( );
            }
            catch ( Exception ex )
            {
                if ( miaTransazione != null )
                    miaTransazione.Rollback ( );
                MessageBox.Show ( ex.Message );
            }
        }
        /// <summary>
        /// For each stored row, fills both nebbiogeno[INDICE] and NebbiogeniViaRadio[INDICE], so
        /// the two arrays share one index and must both be long enough for every stored INDICE.
        /// Packed integer columns are unpacked into separate byte flags that hold 1 or 0.
        /// </summary>
        public void LoadNebbiogeni ( long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram )
        {
            DataSet miodataset = new DataSet ( );
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miaTransazione = null;
            byte value = 0;
            UInt16 value16 = 0;
            try
            {

                miaTransazione = new FirebirdSql.Data.FirebirdClient.FbDataAdapter ( "SELECT * FROM LIVING_NEBBIOGENO " +
                                                " WHERE NUMEROSERIE = @seriale", miaConn );
                miaTransazione.SelectCommand.Parameters.Add ( "@seriale", seriale );
                miaTransazione.Fill ( miodataset, "LIVING_NEBBIOGENO" );
                foreach (DataRow recordSelected in miodataset.Tables["LIVING_NEBBIOGENO"].Rows)
                {
                    int indice = myLib.general.ConvertiToInt32 ( recordSelected["INDICE"] );
                    _ram.nebbiogeno[indice].fog.ShootTime = myLib.general.ConvertiToByte ( recordSelected["SHOOTING_TIME"] );
                    // OPTIONS holds eight flags in one byte. Positions 0 to 7 are tested one at a
                    // time: position 0 sets DisableTamper, positions 1 to 6 set the NU0 fields in
                    // order, and position 7 sets DisableLed.
                    value = myLib.general.ConvertiToByte ( recordSelected["OPTIONS"] );
                    _ram.nebbiogeno[indice].fog.Options.DisableTamper = (myLib.general.IsBitSet ( value, 0 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.Options.NU0_1 = (myLib.general.IsBitSet ( value, 1 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.Options.NU0_2 = (myLib.general.IsBitSet ( value, 2 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.Options.NU0_3 = (myLib.general.IsBitSet ( value, 3 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.Options.NU0_4 = (myLib.general.IsBitSet ( value, 4 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.Options.NU0_5 = (myLib.general.IsBitSet ( value, 5 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.Options.NU0_6 = (myLib.general.IsBitSet ( value, 6 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.Options.DisableLed = (myLib.general.IsBitSet ( value, 7 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    // FAULT_ENABLE holds sixteen enable flags, read with the 16-bit test;
                    // positions 0 to 15 map in order onto the fields whose names start with b00 to
                    // b15.
                    value16 = myLib.general.ConvertiToUInt16 ( recordSelected["FAULT_ENABLE"], 0 );
                    _ram.nebbiogeno[indice].fog.FaultEnable.b00_heater_temperature_exceed = (myLib.general.IsBitSet16 ( value16, 0 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b01_thermal_control_fault_1 = (myLib.general.IsBitSet16 ( value16, 1 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b02_interruption_main_temperature_loop = (myLib.general.IsBitSet16 ( value16, 2 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b03_thermal_control_fault_2 = (myLib.general.IsBitSet16 ( value16, 3 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b04_cold_junction_temperature_exceeded = (myLib.general.IsBitSet16 ( value16, 4 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b05_reserved = (myLib.general.IsBitSet16 ( value16, 5 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b06_out_of_spec_heater_temperature = (myLib.general.IsBitSet16 ( value16, 6 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b07_invalid_crc_eeprom = (myLib.general.IsBitSet16 ( value16, 7 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b08_battery_not_connected_or_faulty = (myLib.general.IsBitSet16 ( value16, 8 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b09_battery_voltage_low = (myLib.general.IsBitSet16 ( value16, 9 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b10_DC_supply_voltage_not_connected = (myLib.general.IsBitSet16 ( value16, 10 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b11_DC_supply_voltage_low = (myLib.general.IsBitSet16 ( value16, 11 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b12_fluid_pump_overload = (myLib.general.IsBitSet16 ( value16, 12 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b13_fluid_pump_shortcircuit = (myLib.general.IsBitSet16 ( value16, 13 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b14_reserved = (myLib.general.IsBitSet16 ( value16, 14 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    _ram.nebbiogeno[indice].fog.FaultEnable.b15_reserved = (myLib.general.IsBitSet16 ( value16, 15 ) == true) ? ( byte ) 1 : ( byte ) 0;
                    // Unlike the other columns, this goes through Convert.ToByte, which throws on
                    // DBNull or on a value above 255. The exception ends the loop and leaves later
                    // rows unloaded.
                    _ram.nebbiogeno[indice].tipo_fog = Convert.ToByte ( recordSelected["TIPO_FOG"] );
                    _ram.NebbiogeniViaRadio[indice].lettore = myLib.general.ConvertiToByte(recordSelected["LETTORE"]);
                    // is_wireless is true only when the column equals exactly 1; any other value,
                    // including 2, gives false.
                    _ram.NebbiogeniViaRadio[indice].is_wireless = myLib.general.ConvertiToByte(recordSelected["IS_WIRELESS"])==1;
                    _ram.NebbiogeniViaRadio[indice].tipo = myLib.general.ConvertiToByte(recordSelected["TIPO"]);
                }
                // Dispose is reached only on success.
                miaTransazione.Dispose ( );
            }
            catch ( Exception ex )
            {
                MessageBox.Show ( ex.Message );
            }
        }
    }
}
