/*
 * Defines the SQL keywords that parsers test tokens against, each an Id built from a lowercase
 * string, plus the Id struct that wraps the keyword text. Parsers compare a peeked or read token
 * with these fields, as in tokens.Peek() == Ids.DISTINCT, to decide which clause or statement
 * comes next.
 */
namespace Pelvirel.Data.Parser
{
    static class Ids
    {
        /// <summary>
        /// Each keyword text is lowercase, so input written as SELECT matches only if the token
        /// comparison ignores case or the token text is lowercased first.
        /// </summary>
        public static readonly Id SELECT = "select";
        public static readonly Id SET = "set";
        public static readonly Id DISTINCT = "distinct";
        public static readonly Id FROM = "from";
        public static readonly Id WHERE = "where";
        public static readonly Id HAVING = "having";
        public static readonly Id UPDATE = "update";
        public static readonly Id INSERT = "insert";
        public static readonly Id DECLARE = "declare";
        public static readonly Id INTO = "into";
        public static readonly Id USING = "using";
        public static readonly Id ORDER = "order";
        public static readonly Id GROUP = "group";
        public static readonly Id BY = "by";
        public static readonly Id AS = "as";
        public static readonly Id DESC = "desc";
        public static readonly Id DELETE = "delete";
        public static readonly Id ASC = "asc";
        public static readonly Id LEFT = "left";
        public static readonly Id RIGHT = "right";
        public static readonly Id OUTER = "outer";
        public static readonly Id JOIN = "join";
        public static readonly Id FULL = "full";
        public static readonly Id CROSS = "cross";
        public static readonly Id INNER = "inner";
        public static readonly Id ON = "on";
        public static readonly Id LIKE = "like";
        public static readonly Id ILIKE = "ilike";
        public static readonly Id NOT = "not";
        public static readonly Id IN = "in";
        public static readonly Id VALUES = "values";
        public static readonly Id TOP = "top";
        public static readonly Id START = "start";
        public static readonly Id AT = "at";
        public static readonly Id CASE = "case";
        public static readonly Id WHEN = "when";
        public static readonly Id THEN = "then";
        public static readonly Id ELSE = "else";
        public static readonly Id END = "end";
        public static readonly Id UNION = "union";
        public static readonly Id ALL = "all";
        public static readonly Id ESCAPE = "escape";
        public static readonly Id STATIC = "static";
        public static readonly Id BETWEEN = "between";
        public static readonly Id EXISTS = "exists";
    }
    /// <summary>
    /// Value type holding one keyword text; because it is a struct, a default Id has a null Name.
    /// </summary>
    struct Id
    {
        public string Name;
        public Id(string name)
        {
            this.Name = name;
        }
        /// <summary>
        /// The implicit conversion from string lets each Ids field be initialised with a plain
        /// literal, so "select" becomes new Id("select").
        /// </summary>
        public static implicit operator Id(string d) => new Id(d);
    }
}
