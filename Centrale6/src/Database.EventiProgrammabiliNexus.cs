/*
 * Copies parts of a device configuration between an in-memory general.Tag_RAM_Globale and Firebird
 * tables keyed by NUMEROSERIE: counters, timers, programmable events, phone numbers, macros and
 * SMS texts. Each Save method opens a transaction on the caller's connection. It deletes the rows
 * of seriale1 unless that is -1, and fills a DataSet for seriale2 so the adapter has the table
 * schema. It then appends one new row per array slot, has an FbCommandBuilder-backed adapter
 * insert them, and commits. Each Load method reads the rows of one serial without a transaction
 * and writes each row into the array slot named by its index column. Every method catches all
 * exceptions and shows them in a MessageBox, so callers get no result or exception telling them
 * whether the operation worked.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale6
{
    public partial class Database
    {
        
        
        /// <summary>
        /// Writes the ten counter configurations of _ram as rows of LIVING_EV_PROG_CONTATORE under
        /// serial seriale2, after optionally removing the rows of seriale1. Passing the same value
        /// twice (say 1234, 1234) replaces a device's counters; passing -1 as seriale1 only adds
        /// rows. The connection must already be open, because BeginTransaction is called on it
        /// directly.
        /// </summary>
        public void Saveevprogcontatore(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            // The DataSet lives only for this call; it holds the schema and the rows that the
            // adapter will send back to the database.
            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            // Kept outside the try so the catch block can roll back a transaction that was started
            // before the failure.
            FbTransaction myTrans = null;
            try
            {
                // The delete, the schema fill and the inserts all run in this one transaction, so
                // a failure anywhere leaves the old rows of seriale1 in place after the rollback.
                myTrans = miaConn.BeginTransaction();
                // -1 is the marker for "nothing to delete"; any other value, including one
                // different from seriale2, removes every counter row of that serial.
                if (seriale1 != -1)
                {
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    // The parameter is typed BigInt so the long serial is sent as a 64-bit integer
                    // to match NUMEROSERIE.
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                //riempimento di dataset
                FbCommand myCommand = new FbCommand("SELECT * FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                // The SELECT is bound to the same transaction as the delete; in the common case
                // seriale1 == seriale2 it returns no rows, so the fill only supplies the column
                // layout.
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataAdapter = new FbDataAdapter(myCommand);

                // Constructing the builder attaches it to the adapter, which lets Update derive
                // the INSERT statement from the SELECT; without it Update has no command for the
                // added rows.
                FbCommandBuilder custCB = new FbCommandBuilder(mydataAdapter);
                // Rows loaded here are in the Unchanged state, so Update ignores them and writes
                // only the rows added below.
                mydataAdapter.Fill(dataset, "LIVING_EV_PROG_CONTATORE");

                DataRow miariga;
                // The bound is fixed at ten, slots 0 through 9, rather than taken from the array
                // length, so _ram.contatori must hold at least ten entries or the loop throws and
                // the whole save rolls back.
                for (int i=0;i<=9; i++)
                {
                    miariga = dataset.Tables["LIVING_EV_PROG_CONTATORE"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    // NUMCONTATORE is the slot index that Loadevprogcontatore uses to place the
                    // row back into contatori; PROGRESSIVO receives the same value.
                    miariga["NUMCONTATORE"] = i;
                    miariga["PROGRESSIVO"] = i;
                
                    miariga["IMPULSI"] = _ram.contatori[i].num_impulsi;
                    miariga["AUTORESET"] = _ram.contatori[i].tempo_autoreset;

                    // The four start and four reset event slots map one to one onto START1..START4
                    // and RESET1..RESET4, index 0 going to the column numbered 1.
                    miariga["START1"] = _ram.contatori[i].evento_di_start[0].evento_fronte;
                    miariga["START2"] = _ram.contatori[i].evento_di_start[1].evento_fronte;
                    miariga["START3"] = _ram.contatori[i].evento_di_start[2].evento_fronte;
                    miariga["START4"] = _ram.contatori[i].evento_di_start[3].evento_fronte;
                    miariga["RESET1"] = _ram.contatori[i].evento_reset[0].evento_fronte;
                    miariga["RESET2"] = _ram.contatori[i].evento_reset[1].evento_fronte;
                    miariga["RESET3"] = _ram.contatori[i].evento_reset[2].evento_fronte;
                    miariga["RESET4"] = _ram.contatori[i].evento_reset[3].evento_fronte;
                    // Only the free member of opzioni is stored in OPZIONI.
                    miariga["OPZIONI"] = _ram.contatori[i].opzioni.free;

                    dataset.Tables["LIVING_EV_PROG_CONTATORE"].Rows.Add(miariga);
                }
                // Sends one INSERT per added row; for ten counters that is ten inserts inside the
                // open transaction.
                mydataAdapter.Update(dataset, "LIVING_EV_PROG_CONTATORE");
                // The commit comes last, so the deleted rows disappear only if every insert
                // succeeded.
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                // myTrans stays null when BeginTransaction itself failed, for example on a closed
                // connection, and in that case there is nothing to roll back.
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                // The error is shown to the user and not rethrown, so the caller continues as if
                // the save had returned normally.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills _ram.contatori from the rows stored for one serial; slots with no row keep
        /// whatever values they already had. The ref parameter makes the field writes reach the
        /// caller's structure.
        /// </summary>
        public void Loadevprogcontatore(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            try
            {



                // Without a transaction the SELECT runs directly on the connection, which must
                // already be open or be openable by the adapter.
                mydataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale", miaConn);
                // This overload infers the parameter type from the long value.
                mydataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                mydataAdapter.Fill(dataset, "LIVING_EV_PROG_CONTATORE");

                DataRow miarec;
                int posizione;
                // Rows are visited in whatever order the query returns them; the target slot comes
                // from the row itself, not from i.
                for (int i = 0; i < dataset.Tables["LIVING_EV_PROG_CONTATORE"].Rows.Count; i++)
                {
                    miarec = dataset.Tables["LIVING_EV_PROG_CONTATORE"].Rows[i];
                    // A NUMCONTATORE outside the bounds of contatori throws; the rows handled
                    // before it stay applied, so _ram can be left partly updated.
                    posizione = myLib.general.ConvertiToInt32(miarec["NUMCONTATORE"]);

                    // The UInt16 fields mirror the columns written by Saveevprogcontatore, IMPULSI
                    // for the pulse count and AUTORESET for the auto-reset time.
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

                    // OPZIONI is read back as a single byte into opzioni.free, the same member the
                    // save stores.
                    _ram.contatori[posizione].opzioni.free = myLib.general.ConvertiToByte(miarec["OPZIONI"]);

                }

                // The adapter is disposed here only on the success path.
                mydataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // Load errors are also only displayed, so the caller cannot tell a failed load
                // from a serial that has no rows.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same delete, fill, insert and commit sequence as the counter save, applied to
        /// LIVING_EV_PROG_TEMPORIZZ with one row per timer.
        /// </summary>
        public void Saveevprogtempor(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            FbTransaction myTrans = null;
            try
            {
                // All statements share this transaction, so the rollback in the catch restores the
                // timer rows of seriale1 if any insert fails.
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_EV_PROG_TEMPORIZZ WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                //riempimento di dataset
                FbCommand myCommand = new FbCommand("SELECT * FROM LIVING_EV_PROG_TEMPORIZZ WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataAdapter = new FbDataAdapter(myCommand);
                // The builder supplies the INSERT command that Update needs for the new rows.
                FbCommandBuilder custCB = new FbCommandBuilder(mydataAdapter);
                mydataAdapter.Fill(dataset, "LIVING_EV_PROG_TEMPORIZZ");

                DataRow miariga;
                // The loop bound is general.MAX_NUM_TEMPORIZZATORI, so temporizzatori must be at
                // least that long.
                for (int i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
                {
                    miariga = dataset.Tables["LIVING_EV_PROG_TEMPORIZZ"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    // NUMTEMPO is the index column that Loadevprogtempor uses to place each row
                    // back into temporizzatori.
                    miariga["NUMTEMPO"] = i;
                    miariga["PROGRESSIVO"] = i;

                    // TEMPO holds the timer's single time value; timers have no pulse or
                    // auto-reset columns.
                    miariga["TEMPO"] = _ram.temporizzatori[i].tempo;

                    miariga["START1"] = _ram.temporizzatori[i].evento_di_start[0].evento_fronte;
                    miariga["START2"] = _ram.temporizzatori[i].evento_di_start[1].evento_fronte;
                    miariga["START3"] = _ram.temporizzatori[i].evento_di_start[2].evento_fronte;
                    miariga["START4"] = _ram.temporizzatori[i].evento_di_start[3].evento_fronte;

                    miariga["RESET1"] = _ram.temporizzatori[i].evento_reset[0].evento_fronte;
                    miariga["RESET2"] = _ram.temporizzatori[i].evento_reset[1].evento_fronte;
                    miariga["RESET3"] = _ram.temporizzatori[i].evento_reset[2].evento_fronte;
                    miariga["RESET4"] = _ram.temporizzatori[i].evento_reset[3].evento_fronte;

                    // For timers OPZIONI stores opzioni.on_su_conteggio, so the same column name
                    // holds a different option member than in the counter table.
                    miariga["OPZIONI"] = _ram.temporizzatori[i].opzioni.on_su_conteggio;

                    dataset.Tables["LIVING_EV_PROG_TEMPORIZZ"].Rows.Add(miariga);
                }
                // Inserts one row per timer, MAX_NUM_TEMPORIZZATORI rows in all.
                mydataAdapter.Update(dataset, "LIVING_EV_PROG_TEMPORIZZ");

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

        /// <summary>
        /// Restores each stored timer into the slot given by NUMTEMPO; timers without a row are
        /// left unchanged.
        /// </summary>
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
                    // An index outside the bounds of temporizzatori stops the loop with an
                    // exception, and the timers already copied stay in _ram.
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

                    // The byte is written back into on_su_conteggio, the member the save stored in
                    // OPZIONI.
                    _ram.temporizzatori[posizione].opzioni.on_su_conteggio = myLib.general.ConvertiToByte(miarec["OPZIONI"]);

                }

                mydataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the programmable-event text and note of each slot to LIVING_EV_PROG under
        /// seriale2, using the same delete, fill, insert and commit sequence as the other saves.
        /// </summary>
        public void Saveeventoprogrammabile(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            DataSet dataset = new DataSet();
            FbDataAdapter mydataAdapter = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                // With seriale1 set to -1 no rows are removed and the new rows are only added.
                if (seriale1 != -1)
                {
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
                // One row is written per slot up to general.MAX_NUM_PROGRAMMABILE, so eventoprogr
                // must be at least that long.
                for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                {
                    miariga = dataset.Tables["LIVING_EV_PROG"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    miariga["NUMEVPROG"] = i;
                    miariga["PROGRESSIVO"] = i;
                    // Null strings are replaced with empty ones before the row is filled, so every
                    // row gets a text value and never a database null.
                    if (_ram.eventoprogr[i].evprog == null) { _ram.eventoprogr[i].evprog = ""; }
                    if (_ram.eventoprogr[i].Nota == null) { _ram.eventoprogr[i].Nota = ""; }
                    // EVENTO_PROG and NOTA are text columns; their lengths in the database limit
                    // what the insert accepts.
                    miariga["EVENTO_PROG"] = _ram.eventoprogr[i].evprog ;
                    miariga["NOTA"] =  _ram.eventoprogr[i].Nota;
                    dataset.Tables["LIVING_EV_PROG"].Rows.Add(miariga);
                }
                // If any string is longer than its column, the insert fails, the whole transaction
                // rolls back and only the message box reports it.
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

        /// <summary>
        /// Copies the event text and note of each stored row into the eventoprogr slot named by
        /// NUMEVPROG.
        /// </summary>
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
                    // ToString turns a database null into an empty string, so a loaded slot never
                    // holds a null string.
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

        /// <summary>
        /// Writes each entry of _ram.NumTelSmartlink to LIVING_NUMTEL_NEXUS under seriale2, after
        /// the usual optional delete of seriale1's rows, all in one transaction.
        /// </summary>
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
                // zz receives each phone number converted to text by byteToStr.
                string zz = "";
                // The row count follows the length of NumTelSmartlink, so it changes if that array
                // is sized differently.
                for (int i = 0; i < _ram.NumTelSmartlink.Length; i++) {
                    // Resetting zz for each entry makes every row start from an empty string, so
                    // the previous number never carries into the next row.
                    zz = "";
                    miariga = dataset.Tables["LIVING_NUMTEL_NEXUS"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    // NUMERO_NUMTEL is the slot index that LoadNumTelNexus uses to place the row
                    // back.
                    miariga["NUMERO_NUMTEL"] = i;
                    miariga["PROGRESSIVO"] = i;

                    miariga["NOME"] = _ram.NumTelSmartlink[i].nome;
                    // The number is kept as a byte array in RAM; byteToStr is called with 0 and 20
                    // and returns its text form through zz, which becomes the NUMERO column.
                    myLib.general.byteToStr(_ram.NumTelSmartlink[i].numero, 0, 20, ref zz);
                    miariga["NUMERO"] = zz;

                    miariga["MACRO_INDEX"] = _ram.NumTelSmartlink[i].macro_index;
                    miariga["CODE_INDEX"] = _ram.NumTelSmartlink[i].code_index;
                    // Only opzioni.rifiuta is saved in OPZIONI for phone entries.
                    miariga["OPZIONI"] = _ram.NumTelSmartlink[i].opzioni.rifiuta;
                    dataset.Tables["LIVING_NUMTEL_NEXUS"].Rows.Add(miariga);
                }

                // One INSERT is sent per phone entry, and the commit that follows makes them
                // permanent only together.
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

        /// <summary>
        /// Restores name, number, macro index, code index and option byte of each stored phone
        /// entry into the slot given by NUMERO_NUMTEL.
        /// </summary>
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
                // arrNum gets one element per returned row and is filled by row order i, not by
                // slot position.
                arrNum = new string[dataset.Tables["LIVING_NUMTEL_NEXUS"].Rows.Count];

                DataRow miarec;
                int posizione;
                for (int i = 0; i < dataset.Tables["LIVING_NUMTEL_NEXUS"].Rows.Count; i++)
                {
                    miarec = dataset.Tables["LIVING_NUMTEL_NEXUS"].Rows[i];
                    // A slot number outside NumTelSmartlink throws, and entries copied before that
                    // row stay in _ram.
                    posizione = myLib.general.ConvertiToInt32(miarec["NUMERO_NUMTEL"]);
                    _ram.NumTelSmartlink[posizione].nome = miarec["NOME"].ToString();
                    arrNum[i] = miarec["NUMERO"].ToString();
                    // The NUMERO text goes back into the entry's byte array through StrTobyteNexus
                    // with a length of 20, the same length used on save.
                    myLib.general.StrTobyteNexus(ref _ram.NumTelSmartlink[posizione].numero, 20, miarec["NUMERO"].ToString());

                    _ram.NumTelSmartlink[posizione].macro_index = myLib.general.ConvertiToByte(miarec["MACRO_INDEX"]);
                    _ram.NumTelSmartlink[posizione].code_index = myLib.general.ConvertiToByte(miarec["CODE_INDEX"]);
                    // The option byte is written back to opzioni.rifiuta, matching what the save
                    // stored.
                    _ram.NumTelSmartlink[posizione].opzioni.rifiuta = myLib.general.ConvertiToByte(miarec["OPZIONI"]);
                }
                mydataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

                
        /// <summary>
        /// Writes each macro of _ram.MacroSmartLink to LIVING_MACRO_NEXUS under seriale2, replacing
        /// the rows of seriale1 unless seriale1 is -1, all within one transaction.
        /// </summary>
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
                // The row count follows the length of MacroSmartLink.
                for (int i = 0; i < _ram.MacroSmartLink.Length; i++)
                {
                    miariga = dataset.Tables["LIVING_MACRO_NEXUS"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    // NUMEROMACRO is the index LoadMacroNexus uses to put each row back into the
                    // array.
                    miariga["NUMEROMACRO"] = i;
                    miariga["PROGRESSIVO"] = i;

                    miariga["DESCRIZIONE"] = _ram.MacroSmartLink[i].descrizione;

                    miariga["TIPO_MACRO"] = _ram.MacroSmartLink[i].tipo_macro;
                    // The four elements of parametro go to PARAMETRO_0..PARAMETRO_3, so parametro
                    // must have at least four elements.
                    miariga["PARAMETRO_0"] = _ram.MacroSmartLink[i].parametro[0];
                    miariga["PARAMETRO_1"] = _ram.MacroSmartLink[i].parametro[1];
                    miariga["PARAMETRO_2"] = _ram.MacroSmartLink[i].parametro[2];
                    miariga["PARAMETRO_3"] = _ram.MacroSmartLink[i].parametro[3];

                    // The second macro type and its four parameters are stored apart from the
                    // first set, in TIPO_MACRO2 and PARAMETRO_2_0..PARAMETRO_2_3, read from
                    // paramtro2.
                    miariga["TIPO_MACRO2"] = _ram.MacroSmartLink[i].tipo_macro2;
                    miariga["PARAMETRO_2_0"] = _ram.MacroSmartLink[i].paramtro2[0];
                    miariga["PARAMETRO_2_1"] = _ram.MacroSmartLink[i].paramtro2[1];
                    miariga["PARAMETRO_2_2"] = _ram.MacroSmartLink[i].paramtro2[2];
                    miariga["PARAMETRO_2_3"] = _ram.MacroSmartLink[i].paramtro2[3];

                    // EVENTO and CONFERMA store the macro's event value and confirm value; the
                    // loader reads EVENTO as UInt16 and CONFERMA as a byte.
                    miariga["EVENTO"] = _ram.MacroSmartLink[i].evento;
                    miariga["CONFERMA"] = _ram.MacroSmartLink[i].conferma;

                    miariga["DESCRIZIONEVENTO"] = _ram.MacroSmartLink[i].DescrizioneEvento;

                    dataset.Tables["LIVING_MACRO_NEXUS"].Rows.Add(miariga);
                }

                // The new macro rows are inserted here; the catch rolls them back together with
                // the delete if any of them fails.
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
        
        
        /// <summary>
        /// Restores every stored macro into the slot given by NUMEROMACRO; macros with no row keep
        /// their current contents.
        /// </summary>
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
                    posizione = myLib.general.ConvertiToInt32(miarec["NUMEROMACRO"]);
                    _ram.MacroSmartLink[posizione].descrizione = miarec["DESCRIZIONE"].ToString();
                    // The type and parameter columns are read back as bytes, and the four
                    // parameters fill parametro[0..3] in column order.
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

                    // EVENTO is the only macro field read back as UInt16, matching the wider value
                    // the save wrote.
                    _ram.MacroSmartLink[posizione].evento = myLib.general.ConvertiToUInt16(miarec["EVENTO"],0);
                    _ram.MacroSmartLink[posizione].conferma = myLib.general.ConvertiToByte(miarec["CONFERMA"]);

                    // Text fields come back through ToString, so a null column becomes an empty
                    // string.
                    _ram.MacroSmartLink[posizione].DescrizioneEvento = miarec["DESCRIZIONEVENTO"].ToString();

                }

                mydataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes each SMS text of _ram.smsSmartLink to LIVING_SMS_NEXUS under seriale2, following
        /// the same transaction, delete, fill and insert steps as the other saves.
        /// </summary>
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
                    FbCommand cmd = new FbCommand("DELETE FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                //riempimento di dataset
                FbCommand myCommand = new FbCommand("SELECT * FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                mydataAdapter = new FbDataAdapter(myCommand);

                FbCommandBuilder custCB = new FbCommandBuilder(mydataAdapter);
                mydataAdapter.Fill(dataset, "LIVING_SMS_NEXUS");

                DataRow miariga;
                // One row per SMS slot, so the row count follows the length of smsSmartLink.
                for (int i = 0; i < _ram.smsSmartLink.Length; i++)
                {
                    miariga = dataset.Tables["LIVING_SMS_NEXUS"].NewRow();   //creo una nuova riga

                    miariga["NUMEROSERIE"] = seriale2;
                    // NUMEROSMS records the slot index, so each text can be matched back to its
                    // position in smsSmartLink.
                    miariga["NUMEROSMS"] = i;
                    miariga["PROGRESSIVO"] = i;

                    // The sms value is stored as given; unlike the programmable-event save, a null
                    // is not replaced with an empty string first.
                    miariga["SMS"] = _ram.smsSmartLink[i].sms;


                    dataset.Tables["LIVING_SMS_NEXUS"].Rows.Add(miariga);
                }

                // Inserts the SMS rows, and the commit that follows makes the delete and the
                // inserts permanent together.
                mydataAdapter.Update(dataset, "LIVING_SMS_NEXUS");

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
    }
}
