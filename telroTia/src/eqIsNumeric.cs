/*
 * Tests whether a value's string form parses as a double.
 */
using System;

namespace telroTia
{
    internal class eqIsNumeric : System.IDisposable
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
        public bool IsNumeric(Object Expression)
        {
            double retNum;

            // NumberStyles.Any accepts signs, exponents, currency symbols and thousands separators
            // with invariant separators, so "1,000.5" passes. A null becomes an empty string and
            // fails, and the parsed number is thrown away.
            bool isNum = Double.TryParse(Convert.ToString(Expression),
                            System.Globalization.NumberStyles.Any,
                             System.Globalization.NumberFormatInfo.InvariantInfo,
                             out retNum);
            return isNum;
        }

        public eqIsNumeric()
        {
        }
    }
}
