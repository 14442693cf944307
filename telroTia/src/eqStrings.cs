/*
 * String helpers that insert a separator every few characters, cut a string into fixed-size chunks
 * and join chunks back together, plus JSON conversion with JavaScriptSerializer.
 */
using System;
using System.Web.Script.Serialization;

namespace telroTia
{
    public class eqStrings
    {

        /// <summary>
        /// For example, "ABCDEFGHIJ" with the defaults forms the groups ABCD, EFGH and the
        /// shortened IJ, giving "ABCD-EFGH-IJ" once the trailing separator is cut; empty input
        /// returns "".
        /// </summary>
        public static string StringGroups(string xValue, string xPayps = "-", int xGroupSize = 4)
        {
            string xValue1 = "";
            for (int i = 0; i < xValue.Length; i += xGroupSize)
            {
                if (i + xGroupSize > xValue.Length)
                {
                    xGroupSize = xValue.Length - i;
                }
                xValue1 += xValue.Substring(i, xGroupSize) + xPayps;
            }
            // Math.Max keeps the length from going negative when nothing was appended.
            xValue1 = xValue1.Substring(0, Math.Max(0, xValue1.Length - xPayps.Length));
            return xValue1;
        }


        public static string GetJSONValue(object xValue)
        {
            var js = new JavaScriptSerializer();
            return js.Serialize(xValue);
        }

        public static T GetObjectFromJSON<T>(string xValue)
        {
            var js = new JavaScriptSerializer();
            return js.Deserialize<T>(xValue);
        }

        /// <summary>
        /// "ABCDE" with size 2 gives "AB", "CD" and "E"; an empty string gives a single empty
        /// element, because the loop body runs once.
        /// </summary>
        public static string[] Split(string xValue, int xCharacterSize)
        {
            string[] xParts = new string[] { };
            do
            {
                if (xValue.Length < xCharacterSize)
                {
                    xCharacterSize = xValue.Length;
                }
                string xPart = xValue.Substring(0, xCharacterSize);
                Array.Resize(ref xParts, xParts.Length + 1);
                xParts[xParts.Length - 1] = xPart;

                xValue = xValue.Substring(xCharacterSize, xValue.Length - xCharacterSize);
            } while (xValue != "");
            return xParts;
        }

        /// <summary>
        /// Concatenates the parts with no separator, so it undoes Split.
        /// </summary>
        public static string Join(string[] xValue)
        {
            string xString = "";
            foreach (string t in xValue)
            {
                xString += t;
            }

            return xString;
        }

    }


}
