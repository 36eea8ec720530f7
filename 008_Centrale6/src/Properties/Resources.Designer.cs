namespace Centrale6.Properties {
    /// <summary>
    /// Typed access to Properties/Resources.resx.
    /// </summary>
    internal partial class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Centrale6.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The no-drop cursor of the terminal tree, as .cur bytes.
        /// </summary>
        internal static byte[] DragDropTerminale {
            get {
                return (byte[])ResourceManager.GetObject("DragDropTerminale");
            }
        }
    }
}
