namespace Centrale6
{
    public partial class Living_Eventi
    {
        /// <summary>The grid cell an element under the mouse belongs to, or null when it is no cell's.</summary>
        private Infragistics.Win.UltraWinGrid.UltraGridCell GetCell(Infragistics.Win.UIElement element)
        {
            if (element == null)
                return null;
            return element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell)) as Infragistics.Win.UltraWinGrid.UltraGridCell;
        }
    }
}
