/*
 * Typed access to VERDTKLANT rows through a wrapped DbTable: an Int16 VERDTYPE and a string
 * REFORDNR, with an index on VERDTYPE.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VERDTKLANT : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VERDTKLANT() : base(null) { }
        public VERDTKLANT(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Properties

        /// <summary>
        /// The value is widened to int for FieldPut and read back as Int16 through FieldGetSI.
        /// </summary>
        public Int16 VERDTYPE { get { return FieldGetSI("VERDTYPE"); } set { FieldPut("VERDTYPE", (int)value); } } 
        public string REFORDNR { get { return FieldGetC("REFORDNR"); } set { FieldPut("REFORDNR", value); } } 

        #endregion Properties

		public bool SetOrderFast_VERDTYPE()
		{
			return SetOrderFast("VERDTYPE");
		}

		/// <summary>
		/// The seek takes only verdtype; REFORDNR is not part of this key.
		/// </summary>
		public bool Seek_VERDTYPE(Int16 verdtype)
		{
			SetOrderFast("VERDTYPE");
			return SeekIgnoreNullValues("verdtype", verdtype);
		}

    }
}
