using System;
namespace Centrale5
{
    public partial class Living_Sirena: System.Windows.Forms.Form
    {
        #region Variabili
        public struct T_PrgMap
        {
            public byte[] PrgArray;
            public byte TipoDispositivo;
            public byte SottoTipoDispositivo;
        }
        public struct T_TRSirena
        {
            public String VBatt;
            public String VLine;
            public String Temp;
            public double Tamper;
            public double FoamDX;
            public double FoamSX;
        }
        public struct T_TRSirenaVR
        {
            public byte Foam;
            public byte Tamper;
            public byte VBatt;
            public byte LivelloSegnale;
            public byte LedSegnalazione;
            public byte LedSegnalazione1;
            public byte LedSegnalazione2;
        }
        #endregion
    }
}
