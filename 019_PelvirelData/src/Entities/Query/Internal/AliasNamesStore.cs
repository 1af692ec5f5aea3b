/*
 * Keeps a set of alias names so a caller can test whether a name is already taken before adding
 * it.
 */
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.Query.Internal
{
  internal class AliasNamesStore
  {
    private HashSet<string> aliasNames = new HashSet<string>();

    public bool Contains(string aliasName)
    {
      return aliasNames.Contains(aliasName);
    }

    public void Add(string aliasName)
    {
      aliasNames.Add(aliasName);
    }
  }
}
