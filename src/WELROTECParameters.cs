using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(WELROTECParameters.WELROTECParametersDebuggerProxy))]
    public class WELROTECParameters : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECParametersId;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Key_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_CodaModelMappingId_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_AccountReportCodaFileFormat_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Key_Idx_ID;

        public static XppPrePostDelegate @__WELROTECParameters_Extension_PreHandler;

        public static XppPrePostDelegate @__WELROTECParameters_Extension_PostHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> @_COC_STATE_STACK_DICTIONARY;

        public WELROTECParameters() :
                base(@__k_WELROTECParametersId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static WELROTECParameters()
        {
            try
            {
                __k_WELROTECParametersId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("WELROTECParameters");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECParameters");
                __k_Key_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECParametersId, "Key");
                __k_CodaModelMappingId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECParametersId, "CodaModelMappingId");
                __k_AccountReportCodaFileFormat_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECParametersId, "AccountReportCodaFileFormat");
                __k_Key_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_WELROTECParametersId, "Key");
            }
            catch (System.Exception _ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _ex);
            }
        }

        public WELROTECParameters(int _cursorid) :
                base(_cursorid)
        {
        }

        public WELROTECParameters(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _asCursor) :
                base(_asCursor)
        {
        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new WELROTECParameters();
        }

        public int Key
        {
            get
            {
                return (int)Field(WELROTECParameters.__k_Key_ID);
            }

            set
            {
                FieldSet(value, WELROTECParameters.__k_Key_ID);
            }
        }

        public long CodaModelMappingId
        {
            get
            {
                return (long)Field(WELROTECParameters.__k_CodaModelMappingId_ID);
            }

            set
            {
                FieldSet(value, WELROTECParameters.__k_CodaModelMappingId_ID);
            }
        }

        public string AccountReportCodaFileFormat
        {
            get
            {
                return (string)Field(WELROTECParameters.__k_AccountReportCodaFileFormat_ID);
            }

            set
            {
                FieldSet(value, WELROTECParameters.__k_AccountReportCodaFileFormat_ID);
            }
        }

        public override int @__tablehandle()
        {
            return WELROTECParameters.__k_WELROTECParametersId;
        }

        public new WELROTECParameters orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common _asRecord = base.orig();
            WELROTECParameters ret;
            if (_asRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                ret = ((WELROTECParameters)_asRecord.GetMapTable());
            }
            else
            {
                ret = new WELROTECParameters();
                ret.SetNullCursor();
            }

            return ret;
        }

        public new WELROTECParameters data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common _asRecord = base.data();
            WELROTECParameters ret;
            if (_asRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                ret = ((WELROTECParameters)_asRecord.GetMapTable());
            }
            else
            {
                ret = new WELROTECParameters();
                ret.SetNullCursor();
            }

            return ret;
        }

        public new WELROTECParameters data(Microsoft.Dynamics.Ax.Xpp.Common _asRecord)
        {
            Microsoft.Dynamics.Ax.Xpp.Common baseRecord = base.data(_asRecord);
            WELROTECParameters ret;
            if (baseRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                ret = ((WELROTECParameters)baseRecord.GetMapTable());
            }
            else
            {
                ret = new WELROTECParameters();
                ret.SetNullCursor();
            }

            return ret;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        public static WELROTECParameters find(
        [In()] bool _forUpdate,
        [In()] [DefaultParameterValue(true)] bool usedefault)
        {
            if (usedefault)
            {
                _forUpdate = false;
            }

            if ((WELROTECParameters.WELROTECParametersCoCHelper.findList.Count > 0))
            {
                // The code below pushes onto the position stack, thereby has to pop.
                try
                {
                    Stack<System.Int32> chainStack = WELROTECParameters.@_COC_RECURSION_POS_STACK();
                    if ((chainStack == null))
                    {
                        WELROTECParameters.@_COC_RECURSION_POS_STACK(new Stack<int>(0));
                    }

                    WELROTECParameters.@_COC_RECURSION_POS_STACK().Push(0);
                    return WELROTECParameters.WELROTECParametersCoCHelper._invoke_0(null, _forUpdate, usedefault);
                }
                finally
                {
                    WELROTECParameters.@_COC_RECURSION_POS_STACK().Pop();
                    if ((WELROTECParameters.@_COC_RECURSION_POS_STACK().Count <= 0))
                    {
                        WELROTECParameters.@_COC_RECURSION_POS_STACK(null);
                    }
                }
            }

            return __original_find(_forUpdate, usedefault);
        }

        public static WELROTECParameters __original_find(
        [In()] bool _forUpdate,
        [In()] [DefaultParameterValue(true)] bool usedefault)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            WELROTECParameters ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECParameters.xpp", "Dynamics.AX.Application.WELROTECParameters::find", 22u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:WELROTECParameters.find", 1, "ixsalio");
                if (((@__WELROTECParameters_Extension_PreHandler != null) || (@__WELROTECParameters_Extension_PostHandler != null)))
                {
                    args = new XppPrePostArgs(null);
                    if ((WELROTECParameters.@__WELROTECParameters_Extension_PreHandler != null))
                    {
                        args.addArg("_forUpdate", _forUpdate);
                        WELROTECParameters.@__WELROTECParameters_Extension_PreHandler(args);
                        _forUpdate = CastHelper.ToBoolean(args.getArg("_forUpdate"));
                    }
                }

                WELROTECParameters _parmTable = new WELROTECParameters();
                if (_forUpdate)
                {
                    _parmTable.selectForUpdate(_forUpdate);
                }

                _parmTable.Find(_parmTable.@__tablehandle());
                _parmTable.Index(WELROTECParameters.__k_Key_Idx_ID);
                _parmTable.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_parmTable, WELROTECParameters.__k_Key_ID), new valueNode(0), @__ExpressionType.@__Equal), _parmTable);
                _parmTable.EndFind();
                if (((TrueFalseHelper.TrueFalse(_parmTable) == false) && (_parmTable.@isTmp() == false)))
                {
                    Company.createParameter(_parmTable);
                }

                ret = _parmTable;
                if ((WELROTECParameters.@__WELROTECParameters_Extension_PostHandler != null))
                {
                    args.setArg("_forUpdate", _forUpdate);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    args.setReturnValue(ret);

                    WELROTECParameters.@__WELROTECParameters_Extension_PostHandler(args);
                    Microsoft.Dynamics.Ax.Xpp.Common postRecord = CastHelper.ObjectToCommon(args.getReturnValue());
                    WELROTECParameters postParameters;
                    if (((postRecord != null) && (postRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))))
                    {
                        postParameters = ((WELROTECParameters)postRecord.GetMapTable());
                    }
                    else
                    {
                        postParameters = new WELROTECParameters();
                        postParameters.SetNullCursor();
                    }

                    ret = postParameters;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECParameters.xpp", "Dynamics.AX.Application.WELROTECParameters::find", 22u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("table:WELROTECParameters.find", 1, "ixsalio");
                }
            }

            return ret;
        }

        [DebuggerHidden()]
        public static WELROTECParameters find()
        {
            bool _forUpdate = default(bool);
            return find(_forUpdate, usedefault: true);
        }

        [DebuggerHidden()]
        public static WELROTECParameters find([In()] bool _forUpdate)
        {
            return find(_forUpdate, usedefault: false);
        }

        private System.Collections.Generic.Stack<int> @__GetOrCreateChainOfResponsibilityPositionStack(
        [In()] string _chainId)
        {
            if ((@_COC_STATE_STACK_DICTIONARY == null))
            {
                this.@_COC_STATE_STACK_DICTIONARY = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> outStack;
            if ((this.@_COC_STATE_STACK_DICTIONARY.TryGetValue(_chainId, out outStack) == true))
            {
                return outStack;
            }

            outStack = new System.Collections.Generic.Stack<int>();
            this.@_COC_STATE_STACK_DICTIONARY.Add(_chainId, outStack);
            return outStack;
        }

        private void @__RemoveChainOfResponsibilityStateStack(
        [In()] string _chainId)
        {
            this.@_COC_STATE_STACK_DICTIONARY.Remove(_chainId);
        }

        //Chain of Command stack for finding position of next executing chain. This is a session singleton.
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> @_COC_RECURSION_POS_STACK()
        {
            return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(Dynamics.AX.Application.WELROTECParameters).TypeHandle.Value)), Microsoft.Dynamics.Ax.Xpp.Extensibility.Chaining.CallRecursion))));
        }

        //Chain of Command stack for finding position of next executing chain. This is a session singleton.
        [System.Runtime.CompilerServices.SpecialName]
        public static void @_COC_RECURSION_POS_STACK(
        Stack<int> @__value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(Dynamics.AX.Application.WELROTECParameters).TypeHandle.Value)), Microsoft.Dynamics.Ax.Xpp.Extensibility.Chaining.CallRecursion), @__value);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return (((Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.WELROTECParameters), this))));
            }
        }

        public class WELROTECParametersDebuggerProxy
        {
            private readonly Dynamics.AX.Application.WELROTECParameters debuggedObject;

            public WELROTECParametersDebuggerProxy(
                Dynamics.AX.Application.WELROTECParameters debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public System.Nullable<System.Int32> Key
            {
                get
                {
                    return ((System.Nullable<System.Int32>)this.debuggedObject.@GetDebuggerDisplay("Key"));
                }

                set
                {
                    this.debuggedObject.@SetNullableFieldValue("Key", value);
                }
            }

            public object CodaModelMappingId
            {
                get
                {
                    return this.debuggedObject.@GetDebuggerDisplay("CodaModelMappingId");
                }

                set
                {
                    this.debuggedObject.@SetInt64FieldValue("CodaModelMappingId", value);
                }
            }

            public string AccountReportCodaFileFormat
            {
                get
                {
                    return ((string)this.debuggedObject.@GetDebuggerDisplay("AccountReportCodaFileFormat"));
                }

                set
                {
                    this.debuggedObject.@SetNullableFieldValue("AccountReportCodaFileFormat", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    return new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                }
            }
        }

        public class WELROTECParametersCoCHelper
        {
            public static System.Collections.Generic.List<WELROTECParameters.WELROTECParametersDelegate> findList = new System.Collections.Generic.List<WELROTECParameters.WELROTECParametersDelegate>(4);

            [DebuggerHidden()]
            public static WELROTECParameters _invoke_0(
                WELROTECParameters instance,
                bool _forUpdate,
                bool usedefault)
            {
                Stack<int> chainStack = WELROTECParameters.@_COC_RECURSION_POS_STACK();
                if (((chainStack != null) && (WELROTECParameters.WELROTECParametersCoCHelper.findList != null)) && (chainStack.Count != 0))
                {
                    int positionIndex;
                    if ((positionIndex = chainStack.Peek()) < WELROTECParameters.WELROTECParametersCoCHelper.findList.Count)
                    {
                        WELROTECParametersDelegate dlg = WELROTECParameters.WELROTECParametersCoCHelper.findList[positionIndex];
                        chainStack.Pop();
                        chainStack.Push(positionIndex + 1);
                        return dlg(_forUpdate);
                    }
                }

                return WELROTECParameters.__original_find(_forUpdate, usedefault);
            }
        }

        public delegate WELROTECParameters WELROTECParametersDelegate(bool _forUpdate);
    }

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.ExtensionOf("BankCodaAccountStatement")]
    public sealed class WELROTECBankCodaAccountStatementForm_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECBankCodaAccountStatementForm_ExtensionId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<global::Dynamics.AX.Application.Forms.BankCodaAccountStatement, WELROTECBankCodaAccountStatementForm_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate @__BankCodaAccountStatementForm_Extension_init_PreHandler;

        public static XppPrePostDelegate @__BankCodaAccountStatementForm_Extension_init_PostHandler;

        [System.Diagnostics.DebuggerHidden()]
        public WELROTECBankCodaAccountStatementForm_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static WELROTECBankCodaAccountStatementForm_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<global::Dynamics.AX.Application.Forms.BankCodaAccountStatement, WELROTECBankCodaAccountStatementForm_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECBankCodaAccountStatementForm_Extension");
                __k_WELROTECBankCodaAccountStatementForm_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("WELROTECBankCodaAccountStatementForm_Extension");
            }
            catch (System.Exception _ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _ex);
            }
        }

        public override int handle()
        {
            return @__k_WELROTECBankCodaAccountStatementForm_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static WELROTECBankCodaAccountStatementForm_Extension @__GetExtensionFromHost__(
            [In()] Dynamics.AX.Application.Forms.BankCodaAccountStatement _host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_host);
        }

        public static void init(
        [In()] Dynamics.AX.Application.Forms.BankCodaAccountStatement _this)
        {
            bool publisherScopeEntered = default(bool);
            XppPrePostArgs args = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaAccountStatementForm_Extension.xpp", "Dynamics.AX.Application.WELROTECBankCodaAccountStatementForm_Extension::init", 18u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECBankCodaAccountStatementForm_Extension.init", 1, "ixsalio");
                if (((@__BankCodaAccountStatementForm_Extension_init_PreHandler != null) || (@__BankCodaAccountStatementForm_Extension_init_PostHandler != null)))
                {
                    args = new XppPrePostArgs(_this);

                    if ((WELROTECBankCodaAccountStatementForm_Extension.@__BankCodaAccountStatementForm_Extension_init_PreHandler != null))
                    {
                        WELROTECBankCodaAccountStatementForm_Extension.@__BankCodaAccountStatementForm_Extension_init_PreHandler(args);
                    }
                }

                Dynamics.AX.Application.Forms.BankCodaAccountStatement.BankCodaAccountStatementCoCHelper.__nedf5550e2b3a412e32b4d4bc(_this);
                FormFunctionButtonControl button = null;

                if ((((NoYes)(_this.bankaccountTable().getFieldValue("WELROTECEnableBankStatementIntegration")))) != NoYes.@No)
                {
                    button = ((FormFunctionButtonControl)((xFormRun)_this).design().controlName("CodaImports"));
                    button.visible(false);
                    button = ((FormFunctionButtonControl)((xFormRun)_this).design().controlName("WELROTECCodaImports"));
                    button.visible(true);
                }

                if ((WELROTECBankCodaAccountStatementForm_Extension.@__BankCodaAccountStatementForm_Extension_init_PostHandler != null))
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    WELROTECBankCodaAccountStatementForm_Extension.@__BankCodaAccountStatementForm_Extension_init_PostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaAccountStatementForm_Extension.xpp", "Dynamics.AX.Application.WELROTECBankCodaAccountStatementForm_Extension::init", 18u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECBankCodaAccountStatementForm_Extension.init", 1, "ixsalio");
                }
            }
        }
    }
}
