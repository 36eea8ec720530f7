/*
 * Copies per-installation configuration between Firebird tables and the shared in-memory structure
 * `_ram`, one Load/Save pair per table: terminals, fixed outputs, zones, physical-terminal Contact
 * ID codes and pulse settings. Each Load selects the rows for one serial number and writes each
 * row into the `_ram` array slot given by the row's own number column. Each Save runs in one
 * transaction: it optionally deletes the rows of `seriale1`, then inserts one row for every array
 * entry under `seriale2`. Terminals and fixed outputs share the icon, option and typing vectors:
 * terminals use the first `MAX_NUM_TERMINALI_LOGICI` slots and outputs the slots after them. Every
 * method catches its own exceptions and reports them with a message box, so callers never see a
 * failure.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Timers;



namespace Centrale6
{
	/// <summary>
	/// Questa classe gestisce il database dei terminali
	/// </summary>
	public partial class Database
	{
		#region LOAD/SAVE TERMINALI
		/// <summary>
		/// Caricamento impostazione delle soglie
		/// </summary>
        public void LoadTerminali(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{			
			DataSet			ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbDataAdapter dataAdapter = null;	

			try
			{			                								
				// The serial is passed as a parameter, not concatenated into the SQL text; no
				// ORDER BY is used, because each row carries its own slot number.
				dataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
				dataAdapter.SelectCommand.Parameters.Add("@seriale",seriale);
				// Only rows matching the serial are loaded; array slots without a row keep
				// whatever `_ram` already held, so an empty result changes nothing.
				dataAdapter.Fill(ds, "LIVING_TERMINALI");

                for (int i = 0; i < ds.Tables["LIVING_TERMINALI"].Rows.Count; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_TERMINALI"].Rows[i];
                    // The stored terminal number is used directly as the array index; a value
                    // outside `_ram.Terminali` throws, the catch shows the message, and the rows
                    // after it are not loaded while the earlier ones stay applied.
                    int index = myLib.general.ConvertiToInt32(row["NUMEROTERMINALE"]);
                    // The five thresholds map one-to-one onto `soglie[0]`..`soglie[4]`, in the
                    // same order `SaveTerminali` writes them.
                    _ram.Terminali[index].soglie[0] = myLib.general.ConvertiToByte(row["SOGLIA1"]);
                    _ram.Terminali[index].soglie[1] = myLib.general.ConvertiToByte(row["SOGLIA2"]);
                    _ram.Terminali[index].soglie[2] = myLib.general.ConvertiToByte(row["SOGLIA3"]);
                    _ram.Terminali[index].soglie[3] = myLib.general.ConvertiToByte(row["SOGLIA4"]);
                    _ram.Terminali[index].soglie[4] = myLib.general.ConvertiToByte(row["SOGLIA5"]);
                    _ram.Terminali[index].bilanciamento = myLib.general.ConvertiToByte(row["BILANCIAMENTO"]);
                    _ram.Terminali[index].livelli_1 = myLib.general.ConvertiToByte(row["LIVELLI_1"]);
                    _ram.Terminali[index].livelli_2 = myLib.general.ConvertiToByte(row["LIVELLI_2"]);
                    _ram.Terminali[index].livelli_3 = myLib.general.ConvertiToByte(row["LIVELLI_3"]);
                    _ram.Terminali[index].tempo_mono = myLib.general.ConvertiToByte(row["TEMPO_MONO"]);
                    // `SaveTerminali` stores this column as a string, so it is converted back to
                    // UInt32 here.
                    _ram.Terminali[index].tempo_mono_300 = myLib.general.ConvertiToUInt32(row["TEMPO_MONO_300"]);
                    _ram.Terminali[index].opt_out.opzioni = myLib.general.ConvertiToByte(row["OPT_OUT"]);
                    _ram.Terminali[index].tipo_term = myLib.general.ConvertiToByte(row["TIPO_TERM"]);
                    _ram.Terminali[index].presente = myLib.general.ConvertiToBoolean(row["PRESENTE"]);
                    // The three vectors are shared with the fixed outputs, which start at slot
                    // `MAX_NUM_TERMINALI_LOGICI`; for a higher terminal index these columns are
                    // not read, so that output data is not overwritten.
                    if (index < general.MAX_NUM_TERMINALI_LOGICI)
                    {
                        _ram.VettoreIconeUscite_ON[index] = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                        _ram.VettoreAltreOpzioniUscite[index] = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                        _ram.VettoreIconeUscite_OFF[index] = myLib.general.ConvertiToByte(row["NEW_FIELD3"]);
                    }
                    // Unlike the three vectors above, the typing array is written for every
                    // terminal index, with no limit check.
                    _ram.tipizzazioni_terminale[index].tipo_uscita = myLib.general.ConvertiToByte(row["NEW_FIELD4"]);

                    // Whenever the column is null, `ConvertiToUInt16` is called with 0xffff as its
                    // second argument; the same call is used for both event slots below.
                    _ram.up_dw_dimmer[index].quale_uscita = myLib.general.ConvertiToUInt16(row["UP_DW_DIMMER_QUALE_USCITA"], (UInt16)0xffff);
                    // A null dummy column becomes 0xff, not 0, so null and zero stay distinct in
                    // memory.
                    if (Convert.IsDBNull(row["UP_DW_DIMMER_DUMMY"]))
                    {
                        _ram.up_dw_dimmer[index].dummy = 0xff;
                    }
                    else
                    {
                        _ram.up_dw_dimmer[index].dummy = myLib.general.ConvertiToByte(row["UP_DW_DIMMER_DUMMY"]);
                    }
                    // The ramp is always set to the constant 5; the database column is not read,
                    // and `SaveTerminali` likewise always writes 5.
                    _ram.up_dw_dimmer[index].rampa = 5;
                    _ram.up_dw_dimmer[index].eventi[0] = myLib.general.ConvertiToUInt16(row["UP_DW_DIMMER_EVENTI1"], (UInt16)0xffff);
                    _ram.up_dw_dimmer[index].eventi[1] = myLib.general.ConvertiToUInt16(row["UP_DW_DIMMER_EVENTI2"], (UInt16)0xffff);

                    // Each element of `dummy_1` gets the same null-to-0xff rule as `dummy`.
                    if (Convert.IsDBNull(row["UP_DW_DIMMER_DUMMY1_1"]))
                    {
                        _ram.up_dw_dimmer[index].dummy_1[0] = 0xff;
                    }
                    else
                    {
                        _ram.up_dw_dimmer[index].dummy_1[0] = myLib.general.ConvertiToByte(row["UP_DW_DIMMER_DUMMY1_1"]);
                    }

                    if (Convert.IsDBNull(row["UP_DW_DIMMER_DUMMY1_2"]))
                    {
                        _ram.up_dw_dimmer[index].dummy_1[1] = 0xff;
                    }
                    else
                    {
                        _ram.up_dw_dimmer[index].dummy_1[1] = myLib.general.ConvertiToByte(row["UP_DW_DIMMER_DUMMY1_2"]);
                    }
                }

				dataAdapter.Dispose();			
			}
			catch(Exception e)
			{
				// Errors are only shown to the user; the method returns normally and `_ram` may be
				// partly updated.
				MessageBox.Show(e.Message);
			}       
		}
		
		/// <summary>
		/// Salvataggio impostazione delle soglie
		/// </summary>
        public void SaveTerminali(Int64 seriale1, Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{					
			DataSet		ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbCommand myCmd;				
			FirebirdSql.Data.FirebirdClient.FbDataAdapter ad;
			FirebirdSql.Data.FirebirdClient.FbTransaction tr = null;
			
			string strSQL;
			FirebirdSql.Data.FirebirdClient.FbParameter paramSeriale;

			try
			{
				// Apro la transazione
				tr = miaConn.BeginTransaction();				

				// CANCELLO TUTTO
				if (seriale1 != -1)
				{
					// Removes every row of the old serial inside the transaction, so the delete is
					// undone if a later insert fails. When `seriale1` is -1 this step is skipped
					// and rows are only added.
					strSQL = "DELETE FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale";				
					myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);				
				
					paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale1;				

					myCmd.ExecuteNonQuery();				
				}

				// This select is run mainly to give the DataTable the table's columns, so that
				// `NewRow` below has every field; rows already stored under `seriale2` are loaded
				// too but left unchanged.
				strSQL = "SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale";
				myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);
				paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale2;
				
				// The adapter reuses the transactional command, so both the select and the inserts
				// generated later belong to `tr`.
				ad = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCmd);
				// The builder is not stored: creating it attaches it to `ad`, and `Update` then
				// uses it to build the INSERT statements for the added rows.
				new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(ad);
			
				ad.Fill(ds, "LIVING_TERMINALI");
                // One row is written for every element of `_ram.Terminali`, not just for terminals
                // marked present; `NUMEROTERMINALE` and `PROGRESSIVO` both get the array index,
                // which `LoadTerminali` reads back as the slot.
                for (int i = 0; i < _ram.Terminali.Length; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_TERMINALI"].NewRow();
					row["NUMEROSERIE"] = seriale2;
					row["NUMEROTERMINALE"] = i;	
					
					row["PROGRESSIVO"] = i;
					row["SOGLIA1"] = _ram.Terminali[i].soglie[0];
					row["SOGLIA2"] = _ram.Terminali[i].soglie[1];
					row["SOGLIA3"] = _ram.Terminali[i].soglie[2];
					row["SOGLIA4"] = _ram.Terminali[i].soglie[3];
					row["SOGLIA5"] = _ram.Terminali[i].soglie[4];
					row["BILANCIAMENTO"] = _ram.Terminali[i].bilanciamento;
					row["LIVELLI_1"] = _ram.Terminali[i].livelli_1;
					row["LIVELLI_2"] = _ram.Terminali[i].livelli_2;
					row["LIVELLI_3"] = _ram.Terminali[i].livelli_3;
					row["TEMPO_MONO"] = _ram.Terminali[i].tempo_mono;
                    // Stored as text; `LoadTerminali` turns it back into UInt32.
                    row["TEMPO_MONO_300"] = myLib.general.ConvertiToString(_ram.Terminali[i].tempo_mono_300);
                    row["OPT_OUT"] = _ram.Terminali[i].opt_out.opzioni;
                    row["TIPO_TERM"] = _ram.Terminali[i].tipo_term;
                    row["PRESENTE"] = _ram.Terminali[i].presente;
                    // The three shared vectors are only written for indexes below
                    // `MAX_NUM_TERMINALI_LOGICI`, as in `LoadTerminali`; for higher indexes the
                    // columns stay at their DataTable default.
                    if (i < general.MAX_NUM_TERMINALI_LOGICI)
                    {
                        row["NEW_FIELD1"] = _ram.VettoreIconeUscite_ON[i];
                        row["NEW_FIELD2"] = _ram.VettoreAltreOpzioniUscite[i];
                        row["NEW_FIELD3"] = _ram.VettoreIconeUscite_OFF[i];
                    }
                    row["NEW_FIELD4"] = _ram.tipizzazioni_terminale[i].tipo_uscita;
                    row["UP_DW_DIMMER_QUALE_USCITA"] = _ram.up_dw_dimmer[i].quale_uscita;
                    row["UP_DW_DIMMER_DUMMY"] = _ram.up_dw_dimmer[i].dummy;
                    // The constant 5 matches the ramp value that `LoadTerminali` always puts in
                    // memory.
                    row["UP_DW_DIMMER_RAMPA"] = 5;
                    row["UP_DW_DIMMER_EVENTI1"] = _ram.up_dw_dimmer[i].eventi[0];
                    row["UP_DW_DIMMER_EVENTI2"] = _ram.up_dw_dimmer[i].eventi[1];
                    row["UP_DW_DIMMER_DUMMY1_1"] = _ram.up_dw_dimmer[i].dummy_1[0];
                    row["UP_DW_DIMMER_DUMMY1_2"] = _ram.up_dw_dimmer[i].dummy_1[1];
                
					// Rows are only added to the local table here; nothing reaches the database
					// until `Update`.
					ds.Tables["LIVING_TERMINALI"].Rows.Add(row);									
                }
	
				// Sends one INSERT per added row through the builder's command, still inside `tr`;
				// the delete above becomes permanent only at `Commit`.
				ad.Update(ds, "LIVING_TERMINALI");
				
				// Chiudo la transazione
				tr.Commit();				
			}
			catch(Exception e)
			{
				// Rolling back undoes the delete as well, so a failed save leaves the old rows of
				// `seriale1` in place.
				if (tr != null) tr.Rollback();	// Rollback della transazione

				MessageBox.Show(e.Message);
			}  
		}
		#endregion

		#region LOAD/SAVE USCITE
		/// <summary>
		/// Caricamento impostazioni delle uscite
		/// </summary>
        public void LoadUscite(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet			ds = new DataSet();			
			FirebirdSql.Data.FirebirdClient.FbDataAdapter dataAdapter = null;

			try
			{						
				dataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale", miaConn);
				dataAdapter.SelectCommand.Parameters.Add("@seriale",seriale);
				dataAdapter.Fill(ds, "LIVING_USCITE");
									
				for (int i = 0; i < ds.Tables["LIVING_USCITE"].Rows.Count; i++)
				{
					DataRow row;
					row = ds.Tables["LIVING_USCITE"].Rows[i];

                    // The output number is both the index into `_ram.Uscite` and the offset after
                    // the terminal slots in the shared vectors; an index out of range throws and
                    // stops loading at that row.
                    int index = myLib.general.ConvertiToInt32(row["NUMEROUSCITA"]);
                    _ram.Uscite[index].tempo_mono = myLib.general.ConvertiToByte(row["TEMPO_MONO"]);
                    _ram.Uscite[index].tempo_mono_300 = myLib.general.ConvertiToUInt32(row["TEMPO_MONO_300"]);
                    _ram.Uscite[index].opt_out.opzioni = myLib.general.ConvertiToByte(row["OPZIONI"]);

					// Dati vettori
                    _ram.VettoreIconeUscite_ON[general.MAX_NUM_TERMINALI_LOGICI + index] = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                    // Outputs use the vector slots after the terminals: output `k` is read into
                    // slot `MAX_NUM_TERMINALI_LOGICI + k`; for `k` = 3 that is
                    // `MAX_NUM_TERMINALI_LOGICI + 3`.
                    _ram.VettoreAltreOpzioniUscite[general.MAX_NUM_TERMINALI_LOGICI + index] = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                    _ram.VettoreIconeUscite_OFF[general.MAX_NUM_TERMINALI_LOGICI + index] = myLib.general.ConvertiToByte(row["NEW_FIELD3"]);
                    // The typing array uses the same offset, so an output and a terminal whose
                    // index equals `MAX_NUM_TERMINALI_LOGICI + k` write the same element.
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI_LOGICI + index].tipo_uscita = myLib.general.ConvertiToByte(row["NEW_FIELD4"]);
				}
				
				dataAdapter.Dispose();			
			}
			catch(Exception e)
			{
				// Failures only produce a message box; rows read before the error stay applied.
				MessageBox.Show(e.Message);
			}       
		}
		
		/// <summary>
		/// Salvataggio impostazioni delle uscite
		/// </summary>
        public void SaveUscite(Int64 seriale1, Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{					
			DataSet		ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbCommand myCmd;				
			FirebirdSql.Data.FirebirdClient.FbDataAdapter ad;
			FirebirdSql.Data.FirebirdClient.FbTransaction tr = null;
			
			string strSQL;
			FirebirdSql.Data.FirebirdClient.FbParameter paramSeriale;

			try
			{
				// Apro la transazione
				tr = miaConn.BeginTransaction();				

				// CANCELLO TUTTO
				if (seriale1 != -1)
				{
					// Same delete, select and insert sequence as `SaveTerminali`, applied to the
					// outputs table.
					strSQL = "DELETE FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale";				
					myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);				
				
					paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale1;				

					myCmd.ExecuteNonQuery();				
				}

				strSQL = "SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale";
				myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);
				paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale2;
				
				ad = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCmd);
				new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(ad);
			
				ad.Fill(ds, "LIVING_USCITE");
                // The row count comes from `MAX_NUM_USCITE_FISSE`, not from the length of
                // `_ram.Uscite`, so `_ram.Uscite` and the shared vectors must hold at least that
                // many entries after the terminal slots, or the indexing throws and the
                // transaction rolls back.
                for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
				{
					DataRow row;
					row = ds.Tables["LIVING_USCITE"].NewRow();
					row["NUMEROSERIE"] = seriale2;
					row["NUMEROUSCITA"] = i;	
					
					row["PROGRESSIVO"] = i;
                    row["TEMPO_MONO"] = _ram.Uscite[i].tempo_mono;
                    // Stored as text and read back as UInt32 by `LoadUscite`.
                    row["TEMPO_MONO_300"] = myLib.general.ConvertiToString(_ram.Uscite[i].tempo_mono_300);
                    row["OPZIONI"] = _ram.Uscite[i].opt_out.opzioni;

					// Dati vettori
                    row["NEW_FIELD1"] = _ram.VettoreIconeUscite_ON[general.MAX_NUM_TERMINALI_LOGICI + i];
                    row["NEW_FIELD2"] = _ram.VettoreAltreOpzioniUscite[general.MAX_NUM_TERMINALI_LOGICI + i];
                    row["NEW_FIELD3"] = _ram.VettoreIconeUscite_OFF[general.MAX_NUM_TERMINALI_LOGICI + i];
                    row["NEW_FIELD4"] = _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI_LOGICI + i].tipo_uscita;
					ds.Tables["LIVING_USCITE"].Rows.Add(row);									
				}
	
				// All output rows are inserted in one call inside the transaction.
				ad.Update(ds, "LIVING_USCITE");
				
				// Chiudo la transazione
				tr.Commit();				
			}
			catch(Exception e)
			{
				// The rollback also restores the deleted output rows.
				if (tr != null) tr.Rollback();	// Rollback della transazione

				MessageBox.Show(e.Message);
			}  
		}
		#endregion

		#region LOAD/SAVE ZONE
        /// <summary>
        /// Reads zone rows for a serial into `_ram.Zone`, using `NUMEROZONA` as the array index; a
        /// zone with no row keeps its in-memory values.
        /// </summary>
        public void LoadZone(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet			ds = new DataSet();			
			FirebirdSql.Data.FirebirdClient.FbDataAdapter dataAdapter = null;
        
			try
			{						
				dataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn);
				dataAdapter.SelectCommand.Parameters.Add("@seriale",seriale);
				dataAdapter.Fill(ds, "LIVING_ZONE");
				
				for (int i = 0; i < ds.Tables["LIVING_ZONE"].Rows.Count; i++)
				{
					DataRow row;
					row = ds.Tables["LIVING_ZONE"].Rows[i];
					
                    int index = myLib.general.ConvertiToInt32(row["NUMEROZONA"]);
                    // `AREE` is read as UInt32, wider than the other zone fields, which are all
                    // bytes.
                    _ram.Zone[index].Aree = myLib.general.ConvertiToUInt32(row["AREE"]);
                    _ram.Zone[index].opzioni = myLib.general.ConvertiToByte(row["OPZIONI"]);
                    _ram.Zone[index].cicli = myLib.general.ConvertiToByte(row["CICLI"]);
                    _ram.Zone[index].durata = myLib.general.ConvertiToByte(row["DURATA"]);
                    _ram.Zone[index].sensibilita = myLib.general.ConvertiToByte(row["SENSIBILITA"]);
                    _ram.Zone[index].impulsi = myLib.general.ConvertiToByte(row["IMPULSI"]);
                    // The three generic columns map to zone type and the two extra option bytes,
                    // in the same order `SaveZone` writes them.
                    _ram.Zone[index].tipo_zona = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                    _ram.Zone[index].opzioni1 = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                    _ram.Zone[index].opzioni2 = myLib.general.ConvertiToByte(row["NEW_FIELD3"]);
                }
				
				dataAdapter.Dispose();			
			}
			catch(Exception e)
			{
				// Errors are reported but not rethrown; zones loaded before a failing row keep
				// their new values.
				MessageBox.Show(e.Message);
			}       
		}
		
		/// <summary>
		/// Salvataggio impostazione delle zone
		/// </summary>
        public void SaveZone(Int64 seriale1, Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{					
			DataSet		ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbCommand myCmd;				
			FirebirdSql.Data.FirebirdClient.FbDataAdapter ad;
			FirebirdSql.Data.FirebirdClient.FbTransaction tr = null;
			
			string strSQL;
			FirebirdSql.Data.FirebirdClient.FbParameter paramSeriale;

			try
			{
				// Apro la transazione
				tr = miaConn.BeginTransaction();				

				// CANCELLO TUTTO
				if (seriale1 != -1)
				{	
					// Same delete, select and insert sequence as the other Save methods, on the
					// zones table.
					strSQL = "DELETE FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale";				
					myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);				
								
					paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale1;				

					myCmd.ExecuteNonQuery();				
				}

				strSQL = "SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale";
				myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);
				paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale2;
				
				ad = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCmd);
				new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(ad);
			
				ad.Fill(ds, "LIVING_ZONE");
                // The loop covers both ordinary and doubling zones: `MAX_NUM_ZONE +
                // MAX_NUM_ZONE_DOUBLING` rows, numbered from 0, so `_ram.Zone` must be at least
                // that long.
                for (int i = 0; i < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_ZONE"].NewRow();
					row["NUMEROSERIE"] = seriale2;				
					row["NUMEROZONA"] = i;	
				
					row["PROGRESSIVO"] = i;
					row["AREE"] = _ram.Zone[i].Aree;
					row["OPZIONI"] = _ram.Zone[i].opzioni;
					row["CICLI"] = _ram.Zone[i].cicli;
					row["DURATA"] = _ram.Zone[i].durata;
					row["SENSIBILITA"] = _ram.Zone[i].sensibilita;
					row["IMPULSI"] = _ram.Zone[i].impulsi;
				    // Generic columns written in the order `LoadZone` reads them back.
				    row["NEW_FIELD1"] = _ram.Zone[i].tipo_zona;
                    row["NEW_FIELD2"] = _ram.Zone[i].opzioni1;
                    row["NEW_FIELD3"] = _ram.Zone[i].opzioni2;
                    ds.Tables["LIVING_ZONE"].Rows.Add(row);									
                }

				// Inserts every zone row inside the transaction; nothing is written unless
				// `Commit` is reached.
				ad.Update(ds, "LIVING_ZONE");
				
				// Chiudo la transazione
				tr.Commit();				
			}
			catch(Exception e)
			{
				// On failure the zone delete is undone along with any partial inserts.
				if (tr != null) tr.Rollback();	// Rollback della transazione

				MessageBox.Show(e.Message);
			}  
		}
		#endregion

		#region LOAD/SAVE CONTACT ID TERMINALI
        /// <summary>
        /// Reads one 16-bit Contact ID code per physical terminal from `DATO` into
        /// `VettoreContactIDTerminaliFisici`, with `NUMEROTERM` as the index.
        /// </summary>
        public void LoadContactIDTerminali(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet			ds = new DataSet();			
			FirebirdSql.Data.FirebirdClient.FbDataAdapter dataAdapter = null;

			try
			{						
				dataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
				dataAdapter.SelectCommand.Parameters.Add("@seriale",seriale);
				dataAdapter.Fill(ds, "LIVING_CONTACTID_TERMINALI");
			
				for (int i = 0; i < ds.Tables["LIVING_CONTACTID_TERMINALI"].Rows.Count; i++)
				{
					DataRow row;
					row = ds.Tables["LIVING_CONTACTID_TERMINALI"].Rows[i];
                    int index = myLib.general.ConvertiToInt32(row["NUMEROTERM"]);
                    // Whenever `DATO` is null, `ConvertiToUInt16` is called with 0 as its second
                    // argument.
                    _ram.VettoreContactIDTerminaliFisici[index] = myLib.general.ConvertiToUInt16(row["DATO"], 0);
				}
				
				dataAdapter.Dispose();			
			}
			catch(Exception e)
			{
				// Only a message box on error; codes read before the failing row remain in memory.
				MessageBox.Show(e.Message);
			}       
		}
		
		/// <summary>
		/// Salvataggio impostazioni contact ID dei terminali
		/// </summary>
        public void SaveContactIDTerminali(Int64 seriale1, Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{					
			DataSet		ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbCommand myCmd;				
			FirebirdSql.Data.FirebirdClient.FbDataAdapter ad;
			FirebirdSql.Data.FirebirdClient.FbTransaction tr = null;
			
			string strSQL;
			FirebirdSql.Data.FirebirdClient.FbParameter paramSeriale;

			try
			{
				// Apro la transazione
				tr = miaConn.BeginTransaction();				

				// CANCELLO TUTTO
				if (seriale1 != -1)
				{
					// Same transactional delete-then-insert pattern as the other Save methods.
					strSQL = "DELETE FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale";				
					myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);				
				
					paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale1;				

					myCmd.ExecuteNonQuery();				
				}

				strSQL = "SELECT * FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale";
				myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);
				paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale2;
				
				ad = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCmd);
				new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(ad);
			
				ad.Fill(ds, "LIVING_CONTACTID_TERMINALI");
                // One row per element of the Contact ID vector, so the stored row count follows
                // the array length.
                for (int i = 0; i < _ram.VettoreContactIDTerminaliFisici.Length; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_CONTACTID_TERMINALI"].NewRow();
					row["NUMEROSERIE"] = seriale2;
					row["NUMEROTERM"] = i;	
					
					row["PROGRESSIVO"] = i;
					row["DATO"] = _ram.VettoreContactIDTerminaliFisici[i];
					ds.Tables["LIVING_CONTACTID_TERMINALI"].Rows.Add(row);									
                }
	
				// The inserts go out together and are kept only if the commit below runs.
				ad.Update(ds, "LIVING_CONTACTID_TERMINALI");
				
				// Chiudo la transazione
				tr.Commit();				
			}
			catch(Exception e)
			{
				if (tr != null) tr.Rollback();	// Rollback della transazione

				// After the rollback the old Contact ID rows for `seriale1` are still present.
				MessageBox.Show(e.Message);
			}  
		}
		#endregion

		#region LOAD/SAVE PULSE SETTINGS
        /// <summary>
        /// Loads pulse-counter settings per terminal into `_ram.pulse_settings`, indexed by
        /// `NUMEROTERMINALE`; slots without a row are left as they were.
        /// </summary>
        public void LoadPulseSettings(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet			ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbDataAdapter dataAdapter = null;

			try
			{						
				dataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_PULSESETTINGS WHERE NUMEROSERIE = @seriale", miaConn);
				dataAdapter.SelectCommand.Parameters.Add("@seriale",seriale);
				dataAdapter.Fill(ds, "LIVING_PULSESETTINGS");

                for (int i = 0; i < ds.Tables["LIVING_PULSESETTINGS"].Rows.Count; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_PULSESETTINGS"].Rows[i];
                    int index = myLib.general.ConvertiToInt32(row["NUMEROTERMINALE"]);
                    // Uses `Convert.ToSingle` directly, so a null in a float column throws
                    // `InvalidCastException`, unlike the `myLib` helpers used elsewhere; the catch
                    // then stops loading at that row.
                    _ram.pulse_settings[index].soglia_blocco = Convert.ToSingle(row["SOGLIA_BLOCCO"]);
                    // The three 16-bit fields each call `ConvertiToUInt16` with 0 as the second
                    // argument whenever their column is null.
                    _ram.pulse_settings[index].tempo_blocco = myLib.general.ConvertiToUInt16(row["TEMPO_BLOCCO"], 0);
                    _ram.pulse_settings[index].isteresi = myLib.general.ConvertiToUInt16(row["ISTERESI"], 0);
                    _ram.pulse_settings[index].impulsi_um = myLib.general.ConvertiToUInt16(row["IMPULSI_UM"], 0);
                    _ram.pulse_settings[index].tipo_terminale = myLib.general.ConvertiToByte(row["TIPO_TERMINALE"]);
                    _ram.pulse_settings[index].offset_temp = myLib.general.ConvertiToByte(row["OFFSET_TEMP"]);
                    // The four `AVAILABLE_*` columns are floats, read through the same direct
                    // conversion as `SOGLIA_BLOCCO`.
                    _ram.pulse_settings[index].available_1 = Convert.ToSingle(row["AVAILABLE_1"]);
                    _ram.pulse_settings[index].available_2 = Convert.ToSingle(row["AVAILABLE_2"]);
                    _ram.pulse_settings[index].available_3 = Convert.ToSingle(row["AVAILABLE_3"]);
                    _ram.pulse_settings[index].available_4 = Convert.ToSingle(row["AVAILABLE_4"]);
                }

				dataAdapter.Dispose();			
			}
			catch(Exception e)
			{
				// Errors only reach the user as a message; earlier rows stay applied.
				MessageBox.Show(e.Message);
			}       
		}
		
		/// <summary>
		/// Salvataggio impostazioni degli impulsi
		/// </summary>
        public void SavePulseSettings(Int64 seriale1, Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{					
			DataSet		ds = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbCommand myCmd;				
			FirebirdSql.Data.FirebirdClient.FbDataAdapter ad;
			FirebirdSql.Data.FirebirdClient.FbTransaction tr = null;
			
			string strSQL;
			FirebirdSql.Data.FirebirdClient.FbParameter paramSeriale;

			try
			{
				// Apro la transazione
				tr = miaConn.BeginTransaction();				

				// CANCELLO TUTTO
				if (seriale1 != -1)
				{
					// Same delete, select and insert sequence as the other Save methods, on the
					// pulse settings table.
					strSQL = "DELETE FROM LIVING_PULSESETTINGS WHERE NUMEROSERIE = @seriale";				
					myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);				
				
					paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale1;				

					myCmd.ExecuteNonQuery();				
				}

				strSQL = "SELECT * FROM LIVING_PULSESETTINGS WHERE NUMEROSERIE = @seriale";
				myCmd = new FirebirdSql.Data.FirebirdClient.FbCommand(strSQL, miaConn, tr);
				paramSeriale = myCmd.Parameters.Add("@seriale",FirebirdSql.Data.FirebirdClient.FbDbType.Integer);	paramSeriale.Value = seriale2;
				
				ad = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCmd);
				new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(ad);
			
				ad.Fill(ds, "LIVING_PULSESETTINGS");
                // Writes one row for every element of `pulse_settings`, numbered by index so that
                // `LoadPulseSettings` puts each one back in the same slot.
                for (int i = 0; i < _ram.pulse_settings.Length; i++)
                {
					DataRow row;
					row = ds.Tables["LIVING_PULSESETTINGS"].NewRow();
					row["NUMEROSERIE"] = seriale2;
					row["NUMEROTERMINALE"] = i;	
					row["PROGRESSIVO"] = i;
					// Float fields are assigned as they are, with no string conversion, unlike
					// `TEMPO_MONO_300` in the terminal and output tables.
					row["SOGLIA_BLOCCO"] = _ram.pulse_settings[i].soglia_blocco;
					row["TEMPO_BLOCCO"] = _ram.pulse_settings[i].tempo_blocco;
					row["ISTERESI"] = _ram.pulse_settings[i].isteresi;
					row["IMPULSI_UM"] = _ram.pulse_settings[i].impulsi_um;
					row["TIPO_TERMINALE"] = _ram.pulse_settings[i].tipo_terminale;
					row["OFFSET_TEMP"] = _ram.pulse_settings[i].offset_temp;
					row["AVAILABLE_1"] = _ram.pulse_settings[i].available_1;
					row["AVAILABLE_2"] = _ram.pulse_settings[i].available_2;
					row["AVAILABLE_3"] = _ram.pulse_settings[i].available_3;
					row["AVAILABLE_4"] = _ram.pulse_settings[i].available_4;													
					ds.Tables["LIVING_PULSESETTINGS"].Rows.Add(row);									
                }

				// Every pulse row is inserted within `tr`; a failure here is rolled back below.
				ad.Update(ds, "LIVING_PULSESETTINGS");
				
				// Chiudo la transazione
				tr.Commit();				
			}
			catch(Exception e)
			{
				// The rollback keeps the deleted pulse settings of `seriale1` if the save fails.
				if (tr != null) tr.Rollback();	// Rollback della transazione

				MessageBox.Show(e.Message);
			}  
		}
		#endregion
	}
}
