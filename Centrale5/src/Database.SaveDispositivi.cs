/*
 * Writes the device-presence values held in the in-memory central image into LIVING_DEV_PRESENTI
 * for one serial number, inside one Firebird transaction. SaveDispositivi reads the first three
 * characters of _cli.Firmware and calls one of four variants. Each variant can first delete all
 * rows for seriale1, then load the rows stored for seriale2 through a data adapter with generated
 * commands. It appends one new row per device type and writes them back before committing. The
 * variants differ only in which device codes get a row: five in 1.0/2.0, seven in 3.0, eight in
 * 3.1, nine in 4.0, 5.0 and any unmatched prefix. On an exception inside a variant, the
 * transaction is rolled back and the message is shown in a message box instead of being rethrown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    public partial class Database
    {
        // funzione per aggiornare tutta la tabella di presenza dei dispositivi
        public void SaveDispositivi_10_20(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // The DataSet only holds the table filled below, which receives the new rows before
            // they are sent to the database.
            DataSet ds = new DataSet();
            // tr starts as null so the catch block can tell whether BeginTransaction succeeded
            // before trying to roll back.
            FbTransaction tr = null;
            try
            {
                // The delete, the select and the adapter update all run on this one transaction,
                // so the removal of old rows and the insert of new ones commit or roll back
                // together.
                tr = miaConn.BeginTransaction();


                // Passing -1 as seriale1 skips the delete. Any other value removes every row
                // stored under that serial, whatever its device type.
                if (seriale1 != -1)
                {
                    string sql = "DELETE FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale";


                    // Passing tr enlists the command in the open transaction, like every other
                    // command in this method.
                    FbCommand cmd = new FbCommand(sql, miaConn, tr);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }


                // The select loads any rows already stored for seriale2. It also gives the
                // DataTable its column schema, which NewRow needs to build rows with these column
                // names.
                string sql1 = "SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale";
                FbCommand cmd1 = new FbCommand(sql1, miaConn, tr);
                cmd1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDataAdapter da = new FbDataAdapter(cmd1);
                // The command builder derives the INSERT that da.Update uses for added rows from
                // the SELECT. Without it, Update would have no insert command for the rows
                // appended below.
                FbCommandBuilder bld = new FbCommandBuilder(da);
                // Fill creates the LIVING_DEV_PRESENTI table in ds. Rows it loads arrive in the
                // Unchanged state, so Update leaves them untouched.
                da.Fill(ds, "LIVING_DEV_PRESENTI");

                // Each row stores seriale2, the presence value of one device kind from
                // _ram.DevPresenti, a fixed TIPODEVICE code and PROGRESSIVO 0. This variant uses
                // codes 0 Tastiere, 1 Proxi, 2 Sirene, 3 SensoriVideo and 8 Nexus.
                DataRow r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Tastiere;
                r["TIPODEVICE"] = 0;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Proxi;
                r["TIPODEVICE"] = 1;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Sirene;
                r["TIPODEVICE"] = 2;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.SensoriVideo;
                r["TIPODEVICE"] = 3;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Nexus;
                // Nexus keeps code 8 in every variant, so codes 4 to 7 are simply absent here, not
                // renumbered.
                r["TIPODEVICE"] = 8;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                // Update sends one INSERT for each row in the Added state, five in this variant,
                // all on the transaction given to the select command.
                da.Update(ds, "LIVING_DEV_PRESENTI");

                // Commit is reached only after the delete, the fill and the update have all
                // succeeded. Any exception before this point skips it and goes to the catch.
                tr.Commit();
            }
            catch (Exception ex)
            {
                // tr is still null only when BeginTransaction itself threw, and then there is
                // nothing to roll back.
                if (tr != null)
                {
                    tr.Rollback();
                }
                // The error is only displayed, so the caller gets no exception or return value
                // showing that the save failed.
                MessageBox.Show(ex.Message);
            }
        }


        public void SaveDispositivi_30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbTransaction tr = null;
            try
            {
                tr = miaConn.BeginTransaction();


                // Same delete rule as the other variants: -1 skips it, and any other serial loses
                // all its stored rows.
                if (seriale1 != -1)
                {
                    string sql = "DELETE FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale";


                    FbCommand cmd = new FbCommand(sql, miaConn, tr);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }


                // The select supplies the schema and the basis for the generated INSERT, as in the
                // 1.0/2.0 variant.
                string sql1 = "SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale";
                FbCommand cmd1 = new FbCommand(sql1, miaConn, tr);
                cmd1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDataAdapter da = new FbDataAdapter(cmd1);
                FbCommandBuilder bld = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_DEV_PRESENTI");

                DataRow r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Tastiere;
                r["TIPODEVICE"] = 0;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Proxi;
                r["TIPODEVICE"] = 1;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Sirene;
                r["TIPODEVICE"] = 2;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.SensoriVideo;
                r["TIPODEVICE"] = 3;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                

                // This variant adds code 4 for SensoriTemperatura and code 5 for Tapparella to the
                // five codes of the 1.0/2.0 layout.
                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.SensoriTemperatura;
                r["TIPODEVICE"] = 4;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Tapparella;
                r["TIPODEVICE"] = 5;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Nexus;
                r["TIPODEVICE"] = 8;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);


                // Seven rows are in the Added state here, so Update issues seven inserts for
                // seriale2.
                da.Update(ds, "LIVING_DEV_PRESENTI");

                tr.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes the delete of seriale1 as well, since it ran on the same
                // transaction.
                if (tr != null)
                {
                    tr.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }


        public void SaveDispositivi_31(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbTransaction tr = null;
            try
            {
                tr = miaConn.BeginTransaction();


                // Same delete step as the other variants, guarded by the -1 check on seriale1.
                if (seriale1 != -1)
                {
                    string sql = "DELETE FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale";


                    FbCommand cmd = new FbCommand(sql, miaConn, tr);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }


                // The select loads the existing seriale2 rows and the schema that NewRow and the
                // command builder rely on.
                string sql1 = "SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale";
                FbCommand cmd1 = new FbCommand(sql1, miaConn, tr);
                cmd1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDataAdapter da = new FbDataAdapter(cmd1);
                FbCommandBuilder bld = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_DEV_PRESENTI");

                DataRow r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Tastiere;
                r["TIPODEVICE"] = 0;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Proxi;
                r["TIPODEVICE"] = 1;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Sirene;
                r["TIPODEVICE"] = 2;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.SensoriVideo;
                r["TIPODEVICE"] = 3;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);



                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.SensoriTemperatura;
                r["TIPODEVICE"] = 4;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Tapparella;
                r["TIPODEVICE"] = 5;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);


                // Code 6 for Stazioni is what distinguishes this variant from the 3.0 one.
                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Stazioni;
                r["TIPODEVICE"] = 6;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Nexus;
                r["TIPODEVICE"] = 8;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                // Eight added rows are written here: codes 0 to 6 and 8.
                da.Update(ds, "LIVING_DEV_PRESENTI");

                tr.Commit();
            }
            catch (Exception ex)
            {
                if (tr != null)
                {
                    // Rolling back discards both the delete and any inserts already sent by Update
                    // before the failure.
                    tr.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        public void SaveDispositivi_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbTransaction tr = null;
            try
            {
                tr = miaConn.BeginTransaction();


                // Same delete step as the other variants: -1 leaves existing rows for seriale1 in
                // place.
                if (seriale1 != -1)
                {
                    string sql = "DELETE FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale";


                    FbCommand cmd = new FbCommand(sql, miaConn, tr);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }


                // The select on seriale2 provides the table schema and the generated INSERT, as in
                // the other variants.
                string sql1 = "SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale";
                FbCommand cmd1 = new FbCommand(sql1, miaConn, tr);
                cmd1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDataAdapter da = new FbDataAdapter(cmd1);
                FbCommandBuilder bld = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_DEV_PRESENTI");

                DataRow r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Tastiere;
                r["TIPODEVICE"] = 0;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Proxi;
                r["TIPODEVICE"] = 1;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Sirene;
                r["TIPODEVICE"] = 2;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.SensoriVideo;
                r["TIPODEVICE"] = 3;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);



                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.SensoriTemperatura;
                r["TIPODEVICE"] = 4;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Tapparella;
                r["TIPODEVICE"] = 5;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);


                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Stazioni;
                r["TIPODEVICE"] = 6;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                // Code 7 for Nebbiogeni appears only in this variant, which makes it the only one
                // covering every code from 0 to 8.
                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Nebbiogeni;
                r["TIPODEVICE"] = 7;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                r = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();
                r["NUMEROSERIE"] = seriale2;
                r["PRESENTE"] = _ram.DevPresenti.Nexus;
                r["TIPODEVICE"] = 8;
                r["PROGRESSIVO"] = 0;
                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(r);

                // Nine added rows are inserted here, one for each device code from 0 to 8.
                da.Update(ds, "LIVING_DEV_PRESENTI");

                tr.Commit();
            }
            catch (Exception ex)
            {
                if (tr != null)
                {
                    // After rollback, the rows deleted for seriale1 are back as they were before
                    // the call.
                    tr.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Save the table devices
        /// </summary>
        /// <param name="seriale1">Central's serial to be deleted</param>
        /// <param name="seriale2">Central's serial to be saved</param>
        /// <param name="miaConn">Connection obkject between the program and the Firebird DB</param>
        /// <param name="_ram">Central's image</param>
        public void SaveDispositivi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Only the first three characters of Firmware select the layout. For example, "3.1.7"
            // gives "3.1" and calls SaveDispositivi_31. A null Firmware, or one shorter than three
            // characters, makes this line throw outside any variant's try block, so the exception
            // reaches the caller.
            switch (_cli.Firmware.Substring(0, 3))
            {
                // Firmware 1.0 and 2.0 share the five-code layout.
                case "1.0":
                case "2.0":
                    SaveDispositivi_10_20(seriale1, seriale2, miaConn, _ram);
                    break;

                case "3.0":
                    SaveDispositivi_30(seriale1, seriale2, miaConn, _ram);
                    break;

                case "3.1":
                    SaveDispositivi_31(seriale1, seriale2, miaConn, _ram);
                    break;

                // 4.0 and 5.0 both use the full nine-code layout.
                case "4.0":
                case "5.0":
                    SaveDispositivi_40(seriale1, seriale2, miaConn, _ram);
                    break;

                // Any other prefix, for example "6.0" or "2.1", also falls back to the nine-code
                // layout.
                default:
                    SaveDispositivi_40(seriale1, seriale2, miaConn, _ram);
                    break;
            }
        }
    }
}   
