/*
 * Reads machine identifiers through WMI: a logical drive's volume serial, the MAC address of the
 * first IP-enabled network adapter, and the first processor's ID. Each public method catches any
 * failure and returns a random key from GeneraCodekey instead, so a failed lookup yields a
 * different value on every call.
 */
using System;
using System.Management;

namespace myLib
{
    public class MachineInfo
    {
        public static string GetVolumeSerial(String strDriveLetter)
        {
            string sSerial = "";
            try
            {
                // A null or empty letter defaults to drive C, which is queried as deviceid "C:".
                if (strDriveLetter == "" || strDriveLetter == null)
                {
                    strDriveLetter = "C";
                }
                ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + strDriveLetter + ":\"");
                disk.Get();
                sSerial = disk["VolumeSerialNumber"].ToString();
            }
            catch
            {
                sSerial = GeneraCodekey();
            }
            return sSerial;
        }

        public static string GetMACAddress()
        {// ritorna MACAddress 
            string macAddresses = string.Empty;
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    // Only the first IP-enabled adapter is kept, but later instances are still
                    // iterated and disposed.
                    if (macAddresses == string.Empty)
                    {
                        if ((bool)mo["IPEnabled"])
                        {
                            macAddresses = mo["MacAddress"].ToString();
                        }
                    }
                    mo.Dispose();
                }
                // Colons are stripped, so "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E". If no
                // adapter is IP-enabled, the result stays empty rather than falling back.
                macAddresses = macAddresses.Replace(":", "");
            }
            catch
            {
                macAddresses = GeneraCodekey();
            }
            return macAddresses;
        }
        public static string GetCPUId()
        {//ritorna id processore.        
            string cpuInfo = string.Empty;
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    if (cpuInfo == string.Empty)
                    {
                        // A missing ProcessorId makes ToString throw, which falls through to the
                        // random key.
                        cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                    }
                }
            }
            catch
            {
                cpuInfo = GeneraCodekey();
            }
            return cpuInfo;
        }
        private static string GeneraCodekey()
        {
            string stemp = "";
            try
            {
                Guid g;
                g = Guid.NewGuid();
                string[] stemp1 = g.ToString().ToUpper().Split('-');
                // Keeps the last dash-separated GUID group, which is twelve uppercase hex
                // characters.
                stemp = stemp1[stemp1.Length - 1];
            }
            catch
            {
                stemp = "0123456789";
            }
            return stemp;
        }
    }


}
