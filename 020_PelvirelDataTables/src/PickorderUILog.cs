/*
 * Gives typed access to log rows in a decorated DbTable, each holding a user, a seller code and
 * two timestamps. Lookups use the Creatie order, keyed by creatie, then userid, then
 * verkoperscode.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class PickorderUILog : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PickorderUILog()
            : base(null)
        { }

        public PickorderUILog(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public string UserId { get => FieldGetC("UserId"); set => FieldPut("UserId", value); }

        public string VerkopersCode { get => FieldGetC("VerkopersCode"); set => FieldPut("VerkopersCode", value); }

        /// <summary>
        /// Both Creatie and EindDatum are read with FieldGetTS.
        /// </summary>
        public DateTime Creatie { get => FieldGetTS("Creatie"); set => FieldPut("Creatie", value); }

        public DateTime EindDatum { get => FieldGetTS("EindDatum"); set => FieldPut("EindDatum", value); }


        public bool SetOrderFast_Creatie()
        {
            return SetOrderFast("Creatie");
        }

        /// <summary>
        /// Only creatie is required; for example, Seek_Creatie(t) sends ("creatie", t, "userid",
        /// null, "verkoperscode", null), and userid must be given before verkoperscode has a place
        /// in the key.
        /// </summary>
        public bool Seek_Creatie(DateTime creatie, SeekString? userid = null, SeekString? verkoperscode = null)
        {
            SetOrderFast("Creatie");
            return SeekIgnoreNullValues("creatie", creatie, "userid", userid, "verkoperscode", verkoperscode);
        }
    }
}
