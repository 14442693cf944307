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
            int CryptLenght = 0;
            int PosKey = 0;
            int CryptLetter = 0;
            int Asc;
            int Coded;
            string strEnterDC = "";
            int c;
            int CryptFirstLetter;
            string cryptKeyText;
            int[] cryptKeyArray = { 0, 0, 0 };

            if (iKey == 0)
                iKey = cryptKeyArray[0] * cryptKeyArray[1] - cryptKeyArray[0] * cryptKeyArray[2];
            cryptKeyText = "^#3;@" + Convert.ToInt32(iKey).ToString() + "fq½&";
            CryptLenght = cryptKeyText.Length;
            PosKey = 0;
            CryptLetter = 0;
            Coded = 256;

            if (Encrypt)
            {
                CryptFirstLetter = new Random().Next(Coded);
                strEnterDC = string.Format(CultureInfo.CurrentCulture, "{0:x2}", CryptFirstLetter);

                for (c = 0; c < Src.Length; c++)
                {
                    CryptLetter = (Src[c] + CryptFirstLetter) % 255;
                    if (PosKey < CryptLenght)
                    {
                        PosKey++;
                    }
                    else
                    {
                        PosKey = 1;
                    }
                    CryptLetter ^= cryptKeyText[PosKey - 1];
                    strEnterDC += string.Format(CultureInfo.CurrentCulture, "{0:x2}", CryptLetter);
                    CryptFirstLetter = CryptLetter;
                }
            }
            else
            {
                if (Src.Length > 3)
                {
                    CryptFirstLetter = Int32.Parse(Src.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    for (c = 2; c < Src.Length; c += 2)
                    {
                        CryptLetter = Int32.Parse(Src.Substring(c, 2), System.Globalization.NumberStyles.HexNumber);

                        if (PosKey < CryptLenght)
                        {
                            PosKey++;
                        }
                        else
                        {
                            PosKey = 1;
                        }
                        Asc = CryptLetter ^ cryptKeyText[PosKey - 1];
                        if (Asc <= CryptFirstLetter)
                        {
                            Asc = 255 + Asc - CryptFirstLetter;
                        }
                        else
                        {
                            Asc -= CryptFirstLetter;
                        }
                        strEnterDC += Char.ConvertFromUtf32(Asc);
                        CryptFirstLetter = CryptLetter;
                    }
                }
            }
            
            return strEnterDC;
        }

        public eqEncryptDC()
        {
        }
    }
}
