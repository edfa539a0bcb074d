/*
 * Loads assemblies the runtime cannot find on its own from resources embedded in the executing
 * assembly. Attach hooks ResolveAssembly to the current AppDomain's AssemblyResolve event. Each
 * request first reuses an already loaded assembly with the same name and culture. Otherwise it
 * looks up a resource name in the assemblyNames table built by the static constructor, inflates
 * that resource and loads its bytes, with symbols when symbolNames has an entry. Names that fail
 * are remembered in nullCache, so later requests for them return null at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;

namespace Costura
{
    internal static class AssemblyLoader
    {
        /// <summary>
        /// Full requested names that could not be resolved; checked before any lookup, so a failing
        /// name is searched only once, and entries are never removed.
        /// </summary>
        private static readonly Dictionary<string, bool> nullCache;

        /// <summary>
        /// Maps a lookup key (lowercase simple name, prefixed by the culture name for satellite
        /// assemblies) to the manifest resource name of the compressed assembly.
        /// </summary>
        private static readonly Dictionary<string, string> assemblyNames;
        /// <summary>
        /// Uses the same keys as assemblyNames but only for assemblies that ship symbols; a missing
        /// key means the assembly is loaded without symbols.
        /// </summary>
        private static readonly Dictionary<string, string> symbolNames;

        private static string CultureToString(CultureInfo culture)
        {
            // A null culture maps to the empty string, the same as the invariant culture's name,
            // so neutral assemblies compare equal either way.
            if (culture == null)
            {
                return "";
            }

            return culture.Name;
        }

        private static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var currentDomain = AppDomain.CurrentDomain;
            var assemblies = currentDomain.GetAssemblies();

            foreach (var assembly in assemblies)
            {
                var assemblyName = assembly.GetName();

                // Version and public key are ignored: only simple name and culture must match,
                // both case-insensitively, so any loaded version is reused.
                if (string.Equals(assemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase)
                    && string.Equals(CultureToString(assemblyName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase))
                {
                    return assembly;
                }
            }

            return null;
        }

        private static void CopyTo(Stream source, Stream destination)
        {
            var buffer = new byte[81920];
            int read;

            // Copies in 81920-byte chunks until Read returns 0, which marks the end of the source.
            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        private static Stream LoadStream(string fullname)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();

            // Resources ending in .zip hold raw deflate data; they are inflated fully into a
            // MemoryStream rewound to 0, so the caller can still read it after the resource and
            // deflate streams are disposed.
            if (fullname.EndsWith(".zip"))
            {
                using (var stream = executingAssembly.GetManifestResourceStream(fullname))
                using (var compressStream = new DeflateStream(stream, CompressionMode.Decompress))
                {
                    var memStream = new MemoryStream();
                    CopyTo(compressStream, memStream);
                    memStream.Position = 0;

                    return memStream;
                }
            }

            // Other names return the resource stream as is; GetManifestResourceStream yields null
            // when no resource has that name.
            return executingAssembly.GetManifestResourceStream(fullname);
        }

        private static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            string resourceName;

            // A key missing from the table yields null, which callers treat as not found.
            if (resourceNames.TryGetValue(name, out resourceName))
            {
                return LoadStream(resourceName);
            }

            return null;
        }

        private static byte[] ReadStream(Stream stream)
        {
            // The buffer is sized from stream.Length, so the stream must report its length; the
            // inflated MemoryStream does.
            var block = new byte[stream.Length];

            stream.Read(block, 0, block.Length);

            return block;
        }

        private static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            // Key example: a request for System.Windows.Interactivity.resources with culture de
            // becomes de.system.windows.interactivity.resources. Only the simple name is
            // lowercased, so zh-Hans keeps its case and matches the table's case-sensitive keys.
            var assemblyName = requestedAssemblyName.Name.ToLowerInvariant();

            if (requestedAssemblyName.CultureInfo != null && !string.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
            {
                assemblyName = string.Format("{0}.{1}", requestedAssemblyName.CultureInfo.Name, assemblyName);
            }

            byte[] assemblyData;
            byte[] symbolData;

            // A missing assembly resource ends the search with null before symbols are looked up.
            using (var stream = LoadStream(assemblyNames, assemblyName))
            {
                if (stream == null)
                {
                    return null;
                }

                assemblyData = ReadStream(stream);
            }

            using (var stream = LoadStream(symbolNames, assemblyName))
            {
                // With a symbol resource the assembly is loaded from both byte arrays; otherwise
                // it is loaded from the assembly bytes alone.
                if (stream != null)
                {
                    symbolData = ReadStream(stream);

                    return Assembly.Load(assemblyData, symbolData);
                }
            }

            return Assembly.Load(assemblyData);
        }

        public static Assembly ResolveAssembly(string assemblyName)
        {
            // Keyed by the full requested name, so requests that differ only in version or token
            // are cached separately.
            if (nullCache.ContainsKey(assemblyName))
            {
                return null;
            }

            // Parsing the display name lets only its simple name and culture drive both lookups.
            var name = new AssemblyName(assemblyName);

            // An assembly already in the domain is returned before the embedded copy is tried, so
            // it is not loaded again from bytes.
            var existing = ReadExistingAssembly(name);

            if (existing != null)
            {
                return existing;
            }

            var assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, name);

            if (assembly == null)
            {
                // Only failures are cached; an assembly loaded from bytes joins the domain and is
                // found by ReadExistingAssembly on later requests.
                nullCache.Add(assemblyName, true);
            }

            return assembly;
        }

        static AssemblyLoader()
        {
            // Fills the lookup tables once before first use; every resource name registered here
            // ends in .zip, so each is inflated on load.
            nullCache = new Dictionary<string, bool>();
            assemblyNames = new Dictionary<string, string>();
            symbolNames = new Dictionary<string, string>();

            assemblyNames.Add("bootstrappercore", "costura.bootstrappercore.dll.zip");
            assemblyNames.Add("de.system.windows.interactivity.resources", "costura.de.system.windows.interactivity.resources.dll.zip");
            assemblyNames.Add("en.system.windows.interactivity.resources", "costura.en.system.windows.interactivity.resources.dll.zip");
            assemblyNames.Add("es.system.windows.interactivity.resources", "costura.es.system.windows.interactivity.resources.dll.zip");
            assemblyNames.Add("fr.system.windows.interactivity.resources", "costura.fr.system.windows.interactivity.resources.dll.zip");
            assemblyNames.Add("it.system.windows.interactivity.resources", "costura.it.system.windows.interactivity.resources.dll.zip");
            assemblyNames.Add("ja.system.windows.interactivity.resources", "costura.ja.system.windows.interactivity.resources.dll.zip");
            assemblyNames.Add("ko.system.windows.interactivity.resources", "costura.ko.system.windows.interactivity.resources.dll.zip");
            assemblyNames.Add("system.windows.interactivity", "costura.system.windows.interactivity.dll.zip");
            assemblyNames.Add("pelreria.base.documents", "costura.pelreria.base.documents.dll.zip");
            symbolNames.Add("pelreria.base.documents", "costura.pelreria.base.documents.pdb.zip");
            assemblyNames.Add("pelreria.base.mvvm", "costura.pelreria.base.mvvm.dll.zip");
            symbolNames.Add("pelreria.base.mvvm", "costura.pelreria.base.mvvm.pdb.zip");
            assemblyNames.Add("pelreria.base.ui", "costura.pelreria.base.ui.dll.zip");
            symbolNames.Add("pelreria.base.ui", "costura.pelreria.base.ui.pdb.zip");
            assemblyNames.Add("pelreria.license.activation", "costura.pelreria.license.activation.dll.zip");
            symbolNames.Add("pelreria.license.activation", "costura.pelreria.license.activation.pdb.zip");
            assemblyNames.Add("pelreria.license.core", "costura.pelreria.license.core.dll.zip");
            symbolNames.Add("pelreria.license.core", "costura.pelreria.license.core.pdb.zip");
            assemblyNames.Add("pelreria.visualinstaller.data", "costura.pelreria.visualinstaller.data.dll.zip");
            symbolNames.Add("pelreria.visualinstaller.data", "costura.pelreria.visualinstaller.data.pdb.zip");
            assemblyNames.Add("zh-Hans.system.windows.interactivity.resources", "costura.zh-Hans.system.windows.interactivity.resources.dll.zip");
            assemblyNames.Add("zh-Hant.system.windows.interactivity.resources", "costura.zh-Hant.system.windows.interactivity.resources.dll.zip");
        }

        public static void Attach()
        {
            var currentDomain = AppDomain.CurrentDomain;

            // The runtime raises AssemblyResolve only after its normal probing fails, so Attach
            // must run before any embedded assembly is needed; a null result lets the load fail as
            // usual.
            currentDomain.AssemblyResolve += (sender, e) =>
            {
                return ResolveAssembly(e.Name);
            };
        }
    }
}
