namespace PimUpdater {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Resources;

    internal static class EmptyStreamProvider
    {
        internal static MemoryStream Value
        {
            get
            {
                return new MemoryStream();
            }
        }
    }

    internal static class MemoryStreamFactory
    {
        internal static MemoryStream Create(int capacity)
        {
            return new MemoryStream(capacity);
        }
    }

    internal static class SyncObjectFactory
    {
        internal static object Create()
        {
            return new object();
        }
    }

    internal static class DictionaryFactory
    {
        internal static Dictionary<string, string> Create()
        {
            return new Dictionary<string, string>();
        }
    }

    internal static class DictionaryAppender
    {
        internal static void Append(Dictionary<string, string> dictionary, string key, string value)
        {
            dictionary.Add(key, value);
        }
    }

    internal static class VersionConstants
    {
        internal static readonly Version Default = new Version(0, 0, 0, 0);
    }

    internal static class ResourceManagerFactory
    {
        internal static ResourceManager Create(string baseName, Assembly assembly)
        {
            return new ResourceManager(baseName, assembly);
        }
    }

    /// <summary>
    /// With the two resolvers below, gives typeof(UpdaterResources).Assembly in three steps:
    /// the type handle, its Type, that Type's Assembly.
    /// </summary>
    internal static class AssemblyProvider
    {
        internal static RuntimeTypeHandle Get()
        {
            return typeof(UpdaterResources).TypeHandle;
        }
    }

    internal static class AssemblyResolver
    {
        internal static Type Resolve(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }
    }

    internal static class CultureResolver
    {
        internal static Assembly Resolve(Type type)
        {
            return type.Assembly;
        }
    }
}
