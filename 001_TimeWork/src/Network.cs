/*
 * Declares the Network family of empty internal sealed classes, each holding one static readonly
 * field of its own type with no initializer. The fields therefore read as null, and no class
 * defines constructors, methods or instance state. NetworkStream here shares its simple name with
 * the socket stream type in System.Net.Sockets. In this namespace that name means this class
 * unless the framework type is written in full.
 */
namespace TimeWork.ObfuscatorShells // own namespace: these empty shells carry framework type names (Page, Image, ...) and would hide them
{
    using System.ComponentModel.Design;

    internal sealed class Network
    {
        /// <summary>
        /// Network.handlerLength is the only field of the class; reading it gives null and does not
        /// create a Network instance.
        /// </summary>
        internal static readonly Network handlerLength;
    }


    internal sealed class NetworkAttribute
    {
        protected internal static readonly NetworkAttribute handlerLength;
    }

    internal sealed class NetworkCollection
    {
        internal static readonly NetworkCollection handlerLength;
    }

    internal sealed class NetworkContext
    {

        internal static readonly NetworkContext handlerLength;
    }

    internal sealed class NetworkConverter
    {
        internal static readonly NetworkConverter handlerLength;
    }

    internal sealed class NetworkDesigner
    {
        internal static readonly NetworkDesigner handlerLength;


    }

    internal sealed class NetworkDictionary
    {
        internal static readonly NetworkDictionary handlerLength;
    }

    internal sealed class NetworkEditor
    {
        protected internal static readonly NetworkEditor handlerLength;
    }

    /// <summary>
    /// NetworkEventArgs derives only from object, not from EventArgs, so it cannot be passed where
    /// an EventArgs is required.
    /// </summary>
    internal sealed class NetworkEventArgs
    {
        internal static readonly NetworkEventArgs handlerLength;
    }

    internal sealed class NetworkFactory
    {
        internal static readonly NetworkFactory handlerLength;
    }

    internal sealed class NetworkHelper
    {
        internal static readonly NetworkHelper handlerLength;
    }

    internal sealed class NetworkInfo
    {

        protected internal static readonly NetworkInfo handlerLength;
    }

    internal sealed class NetworkInvoker
    {
        protected internal static readonly NetworkInvoker handlerLength;
  
    }

    internal sealed class NetworkLayout
    {
        protected internal static readonly NetworkLayout handlerLength;

    }

    internal sealed class NetworkList
    {
        internal static readonly NetworkList handlerLength;
    }

    internal sealed class NetworkLoader
    {
        internal static readonly NetworkLoader handlerLength;
    }

    internal sealed class NetworkManager
    {
        internal static readonly NetworkManager handlerLength;
    }

    internal sealed class NetworkOptions
    {
        protected internal static readonly NetworkOptions handlerLength;
    }

    internal sealed class NetworkProvider
    {
        internal static readonly NetworkProvider handlerLength;
    }

    internal sealed class NetworkQueue
    {
        protected internal static readonly NetworkQueue handlerLength;
    }

    internal sealed class NetworkResolver
    {
        protected internal static readonly NetworkResolver handlerLength;
 
    }

    internal sealed class NetworkScope
    {
        internal static readonly NetworkScope handlerLength;
  
    }

    internal sealed class NetworkSerializer
    {

        protected internal static readonly NetworkSerializer handlerLength;
    }

    internal sealed class NetworkService
    {
        protected internal static readonly NetworkService handlerLength;
    }

    internal sealed class NetworkSet
    {

        protected internal static readonly NetworkSet handlerLength;
    }

    internal sealed class NetworkSettings
    {

        protected internal static readonly NetworkSettings handlerLength;
    }

    internal sealed class NetworkSite
    {

        protected internal static readonly NetworkSite handlerLength;
    }

    internal sealed class NetworkStack
    {
        protected internal static readonly NetworkStack handlerLength;
    }

    /// <summary>
    /// This NetworkStream has no Read, Write or socket, so stream calls written against the simple
    /// name inside this namespace will not compile.
    /// </summary>
    internal sealed class NetworkStream
    {
        protected internal static readonly NetworkStream handlerLength;
    }

    internal sealed class NetworkTable
    {

        internal static readonly NetworkTable handlerLength;
    }

    internal sealed class NetworkToken
    {
        protected internal static readonly NetworkToken handlerLength;
    }
    
    internal sealed class NetworkTree
    {
        protected internal static readonly NetworkTree handlerLength;
    }

    internal sealed class NetworkType
    {

        /// <summary>
        /// NetworkType's field is internal while NetworkTree's is protected internal; on sealed
        /// classes this difference changes nothing for callers.
        /// </summary>
        internal static readonly NetworkType handlerLength;
    }
}
