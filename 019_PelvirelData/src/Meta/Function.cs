/*
 * Database function whose create-or-replace SQL is produced from its name by the callback given to
 * As, which returns the instance for chaining.
 */
using System;

namespace Pelvirel.Data.Meta
{
    public class Function : DatabaseObject
    {
        public Function(string name)
        {
            Name = name;
        }

        public override DatabaseObjectType Type { get { return DatabaseObjectType.Function; } }
        public Function As(Func<string, string> createSql)
        {
            CreateOrReplaceSql = createSql(Name);
            return this;
        }
    }
}
