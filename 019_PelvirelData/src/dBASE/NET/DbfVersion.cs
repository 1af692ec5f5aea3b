namespace dBASE.NET;

public enum DbfVersion : int
{
    /// <summary>A version that isn't supported by the platform or unknown.</summary>
    Unknown = 0x00,

    #region Supported versions

    /// <summary>
    /// Each value matches the version byte that opens a DBF header.
    /// </summary>
    FoxBase = 0x02,
    FoxBaseDBase3NoMemo = 0x03,
    VisualFoxPro = 0x30,
    VisualFoxProWithAutoIncrement = 0x31,
    dBase4SQLTableNoMemo = 0x43,
    dBase4SQLSystemNoMemo = 0x63,

    /// <summary>
    /// Memo variants set the 0x80 bit, e.g. 0x83 is 0x03 plus 0x80.
    /// </summary>
    FoxBaseDBase3WithMemo = 0x83,
    dBase4WithMemo = 0x8B,
    dBase4SQLTableWithMemo = 0xCB,
    FoxPro2WithMemo = 0xF5,
    FoxBASE = 0xFB
    #endregion
}
