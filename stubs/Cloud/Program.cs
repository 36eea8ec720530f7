// Stand-in for the maker's cloud service that personalSettings.prime_Url_Api_Cloud / prime_Url_Data_Cloud name (the
// address of the registry value "curl") and for the update manifest that myLib.general.ReadManifest reads: a console
// program on HttpListener. Usage (README, "Stand-ins in stubs/"):
//   mono Cloud.exe --port 8080 --account USER:PASSWORD --panel PX040:4.07:123456[:Name] [--panel ...] [--quota MB]
//                  [--update-build N]
//   mono Cloud.exe --qr PORT CODE [CODE ...]      the phone app's QR code sender (QrSender.cs)
using System;
using System.Net;
using System.Threading;

namespace Cloud
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "--qr")
                return QrSender.Run(args);

            Service service = new Service();
            int port = 0;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--port": port = int.Parse(v); break;
                    case "--account":
                        int c = v.IndexOf(':');
                        service.User = v.Substring(0, c);
                        service.Password = v.Substring(c + 1);
                        break;
                    case "--panel": service.AddPanel(v); break;
                    case "--quota": service.QuotaAssigned = int.Parse(v); break;
                    case "--update-build": service.UpdateBuild = int.Parse(v); break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            if (port == 0 || service.User == null || args.Length % 2 != 0)
            {
                Console.Error.WriteLine("usage: Cloud.exe --port N --account USER:PASSWORD [--panel MODEL:FIRMWARE:PIN[:NAME]]... [--quota MB] [--update-build N]");
                Console.Error.WriteLine("       Cloud.exe --qr PORT CODE...");
                return 2;
            }

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://+:" + port + "/");
            listener.Start();
            // Callers wait for this line before they send requests.
            Console.WriteLine("listening on port " + port);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => service.Handle(ctx));
            }
        }
    }
}
