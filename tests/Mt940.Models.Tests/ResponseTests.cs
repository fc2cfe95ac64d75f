/*
 * The tests check that response types survive a round trip through System.Text.Json with default
 * options, and that WyciagBankowyItem.ToString prints the title, the transaction type name and the
 * amount.
 */
using Mt940.Models.Responses;
using System;
using System.Collections.Generic;
using System.Text.Json;
using Xunit;

namespace Mt940.Models.Tests
{
    public class ResponseTests
    {
        [Fact]
        public void WyciagBankowy_PrintsItemsAndSurvivesJson()
        {
            var item = new WyciagBankowyItem { Tytul = "Rent", TypTransakcji = TypTransakcji.Obciazenie, Kwota = 1500 };
            // The expected text shows the enum printed by its name and the amount 1500 printed
            // without decimals.
            Assert.Equal("Rent Obciazenie : 1500", item.ToString());

            var wyciag = new WyciagBankowyResponse
            {
                NrKonta = "PL61109010140000071219812874",
                DataOd = new DateTime(2026, 1, 1),
                Pozycje = new List<WyciagBankowyItem> { item },
            };
            var back = JsonSerializer.Deserialize<WyciagBankowyResponse>(JsonSerializer.Serialize(wyciag))!;
            Assert.Equal(wyciag.NrKonta, back.NrKonta);
            Assert.Equal(wyciag.DataOd, back.DataOd);
            // ToString gives the same text after the round trip, which shows the enum and the
            // amount were both restored.
            Assert.Equal("Rent Obciazenie : 1500", Assert.Single(back.Pozycje).ToString());
        }

        [Fact]
        public void ResultApiItem_ErrorsSurviveJson()
        {
            // The collection initializer calls Add on the existing Errors list, so a new
            // ResultApiItem must already hold a non-null list.
            var result = new ResultApiItem { Errors = { new Error(400, "Numer konta jest wymagany") } };
            var back = JsonSerializer.Deserialize<ResultApiItem>(JsonSerializer.Serialize(result))!;
            var error = Assert.Single(back.Errors);
            Assert.Equal(400, error.Code);
            Assert.Equal("Numer konta jest wymagany", error.Desc);
            // Data was never set, so it comes back as null.
            Assert.Null(back.Data);
        }
    }
}
