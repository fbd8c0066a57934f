/*
 * Declares a long run of internal sealed classes in the TimeWork namespace, each with no instance
 * members and a static readonly field named pathCache whose type is the class itself. Four of them
 * add a second field of the same kind, named filterLength. No field initializer or static
 * constructor sets any of these fields, so under C# rules each holds null. Because the fields are
 * readonly, only a static constructor of their own class could assign them. No methods are
 * declared, so there is no control flow, shared mutable state or required call order among the
 * types.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace TimeWork {
    /// <summary>
    /// Being sealed, this class can have no subclasses, so the protected part of protected internal
    /// adds nothing and the field is reachable exactly as an internal one would be, from anywhere
    /// in this assembly; the same holds for every protected internal field below. No constructor is
    /// written, so C# supplies a public parameterless one, but the class being internal still
    /// limits construction to this assembly.
    /// </summary>
    internal sealed class FunctionStackXmlFileConverter {
        /// <summary>
        /// Reading pathCache needs no instance and yields null; code that dereferences it, for
        /// example pathCache.ToString(), throws NullReferenceException rather than getting an
        /// object.
        /// </summary>
        protected internal static readonly FunctionStackXmlFileConverter pathCache;
    }

    /// <summary>
    /// Differs from the classes above only in declaring its field plain internal; because the class
    /// is sealed, internal and protected internal grant the same access here, so the mix of
    /// modifiers across the list does not change who can read a field.
    /// </summary>
    internal sealed class FunctionStreamXmlFileConverter {
        internal static readonly FunctionStreamXmlFileConverter pathCache;
    }

    /// <summary>
    /// A static field belongs to its type, so there is one pathCache for
    /// FunctionTableXmlFileConverter, separate from the field of the same name in every other
    /// class; references must qualify it with the class name, which is why the repeated name never
    /// collides.
    /// </summary>
    internal sealed class FunctionTableXmlFileConverter {
        internal static readonly FunctionTableXmlFileConverter pathCache;
    }

    internal sealed class FunctionTokenXmlFileConverter {
        protected internal static readonly FunctionTokenXmlFileConverter pathCache;
    }

    internal sealed class FunctionTreeXmlFileConverter {
        internal static readonly FunctionTreeXmlFileConverter pathCache;
    }

    internal sealed class FunctionTypeXmlFileConverter {
        protected internal static readonly FunctionTypeXmlFileConverter pathCache;
    }

    internal sealed class GroupAttributeXmlFileConverter {
        internal static readonly GroupAttributeXmlFileConverter pathCache;
    }

    internal sealed class GroupCollectionXmlFileConverter {
        protected internal static readonly GroupCollectionXmlFileConverter pathCache;
    }

    internal sealed class GroupContextXmlFileConverter {
        protected internal static readonly GroupContextXmlFileConverter pathCache;
    }

    internal sealed class GroupDictionaryXmlFileConverter {
        protected internal static readonly GroupDictionaryXmlFileConverter pathCache;
    }

    internal sealed class GroupEditorXmlFileConverter {
        protected internal static readonly GroupEditorXmlFileConverter pathCache;
    }

    internal sealed class GroupFactoryXmlFileConverter {
        protected internal static readonly GroupFactoryXmlFileConverter pathCache;
    }

    internal sealed class GroupHelperXmlFileConverter {
        internal static readonly GroupHelperXmlFileConverter pathCache;
    }

    internal sealed class GroupInfoXmlFileConverter {
        protected internal static readonly GroupInfoXmlFileConverter pathCache;
    }

    internal sealed class GroupInvokerXmlFileConverter {
        protected internal static readonly GroupInvokerXmlFileConverter pathCache;
    }

    internal sealed class GroupLayoutXmlFileConverter {
        internal static readonly GroupLayoutXmlFileConverter pathCache;
    }

    internal sealed class GroupListXmlFileConverter {
        protected internal static readonly GroupListXmlFileConverter pathCache;
    }

    internal sealed class GroupLoaderXmlFileConverter {
        internal static readonly GroupLoaderXmlFileConverter pathCache;
    }

    internal sealed class GroupManagerXmlFileConverter {
        protected internal static readonly GroupManagerXmlFileConverter pathCache;
    }

    internal sealed class GroupProviderXmlFileConverter {
        protected internal static readonly GroupProviderXmlFileConverter pathCache;
    }

    internal sealed class GroupServiceXmlFileConverter {
        protected internal static readonly GroupServiceXmlFileConverter pathCache;
    }

    internal sealed class GroupSetXmlFileConverter {
        protected internal static readonly GroupSetXmlFileConverter pathCache;
    }

    internal sealed class GroupSettingsXmlFileConverter {
        protected internal static readonly GroupSettingsXmlFileConverter pathCache;
    }

    internal sealed class GroupTableXmlFileConverter {
        protected internal static readonly GroupTableXmlFileConverter pathCache;
    }

    internal sealed class GroupTreeXmlFileConverter {
        protected internal static readonly GroupTreeXmlFileConverter pathCache;
    }

    internal sealed class GroupTypeXmlFileConverter {
        internal static readonly GroupTypeXmlFileConverter pathCache;
    }

    internal sealed class GroupXmlFileConverter {
        internal static readonly GroupXmlFileConverter pathCache;
    }

    internal sealed class IconContextXmlFileConverter {
        protected internal static readonly IconContextXmlFileConverter pathCache;
    }

    internal sealed class IconDesignerXmlFileConverter {
        internal static readonly IconDesignerXmlFileConverter pathCache;
    }

    internal sealed class IconDictionaryXmlFileConverter {
        internal static readonly IconDictionaryXmlFileConverter pathCache;
    }

    internal sealed class IconEventArgsXmlFileConverter {
        protected internal static readonly IconEventArgsXmlFileConverter pathCache;
    }

    internal sealed class IconHelperXmlFileConverter {
        protected internal static readonly IconHelperXmlFileConverter pathCache;
    }

    internal sealed class IconInfoXmlFileConverter {
        protected internal static readonly IconInfoXmlFileConverter pathCache;
    }

    internal sealed class IconLayoutXmlFileConverter {
        internal static readonly IconLayoutXmlFileConverter pathCache;
    }

    internal sealed class IconListXmlFileConverter {
        protected internal static readonly IconListXmlFileConverter pathCache;
    }

    internal sealed class IconLoaderXmlFileConverter {
        internal static readonly IconLoaderXmlFileConverter pathCache;
    }

    internal sealed class IconOptionsXmlFileConverter {
        protected internal static readonly IconOptionsXmlFileConverter pathCache;
    }

    internal sealed class IconProviderXmlFileConverter {
        protected internal static readonly IconProviderXmlFileConverter pathCache;
    }

    internal sealed class IconQueueXmlFileConverter {
        internal static readonly IconQueueXmlFileConverter pathCache;
    }

    internal sealed class IconScopeXmlFileConverter {
        protected internal static readonly IconScopeXmlFileConverter pathCache;
    }

    internal sealed class IconSerializerXmlFileConverter {
        protected internal static readonly IconSerializerXmlFileConverter pathCache;
    }

    internal sealed class IconServiceXmlFileConverter {
        protected internal static readonly IconServiceXmlFileConverter pathCache;
    }

    internal sealed class IconSetXmlFileConverter {
        protected internal static readonly IconSetXmlFileConverter pathCache;
    }

    internal sealed class IconSettingsXmlFileConverter {
        protected internal static readonly IconSettingsXmlFileConverter pathCache;
    }

    internal sealed class IconStackXmlFileConverter {
        internal static readonly IconStackXmlFileConverter pathCache;
    }

    internal sealed class IconStreamXmlFileConverter {
        internal static readonly IconStreamXmlFileConverter pathCache;
    }

    internal sealed class IconTreeXmlFileConverter {
        internal static readonly IconTreeXmlFileConverter pathCache;
    }

    internal sealed class IconTypeXmlFileConverter {
        internal static readonly IconTypeXmlFileConverter pathCache;
    }

    internal sealed class ImageAttributeXmlFileConverter {
        protected internal static readonly ImageAttributeXmlFileConverter pathCache;
    }

    internal sealed class ImageCollectionXmlFileConverter {
        protected internal static readonly ImageCollectionXmlFileConverter pathCache;
    }

    internal sealed class ImageDictionaryXmlFileConverter {
        internal static readonly ImageDictionaryXmlFileConverter pathCache;
    }

    internal sealed class ImageEventArgsXmlFileConverter {
        internal static readonly ImageEventArgsXmlFileConverter pathCache;
    }

    internal sealed class ImageFactoryXmlFileConverter {
        protected internal static readonly ImageFactoryXmlFileConverter pathCache;
    }

    internal sealed class ImageInvokerXmlFileConverter {
        internal static readonly ImageInvokerXmlFileConverter pathCache;
    }

    internal sealed class ImageListXmlFileConverter {
        protected internal static readonly ImageListXmlFileConverter pathCache;
    }

    internal sealed class ImageManagerXmlFileConverter {
        protected internal static readonly ImageManagerXmlFileConverter pathCache;
    }

    internal sealed class ImageOptionsXmlFileConverter {
        protected internal static readonly ImageOptionsXmlFileConverter pathCache;
    }

    internal sealed class ImageProviderXmlFileConverter {
        protected internal static readonly ImageProviderXmlFileConverter pathCache;
    }

    internal sealed class ImageResolverXmlFileConverter {
        protected internal static readonly ImageResolverXmlFileConverter pathCache;
    }

    internal sealed class ImageSerializerXmlFileConverter {
        protected internal static readonly ImageSerializerXmlFileConverter pathCache;
    }

    internal sealed class ImageSetXmlFileConverter {
        internal static readonly ImageSetXmlFileConverter pathCache;
    }

    internal sealed class ImageStackXmlFileConverter {
        internal static readonly ImageStackXmlFileConverter pathCache;
    }

    internal sealed class ImageStreamXmlFileConverter {
        internal static readonly ImageStreamXmlFileConverter pathCache;
    }

    internal sealed class ImageTreeXmlFileConverter {
        internal static readonly ImageTreeXmlFileConverter pathCache;
    }

    internal sealed class LineContextXmlFileConverter {
        protected internal static readonly LineContextXmlFileConverter pathCache;
    }

    internal sealed class LineConverterXmlFileConverter {
        protected internal static readonly LineConverterXmlFileConverter pathCache;
    }

    internal sealed class LineDictionaryXmlFileConverter {
        protected internal static readonly LineDictionaryXmlFileConverter pathCache;
    }

    internal sealed class LineEditorXmlFileConverter {
        protected internal static readonly LineEditorXmlFileConverter pathCache;
    }

    internal sealed class LineFactoryXmlFileConverter {
        internal static readonly LineFactoryXmlFileConverter pathCache;
    }

    internal sealed class LineHelperXmlFileConverter {
        protected internal static readonly LineHelperXmlFileConverter pathCache;
    }

    internal sealed class LineInfoXmlFileConverter {
        protected internal static readonly LineInfoXmlFileConverter pathCache;
    }

    internal sealed class LineInvokerXmlFileConverter {
        protected internal static readonly LineInvokerXmlFileConverter pathCache;
    }

    internal sealed class LineLayoutXmlFileConverter {
        protected internal static readonly LineLayoutXmlFileConverter pathCache;
    }

    internal sealed class LineListXmlFileConverter {
        protected internal static readonly LineListXmlFileConverter pathCache;
    }

    internal sealed class LineLoaderXmlFileConverter {
        internal static readonly LineLoaderXmlFileConverter pathCache;
    }

    internal sealed class LineManagerXmlFileConverter {
        protected internal static readonly LineManagerXmlFileConverter pathCache;
    }

    internal sealed class LineProviderXmlFileConverter {
        internal static readonly LineProviderXmlFileConverter pathCache;
    }

    internal sealed class LineQueueXmlFileConverter {
        internal static readonly LineQueueXmlFileConverter pathCache;
    }

    internal sealed class LineSetXmlFileConverter {
        protected internal static readonly LineSetXmlFileConverter pathCache;
    }

    internal sealed class LineSiteXmlFileConverter {
        internal static readonly LineSiteXmlFileConverter pathCache;
    }

    internal sealed class LineStackXmlFileConverter {
        protected internal static readonly LineStackXmlFileConverter pathCache;
    }

    internal sealed class LineStreamXmlFileConverter {
        protected internal static readonly LineStreamXmlFileConverter pathCache;
    }

    internal sealed class LineTableXmlFileConverter {
        protected internal static readonly LineTableXmlFileConverter pathCache;
    }

    /// <summary>
    /// This class and three others later in the file hold two static fields of their own type.
    /// These are separate storage locations, so a static constructor that assigned one would leave
    /// the other null.
    /// </summary>
    internal sealed class LineTokenXmlFileConverter {
        protected internal static readonly LineTokenXmlFileConverter pathCache;
        /// <summary>
        /// filterLength has the reference type LineTokenXmlFileConverter, not a numeric type, so it
        /// cannot serve as a count or be compared with integers; like pathCache, it reads as null.
        /// </summary>
        internal static readonly LineTokenXmlFileConverter filterLength;
    }

    internal sealed class LineTypeXmlFileConverter {
        protected internal static readonly LineTypeXmlFileConverter pathCache;
    }

    internal sealed class MemoryAttributeXmlFileConverter {
        protected internal static readonly MemoryAttributeXmlFileConverter pathCache;
    }

    internal sealed class MemoryCollectionXmlFileConverter {
        protected internal static readonly MemoryCollectionXmlFileConverter pathCache;
    }

    internal sealed class MemoryContextXmlFileConverter {
        protected internal static readonly MemoryContextXmlFileConverter pathCache;
    }

    internal sealed class MemoryConverterXmlFileConverter {
        internal static readonly MemoryConverterXmlFileConverter pathCache;
    }

    internal sealed class MemoryDictionaryXmlFileConverter {
        internal static readonly MemoryDictionaryXmlFileConverter pathCache;
    }

    internal sealed class MemoryEditorXmlFileConverter {
        internal static readonly MemoryEditorXmlFileConverter pathCache;
    }

    internal sealed class MemoryFactoryXmlFileConverter {
        protected internal static readonly MemoryFactoryXmlFileConverter pathCache;
    }

    internal sealed class MemoryHelperXmlFileConverter {
        protected internal static readonly MemoryHelperXmlFileConverter pathCache;
    }

    internal sealed class MemoryInfoXmlFileConverter {
        internal static readonly MemoryInfoXmlFileConverter pathCache;
    }

    internal sealed class MemoryInvokerXmlFileConverter {
        internal static readonly MemoryInvokerXmlFileConverter pathCache;
    }

    internal sealed class MemoryLayoutXmlFileConverter {
        protected internal static readonly MemoryLayoutXmlFileConverter pathCache;
    }

    internal sealed class MemoryListXmlFileConverter {
        protected internal static readonly MemoryListXmlFileConverter pathCache;
    }

    internal sealed class MemoryLoaderXmlFileConverter {
        internal static readonly MemoryLoaderXmlFileConverter pathCache;
    }

    internal sealed class MemoryManagerXmlFileConverter {
        protected internal static readonly MemoryManagerXmlFileConverter pathCache;
    }

    internal sealed class MemoryOptionsXmlFileConverter {
        internal static readonly MemoryOptionsXmlFileConverter pathCache;
    }

    internal sealed class MemoryProviderXmlFileConverter {
        internal static readonly MemoryProviderXmlFileConverter pathCache;
    }

    internal sealed class MemoryQueueXmlFileConverter {
        protected internal static readonly MemoryQueueXmlFileConverter pathCache;
    }

    internal sealed class MemoryResolverXmlFileConverter {
        protected internal static readonly MemoryResolverXmlFileConverter pathCache;
    }

    internal sealed class MemoryScopeXmlFileConverter {
        internal static readonly MemoryScopeXmlFileConverter pathCache;
    }

    internal sealed class MemorySerializerXmlFileConverter {
        protected internal static readonly MemorySerializerXmlFileConverter pathCache;
    }

    internal sealed class MemoryServiceXmlFileConverter {
        internal static readonly MemoryServiceXmlFileConverter pathCache;
    }

    internal sealed class MemorySetXmlFileConverter {
        protected internal static readonly MemorySetXmlFileConverter pathCache;
    }

    internal sealed class MemorySettingsXmlFileConverter {
        protected internal static readonly MemorySettingsXmlFileConverter pathCache;
    }

    internal sealed class MemoryStackXmlFileConverter {
        internal static readonly MemoryStackXmlFileConverter pathCache;
    }

    internal sealed class MemoryTableXmlFileConverter {
        internal static readonly MemoryTableXmlFileConverter pathCache;
    }

    internal sealed class MemoryXmlFileConverter {
        protected internal static readonly MemoryXmlFileConverter pathCache;
    }

    internal sealed class MenuAttributeXmlFileConverter {
        internal static readonly MenuAttributeXmlFileConverter pathCache;
    }

    internal sealed class MenuCollectionXmlFileConverter {
        internal static readonly MenuCollectionXmlFileConverter pathCache;
    }

    internal sealed class MenuContextXmlFileConverter {
        internal static readonly MenuContextXmlFileConverter pathCache;
    }

    internal sealed class MenuDictionaryXmlFileConverter {
        internal static readonly MenuDictionaryXmlFileConverter pathCache;
    }

    internal sealed class MenuEditorXmlFileConverter {
        protected internal static readonly MenuEditorXmlFileConverter pathCache;
    }

    internal sealed class MenuEventArgsXmlFileConverter {
        protected internal static readonly MenuEventArgsXmlFileConverter pathCache;
    }

    internal sealed class MenuFactoryXmlFileConverter {
        internal static readonly MenuFactoryXmlFileConverter pathCache;
    }

    internal sealed class MenuInfoXmlFileConverter {
        protected internal static readonly MenuInfoXmlFileConverter pathCache;
    }

    internal sealed class MenuInvokerXmlFileConverter {
        internal static readonly MenuInvokerXmlFileConverter pathCache;
    }

    internal sealed class MenuItemAttributeXmlFileConverter {
        protected internal static readonly MenuItemAttributeXmlFileConverter pathCache;
    }

    internal sealed class MenuItemCollectionXmlFileConverter {
        internal static readonly MenuItemCollectionXmlFileConverter pathCache;
    }

    internal sealed class MenuItemContextXmlFileConverter {
        internal static readonly MenuItemContextXmlFileConverter pathCache;
    }

    internal sealed class MenuItemConverterXmlFileConverter {
        internal static readonly MenuItemConverterXmlFileConverter pathCache;
    }

    internal sealed class MenuItemDesignerXmlFileConverter {
        protected internal static readonly MenuItemDesignerXmlFileConverter pathCache;
    }

    internal sealed class MenuItemEditorXmlFileConverter {
        protected internal static readonly MenuItemEditorXmlFileConverter pathCache;
    }

    internal sealed class MenuItemFactoryXmlFileConverter {
        protected internal static readonly MenuItemFactoryXmlFileConverter pathCache;
    }

    internal sealed class MenuItemLayoutXmlFileConverter {
        protected internal static readonly MenuItemLayoutXmlFileConverter pathCache;
    }

    internal sealed class MenuItemListXmlFileConverter {
        protected internal static readonly MenuItemListXmlFileConverter pathCache;
    }

    internal sealed class MenuItemProviderXmlFileConverter {
        internal static readonly MenuItemProviderXmlFileConverter pathCache;
    }

    internal sealed class MenuItemQueueXmlFileConverter {
        internal static readonly MenuItemQueueXmlFileConverter pathCache;
    }

    internal sealed class MenuItemResolverXmlFileConverter {
        protected internal static readonly MenuItemResolverXmlFileConverter pathCache;
    }

    internal sealed class MenuItemScopeXmlFileConverter {
        internal static readonly MenuItemScopeXmlFileConverter pathCache;
    }

    internal sealed class MenuItemSerializerXmlFileConverter {
        protected internal static readonly MenuItemSerializerXmlFileConverter pathCache;
    }

    internal sealed class MenuItemSetXmlFileConverter {
        protected internal static readonly MenuItemSetXmlFileConverter pathCache;
    }

    internal sealed class MenuItemSettingsXmlFileConverter {
        internal static readonly MenuItemSettingsXmlFileConverter pathCache;
    }

    internal sealed class MenuItemTokenXmlFileConverter {
        internal static readonly MenuItemTokenXmlFileConverter pathCache;
    }

    internal sealed class MenuItemTreeXmlFileConverter {
        protected internal static readonly MenuItemTreeXmlFileConverter pathCache;
    }

    internal sealed class MenuItemTypeXmlFileConverter {
        protected internal static readonly MenuItemTypeXmlFileConverter pathCache;
    }

    internal sealed class MenuItemXmlFileConverter {
        protected internal static readonly MenuItemXmlFileConverter pathCache;
    }

    internal sealed class MenuLoaderXmlFileConverter {
        protected internal static readonly MenuLoaderXmlFileConverter pathCache;
    }

    internal sealed class MenuOptionsXmlFileConverter {
        protected internal static readonly MenuOptionsXmlFileConverter pathCache;
    }

    internal sealed class MenuProviderXmlFileConverter {
        internal static readonly MenuProviderXmlFileConverter pathCache;
    }

    internal sealed class MenuQueueXmlFileConverter {
        protected internal static readonly MenuQueueXmlFileConverter pathCache;
    }

    internal sealed class MenuResolverXmlFileConverter {
        protected internal static readonly MenuResolverXmlFileConverter pathCache;
    }

    internal sealed class MenuScopeXmlFileConverter {
        internal static readonly MenuScopeXmlFileConverter pathCache;
    }

    internal sealed class MenuServiceXmlFileConverter {
        protected internal static readonly MenuServiceXmlFileConverter pathCache;
    }

    internal sealed class MenuSetXmlFileConverter {
        internal static readonly MenuSetXmlFileConverter pathCache;
    }

    internal sealed class MenuStackXmlFileConverter {
        internal static readonly MenuStackXmlFileConverter pathCache;
    }

    internal sealed class MenuStreamXmlFileConverter {
        protected internal static readonly MenuStreamXmlFileConverter pathCache;
    }

    /// <summary>
    /// Method has the same shape as every other class here: it is sealed and internal, and it holds
    /// only a self-typed static readonly field, which starts out null.
    /// </summary>
    internal sealed class Method {
        protected internal static readonly Method pathCache;
    }

    internal sealed class MethodAttributeXmlFileConverter {
        internal static readonly MethodAttributeXmlFileConverter pathCache;
    }

    internal sealed class MethodCollectionXmlFileConverter {
        protected internal static readonly MethodCollectionXmlFileConverter pathCache;
    }

    internal sealed class MethodContextXmlFileConverter {
        internal static readonly MethodContextXmlFileConverter pathCache;
    }

    internal sealed class MethodConverterXmlFileConverter {
        internal static readonly MethodConverterXmlFileConverter pathCache;
    }

    internal sealed class MethodDesignerXmlFileConverter {
        internal static readonly MethodDesignerXmlFileConverter pathCache;
    }

    internal sealed class MethodDictionaryXmlFileConverter {
        internal static readonly MethodDictionaryXmlFileConverter pathCache;
    }

    internal sealed class MethodEditorXmlFileConverter {
        protected internal static readonly MethodEditorXmlFileConverter pathCache;
    }

    internal sealed class MethodEventArgsXmlFileConverter {
        internal static readonly MethodEventArgsXmlFileConverter pathCache;
    }

    internal sealed class MethodHelperXmlFileConverter {
        internal static readonly MethodHelperXmlFileConverter pathCache;
    }

    internal sealed class MethodInfoXmlFileConverter {
        protected internal static readonly MethodInfoXmlFileConverter pathCache;
    }

    internal sealed class MethodInvokerXmlFileConverter {
        internal static readonly MethodInvokerXmlFileConverter pathCache;
    }

    internal sealed class MethodListXmlFileConverter {
        internal static readonly MethodListXmlFileConverter pathCache;
    }

    internal sealed class MethodOptionsXmlFileConverter {
        internal static readonly MethodOptionsXmlFileConverter pathCache;
    }

    internal sealed class MethodProviderXmlFileConverter {
        protected internal static readonly MethodProviderXmlFileConverter pathCache;
    }

    internal sealed class MethodQueueXmlFileConverter {
        internal static readonly MethodQueueXmlFileConverter pathCache;
    }

    internal sealed class MethodResolverXmlFileConverter {
        internal static readonly MethodResolverXmlFileConverter pathCache;
    }

    internal sealed class MethodSerializerXmlFileConverter {
        protected internal static readonly MethodSerializerXmlFileConverter pathCache;
    }

    internal sealed class MethodSetXmlFileConverter {
        protected internal static readonly MethodSetXmlFileConverter pathCache;
    }

    internal sealed class MethodSiteXmlFileConverter {
        protected internal static readonly MethodSiteXmlFileConverter pathCache;
    }

    internal sealed class MethodStreamXmlFileConverter {
        protected internal static readonly MethodStreamXmlFileConverter pathCache;
    }

    internal sealed class MethodTableXmlFileConverter {
        protected internal static readonly MethodTableXmlFileConverter pathCache;
    }

    internal sealed class MethodTokenXmlFileConverter {
        protected internal static readonly MethodTokenXmlFileConverter pathCache;
    }

    internal sealed class MethodTreeXmlFileConverter {
        internal static readonly MethodTreeXmlFileConverter pathCache;
    }

    internal sealed class MethodTypeXmlFileConverter {
        protected internal static readonly MethodTypeXmlFileConverter pathCache;
    }

    internal sealed class MethodXmlFileConverter {
        internal static readonly MethodXmlFileConverter pathCache;
    }

    internal sealed class NetworkAttributeXmlFileConverter {
        protected internal static readonly NetworkAttributeXmlFileConverter pathCache;
    }

    internal sealed class NetworkCollectionXmlFileConverter {
        protected internal static readonly NetworkCollectionXmlFileConverter pathCache;
    }

    internal sealed class NetworkContextXmlFileConverter {
        internal static readonly NetworkContextXmlFileConverter pathCache;
    }

    internal sealed class NetworkConverterXmlFileConverter {
        internal static readonly NetworkConverterXmlFileConverter pathCache;
    }

    internal sealed class NetworkDictionaryXmlFileConverter {
        internal static readonly NetworkDictionaryXmlFileConverter pathCache;
    }

    internal sealed class NetworkEditorXmlFileConverter {
        internal static readonly NetworkEditorXmlFileConverter pathCache;
    }

    internal sealed class NetworkInvokerXmlFileConverter {
        protected internal static readonly NetworkInvokerXmlFileConverter pathCache;
    }

    internal sealed class NetworkListXmlFileConverter {
        internal static readonly NetworkListXmlFileConverter pathCache;
    }

    internal sealed class NetworkLoaderXmlFileConverter {
        internal static readonly NetworkLoaderXmlFileConverter pathCache;
    }

    internal sealed class NetworkOptionsXmlFileConverter {
        protected internal static readonly NetworkOptionsXmlFileConverter pathCache;
    }

    internal sealed class NetworkQueueXmlFileConverter {
        protected internal static readonly NetworkQueueXmlFileConverter pathCache;
    }

    internal sealed class NetworkResolverXmlFileConverter {
        internal static readonly NetworkResolverXmlFileConverter pathCache;
    }

    internal sealed class NetworkScopeXmlFileConverter {
        internal static readonly NetworkScopeXmlFileConverter pathCache;
    }

    internal sealed class NetworkSerializerXmlFileConverter {
        internal static readonly NetworkSerializerXmlFileConverter pathCache;
    }

    internal sealed class NetworkServiceXmlFileConverter {
        protected internal static readonly NetworkServiceXmlFileConverter pathCache;
    }

    internal sealed class NetworkSetXmlFileConverter {
        protected internal static readonly NetworkSetXmlFileConverter pathCache;
    }

    internal sealed class NetworkSettingsXmlFileConverter {
        protected internal static readonly NetworkSettingsXmlFileConverter pathCache;
    }

    internal sealed class NetworkSiteXmlFileConverter {
        protected internal static readonly NetworkSiteXmlFileConverter pathCache;
    }

    internal sealed class NetworkStackXmlFileConverter {
        internal static readonly NetworkStackXmlFileConverter pathCache;
    }

    internal sealed class NetworkStreamXmlFileConverter {
        protected internal static readonly NetworkStreamXmlFileConverter pathCache;
        /// <summary>
        /// As in LineTokenXmlFileConverter, the second field shares the class type and stays null
        /// independently of pathCache.
        /// </summary>
        internal static readonly NetworkStreamXmlFileConverter filterLength;
    }

    internal sealed class NetworkTreeXmlFileConverter {
        internal static readonly NetworkTreeXmlFileConverter pathCache;
    }

    internal sealed class NetworkTypeXmlFileConverter {
        protected internal static readonly NetworkTypeXmlFileConverter pathCache;
    }

    internal sealed class NodeAttributeXmlFileConverter {
        internal static readonly NodeAttributeXmlFileConverter pathCache;
    }

    internal sealed class NodeConverterXmlFileConverter {
        protected internal static readonly NodeConverterXmlFileConverter pathCache;
    }

    internal sealed class NodeEventArgsXmlFileConverter {
        protected internal static readonly NodeEventArgsXmlFileConverter pathCache;
    }

    internal sealed class NodeFactoryXmlFileConverter {
        internal static readonly NodeFactoryXmlFileConverter pathCache;
    }

    internal sealed class NodeInfoXmlFileConverter {
        internal static readonly NodeInfoXmlFileConverter pathCache;
    }

    internal sealed class NodeInvokerXmlFileConverter {
        protected internal static readonly NodeInvokerXmlFileConverter pathCache;
    }

    internal sealed class NodeLayoutXmlFileConverter {
        protected internal static readonly NodeLayoutXmlFileConverter pathCache;
    }

    internal sealed class NodeLoaderXmlFileConverter {
        internal static readonly NodeLoaderXmlFileConverter pathCache;
    }

    internal sealed class NodeProviderXmlFileConverter {
        internal static readonly NodeProviderXmlFileConverter pathCache;
    }

    internal sealed class NodeResolverXmlFileConverter {
        protected internal static readonly NodeResolverXmlFileConverter pathCache;
    }

    internal sealed class NodeSerializerXmlFileConverter {
        protected internal static readonly NodeSerializerXmlFileConverter pathCache;
    }

    internal sealed class NodeSetXmlFileConverter {
        internal static readonly NodeSetXmlFileConverter pathCache;
    }

    internal sealed class NodeSettingsXmlFileConverter {
        protected internal static readonly NodeSettingsXmlFileConverter pathCache;
    }

    internal sealed class NodeStackXmlFileConverter {
        internal static readonly NodeStackXmlFileConverter pathCache;
    }

    internal sealed class NodeStreamXmlFileConverter {
        protected internal static readonly NodeStreamXmlFileConverter pathCache;
    }

    internal sealed class NodeTableXmlFileConverter {
        internal static readonly NodeTableXmlFileConverter pathCache;
    }

    internal sealed class NodeTokenXmlFileConverter {
        internal static readonly NodeTokenXmlFileConverter pathCache;
    }

    internal sealed class NodeTreeXmlFileConverter {
        protected internal static readonly NodeTreeXmlFileConverter pathCache;
    }

    internal sealed class NodeTypeXmlFileConverter {
        internal static readonly NodeTypeXmlFileConverter pathCache;
    }

    internal sealed class OptionsAttributeXmlFileConverter {
        internal static readonly OptionsAttributeXmlFileConverter pathCache;
    }

    internal sealed class OptionsCollectionXmlFileConverter {
        protected internal static readonly OptionsCollectionXmlFileConverter pathCache;
    }

    internal sealed class OptionsContextXmlFileConverter {
        protected internal static readonly OptionsContextXmlFileConverter pathCache;
    }

    internal sealed class OptionsConverterXmlFileConverter {
        protected internal static readonly OptionsConverterXmlFileConverter pathCache;
    }

    internal sealed class OptionsDesignerXmlFileConverter {
        protected internal static readonly OptionsDesignerXmlFileConverter pathCache;
    }

    internal sealed class OptionsDictionaryXmlFileConverter {
        protected internal static readonly OptionsDictionaryXmlFileConverter pathCache;
    }

    internal sealed class OptionsInfoXmlFileConverter {
        internal static readonly OptionsInfoXmlFileConverter pathCache;
    }

    internal sealed class OptionsInvokerXmlFileConverter {
        internal static readonly OptionsInvokerXmlFileConverter pathCache;
    }

    internal sealed class OptionsLayoutXmlFileConverter {
        internal static readonly OptionsLayoutXmlFileConverter pathCache;
    }

    internal sealed class OptionsListXmlFileConverter {
        internal static readonly OptionsListXmlFileConverter pathCache;
    }

    internal sealed class OptionsLoaderXmlFileConverter {
        protected internal static readonly OptionsLoaderXmlFileConverter pathCache;
        /// <summary>
        /// The third class with a filterLength field; the same rules apply: the field has a
        /// reference type, is null, and can be assigned only inside a static constructor of this
        /// class.
        /// </summary>
        internal static readonly OptionsLoaderXmlFileConverter filterLength;
    }

    internal sealed class OptionsProviderXmlFileConverter {
        protected internal static readonly OptionsProviderXmlFileConverter pathCache;
    }

    internal sealed class OptionsResolverXmlFileConverter {
        protected internal static readonly OptionsResolverXmlFileConverter pathCache;
    }

    internal sealed class OptionsScopeXmlFileConverter {
        protected internal static readonly OptionsScopeXmlFileConverter pathCache;
    }

    internal sealed class OptionsSerializerXmlFileConverter {
        internal static readonly OptionsSerializerXmlFileConverter pathCache;
    }

    internal sealed class OptionsSetXmlFileConverter {
        protected internal static readonly OptionsSetXmlFileConverter pathCache;
    }

    internal sealed class OptionsSettingsXmlFileConverter {
        protected internal static readonly OptionsSettingsXmlFileConverter pathCache;
    }

    internal sealed class OptionsSiteXmlFileConverter {
        internal static readonly OptionsSiteXmlFileConverter pathCache;
    }

    internal sealed class OptionsStreamXmlFileConverter {
        protected internal static readonly OptionsStreamXmlFileConverter pathCache;
    }

    /// <summary>
    /// The last class with two fields; it reverses the modifiers seen in the other three, as the
    /// next two lines show.
    /// </summary>
    internal sealed class OptionsTableXmlFileConverter {
        internal static readonly OptionsTableXmlFileConverter pathCache;
        /// <summary>
        /// Here pathCache is internal and filterLength protected internal, the opposite of the
        /// other three classes with two fields; since the class is sealed, both fields still have
        /// the same assembly-wide access.
        /// </summary>
        protected internal static readonly OptionsTableXmlFileConverter filterLength;
    }

    internal sealed class OptionsTreeXmlFileConverter {
        protected internal static readonly OptionsTreeXmlFileConverter pathCache;
    }

    /// <summary>
    /// Like every class in this file, OptionsXmlFileConverter can be created with new inside this
    /// assembly, yet pathCache is still null afterward, because creating an instance runs no static
    /// code that assigns it.
    /// </summary>
    internal sealed class OptionsXmlFileConverter {
        protected internal static readonly OptionsXmlFileConverter pathCache;
    }
}
