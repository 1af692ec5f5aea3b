using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using Npgsql;
using NpgsqlTypes;
using Pelvirel.Data.Common;
using System.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Exceptions;
using Pelvirel.Data.Postgres.Meta;
using Pelvirel.Data.Expressions;
using System.Reflection;

namespace Pelvirel.Data.Postgres
{
    public abstract partial class PostgresDbTable : IDisposable
    {
        public bool Delete(string deleteReden = "", bool backup = true, int counter = 20, int sleep = 200)
        {
            try
            {
                // Pending changes are written before deleting. NeedToFlushException is swallowed,
                // so a flush that cannot run here does not stop the delete.
                this.Flush(true, false);
            }
            catch (NeedToFlushException) { }
            // Compile Delete command (and prepare)
            if (deleteCmd == null)
            {
                var oldDeleteCmd = deleteCmd;
                // When rlock_xact(text, integer) exists, the delete also takes the row lock inside
                // the statement. Otherwise it relies only on the advisory lock check below.
                if (PostgresDbFunctions.ExistsFunction(conn, "rlock_xact(text, integer)"))
                    deleteCmd = conn.CreateCommand($"delete from {GetFromTable()} where _pkey = @pkey and rlock_xact('{GetFromTable()}', @pkey) and (select fs_set_config(ARRAY['fs.moduser', @userid, 'fs.modinfo', @info, 'fs.nofhisbak', @nobackup], true))");
                else
                    deleteCmd = conn.CreateCommand("delete from " + GetFromTable() + " where _pkey = @pkey and (select fs_set_config(ARRAY['fs.moduser', @userid, 'fs.modinfo', @info, 'fs.nofhisbak', @nobackup], true))");
                deleteCmd.Parameters.Add(new NpgsqlParameter("pkey", NpgsqlDbType.Integer));
                deleteCmd.Parameters.Add(new NpgsqlParameter("userid", NpgsqlDbType.Text));
                deleteCmd.Parameters.Add(new NpgsqlParameter("info", NpgsqlDbType.Text));
                deleteCmd.Parameters.Add(new NpgsqlParameter("nobackup", NpgsqlDbType.Text));

                using (conn.Lock("Delete"))
                {
                    oldDeleteCmd?.Unprepare();
                    oldDeleteCmd?.Dispose();

                    deleteCmd.Prepare();
                }
            }

            deleteCmd.Parameters["pkey"].Value = record.PKey;


            // A null or blank user id is sent as an empty string, never null, because the value
            // goes into a text array for fs_set_config.
            var userId = !string.IsNullOrWhiteSpace(conn.UserId) ? conn.UserId.TrimEnd() : string.Empty;
            deleteCmd.Parameters["userid"].Value = userId;
            deleteCmd.Parameters["info"].Value = deleteReden;
            // An empty string keeps the history backup. "1" sets fs.nofhisbak so no backup is
            // made.
            deleteCmd.Parameters["nobackup"].Value = backup ? "" : "1";


            // This key is built before the retry loop and reused there, so every status check in
            // this call refers to the same table and pkey.
            var lockKey = new AdvisoryLockKey(this.GetFromTable(), this.record.PKey);

            if (!conn.advisoryLocks.Lock.TryEnter(10_000))
            {
                throw new PostgresDbException("No lock on advisoryLocks.");
            }
            // The in-process lock registry is checked and the delete is run while holding
            // advisoryLocks.Lock, so no other handle on this connection can take the record lock
            // between the check and the delete.
            bool ret;
            try
            {
                ret = (this.GetRLockStatus(lockKey) != Lock.LockedByOtherHandle) && this.ReadNonQuery(deleteCmd) > 0;
            }
            finally
            {
                // The lock is released before the retry loop so other handles can work during
                // Thread.Sleep.
                conn.advisoryLocks.Lock.Exit();
            }


            if (!ret)
            {
                // check waarom niet delete gelukt
                var check_cmd = conn.CreateCommand($"select case when (select true from {GetFromTable()} where _pkey = {this.record.PKey}) then 2 else 1 end");
                if (!check_cmd.IsPrepared)
                {
                    using (conn.Lock("Prepare Delete Check"))
                    {
                        check_cmd.Prepare();
                    }
                }
                try
                {
                    int check_notsuccessful = 0;
                    // With counter = 20 and sleep = 200 this waits about 4 seconds at most before
                    // giving up.
                    while (counter > 0 && ret == false)
                    {
                        counter--;

                        if (!conn.advisoryLocks.Lock.TryEnter(10_000))
                        {
                            throw new PostgresDbException("No lock on advisoryLocks.");
                        }
                        // Another handle holding the advisory lock counts as "row still exists"
                        // (2), so the loop keeps retrying instead of reporting success.
                        var xcheck = GetRLockStatus(lockKey) == Lock.LockedByOtherHandle ? 2 : (int)conn.CommandExecuteScalar(check_cmd);
                        check_notsuccessful = xcheck;
                        // 1 means the row is gone: either this attempt or another session deleted
                        // it, and both count as a successful delete.
                        if (xcheck == 1)
                        {
                            ret = true;
                            conn.advisoryLocks.Lock.Exit();
                        }
                        else
                        {
                            conn.advisoryLocks.Lock.Exit();
                            // The sleep happens outside advisoryLocks.Lock; the retried delete
                            // below takes it again.
                            Thread.Sleep(sleep);
                            if (!conn.advisoryLocks.Lock.TryEnter(10_000))
                            {
                                throw new PostgresDbException("No lock on advisoryLocks.");
                            }
                            try
                            {
                                ret = (this.GetRLockStatus(lockKey) != Lock.LockedByOtherHandle) && this.ReadNonQuery(deleteCmd) > 0;
                            }
                            finally
                            {
                                conn.advisoryLocks.Lock.Exit();
                            }
                        }
                    }
                    // Only a row that was still present on the last check raises the lock
                    // exception; running out of retries any other way just returns false.
                    if (check_notsuccessful == 2 && ret == false)
                    {
                        throw CreateLockFailedException(GetTableName(), this.record.PKey);
                    }
                }
                finally
                {
                    // check_cmd is created on every failed delete, so it is unprepared here to
                    // avoid keeping prepared statements around.
                    if (check_cmd.IsPrepared)
                    {
                        using (conn.Lock("Unprepare Delete Check"))
                        {
                            check_cmd.Unprepare();
                        }
                    }
                }
            }

            if (ret == true)
            {
                // The record's advisory lock is released only after a successful delete, and the
                // cursor then moves off the deleted row.
                UnlockAdvisory(this.record.PKey);
                _MoveToDeletedRecord();
            }
            // Caches are reset even when the delete failed.
            this.ResetCacheAllTables();
            return ret;
        }

        private string _GetFhisbakValues(NpgsqlCommand cmd, string info, bool backup)
        {
            if (backup)
            {
                cmd.Parameters.AddWithValue("fhisuser", NpgsqlDbType.Text, conn.UserId ?? string.Empty);
                cmd.Parameters.AddWithValue("fhisinfo", NpgsqlDbType.Text, info ?? string.Empty);
            }
            return $"select fs_set_config(ARRAY[" + (backup ? "'fs.moduser', @fhisuser, 'fs.modinfo', @fhisinfo" : "'fs.nofhisbak', '1'") + "], true);";
        }

        public bool DeleteAll(string deleteReden = "", bool backup = true)
        {
            var cmd = conn.CreateCommand();
            var filtered = new PagingSeekingWhereExpressionBuilder(GetInternalFilters())
            {
                Filter = filter,
                ScopeTopFields = scope_top_fields,
                ScopeBottomFields = scope_bottom_fields,
                DescendingOrder = descendingOrder
            };

            // Scope bounds default to the low end at the top and the high end at the bottom,
            // swapped for a descending index, so a missing scope part covers the whole range.
            _SetParameterValues(cmd, scope_top_fields, "_scopetop", (!descendingOrder ? DefaultValue.Low : DefaultValue.High));
            _SetParameterValues(cmd, scope_bottom_fields, "_scopebottom", (!descendingOrder ? DefaultValue.High : DefaultValue.Low));

            // The config statement runs first, in the same command, so the delete trigger context
            // sees the user, reason and backup flag.
            cmd.CommandText = $"{_GetFhisbakValues(cmd, deleteReden, backup)} delete from {GetFromTable()} where {filtered.Build()}";

            var ret = this.ReadNonQuery(cmd) > 0;
            // The cursor moves to the deleted position even when no rows matched.
            _MoveToDeletedRecord();
            return ret;
        }

        public void SetFieldsHint(string[] fieldsHint)
        {
            this.fieldsHint = fieldsHint;
            // Passing null clears the preselected fields instead of selecting none.
            if (fieldsHint == null)
            {
                fieldStrategy.ResetPreSelectedFields();
            }
            else
            {
                fieldStrategy.SetPreSelectedFields(fieldsHint.Select(name => table.GetField(name)));
            }
        }

        /// <summary>
        /// Get decimal in field
        /// </summary>
        /// <param name="cFieldName">field name</param>
        /// <returns> number of decimals
        /// </returns>
        public int FieldDec(string cFieldName)
        {
            var field = table.GetField(cFieldName);
            // An unknown field reports 5 decimals, not an error.
            return field != null ? field.Decimals : 5;
        }

        /// <summary>
        /// Check if a field exists
        /// </summary>
        /// <param name="cFieldName">field to check</param>
        /// <returns>true: field exist or false: field does not exist</returns>
        public virtual bool FieldExists(string cFieldName)
        {
            // GetOrdinal returns int.MaxValue for a missing field.
            return GetMetaRecordDb().GetOrdinal(cFieldName) != int.MaxValue;
        }

        public byte[] FieldGetB(string cField)
        {
            // External fields live in the <table>_blob side table keyed by _pkey. A missing value
            // gives emptyBlob, never null.
            if (table?.Fields[cField].External == true)
            {
                var value = ReadScalar($"select {cField} from {GetFromTable()}_blob where _pkey = {RecNo}");
                return value as byte[] ?? emptyBlob;
            }
            return (byte[])GetValue(cField) ?? emptyBlob;
        }

        public uint FieldGetBLength(string cField)
        {
            // A field that is unknown (null) is measured in the _blob table, like an external one.
            if (table.GetField(cField)?.External == false)
            {
                return (uint)this.ReadScalar<int>($"select length({cField}) from {GetFromTable()} where _pkey = {RecNo}");
            }
            return (uint)this.ReadScalar<int>($"select length({cField}) from {GetFromTable()}_blob where _pkey = {RecNo}");
        }
        public string FieldGetC(string cField)
        {
            var meta_field = table?.GetField(cField);

            // Memo fields are sent to FieldGetMemo, so FieldGetC never reads memo content itself.
            if (meta_field?.Type == DbFieldType.Memo) // memo file in client wordt geacht te zijn gebruikt
            {
                System.Diagnostics.Debug.WriteLine($"FieldGetC werd gebruikt voor het {cField} memo veld. Omgezet naar FieldGetMemo.");
                return FieldGetMemo(cField);
            }

            ValidateGetC(meta_field);

            var value = GetValueString(cField);


            // FieldGetC moet volgens FoxPro een gepaddeerde data teruggeven indien het om een char veld gaat.
            // Voor de andere types wordt de "onbewerkte" value teruggegeven.

            // OPMERKING: Sommige programma's gaan er vanuit dat alle resultaten getrimd zijn / worden
            return (meta_field?.Type == DbFieldType.Character || meta_field?.Type == DbFieldType.CharacterBinary) && TextFieldPadRight ? (value ?? string.Empty).PadRight(meta_field.Length) : value ?? string.Empty;
        }

        private void ValidateGetC(Pelvirel.Data.Meta.Field? field)
        {
            // Numeric fields are rejected. A null field (unknown name) passes this check.
            if (field?.Type
                    is DbFieldType.Double
                    or DbFieldType.Int32
                    or DbFieldType.Int16
                    or DbFieldType.Int64)
            {
                throw new PostgresDbException($"Invalid FieldGetC on field '{field.Name}' of type '{field.Type}'.");
            }
        }

        private string? GetValueString(string cField)
        {
            var value = GetValue(cField);
            string? strValue = value as string;

            if (strValue is null && value is not null)
            {
                // Booleans become "T" or "F". Other non-string values use ToString().
                strValue = Type.GetTypeCode(value.GetType()) == TypeCode.Boolean
                 ? ((bool)value == true ? "T" : "F")
                 : value.ToString();
            }

            return strValue;
        }

        public DateTime FieldGetD(string cField)
        {
            try
            {
                var value = GetValue(cField);
                // A null value comes back as DateTime.MinValue.
                return value == null ? DateTime.MinValue : (DateTime)value;
            }
            catch (InvalidCastException e)
            {
                // The error is rethrown with the table and field name; the cast error is kept as
                // the inner exception.
                throw new InvalidCastException("problem field: " + TableName + "." + cField, e);
            }
        }

        public TimeSpan FieldGetT(string cField)
        {
            var value = GetValue(cField);
            if (value == null)
            {
                return TimeSpan.Zero;
            }
            // A timestamp field gives only its time of day.
            if (value is DateTime)
            {
                return ((DateTime)value).TimeOfDay;
            }
            return (TimeSpan)value;
        }


        public DateTime FieldGetTS(string cField)
        {
            var value = GetValue(cField);
            if (value == null)
            {
                return DateTime.MinValue;
            }
#if NET6_0_OR_GREATER
            if (value is DateOnly d)
            {
                return new DateTime(d.Year, d.Month, d.Day);
            }
#endif
            if (value is TimeSpan t)
            {
                // A time value is added to DateTime's default value, so it falls on 0001-01-01.
                return new DateTime() + t;
            }
            return (DateTime)value;
        }

        public bool FieldIsEmpty(string cField)
        {
            // An empty field name counts as not empty.
            if (String.IsNullOrEmpty(cField))
                return false;
            bool ret = true;
            if (this.table.GetField(cField)?.External == true)
            {
                var value = ReadScalar($"select {cField} is null from {GetFromTable()}_blob where _pkey = {RecNo}");
                ret = (bool?)value ?? true;
                return ret;
            }
            ret = GetValue(cField) == null;
            // A null value on a loaded record that does not contain the field reports false, so a
            // field that was not fetched (for example because of the fields hint) is not treated
            // as empty.
            if (ret && record != Record.Empty && !record.ContainsField(cField))
            {
                return false;
            }
            return ret;
        }

        public bool Skip(int skips)
        {
            // A pending skip-unique mode is used once and then reset before skipping.
            if (skipUnique)
            {
                skipUnique = false;
                _resetKeepCurrentRecord(ResetReason.SkipUnique);
            }
            return _Skip(skips);
        }

        public bool GoTop()
        {
            return this.strategy.GoTop();
        }

        public virtual int OrderKeyCount()
        {
            return strategy.OrderKeyCount();
        }
        public virtual int OrderKeyCountEstimated()
        {
            return strategy.OrderKeyCountEstimated();
        }
        /// <summary>
        /// Lock a record in advisory lock
        /// </summary>
        /// <param name="pkey">
        /// 0 = lock current record, otherwise failure.
        /// >0 = lock record on pkey 
        /// </param>
        public bool RLockAdvisory(int pkey = 0, bool @implicit = false, int counter = 20, int sleep = 200)
        {
            // Passing 0 locks the current record. It fails if there is no current record (PKey 0).
            if (pkey == 0)
            {
                this._CheckRead();
                pkey = record.PKey;
                if (pkey == 0)
                {
                    return false;
                }
            }
            return LockAdvisory(pkey, @implicit, counter, sleep);
        }


        private NpgsqlCommand GetRLockCommand()
        {
            // Compile RLOCK command (and prepare)
            if (cmdRLock == null)
            {
                var cmdx = conn.CreateCommand($"select _version from {GetFromTable()} where _pkey = @pkey and rlock('{GetFromTable()}', @pkey);");
                cmdx.Parameters.Add("pkey", NpgsqlDbType.Integer);

                using (conn.Lock("Prepare GetRLockCommand"))
                {
                    cmdx.Prepare();
                }
                cmdRLock = cmdx;
            }
            return cmdRLock;
        }

        private bool IsRLockedByThisHandle(int pkey)
        {
            // A lock this handle holds on the table (pkey 0) also counts as holding the record.
            var lockResult = IsRLockedAdvisory(pkey);
            if (lockResult == Lock.LockedByThisHandle)
            {
                return true;
            }
            // retry tablelock only if pkey > 0 otherwise we are trying to lock the tablelock as last.
            lockResult = lockResult == Lock.NotLockedByThisHandle ? IsRLockedAdvisory(0) : lockResult;
            if (lockResult == Lock.LockedByThisHandle)
            {
                return true;
            }
            return false;
        }


        private bool IsLockedByOtherHandle(int pkey)
        {
            using (conn.advisoryLocks.Lock.Enter((string?)null))
            {
                var lockResult = IsRLockedAdvisory(pkey);
                if (lockResult == Lock.LockedByOtherHandle)
                {
                    return true;
                }
                // retry tablelock only if pkey > 0 otherwise we are trying to lock the tablelock as last.
                lockResult = lockResult == Lock.NotLockedByThisHandle ? IsRLockedAdvisory(0) : lockResult;
                if (lockResult == Lock.LockedByOtherHandle)
                {
                    return true;
                }
                return false;
            }
        }
        private bool LockAdvisory(int pkey, bool @implicit, int counter = 20, int sleep = 200)
        {
            // A record that was just added and not yet stored is treated as already locked.
            if (record.PKey == pkey && record.RowState == DataRowState.Added)
            {
                // optimalisation
                return true;
            }
            if (!conn.advisoryLocks.Lock.TryEnter(10_000))
            {
                throw new PostgresDbException("No lock on advisoryLocks.");
            }
            try
            {
                // This handle's own record lock or table lock is enough. No database lock is taken
                // in that case.
                var lockResult = IsRLockedAdvisory(pkey);
                if (lockResult == Lock.LockedByThisHandle)
                {
                    return true;
                }
                // retry tablelock only if pkey > 0 otherwise we are trying to lock the tablelock as last.
                lockResult = lockResult == Lock.NotLockedByThisHandle ? IsRLockedAdvisory(0) : lockResult;
                if (lockResult == Lock.LockedByThisHandle)
                {
                    return true;
                }
                var cmd = GetRLockCommand();
                cmd.Parameters["pkey"].Value = pkey;
                object? t = null;
                // t keeps the _version of the locked row. A null result means the row is missing
                // or the rlock failed.
                bool recLocked = lockResult != Lock.LockedByOtherHandle && (t = ReadScalar(cmd)) is not null;
                var lockKey = new AdvisoryLockKey(GetFromTable(), pkey);
                // AddOrUpdate keeps an existing owner, so the lock only counts if the registry
                // entry ends up with this handle.
                recLocked = recLocked && conn.advisoryLocks.AddOrUpdate(lockKey, handle, (AdvisoryLockKey k, long a) => a) == handle;
                conn.advisoryLocks.Lock.Exit();
                // With counter = 0, only one attempt is made.
                while (counter > 0 && recLocked == false)
                {
                    Thread.Sleep(sleep);
                    if (!conn.advisoryLocks.Lock.TryEnter(10_000))
                    {
                        throw new PostgresDbException("No lock on advisoryLocks.");
                    }
                    recLocked = GetRLockStatus(lockKey) != Lock.LockedByOtherHandle && (t = ReadScalar(cmd)) is not null;
                    recLocked = recLocked && conn.advisoryLocks.AddOrUpdate(lockKey, handle, (AdvisoryLockKey k, long a) => a) == handle;
                    counter--;
                    conn.advisoryLocks.Lock.Exit();
                }
                // The version of the last successful read is kept so RLock can refresh a stale
                // record. Failure gives 0.
                lastLockAdvisoryRowVersion = (t != null && t != DBNull.Value) ? (long)t : 0;
                rlock_implicit = @implicit && recLocked;
                return (recLocked);
            }
            finally
            {
                // An exception inside the loop can leave the registry lock held; it is released
                // here.
                if (conn.advisoryLocks.Lock.IsEntered())
                {
                    conn.advisoryLocks.Lock.Exit();
                }
            }
        }

        /// <summary>
        /// Check if the table is table-locked
        /// </summary>
        public bool IsTableLocked()
        {
            // The probe makes no retries (counter 0) and is released at once. It returns true when
            // some other handle holds the table or record locks.
            var hadTableLock = IsRLockedAdvisory(0) == Lock.LockedByThisHandle;
            var isLockedByUs = LockTableAdvisory(0, 0);
            if (isLockedByUs && !hadTableLock)
            {
                UnlockAdvisory(0);
            }
            return (!isLockedByUs);
        }

        private bool LockTableAdvisory(int counter = 20, int sleep = 200)
        {
            var lockResult = IsRLockedAdvisory(0);
            if (lockResult == Lock.LockedByThisHandle)
            {
                return true;
            }
            // A table lock is refused while another handle holds any record lock in this table.
            if (conn.advisoryLocks.HasAlienRLocks(handle, GetFromTable()))
            {
                lockResult = Lock.LockedByOtherHandle;
            }

            var cmd = conn.CreateCommand("select tlock('" + GetFromTable() + "') as lock");
            bool recLocked = (lockResult != Lock.LockedByOtherHandle && (bool)ReadScalar(cmd));
            var lockKey = new AdvisoryLockKey(GetFromTable(), 0);
            recLocked = recLocked && conn.advisoryLocks.AddOrUpdate(lockKey, handle, (AdvisoryLockKey k, long a) => a) == handle;
            while (counter > 0 && recLocked == false)
            {
                Thread.Sleep(sleep);
                recLocked = GetRLockStatus(lockKey) != Lock.LockedByOtherHandle && !conn.advisoryLocks.HasAlienRLocks(handle, GetFromTable()) && (bool)ReadScalar(cmd);
                recLocked = recLocked && recLocked ? conn.advisoryLocks.AddOrUpdate(lockKey, handle, (AdvisoryLockKey k, long a) => a) == handle : false;
                counter--;
            }
            return (recLocked);
        }
        /// <summary>
        /// Verify that a record can be locked
        /// </summary>
        /// <param name="pkey"> Lock
        /// 0 = current record
        /// >0 = pkey 
        /// </param>
        /// <param name="lHeldLock"> no unlock
        /// True = No unlock
        /// False = unlock if lock success
        /// 
        /// </param>
        /// <returns>"Returns true if at least pkey or tablelock exists else false"</returns>
        public bool RLockVerifyAdvisory(int pkey, bool lHeldLock)
        {
            // No retries are made: this checks whether a lock is possible right now.
            bool lResult = this.RLockAdvisory(pkey, false, 0, 0);
            if (lResult && !lHeldLock)
            {
                RUnlockAdvisory(pkey);
            }
            return (lResult);
        }

        public bool UnlockTableAdvisory()
        {
            var table = GetFromTable();
            if (table == null)
            {
                return true;
            }
            var keys = conn.advisoryLocks.GetKeys(table);
            foreach (var key in keys)
            {
                // Only locks owned by this handle are released. Record locks are freed before or
                // after the table lock depending on the registry order.
                if (conn.advisoryLocks.TryGetValue(key, out long value) && value == handle)
                {
                    if (key.PKey > 0)
                    {
                        RUnlockAdvisory(key.PKey);
                    }
                    else
                    {
                        UnlockAdvisory(0);
                    }
                }
            }
            return true;
        }

        public bool RUnlock(int pkey = 0)
        {
            Flush(false, false);
            return RUnlockAdvisory(pkey);
        }

        public void UnlockTable()
        {
            Flush(false, false);
            UnlockTableAdvisory();
        }
        public bool RUnlockAdvisory(int pkey = 0)
        {
            if (pkey == 0)
            {
                _CheckRead();
                pkey = record.PKey;
            }
            return UnlockAdvisory(pkey);
        }

        private bool UnlockAdvisory(int pkey)
        {
            var lockKey = new AdvisoryLockKey(GetFromTable(), pkey);
            bool ret = false;
            // Unlocking a key this handle does not own does nothing and returns false.
            if (conn.advisoryLocks.TryGetValue(lockKey, out long value) && value == handle)
            {
                var cmd = GetUnlockCommand(pkey, lockKey.TableName);
                ret = (bool)ReadScalar(cmd);
                if (ret)
                {
                    // The registry entry is removed only after the database confirms the unlock,
                    // so the two stay in step.
                    conn.advisoryLocks.TryRemove(lockKey, out _);
                }
            }
            return ret;
        }

        private NpgsqlCommand GetUnlockCommand(int pkey, string tableName)
        {
            // Compile unlock command (and prepare)
            if (cmdUnlock == null)
            {
                var cmdx = conn.CreateCommand();
                if (PostgresDbFunctions.ExistsFunction(conn, "runlock(text, integer)"))
                    cmdx.CommandText = "select runlock(@table, @pkey)";
                else
                    cmdx.CommandText = $"select (case when @pkey > 0 then pg_advisory_unlock_shared(@table::regclass::oid::int, 0) else true end) and pg_advisory_unlock(@table::regclass::oid::int, @pkey)";
                cmdx.Parameters.Add("pkey", NpgsqlDbType.Integer);
                cmdx.Parameters.Add("table", NpgsqlDbType.Text);

                using (conn.Lock("Prepare GetUnlockCommand"))
                {
                    cmdx.Prepare();
                }
                cmdUnlock = cmdx;
            }

            cmdUnlock.Parameters["pkey"].Value = pkey;
            cmdUnlock.Parameters["table"].Value = tableName;

            return cmdUnlock;
        }

        /// <summary>
        /// Re-read record and lock for changes
        /// </summary>
        /// <param name="pkey">
        /// Record to lock; 0 = current record.
        /// </param>
        /// <returns>
        /// True when the record could be read and locked.
        ///
        /// Main is: A overview is kept of all rlocks so that a second rlock for the same handle
        /// can be ignored if the record has not been changed.
        /// </returns>
        public bool RLock(int pkey, int counter = 20, int sleep = 200)
        {
            bool recLocked = this.RLockAdvisory(pkey, false, counter, sleep);
            if (recLocked)
            {
                this._CheckRead();
                // The record is re-read only when the database version is newer than the cached
                // one.
                if (record.Version < lastLockAdvisoryRowVersion)
                {
                    this.RefreshRecord(false);
                }
            }
            return (recLocked);
        }

        /// <summary>
        /// Re-read record and lock for changes
        /// </summary>
        /// <param name="pkey">
        /// Record to lock; 0 = current record.
        /// </param>
        /// <returns>
        /// True when the record could be read and locked.
        ///
        /// Main is: A overview is kept of all rlocks so that a second rlock for the same handle
        /// can be ignored if the record has not been changed.
        /// </returns>
        public bool RLockImplicit(int pkey, int counter = 20, int sleep = 200)
        {
            bool recLocked = RLockAdvisory(pkey, true, counter, sleep);
            if (recLocked)
            {
                this._CheckRead();
                if (record.Version < lastLockAdvisoryRowVersion)
                {
                    this.RefreshRecord(false);
                }
            }
            return (recLocked);
        }

        /// <summary>
        /// Locate record based on forcondition
        /// </summary>
        /// <param name="cForCondition">where clause</param>
        public bool Locate(string cForCondition)
        {
            return (lastSeekFound = this.strategy.Locate(cForCondition));
        }

        public int OrderCount()
        {
            return table.Indexes.Count;
        }



        private static void _CreateParameters(NpgsqlCommand cmd, FieldValue[] fields, string? suffix)
        {
            if (fields != null)
            {
                suffix = suffix ?? string.Empty;
                foreach (FieldValue field in fields)
                {
                    // Parameter names are the lowercased field name plus the suffix, for example
                    // "name_scopetop". This must match how the WHERE builder names its parameters.
                    cmd.Parameters.Add(field.Field.Name.ToLowerInvariant() + suffix, Convert.ToNpgsqlDbType(field.Field.Type));
                }
            }
        }

        internal virtual IEnumerable<FieldValue> ParseSeekArgs(
            object[] args,
            bool includeMissingFields = true,
            bool exactSeek = false)
        {
            this.CheckIndexSet();

            var argsR = new ObjectArrayFieldValues(args);
            var fieldsCnt = index.Fields.Count;
            for (int i = 0; i < fieldsCnt; i++)
            {
                IndexField field = index.Fields[i];
                if (field.IsConstant)
                {
                    continue;
                }
                // Every key part except the last given argument is matched exactly. Only the last
                // one can be a prefix.
                object value = ConvertSeekValue(field, field.GetValue(argsR), exactSeek || i + 1 < argsR.ValueCount);

                var ret = new FieldValue
                {
                    Field = field,
                    Value = value,
                    LastField = i == fieldsCnt - 1
                };

                // Without includeMissingFields, the enumeration stops at the first missing value,
                // so only a leading prefix of fields is returned.
                if (includeMissingFields || ret.Value != null)
                {
                    yield return ret;
                }
                else
                {
                    yield break;
                }
            }
        }

        private static object? ConvertSeekValue(IndexField field, object? value, bool exactSeek = false)
        {
            DbFieldType type = field.Type;
            int length = field.Length;

            if (value == null)
            {
                return null;
            }

            if (value is SeekString checkPaddedStr)
            {
                // An exact SeekString is padded to the field length. Otherwise it stays a prefix.
                value = checkPaddedStr.Exact ? checkPaddedStr.Value.PadRight(length) : checkPaddedStr.Value;
            }

            switch (type)
            {
                case DbFieldType.CharacterBinary:
                case DbFieldType.Character:
                case DbFieldType.Varchar:
                    {
                        string? strValue = value as string;

                        // A string shorter than the field, in a prefix seek, is returned as a
                        // non-exact SeekString for prefix matching.
                        if (!exactSeek && strValue?.Length < length)
                        {
                            return new SeekString(strValue, false);
                        }

                        strValue = field.IsExpressionPadded() ? strValue : strValue?.TrimEnd();
                        // Values longer than the field are cut, so "ABCDEF" on a field of length 4
                        // seeks "ABCD".
                        if (strValue.Length > length)
                        {
                            strValue = strValue.Substring(0, length);
                        }
                        return strValue;
                    }
                case DbFieldType.Date:
                    return (DateTime)value;

                case DbFieldType.Int16:
                    return value is not Int16 ? System.Convert.ToInt16(value) : value;

                case DbFieldType.Int32:
                    return value is not Int32 ? System.Convert.ToInt32(value) : value;

                case DbFieldType.Int64:
                    return value is not Int64 ? System.Convert.ToInt64(value) : value;

                case DbFieldType.DateTime:
                    {
                        var dt = (DateTime)value;
                        // A DateTime with unspecified kind is marked Local, so the timestamp
                        // parameter is converted in a consistent way.
                        return dt.Kind == DateTimeKind.Unspecified
                            ? DateTime.SpecifyKind(dt, DateTimeKind.Local)
                            : dt;
                    }

                default:
                    return value;
            }
        }

        internal virtual IEnumerable<FieldValue> ParseSeekKey(string key, bool includeMissingFields = true)
        {
            int keyPos = 0;
            int field_idx = 0;

            while (keyPos < key.Length && field_idx < index.Fields.Count)
            {
                var field = index.Fields[field_idx];

                if (field.IsConstant)
                {
                    // Constant index parts take up their length in the key but give no value.
                    keyPos += field.Length;
                    field_idx++;
                    continue;
                }

                object? value = null;
                int left = 0;
                int sublen;

                if (field.Type == DbFieldType.Date)
                {
                    sublen = 8;
                    // Dates take 8 key characters as yyyyMMdd. An invalid date, for example
                    // "20230230", becomes DateTime.MinValue.
                    var year = int.TryParse(key.Substring(keyPos, 4), out var parsedYear) ? parsedYear : 0;
                    var month = int.TryParse(key.Substring(keyPos + 4, 2), out var parsedMonth) ? parsedMonth : 0;
                    var day = int.TryParse(key.Substring(keyPos + 6, 2), out var parsedDay) ? parsedDay : 0;

                    value = (year > 0 && month > 0 && month <= 12 && day > 0 && day <= DateTime.DaysInMonth(year, month)) ? new DateTime(year, month, day) : DateTime.MinValue;
                }
                else
                {
                    // A numeric field uses the rest of the key, so it must be the last part. A
                    // text field takes at most its length.
                    sublen = Math.Min(key.Length - keyPos, field.Type.IsNumeric() ? int.MaxValue : field.Length);
                    if (field.Type.IsNumeric())
                    {
                        value = key.Substring(keyPos).ToNumeric(field.Type);
                    }
                    else
                    {
                        var t = key.Substring(keyPos, sublen);
                        value = field.IsExpressionPadded() ? t : t.TrimEnd();
                        if (field.IsText())
                        {
                            // Left counts the characters missing from a short key, for example 3
                            // when a field of length 10 gets 7 characters. This marks a prefix
                            // match.
                            left = field.Length - t.Length;
                        }
                    }
                }

                yield return new FieldValue
                {
                    Field = field,
                    Value = value,
                    Left = left,
                };

                keyPos += sublen;
                field_idx++;
            }

            // Index fields the key does not reach are returned with null values.
            if (includeMissingFields)
            {
                while (field_idx < index.Fields.Count)
                {
                    var field = index.Fields[field_idx];
                    yield return new FieldValue
                    {
                        Field = field,
                        Value = null,
                    };
                    field_idx++;
                }
            }
        }

        private IEnumerable<FieldValue>? ParseScopeTop(bool includeMissingFields = false)
        {
            if (scope_top != null)
            {
                return ParseSeekKey(scope_top, includeMissingFields);
            }
            if (scope_raw_top != null)
            {
                return ParseSeekArgs(scope_raw_top, includeMissingFields);
            }
            return null;
        }

        private IEnumerable<FieldValue>? ParseScopeBottom(bool includeMissingFields = false)
        {
            if (scope_bottom != null)
            {
                return ParseSeekKey(scope_bottom, includeMissingFields);
            }
            if (scope_raw_bottom != null)
            {
                return ParseSeekArgs(scope_raw_bottom, includeMissingFields);
            }
            return null;
        }

        private void setIndex(IndexBTree index)
        {
            // The condition filter is reset before each change, so a condition from a previous
            // index never remains.
            indexConditionFilter = null;
            if (index.ConditionExpression != null)
            {
                indexConditionFilter = Factory.Text(index.GetConditionExpressionPostgres());
            }
            // The strategies are notified before this.index changes, so they receive both the old
            // index and the new one.
            OnSetIndex(index);
            this.index = index;
            descendingOrder = index.Direction == Direction.Descending;
        }

        protected virtual void OnSetIndex(IndexBTree index)
        {
            this.strategy?.OnSetIndex(this.index, index);
            this.fieldStrategy?.OnSetIndex(this.index, index);
        }

        private void CheckIndexSet()
        {
            if (this.index == IndexBTree.Empty)
            {
                throw new NoIndexSetException();
            }
        }



        private bool Seek(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft, bool adsTimeStamp)
        {
            bool ret = false;

            try
            {
                this.Flush(true, false);

                lastSeekFound = ret = strategy.Seek(seekFields, seekFieldsNoMissingFields, soft, adsTimeStamp);
            }
            catch (PostgresDbException)
            {
                // Data access related exception
                throw;
            }
            catch (NoIndexSetException)
            {
                throw;
            }
            catch (OverflowException)
            {
                // A seek value that overflows the field type cannot match any row, so it counts as
                // not found.
                ret = false;
            }
            catch (Exception ex)
            {
                // Other failures are wrapped with the index description to help diagnosis.
                throw new PostgresDbException($"{ex.Message} ({ex.ToString()}).\r\n{index?.ToDebugString() ?? "no index"}\r\n");
            }

            return ret;
        }
    }
}
