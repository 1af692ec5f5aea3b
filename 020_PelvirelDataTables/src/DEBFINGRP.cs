/*
 * Exposes a two-column table, an Int16 ID and a string TEXT, through typed properties over the
 * decorated table. The ID index can be set directly or through Seek_ID.
 */
using System;
using Pelvirel.Data.Common;
using ValraTro;

namespace Pelvirel.Data.Tables
{
    public class DEBFINGRP : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public DEBFINGRP() : base(null)
        {
        }
        public DEBFINGRP(DbTable decorated)
            : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public System.Int16 ID
        { get { return base.FieldGetSI("ID"); } set { base.FieldPut("ID", value); } }
        public System.String TEXT
        { get { return base.FieldGetC("TEXT"); } set { base.FieldPut("TEXT", value); } }

        public System.Boolean SetOrderFast_ID()
        {
            return base.SetOrderFast("ID");
        }

        /// <summary>
        /// Takes an Int16 key to match the ID column's type. It sets the ID order, then returns the
        /// seek's Boolean.
        /// </summary>
        public Boolean Seek_ID(Int16 id)
        {
            ((DbTable)this).SetOrderFast("ID");
            return base.SeekIgnoreNullValues("id", id);
        }

    }
}
