namespace Centrale5.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx. DragDropTerminale is a blank placeholder cursor (32x32, transparent); the original is not in the first commit.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Centrale5.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static byte[] DragDropTerminale
        {
            get { return (byte[])ResourceManager.GetObject("DragDropTerminale"); }
        }
    }
}
