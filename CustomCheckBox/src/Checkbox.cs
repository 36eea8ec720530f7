namespace CustomCheckBox
{
    /// <summary>
    /// Marks a check box control that draws its own background: Shapes.IsControlTransparent counts
    /// every implementer as transparent, so it is never copied as background behind another control.
    /// </summary>
    public interface Checkbox
    {
    }
}
