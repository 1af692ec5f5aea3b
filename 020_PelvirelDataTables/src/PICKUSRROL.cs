/*
 * Gives typed access to user-to-role rows (ID, USER, ROLE) in a decorated DbTable. Lookups go
 * either by numeric id or by user string, and each seek first sets the matching named order.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class PICKUSRROL : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PICKUSRROL()
            : base(null)
        { }

        public PICKUSRROL(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public int ID { get => FieldGetI("ID"); set => FieldPut("ID", value); }

        public string USER { get => FieldGetC("USER"); set => FieldPut("USER", value); }

        public int ROLE { get => FieldGetI("ROLE"); set => FieldPut("ROLE", value); }


        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool SetOrderFast_USER()
        {
            return SetOrderFast("USER");
        }

        public bool Seek_ID(int id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }

        /// <summary>
        /// The user key is a SeekString rather than a plain string, matching the string-keyed seeks
        /// in the other wrappers.
        /// </summary>
        public bool Seek_USER(SeekString user)
        {
            SetOrderFast("USER");
            return SeekIgnoreNullValues("user", user);
        }
    }
}
