// Stand-in replacement of the bank SDK Ibanity.Apis.Client, not the SDK itself: the token the
// token service returns and the OAuth2 error a refused token or mailbox call faults with.
using System;

namespace Ibanity.Apis.Client.Http
{
    public class Token
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        /// <summary>Until when the refresh token is valid.</summary>
        public DateTimeOffset ValidUntil { get; set; }
    }
}

namespace Ibanity.Apis.Client.Http.OAuth2
{
    /// <summary>A refused OAuth2 call; the message starts with the OAuth2 error code (e.g. invalid_grant).</summary>
    public class IbanityOAuth2Exception : Exception
    {
        public IbanityOAuth2Exception(string message) : base(message) { }
    }
}
