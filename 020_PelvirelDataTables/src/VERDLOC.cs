/*
 * Typed access to VERDLOC rows through a wrapped DbTable: six field properties and a LAYOUTID
 * index whose seek takes a layout id and an optional locatie.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VERDLOC : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VERDLOC() : base(null) { }
        public VERDLOC(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Properties

        public string LAYOUTID { get { return FieldGetC("LAYOUTID"); } set { FieldPut("LAYOUTID", value); } } 
        public Int32 ROWNR { get { return FieldGetI("ROWNR"); } set { FieldPut("ROWNR", value); } } 
        public Int32 CELLNR { get { return FieldGetI("CELLNR"); } set { FieldPut("CELLNR", value); } } 
        public string LOCATIE { get { return FieldGetC("LOCATIE"); } set { FieldPut("LOCATIE", value); } } 
        /// <summary>
        /// The Int16 is widened to int for FieldPut, which loses nothing, and FieldGetSI reads it
        /// back as Int16.
        /// </summary>
        public Int16 RICHTING { get { return FieldGetSI("RICHTING"); } set { FieldPut("RICHTING", (int)value); } } 
        public bool NOMUUR { get { return FieldGetL("NOMUUR"); } set { FieldPut("NOMUUR", value); } } 

        #endregion Properties

		public bool SetOrderFast_LAYOUTID()
		{
			return SetOrderFast("LAYOUTID");
		}

		/// <summary>
		/// The key is layoutid then locatie; ROWNR and CELLNR are not part of it, so a seek cannot
		/// narrow by them.
		/// </summary>
		public bool Seek_LAYOUTID(SeekString layoutid, Nullable<SeekString> locatie = null)
		{
			SetOrderFast("LAYOUTID");
			return SeekIgnoreNullValues("layoutid", layoutid, "locatie", locatie);
		}

    }
}
