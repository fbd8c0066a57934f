/*
 * Declares empty internal sealed classes named Group plus a suffix. Each class holds only a static
 * readonly field of its own type. None of these fields has an initializer or a static constructor
 * to set it, so each one reads as null for the life of the program. No class has instance members
 * or behavior. Because no class declares a constructor, the language supplies a parameterless one,
 * but the internal modifier still keeps every class inside this assembly.
 */
namespace TimeWork.ObfuscatorShells // own namespace: these empty shells carry framework type names (Page, Image, ...) and would hide them
{
    using System.ComponentModel.Design;
    using System.Security.Cryptography;

    /// <summary>
    /// The field is never assigned, and the class is not partial, so reading
    /// GroupCollection.handlerLength always yields null; the field does not create an instance.
    /// </summary>
    internal sealed class GroupCollection
    {
        internal static readonly GroupCollection handlerLength;

    }

    internal sealed class GroupContext
    {
        /// <summary>
        /// Protected internal on a member of a sealed class grants nothing beyond internal, because
        /// no subclass can ever exist; access is the same as for the internal fields around it.
        /// </summary>
        protected internal static readonly GroupContext handlerLength;
    }

    internal sealed class GroupConverter
    {
        protected internal static readonly GroupConverter handlerLength;
    }

    internal sealed class GroupDesigner
    {
        internal static readonly GroupDesigner handlerLength;
        /// <summary>
        /// This second static readonly field of the same type is also left null; it and
        /// handlerLength are independent, so assigning one in a static constructor would not set
        /// the other.
        /// </summary>
        protected internal static readonly GroupDesigner parentSyncObject;
    }

    internal sealed class GroupDictionary
    {
        internal static readonly GroupDictionary handlerLength;
    }

    internal sealed class GroupEditor
    {
        internal static readonly GroupEditor handlerLength;
    }

    internal sealed class GroupEventArgs
    {
        internal static readonly GroupEventArgs handlerLength;

    }

    internal sealed class GroupFactory
    {
        internal static readonly GroupFactory handlerLength;
    }

    internal sealed class GroupHelper
    {
        protected internal static readonly GroupHelper handlerLength;
    }

    internal sealed class GroupInfo
    {
        internal static readonly GroupInfo handlerLength;
    }

    internal sealed class GroupInvoker
    {
        internal static readonly GroupInvoker handlerLength;
    }

    internal sealed class GroupLayout
    {
        protected internal static readonly GroupLayout handlerLength;
    }

    internal sealed class GroupList
    {

        internal static readonly GroupList handlerLength;
    }

    internal sealed class GroupManager
    {
        internal static readonly GroupManager handlerLength;
    }

    internal sealed class GroupOptions
    {
        internal static readonly GroupOptions handlerLength;
    }

    internal sealed class GroupProvider
    {
        protected internal static readonly GroupProvider handlerLength;
    }

    internal sealed class GroupQueue
    {
        protected internal static readonly GroupQueue handlerLength;
    }

    internal sealed class GroupResolver
    {
        internal static readonly GroupResolver handlerLength;
    }

    internal sealed class GroupScope
    {
        internal static readonly GroupScope handlerLength;
    }

    internal sealed class GroupSerializer
    {
        protected internal static readonly GroupSerializer handlerLength;
    }

    internal sealed class GroupService
    {
        protected internal static readonly GroupService handlerLength;
    }

    internal sealed class GroupSet
    {
        protected internal static readonly GroupSet handlerLength;
    }

    internal sealed class GroupSettings
    {
        internal static readonly GroupSettings handlerLength;
    }

    internal sealed class GroupSite
    {

        internal static readonly GroupSite handlerLength;
    }

    internal sealed class GroupStack
    {
        internal static readonly GroupStack handlerLength;
    }

    internal sealed class GroupStream
    {
        protected internal static readonly GroupStream handlerLength;
    }

    internal sealed class GroupTable
    {
        internal static readonly GroupTable handlerLength;
    }

    internal sealed class GroupToken
    {
        protected internal static readonly GroupToken handlerLength;
    }

    internal sealed class GroupTree
    {
        protected internal static readonly GroupTree handlerLength;
    }

    internal sealed class GroupType
    {
        /// <summary>
        /// A static readonly field can only be set in an initializer or a static constructor, and
        /// this class has neither, so the field stays null.
        /// </summary>
        internal static readonly GroupType handlerLength;
    }
}
