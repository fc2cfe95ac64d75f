/*
 * Holds an account number, a DataOd to DataDo date range and a KontoId; NrKonta must be non-empty,
 * while KontoId has no validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Mt940.Models
{
    public class GetWyciagBankowyMV
    {
        [Required(ErrorMessage = "Numer konta jest wymagany")]
        public string NrKonta { get; set; } = string.Empty;
        [Required(ErrorMessage = "Data początkowa jest wymagana")]
        public DateTime DataOd { get; set; }
        [Required(ErrorMessage = "Data końcowa jest wymagana")]
        public DateTime DataDo { get; set; }
        public string KontoId { get; set; } = string.Empty;
    }
}
