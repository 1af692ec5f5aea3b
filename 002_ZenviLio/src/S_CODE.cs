using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;


namespace ZenviLio {
	/// <summary>
	/// Assortiment en kenmerken.
	/// </summary>
	public class S_CODE : Table<S_CODE> {
		/// <summary>
		/// Relations
		/// </summary>

		public Relation KwekerCertificaten;
		/// <summary>
		/// Links each characteristic row to its history rows in S_HIST through the same
		/// SORTCOD/KENMERK pair as the primary key.
		/// </summary>
		public Relation SHist;

		/// <summary>
		/// Fields
		/// </summary>

		/// <summary>
		/// Sorteringscode
		/// </summary>
		public FieldShort SORTCOD;
		/// <summary>
		/// Kenmerk
		/// </summary>
		public FieldShort KENMERK;
		/// <summary>
		/// Menu ja/nee
		/// </summary>
		public FieldBoolean BASIS;
		/// <summary>
		/// Omschrijving
		/// </summary>
		public FieldString SORTTXT;
		/// <summary>
		/// Duits vertaling
		/// </summary>
		public FieldString TEXT_D;
		/// <summary>
		/// Engels vertaling
		/// </summary>
		public FieldString TEXT_E;
		/// <summary>
		/// Frans vertaling
		/// </summary>
		public FieldString TEXT_F;
		/// <summary>
		/// Nederlands vertaling
		/// </summary>
		public FieldString TEXT_N;
		/// <summary>
		/// Italiaans vertaling
		/// </summary>
		public FieldString TEXT_G;
		/// <summary>
		/// Spaans vertaling
		/// </summary>
		public FieldString TEXT_H;
		/// <summary>
		/// Zweeds vertaling
		/// </summary>
		public FieldString TEXT_I;
		/// <summary>
		/// Russisch vertaling
		/// </summary>
		public FieldString TEXT_J;
		/// <summary>
		/// eerste gedeelte voor vorige bestelling
		/// </summary>
		public FieldString TEXT_K;
		/// <summary>
		/// Tweede gedeelte voor vorige bestelling
		/// </summary>
		public FieldString TEXT_L;
		/// <summary>
		/// Druppel selectie v Ordini
		/// </summary>
		public FieldString IMPORTZOEK;
		/// <summary>
		/// Flowav vertaling
		/// </summary>
		public FieldShort FLOWAV;
		/// <summary>
		/// Portugees vertaling
		/// </summary>
		public FieldString Text_M;
		/// <summary>
		/// Grieks vertaling
		/// </summary>
		public FieldString Text_O;
		/// <summary>
		/// Deens vertaling
		/// </summary>
		public FieldString Text_P;
		/// <summary>
		/// Tsjechisch vertaling
		/// </summary>
		public FieldString Text_Q;
		/// <summary>
		/// Roemeens vertaling
		/// </summary>
		public FieldString Text_R;
		/// <summary>
		/// Flag stored per row; only its definition appears here.
		/// </summary>
		public FieldBoolean SYNCWEBS;
		/// <summary>
		/// Aard van de filter
		/// </summary>
		public FieldShort FILTERTYPE;
		/// <summary>
		/// Waarde indien het kenmerk met een waarde wordt ingevuld
		/// </summary>
		public FieldDouble SORTVALUE;
		/// <summary>
		/// Certificaat ID voor de kwekerss certificaat tabel
		/// </summary>
		public FieldInteger CertificateID;
		/// <summary>
		/// Certificaat type voor de kwekerss certificaat tabel
		/// </summary>
		public FieldInteger CertificateTypeCode;
		/// <summary>
		/// Factor for MPS settings inClouds
		/// </summary>
		public FieldDouble MPSFactor;
		/// <summary>
		/// Berekeningswijze van het volume op basis van de ingegeven kenmerkwaarde
		/// </summary>
		public FieldShort VolumeBerekeningsWaarde;
		/// <summary>
		/// Geeft aan of het certificaat een global gap certificaat is
		/// </summary>
		public FieldBoolean IsGlobalGAP;
		/// <summary>
		/// Geeft aan of dit kenmerk verborgen dient te worden in de webshop (indien aan deze certificaatcode gekoppeld)
		/// </summary>
		public FieldBoolean WebshopHidden;
		/// <summary>
		/// Circular economy
		/// </summary>
		public FieldBoolean OwnGrowerCertified;

		/// <summary>
		/// Indexes
		/// </summary>

		public IndexBTree _KENMERK;
		/// <summary>
		/// Numeric keys are turned into 4-character strings with STR for the index, so the sort
		/// follows that formatted text; a value needing more than 4 characters would not fit that
		/// width.
		/// </summary>
		public IndexBTree _SORTCOD;
		public IndexBTree _IMPORTZOEK;
		public IndexBTree _SORTTXT;

		public S_CODE() => Name = "S_CODE";
		/// <summary>
		/// Key is the pair of code and characteristic; the same SORTCOD may occur once per KENMERK.
		/// </summary>
		public override Field[] GetPrimaryKey() => new Field[]{ SORTCOD,KENMERK };

		/// <summary>
		/// The IDX_ constants act both as index names and as column names in InitFields, so
		/// renaming one changes both.
		/// </summary>
		public const string IDX_KENMERK = "KENMERK";
		public const string IDX_SORTCOD = "SORTCOD";
		public const string IDX_IMPORTZOEK = "IMPORTZOEK";
		public const string IDX_SORTTXT = "SORTTXT";


		public override void InitFields() {
			SORTCOD = Short(IDX_SORTCOD);
			KENMERK = Short(IDX_KENMERK);
			BASIS = Boolean("BASIS");
			SORTTXT = String(IDX_SORTTXT, 90);
			TEXT_D = String("TEXT_D", 90);
			TEXT_E = String("TEXT_E", 90);
			TEXT_F = String("TEXT_F", 90);
			TEXT_N = String("TEXT_N", 90);
			TEXT_G = String("TEXT_G", 90);
			TEXT_H = String("TEXT_H", 90);
			TEXT_I = String("TEXT_I", 90);
			TEXT_J = String("TEXT_J", 90);
			TEXT_K = String("TEXT_K", 90);
			TEXT_L = String("TEXT_L", 90);
			IMPORTZOEK = String(IDX_IMPORTZOEK, 50);
			FLOWAV = Short("FLOWAV");
			Text_M = String("Text_M", 90);
			Text_O = String("Text_O", 90);
			Text_P = String("Text_P", 90);
			Text_Q = String("Text_Q", 90);
			Text_R = String("Text_R", 90);
			SYNCWEBS = Boolean("SYNCWEBS");
			FILTERTYPE = Short("FILTERTYPE");
			// Second argument gives SORTVALUE 0 decimals in its definition.
			SORTVALUE = Double("SORTVALUE", 0);
			CertificateID = Integer("CertificateID", 0, 0);
			CertificateTypeCode = Integer("CertificateTypeCode", 0, 0);
			// MPSFactor is defined with 2 decimals and a 0 default.
			MPSFactor = Double("MPSFactor", 2, 0f);
			VolumeBerekeningsWaarde = Short("VolumeBerekeningsWaarde");
			IsGlobalGAP = Boolean("IsGlobalGAP");
			WebshopHidden = Boolean("WebshopHidden");
			OwnGrowerCertified = Boolean("OwnGrowerCertified");

		}

		public override void InitRelations() {
			// Certificate link is many-sided and keyed on the two certificate columns; rows with
			// both left at their default 0 match certificates with those key values.
			KwekerCertificaten = RelationToMany<KWEKERCERTIFICATE>(nameof(KwekerCertificaten))
				.WithSourceKeys(CertificateID, CertificateTypeCode)
				.WithTargetKeys(d => d.CERTIFICATEID, d => d.CERTIFICATETYPECODE);
			// Key columns are given in the same order as the target fields, SORTCOD then KENMERK.
			SHist = RelationToMany<S_HIST>(nameof(SHist))
				.WithSourceKeys(SORTCOD, KENMERK)
				.WithTargetKeys(d => d.SORTCOD, d => d.KENMERK);
		}

		public override void InitIndexes() {
			// KENMERK first groups every code of one characteristic together; _SORTCOD below is
			// the reverse order for all characteristics of one code.
			_KENMERK = Index(IDX_KENMERK)._(r => STR(KENMERK[r], 4))._(r => STR(SORTCOD[r], 4));
			_SORTCOD = Index(IDX_SORTCOD)._(r => STR(SORTCOD[r], 4))._(r => STR(KENMERK[r], 4));
			// Search key is trimmed, padded back to 50 and upper-cased, so lookups ignore case and
			// stray spaces; a search value must be normalised the same way to match, e.g. " rose"
			// becomes "ROSE" padded to 50.
			_IMPORTZOEK = Index(IDX_IMPORTZOEK)._(r => UPPER(PADR(TRIM(IMPORTZOEK[r]), 50)));
			// Indexes the description as stored, without case folding.
			_SORTTXT = Index(IDX_SORTTXT)._(SORTTXT);
		}
	}
}
