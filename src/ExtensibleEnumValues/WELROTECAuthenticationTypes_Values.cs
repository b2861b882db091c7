/*
 * Exposes two enum values as static fields, each looked up at runtime by enum name and symbol
 * rather than compiled in as a constant.
 */
namespace Dynamics.AX.Application.ExtensibleEnumValues
{

    public sealed class WELROTECAuthenticationTypes_Values
    {
        public static readonly WELROTECAuthenticationTypes APIM;

        public static readonly WELROTECAuthenticationTypes OAUTH;

        /// <summary>
        /// Runs once, before any field is first read; each lookup's result is cast back to the enum
        /// type.
        /// </summary>
        static WELROTECAuthenticationTypes_Values()
        {
        APIM = (WELROTECAuthenticationTypes)
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("WELROTECAuthenticationTypes", "APIM");
            OAUTH = (WELROTECAuthenticationTypes)
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("WELROTECAuthenticationTypes", "OAUTH");
        }
    
	}
}
