/*
 * Abstract read-only description of one data dictionary field: name, length, type and description.
 */
namespace Pelvirel
{
    public abstract class DbDDField
    {
        public abstract string Name { get; }
        public abstract int Length { get; }
        public abstract AdsFieldType DataType { get; }
        public abstract string Description { get; }
    }
}
