/*
 * Statement header for one account and period, with balances in grosze.
 */
using System;
using System.Collections.Generic;

namespace Mt940.Models.Responses
{
    public class WyciagBankowyResponse
    {
        public string NrKonta { get; set; }
        public string Waluta { get; set; }
        /// <summary>
        /// The sign of each balance picks its C or D letter.
        /// </summary>
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        /// <summary>Balances in grosze.</summary>
        public long SaldoPoczatkowe { get; set; }
        public long SaldoKoncowe { get; set; }
        /// <summary>
        /// Starts as an empty list, so Add works without assigning one.
        /// </summary>
        public List<WyciagBankowyItem> Pozycje { get; set; } = new List<WyciagBankowyItem>();
    }
}
