// Stand-in for the phone app's side of the QR code link that frmAggiungiDispositivi_QRCode.RiceviQRCODE opens (both
// panel families): a WebSocket server on the port given that waits for the program, sends it each QR code of its command
// line as one text frame, as the app sends a scanned code, and closes. Usage: mono Cloud.exe --qr PORT CODE [CODE ...]
using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace Cloud
{
    static class QrSender
    {
        public static int Run(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: Cloud.exe --qr PORT CODE [CODE ...]");
                return 2;
            }
            TcpListener listener = new TcpListener(IPAddress.Any, int.Parse(args[1]));
            listener.Start();
            Console.WriteLine("listening on port " + args[1]);
            using (TcpClient client = listener.AcceptTcpClient())
            {
                NetworkStream s = client.GetStream();
                // The opening handshake (RFC 6455 4.2): the answer carries SHA-1(key + the protocol's GUID) in Base64.
                string request = "";
                byte[] b = new byte[1];
                while (!request.EndsWith("\r\n\r\n") && s.Read(b, 0, 1) == 1)
                    request += (char)b[0];
                string key = "";
                foreach (string line in request.Split(new[] { "\r\n" }, StringSplitOptions.None))
                    if (line.StartsWith("Sec-WebSocket-Key:", StringComparison.OrdinalIgnoreCase))
                        key = line.Substring(18).Trim();
                string accept = Convert.ToBase64String(SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
                byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n");
                s.Write(answer, 0, answer.Length);

                for (int i = 2; i < args.Length; i++)
                {
                    Frame(s, 0x1, Encoding.UTF8.GetBytes(args[i]));
                    Console.WriteLine("sent " + args[i]);
                }
                // A close frame with code 1000 (normal closure); the program's receive loop ends on it.
                Frame(s, 0x8, new byte[] { 0x03, 0xE8 });
                client.ReceiveTimeout = 5000;
                try
                {
                    while (s.Read(b, 0, 1) == 1) { }
                }
                catch (System.IO.IOException) { }
            }
            listener.Stop();
            return 0;
        }

        /// <summary>One unmasked frame from the server, FIN set, with a 7- or 16-bit length.</summary>
        static void Frame(NetworkStream s, byte opcode, byte[] payload)
        {
            byte[] head = payload.Length < 126
                ? new byte[] { (byte)(0x80 | opcode), (byte)payload.Length }
                : new byte[] { (byte)(0x80 | opcode), 126, (byte)(payload.Length >> 8), (byte)payload.Length };
            s.Write(head, 0, head.Length);
            s.Write(payload, 0, payload.Length);
        }
    }
}
