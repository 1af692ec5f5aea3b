/*
 * Runs a compiled query's SQL command and fills a list with the entities that the compiled
 * ObjectReader builds from the rows. A callback set on the reader receives each entity. Rows are
 * fed through one RecordReader whose buffer is refilled for each row. Any failure is rethrown with
 * the reader's debug state and the SQL text appended.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq.Expressions;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class QueryExecutor
    {
        /// <summary>
        /// Shared non-null sentinel passed as the parent of top-level entities.
        /// </summary>
        private static readonly object rootParent = new object();

        internal static void Execute(IDbCommand cmd, QueryCompilerResult compilerResult, IList entities)
        {
            ObjectReader reader = null;

            try
            {
                using (IDataReader dr = cmd.ExecuteReader())
                {
                    reader = compilerResult.Reader;

                    // With Limit 2 and five first-read entities, only the first two are added, and
                    // the remaining rows are still read.
                    if (compilerResult.Limit > 0)
                    {
                        QueryCompilerResult _result = compilerResult;
                        reader.OnEntityRead = (object parent, object child, bool firstRead) =>
                        {
                            if (firstRead && entities.Count < _result.Limit)
                            {
                                entities.Add(child);
                            }
                        };
                    }
                    else
                    {
                        reader.OnEntityRead = (object parent, object child, bool firstRead) =>
                        {
                            if (firstRead)
                            {
                                entities.Add(child);
                            }
                        };
                    }

                    // This first Read both checks for rows and positions the reader so
                    // RecordReader can copy the first row; with no rows, OnDone is never called
                    // and the list stays unchanged.
                    if (dr.Read())
                    {
                        RecordReader recordReader = new RecordReader(dr);
                        recordReader.Restart();
                        reader.InitializeForReader(recordReader);

                        do
                        {
                            // Each row is read from column 0, because Position is left wherever
                            // the previous row's read ended.
                            recordReader.Restart();
                            // The reader reports an entity only to a non-null parent.
                            reader.Read(rootParent, recordReader);
                        }
                        while (recordReader.NextRecord());

                        reader.OnDone();
                    }

                    dr.Close();
                }

            }
            catch (System.InvalidCastException rex)
            {
                if (reader != null)
                    throw new Exception("Entity Framework Invalid Cast: " + (reader?.GetDebugStateInvalidCast() ?? "<NO READER>") + ".\r\n\r\n" + compilerResult?.Sql, rex);
                throw new Exception("Entity Framework Invalid Cast: <NO READER>.\r\n\r\n" + compilerResult?.Sql, rex);
            }
            catch (Exception ex)
            {
                throw new Exception("Entity Framework: " + (reader?.GetDebugStateInvalidCast() ?? "<NO READER>") + "\r\n\r\n" + compilerResult?.Sql, ex);
            }
        }
    }
}
