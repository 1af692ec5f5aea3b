using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Holds a long PARTIJNR and two DateTime columns; the only seek is by PARTIJNR.
    /// </summary>
    public class BESCHIKBAAR : DecoratedDbTable, IStronglyTypedDbTable
    {
        public BESCHIKBAAR()
            : base(null)
        {

        }
        public BESCHIKBAAR(Pelvirel.DbTable decorated)
            : base(decorated)
        {

        }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        // Fields
        public long PARTIJNR { get { return FieldGetLI("PARTIJNR"); } set { FieldPut("PARTIJNR", value); } }
        /// <summary>
        /// Date columns use FieldGetD and come back as DateTime values rather than strings.
        /// </summary>
        public DateTime VAN { get { return FieldGetD("VAN"); } set { FieldPut("VAN", value); } }
        public DateTime TOT { get { return FieldGetD("TOT"); } set { FieldPut("TOT", value); } }

        // Setting order
        public bool SetOrderFast_PARTIJNR()
        {
            return SetOrderFast("PARTIJNR");
        }
        // Seek method
        public bool Seek_PARTIJNR(long partijnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PARTIJNR");
            // partijnr is non-nullable, so every seek sends a complete key.
            return SeekIgnoreNullValues(["partijnr", partijnr]);
        }
    }

    public class BESCHIKDAG : DecoratedDbTable, IStronglyTypedDbTable
    {
        public BESCHIKDAG()
            : base(null)
        {

        }
        public BESCHIKDAG(Pelvirel.DbTable decorated)
            : base(decorated)
        {

        }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        // Fields
        public short KEY { get { return FieldGetSI("KEY"); } set { FieldPut("KEY", value); } }
        public string OMSCHRIJVING { get { return FieldGetC("OMSCHRIJVING"); } set { FieldPut("OMSCHRIJVING", value); } }

        // Setting order
        public bool SetOrderFast_KEY()
        {
            return SetOrderFast("KEY");
        }
        // Seek method
        public bool Seek_KEY(short key)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("KEY");
            // KEY is a short, so Seek_KEY(5) takes the literal directly, but an int variable must
            // be cast first.
            return SeekIgnoreNullValues(["key", key]);
        }
    }

    /// <summary>
    /// Stores short KEY, VAN and TM columns and exposes two orders, KEY and KEYTM, each with its
    /// own seek.
    /// </summary>
    public class BESCHIKDAGEN : DecoratedDbTable, IStronglyTypedDbTable
    {
        public BESCHIKDAGEN()
            : base(null)
        {

        }
        public BESCHIKDAGEN(Pelvirel.DbTable decorated)
            : base(decorated)
        {

        }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        // Fields
        public short KEY { get { return FieldGetSI("KEY"); } set { FieldPut("KEY", value); } }
        public short VAN { get { return FieldGetSI("VAN"); } set { FieldPut("VAN", value); } }
        public short TM { get { return FieldGetSI("TM"); } set { FieldPut("TM", value); } }

        // Setting order
        public bool SetOrderFast_KEY()
        {
            return SetOrderFast("KEY");
        }
        /// <summary>
        /// Selects the second order, KEYTM, which Seek_KEYTM below also sets for itself.
        /// </summary>
        public bool SetOrderFast_KEYTM()
        {
            return SetOrderFast("KEYTM");
        }

        // Seek method
        public bool Seek_KEY(short key, short? van = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("KEY");
            // van is optional: Seek_KEY(k) sends ["key", k, "van", null], while Seek_KEY(k, 3)
            // sends van = 3 as the second key part.
            return SeekIgnoreNullValues(["key", key, "van", van]);
        }
        public bool Seek_KEYTM(short key, short? tm = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("KEYTM");
            // Works like Seek_KEY but on the KEYTM order, pairing key with tm instead of van.
            return SeekIgnoreNullValues(["key", key, "tm", tm]);
        }
    }
}
