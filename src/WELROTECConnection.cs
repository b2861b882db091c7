using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    using global::Microsoft.Dynamics.Ax.Xpp;
    #region	Kernel.WELROTECConnection.XPPFuncProto
    [Serializable]
    [global::Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof (WELROTECConnection.WELROTECConnectionDebuggerProxy))]
    public class WELROTECConnection : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECConnectionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ConnectionId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ConnectorType_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Description_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_KeyVaultDataAreaId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_UserLinkingUrl_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ApiUrl_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ClientId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SignatureCertificateId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ClientSecretKeyVaultName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ClientCertificateKeyVaultName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SignatureCertificateKeyVaultName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RequestPageSize_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ErrorRetryCount_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ErrorRetrySeconds_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_UserLinkingScope_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefreshToken_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefreshTokenValidTo_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LastAccountReportId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartlinkApiUrl_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartlinkAPIKeyCertificateName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartlinkAuthenticationType_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartLinkClientId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartlinkOAuthUrl_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartlinkTenantId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartlinkOAuthScope_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ConnectionIdIdx_Idx_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ClientIdIdx_Idx_ID;
        #endregion Kernel.WELROTECConnection.XPPFuncProto
        #region	Kernel.WELROTECConnection.Init
        [GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECConnection()
        {
            try
            {
                __k_WELROTECConnectionId = PredefinedFunctions.Tablename2id("WELROTECConnection");
                ReflectionCallHelper.InitializeXppType("WELROTECConnection");
                __k_ConnectionId_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "ConnectionId");
                __k_ConnectorType_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "ConnectorType");
                __k_Description_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "Description");
                __k_KeyVaultDataAreaId_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "KeyVaultDataAreaId");
                __k_UserLinkingUrl_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "UserLinkingUrl");
                __k_ApiUrl_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "ApiUrl");
                __k_ClientId_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "ClientId");
                __k_SignatureCertificateId_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "SignatureCertificateId");
                __k_ClientSecretKeyVaultName_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "ClientSecretKeyVaultName");
                __k_ClientCertificateKeyVaultName_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "ClientCertificateKeyVaultName");
                __k_SignatureCertificateKeyVaultName_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "SignatureCertificateKeyVaultName");
                __k_RequestPageSize_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "RequestPageSize");
                __k_ErrorRetryCount_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "ErrorRetryCount");
                __k_ErrorRetrySeconds_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "ErrorRetrySeconds");
                __k_UserLinkingScope_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "UserLinkingScope");
                __k_RefreshToken_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "RefreshToken");
                __k_RefreshTokenValidTo_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "RefreshTokenValidTo");
                __k_LastAccountReportId_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "LastAccountReportId");
                __k_SmartlinkApiUrl_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "SmartlinkApiUrl");
                __k_SmartlinkAPIKeyCertificateName_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "SmartlinkAPIKeyCertificateName");
                __k_SmartlinkAuthenticationType_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "SmartlinkAuthenticationType");
                __k_SmartLinkClientId_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "SmartLinkClientId");
                __k_SmartlinkOAuthUrl_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "SmartlinkOAuthUrl");
                __k_SmartlinkTenantId_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "SmartlinkTenantId");
                __k_SmartlinkOAuthScope_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECConnectionId, "SmartlinkOAuthScope");
                __k_ConnectionIdIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_WELROTECConnectionId, "ConnectionIdIdx");
                __k_ClientIdIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_WELROTECConnectionId, "ClientIdIdx");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        public WELROTECConnection() : base(__k_WELROTECConnectionId)
        {
        }
        public WELROTECConnection(int _generatedTableConstructorParameter) : base(_generatedTableConstructorParameter)
        {
        }
        public WELROTECConnection(global::Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _generatedTableConstructorParameter) : base(_generatedTableConstructorParameter)
        {
        }
        public override Common makeRecord()
        {
            return new WELROTECConnection();
        }
        #endregion Kernel.WELROTECConnection.Init
        #region	Kernel.WELROTECConnection.Properties
        public string ConnectionId
        {
            get
            {
                return (string)Field(__k_ConnectionId_ID);
            }
            set
            {
                FieldSet(value, __k_ConnectionId_ID);
            }
        }

        public WELROTECBankConnectorTypes ConnectorType
        {
            get
            {
                return (WELROTECBankConnectorTypes)Field(__k_ConnectorType_ID);
            }
            set
            {
                FieldSet(value, __k_ConnectorType_ID);
            }
        }

        public string Description
        {
            get
            {
                return (string)Field(__k_Description_ID);
            }
            set
            {
                FieldSet(value, __k_Description_ID);
            }
        }

        public string KeyVaultDataAreaId
        {
            get
            {
                return (string)Field(__k_KeyVaultDataAreaId_ID);
            }
            set
            {
                FieldSet(value, __k_KeyVaultDataAreaId_ID);
            }
        }

        public string UserLinkingUrl
        {
            get
            {
                return (string)Field(__k_UserLinkingUrl_ID);
            }
            set
            {
                FieldSet(value, __k_UserLinkingUrl_ID);
            }
        }

        public string ApiUrl
        {
            get
            {
                return (string)Field(__k_ApiUrl_ID);
            }
            set
            {
                FieldSet(value, __k_ApiUrl_ID);
            }
        }

        public string ClientId
        {
            get
            {
                return (string)Field(__k_ClientId_ID);
            }
            set
            {
                FieldSet(value, __k_ClientId_ID);
            }
        }

        public string SignatureCertificateId
        {
            get
            {
                return (string)Field(__k_SignatureCertificateId_ID);
            }
            set
            {
                FieldSet(value, __k_SignatureCertificateId_ID);
            }
        }

        public string ClientSecretKeyVaultName
        {
            get
            {
                return (string)Field(__k_ClientSecretKeyVaultName_ID);
            }
            set
            {
                FieldSet(value, __k_ClientSecretKeyVaultName_ID);
            }
        }

        public string ClientCertificateKeyVaultName
        {
            get
            {
                return (string)Field(__k_ClientCertificateKeyVaultName_ID);
            }
            set
            {
                FieldSet(value, __k_ClientCertificateKeyVaultName_ID);
            }
        }

        public string SignatureCertificateKeyVaultName
        {
            get
            {
                return (string)Field(__k_SignatureCertificateKeyVaultName_ID);
            }
            set
            {
                FieldSet(value, __k_SignatureCertificateKeyVaultName_ID);
            }
        }

        public long RequestPageSize
        {
            get
            {
                return (long)Field(__k_RequestPageSize_ID);
            }
            set
            {
                FieldSet(value, __k_RequestPageSize_ID);
            }
        }

        public int ErrorRetryCount
        {
            get
            {
                return (int)Field(__k_ErrorRetryCount_ID);
            }
            set
            {
                FieldSet(value, __k_ErrorRetryCount_ID);
            }
        }

        public int ErrorRetrySeconds
        {
            get
            {
                return (int)Field(__k_ErrorRetrySeconds_ID);
            }
            set
            {
                FieldSet(value, __k_ErrorRetrySeconds_ID);
            }
        }

        public string UserLinkingScope
        {
            get
            {
                return (string)Field(__k_UserLinkingScope_ID);
            }
            set
            {
                FieldSet(value, __k_UserLinkingScope_ID);
            }
        }

        public object[] RefreshToken
        {
            get
            {
                return (object[])Field(__k_RefreshToken_ID);
            }
            set
            {
                FieldSet(value, __k_RefreshToken_ID);
            }
        }

        public utcdatetime RefreshTokenValidTo
        {
            get
            {
                return (utcdatetime)Field(__k_RefreshTokenValidTo_ID);
            }
            set
            {
                FieldSet(value, __k_RefreshTokenValidTo_ID);
            }
        }

        public string LastAccountReportId
        {
            get
            {
                return (string)Field(__k_LastAccountReportId_ID);
            }
            set
            {
                FieldSet(value, __k_LastAccountReportId_ID);
            }
        }

        public string SmartlinkApiUrl
        {
            get
            {
                return (string)Field(__k_SmartlinkApiUrl_ID);
            }
            set
            {
                FieldSet(value, __k_SmartlinkApiUrl_ID);
            }
        }

        public string SmartlinkAPIKeyCertificateName
        {
            get
            {
                return (string)Field(__k_SmartlinkAPIKeyCertificateName_ID);
            }
            set
            {
                FieldSet(value, __k_SmartlinkAPIKeyCertificateName_ID);
            }
        }

        public WELROTECAuthenticationTypes SmartlinkAuthenticationType
        {
            get
            {
                return (WELROTECAuthenticationTypes)Field(__k_SmartlinkAuthenticationType_ID);
            }
            set
            {
                FieldSet(value, __k_SmartlinkAuthenticationType_ID);
            }
        }

        public string SmartLinkClientId
        {
            get
            {
                return (string)Field(__k_SmartLinkClientId_ID);
            }
            set
            {
                FieldSet(value, __k_SmartLinkClientId_ID);
            }
        }

        public string SmartlinkOAuthUrl
        {
            get
            {
                return (string)Field(__k_SmartlinkOAuthUrl_ID);
            }
            set
            {
                FieldSet(value, __k_SmartlinkOAuthUrl_ID);
            }
        }

        public string SmartlinkTenantId
        {
            get
            {
                return (string)Field(__k_SmartlinkTenantId_ID);
            }
            set
            {
                FieldSet(value, __k_SmartlinkTenantId_ID);
            }
        }

        public string SmartlinkOAuthScope
        {
            get
            {
                return (string)Field(__k_SmartlinkOAuthScope_ID);
            }
            set
            {
                FieldSet(value, __k_SmartlinkOAuthScope_ID);
            }
        }
        #endregion Kernel.WELROTECConnection.Properties
        #region	Kernel.WELROTECConnection.TableHandle
        public override int __tablehandle()
        {
            return __k_WELROTECConnectionId;
        }
        #endregion Kernel.WELROTECConnection.TableHandle
        #region	Kernel.WELROTECConnection.Orig
        public new WELROTECConnection orig()
        {
            Common _tmpOrig__0 = base.orig();
            WELROTECConnection _orig;
            if (_tmpOrig__0.GetType() != typeof (Common))
                _orig = (WELROTECConnection) _tmpOrig__0.GetMapTable();
            else
            {
                _orig = new WELROTECConnection();
                _orig.SetNullCursor();
            }
            return _orig;
        }
        #endregion Kernel.WELROTECConnection.Orig
        #region	Kernel.WELROTECConnection.Data
        public new WELROTECConnection data()
        {
            Common _tmpData__0 = base.data();
            WELROTECConnection _data;
            if (_tmpData__0.GetType() != typeof (Common))
                _data = (WELROTECConnection) _tmpData__0.GetMapTable();
            else
            {
                _data = new WELROTECConnection();
                _data.SetNullCursor();
            }
            return _data;
        }
        public new WELROTECConnection data(Common _tabBuffer)
        {
            Common _tmpData__0 = base.data(_tabBuffer);
            WELROTECConnection _data;
            if (_tmpData__0.GetType() != typeof (Common))
                _data = (WELROTECConnection) _tmpData__0.GetMapTable();
            else
            {
                _data = new WELROTECConnection();
                _data.SetNullCursor();
            }
            return _data;
        }
        #endregion Kernel.WELROTECConnection.Data
        #region	Kernel.WELROTECConnection.find

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static WELROTECConnection find([In] string _connectionId, [In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _useDefaultForUpdate)
        {
            bool _forUpdate_ = _useDefaultForUpdate ? false : _forUpdate;
            if (WELROTECConnection.WELROTECConnectionCoCHelper.findList.Count > 0)
            {
                try
                {
                    if (getFindCallStack() == null)
                        setFindCallStack(new Stack<int>());
                    getFindCallStack().Push(0);
                    return WELROTECConnection.WELROTECConnectionCoCHelper.callNextFind((WELROTECConnection) null, _connectionId, _forUpdate_, _useDefaultForUpdate);
                }
                finally
                {
                    getFindCallStack().Pop();
                    if (getFindCallStack().Count <= 0)
                        setFindCallStack((Stack<int>) null);
                }
            }
            else
                return findImpl(_connectionId, _forUpdate_, _useDefaultForUpdate);
        }

        [DebuggerHidden]
        public static WELROTECConnection find([In] string _connectionId)
        {
            bool _forUpdate_ = false;
            return WELROTECConnection.find(_connectionId, _forUpdate_, true);
        }

        [DebuggerHidden]
        public static WELROTECConnection find([In] string _connectionId, [In] bool _forUpdate)
        {
            return WELROTECConnection.find(_connectionId, _forUpdate, false);
        }

        public static WELROTECConnection findImpl([In] string _connectionId, [In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _useDefaultForUpdate)
        {
            XppPrePostArgs _xppCallArgs = null;
            bool publisherScopeEntered = false;
            WELROTECConnection _result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECConnection.xpp", "Dynamics.AX.Application.WELROTECConnection::find", 16U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:WELROTECConnection.find", 1, "ixsalio");
                if (WELROTECConnection.preFindHandler != null || WELROTECConnection.postFindHandler != null)
                {
                    _xppCallArgs = new XppPrePostArgs((object) null);
                    if (WELROTECConnection.preFindHandler != null)
                    {
                        _xppCallArgs.addArg("_connectionId", (object) EdtHelper.GetEdtStringTruncated(_connectionId, "WELROTECConnectionId"));
                        _xppCallArgs.addArg("_forUpdate", (object) _forUpdate);
                        WELROTECConnection.preFindHandler(_xppCallArgs);
                        _connectionId = CastHelper.ObjectToString(_xppCallArgs.getArg("_connectionId"));
                        _forUpdate = CastHelper.ToBoolean(_xppCallArgs.getArg("_forUpdate"));
                    }
                }
                WELROTECConnection connection = new WELROTECConnection();
                _connectionId = EdtHelper.GetEdtStringTruncated(_connectionId, "WELROTECConnectionId");
                if (_forUpdate)
                    connection.selectForUpdate(_forUpdate);
                connection.Find(connection.__tablehandle());
                connection.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(connection, WELROTECConnection.__k_ConnectionId_ID), new valueNode(_connectionId), @__ExpressionType.@__Equal), connection);
                connection.EndFind();
                WELROTECConnection _data = connection;
                if (WELROTECConnection.postFindHandler != null)
                {
                    _xppCallArgs.setArg("_connectionId", (object) _connectionId);
                    _xppCallArgs.setArg("_forUpdate", (object) _forUpdate);
                    _xppCallArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _xppCallArgs.setReturnValue((object) _data);
                    WELROTECConnection.postFindHandler(_xppCallArgs);
                    object returnValue = CastHelper.ObjectToCommon(_xppCallArgs.getReturnValue());
                    Common returnedRecord = returnValue as Common;
                    WELROTECConnection mappedRecord;
                    if (returnedRecord != null && returnedRecord.GetType() != typeof (Common))
                        mappedRecord = (WELROTECConnection) returnedRecord.GetMapTable();
                    else
                    {
                        mappedRecord = new WELROTECConnection();
                        mappedRecord.SetNullCursor();
                    }
                    _data = mappedRecord;
                }
                _result = _data;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECConnection.xpp", "Dynamics.AX.Application.WELROTECConnection::find", 16U);
                if (publisherScopeEntered)
                    ManagedSessionState.LeavePublisherScope("table:WELROTECConnection.find", 1, "ixsalio");
            }
            return _result;
        }
        #endregion Kernel.WELROTECConnection.find

        #region	Kernel.WELROTECConnection.findByClientId

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static WELROTECConnection findByClientId([In] string _clientId, [In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _useDefaultForUpdate)
        {
            bool _forUpdate_ = _useDefaultForUpdate ? false : _forUpdate;
            if (WELROTECConnection.WELROTECConnectionCoCHelper.findByClientIdList.Count > 0)
            {
                try
                {
                    if (getFindByClientIdCallStack() == null)
                        setFindByClientIdCallStack(new Stack<int>());
                    getFindByClientIdCallStack().Push(0);
                    return WELROTECConnection.WELROTECConnectionCoCHelper.callNextFindByClientId((WELROTECConnection) null, _clientId, _forUpdate_, _useDefaultForUpdate);
                }
                finally
                {
                    getFindByClientIdCallStack().Pop();
                    if (getFindByClientIdCallStack().Count <= 0)
                        setFindByClientIdCallStack((Stack<int>) null);
                }
            }
            else
                return findByClientIdImpl(_clientId, _forUpdate_, _useDefaultForUpdate);
        }

        [DebuggerHidden]
        public static WELROTECConnection findByClientId([In] string _clientId)
        {
            bool _forUpdate_ = false;
            return WELROTECConnection.findByClientId(_clientId, _forUpdate_, true);
        }

        [DebuggerHidden]
        public static WELROTECConnection findByClientId([In] string _clientId, [In] bool _forUpdate)
        {
            return WELROTECConnection.findByClientId(_clientId, _forUpdate, false);
        }

        public static WELROTECConnection findByClientIdImpl([In] string _clientId, [In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _useDefaultForUpdate)
        {
            XppPrePostArgs _xppCallArgs = null;
            bool publisherScopeEntered = false;
            WELROTECConnection _result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECConnection.xpp", "Dynamics.AX.Application.WELROTECConnection::findByClientId", 31U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:WELROTECConnection.findByClientId", 1, "ixsalio");
                if (WELROTECConnection.preFindByClientIdHandler != null || WELROTECConnection.postFindByClientIdHandler != null)
                {
                    _xppCallArgs = new XppPrePostArgs((object) null);
                    if (WELROTECConnection.preFindByClientIdHandler != null)
                    {
                        _xppCallArgs.addArg("_clientId", (object) EdtHelper.GetEdtStringTruncated(_clientId, "WELROTECClientId"));
                        _xppCallArgs.addArg("_forUpdate", (object) _forUpdate);
                        WELROTECConnection.preFindByClientIdHandler(_xppCallArgs);
                        _clientId = CastHelper.ObjectToString(_xppCallArgs.getArg("_clientId"));
                        _forUpdate = CastHelper.ToBoolean(_xppCallArgs.getArg("_forUpdate"));
                    }
                }
                WELROTECConnection connection = new WELROTECConnection();
                _clientId = EdtHelper.GetEdtStringTruncated(_clientId, "WELROTECClientId");
                if (_forUpdate)
                    connection.selectForUpdate(_forUpdate);
                connection.Find(connection.__tablehandle());
                connection.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(connection, WELROTECConnection.__k_ClientId_ID), new valueNode(_clientId), @__ExpressionType.@__Equal), connection);
                connection.EndFind();
                WELROTECConnection _data = connection;
                if (WELROTECConnection.postFindByClientIdHandler != null)
                {
                    _xppCallArgs.setArg("_clientId", (object) _clientId);
                    _xppCallArgs.setArg("_forUpdate", (object) _forUpdate);
                    _xppCallArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _xppCallArgs.setReturnValue((object) _data);
                    WELROTECConnection.postFindByClientIdHandler(_xppCallArgs);
                    object returnValue = CastHelper.ObjectToCommon(_xppCallArgs.getReturnValue());
                    Common returnedRecord = returnValue as Common;
                    WELROTECConnection mappedRecord;
                    if (returnedRecord != null && returnedRecord.GetType() != typeof (Common))
                        mappedRecord = (WELROTECConnection) returnedRecord.GetMapTable();
                    else
                    {
                        mappedRecord = new WELROTECConnection();
                        mappedRecord.SetNullCursor();
                    }
                    _data = mappedRecord;
                }
                _result = _data;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECConnection.xpp", "Dynamics.AX.Application.WELROTECConnection::findByClientId", 31U);
                if (publisherScopeEntered)
                    ManagedSessionState.LeavePublisherScope("table:WELROTECConnection.findByClientId", 1, "ixsalio");
            }
            return _result;
        }
        #endregion Kernel.WELROTECConnection.findByClientId
        #region	Kernel.WELROTECConnection.RefreshTokenEdit
        [DebuggerHidden]
        public string RefreshTokenEdit([In] bool _set, [In] string _value)
        {
            if (WELROTECConnection.WELROTECConnectionCoCHelper.RefreshTokenEditList.Count > 0)
            {
                Stack<int> chainStack = this.getCoCCallStack("RefreshTokenEdit");
                try
                {
                    chainStack.Push(0);
                    return WELROTECConnection.WELROTECConnectionCoCHelper.callNextRefreshTokenEdit(this, _set, _value);
                }
                finally
                {
                    chainStack.Pop();
                    if (chainStack.Count <= 0)
                        this.removeCoCCallStack("RefreshTokenEdit");
                }
            }
            else
                return this.refreshTokenEditImpl(_set, _value);
        }

        public string refreshTokenEditImpl([In] bool _set, [In] string _value)
        {
            XppPrePostArgs _xppCallArgs = null;
            bool publisherScopeEntered = false;
            string _result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECConnection.xpp", "Dynamics.AX.Application.WELROTECConnection::RefreshTokenEdit", 44U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:WELROTECConnection.RefreshTokenEdit", 1, "ixsalio");
                if (WELROTECConnection.preRefreshTokenEditHandler != null || WELROTECConnection.postRefreshTokenEditHandler != null)
                {
                    _xppCallArgs = new XppPrePostArgs((object) this);
                    if (WELROTECConnection.preRefreshTokenEditHandler != null)
                    {
                        _xppCallArgs.addArg("_set", (object) _set);
                        _xppCallArgs.addArg("_value", (object) _value);
                        WELROTECConnection.preRefreshTokenEditHandler(_xppCallArgs);
                        _set = CastHelper.ToBoolean(_xppCallArgs.getArg("_set"));
                        _value = CastHelper.ObjectToString(_xppCallArgs.getArg("_value"));
                    }
                }
                string _data = PredefinedFunctions.GetNullString();
                if (this.ConnectorType == ExtensibleEnumValues.WELROTECBankConnectorTypes_Values.IbanityIsabel)
                    _data = Global.editEncryptedField((Common) this, _value, WELROTECConnection.__k_RefreshToken_ID, _set);
                if (WELROTECConnection.postRefreshTokenEditHandler != null)
                {
                    _xppCallArgs.setArg("_set", (object) _set);
                    _xppCallArgs.setArg("_value", (object) _value);
                    _xppCallArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _xppCallArgs.setReturnValue((object) _data);
                    WELROTECConnection.postRefreshTokenEditHandler(_xppCallArgs);
                    _data = CastHelper.ObjectToString(_xppCallArgs.getReturnValue());
                }
                _result = _data;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECConnection.xpp", "Dynamics.AX.Application.WELROTECConnection::RefreshTokenEdit", 44U);
                if (publisherScopeEntered)
                    ManagedSessionState.LeavePublisherScope("table:WELROTECConnection.RefreshTokenEdit", 1, "ixsalio");
            }
            return _result;
        }
        #endregion Kernel.WELROTECConnection.RefreshTokenEdit
        #region	Kernel.WELROTECConnection.initValue
        [DebuggerHidden]
        public override void initValue()
        {
            if (WELROTECConnection.WELROTECConnectionCoCHelper.initValueList.Count > 0)
            {
                Stack<int> chainStack = this.getCoCCallStack("initValue");
                try
                {
                    chainStack.Push(0);
                    WELROTECConnection.WELROTECConnectionCoCHelper.callNextInitValue(this);
                    return;
                }
                finally
                {
                    chainStack.Pop();
                    if (chainStack.Count <= 0)
                        this.removeCoCCallStack("initValue");
                }
            }
            else
            {
                this.initValueImpl();
                return;
            }
        }

        public void initValueImpl()
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs _xppCallArgs = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECConnection.xpp", "Dynamics.AX.Application.WELROTECConnection::initValue", 53U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:WELROTECConnection.initValue", 1, "ixsalio");
                if (WELROTECConnection.preInitValueHandler != null || WELROTECConnection.postInitValueHandler != null)
                {
                    _xppCallArgs = new XppPrePostArgs((object) this);
                    if (WELROTECConnection.preInitValueHandler != null)
                        WELROTECConnection.preInitValueHandler(_xppCallArgs);
                }
                this.Initvalue();
                this.RequestPageSize = 20L;
                this.ErrorRetryCount = 5;
                this.ErrorRetrySeconds = 1;
                if (WELROTECConnection.postInitValueHandler != null)
                {
                    _xppCallArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    WELROTECConnection.postInitValueHandler(_xppCallArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECConnection.xpp", "Dynamics.AX.Application.WELROTECConnection::initValue", 53U);
                if (publisherScopeEntered)
                    ManagedSessionState.LeavePublisherScope("table:WELROTECConnection.initValue", 1, "ixsalio");
            }
        }
        #endregion Kernel.WELROTECConnection.initValue

        #region	Kernel.WELROTECConnection.XPPClassConstructor_h_Decl
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocCallStacks;
        #endregion Kernel.WELROTECConnection.XPPClassConstructor_h
        #region	Kernel.WELROTECConnection.CoC
        private Stack<int> getCoCCallStack(string _method)
        {
            if (this.cocCallStacks == null)
                this.cocCallStacks = new Dictionary<string, Stack<int>>();
            Stack<int> _stack;
            if (this.cocCallStacks.TryGetValue(_method, out _stack))
                return _stack;
            _stack = new Stack<int>();
            this.cocCallStacks.Add(_method, _stack);
            return _stack;
        }

        private void removeCoCCallStack(string _method)
        {
            this.cocCallStacks.Remove(_method);
        }
        #endregion Kernel.WELROTECConnection.CoC
        #region	Kernel.WELROTECConnection.CoC2
        public class WELROTECConnectionCoCHelper
        {
            public static List<FindDelegate> findList = new List<FindDelegate>(4);
            public static List<FindByClientIdDelegate> findByClientIdList = new List<FindByClientIdDelegate>(4);
            public static List<RefreshTokenEditDelegate> RefreshTokenEditList = new List<RefreshTokenEditDelegate>(4);
            public static List<Type> RefreshTokenEditTypeList = new List<Type>(4);
            public static List<InitValueDelegate> initValueList = new List<InitValueDelegate>(4);
            public static List<Type> initValueTypeList = new List<Type>(4);
            [DebuggerHidden]
            public static WELROTECConnection callNextFind(WELROTECConnection instance, string arg0, bool arg1, bool _useDefaultForUpdate)
            {
                Stack<int> chainStack = WELROTECConnection.getFindCallStack();
                if (chainStack != null && WELROTECConnection.WELROTECConnectionCoCHelper.findList != null && chainStack.Count > 0)
                {
                    int _pos;
                    if ((_pos = chainStack.Peek()) < WELROTECConnection.WELROTECConnectionCoCHelper.findList.Count)
                    {
                        chainStack.Pop();
                        chainStack.Push(_pos + 1);
                        return WELROTECConnection.WELROTECConnectionCoCHelper.findList[_pos](arg0, arg1);
                    }
                }
                return WELROTECConnection.findImpl(arg0, arg1, _useDefaultForUpdate);
            }

            [DebuggerHidden]
            public static WELROTECConnection callNextFindByClientId(WELROTECConnection instance, string arg0, bool arg1, bool _useDefaultForUpdate)
            {
                Stack<int> chainStack = WELROTECConnection.getFindByClientIdCallStack();
                if (chainStack != null && WELROTECConnection.WELROTECConnectionCoCHelper.findByClientIdList != null && chainStack.Count > 0)
                {
                    int _pos;
                    if ((_pos = chainStack.Peek()) < WELROTECConnection.WELROTECConnectionCoCHelper.findByClientIdList.Count)
                    {
                        chainStack.Pop();
                        chainStack.Push(_pos + 1);
                        return WELROTECConnection.WELROTECConnectionCoCHelper.findByClientIdList[_pos](arg0, arg1);
                    }
                }
                return WELROTECConnection.findByClientIdImpl(arg0, arg1, _useDefaultForUpdate);
            }

            [DebuggerHidden]
            public static string callNextRefreshTokenEdit(WELROTECConnection instance, bool arg0, string arg1)
            {
                Stack<int> chainStack = instance.getCoCCallStack("RefreshTokenEdit");
                if (chainStack != null && WELROTECConnection.WELROTECConnectionCoCHelper.RefreshTokenEditList != null && chainStack.Count > 0)
                {
                    int _pos;
                    if ((_pos = chainStack.Peek()) < WELROTECConnection.WELROTECConnectionCoCHelper.RefreshTokenEditList.Count)
                    {
                        for (; _pos < WELROTECConnection.WELROTECConnectionCoCHelper.RefreshTokenEditTypeList.Count && !instance.GetType().Equals(WELROTECConnection.WELROTECConnectionCoCHelper.RefreshTokenEditTypeList[_pos]) && !instance.GetType().IsSubclassOf(WELROTECConnection.WELROTECConnectionCoCHelper.RefreshTokenEditTypeList[_pos]); ++_pos)
                            ;
                        if (_pos < WELROTECConnection.WELROTECConnectionCoCHelper.RefreshTokenEditList.Count)
                        {
                            chainStack.Pop();
                            chainStack.Push(_pos + 1);
                            return WELROTECConnection.WELROTECConnectionCoCHelper.RefreshTokenEditList[_pos](instance, arg0, arg1);
                        }
                        chainStack.Pop();
                        chainStack.Push(_pos);
                    }
                }
                return instance.refreshTokenEditImpl(arg0, arg1);
            }

            [DebuggerHidden]
            public static void callNextInitValue(WELROTECConnection instance)
            {
                Stack<int> chainStack = instance.getCoCCallStack("initValue");
                if (chainStack != null && WELROTECConnection.WELROTECConnectionCoCHelper.initValueList != null && chainStack.Count > 0)
                {
                    int _pos;
                    if ((_pos = chainStack.Peek()) < WELROTECConnection.WELROTECConnectionCoCHelper.initValueList.Count)
                    {
                        for (; _pos < WELROTECConnection.WELROTECConnectionCoCHelper.initValueTypeList.Count && !instance.GetType().Equals(WELROTECConnection.WELROTECConnectionCoCHelper.initValueTypeList[_pos]) && !instance.GetType().IsSubclassOf(WELROTECConnection.WELROTECConnectionCoCHelper.initValueTypeList[_pos]); ++_pos)
                            ;
                        if (_pos < WELROTECConnection.WELROTECConnectionCoCHelper.initValueList.Count)
                        {
                            chainStack.Pop();
                            chainStack.Push(_pos + 1);
                            WELROTECConnection.WELROTECConnectionCoCHelper.initValueList[_pos](instance);
                            return;
                        }
                        chainStack.Pop();
                        chainStack.Push(_pos);
                    }
                }
                instance.initValueImpl();
            }
        }
        #endregion Kernel.WELROTECConnection.CoC2

        #region	Kernel.WELROTECConnection.DebuggerProxy
        public class WELROTECConnectionDebuggerProxy
        {
            private WELROTECConnection debuggedObject;

            public WELROTECConnectionDebuggerProxy(WELROTECConnection debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string ConnectionId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("ConnectionId", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("ConnectionId");
                }
            }

            public WELROTECBankConnectorTypes? ConnectorType
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("ConnectorType", (object) value);
                }
                get
                {
                    object value;
                    return (value = debuggedObject.GetDebuggerDisplay("ConnectorType")) != null ? new WELROTECBankConnectorTypes?((WELROTECBankConnectorTypes) (int) value) : new WELROTECBankConnectorTypes?();
                }
            }

            public string Description
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("Description", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("Description");
                }
            }

            public string KeyVaultDataAreaId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("KeyVaultDataAreaId", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("KeyVaultDataAreaId");
                }
            }

            public string UserLinkingUrl
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("UserLinkingUrl", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("UserLinkingUrl");
                }
            }

            public string ApiUrl
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("ApiUrl", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("ApiUrl");
                }
            }

            public string ClientId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("ClientId", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("ClientId");
                }
            }

            public string SignatureCertificateId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("SignatureCertificateId", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("SignatureCertificateId");
                }
            }

            public string ClientSecretKeyVaultName
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("ClientSecretKeyVaultName", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("ClientSecretKeyVaultName");
                }
            }

            public string ClientCertificateKeyVaultName
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("ClientCertificateKeyVaultName", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("ClientCertificateKeyVaultName");
                }
            }

            public string SignatureCertificateKeyVaultName
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("SignatureCertificateKeyVaultName", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("SignatureCertificateKeyVaultName");
                }
            }

            public object RequestPageSize
            {
                set
                {
                    debuggedObject.SetInt64FieldValue("RequestPageSize", value);
                }
                get
                {
                    return debuggedObject.GetDebuggerDisplay("RequestPageSize");
                }
            }

            public int? ErrorRetryCount
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("ErrorRetryCount", (object) value);
                }
                get
                {
                    return (int?) debuggedObject.GetDebuggerDisplay("ErrorRetryCount");
                }
            }

            public int? ErrorRetrySeconds
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("ErrorRetrySeconds", (object) value);
                }
                get
                {
                    return (int?) debuggedObject.GetDebuggerDisplay("ErrorRetrySeconds");
                }
            }

            public string UserLinkingScope
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("UserLinkingScope", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("UserLinkingScope");
                }
            }

            public object[] RefreshToken
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("RefreshToken", (object) value);
                }
                get
                {
                    return (object[]) debuggedObject.GetDebuggerDisplay("RefreshToken");
                }
            }

            public utcdatetime? RefreshTokenValidTo
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("RefreshTokenValidTo", (object) value);
                }
                get
                {
                    return (utcdatetime?) debuggedObject.GetDebuggerDisplay("RefreshTokenValidTo");
                }
            }

            public string LastAccountReportId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("LastAccountReportId", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("LastAccountReportId");
                }
            }

            public string SmartlinkApiUrl
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("SmartlinkApiUrl", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("SmartlinkApiUrl");
                }
            }

            public string SmartlinkAPIKeyCertificateName
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("SmartlinkAPIKeyCertificateName", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("SmartlinkAPIKeyCertificateName");
                }
            }

            public WELROTECAuthenticationTypes? SmartlinkAuthenticationType
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("SmartlinkAuthenticationType", (object) value);
                }
                get
                {
                    object value;
                    return (value = debuggedObject.GetDebuggerDisplay("SmartlinkAuthenticationType")) != null ? new WELROTECAuthenticationTypes?((WELROTECAuthenticationTypes) (int) value) : new WELROTECAuthenticationTypes?();
                }
            }

            public string SmartLinkClientId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("SmartLinkClientId", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("SmartLinkClientId");
                }
            }

            public string SmartlinkOAuthUrl
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("SmartlinkOAuthUrl", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("SmartlinkOAuthUrl");
                }
            }

            public string SmartlinkTenantId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("SmartlinkTenantId", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("SmartlinkTenantId");
                }
            }

            public string SmartlinkOAuthScope
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("SmartlinkOAuthScope", (object) value);
                }
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("SmartlinkOAuthScope");
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields systemFields = new TableSystemFields((Common) debuggedObject);
                    return (object) systemFields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields extensionFields = new TableExtensionFields((Common) debuggedObject);
                    return (object) extensionFields;
                }
            }
        }
        #endregion Kernel.WELROTECConnection.DebuggerProxy
        #region CoC.WELROTECConnection.Delegates

        public delegate WELROTECConnection FindDelegate(string _connectionId, bool _forUpdate);
        public delegate WELROTECConnection FindByClientIdDelegate(string _clientId, bool _forUpdate);
        public delegate string RefreshTokenEditDelegate(WELROTECConnection _this, bool _set, string _value);
        public delegate void InitValueDelegate(WELROTECConnection _this);

        #endregion CoC.WELROTECConnection.Delegates
        #region CoC.WELROTECConnection.PrePostHandlers

        public static XppPrePostDelegate preFindHandler;
        public static XppPrePostDelegate postFindHandler;
        public static XppPrePostDelegate preFindByClientIdHandler;
        public static XppPrePostDelegate postFindByClientIdHandler;
        public static XppPrePostDelegate preRefreshTokenEditHandler;
        public static XppPrePostDelegate postRefreshTokenEditHandler;
        public static XppPrePostDelegate preInitValueHandler;
        public static XppPrePostDelegate postInitValueHandler;
        #endregion CoC.WELROTECConnection.PrePostHandlers

        #region	Kernel.WELROTECConnection.XPPClassConstructor_h
        [SpecialName]
        public static Stack<int> getFindCallStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (WELROTECConnection).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setFindCallStack(Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (WELROTECConnection).TypeHandle.Value, 1), (object) _value);
        }

        [SpecialName]
        public static Stack<int> getFindByClientIdCallStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (WELROTECConnection).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setFindByClientIdCallStack(Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (WELROTECConnection).TypeHandle.Value, 2), (object) _value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (WELROTECConnection), (object) this);
            }
        }
        #endregion Kernel.WELROTECConnection.XPPClassConstructor_h
    }
}
