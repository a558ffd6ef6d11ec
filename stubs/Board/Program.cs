// Stand-in board: a plain replacement for one of the company's network boards, which are devices
// and not rebuilt here. It answers the UDP protocol that AC_Devices speaks (port 1234) and takes
// the firmware upload that AC_Devices.Upload drives (UDP 3232, then TCP), in the byte layouts
// that AC_device, Setup and WifiScanRecord read.
// Usage: mono Board.exe SERIAL VERSION KEY [SSID:RSSI ...]   (an empty SSID is a hidden network)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Board
{
    static class Program
    {
        // Setup: flags byte (bit 0 DHCP, bit 1 WiFi enabled, bit 4 WiFi DHCP), four addresses,
        // SSID (32 bytes), password (64 bytes), four WiFi addresses.
        const int SetupLength = 129;
        const int SSIDOffset = 17;
        const byte WiFiEnabled = 0x02;
        const byte FactoryFlags = 0x11;

        static string key;
        static byte[] setup = Factory();
        static List<KeyValuePair<string, sbyte>> networks = new List<KeyValuePair<string, sbyte>>();

        static void Main(string[] args)
        {
            string serial = args[0];
            byte[] version = args[1].Split('.').Select(byte.Parse).ToArray();
            key = args[2];
            foreach (string network in args.Skip(3))
            {
                int colon = network.LastIndexOf(':');
                networks.Add(new KeyValuePair<string, sbyte>(network.Substring(0, colon), sbyte.Parse(network.Substring(colon + 1))));
            }

            byte[] id = new byte[11];
            Encoding.ASCII.GetBytes(serial, 0, Math.Min(serial.Length, 8), id, 0);
            Array.Copy(version, 0, id, 8, Math.Min(version.Length, 3));

            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, 1234));
            UdpClient upload = new UdpClient(new IPEndPoint(IPAddress.Any, 3232));
            Console.WriteLine("Board {0} {1} listening on UDP 1234", serial, args[1]);

            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request = udp.Receive(ref from);
                if (request.Length < 8) continue;
                string command = Encoding.ASCII.GetString(request, 0, 2);
                byte[] data = request.Skip(8).ToArray();
                Console.WriteLine("{0} from {1}", command, from);

                if (command == "SC")
                    Reply(udp, from, "ID", id);
                else if (Encoding.ASCII.GetString(request, 2, 6) != key)
                    Reply(udp, from, "AF");
                else if (command == "RD")
                    Reply(udp, from, "ST", setup);
                else if (command == "WR")
                {
                    setup = new byte[SetupLength];
                    Array.Copy(data, setup, Math.Min(data.Length, SetupLength));
                    Reply(udp, from, "OK");
                }
                else if (command == "RS")
                {
                    setup = Factory();
                    Reply(udp, from, "OK");
                }
                else if (command == "BO")
                    Reply(udp, from, "OK");
                else if (command == "WS" && data.Length >= 2)
                    WifiScan(udp, from, data[0], data[1]);
                else if (command == "UP")
                {
                    Reply(udp, from, "OK");
                    Upload(upload);
                }
                else
                    Reply(udp, from, "ER");
            }
        }

        static byte[] Factory()
        {
            byte[] factory = new byte[SetupLength];
            factory[0] = FactoryFlags;
            return factory;
        }

        static void Reply(UdpClient udp, IPEndPoint to, string status, byte[] body = null)
        {
            byte[] reply = Encoding.ASCII.GetBytes(status).Concat(body ?? new byte[0]).ToArray();
            udp.Send(reply, reply.Length, to);
        }

        // Type 0 lists the named networks, 1 the hidden ones too, 255 the network the board is
        // joined to. Each network is an SC reply: status, six unused bytes, RSSI, SSID (32 bytes).
        static void WifiScan(UdpClient udp, IPEndPoint from, byte type, byte channelTime)
        {
            int end = Array.IndexOf(setup, (byte)0, SSIDOffset, 32);
            string ssid = Encoding.ASCII.GetString(setup, SSIDOffset, (end < 0 ? SSIDOffset + 32 : end) - SSIDOffset);
            var found = networks.Where(n => type == 255 ? (setup[0] & WiFiEnabled) != 0 && n.Key == ssid : n.Key != "" || type == 1).ToList();
            if (type == 255 && found.Count == 0)
            {
                Reply(udp, from, "ER");
                return;
            }
            foreach (var network in found)
            {
                byte[] record = new byte[6 + 1 + 32];
                record[6] = (byte)network.Value;
                Encoding.ASCII.GetBytes(network.Key, 0, Math.Min(network.Key.Length, 32), record, 7);
                Reply(udp, from, "SC", record);
            }
            if (type != 255) Reply(udp, from, "SE");
        }

        // The invitation "0 port size md5" comes on UDP 3232; the board answers with a nonce,
        // checks "200 digest result" against its key, then fetches the file over TCP from the
        // sender, answering each block, and checks its md5.
        static void Upload(UdpClient upload)
        {
            try
            {
                upload.Client.ReceiveTimeout = 5000;
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                string[] invitation = Encoding.UTF8.GetString(upload.Receive(ref from)).Trim().Split(' ');
                int port = int.Parse(invitation[1]);
                int size = int.Parse(invitation[2]);

                byte[] random = new byte[16];
                new RNGCryptoServiceProvider().GetBytes(random);
                string nonce = Hex(random);
                Reply(upload, from, "AUTH " + nonce);

                string[] auth = Encoding.UTF8.GetString(upload.Receive(ref from)).Trim().Split(' ');
                bool authorized = auth.Length == 3 && auth[0] == "200" && auth[2] == Md5(Md5(key) + ":" + nonce + ":" + auth[1]);
                Reply(upload, from, authorized ? "OK" : "ER");
                if (!authorized)
                {
                    Console.WriteLine("Upload refused: authentication failed");
                    return;
                }

                using (TcpClient tcp = new TcpClient())
                {
                    tcp.Connect(from.Address, port);
                    NetworkStream stream = tcp.GetStream();
                    stream.ReadTimeout = 5000;
                    byte[] firmware = new byte[size];
                    int offset = 0;
                    while (offset < size)
                    {
                        int end = offset + Math.Min(1024, size - offset);
                        while (offset < end)
                        {
                            int n = stream.Read(firmware, offset, end - offset);
                            if (n == 0) throw new Exception("connection closed");
                            offset += n;
                        }
                        stream.Write(Encoding.ASCII.GetBytes("OK"), 0, 2);
                    }
                    // Writing the flash takes a moment, so the last block's answer and the result
                    // arrive apart.
                    Thread.Sleep(200);
                    bool good = Md5(firmware) == invitation[3];
                    stream.Write(Encoding.ASCII.GetBytes(good ? "OK" : "ER"), 0, 2);
                    Console.WriteLine("Upload of {0} bytes: md5 {1}", size, good ? "ok" : "wrong");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Upload failed: " + e.Message);
            }
        }

        static string Md5(string text)
        {
            return Md5(Encoding.UTF8.GetBytes(text));
        }

        static string Md5(byte[] data)
        {
            return Hex(MD5.Create().ComputeHash(data));
        }

        static string Hex(byte[] bytes)
        {
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }
    }
}
