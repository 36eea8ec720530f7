/*
 * Creates or edits one user row (table UTENTE) or one group row (table GRUPPO) in the Firebird
 * database inimdata.fdb under _datiglob.path_data, and edits a group's permissions as check boxes
 * in ultraTree1. The constructor builds the localized tree through ImpostaLingua, then shows the
 * user panel or the group panel and, in edit mode, loads the record through Trovautente or
 * TrovagruppoCompila. Permissions travel as a string of '1'/'0' characters: LeggiAutorizzazioni
 * reads it from the tree, CompilaAutorizzazioni writes it back, and both use the same index for
 * each node. Passwords and permission strings are stored AES-encrypted by Encode, keyed on the
 * user or group name, and read back through Decode. From the user panel the group panel can be
 * opened beside it (button1 for a new group, button3 for the selected one); _gruppodautente then
 * makes a group save return to the user panel instead of closing the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinTree;
namespace IxraVex
{
    /// <summary>
    /// Holds two panels side by side: pnlutente for the user fields and pnlgruppo for a group's
    /// name and permission tree, with the form's Width deciding how much is visible. Each database
    /// method creates its own FbConnection, so none depends on a connection opened by another.
    /// </summary>
    public class frmGestioneUtente_Gruppo : Form
    {       
            /// <summary>
            /// Shared application data: StringheGlobali feeds every CercaStringa lookup, path_data
            /// is the folder holding inimdata.fdb, and Utente.NomeUtente is the logged-in user name
            /// tested in the constructor.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Initialization vector for both Encode and Decode; its ASCII bytes must number
            /// exactly 16 to match the 128-bit block size, and changing it changes what Decode
            /// returns for every value already stored.
            /// </summary>
            const string iv = "IV_PLACEHOLDER16";
            /// <summary>
            /// True when the form edits a user (user panel), false when it edits a group; set once
            /// in the constructor.
            /// </summary>
            private bool _utente_gruppo;
            /// <summary>
            /// True for a new record, false for editing an existing one; btnOkuser_Click and
            /// button2_Click branch on it to choose between INSERT and UPDATE.
            /// </summary>
            private bool _nuovo_modifica;
            /// <summary>
            /// True when the group panel was opened from the user panel by button1 or button3;
            /// button2_Click then folds back to the user panel after saving instead of closing the
            /// form. The constructor clears it in group mode.
            /// </summary>
            private bool _gruppodautente;
            #region VARIABILI
            #region NODI
            /// <summary>
            /// NOME SISTEMA
            /// </summary>
            private const byte NODOSISTEMA = 0;
            /// <summary>
            /// NOME INSTRUSIONE
            /// </summary>
            private const byte NODOINTRUSIONE = 1;
            #endregion
            #region AUTORIZZAZIONI
            /// <summary>
            /// AUTORIZZAZIONI SISTEMA
            /// </summary>
            private const byte AUT_SISTEMA = 0;
            /// <summary>
            /// AUTORIZZAZIONI SMARTLINK SISTEMA
            /// </summary>
            private const byte AUT_SMARTLINK = 1;
            /// <summary>
            /// AUTORIZZAZIONI SMARTLIVING SISTEMA
            /// </summary>
            private const byte AUT_SMARTLIVING = 2;
            /// <summary>
            /// AUTORIZZAZIONI SMARTLOOP SISTEMA
            /// </summary>
            private const byte AUT_SMARTLOOP = 3;
            /// <summary>
            /// AUTORIZZAZIONI SMARTLIGHT SISTEMA
            /// </summary>
            private const byte AUT_SMARTLIGHT = 4;
            /// <summary>
            /// AUTORIZZAZIONI SMARTLINE SISTEMA
            /// </summary>
            private const byte AUT_SMARTLINE = 5;
            /// <summary>
            /// AUTORIZZAZIONI INSTALLAZIONE CODICI SISTEMA
            /// </summary>
            private const byte AUT_INST_CODE = 6;
            
            /// <summary>
            /// INIDICA UN'AUTORIZZAZIONE ATTIVA
            /// </summary>
            private const string ATTIVO = "1";
            /// <summary>
            /// INDICA UN'AUTORIZZAZIONE DISATTIVA
            /// </summary>
            private const string DISATTIVO = "0";
            #endregion
            #region OPERAZIONI CHE VERRANNO ESEGUITE IN SEGUITO
            /// <summary>
            /// LA MODIFICA NON SARA' ESEGUITA ORA MA IN SEGUITO, UTENTE
            /// </summary>
            private const byte NODO_MODIFICA_UTENTE = 0;
            /// <summary>
            /// LA SALVATAGGIO NON SARA' ESEGUITO ORA MA IN SEGUITO, INSTCODE
            /// </summary>
            private const byte NODO_SAVE_INSTCODE = 1;
            #endregion
            #region SMARTLIVING
            /// <summary>
            /// Index of the Configurazione impianto node (key "2") inside the intrusion root; its
            /// children carry the keys "1_1" to "1_26" that both permission methods look up.
            /// </summary>
            private const byte NODO_SMARTLIVING = 0;
            private const byte NODO_SMARTLIVING_TASTIERE = 0;
            private const byte NODO_SMARTLIVING_PROXI = 1;
            private const byte NODO_SMARTLIVING_ESPANSIONI = 2;
            private const byte NODO_SMARTLIVING_SIRENE = 3;
            private const byte NODO_SMARTLIVING_NEXUS = 4;
            private const byte NODO_SMARTLIVING_IMPIANTO = 5;
            private const byte NODO_SMARTLIVING_AREE = 6;
            private const byte NODO_SMARTLIVING_TERMINALI = 7;
            private const byte NODO_SMARTLIVING_SCENARI = 8;
            private const byte NODO_SMARTLIVING_TIMERS = 9;
            private const byte NODO_SMARTLIVING_UTENTI = 10;
            private const byte NODO_SMARTLIVING_TELEFONI = 11;
            private const byte NODO_SMARTLIVING_EVENTI = 12;
            private const byte NODO_SMARTLIVING_MESSAGGI = 13;
            private const byte NODO_SMARTLIVING_ICONE = 14;
            private const byte NODO_SMARTLIVING_MACROICONE = 15;
            private const byte NODO_SMARTLIVING_SMARTLAN = 16;
            private const byte NODO_SMARTLIVING_RICVIARADIO = 17;
            private const byte NODO_SMARTLIVING_LOGGER = 18;
            private const byte NODO_SMARTLIVING_MONITORAGGIO = 19;
            #endregion
            #region SMARTLOOP
            /// <summary>
            /// NODO SMARTLOOP GESTIONE SOLUZIONI
            /// </summary>
            private const byte NODO_GESTIONE_SOLUZIONI = 20;
            #endregion
            private const byte NODO_COMUNICAZIONE_CENTRALE = 21;
            /// <summary>
            /// NODO STAMPE
            /// </summary>
            private const byte NODO_STAMPE = 22;

    #region SMARTLIGHT
            private const byte NODO_TAPPARELLA = 26;
            private const byte NODO_TEMPERATURA = 27;
            private const byte NODO_STAZALIM = 28;
    #endregion
    #region SMARTLINE
            private const byte NODO_PINKEY = 29;
    #endregion
    #region IOTGATEWAY
            private const byte NODO_WIFI = 30;
    #endregion
     #region GESTIONEINSTALLAZIONE
            /// <summary>
            /// AUTORIZZAZIONI MANUTENZIONE SISTEMA
            /// </summary>
            private const byte NODO_MANUTENZIONE = 31;
     #endregion   
     #region GESTIONEINSTALLAZIONECODICI
            /// <summary>
            /// AUTORIZZAZIONI AGGIORNAMENTO FW SISTEMA
            /// </summary>
            private const byte NODO_AGGIORNAMENTOFW = 32;
     #endregion


            #region CRITTAZIONE E DECRITTAZIONE
            /// <summary>
            /// CRITTAZIONE 
            /// </summary>
            /// <param name="S"></param>
            /// <param name="chiav"></param>
            /// <returns></returns>
            public static string Encode(string S,string chiav)
            {
                // Encrypts S with 128-bit Rijndael (AES) using the library defaults of CBC mode
                // and PKCS7 padding and returns Base64. The key is chiav left-padded with 'K' to
                // 16 characters and uppercased, so names differing only in case give the same key.
                // Example: chiav "admin" becomes "KKKKKKKKKKKADMIN"; a 5-character password is 5
                // UTF-8 bytes, padded to one 16-byte block, giving 24 Base64 characters.
                RijndaelManaged rijndaelCipher = new RijndaelManaged();

                // Both sizes are in bits: a 16-byte key and a 16-byte block, so the IV must be 16
                // bytes too.
                rijndaelCipher.KeySize = 128;
                rijndaelCipher.BlockSize = 128;
                // PadLeft only lengthens, so a name of 16 or more characters is used as it is; the
                // Key setter accepts only 16, 24 or 32 bytes and throws a CryptographicException
                // for any other length, and a null chiav throws here.
                chiav=chiav.PadLeft(16,'K');
                chiav=chiav.ToUpper();
                
                // ASCII gives one byte per character, with non-ASCII characters turned into '?',
                // so a padded 16-character string always yields 16 key bytes.
                byte[] pwdBytes = System.Text.Encoding.ASCII.GetBytes(chiav);
                rijndaelCipher.Key = pwdBytes;
                byte[] ivBytes = System.Text.Encoding.ASCII.GetBytes(iv);
                rijndaelCipher.IV = ivBytes;
                var encryptor = rijndaelCipher.CreateEncryptor();        

                // Plaintext bytes come from UTF-8 while the key uses ASCII; Decode mirrors both
                // encodings.
                byte[] plainText = System.Text.Encoding.UTF8.GetBytes(S);
                // TransformFinalBlock encrypts the whole input in one call and adds the padding,
                // so the ciphertext is the next multiple of 16 bytes strictly above the input
                // length: 16 input bytes give 32.
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plainText, 0, plainText.Length));
            }
            /// <summary>
            /// DECRITTAZIONE
            /// </summary>
            /// <param name="S"></param>
            /// <param name="chiav"></param>
            /// <returns></returns>
            public static string Decode(string S, string chiav)
            {
                // Reverses Encode: the key is rebuilt from chiav with the same padding and
                // uppercasing, so the name given to Encode must be given here, in any letter case.
                // Key errors raised before the try still propagate; any exception inside it
                // returns an empty string, and a wrong key that happens to leave valid padding
                // returns unreadable text instead.
                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                rijndaelCipher.KeySize = 128;
                rijndaelCipher.BlockSize = 128;
                chiav = chiav.PadLeft(16, 'K');
                chiav = chiav.ToUpper();
                byte[] pwdBytes = System.Text.Encoding.ASCII.GetBytes(chiav);
                rijndaelCipher.Key = pwdBytes;
                byte[] ivBytes = System.Text.Encoding.ASCII.GetBytes(iv);
                rijndaelCipher.IV = ivBytes;
                var decryptor = rijndaelCipher.CreateDecryptor();
                try
                {
                    // A value that is not Base64 throws here and so yields an empty string.
                    byte[] encryptedData = Convert.FromBase64String(S);
                    byte[] plainText = decryptor.TransformFinalBlock(encryptedData, 0, encryptedData.Length);
                    // UTF-8, matching the encoding used in Encode.
                    return System.Text.Encoding.UTF8.GetString(plainText);
                }
                catch { return ""; }

            }
            #endregion
            #endregion
            /// <summary>
            /// utente_gruppo picks the user (true) or group (false) panel, nuovo_modifica picks new
            /// (true) or edit (false), and utente is the user or group name to load when editing.
            /// InitializeComponent must run before ImpostaLingua, which fills the controls and
            /// builds the tree, and the tree must exist before any record is loaded into it.
            /// </summary>
            public frmGestioneUtente_Gruppo(bool utente_gruppo,bool nuovo_modifica,globaldef.globaldatatype datiglob,string utente)
            {
                InitializeComponent();
                _datiglob = datiglob;
                // Builds the permission tree nodes that TrovagruppoCompila and
                // CompilaAutorizzazioni later address by index and key.
                ImpostaLingua();
                _utente_gruppo = utente_gruppo;
                _nuovo_modifica = nuovo_modifica;
                //se si sta inserendo o modificano i dati di un utente
                if (utente_gruppo)
                {
                    // Narrows the form to the user panel alone, with the group panel docked beside
                    // it hidden.
                    this.Width = pnlutente.Width;
                    pnlgruppo.Visible = false;
                    pnlutente.Visible = true;
                    if (_nuovo_modifica)
                    {
                        this.Text = StringheFunct.CercaStringa(20001, _datiglob.StringheGlobali, 101, true);
                        // Fills the group combo box; in edit mode this must come before
                        // Trovautente, whose SelectedValue assignment can only select a group
                        // already in the list.
                        LeggiListagruppi();
                    }
                    else
                    {
                        this.Text = StringheFunct.CercaStringa(20001, _datiglob.StringheGlobali, 103, true);
                        LeggiListagruppi();
                        // Trovautente also fills the fields; it returns true on success, on no
                        // matching row and when the connection step fails, so the ADMIN checks
                        // below run in all those cases.
                        if (Trovautente(utente))
                        {
                            // Editing the ADMIN account (any letter case) always locks its user
                            // name, names, group, enabled flag and the + and > group buttons.
                            if (utente.ToUpper() == "ADMIN")
                            {
                                // With no logged-in name known, the else branch below also locks
                                // both password boxes.
                                if (datiglob.Utente.NomeUtente != null)
                                {
                                    //se l'utente admin sta modificando se stesso
                                if (datiglob.Utente.NomeUtente.ToUpper() == utente.ToUpper()) 
                                {
                                    // The logged-in ADMIN editing itself keeps only the two
                                    // password boxes editable, so it can still change its own
                                    // password.
                                    tbnomeutente.Enabled = false;
                                    tbnome.Enabled = false;
                                    tbcognome.Enabled = false;
                                    cbgruppo.Enabled = false;
                                    cbAbilitato.Enabled = false;
                                    button1.Enabled = false;
                                    button3.Enabled = false;
                                }
                                else
                                {
                                    // Anyone else editing ADMIN has every field locked, the
                                    // passwords included.
                                    tbnomeutente.Enabled = false;
                                    tbnome.Enabled = false;
                                    tbcognome.Enabled = false;
                                    cbgruppo.Enabled = false;
                                    cbAbilitato.Enabled = false;
                                    button1.Enabled = false;
                                    button3.Enabled = false;
                                    tbpassword.Enabled = false;
                                    tbpasswordripeti.Enabled = false;
                                }
                                
                                }
                                else
                            {
                                tbnomeutente.Enabled = false;
                                tbnome.Enabled = false;
                                tbcognome.Enabled = false;
                                cbgruppo.Enabled = false;
                                cbAbilitato.Enabled = false;
                                button1.Enabled = false;
                                button3.Enabled = false;
                                tbpassword.Enabled = false;
                                tbpasswordripeti.Enabled = false;
                            }
                            }
                            
                        }
                    }
                }//se si sta modificano i dati di un gruppo
                else
                {
                    // Group mode: the form shows only the group panel.
                    this.Width = pnlgruppo.Width;
                    // Standalone group editing, so button2_Click closes the form after saving.
                    _gruppodautente = false;
                    if (_nuovo_modifica)
                    {
                        this.Text = StringheFunct.CercaStringa(20002, _datiglob.StringheGlobali, 101, true);
                    }
                    else
                    {
                        this.Text = StringheFunct.CercaStringa(20002, _datiglob.StringheGlobali, 103, true);
                        // The name is fixed in edit mode because it is both the WHERE value in
                        // ModificaGruppo and the encryption key of the stored permissions.
                        tbnomegruppo.Text = utente;
                        tbnomegruppo.Enabled = false;                      
                        // The ADMINISTRATORS group (any case) is shown with its permission tree
                        // read-only.
                        if (tbnomegruppo.Text.ToUpper() == "ADMINISTRATORS")
                        {
                        ultraTree1.Enabled = false;
                        }
                        // Loads the group's permission string into the tree; this method returns
                        // false when the group is found.
                        TrovagruppoCompila(tbnomegruppo.Text);
                       
                    }
                    // Group panel shown, user panel hidden.
                    pnlgruppo.Visible = true;
                    pnlutente.Visible = false;
                }
                }
            #region GESTIONE LINGUA
            /// <summary>
            /// IMPOSTA LINGUA
            /// </summary>
            void ImpostaLingua()
            {
                // Sets every caption from StringheFunct.CercaStringa and builds the permission
                // tree; it is called once from the constructor, so the nodes are added once.
                lbnomeutente.Text = StringheFunct.CercaStringa(20003, _datiglob.StringheGlobali, 100, true);
                lbnome.Text= StringheFunct.CercaStringa(20003, _datiglob.StringheGlobali, 101, true);
                lbcognome.Text= StringheFunct.CercaStringa(20003, _datiglob.StringheGlobali, 102, true);
                lbgruppo.Text= StringheFunct.CercaStringa(20000, _datiglob.StringheGlobali, 101, true);
                lbpassword.Text= StringheFunct.CercaStringa(20003, _datiglob.StringheGlobali, 103, true);
                lbpassrip.Text= StringheFunct.CercaStringa(20003, _datiglob.StringheGlobali, 104, true);
                cbAbilitato.Text= StringheFunct.CercaStringa(20003, _datiglob.StringheGlobali, 105, true);
                btnOkuser.Text = button2.Text=StringheFunct.CercaStringa(20003, _datiglob.StringheGlobali, 106, true);
                lbNomegruppo.Text = StringheFunct.CercaStringa(20004, _datiglob.StringheGlobali, 100, true);
                #region LINGUA-UTENTEGRUPPO
                // Two roots: index NODOSISTEMA (key "INT0") for system permissions and index
                // NODOINTRUSIONE (key "INT1") for plant configuration.
                ultraTree1.Nodes.Add("INT0", StringheFunct.CercaStringa(20004, _datiglob.StringheGlobali, 101, true));//sistema
                ultraTree1.Nodes.Add("INT1", StringheFunct.CercaStringa(20004, _datiglob.StringheGlobali, 102, true));//intrusione
                ultraTree1.Nodes.Override.NodeStyle = NodeStyle.CheckBox;
                // Root captions cannot be edited in place, so they keep the localized texts.
                ultraTree1.Nodes[0].AllowCellEdit = AllowCellEdit.AllEditingDisabled;             
                ultraTree1.Nodes[1].AllowCellEdit = AllowCellEdit.AllEditingDisabled;
                
                // System children in index order 0 to 6 carry keys "0", "6", "7", "8", "9", "10",
                // "11"; CompilaAutorizzazioni addresses them by index and LeggiAutorizzazioni by
                // key, so adding or reordering one here must be matched in both methods.
                ultraTree1.Nodes[0].Nodes.Add("0", StringheFunct.CercaStringa(20005, _datiglob.StringheGlobali, 100, true));//password
                ultraTree1.Nodes[0].Nodes.Add("6", StringheFunct.CercaStringa(20005, _datiglob.StringheGlobali, 106, true));//Installazione Codici
                ultraTree1.Nodes[0].Nodes.Add("7", StringheFunct.CercaStringa(30006, _datiglob.StringheGlobali, 100, true));//smartlink
                ultraTree1.Nodes[0].Nodes.Add("8", StringheFunct.CercaStringa(30006, _datiglob.StringheGlobali, 101, true));//smartloop
                ultraTree1.Nodes[0].Nodes.Add("9", StringheFunct.CercaStringa(30006, _datiglob.StringheGlobali, 102, true));//smartlight
                ultraTree1.Nodes[0].Nodes.Add("10", StringheFunct.CercaStringa(30115, _datiglob.StringheGlobali, 114, true));//comunicazione centrale
                ultraTree1.Nodes[0].Nodes.Add("11", StringheFunct.CercaStringa(30055, _datiglob.StringheGlobali, 100, true));//Stampe
                ultraTree1.Nodes[0].Nodes.Override.NodeStyle = NodeStyle.CheckBox;             
                // The intrusion root has a single child, key "2", which is index NODO_SMARTLIVING
                // (0) and parents all the plant components.
                ultraTree1.Nodes[1].Nodes.Add("2", StringheFunct.CercaStringa(20005, _datiglob.StringheGlobali, 102, true));//Configurazione impianto
                ultraTree1.Nodes[1].Nodes.Override.NodeStyle = NodeStyle.CheckBox;                
                // The 25 component nodes are looked up by key in both permission methods, so their
                // display order, with "1_22" to "1_24" and "1_25", "1_26", "1_21" placed out of
                // numeric order, does not change the stored string.
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_1", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 116, true));//tastiere
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_2", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 117, true));//proximita
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_3", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 118, true));//espansioni
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_4", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true));//sirene
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_22", StringheFunct.CercaStringa(30080, _datiglob.StringheGlobali, 115, true));//WIFI
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_23", StringheFunct.CercaStringa(30101, _datiglob.StringheGlobali, 101, true));//stazionealimentatore
               ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_24", StringheFunct.CercaStringa(30129, _datiglob.StringheGlobali, 100, true));//TAPPARELLA       
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_5", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 120, true));//nexus
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_6", StringheFunct.CercaStringa(9000, _datiglob.StringheGlobali, 100, true));//impianto
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_7", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));//aree
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_8", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 111, true));//terminali
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_9", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 102, true));//scenari
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_10", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true));//timers
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_11", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 104, true));//utenti
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_12", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 109, true));//telefoni
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_13", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 108, true));//eventi
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_14", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 114, true));//messaggi
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_15", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 115, true));//icone
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_16", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 103, true));//macro icone
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_17", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 121, true));//SmartLAN
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_18", StringheFunct.CercaStringa(9438, _datiglob.StringheGlobali, 0, true));//RicezioneVIARadio
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_19", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 110, true));//LOGGER
                // This node's caption is a fixed literal rather than a CercaStringa lookup.
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_25", "Pin/Key");//pin/key
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_26", StringheFunct.CercaStringa(30105, _datiglob.StringheGlobali, 100, true));//PINKEY
                ultraTree1.Nodes[1].Nodes[0].Nodes.Add("1_21", StringheFunct.CercaStringa(89, _datiglob.StringheGlobali, 0, true));//monitoraggio
                ultraTree1.Nodes[1].Nodes[0].Nodes.Override.NodeStyle = NodeStyle.CheckBox;
                #endregion
                #region LINGUA-GRUPPO
                gbgruppo.Text = StringheFunct.CercaStringa(20000, _datiglob.StringheGlobali, 100, true);
                gbUtente.Text = StringheFunct.CercaStringa(20001, _datiglob.StringheGlobali, 101, true);
               
                #endregion
                Personal.personalSettings _settings = new Personal.personalSettings();
                // Expands every level so all permission check boxes are visible at once.
                ultraTree1.ExpandAll();

            }
            #endregion

            #region GESTIONE AUTORIZZAZIONI

            /// <summary>
            /// Sets each node's check state from the permission string auth, asking general.IsAuth
            /// about one index per node. Each index equals the position where LeggiAutorizzazioni
            /// writes that node, so a string read from the tree and written back restores the same
            /// checks: 0 for "0", 1 for "2", 2 for "6", 3 to 6 for "1_1" to "1_4", 7 to 21 for
            /// "1_5" to "1_19", 22 for "1_21", 23 to 25 for "7" to "9", 26 to 30 for "1_22" to
            /// "1_26", 31 for "10", 32 for "11".
            /// </summary>
            private void CompilaAutorizzazioni(string auth)
            {
                #region AUTOR SISTEMA
                // System children are addressed by index here; index 0 is the node with key "0".
                if (general.IsAuth(auth, AUT_SISTEMA))
                   ultraTree1.Nodes[NODOSISTEMA].Nodes[0].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOSISTEMA].Nodes[0].CheckedState = CheckState.Unchecked;
                #endregion
                #region AUTOR INSTALLA CODICI
                // Index 2 belongs to the second system child (key "6"), not to an intrusion node.
                if (general.IsAuth(auth, 2))
                    ultraTree1.Nodes[NODOSISTEMA].Nodes[1].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOSISTEMA].Nodes[1].CheckedState = CheckState.Unchecked;
                #endregion
                #region AUTOR SMARTLINK
                // The Configurazione impianto parent is set before its children: when
                // ultraTree1_AfterCheck runs for it, it copies the parent's state down, and the
                // child assignments that follow then decide the final checks.
                if (general.IsAuth(auth, AUT_SMARTLINK))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 3))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_1"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_1"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 4))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_2"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_2"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 5))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_3"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_3"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 6))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_4"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_4"].CheckedState = CheckState.Unchecked;
                // Indices 26 to 28 sit between 6 and 7 here to follow the tree's display order;
                // the index, not the position in this method, ties a node to the string.
                if (general.IsAuth(auth, 26))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_22"].CheckedState = CheckState.Checked;
                else
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_22"].CheckedState = CheckState.Unchecked;
                if(general.IsAuth(auth, 27))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_23"].CheckedState=CheckState.Checked;
                else
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_23"].CheckedState = CheckState.Unchecked;

                if (general.IsAuth(auth, 28))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_24"].CheckedState = CheckState.Checked;
                else
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_24"].CheckedState = CheckState.Unchecked;
                

                if (general.IsAuth(auth, 7))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_5"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_5"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 8))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_6"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_6"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 9))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_7"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_7"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 10)) 
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_8"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_8"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 11))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_9"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_9"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 12))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_10"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_10"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 13))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_11"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_11"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 14))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_12"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_12"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 15))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_13"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_13"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 16))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_14"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_14"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 17))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_15"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_15"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 18))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_16"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_16"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 19))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_17"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_17"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 20))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_18"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_18"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 21))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_19"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_19"].CheckedState = CheckState.Unchecked;
                // Indices 29 and 30 for keys "1_25" and "1_26", then 22 for "1_21", again
                // following display order.
                if (general.IsAuth(auth, 29))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_25"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_25"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 30))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_26"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_26"].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 22))
                    ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_21"].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0].Nodes["1_21"].CheckedState = CheckState.Unchecked;

                #endregion
                // Indices 23 to 25 set system children 2 to 4 (keys "7", "8", "9").
                if (general.IsAuth(auth, 23))
                    ultraTree1.Nodes[NODOSISTEMA].Nodes[2].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOSISTEMA].Nodes[2].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 24))
                    ultraTree1.Nodes[NODOSISTEMA].Nodes[3].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOSISTEMA].Nodes[3].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, 25))
                    ultraTree1.Nodes[NODOSISTEMA].Nodes[4].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOSISTEMA].Nodes[4].CheckedState = CheckState.Unchecked;
                // NODO_MANUTENZIONE (31) and NODO_AGGIORNAMENTOFW (32) serve here as string
                // indices for system children 5 and 6 (keys "10" and "11").
                if (general.IsAuth(auth, NODO_MANUTENZIONE))
                    ultraTree1.Nodes[NODOSISTEMA].Nodes[5].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOSISTEMA].Nodes[5].CheckedState = CheckState.Unchecked;
                if (general.IsAuth(auth, NODO_AGGIORNAMENTOFW))
                    ultraTree1.Nodes[NODOSISTEMA].Nodes[6].CheckedState = CheckState.Checked;
                else ultraTree1.Nodes[NODOSISTEMA].Nodes[6].CheckedState = CheckState.Unchecked;


            }
            /// <summary>
            /// LEGGE LE AUTORIZZAZIONI DALL'ALBERO E LE MEMORIZZA IN UNA STRINGA
            /// </summary>
            /// <param name="auth"></param>
            /// <returns></returns>
            private void LeggiAutorizzazioni(ref string auth)
            {
                // Rebuilds auth from scratch as 33 characters, ATTIVO ("1") or DISATTIVO ("0") per
                // node, in the fixed order CompilaAutorizzazioni reads. Example: with only the
                // system node keyed "0" checked the result is "1" followed by 32 zeros.
                auth = "";

                if (ultraTree1.Nodes[NODOSISTEMA].Nodes["0"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                // Position 1 counts Configurazione impianto as active when it is checked or
                // indeterminate, so granting any single component also sets it.
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes["2"].CheckedState != CheckState.Unchecked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                // Position 2 is system key "6"; the remaining system keys follow later at
                // positions 23 to 25 and 31 to 32.
                if (ultraTree1.Nodes[NODOSISTEMA].Nodes["6"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_1"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_2"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_3"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_4"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_5"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_6"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_7"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_8"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_9"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_10"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_11"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_12"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_13"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_14"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_15"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_16"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_17"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_18"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_19"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                // Key "1_21" is written at position 22, directly after "1_19"; there is no "1_20"
                // node.
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_21"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOSISTEMA].Nodes["7"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOSISTEMA].Nodes["8"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOSISTEMA].Nodes["9"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                // Positions 26 to 30 hold the components placed in the tree between the older
                // ones.
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_22"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_23"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_24"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_25"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOINTRUSIONE].Nodes[NODO_SMARTLIVING].Nodes["1_26"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                if (ultraTree1.Nodes[NODOSISTEMA].Nodes["10"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
                // Final character at position 32, completing the 33-character string.
                if (ultraTree1.Nodes[NODOSISTEMA].Nodes["11"].CheckedState == CheckState.Checked)
                    auth += ATTIVO;
                else auth += DISATTIVO;
            }
            
            #endregion
            #region GESTIONE DATABASE
            /// <summary>
            /// Binds cbgruppo to all GRUPPO rows, showing NOME and returning NUMEROSERIE as
            /// SelectedValue. With no rows the previous binding stays in place. Returns false only
            /// when the query throws; it returns true both on success and when the connection step
            /// fails.
            /// </summary>
            public bool LeggiListagruppi()
            {
                FbConnection _fbcIndirizzi1 = new FbConnection();
                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();

                    try
                    {
                        
                        FbDataAdapter q = new FbDataAdapter("SELECT * FROM GRUPPO ", _fbcIndirizzi1);
                        q.Fill(g, "GRUPPO");
                        if( g.Tables.Count>0 && g.Tables[0].Rows.Count>0)
                        {
                            cbgruppo.DataSource = g.Tables[0];
                            cbgruppo.ValueMember = "NUMEROSERIE";
                            cbgruppo.DisplayMember = "NOME";
                        }
                        q.Dispose();
                       
                    }
                    catch (Exception ex)
                    {
                        // The error is shown to the user and reported as false; nothing is
                        // rethrown, a pattern every database method here follows.
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    return true;
                }
                return true;
            }
            /// <summary>
            /// Saves the tree's permissions over an existing group: LeggiAutorizzazioni builds the
            /// string, Encode encrypts it with the group name as key, and the row is matched on
            /// NOME. The name box is disabled when the constructor edits a group, so this key is
            /// the one TrovagruppoCompila decodes with. Returns false only on an exception, after
            /// showing its message.
            /// </summary>
            public bool ModificaGruppo()
            {
                FbConnection _fbcIndirizzi1 = new FbConnection();
                FbTransaction _fbtTransazione = null;
                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();

                    try
                    {
                        // An UPDATE that matches no row still commits, and the method still
                        // returns true.
                        _fbtTransazione = _fbcIndirizzi1.BeginTransaction();
                        string auth="";
                        LeggiAutorizzazioni(ref auth);
                        FbCommand _fbCommand = new FbCommand("UPDATE GRUPPO SET AUTOR = @autor WHERE NOME = @nome;", _fbcIndirizzi1, _fbtTransazione);
                        // Same key as SalvaGruppo, so the group stays decodable after any number
                        // of updates.
                        _fbCommand.Parameters.AddWithValue("@autor", Encode(auth,tbnomegruppo.Text));
                        _fbCommand.Parameters.AddWithValue("@nome", tbnomegruppo.Text);
                        _fbCommand.ExecuteNonQuery();
                        _fbtTransazione.Commit();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    return true;
                }
                return true;
            }
            /// <summary>
            /// Rewrites the user's names, encrypted password, group and enabled flag, matching
            /// UTENTE against the user-name box. The group serial and the flag go straight into the
            /// SQL text, with Convert.ToByte turning the check box into 1 or 0. With no group
            /// selected SelectedValue is null, ToString throws, and the catch returns false.
            /// </summary>
            public bool ModificaUtente()
            {
                FbConnection _fbcIndirizzi1 = new FbConnection();
                FbTransaction _fbtTransazione = null;
                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();

                    try
                    {
                        _fbtTransazione = _fbcIndirizzi1.BeginTransaction();
                        FbCommand _fbCommand = new FbCommand("UPDATE UTENTE SET "
                            +"NOME = @nome, COGNOME = @cognome, PASSW = @passw, GRUPPO = " 
                            + cbgruppo.SelectedValue.ToString() + ", ABILITATO = "
                            + Convert.ToByte(cbAbilitato.Checked) + " WHERE UTENTE = @utente;", _fbcIndirizzi1, _fbtTransazione);
                        _fbCommand.Parameters.AddWithValue("@nome", tbnome.Text.Trim());
                        _fbCommand.Parameters.AddWithValue("@cognome", tbcognome.Text.Trim());
                        // The trimmed password is encrypted with the trimmed user name as key, the
                        // same pairing SalvaUtente uses and Trovautente decodes with.
                        _fbCommand.Parameters.AddWithValue("@passw", Encode(tbpassword.Text.Trim(),tbnomeutente.Text.Trim()));
                        // The WHERE value is the box text as Trovautente filled it from the row.
                        _fbCommand.Parameters.AddWithValue("@utente", tbnomeutente.Text);
                        _fbCommand.ExecuteNonQuery();
                        _fbtTransazione.Commit();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    return true;
                }
                return true;
            }
            /// <summary>
            /// Inserts a new user with NUMEROSERIE one above seriale, which the caller reads with
            /// Trovaserialeutente as the current maximum. Example: a maximum of 7 gives the new row
            /// 8. Name fields are trimmed, and group serial and enabled flag go into the SQL text
            /// as in ModificaUtente.
            /// </summary>
            public bool SalvaUtente(int seriale)
            {
                FbConnection _fbcIndirizzi1 = new FbConnection();
                FbTransaction _fbtTransazione = null;
                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();

                    // The increment changes only this local copy; the caller's variable keeps the
                    // maximum.
                    seriale++;
                    try
                    {
                        _fbtTransazione = _fbcIndirizzi1.BeginTransaction();
                        FbCommand _fbCommand = new FbCommand("INSERT INTO UTENTE "
                            + "(NUMEROSERIE, UTENTE, NOME, COGNOME, PASSW, GRUPPO, ABILITATO) VALUES ("
                            + seriale.ToString() + ",@utente,@nome,@cognome,@passw," 
                            + cbgruppo.SelectedValue.ToString() + "," 
                            + Convert.ToByte(cbAbilitato.Checked) + ");", _fbcIndirizzi1, _fbtTransazione);
                        _fbCommand.Parameters.AddWithValue("@utente", tbnomeutente.Text.Trim());
                        _fbCommand.Parameters.AddWithValue("@nome", tbnome.Text.Trim());
                        _fbCommand.Parameters.AddWithValue("@cognome", tbcognome.Text.Trim());
                        _fbCommand.Parameters.AddWithValue("@passw", Encode(tbpassword.Text.Trim(),tbnomeutente.Text.Trim()));
                        _fbCommand.ExecuteNonQuery();
                        
                        _fbtTransazione.Commit();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    return true;
                }
                return true;
            }
            /// <summary>
            /// Inserts a new group with NUMEROSERIE seriale + 1 and the tree's permissions
            /// encrypted with the group name as key. LeggiAutorizzazioni runs before the try block,
            /// so an exception from it is not caught here.
            /// </summary>
            public bool SalvaGruppo(int seriale)
            {
                FbConnection _fbcIndirizzi1 = new FbConnection();
                FbTransaction _fbtTransazione = null;
                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();

                    seriale++;
                    string auth = "";
                    LeggiAutorizzazioni(ref auth);
                    try
                    {
                        _fbtTransazione = _fbcIndirizzi1.BeginTransaction();
                        FbCommand _fbCommand = new FbCommand("INSERT INTO GRUPPO " 
                            + "(NUMEROSERIE, NOME, AUTOR) VALUES (" 
                            + seriale.ToString() + ",@nome,@autor);", _fbcIndirizzi1, _fbtTransazione);
                        _fbCommand.Parameters.AddWithValue("@nome", tbnomegruppo.Text.Trim());
                        _fbCommand.Parameters.AddWithValue("@autor", Encode(auth, tbnomegruppo.Text));
                        _fbCommand.ExecuteNonQuery();
                        _fbtTransazione.Commit();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    return true;
                }
                return true;
            }
            /// <summary>
            /// Loads one user row by exact UTENTE match into the user panel and locks the user-name
            /// box. Both password boxes get the decrypted password, so saving unchanged passes the
            /// match check in btnOkuser_Click; an undecodable value gives two empty boxes. Returns
            /// true on success, on no match and when the connection step fails; false only on an
            /// exception.
            /// </summary>
            public bool Trovautente(string utente)
            {
                FbConnection _fbcIndirizzi1 = new FbConnection();

                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();

                    try
                    {
                        FbDataAdapter q = new FbDataAdapter("SELECT * FROM UTENTE WHERE (UTENTE = @utente)", _fbcIndirizzi1);
                        // The name goes in as a parameter and the database compares it exactly,
                        // unlike the uppercase comparison in VerificaNomeutente.
                        q.SelectCommand.Parameters.AddWithValue("@utente", utente);
                        q.Fill(g, "UTENTE");
                        if (g.Tables["UTENTE"].Rows.Count>0)
                        {
                            DataRow s = g.Tables["UTENTE"].Rows[0];
                            tbnomeutente.Text = s["UTENTE"].ToString();
                            tbnomeutente.Enabled = false;
                            tbnome.Text = s["NOME"].ToString();
                            tbcognome.Text = s["COGNOME"].ToString();
                            // Selects the group whose NUMEROSERIE equals the row's GRUPPO, which
                            // needs LeggiListagruppi to have bound the list first.
                            cbgruppo.SelectedValue = s["GRUPPO"];
                            // ABILITATO is converted to bool, so 0 reads as disabled and any other
                            // number as enabled.
                            cbAbilitato.Checked = Convert.ToBoolean(s["ABILITATO"]);
                            tbpassword.Text = Decode(s["PASSW"].ToString(), tbnomeutente.Text.Trim());
                            tbpasswordripeti.Text = Decode(s["PASSW"].ToString(), tbnomeutente.Text.Trim());
                        }
                        q.Dispose();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    return true;
                }
                return true;
            }
            /// <summary>
            /// Finds a group by name ignoring case and, when found, decrypts its AUTOR with the
            /// name box as key and loads it into the tree. The result is inverted: false means
            /// found, or a connection or query failure; true means no group has that name.
            /// </summary>
            public bool TrovagruppoCompila(string nome)
            {
                FbConnection _fbcIndirizzi1 = new FbConnection();

                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();
                    FbDataAdapter q = null;

                    try
                    {
                         q = new FbDataAdapter("SELECT * FROM GRUPPO", _fbcIndirizzi1);
                        q.Fill(g, "GRUPPO");
                        if (g.Tables["GRUPPO"].Rows.Count > 0)
                        {
                            // Names are compared in C# after uppercasing both sides, not in SQL.
                            // Example: "Operatori" matches a stored "OPERATORI".
                            nome = nome.ToUpper();
                            for (int i = 0; i < g.Tables["GRUPPO"].Rows.Count; i++)
                            {
                                DataRow o = g.Tables["GRUPPO"].Rows[i];
                                if (o["NOME"].ToString().ToUpper() == nome)
                                {
                                    // The key is tbnomegruppo.Text, set by the constructor to the
                                    // requested name; Encode and Decode uppercase the key, so a
                                    // name differing only in case still decrypts.
                                    CompilaAutorizzazioni(Decode(o["AUTOR"].ToString(), tbnomegruppo.Text));
                                    q.Dispose();
                                    return false;
                                }

                            }
                        }
                        q.Dispose();
                        
                        return true;
                       
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                }
                else { return false; }
            }

            /// <summary>
            /// Reports whether a group name is free: false when any stored NOME equals nome
            /// ignoring case, true when none does. A failed connection step or query also returns
            /// false, which sends button2_Click to its already-exists branch.
            /// </summary>
            public bool Trovagruppo(string nome)
            {
                FbConnection _fbcIndirizzi1 = new FbConnection();

                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();
                    FbDataAdapter q = null;

                    try
                    {
                         q = new FbDataAdapter("SELECT * FROM GRUPPO", _fbcIndirizzi1);
                        q.Fill(g, "GRUPPO");
                        if (g.Tables["GRUPPO"].Rows.Count > 0)
                        {
                            nome = nome.ToUpper();
                            for (int i = 0; i < g.Tables["GRUPPO"].Rows.Count; i++)
                            {
                                if (g.Tables["GRUPPO"].Rows[i]["NOME"].ToString().ToUpper() == nome)
                                {
                                    q.Dispose();
                                    return false;
                                }

                            }
                        }
                        q.Dispose();

                       
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                }
                else { return false; }
            }
            /// <summary>
            /// Loads the group whose NUMEROSERIE equals quale into the group panel: decrypts AUTOR,
            /// fills the tree, then the name box. The serial is an int written into the SQL text.
            /// Returns false only on an exception.
            /// </summary>
            public bool Trovagruppo(int quale)
            {
                FbConnection _fbcIndirizzi1 = new FbConnection();
                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();

                    try
                    {
                        FbDataAdapter q = new FbDataAdapter("SELECT * FROM GRUPPO WHERE (NUMEROSERIE = " + quale.ToString() + ")", _fbcIndirizzi1);
                        q.Fill(g, "GRUPPO");
                        if (g.Tables["GRUPPO"].Rows.Count > 0)
                        {
                            DataRow v = g.Tables["GRUPPO"].Rows[0];
                            // cbgruppo displays NOME, so the key is the selected group's name, the
                            // one SalvaGruppo encrypted with.
                            string auth = Decode(v["AUTOR"].ToString(),cbgruppo.Text);
                            CompilaAutorizzazioni(auth);
                            tbnomegruppo.Text = v["NOME"].ToString();

                        }
                        q.Dispose();
                       
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    return true;
                }
                return true;
            }
            /// <summary>
            /// Puts the largest GRUPPO NUMEROSERIE into seriale for SalvaGruppo to add one. MAX
            /// always returns one row; on an empty table it is NULL, Convert.ToInt16 throws on the
            /// DBNull, and the catch shows the message and returns false. A maximum above 32767
            /// throws the same way.
            /// </summary>
            public bool Trovaserialegruppo(ref int seriale)
            {
                FbConnection _fbcIndirizzi1 = new FbConnection();

                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();
                    try
                    {
                        FbDataAdapter q = new FbDataAdapter("SELECT MAX(NUMEROSERIE) FROM GRUPPO ", _fbcIndirizzi1);
                        q.Fill(g, "GRUPPO");
                        if (g.Tables["GRUPPO"].Rows.Count > 0)
                        {
                            seriale = Convert.ToInt16(g.Tables[0].Rows[0][0]);

                        }
                        q.Dispose();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    return true;
                }
                return true;
            }
            /// <summary>
            /// VERIFICA CHE L'UTENTE INSERITO NON CORRISPONDA AD UN UTENTE 
            /// ESISTENTE NEL DATABASE
            /// </summary>
            /// <returns></returns>
            public bool VerificaNomeutente(string quale)
            {
                // Returns true when no stored UTENTE equals quale ignoring case and false when one
                // does; a failed connection step or query also returns false. Every row is read
                // and compared in C# after uppercasing both sides.
                FbConnection _fbcIndirizzi1 = new FbConnection();

                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();
                    FbDataAdapter q=null;
                    quale = quale.ToUpper();
                    try
                    {
                        q = new FbDataAdapter("SELECT * FROM UTENTE;", _fbcIndirizzi1);
                        q.Fill(g, "UTENTE");
                        if (g.Tables["UTENTE"].Rows.Count > 0)
                        {
                            // The column is named "utente" here; DataRow lookup falls back to a
                            // case-insensitive name match, so this reads the UTENTE column.
                            for (byte i = 0; i < g.Tables["UTENTE"].Rows.Count; i++)
                                if (g.Tables["UTENTE"].Rows[i]["utente"].ToString().ToUpper() == quale)
                                {
                                    return false;
                                }
                        }
                        q.Dispose();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            /// <summary>
            /// TROVA IL NUMERO DEL SERIALE ALFINE DI SAPERE A QUANTO AUMENTARE
            /// UN NUOVO UTENTE
            /// </summary>
            /// <param name="seriale"></param>
            /// <returns></returns>
            public bool Trovaserialeutente(ref int seriale)
            {
                // Same as Trovaserialegruppo for table UTENTE: seriale becomes the current maximum
                // NUMEROSERIE, and on an empty table the conversion throws, so the method shows
                // the message and returns false.
                FbConnection _fbcIndirizzi1 = new FbConnection();

                if (general.ApriChiudiConnessione(ref _fbcIndirizzi1, "", "", _datiglob.path_data + "inimdata.fdb", true))
                {
                    DataSet g = new DataSet();

                    try
                    {
                        FbDataAdapter q = new FbDataAdapter("SELECT MAX(NUMEROSERIE) FROM UTENTE ", _fbcIndirizzi1);
                        q.Fill(g, "UTENTE");
                        if (g.Tables["UTENTE"].Rows.Count > 0)
                        {
                            seriale = Convert.ToInt16(g.Tables[0].Rows[0][0]);

                        }
                        q.Dispose();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    return true;
                }
                return true;
            }
            #endregion

            #region EVENTI

            /// <summary>
            /// Saves the user panel. For a new user the checks run in order: trimmed passwords
            /// equal, maximum serial read, user name, name and surname non-empty, user name unused;
            /// each failure shows its own message and leaves the form open. For an edit the
            /// passwords are compared untrimmed and the three text fields must be non-empty before
            /// ModificaUtente. The form closes after a successful save, and also in edit mode when
            /// the serial read fails.
            /// </summary>
            private void btnOkuser_Click(object sender, EventArgs e)
            {
                //SE SI STA INSERENDO UN NUOVO UTENTE
                if (_nuovo_modifica)
                {
                    //controlla se le 2 password corrispondono
                    if (tbpassword.Text.Trim() == tbpasswordripeti.Text.Trim())
                    {
                        //controlla se il seriale corrispondete al nuovo utente é corretto
                        int seriale = 0;
                        // seriale receives the current maximum; SalvaUtente adds one to it.
                        if (Trovaserialeutente(ref seriale))
                        {
                            //nome utente non é vuoto
                            if (tbnomeutente.Text != "")
                            {
                                //nome non é vuoto
                                if (tbnome.Text != "")
                                {
                                    //cognome non é vuoto
                                    if (tbcognome.Text != "")
                                    {
                                        //verifica che il nome utente non sia già esistente
                                        if (VerificaNomeutente(tbnomeutente.Text))
                                        {
                                            //se la pagina del gruppo é visibile
                                            if (pnlgruppo.Visible == true && this.Width > pnlutente.Width)
                                            {
                                                // With the group panel open beside the user panel, a
                                                // yes/no question comes first; answering No returns
                                                // without saving.
                                                if (MessageBox.Show(StringheFunct.CercaStringa(20002, _datiglob.StringheGlobali, 114, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    if (SalvaUtente(seriale))
                                                    {

                                                        Close();
                                                    }
                                                }
                                                else
                                                    return;
                                            }
                                            else
                                                if (SalvaUtente(seriale))
                                                {

                                                    Close();
                                                }

                                        }
                                        else
                                        {
                                            MessageBox.Show(StringheFunct.CercaStringa(20000, _datiglob.StringheGlobali, 103, true));
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(StringheFunct.CercaStringa(20002, _datiglob.StringheGlobali, 106, true));
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(StringheFunct.CercaStringa(20002, _datiglob.StringheGlobali, 106, true));
                                }
                            }
                            else
                            {
                                MessageBox.Show(StringheFunct.CercaStringa(20002, _datiglob.StringheGlobali, 106, true));
                            }
                        }
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(20002, _datiglob.StringheGlobali, 105, true));
                        }
                    }
                    else
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(20000, _datiglob.StringheGlobali, 102, true));
                    }
                }//se si sta modificando un utente
                else if (tbpassword.Text == tbpasswordripeti.Text)
                {
                    //controlla se il seriale corrispondete al nuovo utente é corretto
                    int seriale = 0;
                    // Only the success of the read matters in edit mode, since ModificaUtente
                    // takes no serial; a failure closes the form without saving.
                    if (Trovaserialeutente(ref seriale))
                    {
                        //se il nome utente, il nome e il cognome sono != da vuoto
                        if (tbnomeutente.Text != "" && tbnome.Text != "" && tbcognome.Text != "")
                        {
                                if (ModificaUtente())
                                {
                                    Close();
                                }

                            }
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(20002, _datiglob.StringheGlobali, 106, true));
                        }
                    }//se il seriale non é valido
                    else
                        Close();
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(20002, _datiglob.StringheGlobali, 105, true));
                }
            }
            /// <summary>
            /// Saves the group panel. The maximum group serial is read first in both modes, and
            /// nothing else happens if that fails. A new group needs a non-empty name that
            /// Trovagruppo reports free before SalvaGruppo inserts it at serial + 1; an edit calls
            /// ModificaGruppo. After saving, a group panel opened from the user panel folds back;
            /// otherwise the form closes.
            /// </summary>
            private void button2_Click(object sender, EventArgs e)
            {
                int seriale = 0;
                //controlla se il seriale corrispondete al nuovo gruppo  é corretto
                
                if (Trovaserialegruppo(ref seriale))
                {
                    if (_nuovo_modifica)
                    {
                        //se il nome inserito del gruppo != da vuoto
                        if (tbnomegruppo.Text != "")
                        {
                            //verifica se il nome del gruppo appena inserito non é esistente ritorna falso
                            if (Trovagruppo(tbnomegruppo.Text))
                            {
                                if (SalvaGruppo(seriale))
                                {
                                    // Set by button1 or button3, meaning this group panel was
                                    // opened from the user panel.
                                    if (_gruppodautente)
                                    {
                                        //aggiungere il gruppo alla box a fianco e chiudere la pagina del gruppo
                                        LeggiListagruppi();
                                        // Selects the new group in the reloaded list: the local
                                        // seriale still holds the maximum read before the insert,
                                        // and SalvaGruppo stored one more. Example: maximum 3, so
                                        // the new group is stored and selected as 4.
                                        cbgruppo.SelectedValue = seriale + 1;
                                        this.Width = pnlutente.Width;
                                        pnlgruppo.Visible = false;
                                        pnlutente.Visible = true;
                                    }
                                    else Close();
                                }
                            }
                            //se il gruppo esiste già
                            else
                            {
                                MessageBox.Show(StringheFunct.CercaStringa(20002, _datiglob.StringheGlobali, 104, true));
                            }
                        }//se il nome del gruppo é vuoto
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(20002, _datiglob.StringheGlobali, 107, true));
                        }
                    }
                    else
                        if (ModificaGruppo())
                        {
                            if (_gruppodautente)
                            {
                                //chiudere la pagina del gruppo
                                this.Width = pnlutente.Width;
                                pnlgruppo.Visible = false;
                                pnlutente.Visible = true;
                            }
                            else Close();


                        }
                }
            }
           
            private void button1_Click(object sender, EventArgs e)
            {
                // The "+" button: opens an empty group panel next to the user panel for creating a
                // group, with the tree enabled even if it was disabled for ADMINISTRATORS.
                _gruppodautente = true;
                pnlgruppo.Visible = true;
                this.ultraTree1.Enabled = true;
                // Widens the form to both panels side by side; the fold-back paths set it back to
                // the user panel's width alone.
                this.Width = pnlutente.Width + pnlgruppo.Width;
                tbnomegruppo.Text="";
                CompilaAutorizzazioni("000000000000000000000000000000");
            }

            private void button3_Click(object sender, EventArgs e)
            {
                // The ">" / "<" button toggles the group panel for the group selected in cbgruppo;
                // the button's own text records which state is showing.
                if (button3.Text == ">")
                {
                    pnlgruppo.Visible = true;
                    this.Width = pnlutente.Width + pnlgruppo.Width;
                    _gruppodautente = true;

                    // A null SelectedValue converts to 0, so with nothing selected the query looks
                    // for serial 0.
                    Trovagruppo((int)Convert.ToInt16(cbgruppo.SelectedValue));
                    // The ADMINISTRATORS group is shown read-only; any other group's tree is
                    // re-enabled.
                    if (tbnomegruppo.Text.ToUpper() == "ADMINISTRATORS")
                    {
                        ultraTree1.Enabled = false;
                    }
                    else
                    {
                        ultraTree1.Enabled = true;
                    }
                    button3.Text = "<";
                }
                else
                {
                    // Closing only narrows the form and hides the panel; nothing is saved.
                    button3.Text = ">";
                    this.Width = pnlutente.Width;
                    pnlgruppo.Visible = false;
                }

            }

            /// <summary>
            /// Registered as the Load handler in InitializeComponent; all setup has already run in
            /// the constructor.
            /// </summary>
            private void frmAggiungiUtente_Gruppo_Load(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Keeps parent and child check boxes consistent after a check change. Checking or
            /// unchecking one of the three parent nodes (the two roots and Configurazione impianto)
            /// copies that state to all its children; an indeterminate state is not copied. A
            /// change on Configurazione impianto or on a leaf then recomputes the parent from the
            /// changed node and its siblings: all checked gives Checked, all unchecked gives
            /// Unchecked, a mix gives Indeterminate.
            /// </summary>
            private void ultraTree1_AfterCheck(object sender, NodeEventArgs e)
            {
                //se siamo  su di un nodo padre AutorSistema, Intrusione,Configurazione Impianto
                if (e.TreeNode == ultraTree1.Nodes[NODOSISTEMA] ||
                    e.TreeNode == ultraTree1.Nodes[NODOINTRUSIONE] ||
                    e.TreeNode == ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0])
                {
                    //controlla se lo stato é selezionato
                    if (e.TreeNode.CheckedState != CheckState.Indeterminate)
                    {
                        //seleziona o deseleziona tutti i nodi figli
                        for (int i = 0; i < e.TreeNode.Nodes.Count; i++)
                            e.TreeNode.Nodes[i].CheckedState = e.TreeNode.CheckedState;
                        //se stiamo su Configurazione Impianto controlla se tutti
                        // i componenti dell'impianto sono con stato uguale ad 1
                        // il nodo padre ha l'icona a piena
                        // se almeno un componente é ad 0 allora il nodo padre ha
                        // l'icona a mezzo stato e se tutti i figli sono ad 0 il 
                        // nodo padre é settato a 0
                        if (e.TreeNode == ultraTree1.Nodes[NODOINTRUSIONE].Nodes[0])
                        {
                            //verifica se tutti i nodi con lo stesso genitore sono
                            // checked altrimenti rimetto il valore indeterminate
                            bool tutti1=true;
                            // ParentNodesCollection is the collection the node sits in, so the
                            // loops scan the node and its siblings: tutti1 stays true when none is
                            // unchecked, per_disabilitare stays true when none is checked.
                            for (int i = 0; i < e.TreeNode.ParentNodesCollection.Count; i++)
                            {
                                if (e.TreeNode.ParentNodesCollection[i].CheckedState == CheckState.Unchecked)
                                    tutti1 = false;
                            }
                            bool per_disabilitare = true;
                            for (int i = 0; i < e.TreeNode.ParentNodesCollection.Count; i++)
                            {
                                if (e.TreeNode.ParentNodesCollection[i].CheckedState == CheckState.Checked)
                                    per_disabilitare = false;
                            }
                            // Both flags true happens only when every sibling is indeterminate;
                            // the two ifs below then run in turn and the parent ends Unchecked.
                            // Configurazione impianto is the intrusion root's only child, so the
                            // root follows its Checked or Unchecked state.
                            if (tutti1 == false && per_disabilitare == false)
                                e.TreeNode.Parent.CheckedState = CheckState.Indeterminate;
                            else
                            {
                                if (tutti1 == true)
                                {
                                    e.TreeNode.Parent.CheckedState = CheckState.Checked;
                                }
                                if (per_disabilitare == true)
                                    e.TreeNode.Parent.CheckedState = CheckState.Unchecked;
                            }
                        }
                    }

                }
                //se non sono padri devono controllare che se tutti quelli di un certo livello sono checked
                // allora anche il padre deve diventare di colore verde solo se tutti sono a 1
                else
                {
                    // Leaf case. Example: 24 of the 25 component nodes checked and one unchecked
                    // leaves both flags false, so Configurazione impianto becomes Indeterminate,
                    // which LeggiAutorizzazioni still writes as active at position 1.
                    bool tutti1 = true;
                    for (int i = 0; i < e.TreeNode.ParentNodesCollection.Count; i++)
                    {
                        if (e.TreeNode.ParentNodesCollection[i].CheckedState == CheckState.Unchecked)
                            tutti1 = false;
                    }
                    bool per_disabilitare = true;
                    for (int i = 0; i < e.TreeNode.ParentNodesCollection.Count; i++)
                    {
                        if (e.TreeNode.ParentNodesCollection[i].CheckedState == CheckState.Checked)
                            per_disabilitare = false;
                    }

                    if (tutti1 == false && per_disabilitare == false)
                        e.TreeNode.Parent.CheckedState = CheckState.Indeterminate;
                    else
                    {
                        if (tutti1 == true)
                        {
                            e.TreeNode.Parent.CheckedState = CheckState.Checked;
                        }
                        if (per_disabilitare == true)
                            e.TreeNode.Parent.CheckedState = CheckState.Unchecked;
                    }
                }
            }

            private void frmAggiungiUtente_Gruppo_KeyPress(object sender, KeyPressEventArgs e)
            {
                // The enum's hash code is its integer value 27, the Escape character code, and
                // KeyPreview set in InitializeComponent lets the form see keys typed into its
                // child controls.
                if (e.KeyChar == Keys.Escape.GetHashCode())
                    Close();
            }
            #endregion

            #region DESIGNER
            /// <summary>
            /// Designer container; Dispose releases it only when it is not null.
            /// </summary>
            private System.ComponentModel.IContainer components = null;
            private System.Windows.Forms.GroupBox gbUtente;
            private System.Windows.Forms.ComboBox cbgruppo;
            private System.Windows.Forms.Label lbgruppo;
            private System.Windows.Forms.TextBox tbcognome;
            private System.Windows.Forms.Label lbcognome;
            private System.Windows.Forms.TextBox tbnome;
            private System.Windows.Forms.Label lbnome;
            private System.Windows.Forms.TextBox tbnomeutente;
            private System.Windows.Forms.Label lbnomeutente;
            private System.Windows.Forms.TextBox tbpasswordripeti;
            private System.Windows.Forms.Label lbpassrip;
            private System.Windows.Forms.TextBox tbpassword;
            private System.Windows.Forms.Label lbpassword;
            private System.Windows.Forms.CheckBox cbAbilitato;
            private System.Windows.Forms.Button btnOkuser;
            private System.Windows.Forms.GroupBox gbgruppo;
            private System.Windows.Forms.Button button2;
            /// <summary>
            /// MaxLength 16 in InitializeComponent keeps a typed group name within the 16
            /// characters Encode pads the key to.
            /// </summary>
            private System.Windows.Forms.TextBox tbnomegruppo;
            private System.Windows.Forms.Label lbNomegruppo;
            private System.Windows.Forms.Panel pnlgruppo;
            private System.Windows.Forms.Panel pnlutente;
            /// <summary>
            /// Public, unlike the other controls, so code outside the form can reach the permission
            /// tree.
            /// </summary>
            public Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
            /// <summary>
            /// button1 is the "+" new-group button and button3 the "&gt;" / "&lt;" toggle, as their
            /// Text and Click wiring in InitializeComponent show.
            /// </summary>
            private System.Windows.Forms.Button button1;
            private System.Windows.Forms.Button button3;

            /// <summary>
            /// Releases the designer container, then lets the base Form dispose its controls.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Creates and lays out the controls: the user group box inside pnlutente and the group
            /// box with ultraTree1 inside pnlgruppo, both panels docked left so that hiding one
            /// leaves the other at the left edge. It also wires the Click, AfterCheck, Load and
            /// KeyPress handlers and turns on KeyPreview.
            /// </summary>
            private void InitializeComponent()
            {
                this.gbUtente = new System.Windows.Forms.GroupBox();
                this.button3 = new System.Windows.Forms.Button();
                this.button1 = new System.Windows.Forms.Button();
                this.btnOkuser = new System.Windows.Forms.Button();
                this.tbpasswordripeti = new System.Windows.Forms.TextBox();
                this.lbpassrip = new System.Windows.Forms.Label();
                this.tbpassword = new System.Windows.Forms.TextBox();
                this.lbpassword = new System.Windows.Forms.Label();
                this.cbAbilitato = new System.Windows.Forms.CheckBox();
                this.cbgruppo = new System.Windows.Forms.ComboBox();
                this.lbgruppo = new System.Windows.Forms.Label();
                this.tbcognome = new System.Windows.Forms.TextBox();
                this.lbcognome = new System.Windows.Forms.Label();
                this.tbnome = new System.Windows.Forms.TextBox();
                this.lbnome = new System.Windows.Forms.Label();
                this.tbnomeutente = new System.Windows.Forms.TextBox();
                this.lbnomeutente = new System.Windows.Forms.Label();
                this.gbgruppo = new System.Windows.Forms.GroupBox();
                this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
                this.button2 = new System.Windows.Forms.Button();
                this.tbnomegruppo = new System.Windows.Forms.TextBox();
                this.lbNomegruppo = new System.Windows.Forms.Label();
                this.pnlgruppo = new System.Windows.Forms.Panel();
                this.pnlutente = new System.Windows.Forms.Panel();
                this.gbUtente.SuspendLayout();
                this.gbgruppo.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
                this.pnlgruppo.SuspendLayout();
                this.pnlutente.SuspendLayout();
                this.SuspendLayout();
                // 
                // gbUtente
                // 
                this.gbUtente.Controls.Add(this.button3);
                this.gbUtente.Controls.Add(this.button1);
                this.gbUtente.Controls.Add(this.btnOkuser);
                this.gbUtente.Controls.Add(this.tbpasswordripeti);
                this.gbUtente.Controls.Add(this.lbpassrip);
                this.gbUtente.Controls.Add(this.tbpassword);
                this.gbUtente.Controls.Add(this.lbpassword);
                this.gbUtente.Controls.Add(this.cbAbilitato);
                this.gbUtente.Controls.Add(this.cbgruppo);
                this.gbUtente.Controls.Add(this.lbgruppo);
                this.gbUtente.Controls.Add(this.tbcognome);
                this.gbUtente.Controls.Add(this.lbcognome);
                this.gbUtente.Controls.Add(this.tbnome);
                this.gbUtente.Controls.Add(this.lbnome);
                this.gbUtente.Controls.Add(this.tbnomeutente);
                this.gbUtente.Controls.Add(this.lbnomeutente);
                this.gbUtente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.gbUtente.Location = new System.Drawing.Point(3, 3);
                this.gbUtente.Name = "gbUtente";
                this.gbUtente.Size = new System.Drawing.Size(400, 373);
                this.gbUtente.TabIndex = 0;
                this.gbUtente.TabStop = false;
                this.gbUtente.Text = "utente";
                // 
                // button3
                // 
                this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.button3.Location = new System.Drawing.Point(359, 118);
                this.button3.Name = "button3";
                this.button3.Size = new System.Drawing.Size(28, 25);
                this.button3.TabIndex = 15;
                this.button3.Text = ">";
                this.button3.UseVisualStyleBackColor = true;
                this.button3.Click += new System.EventHandler(this.button3_Click);
                // 
                // button1
                // 
                this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.button1.Location = new System.Drawing.Point(329, 118);
                this.button1.Name = "button1";
                this.button1.Size = new System.Drawing.Size(28, 25);
                this.button1.TabIndex = 14;
                this.button1.Text = "+";
                this.button1.UseVisualStyleBackColor = true;
                this.button1.Click += new System.EventHandler(this.button1_Click);
                // 
                // btnOkuser
                // 
                this.btnOkuser.Location = new System.Drawing.Point(9, 342);
                this.btnOkuser.Name = "btnOkuser";
                this.btnOkuser.Size = new System.Drawing.Size(75, 23);
                this.btnOkuser.TabIndex = 7;
                this.btnOkuser.Text = "button1";
                this.btnOkuser.UseVisualStyleBackColor = true;
                this.btnOkuser.Click += new System.EventHandler(this.btnOkuser_Click);
                // 
                // tbpasswordripeti
                // 
                this.tbpasswordripeti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.tbpasswordripeti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.tbpasswordripeti.Location = new System.Drawing.Point(165, 182);
                this.tbpasswordripeti.Name = "tbpasswordripeti";
                this.tbpasswordripeti.PasswordChar = '*';
                this.tbpasswordripeti.Size = new System.Drawing.Size(222, 21);
                this.tbpasswordripeti.TabIndex = 5;
                // 
                // lbpassrip
                // 
                this.lbpassrip.AutoSize = true;
                this.lbpassrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbpassrip.Location = new System.Drawing.Point(6, 185);
                this.lbpassrip.Name = "lbpassrip";
                this.lbpassrip.Size = new System.Drawing.Size(101, 15);
                this.lbpassrip.TabIndex = 11;
                this.lbpassrip.Text = "_ripeti_password";
                // 
                // tbpassword
                // 
                this.tbpassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.tbpassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.tbpassword.Location = new System.Drawing.Point(165, 151);
                this.tbpassword.Name = "tbpassword";
                this.tbpassword.PasswordChar = '*';
                this.tbpassword.Size = new System.Drawing.Size(222, 21);
                this.tbpassword.TabIndex = 4;
                // 
                // lbpassword
                // 
                this.lbpassword.AutoSize = true;
                this.lbpassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbpassword.Location = new System.Drawing.Point(6, 154);
                this.lbpassword.Name = "lbpassword";
                this.lbpassword.Size = new System.Drawing.Size(67, 15);
                this.lbpassword.TabIndex = 9;
                this.lbpassword.Text = "_password";
                // 
                // cbAbilitato
                // 
                this.cbAbilitato.AutoSize = true;
                this.cbAbilitato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cbAbilitato.Location = new System.Drawing.Point(9, 218);
                this.cbAbilitato.Name = "cbAbilitato";
                this.cbAbilitato.Size = new System.Drawing.Size(69, 19);
                this.cbAbilitato.TabIndex = 6;
                this.cbAbilitato.Text = "abilitato";
                this.cbAbilitato.UseVisualStyleBackColor = true;
                // 
                // cbgruppo
                // 
                this.cbgruppo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbgruppo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cbgruppo.FormattingEnabled = true;
                this.cbgruppo.Location = new System.Drawing.Point(165, 119);
                this.cbgruppo.Name = "cbgruppo";
                this.cbgruppo.Size = new System.Drawing.Size(162, 23);
                this.cbgruppo.TabIndex = 3;
                // 
                // lbgruppo
                // 
                this.lbgruppo.AutoSize = true;
                this.lbgruppo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbgruppo.Location = new System.Drawing.Point(6, 122);
                this.lbgruppo.Name = "lbgruppo";
                this.lbgruppo.Size = new System.Drawing.Size(53, 15);
                this.lbgruppo.TabIndex = 6;
                this.lbgruppo.Text = "_gruppo";
                // 
                // tbcognome
                // 
                this.tbcognome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.tbcognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.tbcognome.Location = new System.Drawing.Point(165, 86);
                this.tbcognome.Name = "tbcognome";
                this.tbcognome.Size = new System.Drawing.Size(222, 21);
                this.tbcognome.TabIndex = 2;
                // 
                // lbcognome
                // 
                this.lbcognome.AutoSize = true;
                this.lbcognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbcognome.Location = new System.Drawing.Point(6, 89);
                this.lbcognome.Name = "lbcognome";
                this.lbcognome.Size = new System.Drawing.Size(66, 15);
                this.lbcognome.TabIndex = 4;
                this.lbcognome.Text = "_cognome";
                // 
                // tbnome
                // 
                this.tbnome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.tbnome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.tbnome.Location = new System.Drawing.Point(165, 55);
                this.tbnome.Name = "tbnome";
                this.tbnome.Size = new System.Drawing.Size(222, 21);
                this.tbnome.TabIndex = 1;
                // 
                // lbnome
                // 
                this.lbnome.AutoSize = true;
                this.lbnome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbnome.Location = new System.Drawing.Point(6, 58);
                this.lbnome.Name = "lbnome";
                this.lbnome.Size = new System.Drawing.Size(46, 15);
                this.lbnome.TabIndex = 2;
                this.lbnome.Text = "_nome";
                // 
                // tbnomeutente
                // 
                this.tbnomeutente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.tbnomeutente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.tbnomeutente.Location = new System.Drawing.Point(165, 24);
                this.tbnomeutente.Name = "tbnomeutente";
                this.tbnomeutente.Size = new System.Drawing.Size(222, 21);
                this.tbnomeutente.TabIndex = 0;
                // 
                // lbnomeutente
                // 
                this.lbnomeutente.AutoSize = true;
                this.lbnomeutente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbnomeutente.Location = new System.Drawing.Point(6, 27);
                this.lbnomeutente.Name = "lbnomeutente";
                this.lbnomeutente.Size = new System.Drawing.Size(87, 15);
                this.lbnomeutente.TabIndex = 0;
                this.lbnomeutente.Text = "_nome_utente";
                // 
                // gbgruppo
                // 
                this.gbgruppo.Controls.Add(this.ultraTree1);
                this.gbgruppo.Controls.Add(this.button2);
                this.gbgruppo.Controls.Add(this.tbnomegruppo);
                this.gbgruppo.Controls.Add(this.lbNomegruppo);
                this.gbgruppo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.gbgruppo.Location = new System.Drawing.Point(6, 3);
                this.gbgruppo.Name = "gbgruppo";
                this.gbgruppo.Size = new System.Drawing.Size(394, 370);
                this.gbgruppo.TabIndex = 14;
                this.gbgruppo.TabStop = false;
                this.gbgruppo.Text = "gruppo";
                // 
                // ultraTree1
                // 
                this.ultraTree1.AllowDrop = true;
                this.ultraTree1.HideSelection = false;
                this.ultraTree1.Location = new System.Drawing.Point(6, 65);
                this.ultraTree1.Name = "ultraTree1";
                this.ultraTree1.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Dotted;
                this.ultraTree1.Size = new System.Drawing.Size(335, 270);
                this.ultraTree1.TabIndex = 1;
                this.ultraTree1.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterCheck);
                // 
                // button2
                // 
                this.button2.Location = new System.Drawing.Point(9, 341);
                this.button2.Name = "button2";
                this.button2.Size = new System.Drawing.Size(75, 23);
                this.button2.TabIndex = 2;
                this.button2.Text = "button2";
                this.button2.UseVisualStyleBackColor = true;
                this.button2.Click += new System.EventHandler(this.button2_Click);
                // 
                // tbnomegruppo
                // 
                this.tbnomegruppo.Location = new System.Drawing.Point(159, 24);
                this.tbnomegruppo.MaxLength = 16;
                this.tbnomegruppo.Name = "tbnomegruppo";
                this.tbnomegruppo.Size = new System.Drawing.Size(182, 21);
                this.tbnomegruppo.TabIndex = 0;
                // 
                // lbNomegruppo
                // 
                this.lbNomegruppo.AutoSize = true;
                this.lbNomegruppo.Location = new System.Drawing.Point(6, 27);
                this.lbNomegruppo.Name = "lbNomegruppo";
                this.lbNomegruppo.Size = new System.Drawing.Size(87, 15);
                this.lbNomegruppo.TabIndex = 0;
                this.lbNomegruppo.Text = "_nome_utente";
                // 
                // pnlgruppo
                // 
                this.pnlgruppo.Controls.Add(this.gbgruppo);
                this.pnlgruppo.Dock = System.Windows.Forms.DockStyle.Left;
                this.pnlgruppo.Location = new System.Drawing.Point(413, 0);
                this.pnlgruppo.Name = "pnlgruppo";
                this.pnlgruppo.Size = new System.Drawing.Size(410, 383);
                this.pnlgruppo.TabIndex = 15;
                // 
                // pnlutente
                // 
                this.pnlutente.Controls.Add(this.gbUtente);
                this.pnlutente.Dock = System.Windows.Forms.DockStyle.Left;
                this.pnlutente.Location = new System.Drawing.Point(0, 0);
                this.pnlutente.Name = "pnlutente";
                this.pnlutente.Size = new System.Drawing.Size(413, 383);
                this.pnlutente.TabIndex = 16;
                // 
                // frmGestioneUtente_Gruppo
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.White;
                this.ClientSize = new System.Drawing.Size(824, 383);
                this.Controls.Add(this.pnlgruppo);
                this.Controls.Add(this.pnlutente);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                this.KeyPreview = true;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "frmGestioneUtente_Gruppo";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "frmAggiungiUtente_Gruppo";
                this.Load += new System.EventHandler(this.frmAggiungiUtente_Gruppo_Load);
                this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAggiungiUtente_Gruppo_KeyPress);
                this.gbUtente.ResumeLayout(false);
                this.gbUtente.PerformLayout();
                this.gbgruppo.ResumeLayout(false);
                this.gbgruppo.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
                this.pnlgruppo.ResumeLayout(false);
                this.pnlutente.ResumeLayout(false);
                this.ResumeLayout(false);

            }
            #endregion
		     
}
}
