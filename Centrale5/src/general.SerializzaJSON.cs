/*
 * Converts the CIAS setup between a JSON file (cfgCias holding lists of areas and zones) and the
 * fixed-size structure kept in Tag_RAM_Globale, and loads a JSON statistics file into t_stat_CIAS.
 * Loading expands the lists into 8 areas of 250 device slots, filling defaults first. Saving walks
 * the same slots and uses IsAreaInUso and the InUso flag to drop empty ones. Output numbers are
 * one-based in memory, where 0 means no output, and zero-based in JSON, so each direction adds or
 * subtracts one. CopiaProgrammazioneSuBuffer allocates three byte buffers and hands them to a
 * filling routine chosen by the customer firmware prefix.
 */
using Centrale5;
using myLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
namespace Centrale5
{
	public partial class general
	{
		/// <summary>
		/// Reads the whole file, deserializes it and rebuilds _RamGlobale.prg_cias from scratch.
		/// With an empty file name nothing happens and the caller's structure is left as it was; a
		/// missing file makes the FileStream constructor throw.
		/// </summary>
		public static void Deserializza_JSON_Struttura(string sNomeFile, ref general.Tag_RAM_Globale _RamGlobale)
		{
			general.cfgCias cfgCias = null;
			MemoryStream memoryStream;
			string @string = "";
			if (sNomeFile != "")
			{
				using (FileStream fileStream = new FileStream(sNomeFile, FileMode.Open, FileAccess.Read))
				{
					byte[] array = new byte[fileStream.Length];
					fileStream.Read(array, 0, (int)fileStream.Length);
					// The file is decoded as UTF-8, the encoding the serializer writes, so
					// descriptions keep their accented characters.
					@string = Encoding.UTF8.GetString(array);
					// The serializer reads from a stream, so the decoded text is turned back into
					// UTF-8 bytes inside a MemoryStream.
					memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(@string));
					cfgCias = (general.cfgCias)new DataContractJsonSerializer(typeof(general.cfgCias)).ReadObject(memoryStream);
				}
				// Resetting to default zeroes every prg_cias field that is not set below and drops
				// any previous area array.
				_RamGlobale.prg_cias = default(general.t_prg_CIAS);
				_RamGlobale.prg_cias.LogQuiet = cfgCias.LogQuiet;
				_RamGlobale.prg_cias.LogLevel = cfgCias.LogLevel;
				_RamGlobale.prg_cias.LogShowMsg = cfgCias.LogShowMsg;
				_RamGlobale.prg_cias.AspettaRispostaMS = cfgCias.AspettaRispostaMS;
				_RamGlobale.prg_cias.AspettaRisposta255MS = cfgCias.AspettaRisposta255MS;
				// The area count is fixed at 8 whatever the JSON holds: list entries past index 7
				// are ignored, and slots with no entry keep the defaults set next.
				_RamGlobale.prg_cias.AreeCIAS = new general.t_prg_Area_CIAS[8];
				for (int i = 0; i < _RamGlobale.prg_cias.AreeCIAS.Length; i++)
				{
					// Defaults are written for every slot before the JSON is looked at; the empty
					// strings matter because IsAreaInUso calls Trim on them.
					_RamGlobale.prg_cias.AreeCIAS[i].DescrizioneArea = "";
					_RamGlobale.prg_cias.AreeCIAS[i].IPAddress = "";
					_RamGlobale.prg_cias.AreeCIAS[i].Porta = 0;
					_RamGlobale.prg_cias.AreeCIAS[i].TempoPolling = 0;
					// An area with no JSON entry still gets 30 here, while its output stays 0.
					_RamGlobale.prg_cias.AreeCIAS[i].PollingManutentore = 30;
					_RamGlobale.prg_cias.AreeCIAS[i].UscitaPollMan = 0;
					_RamGlobale.prg_cias.AreeCIAS[i].TimeoutConnessione = 0;
					_RamGlobale.prg_cias.AreeCIAS[i].UscitaTimeoutConn = 0;
					// Guards against a missing list, a list shorter than the slot index, or a null
					// entry, so short or partial files load without throwing.
					if (cfgCias.Aree != null && cfgCias.Aree.Count > i && cfgCias.Aree[i] != null)
					{
						_RamGlobale.prg_cias.AreeCIAS[i].DescrizioneArea = cfgCias.Aree[i].Descrizione;
						_RamGlobale.prg_cias.AreeCIAS[i].IPAddress = cfgCias.Aree[i].IP;
						_RamGlobale.prg_cias.AreeCIAS[i].Porta = cfgCias.Aree[i].Porta;
						_RamGlobale.prg_cias.AreeCIAS[i].TempoPolling = cfgCias.Aree[i].Polling;
						_RamGlobale.prg_cias.AreeCIAS[i].PollingManutentore = cfgCias.Aree[i].Polling255;
						// JSON output numbers are zero-based, memory ones are one-based with 0
						// meaning none: Polling255Uscita 0 becomes UscitaPollMan 1.
						_RamGlobale.prg_cias.AreeCIAS[i].UscitaPollMan = cfgCias.Aree[i].Polling255Uscita + 1;
						_RamGlobale.prg_cias.AreeCIAS[i].TimeoutConnessione = cfgCias.Aree[i].SecTimeout;
						_RamGlobale.prg_cias.AreeCIAS[i].UscitaTimeoutConn = cfgCias.Aree[i].OutTimeout + 1;
						// A zero interval disables the feature, so its output is cleared instead
						// of being kept as output 1; the timeout check below follows the same
						// rule.
						if (_RamGlobale.prg_cias.AreeCIAS[i].PollingManutentore == 0)
						{
							_RamGlobale.prg_cias.AreeCIAS[i].UscitaPollMan = 0;
						}
						if (_RamGlobale.prg_cias.AreeCIAS[i].TimeoutConnessione == 0)
						{
							_RamGlobale.prg_cias.AreeCIAS[i].UscitaTimeoutConn = 0;
						}
					}
					// Each area gets exactly 250 device slots; a slot's default ID is its own
					// index.
					_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS = new general.t_prg_Dispositivi_Area_CIAS[250];
					for (int j = 0; j < _RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS.Length; j++)
					{
						_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].InUso = 0;
						_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].ID = j;
						_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].DescrizioneDispositivo = "";
						_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaAllarme = 0;
						_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaPreAllarme = 0;
						_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaSabotaggio = 0;
						_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaGuasto = 0;
						// Zone list position j maps to slot j, not to the zone's Addr. Only slots
						// with a matching zone get InUso 1, which Serializza_Struttura_JSON later
						// uses to pick what to write.
						if (cfgCias.Aree != null && cfgCias.Aree.Count > i && cfgCias.Aree[i] != null && cfgCias.Aree[i].Zone != null && cfgCias.Aree[i].Zone.Count > j && cfgCias.Aree[i].Zone[j] != null)
						{
							_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].InUso = 1;
							// The slot's ID is replaced by the zone's Addr, so slot index and ID
							// can differ from here on.
							_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].ID = cfgCias.Aree[i].Zone[j].Addr;
							_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].DescrizioneDispositivo = cfgCias.Aree[i].Zone[j].Descrizione;
							_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].TipoTimeout = cfgCias.Aree[i].Zone[j].TipoTimeout;
							_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].Timeout = cfgCias.Aree[i].Zone[j].Timeout;
							// Same zero-based to one-based shift as the area outputs: OutTimeout 2
							// is stored as 3.
							_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].OutTimeout = cfgCias.Aree[i].Zone[j].OutTimeout + 1;
							// Timeout 0 means no timeout, so the type and output are cleared as
							// well.
							if (_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].Timeout == 0)
							{
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].TipoTimeout = 0;
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].OutTimeout = 0;
							}
							// Each of the four Msk/Out pairs assigns one output to an event: 4
							// sets sabotage, 8 fault, 16 alarm and 128 pre-alarm; any other value,
							// 0 included, assigns nothing. Example: Msk2 16 with Out2 3 sets
							// UscitaAllarme to 4.
							switch (cfgCias.Aree[i].Zone[j].Msk1)
							{
							case 4:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaSabotaggio = cfgCias.Aree[i].Zone[j].Out1 + 1;
								break;
							case 8:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaGuasto = cfgCias.Aree[i].Zone[j].Out1 + 1;
								break;
							case 16:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaAllarme = cfgCias.Aree[i].Zone[j].Out1 + 1;
								break;
							case 128:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaPreAllarme = cfgCias.Aree[i].Zone[j].Out1 + 1;
								break;
							}
							switch (cfgCias.Aree[i].Zone[j].Msk2)
							{
							case 4:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaSabotaggio = cfgCias.Aree[i].Zone[j].Out2 + 1;
								break;
							case 8:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaGuasto = cfgCias.Aree[i].Zone[j].Out2 + 1;
								break;
							case 16:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaAllarme = cfgCias.Aree[i].Zone[j].Out2 + 1;
								break;
							case 128:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaPreAllarme = cfgCias.Aree[i].Zone[j].Out2 + 1;
								break;
							}
							switch (cfgCias.Aree[i].Zone[j].Msk3)
							{
							case 4:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaSabotaggio = cfgCias.Aree[i].Zone[j].Out3 + 1;
								break;
							case 8:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaGuasto = cfgCias.Aree[i].Zone[j].Out3 + 1;
								break;
							case 16:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaAllarme = cfgCias.Aree[i].Zone[j].Out3 + 1;
								break;
							case 128:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaPreAllarme = cfgCias.Aree[i].Zone[j].Out3 + 1;
								break;
							}
							// The four switches run in order, so if two masks name the same event,
							// the later pair's output wins.
							switch (cfgCias.Aree[i].Zone[j].Msk4)
							{
							case 4:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaSabotaggio = cfgCias.Aree[i].Zone[j].Out4 + 1;
								break;
							case 8:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaGuasto = cfgCias.Aree[i].Zone[j].Out4 + 1;
								break;
							case 16:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaAllarme = cfgCias.Aree[i].Zone[j].Out4 + 1;
								break;
							case 128:
								_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaPreAllarme = cfgCias.Aree[i].Zone[j].Out4 + 1;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// An area counts as used if its trimmed description or IP is non-empty, or if any device
		/// slot has InUso 1. DescrizioneArea, IPAddress and DispositiviAreaCIAS must be non-null,
		/// as Deserializza_JSON_Struttura leaves them.
		/// </summary>
		public static bool IsAreaInUso(general.t_prg_Area_CIAS MyArea)
		{
			bool result = false;
			if (MyArea.DescrizioneArea.Trim() != "")
			{
				result = true;
			}
			else if (MyArea.IPAddress.Trim() != "")
			{
				result = true;
			}
			else
			{
				for (int i = 0; i < MyArea.DispositiviAreaCIAS.Length; i++)
				{
					if (MyArea.DispositiviAreaCIAS[i].InUso == 1)
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Builds a cfgCias from memory, keeping only used areas and devices, and serializes it to
		/// JSON. msObj is replaced by a new stream that starts at position 0, so nothing is written
		/// into a stream the caller passes in.
		/// </summary>
		public static void Serializza_Struttura_JSON(general.Tag_RAM_Globale _RamGlobale, ref MemoryStream msObj)
		{
			general.cfgCias cfgCias = new general.cfgCias
			{
				LogQuiet = _RamGlobale.prg_cias.LogQuiet,
				LogLevel = _RamGlobale.prg_cias.LogLevel,
				LogShowMsg = _RamGlobale.prg_cias.LogShowMsg,
				AspettaRispostaMS = _RamGlobale.prg_cias.AspettaRispostaMS,
				AspettaRisposta255MS = _RamGlobale.prg_cias.AspettaRisposta255MS,
				Aree = new List<general.cfgCiasArea>()
			};
			for (int i = 0; i < _RamGlobale.prg_cias.AreeCIAS.Length; i++)
			{
				// Skipped areas close up the list. If areas 0–2 are unused, area 3 becomes list
				// element 0 and returns to slot 0 on the next load.
				if (general.IsAreaInUso(_RamGlobale.prg_cias.AreeCIAS[i]))
				{
					general.cfgCiasArea cfgCiasArea = new general.cfgCiasArea();
					cfgCiasArea.Descrizione = _RamGlobale.prg_cias.AreeCIAS[i].DescrizioneArea;
					cfgCiasArea.IP = _RamGlobale.prg_cias.AreeCIAS[i].IPAddress;
					cfgCiasArea.Porta = _RamGlobale.prg_cias.AreeCIAS[i].Porta;
					cfgCiasArea.Polling = _RamGlobale.prg_cias.AreeCIAS[i].TempoPolling;
					cfgCiasArea.Polling255 = _RamGlobale.prg_cias.AreeCIAS[i].PollingManutentore;
					// Converts the output back to zero-based; a stored 0 (no output) becomes -1
					// and is handled below.
					cfgCiasArea.Polling255Uscita = _RamGlobale.prg_cias.AreeCIAS[i].UscitaPollMan - 1;
					cfgCiasArea.SecTimeout = _RamGlobale.prg_cias.AreeCIAS[i].TimeoutConnessione;
					cfgCiasArea.OutTimeout = _RamGlobale.prg_cias.AreeCIAS[i].UscitaTimeoutConn - 1;
					// Polling off forces the output to 0. If there is no output (-1), polling is
					// switched off too: PollingManutentore 30 with UscitaPollMan 0 is written as 0
					// and 0.
					if (cfgCiasArea.Polling255 == 0)
					{
						cfgCiasArea.Polling255Uscita = 0;
					}
					if (cfgCiasArea.Polling255Uscita < 0)
					{
						cfgCiasArea.Polling255 = 0;
						cfgCiasArea.Polling255Uscita = 0;
					}
					// The connection timeout follows the same pair of rules: a zero time clears
					// the output, and a missing output clears the time.
					if (cfgCiasArea.SecTimeout == 0)
					{
						cfgCiasArea.OutTimeout = 0;
					}
					if (cfgCiasArea.OutTimeout < 0)
					{
						cfgCiasArea.SecTimeout = 0;
						cfgCiasArea.OutTimeout = 0;
					}
					cfgCiasArea.Zone = new List<general.cfgCiasZona>();
					// Only slots with InUso 1 are written, in slot order, so zone positions close
					// up just like areas.
					for (int j = 0; j < _RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS.Length; j++)
					{
						if (_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].InUso == 1)
						{
							general.cfgCiasZona cfgCiasZona = new general.cfgCiasZona();
							cfgCiasZona.Descrizione = _RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].DescrizioneDispositivo;
							// Convert.ToByte throws OverflowException when the ID is outside
							// 0–255.
							cfgCiasZona.Addr = Convert.ToByte(_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].ID);
							cfgCiasZona.TipoTimeout = _RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].TipoTimeout;
							cfgCiasZona.Timeout = _RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].Timeout;
							// A stored 0 (no timeout output) becomes -1 here.
							cfgCiasZona.OutTimeout = _RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].OutTimeout - 1;
							if (cfgCiasZona.Timeout == 0)
							{
								cfgCiasZona.TipoTimeout = 0;
								cfgCiasZona.OutTimeout = 0;
							}
							// With no output the whole zone timeout is turned off, so time, type
							// and output are all written as 0.
							if (cfgCiasZona.OutTimeout < 0)
							{
								cfgCiasZona.Timeout = 0;
								cfgCiasZona.TipoTimeout = 0;
								cfgCiasZona.OutTimeout = 0;
							}
							// Each event has a fixed pair on save: alarm in Out1 with Msk1 16,
							// pre-alarm in Out2 with 128, sabotage in Out3 with 4, fault in Out4
							// with 8. Loading runs these pairs through its mask switches and
							// restores the same fields. Example: UscitaAllarme 5 gives Out1 4 and
							// Msk1 16; UscitaAllarme 0 gives -1, so Out1 is written as 0 and Msk1
							// is not set.
							cfgCiasZona.Out1 = Convert.ToInt32(_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaAllarme - 1);
							if (cfgCiasZona.Out1 >= 0)
							{
								cfgCiasZona.Msk1 = 16;
							}
							else
							{
								cfgCiasZona.Out1 = 0;
							}
							cfgCiasZona.Out2 = Convert.ToInt32(_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaPreAllarme - 1);
							if (cfgCiasZona.Out2 >= 0)
							{
								cfgCiasZona.Msk2 = 128;
							}
							else
							{
								cfgCiasZona.Out2 = 0;
							}
							cfgCiasZona.Out3 = Convert.ToInt32(_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaSabotaggio - 1);
							if (cfgCiasZona.Out3 >= 0)
							{
								cfgCiasZona.Msk3 = 4;
							}
							else
							{
								cfgCiasZona.Out3 = 0;
							}
							cfgCiasZona.Out4 = Convert.ToInt32(_RamGlobale.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaGuasto - 1);
							if (cfgCiasZona.Out4 >= 0)
							{
								cfgCiasZona.Msk4 = 8;
							}
							else
							{
								cfgCiasZona.Out4 = 0;
							}
							cfgCiasArea.Zone.Add(cfgCiasZona);
						}
					}
					cfgCias.Aree.Add(cfgCiasArea);
				}
			}
			// The new stream is rewound after writing so the caller can read the JSON from the
			// start without seeking.
			DataContractJsonSerializer dataContractJsonSerializer = new DataContractJsonSerializer(typeof(general.cfgCias));
			msObj = new MemoryStream();
			dataContractJsonSerializer.WriteObject(msObj, cfgCias);
			msObj.Position = 0L;
		}

		/// <summary>
		/// Loads a statistics file into tstatCias. The file is decoded as ASCII, not UTF-8 as the
		/// configuration file is.
		/// </summary>
		public static void Deserializza_JSON_Statistiche(string sNomeFile, ref general.t_stat_CIAS tstatCias)
		{
			general.statCias statCias = null;
			MemoryStream memoryStream;
			string @string = "";
			if (sNomeFile != "")
			{
				using (FileStream fileStream = new FileStream(sNomeFile, FileMode.Open, FileAccess.Read))
				{
					byte[] array = new byte[fileStream.Length];
					fileStream.Read(array, 0, (int)fileStream.Length);
					@string = Encoding.ASCII.GetString(array);
					memoryStream = new MemoryStream(Encoding.ASCII.GetBytes(@string));
					statCias = (general.statCias)new DataContractJsonSerializer(typeof(general.statCias)).ReadObject(memoryStream);
				}
				// tstatCias is replaced only when the file has an area list. With an empty file
				// name or no list, the caller's value stays as it was.
				if (statCias.aree != null)
				{
					tstatCias = default(general.t_stat_CIAS);
					// Unlike the configuration, these arrays are sized to exactly the counts in
					// the file, with no fixed limit.
					tstatCias.Aree = new general.t_statCiasArea[statCias.aree.Count];
					for (int i = 0; i < tstatCias.Aree.Length; i++)
					{
						tstatCias.Aree[i] = new general.t_statCiasArea();
						tstatCias.Aree[i].IP = statCias.aree[i].IP;
						tstatCias.Aree[i].Porta = statCias.aree[i].Porta;
						tstatCias.Aree[i].stat = new general.t_statCiasStatistiche();
						tstatCias.Aree[i].stat.numPolling = statCias.aree[i].numPolling;
						// Each time value is a seconds and microseconds pair copied field by field
						// into a freshly created t_statCiasTime. Last, min, max and total times
						// are handled the same way.
						tstatCias.Aree[i].stat.lastTime = new general.t_statCiasTime();
						tstatCias.Aree[i].stat.lastTime.sec = statCias.aree[i].lastTime.sec;
						tstatCias.Aree[i].stat.lastTime.usec = statCias.aree[i].lastTime.usec;
						tstatCias.Aree[i].stat.minTime = new general.t_statCiasTime();
						tstatCias.Aree[i].stat.minTime.sec = statCias.aree[i].minTime.sec;
						tstatCias.Aree[i].stat.minTime.usec = statCias.aree[i].minTime.usec;
						tstatCias.Aree[i].stat.maxTime = new general.t_statCiasTime();
						tstatCias.Aree[i].stat.maxTime.sec = statCias.aree[i].maxTime.sec;
						tstatCias.Aree[i].stat.maxTime.usec = statCias.aree[i].maxTime.usec;
						tstatCias.Aree[i].stat.totTime = new general.t_statCiasTime();
						tstatCias.Aree[i].stat.totTime.sec = statCias.aree[i].totTime.sec;
						tstatCias.Aree[i].stat.totTime.usec = statCias.aree[i].totTime.usec;
						tstatCias.Aree[i].stat.totTimeout = statCias.aree[i].totTimeout;
						tstatCias.Aree[i].stat.totPreAllarme = statCias.aree[i].totPreAllarme;
						tstatCias.Aree[i].stat.totAllarme = statCias.aree[i].totAllarme;
						tstatCias.Aree[i].stat.totTamper = statCias.aree[i].totTamper;
						tstatCias.Aree[i].stat.totFault = statCias.aree[i].totFault;
						tstatCias.Aree[i].stat.lastEvent = statCias.aree[i].lastEvent;
						// The zone array is created only when the file lists zones for that area.
						if (statCias.aree[i].zone != null)
						{
							tstatCias.Aree[i].zone = new general.t_statCiasZona[statCias.aree[i].zone.Count];
							for (int j = 0; j < tstatCias.Aree[i].zone.Length; j++)
							{
								tstatCias.Aree[i].zone[j] = new general.t_statCiasZona();
								tstatCias.Aree[i].zone[j].Addr = statCias.aree[i].zone[j].Addr;
								tstatCias.Aree[i].zone[j].stat = new general.t_statCiasStatistiche();
								tstatCias.Aree[i].zone[j].stat.numPolling = statCias.aree[i].zone[j].numPolling;
								tstatCias.Aree[i].zone[j].stat.lastTime = new general.t_statCiasTime();
								tstatCias.Aree[i].zone[j].stat.lastTime.sec = statCias.aree[i].zone[j].lastTime.sec;
								tstatCias.Aree[i].zone[j].stat.lastTime.usec = statCias.aree[i].zone[j].lastTime.usec;
								tstatCias.Aree[i].zone[j].stat.minTime = new general.t_statCiasTime();
								tstatCias.Aree[i].zone[j].stat.minTime.sec = statCias.aree[i].zone[j].minTime.sec;
								tstatCias.Aree[i].zone[j].stat.minTime.usec = statCias.aree[i].zone[j].minTime.usec;
								tstatCias.Aree[i].zone[j].stat.maxTime = new general.t_statCiasTime();
								tstatCias.Aree[i].zone[j].stat.maxTime.sec = statCias.aree[i].zone[j].maxTime.sec;
								tstatCias.Aree[i].zone[j].stat.maxTime.usec = statCias.aree[i].zone[j].maxTime.usec;
								tstatCias.Aree[i].zone[j].stat.totTime = new general.t_statCiasTime();
								tstatCias.Aree[i].zone[j].stat.totTime.sec = statCias.aree[i].zone[j].totTime.sec;
								tstatCias.Aree[i].zone[j].stat.totTime.usec = statCias.aree[i].zone[j].totTime.usec;
								tstatCias.Aree[i].zone[j].stat.totTimeout = statCias.aree[i].zone[j].totTimeout;
								tstatCias.Aree[i].zone[j].stat.totPreAllarme = statCias.aree[i].zone[j].totPreAllarme;
								tstatCias.Aree[i].zone[j].stat.totAllarme = statCias.aree[i].zone[j].totAllarme;
								tstatCias.Aree[i].zone[j].stat.totTamper = statCias.aree[i].zone[j].totTamper;
								tstatCias.Aree[i].zone[j].stat.totFault = statCias.aree[i].zone[j].totFault;
								tstatCias.Aree[i].zone[j].stat.lastEvent = statCias.aree[i].zone[j].lastEvent;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Allocates the three programming buffers and passes them to a filling routine chosen by
		/// the first three characters of _cliente.Firmware, not the _Firmware argument. A firmware
		/// string shorter than three characters makes Substring throw ArgumentOutOfRangeException.
		/// </summary>
		public static void CopiaProgrammazioneSuBuffer(general.Tag_RAM_Globale _RamGlobaleSOURCE, globaldef.globaldatatype _DatiGlobali, string _Firmware, byte _TipoCentrale, ref globaldef.globaldatatype.DatiAnagrafici _cliente, ref byte[] BufferPrgIniziale_EEP, ref byte[] BufferPrgIniziale_EXF, ref byte[] BufferPrgIniziale_Nexus)
		{
			int nDimensione = 0;
			int nDimEEP = 0;
			int iEXT = 0;
			// The ref buffers are cleared first, so the previous arrays become unreachable and the
			// forced collection can reclaim them, if nothing else holds them, before new ones are
			// allocated.
			BufferPrgIniziale_EEP = null;
			BufferPrgIniziale_EXF = null;
			BufferPrgIniziale_Nexus = null;
			GC.Collect();
			string a = _cliente.Firmware.Substring(0, 3);
			// "1.0" and "2.0" share one routine, while "3.0", "3.1", "4.0" and "5.0" each have
			// their own. Any other prefix leaves all three buffers null.
			if (!(a == "1.0") && !(a == "2.0"))
			{
				if (!(a == "3.0"))
				{
					if (!(a == "3.1"))
					{
						if (!(a == "4.0"))
						{
							if (a == "5.0")
							{
								// Every branch uses the same sizes: 131072 bytes (128 KiB) for the
								// EEP buffer and 16777216 bytes (16 MiB) for each of the other
								// two. The sizes are also passed to the routine alongside the
								// arrays.
								nDimEEP = 131072;
								nDimensione = 16777216;
								iEXT = 16777216;
								BufferPrgIniziale_EEP = new byte[nDimEEP];
								BufferPrgIniziale_EXF = new byte[nDimensione];
								BufferPrgIniziale_Nexus = new byte[iEXT];
								general.CopiaProgrammazioneSuBuffer_50(_RamGlobaleSOURCE, _DatiGlobali, _Firmware, _TipoCentrale, _cliente, nDimensione, nDimEEP, iEXT, ref BufferPrgIniziale_EEP, ref BufferPrgIniziale_EXF, ref BufferPrgIniziale_Nexus);
							}
						}
						else
						{
							nDimEEP = 131072;
							nDimensione = 16777216;
							iEXT = 16777216;
							BufferPrgIniziale_EEP = new byte[nDimEEP];
							BufferPrgIniziale_EXF = new byte[nDimensione];
							BufferPrgIniziale_Nexus = new byte[iEXT];
							general.CopiaProgrammazioneSuBuffer_40(_RamGlobaleSOURCE, _DatiGlobali, _Firmware, _TipoCentrale, _cliente, nDimensione, nDimEEP, iEXT, ref BufferPrgIniziale_EEP, ref BufferPrgIniziale_EXF, ref BufferPrgIniziale_Nexus);
						}
					}
					else
					{
						nDimEEP = 131072;
						nDimensione = 16777216;
						iEXT = 16777216;
						BufferPrgIniziale_EEP = new byte[nDimEEP];
						BufferPrgIniziale_EXF = new byte[nDimensione];
						BufferPrgIniziale_Nexus = new byte[iEXT];
						general.CopiaProgrammazioneSuBuffer31(_RamGlobaleSOURCE, _DatiGlobali, _Firmware, _TipoCentrale, _cliente, nDimensione, nDimEEP, iEXT, ref BufferPrgIniziale_EEP, ref BufferPrgIniziale_EXF, ref BufferPrgIniziale_Nexus);
					}
				}
				else
				{
					nDimEEP = 131072;
					nDimensione = 16777216;
					iEXT = 16777216;
					BufferPrgIniziale_EEP = new byte[nDimEEP];
					BufferPrgIniziale_EXF = new byte[nDimensione];
					BufferPrgIniziale_Nexus = new byte[iEXT];
					general.CopiaProgrammazioneSuBuffer30(_RamGlobaleSOURCE, _DatiGlobali, _Firmware, _TipoCentrale, _cliente, nDimensione, nDimEEP, iEXT, ref BufferPrgIniziale_EEP, ref BufferPrgIniziale_EXF, ref BufferPrgIniziale_Nexus);
				}
			}
			else
			{
				nDimEEP = 131072;
				nDimensione = 16777216;
				iEXT = 16777216;
				BufferPrgIniziale_EEP = new byte[nDimEEP];
				BufferPrgIniziale_EXF = new byte[nDimensione];
				BufferPrgIniziale_Nexus = new byte[iEXT];
				general.CopiaProgrammazioneSuBuffer10_20(_RamGlobaleSOURCE, _DatiGlobali, _Firmware, _TipoCentrale, _cliente, nDimensione, nDimEEP, iEXT, ref BufferPrgIniziale_EEP, ref BufferPrgIniziale_EXF, ref BufferPrgIniziale_Nexus);
			}
		}
	}
}
