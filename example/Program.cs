/*
 * Prints UpdaterConfig's loaded names, its translation count and first translation pair, the names
 * returned by its zip lookup methods, and the base name of UpdaterResources' resource manager to
 * the console, one labeled line each.
 */
namespace PimUpdater.Example {
    using System;
    using System.Linq;

    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine("ExecutableName: " + UpdaterConfig.ExecutableName);
            Console.WriteLine("InstallFolder: " + UpdaterConfig.InstallFolder);
            Console.WriteLine("ConfigFileName: " + UpdaterConfig.ConfigFileName);
            Console.WriteLine("Translations: " + UpdaterConfig.TextTranslations.Count);
            // First() throws InvalidOperationException when TextTranslations is empty, so this run
            // needs at least one loaded pair; which pair counts as first follows the collection's
            // enumeration order.
            var pair = UpdaterConfig.TextTranslations.First();
            Console.WriteLine("First pair: " + pair.Key + " -> " + pair.Value);
            Console.WriteLine("GetZipFileName: " + UpdaterConfig.GetZipFileName());
            Console.WriteLine("GetZipFullName: " + UpdaterConfig.GetZipFullName());
            Console.WriteLine("GetDPZipFileFullName: " + UpdaterConfig.GetDPZipFileFullName());
            Console.WriteLine("GetGXZipFileFullName: " + UpdaterConfig.GetGXZipFileFullName());
            Console.WriteLine("GetSWZipFileFullName: " + UpdaterConfig.GetSWZipFileFullName());
            Console.WriteLine("ResourceManager.BaseName: " + UpdaterResources.ResourceManager.BaseName);
        }
    }
}
