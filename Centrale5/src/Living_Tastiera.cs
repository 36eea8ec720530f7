using System;
using System.Windows.Forms;
using Infragistics.Win;

namespace Centrale5
{
    public partial class Living_Tastiera : System.Windows.Forms.Form
    {
        /// <summary>
        /// Identity and version of a connected device, both held as strings.
        /// </summary>
        public struct T_InfoAlien
        {
            public string G_S;
            public string Version;
        };
        /// <summary>
        /// Programming map of a device: the raw byte array together with the device type code it
        /// belongs to.
        /// </summary>
        public struct T_PrgMap
        {
            public byte[] PrgArray;
            public byte TipoDispositivo;
        };
        public struct termostato
	    {
		    public byte tipo_regolazione; // eventi / sonda / eventi con sonda
		    public byte estate_inverno; // 0 eevento, inverno; 1 preseti su inverno; 2 preset su estate ; 3 evento estate; 4 condizionatore
		    public byte temp_manuale; // temperatura impostata manualmente quando siamo in regolazione eventi/sonda/eventi con sonda
		    public byte [] temp_giornaliera;      // temperatura delle 24 ore
		    /// <summary>
		    /// Two-dimensional hourly temperatures for the week; its size is not fixed by the
		    /// struct and must be allocated by the user.
		    /// </summary>
		    public byte [,] temp_settimanale;     // temperatura settimanale per ogni ora / 168 elementi  
	    };
    }
}
