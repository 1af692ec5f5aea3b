/*
 * Gives typed access to rows that link a policy id to a situation id in a decorated DbTable.
 * Lookups use the PolicyID order, keyed by policyid and then situationid.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class PolicySituation : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PolicySituation()
            : base(null)
        { }

        public PolicySituation(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public long PolicyID { get => FieldGetLI("PolicyID"); set => FieldPut("PolicyID", value); }

        public long SituationID { get => FieldGetLI("SituationID"); set => FieldPut("SituationID", value); }


        public bool SetOrderFast_PolicyID()
        {
            return SetOrderFast("PolicyID");
        }

        /// <summary>
        /// For example, Seek_PolicyID(3) sends ("policyid", 3, "situationid", null).
        /// </summary>
        public bool Seek_PolicyID(long policyid, long? situationid = null)
        {
            SetOrderFast("PolicyID");
            return SeekIgnoreNullValues("policyid", policyid, "situationid", situationid);
        }
    }
}
