/*
 * Yields the assemblies behind the DLLs in the application base directory whose file names match a
 * wildcard pattern, given without the ".dll" extension, e.g. "Pelvirel.Features.*". It is a lazy
 * iterator, so the logger lookup through Hosting.Host and any loading happen only once enumeration
 * starts, and a host must be set by then.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Reflection;

namespace Pelvirel.Framework.Server.Runtime.Discovery;

internal static class AssemblyLoader
{
    public static IEnumerable<Assembly> LoadAssemblies(string pattern)
    {
        ILogger? logger = Hosting.Host.Services.GetService<ILoggerProvider>()?.CreateLogger(nameof(AssemblyLoader));

        IEnumerable<string> assemblyFiles = Directory.EnumerateFiles(AppContext.BaseDirectory, $"{pattern}.dll");

        foreach(string asmFile in assemblyFiles)
        {
            // Reading the name does not load the file, so DLLs that are not valid assemblies are
            // skipped cheaply here.
            AssemblyName asmName;
            try
            {
                asmName = AssemblyName.GetAssemblyName(asmFile);
            }
            catch
            {
                continue;
            }

            // An assembly already loaded under a matching name is reused rather than loaded a
            // second time.
            Assembly? asm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a =>
            {
                try
                {
                    return AssemblyName.ReferenceMatchesDefinition(a.GetName(), asmName);
                }
                catch
                {
                    return false;
                }
            });
            if (asm is not null)
            {
                yield return asm;
                continue;
            }

            Assembly? loadedAsm = null;

            try
            {
                loadedAsm = Assembly.Load(asmName);
            }
            catch (FileNotFoundException)
            {
                // A missing file is only logged and skipped; any other load failure escapes to the
                // caller.
                logger?.LogWarning($"File not found for assembly name '{asmName}'.");
            }
            
            if (loadedAsm is not null)
            {
                yield return loadedAsm;
            }
        }
    }
}
