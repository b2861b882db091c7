namespace Dynamics.AX.Application
{
    /// <summary>
    /// The bank connectors a connection can use; WELROTECBankConnectorTypes_Values looks each one up by name.
    /// </summary>
    public enum WELROTECBankConnectorTypes
    {
        IbanityIsabel,
        Smartlink
    }
}
