/*
 * Base class that gives BiuroMV, GenerateZgodyUrlMV, KlientMV and AccountResponseItem a shared
 * string Id, which defaults to empty.
 */
namespace Mt940.Models
{
    public class MVCore
    {
        public string Id { get; set; } = string.Empty;
    }
}
