/*
 * Typed wrapper over a decorated DbTable with three columns and two orders, VOORCOD and
 * BESTPARTNR. Each seek selects its order and sends both keys as name-value pairs, with the key of
 * the selected order listed first: voorcod leads in Seek_VOORCOD and bestpartnr leads in
 * Seek_BESTPARTNR.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class BVOORREG : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public BVOORREG() : base(null)
        {
        }

        public BVOORREG(DbTable decorated) : base(decorated)
        {
        } 
 
        public void SetDecorated(DbTable decorated)
        { 
			Set(decorated);
		} 

		//BESTPARTNR LONG   10 0
		public long BESTPARTNR
		{
			get { return FieldGetLI("BESTPARTNR"); }
			set { FieldPut("BESTPARTNR", value); }
		}

		//VOORCOD CHARACTER   8 0
		public string VOORCOD
		{
			get { return FieldGetC("VOORCOD"); }
			set { FieldPut("VOORCOD", value); }
		}

		//PARTIJTOT INTEGER   4 0
		public int PARTIJTOT
		{
			get { return FieldGetI("PARTIJTOT"); }
			set { FieldPut("PARTIJTOT", value); }
		}

		public bool SetOrderFast_VOORCOD()
		{
			return SetOrderFast("VOORCOD");
		}

		public bool SetOrderFast_BESTPARTNR()
		{
				return SetOrderFast("BESTPARTNR");
		}

		/// <summary>
		/// voorcod has no default, so every call supplies it; bestpartnr defaults to null when only
		/// the code is known.
		/// </summary>
		public bool Seek_VOORCOD(SeekString voorcod, long? bestpartnr = null)
		{
				SetOrderFast("VOORCOD");
				return SeekIgnoreNullValues(new object[]{ "voorcod", voorcod, "bestpartnr", bestpartnr });	
        }

		public bool Seek_BESTPARTNR(long bestpartnr, SeekString? voorcod = null)
		{
				SetOrderFast("BESTPARTNR");
				return SeekIgnoreNullValues(new object[]{ "bestpartnr", bestpartnr, "voorcod", voorcod });	
        }

	}

   
}
