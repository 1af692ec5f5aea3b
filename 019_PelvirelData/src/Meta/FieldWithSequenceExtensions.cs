#if !NETCOREAPP
namespace Pelvirel.Data.Meta;

/// <summary>
/// net48 has no default interface members: IFieldWithSequence.HasSequenceId is given here as an
/// extension with the same body.
/// </summary>
public static class FieldWithSequenceExtensions
{
    public static bool HasSequenceId(this IFieldWithSequence field) => field.SequenceId.HasValue;
}
#endif
