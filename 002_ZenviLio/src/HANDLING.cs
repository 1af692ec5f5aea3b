/*
 * Declares the schema of the HANDLING table as a Table<HANDLING> subclass. InitFields creates each
 * typed column under its stored name. InitRelations links a row to the HANDSETREG rows that share
 * its HANDSETID, and to a DEBITEUR through DOORBDEBNR. InitIndexes adds two B-tree indexes. The
 * relation and index builders read the field objects that InitFields assigns, so they depend on
 * InitFields having run first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;
namespace ZenviLio;

public class HANDLING : Table<HANDLING> {	
	/// <summary>
	/// Matches the length 5 given to the HANDLING column and to HANDSETREG.HANDLING, but nothing in
	/// the code ties these together, so a change to one has to be made to all three.
	/// </summary>
	public const int HandlingLength=5;	
	public Relation HandlingSetRegels;
	public Relation DoorschuifDebiteur;
	#pragma warning disable 
		public FieldShort HANDCOD;
		/// <summary>
		/// Named with a trailing underscore because C# forbids a member with the same name as its
		/// enclosing class; the stored column is still called HANDLING.
		/// </summary>
		public FieldString HANDLING_;
		public FieldString HANDTXT;
		public FieldDouble PRIJS;
		public FieldInteger ARTLEN;
		public FieldInteger INHFUST;
		public FieldString FUSTCOD;
		public FieldShort S70;
		public FieldInteger INHBOS;
		public FieldBoolean MULTIOFF;
		public FieldInteger ORDERNUM;
		public FieldInteger VERWERKING;
		public FieldString OMBOSFUST;
		public FieldString EINDUIT;
		public FieldString PRODUIT;
		public FieldString DOORBDEBNR;
		public FieldInteger HANDSETID;
		public FieldString EXTRAOMS;
		public FieldMemo OPMERKING;
		public FieldDouble PRIJSCNF;
		public FieldInteger COLARGB;
		public FieldString AssortiGroepCode;
		public FieldBoolean Stickeren;
		public FieldInteger ResourceTextID;
		public FieldInteger TargetVE;
		public FieldBoolean FustCodPriority;
		public FieldString HandlingAfdeling;
		public FieldBoolean SkipIfMultipleVE;
		public FieldBoolean RoundToVE;
		public FieldBoolean AltijdWater;
		/// <summary>
		/// Still created in InitFields, so this column stays mapped next to the string
		/// HandlingZoneCodeFSQR.
		/// </summary>
		[Obsolete("Use HandlingZoneCodeFSQR instead")]
		public FieldBoolean HandlingZoneFSQR;
		public FieldBoolean WMSNietIndelen;
		public FieldBoolean IsLaadInstructie;
		public FieldString HandlingZoneCodeFSQR;

		public IndexBTree _HANDLING;
		public IndexBTree _HANDCOD;
	#pragma warning restore
	public HANDLING() { Name="HANDLING"; }
	public override void InitFields() {
		HANDCOD = Short("HANDCOD");
		HANDLING_ = String("HANDLING",5);
		HANDTXT = String("HANDTXT",50);
		PRIJS = Double("PRIJS",2);
		ARTLEN = Integer("ARTLEN");
		INHFUST = Integer("INHFUST");
		FUSTCOD = String("FUSTCOD",6);
		S70 = Short("S70");
		INHBOS = Integer("INHBOS");
		MULTIOFF = Boolean("MULTIOFF");
		ORDERNUM = Integer("ORDERNUM");
		VERWERKING = Integer("VERWERKING");
		OMBOSFUST = String("OMBOSFUST",6);
		EINDUIT = String("EINDUIT",20);
		PRODUIT = String("PRODUIT",20);
		DOORBDEBNR = String("DOORBDEBNR",6);
		HANDSETID = Integer("HANDSETID");
		EXTRAOMS = String("EXTRAOMS",40);
		OPMERKING = Memo("OPMERKING");
		PRIJSCNF = Double("PRIJSCNF",2);
		COLARGB = Integer("COLARGB");
		AssortiGroepCode = String("AssortiGroepCode",10);
		Stickeren = Boolean("Stickeren");
		ResourceTextID = Integer("ResourceTextID");
		TargetVE = Integer("TargetVE");
		FustCodPriority = Boolean("FustCodPriority");
		HandlingAfdeling = String("HandlingAfdeling",1);
		SkipIfMultipleVE = Boolean("SkipIfMultipleVE");
		RoundToVE = Boolean("RoundToVE");
		AltijdWater = Boolean("AltijdWater");
		HandlingZoneFSQR = Boolean("HandlingZoneFSQR");
		WMSNietIndelen = Boolean("WMSNietIndelen");
		IsLaadInstructie = Boolean("IsLaadInstructie");
		HandlingZoneCodeFSQR = String("HandlingZoneCodeFSQR",1);
	}
	public override void InitRelations() {
		// Joins one HANDLING row to many HANDSETREG rows: a HANDLING row with HANDSETID 7 reaches
		// every HANDSETREG row whose HANDSETID is 7.
		HandlingSetRegels = RelationToMany<HANDSETREG>("HandlingSetRegels").WithSourceKeys(HANDSETID).WithTargetKeys(h => h.HANDSETID);
		// No target key is named here, unlike the relation above, so this class does not fix which
		// DEBITEUR column DOORBDEBNR is matched against.
		DoorschuifDebiteur = RelationToOne<DEBITEUR>("DoorschuifDebiteur").WithSourceKeys(DOORBDEBNR);
	}
	public override void InitIndexes() {
		// Leads with the column that HANDSETREG.Handling matches on, followed by HANDCOD, so rows
		// with the same code string are ordered by HANDCOD.
		_HANDLING = Index("HANDLING")._(HANDLING_)._(HANDCOD);
		_HANDCOD = Index("HANDCOD")._(HANDCOD);
	}
}
