/*
 * Abstract data dictionary table exposing its fields, its name and a lookup of a field by name.
 */
namespace Pelvirel
{
    public abstract class DbDDTable
    {
        public abstract DbDDField[] Fields { get; }
        public abstract string Name { get; }

        public abstract DbDDField GetField(string fieldName);
    }
}
