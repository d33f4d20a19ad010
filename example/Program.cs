/*
 * Builds a November statement with balances in grosze and two entries added out of date order,
 * then prints its MT940 text to the console.
 */
using System;
using Mt940.Models.Responses;
using Mt940.Utils;

// 100000 grosze is 1000,00 and 205000 is 2050,00; 1000,00 - 123,40 + 1173,40 = 2050,00.
var wb = new WyciagBankowyResponse
{
    NrKonta = "12345678901234567890123456", Waluta = "PLN",
    DataOd = new DateTime(2026, 11, 1), DataDo = new DateTime(2026, 11, 30),
    SaldoPoczatkowe = 100000, SaldoKoncowe = 205000
};
wb.Pozycje.Add(new WyciagBankowyItem
{
    DataOperacji = new DateTime(2026, 11, 10), DataKsiegowania = new DateTime(2026, 11, 10),
    TypTransakcji = TypTransakcji.Wyplata, Kwota = 12340, Tytul = "Wyplata z bankomatu"
});
// Dated before the entry added above it.
wb.Pozycje.Add(new WyciagBankowyItem
{
    DataOperacji = new DateTime(2026, 11, 3), DataKsiegowania = new DateTime(2026, 11, 3),
    TypTransakcji = TypTransakcji.Przelew, Kwota = 117340, Tytul = "Faktura 1/11",
    NawaKnt = "Jan Kowalski", AdresKnt = "Warszawa", NrKontaBankowego = "98765432109876543210987654"
});
Console.Write(wb.ToMt940());
