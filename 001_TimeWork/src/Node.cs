/*
 * Declares the Node family of empty internal sealed classes directly in TimeWork, each with a
 * single static readonly field of its own type left at null. The file has no using directives.
 * TimeWork encloses the nested namespace used by several sibling files, so these names are visible
 * there too. The family has no NodeFactory, NodeSet or NodeTree class, so those names do not come
 * from this file.
 */
namespace TimeWork
{
    internal sealed class Node
    {
        /// <summary>
        /// Node.handlerLength is null, so following it as if it linked to another node would throw
        /// NullReferenceException.
        /// </summary>
        internal static readonly Node handlerLength;

    }

    internal sealed class NodeCollection
    {


        internal static readonly NodeCollection handlerLength;
    }

    internal sealed class NodeContext
    {

        protected internal static readonly NodeContext handlerLength;
    }

    internal sealed class NodeConverter
    {
        protected internal static readonly NodeConverter handlerLength;
    }

    internal sealed class NodeDesigner
    {
        internal static readonly NodeDesigner handlerLength;
    }

    internal sealed class NodeDictionary
    {

        protected internal static readonly NodeDictionary handlerLength;
    }

    internal sealed class NodeEditor
    {
        internal static readonly NodeEditor handlerLength;
    }

    internal sealed class NodeEventArgs
    {
        internal static readonly NodeEventArgs handlerLength;
 
    }

    internal sealed class NodeHelper
    {
        protected internal static readonly NodeHelper handlerLength;
    }

    internal sealed class NodeInfo
    {
        internal static readonly NodeInfo handlerLength;
    }

    internal sealed class NodeInvoker
    {
        protected internal static readonly NodeInvoker handlerLength;
    }

    internal sealed class NodeLayout
    {
        internal static readonly NodeLayout handlerLength;
    }

    internal sealed class NodeList
    {
        internal static readonly NodeList handlerLength;
    }

    internal sealed class NodeLoader
    {
        protected internal static readonly NodeLoader handlerLength;
    }

    internal sealed class NodeManager
    {

        protected internal static readonly NodeManager handlerLength;
    }

    internal sealed class NodeOptions
    {

        internal static readonly NodeOptions handlerLength;
    }

    internal sealed class NodeProvider
    {

        protected internal static readonly NodeProvider handlerLength;
    }

    internal sealed class NodeQueue
    {
        protected internal static readonly NodeQueue handlerLength;
    }

    internal sealed class NodeResolver
    {
        internal static readonly NodeResolver handlerLength;
    }

    internal sealed class NodeScope
    {
        protected internal static readonly NodeScope handlerLength;
    }

    internal sealed class NodeSerializer
    {
        internal static readonly NodeSerializer handlerLength;
    }

    internal sealed class NodeService
    {
        protected internal static readonly NodeService handlerLength;
    }

    internal sealed class NodeSettings
    {

        internal static readonly NodeSettings handlerLength;
    }

    internal sealed class NodeSite
    {

        protected internal static readonly NodeSite handlerLength;
    }

    internal sealed class NodeStack
    {
        internal static readonly NodeStack handlerLength;
    }

    internal sealed class NodeStream
    {
        internal static readonly NodeStream handlerLength;
    }

    internal sealed class NodeTable
    {
        internal static readonly NodeTable handlerLength;
    }

    internal sealed class NodeType
    {
        /// <summary>
        /// NodeType is a class, not an enum, so it has no named values; its only member is the null
        /// field.
        /// </summary>
        internal static readonly NodeType handlerLength;
    }
}
