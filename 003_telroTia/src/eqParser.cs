using System;

namespace telroTia
{
    internal class eqParser : System.IDisposable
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
        public string ParseData(string source, int column)
        {
            string Temp = "";
            int y = 0;
            source = source + "ÿÿÿ";
            int len = 0;
            try
            {
                if (source.Substring(0, 3) == "<<;")
                {
                    len = 3;
                }
                for (int x = len; x <= source.Length - 3; x++)
                {
                    if (source.Substring(x, 3) == ";!;")
                    {
                        y = y + 1;
                        if (y > column)
                        { break; }
                        continue;
                    }

                    if (y == column)
                    {
                        if (source.Substring(x, 3) == ";!;")
                        { return Temp; }
                        else
                        {
                            if (column == 0)
                            { Temp = Temp + source.Substring(x, 1); }
                            else
                            {
                                if (source.Substring(x + 2, 1) != ";" && source.Substring(x + 2, 1) != "!")
                                { Temp = Temp + source.Substring(x + 2, 1); }
                            }
                        }

                        // The character after the one taken: column 0 takes at x, the others at x + 2.
                        int next = (column == 0) ? x + 1 : x + 3;
                        if (source.Substring(next, 3) == ";>>") { return Temp; }
                        if (source.Substring(next, 2) == "ÿÿ") { return Temp; }
                    }

                }

                return Temp;
            }
            catch
            {
                return "Error";
            }
        }

        public eqParser()
        {
        }
    }
}
