/*
 * Defines LeverancierSplitscodeVertaling rows keyed by a long ID, pairing GoederenCodeLeverancier
 * with GoederenCodeIntern for a LeveranciersCode.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LeverancierSplitscodeVertaling : Table<LeverancierSplitscodeVertaling>
    {
        public FieldLong ID;
        public FieldString GoederenCodeLeverancier;
        public FieldString GoederenCodeIntern;
        public FieldString LeveranciersCode;

        public IndexBTree _ID;

        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }

        public LeverancierSplitscodeVertaling()
        {
            Name = "LeverancierSplitscodeVertaling";
        }
        public override void InitFields()
        {
            // ID passes an autonumericPresicion argument, which the plain Long fields in other
            // tables here do not.
            ID = Long("ID", autonumericPresicion: 324);
            GoederenCodeLeverancier = String("GoederenCodeLeverancier", 10);
            GoederenCodeIntern = String("GoederenCodeIntern", 10);
            LeveranciersCode = String("LeveranciersCode", 6);
        }

        /// <summary>
        /// Only ID is indexed, so lookups by either goods code or by LeveranciersCode have no
        /// declared index.
        /// </summary>
        public override void InitIndexes()
        {
            _ID = Index("ID", Direction.Ascending)
                .@_(ID, Direction.Ascending)
                ;
        }
    }
}
