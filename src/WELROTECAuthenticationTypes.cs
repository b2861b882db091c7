namespace Dynamics.AX.Application
{
    /// <summary>
    /// The ways a connection authenticates at the bank; WELROTECAuthenticationTypes_Values looks each one up by name.
    /// </summary>
    public enum WELROTECAuthenticationTypes
    {
        APIM,
        OAUTH
    }
}
