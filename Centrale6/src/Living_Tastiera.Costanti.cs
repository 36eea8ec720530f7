namespace Centrale6
{
    public partial class Living_Tastiera
    {
        // Designer tab index between USBCOM_WRITE_GIF_PROXI_LOCKED (94) and USBCOM_WRITE_BMP_SMS_OUTGOING (96),
        // the place of USBCOM_WRITE_BMP_SIAIP_NEXUS (inferred).
        private const int USBCOM_WRITE_BMP_IXBERIA_NEXUS = 95;

        // Device kind of a shutter in Trova_Device_OrdDevice_Corrispondente, as Living_Uscite.InizializzaTapparelle tests it (4; inferred).
        private enum TipoDevice
        {
            TAPPFIX = 4,
        }

        // Shutter modes in the order VerificaSeUscitaTapparelle numbers them (0 autonomous ... 5 venetian blind).
        private enum ModalitaTappelleLavoroSetupIoFisse
        {
            FUNZIONAMENTO_AUTONOMO = 0,
            FUNZIONAMENTO_VENEZIANA = 5,
        }
    }
}
