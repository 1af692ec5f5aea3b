/*
 * Typed access to VERDLOCKOP rows through a wrapped DbTable: a LAYOUTID string and four Int32
 * fields, with one LAYOUTID index. VERDLOC has a LAYOUTID field and index too, and its seek adds
 * locatie as a second key, while this seek takes the layout id alone.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VERDLOCKOP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VERDLOCKOP() : base(null) { }
        public VERDLOCKOP(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Properties

        public string LAYOUTID { get { return FieldGetC("LAYOUTID"); } set { FieldPut("LAYOUTID", value); } } 
        public Int32 RASTHEIGHT { get { return FieldGetI("RASTHEIGHT"); } set { FieldPut("RASTHEIGHT", value); } } 
        public Int32 RASTWIDTH { get { return FieldGetI("RASTWIDTH"); } set { FieldPut("RASTWIDTH", value); } } 
        public Int32 ROWCOUNT { get { return FieldGetI("ROWCOUNT"); } set { FieldPut("ROWCOUNT", value); } } 
        public Int32 COLCOUNT { get { return FieldGetI("COLCOUNT"); } set { FieldPut("COLCOUNT", value); } } 

        #endregion Properties

		public bool SetOrderFast_LAYOUTID()
		{
			return SetOrderFast("LAYOUTID");
		}

		/// <summary>
		/// This index has a single key; the result comes only from SeekIgnoreNullValues, and the
		/// bool from SetOrderFast is dropped.
		/// </summary>
		public bool Seek_LAYOUTID(SeekString layoutid)
		{
			SetOrderFast("LAYOUTID");
			return SeekIgnoreNullValues("layoutid", layoutid);
		}

    }
}
