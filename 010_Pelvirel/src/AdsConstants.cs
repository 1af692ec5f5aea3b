namespace Pelvirel;

/// <summary>
/// The Advantage client constants as AdsTable names them: every ACE32 constant, plus the few names
/// ACE32 lacks. The engine codes below have no definition in this code base; they get numbers of
/// their own above ACE32's last code, so each stays distinct from the others, from zero and from
/// every code ACE32 defines (the switch in FieldPut lists one of them beside 0).
/// </summary>
public class AdsConstants : ACE32
{
    /// <summary>usOption values for AdsCustomizeAOF, as AdsTable spells them.</summary>
    public const ushort ADS_AOF_ADD = ADS_AOF_ADD_RECORD;
    public const ushort ADS_AOF_REMOVE = ADS_AOF_REMOVE_RECORD;

    /// <summary>A field whose stored value cannot be read; FieldGetC throws an AdsException with it.</summary>
    public const int ADS_FIELD_CORRUPT = 5180;
    /// <summary>The field is empty; readers return their empty value.</summary>
    public const int AE_EMPTY_FIELD = 5181;
    /// <summary>The value was longer than the buffer; FieldGetC reads it again with a larger one.</summary>
    public const int AE_AUTOLONG_MEMO_RETURNED = 5182;
    /// <summary>The field is a memo that the string reader cannot return; FieldGetC gives "".</summary>
    public const int AE_FIELD_NEEDS_MEMO_ERROR = 5183;
    /// <summary>A value was cut at the 2000-character limit; FieldPut accepts it as success.</summary>
    public const int AE_ADSLENGTH_2000_RET = 5184;
    /// <summary>A full-text filter with an invalid key; the filter is not set and false is returned.</summary>
    public const int AE_FTS_INVALID_INDEX_KEY = 5185;
}
