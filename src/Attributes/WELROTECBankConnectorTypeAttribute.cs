/*
 * Wraps an X++ bank connector type attribute so it can be applied as a .NET attribute. Each
 * constructor builds the wrapped X++ object, and GetXppAttribute hands it back to the runtime as a
 * SysAttributeXpp.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application.Attributes
{
    public partial class WELROTECBankConnectorTypeAttribute : System.Attribute , IXppNetAttribute
    {
        /// <summary>
        /// Both constructors set this field, so it is assigned once construction finishes.
        /// </summary>
        private global::Dynamics.AX.Application.WELROTECBankConnectorTypeAttribute xppAttribute;

        public WELROTECBankConnectorTypeAttribute()
        {
            this.xppAttribute = new global::Dynamics.AX.Application.WELROTECBankConnectorTypeAttribute();
        }

        public global::Microsoft.Dynamics.Ax.Xpp.SysAttributeXpp GetXppAttribute()
        {
            return (global::Microsoft.Dynamics.Ax.Xpp.SysAttributeXpp)this.xppAttribute;
        }

        /// <summary>
        /// The value is split at the first dot, so "A.B.C" gives enum name "A" and symbol "B.C".
        /// </summary>
        public WELROTECBankConnectorTypeAttribute(string _xppValue) : base()
        {
            // _xppValue must have the form "EnumName.Value"; with no dot, IndexOf returns -1 and
            // Substring(0, -1) throws.
            this.xppAttribute = new global::Dynamics.AX.Application.WELROTECBankConnectorTypeAttribute((global::Dynamics.AX.Application.WELROTECBankConnectorTypes) PredefinedFunctions.EnumSymbol2EnumValue(_xppValue.Substring(0, _xppValue.IndexOf('.')),_xppValue.Substring(_xppValue.IndexOf('.') + 1)));
        }
    }
}
