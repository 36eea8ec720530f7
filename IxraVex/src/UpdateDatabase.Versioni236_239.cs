/*
 * Upgrades a Firebird database schema from version 236 to 239 and defines further table-creation
 * and table-alteration steps. Each Aggiorna method runs its schema steps in order, then opens a
 * separate transaction, loads DATABASE_VER, writes the target number into VERSIONE of the first
 * row and saves it. Each Genera or Altera step shown opens its own transaction on the given
 * connection, runs its DDL statements in sequence and commits; on any exception it rolls back,
 * shows a message and rethrows. Every method keeps its current transaction in the shared fbTrans
 * field, so calls must not overlap.
 */
using System.Data;
using System.Windows.Forms;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

namespace IxraVex
{
    public partial class UpdateDatabase : System.Windows.Forms.Form
    {
        /*========================================================================================================================================*/
        /* Aggiorna le tabelle Database alla versione successiva 236 => 237                                                                       */
        /*========================================================================================================================================*/
        private bool Aggiorna_236_237(FbConnection miaConn)
        {
            // Steps run in the listed order, and the first one that throws skips every later step
            // and the version write. Exceptions other than FbException are not caught by either
            // catch here and leave the method.
            try
            {
                // Values these step calls might return are never read; only a thrown exception
                // changes the flow here.
                Altera_CLIENTI_236_237(miaConn);

                // Nothing in this method undoes an earlier step when a later one throws, because
                // no transaction of this method spans the step calls.
                Altera_LIVING_CENTRALE_236_237(miaConn);
                Altera_LIVING_SMARTLAN_236_237(miaConn);

                Altera_LIVING_TELECAMERE_ONVIF_236_237(miaConn);

                // Last schema step for 237; the DATABASE_VER row is touched only after it returns
                // normally.
                Altera_LIVING_GPRS_236_237(miaConn);
          
                //Aggiorna database version vers. 237
                FbCommand Comando = new FbCommand();
                // Holds the one DATABASE_VER table that the adapter fills and later writes back
                // from.
                DataSet DS = new DataSet();

                try
                {
                    // Replaces whatever transaction a step left in fbTrans, so the Rollback in the
                    // catch below acts on this version write.
                    fbTrans = miaConn.BeginTransaction();
                    // The SELECT runs inside fbTrans, so reading the row and writing it back
                    // happen in the same transaction.
                    FbDataAdapter MyNewAdapter = new FbDataAdapter(new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans));
                    // Creating the builder is enough: it attaches to the adapter and produces the
                    // UPDATE command when Update runs, which is why the variable is never read.
                    FbCommandBuilder MyNewBuilder = new FbCommandBuilder(MyNewAdapter);
                    // Copies every row of DATABASE_VER into DS under the table name used in the
                    // next lines.
                    MyNewAdapter.Fill(DS, "DATABASE_VER");

                    // Requires DATABASE_VER to hold at least one row; only the first row is
                    // changed, and any further rows keep their values.
                    DataRow Row_NEW = DS.Tables["DATABASE_VER"].Rows[0];
                    // The builder's UPDATE finds the row by the values as read, so changing
                    // NUMEROSERIE still updates the same row.
                    Row_NEW["NUMEROSERIE"] = 0;
                    // Example: a row read as NUMEROSERIE 7, VERSIONE 236 is saved as 0, 237. The
                    // number is a constant, not the read value plus one.
                    Row_NEW["VERSIONE"] = 237;
                    // Sends one UPDATE for the single modified row; rows left unchanged produce no
                    // statement.
                    MyNewAdapter.Update(DS, "DATABASE_VER");

                    //fine transazione
                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    {
                        // Shows one message box per entry of the error collection, so an exception
                        // carrying three errors opens three boxes in turn.
                        for (int i = 0; i < ex.Errors.Count; i++)
                        {
                            MessageBox.Show(ex.Errors.ElementAt(i).Message);
                        }
                    }
                    if (fbTrans != null)
                    {
                        // Rolling back keeps the earlier VERSIONE and NUMEROSERIE values in
                        // DATABASE_VER.
                        fbTrans.Rollback();
                    }
                }
               
                return (true);
            }
            catch (FbException ex)
            {
                {
                    // Same per-error display as the inner catch, here for an FbException thrown by
                    // one of the step calls.
                    for (int i = 0; i < ex.Errors.Count; i++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(i).Message);
                    }
                }
               // false is returned only when an FbException reaches this outer catch, which means
               // a step call showed its failure and threw it on.
               return (false);
            }
        }
      
        /*================================================================================================================================*/
        /* CREA Tabella Database LIVING_NEBBIOGENO                                                                                        */
        /*================================================================================================================================*/
        private void Genera_LIVING_NEBBIOGENO(FbConnection miaConn)
        {
            // The catch takes every exception type, shows it and throws it on, so the calling
            // Aggiorna method does not record the new version when this table was not created.
            try
            {
                // Clearing the field first means that, if BeginTransaction throws, the catch sees
                // null and does not call Rollback on a transaction left by an earlier step.
                fbTrans = null;
                // The command is bound to the connection and transaction in the next lines and
                // reused for all three statements.
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                // Setting Transaction puts every statement below in fbTrans, so a single Commit or
                // Rollback covers the table, its key and its grant together.
                cmd.Transaction = fbTrans;

                //CREA TABELLA LIVING_NEBBIOGENO
                cmd.CommandText = "CREATE TABLE LIVING_NEBBIOGENO(" +
                                      "NUMEROSERIE INTEGER NOT NULL," +
                                      "INDICE INTEGER NOT NULL," +
                                      "SHOOTING_TIME SMALLINT," +
                                      "OPTIONS SMALLINT," +
                                      "FAULT_ENABLE INTEGER," +
                                      "TIPO_FOG SMALLINT," +
                                      "LETTORE SMALLINT," +
                                      "IS_WIRELESS SMALLINT," +
                                      "TIPO SMALLINT," +
                                      "NEW_FIELD_1 INTEGER," +
                                      "NEW_FIELD_2 INTEGER," +
                                      "NEW_FIELD_3 INTEGER," +
                                      "NEW_FIELD_4 INTEGER," +
                                      "NEW_FIELD_5 INTEGER," +
                                      "NEW_FIELD_S1 VARCHAR(1000)," +
                                      "NEW_FIELD_S2 VARCHAR(1000)," +
                                      "NEW_FIELD_S3 VARCHAR(1000)," +
                                      "NEW_FIELD_S4 VARCHAR(1000)," +
                                      "NEW_FIELD_S5 VARCHAR(1000)); ";
                // Creates the table; if LIVING_NEBBIOGENO already exists this fails and the catch
                // runs, so the step succeeds only once per database. NUMEROSERIE and INDICE are
                // NOT NULL, as Firebird requires for primary key columns.
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // Runs after CREATE TABLE because the table must exist. The key is the pair, so
                // rows (5, 1) and (5, 2) can coexist but a second (5, 1) is rejected.
                cmd.CommandText = "ALTER TABLE LIVING_NEBBIOGENO ADD PRIMARY KEY (NUMEROSERIE,INDICE);";
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // WITH GRANT OPTION lets SYSDBA pass these five rights on LIVING_NEBBIOGENO to
                // other users.
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_NEBBIOGENO TO SYSDBA WITH GRANT OPTION;";
                cmd.Prepare(); cmd.ExecuteNonQuery();

                //fine transazione
                fbTrans.Commit();
            }
            catch
            {
                // Sets the splash screen flag before the message box below is shown.
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // Undoes the statements already run in this transaction, so the table is not left
                // created without its key or grant.
                if (fbTrans != null) fbTrans.Rollback();
                // Looked-up text with the method name appended, so the box shows which step
                // failed.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_NEBBIOGENO");
                // throw; keeps the original exception type and stack trace, so Aggiorna_237_238
                // catches it only if it is an FbException.
                throw;
            }
        }
      
        /*========================================================================================================================================*/
        /* Aggiorna le tabelle Database alla versione successiva 237 => 238                                                                       */
        /*========================================================================================================================================*/
        private bool Aggiorna_237_238(FbConnection miaConn)
        {
            // Only an FbException reaches the catch below; any other type from the step leaves
            // this method.
            try
            {
                // A failure of this step is thrown on, so the version is written as 238 only
                // after it succeeded.
                Genera_LIVING_NEBBIOGENO(miaConn);
                
                //Aggiorna database version vers. 238
                FbCommand Comando = new FbCommand();
                // Receives the DATABASE_VER copy that is changed and saved below.
                DataSet DS = new DataSet();

                try
                {
                    // A new transaction for the version write, separate from the one the table
                    // step committed.
                    fbTrans = miaConn.BeginTransaction();
                    // Reads DATABASE_VER inside the same transaction that the UPDATE will use.
                    FbDataAdapter MyNewAdapter = new FbDataAdapter(new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans));
                    FbCommandBuilder MyNewBuilder = new FbCommandBuilder(MyNewAdapter);
                    // The builder created above supplies the UPDATE when Update runs, with no
                    // explicit command text.
                    MyNewAdapter.Fill(DS, "DATABASE_VER");

                    // At least one row must exist; only the first one is edited.
                    DataRow Row_NEW = DS.Tables["DATABASE_VER"].Rows[0];
                    Row_NEW["NUMEROSERIE"] = 0;
                    // Example: VERSIONE 237 becomes 238, with NUMEROSERIE set to 0 in the same
                    // row.
                    Row_NEW["VERSIONE"] = 238;
                    MyNewAdapter.Update(DS, "DATABASE_VER");

                    //fine transazione
                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    {
                        // One message box per error in the collection, shown one after another.
                        for (int i = 0; i < ex.Errors.Count; i++)
                        {
                            MessageBox.Show(ex.Errors.ElementAt(i).Message);
                        }
                    }
                    if (fbTrans != null)
                    {
                        // DATABASE_VER keeps its previous values after this rollback.
                        fbTrans.Rollback();
                    }
                }

                return (true);
            }
            catch (FbException ex)
            {
                {
                    // Reports each error of an FbException that reached this method from the table
                    // step.
                    for (int i = 0; i < ex.Errors.Count; i++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(i).Message);
                    }
                }
                // false tells the caller the table step failed and version 238 was not written.
                return (false);
            }
        }
        
        /*================================================================================================================================*/
        /* CREA Tabella Database [LIVING_HTTP_OUT]                                                                                        */
        /*================================================================================================================================*/
        private void Genera_LIVING_HTTP_OUT(FbConnection miaConn)
        {
            try
            {
                // Cleared so that a failing BeginTransaction leaves no earlier transaction for the
                // catch to roll back.
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                // This step's own transaction; fbTrans now refers to it until the next method
                // replaces it.
                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                // All three statements run in fbTrans, so they are committed or rolled back as one
                // unit.
                cmd.Transaction = fbTrans;

                //CREA TABELLA LIVING_HTTP_OUT
                cmd.CommandText = "CREATE TABLE LIVING_HTTP_OUT(" +
                                      "NUMEROSERIE INTEGER NOT NULL," +
                                      "PROGRESSIVO INTEGER NOT NULL," +
                                      "DESCRIZIONE BLOB SUB_TYPE 1 NOT NULL," +
                                      "STRINGA BLOB SUB_TYPE 1," +
                                      "PAYLOAD BLOB SUB_TYPE 1," +
                                      "EVENTI BLOB," +
                                      "TIMEOUT INTEGER," +
                                      "COMM_TYPE INTEGER," +
                                      "AUTH INTEGER," +
                                      "NEW_FIELD_1 VARCHAR(2048)," +
                                      "NEW_FIELD_2 VARCHAR(2048)," +
                                      "NEW_FIELD_3 VARCHAR(2048)," +
                                      "NEW_FIELD_4 VARCHAR(2048)," +
                                      "NEW_FIELD_5 VARCHAR(2048));";
                // SUB_TYPE 1 marks DESCRIZIONE, STRINGA and PAYLOAD as text blobs; EVENTI has no
                // subtype and so is a binary blob. DESCRIZIONE is NOT NULL, so every insert must
                // supply it. Fails if LIVING_HTTP_OUT already exists.
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // PROGRESSIVO is INTEGER here, unlike the SMALLINT PROGRESSIVO of the NVR tables
                // below, so each NUMEROSERIE can number its rows up to 2,147,483,647.
                cmd.CommandText = "ALTER TABLE LIVING_HTTP_OUT ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // Gives SYSDBA the five table rights on LIVING_HTTP_OUT together with the right to
                // grant them on.
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_HTTP_OUT TO SYSDBA WITH GRANT OPTION;";
                cmd.Prepare(); cmd.ExecuteNonQuery();

                //fine transazione
                fbTrans.Commit();
            }
            catch
            {
                // The flag is set before the rollback and the message box.
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // Removes whatever of CREATE, key and GRANT already ran, so a failed run leaves no
                // LIVING_HTTP_OUT behind.
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_HTTP_OUT");
                // Rethrows unchanged, so Aggiorna_238_239 skips writing version 239.
                throw;
            }
        }
        
        /*========================================================================================================================================*/
        /* Aggiorna le tabelle Database alla versione successiva 238 => 239                                                                       */
        /*========================================================================================================================================*/
        private bool Aggiorna_238_239(FbConnection miaConn)
        {
            // An FbException from the step lands in the outer catch; other exception types pass
            // out of the method.
            try
            {
                // A failure of the step is thrown on, and the version is written as 239 only
                // after it succeeded.
                Genera_LIVING_HTTP_OUT(miaConn);

                //Aggiorna database version vers. 239
                FbCommand Comando = new FbCommand();
                // Target of the Fill and source of the Update below.
                DataSet DS = new DataSet();

                try
                {
                    // Separate transaction for the version row; the table step has already
                    // committed or thrown by this point.
                    fbTrans = miaConn.BeginTransaction();
                    // Read and write share fbTrans, so both are undone together by the rollback
                    // below.
                    FbDataAdapter MyNewAdapter = new FbDataAdapter(new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans));
                    FbCommandBuilder MyNewBuilder = new FbCommandBuilder(MyNewAdapter);
                    // Loads all DATABASE_VER rows, and the builder created above derives the
                    // UPDATE from this SELECT.
                    MyNewAdapter.Fill(DS, "DATABASE_VER");

                    // Only the first row read is edited; an empty table leaves no row to edit.
                    DataRow Row_NEW = DS.Tables["DATABASE_VER"].Rows[0];
                    Row_NEW["NUMEROSERIE"] = 0;
                    // Fixed value: whatever VERSIONE was read, the row is saved with 239 and
                    // NUMEROSERIE 0.
                    Row_NEW["VERSIONE"] = 239;
                    // Sends one UPDATE for the one modified row.
                    MyNewAdapter.Update(DS, "DATABASE_VER");

                    //fine transazione
                    fbTrans.Commit();
                }
                catch (FbException ex)
                {
                    {
                        // Each error of the exception gets its own message box.
                        for (int i = 0; i < ex.Errors.Count; i++)
                        {
                            MessageBox.Show(ex.Errors.ElementAt(i).Message);
                        }
                    }
                    if (fbTrans != null)
                    {
                        // Leaves DATABASE_VER at the version it had before this method ran.
                        fbTrans.Rollback();
                    }
                }

                return (true);
            }
            catch (FbException ex)
            {
                {
                    // Shows the errors of an FbException thrown on by the table step.
                    for (int i = 0; i < ex.Errors.Count; i++)
                    {
                        MessageBox.Show(ex.Errors.ElementAt(i).Message);
                    }
                }
                // The table step failed and version 239 was not recorded.
                return (false);
            }
        }
       
        /*================================================================================================================================*/
        /* Modifica Tabella Database LIVING_CODICI                                                                                        */
        /*================================================================================================================================*/
        private void Altera_LIVING_CODICI_239_240(FbConnection miaConn)
        {
            try
            {
                // Reset so that the catch does not roll back an earlier method's transaction when
                // BeginTransaction itself throws.
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                // Begins the single transaction that holds the ALTER TABLE below.
                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                
                //AGGIUNGI ALTRI CAMPI A LIVING_CODICI per le uscite PGM 128 a PGM 190
                cmd.CommandText = "ALTER TABLE LIVING_CODICI ADD OUT_ENABLE128  SMALLINT, ADD OUT_ENABLE129  SMALLINT, ADD OUT_ENABLE130  SMALLINT, ADD OUT_ENABLE131  SMALLINT, ADD OUT_ENABLE132  SMALLINT, ADD OUT_ENABLE133  SMALLINT, ADD OUT_ENABLE134  SMALLINT, ADD OUT_ENABLE135  SMALLINT, ADD OUT_ENABLE136  SMALLINT, ADD OUT_ENABLE137  SMALLINT, ADD OUT_ENABLE138  SMALLINT, ADD OUT_ENABLE139  SMALLINT, ADD OUT_ENABLE140  SMALLINT, ADD OUT_ENABLE141  SMALLINT, ADD OUT_ENABLE142  SMALLINT, ADD OUT_ENABLE143  SMALLINT, ADD OUT_ENABLE144  SMALLINT, ADD OUT_ENABLE145  SMALLINT, ADD OUT_ENABLE146  SMALLINT, ADD OUT_ENABLE147  SMALLINT, ADD OUT_ENABLE148  SMALLINT, ADD OUT_ENABLE149  SMALLINT, ADD OUT_ENABLE150  SMALLINT, ADD OUT_ENABLE151  SMALLINT, ADD OUT_ENABLE152  SMALLINT, ADD OUT_ENABLE153  SMALLINT, ADD OUT_ENABLE154  SMALLINT, ADD OUT_ENABLE155  SMALLINT, ADD OUT_ENABLE156  SMALLINT, ADD OUT_ENABLE157  SMALLINT, ADD OUT_ENABLE158  SMALLINT, ADD OUT_ENABLE159  SMALLINT, ADD OUT_ENABLE160  SMALLINT, ADD OUT_ENABLE161  SMALLINT, ADD OUT_ENABLE162  SMALLINT, ADD OUT_ENABLE163  SMALLINT, ADD OUT_ENABLE164  SMALLINT, ADD OUT_ENABLE165  SMALLINT, ADD OUT_ENABLE166  SMALLINT, ADD OUT_ENABLE167  SMALLINT, ADD OUT_ENABLE168  SMALLINT, ADD OUT_ENABLE169  SMALLINT, ADD OUT_ENABLE170  SMALLINT, ADD OUT_ENABLE171  SMALLINT, ADD OUT_ENABLE172  SMALLINT, ADD OUT_ENABLE173  SMALLINT, ADD OUT_ENABLE174  SMALLINT, ADD OUT_ENABLE175  SMALLINT, ADD OUT_ENABLE176  SMALLINT, ADD OUT_ENABLE177  SMALLINT, ADD OUT_ENABLE178  SMALLINT, ADD OUT_ENABLE179  SMALLINT, ADD OUT_ENABLE180  SMALLINT, ADD OUT_ENABLE181  SMALLINT, ADD OUT_ENABLE182  SMALLINT, ADD OUT_ENABLE183  SMALLINT, ADD OUT_ENABLE184  SMALLINT, ADD OUT_ENABLE185  SMALLINT, ADD OUT_ENABLE186  SMALLINT, ADD OUT_ENABLE187  SMALLINT, ADD OUT_ENABLE188  SMALLINT, ADD OUT_ENABLE189  SMALLINT, ADD OUT_ENABLE190  SMALLINT";
                // Adds 63 nullable SMALLINT columns, OUT_ENABLE128 through OUT_ENABLE190 (190 −
                // 128 + 1 = 63), in one statement. It succeeds or fails as a whole, so if any of
                // these names already exists no column is added; existing rows get NULL in each
                // new column.
                cmd.Prepare(); cmd.ExecuteNonQuery();

                //fine transazione
                fbTrans.Commit();
            }
            catch
            {
                // Sets the splash screen flag before reporting the failure.
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // Rolls back the ALTER TABLE, so LIVING_CODICI keeps its previous columns.
                if (fbTrans != null) fbTrans.Rollback();
                // The appended text names the failing step in the message box.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LIVING_CODICI_239_240");
                // Rethrows the original exception so the caller stops its sequence.
                throw;
            }
        }
                
        /*================================================================================================================================*/
        /*  CREA TABELLA Database [LIVING_ZONE_AND]                                                                                       */       
        /*================================================================================================================================*/
        private void Genera_LIVING_ZONE_AND(FbConnection miaConn)
        {
            try
            {
                // Cleared first so the catch skips Rollback if no new transaction was started.
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                // Statements below run in fbTrans, so all three are committed together or not at
                // all.
                cmd.Transaction = fbTrans;

                //CREA TABELLA [LIVING_ZONE_AND]
                cmd.CommandText = "CREATE TABLE LIVING_ZONE_AND(" +
                                       "NUMEROSERIE INTEGER NOT NULL," +
                                       "PROGRESSIVO SMALLINT NOT NULL," +
                                       "EVENTI BLOB SUB_TYPE 1," +
                                       "ATTIVAZIONE BLOB SUB_TYPE 1," +
                                       "TEMPO SMALLINT," +
                                       "FIELD1 INTEGER," +
                                       "FIELD2 INTEGER," +
                                       "FIELD3 INTEGER," +
                                       "SFIELD1 VARCHAR(255)," +
                                       "SFIELD2 VARCHAR(255)," +
                                       "SFIELD3 VARCHAR(255));";
                // EVENTI and ATTIVAZIONE are text blobs; FIELD and SFIELD columns are nullable.
                // Fails when LIVING_ZONE_AND already exists.
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // PROGRESSIVO is SMALLINT, so per NUMEROSERIE the key allows values from −32768 to
                // 32767; (3, 1) and (3, 2) coexist, a repeated (3, 1) is rejected.
                cmd.CommandText = "ALTER TABLE LIVING_ZONE_AND ADD PRIMARY KEY(NUMEROSERIE, PROGRESSIVO);";
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // Runs last, once the table and key exist in this transaction.
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_ZONE_AND TO SYSDBA WITH GRANT OPTION;";
                cmd.Prepare(); cmd.ExecuteNonQuery();


                //fine transazione
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // Undoes CREATE, key and GRANT already run, so no partial LIVING_ZONE_AND remains.
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_ZONE_AND");
                // Rethrows to the caller with the original type and stack trace.
                throw;
            }
        }
       
        /*================================================================================================================================*/
        /*  CREA TABELLA Database [LIVING_VIDEO_TRIGGER]                                                                                  */
        /*================================================================================================================================*/
        private void Genera_LIVING_VIDEO_TRIGGER(FbConnection miaConn)
        {
            try
            {
                // Reset so that a failing BeginTransaction leaves null for the catch's check.
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                //CREA TABELLA [LIVING_VIDEO_TRIGGER]
                cmd.CommandText = "CREATE TABLE LIVING_VIDEO_TRIGGER(" +
                                       "NUMEROSERIE INTEGER NOT NULL," +
                                       "PROGRESSIVO SMALLINT NOT NULL," +
                                       "EVENTO INTEGER," +
                                       "TELECAMERA SMALLINT," +
                                       "NVR SMALLINT," +
                                       "ONOFF SMALLINT," +
                                       "FIELD1 INTEGER," +
                                       "FIELD2 INTEGER," +
                                       "FIELD3 INTEGER," +
                                       "SFIELD1 VARCHAR(255)," +
                                       "SFIELD2 VARCHAR(255)," +
                                       "SFIELD3 VARCHAR(255));";
                // Same CREATE–key–GRANT order as the other Genera steps; fails if
                // LIVING_VIDEO_TRIGGER already exists, which sends control to the catch.
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // One row per (NUMEROSERIE, PROGRESSIVO) pair; PROGRESSIVO is SMALLINT, so its
                // largest value is 32767.
                cmd.CommandText = "ALTER TABLE LIVING_VIDEO_TRIGGER ADD PRIMARY KEY(NUMEROSERIE, PROGRESSIVO);";
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // SYSDBA receives the five rights with the power to grant them further.
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_VIDEO_TRIGGER TO SYSDBA WITH GRANT OPTION;";
                cmd.Prepare(); cmd.ExecuteNonQuery();

                //fine transazione
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // Rollback covers every statement of this step, since all ran in fbTrans.
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_VIDEO_TRIGGER");
                // The caller sees the same exception, after the message box has been shown.
                throw;
            }
        }

        /*================================================================================================================================*/
        /* CREA Tabella Database NVR COLLEGATI PROGRAMMABILE [LIVING_NVR_COLLEGATI_PROG]                                                  */
        /*================================================================================================================================*/
        private void Genera_LIVING_NVR_COLLEGATI_PROG(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                //CREA TABELLA [LIVING_NVR_COLLEGATI_PROG]
                cmd.CommandText = "CREATE TABLE LIVING_NVR_COLLEGATI_PROG(" +
                                       "NUMEROSERIE INTEGER NOT NULL," +
                                       "PROGRESSIVO SMALLINT NOT NULL," +
                                       "ENABLED SMALLINT);";
                // Three columns only; NUMEROSERIE and PROGRESSIVO are NOT NULL so they can form
                // the key added next.
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // Composite key on the pair; a second row with the same NUMEROSERIE and
                // PROGRESSIVO is rejected.
                cmd.CommandText = "ALTER TABLE LIVING_NVR_COLLEGATI_PROG ADD PRIMARY KEY(NUMEROSERIE, PROGRESSIVO);";
                cmd.Prepare(); cmd.ExecuteNonQuery();


                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_NVR_COLLEGATI_PROG TO SYSDBA WITH GRANT OPTION;";
                cmd.Prepare(); cmd.ExecuteNonQuery();

                //fine transazione
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // If the table was created but the key or grant failed, this rollback removes the
                // table too.
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_NVR_COLLEGATI_PROG");
                // Rethrown so the calling code learns the step failed.
                throw;
            }
        }
       
        /*================================================================================================================================*/
        /*  CREA TABELLA Database [LIVING_NVR_PROG_SINGLE_EVENT]                                                                          */
        /*================================================================================================================================*/
        private void Genera_LIVING_NVR_PROG_SINGLE_EVENT(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                //CREA TABELLA [LIVING_NVR_PROG_SINGLE_EVENT]
                cmd.CommandText = "CREATE TABLE LIVING_NVR_PROG_SINGLE_EVENT(" +
                                       "NUMEROSERIE INTEGER NOT NULL," +
                                       "PROGRESSIVO SMALLINT NOT NULL," +
                                       "TIPO_EVENTO INTEGER," +
                                       "VALORE_EVENTO SMALLINT," +
                                       "ID_TELECAMERA SMALLINT," +
                                       "ZONA INTEGER," +
                                       "TIMER INTEGER," +
                                       "NVR SMALLINT);";
                // Creates LIVING_NVR_PROG_SINGLE_EVENT with nullable columns besides the two key
                // columns; fails if the table exists.
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // Needs the table from the statement above, which is visible here because both run
                // in fbTrans.
                cmd.CommandText = "ALTER TABLE LIVING_NVR_PROG_SINGLE_EVENT ADD PRIMARY KEY(NUMEROSERIE, PROGRESSIVO);";
                cmd.Prepare(); cmd.ExecuteNonQuery();


                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_NVR_PROG_SINGLE_EVENT TO SYSDBA WITH GRANT OPTION;";
                cmd.Prepare(); cmd.ExecuteNonQuery();

                //fine transazione
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // Drops everything this step did in its transaction before the message box is
                // shown.
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_NVR_PROG_SINGLE_EVENT");
                throw;
            }
        }
      
        /*================================================================================================================================*/
        /* CREA Tabella Database [LIVING_NVR_PROG]                                                                                        */
        /*================================================================================================================================*/
        private void Genera_LIVING_NVR_PROG(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                //CREA TABELLA [LIVING_NVR_PROG]
                cmd.CommandText = "CREATE TABLE LIVING_NVR_PROG(" +
                                       "NUMEROSERIE INTEGER NOT NULL," +
                                       "PROGRESSIVO SMALLINT NOT NULL," +
                                       "ENABLED SMALLINT," +
                                       "IP BIGINT," +
                                       "PORTA_TALMENEX INTEGER," +
                                       "PORTA_HTTP INTEGER," +
                                       "NOME VARCHAR(50)," +
                                       "SN VARCHAR(25)," +
                                       "SEC_KEEPALIVE INTEGER," +
                                       "ALARM_EVENTS BLOB SUB_TYPE 1," +
                                       "TELECAMERE BLOB SUB_TYPE 1," +
                                       "FIELD1 INTEGER," +
                                       "FIELD2 INTEGER," +
                                       "FIELD3 INTEGER," +
                                       "SFIELD1 VARCHAR(255)," +
                                       "SFIELD2 VARCHAR(255)," +
                                       "SFIELD3 VARCHAR(255));";
                // IP is BIGINT, so it takes values beyond INTEGER's 2,147,483,647 limit;
                // ALARM_EVENTS and TELECAMERE are text blobs. Fails when LIVING_NVR_PROG already
                // exists.
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // Key on (NUMEROSERIE, PROGRESSIVO), with PROGRESSIVO limited to the SMALLINT
                // range.
                cmd.CommandText = "ALTER TABLE LIVING_NVR_PROG ADD PRIMARY KEY(NUMEROSERIE, PROGRESSIVO);";
                cmd.Prepare(); cmd.ExecuteNonQuery();


                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_NVR_PROG TO SYSDBA WITH GRANT OPTION;";
                cmd.Prepare(); cmd.ExecuteNonQuery();

                //fine transazione
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // Rolls back so a failed run leaves no LIVING_NVR_PROG table.
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_NVR_PROG");
                throw;
            }
        }
                
        /*================================================================================================================================*/
        /* CREA Tabella Database [LIVING_NVR_CFG_INBRIDGE]                                                                                */
        /*================================================================================================================================*/
        private void Genera_LIVING_NVR_CFG_INBRIDGE(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                //CREA TABELLA [LIVING_NVR_CFG_INBRIDGE]
                cmd.CommandText = "CREATE TABLE LIVING_NVR_CFG_INBRIDGE(" +
                                       "NUMEROSERIE INTEGER NOT NULL," +
                                       "PROGRESSIVO SMALLINT NOT NULL," +
                                       "FWV VARCHAR(50)," +
                                       "FWD VARCHAR(50)," +
                                       "FIELD1 INTEGER," +
                                       "FIELD2 INTEGER," +
                                       "FIELD3 INTEGER," +
                                       "SFIELD1 VARCHAR(255)," +
                                       "SFIELD2 VARCHAR(255)," +
                                       "SFIELD3 VARCHAR(255));";
                // FWV and FWD are nullable VARCHAR(50), so longer values are rejected on insert;
                // fails when LIVING_NVR_CFG_INBRIDGE exists.
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // Both key columns were declared NOT NULL in the CREATE, which the primary key
                // needs.
                cmd.CommandText = "ALTER TABLE LIVING_NVR_CFG_INBRIDGE ADD PRIMARY KEY(NUMEROSERIE, PROGRESSIVO);";
                cmd.Prepare(); cmd.ExecuteNonQuery();


                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_NVR_CFG_INBRIDGE TO SYSDBA WITH GRANT OPTION;";
                cmd.Prepare(); cmd.ExecuteNonQuery();

                //fine transazione
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // Undoes the CREATE, key and GRANT of this step in one rollback.
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_NVR_CFG_INBRIDGE");
                throw;
            }
        }
       
        /*================================================================================================================================*/
        /* CREA Tabella Database [LIVING_NVR_CFG_NVR]                                                                                     */
        /*================================================================================================================================*/
        private void Genera_LIVING_NVR_CFG_NVR(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                //CREA TABELLA [LIVING_NVR_CFG_NVR]
                cmd.CommandText = "CREATE TABLE LIVING_NVR_CFG_NVR(" +
                                       "NUMEROSERIE INTEGER NOT NULL," +
                                       "PROGRESSIVO SMALLINT NOT NULL," +
                                       "NOME VARCHAR(50)," +
                                       "MODEL VARCHAR(50)," +
                                       "TS INTEGER," +
                                       "TZ VARCHAR(50)," +
                                       "SN VARCHAR(50)," +
                                       "FW VARCHAR(50)," +
                                       "FWD VARCHAR(50)," +
                                       "ALARM BLOB SUB_TYPE 1," +
                                       "NUM INTEGER," +
                                       "NUM_MAX INTEGER," +
                                       "FIELD1 INTEGER," +
                                       "FIELD2 INTEGER," +
                                       "FIELD3 INTEGER," +
                                       "SFIELD1 VARCHAR(255)," +
                                       "SFIELD2 VARCHAR(255)," +
                                       "SFIELD3 VARCHAR(255));";
                // Besides the key pair every column is nullable; ALARM is a text blob. Fails if
                // LIVING_NVR_CFG_NVR already exists.
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // One row per (NUMEROSERIE, PROGRESSIVO) pair, as in the other NVR tables.
                cmd.CommandText = "ALTER TABLE LIVING_NVR_CFG_NVR ADD PRIMARY KEY(NUMEROSERIE, PROGRESSIVO);";
                cmd.Prepare(); cmd.ExecuteNonQuery();


                // Last statement before Commit; the table, key and grant become visible to other
                // transactions only after the commit.
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_NVR_CFG_NVR TO SYSDBA WITH GRANT OPTION;";
                cmd.Prepare(); cmd.ExecuteNonQuery();

                //fine transazione
                fbTrans.Commit();
            }
            catch
            {
                // Sets the splash flag, then rolls back and shows the message, in the same order
                // as every other step here.
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_NVR_CFG_NVR");
                // Passes the exception on unchanged, so callers that catch only FbException do not
                // catch other types.
                throw;
            }
        }       
    }
}
