/*
 * Wraps an AdsConnection as an ADO.NET DbConnection so the data layer can issue commands and
 * transactions over it. The connection is treated as already open: Open does nothing, and State
 * reflects whether the underlying connection is alive. Close closes the underlying connection only
 * when the wrapper was created as closeable, so a wrapper built with closeable false leaves it
 * open. The class also caches per-table rowid prefixes used for rowid lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Pelvirel.Data.Ads
{
    [System.ComponentModel.DesignerCategory("code")]
    public class AdsDbConnection : DbConnection, IDbConnectionExtended
    {
        private AdsConnection _conn;
        private bool _closeable;
        private AdsDbTransaction _tx;
        /// <summary>
        /// Rowid prefixes keyed by table name, ignoring case, filled by GetRowIdPrefix.
        /// </summary>
        private Dictionary<string, string> _rowIdPrefixPerTable = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
        public AdsDbConnection(AdsConnection conn, bool closeable = true)
        {
            _conn = conn;
            _closeable = closeable;
        }

        internal AdsConnection Connection => _conn;
        public override string ConnectionString
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        public override string Database
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// On the first request for a table, reads one row's rowid and keeps its first 12
        /// characters, closing the table and query before caching. Later calls for that table, in
        /// any letter case, return the cached value without a query.
        /// </summary>
        internal string GetRowIdPrefix(string tableName)
        {
            string prefix = null;
            if (!_rowIdPrefixPerTable.TryGetValue(tableName, out prefix))
            {
                IDbQuery query = _conn.CreateQuery();
                DbTable table = query.DirectSQL("select top 1 rowid from "+tableName);
                prefix = table.FieldGetC("rowid").Substring(0, 12);
                table.Close();
                query.Close();
                _rowIdPrefixPerTable[tableName] = prefix;
            }
            return prefix;
        }

        public override string DataSource
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        public override string ServerVersion
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        public override ConnectionState State
        {
            get
            {
                return _conn.IsConnectionAlive() ? ConnectionState.Open : ConnectionState.Closed;
            }
        }
        public override void ChangeDatabase(string databaseName)
        {
            throw new NotImplementedException();
        }
        public override void Close()
        {
            if (_closeable)
            {
                _conn.Close();
            }
        }

        /// <summary>
        /// True once BeginDbTransaction has stored a transaction in _tx.
        /// </summary>
        public bool IsInTransaction()
        {
            return _tx != null;
        }

        public override void Open()
        {
        }
        /// <summary>
        /// Starts the transaction on the underlying connection; the isolation level argument is not
        /// passed on.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            _conn.BeginTransaction();
            return _tx = new AdsDbTransaction(this, _conn);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new AdsDbCommand(this, (AdsQuery)_conn.CreateQuery());
        }
    }
}
