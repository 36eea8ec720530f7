using System;

namespace Centrale5
{
    // Comm members that Living_Monitoring_New and Living_Monitoring_NEW_SIC call. The overloads that
    // Living_Monitoring_New calls with its own InfoDevices records. As in Centrale6's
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
            /// <summary>
        /// Reads the 144-byte status block of the energy-metering module quale (bus device kind 3, address
        /// 192), as Centrale6's Comm.LeggiTRDAC does: a 24-byte header, then one 24-byte block per
        /// terminal, multi-byte values low byte first. On success sRes holds the raw bytes as decimal text;
        /// on a failed read every value is zeroed so the display keeps nothing stale.
        /// </summary>
        public bool LeggiTRDAC(ref general.T_StatoDAC StatoDAC, byte quale, ref string sRes)
        {
            const int LUNG_STATO = 144, LUNG_BLOCCO = 24;
            if (PortaSeriale == 255)
                return false;
            byte[] stato = new byte[LUNG_STATO];
            try
            {
                sRes = "";
                if (read_d_d(stato, LUNG_STATO, 192, LUNG_STATO, 3, quale, PortaSeriale) == 0)
                {
                    StatoDAC.f_line = stato[0];
                    StatoDAC.zcs_status = stato[1];
                    StatoDAC.v_line = BitConverter.ToUInt16(stato, 2);
                    StatoDAC.v_supply = BitConverter.ToUInt16(stato, 4);
                    StatoDAC.temperature = BitConverter.ToUInt16(stato, 6);
                    StatoDAC.hw_rev = stato[8];
                    StatoDAC.bus_status = stato[9];
                    StatoDAC.kwh_tot_sys = BitConverter.ToUInt32(stato, 10);
                    StatoDAC.kwh_trip1_sys = BitConverter.ToUInt32(stato, 14);
                    StatoDAC.kwh_trip2_sys = BitConverter.ToUInt32(stato, 18);
                    StatoDAC.ac_mask = BitConverter.ToUInt16(stato, 22);
                    StatoDAC.hl_terminal = new general.hl_termianl_desc_t[(LUNG_STATO - LUNG_BLOCCO) / LUNG_BLOCCO];
                    for (int j = 0; j < StatoDAC.hl_terminal.Length; j++)
                    {
                        int k = LUNG_BLOCCO + j * LUNG_BLOCCO;
                        StatoDAC.hl_terminal[j].power_factor = BitConverter.ToUInt16(stato, k);
                        StatoDAC.hl_terminal[j].kwh_tot = BitConverter.ToUInt32(stato, k + 2);
                        StatoDAC.hl_terminal[j].kwh_trip1 = BitConverter.ToUInt32(stato, k + 6);
                        StatoDAC.hl_terminal[j].kwh_trip2 = BitConverter.ToUInt32(stato, k + 10);
                        StatoDAC.hl_terminal[j].current_trms = BitConverter.ToUInt16(stato, k + 14);
                        StatoDAC.hl_terminal[j].power_trms = BitConverter.ToUInt16(stato, k + 16);
                        StatoDAC.hl_terminal[j].current_rms = BitConverter.ToUInt16(stato, k + 18);
                        StatoDAC.hl_terminal[j].power_rms = BitConverter.ToUInt16(stato, k + 20);
                        StatoDAC.hl_terminal[j].triac_dimm_prc = BitConverter.ToUInt16(stato, k + 22);
                    }
                    for (int i = 0; i < stato.Length; i++)
                        sRes = sRes + stato[i].ToString() + " ";
                    return true;
                }
            }
            catch { }
            general.hl_termianl_desc_t[] terminali = StatoDAC.hl_terminal;
            StatoDAC = new general.T_StatoDAC();
            StatoDAC.hl_terminal = terminali;
            if (terminali != null)
                for (int j = 0; j < terminali.Length; j++) terminali[j] = new general.hl_termianl_desc_t();
            return false;
        }
        /// <summary>
        /// Sets the kind of the panel's own terminal IndiceFisico (0 = T1, 1 = T2: 0 not installed,
        /// 1 NO, 2 NC, 3 double balance, 4 NO 10 s, as Living_Home's menus list them) in the RAM image
        /// this Comm works on; Living_Home's StructToForm_ZoneFisse reads it back from Terminali[].tipo_term.
        /// </summary>
        public void InserisciTerminale(short IndiceFisico, byte TipoTerm)
        {
            _ram.Terminali[IndiceFisico].tipo_term = TipoTerm;
        }
    }
}
