/*
 * Copies per-serial event and keypad settings between the Firebird tables LIVING_EVENTO and
 * LIVING_TASTIERE and the in-memory arrays of general.Tag_RAM_Globale. The load methods select
 * rows by serial and use the number stored in each row as the array index, so slots with no row
 * keep whatever they held before. The save method deletes one serial's event rows and inserts a
 * full set under another serial inside a single transaction. LoadEvento and SaveEvento choose a
 * routine from the first three characters of _cli.Firmware, and every branch calls the _40
 * routine. Database errors are caught and shown in a MessageBox, and the method then returns
 * normally, so callers cannot tell a failed load or save from a successful one.
 */
using globaldef;
using System;
using System.Data;
using System.Windows.Forms;
using myLib;
using FirebirdSql.Data.FirebirdClient;
using Personal;
using System.ServiceModel.Discovery;
using System.ServiceModel;

namespace Centrale6
{
 	public partial class Database
	{
		/// <summary>
		/// Fills _ram.evento4 from the LIVING_EVENTO rows of one serial. The rows are sorted by
		/// NUMEROEVENTO, but each row is written to the slot named by its own NUMEROEVENTO, so the
		/// sort does not decide placement. If NUMEROEVENTO is outside the bounds of evento4, an
		/// exception is raised that stops the loop, and rows already copied stay in _ram.
		/// </summary>
		public void LoadEvento_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet MyTabelle = new DataSet();
			DataRow dr;
			int num_evento = 0;

			FbDataAdapter miadb = null;
			try
			{
				//// LEGGO TUTTI I DATI DEL DATABASE
				miadb = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);
				// The parameter type is inferred from the long value. The placeholder name must
				// match the one in the query text.
				miadb.SelectCommand.Parameters.Add("@seriale", seriale);
				miadb.Fill(MyTabelle, "LIVING_EVENTO");
				num_evento = 0;


				// num_evento is only the row position in the result, not the event number; the
				// event number is read from the row below.
				for (num_evento = 0; num_evento < MyTabelle.Tables["LIVING_EVENTO"].Rows.Count; num_evento++)
				{
					dr = MyTabelle.Tables["LIVING_EVENTO"].Rows[num_evento];
					// If two rows carry the same NUMEROEVENTO, the later row overwrites the
					// earlier one in the same slot.
					int  num_pvo			= myLib.general.ConvertiToInt32(dr["NUMEROEVENTO"]);
													 
					// The UInt16 conversions pass 0 as a second argument, while the byte
					// conversions pass no such value.
					_ram.evento4[num_pvo].numtel_on.num		= myLib.general.ConvertiToUInt16	(dr["NUMTELON"], (UInt16)0);
					_ram.evento4[num_pvo].numtel_off.num	= myLib.general.ConvertiToUInt16	(dr["NUMTELOFF"], (UInt16)0);
					_ram.evento4[num_pvo].ev_opt.opzioni	= myLib.general.ConvertiToUInt16(dr["EV_OPT"], (UInt16)0);
					_ram.evento4[num_pvo].ev_data.data		= myLib.general.ConvertiToByte(dr["EV_DATA"]);
					_ram.evento4[num_pvo].mess_tipo			= myLib.general.ConvertiToByte	(dr["MESS_TIPO"]);
					_ram.evento4[num_pvo].mess_a			= myLib.general.ConvertiToByte	(dr["MESS_A"]);
					_ram.evento4[num_pvo].mess_b			= myLib.general.ConvertiToByte	(dr["MESS_B"]);
					_ram.evento4[num_pvo].uscita_on			= myLib.general.ConvertiToUInt16	(dr["USCITA_ON"]	,(UInt16)0);
					_ram.evento4[num_pvo].uscita_off		= myLib.general.ConvertiToUInt16	(dr["USCITA_OFF"]	,(UInt16)0);
					_ram.evento4[num_pvo].event_code_att	= myLib.general.ConvertiToByte	(dr["EVENT_CODE_ATT"]);
					_ram.evento4[num_pvo].event_code_rip	= myLib.general.ConvertiToByte	(dr["EVENT_CODE_RIP"]);
					_ram.evento4[num_pvo].output_added_on	= myLib.general.ConvertiToUInt16	(dr["OUTPUT_ADDED_ON"], (UInt16)0);
					_ram.evento4[num_pvo].output_added_off	= myLib.general.ConvertiToByte	(dr["OUTPUT_ADDED_OFF"]);
					_ram.evento4[num_pvo].scelta_sia		= myLib.general.ConvertiToByte( dr["SCELTA_SIA"]);
					_ram.evento4[num_pvo].ev_sms.index		= myLib.general.ConvertiToByte( dr["EV_SMS"]);
					_ram.evento4[num_pvo].uscita_on_dimmer	= myLib.general.ConvertiToByte( dr["USCITA_ON_DIMMER"]);
					_ram.evento4[num_pvo].uscita_off_dimmer	= myLib.general.ConvertiToByte( dr["USCITA_OFF_DIMMER"]);
					_ram.evento4[num_pvo].macro_type			= myLib.general.ConvertiToByte( dr["MACRO_TYPE"]);
					_ram.evento4[num_pvo].macro_param		= myLib.general.ConvertiToUInt16( dr["MACRO_PARAM"], (UInt16)0);
					// The column NEW_FIELD1 holds tapp_su_evento. SaveEvento_40 writes the same
					// column, so the two mappings must change together.
					_ram.evento4[num_pvo].tapp_su_evento		= myLib.general.ConvertiToByte( dr["NEW_FIELD1"]);
				}
				miadb.Dispose();
			}
			catch (Exception ex)
			{
				// The message is shown and the method returns. Any evento4 entries copied before
				// the failure keep their new values.
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Takes the first three characters of the firmware string, e.g. "4.0.12" becomes "4.0". A
		/// firmware string shorter than three characters makes Substring throw; this call sits
		/// outside any try, so the exception reaches the caller.
		/// </summary>
		public void LoadEvento(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			string mia_fw = _cli.Firmware.Substring(0, 3);
			switch (mia_fw)
			{
				case "4.0":
				case "5.0":
					LoadEvento_40(seriale, miaConn, ref _ram);
					break;
				// Any firmware not listed also uses the 4.0 loader, so every version currently
				// reads the same layout.
				default:
					LoadEvento_40(seriale, miaConn, ref _ram);
					break;
			}
		}
		/// <summary>
		/// seriale1 names the serial whose rows are deleted, and the delete is skipped when
		/// seriale1 is -1. seriale2 names the serial the new rows are written under. With equal
		/// values the rows are replaced in place. With seriale1 = -1 the rows are only added. The
		/// delete, the read and the insert share one transaction, so either all of them take effect
		/// or none do.
		/// </summary>
		public void SaveEvento_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			DataSet MyTabelle = new DataSet();
			int contatore;

			FbDataAdapter miadb = null;
			FbTransaction mia_transaction = null;
			try
			{
				// BeginTransaction needs miaConn to be open already. Each command below is bound
				// to this transaction so the delete and the inserts commit together.
				mia_transaction = miaConn.BeginTransaction();

				////***************CANCELLO GLI EVENTI DEL CLIENTE DALL'ARCHIVIO
				if (seriale1 != -1)
				{
					string miocmd5 = "DELETE FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale";
					var cmd = new FbCommand(miocmd5, miaConn, mia_transaction);
					// The serial is sent as a Firebird Integer parameter.
					cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					cmd.ExecuteNonQuery();
				}

				////***************LEGGO I DATI CORRETTI DEL CLIENTE
				string miocmd = "SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale";
				// The read runs after the delete in the same transaction, so when seriale1 equals
				// seriale2 it returns no rows and serves only to give the DataTable its column
				// schema. If seriale2 already has rows and differs from seriale1, those rows are
				// loaded but left untouched, and the new rows are added beside them.
				var cmd1 = new FbCommand(miocmd, miaConn, mia_transaction);
				cmd1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
				miadb = new FbDataAdapter(cmd1);
				// The command builder attaches itself to the adapter and generates the INSERT that
				// Update uses for the added rows. It is not referenced again, but it is needed.
				var cb2 = new FbCommandBuilder(miadb);
				miadb.Fill(MyTabelle, "LIVING_EVENTO");

				////***************RISCRIVO I DATI DEL CLIENTE DOPO AVERLO CANCELLATO
				for (contatore = 0; contatore < general.MAX_NUM_EVENTI; contatore++)
				{
					DataRow dr = MyTabelle.Tables["LIVING_EVENTO"].NewRow();

					dr["NUMEROSERIE"]				= seriale2;
					dr["NUMEROEVENTO"]				= contatore;
					// PROGRESSIVO is set to the same value as NUMEROEVENTO.
					dr["PROGRESSIVO"]				= contatore;
					dr["NUMTELON"]					= _ram.evento4[contatore].numtel_on.num;
					dr["NUMTELOFF"]					= _ram.evento4[contatore].numtel_off.num;
					dr["EV_OPT"]					= _ram.evento4[contatore].ev_opt.opzioni;
					dr["EV_DATA"]					= _ram.evento4[contatore].ev_data.data;
					dr["MESS_TIPO"]					= _ram.evento4[contatore].mess_tipo;
					dr["MESS_A"]					= _ram.evento4[contatore].mess_a;
					dr["MESS_B"]					= _ram.evento4[contatore].mess_b;
					// 0xFFFF is stored as 0 for both output fields. The assignment changes the
					// evento4 entry itself, not just the row, so the caller's data sees the 0
					// afterwards.
					if (_ram.evento4[contatore].uscita_on == 0xFFFF)
					{
						_ram.evento4[contatore].uscita_on = 0;
					}
					if (_ram.evento4[contatore].uscita_off == 0xFFFF)
					{
						_ram.evento4[contatore].uscita_off = 0;
					}
					dr["USCITA_ON"]					= _ram.evento4[contatore].uscita_on;
					dr["USCITA_OFF"]				= _ram.evento4[contatore].uscita_off;
					dr["EVENT_CODE_ATT"]			= _ram.evento4[contatore].event_code_att;
					dr["EVENT_CODE_RIP"]			= _ram.evento4[contatore].event_code_rip;
					dr["OUTPUT_ADDED_ON"]			= _ram.evento4[contatore].output_added_on;
					dr["OUTPUT_ADDED_OFF"]			= _ram.evento4[contatore].output_added_off;
					dr["SCELTA_SIA"]				= _ram.evento4[contatore].scelta_sia;
					dr["EV_SMS"]					= _ram.evento4[contatore].ev_sms.index;
					dr["USCITA_ON_DIMMER"]			= _ram.evento4[contatore].uscita_on_dimmer;
					dr["USCITA_OFF_DIMMER"]			= _ram.evento4[contatore].uscita_off_dimmer;
					dr["MACRO_TYPE"]				= _ram.evento4[contatore].macro_type;
					dr["MACRO_PARAM"]				= _ram.evento4[contatore].macro_param;
					dr["NEW_FIELD1"]				= _ram.evento4[contatore].tapp_su_evento;
					MyTabelle.Tables["LIVING_EVENTO"].Rows.Add(dr);
				}
				// Sends the added rows as INSERTs through the generated command, within the
				// transaction carried by cmd1. Nothing is permanent until the Commit that follows.
				miadb.Update(MyTabelle, ("LIVING_EVENTO"));
				mia_transaction.Commit();
			}
			catch (Exception ex)
			{
				// The rollback also undoes the earlier DELETE, so after a failure the serial keeps
				// the rows it had before the call.
				if (mia_transaction != null)
					mia_transaction.Rollback();
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Uses the same firmware dispatch as LoadEvento, with the same three-character rule. All
		/// versions are routed to SaveEvento_40.
		/// </summary>
		public void SaveEvento(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			string mia_fw = _cli.Firmware.Substring(0, 3);
			switch (mia_fw)
			{
				case "4.0":
				case "5.0":
					SaveEvento_40(seriale1, seriale2, miaConn, _ram);
					break;
				default:
					SaveEvento_40(seriale1, seriale2, miaConn, _ram);
					break;
			}
		}

		/// <summary>
		/// Loads keypad rows for one serial into several arrays indexed by NUMEROTASTIERA:
		/// tastiere, VettoreIsteresi, TastiereViaRadio, out_termostato, enable_tapparelle and
		/// prg_ntc. There is no ORDER BY, since placement comes from the stored keypad number
		/// rather than from row order.
		/// </summary>
		public void LoadTastiere(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet MyTabelle = new DataSet();
			DataRow dr;
			int num_tast = 0;

			FbDataAdapter miadb = null;
			try
			{
				//// LEGGO TUTTI I DATI DEL DATABASE
				miadb = new FbDataAdapter("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn);
				miadb.SelectCommand.Parameters.Add("@seriale", seriale);
				miadb.Fill(MyTabelle, "LIVING_TASTIERE");

				for (num_tast = 0; num_tast < MyTabelle.Tables["LIVING_TASTIERE"].Rows.Count; num_tast++)
				{
					dr = MyTabelle.Tables["LIVING_TASTIERE"].Rows[num_tast];
					int num_tastiera = myLib.general.ConvertiToInt32(dr["NUMEROTASTIERA"]);

					_ram.tastiere[num_tastiera].aree	= myLib.general.ConvertiToUInt32(dr["AREE"]);
					_ram.tastiere[num_tastiera].flags	= myLib.general.ConvertiToByte(dr["FLAGS"]);

					// A NULL keypad type is read as 0 instead of letting Convert.ToByte fail on
					// DBNull.
					if (System.DBNull.Value.Equals(dr["NEW_FIELD1"]))
					{
						_ram.tastiere[num_tastiera].TipoTastiera = 0;
					}
					else
					{
						_ram.tastiere[num_tastiera].TipoTastiera = System.Convert.ToByte(dr["NEW_FIELD1"]);
					}

					// A NULL NEW_FIELD2 clears the hysteresis entry for this keypad to 0.
					if (System.DBNull.Value.Equals(dr["NEW_FIELD2"]))
					{
						_ram.VettoreIsteresi[num_tastiera] = 0;
					}
					else
					{
						_ram.VettoreIsteresi[num_tastiera] = System.Convert.ToByte(dr["NEW_FIELD2"]);
					}

					// When NEW_FIELD3 is NULL the keypad is marked as not wireless, with reader 0.
					if (System.DBNull.Value.Equals(dr["NEW_FIELD3"]))
					{
						_ram.TastiereViaRadio[num_tastiera].is_wireless = false;
						_ram.TastiereViaRadio[num_tastiera].lettore = 0;
					}
					else
					{
						// NEW_FIELD3 packs two values into one byte. The low seven bits give
						// lettore, for example 133 & 0x7F = 5. is_wireless comes from IsBitSet on
						// bit position 7, the bit the mask removes.
						_ram.TastiereViaRadio[num_tastiera].lettore = System.Convert.ToByte(System.Convert.ToByte(dr["NEW_FIELD3"]) & 0b01111111);
						_ram.TastiereViaRadio[num_tastiera].is_wireless = myLib.general.IsBitSet(System.Convert.ToByte(dr["NEW_FIELD3"]),7);
					}

					_ram.tastiere[num_tastiera].skin				= myLib.general.ConvertiToInt32(dr["SKIN"]);

					// The image columns come in six groups (S1 to S3 and G1 to G3), each with
					// slots 0 to 8. Every non-NULL value is cast straight to byte[], so these
					// columns must hold binary data. A NULL sets the slot to null, so no image
					// from an earlier load survives.
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[0].img = (byte[])dr["IMG_ALIEN_S1_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[1].img = (byte[])dr["IMG_ALIEN_S1_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[2].img = (byte[])dr["IMG_ALIEN_S1_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[3].img = (byte[])dr["IMG_ALIEN_S1_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[4].img = (byte[])dr["IMG_ALIEN_S1_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[5].img = (byte[])dr["IMG_ALIEN_S1_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[6].img = (byte[])dr["IMG_ALIEN_S1_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[7].img = (byte[])dr["IMG_ALIEN_S1_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S1_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[8].img = (byte[])dr["IMG_ALIEN_S1_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_1[8].img = null;
					}

					// Second group, S2 slots 0 to 8, with the same NULL-to-null rule.
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[0].img = (byte[])dr["IMG_ALIEN_S2_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[1].img = (byte[])dr["IMG_ALIEN_S2_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[2].img = (byte[])dr["IMG_ALIEN_S2_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[3].img = (byte[])dr["IMG_ALIEN_S2_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[4].img = (byte[])dr["IMG_ALIEN_S2_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[5].img = (byte[])dr["IMG_ALIEN_S2_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[6].img = (byte[])dr["IMG_ALIEN_S2_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[7].img = (byte[])dr["IMG_ALIEN_S2_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S2_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[8].img = (byte[])dr["IMG_ALIEN_S2_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_2[8].img = null;
					}


					// Third group, S3 slots 0 to 8.
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[0].img = (byte[])dr["IMG_ALIEN_S3_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[1].img = (byte[])dr["IMG_ALIEN_S3_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[2].img = (byte[])dr["IMG_ALIEN_S3_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[3].img = (byte[])dr["IMG_ALIEN_S3_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[4].img = (byte[])dr["IMG_ALIEN_S3_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[5].img = (byte[])dr["IMG_ALIEN_S3_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[6].img = (byte[])dr["IMG_ALIEN_S3_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[7].img = (byte[])dr["IMG_ALIEN_S3_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_S3_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[8].img = (byte[])dr["IMG_ALIEN_S3_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_S_3[8].img = null;
					}

					// G1 images follow the same per-slot pattern as the S groups.
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[0].img = (byte[])dr["IMG_ALIEN_G1_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[1].img = (byte[])dr["IMG_ALIEN_G1_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[2].img = (byte[])dr["IMG_ALIEN_G1_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[3].img = (byte[])dr["IMG_ALIEN_G1_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[4].img = (byte[])dr["IMG_ALIEN_G1_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[5].img = (byte[])dr["IMG_ALIEN_G1_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[6].img = (byte[])dr["IMG_ALIEN_G1_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[7].img = (byte[])dr["IMG_ALIEN_G1_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G1_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[8].img = (byte[])dr["IMG_ALIEN_G1_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_1[8].img = null;
					}


					// G2 slots 0 to 8.
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[0].img = (byte[])dr["IMG_ALIEN_G2_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[1].img = (byte[])dr["IMG_ALIEN_G2_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[2].img = (byte[])dr["IMG_ALIEN_G2_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[3].img = (byte[])dr["IMG_ALIEN_G2_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[4].img = (byte[])dr["IMG_ALIEN_G2_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[5].img = (byte[])dr["IMG_ALIEN_G2_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[6].img = (byte[])dr["IMG_ALIEN_G2_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[7].img = (byte[])dr["IMG_ALIEN_G2_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G2_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[8].img = (byte[])dr["IMG_ALIEN_G2_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_2[8].img = null;
					}

					// G3 slots 0 to 8, the last of the six image groups.
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_0"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[0].img = (byte[])dr["IMG_ALIEN_G3_0"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[0].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_1"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[1].img = (byte[])dr["IMG_ALIEN_G3_1"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[1].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_2"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[2].img = (byte[])dr["IMG_ALIEN_G3_2"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[2].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_3"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[3].img = (byte[])dr["IMG_ALIEN_G3_3"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[3].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_4"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[4].img = (byte[])dr["IMG_ALIEN_G3_4"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[4].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_5"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[5].img = (byte[])dr["IMG_ALIEN_G3_5"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[5].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_6"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[6].img = (byte[])dr["IMG_ALIEN_G3_6"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[6].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_7"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[7].img = (byte[])dr["IMG_ALIEN_G3_7"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[7].img = null;
					}
					if (!System.Convert.IsDBNull(dr["IMG_ALIEN_G3_8"]))
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[8].img = (byte[])dr["IMG_ALIEN_G3_8"];
					}
					else
					{
						_ram.tastiere[num_tastiera].img_alien_G_3[8].img = null;
					}

					// USCITE_DOMOTICHE is a '#'-separated list. A NULL value becomes an empty
					// string, which splits into one blank entry.
					string[] str = dr["USCITE_DOMOTICHE"].ToString().Split('#');
					string[] str2 = null;
					int len_str2 = 0;
					str2 = str;
					// Counts the non-blank entries. For "3#7##" the split gives "3", "7", "", ""
					// and the count is 2.
					for (int i = 0; i < str2.Length; i++)
					{
						if (str2[i].Trim() != "")
						{
							len_str2++;
						}
					}
					// A fresh zeroed array is made for each keypad, so any slot beyond the parsed
					// entries is 0. The list must not have more entries than MAX_NUM_MASK_USCITE.
					_ram.tastiere[num_tastiera].domotic_out = new byte[general.MAX_NUM_MASK_USCITE];

					// Converts the first len_str2 entries in order. For "3#7##" this gives
					// domotic_out[0] = 3 and domotic_out[1] = 7.
					for (int i = 0; i < len_str2; i++)
					{
						_ram.tastiere[num_tastiera].domotic_out[i] = System.Convert.ToByte (str2[i]);
					}

					// USCITE_TERMOSTATO must split into exactly eight fields. The first four go to
					// estate and the last four to inverno, so "1#2#3#4#5#6#7#8" gives estate 1 to
					// 4 and inverno 5 to 8. Any other count, including a trailing '#' that
					// produces a ninth field, falls back to 65535 in every slot.
					string[] str1 = myLib.general.ConvertiToString(dr["USCITE_TERMOSTATO"]).Split('#');
					if (str1.Length == 8)
					{
						_ram.out_termostato[num_tastiera].estate[0] = System.Convert.ToUInt16(str1[0]);
						_ram.out_termostato[num_tastiera].estate[1] = System.Convert.ToUInt16(str1[1]);
						_ram.out_termostato[num_tastiera].estate[2] = System.Convert.ToUInt16(str1[2]);
						_ram.out_termostato[num_tastiera].estate[3] = System.Convert.ToUInt16(str1[3]);
						_ram.out_termostato[num_tastiera].inverno[0] = System.Convert.ToUInt16(str1[4]);
						_ram.out_termostato[num_tastiera].inverno[1] = System.Convert.ToUInt16(str1[5]);
						_ram.out_termostato[num_tastiera].inverno[2] = System.Convert.ToUInt16(str1[6]);
						_ram.out_termostato[num_tastiera].inverno[3] = System.Convert.ToUInt16(str1[7]);

					}
					else
					{
						_ram.out_termostato[num_tastiera].estate[0] = 65535;
						_ram.out_termostato[num_tastiera].estate[1] = 65535;
						_ram.out_termostato[num_tastiera].estate[2] = 65535;
						_ram.out_termostato[num_tastiera].estate[3] = 65535;
						_ram.out_termostato[num_tastiera].inverno[0] = 65535;
						_ram.out_termostato[num_tastiera].inverno[1] = 65535;
						_ram.out_termostato[num_tastiera].inverno[2] = 65535;
						_ram.out_termostato[num_tastiera].inverno[3] = 65535;
					}
					
					str2 = null;
					len_str2 = 0;
					// Unlike domotic_out, blank entries here keep their position. For "1##0" slot
					// 0 becomes 1, slot 1 is skipped and slot 3 becomes 0. The enable array is not
					// reset first, so skipped slots keep their earlier values.
					str2 = dr["ENABLE_TAPPARELLE"].ToString().Split('#');
					for (int i = 0; i < str2.Length; i++)
					{
						if (str2[i].Trim() != "")
						{
							_ram.enable_tapparelle[num_tastiera].enable[i] = System.Convert.ToByte(str2[i]);
						}
					}
					// NEW_FIELD_STR1 is converted to a UInt64 and stored as sonde_temperatura.
					_ram.tastiere[num_tastiera].sonde_temperatura = myLib.general.ConvertiToUInt64(dr["NEW_FIELD_STR1"]);
					// When PRG_NTC is missing, 65535 is passed to the conversion as the fallback
					// value.
					_ram.prg_ntc[num_tastiera] = myLib.general.ConvertiToUInt16(dr["PRG_NTC"],65535);
					
				}
				miadb.Dispose();
			}
			catch (Exception ex)
			{
				// As in the event loader, keypads processed before the error keep their new
				// values, and the caller is not told that the load stopped early.
				MessageBox.Show(ex.Message);
			}
		}
	}
}
