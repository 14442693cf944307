/*
 * Turns a string into lowercase hex, or back again, using a random starting offset, a repeating
 * text key built from an integer, and chaining, where each encrypted byte becomes the offset for
 * the next character. The first two hex digits hold the starting offset, and each later pair holds
 * one character.
 */
using System;
using System.Globalization;

namespace telroTia
{
    internal class eqEncryptDC : System.IDisposable
    {
        private bool disposed = false;
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
            }

            disposed = true;
        }
        public string EncryptionData(string Src, bool Encrypt, int iKey = 0)
        {
            int KeyLen = 0;
            int PosKey = 0;
            int CryptLetter = 0;
            int Asc;
            int Range;
            string dest = "";
            int c;
            int Offset;
            string cryptKeyText;
            int[] cryptKeyArray = { 0, 0, 0 };

            // A zero key is replaced by a value computed from cryptKeyArray, and encrypt and
            // decrypt must get the same iKey so that both build the same key text.
            if (iKey == 0)
                iKey = cryptKeyArray[0] * cryptKeyArray[1] - cryptKeyArray[0] * cryptKeyArray[2];
            cryptKeyText = "^#3;@" + iKey.ToString() + "fq½&";
            KeyLen = cryptKeyText.Length;
            PosKey = 0;
            CryptLetter = 0;
            Range = 256;

            if (Encrypt)
            {
                Offset = new Random().Next(Range);
                dest = string.Format(CultureInfo.CurrentCulture, "{0:x2}", Offset);

                for (c = 0; c < Src.Length; c++)
                {
                    CryptLetter = (Src[c] + Offset) % 255;
                    // PosKey runs from 1 to KeyLen and wraps back to 1, and the index is PosKey -
                    // 1, so the key characters repeat in order; the decrypt branch steps it the
                    // same way.
                    if (PosKey < KeyLen)
                    {
                        PosKey++;
                    }
                    else
                    {
                        PosKey = 1;
                    }
                    CryptLetter ^= cryptKeyText[PosKey - 1];
                    dest += string.Format(CultureInfo.CurrentCulture, "{0:x2}", CryptLetter);
                    // This is the chaining step: the next character is shifted by this encrypted
                    // byte, so decryption has to read the pairs in order.
                    Offset = CryptLetter;
                }
            }
            else
            {
                // Input of three characters or fewer gives an empty string.
                if (Src.Length > 3)
                {
                    Offset = Int32.Parse(Src.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    for (c = 2; c < Src.Length; c += 2)
                    {
                        CryptLetter = Int32.Parse(Src.Substring(c, 2), System.Globalization.NumberStyles.HexNumber);

                        if (PosKey < KeyLen)
                        {
                            PosKey++;
                        }
                        else
                        {
                            PosKey = 1;
                        }
                        Asc = CryptLetter ^ cryptKeyText[PosKey - 1];
                        // This undoes the modulo-255 shift. With Offset 20 and character 245,
                        // encryption gave (245 + 20) % 255 = 10, and here 255 + 10 - 20 = 245.
                        if (Asc <= Offset)
                        {
                            Asc = 255 + Asc - Offset;
                        }
                        else
                        {
                            Asc -= Offset;
                        }
                        dest += Char.ConvertFromUtf32(Asc);
                        Offset = CryptLetter;
                    }
                }
            }
            
            return dest;
        }

        public eqEncryptDC()
        {
        }
    }
}
