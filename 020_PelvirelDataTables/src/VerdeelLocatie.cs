/*
 * Typed access to VerdeelLocatie rows through a wrapped DbTable: an Int64 ID and three string
 * fields, indexed on ID alone.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VerdeelLocatie : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VerdeelLocatie() : base(null) { }
        public VerdeelLocatie(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Properties

        /// <summary>
        /// The ID is cast to double for FieldPut, so only magnitudes up to 2^53 round-trip exactly
        /// through FieldGetLI.
        /// </summary>
        public Int64 ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", (double)value); } } 
        public string Omschrijving { get { return FieldGetC("Omschrijving"); } set { FieldPut("Omschrijving", value); } } 
        public string FlorecomReferentie { get { return FieldGetC("FlorecomReferentie"); } set { FieldPut("FlorecomReferentie", value); } } 
        public string LeverGLN { get { return FieldGetC("LeverGLN"); } set { FieldPut("LeverGLN", value); } } 

        #endregion Properties

		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		/// <summary>
		/// The index name and the key name differ only in case: ID versus id.
		/// </summary>
		public bool Seek_ID(Int64 id)
		{
			SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}

    }
}
