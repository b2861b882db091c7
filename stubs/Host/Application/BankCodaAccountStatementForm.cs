// Stand-in for the host's form BankCodaAccountStatement (CODA statements of a bank account), with
// the chain-of-command hook on init that the package extends. Not the host itself.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public class BankCodaAccountStatement : FormRun
    {
        public delegate void __nae808e9a855daeedbeec113b(BankCodaAccountStatement _this);

        public BankCodaAccountStatement(xArgs args) : base(args) { }

        public static class BankCodaAccountStatementCoCHelper
        {
            public static List<__nae808e9a855daeedbeec113b> initList = new List<__nae808e9a855daeedbeec113b>();
            public static List<Type> initTypeList = new List<Type>();
            internal static readonly Stack<int> initStack = new Stack<int>();
            /// <summary>next init.</summary>
            public static void __nedf5550e2b3a412e32b4d4bc(BankCodaAccountStatement _this)
                => CoC.Next(initList, initStack, d => { d(_this); return 0; }, () => { _this.initBody(); return 0; });
        }

        public override void init()
            => CoC.Start(BankCodaAccountStatementCoCHelper.initList, BankCodaAccountStatementCoCHelper.initStack, d => { d(this); return 0; }, () => { initBody(); return 0; });

        void initBody() => base.init();

        /// <summary>The host form's own design: the CODA import button and the statements of the bank account.</summary>
        public override void __InitMember()
        {
            form().Controls.Insert(0, new FormFunctionButtonControl { Name = "CodaImports" });
            form().DataSources.Insert(0, new StatementsDataSource { Name = "BankCodaAccountStatement", TableName = "BankCodaAccountStatement", FormRunValue = this });
        }

        class StatementsDataSource : FormDataSource
        {
            public override void executeQuery()
            {
                base.executeQuery();
                string account = ((BankCodaAccountStatement)FormRunValue).bankaccountTable().AccountID;
                Rows = Rows.Where(r => string.Equals((string)r.getFieldValue("AccountId"), account, StringComparison.OrdinalIgnoreCase)).ToList();
            }
        }

        /// <summary>The bank account the form was opened for.</summary>
        public BankAccountTable bankaccountTable() => args()?.record() as BankAccountTable ?? new BankAccountTable();
    }
}
