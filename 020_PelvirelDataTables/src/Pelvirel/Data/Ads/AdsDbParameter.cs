/*
 * A DbParameter whose Value setter pushes the value straight into the owning AdsQuery under
 * ParameterName, choosing the query setter by the value's runtime type. Because the value is sent
 * at assignment, ParameterName must be set before Value.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Pelvirel.Data.Ads
{
    class AdsDbParameter : DbParameter
    {
        AdsQuery _query;
        private object _value;

        /// <summary>
        /// These are only stored; nothing here reads them.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }

        public AdsDbParameter(AdsQuery query)
        {
            _query = query;
        }
        public override int Size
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

        public override string SourceColumn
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

        public override bool SourceColumnNullMapping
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

        public override object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                // A long is sent as a double, e.g. 5L as 5.0. A DateTime goes in as a timestamp,
                // the Date type as a date, and DBNull marks the parameter empty. A null, or a
                // value of any other type such as decimal, is kept in _value, but nothing is sent
                // to the query.
                switch (_value)
                {
                    case long l: _query.Set(ParameterName, (double)l); break;
                    case string s: _query.Set(ParameterName, s); break;
                    case int n: _query.Set(ParameterName, n); break;
                    case double f: _query.Set(ParameterName, f); break;
                    case DateTime dt: _query.SetTimeStamp(ParameterName, dt); break;
                    case Date d: _query.SetDate(ParameterName, d); break;
                    case bool b: _query.Set(ParameterName, b); break;
                    case TimeSpan ts: _query.Set(ParameterName, ts); break;
                    case short si: _query.Set(ParameterName, si); break;
                    case DBNull db: _query.SetEmpty(ParameterName); break;
                }
            }
        }

        public override void ResetDbType()
        {
            throw new NotImplementedException();
        }
    }
}
