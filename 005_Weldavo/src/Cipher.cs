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
            byte[] hi = new byte[input.Length + 4];

            System.Buffer.BlockCopy(Encoding.Default.GetBytes(input), 0, hi, 0, input.Length);
            System.Buffer.BlockCopy(k, 0, hi, input.Length, 4);
            
            byte[] res = md5.ComputeHash(hi, 0, input.Length + 4);

            return res;
        }
    }
}
