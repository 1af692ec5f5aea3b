/*
 * Converts record numbers into row-id values for a table by taking the table name from the recno
 * field's table, getting that table's row-id prefix from the context's connection, and yielding
 * the prefix joined with each number's row id.
 */
using System.Linq.Expressions;

using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Ads.Entity;


class ValueExpressionConverter : Entities.IValueExpressionConverter
{

  private static ValueExpressionConverter _instance = null;
  internal static ValueExpressionConverter Instance => 
    _instance ?? (_instance = new ValueExpressionConverter()); 


  public System.Collections.IEnumerable ConvertToRecnos(
    Entities.DbContext dbcontext, RecnoFieldExpression recnoField, System.Collections.IEnumerable recnos)
  {
    var tableName = ((recnoField.Table as TableNameFromItemExpression).TableName);
    // Because the method is an iterator, the connection opens only when enumeration starts.
    var conn = dbcontext.OpenConnection() as AdsDbConnection;
    var rowIdPrefix = conn.GetRowIdPrefix(tableName);
    foreach (var recno in recnos) {
      // Each recno must unbox to int, or enumeration throws.
      yield return rowIdPrefix + AdsChangesUpdaterQueryProvider.ToRowId((int)recno);
    }
  }

}
