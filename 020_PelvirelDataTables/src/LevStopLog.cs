/*
 * Exposes a log row as typed properties: a long ID, a Debnr, a creation timestamp, a short process
 * code, a LevStop flag, a user id and an integer reason. Rows are found by ID: Seek_ID selects the
 * ID order and passes the single id pair.
 */
using System;

using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LevStopLog : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LevStopLog() : base(null) { }
        public LevStopLog(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public long ID { get => FieldGetLI("ID"); set => FieldPut("ID", value); }
        public string Debnr { get => FieldGetC("Debnr"); set => FieldPut("Debnr", value); }
        /// <summary>
        /// Creatie is read through FieldGetTS into a DateTime.
        /// </summary>
        public DateTime Creatie { get => FieldGetTS("Creatie"); set => FieldPut("Creatie", value); }
        /// <summary>
        /// Process is a short here, read through FieldGetSI.
        /// </summary>
        public short Process { get => FieldGetSI("Process"); set => FieldPut("Process", value); }
        public bool LevStop { get => FieldGetL("LevStop"); set => FieldPut("LevStop", value); }
        public string UserID { get => FieldGetC("UserID"); set => FieldPut("UserID", value); }
        public int Reden { get => FieldGetI("Reden"); set => FieldPut("Reden", value); }
        public bool SetOrderFast_ID() => SetOrderFast("ID");
        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
