/*
 * Holds a client e-mail and Nip; both are nullable but Required, so null or empty fails, and the
 * e-mail must also be well formed.
 */
using System.ComponentModel.DataAnnotations;

namespace Mt940.Models
{
    public class ZaprosKlientaMV
    {
        [Required(ErrorMessage = "Adres e-mail jest wymagany")]
        [EmailAddress(ErrorMessage = "Wpisz prawidłowy adres e-mail")]
        public string? EmailKlienta { get; set; }
        [Required(ErrorMessage = "Numer NIP jest wymagany")]
        public string? Nip { get; set; }
    }
}
