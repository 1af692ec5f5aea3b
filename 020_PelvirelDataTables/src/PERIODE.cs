/*
 * Wraps a DbTable holding an integer PERIODE column and an EINDDATUM date column, with one order
 * and one seek per column. Each seek sets its own order first.
 */
using System;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    public class PERIODE : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PERIODE() : base(null) {}
        public PERIODE(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated) => Set(decorated);



        /// <summary>
        /// Named PERIODE_ because C# forbids a member from sharing the name of its enclosing type;
        /// the column name passed on is still PERIODE.
        /// </summary>
        public int PERIODE_
        {
            get => FieldGetI("PERIODE");
            set => FieldPut("PERIODE", value);
        }
        public DateTime EINDDATUM
        {
            get => FieldGetD("EINDDATUM");
            set => FieldPut("EINDDATUM", value);
        }



        public bool SetOrderFast_EINDDATUM()
        {
            return SetOrderFast("EINDDATUM");
        }

        public bool SetOrderFast_PERIODE()
        {
            return SetOrderFast("PERIODE");
        }


        /// <summary>
        /// einddatum is not nullable, so this seek always passes one concrete date under the
        /// EINDDATUM order.
        /// </summary>
        public bool Seek_EINDDATUM(DateTime einddatum)
        {
            ((DbTable)this).SetOrderFast("EINDDATUM");
            return SeekIgnoreNullValues("einddatum", einddatum);
        }


        public bool Seek_PERIODE(int periode)
        {
            ((DbTable)this).SetOrderFast("PERIODE");
            return SeekIgnoreNullValues("periode", periode);
        }


    }
}
