/*
 * Extends the inherited Id with a required BiuroId, Nazwa, NIP and e-mail, plus unvalidated
 * TransactionId, Telefon and ZgodyUrl strings and an Aktywny flag.
 */
using System.ComponentModel.DataAnnotations;

namespace Mt940.Models
{
    public class KlientMV:MVCore
    {
        [Required(ErrorMessage = "Klucz biura jest wymagany")]
        public string BiuroId { get; set; } = string.Empty;
        [Required(ErrorMessage = "Podaj nazwę klienta")]
        public string Nazwa { get; set; } = string.Empty;
        [Required(ErrorMessage = "Podaj NIP klienta")]
        public string NIP { get; set; } = string.Empty;
        public string TransactionId { get; set; } = string.Empty;
        /// <summary>
        /// Email is checked twice: Required rejects an empty value, and EmailAddress then checks
        /// the format.
        /// </summary>
        [Required(ErrorMessage = "Podaj email klienta")]
        [EmailAddress(ErrorMessage = "Wprowadź prawidłowy adres e-mail")]
        public string Email { get; set; } = string.Empty;
        public string Telefon { get; set; } = string.Empty;
        /// <summary>
        /// Aktywny defaults to true, so a record bound without this field counts as active, unlike
        /// the false defaults in BiuroMV.
        /// </summary>
        public bool Aktywny { get; set; } = true;
        public string ZgodyUrl { get; set; } = string.Empty;
    }
}
