using System.Windows.Forms;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Shows a message that is already text (MessaggioErrore shows the ones given by code).
        /// </summary>
        public void Messaggio(string testo)
        {
            MessageBox.Show(testo);
        }
    }
}
