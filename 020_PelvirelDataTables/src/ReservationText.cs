/*
 * Exposes four fields of a wrapped DbTable as typed properties and offers two lookups: by the
 * numeric ReservationTextId and by the ReservationTextCode string. Each Seek method first selects
 * its matching order, then passes one name and value pair to SeekIgnoreNullValues and returns that
 * call's result.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class ReservationText : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ReservationText() : base(null)
        {
        }

        public ReservationText(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public long ReservationTextId
        {
            get => FieldGetLI(nameof(ReservationTextId));
            // The long is converted to double for FieldPut; integers up to 2^53 in magnitude
            // convert exactly.
            set => FieldPut(nameof(ReservationTextId), (double)value);
        }

        public string Description
        {
            get => FieldGetC(nameof(Description));
            set => FieldPut(nameof(Description), value);
        }

        public int ResourceTextID
        {
            get => FieldGetI(nameof(ResourceTextID));
            set => FieldPut(nameof(ResourceTextID), value);
        }

        public string ReservationTextCode
        {
            get => FieldGetC(nameof(ReservationTextCode));
            set => FieldPut(nameof(ReservationTextCode), value);
        }

        public bool SetOrderFast_ReservationTextId() => SetOrderFast(nameof(ReservationTextId));

        public bool SetOrderFast_ReservationTextCode() => SetOrderFast(nameof(ReservationTextCode));

        public bool Seek_ReservationTextId(long reservationtextid)
        {
            SetOrderFast(nameof(ReservationTextId));
            // The pair is the name reservationtextid followed by the key boxed as a long.
            return SeekIgnoreNullValues(new object[] { nameof(reservationtextid).ToLower(), reservationtextid });
        }

        public bool Seek_ReservationTextCode(SeekString reservationtextcode)
        {
            SetOrderFast(nameof(ReservationTextCode));
            // nameof(...).ToLower() yields reservationtextcode, unchanged because the parameter
            // name is already lowercase.
            return SeekIgnoreNullValues(new object[] { nameof(reservationtextcode).ToLower(), reservationtextcode });
        }
    }
}
