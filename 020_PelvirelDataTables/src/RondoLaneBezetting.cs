/*
 * Wraps a DbTable's LaneCode, WaardeType, Waarde and IsVoorkeursplek fields as typed properties,
 * and seeks on the LaneCode order.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class RondoLaneBezetting : DecoratedDbTable, IStronglyTypedDbTable
    {
        public RondoLaneBezetting() : base(null)
        {
        }

        public RondoLaneBezetting(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public string LaneCode
        {
            get => FieldGetC(nameof(LaneCode));
            set => FieldPut(nameof(LaneCode), value);
        }

        public short WaardeType
        {
            get => FieldGetSI(nameof(WaardeType));
            // WaardeType is written by widening the short to int; every short value fits.
            set => FieldPut(nameof(WaardeType), (int)value);
        }

        public string Waarde
        {
            get => FieldGetC(nameof(Waarde));
            set => FieldPut(nameof(Waarde), value);
        }

        public bool IsVoorkeursplek
        {
            // The bool field is read with FieldGetL and written directly.
            get => FieldGetL(nameof(IsVoorkeursplek));
            set => FieldPut(nameof(IsVoorkeursplek), value);
        }

        public bool SetOrderFast_LaneCode() => SetOrderFast(nameof(LaneCode));

        public bool Seek_LaneCode(SeekString lanecode)
        {
            // After selecting the LaneCode order, one pair (lanecode and its SeekString value) is
            // passed to the seek.
            SetOrderFast(nameof(LaneCode));
            return SeekIgnoreNullValues(new object[] { nameof(lanecode).ToLower(), lanecode });
        }
    }
}
