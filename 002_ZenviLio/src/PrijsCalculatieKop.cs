/*
 * Defines the PrijsCalculatieKop header table. Its three-part key DEBNR, TYPE, ORDNR serves as the
 * primary key and the index, and it links the header to PrijsCalculatieRegel. The matching fields
 * there have the same widths, 6, 1 and 10. InitFields must run before the key, relation or index
 * is built.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using ZenviLio;

namespace ZenviLio
{
	/// <summary>Represents the PrijsCalculatieKop table.</summary>
	public class PrijsCalculatieKop : Table<PrijsCalculatieKop>
	{
		public FieldString DEBNR;
		public FieldString TYPE;
		public FieldString ORDNR;
		public FieldDouble FACTOR;
		public FieldDouble TRANSPORT;
		public FieldBoolean LOCKED;
		public FieldString LOCKEDBY;
		public FieldDateTime LOCKEDON;
		public FieldDateTime LASTMODIFIEDON;
		public FieldString LASTMODIFIEDBY;
		public FieldJsonb JSONOBJECT;

		/// <summary>
		/// All lines of the header, keyed on DEBNR, TYPE and ORDNR.
		/// </summary>
		public Relation PrijsCalculatieRegel;

		public IndexBTree _PRIJSCALCULATIEKOP;

		public PrijsCalculatieKop()
		{
			Name = "PrijsCalculatieKop";
		}

		/// <summary>
		/// The same three fields, in the same order, as the relation source keys and the index.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return [DEBNR, TYPE, ORDNR,];
		}

		public override void InitRelations()
		{
			// The source fields pair with the target selectors by position, so DEBNR matches DEBNR
			// and so on. This is the reverse of PrijsCalculatieRegel.PrijsCalculatieKop, which
			// uses the same three pairs.
			PrijsCalculatieRegel = RelationToMany<PrijsCalculatieRegel>("PrijsCalculatieRegel")
				.WithSourceKeys(DEBNR, TYPE, ORDNR)
				.WithTargetKeys((i) => i.DEBNR, (i) => i.TYPE, (i) => i.ORDNR);
		}

		public override void InitFields()
		{
			// TYPE is created before DEBNR here, although GetPrimaryKey and the index list DEBNR
			// first.
			TYPE = String("TYPE", 1);
			DEBNR = String("DEBNR", 6);
			ORDNR = String("ORDNR", 10);
			FACTOR = Double("FACTOR", 2);
			TRANSPORT = Double("TRANSPORT", 2);
			LOCKED = Boolean("LOCKED");
			LOCKEDBY = String("LOCKEDBY", 8);
			LOCKEDON = DateTime("LOCKEDON");
			LASTMODIFIEDON = DateTime("LASTMODIFIEDON");
			LASTMODIFIEDBY = String("LASTMODIFIEDBY", 8);
			JSONOBJECT = Jsonb("JSONOBJECT");
		}

		public override void InitIndexes()
		{
			_PRIJSCALCULATIEKOP = Index("PRIJSCALCULATIEKOP").@_(DEBNR).@_(TYPE).@_(ORDNR);
		}
	}
}
