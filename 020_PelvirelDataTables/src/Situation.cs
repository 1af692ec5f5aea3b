/*
 * Wraps a two-column table, with a long SituationID read via FieldGetLI and a Description read via
 * FieldGetC, both written through FieldPut, and offers one seek that switches to the SituationID
 * order before calling SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class Situation : DecoratedDbTable, IStronglyTypedDbTable
    {
        public Situation() : base(null) { }
        public Situation(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            base.Set(decorated);
        }
        public long SituationID
        {
            get { return FieldGetLI("SituationID"); }
            set { FieldPut("SituationID", value); }
        }
        public string Description
        {
            get { return FieldGetC("Description"); }
            set { FieldPut("Description", value); }
        }
        public bool SetOrderFast_SituationID() { return SetOrderFast("SituationID"); }
        /// <summary>
        /// For example, Seek_SituationID(3) passes the key name situationid with the value 3.
        /// </summary>
        public bool Seek_SituationID(long situationid) { SetOrderFast("SituationID"); return SeekIgnoreNullValues("situationid", situationid); }
    }
}
