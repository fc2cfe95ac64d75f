/*
 * Carries one ClientId string with no validation attributes, defaulting to string.Empty.
 */
namespace Mt940.Models
{
    public class GetAccountsMV
    {
        public string ClientId { get; set; } = string.Empty;
    }
}
