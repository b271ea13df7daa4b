// Stand-in for the communication-manager relay (COMMGR.exe) that the program reaches on
// 127.0.0.1, and for the host setup its installer does: the App Paths registry value and
// DriverInfo.dri. Each request carries the relay envelope around one device frame; the device
// behind it is Device.cs.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Win32;

namespace Commgr
{
    static class Relay
    {
        const byte NoAnswer = 0x0B;     // relay error: the device did not answer (gateway target failed to respond)
        const byte BadFunction = 0x01;  // relay error: envelope function other than 0x0100
        const byte BadLength = 0x03;    // relay error: envelope too short to hold a device frame

        static readonly object Lock = new object();
        static Device Device;
        static string DriverFile;

        static void Main(string[] args)
        {
            int port = 8895, station = 1;
            string tk = "1359", tu = "1:591,2:335";
            for (int i = 0; i < args.Length; i += 2)
            {
                string value = i + 1 < args.Length ? args[i + 1] : throw new ArgumentException("no value for " + args[i]);
                switch (args[i])
                {
                    case "--port": port = int.Parse(value); break;
                    case "--station": station = int.Parse(value); break;
                    case "--tk": tk = value; break;
                    case "--tu": tu = value; break;
                    default: throw new ArgumentException("usage: COMMGR.exe [--port 8895] [--station 1] [--tk 1359] [--tu 1:591,2:335]; stdin: set ADDRESS VALUE, get ADDRESS");
                }
            }
            Device = new Device(ushort.Parse(tk), tu.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(slot => slot.Split(':')).ToDictionary(pair => int.Parse(pair[0]), pair => ushort.Parse(pair[1])), (byte)station);
            Install();

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("COMMGR stand-in listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            new Thread(Commands) { IsBackground = true }.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Registry value App Paths\COMMGR.exe Path (this exe's folder) and DriverInfo.dri under
        /// ApplicationData, where CommSetInfo looks for them.
        /// </summary>
        static void Install()
        {
            string exeFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\COMMGR.exe"))
            {
                key.SetValue("Path", exeFolder);
                key.Flush(); // Mono's file-backed registry would otherwise write it some seconds later
            }

            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Delta Industrial Automation", "COMMGR");
            Directory.CreateDirectory(folder);
            DriverFile = Path.Combine(folder, "DriverInfo.dri");
            new XElement("DriverInfo", Driver(1, 1),
                Driver(2, 3, new XElement("NetInfo", new XElement("Remote", new XAttribute("RemoteIPAddr", "127.0.0.1"))))).Save(DriverFile);
        }

        /// <summary>
        /// One driver element; commInterface as CommSetInfo.DriverType (1 COM, 2 USB, 3 Ethernet).
        /// </summary>
        static XElement Driver(int id, int commInterface, XElement netInfo = null)
        {
            return new XElement("Driver", new XAttribute("DriverName", "Driver" + id), new XAttribute("DriverID", id),
                new XAttribute("CommInterface", commInterface), netInfo ?? new XElement("NetInfo"));
        }

        /// <summary>
        /// Standard input, as a hand at the device: "set ADDRESS VALUE" writes a register (a PV,
        /// a status bit), "get ADDRESS" reads one; each answers the register's value on a line.
        /// Numbers are decimal or 0x hex; a negative value is stored as its 16-bit word.
        /// </summary>
        static void Commands()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length < 2 || words[0] != "get" && (words[0] != "set" || words.Length < 3))
                    continue;
                try
                {
                    int address = Number(words[1]);
                    lock (Lock)
                    {
                        if (words[0] == "set")
                            Device[address] = (ushort)Number(words[2]);
                        Console.WriteLine(Device[address]);
                    }
                }
                catch (Exception error) when (error is FormatException || error is IndexOutOfRangeException)
                {
                    Console.WriteLine("? " + line);
                }
            }
        }

        static int Number(string text)
        {
            return text.StartsWith("0x") ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text);
        }

        /// <summary>
        /// One request per read, one reply per request, until the client closes.
        /// </summary>
        static void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[1500];
                int count;
                try
                {
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        byte[] reply;
                        lock (Lock)
                            reply = Answer(buffer.Take(count).ToArray());
                        stream.Write(reply, 0, reply.Length);
                    }
                }
                catch (IOException)
                {
                    // the client dropped the connection
                }
            }
        }

        /// <summary>
        /// Envelope request [0x0100][driver u16][ip u32][port u16][frame] -> [0x0100][device reply],
        /// or a relay error [0x0102][0][code u16 little-endian] as COMMGR.Unpack reads it.
        /// A 4-byte [03 00 keyHi keyLo] is the driver-setting side channel.
        /// </summary>
        static byte[] Answer(byte[] request)
        {
            if (request.Length == 4 && request[0] == 0x03)
                return DriverSetting(request);
            if (request[0] != 0x01 || request.Length > 1 && request[1] != 0x00)
                return RelayError(BadFunction);
            if (request.Length < 12)
                return RelayError(BadLength);
            byte[] reply = Device.Answer(request.Skip(10).ToArray());
            if (reply == null)
                return RelayError(NoAnswer);
            return new byte[] { 0x01, 0x00 }.Concat(reply).ToArray();
        }

        static byte[] RelayError(byte code)
        {
            return new byte[] { 0x01, 0x02, 0x00, code, 0x00 };
        }

        /// <summary>
        /// Key 0 adds a driver to DriverInfo.dri and answers its key; a known key is echoed; an
        /// unknown key (or detail byte) is answered with the command byte's 0x80 bit set.
        /// </summary>
        static byte[] DriverSetting(byte[] request)
        {
            int key = request[2] << 8 | request[3];
            XElement drivers = XElement.Load(DriverFile);
            if (request[1] == 0x00 && key == 0)
            {
                key = drivers.Elements().Max(driver => (int)driver.Attribute("DriverID")) + 1;
                drivers.Add(Driver(key, 1));
                drivers.Save(DriverFile);
            }
            else if (request[1] != 0x00 || !drivers.Elements().Any(driver => (int)driver.Attribute("DriverID") == key))
                return new byte[] { 0x83, request[1], request[2], request[3] };
            return new byte[] { 0x03, 0x00, (byte)(key >> 8), (byte)key };
        }
    }
}
