/*
 * Declares the Options family of empty internal sealed classes directly in TimeWork, each with one
 * static readonly field of its own type and nothing else. No field is initialized, so all of them
 * read as null. The family has no OptionsConverter class. The list stops at OptionsSet, with no
 * Settings, Site or later suffixes.
 */
namespace TimeWork
{
    using System.Security;
    using System.Security.Cryptography;

    internal sealed class Options
    {
        /// <summary>
        /// Options.handlerLength is null, and the class holds no option values, so nothing can be
        /// configured through it.
        /// </summary>
        protected internal static readonly Options handlerLength;
    }

    internal sealed class OptionsAttribute
    {
        internal static readonly OptionsAttribute handlerLength;
    }

    internal sealed class OptionsCollection
    {
        internal static readonly OptionsCollection handlerLength;
    }

    internal sealed class OptionsContext
    {

        protected internal static readonly OptionsContext handlerLength;
 
    }

    internal sealed class OptionsDesigner
    {
        internal static readonly OptionsDesigner handlerLength;
    }

    internal sealed class OptionsDictionary
    {
        protected internal static readonly OptionsDictionary handlerLength;
    }

    internal sealed class OptionsEditor
    {

        internal static readonly OptionsEditor handlerLength;
    }

    internal sealed class OptionsEventArgs
    {

        internal static readonly OptionsEventArgs handlerLength;

    }

    internal sealed class OptionsFactory
    {
        protected internal static readonly OptionsFactory handlerLength;
    }

    internal sealed class OptionsHelper
    {
        internal static readonly OptionsHelper handlerLength;
    }

    internal sealed class OptionsInfo
    {
        protected internal static readonly OptionsInfo handlerLength;
    }

    internal sealed class OptionsInvoker
    {
        protected internal static readonly OptionsInvoker handlerLength;
    }

    internal sealed class OptionsLayout
    {

        internal static readonly OptionsLayout handlerLength;
    }

    internal sealed class OptionsList
    {
        internal static readonly OptionsList handlerLength;
    }

    internal sealed class OptionsLoader
    {
        protected internal static readonly OptionsLoader handlerLength;
    }

    internal sealed class OptionsManager
    {
        protected internal static readonly OptionsManager handlerLength;
    }

    /// <summary>
    /// OptionsOptions is the base name Options joined to the Options suffix; it is a separate class
    /// from Options, and its field also holds null.
    /// </summary>
    internal sealed class OptionsOptions
    {
        internal static readonly OptionsOptions handlerLength;
    }

    internal sealed class OptionsProvider
    {
        protected internal static readonly OptionsProvider handlerLength;
    }

    internal sealed class OptionsQueue
    {
        protected internal static readonly OptionsQueue handlerLength;
    }

    internal sealed class OptionsResolver
    {

        internal static readonly OptionsResolver handlerLength;
    }

    internal sealed class OptionsScope
    {

        internal static readonly OptionsScope handlerLength;
    }

    internal sealed class OptionsSerializer
    {
        protected internal static readonly OptionsSerializer handlerLength;
    }

    internal sealed class OptionsService
    {
        protected internal static readonly OptionsService handlerLength;
    }

    internal sealed class OptionsSet
    {

        /// <summary>
        /// OptionsSet is the last class in the family; its field is internal and holds null, like
        /// every field in this file.
        /// </summary>
        internal static readonly OptionsSet handlerLength;
    }
}
