namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.ExtensionOf("BankStatementImportBatch")]
    public sealed class WELROTECBankStatementImportBatchClass_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECBankStatementImportBatchClass_ExtensionId;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static System.Runtime.CompilerServices.ConditionalWeakTable<BankStatementImportBatch, WELROTECBankStatementImportBatchClass_Extension> __HostToExtensionMap__;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate WELROTECInitializePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate WELROTECInitializePostHandler;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> executionStateStacks;

        [System.Diagnostics.DebuggerHiddenAttribute]
        public WELROTECBankStatementImportBatchClass_Extension()
            : base()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static WELROTECBankStatementImportBatchClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<BankStatementImportBatch,WELROTECBankStatementImportBatchClass_Extension>();
                ReflectionCallHelper.InitializeXppType("WELROTECBankStatementImportBatchClass_Extension");
            __k_WELROTECBankStatementImportBatchClass_ExtensionId = PredefinedFunctions.ClassName2Id("WELROTECBankStatementImportBatchClass_Extension");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return WELROTECBankStatementImportBatchClass_Extension.__k_WELROTECBankStatementImportBatchClass_ExtensionId;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        protected override bool __shouldCallNew(System.Type derivedClass)
        {
            return derivedClass == typeof(WELROTECBankStatementImportBatchClass_Extension);
        }

        [System.Diagnostics.DebuggerHiddenAttribute]
        public static WELROTECBankStatementImportBatchClass_Extension __GetExtensionFromHost__(BankStatementImportBatch _host)
        {
            return WELROTECBankStatementImportBatchClass_Extension.__HostToExtensionMap__.GetOrCreateValue(_host);
        }

        [Dynamics.AX.Application.Attributes.SuppressBPWarningAttribute("SMRMethodParameters", "6 parameters needed to initialize batch job")]
        [System.Diagnostics.DebuggerHiddenAttribute]
        public static void WELROTECInitialize([System.Runtime.InteropServices.In] BankStatementImportBatch _this, [System.Runtime.InteropServices.In] string _fileName, [System.Runtime.InteropServices.In] string _uploadFileURL, [System.Runtime.InteropServices.In] string _uploadFileId, [System.Runtime.InteropServices.In] string _bankAccountId, [System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _matchAfterImport, [System.Runtime.InteropServices.In] long _bankStatementFormatRecId)
        {

            if (WELROTECBankStatementImportBatchClass_Extension.WELROTECBankStatementImportBatchClass_ExtensionCoCHelper.WELROTECInitializeList.Count <= 0)
            {
                WELROTECBankStatementImportBatchClass_Extension.WELROTECInitializeImplementation(_this, _fileName, _uploadFileURL, _uploadFileId, _bankAccountId, _matchAfterImport, _bankStatementFormatRecId);
                return;
            }
            System.Collections.Generic.Stack<int> executionStateStack = default(System.Collections.Generic.Stack<int>);
            try
            {
                executionStateStack = __GetExtensionFromHost__(_this).getExecutionStateStack("WELROTECInitialize");
                executionStateStack.Push(0);
                WELROTECBankStatementImportBatchClass_Extension.WELROTECBankStatementImportBatchClass_ExtensionCoCHelper.callNext(_this, _fileName, _uploadFileURL, _uploadFileId, _bankAccountId, _matchAfterImport, _bankStatementFormatRecId);
            }
            finally
            {
                executionStateStack.Pop();
                if (executionStateStack.Count <= 0)
                {
                    __GetExtensionFromHost__(_this).removeExecutionStateStack("WELROTECInitialize");
                }
            }
        }

        public static void WELROTECInitializeImplementation([System.Runtime.InteropServices.In] BankStatementImportBatch _this, [System.Runtime.InteropServices.In] string _fileName, [System.Runtime.InteropServices.In] string _uploadFileURL, [System.Runtime.InteropServices.In] string _uploadFileId, [System.Runtime.InteropServices.In] string _bankAccountId, [System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _matchAfterImport, [System.Runtime.InteropServices.In] long _bankStatementFormatRecId)
        {
            bool enteredPublisherScope = false;
            XppPrePostArgs   xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECBankStatementImportBatchClass_Extension.xpp", "Dynamics.AX.Application.WELROTECBankStatementImportBatchClass_Extension::WELROTECInitialize", 13);
                enteredPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECBankStatementImportBatchClass_Extension.WELROTECInitialize", 1, "ixsalio");
                if (WELROTECInitializePreHandler != null || WELROTECInitializePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (WELROTECInitializePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_fileName", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_fileName, "Filename"));
                        xppPrePostArgs.addArg("_uploadFileURL", _uploadFileURL);
                        xppPrePostArgs.addArg("_uploadFileId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated
(_uploadFileId, "SharedServiceUnitFileID"));
                        xppPrePostArgs.addArg("_bankAccountId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_bankAccountId, "CompanyBankAccountId"));
                        xppPrePostArgs.addArg("_matchAfterImport", _matchAfterImport);
                        xppPrePostArgs.addArg("_bankStatementFormatRecId", _bankStatementFormatRecId);
                        WELROTECInitializePreHandler(xppPrePostArgs);
                        _fileName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_fileName"));
                        _uploadFileURL = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_uploadFileURL"));
                        _uploadFileId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_uploadFileId"));
                        _bankAccountId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_bankAccountId"));
                        _matchAfterImport = (Microsoft.Dynamics.Ax.Xpp.NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(xppPrePostArgs.getArg("_matchAfterImport"));
                        _bankStatementFormatRecId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_bankStatementFormatRecId"));
                    }
                }
                _fileName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_fileName, "Filename");
                _uploadFileId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_uploadFileId, "SharedServiceUnitFileID");
                _bankAccountId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_bankAccountId, "CompanyBankAccountId");
                _this.uploadFileURL = _uploadFileURL;
                _this.uploadFileName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_fileName, "Filename");
                _this.uploadFileID = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_uploadFileId, "SharedServiceUnitFileID");
                _this.bankAccount = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_bankAccountId, "CompanyBankAccountId");
                _this.matchAutoAfterImport = _matchAfterImport;
                _this.bankStatementFormatRecId = _bankStatementFormatRecId;
                        
                if (WELROTECInitializePostHandler != null)
                {
                    xppPrePostArgs.setArg("_fileName", _fileName);
                    xppPrePostArgs.setArg("_uploadFileURL", _uploadFileURL);
                    xppPrePostArgs.setArg("_uploadFileId", _uploadFileId);
                    xppPrePostArgs.setArg("_bankAccountId", _bankAccountId);
                    xppPrePostArgs.setArg("_matchAfterImport", _matchAfterImport);
                    xppPrePostArgs.setArg("_bankStatementFormatRecId", _bankStatementFormatRecId);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    WELROTECInitializePostHandler(xppPrePostArgs);
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECBankStatementImportBatchClass_Extension.xpp", "Dynamics.AX.Application.WELROTECBankStatementImportBatchClass_Extension::WELROTECInitialize", 13);
                if (enteredPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECBankStatementImportBatchClass_Extension.WELROTECInitialize", 1, "ixsalio");
                }
            }
        }

        System.Collections.Generic.Stack<int> getExecutionStateStack(string eventKey)
        {
            if (this.executionStateStacks == null)
            {
                this.executionStateStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> eventStateStack;
            if (this.executionStateStacks.TryGetValue(eventKey, out eventStateStack))
            {
                return eventStateStack;
            }
            else
            {
                eventStateStack = new System.Collections.Generic.Stack<int>();
                this.executionStateStacks.Add(eventKey, eventStateStack);
                return eventStateStack;
            }
        }

        void removeExecutionStateStack(string eventKey)
        {
            this.executionStateStacks.Remove(eventKey);
        }

        public class WELROTECBankStatementImportBatchClass_ExtensionCoCHelper
        {
            public static System.Collections.Generic.List<WELROTECBankStatementImportBatchClass_Extension.WELROTECInitializeDelegate> WELROTECInitializeList = new System.Collections.Generic.List<WELROTECBankStatementImportBatchClass_Extension.WELROTECInitializeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> WELROTECInitializeTypeList = new System.Collections.Generic.List<System.Type>(4);
            [System.Diagnostics.DebuggerHiddenAttribute]
            public static void callNext(BankStatementImportBatch instance, string _fileName, string _uploadFileURL, string _uploadFileId, string _bankAccountId, Microsoft.Dynamics.Ax.Xpp.NoYes _matchAfterImport, long _bankStatementFormatRecId)
            {
                System.Collections.Generic.Stack<int> executionStateStack = WELROTECBankStatementImportBatchClass_Extension.__GetExtensionFromHost__(instance).getExecutionStateStack("WELROTECInitialize");
                if (executionStateStack != null && WELROTECBankStatementImportBatchClass_Extension.WELROTECBankStatementImportBatchClass_ExtensionCoCHelper.WELROTECInitializeList != null && executionStateStack.Count != 0)
                {
                    int   executionState;
                    for (executionState = executionStateStack.Peek(); executionState < WELROTECBankStatementImportBatchClass_Extension.WELROTECBankStatementImportBatchClass_ExtensionCoCHelper.WELROTECInitializeTypeList.Count; executionState++)
                    {
                        if ((instance).GetType().Equals(WELROTECBankStatementImportBatchClass_Extension.WELROTECBankStatementImportBatchClass_ExtensionCoCHelper.WELROTECInitializeTypeList[executionState]) || (instance).GetType().IsSubclassOf(WELROTECBankStatementImportBatchClass_Extension.WELROTECBankStatementImportBatchClass_ExtensionCoCHelper.WELROTECInitializeTypeList[executionState]))
                        {
                            break;
                        }
                    }

                    if (executionState >= WELROTECBankStatementImportBatchClass_Extension.WELROTECBankStatementImportBatchClass_ExtensionCoCHelper.WELROTECInitializeList.Count)
                    {
                        executionStateStack.Pop();
                        executionStateStack.Push(executionState);
                    }
                    else
                    {
                        executionStateStack.Pop();
                        executionStateStack.Push(executionState + 1);
                        WELROTECBankStatementImportBatchClass_Extension.WELROTECBankStatementImportBatchClass_ExtensionCoCHelper.WELROTECInitializeList[executionState](instance, _fileName, _uploadFileURL, _uploadFileId, _bankAccountId, _matchAfterImport, _bankStatementFormatRecId);
                        return;
                    }
                }
                WELROTECBankStatementImportBatchClass_Extension.WELROTECInitializeImplementation(instance, _fileName, _uploadFileURL, _uploadFileId, _bankAccountId, _matchAfterImport, _bankStatementFormatRecId);
            }
        }
        public delegate void WELROTECInitializeDelegate(BankStatementImportBatch p0, string p1, string p2, string p3, string p4, Microsoft.Dynamics.Ax.Xpp.NoYes p5, long p6);
    }
}
