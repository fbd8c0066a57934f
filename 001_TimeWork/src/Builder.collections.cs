using System;

namespace TimeWork
{
    sealed partial class Builder
    {
        /// <summary>log.cs shows the time its writer has run as text through this.</summary>
        internal static class BuilderCollections
        {
            internal static class SingleTonCollections
            {
                /// <summary>Seconds as h:mm:ss.</summary>
                internal static string secToStr(ref double seconds)
                {
                    return TimeSpan.FromSeconds(seconds).ToString(@"h\:mm\:ss");
                }
            }
        }
    }
}
