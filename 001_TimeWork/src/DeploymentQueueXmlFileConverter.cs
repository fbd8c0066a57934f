/*
 * Declares a flat set of internal sealed classes in which each type exposes one shared instance of
 * itself through a static readonly field named pathCache, created when the runtime initializes
 * that type. Every class apart from the two partial ones has no other member, so its instance
 * holds no state and differs from any other instance of the same class only by reference identity.
 * The two partial classes, DirectorySettingsXmlFileConverter and
 * DockingPaneConverterXmlFileConverter, build pathCache and a second field, filterLength, through
 * a constructor taking an int, which gives each of those types two distinct shared instances. No
 * initializer refers to another class, so the types initialize independently and can be reached in
 * any order.
 */
namespace TimeWork
{
    /// <summary>
    /// No constructor is declared, so the compiler supplies a public parameterless one, and the
    /// initializer below uses it. Because that constructor is public, any code in the assembly
    /// could create further instances, so pathCache is the shared instance rather than the only
    /// possible one.
    /// </summary>
    internal sealed class DeploymentQueueXmlFileConverter
    {
        /// <summary>
        /// The class has no static constructor, so the runtime marks it beforefieldinit and may
        /// create this instance at any point up to the first read of pathCache rather than exactly
        /// at it. Type initialization runs once, under the runtime's own lock, so threads that race
        /// on the first read all receive the same reference.
        /// </summary>
        internal static readonly DeploymentQueueXmlFileConverter pathCache = new DeploymentQueueXmlFileConverter();
    }

    internal sealed class DeploymentResolverXmlFileConverter
    {
        /// <summary>
        /// protected internal adds access for derived classes on top of internal access, but a
        /// sealed class can have no derived classes. This field therefore reaches exactly the
        /// callers an internal field would, and switching between the two modifiers on these
        /// classes changes no caller's access.
        /// </summary>
        protected internal static readonly DeploymentResolverXmlFileConverter pathCache = new DeploymentResolverXmlFileConverter();
    }

    internal sealed class DeploymentScopeXmlFileConverter
    {
        internal static readonly DeploymentScopeXmlFileConverter pathCache = new DeploymentScopeXmlFileConverter();
    }

    internal sealed class DeploymentStackXmlFileConverter
    {
        /// <summary>
        /// Nothing overrides Equals or GetHashCode, so comparisons use object identity. A value
        /// equals DeploymentStackXmlFileConverter.pathCache only when it is that exact reference,
        /// never merely another instance of the same class.
        /// </summary>
        internal static readonly DeploymentStackXmlFileConverter pathCache = new DeploymentStackXmlFileConverter();
    }

    internal sealed class DeploymentStreamXmlFileConverter
    {
        /// <summary>
        /// The inherited ToString returns the full type name, so
        /// DeploymentStreamXmlFileConverter.pathCache.ToString() yields
        /// "TimeWork.DeploymentStreamXmlFileConverter". Renaming the class or its namespace changes
        /// that text.
        /// </summary>
        internal static readonly DeploymentStreamXmlFileConverter pathCache = new DeploymentStreamXmlFileConverter();
    }

    internal sealed class DeploymentTreeXmlFileConverter
    {
        /// <summary>
        /// The static field keeps the instance reachable for as long as the type stays loaded, so
        /// it is never collected. Each class therefore holds one small object for that whole time.
        /// </summary>
        internal static readonly DeploymentTreeXmlFileConverter pathCache = new DeploymentTreeXmlFileConverter();
    }

    internal sealed class DeploymentXmlFileConverter
    {
        /// <summary>
        /// The compiler-supplied constructor only calls the object base constructor, so building
        /// this instance runs none of the class's own logic. Any failure during type initialization
        /// would reach callers as a TypeInitializationException on their access to the type.
        /// </summary>
        internal static readonly DeploymentXmlFileConverter pathCache = new DeploymentXmlFileConverter();
    }

    internal sealed class DeviceCollectionXmlFileConverter
    {
        /// <summary>
        /// The field's declared type is the sealed class itself, so any non-null value read from it
        /// is exactly a DeviceCollectionXmlFileConverter and never a subtype. Type tests against
        /// this class therefore match only its own instances.
        /// </summary>
        protected internal static readonly DeviceCollectionXmlFileConverter pathCache = new DeviceCollectionXmlFileConverter();
    }

    internal sealed class DeviceContextXmlFileConverter
    {
        internal static readonly DeviceContextXmlFileConverter pathCache = new DeviceContextXmlFileConverter();
    }

    internal sealed class DeviceDesignerXmlFileConverter
    {
        internal static readonly DeviceDesignerXmlFileConverter pathCache = new DeviceDesignerXmlFileConverter();
    }

    internal sealed class DeviceEditorXmlFileConverter
    {
        protected internal static readonly DeviceEditorXmlFileConverter pathCache = new DeviceEditorXmlFileConverter();
    }

    internal sealed class DeviceFactoryXmlFileConverter
    {
        /// <summary>
        /// Reflection treats internal and protected internal fields alike as non-public.
        /// GetField("pathCache", BindingFlags.Static | BindingFlags.NonPublic) therefore finds the
        /// field on this class and on each class in this set, since every one of them uses that
        /// same name.
        /// </summary>
        protected internal static readonly DeviceFactoryXmlFileConverter pathCache = new DeviceFactoryXmlFileConverter();
    }

    internal sealed class DeviceHelperXmlFileConverter
    {
        protected internal static readonly DeviceHelperXmlFileConverter pathCache = new DeviceHelperXmlFileConverter();
    }

    internal sealed class DeviceInfoXmlFileConverter
    {
        protected internal static readonly DeviceInfoXmlFileConverter pathCache = new DeviceInfoXmlFileConverter();
    }

    internal sealed class DeviceInvokerXmlFileConverter
    {
        internal static readonly DeviceInvokerXmlFileConverter pathCache = new DeviceInvokerXmlFileConverter();
    }

    internal sealed class DeviceLayoutXmlFileConverter
    {
        protected internal static readonly DeviceLayoutXmlFileConverter pathCache = new DeviceLayoutXmlFileConverter();
    }

    internal sealed class DeviceListXmlFileConverter
    {
        /// <summary>
        /// The initializer creates an instance of the very type that is being initialized. The
        /// runtime allows this because the type is already marked as initializing when the instance
        /// constructor runs, and the parameterless constructor touches no static state.
        /// </summary>
        internal static readonly DeviceListXmlFileConverter pathCache = new DeviceListXmlFileConverter();
    }

    internal sealed class DeviceLoaderXmlFileConverter
    {
        protected internal static readonly DeviceLoaderXmlFileConverter pathCache = new DeviceLoaderXmlFileConverter();
    }

    internal sealed class DeviceManagerXmlFileConverter
    {
        internal static readonly DeviceManagerXmlFileConverter pathCache = new DeviceManagerXmlFileConverter();
    }

    internal sealed class DeviceOptionsXmlFileConverter
    {
        protected internal static readonly DeviceOptionsXmlFileConverter pathCache = new DeviceOptionsXmlFileConverter();
    }

    internal sealed class DeviceSetXmlFileConverter
    {
        internal static readonly DeviceSetXmlFileConverter pathCache = new DeviceSetXmlFileConverter();
    }

    /// <summary>
    /// Although its name lacks the XmlFileConverter suffix its neighbours carry, DeviceTable has
    /// the same body as they do: one static shared instance and nothing else.
    /// </summary>
    internal sealed class DeviceTable
    {
        /// <summary>
        /// object.ReferenceEquals(DeviceTable.pathCache, DeviceTable.pathCache) is true on every
        /// call. Comparing the field with new DeviceTable() gives false, even though neither object
        /// has any state.
        /// </summary>
        internal static readonly DeviceTable pathCache = new DeviceTable();
    }

    internal sealed class DeviceTypeXmlFileConverter
    {
        protected internal static readonly DeviceTypeXmlFileConverter pathCache = new DeviceTypeXmlFileConverter();
    }

    internal sealed class DeviceXmlFileConverter
    {
        protected internal static readonly DeviceXmlFileConverter pathCache = new DeviceXmlFileConverter();
    }

    /// <summary>
    /// In the Dialog-prefixed run that starts here, as in the runs before and after it, the only
    /// member of each class is one static field. Nothing in these bodies reads, writes or converts
    /// any data.
    /// </summary>
    internal sealed class DialogAttributeXmlFileConverter
    {
        internal static readonly DialogAttributeXmlFileConverter pathCache = new DialogAttributeXmlFileConverter();
    }

    internal sealed class DialogCollectionXmlFileConverter
    {
        internal static readonly DialogCollectionXmlFileConverter pathCache = new DialogCollectionXmlFileConverter();
    }

    internal sealed class DialogContextXmlFileConverter
    {
        internal static readonly DialogContextXmlFileConverter pathCache = new DialogContextXmlFileConverter();
    }

    /// <summary>
    /// The class has no instance members, so the shared instance exposes no properties. Code
    /// holding it can only pass it along, compare it, or call the members inherited from object.
    /// </summary>
    internal sealed class DialogEventArgsXmlFileConverter
    {
        internal static readonly DialogEventArgsXmlFileConverter pathCache = new DialogEventArgsXmlFileConverter();
    }

    internal sealed class DialogFactoryXmlFileConverter
    {
        protected internal static readonly DialogFactoryXmlFileConverter pathCache = new DialogFactoryXmlFileConverter();
    }

    internal sealed class DialogInfoXmlFileConverter
    {
        protected internal static readonly DialogInfoXmlFileConverter pathCache = new DialogInfoXmlFileConverter();
    }

    internal sealed class DialogInvokerXmlFileConverter
    {
        internal static readonly DialogInvokerXmlFileConverter pathCache = new DialogInvokerXmlFileConverter();
    }

    internal sealed class DialogListXmlFileConverter
    {
        protected internal static readonly DialogListXmlFileConverter pathCache = new DialogListXmlFileConverter();
    }

    internal sealed class DialogManagerXmlFileConverter
    {
        protected internal static readonly DialogManagerXmlFileConverter pathCache = new DialogManagerXmlFileConverter();
    }

    internal sealed class DialogOptionsXmlFileConverter
    {
        internal static readonly DialogOptionsXmlFileConverter pathCache = new DialogOptionsXmlFileConverter();
    }

    internal sealed class DialogProviderXmlFileConverter
    {
        internal static readonly DialogProviderXmlFileConverter pathCache = new DialogProviderXmlFileConverter();
    }

    internal sealed class DialogResolverXmlFileConverter
    {
        internal static readonly DialogResolverXmlFileConverter pathCache = new DialogResolverXmlFileConverter();
    }

    internal sealed class DialogSerializerXmlFileConverter
    {
        /// <summary>
        /// The instance has no mutable state, so after initialization any number of threads can
        /// read the field and use the object concurrently without coordination.
        /// </summary>
        protected internal static readonly DialogSerializerXmlFileConverter pathCache = new DialogSerializerXmlFileConverter();
    }

    internal sealed class DialogServiceXmlFileConverter
    {
        internal static readonly DialogServiceXmlFileConverter pathCache = new DialogServiceXmlFileConverter();
    }

    internal sealed class DialogSetXmlFileConverter
    {
        internal static readonly DialogSetXmlFileConverter pathCache = new DialogSetXmlFileConverter();
    }

    internal sealed class DialogSettingsXmlFileConverter
    {
        protected internal static readonly DialogSettingsXmlFileConverter pathCache = new DialogSettingsXmlFileConverter();
    }

    internal sealed class DialogStreamXmlFileConverter
    {
        protected internal static readonly DialogStreamXmlFileConverter pathCache = new DialogStreamXmlFileConverter();
    }

    internal sealed class DialogTableXmlFileConverter
    {
        protected internal static readonly DialogTableXmlFileConverter pathCache = new DialogTableXmlFileConverter();
    }

    internal sealed class DialogTokenXmlFileConverter
    {
        internal static readonly DialogTokenXmlFileConverter pathCache = new DialogTokenXmlFileConverter();
    }

    internal sealed class DialogTypeXmlFileConverter
    {
        protected internal static readonly DialogTypeXmlFileConverter pathCache = new DialogTypeXmlFileConverter();
    }

    internal sealed class DialogXmlFileConverter
    {
        internal static readonly DialogXmlFileConverter pathCache = new DialogXmlFileConverter();
    }

    /// <summary>
    /// internal limits the class and its field to this assembly. Code in another assembly cannot
    /// name the type or read pathCache except through reflection or a friend-assembly grant.
    /// </summary>
    internal sealed class DirectoryAttributeXmlFileConverter
    {
        internal static readonly DirectoryAttributeXmlFileConverter pathCache = new DirectoryAttributeXmlFileConverter();
    }

    internal sealed class DirectoryContextXmlFileConverter
    {
        protected internal static readonly DirectoryContextXmlFileConverter pathCache = new DirectoryContextXmlFileConverter();
    }

    internal sealed class DirectoryConverterXmlFileConverter
    {
        internal static readonly DirectoryConverterXmlFileConverter pathCache = new DirectoryConverterXmlFileConverter();
    }

    internal sealed class DirectoryDesignerXmlFileConverter
    {
        protected internal static readonly DirectoryDesignerXmlFileConverter pathCache = new DirectoryDesignerXmlFileConverter();
    }

    internal sealed class DirectoryDictionaryXmlFileConverter
    {
        internal static readonly DirectoryDictionaryXmlFileConverter pathCache = new DirectoryDictionaryXmlFileConverter();
    }

    internal sealed class DirectoryEditorXmlFileConverter
    {
        internal static readonly DirectoryEditorXmlFileConverter pathCache = new DirectoryEditorXmlFileConverter();
    }

    internal sealed class DirectoryFactoryXmlFileConverter
    {
        protected internal static readonly DirectoryFactoryXmlFileConverter pathCache = new DirectoryFactoryXmlFileConverter();
    }

    internal sealed class DirectoryInfoXmlFileConverter
    {
        internal static readonly DirectoryInfoXmlFileConverter pathCache = new DirectoryInfoXmlFileConverter();
    }

    internal sealed class DirectoryLayoutXmlFileConverter
    {
        protected internal static readonly DirectoryLayoutXmlFileConverter pathCache = new DirectoryLayoutXmlFileConverter();
    }

    internal sealed class DirectoryListXmlFileConverter
    {
        protected internal static readonly DirectoryListXmlFileConverter pathCache = new DirectoryListXmlFileConverter();
    }

    internal sealed class DirectoryQueueXmlFileConverter
    {
        protected internal static readonly DirectoryQueueXmlFileConverter pathCache = new DirectoryQueueXmlFileConverter();
    }

    internal sealed class DirectorySerializerXmlFileConverter
    {
        protected internal static readonly DirectorySerializerXmlFileConverter pathCache = new DirectorySerializerXmlFileConverter();
    }

    internal sealed class DirectoryServiceXmlFileConverter
    {
        protected internal static readonly DirectoryServiceXmlFileConverter pathCache = new DirectoryServiceXmlFileConverter();
    }

    internal sealed class DirectorySetXmlFileConverter
    {
        internal static readonly DirectorySetXmlFileConverter pathCache = new DirectorySetXmlFileConverter();
    }

    internal sealed partial class DirectorySettingsXmlFileConverter
    {
        /// <summary>
        /// Unlike the parameterless shared instances around it, this one is built through a
        /// constructor taking an int and receives 7. Static field initializers in one declaration
        /// run in textual order, so this instance is created before filterLength, and filterLength
        /// is still null while this constructor runs.
        /// </summary>
        protected internal static readonly DirectorySettingsXmlFileConverter pathCache = new DirectorySettingsXmlFileConverter(7);

        /// <summary>
        /// This is a second shared instance of the same class, built with 6, one less than
        /// pathCache's 7, so the class holds two fixed instances whose state can differ. The class
        /// is partial, and C# guarantees initializer order only within one declaration part; the
        /// pathCache-then-filterLength order holds because both fields sit together here.
        /// </summary>
        internal static readonly DirectorySettingsXmlFileConverter filterLength = new DirectorySettingsXmlFileConverter(6);
    }

    internal sealed class DirectoryStackXmlFileConverter
    {
        internal static readonly DirectoryStackXmlFileConverter pathCache = new DirectoryStackXmlFileConverter();
    }

    internal sealed class DirectoryTokenXmlFileConverter
    {
        protected internal static readonly DirectoryTokenXmlFileConverter pathCache = new DirectoryTokenXmlFileConverter();
    }

    internal sealed class DirectoryTreeXmlFileConverter
    {
        internal static readonly DirectoryTreeXmlFileConverter pathCache = new DirectoryTreeXmlFileConverter();
    }

    internal sealed class DirectoryXmlFileConverter
    {
        protected internal static readonly DirectoryXmlFileConverter pathCache = new DirectoryXmlFileConverter();
    }

    /// <summary>
    /// Naming the class, as in typeof(DiskAttributeXmlFileConverter), does not run its type
    /// initializer. Only reading pathCache guarantees that the instance has been created.
    /// </summary>
    internal sealed class DiskAttributeXmlFileConverter
    {
        internal static readonly DiskAttributeXmlFileConverter pathCache = new DiskAttributeXmlFileConverter();
    }

    internal sealed class DiskCollectionXmlFileConverter
    {
        protected internal static readonly DiskCollectionXmlFileConverter pathCache = new DiskCollectionXmlFileConverter();
    }

    internal sealed class DiskContextXmlFileConverter
    {
        internal static readonly DiskContextXmlFileConverter pathCache = new DiskContextXmlFileConverter();
    }

    internal sealed class DiskConverterXmlFileConverter
    {
        internal static readonly DiskConverterXmlFileConverter pathCache = new DiskConverterXmlFileConverter();
    }

    internal sealed class DiskDesignerXmlFileConverter
    {
        protected internal static readonly DiskDesignerXmlFileConverter pathCache = new DiskDesignerXmlFileConverter();
    }

    internal sealed class DiskEventArgsXmlFileConverter
    {
        protected internal static readonly DiskEventArgsXmlFileConverter pathCache = new DiskEventArgsXmlFileConverter();
    }

    internal sealed class DiskFactoryXmlFileConverter
    {
        protected internal static readonly DiskFactoryXmlFileConverter pathCache = new DiskFactoryXmlFileConverter();
    }

    internal sealed class DiskInvokerXmlFileConverter
    {
        protected internal static readonly DiskInvokerXmlFileConverter pathCache = new DiskInvokerXmlFileConverter();
    }

    internal sealed class DiskOptionsXmlFileConverter
    {
        protected internal static readonly DiskOptionsXmlFileConverter pathCache = new DiskOptionsXmlFileConverter();
    }

    internal sealed class DiskResolverXmlFileConverter
    {
        internal static readonly DiskResolverXmlFileConverter pathCache = new DiskResolverXmlFileConverter();
    }

    internal sealed class DiskScopeXmlFileConverter
    {
        internal static readonly DiskScopeXmlFileConverter pathCache = new DiskScopeXmlFileConverter();
    }

    /// <summary>
    /// Because the class is sealed, no subclass can add state or override ToString, Equals or
    /// GetHashCode on these shared instances. Their behaviour stays fixed to what object provides.
    /// </summary>
    internal sealed class DiskSerializerXmlFileConverter
    {
        protected internal static readonly DiskSerializerXmlFileConverter pathCache = new DiskSerializerXmlFileConverter();
    }

    internal sealed class DiskSetXmlFileConverter
    {
        internal static readonly DiskSetXmlFileConverter pathCache = new DiskSetXmlFileConverter();
    }

    internal sealed class DiskSettingsXmlFileConverter
    {
        protected internal static readonly DiskSettingsXmlFileConverter pathCache = new DiskSettingsXmlFileConverter();
    }

    internal sealed class DiskSiteXmlFileConverter
    {
        protected internal static readonly DiskSiteXmlFileConverter pathCache = new DiskSiteXmlFileConverter();
    }

    internal sealed class DiskStackXmlFileConverter
    {
        internal static readonly DiskStackXmlFileConverter pathCache = new DiskStackXmlFileConverter();
    }

    internal sealed class DiskTableXmlFileConverter
    {
        protected internal static readonly DiskTableXmlFileConverter pathCache = new DiskTableXmlFileConverter();
    }

    internal sealed class DiskTreeXmlFileConverter
    {
        protected internal static readonly DiskTreeXmlFileConverter pathCache = new DiskTreeXmlFileConverter();
    }

    internal sealed class DiskTypeXmlFileConverter
    {
        internal static readonly DiskTypeXmlFileConverter pathCache = new DiskTypeXmlFileConverter();
    }

    /// <summary>
    /// These classes are top-level types in the TimeWork namespace, not nested in one another. Each
    /// has its own type initializer and its own pathCache, so reading one field never initializes
    /// another class.
    /// </summary>
    internal sealed class DockingPaneAttributeXmlFileConverter
    {
        protected internal static readonly DockingPaneAttributeXmlFileConverter pathCache = new DockingPaneAttributeXmlFileConverter();
    }

    internal sealed class DockingPaneCollectionXmlFileConverter
    {
        internal static readonly DockingPaneCollectionXmlFileConverter pathCache = new DockingPaneCollectionXmlFileConverter();
    }

    internal sealed class DockingPaneContextXmlFileConverter
    {
        internal static readonly DockingPaneContextXmlFileConverter pathCache = new DockingPaneContextXmlFileConverter();
    }

    internal sealed partial class DockingPaneConverterXmlFileConverter
    {
        /// <summary>
        /// This field takes 6, where DirectorySettingsXmlFileConverter's pathCache takes 7. Each
        /// class's arguments go to that class's own constructor, so matching or neighbouring
        /// numbers across the two classes do not mean a shared value.
        /// </summary>
        protected internal static readonly DockingPaneConverterXmlFileConverter pathCache = new DockingPaneConverterXmlFileConverter(6);

        /// <summary>
        /// filterLength gets 5, again one below this class's pathCache argument, mirroring the 7
        /// and 6 pair in DirectorySettingsXmlFileConverter. It is declared after pathCache, so it
        /// is constructed second.
        /// </summary>
        internal static readonly DockingPaneConverterXmlFileConverter filterLength = new DockingPaneConverterXmlFileConverter(5);
    }

    internal sealed class DockingPaneDesignerXmlFileConverter
    {
        protected internal static readonly DockingPaneDesignerXmlFileConverter pathCache = new DockingPaneDesignerXmlFileConverter();
    }

    internal sealed class DockingPaneDictionaryXmlFileConverter
    {
        internal static readonly DockingPaneDictionaryXmlFileConverter pathCache = new DockingPaneDictionaryXmlFileConverter();
    }

    internal sealed class DockingPaneEditorXmlFileConverter
    {
        protected internal static readonly DockingPaneEditorXmlFileConverter pathCache = new DockingPaneEditorXmlFileConverter();
    }

    internal sealed class DockingPaneEventArgsXmlFileConverter
    {
        protected internal static readonly DockingPaneEventArgsXmlFileConverter pathCache = new DockingPaneEventArgsXmlFileConverter();
    }

    internal sealed class DockingPaneFactoryXmlFileConverter
    {
        protected internal static readonly DockingPaneFactoryXmlFileConverter pathCache = new DockingPaneFactoryXmlFileConverter();
    }

    internal sealed class DockingPaneHelperXmlFileConverter
    {
        internal static readonly DockingPaneHelperXmlFileConverter pathCache = new DockingPaneHelperXmlFileConverter();
    }

    internal sealed class DockingPaneInfoXmlFileConverter
    {
        internal static readonly DockingPaneInfoXmlFileConverter pathCache = new DockingPaneInfoXmlFileConverter();
    }

    internal sealed class DockingPaneInvokerXmlFileConverter
    {
        internal static readonly DockingPaneInvokerXmlFileConverter pathCache = new DockingPaneInvokerXmlFileConverter();
    }

    internal sealed class DockingPaneLayoutXmlFileConverter
    {
        protected internal static readonly DockingPaneLayoutXmlFileConverter pathCache = new DockingPaneLayoutXmlFileConverter();
    }

    internal sealed class DockingPaneLoaderXmlFileConverter
    {
        protected internal static readonly DockingPaneLoaderXmlFileConverter pathCache = new DockingPaneLoaderXmlFileConverter();
    }

    internal sealed class DockingPaneManagerXmlFileConverter
    {
        internal static readonly DockingPaneManagerXmlFileConverter pathCache = new DockingPaneManagerXmlFileConverter();
    }

    internal sealed class DockingPaneResolverXmlFileConverter
    {
        protected internal static readonly DockingPaneResolverXmlFileConverter pathCache = new DockingPaneResolverXmlFileConverter();
    }

    internal sealed class DockingPaneScopeXmlFileConverter
    {
        protected internal static readonly DockingPaneScopeXmlFileConverter pathCache = new DockingPaneScopeXmlFileConverter();
    }

    internal sealed class DockingPaneSerializerXmlFileConverter
    {
        internal static readonly DockingPaneSerializerXmlFileConverter pathCache = new DockingPaneSerializerXmlFileConverter();
    }

    internal sealed class DockingPaneServiceXmlFileConverter
    {
        protected internal static readonly DockingPaneServiceXmlFileConverter pathCache = new DockingPaneServiceXmlFileConverter();
    }

    internal sealed class DockingPaneSettingsXmlFileConverter
    {
        protected internal static readonly DockingPaneSettingsXmlFileConverter pathCache = new DockingPaneSettingsXmlFileConverter();
    }

    internal sealed class DockingPaneSiteXmlFileConverter
    {
        internal static readonly DockingPaneSiteXmlFileConverter pathCache = new DockingPaneSiteXmlFileConverter();
    }

    internal sealed class DockingPaneStackXmlFileConverter
    {
        internal static readonly DockingPaneStackXmlFileConverter pathCache = new DockingPaneStackXmlFileConverter();
    }

    internal sealed class DockingPaneStreamXmlFileConverter
    {
        internal static readonly DockingPaneStreamXmlFileConverter pathCache = new DockingPaneStreamXmlFileConverter();
    }

    internal sealed class DockingPaneTokenXmlFileConverter
    {
        protected internal static readonly DockingPaneTokenXmlFileConverter pathCache = new DockingPaneTokenXmlFileConverter();
    }

    internal sealed class DockingPaneTreeXmlFileConverter
    {
        internal static readonly DockingPaneTreeXmlFileConverter pathCache = new DockingPaneTreeXmlFileConverter();
    }

    /// <summary>
    /// The inherited GetHashCode is identity-based and stays the same for the object's whole
    /// lifetime. An entry stored in a hash-based collection under
    /// DomainCollectionXmlFileConverter.pathCache is therefore found again through the same field.
    /// </summary>
    internal sealed class DomainCollectionXmlFileConverter
    {
        protected internal static readonly DomainCollectionXmlFileConverter pathCache = new DomainCollectionXmlFileConverter();
    }

    internal sealed class DomainContextXmlFileConverter
    {
        protected internal static readonly DomainContextXmlFileConverter pathCache = new DomainContextXmlFileConverter();
    }

    internal sealed class DomainDictionaryXmlFileConverter
    {
        internal static readonly DomainDictionaryXmlFileConverter pathCache = new DomainDictionaryXmlFileConverter();
    }

    internal sealed class DomainFactoryXmlFileConverter
    {
        protected internal static readonly DomainFactoryXmlFileConverter pathCache = new DomainFactoryXmlFileConverter();
    }

    internal sealed class DomainHelperXmlFileConverter
    {
        internal static readonly DomainHelperXmlFileConverter pathCache = new DomainHelperXmlFileConverter();
    }

    internal sealed class DomainLayoutXmlFileConverter
    {
        protected internal static readonly DomainLayoutXmlFileConverter pathCache = new DomainLayoutXmlFileConverter();
    }

    internal sealed class DomainListXmlFileConverter
    {
        internal static readonly DomainListXmlFileConverter pathCache = new DomainListXmlFileConverter();
    }

    internal sealed class DomainOptionsXmlFileConverter
    {
        protected internal static readonly DomainOptionsXmlFileConverter pathCache = new DomainOptionsXmlFileConverter();
    }

    internal sealed class DomainProviderXmlFileConverter
    {
        protected internal static readonly DomainProviderXmlFileConverter pathCache = new DomainProviderXmlFileConverter();
    }

    internal sealed class DomainQueueXmlFileConverter
    {
        internal static readonly DomainQueueXmlFileConverter pathCache = new DomainQueueXmlFileConverter();
    }

    internal sealed class DomainScopeXmlFileConverter
    {
        protected internal static readonly DomainScopeXmlFileConverter pathCache = new DomainScopeXmlFileConverter();
    }

    internal sealed class DomainSetXmlFileConverter
    {
        internal static readonly DomainSetXmlFileConverter pathCache = new DomainSetXmlFileConverter();
    }

    internal sealed class DomainSiteXmlFileConverter
    {
        protected internal static readonly DomainSiteXmlFileConverter pathCache = new DomainSiteXmlFileConverter();
    }

    internal sealed class DomainStackXmlFileConverter
    {
        protected internal static readonly DomainStackXmlFileConverter pathCache = new DomainStackXmlFileConverter();
    }

    internal sealed class DomainStreamXmlFileConverter
    {
        protected internal static readonly DomainStreamXmlFileConverter pathCache = new DomainStreamXmlFileConverter();
    }

    internal sealed class DomainTreeXmlFileConverter
    {
        protected internal static readonly DomainTreeXmlFileConverter pathCache = new DomainTreeXmlFileConverter();
    }

    internal sealed class DomainXmlFileConverter
    {
        protected internal static readonly DomainXmlFileConverter pathCache = new DomainXmlFileConverter();
    }

    /// <summary>
    /// The initializer reads no configuration, file or environment value, so in every run of the
    /// program this field holds the same kind of empty object.
    /// </summary>
    internal sealed class DriveAttributeXmlFileConverter
    {
        protected internal static readonly DriveAttributeXmlFileConverter pathCache = new DriveAttributeXmlFileConverter();
    }

    internal sealed class DriveContextXmlFileConverter
    {
        protected internal static readonly DriveContextXmlFileConverter pathCache = new DriveContextXmlFileConverter();
    }

    internal sealed class DriveConverterXmlFileConverter
    {
        protected internal static readonly DriveConverterXmlFileConverter pathCache = new DriveConverterXmlFileConverter();
    }

    internal sealed class DriveDesignerXmlFileConverter
    {
        protected internal static readonly DriveDesignerXmlFileConverter pathCache = new DriveDesignerXmlFileConverter();
    }

    internal sealed class DriveDictionaryXmlFileConverter
    {
        protected internal static readonly DriveDictionaryXmlFileConverter pathCache = new DriveDictionaryXmlFileConverter();
    }

    internal sealed class DriveEventArgsXmlFileConverter
    {
        protected internal static readonly DriveEventArgsXmlFileConverter pathCache = new DriveEventArgsXmlFileConverter();
    }

    internal sealed class DriveFactoryXmlFileConverter
    {
        protected internal static readonly DriveFactoryXmlFileConverter pathCache = new DriveFactoryXmlFileConverter();
    }

    internal sealed class DriveInfoXmlFileConverter
    {
        protected internal static readonly DriveInfoXmlFileConverter pathCache = new DriveInfoXmlFileConverter();
    }

    internal sealed class DriveLayoutXmlFileConverter
    {
        protected internal static readonly DriveLayoutXmlFileConverter pathCache = new DriveLayoutXmlFileConverter();
    }

    internal sealed class DriveListXmlFileConverter
    {
        internal static readonly DriveListXmlFileConverter pathCache = new DriveListXmlFileConverter();
    }

    internal sealed class DriveLoaderXmlFileConverter
    {
        internal static readonly DriveLoaderXmlFileConverter pathCache = new DriveLoaderXmlFileConverter();
    }

    internal sealed class DriveManagerXmlFileConverter
    {
        protected internal static readonly DriveManagerXmlFileConverter pathCache = new DriveManagerXmlFileConverter();
    }

    internal sealed class DriveProviderXmlFileConverter
    {
        internal static readonly DriveProviderXmlFileConverter pathCache = new DriveProviderXmlFileConverter();
    }

    internal sealed class DriveResolverXmlFileConverter
    {
        protected internal static readonly DriveResolverXmlFileConverter pathCache = new DriveResolverXmlFileConverter();
    }

    internal sealed class DriveScopeXmlFileConverter
    {
        internal static readonly DriveScopeXmlFileConverter pathCache = new DriveScopeXmlFileConverter();
    }

    internal sealed class DriveSerializerXmlFileConverter
    {
        protected internal static readonly DriveSerializerXmlFileConverter pathCache = new DriveSerializerXmlFileConverter();
    }

    internal sealed class DriveServiceXmlFileConverter
    {
        protected internal static readonly DriveServiceXmlFileConverter pathCache = new DriveServiceXmlFileConverter();
    }

    internal sealed class DriveSetXmlFileConverter
    {
        protected internal static readonly DriveSetXmlFileConverter pathCache = new DriveSetXmlFileConverter();
    }

    internal sealed class DriveStackXmlFileConverter
    {
        internal static readonly DriveStackXmlFileConverter pathCache = new DriveStackXmlFileConverter();
    }

    internal sealed class DriveTreeXmlFileConverter
    {
        internal static readonly DriveTreeXmlFileConverter pathCache = new DriveTreeXmlFileConverter();
    }

    internal sealed class DriveXmlFileConverter
    {
        protected internal static readonly DriveXmlFileConverter pathCache = new DriveXmlFileConverter();
    }

    /// <summary>
    /// C# rejects reaching a static member through an instance reference. Code reaches this object
    /// only through the class name, as in EditorAttributeXmlFileConverter.pathCache, never through
    /// the instance itself.
    /// </summary>
    internal sealed class EditorAttributeXmlFileConverter
    {
        protected internal static readonly EditorAttributeXmlFileConverter pathCache = new EditorAttributeXmlFileConverter();
    }

    internal sealed class EditorContextXmlFileConverter
    {
        protected internal static readonly EditorContextXmlFileConverter pathCache = new EditorContextXmlFileConverter();
    }

    internal sealed class EditorConverterXmlFileConverter
    {
        protected internal static readonly EditorConverterXmlFileConverter pathCache = new EditorConverterXmlFileConverter();
    }

    internal sealed class EditorDesignerXmlFileConverter
    {
        protected internal static readonly EditorDesignerXmlFileConverter pathCache = new EditorDesignerXmlFileConverter();
    }

    internal sealed class EditorDictionaryXmlFileConverter
    {
        protected internal static readonly EditorDictionaryXmlFileConverter pathCache = new EditorDictionaryXmlFileConverter();
    }

    internal sealed class EditorEditorXmlFileConverter
    {
        protected internal static readonly EditorEditorXmlFileConverter pathCache = new EditorEditorXmlFileConverter();
    }

    internal sealed class EditorEventArgsXmlFileConverter
    {
        internal static readonly EditorEventArgsXmlFileConverter pathCache = new EditorEventArgsXmlFileConverter();
    }

    internal sealed class EditorInfoXmlFileConverter
    {
        internal static readonly EditorInfoXmlFileConverter pathCache = new EditorInfoXmlFileConverter();
    }

    internal sealed class EditorInvokerXmlFileConverter
    {
        internal static readonly EditorInvokerXmlFileConverter pathCache = new EditorInvokerXmlFileConverter();
    }

    internal sealed class EditorListXmlFileConverter
    {
        internal static readonly EditorListXmlFileConverter pathCache = new EditorListXmlFileConverter();
    }

    internal sealed class EditorManagerXmlFileConverter
    {
        protected internal static readonly EditorManagerXmlFileConverter pathCache = new EditorManagerXmlFileConverter();
    }

    internal sealed class EditorOptionsXmlFileConverter
    {
        protected internal static readonly EditorOptionsXmlFileConverter pathCache = new EditorOptionsXmlFileConverter();
    }

    internal sealed class EditorProviderXmlFileConverter
    {
        protected internal static readonly EditorProviderXmlFileConverter pathCache = new EditorProviderXmlFileConverter();
    }

    internal sealed class EditorResolverXmlFileConverter
    {
        protected internal static readonly EditorResolverXmlFileConverter pathCache = new EditorResolverXmlFileConverter();
    }

    internal sealed class EditorSerializerXmlFileConverter
    {
        protected internal static readonly EditorSerializerXmlFileConverter pathCache = new EditorSerializerXmlFileConverter();
    }

    internal sealed class EditorSetXmlFileConverter
    {
        protected internal static readonly EditorSetXmlFileConverter pathCache = new EditorSetXmlFileConverter();
    }

    internal sealed class EditorSettingsXmlFileConverter
    {
        protected internal static readonly EditorSettingsXmlFileConverter pathCache = new EditorSettingsXmlFileConverter();
    }

    internal sealed class EditorSiteXmlFileConverter
    {
        protected internal static readonly EditorSiteXmlFileConverter pathCache = new EditorSiteXmlFileConverter();
    }

    internal sealed class EditorStackXmlFileConverter
    {
        internal static readonly EditorStackXmlFileConverter pathCache = new EditorStackXmlFileConverter();
    }

    internal sealed class EditorTreeXmlFileConverter
    {
        protected internal static readonly EditorTreeXmlFileConverter pathCache = new EditorTreeXmlFileConverter();
    }

    internal sealed class EditorXmlFileConverter
    {
        protected internal static readonly EditorXmlFileConverter pathCache = new EditorXmlFileConverter();
    }

    /// <summary>
    /// After initialization, a null check on pathCache is redundant: new always yields a non-null
    /// reference, and readonly stops ordinary code from clearing the field.
    /// </summary>
    internal sealed class EmulatorContextXmlFileConverter
    {
        internal static readonly EmulatorContextXmlFileConverter pathCache = new EmulatorContextXmlFileConverter();
    }

    internal sealed class EmulatorConverterXmlFileConverter
    {
        protected internal static readonly EmulatorConverterXmlFileConverter pathCache = new EmulatorConverterXmlFileConverter();
    }

    internal sealed class EmulatorDictionaryXmlFileConverter
    {
        protected internal static readonly EmulatorDictionaryXmlFileConverter pathCache = new EmulatorDictionaryXmlFileConverter();
    }

    internal sealed class EmulatorEditorXmlFileConverter
    {
        internal static readonly EmulatorEditorXmlFileConverter pathCache = new EmulatorEditorXmlFileConverter();
    }

    internal sealed class EmulatorEventArgsXmlFileConverter
    {
        internal static readonly EmulatorEventArgsXmlFileConverter pathCache = new EmulatorEventArgsXmlFileConverter();
    }

    internal sealed class EmulatorFactoryXmlFileConverter
    {
        internal static readonly EmulatorFactoryXmlFileConverter pathCache = new EmulatorFactoryXmlFileConverter();
    }

    internal sealed class EmulatorInfoXmlFileConverter
    {
        internal static readonly EmulatorInfoXmlFileConverter pathCache = new EmulatorInfoXmlFileConverter();
    }

    internal sealed class EmulatorInvokerXmlFileConverter
    {
        protected internal static readonly EmulatorInvokerXmlFileConverter pathCache = new EmulatorInvokerXmlFileConverter();
    }

    internal sealed class EmulatorLayoutXmlFileConverter
    {
        protected internal static readonly EmulatorLayoutXmlFileConverter pathCache = new EmulatorLayoutXmlFileConverter();
    }

    internal sealed class EmulatorLoaderXmlFileConverter
    {
        internal static readonly EmulatorLoaderXmlFileConverter pathCache = new EmulatorLoaderXmlFileConverter();
    }

    internal sealed class EmulatorManagerXmlFileConverter
    {
        protected internal static readonly EmulatorManagerXmlFileConverter pathCache = new EmulatorManagerXmlFileConverter();
    }

    internal sealed class EmulatorOptionsXmlFileConverter
    {
        protected internal static readonly EmulatorOptionsXmlFileConverter pathCache = new EmulatorOptionsXmlFileConverter();
    }

    internal sealed class EmulatorProviderXmlFileConverter
    {
        internal static readonly EmulatorProviderXmlFileConverter pathCache = new EmulatorProviderXmlFileConverter();
    }

    internal sealed class EmulatorServiceXmlFileConverter
    {
        protected internal static readonly EmulatorServiceXmlFileConverter pathCache = new EmulatorServiceXmlFileConverter();
    }

    internal sealed class EmulatorSiteXmlFileConverter
    {
        protected internal static readonly EmulatorSiteXmlFileConverter pathCache = new EmulatorSiteXmlFileConverter();
    }

    internal sealed class EmulatorStackXmlFileConverter
    {
        protected internal static readonly EmulatorStackXmlFileConverter pathCache = new EmulatorStackXmlFileConverter();
    }

    internal sealed class EmulatorStreamXmlFileConverter
    {
        protected internal static readonly EmulatorStreamXmlFileConverter pathCache = new EmulatorStreamXmlFileConverter();
    }

    internal sealed class EmulatorTableXmlFileConverter
    {
        internal static readonly EmulatorTableXmlFileConverter pathCache = new EmulatorTableXmlFileConverter();
    }

    internal sealed class EmulatorTokenXmlFileConverter
    {
        internal static readonly EmulatorTokenXmlFileConverter pathCache = new EmulatorTokenXmlFileConverter();
    }

    internal sealed class EmulatorTreeXmlFileConverter
    {
        internal static readonly EmulatorTreeXmlFileConverter pathCache = new EmulatorTreeXmlFileConverter();
    }

    /// <summary>
    /// A class instance cannot be a const, so these shared objects use static readonly. The
    /// reference is fixed at run time rather than compile time, and other assemblies do not copy it
    /// into their own code.
    /// </summary>
    internal sealed class FileCollectionXmlFileConverter
    {
        internal static readonly FileCollectionXmlFileConverter pathCache = new FileCollectionXmlFileConverter();
    }

    internal sealed class FileContextXmlFileConverter
    {
        protected internal static readonly FileContextXmlFileConverter pathCache = new FileContextXmlFileConverter();
    }

    internal sealed class FileConverterXmlFileConverter
    {
        protected internal static readonly FileConverterXmlFileConverter pathCache = new FileConverterXmlFileConverter();
    }

    internal sealed class FileDesignerXmlFileConverter
    {
        protected internal static readonly FileDesignerXmlFileConverter pathCache = new FileDesignerXmlFileConverter();
    }

    internal sealed class FileEditorXmlFileConverter
    {
        internal static readonly FileEditorXmlFileConverter pathCache = new FileEditorXmlFileConverter();
    }

    internal sealed class FileEventArgsXmlFileConverter
    {
        internal static readonly FileEventArgsXmlFileConverter pathCache = new FileEventArgsXmlFileConverter();
    }

    internal sealed class FileFactoryXmlFileConverter
    {
        internal static readonly FileFactoryXmlFileConverter pathCache = new FileFactoryXmlFileConverter();
    }

    internal sealed class FileHelperXmlFileConverter
    {
        internal static readonly FileHelperXmlFileConverter pathCache = new FileHelperXmlFileConverter();
    }

    internal sealed class FileInvokerXmlFileConverter
    {
        protected internal static readonly FileInvokerXmlFileConverter pathCache = new FileInvokerXmlFileConverter();
    }

    internal sealed class FileLayoutXmlFileConverter
    {
        internal static readonly FileLayoutXmlFileConverter pathCache = new FileLayoutXmlFileConverter();
    }

    internal sealed class FileListXmlFileConverter
    {
        internal static readonly FileListXmlFileConverter pathCache = new FileListXmlFileConverter();
    }

    internal sealed class FileManagerXmlFileConverter
    {
        /// <summary>
        /// With a using static directive for one class, code could write pathCache alone. Importing
        /// two of these classes that way would make the bare name ambiguous, though, because every
        /// class here uses the same field name.
        /// </summary>
        internal static readonly FileManagerXmlFileConverter pathCache = new FileManagerXmlFileConverter();
    }

    internal sealed class FileOptionsXmlFileConverter
    {
        protected internal static readonly FileOptionsXmlFileConverter pathCache = new FileOptionsXmlFileConverter();
    }

    internal sealed class FileProviderXmlFileConverter
    {
        protected internal static readonly FileProviderXmlFileConverter pathCache = new FileProviderXmlFileConverter();
    }

    internal sealed class FileQueueXmlFileConverter
    {
        protected internal static readonly FileQueueXmlFileConverter pathCache = new FileQueueXmlFileConverter();
    }

    internal sealed class FileResolverXmlFileConverter
    {
        protected internal static readonly FileResolverXmlFileConverter pathCache = new FileResolverXmlFileConverter();
    }

    internal sealed class FileScopeXmlFileConverter
    {
        internal static readonly FileScopeXmlFileConverter pathCache = new FileScopeXmlFileConverter();
    }

    internal sealed class FileSerializerXmlFileConverter
    {
        protected internal static readonly FileSerializerXmlFileConverter pathCache = new FileSerializerXmlFileConverter();
    }

    internal sealed class FileSiteXmlFileConverter
    {
        protected internal static readonly FileSiteXmlFileConverter pathCache = new FileSiteXmlFileConverter();
    }

    internal sealed class FileStackXmlFileConverter
    {
        internal static readonly FileStackXmlFileConverter pathCache = new FileStackXmlFileConverter();
    }

    internal sealed class FileStreamXmlFileConverter
    {
        protected internal static readonly FileStreamXmlFileConverter pathCache = new FileStreamXmlFileConverter();
    }

    internal sealed class FileTableXmlFileConverter
    {
        protected internal static readonly FileTableXmlFileConverter pathCache = new FileTableXmlFileConverter();
    }

    internal sealed class FileTokenXmlFileConverter
    {
        protected internal static readonly FileTokenXmlFileConverter pathCache = new FileTokenXmlFileConverter();
    }

    internal sealed class FileTypeXmlFileConverter
    {
        internal static readonly FileTypeXmlFileConverter pathCache = new FileTypeXmlFileConverter();
    }

    internal sealed class FileXmlFileConverter
    {
        internal static readonly FileXmlFileConverter pathCache = new FileXmlFileConverter();
    }

    /// <summary>
    /// This initializer is the only place the shared instance is assigned, because readonly rejects
    /// assignment anywhere else except a static constructor. To construct the shared instance
    /// differently, change this one expression.
    /// </summary>
    internal sealed class FormAttributeXmlFileConverter
    {
        protected internal static readonly FormAttributeXmlFileConverter pathCache = new FormAttributeXmlFileConverter();
    }

    internal sealed class FormContextXmlFileConverter
    {
        protected internal static readonly FormContextXmlFileConverter pathCache = new FormContextXmlFileConverter();
    }

    internal sealed class FormDesignerXmlFileConverter
    {
        internal static readonly FormDesignerXmlFileConverter pathCache = new FormDesignerXmlFileConverter();
    }

    internal sealed class FormEditorXmlFileConverter
    {
        internal static readonly FormEditorXmlFileConverter pathCache = new FormEditorXmlFileConverter();
    }

    internal sealed class FormEventArgsXmlFileConverter
    {
        protected internal static readonly FormEventArgsXmlFileConverter pathCache = new FormEventArgsXmlFileConverter();
    }

    internal sealed class FormInfoXmlFileConverter
    {
        internal static readonly FormInfoXmlFileConverter pathCache = new FormInfoXmlFileConverter();
    }

    internal sealed class FormOptionsXmlFileConverter
    {
        internal static readonly FormOptionsXmlFileConverter pathCache = new FormOptionsXmlFileConverter();
    }

    internal sealed class FormResolverXmlFileConverter
    {
        internal static readonly FormResolverXmlFileConverter pathCache = new FormResolverXmlFileConverter();
    }

    internal sealed class FormServiceXmlFileConverter
    {
        protected internal static readonly FormServiceXmlFileConverter pathCache = new FormServiceXmlFileConverter();
    }

    internal sealed class FormSetXmlFileConverter
    {
        internal static readonly FormSetXmlFileConverter pathCache = new FormSetXmlFileConverter();
    }

    internal sealed class FormSettingsXmlFileConverter
    {
        protected internal static readonly FormSettingsXmlFileConverter pathCache = new FormSettingsXmlFileConverter();
    }

    internal sealed class FormSiteXmlFileConverter
    {
        internal static readonly FormSiteXmlFileConverter pathCache = new FormSiteXmlFileConverter();
    }

    internal sealed class FormStreamXmlFileConverter
    {
        internal static readonly FormStreamXmlFileConverter pathCache = new FormStreamXmlFileConverter();
    }

    internal sealed class FormTreeXmlFileConverter
    {
        internal static readonly FormTreeXmlFileConverter pathCache = new FormTreeXmlFileConverter();
    }

    internal sealed class FormTypeXmlFileConverter
    {
        internal static readonly FormTypeXmlFileConverter pathCache = new FormTypeXmlFileConverter();
    }

    /// <summary>
    /// If pathCache lost its readonly modifier, any code in the assembly could replace the shared
    /// instance. Callers that kept the old reference would then hold a different object from later
    /// readers of the field.
    /// </summary>
    internal sealed class FunctionContextXmlFileConverter
    {
        protected internal static readonly FunctionContextXmlFileConverter pathCache = new FunctionContextXmlFileConverter();
    }

    internal sealed class FunctionEventArgsXmlFileConverter
    {
        protected internal static readonly FunctionEventArgsXmlFileConverter pathCache = new FunctionEventArgsXmlFileConverter();
    }

    internal sealed class FunctionFactoryXmlFileConverter
    {
        protected internal static readonly FunctionFactoryXmlFileConverter pathCache = new FunctionFactoryXmlFileConverter();
    }

    internal sealed class FunctionHelperXmlFileConverter
    {
        protected internal static readonly FunctionHelperXmlFileConverter pathCache = new FunctionHelperXmlFileConverter();
    }

    internal sealed class FunctionLayoutXmlFileConverter
    {
        internal static readonly FunctionLayoutXmlFileConverter pathCache = new FunctionLayoutXmlFileConverter();
    }

    internal sealed class FunctionListXmlFileConverter
    {
        protected internal static readonly FunctionListXmlFileConverter pathCache = new FunctionListXmlFileConverter();
    }

    internal sealed class FunctionOptionsXmlFileConverter
    {
        protected internal static readonly FunctionOptionsXmlFileConverter pathCache = new FunctionOptionsXmlFileConverter();
    }

    internal sealed class FunctionProviderXmlFileConverter
    {
        internal static readonly FunctionProviderXmlFileConverter pathCache = new FunctionProviderXmlFileConverter();
    }

    internal sealed class FunctionScopeXmlFileConverter
    {
        internal static readonly FunctionScopeXmlFileConverter pathCache = new FunctionScopeXmlFileConverter();
    }

    internal sealed class FunctionSerializerXmlFileConverter
    {
        internal static readonly FunctionSerializerXmlFileConverter pathCache = new FunctionSerializerXmlFileConverter();
    }

    internal sealed class FunctionSetXmlFileConverter
    {
        /// <summary>
        /// This class uses the parameterless form, like all the others apart from two. In this
        /// namespace block, only DirectorySettingsXmlFileConverter and
        /// DockingPaneConverterXmlFileConverter pass int arguments to their constructors.
        /// </summary>
        internal static readonly FunctionSetXmlFileConverter pathCache = new FunctionSetXmlFileConverter();
    }
}
