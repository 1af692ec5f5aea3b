/*
 * Contract for a SQL query object. The text is set through SQL or SetSqlRaw, values are bound with
 * Set, and Execute or the Direct methods each return a DbTable. The Set overload is picked by
 * static type, so a byte argument goes to the short overload.
 */
using System;
using Pelvirel.Domein;

namespace Pelvirel;

public interface IDbQuery
{
    bool ServerCursor { get; set; }
    bool HasDedicatedConnection { get; set; }
    string SQL { set; }
    void SetSqlRaw(string sql);
    int CommandTimeout { get; set; }
    void ClearParams();
    void Close();
    void Cancel();
    DbTable DirectSQL(string iSQL);
    DbTable DirectUpdateSQL(string iSQL, bool backup = true);
    DbTable Execute();
    DbTable GetExecutionPlan(string query);
    DbTable GetExecutionPlanRaw(string rawQuery);
    int LastAutoIncValue();
    void Set(string uFieldName, TimeSpan uNewValue);
    void Set(string uFieldName, int uNewValue);
    void Set(string uFieldName, object uNewValue);
    void Set(string uFieldName, string uNewValue);
    void Set(string uFieldName, short uNewValue);
    void Set(string uFieldName, double uNewValue);
    void Set(string uFieldName, DateTime uNewValue);
    void Set(string uFieldName, bool uNewValue);
    void Verify(string iSQL);
    Pelvirel.Data.Common.QueryType Type { get; }
}
