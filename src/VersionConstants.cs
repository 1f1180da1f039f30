namespace PimUpdater {
    using System;

    internal static class VersionConstants
    {
        /// <summary>
        /// Passing all four parts makes Build and Revision 0 rather than -1.
        /// </summary>
        internal static readonly Version Default = new Version(0, 0, 0, 0);
    }
}
