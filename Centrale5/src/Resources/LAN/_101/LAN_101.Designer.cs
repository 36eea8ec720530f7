namespace Centrale5.Resources.LAN._101
{
    /// <summary>
    /// Strongly typed access to LAN_101.resx. The firmware images are not in the first commit: every entry points at Resources/placeholder.bin, one zero byte.
    /// </summary>
    internal class LAN_101
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Centrale5.Resources.LAN._101.LAN_101", typeof(LAN_101).Assembly);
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
