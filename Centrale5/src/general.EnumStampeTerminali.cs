using System;

namespace Centrale5
{
    // Names the Centrale5 screens use that Centrale6's general.Enumerazioni holds, written from that twin.
    public partial class general
    {
        // Kind of drawn system of Living_Terminali: Centrale6's Living_Terminali.InizializzaComponenti sets the same field to the same value.
        public enum TipoCentrale
        {
            DORBERO = 1,
        }

        // Terminal kinds of Comm.RimuoviSensoreDaConf, as Centrale6's: 4 is the removed terminal that
        // general.EliminaTerminale writes.
        /// <summary>
        /// Bits of tastiere[].flags that Living_Stampe.RiempiDatasetPeriferiche prints: Centrale6's Living_Stampe.RiempiDatasetTastiere builds the same keypad
        /// row from bits 0 to 7 in the same order, and this one names the first seven and reads bit 7 as a number.
        /// </summary>
        public enum Tastiere : byte
        {
            Visualizza_stato_per_Area = 0,
            Attiva_centralino = 1,
            Abilita_invio_info = 2,
            Serve_tastoenter = 3,
            Salta_pulizia_in_area_on = 4,
            Visualizza_errori = 5,
            Nessuna_pulizia_in_inserimento = 6,
        }

        public enum MorsettoTipo : byte
        {
            Sensore = 0,
            Inutilizzato = 4,
        }
    }

    /// <summary>
    /// Terminal kinds of Terminali[].tipo_term that Living_Stampe.RiempiDatasetPeriferiche's walk-test page lists: Centrale6's
    /// Living_Stampe.RiempiDatasetPeriferiche lists the same three kinds in the same order with the same doubled last one
    /// (SEGNALAZIONI, zone types 0, 2 and 3 of Living_Zone.RidimensionaColonneZone_30; inferred there).
    /// </summary>
    public enum tipologia_terminali : byte
    {
        radio = 0,
        BusEntrata8nc = 2,
        Talmenex_SL_SmartLoop = 3,
    }

    /// <summary>
    /// Kinds of SensoreTemperaturaViaRadio[].tipo that Living_Stampe.RiempiDatasetPeriferiche prints: Centrale6's Living_Stampe.RiempiDatasetTastiere switches
    /// on the same field with 0 (strings 30133/113) and 1 (30133/114), the same strings as here.
    /// </summary>
    public enum SENSORI_TEMP_RADIO : byte
    {
        SONDA_INT = 0,
        SONDA_EST = 1,
    }

    /// <summary>String tables of Living_Terminali: the same numbers as Centrale6's Enumeratore, whose
    /// Living_Terminali.MenuTapparella shows the same two messages (inferred there from general.StrLingue's).</summary>
    public static class Enumeratore
    {
        public static class StringaGlobale
        {
            public const int NO_TERM = 30210;
            public const int HELP_DELETE_SELECTION = 30211;
        }
    }
}
