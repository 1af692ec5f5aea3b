/*
 * Holds one SQL batch: its statements, its parameters with their values, the SQL text and the
 * expected affected row count. The two lists pair up by index, and ChangesUpdater binds
 * ParameterValues[i] to Parameters[i].
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Internal;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Entities.Updating.Internal
{
	internal class ChangesUpdateBatch
	{
		public List<ParameterExpression> Parameters { get; } = new List<ParameterExpression>();
		public List<object?> ParameterValues { get; } = new List<object?>();

		internal MultiStatement statements = new MultiStatement();

		public string? Sql { get; set; }
		public int NumberOfChanges { get; set; }

		internal void AddStatement( Statement statement )
		{
			statements.Statements.Add( statement );
		}

		internal bool HasStatements()
		{
			return statements.Statements.Any();
		}
	}
}
