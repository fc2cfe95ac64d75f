/*
 * Carries the outcome of an authentication: a token, a success flag, the user name, an expiry time
 * and error messages.
 */
using System;
using System.Collections.Generic;

namespace Mt940.Models.Responses
{
    public class AuthResult
    {
        public string Token { get; set; } = string.Empty;
        public bool Result { get; set; }
        public string UserName { get; set; } = string.Empty;
        public DateTime ExpDate { get; set; }
        /// <summary>
        /// Errors starts as an empty list, so messages can be added to it without a null check.
        /// </summary>
        public List<string> Errors { get; set; } = new List<string>();
    }
}
