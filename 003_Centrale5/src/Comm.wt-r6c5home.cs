namespace Centrale5
{
    // Comm overloads that Living_Monitoring_New calls with its own InfoDevices records. As in Centrale6's
    // COMM_AUX (one overload per monitoring screen), they read through the Living_Monitoring ones and
    // hand the same fields back.
    public partial class Comm
    {
        public bool LeggiInfoDevices(string Tipo, byte IndiceDevice, ref Living_Monitoring_New.InfoDevices Info)
        {
            Living_Monitoring.InfoDevices letto = new Living_Monitoring.InfoDevices();
            bool esito = LeggiInfoDevices(Tipo, IndiceDevice, ref letto);
            Info.FW = letto.FW;
            Info.Voltage = letto.Voltage;
            Info.TipoDispositivo = letto.TipoDispositivo;
            Info.Operatore = letto.Operatore;
            Info.Campo = letto.Campo;
            Info.Credito = letto.Credito;
            Info.Guasti = letto.Guasti;
            Info.IMEI = letto.IMEI;
            Info.GsmModuleRevision = letto.GsmModuleRevision;
            Info.GprsPresente = letto.GprsPresente;
            Info.NexusNuovaGenerazione = letto.NexusNuovaGenerazione;
            Info.Nexus4G = letto.Nexus4G;
            Info.Volte_presente = letto.Volte_presente;
            Info.reg_cs_limited = letto.reg_cs_limited;
            Info.Battery = letto.Battery;
            Info.RAT = letto.RAT;
            Info.Modello = letto.Modello;
            Info.is_nexus_g = letto.is_nexus_g;
            return esito;
        }

        public bool LeggiInfoDevices_Termo(ref Living_Monitoring_New.InfoDevices_Termo[] Info)
        {
            Living_Monitoring.InfoDevices_Termo[] letti = new Living_Monitoring.InfoDevices_Termo[Info.Length];
            bool esito = LeggiInfoDevices_Termo(ref letti);
            // A failed read leaves Info untouched, as the Living_Monitoring overload does.
            if (esito)
            {
                for (int i = 0; i < Info.Length; i++)
                {
                    Info[i].Temperatura = letti[i].Temperatura;
                    Info[i].Acceso = letti[i].Acceso;
                }
            }
            return esito;
        }
    }
}
