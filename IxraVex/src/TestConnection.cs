using myLib;

namespace IxraVex
{
    public class TestConnection
    {
        // volatile is used as hint to the compiler that this data
        // member will be accessed by multiple threads.
        private volatile bool _shouldStop;

        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici[] _ArrayClienti;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _Tab;
        private System.Windows.Forms.ImageList _ImgList;

        /// <summary>
        /// Never assigned here, so it stays null.
        /// </summary>
        private Comm_SmartLiving MyComm;

        #region THREAD START

        // This method will be called when the thread is started.
        public void DoWork()
        {
        }

        /// <summary>
        /// Call before starting the thread; it stores references only, so the worker sees later
        /// changes made by the caller.
        /// </summary>
        public void Parameters(globaldef.globaldatatype MyDatiGlobali, globaldef.globaldatatype.DatiAnagrafici[] MyArrayClienti, Infragistics.Win.UltraWinTabControl.UltraTabControl MyTab, System.Windows.Forms.ImageList MyImgList)
        {
            _ArrayClienti = MyArrayClienti;
            _DatiGlobali = MyDatiGlobali;
            _Tab = MyTab;
            _ImgList = MyImgList;
        }
        #endregion

        public void RequestStop()
        {
            // Set from another thread to ask the worker to stop; the flag is never cleared, so one
            // request holds for the life of this object.
            _shouldStop = true;
        }
    }
}
