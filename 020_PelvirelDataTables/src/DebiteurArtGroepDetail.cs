/*
 * Exposes rows with an ID, a DebNr, an ArtgrpCode and further short and bool columns as typed
 * properties, using the same decorator pattern and accessor pairing as DEBITEUR. Seek_ID searches
 * by the long ID, and Seek_ArtgrpCode searches by artgrpcode, optionally narrowed by debnr.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class DebiteurArtGroepDetail : DecoratedDbTable, IStronglyTypedDbTable
	{
		public DebiteurArtGroepDetail()
			: this(null)
		{
		}

		public DebiteurArtGroepDetail(Pelvirel.DbTable decorated)
			: base(decorated)
		{
		}

		/// <summary>
		/// Rebinds the instance to another table through Set. Unlike the constructors, this works
		/// on an object that already exists.
		/// </summary>
		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }
		public string DebNr { get { return FieldGetC("DebNr"); } set { FieldPut("DebNr", value); } }
		public string ArtgrpCode { get { return FieldGetC("ArtgrpCode"); } set { FieldPut("ArtgrpCode", value); } }
		public short S1 { get { return FieldGetSI("S1"); } set { FieldPut("S1", value); } }
		public short S2 { get { return FieldGetSI("S2"); } set { FieldPut("S2", value); } }
		public short S3 { get { return FieldGetSI("S3"); } set { FieldPut("S3", value); } }
		public bool VolumeLos { get { return FieldGetL("VolumeLos"); } set { FieldPut("VolumeLos", value); } }
		public short Volgorde { get { return FieldGetSI("Volgorde"); } set { FieldPut("Volgorde", value); } }
		public bool SetOrderFast_ID() { return SetOrderFast("ID"); }
		public bool SetOrderFast_ArtgrpCode() { return SetOrderFast("ArtgrpCode"); }
		public bool Seek_ID(long id)
		{
			this.SetOrderFast("ID");
			return this.SeekIgnoreNullValues("id", id);
		}
		/// <summary>
		/// Seek_ArtgrpCode(a) sends debnr=null. Seek_ArtgrpCode(a, d) also narrows the search by d.
		/// </summary>
		public bool Seek_ArtgrpCode(Pelvirel.Data.Common.SeekString artgrpcode, Pelvirel.Data.Common.SeekString? debnr = null)
		{
			this.SetOrderFast("ArtgrpCode");
			return this.SeekIgnoreNullValues("artgrpcode", artgrpcode, "debnr", debnr);
		}
	}

} //namespace Pelvirel.Data.Tables
