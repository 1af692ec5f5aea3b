/*
 * Declares a pair of logging hooks. BeforeInstance takes the table, a new-record flag and key
 * field names, with the remaining context optional, and After takes nothing.
 */
using System.Collections.Generic;

namespace Pelvirel.Data.Logging;

// Generic abstraction
public interface DatabaseLogInterface
{
    void BeforeInstance(DbTable table,
        bool newRecord,
        string primaryKeyVeld,
        string secondaryKeyVeld = "",
        string formName = "",
        List<string> fieldNames = null,
        string fromPrimaryKey = "",
        string comment = "");

    void After();
}
