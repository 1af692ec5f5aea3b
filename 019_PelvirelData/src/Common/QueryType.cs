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
}
