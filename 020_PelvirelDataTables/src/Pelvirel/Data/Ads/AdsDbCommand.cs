/*
 * Exposes an AdsQuery through the ADO.NET DbCommand contract. Command text, timeout, cancel and
 * prepare pass straight to the query, and the parameter collection is bound to the same query, so
 * parameter values reach it as they are set. Running the command either wraps the resulting table
 * in an AdsDbDataReader, which closes the table when the reader closes, or returns the table's
 * record count after closing it. Ads errors are rethrown as AdsDbException carrying the SQL text.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Pelvirel.Data.Ads
{
    [System.ComponentModel.DesignerCategory("code")]
    public class AdsDbCommand : DbCommand
    {
        private AdsDbConnection _conn;
        private AdsQuery _query;
        private DbTable _table;
        private AdsDbParameterCollection _parameters;

        /// <summary>
        /// Created by AdsDbConnection.CreateDbCommand, which supplies a fresh query from the
        /// underlying connection.
        /// </summary>
        internal AdsDbCommand(AdsDbConnection conn, AdsQuery dbQuery)
        {
            _conn = conn;
            _query = dbQuery;
            _parameters = new AdsDbParameterCollection(_query);
        }

        public override string CommandText
        {
            get
            {
                return _query.SQL;
            }
            set
            {
                _query.SQL = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                _query.Close();
            }
        }

        public override int CommandTimeout
        {
            get
            {
                return _query.CommandTimeout;
            }
            set
            {
                _query.CommandTimeout = value;
            }
        }

        /// <summary>
        /// Only text commands are supported; a value assigned to CommandType is ignored.
        /// </summary>
        public override CommandType CommandType
        {
            get
            {
                return CommandType.Text;
            }
            set
            {
            
            }
        }

        public override bool DesignTimeVisible
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        public override UpdateRowSource UpdatedRowSource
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

        protected override DbConnection DbConnection
        {
            get
            {
                return _conn;
            }
            // The as cast stores a connection of any other type as null.
            set
            {
                _conn = value as AdsDbConnection;
            }
        }

        protected override DbParameterCollection DbParameterCollection => _parameters;

        protected override DbTransaction DbTransaction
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

        public override void Cancel()
        {
            _query.Cancel();
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                // The affected count is taken as RecCount of the table the execution returns, and
                // that table is closed before returning.
                var table = _query.Execute();
                var n = table.RecCount;
                table.Close();
                return n;
            }
            catch (AdsException ax)
            {
                // This one combination of error code and native error is surfaced as a concurrency
                // exception with the message Lock timeout. Every other Ads error becomes an
                // AdsDbException whose message starts with the SQL.
                if (ax.ErrorCode == 7200 && ax.Message.Contains("NativeError = 5035;"))
                {
                    throw new Pelvirel.Data.Entities.DbUpdateConcurrencyException("Lock timeout");
                }
                throw new AdsDbException(ax.ErrorCode, ax.Message) { Sql = _query.SQL };
            }
        }

        public override object ExecuteScalar()
        {
            throw new NotImplementedException();
        }

        public override void Prepare()
        {
            _query.Prepare();
        }

        protected override DbParameter CreateDbParameter()
        {
            return new AdsDbParameter(_query);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            try
            {
                // The table is kept in _table and handed to the reader, which closes it in its own
                // Close.
                _table = _query.Execute();
                return new AdsDbDataReader(_table);
            }
            catch(AdsException ax)
            {
                throw new AdsDbException(ax.ErrorCode, ax.Message) { Sql = _query.SQL };
            }
        }
    }
}
