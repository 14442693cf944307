using System;

namespace telroTia
{
    public class eqDateTime
    {
        public static DateTime GetDateTime(object xValue)
        {
            DateTime x1;
            DateTime.TryParse(xValue?.ToString() ?? "", out x1);
            return x1;
        }
    }
}
