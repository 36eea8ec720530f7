/*
 * Keeps the shared data, customer array, tab control and image list passed to Parameters, plus a
 * stop flag that RequestStop raises.
 */
using Centrale5;
using Infragistics.Win.UltraWinTabControl;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using static IxraVex.StatusSection;
using static IxraVex.SystemsStatus;
using static myLib.myLib;

namespace IxraVex
{
    public class TestConnection
    {
        /// <summary>
        /// Volatile, so a true written by RequestStop on one thread is seen promptly by another
        /// thread reading it.
        /// </summary>
        private volatile bool _shouldStop;
        private globaldef.globaldatatype _DatiGlobali;

        globaldef.globaldatatype.DatiAnagrafici[] _ArrayClienti;

        private UltraTabControl _Tab;
        private ImageList _ImgList;

        private Comm_SmartLiving MyComm = null;

        public void DoWork()
        {
        }

        /// <summary>
        /// The array, tab and image list are kept by reference, so the caller's later changes show
        /// here.
        /// </summary>
        public void Parameters(globaldef.globaldatatype MyDatiGlobali, globaldef.globaldatatype.DatiAnagrafici[] MyArrayClienti, UltraTabControl MyTab, ImageList MyImgList)
        {
            _ArrayClienti = MyArrayClienti;
            _DatiGlobali = MyDatiGlobali;
            _Tab = MyTab;
            _ImgList = MyImgList;
        }

        public void RequestStop()
        {
            _shouldStop = true;
        }

    }
}
