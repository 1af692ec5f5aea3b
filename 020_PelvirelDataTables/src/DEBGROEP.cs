/*
 * Wraps a decorated table with typed properties for its columns, with getters chosen by type:
 * Int32, string, Int16 or Boolean. Three indexes, GROEPCOD, AUTOID and HOOFDGRP, can each be made
 * current directly. Each also has a seek that sets that index before searching on one key.
 */
using System;
using Pelvirel.Data.Common;
using ValraTro;

namespace Pelvirel.Data.Tables
{
    public class DEBGROEP : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public DEBGROEP() : base(null)
        {
        }
        public DEBGROEP(DbTable decorated)
            : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public System.Int32 GROEPCOD
        { get { return base.FieldGetI("GROEPCOD"); } set { base.FieldPut("GROEPCOD", value); } }
        public System.String GROEPNAAM
        { get { return base.FieldGetC("GROEPNAAM"); } set { base.FieldPut("GROEPNAAM", value); } }
        /// <summary>
        /// AUTOID is an Int16 read with FieldGetSI. Its seek takes an Int16 key to match.
        /// </summary>
        public System.Int16 AUTOID
        { get { return base.FieldGetSI("AUTOID"); } set { base.FieldPut("AUTOID", value); } }
        /// <summary>
        /// HOOFDGRP has the same Int32 type as GROEPCOD. It has its own order and seek, so rows can
        /// be found by either value.
        /// </summary>
        public System.Int32 HOOFDGRP
        { get { return base.FieldGetI("HOOFDGRP"); } set { base.FieldPut("HOOFDGRP", value); } }
        /// <summary>
        /// Like the three Booleans after it, this column is read with FieldGetL and written through
        /// the Boolean FieldPut overload.
        /// </summary>
        public System.Boolean SALESUNIT
        { get { return base.FieldGetL("SALESUNIT"); } set { base.FieldPut("SALESUNIT", value); } }
        public System.Boolean IsLogistiekeUnit
        { get { return base.FieldGetL("IsLogistiekeUnit"); } set { base.FieldPut("IsLogistiekeUnit", value); } }
        public System.Boolean Afhaalverklaring
        { get { return base.FieldGetL("Afhaalverklaring"); } set { base.FieldPut("Afhaalverklaring", value); } }
        public System.Boolean Clustergroep
        { get { return base.FieldGetL("Clustergroep"); } set { base.FieldPut("Clustergroep", value); } }

        public System.Boolean SetOrderFast_GROEPCOD()
        {
            return base.SetOrderFast("GROEPCOD");
        }
        public System.Boolean SetOrderFast_AUTOID()
        {
            return base.SetOrderFast("AUTOID");
        }
        public System.Boolean SetOrderFast_HOOFDGRP()
        {
            return base.SetOrderFast("HOOFDGRP");
        }

        /// <summary>
        /// Sets the GROEPCOD order, ignores its result, and seeks on the Int32 key.
        /// </summary>
        public Boolean Seek_GROEPCOD(Int32 groepcod)
        {
            ((DbTable)this).SetOrderFast("GROEPCOD");
            return base.SeekIgnoreNullValues("groepcod", groepcod);
        }
        /// <summary>
        /// Sets the AUTOID order before seeking with the Int16 key.
        /// </summary>
        public Boolean Seek_AUTOID(Int16 autoid)
        {
            ((DbTable)this).SetOrderFast("AUTOID");
            return base.SeekIgnoreNullValues("autoid", autoid);
        }
        /// <summary>
        /// Sets the HOOFDGRP order before seeking. The caller gets only the seek's Boolean.
        /// </summary>
        public Boolean Seek_HOOFDGRP(Int32 hoofdgrp)
        {
            ((DbTable)this).SetOrderFast("HOOFDGRP");
            return base.SeekIgnoreNullValues("hoofdgrp", hoofdgrp);
        }

    }
}
