/*
 * Extends Record with a per-record set of expressions that have already been read.
 */
using Pelvirel.Data;

namespace Pelvirel.Diagnostics
{
    public class DiagnosticsRecord : Record
    {
        /// <summary>
        /// Test-and-mark: the first call for an expression returns false and records it, and later
        /// calls return true.
        /// </summary>
        internal bool IsExpressionRead(string expression)
        {
            bool result = readExpressions.ContainsKey(expression);
            if (!result)
            {
                readExpressions.Add(expression, true);
            }

            return result;
        }

        private System.Collections.Generic.Dictionary<string, bool> readExpressions = 
            new System.Collections.Generic.Dictionary<string, bool>();
    }
}
