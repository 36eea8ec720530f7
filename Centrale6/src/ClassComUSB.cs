/*
 * Wraps a serial port behind a transport type string chosen at construction. Only "COM" does real
 * work; "CUS" and any other value leave every method doing nothing, and Open and Read still report
 * success. For "COM", Open sets up and opens the port, Read pulls bytes one at a time into a
 * buffer the caller supplies, and Write sends only while the port is open. Close ignores any
 * exception.
 */
using System;

namespace Centrale6
{
    internal class ClassComUSB
    {
        private System.IO.Ports.SerialPort port = null;

        private string s_TypeUsb = null;

        public ClassComUSB(string TypeUsb)
        {
            s_TypeUsb = TypeUsb;

            switch (s_TypeUsb)
            {
                case "COM":
                    // The port object is created only for "COM", and every "COM" branch below
                    // depends on it.
                    port = new System.IO.Ports.SerialPort();
                    break;
                case "CUS":
                    break;
                default:
                    break;
            }
        }

        // Funzione di apertura porta USB
        public bool Open(string address)
        {
            try
            {
                switch (s_TypeUsb)
                {
                    case "COM":
                        port.Parity = System.IO.Ports.Parity.Even;
                        port.StopBits = System.IO.Ports.StopBits.One;
                        port.BaudRate = 38400;
                        port.DataBits = 8;
                        port.PortName = address;
                        // Any exception thrown while setting or opening the port is caught and
                        // turned into a false result.
                        port.Open();
                        break;

                    case "CUS":

                        break;

                    default:
                        break;

                }
                // For "CUS" or an unknown type, nothing is opened but success is still returned.
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Funzione di chiusura porta USB
        public void Close()
        {
            try
            {
                switch (s_TypeUsb)
                {
                    case "COM":
                        port.Close();
                        break;
                    case "CUS":

                        break;
                    default:
                        break;
                }

            }
            catch
            {

            }
        }

        // Funzione di lettura dal buffer della porta seriale
        public bool Read(int Timeout, int DataRetLengthAtt, ref byte[] DataRet, ref int DataRetLength)
        {
            bool Loop = true;
            byte Data;

            switch (s_TypeUsb)
            {
                case "COM":

                    // Timeout is in milliseconds and applies to each ReadByte, not to the whole
                    // read.
                    port.ReadTimeout = Timeout;
                    if (port.IsOpen)
                    {
                        // Bytes are stored from the caller's current DataRetLength onward. The
                        // loop ends when that count equals DataRetLengthAtt or when a byte times
                        // out. For example, with 5 expected, a start of 0 and 3 bytes arriving, it
                        // returns true with DataRetLength 3, so the caller must check the count.
                        while (Loop == true)
                        {
                            try
                            {
                                Data = (byte)port.ReadByte();
                                DataRet[DataRetLength] = Data;
                                DataRetLength++;

                                if (DataRetLengthAtt == DataRetLength)
                                {
                                    Loop = false;
                                }

                            }
                            catch (TimeoutException)
                            {
                                Loop = false;
                            }
                        }
                    }
                    else
                    {
                        // False is returned only when a "COM" port is not open.
                        return false;
                    }
                    break;
                case "CUS":
                    return true;
                default:
                    return true;
            }

            return true;
        }

        // Funzione di scrittura nel buffer della porta seriale
        public void Write(Byte[] SendBuffer)
        {
            switch (s_TypeUsb)
            {
                case "COM":
                    if (port.IsOpen)
                    {
                        // If the port is closed, the buffer is dropped silently.
                        port.Write(SendBuffer, 0, SendBuffer.Length);
                    }
                    break;
                case "CUS":


                    break;
                default:


                    break;
            }


        }

    }
}
