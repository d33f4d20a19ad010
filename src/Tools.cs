/*
 * Maps a statement item's transaction type to its MT940 debit/credit mark.
 */
using Mt940.Models.Responses;

namespace Mt940.Utils
{
    public static class Tools
    {
        public static char ZnakOperacji(this WyciagBankowyItem item)
        {
            // Only transfers give C.
            return item.TypTransakcji == TypTransakcji.Przelew ? 'C' : 'D';
        }
    }
}
