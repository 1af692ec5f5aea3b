using Pelvirel.Data.Meta;

namespace ZenviLio
{

/// <summary>
/// One row per container movement for a customer, holding counts issued and returned with pricing
/// and rent data, searchable by customer, date and invoice.
/// </summary>
public class FUSTUITEM : Table
{
#region Fields
public FieldString DEBNR;
/// <summary>
/// Datum.
/// Provides access to the value/filter methods for This field.
/// </summary>
public FieldDate DATUM;
public FieldString FUSTCOD;
/// <summary>
/// Prefix: FactuurNr.
/// Provides access to the value/filter methods for This field.
/// </summary>
public FieldString FACTNR;
public FieldInteger TOTFUSTUIT;
public FieldInteger TOTFUSTIN;
public FieldDouble DEBPRIJS;
public FieldInteger GEFACTDAGEN;
public FieldShort HUURVRIJ;
public FieldDouble HUURPRIJS;
public FieldDateTime EXPORTTIME;
public FieldMemo OPMERKING;
/// <summary>
/// Veil.Datum.
/// Provides access to the value/filter methods for This field.
/// </summary>
public FieldDate VEILDATUM;
public FieldString VERKCOD;
public FieldDouble STAFFELPRS;
/// <summary>
/// DatReg.
/// Provides access to the value/filter methods for This field.
/// </summary>
public FieldDate REGDAT;
public FieldString ORDERNR;
/// <summary>
/// Collitracker (CT).
/// Provides access to the value/filter methods for This field.
/// </summary>
public FieldBoolean ColliTrackerExport;
/// <summary>
/// Provides access to the value/filter methods for This field.
/// </summary>
public FieldLong ColliTrackerTransactionID1;
/// <summary>
/// Provides access to the value/filter methods for This field.
/// </summary>
public FieldLong ContainerId;
/// <summary>
/// (Min=1,Max=50,Required=True.
/// Provides access to the value/filter methods for This field.
/// </summary>
public FieldString RequestedBy;
/// <summary>
/// Maxlength=6.
/// Provides access to the value/filter methods for This field.
/// </summary>
public FieldString OriginalDebNr;
/// <summary>
/// Provides access to the value/filter methods for This field.
/// </summary>
public FieldLong BatchId;
#endregion Fields
#region Indexes
/// <summary>
/// Prefix: FactNr; (Autoindex).
/// </summary>
public IndexBTree _FACTNR;
/// <summary>
/// Prefix: DebFust;.
/// </summary>
public IndexBTree _DEBFUST;
/// <summary>
/// (Autoindex).
/// </summary>
public IndexBTree _DATUM;
/// <summary>
/// (Autoindex).
/// </summary>
public IndexBTree _DEBDAT;
/// <summary>
/// (Autoindex).
/// </summary>
public IndexBTree _VEILDATUM;
/// <summary>
/// (Autoindex).
/// </summary>
public IndexBTree _DEBVEILDATUM;
/// <summary>
/// (Autoindex).
/// </summary>
public IndexBTree _REGDAT;
/// <summary>
/// (Autoindex).
/// </summary>
public IndexBTree _DEBREGDAT;
/// <summary>
/// (Autoindex).
/// </summary>
public IndexBTree _ORIGINALDEBNR;
#endregion Indexes
#region Index Names
/// <summary>
/// Gets the Index named <see cref="FactNr_Index"/>.
/// </summary>
public const string FactNr_Index = @"FACTNR";
/// <summary>
/// Gets the Index named <see cref="DebFust_Index"/>.
/// </summary>
public const string DebFust_Index = @"DEBFUST";
/// <summary>
/// Gets the Index named <see cref="Datum_Index"/>.
/// </summary>
public const string Datum_Index = @"DATUM";
/// <summary>
/// Gets the Index named <see cref="DebDat_Index"/>.
/// </summary>
public const string DebDat_Index = @"DEBDAT";
/// <summary>
/// Gets the Index named <see cref="VeilDatum_Index"/>.
/// </summary>
public const string VeilDatum_Index = @"VEILDATUM";
/// <summary>
/// Gets the Index named <see cref="DebVeilDatum_Index"/>.
/// </summary>
public const string DebVeilDatum_Index = @"DEBVEILDATUM";
/// <summary>
/// Gets the Index named <see cref="DebRegDat_Index"/>.
/// </summary>
public const string DebRegDat_Index = @"DEBREGDAT";
/// <summary>
/// Gets the Index named <see cref="RegDat_Index"/>.
/// </summary>
public const string RegDat_Index = @"REGDAT";
/// <summary>
/// Gets the Index named <see cref="OriginalDebNr_Index"/>.
/// </summary>
public const string OriginalDebNr_Index = @"OriginalDebNr";
#endregion Index Names
#region Constructors
public FUSTUITEM()
{
	Name = @"FUSTUITEM";
	// Export debug stays off; the filter compares a DTOS date string, so its argument must be
	// formatted the same way.
	SetExportDebug( exportOn: false, linesExported: 30, filter: @"DTOS(DATUM) > {0}" );
}
#endregion Constructors
#region Methods
/// <summary>
/// Adds no key fields of its own; whatever the base table reports is used.
/// </summary>
public override Field[] GetPrimaryKey()
{
	return base.GetPrimaryKey();
}
#endregion Methods
#region Table Overrides
public override void InitFields()
{
	DEBNR = String("DEBNR", 6);
	// Date fields take their index-name constant as column name, so renaming a constant renames
	// the column too.
	DATUM = Date(Datum_Index);
	FUSTCOD = String("FUSTCOD", 6);
	FACTNR = String(FactNr_Index, 10);
	TOTFUSTUIT = Integer("TOTFUSTUIT", null, null);
	TOTFUSTIN = Integer("TOTFUSTIN", null, null);
	DEBPRIJS = Double("DEBPRIJS", 2);
	GEFACTDAGEN = Integer("GEFACTDAGEN", null, null);
	HUURVRIJ = Short("HUURVRIJ");
	HUURPRIJS = Double("HUURPRIJS", 0);
	EXPORTTIME = DateTime("EXPORTTIME");
	OPMERKING = Memo("OPMERKING");
	VEILDATUM = Date(VeilDatum_Index);
	VERKCOD = String("VERKCOD", 6);
	STAFFELPRS = Double("STAFFELPRS", 2);
	REGDAT = Date(RegDat_Index);
	ORDERNR = String("ORDERNR", 10);
	ColliTrackerExport = Boolean("ColliTrackerExport");
	// The three Long columns are declared non-nullable, so rows written without them need a value.
	ColliTrackerTransactionID1 = Long("ColliTrackerTransactionID1", null, null, null, IsNullable: false);
	ContainerId = Long("ContainerId", null, null, null, IsNullable: false);
	RequestedBy = String("RequestedBy", 50);
	// Same width as DEBNR so it holds a customer number of the same form.
	OriginalDebNr = String(OriginalDebNr_Index, 6);
	BatchId = Long("BatchId", null, null, null, IsNullable: false);
}
public override void InitIndexes()
{
	// Invoice number then container code; not keyed, so duplicates are allowed.
	_FACTNR = Index(FactNr_Index, Keyed:false)._(FACTNR)._(FUSTCOD);
	// Customer number is trimmed and left-padded to 6 so numbers stored with different spacing
	// sort and match alike; search keys must be built the same way or seeks miss.
	_DEBFUST = Index(DebFust_Index, Keyed:false)
					._(r => PADL(TRIM((string)DEBNR[r]), 6))
					._(FUSTCOD)
					._(r => DTOS((Pelvirel.Data.Common.Date?)DATUM[r]));
	_DATUM = Index(Datum_Index, Keyed:false)
					._(r => DTOS((Pelvirel.Data.Common.Date?)DATUM[r]));
	// Customer-then-date order; the VEILDATUM and REGDAT variants below repeat this shape for
	// their own date.
	_DEBDAT = Index(DebDat_Index, Keyed:false)
					._(r => PADL(TRIM((string)DEBNR[r]), 6))
					._(r => DTOS((Pelvirel.Data.Common.Date?)DATUM[r]));
	_VEILDATUM = Index(VeilDatum_Index, Keyed:false)
					._(r => DTOS((Pelvirel.Data.Common.Date?)VEILDATUM[r]));
	_DEBVEILDATUM = Index(DebVeilDatum_Index, Keyed:false)
					._(r => PADL(TRIM((string)DEBNR[r]), 6))
					._(r => DTOS((Pelvirel.Data.Common.Date?)VEILDATUM[r]));
	_DEBREGDAT = Index(DebRegDat_Index, Keyed:false)
					._(r => PADL(TRIM((string)DEBNR[r]), 6))
					._(r => DTOS((Pelvirel.Data.Common.Date?)REGDAT[r]));
	_REGDAT = Index(RegDat_Index, Keyed:false)
					._(r => DTOS((Pelvirel.Data.Common.Date?)REGDAT[r]));
	// Raw value, not trimmed or padded like the DEBNR indexes, so lookups must match stored
	// spacing exactly.
	_ORIGINALDEBNR = Index(OriginalDebNr_Index, Keyed:false)._(OriginalDebNr);
}
#endregion Table Overrides
}
}
