/*
 * Describes a field by its optional name, optional alias and DbFieldType.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta;

public interface IField
{
    string? Name { get; }

    string? Alias { get; }

    DbFieldType Type { get; }
}
