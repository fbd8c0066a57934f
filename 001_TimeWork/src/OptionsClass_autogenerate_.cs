namespace TimeWork.ObfuscatorShells // own namespace: these empty shells carry framework type names (Page, Image, ...) and would hide them
{
    /// <summary>
    /// Types in this file carry no modifier, so they are internal to the assembly. Being sealed,
    /// none can serve as a base class. Each keeps only a static, read-only field of its own type.
    /// No static constructor or initializer is shown, so every such field holds null for the life
    /// of the process.
    /// </summary>
    sealed class OptionsSettings
    {
        /// <summary>
        /// On a sealed class, protected internal grants nothing beyond internal, because no derived
        /// type can exist. Switching a field between the two forms leaves its reach unchanged.
        /// </summary>
        protected internal readonly static OptionsSettings handlerLength;
    }

    /// <summary>
    /// Like every type here, this class has only the implicit public parameterless constructor.
    /// Code in the assembly can create instances, but the static field is not set by doing so.
    /// </summary>
    sealed class OptionsSite
    {
        /// <summary>
        /// This field is read-only and has no initializer, so it can only be assigned in a static
        /// constructor of this class. Without one it stays null, and any member access through it
        /// throws NullReferenceException.
        /// </summary>
        internal readonly static OptionsSite handlerLength;
    }

    sealed class OptionsStack
    {
        internal readonly static OptionsStack handlerLength;
    }

    sealed class OptionsStream
    {
        internal readonly static OptionsStream handlerLength;
    }

    sealed class OptionsTable
    {
        internal readonly static OptionsTable handlerLength;
    }

    sealed class OptionsToken
    {
        internal readonly static OptionsToken handlerLength;
    }

    sealed class OptionsTree
    {
        internal readonly static OptionsTree handlerLength;
    }

    sealed class OptionsType
    {
        internal readonly static OptionsType handlerLength;
    }

    /// <summary>
    /// Marker types sharing one base name, such as Outline and OutlineAttribute, are unrelated at
    /// the type level. Neither derives from or contains the other, and each field refers only to
    /// its own class.
    /// </summary>
    sealed class Outline
    {
        internal readonly static Outline handlerLength;
    }

    /// <summary>
    /// The Attribute suffix does not make this an attribute, since the class does not derive from
    /// System.Attribute. It cannot be applied in square brackets on other code.
    /// </summary>
    sealed class OutlineAttribute
    {
        internal readonly static OutlineAttribute handlerLength;
    }

    sealed class OutlineCollection
    {
        protected internal readonly static OutlineCollection handlerLength;
    }

    sealed class OutlineContext
    {
        internal readonly static OutlineContext handlerLength;
    }

    sealed class OutlineConverter
    {
        protected internal readonly static OutlineConverter handlerLength;
    }

    sealed class OutlineDesigner
    {
        protected internal readonly static OutlineDesigner handlerLength;
    }

    sealed class OutlineDictionary
    {
        internal readonly static OutlineDictionary handlerLength;
    }

    sealed class OutlineEditor
    {
        internal readonly static OutlineEditor handlerLength;
    }

    /// <summary>
    /// The EventArgs suffix does not tie this class to System.EventArgs, because it has no base
    /// class beyond object. It cannot be passed where a standard EventHandler argument is required.
    /// </summary>
    sealed class OutlineEventArgs
    {
        internal readonly static OutlineEventArgs handlerLength;
    }

    sealed class OutlineFactory
    {
        protected internal readonly static OutlineFactory handlerLength;
    }

    sealed class OutlineHelper
    {
        internal readonly static OutlineHelper handlerLength;
    }

    sealed class OutlineInfo
    {
        internal readonly static OutlineInfo handlerLength;
    }

    sealed class OutlineLayout
    {
        internal readonly static OutlineLayout handlerLength;
    }

    sealed class OutlineLoader
    {
        internal readonly static OutlineLoader handlerLength;
    }

    sealed class OutlineManager
    {
        protected internal readonly static OutlineManager handlerLength;
    }

    sealed class OutlineOptions
    {
        internal readonly static OutlineOptions handlerLength;
    }

    sealed class OutlineProvider
    {
        protected internal readonly static OutlineProvider handlerLength;
    }

    sealed class OutlineQueue
    {
        protected internal readonly static OutlineQueue handlerLength;
    }

    sealed class OutlineResolver
    {
        internal readonly static OutlineResolver handlerLength;
    }

    sealed class OutlineSerializer
    {
        protected internal readonly static OutlineSerializer handlerLength;
    }

    sealed class OutlineService
    {
        protected internal readonly static OutlineService handlerLength;
    }

    sealed class OutlineSet
    {
        internal readonly static OutlineSet handlerLength;
    }

    sealed class OutlineSettings
    {
        internal readonly static OutlineSettings handlerLength;
    }

    sealed class OutlineStack
    {
        protected internal readonly static OutlineStack handlerLength;
    }

    sealed class OutlineStream
    {
        internal readonly static OutlineStream handlerLength;
    }

    sealed class OutlineTable
    {
        internal readonly static OutlineTable handlerLength;
    }

    sealed class OutlineToken
    {
        internal readonly static OutlineToken handlerLength;
    }

    sealed class OutlineTree
    {
        protected internal readonly static OutlineTree handlerLength;
    }

    sealed class OutlineType
    {
        internal readonly static OutlineType handlerLength;
    }

    sealed class Package
    {
        protected internal readonly static Package handlerLength;
    }

    sealed class PackageAttribute
    {
        protected internal readonly static PackageAttribute handlerLength;
    }

    sealed class PackageCollection
    {
        internal readonly static PackageCollection handlerLength;
    }

    sealed class PackageContext
    {
        internal readonly static PackageContext handlerLength;
    }

    sealed class PackageConverter
    {
        protected internal readonly static PackageConverter handlerLength;
    }

    sealed class PackageDesigner
    {
        internal readonly static PackageDesigner handlerLength;
    }

    sealed class PackageDictionary
    {
        internal readonly static PackageDictionary handlerLength;
    }

    sealed class PackageEditor
    {
        internal readonly static PackageEditor handlerLength;
    }

    sealed class PackageEventArgs
    {
        protected internal readonly static PackageEventArgs handlerLength;
    }

    sealed class PackageFactory
    {
        internal readonly static PackageFactory handlerLength;
    }

    sealed class PackageHelper
    {
        internal readonly static PackageHelper handlerLength;
    }

    sealed class PackageInfo
    {
        internal readonly static PackageInfo handlerLength;
    }

    sealed class PackageInvoker
    {
        internal readonly static PackageInvoker handlerLength;
    }

    sealed class PackageLayout
    {
        internal readonly static PackageLayout handlerLength;
    }

    sealed class PackageList
    {
        internal readonly static PackageList handlerLength;
    }

    sealed class PackageManager
    {
        protected internal readonly static PackageManager handlerLength;
    }

    sealed class PackageOptions
    {
        internal readonly static PackageOptions handlerLength;
    }

    sealed class PackageProvider
    {
        protected internal readonly static PackageProvider handlerLength;
    }

    sealed class PackageQueue
    {
        internal readonly static PackageQueue handlerLength;
    }

    sealed class PackageResolver
    {
        protected internal readonly static PackageResolver handlerLength;
    }

    sealed class PackageSerializer
    {
        internal readonly static PackageSerializer handlerLength;
    }

    sealed class PackageService
    {
        protected internal readonly static PackageService handlerLength;
    }

    sealed class PackageSet
    {
        internal readonly static PackageSet handlerLength;
    }

    sealed class PackageSettings
    {
        protected internal readonly static PackageSettings handlerLength;
    }

    sealed class PackageSite
    {
        protected internal readonly static PackageSite handlerLength;
    }

    sealed class PackageStack
    {
        protected internal readonly static PackageStack handlerLength;
    }

    sealed class PackageStream
    {
        protected internal readonly static PackageStream handlerLength;
    }

    sealed class PackageTable
    {
        internal readonly static PackageTable handlerLength;
    }

    sealed class PackageToken
    {
        internal readonly static PackageToken handlerLength;
    }

    sealed class PackageTree
    {
        protected internal readonly static PackageTree handlerLength;
    }

    sealed class PackageType
    {
        internal readonly static PackageType handlerLength;
    }

    sealed class Page
    {
        internal readonly static Page handlerLength;
    }

    sealed class PageAttribute
    {
        protected internal readonly static PageAttribute handlerLength;
    }

    sealed class PageCollection
    {
        internal readonly static PageCollection handlerLength;
    }

    sealed class PageContext
    {
        internal readonly static PageContext handlerLength;
    }

    sealed class PageConverter
    {
        protected internal readonly static PageConverter handlerLength;
    }

    sealed class PageDesigner
    {
        internal readonly static PageDesigner handlerLength;
    }

    sealed class PageDictionary
    {
        internal readonly static PageDictionary handlerLength;
    }

    sealed class PageEditor
    {
        internal readonly static PageEditor handlerLength;
    }

    sealed class PageEventArgs
    {
        internal readonly static PageEventArgs handlerLength;
    }

    sealed class PageFactory
    {
        internal readonly static PageFactory handlerLength;
    }

    sealed class PageHelper
    {
        internal readonly static PageHelper handlerLength;
    }

    sealed class PageInfo
    {
        protected internal readonly static PageInfo handlerLength;
    }

    sealed class PageInvoker
    {
        internal readonly static PageInvoker handlerLength;
    }

    sealed class PageLayout
    {
        internal readonly static PageLayout handlerLength;
    }

    sealed class PageList
    {
        protected internal readonly static PageList handlerLength;
    }

    sealed class PageManager
    {
        internal readonly static PageManager handlerLength;
    }

    sealed class PageOptions
    {
        protected internal readonly static PageOptions handlerLength;
    }

    sealed class PageProvider
    {
        internal readonly static PageProvider handlerLength;
    }

    sealed class PageQueue
    {
        protected internal readonly static PageQueue handlerLength;
    }

    sealed class PageResolver
    {
        protected internal readonly static PageResolver handlerLength;
    }

    sealed class PageScope
    {
        internal readonly static PageScope handlerLength;
    }

    sealed class PageSerializer
    {
        internal readonly static PageSerializer handlerLength;
    }

    sealed class PageService
    {
        internal readonly static PageService handlerLength;
    }

    sealed class PageSet
    {
        internal readonly static PageSet handlerLength;
    }

    sealed class PageSettings
    {
        protected internal readonly static PageSettings handlerLength;
    }

    sealed class PageSite
    {
        internal readonly static PageSite handlerLength;
    }

    sealed class PageStack
    {
        protected internal readonly static PageStack handlerLength;
    }

    sealed class PageStream
    {
        internal readonly static PageStream handlerLength;
    }

    sealed class PageTable
    {
        internal readonly static PageTable handlerLength;
    }

    sealed class PageToken
    {
        protected internal readonly static PageToken handlerLength;
    }

    sealed class PageTree
    {
        internal readonly static PageTree handlerLength;
    }

    sealed class PageType
    {
        protected internal readonly static PageType handlerLength;
    }

    sealed class Pane
    {
        internal readonly static Pane handlerLength;
    }

    sealed class PaneAttribute
    {
        protected internal readonly static PaneAttribute handlerLength;
    }

    sealed class PaneCollection
    {
        internal readonly static PaneCollection handlerLength;
    }

    sealed class PaneContext
    {
        protected internal readonly static PaneContext handlerLength;
    }

    sealed class PaneConverter
    {
        protected internal readonly static PaneConverter handlerLength;
    }

    sealed class PaneDictionary
    {
        internal readonly static PaneDictionary handlerLength;
    }

    sealed class PaneEditor
    {
        protected internal readonly static PaneEditor handlerLength;
    }

    sealed class PaneEventArgs
    {
        protected internal readonly static PaneEventArgs handlerLength;
    }

    sealed class PaneFactory
    {
        internal readonly static PaneFactory handlerLength;
    }

    sealed class PaneHelper
    {
        protected internal readonly static PaneHelper handlerLength;
    }

    sealed class PaneInfo
    {
        protected internal readonly static PaneInfo handlerLength;
    }

    sealed class PaneInvoker
    {
        internal readonly static PaneInvoker handlerLength;
    }

    sealed class PaneLayout
    {
        internal readonly static PaneLayout handlerLength;
    }

    sealed class PaneList
    {
        internal readonly static PaneList handlerLength;
    }

    sealed class PaneLoader
    {
        internal readonly static PaneLoader handlerLength;
    }

    sealed class PaneManager
    {
        protected internal readonly static PaneManager handlerLength;
    }

    sealed class PaneOptions
    {
        internal readonly static PaneOptions handlerLength;
    }

    sealed class PaneProvider
    {
        internal readonly static PaneProvider handlerLength;
    }

    sealed class PaneQueue
    {
        internal readonly static PaneQueue handlerLength;
    }

    sealed class PaneResolver
    {
        internal readonly static PaneResolver handlerLength;
    }

    sealed class PaneScope
    {
        internal readonly static PaneScope handlerLength;
    }

    sealed class PaneSerializer
    {
        internal readonly static PaneSerializer handlerLength;
    }

    sealed class PaneService
    {
        protected internal readonly static PaneService handlerLength;
    }

    sealed class PaneSet
    {
        protected internal readonly static PaneSet handlerLength;
    }

    sealed class PaneSettings
    {
        internal readonly static PaneSettings handlerLength;
    }

    sealed class PaneSite
    {
        internal readonly static PaneSite handlerLength;
    }

    sealed class PaneStack
    {
        protected internal readonly static PaneStack handlerLength;
    }

    sealed class PaneStream
    {
        protected internal readonly static PaneStream handlerLength;
    }

    sealed class PaneToken
    {
        internal readonly static PaneToken handlerLength;
    }

    sealed class PaneTree
    {
        protected internal readonly static PaneTree handlerLength;
    }

    sealed class PaneType
    {
        internal readonly static PaneType handlerLength;
    }

    sealed class Partition
    {
        internal readonly static Partition handlerLength;
    }

    sealed class PartitionAttribute
    {
        internal readonly static PartitionAttribute handlerLength;
    }

    sealed class PartitionCollection
    {
        internal readonly static PartitionCollection handlerLength;
    }

    sealed class PartitionContext
    {
        internal readonly static PartitionContext handlerLength;
    }

    sealed class PartitionConverter
    {
        internal readonly static PartitionConverter handlerLength;
    }

    sealed class PartitionDesigner
    {
        protected internal readonly static PartitionDesigner handlerLength;
    }

    sealed class PartitionEditor
    {
        internal readonly static PartitionEditor handlerLength;
    }

    sealed class PartitionEventArgs
    {
        protected internal readonly static PartitionEventArgs handlerLength;
    }

    sealed class PartitionFactory
    {
        protected internal readonly static PartitionFactory handlerLength;
    }

    sealed class PartitionHelper
    {
        internal readonly static PartitionHelper handlerLength;
    }

    sealed class PartitionInfo
    {
        internal readonly static PartitionInfo handlerLength;
    }

    sealed class PartitionInvoker
    {
        protected internal readonly static PartitionInvoker handlerLength;
    }

    sealed class PartitionList
    {
        internal readonly static PartitionList handlerLength;
    }

    sealed class PartitionLoader
    {
        protected internal readonly static PartitionLoader handlerLength;
    }

    sealed class PartitionManager
    {
        protected internal readonly static PartitionManager handlerLength;
    }

    sealed class PartitionOptions
    {
        internal readonly static PartitionOptions handlerLength;
    }

    sealed class PartitionProvider
    {
        protected internal readonly static PartitionProvider handlerLength;
    }

    sealed class PartitionQueue
    {
        protected internal readonly static PartitionQueue handlerLength;
    }

    sealed class PartitionResolver
    {
        internal readonly static PartitionResolver handlerLength;
    }

    sealed class PartitionScope
    {
        internal readonly static PartitionScope handlerLength;
    }

    sealed class PartitionSerializer
    {
        internal readonly static PartitionSerializer handlerLength;
    }

    sealed class PartitionService
    {
        protected internal readonly static PartitionService handlerLength;
    }

    sealed class PartitionSet
    {
        internal readonly static PartitionSet handlerLength;
    }

    sealed class PartitionSettings
    {
        internal readonly static PartitionSettings handlerLength;
    }

    sealed class PartitionSite
    {
        protected internal readonly static PartitionSite handlerLength;
    }

    sealed class PartitionStack
    {
        protected internal readonly static PartitionStack handlerLength;
    }

    sealed class PartitionStream
    {
        internal readonly static PartitionStream handlerLength;
    }

    sealed class PartitionTable
    {
        internal readonly static PartitionTable handlerLength;
    }

    sealed class PartitionToken
    {
        internal readonly static PartitionToken handlerLength;
    }

    sealed class PartitionTree
    {
        internal readonly static PartitionTree handlerLength;
    }

    sealed class PartitionType
    {
        internal readonly static PartitionType handlerLength;
    }

    sealed class PathAttribute
    {
        internal readonly static PathAttribute handlerLength;
    }

    sealed class PathCollection
    {
        internal readonly static PathCollection handlerLength;
    }

    sealed class PathContext
    {
        internal readonly static PathContext handlerLength;
    }

    sealed class PathConverter
    {
        protected internal readonly static PathConverter handlerLength;
    }

    sealed class PathDesigner
    {
        protected internal readonly static PathDesigner handlerLength;
    }

    sealed class PathDictionary
    {
        protected internal readonly static PathDictionary handlerLength;
    }

    sealed class PathEditor
    {
        internal readonly static PathEditor handlerLength;
    }

    sealed class PathEventArgs
    {
        internal readonly static PathEventArgs handlerLength;
    }

    sealed class PathFactory
    {
        protected internal readonly static PathFactory handlerLength;
    }

    sealed class PathHelper
    {
        protected internal readonly static PathHelper handlerLength;
    }

    sealed class PathInfo
    {
        internal readonly static PathInfo handlerLength;
    }

    sealed class PathInvoker
    {
        protected internal readonly static PathInvoker handlerLength;
    }

    sealed class PathLayout
    {
        internal readonly static PathLayout handlerLength;
    }

    sealed class PathList
    {
        protected internal readonly static PathList handlerLength;
    }

    /// <summary>
    /// PathLoader is the only type here with a second static field. Both fields are read-only with
    /// no initializer, so both stay null. They are distinct fields, so using one as a lock target
    /// would throw ArgumentNullException from Monitor.Enter while it is null.
    /// </summary>
    sealed class PathLoader
    {
        internal readonly static PathLoader handlerLength;
        /// <summary>
        /// Sealing makes protected internal act as internal here too. Its access therefore matches
        /// handlerLength on the line above, despite the different modifiers.
        /// </summary>
        protected internal readonly static PathLoader parentSyncObject;
    }

    sealed class PathManager
    {
        protected internal readonly static PathManager handlerLength;
    }

    sealed class PathOptions
    {
        internal readonly static PathOptions handlerLength;
    }

    sealed class PathProvider
    {
        internal readonly static PathProvider handlerLength;
    }

    sealed class PathQueue
    {
        internal readonly static PathQueue handlerLength;
    }

    sealed class PathResolver
    {
        protected internal readonly static PathResolver handlerLength;
    }

    sealed class PathScope
    {
        protected internal readonly static PathScope handlerLength;
    }

    sealed class PathSerializer
    {
        internal readonly static PathSerializer handlerLength;
    }

    sealed class PathService
    {
        protected internal readonly static PathService handlerLength;
    }

    sealed class PathSet
    {
        internal readonly static PathSet handlerLength;
    }

    sealed class PathSettings
    {
        internal readonly static PathSettings handlerLength;
    }

    sealed class PathSite
    {
        protected internal readonly static PathSite handlerLength;
    }

    sealed class PathStack
    {
        internal readonly static PathStack handlerLength;
    }

    sealed class PathStream
    {
        internal readonly static PathStream handlerLength;
    }

    sealed class PathTable
    {
        protected internal readonly static PathTable handlerLength;
    }

    sealed class PathToken
    {
        internal readonly static PathToken handlerLength;
    }

    sealed class PathTree
    {
        protected internal readonly static PathTree handlerLength;
    }

    sealed class PathType
    {
        internal readonly static PathType handlerLength;
    }

    /// <summary>
    /// The Pciture family keeps this spelling in every type name. References elsewhere must match
    /// it exactly, since C# names are case- and spelling-sensitive.
    /// </summary>
    sealed class Pciture
    {
        protected internal readonly static Pciture handlerLength;
    }

    sealed class PcitureAttribute
    {
        protected internal readonly static PcitureAttribute handlerLength;
    }

    sealed class PcitureCollection
    {
        protected internal readonly static PcitureCollection handlerLength;
    }

    sealed class PcitureContext
    {
        protected internal readonly static PcitureContext handlerLength;
    }

    sealed class PcitureConverter
    {
        internal readonly static PcitureConverter handlerLength;
    }

    sealed class PcitureDesigner
    {
        internal readonly static PcitureDesigner handlerLength;
    }

    sealed class PcitureDictionary
    {
        internal readonly static PcitureDictionary handlerLength;
    }

    sealed class PcitureEditor
    {
        internal readonly static PcitureEditor handlerLength;
    }

    sealed class PcitureEventArgs
    {
        protected internal readonly static PcitureEventArgs handlerLength;
    }

    sealed class PcitureFactory
    {
        internal readonly static PcitureFactory handlerLength;
    }

    sealed class PcitureHelper
    {
        protected internal readonly static PcitureHelper handlerLength;
    }

    sealed class PcitureInfo
    {
        protected internal readonly static PcitureInfo handlerLength;
    }

    sealed class PcitureInvoker
    {
        internal readonly static PcitureInvoker handlerLength;
    }

    sealed class PcitureLayout
    {
        protected internal readonly static PcitureLayout handlerLength;
    }

    sealed class PcitureList
    {
        protected internal readonly static PcitureList handlerLength;
    }

    sealed class PcitureLoader
    {
        internal readonly static PcitureLoader handlerLength;
    }

    sealed class PcitureManager
    {
        internal readonly static PcitureManager handlerLength;
    }

    sealed class PcitureOptions
    {
        protected internal readonly static PcitureOptions handlerLength;
    }

    sealed class PcitureProvider
    {
        internal readonly static PcitureProvider handlerLength;
    }

    sealed class PcitureQueue
    {
        internal readonly static PcitureQueue handlerLength;
    }

    sealed class PcitureResolver
    {
        protected internal readonly static PcitureResolver handlerLength;
    }

    sealed class PcitureScope
    {
        protected internal readonly static PcitureScope handlerLength;
    }

    sealed class PcitureSerializer
    {
        internal readonly static PcitureSerializer handlerLength;
    }

    sealed class PcitureService
    {
        protected internal readonly static PcitureService handlerLength;
    }

    sealed class PcitureSet
    {
        internal readonly static PcitureSet handlerLength;
    }

    sealed class PcitureSettings
    {
        internal readonly static PcitureSettings handlerLength;
    }

    sealed class PcitureSite
    {
        internal readonly static PcitureSite handlerLength;
    }

    sealed class PcitureStack
    {
        protected internal readonly static PcitureStack handlerLength;
    }

    sealed class PcitureStream
    {
        internal readonly static PcitureStream handlerLength;
    }

    sealed class PcitureTable
    {
        internal readonly static PcitureTable handlerLength;
    }

    sealed class PcitureToken
    {
        protected internal readonly static PcitureToken handlerLength;
    }

    sealed class PcitureTree
    {
        internal readonly static PcitureTree handlerLength;
    }

    sealed class Plugin
    {
        internal readonly static Plugin handlerLength;
    }

    sealed class PluginAttribute
    {
        internal readonly static PluginAttribute handlerLength;
    }

    sealed class PluginCollection
    {
        internal readonly static PluginCollection handlerLength;
    }

    sealed class PluginContext
    {
        internal readonly static PluginContext handlerLength;
    }

    sealed class PluginConverter
    {
        internal readonly static PluginConverter handlerLength;
    }

    sealed class PluginDesigner
    {
        internal readonly static PluginDesigner handlerLength;
    }

    sealed class PluginEditor
    {
        protected internal readonly static PluginEditor handlerLength;
    }

    sealed class PluginEventArgs
    {
        internal readonly static PluginEventArgs handlerLength;
    }

    sealed class PluginFactory
    {
        protected internal readonly static PluginFactory handlerLength;
    }

    sealed class PluginHelper
    {
        protected internal readonly static PluginHelper handlerLength;
    }

    sealed class PluginInfo
    {
        internal readonly static PluginInfo handlerLength;
    }

    sealed class PluginInvoker
    {
        internal readonly static PluginInvoker handlerLength;
    }

    sealed class PluginLayout
    {
        internal readonly static PluginLayout handlerLength;
    }

    sealed class PluginList
    {
        internal readonly static PluginList handlerLength;
    }

    sealed class PluginLoader
    {
        internal readonly static PluginLoader handlerLength;
    }

    sealed class PluginManager
    {
        protected internal readonly static PluginManager handlerLength;
    }

    sealed class PluginOptions
    {
        internal readonly static PluginOptions handlerLength;
    }

    sealed class PluginProvider
    {
        protected internal readonly static PluginProvider handlerLength;
    }

    sealed class PluginQueue
    {
        protected internal readonly static PluginQueue handlerLength;
    }

    sealed class PluginResolver
    {
        internal readonly static PluginResolver handlerLength;
    }

    sealed class PluginScope
    {
        protected internal readonly static PluginScope handlerLength;
    }

    sealed class PluginSerializer
    {
        protected internal readonly static PluginSerializer handlerLength;
    }

    sealed class PluginService
    {
        protected internal readonly static PluginService handlerLength;
    }

    sealed class PluginSet
    {
        protected internal readonly static PluginSet handlerLength;
    }

    sealed class PluginSettings
    {
        internal readonly static PluginSettings handlerLength;
    }

    sealed class PluginSite
    {
        protected internal readonly static PluginSite handlerLength;
    }

    sealed class PluginStack
    {
        internal readonly static PluginStack handlerLength;
    }

    sealed class PluginStream
    {
        internal readonly static PluginStream handlerLength;
    }

    sealed class PluginTable
    {
        protected internal readonly static PluginTable handlerLength;
    }

    sealed class PluginTree
    {
        internal readonly static PluginTree handlerLength;
    }

    sealed class PluginType
    {
        internal readonly static PluginType handlerLength;
    }

    /// <summary>
    /// This Process is declared in the TimeWork namespace. Inside that namespace an unqualified
    /// Process resolves to this class before System.Diagnostics.Process, even when
    /// System.Diagnostics is imported with a using directive. Reach the framework type through its
    /// full name.
    /// </summary>
    sealed class Process
    {
        internal readonly static Process handlerLength;
    }

    sealed class ProcessAttribute
    {
        protected internal readonly static ProcessAttribute handlerLength;
    }

    sealed class ProcessCollection
    {
        internal readonly static ProcessCollection handlerLength;
    }

    sealed class ProcessContext
    {
        protected internal readonly static ProcessContext handlerLength;
    }

    sealed class ProcessConverter
    {
        internal readonly static ProcessConverter handlerLength;
    }

    sealed class ProcessDesigner
    {
        internal readonly static ProcessDesigner handlerLength;
    }

    sealed class ProcessDictionary
    {
        internal readonly static ProcessDictionary handlerLength;
    }

    sealed class ProcessEditor
    {
        protected internal readonly static ProcessEditor handlerLength;
    }

    sealed class ProcessEventArgs
    {
        internal readonly static ProcessEventArgs handlerLength;
    }

    sealed class ProcessHelper
    {
        protected internal readonly static ProcessHelper handlerLength;
    }

    sealed class ProcessInfo
    {
        internal readonly static ProcessInfo handlerLength;
    }

    sealed class ProcessInvoker
    {
        protected internal readonly static ProcessInvoker handlerLength;
    }

    sealed class ProcessLayout
    {
        protected internal readonly static ProcessLayout handlerLength;
    }

    sealed class ProcessList
    {
        internal readonly static ProcessList handlerLength;
    }

    sealed class ProcessLoader
    {
        internal readonly static ProcessLoader handlerLength;
    }

    sealed class ProcessManager
    {
        internal readonly static ProcessManager handlerLength;
    }

    sealed class ProcessOptions
    {
        internal readonly static ProcessOptions handlerLength;
    }

    sealed class ProcessResolver
    {
        protected internal readonly static ProcessResolver handlerLength;
    }

    sealed class ProcessScope
    {
        protected internal readonly static ProcessScope handlerLength;
    }

    sealed class ProcessSerializer
    {
        internal readonly static ProcessSerializer handlerLength;
    }

    sealed class ProcessService
    {
        protected internal readonly static ProcessService handlerLength;
    }

    sealed class ProcessSet
    {
        protected internal readonly static ProcessSet handlerLength;
    }

    sealed class ProcessSettings
    {
        internal readonly static ProcessSettings handlerLength;
    }

    sealed class ProcessSite
    {
        internal readonly static ProcessSite handlerLength;
    }

    sealed class ProcessStack
    {
        protected internal readonly static ProcessStack handlerLength;
    }

    sealed class ProcessStream
    {
        internal readonly static ProcessStream handlerLength;
    }

    sealed class ProcessTable
    {
        internal readonly static ProcessTable handlerLength;
    }

    sealed class ProcessToken
    {
        internal readonly static ProcessToken handlerLength;
    }

    sealed class ProcessTree
    {
        internal readonly static ProcessTree handlerLength;
    }

    sealed class ProcessType
    {
        protected internal readonly static ProcessType handlerLength;
    }

    sealed class Project
    {
        protected internal readonly static Project handlerLength;
    }

    sealed class ProjectAttribute
    {
        internal readonly static ProjectAttribute handlerLength;
    }

    sealed class ProjectCollection
    {
        internal readonly static ProjectCollection handlerLength;
    }

    sealed class ProjectContext
    {
        protected internal readonly static ProjectContext handlerLength;
    }

    sealed class ProjectConverter
    {
        protected internal readonly static ProjectConverter handlerLength;
    }

    sealed class ProjectDesigner
    {
        internal readonly static ProjectDesigner handlerLength;
    }

    sealed class ProjectDictionary
    {
        protected internal readonly static ProjectDictionary handlerLength;
    }

    sealed class ProjectEditor
    {
        internal readonly static ProjectEditor handlerLength;
    }

    sealed class ProjectEventArgs
    {
        internal readonly static ProjectEventArgs handlerLength;
    }

    sealed class ProjectFactory
    {
        internal readonly static ProjectFactory handlerLength;
    }

    sealed class ProjectHelper
    {
        internal readonly static ProjectHelper handlerLength;
    }

    sealed class ProjectInfo
    {
        protected internal readonly static ProjectInfo handlerLength;
    }

    sealed class ProjectInvoker
    {
        internal readonly static ProjectInvoker handlerLength;
    }

    sealed class ProjectLayout
    {
        internal readonly static ProjectLayout handlerLength;
    }

    sealed class ProjectList
    {
        internal readonly static ProjectList handlerLength;
    }

    sealed class ProjectLoader
    {
        internal readonly static ProjectLoader handlerLength;
    }

    sealed class ProjectManager
    {
        internal readonly static ProjectManager handlerLength;
    }

    sealed class ProjectOptions
    {
        internal readonly static ProjectOptions handlerLength;
    }

    sealed class ProjectProvider
    {
        internal readonly static ProjectProvider handlerLength;
    }

    sealed class ProjectQueue
    {
        protected internal readonly static ProjectQueue handlerLength;
    }

    sealed class ProjectResolver
    {
        internal readonly static ProjectResolver handlerLength;
    }

    sealed class ProjectScope
    {
        protected internal readonly static ProjectScope handlerLength;
    }

    sealed class ProjectSerializer
    {
        protected internal readonly static ProjectSerializer handlerLength;
    }

    sealed class ProjectService
    {
        internal readonly static ProjectService handlerLength;
    }

    sealed class ProjectSet
    {
        internal readonly static ProjectSet handlerLength;
    }

    sealed class ProjectSettings
    {
        internal readonly static ProjectSettings handlerLength;
    }

    sealed class ProjectSite
    {
        internal readonly static ProjectSite handlerLength;
    }

    sealed class ProjectStack
    {
        protected internal readonly static ProjectStack handlerLength;
    }

    sealed class ProjectStream
    {
        internal readonly static ProjectStream handlerLength;
    }

    sealed class ProjectTable
    {
        internal readonly static ProjectTable handlerLength;
    }

    sealed class ProjectToken
    {
        protected internal readonly static ProjectToken handlerLength;
    }

    sealed class ProjectTree
    {
        protected internal readonly static ProjectTree handlerLength;
    }

    sealed class ProjectType
    {
        internal readonly static ProjectType handlerLength;
    }

    /// <summary>
    /// An unqualified Queue inside TimeWork binds to this class, not to System.Collections.Queue or
    /// the generic Queue. A bare Queue in this namespace yields an empty marker, with no Enqueue or
    /// Dequeue.
    /// </summary>
    sealed class Queue
    {
        protected internal readonly static Queue handlerLength;
    }

    sealed class QueueAttribute
    {
        internal readonly static QueueAttribute handlerLength;
    }

    sealed class QueueCollection
    {
        internal readonly static QueueCollection handlerLength;
    }

    sealed class QueueConverter
    {
        internal readonly static QueueConverter handlerLength;
    }

    sealed class QueueDesigner
    {
        protected internal readonly static QueueDesigner handlerLength;
    }

    sealed class QueueDictionary
    {
        protected internal readonly static QueueDictionary handlerLength;
    }

    sealed class QueueEditor
    {
        protected internal readonly static QueueEditor handlerLength;
    }

    sealed class QueueEventArgs
    {
        protected internal readonly static QueueEventArgs handlerLength;
    }

    sealed class QueueFactory
    {
        protected internal readonly static QueueFactory handlerLength;
    }

    sealed class QueueHelper
    {
        protected internal readonly static QueueHelper handlerLength;
    }

    sealed class QueueInfo
    {
        internal readonly static QueueInfo handlerLength;
    }

    sealed class QueueInvoker
    {
        internal readonly static QueueInvoker handlerLength;
    }

    sealed class QueueLayout
    {
        protected internal readonly static QueueLayout handlerLength;
    }

    sealed class QueueList
    {
        protected internal readonly static QueueList handlerLength;
    }

    sealed class QueueLoader
    {
        protected internal readonly static QueueLoader handlerLength;
    }

    sealed class QueueManager
    {
        protected internal readonly static QueueManager handlerLength;
    }

    sealed class QueueOptions
    {
        internal readonly static QueueOptions handlerLength;
    }

    sealed class QueueProvider
    {
        protected internal readonly static QueueProvider handlerLength;
    }

    /// <summary>
    /// The repeated word in QueueQueue is part of the name as declared. Like the rest, it holds
    /// only a null self-typed static field.
    /// </summary>
    sealed class QueueQueue
    {
        protected internal readonly static QueueQueue handlerLength;
    }

    sealed class QueueResolver
    {
        internal readonly static QueueResolver handlerLength;
    }

    sealed class QueueScope
    {
        internal readonly static QueueScope handlerLength;
    }

    sealed class QueueSerializer
    {
        internal readonly static QueueSerializer handlerLength;
    }

    /// <summary>
    /// Adding instance members or a static constructor to any of these classes changes no other
    /// type, because none of them refers to another. Only the self-typed field links each class to
    /// itself.
    /// </summary>
    sealed class QueueSet
    {
        protected internal readonly static QueueSet handlerLength;
    }
}
