/*
 * Provides lazily created resource access for this assembly, shaped like a generated strongly
 * typed resource class. The ResourceManager's base name comes from ZipPayloadReader.GetText
 * instead of a literal, and Culture simply holds whatever value was last set, starting as null.
 */
namespace PimUpdater {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class UpdaterResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        /// <summary>
        /// The internal constructor allows instances only inside this assembly; all shown members
        /// are static.
        /// </summary>
        internal UpdaterResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on first read without a lock, so threads that read it
                // concurrently for the first time may each build one, and the last assignment is
                // the one kept.
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager(ZipPayloadReader.GetText(31609), typeof(UpdaterResources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    }
}
