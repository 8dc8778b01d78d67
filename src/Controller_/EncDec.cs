/*
 * Encrypts and decrypts data with Rijndael. The byte overloads take a key and IV from the caller.
 * The string overloads derive both from the class-wide password and a fixed salt, encode text as
 * UTF-16 (Encoding.Unicode) and carry ciphertext as Base64. A string from Encrypt(string)
 * therefore only round-trips through Decrypt(string).
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace VelleRia.Controller_
{
    class EncDec
    {
        /// <summary>
        /// Both string overloads use this password, so changing it leaves earlier ciphertext
        /// unreadable.
        /// </summary>
        static string Password = "PLACEHOLDER_PASSWORD";

        //Encrypt
        public static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(),
            CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            // Closing the CryptoStream flushes the final padded block into ms; reading ms before
            // this would lose that block.
            cs.Close();
            byte[] encryptedData = ms.ToArray();
            return encryptedData;
        }

        //Encrypt
        public static string Encrypt(string clearText)
        {
            byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
            new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C });
            // The first GetBytes(32) yields a 256-bit key and the next GetBytes(16) the 128-bit
            // IV; Decrypt(string) repeats both calls in this order to get the same values.
            byte[] encryptedData = Encrypt(clearBytes,
            pdb.GetBytes(32), pdb.GetBytes(16));
            return Convert.ToBase64String(encryptedData);
        }
        
        //Decrypt
        public static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms,
            alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            // Close finishes decryption and checks the padding, so a wrong key or damaged input
            // throws a CryptographicException here.
            cs.Close();
            byte[] decryptedData = ms.ToArray();
            return decryptedData;
        }

        //Decrypt
        public static string Decrypt(string cipherText)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
            new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C });
            byte[] decryptedBytes = Decrypt(cipherBytes,
            pdb.GetBytes(32), pdb.GetBytes(16));

            return System.Text.Encoding.Unicode.GetString(decryptedBytes);
        }


    }
}
