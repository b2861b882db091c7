using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Security.Cryptography;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Newtonsoft.Json.Linq;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public sealed partial class DLWCLicenseFileReader : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWCLicenseFileReaderId;
        private string fileContents;
        private string kid;
        private string ar;
        private string at;
        private string expectedTenantId;
        private List packages;
        public static XppPrePostDelegate au;
        public static XppPrePostDelegate av;
        public static XppPrePostDelegate aw;
        public static XppPrePostDelegate ax;
        public static XppPrePostDelegate ay;
        public static XppPrePostDelegate az;
        public static XppPrePostDelegate ba;
        public static XppPrePostDelegate bb;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> bc;

        [DebuggerHidden]
        protected DLWCLicenseFileReader()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWCLicenseFileReader()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWCLicenseFileReader");
                DLWCLicenseFileReader.__k_DLWCLicenseFileReaderId = PredefinedFunctions.ClassName2Id("DLWCLicenseFileReader");
            }
            catch (System.Exception ae)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ae);
            }
        }

        private void __InitFields()
        {
            this.fileContents = (PredefinedFunctions.GetNullString());
            this.kid = (PredefinedFunctions.GetNullString());
            this.ar = (PredefinedFunctions.GetNullString());
            this.at = (PredefinedFunctions.GetNullString());
            this.expectedTenantId = (PredefinedFunctions.GetNullString());
        }

        public override int handle()
        {
            return DLWCLicenseFileReader.__k_DLWCLicenseFileReaderId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type constructedType) => constructedType == typeof(DLWCLicenseFileReader);

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new(string _fileContents, string _expectedTenantId)
        {
        	bool flag = false;
        	try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::new", 17U);
                flag = ManagedSessionState.EnterPublisherScope("class:DLWCLicenseFileReader.new", 1, "ixsalio");
                _expectedTenantId = EdtHelper.GetEdtStringTruncated(_expectedTenantId, "DLWCTenantId");
                this.fileContents = (EdtHelper.GetEdtStringTruncated(_fileContents, "DLWCRawFileContents"));
                this.expectedTenantId = (EdtHelper.GetEdtStringTruncated(_expectedTenantId, "DLWCTenantId"));
                return;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::new", 17U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWCLicenseFileReader.new", 1, "ixsalio");
                }
            }
        }

        protected DLWCLicenseFileReader(string _fileContents, string _expectedTenantId)
        {
            this.__InitFields();
            if (__shouldCallNew(typeof(DLWCLicenseFileReader)))
            {
                @new(_fileContents, _expectedTenantId);
            }
        }

        [DebuggerHidden]
        public static DLWCLicenseFileReader read(string _fileContents, string _expectedTenantId)
        {
        	if (@DLWCLicenseFileReader.DLWCLicenseFileReaderCoCHelper.readList.Count <= 0)
                return read_Original(_fileContents, _expectedTenantId);
            try
            {
                if (DLWCLicenseFileReader.readCallStack == null)
                {
                    DLWCLicenseFileReader.readCallStack = new Stack<int>();
                }
                DLWCLicenseFileReader.readCallStack.Push(0);
                return @DLWCLicenseFileReader.DLWCLicenseFileReaderCoCHelper.read(null, _fileContents, _expectedTenantId);
            }
            finally
            {
                DLWCLicenseFileReader.readCallStack.Pop();
                if (DLWCLicenseFileReader.readCallStack.Count <= 0)
                {
                    DLWCLicenseFileReader.readCallStack = null;
                }
            }
        }

        public static DLWCLicenseFileReader read_Original(string _fileContents, string _expectedTenantId)
        {
        	XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
        	bool flag = false;
        	DLWCLicenseFileReader result;
        	try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::read", 22U);
                flag = ManagedSessionState.EnterPublisherScope("class:DLWCLicenseFileReader.read", 1, "ixsalio");
                if (DLWCLicenseFileReader.au != null || DLWCLicenseFileReader.av != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DLWCLicenseFileReader.au != null)
                    {
                        xppPrePostArgs.addArg("_fileContents", EdtHelper.GetEdtStringTruncated(_fileContents, "DLWCRawFileContents"));
                        xppPrePostArgs.addArg("_expectedTenantId", EdtHelper.GetEdtStringTruncated(_expectedTenantId, "DLWCTenantId"));
                        DLWCLicenseFileReader.au(xppPrePostArgs);
                        _fileContents = CastHelper.ObjectToString(xppPrePostArgs.getArg("_fileContents"));
                        _expectedTenantId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_expectedTenantId"));
                    }
                }
                _expectedTenantId = EdtHelper.GetEdtStringTruncated(_expectedTenantId, "DLWCTenantId");
                result = new DLWCLicenseFileReader(_fileContents, _expectedTenantId).run();

                if (DLWCLicenseFileReader.av != null)
                {
                    xppPrePostArgs.setArg("_fileContents", _fileContents);
                    xppPrePostArgs.setArg("_expectedTenantId", _expectedTenantId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    DLWCLicenseFileReader.av(xppPrePostArgs);
                    result = (DLWCLicenseFileReader)xppPrePostArgs.getReturnValue();
                }
                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::read", 22U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWCLicenseFileReader.read", 1, "ixsalio");
                }
            }
        }

        private DLWCLicenseFileReader run()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::run", 40U);
                JObject envelope = JObject.Parse(this.fileContents);
                this.kid = (EdtHelper.GetEdtStringTruncated(this.getStringValue(envelope, "kid"), "DLWCKeyId"));
                Map keys = DLWCLicensePublicKeys.keys();
                if (!TrueFalseHelper.TrueFalse(keys.exists(this.kid)))
                {
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWC", "LicenseUnknownKeyError"), this.kid)));
                }
                byte[] payload = System.Convert.FromBase64String(this.getStringValue(envelope, "payload"));
                byte[] signature = System.Convert.FromBase64String(this.getStringValue(envelope, "signature"));
                this.verifyLicense(CastHelper.ObjectToString(keys.lookup(this.kid)), payload, signature);
                this.readPayload(System.Text.Encoding.UTF8.GetString(payload));
                if (!EqualHelper.Equal(this.at, this.expectedTenantId))
                {
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWC", "LicenseTenantError"), this.at, this.expectedTenantId)));
                }
                return this;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::run", 40U);
            }
        }

        private void verifyLicense(string _publicKeyXml, byte[] _payload, byte[] _signature)
        {
        	RSACryptoServiceProvider rsacryptoServiceProvider;
        	IntPtr zero = IntPtr.Zero;
        	int num;
        	int num2;
        	bool flag = false;

        	try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::verifyLicense", 83U);
                rsacryptoServiceProvider = new RSACryptoServiceProvider();
                num = PredefinedFunctions.SwapOutRetryCount();
                num2 = PredefinedFunctions.TryStart(ref zero);
                try
                {
                    try
                    {
                        rsacryptoServiceProvider.FromXmlString(_publicKeyXml);
                        if (!TrueFalseHelper.TrueFalse(rsacryptoServiceProvider.VerifyData(_payload, "SHA256", _signature)))
                        {
                            throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("DLWC", new object[]
				            {
					            "LicenseSignatureError"
				            })));
                        }
                    }
                    finally
                    {
                        try
                        {
                            flag = PredefinedFunctions.IsInFinallyBlock();
                            PredefinedFunctions.SetIsInFinallyBlock(true);
                            rsacryptoServiceProvider.Dispose();
                        }
                        finally
                        {
                            PredefinedFunctions.SetIsInFinallyBlock(flag);
                        }
                    }
                }
                finally
                {
                    IntPtr intPtr = PredefinedFunctions.delprefix(zero);
                    PredefinedFunctions.ReplaceRetryCount(num);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::verifyLicense", 83U);
            }
        }

        private void readPayload(string _payloadJson)
        {
        	try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::readPayload", 107U);
                JObject jobject = JObject.Parse(_payloadJson);
                this.ar = (EdtHelper.GetEdtStringTruncated(this.getStringValue(jobject, "licenseId"), "DLWCLicenseId"));
                this.at = (EdtHelper.GetEdtStringTruncated(this.getStringValue(jobject, "tenantId"), "DLWCTenantId"));
                this.packages = (new List(Types.Class));
                JArray jarray = jobject.GetValue("packages") as JArray;
                if (EqualHelper.Equal(jarray, null))
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("DLWC", new object[]
				    {
					    "LicenseNoPackagesError"
				    })));
                }
                IEnumerator enumerator = jarray.GetEnumerator();
                while (TrueFalseHelper.TrueFalse(enumerator.MoveNext()))
                {
                    JObject jobject2 = enumerator.Current as JObject;
                    string stringValue = this.getStringValue(jobject2, "code");
                    Microsoft.Dynamics.Ax.Xpp.AxShared.Date dateValue = this.getDateValue(jobject2, "expiresOn");
                    this.packages.addEnd(DLWCLicenseVerifiedPackage.construct(stringValue, dateValue));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::readPayload", 107U);
            }
        }

        private string getStringValue(JObject _obj, string _name)
        {
        	string result;
        	try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::getStringValue", 113U);
                JToken value = _obj.GetValue(_name);
                result = (!EqualHelper.Equal(value, null) ? value.ToString() : "");
            }
            finally
			{
			    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::getStringValue", 113U);
			}
            return result;
        }

        private Microsoft.Dynamics.Ax.Xpp.AxShared.Date getDateValue(JObject _obj, string _name)
        {
        	Microsoft.Dynamics.Ax.Xpp.AxShared.Date result;
        	try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::getDateValue", 118U);
                result = PredefinedFunctions.Str2Date(this.getStringValue(_obj, _name), 321);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::getDateValue", 118U);
            }
            return result;
        }

        [DebuggerHidden]
        public string licenseId()
        {
            if (DLWCLicenseFileReader.DLWCLicenseFileReaderCoCHelper.licenseIdList.Count <= 0)
                return licenseId_Original();
            Stack<int> stack = default(Stack<int>);
            try
            {
                stack = this.getCurrentCallStack("licenseId");
                stack.Push(0);

                return DLWCLicenseFileReader.DLWCLicenseFileReaderCoCHelper.licenseId(this);
            }

            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                    this.removeCurrentCallStack("licenseId");
            }
        }

        public string licenseId_Original()
        {
        	XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
        	bool flag = false;
        	string result;
        	try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::licenseId", 123U);
                flag = ManagedSessionState.EnterPublisherScope("class:DLWCLicenseFileReader.licenseId", 1, "ixsalio");
                if (DLWCLicenseFileReader.aw != null || DLWCLicenseFileReader.ax != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DLWCLicenseFileReader.aw != null)
                    {
                        DLWCLicenseFileReader.aw(xppPrePostArgs);
                    }
                }
                result = (this.ar);
                if (DLWCLicenseFileReader.ax != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    DLWCLicenseFileReader.ax(xppPrePostArgs);
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::licenseId", 123U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWCLicenseFileReader.licenseId", 1, "ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public string tenantId()
        {
            if (DLWCLicenseFileReader.DLWCLicenseFileReaderCoCHelper.tenantIdList.Count <= 0)
                return tenantId_Original();

            Stack<int> stack = default(Stack < int>);
            try
            {
                stack = this.getCurrentCallStack("tenantId");
                stack.Push(0);

                return DLWCLicenseFileReader.DLWCLicenseFileReaderCoCHelper.tenantId(this);
            }

            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                    this.removeCurrentCallStack("tenantId");
            }
        }

        public string tenantId_Original()
        {
        	XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
        	bool flag = false;
        	string result;
        	try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::tenantId", 128U);
                flag = ManagedSessionState.EnterPublisherScope("class:DLWCLicenseFileReader.tenantId", 1, "ixsalio");
                if (DLWCLicenseFileReader.ay != null || DLWCLicenseFileReader.az != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DLWCLicenseFileReader.ay != null)
                    {
                        DLWCLicenseFileReader.ay(xppPrePostArgs);
                    }
                }
                result = (this.at);
                if (DLWCLicenseFileReader.az != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    DLWCLicenseFileReader.az(xppPrePostArgs);
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::tenantId", 128U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWCLicenseFileReader.tenantId", 1, "ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public List verifiedPackages()
        {
            if (DLWCLicenseFileReader.DLWCLicenseFileReaderCoCHelper.verifiedPackagesList.Count <= 0)
                return verifiedPackages_Original();
            Stack<int> stack = default(Stack<int>);
            try
            {
                stack = this.getCurrentCallStack("verifiedPackages");
                stack.Push(0);

                return DLWCLicenseFileReader.DLWCLicenseFileReaderCoCHelper.verifiedPackages(this);
            }

            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                    this.removeCurrentCallStack("verifiedPackages");
            }
        }

        public List verifiedPackages_Original()
        {
        	XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
        	bool flag = false;
        	List result;
        	try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::verifiedPackages", 133U);
                flag = ManagedSessionState.EnterPublisherScope("class:DLWCLicenseFileReader.verifiedPackages", 1, "ixsalio");
                if (DLWCLicenseFileReader.ba != null || DLWCLicenseFileReader.bb != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DLWCLicenseFileReader.ba != null)
                    {
                        DLWCLicenseFileReader.ba(xppPrePostArgs);
                    }
                }
                result = (this.packages);
                if (DLWCLicenseFileReader.bb != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    DLWCLicenseFileReader.bb(xppPrePostArgs);
                    result = (List)xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseFileReader.xpp", "Dynamics.AX.Application.DLWCLicenseFileReader::verifiedPackages", 133U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWCLicenseFileReader.verifiedPackages", 1, "ixsalio");
                }
            }
            return result;
        }

        private Stack<int> getCurrentCallStack(string name)
        {
            if (this.bc == null)
            {
                this.bc = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;

            if (this.bc.TryGetValue(name, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.bc.Add(name, stack);
            return stack;
        }

        private void removeCurrentCallStack(string name)
        {
            this.bc.Remove(name);
        }

        public static Stack<int> readCallStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseFileReader).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseFileReader).TypeHandle.Value, 1), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWCLicenseFileReader), this);

        public class DLWCLicenseFileReaderCoCHelper
        {
            public static List<ReadDelegate> readList
                = new List<ReadDelegate>(4);

            public static List<LicenseIdDelegate> licenseIdList
                = new List<LicenseIdDelegate>(4);

            public static List<System.Type> licenseIdTypeList
                = new List<System.Type>(4);

            public static List<TenantIdDelegate> tenantIdList
                = new List<TenantIdDelegate>(4);

            public static List<System.Type> tenantIdTypeList
                = new List<System.Type>(4);

            public static List<VerifiedPackagesDelegate> verifiedPackagesList
                = new List<VerifiedPackagesDelegate>(4);

            public static List<System.Type> verifiedPackagesTypeList
                = new List<System.Type>(4);

            [DebuggerHidden]
            public static DLWCLicenseFileReader read(DLWCLicenseFileReader instance, string arg0, string arg1)
            {
                Stack<int> currentCallStack = DLWCLicenseFileReader.readCallStack;
                Stack<int> stack = currentCallStack as Stack<int>;
                if (currentCallStack != null && readList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < readList.Count)
                    {
                        ReadDelegate method = readList[i];
                        string arg0_ = arg0;
                        string arg1_ = arg1;
                        Stack<int> expr_89 = stack;
                        expr_89.Pop();
                        expr_89.Push(i + 1);
                        return method(arg0_, arg1_);
                    }
                }
                return DLWCLicenseFileReader.read_Original(arg0, arg1);
            }

            [DebuggerHidden]
            public static string licenseId(DLWCLicenseFileReader instance)
            {
                Stack<int> currentCallStack = instance.getCurrentCallStack("licenseId");
                Stack<int> stack = currentCallStack as Stack<int>;
                if (currentCallStack != null && licenseIdList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < licenseIdList.Count)
                    {
                        for (; num < licenseIdTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(licenseIdTypeList[num]) ||
                                instance.GetType().IsSubclassOf(licenseIdTypeList[num]))
                            {
                                break;
                            }
                        }
                        if (!(num < licenseIdList.Count))
                        {
                            stack.Pop();
                            stack.Push(num);
                        }
                        else
                        {
                            LicenseIdDelegate method = licenseIdList[num];
                            DLWCLicenseFileReader arg0_ = instance;
                            Stack<int> expr_89 = stack;
                            expr_89.Pop();
                            expr_89.Push(num + 1);
                            return method(arg0_);
                        }
                    }
                }
                return instance.licenseId_Original();
            }

            [DebuggerHidden]
            public static string tenantId(DLWCLicenseFileReader instance)
            {
                Stack<int> currentCallStack = instance.getCurrentCallStack("tenantId");
                Stack<int> stack = currentCallStack as Stack<int>;
                if (currentCallStack != null && tenantIdList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < tenantIdList.Count)
                    {
                        for (; num < tenantIdTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(tenantIdTypeList[num]) ||
                                instance.GetType().IsSubclassOf(tenantIdTypeList[num]))
                            {
                                break;
                            }
                        }
                        if (!(num < tenantIdList.Count))
                        {
                            stack.Pop();
                            stack.Push(num);
                        }
                        else
                        {
                            TenantIdDelegate method = tenantIdList[num];
                            DLWCLicenseFileReader arg0_ = instance;
                            Stack<int> expr_89 = stack;
                            expr_89.Pop();
                            expr_89.Push(num + 1);
                            return method(arg0_);
                        }
                    }
                }
                return instance.tenantId_Original();
            }

            [DebuggerHidden]
            public static List verifiedPackages(DLWCLicenseFileReader instance)
            {
                Stack<int> currentCallStack = instance.getCurrentCallStack("verifiedPackages");
                Stack<int> stack = currentCallStack as Stack<int>;
                if (currentCallStack != null && verifiedPackagesList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < verifiedPackagesList.Count)
                    {
                        for (; num < verifiedPackagesTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(verifiedPackagesTypeList[num]) ||
                                instance.GetType().IsSubclassOf(verifiedPackagesTypeList[num]))
                            {
                                break;
                            }
                        }
                        if (!(num < verifiedPackagesList.Count))
                        {
                            stack.Pop();
                            stack.Push(num);
                        }
                        else
                        {
                            VerifiedPackagesDelegate method = verifiedPackagesList[num];
                            DLWCLicenseFileReader arg0_ = instance;
                            Stack<int> expr_89 = stack;
                            expr_89.Pop();
                            expr_89.Push(num + 1);
                            return method(arg0_);
                        }
                    }
                }
                return instance.verifiedPackages_Original();
            }
        }

        public delegate string LicenseIdDelegate(DLWCLicenseFileReader instance);

        public delegate DLWCLicenseFileReader ReadDelegate(string _fileContents, string _expectedTenantId);

        public delegate string TenantIdDelegate(DLWCLicenseFileReader instance);

        public delegate List VerifiedPackagesDelegate(DLWCLicenseFileReader instance);
    }
}
