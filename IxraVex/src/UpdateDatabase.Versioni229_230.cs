/*
 * Upgrades a Firebird database schema by one step, with column types widened, new columns added
 * and one new table created, through ALTER TABLE, CREATE TABLE and GRANT statements. Each method
 * takes an open connection, starts its own transaction, keeps it in the shared form field fbTrans,
 * runs its statements one at a time through a single reused command, and commits at the end. On
 * any exception it sets the splash flag, rolls back, shows string 4903 from the global string
 * table with a label naming the step, and rethrows. Because fbTrans is one shared field, these
 * methods must run one after another and never overlap.
 */
using System.Windows.Forms;
using myLib;
using Personal;

namespace IxraVex
{
	public partial class UpdateDatabase : Form
	{
		/// <summary>
		/// Adds twenty pairs of nullable INTEGER columns, USCITAn and VALOREn for n from 11 to 30,
		/// to LIVING_USCITE_DIMMER. That makes 40 statements in one transaction, and existing rows
		/// read null in every new column.
		/// </summary>
		private void Altera_LIVING_USCITE_DIMMER_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				// Cleared first so that if BeginTransaction or anything before it throws, the
				// catch sees null instead of a transaction left over from an earlier, already
				// committed step.
				fbTrans = null;
				// One command object serves every statement. Only CommandText changes between
				// executions.
				FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
				// Kept in the shared field rather than a local because the catch block needs it
				// for the rollback.
				fbTrans = miaConn.BeginTransaction();

				myComm.Connection = miaConn;
				myComm.Transaction = fbTrans;
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA11 INTEGER; ";
				// Prepare is called again after each new CommandText, because the text it prepared
				// before no longer matches.
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE11 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA12 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE12 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA13 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE13 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA14 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE14 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				// Each ADD throws if the column already exists, so running this step a second time
				// fails on USCITA11 and nothing is kept.
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA15 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE15 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA16 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE16 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA17 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE17 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA18 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE18 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA19 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE19 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA20 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE20 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA21 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE21 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA22 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE22 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA23 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE23 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA24 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE24 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA25 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE25 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA26 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE26 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA27 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE27 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA28 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE28 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA29 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE29 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD USCITA30 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD VALORE30 INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();

				// Reached only after all 40 statements have succeeded. A failure at any of them
				// discards the whole set, so the table never ends up with only some of the new
				// columns.
				fbTrans.Commit();

			}
			catch
			{
				// The failure is shown in the message box below and thrown on, so the caller does
				// not write the new version. The splash flag is set before the modal box is shown.
				SplashScreen.fl_ChiudiSplash = true;

				// Null when the failure came before the transaction was started, and in that case
				// there is nothing to roll back.
				if (fbTrans != null)
				{
					fbTrans.Rollback();
				}
				// The shown text is the looked-up string followed by a fixed label naming the
				// statement group, so the user can tell which step failed.
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " ALTER TABLE Altera_LIVING_USCITE_DIMMER_229_230");
				// A bare throw passes the same exception and stack trace to the caller after the
				// rollback and the message.
				throw;
			}
		}

		/// <summary>
		/// Creates LIVING_TAPPARELLA with its primary key and grants in one transaction. The name
		/// carries no version suffix, but CREATE TABLE throws if the table already exists.
		/// </summary>
		private void Genera_LIVING_TAPPARELLA(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();

				myComm.Connection = miaConn;
				myComm.Transaction = fbTrans;
				// Nineteen columns. Only NUMEROSERIE and NUMEROTAPPARELLA are NOT NULL, because
				// the primary key added next uses them. The five integer and five VARCHAR(1000)
				// NEW_FIELD columns are all nullable.
				myComm.CommandText = "CREATE TABLE LIVING_TAPPARELLA (NUMEROSERIE INTEGER NOT NULL,NUMEROTAPPARELLA INTEGER NOT NULL,TEMPO_SALITA INTEGER,TEMPO_DISCESA INTEGER,TEMPO_AGGIUNTO_UP_DW INTEGER,TEMPO_IMPULSO_VENEZIANA INTEGER,NUM_IMPULSI_VENEZIANA INTEGER,FREE INTEGER,TAPP_OPTIONS INTEGER,NEW_FIELD_1 INTEGER,NEW_FIELD_2 INTEGER,NEW_FIELD_3 INTEGER,NEW_FIELD_4 INTEGER,NEW_FIELD_5 INTEGER,NEW_FIELD_S1 VARCHAR(1000),NEW_FIELD_S2 VARCHAR(1000),NEW_FIELD_S3 VARCHAR(1000),NEW_FIELD_S4 VARCHAR(1000),NEW_FIELD_S5 VARCHAR(1000));";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				// A composite key, so each NUMEROSERIE may hold many NUMEROTAPPARELLA values, but
				// any repeated pair of the two is rejected.
				myComm.CommandText = "ALTER TABLE LIVING_TAPPARELLA ADD CONSTRAINT PK_LIVING_TAPPARELLA PRIMARY KEY (NUMEROSERIE,NUMEROTAPPARELLA);";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				// Gives SYSDBA every table privilege and lets it pass them on to other users.
				myComm.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_TAPPARELLA TO  SYSDBA WITH GRANT OPTION;";
				myComm.Prepare();
				myComm.ExecuteNonQuery();

				// The table, key and grant are committed together. If any of them fails, the
				// rollback leaves no half-built table.
				fbTrans.Commit();

			}
			catch
			{
				// As in the first step, the splash flag is set before the message box is shown.
				SplashScreen.fl_ChiudiSplash = true;

				if (fbTrans != null)
				{
					fbTrans.Rollback();
				}
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " Genera_LIVING_TAPPARELLA");
				throw;
			}
		}

		/// <summary>
		/// Changes column types in LIVING_CHIAVI: AREE becomes BIGINT and the four PARAMETRO
		/// columns become INTEGER, all in one transaction.
		/// </summary>
		private void Altera_LIVING_CHIAVI_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();

				myComm.Connection = miaConn;
				myComm.Transaction = fbTrans;
				// BIGINT holds 64-bit values. A value such as 3,000,000,000 is past the INTEGER
				// limit of 2,147,483,647 but fits here.
				myComm.CommandText = "ALTER TABLE LIVING_CHIAVI ALTER COLUMN AREE TYPE BIGINT; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				// If Firebird cannot convert a column's current type and data to INTEGER, this
				// throws, and the AREE change above is rolled back along with it.
				myComm.CommandText = "ALTER TABLE LIVING_CHIAVI ALTER COLUMN PARAMETRO TYPE INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_CHIAVI ALTER COLUMN PARAMETRO1 TYPE INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_CHIAVI ALTER COLUMN PARAMETRO2 TYPE INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				myComm.CommandText = "ALTER TABLE LIVING_CHIAVI ALTER COLUMN PARAMETRO3 TYPE INTEGER; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();

				// All five type changes take effect together, or none of them do.
				fbTrans.Commit();

			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;

				if (fbTrans != null)
				{
					fbTrans.Rollback();
				}
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " ALTER TABLE Altera_LIVING_CHIAVI_229_230");
				throw;
			}
		}

		/// <summary>
		/// The same AREE widening to BIGINT, for LIVING_CODICI alone.
		/// </summary>
		private void Altera_LIVING_CODICI_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();

				myComm.Connection = miaConn;
				myComm.Transaction = fbTrans;
				myComm.CommandText = "ALTER TABLE LIVING_CODICI ALTER COLUMN AREE TYPE BIGINT; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();

				// Each table's change commits on its own, so a failure in a later step does not
				// undo what this step has already committed.
				fbTrans.Commit();

			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;

				if (fbTrans != null)
				{
					fbTrans.Rollback();
				}
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " ALTER TABLE Altera_LIVING_CODICI_229_230");
				throw;
			}
		}

		/// <summary>
		/// The same AREE widening, for LIVING_SENSORIVIDEO.
		/// </summary>
		private void Altera_LIVING_SENSORIVIDEO_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();

				myComm.Connection = miaConn;
				myComm.Transaction = fbTrans;
				myComm.CommandText = "ALTER TABLE LIVING_SENSORIVIDEO ALTER COLUMN AREE TYPE BIGINT; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();

				fbTrans.Commit();

			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;

				if (fbTrans != null)
				{
					fbTrans.Rollback();
				}
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " ALTER TABLE Altera_LIVING_SENSORIVIDEO_229_230");
				throw;
			}
		}

		/// <summary>
		/// Widens AREE, sets USCITE_DOMOTICHE to VARCHAR(600) and adds USCITE_TERMOSTATO, all three
		/// in one transaction on LIVING_TASTIERE.
		/// </summary>
		private void Altera_LIVING_TASTIERE_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();

				myComm.Connection = miaConn;
				myComm.Transaction = fbTrans;
				myComm.CommandText = "ALTER TABLE LIVING_TASTIERE ALTER COLUMN AREE TYPE BIGINT; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				// Firebird rejects a type change that would shorten existing text. If the column
				// is currently longer, this throws and the AREE change is undone with it.
				myComm.CommandText = "ALTER TABLE LIVING_TASTIERE ALTER COLUMN USCITE_DOMOTICHE TYPE VARCHAR(600); ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();
				// The new column is nullable, so existing rows read null in it until they are
				// written again.
				myComm.CommandText = "ALTER TABLE LIVING_TASTIERE ADD USCITE_TERMOSTATO VARCHAR(600); ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();

				fbTrans.Commit();

			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;

				if (fbTrans != null)
				{
					fbTrans.Rollback();
				}
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " ALTER TABLE Altera_LIVING_TASTIERE_229_230");
				throw;
			}
		}

		/// <summary>
		/// The same AREE widening, for LIVING_PROXI.
		/// </summary>
		private void Altera_LIVING_PROXI_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();

				myComm.Connection = miaConn;
				myComm.Transaction = fbTrans;
				myComm.CommandText = "ALTER TABLE LIVING_PROXI ALTER COLUMN AREE TYPE BIGINT; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();

				fbTrans.Commit();

			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;

				if (fbTrans != null)
				{
					fbTrans.Rollback();
				}
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " ALTER TABLE Altera_LIVING_PROXI_229_230");
				throw;
			}
		}

		/// <summary>
		/// The same AREE widening, for LIVING_ZONE.
		/// </summary>
		private void Altera_LIVING_ZONE_229_230(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();

				myComm.Connection = miaConn;
				myComm.Transaction = fbTrans;
				myComm.CommandText = "ALTER TABLE LIVING_ZONE ALTER COLUMN AREE TYPE BIGINT; ";
				myComm.Prepare();
				myComm.ExecuteNonQuery();

				fbTrans.Commit();

			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;

				if (fbTrans != null)
				{
					fbTrans.Rollback();
				}
				// The label names this method, so a failure here can be told apart from the
				// matching AREE steps on the other tables.
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " ALTER TABLE Altera_LIVING_ZONE_229_230");
				throw;
			}
		}
	}
}
