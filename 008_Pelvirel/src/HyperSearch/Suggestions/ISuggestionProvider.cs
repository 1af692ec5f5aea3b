/*
 * Produces suggestions asynchronously for the current input from a queryable source of entities;
 * passing a cancellation token is optional.
 */
namespace Pelvirel.HyperSearch.Suggestions;

using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

public interface ISuggestionProvider<TEntity>
{
    Task<IEnumerable<Suggestion>> GetSuggestionsAsync(string currentInput, IQueryable<TEntity> source, CancellationToken token = default);
}
