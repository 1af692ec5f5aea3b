/*
 * Maps three columns to typed properties and offers a single tag, DEBNR, for ordering and seeking,
 * using the same base accessors and seek pattern as the other table wrappers. The DATE column is
 * read with FieldGetD.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class AANMANING : DecoratedDbTable, IStronglyTypedDbTable
    {
        public AANMANING()
            : base((Pelvirel.DbTable)null)
        {
        }

        public AANMANING(Pelvirel.DbTable decorated)
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public string DEBNR
        {
            get
            {
                return FieldGetC("DEBNR");
            }
            set
            {
                FieldPut("DEBNR", value);
            }
        }
        public string FACTNR
        {
            get
            {
                return FieldGetC("FACTNR");
            }
            set
            {
                FieldPut("FACTNR", value);
            }
        }
        public DateTime DATE
        {
            get
            {
                return FieldGetD("DATE");
            }
            set
            {
                FieldPut("DATE", value);
            }
        }

        public bool SetOrderFast_DEBNR() { 
            return SetOrderFast("DEBNR"); 
        }

        /// <summary>
        /// Only debnr is required; factnr and date default to null. For example, Seek_DEBNR(d, f)
        /// sends ("debnr", d, "factnr", f, "date", null), and the order switch's result is not
        /// checked before the seek.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? factnr = default, DateTime? date = default)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr, "factnr", factnr, "date", date);
        }
    }
}
