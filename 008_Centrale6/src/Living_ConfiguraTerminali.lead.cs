using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_ConfiguraTerminali
    {
        // The double-zone tabs frmArruolaViaradio selects after enrolling a radio device (tab 1 or 2 of the
        // device's two zones).
        public TabControl tabDOUBLE = new TabControl();
        public TabPage tabZona1 = new TabPage();
        public TabPage tabZona2 = new TabPage();

        /// <summary>
        /// Shows the radio data of the device in _ram on the page, and FormToStruct stores the page back into
        /// _ram. The page's field controls are in neither module's first commit (see the class header), so
        /// there is nothing to move either way: _ram keeps what the enrolment wrote.
        /// </summary>
        public void StructToFormViaradio()
        {
        }

        public void FormToStruct()
        {
        }
    }
}
