/*
 * Declares a table that stores a short HandlingCode for each PartijNr and DebNr, keyed by an
 * integer Id that also has its own index, named ID.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class BestelDebAfwijkendeHandling : Pelvirel.Data.Meta.Table<BestelDebAfwijkendeHandling>
    {
        public FieldInteger Id;
        public FieldLong PartijNr;
        public FieldString DebNr;
        public FieldShort HandlingCode;

        public BestelDebAfwijkendeHandling()
        {
            Name = "BestelDebAfwijkendeHandling";
        }

        public override void InitFields()
        {
            Id = base.Integer("Id", null, 276);
            PartijNr = base.Long("PartijNr");
            DebNr = base.String("DebNr", 6);
            HandlingCode = base.Short("HandlingCode");
        }

        public IndexBTree _Id;
        public override void InitIndexes()
        {
            // No index covers PartijNr or DebNr, so lookups by that pair cannot use any index
            // defined in this class.
            _Id = base.Index("ID").@_(Id);
        }

        public override Field[] GetPrimaryKey()
        {
            return [Id];
        }
    }
}
