/*
 * Exposes five symbols of the DLWCLicenseStates enum as static readonly fields. Each value is
 * looked up at run time from the enum name and symbol name instead of being fixed as a
 * compile-time constant.
 */
using Dynamics.AX.Application.ExtensibleEnumValues;
using Dynamics.AX.Application;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.SysExtension;

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    #region AxEnum

    #pragma warning disable
    /// <summary>
    /// All fields are set by the class's static initialization before first use, so each lookup
    /// runs once and later reads return the stored value.
    /// </summary>
    public sealed class DLWCLicenseStates_Values   
    {   
        /// <summary>
        /// The first string names the enum and the second names the symbol, and the returned value
        /// is cast back to the enum type.
        /// </summary>
        public static readonly Dynamics.AX.Application.DLWCLicenseStates NotLicensed = (Dynamics.AX.Application.DLWCLicenseStates)PredefinedFunctions.EnumSymbol2EnumValue("DLWCLicenseStates", "NotLicensed");
        public static readonly Dynamics.AX.Application.DLWCLicenseStates Valid = (Dynamics.AX.Application.DLWCLicenseStates)PredefinedFunctions.EnumSymbol2EnumValue("DLWCLicenseStates", "Valid");
        public static readonly Dynamics.AX.Application.DLWCLicenseStates ExpiresSoon = (Dynamics.AX.Application.DLWCLicenseStates)PredefinedFunctions.EnumSymbol2EnumValue("DLWCLicenseStates", "ExpiresSoon");
        public static readonly Dynamics.AX.Application.DLWCLicenseStates GracePeriod = (Dynamics.AX.Application.DLWCLicenseStates)PredefinedFunctions.EnumSymbol2EnumValue("DLWCLicenseStates", "GracePeriod");
        /// <summary>
        /// Declaration order here says nothing about the numeric values, which come only from the
        /// lookup.
        /// </summary>
        public static readonly Dynamics.AX.Application.DLWCLicenseStates Expired = (Dynamics.AX.Application.DLWCLicenseStates)PredefinedFunctions.EnumSymbol2EnumValue("DLWCLicenseStates", "Expired");   
    }

    #pragma warning restore 
    #endregion
}
