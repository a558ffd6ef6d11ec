using System;
using System.Text;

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
            int length = Math.Min(record.Length - 1, 32);
            int end = Array.IndexOf(record, (byte)0, 1, length);
            ssid = Encoding.ASCII.GetString(record, 1, (end < 0 ? length + 1 : end) - 1);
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
