/*
 * Answers assembly resolve requests, using an assembly it obtains at startup. The static
 * constructor hands two ResolveEventHandler delegates to PaneStack and BookmarkEventArgs. It then
 * derives a name from the containing assembly and stores TemplateFactory's result for that name in
 * handlerLength. FormatBookmark returns that stored assembly only when one of its listed entries
 * matches the request. The other handler builds an Assembly from a resource stream when the
 * requested name matches.
 */
using System;
using System.Reflection;
using System.IO;


namespace TimeWork
{
    class ProcessQueue
    {
        private static readonly Assembly handlerLength;
        static ProcessQueue()
        {
            // The handlers are passed on before handlerLength is set. A request raised during
            // TemplateFactory.FreeOptions therefore reaches FormatBookmark while the field is
            // still null, and it gets null back.
            PaneStack.FreeOptions(PluginOptions.FreeOptions(), new ResolveEventHandler(FormatBookmark));
            BookmarkEventArgs.FreeOptions(PluginOptions.FreeOptions(), new ResolveEventHandler(FreeOptions));

            Assembly containingAssembly;
            string fullName;

            containingAssembly = ResourceCollection.FreeOptions();
            fullName = FreeOptions(containingAssembly);

            handlerLength = TemplateFactory.FreeOptions(fullName);
        }

        /// <summary>
        /// The body is empty, but a call still makes the runtime run the static constructor first
        /// if it has not yet run.
        /// </summary>
        internal static void FreeOptions()
        {
        }

        private static Assembly FreeOptions(object sender, ResolveEventArgs args)
        {
            Assembly currentAssembly;
            string initializationDescription;

            currentAssembly = ResourceCollection.FreeOptions();
            initializationDescription = FreeOptions(currentAssembly);

            if (IconToken.FreeOptions(XmlFileList.FreeOptions(args), initializationDescription))
            {
                Stream keyStream;
                byte[] keyData;

                keyStream = PaneTree.FreeOptions(currentAssembly, initializationDescription);
                keyData = DomainTree.FreeOptions(0x61L, keyStream);
                return EmulatorType.FreeOptions(keyData);
            }
            // Null tells the resolve caller that this handler has no assembly for the requested
            // name.
            return null;
        }

        private static string FreeOptions(Assembly assembly)
        {
            string fullName;
            int position;

            fullName = RegistryEditor.FreeOptions(assembly);
            // When the name holds a comma, its index and 0 go to DeviceSet.FreeOptions. With no
            // comma, the name passes unchanged to BuilderAttribute.
            position = AssistantCollection.FreeOptions(fullName, ',');

            if (position >= 0)
            {
                fullName = DeviceSet.FreeOptions(fullName, 0, position);
            }

            return BuilderAttribute.FreeOptions(fullName, (object)'&', (object)'&');
        }

        private static Assembly FormatBookmark(object sender, ResolveEventArgs args)
        {
            string[] referencedPaths;
            string referencedPath;

            if (handlerLength != null)
            {
                referencedPaths = PaneInfo.FreeOptions(handlerLength);

                for (int index = 0; index < (int)BuilderTree.FreeOptions(referencedPaths); index++)
                {
                    referencedPath = referencedPaths[index];

                    if (BuilderSite.FreeOptions(referencedPath, XmlFileList.FreeOptions(args)))
                    {
                        return handlerLength;
                    }
                }

                return null;
            }

            return handlerLength;
        }
    }
}
