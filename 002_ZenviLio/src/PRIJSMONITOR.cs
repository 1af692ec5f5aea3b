/*
 * Defines the PRIJSMONITOR table on the non-generic Table base, with eight columns and two B-tree
 * indexes. InitFields has to assign the fields before InitIndexes reads them. No primary key
 * override is declared here.
 */
using Pelvirel.Data.Meta;
using ZenviLio;

namespace ZenviLio
{
	public class PRIJSMONITOR : Table
	{
		public FieldLong PARTIJNUMMER;
		public FieldString DEBITEURNUMMER;
		public FieldDouble BASISPRIJS;
		public FieldDouble BEREKENDEPRIJS;
		public FieldShort TYPE;
		public FieldDouble MARGEBEHAALD;
		public FieldDouble MARGEINGESTELD;
		public FieldDateTime CREATED;
		public IndexBTree _PARTIJNUMMER;
		public IndexBTree _CREATED;
		
		public PRIJSMONITOR()
		{
			Name = "PRIJSMONITOR";
		}

		public override void InitFields()
		{
			// Long with mandatory: false is the same call that PrijsCalculatieRegel and
			// PrinterGroep use for their own long columns.
			PARTIJNUMMER = Long("PARTIJNUMMER", mandatory: false);
			DEBITEURNUMMER = String("DEBITEURNUMMER", 6);
			BASISPRIJS = Double("BASISPRIJS", 2);
			BEREKENDEPRIJS = Double("BEREKENDEPRIJS", 2);
			TYPE = Short("TYPE");
			MARGEBEHAALD = Double("MARGEBEHAALD", 2);
			MARGEINGESTELD = Double("MARGEINGESTELD", 2);
			CREATED = DateTime("CREATED");
		}

		public override void InitIndexes()
		{
			// A composite index in column order PARTIJNUMMER then DEBITEURNUMMER. DEBITEURNUMMER
			// has width 6, the same width as DEBNR in the price calculation tables.
			_PARTIJNUMMER = Index("PARTIJNUMMER").@_(PARTIJNUMMER).@_(DEBITEURNUMMER);
			_CREATED = Index("CREATED").@_(CREATED);
		}
	}
}
