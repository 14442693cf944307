/*
 * Converts text to and from a hex string using a chained byte cipher built from a key. ReadWeight
 * uses only the decoding direction.
 */
using System;

namespace fenroBex
{
    class eqEncryptDC : IDisposable
    {
        #region IDisposable Support
        private bool disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing) { }
            }

            disposed = true;
        }
        #endregion
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Encoding writes a random start offset as two hex digits. Each character then has the
        /// offset added modulo 255, is XORed with the next key character and is written as two hex
        /// digits, and that output becomes the next offset. Decoding reverses this pair by pair.
        /// </summary>
        public string EncryptionData(string Src, bool Encrypt, int iKey = 0)
        {
            int KeyLen, KeyPos, Offset;
            string dest = "";
            int SrcAsc;
            int TmpSrcAsc = 0;
            int Range = 256;

            int[] randomArray = new int[3];
            randomArray[0] = 0; // KEY_PLACEHOLDER
            randomArray[1] = 0; // KEY_PLACEHOLDER
            randomArray[2] = 0; // KEY_PLACEHOLDER
            // When no iKey is passed, the key number comes from the randomArray entries. The key
            // string is that number between fixed prefix and suffix text.
            if (iKey == 0) iKey = (randomArray[0] * randomArray[1]) - (randomArray[0] * randomArray[2]);
            string Key = @"KEY_PREFIX_PLACEHOLDER" + iKey.ToString() + "KEY_SUFFIX_PLACEHOLDER";

            KeyLen = Key.Length;
            KeyPos = 0;
            SrcAsc = 0;

            if (Encrypt)
            {
                Random rnd = new Random();
                Offset = rnd.Next(Range);
                dest = String.Format("{0:x2}", Offset);

                for (int i = 0; i < Src.Length; i++)
                {
                    SrcAsc = (Src[i] + Offset) % 255;
                    // KeyPos runs from 1 to KeyLen and then wraps to 1, so the key characters are
                    // used in a cycle.
                    if (KeyPos < KeyLen)
                        KeyPos++;
                    else
                        KeyPos = 1;
                    SrcAsc ^= Key[KeyPos - 1];
                    dest += String.Format("{0:x2}", SrcAsc);
                    Offset = SrcAsc;
                }
            }
            else
            {
                // Input of three characters or fewer gives an empty string. The rest is read in
                // pairs, so an odd character count makes the last Substring throw.
                if (Src.Length > 3)
                {
                    Offset = int.Parse(Src.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);

                    int nrP = 2;
                    do
                    {
                        SrcAsc = int.Parse(Src.Substring(nrP, 2), System.Globalization.NumberStyles.HexNumber);

                        if (KeyPos < KeyLen)
                            KeyPos++;
                        else
                            KeyPos = 1;
                        TmpSrcAsc = SrcAsc ^ Key[KeyPos - 1];
                        // Undoes the modulo-255 addition: with TmpSrcAsc 5 and Offset 20, the
                        // result is 255 + 5 - 20 = 240.
                        if (TmpSrcAsc <= Offset)
                            TmpSrcAsc = 255 + TmpSrcAsc - Offset;
                        else
                            TmpSrcAsc = TmpSrcAsc - Offset;
                        dest += Char.ConvertFromUtf32(TmpSrcAsc);
                        Offset = SrcAsc;
                        nrP = nrP + 2;
                    }
                    while (nrP < Src.Length);
                }
            }
            return dest;
        }
    }
}
