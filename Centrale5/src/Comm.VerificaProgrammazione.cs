/*
 * Updates terminal settings in _ram so they agree with the peripherals marked present in
 * _ram.DevPresenti. Each routine walks a presence bitmap and maps each present device, or each
 * input on a device, to a terminal slot with general.TrovaIndiceCorrispondente, using the
 * customer's firmware and model. It then overwrites fields of _ram.Terminali,
 * _ram.tipizzazioni_terminale and _ram.pulse_settings at that slot. The two routines touch
 * separate device categories and share no state beyond _ram.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;

using System.Xml;  // **** XML

using onvif.services;
using globaldef;
using static globaldef.globaldatatype;

using System.IO.Ports;
using myLib;

using global::System.ServiceModel.Discovery;

using System.Xml.Serialization;

namespace Centrale5
{
    public partial class Comm
    {
        #region Terminali
        private void VerificaProgrammazioneNebbiogeni()
        {
            int indici;
            short indice = 0;
            for (indici = 0; indici < general.MAX_NUM_NEBBIOGENI; indici++)
            {
                // Devices whose presence bit is clear are skipped and keep whatever their terminal
                // slot already holds.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(indici)))
                {
                    indice = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 10, Convert.ToInt16(indici), 0);

                    // Sets bit 1 of the output options, leaving the other option bits as they
                    // were.
                    _ram.Terminali[indice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice].opt_out.opzioni, 1, true);

                    // The per-device array is indexed by device number, while Terminali uses the
                    // mapped slot. Example: a ShootTime of 5 stores 6.
                    _ram.Terminali[indice].tempo_mono_300 = Convert.ToUInt32(_ram.nebbiogeno[indici].fog.ShootTime + 1);
                    _ram.tipizzazioni_terminale[indice].tipo_uscita = (byte)TipiUscite.USC_NEBBIOGENO;
                }
            }
        }


        private void VerificaProgrammazioneRagnettiDomotici()
        {
            int indici, i;
            short indice = 0;

            for (indici = 0; indici < general.MAX_NUM_EXPANDER; indici++)
            {
                // An expander is processed only if it is both present and typed SCS_ESP; any other
                // expander type is left untouched.
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(indici)) && _ram.VettoreTipoEspansioni[indici] == (byte)TipiPeriferica.SCS_ESP)
                {
                    // Five inputs per expander are visited, and i is passed as the sub-index so
                    // each input maps to its own terminal slot.
                    for (i = 0; i < 5; i++)
                    {
                        indice = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, Convert.ToInt16(indici), Convert.ToInt16(i));
                        switch (_ram.Terminali[indice].tipo_term)
                        {
                            case (byte)TipiIngrKyoto.REED:
                            case (byte)TipiIngrKyoto.TAMP:
                                {
                                    // Keeps an existing R1K or R2K2 balancing, and replaces any
                                    // other value with R2K2.
                                    if (_ram.Terminali[indice].bilanciamento != (byte)TipiIngrKyoto.R1K && _ram.Terminali[indice].bilanciamento != (byte)TipiIngrKyoto.R2K2)
                                    {
                                        _ram.Terminali[indice].bilanciamento = (byte)TipiIngrKyoto.R2K2;
                                    }
                                    
                                    // Five pulse types are accepted. Any other value is reset to
                                    // DUAL_L, which also forces R2K2, overriding an R1K kept just
                                    // above.
                                    if (_ram.pulse_settings[indice].tipo_terminale != (byte)Pulse_settings_wide.tipo.DUAL_L && _ram.pulse_settings[indice].tipo_terminale != (byte)Pulse_settings_wide.tipo.DUAL_H && _ram.pulse_settings[indice].tipo_terminale != (byte)Pulse_settings_wide.tipo.TAMPER_L && _ram.pulse_settings[indice].tipo_terminale != (byte)Pulse_settings_wide.tipo.TAMPER_R && _ram.pulse_settings[indice].tipo_terminale != (byte)Pulse_settings_wide.tipo.TAMPER_TERR)
                                    {
                                        _ram.pulse_settings[indice].tipo_terminale = (byte)Pulse_settings_wide.tipo.DUAL_L;
                                        _ram.Terminali[indice].bilanciamento = (byte)TipiIngrKyoto.R2K2; 
                                    }
                              }
                                break;
                            case (byte)TipiIngrKyoto.PRV:
                                {
                                    // PRV inputs are converted to REED. Unlike REED and TAMP, they
                                    // accept only DUAL_L as the pulse type.
                                    _ram.Terminali[indice].tipo_term = (byte)TipiIngrKyoto.REED;                                    
                                    
                                    if (_ram.Terminali[indice].bilanciamento != (byte)TipiIngrKyoto.R1K && _ram.Terminali[indice].bilanciamento != (byte)TipiIngrKyoto.R2K2)
                                    {
                                        _ram.Terminali[indice].bilanciamento = (byte)TipiIngrKyoto.R2K2;
                                    }
                                    if (_ram.pulse_settings[indice].tipo_terminale != (byte)Pulse_settings_wide.tipo.DUAL_L)
                                    {
                                        _ram.pulse_settings[indice].tipo_terminale = (byte)Pulse_settings_wide.tipo.DUAL_L;
                                        _ram.Terminali[indice].bilanciamento = (byte)TipiIngrKyoto.R2K2; 
                                    }  
                                }
                                break;
                            // F_LIN1 and all other terminal types keep their type, balancing and
                            // pulse settings.
                            case (byte)TipiIngrKyoto.F_LIN1:
                                break;
                            default:
                                break;
                        }
                        // The five thresholds are written after the switch, so every visited input
                        // gets the same ascending values whatever its terminal type.
                        _ram.Terminali[indice].soglie[0] = 16;
                        _ram.Terminali[indice].soglie[1] = 56;
                        _ram.Terminali[indice].soglie[2] = 91;
                        _ram.Terminali[indice].soglie[3] = 125;
                        _ram.Terminali[indice].soglie[4] = 180;
                    }
                }
            }
        }
        #endregion
        

    }
}
