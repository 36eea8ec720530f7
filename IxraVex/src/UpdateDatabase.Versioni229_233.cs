/*
 * Upgrades the Firebird database schema one version at a time, from 229 through 233, with one
 * private method per table change and one Aggiorna method per version step. Each table step opens
 * its own transaction on the shared fbTrans field, runs its DDL through one prepared FbCommand,
 * and commits. On any exception it rolls back, shows a message made from a looked-up string plus
 * the step name, and rethrows. Each Aggiorna method calls its steps in a fixed order and then, in
 * a separate transaction, rewrites the first row of DATABASE_VER with NUMEROSERIE 0 and the new
 * version number. Because every step commits on its own, a failure partway through leaves the
 * earlier steps applied while the stored version keeps its old value.
 */
using System.Data;
using System.Windows.Forms;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using globaldef;

namespace IxraVex
{
	public partial class UpdateDatabase:Form
	{

		// 229 230   

		private void Altera_LIVING_OUTADDR_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
		
			// Changes 24 LIVING_OUTADDR columns to INTEGER: OUTADDRON0 to OUTADDRON15 and
			// OUTADDROFF0 to OUTADDROFF7. One command object is reused, and its CommandText is
			// replaced before each Prepare and ExecuteNonQuery.
			try
			{
				// fbTrans is a field shared by every step. Clearing it first means that if
				// BeginTransaction itself throws, the catch below finds null and does not call
				// Rollback on the previous step's transaction, which is already committed.
				fbTrans = null;

				FirebirdSql.Data.FirebirdClient.FbCommand miocom = new FirebirdSql.Data.FirebirdClient.FbCommand();
				// Every statement below runs under this one transaction. The commit at the end
				// applies all of them, and the rollback in the catch discards whatever already ran
				// in this method.
				fbTrans = miaConn.BeginTransaction();
				miocom.Connection = miaConn;
				miocom.Transaction = fbTrans;
		
            
				// The statements go to the server one at a time. For example, if the change to
				// OUTADDRON7 fails, ON0 to ON6 have already run but are not yet committed, and the
				// rollback undoes them.
				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON0 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON1 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON2 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON3 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON4 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON5 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON6 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON7 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON8 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON9 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON10 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON11 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON12 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON13 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON14 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDRON15 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				// The OFF group stops at index 7, so it has 8 columns against 16 in the ON group
				// above.
				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDROFF0 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDROFF1 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDROFF2 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDROFF3 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDROFF4 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDROFF5 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDROFF6 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();

				miocom.CommandText = "ALTER TABLE LIVING_OUTADDR ALTER COLUMN OUTADDROFF7 TYPE INTEGER; ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();
				

				// Commit is reached only after all 24 type changes have succeeded. Only at this
				// point do they become permanent.
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				// fbTrans is null here only when the failure came from BeginTransaction. In that
				// case nothing of this step has run, so there is nothing to undo.
				if (fbTrans != null) {fbTrans.Rollback();}
				// The dialog text is the string returned by CercaStringa followed by the step's
				// own name, so the user can tell which table change failed.
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LIVING_OUTADDR_229_230"); 
				// Rethrowing hands the original exception to the calling Aggiorna method. An
				// FbException lands in that method's outer catch, which returns false; any other
				// exception type passes through it to its caller.
				throw;
			}
		
		}
		/// <summary>
		/// Adds TEMPO_MONO_300 as VARCHAR(50) to LIVING_TERMINALI in its own transaction, with the
		/// same rollback, message and rethrow as the OUTADDR step.
		/// </summary>
		private void Altera_LIVING_TERMINALI_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
		
			try
			{
				fbTrans = null;

				FirebirdSql.Data.FirebirdClient.FbCommand miocom = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				miocom.Connection = miaConn;
				miocom.Transaction = fbTrans;
		
            
				// If LIVING_TERMINALI already has a TEMPO_MONO_300 column, this ADD fails, and the
				// catch reports the error and rethrows it.
				miocom.CommandText = "ALTER TABLE LIVING_TERMINALI ADD TEMPO_MONO_300 VARCHAR(50); ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();


				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) {fbTrans.Rollback();}
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LIVING_TERMINALI_229_230"); 
				throw;
			}
		
		}
		/// <summary>
		/// Adds the same column with the same type to LIVING_USCITE. The two tables change in
		/// separate transactions, so the terminal change can be committed even if this one fails.
		/// </summary>
		private void Altera_LIVING_USCITE_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
		
			try
			{
				fbTrans = null;

				FirebirdSql.Data.FirebirdClient.FbCommand miocom = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				miocom.Connection = miaConn;
				miocom.Transaction = fbTrans;
		
            
				miocom.CommandText = "ALTER TABLE LIVING_USCITE ADD TEMPO_MONO_300 VARCHAR(50); ";
				miocom.Prepare();
				miocom.ExecuteNonQuery();


				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) {fbTrans.Rollback();}
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LIVING_USCITE_229_230"); 
				throw;
			}
		
		}
	    /// <summary>
	    /// Creates LIVING_SONDATERMICA with 14 columns, gives it a primary key and grants rights on
	    /// it. All three statements share one transaction, which is committed only after the grant.
	    /// </summary>
	    private void Genera_LIVING_SONDATERMICA_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
	    {

	        try
	        {
	            fbTrans = null;

	            FirebirdSql.Data.FirebirdClient.FbCommand miocom = new FirebirdSql.Data.FirebirdClient.FbCommand();
	            fbTrans = miaConn.BeginTransaction();
	            miocom.Connection = miaConn;
	            miocom.Transaction = fbTrans;


	            // NUMEROSERIE and NUMEROSONDATERMICA are declared NOT NULL because the primary key
	            // added next is built on them, and Firebird requires key columns to be NOT NULL.
	            miocom.CommandText = "CREATE TABLE LIVING_SONDATERMICA (NUMEROSERIE INTEGER NOT NULL,NUMEROSONDATERMICA " +
	                                 "INTEGER NOT NULL,ISTERESI INTEGER,USCITE_TERMOSTATO VARCHAR(600),NEW_FIELD_1 " +
	                                 "INTEGER,NEW_FIELD_2 INTEGER,NEW_FIELD_3 INTEGER,NEW_FIELD_4 INTEGER,NEW_FIELD_5 INTEGER,NEW_FIELD_S1 VARCHAR(1000),NEW_FIELD_S2 VARCHAR(1000),NEW_FIELD_S3 VARCHAR(1000),NEW_FIELD_S4 VARCHAR(1000),NEW_FIELD_S5 VARCHAR(1000));";
	            miocom.Prepare();
	            miocom.ExecuteNonQuery();


	            // The key is composite, so one NUMEROSERIE can have many rows as long as each has
	            // a different NUMEROSONDATERMICA. For example, (5,1) and (5,2) can both exist, but
	            // a second (5,1) is rejected.
	            miocom.CommandText = "ALTER TABLE LIVING_SONDATERMICA ADD CONSTRAINT PK_LIVING_SONDATERMICA PRIMARY KEY " +
	                                 "(NUMEROSERIE,NUMEROSONDATERMICA);";
	            miocom.Prepare();
	            miocom.ExecuteNonQuery();


	            // The grant runs last because it needs the table created above to exist.
	            miocom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON " +
	                                 "LIVING_SONDATERMICA TO  SYSDBA WITH GRANT OPTION;";
	            miocom.Prepare();
	            miocom.ExecuteNonQuery();

            
	            fbTrans.Commit();
	        }
	        catch
	        {
	            Personal.SplashScreen.fl_ChiudiSplash = true;
	            if (fbTrans != null)
	            {
	                fbTrans.Rollback();
	            }
	            // Unlike the ALTER steps, the text appended here names the method without its
	            // 229_230 suffix.
	            MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) +
	                            " Genera_LIVING_SONDATERMICA");
	        	throw;
	        }

	    }


		/// <summary>
		/// Runs every 229 to 230 step and then writes 230 into DATABASE_VER. Each Altera or Genera
		/// step shows its failure and throws it on, which stops the update before the version is
		/// written.
		/// </summary>
		private bool Aggiorna_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
		
			try
			{
				// The 14 steps run in this fixed order. For example, if
				// Altera_LIVING_USCITE_229_230 fails, the OUTADDR and TERMINALI changes committed
				// just before it stay in place while DATABASE_VER keeps its old value.
				Altera_LIVING_EXPANDER_229_230(miaConn);
				Altera_LIVING_VIARADIO_229_230(miaConn);
				Altera_LIVING_USCITE_DIMMER_229_230(miaConn);
				Genera_LIVING_TAPPARELLA(miaConn);
				Altera_LIVING_CHIAVI_229_230(miaConn);
				Altera_LIVING_CODICI_229_230(miaConn);
				Altera_LIVING_SENSORIVIDEO_229_230(miaConn);
                Altera_LIVING_TASTIERE_229_230(miaConn); 
			    Altera_LIVING_PROXI_229_230(miaConn);
				Altera_LIVING_ZONE_229_230(miaConn);
				Altera_LIVING_OUTADDR_229_230(miaConn);
				Altera_LIVING_TERMINALI_229_230(miaConn);
				Altera_LIVING_USCITE_229_230(miaConn);
			    Genera_LIVING_SONDATERMICA_229_230(miaConn); 

				FirebirdSql.Data.FirebirdClient.FbCommand mioCom = new FirebirdSql.Data.FirebirdClient.FbCommand();
				DataSet myDs = new System.Data.DataSet();

				try
				{
					// The version row is written in a new transaction, separate from every schema
					// step. It is reached only after all the steps above have returned without
					// throwing.
					fbTrans = miaConn.BeginTransaction();								
					// The adapter's SELECT runs under the same transaction. It fills a DataTable
					// named DATABASE_VER so that the Update below can find the table again by that
					// name.
					FbDataAdapter miadadouscite = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM DATABASE_VER", miaConn,fbTrans));
					// The builder is never used by name. Creating it on the adapter is what lets
					// Update derive an UPDATE statement from the SELECT.
					FirebirdSql.Data.FirebirdClient.FbCommandBuilder miocmdb = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(miadadouscite);
					miadadouscite.Fill(myDs, "DATABASE_VER");	
					// Only the first row is changed. If DATABASE_VER is empty, Rows[0] throws
					// IndexOutOfRangeException, which is not an FbException, so neither catch here
					// handles it and it leaves this method.
					DataRow myrigaux = myDs.Tables["DATABASE_VER"].Rows[0];
					myrigaux["NUMEROSERIE"] = 0;
					myrigaux["VERSIONE"] = 230;  
				
				
					// Update writes the modified row back through the generated command, still
					// inside fbTrans. Commit then makes the new version number permanent.
					miadadouscite.Update(myDs, "DATABASE_VER");
					fbTrans.Commit();
				}
				catch( FirebirdSql.Data.FirebirdClient.FbException myex )
				{
					// An FbException can carry several server errors, and each one gets its own
					// message box before the rollback.
					for(int i=0;i<myex.Errors.Count;i++)
					{
						MessageBox.Show(myex.Errors.ElementAt(i).Message);
					}
					if (fbTrans != null) {fbTrans.Rollback();}
				}

				// For example, if the Update above raises an FbException, its errors are shown and
				// its transaction is rolled back, and execution still continues to this line.
				return true;
            
			}
			catch( FirebirdSql.Data.FirebirdClient.FbException myex )
			{
				for(int i=0;i<myex.Errors.Count;i++)
				{
					MessageBox.Show(myex.Errors.ElementAt(i).Message);
				}
				// Only an FbException produces false, whether it came from a step's rethrow or
				// from the code outside the inner try. Other exception types are not caught here.
				return false;
			}

		
		}


		// 230 231
		private void Altera_LIVING_CODICI_230_231(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
		
			try
			{
				fbTrans = null;

				FirebirdSql.Data.FirebirdClient.FbCommand miocom = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				miocom.Connection = miaConn;
				miocom.Transaction = fbTrans;

				// All 96 columns, OUT_ENABLE32 through OUT_ENABLE127, go into one ALTER TABLE with
				// comma-separated ADD clauses, so a single ExecuteNonQuery adds them together. If
				// any one of them already exists, the whole statement fails and none are added.
				miocom.CommandText = "ALTER TABLE LIVING_CODICI " +
					"ADD OUT_ENABLE32  SMALLINT, " +
					"ADD OUT_ENABLE33  SMALLINT, " +
					"ADD OUT_ENABLE34  SMALLINT, " +
					"ADD OUT_ENABLE35  SMALLINT, " +
					"ADD OUT_ENABLE36  SMALLINT, " +
					"ADD OUT_ENABLE37  SMALLINT, " +
					"ADD OUT_ENABLE38  SMALLINT, " +
					"ADD OUT_ENABLE39  SMALLINT, " +
					"ADD OUT_ENABLE40  SMALLINT, " +
					"ADD OUT_ENABLE41  SMALLINT, " +
					"ADD OUT_ENABLE42  SMALLINT, " +
					"ADD OUT_ENABLE43  SMALLINT, " +
					"ADD OUT_ENABLE44  SMALLINT, " +
					"ADD OUT_ENABLE45  SMALLINT, " +
					"ADD OUT_ENABLE46  SMALLINT, " +
					"ADD OUT_ENABLE47  SMALLINT, " +
					"ADD OUT_ENABLE48  SMALLINT, " +
					"ADD OUT_ENABLE49  SMALLINT, " +
					"ADD OUT_ENABLE50  SMALLINT, " +
					"ADD OUT_ENABLE51  SMALLINT, " +
					"ADD OUT_ENABLE52  SMALLINT, " +
					"ADD OUT_ENABLE53  SMALLINT, " +
					"ADD OUT_ENABLE54  SMALLINT, " +
					"ADD OUT_ENABLE55  SMALLINT, " +
					"ADD OUT_ENABLE56  SMALLINT, " +
					"ADD OUT_ENABLE57  SMALLINT, " +
					"ADD OUT_ENABLE58  SMALLINT, " +
					"ADD OUT_ENABLE59  SMALLINT, " +
					"ADD OUT_ENABLE60  SMALLINT, " +
					"ADD OUT_ENABLE61  SMALLINT, " +
					"ADD OUT_ENABLE62  SMALLINT, " +
					"ADD OUT_ENABLE63  SMALLINT, " +
					"ADD OUT_ENABLE64  SMALLINT, " +
					"ADD OUT_ENABLE65  SMALLINT, " +
					"ADD OUT_ENABLE66  SMALLINT, " +
					"ADD OUT_ENABLE67  SMALLINT, " +
					"ADD OUT_ENABLE68  SMALLINT, " +
					"ADD OUT_ENABLE69  SMALLINT, " +
					"ADD OUT_ENABLE70  SMALLINT, " +
					"ADD OUT_ENABLE71  SMALLINT, " +
					"ADD OUT_ENABLE72  SMALLINT, " +
					"ADD OUT_ENABLE73  SMALLINT, " +
					"ADD OUT_ENABLE74  SMALLINT, " +
					"ADD OUT_ENABLE75  SMALLINT, " +
					"ADD OUT_ENABLE76  SMALLINT, " +
					"ADD OUT_ENABLE77  SMALLINT, " +
					"ADD OUT_ENABLE78  SMALLINT, " +
					"ADD OUT_ENABLE79  SMALLINT, " +
					"ADD OUT_ENABLE80  SMALLINT, " +
					"ADD OUT_ENABLE81  SMALLINT, " +
					"ADD OUT_ENABLE82  SMALLINT, " +
					"ADD OUT_ENABLE83  SMALLINT, " +
					"ADD OUT_ENABLE84  SMALLINT, " +
					"ADD OUT_ENABLE85  SMALLINT, " +
					"ADD OUT_ENABLE86  SMALLINT, " +
					"ADD OUT_ENABLE87  SMALLINT, " +
					"ADD OUT_ENABLE88  SMALLINT, " +
					"ADD OUT_ENABLE89  SMALLINT, " +
					"ADD OUT_ENABLE90  SMALLINT, " +
					"ADD OUT_ENABLE91  SMALLINT, " +
					"ADD OUT_ENABLE92  SMALLINT, " +
					"ADD OUT_ENABLE93  SMALLINT, " +
					"ADD OUT_ENABLE94  SMALLINT, " +
					"ADD OUT_ENABLE95  SMALLINT, " +
					"ADD OUT_ENABLE96  SMALLINT, " +
					"ADD OUT_ENABLE97  SMALLINT, " +
					"ADD OUT_ENABLE98  SMALLINT, " +
					"ADD OUT_ENABLE99  SMALLINT, " +
					"ADD OUT_ENABLE100  SMALLINT, " +
					"ADD OUT_ENABLE101  SMALLINT, " +
					"ADD OUT_ENABLE102  SMALLINT, " +
					"ADD OUT_ENABLE103  SMALLINT, " +
					"ADD OUT_ENABLE104  SMALLINT, " +
					"ADD OUT_ENABLE105  SMALLINT, " +
					"ADD OUT_ENABLE106  SMALLINT, " +
					"ADD OUT_ENABLE107  SMALLINT, " +
					"ADD OUT_ENABLE108  SMALLINT, " +
					"ADD OUT_ENABLE109  SMALLINT, " +
					"ADD OUT_ENABLE110  SMALLINT, " +
					"ADD OUT_ENABLE111  SMALLINT, " +
					"ADD OUT_ENABLE112  SMALLINT, " +
					"ADD OUT_ENABLE113  SMALLINT, " +
					"ADD OUT_ENABLE114  SMALLINT, " +
					"ADD OUT_ENABLE115  SMALLINT, " +
					"ADD OUT_ENABLE116  SMALLINT, " +
					"ADD OUT_ENABLE117  SMALLINT, " +
					"ADD OUT_ENABLE118  SMALLINT, " +
					"ADD OUT_ENABLE119  SMALLINT, " +
					"ADD OUT_ENABLE120  SMALLINT, " +
					"ADD OUT_ENABLE121  SMALLINT, " +
					"ADD OUT_ENABLE122  SMALLINT, " +
					"ADD OUT_ENABLE123  SMALLINT, " +
					"ADD OUT_ENABLE124  SMALLINT, " +
					"ADD OUT_ENABLE125  SMALLINT, " +
					"ADD OUT_ENABLE126  SMALLINT, " +
					"ADD OUT_ENABLE127  SMALLINT";
				
				miocom.Prepare();
				miocom.ExecuteNonQuery();
				
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) {fbTrans.Rollback();}
				// The step name in this message carries the 230_231 suffix, so a failure here can
				// be told apart from the LIVING_CODICI change made during the 229 to 230 step.
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LIVING_CODICI_230_231"); 
				throw;
			}
		
		}
		
		
		/// <summary>
		/// Applies the single 230 to 231 change and then writes 231 into the first DATABASE_VER
		/// row. Errors are handled on two levels, as in Aggiorna_229_230.
		/// </summary>
		private bool Aggiorna_230_231(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
		
			try
			{
				// Any exception rethrown by this step skips the version write entirely. An
				// FbException ends in the outer catch below.
				Altera_LIVING_CODICI_230_231(miaConn);
	
				FirebirdSql.Data.FirebirdClient.FbCommand mioCom = new FirebirdSql.Data.FirebirdClient.FbCommand();
				DataSet myDs = new System.Data.DataSet();

				try
				{
					fbTrans = miaConn.BeginTransaction();								
					FbDataAdapter miadadouscite = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM DATABASE_VER", miaConn,fbTrans));
					FirebirdSql.Data.FirebirdClient.FbCommandBuilder miocmdb = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(miadadouscite);
					miadadouscite.Fill(myDs, "DATABASE_VER");	
					// NUMEROSERIE is reset to 0 together with the new version number, just as in
					// the other version steps.
					DataRow myrigaux = myDs.Tables["DATABASE_VER"].Rows[0];
					myrigaux["NUMEROSERIE"] = 0;
					myrigaux["VERSIONE"] = 231;  
				
				
					miadadouscite.Update(myDs, "DATABASE_VER");
					fbTrans.Commit();
				}
				catch( FirebirdSql.Data.FirebirdClient.FbException myex )
				{
					for(int i=0;i<myex.Errors.Count;i++)
					{
						MessageBox.Show(myex.Errors.ElementAt(i).Message);
					}
					if (fbTrans != null) {fbTrans.Rollback();}
				}

				return true;
            
			}
			catch( FirebirdSql.Data.FirebirdClient.FbException myex )
			{
				for(int i=0;i<myex.Errors.Count;i++)
				{
					MessageBox.Show(myex.Errors.ElementAt(i).Message);
				}
				return false;
			}

		
		}



         // 231 232
        private void Altera_LIVING_CHIAVI_231_232(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {

            try
            {
                fbTrans = null;

                FirebirdSql.Data.FirebirdClient.FbCommand miocom = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miocom.Connection = miaConn;
                miocom.Transaction = fbTrans;

                // Adds eight columns in one statement: PARAMETRO4 to PARAMETRO7 as INTEGER and
                // TIPO4 to TIPO7 as SMALLINT. Each PARAMETRO column shares its index, 4 through 7,
                // with a TIPO column.
                miocom.CommandText = "ALTER TABLE LIVING_CHIAVI " +
                    "ADD PARAMETRO4 INTEGER, " +
                    "ADD PARAMETRO5 INTEGER, " +
                    "ADD PARAMETRO6 INTEGER, " +
                    "ADD PARAMETRO7 INTEGER, " +
                    "ADD TIPO4 SMALLINT, " +
                    "ADD TIPO5 SMALLINT, " +
                    "ADD TIPO6 SMALLINT, " +
                    "ADD TIPO7 SMALLINT";

                miocom.Prepare();
                miocom.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) { fbTrans.Rollback(); }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LIVING_CHIAVI_231_232");
                throw;
            }

        }
        /// <summary>
        /// Same pattern with version 232. A failure in the ALTER is reported and stops the
        /// version from being written.
        /// </summary>
        private bool Aggiorna_231_232(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                // This version step has only one schema change. Once it returns, the version write
                // follows in its own transaction.
                Altera_LIVING_CHIAVI_231_232(miaConn);
                            
                FirebirdSql.Data.FirebirdClient.FbCommand mioCom = new FirebirdSql.Data.FirebirdClient.FbCommand();
                DataSet myDs = new System.Data.DataSet();

                try
                {
                    fbTrans = miaConn.BeginTransaction();
                    FbDataAdapter miadadouscite = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans));
                    FirebirdSql.Data.FirebirdClient.FbCommandBuilder miocmdb = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(miadadouscite);
                    miadadouscite.Fill(myDs, "DATABASE_VER");
                    DataRow myrigaux = myDs.Tables["DATABASE_VER"].Rows[0];
                    myrigaux["NUMEROSERIE"] = 0;
                    myrigaux["VERSIONE"] = 232;


                    miadadouscite.Update(myDs, "DATABASE_VER");
                    fbTrans.Commit();
                }
                catch (FirebirdSql.Data.FirebirdClient.FbException myex)
                {
                    for (int i = 0; i < myex.Errors.Count; i++)
                    {
                        MessageBox.Show(myex.Errors.ElementAt(i).Message);
                    }
                    if (fbTrans != null) { fbTrans.Rollback(); }
                }

                // true does not mean the version row was written. The ALTER step rethrows its own
                // errors.
                return true;

            }
            catch (FirebirdSql.Data.FirebirdClient.FbException myex)
            {
                for (int i = 0; i < myex.Errors.Count; i++)
                {
                    MessageBox.Show(myex.Errors.ElementAt(i).Message);
                }
                // If the failure came from the LIVING_CHIAVI step, that step's own rollback has
                // already run, so neither the eight columns nor the 232 version row were written.
                return false;
            }


        }


        // 232 233
        private void Altera_LIVING_TASTIERE_232_233(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {

            try
            {
                fbTrans = null;

                FirebirdSql.Data.FirebirdClient.FbCommand miocom = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miocom.Connection = miaConn;
                miocom.Transaction = fbTrans;

                // ENABLE_TAPPARELLE is 50 characters wide, while NEW_FIELD_STR1 to NEW_FIELD_STR5
                // are 255 each. All six columns are added by this one statement, so they appear
                // together or not at all.
                miocom.CommandText = "ALTER TABLE LIVING_TASTIERE " +
                    "ADD ENABLE_TAPPARELLE VARCHAR(50), " +
                    "ADD NEW_FIELD_STR1 VARCHAR(255), " +
                    "ADD NEW_FIELD_STR2 VARCHAR(255), " +
                    "ADD NEW_FIELD_STR3 VARCHAR(255), " +
                    "ADD NEW_FIELD_STR4 VARCHAR(255), " +
                    "ADD NEW_FIELD_STR5 VARCHAR(255) ";


                miocom.Prepare();
                miocom.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) { fbTrans.Rollback(); }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LIVING_TASTIERE_232_233");
                throw;
            }

        }
        /// <summary>
        /// Brings the schema from 232 to 233 by extending LIVING_TASTIERE, then records 233 in the
        /// first DATABASE_VER row.
        /// </summary>
        private bool Aggiorna_232_233(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                // If the LIVING_TASTIERE change throws, control jumps past the version write, so
                // VERSIONE is not moved to 233.
                Altera_LIVING_TASTIERE_232_233(miaConn);

                FirebirdSql.Data.FirebirdClient.FbCommand mioCom = new FirebirdSql.Data.FirebirdClient.FbCommand();
                DataSet myDs = new System.Data.DataSet();

                try
                {
                    fbTrans = miaConn.BeginTransaction();
                    FbDataAdapter miadadouscite = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans));
                    FirebirdSql.Data.FirebirdClient.FbCommandBuilder miocmdb = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(miadadouscite);
                    miadadouscite.Fill(myDs, "DATABASE_VER");
                    DataRow myrigaux = myDs.Tables["DATABASE_VER"].Rows[0];
                    myrigaux["NUMEROSERIE"] = 0;
                    myrigaux["VERSIONE"] = 233;


                    miadadouscite.Update(myDs, "DATABASE_VER");
                    fbTrans.Commit();
                }
                catch (FirebirdSql.Data.FirebirdClient.FbException myex)
                {
                    for (int i = 0; i < myex.Errors.Count; i++)
                    {
                        MessageBox.Show(myex.Errors.ElementAt(i).Message);
                    }
                    if (fbTrans != null) { fbTrans.Rollback(); }
                }

                return true;

            }
            catch (FirebirdSql.Data.FirebirdClient.FbException myex)
            {
                for (int i = 0; i < myex.Errors.Count; i++)
                {
                    MessageBox.Show(myex.Errors.ElementAt(i).Message);
                }
                // As in the earlier version steps, only an FbException yields false. A failure of
                // another type propagates out of Aggiorna_232_233 to its caller.
                return false;
            }


        }



    }
}
