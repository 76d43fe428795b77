using System;
using System.Security.Cryptography;
using System.Text;

namespace Weldavo
{
    class Cipher
    {
        public static byte[] encryptMD5(string input, int key)
        {
            MD5 md5 = MD5.Create();

            // The four key bytes go in the machine's byte order, so the digest depends on that
            // order.
            byte[] k = BitConverter.GetBytes(key);
            // A character may encode to more than one byte, so the encoded length is used.
            byte[] text = Encoding.Default.GetBytes(input);
            byte[] hi = new byte[text.Length + 4];

            System.Buffer.BlockCopy(text, 0, hi, 0, text.Length);
            System.Buffer.BlockCopy(k, 0, hi, text.Length, 4);
            
            byte[] res = md5.ComputeHash(hi, 0, text.Length + 4);

            return res;
        }
    }
}
