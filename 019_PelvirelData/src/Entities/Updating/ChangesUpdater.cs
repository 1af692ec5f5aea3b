/*
 * Writes a compare result's entity changes to the database. A configured provider turns the
 * changes into SQL batches, and each batch runs as a parameterized command inside the context's
 * current transaction, or inside one opened here. Each batch's affected row count is compared with
 * its expected change count to detect concurrency conflicts. Optional foreign key checks run after
 * all batches and before the commit. Rounded values are copied back to entities only if no batch
 * mismatched.
 */
using Pelvirel.Data.Common;
using System.Data;
using Pelvirel.Data.Entities.Updating.Internal;
using Pelvirel.Data.Expressions.Internal;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Entities.ChangeTracking;
using Pelvirel.Data.Meta;
using System.Data.Common;
using Pelvirel.Data.Meta.Internal;
using System.Diagnostics;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Query.Internal;

namespace Pelvirel.Data.Entities.Updating
{
	internal class ChangesUpdater
	{
		private DbContext _dbcontext;

		public ChangesUpdater( DbContext dbcontext )
		{
			_dbcontext = dbcontext;
		}

		/// <summary>
		/// Key assignment goes through its own provider instance, apart from UpdateChanges.
		/// </summary>
		public void AssignUnsetEntityKeys( EntityCompareResult compareResult )
		{
			var provider = Configuration.Get().GetChangesUpdateQueryProvider( _dbcontext, compareResult );
			provider.AssignUnsetEntityKeys();
		}

		public bool UpdateChanges( EntityCompareResult compareResult )
		{
			var changes = compareResult.Changes;
			bool success = false;
			bool applyRoundedValuesToEntities = true;
			// Each batch overwrites AffectedRecords rather than adding to it. After the call it
			// holds the last batch's count, or 0 when there were no batches.
			_dbcontext.AffectedRecords = 0;
			var provider = Configuration.Get().GetChangesUpdateQueryProvider( _dbcontext, compareResult );

			var batches = provider.Execute();
			// The check statements are built before any batch runs, and only when the context
			// enables foreign key checking.
			var foreignKeyConstraintsChecks = _dbcontext.CheckForeignKeyConstraints ? new ForeignKeyConstraintsQueryProvider( _dbcontext, compareResult ).Execute() : null;

			var stopwatch = new Stopwatch();
			stopwatch.Start();

			var conn = _dbcontext.OpenConnection();
			var tx = _dbcontext.Database.CurrentTransaction;
			// Only a transaction begun here is committed or rolled back here. A transaction that
			// already existed is left for its owner.
			bool ownedTransaction = false;
			if ( tx == null )
			{
				tx = _dbcontext.Database.BeginTransaction();
				ownedTransaction = true;
			}

			foreach ( var batch in batches )
			{
				if ( Logger.Enabled )
					Logger.Log( "\r\n" + batch.Sql );

				var parameters = batch.Parameters;
				var parameterValues = batch.ParameterValues;
				using ( var cmd = conn.CreateCommand() )
				{
					cmd.CommandText = batch.Sql;


					for ( int i = 0; i < parameters.Count; i++ )
					{
						var parameter = parameters[i];
						var p = cmd.CreateParameter();
						p.ParameterName = parameter.Name;
						p.DbType = parameter.DbType;
						cmd.Parameters.Add( p );
						// Date values are bound as DateTime and enum values as their Int32 value.
						// Null becomes DBNull.Value.
						if ( parameterValues[i] is Date )
						{
							p.Value = (DateTime)(Date)parameterValues[i]!;
						}
						else if ( parameterValues[i] is Enum )
						{
							p.Value = Convert.ToInt32(parameterValues[i]);
						}
						else
							p.Value = parameterValues[i] ?? DBNull.Value;

						if ( Logger.Enabled )
							Logger.Append( $"{p.ParameterName} = {p.Value}; " );
					}
					try
					{
						int affectedRecords = cmd.ExecuteNonQuery();
						_dbcontext.AffectedRecords = affectedRecords;
						// A batch with NumberOfChanges of 0 or less is never treated as a
						// conflict. Otherwise, expecting 3 rows and getting 2 is a conflict.
						success = batch.NumberOfChanges <= 0 || affectedRecords == batch.NumberOfChanges;

						if ( !success )
						{
							// Rounded values are withheld once any batch mismatches, even when the
							// conflict is then ignored.
							applyRoundedValuesToEntities = false;
							if ( _dbcontext.IgnoreAllConcurrencyConflicts )
							{
								success = true;
							}
							else
							{
								if ( ownedTransaction )
									_dbcontext.Database.RollbackTransaction();
								throw new DbUpdateConcurrencyException( $"Expecting {batch.NumberOfChanges} affected records, but getting {affectedRecords}.\r\n\r\n{batch.Sql}" );
							}
						}
					}
					catch ( Exception e ) when ( !( e is DbUpdateConcurrencyException ) )
					{
						if ( ownedTransaction )
							_dbcontext.Database.RollbackTransaction();

						throw;
					}

				}

			}

			// Running after every batch lets the checks see the written rows. Running before the
			// commit lets a violation still roll back an owned transaction.
			CheckDatabaseConstraints( foreignKeyConstraintsChecks, conn, tx, ownedTransaction );

			if ( ownedTransaction )
				tx.Commit();

			if ( applyRoundedValuesToEntities )
			{
				provider.ApplyRoundedValuesToEntities();
			}

			stopwatch.Stop();

			if ( Logger.Enabled )
				Logger.Log( $"\r\nElapsed: {stopwatch.Elapsed}" );

			// Reflects only the last batch. With no batches it stays false.
			return success;
		}

		/// <summary>
		/// Joins all check statements into one command. Each result row gives a 1-based check
		/// number in column 0 and an entity key id in column 1. Every result set that returns rows
		/// becomes one ForeignKeyConstraintViolation.
		/// </summary>
		static void CheckDatabaseConstraints( ForeignKeyConstraintsChecks? foreignKeyConstraintsChecks, IDbConnection conn, IDbTransaction tx, bool ownedTransaction )
		{
			if ( foreignKeyConstraintsChecks != null && foreignKeyConstraintsChecks.HasChecks() )
			{
				var checkStatements = foreignKeyConstraintsChecks.GetChecks();
				var statement = new MultiStatement();
				foreach ( var item in checkStatements )
				{
					statement.Statements.Add( item.Statement );
				}
				var visitor = Configuration.Get().GetQueryExpressionToStringCompiler();
				statement.Accept( visitor );
				var sql = visitor.ToString();
				if ( Logger.Enabled )
					Logger.Log( "\r\n" + sql );

				using var cmd = conn.CreateCommand();
				cmd.CommandText = sql;
				using var reader = cmd.ExecuteReader();
				try
				{
					DbConstraintViolationException? dbex = null;
					do
					{
						ForeignKeyConstraintViolation? error = null;
						while ( reader.Read() )
						{
							if ( dbex == null )
							{
								dbex = new DbConstraintViolationException();
							}
							// A value of 1 selects checkStatements[0].
							var n = reader.GetInt32( 0 ) - 1;
							var entityKeyId = reader.GetInt32( 1 );
							var check = checkStatements[n];
							if ( error == null )
								error = check != null ? new ForeignKeyConstraintViolation( check.Checks.Relation, new List<object>() ) : null;

							if ( error != null )
							{
								// The id maps to an entity key through EntityKeyLookup, and every
								// entity stored under that key is added.
								var entityKey = check!.Checks.EntityKeyLookup[entityKeyId];
								error.Entities.AddRange( check.Checks.Entities[entityKey] );
							}
						}
						if ( error != null )
						{
							dbex!.ForeignKeyViolations ??= new List<ForeignKeyConstraintViolation>();
							dbex!.ForeignKeyViolations.Add( error );
						}
					}
					while ( reader.NextResult() );

					// Violations from all result sets are gathered before throwing, so the
					// exception lists every failing relation.
					if ( dbex != null )
					{
						throw dbex;
					}

				}
				catch ( DbConstraintViolationException )
				{
					// The reader is closed first: the connection takes no other command while it
					// is open.
					reader.Close();
					if ( ownedTransaction )
						tx!.Rollback();

					throw;
				}
			}
		}
	}
}
