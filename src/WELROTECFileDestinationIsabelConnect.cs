using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics365.LocalizationFramework;
using System.IO.Compression;
using System.Collections;

namespace Dynamics.AX.Application
{
    public class WELROTECFileDestinationIsabelConnect : XppObjectBase, ERIFileDestination
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECFileDestinationIsabelConnectId;
        private string paymentRequestId;
        private string paymentRequestStatus;
        private bool uploadSucceeded;
        public static XppPrePostDelegate newFileStreamPreHandler;
        public static XppPrePostDelegate newFileStreamPostHandler;
        public static XppPrePostDelegate saveFilePreHandler;
        public static XppPrePostDelegate saveFilePostHandler;
        public static XppPrePostDelegate parmPaymentRequestIdPreHandler;
        public static XppPrePostDelegate parmPaymentRequestIdPostHandler;
        public static XppPrePostDelegate parmPaymentRequestStatusPreHandler;
        public static XppPrePostDelegate parmPaymentRequestStatusPostHandler;
        public static XppPrePostDelegate parmUploadSucceededPreHandler;
        public static XppPrePostDelegate parmUploadSucceededPostHandler;
        public static XppPrePostDelegate getXmlFileFromZipStreamPreHandler;
        public static XppPrePostDelegate getXmlFileFromZipStreamPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainCounters;
        private static string __k_xmlFileExtension;
        private static string __k_zipFileExtension;

        [DebuggerHidden()]
        public WELROTECFileDestinationIsabelConnect()
        {
            this.__InitFields();
        }

        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static WELROTECFileDestinationIsabelConnect()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECFileDestinationIsabelConnect");
                __k_WELROTECFileDestinationIsabelConnectId = PredefinedFunctions.ClassName2Id("WELROTECFileDestinationIsabelConnect");
                __InitConstantFields();
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private static string xmlFileExtension
        {
            get
            {
                return __k_xmlFileExtension;
            }
        }

        private static string zipFileExtension
        {
            get
            {
                return __k_zipFileExtension;
            }
        }

        [DebuggerHidden()]
        private static void __InitConstantFields()
        {
            __k_xmlFileExtension = ".xml";
            __k_zipFileExtension = ".zip";
        }

        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((System.Int64)typeof(WELROTECFileDestinationIsabelConnect).TypeHandle.Value, 1)));
            }

            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((System.Int64)typeof(WELROTECFileDestinationIsabelConnect).TypeHandle.Value, 1), value);
            }
        }

        private void __InitFields()
        {
            __InitStaticFields();
            paymentRequestId = PredefinedFunctions.GetNullString();
            paymentRequestStatus = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return WELROTECFileDestinationIsabelConnect.__k_WELROTECFileDestinationIsabelConnectId;
        }

        [DebuggerHidden()]
        
        public virtual System.IO.Stream newFileStream(string _filePath)
        {
            if (WELROTECFileDestinationIsabelConnectCoCHelper.newFileStreamList.Count > 0)
            {
                Stack<int> newFileStreamCounter = this.getChainCounter("newFileStream");
                newFileStreamCounter.Push(0);
                try
                {
                    return WELROTECFileDestinationIsabelConnectCoCHelper.newFileStreamNext(this, _filePath);
                }
                finally
                {
                    newFileStreamCounter.Pop();
                    if (newFileStreamCounter.Count <= 0)
                    {
                        this.removeChainCounter("newFileStream");
                    }
                }
            }
            return this.newFileStreamCore(_filePath);
        }

        
        
        public System.IO.Stream newFileStreamCore(string _filePath)
        {
            XppPrePostArgs xpp_args_0 = null;
            bool xpp_publisherscope_0 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::newFileStream", 15U);
                
                xpp_publisherscope_0 = ManagedSessionState.EnterPublisherScope("class:WELROTECFileDestinationIsabelConnect.newFileStream", 1, "ixsalio");
                if (newFileStreamPreHandler != null || newFileStreamPostHandler != null)
                {
                    xpp_args_0 = new XppPrePostArgs(this);
                    if (newFileStreamPreHandler != null)
                    {
                        xpp_args_0.addArg("_filePath", _filePath);
                        newFileStreamPreHandler(xpp_args_0);
                        _filePath = CastHelper.ObjectToString(xpp_args_0.getArg("_filePath"));
                    }
                }

                System.IO.Stream fileStream = new System.IO.MemoryStream();
                if (newFileStreamPostHandler != null)
                {
                    xpp_args_0.setArg("_filePath", _filePath);
                    xpp_args_0.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xpp_args_0.setReturnValue(fileStream);
                    newFileStreamPostHandler(xpp_args_0);
                    fileStream = (System.IO.Stream)xpp_args_0.getReturnValue();
                }
                return fileStream;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::newFileStream", 15U);
                if (xpp_publisherscope_0)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECFileDestinationIsabelConnect.newFileStream", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden()]
        
        public virtual System.IO.Stream saveFile(System.IO.Stream _stream, string _filePath)
        {
            if (WELROTECFileDestinationIsabelConnectCoCHelper.saveFileList.Count > 0)
            {
                Stack<int> saveFileCounter = this.getChainCounter("saveFile");
                saveFileCounter.Push(0);
                try
                {
                    return WELROTECFileDestinationIsabelConnectCoCHelper.saveFileNext(this, _stream, _filePath);
                }
                finally
                {
                    saveFileCounter.Pop();
                    if (saveFileCounter.Count <= 0)
                    {
                        this.removeChainCounter("saveFile");
                    }
                }
            }
            return this.saveFileCore(_stream, _filePath);
        }

        
        
        public System.IO.Stream saveFileCore(System.IO.Stream _stream, string _filePath)
        {
            XppPrePostArgs xpp_args_0 = null;
            IntPtr retryCount = IntPtr.Zero;
            int tryBlockLevel = 0;
            bool xpp_publisherscope_0 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::saveFile", 60U);
                
                xpp_publisherscope_0 = ManagedSessionState.EnterPublisherScope("class:WELROTECFileDestinationIsabelConnect.saveFile", 1, "ixsalio");
                if (saveFilePreHandler != null || saveFilePostHandler != null)
                {
                    xpp_args_0 = new XppPrePostArgs(this);
                    if (saveFilePreHandler != null)
                    {
                        xpp_args_0.addArg("_stream", _stream);
                        xpp_args_0.addArg("_filePath", _filePath);
                        saveFilePreHandler(xpp_args_0);
                        _stream = (System.IO.Stream)xpp_args_0.getArg("_stream");
                        _filePath = CastHelper.ObjectToString(xpp_args_0.getArg("_filePath"));
                    }
                }

                Object[] paymentStatus = ContainerHelper.connull;
                System.IO.Stream fileToUpload = null;
                string fileExtension = this.getFileExtension(_filePath);
                AggregateException aggregateException = null;
                Exception ex = null;
                if (EqualHelper.Equal(fileExtension, zipFileExtension))
                {
                    fileToUpload = this.getXmlFileFromZipStream(_stream);
                }
                else
                {
                    fileToUpload = _stream;
                }

                if (fileToUpload == null)
                {
                    throw XppExceptions.Throw(Global.error(LabelHelper.GetLabel("WELROTEC", "ZipFileWithoutXml")));
                }

                fileToUpload.Position = 0;
                int savedLevel = PredefinedFunctions.SwapOutRetryCount();
                int try_continue = PredefinedFunctions.TryStart(ref retryCount);
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    PredefinedFunctions.EnterTryBlock();
                    WELROTECAbstractBankConnector connector = WELROTECAbstractBankConnector.construct();
                    paymentStatus = connector.uploadPayment(fileToUpload, _filePath);
                    if (TrueFalseHelper.TrueFalse(paymentStatus) && PredefinedFunctions.qlen(paymentStatus) == 2)
                    {
                        this.paymentRequestId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(paymentStatus, 1)), "WELROTECPaymentRequestId");
                        this.paymentRequestStatus = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(paymentStatus, 2)), "WELROTECPaymentRequestStatus");
                        this.uploadSucceeded = true;
                    }
                }
                catch (AggregateException err)
                {
                    aggregateException = err;
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ttsabort();
                    if (try_continue != 0)
                    {
                        throw;
                    }
                    Global.error(aggregateException.InnerException.ToString());
                    throw aggregateException;
                }
                catch (Exception err)
                {
                    ex = err;
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    CLRInterop.setCLRException(ex);
                    PredefinedFunctions.ttsabort();
                    if (try_continue != 0)
                    {
                        throw;
                    }
                    Global.error(ex.ToString());
                    throw ex;
                }
                finally
                {
                    IntPtr removedPrefix = PredefinedFunctions.delprefix(retryCount);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(savedLevel);
                }

                System.IO.Stream streamPassedIn = _stream;
                if (saveFilePostHandler != null)
                {
                    xpp_args_0.setArg("_stream", _stream);
                    xpp_args_0.setArg("_filePath", _filePath);
                    xpp_args_0.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xpp_args_0.setReturnValue(streamPassedIn);
                    saveFilePostHandler(xpp_args_0);
                    streamPassedIn = (System.IO.Stream)xpp_args_0.getReturnValue();
                }
                return streamPassedIn;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::saveFile", 60U);
                if (xpp_publisherscope_0)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECFileDestinationIsabelConnect.saveFile", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden()]
        
        public virtual string parmPaymentRequestId()
        {
            if (WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestIdList.Count > 0)
            {
                Stack<int> parmPaymentRequestIdCounter = this.getChainCounter("parmPaymentRequestId");
                parmPaymentRequestIdCounter.Push(0);
                try
                {
                    return WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestIdNext(this);
                }
                finally
                {
                    parmPaymentRequestIdCounter.Pop();
                    if (parmPaymentRequestIdCounter.Count <= 0)
                    {
                        this.removeChainCounter("parmPaymentRequestId");
                    }
                }
            }
            return this.parmPaymentRequestIdCore();
        }

        
        
        public string parmPaymentRequestIdCore()
        {
            XppPrePostArgs xpp_args_0 = null;
            bool xpp_publisherscope_0 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::parmPaymentRequestId", 65U);
                
                xpp_publisherscope_0 = ManagedSessionState.EnterPublisherScope("class:WELROTECFileDestinationIsabelConnect.parmPaymentRequestId", 1, "ixsalio");
                if (parmPaymentRequestIdPreHandler != null || parmPaymentRequestIdPostHandler != null)
                {
                    xpp_args_0 = new XppPrePostArgs(this);
                    if (parmPaymentRequestIdPreHandler != null)
                    {
                        parmPaymentRequestIdPreHandler(xpp_args_0);
                    }
                }

                string XppReturnValue = this.paymentRequestId;
                if (parmPaymentRequestIdPostHandler != null)
                {
                    xpp_args_0.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xpp_args_0.setReturnValue(XppReturnValue);
                    parmPaymentRequestIdPostHandler(xpp_args_0);
                    XppReturnValue = CastHelper.ObjectToString(xpp_args_0.getReturnValue());
                }
                return XppReturnValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::parmPaymentRequestId", 65U);
                if (xpp_publisherscope_0)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECFileDestinationIsabelConnect.parmPaymentRequestId", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden()]
        
        public virtual string parmPaymentRequestStatus()
        {
            if (WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestStatusList.Count > 0)
            {
                Stack<int> parmPaymentRequestStatusCounter = this.getChainCounter("parmPaymentRequestStatus");
                parmPaymentRequestStatusCounter.Push(0);
                try
                {
                    return WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestStatusNext(this);
                }
                finally
                {
                    parmPaymentRequestStatusCounter.Pop();
                    if (parmPaymentRequestStatusCounter.Count <= 0)
                    {
                        this.removeChainCounter("parmPaymentRequestStatus");
                    }
                }
            }
            return this.parmPaymentRequestStatusCore();
        }

        
        
        public string parmPaymentRequestStatusCore()
        {
            XppPrePostArgs xpp_args_0 = null;
            bool xpp_publisherscope_0 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::parmPaymentRequestStatus", 70U);
                
                xpp_publisherscope_0 = ManagedSessionState.EnterPublisherScope("class:WELROTECFileDestinationIsabelConnect.parmPaymentRequestStatus", 1, "ixsalio");
                if (parmPaymentRequestStatusPreHandler != null || parmPaymentRequestStatusPostHandler != null)
                {
                    xpp_args_0 = new XppPrePostArgs(this);
                    if (parmPaymentRequestStatusPreHandler != null)
                    {
                        parmPaymentRequestStatusPreHandler(xpp_args_0);
                    }
                }

                string XppReturnValue = this.paymentRequestStatus;
                if (parmPaymentRequestStatusPostHandler != null)
                {
                    xpp_args_0.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xpp_args_0.setReturnValue(XppReturnValue);
                    parmPaymentRequestStatusPostHandler(xpp_args_0);
                    XppReturnValue = CastHelper.ObjectToString(xpp_args_0.getReturnValue());
                }
                return XppReturnValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::parmPaymentRequestStatus", 70U);
                if (xpp_publisherscope_0)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECFileDestinationIsabelConnect.parmPaymentRequestStatus", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden()]
        
        public virtual bool parmUploadSucceeded()
        {
            if (WELROTECFileDestinationIsabelConnectCoCHelper.parmUploadSucceededList.Count > 0)
            {
                Stack<int> parmUploadSucceededCounter = this.getChainCounter("parmUploadSucceeded");
                parmUploadSucceededCounter.Push(0);
                try
                {
                    return WELROTECFileDestinationIsabelConnectCoCHelper.parmUploadSucceededNext(this);
                }
                finally
                {
                    parmUploadSucceededCounter.Pop();
                    if (parmUploadSucceededCounter.Count <= 0)
                    {
                        this.removeChainCounter("parmUploadSucceeded");
                    }
                }
            }
            return this.parmUploadSucceededCore();
        }

        
        
        public bool parmUploadSucceededCore()
        {
            XppPrePostArgs xpp_args_0 = null;
            bool xpp_publisherscope_0 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::parmUploadSucceeded", 75U);
                
                xpp_publisherscope_0 = ManagedSessionState.EnterPublisherScope("class:WELROTECFileDestinationIsabelConnect.parmUploadSucceeded", 1, "ixsalio");
                if (parmUploadSucceededPreHandler != null || parmUploadSucceededPostHandler != null)
                {
                    xpp_args_0 = new XppPrePostArgs(this);
                    if (parmUploadSucceededPreHandler != null)
                    {
                        parmUploadSucceededPreHandler(xpp_args_0);
                    }
                }

                bool XppReturnValue = this.uploadSucceeded;
                if (parmUploadSucceededPostHandler != null)
                {
                    xpp_args_0.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xpp_args_0.setReturnValue(XppReturnValue);
                    parmUploadSucceededPostHandler(xpp_args_0);
                    XppReturnValue = CastHelper.ToBoolean(xpp_args_0.getReturnValue());
                }
                return XppReturnValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::parmUploadSucceeded", 75U);
                if (xpp_publisherscope_0)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECFileDestinationIsabelConnect.parmUploadSucceeded", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden()]
        
        public virtual System.IO.Stream getXmlFileFromZipStream(System.IO.Stream _stream)
        {
            if (WELROTECFileDestinationIsabelConnectCoCHelper.getXmlFileFromZipStreamList.Count > 0)
            {
                Stack<int> getXmlFileFromZipStreamCounter = this.getChainCounter("getXmlFileFromZipStream");
                getXmlFileFromZipStreamCounter.Push(0);
                try
                {
                    return WELROTECFileDestinationIsabelConnectCoCHelper.getXmlFileFromZipStreamNext(this, _stream);
                }
                finally
                {
                    getXmlFileFromZipStreamCounter.Pop();
                    if (getXmlFileFromZipStreamCounter.Count <= 0)
                    {
                        this.removeChainCounter("getXmlFileFromZipStream");
                    }
                }
            }
            return this.getXmlFileFromZipStreamCore(_stream);
        }

        
        
        public System.IO.Stream getXmlFileFromZipStreamCore(System.IO.Stream _stream)
        {
            XppPrePostArgs xpp_args_0 = null;
            bool xpp_publisherscope_0 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::getXmlFileFromZipStream", 103U);
                
                xpp_publisherscope_0 = ManagedSessionState.EnterPublisherScope("class:WELROTECFileDestinationIsabelConnect.getXmlFileFromZipStream", 1, "ixsalio");
                if (getXmlFileFromZipStreamPreHandler != null || getXmlFileFromZipStreamPostHandler != null)
                {
                    xpp_args_0 = new XppPrePostArgs(this);
                    if (getXmlFileFromZipStreamPreHandler != null)
                    {
                        xpp_args_0.addArg("_stream", _stream);
                        getXmlFileFromZipStreamPreHandler(xpp_args_0);
                        _stream = (System.IO.Stream)xpp_args_0.getArg("_stream");
                    }
                }

                System.IO.MemoryStream entryDataStream = null;
                System.IO.Stream deflateStream = null;
                Object entryCollection = null;
                using ZipArchive zipArchive = new ZipArchive(_stream, ZipArchiveMode.Read, true);
                if (TrueFalseHelper.TrueFalse(zipArchive) && TrueFalseHelper.TrueFalse(zipArchive.Entries))
                {
                    entryCollection = zipArchive.Entries.GetEnumerator();

                    while (TrueFalseHelper.TrueFalse(CLRInterop.MakeReflectionCall(entryCollection, "MoveNext", new object[0])))
                    {
                        ZipArchiveEntry entry = (ZipArchiveEntry)CLRInterop.MakeReflectionCall(entryCollection, "get_Current", new object[0]);
                        if (TrueFalseHelper.TrueFalse(entry.FullName.EndsWith(xmlFileExtension, StringComparison.OrdinalIgnoreCase)))
                        {
                            deflateStream = entry.Open();
                            entryDataStream = new System.IO.MemoryStream();
                            deflateStream.CopyTo(entryDataStream);
                            deflateStream.Close();
                            deflateStream.Dispose();
                        }
                    }
                }

                System.IO.Stream XppReturnValue = entryDataStream;
                if (getXmlFileFromZipStreamPostHandler != null)
                {
                    xpp_args_0.setArg("_stream", _stream);
                    xpp_args_0.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xpp_args_0.setReturnValue(XppReturnValue);
                    getXmlFileFromZipStreamPostHandler(xpp_args_0);
                    XppReturnValue = (System.IO.Stream)xpp_args_0.getReturnValue();
                }
                return XppReturnValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::getXmlFileFromZipStream", 103U);
                if (xpp_publisherscope_0)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECFileDestinationIsabelConnect.getXmlFileFromZipStream", 1, "ixsalio");
                }
            }
        }

        private string getFileExtension(string _fileName)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::getFileExtension", 119U);
                
                string delimiter = ".";
                string fileExtension = PredefinedFunctions.GetNullString();
                List splittedFileName = Global.strSplit(_fileName, delimiter);
                ListEnumerator le = splittedFileName.getEnumerator();
                while (le.Movenext())
                {
                    fileExtension = CastHelper.ObjectToString(PlusHelper.Plus(delimiter, le.Current()));
                }

                return fileExtension;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECFileDestinationIsabelConnect.xpp", "Dynamics.AX.Application.WELROTECFileDestinationIsabelConnect::getFileExtension", 119U);
            }
        }

        private Stack<int> getChainCounter(string _name)
        {
            if (this.chainCounters == null)
            {
                this.chainCounters = new Dictionary<string, Stack<int>>();
            }

            Stack<int> s;
            if (this.chainCounters.TryGetValue(_name, out s))
            {
                return s;
            }

            s = new Stack<int>();
            this.chainCounters.Add(_name, s);
            return s;
        }
        private void removeChainCounter(string _name)
        {
            this.chainCounters.Remove(_name);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECFileDestinationIsabelConnect), this);
            }
        }

        public class WELROTECFileDestinationIsabelConnectCoCHelper
        {
            public static List<newStreamCallback> newFileStreamList = new List<newStreamCallback>(4);
            public static List<Type> newFileStreamTypeList = new List<Type>(4);
            public static List<saveStreamFileCallback> saveFileList = new List<saveStreamFileCallback>(4);
            public static List<Type> saveFileTypeList = new List<Type>(4);
            public static List<paymentRequestIdCallback> parmPaymentRequestIdList = new List<paymentRequestIdCallback>(4);
            public static List<Type> parmPaymentRequestIdTypeList = new List<Type>(4);
            public static List<paymentRequestStatusCallback> parmPaymentRequestStatusList = new List<paymentRequestStatusCallback>(4);
            public static List<Type> parmPaymentRequestStatusTypeList = new List<Type>(4);
            public static List<uploadSucceededCallback> parmUploadSucceededList = new List<uploadSucceededCallback>(4);
            public static List<Type> parmUploadSucceededTypeList = new List<Type>(4);
            public static List<outStreamCallback> getXmlFileFromZipStreamList = new List<outStreamCallback>(4);
            public static List<Type> getXmlFileFromZipStreamTypeList = new List<Type>(4);

            [DebuggerHidden()]
            
            public static System.IO.Stream newFileStreamNext(WELROTECFileDestinationIsabelConnect instance, string arg0)
            {
                Stack<int> newFileStreamCounter;
                if ((newFileStreamCounter = instance.getChainCounter("newFileStream")) != null && WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.newFileStreamList != null && newFileStreamCounter.Count != 0)
                {
                    int i;
                    if ((i = newFileStreamCounter.Peek()) < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.newFileStreamList.Count)
                    {
                        while (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.newFileStreamTypeList.Count && !(((object)instance).GetType().Equals(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.newFileStreamTypeList[i])) && !(((object)instance).GetType().IsSubclassOf(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.newFileStreamTypeList[i])))
                        {
                            ++i;
                        }

                        if (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.newFileStreamList.Count)
                        {
                            {
                                newStreamCallback dlgPreviousImplementation = WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.newFileStreamList[i];
                                newFileStreamCounter.Pop();
                                newFileStreamCounter.Push(i + 1);
                                return dlgPreviousImplementation(instance, arg0);
                            }
                        }
                        else
                        {
                            newFileStreamCounter.Pop();
                            newFileStreamCounter.Push(i);
                        }
                    }
                }
                return instance.newFileStreamCore(arg0);
            }

            [DebuggerHidden()]
            
            public static System.IO.Stream saveFileNext(WELROTECFileDestinationIsabelConnect instance, System.IO.Stream arg0, string arg1)
            {
                Stack<int> saveFileCounter;
                if ((saveFileCounter = instance.getChainCounter("saveFile")) != null && WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.saveFileList != null && saveFileCounter.Count != 0)
                {
                    int i;
                    if ((i = saveFileCounter.Peek()) < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.saveFileList.Count)
                    {
                        while (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.saveFileTypeList.Count && !(((object)instance).GetType().Equals(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.saveFileTypeList[i])) && !(((object)instance).GetType().IsSubclassOf(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.saveFileTypeList[i])))
                        {
                            ++i;
                        }

                        if (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.saveFileList.Count)
                        {
                            {
                                saveStreamFileCallback dlgPreviousImplementation = WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.saveFileList[i];
                                saveFileCounter.Pop();
                                saveFileCounter.Push(i + 1);
                                return dlgPreviousImplementation(instance, arg0, arg1);
                            }
                        }
                        else
                        {
                            saveFileCounter.Pop();
                            saveFileCounter.Push(i);
                        }
                    }
                }
                return instance.saveFileCore(arg0, arg1);
            }

            [DebuggerHidden()]
            
            public static string parmPaymentRequestIdNext(WELROTECFileDestinationIsabelConnect instance)
            {
                Stack<int> parmPaymentRequestIdCounter;
                if ((parmPaymentRequestIdCounter = instance.getChainCounter("parmPaymentRequestId")) != null && WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestIdList != null && parmPaymentRequestIdCounter.Count != 0)
                {
                    int i;
                    if ((i = parmPaymentRequestIdCounter.Peek()) < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestIdList.Count)
                    {
                        while (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestIdTypeList.Count && !(((object)instance).GetType().Equals(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestIdTypeList[i])) && !(((object)instance).GetType().IsSubclassOf(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestIdTypeList[i])))
                        {
                            ++i;
                        }

                        if (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestIdList.Count)
                        {
                            {
                                paymentRequestIdCallback dlgPreviousImplementation = WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestIdList[i];
                                parmPaymentRequestIdCounter.Pop();
                                parmPaymentRequestIdCounter.Push(i + 1);
                                return dlgPreviousImplementation(instance);
                            }
                        }
                        else
                        {
                            parmPaymentRequestIdCounter.Pop();
                            parmPaymentRequestIdCounter.Push(i);
                        }
                    }
                }
                return instance.parmPaymentRequestIdCore();
            }

            [DebuggerHidden()]
            
            public static string parmPaymentRequestStatusNext(WELROTECFileDestinationIsabelConnect instance)
            {
                Stack<int> parmPaymentRequestStatusCounter;
                if ((parmPaymentRequestStatusCounter = instance.getChainCounter("parmPaymentRequestStatus")) != null && WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestStatusList != null && parmPaymentRequestStatusCounter.Count != 0)
                {
                    int i;
                    if ((i = parmPaymentRequestStatusCounter.Peek()) < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestStatusList.Count)
                    {
                        while (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestStatusTypeList.Count && !(((object)instance).GetType().Equals(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestStatusTypeList[i])) && !(((object)instance).GetType().IsSubclassOf(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestStatusTypeList[i])))
                        {
                            ++i;
                        }

                        if (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestStatusList.Count)
                        {
                            {
                                paymentRequestStatusCallback dlgPreviousImplementation = WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmPaymentRequestStatusList[i];
                                parmPaymentRequestStatusCounter.Pop();
                                parmPaymentRequestStatusCounter.Push(i + 1);
                                return dlgPreviousImplementation(instance);
                            }
                        }
                        else
                        {
                            parmPaymentRequestStatusCounter.Pop();
                            parmPaymentRequestStatusCounter.Push(i);
                        }
                    }
                }
                return instance.parmPaymentRequestStatusCore();
            }

            [DebuggerHidden()]
            
            public static bool parmUploadSucceededNext(WELROTECFileDestinationIsabelConnect instance)
            {
                Stack<int> parmUploadSucceededCounter;
                if ((parmUploadSucceededCounter = instance.getChainCounter("parmUploadSucceeded")) != null && WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmUploadSucceededList != null && parmUploadSucceededCounter.Count != 0)
                {
                    int i;
                    if ((i = parmUploadSucceededCounter.Peek()) < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmUploadSucceededList.Count)
                    {
                        while (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmUploadSucceededTypeList.Count && !(((object)instance).GetType().Equals(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmUploadSucceededTypeList[i])) && !(((object)instance).GetType().IsSubclassOf(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmUploadSucceededTypeList[i])))
                        {
                            ++i;
                        }

                        if (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmUploadSucceededList.Count)
                        {
                            {
                                uploadSucceededCallback dlgPreviousImplementation = WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.parmUploadSucceededList[i];
                                parmUploadSucceededCounter.Pop();
                                parmUploadSucceededCounter.Push(i + 1);
                                return dlgPreviousImplementation(instance);
                            }
                        }
                        else
                        {
                            parmUploadSucceededCounter.Pop();
                            parmUploadSucceededCounter.Push(i);
                        }
                    }
                }
                return instance.parmUploadSucceededCore();
            }

            [DebuggerHidden()]
            
            public static System.IO.Stream getXmlFileFromZipStreamNext(WELROTECFileDestinationIsabelConnect instance, System.IO.Stream arg0)
            {
                Stack<int> getXmlFileFromZipStreamCounter;
                if ((getXmlFileFromZipStreamCounter = instance.getChainCounter("getXmlFileFromZipStream")) != null && WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.getXmlFileFromZipStreamList != null && getXmlFileFromZipStreamCounter.Count != 0)
                {
                    int i;
                    if ((i = getXmlFileFromZipStreamCounter.Peek()) < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.getXmlFileFromZipStreamList.Count)
                    {
                        while (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.getXmlFileFromZipStreamTypeList.Count && !(((object)instance).GetType().Equals(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.getXmlFileFromZipStreamTypeList[i])) && !(((object)instance).GetType().IsSubclassOf(WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.getXmlFileFromZipStreamTypeList[i])))
                        {
                            ++i;
                        }

                        if (i < WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.getXmlFileFromZipStreamList.Count)
                        {
                            {
                                outStreamCallback dlgPreviousImplementation = WELROTECFileDestinationIsabelConnect.WELROTECFileDestinationIsabelConnectCoCHelper.getXmlFileFromZipStreamList[i];
                                getXmlFileFromZipStreamCounter.Pop();
                                getXmlFileFromZipStreamCounter.Push(i + 1);
                                return dlgPreviousImplementation(instance, arg0);
                            }
                        }
                        else
                        {
                            getXmlFileFromZipStreamCounter.Pop();
                            getXmlFileFromZipStreamCounter.Push(i);
                        }
                    }
                }
                return instance.getXmlFileFromZipStreamCore(arg0);
            }

        }

        public delegate System.IO.Stream outStreamCallback(WELROTECFileDestinationIsabelConnect _instance, System.IO.Stream _stream);
        public delegate System.IO.Stream newStreamCallback(WELROTECFileDestinationIsabelConnect _instance, string _filePath);
        public delegate string paymentRequestIdCallback(WELROTECFileDestinationIsabelConnect _instance);
        public delegate string paymentRequestStatusCallback(WELROTECFileDestinationIsabelConnect _instance);
        public delegate bool uploadSucceededCallback(WELROTECFileDestinationIsabelConnect _instance);
        public delegate System.IO.Stream saveStreamFileCallback(WELROTECFileDestinationIsabelConnect _instance, System.IO.Stream _stream, string _filePath);
    }
}
