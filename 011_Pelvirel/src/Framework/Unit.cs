namespace Pelvirel.Framework;

/// <summary>
/// 空のコマンド
/// コマンドの戻り型が必要なコマンド用に使用します。
/// </summary>
public readonly struct Unit
{
    /// <summary>
    /// Equal to default(Unit), and every Unit value compares equal.
    /// </summary>
    public static readonly Unit Value = new();
}
