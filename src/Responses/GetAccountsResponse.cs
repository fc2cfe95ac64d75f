/*
 * Wraps a list of account items; each item has the inherited Id, an account number, a bank name,
 * an account name and a DataWaznosciZgody date.
 */
using System;
using System.Collections.Generic;

namespace Mt940.Models.Responses
{
    public class GetAccountsResponse
    {
        /// <summary>
        /// Accounts starts empty, so a response with no accounts holds an empty list rather than
        /// null.
        /// </summary>
        public List<AccountResponseItem> Accounts { get; set; } = new List<AccountResponseItem>();
    }

    public class AccountResponseItem : MVCore
    {
        public string NrKonta { get; set; } = string.Empty;
        public string NazwaBanku { get; set; } = string.Empty;
        public string NazwaKonta { get; set; } = string.Empty;
        public DateTime DataWaznosciZgody { get; set; }
    }
}
