/*
 * Fills static byte arrays once per type from resources embedded in the executing assembly. Each
 * holder's static constructor converts a Base64 literal to UTF-8 text, uses that text as a
 * manifest resource name, opens that resource's stream and passes it with a fixed number to
 * PayloadDecoder.Decode. ZipPayloadLoader and ZipPayloadReader differ only in the literal, so each
 * reads a different resource. PayloadDecoder's static constructor creates two empty memory
 * streams, the int range bounds and a lock object for its members to share.
 */
namespace PimUpdater {
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text;

    internal partial class ZipPayloadLoader
    {
        /// <summary>
        /// Set once by the static constructor below and read-only afterwards.
        /// </summary>
        internal static readonly byte[] LoaderPayload;
        internal readonly int LoaderId;
        static ZipPayloadLoader()
        {
            if (LoaderPayload == null)
            {
                // The decoded bytes of this literal form the manifest resource name, so changing
                // the embedded resource's name means changing this literal.
                string str = "UElNVXBkYXRlciU=";
                byte[] inArray = Convert.FromBase64String(str);
                str = Encoding.UTF8.GetString(inArray, 0, inArray.Length);
                // GetManifestResourceStream returns null when no resource has this name, and that
                // null is then what reaches Decode.
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(str);
                LoaderPayload = PayloadDecoder.Decode(97L, stream);
            }
        }
        public ZipPayloadLoader()
        {
        }
    }

    internal partial class ZipPayloadReader
    {
        /// <summary>
        /// Filled by this type's static constructor in the same way as LoaderPayload, but from a
        /// different resource.
        /// </summary>
        internal static readonly byte[] ReaderPayload;
        static ZipPayloadReader()
        {
            if (ReaderPayload == null)
            {
                // This literal differs from the loader's, so it names a separate embedded
                // resource.
                string str = "UElNVXBkYXRlciQ=";
                byte[] inArray = Convert.FromBase64String(str);
                str = Encoding.UTF8.GetString(inArray, 0, inArray.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(str);
                ReaderPayload = PayloadDecoder.Decode(97L, stream);
            }
        }
        public ZipPayloadReader()
        {
        }
    }

    internal partial class PayloadDecoder
    {
        /// <summary>
        /// A plain object created in the static constructor, usable as a lock target.
        /// </summary>
        private static readonly object syncRoot;
        private static readonly int maxValue;
        private static readonly int minValue;
        private static readonly MemoryStream inputBuffer;
        private static readonly MemoryStream outputBuffer;
        private static readonly byte keyByte;
        static PayloadDecoder()
        {
            inputBuffer = new MemoryStream();
            outputBuffer = new MemoryStream();
            maxValue = int.MaxValue;
            minValue = int.MinValue;
            // These are zero-capacity MemoryStreams, which still grow as data is written.
            inputBuffer = new MemoryStream(0);
            outputBuffer = new MemoryStream(0);
            syncRoot = new object();
        }
        public PayloadDecoder()
        {
        }
    }
}
