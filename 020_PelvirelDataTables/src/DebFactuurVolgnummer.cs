/*
 * Maps a two-column table, a DebNr string and an Int64 VolgNummer, to typed properties over the
 * decorated table. DebNr is the only index, usable directly or through Seek_DebNr.
 */
using System;
using Pelvirel.Data.Common;
using ValraTro;

namespace Pelvirel.Data.Tables
{
    public class DebFactuurVolgnummer : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public DebFactuurVolgnummer() : base(null)
        {
        }
        public DebFactuurVolgnummer(DbTable decorated)
            : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public System.String DebNr
        { get { return base.FieldGetC("DebNr"); } set { base.FieldPut("DebNr", value); } }
        /// <summary>
        /// VolgNummer is read with FieldGetLI but written through a Double cast. Above 2^53,
        /// consecutive whole numbers can no longer be told apart: 2^53 + 1 is passed on as 2^53.
        /// </summary>
        public System.Int64 VolgNummer
        { get { return base.FieldGetLI("VolgNummer"); } set { base.FieldPut("VolgNummer", (Double)value); } }

        public System.Boolean SetOrderFast_DebNr()
        {
            return base.SetOrderFast("DebNr");
        }

        /// <summary>
        /// Uses the mixed-case order name DebNr to match the column, and the lower-case key name
        /// debnr for the seek.
        /// </summary>
        public Boolean Seek_DebNr(SeekString debnr)
        {
            ((DbTable)this).SetOrderFast("DebNr");
            return base.SeekIgnoreNullValues("debnr", debnr);
        }

    }
}
