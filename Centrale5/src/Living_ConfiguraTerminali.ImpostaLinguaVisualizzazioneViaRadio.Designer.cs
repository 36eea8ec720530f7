using System;

namespace Centrale5
{
    partial class Living_ConfiguraTerminali
    {
        private void ImpostaLinguaVisualizzazioneViaRadio(int opt)
        {
        
            #region ***********CONTROLLO SULLE IMPOSTAZIONI LIVING***********
            if (general.RestituisciNibble(0, this._ram.prg_generic_term[(int)this._IndiceFisico].type_amp) == 0)
            {
                // la zona è disabilitata, nascondo tutti i controlli
                this.LinearPIR_Singolo.Visible = false;
                this.LinearPIR.Visible = false;
                this.LinearDIREZIONALE.Visible = false;
                this.LinearMICRO.Visible = false;
                this.pbTermometro.Visible = false;
                this.multisliderZona.Visible = false;
                this.multisliderIO.Visible = false;
                this.multisliderDOUBLE.Visible = false;
                this.pbIndiceZone.Visible = false;
                this.lblIndiceZone.Visible = false;
                this.pbIndiceIO.Visible = false;
                this.lblIndiceIO.Visible = false;
                this.pbIndiceDouble.Visible = false;
                this.lblIndiceDouble.Visible = false;
                this.pbSliderZona.Visible = false;
                this.pbSliderIO.Visible = false;
                this.pbSliderDOUBLE.Visible = false;
                this.chkRTZona.Visible = false;
                this.chkRTOut.Visible = false;
                this.chkRTIO.Visible = false;
                this.chkRTDouble.Visible = false;
                this.ultraButton1.Visible = false;
                this.ultraButton2.Visible = false;
                this.ultraButton3.Visible = false;
                return;
            }
            #endregion
            switch (opt)
            {
                case 0:     //Imposto le cose per il Captive
                    if (this.pnlZona.Visible)
                    {
                        this.LinearPIR_Singolo.Visible = false;
                        this.multisliderZona.Visible = false;
                        this.pbSliderZona.Visible = false;
                        this.pbIndiceZone.Visible = false;
                        this.lblIndiceZone.Visible = false;
                        this.chkRTZona.Visible = false;
                        this.ultraButton1.Visible = false;
                    }
                    else if (this.pnlIO.Visible)
                    {
                        this.multisliderIO.Visible = false;
                        this.pbSliderIO.Visible = false;
                        this.pbIndiceIO.Visible = false;
                        this.lblIndiceIO.Visible = false;
                        this.chkRTIO.Visible = false;
                        this.ultraButton3.Visible = false;
                    }
                    else if (this.pnlDOUBLE.Visible)
                    {
                        this.multisliderDOUBLE.Visible = false;
                        this.LinearPIR.Visible = false;
                        this.LinearDIREZIONALE.Visible = false;
                        this.LinearMICRO.Visible = false;
                        this.pbSliderDOUBLE.Visible = false;
                        this.pbIndiceDouble.Visible = false;
                        this.lblIndiceDouble.Visible = false;
                        this.chkRTDouble.Visible = false;
                        this.ultraButton2.Visible = false;

                        this.nudSensInclinazione.Value = this.nudSensInclinazione.Maximum; // per livingCaptive imposto molto alto il sens inclinazione
                    }
                    break;
                case 1: //Imposto le cose per l'RDManual
                    this.LinearPIR_Singolo.Visible = false;
                    this.multisliderZona.Visible = false;
                    this.pbSliderZona.Visible = true;
                    this.pbIndiceZone.Visible = false;
                    this.lblIndiceZone.Visible = false;
                    this.chkRTZona.Visible = true;
                    this.ultraButton1.Visible = false;
                    ModificaColorazioneFasceSoglie(ref this.multisliderZona, ref this.chkRTZona, Convert.ToInt32(this.cmbBilanciamentoZona.Value), Convert.ToInt32(this.cmbTappZona.Value));
                    break;
                case 2: //Imposto le cose per il MintRD

                    //In base al contorllo sulla label scelgo se far veder multislider/slider senplice
                    if (this.pnlZona.Visible)
                    {
                        this.LinearPIR_Singolo.Visible = false;
                        this.multisliderZona.Visible = false;
                        this.pbSliderZona.Visible = true;
                        this.pbIndiceZone.Visible = false;
                        this.lblIndiceZone.Visible = false;
                        this.chkRTZona.Visible = true;
                        this.ultraButton1.Visible = false;
                        ModificaColorazioneFasceSoglie(ref this.multisliderZona, ref this.chkRTZona, Convert.ToInt32(this.cmbBilanciamentoZona.Value), Convert.ToInt32(this.cmbTappZona.Value));
                    }
                    else if (this.pnlIO.Visible)
                    {
                        this.multisliderIO.Visible = false;
                        this.pbSliderIO.Visible = true;
                        this.pbIndiceIO.Visible = false;
                        this.lblIndiceIO.Visible = false;
                        this.chkRTIO.Visible = true;
                        this.ultraButton3.Visible = false;
                        ModificaColorazioneFasceSoglie(ref this.multisliderIO, ref this.chkRTIO, Convert.ToInt32(this.cmbBilanciamentoIO.Value), Convert.ToInt32(this.cmbTappIO.Value));
                    }
                    break;
                case 3: //Imposto le cose per la IWAverageKeypad
                case 4: //Imposto le cose per RFWeighted
                    //In base al contorllo sulla label scelgo se far veder multislider/slider senplice
                    if (this.pnlZona.Visible)
                    {
                        this.LinearPIR_Singolo.Visible = false;
                        if (Convert.ToByte(this.cmbBilanciamentoZona.Value) == 2 || Convert.ToByte(this.cmbBilanciamentoZona.Value) == 3)
                        {
                            this.multisliderZona.Visible = true;
                            this.pbSliderZona.Visible = false;
                            this.pbIndiceZone.Visible = false;
                            this.lblIndiceZone.Visible = false;
                            this.chkRTZona.Visible = true;
                            this.ultraButton1.Visible = true;
                        }
                        else
                        {
                            this.multisliderZona.Visible = false;
                            this.pbSliderZona.Visible = true;
                            this.pbIndiceZone.Visible = false;
                            this.lblIndiceZone.Visible = false;
                            this.chkRTZona.Visible = true;
                            this.ultraButton1.Visible = true;
                        }
                        ModificaColorazioneFasceSoglie(ref this.multisliderZona, ref this.chkRTZona, Convert.ToInt32(this.cmbBilanciamentoZona.Value), Convert.ToInt32(this.cmbTappZona.Value));
                    }
                    else if (this.pnlIO.Visible)
                    {
                        this.multisliderIO.Visible = false;
                        this.pbSliderIO.Visible = true;
                        this.pbIndiceIO.Visible = false;
                        this.lblIndiceIO.Visible = false;
                        this.chkRTIO.Visible = true;
                        this.ultraButton3.Visible = false;
                        ModificaColorazioneFasceSoglie(ref this.multisliderIO, ref this.chkRTIO, Convert.ToInt32(this.cmbBilanciamentoIO.Value), Convert.ToInt32(this.cmbTappIO.Value));
                    }
                    break;
                case 5: //Imposto le cose per il IWSTD
                    this.multisliderZona.Visible = false;
                    this.pbSliderZona.Visible = true;
                    this.pbIndiceZone.Visible = false;
                    this.lblIndiceZone.Visible = false;
                    this.chkRTZona.Visible = true;
                    this.ultraButton1.Visible = false;
                    this.LinearPIR_Singolo.Visible = false;
                    ModificaColorazioneFasceSoglie(ref this.multisliderZona, ref this.chkRTZona, Convert.ToInt32(this.cmbBilanciamentoZona.Value), Convert.ToInt32(this.cmbTappZona.Value));
                    break;
                case 6: //Imposto le cose per RD (Sensore PIRDOUBLE)
                    this.multisliderDOUBLE.Visible = false;
                    this.pbSliderDOUBLE.Visible = true;
                    this.pbIndiceDouble.Visible = false;
                    this.lblIndiceDouble.Visible = false;
                    this.chkRTDouble.Visible = true;
                    this.ultraButton2.Visible = false;

                    this.LinearPIR.Visible = false;
                    this.LinearMICRO.Visible = false;
                    this.LinearDIREZIONALE.Visible = false;
                    break;
                case 7: //Imposto le cose per IW
                    this.multisliderDOUBLE.Visible = false;
                    this.pbSliderDOUBLE.Visible = false;
                    this.pbIndiceDouble.Visible = false;
                    this.lblIndiceDouble.Visible = false;
                    this.chkRTDouble.Visible = true;
                    this.ultraButton2.Visible = false;

                    this.LinearPIR.Visible = true;
                    this.LinearMICRO.Visible = true;
                    this.LinearDIREZIONALE.Visible = false;
                    break;
                case 8: //Imposto le cose per IW DT (Sensore IWDTDOUBLE)
                    this.multisliderDOUBLE.Visible = false;
                    this.pbSliderDOUBLE.Visible = false;
                    this.pbIndiceDouble.Visible = false;
                    this.lblIndiceDouble.Visible = false;
                    this.chkRTDouble.Visible = true;
                    this.ultraButton2.Visible = false;

                    this.LinearPIR.Visible = false;
                    this.LinearMICRO.Visible = false;
                    this.LinearDIREZIONALE.Visible = true;
                    break;
                case 9: //Imposto le cose per IW Analogico
                    this.multisliderDOUBLE.Visible = false;
                    this.pbSliderDOUBLE.Visible = false;
                    this.pbIndiceDouble.Visible = false;
                    this.lblIndiceDouble.Visible = false;
                    this.chkRTDouble.Visible = true;
                    this.ultraButton2.Visible = false;

                    this.LinearPIR.Visible = true;
                    this.LinearMICRO.Visible = true;
                    this.LinearDIREZIONALE.Visible = false;
                    break;
                case 10: //Imposto le cose per il PireMobileCM
                    this.multisliderZona.Visible = false;
                    this.pbSliderZona.Visible = false;
                    this.pbIndiceZone.Visible = false;
                    this.lblIndiceZone.Visible = false;
                    this.pnlTempoRealeZona.Visible = false;
                    this.chkRTZona.Visible = true;
                    this.ultraButton1.Visible = false;
                    this.LinearPIR_Singolo.Visible = true;
                    break;
                case 11: //Imposto le cose per il PireMobileWorkCS
                    this.multisliderZona.Visible = false;
                    this.pbSliderZona.Visible = true;
                    this.pbIndiceZone.Visible = false;
                    this.lblIndiceZone.Visible = false;
                    this.chkRTZona.Visible = true;
                    this.ultraButton1.Visible = false;
                    this.LinearPIR_Singolo.Visible = false;
                    break;
                case 12:    //Imposto le cose per il LIVING
                case 13:    //Imposto le cose per il LIVINGICONA
                    break;
                case 14:    //Imposto le cose per il LIVINGUT
                    this.LinearPIR_Singolo.Visible = false;
                    this.multisliderZona.Visible = false;
                    this.pbSliderZona.Visible = true;
                    this.pbIndiceZone.Visible = false;
                    this.lblIndiceZone.Visible = false;
                    this.chkRTZona.Visible = true;
                    this.ultraButton1.Visible = false;
                    ModificaColorazioneFasceSoglie(ref this.multisliderZona, ref this.chkRTZona, Convert.ToInt32(this.cmbBilanciamentoZona.Value), Convert.ToInt32(this.cmbTappZona.Value));
                    break;
            }
        }
    }

}
