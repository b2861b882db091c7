/*
 * Exposes two bank connector enum values as read-only static fields, resolved at runtime from enum
 * and symbol names so callers can compare against them without literal constants.
 */
namespace Dynamics.AX.Application.ExtensibleEnumValues
{

    public sealed class WELROTECBankConnectorTypes_Values
    {
        public static readonly WELROTECBankConnectorTypes IbanityIsabel;

        public static readonly WELROTECBankConnectorTypes Smartlink;
        
        
        
        /// <summary>
        /// Fills both fields once at type initialization; the symbol strings must match the enum's
        /// element names exactly.
        /// </summary>
        static WELROTECBankConnectorTypes_Values()
        {
        IbanityIsabel = (WELROTECBankConnectorTypes)
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("WELROTECBankConnectorTypes", "IbanityIsabel");
            Smartlink = (WELROTECBankConnectorTypes)
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("WELROTECBankConnectorTypes", "Smartlink");
        }
    
	}
}
