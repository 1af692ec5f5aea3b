namespace Pelvirel.Data.Common;

public enum QueryType
{
    /// <summary>
    /// Unknown is 0 and the default for an unset query type.
    /// </summary>
    Unknown,
    Select,
    Insert,
    Update,
    Delete,
    Multi,
    /// <summary>SQL statements are executed as they are.</summary>
    Raw,
    SELECT = Select, INSERT = Insert, UPDATE = Update, DELETE = Delete, MULTISTATEMENT = Multi, RAW = Raw,
    // Raw text run as written (DDL such as CREATE, a procedure call) yields its rows like a select.
    QUERY_TYPE_SELECT = Select, QUERY_TYPE_PROCEDURE = Raw, Create = Raw,
}
