namespace Pelvirel.Data;

/// <summary>
/// Listens on a notification channel of the database and hands every notification to
/// OnNotificationHandler, from Start until Stop.
/// </summary>
public abstract class DbListener : IDisposable
{
    public string Channel { get; set; }

    public Action<DbNotification> OnNotificationHandler { get; set; }

    public abstract void Start();

    public abstract void Stop();

    public void Dispose() => Stop();
}

/// <summary>
/// One notification: its channel, payload and when it arrived (UTC).
/// </summary>
public class DbNotification
{
    public string Channel { get; set; }

    public string Payload { get; set; }

    public DateTime Timestamp { get; set; }
}

/// <summary>
/// The numbered counters of a database (config numbers): last used, next, a range of new ones,
/// and resets. One definition for every connection kind.
/// </summary>
public interface IConfigTeller
{
    long GetFutureNumberLong(int nItem, long minGetal);

    int GetLastUsedNumber(int configType, int minGetal);

    long GetLastUsedNumberLong(int configType, long minGetal);

    long GetNewNumberLong(int configType, long minGetal);

    ConfigTellerRange GetNewNumberLongRange(int configType, int aantal, long minGetal);

    int ResetConfigAndGiveFirst(int configType, int startValue = 1);

    void SetConfigTeller(int configType, int startValue);

    void SetNewValue(int configType, int newMinGetal);
}

/// <summary>
/// Removes the counters beyond the first aantalTellers of the given config types.
/// </summary>
public interface IConfigTellerPurge
{
    void Purge(int aantalTellers, Lazy<IReadOnlyList<string>> configTypes);
}

/// <summary>
/// A block of new counter numbers: Count numbers from Start on, of one config type.
/// </summary>
public readonly struct ConfigTellerRange
{
    public static readonly ConfigTellerRange Empty = new ConfigTellerRange(0, 0, 0);

    public ConfigTellerRange(int configType, long start, int count)
    {
        ConfigType = configType;
        Start = start;
        Count = count;
    }

    public int ConfigType { get; }

    public long Start { get; }

    public int Count { get; }
}
