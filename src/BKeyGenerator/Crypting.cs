using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BKeyGenerator
{
    internal static class Crypting
    {
        #region Prvate Methods

        /// <summary>
        /// Generiert einen MD5 Schlüssel
        /// </summary>
        /// <param name="text">Text</param>
        /// <returns></returns>
        private static byte[] GetMD5(string text)
        {            
            MD5 md5 = new MD5CryptoServiceProvider();
            // Encoding.Default is the machine's ANSI code page, so non-ASCII input can hash
            // differently on another system. GetAES uses UTF-16 instead.
            return md5.ComputeHash(Encoding.Default.GetBytes(text));           
        }

        /// <summary>
        /// Generiert einen 20 Byte großen SHA Schlüssel
        /// </summary>
        /// <param name="text">Text</param>
        /// <returns></returns>
        private static byte[] GetSHA(string text)
        {
            SHA1 sha = new SHA1CryptoServiceProvider();
            return sha.ComputeHash(Encoding.Default.GetBytes(text));
        }

        private static byte[] GetRIP(string text)
        {
            RIPEMD160 ripemd160 = new RIPEMD160Managed();
            return ripemd160.ComputeHash(Encoding.Default.GetBytes(text));
        }

        /// <summary>
        /// Generiert einen AES Schlüssel
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static byte[] GetAES(string text)
        {            
            // convert input string to byte array  
            byte[] inputBytes = Encoding.Unicode.GetBytes(text);

            // generate password from our password string  
            PasswordDeriveBytes password = new PasswordDeriveBytes(BKeyGenerator.Properties.Settings.Default.AESPassword, new byte[] { 0x53, 0x41, 0x4C, 0x54, 0x5F, 0x50, 0x4C, 0x41, 0x43, 0x45, 0x48, 0x4F, 0x4C });

            // create a MemoryStream to hold the encrypted data  
            MemoryStream ms = new MemoryStream();

            // create and initialize the encryptor  
            Rijndael aes = Rijndael.Create();
            // Key and IV come from one continuing PasswordDeriveBytes stream, so the IV is the 16
            // bytes after the key. Swapping these two lines changes every AES result. 32 bytes
            // selects a 256-bit key, and 16 bytes matches the block size.
            aes.Key = password.GetBytes(32);
            aes.IV = password.GetBytes(16);

            // Disposing the CryptoStream writes the final padded block. ms.ToArray must therefore
            // run after the using block. Example: 10 characters are 20 UTF-16 bytes, which encrypt
            // to 32 bytes.
            using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
            {
                // write all data to the crypto stream  
                cs.Write(inputBytes, 0, inputBytes.Length);
            }

            // return the encrypted bytes from the memory stream  
            return ms.ToArray();
        }

        /// <summary>
        /// Gibt die Zahlen auf Hex umgewandelt aus.
        /// </summary>
        /// <param name="array">Zahlen Array</param>
        /// <returns></returns>
        private static string GetHex(byte[] array)
        {
            StringBuilder result = new StringBuilder();
            // A HexPicture of 0 gives uppercase digits, and any other value gives lowercase.
            string format = Properties.Settings.Default.HexPicture==0?"X2":"x2";
            int distance = Convert.ToInt32(Properties.Settings.Default.HexDistanceSeparator);
            string separator = Properties.Settings.Default.HexSeparator;

            for (int i = 0; i < array.Length; i++)
            {
                result.Append(array[i].ToString(format));
            }

            if (Properties.Settings.Default.HexMaskActivate)
            {
                // Each insert lengthens the string by one, so the step is distance+1. Example:
                // "A1B2C3D4" with distance 2 and "-" becomes "A1-B2-C3-D4", with no trailing
                // separator.
                for (int i = distance; i < result.Length; i += (distance + 1))
                    result.Insert(i, separator);
            }

            return result.ToString();
        }

        /// <summary>
        /// Gibt die Zahlen einigermasen lesbar aus.
        /// </summary>
        /// <param name="array">Zahlen Array</param>
        /// <returns></returns>
        private static string GetNumeric(byte[] array)
        {
            StringBuilder result = new StringBuilder();
            string[] zahlformate = {"000", "0000", "00000", "000000", "0"};
            // NumLength indexes zahlformate, so it must be 0 to 4. Index 4 ("0") means no padding,
            // and the separator then goes between bytes instead of every distance characters.
            string format = zahlformate[Properties.Settings.Default.NumLength];
            int distance = Convert.ToInt32(Properties.Settings.Default.NumDistanceSeparator);
            string separator = Properties.Settings.Default.NumSeparator;
            bool maskactivate = Properties.Settings.Default.NumMaskActivate;

            for (int i = 0; i < array.Length; i++)
            {
                result.Append(array[i].ToString(format));
                // The separator is added only between bytes, never after the last one.
                if (maskactivate && i < array.Length - 1 && format=="0")
                    result.Append(separator);
            }

            // max Ziffernlänge ist nicht eingestellt (also 0), dann kein Trennzeichen
            if (maskactivate && format!="0")
                for (int i = distance; i < result.Length; i += (distance + 1))
                    result.Insert(i, separator);

            return result.ToString();
        }

        /// <summary>
        /// Gibt die Zahlen auf Octal umgewandelt aus.
        /// </summary>
        /// <param name="array">Octal Array</param>
        /// <returns></returns>
        private static string GetOctal(byte[] array)
        {
            StringBuilder result = new StringBuilder();
            string[] zahlformate = { "000", "0000", "00000", "000000", "0" };
            string format = zahlformate[Properties.Settings.Default.OctLength];
            int distance = Convert.ToInt32(Properties.Settings.Default.OctDistanceSeparator);
            string separator = Properties.Settings.Default.OctSeparator;
            bool maskactivate = Properties.Settings.Default.OctMaskActivate;

            for (int i=0;i<array.Length;i++)
            {
                // The octal digits are read back as a decimal number so they can be zero-padded.
                // Example: 255 gives "377", which with "0000" becomes "0377".
                result.Append(Convert.ToInt32(Convert.ToString(array[i],8)).ToString(format));
                if (maskactivate && i<array.Length-1 && format=="0")
                    result.Append(separator);
            }

            // max Ziffernlänge ist nicht eingestellt (also 0), dann kein Trennzeichen
            if (maskactivate && format!="0")
                for (int i=distance;i<result.Length;i+=(distance+1))
                    result.Insert(i,separator);

            return result.ToString();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Generiert basierend auf den Eingaben den kompletten Schlüsseltext
        /// </summary>
        /// <param name="text">Eingabetext (Passwort/Benutzername)</param>
        /// <returns>Generierter Schlüssel</returns>
        internal static string GetKey(string text, BKeyItemType type, BKeyCryptoType crypt)
        {
            byte[] key = null;
            switch (crypt)
            {
                case BKeyCryptoType.MD5: key = GetMD5(text); break;
                case BKeyCryptoType.SHA: key = GetSHA(text); break;
                case BKeyCryptoType.RIP: key = GetRIP(text); break;
                case BKeyCryptoType.AES: key = GetAES(text); break;
            }

            switch(type)
            {
                // The raw hash bytes are decoded as ANSI text, so the result can contain control
                // or unprintable characters.
                case BKeyItemType.Text: return Encoding.Default.GetString(key);												
                case BKeyItemType.Hex: return GetHex(key);
                case BKeyItemType.Numeric: return GetNumeric(key);
                case BKeyItemType.Binary:
                    StringBuilder result = new StringBuilder();
                    foreach(byte sign in key)
                        result.Append(Convert.ToString(sign, 2));

                    return result.ToString();
                case BKeyItemType.Octal: return GetOctal(key);
                case BKeyItemType.Base64: return Convert.ToBase64String(key);
                default: return "";
            }
        }

        #endregion 
    }
}
