using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Personal
{
    public partial class frmAbout : System.Windows.Forms.Form
    {
        #region Proprietà di assembly

        /// <summary>
        /// Restituisce il nome descrittivo dell'assembly
        /// </summary>
        public string AssemblyTitle
        {
            // Falls back to the assembly file name when the title attribute is missing or empty.
            get
            {
                //Recupero in un array di oggetti tutti gli attributi
                //personalizzati dell'assembly per l'attributo AssemblyTitle
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                //Se l'array contiene almeno 1 elemento, prendo il valore della
                //propietà Title dell'elemento 0
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // An empty title counts as missing, so the file name is shown instead of a
                    // blank caption.
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                //Se non è presente alcun attributo AssemblyTitle, restituisco il nome dell'assembly
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        /// <summary>
        /// Restituisce la versione dell'assembly
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        /// <summary>
        /// Restituisce la descrizione dell'assembly
        /// </summary>
        public string AssemblyDescription
        {
            get
            {
                //Prima verifico che il campo Description dell'assembly esista
                //Recupero in un array di oggetti tutti gli attributi
                //personalizzati dell'assembly per l'attributo AssemblyDescription
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                //Se l'array contiene almeno 1 elemento, prendo il valore della
                //propietà Description dell'elemento 0
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }
        /// <summary>
        /// Restituisce il prodotto dell'assembly
        /// </summary>
        public string AssemblyProduct
        {
            get
            {
                //Prima verifico che il campo Product dell'assembly esista
                //Recupero in un array di oggetti tutti gli attributi
                //personalizzati dell'assembly per l'attributo AssemblyProduct
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                //Se l'array contiene almeno 1 elemento, prendo il valore della
                //propietà Product dell'elemento 0
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }
        /// <summary>
        /// Restituisce il copyright dell'assembly
        /// </summary>
        public string AssemblyCopyright
        {
            get
            {
                //Prima verifico che il campo Copyright dell'assembly esista
                //Recupero in un array di oggetti tutti gli attributi
                //personalizzati dell'assembly per l'attributo AssemblyCopyright
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                //Se l'array contiene almeno 1 elemento, prendo il valore della
                //propietà Copyright dell'elemento 0
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        /// <summary>
        /// Restituisce il marchio dell'assembly
        /// </summary>
        public string AssemblyTrademark
        {
            get
            {
                //Prima verifico che il campo Trademark dell'assembly esista
                //Recupero in un array di oggetti tutti gli attributi
                //personalizzati dell'assembly per l'attributo AssemblyTrademark
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false);
                //Se l'array contiene almeno 1 elemento, prendo il valore della
                //propietà Trademark dell'elemento 0
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyTrademarkAttribute)attributes[0]).Trademark;
            }
        }
        /// <summary>
        /// Restituisce la società dell'assembly
        /// </summary>
        public string AssemblyCompany
        {
            get
            {
                //Prima verifico che il campo Company dell'assembly esista
                //Recupero in un array di oggetti tutti gli attributi
                //personalizzati dell'assembly per l'attributo AssemblyCompany
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                //Se l'array contiene almeno 1 elemento, prendo il valore della
                //propietà Company dell'elemento 0
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        string ver1;
        string ver2;
        string ver3;
        string ver4;
        string ver5 = "";
        private string _PathFileEULA = "";

        /// <summary>
        /// Builds the product list and firmware labels here, before Load; the language texts and
        /// the licence file are applied later in frmAbout_Load.
        /// </summary>
        public frmAbout(string _ver1, string _ver2, string _ver3, string _ver4,string _ver5, string PathFileEULA)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            ver1 = "1.0.0";
            ver2 = "1.0.0";
            ver3 = "1.0.0";
            ver4 = "1.0.0";
            ver5 = "1.0.0";
            _PathFileEULA = PathFileEULA;
            // The list is filled before the info labels are set. Binding the list can raise
            // SelectedIndexChanged, which sets the same labels again.
            CaricaListaProdotti();
            ValorizzaInfoProdotto();
        }

        #region Event Handlers
        private void frmAbout_Load(object sender, System.EventArgs e)
        {
            // Each load shows the About panel first and hides the licence panel. Both panels
            // occupy the same area.
            ImpostaLingua();
            this.PnlEULA.Visible = false; //Nascondo pannello EULA
            this.PnlBottom.Visible = true; //Mostro pannello About
        }


        private void ImpostaLingua()
        {
            this.Text = String.Format("About {0}", AssemblyTitle);
            this.lblTitolo.Text = "";
            this.lblProdotto.Text = "" + AssemblyTitle;
            this.lblVersione.Text = String.Format("Version {0}", AssemblyVersion); ;
            this.lblDataVersione.Text = "15/09/2026 (.NET framework 4.6.2)";
            this.lblCopyright.Text = String.Format("Copyright {0}", AssemblyCopyright);
            this.lblRight.Text = AssemblyTrademark;
            // With a path only, LoadFile expects a rich-text file and throws if the file is
            // missing or not in that format. The path is taken as given.
            this.rtbEula.LoadFile(_PathFileEULA);
        }

        private void CaricaListaProdotti()
        {
            // Each new personalSettings reads the registry again in its constructor.
            personalSettings p = new personalSettings();

            System.Collections.ArrayList lstArrayList = new System.Collections.ArrayList();
            lstProdotti.DisplayMember = "DescrizioneProdotto";
            lstProdotti.ValueMember = "CodiceProdotto";
            // Code 5 becomes the list item's value through ValueMember, and the text shown comes
            // from nomecentrale1.
            lstArrayList.Add(new Prodotto(5, p.nomecentrale1));
            // Setting DataSource to null first makes the list rebind even if an equal source was
            // already set.
            lstProdotti.DataSource = null;
            lstProdotti.DataSource = lstArrayList;
        }


        /// <summary>
        /// Sets fixed firmware updater texts. The result does not depend on the selected product,
        /// so calling this again only rewrites the same values.
        /// </summary>
        private void ValorizzaInfoProdotto()
        {
            personalSettings p = new personalSettings();

            lblDettaglioFW.Text = "Firmware updater version:";
            lblDettaglioFW1.Text = "Prime  c33210a";
            lblDettaglioFW2.Text = "PrimeX c4adcc1";


        }
        #endregion

        #region Structs e Classes

        /// <summary>
        /// Read-only item bound to the product list. Its property names must match DisplayMember
        /// and ValueMember, or binding falls back to ToString.
        /// </summary>
        public class Prodotto
        {
            private int IDProdotto;
            private string Descrizione;

            public Prodotto(int ID, string Descr)
            {
                this.IDProdotto = ID;
                this.Descrizione = Descr;
            }

            public int CodiceProdotto
            {
                get
                {
                    return IDProdotto;
                }
            }
            public string DescrizioneProdotto
            {
                get
                {
                    return this.Descrizione;
                }
            }
        }
        #endregion

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Refreshes the detail labels whenever the product selection changes.
        /// </summary>
        private void lstProdotti_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ValorizzaInfoProdotto();
        }

        /// <summary>
        /// The form has KeyPreview enabled, so Escape closes the window even when a child control
        /// has focus.
        /// </summary>
        private void frmAbout_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Swaps the About panel for the licence panel. Because both sit at the same position, only
        /// one must be visible at a time.
        /// </summary>
        private void btnEULA_Click(object sender, EventArgs e)
        {
            this.PnlEULA.Visible = true; //Mostro pannello EULA
            this.PnlBottom.Visible = false; //Nascondo pannello About
        }

        /// <summary>
        /// Switches back to the About panel, reversing the swap done by btnEULA_Click.
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            this.PnlEULA.Visible = false; //Nascondo pannello EULA
            this.PnlBottom.Visible = true; //Mostro pannello About
        }

        private void btn_Eula_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        

        // Fine frmAbout
    }
}
