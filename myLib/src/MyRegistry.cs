using System;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;
using Personal;

namespace myLib
{
    /// <summary>
    /// Manages operations on the Windows Registry.
    /// </summary>
    public class MyRegistry
    {
        //Key to be accessed...
        //This has a default value, however you can
        //modify this by changing the property called SubKey...
        private string subKey = "SOFTWARE\\" + Application.ProductName;

        // default to HKEY_LOCAL_MACHINE...
        // if you want to modify.. change the property called BaseRegistryKey
        private RegistryKey baseRegistryKey = Registry.LocalMachine;

        //This property will enable you to 
        //show/hide error messages.
        private bool showError = false;
        /// <summary>
        /// When true, failures in the instance methods are shown in a message box. Otherwise they
        /// are only reported through the return value.
        /// </summary>
        public bool ShowError
        {
            get
            {
                return showError;
            }
            set
            {
                showError = value;
            }
        }
        //Property declaration to read/write any SubKey 
        public string SubKey
        {
            get
            {
                return subKey;
            }
            set
            {
                subKey = value;
            }
        }

        //Property declaration to read/write any BaseRegistryKey 
        public RegistryKey BaseRegistryKey
        {
            get
            {
                return baseRegistryKey;
            }
            set
            {
                baseRegistryKey = value;
            }
        }

        //A method which enables programmers to
        //read any subkey of default basekey HKEY_LOCAL_MACHINE..
        //If you want to use any other key.. change BaseRegistryKey property
        public int ReadInt32(string KeyName, object Default)
        {
            // The subkey is opened read-only, and a missing subkey yields Default.
            RegistryKey rk = baseRegistryKey;
            RegistryKey sk1 = rk.OpenSubKey(subKey);
            //If key doesent exist return the default value thats passed...
            if (sk1 == null)
                return Convert.ToInt32(Default);

            try
            {
                if (sk1.GetValue(KeyName) == null)
                {
                    return Convert.ToInt32(Default);
                }
                else
                {
                    // Values are stored as strings by Write, so this converts text back to an int.
                    // Text that is not a number throws, and the method then returns 0 rather than
                    // Default.
                    return Convert.ToInt32(sk1.GetValue(KeyName));
                }
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Reading registry " + KeyName);
                // 0, not Default, is what callers get for an unreadable value.
                return 0;
            }
        }
        /// <summary>
        /// Returns Default when the subkey or value is missing, and null when reading or casting
        /// fails.
        /// </summary>
        public string Read(string KeyName, object Default)
        {
            RegistryKey rk = baseRegistryKey;
            RegistryKey sk1 = rk.OpenSubKey(subKey);
            //If key doesent exist return the default value thats passed...
            if (sk1 == null)
                return Convert.ToString(Default);

            try
            {
                //If key exists, but the value is empty,
                //then also return the default value...

                if ((string)sk1.GetValue(KeyName) == null)
                {
                    // The cast throws for values that are not strings, such as a DWORD, so those
                    // end in the catch and return null.
                    return Convert.ToString(Default);
                }
                else
                {
                    return Convert.ToString(sk1.GetValue(KeyName));
                }
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Reading registry " + KeyName);
                return null;
            }
        }
        //To write any subkey..
        //If SubKey doesnt exist, then it will get created automatically
        public bool Write(string KeyName, object Value)
        {
            // Every value is stored as REG_SZ, so numbers and bools are saved as their text form,
            // for example 5 becomes "5". Writing under HKEY_LOCAL_MACHINE needs rights to that
            // hive, and a failure returns false.
            try
            {
                //Setting
                RegistryKey rk = baseRegistryKey;
                // CreateSubKey opens the subkey, creating it if missing, with write access.
                RegistryKey sk1 = rk.CreateSubKey(subKey);

                //Save
                sk1.SetValue(KeyName, Value.ToString(), RegistryValueKind.String);
                return true;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Writing registry " + KeyName);
                return false;
            }
        }

        //To delete a KeyName from the SubKey of the BaseRegistryKey 
        public bool DeleteKey(string KeyName)
        {
            // CreateSubKey creates the subkey if it is missing, so the null branch is reached only
            // when creation yields null. DeleteValue throws for a name that does not exist, and
            // the method then returns false.
            try
            {
                //Setting
                RegistryKey rk = baseRegistryKey;
                RegistryKey sk1 = rk.CreateSubKey(subKey);

                //If Key not there..return
                if (sk1 == null)
                    return true;
                //else delete the key
                else
                    sk1.DeleteValue(KeyName);

                return true;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Deleting SubKey " + subKey);
                return false;
            }
        }
        //To delete the whole subkey...
        public bool DeleteSubKeyTree()
        {
            try
            {
                // Deletes the subkey with all its children. An absent subkey counts as success.
                RegistryKey rk = baseRegistryKey;
                RegistryKey sk1 = rk.OpenSubKey(subKey);
                //If Key not there..return
                if (sk1 != null)
                    rk.DeleteSubKeyTree(subKey);
                return true;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Deleting SubKey " + subKey);
                return false;
            }
        }
        //To retrive count of subkeys..
        public int SubKeyCount()
        {
            try
            {
                RegistryKey rk = baseRegistryKey;
                RegistryKey sk1 = rk.OpenSubKey(subKey);

                if (sk1 != null)
                    return sk1.SubKeyCount;
                else
                    return 0;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Retriving subkeys of " + subKey);
                return 0;
            }
        }
        
        /// <summary>
        /// Scrive nel registro di windows
        /// </summary>
        /// <param name="DatiGlobali">Dati globale del software</param>
        /// <param name="Section">Sezione da scrivere</param>
        /// <param name="TipoCentrale">Se passato un indice maggiore o uguale a zero scrive solo il dato passato altrimenti tutti</param>
        public static void WriteRegistry(ref globaldef.globaldatatype DatiGlobali, String Section, int TipoCentrale)
        {
            // A new instance with ShowError on, so each failed write shows its own message box.
            // Brands other than the two below keep the default path under the product name.
            personalSettings MyPers = new personalSettings();
            MyRegistry objR = new MyRegistry();
            objR.ShowError = true;
            //Setting
            if (MyPers.Brand == personalSettings.ptBrand.Talmenex)
                objR.SubKey = "SOFTWARE\\TalmenexPrimeSoftware";
            else if (MyPers.Brand == personalSettings.ptBrand.NorreRa)
                objR.SubKey = "SOFTWARE\\NorreRaSoft";
            // Section names match without regard to case. An unknown section writes nothing.
            switch (Section.ToLower())
            {
                case "misc":
                    objR.Write("Lingua", DatiGlobali.LinguaCorrente);
                    objR.Write("CnfPorteCloud", DatiGlobali.CnfPorteCloud);
                    break;
                case "printer":
                    objR.Write("PrintImage", DatiGlobali.PrinterSettings.printimage);
                    objR.Write("Intestazione_1", DatiGlobali.PrinterSettings.rigaint1);
                    objR.Write("Intestazione_2", DatiGlobali.PrinterSettings.rigaint2);
                    objR.Write("Intestazione_3", DatiGlobali.PrinterSettings.rigaint3);
                    objR.Write("Intestazione_4", DatiGlobali.PrinterSettings.rigaint4);
                    break;
                case "communication":
                    // A negative TipoCentrale writes nothing. Otherwise it must be a valid index
                    // into CommSettings, and it names the per-panel subkey, for example 2 gives
                    // "...\\TALMENEX_2".
                    if (TipoCentrale >= 0)
                    {
                        if (MyPers.Brand == personalSettings.ptBrand.Talmenex)
                            objR.SubKey = "SOFTWARE\\TalmenexPrimeSoftware\\TALMENEX_" + Convert.ToString(TipoCentrale);
                        else if (MyPers.Brand == personalSettings.ptBrand.NorreRa)
                            objR.SubKey = "SOFTWARE\\NorreRaSoft\\TALMENEX_" + Convert.ToString(TipoCentrale);
                        objR.Write("LocalPort", DatiGlobali.CommSettings[TipoCentrale].SerialeLocale.NumPorta);
                        objR.Write("FrameLength", DatiGlobali.CommSettings[TipoCentrale].LenFrame);
                        objR.Write("Retry", DatiGlobali.CommSettings[TipoCentrale].MaxTent);
                        objR.Write("TimeOut", DatiGlobali.CommSettings[TipoCentrale].TimeOut);
                        objR.Write("CommuncationType", DatiGlobali.CommSettings[TipoCentrale].TipoComm);
                        objR.Write("IPAddress", DatiGlobali.CommSettings[TipoCentrale].IPAddress);
                        objR.Write("UserNameTCP", DatiGlobali.CommSettings[TipoCentrale].UserNameTCP);
                        // Only the password goes through EncryptString; every other field is
                        // stored as plain text.
                        objR.Write("PasswordTCP", general.EncryptString(DatiGlobali.CommSettings[TipoCentrale].PasswordTCP));
                        objR.Write("SecureSI", DatiGlobali.CommSettings[TipoCentrale].SecureSI);
                    }
                    break;
                case "communication1":
                    if (TipoCentrale >= 0)
                    {
                        if (MyPers.Brand == personalSettings.ptBrand.Talmenex)
                            objR.SubKey = "SOFTWARE\\TalmenexPrimeSoftware\\TALMENEX_" + Convert.ToString(TipoCentrale);
                        else if (MyPers.Brand == personalSettings.ptBrand.NorreRa)
                            objR.SubKey = "SOFTWARE\\NorreRaSoft\\TALMENEX_" + Convert.ToString(TipoCentrale);
                        objR.Write("LocalPort", DatiGlobali.CommSettings[TipoCentrale].SerialeLocale.NumPorta);
                        objR.Write("FrameLength", DatiGlobali.CommSettings[TipoCentrale].LenFrame);
                        objR.Write("Retry", DatiGlobali.CommSettings[TipoCentrale].MaxTent);
                        objR.Write("TimeOut", DatiGlobali.CommSettings[TipoCentrale].TimeOut);
                        // Same as "communication" except that the communication type is always
                        // stored as 0.
                        objR.Write("CommuncationType", 0);
                        objR.Write("IPAddress", DatiGlobali.CommSettings[TipoCentrale].IPAddress);
                        objR.Write("UserNameTCP", DatiGlobali.CommSettings[TipoCentrale].UserNameTCP);
                        objR.Write("PasswordTCP", general.EncryptString(DatiGlobali.CommSettings[TipoCentrale].PasswordTCP));
                        objR.Write("SecureSI", DatiGlobali.CommSettings[TipoCentrale].SecureSI);
                    }
                    break;
                case "internet":
                    objR.Write("url", DatiGlobali.inetSettings.url);
                    objR.Write("aggiorna", DatiGlobali.inetSettings.aggiorna);
                    objR.Write("tempo", DatiGlobali.inetSettings.tempo);
                    break;
                case "reginim":
                    // Cast to long, which drops the time-of-day fraction, and is then split into
                    // two 32-bit halves. For example, 45000.75 gives l = 45000, RegTalmenex1 =
                    // 45000 and RegTalmenex2 = 0. A date before 1899-12-30 gives a negative l, so
                    // the high half is -1.
                    long l = (long)DatiGlobali.RegTalmenex.ToOADate();
                    int RegTalmenex1 = (Int32)(l);
                    int RegTalmenex2 = (Int32)(l >> 32);

                    objR.Write("RegTalmenex1", RegTalmenex1);
                    objR.Write("RegTalmenex2", RegTalmenex2);
                    break;
            }



        }
        /// <summary>
        /// Number of values in the subkey, or 0 when the subkey is missing or cannot be read.
        /// </summary>
        public int ValueCount()
        {
            try
            {
                RegistryKey rk = baseRegistryKey;
                RegistryKey sk1 = rk.OpenSubKey(subKey);

                if (sk1 != null)
                    return sk1.ValueCount;
                else
                    return 0;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Retriving keys of " + subKey);
                return 0;
            }
        }

        /// <summary>
        /// Shows a message only when ShowError is true; the callers' return values do not depend on
        /// it.
        /// </summary>
        private void ShowErrorMessage(Exception e, string Title)
        {
            if (showError == true)
                MessageBox.Show(e.Message, Title
                  , MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
