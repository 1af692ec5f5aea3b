using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.Loader;

namespace Pelvirel.Framework.Server.Reflection;

/// <summary>
/// Provides type-name resolution across framework, application, and plugin assemblies.
/// </summary>
public class TypeLocator
{
	private TypeLocator()
	{
	}

	/// <summary>
	/// Looks up a type by name; results, including misses, are cached.
	/// </summary>
	/// <param name="typeName">
	/// The type name.<br/>
	/// The name may be full (with namespace) or short<br/>
	/// like "MyClassName". In the last case, the namespace is assumed to be "Pelvirel.Application.???".
	/// </param>
	/// <returns>The type itself.<br/>
	/// Returns null if the type is not found.
	/// </returns>
	public Type? FindType(string typeName, bool exactTypeName = false)
	{
		Type? type = null;
		// Without exactTypeName, the "Pelvirel.Application." prefix is stripped, so full and short
		// names share one cache key.
		if(!exactTypeName && typeName.StartsWith("Pelvirel.Application."))
			typeName = typeName["Pelvirel.Application.".Length..];
		
		// The cache ignores case, to match the case-insensitive GetType lookup below.
		if (_typeLookup.TryGetValue(typeName, out Type? cachedType))
			return cachedType;

        if (!dllsLoaded)
		{

			// Double-checked locking ensures the directory scan runs once; other threads wait here
			// until it finishes.
			lock(this)
			{
				if(!dllsLoaded)
				{
					// The directory is that of the assembly calling FindType, not necessarily this
					// assembly's.
					var asmDir = Path.GetFullPath(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location)!);
					foreach(string dll in Directory.GetFiles(asmDir, "Pelvirel.Application.*.dll", SearchOption.TopDirectoryOnly))
					{
						AssemblyLoadContext.Default.LoadFromAssemblyPath(Path.Combine(asmDir, dll));
					}
					foreach(string dll in Directory.GetFiles(asmDir, "Pelvirel.Features.*.dll", SearchOption.TopDirectoryOnly))
					{
						AssemblyLoadContext.Default.LoadFromAssemblyPath(Path.Combine(asmDir, dll));
					}
					foreach (string dll in Directory.GetFiles(asmDir, "Pelvirel.Domain.*.dll", SearchOption.TopDirectoryOnly))
					{
						AssemblyLoadContext.Default.LoadFromAssemblyPath(Path.Combine(asmDir, dll));
					}
                    // The assembly list is filled only after loading, because it is captured once
                    // and never refreshed.
                    GetAssemblies();
                    dllsLoaded = true;
				}
			}
		}

		if (type == null)
		{
			// Short names are always searched under "Pelvirel.Application.", so "Billing.Invoice"
			// becomes "Pelvirel.Application.Billing.Invoice".
			string strType = exactTypeName ? typeName : $"Pelvirel.Application.{typeName}";
			foreach (Assembly? assembly in GetAssemblies())
			{
				type = assembly.GetType(strType, false, true);
				if (type != null)
					break;
			}
		}

		// A miss stores null, so later lookups for the same name return null without searching
		// again.
		_typeLookup.TryAdd(typeName, type!);
		return type;
	}

	readonly ConcurrentDictionary<string, Type?> _typeLookup = new(StringComparer.OrdinalIgnoreCase);

	private bool dllsLoaded = false;
	private List<Assembly>? _assemblies = null;
	private List<Assembly> GetAssemblies()
	{
		// Pelvirel.Domain assemblies are loaded above but do not match any of these prefixes, so
		// they are not searched.
		_assemblies ??= [.. AppDomain.CurrentDomain.GetAssemblies().Where(
				a => a.FullName.StartsWith("Pelvirel.Application", StringComparison.OrdinalIgnoreCase)
					|| a.FullName.StartsWith("Pelvirel.Features", StringComparison.OrdinalIgnoreCase)
					|| a.FullName.StartsWith("Pelvirel.Cloud.Server", StringComparison.OrdinalIgnoreCase))];
		return _assemblies;
	}

	/// <summary>
	/// Shared type locator instance for the current application runtime.
	/// </summary>
	public static TypeLocator Application = new TypeLocator();
}
