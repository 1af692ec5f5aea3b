/*
 * Typed wrapper over a DbTable for VERDEELKOP rows. Each property reads and writes one named field
 * through the FieldGet and FieldPut calls of DecoratedDbTable, and the DEBNR index can be selected
 * alone or selected and sought in one call. The parameterless constructor passes null, so
 * SetDecorated is how such an instance gets a table attached afterwards.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VERDEELKOP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VERDEELKOP() : base(null) { }
        public VERDEELKOP(DbTable decorated) : base(decorated) { }
        /// <summary>
        /// Swaps the wrapped table through base.Set, so one typed instance can be reused over
        /// different DbTable objects without building a new wrapper.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Properties

        public string DEBNR { get { return FieldGetC("DEBNR"); } set { FieldPut("DEBNR", value); } } 
        public string ORDNR { get { return FieldGetC("ORDNR"); } set { FieldPut("ORDNR", value); } } 
        /// <summary>
        /// ORDDAT reads with FieldGetD, while LOSDATTIME and BESTELDAT read with FieldGetTS; all
        /// three return DateTime and pass a DateTime to FieldPut, so only the getter differs.
        /// </summary>
        public DateTime ORDDAT { get { return FieldGetD("ORDDAT"); } set { FieldPut("ORDDAT", value); } } 
        public string ORDNAAM { get { return FieldGetC("ORDNAAM"); } set { FieldPut("ORDNAAM", value); } } 
        public Int32 TRANSOPDR { get { return FieldGetI("TRANSOPDR"); } set { FieldPut("TRANSOPDR", value); } } 
        public DateTime LOSDATTIME { get { return FieldGetTS("LOSDATTIME"); } set { FieldPut("LOSDATTIME", value); } } 
        public Int32 TRANSKAR { get { return FieldGetI("TRANSKAR"); } set { FieldPut("TRANSKAR", value); } } 
        public string TRANSBETID { get { return FieldGetC("TRANSBETID"); } set { FieldPut("TRANSBETID", value); } } 
        /// <summary>
        /// TRANSOPM and OPMERK2 read through FieldGetMemo rather than FieldGetC, yet both still
        /// write a plain string.
        /// </summary>
        public string TRANSOPM { get { return FieldGetMemo("TRANSOPM"); } set { FieldPut("TRANSOPM", value); } } 
        public string TRANSPTR { get { return FieldGetC("TRANSPTR"); } set { FieldPut("TRANSPTR", value); } } 
        public Int32 LAADSTATUS { get { return FieldGetI("LAADSTATUS"); } set { FieldPut("LAADSTATUS", value); } } 
        public Int32 AVALID { get { return FieldGetI("AVALID"); } set { FieldPut("AVALID", value); } } 
        public string OPMERK2 { get { return FieldGetMemo("OPMERK2"); } set { FieldPut("OPMERK2", value); } } 
        public bool BEZORGEN { get { return FieldGetL("BEZORGEN"); } set { FieldPut("BEZORGEN", value); } } 
        /// <summary>
        /// The Int64 is cast to double before FieldPut; a double holds every integer up to 2^53
        /// exactly, so 9007199254740993 would be stored as 9007199254740992.
        /// </summary>
        public Int64 WWBEDRAG { get { return FieldGetLI("WWBEDRAG"); } set { FieldPut("WWBEDRAG", (double)value); } } 
        public string LIJNCOD { get { return FieldGetC("LIJNCOD"); } set { FieldPut("LIJNCOD", value); } } 
        public DateTime BESTELDAT { get { return FieldGetTS("BESTELDAT"); } set { FieldPut("BESTELDAT", value); } } 
        public string ORDERNAAM { get { return FieldGetC("ORDERNAAM"); } set { FieldPut("ORDERNAAM", value); } } 

        #endregion Properties

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}

		/// <summary>
		/// Seeks by debnr, optionally narrowed by ordnr; Seek_DEBNR(d) sends ordnr as null.
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr, Nullable<SeekString> ordnr = null)
		{
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr);
		}

    }
}
