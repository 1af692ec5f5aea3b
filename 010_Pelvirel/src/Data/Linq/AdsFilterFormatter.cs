/*
 * Turns a LINQ expression into an ADS filter string, using the database found in the expression
 * and the text the FilterFormatter visitor collects in q.
 */
using System.Linq.Expressions;

namespace Pelvirel.Data.Linq
{
    class AdsFilterFormatter : FilterFormatter
    {
        public static string Format(Expression expression)
        {
            var adsFormat = new AdsFilterFormatter();
            adsFormat.database = FilterFormatter.DatabaseExtractor.Extract(expression);
            adsFormat.Visit(expression);
            return adsFormat.q.ToString();
        }
    }
}
