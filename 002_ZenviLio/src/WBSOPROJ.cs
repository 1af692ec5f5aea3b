/*
 * Defines the WBSOPROJ table: a 10-character code and a 25-character name, indexed on the code.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class WBSOPROJ : Table
    {
        /// <summary>
        /// The trailing underscore is needed because C# does not allow a member to share its
        /// enclosing type's name. The column itself is still called WBSOPROJ.
        /// </summary>
        public FieldString WBSOPROJ_;
        public FieldString WBSONAAM;

        public IndexBTree _WBSOPROJ;

        public WBSOPROJ()
        {
            Name = "WBSOPROJ";
        }

        public override void InitFields()
        {
            WBSOPROJ_ = String("WBSOPROJ", 10);
            WBSONAAM = String("WBSONAAM", 25);
        }

        public override void InitIndexes()
        {
            _WBSOPROJ = Index("WBSOPROJ")._(WBSOPROJ_);
        }
    }
}
