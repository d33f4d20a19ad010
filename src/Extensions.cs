/*
 * Cuts fixed-position slices from an account number string and gives an empty string for null or
 * too-short input.
 */
namespace Mt940.Utils
{
    public static class Extensions
    {
        public static string GetNrRachunkuFromNrKonta(this string nr)
        {
            if (nr == null || nr.Length < 26)
            {
                return string.Empty;
            }
            else
            {
                // Takes the 16 characters at positions 10 through 25.
                return nr.Substring(10, 16);
            }
        }

        public static string GetNrBankuFromNrKonta(this string nr)
        {
            if (nr == null || nr.Length <= 20)
            {
                return string.Empty;
            }
            else
            {
                // Takes the eight characters that follow the first two.
                return nr.Substring(2, 8);
            }
        }
    }
}
