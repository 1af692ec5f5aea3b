/*
 * Holds one shared instance of each SQL parser in static fields, so parsers reach one another
 * through Factory instead of constructing their own. For example, SelectFieldListParser calls
 * Factory.SelectFieldParser, which in turn calls Factory.ExpressionParser. The instances are
 * created once, when the class is first used, and every caller shares them.
 */
namespace Pelvirel.Data.Parser
{
    static class Factory
    {
        /// <summary>
        /// These fields are public and not readonly, so assigning one replaces that parser for
        /// every caller in the process; any state a parser keeps between calls is shared the same
        /// way.
        /// </summary>
        public static ValueExpressionParser ExpressionParser = new ValueExpressionParser();
        public static FromParser FromParser = new FromParser();
        public static OrderByParser OrderByParser = new OrderByParser();
        public static SelectFieldParser SelectFieldParser = new SelectFieldParser();
        public static SelectFieldListParser SelectFieldListParser = new SelectFieldListParser();
        public static WhereParser WhereParser = new WhereParser();
        public static SelectStatementParser SelectParser = new SelectStatementParser();
        public static UpdateStatementParser UpdateParser = new UpdateStatementParser();
        public static BlockParser BlockParser = new BlockParser();
        public static FunctionParser FunctionParser = new FunctionParser();
        public static CastParser CastParser = new CastParser();
        public static ContainsParser ContainsParser = new ContainsParser();
        public static CountParser CountParser = new CountParser();
        public static DeleteStatementParser DeleteParser = new DeleteStatementParser();
        public static InsertStatementParser InsertParser = new InsertStatementParser();
        public static StatementParser StatementParser = new StatementParser();
        public static ParameterParser ParameterParser = new ParameterParser();
        public static CaseWhenParser CaseWhenParser = new CaseWhenParser();
        public static TupleParser TupleParser = new TupleParser();
        public static UnionParser UnionParser = new UnionParser();
        public static ExpressionListParser ExpressionListParser = new ExpressionListParser();
        public static DeclareStatementParser DeclareParser = new DeclareStatementParser();
        public static SetStatementParser SetParser = new SetStatementParser();
        public static BetweenParser BetweenParser = new BetweenParser();
    }
}
