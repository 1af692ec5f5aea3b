/*
 * Defines the contract for backend-specific builders that turn IN tests into ISAM filters, plus
 * IsamFilter, a struct wrapping the resulting filter string.
 */
using Pelvirel.Data.Builders;
using System.Collections.Generic;

namespace Pelvirel.Data.Builders
{
    public abstract class IsamFilterBuilder
    {
        protected IsamFilterBuilder()
        {
        }
        public abstract IsamFilter BuildInOperator(string field, IEnumerable<string> values);
        public abstract IsamFilter BuildInOperator(IEnumerable<string> fields, IEnumerable<IEnumerable<string>> values);
    }

    public struct IsamFilter
    {
        public string Filter
        {
            get;
            set;
        }

        public IsamFilter(string filter)
        {
            Filter = filter;
        }
    }
}
