/*
 * Copies parts of a shared in-memory state object (general.Tag_RAM_Globale) to and from Firebird
 * tables, grouping rows by the serial number in NUMEROSERIE. Each Save method opens a transaction
 * on the given connection and can first delete the rows of one serial. It then loads the rows of a
 * second serial into a DataSet through an adapter that has a command builder, appends new rows
 * built from the in-memory arrays, writes them with Update and commits. Each Load method fills a
 * DataSet without a transaction and writes each row into the arrays, at indices it reads from the
 * row's own columns. Every method catches all exceptions and shows them in a message box instead
 * of passing them on.
 */
using System;
using System.IO.Ports;
using myLib;
using System.ServiceModel.Discovery;

namespace Centrale6
{
    public partial class Database
    {
        /// <summary>
        /// Writes one row for each present map object slot of every keyboard in _ram.tastiere,
        /// under serial seriale2. The rows land in LIVING_ALIEN_MAPOBJECT. The keys NUMEROTASTIERA
        /// and PROGRESSIVO_OBJ written here match the ones LoadAlienMapObjectStati uses to index
        /// states, so both tables have to be saved with the same slot numbering.
        /// </summary>
        public void SaveAlienMapObject(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_mgr = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;
            int k = 0;

            try
            {
                // The delete, the select and the inserts all run inside this one transaction, so a
                // failure anywhere rolls all of them back together.
                trans = miaConn.BeginTransaction();

                // -1 means "delete nothing". Example: seriale1=5 and seriale2=5 removes the old
                // rows for 5, so the new rows replace them. Example: seriale1=-1 and seriale2=7
                // keeps every existing row for 7, and the new rows are added next to them.
                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand delete = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_ALIEN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    delete.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale1;
                    delete.ExecuteNonQuery();
                }
                // The select runs in the same transaction as the delete, so when both serials are
                // equal it sees the rows already removed and returns none.
                FirebirdSql.Data.FirebirdClient.FbCommand da_seleziona = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_ALIEN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, trans);
                da_seleziona.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale2;

                da_mgr = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(da_seleziona);
                // Building this registers it on the adapter, which lets Update generate the INSERT
                // command from the single-table SELECT. The variable itself is not read again.
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder FB_comm_builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_mgr);

                // Fill gives the DataSet the table schema that NewRow needs. Rows that already
                // exist for seriale2 come in as unchanged and are not written again.
                da_mgr.Fill(data_set, "LIVING_ALIEN_MAPOBJECT");

                // Walks every keyboard and then every map object slot on it. Only present slots
                // produce rows.
                for (int tk = 0; tk < _ram.tastiere.Length; tk++)
                {
                    // k restarts for each keyboard and advances once per slot, present or not, so
                    // it always equals mk.
                    k = 0;
                    for (int mk = 0; mk < _ram.tastiere[tk].MapObjectAlien.Length; mk++)
                    {
                        // Absent slots write no row at all. When the table is read back, such a
                        // slot therefore keeps whatever it already held in memory.
                        if (_ram.tastiere[tk].MapObjectAlien[mk].Presente == true)
                        {

                            System.Data.DataRow row = data_set.Tables["LIVING_ALIEN_MAPOBJECT"].NewRow();

                            row["NUMEROSERIE"] = seriale2;
                            // PROGRESSIVO and PROGRESSIVO_OBJ both end up holding the slot index.
                            // Example: keyboard 1 has three slots and only 0 and 2 are present.
                            // That gives two rows, (NUMEROTASTIERA 1, PROGRESSIVO 0,
                            // PROGRESSIVO_OBJ 0) and (1, 2, 2), and slot 1 leaves a gap.
                            row["PROGRESSIVO"] = mk;
                            row["NUMEROTASTIERA"] = tk;
                            row["PROGRESSIVO_OBJ"] = k;
                            // Inside the enclosing Presente test this always takes the first
                            // branch, so every stored row has PRESENTE = 1.
                            if (_ram.tastiere[tk].MapObjectAlien[mk].Presente == true)
                                row["PRESENTE"] = 1;
                            else
                                row["PRESENTE"] = 0;


                            row["IDMAP"] = _ram.tastiere[tk].MapObjectAlien[mk].IDMap;
                            row["TYPES"] = _ram.tastiere[tk].MapObjectAlien[mk].Type;
                            row["TYPE_STRING"] = _ram.tastiere[tk].MapObjectAlien[mk].type_string;
                            row["COLOR_TYPE_STRING"] = _ram.tastiere[tk].MapObjectAlien[mk].color_type_string;
                            row["POSX"] = _ram.tastiere[tk].MapObjectAlien[mk].PosX;
                            row["POSY"] = _ram.tastiere[tk].MapObjectAlien[mk].PosY;
                            row["SIZEH"] = _ram.tastiere[tk].MapObjectAlien[mk].SizeH;
                            row["SIZEW"] = _ram.tastiere[tk].MapObjectAlien[mk].SizeW;
                            row["LINK"] = _ram.tastiere[tk].MapObjectAlien[mk].Link;
                            row["PANEL"] = _ram.tastiere[tk].MapObjectAlien[mk].Panel;

                            // The four numbered parameters and com come from the nested Par member
                            // and are flattened into their own columns.
                            row["par_0"] = _ram.tastiere[tk].MapObjectAlien[mk].Par.par_0;
                            row["par_1"] = _ram.tastiere[tk].MapObjectAlien[mk].Par.par_1;
                            row["par_2"] = _ram.tastiere[tk].MapObjectAlien[mk].Par.par_2;
                            row["par_3"] = _ram.tastiere[tk].MapObjectAlien[mk].Par.par_3;
                            row["COM"] = _ram.tastiere[tk].MapObjectAlien[mk].Par.com ;

                            data_set.Tables["LIVING_ALIEN_MAPOBJECT"].Rows.Add(row);
                            // Each call sends the row that was just added. With default adapter
                            // settings that row is then marked unchanged, so the next call does
                            // not insert it a second time.
                            da_mgr.Update(data_set, "LIVING_ALIEN_MAPOBJECT");
                        }
                        // This counter advances outside the Presente test, so it keeps counting
                        // slots that are absent.
                        k++;
                    }
                }
                // Merge di tuti i dati
                da_mgr.Update(data_set, "LIVING_ALIEN_MAPOBJECT");
                // The final Update writes only rows still marked as added; the ones already sent
                // inside the loop are not sent again. Commit then makes the delete and all the
                // inserts visible together.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // trans stays null only if BeginTransaction itself threw, and then there is
                // nothing to roll back.
                if (trans != null)
                    trans.Rollback();

                // The exception is not rethrown, so the caller returns normally and cannot tell
                // that the save failed and was rolled back.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads the state records of the alien map objects for one serial into _ram. Each row goes
        /// to the keyboard, object slot and state index named by its NUMEROTASTIERA,
        /// PROGRESSIVO_OBJ and PROGRESSIVO_STA columns. Array entries with no matching row are left
        /// as they were.
        /// </summary>
        public void LoadAlienMapObjectStati(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da;
            int tk = 0;
            int k = 0;
            int progressivo_stato = 0;

            try
            {
                // This reads outside any transaction. The column names used below must match the
                // ones SaveAlienMapObjectStati writes.
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(@"SELECT * FROM LIVING_ALIEN_MAPOBJECT_STATI  WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(data_set, "LIVING_ALIEN_MAPOBJECT_STATI");

                // Riempio la ram del PC con i dati dal PC
                for (int i = 0; i < data_set.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows.Count; i++)
                {
                    System.Data.DataRow row = data_set.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows[i];

                    // Progressivi
                    tk = general.ConvertiToInt32(row["NUMEROTASTIERA"]);
                    // These indices come straight from the row. A value beyond the size of the
                    // in-memory arrays throws an IndexOutOfRangeException, which the catch below
                    // turns into a message.
                    k = general.ConvertiToInt32(row["PROGRESSIVO_OBJ"]);
                    progressivo_stato = general.ConvertiToInt32(row["PROGRESSIVO_STA"]);
                    // A NULL blob column becomes a null array. This mirrors the save, which leaves
                    // the column unset when the array is null.
                    if (System.DBNull.Value.Equals(row["FILE_I"]) == false)
                        _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].File = (byte[])row["FILE_I"];
                    else
                        _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].File = null;

                    if (System.DBNull.Value.Equals(row["FILE_TO_EXP"]) == false)
                        _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].FileToExp = (byte[])row["FILE_TO_EXP"];
                    else
                        _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].FileToExp = null;

                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].FileName = general.ConvertiToString(row["FILENAME"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].Stringa = general.ConvertiToString(row["STRINGA"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].img_type = general.ConvertiToUInt32(row["IMG_TYPE"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].numeratore = general.ConvertiToUInt32(row["NUMERATORE"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].denominatore = general.ConvertiToUInt32(row["DENOMINATORE"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].st_x = general.ConvertiToUInt32(row["ST_X"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].st_y = general.ConvertiToUInt32(row["ST_Y"]);
                    _ram.tastiere[tk].MapObjectAlien[k].stati[progressivo_stato].color_string = general.ConvertiToUInt32(row["COLOR_STRING"]);

                }

                // The adapter is disposed only on the success path.
                da.Dispose();
            }
            catch (Exception ex)
            {
                // Rows copied before a failure stay in _ram. Nothing here undoes a load that was
                // only partly applied.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes one row for every state slot of every present map object, under serial seriale2.
        /// Deleting, appending, committing and rolling back work the same way as in
        /// SaveAlienMapObject.
        /// </summary>
        public void SaveAlienMapObjectStati(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_mgr = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;

            int progressivo_stati = 0;
            int k = 0;

            try
            {
                trans = miaConn.BeginTransaction();

                // As above, -1 skips the delete, and with equal serials the old states for that
                // serial are replaced instead of added to.
                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand delete = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_ALIEN_MAPOBJECT_STATI WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    delete.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale1;
                    delete.ExecuteNonQuery();
                }
                FirebirdSql.Data.FirebirdClient.FbCommand da_seleziona = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_ALIEN_MAPOBJECT_STATI WHERE NUMEROSERIE = @seriale", miaConn, trans);
                da_seleziona.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale2;

                da_mgr = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(da_seleziona);
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder FB_comm_builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_mgr);

                da_mgr.Fill(data_set, "LIVING_ALIEN_MAPOBJECT_STATI");

                for (int tk = 0; tk < _ram.tastiere.Length; tk++)
                {
                    // As in SaveAlienMapObject, k counts every slot, so PROGRESSIVO_OBJ equals the
                    // slot index and matches the index the load method uses.
                    k = 0;
                    for (int mk = 0; mk < _ram.tastiere[tk].MapObjectAlien.Length; mk++)
                    {
                        if (_ram.tastiere[tk].MapObjectAlien[mk].Presente == true)
                        {
                            // The state counter restarts for each object. Since it then advances
                            // once per state slot, it always equals maxstati.
                            progressivo_stati = 0;

                            // Every state slot of a present object is saved, whatever it contains.
                            // Example: slot 2 with four states gives four rows with
                            // PROGRESSIVO_OBJ 2, PROGRESSIVO 0 to 3 and PROGRESSIVO_STA 0 to 3.
                            for (int maxstati = 0; maxstati < _ram.tastiere[tk].MapObjectAlien[mk].stati.Length; maxstati++)
                            {

                                System.Data.DataRow row = data_set.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].NewRow();

                                row["NUMEROSERIE"] = seriale2;
                                row["PROGRESSIVO"] = maxstati;
                                row["NUMEROTASTIERA"] = tk;
                                // The object's IDMAP is copied into each of its state rows.
                                row["IDMAP"] = _ram.tastiere[tk].MapObjectAlien[mk].IDMap;
                                row["PROGRESSIVO_OBJ"] = k;
                                row["PROGRESSIVO_STA"] = progressivo_stati;

                                // A null File or FileToExp leaves that column at its default on
                                // the new row, so it reads back as null in
                                // LoadAlienMapObjectStati.
                                if (_ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].File != null)
                                    row["FILE_I"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].File;
                                if (_ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].FileToExp != null)
                                    row["FILE_TO_EXP"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].FileToExp;

                                row["FILENAME"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].FileName;
                                row["STRINGA"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].Stringa;
                                row["IMG_TYPE"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].img_type;
                                row["NUMERATORE"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].numeratore;
                                row["DENOMINATORE"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].denominatore;
                                row["ST_X"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].st_x;
                                row["ST_Y"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].st_y;
                                row["COLOR_STRING"] = _ram.tastiere[tk].MapObjectAlien[mk].stati[maxstati].color_string;

                                data_set.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows.Add(row);

                                // The row is sent as soon as it is added, inside the transaction,
                                // like the per-row Update in SaveAlienMapObject.
                                da_mgr.Update(data_set, "LIVING_ALIEN_MAPOBJECT_STATI");

                                progressivo_stati++;
                            }
                        }
                        k++;
                    }
                }
                // Merge di tuti i dati
                da_mgr.Update(data_set, "LIVING_ALIEN_MAPOBJECT_STATI");
                // Committing here makes the delete and every state row permanent together. The
                // catch below rolls all of them back if any step failed.
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();

                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads the icon descriptions and their 42 bytes of icon data into _ram.Icona. Each row is
        /// placed at the index in its NUMEROICONA column; entries with no row keep their previous
        /// contents.
        /// </summary>
        public void LoadIcona(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da;

            try
            {
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(@"SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(data_set, "LIVING_ICONA");

                // Riempio la ram del PC con i dati dal PC
                for (int i = 0; i < data_set.Tables["LIVING_ICONA"].Rows.Count; i++)
                {
                    System.Data.DataRow row = data_set.Tables["LIVING_ICONA"].Rows[i];

                    // Progressivi
                    int progressivo = general.ConvertiToInt32(row["NUMEROICONA"]);
                    // NUMEROICONA must lie inside _ram.Icona, otherwise the exception is caught
                    // below and the rows already loaded stay in place.
                    _ram.Icona[progressivo].descrizione = row["DESCRIZIONE"].ToString();

                    // Columns B0 to B41 map one-to-one onto dati[0] to dati[41]. This matches the
                    // order SaveIcona writes them in.
                    _ram.Icona[progressivo].DatiIco.dati[0] = (byte)general.ConvertiToByte(row["B0"]);
                    _ram.Icona[progressivo].DatiIco.dati[1] = (byte)general.ConvertiToByte(row["B1"]);
                    _ram.Icona[progressivo].DatiIco.dati[2] = (byte)general.ConvertiToByte(row["B2"]);
                    _ram.Icona[progressivo].DatiIco.dati[3] = (byte)general.ConvertiToByte(row["B3"]);
                    _ram.Icona[progressivo].DatiIco.dati[4] = (byte)general.ConvertiToByte(row["B4"]);
                    _ram.Icona[progressivo].DatiIco.dati[5] = (byte)general.ConvertiToByte(row["B5"]);
                    _ram.Icona[progressivo].DatiIco.dati[6] = (byte)general.ConvertiToByte(row["B6"]);
                    _ram.Icona[progressivo].DatiIco.dati[7] = (byte)general.ConvertiToByte(row["B7"]);
                    _ram.Icona[progressivo].DatiIco.dati[8] = (byte)general.ConvertiToByte(row["B8"]);
                    _ram.Icona[progressivo].DatiIco.dati[9] = (byte)general.ConvertiToByte(row["B9"]);
                    _ram.Icona[progressivo].DatiIco.dati[10] = (byte)general.ConvertiToByte(row["B10"]);
                    _ram.Icona[progressivo].DatiIco.dati[11] = (byte)general.ConvertiToByte(row["B11"]);
                    _ram.Icona[progressivo].DatiIco.dati[12] = (byte)general.ConvertiToByte(row["B12"]);
                    _ram.Icona[progressivo].DatiIco.dati[13] = (byte)general.ConvertiToByte(row["B13"]);
                    _ram.Icona[progressivo].DatiIco.dati[14] = (byte)general.ConvertiToByte(row["B14"]);
                    _ram.Icona[progressivo].DatiIco.dati[15] = (byte)general.ConvertiToByte(row["B15"]);
                    _ram.Icona[progressivo].DatiIco.dati[16] = (byte)general.ConvertiToByte(row["B16"]);
                    _ram.Icona[progressivo].DatiIco.dati[17] = (byte)general.ConvertiToByte(row["B17"]);
                    _ram.Icona[progressivo].DatiIco.dati[18] = (byte)general.ConvertiToByte(row["B18"]);
                    _ram.Icona[progressivo].DatiIco.dati[19] = (byte)general.ConvertiToByte(row["B19"]);
                    _ram.Icona[progressivo].DatiIco.dati[20] = (byte)general.ConvertiToByte(row["B20"]);
                    _ram.Icona[progressivo].DatiIco.dati[21] = (byte)general.ConvertiToByte(row["B21"]);
                    _ram.Icona[progressivo].DatiIco.dati[22] = (byte)general.ConvertiToByte(row["B22"]);
                    _ram.Icona[progressivo].DatiIco.dati[23] = (byte)general.ConvertiToByte(row["B23"]);
                    _ram.Icona[progressivo].DatiIco.dati[24] = (byte)general.ConvertiToByte(row["B24"]);
                    _ram.Icona[progressivo].DatiIco.dati[25] = (byte)general.ConvertiToByte(row["B25"]);
                    _ram.Icona[progressivo].DatiIco.dati[26] = (byte)general.ConvertiToByte(row["B26"]);
                    _ram.Icona[progressivo].DatiIco.dati[27] = (byte)general.ConvertiToByte(row["B27"]);
                    _ram.Icona[progressivo].DatiIco.dati[28] = (byte)general.ConvertiToByte(row["B28"]);
                    _ram.Icona[progressivo].DatiIco.dati[29] = (byte)general.ConvertiToByte(row["B29"]);
                    _ram.Icona[progressivo].DatiIco.dati[30] = (byte)general.ConvertiToByte(row["B30"]);
                    _ram.Icona[progressivo].DatiIco.dati[31] = (byte)general.ConvertiToByte(row["B31"]);
                    _ram.Icona[progressivo].DatiIco.dati[32] = (byte)general.ConvertiToByte(row["B32"]);
                    _ram.Icona[progressivo].DatiIco.dati[33] = (byte)general.ConvertiToByte(row["B33"]);
                    _ram.Icona[progressivo].DatiIco.dati[34] = (byte)general.ConvertiToByte(row["B34"]);
                    _ram.Icona[progressivo].DatiIco.dati[35] = (byte)general.ConvertiToByte(row["B35"]);
                    _ram.Icona[progressivo].DatiIco.dati[36] = (byte)general.ConvertiToByte(row["B36"]);
                    _ram.Icona[progressivo].DatiIco.dati[37] = (byte)general.ConvertiToByte(row["B37"]);
                    _ram.Icona[progressivo].DatiIco.dati[38] = (byte)general.ConvertiToByte(row["B38"]);
                    _ram.Icona[progressivo].DatiIco.dati[39] = (byte)general.ConvertiToByte(row["B39"]);
                    _ram.Icona[progressivo].DatiIco.dati[40] = (byte)general.ConvertiToByte(row["B40"]);
                    _ram.Icona[progressivo].DatiIco.dati[41] = (byte)general.ConvertiToByte(row["B41"]);
                }

                // The adapter is disposed only when the loop completes without an exception.
                da.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes general.MAX_NUM_ICONE icon rows under seriale2, taken from _ram.Icona, whether or
        /// not an entry holds data. Unlike the map object saves, it adds every row first and then
        /// sends them all with a single Update.
        /// </summary>
        public void SaveIcona(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da_mgr = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;

            try
            {
                trans = miaConn.BeginTransaction();

                // -1 skips the delete. Otherwise the rows of seriale1 are removed in the same
                // transaction that later inserts the new ones.
                if (seriale1 != -1)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand delete = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    delete.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale1;
                    delete.ExecuteNonQuery();
                }
                FirebirdSql.Data.FirebirdClient.FbCommand da_seleziona = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn, trans);
                da_seleziona.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale2;

                da_mgr = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(da_seleziona);
                FirebirdSql.Data.FirebirdClient.FbCommandBuilder FB_comm_builder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da_mgr);

                da_mgr.Fill(data_set, "LIVING_ICONA");

                // _ram.Icona and each dati array must hold at least MAX_NUM_ICONE entries and 42
                // bytes, or the loop throws and the transaction is rolled back.
                for (int k = 0; k < general.MAX_NUM_ICONE; k++)
                {
                    System.Data.DataRow row = data_set.Tables["LIVING_ICONA"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    // NUMEROICONA and PROGRESSIVO both hold the array index. LoadIcona reads
                    // NUMEROICONA back as the position in _ram.Icona.
                    row["NUMEROICONA"] = k;
                    row["PROGRESSIVO"] = k;
                    row["DESCRIZIONE"] = _ram.Icona[k].descrizione;

                    // Each byte of dati gets its own column, B0 to B41.
                    row["B0"] = _ram.Icona[k].DatiIco.dati[0];
                    row["B1"] = _ram.Icona[k].DatiIco.dati[1];
                    row["B2"] = _ram.Icona[k].DatiIco.dati[2];
                    row["B3"] = _ram.Icona[k].DatiIco.dati[3];
                    row["B4"] = _ram.Icona[k].DatiIco.dati[4];
                    row["B5"] = _ram.Icona[k].DatiIco.dati[5];
                    row["B6"] = _ram.Icona[k].DatiIco.dati[6];
                    row["B7"] = _ram.Icona[k].DatiIco.dati[7];
                    row["B8"] = _ram.Icona[k].DatiIco.dati[8];
                    row["B9"] = _ram.Icona[k].DatiIco.dati[9];

                    row["B10"] = _ram.Icona[k].DatiIco.dati[10];
                    row["B11"] = _ram.Icona[k].DatiIco.dati[11];
                    row["B12"] = _ram.Icona[k].DatiIco.dati[12];
                    row["B13"] = _ram.Icona[k].DatiIco.dati[13];
                    row["B14"] = _ram.Icona[k].DatiIco.dati[14];
                    row["B15"] = _ram.Icona[k].DatiIco.dati[15];
                    row["B16"] = _ram.Icona[k].DatiIco.dati[16];
                    row["B17"] = _ram.Icona[k].DatiIco.dati[17];
                    row["B18"] = _ram.Icona[k].DatiIco.dati[18];
                    row["B19"] = _ram.Icona[k].DatiIco.dati[19];

                    row["B20"] = _ram.Icona[k].DatiIco.dati[20];
                    row["B21"] = _ram.Icona[k].DatiIco.dati[21];
                    row["B22"] = _ram.Icona[k].DatiIco.dati[22];
                    row["B23"] = _ram.Icona[k].DatiIco.dati[23];
                    row["B24"] = _ram.Icona[k].DatiIco.dati[24];
                    row["B25"] = _ram.Icona[k].DatiIco.dati[25];
                    row["B26"] = _ram.Icona[k].DatiIco.dati[26];
                    row["B27"] = _ram.Icona[k].DatiIco.dati[27];
                    row["B28"] = _ram.Icona[k].DatiIco.dati[28];
                    row["B29"] = _ram.Icona[k].DatiIco.dati[29];

                    row["B30"] = _ram.Icona[k].DatiIco.dati[30];
                    row["B31"] = _ram.Icona[k].DatiIco.dati[31];
                    row["B32"] = _ram.Icona[k].DatiIco.dati[32];
                    row["B33"] = _ram.Icona[k].DatiIco.dati[33];
                    row["B34"] = _ram.Icona[k].DatiIco.dati[34];
                    row["B35"] = _ram.Icona[k].DatiIco.dati[35];
                    row["B36"] = _ram.Icona[k].DatiIco.dati[36];
                    row["B37"] = _ram.Icona[k].DatiIco.dati[37];
                    row["B38"] = _ram.Icona[k].DatiIco.dati[38];
                    row["B39"] = _ram.Icona[k].DatiIco.dati[39];

                    row["B40"] = _ram.Icona[k].DatiIco.dati[40];
                    row["B41"] = _ram.Icona[k].DatiIco.dati[41];

                    // The rows stay pending in the DataSet until the single Update below writes
                    // all of them.
                    data_set.Tables["LIVING_ICONA"].Rows.Add(row);
                }

                // Merge di tuti i dati
                da_mgr.Update(data_set, "LIVING_ICONA");
                // The inserts become permanent only here; a failure anywhere above leaves the
                // table as it was before the call.
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();

                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads the proxi settings for one serial into _ram.proxi. Each row goes to the index in
        /// its NUMEROPROXI column, and entries with no row are left unchanged.
        /// </summary>
        public void LoadProxi(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet data_set = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da;

            try
            {
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(@"SELECT * FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(data_set, "LIVING_PROXI");

                // Riempio la ram del PC con i dati dal PC
                for (int i = 0; i < data_set.Tables["LIVING_PROXI"].Rows.Count; i++)
                {
                    System.Data.DataRow row = data_set.Tables["LIVING_PROXI"].Rows[i];
                    // The index comes from the row. A value outside _ram.proxi throws, and the
                    // catch below handles it after the earlier rows have already been applied.
                    int k = general.ConvertiToInt32(row["NUMEROPROXI"]);

                    _ram.proxi[k].aree = general.ConvertiToUInt32(row["AREE"]);
                    // Each of the four mod_ins records gets its tipo and parametro from a matching
                    // pair of columns, converted through the same helper with 0 as its second
                    // argument.
                    _ram.proxi[k].mod_ins_rosso.tipo = general.ConvertiToUInt16(row["ROSSO_TIPO"], 0);
                    _ram.proxi[k].mod_ins_rosso.parametro = general.ConvertiToUInt16(row["ROSSO_PARAMETRO"], 0);
                    _ram.proxi[k].mod_ins_giallo.tipo = general.ConvertiToUInt16(row["GIALLO_TIPO"], 0);
                    _ram.proxi[k].mod_ins_giallo.parametro = general.ConvertiToUInt16(row["GIALLO_PARAMETRO"], 0);
                    _ram.proxi[k].mod_ins_verde.tipo = general.ConvertiToUInt16(row["VERDE_TIPO"], 0);
                    _ram.proxi[k].mod_ins_verde.parametro = general.ConvertiToUInt16(row["VERDE_PARAMETRO"], 0);
                    _ram.proxi[k].mod_ins_blu.tipo = general.ConvertiToUInt16(row["BLU_TIPO"], 0);
                    _ram.proxi[k].mod_ins_blu.parametro = general.ConvertiToUInt16(row["BLU_PARAMETRO"], 0);
                    // The column NEW_FIELD1 is what fills tipo.
                    _ram.proxi[k].tipo = general.ConvertiToByte(row["NEW_FIELD1"]);

                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                // Failures are only shown to the user. The method returns normally, and _ram may
                // have been only partly updated.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
