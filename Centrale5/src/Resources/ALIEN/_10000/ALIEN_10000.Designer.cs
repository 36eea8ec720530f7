namespace Centrale5.Resources.ALIEN._10000
{
    /// <summary>
    /// Strongly typed access to ALIEN_10000.resx. The firmware images are not in the first commit: every entry points at Resources/placeholder.bin, one zero byte.
    /// </summary>
    internal class ALIEN_10000
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Centrale5.Resources.ALIEN._10000.ALIEN_10000", typeof(ALIEN_10000).Assembly);
                return resourceMan;
            }
        }

        internal static byte[] updater_S_encrypt_10000
        {
            get { return (byte[])ResourceManager.GetObject("updater_S_encrypt_10000"); }
        }

        internal static byte[] fw_S_encrypt_10000
        {
            get { return (byte[])ResourceManager.GetObject("fw_S_encrypt_10000"); }
        }

        internal static byte[] stringhe_alien_10000
        {
            get { return (byte[])ResourceManager.GetObject("stringhe_alien_10000"); }
        }
    }
}
