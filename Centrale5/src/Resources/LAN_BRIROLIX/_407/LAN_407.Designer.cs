namespace Centrale5.Resources.LAN_BRIROLIX._407
{
    /// <summary>
    /// Strongly typed access to LAN_407.resx. The firmware images are not in the first commit: every entry points at Resources/placeholder.bin, one zero byte.
    /// </summary>
    internal class LAN_407
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Centrale5.Resources.LAN_BRIROLIX._407.LAN_407", typeof(LAN_407).Assembly);
                return resourceMan;
            }
        }

        internal static byte[] SLANG_UPGRADE
        {
            get { return (byte[])ResourceManager.GetObject("SLANG_UPGRADE"); }
        }

        internal static byte[] fwupgrade3
        {
            get { return (byte[])ResourceManager.GetObject("fwupgrade3"); }
        }
    }
}
