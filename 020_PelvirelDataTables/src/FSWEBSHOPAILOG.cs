using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables 
{
    /// <summary>
    /// Strongly typed <see cref="Pelvirel.DbTable"/> for the table 'FSWEBSHOPAILOG'
    /// </summary>
    public class FSWEBSHOPAILOG : DecoratedDbTable, IStronglyTypedDbTable 
    {
        #region Constructor

        /// <summary>
        /// Default no-arg constructor.
        /// </summary>
        public FSWEBSHOPAILOG() : base(null) { }

        /// <summary>
        /// Constructor with a <see cref="Pelvirel.DbTable"/> instance to decorate
        /// </summary>
        /// <param name="decorated"><see cref="Pelvirel.DbTable"/> instance to decorate</param>
        public FSWEBSHOPAILOG(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        #endregion

        #region Wrapper methods for table fields

        /// <summary>
        /// Wrapper for the 'Id' field. 
        /// </summary>
        public long  Id {
            // Id is a long read with the LI getter; keep both in step if the column width changes.
            get { return this.FieldGetLI("Id"); }
            set { this.FieldPut("Id", value); }
        }

        /// <summary>
        /// Wrapper for the 'Debnr' field. 
        /// </summary>
        public string  Debnr {
            get { return this.FieldGetC("Debnr"); }
            set { this.FieldPut("Debnr", value); }
        }

        /// <summary>
        /// Wrapper for the 'StartedAtUtc' field. 
        /// </summary>
        public System.DateTime  StartedAtUtc {
            // StartedAtUtc and CompletedAtUtc are plain DateTime values. The UTC meaning lives
            // only in the column names, so callers must supply UTC values.
            get { return this.FieldGetTS("StartedAtUtc"); }
            set { this.FieldPut("StartedAtUtc", value); }
        }

        /// <summary>
        /// Wrapper for the 'CompletedAtUtc' field. 
        /// </summary>
        public System.DateTime  CompletedAtUtc {
            get { return this.FieldGetTS("CompletedAtUtc"); }
            set { this.FieldPut("CompletedAtUtc", value); }
        }

        /// <summary>
        /// Wrapper for the 'Source' field. 
        /// </summary>
        public short  Source {
            // Source, AgentType and Status are stored as short codes. Values outside the short
            // range cannot be written through these properties.
            get { return this.FieldGetSI("Source"); }
            set { this.FieldPut("Source", value); }
        }

        /// <summary>
        /// Wrapper for the 'AgentType' field. 
        /// </summary>
        public short  AgentType {
            get { return this.FieldGetSI("AgentType"); }
            set { this.FieldPut("AgentType", value); }
        }

        /// <summary>
        /// Wrapper for the 'Status' field. 
        /// </summary>
        public short  Status {
            get { return this.FieldGetSI("Status"); }
            set { this.FieldPut("Status", value); }
        }

        /// <summary>
        /// Wrapper for the 'TokensUsed' field. 
        /// </summary>
        public int  TokensUsed {
            // TokensUsed is an int, so totals summed across records belong in a wider type.
            get { return this.FieldGetI("TokensUsed"); }
            set { this.FieldPut("TokensUsed", value); }
        }

        /// <summary>
        /// Wrapper for the 'Prompt' field. 
        /// </summary>
        public string  Prompt {
            // Prompt uses the memo getter. ResponseJson uses the C getter, which is the same
            // getter used for short text columns.
            get { return this.FieldGetMemo("Prompt"); }
            set { this.FieldPut("Prompt", value); }
        }

        /// <summary>
        /// Wrapper for the 'Model' field. 
        /// </summary>
        public string  Model {
            get { return this.FieldGetC("Model"); }
            set { this.FieldPut("Model", value); }
        }

        /// <summary>
        /// Wrapper for the 'ResponseJson' field. 
        /// </summary>
        public string  ResponseJson {
            get { return this.FieldGetC("ResponseJson"); }
            set { this.FieldPut("ResponseJson", value); }
        }
        #endregion

        #region Useful Methods

        /// <summary>
        /// The index is named 'primarykey' rather than after its column, so this string must match
        /// the index name, not 'Id'.
        /// </summary>
        public bool SetOrderFast_primarykey() => SetOrderFast("primarykey");

        /// <summary>
        /// Perform a seek for a match given all id values with OrderFast set to 'primarykey'
        /// Meaning:
        /// * id  A
        /// 
        /// Usage: table.SetOrderFast_primarykey();
        ///        bool = table.Seek_primarykey(id);
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            // Seek_primarykey and Seek_DebnrStarted each reset the order, so either can follow the
            // other without an explicit SetOrderFast call.
            this.SetOrderFast("primarykey");
            // The id is typed as object rather than long, so any value type reaches the seek
            // unchecked against the Id column type.
            return SeekIgnoreNullValues("id", id);
        }

        /// <summary>
        /// The DebnrStarted index sorts debnr ascending and startedatutc descending. A run of
        /// records for one customer therefore starts with the newest run.
        /// </summary>
        public bool SetOrderFast_DebnrStarted() => SetOrderFast("DebnrStarted");

        /// <summary>
        /// Perform a seek for a match given all debnr and startedatutc values with OrderFast set to 'DebnrStarted'
        /// Meaning:
        /// * debnr           A
        /// * startedatutc    D
        /// 
        /// Usage: table.SetOrderFast_DebnrStarted();
        ///        bool = table.Seek_DebnrStarted(debnr, startedatutc);
        /// </summary>
        public bool Seek_DebnrStarted(SeekString debnr, System.DateTime? startedatutc = null)
        {
            // The index must be active before the seek, because debnr and startedatutc are matched
            // against its key parts in this order.
            this.SetOrderFast("DebnrStarted");
            // Startedatutc defaults to null, so a caller can seek on the customer alone or on
            // customer plus start time.
            return SeekIgnoreNullValues("debnr", debnr, "startedatutc", startedatutc);
        }
        #endregion
    }
}
