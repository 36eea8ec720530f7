using System.Drawing;
using System.IO;

namespace Personal
{
    /// <summary>
    /// The brand images: the print logo and the window icon. Both are embedded in the program
    /// assembly from Personal/Resources (blank placeholders for the brand's own pictures).
    /// </summary>
    public static class Resource
    {
        public static Image LogoStampe
        {
            get
            {
                using (Stream s = Apri("LogoStampe.png"))
                {
                    return new Bitmap(Image.FromStream(s));
                }
            }
        }

        public static Icon Prime
        {
            get
            {
                using (Stream s = Apri("Prime.ico"))
                {
                    return new Icon(s);
                }
            }
        }

        private static Stream Apri(string nome)
        {
            return typeof(Resource).Assembly.GetManifestResourceStream("Personal.Resource." + nome);
        }
    }
}
