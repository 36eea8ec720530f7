namespace IxraVex.Resources {
    /// <summary>
    /// Typed access to TilesBrirolix.resx: the template tile logos, stored as PNG bytes.
    /// </summary>
    public class TilesBrirolix {

        private static global::System.Resources.ResourceManager resourceMan;

        internal TilesBrirolix() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("IxraVex.Resources.TilesBrirolix", typeof(TilesBrirolix).Assembly);
                }
                return resourceMan;
            }
        }

        private static System.Drawing.Image GetImage(string name) {
            return System.Drawing.Image.FromStream(new System.IO.MemoryStream((byte[])ResourceManager.GetObject(name)));
        }

        public static System.Drawing.Image Logo1 {
            get {
                return GetImage("Logo1");
            }
        }

        public static System.Drawing.Image Logo2 {
            get {
                return GetImage("Logo2");
            }
        }

        public static System.Drawing.Image Logo3 {
            get {
                return GetImage("Logo3");
            }
        }

        public static System.Drawing.Image Logo4 {
            get {
                return GetImage("Logo4");
            }
        }

        public static System.Drawing.Image Logo5 {
            get {
                return GetImage("Logo5");
            }
        }

        public static System.Drawing.Image Logo6 {
            get {
                return GetImage("Logo6");
            }
        }

        public static System.Drawing.Image Logo7 {
            get {
                return GetImage("Logo7");
            }
        }

        public static System.Drawing.Image Logo8 {
            get {
                return GetImage("Logo8");
            }
        }

        public static System.Drawing.Image Logo9 {
            get {
                return GetImage("Logo9");
            }
        }

        public static System.Drawing.Image Logo10 {
            get {
                return GetImage("Logo10");
            }
        }

        public static System.Drawing.Image Logo11 {
            get {
                return GetImage("Logo11");
            }
        }

        public static System.Drawing.Image Logo12 {
            get {
                return GetImage("Logo12");
            }
        }
    }
}
