/*
 * Extends Record with a per-record memory of which expressions have already been read.
 */
using System.Collections.Generic;
using Pelvirel.Data;

namespace Pelvirel.Diagnostics
{
	public class DiagnosticsRecord: Record
	{
		Dictionary<string, bool> readExpressions = new Dictionary<string, bool>();

		/// <summary>
		/// Works as a test-and-set: returns false on the first call for an expression and true on
		/// every later call.
		/// </summary>
		internal bool IsExpressionRead(string expression)
		{
			var found = readExpressions.ContainsKey(expression);

			if (!found)
			{
				readExpressions.Add(expression, true);
			}

			return found;
		}
	}
}
