/*
 * Data contract that holds the access token from a bearer token response, with access_token mapped
 * onto parmAccessToken.
 */
using System.Runtime.Serialization;

namespace Dynamics.AX.Application
{
    [DataContract]
    [Attributes.DataContract]
    public class WELROTECGetBearerTokenResponse
    {
        public string accessToken = "";

        /// <summary>
        /// Passes the current value back through the setter, so it reads the token without changing
        /// it.
        /// </summary>
        public virtual string parmAccessToken()
        {
            return this.parmAccessToken(accessToken);
        }

        [Attributes.DataMember("access_token")]
        public virtual string parmAccessToken(string _accessToken)
        {
            accessToken = _accessToken;

            return accessToken;
        }
    }
}
