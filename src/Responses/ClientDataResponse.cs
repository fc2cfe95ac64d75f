/*
 * Returns a ZgodaUrl with its validity time WaznoscUrl, plus the ClientId and ZgodaId it belongs
 * to.
 */
using System;

namespace Mt940.Models.Responses
{
    public class ClientDataResponse
    {
        public string ZgodaUrl { get; set; } = string.Empty;
        public DateTime WaznoscUrl { get; set; }
        public string ClientId { get; set; } = string.Empty;
        public string ZgodaId { get; set; } = string.Empty;
    }
}
