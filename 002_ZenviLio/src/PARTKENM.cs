using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public partial class PARTKENM
	{
		#region Indexen
		public IndexBTree _LEVCOD;
		public IndexBTree _LEVDEVART;
		#endregion
	}

	/// <summary>
	/// PARTKENM
	/// Om bij te houden welke artikelen een relatie wel of niet heeft gebruikt bij het aanmaken van een nieuwe partij (bij het kopieëren of bij het toevoegen in het doorgeven)
	/// </summary>
	public partial class PARTKENM : Table
	{
		#region Velden
		public FieldString LEVCOD;
		public FieldString DEVISIE;
		public FieldString ARTNR;
		public FieldShort LENGTE;
		public FieldString FUSTCOD;
		public FieldInteger INHKOLLI;
		public FieldLong EXPARTIJNR;
		public FieldString EXPARTIJNR2;
		public FieldString USERID;
		public FieldDateTime CREATIE;
		#endregion

		#region Constructor
		public PARTKENM()
			: base()
		{
			// Base settings;
			Name = "PARTKENM";
		}
		#endregion

		#region System
		/// <summary>
		/// Length strings are fixed: LEVCOD and DEVISIE 6, ARTNR 10, USERID 8; longer values will
		/// not fit.
		/// </summary>
		public override void InitFields()
		{
			LEVCOD = String("LEVCOD", 6);
			DEVISIE = String("DEVISIE", 6);
			ARTNR = String("ARTNR", 10);
			LENGTE = Short("LENGTE");
			FUSTCOD = String("FUSTCOD", 6);
			INHKOLLI = Integer("INHKOLLI");
			EXPARTIJNR = Long("EXPARTIJNR", indexed: false);
			// EXPARTIJNR2 holds a text batch number of up to 50 characters beside the numeric
			// EXPARTIJNR.
			EXPARTIJNR2 = String("EXPARTIJNR2", 50);
			USERID = String("USERID", 8);
			CREATIE = DateTime("CREATIE");
		}

		public override void InitIndexes()
		{
			// LEVCOD alone gives all articles of one relation; LEVDEVART narrows that to a
			// division and article.
			_LEVCOD = Index("LEVCOD", Direction.Ascending)._(LEVCOD);
			_LEVDEVART = Index("LEVDEVART", Direction.Ascending)._(LEVCOD)._(DEVISIE)._(ARTNR);
		}
		#endregion
	}
}
