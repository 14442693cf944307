/*
 * Parses any object's text as a DateTime, returning DateTime.MinValue when it is null or cannot be
 * parsed.
 */
using System;

namespace telroTia
{
    public class eqDateTime
    {
        public static DateTime GetDateTime(object xValue)
        {
            DateTime xDateTime;
            DateTime.TryParse(xValue?.ToString() ?? "", out xDateTime);
            return xDateTime;
        }
    }
}
