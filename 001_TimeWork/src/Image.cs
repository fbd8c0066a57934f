/*
 * Declares the Image family of empty sealed classes, each holding a single static readonly field
 * of its own type that is never assigned. Inside this namespace the name Image, and names like
 * ImageList, resolve to these classes first. That happens because types declared in a namespace
 * are found before types imported by using directives. Code here that needs a framework type of
 * the same name must write its full name.
 */
namespace TimeWork.ObfuscatorShells // own namespace: these empty shells carry framework type names (Page, Image, ...) and would hide them
{
    internal sealed class Image
    {
        /// <summary>
        /// Reading Image.handlerLength runs no setup code, since the class has no static
        /// constructor or initializer; the value read is null.
        /// </summary>
        protected internal static readonly Image handlerLength;

    }

    internal sealed class ImageAttribute
    {
        protected internal static readonly ImageAttribute handlerLength;


    }

    internal sealed class ImageCollection
    {
        protected internal static readonly ImageCollection handlerLength;
 
    }

    internal sealed class ImageContext
    {
        protected internal static readonly ImageContext handlerLength;
    }

    internal sealed class ImageConverter
    {
        protected internal static readonly ImageConverter handlerLength;
    }

    internal sealed class ImageDesigner
    {
        internal static readonly ImageDesigner handlerLength;
    }

    internal sealed class ImageDictionary
    {
        internal static readonly ImageDictionary handlerLength;
    }

    internal sealed class ImageEditor
    {
        protected internal static readonly ImageEditor handlerLength;

    }

    internal sealed class ImageEventArgs
    {

        internal static readonly ImageEventArgs handlerLength;
    }

    internal sealed class ImageFactory
    {
        internal static readonly ImageFactory handlerLength;
    }

    internal sealed class ImageHelper
    {
        internal static readonly ImageHelper handlerLength;
    }

    internal sealed class ImageInfo
    {
        protected internal static readonly ImageInfo handlerLength;
    }

    internal sealed class ImageInvoker
    {
        protected internal static readonly ImageInvoker handlerLength;
    }

    internal sealed class ImageLayout
    {
        internal static readonly ImageLayout handlerLength;
    }

    internal sealed class ImageList
    {
        /// <summary>
        /// ImageList is a plain class whose only member is this null field, so it shares nothing
        /// but its name with any list type elsewhere.
        /// </summary>
        protected internal static readonly ImageList handlerLength;
    }

    internal sealed class ImageLoader
    {
        protected internal static readonly ImageLoader handlerLength;
    }

    internal sealed class ImageManager
    {
        internal static readonly ImageManager handlerLength;
  
    }

    internal sealed class ImageOptions
    {

        internal static readonly ImageOptions handlerLength;
    }

    internal sealed class ImageProvider
    {
        internal static readonly ImageProvider handlerLength;
    }

    internal sealed class ImageQueue
    {
        protected internal static readonly ImageQueue handlerLength;
    }

    internal sealed class ImageResolver
    {
        internal static readonly ImageResolver handlerLength;
    }

    /// <summary>
    /// ImageSerializer holds no serialization logic; its only field is null and protected internal,
    /// which on a sealed type is no wider than internal.
    /// </summary>
    internal sealed class ImageSerializer
    {
        protected internal static readonly ImageSerializer handlerLength;
    }

    internal sealed class ImageService
    {
        internal static readonly ImageService handlerLength;
    }

    internal sealed class ImageSet
    {
        internal static readonly ImageSet handlerLength;
    }

    internal sealed class ImageSettings
    {
        protected internal static readonly ImageSettings handlerLength;

    }

    internal sealed class ImageSite
    {
        protected internal static readonly ImageSite handlerLength;
    }

    internal sealed class ImageStack
    {
        protected internal static readonly ImageStack handlerLength;
    }

    internal sealed class ImageStream
    {
        protected internal static readonly ImageStream handlerLength;
    }

    internal sealed class ImageTable
    {
        protected internal static readonly ImageTable handlerLength;

    }

    internal sealed class ImageToken
    {
        internal static readonly ImageToken handlerLength;
    }

    internal sealed class ImageTree
    {

        protected internal static readonly ImageTree handlerLength;
    }

    internal sealed class ImageType
    {
        /// <summary>
        /// The Image family has no ImageScope class, unlike the Group and Icon families, so this
        /// file supplies no type by that name.
        /// </summary>
        protected internal static readonly ImageType handlerLength;
    }
}
