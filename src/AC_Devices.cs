/*
 * Finds devices on the local IPv4 networks over UDP and sends them keyed commands: read, write or
 * erase a setup, reboot, Wi-Fi scan and firmware update. ScanDevices broadcasts a scan request,
 * collects the ID replies into deviceList and sorts them. Every other public method takes an index
 * into that list, so a scan must come first, and a later scan replaces the indices. Commands go
 * out through Send as a two-letter code plus the device's six-character key, and Receive and
 * isReply classify the answer by its first two bytes. Update then runs Upload: a
 * challenge–response over UDP, then the file pushed over a TCP connection the board opens back to
 * this host.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Text;
using System.Diagnostics;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace PelleRio
{
    /// <summary>
    /// Discovery and all per-device commands share one UDP socket, so command replies are read from
    /// the same socket the scan used and inherit its receive timeout.
    /// </summary>
    public class AC_Devices
    {
        /// <summary>
        /// This port is both the local bind port and the destination port of every discovery and
        /// command datagram.
        /// </summary>
        const Int32 UDPPort = 1234;

        /// <summary>
        /// Broadcast targets of the last ScanDevices call; null when a single address was scanned.
        /// </summary>
        List<IPAddress> addresses;
        /// <summary>
        /// Request codes fill the first two bytes of a datagram, and the device key fills the next
        /// six.
        /// </summary>
        byte[] CMD_SCAN = Encoding.ASCII.GetBytes("SC");
        byte[] CMD_READ_SETUP = Encoding.ASCII.GetBytes("RD");
        byte[] CMD_WRITE_SETUP = Encoding.ASCII.GetBytes("WR");
        byte[] CMD_ERASE_SETUP = Encoding.ASCII.GetBytes("RS");
        byte[] CMD_REBOOT = Encoding.ASCII.GetBytes("BO");
        byte[] CMD_UPDATE = Encoding.ASCII.GetBytes("UP");
        byte[] CMD_WIFI_SCAN = Encoding.ASCII.GetBytes("WS");

        /// <summary>
        /// Only the first two bytes of an answer are compared against these codes; the rest is
        /// payload.
        /// </summary>
        byte[] STS_ID = Encoding.ASCII.GetBytes("ID");
        byte[] STS_SETUP = Encoding.ASCII.GetBytes("ST");
        byte[] STS_OK = Encoding.ASCII.GetBytes("OK");
        byte[] STS_ERROR = Encoding.ASCII.GetBytes("ER");
        byte[] STS_AUTH_FAIL = Encoding.ASCII.GetBytes("AF");
        byte[] STS_SCAN_REC = Encoding.ASCII.GetBytes("SC");
        byte[] STS_SCAN_END = Encoding.ASCII.GetBytes("SE");

        /// <summary>
        /// WifiScan sends this as one byte. Current asks for the active network only and keeps the
        /// stored list; the other values clear the list and collect every record.
        /// </summary>
        public enum ScanType : Int16 { Current = -1, Normal = 0, IncludeHidden = 1 };

        /// <summary>
        /// Holds the devices found by the last scan, sorted by serial; the index that every
        /// per-device method takes points into this list.
        /// </summary>
        public List<AC_device>  deviceList = new List<AC_device>();
        UdpClient               udpClient = new UdpClient();

        public AC_Devices()
        {
            try
            {
                // Binding to the fixed port on all interfaces lets replies addressed to that port
                // reach this client; if the bind throws, the error is dropped and the client stays
                // unbound.
                udpClient.Client.Bind(new IPEndPoint(IPAddress.Any, UDPPort));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Frames a command as a 2-byte code, 6 ASCII key bytes and an optional payload from byte
        /// 8; a write becomes "WR" + key + setup buffer. A key shorter than six bytes would make
        /// the copy throw, and every caller checks for a length of exactly 6 first. Send errors are
        /// dropped, so a lost request shows up only as a missing reply.
        /// </summary>
        void Send(IPAddress address, string authkey, byte[] command, byte[] data=null)
        {
            // Build send buffer and commit
            byte[] buf;
            if (data == null)
            {
                buf = new byte[8];
                Array.Copy(command, buf, 2);
                Array.Copy(Encoding.ASCII.GetBytes(authkey), 0, buf, 2, 6);
            }
            else
            {
                buf = new byte[8 + data.Length];
                Array.Copy(command, buf, 2);
                Array.Copy(Encoding.ASCII.GetBytes(authkey), 0, buf, 2, 6);
                Array.Copy(data, 0, buf, 8, data.Length);
            }
            try { udpClient.Send(buf, buf.Length, address.ToString(), UDPPort); }
            catch (System.Exception) {}
        }

        /// <summary>
        /// Returns the next datagram on the shared socket, or null on any error including a
        /// timeout. The endpoint is only an out parameter that Receive overwrites with the sender,
        /// so a datagram from any host is returned. The wait uses whatever ReceiveTimeout the
        /// socket last got, which ScanDevices sets.
        /// </summary>
        byte[] Receive(IPAddress address)
        {
            try
            {
                IPEndPoint ep = new IPEndPoint(address, 0);
                return udpClient.Receive(ref ep);
            }
            catch (System.Exception) { }
            return null;
        }

        /// <summary>
        /// A null or shorter buffer never matches, such as the null Receive returns on timeout.
        /// Callers then fall through to their generic error branch.
        /// </summary>
        bool isReply(byte[] buf1, byte[] buf2)
        {
            if (buf1 == null || buf2 == null) return false;
            if (buf1.Length < 2 || buf2.Length < 2) return false;
            return (buf1[0] == buf2[0] && buf1[1] == buf2[1]);
        }

        /// <summary>
        /// Builds one directed broadcast address per IPv4 address on Wi-Fi and Ethernet interfaces.
        /// </summary>
        List<IPAddress> GetBroadcastAddresses()
        {
            List<IPAddress> list = new List<IPAddress>();

            foreach (NetworkInterface intf in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (intf.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ||
                    intf.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    foreach (var addrInfo in intf.GetIPProperties().UnicastAddresses)
                    {
                        if (addrInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            Int32 ip = BitConverter.ToInt32(addrInfo.Address.GetAddressBytes(), 0);
                            Int32 mask = BitConverter.ToInt32(addrInfo.IPv4Mask.GetAddressBytes(), 0);
                            IPAddress baddr = new IPAddress(BitConverter.GetBytes(ip | ~mask));
                            list.Add(baddr);
                        }
                    }
                }
            }
            // The limited broadcast address is added even when no interface qualifies, so the list
            // is never empty.
            list.Add(IPAddress.Broadcast);
            return list;
        }

        /// <summary>
        /// Sends a scan header to each broadcast target or to the given host, loop times, and
        /// collects ID replies until each round's time budget runs out. The list is cleared first,
        /// so an empty result also drops the earlier devices. Returns the same list object
        /// deviceList holds.
        /// </summary>
        public List<AC_device> ScanDevices(string address = "<broadcast>", Int64 timeout = 2500, int loop = 1)
        {
            deviceList.Clear();

            byte[] buf = new byte[8];
            Array.Copy(CMD_SCAN, buf, 2);

            addresses = null;
            // The literal "<broadcast>" selects all local broadcast targets; any other string is
            // used as the destination host.
            if (address == "<broadcast>")
            {
                addresses = GetBroadcastAddresses();
            }

            for (int i = 0; i < loop; i++)
            {
                // Each round gets a fresh stopwatch, so timeout is a per-round budget: loop 3 with
                // 2500 ms waits about 7.5 s.
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();

                // Send
                if (addresses != null)
                {
                    foreach (IPAddress addr in addresses)
                    {
                        try { udpClient.Send(buf, buf.Length, addr.ToString(), UDPPort); }
                        catch (System.Exception) {}
                    }
                }
                else
                {
                    try { udpClient.Send(buf, buf.Length, address, UDPPort); }
                    catch (System.Exception) { }
                }

                // Receive
                try
                {
                    IPEndPoint ep = new IPEndPoint(0, 0);
                    // This loop ends only by exception: when Receive times out it throws, the
                    // catch swallows it, and the round ends.
                    while (true)
                    {
                        // The timeout is recomputed from the time left in the round, with a 100 ms
                        // floor: at 2500 ms with 2450 ms elapsed, 50 becomes 100. The last value
                        // stays on the socket and governs later command replies.
                        Int64 dt = timeout - stopWatch.ElapsedMilliseconds;
                        if (dt < 100) dt = 100;
                        udpClient.Client.ReceiveTimeout = (int)dt;
                        byte[] buf2 = udpClient.Receive(ref ep);
                        if (isReply(buf2, STS_ID))
                        {
                            // A device that answers in several rounds or to several broadcast
                            // targets is added once, matched by address.
                            if (!InList(ep.Address))
                            {
                                // Replies whose sender address is all zeros are ignored.
                                if (!ep.Address.GetAddressBytes().All(e => e == 0))
                                {
                                    // The payload after the two-byte ID code goes to AC_device.
                                    deviceList.Add(new AC_device(ep.Address, buf2.Skip(2).Take(buf2.Length - 2).ToArray()));
                                }
                            }
                        }
                    }
                }
                catch (System.Exception) {}
                stopWatch.Stop();
            }

            // Sort
            deviceList.Sort(delegate (AC_device p, AC_device q) {
                // Sorting by serial makes a device's index independent of the order its reply
                // arrived in.
                return p.serial.CompareTo(q.serial);
            });
            return deviceList;
        }

        /// <summary>
        /// Compares addresses by their string form in a linear pass over deviceList.
        /// </summary>
        bool InList(IPAddress ipaddress)
        {
            foreach (AC_device d in deviceList)
            {
                if (d.address.ToString() == ipaddress.ToString()) return true;
            }
            return false;
        }

        /// <summary>
        /// On an "ST" reply, hands the payload after the code to the device's setup object. Returns
        /// false silently when the index is past the end or the key is not six characters. Every
        /// other failure shows a message box, including a timeout, which reaches the final branch
        /// because Receive returned null.
        /// </summary>
        public bool ReadSetup(int index)
        {
            if (index >= deviceList.Count()) return false;
            if (deviceList[index].authkey.Length != 6) return false;

            Send(deviceList[index].address, deviceList[index].authkey, CMD_READ_SETUP);

            byte[] buf = Receive(deviceList[index].address);
            if (isReply(buf, STS_SETUP))
            {
                // Read data successfully.
                deviceList[index].setup.Set(buf.Skip(2).Take(buf.Count()-2).ToArray());
                return true;
            }
            else if (isReply(buf, STS_AUTH_FAIL))
            {
                // Clearing the key makes the length guard in every command method reject this
                // device until a new key is stored.
                deviceList[index].authkey = "";
                MessageBox.Show("Invalid authorization key!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (isReply(buf, STS_ERROR))
            {
                MessageBox.Show("Read setup failed!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Error!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return false;
        }

        /// <summary>
        /// Erases the device's setup; guards and reply handling match ReadSetup, but success is a
        /// plain "OK".
        /// </summary>
        public bool Reset(int index)
        {
            if (index >= deviceList.Count()) return false;
            if (deviceList[index].authkey.Length != 6) return false;

            Send(deviceList[index].address, deviceList[index].authkey, CMD_ERASE_SETUP);

            byte[] buf = Receive(deviceList[index].address);
            if (isReply(buf, STS_OK))
            {
                return true;
            }
            else if (isReply(buf, STS_AUTH_FAIL))
            {
                deviceList[index].authkey = "";
                MessageBox.Show("Invalid authorization key!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (isReply(buf, STS_ERROR))
            {
                MessageBox.Show("Reset failed!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Error!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return false;
        }

        /// <summary>
        /// Succeeds only if "OK" arrives within the socket's current receive timeout.
        /// </summary>
        public bool Reboot(int index)
        {
            if (index >= deviceList.Count()) return false;
            if (deviceList[index].authkey.Length != 6) return false;

            Send(deviceList[index].address, deviceList[index].authkey, CMD_REBOOT);

            byte[] buf = Receive(deviceList[index].address);
            if (isReply(buf, STS_OK))
            {
                return true;
            }
            else if (isReply(buf, STS_AUTH_FAIL))
            {
                deviceList[index].authkey = "";
                MessageBox.Show("Invalid authorization key!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (isReply(buf, STS_ERROR))
            {
                MessageBox.Show("Reboot failed!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Error!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return false;
        }

        /// <summary>
        /// Sends the serialized setup as payload after the 8-byte header and waits for "OK".
        /// </summary>
        public bool WriteSetup(int index, Setup setup)
        {
            if (index >= deviceList.Count()) return false;
            if (deviceList[index].authkey.Length != 6) return false;

            Send(deviceList[index].address, deviceList[index].authkey, CMD_WRITE_SETUP, setup.getBuffer());

            byte[] buf = Receive(deviceList[index].address);
            if (isReply(buf, STS_OK))
            {
                return true;
            }
            else if (isReply(buf, STS_AUTH_FAIL))
            {
                deviceList[index].authkey = "";
                MessageBox.Show("Invalid authorization key!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (isReply(buf, STS_ERROR))
            {
                MessageBox.Show("Write failed!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Error!", "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return false;
        }

        /// <summary>
        /// Reports failure by throwing InvalidOperationException instead of showing a message box.
        /// After an "OK" it runs Upload with the device key as the password, so the whole transfer
        /// happens inside this call.
        /// </summary>
        public void Update(int index, int port, string filename, BackgroundWorker worker)
        {
            if (index >= deviceList.Count())
                throw new InvalidOperationException("Device index out of bounds!");

            if (deviceList[index].authkey.Length != 6)
                throw new InvalidOperationException("Device not authorized!");

            Send(deviceList[index].address, deviceList[index].authkey, CMD_UPDATE);

            byte[] buf = Receive(deviceList[index].address);
            if (isReply(buf, STS_OK))
            {
                Upload(deviceList[index].address, deviceList[index].authkey, port, filename, worker);
            }
            else if (isReply(buf, STS_AUTH_FAIL))
            {
                deviceList[index].authkey = "";
                throw new InvalidOperationException("Invalid authorization key!");
            }
            else if (isReply(buf, STS_ERROR))
            {
                throw new InvalidOperationException("Firmware update command failed!");
            }
            else
            {
                throw new InvalidOperationException("Unexpected reply!");
            }
        }

        /// <summary>
        /// Collects records until an end marker, the first record for Current, or a deadline. Error
        /// codes and unknown replies throw. A Receive that times out returns null and the loop
        /// simply repeats.
        /// </summary>
        public void WifiScan(int index, ScanType sc_type, uint ch_tout = 300)
        {
            if (index >= deviceList.Count())
                throw new InvalidOperationException("Device index out of bounds!");

            if (deviceList[index].authkey.Length != 6)
                throw new InvalidOperationException("Device not authorized!");

            // Current only refreshes wifiCurrent, so the stored list survives; the other types
            // rebuild it from scratch.
            if (sc_type != ScanType.Current) deviceList[index].wifiList.Clear();

            // The payload is the scan type as one byte, with Current (-1) becoming 255 in the
            // default unchecked cast. Next is the per-channel timeout in units of 100 ms: the
            // default 300 is sent as 3, and values below 100 as 0.
            byte[] data = { (byte)sc_type, (byte)(ch_tout/100) };
            Send(deviceList[index].address, deviceList[index].authkey, CMD_WIFI_SCAN, data);

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            try
            {
                // The deadline scales with the channel timeout: 300 gives 6005 ms. A Receive
                // already waiting can run past it by up to the socket's receive timeout.
                while (stopWatch.ElapsedMilliseconds < (ch_tout * 20 + 5))
                {
                    byte[] buf = Receive(deviceList[index].address);
                    if (isReply(buf, STS_SCAN_REC))
                    {
                        // Record data starts at byte 8, after the two-byte code and six more
                        // header bytes.
                        WifiScanRecord wsr = new WifiScanRecord(buf.Skip(8).ToArray());
                        wsr.print();
                        if (sc_type == ScanType.Current)
                        {
                            // Current needs one record, so the first record ends the wait.
                            deviceList[index].wifiCurrent = wsr;
                            stopWatch.Stop();
                            break;
                        }
                        else
                        {
                            deviceList[index].wifiList.Add(wsr);
                        }
                    }
                    else if (isReply(buf, STS_SCAN_END))
                    {
                        stopWatch.Stop();
                        break;
                    }
                    else if (isReply(buf, STS_AUTH_FAIL))
                    {
                        deviceList[index].authkey = "";
                        throw new InvalidOperationException("Invalid authorization key!");
                    }
                    else if (isReply(buf, STS_ERROR))
                    {
                        throw new InvalidOperationException("Ethernet connected or WiFi disabled!");
                    }
                    else if (buf != null)
                    {
                        // Any other non-null reply aborts the scan; only a null buffer from a
                        // timeout lets the loop continue.
                        throw new InvalidOperationException("Unknown or unexpected reply!");
                    }
                } // while
            } // try
            catch (System.Exception)
            {
                // The catch stops the timer and rethrows, so the caller sees the original
                // exception.
                stopWatch.Stop();
                throw;
            }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the text; Upload uses it for the password and the message
        /// digest.
        /// </summary>
        string md5_hash(string data)
        {
            return md5_hash(Encoding.UTF8.GetBytes(data));
        }

        /// <summary>
        /// Returns 32 lowercase hex digits, two per hash byte.
        /// </summary>
        string md5_hash(byte[] data)
        {
            MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
            byte[] bs = x.ComputeHash(data);

            string md5_string = "";
            foreach (byte b in bs)
            {
                md5_string += b.ToString("x2");
            }
            return md5_string;
        }

        IPAddress getLocalAddr(IPAddress remoteAddr)
        {
            try
            {
                foreach (NetworkInterface intf in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (intf.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ||
                        intf.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {
                        foreach (var addrInfo in intf.GetIPProperties().UnicastAddresses)
                        {
                            if (addrInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                Int32 mask = BitConverter.ToInt32(addrInfo.IPv4Mask.GetAddressBytes(), 0);
                                Int32 subnet = BitConverter.ToInt32(remoteAddr.GetAddressBytes(), 0) | ~mask;
                                Int32 addr = BitConverter.ToInt32(addrInfo.Address.GetAddressBytes(), 0) | ~mask;
                                if (subnet == addr)
                                    return addrInfo.Address;
                            }
                        }
                    }
                }
            }
            catch (System.Exception) {}
            return null;
        }

        /// <summary>
        /// Works in two phases. First a UDP exchange with the board on port 3232 announces and
        /// authorizes the transfer. Then the board opens a TCP connection back to local_addr:port
        /// and receives the bytes, and progress goes to worker from 0 to 100.
        /// </summary>
        public void Upload(IPAddress remoteAddr, string password, int port, string filename, BackgroundWorker worker)
        {
            try
            {
                // The whole file is read into memory, and its length cast to int is the size
                // announced and sent.
                FileStream fs = File.OpenRead(filename);
                int fsize = (int)fs.Length;
            
                BinaryReader reader = new BinaryReader(fs);
                byte[] binary_array = reader.ReadBytes(fsize);
                fs.Close();
            
                // This digest goes into both the announce line and the authenticated message.
                string file_md5 = md5_hash(binary_array);
            
                IPAddress local_addr = getLocalAddr(remoteAddr);
                if (local_addr == null)
                    throw new InvalidOperationException("Network error!");
            
                // The listener is set up before the board is told the port, so it is already
                // listening when the board connects back.
                Socket updateSocket = new Socket(local_addr.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint endpoint = new IPEndPoint(local_addr, port);
                try
                {
                    updateSocket.Bind(endpoint);
                    updateSocket.Listen(10);
                }
                catch (System.Exception e1)
                {
                    updateSocket.Close();
                    throw new InvalidOperationException("Socket listen failed!", e1);
                }
            
                Socket cmdSocket = new Socket(local_addr.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            
                IPEndPoint remoteEndpoint = new IPEndPoint(remoteAddr, 3232);
                try
                {
                    cmdSocket.Connect(remoteEndpoint);
                }
                catch (System.Exception e1)
                {
                    updateSocket.Close();
                    throw new InvalidOperationException("Host not found!", e1);
                }
            
                // Send update command
                string rep = "";
                try
                {
                    cmdSocket.ReceiveTimeout = 2000;
                    // The announce line has the form "0 <port> <size> <md5>\n", for example "0
                    // 4000 524288 " followed by 32 hex digits.
                    string buf = string.Format("{0} {1} {2} {3}\n", 0, port, fsize, file_md5);
                    cmdSocket.Send(Encoding.UTF8.GetBytes(buf));
                    // Reads up to 37 bytes of reply; unused bytes stay zero and are part of the
                    // decoded string.
                    byte[] cmd_rep = new byte[37];
                    cmdSocket.Receive(cmd_rep);
                    rep = Encoding.UTF8.GetString(cmd_rep, 0, cmd_rep.Length);
                }
                catch (System.Exception e2)
                {
                    cmdSocket.Close();
                    updateSocket.Close();
                    throw new InvalidOperationException("No response from host!", e2);
                }
            
                // Check authentication
                if (!rep.Contains("AUTH"))
                {
                    cmdSocket.Close();
                    updateSocket.Close();
                    throw new InvalidOperationException("Invalid Authorization!");
                }
            
                // Authentication
                try
                {
                    // The token after the first space of the reply is rand_s. The answer is
                    // md5(md5(password) + ":" + rand_s + ":" + digest), where digest is the MD5 of
                    // filename, size, file MD5 and board address run together. It is sent as "200
                    // <digest> <answer>\n".
                    string rand_s = rep.Split(' ')[1];
                    string msg = string.Format("{0}{1}{2}{3}", filename, fsize, file_md5, remoteAddr);
                    string msg_digest = md5_hash(msg);
                    string nonce_s = md5_hash(password);
                    string result_s = string.Format("{0}:{1}:{2}", nonce_s, rand_s, msg_digest);
                    string result = md5_hash(result_s);
                    string buf = string.Format("{0} {1} {2}\n", 200, msg_digest, result);
                    cmdSocket.Send(Encoding.UTF8.GetBytes(buf));
                    byte[] cmd_rep = new byte[2];
                    cmdSocket.Receive(cmd_rep);
                    rep = Encoding.UTF8.GetString(cmd_rep, 0, cmd_rep.Length);
                    cmdSocket.Close(); // done with cmd chn.
            
                    // Only the exact two bytes "OK" pass here, unlike the final check, which
                    // accepts "OK" anywhere in the reply.
                    if (rep != "OK")
                    {
                        throw new InvalidOperationException("Invalid Authentication!");
                    }
                }
                catch (System.Exception)
                {
                    cmdSocket.Close();
                    updateSocket.Close();
                    throw;
                }
            
                // Start upload, once the board has connected back (10 s at most)
                if (!updateSocket.Poll(10000000, SelectMode.SelectRead))
                {
                    updateSocket.Close();
                    throw new InvalidOperationException("No response from host!");
                }
                Socket ds = updateSocket.Accept();
                // Each block send and acknowledgement read gets a 2 s limit; a stall throws and
                // ends the upload.
                ds.ReceiveTimeout = 2000;
                ds.SendTimeout = 2000;
            
                int offset = 0;
                worker.ReportProgress(0);
                while (offset < fsize)
                {
                    try
                    {
                        // Sends blocks of at most 1024 bytes and reads a reply of up to 10 bytes
                        // after each, so the board paces the transfer. For a 3000-byte file,
                        // offsets 1024, 2048 and 3000 report 34, 68 and 100 percent.
                        int blk = (fsize - offset) > 1024 ? 1024 : fsize - offset;
                        byte[] buf = new byte[blk];
                        Array.Copy(binary_array, offset, buf, 0, blk);
                        ds.Send(buf);
                        offset += blk;
                        int p = (int)((double)offset / fsize * 100);
                        worker.ReportProgress(p);
                        byte[] rxBuff = new byte[10];
                        ds.Receive(rxBuff);
                        rep = Encoding.UTF8.GetString(rxBuff, 0, rxBuff.Length);
                    }
                    catch (System.Exception)
                    {
                        ds.Close();
                        updateSocket.Close();
                        throw;   
                    }
                }

                try
                {
                    // Both sockets are closed before the board's final status is checked.
                    byte[] cmd_rep = new byte[2];
                    ds.Receive(cmd_rep);
                    rep = Encoding.UTF8.GetString(cmd_rep, 0, cmd_rep.Length);
                    ds.Close();
                    updateSocket.Close();
            
                    // A reply containing "OK" ends the upload successfully; other text falls
                    // through to the "Failed completion!" exception at the end.
                    if (rep.Contains("OK"))
                        return;
                }
                catch (System.Exception)
                {
                    ds.Close();
                    updateSocket.Close();
                    throw;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            throw new InvalidOperationException("Failed completion!");
        }
    }
}
