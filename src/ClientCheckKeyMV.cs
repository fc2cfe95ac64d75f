/*
 * Pairs an ApiKey with a BiuroApiKey; both are Required, so either one left at its empty default
 * fails validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Mt940.Models
{
    public class ClientCheckKeyMV
    {
        [Required(ErrorMessage = "Klucz API jest wymagany")]
        public string ApiKey { get; set; } = string.Empty;

        [Required(ErrorMessage = "Klucz biura API jest wymagany")]
        public string BiuroApiKey { get; set; } = string.Empty;
    }
}
