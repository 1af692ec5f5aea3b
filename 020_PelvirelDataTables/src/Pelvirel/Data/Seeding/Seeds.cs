/*
 * Create builds one seed row. A new table wraps a fresh SeedRecord, the defaults are applied first
 * and the optional override runs after them, so the override's values win.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Seeding
{
    public class Seeds
    {
        protected static T Create<T>(Action<T> set_default, Action<T>? set_override = null) where T : DecoratedDbTable, IStronglyTypedDbTable, new()
        {
            var tbl = new T();
            tbl.SetDecorated(new SeedRecord());
            set_default(tbl);

            if (set_override != null)
                set_override(tbl);
            return tbl;
        }
    }
}
