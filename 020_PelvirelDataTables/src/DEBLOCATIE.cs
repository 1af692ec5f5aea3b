/*
 * Wraps a DbTable so that location records can be read and written through typed properties. Each
 * property forwards to the base FieldGet/FieldPut helper for its column, so callers never handle
 * column names or raw field types. Lookups go through Seek_ID, which first switches the table to
 * the ID order and then calls SeekIgnoreNullValues with that single key.
 */
using Pelvirel;
using Pelvirel.Data.Common;

// **** GENERATED FILE, DO NOT CHANGE MANUALLY ****

namespace Pelvirel.Data.Tables {
    public class DEBLOCATIE : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Passes null as the wrapped table. SetDecorated can hand one in later through the base
        /// Set.
        /// </summary>
        public DEBLOCATIE() : base(null) {
        }

        public DEBLOCATIE(DbTable decorated) : base(decorated) {
        }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        /// <summary>
        /// The long is widened to double before FieldPut. An ID above 2^53, such as 2^53+1,
        /// therefore cannot be written exactly.
        /// </summary>
        public long ID { get => FieldGetLI("ID"); set => FieldPut("ID", (double)value); }
        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
        public string TITEL { get => FieldGetC("TITEL"); set => FieldPut("TITEL", value); }
        /// <summary>
        /// Read through the integer getter and written as int, with no conversion either way.
        /// </summary>
        public int LOCATIETYPE { get => FieldGetI("LOCATIETYPE"); set => FieldPut("LOCATIETYPE", value); }
        public string CONTACT { get => FieldGetC("CONTACT"); set => FieldPut("CONTACT", value); }
        public string LOGISTIEKELOCATIE { get => FieldGetC("LOGISTIEKELOCATIE"); set => FieldPut("LOGISTIEKELOCATIE", value); }
        public string ADRES { get => FieldGetC("ADRES"); set => FieldPut("ADRES", value); }
        public string PLAATS { get => FieldGetC("PLAATS"); set => FieldPut("PLAATS", value); }
        public string POSTCODE { get => FieldGetC("POSTCODE"); set => FieldPut("POSTCODE", value); }
        public string LANDCODE { get => FieldGetC("LANDCODE"); set => FieldPut("LANDCODE", value); }
        public string LATITUDE { get => FieldGetC("LATITUDE"); set => FieldPut("LATITUDE", value); }
        public string LONGITUDE { get => FieldGetC("LONGITUDE"); set => FieldPut("LONGITUDE", value); }

        public bool SetOrderFast_ID() => this.SetOrderFast("ID");

        /// <summary>
        /// Selects the ID order first so that the seek runs against that order. The key name is
        /// given in lower case as "id". Only the seek's result is returned; the bool from
        /// SetOrderFast_ID is not looked at.
        /// </summary>
        public bool Seek_ID(long id)
        {
            SetOrderFast_ID();
            return SeekIgnoreNullValues("id", id);
        }
    }
}
