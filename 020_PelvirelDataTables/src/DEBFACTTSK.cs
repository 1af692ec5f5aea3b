/*
 * Gives typed access to a table with DEBNR, TASKID and NOTITIE columns, through the same base
 * getters and FieldPut as the other wrappers. It offers only one index, DEBNR, which can be set
 * directly or as the first step of Seek_DEBNR.
 */
using System;
using Pelvirel.Data.Common;
using ValraTro;

namespace Pelvirel.Data.Tables
{
    public class DEBFACTTSK : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public DEBFACTTSK() : base(null)
        {
        }
        public DEBFACTTSK(DbTable decorated)
            : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public System.String DEBNR
        { get { return base.FieldGetC("DEBNR"); } set { base.FieldPut("DEBNR", value); } }
        /// <summary>
        /// TASKID is an Int16 read with FieldGetSI. No order or seek is offered on it.
        /// </summary>
        public System.Int16 TASKID
        { get { return base.FieldGetSI("TASKID"); } set { base.FieldPut("TASKID", value); } }
        public System.String NOTITIE
        { get { return base.FieldGetC("NOTITIE"); } set { base.FieldPut("NOTITIE", value); } }

        public System.Boolean SetOrderFast_DEBNR()
        {
            return base.SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Switches to the DEBNR order, then returns only the seek's Boolean.
        /// </summary>
        public Boolean Seek_DEBNR(SeekString debnr)
        {
            ((DbTable)this).SetOrderFast("DEBNR");
            return base.SeekIgnoreNullValues("debnr", debnr);
        }

    }
}
