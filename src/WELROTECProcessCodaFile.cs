using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
	
	[CompilerType(CompilerElementType.Class)]
	public partial class WELROTECProcessCodaFile : XppObjectBase
	{
	private const int ExprOpEqualEqual = 18;
	private const int ExprOpAnd = 13;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static readonly int __k_WELROTECProcessCodaFileId;
	public static XppPrePostDelegate _preMainHandler;
	public static XppPrePostDelegate _postMainHandler;
	public static XppPrePostDelegate _preRunHandler;
	public static XppPrePostDelegate _postRunHandler;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Dictionary<string, Stack<int>> callStacksByMethod;

	private Stack<int> getCallStack(string key)
	{
		if (callStacksByMethod == null) {
			callStacksByMethod = new Dictionary<string, Stack<int>>();
		}
		Stack<int> list;
		if (callStacksByMethod.TryGetValue(key, out list))
		{
			return list;
		}
		list = new Stack<int>();
		callStacksByMethod.Add(key, list);
		return list;
	}

	private void removeCallStack(string key)
	{
		callStacksByMethod.Remove(key);
	}

	[SpecialName]
	public static Stack<int> getMainCallIndexes()
	{
		return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECProcessCodaFile).TypeHandle.Value, 1)));
	}

	[SpecialName]
	public static void setMainCallIndexes(Stack<int> value)
	{
		XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECProcessCodaFile).TypeHandle.Value, 1), value);
	}

	[SpecialName]
	public static Stack<int> getRunCallIndexes()
	{
		return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECProcessCodaFile).TypeHandle.Value, 2)));
	}

	[SpecialName]
	public static void setRunCallIndexes(Stack<int> value)
	{
		XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECProcessCodaFile).TypeHandle.Value, 2), value);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
	internal object __Extensions
	{
		get
		{
			return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECProcessCodaFile), this);
		}
	}

	public delegate void MainDelegate(Args _args);

	public delegate void RunDelegate(FileUploadTemporaryStorageResult _file);

	public class WELROTECProcessCodaFileCoCHelper
	{
		public static List<WELROTECProcessCodaFile.MainDelegate> mainList = new List<WELROTECProcessCodaFile.MainDelegate>(4);
		public static List<WELROTECProcessCodaFile.RunDelegate> runList = new List<WELROTECProcessCodaFile.RunDelegate>(4);

		[DebuggerHidden]
		public static void CoC_main(WELROTECProcessCodaFile instance, Args arg0)
		{
			Stack<int> stack;
			if (null != (stack = WELROTECProcessCodaFile.getMainCallIndexes()) && null != mainList && 0 != stack.Count && stack.Peek() < mainList.Count)
			{
				int index = stack.Peek();
				stack.Pop();
				stack.Push(index + 1);
				mainList[index].Invoke(arg0);
			}
			else
			{
				WELROTECProcessCodaFile.mainImplementation(arg0);
			}
		}

		[DebuggerHidden]
		public static void CoC_run(WELROTECProcessCodaFile instance, FileUploadTemporaryStorageResult arg0)
		{
			Stack<int> stack;
			if (null != (stack = WELROTECProcessCodaFile.getRunCallIndexes()) && null != runList && 0 != stack.Count && stack.Peek() < runList.Count)
			{
				int index = stack.Peek();
				stack.Pop();
				stack.Push(index + 1);
				runList[index].Invoke(arg0);
			}
			else
			{
				WELROTECProcessCodaFile.runImplementation(arg0);
			}
		}
	}

	[GeneratedCode("xppc", "7.0.0.0")]
	static WELROTECProcessCodaFile()
	{
		try
		{
			ReflectionCallHelper.InitializeXppType("WELROTECProcessCodaFile");
			__k_WELROTECProcessCodaFileId = PredefinedFunctions.ClassName2Id("WELROTECProcessCodaFile");
		}
		catch (Exception innerException)
		{
			throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
		}
	}

	public override int handle()
	{
		return __k_WELROTECProcessCodaFileId;
	}

	[DebuggerHidden]
	public static void main([In] Args _args)
	{
		if (0 < WELROTECProcessCodaFile.WELROTECProcessCodaFileCoCHelper.mainList.Count)
		{
			try
			{
				Stack<int> stack = getMainCallIndexes();
				if (null == stack)
				{
					setMainCallIndexes(new Stack<int>());
				}
				stack = getMainCallIndexes();
				stack.Push(0);
				WELROTECProcessCodaFile.WELROTECProcessCodaFileCoCHelper.CoC_main(null, _args);
			}
			finally
			{
				Stack<int> stack;
				stack = getMainCallIndexes();
				stack.Pop();
				if (0 >= stack.Count)
				{
					setMainCallIndexes(null);
				}
			}
		}
		else
		{
			WELROTECProcessCodaFile.mainImplementation(_args);
		}
	}

	public static void mainImplementation([In] Args _args)
	{
		bool publisherScopeEntered = false;
		XppPrePostArgs xppPrePostArgs = null;
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::main", 10);
			publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECProcessCodaFile.main", 1, "ixsalio");
			if (_preMainHandler != null || _postMainHandler != null)
			{
				xppPrePostArgs = new XppPrePostArgs(null);
				if (_preMainHandler != null)
				{
					xppPrePostArgs.addArg("_args", _args);
					_preMainHandler(xppPrePostArgs);
					_args = (Args)xppPrePostArgs.getArg("_args");
				}
			}
			FileUploadTemporaryStorageResult file = (object)File.GetFileFromUser() as FileUploadTemporaryStorageResult;
			run(file);
			if (_postMainHandler != null)
			{
				xppPrePostArgs.setArg("_args", _args);
				xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				_postMainHandler(xppPrePostArgs);
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::main", 10);
			if (publisherScopeEntered)
			{
				ManagedSessionState.LeavePublisherScope("class:WELROTECProcessCodaFile.main", 1, "ixsalio");
			}
		}
	}

	[DebuggerHidden]
	public static void run([In] FileUploadTemporaryStorageResult _file)
	{
		if (0 < WELROTECProcessCodaFile.WELROTECProcessCodaFileCoCHelper.runList.Count)
		{
			try
			{
				Stack<int> stack = getRunCallIndexes();
				if (null == stack)
				{
					setRunCallIndexes(new Stack<int>());
				}
				stack = getRunCallIndexes();
				stack.Push(0);
				WELROTECProcessCodaFile.WELROTECProcessCodaFileCoCHelper.CoC_run(null, _file);
			}
			finally
			{
				Stack<int> stack;
				stack = getRunCallIndexes();
				stack.Pop();
				if (0 >= stack.Count)
				{
					setRunCallIndexes(null);
				}
			}
		}
		else
		{
			WELROTECProcessCodaFile.runImplementation(_file);
		}
	}

	public static void runImplementation([In] FileUploadTemporaryStorageResult _file)
	{
		SetPrefixGuard prefixGuard = SetPrefixGuard.CreateSetPrefixGuard();
		bool publisherScopeEntered = false;
		XppPrePostArgs xppPrePostArgs = null;
		try
		{
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::run", 23);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECProcessCodaFile.run", 1, "ixsalio");
				if (_preRunHandler != null || _postRunHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (_preRunHandler != null)
					{
						xppPrePostArgs.addArg("_file", _file);
						_preRunHandler(xppPrePostArgs);
						_file = (FileUploadTemporaryStorageResult)xppPrePostArgs.getArg("_file");
					}
				}
				prefixGuard.PushPrefix(LabelHelper.GetLabel("WELROTEC", "WELROTEC00090"));
				if (TrueFalseHelper.TrueFalse(_file))
				{
					WELROTECProcessCodaFile.processConsolidatedCoda(_file);
				}
				else
				{
					Global.error(LabelHelper.GetLabel("WELROTEC", "WELROTEC00095"));
				}
			}
			finally
			{
				prefixGuard.Dispose();
			}
			if (_postRunHandler != null)
			{
				xppPrePostArgs.setArg("_file", _file);
				xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				_postRunHandler(xppPrePostArgs);
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::run", 23);
			if (publisherScopeEntered)
			{
				ManagedSessionState.LeavePublisherScope("class:WELROTECProcessCodaFile.run", 1, "ixsalio");
			}
		}
	}

	private static void processConsolidatedCoda([In] FileUploadTemporaryStorageResult _file)
	{
		StreamReader streamReader = null;
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::processConsolidatedCoda", 79);
			InteropPermission interopPermission = (InteropPermission)new InteropPermission(InteropKind.ClrInterop).VerifyKernelClass();
			interopPermission.assert();
			streamReader = new StreamReader(_file.openResult());
			System.String nextLine = streamReader.ReadLine();
			System.String codaLine = PredefinedFunctions.GetNullString();
			List lines = new List(Types.String);
			System.String iban = PredefinedFunctions.GetNullString();
			System.String currency = PredefinedFunctions.GetNullString();
			System.String statementNumber = PredefinedFunctions.GetNullString();
			System.String statementDateText = PredefinedFunctions.GetNullString();
			bool readStatementDate = false;
			while (!TrueFalseHelper.TrueFalse(string.IsNullOrEmpty(nextLine)))
			{
				codaLine = nextLine;
				if (readStatementDate)
				{
					statementDateText = PredefinedFunctions.Substr(codaLine, 116, 6);
					readStatementDate = false;
				}
				System.String recordType = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Substr(codaLine, 1, 1), "char");
				if (EqualHelper.Equal(recordType, "0"))
				{
					lines = new List(Types.String);
				}
				if (EqualHelper.Equal(recordType, "1"))
				{
					iban = PredefinedFunctions.Substr(codaLine, 6, 16);
					currency = PredefinedFunctions.Substr(codaLine, 40, 3);
					statementNumber = PredefinedFunctions.Substr(codaLine, 126, 3);
					readStatementDate = true;
				}
				lines.addEnd(codaLine);
				if (EqualHelper.Equal(recordType, "9"))
				{
					WELROTECProcessCodaFile.writeCodaFile(iban, currency, statementNumber, lines, PredefinedFunctions.Str2Date(statementDateText, 123));
				}
				nextLine = streamReader.ReadLine();
			}
		}
		finally
		{
			if (streamReader != null)
			{
				streamReader.Close();
				streamReader.Dispose();
			}
			CodeAccessPermission.revertAssert();
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::processConsolidatedCoda", 79);
		}
	}

	[DebuggerHidden]
	private static void writeCodaFile([In] System.String _iban, [In] System.String _currency, [In] System.String _statementNumber, [In] List _lines)
	{
		WELROTECProcessCodaFile.writeCodaFile(_iban, _currency, _statementNumber, _lines, default(Date), true);
	}

	[DebuggerHidden]
	private static void writeCodaFile([In] System.String _iban, [In] System.String _currency, [In] System.String _statementNumber, [In] List _lines, [In] Date _Date)
	{
		WELROTECProcessCodaFile.writeCodaFile(_iban, _currency, _statementNumber, _lines, _Date, false);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[OptionalParameterGeneratedMethod]
	private static void writeCodaFile([In] System.String _iban, [In] System.String _currency, [In] System.String _statementNumber, [In] List _lines, [In] Date _Date, [In][DefaultParameterValue(true)] System.Boolean _ignoreDateParam)
	{
		MemoryStream memoryStream;
		StreamWriter streamWriter = null;
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::writeCodaFile", 126);
			if (_ignoreDateParam)
			{
				_Date = Global.dateNull();
			}
			memoryStream = new MemoryStream();
			streamWriter = new StreamWriter(memoryStream);
			SetPrefixGuard prefixGuard = SetPrefixGuard.CreateSetPrefixGuard();
			try
			{
				InteropPermission interopPermission = (InteropPermission)new InteropPermission(InteropKind.ClrInterop).VerifyKernelClass();
				interopPermission.assert();
				ListIterator listIterator = new ListIterator(_lines);
				while (listIterator.More())
				{
					streamWriter.WriteLine(listIterator.Value());
					listIterator.Next();
				}
				streamWriter.Flush();
				CodeAccessPermission.revertAssert();
				BankAccountTable bankAccountTable = WELROTECBankAccountTableTable_Extension.WELROTECFindIbanCurrencyCrossCompany(_iban, _currency);
				System.String fileName = WELROTECProcessCodaFile.createFileName(bankAccountTable, _statementNumber);
				prefixGuard.PushPrefix(fileName);
				if (TrueFalseHelper.TrueFalse(bankAccountTable))
				{
					IDisposable disposable = PredefinedFunctions.changecompany(bankAccountTable.dataAreaId);
					try
					{
						if (!WELROTECProcessCodaFile.isBankCodaStatementAlreadyImported(bankAccountTable, _statementNumber, _Date))
						{
							WELROTECProcessCodaFile.codaImportStatement(bankAccountTable, memoryStream);
						}
						else
						{
							Global.error(LabelHelper.GetLabel("WELROTEC", "WELROTEC00092"));
						}
					}
					finally
					{
						disposable.Dispose();
					}
				}
				else
				{
					Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00093"), new object[] { _iban }));
				}
			}
			finally
			{
				prefixGuard.Dispose();
			}
		}
		finally
		{
			if (streamWriter != null)
			{
				((IDisposable)streamWriter).Dispose();
			}
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::writeCodaFile", 126);
		}
	}

	/// <summary>
	/// Imports one statement for the bank account, as the consolidated service does: rewinds the
	/// stream and imports it with the parameters' CODA mapping in one transaction.
	/// </summary>
	private static void codaImportStatement([In] BankAccountTable _bankAccountTable, [In] Stream _stream)
	{
		if (_stream.CanSeek)
		{
			_stream.Seek(0L, SeekOrigin.Begin);
		}
		PredefinedFunctions.ttsbegin();
		WELROTECImportCodaFileWithERFormatConfiguration.import(_bankAccountTable, WELROTECParameters.find().CodaModelMappingId, _stream);
		PredefinedFunctions.ttscommit();
	}

	private static System.String createFileName([In] BankAccountTable _bankAccountTable, [In] System.String _statementNum)
	{
		System.String result;
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::createFileName", 172);
			result = PredefinedFunctions.strfmt("%1_%2_%3", new object[]
			{
				_bankAccountTable.dataAreaId,
				_bankAccountTable.AccountID,
				_statementNum
			});
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::createFileName", 172);
		}
		return result;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[OptionalParameterGeneratedMethod]
	private static System.Boolean isBankCodaStatementAlreadyImported([In] BankAccountTable _bankAccountTable, [In] System.String _statementNum, [In] Date _Date, [In][DefaultParameterValue(true)] System.Boolean _ignoreDateParam)
	{
		BankCodaAccountStatement bankCodaAccountStatement = null;
		System.Boolean result;
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::isBankCodaStatementAlreadyImported", 189);
			if (_ignoreDateParam)
			{
				_Date = Global.dateNull();
			}
			bankCodaAccountStatement = new BankCodaAccountStatement();
			_statementNum = EdtHelper.GetEdtStringTruncated(_statementNum, "BankAccountStatementNum");
			((Common)bankCodaAccountStatement).Find(bankCodaAccountStatement.__tablehandle());
			FieldList fieldList = new FieldList();
			int recIdFieldId = PredefinedFunctions.Fieldname2id(bankCodaAccountStatement.__tablehandle(), "RecId");
			fieldList.Add(recIdFieldId, 0);
			((Common)bankCodaAccountStatement).AggregationList(fieldList);
			((Common)bankCodaAccountStatement).FirstOnly();
			binNode accountNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(bankCodaAccountStatement, BankCodaAccountStatement.__k_AccountId_ID), new valueNode(_bankAccountTable.AccountID), ExprOpEqualEqual);
			binNode accountAndNumberNode = PredefinedFunctions.newBinNode(accountNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(bankCodaAccountStatement, BankCodaAccountStatement.__k_AccountStatementNum_ID), new valueNode(_statementNum), ExprOpEqualEqual), ExprOpAnd);
			PredefinedFunctions.Where(PredefinedFunctions.newBinNode(accountAndNumberNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(bankCodaAccountStatement, BankCodaAccountStatement.__k_AccountStatementDate_ID), new valueNode(_Date), ExprOpEqualEqual), ExprOpAnd), bankCodaAccountStatement);
			((Common)bankCodaAccountStatement).EndFind();
			if (TrueFalseHelper.TrueFalse(((Common)bankCodaAccountStatement).RecId))
			{
				result = true;
			}
			else
			{
				result = false;
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECProcessCodaFile.xpp", "Dynamics.AX.Application.WELROTECProcessCodaFile::isBankCodaStatementAlreadyImported", 189);
			((Common)bankCodaAccountStatement)?.dispose();
		}
		return result;
	}

	[DebuggerHidden]
	private static System.Boolean isBankCodaStatementAlreadyImported([In] BankAccountTable _bankAccountTable, [In] System.String _statementNum)
	{
		return WELROTECProcessCodaFile.isBankCodaStatementAlreadyImported(_bankAccountTable, _statementNum, default(Date), true);
	}

	[DebuggerHidden]
	private static System.Boolean isBankCodaStatementAlreadyImported([In] BankAccountTable _bankAccountTable, [In] System.String _statementNum, [In] Date _Date)
	{
		return WELROTECProcessCodaFile.isBankCodaStatementAlreadyImported(_bankAccountTable, _statementNum, _Date, false);
	}
	}
}
