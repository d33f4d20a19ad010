/*
 * Checks the MT940 text of a fixed two-entry statement, the balance letters, the account number
 * split and an entry's C/D letter.
 */
using System;
using System.Globalization;
using Mt940.Models.Responses;
using Mt940.Utils;
using Xunit;

namespace Mt940.Tests
{
    public class Mt940Tests
    {
        const string Nr = "12345678901234567890123456";

        static string ToMt940(long saldoPoczatkowe, long saldoKoncowe)
        {
            // Fixes the culture so any culture-dependent number formatting matches the expected
            // strings.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var wb = new WyciagBankowyResponse
            {
                NrKonta = Nr, Waluta = "PLN", DataOd = new DateTime(2026, 11, 1), DataDo = new DateTime(2026, 11, 30),
                SaldoPoczatkowe = saldoPoczatkowe, SaldoKoncowe = saldoKoncowe
            };
            wb.Pozycje.Add(new WyciagBankowyItem { DataOperacji = new DateTime(2026, 11, 20), DataKsiegowania = new DateTime(2026, 11, 21), TypTransakcji = TypTransakcji.Wyplata, Kwota = 5 });
            // TypTransakcji is left unset, so it defaults to Przelew and is written with C.
            wb.Pozycje.Add(new WyciagBankowyItem { DataOperacji = new DateTime(2026, 11, 3), DataKsiegowania = new DateTime(2026, 11, 4), Kwota = 117340, Tytul = "T", NawaKnt = "N", AdresKnt = "A", NrKontaBankowego = Nr });
            return wb.ToMt940();
        }

        [Fact]
        public void ToMt940WritesHeaderEntriesByDataOperacjiAndFooter()
        {
            // The 3 Nov entry, though added second, comes first. Both :61: dates come from
            // DataKsiegowania, as 261104 and 1104. Null text fields leave <20 to <38 empty. An
            // opening balance of -12340 gives D with 123.4, and a closing balance of 100000 gives
            // C with 1000.
            Assert.Equal(":20:\n:25:" + Nr + "\n:28C: 112026\n:60F:D261101PLN123.4\n"
                + ":61:2611041104CN1173,40NTRFNOREF //\n:86:<00przelew<\n<20T\n<27N\n<29A\n<3034567890\n<311234567890123456\n<38" + Nr + "\n"
                + ":61:2611211121DN0,05NTRFNOREF //\n:86:<00przelew<\n<20\n<27\n<29\n<30\n<31\n<38\n"
                + ":62F:C261130PLN1000\n:64:C261130PLN1000\n", ToMt940(-12340, 100000));
        }

        [Fact]
        public void BalanceLettersFollowTheSignAndAmountsHaveNone()
        {
            // Signs flipped from the first test: the letters swap but the amounts stay unsigned.
            var mt940 = ToMt940(12340, -100000);
            Assert.Contains(":60F:C261101PLN123.4\n", mt940);
            Assert.Contains(":62F:D261130PLN1000\n:64:D261130PLN1000\n", mt940);
        }

        [Fact]
        public void SplitsAccountNumber()
        {
            // For a 26-digit number, the bank part is digits 3 to 10 and the account part is the
            // last 16 digits.
            Assert.Equal("34567890", Nr.GetNrBankuFromNrKonta());
            Assert.Equal("1234567890123456", Nr.GetNrRachunkuFromNrKonta());
        }

        [Fact]
        public void NullOrShortAccountNumberGivesEmpty()
        {
            Assert.Equal("", ((string)null).GetNrBankuFromNrKonta());
            Assert.Equal("", ((string)null).GetNrRachunkuFromNrKonta());
            // A 20-digit number is long enough for the bank digits but still gives an empty bank
            // part.
            Assert.Equal("", Nr.Substring(0, 20).GetNrBankuFromNrKonta());
            Assert.Equal("", Nr.Substring(0, 25).GetNrRachunkuFromNrKonta());
        }

        [Fact]
        public void ZnakOperacjiIsCForPrzelewOnly()
        {
            Assert.Equal('C', new WyciagBankowyItem { TypTransakcji = TypTransakcji.Przelew }.ZnakOperacji());
            Assert.Equal('D', new WyciagBankowyItem { TypTransakcji = TypTransakcji.Wyplata }.ZnakOperacji());
        }
    }
}
