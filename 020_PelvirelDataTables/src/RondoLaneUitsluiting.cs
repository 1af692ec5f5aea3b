/*
 * Exposes ID, LaneCode and the Start and Eind timestamps of a wrapped DbTable, and seeks either by
 * primary key or by LaneCode. Each Seek selects its own order before passing one key pair, so
 * callers need not set the order themselves.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class RondoLaneUitsluiting : DecoratedDbTable, IStronglyTypedDbTable
    {
        public RondoLaneUitsluiting() : base(null)
        {
        }

        public RondoLaneUitsluiting(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public long ID
        {
            get => FieldGetLI(nameof(ID));
            set => FieldPut(nameof(ID), (double)value);
        }

        public string LaneCode
        {
            get => FieldGetC(nameof(LaneCode));
            set => FieldPut(nameof(LaneCode), value);
        }

        public DateTime Start
        {
            // Start and Eind are both read with FieldGetTS and written as DateTime.
            get => FieldGetTS(nameof(Start));
            set => FieldPut(nameof(Start), value);
        }

        public DateTime Eind
        {
            get => FieldGetTS(nameof(Eind));
            set => FieldPut(nameof(Eind), value);
        }

        public bool SetOrderFast_primarykey() => SetOrderFast("primarykey");

        public bool SetOrderFast_LaneCode() => SetOrderFast(nameof(LaneCode));

        /// <summary>
        /// The id is typed as object and sent as is, while the LaneCode seek takes a SeekString.
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            SetOrderFast("primarykey");
            return SeekIgnoreNullValues(new object[] { nameof(id).ToLower(), id });
        }

        public bool Seek_LaneCode(SeekString lanecode)
        {
            SetOrderFast(nameof(LaneCode));
            return SeekIgnoreNullValues(new object[] { nameof(lanecode).ToLower(), lanecode });
        }
    }
}
