/*
 * Typed wrapper over a DbTable with ID, ToeslagID, Percentage and StartDatum columns, each mapped
 * by name to base getters and FieldPut. Two orders are exposed: ID on its own, and Toeslag, which
 * seeks on toeslagid with an optional startdatum.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class Toeslag : DecoratedDbTable, IStronglyTypedDbTable
    {
        public Toeslag() 
            : base(null)
        {
        }

        public Toeslag(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }

        public long ToeslagID
        {
            get { return FieldGetLI("ToeslagID"); }
            set { FieldPut("ToeslagID", value); }
        }

        /// <summary>
        /// Percentage is a double read through FieldGetF and returned without any scaling in this
        /// class.
        /// </summary>
        public double Percentage
        {
            get { return FieldGetF("Percentage"); }
            set { FieldPut("Percentage", value); }
        }

        public System.DateTime StartDatum
        {
            get { return FieldGetTS("StartDatum"); }
            set { FieldPut("StartDatum", value); }
        }
        #endregion Properties


        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool SetOrderFast_Toeslag()
        {
            return SetOrderFast("Toeslag");
        }


        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object[] { "id", id });
        }

        /// <summary>
        /// Toeslag is an order name whose pairs are toeslagid then startdatum. Seek_Toeslag(t)
        /// builds {"toeslagid", t, "startdatum", null}.
        /// </summary>
        public bool Seek_Toeslag(long toeslagid, System.DateTime? startdatum = null)
        {
            SetOrderFast("Toeslag");
            return SeekIgnoreNullValues(new object[] { "toeslagid", toeslagid, "startdatum", startdatum });
        }
    }
}
