using System;

namespace PelleRio
{
    /// <summary>
    /// One WiFi network a board sees. The record follows the SC reply's first 8 bytes:
    ///   0      RSSI in dBm (signed byte)
    ///   1..32  SSID, ASCII, zero padded (32 bytes)
    /// </summary>
    public class WifiScanRecord
    {
        public string ssid;
        public int rssi;

        public WifiScanRecord(byte[] record)
        {
            rssi = (sbyte)record[0];
            ssid = Utils.ASCIIString(record, 1, 32);
        }

        public void print()
        {
            Console.WriteLine("SSID: {0}  RSSI: {1} dBm", ssid, rssi);
        }

        // The SSID list shows, sorts and saves its items by this text.
        public override string ToString()
        {
            return ssid;
        }
    }
}
