/*
 * Typed access to VERKGROEPINFO rows through a wrapped DbTable: a GROEPCOD plus eight string
 * fields, each read with FieldGetC and written without conversion. Its only index is GROEPCOD,
 * with the same Int32 key and seek shape as VERKGROEP.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VERKGROEPINFO : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VERKGROEPINFO() : base(null) { }
        public VERKGROEPINFO(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Properties

        /// <summary>
        /// GROEPCOD is the only numeric field and the only key; none of the string fields below has
        /// an index in this class, so they cannot be sought directly here.
        /// </summary>
        public Int32 GROEPCOD { get { return FieldGetI("GROEPCOD"); } set { FieldPut("GROEPCOD", value); } } 
        public string Titel { get { return FieldGetC("Titel"); } set { FieldPut("Titel", value); } } 
        public string Naam { get { return FieldGetC("Naam"); } set { FieldPut("Naam", value); } } 
        public string Naam2 { get { return FieldGetC("Naam2"); } set { FieldPut("Naam2", value); } } 
        public string Straat { get { return FieldGetC("Straat"); } set { FieldPut("Straat", value); } } 
        public string Postcode { get { return FieldGetC("Postcode"); } set { FieldPut("Postcode", value); } } 
        public string Plaats { get { return FieldGetC("Plaats"); } set { FieldPut("Plaats", value); } } 
        public string Land { get { return FieldGetC("Land"); } set { FieldPut("Land", value); } } 
        public string Telefoonnr { get { return FieldGetC("Telefoonnr"); } set { FieldPut("Telefoonnr", value); } } 

        #endregion Properties

		public bool SetOrderFast_GROEPCOD()
		{
			return SetOrderFast("GROEPCOD");
		}

		/// <summary>
		/// Returns only the seek result; the bool from SetOrderFast is dropped.
		/// </summary>
		public bool Seek_GROEPCOD(Int32 groepcod)
		{
			SetOrderFast("GROEPCOD");
			return SeekIgnoreNullValues("groepcod", groepcod);
		}

    }
}
