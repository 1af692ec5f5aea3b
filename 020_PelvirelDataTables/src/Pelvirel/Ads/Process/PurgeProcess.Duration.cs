using Pelvirel.Domein;

namespace Pelvirel.Ads.Process
{
    public partial class PurgeProcess
    {
        /// <summary>
        /// Measures the purge before it starts: the bytes on disk (table, memo and index files) of
        /// the tables it restructures, which the time it takes follows. Reported as TimeCalculated.
        /// </summary>
        private void BepaalPurgeTijdsduur()
        {
            var size = 0L;
            foreach (var table in dictionaryChanges.ModifiedTables)
            {
                size += GetSize(table.Name);
            }
            ProgressFeedback.OnActionInfo(Actions.TimeCalculated, size, ActionState.Completed);
        }
    }
}
