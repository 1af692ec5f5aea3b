using Pelvirel.Data.Common;

namespace Pelvirel.Data.Queries
{
    /// <summary>
    /// A named parameter found in a query text, with the type of its value.
    /// </summary>
    public class Parameter
    {
        public Parameter(string name, DbFieldType type = DbFieldType.Unknown)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }

        public DbFieldType Type { get; set; }
    }
}
