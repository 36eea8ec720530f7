namespace Centrale6
{
    public partial class Living_Tastiere
    {
        /// <summary>
        /// Index in frmMain.imageListVarie of the picture shown in a row's detail column: 0
        /// (Finger.png), the picture every other list page puts there as imageListVarie.Images[0].
        /// </summary>
        private enum imgListVarie
        {
            EditProperty = 0,
        }
    }
}
