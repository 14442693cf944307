/*
 * Pulls one field out of a string whose fields are split by ";!;". The string may have a "<<;"
 * prefix and a ";>>" end marker. Any exception gives back "Error".
 */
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
            int p_col_cnt = 0;
            // Three ÿ padding characters keep the three-character lookaheads near the end in range
            // and let the "ÿÿ" check find the end.
            source = source + "ÿÿÿ";
            int start_pos = 0;
            try
            {
                if (source.Substring(0, 3) == "<<;")
                {
                    start_pos = 3;
                }
                for (int x = start_pos; x <= source.Length - 3; x++)
                {
                    // Each separator raises the field count, and going past the wanted column
                    // stops the scan. For "a;!;bc" with column 1, x = 1 finds the separator, then
                    // x = 2 and x = 3 take the characters at 4 and 5, giving "bc".
                    if (source.Substring(x, 3) == ";!;")
                    {
                        p_col_cnt = p_col_cnt + 1;
                        if (p_col_cnt > column)
                        { break; }
                        continue;
                    }

                    if (p_col_cnt == column)
                    {
                        if (source.Substring(x, 3) == ";!;")
                        { return Temp; }
                        else
                        {
                            if (column == 0)
                            { Temp = Temp + source.Substring(x, 1); }
                            else
                            {
                                // Fields after the first are read two characters ahead, since x
                                // has moved only one past the start of the separator. Any ';' or
                                // '!' is left out of the field.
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
