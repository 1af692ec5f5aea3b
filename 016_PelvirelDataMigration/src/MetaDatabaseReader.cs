using Pelvirel.Data.Meta;
using System;
using System.IO;
using System.Reflection;

// ReSharper disable once CheckNamespace
namespace Pelvirel.Data.Migration;

/// <summary>
/// Loads the backoffice meta model by reflection from the libraries installed next to the data
/// folder, so no compile-time reference to them is needed.
/// </summary>
internal static class MetaDatabaseReader
{
  public static Database Read(string dataAdtPath)
  {
    // Reflection is the only way to use the assembly 'Pelvirel.Dictionary.dll'.
    // Load it from the original 'Bin\' directory.
    // Return .NET type Pelvirel.Data.Meta.Database.

    var adsServerAssembly = LoadAdsServerLibrary(dataAdtPath);

    const string managerQualifiedTypeName =
      "Pelvirel.Data.Meta.MetaDatabaseFactory";

    var managerType = adsServerAssembly.GetType(managerQualifiedTypeName);
    // Null-forgiving: a missing factory type or ReadFrom method surfaces as a
    // NullReferenceException here.
    var readFromMethod = managerType!.GetMethod("ReadFrom",
      BindingFlags.Static | BindingFlags.Public);

    var metaDatabase = (Database)readFromMethod!.Invoke(null,
      [dataAdtPath])!;
    return metaDatabase;
  }

  private static Assembly LoadAdsServerLibrary(string? dataAdtPath)
  {
    if (FString.IsSet(dataAdtPath))
    {
      // Trailing separators are stripped so the paths combined below never get a
      // doubled separator.
      dataAdtPath = dataAdtPath!.TrimEnd('\\')
        .TrimEnd('/');

      // The local 'Dictionary' folder is rebuilt from scratch so libraries from an earlier run
      // never mix with the ones copied now.
      if (Directory.Exists("Dictionary"))
        Directory.Delete("Dictionary", true);
      Directory.CreateDirectory("Dictionary");

      // The Bravora file set is checked first; the Pelvirel set is used only when it is absent.
      if (File.Exists(Path.Combine(dataAdtPath, "Bin", "Bravora.Dictionary.dll")))
      {
        File.Copy(Path.Combine(dataAdtPath, "Bin", "Bravora.Dictionary.dll"),
            Path.Combine("Dictionary", "Bravora.Dictionary.dll"), true);
        File.Copy(Path.Combine(dataAdtPath, "Bin", "Bravora AdsServer Library.dll"),
            Path.Combine("Dictionary", "Bravora AdsServer Library.dll"), true);
        File.Copy(Path.Combine(dataAdtPath, "Bin", "Bravora Library.dll"),
            Path.Combine("Dictionary", "Bravora Library.dll"), true);
        File.Copy(Path.Combine(dataAdtPath, "Bin", "Pelvirel.Data.Common.dll"),
          Path.Combine("Dictionary", "Pelvirel.Data.Common.dll"), true);
      }
      else if (File.Exists(Path.Combine(dataAdtPath, "Bin", "Pelvirel.Dictionary.dll")))
      {
        File.Copy(Path.Combine(dataAdtPath, "Bin", "Pelvirel.Dictionary.dll"),
            Path.Combine("Dictionary", "Pelvirel.Dictionary.dll"), true);
        File.Copy(Path.Combine(dataAdtPath, "Bin", "Pelvirel AdsServer Library.dll"),
            Path.Combine("Dictionary", "Pelvirel AdsServer Library.dll"), true);
        File.Copy(Path.Combine(dataAdtPath, "Bin", "Pelvirel Library.dll"),
            Path.Combine("Dictionary", "Pelvirel Library.dll"), true);
        File.Copy(Path.Combine(dataAdtPath, "Bin", "Pelvirel.Data.Common.dll"),
          Path.Combine("Dictionary", "Pelvirel.Data.Common.dll"), true);
      }
      else
        throw new ArgumentOutOfRangeException("DataAdtPath",
          dataAdtPath,
          "Deze DataAdtPath bevat geen subfolder 'Bin' met daarin de complete huidige versie van de backoffice.");
    }

    // Without a path, whatever a previous run left in 'Dictionary' is reused; the Pelvirel
    // libraries win if both sets are present.
    if (File.Exists(Path.Combine("Dictionary", "Pelvirel.Dictionary.dll")))
    {
      // Pelvirel.Dictionary.dll is loaded ahead of the AdsServer library that is returned.
      Assembly.LoadFrom(Path.Combine("Dictionary", "Pelvirel.Dictionary.dll"));
      return Assembly.LoadFrom(Path.Combine("Dictionary", "Pelvirel AdsServer Library.dll"));
    }
    else if (File.Exists(Path.Combine("Dictionary", "Bravora.Dictionary.dll")))
      return Assembly.LoadFrom(Path.Combine("Dictionary", "Bravora AdsServer Library.dll"));
    else
      throw new Exception("First copy a recent Pelvirel.Dictionary.dll to " +
                          Environment.CurrentDirectory + @"\Dictionary\.");
  }
}
