/*
 * Holds a user name and password; both are Required, which by default also rejects the
 * empty-string defaults.
 */
using System.ComponentModel.DataAnnotations;

namespace Mt940.Models
{
    public class ApiLoginModel
    {
        [Required(ErrorMessage = "Nazwa uzytkownika jest wymagana")]
        public string Username { get; set; } = string.Empty;
        [Required(ErrorMessage = "Hasło jest wymagane")]
        public string Password { get; set; } = string.Empty;
    }
}
