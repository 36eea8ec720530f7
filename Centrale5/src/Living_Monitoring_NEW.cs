/*
 * Declares value-type records nested in the form, grouping device readings, zone flags,
 * installation layout and thermostat settings; no logic is declared here, so these fields get
 * their values only from code elsewhere in the partial class.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using myLib;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class Living_Monitoring_NEW : Form
	{
		public struct Guasti_Nebbiogeno
		{
			public byte guasto1;

			public byte guasto2;

			public byte guasto3;
		}

		public struct InfoDevices
		{
			public string FW;

			public string Voltage;

			public byte TipoDispositivo;

			public string Operatore;

			public byte Campo;

			public string Credito;

			public byte Guasti;

			public string IMEI;

			public string GsmModuleRevision;

			public byte GprsPresente;

			public bool NexusNuovaGenerazione;

			public bool Nexus4G;

			public bool Volte_presente;

			public bool reg_cs_limited;

			public byte Battery;

			public byte RAT;

			public byte Modello;

			public byte is_nexus_g;
		}

		public struct InfoDevices_Nebbiogeno
		{
			public string FW;

			public string Voltage;

			public string Temperatura;

			public byte TipoDispositivo;

			public byte Modello;

			public byte LivelloSegnale;

			/// <summary>
			/// Guasti_Nebbiogeno is a struct, so copying an InfoDevices_Nebbiogeno copies these
			/// three bytes too rather than sharing them.
			/// </summary>
			public Living_Monitoring_NEW.Guasti_Nebbiogeno Guasti;

			public string LivelloLiquido;

			public bool isPresente;
		}

		public struct InfoDevices_Tappa
		{
			public string FW;

			public string Voltage;
		}

		public struct InfoDevices_Termo
		{
			public string Temperatura;

			public bool Acceso;
		}

		public struct StatoMonitorZona
		{
			public bool isZonaRiposo;

			public bool isZonaAllarme;

			public bool isZonaSabotaggio;

			public bool isZonaMemAllarme;

			public bool isZonaMemSabotaggio;

			public bool isZonaTest;

			public bool isZonaEsclusa;
		}

		public struct componente
		{
			public int device;

			public int ord;

			public string terminali;

			public string zone;

			public bool Abilitato;
		}

		public struct descr
		{
			public bool usata;

			public string descrizione;
		}

		public struct impianto
		{
			public byte TipoCentrale;

			/// <summary>
			/// Arrays are references: copying an impianto shares the same componente array, and a
			/// default impianto leaves it null until assigned.
			/// </summary>
			public Living_Monitoring_NEW.componente[] componenti;
		}

		public struct termostato
		{
			public byte tipo_regolazione;

			public byte estate_inverno;

			public byte temp_manuale;

			/// <summary>
			/// Both arrays start null in a default termostato, and copies share them, so writes
			/// through one copy show in the other.
			/// </summary>
			public byte[] temp_giornaliera;

			public byte[,] temp_settimanale;
		}
	}
}
