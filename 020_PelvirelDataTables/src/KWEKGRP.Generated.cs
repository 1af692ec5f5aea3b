using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over KWEKGRP, the grower group table, keyed by a short group code.
    /// </summary>
    public class KWEKGRP : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Unbound consructor, call SetDecorated() to attach the underlying Pelvirel.DbTable
        /// </summary>
        public KWEKGRP() : base(null) { }

        public KWEKGRP(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        /// <summary>
        /// Value of field GRPCODE, type Int16, index unknown
        /// </summary>
        public short GRPCODE { get { return FieldGetSI("GRPCODE"); } set { FieldPut("GRPCODE", value); } }
        /// <summary>
        /// Value of field GRPTEXT, type String, index unknown
        /// </summary>
        public string GRPTEXT { get { return FieldGetC("GRPTEXT"); } set { FieldPut("GRPTEXT", value); } }
        /// <summary>
        /// Value of field MaximaleOuderdomKwekerFoto, type Int32, index unknown
        /// </summary>
        public int MaximaleOuderdomKwekerFoto { get { return FieldGetI("MaximaleOuderdomKwekerFoto"); } set { FieldPut("MaximaleOuderdomKwekerFoto", value); } }

        public bool SetOrderFast_GRPCODE() => SetOrderFast("GRPCODE");

        /// <summary>
        /// Seeks on the GRPCODE index with a short key. Passing a wider integer type requires an
        /// explicit cast at the call site.
        /// </summary>
        public bool Seek_GRPCODE(short grpcode)
        {
            SetOrderFast("GRPCODE");
            return SeekIgnoreNullValues("grpcode", grpcode);
        }

    }
}
