/*
 * Declares the PARTIJVERT table, whose rows link KWEKARTNR, KWEKCOD and KWEKEREAN to an ARTNR.
 * Each row also holds a FUSTCOD, ten text columns, seven short S-values and pack contents. The
 * table derives from the generic Table<PARTIJVERT>, sets IndexPageSize to 1024, and defines six
 * indexes. Five of those indexes start with ARTNR and differ in which of KWEKCOD, FUSTCOD, the
 * S-values, DEFOMSCHR, KWEKARTNR and INHKOLLI follow.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	/// <summary>
	/// Partijvert is een vertaling naar € + verschillend gedefineerde velden in Partijen+ Dubbele velden die wieden gebruikt in Partijen+
	/// </summary>
	public partial class PARTIJVERT
	{
		#region Indexen
		public IndexBTree _VERTID;
		public IndexBTree _ARTNR;
		public IndexBTree _ARTSORT;
		public IndexBTree _KWEKARTNR;
		public IndexBTree _ARTKWEKINH;
		public IndexBTree _KWEKEREAN;
		#endregion
	}

	/// <summary>
	/// Partijvert is een vertaling naar € + verschillend gedefineerde velden in Partijen+ Dubbele velden die wieden gebruikt in Partijen+
	/// </summary>
	public partial class PARTIJVERT : Table<PARTIJVERT>
	{
		#region Velden
		public FieldString KWEKARTNR;
		public FieldString ARTNR;
		public FieldString KWEKCOD;
		public FieldString FUSTCOD;
		public FieldString TEXT;
		public FieldString TEXT_D;
		public FieldString TEXT_E;
		public FieldString TEXT_F;
		public FieldString TEXT_G;
		public FieldString TEXT_H;
		public FieldString TEXT_I;
		public FieldString TEXT_J;
		public FieldString TEXT_K;
		public FieldString TEXT_L;
		public FieldLong VERTID;
		public FieldShort S1;
		public FieldShort S2;
		public FieldShort S3;
		public FieldShort S4;
		public FieldShort S5;
		public FieldShort S6;
		public FieldShort S7;
		public FieldString DEFOMSCHR;
		public FieldInteger INHKOLLI;
		public FieldString PICTURE;
		public FieldString CELCOD;
		public FieldString KWEKEREAN;
		public FieldInteger INHBOS;
		public FieldShort VE;
		public FieldString QualityCode;
		#endregion

		#region Constructor
		public PARTIJVERT()
			: base()
		{
			// Base settings;
			Name = "PARTIJVERT";
			base.IndexPageSize = 1024;
		}
		#endregion

		#region System
		public override void InitFields()
		{
			KWEKARTNR = String("KWEKARTNR", 20);
			ARTNR = String("ARTNR", 10);
			KWEKCOD = String("KWEKCOD", 13);
			FUSTCOD = String("FUSTCOD", 6);
			TEXT = String("TEXT", 50);
			TEXT_D = String("TEXT_D", 150);
			TEXT_E = String("TEXT_E", 150);
			TEXT_F = String("TEXT_F", 150);
			TEXT_G = String("TEXT_G", 150);
			TEXT_H = String("TEXT_H", 150);
			TEXT_I = String("TEXT_I", 150);
			TEXT_J = String("TEXT_J", 150);
			TEXT_K = String("TEXT_K", 150);
			TEXT_L = String("TEXT_L", 150);
			VERTID = Long("VERTID", indexed: false);
			S1 = Short("S1");
			S2 = Short("S2");
			S3 = Short("S3");
			S4 = Short("S4");
			S5 = Short("S5");
			S6 = Short("S6");
			S7 = Short("S7");
			DEFOMSCHR = String("DEFOMSCHR", 50);
			// INHKOLLI is the only column given an explicit default of 0, and it is part of the
			// ARTSORT and ARTKWEKINH keys.
			INHKOLLI = Integer("INHKOLLI", defaultValue: 0);
			PICTURE = String("PICTURE", 50);
			CELCOD = String("CELCOD", 6);
			KWEKEREAN = String("KWEKEREAN", 20);
			INHBOS = Integer("INHBOS");
			VE = Short("VE");
			QualityCode = String("QualityCode", 6);
		}

		public override void InitIndexes()
		{
			// VERTID is the only single-column index and the only one not led by ARTNR.
			_VERTID = Index("VERTID", Direction.Ascending, false)._(VERTID);
			_ARTNR = Index("ARTNR", Direction.Ascending, false)._(ARTNR)._(KWEKCOD)._(FUSTCOD)._(KWEKARTNR);
			// ARTSORT orders the rows of one ARTNR/KWEKCOD/FUSTCOD by S1 through S7, then
			// DEFOMSCHR, KWEKARTNR and INHKOLLI. For example, two rows equal up to S3 are ordered
			// by S4.
			_ARTSORT = Index("ARTSORT", Direction.Ascending, false)._(ARTNR)._(KWEKCOD)._(FUSTCOD)._(S1)._(S2)._(S3)._(S4)._(S5)._(S6)._(S7)._(DEFOMSCHR)._(KWEKARTNR)._(INHKOLLI);
			// Unlike ARTSORT, this key leaves out FUSTCOD and puts KWEKARTNR and DEFOMSCHR before
			// the S-values. The rows of one KWEKARTNR therefore sort by description and then by
			// S1–S7.
			_KWEKARTNR = Index("KWEKARTNR", Direction.Ascending, false)._(ARTNR)._(KWEKCOD)._(KWEKARTNR)._(DEFOMSCHR)._(S1)._(S2)._(S3)._(S4)._(S5)._(S6)._(S7);
			// Puts INHKOLLI ahead of FUSTCOD, so an ARTNR/KWEKCOD group is ordered by pack
			// contents before packaging.
			_ARTKWEKINH = Index("ARTKWEKINH", Direction.Ascending, false)._(ARTNR)._(KWEKCOD)._(INHKOLLI)._(FUSTCOD)._(S1)._(S2)._(S3)._(S4)._(S5)._(S6)._(S7);
			// This index is led by ARTNR and then KWEKEREAN, so a search by KWEKEREAN can use this
			// key only together with an ARTNR.
			_KWEKEREAN = Index("KWEKEREAN", Direction.Ascending, false)._(ARTNR)._(KWEKEREAN)._(FUSTCOD)._(KWEKARTNR);
		}
		#endregion
	}
}
