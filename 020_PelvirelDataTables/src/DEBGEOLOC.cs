/*
 * Wraps a decorated table with a GEOLOCID key, a DEBNR reference, coordinates and address strings,
 * each read and written under its column name. Rows can be ordered or sought by GEOLOCID or by
 * DEBNR, and each seek sets its index before searching.
 */
using System;
using Pelvirel.Data.Common;
using ValraTro;

namespace Pelvirel.Data.Tables
{
    public class DEBGEOLOC : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public DEBGEOLOC() : base(null)
        {
        }
        public DEBGEOLOC(DbTable decorated)
            : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        /// <summary>
        /// GEOLOCID is read as Int64 but written through a Double cast. Values above 2^53 can reach
        /// FieldPut rounded, for example 2^53 + 1 arrives as 2^53.
        /// </summary>
        public System.Int64 GEOLOCID
        { get { return base.FieldGetLI("GEOLOCID"); } set { base.FieldPut("GEOLOCID", (Double)value); } }
        public System.String DEBNR
        { get { return base.FieldGetC("DEBNR"); } set { base.FieldPut("DEBNR", value); } }
        public System.String VESTIGING
        { get { return base.FieldGetC("VESTIGING"); } set { base.FieldPut("VESTIGING", value); } }
        /// <summary>
        /// LAT and LONG are Doubles read with FieldGetF. Nothing here checks their range, so any
        /// Double is written as given.
        /// </summary>
        public System.Double LAT
        { get { return base.FieldGetF("LAT"); } set { base.FieldPut("LAT", value); } }
        public System.Double LONG
        { get { return base.FieldGetF("LONG"); } set { base.FieldPut("LONG", value); } }
        public System.String ADRES
        { get { return base.FieldGetC("ADRES"); } set { base.FieldPut("ADRES", value); } }
        public System.String POSTCODE
        { get { return base.FieldGetC("POSTCODE"); } set { base.FieldPut("POSTCODE", value); } }
        public System.String PLAATS
        { get { return base.FieldGetC("PLAATS"); } set { base.FieldPut("PLAATS", value); } }

        public System.Boolean SetOrderFast_GEOLOCID()
        {
            return base.SetOrderFast("GEOLOCID");
        }
        public System.Boolean SetOrderFast_DEBNR()
        {
            return base.SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Takes an Int64 key to match GEOLOCID. The key is passed to the seek as given, without
        /// the Double cast the setter applies.
        /// </summary>
        public Boolean Seek_GEOLOCID(Int64 geolocid)
        {
            ((DbTable)this).SetOrderFast("GEOLOCID");
            return base.SeekIgnoreNullValues("geolocid", geolocid);
        }
        /// <summary>
        /// Sets the DEBNR order and returns the seek's Boolean.
        /// </summary>
        public Boolean Seek_DEBNR(SeekString debnr)
        {
            ((DbTable)this).SetOrderFast("DEBNR");
            return base.SeekIgnoreNullValues("debnr", debnr);
        }

    }
}
