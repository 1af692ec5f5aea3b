/*
 * Pairs the before and after DbTable.BackupRecord of one field and decides whether the value
 * changed, comparing the trimmed strings that FString.ObjectToCorrectString produces for each
 * side.
 */
using Pelvirel.Framework.Core.Legacy;

namespace Pelvirel.Data.Comparing
{
    public class CompareField
    {
        private DbTable.BackupRecord _Before;
        private DbTable.BackupRecord _After;

        /// <summary>
        /// Read from the before record only; the after record's VeldNaam is not consulted.
        /// </summary>
        public string FieldName
        {
            get { return _Before.VeldNaam; }
        }

        public object BeforeValue
        {
            get { return _Before.VeldWaarde; }
        }

        public object AfterValue
        {
            get { return _After.VeldWaarde; }
        }

        public CompareField(DbTable.BackupRecord before, DbTable.BackupRecord after)
        {
            _Before = before;
            _After = after;
        }

        /// <summary>
        /// Whitespace at either end is ignored, so "abc " and "abc" count as equal, but the
        /// comparison is ordinal and case-sensitive, so "ABC" and "abc" differ.
        /// </summary>
        public bool IsDifferent()
        {
            return FString.ObjectToCorrectString(_Before.VeldWaarde).Trim() !=
                   FString.ObjectToCorrectString(_After.VeldWaarde).Trim();
        }
    }
}
