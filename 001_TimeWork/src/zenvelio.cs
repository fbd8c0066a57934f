/*
 * Gathers many small sealed classes, each with one static member named FreeOptions or
 * handlerLength. Most FreeOptions methods do one of the following: cast an object to a fixed type,
 * strictly or with as; allocate an array of a given length; reset a ref argument to its default;
 * return the RuntimeTypeHandle of a fixed type; or return an array's length as nuint. Each
 * remaining class holds one static handlerLength field next to an empty private method. Those
 * static fields are the only state here; they start at their default values and are shared across
 * the process without locking.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using Microsoft.CSharp.RuntimeBinder;
using NetFwTypeLib;
using TimeWork.ir.mysmsapi;
using TimeWork.Properties;

namespace TimeWork
{
    /// <summary>
    /// Returns a new zero-filled array. A negative length throws OverflowException, and a length of
    /// 0 gives an empty array.
    /// </summary>
    internal sealed class DomainLoader
    {
    	internal static long[] FreeOptions(int length)
    		=>new long[length];
    }

    /// <summary>
    /// Every slot of the returned array starts as null until the caller fills it.
    /// </summary>
    internal sealed class DomainTreeOutlineList
    {
    	internal static Type[] FreeOptions(int length)
    		=>new Type[length];
    }

    /// <summary>
    /// For a COM object, this cast asks the object for the interface and throws
    /// InvalidCastException if it lacks it. Null passes through as null. It fits items taken from
    /// the INetFwOpenPorts enumerator.
    /// </summary>
    internal sealed class DomainType
    {
    	internal static INetFwOpenPort FreeOptions(object value)
    		=>(INetFwOpenPort)value;
    }

    internal sealed class DriveAttribute
    {
    	internal static object[] FreeOptions(int length)
    		=>new object[length];
    }

    /// <summary>
    /// Resets the caller's token to default, which equals CancellationToken.None and can never be
    /// cancelled.
    /// </summary>
    internal sealed class DriveDictionaryOutlineList
    {
    	internal static void FreeOptions(
    		ref CancellationToken value
    	)=>value=default;
    }

    /// <summary>
    /// Overwrites the caller's awaiter with the empty default, so it no longer holds the task it
    /// referred to.
    /// </summary>
    internal sealed class DriveServiceOutlineList
    {
    	internal static void FreeOptions(
    		ref TaskAwaiter<HttpResponseMessage>
    			value
    	)=>value=default;
    }

    internal sealed class EditorLoaderOutlineList
    {
    	internal static SendSMSCompletedEventHandler FreeOptions(object value)
    		=>(SendSMSCompletedEventHandler)value;
    }

    internal sealed class EditorSettings
    {
    	internal static EventHandler<report_moment._EventArgs>
    		FreeOptions(object value)
    		=>(EventHandler<report_moment._EventArgs>)value;
    }

    internal sealed class EditorTreeOutlineList
    {
    	/// <summary>
    	/// OpCode is a struct, so this cast unboxes. Null throws NullReferenceException, and a
    	/// boxed value of any other type throws InvalidCastException.
    	/// </summary>
    	internal static OpCode FreeOptions(object value)
    		=>(OpCode)value;
    }

    internal sealed class EmulatorTable
    {
    	internal static Base FreeOptions(object value)
    		=>(Base)value;
    }

    internal sealed class EmulatorTokenOutlineList
    {
    	internal static GetInfoCompletedEventHandler FreeOptions(object value)
    		=>(GetInfoCompletedEventHandler)value;
    }

    internal sealed class FileScopeOutlineList
    {
    	/// <summary>
    	/// A shared DynamicMethod slot that starts as null. Every class below with a handlerLength
    	/// field follows the same holder pattern.
    	/// </summary>
    	internal static DynamicMethod handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class FormFactory
    {
    	internal static Ping handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class FormSettings
    {
    	internal static byte[] FreeOptions(int length)
    		=>new byte[length];
    }

    internal sealed class FunctionEventArgs
    {
    	internal static ConnectionStringsSection
    		FreeOptions(object value)
    		=>(ConnectionStringsSection)value;
    }

    internal sealed class FunctionResolver
    {
    	internal static DataGridViewColumn FreeOptions(object value)
    		=>(DataGridViewColumn)value;
    }

    internal sealed class FunctionSite
    {
    	/// <summary>
    	/// HashSet is not thread-safe, so threads writing through this shared field at the same
    	/// time need outside locking.
    	/// </summary>
    	internal static HashSet<string> handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class GroupDictionaryOutlineList
    {
    	internal static ServiceController
    		handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class IconAttributeOutlineList
    {
    	internal static void FreeOptions(
    		ref
    			ConfiguredTaskAwaitable<Task>.
    				ConfiguredTaskAwaiter
    			value
    	)=>value=default;
    }

    internal sealed class IconEditorOutlineList
    {
    	/// <summary>
    	/// Uses as, so null or anything that is not a Type yields null instead of an exception.
    	/// Callers check for null before using the result.
    	/// </summary>
    	internal static Type FreeOptions(object value)
    		=>value as Type;
    }

    internal sealed class IconStack
    {
    	internal static AsyncResult FreeOptions(object value)
    		=>(AsyncResult)value;
    }

    internal sealed class ImageScope
    {
    	internal static byte[] handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class LineManagerOutlineList
    {
    	/// <summary>
    	/// Type.GetTypeFromHandle turns this handle back into typeof(object).
    	/// </summary>
    	internal static RuntimeTypeHandle FreeOptions()
    		=>typeof(object).TypeHandle;
    }

    internal sealed class MenuItemDesigner
    {
    	/// <summary>
    	/// Array Length is never negative, so the conversion is exact: 3 becomes 3. A null array
    	/// throws NullReferenceException.
    	/// </summary>
    	internal static nuint FreeOptions(report_.day_shift_[] value)
    		=>(nuint)value.Length;
    }

    internal sealed class MenuItemScope
    {
    	/// <summary>
    	/// Objects that do not implement IDisposable yield null, so a caller can dispose the result
    	/// only when it is non-null.
    	/// </summary>
    	internal static IDisposable FreeOptions(object value)
    		=>value as IDisposable;
    }

    internal sealed class MenuOutlineList
    {
    	internal static DataTable[] FreeOptions(int length)
    		=>new DataTable[length];
    }

    internal sealed class MenuStackOutlineList
    {
    	internal static nuint FreeOptions(List<string>[] value)
    		=>(nuint)value.Length;
    }

    internal sealed class MethodLayout
    {
    	internal static PictureObject FreeOptions(object value)
    		=>(PictureObject)value;
    }

    internal sealed class MethodScopeOutlineList
    {
    	internal static Udp2Way handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class MethodToken
    {
    	/// <summary>
    	/// Unlike FunctionResolver's strict cast to the same type, this returns null on a mismatch.
    	/// </summary>
    	internal static DataGridViewColumn FreeOptions(object value)
    		=>value as DataGridViewColumn;
    }

    internal sealed class NetworkQueueOutlineList
    {
    	/// <summary>
    	/// Accepts any Stream subclass, such as a MemoryStream or a FileStream.
    	/// </summary>
    	internal static Stream FreeOptions(object value)
    		=>value as Stream;
    }

    internal sealed class NetworkSetOutlineList
    {
    	internal static RuntimeTypeHandle FreeOptions()
    		=>typeof(OpCodes).TypeHandle;
    }

    internal sealed class NodeAttributeOutlineList
    {
    	internal static SmtpClient handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class NodeFactoryOutlineList
    {
    	internal static CSharpArgumentInfo[]
    		FreeOptions(int length)
    		=>new CSharpArgumentInfo[length];
    }

    internal sealed class NodeInfoOutlineList
    {
    	internal static void FreeOptions(
    		ref
    			ConfiguredTaskAwaitable<
    				string>.ConfiguredTaskAwaiter
    			value
    	)=>value=default;
    }

    internal sealed class NodeSet
    {
    	/// <summary>
    	/// Turns the object created from the firewall manager COM class into INetFwMgr. From there,
    	/// LocalPolicy, CurrentProfile and GloballyOpenPorts lead to the list of open ports.
    	/// </summary>
    	internal static INetFwMgr FreeOptions(object value)
    		=>(INetFwMgr)value;
    }

    internal sealed class NodeTokenOutlineList
    {
    	/// <summary>
    	/// After this call the caller's value has HasValue false.
    	/// </summary>
    	internal static void FreeOptions(
    		ref long? value)=>value=null;
    }

    internal sealed class OutlineDictionaryOutlineList
    {
    	internal static Task<string> handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class OutlineInvoker
    {
    	internal static List<int>[] FreeOptions(int length)
    		=>new List<int>[length];
    }

    internal sealed class OutlineListOutlineList
    {
    	internal static List<string> handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class OutlineScope
    {
    	internal static TextObject FreeOptions(object value)
    		=>(TextObject)value;
    }

    internal sealed class OutlineSite
    {
    	internal static GALDETRO_User FreeOptions(object value)
    		=>(GALDETRO_User)value;
    }

    internal sealed class PackageListOutlineList
    {
    	internal static MethodInfo FreeOptions(
    		object value)=>(MethodInfo)value;
    }

    internal sealed class PackageLoader
    {
    	/// <summary>
    	/// Unboxing needs the exact type, so a boxed int holding 5 throws InvalidCastException here
    	/// instead of widening to 5L.
    	/// </summary>
    	internal static long FreeOptions(object value)
    		=>(long)value;
    }

    internal sealed class PackageScope
    {
    	internal static GALDETRO_SMS FreeOptions(
    		object value)=>(GALDETRO_SMS)value;
    }

    internal sealed class PageFactoryOutlineList
    {
    	internal static RuntimeTypeHandle FreeOptions()
    		=>typeof(byte[]).TypeHandle;
    }

    internal sealed class PageLoader
    {
    	internal static TableDataSource FreeOptions(object value)
    		=>(TableDataSource)value;
    }

    internal sealed class PaneDesigner
    {
    	internal static List<int>[] handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class PaneSiteOutlineList
    {
    	internal static GetNumbersCompletedEventHandler
    		FreeOptions(object value)
    		=>(GetNumbersCompletedEventHandler)value;
    }

    internal sealed class PaneTable
    {
    	internal static RuntimeTypeHandle FreeOptions()
    		=>typeof(UData).TypeHandle;
    }

    internal sealed class PartitionLayoutOutlineList
    {
    	internal static List<string>[] FreeOptions(
    		int length)=>new List<string>[length];
    }

    internal sealed class PartitionOutlineList
    {
    	internal static void FreeOptions(
    		ref TaskAwaiter<string> value)=>value=default;
    }

    internal sealed class PcitureLayoutOutlineList
    {
    	internal static ConstructorInfo
    		FreeOptions(object value)
    		=>(ConstructorInfo)value;
    }

    internal sealed class PcitureSettingsOutlineList
    {
    	internal static void FreeOptions(
    		ref
    			ConfiguredTaskAwaitable<bool>.
    				ConfiguredTaskAwaiter value
    	)=>value=default;
    }

    internal sealed class PcitureSiteOutlineList
    {
    	internal static MemoryStream handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class PluginDictionaryOutlineList
    {
    	/// <summary>
    	/// As with PackageLoader, only a boxed double unboxes here; a boxed 1.5f throws
    	/// InvalidCastException.
    	/// </summary>
    	internal static double FreeOptions(object value)
    		=>(double)value;
    }

    internal sealed class PluginToken
    {
    	internal static List<string>[] handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class ProcessProvider
    {
    	/// <summary>
    	/// Gives the byte count of the buffer, for example 16 for a 16-byte array.
    	/// </summary>
    	internal static nuint FreeOptions(byte[] value)
    		=>(nuint)value.Length;
    }

    internal sealed class ProcessQueueOutlineList
    {
    	internal static DataTable handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class ProjectAttributeOutlineList
    {
    	internal static GetMsgCompletedEventHandler FreeOptions(object value)
    		=>(GetMsgCompletedEventHandler)value;
    }

    internal sealed class QueueAttributeOutlineList
    {
    	/// <summary>
    	/// Returns the argument only when it is a System.TimeoutException or a subclass of it;
    	/// otherwise the result is null.
    	/// </summary>
    	internal static System.TimeoutException
    		FreeOptions(object value)
    		=>value as System.TimeoutException;
    }

    internal sealed class QueueContextOutlineList
    {
    	internal static DataRow handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class QueueService
    {
    	/// <summary>
    	/// A null argument throws NullReferenceException, since a value type cannot hold null.
    	/// </summary>
    	internal static byte FreeOptions(object value)
    		=>(byte)value;
    }

    internal sealed class ReferenceOptions
    {
    	internal static DataGridViewCell FreeOptions(
    		object value)=>(DataGridViewCell)value;
    }

    internal sealed class ReferenceScope
    {
    	/// <summary>
    	/// This is the entry point for adding rules: the result's Rules collection accepts new
    	/// INetFwRule objects through Add.
    	/// </summary>
    	internal static INetFwPolicy2 FreeOptions(
    		object value)=>(INetFwPolicy2)value;
    }

    internal sealed class ReferenceTableOutlineList
    {
    	internal static MethodBase FreeOptions(
    		object value)=>(MethodBase)value;
    }

    internal sealed class ReferenceTypeOutlineList
    {
    	internal static RuntimeTypeHandle FreeOptions()
    		=>typeof(Resources).TypeHandle;
    }

    internal sealed class RegistryCollection
    {
    	internal static RuntimeTypeHandle FreeOptions()
    		=>typeof(long).TypeHandle;
    }

    internal sealed class RegistryScope
    {
    	internal static EventHandler<cls_service_broker._EventArgs>
    		FreeOptions(object value)
    		=>(EventHandler<cls_service_broker._EventArgs>)value;
    }

    internal sealed class ResourceServiceOutlineList
    {
    	/// <summary>
    	/// TaskCanceledException derives from OperationCanceledException. A plain
    	/// OperationCanceledException therefore yields null here.
    	/// </summary>
    	internal static TaskCanceledException
    		FreeOptions(object value)
    		=>value as TaskCanceledException;
    }

    internal sealed class ResourceSiteOutlineList
    {
    	internal static void FreeOptions(
    		ref
    			ConfiguredTaskAwaitable<
    				HttpResponseMessage>.
    				ConfiguredTaskAwaiter value
    	)=>value=default;
    }

    internal sealed class SelectionList
    {
    	internal static List<long>[] handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class SelectionScope
    {
    	internal static FaceTmp FreeOptions(object value)
    		=>(FaceTmp)value;
    }

    internal sealed class SelectionTable
    {
    	internal static List<int> handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class ServerHelper
    {
    	/// <summary>
    	/// A strict cast: a non-Socket object throws InvalidCastException, while null stays null.
    	/// </summary>
    	internal static Socket FreeOptions(object value)
    		=>(Socket)value;
    }

    internal sealed class ServerLoaderOutlineList
    {
    	internal static RuntimeTypeHandle FreeOptions()
    		=>typeof(BotSender).TypeHandle;
    }

    internal sealed class SolutionEventArgsOutlineList
    {
    	internal static CancellationTokenSource
    		handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class StoreInfo
    {
    	/// <summary>
    	/// (string)null is allowed and returns null. A non-string, such as a boxed int, throws
    	/// InvalidCastException.
    	/// </summary>
    	internal static string FreeOptions(object value)
    		=>(string)value;
    }

    internal sealed class StoreTable
    {
    	internal static uint[] handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class StubConverterOutlineList
    {
    	/// <summary>
    	/// OpCode is a struct, so each slot starts as a default OpCode rather than null.
    	/// </summary>
    	internal static OpCode[] FreeOptions(int length)
    		=>new OpCode[length];
    }

    internal sealed class StubInvokerOutlineList
    {
    	internal static DataColumn FreeOptions(
    		object value)=>(DataColumn)value;
    }

    internal sealed class StubServiceOutlineList
    {
    	internal static GetMsgByTimeCompletedEventHandler FreeOptions(object value)
    		=>(GetMsgByTimeCompletedEventHandler)value;
    }

    internal sealed class SymbolCollectionOutlineList
    {
    	internal static nuint FreeOptions(
    		FieldInfo[] value)=>(nuint)value.Length;
    }

    internal sealed class SymbolResolver
    {
    	internal static string handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class SymbolSettings
    {
    	/// <summary>
    	/// The cast succeeds only for an object that is an HttpWebRequest. A request of another
    	/// kind, such as FtpWebRequest, throws InvalidCastException.
    	/// </summary>
    	internal static HttpWebRequest FreeOptions(object value)
    		=>(HttpWebRequest)value;
    }

    internal sealed class TemplateEditor
    {
    	internal static int[] FreeOptions(int length)
    		=>new int[length];
    }

    internal sealed class TemplateResolver
    {
    	internal static RuntimeTypeHandle FreeOptions()
    		=>typeof(FaceTmp).TypeHandle;
    }

    internal sealed class TemplateStack
    {
    	/// <summary>
    	/// A MemoryStream yields null here, whereas NetworkQueueOutlineList accepts any Stream.
    	/// </summary>
    	internal static FileStream FreeOptions(object value)
    		=>value as FileStream;
    }

    internal sealed class TextFileLayout
    {
    	internal static nuint FreeOptions(object[] value)
    		=>(nuint)value.Length;
    }

    internal sealed class ToolbarDictionaryOutlineList
    {
    	internal static Exception FreeOptions(
    		object value)=>(Exception)value;
    }

    internal sealed class ToolbarFactory
    {
    	internal static nuint FreeOptions(uint[] value)
    		=>(nuint)value.Length;
    }

    internal sealed class ToolbarTable
    {
    	internal static DataGridViewRow FreeOptions(
    		object value)=>(DataGridViewRow)value;
    }

    internal sealed class ToolboxInfoOutlineList
    {
    	internal static HttpResponseMessage
    		handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class ToolboxTree
    {
    	/// <summary>
    	/// Delegate casts need the exact delegate type. A delegate of a different type with the
    	/// same signature throws InvalidCastException.
    	/// </summary>
    	internal static EventHandler<byte[]>
    		FreeOptions(object value)
    		=>(EventHandler<byte[]>)value;
    }

    internal sealed class TreeNodeOutlineList
    {
    	/// <summary>
    	/// Counts the lists in the array, not their elements, so an array of three empty lists
    	/// gives 3.
    	/// </summary>
    	internal static nuint FreeOptions(
    		List<int>[] value)=>(nuint)value.Length;
    }

    internal sealed class TreeNodeProviderOutlineList
    {
    	internal static Type[] handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class TreeNodeSiteOutlineList
    {
    	internal static FieldInfo FreeOptions(object value)
    		=>value as FieldInfo;
    }

    internal sealed class VectorDesignerOutlineList
    {
    	internal static Task handlerLength;

    	private static void FreeOptions()
    	{
    	}
    }

    internal sealed class ViewLayoutOutlineList
    {
    	internal static GetCreditCompletedEventHandler
    		FreeOptions(object value)
    		=>(GetCreditCompletedEventHandler)value;
    }

    internal sealed class WindowLayout
    {
    	internal static ushort[] FreeOptions(int length)
    		=>new ushort[length];
    }

    internal sealed class WindowQueue
    {
    	/// <summary>
    	/// An array cast keeps the same instance, so writing through the result changes the
    	/// original buffer.
    	/// </summary>
    	internal static byte[] FreeOptions(object value)
    		=>(byte[])value;
    }

    internal sealed class WindowTreeOutlineList
    {
    	/// <summary>
    	/// Clears a nullable int, after which HasValue is false.
    	/// </summary>
    	internal static void FreeOptions(
    		ref int? value)=>value=null;
    }

    internal sealed class XmlFileCollection
    {
    	internal static RuntimeTypeHandle FreeOptions()
    		=>typeof(Templates9).TypeHandle;
    }

    internal sealed class XmlFileDictionary
    {
    	/// <summary>
    	/// Works like ProcessProvider but for long arrays; the result counts elements, not bytes,
    	/// so 4 longs give 4.
    	/// </summary>
    	internal static nuint FreeOptions(long[] value)
    		=>(nuint)value.Length;
    }

    internal sealed class XmlFileHelper
    {
    	/// <summary>
    	/// Each row slot starts as null and has to be filled with rows from a DataTable.
    	/// </summary>
    	internal static DataRow[] FreeOptions(int length)
    		=>new DataRow[length];
    }

    internal sealed class XmlFileService
    {
    	/// <summary>
    	/// A strict cast: an object of any other type throws InvalidCastException.
    	/// </summary>
    	internal static UData FreeOptions(object value)
    		=>(UData)value;
    }
}
