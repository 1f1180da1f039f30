// Stand-ins for the hidden-string machinery. The updater keeps its own strings in encoded
// manifest resources ("PIMUpdater$", "PIMUpdater%"); they stay hidden. Decode decodes nothing and
// GetText gives the id itself as text, so every text reads as its id. No payload ships.
namespace PimUpdater {
    using System.Globalization;
    using System.IO;

    internal partial class PayloadDecoder
    {
        /// <summary>
        /// Stand-in: decodes nothing and returns an empty array.
        /// </summary>
        internal static byte[] Decode(long key, Stream stream)
        {
            return new byte[0];
        }
    }

    internal partial class ZipPayloadReader
    {
        /// <summary>
        /// Stand-in: returns the id itself as text.
        /// </summary>
        internal static string GetText(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
