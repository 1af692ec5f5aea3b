namespace Pelvirel
{
    /// <summary>
    /// Remembers the value a function gives for a key for a while: Get asks the function again only
    /// when the key was never asked for or its value is older than the lifetime.
    /// </summary>
    public class PerishableCache<TKey, TValue>
    {
        private readonly TimeSpan lifetime;
        private readonly Func<TKey, TValue> getValue;
        private readonly Dictionary<TKey, (TValue Value, DateTime Until)> entries = new Dictionary<TKey, (TValue, DateTime)>();
        private (TValue Value, DateTime Until)? nullKeyEntry;

        public PerishableCache(TimeSpan lifetime, Func<TKey, TValue> getValue)
        {
            this.lifetime = lifetime;
            this.getValue = getValue ?? throw new ArgumentNullException(nameof(getValue));
        }

        public TValue Get(TKey key)
        {
            DateTime now = DateTime.UtcNow;
            if (key == null)
            {
                if (nullKeyEntry is { } n && n.Until > now)
                    return n.Value;
                TValue v = getValue(key);
                nullKeyEntry = (v, now + lifetime);
                return v;
            }
            if (entries.TryGetValue(key, out var entry) && entry.Until > now)
                return entry.Value;
            TValue value = getValue(key);
            entries[key] = (value, now + lifetime);
            return value;
        }

        /// <summary>Forgets every value.</summary>
        public void Clear()
        {
            entries.Clear();
            nullKeyEntry = null;
        }
    }
}
