using System;

namespace Centrale6
{
    public partial class Living_Sirena
    {
        /// <summary>
        /// Shows the program of the siren type chosen in cmbTipoSirena, with the types timer1_Tick
        /// tells apart: 0 wired, 1 wireless, 2 Smarty wireless, 3 DS100 wireless, 4 DS100 wired.
        /// </summary>
        private void StructToFormPrgSirena()
        {
            switch (Convert.ToByte(cmbTipoSirena.Value))
            {
                case 0:
                    StructToFormPrgSirena_Cablata();
                    break;
                case 1:
                    StructToFormPrgSirena_Wireless();
                    break;
                case 2:
                    StructToFormPrgSirena_Wireless_Smarty();
                    break;
                case 3:
                    StructToFormPrgSirena_Wireless_DS100();
                    break;
                case 4:
                    StructToFormPrgSirena_DS100();
                    break;
            }
        }

        /// <summary>
        /// Mirror of StructToFormPrgSirena: copies the controls of the chosen siren type into _ram.
        /// </summary>
        private void FormToStructPrgSirena()
        {
            switch (Convert.ToByte(cmbTipoSirena.Value))
            {
                case 0:
                    FormToStructPrgSirena_Cablata();
                    break;
                case 1:
                    FormToStructPrgSirena_Wireless();
                    break;
                case 2:
                    FormToStructPrgSirena_Wireless_Smarty();
                    break;
                case 3:
                    FormToStructPrgSirena_Wireless_DS100();
                    break;
                case 4:
                    FormToStructPrgSirena_DS100();
                    break;
            }
        }
    }
}
