/*
 * Upgrades a Firebird database from schema version 239 to 242, with one Aggiorna method for each
 * version step, all run on the same open connection. Each Aggiorna method calls its schema helpers
 * in a fixed order, then rewrites the first DATABASE_VER row with the new version in a fresh
 * transaction. Every helper runs its own transaction through the form's shared fbTrans field. It
 * commits on success; on any exception it raises the splash close flag, rolls back, shows a
 * message and rethrows. The Aggiorna methods catch only FbException, show each of its errors and
 * return false; any other exception type passes out of them.
 */
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Linq;

using FirebirdSql.Data.FirebirdClient;
using Microsoft.VisualBasic;

using myLib;
using Personal; 

namespace IxraVex
{	
	public partial class UpdateDatabase : Form
	{
		/// <summary>
		/// Creates the IP camera table, its key and its grants in one transaction. Any failure is
		/// rolled back, shown here and thrown on, so the caller stops. If the table
		/// already exists, CREATE fails and the method ends up here.
		/// </summary>
		private void Genera_LIVING_NVR_CFG_IPCS(FbConnection miaConn)
		{
			try
			{
				// Cleared first so that, if BeginTransaction throws, the catch finds null and does
				// not roll back the transaction that a previous step already committed.
				fbTrans = null;
		        FbCommand myFBCommand = new FbCommand();
		        fbTrans = miaConn.BeginTransaction();
		        
				myFBCommand.Connection = miaConn;
				myFBCommand.Transaction = fbTrans;
				
				// Firebird requires primary key columns to be NOT NULL, and the three key columns
				// used by the next statement are declared that way here.
				myFBCommand.CommandText = "CREATE TABLE LIVING_NVR_CFG_IPCS(NUMEROSERIE INTEGER NOT NULL,PROGRNVR SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,ID INTEGER,STATUS INTEGER,NOME VARCHAR(50),MODEL VARCHAR(50),PROTOCOL VARCHAR(50),FW VARCHAR(50),SN VARCHAR(50),MANUFACTURER VARCHAR(50),ISPOE SMALLINT,STATUSPOE INTEGER,IP VARCHAR(50),PORT INTEGER,MAC VARCHAR(100),URL VARCHAR(255),SMART BLOB SUB_TYPE 1,FIELD1 INTEGER,FIELD2 INTEGER,FIELD3 INTEGER,SFIELD1 VARCHAR(255),SFIELD2 VARCHAR(255),SFIELD3 VARCHAR(255));";
		        myFBCommand.Prepare();
		        myFBCommand.ExecuteNonQuery();
		        myFBCommand.CommandText = "ALTER TABLE LIVING_NVR_CFG_IPCS ADD PRIMARY KEY(NUMEROSERIE, PROGRNVR, PROGRESSIVO);";
		        myFBCommand.Prepare();
		        myFBCommand.ExecuteNonQuery();
		        myFBCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_NVR_CFG_IPCS TO SYSDBA WITH GRANT OPTION;";
		        myFBCommand.Prepare();
		        myFBCommand.ExecuteNonQuery();
		        fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if(fbTrans != null)
				{
					fbTrans.Rollback();
				}
				// The message is a global string looked up by CercaStringa followed by this
				// method's name; the other steps show only their own name.
				System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903,_DatiGlobali.StringheGlobali,0,true) + " Genera_LIVING_NVR_CFG_IPCS");
				// A bare throw keeps the original exception and stack trace; the Aggiorna method
				// catches it only if it is an FbException.
				throw;
			}
		}
		/// <summary>
		/// Applies every 239 to 240 step in this order, then records version 240. Each step commits
		/// on its own, so a failed step leaves the earlier ones applied; it throws its failure on,
		/// so the later steps do not run and the version is not written.
		/// </summary>
		private bool Aggiorna_239_240(FbConnection miaConn)
		{
			try
			{
				// Each call commits its own change before the next one starts, so the schema
				// changes are applied in exactly this order.
				Altera_LIVING_CODICI_239_240(miaConn);
				Genera_LIVING_ZONE_AND(miaConn);
				Genera_LIVING_VIDEO_TRIGGER(miaConn);
				Genera_LIVING_NVR_COLLEGATI_PROG(miaConn);
				Genera_LIVING_NVR_PROG_SINGLE_EVENT(miaConn);
				Genera_LIVING_NVR_PROG(miaConn);
				Genera_LIVING_NVR_CFG_INBRIDGE(miaConn);
				Genera_LIVING_NVR_CFG_NVR(miaConn);
				Genera_LIVING_NVR_CFG_IPCS(miaConn);

				FbCommand myFBCommand = new FbCommand();
		        DataSet myDataSet = new DataSet();
		        try
		        {
			        fbTrans = miaConn.BeginTransaction();

			        // Fills every row of DATABASE_VER but changes only Rows[0]; with an empty
			        // table, Rows[0] throws IndexOutOfRangeException, which neither catch handles,
			        // so it leaves the method.
			        FbDataAdapter myDataAdapter = new FbDataAdapter(new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans));
			        // The builder derives the UPDATE command from the SELECT; without it, Update
			        // has no command for writing the modified row.
			        FbCommandBuilder cb = new FbCommandBuilder(myDataAdapter);
					myDataAdapter.Fill(myDataSet, "DATABASE_VER");
					DataRow myDataRow0 = myDataSet.Tables["DATABASE_VER"].Rows[0] ;
					// NUMEROSERIE is always written as 0, together with the new version number.
					myDataRow0["NUMEROSERIE"] = 0 ;
					myDataRow0["VERSIONE"] = 240;
					// Update sends only the row changed above; the commit that follows makes the
					// new version visible.
					myDataAdapter.Update(myDataSet, "DATABASE_VER");
					fbTrans.Commit();
		        }
		        catch(FirebirdSql.Data.FirebirdClient.FbException a)
		        {
					int i;
					// An FbException can carry several errors, and each one gets its own message
					// box.
					for(i = 0; i < a.Errors.Count; i++)
					{
						System.Windows.Forms.MessageBox.Show(a.Errors.ElementAt(i).Message) ;
					}
					if(fbTrans != null)
					{
						fbTrans.Rollback();
					}
		        }
				return true;
			}
			catch(FirebirdSql.Data.FirebirdClient.FbException e)
			{
				int i;
				for(i = 0; i < e.Errors.Count; i++)
				{
					System.Windows.Forms.MessageBox.Show(e.Errors.ElementAt(i).Message) ;
				}
				// Returns false only when an FbException escapes the calls above: a step shows its
				// own message, rolls back and throws its failure on to here.
				return false;
			}
		}
		private void Altera_LIVING_GPRS_240_241(FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
		        FbCommand myFBCommand = new FbCommand();
		        fbTrans = miaConn.BeginTransaction();
		        
				myFBCommand.Connection = miaConn;
				myFBCommand.Transaction = fbTrans;
				
				// Firebird lets ALTER COLUMN TYPE keep or grow a VARCHAR length but not shrink it,
				// so this fails if the column is already longer than 500.
				myFBCommand.CommandText = "ALTER TABLE LIVING_GPRS ALTER COLUMN PASS_APN_K TYPE VARCHAR(500); ";
		        myFBCommand.Prepare();
		        myFBCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if(fbTrans != null)
				{
					fbTrans.Rollback();
				}
				// Unlike Genera_LIVING_NVR_CFG_IPCS, the message here is only the method name.
				System.Windows.Forms.MessageBox.Show("Altera_LIVING_GPRS_240_241");
				throw;
			}
		}
		private void Altera_LIVING_SMARTLAN_240_241(FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
		        FbCommand myFBCommand = new FbCommand();
		        fbTrans = miaConn.BeginTransaction();
		        
				myFBCommand.Connection = miaConn;
				myFBCommand.Transaction = fbTrans;
				
				// Three columns are changed in one statement, so they are widened together or not
				// at all.
				myFBCommand.CommandText = "ALTER TABLE LIVING_SMARTLAN ALTER COLUMN PASS_K TYPE VARCHAR(500), ALTER COLUMN DYNDNSPASSWORD_K TYPE VARCHAR(500), ALTER COLUMN MAILSERVERPASSWORD_K TYPE VARCHAR(500); ";
		        myFBCommand.Prepare();
		        myFBCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if(fbTrans != null)
				{
					fbTrans.Rollback();
				}
				System.Windows.Forms.MessageBox.Show("Altera_LIVING_SMARTLAN_240_241");
				throw;
			}
		}
		private void Altera_LIVING_TELECAMERE_ONVIF_240_241(FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
		        FbCommand myFBCommand = new FbCommand();
		        fbTrans = miaConn.BeginTransaction();
		        
				myFBCommand.Connection = miaConn;
				myFBCommand.Transaction = fbTrans;
				
				myFBCommand.CommandText = "ALTER TABLE LIVING_TELECAMERE_ONVIF ALTER COLUMN PASS_K TYPE VARCHAR(500); ";
		        myFBCommand.Prepare();
		        myFBCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if(fbTrans != null)
				{
					fbTrans.Rollback();
				}
				System.Windows.Forms.MessageBox.Show("Altera_LIVING_TELECAMERE_ONVIF_240_241");
				throw;
			}
		}
		private void Altera_LIVING_CENTRALE_240_241(FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
		        FbCommand myFBCommand = new FbCommand();
		        fbTrans = miaConn.BeginTransaction();
		        
				myFBCommand.Connection = miaConn;
				myFBCommand.Transaction = fbTrans;
				
				myFBCommand.CommandText = "ALTER TABLE LIVING_CENTRALE ALTER COLUMN NET_SERVICE_DDNS_PASS_K TYPE VARCHAR(500), ALTER COLUMN PASSWORD_K TYPE VARCHAR(500); ";
		        myFBCommand.Prepare();
		        myFBCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if(fbTrans != null)
				{
					fbTrans.Rollback();
				}
				System.Windows.Forms.MessageBox.Show("Altera_LIVING_CENTRALE_240_241");
				throw;
			}
		}
		/// <summary>
		/// Widens the password columns to 500, then records version 241. A failed widening step
		/// throws its failure on, so the version is then not written.
		/// </summary>
		private bool Aggiorna_240_241(FbConnection miaConn)
		{
			try
			{
				// Steps that committed before a failing one stay applied; the steps after it do
				// not run.
				Altera_LIVING_GPRS_240_241(miaConn);
				Altera_LIVING_SMARTLAN_240_241(miaConn);
				Altera_LIVING_TELECAMERE_ONVIF_240_241(miaConn);
				Altera_LIVING_CENTRALE_240_241(miaConn);

				FbCommand myFBCommand = new FbCommand();
		        DataSet myDataSet = new DataSet();
		        try
		        {
			        fbTrans = miaConn.BeginTransaction();

			        FbDataAdapter myDataAdapter = new FbDataAdapter(new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans));
			        FbCommandBuilder cb = new FbCommandBuilder(myDataAdapter);
					myDataAdapter.Fill(myDataSet, "DATABASE_VER");
					DataRow myDataRow0 = myDataSet.Tables["DATABASE_VER"].Rows[0] ;
					myDataRow0["NUMEROSERIE"] = 0 ;
					myDataRow0["VERSIONE"] = 241;
					myDataAdapter.Update(myDataSet, "DATABASE_VER");
					fbTrans.Commit();
		        }
		        catch(FirebirdSql.Data.FirebirdClient.FbException a)
		        {
					int i;
					for(i = 0; i < a.Errors.Count; i++)
					{
						System.Windows.Forms.MessageBox.Show(a.Errors.ElementAt(i).Message) ;
					}
					if(fbTrans != null)
					{
						fbTrans.Rollback();
					}
		        }
				return true;
			}
			catch(FirebirdSql.Data.FirebirdClient.FbException e)
			{
				int i;
				for(i = 0; i < e.Errors.Count; i++)
				{
					System.Windows.Forms.MessageBox.Show(e.Errors.ElementAt(i).Message) ;
				}
				return false;
			}
		}
		private void Altera_VARIE_241_242(FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
		        FbCommand myFBCommand = new FbCommand();
		        fbTrans = miaConn.BeginTransaction();
		        
				myFBCommand.Connection = miaConn;
				myFBCommand.Transaction = fbTrans;
				
				// Adds five columns in one statement; if any of them already exists, the statement
				// fails and none of the five is added.
				myFBCommand.CommandText = "ALTER TABLE VARIE ADD PARAMETRI_1 VARCHAR(255), ADD PARAMETRI_2 VARCHAR(255), ADD PARAMETRI_3 VARCHAR(255), ADD PARAMETRI_4 VARCHAR(255), ADD PARAMETRI_5 VARCHAR(255); ";
		        myFBCommand.Prepare();
		        myFBCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if(fbTrans != null)
				{
					fbTrans.Rollback();
				}
				System.Windows.Forms.MessageBox.Show("Altera_VARIE_241_242");
				throw;
			}
		}
		/// <summary>
		/// Records version 242 after the VARIE step has succeeded.
		/// </summary>
		private bool Aggiorna_241_242(FbConnection miaConn)
		{
			try
			{
				// If this step rethrows, the version write below is skipped, and the method
				// returns false for an FbException.
				Altera_VARIE_241_242(miaConn);

				FbCommand myFBCommand = new FbCommand();
		        DataSet myDataSet = new DataSet();
		        try
		        {
			        fbTrans = miaConn.BeginTransaction();

			        FbDataAdapter myDataAdapter = new FbDataAdapter(new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans));
			        FbCommandBuilder cb = new FbCommandBuilder(myDataAdapter);
					myDataAdapter.Fill(myDataSet, "DATABASE_VER");
					DataRow myDataRow0 = myDataSet.Tables["DATABASE_VER"].Rows[0] ;
					myDataRow0["NUMEROSERIE"] = 0 ;
					myDataRow0["VERSIONE"] = 242;
					myDataAdapter.Update(myDataSet, "DATABASE_VER");
					fbTrans.Commit();
		        }
		        catch(FirebirdSql.Data.FirebirdClient.FbException a)
		        {
					int i;
					for(i = 0; i < a.Errors.Count; i++)
					{
						System.Windows.Forms.MessageBox.Show(a.Errors.ElementAt(i).Message) ;
					}
					if(fbTrans != null)
					{
						fbTrans.Rollback();
					}
		        }
				// Also returned when the version write failed and was rolled back in the inner
				// catch.
				return true;
			}
			catch(FirebirdSql.Data.FirebirdClient.FbException e)
			{
				int i;
				for(i = 0; i < e.Errors.Count; i++)
				{
					System.Windows.Forms.MessageBox.Show(e.Errors.ElementAt(i).Message) ;
				}
				return false;
			}
		}
		/// <summary>
		/// The components container is disposed only on an explicit Dispose, not from a finalizer,
		/// before the base form releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {components.Dispose();}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Layout is suspended while size and scaling are set; ResumeLayout(false) then resumes it
		/// without forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(292, 27);
			this.Name = "UpdateDatabase";
			this.Text = "UpdateDatabase";
			this.ResumeLayout(false);
		}
    }
}
