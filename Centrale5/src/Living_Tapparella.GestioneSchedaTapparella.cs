using System;

namespace Centrale5
{
    public partial class Living_Tapparella
    {
        /// <summary>
        /// Shows the board's settings for the selected kind and mode: the mode combo only for the shutter and
        /// light kinds, the travel times only for the shutter modes (codes 0 to 5), and the venetian rotation
        /// pulse and pulse count only for the venetian mode (code 5), the codes of ControllaTerminaliNecessari.
        /// </summary>
        private void GestioneSchedaTapparella()
        {
            int modo = Convert.ToInt32(cmbTipoFunzionamento.Value);
            bool tapparella = rbTipo_Tapparella.Checked && modo <= 5;

            cmbTipoFunzionamento.Enabled = !rbTipo_Generico.Checked;
            nudTempoSalita.Enabled = tapparella;
            nudTempoDiscesa.Enabled = tapparella;
            nudTempoAggiuntivo.Enabled = tapparella;
            nudTempoImpRotazione.Enabled = tapparella && modo == 5;
            nudNumImpulsiVeneziana.Enabled = tapparella && modo == 5;
        }

        /// <summary>
        /// Copies the page back into _ram when it is left, as the module's other pages do.
        /// </summary>
        private void Living_Tapparella_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            FormToStruct();
        }
    }
}
