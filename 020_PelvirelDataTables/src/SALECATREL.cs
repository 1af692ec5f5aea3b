/*
 * Links sale category groups to sale categories as typed long and bool columns on a wrapped
 * DbTable. Lookups go by group, by category, or by both through the SALECATANDGRP index. Each Seek
 * switches the index first, so the table stays in that order after the call.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SALECATREL : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SALECATREL() : base (null)
		{
        }

        public SALECATREL(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// The group side of the link, read as a long. It is the first key part of the
        /// SALECATANDGRP index.
        /// </summary>
        public long SALECATGRP { get { return this.FieldGetLI("SALECATGRP"); } set { this.FieldPut("SALECATGRP", value); } }
        public long SALECAT { get { return this.FieldGetLI("SALECAT"); } set { this.FieldPut("SALECAT", value); } }
        /// <summary>
        /// A bool column read through FieldGetL. It is not part of any index shown here.
        /// </summary>
        public bool SALELINK { get { return this.FieldGetL("SALELINK"); } set { this.FieldPut("SALELINK", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_SALECATGRP() { return this.SetOrderFast("SALECATGRP"); }
        public bool SetOrderFast_SALECAT() { return this.SetOrderFast("SALECAT"); }
        /// <summary>
        /// A composite index whose key order is group first, then category.
        /// </summary>
        public bool SetOrderFast_SALECATANDGRP() { return this.SetOrderFast("SALECATANDGRP"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_SALECATGRP(long salecatgrp)
        { this.SetOrderFast("SALECATGRP"); return this.SeekIgnoreNullValues("salecatgrp", salecatgrp); }
        public bool Seek_SALECAT(long salecat)
        { this.SetOrderFast("SALECAT"); return this.SeekIgnoreNullValues("salecat", salecat); }
        /// <summary>
        /// For example, Seek_SALECATANDGRP(3) sends ("salecatgrp", 3, "salecat", null). With both
        /// arguments it seeks the exact group and category pair.
        /// </summary>
        public bool Seek_SALECATANDGRP(long salecatgrp, long? salecat = null)
        { this.SetOrderFast("SALECATANDGRP"); return this.SeekIgnoreNullValues("salecatgrp", salecatgrp, "salecat", salecat); }
    }
}
