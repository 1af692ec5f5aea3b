/*
 * Declares the columns and indexes of WMSORDINT, WMSORDVERTREK and WMSPARTIJFOTO as the field
 * halves of partial classes whose constructors set the table names. For each table, InitFields
 * creates every Field object through the Table base class's typed factories (Long, String, Memo,
 * DateTime and so on) and stores it in a public field. InitIndexes then chains those same objects
 * into non-unique B-tree indexes. Because the index builders read the Field objects, InitFields
 * has to run before InitIndexes, or the indexes would get null fields. Trailing comments record
 * each column's SQL type and size.
 */
using System.Diagnostics.CodeAnalysis;
using Pelvirel.Data.Meta;

#pragma warning disable ncrunch //ignore ncrunch for generated meta model

namespace ZenviLio;

[SuppressMessage("ReSharper", "InconsistentNaming")]
public partial class WMSORDINT : Table
{
    /// <summary>
    /// Each public Field below stays null until InitFields assigns it.
    /// </summary>
    public FieldLong WMSID;
    public FieldLong BARCODE;
    public FieldString GROEPNR;
    public FieldMemo GROEPTXT;
    public FieldString ACTIVERING;
    public FieldString SUBORDNR;
    public FieldDateTime VERTREK;
    public FieldString HOSTPRIO;
    public FieldString ARTNR;
    public FieldString PARTIJNR;
    public FieldString ARTTXT;
    public FieldInteger LEVTOTAAL;
    public FieldBoolean INPAK;
    public FieldString INPAKM;
    public FieldMemo INPAKNOT;
    public FieldDate ORDDAT;
    public FieldShort HUBCODE;
    public FieldString HUBTXT;
    public FieldString KENTEKEN;
    public FieldString DEBNR;
    public FieldString SUBDEBNR;
    public FieldString DEBIDENT;
    public FieldMemo OPMERKING;
    public FieldString DEBNAAM;
    public FieldString TRANSPTR;
    public FieldString TRANSTXT;
    public FieldString ROUTE;
    public FieldDateTime CREATED;
    public FieldString USERID;
    public FieldDateTime EXPORT;
    public FieldString HOSTID;
    public FieldLong EXBARCODE;
    public FieldBoolean RESTINFUST;
    public FieldString KLANTBARCODE;
    [System.Obsolete("Gebruik BOSLABELTYPE")]
    public FieldBoolean PRINTBOSLABEL;
    public FieldDouble RETAILPRIJS;
    public FieldInteger BOSINHOUD;
    public FieldShort BOSLABELTYPE;
    public FieldShort INPAKKLASSE;
    public FieldBoolean Luchtvracht;
    public FieldDouble OrderRegelVolumeM3;
    public FieldString Opslaglocatie;
    public FieldInteger Verdeeld;
    public FieldString DoosFustCode;

    /// <summary>
    /// The length argument sets the column width. For Long and Integer it matches the digit count
    /// in the SQL comment, such as 15 for BIGINT(15,0) or 6 for DECIMAL(6,0). For String it is the
    /// VARCHAR character count, such as 50 for GROEPNR.
    /// </summary>
    public override void InitFields() {

        // WMSID and BARCODE are both 15-digit longs with isAutoIncrement false, so the column does
        // not generate their values and the writer of the row has to supply them.
        WMSID         = Long       ("WMSID"             , length: 15,                                                               isAutoIncrement: false                               ); //[BIGINT             (15,0 )] Primary: ID
        BARCODE       = Long       ("BARCODE"           , length: 15,                                                               isAutoIncrement: false                               ); //[BIGINT             (15,0 )]
        GROEPNR       = String     ("GROEPNR"           , length: 50                                                                                                                     ); //[VARCHAR            (50   )]
        // Memo columns take no length argument, unlike the String columns, which is why GROEPTXT,
        // INPAKNOT and OPMERKING have no width here.
        GROEPTXT      = Memo       ("GROEPTXT"          );
        ACTIVERING    = String     ("ACTIVERING"        , length: 1                                                                                                                      ); //[VARCHAR            (1    )]
        SUBORDNR      = String     ("SUBORDNR"          , length: 50                                                                                                                     ); //[VARCHAR            (50   )]
        VERTREK       = DateTime   ("VERTREK"           );
        HOSTPRIO      = String     ("HOSTPRIO"          , length: 6                                                                                                                      ); //[VARCHAR            (6    )]
        ARTNR         = String     ("ARTNR"             , length: 10                                                                                                                     ); //[VARCHAR            (10   )]
        PARTIJNR      = String     ("PARTIJNR"          , length: 20                                                                                                                     ); //[VARCHAR            (20   )]
        ARTTXT        = String     ("ARTTXT"            , length: 50                                                                                                                     ); //[VARCHAR            (50   )]
        // With a width of 6 digits, as in DECIMAL(6,0), the largest LEVTOTAAL value is 999999.
        LEVTOTAAL     = Integer    ("LEVTOTAAL"         , length: 6                                                                                                                      ); //[DECIMAL            (6,0  )]
        INPAK         = Boolean    ("INPAK"             );
        INPAKM        = String     ("INPAKM"            , length: 2                                                                                                                      ); //[VARCHAR            (2    )]
        INPAKNOT      = Memo       ("INPAKNOT"          );
        ORDDAT        = Date       ("ORDDAT"            );
        // HUBCODE is a Short with length 4, so its largest four-digit value, 9999, fits well
        // inside a 16-bit short (maximum 32767).
        HUBCODE       = Short      ("HUBCODE"           , length: 4                                                                 );                                                       
        HUBTXT        = String     ("HUBTXT"            , length: 20                                                                                                                     ); //[VARCHAR            (20   )]
        KENTEKEN      = String     ("KENTEKEN"          , length: 20                                                                                                                     ); //[VARCHAR            (20   )]
        DEBNR         = String     ("DEBNR"             , length: 6                                                                                                                      ); //[VARCHAR            (6    )]
        SUBDEBNR      = String     ("SUBDEBNR"          , length: 6                                                                                                                      ); //[VARCHAR            (6    )]
        DEBIDENT      = String     ("DEBIDENT"          , length: 30                                                                                                                     ); //[VARCHAR            (30   )]
        OPMERKING     = Memo       ("OPMERKING"         );
        DEBNAAM       = String     ("DEBNAAM"           , length: 50                                                                                                                     ); //[VARCHAR            (50   )]
        TRANSPTR      = String     ("TRANSPTR"          , length: 6                                                                                                                      ); //[VARCHAR            (6    )]
        TRANSTXT      = String     ("TRANSTXT"          , length: 30                                                                                                                     ); //[VARCHAR            (30   )]
        ROUTE         = String     ("ROUTE"             , length: 6                                                                                                                      ); //[VARCHAR            (6    )]
        CREATED       = DateTime   ("CREATED"           );
        USERID        = String     ("USERID"            , length: 8                                                                                                                      ); //[VARCHAR            (8    )]
        // DateTime.MinValue is the smallest DateTime, so in an ascending index on EXPORT the rows
        // still holding this default come before every real timestamp.
        EXPORT        = DateTime   ("EXPORT"            , defaultValue: System.DateTime.MinValue                                                                                         ); //[TIMESTAMP          ( )]
        HOSTID        = String     ("HOSTID"            , length: 20                                                                                                                     ); //[VARCHAR            (20   )]
        EXBARCODE     = Long       ("EXBARCODE"         , length: 15,                                                               isAutoIncrement: false                               ); //[BIGINT             (15,0 )]
        RESTINFUST    = Boolean    ("RESTINFUST"        );
        KLANTBARCODE  = String     ("KLANTBARCODE"      , length: 30                                                                                                                     );
#pragma warning disable 618
        PRINTBOSLABEL = Boolean    ("PRINTBOSLABEL"     );
#pragma warning restore 618
        // RETAILPRIJS is declared with two decimals, and OrderRegelVolumeM3 below with three.
        RETAILPRIJS   = Double     ("RETAILPRIJS"       , decimals: 2                                                               );
        BOSINHOUD     = Integer    ("BOSINHOUD"         , length: 5                                                                                                                      ); //[DECIMAL            (5,0  )]
        // BOSLABELTYPE and INPAKKLASSE are SMALLINT(1,0), a width of one digit.
        BOSLABELTYPE  = Short      ("BOSLABELTYPE"      , length: 1                                                                 ); //[SMALLINT           (1,0  )]
        INPAKKLASSE   = Short      ("INPAKKLASSE"       , length: 1                                                                 ); //[SMALLINT           (1,0  )]
        Luchtvracht   = Boolean    ("Luchtvracht"       );
        OrderRegelVolumeM3 = Double ("OrderRegelVolumeM3"
                            , decimals: 3);
        Opslaglocatie = String     ("Opslaglocatie"     , length: 20                                                                                                                     ); //[VARCHAR            (20   )]
        // Verdeeld is two digits wide and has a declared default of 0, the same way EXPORT
        // declares DateTime.MinValue.
        Verdeeld      = Integer    ("Verdeeld"          , length: 2                 , defaultValue: 0                               ); 
        DoosFustCode  = String     ("DoosFustCode"      , length: 20                                                                                                                     ); 


    }

    /// <summary>
    /// These index handles are null until InitIndexes assigns them.
    /// </summary>
    public IndexBTree _BARCODE, _WMSID, _EXPORT;

    public override void InitIndexes() {

        // Each Index call names the index and declares it non-unique, so duplicate barcodes are
        // accepted; each chained _ call appends one column, in order.
        _BARCODE = Index("BARCODE", unique: false)
                            ._(this.BARCODE);

        _WMSID = Index("WMSID", unique: false)
                            ._(this.WMSID);

        // This composite index is ordered first by EXPORT and then by WMSID. It serves lookups on
        // EXPORT alone or on EXPORT with WMSID, and it orders rows with equal EXPORT by WMSID. A
        // lookup on WMSID alone uses _WMSID instead.
        _EXPORT = Index("EXPORT", unique: false)
                            ._(this.EXPORT)
                            ._(this.WMSID);
    }

}

[SuppressMessage("ReSharper", "InconsistentNaming")]
public partial class WMSORDVERTREK : Table
{
	
	/// <summary>
	/// These five columns repeat the names and types of WMSID, BARCODE, VERTREK, CREATED and USERID
	/// on WMSORDINT.
	/// </summary>
	public FieldLong      WMSID; //[BIGINT             (15,0  )]
	public FieldLong      BARCODE; //[BIGINT             (15,0  )]
	public FieldDateTime  VERTREK; //[TIMESTAMP          (     )]
	public FieldDateTime  CREATED; //[TIMESTAMP          (     )]
	public FieldString    USERID; //[VARCHAR            (8    )]
			
	public override void InitFields() {
		
		// These use the same 15-digit, non-auto-increment longs as WMSORDINT, so identifiers
		// copied from that table fit without conversion.
		WMSID                  = Long               ("WMSID"                        , length: 15,    isAutoIncrement: false      ); //[BIGINT             (15,0  )]; Primary: WMSID
		BARCODE                = Long               ("BARCODE"                      , length: 15,    isAutoIncrement: false      ); //[BIGINT             (15,0  )]
		VERTREK                = DateTime           ("VERTREK"                      ); //[TIMESTAMP          (     )]
		CREATED                = DateTime           ("CREATED"                      ); //[TIMESTAMP          (     )]
		USERID                 = String             ("USERID"                       , length: 8     ); //[VARCHAR            (8    )]
		
	}

    public IndexBTree _BARCODE, _WMSID;

    public override void InitIndexes() {

        _BARCODE = Index("BARCODE", unique: false)._(this.BARCODE);

        // The index named WMSID covers WMSID followed by VERTREK, so several VERTREK rows for one
        // WMSID sit together in VERTREK order.
        _WMSID = Index("WMSID", unique: false)._(this.WMSID)
                                 ._(this.VERTREK);
    }
}

[SuppressMessage("ReSharper", "InconsistentNaming")]
public partial class WMSPARTIJFOTO : Table
{
	
	public FieldLong      UID; //[BIGINT             (15,0  )]
	/// <summary>
	/// PARTIJNR here is a 15-digit Long, while WMSORDINT declares PARTIJNR as a 20-character
	/// string. Matching the two needs a conversion, and non-numeric PARTIJNR values cannot be
	/// stored in this column.
	/// </summary>
	public FieldLong      PARTIJNR; //[BIGINT             (15,0  )]
	public FieldDateTime  CREATED; //[TIMESTAMP          (     )]
	public FieldString    USERID; //[VARCHAR            (8    )]
    public FieldDateTime  EXPORT; //[TIMESTAMP          (     )]
			
	public override void InitFields() {
		
		// UID is not auto-increment, so its value has to be supplied rather than generated by the
		// column.
		UID                    = Long               ("UID"                          , length: 15,    isAutoIncrement: false      ); //[BIGINT             (15,0  )]; Primary: UID
		PARTIJNR               = Long               ("PARTIJNR"                     , length: 15,    isAutoIncrement: false      ); //[BIGINT             (15,0  )]
		CREATED                = DateTime           ("CREATED"                      ); //[TIMESTAMP          (     )]
		USERID                 = String             ("USERID"                       , length: 8     ); //[VARCHAR            (8    )]
		// Unlike EXPORT on WMSORDINT, this EXPORT column declares no default value.
		EXPORT                 = DateTime           ("EXPORT"                       ); //[TIMESTAMP          (     )]
		
	}

    public IndexBTree _PARTIJNR, _EXPORT;
    
    public override void InitIndexes() {

        // Both indexes are single-column and non-unique; UID has no index of its own here.
        _PARTIJNR = Index("PARTIJNR", unique: false)._(this.PARTIJNR);

        _EXPORT = Index("EXPORT", unique: false)._(this.EXPORT);
    }
}
