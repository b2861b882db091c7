using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.TypeHandle;
using Microsoft.Dynamics365.LocalizationFramework;
using SysExtension_IL;
using System.IO;
namespace Dynamics.AX.Application
{
    #region AxClass 'WELROTECImportCodaFileWithERFormatConfiguration'
    
    [CompilerTypeAttribute(CompilerElementType.Class)]
    #pragma warning disable 1591
    public sealed class WELROTECImportCodaFileWithERFormatConfiguration : XppObjectBase
    #pragma warning restore 1591
    {
        #region Members
        /// <summary>
        /// This field holds the unique id for X++ type 'WELROTECImportCodaFileWithERFormatConfiguration'
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECImportCodaFileWithERFormatConfigurationId ;
    
        #pragma warning disable 1591
        public BankAccountTable bankAccountTable;
        public Int64 modelMappingId;
        public System.IO.Stream stream;
        public static XppPrePostDelegate preImportHandler;
        public static XppPrePostDelegate postImportHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> keyedStacks;
        #pragma warning restore 1591
        #endregion
        #region Constructors
        /// <summary>
        /// Protected constructor without calling constructors up the inheritance chain.
        /// </summary>
        [DebuggerHidden]
        protected WELROTECImportCodaFileWithERFormatConfiguration()
        {
            __InitFields();
        }
        #pragma warning disable 1591
        /// <summary>
        /// Static constructor for type 'WELROTECImportCodaFileWithERFormatConfiguration'
        /// </summary>
        [GeneratedCode("xppc", "7.0.0.0")]
        static
        WELROTECImportCodaFileWithERFormatConfiguration()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECImportCodaFileWithERFormatConfiguration");

                __k_WELROTECImportCodaFileWithERFormatConfigurationId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("WELROTECImportCodaFileWithERFormatConfiguration");

            }
            catch (Exception ex)
            {
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        void __InitFields()
        {
            bankAccountTable = new BankAccountTable();
        }
        #pragma warning restore 1591
        #endregion

        #region Type and table methods
        /// <summary>
        /// Gets the X++ type ID of this AxClass
        /// </summary>
        /// <returns>The type ID as returned by the runtime</returns>
        public override int handle()
        {
            return WELROTECImportCodaFileWithERFormatConfiguration.__k_WELROTECImportCodaFileWithERFormatConfigurationId;
        }

        #pragma warning disable 1591
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type typeOfThis)
        {
            return typeOfThis == typeof(WELROTECImportCodaFileWithERFormatConfiguration);
        }

        /// <summary>
        /// The constructor of type class WELROTECImportCodaFileWithERFormatConfiguration.
        /// </summary>
        /// <param name="_bankAccountTable">
        /// A record of type BankAccountTable
        /// </param>
        /// <param name="_modelMappingId">
        /// A value of base type int64
        /// </param>
        /// <param name="_stream">
        /// A value of base type stream
        /// </param>
        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new([In] BankAccountTable _bankAccountTable, [In] Int64 _modelMappingId, [In] System.IO.Stream _stream)
        {
            bool xppEventMethodPublishScopeEntered =  false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECImportCodaFileWithERFormatConfiguration.xpp", @"Dynamics.AX.Application.WELROTECImportCodaFileWithERFormatConfiguration::new", 14);

                xppEventMethodPublishScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:WELROTECImportCodaFileWithERFormatConfiguration.new",1,"ixsalio");
                bankAccountTable = _bankAccountTable;
                modelMappingId = _modelMappingId;
                stream = _stream;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECImportCodaFileWithERFormatConfiguration.xpp", @"Dynamics.AX.Application.WELROTECImportCodaFileWithERFormatConfiguration::new", 14);

                if(xppEventMethodPublishScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:WELROTECImportCodaFileWithERFormatConfiguration.new",1,"ixsalio");
                }
            }
        }

        #pragma warning restore 1591
        protected WELROTECImportCodaFileWithERFormatConfiguration(BankAccountTable _bankAccountTable, Int64 _modelMappingId, System.IO.Stream _stream)
        {
            __InitFields();
            if (__shouldCallNew(typeof(WELROTECImportCodaFileWithERFormatConfiguration)))
                @new(_bankAccountTable, _modelMappingId, _stream);
        }
        #endregion

        #region Methods
        /// <summary>
        /// The access method for class method 'import'.
        /// </summary>
        /// <param name="_bankAccountTable">
        /// A record of type BankAccountTable
        /// </param>
        /// <param name="_modelMappingId">
        /// A value of base type int64
        /// </param>
        /// <param name="_stream">
        /// A value of base type stream
        /// </param>
        [DebuggerHidden]
        public static void import([In] BankAccountTable _bankAccountTable, [In] Int64 _modelMappingId, [In] System.IO.Stream _stream)
        {
            // Do we have any chained CoC instances?
            if (WELROTECImportCodaFileWithERFormatConfigurationCoCHelper.importList.Count > 0)
            {
                try
                {
                    // Prepare the stack
                    if (getImportStack() == null)
                    {
                        setImportStack(new Stack<int>());
                    }
                    // Invoke the "next chained instance"
                    getImportStack().Push(0);
                    WELROTECImportCodaFileWithERFormatConfigurationCoCHelper.callNextImport(null, _bankAccountTable , _modelMappingId , _stream );
                }
                finally
                {
                    // Cleanup as needed
                    getImportStack().Pop();
                    if (getImportStack().Count <= 0)
                    {
                        setImportStack(null);
                    }
                }
                return;
            }
            // No chained instances, call the statically compiled implementation instead
            importImplementation(_bankAccountTable ,_modelMappingId ,_stream );
        }


        /// <summary>
        /// The actual implementation of class method 'import'.
        /// </summary>
        /// <param name="_bankAccountTable">
        /// A record of type BankAccountTable
        /// </param>
        /// <param name="_modelMappingId">
        /// A value of base type int64
        /// </param>
        /// <param name="_stream">
        /// A value of base type stream
        /// </param>
        public static void importImplementation([In] BankAccountTable _bankAccountTable, [In] Int64 _modelMappingId, [In] System.IO.Stream _stream)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool xppEventMethodPublishScopeEntered =  false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECImportCodaFileWithERFormatConfiguration.xpp", @"Dynamics.AX.Application.WELROTECImportCodaFileWithERFormatConfiguration::import", 19);

                xppEventMethodPublishScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:WELROTECImportCodaFileWithERFormatConfiguration.import",1,"ixsalio");

                if (preImportHandler != null || postImportHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (preImportHandler != null)
                    {
                        xppPrePostArgs.addArg(@"_bankAccountTable", _bankAccountTable);
                        xppPrePostArgs.addArg(@"_modelMappingId", _modelMappingId);
                        xppPrePostArgs.addArg(@"_stream", _stream);
                        preImportHandler((xppPrePostArgs));
                        object bankAccountArg = CastHelper.ObjectToCommon((xppPrePostArgs.getArg(@"_bankAccountTable")));
                        Common bankAccountCommon = bankAccountArg != null && bankAccountArg.GetType() != typeof(Common) ? bankAccountArg as Common : null;
                        if (bankAccountCommon != null)
                        {
                            _bankAccountTable = (BankAccountTable) bankAccountCommon.GetMapTable();
                        }
                        else
                        {
                            _bankAccountTable = new BankAccountTable();
                            ((Common) _bankAccountTable).SetNullCursor();
                        }
                        _modelMappingId = CastHelper.ObjectToInt64((xppPrePostArgs.getArg(@"_modelMappingId")));
                        _stream = (System.IO.Stream) (xppPrePostArgs.getArg(@"_stream"));
                    }
                }

                new WELROTECImportCodaFileWithERFormatConfiguration(_bankAccountTable, _modelMappingId, _stream).run();

                if (postImportHandler != null)
                {
                    xppPrePostArgs.setArg(@"_bankAccountTable", _bankAccountTable);
                    xppPrePostArgs.setArg(@"_modelMappingId", _modelMappingId);
                    xppPrePostArgs.setArg(@"_stream", _stream);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postImportHandler((xppPrePostArgs));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECImportCodaFileWithERFormatConfiguration.xpp", @"Dynamics.AX.Application.WELROTECImportCodaFileWithERFormatConfiguration::import", 19);
                if(xppEventMethodPublishScopeEntered)
                {
                   ManagedSessionState.LeavePublisherScope(@"class:WELROTECImportCodaFileWithERFormatConfiguration.import",1,"ixsalio");
                }
            }
        }


        private void run()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECImportCodaFileWithERFormatConfiguration.xpp", @"Dynamics.AX.Application.WELROTECImportCodaFileWithERFormatConfiguration::run", 42);

                System.String resourceName = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(@"ERTableDestination", @"#"), @"BankCodaAccountStatementEntity");
                ERIModelMappingDestinationRun erModelMappingRun = ERObjectsFactory.createMappingDestinationRunByImportFormatMappingId(modelMappingId, resourceName);
                CLRInterop.MakeReflectionCall(erModelMappingRun, "init", new object[0]);

                _ = (ERIModelMappingRun) CLRInterop.MakeReflectionCall(erModelMappingRun, "withParameter", new object[] { new ERModelDefinitionDatabaseContext().addValue(BankAccountTable.__k_BankAccountTableId , BankAccountTable.__k_AccountID_ID , bankAccountTable.AccountID) });

                ERModelDefinitionParameters modelParameters  = (ERModelDefinitionParameters)(ERIModelDefinitionParameters) CLRInterop.MakeReflectionCall(erModelMappingRun, "getParameters", new object[0]);
                ERModelDefinitionParametersTraverser enumerator = new ERModelDefinitionParametersTraverser(modelParameters);

                while (TrueFalseHelper.TrueFalse(enumerator.MoveNext()))
                {
                    var parameter = ERCast.asAny(enumerator.Current()) as ERIImportFormatDataSourceContract;

                    if (parameter != null)
                    {
                        parameter.parmInputDataStream(stream);
                        break;
                    }
                }

                CLRInterop.MakeReflectionCall(erModelMappingRun, "runUnattended", new object[0]);

                BankCodaImportBase.delayedUpdateMovementLines();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECImportCodaFileWithERFormatConfiguration.xpp", @"Dynamics.AX.Application.WELROTECImportCodaFileWithERFormatConfiguration::run", 42);
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECImportCodaFileWithERFormatConfiguration), this);
            }
        }


        private Stack<int> getKeyedStack(string _key)
        {
            if (keyedStacks == null)
            {
                keyedStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> result;

            if (keyedStacks.TryGetValue(_key, out result))
            {
                return result;
            }

            result = new Stack<int>();
            keyedStacks.Add(_key, result);
            return result;
        }


        private void removeKeyedStack(string _key)
        {
            keyedStacks.Remove(_key);
        }
        #pragma warning restore 1591
        #endregion
        #region Properties
        [SpecialName]
        public static Stack<int> getImportStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECImportCodaFileWithERFormatConfiguration).TypeHandle.Value, 1));
        }


        [SpecialName]
        public static void setImportStack(Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECImportCodaFileWithERFormatConfiguration).TypeHandle.Value, 1), (object)_value);
        }
        #endregion
        #region CoC
        /// <summary>
        /// Base Class contract delegate implementation
        /// </summary>
        #pragma warning disable 465
        public delegate void ImportDelegate(BankAccountTable p0, long p1, System.IO.Stream p2);
        #pragma warning restore 465
        /// <summary>
        /// CoC Helper class
        /// </summary>
        public class WELROTECImportCodaFileWithERFormatConfigurationCoCHelper
        {
            #pragma warning disable 465
            public static List<ImportDelegate> importList = new List<ImportDelegate>(4);
            #pragma warning restore 465
            /// <summary>
            /// A type forwarding methods for the <c>import</c> class method
            /// </summary>
            [DebuggerHidden]
            public static void callNextImport(WELROTECImportCodaFileWithERFormatConfiguration instance , BankAccountTable arg0 , long arg1 , System.IO.Stream arg2 )
            {
                Stack<int> stack = WELROTECImportCodaFileWithERFormatConfiguration.getImportStack();
                if (stack != null && importList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < importList.Count)
                    {
                        ImportDelegate functionObj = importList[index];
                        // We cannot actually rely on any changes made to stack, so we need to call Push/Pop rather than just mutate its top entry directly.
                        stack.Pop();
                        stack.Push(index + 1);
                        functionObj(arg0 , arg1 , arg2 );
                        return;
                    }
                }
                WELROTECImportCodaFileWithERFormatConfiguration.importImplementation(arg0 ,arg1 ,arg2 );// import
            }

        }
        #endregion 
    }
    #endregion
}
