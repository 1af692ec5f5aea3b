/*
 * Loads records by key in batches from the partij table. With gathers the GraphQL field names
 * selected for the record and merges them into the column list. LoadBatchAsync then reads _pkey
 * plus those columns for all keys of a batch in one query. Each row becomes a TRecord keyed by its
 * _pkey and carrying every column value of the row.
 */
using GreenDonut;
using ProjectionSelection = HotChocolate.Execution.Processing.Selection;
using HotChocolate.Execution.Processing;
using HotChocolate.Language;
using HotChocolate.Resolvers;
using System.Collections.Frozen;
using System.Data;
using System.Data.SqlTypes;

namespace Pelvirel.Data.GraphQL;

public class RecordBatchLoader<TRecord> : BatchDataLoader<int, TRecord> where TRecord : Record, new()
{
    /// <summary>
    /// Column names for the select list; null until With or SetFields supplies some, and later
    /// selections add to them.
    /// </summary>
    string[]? _fields;
    IDbConnection _dbconn;
    
    public RecordBatchLoader(System.Data.IDbConnection dbconn, IBatchScheduler batchScheduler, DataLoaderOptions? options = null) : base(batchScheduler, options)
    {
        _dbconn = dbconn;
    }
    
    /// <summary>
    /// Fields are taken from each projection selection seen and added to the ones already set.
    /// </summary>
    public RecordBatchLoader<TRecord> With(IResolverContext ctx)
    {
        if(ctx.Selection is ProjectionSelection prosel)
        {
            // Only direct field selections count; fragments and __typename are skipped.
            var fields = prosel.SelectionSet.Selections.OfType<FieldNode>().Select(x => x.Name.Value).Where(n => n != "__typename").ToArray();
            SetFields(IsFieldsSet() ? _fields!.Union(fields).ToArray() : fields);
        }
        return this;
    }

    public bool IsFieldsSet()
    {
        return _fields != null;
    }

    public void SetFields(params string[] fields)
    {
        _fields = fields;
    }

    protected override Task<IReadOnlyDictionary<int, TRecord>> LoadBatchAsync(IReadOnlyList<int> keys, CancellationToken cancellationToken)
    {
        using var cmd = _dbconn.CreateCommand();
        // Example: fields Name, Date and keys 3, 5 give select _pkey, Name, Date from partij where
        // _pkey in (3, 5).
        cmd.CommandText = $"select _pkey, {_fields?.Aggregate((string a, string b) => a + ", " + b)} from partij where _pkey in ({keys.Select(p => p.ToString()).Aggregate((a, b) => a + ", " + b)})";
        using var rd = cmd.ExecuteReader();
        var dic = new Dictionary<int, TRecord>();
        var lookup = new FieldLookup(rd);
        while(rd.Read())
        {
            var record = new TRecord();
            record.Recno = rd.GetInt32(0);
            // GetValues copies the whole row with _pkey at position 0, so the stored values keep
            // the reader's column positions.
            object[] objs = new object[rd.FieldCount];
            rd.GetValues(objs);
            record.recorddata = new RecordData(lookup, objs);
            // Keys with no row are absent from the result, and a repeated _pkey keeps the last row
            // read.
            dic[record.Recno] = record;
        }
        return Task.FromResult<IReadOnlyDictionary<int, TRecord>>(dic);    
    }

}
