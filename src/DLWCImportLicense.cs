using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.@class)]
    public   sealed class DLWCImportLicense : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        #region Constructors
        [System.Diagnostics.DebuggerHidden]
        protected DLWCImportLicense()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc","7.0.0.0")]
        static DLWCImportLicense()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWCImportLicense");
                __k_DLWCImportLicenseId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWCImportLicense");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            this.fileContents = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }

        #endregion
        #region Class Fields

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        public static readonly int __k_DLWCImportLicenseId;
        public  string fileContents;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate main_Pre_Delegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate main_Post_Delegate;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> s_recursionStacks;

        #endregion

        public override int handle()
        {
            return DLWCImportLicense.__k_DLWCImportLicenseId;
        }
        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(Type _p0)
        {
            return _p0 == typeof(DLWCImportLicense);
        }
        [System.Diagnostics.DebuggerHidden]
        public static void main(Args _args)
        {
            if (DLWCImportLicense.DLWCImportLicenseCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (DLWCImportLicense.CoCIndex == null)
                    {
                        DLWCImportLicense.CoCIndex = new Stack<int>();
                    }
                    DLWCImportLicense.CoCIndex.Push(0);
                    DLWCImportLicense.DLWCImportLicenseCoCHelper.DLWCImportLicenseCoCHelper__main(null, _args);
                }
                finally
                {
                    DLWCImportLicense.CoCIndex.Pop();
                    if (DLWCImportLicense.CoCIndex.Count <= 0)
                    {
                        DLWCImportLicense.CoCIndex = null;
                    }
                }
            }
            else
            {
                DLWCImportLicense.main_Extension(_args);
            }
        }
        public static void main_Extension(Args _args)
        {
            XppPrePostArgs prePostArgs = null;
    
            if (DLWCImportLicense.main_Pre_Delegate != null ||
                DLWCImportLicense.main_Post_Delegate != null)
            {
                prePostArgs = new XppPrePostArgs(null);
                if (DLWCImportLicense.main_Pre_Delegate != null)
                {
                    prePostArgs.addArg("_args" , _args);
                    DLWCImportLicense.main_Pre_Delegate(prePostArgs);
                    _args = (Args)prePostArgs.getArg("_args");
                }
    
            }
            FileUploadTemporaryStorageResult result = File.GetFileFromUser("FileUploadTemporaryStorageStrategy") as FileUploadTemporaryStorageResult;
            if (result != null && result.getUploadStatus())
            {
                Stream stream = result.openResult();
                StreamReader streamReader = new StreamReader(stream, global::System.Text.Encoding.UTF8);
                string txt = PredefinedFunctions.GetNullString();
                var __retryCount = PredefinedFunctions.SwapOutRetryCount();
                IntPtr common = IntPtr.Zero;
                int num = PredefinedFunctions.TryStart(ref common);
                try
                {
                    bool __isInFinallyBlock = false;
                    try
                    {
                        txt = streamReader.ReadToEnd();
                    }
                    finally
                    {
                        try
                        {
                            __isInFinallyBlock = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.IsInFinallyBlock();
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetIsInFinallyBlock(true);
                            streamReader.Dispose();
                        }
                        finally {
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetIsInFinallyBlock(__isInFinallyBlock);
                        }
                    }
                }
                finally
                {
                    PredefinedFunctions.delprefix(common);
                    PredefinedFunctions.ReplaceRetryCount(__retryCount);
                }
                new DLWCImportLicense(txt).run();
                FormRun formRun = _args.caller() as FormRun;
                if (formRun != null)
                    formRun.task(2875);
            }
            if (DLWCImportLicense.main_Post_Delegate != null)
            {
                prePostArgs.setArg("_args" , _args);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                DLWCImportLicense.main_Post_Delegate(prePostArgs);
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc","7.0.0.0")]
        protected void @new(global::System.String _fileContents)
        {
            this.fileContents = EdtHelper.GetEdtStringTruncated(_fileContents , "DLWCRawFileContents");
        }
        protected DLWCImportLicense(global::System.String _fileContents)
        {
            __InitFields();
            if (__shouldCallNew(typeof(DLWCImportLicense)))
                @new(_fileContents);
        }

        private void run()
        {
            DLWCLicenseFileReader fileReader = DLWCLicenseFileReader.read(this.fileContents , Microsoft.Dynamics.ApplicationPlatform.Environment.EnvironmentFactory.GetApplicationEnvironment().Aad.TenantDomainGUID);
            DLWCLicenseHeader other = new DLWCLicenseHeader();
            DLWCLicensePackage package = new DLWCLicensePackage();
            PredefinedFunctions.ttsbegin();
            other.Find(other.__tablehandle());
            other.DeleteAll();
            package.Find(package.__tablehandle());
            package.DeleteAll();
            other.Initvalue();
            other.LicenseId = EdtHelper.GetEdtStringTruncated(fileReader.licenseId() , "DLWCLicenseId");
            other.TenantId = EdtHelper.GetEdtStringTruncated(fileReader.tenantId() , "DLWCTenantId");
            other.RawFileContents = EdtHelper.GetEdtStringTruncated(this.fileContents , "DLWCRawFileContents");
            if (!other.Validatewrite())
                throw XppExceptions.Throw(3);
            other.Insert();
            Microsoft.Dynamics.Ax.Xpp.ListEnumerator listEnumerator = fileReader.verifiedPackages().getEnumerator();
            RecordInsertList recordInsertList = (RecordInsertList)new RecordInsertList(DLWCLicensePackage.__k_DLWCLicensePackageId).VerifyKernelClass();
            while (listEnumerator.Movenext())
            {
                DLWCLicenseVerifiedPackage packageLine = (DLWCLicenseVerifiedPackage) listEnumerator.Current();
                package.Clear();
                package.Initvalue();
                package.PackageCode = EdtHelper.GetEdtStringTruncated(packageLine.packageCode() , "DLWCPackageCode");
                package.ExpiresOn = packageLine.expiresOn();
                if (!package.Validatewrite())
                    throw XppExceptions.Throw(3);
                recordInsertList.add((Microsoft.Dynamics.Ax.Xpp.Common) package);
            }
            recordInsertList.insertDatabase();
            PredefinedFunctions.ttscommit();
            DLWCLicenseChecker.flushCache();
        }
    
        private Stack<int> getMemoizeStack(string name)
        {
            if (this.s_recursionStacks == null)
                this.s_recursionStacks = new Dictionary<string, Stack<int>>();
            Stack<int> intStack;
            if (this.s_recursionStacks.TryGetValue(name, out intStack))
                return intStack;
            intStack = new Stack<int>();
            this.s_recursionStacks.Add(name, intStack);
            return intStack;
        }
    
        private void removeMemoizeStack(string name)
        {
            this.s_recursionStacks.Remove(name);
        }
        [Microsoft.Dynamics.Ax.Xpp.XppClassPropertyAttribute(Microsoft.Dynamics.Ax.Xpp.ClassPropertyType.SessionStaticVariable)]
        public static Stack<int> CoCIndex
        {
            [CompilerGenerated]
            [SpecialName]
            get
            {
                return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCImportLicense).TypeHandle.Value, 1));
            }
            [CompilerGenerated]
            [SpecialName]
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCImportLicense).TypeHandle.Value, 1), value);
            }

        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions { get { return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWCImportLicense), this); } }

        // COC Injection Class Declaration
        public class DLWCImportLicenseCoCHelper
        {
            public static List<DLWCImportLicense.DLWCImportLicense_Interceptor__main_Delegate> mainList = new List<DLWCImportLicense.DLWCImportLicense_Interceptor__main_Delegate>(4);
            [DebuggerHidden] 
            public static void DLWCImportLicenseCoCHelper__main(DLWCImportLicense instance, Args _args)
            {
                Stack<int> myIndex = DLWCImportLicense.CoCIndex;
                Stack<int> intStack = myIndex;
                if (myIndex != null && DLWCImportLicense.DLWCImportLicenseCoCHelper.mainList != null && intStack.Count != 0)
                {
                    int index = intStack.Peek();
                    if (index < DLWCImportLicense.DLWCImportLicenseCoCHelper.mainList.Count)
                    {
                        DLWCImportLicense.DLWCImportLicense_Interceptor__main_Delegate method = DLWCImportLicense.DLWCImportLicenseCoCHelper.mainList[index];
                        Args _args1 = _args;
                        Stack<int> stack = intStack;
                        stack.Pop();
                        stack.Push(index + 1);
                        method(_args1);
                        return;
                    }
                }
                DLWCImportLicense.main_Extension(_args);
            }
        }

        public delegate void DLWCImportLicense_Interceptor__main_Delegate(Args _args);
    }
}
