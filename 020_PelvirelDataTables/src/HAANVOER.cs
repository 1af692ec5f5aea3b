using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
	/*
	 * structure for table HAANVOER
	 *   FIELD=ID;FIXED;INT;19
	 *   FIELD=VEILCOD;CHAR;9
	 *   FIELD=KWEKER;CHAR;9
	 *   FIELD=PRODUKT;CHAR;9
	 *   FIELD=GRP;INT;5
	 *   FIELD=KOLLI;INT;10
	 *   FIELD=INHOUD;INT;10
	 *   FIELD=FUST;CHAR;6
	 *   FIELD=S1;INT;5
	 *   FIELD=S2;INT;5
	 *   FIELD=S3;INT;5
	 *   FIELD=S4;INT;5
	 *   FIELD=KEUR;CHAR;9
	 *   FIELD=KEUR1;CHAR;9
	 *   FIELD=DATUM;DATE;10
	 *   FIELD=STAPELW;INT;10
	 *   FIELD=ARTSOORT;CHAR;2
	 *   FIELD=KLOKNR;INT;10
	 *   FIELD=VEILARTNR;CHAR;6
	 *   FIELD=LAND;CHAR;15
	 *   FIELD=KWEKCOD;CHAR;13
	 *   FIELD=DocumentTypeId;FIXED;INT;19
	 */

	  /// <summary>
	  /// Represents the HAANVOER table.
	  /// 
	  /// <para><b>Available order tags:</b>
	  /// <br />PRODUKT2 = PRODUKT,VEILCOD,KWEKCOD
	  /// <br />PRODUKT  = VEILCOD,PRODUKT,GRP
	  /// <br />KWEKER   = VEILCOD,KWEKER
	  /// <br />ID       = ID
	  /// </para>
	  /// 
	  /// <para><b>Available fields:</b>
	  /// <br />ID
	  /// <br />VEILCOD
	  /// <br />KWEKER
	  /// <br />PRODUKT
	  /// <br />GRP
	  /// <br />KOLLI
	  /// <br />INHOUD
	  /// <br />FUST
	  /// <br />S1
	  /// <br />S2
	  /// <br />S3
	  /// <br />S4
	  /// <br />KEUR
	  /// <br />KEUR1
	  /// <br />DATUM
	  /// <br />STAPELW
	  /// <br />ARTSOORT
	  /// <br />KLOKNR
	  /// <br />VEILARTNR
	  /// <br />LAND
	  /// <br />KWEKCOD
	  /// <br />DocumentTypeId
	  /// </para>
	  /// </summary>
	  public class HAANVOER : DecoratedDbTable, IStronglyTypedDbTable
	  {
		/// <summary>
		/// The decorated table starts as null here, so call SetDecorated before using the row.
		/// </summary>
		public HAANVOER() : base(null) {}
		
		public HAANVOER(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

        #region Fields
		
        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }					
        public string VEILCOD
        {
            get { return FieldGetC("VEILCOD"); }
            set { FieldPut("VEILCOD", value); }
        }					
        public string KWEKER
        {
            get { return FieldGetC("KWEKER"); }
            set { FieldPut("KWEKER", value); }
        }					
        public string PRODUKT
        {
            get { return FieldGetC("PRODUKT"); }
            set { FieldPut("PRODUKT", value); }
        }					
        /// <summary>
        /// GRP is declared INT;5, so it fits a short and is read with FieldGetSI.
        /// </summary>
        public short GRP
        {
            get { return FieldGetSI("GRP"); }
            set { FieldPut("GRP", value); }
        }					
        public int KOLLI
        {
            get { return FieldGetI("KOLLI"); }
            set { FieldPut("KOLLI", value); }
        }					
        public int INHOUD
        {
            get { return FieldGetI("INHOUD"); }
            set { FieldPut("INHOUD", value); }
        }					
        public string FUST
        {
            get { return FieldGetC("FUST"); }
            set { FieldPut("FUST", value); }
        }					
        /// <summary>
        /// S1 to S4 are 5-digit integers, each read as a short.
        /// </summary>
        public short S1
        {
            get { return FieldGetSI("S1"); }
            set { FieldPut("S1", value); }
        }					
        public short S2
        {
            get { return FieldGetSI("S2"); }
            set { FieldPut("S2", value); }
        }					
        public short S3
        {
            get { return FieldGetSI("S3"); }
            set { FieldPut("S3", value); }
        }					
        public short S4
        {
            get { return FieldGetSI("S4"); }
            set { FieldPut("S4", value); }
        }					
        public string KEUR
        {
            get { return FieldGetC("KEUR"); }
            set { FieldPut("KEUR", value); }
        }					
        public string KEUR1
        {
            get { return FieldGetC("KEUR1"); }
            set { FieldPut("KEUR1", value); }
        }					
        public DateTime DATUM
        {
            // DATUM is a DATE column read with FieldGetD. This differs from the TIMESTAMP columns,
            // which use FieldGetTS.
            get { return FieldGetD("DATUM"); }
            set { FieldPut("DATUM", value); }
        }					
        public int STAPELW
        {
            get { return FieldGetI("STAPELW"); }
            set { FieldPut("STAPELW", value); }
        }					
        public string ARTSOORT
        {
            get { return FieldGetC("ARTSOORT"); }
            set { FieldPut("ARTSOORT", value); }
        }					
        public int KLOKNR
        {
            get { return FieldGetI("KLOKNR"); }
            set { FieldPut("KLOKNR", value); }
        }					
        public string VEILARTNR
        {
            get { return FieldGetC("VEILARTNR"); }
            set { FieldPut("VEILARTNR", value); }
        }					
        public string LAND
        {
            get { return FieldGetC("LAND"); }
            set { FieldPut("LAND", value); }
        }					
        public string KWEKCOD
        {
            get { return FieldGetC("KWEKCOD"); }
            set { FieldPut("KWEKCOD", value); }
        }					
        /// <summary>
        /// DocumentTypeId is a 19-digit integer held in a long.
        /// </summary>
        public long DocumentTypeId
        {
            get { return FieldGetLI("DocumentTypeId"); }
            set { FieldPut("DocumentTypeId", value); }
        }					
		#endregion
		
		#region Order tags
		
		/// <summary>
		/// Set active order by PRODUKT2.
		/// </summary>
		public bool SetOrderFast_PRODUKT2()
		{
			// PRODUKT2 is the compound key PRODUKT,VEILCOD,KWEKCOD.
			return SetOrderFast("PRODUKT2");
		}

		/// <summary>
		/// Set active order by PRODUKT.
		/// </summary>
		public bool SetOrderFast_PRODUKT()
		{
			// The PRODUKT tag orders by VEILCOD,PRODUKT,GRP, so VEILCOD comes first despite the
			// tag's name.
			return SetOrderFast("PRODUKT");
		}

		/// <summary>
		/// Set active order by KWEKER.
		/// </summary>
		public bool SetOrderFast_KWEKER()
		{
			// The KWEKER tag orders by VEILCOD,KWEKER.
			return SetOrderFast("KWEKER");
		}

		/// <summary>
		/// Set active order by ID.
		/// </summary>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		#endregion
		
		#region Seek functions
		
		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_PRODUKT2(SeekString produkt)
		{
			// Only the leading PRODUKT segment is given. The seek lands on the first row for that
			// product across all VEILCOD and KWEKCOD values.
			SetOrderFast("PRODUKT2");
			
			return SeekIgnoreNullValues("produkt", produkt);
		}

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_PRODUKT(SeekString veilcod, SeekString? produkt = null)
		{
			// Argument order follows the tag: veilcod first, then produkt. GRP cannot be given
			// here, so the seek stops at the first matching GRP.
			SetOrderFast("PRODUKT");

			// A null produkt is ignored, so the seek then matches on veilcod alone.
			return SeekIgnoreNullValues("veilcod", veilcod, 
	"produkt", produkt);
		}

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_KWEKER(SeekString veilcod, SeekString? kweker = null)
		{
			// This leaves the table ordered by VEILCOD,KWEKER after the seek.
			SetOrderFast("KWEKER");

			return SeekIgnoreNullValues("veilcod", veilcod, 
	"kweker", kweker);
		}

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_ID(long id)
		{
			// Seeking switches the active order to ID and leaves it in place afterwards.
			SetOrderFast("ID");
			
			return SeekIgnoreNullValues("id", id);
		}

		#endregion

	  }
}
