/*
 * Maps the two short fields Volgorde and Stap of a wrapped DbTable to properties, and seeks on the
 * Volgorde order.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class RondoStap : DecoratedDbTable, IStronglyTypedDbTable
    {
        public RondoStap() : base(null)
        {
        }

        public RondoStap(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public short Volgorde
        {
            get => FieldGetSI(nameof(Volgorde));
            // Both setters widen the short to int for FieldPut, which keeps every value.
            set => FieldPut(nameof(Volgorde), (int)value);
        }

        public short Stap
        {
            get => FieldGetSI(nameof(Stap));
            set => FieldPut(nameof(Stap), (int)value);
        }

        public bool SetOrderFast_Volgorde() => SetOrderFast(nameof(Volgorde));

        public bool Seek_Volgorde(short volgorde)
        {
            SetOrderFast(nameof(Volgorde));
            // The key is boxed as a short in the object array.
            return SeekIgnoreNullValues(new object[] { nameof(volgorde).ToLower(), volgorde });
        }
    }
}
