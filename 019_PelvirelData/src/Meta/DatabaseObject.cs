/*
 * Base for named schema objects carrying create-or-replace SQL and a kind.
 */
namespace Pelvirel.Data.Meta
{
    public abstract class DatabaseObject
    {
        public string Name { get; set; }

        public string CreateOrReplaceSql {  get; set; }

        public abstract DatabaseObjectType Type { get; }
    }
}
