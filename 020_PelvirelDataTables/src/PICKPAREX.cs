/*
 * Gives typed access to pick exception records in a decorated DbTable, with long, string and
 * DateTime columns read and written through the base helpers. The two Seek_ methods each set a
 * named order and then seek with key pairs.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class PICKPAREX : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PICKPAREX()
            : base(null)
        { }

        /// <summary>
        /// Wraps the given table straight away; the parameterless constructor instead leaves the
        /// table to SetDecorated.
        /// </summary>
        public PICKPAREX(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public long EXID { get => FieldGetLI("EXID"); set => FieldPut("EXID", value); }

        public long PICKID { get => FieldGetLI("PICKID"); set => FieldPut("PICKID", value); }

        public long PARTIJNR { get => FieldGetLI("PARTIJNR"); set => FieldPut("PARTIJNR", value); }

        public string PICKER { get => FieldGetC("PICKER"); set => FieldPut("PICKER", value); }

        public DateTime CREATED { get => FieldGetTS("CREATED"); set => FieldPut("CREATED", value); }

        public string MESSAGE { get => FieldGetC("MESSAGE"); set => FieldPut("MESSAGE", value); }


        public bool SetOrderFast_CREATED()
        {
            return SetOrderFast("CREATED");
        }

        /// <summary>
        /// PARTIJ names an order, not a column, and Seek_PARTIJ keys that order by pickid first and
        /// partijnr second.
        /// </summary>
        public bool SetOrderFast_PARTIJ()
        {
            return SetOrderFast("PARTIJ");
        }

        public bool Seek_CREATED(DateTime created)
        {
            SetOrderFast("CREATED");
            return SeekIgnoreNullValues("created", created);
        }

        /// <summary>
        /// partijnr is optional and is forwarded as null when omitted, leaving pickid as the only
        /// value given.
        /// </summary>
        public bool Seek_PARTIJ(long pickid, long? partijnr = null)
        {
            SetOrderFast("PARTIJ");
            return SeekIgnoreNullValues("pickid", pickid, "partijnr", partijnr);
        }
    }
}
