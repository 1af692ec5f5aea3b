/*
 * Describes one record field: its name, type, byte offset and length within the record, and
 * decimal count, all fixed at construction. StoresValueInline says whether the field's value is
 * held in the record itself.
 */
namespace Pelvirel.Framework.Server.Data.Managed;

internal sealed class AdtFieldDescriptor
{
    internal AdtFieldDescriptor(string name, Pelvirel.AdsFieldType fieldType, int recordOffset, int recordLength, int fieldDecimals)
    {
        Name = name;
        FieldType = fieldType;
        RecordOffset = recordOffset;
        RecordLength = recordLength;
        FieldDecimals = fieldDecimals;
    }

    public string Name { get; }

    public Pelvirel.AdsFieldType FieldType { get; }

    public int RecordOffset { get; }

    public int RecordLength { get; }

    public int FieldDecimals { get; }

    /// <summary>
    /// False only for Memo, Picture, BinaryLongPointer and NMemo fields; every other field type
    /// counts as inline.
    /// </summary>
    public bool StoresValueInline => FieldType is not (Pelvirel.AdsFieldType.Memo or Pelvirel.AdsFieldType.Picture or Pelvirel.AdsFieldType.BinaryLongPointer or Pelvirel.AdsFieldType.NMemo);
}
