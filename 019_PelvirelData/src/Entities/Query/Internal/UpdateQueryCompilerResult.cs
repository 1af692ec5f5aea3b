/*
 * Carries a compiled UPDATE statement with lists for SQL parameters and their values;
 * UpdateQueryCompiler sets only Statement, so both lists stay empty there.
 */
namespace Pelvirel.Data.Entities.Query.Internal
{
    using Pelvirel.Data.Expressions;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    internal class UpdateQueryCompilerResult
    {
        public List<Pelvirel.Data.Expressions.ParameterExpression> Parameters { get; } = new List<Pelvirel.Data.Expressions.ParameterExpression>();

        public List<object> ParameterValues { get; } = new List<object>();

        public UpdateStatement Statement { get; set; }
    }
}
