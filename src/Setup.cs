/*
 * Holds a board's network settings as the raw block exchanged with it and decodes typed values
 * from fixed offsets. Set(byte[]) replaces the block with a reply's bytes and marks it updated.
 * The two other Set overloads edit the Ethernet and WiFi parts of the current block in place, so a
 * caller building a block to write calls both.
 */
using System;
using System.Linq;
using System.Text;

namespace PelleRio
{
    /// <summary>
    /// A board's network settings, as the ST reply carries them and the WR command writes them
    /// (129 bytes):
    ///   0        flags: bit 0 DHCP, bit 1 WiFi enabled, bit 2 Smart Config, bit 3 Keep On,
    ///            bit 4 WiFi DHCP
    ///   1..16    Ethernet IP address, netmask, gateway, DNS server (4 bytes each)
    ///   17..48   WiFi SSID, ASCII, zero padded (32 bytes)
    ///   49..112  WiFi password, ASCII, zero padded (64 bytes)
    ///   113..128 WiFi IP address, netmask, gateway, DNS server (4 bytes each)
    /// An address that is blank or not valid is sent as 0.0.0.0.
    /// </summary>
    public class Setup
    {
        const int SSIDLength = 32;
        const int PassLength = 64;
        const int SSIDOffset = 17;
        const int PassOffset = SSIDOffset + SSIDLength;
        const int WiFiAddressOffset = PassOffset + PassLength;
        /// <summary>
        /// Worked: 17 + 32 = 49 for the password, 49 + 64 = 113 for the WiFi addresses, and 113 +
        /// 16 = 129 bytes in all.
        /// </summary>
        const int BufferLength = WiFiAddressOffset + 16;

        byte[] buffer = new byte[BufferLength];
        /// <summary>
        /// Only Set(byte[]) sets this. Editing through the other overloads leaves it as it was, so
        /// it tells whether the block came from a reply.
        /// </summary>
        bool updated = false;

        public void Set(byte[] data)
        {
            // A fresh array means a short reply leaves the remaining bytes zero, and longer input
            // is cut to 129 bytes. An array returned earlier by getBuffer is no longer changed by
            // later edits.
            buffer = new byte[BufferLength];
            Array.Copy(data, buffer, Math.Min(data.Length, BufferLength));
            updated = true;
        }

        public void Set(bool dhcp, string ip, string netmask, string gateway, string dns)
        {
            SetFlag(0, dhcp);
            SetAddresses(1, ip, netmask, gateway, dns);
        }

        public void Set(bool wifi_enabled, bool smartap, bool keepon, string ssid, string pass, bool wifi_dhcp, string ip, string netmask, string gateway, string dns)
        {
            SetFlag(1, wifi_enabled);
            SetFlag(2, smartap);
            SetFlag(3, keepon);
            SetFlag(4, wifi_dhcp);
            SetString(SSIDOffset, SSIDLength, ssid);
            SetString(PassOffset, PassLength, pass);
            SetAddresses(WiFiAddressOffset, ip, netmask, gateway, dns);
        }

        public byte[] getBuffer()
        {
            // This is the live array, not a copy, so writing into it changes this Setup.
            return buffer;
        }

        public bool IsUpdated()
        {
            return updated;
        }

        public bool DHCP() { return Flag(0); }
        public string IPAddress() { return Address(1); }
        public string Netmask() { return Address(5); }
        public string Gateway() { return Address(9); }
        public string DNS() { return Address(13); }

        public bool WiFi_Enabled() { return Flag(1); }
        public bool WiFi_SmartAP() { return Flag(2); }
        public bool WiFi_KeepOn() { return Flag(3); }
        public string WiFi_SSID() { return Utils.ASCIIString(buffer, SSIDOffset, SSIDLength); }
        public string WiFi_Pass() { return Utils.ASCIIString(buffer, PassOffset, PassLength); }
        public bool WiFi_DHCP() { return Flag(4); }
        public string WiFi_IPAddress() { return Address(WiFiAddressOffset); }
        public string WiFi_Netmask() { return Address(WiFiAddressOffset + 4); }
        public string WiFi_Gateway() { return Address(WiFiAddressOffset + 8); }
        public string WiFi_DNS() { return Address(WiFiAddressOffset + 12); }

        bool Flag(int bit)
        {
            // Example: buffer[0] = 0x11 makes DHCP (bit 0) and WiFi DHCP (bit 4) true and WiFi
            // enabled (bit 1) false.
            return (buffer[0] & (1 << bit)) != 0;
        }

        void SetFlag(int bit, bool value)
        {
            if (value) buffer[0] |= (byte)(1 << bit);
            else buffer[0] &= (byte)~(1 << bit);
        }

        string Address(int offset)
        {
            byte[] bytes = new byte[4];
            Array.Copy(buffer, offset, bytes, 0, 4);
            return new System.Net.IPAddress(bytes).ToString();
        }

        void SetAddresses(int offset, params string[] addresses)
        {
            foreach (string address in addresses)
            {
                byte[] bytes = Utils.Validate(address) ? address.Split('.').Select(byte.Parse).ToArray() : new byte[4];
                Array.Copy(bytes, 0, buffer, offset, 4);
                offset += 4;
            }
        }

        void SetString(int offset, int length, string value)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(value ?? "");
            // Clearing first keeps a shorter new value from leaving a tail of the old one. Text
            // longer than the field is cut and then has no terminating zero, which ASCIIString
            // handles by stopping at the field length.
            Array.Clear(buffer, offset, length);
            Array.Copy(bytes, 0, buffer, offset, Math.Min(bytes.Length, length));
        }
    }
}
