/*
 * Gives typed access to rows that link a policy id to a user id in a decorated DbTable. Lookups
 * use the PolicyID order, keyed by policyid and then userid.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class PolicyUser : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PolicyUser()
            : base(null)
        { }

        public PolicyUser(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public long PolicyID { get => FieldGetLI("PolicyID"); set => FieldPut("PolicyID", value); }

        public string UserID { get => FieldGetC("UserID"); set => FieldPut("UserID", value); }


        public bool SetOrderFast_PolicyID()
        {
            return SetOrderFast("PolicyID");
        }

        /// <summary>
        /// userid is an optional SeekString and is forwarded as null when omitted.
        /// </summary>
        public bool Seek_PolicyID(long policyid, SeekString? userid = null)
        {
            SetOrderFast("PolicyID");
            return SeekIgnoreNullValues("policyid", policyid, "userid", userid);
        }
    }
}
