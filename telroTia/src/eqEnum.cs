/*
 * Parses a name or numeric text into enum T, ignoring case; unknown names throw.
 */
using System;

namespace telroTia
{
    public class eqEnum
    {
        public static T ToEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }
    }


}
