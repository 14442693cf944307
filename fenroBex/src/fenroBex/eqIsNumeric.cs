/*
 * Tests whether a value's text parses as a double under the invariant culture.
 */
using System;

namespace fenroBex
{
    class eqIsNumeric : IDisposable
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
        /// NumberStyles.Any also admits signs, a decimal point, thousands separators, exponents and
        /// white space, so "1.5e+2" passes. A null Expression converts to empty text and gives
        /// false.
        /// </summary>
        public bool IsNumeric(object Expression)
        {
            double retNum;
            bool isNum = double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any,
            System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);

            return isNum;
        }
    }
}
