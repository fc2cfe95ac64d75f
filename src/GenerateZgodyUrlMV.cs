/*
 * Adds a required, well-formed Email and a ZgodyAccept flag to the inherited Id.
 */
using Mt940.Models.CustomValidator;
using System.ComponentModel.DataAnnotations;

namespace Mt940.Models
{
    public class GenerateZgodyUrlMV : MVCore
    {
        [Required(ErrorMessage = "Adres e-mail jest wymagany")]
        [EmailAddress(ErrorMessage = "Wpisz prawidłowy adres e-mail")]
        public string Email { get; set; } = string.Empty;

        /// <summary>
        /// Because ZgodyAccept starts false, BoolTrueValidator fails unless the request explicitly
        /// sends true.
        /// </summary>
        [BoolTrueValidator(ErrorMessage = "Zaakceptuj upoważnienie")]
        public bool ZgodyAccept { get; set; } = false;
    }
}
