/*
 * Extracts one field, by zero-based index, from text whose fields are separated by ";!;" and which
 * may start with "<<;" and end with ";>>".
 */
using System;

namespace fenroBex
{
    class eqParser : IDisposable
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
        /// Counts separators while walking the text. For column 0 it copies the character at i; for
        /// later columns it reads two places ahead, because the walk does not skip the separator.
        /// With "&lt;&lt;;A;!;BC;&gt;&gt;", column 1 gives "BC" and column 0 gives "A". A column
        /// past the last field gives an empty string.
        /// </summary>
        public string ParseData(string source, int column)
        {
            string strs;

            int p_col_cnt = 0;

            // Sentinel characters mark the end and keep the look-ahead substrings in range.
            source += @"ÿÿÿ";

            strs = "";

            int start_pos = 0;
            try
            {
                if (source.Substring(0, 3) == "<<;")
                {
                    start_pos = 3;
                }

                for (int i = start_pos; i <= (source.Length - 3); i++)
                {
                    if (source.Substring(i, 3) == ";!;")
                    {
                        p_col_cnt++;

                        // Reaching the separator after the wanted field ends the walk.
                        if (p_col_cnt > column)
                            break;
                    }
                    else
                    {
                        if (p_col_cnt == column)
                        {
                            if (source.Substring(i, 3) == ";!;")
                            {
                                return strs;
                            }
                            else
                            {
                                // The character after the one taken: column 0 takes at i, the others at i + 2.
                                int next_pos = (column == 0) ? i + 1 : i + 3;
                                if (column == 0)
                                    strs += source.Substring(i, 1);
                                else
                                {
                                    // Reading ahead also reaches separator characters, so ';' and
                                    // '!' are dropped from every field after the first, including
                                    // any inside the field's own text.
                                    if (source.Substring(i + 2, 1) != ";" && source.Substring(i + 2, 1) != "!")
                                        strs += source.Substring(i + 2, 1);
                                }

                                if (source.Substring(next_pos, 3) == ";>>")
                                {
                                    return strs;
                                }
                                else
                                {
                                    if (source.Substring(next_pos, 2) == @"ÿÿ")
                                    {
                                        return strs;
                                    }
                                }
                            }
                        }
                    }
                }

                return strs;
            }
            catch
            {
                // Any out-of-range Substring lands here. A caller that converts the field, such as
                // ReadWeight, then fails on the text "Error".
                return "Error";
            }
        }
    }
}
