/*
 * Holds settings for the application's brand: fixed strings for print headers, menus, product and
 * model names, feature flags, and cloud, manifest and QR-code endpoints that the constructor reads
 * from the registry. The registry subkey is chosen from Brand, and only then are the values read.
 * Each new instance reads the registry again, so every `new personalSettings()` in frmAbout
 * repeats the reads. The nested class and enums give the two brand codes other names with the same
 * numbers.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Personal
{
    public class personalSettings
    {
        /// <summary>
        /// Brand holds one of these two codes, and the constructor picks its registry subkey from
        /// them.
        /// </summary>
        public const int pers_TALMENEX = 1;
        public const int pers_SIC = 2;

        public string XML_DEFAULT = "http://www.vendor.example/latest.xml";
        public string URL = "http://www.vendor.example";

        public string Print_PrintImage = "";
        public string Print_rigaint1 = "TALMENEX ELECTRONICS s.r.l.";
        public string Print_rigaint2 = "Tel. +39 0000 000000";
        public string Print_rigaint3 = "Fax  +39 0000 000001";
        public string Print_rigaint4 = "www.vendor.example ";

        public string menu_help = "";
        public string menu_web = "Talmenex Electronics Home Page";
        public string menu_about;
        public string menu_registrazione = "www.vendor.example/customers/register.html";

        public string nomeapplicazione = "Prime/STUDIO";
        /// <summary>
        /// frmAbout shows this name as the description of the single product, code 5, in its
        /// product list.
        /// </summary>
        public string nomecentrale1 = "Prime";
        public string nomecentrale1_mod1 = "PR060";
        public string nomecentrale1_mod2 = "PR120";
        public string nomecentrale1_mod3 = "PR240";
        public string nomecentrale1_mod4 = "PR500";

        public string nomecentrale2 = "PrimeX";
        public string nomecentrale2_mod1 = "PR020";
        public string nomecentrale2_mod2 = "PR040";

        public string helpCentrale1_inst = "";
        public string helpCentrale1_user = "";

        public string suggestion_link = "mailto:suggestion@vendor.example";
        public string info_link = "mailto:info@vendor.example";
        public string faq_link = "www.vendor.example/faq.html";
        public string intMess;
        public bool pnlHelp = true;
        public string lngExt = ".str";

        public bool incendio = false;
        public bool intrusione = true;

        /// <summary>
        /// Field initializers run before the constructor body, so the constructor's brand test sees
        /// this value.
        /// </summary>
        public int Brand = pers_TALMENEX;

        public bool nexus = true;
        public bool smartlansi = true;
        public bool smartlang = true;

        public bool sensorivideo = false;

        // Prime Cloud ------------------------------------------------------------------------------------------------------------
        public string prime_Url_Api_Cloud;
        public string prime_Url_Data_Cloud;
        // The update manifest (myLib.general.ReadManifest: "" keeps its fixed address) and the phone app's WebSocket
        // (frmAggiungiDispositivi_QRCode.RiceviQRCODE), from the registry values "manifest" and "appqrcode".
        public string url_manifest;
        public string url_app_qrcode;

        public personalSettings()
        {
            // The subkey has to be set before any Read call, because every value below comes from
            // it.
            MyRegistry MyReg = new MyRegistry();
            if (Brand == pers_TALMENEX)
            {
                MyReg.SubKey = "SOFTWARE\\TalmenexPrimeSoftware";
            }
            else if (Brand == pers_SIC)
            {
                MyReg.SubKey = "SOFTWARE\\RenvaNia";
            }

            // Nothing here stops an unset or unrecognised brand: the reads still go to whatever
            // subkey MyReg already had.
            String type_url = MyReg.Read("curl", "0");
            // "0", "1" and "2" pick a fixed service, an address ("http://host:port/") gives both cloud URLs (the
            // stand-in of stubs/Cloud); any other value leaves both cloud URLs null.
            if (type_url == "0")                // Produzione
            {
                prime_Url_Api_Cloud = "https://api.vendorcloud.example/?req={0}";
                prime_Url_Data_Cloud = "https://data.vendorcloud.example/?req={0}";
            }
            else if (type_url == "1")           // Test
            {
                prime_Url_Api_Cloud = "https://api-test.vendorcloud.example/?req={0}";
                prime_Url_Data_Cloud = "https://data-test.vendorcloud.example/?req={0}";
            }
            else if (type_url == "2")           // Pre Produzione
            {
                prime_Url_Api_Cloud = "https://api-pre.vendorcloud.example/?req={0}";
                prime_Url_Data_Cloud = "https://data-pre.vendorcloud.example/?req={0}";
            }
            else if (type_url != null && type_url.StartsWith("http"))
            {
                prime_Url_Api_Cloud = prime_Url_Data_Cloud = type_url.TrimEnd('/') + "/?req={0}";
            }
            url_manifest = MyReg.Read("manifest", "");
            url_app_qrcode = MyReg.Read("appqrcode", "ws://10.105.200.31:80/");
        }

        /// <summary>
        /// Brand codes as MyRegistry compares them with Brand.
        /// </summary>
        public static class ptBrand
        {
            /// <summary>
            /// Both constants copy the brand codes, so a comparison with Brand gives the same
            /// result as using pers_TALMENEX or pers_SIC.
            /// </summary>
            public const int Talmenex = pers_TALMENEX;
            public const int NorreRa = pers_SIC;
        }

        /// <summary>
        /// Because the members equal the brand constants, casting one to int gives the same value
        /// as Brand.
        /// </summary>
        public enum Brands
        {
            IFT = pers_TALMENEX,
            SAET = pers_SIC
        }

        /// <summary>
        /// Same two codes as Brands; code that converts between the enums or to int gets 1 and 2
        /// either way.
        /// </summary>
        public enum PERSONAL_BRAND
        {
            TALMENEX = pers_TALMENEX,
            DALNORO = pers_SIC
        }

        /// <summary>
        /// The TipoComm code of a cloud connection (see globaldatatype.DatiAnagrafici.TipoComm).
        /// </summary>
        public enum ComunicationType
        {
            // (inferred: the TipoComm 4 that frmAppSettings and frmConnessioneGuidata store for the cloud)
            PRIME_CLOUD = 4
        }
    }
}
