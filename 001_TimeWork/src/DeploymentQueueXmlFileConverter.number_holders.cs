namespace TimeWork
{
    /// <summary>The other part of the two holders built with a number: each instance keeps the
    /// number it was built with.</summary>
    internal sealed partial class DirectorySettingsXmlFileConverter
    {
        internal readonly int value;

        internal DirectorySettingsXmlFileConverter(int value)
        {
            this.value = value;
        }
    }

    internal sealed partial class DockingPaneConverterXmlFileConverter
    {
        internal readonly int value;

        internal DockingPaneConverterXmlFileConverter(int value)
        {
            this.value = value;
        }
    }
}
