using System;
using System.Linq;
using System.Text;

namespace PelleRio
{
    public static class Utils
    {
        /// <summary>
        /// True for a dotted IPv4 address: four numbers from 0 to 255.
        /// </summary>
        public static bool Validate(string address)
        {
            if (address == null) return false;
            string[] parts = address.Split('.');
            if (parts.Length != 4) return false;
            byte value;
            return parts.All(p => p.Length > 0 && p.All(c => c >= '0' && c <= '9') && byte.TryParse(p, out value));
        }

        /// <summary>
        /// The ASCII text of a zero-padded field of the boards' replies.
        /// </summary>
        public static string ASCIIString(byte[] data, int offset, int length)
        {
            length = Math.Min(length, data.Length - offset);
            int end = Array.IndexOf(data, (byte)0, offset, length);
            return Encoding.ASCII.GetString(data, offset, (end < 0 ? offset + length : end) - offset);
        }
    }
}
