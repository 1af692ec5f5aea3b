/*
 * Gives typed access to a two-column id and name table in a decorated DbTable, with a single order
 * and seek keyed on ID.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class PKSSCHEMA : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PKSSCHEMA()
            : base(null)
        { }

        public PKSSCHEMA(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public int ID { get => FieldGetI("ID"); set => FieldPut("ID", value); }

        public string NAAM { get => FieldGetC("NAAM"); set => FieldPut("NAAM", value); }


        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        /// <summary>
        /// Sets the ID order before seeking, because the seek key is read against the active order.
        /// </summary>
        public bool Seek_ID(int id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
