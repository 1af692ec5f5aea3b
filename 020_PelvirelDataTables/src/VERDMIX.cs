/*
 * Typed access to VERDMIX rows through a wrapped DbTable, with four indexes: primarykey,
 * MixPartijNr, BoeketPartijNr and BestMixId. Each Seek_ method selects its index by name and then
 * seeks with lowercase key names. Only the MixPartijNr index takes more than one key.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VERDMIX : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VERDMIX() : base(null) { }
        public VERDMIX(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Properties

        /// <summary>
        /// All five Int64 fields are cast to double for FieldPut and read back with FieldGetLI, so
        /// integers beyond 2^53 in magnitude do not round-trip exactly.
        /// </summary>
        public Int64 Id { get { return FieldGetLI("Id"); } set { FieldPut("Id", (double)value); } } 
        public Int64 MixPartijNr { get { return FieldGetLI("MixPartijNr"); } set { FieldPut("MixPartijNr", (double)value); } } 
        public Int64 BoeketPartijNr { get { return FieldGetLI("BoeketPartijNr"); } set { FieldPut("BoeketPartijNr", (double)value); } } 
        public Int64 BestPartNr { get { return FieldGetLI("BestPartNr"); } set { FieldPut("BestPartNr", (double)value); } } 
        public Int64 BestMixId { get { return FieldGetLI("BestMixId"); } set { FieldPut("BestMixId", (double)value); } } 
        public Int32 Aantal { get { return FieldGetI("Aantal"); } set { FieldPut("Aantal", value); } } 
        /// <summary>
        /// Volgorde is widened from Int16 to int on write and read back as Int16.
        /// </summary>
        public Int16 Volgorde { get { return FieldGetSI("Volgorde"); } set { FieldPut("Volgorde", (int)value); } } 

        #endregion Properties

		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast("primarykey");
		}

		public bool SetOrderFast_MixPartijNr()
		{
			return SetOrderFast("MixPartijNr");
		}

		public bool SetOrderFast_BoeketPartijNr()
		{
			return SetOrderFast("BoeketPartijNr");
		}

		public bool SetOrderFast_BestMixId()
		{
			return SetOrderFast("BestMixId");
		}

		/// <summary>
		/// Unlike the other seeks, id is typed object and goes to SeekIgnoreNullValues as is, so
		/// the caller picks its runtime type, even though the Id property is Int64.
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues("id", id);
		}

		/// <summary>
		/// The key is mixpartijnr, boeketpartijnr, bestmixid; Seek_MixPartijNr(m, bestmixid: b)
		/// sends boeketpartijnr as null between two given values.
		/// </summary>
		public bool Seek_MixPartijNr(Int64 mixpartijnr, Nullable<Int64> boeketpartijnr = null, Nullable<Int64> bestmixid = null)
		{
			SetOrderFast("MixPartijNr");
			return SeekIgnoreNullValues("mixpartijnr", mixpartijnr, "boeketpartijnr", boeketpartijnr, "bestmixid", bestmixid);
		}

		public bool Seek_BoeketPartijNr(Int64 boeketpartijnr)
		{
			SetOrderFast("BoeketPartijNr");
			return SeekIgnoreNullValues("boeketpartijnr", boeketpartijnr);
		}

		public bool Seek_BestMixId(Int64 bestmixid)
		{
			SetOrderFast("BestMixId");
			return SeekIgnoreNullValues("bestmixid", bestmixid);
		}

    }
}
