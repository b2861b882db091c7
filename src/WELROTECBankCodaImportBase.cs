namespace Dynamics.AX.Application
{
    using System;
    using Microsoft.Dynamics.Ax.Xpp;

    [CompilerType(CompilerElementType.Class)]
    public partial class WELROTECBankCodaImportBase : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECBankCodaImportBaseId;
        
        public static XppPrePostDelegate mainPreHandler;
        
        public static XppPrePostDelegate mainPostHandler;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callIndexesByMethod;

        [System.Diagnostics.DebuggerHidden]
        public WELROTECBankCodaImportBase()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECBankCodaImportBase()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECBankCodaImportBase");
                __k_WELROTECBankCodaImportBaseId = PredefinedFunctions.ClassName2Id("WELROTECBankCodaImportBase");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return WELROTECBankCodaImportBase.__k_WELROTECBankCodaImportBaseId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static void main([System.Runtime.InteropServices.In] Args _args)
        {
            if (WELROTECBankCodaImportBaseCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (WELROTECBankCodaImportBase.getMainCallIndexes() == null)
                    {
                        WELROTECBankCodaImportBase.setMainCallIndexes(new System.Collections.Generic.Stack<int>());
                    }
            
                    WELROTECBankCodaImportBase.getMainCallIndexes().Push(0);
                    WELROTECBankCodaImportBaseCoCHelper.callMain(null, _args);
                }
                finally
                {
                    WELROTECBankCodaImportBase.getMainCallIndexes().Pop();
            
                    if (WELROTECBankCodaImportBase.getMainCallIndexes().Count <= 0)
                    {
                        WELROTECBankCodaImportBase.setMainCallIndexes(null);
                    }
                }
            }
            else
            {
                WELROTECBankCodaImportBase.mainOriginal(_args);
            }
        }

        /// <summary>
        /// The menu item behind WELROTECCodaImports: uploads a consolidated CODA file and imports
        /// each statement in its bank account's company.
        /// </summary>
        public static void mainOriginal([System.Runtime.InteropServices.In] Args _args)
        {
            WELROTECProcessCodaFile.main(_args);
        }

        private System.Collections.Generic.Stack<int> getCallIndexes(string _funcName)
        {
            if (this.callIndexesByMethod == null)
            {
                this.callIndexesByMethod = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
        
            System.Collections.Generic.Stack<int> stack;
        
            if (this.callIndexesByMethod.TryGetValue(_funcName, out stack))
            {
                return stack;
            }
            else
            {
                stack = new System.Collections.Generic.Stack<int>();
                this.callIndexesByMethod.Add(_funcName, stack);
                return stack;
            }
        }

        private void removeCallIndexes(string _funcName)
        {
            this.callIndexesByMethod.Remove(_funcName);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getMainCallIndexes()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.WELROTECBankCodaImportBase).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setMainCallIndexes(System.Collections.Generic.Stack<int> _callIndexes)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.WELROTECBankCodaImportBase).TypeHandle.Value, 1), _callIndexes);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECBankCodaImportBase), this);
            }
        }
        
        public class WELROTECBankCodaImportBaseCoCHelper
        {
            public static System.Collections.Generic.List<WELROTECBankCodaImportBase.MainDelegate> mainList = new System.Collections.Generic.List<WELROTECBankCodaImportBase.MainDelegate>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void callMain(WELROTECBankCodaImportBase instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> stack = WELROTECBankCodaImportBase.getMainCallIndexes();
            
                if (stack != null && WELROTECBankCodaImportBase.WELROTECBankCodaImportBaseCoCHelper.mainList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < WELROTECBankCodaImportBase.WELROTECBankCodaImportBaseCoCHelper.mainList.Count)
                    {
                        WELROTECBankCodaImportBase.MainDelegate next = WELROTECBankCodaImportBase.WELROTECBankCodaImportBaseCoCHelper.mainList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                 
                        next.Invoke(arg0);
                        return;
                    }
                }
            
                WELROTECBankCodaImportBase.mainOriginal(arg0);
            }
        }
        
        public delegate void MainDelegate(Args p0);
    }
}
