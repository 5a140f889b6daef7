/*
 * Encrypts strings with TripleDES in ECB mode with PKCS7 padding: EncryptString turns UTF-8 text
 * into Base64 ciphertext, and DecryptString reverses it. Both methods reload key, IV, mode and
 * padding into the shared mCSP provider at the start of every call. New values set through Key and
 * IV therefore take effect on the next call.
 */
namespace PrintSystem
{
    using System;
    using System.Data;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public class TripleDesEncrypt
    {
        /// <summary>
        /// Both are Base64 text, decoded only when a method runs; the key must decode to a length
        /// TripleDES accepts or setting mCSP.Key throws.
        /// </summary>
        private string sIV = "qcDY6X+aPLw=";
        private string sKey = "zGOIr9DxjpXM5W9noMRvKSmmkLEu7HVw";
        private SymmetricAlgorithm mCSP = new TripleDESCryptoServiceProvider();
        public TripleDesEncrypt()
        {
        }

        /// <summary>
        /// Expects Base64 from EncryptString with the same key; bad Base64 throws FormatException
        /// and wrong key or padding throws CryptographicException at FlushFinalBlock.
        /// </summary>
        public string DecryptString(string Value)
        {
            this.mCSP.Key = Convert.FromBase64String(this.sKey);
            this.mCSP.IV = Convert.FromBase64String(this.sIV);
            // ECB ignores the IV, so equal plaintexts always give equal ciphertexts.
            this.mCSP.Mode = CipherMode.ECB;
            this.mCSP.Padding = PaddingMode.PKCS7;
            ICryptoTransform transform = this.mCSP.CreateDecryptor(this.mCSP.Key, this.mCSP.IV);
            byte[] buffer = Convert.FromBase64String(Value);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
            cryptoStream.Write(buffer, 0, buffer.Length);
            cryptoStream.FlushFinalBlock();
            cryptoStream.Close();
            return Encoding.UTF8.GetString(memoryStream.ToArray());
        }

        public string EncryptString(string Value)
        {
            this.mCSP.Key = Convert.FromBase64String(this.sKey);
            this.mCSP.IV = Convert.FromBase64String(this.sIV);
            this.mCSP.Mode = CipherMode.ECB;
            // PKCS7 pads to the 8-byte block: "hello" (5 bytes) becomes 8 bytes and 12 Base64
            // characters; an 8-byte input becomes 16 bytes and 24 characters; an empty string
            // still yields one 8-byte block.
            this.mCSP.Padding = PaddingMode.PKCS7;
            ICryptoTransform transform = this.mCSP.CreateEncryptor(this.mCSP.Key, this.mCSP.IV);
            byte[] bytes = Encoding.UTF8.GetBytes(Value);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
            cryptoStream.Write(bytes, 0, bytes.Length);
            // FlushFinalBlock writes the padded last block; the memory stream's ToArray still
            // works after Close.
            cryptoStream.FlushFinalBlock();
            cryptoStream.Close();
            return Convert.ToBase64String(memoryStream.ToArray());
        }

        public string IV
        {
            get
            {
                return this.sIV;
            }
            // Stored without checking; an invalid value surfaces on the next encrypt or decrypt.
            set
            {
                this.sIV = value;
            }
        }

        public string Key
        {
            get
            {
                return this.sKey;
            }
            set
            {
                this.sKey = value;
            }
        }
    }
}
