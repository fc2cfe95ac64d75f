/*
 * Extends the inherited Id with an admin e-mail, NazwaBiura, NIP, REGON, address and phone fields,
 * and four bool flags; only AdminBiura, NazwaBiura and NIP carry validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Mt940.Models
{
    public class BiuroMV:MVCore
    {
        /// <summary>
        /// AdminBiura is nullable yet Required, so both null and an empty string fail, and a
        /// non-empty value must also pass the EmailAddress format check.
        /// </summary>
        [Required(ErrorMessage = "Wpisz e-mail administratora biura")]
        [EmailAddress(ErrorMessage = "Wpisz prwidłowy adres e-mail")]
        public string? AdminBiura { get; set; }
        [Required(ErrorMessage = "Wpisz nazwę biura")]
        public string NazwaBiura { get; set; } = string.Empty;
        [Required(ErrorMessage = "Wpisz NIP biura")]
        public string NIP { get; set; } = string.Empty;
        /// <summary>
        /// This and the address and contact fields below have no attributes, so any value,
        /// including empty, passes validation.
        /// </summary>
        public string REGON { get; set; } = string.Empty;
        public string Miejscowosc { get; set; } = string.Empty;
        public string Ulica { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        public string KodPocztowy { get; set; } = string.Empty;
        public string Telefon { get; set; } = string.Empty;
        /// <summary>
        /// All four flags start false, so a flag left out of the bound input reads as false.
        /// </summary>
        public bool Nieaktywne { get; set; } = false;
        public bool NieWystawiajFvat { get; set; } = false;
        public bool KontoTestowe { get; set; } = false;
        public bool KontoAktywne { get; set; } = false;
    }
}
