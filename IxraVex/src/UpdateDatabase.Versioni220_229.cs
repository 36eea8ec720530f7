/*
 * Moves a Firebird database schema forward one version at a time, from 220 up to 229, and holds
 * two schema helpers for a step to 230. Each Aggiorna_X_Y method first calls a schema helper
 * (Altera_ or Genera_), which runs its DDL in its own transaction. It then opens a second
 * transaction that loads DATABASE_VER into a DataSet, sets VERSIONE on the first row to Y and
 * NUMEROSERIE to 0, and writes the row back through an adapter with a command builder. Every
 * method stores its transaction in the shared fbTrans field, so the steps must run one after
 * another on the connection, never interleaved. Helpers set a splash flag, roll back, show a
 * message and rethrow; the Aggiorna methods turn an FbException from the helper into a false
 * result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using globaldef;
using Personal;

namespace IxraVex
{
    public partial class UpdateDatabase : Form
    {
        /// <summary>
        /// Runs the step from 220 to 221. Returns false only when an FbException escapes the
        /// LIVING_CODICI call. An FbException while writing the version row is shown and rolled
        /// back in the inner catch, and true is still returned. Exceptions of any other type are
        /// not caught here and go to the caller.
        /// </summary>
        private Boolean Aggiorna_220_221(FbConnection miaConn)
        {

            try
            {
                // Runs before the version write. If it throws an FbException, control jumps to the
                // outer catch, so VERSIONE keeps its old value and the method returns false.
                Altera_LIVING_CODICI_220_221(miaConn);
                FbCommand fbCmd = new FbCommand();
                DataSet miodataset = new DataSet();

                try
                {
                    // The version update gets a transaction of its own, kept in the shared fbTrans
                    // field so the inner catch can roll it back.
                    fbTrans = miaConn.BeginTransaction();
                    // Reads every column of DATABASE_VER under the new transaction. The adapter
                    // fills the DataSet from this command and builds its UPDATE from it.
                    FbCommand Comando1 = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    FbDataAdapter AdEvnt = new FbDataAdapter(Comando1);
                    // Constructing the builder attaches it to AdEvnt, and it generates the UPDATE
                    // that AdEvnt.Update runs. The variable is never read, but without this line
                    // Update has no command for the modified row.
                    FbCommandBuilder TrEvnt = new FbCommandBuilder(AdEvnt);

                    AdEvnt.Fill(miodataset, "DATABASE_VER");
                    // Only the first row is edited. An empty DATABASE_VER makes Rows[0] throw
                    // IndexOutOfRangeException, which neither catch handles, so it reaches the
                    // caller.
                    DataRow myr1 = miodataset.Tables["DATABASE_VER"].Rows[0];
                    myr1["NUMEROSERIE"] = 0;
                    // Example: once this commits, row 0 of DATABASE_VER reads VERSIONE 221 and
                    // NUMEROSERIE 0, whatever NUMEROSERIE held before.
                    myr1["VERSIONE"] = 221;
                    // Update sends only rows whose state changed, here the single edited row,
                    // through the builder-made statement.
                    AdEvnt.Update(miodataset, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    // One FbException can carry several server errors; each one is shown in its
                    // own message box, in collection order.
                    for (int p = 0; p < ex.Errors.Count; p++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(p).Message);
                    }
                    if (fbTrans != null)
                    {
                        // Discards the edited version row, so VERSIONE stays at 220 while the
                        // method still goes on to return true.
                        fbTrans.Rollback();
                    }
                }
                // Reached after the inner try or its catch, so true means the schema call
                // finished, not that the version row was saved.
                return true;
            }
            catch (FbException ex)
            {
                // An FbException from the schema call ends up here: each error is shown, and false
                // tells the caller this step did not complete.
                for (int p = 0; p < ex.Errors.Count; p++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(p).Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Creates LIVING_SMARTLAN_KNX with its composite key in one transaction. Errors are shown
        /// and thrown on.
        /// </summary>
        private void Genera_LIVING_SMARTLAN_KNX(FbConnection miaConn)
        {
            try
            {
                // Cleared first so that, if BeginTransaction throws, the catch sees null and skips
                // the rollback instead of calling it on a transaction left over from an earlier
                // step.
                fbTrans = null;

                FbCommand fbCmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;

                // NUMEROSERIE and PROGRESSIVO are declared NOT NULL because the primary key added
                // by the next statement requires non-null columns. Prepare followed by
                // ExecuteNonQuery runs the DDL under fbTrans.
                fbCmd.CommandText = "CREATE TABLE LIVING_SMARTLAN_KNX (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,ENABLED SMALLINT,TIPO SMALLINT,GW_IP VARCHAR(255),GW_PORT INTEGER,GW_KNX VARCHAR(255),CODE INTEGER,POLLING INTEGER,HB INTEGER,COMMENTI VARCHAR(400),CENTRALE2KNX VARCHAR(400),KNX2CENTRALE VARCHAR(400),FIELD1 INTEGER,FIELD2 INTEGER,FIELD3 INTEGER,FIELD4 INTEGER,FIELD5 INTEGER,SFIELD1 VARCHAR(255),SFIELD2 VARCHAR(255),SFIELD3 VARCHAR(255),SFIELD4 VARCHAR(255),SFIELD5 VARCHAR(255));";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();

                // From now on each (NUMEROSERIE, PROGRESSIVO) pair must be unique; inserting a
                // duplicate pair is rejected by the server.
                fbCmd.CommandText = "ALTER TABLE LIVING_SMARTLAN_KNX ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();

                // Both statements commit together. If either one fails, the catch rolls back the
                // whole transaction, including the CREATE TABLE.
                fbTrans.Commit();
            }
            catch
            {
                // The bare catch takes every exception type, not only FbException. The shared
                // SplashScreen.fl_ChiudiSplash flag is set before anything else in the handler.
                SplashScreen.fl_ChiudiSplash = true;
                // Leaves the database without LIVING_SMARTLAN_KNX, so running the step again
                // starts from the same state.
                if (fbTrans != null) { fbTrans.Rollback(); }
                // Shows the text that CercaStringa looks up, followed by a table name.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_ALIEN_MAPS");
                // Rethrowing with throw; keeps the original stack trace. An FbException then lands
                // in the caller's outer catch, which lists its errors a second time and returns
                // false.
                throw;
            }
        }

        /// <summary>
        /// Runs the step from 221 to 222: creates LIVING_SMARTLAN_KNX, then records 222 in
        /// DATABASE_VER.
        /// </summary>
        private bool Aggiorna_221_222(FbConnection miaConn)
        {

            try
            {
                // An error while creating the table is shown and rolled back inside the helper,
                // which throws it on, so the version is written only after the table was made.
                Genera_LIVING_SMARTLAN_KNX(miaConn);

                FbCommand fbCmd = new FbCommand();
                DataSet miodataset = new DataSet();

                try
                {
                    // This transaction is separate from the one that created the table. If this
                    // write fails, the new table stays in place while VERSIONE still reads 221.
                    fbTrans = miaConn.BeginTransaction();
                    FbCommand Comando1 = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    FbDataAdapter AdEvnt = new FbDataAdapter(Comando1);
                    FbCommandBuilder TrEvnt = new FbCommandBuilder(AdEvnt);

                    AdEvnt.Fill(miodataset, "DATABASE_VER");
                    DataRow myr1 = miodataset.Tables["DATABASE_VER"].Rows[0];
                    myr1["NUMEROSERIE"] = 0;
                    // Example: a database at 221 reads VERSIONE 222 after this commit.
                    myr1["VERSIONE"] = 222;
                    AdEvnt.Update(miodataset, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    for (int p = 0; p < ex.Errors.Count; p++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(p).Message);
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
                // Only an FbException thrown on by the table helper gets here. That helper has
                // already rolled back its own transaction, so this catch only reports the errors
                // and returns false.
                for (int p = 0; p < ex.Errors.Count; p++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(p).Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Adds the DATACRYPT column to LIVING_SERV_K in a single transaction. On any error it
        /// rolls back, shows its own method name and rethrows.
        /// </summary>
        private void Altera_LIVING_SERV_K_222_223(FbConnection miaConn)
        {
            try
            {
                // Reset for the same reason as in the other helpers: a failed BeginTransaction
                // must not lead to a rollback of an earlier transaction.
                fbTrans = null;

                FbCommand fbCmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;

                // The server rejects this if DATACRYPT already exists, so applying the step twice
                // raises an FbException and the caller returns false.
                fbCmd.CommandText = "ALTER TABLE LIVING_SERV_K ADD DATACRYPT VARCHAR(500);";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) { fbTrans.Rollback(); }
                // The message here is a fixed method name, not a string looked up with
                // CercaStringa.
                MessageBox.Show("Altera_LIVING_SERV_K_222_223");
                throw;
            }
        }

        /// <summary>
        /// Runs the step from 222 to 223: adds DATACRYPT, then stores 223 as the version.
        /// </summary>
        private bool Aggiorna_222_223(FbConnection miaConn)
        {
            try
            {
                // The Altera and Genera helpers show their errors and throw them on, so the version
                // row below is written only when the schema change committed.
                Altera_LIVING_SERV_K_222_223(miaConn);

                FbCommand fbCmd = new FbCommand();
                DataSet miodataset = new DataSet();

                try
                {
                    // The DATACRYPT column is already committed at this point; only the version
                    // row depends on this transaction.
                    fbTrans = miaConn.BeginTransaction();
                    FbCommand Comando1 = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    FbDataAdapter AdEvnt = new FbDataAdapter(Comando1);
                    FbCommandBuilder TrEvnt = new FbCommandBuilder(AdEvnt);

                    AdEvnt.Fill(miodataset, "DATABASE_VER");
                    DataRow myr1 = miodataset.Tables["DATABASE_VER"].Rows[0];
                    myr1["NUMEROSERIE"] = 0;
                    // Example: a database at 222 reads VERSIONE 223 once this commit succeeds.
                    myr1["VERSIONE"] = 223;
                    AdEvnt.Update(miodataset, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    for (int p = 0; p < ex.Errors.Count; p++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(p).Message);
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
                for (int p = 0; p < ex.Errors.Count; p++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(p).Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Adds SUBJECT to LIVING_SMARTLAN_MAIL and follows the same transaction and error pattern
        /// as the DATACRYPT helper.
        /// </summary>
        private void Altera_LIVING_SMARTLAN_MAIL_223_224(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand fbCmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;

                // Fails with an FbException if SUBJECT already exists on the table.
                fbCmd.CommandText = "ALTER TABLE LIVING_SMARTLAN_MAIL ADD SUBJECT VARCHAR(255);";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) { fbTrans.Rollback(); }
                MessageBox.Show("Altera_LIVING_SMARTLAN_MAIL_223_224");
                throw;
            }
        }

        /// <summary>
        /// Runs the step from 223 to 224. An FbException from the column add returns false before
        /// DATABASE_VER is opened.
        /// </summary>
        private bool Aggiorna_223_224(FbConnection miaConn)
        {
            try
            {
                Altera_LIVING_SMARTLAN_MAIL_223_224(miaConn);

                FbCommand fbCmd = new FbCommand();
                DataSet miodataset = new DataSet();

                try
                {
                    // Begins a fresh transaction for the version row, replacing the committed one
                    // still held in fbTrans.
                    fbTrans = miaConn.BeginTransaction();
                    FbCommand Comando1 = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    FbDataAdapter AdEvnt = new FbDataAdapter(Comando1);
                    FbCommandBuilder TrEvnt = new FbCommandBuilder(AdEvnt);

                    AdEvnt.Fill(miodataset, "DATABASE_VER");
                    DataRow myr1 = miodataset.Tables["DATABASE_VER"].Rows[0];
                    myr1["NUMEROSERIE"] = 0;
                    // Example: VERSIONE moves from 223 to 224 on commit.
                    myr1["VERSIONE"] = 224;
                    AdEvnt.Update(miodataset, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    for (int p = 0; p < ex.Errors.Count; p++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(p).Message);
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
                for (int p = 0; p < ex.Errors.Count; p++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(p).Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Creates LIVING_KEY_INFO keyed on NUMEROSERIE and RICEVITORE. The CREATE and the key
        /// share one transaction, so if adding the key fails, no table without a key is left
        /// behind.
        /// </summary>
        private void Genera_LIVING_KEY_INFO(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand fbCmd = new FbCommand();
                
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;

                // Both key columns are declared NOT NULL, which the primary key added next
                // requires.
                fbCmd.CommandText = "CREATE TABLE LIVING_KEY_INFO (NUMEROSERIE INTEGER NOT NULL,RICEVITORE SMALLINT NOT NULL,SHARED_KEY VARCHAR(50),SEQUENCE_NUMBER VARCHAR(2000),NEW_FIELD_INT1 INTEGER,NEW_FIELD_INT2 INTEGER,NEW_FIELD_INT3 INTEGER,NEW_FIELD_INT4 INTEGER,NEW_FIELD_INT5 INTEGER,NEW_FIELD_STR1 VARCHAR(1000),NEW_FIELD_STR2 VARCHAR(1000),NEW_FIELD_STR3 VARCHAR(1000),NEW_FIELD_STR4 VARCHAR(1000),NEW_FIELD_STR5 VARCHAR(1000));";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();

                // Once the key is in place, a second row with the same NUMEROSERIE and RICEVITORE
                // pair is rejected.
                fbCmd.CommandText = "ALTER TABLE LIVING_KEY_INFO ADD PRIMARY KEY (NUMEROSERIE,RICEVITORE);";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) { fbTrans.Rollback(); }
                // The looked-up text is followed by the table name so the message tells which
                // creation failed.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_KEY_INFO");
                throw;
            }
        }

        /// <summary>
        /// Runs the step from 224 to 225: builds LIVING_KEY_INFO, then stores 225.
        /// </summary>
        private bool Aggiorna_224_225(FbConnection miaConn)
        {
            try
            {
                Genera_LIVING_KEY_INFO(miaConn);

                FbCommand fbCmd = new FbCommand();
                DataSet miodataset = new DataSet();

                try
                {
                    fbTrans = miaConn.BeginTransaction();
                    FbCommand Comando1 = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    FbDataAdapter AdEvnt = new FbDataAdapter(Comando1);
                    FbCommandBuilder TrEvnt = new FbCommandBuilder(AdEvnt);

                    AdEvnt.Fill(miodataset, "DATABASE_VER");
                    DataRow myr1 = miodataset.Tables["DATABASE_VER"].Rows[0];
                    myr1["NUMEROSERIE"] = 0;
                    // Example: a database at 224 reads VERSIONE 225 after the commit.
                    myr1["VERSIONE"] = 225;
                    AdEvnt.Update(miodataset, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    for (int p = 0; p < ex.Errors.Count; p++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(p).Message);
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
                for (int p = 0; p < ex.Errors.Count; p++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(p).Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Adds VETT_DESCRIZIONE to LIVING_DESCRIZIONI. The extra spaces in the SQL text do not
        /// matter to the parser.
        /// </summary>
        private void Altera_LIVING_DESCRIZIONI_225_226(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand fbCmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;

                fbCmd.CommandText = "ALTER TABLE LIVING_DESCRIZIONI  ADD VETT_DESCRIZIONE  VARCHAR(600); ";
                fbCmd.Prepare();
                // Raises an FbException if the column is already present; the catch below then
                // rolls back and rethrows.
                fbCmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) { fbTrans.Rollback(); }
                // Shows the looked-up text followed by the table and step name.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE LIVING_DESCRIZIONI 225_226");
                throw;
            }
        }

        /// <summary>
        /// Runs the step from 225 to 226: adds the description column, then stores 226.
        /// </summary>
        private bool Aggiorna_225_226(FbConnection miaConn)
        {
            try
            {
                Altera_LIVING_DESCRIZIONI_225_226(miaConn);

                FbCommand fbCmd = new FbCommand();
                DataSet miodataset = new DataSet();

                try
                {
                    fbTrans = miaConn.BeginTransaction();
                    FbCommand Comando1 = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    FbDataAdapter AdEvnt = new FbDataAdapter(Comando1);
                    FbCommandBuilder TrEvnt = new FbCommandBuilder(AdEvnt);

                    AdEvnt.Fill(miodataset, "DATABASE_VER");
                    DataRow myr1 = miodataset.Tables["DATABASE_VER"].Rows[0];
                    myr1["NUMEROSERIE"] = 0;
                    // Example: VERSIONE goes from 225 to 226.
                    myr1["VERSIONE"] = 226;
                    AdEvnt.Update(miodataset, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    for (int p = 0; p < ex.Errors.Count; p++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(p).Message);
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
                for (int p = 0; p < ex.Errors.Count; p++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(p).Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Adds USCITE_DOMOTICHE to LIVING_TASTIERE in one transaction, with the same
        /// rollback-and-rethrow handling as the other helpers.
        /// </summary>
        private void Altera_LIVING_TASTIERE_226_227(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand fbCmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;

                fbCmd.CommandText = "ALTER TABLE LIVING_TASTIERE  ADD USCITE_DOMOTICHE  VARCHAR(300); ";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) { fbTrans.Rollback(); }
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE LIVING_TASTIERE 226_227");
                throw;
            }
        }

        /// <summary>
        /// Runs the step from 226 to 227. Returns false if the column add throws an FbException.
        /// </summary>
        private bool Aggiorna_226_227(FbConnection miaConn)
        {
            try
            {
                Altera_LIVING_TASTIERE_226_227(miaConn);

                FbCommand fbCmd = new FbCommand();
                DataSet miodataset = new DataSet();

                try
                {
                    fbTrans = miaConn.BeginTransaction();
                    FbCommand Comando1 = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    FbDataAdapter AdEvnt = new FbDataAdapter(Comando1);
                    FbCommandBuilder TrEvnt = new FbCommandBuilder(AdEvnt);

                    AdEvnt.Fill(miodataset, "DATABASE_VER");
                    DataRow myr1 = miodataset.Tables["DATABASE_VER"].Rows[0];
                    myr1["NUMEROSERIE"] = 0;
                    // Example: VERSIONE goes from 226 to 227.
                    myr1["VERSIONE"] = 227;
                    AdEvnt.Update(miodataset, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    for (int p = 0; p < ex.Errors.Count; p++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(p).Message);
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
                for (int p = 0; p < ex.Errors.Count; p++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(p).Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Retypes seven CLIENTI columns to VARCHAR(255) in a single ALTER TABLE statement, so the
        /// seven changes succeed or fail together.
        /// </summary>
        private void Altera_CLIENTI_227_228(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand fbCmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;

                // Firebird refuses to retype a VARCHAR column to a smaller size, so a column
                // already wider than 255 makes the whole statement fail and the catch roll back.
                fbCmd.CommandText = "ALTER TABLE CLIENTI " +
                    " ALTER COLUMN NOME TYPE VARCHAR(255), " +
                    " ALTER COLUMN INDIRIZZO TYPE VARCHAR(255), " +
                    " ALTER COLUMN CITTA TYPE VARCHAR(255), " +
                    " ALTER COLUMN NAZIONE TYPE VARCHAR(255), " +
                    " ALTER COLUMN NOTE_FLD TYPE VARCHAR(255), " +
                    " ALTER COLUMN NEWSTR1 TYPE VARCHAR(255), " +
                    " ALTER COLUMN NEWSTR2 TYPE VARCHAR(255); " +
                    " ";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) { fbTrans.Rollback(); }
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE CLIENTI 227_228");
                throw;
            }
        }

        /// <summary>
        /// Runs the step from 227 to 228: widens the CLIENTI columns, then stores 228.
        /// </summary>
        private bool Aggiorna_227_228(FbConnection miaConn)
        {
            try
            {
                Altera_CLIENTI_227_228(miaConn);

                FbCommand fbCmd = new FbCommand();
                DataSet miodataset = new DataSet();

                try
                {
                    fbTrans = miaConn.BeginTransaction();
                    FbCommand Comando1 = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    FbDataAdapter AdEvnt = new FbDataAdapter(Comando1);
                    FbCommandBuilder TrEvnt = new FbCommandBuilder(AdEvnt);

                    AdEvnt.Fill(miodataset, "DATABASE_VER");
                    DataRow myr1 = miodataset.Tables["DATABASE_VER"].Rows[0];
                    myr1["NUMEROSERIE"] = 0;
                    // Example: VERSIONE goes from 227 to 228.
                    myr1["VERSIONE"] = 228;
                    AdEvnt.Update(miodataset, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    for (int p = 0; p < ex.Errors.Count; p++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(p).Message);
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
                for (int p = 0; p < ex.Errors.Count; p++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(p).Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Adds eight CLIENTI columns in a single statement: IPADDRESS, USERNAMETCP, PASSWORDTCP
        /// and NOTAIP, each with the suffix 1 and 2.
        /// </summary>
        private void Altera_CLIENTI_228_229(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand fbCmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;

                // The comma-separated ADD clauses form one statement. If any of the eight columns
                // already exists, the statement fails and none of them is added.
                fbCmd.CommandText = "ALTER TABLE CLIENTI" +
                    " ADD IPADDRESS1 VARCHAR(255), " +
                    " ADD USERNAMETCP1 VARCHAR(255), " +
                    " ADD PASSWORDTCP1 VARCHAR(255), " +
                    " ADD NOTAIP1 VARCHAR(512), " +
                    " ADD IPADDRESS2 VARCHAR(255), " +
                    " ADD USERNAMETCP2 VARCHAR(255), " +
                    " ADD PASSWORDTCP2 VARCHAR(255), " +
                    " ADD NOTAIP2 VARCHAR(512); " +
                    " ";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) { fbTrans.Rollback(); }
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_CLIENTI_223_224");
                throw;
            }
        }

        /// <summary>
        /// Runs the step from 228 to 229: adds the CLIENTI columns, then stores 229.
        /// </summary>
        private bool Aggiorna_228_229(FbConnection miaConn)
        {
            try
            {
                Altera_CLIENTI_228_229(miaConn);

                FbCommand fbCmd = new FbCommand();
                DataSet miodataset = new DataSet();

                try
                {
                    fbTrans = miaConn.BeginTransaction();
                    FbCommand Comando1 = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    FbDataAdapter AdEvnt = new FbDataAdapter(Comando1);
                    FbCommandBuilder TrEvnt = new FbCommandBuilder(AdEvnt);

                    AdEvnt.Fill(miodataset, "DATABASE_VER");
                    DataRow myr1 = miodataset.Tables["DATABASE_VER"].Rows[0];
                    myr1["NUMEROSERIE"] = 0;
                    // Example: a database at 228 reads VERSIONE 229 after this commit.
                    myr1["VERSIONE"] = 229;
                    AdEvnt.Update(miodataset, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    for (int p = 0; p < ex.Errors.Count; p++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(p).Message);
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
                for (int p = 0; p < ex.Errors.Count; p++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(p).Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Changes LIVING_EXPANDER with two statements in one transaction: adds PRESENTE_STR, then
        /// retypes OPZIONI_EXP to VARCHAR(1000).
        /// </summary>
        private void Altera_LIVING_EXPANDER_229_230(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand fbCmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;

                fbCmd.CommandText = "ALTER TABLE LIVING_EXPANDER" +
                    " ADD PRESENTE_STR VARCHAR(1000); ";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();

                // Runs as a second statement under the same fbTrans. If it fails, the rollback in
                // the catch also removes the PRESENTE_STR column added just before.
                fbCmd.CommandText = "ALTER TABLE LIVING_EXPANDER" +
                    " ALTER COLUMN OPZIONI_EXP TYPE VARCHAR(1000); ";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();

                // Commits both LIVING_EXPANDER changes at once.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) { fbTrans.Rollback(); }
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LIVING_EXPANDER_229_230");
                throw;
            }
        }

        /// <summary>
        /// Adds EXP_WIRELESS_STR to LIVING_VIARADIO in its own transaction, separate from the
        /// LIVING_EXPANDER helper, so one change can commit while the other fails.
        /// </summary>
        private void Altera_LIVING_VIARADIO_229_230(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand fbCmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;

                fbCmd.CommandText = "ALTER TABLE LIVING_VIARADIO" +
                    " ADD EXP_WIRELESS_STR VARCHAR(2000); " +
                    " ";
                fbCmd.Prepare();
                // The server raises an FbException if EXP_WIRELESS_STR already exists, and that
                // goes through the rollback-and-rethrow catch.
                fbCmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) { fbTrans.Rollback(); }
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LIVING_VIARADIO_229_230");
                throw;
            }
        }
    }
}
