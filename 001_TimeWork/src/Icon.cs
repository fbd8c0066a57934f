/*
 * Declares the Icon family of empty internal sealed classes in the same namespace as the Group
 * classes, one class per suffix from Icon to IconType. Each class carries only a static readonly
 * field of its own type that is never assigned, so it stays null. Because these types are declared
 * in this namespace, simple names such as Icon or IconConverter resolve to them for code written
 * inside it. That lookup comes ahead of any type with the same name brought in by using
 * directives.
 */
namespace TimeWork.ObfuscatorShells // own namespace: these empty shells carry framework type names (Page, Image, ...) and would hide them
{
    internal sealed class Icon
    {
        /// <summary>
        /// Icon.handlerLength holds null: static fields of reference type start as null, and only
        /// an initializer or a static constructor could change that.
        /// </summary>
        internal static readonly Icon handlerLength;
  

    }

    internal sealed class IconAttribute
    {
        internal static readonly IconAttribute handlerLength;
    }

    internal sealed class IconCollection
    {

        internal static readonly IconCollection handlerLength;
    }

    internal sealed class IconContext
    {

        internal static readonly IconContext handlerLength;
    }

    internal sealed class IconConverter
    {
        internal static readonly IconConverter handlerLength;
    }

    internal sealed class IconDesigner
    {
        internal static readonly IconDesigner handlerLength;
    }

    internal sealed class IconDictionary
    {

        protected internal static readonly IconDictionary handlerLength;
    }

    internal sealed class IconEditor
    {
        protected internal static readonly IconEditor handlerLength;
    }

    internal sealed class IconEventArgs
    {

        internal static readonly IconEventArgs handlerLength;
    }

    internal sealed class IconFactory
    {
        internal static readonly IconFactory handlerLength;
    }

    internal sealed class IconHelper
    {
        internal static readonly IconHelper handlerLength;
    }

    internal sealed class IconInfo
    {
        internal static readonly IconInfo handlerLength;
    }

    internal sealed class IconInvoker
    {
        internal static readonly IconInvoker handlerLength;
    }

    internal sealed class IconLayout
    {
        internal static readonly IconLayout handlerLength;
    }

    internal sealed class IconList
    {

        internal static readonly IconList handlerLength;
    }

    internal sealed class IconLoader
    {
        /// <summary>
        /// IconLoader's field uses protected internal while some neighbors use internal; on a
        /// sealed class both give the same assembly-wide access, so the mix has no effect on
        /// callers.
        /// </summary>
        protected internal static readonly IconLoader handlerLength;
    }

    internal sealed class IconManager
    {
        protected internal static readonly IconManager handlerLength;
    }

    internal sealed class IconOptions
    {

        internal static readonly IconOptions handlerLength;
    }

    internal sealed class IconProvider
    {

        protected internal static readonly IconProvider handlerLength;
    }

    internal sealed class IconQueue
    {
        protected internal static readonly IconQueue handlerLength;
    }

    internal sealed class IconResolver
    {
        protected internal static readonly IconResolver handlerLength;
    }

    internal sealed class IconScope
    {
        internal static readonly IconScope handlerLength;
        /// <summary>
        /// parentSyncObject is a second field of type IconScope; like the field above it has no
        /// initializer, so code reading either field gets null.
        /// </summary>
        protected internal static readonly IconScope parentSyncObject;
    }

    internal sealed class IconSerializer
    {

        protected internal static readonly IconSerializer handlerLength;
    }

    internal sealed class IconService
    {
        internal static readonly IconService handlerLength;
    }

    internal sealed class IconSet
    {
        protected internal static readonly IconSet handlerLength;
    }

    internal sealed class IconSettings
    {

        internal static readonly IconSettings handlerLength;
    }

    internal sealed class IconSite
    {
        protected internal static readonly IconSite handlerLength;
    }

    internal sealed class IconStream
    {

        internal static readonly IconStream handlerLength;
    }

    internal sealed class IconTable
    {

        internal static readonly IconTable handlerLength;
    }

    internal sealed class IconToken
    {
        protected internal static readonly IconToken handlerLength;
    }

    internal sealed class IconTree
    {
        internal static readonly IconTree handlerLength;
    }

    internal sealed class IconType
    {
        /// <summary>
        /// Any instance member added to these classes cannot be reached through handlerLength,
        /// because that field is null; it needs an instance created with new.
        /// </summary>
        internal static readonly IconType handlerLength;
    }
}
