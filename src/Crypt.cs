/*
 * Extension methods that turn a string into Base64 of its UTF-16 little-endian bytes and back.
 */
using System;
using System.Text;

namespace EvaGrup
{
    static class Crypt
    {
        public static string Encriptar(this string _cadenaAencriptar)
        {
            return Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(_cadenaAencriptar));
        }

        /// <summary>
        /// Input that is not valid Base64 makes FromBase64String throw.
        /// </summary>
        public static string DesEncriptar(this string _cadenaAdesencriptar)
        {
            byte[] decryted = Convert.FromBase64String(_cadenaAdesencriptar);
            return System.Text.Encoding.Unicode.GetString(decryted);
        }
    }
}
