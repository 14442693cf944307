/*
 * Treats a string as true only when it equals "True", ignoring case.
 */
namespace telroTia
{
    public class eqBoolean
    {
        public static bool GetBool(string xValue)
        {
            return (xValue.ToUpper() == bool.TrueString.ToUpper());
        }
    }
}
