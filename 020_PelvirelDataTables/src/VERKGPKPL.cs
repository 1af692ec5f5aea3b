/*
 * Typed access to VERKGPKPL rows through a wrapped DbTable, holding a VERKCOD string and a
 * VERKGROEP number. Two indexes cover the same two fields in opposite order, so a seek can start
 * from either value and optionally narrow by the other.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VERKGPKPL : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VERKGPKPL() : base(null) { }
        public VERKGPKPL(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Properties

        public string VERKCOD { get { return FieldGetC("VERKCOD"); } set { FieldPut("VERKCOD", value); } } 
        public Int32 VERKGROEP { get { return FieldGetI("VERKGROEP"); } set { FieldPut("VERKGROEP", value); } } 

        #endregion Properties

		public bool SetOrderFast_VERKCOD()
		{
			return SetOrderFast("VERKCOD");
		}

		public bool SetOrderFast_VERKGROEP()
		{
			return SetOrderFast("VERKGROEP");
		}

		/// <summary>
		/// Example: Seek_VERKCOD(c) sends verkcod=c and verkgroep=null.
		/// </summary>
		public bool Seek_VERKCOD(SeekString verkcod, Nullable<Int32> verkgroep = null)
		{
			SetOrderFast("VERKCOD");
			return SeekIgnoreNullValues("verkcod", verkcod, "verkgroep", verkgroep);
		}

		/// <summary>
		/// Example: Seek_VERKGROEP(3) sends verkgroep=3 and verkcod=null; adding verkcod narrows
		/// the seek within that group.
		/// </summary>
		public bool Seek_VERKGROEP(Int32 verkgroep, Nullable<SeekString> verkcod = null)
		{
			SetOrderFast("VERKGROEP");
			return SeekIgnoreNullValues("verkgroep", verkgroep, "verkcod", verkcod);
		}

    }
}
