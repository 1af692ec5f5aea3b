using System;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Entities;

/// <summary>
/// The meta-database source DbConnectionService.InitializeEntityFramework hands the entity layer:
/// a function that builds the meta database on the main connection when it is asked for.
/// </summary>
public static class ConfigurationDictionary
{
    private static Func<Database> getDictionary;

    extension(Configuration)
    {
        public static Func<Database> GetDictionary
        {
            get => getDictionary;
            set => getDictionary = value;
        }
    }
}
