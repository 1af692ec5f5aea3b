using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/*
	 * structure for table HANDLING
	 *   FIELD=HANDCOD;INT;5
	 *   FIELD=HANDLING;CHAR;10
	 *   FIELD=HANDTXT;CHAR;50
	 *   FIELD=PRIJS;FLOAT;17;4
	 *   FIELD=ARTLEN;INT;5
	 *   FIELD=INHFUST;INT;5
	 *   FIELD=FUSTCOD;CHAR;10
	 *   FIELD=S70;INT;3
	 *   FIELD=INHBOS;INT;6
	 *   FIELD=MULTIOFF;LOGICAL
	 *   FIELD=ORDERNUM;INT;4
	 *   FIELD=VERWERKING;INT;6
	 *   FIELD=OMBOSFUST;CHAR;10
	 *   FIELD=EINDUIT;CHAR;1
	 *   FIELD=PRODUIT;CHAR;7
	 *   FIELD=DOORBDEBNR;CHAR;15
	 *   FIELD=HANDSETID;INT;10
	 *   FIELD=EXTRAOMS;CHAR;50
	 *   FIELD=OPMERKING;MEMO
	 *   FIELD=PRIJSCNF;FLOAT;17;4
	 *   FIELD=COLARGB;INT;10
	 *   FIELD=AssortiGroepCode;CHAR;10
	 *   FIELD=Stickeren;LOGICAL
	 *   FIELD=ResourceTextID;INT;10
	 *   FIELD=TargetVE;INT;10
	 *   FIELD=FustCodPriority;LOGICAL
	 *   FIELD=HandlingAfdeling;CHAR;3
	 *   FIELD=SkipIfMultipleVE;LOGICAL
	 *   FIELD=RoundToVE;LOGICAL
	 *   FIELD=AltijdWater;LOGICAL
	 *   FIELD=HandlingZoneFSQR;LOGICAL
	 *   FIELD=WMSNietIndelen;LOGICAL
	 *   FIELD=IsLaadInstructie;LOGICAL
	 *   FIELD=HandlingZoneCodeFSQR;CHAR;5
	 */

	  /// <summary>
	  /// Represents the HANDLING table.
	  /// 
	  /// <para><b>Available order tags:</b>
	  /// <br />HANDLING = HANDLING,HANDCOD
	  /// <br />HANDCOD  = HANDCOD
	  /// </para>
	  /// 
	  /// <para><b>Available fields:</b>
	  /// <br />HANDCOD
	  /// <br />HANDLING_ = HANDLING
	  /// <br />HANDTXT
	  /// <br />PRIJS
	  /// <br />ARTLEN
	  /// <br />INHFUST
	  /// <br />FUSTCOD
	  /// <br />S70
	  /// <br />INHBOS
	  /// <br />MULTIOFF
	  /// <br />ORDERNUM
	  /// <br />VERWERKING
	  /// <br />OMBOSFUST
	  /// <br />EINDUIT
	  /// <br />PRODUIT
	  /// <br />DOORBDEBNR
	  /// <br />HANDSETID
	  /// <br />EXTRAOMS
	  /// <br />OPMERKING
	  /// <br />PRIJSCNF
	  /// <br />COLARGB
	  /// <br />AssortiGroepCode
	  /// <br />Stickeren
	  /// <br />ResourceTextID
	  /// <br />TargetVE
	  /// <br />FustCodPriority
	  /// <br />HandlingAfdeling
	  /// <br />SkipIfMultipleVE
	  /// <br />RoundToVE
	  /// <br />AltijdWater
	  /// <br />HandlingZoneFSQR
	  /// <br />WMSNietIndelen
	  /// <br />IsLaadInstructie
	  /// <br />HandlingZoneCodeFSQR
	  /// <br />HANDLING_REAL
	  /// <br />HANDLING2
	  /// </para>
	  /// </summary>
	  public class HANDLING : DecoratedDbTable, IStronglyTypedDbTable
	  {
		/// <summary>
		/// The decorated table starts as null here, so call SetDecorated before using the row.
		/// </summary>
		public HANDLING() : base(null) {}
		
		public HANDLING(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

        #region Fields
		
        /// <summary>
        /// HANDCOD is declared INT;5 and read as a short.
        /// </summary>
        public short HANDCOD
        {
            get { return FieldGetSI("HANDCOD"); }
            set { FieldPut("HANDCOD", value); }
        }					
        /// <summary>
        /// A C# member cannot share its enclosing type's name, so the HANDLING column is exposed as
        /// HANDLING_.
        /// </summary>
        public string HANDLING_
        {
            get { return FieldGetC("HANDLING"); }
            set { FieldPut("HANDLING", value); }
        }					
        public string HANDTXT
        {
            get { return FieldGetC("HANDTXT"); }
            set { FieldPut("HANDTXT", value); }
        }					
        /// <summary>
        /// PRIJS is FLOAT;17;4, read as a double, so decimal prices may not round-trip exactly.
        /// </summary>
        public double PRIJS
        {
            get { return FieldGetF("PRIJS"); }
            set { FieldPut("PRIJS", value); }
        }					
        public int ARTLEN
        {
            get { return FieldGetI("ARTLEN"); }
            set { FieldPut("ARTLEN", value); }
        }					
        public int INHFUST
        {
            get { return FieldGetI("INHFUST"); }
            set { FieldPut("INHFUST", value); }
        }					
        public string FUSTCOD
        {
            get { return FieldGetC("FUSTCOD"); }
            set { FieldPut("FUSTCOD", value); }
        }					
        /// <summary>
        /// S70 is a 3-digit integer column held in a short.
        /// </summary>
        public short S70
        {
            get { return FieldGetSI("S70"); }
            set { FieldPut("S70", value); }
        }					
        public int INHBOS
        {
            get { return FieldGetI("INHBOS"); }
            set { FieldPut("INHBOS", value); }
        }					
        public bool MULTIOFF
        {
            get { return FieldGetL("MULTIOFF"); }
            set { FieldPut("MULTIOFF", value); }
        }					
        public int ORDERNUM
        {
            get { return FieldGetI("ORDERNUM"); }
            set { FieldPut("ORDERNUM", value); }
        }					
        public int VERWERKING
        {
            get { return FieldGetI("VERWERKING"); }
            set { FieldPut("VERWERKING", value); }
        }					
        public string OMBOSFUST
        {
            get { return FieldGetC("OMBOSFUST"); }
            set { FieldPut("OMBOSFUST", value); }
        }					
        public string EINDUIT
        {
            get { return FieldGetC("EINDUIT"); }
            set { FieldPut("EINDUIT", value); }
        }					
        public string PRODUIT
        {
            get { return FieldGetC("PRODUIT"); }
            set { FieldPut("PRODUIT", value); }
        }					
        public string DOORBDEBNR
        {
            get { return FieldGetC("DOORBDEBNR"); }
            set { FieldPut("DOORBDEBNR", value); }
        }					
        public int HANDSETID
        {
            get { return FieldGetI("HANDSETID"); }
            set { FieldPut("HANDSETID", value); }
        }					
        public string EXTRAOMS
        {
            get { return FieldGetC("EXTRAOMS"); }
            set { FieldPut("EXTRAOMS", value); }
        }					
        /// <summary>
        /// OPMERKING is a memo column, read with FieldGetMemo.
        /// </summary>
        public string OPMERKING
        {
            get { return FieldGetMemo("OPMERKING"); }
            set { FieldPut("OPMERKING", value); }
        }					
        public double PRIJSCNF
        {
            get { return FieldGetF("PRIJSCNF"); }
            set { FieldPut("PRIJSCNF", value); }
        }					
        /// <summary>
        /// COLARGB is a 10-digit integer, read as an int.
        /// </summary>
        public int COLARGB
        {
            get { return FieldGetI("COLARGB"); }
            set { FieldPut("COLARGB", value); }
        }					
        public string AssortiGroepCode
        {
            get { return FieldGetC("AssortiGroepCode"); }
            set { FieldPut("AssortiGroepCode", value); }
        }					
        public bool Stickeren
        {
            get { return FieldGetL("Stickeren"); }
            set { FieldPut("Stickeren", value); }
        }					
        public int ResourceTextID
        {
            get { return FieldGetI("ResourceTextID"); }
            set { FieldPut("ResourceTextID", value); }
        }					
        public int TargetVE
        {
            get { return FieldGetI("TargetVE"); }
            set { FieldPut("TargetVE", value); }
        }					
        public bool FustCodPriority
        {
            get { return FieldGetL("FustCodPriority"); }
            set { FieldPut("FustCodPriority", value); }
        }					
        public string HandlingAfdeling
        {
            get { return FieldGetC("HandlingAfdeling"); }
            set { FieldPut("HandlingAfdeling", value); }
        }					
        public bool SkipIfMultipleVE
        {
            get { return FieldGetL("SkipIfMultipleVE"); }
            set { FieldPut("SkipIfMultipleVE", value); }
        }					
        public bool RoundToVE
        {
            get { return FieldGetL("RoundToVE"); }
            set { FieldPut("RoundToVE", value); }
        }					
        public bool AltijdWater
        {
            get { return FieldGetL("AltijdWater"); }
            set { FieldPut("AltijdWater", value); }
        }					
        public bool HandlingZoneFSQR
        {
            get { return FieldGetL("HandlingZoneFSQR"); }
            set { FieldPut("HandlingZoneFSQR", value); }
        }					
        public bool WMSNietIndelen
        {
            get { return FieldGetL("WMSNietIndelen"); }
            set { FieldPut("WMSNietIndelen", value); }
        }					
        public bool IsLaadInstructie
        {
            get { return FieldGetL("IsLaadInstructie"); }
            set { FieldPut("IsLaadInstructie", value); }
        }					
        public string HandlingZoneCodeFSQR
        {
            get { return FieldGetC("HandlingZoneCodeFSQR"); }
            set { FieldPut("HandlingZoneCodeFSQR", value); }
        }					
		#endregion
		
		#region Order tags
		
		/// <summary>
		/// Set active order by HANDLING.
		/// </summary>
		public bool SetOrderFast_HANDLING()
		{
			return SetOrderFast("HANDLING");
		}

		/// <summary>
		/// Set active order by HANDCOD.
		/// </summary>
		public bool SetOrderFast_HANDCOD()
		{
			return SetOrderFast("HANDCOD");
		}

		#endregion
		
		#region Seek functions

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_HANDLING(SeekString handling, short? handcod = null)
		{
			// A null handcod is ignored, so the seek matches on handling alone. It lands on the
			// lowest HANDCOD for that handling.
			SetOrderFast("HANDLING");

			return SeekIgnoreNullValues("handling", handling, 
	"handcod", handcod);
		}

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_HANDCOD(short handcod)
		{
			// Seeking switches the active order to HANDCOD and leaves it in place afterwards.
			SetOrderFast("HANDCOD");
			
			return SeekIgnoreNullValues("handcod", handcod);
		}

		#endregion
		
		#region Additional code

          	/// <summary>
          	/// This reads and writes the same HANDLING column as HANDLING_. A write through either
          	/// one changes both.
          	/// </summary>
          	public string HANDLING_REAL { 
		get { return FieldGetC("HANDLING"); } 
		set { FieldPut("HANDLING", value); } }

          	/// <summary>
          	/// HANDLING2 is a third alias of the HANDLING column. All three properties always show
          	/// the same value.
          	/// </summary>
          	public string HANDLING2 { 
		get { return FieldGetC("HANDLING"); } 
		set { FieldPut("HANDLING", value); } }

			#endregion


	  }
}
