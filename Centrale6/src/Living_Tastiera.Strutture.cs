/*
 * Declares three plain data structs nested in the Living_Tastiera form: two info strings, a byte
 * program map with its device type, and a thermostat's settings as bytes.
 */
namespace Centrale6 
{
	public partial class Living_Tastiera : System.Windows.Forms.Form
	{
		public struct T_InfoAlien
		{
			public string G_S;
			public string Version;
		}

		public struct T_PrgMap
		{
			public byte[] PrgArray;
			public byte TipoDispositivo;
		}

		public struct termostato
		{
			public byte tipo_regolazione;

			public byte estate_inverno;

			public byte temp_manuale;

			/// <summary>
			/// As in any struct, a default instance leaves the array fields null, so they must be
			/// allocated before indexing.
			/// </summary>
			public byte[] temp_giornaliera;

			/// <summary>
			/// Two-dimensional byte grid whose sizes are fixed only when it is allocated.
			/// </summary>
			public byte[,] temp_settimanale;

			#region Methods
			#endregion //Methods


		}

		#region Constructors
		#endregion //Constructors

		#region Destructors
		#endregion //Destructors

		#region Events
		#endregion //Events

		#region Enums
		#endregion //Enums

		#region Fields
		#endregion //Fields

		#region Interfaces
		#endregion //Interfaces

		#region Properties
		#endregion //Properties

		#region Methods
		#endregion //Methods

		#region Structs
		#endregion //Structs

	} //end of class Living_Tastiera
} //end of namespace Centrale6
