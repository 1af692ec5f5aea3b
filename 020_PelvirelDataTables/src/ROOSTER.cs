/*
 * Maps the ID, DATE, TIJDKEY and LeverDagen fields of a wrapped DbTable to typed properties, and
 * seeks on the ID order by an ID with an optional date. Short fields are read with FieldGetSI and
 * written widened to int.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class ROOSTER : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ROOSTER() : base(null)
        {
        }

        public ROOSTER(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public short ID
        {
            get => FieldGetSI(nameof(ID));
            set => FieldPut(nameof(ID), (int)value);
        }

        public DateTime DATE
        {
            get => FieldGetD(nameof(DATE));
            set => FieldPut(nameof(DATE), value);
        }

        public int TIJDKEY
        {
            get => FieldGetI(nameof(TIJDKEY));
            set => FieldPut(nameof(TIJDKEY), value);
        }

        public short LeverDagen
        {
            get => FieldGetSI(nameof(LeverDagen));
            set => FieldPut(nameof(LeverDagen), (int)value);
        }

        public bool SetOrderFast_ID() => SetOrderFast(nameof(ID));

        public bool Seek_ID(short id, DateTime? date = null)
        {
            // Selects the ID order before seeking. Its own bool result is not used; only the
            // seek's result is returned.
            SetOrderFast(nameof(ID));
            // Passes alternating lowercase name and value pairs. When date is omitted, its slot
            // holds null.
            return SeekIgnoreNullValues(new object[] { nameof(id).ToLower(), id, nameof(date).ToLower(), date });
        }
    }
}
