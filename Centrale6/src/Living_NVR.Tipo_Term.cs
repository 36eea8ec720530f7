namespace Centrale6
{
    public partial class Living_NVR
    {
        // Terminal kinds of an NVR event: an input zone (tipo_term 0) and a door opener (tipo_term 10), the two
        // kinds Living_ConfiguraCameraNVR.Label_Click handles for camera zones (inferred).
        private enum Tipo_Term_Vir : byte
        {
            Zona = 0,
        }

        private enum Tipo_Term_Fisico : byte
        {
            Apriporta = 10,
        }
    }
}
