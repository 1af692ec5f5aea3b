/*
 * Holds the parameters of one AdsDbCommand, tied to the same AdsQuery. Added AdsDbParameter
 * objects are kept only for lookup by name, since each already pushes its value into the query
 * when Value is set. Assigning a parameter by name forwards its value to the query directly, and
 * Clear resets the query's parameters.
 */
using Pelvirel.Data.Builders;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Pelvirel.Data.Ads
{
    class AdsDbParameterCollection : DbParameterCollection
    {
        AdsQuery _query;

        List<AdsDbParameter> items = new List<AdsDbParameter>();

        internal AdsDbParameterCollection(AdsQuery query)
        {
            _query = query;
        }

        public override int Count
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public override object SyncRoot
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Anything that is not an AdsDbParameter is ignored and reported with index -1. Otherwise,
        /// the new item's zero-based index is returned.
        /// </summary>
        public override int Add(object value)
        {
            if (value is AdsDbParameter p)
            {
                items.Add(p);
                return items.Count - 1;
            }
            else return -1;
        }

        public override void AddRange(Array values)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only the query's parameters are reset; items keeps its entries, so name lookups still
        /// find earlier parameters.
        /// </summary>
        public override void Clear()
        {
            _query.ClearParams();
        }

        public override bool Contains(object value)
        {
            throw new NotImplementedException();
        }

        public override bool Contains(string value)
        {
            throw new NotImplementedException();
        }

        public override void CopyTo(Array array, int index)
        {
            throw new NotImplementedException();
        }

        public override System.Collections.IEnumerator GetEnumerator()
        {
            throw new NotImplementedException();
        }

        public override int IndexOf(object value)
        {
            throw new NotImplementedException();
        }

        public override int IndexOf(string parameterName)
        {
            throw new NotImplementedException();
        }

        public override void Insert(int index, object value)
        {
            throw new NotImplementedException();
        }

        public override void Remove(object value)
        {
            throw new NotImplementedException();
        }

        public override void RemoveAt(int index)
        {
            throw new NotImplementedException();
        }

        public override void RemoveAt(string parameterName)
        {
            throw new NotImplementedException();
        }

        protected override DbParameter GetParameter(int index)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the first added parameter whose name matches exactly, case included, or null
        /// when none does. This backs reading the by-name indexer.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName)
        {
            return items.FirstOrDefault(i => i.ParameterName == parameterName);
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The given parameter object is not stored; only its Value is passed to the query under
        /// parameterName.
        /// </summary>
        protected override void SetParameter(string parameterName, DbParameter value)
        {
            _query.Set(parameterName, value.Value);
        }
    }
}
