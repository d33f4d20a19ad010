/*
 * Builds MT940 statement text by appending strings in a fixed order: the header (:20:, :25:,
 * :28C:, :60F:), then one :61:/:86: block per item sorted by operation date, then the closing
 * :62F: and :64: balances. Every line ends with a single newline.
 */
using System;
using System.Linq;
using Common.Functions;
using Mt940.Models.Responses;

namespace Mt940.Utils
{
    public static class Mt940Generate
    {
        public static string ToMt940(this WyciagBankowyResponse wb)
        {
            var mt940 = GetHeader(wb);

            // OrderBy is stable, so items with equal operation dates keep their input order.
            foreach (var p in wb.Pozycje.OrderBy(x => x.DataOperacji))
            {
                mt940 += GetPozycja(p);
            }

            mt940 += GetFooter(wb);

            return mt940;
        }

        static string GetHeader(WyciagBankowyResponse wb)
        {
            var result = string.Empty;

            //General
            result += ":20:\n";
            result += ":25:" + wb.NrKonta + "\n";
            result += $":28C: {wb.DataOd:MMyyyy}\n";
            // C marks a zero or positive opening balance and D a negative one; Math.Abs drops the
            // sign from the written amount.
            result += $":60F:{(wb.SaldoPoczatkowe.LongToDecimal() >= 0 ? 'C' : 'D')}{wb.DataOd:yyMMdd}{wb.Waluta}{Math.Abs(wb.SaldoPoczatkowe).LongToDecimal()}\n";

            return result;
        }

        static string GetFooter(WyciagBankowyResponse wb)
        {
            var result = string.Empty;

            // As in :60F:, the letter comes from the sign of the closing balance and the amount
            // is written without its sign.
            result += $":62F:{(wb.SaldoKoncowe.LongToDecimal() >= 0 ? 'C' : 'D')}{wb.DataDo:yyMMdd}{wb.Waluta}{Math.Abs(wb.SaldoKoncowe).LongToDecimal()}\n";
            // :64: repeats the closing balance from :62F: with the same date and currency.
            result += $":64:{(wb.SaldoKoncowe.LongToDecimal() >= 0 ? 'C' : 'D')}{wb.DataDo:yyMMdd}{wb.Waluta}{Math.Abs(wb.SaldoKoncowe).LongToDecimal()}\n";

            return result;
        }

        static string GetPozycja(WyciagBankowyItem p)
        {
            var result = string.Empty;
            // The value date and the MMdd entry date both come from the posting date, and the C/D
            // mark comes from the transaction type.
            result += String.Format(":61:{0:yyMMdd}{1:MMdd}{2}N{3}NTRFNOREF //\n", p.DataKsiegowania,
                p.DataKsiegowania, p.ZnakOperacji(),
                p.Kwota.LongToStr(","));

            result += ":86:<00przelew<\n";
            result += "<20" + p.Tytul + "\n";
            result += "<27" + p.NawaKnt + "\n";
            result += "<29" + p.AdresKnt + "\n";
            // <30 and <31 hold slices cut from the counterparty account number, and <38 carries
            // the whole number.
            result += "<30" + p.NrKontaBankowego.GetNrBankuFromNrKonta() + "\n";
            result += "<31" + p.NrKontaBankowego.GetNrRachunkuFromNrKonta() + "\n";
            result += "<38" + p.NrKontaBankowego + "\n";

            return result;
        }
    }
}
