/*
 * Declares typed wrappers for four tables (XorderHandling, XORDERKOP, XORDERKOP's location table
 * XORDERLOC, and X_CODE), all built the same way. Each constructor sets the table Name. InitFields
 * then creates one typed field object per column, with its width where one is given.
 * InitRelations, where present, links those fields to key columns of other tables, and InitIndexes
 * builds B-tree indexes from ordered field lists. Relations and indexes pass the field objects
 * that InitFields assigned, so InitFields has to run before the other two.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
namespace ZenviLio;


/// <summary>
/// Generated wrapper class for table XorderHandling
/// </summary>
public class XorderHandling : Table<XorderHandling>
{
	public XorderHandling()
	{	Name = "XorderHandling";
	}
	/// <summary>
	/// Assigned in InitRelations; links this row's Handling code to a HANDLING row through
	/// HANDLING_.
	/// </summary>
	public Relation Handeling;

	/// <summary>
	/// Created by PrimaryKeyAndIndex in InitFields and returned by GetPrimaryKey as the only key
	/// column.
	/// </summary>
	public FieldPrimaryKey ID;
	public FieldLong VerdeelID;
	public FieldString Handling;
	public FieldShort HandCod;
	public FieldDateTime Behandeld;
	public FieldInteger Volgorde;

	public IndexBTree _ID;
	public IndexBTree _VerdeelID;
	public IndexBTree _HANDLING;
	public IndexBTree _HANDCOD;

	public override Field[] GetPrimaryKey() => [ID];

	public override void InitFields()
	{	ID =                        	PrimaryKeyAndIndex(nameof(ID));
		VerdeelID =                 	Long(nameof(VerdeelID));
		// Five characters wide and the source key of the Handeling relation, so its values are
		// looked up against HANDLING_ in the target table.
		Handling =                  	String(nameof(Handling), 5);
		HandCod =                   	Short(nameof(HandCod));
		Behandeld =                 	DateTime(nameof(Behandeld));
		Volgorde =                  	Integer(nameof(Volgorde));
	}

	/// <summary>
	/// Depends on the Handling field object that InitFields assigns.
	/// </summary>
	public override void InitRelations()
	{	Handeling =                 	RelationToOne<HANDLING>()						// XorderHandling -> HANDLING
											.WithSourceKeys(Handling)
											.WithTargetKeys(a => a.HANDLING_);
	}

	/// <summary>
	/// _ID repeats the primary key column ID as a named index.
	/// </summary>
	public override void InitIndexes()
	{	_ID =                       	Index("ID")										// key: ID
											._(ID)
											;
		// The condition is evaluated per row r, and a VerdeelID of 0 fails it. Only rows with a
		// nonzero VerdeelID meet this index's condition; a row with VerdeelID 0 is still covered
		// by _HANDLING and _HANDCOD, which have no condition.
		_VerdeelID =                	Index("VerdeelID")
											.Condition( r => VerdeelID[r] != 0 )	// key: VerdeelID
											._(VerdeelID)
											;
		// Index() is called without a name here and for _HANDCOD, unlike the named indexes above.
		// Handling leads the key, so a search by Handling and HandCod, or by Handling alone, fits
		// this index; HandCod alone fits _HANDCOD.
		_HANDLING =                 	Index()											// key: Handling+HandCod
											._(Handling)
											._(HandCod)
											;
		_HANDCOD =                  	Index()											// key: HandCod
											._(HandCod)
											;
	}
}


/// <summary>
/// Generated wrapper class for table XORDERKOP
/// </summary>
public class XORDERKOP : Table<XORDERKOP>
{
	public XORDERKOP()
	{	Name = "XORDERKOP";
		// The filter text holds a {0} placeholder compared with orddat. It selects headers whose
		// FACTNR appears among xorder rows dated on or after that value, and excludes xorder rows
		// with an empty factnr.
		SetExportDebug(false, 30, "factnr in (select factnr from xorder where orddat >= {0} and factnr <> '')");
	}
	public Relation XOrder;
	public Relation Debiteur;
	public Relation LoopRoute;
	public Relation Verkoper;
	public Relation VerkGroep;
	public Relation WorkOrderGroups;
	public Relation InternalCarriers;
	public Relation ExternalCarriers;

	/// <summary>
	/// Primary key (see GetPrimaryKey) and the source key of XOrder, WorkOrderGroups,
	/// InternalCarriers and ExternalCarriers. Its ten-character value is what those tables hold in
	/// FACTNR or WorkOrderId.
	/// </summary>
	public FieldString FACTNR;
	public FieldMemo OPMERKING;
	public FieldLong PAKLIJSTID;
	public FieldString KASSA_ID;
	public FieldInteger PAKSTATUS;
	/// <summary>
	/// Six characters here and matched against VERKOPER.VERKOOPNR by the Verkoper relation;
	/// XORDERLOC declares its own PICKER eight wide.
	/// </summary>
	public FieldString PICKER;
	public FieldDateTime PAKTIME;
	public FieldString DEBNR;
	public FieldString ORDNR;
	public FieldMemo OPMERKING2;
	public FieldString ROUTE;
	public FieldDateTime ENDTIME;
	public FieldString USERID;
	public FieldInteger ROUTEVOLG;
	public FieldLong SESSION;
	public FieldDateTime BEGIN;
	/// <summary>
	/// Matched against LOOPROUTE.KEY by the LoopRoute relation.
	/// </summary>
	public FieldLong LOOPRKEY;
	public FieldTime PROCESTIME;
	public FieldLong PROCESTIMEL;
	public FieldShort CLUSTERID;
	public FieldBoolean Spoed;
	public FieldInteger Sequence;
	public FieldInteger UserGroepId;
	public FieldTime VroegsteVertrekTijd;
	public FieldBoolean HeeftHandling;
	public FieldInteger TotaalColli;
	public FieldInteger TotaalDozen;
	public FieldInteger TotaalStelen;
	public FieldDateTime StatusModifiedAt;
	public FieldString StatusModifiedBy;
	public FieldInteger Uitleverwijze;
	public FieldBoolean UitgeleverdViaPDA;
	public FieldDate DepartureDate;
	public FieldLong ActiveCarrierId;
	public FieldBoolean ActivationPrintPending;

	public IndexBTree _PAKSTATUS;
	public IndexBTree _FACTNR;
	public IndexBTree _DEBNR;
	public IndexBTree _DEBORD;
	public IndexBTree _PAKLIJSTNR;
	public IndexBTree _USERSTATUS;
	public IndexBTree _KASROUTE;
	public IndexBTree _DEBPAK;

	public override Field[] GetPrimaryKey() => [FACTNR];

	/// <summary>
	/// Four relations are to-one and four are to-many. Each to-many relation passes a name string
	/// equal to its member name.
	/// </summary>
	public override void InitRelations()
	{	XOrder =                    	RelationToMany<XORDER>("XOrder")				// XORDERKOP -> XORDER
											.WithSourceKeys(FACTNR)
											.WithTargetKeys(a => a.FACTNR);
		// Debiteur and VerkGroep give only source keys; unlike the other relations, no target
		// column is named here.
		Debiteur =                  	RelationToOne<DEBITEUR>()						// XORDERKOP -> DEBITEUR
											.WithSourceKeys(DEBNR);
		LoopRoute =                 	RelationToOne<LOOPROUTE>()						// XORDERKOP -> LOOPROUTE
											.WithSourceKeys(LOOPRKEY)
											.WithTargetKeys(a => a.KEY);
		Verkoper =                  	RelationToOne<VERKOPER>()						// XORDERKOP -> VERKOPER
											.WithSourceKeys(PICKER)
											.WithTargetKeys(a => a.VERKOOPNR);
		VerkGroep =                 	RelationToOne<VERKGROEP>()						// XORDERKOP -> VERKGROEP
											.WithSourceKeys(UserGroepId);
		
		// WorkOrderGroups, InternalCarriers and ExternalCarriers all join FACTNR to a WorkOrderId
		// column. The same header number therefore links rows in WorkOrderGroup,
		// InternalPickingCarrier and VERPAKKING.
		WorkOrderGroups =           	RelationToMany<WorkOrderGroup>("WorkOrderGroups")           // XORDERKOP -> WORKORDERGROUP
											.WithSourceKeys(FACTNR)
											.WithTargetKeys(w => w.WorkOrderId);

		InternalCarriers =          	RelationToMany<InternalPickingCarrier>("InternalCarriers")  // XORDERKOP -> INTERNALPICKINGCARRIER
											.WithSourceKeys(FACTNR)
											.WithTargetKeys(w => w.WorkOrderId);

		ExternalCarriers =          	RelationToMany<VERPAKKING>("ExternalCarriers")         // XORDERKOP -> VERPAKKING
											.WithSourceKeys(FACTNR)
											.WithTargetKeys(w => w.WorkOrderId);
	}

	public override void InitFields()
	{	FACTNR =                    	String(nameof(FACTNR), 10);
		OPMERKING =                 	Memo(nameof(OPMERKING));
		PAKLIJSTID =                	Long(nameof(PAKLIJSTID));
		KASSA_ID =                  	String(nameof(KASSA_ID), 6);
		PAKSTATUS =                 	Integer(nameof(PAKSTATUS));
		PICKER =                    	String(nameof(PICKER), 6);
		PAKTIME =                   	DateTime(nameof(PAKTIME));
		DEBNR =                     	String(nameof(DEBNR), 6);
		ORDNR =                     	String(nameof(ORDNR), 10);
		OPMERKING2 =                	Memo(nameof(OPMERKING2));
		ROUTE =                     	String(nameof(ROUTE), 6);
		ENDTIME =                   	DateTime(nameof(ENDTIME));
		USERID =                    	String(nameof(USERID), 8);
		ROUTEVOLG =                 	Integer(nameof(ROUTEVOLG));
		SESSION =                   	Long(nameof(SESSION));
		BEGIN =                     	DateTime(nameof(BEGIN));
		LOOPRKEY =                  	Long(nameof(LOOPRKEY));
		PROCESTIME =                	Time(nameof(PROCESTIME));
		PROCESTIMEL =               	Long(nameof(PROCESTIMEL));
		CLUSTERID =                 	Short(nameof(CLUSTERID));
		Spoed =                     	Boolean(nameof(Spoed));
		Sequence =                  	Integer(nameof(Sequence));
		UserGroepId =               	Integer(nameof(UserGroepId));
		VroegsteVertrekTijd =       	Time(nameof(VroegsteVertrekTijd));
		HeeftHandling =             	Boolean(nameof(HeeftHandling));
		TotaalColli =               	Integer(nameof(TotaalColli));
		TotaalDozen =               	Integer(nameof(TotaalDozen));
		TotaalStelen =              	Integer(nameof(TotaalStelen));
		StatusModifiedAt =          	DateTime(nameof(StatusModifiedAt));
		StatusModifiedBy =          	String(nameof(StatusModifiedBy), 10);
		Uitleverwijze =             	Integer(nameof(Uitleverwijze));
		UitgeleverdViaPDA =         	Boolean(nameof(UitgeleverdViaPDA));
		DepartureDate =             	Date(nameof(DepartureDate));
		ActiveCarrierId =           	Long(nameof(ActiveCarrierId));
		ActivationPrintPending =    	Boolean(nameof(ActivationPrintPending));
	}

	/// <summary>
	/// Four of the eight indexes (_PAKSTATUS, _FACTNR, _DEBNR, _KASROUTE) lead with KASSA_ID, so
	/// their entries are grouped per KASSA_ID first. A search that does not know KASSA_ID fits
	/// _DEBORD, _PAKLIJSTNR, _USERSTATUS or _DEBPAK instead.
	/// </summary>
	public override void InitIndexes()
	{	_PAKSTATUS =                	Index("PAKSTATUS")								// key: KASSA_ID+PAKSTATUS+FACTNR
											._(KASSA_ID)
											._(PAKSTATUS)
											._(FACTNR)
											;
		_FACTNR =                   	Index("FACTNR")									// key: KASSA_ID+FACTNR
											._(KASSA_ID)
											._(FACTNR)
											;
		_DEBNR =                    	Index("DEBNR")									// key: KASSA_ID+DEBNR+ORDNR
											._(KASSA_ID)
											._(DEBNR)
											._(ORDNR)
											;
		_DEBORD =                   	Index("DEBORD")									// key: DEBNR+ORDNR
											._(DEBNR)
											._(ORDNR)
											;
		_PAKLIJSTNR =               	Index("PAKLIJSTNR")								// key: FACTNR
											._(FACTNR)
											;
		_USERSTATUS =               	Index("USERSTATUS")								// key: USERID+PAKSTATUS
											._(USERID)
											._(PAKSTATUS)
											;
		// Example: entries with KASSA_ID K, ROUTE R and PAKSTATUS 1 sit together, ordered by
		// ROUTEVOLG 1, 2, 3. Walking that range yields the route's rows for one status in
		// sequence.
		_KASROUTE =                 	Index("KASROUTE")								// key: KASSA_ID+ROUTE+PAKSTATUS+ROUTEVOLG
											._(KASSA_ID)
											._(ROUTE)
											._(PAKSTATUS)
											._(ROUTEVOLG)
											;
		// With PAKTIME last, entries for one DEBNR and PAKSTATUS are ordered by time.
		_DEBPAK =                   	Index("DEBPAK")									// key: DEBNR+PAKSTATUS+PAKTIME
											._(DEBNR)
											._(PAKSTATUS)
											._(PAKTIME)
											;
	}
}


/// <summary>
/// Generated wrapper class for table XORDERLOC
/// </summary>
public class XORDERLOC : Table
{
	/// <summary>
	/// Derives from the non-generic Table and declares neither a primary key nor relations here,
	/// only fields and indexes.
	/// </summary>
	public XORDERLOC()
	{	Name = "XORDERLOC";
		// Selects rows whose BARCODE appears in _xorder_barcodes; unlike the XORDERKOP filter, it
		// has no {0} placeholder.
		SetExportDebug(false, 30, "BARCODE in (select BARCODE from _xorder_barcodes)");
	}
	public FieldLong BARCODE;
	public FieldLong PARTIJNR;
	public FieldString PARTIJTXT;
	public FieldString LOCATIE;
	public FieldDate PARTIJDAT;
	public FieldInteger PICKEDAANT;
	public FieldInteger TOTAANT;
	public FieldString DEBNR;
	public FieldString PICKER;
	public FieldDateTime PICKTIME;
	public FieldDateTime REGDAT;
	public FieldLong LOGPARTNR;
	public FieldString LOGWOORD;

	public IndexBTree _BARCODE;
	public IndexBTree _PARTIJNR;
	public IndexBTree _LOCATIE;
	public IndexBTree _DEBNR;

	public override void InitFields()
	{	BARCODE =                   	Long(nameof(BARCODE));
		PARTIJNR =                  	Long(nameof(PARTIJNR));
		PARTIJTXT =                 	String(nameof(PARTIJTXT), 50);
		// The width is read from GlobalSettings.LocatieLengte when InitFields runs, so that
		// setting must hold its final value before this table is set up. The _LOCATIE index is
		// built on this field.
		LOCATIE =                   	String(nameof(LOCATIE), GlobalSettings.LocatieLengte);
		PARTIJDAT =                 	Date(nameof(PARTIJDAT));
		PICKEDAANT =                	Integer(nameof(PICKEDAANT));
		TOTAANT =                   	Integer(nameof(TOTAANT));
		DEBNR =                     	String(nameof(DEBNR), 6);
		PICKER =                    	String(nameof(PICKER), 8);
		PICKTIME =                  	DateTime(nameof(PICKTIME));
		REGDAT =                    	DateTime(nameof(REGDAT));
		LOGPARTNR =                 	Long(nameof(LOGPARTNR));
		LOGWOORD =                  	String(nameof(LOGWOORD), 16);
	}

	public override void InitIndexes()
	{	_BARCODE =                  	Index("BARCODE")								// key: BARCODE
											._(BARCODE)
											;
		_PARTIJNR =                 	Index("PARTIJNR")								// key: PARTIJNR
											._(PARTIJNR)
											;
		_LOCATIE =                  	Index("LOCATIE")								// key: LOCATIE
											._(LOCATIE)
											;
		// Key is DEBNR alone, whereas XORDERKOP's _DEBNR leads with KASSA_ID and adds ORDNR.
		_DEBNR =                    	Index("DEBNR")
											._(DEBNR)
											;
	}
}




/// <summary>
/// Generated wrapper class for table X_CODE
/// </summary>
public class X_CODE : Table<X_CODE>
{
	public X_CODE()
	{	Name = "X_CODE";
	}
	public Relation KwekerCertificaten;
	public Relation XHist;

	public FieldString SORTCOD;
	public FieldString SORTWAARDE;
	public FieldInteger KLEUR;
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
	public FieldString TEXT_M;
	public FieldString TEXT_O;
	public FieldString TEXT_P;
	public FieldString TEXT_Q;
	public FieldString TEXT_R;
	public FieldBoolean NOSHOWONWEB;
	public FieldBoolean IsGlobalGAP;
	public FieldDouble MPSFactor;
	public FieldInteger CertificateID;
	public FieldInteger CertificateTypeCode;
	public FieldBoolean OwnGrowerCertified;
	public FieldBoolean CanBeExportedViaEKT;
	
	public IndexBTree _SORTCOD;
	public IndexBTree _SORTWAARDE;
	public IndexBTree _Certificate;

	/// <summary>
	/// Composite key of SORTCOD then SORTWAARDE, in the same order as the _SORTCOD index. Only the
	/// pair identifies a row, so one SORTWAARDE may repeat under different SORTCOD values.
	/// </summary>
	public override Field[] GetPrimaryKey() => [SORTCOD, SORTWAARDE];
	public const string MAINSORTVALUE = "9998";

	/// <summary>
	/// These constants serve as column names in InitFields and as index names in InitIndexes, so
	/// changing one renames the column and the index together.
	/// </summary>
	public const string IDX_SORTCOD = "SORTCOD";
	public const string IDX_SORTWAARDE = "SORTWAARDE";
	public const string IDX_Certificate = "Certificate";

	public override void InitFields()
	{	SORTCOD =                   	String(IDX_SORTCOD, 3);
		SORTWAARDE =                	String(IDX_SORTWAARDE, 6);
		KLEUR =                     	Integer(nameof(KLEUR));
		TEXT =                      	String(nameof(TEXT),90);
		TEXT_D =                    	String(nameof(TEXT_D), 90);
		TEXT_E =                    	String(nameof(TEXT_E), 90);
		TEXT_F =                    	String(nameof(TEXT_F), 90);
		TEXT_G =                    	String(nameof(TEXT_G), 90);
		TEXT_H =                    	String(nameof(TEXT_H), 90);
		TEXT_I =                    	String(nameof(TEXT_I), 90);
		TEXT_J =                    	String(nameof(TEXT_J), 90);
		TEXT_K =                    	String(nameof(TEXT_K), 90);
		TEXT_L =                    	String(nameof(TEXT_L), 90);
		TEXT_M =                    	String(nameof(TEXT_M), 90);
		TEXT_O =                    	String(nameof(TEXT_O), 90);
		TEXT_P =                    	String(nameof(TEXT_P), 90);
		TEXT_Q =                    	String(nameof(TEXT_Q), 90);
		TEXT_R =                    	String(nameof(TEXT_R), 90);
		// Unlike its neighbours, the column name is a literal rather than nameof, so renaming the
		// member leaves the column name unchanged.
		NOSHOWONWEB =               	Boolean("NOSHOWONWEB", false, "DONTSHOWVALUEONWEBSHOP");
		IsGlobalGAP =               	Boolean(nameof(IsGlobalGAP));
		MPSFactor =                 	Double(nameof(MPSFactor), 2);
		CertificateID =             	Integer(nameof(CertificateID));
		CertificateTypeCode =       	Integer(nameof(CertificateTypeCode));
		OwnGrowerCertified =        	Boolean(nameof(OwnGrowerCertified));
		CanBeExportedViaEKT =       	Boolean(nameof(CanBeExportedViaEKT));
	}

	/// <summary>
	/// KwekerCertificaten pairs CertificateID with CERTIFICATEID and CertificateTypeCode with
	/// CERTIFICATETYPECODE by position, so the source and target lists must stay in the same order.
	/// </summary>
	public override void InitRelations()
	{	KwekerCertificaten =        	RelationToMany<KWEKERCERTIFICATE>("KwekerCertificaten")           // X_CODE -> KWEKERCERTIFICATE
											.WithSourceKeys(CertificateID, CertificateTypeCode)
											.WithTargetKeys(	d => d.CERTIFICATEID,
																d => d.CERTIFICATETYPECODE );
		XHist =                     	RelationToMany<X_HIST>("XHist")                         // X_CODE -> X_HIST
											.WithSourceKeys(SORTCOD, SORTWAARDE)
											.WithTargetKeys(d => d.SORTCOD, d => d.SORTWAARDE);
	}
	public override void InitIndexes()
	{	_SORTCOD =                  	Index(IDX_SORTCOD)								// key: SORTCOD+SORTWAARDE
											._(SORTCOD)
											._(SORTWAARDE)
											;
		// Same two columns as _SORTCOD in reverse order, for lookups that know SORTWAARDE but not
		// SORTCOD. For example, SORTWAARDE X under SORTCOD A and B sit next to each other here but
		// apart in _SORTCOD.
		_SORTWAARDE =               	Index(IDX_SORTWAARDE)							// key: SORTWAARDE+SORTCOD
											._(SORTWAARDE)
											._(SORTCOD)
											;
		// A CertificateID of 0 or less fails the condition, so only rows with a positive
		// CertificateID meet this index's condition.
		_Certificate =              	Index(IDX_Certificate)							// key: CertificateID+CertificateTypeCode
											.Condition( r => CertificateID[r] > 0 )
											._(CertificateID)
											._(CertificateTypeCode)
											;
	}
}
