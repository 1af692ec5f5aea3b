/*
 * Holds imported cost rows per FinDebNr with an amount, a count of load carriers, a document cost,
 * and a Behandeld flag with its date. The index on Behandeld lets rows be selected by that flag.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TransportKostenImport : Table<TransportKostenImport>
{
    public FieldString FinDebNr;
	public FieldDouble Bedrag;
	public FieldInteger AantalLadingDragers;
	public FieldBoolean Behandeld;
	public FieldDateTime BehandeldeDatum;
	public FieldDateTime Creatie;
	public FieldDouble DocumentsKosten;

	public IndexBTree _Behandeld;

	public TransportKostenImport() => Name = "TransportKostenImport";

	public override void InitFields()
	{
		// Column names come from nameof, so renaming a C# field renames its stored column too.
		FinDebNr = String(nameof(FinDebNr), 10);
		Bedrag = Double(nameof(Bedrag));
		AantalLadingDragers = Integer(nameof(AantalLadingDragers));
		Behandeld = Boolean(nameof(Behandeld));
		BehandeldeDatum = DateTime(nameof(BehandeldeDatum));
		Creatie = DateTime(nameof(Creatie));
		DocumentsKosten = Double(nameof(DocumentsKosten));
	}

	public override void InitIndexes()
	{
		_Behandeld = Index(nameof(Behandeld))._(Behandeld);
	}
}
