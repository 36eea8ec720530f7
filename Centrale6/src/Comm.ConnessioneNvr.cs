/*
 * Exchanges HTTP requests with networked video recorders through the panel, which relays the bytes
 * either over the cloud (TipoComm 4) or over the offline remote link. One read runs in a fixed
 * order. ApriConnessioneNvr opens a tunnel, and on the offline path it keeps the returned handle
 * in MyHandleNvr. InvioDatiGetNvr sends a GET built by RiempiPayloadGetNvr, RicezioneDatiNvr
 * collects reply chunks in MyMemoryStream until a short chunk fills bufferRicevutoNvr, and
 * ChiudiConnessioneNvr releases the handle. LeggiConfigurazioneNvr drives this sequence for one
 * recorder or for all of them. Because MyHandleNvr, MyMemoryStream and bufferRicevutoNvr are
 * shared fields, reads for different recorders must not overlap.
 */
using myLib;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using globaldef;
using static globaldef.globaldatatype;
using static myLib.general;
using static Centrale6.general;
using System.IO;
using Personal;
using System.Xml.Serialization;
using System.Security.Policy;
using Infragistics.Win;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using System.Text;


namespace Centrale6
{
    public partial class Comm
    {

		#region Charge NVR Funzioni
		#region Multi Apri Connessioni
		/// <summary>
		/// Builds the 172-byte open request: the recorder address in bytes 0 to 3, fixed bytes 0
		/// and 1 at 60 and 61, the HTTP port at 62 and 63 low byte first, and fixed bytes at 64 to
		/// 71. For example, port 8080 (0x1F90) gives 0x90, 0x1F. Returns true only when the
		/// transport succeeds and the first reply byte is 0. If ApriConnessione fails or anything
		/// throws, it returns false.
		/// </summary>
		private bool ApriConnessioneNvr(int indice)
		{
			int Lung = 0;
			byte[] bufferDatiInviati = new byte[172];
			byte[] IpNvrSerivibile = new byte[60];
			byte[] bufferDatiRicevuti;

			bool Status = false;

			try
			{
				RiempiBufferIpNvr(ref IpNvrSerivibile, indice);
				bufferDatiInviati[60] = 0;
				bufferDatiInviati[61] = 1;
				bufferDatiInviati[62] = (byte)(_ram.nvr_prog.nvr[indice].porta_http & 0xff);						// PORTA HTTP_LOW
				bufferDatiInviati[63] = (byte)((_ram.nvr_prog.nvr[indice].porta_http & 0xff00) >> 8);       			// PORTA HTTP_HIGH
				bufferDatiInviati[64] = 0x88;
				bufferDatiInviati[65] = 0x13;
				bufferDatiInviati[66] = 0x00;
				bufferDatiInviati[67] = 0x00;
				bufferDatiInviati[68] = 0x98;
				bufferDatiInviati[69] = 0x3a;
				bufferDatiInviati[70] = 0x00;
				bufferDatiInviati[71] = 0x00;
				// Copies all 60 bytes of the address buffer, of which only the first four are set,
				// so bytes 4 to 59 go out as zero and bytes 60 onward keep the values set above.
				for (byte i = 0; i < IpNvrSerivibile.Length; i++)
				{
					bufferDatiInviati[i] = IpNvrSerivibile[i];
				}
				if (ApriConnessione() == 0)
				{
					#region SmartCloud
					// TipoComm 4 selects the cloud path, and every other value uses the offline
					// remote link.
					if (_DatiSeriale.TipoComm == 4)
					{
						Lung = 128;
						bufferDatiRicevuti = new byte[Lung];
						// The cloud path sends command 103 and reads the status from its own
						// 128-byte receive buffer.
						if (new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 103, Lung, bufferDatiInviati, ref bufferDatiRicevuti, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0 && bufferDatiRicevuti[0] == 0)
						{
							Status = true;
						}
						else
						{
							Status = false;
						}
						// The port is closed after every exchange, so each method opens and closes
						// the link itself.
						close_port();
					}
					#endregion
					#region Offline
					else
					{
						// On this path the reply is read back from the send buffer: byte 0 is the
						// status, and byte 1 becomes MyHandleNvr for the later send, receive and
						// close calls.
						if (connect_remote(bufferDatiInviati, 3) == 0 && bufferDatiInviati[0] == 0)
						{
							Status = true;
							MyHandleNvr = bufferDatiInviati[1];
						}
						else
						{
							Status = false;
						}
						close_port();
					}
					#endregion
				}
			}
			catch
			{
				return false;
			}
			return Status;
		}
		#endregion
		#region Multi Chiudi Connessioni
		/// <summary>
		/// Sends command 103 again, with MyHandleNvr at byte 60 and every other byte zero. Returns
		/// true when the reply status byte is 0, although the callers in this file ignore the
		/// result.
		/// </summary>
		private bool ChiudiConnessioneNvr()
		{
			int Lung = 0;
			byte[] bufferDatiInviati = new byte[172];
			byte[] IpNvrSerivibile = new byte[60];
			byte[] bufferDatiRicevuti;

			bool Status = false;

			try
			{
				bufferDatiInviati[60] = MyHandleNvr;

				if (ApriConnessione() == 0)
				{
					#region SmartCloud
					if (_DatiSeriale.TipoComm == 4)
					{
						Lung = 128;
						bufferDatiRicevuti = new byte[Lung];
						if (new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 103, Lung, bufferDatiInviati, ref bufferDatiRicevuti, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0 && bufferDatiRicevuti[0] == 0)
						{
							Status = true;
						}
						else
						{
							Status = false;
						}
						close_port();
					}
					#endregion
					#region Offline
					else
					{
						if (connect_remote(bufferDatiInviati, 3) == 0 && bufferDatiInviati[0] == 0)
						{
							Status = true;
						}
						else
						{
							Status = false;
						}
						close_port();
					}
					#endregion
				}
			}
			catch
			{
				return false;
			}
			return Status;
		}
		#endregion
		#region CREA BUFFER PER CONNESSIONE MULTIPLA NVR
		/// <summary>
		/// Writes the 32-bit address stored for recorder indice into buffer bytes 0 to 3, lowest
		/// byte first. For example, 0x0A01A8C0 gives C0, A8, 01, 0A. The buffer needs at least four
		/// bytes.
		/// </summary>
		public void RiempiBufferIpNvr(ref byte[] buffer, int indice)
		{
			uint Address = _ram.nvr_prog.nvr[indice].ip;
			buffer[0] = (byte)((Address & 0x000000ff) >> 0);
			buffer[1] = (byte)((Address & 0x0000ff00) >> 8);
			buffer[2] = (byte)((Address & 0x00ff0000) >> 16);
			buffer[3] = (byte)((Address & 0xff000000) >> 24);
		}
		#endregion
		#region RICEVI DATI
		/// <summary>
		/// Asks for the next reply chunk with command 104. Bytes 0 and 1 carry 0x0320 (800 low byte
		/// first), byte 2 is 1 and byte 3 is the handle. Each reply holds its payload length at
		/// bytes 0 and 1, its status at byte 2, and the payload from byte 8 onward.
		/// </summary>
		private bool RicezioneDatiNvr()
		{
			int Lung = 0;
			byte[] bufferDatiInviati = new byte[958];
			byte[] bufferDatiRicevutiTmp;
			byte[] bufferDatiRicevuti;
			bool Status = false;

			try
			{
				bufferDatiInviati [0]= 0x20; //NUM PACKET_LOW
				bufferDatiInviati [1]= 0x03; //NUM PACKET_HIGH
				bufferDatiInviati [2]= 0x01; //TOTAL PACKET CONNECTION TYPE
				bufferDatiInviati [3]= MyHandleNvr; //HANDLE
				bufferDatiInviati [64]= 0x88;
				bufferDatiInviati [65]= 0x13;
				bufferDatiInviati [66]= 0x00;
				bufferDatiInviati [67]= 0x00;
				if (ApriConnessione() == 0)
				{
					#region SmartCloud
					if (_DatiSeriale.TipoComm == 4)
					{
						Lung = 958;
						bufferDatiRicevuti = new byte[Lung];
						// LunghezzaPayloadValida must pass before the copy, so the declared length
						// plus the 8-byte header fits in the 958-byte reply.
						if (new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 104, Lung, bufferDatiInviati, ref bufferDatiRicevuti, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0 && bufferDatiRicevuti[2] == 0
							&& LunghezzaPayloadValida(bufferDatiRicevuti))
						{
							Status = true;
							// For example, length bytes 0x2C, 0x01 give 300, so bytes 8 to 307 are
							// copied; since 300 is below 800, this chunk is the last and completes
							// bufferRicevutoNvr.
							bufferDatiRicevutiTmp = new byte[Convert.ToUInt32(Convert.ToUInt32(bufferDatiRicevuti[0]) + (Convert.ToUInt32(bufferDatiRicevuti[1]) << 8))];

							for (int i = 0; i < bufferDatiRicevutiTmp.Length; i++)
							{
								bufferDatiRicevutiTmp[i] = bufferDatiRicevuti[i + 8];
							}
							// A chunk of 800 bytes or more is only appended, which tells the
							// caller more data follows.
							if (bufferDatiRicevutiTmp.Length < 800)
							{
								RicostruisciBufferRicevutoNvr(ref bufferDatiRicevutiTmp, true);
							}
							else
							{
								RicostruisciBufferRicevutoNvr(ref bufferDatiRicevutiTmp, false);
							}
						}
						else
						{
							Status = false;
						}
						close_port();
					}
					#endregion
					#region Offline
					else
					{
						// The offline reply arrives in the send buffer itself, so the same header
						// checks run on bufferDatiInviati.
						if (comm_remote(bufferDatiInviati, 3) == 0 && bufferDatiInviati[2] == 0
							&& LunghezzaPayloadValida(bufferDatiInviati))
						{
							Status = true;
							bufferDatiRicevutiTmp = new byte[Convert.ToUInt32(Convert.ToUInt32(bufferDatiInviati[0]) + (Convert.ToUInt32(bufferDatiInviati[1]) << 8))];

							for (int i = 0; i < bufferDatiRicevutiTmp.Length; i++)
							{
								bufferDatiRicevutiTmp[i] = bufferDatiInviati[i + 8];
							}
							if (bufferDatiRicevutiTmp.Length < 800)
							{
								RicostruisciBufferRicevutoNvr(ref bufferDatiRicevutiTmp, true);
							}
							else
							{
								RicostruisciBufferRicevutoNvr(ref bufferDatiRicevutiTmp, false);
							}
						}
						else
						{
							Status = false;
						}
						close_port();
					}
					#endregion
				}
			}
			catch
			{
				return false;
			}
			return Status;
		}
		#endregion
		/// <summary>
		/// Returns false for a null buffer or one shorter than the 8-byte header. Otherwise it
		/// checks that the little-endian length fits after the header: a 958-byte buffer accepts up
		/// to 950, and 0xB7, 0x03 (951) fails.
		/// </summary>
		private static bool LunghezzaPayloadValida(byte[] buffer)
		{
			if (buffer == null || buffer.Length < 8)
				return false;
			int lunghezza = buffer[0] + (buffer[1] << 8);
			return lunghezza <= buffer.Length - 8;
		}
		#region TIPO: GET | INVIO DATI 
		/// <summary>
		/// Frames the GET request in a 958-byte block: payload length at bytes 0 and 1 low byte
		/// first, 0 at byte 2, the handle at byte 3, and the payload from byte 8. Success means the
		/// transport worked and reply byte 2 is 0. indice and tipo only choose the payload.
		/// </summary>
		private bool InvioDatiGetNvr(int indice, byte tipo)
		{
			int Lung = 0;
			byte[] bufferDatiInviati = new byte[958];
			byte[] HttpRequestPayload;
			byte[] bufferDatiRicevuti;

			bool Status = false;

			try
			{
				bufferDatiInviati [2]= 0x00; //TOTAL PACKET CONNECTION TYPE
				bufferDatiInviati [3]= MyHandleNvr; //HANDLE
				bufferDatiInviati [64]= 0x88;
				bufferDatiInviati [65]= 0x13;
				bufferDatiInviati [66]= 0x00;
				bufferDatiInviati [67]= 0x00;

				HttpRequestPayload = RiempiPayloadGetNvr(indice, tipo);

				bufferDatiInviati [0]= (byte)(HttpRequestPayload.Length & 0xff); //NUM PACKET_LOW
				bufferDatiInviati [1]= (byte)((HttpRequestPayload.Length & 0xff00) >> 8); //NUM PACKET_HIGH

				for (byte i = 0; i < HttpRequestPayload.Length; i++)
				{
					bufferDatiInviati[i + 8] = HttpRequestPayload[i];
				}
				if (ApriConnessione() == 0)
				{
					#region SmartCloud
					if (_DatiSeriale.TipoComm == 4)
					{
						Lung = 958;
						bufferDatiRicevuti = new byte[Lung];
						if (new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 104, Lung, bufferDatiInviati, ref bufferDatiRicevuti, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0 && bufferDatiRicevuti[2] == 0)
						{
							Status = true;
						}
						else
						{
							Status = false;
						}
						close_port();
					}
					#endregion
					#region Offline
					else
					{
						if (comm_remote(bufferDatiInviati, 3) == 0 && bufferDatiInviati[2] == 0)
						{
							Status = true;
						}
						else
						{
							Status = false;
						}
						close_port();
					}
					#endregion
				}
			}
			catch
			{
				return false;
			}
			return Status;
		}
		#endregion

		#region RICOSTRUISCI BUFFER CHARGE NVR
		/// <summary>
		/// Appends the chunk to MyMemoryStream at its current position. When end is true,
		/// bufferRicevutoNvr receives the stream's whole contents through ToArray, whatever the
		/// position.
		/// </summary>
		public void RicostruisciBufferRicevutoNvr(ref byte[] buffer, bool end)
		{
			for (int i = 0; i < buffer.Length; i++)
			{
				MyMemoryStream.WriteByte(buffer[i]);
			}
			if (end)
			{
				bufferRicevutoNvr = MyMemoryStream.ToArray();
			}
		}
		#endregion
		#region RIEMPIMENTO PAYLOAD GET: Crea il payload da inviare sotto forma di array di byte
		/// <summary>
		/// Builds a bodiless HTTP/1.1 GET request. tipo 0 asks for /config and any other value asks
		/// for /porte. The Host header is ip:port. The Bearer token is the lowercase hex MD5 of
		/// ip:port, the path and a fixed suffix, hashed again as lowercase hex. Each line ends with
		/// CR LF, and an extra CR LF closes the headers.
		/// </summary>
		private byte[] RiempiPayloadGetNvr(int indice, byte tipo)
		{
			List<byte> payload = new List<byte>();

			string ip = general.DecodificaIndirizzoIP(_ram.nvr_prog.nvr[indice].ip);
			string porta = _ram.nvr_prog.nvr[indice].porta_http.ToString();
			string path = "";
			if (tipo == 0)
				path = "/config";
			else
				path = "/porte";

			string l1 = "GET " + path + " HTTP/1.1";
			string l2 = "Host: " + ip + ":" + porta;
			string t = ip + ":" + porta;
			string t1 = "";

			if (tipo == 0)
				t1 = ComputeMD5(t + "/configNVR_SHARED_SECRET").ToLower();
			else
				t1 = ComputeMD5(t + "/porteNVR_SHARED_SECRET").ToLower();

			t1 = ComputeMD5(t1).ToLower();
			string l3 = "Authorization: Bearer " + t1;
			string l4 = "Connection: close";
			byte[] app;

			app = System.Text.Encoding.UTF8.GetBytes(l1);
			for (int i = 0; i < app.Length; i++)
			{
				payload.Add(app[i]);
			}
			payload.Add(0x0d); payload.Add(0x0a);
			app = System.Text.Encoding.UTF8.GetBytes(l2);
			for (int i = 0; i < app.Length; i++)
			{
				payload.Add(app[i]);
			}
			payload.Add(0x0d); payload.Add(0x0a);
			app = System.Text.Encoding.UTF8.GetBytes(l3);
			for (int i = 0; i < app.Length; i++)
			{
				payload.Add(app[i]);
			}
			payload.Add(0x0d); payload.Add(0x0a);
			app = System.Text.Encoding.UTF8.GetBytes(l4);
			for (int i = 0; i < app.Length; i++)
			{
				payload.Add(app[i]);
			}
			payload.Add(0x0d); payload.Add(0x0a);
			payload.Add(0x0d); payload.Add(0x0a);
			return payload.ToArray();
		}
		#endregion
		/// <summary>
		/// Returns the MD5 of the UTF-8 bytes as 32 uppercase hex characters, which the callers
		/// lowercase.
		/// </summary>
		private static string ComputeMD5(string s)
		{
			StringBuilder hashString = new StringBuilder();

			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(s));

				foreach (byte b in hash)
				{
					hashString.Append(string.Format("{0:X2}", b));
				}
			}

			return hashString.ToString();
		}

		#region LEGGI NVR CONFIGURATO: Ritorno TRUE se è presente un NVR configurato e collegato in rete di centrale, FALSE viceversa
		/// <summary>
		/// Returns false only when VerificaPresenzaNVR returns 0; any other value counts as
		/// present.
		/// </summary>
		public bool LeggiNvrConfigurati(ref general.Tag_RAM_Globale _ram)
		{
			if (general.VerificaPresenzaNVR(ref _ram, _cliente, _datiglob) == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region LEGGI CONFIGURAZIONE NVR: 2 MODALITA' mode=0 Funzione con Stringhe, mode=1 Funzione sostitutiva dei messaggi Json per Compatibilità CP100
		public bool LeggiConfigurazioneNvr(ref general.Tag_RAM_Globale _ram, int quale, byte mode)
		{
			bool Exit = false;
			int Errore = 0;
			int ErroreMulti = 0;

			//FUNZIONE CON STRINGHE
			if (mode == 0)
			{
				try
				{
					if (quale == UInt16.MaxValue)//LEGGI CONFIG TUTTI GLI NVR CONFIGURATI IN CENTRALE
					{
						for (int i = 0; i < general.MAX_NUM_NVR; i++)
						{
							if ((general.DecodificaIndirizzoIP(_ram.nvr_prog.nvr[i].ip) != "255.255.255.255")  			//IN   99% -> Nvr è configurato in Centrale 
								&& (_ram.nvr_prog.nvr[i].enabled == 1))											//IN    1% -> Nvr è configurato in Centrale / Nvr _NON_ è configurato in Centrale manualmente 
							{
								var MyNvr = new myLib.MyNvr_CFG(); MyNvr.MyNvr_CFG6(ref _ram);
								// Each pass opens the tunnel, sends the GET and reads. The loop
								// ends through break once the data is complete, or when a step
								// raises Errore, which EseguiControllo also receives by reference.
								// A pass that does neither waits 500 ms, closes the tunnel and
								// tries again.
								do
								{
									if (ApriConnessioneNvr(indice: i))
									{
										if (InvioDatiGetNvr(indice: i, tipo: 0))
										{
											// Rewinds the stream and clears the buffer so this
											// pass assembles a fresh reply.
											MyMemoryStream.Position = 0;
											bufferRicevutoNvr = null;

											if (!RicezioneDatiNvr()) { Errore++; }
											// A position of 800 or more after the first chunk
											// means the reply continues, so chunks are read until
											// a short one sets bufferRicevutoNvr.
											if (MyMemoryStream.Position >= 800)
											{
												do
												{
													if (!RicezioneDatiNvr()) { Errore++; }
												}
												while (bufferRicevutoNvr == null);
												ChiudiConnessioneNvr();
												break;
											}
											// A single-chunk reply is accepted when
											// EseguiControllo returns true.
											if (MyNvr.EseguiControllo(ref Errore, bufferRicevutoNvr))
											{
												ChiudiConnessioneNvr();
												break;
											}
										}
										else Errore++;
									}
									else Errore++;
									System.Threading.Thread.Sleep(500);
									ChiudiConnessioneNvr();
								} while (Errore == 0);
								// Parsing runs only when no error was counted, and a nonzero
								// result from LeggiConfigurazione counts as one more error.
								if (Errore == 0)
									if (Convert.ToBoolean(MyNvr.LeggiConfigurazione(bufferRicevutoNvr, i)))
										Errore++;

								// Drops the parser and empties the stream so the next slot starts
								// from nothing.
								MyNvr = null; bufferRicevutoNvr = null;
								MyMemoryStream.SetLength(0);
								MyMemoryStream.Position = 0;
								// Success is judged by a serial number being present in
								// _ram.nvr_cfg for this slot.
								if (_ram.nvr_cfg == null || _ram.nvr_cfg[i].nvr.sn == null) { Exit = false; Errore++; }
								else { Exit = true; }

								// Errore is reset so the next slot's retry loop can run.
								// ErroreMulti keeps the total for the final message.
								ErroreMulti = ErroreMulti + Errore; Errore = 0;
							}
						}
					}
					else if (general.DecodificaIndirizzoIP(_ram.nvr_prog.nvr[quale].ip) != "255.255.255.255" && _ram.nvr_prog.nvr[quale].enabled == 1)//LEGGI CONFIG SINGOLO NVR SELEZIONATO IN SCHERMATA
					{
						var MyNvr = new myLib.MyNvr_CFG(); MyNvr.MyNvr_CFG6(ref _ram);
						do
						{
							if (ApriConnessioneNvr(indice: quale))
							{
								if (InvioDatiGetNvr(indice: quale, tipo: 0))
								{
									MyMemoryStream.Position = 0;
									bufferRicevutoNvr = null;

									if (!RicezioneDatiNvr()) { Errore++; }
									if (MyMemoryStream.Position >= 800)
									{
										do
										{
											if (!RicezioneDatiNvr()) { Errore++; }
										}
										while (bufferRicevutoNvr == null);
										ChiudiConnessioneNvr();
										break;
									}
									if (MyNvr.EseguiControllo(ref Errore, bufferRicevutoNvr))
									{
										ChiudiConnessioneNvr();
										break;
									}
								}
								else Errore++;
							}
							else Errore++;
							System.Threading.Thread.Sleep(500);
							ChiudiConnessioneNvr();
						} while (Errore == 0);
						if (Errore == 0)
							if (Convert.ToBoolean(MyNvr.LeggiConfigurazione(bufferRicevutoNvr, quale)))
								Errore++;

						MyNvr = null; bufferRicevutoNvr = null;
						MyMemoryStream.SetLength(0);
						MyMemoryStream.Position = 0;
						if (_ram.nvr_cfg == null || _ram.nvr_cfg[quale].nvr.sn == null) { Exit = false; Errore++; }
						else { Exit = true; }

						ErroreMulti = ErroreMulti + Errore;
					}
					// Any counted error shows message 30192 once, but the return value is Exit in
					// both cases.
					if (ErroreMulti > 0)
					{
						MessageBox.Show(StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 106, true));
						return Exit;
					}
					else
						return Exit;
				}
				catch
				{
					// After an exception, the tunnel is closed before the message is shown.
					ChiudiConnessioneNvr();
					
					MessageBox.Show(StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 106, true));
					return Exit;
				}
			}
			//FUNZIONE SOSTITUIVA MESSAGGI JSON CP100
			else
			{
				try
				{
					if (quale == UInt16.MaxValue)//LEGGI CONFIG TUTTI GLI NVR CONFIGURATI IN CENTRALE
					{
						for (int i = 0; i < general.MAX_NUM_NVR; i++)
						{
							// Unlike mode 0, this branch does not check the enabled flag; the rest
							// of the sequence is the same.
							if (general.DecodificaIndirizzoIP(_ram.nvr_prog.nvr[i].ip) != "255.255.255.255")                //Nvr è configurato in Centrale
							{
								var MyNvr = new myLib.MyNvr_CFG(); MyNvr.MyNvr_CFG6(ref _ram);
								do
								{
									if (ApriConnessioneNvr(indice: i))
									{
										if (InvioDatiGetNvr(indice: i, tipo: 0))
										{
											MyMemoryStream.Position = 0;
											bufferRicevutoNvr = null;

											if (!RicezioneDatiNvr()) { Errore++; }
											if (MyMemoryStream.Position >= 800)
											{
												do
												{
													if (!RicezioneDatiNvr()) { Errore++; }
												}
												while (bufferRicevutoNvr == null);
												ChiudiConnessioneNvr();
												break;
											}
											if (MyNvr.EseguiControllo(ref Errore, bufferRicevutoNvr))
											{
												ChiudiConnessioneNvr();
												break;
											}
										}
										else Errore++;
									}
									else Errore++;
									System.Threading.Thread.Sleep(500);
									ChiudiConnessioneNvr();
								} while (Errore == 0);
								if (Errore == 0)
									if (Convert.ToBoolean(MyNvr.LeggiConfigurazione(bufferRicevutoNvr, i)))
										Errore++;

								MyNvr = null; bufferRicevutoNvr = null;
								MyMemoryStream.SetLength(0);
								MyMemoryStream.Position = 0;
								if (_ram.nvr_cfg == null || _ram.nvr_cfg[i].nvr.sn == null) { Exit = false; Errore++; }
								else { Exit = true; }

								ErroreMulti = ErroreMulti + Errore; Errore = 0;
							}
						}
					}
					else if (general.DecodificaIndirizzoIP(_ram.nvr_prog.nvr[quale].ip) != "255.255.255.255")//LEGGI CONFIG SINGOLO NVR SELEZIONATO IN SCHERMATA
					{
						var MyNvr = new myLib.MyNvr_CFG(); MyNvr.MyNvr_CFG6(ref _ram);
						do
						{
							if (ApriConnessioneNvr(indice: quale))
							{
								if (InvioDatiGetNvr(indice: quale, tipo: 0))
								{
									MyMemoryStream.Position = 0;
									bufferRicevutoNvr = null;

									if (!RicezioneDatiNvr()) { Errore++; }
									if (MyMemoryStream.Position >= 800)
									{
										do
										{
											if (!RicezioneDatiNvr()) { Errore++; }
										}
										while (bufferRicevutoNvr == null);
										ChiudiConnessioneNvr();
										break;
									}
									if (MyNvr.EseguiControllo(ref Errore, bufferRicevutoNvr))
									{
										ChiudiConnessioneNvr();
										break;
									}
								}
								else Errore++;
							}
							else Errore++;
							System.Threading.Thread.Sleep(500);
							ChiudiConnessioneNvr();
						} while (Errore == 0);
						if (Errore == 0)
							if (Convert.ToBoolean(MyNvr.LeggiConfigurazione(bufferRicevutoNvr, quale)))
								Errore++;

						MyNvr = null; bufferRicevutoNvr = null;
						MyMemoryStream.SetLength(0);
						MyMemoryStream.Position = 0;
						if (_ram.nvr_cfg == null || _ram.nvr_cfg[quale].nvr.sn == null) { Exit = false; Errore++; }
						else { Exit = true; }

						ErroreMulti = ErroreMulti + Errore;
					}
					if (ErroreMulti > 0)
					{
						MessageBox.Show(StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 106, true));
						return Exit;
					}
					else
						return Exit;
				}
				catch
				{
					ChiudiConnessioneNvr();

					MessageBox.Show(StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 106, true));
					return Exit;
				}
			}
		}
		#endregion
		#endregion


		/// <summary>
		/// For each ID, KeyEnroll(4, 0, id) fills revoke, and bytes 252 and 253, low byte first,
		/// give that key's response code. Returns true only when every code is 0. An empty array
		/// makes no KeyEnroll calls and returns true, but still runs LeggiUserKeyEnabled.
		/// </summary>
		public bool RimuoviChiave(ushort[] IDChiave)
		{
			byte[] revoke = null;
			ushort[] response = new ushort[IDChiave.Length];
			bool result = false;
			for (int i = 0; i < IDChiave.Length; i++)
			{
				KeyEnroll(4, 0, IDChiave[i], ref revoke);
				response[i] = (ushort)(revoke[252] + (revoke[253] << 8));
				// Only the reply to the last key updates User_Key_Acquisite, copied from offset
				// 126.
				if (i == (IDChiave.Length - 1))
				{
					for (int j = 0; j < _ram.User_Key_Acquisite.Length; j++)
					{
						_ram.User_Key_Acquisite[j] = revoke[126 + j];
					}
				}
				// Tests bit id % 8 of byte id / 8; for example, ID 13 tests bit 5 of byte 1. The
				// result goes into bit 7 of Chiavi at loop position i, not at the ID.
				result = general.IsBitSet(revoke[IDChiave[i] / 8], (byte)(IDChiave[i] % 8));
				_ram.Chiavi[i].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 7, result);
			}
			// Refreshes the enabled-key state once, after all the revocations.
			LeggiUserKeyEnabled(ref _ram);
			return (response.All(x => x == 0));
		}

	}
}
