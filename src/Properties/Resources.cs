namespace Dynamics.AX.Application.Properties
{
    /// <summary>
    /// The package's resources namespace, named by the usings of the UI builder and the payment
    /// status contract; the package keeps no resources in it.
    /// </summary>
    internal static class Resources
    {
    }
}
