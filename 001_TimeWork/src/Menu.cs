/*
 * Declares the Menu and MenuItem families of empty internal sealed classes, each with only a
 * static readonly field of its own type that is never given a value. The file imports
 * System.Windows.Forms inside the same namespace body. Types declared in the namespace are still
 * looked up first, so any name here that Windows Forms also uses resolves to the class in this
 * file. Code in this namespace that needs the Windows Forms type must write its full name.
 * MenuProvider and MenuStack each add a second null field named parentSyncObject.
 */
namespace TimeWork.ObfuscatorShells // own namespace: these empty shells carry framework type names (Page, Image, ...) and would hide them
{
    using System.ComponentModel.Design;
    using System.Windows.Forms;

    /// <summary>
    /// Menu.handlerLength is null and typed as this class; it is not a Windows Forms menu and has
    /// no items, events or drawing code.
    /// </summary>
    internal sealed class Menu
    {
        protected internal static readonly Menu handlerLength;
    }

    /// <summary>
    /// MenuAttribute does not derive from System.Attribute, so despite its name it cannot be
    /// applied as an attribute; writing [Menu] on a declaration would fail to compile. The same
    /// holds for every class here whose name ends in Attribute.
    /// </summary>
    internal sealed class MenuAttribute
    {
        protected internal static readonly MenuAttribute handlerLength;
    }

    internal sealed class MenuCollection
    {

        protected internal static readonly MenuCollection handlerLength;
    }

    internal sealed class MenuContext
    {

        internal static readonly MenuContext handlerLength;
    }

    internal sealed class MenuConverter
    {
        protected internal static readonly MenuConverter handlerLength;
    }

    internal sealed class MenuDesigner
    {
        internal static readonly MenuDesigner handlerLength;
    }

    internal sealed class MenuDictionary
    {
        internal static readonly MenuDictionary handlerLength;
    }

    internal sealed class MenuEditor
    {
        protected internal static readonly MenuEditor handlerLength;
    }

    internal sealed class MenuFactory
    {
        protected internal static readonly MenuFactory handlerLength;
    }

    internal sealed class MenuHelper
    {
        internal static readonly MenuHelper handlerLength;
    }

    internal sealed class MenuInfo
    {
        internal static readonly MenuInfo handlerLength;
    }

    internal sealed class MenuInvoker
    {
        protected internal static readonly MenuInvoker handlerLength;
    }

    /// <summary>
    /// MenuItem starts a nested family whose names all begin with MenuItem; every one follows the
    /// same single-null-field pattern as the Menu classes.
    /// </summary>
    internal sealed class MenuItem
    {
        protected internal static readonly MenuItem handlerLength;
    }

    internal sealed class MenuItemAttribute
    {
        internal static readonly MenuItemAttribute handlerLength;
    }

    internal sealed class MenuItemCollection
    {

        internal static readonly MenuItemCollection handlerLength;
    }

    internal sealed class MenuItemContext
    {
        internal static readonly MenuItemContext handlerLength;
    }

    internal sealed class MenuItemConverter
    {
        internal static readonly MenuItemConverter handlerLength;
    }

    internal sealed class MenuItemDictionary
    {
        internal static readonly MenuItemDictionary handlerLength;
    }

    internal sealed class MenuItemEditor
    {

        protected internal static readonly MenuItemEditor handlerLength;
    }

    /// <summary>
    /// MenuItemEventArgs derives only from object, not from EventArgs, so it cannot be passed where
    /// an EventArgs is required.
    /// </summary>
    internal sealed class MenuItemEventArgs
    {

        protected internal static readonly MenuItemEventArgs handlerLength;
    }

    internal sealed class MenuItemFactory
    {
        internal static readonly MenuItemFactory handlerLength;

    }

    internal sealed class MenuItemHelper
    {

        internal static readonly MenuItemHelper handlerLength;
    }

    internal sealed class MenuItemInfo
    {
        internal static readonly MenuItemInfo handlerLength;
    }

    internal sealed class MenuItemInvoker
    {
        internal static readonly MenuItemInvoker handlerLength;
    }

    internal sealed class MenuItemLayout
    {
        internal static readonly MenuItemLayout handlerLength;
    }

    internal sealed class MenuItemList
    {

        internal static readonly MenuItemList handlerLength;
    }

    internal sealed class MenuItemLoader
    {

        internal static readonly MenuItemLoader handlerLength;

    }

    internal sealed class MenuItemManager
    {
        protected internal static readonly MenuItemManager handlerLength;
 
    }

    internal sealed class MenuItemOptions
    {

        internal static readonly MenuItemOptions handlerLength;
    }

    internal sealed class MenuItemProvider
    {
        protected internal static readonly MenuItemProvider handlerLength;
    }

    internal sealed class MenuItemQueue
    {
        internal static readonly MenuItemQueue handlerLength;
    }

    internal sealed class MenuItemResolver
    {
        internal static readonly MenuItemResolver handlerLength;
    }

    internal sealed class MenuItemSerializer
    {
        internal static readonly MenuItemSerializer handlerLength;
    }

    internal sealed class MenuItemService
    {
        protected internal static readonly MenuItemService handlerLength;
    }

    internal sealed class MenuItemSet
    {
        internal static readonly MenuItemSet handlerLength;
    }

    internal sealed class MenuItemSettings
    {

        internal static readonly MenuItemSettings handlerLength;
    }

    internal sealed class MenuItemStack
    {
        internal static readonly MenuItemStack handlerLength;
    }

    internal sealed class MenuItemStream
    {
        internal static readonly MenuItemStream handlerLength;
    }

    internal sealed class MenuItemTable
    {
        internal static readonly MenuItemTable handlerLength;
    }

    internal sealed class MenuItemToken
    {
        internal static readonly MenuItemToken handlerLength;
    }

    internal sealed class MenuItemTree
    {
        protected internal static readonly MenuItemTree handlerLength;
    }

    internal sealed class MenuItemType
    {
        protected internal static readonly MenuItemType handlerLength;
    }

    internal sealed class MenuLayout
    {
        protected internal static readonly MenuLayout handlerLength;
    }

    internal sealed class MenuList
    {
        internal static readonly MenuList handlerLength;
    }

    internal sealed class MenuLoader
    {
        protected internal static readonly MenuLoader handlerLength;
 
    }

    internal sealed class MenuManager
    {
        protected internal static readonly MenuManager handlerLength;
 
    }

    internal sealed class MenuOptions
    {
        protected internal static readonly MenuOptions handlerLength;
    }

    internal sealed class MenuProvider
    {
        internal static readonly MenuProvider handlerLength;
        /// <summary>
        /// parentSyncObject is a second null field; as a static readonly member it belongs to
        /// MenuProvider itself and cannot be reassigned outside a static constructor.
        /// </summary>
        protected internal static readonly MenuProvider parentSyncObject;
    }

    internal sealed class MenuQueue
    {
        protected internal static readonly MenuQueue handlerLength;
    }

    internal sealed class MenuResolver
    {
        internal static readonly MenuResolver handlerLength;
    }

    internal sealed class MenuScope
    {
        internal static readonly MenuScope handlerLength;
    }

    internal sealed class MenuSerializer
    {
        protected internal static readonly MenuSerializer handlerLength;
    }

    internal sealed class MenuService
    {
        protected internal static readonly MenuService handlerLength;
    }

    internal sealed class MenuSet
    {
        internal static readonly MenuSet handlerLength;
    }

    internal sealed class MenuSettings
    {

        protected internal static readonly MenuSettings handlerLength;
    }

    internal sealed class MenuSite
    {

        internal static readonly MenuSite handlerLength;
    }

    internal sealed class MenuStack
    {
        protected internal static readonly MenuStack handlerLength;
        /// <summary>
        /// In MenuStack the access modifiers are the reverse of MenuProvider's: handlerLength is
        /// protected internal and parentSyncObject is internal, which on a sealed class gives both
        /// fields the same reach.
        /// </summary>
        internal static readonly MenuStack parentSyncObject;
    }

    internal sealed class MenuStream
    {
        internal static readonly MenuStream handlerLength;
    }

    internal sealed class MenuTable
    {
        protected internal static readonly MenuTable handlerLength;
    }

    internal sealed class MenuToken
    {

        internal static readonly MenuToken handlerLength;
    }

    internal sealed class MenuTree
    {

        internal static readonly MenuTree handlerLength;
    }

    internal sealed class MenuType
    {
        /// <summary>
        /// No class in this file has members that run code, so none of them can throw when its type
        /// is loaded.
        /// </summary>
        internal static readonly MenuType handlerLength;
    }
}
