/*
 * Gives typed access to pick order records held in a decorated DbTable. Each property reads or
 * writes one named column through the base helpers, and the getter matches the column type:
 * FieldGetLI for long, FieldGetC for string, FieldGetI for int and FieldGetTS for DateTime. Each
 * Seek_ method first switches the active order by name, then calls SeekIgnoreNullValues with pairs
 * of key names and values, so the seek depends on that order having just been set. An instance can
 * be built without a table and bound to one later with SetDecorated.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class PICKORDER : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        /// <summary>
        /// The base receives null as its decorated table, and SetDecorated supplies the table
        /// afterwards.
        /// </summary>
        public PICKORDER()
            : base(null)
        { }

        public PICKORDER(DbTable decorated)
            : base(decorated)
        { }

        /// <summary>
        /// Hands the table to the base Set; this is how an instance made with the parameterless
        /// constructor gets its table.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        /// <summary>
        /// Property names match the column names passed to the helpers, so a renamed column must be
        /// changed in both the getter string and the setter string.
        /// </summary>
        public long PICKID { get => FieldGetLI("PICKID"); set => FieldPut("PICKID", value); }

        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }

        public int STATUS { get => FieldGetI("STATUS"); set => FieldPut("STATUS", value); }

        public DateTime CREATED { get => FieldGetTS("CREATED"); set => FieldPut("CREATED", value); }

        public DateTime MODIFIED { get => FieldGetTS("MODIFIED"); set => FieldPut("MODIFIED", value); }

        public string CART { get => FieldGetC("CART"); set => FieldPut("CART", value); }

        public int ZONE { get => FieldGetI("ZONE"); set => FieldPut("ZONE", value); }

        public string ORDNR { get => FieldGetC("ORDNR"); set => FieldPut("ORDNR", value); }

        public string OPMERKING { get => FieldGetC("OPMERKING"); set => FieldPut("OPMERKING", value); }

        public string INFO { get => FieldGetC("INFO"); set => FieldPut("INFO", value); }

        public int NIVEAU { get => FieldGetI("NIVEAU"); set => FieldPut("NIVEAU", value); }

        public int ORDER { get => FieldGetI("ORDER"); set => FieldPut("ORDER", value); }

        public DateTime AKKOORD { get => FieldGetTS("AKKOORD"); set => FieldPut("AKKOORD", value); }


        /// <summary>
        /// Returns whatever the base SetOrderFast reports for the order named PICKID.
        /// </summary>
        public bool SetOrderFast_PICKID()
        {
            return SetOrderFast("PICKID");
        }

        public bool SetOrderFast_STATUS()
        {
            return SetOrderFast("STATUS");
        }

        public bool SetOrderFast_CREATED()
        {
            return SetOrderFast("CREATED");
        }

        public bool SetOrderFast_MODIFIED()
        {
            return SetOrderFast("MODIFIED");
        }

        public bool Seek_PICKID(long pickid)
        {
            // The bool from SetOrderFast is ignored here, so a failed order switch is not reported
            // separately from the seek result.
            SetOrderFast("PICKID");
            return SeekIgnoreNullValues("pickid", pickid);
        }

        public bool Seek_STATUS(int status, DateTime? created = null)
        {
            SetOrderFast("STATUS");
            // created defaults to null and is passed on unchanged as the second key part; for
            // example, Seek_STATUS(2) sends ("status", 2, "created", null).
            return SeekIgnoreNullValues("status", status, "created", created);
        }

        public bool Seek_CREATED(DateTime created)
        {
            SetOrderFast("CREATED");
            return SeekIgnoreNullValues("created", created);
        }

        public bool Seek_MODIFIED(DateTime modified)
        {
            SetOrderFast("MODIFIED");
            return SeekIgnoreNullValues("modified", modified);
        }
    }
}
