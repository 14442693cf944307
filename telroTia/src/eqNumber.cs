using System;

namespace telroTia
{
    public class eqNumber
    {
        public static int Int(object xValue)
        {
            return GetNumber<int>(xValue);
        }
        /// <summary>
        /// Sayı geri olarak getirmeden 0 olan bir değiş var mı diye bakıyor varsa null geriye veriyor
        /// </summary>
        /// <param name="xValue">Döndürülecek değer 0 mı kontrolü</param>
        /// <param name="xZero2Null">true in anlamı Sıfır ise null return et</param>
        /// <returns></returns>
        public static int? Int(object xValue, bool xZero2Null)
        {

            int? xNullValue = Int(xValue);

            if (xZero2Null && xNullValue == 0) { xNullValue = null; }
            return xNullValue;
        }

        public static decimal? Decimal(object xValue, bool xZero2Null = false)
        {
            decimal? xNullValue = GetNumber<decimal>(xValue);
            if (xZero2Null && xNullValue == 0) { xNullValue = null; }
            return xNullValue;
        }

        public static string DecimalStr(object xValue, string xFormat, bool xZero2Empty = false)
        {
            string xNullValue;
            var xDecimal = eqNumber.Decimal(xValue, xZero2Empty);
            if (xZero2Empty && xDecimal == null)
            {
                xNullValue = "";
            }
            else
            {
                xNullValue = xDecimal.Value.ToString(xFormat);
            }
            return xNullValue;
        }

        private static T GetNumber<T>(object xValue)
        {
            double xNumber;
            double.TryParse(xValue?.ToString() ?? "", out xNumber);
            return (T)Convert.ChangeType(xNumber, typeof(T));
        }
    }
}
