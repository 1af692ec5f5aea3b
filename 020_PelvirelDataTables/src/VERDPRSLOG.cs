/*
 * Typed access to VERDPRSLOG rows through a wrapped DbTable, with fourteen field properties and
 * two indexes. The VERDEELID index can narrow by prijsveld and then volgorde, and PRSLOGID has a
 * single-key index of its own. Int64 fields pass through double on write, and Int16 fields pass
 * through int.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VERDPRSLOG : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VERDPRSLOG() : base(null) { }
        public VERDPRSLOG(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Properties

        /// <summary>
        /// VERDEELID and PRSLOGID are cast to double for FieldPut; values beyond 2^53 in magnitude
        /// lose precision on that step.
        /// </summary>
        public Int64 VERDEELID { get { return FieldGetLI("VERDEELID"); } set { FieldPut("VERDEELID", (double)value); } } 
        public Int16 PRIJSVELD { get { return FieldGetSI("PRIJSVELD"); } set { FieldPut("PRIJSVELD", (int)value); } } 
        public Int16 STAP { get { return FieldGetSI("STAP"); } set { FieldPut("STAP", (int)value); } } 
        /// <summary>
        /// The four double fields read through FieldGetF and go to FieldPut without a cast; no
        /// arithmetic among them happens in this class, and each is stored as given.
        /// </summary>
        public double BASISPRIJS { get { return FieldGetF("BASISPRIJS"); } set { FieldPut("BASISPRIJS", value); } } 
        public double OPSLAGBEDR { get { return FieldGetF("OPSLAGBEDR"); } set { FieldPut("OPSLAGBEDR", value); } } 
        public double OPSLAGPERC { get { return FieldGetF("OPSLAGPERC"); } set { FieldPut("OPSLAGPERC", value); } } 
        public double EINDBEDRAG { get { return FieldGetF("EINDBEDRAG"); } set { FieldPut("EINDBEDRAG", value); } } 
        /// <summary>
        /// VOLGORDE is Int32, matching the seek's volgorde parameter, while prijsveld matches the
        /// Int16 PRIJSVELD field.
        /// </summary>
        public Int32 VOLGORDE { get { return FieldGetI("VOLGORDE"); } set { FieldPut("VOLGORDE", value); } } 
        public DateTime CREATED { get { return FieldGetTS("CREATED"); } set { FieldPut("CREATED", value); } } 
        public Int32 LGKOSTTYPE { get { return FieldGetI("LGKOSTTYPE"); } set { FieldPut("LGKOSTTYPE", value); } } 
        public Int64 PRSLOGID { get { return FieldGetLI("PRSLOGID"); } set { FieldPut("PRSLOGID", (double)value); } } 
        public Int16 OPSLVAN { get { return FieldGetSI("OPSLVAN"); } set { FieldPut("OPSLVAN", (int)value); } } 
        public string OPDEBNR { get { return FieldGetC("OPDEBNR"); } set { FieldPut("OPDEBNR", value); } } 
        public int VETYPE { get { return FieldGetI("VETYPE"); } set { FieldPut("VETYPE", value); } } 

        #endregion Properties

		public bool SetOrderFast_VERDEELID()
		{
			return SetOrderFast("VERDEELID");
		}

		public bool SetOrderFast_PRSLOGID()
		{
			return SetOrderFast("PRSLOGID");
		}

		/// <summary>
		/// For example, Seek_VERDEELID(7, 2) sends verdeelid=7, prijsveld=2 and volgorde=null.
		/// </summary>
		public bool Seek_VERDEELID(Int64 verdeelid, Nullable<Int16> prijsveld = null, Nullable<Int32> volgorde = null)
		{
			SetOrderFast("VERDEELID");
			return SeekIgnoreNullValues("verdeelid", verdeelid, "prijsveld", prijsveld, "volgorde", volgorde);
		}

		public bool Seek_PRSLOGID(Int64 prslogid)
		{
			SetOrderFast("PRSLOGID");
			return SeekIgnoreNullValues("prslogid", prslogid);
		}

    }
}
