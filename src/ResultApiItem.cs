/*
 * Response envelope holding an untyped Data payload and a list of Error entries, each with a
 * numeric Code and a Desc text.
 */
using System.Collections.Generic;

namespace Mt940.Models
{
    public class ResultApiItem
    {
        public object? Data { get; set; } = null;
        public List<Error> Errors { get; set; } = new List<Error>();
    }
    public class Error
    {
        public int Code { get; set; } = 0;
        public string Desc { get; set; } = string.Empty;
        /// <summary>
        /// Declaring the two-argument constructor removes the implicit one, so this parameterless
        /// form keeps new Error() and initializer syntax available.
        /// </summary>
        public Error() { }
        public Error(int code, string desc)
        {
            Code = code;
            Desc = desc;
        }
    }
}
