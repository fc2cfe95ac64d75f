/*
 * The tests check request models' DataAnnotations rules by building an instance or binding JSON,
 * then comparing the messages the validator reports. Assert.Equal compares them as sequences
 * element by element, so the order of the messages matters as well as their text.
 */
using Mt940.Models.CustomValidator;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using Xunit;

namespace Mt940.Models.Tests
{
    public class RequestModelTests
    {
        /// <summary>
        /// Runs the attributes as a web API's model validation does and returns their messages.
        /// </summary>
        private static List<string?> Validate(object model)
        {
            var results = new List<ValidationResult>();
            // The boolean result is ignored, because an empty message list already means the model
            // is valid.
            Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        /// <summary>
        /// Default options compare property names case-sensitively, unlike the example program's
        /// case-insensitive reading, so the JSON names here must match the property names exactly.
        /// </summary>
        private static T Bind<T>(string json) => JsonSerializer.Deserialize<T>(json)!;

        [Fact]
        public void Login_RequiresUsernameAndPassword()
        {
            Assert.Equal(new[] { "Nazwa uzytkownika jest wymagana", "Hasło jest wymagane" }, Validate(new ApiLoginModel()));
            Assert.Empty(Validate(new ApiLoginModel { Username = "jan", Password = "tajne" }));
        }

        [Fact]
        public void Biuro_ChecksAdminEmailNameAndNip()
        {
            Assert.Equal(new[] { "Wpisz e-mail administratora biura" },
                Validate(Bind<BiuroMV>("{\"NazwaBiura\":\"Biuro\",\"NIP\":\"123\"}")));
            // "admin" fails only the e-mail format, while the empty strings fail Required, which
            // by default treats an empty string as missing.
            Assert.Equal(new[] { "Wpisz prwidłowy adres e-mail", "Wpisz nazwę biura", "Wpisz NIP biura" },
                Validate(Bind<BiuroMV>("{\"AdminBiura\":\"admin\",\"NazwaBiura\":\"\",\"NIP\":\"\"}")));
            Assert.Empty(Validate(Bind<BiuroMV>("{\"AdminBiura\":\"admin@biuro.pl\",\"NazwaBiura\":\"Biuro\",\"NIP\":\"123\"}")));
        }

        [Fact]
        public void ClientCheckKey_RequiresEachKey()
        {
            // Each key is required on its own, so setting one key leaves only the other key's
            // message.
            Assert.Equal(new[] { "Klucz biura API jest wymagany" }, Validate(new ClientCheckKeyMV { ApiKey = "k" }));
            Assert.Equal(new[] { "Klucz API jest wymagany" }, Validate(new ClientCheckKeyMV { BiuroApiKey = "b" }));
        }

        [Fact]
        public void GenerateZgodyUrl_RequiresTickedConsent()
        {
            // When ZgodyAccept is absent it binds to false, and BoolTrueValidator rejects false
            // with the attribute's own message.
            Assert.Equal(new[] { "Zaakceptuj upoważnienie" }, Validate(Bind<GenerateZgodyUrlMV>("{\"Email\":\"jan@firma.pl\"}")));
            Assert.Empty(Validate(Bind<GenerateZgodyUrlMV>("{\"Email\":\"jan@firma.pl\",\"ZgodyAccept\":true}")));
        }

        [Fact]
        public void BoolTrueValidator_ReportsMissingValue()
        {
            var validator = new BoolTrueValidator { ErrorMessage = "Zaakceptuj upoważnienie" };
            // A null value produces the validator's fixed text rather than the ErrorMessage set on
            // it.
            var result = validator.GetValidationResult(null, new ValidationContext(new object()));
            Assert.Equal("Brak wartości bool", result?.ErrorMessage);
        }

        [Fact]
        public void Klient_RequiresKeysAndAddress()
        {
            var klient = new KlientMV();
            // Aktywny defaults to true, so a client counts as active unless the body says
            // otherwise.
            Assert.True(klient.Aktywny);
            // With every field empty only the required messages appear, and no e-mail format
            // message is added for the empty Email.
            Assert.Equal(new[] { "Klucz biura jest wymagany", "Podaj nazwę klienta", "Podaj NIP klienta", "Podaj email klienta" }, Validate(klient));
            // "firma.pl" has no @, so it passes Required but fails the format check.
            klient = Bind<KlientMV>("{\"BiuroId\":\"b1\",\"Nazwa\":\"Firma\",\"NIP\":\"123\",\"Email\":\"firma.pl\"}");
            Assert.Equal(new[] { "Wprowadź prawidłowy adres e-mail" }, Validate(klient));
        }

        [Fact]
        public void GetWyciagBankowy_RequiresAccountNumberOnly()
        {
            var model = Bind<GetWyciagBankowyMV>("{\"NrKonta\":\"\"}");
            Assert.Equal(new[] { "Numer konta jest wymagany" }, Validate(model));
            // Dates missing from the body keep DateTime.MinValue and are not validated.
            Assert.Equal(DateTime.MinValue, model.DataOd);
            Assert.Equal(DateTime.MinValue, model.DataDo);
        }

        [Fact]
        public void ZaprosKlienta_EmptyBodyFailsBothRules()
        {
            Assert.Equal(new[] { "Adres e-mail jest wymagany", "Numer NIP jest wymagany" }, Validate(Bind<ZaprosKlientaMV>("{}")));
        }
    }
}
