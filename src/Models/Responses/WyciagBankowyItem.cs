/*
 * One statement entry with its dates, kind and amount, plus title and counterparty fields that
 * fill the :86: subfields.
 */
using System;

namespace Mt940.Models.Responses
{
    public class WyciagBankowyItem
    {
        public DateTime DataOperacji { get; set; }
        public DateTime DataKsiegowania { get; set; }
        public TypTransakcji TypTransakcji { get; set; }
        /// <summary>Amount in grosze.</summary>
        public long Kwota { get; set; }
        public string Tytul { get; set; }
        public string NawaKnt { get; set; }
        public string AdresKnt { get; set; }
        /// <summary>
        /// Split into bank and account parts for &lt;30 and &lt;31, and written whole in &lt;38.
        /// </summary>
        public string NrKontaBankowego { get; set; }
    }
}
