/*
 * Declares the Method family of empty internal sealed classes, each with a static readonly field
 * of its own type that is never assigned and so holds null. The file imports System.Reflection,
 * but inside this namespace MethodInfo resolves to the class declared here, because namespace
 * members are found before imported ones. The same applies to NetworkStream from
 * System.Net.Sockets, since a class of that name is declared in this namespace too. Reflection
 * code placed here must write System.Reflection.MethodInfo in full.
 */
namespace TimeWork.ObfuscatorShells // own namespace: these empty shells carry framework type names (Page, Image, ...) and would hide them
{
    using System.Net.Sockets;
    using System.Reflection;

    internal sealed class MethodAttribute
    {
        protected internal static readonly MethodAttribute handlerLength;
    }

    internal sealed class MethodCollection
    {

        protected internal static readonly MethodCollection handlerLength;
    }

    internal sealed class MethodContext
    {
        protected internal static readonly MethodContext handlerLength;
    }

    internal sealed class MethodConverter
    {

        protected internal static readonly MethodConverter handlerLength;
    }

    internal sealed class MethodDesigner
    {
        internal static readonly MethodDesigner handlerLength;
    }

    internal sealed class MethodDictionary
    {
        internal static readonly MethodDictionary handlerLength;
    }

    internal sealed class MethodEditor
    {

        internal static readonly MethodEditor handlerLength;

    }

    internal sealed class MethodEventArgs
    {
        internal static readonly MethodEventArgs handlerLength;
    }

    internal sealed class MethodFactory
    {
        internal static readonly MethodFactory handlerLength;
    }

    internal sealed class MethodHelper
    {
        internal static readonly MethodHelper handlerLength;
    }

    /// <summary>
    /// This MethodInfo has no Invoke, Name or other reflection members. A value returned by
    /// Type.GetMethod is the framework type and cannot be assigned to a variable of this one.
    /// </summary>
    internal sealed class MethodInfo
    {
        internal static readonly MethodInfo handlerLength;
    }

    internal sealed class MethodInvoker
    {
        internal static readonly MethodInvoker handlerLength;
    }

    internal sealed class MethodList
    {
        internal static readonly MethodList handlerLength;
    }

    internal sealed class MethodLoader
    {
        protected internal static readonly MethodLoader handlerLength;
    }

    internal sealed class MethodManager
    {
        protected internal static readonly MethodManager handlerLength;
    }

    internal sealed class MethodOptions
    {
        protected internal static readonly MethodOptions handlerLength;
    }

    internal sealed class MethodProvider
    {

        internal static readonly MethodProvider handlerLength;
    }

    internal sealed class MethodQueue
    {
        protected internal static readonly MethodQueue handlerLength;
    }

    internal sealed class MethodResolver
    {

        internal static readonly MethodResolver handlerLength;
    }

    internal sealed class MethodScope
    {
        protected internal static readonly MethodScope handlerLength;
        /// <summary>
        /// In MethodScope, handlerLength is protected internal and parentSyncObject is internal; on
        /// a sealed class both fields are reachable from the same code, and both hold null.
        /// </summary>
        internal static readonly MethodScope parentSyncObject;

    }

    internal sealed class MethodSerializer
    {
        protected internal static readonly MethodSerializer handlerLength;
    }

    internal sealed class MethodService
    {
        protected internal static readonly MethodService handlerLength;
    }

    internal sealed class MethodSet
    {

        internal static readonly MethodSet handlerLength;
    }

    internal sealed class MethodSettings
    {
        protected internal static readonly MethodSettings handlerLength;
    }

    internal sealed class MethodSite
    {
        internal static readonly MethodSite handlerLength;
    }

    internal sealed class MethodStack
    {
        protected internal static readonly MethodStack handlerLength;
    }

    internal sealed class MethodStream
    {
        internal static readonly MethodStream handlerLength;
    }

    internal sealed class MethodTable
    {
        internal static readonly MethodTable handlerLength;
    }

    internal sealed class MethodTree
    {
        protected internal static readonly MethodTree handlerLength;
    }

    internal sealed class MethodType
    {
        /// <summary>
        /// No class in the family is named plain Method, so the simple name Method does not refer
        /// to a type from this file.
        /// </summary>
        internal static readonly MethodType handlerLength;
    }
}
