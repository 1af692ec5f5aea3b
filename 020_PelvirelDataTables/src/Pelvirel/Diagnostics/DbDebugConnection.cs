/*
 * Decorates a connection so that, while diagnosis is on for the current thread, opened tables are
 * wrapped in DbDebugTable. Every open through the OpenTable overloads is counted per file name in
 * a static dictionary shared by all instances. ExcludeDiagnose turns wrapping off for the current
 * thread while its action runs.
 */
using System;
using System.Collections.Generic;
using Pelvirel.Domein;

namespace Pelvirel.Diagnostics
{
    public class DbDebugConnection : DecoratedDbConnection
    {
        public DbDebugConnection(IDbConnection decorated)
            : base(decorated)
        {
        }

        /// <summary>
        /// ThreadStatic gives each thread its own flag, and its default of false means diagnosis
        /// starts enabled.
        /// </summary>
        [ThreadStatic]
        private static bool diagnoseDisabled;

        private static bool diagnoseEnabled
        {
            get { return !diagnoseDisabled; }
            set { diagnoseDisabled = !value; }
        }

        /// <summary>
        /// Turns diagnosis off for this thread only while the action runs. The finally block turns
        /// it back on even if the action throws.
        /// </summary>
        public override void ExcludeDiagnose(Action action)
        {
            diagnoseEnabled = false;
            try
            {
                base.ExcludeDiagnose(action);
            }
            finally
            {
                diagnoseEnabled = true;
            }
        }

        public override DbTable OpenTable(string tableName)
        {
            var result = ( diagnoseEnabled ) ? new DbDebugTable(base.OpenTable(tableName)) : base.OpenTable(tableName);

            lock (OpenTables)
            {
                int aantaleens;
                // The first open of a file name records 1, and each later open adds 1, whether or
                // not the table was wrapped.
                if (!OpenTables.TryGetValue(result.SourceTable.FileName, out aantaleens))
                {
                    OpenTables.Add(result.SourceTable.FileName, 1);
                }
                else
                {
                    OpenTables[result.SourceTable.FileName] = aantaleens + 1;
                }
            }
            return result;
        }

        /// <summary>
        /// Bypasses both the wrapping and the open count.
        /// </summary>
        public DbTable OpenTableNormal(string tableName)
        {
            return base.OpenTable(tableName);
        }

        /// <summary>
        /// Static and shared across instances and threads, which is why every update locks it.
        /// </summary>
        public static Dictionary<string, int> OpenTables = new Dictionary<string, int>();

        public override DbTable OpenTable(string tableName, bool lSharedMode)
        {
            var result = ( diagnoseEnabled ) ? new DbDebugTable(base.OpenTable(tableName, lSharedMode)) : base.OpenTable(tableName, lSharedMode);

            lock (OpenTables)
            {
                int aantaleens;
                if (!OpenTables.TryGetValue(result.SourceTable.FileName, out aantaleens))
                {
                    OpenTables.Add(result.SourceTable.FileName, 1);
                }
                else
                {
                    OpenTables[result.SourceTable.FileName] = aantaleens + 1;
                }
            }

            return result;
        }

        /// <summary>
        /// Opens by the enum member's name in shared mode through the counted overload.
        /// </summary>
        public override DbTable OpenTable(Enum tableName)
        {
            return OpenTable(tableName.ToString(), true);
        }


        public override DbTable OpenTable(Enum tableName, bool sharedmode)
        {
            return OpenTable(tableName.ToString(), sharedmode);
        }
    }
}
