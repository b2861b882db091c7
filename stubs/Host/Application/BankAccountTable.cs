// Stand-in for the host's table BankAccountTable (bank accounts), with the chain-of-command hook on
// validateWrite that the package extends. Not the host itself.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class BankAccountTable : Common
    {
        public static readonly int __k_BankAccountTableId = PredefinedFunctions.Tablename2id("BankAccountTable");
        public static readonly int __k_AccountID_ID = PredefinedFunctions.Fieldname2id(__k_BankAccountTableId, "AccountID");
        public static readonly int __k_IBAN_ID = PredefinedFunctions.Fieldname2id(__k_BankAccountTableId, "IBAN");
        public static readonly int __k_CurrencyCode_ID = PredefinedFunctions.Fieldname2id(__k_BankAccountTableId, "CurrencyCode");
        public static readonly int __k_BankStatementFormat_ID = PredefinedFunctions.Fieldname2id(__k_BankAccountTableId, "BankStatementFormat");

        public delegate bool __n842d714b8ab406aa412b94a8(BankAccountTable _this);

        public BankAccountTable() : base(__k_BankAccountTableId) { }
        public override Common makeRecord() => new BankAccountTable();
        /// <summary>
        /// Only four of the host table's fields are defined here. The host's BankAccountTable has
        /// many more, such as Name.
        /// </summary>
        public string AccountID { get => (string)Field(__k_AccountID_ID); set => FieldSet(value, __k_AccountID_ID); }
        public string IBAN { get => (string)Field(__k_IBAN_ID); set => FieldSet(value, __k_IBAN_ID); }
        public string CurrencyCode { get => (string)Field(__k_CurrencyCode_ID); set => FieldSet(value, __k_CurrencyCode_ID); }
        public long BankStatementFormat { get => (long)Field(__k_BankStatementFormat_ID); set => FieldSet(value, __k_BankStatementFormat_ID); }

        public static class BankAccountTableCoCHelper
        {
            public static List<__n842d714b8ab406aa412b94a8> validateWriteList = new List<__n842d714b8ab406aa412b94a8>();
            public static List<Type> validateWriteTypeList = new List<Type>();
            internal static readonly Stack<int> validateWriteStack = new Stack<int>();
            /// <summary>next validateWrite.</summary>
            public static bool __na49bab703ea80748792ed031(BankAccountTable _this)
                => CoC.Next(validateWriteList, validateWriteStack, d => d(_this), _this.validateWriteBody);
        }

        /// <summary>
        /// This stub's validation, including the chain-of-command calls, ends in one check:
        /// AccountID must not be empty. The host's validateWrite also runs the kernel checks, such
        /// as those on mandatory fields.
        /// </summary>
        public override bool validateWrite()
            => CoC.Start(BankAccountTableCoCHelper.validateWriteList, BankAccountTableCoCHelper.validateWriteStack, d => d(this), validateWriteBody);

        /// <summary>The host's own check: an account needs its id.</summary>
        bool validateWriteBody() => AccountID.Length > 0 || Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "SYS84378"), "AccountID"));
    }
}
