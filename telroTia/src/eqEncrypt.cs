/*
 * Hashes strings with MD5 and encrypts or decrypts text either with a password-derived Rijndael
 * key in CBC mode or through eqEncryptDC, chosen by eqDefinition.EncryptType. The NET path turns
 * UTF-8 text into Base64 ciphertext and back again. Both directions derive the key and the IV in
 * the same way, so text only round-trips when the same password is used.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace telroTia
{
    public class eqEncrypt
    {


        /// <summary>
        /// Returns the 16-byte digest as 32 uppercase hex characters, two per byte; for example,
        /// byte 0x0A becomes "0A".
        /// </summary>
        public static string MD5(string xValue)
        {
            var xMd5CryptoServiceProvider = new MD5CryptoServiceProvider();
            var xUTF8Bytes = System.Text.Encoding.UTF8.GetBytes(xValue);
            xUTF8Bytes = xMd5CryptoServiceProvider.ComputeHash(xUTF8Bytes);
            var xStringBuilder = new System.Text.StringBuilder();
            foreach (byte b in xUTF8Bytes)
            {
                xStringBuilder.Append(b.ToString("x2").ToUpper());
            }

            return xStringBuilder.ToString();
        }

        /// <summary>
        /// Its bytes serve as the CBC IV in both directions and must total 16 to match Rijndael's
        /// default 128-bit block.
        /// </summary>
        const string initVector = "IV_PLACEHOLDER16";
        /// <summary>
        /// Key length in bits; GetBytes(keysize / 8) asks for 32 key bytes.
        /// </summary>
        const int keysize = 256;

        public static string EncryptString(string xValue, string xEncryptionPasword)
        {

            var xInitVectorBytes = System.Text.Encoding.UTF8.GetBytes(initVector);

            var xValueBytes = System.Text.Encoding.UTF8.GetBytes(xValue ?? "");
            // No salt is given, so the key depends only on the password, and the same password
            // always yields the same key.
            var xKeyBytes = new PasswordDeriveBytes(xEncryptionPasword, null).GetBytes(keysize / 8);
            var xSymmetricKey = new RijndaelManaged { Mode = CipherMode.CBC };
            var xEncryptor = xSymmetricKey.CreateEncryptor(xKeyBytes, xInitVectorBytes);
            var xMemoryStream = new MemoryStream();
            var xCryptoStream = new CryptoStream(xMemoryStream, xEncryptor, CryptoStreamMode.Write);
            xCryptoStream.Write(xValueBytes, 0, xValueBytes.Length);
            // Writes the final padded block; without this call the last partial block never
            // reaches the memory stream. A null or empty value still produces one full block.
            xCryptoStream.FlushFinalBlock();
            byte[] xCipherTextBytes = xMemoryStream.ToArray();
            xMemoryStream.Close();
            xCryptoStream.Close();
            return Convert.ToBase64String(xCipherTextBytes);
        }
        public static string DecryptString(string xValue, string xEncryptionPasword)
        {
            string xPlainText = "";
            // Null or empty input returns an empty string without touching the cipher.
            if ((xValue ?? "") != "")
            {
                var xInitVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
                byte[] xCipherTextBytes = Convert.FromBase64String(xValue ?? "");
                var xKeyBytes = new PasswordDeriveBytes(xEncryptionPasword, null).GetBytes(keysize / 8);
                var xSymmetricKey = new RijndaelManaged { Mode = CipherMode.CBC };
                var xDecryptor = xSymmetricKey.CreateDecryptor(xKeyBytes, xInitVectorBytes);
                var xMemoryStream = new MemoryStream(xCipherTextBytes);
                var xCryptoStream = new CryptoStream(xMemoryStream, xDecryptor, CryptoStreamMode.Read);
                // Padding keeps the plaintext no longer than the ciphertext, so this buffer is
                // large enough; the returned byte count trims off the unused end.
                var xPlainTextBytes = new byte[xCipherTextBytes.Length];
                var xDecryptedByteCount = xCryptoStream.Read(xPlainTextBytes, 0, xPlainTextBytes.Length);
                xMemoryStream.Close();
                xCryptoStream.Close();
                xPlainText = System.Text.Encoding.UTF8.GetString(xPlainTextBytes, 0, xDecryptedByteCount);
            }
            return xPlainText;
        }

        /// <summary>
        /// The None type and any unknown type return the value unchanged; the password is used only
        /// on the NET path.
        /// </summary>
        public static string EncryptString(eqDefinition.EncryptType xEncryptType, string xValue, string xEncryptionPasword = "")
        {
            string xResult = xValue;

            if (xEncryptType == eqDefinition.EncryptType.DCDelphi)
            {
                var xEncryptDC = new eqEncryptDC();
                // Encrypting passes true here, while DecryptString passes false to the same call.
                xResult = xEncryptDC.EncryptionData(xValue, true, 0);
            }
            else if (xEncryptType == eqDefinition.EncryptType.NET)
            {
                xResult = eqEncrypt.EncryptString(xValue, xEncryptionPasword);
            }
            return xResult;
        }

        public static string DecryptString(eqDefinition.EncryptType xEncryptType, string xValue, string xEncryptionPasword = "")
        {
            string xResult = xValue;

            if (xEncryptType == eqDefinition.EncryptType.DCDelphi)
            {
                var xEncryptDC = new eqEncryptDC();
                xResult = xEncryptDC.EncryptionData(xValue, false, 0);
            }
            else if (xEncryptType == eqDefinition.EncryptType.NET)
            {
                xResult = eqEncrypt.DecryptString(xValue, xEncryptionPasword);
            }
            return xResult;
        }

    }
}
