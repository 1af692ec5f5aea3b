/*
 * Buffers the current row of a data reader in an object array and hands columns out in order
 * through a moving Position cursor; the array is reused, so each NextRecord overwrites the
 * previous row's values.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class RecordReader
    {
        /// <summary>
        /// Represents a current result reader.
        /// </summary>
        public IDataReader Reader;

        private object[] record;

        public int Position;

        /// <summary>
        /// Returns the new position: from 3, Skip(2) moves to and returns 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public int Skip(int i = 1)
        {
            return Position += i;
        }

        /// <summary>
        /// Expects the reader to be already positioned on a row, since it copies that row
        /// immediately.
        /// </summary>
        public RecordReader(IDataReader reader)
        {
            Reader = reader;
            Position = 0;
            reader.GetValues(record = new object[reader.FieldCount]);
        }

        // Query Cache implementation
        public RecordReader(object[] record)
        {
            // This constructor leaves Reader unset, so GetFieldType and NextRecord need the
            // reader-based one.
            this.record = record;
            Position = 0;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal object GetValue()
        {
            return record[Position++];
        }

        /// <summary>
        /// Reads relative to Position without moving it.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal object GetValueOffset(int offset)
        {
            return record[Position + offset];
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal Type GetFieldType()
        {
            return Reader.GetFieldType(Position++);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal void Restart()
        {
            Position = 0;
        }

        internal bool NextRecord()
        {
            if (Reader.Read())
            {
                Reader.GetValues(record);
                return true;
            }

            return false;
        }
    }
}
