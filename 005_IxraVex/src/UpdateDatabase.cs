/*
 * Keeps the Firebird file inimdata.fdb under the global data path in step with the program. It
 * reads single-row settings from the VARIE table, writes them back, and upgrades the schema one
 * step at a time from a stored version between 220 and 226 up to 227. The settings readers and
 * writers and VerificaDatabase each build a new connection through general.ApriChiudiConnessione
 * and go on only when that call returns true. VerificaDatabase gets the stored version from
 * DatabaseVersion and then runs a chain of Aggiorna_X_Y steps; each step applies its schema change
 * in one transaction and then writes the new VERSIONE in a second. The schema steps, the version
 * writers, ModificaPINGEnabled and ModificaSkin share the fbTrans field, so each sets it before
 * use and their calls must not overlap. Errors are mostly caught on the spot, then shown in a
 * message box or turned into a default value rather than thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;


using globaldef;
using myLib;
using systemDef;
using dbDef;
using configurazioni;

using FirebirdSql.Data.FirebirdClient;


namespace IxraVex
{
	/// <summary>
	/// A Windows Forms form with no controls of its own; the caller builds it with the global data
	/// and then calls its public methods directly.
	/// </summary>
	public class UpdateDatabase : System.Windows.Forms.Form
	{
		#region Variabili private
		/// <summary>
		/// Supplies path_data, to which inimdata.fdb is appended with no separator, so path_data
		/// must already end in one. It also supplies StringheGlobali, the string table searched for
		/// the schema steps' error messages.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali = null;
		/// <summary>
		/// Transaction shared by the schema steps, the version writers, ModificaPINGEnabled and
		/// ModificaSkin; each assigns it afresh, so its value only has meaning inside the method
		/// that last set it. ModificaControlloUtente, ModificaDefaultTemplate and
		/// ModificaUpdateAutomatico declare a local of the same name that hides this field.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbTransaction fbTrans = null;
		/// <summary>
		/// Designer container; InitializeComponent adds nothing to it, and Dispose releases it only
		/// when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#endregion
		#region viste
		#endregion

		#region codice del progettista
		//************************************************************************
		// NOME         : UpdateDatabase (COSTRUTTORE DELLA CLASSE)
		//	FUNZIONE     : costruttore
		//	INPUT        : Nessuno
		//  OUTPUT       : Nessuno
		//************************************************************************
		public UpdateDatabase(globaldef.globaldatatype DatiGlobali)
		{
			/// Funzione necessaria per il supporto della finestra di progettazione.
			InitializeComponent();
			// Stored before any method can be called, since every database path and error text
			// below is built from it.
			_DatiGlobali = DatiGlobali;
		}

		

		/// <summary>
		/// Returns the VERSIONE value from the first row of DATABASE_VER, using a connection the
		/// caller has already opened, and leaves that connection open. Any exception from the
		/// query, a missing table or row, or a value outside 0..65535 in Convert.ToUInt16 makes the
		/// result 0. VerificaDatabase treats 0 like any version that has no upgrade case.
		/// </summary>
		public int DatabaseVersion(FirebirdSql.Data.FirebirdClient.FbConnection myConn)
		{
			DataSet setDS = new DataSet();
			FbDataAdapter dbAdapter = null;
			int ggg = 0;

			try
			{
				try
				{
					// Reads the whole table; only row 0 is used, so any extra rows are ignored.
					dbAdapter = new FbDataAdapter("SELECT * FROM DATABASE_VER", myConn);
					dbAdapter.Fill(setDS, "DATABASE_VER");

					//Nome campi
					DataRow dr = setDS.Tables["DATABASE_VER"].Rows[0];
					// A NULL VERSIONE throws in the conversion and lands in the catch, giving 0; a
					// stored 223 gives 223.
					ggg = Convert.ToUInt16(dr["VERSIONE"]);
				}
				catch (System.Exception)
				{
					ggg = 0;
				}
			}
			catch (System.Exception)
			{
				ggg = 255;
			}

			dbAdapter.Dispose();
			return ggg;
		}

		/// <summary>
		/// Loads the CUTE flag from the first row of VARIE into abilitato; Convert.ToBoolean maps
		/// any nonzero number to true and zero to false. When the connection call fails, or the
		/// query or conversion throws, abilitato keeps the value the caller passed in, so callers
		/// should preset it to their default.
		/// </summary>
		public void VerificaControlloutente(ref bool abilitato)
		{
			FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();

			// The path is path_data followed by inimdata.fdb; every method in this class passes
			// the same file and true as the last argument.
			if (general.ApriChiudiConnessione(ref myConn, _DatiGlobali.path_data + "inimdata.fdb", true))
			{
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;
				int ggg = 0;

				try
				{
					try
					{
						dbAdapter = new FbDataAdapter("SELECT * FROM VARIE", myConn);
						dbAdapter.Fill(setDS, "VARIE");

						//Nome campi
						DataRow dr = setDS.Tables["VARIE"].Rows[0];
						// A NULL CUTE throws in Convert.ToBoolean and is caught, leaving abilitato
						// unchanged.
						abilitato = Convert.ToBoolean(dr["CUTE"]);
					}
					catch (System.Exception)
					{
						ggg = 0;
					}
				}
				catch (System.Exception)
				{
					ggg = 255;
				}
				dbAdapter.Dispose();
			}
		}

		public void Compatta_Ripristina_DB(string PathData, string NomeData)
		{
		}

		/// <summary>
		/// Loads NEW_FIELD_1 of VARIE into isChkEnabled with two different defaults: a NULL field
		/// gives true, while any exception, such as an empty table, gives false. If the connection
		/// call fails, the ref value stays as passed.
		/// </summary>
		public void CaricaControlloPING(ref bool isChkEnabled)
		{
			FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();

			if (general.ApriChiudiConnessione(ref myConn, _DatiGlobali.path_data + "inimdata.fdb", true))
			{
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;

				try
				{
					try
					{
						dbAdapter = new FbDataAdapter("SELECT * FROM VARIE", myConn);
						dbAdapter.Fill(setDS, "VARIE");
						//Nome campi
						DataRow dr = setDS.Tables["VARIE"].Rows[0];
						// Example: a stored 0 gives false, 1 gives true, and NULL gives true.
						if (dr.IsNull("NEW_FIELD_1")) isChkEnabled = true;
						else isChkEnabled = Convert.ToBoolean(dr["NEW_FIELD_1"]);
					}
					catch (System.Exception)
					{
						isChkEnabled = false;
					}
				}
				catch (System.Exception)
				{

					isChkEnabled = false;
				}
				dbAdapter.Dispose();
			}
		}
		//*************************************************************
		//NOME: CaricaControlloDefaultTemplate
		//DESCRIZIONE: recupero default template
		//*************************************************************
		public void CaricaControlloDefaultTemplate(ref string DefaultTemplate)
		{
			// Reads NEW_FIELD_2 of the first VARIE row as text into DefaultTemplate. A NULL field
			// and any exception both give the string "0", and a failed connection call leaves the
			// caller's value. The connection is closed before returning.
			FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();

			if (general.ApriChiudiConnessione(ref myConn, _DatiGlobali.path_data + "inimdata.fdb", true))
			{
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;

				try
				{
					try
					{
						dbAdapter = new FbDataAdapter("SELECT * FROM VARIE", myConn);
						dbAdapter.Fill(setDS, "VARIE");
						//Nome campi
						DataRow dr = setDS.Tables["VARIE"].Rows[0];
						// Convert.ToString keeps whatever text is stored, so an empty string stays
						// empty rather than becoming "0".
						if (dr.IsNull("NEW_FIELD_2")) DefaultTemplate = "0";
						else DefaultTemplate = Convert.ToString(dr["NEW_FIELD_2"]);
					}
					catch (System.Exception)
					{
						DefaultTemplate = "0";
					}
				}
				catch (System.Exception)
				{

					DefaultTemplate = "0";
				}
				dbAdapter.Dispose();
				myConn.Close();

			}
		}
		//*****************************************************************
		// FUNZIONE: ModificaControlloUtente
		//scrive abilitazione controllo utente
		//*****************************************************************
		public bool ModificaControlloUtente(bool abilitato)
		{
			// Writes abilitato into CUTE of every VARIE row, since the UPDATE has no WHERE clause,
			// and returns true once the transaction commits. Convert.ToByte turns true into 1 and
			// false into 0, so the statement reads UPDATE VARIE SET CUTE = 1;. On an exception the
			// message is shown and false is returned; a failed connection call also returns false.
			FirebirdSql.Data.FirebirdClient.FbConnection MyConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
			FbCommand dbCommand = null;
			FbCommandBuilder dbBuilder = null;
			FbTransaction fbTrans = null;
			if (general.ApriChiudiConnessione(ref MyConn, _DatiGlobali.path_data + "inimdata.fdb", true))
			{
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;

				try
				{
					// fbTrans here is the local declared above, not the class field.
					fbTrans = MyConn.BeginTransaction();
					dbCommand = new FbCommand("UPDATE VARIE SET CUTE = " + Convert.ToByte(abilitato).ToString() + ";", MyConn, fbTrans);
					dbCommand.ExecuteNonQuery();
					fbTrans.Commit();
					return true;
				}
				catch (Exception e)
				{
					MessageBox.Show(e.Message);
					return false;
				}
			}
			else return false;
		}
		//*****************************************************************
		// FUNZIONE: ModificaPINGEnabled
		//scrive abilitazione controllo connessione PING correttezza indirizzo IP modem
		//DATA     : 23/10/2012
		//*****************************************************************
		public bool ModificaPINGEnabled(bool PingEnabled)
		{
			// Stores PingEnabled in NEW_FIELD_1 of every VARIE row as 1 or 0, the value
			// CaricaControlloPING reads back. It uses the class field fbTrans, clearing it first,
			// and returns true only after Commit. An exception is shown in a message box and the
			// method falls through to return false.
			FirebirdSql.Data.FirebirdClient.FbConnection MyConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
			FbCommand dbCommand = null;
			fbTrans = null;
			if (general.ApriChiudiConnessione(ref MyConn, _DatiGlobali.path_data + "inimdata.fdb", true))
			{
				DataSet setDS = new DataSet();

				try
				{
					fbTrans = MyConn.BeginTransaction();
						string SQL = "UPDATE VARIE SET NEW_FIELD_1 = " + Convert.ToByte(PingEnabled).ToString() + ";";
					dbCommand = new FbCommand(SQL, MyConn, fbTrans);
						dbCommand.ExecuteNonQuery();
					fbTrans.Commit();
						
						return true;

				}
				catch (Exception e)
				{
					MessageBox.Show(e.Message);
				}
				return false;
			}
			else return false;
		}
		
		//*****************************************************************
		// FUNZIONE: ModificaDefaultTemplate
		//scrive il template di default
		//DATA     : 11/10/2010
		//*****************************************************************
		public bool ModificaDefaultTemplate(string DefaultTemplate)
		{
			// Writes DefaultTemplate into NEW_FIELD_2 of every VARIE row through a named
			// parameter, so the text travels as a value instead of being spliced into the SQL.
			// CaricaControlloDefaultTemplate reads it back; the transaction is held in a local
			// that hides the field.
			FirebirdSql.Data.FirebirdClient.FbConnection MyConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
			FbCommand dbCommand = null;
			FbTransaction fbTrans = null;
			if (general.ApriChiudiConnessione(ref MyConn, _DatiGlobali.path_data + "inimdata.fdb", true))
			{
				DataSet setDS = new DataSet();

				try
				{
					fbTrans = MyConn.BeginTransaction();
					string SQL = "UPDATE VARIE SET NEW_FIELD_2 = @DefaultTemplate;";

					dbCommand = new FbCommand(SQL, MyConn, fbTrans);
					// The name given to AddWithValue matches the @DefaultTemplate placeholder in
					// the statement text.
					dbCommand.Parameters.AddWithValue("@DefaultTemplate", DefaultTemplate);
					dbCommand.ExecuteNonQuery();
					fbTrans.Commit();
						
					return true;

				}
				catch (Exception e)
				{
					MessageBox.Show(e.Message);

				}
				return false;
			}
			else return false;
		}
		//*****************************************************************
		// FUNZIONE: ModificaSkin
		//scrive skin
		//DATA     : 05/11/2011
		//*****************************************************************
		public bool ModificaSkin()
		{
			// Packs the six colour components held in general into one string and stores it in
			// SKIN of every VARIE row; CaricaSkin parses the same layout back. It shares the class
			// field fbTrans and returns true only after Commit.
			FirebirdSql.Data.FirebirdClient.FbConnection MyConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
			FbCommand dbCommand = null;
			fbTrans = null;
			string SkinCombinata = "";
			if (general.ApriChiudiConnessione(ref MyConn, _DatiGlobali.path_data + "inimdata.fdb", true))
			{
				DataSet setDS = new DataSet();

				try
				{
					// Layout is R;G;B# for the general colour and then R;G;B# for the font colour.
					// Example: general 10,20,30 and font 255,255,255 give 10;20;30#255;255;255#,
					// with a trailing #.
					SkinCombinata = general.Skin_Gen_R.ToString() + ";"	+ general.Skin_Gen_G.ToString() + ";" + general.Skin_Gen_B.ToString() + "#";
					SkinCombinata = SkinCombinata + general.Skin_Font_R.ToString() + ";" + general.Skin_Font_G.ToString() + ";" + general.Skin_Font_B.ToString() + "#";

					fbTrans = MyConn.BeginTransaction();
						string SQL = "UPDATE VARIE SET SKIN = '" + SkinCombinata + "';";
					dbCommand = new FbCommand(SQL, MyConn, fbTrans);
						dbCommand.ExecuteNonQuery();
					fbTrans.Commit();



						return true;

				}
				catch (Exception e)
				{
					MessageBox.Show(e.Message);
				}

				return false;
			}
			else return false;
		}
		//*****************************************************************
		// FUNZIONE: CaricaSkin
		//Carica il campo skin dalla tabella varie 
		//DATA     : 05/11/2011
		//*****************************************************************
		public void CaricaSkin()
		{
			// Reads SKIN from the first VARIE row and, when it is neither NULL nor empty, splits
			// it back into the six colour values in general. Each group is applied only when it
			// has exactly three parts. Every error is swallowed, so a bad or missing value leaves
			// the current colours alone, apart from values already assigned before the error.
			FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
			string Skin = "";
			if (general.ApriChiudiConnessione(ref myConn, _DatiGlobali.path_data + "inimdata.fdb", true))
			{
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;

				try
				{
					try
					{
						dbAdapter = new FbDataAdapter("SELECT * FROM VARIE", myConn);
						dbAdapter.Fill(setDS, "VARIE");
						//Nome campi
						DataRow dr = setDS.Tables["VARIE"].Rows[0];
						if (!dr.IsNull("SKIN"))
						{
							if (dr["SKIN"].ToString() != "")
							{
								Skin = dr["SKIN"].ToString();
								// Example: 10;20;30#255;255;255# splits into 10;20;30, then
								// 255;255;255, then an empty last element from the trailing #.
								// Split always returns at least one element.
								string[] DaAssegnare = Skin.Split('#');
								if (DaAssegnare.Length != 0)
								{
									// A group such as 10;20 has two parts and is skipped. A
									// non-numeric part makes Convert.ToInt32 throw, and any values
									// already assigned in that group stay set.
									string[] Generale = DaAssegnare[0].Split(';');
									if (Generale.Length == 3)
									{
										general.Skin_Gen_R = Convert.ToInt32(Generale[0]);
										general.Skin_Gen_G = Convert.ToInt32(Generale[1]);
										general.Skin_Gen_B = Convert.ToInt32(Generale[2]);

									}
									// With no # in SKIN there is no element 1, so this read throws
									// into the empty catch. The font colour is left unchanged,
									// while the general colour above has already been applied.
									string[] Font = DaAssegnare[1].Split(';');
									if (Font.Length == 3)
									{
										general.Skin_Font_R = Convert.ToInt32(Font[0]);
										general.Skin_Font_G = Convert.ToInt32(Font[1]);
										general.Skin_Font_B = Convert.ToInt32(Font[2]);
									}


								}
							}
						}
					}
					catch (System.Exception)
					{

					}
				}
				catch (System.Exception)
				{
				}
				dbAdapter.Dispose();

			}
		}
		//*****************************************************************
		// FUNZIONE: ModificaUpdateAutomatico
		//scrive abilitazione dell'autoupdante
		//DATA     : 12/10/2012
		//*****************************************************************
		public bool ModificaUpdateAutomatico(bool UpdateAutomatico)
		{
			// Stores UpdateAutomatico in NEW_FIELD_3 of every VARIE row as 1 or 0, using a
			// transaction held in a local that hides the field. Returns true after Commit; returns
			// false after a shown exception or a failed connection call.
			FirebirdSql.Data.FirebirdClient.FbConnection MyConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
			FbCommand dbCommand = null;
			FbTransaction fbTrans = null;
			if (general.ApriChiudiConnessione(ref MyConn, _DatiGlobali.path_data + "inimdata.fdb", true))
			{
				DataSet setDS = new DataSet();
				try
				{
					fbTrans = MyConn.BeginTransaction();
						string SQL = "UPDATE VARIE SET NEW_FIELD_3 = " + Convert.ToByte(UpdateAutomatico).ToString() + ";";
					dbCommand = new FbCommand(SQL, MyConn, fbTrans);
						dbCommand.ExecuteNonQuery();
					fbTrans.Commit();
						return true;

				}
				catch (Exception e)
				{
					MessageBox.Show(e.Message);
				}
				return false;
			}
			else return false;
		}
		//*****************************************************************
		// FUNZIONE: CaricaUpdateAutomatico
		//Carica abilitazione Update automatico.
		//DATA     : 12/10/2012
		//*****************************************************************
		public void CaricaUpdateAutomatico(ref bool UpdateAutomatico)
		{
			// Reads NEW_FIELD_3 from the first VARIE row. A NULL field and any exception both
			// yield true, so the flag counts as set unless a 0 is stored. A failed connection call
			// leaves the ref value unchanged, and the connection is closed before returning.
			FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();

			if (general.ApriChiudiConnessione(ref myConn, _DatiGlobali.path_data + "inimdata.fdb", true))
			{
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;

				try
				{
					dbAdapter = new FbDataAdapter("SELECT * FROM VARIE", myConn);
					dbAdapter.Fill(setDS, "VARIE");
					//Nome campi
					DataRow dr = setDS.Tables["VARIE"].Rows[0];
					// Example: a stored 0 gives false, 1 gives true, and NULL gives true.
					if (dr.IsNull("NEW_FIELD_3")) UpdateAutomatico = true;
					else UpdateAutomatico = Convert.ToBoolean(dr["NEW_FIELD_3"]);

				}
				catch (System.Exception cErrore2)
				{
					UpdateAutomatico = true;
				}
				catch
				{
					UpdateAutomatico = true;
				}
				dbAdapter.Dispose();
				myConn.Close();

			}
		}

		/// <summary>
		/// When the stored version differs from currentver, runs every upgrade step in order from
		/// the stored version up to 227. Each step writes its own target version, so if the chain
		/// stops part way the stored version is that of the last step that committed, and a later
		/// call starts from there. The end of the chain is fixed at 227 whatever currentver is. A
		/// stored 0, or any version below 220 or above 226, matches no case and changes nothing.
		/// </summary>
		public void VerificaDatabase(int currentver)
		{
			FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
			int numedatab = 0;
			if (general.ApriChiudiConnessione(ref myConn, _DatiGlobali.path_data + "inimdata.fdb", true))
			{ 
			numedatab = DatabaseVersion(myConn);
			// numedatab=0 se il database non ha la tabella mentre numedatab = 255 se il database non è aperto
			if (numedatab!=currentver)
				{
					switch (numedatab )
					{
						// Each case lists its steps in full because C# forbids falling through
						// from a non-empty case. Example: a stored 224 runs 224_225, 225_226 and
						// 226_227, writing 225, 226 and 227 in turn.
						case 220: Aggiorna_220_221(myConn); Aggiorna_221_222(myConn);
							Aggiorna_222_223(myConn); Aggiorna_223_224(myConn);
							Aggiorna_224_225(myConn); Aggiorna_225_226(myConn);
							Aggiorna_226_227(myConn);
							break;
						case 221: Aggiorna_221_222(myConn);
							Aggiorna_222_223(myConn); Aggiorna_223_224(myConn);
							Aggiorna_224_225(myConn); Aggiorna_225_226(myConn);
							Aggiorna_226_227(myConn);
							break;
						case 222: 
							Aggiorna_222_223(myConn); Aggiorna_223_224(myConn);
							Aggiorna_224_225(myConn); Aggiorna_225_226(myConn);
							Aggiorna_226_227(myConn);
							break;
						case 223: Aggiorna_223_224(myConn);
							Aggiorna_224_225(myConn); Aggiorna_225_226(myConn);
							Aggiorna_226_227(myConn);
							break;
						case 224: Aggiorna_224_225(myConn); Aggiorna_225_226(myConn);
							Aggiorna_226_227(myConn);
							break;
						case 225: Aggiorna_225_226(myConn); Aggiorna_226_227(myConn);
							break;
						case 226: Aggiorna_226_227(myConn);
							break;
					}	
					
				}

				// Reached only when no step threw; an exception escaping a step leaves this method
				// before the Close.
				myConn.Close();

			}
		}

		/// <summary>
		/// Adds seventeen SMALLINT columns, OUT_ENABLE15 to OUT_ENABLE31, to LIVING_CODICI in one
		/// statement and its own transaction. Any failure, including columns that already exist, is
		/// caught here: the splash flag is set, the transaction is rolled back and the method name
		/// is shown. Nothing is thrown to Aggiorna_220_221.
		/// </summary>
		private void Altera_LIVING_CODICI_220_221(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				// Cleared first so that, if BeginTransaction throws, the catch sees null and does
				// not roll back a transaction left over from an earlier step.
				fbTrans = null;
				FbCommand dbCommand = new FbCommand();
				fbTrans = miaConn.BeginTransaction();
				dbCommand.Connection = miaConn;
				dbCommand.Transaction = fbTrans;
				dbCommand.CommandText = "ALTER TABLE LIVING_CODICI ADD OUT_ENABLE15  SMALLINT, ADD OUT_ENABLE16  SMALLINT, ADD OUT_ENABLE17  SMALLINT, ADD OUT_ENABLE18  SMALLINT, ADD OUT_ENABLE19  SMALLINT, ADD OUT_ENABLE20  SMALLINT, ADD OUT_ENABLE21  SMALLINT, ADD OUT_ENABLE22  SMALLINT, ADD OUT_ENABLE23  SMALLINT, ADD OUT_ENABLE24  SMALLINT, ADD OUT_ENABLE25  SMALLINT, ADD OUT_ENABLE26  SMALLINT, ADD OUT_ENABLE27  SMALLINT, ADD OUT_ENABLE28  SMALLINT, ADD OUT_ENABLE29  SMALLINT, ADD OUT_ENABLE30  SMALLINT, ADD OUT_ENABLE31  SMALLINT";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				// Rolls back through the shared field, which at this point holds this method's
				// transaction or the null set above.
				if (fbTrans != null) fbTrans.Rollback();
				MessageBox.Show("Altera_LIVING_CODICI_220_221");
			}
		}

		/// <summary>
		/// Applies the 220 to 221 schema change, then sets VERSIONE to 221 and NUMEROSERIE to 0 in
		/// the first DATABASE_VER row, in a second transaction. The schema method catches all its
		/// own errors, so the version is written whether or not the ALTER succeeded. An FbException
		/// in the version write is shown and rolled back, but the method still returns true. Other
		/// exceptions, such as an empty DATABASE_VER, leave the method and stop the
		/// VerificaDatabase chain.
		/// </summary>
		private bool Aggiorna_220_221(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				Altera_LIVING_CODICI_220_221(miaConn);
				FbCommand dbCommand = null;
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;
				FbCommandBuilder dbBuilder = null;
				try
				{
					fbTrans = miaConn.BeginTransaction();
					dbCommand = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
					dbAdapter = new FbDataAdapter(dbCommand);
					// Creating the builder attaches it to the adapter, which lets Update below
					// generate the UPDATE statement for the changed row.
					dbBuilder = new FbCommandBuilder(dbAdapter);
					dbAdapter.Fill(setDS, "DATABASE_VER");
					DataRow dr = setDS.Tables["DATABASE_VER"].Rows[0];
					// Only the first row is changed; every step sets NUMEROSERIE to 0 along with
					// the new version.
					dr["NUMEROSERIE"] = 0;
					dr["VERSIONE"] = 221;
					dbAdapter.Update(setDS, "DATABASE_VER");
					fbTrans.Commit();
				}
				catch (FbException FbEx)
				{
					for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
					if (fbTrans != null) fbTrans.Rollback();
				}
				return true;
			}
			catch (FbException FbEx)
			{
				for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
				return false;
			}
		}

		/// <summary>
		/// Adds VETT_DESCRIZIONE VARCHAR(600) to LIVING_DESCRIZIONI in its own transaction, with
		/// the same reset, commit and catch-all handling as the 220_221 step.
		/// </summary>
		private void Altera_LIVING_DESCRIZIONE_221_222(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FbCommand dbCommand = new FbCommand();
				fbTrans = miaConn.BeginTransaction();
				dbCommand.Connection = miaConn;
				dbCommand.Transaction = fbTrans;
				dbCommand.CommandText = "ALTER TABLE LIVING_DESCRIZIONI  ADD VETT_DESCRIZIONE  VARCHAR(600); ";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) fbTrans.Rollback();
				// The message is the text StringheFunct.CercaStringa returns for 4903 from the
				// global string table, followed by the step's name.
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE LIVING_DESCRIZIONI 221_222");
			}
		}

		/// <summary>
		/// Same two-transaction pattern as Aggiorna_220_221, writing VERSIONE 222 after the
		/// LIVING_DESCRIZIONI step.
		/// </summary>
		private bool Aggiorna_221_222(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				Altera_LIVING_DESCRIZIONE_221_222(miaConn);
				FbCommand dbCommand = null;
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;
				FbCommandBuilder dbBuilder = null;
				try
				{
					fbTrans = miaConn.BeginTransaction();
					dbCommand = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
					dbAdapter = new FbDataAdapter(dbCommand);
					dbBuilder = new FbCommandBuilder(dbAdapter);
					dbAdapter.Fill(setDS, "DATABASE_VER");
					DataRow dr = setDS.Tables["DATABASE_VER"].Rows[0];
					dr["NUMEROSERIE"] = 0;
					dr["VERSIONE"] = 222;
					dbAdapter.Update(setDS, "DATABASE_VER");
					fbTrans.Commit();
				}
				catch (FbException FbEx)
				{
					for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
					if (fbTrans != null) fbTrans.Rollback();
				}
				return true;
			}
			catch (FbException FbEx)
			{
				for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
				return false;
			}
		}

		/// <summary>
		/// Widens seven CLIENTI text columns to VARCHAR(255) with ALTER COLUMN TYPE in one
		/// statement; because they share one transaction, an error on any of them rolls back all
		/// seven.
		/// </summary>
		private void Altera_CLIENTI_222_223(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FbCommand dbCommand = new FbCommand();
				fbTrans = miaConn.BeginTransaction();
				dbCommand.Connection = miaConn;
				dbCommand.Transaction = fbTrans;
				dbCommand.CommandText = "ALTER TABLE CLIENTI  ALTER COLUMN NOME TYPE VARCHAR(255),  ALTER COLUMN INDIRIZZO TYPE VARCHAR(255),  ALTER COLUMN CITTA TYPE VARCHAR(255),  ALTER COLUMN NAZIONE TYPE VARCHAR(255),  ALTER COLUMN NOTE_FLD TYPE VARCHAR(255),  ALTER COLUMN NEWSTR1 TYPE VARCHAR(255),  ALTER COLUMN NEWSTR2 TYPE VARCHAR(255);  ";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE CLIENTI 222_223");
			}
		}

		/// <summary>
		/// Writes VERSIONE 223 after the CLIENTI widening, following the pattern of the earlier
		/// steps.
		/// </summary>
		private bool Aggiorna_222_223(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				Altera_CLIENTI_222_223(miaConn);
				FbCommand dbCommand = null;
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;
				FbCommandBuilder dbBuilder = null;
				try
				{
					fbTrans = miaConn.BeginTransaction();
					dbCommand = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
					dbAdapter = new FbDataAdapter(dbCommand);
					dbBuilder = new FbCommandBuilder(dbAdapter);
					dbAdapter.Fill(setDS, "DATABASE_VER");
					DataRow dr = setDS.Tables["DATABASE_VER"].Rows[0];
					dr["NUMEROSERIE"] = 0;
					dr["VERSIONE"] = 223;
					dbAdapter.Update(setDS, "DATABASE_VER");
					fbTrans.Commit();
				}
				catch (FbException FbEx)
				{
					for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
					if (fbTrans != null) fbTrans.Rollback();
				}
				return true;
			}
			catch (FbException FbEx)
			{
				for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
				return false;
			}
		}

		/// <summary>
		/// Adds two sets of IP address, user name, password and note columns to CLIENTI; the note
		/// columns are VARCHAR(512) and the others VARCHAR(255).
		/// </summary>
		private void Altera_CLIENTI_223_224(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FbCommand dbCommand = new FbCommand();
				fbTrans = miaConn.BeginTransaction();
				dbCommand.Connection = miaConn;
				dbCommand.Transaction = fbTrans;
				dbCommand.CommandText = "ALTER TABLE CLIENTI ADD IPADDRESS1 VARCHAR(255),  ADD USERNAMETCP1 VARCHAR(255),  ADD PASSWORDTCP1 VARCHAR(255),  ADD NOTAIP1 VARCHAR(512),  ADD IPADDRESS2 VARCHAR(255),  ADD USERNAMETCP2 VARCHAR(255),  ADD PASSWORDTCP2 VARCHAR(255),  ADD NOTAIP2 VARCHAR(512);  ";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_CLIENTI_223_224");
			}
		}

		/// <summary>
		/// Writes VERSIONE 224 once the CLIENTI column step has run.
		/// </summary>
		private bool Aggiorna_223_224(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				Altera_CLIENTI_223_224(miaConn);
				FbCommand dbCommand = null;
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;
				FbCommandBuilder dbBuilder = null;
				try
				{
					fbTrans = miaConn.BeginTransaction();
					dbCommand = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
					dbAdapter = new FbDataAdapter(dbCommand);
					dbBuilder = new FbCommandBuilder(dbAdapter);
					dbAdapter.Fill(setDS, "DATABASE_VER");
					DataRow dr = setDS.Tables["DATABASE_VER"].Rows[0];
					dr["NUMEROSERIE"] = 0;
					dr["VERSIONE"] = 224;
					dbAdapter.Update(setDS, "DATABASE_VER");
					fbTrans.Commit();
				}
				catch (FbException FbEx)
				{
					for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
					if (fbTrans != null) fbTrans.Rollback();
				}
				return true;
			}
			catch (FbException FbEx)
			{
				for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
				return false;
			}
		}

		/// <summary>
		/// Creates LIVING_EVENT_LIM, adds its primary key on NUMEROSERIE and INDICE, and grants
		/// SYSDBA full rights on it. All three statements share one transaction, so a failure in
		/// any of them rolls back all three. The key makes each NUMEROSERIE and INDICE pair unique.
		/// </summary>
		private void Genera_LIVING_EVENT_LIM(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FbCommand dbCommand = new FbCommand();
				fbTrans = miaConn.BeginTransaction();
				dbCommand.Connection = miaConn;
				dbCommand.Transaction = fbTrans;
				dbCommand.CommandText = "CREATE TABLE LIVING_EVENT_LIM(NUMEROSERIE INTEGER NOT NULL,INDICE INTEGER NOT NULL,EV_COUNT SMALLINT,EV_WINDOW SMALLINT,EV_NOT_DISTURB SMALLINT,NEW_FIELD_STR1 VARCHAR(1000),NEW_FIELD_STR2 VARCHAR(1000),NEW_FIELD_STR3 VARCHAR(1000),NEW_FIELD_STR4 VARCHAR(1000),NEW_FIELD_STR5 VARCHAR(1000)); ";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				// The same command object is reused; each new CommandText is prepared again before
				// it runs.
				dbCommand.CommandText = "ALTER TABLE LIVING_EVENT_LIM ADD PRIMARY KEY (NUMEROSERIE,INDICE);";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				dbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_EVENT_LIM TO  SYSDBA WITH GRANT OPTION;";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_EVENT_LIM");
			}
		}

		/// <summary>
		/// Writes VERSIONE 225 after the LIVING_EVENT_LIM step.
		/// </summary>
		private bool Aggiorna_224_225(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				Genera_LIVING_EVENT_LIM(miaConn);
				FbCommand dbCommand = null;
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;
				FbCommandBuilder dbBuilder = null;
				try
				{
					fbTrans = miaConn.BeginTransaction();
					dbCommand = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
					dbAdapter = new FbDataAdapter(dbCommand);
					dbBuilder = new FbCommandBuilder(dbAdapter);
					dbAdapter.Fill(setDS, "DATABASE_VER");
					DataRow dr = setDS.Tables["DATABASE_VER"].Rows[0];
					dr["NUMEROSERIE"] = 0;
					dr["VERSIONE"] = 225;
					dbAdapter.Update(setDS, "DATABASE_VER");
					fbTrans.Commit();
				}
				catch (FbException FbEx)
				{
					for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
					if (fbTrans != null) fbTrans.Rollback();
				}
				return true;
			}
			catch (FbException FbEx)
			{
				for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
				return false;
			}
		}

		/// <summary>
		/// Adds PASSWORDTCP_K, PASSWORDTCP1_K and PASSWORDTCP2_K to CLIENTI. On failure the message
		/// is the bare method name, without the string-table prefix used by the 221 to 225 steps.
		/// </summary>
		private void Altera_CLIENTI_225_226(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FbCommand dbCommand = new FbCommand();
				fbTrans = miaConn.BeginTransaction();
				dbCommand.Connection = miaConn;
				dbCommand.Transaction = fbTrans;
				dbCommand.CommandText = "ALTER TABLE CLIENTI ADD PASSWORDTCP_K VARCHAR(255), ADD PASSWORDTCP1_K VARCHAR(255), ADD PASSWORDTCP2_K VARCHAR(255); ";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) fbTrans.Rollback();
				MessageBox.Show("Altera_CLIENTI_225_226");
			}
		}

		/// <summary>
		/// Adds NET_SERVICE_DDNS_PASS_K and PASSWORD_K, both VARCHAR(200), to LIVING_CENTRALE in
		/// its own transaction.
		/// </summary>
		private void Altera_LIVING_CENTRALE_225_226(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FbCommand dbCommand = new FbCommand();
				fbTrans = miaConn.BeginTransaction();
				dbCommand.Connection = miaConn;
				dbCommand.Transaction = fbTrans;
				dbCommand.CommandText = "ALTER TABLE LIVING_CENTRALE ADD NET_SERVICE_DDNS_PASS_K VARCHAR(200), ADD PASSWORD_K VARCHAR(200); ";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) fbTrans.Rollback();
				MessageBox.Show("Altera_LIVING_CENTRALE_225_226");
			}
		}

		/// <summary>
		/// Adds PASS_K, DYNDNSPASSWORD_K and MAILSERVERPASSWORD_K, all VARCHAR(255), to
		/// LIVING_SMARTLAN.
		/// </summary>
		private void Altera_LIVING_SMARTLAN_225_226(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FbCommand dbCommand = new FbCommand();
				fbTrans = miaConn.BeginTransaction();
				dbCommand.Connection = miaConn;
				dbCommand.Transaction = fbTrans;
				dbCommand.CommandText = "ALTER TABLE LIVING_SMARTLAN ADD PASS_K VARCHAR(255), ADD DYNDNSPASSWORD_K VARCHAR(255), ADD MAILSERVERPASSWORD_K VARCHAR(255); ";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) fbTrans.Rollback();
				MessageBox.Show("Altera_LIVING_SMARTLAN_225_226");
			}
		}

		/// <summary>
		/// Adds PASS_K VARCHAR(200) to LIVING_TELECAMERE_ONVIF.
		/// </summary>
		private void Altera_LIVING_TELECAMERE_ONVIF_225_226(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FbCommand dbCommand = new FbCommand();
				fbTrans = miaConn.BeginTransaction();
				dbCommand.Connection = miaConn;
				dbCommand.Transaction = fbTrans;
				dbCommand.CommandText = "ALTER TABLE LIVING_TELECAMERE_ONVIF ADD PASS_K VARCHAR(200); ";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) fbTrans.Rollback();
				MessageBox.Show("Altera_LIVING_TELECAMERE_ONVIF_225_226");
			}
		}

		/// <summary>
		/// Adds PASS_APN_K VARCHAR(100) to LIVING_GPRS.
		/// </summary>
		private void Altera_LIVING_GPRS_225_226(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FbCommand dbCommand = new FbCommand();
				fbTrans = miaConn.BeginTransaction();
				dbCommand.Connection = miaConn;
				dbCommand.Transaction = fbTrans;
				dbCommand.CommandText = "ALTER TABLE LIVING_GPRS ADD PASS_APN_K VARCHAR(100); ";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) fbTrans.Rollback();
				MessageBox.Show("Altera_LIVING_GPRS_225_226");
			}
		}

		/// <summary>
		/// Runs five schema steps, each in its own transaction, so a failure in one leaves the
		/// others applied. It then writes VERSIONE 226 as the other steps do.
		/// </summary>
		private bool Aggiorna_225_226(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				Altera_CLIENTI_225_226(miaConn);
				Altera_LIVING_CENTRALE_225_226(miaConn);
				Altera_LIVING_SMARTLAN_225_226(miaConn);
				Altera_LIVING_TELECAMERE_ONVIF_225_226(miaConn);
				Altera_LIVING_GPRS_225_226(miaConn);
				FbCommand dbCommand = null;
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;
				FbCommandBuilder dbBuilder = null;
				try
				{
					fbTrans = miaConn.BeginTransaction();
					dbCommand = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
					dbAdapter = new FbDataAdapter(dbCommand);
					dbBuilder = new FbCommandBuilder(dbAdapter);
					dbAdapter.Fill(setDS, "DATABASE_VER");
					DataRow dr = setDS.Tables["DATABASE_VER"].Rows[0];
					dr["NUMEROSERIE"] = 0;
					dr["VERSIONE"] = 226;
					dbAdapter.Update(setDS, "DATABASE_VER");
					fbTrans.Commit();
				}
				catch (FbException FbEx)
				{
					for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
					if (fbTrans != null) fbTrans.Rollback();
				}
				return true;
			}
			catch (FbException FbEx)
			{
				for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
				return false;
			}
		}

		/// <summary>
		/// Creates LIVING_PRG_REPEATER with nine SMALLINT columns, DATA1 to DATA9, and five INTEGER
		/// columns, NEW_FIELD1 to NEW_FIELD5. The table is keyed on NUMEROSERIE and PROGRESSIVO and
		/// SYSDBA gets full rights, all in one transaction, as in Genera_LIVING_EVENT_LIM.
		/// </summary>
		private void Genera_LIVING_PRG_REPEATER(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FbCommand dbCommand = new FbCommand();
				fbTrans = miaConn.BeginTransaction();
				dbCommand.Connection = miaConn;
				dbCommand.Transaction = fbTrans;
				dbCommand.CommandText = "CREATE TABLE LIVING_PRG_REPEATER(NUMEROSERIE INTEGER  NOT NULL, PROGRESSIVO INTEGER  NOT NULL, DATA1 SMALLINT, DATA2 SMALLINT, DATA3 SMALLINT, DATA4 SMALLINT, DATA5 SMALLINT, DATA6 SMALLINT, DATA7 SMALLINT, DATA8 SMALLINT, DATA9 SMALLINT, NEW_FIELD1 INTEGER, NEW_FIELD2 INTEGER, NEW_FIELD3 INTEGER, NEW_FIELD4 INTEGER, NEW_FIELD5 INTEGER); ";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				dbCommand.CommandText = "ALTER TABLE LIVING_PRG_REPEATER ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				dbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_PRG_REPEATER TO  SYSDBA WITH GRANT OPTION;";
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				fbTrans.Commit();
			}
			catch
			{
				Personal.SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null) fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_PRG_REPEATER");
			}
		}

		/// <summary>
		/// Last step of the chain: writes VERSIONE 227, the highest version any case in
		/// VerificaDatabase reaches.
		/// </summary>
		private bool Aggiorna_226_227(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				Genera_LIVING_PRG_REPEATER(miaConn);
				FbCommand dbCommand = null;
				DataSet setDS = new DataSet();
				FbDataAdapter dbAdapter = null;
				FbCommandBuilder dbBuilder = null;
				try
				{
					fbTrans = miaConn.BeginTransaction();
					dbCommand = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
					dbAdapter = new FbDataAdapter(dbCommand);
					dbBuilder = new FbCommandBuilder(dbAdapter);
					dbAdapter.Fill(setDS, "DATABASE_VER");
					DataRow dr = setDS.Tables["DATABASE_VER"].Rows[0];
					dr["NUMEROSERIE"] = 0;
					dr["VERSIONE"] = 227;
					dbAdapter.Update(setDS, "DATABASE_VER");
					fbTrans.Commit();
				}
				catch (FbException FbEx)
				{
					for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
					if (fbTrans != null) fbTrans.Rollback();
				}
				return true;
			}
			catch (FbException FbEx)
			{
				for (int k = 0; k < FbEx.Errors.Count; k++) MessageBox.Show(FbEx.Errors[k].Message);
				return false;
			}
		}

		/// <summary>
		/// Releases the designer container when there is one, then lets the Form base class free
		/// the window.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up an empty 292 by 27 form with font-based scaling; layout is suspended while the
		/// properties are set, so the form is laid out once at ResumeLayout.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 27);
			this.Name = "UpdateDatabase";
			this.Text = "UpdateDatabase";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
