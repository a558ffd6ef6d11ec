using System;
using System.Collections.Generic;
using System.Net;

namespace PelleRio
{
    /// <summary>
    /// One board found by a scan. The ID reply, less its two status letters:
    ///   0..7   serial, ASCII, zero padded (8 bytes)
    ///   8..10  firmware version: major, minor, build
    /// </summary>
    public class AC_device
    {
        public IPAddress address;
        public string serial;
        public string authkey = "";
        public Setup setup = new Setup();
        public List<WifiScanRecord> wifiList = new List<WifiScanRecord>();
        public WifiScanRecord wifiCurrent;
        byte[] version = new byte[3];

        public AC_device(IPAddress address, byte[] id)
        {
            this.address = address;
            serial = Utils.ASCIIString(id, 0, 8);
            if (id.Length > 8) Array.Copy(id, 8, version, 0, Math.Min(id.Length - 8, 3));
        }

        public string Serial()
        {
            return serial;
        }

        public string Version()
        {
            return string.Join(".", version);
        }

        public string IPAddress()
        {
            return address.ToString();
        }
    }
}
