/*
 * Holds the table's orders, each a single-field index, in memory and mirrors them to an ADI file
 * beside the table. Loading reads only the tag names from the ADI directory node and rebuilds each
 * order from its name through CreateManagedOrderDefinition. For navigation, BuildOrderEntries
 * reads the key of every visible row and sorts the results. Seek, Skip and MoveToOrderedPosition
 * use that list together with RecNo and activeOrderKeyNo. SaveManagedOrders rewrites the whole
 * file: a file header, a directory node, then for each order a tag header page and one
 * prefix-compressed leaf node. The file also holds the typed write helpers and the byte encoders.
 */
using Pelvirel.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Pelvirel.Framework.Server.Data.Managed
{
    partial class ManagedAdtDbTable
    {
        private sealed class ManagedAdiOrderDefinition
        {
            public string Name { get; set; }
            public string Expression { get; set; }
            public Pelvirel.Data.Meta.IndexBTree Index { get; set; }
            public Pelvirel.Data.Common.DbFieldType KeyType { get; set; }
            /// <summary>
            /// One-based. It sets the order of the tag pages in the ADI file and is the number that
            /// SetOrder(int) matches.
            /// </summary>
            public int Position { get; set; }
            public bool IsSimpleField { get; set; }
            public string SimpleFieldName { get; set; }
            /// <summary>
            /// String or Numeric. It selects the leaf builder when the file is saved.
            /// </summary>
            public ManagedAdiOrderKind Kind { get; set; }
            /// <summary>
            /// For String orders this is the field's RecordLength. For Numeric orders it is the
            /// packed length (digits + 1) / 2, for example 4 bytes for a 7-digit field.
            /// </summary>
            public int AdiKeyLength { get; set; }
            public byte AdiFillByte { get; set; }
            /// <summary>
            /// Written into byte 15 of the tag header page.
            /// </summary>
            public byte AdiFieldMarker { get; set; }
            /// <summary>
            /// Set to the field's RecordLength for Numeric orders and 0 otherwise. It is the lower
            /// bound for the digit count in GetAdiNumericKeyBytes.
            /// </summary>
            public int NumericDigits { get; set; }
        }

        private sealed class ManagedAdiOrderEntry
        {
            /// <summary>
            /// A boxed value from EvaluateOrderValue, or from NormalizeSeekValue for a probe. Null
            /// sorts first.
            /// </summary>
            public object Key { get; set; }
            /// <summary>
            /// The zero-based physical record. Leaf nodes store it plus one.
            /// </summary>
            public int PhysicalRecordIndex { get; set; }
            /// <summary>
            /// The entry's index in the visible list at the time the entries were built.
            /// </summary>
            public int VisibleRecordIndex { get; set; }
        }

        private sealed class AdiDirectoryEntry
        {
            public string Name { get; set; }
            /// <summary>
            /// A page number in 512-byte units; the header starts at HeaderPageNumber × 512.
            /// </summary>
            public int HeaderPageNumber { get; set; }
        }

        private enum ManagedAdiOrderKind
        {
            Unsupported = 0,
            String = 1,
            Numeric = 2,
        }

        /// <summary>
        /// Starts true, so the first navigation builds the entries.
        /// </summary>
        private bool orderCacheDirty = true;
        private List<ManagedAdiOrderDefinition> managedOrders = new List<ManagedAdiOrderDefinition>();

        private void EnsureOrdersLoaded()
        {
            if (ordersLoaded)
            {
                return;
            }

            // If the ADI file contains an unsupported name, CreateManagedOrderDefinition throws
            // here.
            managedOrders = LoadManagedOrders();
            ordersLoaded = true;
            orderCacheDirty = true;
        }

        /// <summary>
        /// A missing or short file gives an empty list. Tag pages that start before the first
        /// possible tag page, or that run past the end of the file, are skipped. Positions follow
        /// ascending header page order, which reproduces the order the save wrote. For example,
        /// pages 3 and 6 start at 1536 and 3072 and become positions 1 and 2.
        /// </summary>
        private List<ManagedAdiOrderDefinition> LoadManagedOrders()
        {
            string adiPath = GetManagedAdiPath();
            if (!File.Exists(adiPath))
            {
                return new List<ManagedAdiOrderDefinition>();
            }

            byte[] bytes = File.ReadAllBytes(adiPath);
            if (bytes.Length < AdiTagPageSize)
            {
                return new List<ManagedAdiOrderDefinition>();
            }

            // The directory node comes right after the 1024-byte file header.
            int directoryNodeOffset = AdiHeaderSize;
            if (directoryNodeOffset + AdiNodeSize > bytes.Length)
            {
                return new List<ManagedAdiOrderDefinition>();
            }

            var directoryEntries = ReadAdiDirectoryEntries(bytes, directoryNodeOffset);
            var list = new List<ManagedAdiOrderDefinition>(directoryEntries.Count);
            foreach (AdiDirectoryEntry directoryEntry in directoryEntries.OrderBy(i => i.HeaderPageNumber))
            {
                int headerOffset = directoryEntry.HeaderPageNumber * AdiNodeSize;
                if (headerOffset < AdiTagPageSize || (headerOffset + AdiHeaderSize) > bytes.Length)
                {
                    continue;
                }

                // Only the name is stored in the file, so the name is also used as the expression.
                var order = CreateManagedOrderDefinition(directoryEntry.Name, directoryEntry.Name);
                order.Position = list.Count + 1;
                list.Add(order);
            }

            return list;
        }

        /// <summary>
        /// FileMode.Create truncates the file. The layout is header (pages 0–1), directory (page
        /// 2), then for each order a 1024-byte tag header and a 512-byte leaf. So order i has its
        /// header on page 3 + 3i and its leaf on page 3 + 3i + 2; the second order, for example,
        /// uses pages 6 and 8.
        /// </summary>
        private void SaveManagedOrders()
        {
            string adiPath = GetManagedAdiPath();
            var orderedList = managedOrders.OrderBy(order => order.Position).ToArray();
            // The directory is sorted by name with an ordinal comparer, while the page numbers
            // keep the Position order. That is why LoadManagedOrders restores positions by page
            // number.
            var directoryEntries = orderedList.Select((order, index) => new AdiDirectoryEntry
            {
                Name = order.Name,
                HeaderPageNumber = 3 + (index * 3)
            }).OrderBy(entry => entry.Name, StringComparer.Ordinal).ToArray();

            using (var stream = new FileStream(adiPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                stream.Write(CreateAdiFileHeaderPage(), 0, AdiHeaderSize);
                stream.Write(CreateAdiDirectoryNode(directoryEntries), 0, AdiNodeSize);

                for (int orderIndex = 0; orderIndex < orderedList.Length; orderIndex++)
                {
                    ManagedAdiOrderDefinition order = orderedList[orderIndex];
                    int tagPosition = orderIndex + 1;
                    int rootPageNumber = 3 + (orderIndex * 3) + 2;
                    // Each order gets a single leaf node. All of its keys and entries must fit into
                    // 512 bytes, or the leaf builders throw.
                    var entries = BuildOrderEntries(order);

                    stream.Write(CreateAdiTagHeaderPage(order, tagPosition, rootPageNumber), 0, AdiHeaderSize);
                    byte[] leafNode = order.Kind == ManagedAdiOrderKind.String
                        ? CreateAdiStringLeafNode(order, entries)
                        : CreateAdiNumericLeafNode(order, entries);
                    stream.Write(leafNode, 0, AdiNodeSize);
                }

                // If a leaf builder throws, the truncated file has already been partly written and
                // these flags stay unchanged. On success, the active entries are rebuilt on the
                // next navigation.
                adiDirty = false;
                orderCacheDirty = true;
            }
        }

        /// <summary>
        /// Parses the expression against the meta table and requires exactly one index field that
        /// names exactly one physical field. That field must be String or CiString, or Numeric with
        /// no decimals; everything else throws NotSupportedException. The name is stored in upper
        /// case, so lookups and the ADI directory see one spelling.
        /// </summary>
        private ManagedAdiOrderDefinition CreateManagedOrderDefinition(string name, string expression)
        {
            var index = Pelvirel.Data.Meta.IndexAds.CreateIndex(GetMetaTable(), name.ToUpperInvariant(), expression, null);
            if (index.Fields.Count != 1)
            {
                throw new NotSupportedException("Managed ADT indexes currently only support single-field expressions.");
            }

            var field = index.Fields[0];
            string simpleFieldName = field.GetFieldNames().FirstOrDefault();
            if (string.IsNullOrWhiteSpace(simpleFieldName) || field.GetFieldNames().Skip(1).Any())
            {
                throw new NotSupportedException("Managed ADT indexes currently only support a single physical field.");
            }

            // LoadTable().GetField supplies the length and decimals that give the key layout
            // below.
            AdtFieldDescriptor descriptor = LoadTable().GetField(simpleFieldName);
            ManagedAdiOrderKind kind = GetOrderKind(descriptor);
            if (kind == ManagedAdiOrderKind.Unsupported)
            {
                throw new NotSupportedException("Managed ADT indexes currently support string fields and whole-number numeric fields only.");
            }

            return new ManagedAdiOrderDefinition
            {
                Name = name.ToUpperInvariant(),
                Expression = expression,
                Index = index,
                KeyType = field.Type,
                Position = 0,
                IsSimpleField = true,
                SimpleFieldName = simpleFieldName,
                Kind = kind,
                AdiKeyLength = kind == ManagedAdiOrderKind.String ? Math.Max(descriptor.RecordLength, 0) : GetPackedNumericKeyLength(descriptor),
                AdiFillByte = kind == ManagedAdiOrderKind.String ? (byte)0x00 : (byte)0x00,
                AdiFieldMarker = kind == ManagedAdiOrderKind.String ? (byte)0x26 : (byte)0x00,
                NumericDigits = kind == ManagedAdiOrderKind.Numeric ? GetPackedNumericDigitCount(descriptor) : 0
            };
        }

        /// <summary>
        /// Builds the meta description once from the table's fields. The checked ushort casts throw
        /// OverflowException for lengths or decimal counts above 65535.
        /// </summary>
        private Pelvirel.Data.Meta.Table GetMetaTable()
        {
            if (metaTable != null)
            {
                return metaTable;
            }

            var loadedTable = LoadTable();

            Pelvirel.Data.Meta.Table result = Pelvirel.Data.Meta.Table.New();
            result.Name = Name;
            foreach (AdtFieldDescriptor field in loadedTable.Fields)
            {
                var metaField = new Pelvirel.Data.Meta.Field(field.Name, ToMetaFieldType(field));
                metaField.Length = (int)checked((ushort)field.RecordLength);
                metaField.Decimals = checked((ushort)field.FieldDecimals);
                result.Add(metaField);
            }

            metaTable = result;
            return metaTable;
        }

        /// <summary>
        /// Rebuilds only when the cache is stale or missing. Clearing the active order also clears
        /// its entries and key number.
        /// </summary>
        private void EnsureActiveOrderEntries()
        {
            if (activeOrder == null)
            {
                activeOrderEntries = null;
                activeOrderKeyNo = 0;
                return;
            }

            if (!orderCacheDirty && activeOrderEntries != null)
            {
                return;
            }

            activeOrderEntries = BuildOrderEntries(activeOrder);
            orderCacheDirty = false;
        }

        /// <summary>
        /// One entry per visible row. The physical cursor is moved across every row and put back
        /// afterwards; the original position is read before LoadTable, so an unopened table gives
        /// -1 and nothing is restored. Ties are broken by physical index, so equal keys keep file
        /// order for Seek's duplicate walk.
        /// </summary>
        private List<ManagedAdiOrderEntry> BuildOrderEntries(ManagedAdiOrderDefinition order)
        {
            var visibleRecords = GetVisibleRecordIndices();
            var result = new List<ManagedAdiOrderEntry>(visibleRecords.Count);
            int originalPhysicalIndex = table?.CurrentRecordIndex ?? -1;
            var loadedTable = LoadTable();

            for (int visibleRecordIndex = 0; visibleRecordIndex < visibleRecords.Count; visibleRecordIndex++)
            {
                int physicalRecordIndex = visibleRecords[visibleRecordIndex];
                loadedTable.MoveTo(physicalRecordIndex);
                object keyValue = EvaluateOrderValue(order, loadedTable);

                result.Add(new ManagedAdiOrderEntry
                {
                    Key = keyValue,
                    PhysicalRecordIndex = physicalRecordIndex,
                    VisibleRecordIndex = visibleRecordIndex
                });
            }

            if (originalPhysicalIndex >= 0 && originalPhysicalIndex < loadedTable.RecordCount)
            {
                loadedTable.MoveTo(originalPhysicalIndex);
            }

            result.Sort((left, right) =>
            {
                int keyComparison = CompareOrderValues(left.Key, right.Key, order);
                if (keyComparison != 0)
                {
                    return keyComparison;
                }

                return left.PhysicalRecordIndex.CompareTo(right.PhysicalRecordIndex);
            });

            return result;
        }

        private object EvaluateOrderValue(ManagedAdiOrderDefinition order)
        {
            return EvaluateOrderValue(order, LoadTable());
        }

        /// <summary>
        /// Reads by the field's current stored type and returns a boxed string, short, int, long or
        /// double. CompareOrderValues later converts these according to KeyType.
        /// </summary>
        private static object EvaluateOrderValue(ManagedAdiOrderDefinition order, AdtTable loadedTable)
        {
            switch (loadedTable.GetField(order.SimpleFieldName).FieldType)
            {
                case AdsFieldType.String:
                case AdsFieldType.CiString:
                    return loadedTable.GetString(order.SimpleFieldName);
                case AdsFieldType.ShortInt:
                    return loadedTable.GetInt16(order.SimpleFieldName);
                case AdsFieldType.Integer:
                case AdsFieldType.AutoInc:
                    return loadedTable.GetInt32(order.SimpleFieldName);
                case AdsFieldType.Long:
                case AdsFieldType.RowVersion:
                    return loadedTable.GetInt64(order.SimpleFieldName);
                case AdsFieldType.Numeric:
                    return loadedTable.GetNumeric(order.SimpleFieldName);
                case AdsFieldType.Double:
                    return loadedTable.GetDouble(order.SimpleFieldName);
                case AdsFieldType.Money:
                    return loadedTable.GetMoney(order.SimpleFieldName);
                default:
                    throw new NotSupportedException("Managed ADT indexes currently only support simple string and numeric fields.");
            }
        }

        /// <summary>
        /// Converts the seek key to the order's KeyType, so that it compares like the stored keys;
        /// for example, "42" on an Int32 key becomes 42. Text that is not a number makes Convert
        /// throw FormatException. Null stays null, and since null sorts first it can only match
        /// null keys.
        /// </summary>
        private object NormalizeSeekValue(ManagedAdiOrderDefinition order, object value)
        {
            if (value == null)
            {
                return null;
            }

            switch (order.KeyType)
            {
                case Pelvirel.Data.Common.DbFieldType.Text:
                case Pelvirel.Data.Common.DbFieldType.VarChar:
                case Pelvirel.Data.Common.DbFieldType.NChar:
                    return NormalizeStringSeekValue(order, value.ToString());
                case Pelvirel.Data.Common.DbFieldType.Int32:
                    return Convert.ToInt32(value);
                case Pelvirel.Data.Common.DbFieldType.Int16:
                    return Convert.ToInt16(value);
                case Pelvirel.Data.Common.DbFieldType.Int64:
                case Pelvirel.Data.Common.DbFieldType.RowVersion:
                    return Convert.ToInt64(value);
                case Pelvirel.Data.Common.DbFieldType.Double:
                case Pelvirel.Data.Common.DbFieldType.Numeric:
                case Pelvirel.Data.Common.DbFieldType.Money:
                    return Convert.ToDouble(value);
                default:
                    return value;
            }
        }

        /// <summary>
        /// Right-pads shorter text with spaces to the field length, so "AB" on a 5-character field
        /// becomes "AB" followed by three spaces. Longer text is kept as it is.
        /// </summary>
        private string NormalizeStringSeekValue(ManagedAdiOrderDefinition order, string value)
        {
            if (value == null)
            {
                return null;
            }

            if (order.IsSimpleField && (FieldType(order.SimpleFieldName) == AdsFieldType.String || FieldType(order.SimpleFieldName) == AdsFieldType.CiString))
            {
                int fieldLength = FieldLen(order.SimpleFieldName);
                if (fieldLength > 0 && value.Length < fieldLength)
                {
                    return value.PadRight(fieldLength);
                }
            }

            return value;
        }

        /// <summary>
        /// The ordering used for both the sort and the binary search. Null sorts before every
        /// value, and strings compare ordinally, byte by byte, ignoring case over a CiString field.
        /// </summary>
        private int CompareOrderValues(object left, object right, ManagedAdiOrderDefinition order)
        {
            // Reference equality covers the case where both are null, so the null checks below
            // only see one null side.
            if (left == right)
            {
                return 0;
            }

            if (left == null)
            {
                return -1;
            }

            if (right == null)
            {
                return 1;
            }

            switch (order.KeyType)
            {
                case Pelvirel.Data.Common.DbFieldType.Text:
                case Pelvirel.Data.Common.DbFieldType.VarChar:
                case Pelvirel.Data.Common.DbFieldType.NChar:
                    // FieldType is looked up on every comparison, which also calls LoadTable each
                    // time.
                    return string.Compare(left.ToString(), right.ToString(), FieldType(order.SimpleFieldName) == AdsFieldType.CiString ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
                case Pelvirel.Data.Common.DbFieldType.Int32:
                    return Convert.ToInt32(left).CompareTo(Convert.ToInt32(right));
                case Pelvirel.Data.Common.DbFieldType.Int16:
                    return Convert.ToInt16(left).CompareTo(Convert.ToInt16(right));
                case Pelvirel.Data.Common.DbFieldType.Int64:
                case Pelvirel.Data.Common.DbFieldType.RowVersion:
                    return Convert.ToInt64(left).CompareTo(Convert.ToInt64(right));
                case Pelvirel.Data.Common.DbFieldType.Double:
                case Pelvirel.Data.Common.DbFieldType.Numeric:
                case Pelvirel.Data.Common.DbFieldType.Money:
                    return Convert.ToDouble(left).CompareTo(Convert.ToDouble(right));
                default:
                    return string.CompareOrdinal(left.ToString(), right.ToString());
            }
        }

        /// <summary>
        /// position is one-based, and the caller must keep it between 1 and the entry count. For
        /// example, position 3 uses entry 2, sets RecNo to 2 and sets activeOrderKeyNo to 3.
        /// </summary>
        private void MoveToOrderedPosition(int position)
        {
            var entry = activeOrderEntries[position - 1];
            MovePhysicalRecord(entry.PhysicalRecordIndex);
            RecNo = position - 1;
            activeOrderKeyNo = position;
            currentRecno = RecNo;
        }

        /// <summary>
        /// The fast path is taken when the cached key number still points at the current physical
        /// record. Otherwise Bof gives 0, Eof gives Count + 1, and any other row is found by
        /// physical index. With 5 entries on Eof, for example, this returns 6, so Skip(-1) lands on
        /// 5. A row that cannot be found gives 0, so Skip(1) moves to the first entry.
        /// </summary>
        private int GetCurrentOrderedPosition()
        {
            if (activeOrderKeyNo > 0 && activeOrderEntries != null && activeOrderKeyNo <= activeOrderEntries.Count)
            {
                var current = activeOrderEntries[activeOrderKeyNo - 1];
                if (current.PhysicalRecordIndex == table?.CurrentRecordIndex)
                {
                    return activeOrderKeyNo;
                }
            }

            if (RecNo < 0)
            {
                return 0;
            }

            if (RecNo >= RecCount)
            {
                return activeOrderEntries.Count + 1;
            }

            int physicalRecordIndex = table?.CurrentRecordIndex ?? -1;
            int orderedIndex = activeOrderEntries.FindIndex(entry => entry.PhysicalRecordIndex == physicalRecordIndex);
            if (orderedIndex >= 0)
            {
                activeOrderKeyNo = orderedIndex + 1;
                return activeOrderKeyNo;
            }

            return 0;
        }

        private string GetManagedAdiPath()
        {
            // The ADI file shares the table's path and name, with only the extension changed.
            return Path.ChangeExtension(cFileName, ".ADI");
        }

        /// <summary>
        /// A 1024-byte page that is zero apart from the fixed prefix at offset 0 and the fixed
        /// suffix at offset 506.
        /// </summary>
        private static byte[] CreateAdiFileHeaderPage()
        {
            byte[] bytes = new byte[AdiHeaderSize];
            Array.Copy(AdiFileHeaderPrefix, bytes, AdiFileHeaderPrefix.Length);
            Array.Copy(AdiFileHeaderSuffix, 0, bytes, 506, AdiFileHeaderSuffix.Length);
            return bytes;
        }

        /// <summary>
        /// Entries start at offset 24, six bytes each: the header page number, a zero byte, and 128
        /// minus the name length. Names are packed backwards from the end of the node. For example,
        /// names of 4 and 5 bytes fill bytes 503–511, and with the table ending at 36, offset 12
        /// records 467 free bytes. A name longer than 128 bytes makes the checked byte cast throw.
        /// </summary>
        private static byte[] CreateAdiDirectoryNode(IReadOnlyList<AdiDirectoryEntry> entries)
        {
            byte[] bytes = new byte[AdiNodeSize];
            WriteLittleEndianUInt16(bytes, 0, AdiLeafRootNodeAttribute);
            WriteLittleEndianUInt16(bytes, 2, entries.Count);
            WriteLittleEndianInt32(bytes, 4, -1);
            WriteLittleEndianInt32(bytes, 8, -1);
            WriteLittleEndianUInt16(bytes, 14, 0xFFFF);
            WriteLittleEndianUInt16(bytes, 16, 0xFFFF);
            WriteLittleEndianUInt16(bytes, 18, 0xFFFF);
            bytes[20] = 32;
            bytes[21] = 8;
            bytes[22] = 8;
            bytes[23] = 6;

            int writeOffset = AdiNodeSize;
            for (int entryIndex = 0; entryIndex < entries.Count; entryIndex++)
            {
                AdiDirectoryEntry entry = entries[entryIndex];
                byte[] nameBytes = Encoding.ASCII.GetBytes(entry.Name);
                writeOffset -= nameBytes.Length;
                Array.Copy(nameBytes, 0, bytes, writeOffset, nameBytes.Length);

                int directoryTableOffset = AdiNodeEntryOffset + (entryIndex * 6);
                WriteLittleEndianInt32(bytes, directoryTableOffset, entry.HeaderPageNumber);
                bytes[directoryTableOffset + 4] = 0;
                bytes[directoryTableOffset + 5] = checked((byte)(128 - nameBytes.Length));
            }

            WriteLittleEndianUInt16(bytes, 12, unchecked(writeOffset - (AdiNodeEntryOffset + (entries.Count * 6))));
            return bytes;
        }

        /// <summary>
        /// Byte 0 holds the leaf's page number, byte 12 the key length and byte 16 the header size,
        /// and the fixed suffix goes at 506. The second half starts with 'F' and the tag digit, for
        /// example "F3" for position 3. Positions of 10 and above are all written as '9'.
        /// </summary>
        private static byte[] CreateAdiTagHeaderPage(ManagedAdiOrderDefinition order, int tagPosition, int rootPageNumber)
        {
            byte[] bytes = new byte[AdiHeaderSize];
            WriteLittleEndianInt32(bytes, 0, rootPageNumber);
            WriteLittleEndianUInt16(bytes, 12, order.AdiKeyLength);
            bytes[14] = 0x60;
            bytes[15] = order.AdiFieldMarker;
            WriteLittleEndianUInt16(bytes, 16, AdiHeaderSize);
            Array.Copy(AdiTagHeaderSuffix, 0, bytes, 506, AdiTagHeaderSuffix.Length);
            bytes[AdiNodeSize] = 0x46; // F
            bytes[AdiNodeSize + 1] = (byte)('0' + Math.Min(tagPosition, 9));
            return bytes;
        }

        /// <summary>
        /// Mirrors CreateAdiDirectoryNode: the name length is 128 minus the stored byte, and names
        /// are taken backwards from the end of the node. An entry with a length of zero or less, or
        /// one that would read before the node start, is skipped without using any name bytes.
        /// </summary>
        private static List<AdiDirectoryEntry> ReadAdiDirectoryEntries(byte[] bytes, int nodeOffset)
        {
            ushort entryCount = ReadLittleEndianUInt16(bytes, nodeOffset + 2);
            int nameCursor = nodeOffset + AdiNodeSize;
            var result = new List<AdiDirectoryEntry>(entryCount);

            for (int entryIndex = 0; entryIndex < entryCount; entryIndex++)
            {
                int entryOffset = nodeOffset + AdiNodeEntryOffset + (entryIndex * 6);
                int headerPageNumber = ReadLittleEndianInt32(bytes, entryOffset);
                int nameLength = 128 - bytes[entryOffset + 5];
                if (nameLength <= 0 || (nameCursor - nameLength) < nodeOffset)
                {
                    continue;
                }

                nameCursor -= nameLength;
                string name = Encoding.ASCII.GetString(bytes, nameCursor, nameLength);
                result.Add(new AdiDirectoryEntry
                {
                    Name = name,
                    HeaderPageNumber = headerPageNumber
                });
            }

            return result;
        }

        /// <summary>
        /// Each key is stored in sort-weight bytes, minus the prefix it shares with the previous
        /// key and minus its trailing fill bytes, with both counts capped at 15. Each three-byte
        /// entry holds the record number (physical index + 1) and a byte with the trailing count in
        /// the high nibble and the shared count in the low nibble. An entry table that would
        /// overlap the key data throws.
        /// </summary>
        private static byte[] CreateAdiStringLeafNode(ManagedAdiOrderDefinition order, IReadOnlyList<ManagedAdiOrderEntry> entries)
        {
            byte[] bytes = new byte[AdiNodeSize];
            WriteLittleEndianUInt16(bytes, 0, AdiLeafRootNodeAttribute);
            WriteLittleEndianUInt16(bytes, 2, entries.Count);
            WriteLittleEndianInt32(bytes, 4, -1);
            WriteLittleEndianInt32(bytes, 8, -1);
            WriteLittleEndianUInt32(bytes, 14, 0xFFFF);
            bytes[18] = 15;
            bytes[19] = 15;
            bytes[20] = 16;
            bytes[21] = 4;
            bytes[22] = 4;
            bytes[23] = 3;

            // The entries come in ordinal order; the leaf keeps them in sort-weight order, with
            // equal keys in their given order.
            entries = entries.OrderBy(entry => BitConverter.ToString(GetAdiStringKeyBytes(order, entry.Key)), StringComparer.Ordinal).ToList();
            // The previous key starts as all zero bytes, so the first key shares whatever leading
            // zero bytes it has.
            byte[] previousKey = new byte[order.AdiKeyLength];
            int writeOffset = AdiNodeSize;
            for (int entryIndex = 0; entryIndex < entries.Count; entryIndex++)
            {
                byte[] keyBytes = GetAdiStringKeyBytes(order, entries[entryIndex].Key);
                // For example, a previous key A B C 0 0 and a current key A B D 0 0 give 2 shared
                // and 2 trailing bytes. Only D is written, and the flag byte is 0x22.
                int duplicateCount = Math.Min(CountSharedPrefix(previousKey, keyBytes), 15);
                int trailingCount = Math.Min(CountTrailingFill(keyBytes, duplicateCount, order.AdiFillByte), 15);
                int writeCount = keyBytes.Length - duplicateCount - trailingCount;

                writeOffset -= writeCount;
                if (writeOffset < AdiNodeEntryOffset + (entries.Count * 3))
                {
                    throw new NotSupportedException("Managed ADT indexes currently only support orders whose keys fit in one 512-byte node.");
                }
                Array.Copy(keyBytes, duplicateCount, bytes, writeOffset, writeCount);

                int entryOffset = AdiNodeEntryOffset + (entryIndex * 3);
                WriteLittleEndianUInt16(bytes, entryOffset, entries[entryIndex].PhysicalRecordIndex + 1);
                bytes[entryOffset + 2] = checked((byte)((trailingCount << 4) | duplicateCount));
                previousKey = keyBytes;
            }

            WriteLittleEndianUInt16(bytes, 12, unchecked(writeOffset - (AdiNodeEntryOffset + (entries.Count * 3))));
            return bytes;
        }

        /// <summary>
        /// The entries are kept in the order of CompareOrderValues and are not sorted again. The
        /// first key is written whole. Later keys store only the bytes after the shared prefix,
        /// when that prefix is not empty and 1 to 15 bytes remain; otherwise they are written whole
        /// with flag 0. The flag byte puts the written count in the high nibble and shared − 1 in
        /// the low nibble, the reverse of the string leaf.
        /// </summary>
        private static byte[] CreateAdiNumericLeafNode(ManagedAdiOrderDefinition order, IReadOnlyList<ManagedAdiOrderEntry> entries)
        {
            byte[] bytes = new byte[AdiNodeSize];
            WriteLittleEndianUInt16(bytes, 0, AdiLeafRootNodeAttribute);
            WriteLittleEndianUInt16(bytes, 2, entries.Count);
            WriteLittleEndianInt32(bytes, 4, -1);
            WriteLittleEndianInt32(bytes, 8, -1);
            bytes[14] = 0xFF;
            bytes[15] = 0xFF;
            bytes[16] = 3;
            bytes[17] = 0;
            bytes[18] = 7;
            bytes[19] = 7;
            bytes[20] = 18;
            bytes[21] = 3;
            bytes[22] = 3;
            bytes[23] = 3;

            byte[] previousKey = new byte[order.AdiKeyLength];
            int writeOffset = AdiNodeSize;
            for (int entryIndex = 0; entryIndex < entries.Count; entryIndex++)
            {
                byte[] keyBytes = GetAdiNumericKeyBytes(order, entries[entryIndex].Key);
                int writeCount;
                byte prefixAndTrailing;
                if (entryIndex == 0)
                {
                    writeCount = keyBytes.Length;
                    prefixAndTrailing = 0x00;
                }
                else
                {
                    int sharedPrefix = CountSharedPrefix(previousKey, keyBytes);
                    writeCount = keyBytes.Length - sharedPrefix;
                    if (sharedPrefix > 0 && writeCount > 0 && writeCount <= 15)
                    {
                        // For example, 80 00 12 after 80 00 15 shares 2 bytes and writes 1, which
                        // gives flag 0x11.
                        prefixAndTrailing = checked((byte)((writeCount << 4) | (sharedPrefix - 1)));
                    }
                    else
                    {
                        writeCount = keyBytes.Length;
                        prefixAndTrailing = 0x00;
                    }
                }

                writeOffset -= writeCount;
                if (writeOffset < AdiNodeEntryOffset + (entries.Count * 3))
                {
                    throw new NotSupportedException("Managed ADT indexes currently only support orders whose keys fit in one 512-byte node.");
                }
                // Copies only the tail of the key, the part after the shared prefix.
                Array.Copy(keyBytes, keyBytes.Length - writeCount, bytes, writeOffset, writeCount);

                int entryOffset = AdiNodeEntryOffset + (entryIndex * 3);
                WriteLittleEndianUInt16(bytes, entryOffset, entries[entryIndex].PhysicalRecordIndex + 1);
                bytes[entryOffset + 2] = prefixAndTrailing;
                previousKey = keyBytes;
            }

            WriteLittleEndianUInt16(bytes, 12, unchecked(writeOffset - (AdiNodeEntryOffset + (entries.Count * 3))));
            return bytes;
        }

        private void MovePhysicalRecord(int physicalRecordIndex)
        {
            // LoadTable first aligns the table with RecNo, and then the explicit move overrides
            // that position.
            LoadTable().MoveTo(physicalRecordIndex);
        }

        private void EnsureRecordLoaded()
        {
            if (!Found)
            {
                // found is true only after MoveTo or an exact Seek, so Delete fails after ordered
                // navigation.
                throw new InvalidOperationException("No ADT record is loaded. Call GoTop, Goto or Skip first.");
            }
        }

        /// <summary>
        /// Picks the setter from the stored type. For a ShortInt, the checked cast throws
        /// OverflowException outside −32768..32767, for example for 40000. Types without a case get
        /// SetInt32.
        /// </summary>
        private void WriteIntegerValue(string fieldName, int value)
        {
            WriteValue(() =>
            {
                switch (FieldType(fieldName))
                {
                    case AdsFieldType.ShortInt:
                        LoadTable().SetInt16(fieldName, checked((short)value));
                        break;
                    case AdsFieldType.Numeric:
                        LoadTable().SetNumeric(fieldName, value);
                        break;
                    case AdsFieldType.Money:
                        LoadTable().SetMoney(fieldName, value);
                        break;
                    case AdsFieldType.Long:
                    case AdsFieldType.RowVersion:
                        LoadTable().SetInt64(fieldName, value);
                        break;
                    default:
                        LoadTable().SetInt32(fieldName, value);
                        break;
                }
            });
        }

        /// <summary>
        /// A long is handled here so that its full width reaches Long, Numeric and Money fields;
        /// Integer and ShortInt are range-checked. A short is widened to int. An enum is written
        /// through Convert.ToInt32. A boxed float or decimal matches no case and throws
        /// NotSupportedException.
        /// </summary>
        private object WriteObjectValue(string fieldName, object value)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                return null;
            }

            if (value == null)
            {
                FieldPutSetEmpty(fieldName);
                return null;
            }

            switch (value)
            {
                case string stringValue:
                    return FieldPut(fieldName, stringValue);
                case int intValue:
                    return FieldPut(fieldName, intValue);
                case short shortValue:
                    return FieldPut(fieldName, (int)shortValue);
                case long longValue:
                    WriteValue(() =>
                    {
                        switch (FieldType(fieldName))
                        {
                            case AdsFieldType.Long:
                            case AdsFieldType.RowVersion:
                                LoadTable().SetInt64(fieldName, longValue);
                                break;
                            case AdsFieldType.Numeric:
                                LoadTable().SetNumeric(fieldName, longValue);
                                break;
                            case AdsFieldType.Money:
                                LoadTable().SetMoney(fieldName, longValue);
                                break;
                            case AdsFieldType.Integer:
                            case AdsFieldType.AutoInc:
                                LoadTable().SetInt32(fieldName, checked((int)longValue));
                                break;
                            case AdsFieldType.ShortInt:
                                LoadTable().SetInt16(fieldName, checked((short)longValue));
                                break;
                            default:
                                throw new InvalidOperationException("Field " + fieldName + " has unsupported type " + FieldType(fieldName) + " for a 64-bit integer write.");
                        }
                    });
                    return longValue;
                case double doubleValue:
                    return FieldPut(fieldName, doubleValue);
                case bool boolValue:
                    return FieldPut(fieldName, boolValue);
                case DateTime dateValue:
                    return FieldPut(fieldName, dateValue);
                case TimeSpan timeValue:
                    return FieldPut(fieldName, timeValue);
                case byte[] bytesValue:
                    return FieldPut(fieldName, bytesValue);
                case Guid guidValue:
                    return FieldPut(fieldName, guidValue);
                case Enum enumValue:
                    return FieldPut(fieldName, Convert.ToInt32(enumValue));
                default:
                    throw new NotSupportedException("Managed ADT writes do not support values of type " + value.GetType().FullName + ".");
            }
        }

        /// <summary>
        /// Only String, CiString and Numeric with zero decimals can be indexed; every other type is
        /// Unsupported.
        /// </summary>
        private static ManagedAdiOrderKind GetOrderKind(AdtFieldDescriptor field)
        {
            switch (field.FieldType)
            {
                case AdsFieldType.String:
                case AdsFieldType.CiString:
                    return ManagedAdiOrderKind.String;
                case AdsFieldType.Numeric:
                    return field.FieldDecimals == 0 ? ManagedAdiOrderKind.Numeric : ManagedAdiOrderKind.Unsupported;
                default:
                    return ManagedAdiOrderKind.Unsupported;
            }
        }

        /// <summary>
        /// The digit count is the field's RecordLength, and the key holds two digits per byte. For
        /// example, 7 digits give (7 + 1) / 2 = 4 bytes.
        /// </summary>
        private static int GetPackedNumericDigitCount(AdtFieldDescriptor field)
        {
            return Math.Max(field.RecordLength, 0);
        }

        private static int GetPackedNumericKeyLength(AdtFieldDescriptor field)
        {
            return (GetPackedNumericDigitCount(field) + 1) / 2;
        }

        /// <summary>
        /// The text is encoded with Encoding.Default, each byte is mapped through
        /// AdiAnsiSortWeights, and the result is cut or padded with AdiFillByte to AdiKeyLength.
        /// For example, a 3-byte key on a 5-byte field gives three weights and two fill bytes.
        /// </summary>
        private static byte[] GetAdiStringKeyBytes(ManagedAdiOrderDefinition order, object key)
        {
            string stringKey = key?.ToString() ?? string.Empty;
            byte[] result = new byte[order.AdiKeyLength];
            byte[] keyBytes = Encoding.Default.GetBytes(stringKey);

            for (int index = 0; index < result.Length; index++)
            {
                result[index] = index < keyBytes.Length ? AdiAnsiSortWeights[keyBytes[index]] : order.AdiFillByte;
            }

            return result;
        }

        /// <summary>
        /// Packs the decimal digits two per byte, high digit first, and then sets the top bit of
        /// the first byte. For example, 1234 with NumericDigits 5 and key length 3 uses 6 digits,
        /// "001234", which gives 80 12 34. Negative values, or numbers with more digits than that,
        /// throw NotSupportedException; null packs as 0.
        /// </summary>
        private static byte[] GetAdiNumericKeyBytes(ManagedAdiOrderDefinition order, object key)
        {
            long longKey = key switch
            {
                int intKey => intKey,
                long longValue => longValue,
                short shortValue => shortValue,
                null => 0L,
                _ => Convert.ToInt64(key)
            };

            if (longKey < 0)
            {
                throw new NotSupportedException("Managed ADT numeric indexes currently only support non-negative values.");
            }

            // An odd digit count is raised by one, so that each byte holds exactly two digits.
            int digits = Math.Max(order.NumericDigits, order.AdiKeyLength * 2);
            if ((digits & 1) != 0)
            {
                digits++;
            }

            string numericText = longKey.ToString().PadLeft(digits, '0');
            if (numericText.Length > digits)
            {
                throw new NotSupportedException("Managed ADT numeric index value exceeded the configured field length.");
            }

            byte[] result = new byte[order.AdiKeyLength];
            for (int index = 0; index < result.Length; index++)
            {
                int firstDigit = numericText[(index * 2)] - '0';
                int secondDigit = numericText[(index * 2) + 1] - '0';
                result[index] = checked((byte)((firstDigit << 4) | secondDigit));
            }

            result[0] |= 0x80;
            return result;
        }

        /// <summary>
        /// Starts from the identity mapping and overrides 0x20 through 0x7E; every other byte keeps
        /// its own value as its weight.
        /// </summary>
        private static byte[] CreateAdiAnsiSortWeights()
        {
            byte[] result = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            result[0x20] = 0;
            result[0x21] = 45;
            result[0x22] = 46;
            result[0x23] = 47;
            result[0x24] = 48;
            result[0x25] = 49;
            result[0x26] = 50;
            result[0x27] = 33;
            result[0x28] = 51;
            result[0x29] = 52;
            result[0x2A] = 53;
            result[0x2B] = 88;
            result[0x2C] = 54;
            result[0x2D] = 34;
            result[0x2E] = 55;
            result[0x2F] = 56;
            result[0x30] = 115;
            result[0x31] = 119;
            result[0x32] = 121;
            result[0x33] = 123;
            result[0x34] = 125;
            result[0x35] = 126;
            result[0x36] = 127;
            result[0x37] = 128;
            result[0x38] = 129;
            result[0x39] = 130;
            result[0x3A] = 57;
            result[0x3B] = 58;
            result[0x3C] = 89;
            result[0x3D] = 90;
            result[0x3E] = 91;
            result[0x3F] = 59;
            result[0x40] = 60;
            result[0x41] = 132;
            result[0x42] = 149;
            result[0x43] = 151;
            result[0x44] = 155;
            result[0x45] = 159;
            result[0x46] = 169;
            result[0x47] = 172;
            result[0x48] = 174;
            result[0x49] = 176;
            result[0x4A] = 186;
            result[0x4B] = 188;
            result[0x4C] = 190;
            result[0x4D] = 192;
            result[0x4E] = 194;
            result[0x4F] = 198;
            result[0x50] = 215;
            result[0x51] = 217;
            result[0x52] = 219;
            result[0x53] = 221;
            result[0x54] = 226;
            result[0x55] = 231;
            result[0x56] = 241;
            result[0x57] = 243;
            result[0x58] = 245;
            result[0x59] = 247;
            result[0x5A] = 253;
            result[0x5B] = 61;
            result[0x5C] = 62;
            result[0x5D] = 63;
            result[0x5E] = 64;
            result[0x5F] = 66;
            result[0x60] = 67;
            result[0x61] = 131;
            result[0x62] = 148;
            result[0x63] = 150;
            result[0x64] = 154;
            result[0x65] = 158;
            result[0x66] = 168;
            result[0x67] = 171;
            result[0x68] = 173;
            result[0x69] = 175;
            result[0x6A] = 185;
            result[0x6B] = 187;
            result[0x6C] = 189;
            result[0x6D] = 191;
            result[0x6E] = 193;
            result[0x6F] = 197;
            result[0x70] = 214;
            result[0x71] = 216;
            result[0x72] = 218;
            result[0x73] = 220;
            result[0x74] = 225;
            result[0x75] = 230;
            result[0x76] = 240;
            result[0x77] = 242;
            result[0x78] = 244;
            result[0x79] = 246;
            result[0x7A] = 252;
            result[0x7B] = 68;
            result[0x7C] = 69;
            result[0x7D] = 70;
            result[0x7E] = 71;
            return result;
        }

        /// <summary>
        /// Counts the leading bytes that are equal, up to the shorter length.
        /// </summary>
        private static int CountSharedPrefix(byte[] left, byte[] right)
        {
            int sharedPrefix = 0;
            int count = Math.Min(left.Length, right.Length);
            while (sharedPrefix < count && left[sharedPrefix] == right[sharedPrefix])
            {
                sharedPrefix++;
            }

            return sharedPrefix;
        }

        /// <summary>
        /// Counts the fill bytes at the end of the key, without going into the shared prefix, up to
        /// 15. For example, A 0 0 0 with one shared byte gives 3.
        /// </summary>
        private static int CountTrailingFill(byte[] keyBytes, int duplicateCount, byte fillByte)
        {
            int trailingCount = 0;
            for (int index = keyBytes.Length - 1; index >= duplicateCount; index--)
            {
                if (keyBytes[index] != fillByte || trailingCount == 15)
                {
                    break;
                }

                trailingCount++;
            }

            return trailingCount;
        }

        /// <summary>
        /// Keeps the last of maxLength bytes for the terminator. For example, a 10-character value
        /// with maxLength 8 writes 7 characters and a 0. A null or empty value writes nothing, not
        /// even the terminator.
        /// </summary>
        private static void WriteZeroTerminatedAscii(byte[] bytes, int offset, string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            byte[] textBytes = Encoding.ASCII.GetBytes(value);
            int copyLength = Math.Min(textBytes.Length, maxLength - 1);
            Array.Copy(textBytes, 0, bytes, offset, copyLength);
            bytes[offset + copyLength] = 0;
        }

        /// <summary>
        /// Stops at the first 0 byte, at maxLength, or at the end of the array, whichever comes
        /// first.
        /// </summary>
        private static string ReadZeroTerminatedAscii(byte[] bytes, int offset, int maxLength)
        {
            int end = offset;
            int last = Math.Min(bytes.Length, offset + maxLength);
            while (end < last && bytes[end] != 0)
            {
                end++;
            }

            return Encoding.ASCII.GetString(bytes, offset, end - offset);
        }

        private static ushort ReadLittleEndianUInt16(byte[] bytes, int offset)
        {
            return (ushort)(bytes[offset] | (bytes[offset + 1] << 8));
        }

        /// <summary>
        /// Shifting the fourth byte by 24 sets the sign bit, so page numbers written as -1 read
        /// back as -1.
        /// </summary>
        private static int ReadLittleEndianInt32(byte[] bytes, int offset)
        {
            return bytes[offset]
                | (bytes[offset + 1] << 8)
                | (bytes[offset + 2] << 16)
                | (bytes[offset + 3] << 24);
        }

        /// <summary>
        /// Only the low 16 bits are kept. Both bytes are masked before the checked cast, so it
        /// never throws; -1, for example, becomes FF FF.
        /// </summary>
        private static void WriteLittleEndianUInt16(byte[] bytes, int offset, int value)
        {
            bytes[offset] = checked((byte)(value & 0xFF));
            bytes[offset + 1] = checked((byte)((value >> 8) & 0xFF));
        }

        private static void WriteLittleEndianInt32(byte[] bytes, int offset, int value)
        {
            bytes[offset] = checked((byte)(value & 0xFF));
            bytes[offset + 1] = checked((byte)((value >> 8) & 0xFF));
            bytes[offset + 2] = checked((byte)((value >> 16) & 0xFF));
            bytes[offset + 3] = checked((byte)((value >> 24) & 0xFF));
        }

        private static void WriteLittleEndianUInt32(byte[] bytes, int offset, uint value)
        {
            bytes[offset] = checked((byte)(value & 0xFF));
            bytes[offset + 1] = checked((byte)((value >> 8) & 0xFF));
            bytes[offset + 2] = checked((byte)((value >> 16) & 0xFF));
            bytes[offset + 3] = checked((byte)((value >> 24) & 0xFF));
        }

        /// <summary>
        /// A Numeric field with decimals maps to Double. Without decimals it maps to Int64 when
        /// wider than 9 characters and to Int32 otherwise, so a width of 10 gives Int64. This
        /// result becomes KeyType for numeric orders, which NormalizeSeekValue and
        /// CompareOrderValues follow.
        /// </summary>
        private static Pelvirel.Data.Common.DbFieldType ToMetaFieldType(AdtFieldDescriptor field)
        {
            switch (field.FieldType)
            {
                case AdsFieldType.String:
                case AdsFieldType.CiString:
                    return Pelvirel.Data.Common.DbFieldType.Text;
                case AdsFieldType.VarChar:
                    return Pelvirel.Data.Common.DbFieldType.VarChar;
                case AdsFieldType.Memo:
                case AdsFieldType.NMemo:
                    return Pelvirel.Data.Common.DbFieldType.Memo;
                case AdsFieldType.Logical:
                    return Pelvirel.Data.Common.DbFieldType.Logical;
                case AdsFieldType.Date:
                    return Pelvirel.Data.Common.DbFieldType.Date;
                case AdsFieldType.TimeStamp:
                case AdsFieldType.ModTime:
                    return Pelvirel.Data.Common.DbFieldType.TimeStamp;
                case AdsFieldType.Integer:
                case AdsFieldType.AutoInc:
                    return Pelvirel.Data.Common.DbFieldType.Int32;
                case AdsFieldType.ShortInt:
                    return Pelvirel.Data.Common.DbFieldType.Int16;
                case AdsFieldType.Long:
                case AdsFieldType.RowVersion:
                    return Pelvirel.Data.Common.DbFieldType.Int64;
                case AdsFieldType.Double:
                    return Pelvirel.Data.Common.DbFieldType.Double;
                case AdsFieldType.Money:
                    return Pelvirel.Data.Common.DbFieldType.Money;
                case AdsFieldType.Numeric:
                    if (field.FieldDecimals > 0)
                    {
                        return Pelvirel.Data.Common.DbFieldType.Double;
                    }

                    return field.RecordLength > 9
                        ? Pelvirel.Data.Common.DbFieldType.Int64
                        : Pelvirel.Data.Common.DbFieldType.Int32;
                default:
                    return Pelvirel.Data.Common.DbFieldType.Unknown;
            }
        }

        /// <summary>
        /// Fixed byte sequences copied unchanged into the file header page and the tag header
        /// pages.
        /// </summary>
        private static readonly byte[] AdiFileHeaderPrefix =
        {
            0x02, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x01, 0x00, 0x00, 0x00, 0x80, 0x00, 0x60, 0x20,
            0x00, 0x04, 0x00, 0x02, 0x29, 0xC4, 0xF6, 0x1E
        };

        private static readonly byte[] AdiFileHeaderSuffix = { 0x01, 0x00, 0x00, 0x00, 0x01, 0x00 };
        private static readonly byte[] AdiTagHeaderSuffix = { 0x01, 0x00, 0x00, 0x00, 0x03, 0x00 };
        /// <summary>
        /// Built once, when the type is initialized, and shared by every string key encoding.
        /// </summary>
        private static readonly byte[] AdiAnsiSortWeights = CreateAdiAnsiSortWeights();
    }
}
