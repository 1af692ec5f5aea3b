/*
 * Reads rows and single values through Npgsql commands, converts stored field values to the CLR
 * type a caller asks for, and buffers field edits until Flush writes them. Row reading goes
 * through the table strategy: _CheckRead runs the first read only while record is Record.Unread,
 * and the command-based Read runs a command under the connection lock and hands its reader to the
 * strategy. SetValue checks and normalises a value, stores it in updatedFields and in the current
 * record, and takes an implicit record lock on the first edit. Flush then runs a prepared update
 * or insert, copies the returned key and version back, clears updatedFields and releases the
 * implicit lock.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres.Tracing;
using Pelvirel.Threading;
using Npgsql;
using NpgsqlTypes;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;


namespace Pelvirel.Data.Postgres;

public abstract partial class PostgresDbTable : IDisposable
{
    /// <summary>
    /// Builds a select-list fragment with one entry for each index field that has an Expression.
    /// Each entry starts with a comma, so the fragment must follow at least one other column. With
    /// no such fields the builder stays empty. For example, an expression lower(code) on field code
    /// gives `, lower(code) "code"`.
    /// </summary>
    protected StringBuilder GetIndexFieldExpressionSelects()
    {
        var sb = new StringBuilder(); // " fieldexpr1 \"name1\",  fieldexpr2 \"name2\" ";
        foreach(var f in index.Fields.Where(f=>f.Expression!=null))
        {
            sb.Append(", ");
            sb.Append(f.Expression);
            sb.Append(" \"");
            sb.Append(f.fieldName);
            sb.Append("\"");
        }
        return sb;
    }

    /// <summary>
    /// Clears the record and page state first, then lets the strategy reset its commands for the
    /// given reason.
    /// </summary>
    protected void _reset(ResetReason reason)
    {
        resetRecordAndPage();
        _resetCommands(reason);
    }
    private void _resetCommands(ResetReason reason)
    {
        strategy?.ResetCommands(reason);

    }
    /// <summary>
    /// A record with a positive PKey keeps its position, and only the page and commands are reset.
    /// Any other record gets a full reset. The record must not be null here.
    /// </summary>
    private void _resetKeepCurrentRecord(ResetReason reason)
    {
        if (@record!.PKey > 0)
            resetPagekeepCurrentRecord(reason);
        else
            _reset(reason);
    }

    /// <summary>
    /// Reset the record and page pointer (not the current commandpointer)
    /// </summary>
    protected void resetRecordAndPage()
    {
        // Marks both ends as reached, puts scopeOffset back to -1 and makes the record Unread. The
        // next _CheckRead then performs a fresh first read.
        strategy?.ResetRecordAndPage();
        eof = true;
        bof = true;
        scopeOffset = -1;
        record = Record.Unread;
    }

    /// <summary>
    /// Same as _reset, except that the strategy keeps its current record while the page is reset.
    /// </summary>
    void resetPagekeepCurrentRecord(ResetReason reason)
    {
        strategy?.ResetPageKeepCurrentRecord();
        _resetCommands(reason);
    }

    /// <summary>
    /// Runs the first read only while the record is Unread, with the two hooks around it. Returns
    /// true only when a read happened now and succeeded, which also sets scopeOffset to 0. An
    /// already read record, a failed read or a null strategy all give false. So the result means "a
    /// read was just done", not "a record is available".
    /// </summary>
    protected virtual bool _CheckRead()
    {
        if (record==Record.Unread)
        {
                    OnBeforeFirstRead();
            var result = strategy?.CheckRead() ?? false;
            OnAfterFirstRead();
            if (result)
            {
                scopeOffset = 0;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Hook called just before the strategy's first read. The default does nothing.
    /// </summary>
    protected virtual void OnBeforeFirstRead()
    {
    }

    /// <summary>
    /// Hook called right after the first read, whether or not the read succeeded. The default does
    /// nothing.
    /// </summary>
    protected virtual void OnAfterFirstRead()
    {
    }

    /// <summary>
    /// Bottom-side counterpart of _CheckRead. It acts only on an Unread record and needs a non-null
    /// strategy.
    /// </summary>
    void _CheckReadBottom()
    {
        if (record==Record.Unread)
            strategy!.CheckReadBottom();
           
    }

    /// <summary>
    /// True when either a top or a bottom scope field set is present.
    /// </summary>
    bool HasScope()
    {
        return this.scope_top_fields != null || this.scope_bottom_fields != null;
    }


    /// <summary>
    /// Passes an already opened reader to the given strategy, which consumes the rows and decides
    /// the result.
    /// </summary>
    internal bool Read(System.Data.Common.DbCommand command, DbDataReader reader, ITableStrategy strategyReader, bool reversed = false, bool onlyIfHasRows = false)
    {        
        return strategyReader.Read(command, reader, reversed, onlyIfHasRows);
    }

    /// <summary>
    /// conn.CreateCommand yields an NpgsqlCommand, so this calls the command-based Read, with its
    /// locking and error handling.
    /// </summary>
    bool Read(string commandText, ITableStrategy reader)
    {
        var c = conn.CreateCommand();
        c.CommandText = commandText;
        return Read(c,reader);
    }


    protected int ReadNonQuery(string nonQueryCommandText, IEnumerable<KeyValuePair<string, object>>? parameters = null)
    {
        NpgsqlCommand c = conn.CreateCommand();
        c.CommandText = nonQueryCommandText;
        
        return ReadNonQuery(c, parameters);
    }

    /// <summary>
    /// Parameters are bound before SetClientParameterValues runs, and only then is the command
    /// executed on the connection. Zap treats a result of 0 or more as success.
    /// </summary>
    protected int ReadNonQuery(NpgsqlCommand cmd, IEnumerable<KeyValuePair<string, object>>? parameters = null)
    {
        AddParameterAndValues(cmd, parameters);
        SetClientParameterValues(cmd);
        return conn.CommandExecuteNonQuery(cmd);
    }

    /// <summary>
    /// Same binding sequence as ReadNonQuery, but returns the single scalar value of the command.
    /// </summary>
    protected object? ReadScalar(string nonQueryCommandText, IEnumerable<KeyValuePair<string, object>>? parameters = null)
    {
        var c = conn.CreateCommand();
        c.CommandText = nonQueryCommandText; 
        AddParameterAndValues(c, parameters);
        SetClientParameterValues(c);
        return conn.CommandExecuteScalar(c);
    }

    /// <summary>
    /// Null and DBNull both give default(T). Any other result is unboxed directly, so its type must
    /// match T exactly. For example, a bigint result read as int throws InvalidCastException.
    /// </summary>
    protected T? ReadScalar<T>(string nonQueryCommandText, IEnumerable<KeyValuePair<string, object>>? parameters = null)
    {
        object? scalar = ReadScalar(nonQueryCommandText, parameters);
        if (scalar != null && scalar != DBNull.Value)            
            return (T)scalar;            
        else            
            return default(T)!;
    }



    /// <summary>
    /// Each key is resolved to a table field and bound under the field's lower-case name. If the
    /// command already has that parameter, for example from AddParameters on a prepared command,
    /// only its value is set, converted for the parameter's own NpgsqlDbType. Otherwise a new
    /// parameter is added, typed from the field type. In both cases a null for a NotNull field is
    /// replaced by the field's default value.
    /// </summary>
    protected void AddParameterAndValues(NpgsqlCommand cmd, IEnumerable<KeyValuePair<string, object>>? parameters)
    {
        if (parameters != null)
            foreach (var p in parameters)
            {
                
                Field f = table.GetField(p.Key);
                if (cmd.Parameters.Contains(f.NameLower))
                {
                    Npgsql.NpgsqlParameter parameter = cmd.Parameters[f.NameLower];
                    var pval = p.Value;
                    if (pval == null && f.NotNull)
                        pval = f.GetDefaultValue();
                    
                    parameter.Value = Convert.ToPostgresValue(parameter.NpgsqlDbType, pval);
                }
                else
                {
                    var ntype = Convert.ToNpgsqlDbType(f.Type);
                    var pval = p.Value;
                    if (pval == null && f.NotNull)
                        pval = f.GetDefaultValue();
                    cmd.Parameters.Add(f.NameLower, ntype).Value = Convert.ToPostgresValue(ntype, pval);
                }
            }
    }

    /// <summary>
    /// Declares typed parameters without values, named after each field's lower-case name. Flush
    /// and CreateUpdateCommand call it before Prepare, and AddParameterAndValues later fills in the
    /// values.
    /// </summary>
    protected void AddParameters(NpgsqlCommand cmd, IEnumerable<KeyValuePair<string, object>>? parameters)
    {
        if (parameters != null)
            foreach (var p in parameters)
            {
                Field f = table.GetField(p.Key);
                cmd.Parameters.Add(f.NameLower, Convert.ToNpgsqlDbType(f.Type));                
            }
    }


    /// <summary>
    /// Executes the command while holding the connection lock and lets the strategy read the result
    /// set. A FeatureNotSupported error on execute is retried once after preparing the command
    /// again. A canceled query counts as result true. Any other PostgresException becomes a
    /// PostgresDbException carrying the message, the error position and the failing command text. A
    /// disposed command is reported together with the strategy's info about it.
    /// </summary>
    internal bool Read(NpgsqlCommand cmd, ITableStrategy reader, bool reversed = false, bool onlyIfHasRows = false, bool setClientParameterValues = true)
    {
        if(setClientParameterValues)
            SetClientParameterValues(cmd);

        Pelvirel.Data.Postgres.Tracing.Trace.Start(cmd);
        bool? result = null;
        using (conn.Lock(cmd.CommandText))
        {
            DbDataReader? dr = null;
            try
            {

                try
                {
                    dr = cmd.ExecuteReader();
                }
                catch (Npgsql.PostgresException e1)
                {
                    // Unprepares, prepares again and executes a second time. A second failure is
                    // not retried and is handled by the outer catch.
                    if (e1.SqlState == PostgresErrorCodes.FeatureNotSupported)
                    {
                        cmd.Unprepare();
                        cmd.Prepare();
                        dr = cmd.ExecuteReader();
                    }
                    else
                        throw;
                }
                result = Read(cmd, dr, reader, reversed, onlyIfHasRows);
            }
            catch (Npgsql.PostgresException e)
            {
                // QueryCanceled is not rethrown, so a canceled read returns true to the caller.
                if (e.SqlState != PostgresErrorCodes.QueryCanceled)
                {
                        // Prefers the batch command's text and falls back to the command's own
                        // text when the batch text is missing or blank.
                        string? text = e.BatchCommand?.CommandText ?? cmd.CommandText;
                        if(string.IsNullOrWhiteSpace(text))
                            text = cmd.CommandText;
                        throw new PostgresDbException($"{e.Message}.\r\nAt position {e.Position}.\r\n{text}", e);
                    
                }
                result = true;
            }
            catch (System.ObjectDisposedException ode)
            {
                throw new PostgresDbException($"cmd '{cmd.CommandText}' is disposed. Info: '{strategy?.GetInfoAboutDisposedCommand(cmd) ?? ""}'.", ode);
                
            }
            finally
            {
                // Closes the reader while the connection lock is still held, so the next command
                // under the lock does not meet an open reader on this connection.
                if (dr != null)
                    dr.Close();
            }
        }
        // Reached only when no exception left the lock block. result is set on every path that
        // gets here.
        Pelvirel.Data.Postgres.Tracing.Trace.End();
        return result.Value;
    }



    /// <summary>
    /// An unread record is read for the first time. An Unchanged record is refreshed by the
    /// strategy. A record with pending edits, meaning any other RowState, is left as it is.
    /// </summary>
    public void RefreshRecord(bool onlyIfChanged = true)
    {
        if (record == Record.Unread)
        {
            this._CheckRead();
        }
        else if(record.RowState == DataRowState.Unchanged)
        {
            strategy!.RefreshRecord(onlyIfChanged);
        }
    }

    /// <summary>
    /// Lets Flush reuse its prepared commands. Existing parameters only receive new values.
    /// </summary>
    protected object? ReadScalar(NpgsqlCommand cmd, IEnumerable<KeyValuePair<string, object>>? parameters = null)
    {        
        AddParameterAndValues(cmd, parameters);
        SetClientParameterValues(cmd);
        return conn.CommandExecuteScalar(cmd);
    }


    /// <summary>
    /// Forces the first read if needed, then reads through the field strategy.
    /// </summary>
    public object? GetValue(string fieldName)
    {        
        _CheckRead();
        return fieldStrategy!.GetValue(fieldName);
    }

    /// <summary>
    /// A null value becomes boxed int 0. Long, double and decimal values are cast down, so 3.9
    /// gives 3. Strings are parsed, so "12" gives 12 and "abc" gives 0. Any type without a case,
    /// such as bool, is unboxed as int at the end and throws InvalidCastException unless it already
    /// is an int.
    /// </summary>
    public int GetValueInt(string fieldName)
    {
        var o = GetValue(fieldName) ?? 0;
        switch (Type.GetTypeCode(o.GetType()))
        {
            case TypeCode.Int16:
                return (Int16)o;
            case TypeCode.Int64:
                return (int)(Int64)o;
            case TypeCode.Double:
                return (int)(double)o;
            case TypeCode.DBNull:
                return 0;
            case TypeCode.Decimal:
                return (int)(decimal)o;
            case TypeCode.String:
                return int.TryParse((string)o, out int i) ? i : 0;
            default:
                break;
        }

        return (int)o;            
    }


    /// <summary>
    /// Null gives false. Any value that is not a boxed bool, DBNull included, throws
    /// InvalidCastException.
    /// </summary>
    public bool GetValueBoolean(string fieldName)
    {
        var o = GetValue(fieldName);
        return (bool)(o ?? false);
    }


    /// <summary>
    /// Null gives Guid.Empty. Otherwise the value must be a boxed Guid.
    /// </summary>
    public Guid GetValueGuid(string fieldname)
    {
        var o = GetValue(fieldname);
        if (o is null)
        {
            return Guid.Empty;
        }
        return (Guid)o;
    }


    /// <summary>
    /// A null value becomes 0.0. Strings are parsed with the invariant culture and
    /// NumberStyles.Float, so "1.5" gives 1.5 under every culture and "1,5" gives 0.
    /// </summary>
    public double GetValueDouble(string fieldName)
    {
        var o = GetValue(fieldName) ?? (double)0;
        switch (Type.GetTypeCode(o.GetType()))
        {
            case TypeCode.Int16:
                return (Int16)o;
            case TypeCode.Int32:
                return (Int32)o;
            case TypeCode.Int64:
                return (Int64)o;
            case TypeCode.Decimal:
                return (double)(decimal)o;
            case TypeCode.Single:
                return (float)o;
            case TypeCode.DBNull:
                return 0;
            case TypeCode.String:
                return double.TryParse((string)o, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out double i) ? i : 0;
            default:
                break;
        }

        return (double)o;
    }

    /// <summary>
    /// Wider integers are cast down. In an unchecked context an int 70000 wraps to 4464.
    /// </summary>
    public short GetValueShort(string fieldName)
    {
        var o = GetValue(fieldName) ?? (short)0;
        switch (Type.GetTypeCode(o.GetType()))
        {
            case TypeCode.Int32:
                return (short)(int)o;
            case TypeCode.Int64:
                return (short)(Int64)o;
            case TypeCode.Double:
                return (short)(double)o;
            case TypeCode.Decimal:
                return (short)(decimal)o;
            case TypeCode.DBNull:
                return 0;
            case TypeCode.String:
                return short.TryParse((string)o, out short i) ? i : (short)0;
            default:
                break;
        }

        return (Int16)o;
    }

    /// <summary>
    /// Any InvalidCastException is rethrown with the table and field name in its message.
    /// </summary>
    public long GetValueLong(string fieldName)
    {        
            try
            {
                var o = GetValue(fieldName) ?? 0L;

                switch (Type.GetTypeCode(o.GetType()))
                {                    
                    case TypeCode.Int32:
                        return (int)o;
                    case TypeCode.Int16:
                        return (Int16)o;
                    case TypeCode.Double:
                        return (long)(double)o;                    
                    case TypeCode.Decimal:
                        return (long)(decimal)o;
                    case TypeCode.DBNull:
                        return 0;
                    case TypeCode.String:
                        return long.TryParse((string)o, out long i) ? i : 0;
                    default:
                        break;
                }

                return (long)o ;
            }
            catch (System.InvalidCastException e)
            {
                throw new System.InvalidCastException("problem field: " + TableName + "." + fieldName, e);
            }

    }

    /// <summary>
    /// Called on the first edit. It takes an implicit record lock and creates the empty edit
    /// buffer. If the lock fails, it first checks that a current record still exists: Eof, a
    /// missing record or a failed Goto to its key throw NoCurrentRecordException. Otherwise it
    /// throws a lock-failure exception. The key is captured before Goto runs.
    /// </summary>
    void InitUpdatedFields()
    {
        if (updatedFields == null)
        {
            if (this.RLockImplicit(0, 20, 200))
            {
                this.updatedFields = new();
            }
            else
            {
                var pkey = this.record?.PKey ?? 0;
                if (this.Eof || this.record == null || !this.Goto(this.record.PKey))
                {
                    throw new Pelvirel.Data.Exceptions.NoCurrentRecordException(this.GetTableName(), pkey);
                }
                throw CreateLockFailedException(this.GetTableName(), pkey);
            }
        }        
    }

    /// <summary>
    /// A recno of 0 gives the text "No current record.". Otherwise the lock holder is looked up and
    /// described only when it has an ApplicationId. Exceptions from the lookup are caught, so the
    /// exception object is always returned, with lockedBy possibly null.
    /// </summary>
    Pelvirel.Data.Exceptions.LockFailedException CreateLockFailedException(string tableName, int recno)
    {
        string? lockedBy = null;
        try
        {
            if (recno == 0)
                lockedBy = "No current record.";
            else
            {
                var user = PostgresDbFunctions.GetLockedBy(this.conn, tableName, recno);
                lockedBy = user?.ApplicationId != null ? $"table {tableName} recno/_pkey {recno} locked by '{user.ApplicationId}' from address '{user.Address}' using role '{user.Name}'." : null;
            }
        }
        catch
        {

        }
        return new(tableName, recno, lockedBy);
    }

    /// <summary>
    /// Write the new or changed field value to a client memory table.
    /// TIP: Call Flush to save the value in the database.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="field"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    /// <exception cref="PostgresDbException"></exception>
    public T SetValue<T>(string field, T value)
    {
        
        // An unknown field named "_version", matched case-insensitively, is ignored and its value
        // returned. Any other unknown field name throws.
        var foundField = table.GetField(field);
        if (foundField == null)
        {
            if (string.Equals(field, "_version", StringComparison.InvariantCultureIgnoreCase))
                return value;
            throw new PostgresDbException("Onbekend veld: " + GetFromTable() + "." + field);
        }
        // The first edit takes the record lock, and this call may throw before anything is stored.
        if (updatedFields == null)
        {
            InitUpdatedFields();
        }

        // A null value skips every check below and is stored as null.
        object? valueStored = value;
        if (value != null)
        {
            var codeValue = Type.GetTypeCode(value.GetType());
            switch (foundField.Type)
            {
                case DbFieldType.Char:
                    if (codeValue != TypeCode.String)
                        throw new FieldPutPostgresDbException(GetFileName(), field, record?.PKey ?? 0, value.ToString());
                    break;
                // Only TimeSpans from zero up to, but not including, one day are accepted. For
                // example, 23:59:59 passes and exactly 24:00 throws. Values that are not TimeSpans
                // pass unchecked.
                case DbFieldType.TimeSpanAsTime:
                    if (value is TimeSpan)
                    {
                        var ts = (TimeSpan)valueStored;
                        TimeSpan tsMin = new TimeSpan(0, 0, 0);
                        TimeSpan tsMax = new TimeSpan(1, 0, 0, 0);
                        if(ts<tsMin || ts>=tsMax)
                            throw new FieldPutPostgresDbException(GetFileName(), field, record?.PKey ?? 0, value.ToString());
                    }
                    break;
                // A TimeSpan is stored as a UTC DateTime with the same ticks, so 1h30 becomes
                // 0001-01-01 01:30 UTC. codeValue still holds the TimeSpan's type code (Object),
                // so the DateTime branch below is skipped.
                case DbFieldType.TimeSpanAsInterval:
                    if (value is TimeSpan)
                    {
                        var ts = (TimeSpan)(object)value;
                        valueStored = new DateTime(ts.Ticks, DateTimeKind.Utc);
                    }
                    break;
                case DbFieldType.Int32:
                    if (codeValue == TypeCode.String)
                        throw new FieldPutPostgresDbException(GetFileName(), field, record?.PKey ?? 0, value.ToString());
                    break;
                // An empty string clears a date to null. Any other string throws.
                case DbFieldType.Date:
                    if (codeValue == TypeCode.String)
                    {
                        if ((string)valueStored == "")
                            valueStored = null;
                        else
                            throw new FieldPutPostgresDbException(GetFileName(), field, record?.PKey ?? 0, value.ToString());
                    }
                    break;
                case DbFieldType.Decimal:
                    break;
            }
            // An Unspecified MinValue becomes tick 0 in UTC, and an Unspecified MaxValue becomes
            // UTC. Other Unspecified values keep their ticks but become Local. A Local value at
            // tick 0 becomes Unspecified.
            if (codeValue == TypeCode.DateTime)
            {
                //must be Utc in _timestamp.
                //must be Local to Utc in assiging to _timestamp, so enduser must cast value
                
                  var dt = (DateTime)valueStored;
                if (dt.Kind == DateTimeKind.Unspecified)
                {
                    if (dt == DateTime.MinValue)
                        valueStored = new DateTime(0, DateTimeKind.Utc);
                    else if (dt == DateTime.MaxValue)
                        valueStored = new DateTime(dt.Ticks, DateTimeKind.Utc);
                    else //if we need dates without time, we should use a different type
                        valueStored = new DateTime(dt.Ticks, DateTimeKind.Local);
                    
                }
                else if (dt.Kind == DateTimeKind.Local)
                {
                    if (dt.Ticks == 0)                    
                        valueStored = new DateTime(0, DateTimeKind.Unspecified); 
                }
            }
            else if(codeValue == TypeCode.String)
            {
                // For Logical fields, only a string starting with 't' or 'T' gives true, so "True"
                // is true while "yes" and "" are false. For Char fields, trailing whitespace is
                // trimmed and the text is cut to Length when Length is positive. For example, with
                // Length 3, "abcd  " becomes "abc".
                var stringValue = (string)(object)value;

                switch (foundField.Type)
                {
                    case DbFieldType.Logical:
                        valueStored = stringValue.Length > 0 && char.ToLowerInvariant(stringValue[0]) == 't';
                        break;
                    case DbFieldType.Char:
                        stringValue = stringValue.TrimEnd();
                        stringValue = foundField.Length > 0 && stringValue.Length > foundField.Length ? stringValue.Substring(0, foundField.Length) : stringValue;
                        valueStored = stringValue;
                        break;
                    default:
                        break;
                }
            }
        }
        // The buffer is keyed by the name exactly as passed. The converted value is also written
        // into the current record when one exists.
        updatedFields![field] = valueStored;
        record?.SetValueOrAdd(field, valueStored);
        // Returns the caller's original value, not the converted one.
        return value;
    }

    /// <summary>
    /// Field numbers are 1-based: field 1 maps to GetField(0).
    /// </summary>
    public T SetValue<T>(int field, T value)
    {
        return SetValue<T>(table.GetField(field - 1).Name, value);
    }


    /// <summary>
    /// Hook called after the read check and before anything is written.
    /// </summary>
    protected virtual void OnBeforeFlush()
    {
    }

    /// <summary>
    /// To actually store the record and field values to the database when the Set-methods were used..
    /// When the database doesn't matter, this method isn't used.
    /// </summary>
    /// <param name="movingRecordPointer"></param>
    public void Flush(bool movingRecordPointer, bool allowSetAutoInc = false)
    {
        // With no buffered edits there is nothing to write. This also means no read is forced.
        // Rows appended by AppendBatch (no record) are written by FlushBatch only.
        if (updatedFields == null || record == null)
        {
            return;
        }


        // Makes sure a record that is still Unread is read before it is written.
        _CheckRead();


        OnBeforeFlush();

        // Any RowState other than Added is written as an update of the existing row.
        if (record.RowState != DataRowState.Added)
        {
            bool backup = false;
                string userid = this.conn.UserId?.TrimEnd() ?? "";
                string info = "";
                // The update command is rebuilt only when none exists or the buffered field names
                // differ from the ones it was built for. For example, editing name twice reuses
                // the command, while editing name and price needs a new one.
                if (updateCmd == null || !this.updateCmdFields.EqualFieldNames(updatedFields!))
                {
                    updateCmdFields = updatedFields!;
                    // The old command is kept so it can be unprepared and disposed under the
                    // connection lock.
                    var cmdd = updateCmd; 

                    updateCmd = CreateUpdateCommand(backup, userid, info);
                    using (this.conn.Lock("Flush update"))
                    {

                        cmdd?.Unprepare();
                        cmdd?.Dispose();
                        try
                        {
                            updateCmd.Prepare();
                        }
                        catch(Npgsql.NpgsqlException e)
                        {
                            // On a datatype mismatch the command is rebuilt with fhisbak false and
                            // prepared again. Other NpgsqlExceptions from Prepare are not rethrown
                            // here.
                            if (e.Message.StartsWith(PostgresErrorCodes.DatatypeMismatch))
                            {
                                //wrong type fields_fields (json or jsonb)
                                updateCmd = CreateUpdateCommand(backup, userid, info, false);
                                updateCmd.Prepare();
                            }
                        }
                    }
                }

                // The update returns the new row version. A null result leaves record.Version
                // unchanged.
                updateCmd.Parameters["pkey"].Value = this.record.PKey;
                if (backup)
                {
                    updateCmd.Parameters["fhisbak_userid"].Value = userid;
                    updateCmd.Parameters["fhisbak_info"].Value = info;
                }
                var ov = ReadScalar(updateCmd, updatedFields!.TrimEndedValues());
            if(ov!=null)
                record.Version = (long)ov;
        }
        else
        {
            // The insert command receives all auto-increment fields so their generated values come
            // back in the result.
            Field[] sequenceableFields = table.GetAllAutoIncFields().ToArray();

            var insertKeyValues = new List<Pelvirel.Data.Meta.Field>(updatedFields!.Count);
            foreach (var kv in updatedFields!)
            {
                var f = table.GetField(kv.Key);
                // Inserted fields must be known and not External. A generated-always primary key
                // is included only when allowSetAutoInc is set.
                if (f != null && !f.External && (allowSetAutoInc || !(f.GeneratedAlways && f.IsPrimaryKey)))
                    insertKeyValues.Add(f);
            }
            
            var builderInsert = new InsertExpressionBuilder() { TableName = GetFromTable() , AutoIncFields = sequenceableFields, Fields=insertKeyValues};
            string insertText = builderInsert.Build();

            // The prepared insert is reused as long as the built text is identical.
            if ( insertCmd==null ||  insertCmd.CommandText != insertText)
            {
                var dispose = insertCmd;
                insertCmd = conn.CreateCommand(insertText);
                insertCmd.Parameters.Add(new Npgsql.NpgsqlParameter("pkey", NpgsqlTypes.NpgsqlDbType.Integer));
                // Every inserted field has a parameter; a null for a NotNull field is bound as the
                // field's default.
                AddParameters(insertCmd, updatedFields!.TrimEndedValues());

                using (this.conn.Lock("Flush insert"))
                {
                    dispose?.Unprepare();
                    dispose?.Dispose();

                    insertCmd.Prepare();
                }
                
            }
            
            insertCmd.Parameters["pkey"].Value = this.record.PKey;
            // The insert returns an array: element 0 is the new key, element 1 the version, and
            // then one value for each auto-increment field, in the order of sequenceableFields.
            // For example, with two such fields, insertResult holds 4 items.
            var insertResult = (object[]?)ReadScalar(insertCmd, updatedFields!.TrimEndedValues());
                        
            int id = (int)insertResult[0];//wait for locks before assigning insertCmd.CommandText
            // Copies the generated values back onto the record: the key first, then the version,
            // then each auto-increment value by position.
            record.SetPKey(id);
            record.Version = (long)insertResult[1];
            for(int i=0;i<sequenceableFields.Length;i++)
                record.SetValueOrAdd(sequenceableFields[i].Name, insertResult[2+i]);

            // Known External fields that are not Blobs go in a second insert into the table name
            // plus "_blob", keyed by the new pkey. NotNull fields whose value is null are left out
            // of its parameters.
            var autoincFieldsExternal = updatedFields!.Select(a => table.GetField(a.Key)).Where(f => f != null && f.External && f.Type!=Pelvirel.Data.Common.DbFieldType.Blob).ToList();
            if (autoincFieldsExternal.Any())
            {
                builderInsert.AutoIncFields = null;
                builderInsert.TableName = GetFromTable() + "_blob";
                builderInsert.Fields = autoincFieldsExternal;
                var cmd2 = conn.CreateCommand(builderInsert.Build());
                cmd2.Parameters.Add(new NpgsqlParameter("pkey", record.PKey));
                ReadScalar(cmd2, this.updatedFields.Where(a => !(a.Value == null && GetFieldFromName(a.Key)?.NotNull == true)).TrimEndedValues());
                cmd2.Dispose();
            }

        }

        // The strategy is notified before MarkAsUnchanged, so it still sees whether the row was
        // Added or Modified.
        strategy?.OnRecordFlushed(record.RowState, updatedFields, movingRecordPointer);

        record.MarkAsUnchanged();
            // Clearing the buffer means the next SetValue locks the record again.
            updatedFields = null;
 
            // The advisory lock on the record's key is released only when rlock_implicit is set.
            if (rlock_implicit)
            {
                UnlockAdvisory(this.record.PKey);
                rlock_implicit = false;
            }
            // Runs after every successful write.
            ResetCacheAllTables();
        
    }


    /// <summary>
    /// Builds the update text from the buffered fields with CheckForChanges on. It adds a pkey
    /// parameter plus one typed parameter per field, all without values.
    /// </summary>
    NpgsqlCommand CreateUpdateCommand(bool backup, string userid, string info, bool fhisbak = true)
    {
        var builderUpdate = new UpdateRecordExpressionBuilder()
        {
            UserId = userid,
            Info = info,
            TableName = GetFromTable(),
            Fields = updatedFields!.Select(a=> table.GetField(a.Key)).ToList(),
            CheckForChanges = true
        };
        
        var updateText =  builderUpdate.Build();            
        var cmdd = conn.CreateCommand(updateText);
        cmdd.Parameters.Add(new NpgsqlParameter("pkey", NpgsqlDbType.Integer));
        AddParameters(cmdd, updatedFields!.TrimEndedValues());
        return cmdd;
    }


    /// <summary>
    /// Turns a value into a SQL literal. Strings are trimmed and quotes doubled, so O'Brien becomes
    /// 'O''Brien'. DateTimes use invariant seconds precision, bools become true or false, and
    /// anything else uses ToString.
    /// </summary>
    string ToUpdateSetValue(object? value)
    {
        if (value is string)
            return "'" + ((string)value).TrimEnd().Replace("'", "''") + "'";
        if (value is DateTime)
            return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        if (value is bool)
            return (bool)value ? "true" : "false"; 
        return value.ToString();
    }

    /// <summary>
    /// Does nothing without a filter. Otherwise adds the keys and tells the strategy the filter
    /// changed.
    /// </summary>
    public void AddRecordsPKeyToFilterIE(IEnumerable<uint> pkeys)
    {
        if (filter != null)
        {
            filter.AddPKeys(pkeys);
            strategy!.OnFilterSet();
        }
    }

    public void AddRecordsPKeyToFilter(params int[] pkeys)
    {
        // The int array is reinterpreted as uint without copying, so -1 is read as 4294967295.
        AddRecordsPKeyToFilterIE((uint[])(object)pkeys);
    }
    public void AddRecordsPKeyToFilter(params uint[] pkeys)
    {
        AddRecordsPKeyToFilterIE(pkeys);
    }

    /// <summary>
    /// Does nothing without a filter. Otherwise removes the keys and notifies the strategy.
    /// </summary>
    public void RemoveRecordsPKeyFromFilter(IEnumerable<uint> pkeys)
    {
        if (filter != null)
        {
            filter.RemovePKeys(pkeys);
            strategy!.OnFilterSet();
        }
    }

    /// <summary>
    /// Clears the filter's key set and notifies the strategy. Does nothing without a filter.
    /// </summary>
    public void RefreshFilter()
    {
        if (filter != null)
        {
            filter.ResetPKeys();
            strategy!.OnFilterSet();
        }
    }


    /// <summary>
    /// Writes pending edits as a pointer-moving flush, then moves the page to the appended record.
    /// Always returns true.
    /// </summary>
    public bool Append(bool lReleaseLocks)
    {
        Flush(movingRecordPointer: true);
        SetPageToAppendedRecord();

        return true;
    }

    /// <summary>
    /// For a user named admin, compared case-insensitively, the table is deleted from and then
    /// truncated with cascade. For anyone else it is only truncated with cascade. Returns true when
    /// the non-query result is 0 or more.
    /// </summary>
    public bool Zap()
    {
        
        var cmd = conn.CreateCommand();
        if (String.Compare(conn.Conn.UserName, "admin", true)==0)
            cmd.CommandText = $"delete from {GetFromTable()}; truncate {GetFromTable()} cascade" ;
        else
            cmd.CommandText = "truncate " + GetFromTable() + " cascade";

        var result = this.ReadNonQuery(cmd, null) >= 0;
        cmd.Dispose();
        return result;
    }
}
