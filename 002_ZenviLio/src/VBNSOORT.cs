/*
 * Declares the VBNSOORT table, keyed by SOORTID, with an OMSCHR description and the GENUSID it
 * belongs to. InitRelations turns that GENUSID into a to-one Genus relation on VBNGENUS, matching
 * the target field of the same name and width.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VBNSOORT : Table<VBNSOORT>
    {
        public override Field[] GetPrimaryKey() => new Field[] { SOORTID };

        public Relation Genus;

        public FieldInteger TYPE;
        public FieldString SOORTID;
        public FieldString OMSCHR;
        public FieldString GENUSID;

        public IndexBTree _SOORTID;

        public VBNSOORT() => Name = "VBNSOORT";

        public override void InitRelations()
		{
			// This passes the GENUSID field object, which is still null at this point unless
			// InitFields has already assigned it.
			Genus = RelationToOne<VBNGENUS>("Genus")
						.WithSourceKeys(GENUSID)
						.WithTargetKeys(g => g.GENUSID);
		}

        public override void InitFields()
		{
			TYPE = Integer("TYPE");
			SOORTID = String("SOORTID", 10);
			OMSCHR = String("OMSCHR", 50);
			GENUSID = String("GENUSID", 10);
		}

        public override void InitIndexes()
		{
			_SOORTID = Index("SOORTID").On(SOORTID);
		}
    }
}
