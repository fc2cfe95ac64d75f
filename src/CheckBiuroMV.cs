/*
 * Carries one BiuroId string with no validation, so a missing id binds as string.Empty.
 */
namespace Mt940.Models
{
    public class CheckBiuroMV
    {
        public string BiuroId { get; set; } = string.Empty;
    }
}
