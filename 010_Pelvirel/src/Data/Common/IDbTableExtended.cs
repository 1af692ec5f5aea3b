/*
 * Declares DbTable operations beyond IDataTable: field hints, calculated fields built from parent
 * fields, read-ahead paging, a filter over two fields given a set of value pairs, right-padding of
 * text, and cache reset.
 */
using System;
using System.Collections.Generic;

namespace Pelvirel.Data.Common;

/// <summary>
/// Extension interface for DbTable operations beyond the basic IDataTable interface.
/// </summary>
public interface IDbTableExtended
{
    void SetFieldsHint(string[] fieldsHint);
    void SetCalculatedField(
        string alias,
        string expression,
        params string[] parentFields);
    void ResetCalculatedFields();
    void SetReadAhead(int? maxPageSize = null, int? currentPageSize = null, int? growthRate = null);
    bool SetFilter(string fieldName1, string fieldName2, HashSet<Tuple<string, string>> values);
    void SetTextPadRight(bool padright);
    void ResetCache();
}
