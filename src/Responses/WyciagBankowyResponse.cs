/*
 * Models a statement for one account over DataOd to DataDo, with opening and closing balances,
 * currency, fetch time and a list of items. Each item carries operation and booking dates, a
 * title, an amount, the balance after the operation, counterparty name and address fields, and a
 * TypTransakcji direction. Amounts and balances are whole-number longs.
 */
using System;
using System.Collections.Generic;

namespace Mt940.Models.Responses
{
    public enum TypTransakcji
    {
        /// <summary>
        /// Each Description holds the display text with Polish diacritics, while the member names
        /// stay ASCII.
        /// </summary>
        [System.ComponentModel.Description("Uznanie")]
        Uznanie,
        [System.ComponentModel.Description("Obciążenie")]
        Obciazenie,
    }
    public class WyciagBankowyResponse
    {
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        public string NrKonta { get; set; } = string.Empty;
        public string Waluta { get; set; } = string.Empty;
        public long SaldoPoczatkowe { get; set; } = 0;
        public long SaldoKoncowe { get; set; } = 0;
        public DateTime DataPobrania { get; set; }
        public List<WyciagBankowyItem> Pozycje { get; set; } = new List<WyciagBankowyItem>();
    }

    public class WyciagBankowyItem
    {
        public string NrKontaBankowego { get; set; } = string.Empty;
        public DateTime DataOperacji { get; set; }
        public DateTime DataKsiegowania { get; set; }
        public string Tytul { get; set; } = string.Empty;
        public long Kwota { get; set; } = 0;
        /// <summary>
        /// The per-item balance is stored next to the statement-level SaldoPoczatkowe and
        /// SaldoKoncowe; nothing here derives one from the other.
        /// </summary>
        public long SaldoPoOperacji { get; set; } = 0;
        public string Waluta { get; set; } = string.Empty;
        public string NawaKnt { get; set; } = string.Empty;
        public string AdresKnt { get; set; } = string.Empty;
        /// <summary>
        /// Uznanie is the first member, with value 0, so an item whose TypTransakcji is never set
        /// reads as Uznanie.
        /// </summary>
        public TypTransakcji TypTransakcji { get; set; }
        public string TransactionId { get; set; } = string.Empty;
        public string ItemId { get; set; } = string.Empty;
        /// <summary>
        /// Formats with the enum member name, not its Description: Tytul "Czynsz", Obciazenie and
        /// Kwota 12500 give "Czynsz Obciazenie : 12500".
        /// </summary>
        public override string ToString()
        {
            return $"{Tytul} {TypTransakcji} : {Kwota}";
        }
    }
}
