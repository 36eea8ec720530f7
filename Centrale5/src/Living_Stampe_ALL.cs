/*
 * Windows Forms window that takes shared global tag RAM, global data, a customer record, a
 * parameter string and a report type through its constructor, and keeps them in fields for the
 * rest of this partial class.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Stampe_ALL : System.Windows.Forms.Form
    {
        #region " Dichiarazioni variabili "




        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pictureBox1;
        #endregion

        #region " Dichiarazioni funzioni "
        public Living_Stampe_ALL(general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente, string Par, string RptType)
        {
            _Tag_Ram = RamGlobale;

            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;

            _RPT_TYPE = RptType;

            _Par = Par;

            // Called only after all five values are stored, so they are already set while the
            // designed controls are being built.
            InitializeComponent();
        }
        #endregion
    }
}
