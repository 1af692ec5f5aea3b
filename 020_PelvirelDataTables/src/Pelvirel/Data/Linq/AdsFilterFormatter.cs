/*
 * Formats an expression tree as a filter string: a fresh visitor takes the expression's database,
 * walks the tree and returns its text.
 */
using System.Linq.Expressions;

namespace Pelvirel.Data.Linq
{
  class AdsFilterFormatter : FilterFormatter
  {
    public static string Format(Expression expression)
    {
      var visitor = new AdsFilterFormatter();
      visitor.database = DatabaseExtractor.Extract(expression);
      visitor.Visit(expression);
      return visitor.q.ToString();
    }

  }


}
