namespace Dynamics.AX.Application
{
    /// <summary>
    /// The states a package licence can be in; DLWCLicenseStates_Values looks each one up by name.
    /// </summary>
    public enum DLWCLicenseStates
    {
        NotLicensed,
        Valid,
        ExpiresSoon,
        GracePeriod,
        Expired
    }
}
