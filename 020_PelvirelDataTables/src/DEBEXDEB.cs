/*
 * Wraps a decorated table with typed properties for the DEBNR, EXDEBNR, EXHFDDEBNR and LOGCODE
 * columns. Each property reads through the base string getter and writes through FieldPut. The
 * seek methods switch to their index first and then search on one or two key values.
 */
using System;
using Pelvirel.Data.Common;
using ValraTro;

namespace Pelvirel.Data.Tables
{
    public class DEBEXDEB : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base as the decorated table. A table can be attached later through
        /// SetDecorated.
        /// </summary>
        public DEBEXDEB() : base(null)
        {
        }
        public DEBEXDEB(DbTable decorated)
            : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public System.String DEBNR
        { get { return base.FieldGetC("DEBNR"); } set { base.FieldPut("DEBNR", value); } }
        public System.String EXDEBNR
        { get { return base.FieldGetC("EXDEBNR"); } set { base.FieldPut("EXDEBNR", value); } }
        public System.String EXHFDDEBNR
        { get { return base.FieldGetC("EXHFDDEBNR"); } set { base.FieldPut("EXHFDDEBNR", value); } }
        public System.String LOGCODE
        { get { return base.FieldGetC("LOGCODE"); } set { base.FieldPut("LOGCODE", value); } }

        public System.Boolean SetOrderFast_DEBNR()
        {
            return base.SetOrderFast("DEBNR");
        }
        public System.Boolean SetOrderFast_EXDEBNR()
        {
            return base.SetOrderFast("EXDEBNR");
        }

        /// <summary>
        /// Makes DEBNR the current order before seeking and drops that call's Boolean. The caller
        /// gets only the seek's result.
        /// </summary>
        public Boolean Seek_DEBNR(SeekString debnr)
        {
            ((DbTable)this).SetOrderFast("DEBNR");
            return base.SeekIgnoreNullValues("debnr", debnr);
        }
        /// <summary>
        /// Sets the EXDEBNR order, then seeks with EXDEBNR as the first key. The second key
        /// defaults to null and is still passed with its column name, so callers can seek on
        /// EXDEBNR alone or on both values.
        /// </summary>
        public Boolean Seek_EXDEBNR(SeekString exdebnr, SeekString? exhfddebnr = null)
        {
            ((DbTable)this).SetOrderFast("EXDEBNR");
            return base.SeekIgnoreNullValues("exdebnr", exdebnr, "exhfddebnr", exhfddebnr);
        }
    }
}
