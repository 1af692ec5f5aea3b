/*
 * Maps a log row to typed properties: a long Id, a LevCode, a timestamp and author, integer codes
 * for log level, integration, process and endpoint, a long BestelPartijNr, and string Details and
 * Data. Three orders are offered: primarykey, _LevCode and _CreatedAt. Each seek selects its order
 * before passing one key, so a seek leaves that order active for later reads.
 */
using System;

using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LeverancierWebserviceLog : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LeverancierWebserviceLog() : base(null) { }
        public LeverancierWebserviceLog(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public long Id { get => FieldGetLI("Id"); set => FieldPut("Id", value); }
        public string LevCode { get => FieldGetC("LevCode"); set => FieldPut("LevCode", value); }
        public DateTime CreatedAt { get => FieldGetTS("CreatedAt"); set => FieldPut("CreatedAt", value); }
        public string CreatedBy { get => FieldGetC("CreatedBy"); set => FieldPut("CreatedBy", value); }
        /// <summary>
        /// LogLevel, Integration, Process and Endpoint are plain ints read through FieldGetI.
        /// </summary>
        public int LogLevel { get => FieldGetI("LogLevel"); set => FieldPut("LogLevel", value); }
        public int Integration { get => FieldGetI("Integration"); set => FieldPut("Integration", value); }
        public int Process { get => FieldGetI("Process"); set => FieldPut("Process", value); }
        public int Endpoint { get => FieldGetI("Endpoint"); set => FieldPut("Endpoint", value); }
        public long BestelPartijNr { get => FieldGetLI("BestelPartijNr"); set => FieldPut("BestelPartijNr", value); }
        /// <summary>
        /// Details and Data are read through FieldGetC, not FieldGetMemo.
        /// </summary>
        public string Details { get => FieldGetC("Details"); set => FieldPut("Details", value); }
        public string Data { get => FieldGetC("Data"); set => FieldPut("Data", value); }
        public bool SetOrderFast_primarykey() => SetOrderFast("primarykey");
        /// <summary>
        /// The order names start with an underscore, which the method names carry as a double
        /// underscore.
        /// </summary>
        public bool SetOrderFast__LevCode() => SetOrderFast("_LevCode");
        public bool SetOrderFast__CreatedAt() => SetOrderFast("_CreatedAt");
        /// <summary>
        /// id is typed object, so any value is passed to SeekIgnoreNullValues as given, e.g.
        /// Seek_primarykey(5L) sends id 5.
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            SetOrderFast("primarykey");
            return SeekIgnoreNullValues("id", id);
        }
        public bool Seek__LevCode(SeekString levcode)
        {
            SetOrderFast("_LevCode");
            return SeekIgnoreNullValues("levcode", levcode);
        }
        /// <summary>
        /// createdat is a non-nullable DateTime, so the pair always carries a value, sent as the
        /// createdat key.
        /// </summary>
        public bool Seek__CreatedAt(DateTime createdat)
        {
            SetOrderFast("_CreatedAt");
            return SeekIgnoreNullValues("createdat", createdat);
        }
    }
}
