/*
 * Reads live values from a control panel and from peripherals on its bus, and sends a few fixed
 * write commands, all through the shared read_d_d/write_d_d routines on PortaSeriale. Before
 * reading from a peripheral, most reader methods call isInConfigurazione and then isScomparso.
 * Each of these reads a bitmap region of the panel's memory and tests the bit for the device's
 * ordinal. The readers report status as a byte: 0 for success, 2 when the device is not
 * configured, 3 when it has disappeared, and 100 when the read itself fails. Results go back
 * through ref parameters. AreeRealTime is the exception: it fetches area status either through the
 * cloud client or through a direct read, and then decodes a fixed three-byte record per area.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Personal;
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Centrale6
{
	public partial class Comm
	{

		/// <summary>
		/// Writes two zero bytes to the address given by quale. Returns false at once when
		/// PortaSeriale holds 0xFF, the value the class uses for no port. When write_d_d reports a
		/// non-zero code, the code is passed to MessaggioErrore before returning false.
		/// </summary>
		public bool _InviaComando(int quale)
		{

			byte Risultato = 0xFF;

			var Dati = new byte[10];
			Dati[0] = 0;
			Dati[1] = 0;

			if (PortaSeriale == 0xFF) {
				return false;
			}

			Risultato = write_d_d(Dati, 2, quale, 2, 0, 0, PortaSeriale);

			if (Risultato == 0) {
				return true;
			} else {
				MessaggioErrore(Risultato, 1);
				return false;
			}

		}

		/// <summary>
		/// Reports whether device number OrdDevice of type Device is flagged as configured. The
		/// presence bitmaps lie one after another from eep_disp_presenti, in this order: proxi,
		/// expander, keypads, sirens, SL, bus sensors, video sensors, temperature probes, shutter
		/// boards. Each case skips the sizes of the sections before its own. A failed read, an
		/// unknown Device or a missing port all give false. OrdDevice is the bit index;
		/// Convert.ToByte throws OverflowException for values outside 0–255.
		/// </summary>
		private bool isInConfigurazione(int Device, int OrdDevice)
		{

			byte[] tStato = null;
			int Indice = 0;
			if (PortaSeriale == 0xFF) {
				return false;
			}

			// Device selects both the section and the width of the bit test: 16-bit for 1 and 6, a
			// byte array for 2, 32-bit for 4, and 64-bit for 5.
			switch (Device) {
				case 1:
					tStato = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
					// The keypad section follows the proxi and expander sections, so its start is
					// eep_disp_presenti plus those two section sizes.
					Indice = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;
					if (read_d_d(tStato, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, Indice, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0, PortaSeriale) == 0) {
						if (myLib.general.IsBitSet16(BitConverter.ToUInt16(tStato, 0), Convert.ToByte(OrdDevice))) {
							return true;
						} else {
							return false;
						}
					} else {
						return false;
					}
				case 2:
					tStato = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
					Indice = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI;
					if (read_d_d(tStato, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, Indice, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF, 0, PortaSeriale) == 0) {
						if (myLib.general.IsBitSet_Array(tStato, Convert.ToByte(OrdDevice))) {
							return true;
						} else {
							return false;
						}
					} else {
						return false;
					}

				case 4:
					tStato = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];
					// Shutter boards come last, so the offset adds all eight preceding section
					// sizes.
					Indice = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI;
					if (read_d_d(tStato, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, Indice, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, 0xFF, 0, PortaSeriale) == 0) {
						if (myLib.general.IsBitSet32(BitConverter.ToUInt32(tStato, 0), Convert.ToByte(OrdDevice))) {
							return true;
						} else {
							return false;
						}
					} else {
						return false;
					}
				case 6:
					tStato = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI];
					Indice = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI;
					if (read_d_d(tStato, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, Indice, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, 0xFF, 0, PortaSeriale) == 0) {
						if (myLib.general.IsBitSet16(BitConverter.ToUInt16(tStato, 0), Convert.ToByte(OrdDevice))) {
							return true;
						} else {
							return false;
						}
					} else {
						return false;
					}
				case 5:
					tStato = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
					// Proxi devices sit at the very start of the presence area, with no offset
					// beyond the base.
					Indice = mappaRam.eep_disp_presenti;
					if (read_d_d(tStato, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, Indice, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF, 0, PortaSeriale) == 0) {
						if (myLib.general.IsBitSet64(BitConverter.ToUInt64(tStato, 0), Convert.ToByte(OrdDevice))) {
							return true;
						} else {
							return false;
						}
					} else {
						return false;
					}
				default:
					return false;
			}

		}

		/// <summary>
		/// Mirrors isInConfigurazione, but on the disappeared-device bitmaps based at
		/// disp_scomparsi, using the same section order. When the read fails this returns false, so
		/// callers carry on as if the device had not disappeared. A missing port also returns
		/// false, but callers never get here in that case, because isInConfigurazione has already
		/// returned false.
		/// </summary>
		private bool isScomparso(int Device, int OrdDevice)
		{

			byte Risultato = 0xFF;
			if (PortaSeriale == 0xFF) {
				return false;
			}

			byte[] tStato = null;
			switch (Device) {

				case 1:
					tStato = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE];
					// The offset is the keypad section start inside the disappeared area, after
					// the proxi and expander sizes. The buffer length is
					// MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, but the test is a 32-bit one, which needs
					// at least four bytes.
					int Indice = mappaRam.disp_scomparsi + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;
					Risultato = read_d_d(tStato, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, Indice, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, 0, 0, PortaSeriale);
					if (Risultato == 0) {
						if (myLib.general.IsBitSet32(BitConverter.ToUInt32(tStato, 0), Convert.ToByte(OrdDevice))) {
							return true;
						} else {
							return false;
						}
					} else {
						return false;
					}

				case 2:
					tStato = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI];
					int Indice1 = mappaRam.disp_scomparsi + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI;
					Risultato = read_d_d(tStato, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, Indice1, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, 0, 0, PortaSeriale);
					if (Risultato == 0) {
						if (myLib.general.IsBitSet_Array(tStato, Convert.ToByte(OrdDevice))) {
							return true;
						} else {
							return false;
						}
					} else {
						return false;
					}

				case 4:
					tStato = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];
					int Indice2 = mappaRam.disp_scomparsi + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI;
					Risultato = read_d_d(tStato, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, Indice2, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, 0, 0, PortaSeriale);
					if (Risultato == 0) {
						if (myLib.general.IsBitSet32(BitConverter.ToUInt32(tStato, 0), Convert.ToByte(OrdDevice))) {
							return true;
						} else {
							return false;
						}
					} else {
						return false;
					}
				case 5:
					tStato = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
					int Indice4 = mappaRam.disp_scomparsi;
					// Unlike the keypad, expander and shutter cases, the proxi and probe cases
					// pass 255 as the fifth read_d_d argument rather than 0.
					Risultato = read_d_d(tStato, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, Indice4, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 255, 0, PortaSeriale);
					if (Risultato == 0) {
						ulong valore = BitConverter.ToUInt64(tStato, 0);
						if (myLib.general.IsBitSet64(valore, Convert.ToByte(OrdDevice))) {
							return true;
						} else {
							return false;
						}
					} else {
						return false;
					}
				case 6:
					tStato = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI];
					int Indice5 = mappaRam.disp_scomparsi + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI;
					Risultato = read_d_d(tStato, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, Indice5, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, 255, 0, PortaSeriale);
					if (Risultato == 0) {
						if (myLib.general.IsBitSet16(BitConverter.ToUInt16(tStato, 0), Convert.ToByte(OrdDevice))) {
							return true;
						} else {
							return false;
						}
					} else {
						return false;
					}
				default:
					return false;
			}

		}

		/// <summary>
		/// Reads a five-byte block at fixed address 1096 from the device OrdDevice and returns the
		/// byte for Terminale. Terminale must be 0–4. Whenever the device is not configured, has
		/// disappeared, or the read fails, ValoreRelease is set to 0, so the caller always gets a
		/// value.
		/// </summary>
		public void LeggiValoreReleaseTerminale(int Device, int OrdDevice, int Terminale, ref byte ValoreRelease)
		{
			byte[] tStato = new byte[5];
			byte Risultato = 0xFF;

			if (isInConfigurazione(Device, OrdDevice) == true) {
				if (isScomparso(Device, OrdDevice) == false) {
					Risultato = read_d_d(tStato, 5, 1096, 5, 3, Convert.ToByte(OrdDevice), PortaSeriale);

					if (Risultato == 0) {
						ValoreRelease = tStato[Terminale];
					} else {
						ValoreRelease = 0;
					}
				} else {
					ValoreRelease = 0;
				}

			} else {
				ValoreRelease = 0;
			}

		}

		/// <summary>
		/// Returns the wireless signal level and battery data for one terminal of an expander-type
		/// device, using the usual 0/2/3/100 status codes. The level comes from the low three bits
		/// of the terminal's status byte. The battery percentage comes from a second five-byte read
		/// at 1091, indexed by Terminale.
		/// </summary>
		public byte LeggiValoreTRWireless1(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref int ValoreBattery, ref int ValoreLevel, ref string txtValoreBatteria)
		{

			byte[] tStato = new byte[1];
			byte[] tBattery = new byte[5];

			if (isInConfigurazione(Device, OrdDevice) == true) {
				if (isScomparso(Device, OrdDevice) == false) {
					if (read_d_d(tStato, 1, mappaRam.e_valori_letti_WR_EX + Terminale, 1, 3, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
						// Masking with 7 keeps bits 0–2, so the level is always between 0 and 7.
						// For example, a status byte of 0x2D gives 5.
						ValoreLevel = Convert.ToInt32((tStato[0] & Convert.ToByte(7)));
						// This read's result code is not checked, so if it fails tBattery keeps
						// its initial zeros, which map to battery step 1.
						read_d_d(tBattery, 5, 1091, 5, 3, Convert.ToByte(OrdDevice), PortaSeriale);
						// A raw value of 255 is shown as the text "100", while any other value is
						// shown as its decimal number.
						if (tBattery[Terminale] == 255) {
							txtValoreBatteria = "100";
						} else {
							txtValoreBatteria = tBattery[Terminale].ToString();
						}
						// Maps the percentage to a ten-step scale in bands of ten. For example, 37
						// falls in 31–40 and gives 4, and 0 gives 1. Anything above 100, 255
						// included, also gives 10.
						if (tBattery[Terminale] >= 0 & tBattery[Terminale] <= 10) {
							ValoreBattery = 1;
						} else if (tBattery[Terminale] >= 11 & tBattery[Terminale] <= 20) {
							ValoreBattery = 2;
						} else if (tBattery[Terminale] >= 21 & tBattery[Terminale] <= 30) {
							ValoreBattery = 3;
						} else if (tBattery[Terminale] >= 31 & tBattery[Terminale] <= 40) {
							ValoreBattery = 4;
						} else if (tBattery[Terminale] >= 41 & tBattery[Terminale] <= 50) {
							ValoreBattery = 5;
						} else if (tBattery[Terminale] >= 51 & tBattery[Terminale] <= 60) {
							ValoreBattery = 6;
						} else if (tBattery[Terminale] >= 61 & tBattery[Terminale] <= 70) {
							ValoreBattery = 7;
						} else if (tBattery[Terminale] >= 71 & tBattery[Terminale] <= 80) {
							ValoreBattery = 8;
						} else if (tBattery[Terminale] >= 81 & tBattery[Terminale] <= 90) {
							ValoreBattery = 9;
						} else if (tBattery[Terminale] >= 91 & tBattery[Terminale] <= 100) {
							ValoreBattery = 10;
						} else {
							ValoreBattery = 10;
						}
					} else {
						return 100;
					}
				} else {
					return 3; // scomparso
				}
			} else {
				return 2; // non in config
			}

			// This 0 is reached only after both the level and the battery outputs have been
			// written. On the early returns, the ref outputs are left unchanged.
			return 0;

		}
		/// <summary>
		/// Reads two bytes at address 1882 for keypad iTastiera: byte 0 is the battery value and
		/// byte 1 is the level. Returns 0 on success, or 100 when the read fails, in which case the
		/// outputs are left untouched. AddressLettore is not used.
		/// </summary>
		public byte LeggiValoreTRWireless_Tastiera(int AddressLettore, int iTastiera, ref int ValoreBattery, ref int ValoreLevel)
		{

			byte[] tStato = new byte[2];
			if (read_d_d(tStato, 2, 1882, 2, 2, (System.Convert.ToByte(iTastiera)), PortaSeriale) == 0) {
				ValoreBattery = System.Convert.ToInt32(tStato[0]);
				ValoreLevel = System.Convert.ToInt32(tStato[1]);
			} else {
				return 100;
			}

			return 0;

		}
		/// <summary>
		/// Same two-byte battery/level read as the keypad version, but at address 1040, with 11 as
		/// the fifth read_d_d argument and the probe number as the device index.
		/// </summary>
		public byte LeggiValoreTRWireless_Sonda(int AddressLettore, int iSonda, ref int ValoreBattery, ref int ValoreLevel)
		{

			byte[] tStato = new byte[2];
			if (read_d_d(tStato, 2, 1040, 2, 11, (System.Convert.ToByte(iSonda)), PortaSeriale) == 0) {
				ValoreBattery = System.Convert.ToInt32(tStato[0]);
				ValoreLevel = System.Convert.ToInt32(tStato[1]);
			} else {
				return 100;
			}

			return 0;

		}
		/// <summary>
		/// Reads a single level byte at address 23 for the shutter board iTapparella. There is no
		/// battery output. Returns 0 on success or 100 on a failed read.
		/// </summary>
		public byte LeggiValoreTRWireless_Tapparella(int AddressLettore, int iTapparella, ref int ValoreLevel)
		{

			byte[] tStato = new byte[1];
			if (read_d_d(tStato, 1, 23, 1, 13, (System.Convert.ToByte(iTapparella)), PortaSeriale) == 0) {
				ValoreLevel = System.Convert.ToInt32(tStato[0]);
			} else {
				return 100;
			}
			return 0;

		}
		/// <summary>
		/// Reads a single level byte at address 1045 for device iNebbiogeno, with 15 as the fifth
		/// read_d_d argument. Returns 0 on success or 100 on a failed read.
		/// </summary>
		public byte LeggiValoreTRWireless_Nebbiogeno(int AddressLettore, int iNebbiogeno, ref int ValoreLevel)
		{
			byte[] tStato = new byte[1];
			if (read_d_d(tStato, 1, 1045, 1, 15, (System.Convert.ToByte(iNebbiogeno)), PortaSeriale) == 0) {
				ValoreLevel = System.Convert.ToInt32(tStato[0]);
			} else {
				return 100;
			}
			return 0;

		}
		/// <summary>
		/// Reads the same address, 1882, as LeggiValoreTRWireless_Tastiera, but with 5 as the fifth
		/// read_d_d argument, indexed by siren number. Byte 0 is the battery value and byte 1 is
		/// the level.
		/// </summary>
		public byte LeggiValoreTRWireless_Sirena(int AddressLettore, int iSirena, ref int ValoreBattery, ref int ValoreLevel)
		{

			byte[] tStato = new byte[2];
			if (read_d_d(tStato, 2, 1882, 2, 5, (System.Convert.ToByte(iSirena)), PortaSeriale) == 0) {
				ValoreBattery = System.Convert.ToInt32(tStato[0]);
				ValoreLevel = System.Convert.ToInt32(tStato[1]);
			} else {
				return 100;
			}

			return 0;

		}

		/// <summary>
		/// A simpler form of LeggiValoreTRWireless1 that takes both outputs from one status byte.
		/// The level is bits 0–2. Battery is bit 3 kept in place, so ValoreBattery is either 0 or
		/// 8. For example, 0x0D gives level 5 and battery 8.
		/// </summary>
		public byte LeggiValoreTRWireless(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref int ValoreBattery, ref int ValoreLevel)
		{

			byte[] tStato = new byte[1];

			if (isInConfigurazione(Device, OrdDevice) == true) {
				if (isScomparso(Device, OrdDevice) == false) {
					if (read_d_d(tStato, 1, mappaRam.e_valori_letti_WR_EX + Terminale, 1, 3, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
						ValoreLevel = Convert.ToInt32((tStato[0] & Convert.ToByte(7)));
						ValoreBattery = Convert.ToInt32((tStato[0] & Convert.ToByte(8)));
					} else {
						return 100;
					}
				} else {
					return 3; // scomparso
				}
			} else {
				return 2; // non in config
			}

			return 0;

		}
		/// <summary>
		/// Follows the same per-device logic as LeggiValoreSoglia: it reads a signed 16-bit value
		/// in hundredths and returns the raw bytes in B0/B1. The same 0/2/3/100 status codes apply.
		/// Device values without a case return 0 and leave the outputs unchanged.
		/// </summary>
		public byte _LeggiValoreSoglia(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref double Valore, ref byte B0, ref byte B1)
		{

			byte[] tStato = null;

			short Valore1;

			switch (Device) {

				// Types 0 and 3 read straight from the panel's analog zone table, with two bytes
				// per zone indexed by IndiceFisico. They skip the configuration and disappearance
				// checks.
				case 0:
				case 3:
					tStato = new byte[2];
					if (read_d_d(tStato, 2, mappaRam.zone_analogiche + (2 * IndiceFisico), 2, 0, 0, PortaSeriale) == 0) {
						B0 = tStato[0];
						B1 = tStato[1];
						Valore1 = BitConverter.ToInt16(tStato, 0);
						// On a little-endian host, bytes 0x10 and 0x27 give 10000, which becomes
						// 100.00. A negative value, such as 0xFF 0xFF giving -0.01, is replaced by
						// 100.
						Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
						if (Valore < 0) {
							Valore = 100;
						}
					} else {
						return 100;
					}

					break;

				case 1:
					tStato = new byte[2];
					if (isInConfigurazione(Device, OrdDevice) == true) {

						if (isScomparso(Device, OrdDevice) == false) {

							if (read_d_d(tStato, 2, mappaRam.d_valori_letti + (2 * Terminale), 2, 2, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
								B0 = tStato[0];
								B1 = tStato[1];
								Valore1 = BitConverter.ToInt16(tStato, 0);
								Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
								if (Valore < 0) {
									Valore = 100;
								}
							} else {
								return 100;
							}

						} else {
							return 3; // scomparso
						}

					} else {
						return 2; // non in config
					}

					break;

				case 2:
					tStato = new byte[2];
					if (isInConfigurazione(Device, OrdDevice) == true) {

						if (isScomparso(Device, OrdDevice) == false) {

							if (read_d_d(tStato, 2, mappaRam.e_valori_letti + (2 * Terminale), 2, 3, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
								B0 = tStato[0];
								B1 = tStato[1];
								Valore1 = BitConverter.ToInt16(tStato, 0);
								Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
								if (Valore < 0) {
									Valore = 100;
								}
							} else {
								return 100;
							}

						} else {
							return 3; // scomparso
						}

					} else {
						return 2; // non in config
					}

					break;

				case 4:
					tStato = new byte[2];
					if (isInConfigurazione(Device, OrdDevice) == true) {

						if (isScomparso(Device, OrdDevice) == false) {

							if (read_d_d(tStato, 2, mappaRam.tap_valori_letti + (2 * Terminale), 2, 13, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
								B0 = tStato[0];
								B1 = tStato[1];
								Valore1 = BitConverter.ToInt16(tStato, 0);
								Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
								if (Valore < 0) {
									Valore = 100;
								}
							} else {
								return 100;
							}

						} else {
							return 3; // scomparso
						}

					} else {
						return 2; // non in config
					}

					break;

				case 5:
					tStato = new byte[2];
					if (isInConfigurazione(Device, OrdDevice) == true) {

						if (isScomparso(Device, OrdDevice) == false) {

							// Proxi devices read from fixed base 1120 plus two bytes per terminal,
							// rather than from a mappaRam field.
							if (read_d_d(tStato, 2, 1120 + (2 * Terminale), 2, 43, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
								B0 = tStato[0];
								B1 = tStato[1];
								Valore1 = BitConverter.ToInt16(tStato, 0);
								Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
								if (Valore < 0) {
									Valore = 100;
								}
							} else {
								return 100;
							}

						} else {
							return 3; // scomparso
						}

					} else {
						return 2; // non in config
					}

					break;

				case 6:
					tStato = new byte[2];

					if (isInConfigurazione(Device, OrdDevice) == true) {

						if (isScomparso(Device, OrdDevice) == false) {

							if (read_d_d(tStato, 2, mappaRam.st_valori_letti + (2 * Terminale), 2, 11, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
								B0 = tStato[0];
								B1 = tStato[1];
								Valore1 = BitConverter.ToInt16(tStato, 0);
								Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
								if (Valore < 0) {
									Valore = 100;
								}
							} else {
								return 100;
							}

						} else {
							return 3; // scomparso
						}

					} else {
						return 2; // non in config
					}

					break;

			}

			return 0;

		}
		/// <summary>
		/// Reads a 4-byte float for terminal Terminale of an expander (Device 2) at 1536 + 4 ×
		/// Terminale; for example, terminal 3 reads at 1548. Any other Device returns 0 without
		/// touching Valore. Otherwise it uses the usual 2/3/100 codes.
		/// </summary>
		public byte LeggiValoreTemperaturaExp(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref double Valore)
		{

			byte[] tStato = null;
			float Valore1;

			switch (Device) {
				case 2:
					tStato = new byte[4];
					if (isInConfigurazione(Device, OrdDevice) == true) {

						if (isScomparso(Device, OrdDevice) == false) {

							if (read_d_d(tStato, 4, 1536 + (Terminale * 4), 4, 3, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
								// BitConverter.ToSingle reads the four bytes in the host's byte
								// order, with no scaling, unlike the hundredths used for
								// thresholds.
								Valore1 = BitConverter.ToSingle(tStato, 0);
								Valore = Convert.ToDouble(Valore1);
							} else {
								return 100;
							}

						} else {
							return 3; // scomparso
						}

					} else {
						return 2; // non in config
					}

					break;

			}

			return 0;

		}
		/// <summary>
		/// Returns a threshold value, in units of one hundredth, for a panel analog zone or for a
		/// terminal of a bus device. Device selects the address table and the fifth read_d_d
		/// argument. Types 0 and 3 use the panel zone at 2 × IndiceFisico. The others use 2 ×
		/// Terminale in their own table, after the configuration and disappearance checks.
		/// </summary>
		public byte LeggiValoreSoglia(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref double Valore, ref byte B0, ref byte B1)
		{

			byte[] tStato = null;

			short Valore1;

			switch (Device) {

				case 0:
				case 3:
					// Each case allocates a fresh two-byte buffer, which matches the two-byte
					// length passed to read_d_d.
					tStato = new byte[2];
					if (read_d_d(tStato, 2, mappaRam.zone_analogiche + (2 * IndiceFisico), 2, 0, 0, PortaSeriale) == 0) {
						B0 = tStato[0];
						B1 = tStato[1];
						Valore1 = BitConverter.ToInt16(tStato, 0);
						// Divides by 100, so a raw value of 2537 gives 25.37. Any negative raw
						// value is reported as 100 instead.
						Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
						if (Valore < 0) {
							Valore = 100;
						}
					} else {
						return 100;
					}

					break;

				case 1:
					tStato = new byte[2];
					if (isInConfigurazione(Device, OrdDevice) == true) {

						if (isScomparso(Device, OrdDevice) == false) {

							if (read_d_d(tStato, 2, mappaRam.d_valori_letti + (2 * Terminale), 2, 2, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
								B0 = tStato[0];
								B1 = tStato[1];
								Valore1 = BitConverter.ToInt16(tStato, 0);
								Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
								if (Valore < 0) {
									Valore = 100;
								}
							} else {
								return 100;
							}

						} else {
							return 3; // scomparso
						}

					} else {
						return 2; // non in config
					}

					break;

				case 2:
					tStato = new byte[2];
					if (isInConfigurazione(Device, OrdDevice) == true) {

						if (isScomparso(Device, OrdDevice) == false) {

							if (read_d_d(tStato, 2, mappaRam.e_valori_letti + (2 * Terminale), 2, 3, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
								B0 = tStato[0];
								B1 = tStato[1];
								Valore1 = BitConverter.ToInt16(tStato, 0);
								Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
								if (Valore < 0) {
									Valore = 100;
								}
							} else {
								return 100;
							}

						} else {
							return 3; // scomparso
						}

					} else {
						return 2; // non in config
					}

					break;

				case 4:
					tStato = new byte[2];
					if (isInConfigurazione(Device, OrdDevice) == true) {

						if (isScomparso(Device, OrdDevice) == false) {

							if (read_d_d(tStato, 2, mappaRam.tap_valori_letti + (2 * Terminale), 2, 13, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
								B0 = tStato[0];
								B1 = tStato[1];
								Valore1 = BitConverter.ToInt16(tStato, 0);
								Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
								if (Valore < 0) {
									Valore = 100;
								}
							} else {
								return 100;
							}

						} else {
							return 3; // scomparso
						}

					} else {
						return 2; // non in config
					}

					break;

				case 5:
					tStato = new byte[2];
					if (isInConfigurazione(Device, OrdDevice) == true) {

						if (isScomparso(Device, OrdDevice) == false) {

							if (read_d_d(tStato, 2, 1120 + (2 * Terminale), 2, 43, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
								B0 = tStato[0];
								B1 = tStato[1];
								Valore1 = BitConverter.ToInt16(tStato, 0);
								Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
								if (Valore < 0) {
									Valore = 100;
								}
							} else {
								return 100;
							}

						} else {
							return 3; // scomparso
						}

					} else {
						return 2; // non in config
					}

					break;

				case 6:
					tStato = new byte[2];

					if (isInConfigurazione(Device, OrdDevice) == true) {

						if (isScomparso(Device, OrdDevice) == false) {

							if (read_d_d(tStato, 2, mappaRam.st_valori_letti + (2 * Terminale), 2, 11, Convert.ToByte(OrdDevice), PortaSeriale) == 0) {
								B0 = tStato[0];
								B1 = tStato[1];
								Valore1 = BitConverter.ToInt16(tStato, 0);
								Valore = Convert.ToDouble(Convert.ToDouble(Valore1) / 100);
								if (Valore < 0) {
									Valore = 100;
								}
							} else {
								return 100;
							}

						} else {
							return 3; // scomparso
						}

					} else {
						return 2; // non in config
					}
					break;

			}

			return 0;

		}
		/// <summary>
		/// Writes a six-byte frame to address 1104 of the keypad TTY: cmd in byte 0, 0x3F in byte
		/// 4, and zeros elsewhere. Returns the write_d_d status unchanged.
		/// </summary>
		public byte SendKeyCommand(byte cmd, byte TTY)
		{
			byte[] tData = new byte[6];
			tData[0] = cmd;
			tData[1] = 0;
			tData[2] = 0;
			tData[3] = 0;
			tData[4] = 0x3F;
			tData[5] = 0;
			return write_d_d(tData, 6, 1104, 6, 2, TTY, PortaSeriale);
		}

		/// <summary>
		/// Writes a five-byte frame to address 1104. It differs from SendCommand_EmulazioneAlien
		/// only in byte 2, which is 1 here.
		/// </summary>
		public byte SendCommand_EmulazioneJoy(byte TTY)
		{
			byte[] tData = new byte[5];
			tData[0] = 0x1B;
			tData[1] = 0;
			tData[2] = 1;
			tData[3] = 0;
			tData[4] = 0x4C;
			return write_d_d(tData, 5, 1104, 5, 2, TTY, PortaSeriale);
		}

		/// <summary>
		/// Same frame as SendCommand_EmulazioneJoy except that byte 2 is 0.
		/// </summary>
		public byte SendCommand_EmulazioneAlien(byte TTY)
		{
			byte[] tData = new byte[5];
			tData[0] = 0x1B;
			tData[1] = 0;
			tData[2] = 0;
			tData[3] = 0;
			tData[4] = 0x4C;
			return write_d_d(tData, 5, 1104, 5, 2, TTY, PortaSeriale);
		}

		/// <summary>
		/// Reads the display frame of keypad TTY in two steps: first a two-byte pointer, then 384
		/// bytes at that pointer. It then reads one LED byte at 1880. Display must hold at least
		/// 384 bytes and Led at least one. If the pointer read fails, nothing else is read and 1 is
		/// returned. Otherwise the value returned is the result of the LED read.
		/// </summary>
		public byte LeggiDisplay(ref byte[] Display, ref byte[] Led, byte TTY)
		{
			byte Risultato = 0;
			int PuntatoreBufferFrame = 0;
			var IndirizzoBufferFrame = new byte[2];

			//buffer di trasmissione dell'indirizzo
			Risultato = read_d_d(IndirizzoBufferFrame, 2, mappaRam.d_frame_disp_addr, 2, 2, TTY, PortaSeriale);

			if (Risultato == 0) {
				// The pointer is stored low byte first. For example, bytes 0x00 and 0x02 give 512.
				PuntatoreBufferFrame = IndirizzoBufferFrame[1] * 256 + IndirizzoBufferFrame[0];
				Risultato = read_d_d(Display, 384, PuntatoreBufferFrame, 384, 2, TTY, PortaSeriale);
				Risultato = read_d_d(Led, 1, 1880, 1, 2, TTY, PortaSeriale);
			} else {
				Risultato = 1;
			}

			return Risultato;
		}

		/// <summary>
		/// Fills AreeRealTime with the status of each area, for general.MAX_NUM_PARTIZIONI areas.
		/// The array must have at least that many entries. If ApriConnessione does not return 0,
		/// nothing is read and 0xFF is returned. Otherwise the result is 0 on success or 1 on
		/// failure. Both the cloud path and the serial path decode the same record layout.
		/// </summary>
		public byte AreeRealTime(ref general.T_Aree_RealTime[] AreeRealTime)
		{
			byte Risultato = 0xFF;
			int IndirizzoStatoAree = 0;
			// Records start at byte 14 (MAX_STATI) and take three bytes each (NUM_BYTE_X_STATI).
			// For area 2, the status byte is at 14 + 3 × 2 = 20, insertion at 21 and the memory
			// flags at 22.
			byte MAX_STATI = 14;
			byte NUM_BYTE_X_STATI = 3;
			// The reply buffer has 104 bytes, which covers records up to offset 103. That is 30
			// records at 14 + 3 × i, so MAX_NUM_PARTIZIONI must not exceed 30 on this path.
			int MAX_STATI_LEN = 104;
			byte i;

			if ((ApriConnessione() == 0)) {

				if (_DatiSeriale.TipoComm == globaldef.globaldatatype.EnumTipoComm.CE_TCP) {
					byte[] ToPrimeData;
					byte[] FromPrimeData;

					ToPrimeData = new byte[6];
					FromPrimeData = new byte[MAX_STATI_LEN];

					ToPrimeData[0] = 0x74;

					myLib.MyCloud MyCloud = new myLib.MyCloud();
					// Sends the six-byte request through the cloud client, using the panel ID and
					// the stored handle, client ID and user token. FromPrimeData receives the
					// reply.
					Risultato = MyCloud.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 6, MAX_STATI_LEN, ToPrimeData, ref FromPrimeData, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

					if (Risultato == 0) {
						for (i = 0; i < general.MAX_NUM_PARTIZIONI; i++) {
							IndirizzoStatoAree = Convert.ToInt32((MAX_STATI + (NUM_BYTE_X_STATI * i)));
							// A status byte of 1 sets Allarme and 2 sets Sabotaggio, so at most
							// one of the two is set. Bits 0 and 1 of the third byte give the alarm
							// and sabotage memories.
							AreeRealTime[i].Allarme = Convert.ToByte((FromPrimeData[IndirizzoStatoAree] == 1 ? 1 : 0));
							AreeRealTime[i].Sabotaggio = Convert.ToByte((FromPrimeData[IndirizzoStatoAree] == 2 ? 1 : 0));
							AreeRealTime[i].Inserimento = FromPrimeData[IndirizzoStatoAree + 1];
							AreeRealTime[i].MemAllarme = Convert.ToByte((myLib.general.IsBitSet(FromPrimeData[IndirizzoStatoAree + 2], 0) == true ? 1 : 0));
							AreeRealTime[i].MemSabotaaggio = Convert.ToByte((myLib.general.IsBitSet(FromPrimeData[IndirizzoStatoAree + 2], 1) == true ? 1 : 0));
							AreeRealTime[i].AbilitaAutoins = 1;       // tolto dallo stato
						}

						Risultato = 0;

					} else {
						Risultato = 1;
					}

				} else {
					// The serial path uses a 4000-byte buffer whose first byte is set to the same
					// request code as the cloud request, before read_stato_aree.
					var StatoAree1 = new byte[4000];

					StatoAree1[0] = 0x74;

					int RisultatoLettura = read_stato_aree(StatoAree1, 3);

					// Closes the port right after the read, before decoding, so the connection is
					// released on both success and failure.
					close_port();

					if (RisultatoLettura == 0) {
						for (i = 0; i < general.MAX_NUM_PARTIZIONI; i++) {
							IndirizzoStatoAree = Convert.ToInt32((MAX_STATI + (NUM_BYTE_X_STATI * i)));
							AreeRealTime[i].Allarme = Convert.ToByte((StatoAree1[IndirizzoStatoAree] == 1 ? 1 : 0));
							AreeRealTime[i].Sabotaggio = Convert.ToByte((StatoAree1[IndirizzoStatoAree] == 2 ? 1 : 0));
							AreeRealTime[i].Inserimento = StatoAree1[IndirizzoStatoAree + 1];
							AreeRealTime[i].MemAllarme = Convert.ToByte((myLib.general.IsBitSet(StatoAree1[IndirizzoStatoAree + 2], 0) == true ? 1 : 0));
							AreeRealTime[i].MemSabotaaggio = Convert.ToByte((myLib.general.IsBitSet(StatoAree1[IndirizzoStatoAree + 2], 1) == true ? 1 : 0));
							AreeRealTime[i].AbilitaAutoins = 1;     // tolto dallo stato
						}

						Risultato = 0;
					} else {
						Risultato = 1;
					}
				}
			}
			return Risultato;
		}

	}

}
