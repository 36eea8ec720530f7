/*
 * Moves a Firebird database's schema from version 233 to 236 in three Aggiorna_ steps, and also
 * holds column additions tagged 236_237. Each Genera_ or Altera_ method runs its DDL (create
 * table, add primary key, grant, or add columns) in its own transaction on the given connection
 * and commits. On any error it rolls back, shows a message and rethrows. Each Aggiorna_ method
 * calls its steps in order, then writes the new number into the first DATABASE_VER row in a fresh
 * transaction, and returns false when a step's FbException reaches it. The transaction lives in
 * the shared field fbTrans, so two steps running at once would overwrite each other's transaction.
 */
using System;
using System.Data ;
using System.Windows.Forms;
using System.Linq;
using FirebirdSql.Data.FirebirdClient ;
using Centrale5;
using Centrale6;
using globaldef;
using Personal;
using myLib;

namespace IxraVex
{
    public partial class UpdateDatabase : System.Windows.Forms.Form
    {

        #region Firebird
        /// <summary>
        /// Creates LIVING_PULSESETTINGS with 18 columns, adds its primary key and grants rights to
        /// SYSDBA. All three statements run in one transaction held in fbTrans. Commit is reached
        /// only after all three succeed; otherwise the catch rolls that transaction back.
        /// </summary>
        private void Genera_LIVING_PULSESETTING(FbConnection miaConn)
        {
            try
            {
                // Reset before BeginTransaction so that, if BeginTransaction itself throws, the
                // catch sees null and skips Rollback instead of acting on a transaction left in
                // the field by an earlier step.
                fbTrans = null;
                // One command object serves all three statements. Connection and transaction are
                // set once, and each new CommandText is prepared and then executed.
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                // The three NOT NULL columns are the ones the next statement turns into the
                // primary key. The AVAILABLE_n and NEW_FIELD_Sn columns are nullable, so a row can
                // be inserted with the key values alone.
                mioCommand.CommandText = "CREATE TABLE LIVING_PULSESETTINGS(NUMEROSERIE INTEGER  NOT NULL,NUMEROTERMINALE SMALLINT  NOT NULL,PROGRESSIVO SMALLINT  NOT NULL,SOGLIA_BLOCCO FLOAT,TEMPO_BLOCCO INTEGER,ISTERESI INTEGER,IMPULSI_UM INTEGER,TIPO_TERMINALE SMALLINT,OFFSET_TEMP SMALLINT,AVAILABLE_1 FLOAT,AVAILABLE_2 FLOAT,AVAILABLE_3 FLOAT,AVAILABLE_4 FLOAT,NEW_FIELD_S1 VARCHAR(1000),NEW_FIELD_S2 VARCHAR(1000),NEW_FIELD_S3 VARCHAR(1000),NEW_FIELD_S4 VARCHAR(1000),NEW_FIELD_S5 VARCHAR(1000));";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                // The composite key allows many rows per serial and terminal, told apart by
                // PROGRESSIVO. For example (1,2,0) and (1,2,1) can both exist, but a second
                // (1,2,0) is rejected.
                mioCommand.CommandText = "ALTER TABLE LIVING_PULSESETTINGS ADD PRIMARY KEY (NUMEROSERIE,NUMEROTERMINALE,PROGRESSIVO);";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                // Grants the five listed rights on the new table to SYSDBA with the right to pass
                // them on. It runs in the same transaction as the CREATE, so it is undone with it
                // on failure.
                mioCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_PULSESETTINGS TO  SYSDBA WITH GRANT OPTION;";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();

            }
            catch
            {
                // This catch takes every exception type, not only FbException. The order is:
                // splash flag, rollback, message, then rethrow.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                // The text is the global string with key 4903 followed by the step name, which
                // tells the user which step stopped the update.
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " Genera_LIVING_PULSESETTINGS");
                // A bare throw keeps the original exception, so Aggiorna_233_234 sees the real
                // FbException and skips its remaining steps.
                throw;
            }
        }
        /// <summary>
        /// Creates LIVING_CIAS with the same create, key, grant and commit sequence. It is keyed by
        /// serial number and CIAS number, so each (NUMEROSERIE, NUMEROCIAS) pair holds exactly one
        /// row.
        /// </summary>
        private void Genera_LIVING_CIAS(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                mioCommand.CommandText = "CREATE TABLE LIVING_CIAS(NUMEROSERIE INTEGER NOT NULL,NUMEROCIAS INTEGER NOT NULL,LOG_QUIET SMALLINT,LOG_LEVEL INTEGER,LOG_SHOW_MSG SMALLINT,ASPETTA_RISPOSTA_MS INTEGER,ASPETTA_RISPOSTA_255MS INTEGER);";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                mioCommand.CommandText = "ALTER TABLE LIVING_CIAS ADD PRIMARY KEY(NUMEROSERIE, NUMEROCIAS);";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                mioCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_CIAS TO  SYSDBA WITH GRANT OPTION;";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                // If the GRANT fails, the CREATE and key from this method roll back with it.
                // Tables made by earlier step methods stay committed, because each step has its
                // own transaction.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " Genera_LIVING_CIAS");
                throw;
            }
        }
        /// <summary>
        /// Creates LIVING_AREA_CIAS. Its key extends LIVING_CIAS's key with NUMEROAREA, so one CIAS
        /// can have many areas, for example (1,3,1) and (1,3,2). The DDL declares no foreign key,
        /// so nothing in the database requires a matching LIVING_CIAS row.
        /// </summary>
        private void Genera_LIVING_AREA_CIAS(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                // All columns after the three key columns are nullable and carry no CHECK, so
                // values such as PORTA or TEMPO_POLLING are not range-limited by the database.
                mioCommand.CommandText = "CREATE TABLE LIVING_AREA_CIAS (NUMEROSERIE INTEGER NOT NULL,NUMEROCIAS INTEGER NOT NULL,NUMEROAREA INTEGER NOT NULL,DESCRIZIONE VARCHAR(200),IPADDRESS VARCHAR(100),PORTA INTEGER,TEMPO_POLLING INTEGER,POLLING_MANUTENTORE INTEGER,USCITA_POLL_MAN INTEGER,TIMEOUT_CONNESSIONE INTEGER,USCITA_TIMEOUT_CONNESSIONE INTEGER); ";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                // Adding the key after the CREATE, inside the same transaction, means a failure
                // here also discards the new table.
                mioCommand.CommandText = "ALTER TABLE LIVING_AREA_CIAS ADD PRIMARY KEY (NUMEROSERIE,NUMEROCIAS,NUMEROAREA);";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                mioCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_AREA_CIAS TO  SYSDBA WITH GRANT OPTION;";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " Genera_LIVING_CIAS");
                throw;
            }
        }
        /// <summary>
        /// Creates LIVING_DISPOSITIVI_AREA_CIAS, one level below the areas. Each row is keyed by
        /// serial, CIAS, area and device number, so (1,3,2,7) is device 7 of area 2.
        /// </summary>
        private void Genera_LIVING_DISPOSITIVI_AREA_CIAS(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                // ID is a plain nullable column outside the key, so two device rows may carry the
                // same ID value.
                mioCommand.CommandText = "CREATE TABLE LIVING_DISPOSITIVI_AREA_CIAS (NUMEROSERIE INTEGER NOT NULL,NUMEROCIAS INTEGER NOT NULL,NUMEROAREA INTEGER NOT NULL,NUMERODISPOSITIVO INTEGER NOT NULL,ID INTEGER,DESCRIZIONE VARCHAR(200),USCITA_ALLARME INTEGER,USCITA_PREALLARME INTEGER,USCITA_SABOTAGGIO INTEGER,USCITA_GUASTO INTEGER,TIPO_TIMEOUT INTEGER,D_TIMEOUT INTEGER,OUT_TIMEOUT INTEGER); ";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                // The key has four columns, and NUMERODISPOSITIVO only needs to be unique within
                // one serial, CIAS and area.
                mioCommand.CommandText = "ALTER TABLE LIVING_DISPOSITIVI_AREA_CIAS ADD PRIMARY KEY (NUMEROSERIE,NUMEROCIAS,NUMEROAREA,NUMERODISPOSITIVO);";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                mioCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_DISPOSITIVI_AREA_CIAS TO  SYSDBA WITH GRANT OPTION;";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " Genera_LIVING_CIAS");
                throw;
            }
        }
        /// <summary>
        /// Adds the nullable column TIPO_EXP to the existing LIVING_EXPANDER, so existing rows get
        /// NULL in it. If the column already exists the ALTER fails, and the catch rolls back,
        /// shows the message and rethrows.
        /// </summary>
        private void Altera_LIVING_EXPANDER_233_234(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                // VARCHAR(1000) with no default; nothing here fills the new column for existing
                // rows.
                mioCommand.CommandText = "ALTER TABLE LIVING_EXPANDER ADD TIPO_EXP VARCHAR(1000);";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " ALTER TABLE LIVING_EXPANDER_233_234");
                throw;
            }
        }
        /// <summary>
        /// Adds PRG_NTC INTEGER to LIVING_SONDATERMICA. The next method adds the same column name
        /// to LIVING_TASTIERE in a separate transaction, so one can be committed while the other
        /// fails.
        /// </summary>
        private void Altera_LIVING_SONDATERMICA_233_234(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                // A single-statement transaction: the commit below makes this column permanent
                // before LIVING_TASTIERE is touched.
                mioCommand.CommandText = "ALTER TABLE LIVING_SONDATERMICA ADD PRG_NTC INTEGER;";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " ALTER TABLE LIVING_SONDATERMICA_233_234");
                throw;
            }
        }
        /// <summary>
        /// Adds PRG_NTC INTEGER to LIVING_TASTIERE. It is the last step before the version write in
        /// Aggiorna_233_234.
        /// </summary>
        private void Altera_LIVING_TASTIERE_233_234(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                mioCommand.CommandText = "ALTER TABLE LIVING_TASTIERE ADD PRG_NTC INTEGER;";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " ALTER TABLE LIVING_TASTIERE_233_234");
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Schema step 233 to 234. It creates four tables and adds columns to three, each in a
        /// separate transaction, then sets VERSIONE to 234. Running it on a database that already
        /// has these tables makes the first CREATE step fail, show its message and throw it on, so
        /// the later steps do not run and the version is not written.
        /// </summary>
        private Boolean Aggiorna_233_234(FbConnection miaConn)
        {
            /*aggiorno le tabelle elencate
			LIVING_PULSESETTINGS			--> nuova
			LIVING_CIAS						--> nuova
			LIVING_AREA_CIAS				--> nuova
			LIVING_DISPOSITIVI_AREA_CIAS	--> nuova
			LIVING_EXPANDER					--> modificata
			LIVING_SONDATERMICA				--> modificata
			LIVING_TASTIERE					--> modificata
			DATABASE_VER numero 234
			*/
            try
            {
                // Each Genera_/Altera_ step rolls back, shows a message and throws its error on,
                // so a failed step stops the later steps and the version number is not written.
                Genera_LIVING_PULSESETTING(miaConn);
                // The four creates do not reference each other, so their order only decides which
                // one fails first. Each commit is kept even if a later step fails.
                Genera_LIVING_CIAS(miaConn);
                Genera_LIVING_AREA_CIAS(miaConn);
                Genera_LIVING_DISPOSITIVI_AREA_CIAS(miaConn);
                // The three ALTER steps change tables outside this group. They run only after all
                // four new tables have committed.
                Altera_LIVING_EXPANDER_233_234(miaConn);
                Altera_LIVING_SONDATERMICA_233_234(miaConn);
                Altera_LIVING_TASTIERE_233_234(miaConn);

                FbCommand mioCommand = new FbCommand();
                DataSet Ds = new DataSet();
                try
                {
                    // The version write gets its own new transaction, begun only after every step
                    // above has committed. It replaces whatever fbTrans held from the last step.
                    fbTrans = miaConn.BeginTransaction();
                    // The adapter reads the whole DATABASE_VER table. The command builder on the
                    // next line derives from this SELECT the UPDATE command that Da.Update needs.
                    FbDataAdapter Da = new FbDataAdapter(new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans));
                    //creo il comando builder dei dati di output                    
                    FbCommandBuilder Cb = new FbCommandBuilder(Da);
                    Da.Fill(Ds, "DATABASE_VER");
                    // Only the first row returned is changed. With no ORDER BY, which row that is
                    // depends on the database when there are several. An empty table makes Rows[0]
                    // throw IndexOutOfRangeException, which neither catch here handles.
                    DataRow drw = Ds.Tables["DATABASE_VER"].Rows[0];
                    // NUMEROSERIE is forced to 0 together with the version. For example, a row (5,
                    // 233) becomes (0, 234).
                    drw["NUMEROSERIE"] = 0;
                    drw["VERSIONE"] = 234;
                    // Update sends the changed row back through the builder-generated UPDATE. The
                    // commit on the next line makes it permanent.
                    Da.Update(Ds, "DATABASE_VER");
                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    // An FbException from the version write lands here: each error message is
                    // shown in turn, then the transaction is rolled back, so DATABASE_VER keeps
                    // its old number. Execution then continues to the return below.
                    for (Int32 i = 0; i < ex.Errors.Count; i++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(i).Message);
                    }
                    if (fbTrans != null)
                    {
                        fbTrans.Rollback();
                    }

                }
                return true;
            }
            catch (FbException ex)
            {
                // Only FbException is caught here. Any other exception type rethrown by a step
                // leaves this method.
                for (Int32 i = 0; i < ex.Errors.Count; i++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(i).Message);
                }
                // Reached when a step method throws its failure on (each shows its own message
                // first), so the version is not written.
                return false;
            }
        }
        /// <summary>
        /// Creates LIVING_EVENT_LIM keyed by serial number and INDICE, so each serial has at most
        /// one row per index. EV_COUNT, EV_WINDOW and EV_NOT_DISTURB are SMALLINT, so they hold
        /// -32768 to 32767.
        /// </summary>
        private void Genera_LIVING_EVENT_LIM(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                mioCommand.CommandText = "CREATE TABLE LIVING_EVENT_LIM(NUMEROSERIE INTEGER NOT NULL,INDICE INTEGER NOT NULL,EV_COUNT SMALLINT,EV_WINDOW SMALLINT,EV_NOT_DISTURB SMALLINT,NEW_FIELD_STR1 VARCHAR(1000),NEW_FIELD_STR2 VARCHAR(1000),NEW_FIELD_STR3 VARCHAR(1000),NEW_FIELD_STR4 VARCHAR(1000),NEW_FIELD_STR5 VARCHAR(1000)); ";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                // Two-column key: rows (1,0) and (1,1) can coexist, but a second (1,0) is
                // rejected.
                mioCommand.CommandText = "ALTER TABLE LIVING_EVENT_LIM ADD PRIMARY KEY (NUMEROSERIE,INDICE);";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                mioCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_EVENT_LIM TO  SYSDBA WITH GRANT OPTION;";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " Genera_LIVING_EVENT_LIM");
                throw;
            }
        }
        /// <summary>
        /// Step 234 to 235: one create step, then the version write to 235. If
        /// Genera_LIVING_EVENT_LIM rethrows an FbException, the outer catch shows it and returns
        /// false without reading DATABASE_VER.
        /// </summary>
        private Boolean Aggiorna_234_235(FbConnection miaConn)
        {
            /*aggiorno le tabelle elencate
			 LIVING_EVENT_LIM		//nuova
			 DATABASE_VER numero 235
			 */

            try
            {

                Genera_LIVING_EVENT_LIM(miaConn);
                FbCommand mioCommand = new FbCommand();
                DataSet Ds = new DataSet();
                try
                {
                    // Same version write as in Aggiorna_233_234, in a fresh transaction begun
                    // after the create step committed.
                    fbTrans = miaConn.BeginTransaction();
                    FbDataAdapter Da = new FbDataAdapter(new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans));
                    //creo il comando builder dei dati di output                    
                    FbCommandBuilder Cb = new FbCommandBuilder(Da);
                    Da.Fill(Ds, "DATABASE_VER");
                    DataRow drw = Ds.Tables["DATABASE_VER"].Rows[0];
                    drw["NUMEROSERIE"] = 0;
                    // 235 is written only when LIVING_EVENT_LIM exists with its key and grant,
                    // because the create step must have returned normally.
                    drw["VERSIONE"] = 235;
                    Da.Update(Ds, "DATABASE_VER");
                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    for (Int32 i = 0; i < ex.Errors.Count; i++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(i).Message);
                    }
                    if (fbTrans != null)
                    {
                        fbTrans.Rollback();
                    }

                }
                return true;
            }
            catch (FbException ex)
            {
                for (Int32 i = 0; i < ex.Errors.Count; i++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(i).Message);
                }
                return false;
            }
        }
        /// <summary>
        /// Adds seven nullable INTEGER columns to LIVING_TERMINALI in one ALTER statement. If any
        /// of them cannot be added, the statement fails and none of the seven is kept.
        /// </summary>
        private void Altera_LIVING_TERMINALI_235_236(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                mioCommand.CommandText = "ALTER TABLE LIVING_TERMINALI ADD UP_DW_DIMMER_QUALE_USCITA INTEGER, ADD UP_DW_DIMMER_DUMMY INTEGER, ADD UP_DW_DIMMER_RAMPA INTEGER, ADD UP_DW_DIMMER_EVENTI1 INTEGER, ADD UP_DW_DIMMER_EVENTI2 INTEGER, ADD UP_DW_DIMMER_DUMMY1_1 INTEGER, ADD UP_DW_DIMMER_DUMMY1_2 INTEGER";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                // Unlike the 233 to 235 steps, the message here is only the step name, with no
                // looked-up text in front.
                MessageBox.Show("Altera_LIVING_TERMINALI_235_236");
                throw;
            }
        }
        /// <summary>
        /// Adds LETTORE, IS_WIRELESS and TIPO to LIVING_TAPPARELLA as nullable SMALLINT columns in
        /// one statement, so either all three are added or none is.
        /// </summary>
        private void Altera_LIVING_TAPPARELLA_235_236(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                mioCommand.CommandText = "ALTER TABLE LIVING_TAPPARELLA  ADD LETTORE SMALLINT, ADD IS_WIRELESS SMALLINT, ADD TIPO SMALLINT";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show("Altera_LIVING_TAPPARELLA_235_236");
                throw;
            }
        }
        /// <summary>
        /// Schema step 235 to 236. The two ALTER steps touch different tables, so their order does
        /// not matter. The version becomes 236 only when both succeed: each throws its failure on.
        /// </summary>
        private Boolean Aggiorna_235_236(FbConnection miaConn)
        {
            /*aggiorno le tabelle elencate
LIVING_TERMINALI
LIVING_TAPPARELLA				
DATABASE_VER numero 236
*/

            try
            {
                // Runs first. If it throws, LIVING_TERMINALI is not altered and the version stays
                // at 235.
                Altera_LIVING_TAPPARELLA_235_236(miaConn);
                Altera_LIVING_TERMINALI_235_236(miaConn);
                FbCommand mioCommand = new FbCommand();
                DataSet Ds = new DataSet();
                try
                {
                    // The version write begins only after both ALTER steps have committed their
                    // own transactions.
                    fbTrans = miaConn.BeginTransaction();
                    FbDataAdapter Da = new FbDataAdapter(new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans));
                    //creo il comando builder dei dati di output                    
                    FbCommandBuilder Cb = new FbCommandBuilder(Da);
                    Da.Fill(Ds, "DATABASE_VER");
                    DataRow drw = Ds.Tables["DATABASE_VER"].Rows[0];
                    drw["NUMEROSERIE"] = 0;
                    // Same first-row rewrite as the earlier steps, with NUMEROSERIE again set to
                    // 0.
                    drw["VERSIONE"] = 236;
                    Da.Update(Ds, "DATABASE_VER");
                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    for (Int32 i = 0; i < ex.Errors.Count; i++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(i).Message);
                    }
                    if (fbTrans != null)
                    {
                        fbTrans.Rollback();
                    }

                }
                return true;
            }
            catch (FbException ex)
            {
                for (Int32 i = 0; i < ex.Errors.Count; i++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(i).Message);
                }
                return false;
            }
        }
        /// <summary>
        /// Adds PASSWORDTCP_K, PASSWORDTCP1_K and PASSWORDTCP2_K to CLIENTI as nullable
        /// VARCHAR(255) columns in one statement. It writes no values, so existing rows hold NULL
        /// in them.
        /// </summary>
        private void Altera_CLIENTI_236_237(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                mioCommand.CommandText = "ALTER TABLE CLIENTI ADD PASSWORDTCP_K VARCHAR(255), ADD PASSWORDTCP1_K VARCHAR(255), ADD PASSWORDTCP2_K VARCHAR(255); ";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                // Same failure path as the other steps: splash flag, rollback if a transaction was
                // begun, a message with the step name, then rethrow to the caller.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show("Altera_CLIENTI_236_237");
                throw;
            }
        }
        /// <summary>
        /// Adds NET_SERVICE_DDNS_PASS_K and PASSWORD_K, each VARCHAR(200), to LIVING_CENTRALE in
        /// one statement. It commits by itself and does not touch DATABASE_VER.
        /// </summary>
        private void Altera_LIVING_CENTRALE_236_237(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                mioCommand.CommandText = "ALTER TABLE LIVING_CENTRALE ADD NET_SERVICE_DDNS_PASS_K VARCHAR(200), ADD PASSWORD_K VARCHAR(200); ";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show("Altera_LIVING_CENTRALE_236_237");
                throw;
            }
        }
        /// <summary>
        /// Adds PASS_K, DYNDNSPASSWORD_K and MAILSERVERPASSWORD_K, each VARCHAR(255), to
        /// LIVING_SMARTLAN. If one name already exists, the whole ALTER fails and none is added.
        /// </summary>
        private void Altera_LIVING_SMARTLAN_236_237(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                mioCommand.CommandText = "ALTER TABLE LIVING_SMARTLAN ADD PASS_K VARCHAR(255), ADD DYNDNSPASSWORD_K VARCHAR(255), ADD MAILSERVERPASSWORD_K VARCHAR(255); ";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show("Altera_LIVING_SMARTLAN_236_237");
                throw;
            }
        }
        /// <summary>
        /// Adds the single nullable column PASS_K VARCHAR(200) to LIVING_TELECAMERE_ONVIF, in a
        /// transaction of its own.
        /// </summary>
        private void Altera_LIVING_TELECAMERE_ONVIF_236_237(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                mioCommand.CommandText = "ALTER TABLE LIVING_TELECAMERE_ONVIF ADD PASS_K VARCHAR(200); ";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show("Altera_LIVING_TELECAMERE_ONVIF_236_237");
                throw;
            }
        }
        /// <summary>
        /// Adds PASS_APN_K VARCHAR(100) to LIVING_GPRS. Like the other _236_237 methods it changes
        /// only the schema; a version number is written by an Aggiorna_ method, not by a step.
        /// </summary>
        private void Altera_LIVING_GPRS_236_237(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand mioCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioCommand.Connection = miaConn;
                mioCommand.Transaction = fbTrans;
                // Rerunning this step after it has committed fails, because the column then
                // already exists, and the failure is shown and rethrown.
                mioCommand.CommandText = "ALTER TABLE LIVING_GPRS ADD PASS_APN_K VARCHAR(100); ";
                mioCommand.Prepare();
                mioCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show("Altera_LIVING_GPRS_236_237");
                throw;
            }
        }
    }
}
