/*
 * Holds a row's key number and the raw column data loaded for it.
 */
using GreenDonut;
using HotChocolate.Resolvers;
using HotChocolate.Types.Relay;

namespace Pelvirel.Data.GraphQL;
public class Record
{
    internal RecordData? recorddata;
    public int Recno { get; set; }
}
