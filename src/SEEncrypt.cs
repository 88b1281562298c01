using System;
using System.Text;

namespace SmartEdit
{
    /// <summary>
    /// The encoding of SmartEdit's own list, license and trial files (.sefl, .selc, .setr): the
    /// text's UTF-8 bytes mixed with a rolling key, written as Base64 so the file stays plain
    /// ANSI. Decrypt ignores the line break that the file writer adds.
    /// </summary>
    public class SEEncrypt
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("SmartEdit list file");

        public string Encrypt(string text)
        {
            return Convert.ToBase64String(Mix(Encoding.UTF8.GetBytes(text)));
        }

        public string Decrypt(string text)
        {
            return Encoding.UTF8.GetString(Mix(Convert.FromBase64String(text.Trim())));
        }

        private static byte[] Mix(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= (byte)(Key[i % Key.Length] + i);
            }
            return data;
        }
    }
}
