/*
 * Typed wrapper over a DbTable with Id, TransporteurCode, Creatie and UserId columns, each mapped
 * by name to base getters and FieldPut. Seek_Id switches to the Id order and seeks with the single
 * pair {"id", id}.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TrackTrace : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TrackTrace() 
            : base(null)
        {
        }

        /// <summary>
        /// Wraps the given table, whereas the parameterless constructor passes null and
        /// SetDecorated attaches a table later through the base Set.
        /// </summary>
        public TrackTrace(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public long Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }

        public string TransporteurCode
        {
            get { return FieldGetC("TransporteurCode"); }
            set { FieldPut("TransporteurCode", value); }
        }

        public System.DateTime Creatie
        {
            get { return FieldGetTS("Creatie"); }
            set { FieldPut("Creatie", value); }
        }

        public string UserId
        {
            get { return FieldGetC("UserId"); }
            set { FieldPut("UserId", value); }
        }
        #endregion Properties


        public bool SetOrderFast_Id()
        {
            return SetOrderFast("Id");
        }


        /// <summary>
        /// The order and column string is Id in mixed case, while the seek pair uses lowercase id.
        /// </summary>
        public bool Seek_Id(long id)
        {
            SetOrderFast("Id");
            return SeekIgnoreNullValues(new object[] { "id", id });
        }
    }
}
