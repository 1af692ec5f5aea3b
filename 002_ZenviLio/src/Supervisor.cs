using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;


namespace ZenviLio
{
    /// <summary>
    /// Links a supervising user to a user they oversee; both sides point at USERS.USERID.
    /// </summary>
    public class Supervisor : Table<Supervisor>
    {
        /// <summary>
        /// Fields
        /// </summary>

        /// <summary>
        /// Supervisor
        /// </summary>
        public FieldString SupervisorUserID;
        /// <summary>
        /// Uitvoerende gebruiker code
        /// </summary>
        public FieldString UserID;

        /// <summary>
        /// Relations
        /// </summary>

        /// <summary>
        /// Supervisor
        /// Primary key(SupervisorUserID)
        /// </summary>
        public Relation SupervisorUser;
        /// <summary>
        /// Target USERS
        /// Primary key(USERID)
        /// </summary>
        public Relation User;

        /// <summary>
        /// Indexes
        /// </summary>
        /// <summary>
        /// Key builder based on UserID and then SupervisorUserID
        /// </summary>
        public IndexBTree UserIndex;
        /// <summary>
        /// Key builder based on SupervisorUserID and then UserID
        /// </summary>
        public IndexBTree SupervisorIndex;

        public Supervisor() => Name = "Supervisor";

        /// <summary>
        /// Composite key means a supervisor/user pair can occur only once, while one user may have
        /// several supervisors and one supervisor several users.
        /// </summary>
        public override Field[] GetPrimaryKey() => new[] { SupervisorUserID, UserID };

        public override void InitFields()
        {
            // Both ids are 8 characters to match the USERS key they relate to.
            SupervisorUserID = String("SupervisorUserID", 8);
            UserID = String("UserID", 8);
        }

        public override void InitRelations()
        {
            // Two separate relations to USERS are needed because the same target table is reached
            // through two different source columns.
            SupervisorUser = RelationToOne<USERS>("SupervisorUser")
                .WithSourceKeys(SupervisorUserID)
                .WithTargetKeys(i => i.USERID);
            User = RelationToOne<USERS>("User")
                .WithSourceKeys(UserID)
                .WithTargetKeys(i => i.USERID);
        }

        public override void InitIndexes()
        {
            // UserIndex starts with UserID to find all supervisors of a user; SupervisorIndex
            // below starts with SupervisorUserID to find all users under a supervisor. Both hold
            // the full key, so each order is unique.
            UserIndex = Index("User")._(UserID)._(SupervisorUserID);
            SupervisorIndex = Index("Supervisor")._(SupervisorUserID)._(UserID);
        }

    }
}
