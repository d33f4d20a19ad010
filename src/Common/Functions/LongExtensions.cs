using System.Globalization;

namespace Common.Functions
{
    public static class LongExtensions
    {
        /// <summary>
        /// An amount in grosze as zloty.
        /// </summary>
        public static decimal LongToDecimal(this long value)
        {
            return value / 100m;
        }

        /// <summary>
        /// An amount in grosze as zloty with two decimals and the given separator, e.g. "1173,40".
        /// </summary>
        public static string LongToStr(this long value, string separator)
        {
            return value.LongToDecimal().ToString("0.00", CultureInfo.InvariantCulture).Replace(".", separator);
        }
    }
}
