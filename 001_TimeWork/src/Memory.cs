/*
 * Declares the Memory family of empty internal sealed classes in the TimeWork namespace. Each
 * class holds one static readonly field of its own type with no initializer and no static
 * constructor, so the field is null. The class Memory takes no type arguments, so it coexists with
 * the generic System.Memory<T> brought in by using System. Plain Memory names this class, and
 * Memory<T> still names the framework struct.
 */
namespace TimeWork
{
    using System;
    using System.ComponentModel.Design;
    using System.Timers;

    internal sealed class Memory
    {
        /// <summary>
        /// Memory.handlerLength is null, and its type is this class rather than
        /// System.Memory&lt;T&gt;, so no buffer or span operations apply to it.
        /// </summary>
        protected internal static readonly Memory handlerLength;
    }

    internal sealed class MemoryAttribute
    {
      /// <summary>
      /// This protected internal member cannot be reached through inheritance, because the sealed
      /// class allows no derived type; only code in the same assembly can use it.
      /// </summary>
      protected internal static readonly MemoryAttribute handlerLength;
    }

    internal sealed class MemoryCollection
    {


        protected internal static readonly MemoryCollection handlerLength;

    }

    internal sealed class MemoryContext
    {
        internal static readonly MemoryContext handlerLength;
    }

    internal sealed class MemoryConverter
    {
        internal static readonly MemoryConverter handlerLength;
    }

    internal sealed class MemoryDesigner
    {
        internal static readonly MemoryDesigner handlerLength;
    }

    internal sealed class MemoryDictionary
    {
        internal static readonly MemoryDictionary handlerLength;
    }

    internal sealed class MemoryEditor
    {
        protected internal static readonly MemoryEditor handlerLength;
    }

    internal sealed class MemoryEventArgs
    {

        internal static readonly MemoryEventArgs handlerLength;
    }

    internal sealed class MemoryFactory
    {
        protected internal static readonly MemoryFactory handlerLength;

    }

    internal sealed class MemoryHelper
    {
        internal static readonly MemoryHelper handlerLength;
    }

    internal sealed class MemoryInfo
    {

        protected internal static readonly MemoryInfo handlerLength;

    }

    internal sealed class MemoryInvoker
    {
        protected internal static readonly MemoryInvoker handlerLength;
 
    }

    internal sealed class MemoryLayout
    {
        protected internal static readonly MemoryLayout handlerLength;
    }

    internal sealed class MemoryList
    {
        protected internal static readonly MemoryList handlerLength;
    }

    internal sealed class MemoryLoader
    {
        internal static readonly MemoryLoader handlerLength;
    }

    internal sealed class MemoryManager
    {
        internal static readonly MemoryManager handlerLength;
    }

    internal sealed class MemoryOptions
    {
        internal static readonly MemoryOptions handlerLength;
    }

    internal sealed class MemoryProvider
    {

        protected internal static readonly MemoryProvider handlerLength;

    }

    internal sealed class MemoryQueue
    {
        internal static readonly MemoryQueue handlerLength;
    }

    internal sealed class MemoryResolver
    {
        internal static readonly MemoryResolver handlerLength;
    }

    internal sealed class MemoryScope
    {
        internal static readonly MemoryScope handlerLength;
    }

    internal sealed class MemorySerializer
    {
        internal static readonly MemorySerializer handlerLength;
    }

    internal sealed class MemoryService
    {
        protected internal static readonly MemoryService handlerLength;

    }

    internal sealed class MemorySet
    {
        protected internal static readonly MemorySet handlerLength;
    }

    internal sealed class MemorySettings
    {
        /// <summary>
        /// MemorySettings carries no settings values; this null field is its only member.
        /// </summary>
        protected internal static readonly MemorySettings handlerLength; 
    }

    internal sealed class MemorySite
    {
        internal static readonly MemorySite handlerLength;
    }

    internal sealed class MemoryStack
    {
        internal static readonly MemoryStack handlerLength;
    }

    internal sealed class MemoryTable
    {
        internal static readonly MemoryTable handlerLength;
    }

    internal sealed class MemoryToken
    {
        internal static readonly MemoryToken handlerLength;
    }

    internal sealed class MemoryTree
    {
        internal static readonly MemoryTree handlerLength;
    }

    internal sealed class MemoryType
    {
        /// <summary>
        /// Like the other classes in this file, MemoryType declares nothing that runs, so loading
        /// the type has no side effects.
        /// </summary>
        protected internal static readonly MemoryType handlerLength;
    }
}
