using System.Globalization;
using System.IO;
using System.Resources;

namespace Centrale6
{
    /// <summary>
    /// Strongly typed access to the module's embedded resources: Resources/Resources.resx (the
    /// drag-and-drop cursor of the terminal list) and Resources/Sounds.resx (the key-acquired sound).
    /// The cursor and the sound are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Centrale6.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static byte[] DragDropTerminale
        {
            get { return (byte[])ResourceManager.GetObject("DragDropTerminale", Culture); }
        }

        internal class Sounds
        {
            private static ResourceManager resourceMan;

            internal static ResourceManager ResourceManager
            {
                get
                {
                    if (resourceMan == null)
                        resourceMan = new ResourceManager("Centrale6.Resources.Sounds", typeof(Sounds).Assembly);
                    return resourceMan;
                }
            }

            internal static UnmanagedMemoryStream ChiaveAcquisita
            {
                get { return ResourceManager.GetStream("ChiaveAcquisita", Culture); }
            }
        }
    }
}
