/*
 * Declares the VBNGEWAS table, keyed by VKC, which also carries GENUSID, CULTIID and SOORTID
 * codes. InitRelations links GENUSID to VBNGENUS and SOORTID to VBNSOORT as to-one relations. It
 * passes the field objects themselves, so they are null unless InitFields has already run.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VBNGEWAS : Table<VBNGEWAS>
    {
        public override Field[] GetPrimaryKey() => new Field[] { VKC };

        public Relation Genus;
        public Relation Species;

        public FieldInteger TYPE;
        public FieldString VKC;
        public FieldString GENUSID;
        public FieldString CULTIID;
        public FieldString SOORTID;

        public IndexBTree _VKC;

        public VBNGEWAS() => Name = "VBNGEWAS";

        public override void InitRelations()
		{
			// The source GENUSID and the target GENUSID are both declared 10 characters wide, just
			// as SOORTID matches the width of the SOORTID in VBNSOORT.
			Genus = RelationToOne<VBNGENUS>("Genus")
						.WithSourceKeys(GENUSID)
						.WithTargetKeys(g => g.GENUSID);
			Species = RelationToOne<VBNSOORT>("Species")
						.WithSourceKeys(SOORTID)
						.WithTargetKeys(s => s.SOORTID);
		}

        public override void InitFields()
		{
			TYPE = Integer("TYPE");
			VKC = String("VKC", 6);
			GENUSID = String("GENUSID", 10);
			CULTIID = String("CULTIID", 10);
			SOORTID = String("SOORTID", 10);
		}

        public override void InitIndexes()
		{
			_VKC = Index("VKC").On(VKC);
		}
    }
}
