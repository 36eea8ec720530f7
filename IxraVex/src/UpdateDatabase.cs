/*
 * Keeps the settings database inimdata.fdb, found under the global data path, in step with the
 * program. VerificaDatabase reads the stored version from DATABASE_VER and runs, in ascending
 * order, each upgrade step from that version through Aggiorna_241_242. Compatta_Ripristina_DB
 * rebuilds a database file through a Firebird backup and restore. The other public methods read or
 * write one column of table VARIE, and each opens its own connection through
 * myLib.general.ApriChiudiConnessione. The readers look only at the first row and fill a ref
 * argument, while the writers run one UPDATE in a transaction, show any error in a message box and
 * return whether they committed.
 */
using FirebirdSql.Data.FirebirdClient;
using Personal;
using System;
using System.Data;
using System.Windows.Forms;

namespace IxraVex
{
    public partial class UpdateDatabase : Form

    {

        /// <summary>
        /// Global settings passed to the constructor. Only path_data is read here, and every
        /// database path is built as path_data + "inimdata.fdb", so path_data must end with a
        /// directory separator.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Transaction shared by ModificaPINGEnabled, ModificaSkin and Altera_LIVING_CODICI_220_221
        /// in place of a local variable. Each of them resets it to null before beginning a new one,
        /// so it refers only to the latest transaction one of them began.
        /// </summary>
        private FbTransaction fbTrans;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the form's controls first, then keeps the global data whose path every method
        /// uses to reach inimdata.fdb.
        /// </summary>
        public UpdateDatabase(globaldef.globaldatatype DatiGlobali)

        {
            this.InitializeComponent();
            this._DatiGlobali = DatiGlobali;
        }

        /// <summary>
        /// Reads VERSIONE from the first row of DATABASE_VER over a connection the caller has
        /// already opened; it neither opens nor closes that connection. Any failure gives 0: a
        /// missing table, no rows, a null or non-numeric value, or a number outside 0..65535 that
        /// Convert.ToUInt16 rejects. VerificaDatabase has no case for 0 and so applies no step.
        /// Example: a row with VERSIONE = 238 returns 238.
        /// </summary>
        public int DatabaseVersion(FbConnection myConn)
        {
            DataSet DSTemp = new DataSet();
            FbDataAdapter MyDA = null;
            int Ver = 0;
            try
            {
                MyDA = new FbDataAdapter("SELECT * FROM DATABASE_VER", myConn);
                MyDA.Fill(DSTemp, "DATABASE_VER");
                // Only the first row counts, and any further rows are ignored. The ushort result
                // widens to int without loss.
                Ver = Convert.ToUInt16(DSTemp.Tables["DATABASE_VER"].Rows[0]["VERSIONE"]);
            }
            catch (Exception)
            {
                Ver = 0;
            }
            // Disposed outside the try so it runs on both paths. MyDA is still null when the
            // adapter constructor itself threw.
            MyDA?.Dispose();
            return Ver;
        }

        /// <summary>
        /// Copies the CUTE flag of the first VARIE row into abilitato. If the connection fails, or
        /// if any error occurs (no rows, a null or non-convertible CUTE), the caller's value is
        /// left as it was, so whatever the caller put in acts as the default.
        /// </summary>
        public void VerificaControlloutente(ref bool abilitato)
        {
            FbConnection myConn = new FbConnection();
            // When ApriChiudiConnessione reports failure, the method returns without touching the
            // ref argument.
            if (!myLib.general.ApriChiudiConnessione(ref myConn, "", "", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                return;
            }
            DataSet DSTemp = new DataSet();
            FbDataAdapter MyDA = null;
            try
            {
                MyDA = new FbDataAdapter("SELECT * FROM VARIE", myConn);
                MyDA.Fill(DSTemp, "VARIE");
                DataRow row = DSTemp.Tables["VARIE"].Rows[0];
                // When CUTE holds a number, Convert.ToBoolean gives true for any non-zero value.
                // So the 1 or 0 written by ModificaControlloUtente reads back as true or false.
                abilitato = Convert.ToBoolean(row["CUTE"]);
            }
            catch (Exception)
            {
            }
            MyDA?.Dispose();
        }

        public void Compatta_Ripristina_DB(string PathData, string NomeData)
        {
            // Firebird compacts and repairs a database by a backup and a restore over it (inferred: from the name and
            // frmDBUtility's Shrink, which shows the file's size after it); the engine is the embedded one the program opens.
            // Verbose: each Execute returns when its service has ended (not as soon as it is started).
            string ConnString = "user id=SYSDBA;password=masterkey;database=" + PathData + NomeData + ";server type=Embedded";
            // The backup sits next to the database with the same base name and the .fbk extension.
            // For example, NomeData "inimdata.fdb" gives PathData + "inimdata.fbk". PathData must
            // therefore end with a separator.
            string FileBackup = PathData + System.IO.Path.GetFileNameWithoutExtension(NomeData) + ".fbk";
            FirebirdSql.Data.Services.FbBackup Backup = new FirebirdSql.Data.Services.FbBackup(ConnString);
            Backup.BackupFiles.Add(new FirebirdSql.Data.Services.FbBackupFile(FileBackup));
            Backup.Verbose = true;
            Backup.Execute();
            FirebirdSql.Data.Services.FbRestore Restore = new FirebirdSql.Data.Services.FbRestore(ConnString);
            Restore.BackupFiles.Add(new FirebirdSql.Data.Services.FbBackupFile(FileBackup));
            // Replace lets the restore overwrite the database file named in ConnString instead of
            // failing because that file exists.
            Restore.Options = FirebirdSql.Data.Services.FbRestoreFlags.Replace;
            Restore.Verbose = true;
            Restore.Execute();
            // Reached only when both services finished without throwing. If either one throws, the
            // exception leaves the method and the .fbk file stays on disk.
            System.IO.File.Delete(FileBackup);
        }



        /// <summary>
        /// Copies NEW_FIELD_1 of the first VARIE row into isChkEnabled. A null column means true,
        /// any error (no rows, missing column, non-convertible value) means false, and a failed
        /// connection leaves the caller's value unchanged.
        /// </summary>
        public void CaricaControlloPING(ref bool isChkEnabled)
        {
            FbConnection myConn = new FbConnection();
            if (!myLib.general.ApriChiudiConnessione(ref myConn, "", "", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                return;
            }
            DataSet DSTemp = new DataSet();
            FbDataAdapter MyDA = null;
            try
            {
                MyDA = new FbDataAdapter("SELECT * FROM VARIE", myConn);
                MyDA.Fill(DSTemp, "VARIE");
                DataRow row = DSTemp.Tables["VARIE"].Rows[0];
                // A null NEW_FIELD_1 counts as enabled, while a read error in the catch below
                // counts as disabled; the two defaults differ.
                if (row.IsNull("NEW_FIELD_1"))
                {
                    isChkEnabled = true;
                }
                else
                {
                    isChkEnabled = Convert.ToBoolean(row["NEW_FIELD_1"]);
                }
            }
            catch (Exception)
            {
                isChkEnabled = false;
            }
            MyDA?.Dispose();
        }

        /// <summary>
        /// Reads NEW_FIELD_2 of the first VARIE row as a string, giving "0" for a null column or
        /// any error. Unlike the readers above, it opens the connection with an explicit user name
        /// and password and closes it at the end. A failed connection leaves DefaultTemplate
        /// unchanged.
        /// </summary>
        public void CaricaControlloDefaultTemplate(ref string DefaultTemplate)
        {
            FbConnection myConn = new FbConnection();
            if (!myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                return;
            }
            DataSet DSTemp = new DataSet();
            FbDataAdapter MyDA = null;
            try
            {
                MyDA = new FbDataAdapter("SELECT * FROM VARIE", myConn);
                MyDA.Fill(DSTemp, "VARIE");
                DataRow row = DSTemp.Tables["VARIE"].Rows[0];
                if (row.IsNull("NEW_FIELD_2"))
                {
                    DefaultTemplate = "0";
                }
                else
                {
                    // Convert.ToString keeps whatever the column holds as text; a stored 3, for
                    // example, becomes "3". ModificaDefaultTemplate writes the string back.
                    DefaultTemplate = Convert.ToString(row["NEW_FIELD_2"]);
                }
            }
            catch (Exception)
            {
                DefaultTemplate = "0";
            }
            MyDA?.Dispose();
            // Close runs after an error too, because the catch does not leave the method. If the
            // connection failed to open, the method has already returned.
            myConn.Close();
        }



        /// <summary>
        /// Sets CUTE on every VARIE row, since the UPDATE has no WHERE, to 1 or 0. It returns true
        /// once committed. Any error is shown in a message box and gives false, and so does a
        /// failed connection.
        /// </summary>
        public bool ModificaControlloUtente(bool abilitato)
        {
            FbConnection myConn = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref myConn, "", "", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                DataSet DSTemp = new DataSet();
                FbTransaction myTrans = null;
                try
                {
                    myTrans = myConn.BeginTransaction();
                    // Convert.ToByte(bool) gives 1 or 0, so for abilitato = true the statement
                    // text is "UPDATE VARIE SET CUTE = 1;".
                    new FbCommand("UPDATE VARIE SET CUTE = " + Convert.ToByte(abilitato) + ";", myConn, myTrans).ExecuteNonQuery();
                    myTrans.Commit();
                    return true;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Writes NEW_FIELD_1 as 1 or 0 on every VARIE row; CaricaControlloPING reads it back. It
        /// returns true after the commit and false on a failed connection or an error, which is
        /// shown in a message box.
        /// </summary>
        public bool ModificaPINGEnabled(bool PingEnabled)
        {
            FbConnection myConn = new FbConnection();
            this.fbTrans = null;
            if (!myLib.general.ApriChiudiConnessione(ref myConn, "", "", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                return false;
            }
            DataSet DSTemp = new DataSet();
            try
            {
                // Stored in the shared field. It was reset to null above, so if BeginTransaction
                // throws, the field holds no transaction from an earlier call.
                this.fbTrans = myConn.BeginTransaction();
                new FbCommand("UPDATE VARIE SET NEW_FIELD_1 = " + Convert.ToByte(PingEnabled) + ";", myConn, this.fbTrans).ExecuteNonQuery();
                this.fbTrans.Commit();
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes DefaultTemplate into NEW_FIELD_2 of every VARIE row and returns true on commit.
        /// It returns false on a failed connection or an error, which is shown in a message box. It
        /// opens the connection with an explicit user name and password, as
        /// CaricaControlloDefaultTemplate does.
        /// </summary>
        public bool ModificaDefaultTemplate(string DefaultTemplate)
        {
            FbConnection myConn = new FbConnection();
            FbTransaction myTrans = null;
            if (!myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                return false;
            }

            DataSet DSTemp = new DataSet();
            try
            {
                myTrans = myConn.BeginTransaction();
                // The text goes through the @DefaultTemplate parameter, so it reaches the database
                // as a value rather than as part of the statement text. This is unlike the flag
                // writers, which concatenate their digit.
                FbCommand myCMD = new FbCommand("UPDATE VARIE SET NEW_FIELD_2 = @DefaultTemplate;", myConn, myTrans);
                myCMD.Parameters.AddWithValue("@DefaultTemplate", DefaultTemplate);
                myCMD.ExecuteNonQuery();
                myTrans.Commit();
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Saves the six colour components held in myLib.general into SKIN on every VARIE row. They
        /// are stored as two R;G;B groups, each closed by '#', with the general colour first and
        /// the font colour second. CaricaSkin parses this same layout back.
        /// </summary>
        public bool ModificaSkin()
        {
            FbConnection myConn = new FbConnection();
            this.fbTrans = null;
            string skin = "";
            if (!myLib.general.ApriChiudiConnessione(ref myConn, "", "", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                return false;
            }
            DataSet DSTemp = new DataSet();
            try
            {
                // Example: general 240,240,240 and font 0,0,0 give "240;240;240#0;0;0#". The
                // string is built before the transaction begins.
                skin = myLib.general.Skin_Gen_R + ";" + myLib.general.Skin_Gen_G + ";" + myLib.general.Skin_Gen_B + "#";
                skin = skin + myLib.general.Skin_Font_R + ";" + myLib.general.Skin_Font_G + ";" + myLib.general.Skin_Font_B + "#";
                this.fbTrans = myConn.BeginTransaction();
                new FbCommand("UPDATE VARIE SET SKIN = '" + skin + "';", myConn, this.fbTrans).ExecuteNonQuery();
                this.fbTrans.Commit();
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads SKIN from the first VARIE row and copies its two colour groups back into the
        /// shared myLib.general fields. A null SKIN, a failed connection or an error before any
        /// assignment leaves the current colours as they are. Values assigned before an error stay
        /// assigned.
        /// </summary>
        public void CaricaSkin()
        {
            FbConnection myConn = new FbConnection();
            if (!myLib.general.ApriChiudiConnessione(ref myConn, "", "", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                return;
            }
            DataSet DSTemp = new DataSet();
            FbDataAdapter MyDA = null;
            try
            {
                MyDA = new FbDataAdapter("SELECT * FROM VARIE", myConn);
                MyDA.Fill(DSTemp, "VARIE");
                DataRow row = DSTemp.Tables["VARIE"].Rows[0];
                // Parsing runs only when SKIN is not null.
                if (!row.IsNull("SKIN") && row.IsNull("SKIN").ToString() != "")
                {

                    // Splitting "240;240;240#0;0;0#" on '#' gives "240;240;240", "0;0;0" and a
                    // trailing empty string. Only the first two elements are read.
                    string[] strArray = row["SKIN"].ToString().Split(new char[] { '#' });
                    if (strArray.Length != 0)
                    {
                        string[] strArray2 = strArray[0].Split(new char[] { ';' });
                        // A group is applied only when it has exactly three parts. A group with
                        // another count is skipped, and its three colours keep their values. A
                        // non-numeric part makes Convert.ToInt32 throw, and the catch then ends
                        // the method.
                        if (strArray2.Length == 3)
                        {
                            myLib.general.Skin_Gen_R = Convert.ToInt32(strArray2[0]);
                            myLib.general.Skin_Gen_G = Convert.ToInt32(strArray2[1]);
                            myLib.general.Skin_Gen_B = Convert.ToInt32(strArray2[2]);
                        }
                        // When SKIN holds no '#', strArray has one element and this index throws.
                        // The catch then ends the method with the general colour already applied
                        // and the font colour unchanged.
                        strArray2 = strArray[1].Split(new char[] { ';' });
                        if (strArray2.Length == 3)
                        {
                            myLib.general.Skin_Font_R = Convert.ToInt32(strArray2[0]);
                            myLib.general.Skin_Font_G = Convert.ToInt32(strArray2[1]);
                            myLib.general.Skin_Font_B = Convert.ToInt32(strArray2[2]);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            MyDA?.Dispose();
        }



        /// <summary>
        /// Writes NEW_FIELD_3 as 1 or 0 on every VARIE row; CaricaUpdateAutomatico reads it back.
        /// It follows the same commit-or-message pattern as the other writers and opens the
        /// connection with an explicit user name and password.
        /// </summary>
        public bool ModificaUpdateAutomatico(bool UpdateAutomatico)
        {
            FbConnection myConn = new FbConnection();
            FbTransaction myTrans = null;
            if (myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                DataSet DSTemp = new DataSet();
                try
                {
                    myTrans = myConn.BeginTransaction();
                    new FbCommand("UPDATE VARIE SET NEW_FIELD_3 = " + Convert.ToByte(UpdateAutomatico) + ";", myConn, myTrans).ExecuteNonQuery();
                    myTrans.Commit();
                    return true;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads NEW_FIELD_3 of the first VARIE row into UpdateAutomatico. Both a null column and
        /// any error give true, so an unset or unreadable flag reads as enabled. A failed
        /// connection leaves the argument unchanged. The connection is closed at the end.
        /// </summary>
        public void CaricaUpdateAutomatico(ref bool UpdateAutomatico)
        {
            FbConnection myConn = new FbConnection();
            if (!myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                return;
            }
            DataSet DSTemp = new DataSet();
            FbDataAdapter MyDA = null;
            try
            {
                MyDA = new FbDataAdapter("SELECT * FROM VARIE", myConn);
                MyDA.Fill(DSTemp, "VARIE");
                DataRow row = DSTemp.Tables["VARIE"].Rows[0];
                if (row.IsNull("NEW_FIELD_3"))
                {
                    UpdateAutomatico = true;
                }
                else
                {
                    UpdateAutomatico = Convert.ToBoolean(row["NEW_FIELD_3"]);
                }
            }
            catch (Exception)
            {
                UpdateAutomatico = true;
            }
            MyDA?.Dispose();
            myConn.Close();
        }

        /// <summary>
        /// Writes NEW_FIELD_4 as 1 or 0 on every VARIE row; CaricaCheckLinguaMessaggi reads it
        /// back. It returns true after the commit and false on a failed connection or an error,
        /// which is shown in a message box.
        /// </summary>
        public bool ModificaCheckLinguaMessaggi(bool CheckLinguaMessaggi)
        {
            FbConnection myConn = new FbConnection();
            FbTransaction myTrans = null;
            if (myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                DataSet DSTemp = new DataSet();
                try
                {
                    myTrans = myConn.BeginTransaction();
                    new FbCommand("UPDATE VARIE SET NEW_FIELD_4 = " + Convert.ToByte(CheckLinguaMessaggi) + ";", myConn, myTrans).ExecuteNonQuery();
                    myTrans.Commit();
                    return true;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads NEW_FIELD_4 of the first VARIE row into CheckLinguaMessaggi. A null column or any
        /// error gives true, and a failed connection leaves the argument unchanged. The connection
        /// is closed at the end.
        /// </summary>
        public void CaricaCheckLinguaMessaggi(ref bool CheckLinguaMessaggi)
        {
            FbConnection myConn = new FbConnection();
            if (!myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                return;
            }
            DataSet DSTemp = new DataSet();
            FbDataAdapter MyDA = null;
            try
            {
                MyDA = new FbDataAdapter("SELECT * FROM VARIE", myConn);
                MyDA.Fill(DSTemp, "VARIE");
                DataRow row = DSTemp.Tables["VARIE"].Rows[0];
                if (row.IsNull("NEW_FIELD_4"))
                {
                    CheckLinguaMessaggi = true;
                }
                else
                {
                    CheckLinguaMessaggi = Convert.ToBoolean(row["NEW_FIELD_4"]);
                }
            }
            catch (Exception)
            {
                CheckLinguaMessaggi = true;
            }
            MyDA?.Dispose();
            myConn.Close();
        }


        /// <summary>
        /// Writes PARAMETRI_1 as 1 or 0 on every VARIE row; CaricaCheckProgCoresync reads it back.
        /// It returns true after the commit and false on a failed connection or an error, which is
        /// shown in a message box.
        /// </summary>
        public bool ModificaCheckProgCoresync(bool CheckProgCoresync)
        {
            FbConnection myConn = new FbConnection();
            FbTransaction myTrans = null;
            if (myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                DataSet DSTemp = new DataSet();
                try
                {
                    myTrans = myConn.BeginTransaction();
                    new FbCommand("UPDATE VARIE SET PARAMETRI_1 = " + Convert.ToByte(CheckProgCoresync) + ";", myConn, myTrans).ExecuteNonQuery();
                    myTrans.Commit();
                    return true;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads PARAMETRI_1 of the first VARIE row into CheckProgCoresync. A null column or any
        /// error gives true, a failed connection leaves the argument unchanged, and the connection
        /// is closed at the end.
        /// </summary>
        public void CaricaCheckProgCoresync(ref bool CheckProgCoresync)
        {
            FbConnection myConn = new FbConnection();
            if (!myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                return;
            }
            DataSet DSTemp = new DataSet();
            FbDataAdapter MyDA = null;
            try
            {
                MyDA = new FbDataAdapter("SELECT * FROM VARIE", myConn);
                MyDA.Fill(DSTemp, "VARIE");
                DataRow row = DSTemp.Tables["VARIE"].Rows[0];
                if (row.IsNull("PARAMETRI_1"))
                {
                    CheckProgCoresync = true; ;
                }
                else
                {
                    // The value goes through Convert.ToInt32 first, so any numeric form, including
                    // a string such as "1", becomes an integer. Zero then gives false and anything
                    // else true. A string such as "True" makes ToInt32 throw, and the catch turns
                    // it into true.
                    CheckProgCoresync = Convert.ToBoolean(Convert.ToInt32(row["PARAMETRI_1"]));
                }
            }
            catch (Exception)
            {
                CheckProgCoresync = true;
            }
            MyDA?.Dispose();
            myConn.Close();
        }
        /// <summary>
        /// Brings inimdata.fdb up from its stored version by running the upgrade steps on one
        /// connection. currentver is only compared with the stored version. When the two are equal,
        /// nothing runs. Otherwise the switch on the stored version decides, so a stored 241 always
        /// runs Aggiorna_241_242 whatever currentver is.
        /// </summary>
        public void VerificaDatabase(int currentver)
        {
            FbConnection myConn = new FbConnection();
            int Ver = 0;
            // A failed connection ends the method with no version read and no step run.
            if (!myLib.general.ApriChiudiConnessione(ref myConn, "", "", this._DatiGlobali.path_data + "inimdata.fdb", true))
            {
                return;
            }
            else
            {
                // DatabaseVersion returns 0 on any read error, and no case matches 0.
                Ver = this.DatabaseVersion(myConn);

                if (Ver != currentver)
                {
                    // Each case starts at the step that leaves the stored version and lists every
                    // later step in order. For example, 238 runs 238_239, 239_240, 240_241 and
                    // 241_242. The steps are written out in every case, not reached by
                    // fall-through, so a new step must be appended to each case, and the version
                    // it leaves needs a case of its own.
                    switch (Ver)
                    {

                        case 220:
                            this.Aggiorna_220_221(myConn);
                            this.Aggiorna_221_222(myConn);
                            this.Aggiorna_222_223(myConn);
                            this.Aggiorna_223_224(myConn);
                            this.Aggiorna_224_225(myConn);
                            this.Aggiorna_225_226(myConn);
                            this.Aggiorna_226_227(myConn);
                            this.Aggiorna_227_228(myConn);
                            this.Aggiorna_228_229(myConn);
                            this.Aggiorna_229_230(myConn);
                            this.Aggiorna_230_231(myConn);
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 221:
                            this.Aggiorna_221_222(myConn);
                            this.Aggiorna_222_223(myConn);
                            this.Aggiorna_223_224(myConn);
                            this.Aggiorna_224_225(myConn);
                            this.Aggiorna_225_226(myConn);
                            this.Aggiorna_226_227(myConn);
                            this.Aggiorna_227_228(myConn);
                            this.Aggiorna_228_229(myConn);
                            this.Aggiorna_229_230(myConn);
                            this.Aggiorna_230_231(myConn);
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 222:
                            this.Aggiorna_222_223(myConn);
                            this.Aggiorna_223_224(myConn);
                            this.Aggiorna_224_225(myConn);
                            this.Aggiorna_225_226(myConn);
                            this.Aggiorna_226_227(myConn);
                            this.Aggiorna_227_228(myConn);
                            this.Aggiorna_228_229(myConn);
                            this.Aggiorna_229_230(myConn);
                            this.Aggiorna_230_231(myConn);
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 223:
                            this.Aggiorna_223_224(myConn);
                            this.Aggiorna_224_225(myConn);
                            this.Aggiorna_225_226(myConn);
                            this.Aggiorna_226_227(myConn);
                            this.Aggiorna_227_228(myConn);
                            this.Aggiorna_228_229(myConn);
                            this.Aggiorna_229_230(myConn);
                            this.Aggiorna_230_231(myConn);
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 224:
                            this.Aggiorna_224_225(myConn);
                            this.Aggiorna_225_226(myConn);
                            this.Aggiorna_226_227(myConn);
                            this.Aggiorna_227_228(myConn);
                            this.Aggiorna_228_229(myConn);
                            this.Aggiorna_229_230(myConn);
                            this.Aggiorna_230_231(myConn);
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 225:
                            this.Aggiorna_225_226(myConn);
                            this.Aggiorna_226_227(myConn);
                            this.Aggiorna_227_228(myConn);
                            this.Aggiorna_228_229(myConn);
                            this.Aggiorna_229_230(myConn);
                            this.Aggiorna_230_231(myConn);
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 226:
                            this.Aggiorna_226_227(myConn);
                            this.Aggiorna_227_228(myConn);
                            this.Aggiorna_228_229(myConn);
                            this.Aggiorna_229_230(myConn);
                            this.Aggiorna_230_231(myConn);
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 227:
                            this.Aggiorna_227_228(myConn);
                            this.Aggiorna_228_229(myConn);
                            this.Aggiorna_229_230(myConn);
                            this.Aggiorna_230_231(myConn);
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 228:
                            this.Aggiorna_228_229(myConn);
                            this.Aggiorna_229_230(myConn);
                            this.Aggiorna_230_231(myConn);
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 229:
                            this.Aggiorna_229_230(myConn);
                            this.Aggiorna_230_231(myConn);
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 230:
                            this.Aggiorna_230_231(myConn);
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 231:
                            this.Aggiorna_231_232(myConn);
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 232:
                            this.Aggiorna_232_233(myConn);
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 233:
                            this.Aggiorna_233_234(myConn);
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 234:
                            this.Aggiorna_234_235(myConn);
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 235:
                            this.Aggiorna_235_236(myConn);
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 236:
                            this.Aggiorna_236_237(myConn);
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 237:
                            this.Aggiorna_237_238(myConn);
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 238:
                            this.Aggiorna_238_239(myConn);
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 239:
                            this.Aggiorna_239_240(myConn);
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 240:
                            this.Aggiorna_240_241(myConn);
                            this.Aggiorna_241_242(myConn);
                            break;

                        case 241:
                            this.Aggiorna_241_242(myConn);
                            break;

                        // Versions outside 220..241 run no step; this includes 0 from a failed
                        // read.
                        default:
                            break;
                    }
                }
                // Closes the connection after the steps. An exception from any step leaves the
                // method before this line.
                myConn.Close();
            }
        }

        /// <summary>
        /// Adds seventeen SMALLINT columns, OUT_ENABLE15 to OUT_ENABLE31, to LIVING_CODICI in a
        /// single ALTER TABLE. It runs in its own transaction on the caller's connection. On
        /// failure it sets SplashScreen.fl_ChiudiSplash, rolls back if a transaction was begun,
        /// shows the method's name in a message box and rethrows, so the exception still reaches
        /// the caller.
        /// </summary>
        private void Altera_LIVING_CODICI_220_221(FbConnection miaConn)
        {
            try
            {
                // Reset before BeginTransaction, so that if BeginTransaction throws, the catch
                // finds null and does not roll back a transaction left by an earlier call.
                this.fbTrans = null;
                FbCommand myCMD = new FbCommand();
                this.fbTrans = miaConn.BeginTransaction();
                myCMD.Connection = miaConn;
                myCMD.Transaction = this.fbTrans;
                // All seventeen columns are added by one statement, so under the rollback below
                // either all of them are added or none is.
                myCMD.CommandText = "ALTER TABLE LIVING_CODICI ADD OUT_ENABLE15  SMALLINT, ADD OUT_ENABLE16  SMALLINT, ADD OUT_ENABLE17  SMALLINT, ADD OUT_ENABLE18  SMALLINT, ADD OUT_ENABLE19  SMALLINT, ADD OUT_ENABLE20  SMALLINT, ADD OUT_ENABLE21  SMALLINT, ADD OUT_ENABLE22  SMALLINT, ADD OUT_ENABLE23  SMALLINT, ADD OUT_ENABLE24  SMALLINT, ADD OUT_ENABLE25  SMALLINT, ADD OUT_ENABLE26  SMALLINT, ADD OUT_ENABLE27  SMALLINT, ADD OUT_ENABLE28  SMALLINT, ADD OUT_ENABLE29  SMALLINT, ADD OUT_ENABLE30  SMALLINT, ADD OUT_ENABLE31  SMALLINT";
                myCMD.Prepare();
                myCMD.ExecuteNonQuery();
                this.fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show("Altera_LIVING_CODICI_220_221");
                // A bare throw rethrows the same exception with its original stack trace after the
                // rollback and the message.
                throw;
            }
        }
    }
}
