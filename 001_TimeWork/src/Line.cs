/*
 * Declares the Line family of empty internal sealed classes directly in the TimeWork namespace,
 * not in the nested namespace used by several sibling files. TimeWork encloses that nested
 * namespace, so these names are visible by simple name both in TimeWork and inside it. Each class
 * has only a static readonly field of its own type that nothing assigns, so each reads as null.
 * LineEditor adds a second field of the same kind.
 */
namespace TimeWork
{
    using System.ComponentModel.Design;

    internal sealed class Line
    {
        /// <summary>
        /// Line.handlerLength is typed as Line but holds null, so accessing any instance member
        /// through it would throw NullReferenceException.
        /// </summary>
        internal static readonly Line handlerLength;
  

    }

    internal sealed class LineAttribute
    {
        internal static readonly LineAttribute handlerLength;
    }

    internal sealed class LineCollection
    {
        protected internal static readonly LineCollection handlerLength;
    }

    internal sealed class LineContext
    {

        protected internal static readonly LineContext handlerLength;
    }

    internal sealed class LineConverter
    {
        internal static readonly LineConverter handlerLength;
    }

    internal sealed class LineDesigner
    {

        protected internal static readonly LineDesigner handlerLength;
    }

    internal sealed class LineDictionary
    {
        internal static readonly LineDictionary handlerLength;
    }

    internal sealed class LineEditor
    {
        internal static readonly LineEditor handlerLength;
        /// <summary>
        /// parentSyncObject stays null just like handlerLength; both fields belong to the type
        /// rather than to instances, so there is exactly one of each however many LineEditor
        /// objects are made.
        /// </summary>
        protected internal static readonly LineEditor parentSyncObject;
    }

    internal sealed class LineEventArgs
    {
        internal static readonly LineEventArgs handlerLength;
 
    }

    internal sealed class LineFactory
    {
        internal static readonly LineFactory handlerLength;

    }

    internal sealed class LineHelper
    {

        internal static readonly LineHelper handlerLength;
    }

    internal sealed class LineInfo
    {

        protected internal static readonly LineInfo handlerLength;
    }

    internal sealed class LineInvoker
    {

        internal static readonly LineInvoker handlerLength;
    }

    internal sealed class LineLayout
    {
        protected internal static readonly LineLayout handlerLength;
    }

    internal sealed class LineList
    {

        protected internal static readonly LineList handlerLength;
    }

    internal sealed class LineLoader
    {
        internal static readonly LineLoader handlerLength;
    }

    internal sealed class LineManager
    {

        protected internal static readonly LineManager handlerLength;
    }

    internal sealed class LineOptions
    {
        internal static readonly LineOptions handlerLength;
    }

    internal sealed class LineProvider
    {
        internal static readonly LineProvider handlerLength;
    }

    internal sealed class LineQueue
    {
        internal static readonly LineQueue handlerLength;
    }

    internal sealed class LineResolver
    {
        internal static readonly LineResolver handlerLength;
    }

    internal sealed class LineScope
    {
        internal static readonly LineScope handlerLength;
    }

    internal sealed class LineSerializer
    {
        internal static readonly LineSerializer handlerLength;
    }

    internal sealed class LineService
    {
        protected internal static readonly LineService handlerLength;
    }

    internal sealed class LineSet
    {
        protected internal static readonly LineSet handlerLength;
    }

    internal sealed class LineSettings
    {

        internal static readonly LineSettings handlerLength;
    }

    internal sealed class LineSite
    {
        internal static readonly LineSite handlerLength;
    }

    internal sealed class LineStack
    {
        protected internal static readonly LineStack handlerLength;
    }

    internal sealed class LineStream
    {
        protected internal static readonly LineStream handlerLength;

    }

    internal sealed class LineTable
    {

        internal static readonly LineTable handlerLength;
    }

    internal sealed class LineToken
    {

        internal static readonly LineToken handlerLength;
    }

    internal sealed class LineTree
    {
        internal static readonly LineTree handlerLength;
    }

    internal sealed class LineType
    {

        /// <summary>
        /// These types live in TimeWork itself, so a class with the same name added to the nested
        /// namespace would hide this one for code inside that nested namespace.
        /// </summary>
        internal static readonly LineType handlerLength;
    }
}
