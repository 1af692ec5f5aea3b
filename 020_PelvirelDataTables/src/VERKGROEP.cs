/*
 * Typed access to VERKGROEP rows through a wrapped DbTable: an Int32 GROEPCOD and two string
 * fields, indexed on GROEPCOD.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VERKGROEP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VERKGROEP() : base(null) { }
        public VERKGROEP(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Properties

        /// <summary>
        /// GROEPCOD is Int32, the same type VERKGPKPL uses for VERKGROEP and VERKGROEPINFO uses for
        /// its GROEPCOD, so a value can go between these seeks without conversion.
        /// </summary>
        public Int32 GROEPCOD { get { return FieldGetI("GROEPCOD"); } set { FieldPut("GROEPCOD", value); } }
        public string GROEPNAAM { get { return FieldGetC("GROEPNAAM"); } set { FieldPut("GROEPNAAM", value); } }
        public string BluComExportAdresID { get { return FieldGetC("BluComExportAdresID"); } set { FieldPut("BluComExportAdresID", value); } }

        #endregion Properties

		public bool SetOrderFast_GROEPCOD()
		{
			return SetOrderFast("GROEPCOD");
		}

		/// <summary>
		/// Returns only the seek result; the bool from SetOrderFast is not checked.
		/// </summary>
		public bool Seek_GROEPCOD(Int32 groepcod)
		{
			SetOrderFast("GROEPCOD");
			return SeekIgnoreNullValues("groepcod", groepcod);
		}

    }
}
