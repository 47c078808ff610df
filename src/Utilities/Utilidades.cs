/*
 * Static helpers for checking text and e-mail shapes and for hashing strings, plus a class holding
 * the base service URLs that view models append method names to. Both hash methods read the input
 * as ASCII and return lowercase hex, with no state kept between calls.
 */
using System;
using System.Text;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Linq;
using System.Text.RegularExpressions;
using Org.BouncyCastle.Crypto.Digests;

namespace LorsaLia.Utilities
{
    public static class Utilidades
    {
        /// <summary>
        /// Returns true only for null or empty, so a string of spaces gives false.
        /// </summary>
        public static bool ValidarTexto(string valor)
        {
            return valor == null || valor == string.Empty;
        }

        public static bool ValidarCorreo(string correo)
        {
            string patronCorreo = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            return Regex.IsMatch(correo.Trim(), patronCorreo) && Regex.Replace(correo.Trim(), patronCorreo, string.Empty).Length == 0;
        }

        public static string MD5Hash(string texto)
        {
            MD5CryptoServiceProvider crypt = new MD5CryptoServiceProvider();
            // ASCII encoding turns each non-ASCII character into '?', so "é" and "ñ" hash alike.
            crypt.ComputeHash(ASCIIEncoding.ASCII.GetBytes(texto));
            byte[] hash = crypt.Hash;

            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // The 16 hash bytes, each written as two lowercase hex digits, give 32 characters.
                builder.Append(hash[i].ToString("x2"));
            }
            return builder.ToString();
        }

        public static string EncriptarSHA3_512(string str)
        {
            Sha3Digest digest = new Sha3Digest(512);

            byte[] bytes = Encoding.ASCII.GetBytes(str);
            digest.BlockUpdate(bytes, 0, bytes.Length);
            // DoFinal also resets the digest.
            byte[] result = new byte[digest.GetDigestSize()];
            digest.DoFinal(result, 0);

            // BitConverter writes the 64 bytes as "AB-CD-..."; dropping the dashes and lowering
            // the case gives 128 hex characters.
            return BitConverter.ToString(result).Replace("-", "").ToLowerInvariant();
        }
    }

    public class ValoresServicioWeb
    {
        public static string urlActivoporCategoria = "https://services.example/WCFActiveIDSmart/Service1.svc/";

        public static string UrlFoto = "https://www.services.example/WebSite/CarpetaFotos/";
        public static string URLSWSports = "https://www.services.example/WCFSports/Service1.svc/";
    }
}
